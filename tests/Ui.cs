using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GameStandIn;
using Guild3EditorInterface;
using Xunit;

// The tests share the stand-in's world and the WinForms message loop, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the editor through its controls, found by name, so that the real handlers run.
/// </summary>
static class Ui
{
    public static readonly string Stubs = FindStubs();

    static string FindStubs()
    {
        string folder = Path.GetDirectoryName(new Uri(typeof(Ui).Assembly.CodeBase).LocalPath);
        while (!File.Exists(Path.Combine(folder, "stubs", "World.xml")))
            folder = Path.GetDirectoryName(folder);
        return Path.Combine(folder, "stubs");
    }

    /// <summary>
    /// Loads the sample world afresh and opens the main window on it in the stubs folder, where the
    /// brushes are; the window picks the world up on its first iteration, as under the game.
    /// </summary>
    public static MainWindow Open()
    {
        Environment.CurrentDirectory = Stubs;
        Game.Load("World.xml");
        MainWindow window = new MainWindow();
        window.Show();
        window.OnIterate();
        return window;
    }

    public static unsafe EditorManagerData Engine(MainWindow inWindow) => Handles.Get<EditorManagerData>(inWindow.mEditorManager);

    public static T Find<T>(Control inRoot, string inName) where T : Control => (T)inRoot.Controls.Find(inName, true).Single();

    public static ToolStripItem Item(Control inWindow, string inStrip, string inName) =>
        Find<ToolStrip>(inWindow, inStrip).Items.Find(inName, true).Single();

    public static T Field<T>(object inObject, string inName) =>
        (T)inObject.GetType().GetField(inName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(inObject);

    /// <summary>
    /// Raises a control's event as user input does, through its protected On* method.
    /// </summary>
    public static void Raise(Control inControl, string inMethod, EventArgs inArgs) =>
        inControl.GetType().GetMethod(inMethod, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { inArgs.GetType() }, null)
            .Invoke(inControl, new object[] { inArgs });

    /// <summary>
    /// Deletes a grid row as the Delete key does: UserDeletingRow first, then the row goes.
    /// </summary>
    public static void DeleteRow(DataGridView inGrid, int inRow)
    {
        Raise(inGrid, "OnUserDeletingRow", new DataGridViewRowCancelEventArgs(inGrid.Rows[inRow]));
        inGrid.Rows.RemoveAt(inRow);
    }

    /// <summary>
    /// Runs the action and answers the modal dialogs that it opens, in order. A dialog beyond the
    /// answers is closed and fails the test.
    /// </summary>
    public static void Answering(Action inAction, params Action<Form>[] inAnswers)
    {
        Queue<Action<Form>> answers = new Queue<Action<Form>>(inAnswers);
        List<Form> answered = new List<Form>();
        bool unexpected = false;
        using (Timer timer = new Timer { Interval = 50 })
        {
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !answered.Contains(f));
                if (dialog == null)
                    return;
                answered.Add(dialog);
                if (answers.Count > 0)
                    answers.Dequeue()(dialog);
                else
                {
                    unexpected = true;
                    dialog.Close();
                }
            };
            timer.Start();
            inAction();
        }
        Assert.False(unexpected, "a dialog opened that the test did not expect");
        Assert.True(answers.Count == 0, "unanswered; seen: " + string.Join(",", answered.Select(f => f.GetType().Name + ":" + f.Text)));
    }

    public static IEnumerable<Control> All(Control inRoot) => inRoot.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

    public static Action<Form> Press(string inButton) =>
        dialog => All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == inButton).PerformClick();

    public static Action<Form> ChooseFile(string inPath) => dialog =>
    {
        All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && !c.GetType().Name.StartsWith("Dir")).Text = inPath;
        Press("Open")(dialog);
    };

    /// <summary>
    /// Answers a NewObjectDialog with that name.
    /// </summary>
    public static Action<Form> Name(string inName) => dialog =>
    {
        Find<TextBox>(dialog, "mObjectName").Text = inName;
        Press("Ok")(dialog);
    };
}
