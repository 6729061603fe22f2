/*
 * Builds PDF reports with iTextSharp from bitmaps of report panels, and reverses the z-order of
 * WinForms controls throughout a control tree. Each report creates its file, replacing any
 * existing one, adds the panel screenshots as images, sets the title, author and creator, and
 * closes the document before the file stream.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RENSALIN.ESupport.Diagnose.Forms;
using RENSALIN.ESupport.Diagnose.Logic.Communication.v3;
using System.Drawing.Imaging;
using System.IO;
using iTextSharp.text.pdf;
using iTextSharp.text;
using Rectangle = iTextSharp.text.Rectangle;

namespace RENSALIN.ESupport.Diagnose.Logic
{
    public static class Reporting
    {
        #region Functions
		#region Internal

        /// <summary>
        /// Makes a two-page A4 report: page one shows the PanelPdfRapport1 screenshot with the
        /// battery number, and page two shows the PanelPdfRapport2 screenshot with the remark. The
        /// margins are 20 left, 0 right, 20 top and 20 bottom.
        /// </summary>
        internal static void PrintReport(string filename, v3Controller controller,string sAccuNummer, string sOpmerking)
        {
            Rectangle _PDFRectangle = new Rectangle(PageSize.A4);
            _PDFRectangle.BackgroundColor = new BaseColor(Color.White);
            
            FileStream _FileStream = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None);
            Document _Document = new Document(_PDFRectangle, 20, 0, 20, 20);
            PdfWriter.GetInstance(_Document, _FileStream);
            
            _Document.Open();
            _Document.Add(GetImage(PanelPdfRapport1.GetScreenshot(controller, sAccuNummer)));
            _Document.NewPage();
            _Document.Add(GetImage(PanelPdfRapport2.GetScreenshot(controller, sOpmerking)));
            _Document.AddTitle("E-Support Diagnose - Bericht");
            _Document.AddAuthor("E-Support Diagnose");
            _Document.AddCreator("E-Support Diagnose");
            // Closing the document writes the end of the PDF into the stream, so it has to come
            // before the stream is closed.
            _Document.Close();
            _FileStream.Close();
        }

        /// <summary>
        /// Makes a one-page report holding only the battery data screenshot.
        /// </summary>
        internal static void PrintAccuReport(string filename, v3Controller controller)
        {
            Rectangle _PDFRectangle = new Rectangle(PageSize.A4);
            _PDFRectangle.BackgroundColor = new BaseColor(Color.White);

            FileStream _FileStream = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None);
            Document _Document = new Document(_PDFRectangle, 20, 0, 20, 20);
            PdfWriter.GetInstance(_Document, _FileStream);
            
            _Document.Open();
            _Document.Add(GetImage(PanelPdfRapport2.GetScreenshotAccuData(controller)));
            _Document.AddTitle("E-Support Diagnose - Akku Bericht");
            _Document.AddAuthor("E-Support Diagnose");
            _Document.AddCreator("E-Support Diagnose");
            _Document.Close();
            _FileStream.Close();
        }

        /// <summary>
        /// The PDF library takes the image as encoded bytes.
        /// </summary>
        private static iTextSharp.text.Image GetImage(Bitmap bitmap)
        {
            // The bitmap is encoded as BMP into memory, and ToArray returns all the written bytes
            // whatever the stream position.
            MemoryStream _Stream = new MemoryStream();
            bitmap.Save(_Stream, ImageFormat.Bmp);
            return iTextSharp.text.Image.GetInstance(_Stream.ToArray());
        }
		#endregion
		#region Public

        /// <summary>
        /// Swaps the undocked controls of a collection pairwise from the outside in, then recurses
        /// into every child. Docked controls are left out because their layout follows child order.
        /// Undocked controls at indices 1, 2 and 4 give one swap, of 1 and 4, while 2 stays put.
        /// Read-only collections are not reordered but are still descended into.
        /// </summary>
        public static void InvertZOrderOfControls(Control.ControlCollection ControlList)
        {
            if (ControlList.Count == 0)
                return;

            if (!ControlList.IsReadOnly)
            {
                SortedList<int, Control> NonDockedControlsList = new SortedList<int, Control>();
                foreach (Control ctrl in ControlList)
                {
                    if (ctrl.Dock == DockStyle.None)
                        NonDockedControlsList.Add(ControlList.GetChildIndex(ctrl), ctrl);
                }

                for (int i = 0; i < NonDockedControlsList.Count/2; i++)
                {
                    Control ctrlFirst = NonDockedControlsList.Values[i];
                    Control ctrlLast = NonDockedControlsList.Values[NonDockedControlsList.Count - 1 - i];
                    // The indices are read again on each pass because SetChildIndex shifts the
                    // controls in between; moving the first control to the last index and then the
                    // last control to the first index swaps just those two.
                    int iFirstZOrder = ControlList.GetChildIndex(ctrlFirst);
                    int iLastZOrder = ControlList.GetChildIndex(ctrlLast);

                    ControlList.SetChildIndex(ctrlFirst, iLastZOrder);
                    ControlList.SetChildIndex(ctrlLast, iFirstZOrder);
                }
            }
            foreach (var item in ControlList)
            {
                Control itemControl = (Control)item;
                // An exception from a child's subtree is swallowed, and the remaining children are
                // still processed.
                try
                {
                    InvertZOrderOfControls(itemControl.Controls);
                }
                catch { }
            }
        }

		#endregion
        #endregion
    }
}
