/*
 * An AccountStatus1024 row with a store-numbered AccountStatus_ID, its list type, and an enum
 * whose member names serve as sort columns.
 */
using System;
using System.Collections.Generic;
using Welravia.Library.Entities;

namespace Project1024.Business.Entities
{
	[Serializable]
	public class CEAccountStatus1024 : CEntityBase
	{
		public int AccountStatus_ID { get; set; }
		public string Name { get; set; }
	}

	[Serializable]
	public class CEAccountStatus1024s : List<CEAccountStatus1024>
	{
	}

	public enum enColAccountStatus1024
	{
		AccountStatus_ID, Name
	}
}
