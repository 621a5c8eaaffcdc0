/*
 * Routes model screen operations through the static CSModelScreen1024 service on behalf of the
 * signed-in user. Each method reads CUtils.GetUser().AuthUserID fresh and prepends it to the
 * caller's arguments. The System import supports the Nullable<int> parent screen ID that the
 * foreign-key lookups take. Instance() returns one lazily created object whose calls reach the
 * same shared service as any other instance.
 */
using System;

using Welravia.Library;
using Welravia.Library.Entities;

using Project1024.Business.Entities;
using Project1024.Business.Service;

namespace Project1024.Service.Client.Generated {
    using Project1024.Service.Client;
    using Welravia.Web.Utils;
    
    public class CSCModelScreen1024Base {

        /// <summary>
        /// Static and shared, so every instance of this class forwards to this single object.
        /// </summary>
        internal static CSModelScreen1024 _service = new CSModelScreen1024 ();
		internal static CSCModelScreen1024Base _instance = null;

        /// <summary>
        /// deepSave is forwarded as false.
        /// </summary>
        public virtual CEModelScreen1024 Save(CEAppSettings appSettings, CEModelScreen1024 ModelScreen1024, string saveComment) {
            return _service.Save(CUtils.GetUser().AuthUserID, appSettings, ModelScreen1024, saveComment, false);
        }

        public virtual CEModelScreen1024 Save(CEAppSettings appSettings, CEModelScreen1024 ModelScreen1024, string saveComment, bool deepSave)
        {
            return _service.Save(CUtils.GetUser().AuthUserID, appSettings, ModelScreen1024, saveComment, deepSave);
        }

        public virtual void Delete(CEAppSettings appSettings, CEModelScreen1024 ModelScreen1024) {
            _service.Delete(CUtils.GetUser().AuthUserID, appSettings, ModelScreen1024);
        }

        public void Delete(CEAppSettings appSettings, CEModelScreen1024s ModelScreen1024s) {
            _service.Delete(CUtils.GetUser().AuthUserID, appSettings, ModelScreen1024s);
        }

		/// <summary>
		/// Single-column key Screen_ID; Deep_Load goes to the service as false.
		/// </summary>
		public virtual CEModelScreen1024 GetByPrimaryKey(int Screen_ID)	{
            return _service.GetByPrimaryKey(CUtils.GetUser().AuthUserID, Screen_ID, false);
		}

		public virtual CEModelScreen1024 GetByPrimaryKey(int Screen_ID, bool Deep_Load)
		{
            return _service.GetByPrimaryKey(CUtils.GetUser().AuthUserID, Screen_ID, Deep_Load);
		}

		/// <summary>
		/// Parent_Screen_ID may be null and is forwarded as is, null included.
		/// </summary>
		public virtual CEModelScreen1024s GetByForeignKey(Nullable<int> Parent_Screen_ID) {
            return _service.GetByForeignKey(CUtils.GetUser().AuthUserID, Parent_Screen_ID);
		}

		public virtual CEModelScreen1024s GetByForeignKey(Nullable<int> Parent_Screen_ID, enColModelScreen1024 SortColumn, bool SortAscending, int PageSize, int PageNum) {
            return _service.GetByForeignKey(CUtils.GetUser().AuthUserID, Parent_Screen_ID, SortColumn, SortAscending, PageSize, PageNum);
		}

		/// <summary>
		/// Paging precedes sorting in this signature, the opposite of the paged GetByForeignKey
		/// overload just above.
		/// </summary>
		public virtual CEModelScreen1024s GetSearchByForeignKey(Nullable<int> Parent_Screen_ID, string Keyword, int PageSize, int PageNum, enColModelScreen1024 SortColumn, bool SortAscending) {
            return _service.GetSearchByForeignKey(CUtils.GetUser().AuthUserID, Parent_Screen_ID, Keyword, PageSize, PageNum, SortColumn, SortAscending);
		}

        public virtual CEModelScreen1024s GetAll() {
            return _service.GetAll(CUtils.GetUser().AuthUserID);
        }

		/// <summary>
		/// Keyword search with paging but no sort or parent filter.
		/// </summary>
		public virtual CEModelScreen1024s GetSearch(string Keyword, int PageSize, int PageNum) {
            return _service.GetSearch(CUtils.GetUser().AuthUserID, Keyword, PageSize, PageNum);
		}

        public virtual CEModelScreen1024s GetSearchTop(string Keyword, int TopNum) {
            return _service.GetSearchTop(CUtils.GetUser().AuthUserID, Keyword, TopNum);
        }

        /// <summary>
        /// Only the user's ID and the entity are sent; no appSettings are involved.
        /// </summary>
        public CValidationResult Validate(CEModelScreen1024 ModelScreen1024) {
            return _service.Validate(CUtils.GetUser().AuthUserID, ModelScreen1024);
        }

        public virtual CEModelScreen1024 PerformActionSingle(CEAppSettings appSettings, IServiceAction action)
        {
            return _service.PerformActionSingle(CUtils.GetUser().AuthUserID, appSettings, action);
        }


        public virtual CEntityBase PerformActionSingleCustom(CEAppSettings appSettings, IServiceAction action)
        {
            return _service.PerformActionSingleCustom(CUtils.GetUser().AuthUserID, appSettings, action);
        }

        public virtual CEntityArrayReturn PerformActionMultipleCustom(CEAppSettings appSettings, IServiceAction action)
        {
            return _service.PerformActionMultipleCustom(CUtils.GetUser().AuthUserID, appSettings, action);
        }

        /// <summary>
        /// The result comes back typed as a model screen collection; PerformActionMultipleCustom
        /// above returns CEntityArrayReturn instead.
        /// </summary>
        public virtual CEModelScreen1024s PerformActionMultiple(CEAppSettings appSettings, IServiceAction action)
        {
            return _service.PerformActionMultiple(CUtils.GetUser().AuthUserID, appSettings, action);
        }


		/// <summary>
		/// Returns the base class, so subclass overrides are not used by objects obtained here.
		/// </summary>
		public static CSCModelScreen1024Base Instance() {
			if (_instance == null) {
                _instance = new CSCModelScreen1024Base();
			}

			return _instance;
		}

        public CSCModelScreen1024Base() {
        }
    }
}
