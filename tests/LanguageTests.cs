/*
 * Tests the language data access: saves with explicit keys, an update that raises TransactionID to
 * 2, sorted paging, a search that ignores case, deleting a list, and saves without keys that get
 * keys of their own.
 */
using System.Linq;
using Project1024.Business.Entities;
using Project1024.Data.DataAccess;
using Xunit;

public class LanguageTests
{
    public LanguageTests()
    {
        Database.Clear();
    }

    [Fact]
    public void KeepsLanguages()
    {
        var languages = new CDALanguage1024();
        CELanguage1024 english = languages.Save(1, new CELanguage1024 { LanguageID = 1, Name = "English", Code = "en", DisplayOrder = 1 }, null);
        CELanguage1024 french = languages.Save(1, new CELanguage1024 { LanguageID = 2, Name = "French", Code = "fr", DisplayOrder = 2 }, null);

        french.Name = "Francais";
        languages.Save(1, french, null);
        CELanguage1024 read = languages.GetByPrimaryKey(1, 2);
        Assert.Equal(("Francais", "fr", 2), (read.Name, read.Code, read.TransactionID));

        // Code descending with page size 1: "fr" fills page 1, so page 2 holds "en", and NumItems
        // counts both.
        CELanguage1024s list = languages.GetByForeignKey(1, enColLanguage1024.Code, false, 1, 2);
        Assert.Equal(new[] { "en" }, list.Select(l => l.Code));
        Assert.Equal(2, list.NumItems);
        Assert.Equal(new[] { "Francais" }, languages.GetSearch(1, "fr", 0, 0).Select(l => l.Name));
        // "EN" finds English even though the case differs.
        Assert.Equal(new[] { 1 }, languages.GetSearchByForeignKey(1, "EN", 0, 0, enColLanguage1024.Name, true).Select(l => l.LanguageID));
        // A top count of 0 sets no limit, so both rows come back.
        Assert.Equal(2, languages.GetSearchTop(1, "", 0).Count);

        languages.Delete(1, new CELanguage1024s { english, french }, null);
        Assert.Empty(languages.GetAll(1));

        // Without a LanguageID (0), each save gets its own key; reading each back by that key
        // shows they differ.
        CELanguage1024 first = languages.Save(1, new CELanguage1024 { Name = "First", Code = "aa" }, null), second = languages.Save(1, new CELanguage1024 { Name = "Second", Code = "bb" }, null);
        Assert.Equal(new[] { "First", "Second" }, new[] { first, second }.Select(l => languages.GetByPrimaryKey(1, l.LanguageID).Name));
    }
}
