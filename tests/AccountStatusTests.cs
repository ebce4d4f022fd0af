/*
 * Exercises the account status data access against a database emptied before each test: saves with
 * chosen keys, an update, the list, search and top queries, deletes of one row and of a list, and
 * saves without a key. Each step reads what the step before it wrote, so the order of the calls
 * matters.
 */
using System.Linq;
using Project1024.Business.Entities;
using Project1024.Data.DataAccess;
using Xunit;

public class AccountStatusTests
{
    public AccountStatusTests()
    {
        Database.Clear();
    }

    [Fact]
    public void KeepsAccountStatuses()
    {
        var statuses = new CDAAccountStatus1024();
        CEAccountStatus1024 active = statuses.Save(1, new CEAccountStatus1024 { AccountStatusID = 10, Name = "Active", DisplayOrder = 2 }, null);
        CEAccountStatus1024 locked = statuses.Save(1, new CEAccountStatus1024 { AccountStatusID = 20, Name = "Locked", DisplayOrder = 1 }, null);
        Assert.Equal((10, 1), (active.AccountStatusID, active.TransactionID));

        locked.Name = "Locked out";
        statuses.Save(1, locked, null);
        // The second save of the same row raises its TransactionID from 1 to 2.
        Assert.Equal(("Locked out", 2), (statuses.GetByPrimaryKey(1, 20).Name, statuses.GetByPrimaryKey(1, 20).TransactionID));

        // DisplayOrder ascending puts Locked (1) before Active (2); paging arguments of 0 and 0
        // give every row.
        CEAccountStatus1024s list = statuses.GetByForeignKey(1, enColAccountStatus1024.DisplayOrder, true, 0, 0);
        Assert.Equal(new[] { 20, 10 }, list.Select(s => s.AccountStatusID));
        Assert.Equal(2, list.NumItems);
        Assert.Equal(new[] { "Locked out" }, statuses.GetSearch(1, "out", 10, 1).Select(s => s.Name));
        Assert.Equal(1, statuses.GetSearchByForeignKey(1, "act", 10, 1, enColAccountStatus1024.Name, true).NumItems);
        Assert.Single(statuses.GetSearchTop(1, "", 1));
        Assert.Equal(2, statuses.GetAll(1).Count);

        statuses.Delete(1, active, null);
        statuses.Delete(1, new CEAccountStatus1024s { locked }, null);
        Assert.Empty(statuses.GetAll(1));

        // No AccountStatusID is given (0), so each save gets a key of its own; reading each back
        // by that key shows that the keys differ.
        CEAccountStatus1024 first = statuses.Save(1, new CEAccountStatus1024 { Name = "First" }, null), second = statuses.Save(1, new CEAccountStatus1024 { Name = "Second" }, null);
        Assert.Equal(new[] { "First", "Second" }, new[] { first, second }.Select(s => statuses.GetByPrimaryKey(1, s.AccountStatusID).Name));
    }
}
