/*
 * A form that hosts a native rendering window and a set of editing panels, and passes user input
 * to a native editor manager through unsafe pointers. The constructor creates the manager, builds
 * every panel into the left area or the extra bonus area, loads the brush images, and leaves all
 * tools disabled. OnIterate later enables the tools once the game world appears. Only one
 * left-side panel is visible at a time: each Edit method or toolbar handler calls HideAllPanels,
 * which also clears the select tool's selection, before it shows its own panel. Mouse events on
 * the render window, plus wheel messages the message filter redirects to it, reach the engine as
 * named events with coordinates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Guild3EditorInterface
{
    public partial class MainWindow : Form, IMessageFilter
    {
        #region Data
        public int mGameWindowHandle = 0;

        /// <summary>
        /// Child control added to the center panel. Its mouse events feed the engine, and the
        /// message filter compares each wheel message's cursor position against its screen
        /// rectangle.
        /// </summary>
        public RenderingWindow mRenderWindow;

        /// <summary>
        /// Index into mBrushInfo, from 0 to 4, taken from the brush action combo. The three spinner
        /// handlers store their values into the slot this names.
        /// </summary>
        public int mActiveBrush;
        /// <summary>
        /// Native editor manager created in the constructor and passed to every engine call in this
        /// form. It must exist before HideAllPanels runs, because that method reaches the manager's
        /// select tool.
        /// </summary>
        public unsafe G3EditorManager* mEditorManager;
        /// <summary>
        /// Null until OnIterate finds the game world. Refresh_Click reads the world's objects
        /// through it.
        /// </summary>
        public unsafe gfc.G3World* mActiveWorld;

        public unsafe gfc.Object* mSelectedObject;

        /// <summary>
        /// Brush picture boxes, in the same order as mBrushImageListFileName, so one index names
        /// one brush in both lists.
        /// </summary>
        public List<PictureBox> mBrushImageList;
        public List<String> mBrushImageListFileName;
        /// <summary>
        /// Five brush setting slots, one for each brush action index. Slots 1 and 3 start at size 5
        /// and the rest at size 16; all start at opacity 100 and rotation 0.
        /// </summary>
        public TBrushInfo[] mBrushInfo;

        public bool mStateControlSelectingCity;
        public bool mStateControlUpdatingPosition;

        /// <summary>
        /// When true, each mouse move over the render window gives it focus. The constructor sets
        /// it to true.
        /// </summary>
        public bool mSendFocusOnRenderingWindow;
        private int mLastMousePositionY;
        /// <summary>
        /// Last mouse position in render-window client coordinates, updated on every move.
        /// </summary>
        public int mLastMousePositionX;

        public bool mUpdateInProgress;

        /// <summary>
        /// Starts false. ProcessIterate returns the inverse, so it reports true until something
        /// sets this flag.
        /// </summary>
        public bool mGameCanProcessIterate;

        public WorldInspector mWorldInspector;
        public BusinessPanel mBusinessPanel;
        public FamilyPanel mFamilyPanel;
        public GeopoliticalPanel mGeopoliticalPanel;
        public ItemPanel mItemPanel;
        public CharacterPanel mCharacterPanel;
        public SkillPanel mSkillPanel;
        public LawPanel mLawPanel;
        public EventPanel mEventPanel;
        public MapPanel mMapPanel;
        public StreetPanel mStreetPanel;
        public WavesPanel mWavesPanel;
        public GatePanel mGatePanel;
        public ActorPanel mActorPanel;
        public BuildingAddons mBuildingAddonPanel;
        public EnvironmentPanel mEnvironmentPanel;
        public CityPanel mCityPanel;
        public QuestPanel mQuestPanel;
        public BonusPanel mBonusPanel;
        public StreetSelectionPanel mStreetSelectionPanel;
        public TradeMarketPanel mTradeMarketPanel;
        public RelationsPanel mRelationsPanel;
        /// <summary>
        /// Placeholder image the size of the minimap box, filled red in the constructor and owned
        /// by this form.
        /// </summary>
        public Bitmap mMiniMapBitmap;
        public SoundStuffPanel mSoundStuffPanel;
        public FamilySkillsPanel mFamilySkillsPanel;

        private SplashWindow mSplashWindow;
        #endregion


        #region Controls
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem validateMapToolStripMenuItem;
        private ToolStripButton mFamRel;
        private ToolStripButton mToolStripButtonWaves;
        private ToolStripMenuItem resetBuildingsStatusesToolStripMenuItem;
        private TabPage tabPage4;
        private ListView mPropsBrushes;
        private ColumnHeader columnHeader4;
        private GroupBox groupBox3;
        private GroupBox groupBox2;
        private Button button7;
        private Button button8;
        private Button button9;
        private Button button10;
        private Button button11;
        private GroupBox groupBox1;
        private Button button6;
        private Button button5;
        private Button button4;
        private Button button3;
        private Button button1;
        private NumericUpDown mDetailsTextureRP;
        private Label label10;
        private NumericUpDown mBaseGround2RP;
        private Label label12;
        private NumericUpDown mDetailSnowAmount;
        private Label label14;
        private NumericUpDown mTerrainMaxHeight;
        private Label label15;
        private Button button12;
        private ToolTip mToolTiper;
        private Panel mObjectListPanel;
        private ListView mObjectList;
        private ColumnHeader columnHeader5;
        private Label label16;
        private Button Refresh;
        private Button button13;
        private GroupBox mTimeBar;
        private GroupBox groupBox5;
        private GroupBox groupBox4;
        private Label mTECurrentDate;
        private TrackBar mTETracker;
        private ToolStripButton toolStripButton17;
        private Panel mAnimalsPanel;
        private ListView mAnimalsList;
        private ColumnHeader columnHeader6;
        private Label label17;
        private ImageList mActorImageList;
        private Button button17;
        private Button button16;
        private Button button15;
        private Button button14;
        private ToolStripMenuItem loadPaintmapToolStripMenuItem;
        private OpenFileDialog openPaintMapDialog;
        private ToolStripMenuItem presetsToolStripMenuItem;
        private ToolStripMenuItem savePresetToolStripMenuItem;
        private ToolStripButton toolStripButton18;
        private ToolStripMenuItem resetTerrainToolStripMenuItem;
        private Button RaiseAllTerrainBtn;
        private Button LowerAllTerrainBtn;
        private Button EnableTimelineButton;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripMenuItem saveWorldToolStripMenuItem;
        private SaveFileDialog saveWorldDialog;
        private OpenFileDialog openWorldDialog;
        private OpenFileDialog openHeightmapDialog;
        private SplitContainer splitContainer1;
        private ToolStripMenuItem loadToolStripMenuItem;
        private ComboBox mBrushAction;
        private Label label5;
        private Label label4;
        private TrackBar trackBar3;
        private ToolStripButton toolStripButton12;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem undoToolStripMenuItem;
        private ToolStripMenuItem redoToolStripMenuItem;
        private Label mFullName;
        private Panel mBuildingPanel;
        private Panel mPropsPanel;
        private ListView mPropsList;
        private ColumnHeader columnHeader2;
        private Label label6;
        private ListView mBuildingList;
        private ColumnHeader columnHeader1;
        private Label label3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton13;
        private ToolStripButton toolStripButton14;
        private Panel mCenterPanel;
        private ToolStripButton toolStripButton15;
        private PictureBox mMiniMap;
        private Panel mActorsPanel;
        private ListView mActorsList;
        private ColumnHeader columnHeader3;
        private Label label7;
        private NumericUpDown mBrushRotation;
        private NumericUpDown mBrushOpacity;
        private NumericUpDown mBrushSize;
        private Panel mMorePanel;
        private ToolStripMenuItem importDataToolStripMenuItem;
        private ToolStripMenuItem fromMapToolStripMenuItem;
        private ToolStripMenuItem fromDatabaseToolStripMenuItem;
        private ToolStripMenuItem loadHeightmapToolStripMenuItem;
        private ToolStripButton toolStripButton16;
        private Label label8;
        private NumericUpDown mSeaLevel;
        private ToolStripMenuItem intoSelectedMapsToolStripMenuItem;
        private OpenFileDialog openWorldsDialog;
        private ToolStripMenuItem exportToolStripMenuItem;
        private ToolStripMenuItem cityToolStripMenuItem;
        private ToolStripMenuItem databaseToolStripMenuItem;
        private SaveFileDialog exportDataDialog;
        private ToolStripMenuItem selectedObjectToolStripMenuItem;
        private ToolStripButton toolStripButton5;
        private Panel mAdjustmentPanel;
        private NumericUpDown mZAxis;
        private NumericUpDown mYAxis;
        private NumericUpDown mXAxis;
        private NumericUpDown mZRotation;
        private NumericUpDown mYRotation;
        private NumericUpDown mXRotation;
        private NumericUpDown mScaleZ;
        private NumericUpDown mScaleY;
        private NumericUpDown mScaleX;
        private Button button2;
        private Panel mBrushsPanel;
        private Label label1;
        private TrackBar mBrushSizeBar;
        private PictureBox mSelectedBrushPicture;
        private Label label2;
        private TrackBar trackBar2;
        private FlowLayoutPanel mBrushPanel;
        private TabControl mBrushTypeControl;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton8;
        private ToolStripButton toolStripButton9;
        private ToolStripButton toolStripButton10;
        private ToolStripButton toolStripButton11;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem newToolStripMenuItem;
        private IContainer components;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private StatusStrip statusStrip1;
        private Panel mLeftPanel;
        private Panel mRightPanel;
        #endregion


        #region Code
        /// <summary>
        /// Sets the tooltips of the eight texture buttons from the texture set's eight info
        /// strings. Slots 0 to 7 go to the buttons in the order 1, 3, 4, 5, 11, 10, 9, 8. When the
        /// manager returns no texture set, the existing tooltips stay unchanged.
        /// </summary>
        private unsafe void UpdateToolTip()
        {
            gfc.G3TerrainTextureSet* terrain = G3EditorManager_GetTerrainTextureSet(mEditorManager);
            if (terrain != null)
            {
                // Each info value is a native pointer read as a null-terminated ANSI string.
                mToolTiper.SetToolTip(button1, Marshal.PtrToStringAnsi(new IntPtr(G3TerrainTextureSet_GetInfo0(terrain))));
                mToolTiper.SetToolTip(button3, Marshal.PtrToStringAnsi(new IntPtr(G3TerrainTextureSet_GetInfo1(terrain))));
                mToolTiper.SetToolTip(button4, Marshal.PtrToStringAnsi(new IntPtr(G3TerrainTextureSet_GetInfo2(terrain))));
                mToolTiper.SetToolTip(button5, Marshal.PtrToStringAnsi(new IntPtr(G3TerrainTextureSet_GetInfo3(terrain))));
                mToolTiper.SetToolTip(button11, Marshal.PtrToStringAnsi(new IntPtr(G3TerrainTextureSet_GetInfo4(terrain))));
                mToolTiper.SetToolTip(button10, Marshal.PtrToStringAnsi(new IntPtr(G3TerrainTextureSet_GetInfo5(terrain))));
                mToolTiper.SetToolTip(button9, Marshal.PtrToStringAnsi(new IntPtr(G3TerrainTextureSet_GetInfo6(terrain))));
                mToolTiper.SetToolTip(button8, Marshal.PtrToStringAnsi(new IntPtr(G3TerrainTextureSet_GetInfo7(terrain))));
            }
        }
        /// <summary>
        /// The order of steps matters here. InitializeComponent creates the designer controls that
        /// every later step touches. The editor manager must exist before any engine call.
        /// HideAllPanels must run only after every panel it hides has been built, and it also
        /// clears the manager's selection.
        /// </summary>
        public unsafe MainWindow()
        {
            mUpdateInProgress = false;
            InitializeComponent();

            mRenderWindow = new RenderingWindow();
            mCenterPanel.Controls.Add(mRenderWindow);
            mEditorManager = G3EditorManager_new();
            mSendFocusOnRenderingWindow = true;

            // The minimap starts as a solid red bitmap of the box's designer size. The Graphics
            // object is disposed once drawing ends, while the bitmap stays referenced through
            // mMiniMapBitmap.
            mMiniMapBitmap = new Bitmap(mMiniMap.Width, mMiniMap.Height);
            System.Drawing.Graphics minigfx = Graphics.FromImage(mMiniMapBitmap);
            minigfx.FillRectangle(Brushes.Red, 0, 0, mMiniMap.Width, mMiniMap.Height);
            minigfx.Dispose();
            mMiniMap.Image = mMiniMapBitmap;

            mWorldInspector = new WorldInspector();
            mWorldInspector.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mWorldInspector);
            mWorldInspector.Inspect(null);

            // connect message filter to drop mouse wheel events and send to correct window
            Application.AddMessageFilter(this);

            toolStripButton1.Checked = true;

            // Each slot gets the same defaults, and then slots 1 and 3 get a smaller size. For
            // example, choosing action 1 later sets the size spinner to 5, not 16.
            mBrushInfo = new TBrushInfo[5];
            for (int i = 0; i < 5; i++)
            {
                mBrushInfo[i] = new TBrushInfo();
                mBrushInfo[i].mOpacity = 100;
                mBrushInfo[i].mSize = 16;
                mBrushInfo[i].mRotation = 0;
            }
            mBrushInfo[1].mSize = 5;
            mBrushInfo[3].mSize = 5;

            mActiveBrush = 0;
            mLastMousePositionY = 0;
            mLastMousePositionX = 0;

            // All five mouse events on the render window go to handlers that forward them to the
            // engine under an event name.
            mRenderWindow.MouseMove += new MouseEventHandler(OnMouseMoveEvent);
            mRenderWindow.MouseDown += new MouseEventHandler(OnMouseDownEvent);
            mRenderWindow.MouseUp += new MouseEventHandler(OnMouseUpEvent);
            mRenderWindow.MouseWheel += new MouseEventHandler(OnMouseWheelEvent);
            mRenderWindow.MouseClick += new MouseEventHandler(OnMouseClickEvent);

            // Start with no world and no selection. OnIterate fills mActiveWorld later.
            mGameCanProcessIterate = false;
            mActiveWorld = null;
            mSelectedObject = null;
            mStateControlSelectingCity = false;
            mStateControlUpdatingPosition = false;

            mSplashWindow = new SplashWindow();

            // Hidden here and again by HideAllPanels. toolStripButton2 shows it.
            mBrushsPanel.Visible = false;

            // initialize the properties panel
            mBrushImageListFileName = new List<String>();
            mBrushImageList = new List<PictureBox>();
            // A relative path, resolved against the process's current directory. If the folder is
            // missing, no brushes are listed and the brush panel stays empty.
            DirectoryInfo di = new DirectoryInfo("Media/G3Terrain/Brushes");

            if (di.Exists)
            {
                foreach (FileInfo fi in di.GetFiles("*.png"))
                {
                    // Image.FromFile keeps the file locked until the image is disposed and never
                    // returns null; it throws on an unreadable file. An undecodable PNG here
                    // therefore stops the constructor.
                    Image loaded = Image.FromFile(fi.FullName);
                    if (loaded != null)
                    {
                        // Draws the loaded image into a new bitmap of the same size, so the loaded
                        // image can be disposed at once, which releases the file lock
                        // Image.FromFile holds.
                        Bitmap image = new Bitmap(loaded, loaded.Width, loaded.Height);
                        loaded.Dispose();

                        // create the picture box
                        PictureBox pb = new PictureBox();
                        // Each brush shows as a 32 by 32 thumbnail. Zoom scales it to fit while
                        // keeping its aspect ratio.
                        pb.Width = 32;
                        pb.Height = 32;
                        pb.Image = image;
                        pb.SizeMode = PictureBoxSizeMode.Zoom;
                        mBrushImageList.Add(pb);

                        pb.Click += new EventHandler(Brush_Click);
                        mBrushPanel.Controls.Add(pb);

                        // add the resulting image to the list
                        // The file names are added in the same order as mBrushImageList, so an
                        // index into one list matches the same brush in the other.
                        mBrushImageListFileName.Add("Media/G3Terrain/Brushes/" + fi.Name);
                    }
                }
            }

            // Each panel docks to fill mLeftPanel, so all of them overlap and only visibility
            // decides which one is seen. Panels constructed with this receive the form itself; the
            // others are built without it.
            mBusinessPanel = new BusinessPanel(this);
            mBusinessPanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mBusinessPanel);

            mFamilyPanel = new FamilyPanel(this);
            mFamilyPanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mFamilyPanel);

            mGeopoliticalPanel = new GeopoliticalPanel(this);
            mGeopoliticalPanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mGeopoliticalPanel);

            mItemPanel = new ItemPanel(this);
            mItemPanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mItemPanel);

            mCharacterPanel = new CharacterPanel(this);
            mCharacterPanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mCharacterPanel);

            mSkillPanel = new SkillPanel(this);
            mSkillPanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mSkillPanel);

            mLawPanel = new LawPanel();
            mLawPanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mLawPanel);

            mEventPanel = new EventPanel();
            mEventPanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mEventPanel);

            mMapPanel = new MapPanel(this);
            mMapPanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mMapPanel);

            mStreetPanel = new StreetPanel();
            mStreetPanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mStreetPanel);

            mWavesPanel = new WavesPanel();
            mWavesPanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mWavesPanel);

            mGatePanel = new GatePanel();
            mGatePanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mGatePanel);

            mActorPanel = new ActorPanel();
            mActorPanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mActorPanel);

            mBuildingAddonPanel = new BuildingAddons(this);
            mBuildingAddonPanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mBuildingAddonPanel);

            mEnvironmentPanel = new EnvironmentPanel();
            mEnvironmentPanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mEnvironmentPanel);

            mCityPanel = new CityPanel();
            mCityPanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mCityPanel);

            mQuestPanel = new QuestPanel();
            mQuestPanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mQuestPanel);

            // The bonus panel goes into mMorePanel, a separate area 200 pixels wide, so it can
            // show beside whichever left panel is open. EditBonus shows that area and HideBonus
            // hides it.
            mBonusPanel = new BonusPanel(this);
            mBonusPanel.Dock = DockStyle.Fill;
            mMorePanel.Width = 200;
            mMorePanel.Controls.Add(mBonusPanel);

            mStreetSelectionPanel = new StreetSelectionPanel();
            mStreetSelectionPanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mStreetSelectionPanel);

            mTradeMarketPanel = new TradeMarketPanel();
            mTradeMarketPanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mTradeMarketPanel);

            mRelationsPanel = new RelationsPanel();
            mRelationsPanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mRelationsPanel);

            mSoundStuffPanel = new SoundStuffPanel();
            mSoundStuffPanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mSoundStuffPanel);

            // Designer-made panels are moved into mLeftPanel here, so they follow the same rule as
            // the panels built above: hide all, then show one.
            mBrushsPanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mBrushsPanel);

            mBuildingPanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mBuildingPanel);

            mPropsPanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mPropsPanel);
            Imports.ShowScrollBar(mPropsList.Handle.ToInt64(), 0x0, 0);

            mActorsPanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mActorsPanel);
            Imports.ShowScrollBar(mActorsList.Handle.ToInt64(), 0x0, 0);

            mAnimalsPanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mAnimalsPanel);
            Imports.ShowScrollBar(mAnimalsList.Handle.ToInt64(), 0x0, 0);

            mFamilySkillsPanel = new FamilySkillsPanel(this);
            mFamilySkillsPanel.Dock = DockStyle.Fill;
            mLeftPanel.Controls.Add(mFamilySkillsPanel);

            // The form starts with every panel hidden and every tool disabled. OnIterate enables
            // the tools once the game world exists.
            HideAllPanels();
            EnableAllTools(false);
        }

        /// <summary>
        /// Turns on or off, together, every toolbar button, the right and adjustment panels, and
        /// the File, Edit, Import and Tools menus. The constructor calls it with false and
        /// OnIterate calls it with true.
        /// </summary>
        public void EnableAllTools(bool inEnable)
        {
            toolStripButton1.Enabled = inEnable;
            toolStripButton2.Enabled = inEnable;
            toolStripButton3.Enabled = inEnable;
            toolStripButton4.Enabled = inEnable;

            toolStripButton5.Enabled = inEnable;
            toolStripButton6.Enabled = inEnable;
            toolStripButton7.Enabled = inEnable;
            toolStripButton8.Enabled = inEnable;

            toolStripButton9.Enabled = inEnable;
            toolStripButton10.Enabled = inEnable;
            toolStripButton11.Enabled = inEnable;
            toolStripButton12.Enabled = inEnable;

            toolStripButton13.Enabled = inEnable;
            toolStripButton14.Enabled = inEnable;
            toolStripButton15.Enabled = inEnable;
            toolStripButton16.Enabled = inEnable;

            toolStripButton17.Enabled = inEnable;
            toolStripButton18.Enabled = inEnable;
            mToolStripButtonWaves.Enabled = inEnable;
            mFamRel.Enabled = inEnable;

            mRightPanel.Enabled = inEnable;
            mAdjustmentPanel.Enabled = inEnable;

            fileToolStripMenuItem.Enabled = inEnable;
            editToolStripMenuItem.Enabled = inEnable;
            importDataToolStripMenuItem.Enabled = inEnable;
            toolsToolStripMenuItem.Enabled = inEnable;
        }

        /// <summary>
        /// Hides every panel, including the bonus area, and resets the splitter to 271. Callers
        /// that need a wider left side must therefore set SplitterDistance after calling this, or
        /// the reset would undo it.
        /// </summary>
        public unsafe void HideAllPanels()
        {
            mBusinessPanel.Hide();
            mFamilyPanel.Hide();
            mGeopoliticalPanel.Hide();
            mCharacterPanel.Hide();
            mItemPanel.Hide();
            mWorldInspector.Hide();
            mSkillPanel.Hide();
            mLawPanel.Hide();
            mEventPanel.Hide();
            mBrushsPanel.Hide();
            mBuildingPanel.Hide();
            mPropsPanel.Hide();
            mActorsPanel.Hide();
            mAnimalsPanel.Hide();
            mMapPanel.Hide();
            mStreetPanel.Hide();
            mWavesPanel.Hide();
            mGatePanel.Hide();
            mEnvironmentPanel.Hide();
            mQuestPanel.Hide();
            mCityPanel.Hide();
            mActorPanel.Hide();
            mBuildingAddonPanel.Hide();
            mMorePanel.Hide();
            mStreetSelectionPanel.Hide();
            mTradeMarketPanel.Hide();
            mRelationsPanel.Hide();
            mSoundStuffPanel.Hide();
            mFamilySkillsPanel.Hide();
            splitContainer1.SplitterDistance = 271;

            // Switching panels drops any selected objects, so a selection made for one panel does
            // not carry into the next.
            G3SelectTool_ClearSelectedObjects(G3EditorManager_GetSelectTool(mEditorManager));
        }

        /// <summary>
        /// Sets mActiveBrush first, so the ValueChanged handlers fired by the three spinner writes
        /// store into the new brush's slot and not the old one. Example: going from action 0 (size
        /// 16) to action 1 (size 5) sets the size spinner to 5. Its handler writes 5 back into slot
        /// 1 and sends slot 1 to the engine. A spinner whose value does not change fires no event.
        /// </summary>
        private void UpdateBrushData(int brushID)
        {
            mActiveBrush = brushID;

            mBrushSize.Value = mBrushInfo[brushID].mSize;

            mBrushOpacity.Value = mBrushInfo[brushID].mOpacity;

            mBrushRotation.Value = mBrushInfo[brushID].mRotation;
        }

        /// <summary>
        /// The month value is passed to the engine as an unsigned number.
        /// </summary>
        private unsafe void UpdateTAMonath(int inMonth)
        {
            G3EditorManager_SetMonthOfTA(mEditorManager, (uint)inMonth);
        }

        /// <summary>
        /// Scales inImage to 128 by 128 and returns the 32 by 32 tile at inIndex in a 4 by 4 grid,
        /// counted row by row. For inIndex 6 the column is 6 % 4 = 2 and the row is 6 / 4 = 1, so
        /// the tile starts at (64, 32). An index above 15 gives a rectangle outside the bitmap, and
        /// Clone throws.
        /// </summary>
        public System.Drawing.Image CropMe(System.Drawing.Image inImage, int inIndex)
        {
            System.Drawing.Bitmap src = new Bitmap(inImage, 128, 128);

            // Create a rectangle.
            Rectangle cropBounds = new Rectangle((inIndex % 4) * 32, (inIndex / 4) * 32, 32, 32);

            // Crop the image.
            System.Drawing.Image cropped = src.Clone(cropBounds, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            // The scaled source is disposed, and the caller owns the returned tile.
            src.Dispose();
            return cropped;
        }

        /// <summary>
        /// Gives the actor panel the manager's select tool. EditActor runs this before the panel's
        /// Init.
        /// </summary>
        private unsafe void InitActorPanel()
        {
            mActorPanel.mSelectTool = G3EditorManager_GetSelectTool(mEditorManager);
        }

        /// <summary>
        /// Makes the engine's selection match the list's. It clears the select tool, then adds the
        /// object of each selected item. Items whose Tag is not an ObjectTag are skipped. With
        /// nothing selected, the engine selection ends up empty.
        /// </summary>
        private unsafe void ActivateAllObjectSelection()
        {
            G3SelectTool* selectTool = G3EditorManager_GetSelectTool(mEditorManager);

            G3SelectTool_ClearSelectedObjects(selectTool);

            for (int i = 0; i < mObjectList.SelectedItems.Count; i++)
            {
                // get the object
                // pass it as a selectable object to the edit interface
                ObjectTag tag = mObjectList.SelectedItems[i].Tag as ObjectTag;
                if (tag != null)
                {
                    G3SelectTool_AddSelectedObject(selectTool, tag.mObject);
                }
            }
        }

        public int GetRenderingHandle()
        {
            return mRenderWindow.GetHandle();
        }

        /// <summary>
        /// Inverse of mGameCanProcessIterate. It is true while that flag is false, which is its
        /// value from construction on.
        /// </summary>
        public bool ProcessIterate()
        {
            return !mGameCanProcessIterate;
        }

        /// <summary>
        /// Forwards the lock request to the engine. UnlockGameThread is the matching call.
        /// </summary>
        public unsafe void LockGameThread()
        {
            G3EditorManager_LockGameThread(mEditorManager);
        }

        public unsafe void UnlockGameThread()
        {
            G3EditorManager_UnLockGameThread(mEditorManager);
        }

        /// <summary>
        /// Reads the current date of the manager's game world as an ANSI string into the time bar
        /// label.
        /// </summary>
        public unsafe void UpdateDateLabel()
        {
            mTECurrentDate.Text = Marshal.PtrToStringAnsi(new IntPtr(G3EditorManager_GetCurrentDate(G3EditorManager_GetGameWorld(mEditorManager))));
        }

        /// <summary>
        /// Hides only the bonus area; HideAllPanels hides it as well.
        /// </summary>
        public void HideBonus()
        {
            mMorePanel.Hide();
        }

        /// <summary>
        /// Panels that need more room set the splitter to 350 after calling HideAllPanels, which
        /// would otherwise leave it at 271. EditFamilySkills, EditFamily and toolStripButton3
        /// follow the same pattern.
        /// </summary>
        public unsafe void EditCharacter(gfc.G3Character* inCharacter)
        {
            HideAllPanels();
            splitContainer1.SplitterDistance = 350;

            mCharacterPanel.Init(inCharacter);
            mCharacterPanel.Show();
        }

        public unsafe void EditFamilySkills(gfc.Family* inFamily)
        {
            HideAllPanels();
            splitContainer1.SplitterDistance = 350;

            mFamilySkillsPanel.Init(inFamily);
            mFamilySkillsPanel.Show();
        }

        /// <summary>
        /// Unlike the other Edit methods, this one does not hide the open panel, so the bonus area
        /// opens beside it.
        /// </summary>
        public unsafe void EditBonus(gfc.GBonusable* inBonus, String inTitle)
        {
            mBonusPanel.Init(inBonus, inTitle);
            mMorePanel.Show();
        }

        public void EditFamily(String inFamily)
        {
            HideAllPanels();
            splitContainer1.SplitterDistance = 350;

            mFamilyPanel.Init(inFamily);
            mFamilyPanel.Show();
        }

        /// <summary>
        /// Keeps the splitter at the 271 that HideAllPanels sets.
        /// </summary>
        public unsafe void EditSoundStuff(gfc.G3Actor* inActor)
        {
            HideAllPanels();

            mSoundStuffPanel.Init(inActor);
            mSoundStuffPanel.Show();
        }

        /// <summary>
        /// InitActorPanel runs first, so the panel already holds the select tool when Init is
        /// called.
        /// </summary>
        public unsafe void EditActor(gfc.G3Actor* inActor)
        {
            HideAllPanels();

            InitActorPanel();
            mActorPanel.Init(inActor);
            mActorPanel.Show();
        }

        public unsafe void EditStreet(gfc.Street* inStreet)
        {
            HideAllPanels();

            mStreetSelectionPanel.Init(inStreet);
            mStreetSelectionPanel.Show();
        }

        /// <summary>
        /// Called by the editor thread on every iteration. The game loads its world on its own, so the
        /// editor picks it up on the first iteration that finds it and only then enables its tools.
        /// </summary>
        public unsafe void OnIterate()
        {
            // Once a world is found, this branch no longer runs, so the tools are enabled only
            // once.
            if (mActiveWorld == null)
            {
                mActiveWorld = G3EditorManager_GetGameWorld(mEditorManager);
                if (mActiveWorld != null)
                {
                    EnableAllTools(true);
                }
            }
        }

        /// <summary>
        /// A wheel message goes to the focused window, not to the window under the cursor. One whose
        /// cursor (screen coordinates in lParam) is over the render window is sent there instead and
        /// dropped here; every other message passes.
        /// </summary>
        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            // Messages already addressed to the render window pass through and are dispatched
            // normally.
            if (m.Msg == 0x020A && m.HWnd != mRenderWindow.Handle)
            {
                long lParam = m.LParam.ToInt64();
                // The low and high words are cast to short so that coordinates left of or above
                // the primary monitor stay negative. A low word of 0xFFF6 gives x = -10.
                Point cursor = new Point((short)(lParam & 0xFFFF), (short)((lParam >> 16) & 0xFFFF));
                if (mRenderWindow.RectangleToScreen(mRenderWindow.ClientRectangle).Contains(cursor))
                {
                    // SendMessage delivers the message straight to the render window's procedure,
                    // so it does not pass back through this filter. Returning true drops the
                    // original message.
                    Imports.SendMessage(mRenderWindow.Handle, m.Msg, m.WParam, m.LParam);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Records the position and, when the flag is set, focuses the render window. It then sends
        /// "Move" with the button state cast to int and the wheel delta.
        /// </summary>
        private unsafe void OnMouseMoveEvent(object sender, MouseEventArgs e)
        {
            mLastMousePositionX = e.X;
            mLastMousePositionY = e.Y;
            if (mSendFocusOnRenderingWindow)
            {
                mRenderWindow.Focus();
            }
            G3EditorManager_MouseEvent(mEditorManager, "Move", e.X, e.Y, (int)e.Button, e.Delta);
        }

        /// <summary>
        /// The down, up, click and wheel handlers forward the same fields under their own event
        /// names.
        /// </summary>
        private unsafe void OnMouseDownEvent(object sender, MouseEventArgs e)
        {
            G3EditorManager_MouseEvent(mEditorManager, "Down", e.X, e.Y, (int)e.Button, e.Delta);
        }

        private unsafe void OnMouseUpEvent(object sender, MouseEventArgs e)
        {
            G3EditorManager_MouseEvent(mEditorManager, "Up", e.X, e.Y, (int)e.Button, e.Delta);
        }

        private unsafe void OnMouseClickEvent(object sender, MouseEventArgs e)
        {
            G3EditorManager_MouseEvent(mEditorManager, "Click", e.X, e.Y, (int)e.Button, e.Delta);
        }

        private unsafe void OnMouseWheelEvent(object sender, MouseEventArgs e)
        {
            G3EditorManager_MouseEvent(mEditorManager, "Wheel", e.X, e.Y, (int)e.Button, e.Delta);
        }

        /// <summary>
        /// The clicked picture box becomes the selected brush, and the engine gets the file name at the
        /// same index.
        /// </summary>
        private unsafe void Brush_Click(object sender, EventArgs e)
        {
            // Only the picture boxes built in the constructor have this handler, so the sender is
            // always in the list and IndexOf finds it. The same index then reads the parallel
            // file-name list.
            int index = mBrushImageList.IndexOf((PictureBox)sender);
            mSelectedBrushPicture.Image = mBrushImageList[index].Image;
            G3EditorManager_SetBrushImage(mEditorManager, mBrushImageListFileName[index]);
        }

        /// <summary>
        /// Sends the active slot's size, opacity and rotation to the engine, using the slot index
        /// as the brush id.
        /// </summary>
        private unsafe void SetEngineBrush()
        {
            TBrushInfo info = mBrushInfo[mActiveBrush];
            G3EditorManager_SetBrush(mEditorManager, mActiveBrush, info.mSize, info.mOpacity, info.mRotation);
        }

        /// <summary>
        /// The combo index picks the brush slot. The spinners are loaded from that slot, and then
        /// the engine receives the whole slot.
        /// </summary>
        private void mBrushAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateBrushData(mBrushAction.SelectedIndex);
            SetEngineBrush();
        }

        // Each spinner stores only its own value, so that UpdateBrushData, which sets the three in turn,
        // never writes one tool's values into another.
        private void mBrushSize_ValueChanged(object sender, EventArgs e)
        {
            // The decimal spinner value is truncated to an int before it is stored.
            mBrushInfo[mActiveBrush].mSize = (int)mBrushSize.Value;
            SetEngineBrush();
        }

        private void mBrushOpacity_ValueChanged(object sender, EventArgs e)
        {
            mBrushInfo[mActiveBrush].mOpacity = (int)mBrushOpacity.Value;
            SetEngineBrush();
        }

        private void mBrushRotation_ValueChanged(object sender, EventArgs e)
        {
            mBrushInfo[mActiveBrush].mRotation = (int)mBrushRotation.Value;
            SetEngineBrush();
        }

        /// <summary>
        /// Opens the brush panel and refreshes the texture tooltips each time it is shown.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            HideAllPanels();
            mBrushsPanel.Show();
            UpdateToolTip();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            HideAllPanels();
            splitContainer1.SplitterDistance = 350;

            mCityPanel.Init();
            mCityPanel.Show();
        }

        /// <summary>
        /// Shows the panel before calling Init, the reverse of the other handlers.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            HideAllPanels();

            mBuildingAddonPanel.Show();
            mBuildingAddonPanel.Init();
        }

        /// <summary>
        /// Rebuilds the object list from the active world, reading the object count on each pass.
        /// Each item keeps its native object in an ObjectTag, which ActivateAllObjectSelection
        /// reads back when the list selection changes.
        /// </summary>
        private unsafe void Refresh_Click(object sender, EventArgs e)
        {
            mObjectList.Items.Clear();
            for (int i = 0; i < mActiveWorld->GetObjectCount(); i++)
            {
                gfc.Object* gameObject = mActiveWorld->GetObject(i);
                ListViewItem item = new ListViewItem(gameObject->GetName());
                item.Tag = new ObjectTag(gameObject);
                mObjectList.Items.Add(item);
            }
        }

        private void mObjectList_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActivateAllObjectSelection();
        }

        /// <summary>
        /// The month is set first and the label is read afterwards, so the label shows the date for
        /// the new month.
        /// </summary>
        private void mTETracker_Scroll(object sender, EventArgs e)
        {
            UpdateTAMonath(mTETracker.Value);
            UpdateDateLabel();
        }

        /// <summary>
        /// Both the file dialog and the import options dialog must return OK; cancelling either one
        /// makes no engine call. The chosen channel, power and clear flag are sent with the file
        /// name.
        /// </summary>
        private unsafe void loadPaintmapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openPaintMapDialog.ShowDialog(this) == DialogResult.OK)
            {
                ImportPaintMap importDialog = new ImportPaintMap();
                if (importDialog.ShowDialog(this) == DialogResult.OK)
                {
                    G3EditorManager_ImportPaintMap(mEditorManager, openPaintMapDialog.FileName, importDialog.Channel, importDialog.Power, importDialog.ClearOther);
                }
            }
        }

        /// <summary>
        /// Uses the same two-dialog check as the paint map import. The dialog's eight category
        /// values are sent with the chosen world file name.
        /// </summary>
        private unsafe void fromMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openWorldDialog.ShowDialog(this) == DialogResult.OK)
            {
                ImportDataDialog importDialog = new ImportDataDialog();
                if (importDialog.ShowDialog(this) == DialogResult.OK)
                {
                    G3EditorManager_ImportData(mEditorManager, openWorldDialog.FileName, importDialog.Items, importDialog.Skills, importDialog.SecretSocities,
                                               importDialog.Families, importDialog.NobilityTitles, importDialog.BuildingAddons, importDialog.BuildingTemplates,
                                               importDialog.LawSystem);
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container when one was created.
        /// </summary>
        private void DisposeComponents()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        #endregion
    }
}
