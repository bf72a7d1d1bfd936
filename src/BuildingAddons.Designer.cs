using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Guild3EditorInterface;

public partial class BuildingAddons
{
    private Label label1;

    private ComboBox mAddonsList;

    private Label label8;

    private DataGridView mAddonLevels;

    private Container components;

    [DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        label1 = new Label();
        mAddonsList = new ComboBox();
        label8 = new Label();
        mAddonLevels = new DataGridView();
        c1 = new DataGridViewTextBoxColumn();
        Column1 = new DataGridViewTextBoxColumn();
        ((ISupportInitialize)mAddonLevels).BeginInit();
        SuspendLayout();
        label1.BackColor = Color.DimGray;
        label1.Dock = DockStyle.Top;
        label1.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        label1.ForeColor = Color.WhiteSmoke;
        label1.Location = new Point(0, 0);
        label1.Name = "label1";
        label1.Size = new Size(270, 20);
        label1.TabIndex = 5;
        label1.Text = "Building Addons";
        label1.TextAlign = ContentAlignment.MiddleCenter;
        mAddonsList.BackColor = Color.Silver;
        mAddonsList.DropDownStyle = ComboBoxStyle.DropDownList;
        mAddonsList.FlatStyle = FlatStyle.Flat;
        mAddonsList.FormattingEnabled = true;
        mAddonsList.Items.AddRange(new object[5] { "1", "2", "3", "4", "5" });
        mAddonsList.Location = new Point(97, 33);
        mAddonsList.Name = "mAddonsList";
        mAddonsList.Size = new Size(149, 21);
        mAddonsList.TabIndex = 81;
        mAddonsList.SelectedIndexChanged += new EventHandler(mAddonsList_SelectedIndexChanged);
        label8.BackColor = Color.Transparent;
        label8.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label8.ForeColor = Color.Gainsboro;
        label8.Location = new Point(14, 32);
        label8.Name = "label8";
        label8.Size = new Size(77, 20);
        label8.TabIndex = 80;
        label8.Text = "Addon :";
        label8.TextAlign = ContentAlignment.MiddleRight;
        mAddonLevels.AllowUserToAddRows = false;
        mAddonLevels.AllowUserToResizeRows = false;
        mAddonLevels.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
        mAddonLevels.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
        mAddonLevels.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        mAddonLevels.Columns.AddRange(c1, Column1);
        mAddonLevels.Location = new Point(2, 74);
        mAddonLevels.MultiSelect = false;
        mAddonLevels.Name = "mAddonLevels";
        mAddonLevels.RowHeadersVisible = false;
        mAddonLevels.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        mAddonLevels.Size = new Size(268, 169);
        mAddonLevels.TabIndex = 79;
        mAddonLevels.SelectionChanged += new EventHandler(mAddonLevels_SelectionChanged);
        c1.HeaderText = "Level";
        c1.Name = "c1";
        c1.ReadOnly = true;
        c1.Resizable = DataGridViewTriState.False;
        c1.SortMode = DataGridViewColumnSortMode.NotSortable;
        c1.Width = 150;
        Column1.HeaderText = "Cost";
        Column1.Name = "Column1";
        Column1.ReadOnly = true;
        Column1.Resizable = DataGridViewTriState.False;
        Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
        Column1.Width = 70;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.Gray;
        this.Controls.Add(mAddonsList);
        this.Controls.Add(label8);
        this.Controls.Add(mAddonLevels);
        this.Controls.Add(label1);
        this.Name = "BuildingAddons";
        this.Size = new Size(270, 750);
        ((ISupportInitialize)mAddonLevels).EndInit();
        this.ResumeLayout(false);
    }
}
