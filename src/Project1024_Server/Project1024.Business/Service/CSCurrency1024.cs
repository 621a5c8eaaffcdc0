/*
 * Gives Currency1024 rows their lookups, each a thin call into the base Load or Find; with no
 * foreign keys, lists narrow only by keyword.
 */
using Project1024.Business.Entities;
using Project1024.Business.Service.Generated;

namespace Project1024.Business.Service
{
	public class CSCurrency1024 : CSService1024Base<CECurrency1024, CECurrency1024s, enColCurrency1024>
	{
		public CSCurrency1024() : base(true, "Currency_ID")
		{
		}

		public CECurrency1024 GetByPrimaryKey(int authUserID, int Currency_ID, bool Deep_Load)
		{
			// Null when no currency has that id.
			return Load(new object[] { Currency_ID }, Deep_Load, null);
		}

		public CECurrency1024s GetByForeignKey(int authUserID)
		{
			// No filter or sort column, so all currencies come back in Currency_ID order.
			return Find(new object[0], null, null, true, 0, 1);
		}

		public CECurrency1024s GetByForeignKey(int authUserID, enColCurrency1024 SortColumn, bool SortAscending, int PageSize, int PageNum)
		{
			return Find(new object[0], null, SortColumn, SortAscending, PageSize, PageNum);
		}

		public CECurrency1024s GetSearchByForeignKey(int authUserID, string Keyword, int PageSize, int PageNum, enColCurrency1024 SortColumn, bool SortAscending)
		{
			// The keyword is matched against every stored column, Currency_ID included.
			return Find(new object[0], Keyword, SortColumn, SortAscending, PageSize, PageNum);
		}
	}
}
