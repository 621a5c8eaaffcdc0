/*
 * Forwards each currency operation to a static CSCurrency1024 service object, adding the current
 * user's AuthUserID as the first argument. That id comes from CUtils.GetUser() on every call
 * rather than being stored. Short overloads pass false for deepSave or Deep_Load. Instance()
 * lazily builds a single shared wrapper of this exact type.
 */
using CUser = Welravia.Web.Framework.CUser;
using Project1024.Business.Entities;
using Project1024.Business.Service;
using Welravia.Library.Entities;
using Welravia.Web.Utils;

namespace Project1024.Service.Client.Generated
{
	public class CSCCurrency1024Base
    {
        /// <summary>
        /// One service object, built at type initialization, shared by all wrappers and subclasses.
        /// </summary>
        internal static CSCurrency1024 _service = new CSCurrency1024();
        internal static CSCCurrency1024Base _instance = null;

        #region Commands

        // Insert/Update, Delete Methods
		public virtual CECurrency1024 Save(CEAppSettings appSettings, CECurrency1024 Currency1024, string saveComment)
        {
            // Shallow by default: deepSave is always false in this overload.
            return _service.Save(CUtils.GetUser().AuthUserID, appSettings, Currency1024, saveComment, false);
        }
		public virtual CECurrency1024 Save(CEAppSettings appSettings, CECurrency1024 Currency1024, string saveComment, bool deepSave)
        {
            return _service.Save(CUtils.GetUser().AuthUserID, appSettings, Currency1024, saveComment, deepSave);
        }

		public virtual void Delete(CEAppSettings appSettings, CECurrency1024 Currency1024)
        {
            _service.Delete(CUtils.GetUser().AuthUserID, appSettings, Currency1024);
        }

		public void Delete(CEAppSettings appSettings, CECurrency1024s Currency1024s)
		{
		    // This collection overload is not virtual, so only the single-entity Delete can be
		    // overridden.
		    _service.Delete(CUtils.GetUser().AuthUserID, appSettings, Currency1024s);
		}

		// Get Methods by Primary Key and Foreign Key
		public virtual CECurrency1024 GetByPrimaryKey(int Currency_ID)
		{
		    // Passes false for the load flag; call the two-argument overload to request a deep
		    // load.
		    return _service.GetByPrimaryKey(CUtils.GetUser().AuthUserID, Currency_ID, false);
		}

		public virtual CECurrency1024 GetByPrimaryKey(int Currency_ID, bool Deep_Load)
		{
		    return _service.GetByPrimaryKey(CUtils.GetUser().AuthUserID, Currency_ID, Deep_Load);
		}

		public virtual CECurrency1024s GetByForeignKey()
		{
			// No key parameters exist for currencies, so the only argument sent is the caller's
			// AuthUserID.
			return _service.GetByForeignKey(CUtils.GetUser().AuthUserID);
		}

		public virtual CECurrency1024s GetByForeignKey(enColCurrency1024 SortColumn, bool SortAscending, int PageSize, int PageNum)
		{
		    // The same call as above, with sorting and paging added; the arguments go through in
		    // the order received.
		    return _service.GetByForeignKey(CUtils.GetUser().AuthUserID, SortColumn, SortAscending, PageSize, PageNum);
		}

		public virtual CECurrency1024s GetSearchByForeignKey(string Keyword, int PageSize, int PageNum, enColCurrency1024 SortColumn, bool SortAscending)
		{
		    // Takes the keyword, then paging, then sorting, the reverse of the paged
		    // GetByForeignKey order; callers must keep the positions straight.
		    return _service.GetSearchByForeignKey(CUtils.GetUser().AuthUserID, Keyword, PageSize, PageNum, SortColumn, SortAscending);
		}

		// Get Multiple Methods
		public virtual CECurrency1024s GetAll()
		{
		    return _service.GetAll(CUtils.GetUser().AuthUserID);
		}

		public virtual CECurrency1024s GetSearch(string Keyword, int PageSize, int PageNum)
		{
		    return _service.GetSearch(CUtils.GetUser().AuthUserID, Keyword, PageSize, PageNum);
		}

		public virtual CECurrency1024s GetSearchTop(string Keyword, int TopNum)
		{
		    // TopNum goes to the service unchecked, so zero or negative values reach it as given.
		    return _service.GetSearchTop(CUtils.GetUser().AuthUserID, Keyword, TopNum);
		}
		
		// Validation
		public CValidationResult Validate(CECurrency1024 Currency1024)
		{
		    // Not virtual, unlike most members here.
		    return _service.Validate(CUtils.GetUser().AuthUserID, Currency1024);
		}
		
		// IService
        public virtual CECurrency1024 PerformActionSingle(CEAppSettings appSettings, IServiceAction action)
        {
            return _service.PerformActionSingle(CUtils.GetUser().AuthUserID, appSettings, action);
        }

        public virtual CEntityBase PerformActionSingleCustom(CEAppSettings appSettings, IServiceAction action)
		{
			// Returns the general CEntityBase instead of CECurrency1024, so callers must cast the
			// result themselves.
			return _service.PerformActionSingleCustom(CUtils.GetUser().AuthUserID, appSettings, action);
		}

		public virtual CEntityArrayReturn PerformActionMultipleCustom(CEAppSettings appSettings, IServiceAction action)
		{
			return _service.PerformActionMultipleCustom(CUtils.GetUser().AuthUserID, appSettings, action);
		}

		public virtual CECurrency1024s PerformActionMultiple(CEAppSettings appSettings, IServiceAction action)
        {
            return _service.PerformActionMultiple(CUtils.GetUser().AuthUserID, appSettings, action);
        }
		
		#endregion Commands
		
		/// <summary>
		/// Returns one shared CSCCurrency1024Base, created on the first call and reused afterwards.
		/// </summary>
		public static CSCCurrency1024Base Instance()
        {
            if (_instance == null)
            {
                _instance = new CSCCurrency1024Base();
            }
            return _instance;
        }
    }
}
