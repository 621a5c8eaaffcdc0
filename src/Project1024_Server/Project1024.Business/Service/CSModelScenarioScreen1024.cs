using Project1024.Business.Entities;
using Project1024.Business.Service.Generated;

namespace Project1024.Business.Service
{
	/// <summary>
	/// Stores which screens belong to a scenario, one row per pair of ids, and links each row to
	/// its screen so a deep load also brings the screen and its parents.
	/// </summary>
	public class CSModelScenarioScreen1024 : CSService1024Base<CEModelScenarioScreen1024, CEModelScenarioScreen1024s, enColModelScenarioScreen1024>
	{
		public CSModelScenarioScreen1024() : base(false, "Scenario_ID", "Screen_ID")
		{
			// Same order as the values each lookup passes.
			ForeignKeys = new[] { "Scenario_ID", "Screen_ID" };
			Parents.Add(("Screen", "Screen_ID", new CSModelScreen1024()));
		}

		public CEModelScenarioScreen1024 GetByPrimaryKey(int authUserID, int Scenario_ID, int Screen_ID, bool Deep_Load)
		{
			// Both ids are needed, in the order given to the constructor.
			return Load(new object[] { Scenario_ID, Screen_ID }, Deep_Load, null);
		}

		public CEModelScenarioScreen1024s GetByForeignKey(int authUserID, int Scenario_ID, int Screen_ID)
		{
			// Screen_ID -1 lists every screen of a scenario, as ModelScenarioGetByForeignKey uses
			// it; Find does not deep-load, so Screen stays null.
			return Find(new object[] { Scenario_ID, Screen_ID }, null, null, true, 0, 1);
		}

		public CEModelScenarioScreen1024s GetByForeignKey(int authUserID, int Scenario_ID, int Screen_ID, enColModelScenarioScreen1024 SortColumn, bool SortAscending, int PageSize, int PageNum)
		{
			return Find(new object[] { Scenario_ID, Screen_ID }, null, SortColumn, SortAscending, PageSize, PageNum);
		}

		public CEModelScenarioScreen1024s GetSearchByForeignKey(int authUserID, int Scenario_ID, int Screen_ID, string Keyword, int PageSize, int PageNum, enColModelScenarioScreen1024 SortColumn, bool SortAscending)
		{
			return Find(new object[] { Scenario_ID, Screen_ID }, Keyword, SortColumn, SortAscending, PageSize, PageNum);
		}
	}
}
