/*
 * A Language1024 row whose Language_ID the store numbers, with its list type and an enum naming
 * its sort columns.
 */
using System;
using System.Collections.Generic;
using Welravia.Library.Entities;

namespace Project1024.Business.Entities
{
	[Serializable]
	public class CELanguage1024 : CEntityBase
	{
		public int Language_ID { get; set; }
		public string Name { get; set; }
	}

	[Serializable]
	public class CELanguage1024s : List<CELanguage1024>
	{
	}

	public enum enColLanguage1024
	{
		Language_ID, Name
	}
}
