internal partial class Module1 {
    // The handle of the render window, stored by InitEditorThread and returned by InitializeEditor.
    internal static int mRenderingHandle;

    /// <summary>
    /// Native entry point: Unmanaged with PreserveSig returns the value as-is without HRESULT
    /// translation, and SuppressUnmanagedCodeSecurity skips the per-call security stack walk.
    /// GetDateYearString allows for a null result.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe partial gfc.G3World* GetEditorWorld(G3EditorManager* inManager);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe partial G3EditorManager* GetEditorManager();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe partial float GetWorldDate(gfc.G3World* inWorld);

    [System.STAThread]
    internal static void InitEditorThread() {
        System.Windows.Forms.Application.EnableVisualStyles();
        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

        Guild3EditorInterface.MainWindow mainWindow = new Guild3EditorInterface.MainWindow();
        mRenderingHandle = mainWindow.GetRenderingHandle();

        mainWindow.Show();
        while (mainWindow.Visible) {
            // Each pass holds the game-thread lock around one iteration and message pumping, then
            // releases it for 10 ms so the other thread can run.
            mainWindow.LockGameThread();
            mainWindow.OnIterate();
            System.Windows.Forms.Application.DoEvents();
            mainWindow.UnlockGameThread();
            System.Threading.Thread.Sleep(10);
        }
        // Reached once the main window is hidden, ending the loop.
        System.Windows.Forms.Application.Exit();
    }

    internal static int InitializeEditor() {
        // Windows Forms needs a single-threaded apartment, so the apartment state must be set
        // before Start.
        System.Threading.Thread editorThread = new System.Threading.Thread(new System.Threading.ThreadStart(InitEditorThread));
        editorThread.SetApartmentState(System.Threading.ApartmentState.STA);

        editorThread.Start();
        // Polls every 2 ms until the editor thread has a form open; if no form ever opens, this
        // call never returns.
        while (System.Windows.Forms.Application.OpenForms.Count == 0) {
            System.Threading.Thread.Sleep(2);
        }
        return mRenderingHandle;
    }

    internal static bool IsEditorRunning() {
        // True while any form is open, which includes the main window, since the editor thread's
        // loop runs until it is hidden.
        return System.Windows.Forms.Application.OpenForms.Count != 0;
    }

    internal static void SelectComboItem(System.Windows.Forms.ComboBox inComboBox, string inName) {
        int index = 0;
        foreach (object item in inComboBox.Items) {
            // Exact, case-sensitive match; a non-string item makes the cast throw
            // InvalidCastException.
            if (((string)item).Equals(inName)) {
                inComboBox.Enabled = true;
                inComboBox.SelectedIndex = index;
                return;
            }
            index = index + 1;
        }
        if (inComboBox.Items.Count > 0) {
            // If nothing matches, the last item is selected and Enabled is left unchanged; for
            // items ["A","B","C"] and name "X", index 2 is selected. An empty box is disabled
            // instead.
            inComboBox.SelectedIndex = inComboBox.Items.Count - 1;
        } else {
            inComboBox.Enabled = false;
        }
    }

    internal static unsafe string GetDateYearString(int inMonth) {
        gfc.G3World* world = GetEditorWorld(GetEditorManager());
        int year;
        if (world != null) {
            GetMonthFromDate(GetWorldDate(world));
            // Adds inMonth to the world date and truncates: date 1402.5 with inMonth 1 gives
            // 1403.5, returned as "1403". With no world the result is "1".
            year = (int)((double)GetWorldDate(world) + inMonth);
        } else {
            year = 1;
        }
        return System.Convert.ToString(year);
    }

    internal static void FillSeasonCollection(System.Windows.Forms.ComboBox.ObjectCollection inCollection) {
        inCollection.Clear();
        // Fixed order gives indices 0 to 3 for Winter through Fall.
        inCollection.Add("Winter");
        inCollection.Add("Spring");
        inCollection.Add("Summer");
        inCollection.Add("Fall");
    }

    internal static void FillTypeCollection(System.Windows.Forms.ComboBox.ObjectCollection inCollection, string inType, string inSubType) {
        inCollection.Clear();
        // Cleared first so the delegated fill never appends to stale entries.
        ahs(inCollection, inType, inSubType);
    }

    internal static void FillNumberCollection(System.Windows.Forms.ComboBox.ObjectCollection inCollection) {
        inCollection.Clear();
        // Items are the strings "1" to "7", not ints, so they compare as strings, for example in
        // SelectComboItem.
        inCollection.Add("1");
        inCollection.Add("2");
        inCollection.Add("3");
        inCollection.Add("4");
        inCollection.Add("5");
        inCollection.Add("6");
        inCollection.Add("7");
    }

    /// <summary>
    /// The fraction of the date is read as part of a year and multiplied by twelve, giving 0 to
    /// 11. For example, 1402.5 has fraction 0.5, and 0.5 * 12 gives month 6.
    /// </summary>
    internal static int GetMonthFromDate(float inDate) {
        // The int cast truncates toward zero, so a negative date gives a negative month: -0.5
        // yields -6.
        return (int)((inDate - (int)inDate) * 12);
    }
}
