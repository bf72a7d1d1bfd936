/*
 * Checks the bonus panel, whose grids list a bonusable object's bonuses, businesses, actions and
 * items, and the building addon panel, which lists addons with their levels. Tests edit through
 * combo boxes, buttons and grid cells, then read Game.World.Bonusables[0] or Game.World.Addons, so
 * each edit is checked where it lands. A rejected text leaves the stored value, and the grid shows
 * it again once pending events have run.
 */
using System.Linq;
using System.Windows.Forms;
using GameStandIn;
using Guild3EditorInterface;
using Xunit;

public class BonusAddonTests
{
    static unsafe BonusPanel EditGuildHall(MainWindow inWindow)
    {
        // The second argument is the title the panel shows.
        inWindow.EditBonus(Handles.Of<gfc.GBonusable>(Game.World.Bonusables[0]), "Guild hall");
        return inWindow.mBonusPanel;
    }

    static BonusableData GuildHall => Game.World.Bonusables[0];

    /// <summary>
    /// Types a name into the given combo box and clicks the given add button, as a user picks a
    /// name and adds it.
    /// </summary>
    static void Add(BonusPanel inPanel, string inList, string inButton, string inName)
    {
        Ui.Find<ComboBox>(inPanel, inList).Text = inName;
        Ui.Find<Button>(inPanel, inButton).PerformClick();
    }

    [Fact]
    public void EditBonusShowsTheBonusableAndItsButtonHidesIt()
    {
        using (MainWindow window = Ui.Open())
        {
            BonusPanel bonus = EditGuildHall(window);

            Assert.True(Ui.Find<Panel>(window, "mMorePanel").Visible);
            Assert.Equal("Guild hall", Ui.Find<Label>(bonus, "mTitleLable").Text);
            // Row 0 holds the first loaded bonus, so Income is row 1; each row's cells are the
            // name, then the value.
            Assert.Equal(new object[] { "Income", 10f }, Ui.Find<DataGridView>(bonus, "mBonuses").Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            Assert.Equal(new object[] { "Smithy", 2 }, Ui.Find<DataGridView>(bonus, "mBusinesses").Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            Assert.Equal("Trade", Ui.Find<DataGridView>(bonus, "mActions").Rows[1].Cells[0].Value);
            Assert.Equal("Rope", Ui.Find<DataGridView>(bonus, "mItems").Rows[1].Cells[0].Value);
            Assert.Equal(new[] { "Candle", "Rope", "Sword" }, Ui.Find<ComboBox>(bonus, "mItemsList").Items.Cast<string>());

            // button5 hides mMorePanel, which EditBonus made visible.
            Ui.Find<Button>(bonus, "button5").PerformClick();
            Assert.False(Ui.Find<Panel>(window, "mMorePanel").Visible);
        }
    }

    [Fact]
    public void BonusesAreAddedValuedAndRemovedRowByRow()
    {
        using (MainWindow window = Ui.Open())
        {
            BonusPanel bonus = EditGuildHall(window);
            DataGridView bonuses = Ui.Find<DataGridView>(bonus, "mBonuses");

            Add(bonus, "mBonusesType", "mAddBonus", "Favour");
            // Favour lands in row 2 after the two loaded bonuses; 3.5 is parsed into a float, and
            // lots, not being a number, keeps it.
            bonuses.Rows[2].Cells[1].Value = "3.5";
            // Text that is not a number is rejected, and the cell shows the engine's value again.
            bonuses.Rows[2].Cells[1].Value = "lots";
            // Runs the window's pending messages so the cell shows the stored value again before
            // it is read.
            Application.DoEvents();
            Assert.Equal(3.5f, bonuses.Rows[2].Cells[1].Value);
            Ui.DeleteRow(bonuses, 0);

            Assert.Equal(new[] { "Income:10", "Favour:3.5" }, GuildHall.Bonuses.Select(b => b.Name + ":" + b.Value));
        }
    }

    [Fact]
    public void BusinessesAreAddedLevelledAndRemovedRowByRow()
    {
        using (MainWindow window = Ui.Open())
        {
            BonusPanel bonus = EditGuildHall(window);
            DataGridView businesses = Ui.Find<DataGridView>(bonus, "mBusinesses");

            Add(bonus, "mBusinessList", "mAddBusiness", "Tavern");
            // Worked: rows are Bakery, Smithy, Tavern; Bakery's level becomes 3, 2.5 is refused as
            // not a whole number, deleting row 1 removes Smithy, and the added Tavern keeps level
            // 0.
            businesses.Rows[0].Cells[1].Value = "3";
            businesses.Rows[0].Cells[1].Value = "2.5";
            Application.DoEvents();
            Assert.Equal(3, businesses.Rows[0].Cells[1].Value);
            Ui.DeleteRow(businesses, 1);

            Assert.Equal(new[] { "Bakery:3", "Tavern:0" }, GuildHall.Businesses.Select(b => b.Name + ":" + b.Level));
        }
    }

    [Fact]
    public void ActionsAndItemsAreAddedAndRemovedRowByRow()
    {
        using (MainWindow window = Ui.Open())
        {
            BonusPanel bonus = EditGuildHall(window);

            // Actions grow from two rows to three with Spy, then lose row 0, leaving Trade and
            // Spy; items go from Candle, Rope to Candle, Rope, Sword and lose Rope at row 1.
            Add(bonus, "mActionsType", "mAddAction", "Spy");
            Ui.DeleteRow(Ui.Find<DataGridView>(bonus, "mActions"), 0);
            Add(bonus, "mItemsList", "mAddItem", "Sword");
            Ui.DeleteRow(Ui.Find<DataGridView>(bonus, "mItems"), 1);

            Assert.Equal(new[] { "Trade", "Spy" }, GuildHall.Actions);
            Assert.Equal(new[] { "Candle", "Sword" }, GuildHall.Items);
            Assert.Equal(new[] { "Trade", "Spy" }, Ui.Find<DataGridView>(bonus, "mActions").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
        }
    }

    [Fact]
    public void BuildingAddonsListsTheAddonsWithLevelsAndCostsAndSelectsALevel()
    {
        using (MainWindow window = Ui.Open())
        {
            Ui.Item(window, "toolStrip1", "toolStripButton4").PerformClick();
            BuildingAddons addons = window.mBuildingAddonPanel;
            DataGridView levels = Ui.Find<DataGridView>(addons, "mAddonLevels");

            Assert.True(addons.Visible);
            Assert.Equal(new[] { "Cellar", "Workshop" }, Ui.Find<ComboBox>(addons, "mAddonsList").Items.Cast<string>());
            // Each level row holds its name, then its cost.
            Assert.Equal(new[] { "Small cellar:200", "Large cellar:450" }, levels.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + ":" + r.Cells[1].Value));
            // Opening the panel shows the engine's level and writes nothing back.
            Assert.Equal(1, Game.World.Addons[0].SelectedLevel);
            Assert.Equal(new[] { 1 }, levels.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));

            // Selecting a row by hand writes its index as the addon's selected level.
            levels.Rows[0].Selected = true;
            Assert.Equal(0, Game.World.Addons[0].SelectedLevel);
        }
    }

    [Fact]
    public void ChoosingAnAddonShowsItsSelectedLevelWithoutWritingAndAnUnknownNameKeepsIt()
    {
        using (MainWindow window = Ui.Open())
        {
            Ui.Item(window, "toolStrip1", "toolStripButton4").PerformClick();
            BuildingAddons addons = window.mBuildingAddonPanel;
            DataGridView levels = Ui.Find<DataGridView>(addons, "mAddonLevels");

            ComboBox list = Ui.Find<ComboBox>(addons, "mAddonsList");
            // Switching addons selects the row of each addon's stored level, Workshop 2 and Cellar
            // 1, and writes neither.
            list.Text = "Workshop";
            Assert.Equal(2, Game.World.Addons[1].SelectedLevel);
            Assert.Equal(new[] { 2 }, levels.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
            list.Text = "Cellar";
            Assert.Equal(1, Game.World.Addons[0].SelectedLevel);
            Assert.Equal(new[] { 1 }, levels.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));

            // Stable names no addon, so the rows stay Cellar's.
            addons.SelectAddon("Stable");
            Assert.Equal(new[] { "Small cellar", "Large cellar" }, levels.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
        }
    }
}
