/*
 * Gives Language1024 rows their lookups, each passing its arguments to the base Load or Find; with
 * no foreign keys, lists narrow only by keyword.
 */
using Project1024.Business.Entities;
using Project1024.Business.Service.Generated;

namespace Project1024.Business.Service
{
	public class CSLanguage1024 : CSService1024Base<CELanguage1024, CELanguage1024s, enColLanguage1024>
	{
		public CSLanguage1024() : base(true, "Language_ID")
		{
		}

		public CELanguage1024 GetByPrimaryKey(int authUserID, int Language_ID, bool Deep_Load)
		{
			// Null when no language has that id.
			return Load(new object[] { Language_ID }, Deep_Load, null);
		}

		public CELanguage1024s GetByForeignKey(int authUserID)
		{
			// Neither filter nor sort column: all languages in Language_ID order.
			return Find(new object[0], null, null, true, 0, 1);
		}

		public CELanguage1024s GetByForeignKey(int authUserID, enColLanguage1024 SortColumn, bool SortAscending, int PageSize, int PageNum)
		{
			return Find(new object[0], null, SortColumn, SortAscending, PageSize, PageNum);
		}

		public CELanguage1024s GetSearchByForeignKey(int authUserID, string Keyword, int PageSize, int PageNum, enColLanguage1024 SortColumn, bool SortAscending)
		{
			// The keyword is checked against every stored column, Language_ID included.
			return Find(new object[0], Keyword, SortColumn, SortAscending, PageSize, PageNum);
		}
	}
}
