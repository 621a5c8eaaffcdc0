/*
 * Forwards model-scenario and user-search calls to a CSProject1024 service object so callers never
 * pass a user id. Each method reads AuthUserID from CUtils.GetUser() at call time and passes it as
 * the first argument, followed by the caller's arguments in their original order. The service
 * object is static and shared. Instance() lazily builds one shared wrapper, which holds no
 * per-user state of its own.
 */
using CUser = Welravia.Web.Framework.CUser;
using Project1024.Service.Client.Generated;
using Welravia.Web.Utils;
using Base.Business.Entities;
using Project1024.Business.Entities;
using Project1024.Business.Service;

namespace Project1024.Service.Client
{
    public class CSCProject1024
    {
        /// <summary>
        /// Created once when the type initializes and shared by every wrapper instance, so the
        /// service object is never created per call.
        /// </summary>
        internal static CSProject1024 _service = new CSProject1024();
        internal static CSCProject1024 _instance = null;

        public virtual CEModelScenario SetDefaultModelScenario(CEAppSettings appSettings, int ScenarioID, bool IsDefault, string saveComment)
        {
            // The trailing null is always passed as the service's last argument; callers of this
            // wrapper have no way to supply it.
            return _service.SetDefaultModelScenario(CUtils.GetUser().AuthUserID, appSettings, ScenarioID, IsDefault, saveComment, null);
        }

        public CEModelScenarios SyncOfflineModelScenarios(CEAppSettings appSettings, CEModelScenarios updatedScenarios, CEModelScenarios deletedScenarios, bool deepSave)
        {
            // Argument order differs from ModelScenarioSave: here null comes before deepSave,
            // while ModelScenarioSave places deepSave before null.
            return _service.SyncOfflineModelScenarios(CUtils.GetUser().AuthUserID, appSettings, updatedScenarios, deletedScenarios, null, deepSave);
        }

        public CUserItem1024s UserGetByForeignKeyFilter(int IsDeleted, string Username, string Email, int IsRequestAccessEmail, string Search, int FilterCountryID, int AccountStatusID, enColCUserItem1024 SortColumn, bool SortAscending,
            int PageSize, int PageNum)
        {
            return _service.UserGetByForeignKeyFilter(CUtils.GetUser().AuthUserID, IsDeleted, Username, Email, IsRequestAccessEmail, Search, FilterCountryID, AccountStatusID, SortColumn, SortAscending, PageSize, PageNum);
        }
        public CModelScenario1024s ModelScenarioGetByForeignKey(int ShareTypeID, int UserID, int IsDefault, string ModelID, int IsUserViewSharedScenarios, int CountryID, enColModelScenario1024 SortColumn, bool SortAscending,
            int PageSize, int PageNum)
        {
            // AuthUserID identifies the caller, while the UserID parameter is a separate filter
            // value passed through unchanged.
            return _service.ModelScenarioGetByForeignKey(CUtils.GetUser().AuthUserID, ShareTypeID, UserID, IsDefault, ModelID, IsUserViewSharedScenarios, CountryID, SortColumn, SortAscending, PageSize, PageNum);
        }

        public virtual CModelScenario1024 ModelScenarioSave(CEAppSettings appSettings, CModelScenario1024 scenario, string saveComment, bool deepSave)
        {
            return _service.ModelScenarioSave(CUtils.GetUser().AuthUserID, appSettings, scenario, saveComment, deepSave, null);
        }

        /// <summary>
        /// Creates the wrapper on the first call and returns that same object afterwards.
        /// </summary>
        public static CSCProject1024 Instance()
        {
            if (_instance == null)
            {
                _instance = new CSCProject1024();
            }
            return _instance;
        }
    }
}
