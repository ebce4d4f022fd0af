/*
 * Tests the country data access against currency and language rows that the constructor saves
 * after clearing the database; countries point to them through CurrencyID and the optional
 * LanguageID. One test walks through save, update, a read with lookup names, foreign-key lists,
 * searches and deletes. The other checks filters, sort order and a null lookup name on three fixed
 * rows.
 */
using System.Linq;
using Project1024.Business.Entities;
using Project1024.Data.DataAccess;
using Xunit;

public class CountryTests
{
    private readonly CDACountry1024 countries = new CDACountry1024();
    /// <summary>
    /// xUnit builds a new instance for each test, so these two currencies are saved again for every
    /// test, and their generated CurrencyIDs go into the countries.
    /// </summary>
    private readonly CECurrency1024 euro, pound;

    public CountryTests()
    {
        Database.Clear();
        euro = new CDACurrency1024().Save(1, new CECurrency1024 { Name = "Euro" }, null);
        pound = new CDACurrency1024().Save(1, new CECurrency1024 { Name = "Pound" }, null);
        new CDALanguage1024().Save(1, new CELanguage1024 { LanguageID = 1, Name = "French", Code = "fr", DisplayOrder = 1 }, null);
        new CDALanguage1024().Save(1, new CELanguage1024 { LanguageID = 2, Name = "German", Code = "de", DisplayOrder = 2 }, null);
    }

    /// <summary>
    /// Passes the currency as an entity, so the country gets the key generated when that currency
    /// was saved.
    /// </summary>
    private CECountry1024 Save(string name, CECurrency1024 currency, int? languageID)
    {
        return countries.Save(1, new CECountry1024 { Name = name, CurrencyID = currency.CurrencyID, LanguageID = languageID }, null);
    }

    [Fact]
    public void KeepsCountries()
    {
        CECountry1024 france = Save("France", euro, 1), austria = Save("Austria", euro, 2), britain = Save("Britain", pound, null);
        Assert.True(france.CountryID > 0);

        britain.LanguageID = 2;
        countries.Save(1, britain, null);
        CECountry1024 read = countries.GetByPrimaryKey(1, france.CountryID);
        // CurrencyIDName and LanguageIDName come back filled with the names of the linked currency
        // and language.
        Assert.Equal(("Euro", "French"), (read.CurrencyIDName, read.LanguageIDName));

        // Euro with a null language filter gives only the two euro countries, sorted by name.
        CECountry1024s byCurrency = countries.GetByForeignKey(1, euro.CurrencyID, null, enColCountry1024.Name, true, 0, 0);
        Assert.Equal(new[] { "Austria", "France" }, byCurrency.Select(c => c.Name));
        CECountry1024s byLanguage = countries.GetByForeignKey(1, 0, 2, enColCountry1024.Name, true, 1, 1);
        Assert.Equal(new[] { "Austria" }, byLanguage.Select(c => c.Name));
        Assert.Equal(2, byLanguage.NumItems);
        Assert.Equal(new[] { "Britain" }, countries.GetSearch(1, "brit", 0, 0).Select(c => c.Name));
        // Within the euro countries, "fr" matches France alone.
        Assert.Equal(new[] { "France" }, countries.GetSearchByForeignKey(1, euro.CurrencyID, 0, "fr", 0, 0, enColCountry1024.Name, true).Select(c => c.Name));
        // "a" matches several names; a top count of 1 caps the result at one row.
        Assert.Single(countries.GetSearchTop(1, "a", 1));

        countries.Delete(1, britain, null);
        countries.Delete(1, new CECountry1024s { france, austria }, null);
        Assert.Empty(countries.GetAll(1));
    }

    [Fact]
    public void ListsByForeignKeyFiltersSortAndLookupNames()
    {
        Save("France", euro, 1);
        Save("Austria", euro, null);
        Save("Britain", pound, 2);

        // CurrencyID descending puts Britain first, because pound was saved after euro and got the
        // higher ID. The assert expects France, saved first, before Austria, although both have
        // the euro ID.
        CECountry1024s all = countries.GetByForeignKey(1, 0, null, enColCountry1024.CurrencyID, false, 0, 0);
        Assert.Equal(new[] { "Britain", "France", "Austria" }, all.Select(c => c.Name));
        // Austria was saved with no language, so its LanguageIDName is null.
        Assert.Equal(new[] { "German", "French", null }, all.Select(c => c.LanguageIDName));
        Assert.Equal(new[] { "France" }, countries.GetByForeignKey(1, 0, 1, enColCountry1024.Name, true, 0, 0).Select(c => c.Name));
        // Empty search text matches every row; the names are sorted here because this call's order
        // is not asserted.
        Assert.Equal(new[] { "Austria", "Britain", "France" }, countries.GetSearch(1, "", 0, 0).Select(c => c.Name).OrderBy(n => n));
        // No country is named "pound", yet Britain is found, so the search also covers the
        // currency name.
        Assert.Equal(new[] { "Britain" }, countries.GetSearch(1, "pound", 0, 0).Select(c => c.Name));
    }
}
