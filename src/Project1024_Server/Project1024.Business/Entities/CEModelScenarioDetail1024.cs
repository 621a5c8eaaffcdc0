/*
 * The country and default flag of a scenario, keyed by the scenario's own Scenario_ID rather than
 * a new number; Country is filled only on a deep load.
 */
using System;
using System.Collections.Generic;
using Welravia.Library.Entities;

namespace Project1024.Business.Entities
{
	[Serializable]
	public class CEModelScenarioDetail1024 : CEntityBase
	{
		public int Scenario_ID { get; set; }
		public int Country_ID { get; set; }
		public bool IsDefault { get; set; }
		public CECountry1024 Country { get; set; }
	}

	[Serializable]
	public class CEModelScenarioDetail1024s : List<CEModelScenarioDetail1024>
	{
	}

	public enum enColModelScenarioDetail1024
	{
		Scenario_ID, Country_ID, IsDefault
	}
}
