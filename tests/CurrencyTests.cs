/*
 * Tests the currency data access: generated keys, the TransactionID that each save raises and that
 * a later save or delete must match, paging, search and deletes. The last tests show that a stale
 * TransactionID makes a save or delete throw and leaves the rows as they were. That holds even for
 * a list delete that fails on its second row.
 */
using System;
using System.Linq;
using Project1024.Business.Entities;
using Project1024.Data.DataAccess;
using Xunit;

public class CurrencyTests
{
    private readonly CDACurrency1024 currencies = new CDACurrency1024();

    public CurrencyTests()
    {
        Database.Clear();
    }

    private CECurrency1024 Save(string name)
    {
        return currencies.Save(7, new CECurrency1024 { Name = name }, null);
    }

    [Fact]
    public void KeepsCurrencies()
    {
        CECurrency1024 euro = Save("Euro"), dollar = Save("US Dollar"), yen = Save("Yen");
        Assert.True(euro.CurrencyID > 0 && dollar.CurrencyID > euro.CurrencyID);
        Assert.Equal(1, euro.TransactionID);

        euro.Name = "Euro EUR";
        currencies.Save(8, euro, null);
        // The save writes the new TransactionID back into the entity that was passed in, not only
        // into the row.
        Assert.Equal(2, euro.TransactionID);
        CECurrency1024 read = currencies.GetByPrimaryKey(1, euro.CurrencyID);
        Assert.Equal(("Euro EUR", 2, 8), (read.Name, read.TransactionID, read.UpdatedBy));
        Assert.NotNull(read.DateModified);

        // Name descending with page size 2: page 1 holds Yen and US Dollar, and page 2 holds the
        // remaining Euro EUR. NumItems is 3 for each page.
        CECurrency1024s page = currencies.GetByForeignKey(1, enColCurrency1024.Name, false, 2, 1);
        Assert.Equal(new[] { "Yen", "US Dollar" }, page.Select(c => c.Name));
        Assert.Equal(3, page.NumItems);
        page = currencies.GetByForeignKey(1, enColCurrency1024.Name, false, 2, 2);
        Assert.Equal(new[] { "Euro EUR" }, page.Select(c => c.Name));

        // "o" matches Euro EUR and US Dollar; page size 1, page 1 returns one of them, while
        // NumItems still counts 2.
        CECurrency1024s found = currencies.GetSearch(1, "o", 1, 1);
        Assert.Equal((1, 2), (found.Count, found.NumItems));
        found = currencies.GetSearchByForeignKey(1, "us", 0, 0, enColCurrency1024.Name, true);
        Assert.Equal(new[] { "US Dollar" }, found.Select(c => c.Name));
        // With empty text and top 2, the assert expects the first two currencies saved, euro and
        // then dollar.
        Assert.Equal(new[] { euro.CurrencyID, dollar.CurrencyID }, currencies.GetSearchTop(1, "", 2).Select(c => c.CurrencyID));
        Assert.Equal(3, currencies.GetAll(1).Count);

        currencies.Delete(1, yen, null);
        currencies.Delete(1, new CECurrency1024s { euro, dollar }, null);
        Assert.Empty(currencies.GetAll(1));
    }

    [Fact]
    public void RefusesStaleTransactionIDs()
    {
        CECurrency1024 euro = Save("Euro");
        // This copy is read while TransactionID is 1; the next line's save raises the row to 2, so
        // the copy goes stale.
        CECurrency1024 stale = currencies.GetByPrimaryKey(1, euro.CurrencyID);
        currencies.Save(1, euro, null);

        stale.Name = "Lost";
        Assert.ThrowsAny<Exception>(() => currencies.Save(1, stale, null));
        Assert.ThrowsAny<Exception>(() => currencies.Delete(1, stale, null));
        CECurrency1024 read = currencies.GetByPrimaryKey(1, euro.CurrencyID);
        // Neither the refused save nor the refused delete changed the row.
        Assert.Equal(("Euro", 2), (read.Name, read.TransactionID));
    }

    [Fact]
    public void ListDeleteThatFailsPartWayKeepsEveryRow()
    {
        CECurrency1024 euro = Save("Euro"), dollar = Save("US Dollar");
        // Only dollar's TransactionID is wrong (5 against 1). Euro would delete on its own, so
        // keeping both rows shows the list delete succeeds or fails as a whole.
        dollar.TransactionID = 5;
        Assert.ThrowsAny<Exception>(() => currencies.Delete(1, new CECurrency1024s { euro, dollar }, null));
        Assert.Equal(2, currencies.GetAll(1).Count);
    }

    [Fact]
    public void UnknownKeyGivesNull()
    {
        // No row has this key, so the read gives null rather than throwing.
        Assert.Null(currencies.GetByPrimaryKey(1, 12345));
    }
}
