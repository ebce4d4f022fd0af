/*
 * Tests the user detail data access class against a database seeded with one role and three users.
 * It saves lookup rows and three details whose optional fields differ. The test then checks an
 * update, the joined lookup names, the foreign key filters, search, paging and deletion.
 */
using System;
using System.Linq;
using Project1024.Business.Entities;
using Project1024.Data.DataAccess;
using Xunit;

public class UserDetailTests
{
    public UserDetailTests()
    {
        Database.Clear();
        // Every user detail needs an existing user row, so three users are inserted for the
        // details to point at.
        Database.Run("INSERT INTO UserRole VALUES (1, 'Administrator'); INSERT INTO `User` (User_ID, UserRole_ID, Username, Email) VALUES"
            + " (1, 1, 'ada', 'ada@mail.example'), (2, 1, 'bob', 'bob@mail.example'), (3, 1, 'cy', 'cy@mail.example')");
    }

    [Fact]
    public void KeepsUserDetails()
    {
        var statuses = new CDAAccountStatus1024();
        statuses.Save(1, new CEAccountStatus1024 { AccountStatusID = 1, Name = "Active", DisplayOrder = 1 }, null);
        statuses.Save(1, new CEAccountStatus1024 { AccountStatusID = 2, Name = "Locked", DisplayOrder = 2 }, null);
        new CDALanguage1024().Save(1, new CELanguage1024 { LanguageID = 1, Name = "English", Code = "en", DisplayOrder = 1 }, null);
        int pound = new CDACurrency1024().Save(1, new CECurrency1024 { Name = "Pound" }, null).CurrencyID;
        int britain = new CDACountry1024().Save(1, new CECountry1024 { Name = "Britain", CurrencyID = pound }, null).CountryID;

        var userDetails = new CDAUserDetail1024();
        // The three details differ on purpose: only ada has a language and the email flag, bob has
        // no country, and cy alone has status 2.
        CEUserDetail1024 ada = userDetails.Save(1, new CEUserDetail1024 { UserID = 1, AccountStatusID = 1, CountryID = britain, LanguageID = 1, OrganizationName = "Analytical Engines", IsReceiveEmailRequest = true }, null);
        CEUserDetail1024 bob = userDetails.Save(1, new CEUserDetail1024 { UserID = 2, AccountStatusID = 1, OrganizationName = "Builders" }, null);
        CEUserDetail1024 cy = userDetails.Save(1, new CEUserDetail1024 { UserID = 3, AccountStatusID = 2, CountryID = britain }, null);

        bob.LastActivated = new DateTime(2026, 3, 4, 5, 6, 7);
        bob.VerificationCode = "X7";
        // The first argument of 2 is expected to be stored as UpdatedBy, and this second save
        // raises TransactionID to 2.
        userDetails.Save(2, bob, null);
        CEUserDetail1024 read = userDetails.GetByPrimaryKey(1, 2);
        Assert.Equal((bob.LastActivated, "X7", 2, 2), (read.LastActivated, read.VerificationCode, read.TransactionID, read.UpdatedBy));
        read = userDetails.GetByPrimaryKey(1, 1);
        // The ...IDName fields are expected to carry the names of the linked status, country and
        // language rows.
        Assert.Equal(("Active", "Britain", "English", true), (read.AccountStatusIDName, read.CountryIDName, read.LanguageIDName, read.IsReceiveEmailRequest));

        // Status 1 matches ada and bob. Sorting OrganizationName descending ranks "Builders" above
        // "Analytical Engines", so page 1 of size 1 holds bob while NumItems totals 2.
        CEUserDetail1024s active = userDetails.GetByForeignKey(1, 0, 1, null, null, enColUserDetail1024.OrganizationName, false, 1, 1);
        Assert.Equal(new[] { 2 }, active.Select(u => u.UserID));
        Assert.Equal(2, active.NumItems);
        Assert.Equal(new[] { 1, 3 }, userDetails.GetByForeignKey(1, 0, null, britain, null, enColUserDetail1024.UserID, true, 0, 0).Select(u => u.UserID));
        Assert.Equal(new[] { 1 }, userDetails.GetByForeignKey(1, 0, null, null, 1, enColUserDetail1024.UserID, true, 0, 0).Select(u => u.UserID));
        // A non-zero second argument narrows the result to that user ID.
        Assert.Equal(new[] { 3 }, userDetails.GetByForeignKey(1, 3, null, null, null, enColUserDetail1024.UserID, true, 0, 0).Select(u => u.UserID));
        Assert.Equal(new[] { 2 }, userDetails.GetSearch(1, "build", 0, 0).Select(u => u.UserID));
        // Status 2 with Britain and empty search text leaves only cy.
        Assert.Equal(new[] { 3 }, userDetails.GetSearchByForeignKey(1, 0, 2, britain, null, "", 0, 0, enColUserDetail1024.UserID, true).Select(u => u.UserID));
        // The top-N search with empty text is capped at 2 of the 3 details.
        Assert.Equal(2, userDetails.GetSearchTop(1, "", 2).Count);

        // Details are deleted both singly and as a collection, and afterwards none remain.
        userDetails.Delete(1, cy, null);
        userDetails.Delete(1, new CEUserDetail1024s { ada, bob }, null);
        Assert.Empty(userDetails.GetAll(1));
    }
}
