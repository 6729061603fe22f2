/*
 * Shows a BikeReport in a ReportViewer that fills the form and renders the embedded
 * BikeReport.rdlc definition. The constructor only stores the report object. The Load handler then
 * attaches its FietsData, BatterijData and Curves tables as data sources and renders the report.
 */
namespace RENSALIN.ESupport.Premium.Forms
{
    using System;
    using System.Windows.Forms;
    using Microsoft.Reporting.WinForms;
    using RENSALIN.ESupport.Premium.Reports;

    /// <summary>
    /// Shows the diagnosis report of a filled report data set.
    /// </summary>
    internal class FormReport : System.Windows.Forms.Form
    {
        private Microsoft.Reporting.WinForms.ReportViewer ReportViewerRapport;

        /// <summary>
        /// Must not be null by the time the form loads, since FormReport_Load reads its tables.
        /// </summary>
        private BikeReport _BikeReport = null;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent never creates components, so it stays null and disposing the viewer
        /// is left to base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportViewerRapport = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // ReportViewerRapport
            // 
            this.ReportViewerRapport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportViewerRapport.LocalReport.ReportEmbeddedResource = "RENSALIN.ESupport.Premium.Reports.BikeReport.rdlc";
            this.ReportViewerRapport.Location = new System.Drawing.Point(0, 0);
            this.ReportViewerRapport.Name = "ReportViewerRapport";
            this.ReportViewerRapport.Size = new System.Drawing.Size(700, 760);
            this.ReportViewerRapport.TabIndex = 0;
            // 
            // FormReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 760);
            this.Controls.Add(this.ReportViewerRapport);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "E-Support Premium - Diagnosebericht";
            this.Load += new System.EventHandler(this.FormReport_Load);
            this.ResumeLayout(false);
        }
        #endregion

        #region Constructor
        public FormReport(BikeReport bikeReport)
        {
            InitializeComponent();

            _BikeReport = bikeReport;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Binds the three tables to the data sets of the same names in the report definition and
        /// shows the report.
        /// </summary>
        private void FormReport_Load(object sender, EventArgs e)
        {
            ReportDataSource reportDataSourceFietsData = new ReportDataSource();
            reportDataSourceFietsData.Name = "BikeReport_FietsData";
            reportDataSourceFietsData.Value = _BikeReport.FietsData;

            ReportDataSource reportDataSourceBatterijData = new ReportDataSource();
            reportDataSourceBatterijData.Name = "BikeReport_BatterijData";
            reportDataSourceBatterijData.Value = _BikeReport.BatterijData;

            ReportDataSource reportDataSourceCurves = new ReportDataSource();
            reportDataSourceCurves.Name = "BikeReport_Curves";
            reportDataSourceCurves.Value = _BikeReport.Curves;

            // Load runs once per form instance, so each source is added to the collection only
            // once.
            this.ReportViewerRapport.LocalReport.DataSources.Add(reportDataSourceFietsData);
            this.ReportViewerRapport.LocalReport.DataSources.Add(reportDataSourceBatterijData);
            this.ReportViewerRapport.LocalReport.DataSources.Add(reportDataSourceCurves);

            // Rendering comes after all three Adds; refreshing earlier would render without those
            // data sets.
            this.ReportViewerRapport.RefreshReport();
        }
        #endregion
    }
}
