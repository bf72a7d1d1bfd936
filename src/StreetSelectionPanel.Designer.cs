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
        mStreetType.BackColor = Color.Silver;
        mStreetType.DropDownStyle = ComboBoxStyle.DropDownList;
        mStreetType.FlatStyle = FlatStyle.Flat;
        mStreetType.FormattingEnabled = true;
        mStreetType.Items.AddRange(new object[5] { "1", "2", "3", "4", "5" });
        mStreetType.Location = new Point(109, 122);
        mStreetType.Name = "mStreetType";
        mStreetType.Size = new Size(114, 21);
        mStreetType.TabIndex = 106;
        mStreetType.SelectedIndexChanged += new EventHandler(mStreetType_SelectedIndexChanged);
        label4.BackColor = Color.Transparent;
        label4.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label4.ForeColor = Color.Gainsboro;
        label4.Location = new Point(35, 121);
        label4.Name = "label4";
        label4.Size = new Size(77, 20);
        label4.TabIndex = 105;
        label4.Text = "Type :";
        label4.TextAlign = ContentAlignment.MiddleRight;
        mWidth.BackColor = Color.Silver;
        mWidth.Location = new Point(111, 96);
        mWidth.Maximum = new decimal(new int[4] { 10, 0, 0, 0 });
        mWidth.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
        mWidth.Name = "mWidth";
        mWidth.Size = new Size(50, 20);
        mWidth.TabIndex = 104;
        mWidth.Value = new decimal(new int[4] { 4, 0, 0, 0 });
        mWidth.ValueChanged += new EventHandler(mWidth_ValueChanged);
        label2.BackColor = Color.Transparent;
        label2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label2.ForeColor = Color.Gainsboro;
        label2.Location = new Point(35, 96);
        label2.Name = "label2";
        label2.Size = new Size(77, 20);
        label2.TabIndex = 103;
        label2.Text = "Width :";
        label2.TextAlign = ContentAlignment.MiddleRight;
        mNeighborhoods.BackColor = Color.Silver;
        mNeighborhoods.DropDownStyle = ComboBoxStyle.DropDownList;
        mNeighborhoods.FlatStyle = FlatStyle.Flat;
        mNeighborhoods.FormattingEnabled = true;
        mNeighborhoods.Items.AddRange(new object[5] { "1", "2", "3", "4", "5" });
        mNeighborhoods.Location = new Point(111, 60);
        mNeighborhoods.Name = "mNeighborhoods";
        mNeighborhoods.Size = new Size(114, 21);
        mNeighborhoods.TabIndex = 102;
        mNeighborhoods.SelectedIndexChanged += new EventHandler(mNeighborhoods_SelectedIndexChanged);
        label9.BackColor = Color.Transparent;
        label9.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label9.ForeColor = Color.Gainsboro;
        label9.Location = new Point(29, 59);
        label9.Name = "label9";
        label9.Size = new Size(83, 20);
        label9.TabIndex = 101;
        label9.Text = "Neighborhood :";
        label9.TextAlign = ContentAlignment.MiddleRight;
        mCities.BackColor = Color.Silver;
        mCities.DropDownStyle = ComboBoxStyle.DropDownList;
        mCities.FlatStyle = FlatStyle.Flat;
        mCities.FormattingEnabled = true;
        mCities.Items.AddRange(new object[5] { "1", "2", "3", "4", "5" });
        mCities.Location = new Point(111, 33);
        mCities.Name = "mCities";
        mCities.Size = new Size(114, 21);
        mCities.TabIndex = 100;
        mCities.SelectedIndexChanged += new EventHandler(mCities_SelectedIndexChanged);
        label8.BackColor = Color.Transparent;
        label8.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label8.ForeColor = Color.Gainsboro;
        label8.Location = new Point(35, 32);
        label8.Name = "label8";
        label8.Size = new Size(77, 20);
        label8.TabIndex = 99;
        label8.Text = "City :";
        label8.TextAlign = ContentAlignment.MiddleRight;
        label1.BackColor = Color.DimGray;
        label1.Dock = DockStyle.Top;
        label1.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        label1.ForeColor = Color.WhiteSmoke;
        label1.Location = new Point(0, 0);
        label1.Name = "label1";
        label1.Size = new Size(250, 20);
        label1.TabIndex = 107;
        label1.Text = "Street";
        label1.TextAlign = ContentAlignment.MiddleCenter;
        mSpeedModifier.BackColor = Color.Silver;
        mSpeedModifier.DecimalPlaces = 2;
        mSpeedModifier.Location = new Point(109, 149);
        mSpeedModifier.Name = "mSpeedModifier";
        mSpeedModifier.Size = new Size(116, 20);
        mSpeedModifier.TabIndex = 109;
        mSpeedModifier.ValueChanged += new EventHandler(mSpeedModifier_ValueChanged);
        label5.BackColor = Color.Transparent;
        label5.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label5.ForeColor = Color.Gainsboro;
        label5.Location = new Point(-2, 149);
        label5.Name = "label5";
        label5.Size = new Size(114, 20);
        label5.TabIndex = 108;
        label5.Text = "Speed Modifier :";
        label5.TextAlign = ContentAlignment.MiddleRight;
        mBigVehicleCheckBox.AutoSize = true;
        mBigVehicleCheckBox.Location = new Point(109, 184);
        mBigVehicleCheckBox.Name = "mBigVehicleCheckBox";
        mBigVehicleCheckBox.Size = new Size(15, 14);
        mBigVehicleCheckBox.TabIndex = 110;
        mBigVehicleCheckBox.UseVisualStyleBackColor = true;
        mBigVehicleCheckBox.CheckedChanged += new EventHandler(mBigVehicleCheckBox_CheckedChanged);
        label3.AutoSize = true;
        label3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label3.ForeColor = Color.Gainsboro;
        label3.Location = new Point(48, 184);
        label3.Name = "label3";
        label3.Size = new Size(64, 13);
        label3.TabIndex = 111;
        label3.Text = "Big Vehicle :";
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.Gray;
        this.Controls.Add(label3);
        this.Controls.Add(mBigVehicleCheckBox);
        this.Controls.Add(mSpeedModifier);
        this.Controls.Add(label5);
        this.Controls.Add(label1);
        this.Controls.Add(mStreetType);
        this.Controls.Add(label4);
        this.Controls.Add(mWidth);
        this.Controls.Add(label2);
        this.Controls.Add(mNeighborhoods);
        this.Controls.Add(label9);
        this.Controls.Add(mCities);
        this.Controls.Add(label8);
        this.Name = "StreetSelectionPanel";
        this.Size = new Size(250, 354);
        ((ISupportInitialize)mWidth).EndInit();
        ((ISupportInitialize)mSpeedModifier).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
