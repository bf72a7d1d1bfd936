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
        ((Control)label1).BackColor = Color.DimGray;
        ((Control)label1).Dock = DockStyle.Top;
        ((Control)label1).Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        ((Control)label1).ForeColor = Color.WhiteSmoke;
        ((Control)label1).Location = new Point(0, 0);
        ((Control)label1).Name = "label1";
        ((Control)label1).Size = new Size(270, 20);
        ((Control)label1).TabIndex = 5;
        ((Control)label1).Text = "Building Addons";
        label1.TextAlign = ContentAlignment.MiddleCenter;
        ((Control)mAddonsList).BackColor = Color.Silver;
        mAddonsList.DropDownStyle = ComboBoxStyle.DropDownList;
        mAddonsList.FlatStyle = FlatStyle.Flat;
        mAddonsList.FormattingEnabled = true;
        mAddonsList.Items.AddRange(new object[5] { "1", "2", "3", "4", "5" });
        ((Control)mAddonsList).Location = new Point(97, 33);
        ((Control)mAddonsList).Name = "mAddonsList";
        ((Control)mAddonsList).Size = new Size(149, 21);
        ((Control)mAddonsList).TabIndex = 81;
        mAddonsList.SelectedIndexChanged += new EventHandler(mAddonsList_SelectedIndexChanged);
        ((Control)label8).BackColor = Color.Transparent;
        ((Control)label8).Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        ((Control)label8).ForeColor = Color.Gainsboro;
        ((Control)label8).Location = new Point(14, 32);
        ((Control)label8).Name = "label8";
        ((Control)label8).Size = new Size(77, 20);
        ((Control)label8).TabIndex = 80;
        ((Control)label8).Text = "Addon :";
        label8.TextAlign = ContentAlignment.MiddleRight;
        ((DataGridView)mAddonLevels).AllowUserToAddRows = false;
        ((DataGridView)mAddonLevels).AllowUserToResizeRows = false;
        ((DataGridView)mAddonLevels).ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
        ((DataGridView)mAddonLevels).ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
        ((DataGridView)mAddonLevels).ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        ((DataGridView)mAddonLevels).Columns.AddRange((DataGridViewColumn)(object)c1, (DataGridViewColumn)(object)Column1);
        ((Control)mAddonLevels).Location = new Point(2, 74);
        ((DataGridView)mAddonLevels).MultiSelect = false;
        ((Control)mAddonLevels).Name = "mAddonLevels";
        ((DataGridView)mAddonLevels).RowHeadersVisible = false;
        ((DataGridView)mAddonLevels).SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        ((Control)mAddonLevels).Size = new Size(268, 169);
        ((Control)mAddonLevels).TabIndex = 79;
        ((DataGridView)mAddonLevels).SelectionChanged += new EventHandler(mAddonLevels_SelectionChanged);
        ((DataGridViewColumn)c1).HeaderText = "Level";
        ((DataGridViewColumn)c1).Name = "c1";
        ((DataGridViewColumn)c1).ReadOnly = true;
        ((DataGridViewColumn)c1).Resizable = DataGridViewTriState.False;
        ((DataGridViewColumn)c1).SortMode = DataGridViewColumnSortMode.NotSortable;
        ((DataGridViewColumn)c1).Width = 150;
        ((DataGridViewColumn)Column1).HeaderText = "Cost";
        ((DataGridViewColumn)Column1).Name = "Column1";
        ((DataGridViewColumn)Column1).ReadOnly = true;
        ((DataGridViewColumn)Column1).Resizable = DataGridViewTriState.False;
        ((DataGridViewColumn)Column1).SortMode = DataGridViewColumnSortMode.NotSortable;
        ((DataGridViewColumn)Column1).Width = 70;
        ((ContainerControl)this).AutoScaleDimensions = new SizeF(6f, 13f);
        ((ContainerControl)this).AutoScaleMode = AutoScaleMode.Font;
        ((Control)this).BackColor = Color.Gray;
        ((Control)this).Controls.Add((Control)(object)mAddonsList);
        ((Control)this).Controls.Add((Control)(object)label8);
        ((Control)this).Controls.Add((Control)(object)mAddonLevels);
        ((Control)this).Controls.Add((Control)(object)label1);
        ((Control)this).Name = "BuildingAddons";
        ((Control)this).Size = new Size(270, 750);
        ((ISupportInitialize)mAddonLevels).EndInit();
        ((Control)this).ResumeLayout(false);
    }
}
