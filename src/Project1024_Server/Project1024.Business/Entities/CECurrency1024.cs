/*
 * A Currency1024 row whose Currency_ID the store numbers, with its list type and an enum naming
 * its sort columns.
 */
using System;
using System.Collections.Generic;
using Welravia.Library.Entities;

namespace Project1024.Business.Entities
{
	[Serializable]
	public class CECurrency1024 : CEntityBase
	{
		public int Currency_ID { get; set; }
		public string Name { get; set; }
	}

	[Serializable]
	public class CECurrency1024s : List<CECurrency1024>
	{
	}

	public enum enColCurrency1024
	{
		Currency_ID, Name
	}
}
