using System.Drawing;
using System.Windows.Forms;
using RENSALIN.ESupport.Diagnose.Logic.Communication.v3;

namespace RENSALIN.ESupport.Diagnose.Forms
{
    // Placeholder to be completed (issue 5).
    class PanelPdfRapport1 : UserControl
    {
        public TextBox TextBoxAccuNummer1 = new TextBox();
        public void LoadData(v3Controller controller, bool bRefresh) { }
        public static Bitmap GetScreenshot(v3Controller controller, string sAccuNummer) { return new Bitmap(10, 10); }
    }

    class PanelPdfRapport2 : UserControl
    {
        public TextBox TextBoxOpmerkingen = new TextBox();
        public void LoadData(v3Controller controller, bool bRefresh, bool bAccuOnly, string sOpmerkingen) { }
        public static Bitmap GetScreenshot(v3Controller controller, string sOpmerkingen) { return new Bitmap(10, 10); }
        public static Bitmap GetScreenshotAccuData(v3Controller controller) { return new Bitmap(10, 10); }
    }
}
