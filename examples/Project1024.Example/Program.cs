// Does the web host's part: points the store at a file, signs a user in and calls the clients.
using System;
using Base.Business.Entities;
using Project1024.Business.Entities;
using Project1024.Service.Client;
using Welravia.Web.Framework;
using Welravia.Web.Utils;

// Comes first so every save and read below uses example.db.
Environment.SetEnvironmentVariable("PROJECT1024_DB", "Data Source=example.db");
CUtils.SignedIn = new CUser { AuthUserID = 1 };
var settings = new CEAppSettings();

var currency = CSCCurrency1024.Instance().Save(settings, new CECurrency1024 { Name = "Euro" }, "example");
var country = CSCCountry1024.Instance().Save(settings, new CECountry1024 { Name = "Belgium", Currency_ID = currency.Currency_ID }, "example");
// True deep-loads the country, filling loaded.Currency from Currency_ID; Language stays null, as
// Language_ID is unset.
var loaded = CSCCountry1024.Instance().GetByPrimaryKey(country.Country_ID, true);
Console.WriteLine($"Country {loaded.Country_ID}: {loaded.Name}, paid in {loaded.Currency.Name}");

// ScenarioID 0 asks for a new number; CountryID must be above 0 for the detail row to pass
// validation.
var scenario = new CModelScenario1024 { ModelID = "methane", Name = "Base case", CountryID = country.Country_ID };
CSCProject1024.Instance().ModelScenarioSave(settings, scenario, "example", false);
// The -1 values leave ShareTypeID, IsDefault and CountryID unfiltered; UserID 1 with 0 for shared
// lists only user 1's own methane scenarios.
foreach (CModelScenario1024 row in CSCProject1024.Instance().ModelScenarioGetByForeignKey(-1, 1, -1, "methane", 0, -1, enColModelScenario1024.ScenarioID, true, 0, 1))
{
	Console.WriteLine($"Scenario {row.ScenarioID}: {row.Name} in country {row.CountryID}");
}
