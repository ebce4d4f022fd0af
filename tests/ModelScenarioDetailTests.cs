/*
 * Tests the detail rows that link a Base model scenario to a country, keyed by ScenarioID. The
 * constructor inserts Base user and scenario rows with plain SQL, then saves one currency and two
 * countries. In foreign-key lists, a scenario or country of 0 means any, and the IsDefault filter
 * takes 1 or 0, or -1 for either.
 */
using System.Linq;
using Project1024.Business.Entities;
using Project1024.Data.DataAccess;
using Xunit;

public class ModelScenarioDetailTests
{
    private readonly CDAModelScenarioDetail1024 details = new CDAModelScenarioDetail1024();
    private readonly int france, spain;

    public ModelScenarioDetailTests()
    {
        Database.Clear();
        // The scenarios belong to user 1, whose role row must exist first; scenario 3 has model
        // M2.
        Database.Run("INSERT INTO UserRole VALUES (1, 'Administrator'); INSERT INTO `User` (User_ID, UserRole_ID, Username, Email) VALUES (1, 1, 'admin', 'admin@mail.example');"
            + "INSERT INTO ModelScenario (Scenario_ID, Name, User_ID, Model_ID) VALUES (1, 'Base case', 1, 'M1'), (2, 'High growth', 1, 'M1'), (3, 'Low', 1, 'M2')");
        int euro = new CDACurrency1024().Save(1, new CECurrency1024 { Name = "Euro" }, null).CurrencyID;
        france = new CDACountry1024().Save(1, new CECountry1024 { Name = "France", CurrencyID = euro }, null).CountryID;
        spain = new CDACountry1024().Save(1, new CECountry1024 { Name = "Spain", CurrencyID = euro }, null).CountryID;
    }

    /// <summary>
    /// ScenarioID identifies a detail row, so the lists are compared by it.
    /// </summary>
    private int[] IDs(CEModelScenarioDetail1024s list)
    {
        return list.Select(d => d.ScenarioID).ToArray();
    }

    [Fact]
    public void KeepsModelScenarioDetails()
    {
        CEModelScenarioDetail1024 baseCase = details.Save(1, new CEModelScenarioDetail1024 { ScenarioID = 1, CountryID = france, IsDefault = true }, null);
        CEModelScenarioDetail1024 growth = details.Save(1, new CEModelScenarioDetail1024 { ScenarioID = 2, CountryID = france }, null);
        CEModelScenarioDetail1024 low = details.Save(1, new CEModelScenarioDetail1024 { ScenarioID = 3, CountryID = france }, null);

        growth.CountryID = spain;
        details.Save(1, growth, null);
        CEModelScenarioDetail1024 read = details.GetByPrimaryKey(1, 2);
        // ScenarioIDName is the Base scenario's Name, and CountryIDName is the country's name.
        Assert.Equal(("High growth", "Spain", false, 2), (read.ScenarioIDName, read.CountryIDName, read.IsDefault, read.TransactionID));

        // Growth has moved to Spain, so France keeps scenarios 1 and 3, sorted descending.
        CEModelScenarioDetail1024s byCountry = details.GetByForeignKey(1, 0, france, -1, enColModelScenarioDetail1024.ScenarioID, false, 0, 0);
        Assert.Equal(new[] { 3, 1 }, IDs(byCountry));
        Assert.Equal(2, byCountry.NumItems);
        Assert.Equal(new[] { 2 }, IDs(details.GetByForeignKey(1, 2, 0, -1, enColModelScenarioDetail1024.ScenarioID, true, 0, 0)));
        Assert.Equal(new[] { 2 }, IDs(details.GetSearch(1, "growth", 0, 0)));
        // "fra" matches the country France, so scenarios 1 and 3 are found although neither
        // scenario name contains it.
        Assert.Equal(new[] { 1, 3 }, IDs(details.GetSearchByForeignKey(1, 0, 0, -1, "fra", 0, 0, enColModelScenarioDetail1024.ScenarioID, true)));
        // With empty text and top 1, the assert expects the lowest ScenarioID.
        Assert.Equal(new[] { 1 }, IDs(details.GetSearchTop(1, "", 1)));
        Assert.Equal(3, details.GetAll(1).Count);

        details.Delete(1, low, null);
        details.Delete(1, new CEModelScenarioDetail1024s { baseCase, growth }, null);
        Assert.Empty(details.GetAll(1));
    }

    [Fact]
    public void IsDefaultFilterTakesMinusOneForAny()
    {
        details.Save(1, new CEModelScenarioDetail1024 { ScenarioID = 1, CountryID = france, IsDefault = true }, null);
        details.Save(1, new CEModelScenarioDetail1024 { ScenarioID = 2, CountryID = spain }, null);

        // IsDefault 1 keeps only the base case, 0 on the next line keeps only scenario 2, and -1
        // keeps both.
        Assert.Equal(new[] { 1 }, IDs(details.GetByForeignKey(1, 0, 0, 1, enColModelScenarioDetail1024.ScenarioID, true, 0, 0)));
        Assert.Equal(new[] { 2 }, IDs(details.GetSearchByForeignKey(1, 0, 0, 0, "", 0, 0, enColModelScenarioDetail1024.ScenarioID, true)));
        Assert.Equal(new[] { 1, 2 }, IDs(details.GetByForeignKey(1, 0, 0, -1, enColModelScenarioDetail1024.ScenarioID, true, 0, 0)));
    }
}
