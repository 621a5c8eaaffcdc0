/*
 * Binds calls on the language record service to the signed-in user. Every public method reads
 * CUtils.GetUser().AuthUserID when it runs and forwards that ID, with the caller's arguments
 * unchanged, to one static CSLanguage1024 object. Between calls, nothing is cached except that
 * service object and the lazily built instance returned by Instance(), so the user ID always
 * reflects the moment of each call.
 */
using Welravia.Library;
using Welravia.Library.Entities;

using Project1024.Business.Entities;
using Project1024.Business.Service;

namespace Project1024.Service.Client.Generated {
    using Project1024.Service.Client;
    using Welravia.Web.Utils;
    
    public class CSCLanguage1024Base {

        /// <summary>
        /// Built once when the type is first used and shared by every instance of this class,
        /// whether the instance came from Instance() or from the public constructor.
        /// </summary>
        internal static CSLanguage1024 _service = new CSLanguage1024 ();
		/// <summary>
		/// Null until Instance() first runs; after that it holds the object Instance() hands back.
		/// </summary>
		internal static CSCLanguage1024Base _instance = null;

        /// <summary>
        /// Same as the four-argument overload with deepSave set to false.
        /// </summary>
        public virtual CELanguage1024 Save(CEAppSettings appSettings, CELanguage1024 Language1024, string saveComment) {
            return _service.Save(CUtils.GetUser().AuthUserID, appSettings, Language1024, saveComment, false);
        }

        public virtual CELanguage1024 Save(CEAppSettings appSettings, CELanguage1024 Language1024, string saveComment, bool deepSave)
        {
            return _service.Save(CUtils.GetUser().AuthUserID, appSettings, Language1024, saveComment, deepSave);
        }

        public virtual void Delete(CEAppSettings appSettings, CELanguage1024 Language1024) {
            _service.Delete(CUtils.GetUser().AuthUserID, appSettings, Language1024);
        }

        public void Delete(CEAppSettings appSettings, CELanguage1024s Language1024s) {
            _service.Delete(CUtils.GetUser().AuthUserID, appSettings, Language1024s);
        }

		/// <summary>
		/// Forwards false for Deep_Load; call the overload below to ask for a deep load.
		/// </summary>
		public virtual CELanguage1024 GetByPrimaryKey(int Language_ID)	{
            return _service.GetByPrimaryKey(CUtils.GetUser().AuthUserID, Language_ID, false);
		}

		public virtual CELanguage1024 GetByPrimaryKey(int Language_ID, bool Deep_Load)
		{
            return _service.GetByPrimaryKey(CUtils.GetUser().AuthUserID, Language_ID, Deep_Load);
		}

		/// <summary>
		/// Takes no key, so the user's ID is the only value sent.
		/// </summary>
		public virtual CELanguage1024s GetByForeignKey() {
            return _service.GetByForeignKey(CUtils.GetUser().AuthUserID);
		}

		public virtual CELanguage1024s GetByForeignKey(enColLanguage1024 SortColumn, bool SortAscending, int PageSize, int PageNum) {
            return _service.GetByForeignKey(CUtils.GetUser().AuthUserID, SortColumn, SortAscending, PageSize, PageNum);
		}

		/// <summary>
		/// Paging arguments come before sorting here, the reverse of the paged GetByForeignKey.
		/// PageSize and PageNum are both int, so swapping them at a call site still compiles.
		/// </summary>
		public virtual CELanguage1024s GetSearchByForeignKey(string Keyword, int PageSize, int PageNum, enColLanguage1024 SortColumn, bool SortAscending) {
            return _service.GetSearchByForeignKey(CUtils.GetUser().AuthUserID, Keyword, PageSize, PageNum, SortColumn, SortAscending);
		}

        public virtual CELanguage1024s GetAll() {
            return _service.GetAll(CUtils.GetUser().AuthUserID);
        }

		public virtual CELanguage1024s GetSearch(string Keyword, int PageSize, int PageNum) {
            return _service.GetSearch(CUtils.GetUser().AuthUserID, Keyword, PageSize, PageNum);
		}

        public virtual CELanguage1024s GetSearchTop(string Keyword, int TopNum) {
            return _service.GetSearchTop(CUtils.GetUser().AuthUserID, Keyword, TopNum);
        }

        public CValidationResult Validate(CELanguage1024 Language1024) {
            return _service.Validate(CUtils.GetUser().AuthUserID, Language1024);
        }

        public virtual CELanguage1024 PerformActionSingle(CEAppSettings appSettings, IServiceAction action)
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

        public virtual CELanguage1024s PerformActionMultiple(CEAppSettings appSettings, IServiceAction action)
        {
            return _service.PerformActionMultiple(CUtils.GetUser().AuthUserID, appSettings, action);
        }


		/// <summary>
		/// The first call creates and stores the object, and later calls return that same one. It
		/// is of the base type, so overrides in a subclass are not reached through it.
		/// </summary>
		public static CSCLanguage1024Base Instance() {
			if (_instance == null) {
                _instance = new CSCLanguage1024Base();
			}

			return _instance;
		}

        public CSCLanguage1024Base() {
        }
    }
}
