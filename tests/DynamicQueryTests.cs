/*
 * Tests PerformActionMultiple on the country data access, using a query object that supplies its
 * own WHERE clause. The data access sets SelectFrom to its view before the SQL is built, and fills
 * @Auth_User_ID with the calling user, or with the administrator when permission is ignored. A
 * failing query mails the error to the pickup folder and gives an empty list, and a query typed
 * for another entity gives an empty list too.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Project1024.Business.Entities;
using Project1024.Data.DataAccess;
using Welravia.Library.Entities;
using Welravia.Web.Utils;
using Xunit;

/// <summary>The caller's dynamic query: selects from the view that the data-access class names.</summary>
public class WhereQuery<T> : IQueryAction<T>
{
    public string SelectFrom { get; set; }
    public bool IgnoreUserPermission { get; set; }
    public string Where { get; set; }
    public IEnumerable<CSQLParam> Params { get; set; } = new CSQLParam[0];

    public string ToSQL()
    {
        // The SQL is only valid after SelectFrom is set, for example "SELECT * FROM vw_Country1024
        // WHERE Name LIKE @Start ORDER BY Name".
        return "SELECT * FROM " + SelectFrom + " WHERE " + Where + " ORDER BY Name";
    }
}

public class DynamicQueryTests
{
    private readonly CDACountry1024 countries = new CDACountry1024();

    public DynamicQueryTests()
    {
        Database.Clear();
        int euro = new CDACurrency1024().Save(1, new CECurrency1024 { Name = "Euro" }, null).CurrencyID;
        foreach (string name in new[] { "Spain", "Slovenia", "Italy" })
            countries.Save(1, new CECountry1024 { Name = name, CurrencyID = euro }, null);
        // Empties the pickup folder so the error test can expect exactly one mail.
        Directory.CreateDirectory(CUtils.MailPickupFolder);
        foreach (string mail in Directory.GetFiles(CUtils.MailPickupFolder)) File.Delete(mail);
    }

    [Fact]
    public void SelectsFromTheEntityView()
    {
        var query = new WhereQuery<CECountry1024> { Where = "Name LIKE @Start", Params = new[] { new CSQLParam { Name = "@Start", Value = "S%", DBType = SqlDbType.VarChar } } };
        CECountry1024s found = countries.PerformActionMultiple(1, query);
        Assert.Equal("vw_Country1024", query.SelectFrom);
        Assert.Equal(new[] { "Slovenia", "Spain" }, found.Select(c => c.Name));
        // CurrencyIDName comes back from the view, and NumItems equals the two rows found.
        Assert.Equal(("Euro", 2), (found[0].CurrencyIDName, found.NumItems));
    }

    [Fact]
    public void IgnoringUserPermissionQueriesAsTheAdministrator()
    {
        // Role 1 is Administrator and user 5 is its only member, so the administrator lookup gives
        // user 5.
        Database.Run("INSERT INTO UserRole VALUES (1, 'Administrator'), (2, 'Analyst'); INSERT INTO `User` (User_ID, UserRole_ID, Username, Email) VALUES (4, 2, 'ann', 'ann@mail.example'), (5, 1, 'root', 'root@mail.example')");
        countries.Save(5, new CECountry1024 { Name = "Malta", CurrencyID = countries.GetAll(1)[0].CurrencyID }, null);
        var query = new WhereQuery<CECountry1024> { Where = "Updated_By = @Auth_User_ID" };
        // As user 1, @Auth_User_ID is 1, which matches the three countries the constructor saved
        // as user 1.
        Assert.Equal(3, countries.PerformActionMultiple(1, query).Count);
        query.IgnoreUserPermission = true;
        // Ignoring user permission makes @Auth_User_ID the administrator, 5, who saved only Malta.
        Assert.Equal(new[] { "Malta" }, countries.PerformActionMultiple(1, query).Select(c => c.Name));
    }

    [Fact]
    public void FailingQueryMailsTheErrorAndGivesAnEmptyList()
    {
        var query = new WhereQuery<CECountry1024> { Where = "No_Such_Column = 1" };
        Assert.Empty(countries.PerformActionMultiple(1, query));
        // The mail file is quoted-printable, so soft line breaks "=\r\n" are removed here and
        // "=XX" hex escapes are turned back into characters before the text is checked.
        string mail = File.ReadAllText(Directory.GetFiles(CUtils.MailPickupFolder).Single()).Replace("=\r\n", "");
        mail = Regex.Replace(mail, "=([0-9A-F]{2})", hex => ((char)Convert.ToByte(hex.Groups[1].Value, 16)).ToString());
        Assert.Contains("Subject: Dynamic SQL Error", mail);
        Assert.Contains("No_Such_Column = 1", mail);
    }

    [Fact]
    public void OtherActionsGiveAnEmptyList()
    {
        // A query typed for currencies, passed to the country data access, is expected to give an
        // empty list.
        Assert.Empty(countries.PerformActionMultiple(1, new WhereQuery<CECurrency1024> { Where = "1 = 1" }));
    }
}
