/*
 * Shows one engine actor in a WinForms panel: its name, a list of its animations, and its animal's
 * two roaming values. Init stores the actor pointer and fills the controls while mUpdateInProgress
 * is raised, so the change handlers do not call back into the engine. After that, picking an
 * animation plays it on the actor. Changing either number writes both values to the animal and
 * asks the select tool to refresh. mSelectTool and mCurrentActor are dereferenced by those
 * handlers, so both must be set before the user edits anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using gfc;

namespace Guild3EditorInterface {
    public partial class ActorPanel : System.Windows.Forms.UserControl {
        /// <summary>
        /// Assigned from outside the panel and read only in UpdateAnimalData, after the animal has
        /// been written.
        /// </summary>
        public unsafe G3SelectTool* mSelectTool;
        protected unsafe gfc.G3Actor* mCurrentActor;
        /// <summary>
        /// True only while Init is filling the controls; every change handler checks it first.
        /// </summary>
        protected bool mUpdateInProgress;

        public unsafe ActorPanel():base() {
            this.InitializeComponent();
            this.mCurrentActor = null;
        }

        private void ReleaseComponents() {
            if (this.components != null) {
                this.components.Dispose();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                // The finally block runs base disposal even if disposing the component container
                // throws.
                try {
                    this.ReleaseComponents();
                } finally {
                    base.Dispose(true);
                }
            } else {
                base.Dispose(false);
            }
        }

        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.mAnimationCB = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mMaxRoamingDistanceNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mRoamingDivFactorNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mMaxRoamingDistanceLabel = new System.Windows.Forms.Label();
            this.mRoamingDivFactorLabel = new System.Windows.Forms.Label();
            this.mActorNameLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.mMaxRoamingDistanceNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRoamingDivFactorNumericUpDown)).BeginInit();
            base.SuspendLayout();
            this.label1.BackColor = System.Drawing.Color.DimGray;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(292, 20);
            this.label1.TabIndex = 4;
            this.label1.Text = "Actors";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            this.mAnimationCB.FormattingEnabled = true;
            this.mAnimationCB.Location = new System.Drawing.Point(111, 44);
            this.mAnimationCB.Name = "mAnimationCB";
            this.mAnimationCB.Size = new System.Drawing.Size(151, 21);
            this.mAnimationCB.TabIndex = 5;
            this.mAnimationCB.SelectedIndexChanged += new System.EventHandler(this.mAnimationCB_SelectedIndexChanged);
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.ForeColor = System.Drawing.Color.Gainsboro;
            this.label3.Location = new System.Drawing.Point(28, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 20);
            this.label3.TabIndex = 10;
            this.label3.Text = "Animations :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mMaxRoamingDistanceNumericUpDown.DecimalPlaces = 1;
            this.mMaxRoamingDistanceNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.mMaxRoamingDistanceNumericUpDown.Location = new System.Drawing.Point(126, 141);
            this.mMaxRoamingDistanceNumericUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.mMaxRoamingDistanceNumericUpDown.Name = "mMaxRoamingDistanceNumericUpDown";
            this.mMaxRoamingDistanceNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.mMaxRoamingDistanceNumericUpDown.TabIndex = 11;
            this.mMaxRoamingDistanceNumericUpDown.ValueChanged += new System.EventHandler(this.mMaxRoamingDistanceNumericUpDown_ValueChanged);
            this.mRoamingDivFactorNumericUpDown.DecimalPlaces = 1;
            this.mRoamingDivFactorNumericUpDown.Location = new System.Drawing.Point(126, 178);
            this.mRoamingDivFactorNumericUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.mRoamingDivFactorNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mRoamingDivFactorNumericUpDown.Name = "mRoamingDivFactorNumericUpDown";
            this.mRoamingDivFactorNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.mRoamingDivFactorNumericUpDown.TabIndex = 12;
            this.mRoamingDivFactorNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mRoamingDivFactorNumericUpDown.ValueChanged += new System.EventHandler(this.mRoamingDivFactorNumericUpDown_ValueChanged);
            this.mMaxRoamingDistanceLabel.AutoSize = true;
            this.mMaxRoamingDistanceLabel.Location = new System.Drawing.Point(3, 141);
            this.mMaxRoamingDistanceLabel.Name = "mMaxRoamingDistanceLabel";
            this.mMaxRoamingDistanceLabel.Size = new System.Drawing.Size(117, 13);
            this.mMaxRoamingDistanceLabel.TabIndex = 13;
            this.mMaxRoamingDistanceLabel.Text = "Max Roaming Distance";
            this.mRoamingDivFactorLabel.AutoSize = true;
            this.mRoamingDivFactorLabel.Location = new System.Drawing.Point(19, 180);
            this.mRoamingDivFactorLabel.Name = "mRoamingDivFactorLabel";
            this.mRoamingDivFactorLabel.Size = new System.Drawing.Size(101, 13);
            this.mRoamingDivFactorLabel.TabIndex = 14;
            this.mRoamingDivFactorLabel.Text = "Roaming Div Factor";
            this.mActorNameLabel.AutoSize = true;
            this.mActorNameLabel.Location = new System.Drawing.Point(0, 20);
            this.mActorNameLabel.Name = "mActorNameLabel";
            this.mActorNameLabel.Size = new System.Drawing.Size(60, 13);
            this.mActorNameLabel.TabIndex = 15;
            this.mActorNameLabel.Text = "ActorName";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            base.Controls.Add(this.mActorNameLabel);
            base.Controls.Add(this.mRoamingDivFactorLabel);
            base.Controls.Add(this.mMaxRoamingDistanceLabel);
            base.Controls.Add(this.mRoamingDivFactorNumericUpDown);
            base.Controls.Add(this.mMaxRoamingDistanceNumericUpDown);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.mAnimationCB);
            base.Controls.Add(this.label1);
            base.Name = "ActorPanel";
            base.Size = new System.Drawing.Size(292, 532);
            ((System.ComponentModel.ISupportInitialize)(this.mMaxRoamingDistanceNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRoamingDivFactorNumericUpDown)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void label1_Click(object sender, EventArgs e) {
        }

        private void mAnimationCB_SelectedIndexChanged(object sender, EventArgs e) {
            if (!this.mUpdateInProgress) {
                this.PlayAnimation(this.mAnimationCB.Text);
            }
        }

        private void mMaxRoamingDistanceNumericUpDown_ValueChanged(object sender, EventArgs e) {
            if (!this.mUpdateInProgress) {
                this.UpdateAnimalData();
            }
        }

        /// <summary>
        /// Both spinners lead to UpdateAnimalData, which writes both values each time, not just the
        /// one that changed.
        /// </summary>
        private void mRoamingDivFactorNumericUpDown_ValueChanged(object sender, EventArgs e) {
            if (!this.mUpdateInProgress) {
                this.UpdateAnimalData();
            }
        }

        /// <summary>
        /// Shows the actor: its name, its animations and its animal's roaming values. The flag
        /// keeps the handlers from playing or writing back while the controls are filled.
        /// </summary>
        public unsafe void Init(gfc.G3Actor* inActor) {
            this.mCurrentActor = inActor;
            this.mUpdateInProgress = true;
            this.mActorNameLabel.Text = inActor->GetName();
            ItemHelpers.FillAnimations(this.mAnimationCB.Items, inActor);
            G3Animal* pG3Animal = inActor->GetAnimal();
            // With no animal, the spinners keep whatever values they already showed. A value
            // outside a spinner's range (0 to 100000, with the div factor starting at 1) makes the
            // Value setter throw before the flag is cleared.
            if (pG3Animal != null) {
                this.mMaxRoamingDistanceNumericUpDown.Value = Convert.ToDecimal(pG3Animal->GetMaxRoamingDistance());
                this.mRoamingDivFactorNumericUpDown.Value = Convert.ToDecimal(pG3Animal->GetRoamingDivFactor());
            }
            this.mUpdateInProgress = false;
        }

        public unsafe void PlayAnimation(string inAnimation) {
            ActorPlayAnimation(this.mCurrentActor, inAnimation);
        }

        public unsafe void UpdateAnimalData() {
            G3Animal* pG3Animal = this.mCurrentActor->GetAnimal();
            if (pG3Animal != null) {
                // The decimal spinner value becomes a float, so 12.5 is stored as 12.5f.
                pG3Animal->SetMaxRoamingDistance(Convert.ToSingle(this.mMaxRoamingDistanceNumericUpDown.Value));
                pG3Animal->SetRoamingDivFactor(Convert.ToSingle(this.mRoamingDivFactorNumericUpDown.Value));
                // Refreshes the select tool's selection so it reflects the edited roaming values.
                this.mSelectTool->UpdateSelection();
            }
        }

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.ComboBox mAnimationCB;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.NumericUpDown mMaxRoamingDistanceNumericUpDown;

        private System.Windows.Forms.NumericUpDown mRoamingDivFactorNumericUpDown;

        private System.Windows.Forms.Label mMaxRoamingDistanceLabel;

        private System.Windows.Forms.Label mRoamingDivFactorLabel;

        private System.Windows.Forms.Label mActorNameLabel;

        private System.ComponentModel.Container components;
    }
}
