/*
 * Links one scenario to one screen, keyed by both ids together; Screen is filled from Screen_ID
 * only when the link is deep-loaded.
 */
using System;
using System.Collections.Generic;
using Welravia.Library.Entities;

namespace Project1024.Business.Entities
{
	[Serializable]
	public class CEModelScenarioScreen1024 : CEntityBase
	{
		public int Scenario_ID { get; set; }
		public int Screen_ID { get; set; }
		public CEModelScreen1024 Screen { get; set; }
	}

	[Serializable]
	public class CEModelScenarioScreen1024s : List<CEModelScenarioScreen1024>
	{
	}

	public enum enColModelScenarioScreen1024
	{
		Scenario_ID, Screen_ID
	}
}
