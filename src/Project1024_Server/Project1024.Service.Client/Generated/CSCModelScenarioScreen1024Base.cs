/*
 * Exposes model scenario screen operations, keyed by the pair Scenario_ID and Screen_ID, with the
 * current user attached. Each method obtains CUtils.GetUser().AuthUserID on every call and passes
 * it first to the static CSModelScenarioScreen1024 service, followed by its own arguments in the
 * same order. Results come back from the service untouched, and Instance() supplies a single
 * lazily built object of this class.
 */
using Welravia.Library;
using Welravia.Library.Entities;

using Project1024.Business.Entities;
using Project1024.Business.Service;

namespace Project1024.Service.Client.Generated {
    using Project1024.Service.Client;
    using Welravia.Web.Utils;
    
    public class CSCModelScenarioScreen1024Base {

        /// <summary>
        /// One service object, shared by every instance of this class.
        /// </summary>
        internal static CSModelScenarioScreen1024 _service = new CSModelScenarioScreen1024 ();
		internal static CSCModelScenarioScreen1024Base _instance = null;

        /// <summary>
        /// Calls the service with deepSave false.
        /// </summary>
        public virtual CEModelScenarioScreen1024 Save(CEAppSettings appSettings, CEModelScenarioScreen1024 ModelScenarioScreen1024, string saveComment) {
            return _service.Save(CUtils.GetUser().AuthUserID, appSettings, ModelScenarioScreen1024, saveComment, false);
        }

        public virtual CEModelScenarioScreen1024 Save(CEAppSettings appSettings, CEModelScenarioScreen1024 ModelScenarioScreen1024, string saveComment, bool deepSave)
        {
            return _service.Save(CUtils.GetUser().AuthUserID, appSettings, ModelScenarioScreen1024, saveComment, deepSave);
        }

        public virtual void Delete(CEAppSettings appSettings, CEModelScenarioScreen1024 ModelScenarioScreen1024) {
            _service.Delete(CUtils.GetUser().AuthUserID, appSettings, ModelScenarioScreen1024);
        }

        /// <summary>
        /// Sends the entire collection to the service's collection Delete in a single call.
        /// </summary>
        public void Delete(CEAppSettings appSettings, CEModelScenarioScreen1024s ModelScenarioScreen1024s) {
            _service.Delete(CUtils.GetUser().AuthUserID, appSettings, ModelScenarioScreen1024s);
        }

		/// <summary>
		/// Both parts of the key are required; Deep_Load is sent as false.
		/// </summary>
		public virtual CEModelScenarioScreen1024 GetByPrimaryKey(int Scenario_ID, int Screen_ID)	{
            return _service.GetByPrimaryKey(CUtils.GetUser().AuthUserID, Scenario_ID, Screen_ID, false);
		}

		/// <summary>
		/// Same lookup, with the caller choosing Deep_Load.
		/// </summary>
		public virtual CEModelScenarioScreen1024 GetByPrimaryKey(int Scenario_ID, int Screen_ID, bool Deep_Load)
		{
            return _service.GetByPrimaryKey(CUtils.GetUser().AuthUserID, Scenario_ID, Screen_ID, Deep_Load);
		}

		/// <summary>
		/// Uses the same two IDs as the primary key but routes to the service's foreign-key query,
		/// which returns a collection rather than one record.
		/// </summary>
		public virtual CEModelScenarioScreen1024s GetByForeignKey(int Scenario_ID, int Screen_ID) {
            return _service.GetByForeignKey(CUtils.GetUser().AuthUserID, Scenario_ID, Screen_ID);
		}

		public virtual CEModelScenarioScreen1024s GetByForeignKey(int Scenario_ID, int Screen_ID, enColModelScenarioScreen1024 SortColumn, bool SortAscending, int PageSize, int PageNum) {
            return _service.GetByForeignKey(CUtils.GetUser().AuthUserID, Scenario_ID, Screen_ID, SortColumn, SortAscending, PageSize, PageNum);
		}

		/// <summary>
		/// The order here is keyword, page size, page number, then sort column and direction. The
		/// paged GetByForeignKey above lists sort settings before paging.
		/// </summary>
		public virtual CEModelScenarioScreen1024s GetSearchByForeignKey(int Scenario_ID, int Screen_ID, string Keyword, int PageSize, int PageNum, enColModelScenarioScreen1024 SortColumn, bool SortAscending) {
            return _service.GetSearchByForeignKey(CUtils.GetUser().AuthUserID, Scenario_ID, Screen_ID, Keyword, PageSize, PageNum, SortColumn, SortAscending);
		}

        /// <summary>
        /// Only the user's ID is forwarded, so no paging or filter is applied at this layer.
        /// </summary>
        public virtual CEModelScenarioScreen1024s GetAll() {
            return _service.GetAll(CUtils.GetUser().AuthUserID);
        }

		public virtual CEModelScenarioScreen1024s GetSearch(string Keyword, int PageSize, int PageNum) {
            return _service.GetSearch(CUtils.GetUser().AuthUserID, Keyword, PageSize, PageNum);
		}

        /// <summary>
        /// Takes a TopNum count in place of PageSize and PageNum.
        /// </summary>
        public virtual CEModelScenarioScreen1024s GetSearchTop(string Keyword, int TopNum) {
            return _service.GetSearchTop(CUtils.GetUser().AuthUserID, Keyword, TopNum);
        }

        public CValidationResult Validate(CEModelScenarioScreen1024 ModelScenarioScreen1024) {
            return _service.Validate(CUtils.GetUser().AuthUserID, ModelScenarioScreen1024);
        }

        public virtual CEModelScenarioScreen1024 PerformActionSingle(CEAppSettings appSettings, IServiceAction action)
        {
            return _service.PerformActionSingle(CUtils.GetUser().AuthUserID, appSettings, action);
        }


        /// <summary>
        /// Returns CEntityBase rather than a scenario screen, so callers must cast to use
        /// entity-specific members.
        /// </summary>
        public virtual CEntityBase PerformActionSingleCustom(CEAppSettings appSettings, IServiceAction action)
        {
            return _service.PerformActionSingleCustom(CUtils.GetUser().AuthUserID, appSettings, action);
        }

        public virtual CEntityArrayReturn PerformActionMultipleCustom(CEAppSettings appSettings, IServiceAction action)
        {
            return _service.PerformActionMultipleCustom(CUtils.GetUser().AuthUserID, appSettings, action);
        }

        public virtual CEModelScenarioScreen1024s PerformActionMultiple(CEAppSettings appSettings, IServiceAction action)
        {
            return _service.PerformActionMultiple(CUtils.GetUser().AuthUserID, appSettings, action);
        }


		/// <summary>
		/// Creates the object only when _instance is still null, then keeps returning it.
		/// </summary>
		public static CSCModelScenarioScreen1024Base Instance() {
			if (_instance == null) {
                _instance = new CSCModelScenarioScreen1024Base();
			}

			return _instance;
		}

        public CSCModelScenarioScreen1024Base() {
        }
    }
}
