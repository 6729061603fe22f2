/*
 * Fills a fixed-layout page from a v3Controller and turns it into a bitmap. LoadData reads one
 * recipe and a few controller values and writes them as text into mostly read-only boxes. JaNein
 * and Element turn a parameter into text and return an empty string while the parameter is unset.
 * GetScreenshot makes a throwaway page, creates its windows, loads it without refresh and puts in
 * the user's battery number. MaakScreenshot then reverses the z-order and paints the control tree
 * one control at a time into a page-sized bitmap.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using RENSALIN.ESupport.Diagnose.Logic;
using RENSALIN.ESupport.Diagnose.Logic.Communication.v3;
using RENSALIN.ESupport.Diagnose.Logic.Data;
using RENSALIN.ESupport.Diagnose.Logic.Data.v3;

namespace RENSALIN.ESupport.Diagnose.Forms
{
    /// <summary>
    /// First page of the diagnosis report: the bike, its usage and its controller settings. The
    /// page has a fixed layout that fits an A4 page, so it is not scaled with the font; its top
    /// 30 pixels hold the print header, which PanelRapport hides by placing the page at y = -30.
    /// </summary>
    class PanelPdfRapport1 : UserControl
    {
        #region Controls

        private System.Windows.Forms.Label LabelKop;
        private System.Windows.Forms.Label LabelDatum;
        private System.Windows.Forms.GroupBox DummyLineKop;
        private System.Windows.Forms.Label LabelRapport;
        private System.Windows.Forms.GroupBox GroupBoxFiets;
        private System.Windows.Forms.Label LabelFrameNummer;
        private System.Windows.Forms.TextBox TextBoxFrameNummer;
        private System.Windows.Forms.Label LabelFirmware;
        private System.Windows.Forms.TextBox TextBoxFirmware;
        private System.Windows.Forms.Label LabelFietsProgramma;
        private System.Windows.Forms.TextBox TextBoxFietsProgramma;
        private System.Windows.Forms.Label LabelMotor;
        private System.Windows.Forms.TextBox TextBoxMotor;
        private System.Windows.Forms.Label LabelAccuNummer1;
        /// <summary>
        /// Public and the only box not set ReadOnly, so the user and GetScreenshot can replace the
        /// serial number LoadData puts here.
        /// </summary>
        public System.Windows.Forms.TextBox TextBoxAccuNummer1;
        private System.Windows.Forms.Label LabelBmsVersion;
        private System.Windows.Forms.TextBox TextBoxBmsVersion;
        private System.Windows.Forms.Label LabelSerieNummer;
        private System.Windows.Forms.TextBox TextBoxSerieNummer;
        private System.Windows.Forms.Label LabelHardwareVersie;
        private System.Windows.Forms.TextBox TextBoxHardwareVersie;
        private System.Windows.Forms.Label LabelWijzigingsDatum;
        private System.Windows.Forms.TextBox TextBoxWijzigingsDatum;
        private System.Windows.Forms.GroupBox GroupBoxGebruik;
        private System.Windows.Forms.Label LabelAfgelegdeAfstand;
        private System.Windows.Forms.TextBox TextBoxAfgelegdeAfstand;
        private System.Windows.Forms.Label LabelHallFout;
        private System.Windows.Forms.TextBox TextBoxHallFout;
        private System.Windows.Forms.Label LabelAfgelegdeAfstandEco;
        private System.Windows.Forms.TextBox TextBoxAfgelegdeAfstandEco;
        private System.Windows.Forms.Label LabelTemperatuurFout;
        private System.Windows.Forms.TextBox TextBoxTemperatuurFout;
        private System.Windows.Forms.Label LabelAfgelegdeAfstandComfort;
        private System.Windows.Forms.TextBox TextBoxAfgelegdeAfstandComfort;
        private System.Windows.Forms.Label LabelSpanningFout;
        private System.Windows.Forms.TextBox TextBoxSpanningFout;
        private System.Windows.Forms.Label LabelAfgelegdeAfstandSport;
        private System.Windows.Forms.TextBox TextBoxAfgelegdeAfstandSport;
        private System.Windows.Forms.Label LabelStroomFout;
        private System.Windows.Forms.TextBox TextBoxStroomFout;
        private System.Windows.Forms.Label LabelAantalPowerStarts;
        private System.Windows.Forms.TextBox TextBoxAantalPowerStarts;
        private System.Windows.Forms.Label LabelTrapasFout;
        private System.Windows.Forms.TextBox TextBoxTrapasFout;
        private System.Windows.Forms.GroupBox GroupBoxInstellingen;
        private System.Windows.Forms.Label LabelMaxSnelheid;
        private System.Windows.Forms.TextBox TextBoxMaxSnelheid;
        private System.Windows.Forms.Label LabelPowerStart;
        private System.Windows.Forms.TextBox TextBoxPowerStart;
        private System.Windows.Forms.Label LabelWielOmtrek;
        private System.Windows.Forms.TextBox TextBoxWielOmtrek;
        private System.Windows.Forms.Label LabelRemSchakelaar;
        private System.Windows.Forms.TextBox TextBoxRemSchakelaar;
        private System.Windows.Forms.Label LabelSensorGain;
        private System.Windows.Forms.TextBox TextBoxSensorGain;
        private System.Windows.Forms.Label LabelGashendel;
        private System.Windows.Forms.TextBox TextBoxGashendel;
        private System.Windows.Forms.Label LabelStufe1;
        private System.Windows.Forms.Label LabelStufe2;
        private System.Windows.Forms.Label LabelStufe3;
        private System.Windows.Forms.Label LabelOndersteuning;
        private System.Windows.Forms.TextBox TextBoxOndersteuning1;
        private System.Windows.Forms.TextBox TextBoxOndersteuning2;
        private System.Windows.Forms.TextBox TextBoxOndersteuning3;
        private System.Windows.Forms.Label LabelMaxStroom;
        private System.Windows.Forms.TextBox TextBoxMaxStroom1;
        private System.Windows.Forms.TextBox TextBoxMaxStroom2;
        private System.Windows.Forms.TextBox TextBoxMaxStroom3;
        private System.Windows.Forms.Label LabelPedelecStroom;
        private System.Windows.Forms.TextBox TextBoxPedelecStroom1;
        private System.Windows.Forms.TextBox TextBoxPedelecStroom2;
        private System.Windows.Forms.TextBox TextBoxPedelecStroom3;
        private System.Windows.Forms.Label LabelSnelTrappen;
        private System.Windows.Forms.TextBox TextBoxSnelTrappen1;
        private System.Windows.Forms.TextBox TextBoxSnelTrappen2;
        private System.Windows.Forms.TextBox TextBoxSnelTrappen3;
        private System.Windows.Forms.Label LabelGashendelSnelheid;
        private System.Windows.Forms.TextBox TextBoxGashendelSnelheid1;
        private System.Windows.Forms.TextBox TextBoxGashendelSnelheid2;
        private System.Windows.Forms.TextBox TextBoxGashendelSnelheid3;

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Controls

        #region Constructor

        public PanelPdfRapport1()
        {
            // Creates and places all controls at fixed pixel positions. The boxes stay empty until
            // LoadData runs.
            InitializeComponent();
        }

        #endregion Constructor

        #region Functions

        /// <summary>
        /// Fills the page from the controller. bRefresh reads the recipe and firmware again from
        /// the bike instead of using what the controller holds; the battery number is always
        /// asked of the bike and can then be corrected by the user.
        /// </summary>
        public void LoadData(v3Controller controller, bool bRefresh)
        {
            // Every recipe-based box below reads from this one object. bRefresh is passed only
            // here and to GetFirmwareVersion.
            v3Recipe recipe = controller.GetRecipe(bRefresh);

            // Shows the date the page is filled, not the date the bike was read: two-digit day and
            // month and a four-digit year.
            LabelDatum.Text = DateTime.Now.ToString("dd.MM.yyyy");

            TextBoxFrameNummer.Text = recipe.BikeFramenumber.ToString();
            TextBoxFirmware.Text = controller.GetFirmwareVersion(bRefresh);
            TextBoxBmsVersion.Text = controller.GetBmsVersion();
            TextBoxAccuNummer1.Text = controller.GetBatterySerialNumber();
            TextBoxMotor.Text = recipe.MotorType.ToString();
            TextBoxSerieNummer.Text = recipe.ControllerSerialNumber.ToString();
            TextBoxHardwareVersie.Text = recipe.ControllerHardwareVersion.ToString();
            TextBoxWijzigingsDatum.Text = recipe.ControllerChangeDate.ToString();

            // The same program names as on the connection page: 63 to 69 and 70 to 76 are the
            // programs A to G.
            string[] sProgrammas = { "A - Standard", "B - Standard Pedelec", "C - Schnell", "D - Schnell Pedelec", "E - Strom sparen", "F - Strom sparen Pedelec", "G - Schnelle Bergfahrt" };
            // A null CurrentValue converts to 0 and shows as unknown. A value that cannot be
            // converted throws here.
            int iProgram = Convert.ToInt32(recipe.RecipeIdentity.CurrentValue);
            // (iProgram - 63) % 7 maps both ranges onto the seven names. For example, 72 gives (72
            // - 63) % 7 = 9 % 7 = 2, which is "C - Schnell". Both 63 and 70 give index 0.
            TextBoxFietsProgramma.Text = (iProgram >= 63 && iProgram <= 76) ? sProgrammas[(iProgram - 63) % 7] : "Unbekannt (Programm " + iProgram + ")";

            // The driven distance holds the distances in support levels 1 to 3 followed by the
            // total.
            TextBoxAfgelegdeAfstandEco.Text = Element(recipe.DrivenDistance, 0);
            TextBoxAfgelegdeAfstandComfort.Text = Element(recipe.DrivenDistance, 1);
            TextBoxAfgelegdeAfstandSport.Text = Element(recipe.DrivenDistance, 2);
            // Index 3 is the total, so the parameter's array must have at least four elements once
            // it is set.
            TextBoxAfgelegdeAfstand.Text = Element(recipe.DrivenDistance, 3);
            TextBoxAantalPowerStarts.Text = recipe.PowerStarts.ToString();
            TextBoxHallFout.Text = recipe.HallError.ToString();
            TextBoxTemperatuurFout.Text = recipe.OverTempError.ToString();
            TextBoxSpanningFout.Text = recipe.OverVoltError.ToString();
            TextBoxStroomFout.Text = recipe.OverCurrentError.ToString();
            TextBoxTrapasFout.Text = recipe.BottomBracketError.ToString();

            // An unset speed leaves the box empty instead of showing only the unit.
            TextBoxMaxSnelheid.Text = recipe.SpeedMaxForw.IsSet ? recipe.SpeedMaxForw + " km/h" : string.Empty;
            TextBoxWielOmtrek.Text = recipe.WheelCircumfence.ToString();
            TextBoxSensorGain.Text = recipe.SensorGain.ToString();
            TextBoxPowerStart.Text = JaNein(recipe.PowerStartEnable);
            TextBoxRemSchakelaar.Text = JaNein(recipe.BrakeSwitchEnable);
            TextBoxGashendel.Text = JaNein(recipe.ThrottleEnable);

            // Row i of the boxes is filled from bpStufen[i], and column j from array element j,
            // which is support level j + 1. The two arrays must keep the same order, and each
            // parameter array needs at least three elements.
            TextBox[,] tbStufen = {
                { TextBoxOndersteuning1, TextBoxOndersteuning2, TextBoxOndersteuning3 },
                { TextBoxMaxStroom1, TextBoxMaxStroom2, TextBoxMaxStroom3 },
                { TextBoxPedelecStroom1, TextBoxPedelecStroom2, TextBoxPedelecStroom3 },
                { TextBoxSnelTrappen1, TextBoxSnelTrappen2, TextBoxSnelTrappen3 },
                { TextBoxGashendelSnelheid1, TextBoxGashendelSnelheid2, TextBoxGashendelSnelheid3 } };
            BikeParameter[] bpStufen = { recipe.SupportGain, recipe.MaxCurrent, recipe.PedelecCurrent, recipe.FastPedalling, recipe.ThrottleSpeed };
            for (int i = 0; i < bpStufen.Length; i++)
                for (int j = 0; j < 3; j++)
                    tbStufen[i, j].Text = Element(bpStufen[i], j);
        }

        /// <summary>
        /// The page as printed, with the battery number the user entered.
        /// </summary>
        public static Bitmap GetScreenshot(v3Controller controller, string sAccuNummer)
        {
            // The page is never shown and is disposed when the bitmap is done. The returned bitmap
            // is a separate object that the caller must dispose.
            using (PanelPdfRapport1 rapport = new PanelPdfRapport1())
            {
                // Mono lays out the text of a box when it is set, and right only once the box's
                // window exists, so the windows are made before the data goes in.
                rapport.CreateControl();
                // false uses what the controller already holds instead of reading the bike again.
                rapport.LoadData(controller, false);
                // Replaces the serial number LoadData just read with the text the user entered, so
                // the image shows the corrected number.
                rapport.TextBoxAccuNummer1.Text = sAccuNummer;
                return MaakScreenshot(rapport);
            }
        }

        /// <summary>
        /// Mono's DrawToBitmap paints only the control itself, not its children, so the image is
        /// put together control by control, each at its place on the page. The z-order is turned
        /// around first so that the collection order runs from back to front.
        /// </summary>
        internal static Bitmap MaakScreenshot(Control pagina)
        {
            // GetScreenshot passes a page made only for this call, so the changed order affects no
            // page on screen.
            Reporting.InvertZOrderOfControls(pagina.Controls);
            // The bitmap is sized to the whole page, 545 by 740 at the designer size, header rows
            // included.
            Bitmap bitmap = new Bitmap(pagina.Width, pagina.Height);
            // The page starts at the bitmap's origin, and each child is placed relative to its
            // parent's position.
            TekenControl(pagina, bitmap, Point.Empty);
            return bitmap;
        }

        private static void TekenControl(Control control, Bitmap bitmap, Point pPositie)
        {
            // A hidden control is skipped together with all of its children.
            if (!control.Visible) return;

            Rectangle rect = new Rectangle(pPositie, control.Size);
            control.DrawToBitmap(bitmap, rect);

            // The border of a text box lies outside its painted area.
            if (control is TextBox)
                using (Graphics g = Graphics.FromImage(bitmap))
                    g.DrawRectangle(SystemPens.ControlDark, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);

            // Left and Top are relative to the parent, so they are added to the parent's position.
            // TextBoxFrameNummer at (142, 20) in GroupBoxFiets at (0, 70) lands at (142, 90).
            // Children paint after their parent, and a later child paints over an earlier one.
            foreach (Control child in control.Controls)
                TekenControl(child, bitmap, new Point(pPositie.X + child.Left, pPositie.Y + child.Top));
        }

        private static string JaNein(BikeParameter bp)
        {
            // An unset parameter gives an empty box, not "Nein". A set value is shown as "Ja" when
            // SafeConvert reads it as true.
            if (!bp.IsSet) return string.Empty;
            return SafeConvert.ToBoolean(bp.CurrentValue) ? "Ja" : "Nein";
        }

        /// <summary>
        /// One value of an array parameter, or empty while the parameter was not read.
        /// </summary>
        private static string Element(BikeParameter bp, int iIndex)
        {
            // A set parameter must hold an array. The cast throws for any other type, and GetValue
            // throws when iIndex is past the end, for example index 3 on a three-element array.
            if (!bp.IsSet) return string.Empty;
            return ((Array)bp.CurrentValue).GetValue(iIndex).ToString();
        }

        #endregion Functions

        protected override void Dispose(bool disposing)
        {
            // components is always null here, so only base.Dispose runs, and it releases the child
            // controls.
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
            this.LabelRapport = new System.Windows.Forms.Label();
            this.GroupBoxFiets = new System.Windows.Forms.GroupBox();
            this.LabelFrameNummer = new System.Windows.Forms.Label();
            this.TextBoxFrameNummer = new System.Windows.Forms.TextBox();
            this.LabelFirmware = new System.Windows.Forms.Label();
            this.TextBoxFirmware = new System.Windows.Forms.TextBox();
            this.LabelFietsProgramma = new System.Windows.Forms.Label();
            this.TextBoxFietsProgramma = new System.Windows.Forms.TextBox();
            this.LabelMotor = new System.Windows.Forms.Label();
            this.TextBoxMotor = new System.Windows.Forms.TextBox();
            this.LabelAccuNummer1 = new System.Windows.Forms.Label();
            this.TextBoxAccuNummer1 = new System.Windows.Forms.TextBox();
            this.LabelBmsVersion = new System.Windows.Forms.Label();
            this.TextBoxBmsVersion = new System.Windows.Forms.TextBox();
            this.LabelSerieNummer = new System.Windows.Forms.Label();
            this.TextBoxSerieNummer = new System.Windows.Forms.TextBox();
            this.LabelHardwareVersie = new System.Windows.Forms.Label();
            this.TextBoxHardwareVersie = new System.Windows.Forms.TextBox();
            this.LabelWijzigingsDatum = new System.Windows.Forms.Label();
            this.TextBoxWijzigingsDatum = new System.Windows.Forms.TextBox();
            this.GroupBoxGebruik = new System.Windows.Forms.GroupBox();
            this.LabelAfgelegdeAfstand = new System.Windows.Forms.Label();
            this.TextBoxAfgelegdeAfstand = new System.Windows.Forms.TextBox();
            this.LabelHallFout = new System.Windows.Forms.Label();
            this.TextBoxHallFout = new System.Windows.Forms.TextBox();
            this.LabelAfgelegdeAfstandEco = new System.Windows.Forms.Label();
            this.TextBoxAfgelegdeAfstandEco = new System.Windows.Forms.TextBox();
            this.LabelTemperatuurFout = new System.Windows.Forms.Label();
            this.TextBoxTemperatuurFout = new System.Windows.Forms.TextBox();
            this.LabelAfgelegdeAfstandComfort = new System.Windows.Forms.Label();
            this.TextBoxAfgelegdeAfstandComfort = new System.Windows.Forms.TextBox();
            this.LabelSpanningFout = new System.Windows.Forms.Label();
            this.TextBoxSpanningFout = new System.Windows.Forms.TextBox();
            this.LabelAfgelegdeAfstandSport = new System.Windows.Forms.Label();
            this.TextBoxAfgelegdeAfstandSport = new System.Windows.Forms.TextBox();
            this.LabelStroomFout = new System.Windows.Forms.Label();
            this.TextBoxStroomFout = new System.Windows.Forms.TextBox();
            this.LabelAantalPowerStarts = new System.Windows.Forms.Label();
            this.TextBoxAantalPowerStarts = new System.Windows.Forms.TextBox();
            this.LabelTrapasFout = new System.Windows.Forms.Label();
            this.TextBoxTrapasFout = new System.Windows.Forms.TextBox();
            this.GroupBoxInstellingen = new System.Windows.Forms.GroupBox();
            this.LabelMaxSnelheid = new System.Windows.Forms.Label();
            this.TextBoxMaxSnelheid = new System.Windows.Forms.TextBox();
            this.LabelPowerStart = new System.Windows.Forms.Label();
            this.TextBoxPowerStart = new System.Windows.Forms.TextBox();
            this.LabelWielOmtrek = new System.Windows.Forms.Label();
            this.TextBoxWielOmtrek = new System.Windows.Forms.TextBox();
            this.LabelRemSchakelaar = new System.Windows.Forms.Label();
            this.TextBoxRemSchakelaar = new System.Windows.Forms.TextBox();
            this.LabelSensorGain = new System.Windows.Forms.Label();
            this.TextBoxSensorGain = new System.Windows.Forms.TextBox();
            this.LabelGashendel = new System.Windows.Forms.Label();
            this.TextBoxGashendel = new System.Windows.Forms.TextBox();
            this.LabelStufe1 = new System.Windows.Forms.Label();
            this.LabelStufe2 = new System.Windows.Forms.Label();
            this.LabelStufe3 = new System.Windows.Forms.Label();
            this.LabelOndersteuning = new System.Windows.Forms.Label();
            this.TextBoxOndersteuning1 = new System.Windows.Forms.TextBox();
            this.TextBoxOndersteuning2 = new System.Windows.Forms.TextBox();
            this.TextBoxOndersteuning3 = new System.Windows.Forms.TextBox();
            this.LabelMaxStroom = new System.Windows.Forms.Label();
            this.TextBoxMaxStroom1 = new System.Windows.Forms.TextBox();
            this.TextBoxMaxStroom2 = new System.Windows.Forms.TextBox();
            this.TextBoxMaxStroom3 = new System.Windows.Forms.TextBox();
            this.LabelPedelecStroom = new System.Windows.Forms.Label();
            this.TextBoxPedelecStroom1 = new System.Windows.Forms.TextBox();
            this.TextBoxPedelecStroom2 = new System.Windows.Forms.TextBox();
            this.TextBoxPedelecStroom3 = new System.Windows.Forms.TextBox();
            this.LabelSnelTrappen = new System.Windows.Forms.Label();
            this.TextBoxSnelTrappen1 = new System.Windows.Forms.TextBox();
            this.TextBoxSnelTrappen2 = new System.Windows.Forms.TextBox();
            this.TextBoxSnelTrappen3 = new System.Windows.Forms.TextBox();
            this.LabelGashendelSnelheid = new System.Windows.Forms.Label();
            this.TextBoxGashendelSnelheid1 = new System.Windows.Forms.TextBox();
            this.TextBoxGashendelSnelheid2 = new System.Windows.Forms.TextBox();
            this.TextBoxGashendelSnelheid3 = new System.Windows.Forms.TextBox();
            this.GroupBoxFiets.SuspendLayout();
            this.GroupBoxGebruik.SuspendLayout();
            this.GroupBoxInstellingen.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelKop
            // 
            this.LabelKop.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKop.Location = new System.Drawing.Point(0, 5);
            this.LabelKop.Name = "LabelKop";
            this.LabelKop.Size = new System.Drawing.Size(340, 16);
            this.LabelKop.TabIndex = 0;
            this.LabelKop.Text = "E-Support Diagnose - Bericht";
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
            // LabelRapport
            // 
            this.LabelRapport.AutoSize = true;
            this.LabelRapport.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRapport.Location = new System.Drawing.Point(0, 45);
            this.LabelRapport.Name = "LabelRapport";
            this.LabelRapport.Size = new System.Drawing.Size(75, 16);
            this.LabelRapport.TabIndex = 3;
            this.LabelRapport.Text = "Diagnose";
            // 
            // GroupBoxFiets
            // 
            this.GroupBoxFiets.Controls.Add(this.LabelFrameNummer);
            this.GroupBoxFiets.Controls.Add(this.TextBoxFrameNummer);
            this.GroupBoxFiets.Controls.Add(this.LabelFirmware);
            this.GroupBoxFiets.Controls.Add(this.TextBoxFirmware);
            this.GroupBoxFiets.Controls.Add(this.LabelFietsProgramma);
            this.GroupBoxFiets.Controls.Add(this.TextBoxFietsProgramma);
            this.GroupBoxFiets.Controls.Add(this.LabelMotor);
            this.GroupBoxFiets.Controls.Add(this.TextBoxMotor);
            this.GroupBoxFiets.Controls.Add(this.LabelAccuNummer1);
            this.GroupBoxFiets.Controls.Add(this.TextBoxAccuNummer1);
            this.GroupBoxFiets.Controls.Add(this.LabelBmsVersion);
            this.GroupBoxFiets.Controls.Add(this.TextBoxBmsVersion);
            this.GroupBoxFiets.Controls.Add(this.LabelSerieNummer);
            this.GroupBoxFiets.Controls.Add(this.TextBoxSerieNummer);
            this.GroupBoxFiets.Controls.Add(this.LabelHardwareVersie);
            this.GroupBoxFiets.Controls.Add(this.TextBoxHardwareVersie);
            this.GroupBoxFiets.Controls.Add(this.LabelWijzigingsDatum);
            this.GroupBoxFiets.Controls.Add(this.TextBoxWijzigingsDatum);
            this.GroupBoxFiets.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBoxFiets.Location = new System.Drawing.Point(0, 70);
            this.GroupBoxFiets.Name = "GroupBoxFiets";
            this.GroupBoxFiets.Size = new System.Drawing.Size(540, 190);
            this.GroupBoxFiets.TabIndex = 4;
            this.GroupBoxFiets.TabStop = false;
            this.GroupBoxFiets.Text = "Fahrrad";
            // 
            // LabelFrameNummer
            // 
            this.LabelFrameNummer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFrameNummer.Location = new System.Drawing.Point(6, 20);
            this.LabelFrameNummer.Name = "LabelFrameNummer";
            this.LabelFrameNummer.Size = new System.Drawing.Size(130, 21);
            this.LabelFrameNummer.TabIndex = 5;
            this.LabelFrameNummer.Text = "Rahmennummer";
            this.LabelFrameNummer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxFrameNummer
            // 
            this.TextBoxFrameNummer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxFrameNummer.Location = new System.Drawing.Point(142, 20);
            this.TextBoxFrameNummer.Name = "TextBoxFrameNummer";
            this.TextBoxFrameNummer.ReadOnly = true;
            this.TextBoxFrameNummer.Size = new System.Drawing.Size(386, 21);
            this.TextBoxFrameNummer.TabIndex = 6;
            this.TextBoxFrameNummer.TabStop = false;
            // 
            // LabelFirmware
            // 
            this.LabelFirmware.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFirmware.Location = new System.Drawing.Point(6, 47);
            this.LabelFirmware.Name = "LabelFirmware";
            this.LabelFirmware.Size = new System.Drawing.Size(130, 21);
            this.LabelFirmware.TabIndex = 7;
            this.LabelFirmware.Text = "Firmware";
            this.LabelFirmware.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxFirmware
            // 
            this.TextBoxFirmware.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxFirmware.Location = new System.Drawing.Point(142, 47);
            this.TextBoxFirmware.Name = "TextBoxFirmware";
            this.TextBoxFirmware.ReadOnly = true;
            this.TextBoxFirmware.Size = new System.Drawing.Size(386, 21);
            this.TextBoxFirmware.TabIndex = 8;
            this.TextBoxFirmware.TabStop = false;
            // 
            // LabelFietsProgramma
            // 
            this.LabelFietsProgramma.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFietsProgramma.Location = new System.Drawing.Point(6, 74);
            this.LabelFietsProgramma.Name = "LabelFietsProgramma";
            this.LabelFietsProgramma.Size = new System.Drawing.Size(130, 21);
            this.LabelFietsProgramma.TabIndex = 9;
            this.LabelFietsProgramma.Text = "Fahrrad Programm";
            this.LabelFietsProgramma.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxFietsProgramma
            // 
            this.TextBoxFietsProgramma.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxFietsProgramma.Location = new System.Drawing.Point(142, 74);
            this.TextBoxFietsProgramma.Name = "TextBoxFietsProgramma";
            this.TextBoxFietsProgramma.ReadOnly = true;
            this.TextBoxFietsProgramma.Size = new System.Drawing.Size(386, 21);
            this.TextBoxFietsProgramma.TabIndex = 10;
            this.TextBoxFietsProgramma.TabStop = false;
            // 
            // LabelMotor
            // 
            this.LabelMotor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMotor.Location = new System.Drawing.Point(6, 101);
            this.LabelMotor.Name = "LabelMotor";
            this.LabelMotor.Size = new System.Drawing.Size(130, 21);
            this.LabelMotor.TabIndex = 11;
            this.LabelMotor.Text = "Motor";
            this.LabelMotor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxMotor
            // 
            this.TextBoxMotor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxMotor.Location = new System.Drawing.Point(142, 101);
            this.TextBoxMotor.Name = "TextBoxMotor";
            this.TextBoxMotor.ReadOnly = true;
            this.TextBoxMotor.Size = new System.Drawing.Size(120, 21);
            this.TextBoxMotor.TabIndex = 12;
            this.TextBoxMotor.TabStop = false;
            // 
            // LabelAccuNummer1
            // 
            this.LabelAccuNummer1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAccuNummer1.Location = new System.Drawing.Point(272, 101);
            this.LabelAccuNummer1.Name = "LabelAccuNummer1";
            this.LabelAccuNummer1.Size = new System.Drawing.Size(140, 21);
            this.LabelAccuNummer1.TabIndex = 13;
            this.LabelAccuNummer1.Text = "Akku nr";
            this.LabelAccuNummer1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxAccuNummer1
            // 
            this.TextBoxAccuNummer1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxAccuNummer1.Location = new System.Drawing.Point(418, 101);
            this.TextBoxAccuNummer1.Name = "TextBoxAccuNummer1";
            this.TextBoxAccuNummer1.Size = new System.Drawing.Size(110, 21);
            this.TextBoxAccuNummer1.TabIndex = 14;
            // 
            // LabelBmsVersion
            // 
            this.LabelBmsVersion.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelBmsVersion.Location = new System.Drawing.Point(6, 128);
            this.LabelBmsVersion.Name = "LabelBmsVersion";
            this.LabelBmsVersion.Size = new System.Drawing.Size(130, 21);
            this.LabelBmsVersion.TabIndex = 15;
            this.LabelBmsVersion.Text = "BMS Version";
            this.LabelBmsVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxBmsVersion
            // 
            this.TextBoxBmsVersion.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxBmsVersion.Location = new System.Drawing.Point(142, 128);
            this.TextBoxBmsVersion.Name = "TextBoxBmsVersion";
            this.TextBoxBmsVersion.ReadOnly = true;
            this.TextBoxBmsVersion.Size = new System.Drawing.Size(120, 21);
            this.TextBoxBmsVersion.TabIndex = 16;
            this.TextBoxBmsVersion.TabStop = false;
            // 
            // LabelSerieNummer
            // 
            this.LabelSerieNummer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSerieNummer.Location = new System.Drawing.Point(272, 128);
            this.LabelSerieNummer.Name = "LabelSerieNummer";
            this.LabelSerieNummer.Size = new System.Drawing.Size(140, 21);
            this.LabelSerieNummer.TabIndex = 17;
            this.LabelSerieNummer.Text = "Seriennummer";
            this.LabelSerieNummer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxSerieNummer
            // 
            this.TextBoxSerieNummer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxSerieNummer.Location = new System.Drawing.Point(418, 128);
            this.TextBoxSerieNummer.Name = "TextBoxSerieNummer";
            this.TextBoxSerieNummer.ReadOnly = true;
            this.TextBoxSerieNummer.Size = new System.Drawing.Size(110, 21);
            this.TextBoxSerieNummer.TabIndex = 18;
            this.TextBoxSerieNummer.TabStop = false;
            // 
            // LabelHardwareVersie
            // 
            this.LabelHardwareVersie.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelHardwareVersie.Location = new System.Drawing.Point(6, 155);
            this.LabelHardwareVersie.Name = "LabelHardwareVersie";
            this.LabelHardwareVersie.Size = new System.Drawing.Size(130, 21);
            this.LabelHardwareVersie.TabIndex = 19;
            this.LabelHardwareVersie.Text = "Hardware Version";
            this.LabelHardwareVersie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxHardwareVersie
            // 
            this.TextBoxHardwareVersie.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxHardwareVersie.Location = new System.Drawing.Point(142, 155);
            this.TextBoxHardwareVersie.Name = "TextBoxHardwareVersie";
            this.TextBoxHardwareVersie.ReadOnly = true;
            this.TextBoxHardwareVersie.Size = new System.Drawing.Size(120, 21);
            this.TextBoxHardwareVersie.TabIndex = 20;
            this.TextBoxHardwareVersie.TabStop = false;
            // 
            // LabelWijzigingsDatum
            // 
            this.LabelWijzigingsDatum.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWijzigingsDatum.Location = new System.Drawing.Point(272, 155);
            this.LabelWijzigingsDatum.Name = "LabelWijzigingsDatum";
            this.LabelWijzigingsDatum.Size = new System.Drawing.Size(140, 21);
            this.LabelWijzigingsDatum.TabIndex = 21;
            this.LabelWijzigingsDatum.Text = "Letzte Änderung";
            this.LabelWijzigingsDatum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxWijzigingsDatum
            // 
            this.TextBoxWijzigingsDatum.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxWijzigingsDatum.Location = new System.Drawing.Point(418, 155);
            this.TextBoxWijzigingsDatum.Name = "TextBoxWijzigingsDatum";
            this.TextBoxWijzigingsDatum.ReadOnly = true;
            this.TextBoxWijzigingsDatum.Size = new System.Drawing.Size(110, 21);
            this.TextBoxWijzigingsDatum.TabIndex = 22;
            this.TextBoxWijzigingsDatum.TabStop = false;
            // 
            // GroupBoxGebruik
            // 
            this.GroupBoxGebruik.Controls.Add(this.LabelAfgelegdeAfstand);
            this.GroupBoxGebruik.Controls.Add(this.TextBoxAfgelegdeAfstand);
            this.GroupBoxGebruik.Controls.Add(this.LabelHallFout);
            this.GroupBoxGebruik.Controls.Add(this.TextBoxHallFout);
            this.GroupBoxGebruik.Controls.Add(this.LabelAfgelegdeAfstandEco);
            this.GroupBoxGebruik.Controls.Add(this.TextBoxAfgelegdeAfstandEco);
            this.GroupBoxGebruik.Controls.Add(this.LabelTemperatuurFout);
            this.GroupBoxGebruik.Controls.Add(this.TextBoxTemperatuurFout);
            this.GroupBoxGebruik.Controls.Add(this.LabelAfgelegdeAfstandComfort);
            this.GroupBoxGebruik.Controls.Add(this.TextBoxAfgelegdeAfstandComfort);
            this.GroupBoxGebruik.Controls.Add(this.LabelSpanningFout);
            this.GroupBoxGebruik.Controls.Add(this.TextBoxSpanningFout);
            this.GroupBoxGebruik.Controls.Add(this.LabelAfgelegdeAfstandSport);
            this.GroupBoxGebruik.Controls.Add(this.TextBoxAfgelegdeAfstandSport);
            this.GroupBoxGebruik.Controls.Add(this.LabelStroomFout);
            this.GroupBoxGebruik.Controls.Add(this.TextBoxStroomFout);
            this.GroupBoxGebruik.Controls.Add(this.LabelAantalPowerStarts);
            this.GroupBoxGebruik.Controls.Add(this.TextBoxAantalPowerStarts);
            this.GroupBoxGebruik.Controls.Add(this.LabelTrapasFout);
            this.GroupBoxGebruik.Controls.Add(this.TextBoxTrapasFout);
            this.GroupBoxGebruik.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBoxGebruik.Location = new System.Drawing.Point(0, 270);
            this.GroupBoxGebruik.Name = "GroupBoxGebruik";
            this.GroupBoxGebruik.Size = new System.Drawing.Size(540, 163);
            this.GroupBoxGebruik.TabIndex = 23;
            this.GroupBoxGebruik.TabStop = false;
            this.GroupBoxGebruik.Text = "Nutzung";
            // 
            // LabelAfgelegdeAfstand
            // 
            this.LabelAfgelegdeAfstand.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAfgelegdeAfstand.Location = new System.Drawing.Point(6, 20);
            this.LabelAfgelegdeAfstand.Name = "LabelAfgelegdeAfstand";
            this.LabelAfgelegdeAfstand.Size = new System.Drawing.Size(220, 21);
            this.LabelAfgelegdeAfstand.TabIndex = 24;
            this.LabelAfgelegdeAfstand.Text = "Gefahrene Kilometer";
            this.LabelAfgelegdeAfstand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxAfgelegdeAfstand
            // 
            this.TextBoxAfgelegdeAfstand.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxAfgelegdeAfstand.Location = new System.Drawing.Point(232, 20);
            this.TextBoxAfgelegdeAfstand.Name = "TextBoxAfgelegdeAfstand";
            this.TextBoxAfgelegdeAfstand.ReadOnly = true;
            this.TextBoxAfgelegdeAfstand.Size = new System.Drawing.Size(70, 21);
            this.TextBoxAfgelegdeAfstand.TabIndex = 25;
            this.TextBoxAfgelegdeAfstand.TabStop = false;
            this.TextBoxAfgelegdeAfstand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelHallFout
            // 
            this.LabelHallFout.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelHallFout.Location = new System.Drawing.Point(312, 20);
            this.LabelHallFout.Name = "LabelHallFout";
            this.LabelHallFout.Size = new System.Drawing.Size(140, 21);
            this.LabelHallFout.TabIndex = 26;
            this.LabelHallFout.Text = "Hall Error";
            this.LabelHallFout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxHallFout
            // 
            this.TextBoxHallFout.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxHallFout.Location = new System.Drawing.Point(458, 20);
            this.TextBoxHallFout.Name = "TextBoxHallFout";
            this.TextBoxHallFout.ReadOnly = true;
            this.TextBoxHallFout.Size = new System.Drawing.Size(70, 21);
            this.TextBoxHallFout.TabIndex = 27;
            this.TextBoxHallFout.TabStop = false;
            this.TextBoxHallFout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelAfgelegdeAfstandEco
            // 
            this.LabelAfgelegdeAfstandEco.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAfgelegdeAfstandEco.Location = new System.Drawing.Point(6, 47);
            this.LabelAfgelegdeAfstandEco.Name = "LabelAfgelegdeAfstandEco";
            this.LabelAfgelegdeAfstandEco.Size = new System.Drawing.Size(220, 21);
            this.LabelAfgelegdeAfstandEco.TabIndex = 28;
            this.LabelAfgelegdeAfstandEco.Text = "Gefahrene Kilometer in Stufe 1";
            this.LabelAfgelegdeAfstandEco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxAfgelegdeAfstandEco
            // 
            this.TextBoxAfgelegdeAfstandEco.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxAfgelegdeAfstandEco.Location = new System.Drawing.Point(232, 47);
            this.TextBoxAfgelegdeAfstandEco.Name = "TextBoxAfgelegdeAfstandEco";
            this.TextBoxAfgelegdeAfstandEco.ReadOnly = true;
            this.TextBoxAfgelegdeAfstandEco.Size = new System.Drawing.Size(70, 21);
            this.TextBoxAfgelegdeAfstandEco.TabIndex = 29;
            this.TextBoxAfgelegdeAfstandEco.TabStop = false;
            this.TextBoxAfgelegdeAfstandEco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelTemperatuurFout
            // 
            this.LabelTemperatuurFout.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTemperatuurFout.Location = new System.Drawing.Point(312, 47);
            this.LabelTemperatuurFout.Name = "LabelTemperatuurFout";
            this.LabelTemperatuurFout.Size = new System.Drawing.Size(140, 21);
            this.LabelTemperatuurFout.TabIndex = 30;
            this.LabelTemperatuurFout.Text = "Übertemperatur Error";
            this.LabelTemperatuurFout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxTemperatuurFout
            // 
            this.TextBoxTemperatuurFout.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxTemperatuurFout.Location = new System.Drawing.Point(458, 47);
            this.TextBoxTemperatuurFout.Name = "TextBoxTemperatuurFout";
            this.TextBoxTemperatuurFout.ReadOnly = true;
            this.TextBoxTemperatuurFout.Size = new System.Drawing.Size(70, 21);
            this.TextBoxTemperatuurFout.TabIndex = 31;
            this.TextBoxTemperatuurFout.TabStop = false;
            this.TextBoxTemperatuurFout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelAfgelegdeAfstandComfort
            // 
            this.LabelAfgelegdeAfstandComfort.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAfgelegdeAfstandComfort.Location = new System.Drawing.Point(6, 74);
            this.LabelAfgelegdeAfstandComfort.Name = "LabelAfgelegdeAfstandComfort";
            this.LabelAfgelegdeAfstandComfort.Size = new System.Drawing.Size(220, 21);
            this.LabelAfgelegdeAfstandComfort.TabIndex = 32;
            this.LabelAfgelegdeAfstandComfort.Text = "Gefahrene Kilometer in Stufe 2";
            this.LabelAfgelegdeAfstandComfort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxAfgelegdeAfstandComfort
            // 
            this.TextBoxAfgelegdeAfstandComfort.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxAfgelegdeAfstandComfort.Location = new System.Drawing.Point(232, 74);
            this.TextBoxAfgelegdeAfstandComfort.Name = "TextBoxAfgelegdeAfstandComfort";
            this.TextBoxAfgelegdeAfstandComfort.ReadOnly = true;
            this.TextBoxAfgelegdeAfstandComfort.Size = new System.Drawing.Size(70, 21);
            this.TextBoxAfgelegdeAfstandComfort.TabIndex = 33;
            this.TextBoxAfgelegdeAfstandComfort.TabStop = false;
            this.TextBoxAfgelegdeAfstandComfort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelSpanningFout
            // 
            this.LabelSpanningFout.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSpanningFout.Location = new System.Drawing.Point(312, 74);
            this.LabelSpanningFout.Name = "LabelSpanningFout";
            this.LabelSpanningFout.Size = new System.Drawing.Size(140, 21);
            this.LabelSpanningFout.TabIndex = 34;
            this.LabelSpanningFout.Text = "Überspannung Error";
            this.LabelSpanningFout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxSpanningFout
            // 
            this.TextBoxSpanningFout.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxSpanningFout.Location = new System.Drawing.Point(458, 74);
            this.TextBoxSpanningFout.Name = "TextBoxSpanningFout";
            this.TextBoxSpanningFout.ReadOnly = true;
            this.TextBoxSpanningFout.Size = new System.Drawing.Size(70, 21);
            this.TextBoxSpanningFout.TabIndex = 35;
            this.TextBoxSpanningFout.TabStop = false;
            this.TextBoxSpanningFout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelAfgelegdeAfstandSport
            // 
            this.LabelAfgelegdeAfstandSport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAfgelegdeAfstandSport.Location = new System.Drawing.Point(6, 101);
            this.LabelAfgelegdeAfstandSport.Name = "LabelAfgelegdeAfstandSport";
            this.LabelAfgelegdeAfstandSport.Size = new System.Drawing.Size(220, 21);
            this.LabelAfgelegdeAfstandSport.TabIndex = 36;
            this.LabelAfgelegdeAfstandSport.Text = "Gefahrene Kilometer in Stufe 3";
            this.LabelAfgelegdeAfstandSport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxAfgelegdeAfstandSport
            // 
            this.TextBoxAfgelegdeAfstandSport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxAfgelegdeAfstandSport.Location = new System.Drawing.Point(232, 101);
            this.TextBoxAfgelegdeAfstandSport.Name = "TextBoxAfgelegdeAfstandSport";
            this.TextBoxAfgelegdeAfstandSport.ReadOnly = true;
            this.TextBoxAfgelegdeAfstandSport.Size = new System.Drawing.Size(70, 21);
            this.TextBoxAfgelegdeAfstandSport.TabIndex = 37;
            this.TextBoxAfgelegdeAfstandSport.TabStop = false;
            this.TextBoxAfgelegdeAfstandSport.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelStroomFout
            // 
            this.LabelStroomFout.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStroomFout.Location = new System.Drawing.Point(312, 101);
            this.LabelStroomFout.Name = "LabelStroomFout";
            this.LabelStroomFout.Size = new System.Drawing.Size(140, 21);
            this.LabelStroomFout.TabIndex = 38;
            this.LabelStroomFout.Text = "Überstrom Error";
            this.LabelStroomFout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxStroomFout
            // 
            this.TextBoxStroomFout.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxStroomFout.Location = new System.Drawing.Point(458, 101);
            this.TextBoxStroomFout.Name = "TextBoxStroomFout";
            this.TextBoxStroomFout.ReadOnly = true;
            this.TextBoxStroomFout.Size = new System.Drawing.Size(70, 21);
            this.TextBoxStroomFout.TabIndex = 39;
            this.TextBoxStroomFout.TabStop = false;
            this.TextBoxStroomFout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelAantalPowerStarts
            // 
            this.LabelAantalPowerStarts.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAantalPowerStarts.Location = new System.Drawing.Point(6, 128);
            this.LabelAantalPowerStarts.Name = "LabelAantalPowerStarts";
            this.LabelAantalPowerStarts.Size = new System.Drawing.Size(220, 21);
            this.LabelAantalPowerStarts.TabIndex = 40;
            this.LabelAantalPowerStarts.Text = "Anzahl\u00A0PowerStarts";
            this.LabelAantalPowerStarts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxAantalPowerStarts
            // 
            this.TextBoxAantalPowerStarts.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxAantalPowerStarts.Location = new System.Drawing.Point(232, 128);
            this.TextBoxAantalPowerStarts.Name = "TextBoxAantalPowerStarts";
            this.TextBoxAantalPowerStarts.ReadOnly = true;
            this.TextBoxAantalPowerStarts.Size = new System.Drawing.Size(70, 21);
            this.TextBoxAantalPowerStarts.TabIndex = 41;
            this.TextBoxAantalPowerStarts.TabStop = false;
            this.TextBoxAantalPowerStarts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelTrapasFout
            // 
            this.LabelTrapasFout.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTrapasFout.Location = new System.Drawing.Point(312, 128);
            this.LabelTrapasFout.Name = "LabelTrapasFout";
            this.LabelTrapasFout.Size = new System.Drawing.Size(140, 21);
            this.LabelTrapasFout.TabIndex = 42;
            this.LabelTrapasFout.Text = "Tretlager Error";
            this.LabelTrapasFout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxTrapasFout
            // 
            this.TextBoxTrapasFout.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxTrapasFout.Location = new System.Drawing.Point(458, 128);
            this.TextBoxTrapasFout.Name = "TextBoxTrapasFout";
            this.TextBoxTrapasFout.ReadOnly = true;
            this.TextBoxTrapasFout.Size = new System.Drawing.Size(70, 21);
            this.TextBoxTrapasFout.TabIndex = 43;
            this.TextBoxTrapasFout.TabStop = false;
            this.TextBoxTrapasFout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GroupBoxInstellingen
            // 
            this.GroupBoxInstellingen.Controls.Add(this.LabelMaxSnelheid);
            this.GroupBoxInstellingen.Controls.Add(this.TextBoxMaxSnelheid);
            this.GroupBoxInstellingen.Controls.Add(this.LabelPowerStart);
            this.GroupBoxInstellingen.Controls.Add(this.TextBoxPowerStart);
            this.GroupBoxInstellingen.Controls.Add(this.LabelWielOmtrek);
            this.GroupBoxInstellingen.Controls.Add(this.TextBoxWielOmtrek);
            this.GroupBoxInstellingen.Controls.Add(this.LabelRemSchakelaar);
            this.GroupBoxInstellingen.Controls.Add(this.TextBoxRemSchakelaar);
            this.GroupBoxInstellingen.Controls.Add(this.LabelSensorGain);
            this.GroupBoxInstellingen.Controls.Add(this.TextBoxSensorGain);
            this.GroupBoxInstellingen.Controls.Add(this.LabelGashendel);
            this.GroupBoxInstellingen.Controls.Add(this.TextBoxGashendel);
            this.GroupBoxInstellingen.Controls.Add(this.LabelStufe1);
            this.GroupBoxInstellingen.Controls.Add(this.LabelStufe2);
            this.GroupBoxInstellingen.Controls.Add(this.LabelStufe3);
            this.GroupBoxInstellingen.Controls.Add(this.LabelOndersteuning);
            this.GroupBoxInstellingen.Controls.Add(this.TextBoxOndersteuning1);
            this.GroupBoxInstellingen.Controls.Add(this.TextBoxOndersteuning2);
            this.GroupBoxInstellingen.Controls.Add(this.TextBoxOndersteuning3);
            this.GroupBoxInstellingen.Controls.Add(this.LabelMaxStroom);
            this.GroupBoxInstellingen.Controls.Add(this.TextBoxMaxStroom1);
            this.GroupBoxInstellingen.Controls.Add(this.TextBoxMaxStroom2);
            this.GroupBoxInstellingen.Controls.Add(this.TextBoxMaxStroom3);
            this.GroupBoxInstellingen.Controls.Add(this.LabelPedelecStroom);
            this.GroupBoxInstellingen.Controls.Add(this.TextBoxPedelecStroom1);
            this.GroupBoxInstellingen.Controls.Add(this.TextBoxPedelecStroom2);
            this.GroupBoxInstellingen.Controls.Add(this.TextBoxPedelecStroom3);
            this.GroupBoxInstellingen.Controls.Add(this.LabelSnelTrappen);
            this.GroupBoxInstellingen.Controls.Add(this.TextBoxSnelTrappen1);
            this.GroupBoxInstellingen.Controls.Add(this.TextBoxSnelTrappen2);
            this.GroupBoxInstellingen.Controls.Add(this.TextBoxSnelTrappen3);
            this.GroupBoxInstellingen.Controls.Add(this.LabelGashendelSnelheid);
            this.GroupBoxInstellingen.Controls.Add(this.TextBoxGashendelSnelheid1);
            this.GroupBoxInstellingen.Controls.Add(this.TextBoxGashendelSnelheid2);
            this.GroupBoxInstellingen.Controls.Add(this.TextBoxGashendelSnelheid3);
            this.GroupBoxInstellingen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBoxInstellingen.Location = new System.Drawing.Point(0, 443);
            this.GroupBoxInstellingen.Name = "GroupBoxInstellingen";
            this.GroupBoxInstellingen.Size = new System.Drawing.Size(540, 263);
            this.GroupBoxInstellingen.TabIndex = 44;
            this.GroupBoxInstellingen.TabStop = false;
            this.GroupBoxInstellingen.Text = "Controller Einstellungen";
            // 
            // LabelMaxSnelheid
            // 
            this.LabelMaxSnelheid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMaxSnelheid.Location = new System.Drawing.Point(6, 20);
            this.LabelMaxSnelheid.Name = "LabelMaxSnelheid";
            this.LabelMaxSnelheid.Size = new System.Drawing.Size(220, 21);
            this.LabelMaxSnelheid.TabIndex = 45;
            this.LabelMaxSnelheid.Text = "Geschwindigkeit";
            this.LabelMaxSnelheid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxMaxSnelheid
            // 
            this.TextBoxMaxSnelheid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxMaxSnelheid.Location = new System.Drawing.Point(232, 20);
            this.TextBoxMaxSnelheid.Name = "TextBoxMaxSnelheid";
            this.TextBoxMaxSnelheid.ReadOnly = true;
            this.TextBoxMaxSnelheid.Size = new System.Drawing.Size(70, 21);
            this.TextBoxMaxSnelheid.TabIndex = 46;
            this.TextBoxMaxSnelheid.TabStop = false;
            this.TextBoxMaxSnelheid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelPowerStart
            // 
            this.LabelPowerStart.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPowerStart.Location = new System.Drawing.Point(312, 20);
            this.LabelPowerStart.Name = "LabelPowerStart";
            this.LabelPowerStart.Size = new System.Drawing.Size(140, 21);
            this.LabelPowerStart.TabIndex = 47;
            this.LabelPowerStart.Text = "Schiebehilfe aktiv";
            this.LabelPowerStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxPowerStart
            // 
            this.TextBoxPowerStart.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxPowerStart.Location = new System.Drawing.Point(458, 20);
            this.TextBoxPowerStart.Name = "TextBoxPowerStart";
            this.TextBoxPowerStart.ReadOnly = true;
            this.TextBoxPowerStart.Size = new System.Drawing.Size(70, 21);
            this.TextBoxPowerStart.TabIndex = 48;
            this.TextBoxPowerStart.TabStop = false;
            this.TextBoxPowerStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelWielOmtrek
            // 
            this.LabelWielOmtrek.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWielOmtrek.Location = new System.Drawing.Point(6, 47);
            this.LabelWielOmtrek.Name = "LabelWielOmtrek";
            this.LabelWielOmtrek.Size = new System.Drawing.Size(220, 21);
            this.LabelWielOmtrek.TabIndex = 49;
            this.LabelWielOmtrek.Text = "Reifengrösse";
            this.LabelWielOmtrek.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxWielOmtrek
            // 
            this.TextBoxWielOmtrek.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxWielOmtrek.Location = new System.Drawing.Point(232, 47);
            this.TextBoxWielOmtrek.Name = "TextBoxWielOmtrek";
            this.TextBoxWielOmtrek.ReadOnly = true;
            this.TextBoxWielOmtrek.Size = new System.Drawing.Size(70, 21);
            this.TextBoxWielOmtrek.TabIndex = 50;
            this.TextBoxWielOmtrek.TabStop = false;
            this.TextBoxWielOmtrek.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelRemSchakelaar
            // 
            this.LabelRemSchakelaar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRemSchakelaar.Location = new System.Drawing.Point(312, 47);
            this.LabelRemSchakelaar.Name = "LabelRemSchakelaar";
            this.LabelRemSchakelaar.Size = new System.Drawing.Size(140, 21);
            this.LabelRemSchakelaar.TabIndex = 51;
            this.LabelRemSchakelaar.Text = "Bremsschalter aktiv";
            this.LabelRemSchakelaar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxRemSchakelaar
            // 
            this.TextBoxRemSchakelaar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxRemSchakelaar.Location = new System.Drawing.Point(458, 47);
            this.TextBoxRemSchakelaar.Name = "TextBoxRemSchakelaar";
            this.TextBoxRemSchakelaar.ReadOnly = true;
            this.TextBoxRemSchakelaar.Size = new System.Drawing.Size(70, 21);
            this.TextBoxRemSchakelaar.TabIndex = 52;
            this.TextBoxRemSchakelaar.TabStop = false;
            this.TextBoxRemSchakelaar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelSensorGain
            // 
            this.LabelSensorGain.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSensorGain.Location = new System.Drawing.Point(6, 74);
            this.LabelSensorGain.Name = "LabelSensorGain";
            this.LabelSensorGain.Size = new System.Drawing.Size(220, 21);
            this.LabelSensorGain.TabIndex = 53;
            this.LabelSensorGain.Text = "Motorleistung";
            this.LabelSensorGain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxSensorGain
            // 
            this.TextBoxSensorGain.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxSensorGain.Location = new System.Drawing.Point(232, 74);
            this.TextBoxSensorGain.Name = "TextBoxSensorGain";
            this.TextBoxSensorGain.ReadOnly = true;
            this.TextBoxSensorGain.Size = new System.Drawing.Size(70, 21);
            this.TextBoxSensorGain.TabIndex = 54;
            this.TextBoxSensorGain.TabStop = false;
            this.TextBoxSensorGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelGashendel
            // 
            this.LabelGashendel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelGashendel.Location = new System.Drawing.Point(312, 74);
            this.LabelGashendel.Name = "LabelGashendel";
            this.LabelGashendel.Size = new System.Drawing.Size(140, 21);
            this.LabelGashendel.TabIndex = 55;
            this.LabelGashendel.Text = "Gasgriff aktiv";
            this.LabelGashendel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxGashendel
            // 
            this.TextBoxGashendel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxGashendel.Location = new System.Drawing.Point(458, 74);
            this.TextBoxGashendel.Name = "TextBoxGashendel";
            this.TextBoxGashendel.ReadOnly = true;
            this.TextBoxGashendel.Size = new System.Drawing.Size(70, 21);
            this.TextBoxGashendel.TabIndex = 56;
            this.TextBoxGashendel.TabStop = false;
            this.TextBoxGashendel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelStufe1
            // 
            this.LabelStufe1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStufe1.Location = new System.Drawing.Point(232, 104);
            this.LabelStufe1.Name = "LabelStufe1";
            this.LabelStufe1.Size = new System.Drawing.Size(70, 16);
            this.LabelStufe1.TabIndex = 57;
            this.LabelStufe1.Text = "Stufe 1";
            this.LabelStufe1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelStufe2
            // 
            this.LabelStufe2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStufe2.Location = new System.Drawing.Point(308, 104);
            this.LabelStufe2.Name = "LabelStufe2";
            this.LabelStufe2.Size = new System.Drawing.Size(70, 16);
            this.LabelStufe2.TabIndex = 58;
            this.LabelStufe2.Text = "Stufe 2";
            this.LabelStufe2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelStufe3
            // 
            this.LabelStufe3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStufe3.Location = new System.Drawing.Point(384, 104);
            this.LabelStufe3.Name = "LabelStufe3";
            this.LabelStufe3.Size = new System.Drawing.Size(70, 16);
            this.LabelStufe3.TabIndex = 59;
            this.LabelStufe3.Text = "Stufe 3";
            this.LabelStufe3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelOndersteuning
            // 
            this.LabelOndersteuning.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOndersteuning.Location = new System.Drawing.Point(6, 122);
            this.LabelOndersteuning.Name = "LabelOndersteuning";
            this.LabelOndersteuning.Size = new System.Drawing.Size(220, 21);
            this.LabelOndersteuning.TabIndex = 60;
            this.LabelOndersteuning.Text = "Unterstützung";
            this.LabelOndersteuning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxOndersteuning1
            // 
            this.TextBoxOndersteuning1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxOndersteuning1.Location = new System.Drawing.Point(232, 122);
            this.TextBoxOndersteuning1.Name = "TextBoxOndersteuning1";
            this.TextBoxOndersteuning1.ReadOnly = true;
            this.TextBoxOndersteuning1.Size = new System.Drawing.Size(70, 21);
            this.TextBoxOndersteuning1.TabIndex = 61;
            this.TextBoxOndersteuning1.TabStop = false;
            this.TextBoxOndersteuning1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TextBoxOndersteuning2
            // 
            this.TextBoxOndersteuning2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxOndersteuning2.Location = new System.Drawing.Point(308, 122);
            this.TextBoxOndersteuning2.Name = "TextBoxOndersteuning2";
            this.TextBoxOndersteuning2.ReadOnly = true;
            this.TextBoxOndersteuning2.Size = new System.Drawing.Size(70, 21);
            this.TextBoxOndersteuning2.TabIndex = 62;
            this.TextBoxOndersteuning2.TabStop = false;
            this.TextBoxOndersteuning2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TextBoxOndersteuning3
            // 
            this.TextBoxOndersteuning3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxOndersteuning3.Location = new System.Drawing.Point(384, 122);
            this.TextBoxOndersteuning3.Name = "TextBoxOndersteuning3";
            this.TextBoxOndersteuning3.ReadOnly = true;
            this.TextBoxOndersteuning3.Size = new System.Drawing.Size(70, 21);
            this.TextBoxOndersteuning3.TabIndex = 63;
            this.TextBoxOndersteuning3.TabStop = false;
            this.TextBoxOndersteuning3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelMaxStroom
            // 
            this.LabelMaxStroom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMaxStroom.Location = new System.Drawing.Point(6, 149);
            this.LabelMaxStroom.Name = "LabelMaxStroom";
            this.LabelMaxStroom.Size = new System.Drawing.Size(220, 21);
            this.LabelMaxStroom.TabIndex = 64;
            this.LabelMaxStroom.Text = "Einstellung Strom";
            this.LabelMaxStroom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxMaxStroom1
            // 
            this.TextBoxMaxStroom1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxMaxStroom1.Location = new System.Drawing.Point(232, 149);
            this.TextBoxMaxStroom1.Name = "TextBoxMaxStroom1";
            this.TextBoxMaxStroom1.ReadOnly = true;
            this.TextBoxMaxStroom1.Size = new System.Drawing.Size(70, 21);
            this.TextBoxMaxStroom1.TabIndex = 65;
            this.TextBoxMaxStroom1.TabStop = false;
            this.TextBoxMaxStroom1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TextBoxMaxStroom2
            // 
            this.TextBoxMaxStroom2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxMaxStroom2.Location = new System.Drawing.Point(308, 149);
            this.TextBoxMaxStroom2.Name = "TextBoxMaxStroom2";
            this.TextBoxMaxStroom2.ReadOnly = true;
            this.TextBoxMaxStroom2.Size = new System.Drawing.Size(70, 21);
            this.TextBoxMaxStroom2.TabIndex = 66;
            this.TextBoxMaxStroom2.TabStop = false;
            this.TextBoxMaxStroom2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TextBoxMaxStroom3
            // 
            this.TextBoxMaxStroom3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxMaxStroom3.Location = new System.Drawing.Point(384, 149);
            this.TextBoxMaxStroom3.Name = "TextBoxMaxStroom3";
            this.TextBoxMaxStroom3.ReadOnly = true;
            this.TextBoxMaxStroom3.Size = new System.Drawing.Size(70, 21);
            this.TextBoxMaxStroom3.TabIndex = 67;
            this.TextBoxMaxStroom3.TabStop = false;
            this.TextBoxMaxStroom3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelPedelecStroom
            // 
            this.LabelPedelecStroom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPedelecStroom.Location = new System.Drawing.Point(6, 176);
            this.LabelPedelecStroom.Name = "LabelPedelecStroom";
            this.LabelPedelecStroom.Size = new System.Drawing.Size(220, 21);
            this.LabelPedelecStroom.TabIndex = 68;
            this.LabelPedelecStroom.Text = "Pedelec Strom";
            this.LabelPedelecStroom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxPedelecStroom1
            // 
            this.TextBoxPedelecStroom1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxPedelecStroom1.Location = new System.Drawing.Point(232, 176);
            this.TextBoxPedelecStroom1.Name = "TextBoxPedelecStroom1";
            this.TextBoxPedelecStroom1.ReadOnly = true;
            this.TextBoxPedelecStroom1.Size = new System.Drawing.Size(70, 21);
            this.TextBoxPedelecStroom1.TabIndex = 69;
            this.TextBoxPedelecStroom1.TabStop = false;
            this.TextBoxPedelecStroom1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TextBoxPedelecStroom2
            // 
            this.TextBoxPedelecStroom2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxPedelecStroom2.Location = new System.Drawing.Point(308, 176);
            this.TextBoxPedelecStroom2.Name = "TextBoxPedelecStroom2";
            this.TextBoxPedelecStroom2.ReadOnly = true;
            this.TextBoxPedelecStroom2.Size = new System.Drawing.Size(70, 21);
            this.TextBoxPedelecStroom2.TabIndex = 70;
            this.TextBoxPedelecStroom2.TabStop = false;
            this.TextBoxPedelecStroom2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TextBoxPedelecStroom3
            // 
            this.TextBoxPedelecStroom3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxPedelecStroom3.Location = new System.Drawing.Point(384, 176);
            this.TextBoxPedelecStroom3.Name = "TextBoxPedelecStroom3";
            this.TextBoxPedelecStroom3.ReadOnly = true;
            this.TextBoxPedelecStroom3.Size = new System.Drawing.Size(70, 21);
            this.TextBoxPedelecStroom3.TabIndex = 71;
            this.TextBoxPedelecStroom3.TabStop = false;
            this.TextBoxPedelecStroom3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelSnelTrappen
            // 
            this.LabelSnelTrappen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSnelTrappen.Location = new System.Drawing.Point(6, 203);
            this.LabelSnelTrappen.Name = "LabelSnelTrappen";
            this.LabelSnelTrappen.Size = new System.Drawing.Size(220, 21);
            this.LabelSnelTrappen.TabIndex = 72;
            this.LabelSnelTrappen.Text = "Trittfrequenz Sensor";
            this.LabelSnelTrappen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxSnelTrappen1
            // 
            this.TextBoxSnelTrappen1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxSnelTrappen1.Location = new System.Drawing.Point(232, 203);
            this.TextBoxSnelTrappen1.Name = "TextBoxSnelTrappen1";
            this.TextBoxSnelTrappen1.ReadOnly = true;
            this.TextBoxSnelTrappen1.Size = new System.Drawing.Size(70, 21);
            this.TextBoxSnelTrappen1.TabIndex = 73;
            this.TextBoxSnelTrappen1.TabStop = false;
            this.TextBoxSnelTrappen1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TextBoxSnelTrappen2
            // 
            this.TextBoxSnelTrappen2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxSnelTrappen2.Location = new System.Drawing.Point(308, 203);
            this.TextBoxSnelTrappen2.Name = "TextBoxSnelTrappen2";
            this.TextBoxSnelTrappen2.ReadOnly = true;
            this.TextBoxSnelTrappen2.Size = new System.Drawing.Size(70, 21);
            this.TextBoxSnelTrappen2.TabIndex = 74;
            this.TextBoxSnelTrappen2.TabStop = false;
            this.TextBoxSnelTrappen2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TextBoxSnelTrappen3
            // 
            this.TextBoxSnelTrappen3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxSnelTrappen3.Location = new System.Drawing.Point(384, 203);
            this.TextBoxSnelTrappen3.Name = "TextBoxSnelTrappen3";
            this.TextBoxSnelTrappen3.ReadOnly = true;
            this.TextBoxSnelTrappen3.Size = new System.Drawing.Size(70, 21);
            this.TextBoxSnelTrappen3.TabIndex = 75;
            this.TextBoxSnelTrappen3.TabStop = false;
            this.TextBoxSnelTrappen3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelGashendelSnelheid
            // 
            this.LabelGashendelSnelheid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelGashendelSnelheid.Location = new System.Drawing.Point(6, 230);
            this.LabelGashendelSnelheid.Name = "LabelGashendelSnelheid";
            this.LabelGashendelSnelheid.Size = new System.Drawing.Size(220, 21);
            this.LabelGashendelSnelheid.TabIndex = 76;
            this.LabelGashendelSnelheid.Text = "Gasgriff Geschwindigkeit";
            this.LabelGashendelSnelheid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxGashendelSnelheid1
            // 
            this.TextBoxGashendelSnelheid1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxGashendelSnelheid1.Location = new System.Drawing.Point(232, 230);
            this.TextBoxGashendelSnelheid1.Name = "TextBoxGashendelSnelheid1";
            this.TextBoxGashendelSnelheid1.ReadOnly = true;
            this.TextBoxGashendelSnelheid1.Size = new System.Drawing.Size(70, 21);
            this.TextBoxGashendelSnelheid1.TabIndex = 77;
            this.TextBoxGashendelSnelheid1.TabStop = false;
            this.TextBoxGashendelSnelheid1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TextBoxGashendelSnelheid2
            // 
            this.TextBoxGashendelSnelheid2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxGashendelSnelheid2.Location = new System.Drawing.Point(308, 230);
            this.TextBoxGashendelSnelheid2.Name = "TextBoxGashendelSnelheid2";
            this.TextBoxGashendelSnelheid2.ReadOnly = true;
            this.TextBoxGashendelSnelheid2.Size = new System.Drawing.Size(70, 21);
            this.TextBoxGashendelSnelheid2.TabIndex = 78;
            this.TextBoxGashendelSnelheid2.TabStop = false;
            this.TextBoxGashendelSnelheid2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TextBoxGashendelSnelheid3
            // 
            this.TextBoxGashendelSnelheid3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxGashendelSnelheid3.Location = new System.Drawing.Point(384, 230);
            this.TextBoxGashendelSnelheid3.Name = "TextBoxGashendelSnelheid3";
            this.TextBoxGashendelSnelheid3.ReadOnly = true;
            this.TextBoxGashendelSnelheid3.Size = new System.Drawing.Size(70, 21);
            this.TextBoxGashendelSnelheid3.TabIndex = 79;
            this.TextBoxGashendelSnelheid3.TabStop = false;
            this.TextBoxGashendelSnelheid3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // PanelPdfRapport1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.LabelKop);
            this.Controls.Add(this.LabelDatum);
            this.Controls.Add(this.DummyLineKop);
            this.Controls.Add(this.LabelRapport);
            this.Controls.Add(this.GroupBoxFiets);
            this.Controls.Add(this.GroupBoxGebruik);
            this.Controls.Add(this.GroupBoxInstellingen);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PanelPdfRapport1";
            this.Size = new System.Drawing.Size(545, 740);
            this.GroupBoxFiets.ResumeLayout(false);
            this.GroupBoxFiets.PerformLayout();
            this.GroupBoxGebruik.ResumeLayout(false);
            this.GroupBoxGebruik.PerformLayout();
            this.GroupBoxInstellingen.ResumeLayout(false);
            this.GroupBoxInstellingen.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
