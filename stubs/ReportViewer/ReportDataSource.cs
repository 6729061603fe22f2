// Stand-in for Microsoft.Reporting.WinForms.ReportDataSource and Warning (ReportViewer is not
// served): a named table handed to a report, and the warning type Render reports through.
namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// Binds a value (here a DataTable) to the report data set of the same name.
    /// </summary>
    public class ReportDataSource
    {
        public string Name { get; set; }

        public object Value { get; set; }
    }

    /// <summary>
    /// A rendering warning. The stand-in raises none, so Render hands back an empty array.
    /// </summary>
    public sealed class Warning
    {
    }
}
