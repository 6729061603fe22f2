/*
 * Shows a small fixed dialog with no control box that holds a status line and a progress bar, with
 * a title the caller gives. One constructor gives an endless marquee. The other gives a counted
 * bar that SetVoortgang moves on one step per call, while SetInfo replaces the status text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RENSALIN.ESupport.Diagnose.Forms
{
    class FormProgress : Form
    {
		private Label LabelInfo;
		private ProgressBar ProgressBarMain;
		private Container components = null;

        public FormProgress(string sTitle, string sInfo)
        {
            InitializeComponent();

            this.Text = sTitle;

            LabelInfo.Text = sInfo;
            ProgressBarMain.Style = ProgressBarStyle.Marquee;
        }

        public FormProgress(string sTitle, string sInfo, int iMaxValue)
        {
            InitializeComponent();

            this.Text = sTitle;

            LabelInfo.Text = sInfo;
            ProgressBarMain.Maximum = iMaxValue;
        }

        public void SetVoortgang()
        {
            // Past Maximum (13 unless the counted constructor set another value), the ProgressBar
            // throws ArgumentOutOfRangeException.
            ProgressBarMain.Value += 1;
        }

        public void SetInfo(string sInfo)
        {
            LabelInfo.Text = sInfo;
        }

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
			this.LabelInfo = new System.Windows.Forms.Label();
			this.ProgressBarMain = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// LabelInfo
			// 
			this.LabelInfo.AutoSize = true;
			this.LabelInfo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LabelInfo.Location = new System.Drawing.Point(20, 18);
			this.LabelInfo.Name = "LabelInfo";
			this.LabelInfo.Size = new System.Drawing.Size(247, 16);
			this.LabelInfo.TabIndex = 0;
			this.LabelInfo.Text = "Bezig met wegschrijven van data ...";
			// 
			// ProgressBarMain
			// 
			this.ProgressBarMain.Location = new System.Drawing.Point(20, 50);
			this.ProgressBarMain.MarqueeAnimationSpeed = 40;
			this.ProgressBarMain.Maximum = 13;
			this.ProgressBarMain.Name = "ProgressBarMain";
			this.ProgressBarMain.Size = new System.Drawing.Size(247, 23);
			this.ProgressBarMain.TabIndex = 1;
			// 
			// FormProgress
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(283, 89);
			this.ControlBox = false;
			this.Controls.Add(this.ProgressBarMain);
			this.Controls.Add(this.LabelInfo);
			this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Location = new System.Drawing.Point(200, 200);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormProgress";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "E-Support Diagnose";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
    }
}
