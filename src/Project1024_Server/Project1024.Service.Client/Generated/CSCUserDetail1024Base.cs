/*
 * Forwards each user-detail operation to a static CSUserDetail1024 service object, prefixing every
 * call with the AuthUserID that CUtils.GetUser() returns at that moment. Short overloads supply
 * false for deepSave or Deep_Load. The record key User_ID is a separate value from that
 * AuthUserID: one names the record, the other the caller. Instance() lazily builds one shared
 * wrapper of this base type.
 */
using CUser = Welravia.Web.Framework.CUser;
using Project1024.Business.Entities;
using Project1024.Business.Service;
using Welravia.Library.Entities;
using Welravia.Web.Utils;

namespace Project1024.Service.Client.Generated
{
	public class CSCUserDetail1024Base
    {
        /// <summary>
        /// Built once with the type and shared by every instance, including subclass instances.
        /// </summary>
        internal static CSUserDetail1024 _service = new CSUserDetail1024();
        internal static CSCUserDetail1024Base _instance = null;

        #region Commands

        // Insert/Update, Delete Methods
		public virtual CEUserDetail1024 Save(CEAppSettings appSettings, CEUserDetail1024 UserDetail1024, string saveComment)
        {
            // deepSave is fixed to false; the next overload passes the caller's choice.
            return _service.Save(CUtils.GetUser().AuthUserID, appSettings, UserDetail1024, saveComment, false);
        }
		public virtual CEUserDetail1024 Save(CEAppSettings appSettings, CEUserDetail1024 UserDetail1024, string saveComment, bool deepSave)
        {
            return _service.Save(CUtils.GetUser().AuthUserID, appSettings, UserDetail1024, saveComment, deepSave);
        }

		public virtual void Delete(CEAppSettings appSettings, CEUserDetail1024 UserDetail1024)
        {
            _service.Delete(CUtils.GetUser().AuthUserID, appSettings, UserDetail1024);
        }

		public void Delete(CEAppSettings appSettings, CEUserDetail1024s UserDetail1024s)
		{
		    // Not virtual, so subclasses can override only the single-entity Delete.
		    _service.Delete(CUtils.GetUser().AuthUserID, appSettings, UserDetail1024s);
		}

		// Get Methods by Primary Key and Foreign Key
		public virtual CEUserDetail1024 GetByPrimaryKey(int User_ID)
		{
		    // User_ID is the record's key, sent after the caller's AuthUserID; Deep_Load is fixed
		    // to false.
		    return _service.GetByPrimaryKey(CUtils.GetUser().AuthUserID, User_ID, false);
		}

		public virtual CEUserDetail1024 GetByPrimaryKey(int User_ID, bool Deep_Load)
		{
		    return _service.GetByPrimaryKey(CUtils.GetUser().AuthUserID, User_ID, Deep_Load);
		}

		public virtual CEUserDetail1024s GetByForeignKey(int User_ID, int? AccountStatus_ID, int? Country_ID, int? Language_ID)
		{
			// User_ID is required while the other three keys are nullable; all four reach the
			// service unchanged.
			return _service.GetByForeignKey(CUtils.GetUser().AuthUserID, User_ID, AccountStatus_ID, Country_ID, Language_ID);
		}

		public virtual CEUserDetail1024s GetByForeignKey(int User_ID, int? AccountStatus_ID, int? Country_ID, int? Language_ID, enColUserDetail1024 SortColumn, bool SortAscending, int PageSize, int PageNum)
		{
		    // The same filter with sorting then paging appended, in the service's order.
		    return _service.GetByForeignKey(CUtils.GetUser().AuthUserID, User_ID, AccountStatus_ID, Country_ID, Language_ID, SortColumn, SortAscending, PageSize, PageNum);
		}

		public virtual CEUserDetail1024s GetSearchByForeignKey(int User_ID, int? AccountStatus_ID, int? Country_ID, int? Language_ID, string Keyword, int PageSize, int PageNum, enColUserDetail1024 SortColumn, bool SortAscending)
		{
		    // Here keyword and paging precede sorting, unlike the paged GetByForeignKey, so the
		    // argument positions are not interchangeable.
		    return _service.GetSearchByForeignKey(CUtils.GetUser().AuthUserID, User_ID, AccountStatus_ID, Country_ID, Language_ID, Keyword, PageSize, PageNum, SortColumn, SortAscending);
		}

		// Get Multiple Methods
		public virtual CEUserDetail1024s GetAll()
		{
		    return _service.GetAll(CUtils.GetUser().AuthUserID);
		}

		public virtual CEUserDetail1024s GetSearch(string Keyword, int PageSize, int PageNum)
		{
		    return _service.GetSearch(CUtils.GetUser().AuthUserID, Keyword, PageSize, PageNum);
		}

		public virtual CEUserDetail1024s GetSearchTop(string Keyword, int TopNum)
		{
		    // TopNum is forwarded without any range check.
		    return _service.GetSearchTop(CUtils.GetUser().AuthUserID, Keyword, TopNum);
		}
		
		// Validation
		public CValidationResult Validate(CEUserDetail1024 UserDetail1024)
		{
		    // Not virtual; validation always goes straight to the service.
		    return _service.Validate(CUtils.GetUser().AuthUserID, UserDetail1024);
		}
		
		// IService
        public virtual CEUserDetail1024 PerformActionSingle(CEAppSettings appSettings, IServiceAction action)
        {
            return _service.PerformActionSingle(CUtils.GetUser().AuthUserID, appSettings, action);
        }

        public virtual CEntityBase PerformActionSingleCustom(CEAppSettings appSettings, IServiceAction action)
		{
			// Returns the general CEntityBase instead of CEUserDetail1024, so callers must cast
			// the result themselves.
			return _service.PerformActionSingleCustom(CUtils.GetUser().AuthUserID, appSettings, action);
		}

		public virtual CEntityArrayReturn PerformActionMultipleCustom(CEAppSettings appSettings, IServiceAction action)
		{
			// Returns CEntityArrayReturn instead of the typed CEUserDetail1024s that
			// PerformActionMultiple returns.
			return _service.PerformActionMultipleCustom(CUtils.GetUser().AuthUserID, appSettings, action);
		}

		public virtual CEUserDetail1024s PerformActionMultiple(CEAppSettings appSettings, IServiceAction action)
        {
            return _service.PerformActionMultiple(CUtils.GetUser().AuthUserID, appSettings, action);
        }
		
		#endregion Commands
		
		/// <summary>
		/// Returns one shared CSCUserDetail1024Base, created on the first call and reused on every
		/// later call.
		/// </summary>
		public static CSCUserDetail1024Base Instance()
        {
            if (_instance == null)
            {
                _instance = new CSCUserDetail1024Base();
            }
            return _instance;
        }
    }
}
