/*
 * Handles model scenarios and the user list with direct SQL through CStore1024, reusing the
 * generic services for detail and screen rows. A scenario spans its ModelScenario row, its
 * ModelScenarioDetail1024 row and its ModelScenarioScreen1024 rows; saves write the scenario first
 * so the others can take its number, and deletes remove it last. Reads go through the Scenarios
 * and Users subqueries, whose joined columns carry the names the result types use, so filters and
 * sorting can name them. Save methods pass their transaction down so nested saves share it.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Base.Business.Entities;
using Microsoft.Data.Sqlite;
using Project1024.Business.Entities;
using Project1024.Business.Service.Generated;
using Welravia.Web.Utils;

namespace Project1024.Business.Service
{
	public class CSProject1024
	{
		/// <summary>
		/// LEFT JOIN keeps scenarios without a detail row; the aliases match CModelScenario1024's
		/// property names.
		/// </summary>
		const string Scenarios = "(SELECT s.*, d.Country_ID AS CountryID, d.IsDefault AS IsDefault FROM ModelScenario s LEFT JOIN ModelScenarioDetail1024 d ON d.Scenario_ID = s.ScenarioID)";
		const string Users = "(SELECT u.*, c.Name AS CountryName, a.Name AS AccountStatusName FROM UserDetail1024 u"
			+ " LEFT JOIN Country1024 c ON c.Country_ID = u.Country_ID LEFT JOIN AccountStatus1024 a ON a.AccountStatus_ID = u.AccountStatus_ID)";
		readonly CSModelScenarioDetail1024 _details = new CSModelScenarioDetail1024();
		readonly CSModelScenarioScreen1024 _screens = new CSModelScenarioScreen1024();

		// Writes the ModelScenario row (UserID 0 means the signed-in user), numbering a new one.
		static CEModelScenario SaveScenario(int authUserID, CEModelScenario scenario, string saveComment, SqliteTransaction transaction)
		{
			// Example: a scenario with UserID 0 saved by user 4 is stored with UserID 4.
			if (scenario.UserID == 0)
			{
				scenario.UserID = authUserID;
			}
			// ScenarioID 0 goes as null so the store numbers a new row; RETURNING gives that
			// number back as a long.
			scenario.ScenarioID = (int)(long)CStore1024.Execute(transaction, "INSERT OR REPLACE INTO ModelScenario (ScenarioID, ModelID, UserID, ShareTypeID, Name)"
				+ " VALUES (@ScenarioID, @ModelID, @UserID, @ShareTypeID, @Name) RETURNING ScenarioID", new Dictionary<string, object>
				{
					["@ScenarioID"] = scenario.ScenarioID == 0 ? null : scenario.ScenarioID, ["@ModelID"] = scenario.ModelID,
					["@UserID"] = scenario.UserID, ["@ShareTypeID"] = scenario.ShareTypeID, ["@Name"] = scenario.Name
				});
			CStore1024.History(transaction, "ModelScenario", scenario.ScenarioID.ToString(), authUserID, saveComment);
			return scenario;
		}

		// The scenario row and its detail row; with deepSave its screen rows become exactly its Screens.
		public CModelScenario1024 ModelScenarioSave(int authUserID, CEAppSettings appSettings, CModelScenario1024 scenario, string saveComment, bool deepSave, DbTransaction transaction)
		{
			return CStore1024.Run(transaction, tx =>
			{
				SaveScenario(authUserID, scenario, saveComment, tx);
				var detail = new CEModelScenarioDetail1024 { Scenario_ID = scenario.ScenarioID, Country_ID = scenario.CountryID, IsDefault = scenario.IsDefault };
				// A CountryID of 0 makes this throw ValidationException after the scenario row is
				// already written in tx.
				_details.Save(authUserID, appSettings, detail, saveComment, false, tx);
				if (deepSave)
				{
					// Example: stored screens 2 and 5, with Screens holding 5 and 7, leave exactly
					// 5 and 7.
					CStore1024.Execute(tx, "DELETE FROM ModelScenarioScreen1024 WHERE Scenario_ID = @ScenarioID", new Dictionary<string, object> { ["@ScenarioID"] = scenario.ScenarioID });
					foreach (var screen in scenario.Screens)
					{
						screen.Scenario_ID = scenario.ScenarioID;
						_screens.Save(authUserID, appSettings, screen, saveComment, false, tx);
					}
				}
				return scenario;
			});
		}

		// Setting IsDefault clears it on the owner's other scenarios of the same ModelID.
		public CEModelScenario SetDefaultModelScenario(int authUserID, CEAppSettings appSettings, int ScenarioID, bool IsDefault, string saveComment, DbTransaction transaction)
		{
			return CStore1024.Run(transaction, tx =>
			{
				var args = new Dictionary<string, object> { ["@ScenarioID"] = ScenarioID, ["@IsDefault"] = IsDefault };
				// Reads via the Scenarios subquery; an unknown ScenarioID returns null before
				// anything is written.
				CModelScenario1024 Read() => CStore1024.Select<CModelScenario1024, CModelScenario1024s>(tx, Scenarios, " AND ScenarioID = @ScenarioID", args, "ScenarioID", 0, 1).FirstOrDefault();
				if (Read() == null)
				{
					return null;
				}
				// With IsDefault false the first update matches nothing, so only this scenario's
				// flag is cleared. Example: user 4's scenarios 10 (default) and 11 on one model;
				// setting 11 leaves 10 at 0 and 11 at 1.
				CStore1024.Execute(tx, "UPDATE ModelScenarioDetail1024 SET IsDefault = 0 WHERE @IsDefault AND Scenario_ID IN (SELECT o.ScenarioID FROM ModelScenario o"
					+ " JOIN ModelScenario s ON s.ScenarioID = @ScenarioID AND o.UserID = s.UserID AND o.ModelID IS s.ModelID);"
					+ " UPDATE ModelScenarioDetail1024 SET IsDefault = @IsDefault WHERE Scenario_ID = @ScenarioID", args);
				CStore1024.History(tx, "ModelScenarioDetail1024", ScenarioID.ToString(), authUserID, saveComment);
				return (CEModelScenario)Read();
			});
		}

		// In one transaction: deletes each deleted scenario with its detail and screen rows, then saves each updated one.
		public CEModelScenarios SyncOfflineModelScenarios(int authUserID, CEAppSettings appSettings, CEModelScenarios updatedScenarios, CEModelScenarios deletedScenarios, string saveComment, bool deepSave)
		{
			return CStore1024.Run(null, tx =>
			{
				// A null list counts as empty; child rows go before their ModelScenario row.
				foreach (var scenario in deletedScenarios ?? new CEModelScenarios())
				{
					CStore1024.Execute(tx, "DELETE FROM ModelScenarioScreen1024 WHERE Scenario_ID = @ScenarioID; DELETE FROM ModelScenarioDetail1024 WHERE Scenario_ID = @ScenarioID;"
						+ " DELETE FROM ModelScenario WHERE ScenarioID = @ScenarioID", new Dictionary<string, object> { ["@ScenarioID"] = scenario.ScenarioID });
				}
				var saved = new CEModelScenarios();
				// Deletes run first, so a scenario in both lists ends up saved.
				foreach (var scenario in updatedScenarios ?? new CEModelScenarios())
				{
					// Only a CModelScenario1024 saves its detail and screens; a plain
					// CEModelScenario writes just its ModelScenario row.
					saved.Add(scenario is CModelScenario1024 full ? ModelScenarioSave(authUserID, appSettings, full, saveComment, deepSave, tx) : SaveScenario(authUserID, scenario, saveComment, tx));
				}
				return saved;
			});
		}

		// Scenarios with their details and screens; UserID matches the owner, and with IsUserViewSharedScenarios 1 also others' shared (ShareTypeID not 0) scenarios.
		public CModelScenario1024s ModelScenarioGetByForeignKey(int authUserID, int ShareTypeID, int UserID, int IsDefault, string ModelID, int IsUserViewSharedScenarios, int CountryID, enColModelScenario1024 SortColumn, bool SortAscending,
			int PageSize, int PageNum)
		{
			var args = new Dictionary<string, object>();
			string where = CStore1024.Filter(args, new[] { "ShareTypeID", "IsDefault", "ModelID", "CountryID" }, new object[] { ShareTypeID, IsDefault, ModelID, CountryID });
			// A UserID below 0 drops the owner test, and the shared flag with it. Example: UserID
			// 4 with 1 adds anyone's scenarios with ShareTypeID not 0, still under the filters
			// above.
			if (UserID >= 0)
			{
				where += IsUserViewSharedScenarios == 1 ? " AND (UserID = @UserID OR ShareTypeID <> 0)" : " AND UserID = @UserID";
				args["@UserID"] = UserID;
			}
			var scenarios = CStore1024.Select<CModelScenario1024, CModelScenario1024s>(null, Scenarios, where, args, CStore1024.OrderBy(SortColumn.ToString(), SortAscending, "ScenarioID"), PageSize, PageNum);
			foreach (var scenario in scenarios)
			{
				// Screen_ID -1 takes all of a scenario's screens; they are not deep-loaded, so
				// Screen stays null.
				scenario.Screens = _screens.GetByForeignKey(authUserID, scenario.ScenarioID, -1);
			}
			return scenarios;
		}

		// The user list with country and account status names; Username and Email match exactly, Search is contained in either, ignoring case.
		public CUserItem1024s UserGetByForeignKeyFilter(int authUserID, int IsDeleted, string Username, string Email, int IsRequestAccessEmail, string Search, int FilterCountryID, int AccountStatusID, enColCUserItem1024 SortColumn, bool SortAscending,
			int PageSize, int PageNum)
		{
			var args = new Dictionary<string, object>();
			// Example: IsDeleted 0, Search "ann" and the rest -1 or null list undeleted users
			// whose Username or Email contains ann.
			string where = CStore1024.Filter(args, new[] { "IsDeleted", "Username", "Email", "IsRequestAccessEmail", "Country_ID", "AccountStatus_ID" },
				new object[] { IsDeleted, Username, Email, IsRequestAccessEmail, FilterCountryID, AccountStatusID }) + CStore1024.Keyword(args, new[] { "Username", "Email" }, Search);
			// The Users subquery lets CountryName and AccountStatusName serve as sort columns.
			return CStore1024.Select<CUserItem1024, CUserItem1024s>(null, Users, where, args, CStore1024.OrderBy(SortColumn.ToString(), SortAscending, "User_ID"), PageSize, PageNum);
		}
	}
}
