using System;
using System.Windows.Forms;

namespace RENSALIN.ESupport.Premium.Forms
{
	/// <summary>
	/// Form om de naam van een nieuw fietsprogramma op te vragen: bij het kopiëren van een
	/// programma of voor de instellingen die uit de fiets gelezen zijn.
	/// </summary>
	internal class FormFietsProgrammaNaam : System.Windows.Forms.Form
	{
		#region Components
		private System.Windows.Forms.Label LabelInfo;
		private System.Windows.Forms.TextBox TextBoxProgrammaNaam;
		private System.Windows.Forms.Button ButtonOk;
		private System.Windows.Forms.Button ButtonAnnuleren;

        /// <summary>
        /// Gets called when the "Dispose()"-method is called...
        /// </summary>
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
            this.TextBoxProgrammaNaam = new System.Windows.Forms.TextBox();
            this.ButtonOk = new System.Windows.Forms.Button();
            this.ButtonAnnuleren = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LabelInfo
            // 
            this.LabelInfo.Location = new System.Drawing.Point(20, 15);
            this.LabelInfo.Name = "LabelInfo";
            this.LabelInfo.Size = new System.Drawing.Size(340, 36);
            this.LabelInfo.TabIndex = 0;
            this.LabelInfo.Text = "Name des Programms:";
            // 
            // TextBoxProgrammaNaam
            // 
            this.TextBoxProgrammaNaam.Location = new System.Drawing.Point(20, 55);
            this.TextBoxProgrammaNaam.Name = "TextBoxProgrammaNaam";
            this.TextBoxProgrammaNaam.Size = new System.Drawing.Size(340, 21);
            this.TextBoxProgrammaNaam.TabIndex = 1;
            // 
            // ButtonOk
            // 
            this.ButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonOk.Location = new System.Drawing.Point(160, 90);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new System.Drawing.Size(95, 23);
            this.ButtonOk.TabIndex = 2;
            this.ButtonOk.Text = "OK";
            this.ButtonOk.UseVisualStyleBackColor = true;
            // 
            // ButtonAnnuleren
            // 
            this.ButtonAnnuleren.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonAnnuleren.Location = new System.Drawing.Point(265, 90);
            this.ButtonAnnuleren.Name = "ButtonAnnuleren";
            this.ButtonAnnuleren.Size = new System.Drawing.Size(95, 23);
            this.ButtonAnnuleren.TabIndex = 3;
            this.ButtonAnnuleren.Text = "Abbrechen";
            this.ButtonAnnuleren.UseVisualStyleBackColor = true;
            // 
            // FormFietsProgrammaNaam
            // 
            this.AcceptButton = this.ButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonAnnuleren;
            this.ClientSize = new System.Drawing.Size(380, 128);
            this.Controls.Add(this.ButtonAnnuleren);
            this.Controls.Add(this.ButtonOk);
            this.Controls.Add(this.TextBoxProgrammaNaam);
            this.Controls.Add(this.LabelInfo);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFietsProgrammaNaam";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "E-Support Premium";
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
        /// Form tonen om een programmanaam in te geven
        /// </summary>
        /// <param name="bKopieren">
        /// true: een programma wordt gekopieerd; false: het programma uit de fiets is onbekend
        /// </param>
        public FormFietsProgrammaNaam(bool bKopieren)
		{
			this.InitializeComponent();
			if (bKopieren)
			{
				this.Text = "Programm kopieren";
				this.LabelInfo.Text = "Name des neuen Programms:";
			}
			else
			{
				this.Text = "Programm auslesen";
				this.LabelInfo.Text = "Das Programm im Fahrrad ist nicht bekannt." + Environment.NewLine + "Unter welchem Namen soll es gespeichert werden?";
			}
		}

		#endregion

		#region Properties

        /// <summary>
        /// De ingegeven naam van het programma
        /// </summary>
        public string ProgrammaNaam
		{
			get { return this.TextBoxProgrammaNaam.Text; }
		}

		#endregion
	}
}
