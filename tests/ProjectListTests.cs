/*
 * Tests the project-level listing queries for users and model scenarios against a seeded database.
 * The constructor inserts roles and users with SQL and adds user details for users 1, 2 and 4
 * only. The Users and Scenarios helpers pass neutral values: -1 for three-state flags and 0 or
 * empty for ID and text filters. They sort by ID, so each assertion changes only one filter.
 */
using System.Linq;
using Project1024.Business.Entities;
using Project1024.Data.DataAccess;
using Xunit;

public class ProjectListTests
{
    private readonly CDAProject1024 project = new CDAProject1024();
    /// <summary>
    /// The country IDs are generated by Save, so they are kept here for use as filter values and
    /// expected values.
    /// </summary>
    private readonly int britain, france;

    public ProjectListTests()
    {
        Database.Clear();
        // Bob (user 2) is the only deleted user and the only one with the request-access flag set.
        // Cy (user 3) is the only Administrator and gets no detail row.
        Database.Run("INSERT INTO UserRole VALUES (1, 'Administrator'), (2, 'Analyst'); INSERT INTO `User` (User_ID, UserRole_ID, Username, Email, Is_Deleted, Is_Request_Access_Email) VALUES"
            + " (1, 2, 'ada', 'ada@mail.example', 0, 0), (2, 2, 'bob', 'bob@mail.example', 1, 1), (3, 1, 'cy', 'cy@mail.example', 0, 0), (4, 2, 'dan', 'dan@mail.example', 0, 0)");
        var statuses = new CDAAccountStatus1024();
        statuses.Save(1, new CEAccountStatus1024 { AccountStatusID = 1, Name = "Active", DisplayOrder = 1 }, null);
        statuses.Save(1, new CEAccountStatus1024 { AccountStatusID = 2, Name = "Locked", DisplayOrder = 2 }, null);
        int euro = new CDACurrency1024().Save(1, new CECurrency1024 { Name = "Euro" }, null).CurrencyID;
        britain = new CDACountry1024().Save(1, new CECountry1024 { Name = "Britain", CurrencyID = euro }, null).CountryID;
        france = new CDACountry1024().Save(1, new CECountry1024 { Name = "France", CurrencyID = euro }, null).CountryID;
        var userDetails = new CDAUserDetail1024();
        userDetails.Save(1, new CEUserDetail1024 { UserID = 1, AccountStatusID = 1, CountryID = britain, OrganizationName = "Analytical Engines" }, null);
        userDetails.Save(1, new CEUserDetail1024 { UserID = 2, AccountStatusID = 2, CountryID = france, OrganizationName = "Builders" }, null);
        userDetails.Save(1, new CEUserDetail1024 { UserID = 4, AccountStatusID = 1, CountryID = britain, OrganizationName = "Data Co" }, null);
    }

    /// <summary>
    /// A flag of -1 or an ID of 0 or an empty string leaves that filter off. Paging arguments of 0,
    /// 0 return all rows.
    /// </summary>
    private int[] Users(int isDeleted = -1, string username = "", string email = "", int isRequestAccessEmail = -1, string search = "", int countryID = 0, int accountStatusID = 0)
    {
        return project.UserGetByForeignKeyFilter(1, isDeleted, username, email, isRequestAccessEmail, search, countryID, accountStatusID, enColCUserItem1024.UserID, true, 0, 0)
            .Select(u => u.UserID).ToArray();
    }

    [Fact]
    public void ListsUsersForAdministration()
    {
        // Non-deleted British users are ada and dan. Sorting by Username descending puts dan
        // first, and with page size 1 and page 1 only dan is returned. NumItems still reports the
        // full total of 2.
        CUserItem1024s page = project.UserGetByForeignKeyFilter(1, 0, "", "", -1, "", britain, 0, enColCUserItem1024.Username, false, 1, 1);
        Assert.Equal(2, page.NumItems);
        CUserItem1024 dan = page.Single();
        Assert.Equal((4, "dan", "dan@mail.example", false), (dan.UserID, dan.Username, dan.Email, dan.IsDeleted));
        Assert.Equal((2, "Analyst", 1, "Active", "Data Co", "Britain"), (dan.UserRoleID, dan.UserRoleName, dan.UserAccountStatusID, dan.UserAccountStatusName, dan.Organization, dan.Country));
        // Null text filters are expected to act like empty ones. Page 2 of size 1 holds ada.
        Assert.Equal(new[] { "ada" }, project.UserGetByForeignKeyFilter(1, 0, null, null, -1, null, britain, 0, enColCUserItem1024.Username, false, 1, 2).Select(u => u.Username));
    }

    [Fact]
    public void FiltersUsers()
    {
        Assert.Equal(new[] { 1, 2, 3, 4 }, Users());
        Assert.Equal(new[] { 2 }, Users(isDeleted: 1));
        Assert.Equal(new[] { 1, 3, 4 }, Users(isRequestAccessEmail: 0));
        Assert.Equal(new[] { 3 }, Users(username: "cy"));
        Assert.Equal(new[] { 2 }, Users(email: "bob@mail.example"));
        Assert.Equal(new[] { 2 }, Users(countryID: france));
        Assert.Equal(new[] { 1, 4 }, Users(accountStatusID: 1));
        // The free-text search is expected to match the organization name regardless of case
        // ("engines" finds "Analytical Engines"), and the next search matches part of an email.
        Assert.Equal(new[] { 1 }, Users(search: "engines"));
        Assert.Equal(new[] { 4 }, Users(search: "dan@"));
        // Cy has no detail row yet is still listed. The role name is filled, while the status,
        // organization and country come back null.
        CUserItem1024 cy = project.UserGetByForeignKeyFilter(1, -1, "cy", "", -1, "", 0, 0, enColCUserItem1024.UserID, true, 0, 0).Single();
        Assert.Equal(("Administrator", null, null, null), (cy.UserRoleName, cy.UserAccountStatusID, cy.Organization, cy.Country));
        // Sorting by Country descending gives France (bob) first, then the two British users, with
        // cy and no country last.
        Assert.Equal(new[] { 2, 1, 4, 3 }, project.UserGetByForeignKeyFilter(1, -1, "", "", -1, "", 0, 0, enColCUserItem1024.Country, false, 0, 0).Select(u => u.UserID));
    }

    private int[] Scenarios(int shareTypeID = 0, int userID = 0, int isDefault = -1, string modelID = "", int isUserViewSharedScenarios = 0, int countryID = 0)
    {
        return project.ModelScenarioGetByForeignKey(1, shareTypeID, userID, isDefault, modelID, isUserViewSharedScenarios, countryID, enColModelScenario1024.ScenarioID, true, 0, 0)
            .Select(s => s.ScenarioID).ToArray();
    }

    /// <summary>
    /// Scenario 6 belongs to user 1 and model M1 but gets no detail row, and the tests expect it
    /// never to be listed. Share type 2 marks the scenarios that are shared.
    /// </summary>
    private void AddScenarios()
    {
        Database.Run("INSERT INTO ModelScenario (Scenario_ID, Name, User_ID, Model_ID, Share_Type_ID) VALUES (1, 'Base', 1, 'M1', 1), (2, 'Growth', 1, 'M1', 2),"
            + " (3, 'Shared', 4, 'M1', 2), (4, 'Private', 4, 'M1', 1), (5, 'Other model', 4, 'M2', 2), (6, 'No detail', 1, 'M1', 1)");
        var details = new CDAModelScenarioDetail1024();
        // Only scenario 2 is French and only scenario 1 is the default, so the country and default
        // filters each pick out a single scenario.
        foreach (int scenario in new[] { 1, 2, 3, 4, 5 })
            details.Save(1, new CEModelScenarioDetail1024 { ScenarioID = scenario, CountryID = scenario == 2 ? france : britain, IsDefault = scenario == 1 }, null);
    }

    [Fact]
    public void ListsModelScenarios()
    {
        AddScenarios();
        // For user 1 on model M1 with shared scenarios included, the matches are Base and Growth
        // (owned) plus Shared (user 4, share type 2), so the total is 3. Sorted by name with page
        // size 2, page 1 holds Base and Growth.
        CModelScenario1024s page = project.ModelScenarioGetByForeignKey(1, 0, 1, -1, "M1", 1, 0, enColModelScenario1024.Name, true, 2, 1);
        Assert.Equal(3, page.NumItems);
        Assert.Equal(new[] { "Base", "Growth" }, page.Select(s => s.Name));
        CModelScenario1024 growth = page[1];
        Assert.Equal((2, 1, "M1", 2), (growth.ScenarioID, growth.UserID, growth.ModelID, growth.ShareTypeID));
        Assert.Equal((france, "France", false), (growth.ScenarioCountryID, growth.ScenarioCountry, growth.DetailIsDefault));
        // Page 2 of size 2 holds the one remaining match.
        Assert.Equal(new[] { "Shared" }, project.ModelScenarioGetByForeignKey(1, 0, 1, -1, "M1", 1, 0, enColModelScenario1024.Name, true, 2, 2).Select(s => s.Name));
    }

    [Fact]
    public void FiltersModelScenarios()
    {
        AddScenarios();
        Assert.Equal(new[] { 1, 2, 3, 4, 5 }, Scenarios());
        Assert.Equal(new[] { 1, 2 }, Scenarios(userID: 1));
        // Including shared scenarios adds other users' share type 2 scenarios, here 3 and 5.
        // Scenario 5 appears because no model filter is set.
        Assert.Equal(new[] { 1, 2, 3, 5 }, Scenarios(userID: 1, isUserViewSharedScenarios: 1));
        Assert.Equal(new[] { 2, 3, 5 }, Scenarios(shareTypeID: 2));
        Assert.Equal(new[] { 5 }, Scenarios(modelID: "M2"));
        Assert.Equal(new[] { 2 }, Scenarios(countryID: france));
        Assert.Equal(new[] { 1 }, Scenarios(isDefault: 1));
        // An isDefault of 0 selects only the non-default scenarios.
        Assert.Equal(new[] { 2, 3, 4, 5 }, Scenarios(isDefault: 0));
        // Sorting by country descending puts French scenario 2 first, and the British scenarios
        // are expected to follow in ID order.
        Assert.Equal(new[] { 2, 1, 3, 4, 5 }, project.ModelScenarioGetByForeignKey(1, 0, 0, -1, "", 0, 0, enColModelScenario1024.ScenarioCountry, false, 0, 0).Select(s => s.ScenarioID));
    }
}
