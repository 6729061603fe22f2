/*
 * Builds the printable second report page as a fixed-size white control and fills it from one
 * battery data object obtained from a controller. Each static screenshot method creates a fresh
 * instance, creates its handle, loads the data, passes the control to
 * PanelPdfRapport1.MaakScreenshot for the bitmap, and then disposes the instance. LoadData writes
 * each measured value into a read-only text box and maps the learning-mode bit to a fixed German
 * text. It also turns six status registers into rows of check or cross pictures through
 * ZetVlaggen. When the remarks are left out, the remarks panel is hidden and the control height is
 * cut to the top of that panel, so the image ends below the status registers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using RENSALIN.ESupport.Diagnose.Logic.Communication.v3;
using RENSALIN.ESupport.Diagnose.Logic.Data.v3;
using RENSALIN.ESupport.Diagnose.Properties;

namespace RENSALIN.ESupport.Diagnose.Forms
{
    /// <summary>
    /// Second page of the diagnosis report: the battery values, its status registers and the
    /// user's remarks. Like the first page it has a fixed layout that fits an A4 page, with a 30
    /// pixel print header on top.
    /// </summary>
    class PanelPdfRapport2 : UserControl
    {
        #region Controls

        private System.Windows.Forms.Label LabelKop;
        private System.Windows.Forms.Label LabelDatum;
        /// <summary>
        /// A group box only 3 pixels high with no text, placed at y 24 across the full 540 pixel
        /// width, so it draws as a rule under the header line.
        /// </summary>
        private System.Windows.Forms.GroupBox DummyLineKop;
        private System.Windows.Forms.Label LabelTitel;
        private System.Windows.Forms.GroupBox GroupBoxMeetwaarden;
        private System.Windows.Forms.Label LabelResterendeCapaciteit;
        private System.Windows.Forms.TextBox TextBoxResterendeCapaciteit;
        private System.Windows.Forms.Label LabelCellSpanning1;
        private System.Windows.Forms.TextBox TextBoxCellSpanning1;
        private System.Windows.Forms.Label LabelLaadtoestand;
        private System.Windows.Forms.TextBox TextBoxLaadtoestand;
        private System.Windows.Forms.Label LabelCellSpanning2;
        private System.Windows.Forms.TextBox TextBoxCellSpanning2;
        private System.Windows.Forms.Label LabelTotaleCapaciteit;
        private System.Windows.Forms.TextBox TextBoxTotaleCapaciteit;
        private System.Windows.Forms.Label LabelCellSpanning3;
        private System.Windows.Forms.TextBox TextBoxCellSpanning3;
        private System.Windows.Forms.Label LabelOntwerpCapaciteit;
        private System.Windows.Forms.TextBox TextBoxOntwerpCapaciteit;
        private System.Windows.Forms.Label LabelCellSpanning4;
        private System.Windows.Forms.TextBox TextBoxCellSpanning4;
        private System.Windows.Forms.Label LabelGezondheid;
        private System.Windows.Forms.TextBox TextBoxGezondheid;
        private System.Windows.Forms.Label LabelCellSpanning5;
        private System.Windows.Forms.TextBox TextBoxCellSpanning5;
        private System.Windows.Forms.Label LabelCyclusTeller;
        private System.Windows.Forms.TextBox TextBoxCyclusTeller;
        private System.Windows.Forms.Label LabelCellSpanning6;
        private System.Windows.Forms.TextBox TextBoxCellSpanning6;
        private System.Windows.Forms.Label LabelInleerTeller;
        private System.Windows.Forms.TextBox TextBoxInleerTeller;
        private System.Windows.Forms.Label LabelCellSpanning7;
        private System.Windows.Forms.TextBox TextBoxCellSpanning7;
        private System.Windows.Forms.Label LabelOntladenSindsLaatsteLeerCycle;
        private System.Windows.Forms.TextBox TextBoxOntladenSindsLaatsteLeerCycle;
        private System.Windows.Forms.Label LabelCellSpanning8;
        private System.Windows.Forms.TextBox TextBoxCellSpanning8;
        private System.Windows.Forms.Label LabelPackSpanning;
        private System.Windows.Forms.TextBox TextBoxPackSpanning;
        private System.Windows.Forms.Label LabelCellSpanning9;
        private System.Windows.Forms.TextBox TextBoxCellSpanning9;
        private System.Windows.Forms.Label LabelDesignVoltage;
        private System.Windows.Forms.TextBox TextBoxDesignVoltage;
        private System.Windows.Forms.Label LabelCellSpanning10;
        private System.Windows.Forms.TextBox TextBoxCellSpanning10;
        private System.Windows.Forms.Label LabelStroom;
        private System.Windows.Forms.TextBox TextBoxStroom;
        private System.Windows.Forms.Label LabelBijnaLeegSpanning;
        private System.Windows.Forms.TextBox TextBoxBijnaLeegSpanning;
        private System.Windows.Forms.Label LabelInwendigeWeerstand;
        private System.Windows.Forms.TextBox TextBoxInwendigeWeerstand;
        private System.Windows.Forms.Label LabelLeegSpanning;
        private System.Windows.Forms.TextBox TextBoxLeegSpanning;
        private System.Windows.Forms.Label LabelFetTemperatuur;
        private System.Windows.Forms.TextBox TextBoxFetTemperatuur;
        private System.Windows.Forms.Label LabelOntladenUit;
        private System.Windows.Forms.TextBox TextBoxOntladenUit;
        private System.Windows.Forms.Label LabelTemperatuurCellen;
        private System.Windows.Forms.TextBox TextBoxTemperatuurCellen;
        private System.Windows.Forms.Label LabelProductieDatum;
        private System.Windows.Forms.TextBox TextBoxProductieDatum;
        private System.Windows.Forms.Label LabelSerieNummer;
        private System.Windows.Forms.TextBox TextBoxSerieNummer;
        private System.Windows.Forms.Label LabelAccuFirmware;
        private System.Windows.Forms.TextBox TextBoxAccuFirmware;
        private System.Windows.Forms.Label LabelLeerModus;
        private System.Windows.Forms.TextBox TextBoxLeerModus;
        private System.Windows.Forms.GroupBox GroupBoxStatus;
        private System.Windows.Forms.Label LabelSysteemStatus;
        /// <summary>
        /// Each of the six Panel fields below starts empty. ZetVlaggen fills it at run time with
        /// one 16 by 16 picture per register flag, so the designer code gives them only a position
        /// and a 290 by 18 size.
        /// </summary>
        private System.Windows.Forms.Panel PanelSysteemStatus;
        private System.Windows.Forms.Label LabelAccuStatus;
        private System.Windows.Forms.Panel PanelAccuStatus;
        private System.Windows.Forms.Label LabelAccuStatus2;
        private System.Windows.Forms.Panel PanelAccuStatus2;
        private System.Windows.Forms.Label LabelProjectStatus;
        private System.Windows.Forms.Panel PanelProjectStatus;
        private System.Windows.Forms.Label LabelCelBalansStatus;
        private System.Windows.Forms.Panel PanelCelBalansStatus;
        private System.Windows.Forms.Label LabelCelBalansCellen;
        private System.Windows.Forms.Panel PanelCelBalansCellen;
        private System.Windows.Forms.Panel PanelOpmerkingen;
        private System.Windows.Forms.Label LabelOpmerkingen;
        /// <summary>
        /// Public, unlike the other controls, so code outside this class can read or set the
        /// remarks box directly. LoadData overwrites its text on every call.
        /// </summary>
        public System.Windows.Forms.TextBox TextBoxOpmerkingen;

        /// <summary>
        /// Disposed in Dispose only when it is not null. InitializeComponent as shown never assigns
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Controls

        #region Constructor

        public PanelPdfRapport2()
        {
            // Creates and positions every control. LoadData writes to these fields, so it must run
            // after this call.
            InitializeComponent();
        }

        #endregion Constructor

        #region Functions

        /// <summary>
        /// Fills the page from the controller's battery data. bRefresh reads the battery again
        /// instead of using the data the controller holds. bAlleenAccu leaves out the remarks, so
        /// the page ends below the status registers.
        /// </summary>
        public void LoadData(v3Controller controller, bool bRefresh, bool bAlleenAccu, string sOpmerkingen)
        {
            // Every value on the page is read from this one object. A refresh, when requested,
            // happens only here, before any text box is written.
            v3BatteryData accu = controller.GetBatteryData(bRefresh);

            // Stamps the current local date when the page is filled, not when the battery was
            // read. The format gives two-digit day and month separated by dots, followed by the
            // four-digit year.
            LabelDatum.Text = DateTime.Now.ToString("dd.MM.yyyy");

            // ToValueString is applied to every field in the same way. Any unit or empty-value
            // text therefore comes from that method, not from this form.
            TextBoxResterendeCapaciteit.Text = accu.RemainingCapacity.ToValueString();
            TextBoxLaadtoestand.Text = accu.RelativeStateOfCharge.ToValueString();
            TextBoxTotaleCapaciteit.Text = accu.FullChargeCapacity.ToValueString();
            TextBoxOntwerpCapaciteit.Text = accu.DesignCapacity.ToValueString();
            TextBoxGezondheid.Text = accu.StateOfHealth.ToValueString();
            TextBoxCyclusTeller.Text = accu.CyclusCounter.ToValueString();
            TextBoxInleerTeller.Text = accu.LearningSuccessfulCounter.ToValueString();
            TextBoxOntladenSindsLaatsteLeerCycle.Text = accu.DischargeCyclesSinceLastLearningCycle.ToValueString();
            TextBoxPackSpanning.Text = accu.PackSpanning.ToValueString();
            TextBoxDesignVoltage.Text = accu.DesignVoltage.ToValueString();
            TextBoxStroom.Text = accu.Current.ToValueString();
            TextBoxInwendigeWeerstand.Text = accu.InternalResistanceRi.ToValueString();
            TextBoxFetTemperatuur.Text = accu.TemperatureFET.ToValueString();
            TextBoxTemperatuurCellen.Text = accu.TemperatureCells.ToValueString();
            TextBoxSerieNummer.Text = accu.SerialNumberBMZ.ToValueString();

            TextBoxCellSpanning1.Text = accu.CellVoltage1.ToValueString();
            TextBoxCellSpanning2.Text = accu.CellVoltage2.ToValueString();
            TextBoxCellSpanning3.Text = accu.CellVoltage3.ToValueString();
            TextBoxCellSpanning4.Text = accu.CellVoltage4.ToValueString();
            TextBoxCellSpanning5.Text = accu.CellVoltage5.ToValueString();
            TextBoxCellSpanning6.Text = accu.CellVoltage6.ToValueString();
            TextBoxCellSpanning7.Text = accu.CellVoltage7.ToValueString();
            TextBoxCellSpanning8.Text = accu.CellVoltage8.ToValueString();
            TextBoxCellSpanning9.Text = accu.CellVoltage9.ToValueString();
            TextBoxCellSpanning10.Text = accu.CellVoltage10.ToValueString();
            TextBoxBijnaLeegSpanning.Text = accu.AlmostEmptyLimitVoltage.ToValueString();
            TextBoxLeegSpanning.Text = accu.EmptyLimitVoltage.ToValueString();
            TextBoxOntladenUit.Text = accu.DischargeOff.ToValueString();
            TextBoxProductieDatum.Text = accu.ManufactureDate.ToValueString();
            TextBoxAccuFirmware.Text = accu.FirmwareVersion.ToValueString();

            // Only the four listed learning states get their own text. Any other value returned by
            // the bit reader shows "Unbekannt", so a new state added to the enum appears as
            // unknown until a case is added here.
            switch (accu.GetQueryLearningModeBit())
            {
                case QueryLearningModeBits.LernenRuhen: TextBoxLeerModus.Text = "Lernen ruht"; break;
                case QueryLearningModeBits.LernenInit: TextBoxLeerModus.Text = "Initialisierung"; break;
                case QueryLearningModeBits.LernenLauft: TextBoxLeerModus.Text = "Kapazitätslernzyklus läuft"; break;
                case QueryLearningModeBits.LernenBeenden: TextBoxLeerModus.Text = "Kapazitätslernzyklus erfolgreich beendet"; break;
                default: TextBoxLeerModus.Text = "Unbekannt"; break;
            }

            // Each register is read inside a delegate rather than before the call. Its decoding
            // then runs inside ZetVlaggen's try, and a failure blanks only that register's row
            // while the other rows are still drawn.
            ZetVlaggen(PanelSysteemStatus, delegate {
                SystemStatusRegister r = accu.GetSystemStatusRegister();
                return new bool[] { r.Value1, r.Value2, r.Value3, r.Value4, r.Value5, r.Value6, r.Value7, r.Value8 }; });
            ZetVlaggen(PanelAccuStatus, delegate {
                BatteryStatusRegister r = accu.GetBatteryStatusRegister();
                // This is the widest row, with fifteen flags. The last picture starts at 14 × 19 =
                // 266 and ends at 282, which fits in the 290 pixel panel. A register with more
                // than fifteen flags would run past the panel's right edge.
                return new bool[] { r.Value1, r.Value2, r.Value3, r.Value4, r.Value5, r.Value6, r.Value7, r.Value8, r.Value9, r.Value10, r.Value11, r.Value12, r.Value13, r.Value14, r.Value15 }; });
            ZetVlaggen(PanelAccuStatus2, delegate {
                BatteryStatusRegister2 r = accu.GetBatteryStatusRegister2();
                return new bool[] { r.Value1, r.Value2 }; });
            ZetVlaggen(PanelProjectStatus, delegate {
                // This register contributes a single flag, so its row shows one picture at x 0.
                return new bool[] { accu.GetProjectStatusRegister().Value1 }; });
            ZetVlaggen(PanelCelBalansStatus, delegate {
                CellBalanceStatusRegister r = accu.GetCellBalanceStatusRegister();
                return new bool[] { r.Value1, r.Value2, r.Value3, r.Value4 }; });
            ZetVlaggen(PanelCelBalansCellen, delegate {
                CellBalanceFetOutputSelectRegister r = accu.GetCellBalanceFetOutputSelectRegister();
                // The ten flags follow cell order, so the picture at position i stands for cell i
                // + 1.
                return new bool[] { r.Cell1, r.Cell2, r.Cell3, r.Cell4, r.Cell5, r.Cell6, r.Cell7, r.Cell8, r.Cell9, r.Cell10 }; });

            // The remarks text is set even when bAlleenAccu hides the panel. The caller's text
            // stays readable through the public text box either way.
            TextBoxOpmerkingen.Text = sOpmerkingen;
            if (bAlleenAccu)
            {
                PanelOpmerkingen.Visible = false;
                // The panel's Top is 698, and the status group ends at 518 + 170 = 688. The
                // control therefore shrinks from 800 to 698 pixels, leaving 10 pixels of white
                // below the registers. Moving or resizing either group box changes this cut.
                this.Height = PanelOpmerkingen.Top;
            }
        }

        /// <summary>
        /// The page as printed, with the remarks the user typed.
        /// </summary>
        public static Bitmap GetScreenshot(v3Controller controller, string sOpmerkingen)
        {
            using (PanelPdfRapport2 rapport = new PanelPdfRapport2())
            {
                // CreateControl creates the window handle without showing the control, because the
                // control is never placed on a form. This happens before LoadData so that the
                // child controls exist when they are filled and captured.
                rapport.CreateControl();
                // Passes false for bRefresh, so the screenshot uses the data the controller
                // already holds and does not trigger a new battery read.
                rapport.LoadData(controller, false, false, sOpmerkingen);
                // The bitmap is produced inside the using block, before the control and its
                // children are disposed. MaakScreenshot must therefore finish drawing before it
                // returns.
                return PanelPdfRapport1.MaakScreenshot(rapport);
            }
        }

        /// <summary>
        /// The page without the remarks: the battery data on its own.
        /// </summary>
        public static Bitmap GetScreenshotAccuData(v3Controller controller)
        {
            using (PanelPdfRapport2 rapport = new PanelPdfRapport2())
            {
                rapport.CreateControl();
                // An empty remarks string is passed because bAlleenAccu is true, which hides the
                // remarks panel in any case.
                rapport.LoadData(controller, false, true, string.Empty);
                return PanelPdfRapport1.MaakScreenshot(rapport);
            }
        }

        /// <summary>
        /// Shows each flag of a register as a check (set) or a cross (not set), from left to
        /// right. A register that was not read has no bit string to decode and shows no flags.
        /// </summary>
        private static void ZetVlaggen(Panel panel, Func<bool[]> vlaggen)
        {
            // Clearing first lets LoadData run more than once on the same instance without
            // stacking a second row of pictures. The removed PictureBoxes are not disposed here.
            panel.Controls.Clear();
            bool[] bWaarden;
            try
            {
                // Only IndexOutOfRangeException is caught. Any other exception from the register
                // reader propagates out of LoadData, and the rows after this one are left
                // unfilled.
                bWaarden = vlaggen();
            }
            catch (IndexOutOfRangeException)
            {
                // Returning here leaves the panel empty, because it was already cleared. An unread
                // register therefore shows no pictures at all rather than a row of crosses.
                return;
            }
            for (int i = 0; i < bWaarden.Length; i++)
            {
                PictureBox pb = new PictureBox();
                // The pictures are spaced 19 pixels apart with 3 pixels between them, so flag i
                // starts at x = i × 19. For example, the eighth flag (i = 7) starts at 133. The y
                // offset of 1 centres the 16 pixel image in the 18 pixel panel.
                pb.Location = new Point(i * 19, 1);
                pb.Size = new Size(16, 16);
                // A true flag shows the green check and a false flag shows the red cross. Each
                // PictureBox receives the image straight from Resources.
                pb.Image = bWaarden[i] ? Resources.GreenCheckSmall : Resources.RedCrossSmall;
                panel.Controls.Add(pb);
            }
        }

        #endregion Functions

        protected override void Dispose(bool disposing)
        {
            // Disposing the components container happens only on an explicit Dispose call, not
            // when called from a finalizer. base.Dispose then disposes the child controls,
            // including the pictures ZetVlaggen added.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// 
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// 
        private void InitializeComponent()
        {
            this.LabelKop = new System.Windows.Forms.Label();
            this.LabelDatum = new System.Windows.Forms.Label();
            this.DummyLineKop = new System.Windows.Forms.GroupBox();
            this.LabelTitel = new System.Windows.Forms.Label();
            this.GroupBoxMeetwaarden = new System.Windows.Forms.GroupBox();
            this.LabelResterendeCapaciteit = new System.Windows.Forms.Label();
            this.TextBoxResterendeCapaciteit = new System.Windows.Forms.TextBox();
            this.LabelCellSpanning1 = new System.Windows.Forms.Label();
            this.TextBoxCellSpanning1 = new System.Windows.Forms.TextBox();
            this.LabelLaadtoestand = new System.Windows.Forms.Label();
            this.TextBoxLaadtoestand = new System.Windows.Forms.TextBox();
            this.LabelCellSpanning2 = new System.Windows.Forms.Label();
            this.TextBoxCellSpanning2 = new System.Windows.Forms.TextBox();
            this.LabelTotaleCapaciteit = new System.Windows.Forms.Label();
            this.TextBoxTotaleCapaciteit = new System.Windows.Forms.TextBox();
            this.LabelCellSpanning3 = new System.Windows.Forms.Label();
            this.TextBoxCellSpanning3 = new System.Windows.Forms.TextBox();
            this.LabelOntwerpCapaciteit = new System.Windows.Forms.Label();
            this.TextBoxOntwerpCapaciteit = new System.Windows.Forms.TextBox();
            this.LabelCellSpanning4 = new System.Windows.Forms.Label();
            this.TextBoxCellSpanning4 = new System.Windows.Forms.TextBox();
            this.LabelGezondheid = new System.Windows.Forms.Label();
            this.TextBoxGezondheid = new System.Windows.Forms.TextBox();
            this.LabelCellSpanning5 = new System.Windows.Forms.Label();
            this.TextBoxCellSpanning5 = new System.Windows.Forms.TextBox();
            this.LabelCyclusTeller = new System.Windows.Forms.Label();
            this.TextBoxCyclusTeller = new System.Windows.Forms.TextBox();
            this.LabelCellSpanning6 = new System.Windows.Forms.Label();
            this.TextBoxCellSpanning6 = new System.Windows.Forms.TextBox();
            this.LabelInleerTeller = new System.Windows.Forms.Label();
            this.TextBoxInleerTeller = new System.Windows.Forms.TextBox();
            this.LabelCellSpanning7 = new System.Windows.Forms.Label();
            this.TextBoxCellSpanning7 = new System.Windows.Forms.TextBox();
            this.LabelOntladenSindsLaatsteLeerCycle = new System.Windows.Forms.Label();
            this.TextBoxOntladenSindsLaatsteLeerCycle = new System.Windows.Forms.TextBox();
            this.LabelCellSpanning8 = new System.Windows.Forms.Label();
            this.TextBoxCellSpanning8 = new System.Windows.Forms.TextBox();
            this.LabelPackSpanning = new System.Windows.Forms.Label();
            this.TextBoxPackSpanning = new System.Windows.Forms.TextBox();
            this.LabelCellSpanning9 = new System.Windows.Forms.Label();
            this.TextBoxCellSpanning9 = new System.Windows.Forms.TextBox();
            this.LabelDesignVoltage = new System.Windows.Forms.Label();
            this.TextBoxDesignVoltage = new System.Windows.Forms.TextBox();
            this.LabelCellSpanning10 = new System.Windows.Forms.Label();
            this.TextBoxCellSpanning10 = new System.Windows.Forms.TextBox();
            this.LabelStroom = new System.Windows.Forms.Label();
            this.TextBoxStroom = new System.Windows.Forms.TextBox();
            this.LabelBijnaLeegSpanning = new System.Windows.Forms.Label();
            this.TextBoxBijnaLeegSpanning = new System.Windows.Forms.TextBox();
            this.LabelInwendigeWeerstand = new System.Windows.Forms.Label();
            this.TextBoxInwendigeWeerstand = new System.Windows.Forms.TextBox();
            this.LabelLeegSpanning = new System.Windows.Forms.Label();
            this.TextBoxLeegSpanning = new System.Windows.Forms.TextBox();
            this.LabelFetTemperatuur = new System.Windows.Forms.Label();
            this.TextBoxFetTemperatuur = new System.Windows.Forms.TextBox();
            this.LabelOntladenUit = new System.Windows.Forms.Label();
            this.TextBoxOntladenUit = new System.Windows.Forms.TextBox();
            this.LabelTemperatuurCellen = new System.Windows.Forms.Label();
            this.TextBoxTemperatuurCellen = new System.Windows.Forms.TextBox();
            this.LabelProductieDatum = new System.Windows.Forms.Label();
            this.TextBoxProductieDatum = new System.Windows.Forms.TextBox();
            this.LabelSerieNummer = new System.Windows.Forms.Label();
            this.TextBoxSerieNummer = new System.Windows.Forms.TextBox();
            this.LabelAccuFirmware = new System.Windows.Forms.Label();
            this.TextBoxAccuFirmware = new System.Windows.Forms.TextBox();
            this.LabelLeerModus = new System.Windows.Forms.Label();
            this.TextBoxLeerModus = new System.Windows.Forms.TextBox();
            this.GroupBoxStatus = new System.Windows.Forms.GroupBox();
            this.LabelSysteemStatus = new System.Windows.Forms.Label();
            this.PanelSysteemStatus = new System.Windows.Forms.Panel();
            this.LabelAccuStatus = new System.Windows.Forms.Label();
            this.PanelAccuStatus = new System.Windows.Forms.Panel();
            this.LabelAccuStatus2 = new System.Windows.Forms.Label();
            this.PanelAccuStatus2 = new System.Windows.Forms.Panel();
            this.LabelProjectStatus = new System.Windows.Forms.Label();
            this.PanelProjectStatus = new System.Windows.Forms.Panel();
            this.LabelCelBalansStatus = new System.Windows.Forms.Label();
            this.PanelCelBalansStatus = new System.Windows.Forms.Panel();
            this.LabelCelBalansCellen = new System.Windows.Forms.Label();
            this.PanelCelBalansCellen = new System.Windows.Forms.Panel();
            this.PanelOpmerkingen = new System.Windows.Forms.Panel();
            this.LabelOpmerkingen = new System.Windows.Forms.Label();
            this.TextBoxOpmerkingen = new System.Windows.Forms.TextBox();
            this.GroupBoxMeetwaarden.SuspendLayout();
            this.GroupBoxStatus.SuspendLayout();
            this.PanelOpmerkingen.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelKop
            // 
            this.LabelKop.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKop.Location = new System.Drawing.Point(0, 5);
            this.LabelKop.Name = "LabelKop";
            this.LabelKop.Size = new System.Drawing.Size(340, 16);
            this.LabelKop.TabIndex = 0;
            this.LabelKop.Text = "E-Support Diagnose - Akku Bericht";
            this.LabelKop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelDatum
            // 
            this.LabelDatum.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDatum.Location = new System.Drawing.Point(340, 5);
            this.LabelDatum.Name = "LabelDatum";
            this.LabelDatum.Size = new System.Drawing.Size(200, 16);
            this.LabelDatum.TabIndex = 1;
            this.LabelDatum.Text = "";
            this.LabelDatum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DummyLineKop
            // 
            this.DummyLineKop.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DummyLineKop.Location = new System.Drawing.Point(0, 24);
            this.DummyLineKop.Name = "DummyLineKop";
            this.DummyLineKop.Size = new System.Drawing.Size(540, 3);
            this.DummyLineKop.TabIndex = 2;
            this.DummyLineKop.TabStop = false;
            // 
            // LabelTitel
            // 
            this.LabelTitel.AutoSize = true;
            this.LabelTitel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitel.Location = new System.Drawing.Point(0, 38);
            this.LabelTitel.Name = "LabelTitel";
            this.LabelTitel.Size = new System.Drawing.Size(95, 16);
            this.LabelTitel.TabIndex = 3;
            this.LabelTitel.Text = "Akku Daten";
            // 
            // GroupBoxMeetwaarden
            // 
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelResterendeCapaciteit);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxResterendeCapaciteit);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelCellSpanning1);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxCellSpanning1);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelLaadtoestand);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxLaadtoestand);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelCellSpanning2);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxCellSpanning2);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelTotaleCapaciteit);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxTotaleCapaciteit);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelCellSpanning3);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxCellSpanning3);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelOntwerpCapaciteit);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxOntwerpCapaciteit);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelCellSpanning4);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxCellSpanning4);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelGezondheid);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxGezondheid);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelCellSpanning5);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxCellSpanning5);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelCyclusTeller);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxCyclusTeller);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelCellSpanning6);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxCellSpanning6);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelInleerTeller);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxInleerTeller);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelCellSpanning7);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxCellSpanning7);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelOntladenSindsLaatsteLeerCycle);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxOntladenSindsLaatsteLeerCycle);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelCellSpanning8);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxCellSpanning8);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelPackSpanning);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxPackSpanning);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelCellSpanning9);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxCellSpanning9);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelDesignVoltage);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxDesignVoltage);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelCellSpanning10);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxCellSpanning10);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelStroom);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxStroom);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelBijnaLeegSpanning);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxBijnaLeegSpanning);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelInwendigeWeerstand);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxInwendigeWeerstand);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelLeegSpanning);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxLeegSpanning);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelFetTemperatuur);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxFetTemperatuur);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelOntladenUit);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxOntladenUit);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelTemperatuurCellen);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxTemperatuurCellen);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelProductieDatum);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxProductieDatum);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelSerieNummer);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxSerieNummer);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelAccuFirmware);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxAccuFirmware);
            this.GroupBoxMeetwaarden.Controls.Add(this.LabelLeerModus);
            this.GroupBoxMeetwaarden.Controls.Add(this.TextBoxLeerModus);
            this.GroupBoxMeetwaarden.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBoxMeetwaarden.Location = new System.Drawing.Point(0, 65);
            this.GroupBoxMeetwaarden.Name = "GroupBoxMeetwaarden";
            this.GroupBoxMeetwaarden.Size = new System.Drawing.Size(540, 443);
            this.GroupBoxMeetwaarden.TabIndex = 4;
            this.GroupBoxMeetwaarden.TabStop = false;
            this.GroupBoxMeetwaarden.Text = "Messwerte";
            // 
            // LabelResterendeCapaciteit
            // 
            this.LabelResterendeCapaciteit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelResterendeCapaciteit.Location = new System.Drawing.Point(6, 20);
            this.LabelResterendeCapaciteit.Name = "LabelResterendeCapaciteit";
            this.LabelResterendeCapaciteit.Size = new System.Drawing.Size(226, 21);
            this.LabelResterendeCapaciteit.TabIndex = 5;
            this.LabelResterendeCapaciteit.Text = "Verfügbare Kapazität";
            this.LabelResterendeCapaciteit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxResterendeCapaciteit
            // 
            this.TextBoxResterendeCapaciteit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxResterendeCapaciteit.Location = new System.Drawing.Point(238, 20);
            this.TextBoxResterendeCapaciteit.Name = "TextBoxResterendeCapaciteit";
            this.TextBoxResterendeCapaciteit.ReadOnly = true;
            this.TextBoxResterendeCapaciteit.Size = new System.Drawing.Size(80, 21);
            this.TextBoxResterendeCapaciteit.TabIndex = 6;
            this.TextBoxResterendeCapaciteit.TabStop = false;
            this.TextBoxResterendeCapaciteit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelCellSpanning1
            // 
            this.LabelCellSpanning1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCellSpanning1.Location = new System.Drawing.Point(326, 20);
            this.LabelCellSpanning1.Name = "LabelCellSpanning1";
            this.LabelCellSpanning1.Size = new System.Drawing.Size(118, 21);
            this.LabelCellSpanning1.TabIndex = 7;
            this.LabelCellSpanning1.Text = "Zellenspannung 1";
            this.LabelCellSpanning1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxCellSpanning1
            // 
            this.TextBoxCellSpanning1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxCellSpanning1.Location = new System.Drawing.Point(450, 20);
            this.TextBoxCellSpanning1.Name = "TextBoxCellSpanning1";
            this.TextBoxCellSpanning1.ReadOnly = true;
            this.TextBoxCellSpanning1.Size = new System.Drawing.Size(78, 21);
            this.TextBoxCellSpanning1.TabIndex = 8;
            this.TextBoxCellSpanning1.TabStop = false;
            this.TextBoxCellSpanning1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelLaadtoestand
            // 
            this.LabelLaadtoestand.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelLaadtoestand.Location = new System.Drawing.Point(6, 46);
            this.LabelLaadtoestand.Name = "LabelLaadtoestand";
            this.LabelLaadtoestand.Size = new System.Drawing.Size(226, 21);
            this.LabelLaadtoestand.TabIndex = 9;
            this.LabelLaadtoestand.Text = "Ladezustand";
            this.LabelLaadtoestand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxLaadtoestand
            // 
            this.TextBoxLaadtoestand.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxLaadtoestand.Location = new System.Drawing.Point(238, 46);
            this.TextBoxLaadtoestand.Name = "TextBoxLaadtoestand";
            this.TextBoxLaadtoestand.ReadOnly = true;
            this.TextBoxLaadtoestand.Size = new System.Drawing.Size(80, 21);
            this.TextBoxLaadtoestand.TabIndex = 10;
            this.TextBoxLaadtoestand.TabStop = false;
            this.TextBoxLaadtoestand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelCellSpanning2
            // 
            this.LabelCellSpanning2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCellSpanning2.Location = new System.Drawing.Point(326, 46);
            this.LabelCellSpanning2.Name = "LabelCellSpanning2";
            this.LabelCellSpanning2.Size = new System.Drawing.Size(118, 21);
            this.LabelCellSpanning2.TabIndex = 11;
            this.LabelCellSpanning2.Text = "Zellenspannung 2";
            this.LabelCellSpanning2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxCellSpanning2
            // 
            this.TextBoxCellSpanning2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxCellSpanning2.Location = new System.Drawing.Point(450, 46);
            this.TextBoxCellSpanning2.Name = "TextBoxCellSpanning2";
            this.TextBoxCellSpanning2.ReadOnly = true;
            this.TextBoxCellSpanning2.Size = new System.Drawing.Size(78, 21);
            this.TextBoxCellSpanning2.TabIndex = 12;
            this.TextBoxCellSpanning2.TabStop = false;
            this.TextBoxCellSpanning2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelTotaleCapaciteit
            // 
            this.LabelTotaleCapaciteit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTotaleCapaciteit.Location = new System.Drawing.Point(6, 72);
            this.LabelTotaleCapaciteit.Name = "LabelTotaleCapaciteit";
            this.LabelTotaleCapaciteit.Size = new System.Drawing.Size(226, 21);
            this.LabelTotaleCapaciteit.TabIndex = 13;
            this.LabelTotaleCapaciteit.Text = "Momentane max. Kapazität";
            this.LabelTotaleCapaciteit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxTotaleCapaciteit
            // 
            this.TextBoxTotaleCapaciteit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxTotaleCapaciteit.Location = new System.Drawing.Point(238, 72);
            this.TextBoxTotaleCapaciteit.Name = "TextBoxTotaleCapaciteit";
            this.TextBoxTotaleCapaciteit.ReadOnly = true;
            this.TextBoxTotaleCapaciteit.Size = new System.Drawing.Size(80, 21);
            this.TextBoxTotaleCapaciteit.TabIndex = 14;
            this.TextBoxTotaleCapaciteit.TabStop = false;
            this.TextBoxTotaleCapaciteit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelCellSpanning3
            // 
            this.LabelCellSpanning3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCellSpanning3.Location = new System.Drawing.Point(326, 72);
            this.LabelCellSpanning3.Name = "LabelCellSpanning3";
            this.LabelCellSpanning3.Size = new System.Drawing.Size(118, 21);
            this.LabelCellSpanning3.TabIndex = 15;
            this.LabelCellSpanning3.Text = "Zellenspannung 3";
            this.LabelCellSpanning3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxCellSpanning3
            // 
            this.TextBoxCellSpanning3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxCellSpanning3.Location = new System.Drawing.Point(450, 72);
            this.TextBoxCellSpanning3.Name = "TextBoxCellSpanning3";
            this.TextBoxCellSpanning3.ReadOnly = true;
            this.TextBoxCellSpanning3.Size = new System.Drawing.Size(78, 21);
            this.TextBoxCellSpanning3.TabIndex = 16;
            this.TextBoxCellSpanning3.TabStop = false;
            this.TextBoxCellSpanning3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelOntwerpCapaciteit
            // 
            this.LabelOntwerpCapaciteit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOntwerpCapaciteit.Location = new System.Drawing.Point(6, 98);
            this.LabelOntwerpCapaciteit.Name = "LabelOntwerpCapaciteit";
            this.LabelOntwerpCapaciteit.Size = new System.Drawing.Size(226, 21);
            this.LabelOntwerpCapaciteit.TabIndex = 17;
            this.LabelOntwerpCapaciteit.Text = "Nennkapazität";
            this.LabelOntwerpCapaciteit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxOntwerpCapaciteit
            // 
            this.TextBoxOntwerpCapaciteit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxOntwerpCapaciteit.Location = new System.Drawing.Point(238, 98);
            this.TextBoxOntwerpCapaciteit.Name = "TextBoxOntwerpCapaciteit";
            this.TextBoxOntwerpCapaciteit.ReadOnly = true;
            this.TextBoxOntwerpCapaciteit.Size = new System.Drawing.Size(80, 21);
            this.TextBoxOntwerpCapaciteit.TabIndex = 18;
            this.TextBoxOntwerpCapaciteit.TabStop = false;
            this.TextBoxOntwerpCapaciteit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelCellSpanning4
            // 
            this.LabelCellSpanning4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCellSpanning4.Location = new System.Drawing.Point(326, 98);
            this.LabelCellSpanning4.Name = "LabelCellSpanning4";
            this.LabelCellSpanning4.Size = new System.Drawing.Size(118, 21);
            this.LabelCellSpanning4.TabIndex = 19;
            this.LabelCellSpanning4.Text = "Zellenspannung 4";
            this.LabelCellSpanning4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxCellSpanning4
            // 
            this.TextBoxCellSpanning4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxCellSpanning4.Location = new System.Drawing.Point(450, 98);
            this.TextBoxCellSpanning4.Name = "TextBoxCellSpanning4";
            this.TextBoxCellSpanning4.ReadOnly = true;
            this.TextBoxCellSpanning4.Size = new System.Drawing.Size(78, 21);
            this.TextBoxCellSpanning4.TabIndex = 20;
            this.TextBoxCellSpanning4.TabStop = false;
            this.TextBoxCellSpanning4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelGezondheid
            // 
            this.LabelGezondheid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelGezondheid.Location = new System.Drawing.Point(6, 124);
            this.LabelGezondheid.Name = "LabelGezondheid";
            this.LabelGezondheid.Size = new System.Drawing.Size(226, 21);
            this.LabelGezondheid.TabIndex = 21;
            this.LabelGezondheid.Text = "Gesundheitszustand";
            this.LabelGezondheid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxGezondheid
            // 
            this.TextBoxGezondheid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxGezondheid.Location = new System.Drawing.Point(238, 124);
            this.TextBoxGezondheid.Name = "TextBoxGezondheid";
            this.TextBoxGezondheid.ReadOnly = true;
            this.TextBoxGezondheid.Size = new System.Drawing.Size(80, 21);
            this.TextBoxGezondheid.TabIndex = 22;
            this.TextBoxGezondheid.TabStop = false;
            this.TextBoxGezondheid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelCellSpanning5
            // 
            this.LabelCellSpanning5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCellSpanning5.Location = new System.Drawing.Point(326, 124);
            this.LabelCellSpanning5.Name = "LabelCellSpanning5";
            this.LabelCellSpanning5.Size = new System.Drawing.Size(118, 21);
            this.LabelCellSpanning5.TabIndex = 23;
            this.LabelCellSpanning5.Text = "Zellenspannung 5";
            this.LabelCellSpanning5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxCellSpanning5
            // 
            this.TextBoxCellSpanning5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxCellSpanning5.Location = new System.Drawing.Point(450, 124);
            this.TextBoxCellSpanning5.Name = "TextBoxCellSpanning5";
            this.TextBoxCellSpanning5.ReadOnly = true;
            this.TextBoxCellSpanning5.Size = new System.Drawing.Size(78, 21);
            this.TextBoxCellSpanning5.TabIndex = 24;
            this.TextBoxCellSpanning5.TabStop = false;
            this.TextBoxCellSpanning5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelCyclusTeller
            // 
            this.LabelCyclusTeller.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCyclusTeller.Location = new System.Drawing.Point(6, 150);
            this.LabelCyclusTeller.Name = "LabelCyclusTeller";
            this.LabelCyclusTeller.Size = new System.Drawing.Size(226, 21);
            this.LabelCyclusTeller.TabIndex = 25;
            this.LabelCyclusTeller.Text = "Anzahl Ladungen";
            this.LabelCyclusTeller.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxCyclusTeller
            // 
            this.TextBoxCyclusTeller.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxCyclusTeller.Location = new System.Drawing.Point(238, 150);
            this.TextBoxCyclusTeller.Name = "TextBoxCyclusTeller";
            this.TextBoxCyclusTeller.ReadOnly = true;
            this.TextBoxCyclusTeller.Size = new System.Drawing.Size(80, 21);
            this.TextBoxCyclusTeller.TabIndex = 26;
            this.TextBoxCyclusTeller.TabStop = false;
            this.TextBoxCyclusTeller.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelCellSpanning6
            // 
            this.LabelCellSpanning6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCellSpanning6.Location = new System.Drawing.Point(326, 150);
            this.LabelCellSpanning6.Name = "LabelCellSpanning6";
            this.LabelCellSpanning6.Size = new System.Drawing.Size(118, 21);
            this.LabelCellSpanning6.TabIndex = 27;
            this.LabelCellSpanning6.Text = "Zellenspannung 6";
            this.LabelCellSpanning6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxCellSpanning6
            // 
            this.TextBoxCellSpanning6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxCellSpanning6.Location = new System.Drawing.Point(450, 150);
            this.TextBoxCellSpanning6.Name = "TextBoxCellSpanning6";
            this.TextBoxCellSpanning6.ReadOnly = true;
            this.TextBoxCellSpanning6.Size = new System.Drawing.Size(78, 21);
            this.TextBoxCellSpanning6.TabIndex = 28;
            this.TextBoxCellSpanning6.TabStop = false;
            this.TextBoxCellSpanning6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelInleerTeller
            // 
            this.LabelInleerTeller.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelInleerTeller.Location = new System.Drawing.Point(6, 176);
            this.LabelInleerTeller.Name = "LabelInleerTeller";
            this.LabelInleerTeller.Size = new System.Drawing.Size(226, 21);
            this.LabelInleerTeller.TabIndex = 29;
            this.LabelInleerTeller.Text = "Anzahl Lernzyklen";
            this.LabelInleerTeller.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxInleerTeller
            // 
            this.TextBoxInleerTeller.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxInleerTeller.Location = new System.Drawing.Point(238, 176);
            this.TextBoxInleerTeller.Name = "TextBoxInleerTeller";
            this.TextBoxInleerTeller.ReadOnly = true;
            this.TextBoxInleerTeller.Size = new System.Drawing.Size(80, 21);
            this.TextBoxInleerTeller.TabIndex = 30;
            this.TextBoxInleerTeller.TabStop = false;
            this.TextBoxInleerTeller.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelCellSpanning7
            // 
            this.LabelCellSpanning7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCellSpanning7.Location = new System.Drawing.Point(326, 176);
            this.LabelCellSpanning7.Name = "LabelCellSpanning7";
            this.LabelCellSpanning7.Size = new System.Drawing.Size(118, 21);
            this.LabelCellSpanning7.TabIndex = 31;
            this.LabelCellSpanning7.Text = "Zellenspannung 7";
            this.LabelCellSpanning7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxCellSpanning7
            // 
            this.TextBoxCellSpanning7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxCellSpanning7.Location = new System.Drawing.Point(450, 176);
            this.TextBoxCellSpanning7.Name = "TextBoxCellSpanning7";
            this.TextBoxCellSpanning7.ReadOnly = true;
            this.TextBoxCellSpanning7.Size = new System.Drawing.Size(78, 21);
            this.TextBoxCellSpanning7.TabIndex = 32;
            this.TextBoxCellSpanning7.TabStop = false;
            this.TextBoxCellSpanning7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelOntladenSindsLaatsteLeerCycle
            // 
            this.LabelOntladenSindsLaatsteLeerCycle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOntladenSindsLaatsteLeerCycle.Location = new System.Drawing.Point(6, 202);
            this.LabelOntladenSindsLaatsteLeerCycle.Name = "LabelOntladenSindsLaatsteLeerCycle";
            this.LabelOntladenSindsLaatsteLeerCycle.Size = new System.Drawing.Size(226, 21);
            this.LabelOntladenSindsLaatsteLeerCycle.TabIndex = 33;
            this.LabelOntladenSindsLaatsteLeerCycle.Text = "Entlade Zyklen seit letztem Lernzyklus";
            this.LabelOntladenSindsLaatsteLeerCycle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxOntladenSindsLaatsteLeerCycle
            // 
            this.TextBoxOntladenSindsLaatsteLeerCycle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxOntladenSindsLaatsteLeerCycle.Location = new System.Drawing.Point(238, 202);
            this.TextBoxOntladenSindsLaatsteLeerCycle.Name = "TextBoxOntladenSindsLaatsteLeerCycle";
            this.TextBoxOntladenSindsLaatsteLeerCycle.ReadOnly = true;
            this.TextBoxOntladenSindsLaatsteLeerCycle.Size = new System.Drawing.Size(80, 21);
            this.TextBoxOntladenSindsLaatsteLeerCycle.TabIndex = 34;
            this.TextBoxOntladenSindsLaatsteLeerCycle.TabStop = false;
            this.TextBoxOntladenSindsLaatsteLeerCycle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelCellSpanning8
            // 
            this.LabelCellSpanning8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCellSpanning8.Location = new System.Drawing.Point(326, 202);
            this.LabelCellSpanning8.Name = "LabelCellSpanning8";
            this.LabelCellSpanning8.Size = new System.Drawing.Size(118, 21);
            this.LabelCellSpanning8.TabIndex = 35;
            this.LabelCellSpanning8.Text = "Zellenspannung 8";
            this.LabelCellSpanning8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxCellSpanning8
            // 
            this.TextBoxCellSpanning8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxCellSpanning8.Location = new System.Drawing.Point(450, 202);
            this.TextBoxCellSpanning8.Name = "TextBoxCellSpanning8";
            this.TextBoxCellSpanning8.ReadOnly = true;
            this.TextBoxCellSpanning8.Size = new System.Drawing.Size(78, 21);
            this.TextBoxCellSpanning8.TabIndex = 36;
            this.TextBoxCellSpanning8.TabStop = false;
            this.TextBoxCellSpanning8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelPackSpanning
            // 
            this.LabelPackSpanning.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPackSpanning.Location = new System.Drawing.Point(6, 228);
            this.LabelPackSpanning.Name = "LabelPackSpanning";
            this.LabelPackSpanning.Size = new System.Drawing.Size(226, 21);
            this.LabelPackSpanning.TabIndex = 37;
            this.LabelPackSpanning.Text = "Momentane Spannung";
            this.LabelPackSpanning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxPackSpanning
            // 
            this.TextBoxPackSpanning.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxPackSpanning.Location = new System.Drawing.Point(238, 228);
            this.TextBoxPackSpanning.Name = "TextBoxPackSpanning";
            this.TextBoxPackSpanning.ReadOnly = true;
            this.TextBoxPackSpanning.Size = new System.Drawing.Size(80, 21);
            this.TextBoxPackSpanning.TabIndex = 38;
            this.TextBoxPackSpanning.TabStop = false;
            this.TextBoxPackSpanning.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelCellSpanning9
            // 
            this.LabelCellSpanning9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCellSpanning9.Location = new System.Drawing.Point(326, 228);
            this.LabelCellSpanning9.Name = "LabelCellSpanning9";
            this.LabelCellSpanning9.Size = new System.Drawing.Size(118, 21);
            this.LabelCellSpanning9.TabIndex = 39;
            this.LabelCellSpanning9.Text = "Zellenspannung 9";
            this.LabelCellSpanning9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxCellSpanning9
            // 
            this.TextBoxCellSpanning9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxCellSpanning9.Location = new System.Drawing.Point(450, 228);
            this.TextBoxCellSpanning9.Name = "TextBoxCellSpanning9";
            this.TextBoxCellSpanning9.ReadOnly = true;
            this.TextBoxCellSpanning9.Size = new System.Drawing.Size(78, 21);
            this.TextBoxCellSpanning9.TabIndex = 40;
            this.TextBoxCellSpanning9.TabStop = false;
            this.TextBoxCellSpanning9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelDesignVoltage
            // 
            this.LabelDesignVoltage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDesignVoltage.Location = new System.Drawing.Point(6, 254);
            this.LabelDesignVoltage.Name = "LabelDesignVoltage";
            this.LabelDesignVoltage.Size = new System.Drawing.Size(226, 21);
            this.LabelDesignVoltage.TabIndex = 41;
            this.LabelDesignVoltage.Text = "Nennspannung";
            this.LabelDesignVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxDesignVoltage
            // 
            this.TextBoxDesignVoltage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxDesignVoltage.Location = new System.Drawing.Point(238, 254);
            this.TextBoxDesignVoltage.Name = "TextBoxDesignVoltage";
            this.TextBoxDesignVoltage.ReadOnly = true;
            this.TextBoxDesignVoltage.Size = new System.Drawing.Size(80, 21);
            this.TextBoxDesignVoltage.TabIndex = 42;
            this.TextBoxDesignVoltage.TabStop = false;
            this.TextBoxDesignVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelCellSpanning10
            // 
            this.LabelCellSpanning10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCellSpanning10.Location = new System.Drawing.Point(326, 254);
            this.LabelCellSpanning10.Name = "LabelCellSpanning10";
            this.LabelCellSpanning10.Size = new System.Drawing.Size(118, 21);
            this.LabelCellSpanning10.TabIndex = 43;
            this.LabelCellSpanning10.Text = "Zellenspannung 10";
            this.LabelCellSpanning10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxCellSpanning10
            // 
            this.TextBoxCellSpanning10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxCellSpanning10.Location = new System.Drawing.Point(450, 254);
            this.TextBoxCellSpanning10.Name = "TextBoxCellSpanning10";
            this.TextBoxCellSpanning10.ReadOnly = true;
            this.TextBoxCellSpanning10.Size = new System.Drawing.Size(78, 21);
            this.TextBoxCellSpanning10.TabIndex = 44;
            this.TextBoxCellSpanning10.TabStop = false;
            this.TextBoxCellSpanning10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelStroom
            // 
            this.LabelStroom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStroom.Location = new System.Drawing.Point(6, 280);
            this.LabelStroom.Name = "LabelStroom";
            this.LabelStroom.Size = new System.Drawing.Size(226, 21);
            this.LabelStroom.TabIndex = 45;
            this.LabelStroom.Text = "Strom";
            this.LabelStroom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxStroom
            // 
            this.TextBoxStroom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxStroom.Location = new System.Drawing.Point(238, 280);
            this.TextBoxStroom.Name = "TextBoxStroom";
            this.TextBoxStroom.ReadOnly = true;
            this.TextBoxStroom.Size = new System.Drawing.Size(80, 21);
            this.TextBoxStroom.TabIndex = 46;
            this.TextBoxStroom.TabStop = false;
            this.TextBoxStroom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelBijnaLeegSpanning
            // 
            this.LabelBijnaLeegSpanning.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelBijnaLeegSpanning.Location = new System.Drawing.Point(326, 280);
            this.LabelBijnaLeegSpanning.Name = "LabelBijnaLeegSpanning";
            this.LabelBijnaLeegSpanning.Size = new System.Drawing.Size(118, 21);
            this.LabelBijnaLeegSpanning.TabIndex = 47;
            this.LabelBijnaLeegSpanning.Text = "Spannung fast leer";
            this.LabelBijnaLeegSpanning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxBijnaLeegSpanning
            // 
            this.TextBoxBijnaLeegSpanning.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxBijnaLeegSpanning.Location = new System.Drawing.Point(450, 280);
            this.TextBoxBijnaLeegSpanning.Name = "TextBoxBijnaLeegSpanning";
            this.TextBoxBijnaLeegSpanning.ReadOnly = true;
            this.TextBoxBijnaLeegSpanning.Size = new System.Drawing.Size(78, 21);
            this.TextBoxBijnaLeegSpanning.TabIndex = 48;
            this.TextBoxBijnaLeegSpanning.TabStop = false;
            this.TextBoxBijnaLeegSpanning.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelInwendigeWeerstand
            // 
            this.LabelInwendigeWeerstand.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelInwendigeWeerstand.Location = new System.Drawing.Point(6, 306);
            this.LabelInwendigeWeerstand.Name = "LabelInwendigeWeerstand";
            this.LabelInwendigeWeerstand.Size = new System.Drawing.Size(226, 21);
            this.LabelInwendigeWeerstand.TabIndex = 49;
            this.LabelInwendigeWeerstand.Text = "Innenwiderstand";
            this.LabelInwendigeWeerstand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxInwendigeWeerstand
            // 
            this.TextBoxInwendigeWeerstand.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxInwendigeWeerstand.Location = new System.Drawing.Point(238, 306);
            this.TextBoxInwendigeWeerstand.Name = "TextBoxInwendigeWeerstand";
            this.TextBoxInwendigeWeerstand.ReadOnly = true;
            this.TextBoxInwendigeWeerstand.Size = new System.Drawing.Size(80, 21);
            this.TextBoxInwendigeWeerstand.TabIndex = 50;
            this.TextBoxInwendigeWeerstand.TabStop = false;
            this.TextBoxInwendigeWeerstand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelLeegSpanning
            // 
            this.LabelLeegSpanning.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelLeegSpanning.Location = new System.Drawing.Point(326, 306);
            this.LabelLeegSpanning.Name = "LabelLeegSpanning";
            this.LabelLeegSpanning.Size = new System.Drawing.Size(118, 21);
            this.LabelLeegSpanning.TabIndex = 51;
            this.LabelLeegSpanning.Text = "Spannung leer";
            this.LabelLeegSpanning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxLeegSpanning
            // 
            this.TextBoxLeegSpanning.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxLeegSpanning.Location = new System.Drawing.Point(450, 306);
            this.TextBoxLeegSpanning.Name = "TextBoxLeegSpanning";
            this.TextBoxLeegSpanning.ReadOnly = true;
            this.TextBoxLeegSpanning.Size = new System.Drawing.Size(78, 21);
            this.TextBoxLeegSpanning.TabIndex = 52;
            this.TextBoxLeegSpanning.TabStop = false;
            this.TextBoxLeegSpanning.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelFetTemperatuur
            // 
            this.LabelFetTemperatuur.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFetTemperatuur.Location = new System.Drawing.Point(6, 332);
            this.LabelFetTemperatuur.Name = "LabelFetTemperatuur";
            this.LabelFetTemperatuur.Size = new System.Drawing.Size(226, 21);
            this.LabelFetTemperatuur.TabIndex = 53;
            this.LabelFetTemperatuur.Text = "Temperatur Leistungselektronik";
            this.LabelFetTemperatuur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxFetTemperatuur
            // 
            this.TextBoxFetTemperatuur.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxFetTemperatuur.Location = new System.Drawing.Point(238, 332);
            this.TextBoxFetTemperatuur.Name = "TextBoxFetTemperatuur";
            this.TextBoxFetTemperatuur.ReadOnly = true;
            this.TextBoxFetTemperatuur.Size = new System.Drawing.Size(80, 21);
            this.TextBoxFetTemperatuur.TabIndex = 54;
            this.TextBoxFetTemperatuur.TabStop = false;
            this.TextBoxFetTemperatuur.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelOntladenUit
            // 
            this.LabelOntladenUit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOntladenUit.Location = new System.Drawing.Point(326, 332);
            this.LabelOntladenUit.Name = "LabelOntladenUit";
            this.LabelOntladenUit.Size = new System.Drawing.Size(118, 21);
            this.LabelOntladenUit.TabIndex = 55;
            this.LabelOntladenUit.Text = "Entladung aus";
            this.LabelOntladenUit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxOntladenUit
            // 
            this.TextBoxOntladenUit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxOntladenUit.Location = new System.Drawing.Point(450, 332);
            this.TextBoxOntladenUit.Name = "TextBoxOntladenUit";
            this.TextBoxOntladenUit.ReadOnly = true;
            this.TextBoxOntladenUit.Size = new System.Drawing.Size(78, 21);
            this.TextBoxOntladenUit.TabIndex = 56;
            this.TextBoxOntladenUit.TabStop = false;
            this.TextBoxOntladenUit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelTemperatuurCellen
            // 
            this.LabelTemperatuurCellen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTemperatuurCellen.Location = new System.Drawing.Point(6, 358);
            this.LabelTemperatuurCellen.Name = "LabelTemperatuurCellen";
            this.LabelTemperatuurCellen.Size = new System.Drawing.Size(226, 21);
            this.LabelTemperatuurCellen.TabIndex = 57;
            this.LabelTemperatuurCellen.Text = "Temperatur Akkuzellen";
            this.LabelTemperatuurCellen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxTemperatuurCellen
            // 
            this.TextBoxTemperatuurCellen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxTemperatuurCellen.Location = new System.Drawing.Point(238, 358);
            this.TextBoxTemperatuurCellen.Name = "TextBoxTemperatuurCellen";
            this.TextBoxTemperatuurCellen.ReadOnly = true;
            this.TextBoxTemperatuurCellen.Size = new System.Drawing.Size(80, 21);
            this.TextBoxTemperatuurCellen.TabIndex = 58;
            this.TextBoxTemperatuurCellen.TabStop = false;
            this.TextBoxTemperatuurCellen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelProductieDatum
            // 
            this.LabelProductieDatum.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelProductieDatum.Location = new System.Drawing.Point(326, 358);
            this.LabelProductieDatum.Name = "LabelProductieDatum";
            this.LabelProductieDatum.Size = new System.Drawing.Size(118, 21);
            this.LabelProductieDatum.TabIndex = 59;
            this.LabelProductieDatum.Text = "Herstelldatum";
            this.LabelProductieDatum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxProductieDatum
            // 
            this.TextBoxProductieDatum.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxProductieDatum.Location = new System.Drawing.Point(450, 358);
            this.TextBoxProductieDatum.Name = "TextBoxProductieDatum";
            this.TextBoxProductieDatum.ReadOnly = true;
            this.TextBoxProductieDatum.Size = new System.Drawing.Size(78, 21);
            this.TextBoxProductieDatum.TabIndex = 60;
            this.TextBoxProductieDatum.TabStop = false;
            this.TextBoxProductieDatum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelSerieNummer
            // 
            this.LabelSerieNummer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSerieNummer.Location = new System.Drawing.Point(6, 384);
            this.LabelSerieNummer.Name = "LabelSerieNummer";
            this.LabelSerieNummer.Size = new System.Drawing.Size(226, 21);
            this.LabelSerieNummer.TabIndex = 61;
            this.LabelSerieNummer.Text = "Seriennummer";
            this.LabelSerieNummer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxSerieNummer
            // 
            this.TextBoxSerieNummer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxSerieNummer.Location = new System.Drawing.Point(238, 384);
            this.TextBoxSerieNummer.Name = "TextBoxSerieNummer";
            this.TextBoxSerieNummer.ReadOnly = true;
            this.TextBoxSerieNummer.Size = new System.Drawing.Size(80, 21);
            this.TextBoxSerieNummer.TabIndex = 62;
            this.TextBoxSerieNummer.TabStop = false;
            this.TextBoxSerieNummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelAccuFirmware
            // 
            this.LabelAccuFirmware.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAccuFirmware.Location = new System.Drawing.Point(326, 384);
            this.LabelAccuFirmware.Name = "LabelAccuFirmware";
            this.LabelAccuFirmware.Size = new System.Drawing.Size(118, 21);
            this.LabelAccuFirmware.TabIndex = 63;
            this.LabelAccuFirmware.Text = "Firmware";
            this.LabelAccuFirmware.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxAccuFirmware
            // 
            this.TextBoxAccuFirmware.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxAccuFirmware.Location = new System.Drawing.Point(450, 384);
            this.TextBoxAccuFirmware.Name = "TextBoxAccuFirmware";
            this.TextBoxAccuFirmware.ReadOnly = true;
            this.TextBoxAccuFirmware.Size = new System.Drawing.Size(78, 21);
            this.TextBoxAccuFirmware.TabIndex = 64;
            this.TextBoxAccuFirmware.TabStop = false;
            this.TextBoxAccuFirmware.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelLeerModus
            // 
            this.LabelLeerModus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelLeerModus.Location = new System.Drawing.Point(6, 410);
            this.LabelLeerModus.Name = "LabelLeerModus";
            this.LabelLeerModus.Size = new System.Drawing.Size(226, 21);
            this.LabelLeerModus.TabIndex = 65;
            this.LabelLeerModus.Text = "Lernmodus";
            this.LabelLeerModus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxLeerModus
            // 
            this.TextBoxLeerModus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxLeerModus.Location = new System.Drawing.Point(238, 410);
            this.TextBoxLeerModus.Name = "TextBoxLeerModus";
            this.TextBoxLeerModus.ReadOnly = true;
            this.TextBoxLeerModus.Size = new System.Drawing.Size(290, 21);
            this.TextBoxLeerModus.TabIndex = 66;
            this.TextBoxLeerModus.TabStop = false;
            // 
            // GroupBoxStatus
            // 
            this.GroupBoxStatus.Controls.Add(this.LabelSysteemStatus);
            this.GroupBoxStatus.Controls.Add(this.PanelSysteemStatus);
            this.GroupBoxStatus.Controls.Add(this.LabelAccuStatus);
            this.GroupBoxStatus.Controls.Add(this.PanelAccuStatus);
            this.GroupBoxStatus.Controls.Add(this.LabelAccuStatus2);
            this.GroupBoxStatus.Controls.Add(this.PanelAccuStatus2);
            this.GroupBoxStatus.Controls.Add(this.LabelProjectStatus);
            this.GroupBoxStatus.Controls.Add(this.PanelProjectStatus);
            this.GroupBoxStatus.Controls.Add(this.LabelCelBalansStatus);
            this.GroupBoxStatus.Controls.Add(this.PanelCelBalansStatus);
            this.GroupBoxStatus.Controls.Add(this.LabelCelBalansCellen);
            this.GroupBoxStatus.Controls.Add(this.PanelCelBalansCellen);
            this.GroupBoxStatus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBoxStatus.Location = new System.Drawing.Point(0, 518);
            this.GroupBoxStatus.Name = "GroupBoxStatus";
            this.GroupBoxStatus.Size = new System.Drawing.Size(540, 170);
            this.GroupBoxStatus.TabIndex = 67;
            this.GroupBoxStatus.TabStop = false;
            this.GroupBoxStatus.Text = "Statusregister";
            // 
            // LabelSysteemStatus
            // 
            this.LabelSysteemStatus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSysteemStatus.Location = new System.Drawing.Point(6, 20);
            this.LabelSysteemStatus.Name = "LabelSysteemStatus";
            this.LabelSysteemStatus.Size = new System.Drawing.Size(226, 18);
            this.LabelSysteemStatus.TabIndex = 68;
            this.LabelSysteemStatus.Text = "Systemstatusregister";
            this.LabelSysteemStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PanelSysteemStatus
            // 
            this.PanelSysteemStatus.Location = new System.Drawing.Point(238, 20);
            this.PanelSysteemStatus.Name = "PanelSysteemStatus";
            this.PanelSysteemStatus.Size = new System.Drawing.Size(290, 18);
            this.PanelSysteemStatus.TabIndex = 69;
            // 
            // LabelAccuStatus
            // 
            this.LabelAccuStatus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAccuStatus.Location = new System.Drawing.Point(6, 44);
            this.LabelAccuStatus.Name = "LabelAccuStatus";
            this.LabelAccuStatus.Size = new System.Drawing.Size(226, 18);
            this.LabelAccuStatus.TabIndex = 70;
            this.LabelAccuStatus.Text = "Batteriestatusregister";
            this.LabelAccuStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PanelAccuStatus
            // 
            this.PanelAccuStatus.Location = new System.Drawing.Point(238, 44);
            this.PanelAccuStatus.Name = "PanelAccuStatus";
            this.PanelAccuStatus.Size = new System.Drawing.Size(290, 18);
            this.PanelAccuStatus.TabIndex = 71;
            // 
            // LabelAccuStatus2
            // 
            this.LabelAccuStatus2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAccuStatus2.Location = new System.Drawing.Point(6, 68);
            this.LabelAccuStatus2.Name = "LabelAccuStatus2";
            this.LabelAccuStatus2.Size = new System.Drawing.Size(226, 18);
            this.LabelAccuStatus2.TabIndex = 72;
            this.LabelAccuStatus2.Text = "Batteriestatusregister 2";
            this.LabelAccuStatus2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PanelAccuStatus2
            // 
            this.PanelAccuStatus2.Location = new System.Drawing.Point(238, 68);
            this.PanelAccuStatus2.Name = "PanelAccuStatus2";
            this.PanelAccuStatus2.Size = new System.Drawing.Size(290, 18);
            this.PanelAccuStatus2.TabIndex = 73;
            // 
            // LabelProjectStatus
            // 
            this.LabelProjectStatus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelProjectStatus.Location = new System.Drawing.Point(6, 92);
            this.LabelProjectStatus.Name = "LabelProjectStatus";
            this.LabelProjectStatus.Size = new System.Drawing.Size(226, 18);
            this.LabelProjectStatus.TabIndex = 74;
            this.LabelProjectStatus.Text = "Projektstatusregister";
            this.LabelProjectStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PanelProjectStatus
            // 
            this.PanelProjectStatus.Location = new System.Drawing.Point(238, 92);
            this.PanelProjectStatus.Name = "PanelProjectStatus";
            this.PanelProjectStatus.Size = new System.Drawing.Size(290, 18);
            this.PanelProjectStatus.TabIndex = 75;
            // 
            // LabelCelBalansStatus
            // 
            this.LabelCelBalansStatus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCelBalansStatus.Location = new System.Drawing.Point(6, 116);
            this.LabelCelBalansStatus.Name = "LabelCelBalansStatus";
            this.LabelCelBalansStatus.Size = new System.Drawing.Size(226, 18);
            this.LabelCelBalansStatus.TabIndex = 76;
            this.LabelCelBalansStatus.Text = "Zellbalance Statusregister";
            this.LabelCelBalansStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PanelCelBalansStatus
            // 
            this.PanelCelBalansStatus.Location = new System.Drawing.Point(238, 116);
            this.PanelCelBalansStatus.Name = "PanelCelBalansStatus";
            this.PanelCelBalansStatus.Size = new System.Drawing.Size(290, 18);
            this.PanelCelBalansStatus.TabIndex = 77;
            // 
            // LabelCelBalansCellen
            // 
            this.LabelCelBalansCellen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCelBalansCellen.Location = new System.Drawing.Point(6, 140);
            this.LabelCelBalansCellen.Name = "LabelCelBalansCellen";
            this.LabelCelBalansCellen.Size = new System.Drawing.Size(226, 18);
            this.LabelCelBalansCellen.TabIndex = 78;
            this.LabelCelBalansCellen.Text = "Zellbalance Zelle 1 - 10";
            this.LabelCelBalansCellen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PanelCelBalansCellen
            // 
            this.PanelCelBalansCellen.Location = new System.Drawing.Point(238, 140);
            this.PanelCelBalansCellen.Name = "PanelCelBalansCellen";
            this.PanelCelBalansCellen.Size = new System.Drawing.Size(290, 18);
            this.PanelCelBalansCellen.TabIndex = 79;
            // 
            // PanelOpmerkingen
            // 
            this.PanelOpmerkingen.Controls.Add(this.LabelOpmerkingen);
            this.PanelOpmerkingen.Controls.Add(this.TextBoxOpmerkingen);
            this.PanelOpmerkingen.Location = new System.Drawing.Point(0, 698);
            this.PanelOpmerkingen.Name = "PanelOpmerkingen";
            this.PanelOpmerkingen.Size = new System.Drawing.Size(540, 72);
            this.PanelOpmerkingen.TabIndex = 80;
            // 
            // LabelOpmerkingen
            // 
            this.LabelOpmerkingen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOpmerkingen.Location = new System.Drawing.Point(6, 2);
            this.LabelOpmerkingen.Name = "LabelOpmerkingen";
            this.LabelOpmerkingen.Size = new System.Drawing.Size(226, 21);
            this.LabelOpmerkingen.TabIndex = 81;
            this.LabelOpmerkingen.Text = "Bemerkungen";
            this.LabelOpmerkingen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxOpmerkingen
            // 
            this.TextBoxOpmerkingen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxOpmerkingen.Location = new System.Drawing.Point(238, 0);
            this.TextBoxOpmerkingen.Multiline = true;
            this.TextBoxOpmerkingen.Name = "TextBoxOpmerkingen";
            this.TextBoxOpmerkingen.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBoxOpmerkingen.Size = new System.Drawing.Size(290, 70);
            this.TextBoxOpmerkingen.TabIndex = 82;
            // 
            // PanelPdfRapport2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.LabelKop);
            this.Controls.Add(this.LabelDatum);
            this.Controls.Add(this.DummyLineKop);
            this.Controls.Add(this.LabelTitel);
            this.Controls.Add(this.GroupBoxMeetwaarden);
            this.Controls.Add(this.GroupBoxStatus);
            this.Controls.Add(this.PanelOpmerkingen);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PanelPdfRapport2";
            this.Size = new System.Drawing.Size(545, 800);
            this.GroupBoxMeetwaarden.ResumeLayout(false);
            this.GroupBoxMeetwaarden.PerformLayout();
            this.GroupBoxStatus.ResumeLayout(false);
            this.GroupBoxStatus.PerformLayout();
            this.PanelOpmerkingen.ResumeLayout(false);
            this.PanelOpmerkingen.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
