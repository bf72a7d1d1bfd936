/*
 * Binds a Windows Forms panel to one native actor's sound settings. Init reads the actor's name,
 * eight season, weather and time-of-day flags, the cue list with its selected cue, and the min and
 * max radius into the controls. Each control's change handler then writes its value straight back
 * through the stored pointer. Init must run before the user touches any control, because every
 * handler uses the sound pointer that Init sets. Values assigned in Init raise the same change
 * handlers when they differ from a control's current value, so those handlers write the just-read
 * values back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using gfc;

namespace Guild3EditorInterface
{
    public partial class SoundStuffPanel : UserControl
    {
        /// <summary>
        /// Native pointers into the actor and its sound data; the panel only borrows them, and
        /// Dispose releases nothing behind them.
        /// </summary>
        unsafe G3Actor* mActor;
        unsafe G3SoundStuff* mSoundStuff;

        CheckBox WinterCheckBox;
        CheckBox SpringCheckBox;
        CheckBox SummerCheckBox;
        CheckBox FallCheckBox;
        CheckBox RainCheckBox;
        CheckBox SnowCheckBox;
        CheckBox DayCheckBox;
        CheckBox NightCheckBox;
        IContainer components;
        Button TestSoundButton;
        Label label1;
        Label label2;
        NumericUpDown MinRadiusNumericUpDown;
        NumericUpDown MaxRadiusNumericUpDown;
        Label PropsNameLabel;
        ListBox SoundListBox;

        public SoundStuffPanel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.WinterCheckBox = new CheckBox();
            this.SpringCheckBox = new CheckBox();
            this.SummerCheckBox = new CheckBox();
            this.FallCheckBox = new CheckBox();
            this.RainCheckBox = new CheckBox();
            this.SnowCheckBox = new CheckBox();
            this.DayCheckBox = new CheckBox();
            this.NightCheckBox = new CheckBox();
            this.SoundListBox = new ListBox();
            this.TestSoundButton = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.MinRadiusNumericUpDown = new NumericUpDown();
            this.MaxRadiusNumericUpDown = new NumericUpDown();
            this.PropsNameLabel = new Label();
            ((ISupportInitialize)this.MinRadiusNumericUpDown).BeginInit();
            ((ISupportInitialize)this.MaxRadiusNumericUpDown).BeginInit();
            this.SuspendLayout();
            // 
            // WinterCheckBox
            // 
            this.WinterCheckBox.AutoSize = true;
            this.WinterCheckBox.Location = new Point(3, 42);
            this.WinterCheckBox.Name = "WinterCheckBox";
            this.WinterCheckBox.Size = new Size(57, 17);
            this.WinterCheckBox.TabIndex = 0;
            this.WinterCheckBox.Text = "Winter";
            this.WinterCheckBox.UseVisualStyleBackColor = true;
            this.WinterCheckBox.CheckedChanged += new EventHandler(this.WinterCheckBox_CheckedChanged);
            // 
            // SpringCheckBox
            // 
            this.SpringCheckBox.AutoSize = true;
            this.SpringCheckBox.Location = new Point(3, 65);
            this.SpringCheckBox.Name = "SpringCheckBox";
            this.SpringCheckBox.Size = new Size(56, 17);
            this.SpringCheckBox.TabIndex = 1;
            this.SpringCheckBox.Text = "Spring";
            this.SpringCheckBox.UseVisualStyleBackColor = true;
            this.SpringCheckBox.CheckedChanged += new EventHandler(this.SpringCheckBox_CheckedChanged);
            // 
            // SummerCheckBox
            // 
            this.SummerCheckBox.AutoSize = true;
            this.SummerCheckBox.Location = new Point(3, 88);
            this.SummerCheckBox.Name = "SummerCheckBox";
            this.SummerCheckBox.Size = new Size(64, 17);
            this.SummerCheckBox.TabIndex = 2;
            this.SummerCheckBox.Text = "Summer";
            this.SummerCheckBox.UseVisualStyleBackColor = true;
            this.SummerCheckBox.CheckedChanged += new EventHandler(this.SummerCheckBox_CheckedChanged);
            // 
            // FallCheckBox
            // 
            this.FallCheckBox.AutoSize = true;
            this.FallCheckBox.Location = new Point(3, 111);
            this.FallCheckBox.Name = "FallCheckBox";
            this.FallCheckBox.Size = new Size(42, 17);
            this.FallCheckBox.TabIndex = 3;
            this.FallCheckBox.Text = "Fall";
            this.FallCheckBox.UseVisualStyleBackColor = true;
            this.FallCheckBox.CheckedChanged += new EventHandler(this.FallCheckBox_CheckedChanged);
            // 
            // RainCheckBox
            // 
            this.RainCheckBox.AutoSize = true;
            this.RainCheckBox.Location = new Point(3, 188);
            this.RainCheckBox.Name = "RainCheckBox";
            this.RainCheckBox.Size = new Size(48, 17);
            this.RainCheckBox.TabIndex = 4;
            this.RainCheckBox.Text = "Rain";
            this.RainCheckBox.UseVisualStyleBackColor = true;
            this.RainCheckBox.CheckedChanged += new EventHandler(this.RainCheckBox_CheckedChanged);
            // 
            // SnowCheckBox
            // 
            this.SnowCheckBox.AutoSize = true;
            this.SnowCheckBox.Location = new Point(3, 211);
            this.SnowCheckBox.Name = "SnowCheckBox";
            this.SnowCheckBox.Size = new Size(53, 17);
            this.SnowCheckBox.TabIndex = 5;
            this.SnowCheckBox.Text = "Snow";
            this.SnowCheckBox.UseVisualStyleBackColor = true;
            this.SnowCheckBox.CheckedChanged += new EventHandler(this.SnowCheckBox_CheckedChanged);
            // 
            // DayCheckBox
            // 
            this.DayCheckBox.AutoSize = true;
            this.DayCheckBox.Location = new Point(3, 281);
            this.DayCheckBox.Name = "DayCheckBox";
            this.DayCheckBox.Size = new Size(45, 17);
            this.DayCheckBox.TabIndex = 6;
            this.DayCheckBox.Text = "Day";
            this.DayCheckBox.UseVisualStyleBackColor = true;
            this.DayCheckBox.CheckedChanged += new EventHandler(this.DayCheckBox_CheckedChanged);
            // 
            // NightCheckBox
            // 
            this.NightCheckBox.AutoSize = true;
            this.NightCheckBox.Location = new Point(3, 304);
            this.NightCheckBox.Name = "NightCheckBox";
            this.NightCheckBox.Size = new Size(51, 17);
            this.NightCheckBox.TabIndex = 7;
            this.NightCheckBox.Text = "Night";
            this.NightCheckBox.UseVisualStyleBackColor = true;
            this.NightCheckBox.CheckedChanged += new EventHandler(this.NightCheckBox_CheckedChanged);
            // 
            // SoundListBox
            // 
            this.SoundListBox.FormattingEnabled = true;
            this.SoundListBox.Location = new Point(3, 351);
            this.SoundListBox.Name = "SoundListBox";
            this.SoundListBox.Size = new Size(222, 95);
            this.SoundListBox.TabIndex = 8;
            this.SoundListBox.SelectedIndexChanged += new EventHandler(this.SoundListBox_SelectedIndexChanged);
            // 
            // TestSoundButton
            // 
            this.TestSoundButton.Location = new Point(231, 351);
            this.TestSoundButton.Name = "TestSoundButton";
            this.TestSoundButton.Size = new Size(58, 23);
            this.TestSoundButton.TabIndex = 9;
            this.TestSoundButton.Text = "Test";
            this.TestSoundButton.UseVisualStyleBackColor = true;
            this.TestSoundButton.Click += new EventHandler(this.TestSoundButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(59, 455);
            this.label1.Name = "label1";
            this.label1.Size = new Size(60, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Min Radius";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(59, 481);
            this.label2.Name = "label2";
            this.label2.Size = new Size(63, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Max Radius";
            // 
            // MinRadiusNumericUpDown
            // 
            this.MinRadiusNumericUpDown.DecimalPlaces = 1;
            this.MinRadiusNumericUpDown.Location = new Point(125, 452);
            this.MinRadiusNumericUpDown.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.MinRadiusNumericUpDown.Name = "MinRadiusNumericUpDown";
            this.MinRadiusNumericUpDown.Size = new Size(120, 20);
            this.MinRadiusNumericUpDown.TabIndex = 14;
            this.MinRadiusNumericUpDown.ValueChanged += new EventHandler(this.MinRadiusNumericUpDown_ValueChanged);
            // 
            // MaxRadiusNumericUpDown
            // 
            this.MaxRadiusNumericUpDown.DecimalPlaces = 1;
            this.MaxRadiusNumericUpDown.Location = new Point(125, 478);
            this.MaxRadiusNumericUpDown.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.MaxRadiusNumericUpDown.Name = "MaxRadiusNumericUpDown";
            this.MaxRadiusNumericUpDown.Size = new Size(120, 20);
            this.MaxRadiusNumericUpDown.TabIndex = 15;
            this.MaxRadiusNumericUpDown.ValueChanged += new EventHandler(this.MaxRadiusNumericUpDown_ValueChanged);
            // 
            // PropsNameLabel
            // 
            this.PropsNameLabel.AutoSize = true;
            this.PropsNameLabel.Location = new Point(63, 11);
            this.PropsNameLabel.Name = "PropsNameLabel";
            this.PropsNameLabel.Size = new Size(35, 13);
            this.PropsNameLabel.TabIndex = 16;
            this.PropsNameLabel.Text = "label3";
            // 
            // SoundStuffPanel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Gray;
            this.Controls.Add(this.PropsNameLabel);
            this.Controls.Add(this.MaxRadiusNumericUpDown);
            this.Controls.Add(this.MinRadiusNumericUpDown);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TestSoundButton);
            this.Controls.Add(this.SoundListBox);
            this.Controls.Add(this.NightCheckBox);
            this.Controls.Add(this.DayCheckBox);
            this.Controls.Add(this.SnowCheckBox);
            this.Controls.Add(this.RainCheckBox);
            this.Controls.Add(this.FallCheckBox);
            this.Controls.Add(this.SummerCheckBox);
            this.Controls.Add(this.SpringCheckBox);
            this.Controls.Add(this.WinterCheckBox);
            this.Name = "SoundStuffPanel";
            this.Size = new Size(292, 532);
            ((ISupportInitialize)this.MinRadiusNumericUpDown).EndInit();
            ((ISupportInitialize)this.MaxRadiusNumericUpDown).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Shows the actor's sound stuff: its name, the eight flags, the cues with the selected one,
        /// and the two radii.
        /// </summary>
        public unsafe void Init(G3Actor* inActor)
        {
            mActor = inActor;
            // Assigned before the controls are filled, because filling them fires handlers that
            // write through mSoundStuff.
            mSoundStuff = inActor->GetSoundStuff();
            PropsNameLabel.Text = inActor->GetName();

            WinterCheckBox.Checked = GetIsSeason(mSoundStuff, SoundStuffSeasons.G3SoundStuff_Season_Winter);
            SpringCheckBox.Checked = GetIsSeason(mSoundStuff, SoundStuffSeasons.G3SoundStuff_Season_Spring);
            SummerCheckBox.Checked = GetIsSeason(mSoundStuff, SoundStuffSeasons.G3SoundStuff_Season_Summer);
            FallCheckBox.Checked = GetIsSeason(mSoundStuff, SoundStuffSeasons.G3SoundStuff_Season_Fall);
            RainCheckBox.Checked = GetIsSeason(mSoundStuff, SoundStuffSeasons.G3SoundStuff_Season_Rain);
            SnowCheckBox.Checked = GetIsSeason(mSoundStuff, SoundStuffSeasons.G3SoundStuff_Season_Snow);
            DayCheckBox.Checked = GetIsSeason(mSoundStuff, SoundStuffSeasons.G3SoundStuff_Season_Day);
            NightCheckBox.Checked = GetIsSeason(mSoundStuff, SoundStuffSeasons.G3SoundStuff_Season_Night);

            // Read before the list is filled and selected, since setting SelectedIndex fires
            // SoundListBox_SelectedIndexChanged, which stores that index back.
            int selectedCue = GetSelectedSoundCue(mSoundStuff);
            ItemHelpers.FillSoundCues(SoundListBox.Items, mSoundStuff);
            // A stored index past the end of the list shows no selection: cue 5 with 3 items gives
            // -1, and the handler then leaves the stored cue at 5.
            SoundListBox.SelectedIndex = selectedCue < SoundListBox.Items.Count ? selectedCue : -1;

            // Value must lie between Minimum (0 by default) and 100000000, or the assignment
            // throws ArgumentOutOfRangeException.
            MinRadiusNumericUpDown.Value = Convert.ToDecimal(GetSoundMinRadius(mSoundStuff));
            MaxRadiusNumericUpDown.Value = Convert.ToDecimal(GetSoundMaxRadius(mSoundStuff));
        }

        unsafe void SoundListBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The selected cue is the one that Test plays.
            if (SoundListBox.SelectedIndex >= 0)
            {
                // A cleared selection (-1) is never written, so the stored cue keeps its last
                // value.
                SetSelectedSoundCue(mSoundStuff, SoundListBox.SelectedIndex);
            }
        }

        unsafe void WinterCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            SetIsSeason(mSoundStuff, SoundStuffSeasons.G3SoundStuff_Season_Winter, WinterCheckBox.Checked);
        }

        unsafe void SpringCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            SetIsSeason(mSoundStuff, SoundStuffSeasons.G3SoundStuff_Season_Spring, SpringCheckBox.Checked);
        }

        unsafe void SummerCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            SetIsSeason(mSoundStuff, SoundStuffSeasons.G3SoundStuff_Season_Summer, SummerCheckBox.Checked);
        }

        unsafe void FallCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            SetIsSeason(mSoundStuff, SoundStuffSeasons.G3SoundStuff_Season_Fall, FallCheckBox.Checked);
        }

        unsafe void RainCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            SetIsSeason(mSoundStuff, SoundStuffSeasons.G3SoundStuff_Season_Rain, RainCheckBox.Checked);
        }

        unsafe void SnowCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            SetIsSeason(mSoundStuff, SoundStuffSeasons.G3SoundStuff_Season_Snow, SnowCheckBox.Checked);
        }

        unsafe void DayCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            SetIsSeason(mSoundStuff, SoundStuffSeasons.G3SoundStuff_Season_Day, DayCheckBox.Checked);
        }

        unsafe void NightCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            SetIsSeason(mSoundStuff, SoundStuffSeasons.G3SoundStuff_Season_Night, NightCheckBox.Checked);
        }

        unsafe private void TestSoundButton_Click(object sender, EventArgs e)
        {
            // Plays only when the selected cue's name is not already playing, so repeated clicks
            // do not stack the same sound.
            if (!SoundIsPlaying(GetSelectedSoundCueName(mSoundStuff)))
            {
                ActorPlaySound(MyEditorManager, mSoundStuff);
            }
        }

        unsafe void MinRadiusNumericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            // The decimal becomes the nearest float; for example, 12.5 stays exactly 12.5.
            SetSoundMinRadius(mSoundStuff, Convert.ToSingle(MinRadiusNumericUpDown.Value));
        }

        unsafe void MaxRadiusNumericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            SetSoundMaxRadius(mSoundStuff, Convert.ToSingle(MaxRadiusNumericUpDown.Value));

            // Every max radius change, including one made by Init, also hands the editor's Select
            // tool to ActorSelectNone.
            ActorSelectNone((G3SelectTool*)MyEditorManager->GetTool(G3EditorManager.EditorTool.Select));
        }
    }
}
