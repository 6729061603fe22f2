// Stand-in for Microsoft.Reporting.WinForms.LocalReport (ReportViewer is not served). It reads the
// embedded report definition (RDL), fills its body text boxes and tables from the bound data
// sources and renders the result plainly: as text for the viewer control and as PDF through
// iTextSharp.LGPLv2.Core. Only text boxes and tables (header and detail rows, "=Fields!X.Value"
// or literal values) are understood.
namespace Microsoft.Reporting.WinForms
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Xml.Linq;
    using iTextSharp.text;
    using iTextSharp.text.pdf;

    public class LocalReport
    {
        private string _ReportEmbeddedResource;
        private Assembly _ResourceAssembly;

        public LocalReport()
        {
            DataSources = new List<ReportDataSource>();
        }

        public IList<ReportDataSource> DataSources { get; private set; }

        /// <summary>
        /// Name of the report definition embedded in the assembly that sets this property.
        /// </summary>
        public string ReportEmbeddedResource
        {
            get { return _ReportEmbeddedResource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _ReportEmbeddedResource = value;
                _ResourceAssembly = Assembly.GetCallingAssembly();
            }
        }

        /// <summary>
        /// Renders the report. Only "PDF" is supported.
        /// </summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
            out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            // The real LocalReport also renders other formats, such as Excel, Word and Image; this
            // stub accepts only PDF and throws NotSupportedException for every other format.
            if (!string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase))
            {
                throw new NotSupportedException("Rendering format not supported: " + format);
            }

            mimeType = "application/pdf";
            encoding = null;
            fileNameExtension = "pdf";
            streams = new string[0];
            warnings = new Warning[0];

            Font normal = FontFactory.GetFont(FontFactory.HELVETICA, 9);
            Font bold = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 9);
            Font title = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 14);

            MemoryStream stream = new MemoryStream();
            // The deviceInfo argument is ignored here, so pages are always A4 with 40-point
            // margins, whereas the real class takes page size and margins from deviceInfo and the
            // report definition.
            Document document = new Document(PageSize.A4, 40, 40, 40, 40);
            PdfWriter.GetInstance(document, stream);
            document.Open();
            foreach (ReportBlock block in BuildBlocks())
            {
                if (block.Widths == null)
                {
                    Paragraph paragraph = new Paragraph(block.Rows[0][0], title);
                    paragraph.SpacingAfter = 8;
                    document.Add(paragraph);
                    continue;
                }

                PdfPTable table = new PdfPTable(block.Widths);
                table.WidthPercentage = 100;
                table.HeaderRows = block.HeaderRows;
                table.SpacingAfter = 12;
                for (int row = 0; row < block.Rows.Count; row++)
                {
                    foreach (string cell in block.Rows[row])
                    {
                        table.AddCell(new PdfPCell(new Phrase(cell, row < block.HeaderRows ? bold : normal)));
                    }
                }
                document.Add(table);
            }
            document.Close();
            return stream.ToArray();
        }

        /// <summary>
        /// Plain text of the report, one table row a line, columns padded to their widest cell.
        /// </summary>
        internal string RenderText()
        {
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            foreach (ReportBlock block in BuildBlocks())
            {
                int[] widths = new int[block.Rows.Max(r => r.Length)];
                foreach (string[] row in block.Rows)
                {
                    for (int i = 0; i < row.Length; i++)
                    {
                        widths[i] = Math.Max(widths[i], row[i].Length);
                    }
                }
                for (int row = 0; row < block.Rows.Count; row++)
                {
                    string[] cells = block.Rows[row];
                    text.AppendLine(string.Join("  ", cells.Select((c, i) => c.PadRight(widths[i]))).TrimEnd());
                    if (row + 1 == block.HeaderRows)
                    {
                        text.AppendLine(new string('-', widths.Sum() + 2 * (widths.Length - 1)));
                    }
                }
                text.AppendLine();
            }
            return text.ToString();
        }

        /// <summary>
        /// One block per body report item, in the order of the definition. A text box gives a block
        /// without widths; a table gives its header rows once and its detail rows once per data row.
        /// </summary>
        private List<ReportBlock> BuildBlocks()
        {
            XElement report = LoadDefinition();

            Dictionary<string, Dictionary<string, string>> dataSets = new Dictionary<string, Dictionary<string, string>>();
            foreach (XElement dataSet in Children(Child(report, "DataSets"), "DataSet"))
            {
                Dictionary<string, string> fields = new Dictionary<string, string>();
                foreach (XElement field in Children(Child(dataSet, "Fields"), "Field"))
                {
                    fields[(string)field.Attribute("Name")] = Text(Child(field, "DataField"));
                }
                dataSets[(string)dataSet.Attribute("Name")] = fields;
            }

            List<ReportBlock> blocks = new List<ReportBlock>();
            // Only Textbox and Table items are rendered and all others are skipped, unlike the
            // real class, which renders every kind of report item, including Tablix, charts and
            // images.
            foreach (XElement item in Child(Child(report, "Body"), "ReportItems").Elements())
            {
                ReportBlock block = new ReportBlock();
                if (item.Name.LocalName == "Textbox")
                {
                    block.Rows.Add(new string[] { Evaluate(Text(Child(item, "Value")), null, null) });
                }
                else if (item.Name.LocalName == "Table")
                {
                    string dataSetName = Text(Child(item, "DataSetName"));
                    Dictionary<string, string> fields = dataSets[dataSetName];
                    DataTable table = FindTable(dataSetName);

                    block.Widths = Children(Child(item, "TableColumns"), "TableColumn")
                        .Select(c => ParseSize(Text(Child(c, "Width")))).ToArray();

                    List<XElement> header = Children(Child(Child(item, "Header"), "TableRows"), "TableRow").ToList();
                    foreach (XElement row in header)
                    {
                        block.Rows.Add(Cells(row, fields, null));
                    }
                    block.HeaderRows = header.Count;

                    foreach (DataRow dataRow in table.Rows)
                    {
                        foreach (XElement row in Children(Child(Child(item, "Details"), "TableRows"), "TableRow"))
                        {
                            block.Rows.Add(Cells(row, fields, dataRow));
                        }
                    }
                }
                else
                {
                    continue;
                }
                blocks.Add(block);
            }
            return blocks;
        }

        private XElement LoadDefinition()
        {
            Stream stream = _ResourceAssembly == null ? null : _ResourceAssembly.GetManifestResourceStream(_ReportEmbeddedResource);
            if (stream == null)
            {
                throw new InvalidOperationException("The report definition '" + _ReportEmbeddedResource + "' is not embedded.");
            }
            using (stream)
            {
                return XDocument.Load(stream).Root;
            }
        }

        private DataTable FindTable(string dataSetName)
        {
            foreach (ReportDataSource source in DataSources)
            {
                if (source.Name == dataSetName)
                {
                    // The real class also accepts other data source values, such as any
                    // IEnumerable; this stub casts the value to DataTable, so a value of any other
                    // type throws InvalidCastException.
                    return (DataTable)source.Value;
                }
            }
            throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + dataSetName + "'.");
        }

        private static string[] Cells(XElement tableRow, Dictionary<string, string> fields, DataRow dataRow)
        {
            return Children(Child(tableRow, "TableCells"), "TableCell")
                .Select(cell => Evaluate(Text(Child(Child(Child(cell, "ReportItems"), "Textbox"), "Value")), fields, dataRow))
                .ToArray();
        }

        /// <summary>
        /// "=Fields!Name.Value" gives the bound column of that field; any other value is shown as
        /// written.
        /// </summary>
        private static string Evaluate(string value, Dictionary<string, string> fields, DataRow dataRow)
        {
            Match match = Regex.Match(value, @"^=Fields!(\w+)\.Value$");
            // Only a bare "=Fields!Name.Value" is evaluated, and only inside table detail rows.
            // Any other expression, and a field expression in a standalone text box or a header
            // row, comes out as its literal text, whereas the real class evaluates every
            // expression.
            if (!match.Success || dataRow == null)
            {
                return value;
            }
            return Convert.ToString(dataRow[fields[match.Groups[1].Value]], CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The number of an RDL size such as "4.5cm"; only the proportions between columns count.
        /// </summary>
        private static float ParseSize(string size)
        {
            return float.Parse(Regex.Match(size, @"[0-9.]+").Value, CultureInfo.InvariantCulture);
        }

        private static XElement Child(XElement parent, string name)
        {
            return parent == null ? null : parent.Elements().FirstOrDefault(e => e.Name.LocalName == name);
        }

        private static IEnumerable<XElement> Children(XElement parent, string name)
        {
            return parent == null ? Enumerable.Empty<XElement>() : parent.Elements().Where(e => e.Name.LocalName == name);
        }

        private static string Text(XElement element)
        {
            return element == null ? string.Empty : element.Value;
        }

        private class ReportBlock
        {
            public float[] Widths;
            public List<string[]> Rows = new List<string[]>();
            public int HeaderRows;
        }
    }
}
