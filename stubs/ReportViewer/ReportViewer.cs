// Stand-in for the Microsoft.Reporting.WinForms.ReportViewer control (ReportViewer is not
// served): shows its LocalReport, rendered plainly as text, in a read-only scrolling box.
namespace Microsoft.Reporting.WinForms
{
    using System.Drawing;
    using System.Windows.Forms;

    public class ReportViewer : UserControl
    {
        private readonly TextBox _View;

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            _View = new TextBox();
            _View.Multiline = true;
            _View.ReadOnly = true;
            _View.WordWrap = false;
            _View.ScrollBars = ScrollBars.Both;
            _View.TabStop = false;
            _View.BackColor = Color.White;
            _View.Font = new Font(FontFamily.GenericMonospace, 9F);
            _View.Dock = DockStyle.Fill;
            Controls.Add(_View);
        }

        public LocalReport LocalReport { get; private set; }

        /// <summary>
        /// Renders the report with the data sources bound now and shows it.
        /// </summary>
        public void RefreshReport()
        {
            _View.Text = LocalReport.RenderText().Replace("\n", "\r\n").Replace("\r\r\n", "\r\n");
        }
    }
}
