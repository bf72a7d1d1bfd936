using System.Linq;
using System.Windows.Forms;
using GameStandIn;
using Guild3EditorInterface;
using Xunit;

public class ActorSoundStreetTests
{
    /// <summary>
    /// The first actor in the loaded world; the tests read its fields directly, so an edit counts
    /// only once it reaches this object.
    /// </summary>
    static ActorData Dog => Game.World.Actors[0];

    static StreetData HarbourRoad => Game.World.Cities[0].Neighborhoods[0].Streets[0];

    static unsafe ActorPanel EditDog(MainWindow inWindow)
    {
        inWindow.EditActor(Handles.Of<gfc.G3Actor>(Dog));
        return inWindow.mActorPanel;
    }

    static unsafe SoundStuffPanel EditDogsSound(MainWindow inWindow)
    {
        inWindow.EditSoundStuff(Handles.Of<gfc.G3Actor>(Dog));
        return inWindow.mSoundStuffPanel;
    }

    static unsafe StreetSelectionPanel EditHarbourRoad(MainWindow inWindow, StreetData inStreet)
    {
        inWindow.EditStreet(Handles.Of<gfc.Street>(inStreet));
        return inWindow.mStreetSelectionPanel;
    }

    [Fact]
    public void EditActorShowsTheActorWithoutPlayingAndItsEditsReachTheActor()
    {
        using (MainWindow window = Ui.Open())
        {
            ActorPanel actor = EditDog(window);

            Assert.True(actor.Visible);
            Assert.Equal("Shepherd dog", Ui.Find<Label>(actor, "mActorNameLabel").Text);
            Assert.Equal(new[] { "Idle", "Walk", "Bark" }, Ui.Find<ComboBox>(actor, "mAnimationCB").Items.Cast<string>());
            Assert.Equal(250, Ui.Find<NumericUpDown>(actor, "mMaxRoamingDistanceNumericUpDown").Value);
            // PlayingAnimation is skipped by the XML reader and starts null; still null after the
            // panel is filled shows that opening it plays nothing.
            Assert.Null(Dog.PlayingAnimation);

            // Index 2 of Idle, Walk, Bark, so the actor is expected to play Bark.
            Ui.Find<ComboBox>(actor, "mAnimationCB").SelectedIndex = 2;
            Ui.Find<NumericUpDown>(actor, "mMaxRoamingDistanceNumericUpDown").Value = 300;
            Ui.Find<NumericUpDown>(actor, "mRoamingDivFactorNumericUpDown").Value = 2;

            Assert.Equal("Bark", Dog.PlayingAnimation);
            Assert.Equal(new[] { 300f, 2f }, new[] { Dog.Animal.MaxRoamingDistance, Dog.Animal.RoamingDivFactor });
            // Editing the same actor again refills the panel from it, so the 2 read next comes
            // from RoamingDivFactor rather than from a value left in the control.
            EditDog(window);
            Assert.Equal(2, Ui.Find<NumericUpDown>(actor, "mRoamingDivFactorNumericUpDown").Value);
        }
    }

    [Fact]
    public void EditSoundStuffShowsTheFlagsCuesAndRadiiAndItsEditsReachTheSound()
    {
        using (MainWindow window = Ui.Open())
        {
            SoundStuffPanel sound = EditDogsSound(window);
            string[] flags = { "WinterCheckBox", "SpringCheckBox", "SummerCheckBox", "FallCheckBox", "RainCheckBox", "SnowCheckBox", "DayCheckBox", "NightCheckBox" };

            Assert.Equal("Shepherd dog", Ui.Find<Label>(sound, "PropsNameLabel").Text);
            // Read in the order of the flags array: Winter and Summer set, the rest clear.
            Assert.Equal(new[] { true, false, true, false, false, false, false, false }, flags.Select(f => Ui.Find<CheckBox>(sound, f).Checked));
            Assert.Equal(new[] { "DogBark", "DogGrowl" }, Ui.Find<ListBox>(sound, "SoundListBox").Items.Cast<string>());
            Assert.Equal(new decimal[] { 2, 40 }, new[] { "MinRadiusNumericUpDown", "MaxRadiusNumericUpDown" }.Select(n => Ui.Find<NumericUpDown>(sound, n).Value));

            Ui.Find<CheckBox>(sound, "WinterCheckBox").Checked = false;
            Ui.Find<CheckBox>(sound, "NightCheckBox").Checked = true;
            Ui.Find<ListBox>(sound, "SoundListBox").SelectedIndex = 1;
            Ui.Find<NumericUpDown>(sound, "MinRadiusNumericUpDown").Value = 3;
            Ui.Find<NumericUpDown>(sound, "MaxRadiusNumericUpDown").Value = 50;

            // 4 | 128 = 132 reads each flag, in the array's order, as one bit from 1 upward:
            // Summer is 4, Night is 128, and Winter's 1 is gone after it was unchecked.
            // SelectedCue 1 is DogGrowl's list index.
            Assert.Equal(new object[] { 4 | 128, 1, 3f, 50f }, new object[] { Dog.Sound.Seasons, Dog.Sound.SelectedCue, Dog.Sound.MinRadius, Dog.Sound.MaxRadius });
        }
    }

    [Fact]
    public void TestPlaysTheSelectedCueAndNotAgainWhileItPlays()
    {
        using (MainWindow window = Ui.Open())
        {
            SoundStuffPanel sound = EditDogsSound(window);
            Ui.Find<ListBox>(sound, "SoundListBox").SelectedIndex = 1;

            // The second click comes straight after the first, while DogGrowl still plays, so a
            // single entry in PlayedSounds shows it is not started again.
            Ui.Find<Button>(sound, "TestSoundButton").PerformClick();
            Ui.Find<Button>(sound, "TestSoundButton").PerformClick();

            Assert.Equal(new[] { "DogGrowl" }, Ui.Engine(window).PlayedSounds);
        }
    }

    [Fact]
    public unsafe void EditStreetShowsTheStreetAndItsEditsReachIt()
    {
        using (MainWindow window = Ui.Open())
        {
            StreetData street = HarbourRoad;
            StreetSelectionPanel panel = EditHarbourRoad(window, street);
            // The pointer EditHarbourRoad passed, so PropertyAccessors reads the street the panel
            // edits.
            gfc.Street* streetPointer = Handles.Of<gfc.Street>(street);

            Assert.True(panel.Visible);
            Assert.Equal(new[] { "Hamburg", "Harbour", "4", "1" }, new[] { "mCities", "mNeighborhoods", "mWidth", "mStreetType" }.Select(n => Ui.Find<Control>(panel, n).Text));
            Assert.Equal(1.5m, Ui.Find<NumericUpDown>(panel, "mSpeedModifier").Value);
            Assert.True(Ui.Find<CheckBox>(panel, "mBigVehicleCheckBox").Checked);

            // Width is shown in hundredths of the stored value: 6 here is stored as 600f, while
            // speed and type are stored as entered.
            Ui.Find<NumericUpDown>(panel, "mWidth").Value = 6;
            Ui.Find<NumericUpDown>(panel, "mSpeedModifier").Value = 2;
            Ui.Find<ComboBox>(panel, "mStreetType").SelectedIndex = 3;
            // Choosing only another city moves the street into a neighborhood of that city, here
            // Lübeck's Market.
            Ui.Find<ComboBox>(panel, "mCities").Text = "Lübeck";
            Assert.Equal("Market", PropertyAccessors.GetStreetNeighborhood(streetPointer));
            Ui.Find<ComboBox>(panel, "mCities").Text = "Hamburg";
            Ui.Find<ComboBox>(panel, "mNeighborhoods").Text = "Old town";

            Assert.Equal(new object[] { 600f, 2f, 3, "Old town" }, new object[] { street.Width, street.Speed, street.Type, PropertyAccessors.GetStreetNeighborhood(streetPointer) });
        }
    }

    [Fact]
    public void TypeOneAndNarrowWidthsLockBigVehiclesOff()
    {
        using (MainWindow window = Ui.Open())
        {
            StreetSelectionPanel panel = EditHarbourRoad(window, HarbourRoad);
            CheckBox bigVehicles = Ui.Find<CheckBox>(panel, "mBigVehicleCheckBox");

            // Type 1 clears and disables the big-vehicle box and writes false to the street; type
            // 2 enables it and writes true.
            Ui.Find<ComboBox>(panel, "mStreetType").SelectedIndex = 1;
            Assert.Equal(new[] { false, false, false }, new[] { bigVehicles.Checked, bigVehicles.Enabled, HarbourRoad.BigVehicle });

            Ui.Find<ComboBox>(panel, "mStreetType").SelectedIndex = 2;
            Assert.Equal(new[] { true, true, true }, new[] { bigVehicles.Checked, bigVehicles.Enabled, HarbourRoad.BigVehicle });

            // Width 2 is too narrow: the box is cleared and disabled, yet the street keeps true;
            // width 3 is wide enough again.
            Ui.Find<NumericUpDown>(panel, "mWidth").Value = 2;
            Assert.Equal(new[] { false, false, true }, new[] { bigVehicles.Checked, bigVehicles.Enabled, HarbourRoad.BigVehicle });

            // The street keeps its flag, which shows again once the street is wide enough.
            Ui.Find<NumericUpDown>(panel, "mWidth").Value = 3;
            Assert.Equal(new[] { true, true, true }, new[] { bigVehicles.Checked, bigVehicles.Enabled, HarbourRoad.BigVehicle });
        }
    }

    [Fact]
    public void FillingTheStreetPanelWritesNothingBack()
    {
        using (MainWindow window = Ui.Open())
        {
            // Moving the street to Old town and clearing its flag before the panel opens makes any
            // write during filling show: the street would leave Old town or regain the flag.
            StreetData street = HarbourRoad;
            Game.World.Cities[0].Neighborhoods[0].Streets.Remove(street);
            Game.World.Cities[0].Neighborhoods[1].Streets.Add(street);
            street.BigVehicle = false;

            StreetSelectionPanel panel = EditHarbourRoad(window, street);

            Assert.Equal("Old town", Ui.Find<ComboBox>(panel, "mNeighborhoods").Text);
            Assert.False(Ui.Find<CheckBox>(panel, "mBigVehicleCheckBox").Checked);
            Assert.Contains(street, Game.World.Cities[0].Neighborhoods[1].Streets);
            Assert.False(street.BigVehicle);
        }
    }
}
