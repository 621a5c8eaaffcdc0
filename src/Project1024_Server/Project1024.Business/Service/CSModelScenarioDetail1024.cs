/*
 * Stores each scenario's country and default flag under the scenario's own id, which the store
 * does not number, and links the row to its country for deep loads.
 */
using Project1024.Business.Entities;
using Project1024.Business.Service.Generated;

namespace Project1024.Business.Service
{
	public class CSModelScenarioDetail1024 : CSService1024Base<CEModelScenarioDetail1024, CEModelScenarioDetail1024s, enColModelScenarioDetail1024>
	{
		public CSModelScenarioDetail1024() : base(false, "Scenario_ID")
		{
			// Matched by position with the three values each lookup passes, in this order.
			ForeignKeys = new[] { "Scenario_ID", "Country_ID", "IsDefault" };
			Parents.Add(("Country", "Country_ID", new CSCountry1024()));
		}

		public CEModelScenarioDetail1024 GetByPrimaryKey(int authUserID, int Scenario_ID, bool Deep_Load)
		{
			// Null when the scenario has no detail row.
			return Load(new object[] { Scenario_ID }, Deep_Load, null);
		}

		public CEModelScenarioDetail1024s GetByForeignKey(int authUserID, int Scenario_ID, int Country_ID, int IsDefault)
		{
			// IsDefault comes as an int, so -1 leaves the flag unfiltered; Example: -1, 5, 1 lists
			// the default scenarios in country 5.
			return Find(new object[] { Scenario_ID, Country_ID, IsDefault }, null, null, true, 0, 1);
		}

		public CEModelScenarioDetail1024s GetByForeignKey(int authUserID, int Scenario_ID, int Country_ID, int IsDefault, enColModelScenarioDetail1024 SortColumn, bool SortAscending, int PageSize, int PageNum)
		{
			return Find(new object[] { Scenario_ID, Country_ID, IsDefault }, null, SortColumn, SortAscending, PageSize, PageNum);
		}

		public CEModelScenarioDetail1024s GetSearchByForeignKey(int authUserID, int Scenario_ID, int Country_ID, int IsDefault, string Keyword, int PageSize, int PageNum, enColModelScenarioDetail1024 SortColumn, bool SortAscending)
		{
			return Find(new object[] { Scenario_ID, Country_ID, IsDefault }, Keyword, SortColumn, SortAscending, PageSize, PageNum);
		}
	}
}
