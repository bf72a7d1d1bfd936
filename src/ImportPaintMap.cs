/*
 * A dialog collects options for importing a paint map: a channel from 0 to 3, a power from 0 to
 * 100 and a flag to clear the other channels. The three public fields are filled only when Apply
 * is clicked. Otherwise they keep the constructor defaults: Channel 0, Power 0 and ClearOther
 * false. Power therefore reads 0 after Cancel even though the slider starts at 100.
 */
namespace Guild3EditorInterface
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ImportPaintMap : Form
    {
        public int Channel;
        private CheckBox checkBox1;
        public int Power;
        public bool ClearOther;
        private Button button1;
        private Button button2;
        private GroupBox groupBox1;
        private RadioButton radioButton4;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private TrackBar trackBar1;
        private Container components;

        public ImportPaintMap()
        {
            try
            {
                this.InitializeComponent();
                this.Channel = 0;
                this.Power = 0;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        private void InitializeComponent()
        {
            this.button1 = new Button();
            this.button2 = new Button();
            this.groupBox1 = new GroupBox();
            this.radioButton4 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.trackBar1 = new TrackBar();
            this.checkBox1 = new CheckBox();
            this.groupBox1.SuspendLayout();
            this.trackBar1.BeginInit();
            base.SuspendLayout();
            this.button1.DialogResult = DialogResult.OK;
            this.button1.Location = new Point(203, 12);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Apply";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new Point(203, 41);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.groupBox1.Controls.Add(this.radioButton4);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(155, 110);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Channel";
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new Point(19, 88);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new Size(73, 17);
            this.radioButton4.TabIndex = 3;
            this.radioButton4.Text = "Channel 4";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new Point(19, 65);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(73, 17);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.Text = "Channel 3";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new Point(19, 42);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(73, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "Channel 2";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new Point(19, 19);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(73, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Channel 1";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.trackBar1.LargeChange = 20;
            this.trackBar1.Location = new Point(12, 146);
            this.trackBar1.Maximum = 100;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new Size(266, 45);
            this.trackBar1.SmallChange = 5;
            this.trackBar1.TabIndex = 3;
            this.trackBar1.TickFrequency = 5;
            this.trackBar1.TickStyle = TickStyle.Both;
            this.trackBar1.Value = 100;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new Point(12, 128);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(126, 17);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.Text = "Clear  other channels";
            this.checkBox1.UseVisualStyleBackColor = true;
            base.AcceptButton = this.button1;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.button2;
            this.ClientSize = new Size(293, 203);
            base.Controls.Add(this.checkBox1);
            base.Controls.Add(this.trackBar1);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "ImportPaintMap";
            this.Text = "Import Paint Map";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.trackBar1.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The slider runs from the default minimum of 0 to 100, so Power stays in that range.
            this.Power = this.trackBar1.Value;
            this.ClearOther = this.checkBox1.Checked;
            // The four radio buttons share one group box, so at most one is checked. Channel is
            // the label's number minus one, so "Channel 3" gives 2.
            if (this.radioButton1.Checked)
            {
                this.Channel = 0;
            }
            else if (this.radioButton2.Checked)
            {
                this.Channel = 1;
            }
            else if (this.radioButton3.Checked)
            {
                this.Channel = 2;
            }
            else if (this.radioButton4.Checked)
            {
                this.Channel = 3;
            }
        }
    }
}
