/*
 * Checks the project client's model scenario calls (save with detail and screens, the default
 * flag, offline sync and filtered listing) and its user list. Each test keeps its rows apart with
 * a model ID of its own, because the store file is shared and never cleared.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Base.Business.Entities;
using Project1024.Business.Entities;
using Project1024.Service.Client;
using Welravia.Web.Utils;
using Xunit;

namespace Project1024.Tests
{
	public class ProjectClientTests
	{
		readonly CEAppSettings _settings = new CEAppSettings();

		/// <summary>
		/// Saves with country 44 because country 0 is refused; a user ID of 0 is expected to be
		/// stored as the signed-in user.
		/// </summary>
		CModelScenario1024 Save(string modelID, string name, int userID = 0, int shareTypeID = 0, params int[] screens)
		{
			var scenario = new CModelScenario1024 { ModelID = modelID, Name = name, UserID = userID, ShareTypeID = shareTypeID, CountryID = 44 };
			scenario.Screens.AddRange(screens.Select(s => new CEModelScenarioScreen1024 { Screen_ID = s }));
			return CSCProject1024.Instance().ModelScenarioSave(_settings, scenario, "test", true);
		}

		/// <summary>
		/// Lists a model's scenarios by ScenarioID ascending, so in save order. Page size 0 returns
		/// all rows, and -1 leaves the other filters open.
		/// </summary>
		CModelScenario1024s Get(string modelID, int userID = CTestSession.UserID, int shared = 0)
		{
			return CSCProject1024.Instance().ModelScenarioGetByForeignKey(-1, userID, -1, modelID, shared, -1, enColModelScenario1024.ScenarioID, true, 0, 1);
		}

		[Fact]
		public void ModelScenarioSaveWritesDetailAndExactlyItsScreens()
		{
			// Resaving without screen 1 should drop that screen's row, leaving only screen 2,
			// while the detail keeps country 44.
			var scenario = Save("save", "First", 0, 0, 1, 2);
			scenario.Screens.RemoveAt(0);
			CSCProject1024.Instance().ModelScenarioSave(_settings, scenario, "test", true);
			var loaded = Assert.Single(Get("save"));
			Assert.Equal((CTestSession.UserID, 44), (loaded.UserID, loaded.CountryID));
			Assert.Equal(2, Assert.Single(loaded.Screens).Screen_ID);
		}

		[Fact]
		public void ModelScenarioSaveRefusesCountryZeroAndLeavesNoRow()
		{
			var scenario = new CModelScenario1024 { ModelID = "refused", Name = "No country" };
			// CountryID is 0, so the save should throw and leave no scenario row behind.
			Assert.Throws<ValidationException>(() => CSCProject1024.Instance().ModelScenarioSave(_settings, scenario, "test", false));
			Assert.Empty(Get("refused"));
		}

		[Fact]
		public void SetDefaultModelScenarioSetsItOrFindsNone()
		{
			var scenario = Save("default", "Only");
			Assert.True(((CModelScenario1024)CSCProject1024.Instance().SetDefaultModelScenario(_settings, scenario.ScenarioID, true, "test")).IsDefault);
			// An unknown ID gives null rather than an exception.
			Assert.Null(CSCProject1024.Instance().SetDefaultModelScenario(_settings, 99999, true, "test"));
		}

		[Fact]
		public void SettingADefaultClearsTheOtherOne()
		{
			var first = Save("defaults", "First");
			var second = Save("defaults", "Second");
			// Setting the second scenario as default should clear the first, since both belong to
			// the same user and model.
			CSCProject1024.Instance().SetDefaultModelScenario(_settings, first.ScenarioID, true, "test");
			CSCProject1024.Instance().SetDefaultModelScenario(_settings, second.ScenarioID, true, "test");
			Assert.Equal(new[] { false, true }, Get("defaults").Select(s => s.IsDefault));
		}

		[Fact]
		public void SyncDeletesAndSavesInOneGo()
		{
			var gone = Save("sync", "Gone", 0, 0, 3);
			// One new scenario is saved and gone is deleted in the same call; gone's screen and
			// detail rows must be removed with it.
			var saved = CSCProject1024.Instance().SyncOfflineModelScenarios(_settings, new CEModelScenarios { new CEModelScenario { ModelID = "sync", Name = "New" } },
				new CEModelScenarios { gone }, false);
			Assert.Equal(saved.Single().ScenarioID, Get("sync").Single().ScenarioID);
			Assert.Empty(CSCModelScenarioScreen1024.Instance().GetByForeignKey(gone.ScenarioID, -1));
			Assert.Null(CSCModelScenarioDetail1024.Instance().GetByPrimaryKey(gone.ScenarioID));
		}

		[Fact]
		public void ModelScenarioGetByForeignKeySortsAndPages()
		{
			foreach (var name in new[] { "B", "C", "A" })
			{
				Save("sorted", name);
			}
			// The upper-case "SORTED" still matches the model ID. By Name descending the order is
			// C, B, A, so with two per page, page 1 is C then B.
			var page = CSCProject1024.Instance().ModelScenarioGetByForeignKey(-1, CTestSession.UserID, -1, "SORTED", 0, 44, enColModelScenario1024.Name, false, 2, 1);
			Assert.Equal(new[] { "C", "B" }, page.Select(s => s.Name));
		}

		[Fact]
		public void SharedScenariosShowOnlyWhenAskedAndPrivateOnesNever()
		{
			// Scenarios of user 99 appear only when the shared argument is 1, and then only the
			// one with ShareTypeID 1.
			Save("shared", "Mine");
			Save("shared", "Theirs shared", 99, 1);
			Save("shared", "Theirs private", 99, 0);
			Assert.Equal(new[] { "Mine" }, Get("shared").Select(s => s.Name));
			Assert.Equal(new[] { "Mine", "Theirs shared" }, Get("shared", CTestSession.UserID, 1).Select(s => s.Name));
		}

		[Fact]
		public void UserGetByForeignKeyFilterNamesCountryAndStatus()
		{
			// Ada's deep save also creates her country and its currency, and the listing returns
			// those names. Passed second, "ADA" should match only Ada, equal ignoring case. Passed
			// fifth, it also matches Adam.
			var status = CSCAccountStatus1024.Instance().Save(_settings, new CEAccountStatus1024 { Name = "Active" }, "test");
			var user = new CEUserDetail1024 { User_ID = 601, Username = "Ada", Email = "ada@example.org", AccountStatus_ID = status.AccountStatus_ID,
				Country = new CECountry1024 { Name = "Wales", Currency = new CECurrency1024 { Name = "Pound" } } };
			CSCUserDetail1024.Instance().Save(_settings, user, "test", true);
			CSCUserDetail1024.Instance().Save(_settings, new CEUserDetail1024 { User_ID = 602, Username = "Adam", Email = "adam@example.org" }, "test");
			var found = Assert.Single(CSCProject1024.Instance().UserGetByForeignKeyFilter(-1, "ADA", "", -1, "example", -1, -1, enColCUserItem1024.User_ID, true, 0, 1));
			Assert.Equal(("Wales", "Active"), (found.CountryName, found.AccountStatusName));
			Assert.Equal(2, CSCProject1024.Instance().UserGetByForeignKeyFilter(-1, "", "", -1, "ADA", -1, -1, enColCUserItem1024.User_ID, true, 0, 1).Count);
		}
	}
}
