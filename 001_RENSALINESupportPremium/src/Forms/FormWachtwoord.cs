/*
 * Modal password dialog. The constructor stores the expected password as a Base64 string, and the
 * OK handler encodes the typed text the same way and compares the two. A match sets DialogResult
 * to OK, which closes the dialog for the caller. A mismatch shows an error and leaves the dialog
 * open for another try. Cancel, by button or Escape, ends it with DialogResult.Cancel.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// Kalibreer Fietsmodel software
/// </summary>
namespace RENSALIN.ESupport.Premium.Forms
{
    /// <summary>
    /// Form om het passwoord in te vullen...
    /// </summary>
    public class FormWachtwoord : System.Windows.Forms.Form
    {
        #region Components

        private System.Windows.Forms.GroupBox GroupBoxWachtwoord;
        private System.Windows.Forms.Button ButtonOk;
        private System.Windows.Forms.Button ButtonAnnuleren;
        private System.Windows.Forms.Label LabelWachtwoord;
        private System.Windows.Forms.OpenFileDialog DialogFietsConfiguraties;
        private System.Windows.Forms.OpenFileDialog DialogTaalDefinites;
        private System.Windows.Forms.MaskedTextBox MaskedBoxWachtwoord;
        /// <summary>
        /// Expected password in Base64 form, set once in the constructor. It is compared as a plain
        /// string, so case and padding must match exactly.
        /// </summary>
        private string _Wachtwoord;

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
            this.GroupBoxWachtwoord = new System.Windows.Forms.GroupBox();
            this.MaskedBoxWachtwoord = new System.Windows.Forms.MaskedTextBox();
            this.LabelWachtwoord = new System.Windows.Forms.Label();
            this.ButtonOk = new System.Windows.Forms.Button();
            this.ButtonAnnuleren = new System.Windows.Forms.Button();
            this.DialogFietsConfiguraties = new System.Windows.Forms.OpenFileDialog();
            this.DialogTaalDefinites = new System.Windows.Forms.OpenFileDialog();
            this.GroupBoxWachtwoord.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBoxWachtwoord
            // 
            this.GroupBoxWachtwoord.Controls.Add(this.MaskedBoxWachtwoord);
            this.GroupBoxWachtwoord.Controls.Add(this.LabelWachtwoord);
            this.GroupBoxWachtwoord.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBoxWachtwoord.Location = new System.Drawing.Point(15, 15);
            this.GroupBoxWachtwoord.Name = "GroupBoxWachtwoord";
            this.GroupBoxWachtwoord.Size = new System.Drawing.Size(289, 59);
            this.GroupBoxWachtwoord.TabIndex = 0;
            this.GroupBoxWachtwoord.TabStop = false;
            this.GroupBoxWachtwoord.Text = "Geben Sie das Passwort ein ...";
            // 
            // MaskedBoxWachtwoord
            // 
            this.MaskedBoxWachtwoord.Location = new System.Drawing.Point(103, 22);
            this.MaskedBoxWachtwoord.Name = "MaskedBoxWachtwoord";
            this.MaskedBoxWachtwoord.PasswordChar = '*';
            this.MaskedBoxWachtwoord.Size = new System.Drawing.Size(168, 21);
            this.MaskedBoxWachtwoord.TabIndex = 1;
            this.MaskedBoxWachtwoord.UseSystemPasswordChar = true;
            // 
            // LabelWachtwoord
            // 
            this.LabelWachtwoord.AutoSize = true;
            this.LabelWachtwoord.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWachtwoord.Location = new System.Drawing.Point(15, 25);
            this.LabelWachtwoord.Name = "LabelWachtwoord";
            this.LabelWachtwoord.Size = new System.Drawing.Size(58, 13);
            this.LabelWachtwoord.TabIndex = 0;
            this.LabelWachtwoord.Text = "Passwort";
            // 
            // ButtonOk
            // 
            this.ButtonOk.Location = new System.Drawing.Point(211, 89);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new System.Drawing.Size(75, 23);
            this.ButtonOk.TabIndex = 5;
            this.ButtonOk.Text = "Ok";
            this.ButtonOk.UseVisualStyleBackColor = true;
            this.ButtonOk.Click += new System.EventHandler(this.ButtonOk_Click);
            // 
            // ButtonAnnuleren
            // 
            this.ButtonAnnuleren.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonAnnuleren.Location = new System.Drawing.Point(113, 89);
            this.ButtonAnnuleren.Name = "ButtonAnnuleren";
            this.ButtonAnnuleren.Size = new System.Drawing.Size(80, 23);
            this.ButtonAnnuleren.TabIndex = 6;
            this.ButtonAnnuleren.Text = "Abbrechen";
            this.ButtonAnnuleren.UseVisualStyleBackColor = true;
            this.ButtonAnnuleren.Click += new System.EventHandler(this.ButtonAnnuleren_Click);
            // 
            // DialogFietsConfiguraties
            // 
            this.DialogFietsConfiguraties.CheckFileExists = false;
            this.DialogFietsConfiguraties.Filter = "XML Dateien|*.xml";
            // 
            // DialogTaalDefinites
            // 
            this.DialogTaalDefinites.CheckFileExists = false;
            this.DialogTaalDefinites.Filter = "DAT Dateien|*.dat";
            // 
            // FormWachtwoord
            // 
            this.AcceptButton = this.ButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonAnnuleren;
            this.ClientSize = new System.Drawing.Size(317, 125);
            this.Controls.Add(this.ButtonAnnuleren);
            this.Controls.Add(this.ButtonOk);
            this.Controls.Add(this.GroupBoxWachtwoord);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWachtwoord";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "E-Support Premium 2 - Sicherheit";
            this.GroupBoxWachtwoord.ResumeLayout(false);
            this.GroupBoxWachtwoord.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Store a form component collection that contains all the components used in the form...
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region EventHandlers

        /// <summary>
        /// Gets called when the "Annuleren" button is clicked...
        /// </summary>
        /// <param name="sender">
        /// Eventsender (type, component name...)
        /// </param>
        /// <param name="e">
        /// The propertys of the event...
        /// </param>
        private void ButtonAnnuleren_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Gets called when the "OK" button is clicked...
        /// </summary>
        /// <param name="sender">
        /// Eventsender (type, component name...)
        /// </param>
        /// <param name="e">
        /// The propertys of the event...
        /// </param>
        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // Encodes the entry with the system's default code page before Base64, so "abc"
            // becomes bytes 0x61 0x62 0x63 and then "YWJj". Characters outside ASCII can give
            // different bytes on machines with another default code page.
            string sIngegeven = System.Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(this.MaskedBoxWachtwoord.Text));

            // If the constructor received null, this comparison is false for every entry.
            if (sIngegeven.Equals(_Wachtwoord))
            {
                // Assigning DialogResult on a modal form closes it and returns this value from
                // ShowDialog.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Das eingegebene Passwort ist nicht korrekt!", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Stop); 
            }
            // Runs after both outcomes, so the box is cleared after a wrong entry and focus
            // returns to it for the next attempt.
            this.MaskedBoxWachtwoord.Clear();
            this.MaskedBoxWachtwoord.Focus();
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Default consructor...
        /// </summary>
        /// <param name="wachtwoord">
        /// Het verwachte wachtwoord (Base64)...
        /// </param>
        public FormWachtwoord(string wachtwoord)
        {       
            this.InitializeComponent();
            _Wachtwoord = wachtwoord;
        }

        #endregion
    }
}
