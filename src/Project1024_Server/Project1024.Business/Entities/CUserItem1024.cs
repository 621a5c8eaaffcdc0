using System;
using System.Collections.Generic;

namespace Project1024.Business.Entities
{
	// A user of the user list, with the names of its country and account status.
	[Serializable]
	public class CUserItem1024 : CEUserDetail1024
	{
		public string CountryName { get; set; }
		public string AccountStatusName { get; set; }
	}

	[Serializable]
	public class CUserItem1024s : List<CUserItem1024>
	{
	}

	public enum enColCUserItem1024
	{
		User_ID, Username, Email, IsDeleted, IsRequestAccessEmail, AccountStatus_ID, Country_ID, Language_ID, CountryName, AccountStatusName
	}
}
