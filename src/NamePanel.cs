/*
 * Builds a gray 350 by 750 control whose bold title strip is docked across the top, with a
 * centered name label placed beneath it.
 */
using System.Windows.Forms;

namespace Guild3EditorInterface
{
    /// <summary>
    /// A panel that shows the name of what it was given under its title. The character, family and
    /// family skills panels are built on it.
    /// </summary>
    public class NamePanel : UserControl
    {
        protected MainWindow mMainWindow;

        private Label label1;

        protected Label mNameLabel;

        public NamePanel(MainWindow inMainWindow, string inTitle)
        {
            mMainWindow = inMainWindow;
            InitializeComponent();
            // label1 exists only once InitializeComponent has run, so setting its text before that
            // call would throw.
            label1.Text = inTitle;
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.mNameLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DimGray;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(350, 20);
            this.label1.TabIndex = 0;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mNameLabel
            // 
            this.mNameLabel.ForeColor = System.Drawing.Color.Gainsboro;
            this.mNameLabel.Location = new System.Drawing.Point(3, 30);
            this.mNameLabel.Name = "mNameLabel";
            this.mNameLabel.Size = new System.Drawing.Size(340, 20);
            this.mNameLabel.TabIndex = 1;
            this.mNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NamePanel
            // 
            this.BackColor = System.Drawing.Color.Gray;
            this.Controls.Add(this.mNameLabel);
            this.Controls.Add(this.label1);
            this.Size = new System.Drawing.Size(350, 750);
            this.ResumeLayout(false);
        }
    }
}
