/*
 * A fixed-size dialog lets the user tick which kinds of data to import and copies each tick into a
 * matching public bool field when Ok is clicked. Callers read those fields after the dialog
 * closes. The copy happens only in the Ok click handler, so after Cancel every field keeps its
 * default false. Calling disableFamily before the dialog is shown greys out the Families option.
 * The Law System box is built disabled and hidden, so the user cannot tick it and LawSystem reads
 * false.
 */
namespace Guild3EditorInterface
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ImportDataDialog : Form
    {
        public bool Items;
        public bool SecretSocities;
        public bool Skills;
        public bool Families;
        public bool NobilityTitles;
        public bool BuildingAddons;
        public bool BuildingTemplates;
        public bool LawSystem;
        private CheckBox mLawSystemCheckBox;
        private CheckBox mBuildingTemplates;
        private CheckBox mItemsCheckBox;
        private Button mOkButton;
        private Button mCancelButton;
        private CheckBox mSkillCheckBox;
        private CheckBox mSecretSocietiesCheckBox;
        private CheckBox mFamiliesCheckBox;
        private CheckBox mNobilityTitles;
        private CheckBox mBuildingAddons;
        private Container components;

        public ImportDataDialog()
        {
            try
            {
                this.InitializeComponent();
            }
            catch
            {
                // If building the controls throws, the partly built form is disposed before the
                // exception is rethrown.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Only greys out the box. Its Checked state is still copied on Ok, and it starts
        /// unchecked.
        /// </summary>
        public void disableFamily()
        {
            this.mFamiliesCheckBox.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    // The finally block makes the base form release its resources even if
                    // disposing the component container throws.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        private void InitializeComponent()
        {
            this.mItemsCheckBox = new CheckBox();
            this.mOkButton = new Button();
            this.mCancelButton = new Button();
            this.mSkillCheckBox = new CheckBox();
            this.mSecretSocietiesCheckBox = new CheckBox();
            this.mFamiliesCheckBox = new CheckBox();
            this.mNobilityTitles = new CheckBox();
            this.mBuildingAddons = new CheckBox();
            this.mBuildingTemplates = new CheckBox();
            this.mLawSystemCheckBox = new CheckBox();
            base.SuspendLayout();
            this.mItemsCheckBox.AutoSize = true;
            this.mItemsCheckBox.Location = new Point(38, 21);
            this.mItemsCheckBox.Name = "mItemsCheckBox";
            this.mItemsCheckBox.Size = new Size(51, 17);
            this.mItemsCheckBox.TabIndex = 0;
            this.mItemsCheckBox.Text = "Items";
            this.mItemsCheckBox.UseVisualStyleBackColor = true;
            this.mOkButton.DialogResult = DialogResult.OK;
            this.mOkButton.Location = new Point(117, 141);
            this.mOkButton.Name = "mOkButton";
            this.mOkButton.Size = new Size(75, 23);
            this.mOkButton.TabIndex = 5;
            this.mOkButton.Text = "Ok";
            this.mOkButton.UseVisualStyleBackColor = true;
            this.mOkButton.Click += new EventHandler(this.mOkButton_Click);
            this.mCancelButton.DialogResult = DialogResult.Cancel;
            this.mCancelButton.Location = new Point(198, 141);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new Size(75, 23);
            this.mCancelButton.TabIndex = 4;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.UseVisualStyleBackColor = true;
            this.mCancelButton.Click += new EventHandler(this.mCancelButton_Click);
            this.mSkillCheckBox.AutoSize = true;
            this.mSkillCheckBox.Location = new Point(38, 44);
            this.mSkillCheckBox.Name = "mSkillCheckBox";
            this.mSkillCheckBox.Size = new Size(50, 17);
            this.mSkillCheckBox.TabIndex = 6;
            this.mSkillCheckBox.Text = "Skills";
            this.mSkillCheckBox.UseVisualStyleBackColor = true;
            this.mSecretSocietiesCheckBox.AutoSize = true;
            this.mSecretSocietiesCheckBox.Location = new Point(38, 67);
            this.mSecretSocietiesCheckBox.Name = "mSecretSocietiesCheckBox";
            this.mSecretSocietiesCheckBox.Size = new Size(103, 17);
            this.mSecretSocietiesCheckBox.TabIndex = 7;
            this.mSecretSocietiesCheckBox.Text = "Secret Societies";
            this.mSecretSocietiesCheckBox.UseVisualStyleBackColor = true;
            this.mFamiliesCheckBox.AutoSize = true;
            this.mFamiliesCheckBox.Location = new Point(147, 90);
            this.mFamiliesCheckBox.Name = "mFamiliesCheckBox";
            this.mFamiliesCheckBox.Size = new Size(63, 17);
            this.mFamiliesCheckBox.TabIndex = 10;
            this.mFamiliesCheckBox.Text = "Families";
            this.mFamiliesCheckBox.UseVisualStyleBackColor = true;
            this.mNobilityTitles.AutoSize = true;
            this.mNobilityTitles.Location = new Point(147, 67);
            this.mNobilityTitles.Name = "mNobilityTitles";
            this.mNobilityTitles.Size = new Size(88, 17);
            this.mNobilityTitles.TabIndex = 9;
            this.mNobilityTitles.Text = "Nobility Titles";
            this.mNobilityTitles.UseVisualStyleBackColor = true;
            this.mBuildingAddons.AutoSize = true;
            this.mBuildingAddons.Location = new Point(147, 21);
            this.mBuildingAddons.Name = "mBuildingAddons";
            this.mBuildingAddons.Size = new Size(102, 17);
            this.mBuildingAddons.TabIndex = 8;
            this.mBuildingAddons.Text = "Building Addons";
            this.mBuildingAddons.UseVisualStyleBackColor = true;
            this.mBuildingTemplates.AutoSize = true;
            this.mBuildingTemplates.Location = new Point(147, 44);
            this.mBuildingTemplates.Name = "mBuildingTemplates";
            this.mBuildingTemplates.Size = new Size(115, 17);
            this.mBuildingTemplates.TabIndex = 11;
            this.mBuildingTemplates.Text = "Building Templates";
            this.mBuildingTemplates.UseVisualStyleBackColor = true;
            this.mBuildingTemplates.CheckedChanged += new EventHandler(this.mBuildingTemplates_CheckedChanged);
            this.mLawSystemCheckBox.AutoSize = true;
            this.mLawSystemCheckBox.Enabled = false;
            this.mLawSystemCheckBox.Location = new Point(38, 90);
            this.mLawSystemCheckBox.Name = "mLawSystemCheckBox";
            this.mLawSystemCheckBox.Size = new Size(83, 17);
            this.mLawSystemCheckBox.TabIndex = 12;
            this.mLawSystemCheckBox.Text = "Law System";
            this.mLawSystemCheckBox.UseVisualStyleBackColor = true;
            this.mLawSystemCheckBox.Visible = false;
            base.AcceptButton = this.mOkButton;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.mCancelButton;
            this.ClientSize = new Size(285, 176);
            base.Controls.Add(this.mLawSystemCheckBox);
            base.Controls.Add(this.mBuildingTemplates);
            base.Controls.Add(this.mFamiliesCheckBox);
            base.Controls.Add(this.mNobilityTitles);
            base.Controls.Add(this.mBuildingAddons);
            base.Controls.Add(this.mSecretSocietiesCheckBox);
            base.Controls.Add(this.mSkillCheckBox);
            base.Controls.Add(this.mOkButton);
            base.Controls.Add(this.mCancelButton);
            base.Controls.Add(this.mItemsCheckBox);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "ImportDataDialog";
            this.Text = "Import Data";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// The button's DialogResult of OK closes the dialog after this handler has copied the
        /// values.
        /// </summary>
        private void mOkButton_Click(object sender, EventArgs e)
        {
            this.Items = this.mItemsCheckBox.Checked;
            this.Skills = this.mSkillCheckBox.Checked;
            this.SecretSocities = this.mSecretSocietiesCheckBox.Checked;
            this.Families = this.mFamiliesCheckBox.Checked;
            this.NobilityTitles = this.mNobilityTitles.Checked;
            this.BuildingAddons = this.mBuildingAddons.Checked;
            this.BuildingTemplates = this.mBuildingTemplates.Checked;
            this.LawSystem = this.mLawSystemCheckBox.Checked;
        }

        private void mBuildingTemplates_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
        }
    }
}
