/*
 * Builds a diagnosis report view from a v3Controller. Two report panels are loaded, and the second
 * is placed inside a clipping sub-panel under the first. The control's height and the two print
 * buttons are then moved to fit. Each button writes a PDF to a fixed relative file name through
 * Logic.Reporting and opens it with the shell.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using RENSALIN.ESupport.Diagnose.Logic;
using System.Drawing;
using RENSALIN.ESupport.Diagnose.Logic.Communication.v3;

namespace RENSALIN.ESupport.Diagnose.Forms
{
    class PanelRapport : UserControl
    {
        private Label LabelRapport;
        private Button ButtonBatterijDataPrinten;
        private Button ButtonPrinten;
		private SaveFileDialog SaveFileDialog;
		private Container components = null;
        v3Controller _v3Controller = null;
        
        public PanelPdfRapport1 rapport1 = null;
        public PanelPdfRapport2 rapport2 = null;

        public PanelRapport()
        {
            InitializeComponent();
        }

        public void LoadData(v3Controller controller)
        {
            _v3Controller = controller;
            try
            {
                rapport1 = new PanelPdfRapport1();
                rapport1.Location = new Point(15, -30);
                rapport1.LoadData(_v3Controller, false);
                
            }
            catch (Exception ex)
            {

                // The message names the panel that failed and the exception is passed on. A
                // failure in report 1 stops before report 2 is built, and no control is added in
                // either case.
                System.Windows.Forms.MessageBox.Show("Error loading Report 1");
                throw ex;
            }

            try
            {
                rapport2 = new PanelPdfRapport2();
                rapport2.Location = new Point(0, -30);
                rapport2.LoadData(_v3Controller, false, false,"");
                
            }
            catch (Exception ex)
            {

                System.Windows.Forms.MessageBox.Show("Error loading Report 2");
                throw ex;
            }



            Panel sub = new Panel();
            // Example: rapport1 800 px and rapport2 900 px high give a sub-panel at y 740 that is
            // 840 px high. Because rapport2 sits at y -30 inside it, 30 px are cut off at its top
            // and 30 px at its bottom.
            sub.Location = new Point(15, rapport1.Height - 60);
            sub.Size = new Size(rapport2.Width, rapport2.Height - 60);
            sub.Controls.Add(rapport2);
            
            this.Controls.Add(rapport1);
            this.Controls.Add(sub);
            // With the example above, the height becomes 740 + 840 + 50 = 1630, and both buttons
            // move to y 1590.
            this.Height = sub.Top + sub.Height + 50;
            ButtonBatterijDataPrinten.Top = this.Height - 40;
            ButtonPrinten.Top = this.Height - 40;
              
        }
        private void ButtonBatterijDataPrinten_Click(object sender, EventArgs e)
        {
            // The file sits in the current working directory and any old copy is deleted first.
            // Process.Start then opens it with the handler registered for .pdf. With no
            // controller, nothing is written after the delete, so Process.Start gets a path that
            // does not exist.
            string sTempBestand = "temp_akku_bericht.pdf";

            if (System.IO.File.Exists(sTempBestand))
                System.IO.File.Delete(sTempBestand);

            if (_v3Controller != null)
                Logic.Reporting.PrintAccuReport(sTempBestand, _v3Controller);

            System.Diagnostics.Process.Start(sTempBestand);
        }

        private void ButtonPrinten_Click(object sender, EventArgs e)
        {
            string sTempBestand = "temp_bericht.pdf";

            if (System.IO.File.Exists(sTempBestand))
                System.IO.File.Delete(sTempBestand);

            if (_v3Controller != null)
                Logic.Reporting.PrintReport(sTempBestand, _v3Controller, this.rapport1.TextBoxAccuNummer1.Text, this.rapport2.TextBoxOpmerkingen.Text);

            System.Diagnostics.Process.Start(sTempBestand);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code voor de designer - NIET WIJZIGEN!

        private void InitializeComponent()
        {
            this.LabelRapport = new System.Windows.Forms.Label();
            this.ButtonBatterijDataPrinten = new System.Windows.Forms.Button();
            this.ButtonPrinten = new System.Windows.Forms.Button();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // LabelRapport
            // 
            this.LabelRapport.AutoSize = true;
            this.LabelRapport.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRapport.Location = new System.Drawing.Point(15, 15);
            this.LabelRapport.Name = "LabelRapport";
            this.LabelRapport.Size = new System.Drawing.Size(75, 16);
            this.LabelRapport.TabIndex = 0;
            this.LabelRapport.Text = "Diagnose";
            // 
            // ButtonBatterijDataPrinten
            // 
            this.ButtonBatterijDataPrinten.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonBatterijDataPrinten.Location = new System.Drawing.Point(340, 387);
            this.ButtonBatterijDataPrinten.Name = "ButtonBatterijDataPrinten";
            this.ButtonBatterijDataPrinten.Size = new System.Drawing.Size(140, 23);
            this.ButtonBatterijDataPrinten.TabIndex = 166;
            this.ButtonBatterijDataPrinten.Text = "Akku Daten Drucken";
            this.ButtonBatterijDataPrinten.UseVisualStyleBackColor = true;
            this.ButtonBatterijDataPrinten.Click += new System.EventHandler(this.ButtonBatterijDataPrinten_Click);
            // 
            // ButtonPrinten
            // 
            this.ButtonPrinten.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonPrinten.Location = new System.Drawing.Point(495, 387);
            this.ButtonPrinten.Name = "ButtonPrinten";
            this.ButtonPrinten.Size = new System.Drawing.Size(75, 23);
            this.ButtonPrinten.TabIndex = 165;
            this.ButtonPrinten.Text = "Drucken";
            this.ButtonPrinten.UseVisualStyleBackColor = true;
            this.ButtonPrinten.Click += new System.EventHandler(this.ButtonPrinten_Click);
            // 
            // SaveFileDialog
            // 
            this.SaveFileDialog.CheckFileExists = true;
            this.SaveFileDialog.Filter = "Acrobat PDF|*.pdf";
            // 
            // PanelRapport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ButtonBatterijDataPrinten);
            this.Controls.Add(this.ButtonPrinten);
            this.Controls.Add(this.LabelRapport);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PanelRapport";
            this.Size = new System.Drawing.Size(570, 410);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
