/*
 * Edits the cities and neighborhoods held by the native editor through a panel of combo boxes,
 * grids, spinners and check boxes. Init fills the city list and selects the first city. Selection
 * then cascades: the city handler calls UpdateCity, which fills the neighborhood list and selects
 * the first neighborhood, and that handler calls UpdateNeighborhood to load every control. Each
 * control's change handler writes one value back, looking the neighborhood up again by the current
 * city and neighborhood text. The shared mUpdateInProgress flag is set while controls are filled
 * from the engine, so the handlers skip their write-back during loading.
 */
using System;
using System.Windows.Forms;

namespace Guild3EditorInterface
{
    public partial class CityPanel : UserControl
    {
        /// <summary>
        /// Rebuilds the city list from the native editor. Delete is enabled only with two or more
        /// cities, which matches the count check in mDeleteCity_Click. The flag is cleared before
        /// index 0 is selected so that the resulting selection change reaches
        /// mCities_SelectedIndexChanged and loads that city; with the flag still set, the panel
        /// would go on showing the previous city's values.
        /// </summary>
        public void Init()
        {
            // Any selection event raised while the list is refilled is ignored by the city
            // handler.
            mUpdateInProgress = true;
            NativeEditor.RefreshCitiesView(mCities.Items);

            if (mCities.Items.Count > 1)
            {
                mDeleteCity.Enabled = true;
            }
            else
            {
                mDeleteCity.Enabled = false;
            }
            mUpdateInProgress = false;

            // On an empty list nothing is selected, and the neighborhood controls keep whatever
            // they last showed.
            if (mCities.Items.Count > 0)
            {
                mCities.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Loads the neighborhoods and values of the city at that index. The flag keeps the
        /// handlers from writing the values back while they are filled; the first neighborhood is
        /// selected afterwards, so that its values load.
        /// </summary>
        unsafe public void UpdateCity(int inCityIndex)
        {
            // The city is looked up by the name stored at that index, so the index must be within
            // mCities.Items; mCities_SelectedIndexChanged skips -1 for this reason.
            Guild3.City* thisCity = NativeEditor.GetCity(Convert.ToString(mCities.Items[inCityIndex]));
            mUpdateInProgress = true;
            ItemHelpers.FillNeighborhoods(mNeighborhoods.Items, inCityIndex);
            // The guard spinner keeps the default 0 to 100 range from the designer, and assigning
            // a value outside it throws.
            mCityGuardsNumber.Value = NativeEditor.GetNumberOfCityGuards(thisCity);
            mUpdateInProgress = false;

            if (mNeighborhoods.Items.Count > 0)
            {
                mNeighborhoods.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Loads every neighborhood control from the engine for the named neighborhood of the city
        /// shown in mCities. When the lookup returns null, nothing changes and the flag is left as
        /// it was. All writes happen with the flag set, so none of the ValueChanged handlers echoes
        /// the loaded values back to the engine.
        /// </summary>
        unsafe public void UpdateNeighborhood(string inNeighborhood)
        {
            Guild3.Neighborhood* thisNeighborhood = NativeEditor.GetNeighborhood(mCities.Text, inNeighborhood);
            if (thisNeighborhood != null)
            {
                mUpdateInProgress = true;
                mPoorPeopleNeeds.Value = NativeEditor.GetPoorPeopleNeeds(thisNeighborhood);
                mMiddlePeopleNeeds.Value = NativeEditor.GetMiddlePeopleNeeds(thisNeighborhood);
                mRichPeopleNeeds.Value = NativeEditor.GetRichPeopleNeeds(thisNeighborhood);
                mAnnualFood.Value = NativeEditor.GetAnnualFoodConsumption(thisNeighborhood);
                // The native side keeps a fraction and the control shows a whole percentage, so
                // 0.05f shows as 5.
                mAnnualPopulation.Value = (decimal)Math.Round(NativeEditor.GetPopulationGrowthPercentage(thisNeighborhood) * 100.0f);
                mBuildable.Checked = NativeEditor.GetBuildable(thisNeighborhood);
                mIsImportantCheckBox.Checked = NativeEditor.GetImportant(thisNeighborhood);
                // The enum's integer value is used directly as the combo index, so its order is
                // the order of the items "City", "Village", "Surroundings" in the designer;
                // UpdateNeighborhoodType casts back the same way.
                mNeighborhoodType.SelectedIndex = (int)NativeEditor.GetNeighborhoodType(thisNeighborhood);

                // The neighborhood pointer is reinterpreted as a social group, the same cast
                // SetValue makes. IDs 0 to 5 map to the six value spinners from Construction to
                // Wealth, and the handlers at the end use the same IDs. Each spinner accepts -100
                // to 100, so an engine value outside that range throws here.
                Guild3.SocialGroup* thisGroup = (Guild3.SocialGroup*)thisNeighborhood;
                mNumericUpDownConstruction.Value = (decimal)NativeEditor.CSGetSocialGroupValue(thisGroup, 0);
                mNumericUpDownDestruction.Value = (decimal)NativeEditor.CSGetSocialGroupValue(thisGroup, 1);
                mNumericUpDownEgo.Value = (decimal)NativeEditor.CSGetSocialGroupValue(thisGroup, 2);
                mNumericUpDownCommunity.Value = (decimal)NativeEditor.CSGetSocialGroupValue(thisGroup, 3);
                mNumericUpDownPower.Value = (decimal)NativeEditor.CSGetSocialGroupValue(thisGroup, 4);
                mNumericUpDownWealth.Value = (decimal)NativeEditor.CSGetSocialGroupValue(thisGroup, 5);

                // Only the first three entries are read, as R, G and B. Each spinner accepts 0 to
                // 1 in steps of 0.1 with two decimals, so a component above 1 throws on
                // assignment.
                float[] color = NativeEditor.GetNeighborhoodColor(thisNeighborhood);
                RNumericUpDown.Value = (decimal)color[0];
                GNumericUpDown.Value = (decimal)color[1];
                BNumericUpDown.Value = (decimal)color[2];

                // The grids are refilled last, still under the flag, so CellValueChanged raised
                // while rows are written does nothing.
                ItemHelpers.FillPeopleNeeds(mPeopleNeeds.Rows, thisNeighborhood);
                ItemHelpers.FillResourcePrices(mResourcePrices.Rows, thisNeighborhood);
                mUpdateInProgress = false;
            }
        }

        /// <summary>
        /// The new city is selected once the list is reloaded, which loads its values.
        /// </summary>
        public void CreateNewCity(string inCityName)
        {
            NativeEditor.CreateCity(inCityName);
            Init();
            mCities.Text = inCityName;
        }

        /// <summary>
        /// Adds the neighborhood to the selected city, reloads the neighborhood list through
        /// UpdateCity, then selects the new entry by text so its values load through the selection
        /// handler. Nothing happens when no city matches the shown text.
        /// </summary>
        unsafe public void CreateNewNeighborhood(string inNeighborhood)
        {
            Guild3.City* thisCity = NativeEditor.GetCity(mCities.Text);
            if (thisCity != null)
            {
                NativeEditor.CreateNeighborhood(thisCity, inNeighborhood);
                UpdateCity(mCities.SelectedIndex);
                mNeighborhoods.Text = inNeighborhood;
            }
        }

        /// <summary>
        /// Renames only on the native side; mRenameCity_Click refreshes the list afterwards.
        /// </summary>
        unsafe public void RenameCity(string inOldName, string inNewName)
        {
            Guild3.City* thisCity = NativeEditor.GetCity(inOldName);
            if (thisCity != null)
                NativeEditor.RenameCity(thisCity, inNewName);
        }

        /// <summary>
        /// Renames only on the native side; mRenameNeighborhood_Click reloads the list through
        /// UpdateCity.
        /// </summary>
        unsafe public void RenameNeighborhood(string inOldName, string inNewName)
        {
            Guild3.Neighborhood* thisNeighborhood = NativeEditor.GetNeighborhood(mCities.Text, inOldName);
            if (thisNeighborhood != null)
                NativeEditor.RenameNeighborhood(thisNeighborhood, inNewName);
        }

        /// <summary>
        /// Writes one need row for all three classes. The neighborhood is resolved from the combo
        /// texts at the moment of the edit, so the values go to whichever neighborhood is selected
        /// then.
        /// </summary>
        unsafe public void UpdatePeople(string inNeed, float inPoor, float inMiddle, float inRich)
        {
            Guild3.Neighborhood* thisNeighborhood = NativeEditor.GetNeighborhood(mCities.Text, mNeighborhoods.Text);
            if (thisNeighborhood != null)
            {
                NativeEditor.SetPeopleNeeds(thisNeighborhood, inNeed, inPoor, inMiddle, inRich);
            }
        }

        /// <summary>
        /// Writes the price of one resource category for the selected neighborhood.
        /// </summary>
        unsafe public void UpdateResourcePrice(string inCategory, float inPrice)
        {
            Guild3.Neighborhood* thisNeighborhood = NativeEditor.GetNeighborhood(mCities.Text, mNeighborhoods.Text);
            if (thisNeighborhood != null)
            {
                NativeEditor.SetResourcePrice(thisNeighborhood, inCategory, inPrice);
            }
        }

        /// <summary>
        /// Writes all three components at once, whichever spinner changed, converting each decimal
        /// to float.
        /// </summary>
        unsafe public void UpdateNeighborhoodColor()
        {
            Guild3.Neighborhood* thisNeighborhood = NativeEditor.GetNeighborhood(mCities.Text, mNeighborhoods.Text);
            if (thisNeighborhood != null)
            {
                NativeEditor.SetNeighborhoodColor(thisNeighborhood, Convert.ToSingle(RNumericUpDown.Value),
                                                  Convert.ToSingle(GNumericUpDown.Value), Convert.ToSingle(BNumericUpDown.Value));
            }
        }

        /// <summary>
        /// Deletes through the game wrapper and then rebuilds the list with Init, which selects the
        /// first city whether or not a deletion happened.
        /// </summary>
        unsafe public void DeleteCity(string inCityName)
        {
            Guild3.City* thisCity = NativeEditor.GetCity(inCityName);
            if (thisCity != null)
                NativeEditor.DeleteCityWrapper(NativeEditor.GetGame(), thisCity);
            Init();
        }

        unsafe public void DeleteNeighborhood(string inNeighborhood)
        {
            Guild3.Neighborhood* thisNeighborhood = NativeEditor.GetNeighborhood(mCities.Text, inNeighborhood);
            if (thisNeighborhood != null)
                NativeEditor.DeleteNeighborhoodWrapper(NativeEditor.GetGame(), thisNeighborhood);
            int currentIndex = mCities.SelectedIndex;
            // The neighborhood list is rebuilt from the city after a deletion, whichever city is
            // selected.
            UpdateCity(currentIndex);
        }

        /// <summary>
        /// Sets the three class totals shown in the spinners below the grid. Each call writes all
        /// three, even when only one changed.
        /// </summary>
        unsafe public void UpdatePeople(int inPoor, int inMiddle, int inRich)
        {
            Guild3.Neighborhood* thisNeighborhood = NativeEditor.GetNeighborhood(mCities.Text, mNeighborhoods.Text);
            if (thisNeighborhood != null)
            {
                NativeEditor.SetPoorPeopleNeeds(thisNeighborhood, inPoor);
                NativeEditor.SetMiddlePeopleNeeds(thisNeighborhood, inMiddle);
                NativeEditor.SetRichPeopleNeeds(thisNeighborhood, inRich);
            }
        }

        /// <summary>
        /// Writes the whole-number food consumption of the selected neighborhood.
        /// </summary>
        unsafe public void UpdateAnnualFood(int inFood)
        {
            Guild3.Neighborhood* thisNeighborhood = NativeEditor.GetNeighborhood(mCities.Text, mNeighborhoods.Text);
            if (thisNeighborhood != null)
            {
                NativeEditor.SetAnnualFoodConsumption(thisNeighborhood, inFood);
            }
        }

        /// <summary>
        /// Converts the whole percentage back to the stored fraction, the reverse of the load in
        /// UpdateNeighborhood: 5 becomes 0.05f.
        /// </summary>
        unsafe public void UpdatePopulationGrowth(int inGrowth)
        {
            Guild3.Neighborhood* thisNeighborhood = NativeEditor.GetNeighborhood(mCities.Text, mNeighborhoods.Text);
            if (thisNeighborhood != null)
            {
                NativeEditor.SetPopulationGrowthPercentage(thisNeighborhood, ((float)inGrowth) / 100.0f);
            }
        }

        unsafe public void UpdateBuildable(bool inBuildable)
        {
            Guild3.Neighborhood* thisNeighborhood = NativeEditor.GetNeighborhood(mCities.Text, mNeighborhoods.Text);
            if (thisNeighborhood != null)
            {
                NativeEditor.SetBuildable(thisNeighborhood, inBuildable);
            }
        }

        /// <summary>
        /// Writes the guard count to the city whose name is shown in mCities.
        /// </summary>
        unsafe public void UpdateCityGuards(int newCityGuardsNumber)
        {
            Guild3.City* thisCity = NativeEditor.GetCity(mCities.Text);
            NativeEditor.SetNumberOfCityGuards(thisCity, newCityGuardsNumber);
        }

        unsafe public void UpdateImportant(bool inImportant)
        {
            Guild3.Neighborhood* thisNeighborhood = NativeEditor.GetNeighborhood(mCities.Text, mNeighborhoods.Text);
            if (thisNeighborhood != null)
            {
                NativeEditor.SetImportant(thisNeighborhood, inImportant);
            }
        }

        /// <summary>
        /// The combo index is cast to NeighborhoodType with the same ordering UpdateNeighborhood
        /// uses to show it.
        /// </summary>
        unsafe public void UpdateNeighborhoodType(Int32 inType)
        {
            Guild3.Neighborhood* thisNeighborhood = NativeEditor.GetNeighborhood(mCities.Text, mNeighborhoods.Text);
            if (thisNeighborhood != null)
            {
                NativeEditor.ApplyNeighborhoodType(thisNeighborhood, (Guild3.NeighborhoodType)inType);
            }
        }

        /// <summary>
        /// Flips all three color spinners together, so two calls restore the original state; the
        /// "Color RGB:" label stays visible.
        /// </summary>
        public void ToggleNumericHiglightColor()
        {
            RNumericUpDown.Visible = !RNumericUpDown.Visible;
            GNumericUpDown.Visible = !GNumericUpDown.Visible;
            BNumericUpDown.Visible = !BNumericUpDown.Visible;
        }

        /// <summary>
        /// inValueID selects one of the six social group values, 0 for Construction through 5 for
        /// Wealth, as passed by the handlers below.
        /// </summary>
        unsafe public void SetValue(Int32 inValueID, float inValue)
        {
            Guild3.Neighborhood* thisNeighborhood = NativeEditor.GetNeighborhood(mCities.Text, mNeighborhoods.Text);
            if (thisNeighborhood != null)
            {
                NativeEditor.CSSetSocialGroupValue((Guild3.SocialGroup*)thisNeighborhood, inValueID, inValue);
            }
        }

        #region Check User Interface
        /// <summary>
        /// A negative index means nothing is selected, and UpdateCity cannot take it because it
        /// indexes Items.
        /// </summary>
        private void mCities_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mUpdateInProgress == false
                && mCities.SelectedIndex >= 0)
                UpdateCity(mCities.SelectedIndex);
        }

        /// <summary>
        /// The "+" beside the city list. The city is created only when the dialog returns OK; the
        /// current city names are passed to it through SetExclusionCollection.
        /// </summary>
        private void mNewItem_Click(object sender, EventArgs e)
        {
            NewObjectDialog newForm = new NewObjectDialog("Create a new city", "City's name");
            newForm.SetExclusionCollection(mCities.Items);
            if (newForm.ShowDialog(this) == DialogResult.OK)
            {
                CreateNewCity(newForm.ObjectName);
            }
        }

        /// <summary>
        /// The "+" beside the neighborhood list; the new neighborhood goes into the selected city,
        /// with the current neighborhood names passed to the dialog.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            NewObjectDialog newForm = new NewObjectDialog("Create a new neighborhood", "Neighborhood's name");
            newForm.SetExclusionCollection(mNeighborhoods.Items);
            if (newForm.ShowDialog(this) == DialogResult.OK)
            {
                CreateNewNeighborhood(newForm.ObjectName);
            }
        }

        /// <summary>
        /// The last city cannot be deleted: with one item the click does nothing before any
        /// question is asked, and Init also disables the button in that case.
        /// </summary>
        private void mDeleteCity_Click(object sender, EventArgs e)
        {
            if (mCities.Items.Count > 1
                && MessageBox.Show("Are you sure you want to delete this City?", "Deletion of a city",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DeleteCity(mCities.Text);
            }
        }

        /// <summary>
        /// The same one-item rule holds for neighborhoods, but nothing here disables the button, so
        /// the count check alone keeps the last neighborhood.
        /// </summary>
        private void mDeleteNeighborhood_Click(object sender, EventArgs e)
        {
            if (mNeighborhoods.Items.Count > 1
                && MessageBox.Show("Are you sure you want to delete this Neighborhood?", "Deletion of a neighborhood",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DeleteNeighborhood(mNeighborhoods.Text);
            }
        }

        /// <summary>
        /// The dialog opens with the current name. After the rename, the list is refilled under the
        /// flag and the new name is selected by text, so UpdateCity does not run; the values shown
        /// still belong to this same city.
        /// </summary>
        private void mRenameCity_Click(object sender, EventArgs e)
        {
            NewObjectDialog newForm = new NewObjectDialog("Rename a City", "City's new Name:");
            newForm.ObjectName = mCities.Text;
            newForm.SetExclusionCollection(mCities.Items);
            if (newForm.ShowDialog(this) == DialogResult.OK)
            {
                RenameCity(mCities.Text, newForm.ObjectName);
                mUpdateInProgress = true;
                NativeEditor.RefreshCitiesView(mCities.Items);
                mCities.Text = newForm.ObjectName;
                mUpdateInProgress = false;
            }
        }

        /// <summary>
        /// Unlike a city rename, the neighborhood list is reloaded through UpdateCity, which
        /// selects the first entry. The renamed entry is then selected by text, so its values load
        /// once more.
        /// </summary>
        private void mRenameNeighborhood_Click(object sender, EventArgs e)
        {
            NewObjectDialog newForm = new NewObjectDialog("Rename a Neighborhood", "Neighborhood's new Name:");
            newForm.ObjectName = mNeighborhoods.Text;
            newForm.SetExclusionCollection(mNeighborhoods.Items);
            if (newForm.ShowDialog(this) == DialogResult.OK)
            {
                RenameNeighborhood(mNeighborhoods.Text, newForm.ObjectName);
                UpdateCity(mCities.SelectedIndex);
                mNeighborhoods.Text = newForm.ObjectName;
            }
        }

        private void mPeopleNeeds_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Edits are read from the first selected row. FullRowSelect with MultiSelect off gives
            // at most one selected row. Column 0 holds the need name and columns 1 to 3 hold Poor,
            // Middle and Rich. Text that is not a number is rejected: nothing is written, and the
            // neighborhood is shown again from the engine once the edit has ended.
            if (mUpdateInProgress == false && mPeopleNeeds.SelectedRows.Count > 0)
            {
                try
                {
                    float Rich = Convert.ToSingle(mPeopleNeeds.SelectedRows[0].Cells[3].Value);
                    float Poor = Convert.ToSingle(mPeopleNeeds.SelectedRows[0].Cells[1].Value);
                    float Middle = Convert.ToSingle(mPeopleNeeds.SelectedRows[0].Cells[2].Value);
                    UpdatePeople(Convert.ToString(mPeopleNeeds.SelectedRows[0].Cells[0].Value), Poor, Middle, Rich);
                }
                catch (FormatException)
                {
                    BeginInvoke(new MethodInvoker(() => UpdateNeighborhood(mNeighborhoods.Text)));
                }
            }
        }

        /// <summary>
        /// The neighborhood is found by its text inside the city shown in mCities; UpdateCity fills
        /// this list before selecting, so the two always refer to the same city.
        /// </summary>
        private void mNeighborhoods_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mUpdateInProgress == false)
                UpdateNeighborhood(mNeighborhoods.Text);
        }

        /// <summary>
        /// The designer wires the Middle and Rich spinners to this handler as well, so a change to
        /// any of the three writes all three. The spinners have no decimal places, so
        /// Convert.ToInt32 receives whole numbers.
        /// </summary>
        private void mPoorPeopleNeeds_ValueChanged(object sender, EventArgs e)
        {
            if (mUpdateInProgress == false)
            {
                int Rich = Convert.ToInt32(mRichPeopleNeeds.Value);
                int Poor = Convert.ToInt32(mPoorPeopleNeeds.Value);
                int Middle = Convert.ToInt32(mMiddlePeopleNeeds.Value);
                UpdatePeople(Poor, Middle, Rich);
            }
        }

        private void mAnnualFood_ValueChanged(object sender, EventArgs e)
        {
            if (mUpdateInProgress == false)
            {
                UpdateAnnualFood(Convert.ToInt32(mAnnualFood.Value));
            }
        }

        /// <summary>
        /// The spinner holds a whole percentage, for example 5, which UpdatePopulationGrowth
        /// divides by 100.
        /// </summary>
        private void mAnnualPopulation_ValueChanged(object sender, EventArgs e)
        {
            if (mUpdateInProgress == false)
            {
                UpdatePopulationGrowth(Convert.ToInt32(mAnnualPopulation.Value));
            }
        }

        private void mResourcePrices_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (mUpdateInProgress == false && mResourcePrices.SelectedRows.Count > 0)
            {
                // Column 0 is the read-only category name and column 1 is the price, rejected as
                // the needs are.
                try
                {
                    float price = Convert.ToSingle(mResourcePrices.SelectedRows[0].Cells[1].Value);
                    UpdateResourcePrice(Convert.ToString(mResourcePrices.SelectedRows[0].Cells[0].Value), price);
                }
                catch (FormatException)
                {
                    BeginInvoke(new MethodInvoker(() => UpdateNeighborhood(mNeighborhoods.Text)));
                }
            }
        }

        private void mBuildable_CheckedChanged(object sender, EventArgs e)
        {
            if (mUpdateInProgress == false)
                UpdateBuildable(mBuildable.Checked);
        }

        /// <summary>
        /// The value is read as a whole number and written to the selected city.
        /// </summary>
        private void mCityGuardsNumber_ValueChanged(object sender, EventArgs e)
        {
            if (mUpdateInProgress == false)
                UpdateCityGuards(Convert.ToInt32(mCityGuardsNumber.Value));
        }

        /// <summary>
        /// The R, G and B handlers all call UpdateNeighborhoodColor, which writes all three
        /// components.
        /// </summary>
        private void RNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (mUpdateInProgress == false)
                UpdateNeighborhoodColor();
        }

        private void GNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (mUpdateInProgress == false)
                UpdateNeighborhoodColor();
        }

        private void BNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (mUpdateInProgress == false)
                UpdateNeighborhoodColor();
        }

        private void mIsImportantCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (mUpdateInProgress == false)
                UpdateImportant(mIsImportantCheckBox.Checked);
        }

        /// <summary>
        /// SelectedIndex is passed on directly as the NeighborhoodType value.
        /// </summary>
        private void mNeighborhoodTypeIndexChanged(object sender, EventArgs e)
        {
            if (mUpdateInProgress == false)
                UpdateNeighborhoodType(mNeighborhoodType.SelectedIndex);
        }

        /// <summary>
        /// The IDs 0 to 5 used by these six handlers follow the order UpdateNeighborhood reads them
        /// in, so a change to one side needs the same change on the other.
        /// </summary>
        private void mNumericUpDownConstruction_ValueChanged(object sender, EventArgs e)
        {
            if (mUpdateInProgress == false)
            {
                SetValue(0, Convert.ToSingle(mNumericUpDownConstruction.Value));
            }
        }

        private void mNumericUpDownDestruction_ValueChanged(object sender, EventArgs e)
        {
            if (mUpdateInProgress == false)
            {
                SetValue(1, Convert.ToSingle(mNumericUpDownDestruction.Value));
            }
        }

        private void mNumericUpDownEgo_ValueChanged(object sender, EventArgs e)
        {
            if (mUpdateInProgress == false)
            {
                SetValue(2, Convert.ToSingle(mNumericUpDownEgo.Value));
            }
        }

        private void mNumericUpDownCommunity_ValueChanged(object sender, EventArgs e)
        {
            if (mUpdateInProgress == false)
            {
                SetValue(3, Convert.ToSingle(mNumericUpDownCommunity.Value));
            }
        }

        private void mNumericUpDownPower_ValueChanged(object sender, EventArgs e)
        {
            if (mUpdateInProgress == false)
            {
                SetValue(4, Convert.ToSingle(mNumericUpDownPower.Value));
            }
        }

        private void mNumericUpDownWealth_ValueChanged(object sender, EventArgs e)
        {
            if (mUpdateInProgress == false)
            {
                SetValue(5, Convert.ToSingle(mNumericUpDownWealth.Value));
            }
        }
        #endregion
    }
}
