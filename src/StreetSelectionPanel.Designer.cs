using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Guild3EditorInterface;

public partial class StreetSelectionPanel
{
    private NumericUpDown mSpeedModifier;

    private Label label5;

    private CheckBox mBigVehicleCheckBox;

    private Label label3;

    private ComboBox mStreetType;

    private Label label4;

    private NumericUpDown mWidth;

    private Label label2;

    private ComboBox mNeighborhoods;

    private Label label9;

    private ComboBox mCities;

    private Label label8;

    private Label label1;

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
        mStreetType = new ComboBox();
        label4 = new Label();
        mWidth = new NumericUpDown();
        label2 = new Label();
        mNeighborhoods = new ComboBox();
        label9 = new Label();
        mCities = new ComboBox();
        label8 = new Label();
        label1 = new Label();
        mSpeedModifier = new NumericUpDown();
        label5 = new Label();
        mBigVehicleCheckBox = new CheckBox();
        label3 = new Label();
        ((ISupportInitialize)mWidth).BeginInit();
        ((ISupportInitialize)mSpeedModifier).BeginInit();
        SuspendLayout();
        ((Control)mStreetType).BackColor = Color.Silver;
        mStreetType.DropDownStyle = ComboBoxStyle.DropDownList;
        mStreetType.FlatStyle = FlatStyle.Flat;
        mStreetType.FormattingEnabled = true;
        mStreetType.Items.AddRange(new object[5] { "1", "2", "3", "4", "5" });
        ((Control)mStreetType).Location = new Point(109, 122);
        ((Control)mStreetType).Name = "mStreetType";
        ((Control)mStreetType).Size = new Size(114, 21);
        ((Control)mStreetType).TabIndex = 106;
        mStreetType.SelectedIndexChanged += new EventHandler(mStreetType_SelectedIndexChanged);
        ((Control)label4).BackColor = Color.Transparent;
        ((Control)label4).Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        ((Control)label4).ForeColor = Color.Gainsboro;
        ((Control)label4).Location = new Point(35, 121);
        ((Control)label4).Name = "label4";
        ((Control)label4).Size = new Size(77, 20);
        ((Control)label4).TabIndex = 105;
        ((Control)label4).Text = "Type :";
        label4.TextAlign = ContentAlignment.MiddleRight;
        ((Control)mWidth).BackColor = Color.Silver;
        ((Control)mWidth).Location = new Point(111, 96);
        mWidth.Maximum = new decimal(new int[4] { 10, 0, 0, 0 });
        mWidth.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
        ((Control)mWidth).Name = "mWidth";
        ((Control)mWidth).Size = new Size(50, 20);
        ((Control)mWidth).TabIndex = 104;
        mWidth.Value = new decimal(new int[4] { 4, 0, 0, 0 });
        mWidth.ValueChanged += new EventHandler(mWidth_ValueChanged);
        ((Control)label2).BackColor = Color.Transparent;
        ((Control)label2).Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        ((Control)label2).ForeColor = Color.Gainsboro;
        ((Control)label2).Location = new Point(35, 96);
        ((Control)label2).Name = "label2";
        ((Control)label2).Size = new Size(77, 20);
        ((Control)label2).TabIndex = 103;
        ((Control)label2).Text = "Width :";
        label2.TextAlign = ContentAlignment.MiddleRight;
        ((Control)mNeighborhoods).BackColor = Color.Silver;
        mNeighborhoods.DropDownStyle = ComboBoxStyle.DropDownList;
        mNeighborhoods.FlatStyle = FlatStyle.Flat;
        mNeighborhoods.FormattingEnabled = true;
        mNeighborhoods.Items.AddRange(new object[5] { "1", "2", "3", "4", "5" });
        ((Control)mNeighborhoods).Location = new Point(111, 60);
        ((Control)mNeighborhoods).Name = "mNeighborhoods";
        ((Control)mNeighborhoods).Size = new Size(114, 21);
        ((Control)mNeighborhoods).TabIndex = 102;
        mNeighborhoods.SelectedIndexChanged += new EventHandler(mNeighborhoods_SelectedIndexChanged);
        ((Control)label9).BackColor = Color.Transparent;
        ((Control)label9).Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        ((Control)label9).ForeColor = Color.Gainsboro;
        ((Control)label9).Location = new Point(29, 59);
        ((Control)label9).Name = "label9";
        ((Control)label9).Size = new Size(83, 20);
        ((Control)label9).TabIndex = 101;
        ((Control)label9).Text = "Neighborhood :";
        label9.TextAlign = ContentAlignment.MiddleRight;
        ((Control)mCities).BackColor = Color.Silver;
        mCities.DropDownStyle = ComboBoxStyle.DropDownList;
        mCities.FlatStyle = FlatStyle.Flat;
        mCities.FormattingEnabled = true;
        mCities.Items.AddRange(new object[5] { "1", "2", "3", "4", "5" });
        ((Control)mCities).Location = new Point(111, 33);
        ((Control)mCities).Name = "mCities";
        ((Control)mCities).Size = new Size(114, 21);
        ((Control)mCities).TabIndex = 100;
        mCities.SelectedIndexChanged += new EventHandler(mCities_SelectedIndexChanged_1);
        ((Control)label8).BackColor = Color.Transparent;
        ((Control)label8).Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        ((Control)label8).ForeColor = Color.Gainsboro;
        ((Control)label8).Location = new Point(35, 32);
        ((Control)label8).Name = "label8";
        ((Control)label8).Size = new Size(77, 20);
        ((Control)label8).TabIndex = 99;
        ((Control)label8).Text = "City :";
        label8.TextAlign = ContentAlignment.MiddleRight;
        ((Control)label1).BackColor = Color.DimGray;
        ((Control)label1).Dock = DockStyle.Top;
        ((Control)label1).Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        ((Control)label1).ForeColor = Color.WhiteSmoke;
        ((Control)label1).Location = new Point(0, 0);
        ((Control)label1).Name = "label1";
        ((Control)label1).Size = new Size(250, 20);
        ((Control)label1).TabIndex = 107;
        ((Control)label1).Text = "Street";
        label1.TextAlign = ContentAlignment.MiddleCenter;
        ((Control)mSpeedModifier).BackColor = Color.Silver;
        mSpeedModifier.DecimalPlaces = 2;
        ((Control)mSpeedModifier).Location = new Point(109, 149);
        ((Control)mSpeedModifier).Name = "mSpeedModifier";
        ((Control)mSpeedModifier).Size = new Size(116, 20);
        ((Control)mSpeedModifier).TabIndex = 109;
        mSpeedModifier.ValueChanged += new EventHandler(mSpeedModifier_ValueChanged);
        ((Control)label5).BackColor = Color.Transparent;
        ((Control)label5).Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        ((Control)label5).ForeColor = Color.Gainsboro;
        ((Control)label5).Location = new Point(-2, 149);
        ((Control)label5).Name = "label5";
        ((Control)label5).Size = new Size(114, 20);
        ((Control)label5).TabIndex = 108;
        ((Control)label5).Text = "Speed Modifier :";
        label5.TextAlign = ContentAlignment.MiddleRight;
        ((ButtonBase)mBigVehicleCheckBox).AutoSize = true;
        ((Control)mBigVehicleCheckBox).Location = new Point(109, 184);
        ((Control)mBigVehicleCheckBox).Name = "mBigVehicleCheckBox";
        ((Control)mBigVehicleCheckBox).Size = new Size(15, 14);
        ((Control)mBigVehicleCheckBox).TabIndex = 110;
        mBigVehicleCheckBox.UseVisualStyleBackColor = true;
        mBigVehicleCheckBox.CheckedChanged += new EventHandler(mBigVehicleCheckBox_CheckedChanged);
        label3.AutoSize = true;
        ((Control)label3).Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        ((Control)label3).ForeColor = Color.Gainsboro;
        ((Control)label3).Location = new Point(48, 184);
        ((Control)label3).Name = "label3";
        ((Control)label3).Size = new Size(64, 13);
        ((Control)label3).TabIndex = 111;
        ((Control)label3).Text = "Big Vehicle :";
        ((ContainerControl)this).AutoScaleDimensions = new SizeF(6f, 13f);
        ((ContainerControl)this).AutoScaleMode = AutoScaleMode.Font;
        ((Control)this).BackColor = Color.Gray;
        ((Control)this).Controls.Add((Control)(object)label3);
        ((Control)this).Controls.Add((Control)(object)mBigVehicleCheckBox);
        ((Control)this).Controls.Add((Control)(object)mSpeedModifier);
        ((Control)this).Controls.Add((Control)(object)label5);
        ((Control)this).Controls.Add((Control)(object)label1);
        ((Control)this).Controls.Add((Control)(object)mStreetType);
        ((Control)this).Controls.Add((Control)(object)label4);
        ((Control)this).Controls.Add((Control)(object)mWidth);
        ((Control)this).Controls.Add((Control)(object)label2);
        ((Control)this).Controls.Add((Control)(object)mNeighborhoods);
        ((Control)this).Controls.Add((Control)(object)label9);
        ((Control)this).Controls.Add((Control)(object)mCities);
        ((Control)this).Controls.Add((Control)(object)label8);
        ((Control)this).Name = "StreetSelectionPanel";
        ((Control)this).Size = new Size(250, 354);
        ((ISupportInitialize)mWidth).EndInit();
        ((ISupportInitialize)mSpeedModifier).EndInit();
        ((Control)this).ResumeLayout(false);
        ((Control)this).PerformLayout();
    }
}
