using System;
using System.Threading;
using System.Windows.Forms;
using GameStandIn;
using Guild3EditorInterface;
using Xunit;

public class StartTests
{
    static bool Within(Func<bool> inCondition)
    {
        for (int i = 0; i < 200 && !inCondition(); i++)
            Thread.Sleep(25);
        return inCondition();
    }

    [Fact]
    public void TheGameStartsTheEditorOnItsWorldAndClosingItEndsIt()
    {
        Environment.CurrentDirectory = Ui.Stubs;
        Game.Load("World.xml");

        int handle = Module1.InitializeEditor();

        Assert.NotEqual(0, handle);
        Assert.True(Module1.IsEditorRunning());
        MainWindow window = (MainWindow)Application.OpenForms[0];
        Assert.Equal(handle, (int)window.Invoke(new Func<int>(window.GetRenderingHandle)));
        Assert.True(Within(() => (bool)window.Invoke(new Func<bool>(() => Ui.Item(window, "toolStrip1", "toolStripButton2").Enabled))));

        window.Invoke(new Action(window.Close));
        Assert.True(Within(() => !Module1.IsEditorRunning()));
    }

    [Fact]
    public unsafe void EditCharacterFamilyAndFamilySkillsShowWhatTheyWereGiven()
    {
        using (MainWindow window = Ui.Open())
        {
            window.EditCharacter(Handles.Of<gfc.G3Character>(Game.World.Characters[0]));
            Assert.True(window.mCharacterPanel.Visible);
            Assert.Equal("Katharina Berger", Ui.Find<Label>(window.mCharacterPanel, "mNameLabel").Text);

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
}
