using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RENSALIN.ESupport.Premium.Forms
{
	/// <summary>
	/// Form om het aantal stappen bij te houden...
	/// </summary>
	internal class FormProgress : System.Windows.Forms.Form
	{
		#region Components
		private System.Windows.Forms.Label LabelInfo;
		private System.Windows.Forms.ProgressBar ProgressBarMain;

        /// <summary>
        /// Gets called when the "Dispose()"-method is called...
        /// </summary>
        /// <param name="disposing">
        /// This indicates if the "Dispose()"-method was called directly or called indirectly by the runtime environment (garbage collector for example)
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the form's components and methods...
        /// </summary>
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
            this.Text = "E-Support Premium 2";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Store a form component collection that contains all the components used in the form...
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		#endregion

		#region Constructor

        /// <summary>
        /// Form tonen met Marquee progressbar
        /// </summary>
        /// <param name="sTitle">
        /// Titel van het venster
        /// </param>
        /// <param name="sInfo">
        /// Info boven de progressbar
        /// </param>
        public FormProgress(string sTitle, string sInfo)
		{
			this.InitializeComponent();
			// These are set after InitializeComponent so they override the designer title and
			// label text.
			this.Text = sTitle;
			this.LabelInfo.Text = sInfo;
            // Marquee style animates continuously and does not display Value, so SetVoortgang has
            // no visible effect on this form.
            this.ProgressBarMain.Style = ProgressBarStyle.Marquee;
		}

        /// <summary>
        /// Form tonen met gewone progressbar
        /// </summary>
        /// <param name="sTitle">
        /// Titel van het venster
        /// </param>
        /// <param name="sInfo">
        /// Info boven de progressbar
        /// </param>
        /// <param name="iMaxValue">
        /// Maximum stapjes van de progressbar
        /// </param>
        public FormProgress(string sTitle, string sInfo, int iMaxValue)
		{
			this.InitializeComponent();
			this.Text = sTitle;
			this.LabelInfo.Text = sInfo;
            // This replaces the designer Maximum of 13. Minimum stays 0, so iMaxValue calls to
            // SetVoortgang fill the bar.
            this.ProgressBarMain.Maximum = iMaxValue;
		}

		#endregion

		#region Metodes

        /// <summary>
        /// Methode om de value met 1 te verhogen
        /// </summary>
        public void SetVoortgang()
		{
			// Value may not exceed Maximum. One call too many throws ArgumentOutOfRangeException,
			// e.g. the 14th call when Maximum is left at 13.
			this.ProgressBarMain.Value += 1;
		}

        /// <summary>
        /// Methode om de omschrijving van de stap te wijzigen
        /// </summary>
        /// <param name="sInfo">
        /// Info boven de progressbar
        /// </param>
        public void SetInfo(string sInfo)
		{
			this.LabelInfo.Text = sInfo;
		}

		#endregion
	}
}
