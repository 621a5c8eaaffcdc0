using System;
using System.Collections.Generic;
using Base.Business.Entities;

namespace Project1024.Business.Entities
{
	// A model scenario with its ModelScenarioDetail1024 row (CountryID, IsDefault) and its screens.
	[Serializable]
	public class CModelScenario1024 : CEModelScenario
	{
		public int CountryID { get; set; }
		public bool IsDefault { get; set; }
		public CEModelScenarioScreen1024s Screens { get; set; } = new CEModelScenarioScreen1024s();
	}

	[Serializable]
	public class CModelScenario1024s : List<CModelScenario1024>
	{
	}

	public enum enColModelScenario1024
	{
		ScenarioID, ModelID, UserID, ShareTypeID, Name, CountryID, IsDefault
	}
}
