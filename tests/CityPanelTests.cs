/*
 * Checks the city panel, which lists the world's cities and neighborhoods, creates, renames and
 * deletes them through a name dialog or a yes/no prompt, and edits a neighborhood's numbers, flags
 * and grids. Ui.Answering is given a click and, as these tests use it, a handler for the dialog
 * that click opens; Ui.Name and Ui.Press build such handlers. Each test checks both the panel's
 * lists and Game.World, so a change must show in both.
 */
using System.Linq;
using System.Windows.Forms;
using GameStandIn;
using Guild3EditorInterface;
using Xunit;

public class CityPanelTests
{
    static CityPanel OpenCities(MainWindow inWindow)
    {
        // toolStripButton3 opens the panel on the first city and its first neighborhood.
        Ui.Item(inWindow, "toolStrip1", "toolStripButton3").PerformClick();
        return inWindow.mCityPanel;
    }

    static string[] Names(ComboBox inList) => inList.Items.Cast<string>().ToArray();

    static CityData City(string inName) => Game.World.Cities.Single(c => c.Name == inName);

    [Fact]
    public void CitiesShowsTheWorldsCitiesAndTheFirstNeighborhoodsValues()
    {
        using (MainWindow window = Ui.Open())
        {
            CityPanel cities = OpenCities(window);

            Assert.True(cities.Visible);
            // Opening the panel also sets the window's splitter to 350.
            Assert.Equal(350, Ui.Find<SplitContainer>(window, "splitContainer1").SplitterDistance);
            Assert.Equal(new[] { "Hamburg", "Lübeck" }, Names(Ui.Find<ComboBox>(cities, "mCities")));
            Assert.Equal(new[] { "Harbour", "Old town" }, Names(Ui.Find<ComboBox>(cities, "mNeighborhoods")));
            Assert.Equal("Harbour", Ui.Find<ComboBox>(cities, "mNeighborhoods").Text);
            Assert.Equal(12, Ui.Find<NumericUpDown>(cities, "mCityGuardsNumber").Value);
            // Values of Harbour, Hamburg's first neighborhood. The population box shows Growth as
            // a percentage: 5 here stands for 0.05, as 7 entered later is stored as 0.07.
            Assert.Equal(40, Ui.Find<NumericUpDown>(cities, "mPoorPeopleNeeds").Value);
            Assert.Equal(5, Ui.Find<NumericUpDown>(cities, "mAnnualPopulation").Value);
            Assert.Equal(-5, Ui.Find<NumericUpDown>(cities, "mNumericUpDownDestruction").Value);
            Assert.Equal(0.4m, Ui.Find<NumericUpDown>(cities, "GNumericUpDown").Value);
            Assert.True(Ui.Find<CheckBox>(cities, "mIsImportantCheckBox").Checked);
            DataGridView needs = Ui.Find<DataGridView>(cities, "mPeopleNeeds");
            // Need rows hold the need, then the poor, middle and rich amounts; price rows hold the
            // category, then the price.
            Assert.Equal(new object[] { "Cloth", 1f, 2f, 4f }, needs.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            Assert.Equal(new object[] { "Tools", 30f }, Ui.Find<DataGridView>(cities, "mResourcePrices").Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
        }
    }

    [Fact]
    public void CreatingACityAndANeighborhoodSelectsThem()
    {
        using (MainWindow window = Ui.Open())
        {
            CityPanel cities = OpenCities(window);

            Ui.Answering(Ui.Find<Button>(cities, "mNewItem").PerformClick, Ui.Name("Bremen"));
            // The new neighborhood goes into the city now selected, Bremen, and becomes selected
            // too.
            Ui.Answering(Ui.Find<Button>(cities, "button1").PerformClick, Ui.Name("Docks"));

            Assert.Equal("Bremen", Ui.Find<ComboBox>(cities, "mCities").Text);
            Assert.Equal("Docks", Ui.Find<ComboBox>(cities, "mNeighborhoods").Text);
            Assert.Equal(new[] { "Docks" }, City("Bremen").Neighborhoods.Select(n => n.Name));
        }
    }

    [Fact]
    public void RenameOpensWithTheCurrentNameAndRenamesCityAndNeighborhood()
    {
        using (MainWindow window = Ui.Open())
        {
            CityPanel cities = OpenCities(window);
            Ui.Find<ComboBox>(cities, "mNeighborhoods").Text = "Old town";
            string shownCity = null, shownNeighborhood = null;

            // The dialog opens holding the current name, which the handler reads before typing the
            // new one.
            Ui.Answering(Ui.Find<Button>(cities, "mRenameCity").PerformClick, dialog =>
            {
                shownCity = Ui.Find<TextBox>(dialog, "mObjectName").Text;
                Ui.Name("Altona")(dialog);
            });
            Ui.Answering(Ui.Find<Button>(cities, "mRenameNeighborhood").PerformClick, dialog =>
            {
                shownNeighborhood = Ui.Find<TextBox>(dialog, "mObjectName").Text;
                Ui.Name("New town")(dialog);
            });

            Assert.Equal(new[] { "Hamburg", "Old town" }, new[] { shownCity, shownNeighborhood });
            // The city keeps its place in the list and its neighborhoods under the new name, and
            // the renamed neighborhood stays selected.
            Assert.Equal(new[] { "Harbour", "New town" }, City("Altona").Neighborhoods.Select(n => n.Name));
            Assert.Equal(new[] { "Altona", "Lübeck" }, Names(Ui.Find<ComboBox>(cities, "mCities")));
            Assert.Equal("New town", Ui.Find<ComboBox>(cities, "mNeighborhoods").Text);
        }
    }

    [Fact]
    public void DeletingANeighborhoodOfTheFirstCityAndACityUpdatesTheLists()
    {
        using (MainWindow window = Ui.Open())
        {
            CityPanel cities = OpenCities(window);
            ComboBox cityList = Ui.Find<ComboBox>(cities, "mCities");

            // With Yes, the selected neighborhood, Harbour, goes from both the list and the world.
            Ui.Answering(Ui.Find<Button>(cities, "mDeleteNeighborhood").PerformClick, Ui.Press("Yes"));
            Assert.Equal(new[] { "Old town" }, Names(Ui.Find<ComboBox>(cities, "mNeighborhoods")));
            Assert.Equal(new[] { "Old town" }, City("Hamburg").Neighborhoods.Select(n => n.Name));

            cityList.Text = "Lübeck";
            Ui.Answering(Ui.Find<Button>(cities, "mDeleteCity").PerformClick, Ui.Press("Yes"));
            Assert.Equal(new[] { "Hamburg" }, Names(cityList));
            Assert.Equal(new[] { "Hamburg" }, Game.World.Cities.Select(c => c.Name));
        }
    }

    [Fact]
    public void TheLastCityAndACitysLastNeighborhoodCannotBeDeleted()
    {
        using (MainWindow window = Ui.Open())
        {
            CityPanel cities = OpenCities(window);
            // Removing Hamburg in the world leaves only Lübeck, with the single neighborhood
            // Market; Init is called so the panel picks up the change.
            Game.World.Cities.RemoveAt(0);
            cities.Init();

            // Neither click gets an answer; the checks below show nothing was removed, and the
            // delete city button is disabled with one city left.
            Ui.Answering(Ui.Find<Button>(cities, "mDeleteNeighborhood").PerformClick);
            Assert.False(Ui.Find<Button>(cities, "mDeleteCity").Enabled);
            Ui.Answering(Ui.Find<Button>(cities, "mDeleteCity").PerformClick);

            Assert.Equal(new[] { "Market" }, City("Lübeck").Neighborhoods.Select(n => n.Name));
            Assert.Single(Game.World.Cities);
        }
    }

    [Fact]
    public void ANameAlreadyListedKeepsOkDisabled()
    {
        using (MainWindow window = Ui.Open())
        {
            CityPanel cities = OpenCities(window);
            bool okForListed = true, okForNew = false;

            Ui.Answering(Ui.Find<Button>(cities, "mNewItem").PerformClick, dialog =>
            {
                TextBox name = Ui.Find<TextBox>(dialog, "mObjectName");
                Button ok = Ui.Find<Button>(dialog, "mOkButton");
                // OK follows the text as it changes: off for a listed name, on for a new one;
                // Cancel then leaves the city count at two.
                name.Text = "Lübeck";
                okForListed = ok.Enabled;
                name.Text = "Kiel";
                okForNew = ok.Enabled;
                Ui.Press("Cancel")(dialog);
            });

            Assert.False(okForListed);
            Assert.True(okForNew);
            Assert.Equal(2, Game.World.Cities.Count);
        }
    }

    [Fact]
    public void EditedValuesReachTheEngineAndShowAgainAfterSwitchingCity()
    {
        using (MainWindow window = Ui.Open())
        {
            CityPanel cities = OpenCities(window);
            NeighborhoodData harbour = City("Hamburg").Neighborhoods[0];
            DataGridView needs = Ui.Find<DataGridView>(cities, "mPeopleNeeds");
            DataGridView prices = Ui.Find<DataGridView>(cities, "mResourcePrices");

            Ui.Find<NumericUpDown>(cities, "mCityGuardsNumber").Value = 20;
            Ui.Find<NumericUpDown>(cities, "mRichPeopleNeeds").Value = 55;
            Ui.Find<NumericUpDown>(cities, "mAnnualFood").Value = 320;
            Ui.Find<NumericUpDown>(cities, "mAnnualPopulation").Value = 7;
            Ui.Find<CheckBox>(cities, "mBuildable").Checked = false;
            Ui.Find<CheckBox>(cities, "mIsImportantCheckBox").Checked = false;
            // Index 2 is stored as Type 2, and the value entered in mNumericUpDownEgo is stored at
            // Social[2].
            Ui.Find<ComboBox>(cities, "mNeighborhoodType").SelectedIndex = 2;
            Ui.Find<NumericUpDown>(cities, "mNumericUpDownEgo").Value = -30;
            Ui.Find<NumericUpDown>(cities, "RNumericUpDown").Value = 0.5m;
            needs.Rows[1].Selected = true;
            // Column 2 of a need row is the middle amount, so this edits PeopleNeeds[1].Middle;
            // column 1 of a price row edits its price.
            needs.Rows[1].Cells[2].Value = 7f;
            prices.Rows[0].Selected = true;
            prices.Rows[0].Cells[1].Value = 20f;
            // Text that is not a number is rejected, and the cells show the engine's values again.
            needs.Rows[1].Cells[2].Value = "many";
            prices.Rows[0].Cells[1].Value = "cheap";
            Application.DoEvents();
            Assert.Equal(new object[] { 7f, 20f }, new[] { needs.Rows[1].Cells[2].Value, prices.Rows[0].Cells[1].Value });

            Assert.Equal(20, City("Hamburg").Guards);
            // Worked: 7 entered for population is stored as 0.07f and 0.5 for R as 0.5f; guards go
            // to the city, the rest to Harbour.
            Assert.Equal(new object[] { 55, 320, 0.07f, false, false, 2, -30f, 0.5f, 7f, 20f },
                         new object[] { harbour.RichNeeds, harbour.AnnualFood, harbour.Growth, harbour.Buildable, harbour.Important, harbour.Type,
                                        harbour.Social[2], harbour.R, harbour.PeopleNeeds[1].Middle, harbour.Prices[0].Price });

            // Switching to Lübeck and back refills every control from the world, so the values
            // shown next must have been stored, not merely left in the controls.
            Ui.Find<ComboBox>(cities, "mCities").Text = "Lübeck";
            Ui.Find<ComboBox>(cities, "mCities").Text = "Hamburg";

            Assert.Equal(new decimal[] { 20, 55, 320, 7, -30, 0.5m },
                         new[] { "mCityGuardsNumber", "mRichPeopleNeeds", "mAnnualFood", "mAnnualPopulation", "mNumericUpDownEgo", "RNumericUpDown" }
                             .Select(n => Ui.Find<NumericUpDown>(cities, n).Value));
            Assert.Equal(2, Ui.Find<ComboBox>(cities, "mNeighborhoodType").SelectedIndex);
            Assert.False(Ui.Find<CheckBox>(cities, "mBuildable").Checked);
            Assert.Equal(7f, needs.Rows[1].Cells[2].Value);
            Assert.Equal(20f, prices.Rows[0].Cells[1].Value);
        }
    }
}
