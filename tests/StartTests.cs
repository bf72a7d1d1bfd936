/*
 * Starts the editor the way the game does, and tests the public entry points the game calls on the
 * main window. The start test runs in its own application domain: the editor's window lives on
 * another thread and is reached through Invoke, and the results come back as domain data. Within
 * polls a condition for up to about five seconds, for state the editor thread sets later.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GameStandIn;
using Guild3EditorInterface;
using Xunit;

public class StartTests
{
    /// <summary>
    /// Checks the condition up to 200 times, 25 ms apart, and then once more, so a condition that
    /// becomes true on the last wait is still reported.
    /// </summary>
    static bool Within(Func<bool> inCondition)
    {
        for (int i = 0; i < 200 && !inCondition(); i++)
            Thread.Sleep(25);
        return inCondition();
    }

    /// <summary>
    /// Runs in an application domain of its own: under Mono the Application.Exit that ends the
    /// editor thread posts a quit message that would end the next modal dialog of the other tests.
    /// </summary>
    /// <summary>
    /// Runs in an application domain of its own: under Mono the Application.Exit that ends the
    /// editor thread posts a quit message that would end the next modal dialog of the other tests.
    /// </summary>
    [Fact]
    public void TheGameStartsTheEditorOnItsWorldAndClosingItEndsIt()
    {
        // The new domain takes the current setup information, so it resolves the same test and
        // editor assemblies.
        AppDomain game = AppDomain.CreateDomain("game", null, AppDomain.CurrentDomain.SetupInformation);
        try
        {
            game.DoCallBack(StartAndClose);
            // Only the names of the checks that held come back, so a failure shows which step went
            // wrong.
            Assert.Equal(new[] { "handle", "running", "same handle", "tools enabled", "ended" }, (string[])game.GetData("seen"));
        }
        finally
        {
            // Unloading in finally ends the domain even when the call back throws.
            AppDomain.Unload(game);
        }
    }

    static void StartAndClose()
    {
        Environment.CurrentDirectory = Ui.Stubs;
        Game.Load("World.xml");

        int handle = Module1.InitializeEditor();
        // The editor's form belongs to the editor thread, so every call on it below goes through
        // Invoke.
        MainWindow window = (MainWindow)Application.OpenForms[0];
        bool[] seen = {
            handle != 0,
            Module1.IsEditorRunning(),
            handle == (int)window.Invoke(new Func<int>(window.GetRenderingHandle)),
            Within(() => (bool)window.Invoke(new Func<bool>(() => Ui.Item(window, "toolStrip1", "toolStripButton2").Enabled))),
            false };
        window.Invoke(new Action(window.Close));
        seen[4] = Within(() => !Module1.IsEditorRunning());

        string[] names = { "handle", "running", "same handle", "tools enabled", "ended" };
        // Keeps each name whose flag at the same index is true.
        AppDomain.CurrentDomain.SetData("seen", names.Where((name, i) => seen[i]).ToArray());
    }

    [Fact]
    public unsafe void EditCharacterFamilyAndFamilySkillsShowWhatTheyWereGiven()
    {
        using (MainWindow window = Ui.Open())
        {
            window.EditCharacter(Handles.Of<gfc.G3Character>(Game.World.Characters[0]));
            Assert.True(window.mCharacterPanel.Visible);
            Assert.Equal("Katharina Berger", Ui.Find<Label>(window.mCharacterPanel, "mNameLabel").Text);

            // Showing the family panel hides the character panel, so only one editing panel is
            // visible.
            window.EditFamily("Berger");
            Assert.True(window.mFamilyPanel.Visible);
            Assert.False(window.mCharacterPanel.Visible);
            Assert.Equal("Berger", Ui.Find<Label>(window.mFamilyPanel, "mNameLabel").Text);

            window.EditFamilySkills(Handles.Of<gfc.Family>(Game.World.Families[0]));
            Assert.True(window.mFamilySkillsPanel.Visible);
            Assert.Equal("Berger", Ui.Find<Label>(window.mFamilySkillsPanel, "mNameLabel").Text);
        }
    }

    [Fact]
    public unsafe void TheWorldInspectorShowsTheObjectInItsGrid()
    {
        using (MainWindow window = Ui.Open())
        {
            G3ObjectClass church = new G3ObjectClass(Handles.Of<gfc.Object>(Game.World.Objects[0]));

            window.mWorldInspector.Inspect(church);

            Assert.Same(church, Ui.Find<PropertyGrid>(window.mWorldInspector, "mPropertyGrid").SelectedObject);
        }
    }

    static bool GameThreadFree()
    {
        bool free = false;
        Thread game = new Thread(() =>
        {
            free = Monitor.TryEnter(Game.Lock);
            if (free)
                Monitor.Exit(Game.Lock);
        });
        game.Start();
        game.Join();
        return free;
    }

    [Fact]
    public void ThePublicCallsTheGameMakesLockCropAndEnable()
    {
        using (MainWindow window = Ui.Open())
        {
            window.LockGameThread();
            Assert.False(GameThreadFree());
            window.UnlockGameThread();
            Assert.True(GameThreadFree());

            Bitmap sheet = new Bitmap(128, 128);
            using (Graphics graphics = Graphics.FromImage(sheet))
                graphics.FillRectangle(Brushes.Blue, 64, 32, 32, 32);
            Bitmap tile = (Bitmap)window.CropMe(sheet, 6);
            Assert.Equal(new Size(32, 32), tile.Size);
            Assert.Equal(Color.Blue.ToArgb(), tile.GetPixel(16, 16).ToArgb());

            // Disabling reaches the tool strip buttons as well as the right panel.
            window.EnableAllTools(false);
            Assert.False(Ui.Item(window, "toolStrip1", "toolStripButton2").Enabled);
            Assert.False(Ui.Find<Panel>(window, "mRightPanel").Enabled);
        }
    }
}
