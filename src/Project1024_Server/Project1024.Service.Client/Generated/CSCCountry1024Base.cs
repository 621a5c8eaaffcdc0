/*
 * Forwards each country operation to a CSCountry1024 service object. On every call it reads the
 * current user's AuthUserID from CUtils.GetUser() and passes it as the first argument. Overloads
 * without a deepSave or Deep_Load parameter pass false for that value. The service object is
 * static, so this class and any subclass share a single one. Instance() returns one shared object
 * of this base type, which is why subclasses declare their own Instance().
 */
using CUser = Welravia.Web.Framework.CUser;
using Project1024.Business.Entities;
using Project1024.Business.Service;
using Welravia.Library.Entities;
using Welravia.Web.Utils;

namespace Project1024.Service.Client.Generated
{
	public class CSCCountry1024Base
    {
        /// <summary>
        /// Initialized once with the type and shared by every instance of this class and its
        /// subclasses.
        /// </summary>
        internal static CSCountry1024 _service = new CSCountry1024();
        internal static CSCCountry1024Base _instance = null;

        #region Commands

        // Insert/Update, Delete Methods
		public virtual CECountry1024 Save(CEAppSettings appSettings, CECountry1024 Country1024, string saveComment)
        {
            // Fixes deepSave to false; use the four-argument overload to choose the value.
            return _service.Save(CUtils.GetUser().AuthUserID, appSettings, Country1024, saveComment, false);
        }
		public virtual CECountry1024 Save(CEAppSettings appSettings, CECountry1024 Country1024, string saveComment, bool deepSave)
        {
            return _service.Save(CUtils.GetUser().AuthUserID, appSettings, Country1024, saveComment, deepSave);
        }

		public virtual void Delete(CEAppSettings appSettings, CECountry1024 Country1024)
        {
            _service.Delete(CUtils.GetUser().AuthUserID, appSettings, Country1024);
        }

		/// <summary>
		/// Unlike the single-entity Delete, this collection overload is not virtual, so a subclass
		/// cannot override it.
		/// </summary>
		public void Delete(CEAppSettings appSettings, CECountry1024s Country1024s)
		{
		    _service.Delete(CUtils.GetUser().AuthUserID, appSettings, Country1024s);
		}

		// Get Methods by Primary Key and Foreign Key
		public virtual CECountry1024 GetByPrimaryKey(int Country_ID)
		{
		    // Deep_Load is fixed to false here; the overload below passes the caller's value
		    // through.
		    return _service.GetByPrimaryKey(CUtils.GetUser().AuthUserID, Country_ID, false);
		}

		public virtual CECountry1024 GetByPrimaryKey(int Country_ID, bool Deep_Load)
		{
		    return _service.GetByPrimaryKey(CUtils.GetUser().AuthUserID, Country_ID, Deep_Load);
		}

		public virtual CECountry1024s GetByForeignKey(int Currency_ID, int? Language_ID)
		{
			// Currency_ID is required while Language_ID is nullable; both go to the service
			// unchanged.
			return _service.GetByForeignKey(CUtils.GetUser().AuthUserID, Currency_ID, Language_ID);
		}

		public virtual CECountry1024s GetByForeignKey(int Currency_ID, int? Language_ID, enColCountry1024 SortColumn, bool SortAscending, int PageSize, int PageNum)
		{
		    return _service.GetByForeignKey(CUtils.GetUser().AuthUserID, Currency_ID, Language_ID, SortColumn, SortAscending, PageSize, PageNum);
		}

		public virtual CECountry1024s GetSearchByForeignKey(int Currency_ID, int? Language_ID, string Keyword, int PageSize, int PageNum, enColCountry1024 SortColumn, bool SortAscending)
		{
		    // Paging arguments come before sorting here, the reverse of the paged GetByForeignKey
		    // overload, matching the service call's order.
		    return _service.GetSearchByForeignKey(CUtils.GetUser().AuthUserID, Currency_ID, Language_ID, Keyword, PageSize, PageNum, SortColumn, SortAscending);
		}

		// Get Multiple Methods
		public virtual CECountry1024s GetAll()
		{
		    return _service.GetAll(CUtils.GetUser().AuthUserID);
		}

		public virtual CECountry1024s GetSearch(string Keyword, int PageSize, int PageNum)
		{
		    return _service.GetSearch(CUtils.GetUser().AuthUserID, Keyword, PageSize, PageNum);
		}

		public virtual CECountry1024s GetSearchTop(string Keyword, int TopNum)
		{
		    // TopNum is passed through as given; this method does no range check.
		    return _service.GetSearchTop(CUtils.GetUser().AuthUserID, Keyword, TopNum);
		}
		
		// Validation
		public CValidationResult Validate(CECountry1024 Country1024)
		{
		    // Not virtual, so validation cannot be overridden in a subclass.
		    return _service.Validate(CUtils.GetUser().AuthUserID, Country1024);
		}
		
		// IService
        public virtual CECountry1024 PerformActionSingle(CEAppSettings appSettings, IServiceAction action)
        {
            return _service.PerformActionSingle(CUtils.GetUser().AuthUserID, appSettings, action);
        }

        public virtual CEntityBase PerformActionSingleCustom(CEAppSettings appSettings, IServiceAction action)
		{
			// The Custom variants return the general types CEntityBase and CEntityArrayReturn
			// instead of the country types that PerformActionSingle and PerformActionMultiple
			// return.
			return _service.PerformActionSingleCustom(CUtils.GetUser().AuthUserID, appSettings, action);
		}

		public virtual CEntityArrayReturn PerformActionMultipleCustom(CEAppSettings appSettings, IServiceAction action)
		{
			return _service.PerformActionMultipleCustom(CUtils.GetUser().AuthUserID, appSettings, action);
		}

		public virtual CECountry1024s PerformActionMultiple(CEAppSettings appSettings, IServiceAction action)
        {
            return _service.PerformActionMultiple(CUtils.GetUser().AuthUserID, appSettings, action);
        }
		
		#endregion Commands
		
		/// <summary>
		/// Returns one shared CSCCountry1024Base. CSCCountry1024 hides this method with its own
		/// Instance and field, so the two shared objects are distinct.
		/// </summary>
		public static CSCCountry1024Base Instance()
        {
            if (_instance == null)
            {
                _instance = new CSCCountry1024Base();
            }
            return _instance;
        }
    }
}
