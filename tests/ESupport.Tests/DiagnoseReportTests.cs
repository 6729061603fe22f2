/*
 * Builds a v3Controller whose recipe and battery data are set directly, with no port. It then
 * checks the report panel's two pages, the two-page PDF from Reporting.PrintReport and the
 * one-page battery report. Bitmaps are compared by their encoded bytes, which shows whether an
 * input changes what is drawn.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using RENSALIN.ESupport.Diagnose.Forms;
using RENSALIN.ESupport.Diagnose.Logic;
using RENSALIN.ESupport.Diagnose.Logic.Communication.v3;
using RENSALIN.ESupport.Diagnose.Logic.Data.v3;
using Xunit;

namespace ESupport.Tests
{
    // The report from a controller whose recipe and battery data are already read (no bike).
    public class DiagnoseReportTests
    {
        static v3Controller LoadedController()
        {
            v3Controller controller = new v3Controller();
            v3Recipe recipe = new v3Recipe();
            recipe.BikeFramenumber.OriginalValue = "UT3-0815";
            // The report's distance box is expected to show 2024, the last of these four values.
            recipe.DrivenDistance.OriginalValue = new long[] { 1210, 614, 200, 2024 };
            v3BatteryData accu = new v3BatteryData();
            // 0x0E and 0xC4 give 0x0EC4 = 3780, expected on page two as 3780 mV.
            accu.CellVoltage1.FullResponse = new List<int> { 0, 99, 'C', 'V', 0x0E, 0xC4, 'm', 'V' };
            accu.BatteryStatusRegister.FullResponse = new List<int> { 0, 83, 'B', 'S', 0x00, 0xC0 };
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            // The filled objects replace the controller's private fields, so the report reads them
            // as if a bike had sent them.
            typeof(v3Controller).GetField("_Recipe", flags).SetValue(controller, recipe);
            typeof(v3Controller).GetField("_BatteryData", flags).SetValue(controller, accu);
            return controller;
        }

        /// <summary>
        /// Searches all nested controls and takes the first match; no match throws.
        /// </summary>
        static string Text(Control page, string name) { return page.Controls.Find(name, true)[0].Text; }

        [Fact]
        public void DiagnoseShowsBothPagesFilledFromTheController()
        {
            PanelRapport rapport = new PanelRapport();
            rapport.LoadData(LoadedController());
            Assert.Equal("UT3-0815", Text(rapport.rapport1, "TextBoxFrameNummer"));
            Assert.Equal("2024", Text(rapport.rapport1, "TextBoxAfgelegdeAfstand"));
            Assert.Equal("3780 mV", Text(rapport.rapport2, "TextBoxCellSpanning1"));
            Control flags = rapport.rapport2.Controls.Find("PanelAccuStatus", true)[0];
            // With status bits set by the 0x00C0 reply, the pictures at index 0 and 6 of the
            // status panel are expected to differ.
            Assert.NotEqual(Pixels((Bitmap)((PictureBox)flags.Controls[0]).Image), Pixels((Bitmap)((PictureBox)flags.Controls[6]).Image));
        }

        [Fact]
        public void PrintReportWritesTwoA4PagesWithTheTypedRemarks()
        {
            v3Controller controller = LoadedController();
            string file = Path.GetTempFileName();
            Reporting.PrintReport(file, controller, "AK-4711", "Kette prüfen");
            Assert.Equal(2, new PdfReader(file).NumberOfPages);

            Bitmap page = PanelPdfRapport2.GetScreenshot(controller, "Kette prüfen");
            // The page bitmap has to fit within 575 by 802.
            Assert.True(page.Width <= 575 && page.Height <= 802);
            // The remarks text must change the rendered page.
            Assert.NotEqual(Pixels(PanelPdfRapport2.GetScreenshot(controller, "")), Pixels(page));
        }

        [Fact]
        public void PrintAccuReportWritesOnePage()
        {
            string file = Path.GetTempFileName();
            Reporting.PrintAccuReport(file, LoadedController());
            Assert.Equal(1, new PdfReader(file).NumberOfPages);
        }

        static byte[] Pixels(Bitmap bitmap)
        {
            // BMP encoding gives a byte array that Assert.Equal can compare.
            MemoryStream stream = new MemoryStream();
            bitmap.Save(stream, ImageFormat.Bmp);
            return stream.ToArray();
        }
    }
}
