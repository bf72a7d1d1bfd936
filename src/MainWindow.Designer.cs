using System.Windows.Forms;

namespace Guild3EditorInterface
{
    public partial class MainWindow
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeComponents();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadPaintmapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fromMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            this.mToolStripButtonWaves = new System.Windows.Forms.ToolStripButton();
            this.mFamRel = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.mLeftPanel = new System.Windows.Forms.Panel();
            this.mCenterPanel = new System.Windows.Forms.Panel();
            this.mMorePanel = new System.Windows.Forms.Panel();
            this.mRightPanel = new System.Windows.Forms.Panel();
            this.mMiniMap = new System.Windows.Forms.PictureBox();
            this.mObjectListPanel = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.mObjectList = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.Refresh = new System.Windows.Forms.Button();
            this.mTimeBar = new System.Windows.Forms.GroupBox();
            this.mTETracker = new System.Windows.Forms.TrackBar();
            this.mTECurrentDate = new System.Windows.Forms.Label();
            this.mAdjustmentPanel = new System.Windows.Forms.Panel();
            this.mBrushsPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mBrushAction = new System.Windows.Forms.ComboBox();
            this.mSelectedBrushPicture = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mBrushSize = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.mBrushOpacity = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.mBrushRotation = new System.Windows.Forms.NumericUpDown();
            this.mBrushPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.mBuildingPanel = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.mBuildingList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.mPropsPanel = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.mPropsList = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.mActorsPanel = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.mActorsList = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.mAnimalsPanel = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.mAnimalsList = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.openPaintMapDialog = new System.Windows.Forms.OpenFileDialog();
            this.openWorldDialog = new System.Windows.Forms.OpenFileDialog();
            this.mToolTiper = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mMiniMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTETracker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSelectedBrushPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBrushSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBrushOpacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBrushRotation)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.importDataToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadPaintmapToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "File";
            // 
            // loadPaintmapToolStripMenuItem
            // 
            this.loadPaintmapToolStripMenuItem.Name = "loadPaintmapToolStripMenuItem";
            this.loadPaintmapToolStripMenuItem.Text = "Load paintmap";
            this.loadPaintmapToolStripMenuItem.Click += new System.EventHandler(this.loadPaintmapToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // importDataToolStripMenuItem
            // 
            this.importDataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fromMapToolStripMenuItem});
            this.importDataToolStripMenuItem.Name = "importDataToolStripMenuItem";
            this.importDataToolStripMenuItem.Text = "Import data";
            // 
            // fromMapToolStripMenuItem
            // 
            this.fromMapToolStripMenuItem.Name = "fromMapToolStripMenuItem";
            this.fromMapToolStripMenuItem.Text = "From map";
            this.fromMapToolStripMenuItem.Click += new System.EventHandler(this.fromMapToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripButton8,
            this.toolStripButton9,
            this.toolStripButton10,
            this.toolStripButton11,
            this.toolStripButton12,
            this.toolStripButton13,
            this.toolStripButton14,
            this.toolStripButton15,
            this.toolStripButton16,
            this.toolStripButton17,
            this.toolStripButton18,
            this.mToolStripButtonWaves,
            this.mFamRel});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Text = "Terrain";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Text = "Cities";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Text = "Building Addons";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Name = "toolStripButton5";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Name = "toolStripButton6";
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Name = "toolStripButton7";
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Name = "toolStripButton8";
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Name = "toolStripButton9";
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Name = "toolStripButton10";
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.Name = "toolStripButton11";
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.Name = "toolStripButton12";
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.Name = "toolStripButton13";
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.Name = "toolStripButton14";
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.Name = "toolStripButton15";
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.Name = "toolStripButton16";
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.Name = "toolStripButton17";
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.Name = "toolStripButton18";
            // 
            // mToolStripButtonWaves
            // 
            this.mToolStripButtonWaves.Name = "mToolStripButtonWaves";
            // 
            // mFamRel
            // 
            this.mFamRel.Name = "mFamRel";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Name = "statusStrip1";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.mLeftPanel);
            this.splitContainer1.Panel2.Controls.Add(this.mCenterPanel);
            this.splitContainer1.Panel2.Controls.Add(this.mMorePanel);
            this.splitContainer1.Panel2.Controls.Add(this.mRightPanel);
            this.splitContainer1.SplitterDistance = 271;
            // 
            // mLeftPanel
            // 
            this.mLeftPanel.AutoScroll = true;
            this.mLeftPanel.BackColor = System.Drawing.Color.Gray;
            this.mLeftPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLeftPanel.Name = "mLeftPanel";
            // 
            // mCenterPanel
            // 
            this.mCenterPanel.BackColor = System.Drawing.Color.Black;
            this.mCenterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCenterPanel.Name = "mCenterPanel";
            // 
            // mMorePanel
            // 
            this.mMorePanel.AutoScroll = true;
            this.mMorePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.mMorePanel.Name = "mMorePanel";
            // 
            // mRightPanel
            // 
            this.mRightPanel.BackColor = System.Drawing.Color.Gray;
            this.mRightPanel.Controls.Add(this.mObjectListPanel);
            this.mRightPanel.Controls.Add(this.mAdjustmentPanel);
            this.mRightPanel.Controls.Add(this.mTimeBar);
            this.mRightPanel.Controls.Add(this.mMiniMap);
            this.mRightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.mRightPanel.Name = "mRightPanel";
            this.mRightPanel.Size = new System.Drawing.Size(220, 700);
            // 
            // mMiniMap
            // 
            this.mMiniMap.Dock = System.Windows.Forms.DockStyle.Top;
            this.mMiniMap.Name = "mMiniMap";
            this.mMiniMap.Size = new System.Drawing.Size(220, 160);
            this.mMiniMap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // mObjectListPanel
            // 
            this.mObjectListPanel.Controls.Add(this.mObjectList);
            this.mObjectListPanel.Controls.Add(this.Refresh);
            this.mObjectListPanel.Controls.Add(this.label16);
            this.mObjectListPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mObjectListPanel.Name = "mObjectListPanel";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.DimGray;
            this.label16.Dock = System.Windows.Forms.DockStyle.Top;
            this.label16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(220, 20);
            this.label16.Text = "Objects";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mObjectList
            // 
            this.mObjectList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5});
            this.mObjectList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mObjectList.FullRowSelect = true;
            this.mObjectList.HideSelection = false;
            this.mObjectList.Name = "mObjectList";
            this.mObjectList.View = System.Windows.Forms.View.Details;
            this.mObjectList.SelectedIndexChanged += new System.EventHandler(this.mObjectList_SelectedIndexChanged);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Object";
            this.columnHeader5.Width = 200;
            // 
            // Refresh
            // 
            this.Refresh.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Refresh.Name = "Refresh";
            this.Refresh.Text = "Refresh";
            this.Refresh.Click += new System.EventHandler(this.Refresh_Click);
            // 
            // mTimeBar
            // 
            this.mTimeBar.Controls.Add(this.mTECurrentDate);
            this.mTimeBar.Controls.Add(this.mTETracker);
            this.mTimeBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mTimeBar.Name = "mTimeBar";
            this.mTimeBar.Size = new System.Drawing.Size(220, 90);
            this.mTimeBar.Text = "Timeline";
            // 
            // mTETracker
            // 
            this.mTETracker.Dock = System.Windows.Forms.DockStyle.Top;
            this.mTETracker.Maximum = 11;
            this.mTETracker.Name = "mTETracker";
            this.mTETracker.Scroll += new System.EventHandler(this.mTETracker_Scroll);
            // 
            // mTECurrentDate
            // 
            this.mTECurrentDate.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mTECurrentDate.Name = "mTECurrentDate";
            this.mTECurrentDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mAdjustmentPanel
            // 
            this.mAdjustmentPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mAdjustmentPanel.Name = "mAdjustmentPanel";
            this.mAdjustmentPanel.Size = new System.Drawing.Size(220, 10);
            // 
            // mBrushsPanel
            // 
            this.mBrushsPanel.BackColor = System.Drawing.Color.Gray;
            this.mBrushsPanel.Controls.Add(this.groupBox1);
            this.mBrushsPanel.Controls.Add(this.mBrushPanel);
            this.mBrushsPanel.Controls.Add(this.mBrushRotation);
            this.mBrushsPanel.Controls.Add(this.label10);
            this.mBrushsPanel.Controls.Add(this.mBrushOpacity);
            this.mBrushsPanel.Controls.Add(this.label5);
            this.mBrushsPanel.Controls.Add(this.mBrushSize);
            this.mBrushsPanel.Controls.Add(this.label4);
            this.mBrushsPanel.Controls.Add(this.mSelectedBrushPicture);
            this.mBrushsPanel.Controls.Add(this.mBrushAction);
            this.mBrushsPanel.Controls.Add(this.label2);
            this.mBrushsPanel.Controls.Add(this.label1);
            this.mBrushsPanel.Name = "mBrushsPanel";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DimGray;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(271, 20);
            this.label1.Text = "Terrain";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Gainsboro;
            this.label2.Location = new System.Drawing.Point(5, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.Text = "Tool :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mBrushAction
            // 
            this.mBrushAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mBrushAction.Items.AddRange(new object[] {
            "Raise",
            "Lower",
            "Smooth",
            "Flatten",
            "Paint"});
            this.mBrushAction.Location = new System.Drawing.Point(80, 30);
            this.mBrushAction.Name = "mBrushAction";
            this.mBrushAction.SelectedIndex = 0;
            this.mBrushAction.Size = new System.Drawing.Size(180, 21);
            this.mBrushAction.SelectedIndexChanged += new System.EventHandler(this.mBrushAction_SelectedIndexChanged);
            // 
            // mSelectedBrushPicture
            // 
            this.mSelectedBrushPicture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mSelectedBrushPicture.Location = new System.Drawing.Point(10, 60);
            this.mSelectedBrushPicture.Name = "mSelectedBrushPicture";
            this.mSelectedBrushPicture.Size = new System.Drawing.Size(64, 64);
            this.mSelectedBrushPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Gainsboro;
            this.label4.Location = new System.Drawing.Point(80, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 20);
            this.label4.Text = "Size :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mBrushSize
            // 
            this.mBrushSize.Location = new System.Drawing.Point(155, 60);
            this.mBrushSize.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.mBrushSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mBrushSize.Name = "mBrushSize";
            this.mBrushSize.Size = new System.Drawing.Size(60, 20);
            this.mBrushSize.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.mBrushSize.ValueChanged += new System.EventHandler(this.mBrushSize_ValueChanged);
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Gainsboro;
            this.label5.Location = new System.Drawing.Point(80, 85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 20);
            this.label5.Text = "Opacity :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mBrushOpacity
            // 
            this.mBrushOpacity.Location = new System.Drawing.Point(155, 85);
            this.mBrushOpacity.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.mBrushOpacity.Name = "mBrushOpacity";
            this.mBrushOpacity.Size = new System.Drawing.Size(60, 20);
            this.mBrushOpacity.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.mBrushOpacity.ValueChanged += new System.EventHandler(this.mBrushOpacity_ValueChanged);
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Gainsboro;
            this.label10.Location = new System.Drawing.Point(80, 110);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 20);
            this.label10.Text = "Rotation :";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mBrushRotation
            // 
            this.mBrushRotation.Location = new System.Drawing.Point(155, 110);
            this.mBrushRotation.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.mBrushRotation.Name = "mBrushRotation";
            this.mBrushRotation.Size = new System.Drawing.Size(60, 20);
            this.mBrushRotation.ValueChanged += new System.EventHandler(this.mBrushRotation_ValueChanged);
            // 
            // mBrushPanel
            // 
            this.mBrushPanel.AutoScroll = true;
            this.mBrushPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mBrushPanel.Location = new System.Drawing.Point(5, 140);
            this.mBrushPanel.Name = "mBrushPanel";
            this.mBrushPanel.Size = new System.Drawing.Size(260, 150);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.button4);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.button11);
            this.groupBox1.Controls.Add(this.button10);
            this.groupBox1.Controls.Add(this.button9);
            this.groupBox1.Controls.Add(this.button8);
            this.groupBox1.ForeColor = System.Drawing.Color.Gainsboro;
            this.groupBox1.Location = new System.Drawing.Point(5, 300);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 90);
            this.groupBox1.Text = "Textures";
            // 
            // button1
            // 
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(8, 20);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(58, 28);
            this.button1.Text = "1";
            // 
            // button3
            // 
            this.button3.ForeColor = System.Drawing.Color.Black;
            this.button3.Location = new System.Drawing.Point(70, 20);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(58, 28);
            this.button3.Text = "2";
            // 
            // button4
            // 
            this.button4.ForeColor = System.Drawing.Color.Black;
            this.button4.Location = new System.Drawing.Point(132, 20);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(58, 28);
            this.button4.Text = "3";
            // 
            // button5
            // 
            this.button5.ForeColor = System.Drawing.Color.Black;
            this.button5.Location = new System.Drawing.Point(194, 20);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(58, 28);
            this.button5.Text = "4";
            // 
            // button11
            // 
            this.button11.ForeColor = System.Drawing.Color.Black;
            this.button11.Location = new System.Drawing.Point(8, 54);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(58, 28);
            this.button11.Text = "5";
            // 
            // button10
            // 
            this.button10.ForeColor = System.Drawing.Color.Black;
            this.button10.Location = new System.Drawing.Point(70, 54);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(58, 28);
            this.button10.Text = "6";
            // 
            // button9
            // 
            this.button9.ForeColor = System.Drawing.Color.Black;
            this.button9.Location = new System.Drawing.Point(132, 54);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(58, 28);
            this.button9.Text = "7";
            // 
            // button8
            // 
            this.button8.ForeColor = System.Drawing.Color.Black;
            this.button8.Location = new System.Drawing.Point(194, 54);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(58, 28);
            this.button8.Text = "8";
            // 
            // mBuildingPanel
            // 
            this.mBuildingPanel.BackColor = System.Drawing.Color.Gray;
            this.mBuildingPanel.Controls.Add(this.mBuildingList);
            this.mBuildingPanel.Controls.Add(this.label3);
            this.mBuildingPanel.Name = "mBuildingPanel";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DimGray;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(271, 20);
            this.label3.Text = "Buildings";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mBuildingList
            // 
            this.mBuildingList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.mBuildingList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mBuildingList.Name = "mBuildingList";
            this.mBuildingList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Building";
            this.columnHeader1.Width = 250;
            // 
            // mPropsPanel
            // 
            this.mPropsPanel.BackColor = System.Drawing.Color.Gray;
            this.mPropsPanel.Controls.Add(this.mPropsList);
            this.mPropsPanel.Controls.Add(this.label6);
            this.mPropsPanel.Name = "mPropsPanel";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.DimGray;
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(271, 20);
            this.label6.Text = "Props";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mPropsList
            // 
            this.mPropsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.mPropsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mPropsList.Name = "mPropsList";
            this.mPropsList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Prop";
            this.columnHeader2.Width = 250;
            // 
            // mActorsPanel
            // 
            this.mActorsPanel.BackColor = System.Drawing.Color.Gray;
            this.mActorsPanel.Controls.Add(this.mActorsList);
            this.mActorsPanel.Controls.Add(this.label7);
            this.mActorsPanel.Name = "mActorsPanel";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.DimGray;
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(271, 20);
            this.label7.Text = "Actors";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mActorsList
            // 
            this.mActorsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.mActorsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mActorsList.Name = "mActorsList";
            this.mActorsList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Actor";
            this.columnHeader3.Width = 250;
            // 
            // mAnimalsPanel
            // 
            this.mAnimalsPanel.BackColor = System.Drawing.Color.Gray;
            this.mAnimalsPanel.Controls.Add(this.mAnimalsList);
            this.mAnimalsPanel.Controls.Add(this.label17);
            this.mAnimalsPanel.Name = "mAnimalsPanel";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.DimGray;
            this.label17.Dock = System.Windows.Forms.DockStyle.Top;
            this.label17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(271, 20);
            this.label17.Text = "Animals";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mAnimalsList
            // 
            this.mAnimalsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.mAnimalsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mAnimalsList.Name = "mAnimalsList";
            this.mAnimalsList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Animal";
            this.columnHeader6.Width = 250;
            // 
            // openPaintMapDialog
            // 
            this.openPaintMapDialog.Filter = "Images|*.png;*.bmp;*.tga|All files|*.*";
            this.openPaintMapDialog.Title = "Load paintmap";
            // 
            // openWorldDialog
            // 
            this.openWorldDialog.Filter = "All files|*.*";
            this.openWorldDialog.Title = "Import data from map";
            // 
            // MainWindow
            // 
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainWindow";
            this.Text = "Editor";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mMiniMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTETracker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSelectedBrushPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBrushSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBrushOpacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBrushRotation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
