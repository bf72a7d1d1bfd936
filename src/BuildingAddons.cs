/*
 * Lets the user pick a building addon from a drop-down and one of its levels from a grid, and
 * writes the chosen level to that addon through a native pointer. Choosing a name looks the addon
 * up and refills the grid; choosing a row sets the level. The mUpdateInProgress flag is set while
 * the control fills its own lists, so the change handlers skip those events.
 */
using System;
using System.Windows.Forms;

namespace Guild3EditorInterface;

public partial class BuildingAddons : UserControl
{
    protected MainWindow mMainWindow;

    /// <summary>
    /// Null until an addon name resolves; SelectLevel does nothing while it is null.
    /// </summary>
    protected unsafe gfc.BuildingAddon* mCurrentAddon;

    private DataGridViewTextBoxColumn c1;

    private DataGridViewTextBoxColumn Column1;

    private bool mUpdateInProgress;

    public BuildingAddons(MainWindow inMainWindow)
    {
        mMainWindow = inMainWindow;
        InitializeComponent();
    }

    public unsafe void Init()
    {
        mUpdateInProgress = true;
        ItemHelpers.FillAddons(mAddonsList.Items);
        mCurrentAddon = null;
        mUpdateInProgress = false;
        // The guard is cleared before the first item is selected, so the combo's handler can run
        // SelectAddon for it.
        if (mAddonsList.Items.Count > 0)
        {
            mAddonsList.SelectedIndex = 0;
        }
    }

    public unsafe void SelectAddon(string inAddonName)
    {
        if (!mUpdateInProgress)
        {
            gfc.BuildingAddon* ptrAddon = PropertyAccessors.GetBuildingAddonPtr(inAddonName);
            // A failed lookup leaves the previous addon and its grid as they were.
            if (ptrAddon != null)
            {
                mCurrentAddon = ptrAddon;
                UpdateLevels();
            }
        }
    }

    /// <summary>
    /// Shows the levels of the current addon with their costs and makes the engine's selected
    /// level the grid's current row, its only selected one. The guard keeps the selection from
    /// being written back.
    /// </summary>
    public unsafe void UpdateLevels()
    {
        mUpdateInProgress = true;
        ItemHelpers.FillAddonLevels(mAddonLevels.Rows, mCurrentAddon);
        int selectedLevel = PropertyAccessors.GetBuildingAddonLevel(mCurrentAddon);
        if (selectedLevel >= 0 && selectedLevel < mAddonLevels.Rows.Count)
        {
            mAddonLevels.CurrentCell = mAddonLevels.Rows[selectedLevel].Cells[0];
        }
        mUpdateInProgress = false;
    }

    public unsafe void SelectLevel(int inLevel)
    {
        if (mCurrentAddon != null)
        {
            PropertyAccessors.SetBuildingAddonLevel(mCurrentAddon, inLevel);
        }
    }

    private void mAddonsList_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (!mUpdateInProgress)
        {
            SelectAddon(mAddonsList.Text);
        }
    }

    private void mAddonLevels_SelectionChanged(object sender, EventArgs e)
    {
        if (!mUpdateInProgress && mAddonLevels.SelectedRows.Count > 0)
        {
            // The row index is used as the level number, as UpdateLevels maps level n to row n.
            SelectLevel(mAddonLevels.SelectedRows[0].Index);
        }
    }
}
