// Uses the data-access shells as a web page would: saves a currency, a language and two countries,
// then lists the countries of that currency and searches them.
using System;
using Project1024.Business.Entities;
using Project1024.Data.DataAccess;

// Every later step depends on an earlier result: the CurrencyID of the currency returned by Save
// feeds both countries and both queries, and the LanguageID comes from a lookup or a save; every
// call passes user ID 1 first.
const int AuthUserID = 1;
var languages = new CDALanguage1024();
var countries = new CDACountry1024();

CECurrency1024 euro = new CDACurrency1024().Save(AuthUserID, new CECurrency1024 { Name = "Euro" }, null);
// GetByPrimaryKey can return null, and only then is language 1 saved, so a second run reuses the
// stored row instead of saving ID 1 again.
CELanguage1024 german = languages.GetByPrimaryKey(AuthUserID, 1)
    ?? languages.Save(AuthUserID, new CELanguage1024 { LanguageID = 1, Name = "German", Code = "de", DisplayOrder = 1 }, null);
countries.Save(AuthUserID, new CECountry1024 { Name = "Germany", CurrencyID = euro.CurrencyID, LanguageID = german.LanguageID }, null);
countries.Save(AuthUserID, new CECountry1024 { Name = "Austria", CurrencyID = euro.CurrencyID, LanguageID = german.LanguageID }, null);

CECountry1024s list = countries.GetByForeignKey(AuthUserID, euro.CurrencyID, null, enColCountry1024.Name, true, 10, 1);
Console.WriteLine($"Countries paying in {euro.Name} (currency {euro.CurrencyID}): {list.NumItems}");
foreach (CECountry1024 country in list)
{
    Console.WriteLine($"  {country.CountryID} {country.Name}, {country.CurrencyIDName}, {country.LanguageIDName}");
}

// The argument order differs from GetByForeignKey: here the two numbers come before the column and
// the flag, while there they come after them.
CECountry1024s found = countries.GetSearchByForeignKey(AuthUserID, euro.CurrencyID, null, "aus", 10, 1, enColCountry1024.Name, true);
Console.WriteLine($"Search \"aus\": {found.NumItems} found");
foreach (CECountry1024 country in found)
{
    Console.WriteLine($"  {country.CountryID} {country.Name}");
}
