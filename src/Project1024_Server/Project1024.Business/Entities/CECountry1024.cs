/*
 * A Country1024 row with its list type and sort-column enum; Currency and Language are not stored
 * columns and are filled only when a country is deep-loaded.
 */
using System;
using System.Collections.Generic;
using Welravia.Library.Entities;

namespace Project1024.Business.Entities
{
	[Serializable]
	public class CECountry1024 : CEntityBase
	{
		public int Country_ID { get; set; }
		public int Currency_ID { get; set; }
		public int? Language_ID { get; set; }
		public string Name { get; set; }
		public CECurrency1024 Currency { get; set; }
		public CELanguage1024 Language { get; set; }
	}

	[Serializable]
	public class CECountry1024s : List<CECountry1024>
	{
	}

	public enum enColCountry1024
	{
		Country_ID, Currency_ID, Language_ID, Name
	}
}
