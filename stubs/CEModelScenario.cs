// Stand-in for the Base library's model scenario entity (outside code): the columns of the ModelScenario table.
using System;
using System.Collections.Generic;
using Welravia.Library.Entities;

namespace Base.Business.Entities
{
	[Serializable]
	public class CEModelScenario : CEntityBase
	{
		public int ScenarioID { get; set; }
		public string ModelID { get; set; }
		public int UserID { get; set; }
		public int ShareTypeID { get; set; }
		public string Name { get; set; }
	}

	public class CEModelScenarios : List<CEModelScenario>
	{
	}
}
