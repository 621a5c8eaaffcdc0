/*
 * Gives callers account-status operations without passing a user ID: each method other than
 * Instance() reads the current user's AuthUserID from CUtils.GetUser() and forwards it with its
 * own arguments, unchanged, to the matching method of one shared CSAccountStatus1024 object. It
 * returns that method's result as is. Instance() lazily creates one shared object of this class,
 * while all objects of the class share the same service field.
 */
using System.Runtime.Caching;
using System.Web;
using Welravia.Library.Entities;
using Project1024.Business.Service;
using Project1024.Business.Service.Generated;
using Project1024.Business.Entities;
using Welravia.Web.Utils;

namespace Project1024.Service.Client.Generated {
    public class CSCAccountStatus1024Base {

        /// <summary>
        /// Static and created when the type initializes, so every object of this class, and every
        /// subclass, calls into this one service object.
        /// </summary>
        internal static CSAccountStatus1024 _service = new CSAccountStatus1024();
        /// <summary>
        /// Stays null until the first Instance() call fills it.
        /// </summary>
        internal static CSCAccountStatus1024Base _instance = null;

        /// <summary>
        /// Same as the four-argument overload with deepSave passed as false.
        /// </summary>
        public virtual CEAccountStatus1024 Save(CEAppSettings appSettings, CEAccountStatus1024 AccountStatus1024, string saveComment) {
            return _service.Save(CUtils.GetUser().AuthUserID, appSettings, AccountStatus1024, saveComment, false);
        }

        public virtual CEAccountStatus1024 Save(CEAppSettings appSettings, CEAccountStatus1024 AccountStatus1024, string saveComment, bool deepSave) {
            return _service.Save(CUtils.GetUser().AuthUserID, appSettings, AccountStatus1024, saveComment, deepSave);
        }

        public virtual void Delete(CEAppSettings appSettings, CEAccountStatus1024 AccountStatus1024) {
            _service.Delete(CUtils.GetUser().AuthUserID, appSettings, AccountStatus1024);
        }

        /// <summary>
        /// Unlike the single-entity Delete, this collection overload is not virtual, so a subclass
        /// cannot override it.
        /// </summary>
        public void Delete(CEAppSettings appSettings, CEAccountStatus1024s AccountStatus1024s) {
            _service.Delete(CUtils.GetUser().AuthUserID, appSettings, AccountStatus1024s);
        }

        /// <summary>
        /// Same as the two-argument overload with Deep_Load passed as false.
        /// </summary>
        public virtual CEAccountStatus1024 GetByPrimaryKey(int AccountStatus_ID) {
            return _service.GetByPrimaryKey(CUtils.GetUser().AuthUserID, AccountStatus_ID, false);
        }

        public virtual CEAccountStatus1024 GetByPrimaryKey(int AccountStatus_ID, bool Deep_Load) {
            return _service.GetByPrimaryKey(CUtils.GetUser().AuthUserID, AccountStatus_ID, Deep_Load);
        }

        public virtual CEAccountStatus1024s GetByForeignKey() {
            return _service.GetByForeignKey(CUtils.GetUser().AuthUserID);
        }

        /// <summary>
        /// Sort column and direction come before the page size and page number here.
        /// </summary>
        public virtual CEAccountStatus1024s GetByForeignKey(enColAccountStatus1024 SortColumn, bool SortAscending, int PageSize, int PageNum) {
            return _service.GetByForeignKey(CUtils.GetUser().AuthUserID, SortColumn, SortAscending, PageSize, PageNum);
        }

        /// <summary>
        /// The keyword and the page size and number come before the sort column and direction, the
        /// reverse of the sorted GetByForeignKey overload, so positional calls must follow each
        /// signature.
        /// </summary>
        public virtual CEAccountStatus1024s GetSearchByForeignKey(string Keyword, int PageSize, int PageNum, enColAccountStatus1024 SortColumn, bool SortAscending) {
            return _service.GetSearchByForeignKey(CUtils.GetUser().AuthUserID, Keyword, PageSize, PageNum, SortColumn, SortAscending);
        }

        public virtual CEAccountStatus1024s GetAll() {
            return _service.GetAll(CUtils.GetUser().AuthUserID);
        }

        public virtual CEAccountStatus1024s GetSearch(string Keyword, int PageSize, int PageNum) {
            return _service.GetSearch(CUtils.GetUser().AuthUserID, Keyword, PageSize, PageNum);
        }

        public virtual CEAccountStatus1024s GetSearchTop(string Keyword, int TopNum) {
            return _service.GetSearchTop(CUtils.GetUser().AuthUserID, Keyword, TopNum);
        }

        /// <summary>
        /// Not virtual and takes no appSettings; only the user ID and the entity reach the service.
        /// </summary>
        public CValidationResult Validate(CEAccountStatus1024 AccountStatus1024) {
            return _service.Validate(CUtils.GetUser().AuthUserID, AccountStatus1024);
        }

        public virtual CEAccountStatus1024 PerformActionSingle(CEAppSettings appSettings, IServiceAction action) {
            return _service.PerformActionSingle(CUtils.GetUser().AuthUserID, appSettings, action);
        }

        /// <summary>
        /// Returns the base CEntityBase type rather than CEAccountStatus1024, so callers cast to
        /// the type they expect.
        /// </summary>
        public virtual CEntityBase PerformActionSingleCustom(CEAppSettings appSettings, IServiceAction action) {
            return _service.PerformActionSingleCustom(CUtils.GetUser().AuthUserID, appSettings, action);
        }

        public virtual CEntityArrayReturn PerformActionMultipleCustom(CEAppSettings appSettings, IServiceAction action) {
            return _service.PerformActionMultipleCustom(CUtils.GetUser().AuthUserID, appSettings, action);
        }

        public virtual CEAccountStatus1024s PerformActionMultiple(CEAppSettings appSettings, IServiceAction action) {
            return _service.PerformActionMultiple(CUtils.GetUser().AuthUserID, appSettings, action);
        }

        public static CSCAccountStatus1024Base Instance() {
            // The first call creates the object; later calls return that same object.
            if (CSCAccountStatus1024Base._instance == null)
                CSCAccountStatus1024Base._instance = new CSCAccountStatus1024Base();

            return CSCAccountStatus1024Base._instance;
        }
    }
} // end of namespace Project1024.Service.Client.Generated
