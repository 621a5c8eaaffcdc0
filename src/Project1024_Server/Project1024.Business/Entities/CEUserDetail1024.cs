/*
 * A user's details keyed by a User_ID the caller supplies, not the store; Username and Email must
 * be non-empty to save, the nullable ids are optional and unchecked, and AccountStatus, Country
 * and Language are filled only on a deep load.
 */
using System;
using System.Collections.Generic;
using Welravia.Library.Entities;

namespace Project1024.Business.Entities
{
	[Serializable]
	public class CEUserDetail1024 : CEntityBase
	{
		public int User_ID { get; set; }
		public string Username { get; set; }
		public string Email { get; set; }
		public bool IsDeleted { get; set; }
		public bool IsRequestAccessEmail { get; set; }
		public int? AccountStatus_ID { get; set; }
		public int? Country_ID { get; set; }
		public int? Language_ID { get; set; }
		public CEAccountStatus1024 AccountStatus { get; set; }
		public CECountry1024 Country { get; set; }
		public CELanguage1024 Language { get; set; }
	}

	[Serializable]
	public class CEUserDetail1024s : List<CEUserDetail1024>
	{
	}

	public enum enColUserDetail1024
	{
		User_ID, Username, Email, IsDeleted, IsRequestAccessEmail, AccountStatus_ID, Country_ID, Language_ID
	}
}
