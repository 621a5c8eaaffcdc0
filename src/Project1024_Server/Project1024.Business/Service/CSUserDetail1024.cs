/*
 * Stores user details under a User_ID the caller supplies and ties each user to an account status,
 * country and language, which deep loads fill and deep saves write first.
 */
using Project1024.Business.Entities;
using Project1024.Business.Service.Generated;

namespace Project1024.Business.Service
{
	public class CSUserDetail1024 : CSService1024Base<CEUserDetail1024, CEUserDetail1024s, enColUserDetail1024>
	{
		/// <summary>
		/// Not numbered: Save keeps User_ID as given, and Validate rejects it unless it is above 0.
		/// </summary>
		public CSUserDetail1024() : base(false, "User_ID")
		{
			// Paired by position with the four values each lookup passes; listing User_ID here
			// lets a lookup pick one user.
			ForeignKeys = new[] { "User_ID", "AccountStatus_ID", "Country_ID", "Language_ID" };
			Parents.Add(("AccountStatus", "AccountStatus_ID", new CSAccountStatus1024()));
			Parents.Add(("Country", "Country_ID", new CSCountry1024()));
			Parents.Add(("Language", "Language_ID", new CSLanguage1024()));
		}

		public CEUserDetail1024 GetByPrimaryKey(int authUserID, int User_ID, bool Deep_Load)
		{
			return Load(new object[] { User_ID }, Deep_Load, null);
		}

		public CEUserDetail1024s GetByForeignKey(int authUserID, int User_ID, int? AccountStatus_ID, int? Country_ID, int? Language_ID)
		{
			// Nullable ids given as null match every row; Example: -1, null, 2, null lists every
			// user in country 2.
			return Find(new object[] { User_ID, AccountStatus_ID, Country_ID, Language_ID }, null, null, true, 0, 1);
		}

		public CEUserDetail1024s GetByForeignKey(int authUserID, int User_ID, int? AccountStatus_ID, int? Country_ID, int? Language_ID, enColUserDetail1024 SortColumn, bool SortAscending, int PageSize, int PageNum)
		{
			return Find(new object[] { User_ID, AccountStatus_ID, Country_ID, Language_ID }, null, SortColumn, SortAscending, PageSize, PageNum);
		}

		public CEUserDetail1024s GetSearchByForeignKey(int authUserID, int User_ID, int? AccountStatus_ID, int? Country_ID, int? Language_ID, string Keyword, int PageSize, int PageNum, enColUserDetail1024 SortColumn, bool SortAscending)
		{
			return Find(new object[] { User_ID, AccountStatus_ID, Country_ID, Language_ID }, Keyword, SortColumn, SortAscending, PageSize, PageNum);
		}
	}
}
