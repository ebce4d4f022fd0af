/*
 * Tests the links between a Base model scenario and a model screen, keyed by the pair of scenario
 * and screen IDs and carrying the IsBurdenPoint and IsImpactPoint flags. The constructor inserts a
 * Base user and two scenarios with plain SQL, then saves screens 10 and 20 through their own data
 * access. Reads, lists and deletes are then checked by the key pairs they give.
 */
using System.Linq;
using Project1024.Business.Entities;
using Project1024.Data.DataAccess;
using Xunit;

public class ModelScenarioScreenTests
{
    private readonly CDAModelScenarioScreen1024 links = new CDAModelScenarioScreen1024();

    public ModelScenarioScreenTests()
    {
        Database.Clear();
        Database.Run("INSERT INTO UserRole VALUES (1, 'Administrator'); INSERT INTO `User` (User_ID, UserRole_ID, Username, Email) VALUES (1, 1, 'admin', 'admin@mail.example');"
            + "INSERT INTO ModelScenario (Scenario_ID, Name, User_ID, Model_ID) VALUES (1, 'Base case', 1, 'M1'), (2, 'High growth', 1, 'M1')");
        var screens = new CDAModelScreen1024();
        screens.Save(1, new CEModelScreen1024 { ScreenID = 10, Name = "Costs", LanguageKey = "costs", DisplayOrder = 1 }, null);
        screens.Save(1, new CEModelScreen1024 { ScreenID = 20, Name = "Impact", LanguageKey = "impact", DisplayOrder = 2 }, null);
    }

    private CEModelScenarioScreen1024 Save(int scenario, int screen, bool burden)
    {
        return links.Save(1, new CEModelScenarioScreen1024 { ScenarioID = scenario, ScreenID = screen, IsBurdenPoint = burden }, null);
    }

    private static string[] Keys(CEModelScenarioScreen1024s list)
    {
        // Writes each link as "scenario/screen", so lists compare as plain string arrays.
        return list.Select(l => l.ScenarioID + "/" + l.ScreenID).ToArray();
    }

    [Fact]
    public void KeepsModelScenarioScreens()
    {
        CEModelScenarioScreen1024 baseCosts = Save(1, 10, true), baseImpact = Save(1, 20, false), growthCosts = Save(2, 10, false);

        baseImpact.IsImpactPoint = true;
        links.Save(1, baseImpact, null);
        CEModelScenarioScreen1024 read = links.GetByPrimaryKey(1, 1, 20);
        // Saving with IsImpactPoint true left IsBurdenPoint false and raised TransactionID to 2.
        Assert.Equal(("Base case", "Impact", false, true, 2), (read.ScenarioIDName, read.ScreenIDName, read.IsBurdenPoint, read.IsImpactPoint, read.TransactionID));
        Assert.True(links.GetByPrimaryKey(1, 1, 10).IsBurdenPoint);
        // Scenario 2 has no link to screen 20, so the read gives null.
        Assert.Null(links.GetByPrimaryKey(1, 2, 20));

        // Scenario 1 with screen 0, which does not filter, sorted by ScreenID descending puts 20
        // before 10.
        CEModelScenarioScreen1024s byScenario = links.GetByForeignKey(1, 1, 0, enColModelScenarioScreen1024.ScreenID, false, 0, 0);
        Assert.Equal(new[] { "1/20", "1/10" }, Keys(byScenario));
        Assert.Equal(2, byScenario.NumItems);
        // Screen 10 alone matches across both scenarios.
        Assert.Equal(new[] { "1/10", "2/10" }, Keys(links.GetByForeignKey(1, 0, 10, enColModelScenarioScreen1024.ScenarioID, true, 0, 0)));
        // "growth" matches the scenario name High growth.
        Assert.Equal(new[] { "2/10" }, Keys(links.GetSearch(1, "growth", 0, 0)));
        // Within scenario 1, "imp" matches the screen named Impact.
        Assert.Equal(new[] { "1/20" }, Keys(links.GetSearchByForeignKey(1, 1, 0, "imp", 0, 0, enColModelScenarioScreen1024.ScreenID, true)));
        Assert.Equal(new[] { "1/10", "1/20" }, Keys(links.GetSearchTop(1, "", 2)));

        links.Delete(1, baseCosts, null);
        // After 1/10 is deleted, the other two links remain in key order.
        Assert.Equal(new[] { "1/20", "2/10" }, Keys(links.GetAll(1)));
        links.Delete(1, new CEModelScenarioScreen1024s { baseImpact, growthCosts }, null);
        Assert.Empty(links.GetAll(1));
    }
}
