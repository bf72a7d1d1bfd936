/*
 * Edits one native street's city, neighborhood, width, type, speed and big-vehicle flag. Init
 * copies the street into the controls while mUpdateInProgress is set, so no handler writes back.
 * Afterwards each control's handler sends its value to the street, and the width, type and speed
 * setters skip the write while no street is held. A city change refills the neighborhoods and
 * selects the first, which reassigns the street.
 */
using System;
using System.Windows.Forms;

namespace Guild3EditorInterface;

public partial class StreetSelectionPanel : UserControl
{
    protected bool mUpdateInProgress;

    private unsafe gfc.Street* mCurrentStreet;

    public StreetSelectionPanel()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Shows the street: its city and neighborhood, width (engine units / 100), type, speed and
    /// big vehicles. The flag keeps the handlers from writing the values back; big vehicles are
    /// locked by the same rules as the handlers apply.
    /// </summary>
    public unsafe void Init(gfc.Street* inStreet)
    {
        mCurrentStreet = inStreet;
        mUpdateInProgress = true;
        NativeEditor.RefreshCitiesView(mCities.Items);
        // IndexOf returns -1 for a city not in the list, which leaves none selected and passes -1
        // to the neighborhood fill.
        mCities.SelectedIndex = mCities.Items.IndexOf(PropertyAccessors.GetStreetCity(inStreet));
        ItemHelpers.FillNeighborhoods(mNeighborhoods.Items, mCities.SelectedIndex);
        mNeighborhoods.SelectedIndex = mNeighborhoods.Items.IndexOf(PropertyAccessors.GetStreetNeighborhood(inStreet));
        // Example: 400 engine units show as 4. A width outside 100 to 1000 units falls outside the
        // control's range of 1 to 10, which NumericUpDown rejects with an exception.
        mWidth.Value = Convert.ToDecimal(gfc.Street.GetWidth(inStreet) / 100f);
        mStreetType.SelectedIndex = gfc.Street.GetStreetType(inStreet);
        mSpeedModifier.Value = Convert.ToDecimal(gfc.Street.GetSpeed(inStreet));
        mBigVehicleCheckBox.Checked = PropertyAccessors.GetStreetBigVehicle(inStreet);
        mBigVehicleCheckBox.Enabled = mStreetType.SelectedIndex != 1 && mWidth.Value > 2;
        mUpdateInProgress = false;
    }

    /// <summary>
    /// The street now belongs to that neighborhood of the selected city.
    /// </summary>
    public unsafe void SelectNeighborhood(int inNeighborhoodIndex)
    {
        Guild3.Neighborhood* ptrNeighborhood = NativeEditor.GetNeighborhood(mCities.Text, Convert.ToString(mNeighborhoods.Items[inNeighborhoodIndex]));
        if (mCurrentStreet != null && ptrNeighborhood != null)
        {
            PropertyAccessors.SetStreetNeighborhood(mCurrentStreet, ptrNeighborhood);
        }
    }

    public void SelectCity(int inCityIndex)
    {
        // Only the refill is guarded, so selecting index 0 runs the neighborhood handler and moves
        // the street into that neighborhood.
        mUpdateInProgress = true;
        ItemHelpers.FillNeighborhoods(mNeighborhoods.Items, inCityIndex);
        mUpdateInProgress = false;
        if (mNeighborhoods.Items.Count > 0)
        {
            mNeighborhoods.SelectedIndex = 0;
        }
    }

    public unsafe void SetStreetWidth(int inStreetSize)
    {
        if (mCurrentStreet != null)
        {
            // Example: a control value of 3 becomes 300 engine units.
            gfc.Street.SetWidth(mCurrentStreet, inStreetSize * 100f);
        }
    }

    public unsafe void SetStreetType(int inStreetType)
    {
        if (mCurrentStreet != null)
        {
            gfc.Street.SetType(mCurrentStreet, inStreetType);
            // Type 1 turns big vehicles off and locks the checkbox; any other type turns them on,
            // replacing the street's earlier flag. No guard is set here, so the checkbox handler
            // writes the same value again.
            if (inStreetType == 1)
            {
                PropertyAccessors.SetStreetBigVehicle(mCurrentStreet, inValue: false);
                mBigVehicleCheckBox.Checked = false;
                mBigVehicleCheckBox.Enabled = false;
            }
            else
            {
                PropertyAccessors.SetStreetBigVehicle(mCurrentStreet, inValue: true);
                mBigVehicleCheckBox.Checked = true;
                mBigVehicleCheckBox.Enabled = true;
            }
        }
    }

    public unsafe void SetStreetSpeed(float inSpeed)
    {
        if (mCurrentStreet != null)
        {
            gfc.Street.SetSpeed(mCurrentStreet, inSpeed);
        }
    }

    private void mCities_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (!mUpdateInProgress)
        {
            SelectCity(mCities.SelectedIndex);
        }
    }

    private void mNeighborhoods_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (!mUpdateInProgress)
        {
            SelectNeighborhood(mNeighborhoods.SelectedIndex);
        }
    }

    private unsafe void mWidth_ValueChanged(object sender, EventArgs e)
    {
        if (!mUpdateInProgress)
        {
            mUpdateInProgress = true;
            // At 2 or less the checkbox is cleared and locked on screen only; the street's stored
            // flag is kept and shown again once the width rises above 2.
            if (mWidth.Value <= 2)
            {
                mBigVehicleCheckBox.Enabled = false;
                mBigVehicleCheckBox.Checked = false;
            }
            else
            {
                mBigVehicleCheckBox.Enabled = true;
                mBigVehicleCheckBox.Checked = PropertyAccessors.GetStreetBigVehicle(mCurrentStreet);
            }
            mUpdateInProgress = false;

            // The width is written only after the checkbox is updated. The flag keeps the
            // checkbox's own handler from writing it back to the street.
            SetStreetWidth(Convert.ToInt32(mWidth.Value));
        }
    }

    private void mStreetType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (!mUpdateInProgress)
        {
            SetStreetType(mStreetType.SelectedIndex);
        }
    }

    private void mSpeedModifier_ValueChanged(object sender, EventArgs e)
    {
        if (!mUpdateInProgress)
        {
            SetStreetSpeed(Convert.ToSingle(mSpeedModifier.Value));
        }
    }

    private unsafe void mBigVehicleCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        if (!mUpdateInProgress)
        {
            // Runs for user clicks and for the changes SetStreetType makes, but not for those made
            // under the guard.
            PropertyAccessors.SetStreetBigVehicle(mCurrentStreet, mBigVehicleCheckBox.Checked);
        }
    }
}
