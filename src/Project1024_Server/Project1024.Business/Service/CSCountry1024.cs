/*
 * Gives Country1024 rows their lookups and ties each country to its currency and language, so deep
 * loads fill them and deep saves write them first.
 */
using Project1024.Business.Entities;
using Project1024.Business.Service.Generated;

namespace Project1024.Business.Service
{
	public class CSCountry1024 : CSService1024Base<CECountry1024, CECountry1024s, enColCountry1024>
	{
		public CSCountry1024() : base(true, "Country_ID")
		{
			// Find pairs these names with each lookup's values by position, so this order must
			// match the arrays below.
			ForeignKeys = new[] { "Currency_ID", "Language_ID" };
			Parents.Add(("Currency", "Currency_ID", new CSCurrency1024()));
			Parents.Add(("Language", "Language_ID", new CSLanguage1024()));
		}

		public CECountry1024 GetByPrimaryKey(int authUserID, int Country_ID, bool Deep_Load)
		{
			return Load(new object[] { Country_ID }, Deep_Load, null);
		}

		public CECountry1024s GetByForeignKey(int authUserID, int Currency_ID, int? Language_ID)
		{
			// Example: Currency_ID 3 with Language_ID null lists every country paid in currency 3,
			// whatever its language.
			return Find(new object[] { Currency_ID, Language_ID }, null, null, true, 0, 1);
		}

		public CECountry1024s GetByForeignKey(int authUserID, int Currency_ID, int? Language_ID, enColCountry1024 SortColumn, bool SortAscending, int PageSize, int PageNum)
		{
			return Find(new object[] { Currency_ID, Language_ID }, null, SortColumn, SortAscending, PageSize, PageNum);
		}

		public CECountry1024s GetSearchByForeignKey(int authUserID, int Currency_ID, int? Language_ID, string Keyword, int PageSize, int PageNum, enColCountry1024 SortColumn, bool SortAscending)
		{
			return Find(new object[] { Currency_ID, Language_ID }, Keyword, SortColumn, SortAscending, PageSize, PageNum);
		}
	}
}
