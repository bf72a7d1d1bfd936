using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GameStandIn;
using Guild3EditorInterface;
using Xunit;

public class MainWindowTests
{
    [Fact]
    public void TerrainShowsTheBrushesAndTheTextureNamesAsTooltips()
    {
        using (MainWindow window = Ui.Open())
        {
            Ui.Item(window, "toolStrip1", "toolStripButton2").PerformClick();

            Assert.True(Ui.Find<Panel>(window, "mBrushsPanel").Visible);
            // The brush strip holds four picture boxes, one per brush image the window loaded.
            Assert.Equal(4, Ui.Find<FlowLayoutPanel>(window, "mBrushPanel").Controls.OfType<PictureBox>().Count());
            ToolTip tips = Ui.Field<ToolTip>(window, "mToolTiper");
            string[] buttons = { "button1", "button3", "button4", "button5", "button11", "button10", "button9", "button8" };
            Panel brushes = Ui.Find<Panel>(window, "mBrushsPanel");
            // The eight texture buttons are listed in the order of the world's texture list, so
            // the tooltip of the n-th button must name the n-th texture.
            Assert.Equal(Game.World.Textures, buttons.Select(b => tips.GetToolTip(Ui.Find<Button>(brushes, b))));
        }
    }

    [Fact]
    public void ClickingABrushSelectsItAndHandsItsFileToTheEngine()
    {
        using (MainWindow window = Ui.Open())
        {
            // The third brush is used so that index 2 of mBrushImageListFileName is checked, not
            // just the first entry.
            PictureBox brush = Ui.Find<FlowLayoutPanel>(window, "mBrushPanel").Controls.OfType<PictureBox>().ElementAt(2);

            Ui.Raise(brush, "OnClick", EventArgs.Empty);

            Assert.Same(brush.Image, Ui.Find<PictureBox>(window, "mSelectedBrushPicture").Image);
            Assert.Equal(window.mBrushImageListFileName[2], Ui.Engine(window).BrushImage);
            // The engine gets a file name relative to the stubs folder, which Ui.Open makes the
            // current directory.
            Assert.True(File.Exists(Path.Combine(Ui.Stubs, Ui.Engine(window).BrushImage)));
        }
    }

    [Fact]
    public void EachBrushToolKeepsItsOwnValuesAndTheEngineGetsTheActiveOne()
    {
        using (MainWindow window = Ui.Open())
        {
            ComboBox tool = Ui.Find<ComboBox>(window, "mBrushAction");
            NumericUpDown size = Ui.Find<NumericUpDown>(window, "mBrushSize");
            NumericUpDown opacity = Ui.Find<NumericUpDown>(window, "mBrushOpacity");
            NumericUpDown rotation = Ui.Find<NumericUpDown>(window, "mBrushRotation");

            // Tool 1 starts with a size of 5, while tool 0 has its own defaults of 16, 100 and 0.
            tool.SelectedIndex = 1;
            Assert.Equal(5, size.Value);
            size.Value = 9;
            opacity.Value = 40;
            rotation.Value = 90;
            tool.SelectedIndex = 0;
            // Switching back to tool 0 restores its own values rather than carrying over 9, 40 and
            // 90, and the engine gets tool index 0 with them.
            Assert.Equal(new decimal[] { 16, 100, 0 }, new[] { size.Value, opacity.Value, rotation.Value });
            Assert.Equal(new[] { 0, 16, 100, 0 }, Brush(Ui.Engine(window)));

            tool.SelectedIndex = 1;
            // Returning to tool 1 brings back the values set earlier, and the engine is handed the
            // same four numbers.
            Assert.Equal(new decimal[] { 9, 40, 90 }, new[] { size.Value, opacity.Value, rotation.Value });
            Assert.Equal(new[] { 1, 9, 40, 90 }, Brush(Ui.Engine(window)));
        }
    }

    /// <summary>
    /// Packs the engine's brush state as tool index, size, opacity and rotation, the order the
    /// tests compare against.
    /// </summary>
    static int[] Brush(EditorManagerData inEngine) => new[] { inEngine.Brush, inEngine.BrushSize, inEngine.BrushOpacity, inEngine.BrushRotation };

    [Fact]
    public void MouseInputOnTheRenderWindowReachesTheEngine()
    {
        using (MainWindow window = Ui.Open())
        {
            // A move over the render window takes the focus from another control, so the wheel reaches it.
            Ui.Find<ListView>(window, "mObjectList").Focus();
            Ui.Raise(window.mRenderWindow, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0));
            Assert.True(window.mRenderWindow.Focused);

            // Each mouse event is raised with the left button at (30, 40), and the engine must
            // record the event name without the "OnMouse" prefix together with the coordinates and
            // the button bits.
            foreach (string mouseEvent in new[] { "Down", "Move", "Up", "Click" })
            {
                Ui.Raise(window.mRenderWindow, "OnMouse" + mouseEvent, new MouseEventArgs(MouseButtons.Left, 1, 30, 40, 0));

                EditorManagerData engine = Ui.Engine(window);
                Assert.Equal(new object[] { mouseEvent, 30, 40, (int)MouseButtons.Left }, new object[] { engine.MouseEvent, engine.MouseX, engine.MouseY, engine.MouseButtons });
            }
            // The window keeps the last X coordinate that passed through its handlers.
            Assert.Equal(30, window.mLastMousePositionX);
        }
    }

    [Fact]
    public void WheelMessagesOverTheRenderWindowAreSentToItAndOthersPass()
    {
        using (MainWindow window = Ui.Open())
        {
            IMessageFilter filter = window;
            Point inside = window.mRenderWindow.PointToScreen(new Point(5, 5));
            Point outside = window.mRenderWindow.PointToScreen(new Point(-50, 5));
            // 0x020A is the Win32 mouse wheel message; the wheel delta sits in the high word of
            // wParam, and lParam packs the screen point with Y in the high word and X in the low
            // word.
            Message overRenderWindow = Message.Create(window.Handle, 0x020A, new IntPtr(120 << 16), new IntPtr(inside.Y << 16 | inside.X));
            Message elsewhere = Message.Create(window.Handle, 0x020A, new IntPtr(240 << 16), new IntPtr(outside.Y << 16 | outside.X));
            Message notAWheel = Message.Create(window.Handle, 0x0200, IntPtr.Zero, new IntPtr(inside.Y << 16 | inside.X));

            // Returning false lets a message go on to its normal target. A wheel outside the
            // render window, or a non-wheel message, must leave the engine's MouseEvent null.
            Assert.False(filter.PreFilterMessage(ref elsewhere));
            Assert.False(filter.PreFilterMessage(ref notAWheel));
            Assert.Null(Ui.Engine(window).MouseEvent);

            // A wheel over the render window is consumed (true) and reaches the engine as "Wheel"
            // with its delta of 120.
            Assert.True(filter.PreFilterMessage(ref overRenderWindow));
            Assert.Equal("Wheel", Ui.Engine(window).MouseEvent);
            Assert.Equal(120, Ui.Engine(window).MouseDelta);
        }
    }

    [Fact]
    public void RefreshListsTheObjectsAndTheEngineSelectsExactlyTheSelectedItems()
    {
        using (MainWindow window = Ui.Open())
        {
            ListView objects = Ui.Find<ListView>(window, "mObjectList");

            // Refresh fills the list in the world's object order and tags each item with an
            // ObjectTag.
            Ui.Find<Button>(window, "Refresh").PerformClick();
            Assert.Equal(Game.World.Objects.Select(o => o.Name), objects.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.All(objects.Items.Cast<ListViewItem>(), i => Assert.IsType<ObjectTag>(i.Tag));

            // Selecting items 1 and 3 sends exactly those objects to the engine. Deselecting item
            // 1 then removes it, so the engine tracks the current selection rather than
            // accumulating it.
            objects.Items[1].Selected = true;
            objects.Items[3].Selected = true;
            Assert.Equal(new[] { "Market well", "Town gate" }, Ui.Engine(window).Selection.Select(o => o.Name));
            objects.Items[1].Selected = false;
            Assert.Equal(new[] { "Town gate" }, Ui.Engine(window).Selection.Select(o => o.Name));
        }
    }

    [Fact]
    public void TheTimelineSetsTheMonthAndShowsTheDateBesideTheMinimap()
    {
        using (MainWindow window = Ui.Open())
        {
            TrackBar month = Ui.Find<TrackBar>(window, "mTETracker");

            // Setting Value alone does not run the handler, so OnScroll is raised as a user drag
            // would.
            month.Value = 3;
            Ui.Raise(month, "OnScroll", EventArgs.Empty);

            Assert.Equal(3, Game.World.Month);
            // Month 3 is shown as April, so the track bar counts months from zero.
            Assert.Equal("April 1402", Ui.Find<Label>(window, "mTECurrentDate").Text);
            // A date halfway through 1402 gives month 6.
            Assert.Equal(6, Module1.GetMonthFromDate(1402.5f));
            Assert.Same(window.mMiniMapBitmap, Ui.Find<PictureBox>(window, "mMiniMap").Image);
        }
    }

    /// <summary>
    /// Looks up an item in the drop-down of a top-level menu entry of menuStrip1.
    /// </summary>
    static ToolStripItem Menu(MainWindow inWindow, string inMenu, string inItem) =>
        ((ToolStripMenuItem)Ui.Item(inWindow, "menuStrip1", inMenu)).DropDownItems[inItem];

    [Fact]
    public void LoadPaintmapHandsTheImageAndTheChosenChannelPowerAndClearingToTheEngine()
    {
        using (MainWindow window = Ui.Open())
        {
            string image = Path.Combine(Ui.Stubs, window.mBrushImageListFileName[0]);

            // Two dialogs open in turn: the file chooser, then the paintmap options. The third
            // radio button becomes channel 2, the track bar gives power 40, and the check box sets
            // clearing of the other channels.
            Ui.Answering(Menu(window, "fileToolStripMenuItem", "loadPaintmapToolStripMenuItem").PerformClick, Ui.ChooseFile(image), dialog =>
            {
                Ui.Find<RadioButton>(dialog, "radioButton3").Checked = true;
                Ui.Find<TrackBar>(dialog, "trackBar1").Value = 40;
                Ui.Find<CheckBox>(dialog, "checkBox1").Checked = true;
                Ui.Press("Apply")(dialog);
            });

            EditorManagerData engine = Ui.Engine(window);
            Assert.Equal(new object[] { image, 2, 40, true }, new object[] { engine.PaintMap, engine.PaintMapChannel, engine.PaintMapPower, engine.PaintMapClearOther });
        }
    }

    [Fact]
    public void ImportDataFromMapHandsTheFileAndTheChosenKindsToTheEngine()
    {
        using (MainWindow window = Ui.Open())
        {
            string world = Path.Combine(Ui.Stubs, "World.xml");

            // The file chooser comes first, then the kind selection. The engine receives the
            // checked kinds in the order Items, Families.
            Ui.Answering(Menu(window, "importDataToolStripMenuItem", "fromMapToolStripMenuItem").PerformClick, Ui.ChooseFile(world), dialog =>
            {
                Ui.Find<CheckBox>(dialog, "mItemsCheckBox").Checked = true;
                Ui.Find<CheckBox>(dialog, "mFamiliesCheckBox").Checked = true;
                Ui.Press("Ok")(dialog);
            });

            Assert.Equal(world, Ui.Engine(window).DataFile);
            Assert.Equal(new[] { "Items", "Families" }, Ui.Engine(window).DataKinds);
        }
    }

    [Fact]
    public void CancelInAnyImportDialogImportsNothing()
    {
        using (MainWindow window = Ui.Open())
        {
            string world = Path.Combine(Ui.Stubs, "World.xml");

            // Cancel is tried at each step: in the file chooser itself, and in the options dialog
            // after a file was chosen. Neither path may hand anything to the engine.
            Ui.Answering(Menu(window, "fileToolStripMenuItem", "loadPaintmapToolStripMenuItem").PerformClick, Ui.Press("Cancel"));
            Ui.Answering(Menu(window, "fileToolStripMenuItem", "loadPaintmapToolStripMenuItem").PerformClick, Ui.ChooseFile(world), Ui.Press("Cancel"));
            Ui.Answering(Menu(window, "importDataToolStripMenuItem", "fromMapToolStripMenuItem").PerformClick, Ui.Press("Cancel"));
            Ui.Answering(Menu(window, "importDataToolStripMenuItem", "fromMapToolStripMenuItem").PerformClick, Ui.ChooseFile(world), Ui.Press("Cancel"));

            Assert.Null(Ui.Engine(window).PaintMap);
            Assert.Null(Ui.Engine(window).DataFile);
        }
    }
}
