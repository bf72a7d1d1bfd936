/*
 * Wraps a PropertyGrid that fills a gray 270 by 750 control; Inspect hands any object straight to
 * the grid, which lists its public properties for editing.
 */
using System.Windows.Forms;

namespace Guild3EditorInterface
{
    public class WorldInspector : UserControl
    {
        private PropertyGrid mPropertyGrid;

        public WorldInspector()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid shows the object's properties; null leaves it empty.
        /// </summary>
        public void Inspect(object inObject)
        {
            mPropertyGrid.SelectedObject = inObject;
        }

        private void InitializeComponent()
        {
            this.mPropertyGrid = new System.Windows.Forms.PropertyGrid();
            this.SuspendLayout();
            // 
            // mPropertyGrid
            // 
            this.mPropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mPropertyGrid.Name = "mPropertyGrid";
            this.mPropertyGrid.TabIndex = 0;
            // 
            // WorldInspector
            // 
            this.BackColor = System.Drawing.Color.Gray;
            this.Controls.Add(this.mPropertyGrid);
            this.Name = "WorldInspector";
            this.Size = new System.Drawing.Size(270, 750);
            this.ResumeLayout(false);
        }
    }
}
