/*
 * Checks the generated entity clients against the shared SQLite store file that CTestSession sets
 * up, with each test saving rows and reading them back. Rows are never removed between tests, so
 * each test uses names, keywords and IDs of its own to keep other tests' rows out of its results.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Project1024.Business.Entities;
using Project1024.Service.Client;
using Welravia.Library.Entities;
using Welravia.Web.Utils;
using Xunit;

namespace Project1024.Tests
{
	public class EntityClientTests
	{
		readonly CEAppSettings _settings = new CEAppSettings();

		/// <summary>
		/// Perform ignores the settings and passes the service object and user ID to Body, which a
		/// test may replace between calls.
		/// </summary>
		class CAction : IServiceAction
		{
			public Func<object, int, object> Body;

			public object Perform(object service, int authUserID, CEAppSettings appSettings)
			{
				return Body(service, authUserID);
			}
		}

		[Fact]
		public void CurrencySearchSortsAndPages()
		{
			// Sorted by Name descending (Pound, Krone, Dollar) with two per page, page 1 should
			// hold Pound and Krone and page 2 only Dollar.
			foreach (var name in new[] { "Pound Sort", "Dollar Sort", "Krone Sort" })
			{
				CSCCurrency1024.Instance().Save(_settings, new CECurrency1024 { Name = name }, "test");
			}
			var page1 = CSCCurrency1024.Instance().GetSearchByForeignKey("sort", 2, 1, enColCurrency1024.Name, false);
			var page2 = CSCCurrency1024.Instance().GetSearchByForeignKey("sort", 2, 2, enColCurrency1024.Name, false);
			Assert.Equal(new[] { "Pound Sort", "Krone Sort", "Dollar Sort" }, page1.Concat(page2).Select(c => c.Name));
		}

		[Fact]
		public void LanguageKeywordIgnoresCase()
		{
			// Both names contain "swahili" ignoring case, but only Kiswahili contains "kiswa", so
			// the upper-case keyword tests case-insensitive matching.
			var swahili = CSCLanguage1024.Instance().Save(_settings, new CELanguage1024 { Name = "Kiswahili" }, "test");
			CSCLanguage1024.Instance().Save(_settings, new CELanguage1024 { Name = "Swahili Coast" }, "test");
			Assert.Equal("Kiswahili", Assert.Single(CSCLanguage1024.Instance().GetSearch("KISWA", 0, 1)).Name);
			Assert.Equal(swahili.Language_ID, Assert.Single(CSCLanguage1024.Instance().GetSearchTop("swahili", 1)).Language_ID);
			Assert.Equal(2, CSCLanguage1024.Instance().GetSearch("swahili", 0, 1).Count);
		}

		[Fact]
		public void AccountStatusRefusesAnInvalidEntity()
		{
			// An empty Name should give one message naming the field, and Save should throw
			// without writing, as the unchanged GetAll count shows.
			var blank = new CEAccountStatus1024 { Name = "" };
			int before = CSCAccountStatus1024.Instance().GetAll().Count;
			Assert.Contains("Name", Assert.Single(CSCAccountStatus1024.Instance().Validate(blank)));
			Assert.Throws<ValidationException>(() => CSCAccountStatus1024.Instance().Save(_settings, blank, "test"));
			Assert.Equal(before, CSCAccountStatus1024.Instance().GetAll().Count);
		}

		[Fact]
		public void CountryDeepLoadsItsParents()
		{
			// Currency is loaded only with the deep flag; Language stays null even then because
			// Japan is saved with no Language_ID.
			var yen = CSCCurrency1024.Instance().Save(_settings, new CECurrency1024 { Name = "Yen" }, "test");
			var japan = CSCCountry1024.Instance().Save(_settings, new CECountry1024 { Name = "Japan", Currency_ID = yen.Currency_ID }, "test");
			Assert.Null(CSCCountry1024.Instance().GetByPrimaryKey(japan.Country_ID).Currency);
			Assert.Equal("Yen", CSCCountry1024.Instance().GetByPrimaryKey(japan.Country_ID, true).Currency.Name);
			Assert.Null(CSCCountry1024.Instance().GetByPrimaryKey(japan.Country_ID, true).Language);
		}

		[Fact]
		public void UserDetailFiltersMatchAnyValueBelowZeroOrNull()
		{
			// Here -1 and null are meant to match every row, as in CStore1024.Filter, so the first
			// call filters on country 61 alone and the second on user 503 alone.
			foreach (var (id, country) in new[] { (501, 61), (502, 61), (503, 62) })
			{
				CSCUserDetail1024.Instance().Save(_settings, new CEUserDetail1024 { User_ID = id, Username = "u" + id, Email = id + "@example.org", Country_ID = country }, "test");
			}
			Assert.Equal(new[] { 501, 502 }, CSCUserDetail1024.Instance().GetByForeignKey(-1, null, 61, null).Select(u => u.User_ID));
			Assert.Equal(503, Assert.Single(CSCUserDetail1024.Instance().GetByForeignKey(503, null, null, null)).User_ID);
		}

		[Fact]
		public void ModelScreenDeepSavesItsParent()
		{
			// The deep save should save the new parent first and set Parent_Screen_ID to its key,
			// which is then read back both ways.
			var child = new CEModelScreen1024 { Name = "Emissions", ParentScreen = new CEModelScreen1024 { Name = "Overview" } };
			CSCModelScreen1024.Instance().Save(_settings, child, "test", true);
			Assert.Equal("Overview", CSCModelScreen1024.Instance().GetByPrimaryKey(child.Parent_Screen_ID.Value).Name);
			Assert.Equal(child.Screen_ID, Assert.Single(CSCModelScreen1024.Instance().GetByForeignKey(child.Parent_Screen_ID)).Screen_ID);
		}

		[Fact]
		public void ModelScenarioScreenUsesBothKeys()
		{
			// Both rows share Scenario_ID 900, so the delete must match on both key parts to leave
			// (900, 2) in place.
			CSCModelScenarioScreen1024.Instance().Save(_settings, new CEModelScenarioScreen1024 { Scenario_ID = 900, Screen_ID = 1 }, "test");
			CSCModelScenarioScreen1024.Instance().Save(_settings, new CEModelScenarioScreen1024 { Scenario_ID = 900, Screen_ID = 2 }, "test");
			CSCModelScenarioScreen1024.Instance().Delete(_settings, CSCModelScenarioScreen1024.Instance().GetByPrimaryKey(900, 1));
			Assert.Null(CSCModelScenarioScreen1024.Instance().GetByPrimaryKey(900, 1));
			Assert.NotNull(CSCModelScenarioScreen1024.Instance().GetByPrimaryKey(900, 2));
		}

		[Fact]
		public void ModelScenarioDetailSaveUpdatesTheRowWithItsKey()
		{
			// The second save reuses Scenario_ID 800, so it should update the one row, leaving
			// country 2 and IsDefault true.
			CSCModelScenarioDetail1024.Instance().Save(_settings, new CEModelScenarioDetail1024 { Scenario_ID = 800, Country_ID = 1 }, "test");
			CSCModelScenarioDetail1024.Instance().Save(_settings, new CEModelScenarioDetail1024 { Scenario_ID = 800, Country_ID = 2, IsDefault = true }, "test");
			Assert.Equal(2, Assert.Single(CSCModelScenarioDetail1024.Instance().GetByForeignKey(800, -1, 1)).Country_ID);
			Assert.Empty(CSCModelScenarioDetail1024.Instance().GetByForeignKey(800, -1, 0));
		}

		[Fact]
		public void PerformActionRunsForTheSignedInUser()
		{
			// Currency_ID comes back as 7 only if Body was handed the business CSCurrency1024 and
			// the signed-in user from CTestSession.
			var action = new CAction { Body = (service, user) => service is Business.Service.CSCurrency1024 ? new CECurrency1024 { Currency_ID = user } : null };
			Assert.Equal(CTestSession.UserID, CSCCurrency1024.Instance().PerformActionSingle(_settings, action).Currency_ID);
			action.Body = (service, user) => new CEntityArrayReturn { new CECurrency1024() };
			Assert.Single(CSCCurrency1024.Instance().PerformActionMultipleCustom(_settings, action));
		}
	}
}
