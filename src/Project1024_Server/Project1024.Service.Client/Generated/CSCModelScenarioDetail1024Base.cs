/*
 * Ties model scenario detail operations to the current user. Each public method fetches
 * CUtils.GetUser().AuthUserID and hands it, as the first argument, to a shared static
 * CSModelScenarioDetail1024 together with the caller's values in their original order. The short
 * overloads fill in false for deep saving or loading. Instance() gives one lazily created object
 * of this class, though every instance uses the same service.
 */
using Welravia.Library;
using Welravia.Library.Entities;

using Project1024.Business.Entities;
using Project1024.Business.Service;

namespace Project1024.Service.Client.Generated {
    using Project1024.Service.Client;
    using Welravia.Web.Utils;
    
    public class CSCModelScenarioDetail1024Base {

        /// <summary>
        /// Static, so all instances send their calls to this one service object. It is internal and
        /// not readonly, so code inside the assembly can reassign it.
        /// </summary>
        internal static CSModelScenarioDetail1024 _service = new CSModelScenarioDetail1024 ();
		internal static CSCModelScenarioDetail1024Base _instance = null;

        /// <summary>
        /// Forwards deepSave as false; use the next overload to choose.
        /// </summary>
        public virtual CEModelScenarioDetail1024 Save(CEAppSettings appSettings, CEModelScenarioDetail1024 ModelScenarioDetail1024, string saveComment) {
            return _service.Save(CUtils.GetUser().AuthUserID, appSettings, ModelScenarioDetail1024, saveComment, false);
        }

        public virtual CEModelScenarioDetail1024 Save(CEAppSettings appSettings, CEModelScenarioDetail1024 ModelScenarioDetail1024, string saveComment, bool deepSave)
        {
            return _service.Save(CUtils.GetUser().AuthUserID, appSettings, ModelScenarioDetail1024, saveComment, deepSave);
        }

        public virtual void Delete(CEAppSettings appSettings, CEModelScenarioDetail1024 ModelScenarioDetail1024) {
            _service.Delete(CUtils.GetUser().AuthUserID, appSettings, ModelScenarioDetail1024);
        }

        /// <summary>
        /// Deletes a whole collection in one forwarded call. Unlike the single-entity Delete it is
        /// not virtual, so subclasses cannot replace it.
        /// </summary>
        public void Delete(CEAppSettings appSettings, CEModelScenarioDetail1024s ModelScenarioDetail1024s) {
            _service.Delete(CUtils.GetUser().AuthUserID, appSettings, ModelScenarioDetail1024s);
        }

		/// <summary>
		/// Looks up one record by Scenario_ID with Deep_Load false.
		/// </summary>
		public virtual CEModelScenarioDetail1024 GetByPrimaryKey(int Scenario_ID)	{
            return _service.GetByPrimaryKey(CUtils.GetUser().AuthUserID, Scenario_ID, false);
		}

		public virtual CEModelScenarioDetail1024 GetByPrimaryKey(int Scenario_ID, bool Deep_Load)
		{
            return _service.GetByPrimaryKey(CUtils.GetUser().AuthUserID, Scenario_ID, Deep_Load);
		}

		/// <summary>
		/// Filters by three int values, including IsDefault, which is passed as an int rather than
		/// a bool; all three go to the service as given.
		/// </summary>
		public virtual CEModelScenarioDetail1024s GetByForeignKey(int Scenario_ID, int Country_ID, int IsDefault) {
            return _service.GetByForeignKey(CUtils.GetUser().AuthUserID, Scenario_ID, Country_ID, IsDefault);
		}

		public virtual CEModelScenarioDetail1024s GetByForeignKey(int Scenario_ID, int Country_ID, int IsDefault, enColModelScenarioDetail1024 SortColumn, bool SortAscending, int PageSize, int PageNum) {
            return _service.GetByForeignKey(CUtils.GetUser().AuthUserID, Scenario_ID, Country_ID, IsDefault, SortColumn, SortAscending, PageSize, PageNum);
		}

		/// <summary>
		/// Keyword and paging precede the sort settings here, while the paged GetByForeignKey above
		/// takes sorting first.
		/// </summary>
		public virtual CEModelScenarioDetail1024s GetSearchByForeignKey(int Scenario_ID, int Country_ID, int IsDefault, string Keyword, int PageSize, int PageNum, enColModelScenarioDetail1024 SortColumn, bool SortAscending) {
            return _service.GetSearchByForeignKey(CUtils.GetUser().AuthUserID, Scenario_ID, Country_ID, IsDefault, Keyword, PageSize, PageNum, SortColumn, SortAscending);
		}

        public virtual CEModelScenarioDetail1024s GetAll() {
            return _service.GetAll(CUtils.GetUser().AuthUserID);
        }

		public virtual CEModelScenarioDetail1024s GetSearch(string Keyword, int PageSize, int PageNum) {
            return _service.GetSearch(CUtils.GetUser().AuthUserID, Keyword, PageSize, PageNum);
		}

        public virtual CEModelScenarioDetail1024s GetSearchTop(string Keyword, int TopNum) {
            return _service.GetSearchTop(CUtils.GetUser().AuthUserID, Keyword, TopNum);
        }

        /// <summary>
        /// Takes no appSettings; only the user's ID and the entity reach the service.
        /// </summary>
        public CValidationResult Validate(CEModelScenarioDetail1024 ModelScenarioDetail1024) {
            return _service.Validate(CUtils.GetUser().AuthUserID, ModelScenarioDetail1024);
        }

        /// <summary>
        /// Returns the action's result typed as one scenario detail. The Custom variants below
        /// return the broader CEntityBase and CEntityArrayReturn types instead.
        /// </summary>
        public virtual CEModelScenarioDetail1024 PerformActionSingle(CEAppSettings appSettings, IServiceAction action)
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

        public virtual CEModelScenarioDetail1024s PerformActionMultiple(CEAppSettings appSettings, IServiceAction action)
        {
            return _service.PerformActionMultiple(CUtils.GetUser().AuthUserID, appSettings, action);
        }


		/// <summary>
		/// Creates the object on the first call and returns the stored one afterwards.
		/// </summary>
		public static CSCModelScenarioDetail1024Base Instance() {
			if (_instance == null) {
                _instance = new CSCModelScenarioDetail1024Base();
			}

			return _instance;
		}

        public CSCModelScenarioDetail1024Base() {
        }
    }
}
