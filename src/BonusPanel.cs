/*
 * Edits a native bonusable object through four grids: bonuses with values, unlocked actions,
 * buildable items, and businesses with levels. Init stores the object, fills the four drop-down
 * lists and then fills the grids. Each "+" button passes the chosen list text to an Add method,
 * which changes the object and rebuilds every grid. Deleting a row or editing a value cell goes
 * straight to the object by grid row index, so grid rows must stay in the same order as the
 * object's lists. The mUpdateInProgress flag is set only while the grids are filled, so filling is
 * never written back as an edit.
 */
namespace Guild3EditorInterface {
    
    
    public partial class BonusPanel : System.Windows.Forms.UserControl {
        
        protected MainWindow mMainWindow;
        
        /// <summary>
        /// Null until Init is called; each add, remove and set method checks for null first, so
        /// before Init they do nothing.
        /// </summary>
        protected unsafe gfc.GBonusable* mCurrentBonus;
        
        private System.Windows.Forms.DataGridView mItems;
        
        private System.Windows.Forms.ComboBox mItemsList;
        
        private System.Windows.Forms.Button mAddItem;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        
        private System.Windows.Forms.Button mAddBusiness;
        
        private System.Windows.Forms.ComboBox mBusinessList;
        
        private System.Windows.Forms.DataGridView mBusinesses;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        
        /// <summary>
        /// True only inside FillGrids; both CellValueChanged handlers ignore changes while it is
        /// set.
        /// </summary>
        private bool mUpdateInProgress;

        private System.Windows.Forms.Label mTitleLable;

        private System.Windows.Forms.Button button5;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.DataGridView mActions;

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;

        private System.Windows.Forms.ComboBox mActionsType;

        private System.Windows.Forms.Button mAddAction;

        private System.Windows.Forms.DataGridView mBonuses;

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;

        private System.Windows.Forms.ComboBox mBonusesType;

        private System.Windows.Forms.Button mAddBonus;

        private System.ComponentModel.Container components;
        
        public BonusPanel(MainWindow inMainWindow) {
            // If building the controls throws, the partly built control is disposed before the
            // exception reaches the caller.
            try {
                mUpdateInProgress = false;
                mMainWindow = inMainWindow;
                InitializeComponent();
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }
        
        public void HideMe() {
            mMainWindow.HideBonus();
        }
        
        /// <summary>
        /// The grid row index is used as the index into the object's list, and only indexes below
        /// the bound from Module1.bdh are passed on. Nothing is refilled here: the grid goes on to
        /// remove the row itself, which keeps the remaining rows in step with the list.
        /// </summary>
        public unsafe void RemoveAction(int inRowIndex) {
            if (mCurrentBonus != null && inRowIndex < Module1.bdh(mCurrentBonus)) {
                Module1.bdn(Module1.bdg(mCurrentBonus), inRowIndex);
            }
        }
        
        /// <summary>
        /// Bounded by Module1.bdf, the same bound SetBonusValue uses, so both index the list shown
        /// in the bonus grid.
        /// </summary>
        public unsafe void RemoveBonus(int inRowIndex) {
            if (mCurrentBonus != null && inRowIndex < Module1.bdf(mCurrentBonus)) {
                Module1.bdp(Module1.bde(mCurrentBonus), inRowIndex);
            }
        }
        
        /// <summary>
        /// Bounded by Module1.bdl, the same bound SetBusinessLevel uses.
        /// </summary>
        public unsafe void RemoveBusiness(int inRowIndex) {
            if (mCurrentBonus != null && inRowIndex < Module1.bdl(mCurrentBonus)) {
                Module1.bdr(Module1.bdk(mCurrentBonus), inRowIndex);
            }
        }
        
        /// <summary>
        /// Bounded by Module1.bdj; the removal goes through Module1.bdn as in RemoveAction, but on
        /// the list from Module1.bdi.
        /// </summary>
        public unsafe void RemoveItem(int inRowIndex) {
            if (mCurrentBonus != null && inRowIndex < Module1.bdj(mCurrentBonus)) {
                Module1.bdn(Module1.bdi(mCurrentBonus), inRowIndex);
            }
        }

        /// <summary>
        /// Shows the bonusable under the title. The four choice lists come from the engine's
        /// catalogue and the four grids from the bonusable.
        /// </summary>
        public unsafe void Init(gfc.GBonusable* inBonus, string inTitle) {
            // The pointer is stored before FillGrids runs, since FillGrids fills the grids from
            // it.
            this.mCurrentBonus = inBonus;
            this.mTitleLable.Text = inTitle;
            Module1.FillTypeCollection(this.mBonusesType.Items, "Bonus", "");
            Module1.FillTypeCollection(this.mActionsType.Items, "Action", "");
            Module1.FillTypeCollection(this.mItemsList.Items, "Item", "");
            Module1.FillTypeCollection(this.mBusinessList.Items, "Business", "");
            this.FillGrids();
        }

        /// <summary>
        /// The flag keeps the CellValueChanged handlers from writing the filled values back.
        /// </summary>
        private unsafe void FillGrids() {
            this.mUpdateInProgress = true;
            ItemHelpers.FillBonusable(this.mBonuses.Rows, this.mActions.Rows, this.mItems.Rows, this.mBusinesses.Rows, this.mCurrentBonus);
            this.mUpdateInProgress = false;
        }

        // An empty name means that nothing is chosen in the list, and adds nothing.
        public unsafe void AddBonus(string inBonus) {
            if (this.mCurrentBonus != null && inBonus.Length > 0) {
                this.mCurrentBonus->AddBonus(inBonus);
                // Rebuilding every grid gives the new entry its row, so later row indexes match
                // the object's lists again.
                this.FillGrids();
            }
        }

        public unsafe void AddAction(string inAction) {
            if (this.mCurrentBonus != null && inAction.Length > 0) {
                this.mCurrentBonus->AddAction(inAction);
                this.FillGrids();
            }
        }

        public unsafe void AddItem(string inItem) {
            if (this.mCurrentBonus != null && inItem.Length > 0) {
                this.mCurrentBonus->AddItem(inItem);
                this.FillGrids();
            }
        }

        public unsafe void AddBusiness(string inBusiness) {
            if (this.mCurrentBonus != null && inBusiness.Length > 0) {
                this.mCurrentBonus->AddBusiness(inBusiness);
                this.FillGrids();
            }
        }

        /// <summary>
        /// The grid already shows the typed value, so nothing is refilled; typing 3 in the Value
        /// cell of the first row ends here as SetBonusValue(0, 3).
        /// </summary>
        public unsafe void SetBonusValue(int inRowIndex, float inValue) {
            if (this.mCurrentBonus != null && inRowIndex < Module1.bdf(this.mCurrentBonus)) {
                this.mCurrentBonus->SetBonusValue(inRowIndex, inValue);
            }
        }

        /// <summary>
        /// Works like SetBonusValue; a level of 2 typed in the second row becomes
        /// SetBusinessLevel(1, 2).
        /// </summary>
        public unsafe void SetBusinessLevel(int inRowIndex, int inLevel) {
            if (this.mCurrentBonus != null && inRowIndex < Module1.bdl(this.mCurrentBonus)) {
                this.mCurrentBonus->SetBusinessLevel(inRowIndex, inLevel);
            }
        }

        private void ReleaseComponents() {
            if ((this.components != null)) {
                this.components.Dispose();
            }
        }

        /// <summary>
        /// When disposing, the finally block disposes the base control even if releasing the
        /// components container throws; from a finalizer only the base is disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    this.ReleaseComponents();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Adding rows is turned off and the name columns are read-only, so entries can only be
        /// added through the "+" buttons. The only editable cells are column 1 of the bonus and
        /// business grids, which is the one column the CellValueChanged handlers accept. The
        /// drop-down lists use DropDownList style, so their Text is either empty or an entry from
        /// the list.
        /// </summary>
        private void InitializeComponent() {
            this.mTitleLable = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.mActions = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mActionsType = new System.Windows.Forms.ComboBox();
            this.mAddAction = new System.Windows.Forms.Button();
            this.mBonuses = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mBonusesType = new System.Windows.Forms.ComboBox();
            this.mAddBonus = new System.Windows.Forms.Button();
            this.mItems = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mItemsList = new System.Windows.Forms.ComboBox();
            this.mAddItem = new System.Windows.Forms.Button();
            this.mAddBusiness = new System.Windows.Forms.Button();
            this.mBusinessList = new System.Windows.Forms.ComboBox();
            this.mBusinesses = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBonuses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBusinesses)).BeginInit();
            this.SuspendLayout();
            // 
            // mTitleLable
            // 
            this.mTitleLable.BackColor = System.Drawing.Color.DimGray;
            this.mTitleLable.Dock = System.Windows.Forms.DockStyle.Top;
            this.mTitleLable.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mTitleLable.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.mTitleLable.Location = new System.Drawing.Point(0, 0);
            this.mTitleLable.Name = "mTitleLable";
            this.mTitleLable.Size = new System.Drawing.Size(200, 20);
            this.mTitleLable.TabIndex = 4;
            this.mTitleLable.Text = "Bonuses";
            this.mTitleLable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.DimGray;
            this.button5.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.button5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Font = new System.Drawing.Font("Wingdings 3", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.button5.ForeColor = System.Drawing.Color.Gainsboro;
            this.button5.Location = new System.Drawing.Point(2, -1);
            this.button5.Margin = new System.Windows.Forms.Padding(0);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(24, 20);
            this.button5.TabIndex = 90;
            this.button5.Text = "t";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DimGray;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label2.Location = new System.Drawing.Point(0, 178);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 20);
            this.label2.TabIndex = 91;
            this.label2.Text = "Unlocked Actions";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DimGray;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label3.Location = new System.Drawing.Point(0, 365);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(200, 20);
            this.label3.TabIndex = 92;
            this.label3.Text = "Unlocked Buildable Items";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DimGray;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label4.Location = new System.Drawing.Point(0, 529);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 20);
            this.label4.TabIndex = 93;
            this.label4.Text = "Unlocked Businesses";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mActions
            // 
            this.mActions.AllowUserToAddRows = false;
            this.mActions.AllowUserToResizeRows = false;
            this.mActions.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.mActions.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.mActions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.mActions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3});
            this.mActions.Location = new System.Drawing.Point(3, 201);
            this.mActions.MultiSelect = false;
            this.mActions.Name = "mActions";
            this.mActions.RowHeadersVisible = false;
            this.mActions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mActions.Size = new System.Drawing.Size(188, 106);
            this.mActions.TabIndex = 96;
            this.mActions.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.mActions_UserDeletingRow);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Action";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 150;
            // 
            // mActionsType
            // 
            this.mActionsType.BackColor = System.Drawing.Color.Silver;
            this.mActionsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mActionsType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mActionsType.FormattingEnabled = true;
            this.mActionsType.Location = new System.Drawing.Point(3, 313);
            this.mActionsType.Name = "mActionsType";
            this.mActionsType.Size = new System.Drawing.Size(159, 21);
            this.mActionsType.TabIndex = 95;
            // 
            // mAddAction
            // 
            this.mAddAction.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.mAddAction.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.mAddAction.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.mAddAction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mAddAction.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mAddAction.ForeColor = System.Drawing.Color.Gainsboro;
            this.mAddAction.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.mAddAction.Location = new System.Drawing.Point(165, 313);
            this.mAddAction.Margin = new System.Windows.Forms.Padding(0);
            this.mAddAction.Name = "mAddAction";
            this.mAddAction.Size = new System.Drawing.Size(26, 22);
            this.mAddAction.TabIndex = 94;
            this.mAddAction.Text = "+";
            this.mAddAction.UseVisualStyleBackColor = true;
            this.mAddAction.Click += new System.EventHandler(this.mAddAction_Click);
            // 
            // mBonuses
            // 
            this.mBonuses.AllowUserToAddRows = false;
            this.mBonuses.AllowUserToResizeRows = false;
            this.mBonuses.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.mBonuses.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.mBonuses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.mBonuses.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.mBonuses.Location = new System.Drawing.Point(3, 25);
            this.mBonuses.MultiSelect = false;
            this.mBonuses.Name = "mBonuses";
            this.mBonuses.RowHeadersVisible = false;
            this.mBonuses.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mBonuses.Size = new System.Drawing.Size(188, 125);
            this.mBonuses.TabIndex = 99;
            this.mBonuses.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.mBonuses_CellValueChanged);
            this.mBonuses.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.mBonuses_UserDeletingRow);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Bonus";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 150;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Value";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 60;
            // 
            // mBonusesType
            // 
            this.mBonusesType.BackColor = System.Drawing.Color.Silver;
            this.mBonusesType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mBonusesType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mBonusesType.FormattingEnabled = true;
            this.mBonusesType.Location = new System.Drawing.Point(3, 154);
            this.mBonusesType.Name = "mBonusesType";
            this.mBonusesType.Size = new System.Drawing.Size(159, 21);
            this.mBonusesType.TabIndex = 98;
            // 
            // mAddBonus
            // 
            this.mAddBonus.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.mAddBonus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.mAddBonus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.mAddBonus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mAddBonus.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mAddBonus.ForeColor = System.Drawing.Color.Gainsboro;
            this.mAddBonus.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.mAddBonus.Location = new System.Drawing.Point(165, 153);
            this.mAddBonus.Margin = new System.Windows.Forms.Padding(0);
            this.mAddBonus.Name = "mAddBonus";
            this.mAddBonus.Size = new System.Drawing.Size(26, 22);
            this.mAddBonus.TabIndex = 97;
            this.mAddBonus.Text = "+";
            this.mAddBonus.UseVisualStyleBackColor = true;
            this.mAddBonus.Click += new System.EventHandler(this.mAddBonus_Click);
            // 
            // mItems
            // 
            this.mItems.AllowUserToAddRows = false;
            this.mItems.AllowUserToResizeRows = false;
            this.mItems.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.mItems.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.mItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.mItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4});
            this.mItems.Location = new System.Drawing.Point(3, 388);
            this.mItems.MultiSelect = false;
            this.mItems.Name = "mItems";
            this.mItems.RowHeadersVisible = false;
            this.mItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mItems.Size = new System.Drawing.Size(188, 106);
            this.mItems.TabIndex = 100;
            this.mItems.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.mItems_UserDeletingRow);
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Item";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 150;
            // 
            // mItemsList
            // 
            this.mItemsList.BackColor = System.Drawing.Color.Silver;
            this.mItemsList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mItemsList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mItemsList.FormattingEnabled = true;
            this.mItemsList.Location = new System.Drawing.Point(3, 500);
            this.mItemsList.Name = "mItemsList";
            this.mItemsList.Size = new System.Drawing.Size(159, 21);
            this.mItemsList.Sorted = true;
            this.mItemsList.TabIndex = 101;
            // 
            // mAddItem
            // 
            this.mAddItem.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.mAddItem.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.mAddItem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.mAddItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mAddItem.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mAddItem.ForeColor = System.Drawing.Color.Gainsboro;
            this.mAddItem.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.mAddItem.Location = new System.Drawing.Point(165, 500);
            this.mAddItem.Margin = new System.Windows.Forms.Padding(0);
            this.mAddItem.Name = "mAddItem";
            this.mAddItem.Size = new System.Drawing.Size(26, 22);
            this.mAddItem.TabIndex = 102;
            this.mAddItem.Text = "+";
            this.mAddItem.UseVisualStyleBackColor = true;
            this.mAddItem.Click += new System.EventHandler(this.mAddItem_Click);
            // 
            // mAddBusiness
            // 
            this.mAddBusiness.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.mAddBusiness.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.mAddBusiness.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.mAddBusiness.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mAddBusiness.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mAddBusiness.ForeColor = System.Drawing.Color.Gainsboro;
            this.mAddBusiness.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.mAddBusiness.Location = new System.Drawing.Point(165, 664);
            this.mAddBusiness.Margin = new System.Windows.Forms.Padding(0);
            this.mAddBusiness.Name = "mAddBusiness";
            this.mAddBusiness.Size = new System.Drawing.Size(26, 22);
            this.mAddBusiness.TabIndex = 105;
            this.mAddBusiness.Text = "+";
            this.mAddBusiness.UseVisualStyleBackColor = true;
            this.mAddBusiness.Click += new System.EventHandler(this.mAddBusiness_Click);
            // 
            // mBusinessList
            // 
            this.mBusinessList.BackColor = System.Drawing.Color.Silver;
            this.mBusinessList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mBusinessList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mBusinessList.FormattingEnabled = true;
            this.mBusinessList.Location = new System.Drawing.Point(3, 664);
            this.mBusinessList.Name = "mBusinessList";
            this.mBusinessList.Size = new System.Drawing.Size(159, 21);
            this.mBusinessList.TabIndex = 104;
            // 
            // mBusinesses
            // 
            this.mBusinesses.AllowUserToAddRows = false;
            this.mBusinesses.AllowUserToResizeRows = false;
            this.mBusinesses.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.mBusinesses.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.mBusinesses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.mBusinesses.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.Column1});
            this.mBusinesses.Location = new System.Drawing.Point(3, 552);
            this.mBusinesses.MultiSelect = false;
            this.mBusinesses.Name = "mBusinesses";
            this.mBusinesses.RowHeadersVisible = false;
            this.mBusinesses.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mBusinesses.Size = new System.Drawing.Size(188, 106);
            this.mBusinesses.TabIndex = 103;
            this.mBusinesses.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.mBusinesses_CellValueChanged);
            this.mBusinesses.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.mBusinesses_UserDeletingRow);
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Businesses";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 150;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Level";
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // BonusPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.Controls.Add(this.mAddBusiness);
            this.Controls.Add(this.mBusinessList);
            this.Controls.Add(this.mBusinesses);
            this.Controls.Add(this.mAddItem);
            this.Controls.Add(this.mItemsList);
            this.Controls.Add(this.mItems);
            this.Controls.Add(this.mBonuses);
            this.Controls.Add(this.mBonusesType);
            this.Controls.Add(this.mAddBonus);
            this.Controls.Add(this.mActions);
            this.Controls.Add(this.mActionsType);
            this.Controls.Add(this.mAddAction);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.mTitleLable);
            this.Name = "BonusPanel";
            this.Size = new System.Drawing.Size(200, 750);
            ((System.ComponentModel.ISupportInitialize)(this.mActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBonuses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBusinesses)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// button5 sits over the title label and only asks the main window to hide the panel.
        /// </summary>
        private void button5_Click(object sender, System.EventArgs e) {
            this.HideMe();
        }

        /// <summary>
        /// Text is empty when nothing is chosen, and the Add methods ignore an empty name.
        /// </summary>
        private void mAddAction_Click(object sender, System.EventArgs e) {
            this.AddAction(this.mActionsType.Text);
        }

        private void mAddBonus_Click(object sender, System.EventArgs e) {
            this.AddBonus(this.mBonusesType.Text);
        }

        private void mAddBusiness_Click(object sender, System.EventArgs e) {
            this.AddBusiness(this.mBusinessList.Text);
        }

        private void mAddItem_Click(object sender, System.EventArgs e) {
            this.AddItem(this.mItemsList.Text);
        }

        /// <summary>
        /// Fires before the grid removes the row, so the row still has its grid index, which is
        /// also its index in the object's list.
        /// </summary>
        private void mBonuses_UserDeletingRow(object sender, System.Windows.Forms.DataGridViewRowCancelEventArgs e) {
            this.RemoveBonus(e.Row.Cells[0].RowIndex);
        }

        private void mActions_UserDeletingRow(object sender, System.Windows.Forms.DataGridViewRowCancelEventArgs e) {
            this.RemoveAction(e.Row.Cells[0].RowIndex);
        }

        private void mItems_UserDeletingRow(object sender, System.Windows.Forms.DataGridViewRowCancelEventArgs e) {
            this.RemoveItem(e.Row.Cells[0].RowIndex);
        }

        private void mBusinesses_UserDeletingRow(object sender, System.Windows.Forms.DataGridViewRowCancelEventArgs e) {
            this.RemoveBusiness(e.Row.Cells[0].RowIndex);
        }

        private void mBonuses_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
            // A row index of -1 is the column header, and column 1 is the Value column; column 0
            // holds the read-only name.
            if (((this.mUpdateInProgress == false) 
                        && ((e.RowIndex >= 0) 
                        && (e.ColumnIndex == 1)))) {
                // Text that is not a number is rejected: nothing is written, and the grids are
                // refilled from the engine once the edit has ended. A cleared cell gives null,
                // which converts to 0.
                try {
                    float BonusValue = System.Convert.ToSingle(this.mBonuses.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    this.SetBonusValue(e.RowIndex, BonusValue);
                }
                catch (System.FormatException) {
                    this.BeginInvoke(new System.Windows.Forms.MethodInvoker(this.FillGrids));
                }
            }
        }

        private void mBusinesses_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
            // Column 1 here is the Level column.
            if (((this.mUpdateInProgress == false) 
                        && ((e.RowIndex >= 0) 
                        && (e.ColumnIndex == 1)))) {
                // Same rules as the bonus value, but the level is converted to an int, so "2.5"
                // is rejected instead of rounded.
                try {
                    int BusinessLevel = System.Convert.ToInt32(this.mBusinesses.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    this.SetBusinessLevel(e.RowIndex, BusinessLevel);
                }
                catch (System.FormatException) {
                    this.BeginInvoke(new System.Windows.Forms.MethodInvoker(this.FillGrids));
                }
            }
        }
    }
}
