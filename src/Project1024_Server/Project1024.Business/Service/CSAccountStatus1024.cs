/*
 * Gives AccountStatus1024 rows the lookups callers use, each a thin call into the base Load or
 * Find; the table has no foreign keys, so its lists narrow only by keyword.
 */
using Project1024.Business.Entities;
using Project1024.Business.Service.Generated;

namespace Project1024.Business.Service
{
	public class CSAccountStatus1024 : CSService1024Base<CEAccountStatus1024, CEAccountStatus1024s, enColAccountStatus1024>
	{
		public CSAccountStatus1024() : base(true, "AccountStatus_ID")
		{
		}

		public CEAccountStatus1024 GetByPrimaryKey(int authUserID, int AccountStatus_ID, bool Deep_Load)
		{
			// Null when no row has that id.
			return Load(new object[] { AccountStatus_ID }, Deep_Load, null);
		}

		public CEAccountStatus1024s GetByForeignKey(int authUserID)
		{
			// Neither filter nor sort column, so every status comes back in AccountStatus_ID
			// order, as GetAll returns them.
			return Find(new object[0], null, null, true, 0, 1);
		}

		public CEAccountStatus1024s GetByForeignKey(int authUserID, enColAccountStatus1024 SortColumn, bool SortAscending, int PageSize, int PageNum)
		{
			return Find(new object[0], null, SortColumn, SortAscending, PageSize, PageNum);
		}

		public CEAccountStatus1024s GetSearchByForeignKey(int authUserID, string Keyword, int PageSize, int PageNum, enColAccountStatus1024 SortColumn, bool SortAscending)
		{
			return Find(new object[0], Keyword, SortColumn, SortAscending, PageSize, PageNum);
		}
	}
}
