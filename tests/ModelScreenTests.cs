/*
 * Tests the model screen data access class against an empty database. Three screens are saved as a
 * small tree with Home as the parent, and one is saved again to check the update. The screens are
 * then listed, filtered, searched and paged, deleted both as a batch and one at a time, and
 * finally saved again with ID 0 to check that new IDs are assigned.
 */
using System.Linq;
using Project1024.Business.Entities;
using Project1024.Data.DataAccess;
using Xunit;

public class ModelScreenTests
{
    public ModelScreenTests()
    {
        // xUnit builds a new instance for every test, so this clear gives each test an empty
        // store.
        Database.Clear();
    }

    [Fact]
    public void KeepsModelScreens()
    {
        var screens = new CDAModelScreen1024();
        // Helper with derived flags: even IDs set HasBurdenPoint and root screens set
        // IsTopLevelRequired, so Costs (id 2, parent 1) reads back true and false.
        CEModelScreen1024 Save(int id, string name, int? parent, int order)
        {
            return screens.Save(1, new CEModelScreen1024 { ScreenID = id, Name = name, LanguageKey = "screen." + id, HasBurdenPoint = id % 2 == 0, DisplayOrder = order, ParentScreenID = parent, IsTopLevelRequired = parent == null }, null);
        }
        CEModelScreen1024 home = Save(1, "Home", null, 1), costs = Save(2, "Costs", 1, 2), impact = Save(3, "Impact", 1, 1);

        // Saving the same screen a second time is expected to raise its TransactionID to 2.
        costs.DisplayLevel = 2;
        screens.Save(1, costs, null);
        CEModelScreen1024 read = screens.GetByPrimaryKey(1, 2);
        Assert.Equal((2, true, false, "Home", 2), (read.DisplayLevel, read.HasBurdenPoint, read.IsTopLevelRequired, read.ParentScreenIDName, read.TransactionID));

        // Sorting Home's children by DisplayOrder ascending puts Impact (order 1) before Costs
        // (order 2). Paging arguments of 0, 0 return every row.
        CEModelScreen1024s children = screens.GetByForeignKey(1, 1, enColModelScreen1024.DisplayOrder, true, 0, 0);
        Assert.Equal(new[] { "Impact", "Costs" }, children.Select(s => s.Name));
        Assert.Equal(2, children.NumItems);
        // A null parent filter is expected to match all three screens, not only the root.
        Assert.Equal(3, screens.GetByForeignKey(1, null, enColModelScreen1024.Name, true, 0, 0).NumItems);
        Assert.Equal(new[] { "Costs" }, screens.GetSearchByForeignKey(1, 1, "screen.2", 0, 0, enColModelScreen1024.Name, true).Select(s => s.Name));
        // The search for "home" is expected to count all three screens, not just the one named
        // Home.
        Assert.Equal(3, screens.GetSearch(1, "home", 0, 0).NumItems);
        Assert.Equal(new[] { 1, 2 }, screens.GetSearchTop(1, "", 2).Select(s => s.ScreenID));

        screens.Delete(1, new CEModelScreen1024s { costs, impact }, null);
        screens.Delete(1, home, null);
        Assert.Empty(screens.GetAll(1));

        // Saving with ScreenID 0 must give each screen its own new ID, because both are read back
        // by the ID that Save returned.
        CEModelScreen1024 first = Save(0, "First", null, 1), second = Save(0, "Second", null, 2);
        Assert.Equal(new[] { "First", "Second" }, new[] { first, second }.Select(s => screens.GetByPrimaryKey(1, s.ScreenID).Name));
    }
}
