using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Guild3EditorInterface
{
    public partial class CityPanel : UserControl
    {
        protected bool mUpdateInProgress = false;

        public CityPanel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)  components.Dispose();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private Label mFullName;
        private Button button1;
        private Button mNewItem;
        private ComboBox mNeighborhoods;
        private Label label9;
        private ComboBox mCities;
        private Label label8;
        private Label label5;
        private Label label4;
        private Button mDeleteCity;
        private Button mDeleteNeighborhood;
        private Button mRenameCity;
        private Button mRenameNeighborhood;
        private DataGridView mPeopleNeeds;
        private DataGridViewTextBoxColumn c1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridView mResourcePrices;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label6;
        private Label label7;
        private NumericUpDown mPoorPeopleNeeds;
        private NumericUpDown mMiddlePeopleNeeds;
        private NumericUpDown mRichPeopleNeeds;
        private NumericUpDown mAnnualPopulation;
        private NumericUpDown mAnnualFood;
        private CheckBox mBuildable;
        private NumericUpDown mCityGuardsNumber;
        private Label label10;
        private NumericUpDown RNumericUpDown;
        private NumericUpDown GNumericUpDown;
        private NumericUpDown BNumericUpDown;
        private CheckBox mIsImportantCheckBox;
        private ComboBox mNeighborhoodType;
        private Label label11;
        private Label label12;
        private NumericUpDown mNumericUpDownWealth;
        private NumericUpDown mNumericUpDownPower;
        private NumericUpDown mNumericUpDownCommunity;
        private NumericUpDown mNumericUpDownEgo;
        private NumericUpDown mNumericUpDownDestruction;
        private NumericUpDown mNumericUpDownConstruction;
        private Label label21;

        private void InitializeComponent()
        {
            this.mFullName = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.mNewItem = new System.Windows.Forms.Button();
            this.mNeighborhoods = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.mCities = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.mDeleteCity = new System.Windows.Forms.Button();
            this.mDeleteNeighborhood = new System.Windows.Forms.Button();
            this.mRenameCity = new System.Windows.Forms.Button();
            this.mRenameNeighborhood = new System.Windows.Forms.Button();
            this.mPeopleNeeds = new System.Windows.Forms.DataGridView();
            this.c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mResourcePrices = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.mPoorPeopleNeeds = new System.Windows.Forms.NumericUpDown();
            this.mMiddlePeopleNeeds = new System.Windows.Forms.NumericUpDown();
            this.mRichPeopleNeeds = new System.Windows.Forms.NumericUpDown();
            this.mAnnualPopulation = new System.Windows.Forms.NumericUpDown();
            this.mAnnualFood = new System.Windows.Forms.NumericUpDown();
            this.mBuildable = new System.Windows.Forms.CheckBox();
            this.mCityGuardsNumber = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.RNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.GNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.BNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mIsImportantCheckBox = new System.Windows.Forms.CheckBox();
            this.mNeighborhoodType = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.mNumericUpDownWealth = new System.Windows.Forms.NumericUpDown();
            this.mNumericUpDownPower = new System.Windows.Forms.NumericUpDown();
            this.mNumericUpDownCommunity = new System.Windows.Forms.NumericUpDown();
            this.mNumericUpDownEgo = new System.Windows.Forms.NumericUpDown();
            this.mNumericUpDownDestruction = new System.Windows.Forms.NumericUpDown();
            this.mNumericUpDownConstruction = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.mPeopleNeeds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mResourcePrices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoorPeopleNeeds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMiddlePeopleNeeds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRichPeopleNeeds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAnnualPopulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAnnualFood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCityGuardsNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownWealth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownCommunity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownEgo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownDestruction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownConstruction)).BeginInit();
            this.SuspendLayout();
            // 
            // mFullName
            // 
            this.mFullName.BackColor = System.Drawing.Color.DimGray;
            this.mFullName.Dock = System.Windows.Forms.DockStyle.Top;
            this.mFullName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mFullName.ForeColor = System.Drawing.Color.Gainsboro;
            this.mFullName.Location = new System.Drawing.Point(0, 0);
            this.mFullName.Name = "mFullName";
            this.mFullName.Size = new System.Drawing.Size(350, 20);
            this.mFullName.TabIndex = 4;
            this.mFullName.Text = "City";
            this.mFullName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.Gainsboro;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button1.Location = new System.Drawing.Point(302, 60);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(21, 21);
            this.button1.TabIndex = 92;
            this.button1.Text = "+";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // mNewItem
            // 
            this.mNewItem.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.mNewItem.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.mNewItem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.mNewItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mNewItem.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mNewItem.ForeColor = System.Drawing.Color.Gainsboro;
            this.mNewItem.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.mNewItem.Location = new System.Drawing.Point(302, 33);
            this.mNewItem.Margin = new System.Windows.Forms.Padding(0);
            this.mNewItem.Name = "mNewItem";
            this.mNewItem.Size = new System.Drawing.Size(21, 21);
            this.mNewItem.TabIndex = 91;
            this.mNewItem.Text = "+";
            this.mNewItem.UseVisualStyleBackColor = true;
            this.mNewItem.Click += new System.EventHandler(this.mNewItem_Click);
            // 
            // mNeighborhoods
            // 
            this.mNeighborhoods.BackColor = System.Drawing.Color.Silver;
            this.mNeighborhoods.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mNeighborhoods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mNeighborhoods.FormattingEnabled = true;
            this.mNeighborhoods.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.mNeighborhoods.Location = new System.Drawing.Point(85, 60);
            this.mNeighborhoods.Name = "mNeighborhoods";
            this.mNeighborhoods.Size = new System.Drawing.Size(190, 21);
            this.mNeighborhoods.TabIndex = 90;
            this.mNeighborhoods.SelectedIndexChanged += new System.EventHandler(this.mNeighborhoods_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Gainsboro;
            this.label9.Location = new System.Drawing.Point(3, 59);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 20);
            this.label9.TabIndex = 89;
            this.label9.Text = "Neighborhood :";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mCities
            // 
            this.mCities.BackColor = System.Drawing.Color.Silver;
            this.mCities.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCities.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mCities.FormattingEnabled = true;
            this.mCities.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.mCities.Location = new System.Drawing.Point(85, 33);
            this.mCities.Name = "mCities";
            this.mCities.Size = new System.Drawing.Size(190, 21);
            this.mCities.TabIndex = 88;
            this.mCities.SelectedIndexChanged += new System.EventHandler(this.mCities_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Gainsboro;
            this.label8.Location = new System.Drawing.Point(9, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 20);
            this.label8.TabIndex = 87;
            this.label8.Text = "City :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.DimGray;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label5.Location = new System.Drawing.Point(0, 485);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(348, 20);
            this.label5.TabIndex = 94;
            this.label5.Text = "Neighborhood";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DimGray;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label4.Location = new System.Drawing.Point(0, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(348, 20);
            this.label4.TabIndex = 93;
            this.label4.Text = "City needs and supply";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mDeleteCity
            // 
            this.mDeleteCity.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.mDeleteCity.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.mDeleteCity.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.mDeleteCity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mDeleteCity.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mDeleteCity.ForeColor = System.Drawing.Color.Gainsboro;
            this.mDeleteCity.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.mDeleteCity.Location = new System.Drawing.Point(326, 33);
            this.mDeleteCity.Margin = new System.Windows.Forms.Padding(0);
            this.mDeleteCity.Name = "mDeleteCity";
            this.mDeleteCity.Size = new System.Drawing.Size(21, 21);
            this.mDeleteCity.TabIndex = 95;
            this.mDeleteCity.Text = "-";
            this.mDeleteCity.UseVisualStyleBackColor = true;
            this.mDeleteCity.Click += new System.EventHandler(this.mDeleteCity_Click);
            // 
            // mDeleteNeighborhood
            // 
            this.mDeleteNeighborhood.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.mDeleteNeighborhood.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.mDeleteNeighborhood.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.mDeleteNeighborhood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mDeleteNeighborhood.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mDeleteNeighborhood.ForeColor = System.Drawing.Color.Gainsboro;
            this.mDeleteNeighborhood.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.mDeleteNeighborhood.Location = new System.Drawing.Point(326, 60);
            this.mDeleteNeighborhood.Margin = new System.Windows.Forms.Padding(0);
            this.mDeleteNeighborhood.Name = "mDeleteNeighborhood";
            this.mDeleteNeighborhood.Size = new System.Drawing.Size(21, 21);
            this.mDeleteNeighborhood.TabIndex = 96;
            this.mDeleteNeighborhood.Text = "-";
            this.mDeleteNeighborhood.UseVisualStyleBackColor = true;
            this.mDeleteNeighborhood.Click += new System.EventHandler(this.mDeleteNeighborhood_Click);
            // 
            // mRenameCity
            // 
            this.mRenameCity.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.mRenameCity.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.mRenameCity.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.mRenameCity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mRenameCity.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mRenameCity.ForeColor = System.Drawing.Color.Gainsboro;
            this.mRenameCity.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.mRenameCity.Location = new System.Drawing.Point(278, 33);
            this.mRenameCity.Margin = new System.Windows.Forms.Padding(0);
            this.mRenameCity.Name = "mRenameCity";
            this.mRenameCity.Size = new System.Drawing.Size(21, 21);
            this.mRenameCity.TabIndex = 97;
            this.mRenameCity.Text = "R";
            this.mRenameCity.UseVisualStyleBackColor = true;
            this.mRenameCity.Click += new System.EventHandler(this.mRenameCity_Click);
            // 
            // mRenameNeighborhood
            // 
            this.mRenameNeighborhood.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.mRenameNeighborhood.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.mRenameNeighborhood.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.mRenameNeighborhood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mRenameNeighborhood.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mRenameNeighborhood.ForeColor = System.Drawing.Color.Gainsboro;
            this.mRenameNeighborhood.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.mRenameNeighborhood.Location = new System.Drawing.Point(278, 60);
            this.mRenameNeighborhood.Margin = new System.Windows.Forms.Padding(0);
            this.mRenameNeighborhood.Name = "mRenameNeighborhood";
            this.mRenameNeighborhood.Size = new System.Drawing.Size(21, 21);
            this.mRenameNeighborhood.TabIndex = 98;
            this.mRenameNeighborhood.Text = "R";
            this.mRenameNeighborhood.UseVisualStyleBackColor = true;
            this.mRenameNeighborhood.Click += new System.EventHandler(this.mRenameNeighborhood_Click);
            // 
            // mPeopleNeeds
            // 
            this.mPeopleNeeds.AllowUserToAddRows = false;
            this.mPeopleNeeds.AllowUserToDeleteRows = false;
            this.mPeopleNeeds.AllowUserToResizeColumns = false;
            this.mPeopleNeeds.AllowUserToResizeRows = false;
            this.mPeopleNeeds.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.mPeopleNeeds.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.mPeopleNeeds.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.mPeopleNeeds.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c1,
            this.Column1,
            this.Column2,
            this.Column3});
            this.mPeopleNeeds.Location = new System.Drawing.Point(1, 123);
            this.mPeopleNeeds.MultiSelect = false;
            this.mPeopleNeeds.Name = "mPeopleNeeds";
            this.mPeopleNeeds.RowHeadersVisible = false;
            this.mPeopleNeeds.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mPeopleNeeds.Size = new System.Drawing.Size(346, 138);
            this.mPeopleNeeds.TabIndex = 99;
            this.mPeopleNeeds.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.mPeopleNeeds_CellValueChanged);
            // 
            // c1
            // 
            this.c1.HeaderText = "Needs";
            this.c1.Name = "c1";
            this.c1.ReadOnly = true;
            this.c1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.c1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.c1.Width = 120;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Poor";
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 40;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Middle";
            this.Column2.Name = "Column2";
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 40;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Rich";
            this.Column3.Name = "Column3";
            this.Column3.Width = 40;
            // 
            // mResourcePrices
            // 
            this.mResourcePrices.AllowUserToAddRows = false;
            this.mResourcePrices.AllowUserToDeleteRows = false;
            this.mResourcePrices.AllowUserToResizeColumns = false;
            this.mResourcePrices.AllowUserToResizeRows = false;
            this.mResourcePrices.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.mResourcePrices.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.mResourcePrices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.mResourcePrices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.mResourcePrices.Location = new System.Drawing.Point(1, 267);
            this.mResourcePrices.MultiSelect = false;
            this.mResourcePrices.Name = "mResourcePrices";
            this.mResourcePrices.RowHeadersVisible = false;
            this.mResourcePrices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mResourcePrices.Size = new System.Drawing.Size(346, 138);
            this.mResourcePrices.TabIndex = 100;
            this.mResourcePrices.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.mResourcePrices_CellValueChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = " Resources Category";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 200;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Price";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 40;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Gainsboro;
            this.label1.Location = new System.Drawing.Point(-36, 535);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 20);
            this.label1.TabIndex = 102;
            this.label1.Text = "Middle  :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Gainsboro;
            this.label2.Location = new System.Drawing.Point(-30, 511);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 20);
            this.label2.TabIndex = 101;
            this.label2.Text = "Poor :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Gainsboro;
            this.label3.Location = new System.Drawing.Point(-36, 563);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 20);
            this.label3.TabIndex = 103;
            this.label3.Text = "Rich  :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Gainsboro;
            this.label6.Location = new System.Drawing.Point(116, 507);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(172, 30);
            this.label6.TabIndex = 104;
            this.label6.Text = "Annual population Growth (%):";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Gainsboro;
            this.label7.Location = new System.Drawing.Point(109, 539);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(175, 18);
            this.label7.TabIndex = 105;
            this.label7.Text = "Annual food consumption :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mPoorPeopleNeeds
            // 
            this.mPoorPeopleNeeds.BackColor = System.Drawing.Color.Silver;
            this.mPoorPeopleNeeds.Location = new System.Drawing.Point(48, 511);
            this.mPoorPeopleNeeds.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.mPoorPeopleNeeds.Name = "mPoorPeopleNeeds";
            this.mPoorPeopleNeeds.Size = new System.Drawing.Size(56, 20);
            this.mPoorPeopleNeeds.TabIndex = 107;
            this.mPoorPeopleNeeds.ValueChanged += new System.EventHandler(this.mPoorPeopleNeeds_ValueChanged);
            // 
            // mMiddlePeopleNeeds
            // 
            this.mMiddlePeopleNeeds.BackColor = System.Drawing.Color.Silver;
            this.mMiddlePeopleNeeds.Location = new System.Drawing.Point(48, 537);
            this.mMiddlePeopleNeeds.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.mMiddlePeopleNeeds.Name = "mMiddlePeopleNeeds";
            this.mMiddlePeopleNeeds.Size = new System.Drawing.Size(56, 20);
            this.mMiddlePeopleNeeds.TabIndex = 108;
            this.mMiddlePeopleNeeds.ValueChanged += new System.EventHandler(this.mPoorPeopleNeeds_ValueChanged);
            // 
            // mRichPeopleNeeds
            // 
            this.mRichPeopleNeeds.BackColor = System.Drawing.Color.Silver;
            this.mRichPeopleNeeds.Location = new System.Drawing.Point(48, 563);
            this.mRichPeopleNeeds.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.mRichPeopleNeeds.Name = "mRichPeopleNeeds";
            this.mRichPeopleNeeds.Size = new System.Drawing.Size(56, 20);
            this.mRichPeopleNeeds.TabIndex = 109;
            this.mRichPeopleNeeds.ValueChanged += new System.EventHandler(this.mPoorPeopleNeeds_ValueChanged);
            // 
            // mAnnualPopulation
            // 
            this.mAnnualPopulation.BackColor = System.Drawing.Color.Silver;
            this.mAnnualPopulation.Location = new System.Drawing.Point(291, 511);
            this.mAnnualPopulation.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.mAnnualPopulation.Name = "mAnnualPopulation";
            this.mAnnualPopulation.Size = new System.Drawing.Size(56, 20);
            this.mAnnualPopulation.TabIndex = 110;
            this.mAnnualPopulation.ValueChanged += new System.EventHandler(this.mAnnualPopulation_ValueChanged);
            // 
            // mAnnualFood
            // 
            this.mAnnualFood.BackColor = System.Drawing.Color.Silver;
            this.mAnnualFood.Location = new System.Drawing.Point(290, 540);
            this.mAnnualFood.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.mAnnualFood.Name = "mAnnualFood";
            this.mAnnualFood.Size = new System.Drawing.Size(56, 20);
            this.mAnnualFood.TabIndex = 111;
            this.mAnnualFood.ValueChanged += new System.EventHandler(this.mAnnualFood_ValueChanged);
            // 
            // mBuildable
            // 
            this.mBuildable.AutoSize = true;
            this.mBuildable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mBuildable.ForeColor = System.Drawing.Color.Gainsboro;
            this.mBuildable.Location = new System.Drawing.Point(29, 594);
            this.mBuildable.Name = "mBuildable";
            this.mBuildable.Size = new System.Drawing.Size(75, 17);
            this.mBuildable.TabIndex = 113;
            this.mBuildable.Text = "Buildable :";
            this.mBuildable.UseVisualStyleBackColor = true;
            this.mBuildable.CheckedChanged += new System.EventHandler(this.mBuildable_CheckedChanged);
            // 
            // mCityGuardsNumber
            // 
            this.mCityGuardsNumber.Location = new System.Drawing.Point(276, 410);
            this.mCityGuardsNumber.Name = "mCityGuardsNumber";
            this.mCityGuardsNumber.Size = new System.Drawing.Size(71, 20);
            this.mCityGuardsNumber.TabIndex = 114;
            this.mCityGuardsNumber.ValueChanged += new System.EventHandler(this.mCityGuardsNumber_ValueChanged);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Gainsboro;
            this.label10.Location = new System.Drawing.Point(0, 408);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(104, 20);
            this.label10.TabIndex = 115;
            this.label10.Text = "Number Of Guards :";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RNumericUpDown
            // 
            this.RNumericUpDown.DecimalPlaces = 2;
            this.RNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.RNumericUpDown.Location = new System.Drawing.Point(201, 565);
            this.RNumericUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.RNumericUpDown.Name = "RNumericUpDown";
            this.RNumericUpDown.Size = new System.Drawing.Size(42, 20);
            this.RNumericUpDown.TabIndex = 116;
            this.RNumericUpDown.ValueChanged += new System.EventHandler(this.RNumericUpDown_ValueChanged);
            // 
            // GNumericUpDown
            // 
            this.GNumericUpDown.DecimalPlaces = 2;
            this.GNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.GNumericUpDown.Location = new System.Drawing.Point(249, 565);
            this.GNumericUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.GNumericUpDown.Name = "GNumericUpDown";
            this.GNumericUpDown.Size = new System.Drawing.Size(42, 20);
            this.GNumericUpDown.TabIndex = 117;
            this.GNumericUpDown.ValueChanged += new System.EventHandler(this.GNumericUpDown_ValueChanged);
            // 
            // BNumericUpDown
            // 
            this.BNumericUpDown.DecimalPlaces = 2;
            this.BNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.BNumericUpDown.Location = new System.Drawing.Point(297, 566);
            this.BNumericUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BNumericUpDown.Name = "BNumericUpDown";
            this.BNumericUpDown.Size = new System.Drawing.Size(46, 20);
            this.BNumericUpDown.TabIndex = 118;
            this.BNumericUpDown.ValueChanged += new System.EventHandler(this.BNumericUpDown_ValueChanged);
            // 
            // mIsImportantCheckBox
            // 
            this.mIsImportantCheckBox.AutoSize = true;
            this.mIsImportantCheckBox.ForeColor = System.Drawing.Color.Gainsboro;
            this.mIsImportantCheckBox.Location = new System.Drawing.Point(136, 594);
            this.mIsImportantCheckBox.Name = "mIsImportantCheckBox";
            this.mIsImportantCheckBox.Size = new System.Drawing.Size(70, 17);
            this.mIsImportantCheckBox.TabIndex = 119;
            this.mIsImportantCheckBox.Text = "Important";
            this.mIsImportantCheckBox.UseVisualStyleBackColor = true;
            this.mIsImportantCheckBox.CheckedChanged += new System.EventHandler(this.mIsImportantCheckBox_CheckedChanged);
            // 
            // mNeighborhoodType
            // 
            this.mNeighborhoodType.FormattingEnabled = true;
            this.mNeighborhoodType.Items.AddRange(new object[] {
            "City",
            "Village",
            "Surroundings"});
            this.mNeighborhoodType.Location = new System.Drawing.Point(183, 617);
            this.mNeighborhoodType.Name = "mNeighborhoodType";
            this.mNeighborhoodType.Size = new System.Drawing.Size(160, 21);
            this.mNeighborhoodType.TabIndex = 120;
            this.mNeighborhoodType.SelectedIndexChanged += new System.EventHandler(this.mNeighborhoodTypeIndexChanged);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Gainsboro;
            this.label11.Location = new System.Drawing.Point(116, 618);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 20);
            this.label11.TabIndex = 121;
            this.label11.Text = "Status :";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Gainsboro;
            this.label12.Location = new System.Drawing.Point(127, 562);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 24);
            this.label12.TabIndex = 122;
            this.label12.Text = "Color RGB:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mNumericUpDownWealth
            // 
            this.mNumericUpDownWealth.Location = new System.Drawing.Point(292, 643);
            this.mNumericUpDownWealth.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.mNumericUpDownWealth.Name = "mNumericUpDownWealth";
            this.mNumericUpDownWealth.Size = new System.Drawing.Size(43, 20);
            this.mNumericUpDownWealth.TabIndex = 129;
            this.mNumericUpDownWealth.ValueChanged += new System.EventHandler(this.mNumericUpDownWealth_ValueChanged);
            // 
            // mNumericUpDownPower
            // 
            this.mNumericUpDownPower.Location = new System.Drawing.Point(247, 643);
            this.mNumericUpDownPower.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.mNumericUpDownPower.Name = "mNumericUpDownPower";
            this.mNumericUpDownPower.Size = new System.Drawing.Size(43, 20);
            this.mNumericUpDownPower.TabIndex = 128;
            this.mNumericUpDownPower.ValueChanged += new System.EventHandler(this.mNumericUpDownPower_ValueChanged);
            // 
            // mNumericUpDownCommunity
            // 
            this.mNumericUpDownCommunity.Location = new System.Drawing.Point(202, 643);
            this.mNumericUpDownCommunity.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.mNumericUpDownCommunity.Name = "mNumericUpDownCommunity";
            this.mNumericUpDownCommunity.Size = new System.Drawing.Size(43, 20);
            this.mNumericUpDownCommunity.TabIndex = 127;
            this.mNumericUpDownCommunity.ValueChanged += new System.EventHandler(this.mNumericUpDownCommunity_ValueChanged);
            // 
            // mNumericUpDownEgo
            // 
            this.mNumericUpDownEgo.Location = new System.Drawing.Point(157, 643);
            this.mNumericUpDownEgo.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.mNumericUpDownEgo.Name = "mNumericUpDownEgo";
            this.mNumericUpDownEgo.Size = new System.Drawing.Size(43, 20);
            this.mNumericUpDownEgo.TabIndex = 126;
            this.mNumericUpDownEgo.ValueChanged += new System.EventHandler(this.mNumericUpDownEgo_ValueChanged);
            // 
            // mNumericUpDownDestruction
            // 
            this.mNumericUpDownDestruction.Location = new System.Drawing.Point(112, 643);
            this.mNumericUpDownDestruction.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.mNumericUpDownDestruction.Name = "mNumericUpDownDestruction";
            this.mNumericUpDownDestruction.Size = new System.Drawing.Size(43, 20);
            this.mNumericUpDownDestruction.TabIndex = 125;
            this.mNumericUpDownDestruction.ValueChanged += new System.EventHandler(this.mNumericUpDownDestruction_ValueChanged);
            // 
            // mNumericUpDownConstruction
            // 
            this.mNumericUpDownConstruction.Location = new System.Drawing.Point(67, 643);
            this.mNumericUpDownConstruction.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.mNumericUpDownConstruction.Name = "mNumericUpDownConstruction";
            this.mNumericUpDownConstruction.Size = new System.Drawing.Size(43, 20);
            this.mNumericUpDownConstruction.TabIndex = 124;
            this.mNumericUpDownConstruction.ValueChanged += new System.EventHandler(this.mNumericUpDownConstruction_ValueChanged);
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Gainsboro;
            this.label21.Location = new System.Drawing.Point(9, 643);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(61, 20);
            this.label21.TabIndex = 123;
            this.label21.Text = "Values:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CityPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.Controls.Add(this.mNumericUpDownWealth);
            this.Controls.Add(this.mNumericUpDownPower);
            this.Controls.Add(this.mNumericUpDownCommunity);
            this.Controls.Add(this.mNumericUpDownEgo);
            this.Controls.Add(this.mNumericUpDownDestruction);
            this.Controls.Add(this.mNumericUpDownConstruction);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.mNeighborhoodType);
            this.Controls.Add(this.mIsImportantCheckBox);
            this.Controls.Add(this.BNumericUpDown);
            this.Controls.Add(this.GNumericUpDown);
            this.Controls.Add(this.RNumericUpDown);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.mCityGuardsNumber);
            this.Controls.Add(this.mBuildable);
            this.Controls.Add(this.mAnnualFood);
            this.Controls.Add(this.mAnnualPopulation);
            this.Controls.Add(this.mRichPeopleNeeds);
            this.Controls.Add(this.mMiddlePeopleNeeds);
            this.Controls.Add(this.mPoorPeopleNeeds);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mResourcePrices);
            this.Controls.Add(this.mPeopleNeeds);
            this.Controls.Add(this.mRenameNeighborhood);
            this.Controls.Add(this.mRenameCity);
            this.Controls.Add(this.mDeleteNeighborhood);
            this.Controls.Add(this.mDeleteCity);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.mNewItem);
            this.Controls.Add(this.mNeighborhoods);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.mCities);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.mFullName);
            this.Name = "CityPanel";
            this.Size = new System.Drawing.Size(350, 777);
            ((System.ComponentModel.ISupportInitialize)(this.mPeopleNeeds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mResourcePrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoorPeopleNeeds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMiddlePeopleNeeds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRichPeopleNeeds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAnnualPopulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAnnualFood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCityGuardsNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownWealth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownCommunity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownEgo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownDestruction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownConstruction)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
