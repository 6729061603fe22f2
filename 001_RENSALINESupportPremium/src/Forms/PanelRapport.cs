/*
 * Shows a read-only diagnosis of a connected bike controller and its battery, and turns it into a
 * report that can be mailed as a PDF or shown for printing. LoadData opens the FormVoortgang
 * progress dialog, waits for it to close and copies what it read into the text boxes, keeping the
 * controller settings in _ControllerData and the battery readings in _BatterijData. The battery,
 * mail and print buttons share _BatterijData as a cache and only ask the controller for it while
 * it is still null. Mail and print copy the on-screen texts, the battery fields and 28 points of
 * each support curve into a BikeReport dataset. LoadData must therefore run before either button
 * is pressed, because only LoadData sets _ControllerData. The brake test button runs a timed check
 * on the controller and writes its result into a text box, which the report then picks up.
 */
namespace RENSALIN.ESupport.Premium.Forms
{
   using System;
   using System.Windows.Forms;
   using RENSALIN.ESupport.Premium.Communication;
   using RENSALIN.ESupport.Premium.Data;
   using RENSALIN.ESupport.Premium.Reports;
   using RENSALIN.ESupport.Premium.Email;
   using Microsoft.Reporting.WinForms;

   /// <summary>
   /// Summary description for PanelRapport.
   /// </summary>
   internal class PanelRapport : System.Windows.Forms.UserControl
   {
     /// <summary>
     /// Controls created by InitializeComponent. Every text box except TextBoxOpmerkingen is
     /// read-only, so the shown values can only come from LoadData, the brake test or the battery
     /// button.
     /// </summary>
     private System.Windows.Forms.Label LabelRapport;
     private System.Windows.Forms.GroupBox GroupBoxResultaten;
     private System.Windows.Forms.Label LabelAantalPowerStarts;
     private System.Windows.Forms.TextBox TextBoxAantalPowerStarts;
     private System.Windows.Forms.Label LabelAantalParameterWijzigingen;
     private System.Windows.Forms.TextBox TextBoxAantalParameterWijzigingen;
     private System.Windows.Forms.Label LabelThunAsFout;
     private System.Windows.Forms.TextBox TextBoxThunAsFout;
     private System.Windows.Forms.Label LabelMotorFout;
     private System.Windows.Forms.TextBox TextBoxMotorFout;
     private System.Windows.Forms.TextBox TextBoxBmsVersion;
     private System.Windows.Forms.Label LabelBmsVersion;
     private System.Windows.Forms.Label LabelAfgelegdeAfstandSport;
     private System.Windows.Forms.TextBox TextBoxAfgelegdeAfstandSport;
     private System.Windows.Forms.Label LabelAfgelegdeAfstandComfort;
     private System.Windows.Forms.TextBox TextBoxAfgelegdeAfstandComfort;
     private System.Windows.Forms.Label LabelAfgelegdeAfstandEco;
     private System.Windows.Forms.TextBox TextBoxAfgelegdeAfstandEco;
     /// <summary>
     /// Fills and reveals PanelAccuData. Its click handler disables the button, and no shown code
     /// enables it again.
     /// </summary>
     private System.Windows.Forms.Button ButtonBatterijData;
     private System.Windows.Forms.TextBox TextBoxFrameNummer;
     private System.Windows.Forms.Label LabelFrameNummer;
     private System.Windows.Forms.Label LabelAccuStatusEenheid;
     /// <summary>
     /// The DummyLine group boxes are all 374 by 3 pixels, so they draw only as thin horizontal
     /// separators between sections.
     /// </summary>
     private System.Windows.Forms.GroupBox DummyLine3;
     private System.Windows.Forms.Label LabelAccuStatus;
     private System.Windows.Forms.TextBox TextBoxAccuStatus;
     private System.Windows.Forms.Label LabelAfgelegdeAfstand;
     private System.Windows.Forms.TextBox TextBoxAfgelegdeAfstand;
     private System.Windows.Forms.GroupBox DummyLine1;
     private System.Windows.Forms.TextBox TextBoxFirmware;
     private System.Windows.Forms.Label LabelFirmware;
     private System.Windows.Forms.Label LabelRemTest;
     private System.Windows.Forms.TextBox TextBoxRemTest;
     private System.Windows.Forms.Label LabelWheelCircumfence;
     private System.Windows.Forms.TextBox TextBoxWheelCircumfence;
     private System.Windows.Forms.Label LabelTrailing;
     private System.Windows.Forms.TextBox TextBoxTrailing;
     private System.Windows.Forms.Label LabelMaxSpeed;
     private System.Windows.Forms.TextBox TextBoxMaxSpeed;
     private System.Windows.Forms.Label LabelSensorGain;
     private System.Windows.Forms.TextBox TextBoxSensorGain;
     /// <summary>
     /// The Sport, Comfort and Eco suffixes belong to the columns headed "Stufe 3", "Stufe 2" and
     /// "Stufe 1" by LabelSport, LabelComfort and LabelEco.
     /// </summary>
     private System.Windows.Forms.TextBox TextBoxFastPedalingSport;
     private System.Windows.Forms.TextBox TextBoxFastPedalingComfort;
     private System.Windows.Forms.TextBox TextBoxKickdownSport;
     private System.Windows.Forms.TextBox TextBoxKickdownComfort;
     private System.Windows.Forms.Label LabelSport;
     private System.Windows.Forms.Label LabelComfort;
     private System.Windows.Forms.Label LabelEco;
     private System.Windows.Forms.TextBox TextBoxMaximumCurrentSport;
     private System.Windows.Forms.TextBox TextBoxMaximumCurrentComfort;
     private System.Windows.Forms.Label LabelMaximumCurrent;
     private System.Windows.Forms.TextBox TextBoxMaximumCurrentEco;
     private System.Windows.Forms.Label LabelKickdown;
     private System.Windows.Forms.TextBox TextBoxKickdownEco;
     private System.Windows.Forms.Label LabelFastPedaling;
     private System.Windows.Forms.TextBox TextBoxFastPedalingEco;
     private System.Windows.Forms.Label LabelInfo;
     private System.Windows.Forms.TextBox TextBoxFietsProgramma;
     private System.Windows.Forms.Label LabelFietsProgramma;
     /// <summary>
     /// Starts the brake test. Its result lands in TextBoxRemTest, which the report copies
     /// verbatim, so the test has to run before mailing or printing for it to appear there.
     /// </summary>
     private System.Windows.Forms.Button ButtonRemTest;
     private System.Windows.Forms.GroupBox DummyLine2;
     private System.Windows.Forms.GroupBox DummyLine4;
     private System.Windows.Forms.Label LabelMaxSpeedEenheid;
     /// <summary>
     /// Holds the 21 battery read-outs. It starts hidden and is shown only by
     /// ButtonBatterijData_Click, which also grows the surrounding layout to make room for it.
     /// </summary>
     private System.Windows.Forms.Panel PanelAccuData;
     /// <summary>
     /// Carries the remarks box and the mail and print buttons. Its Top is moved between 621
     /// (battery panel hidden) and 1029 (battery panel shown), so it always sits directly under the
     /// last visible section.
     /// </summary>
     private System.Windows.Forms.Panel PanelFooter;
     /// <summary>
     /// The only editable box on the panel. Mail and print write its text into the report's
     /// Opmerkingen column.
     /// </summary>
     private System.Windows.Forms.TextBox TextBoxOpmerkingen;
     private System.Windows.Forms.Label LabelOpmerkingen;
     private System.Windows.Forms.GroupBox DummyLine5;
     private System.Windows.Forms.Button ButtonEmailen;
     private System.Windows.Forms.Button ButtonPrinten;
     private System.Windows.Forms.Label LabelPackSpanningEenheid;
     private System.Windows.Forms.Label LabelDesignVoltageEenheid;
     private System.Windows.Forms.Label LabelOntwerpCapaciteitEenheid;
     private System.Windows.Forms.Label LabelTotaleCapaciteitEenheid;
     private System.Windows.Forms.Label LabelTemperatuurCellenEenheid;
     private System.Windows.Forms.Label LabelFetTemperatuurEenheid;
     private System.Windows.Forms.Label LabelCellSpanning10Eenheid;
     private System.Windows.Forms.Label LabelCellSpanning9Eenheid;
     private System.Windows.Forms.Label LabelCellSpanning8Eenheid;
     private System.Windows.Forms.Label LabelCellSpanning6Eenheid;
     private System.Windows.Forms.Label LabelCellSpanning7Eenheid;
     private System.Windows.Forms.Label LabelCellSpanning5Eenheid;
     private System.Windows.Forms.Label LabelCellSpanning3Eenheid;
     private System.Windows.Forms.Label LabelCellSpanning4Eenheid;
     private System.Windows.Forms.Label LabelCellSpanning2Eenheid;
     private System.Windows.Forms.Label LabelCellSpanning1Eenheid;
     private System.Windows.Forms.Label LabelResterendeCapaciteitPercentageEenheid;
     private System.Windows.Forms.Label LabelResterendeCapaciteitWaardeEenheid;
     private System.Windows.Forms.TextBox TextBoxFetTemperatuur;
     private System.Windows.Forms.Label LabelFetTemperatuur;
     private System.Windows.Forms.TextBox TextBoxTemperatuurCellen;
     private System.Windows.Forms.Label LabelTemperatuurCellen;
     private System.Windows.Forms.Label LabelCellSpanning10;
     private System.Windows.Forms.TextBox TextBoxCellSpanning10;
     private System.Windows.Forms.Label LabelCellSpanning9;
     private System.Windows.Forms.TextBox TextBoxCellSpanning9;
     private System.Windows.Forms.Label LabelCellSpanning8;
     private System.Windows.Forms.TextBox TextBoxCellSpanning8;
     private System.Windows.Forms.TextBox TextBoxCellSpanning7;
     private System.Windows.Forms.TextBox TextBoxCellSpanning6;
     private System.Windows.Forms.Label LabelCellSpanning6;
     private System.Windows.Forms.Label LabelCellSpanning7;
     private System.Windows.Forms.Label LabelCellSpanning5;
     private System.Windows.Forms.TextBox TextBoxCellSpanning5;
     private System.Windows.Forms.TextBox TextBoxCellSpanning4;
     private System.Windows.Forms.TextBox TextBoxCellSpanning3;
     private System.Windows.Forms.Label LabelCellSpanning3;
     private System.Windows.Forms.Label LabelCellSpanning4;
     private System.Windows.Forms.Label LabelCellSpanning2;
     private System.Windows.Forms.TextBox TextBoxCellSpanning2;
     private System.Windows.Forms.TextBox TextBoxCellSpanning1;
     private System.Windows.Forms.Label LabelCellSpanning1;
     private System.Windows.Forms.TextBox TextBoxDesignVoltage;
     private System.Windows.Forms.Label LabelDesignVoltage;
     private System.Windows.Forms.Label LabelOntladenSindsLaatsteLeerCycle;
     private System.Windows.Forms.TextBox TextBoxOntladenSindsLaatsteLeerCycle;
     private System.Windows.Forms.TextBox TextBoxPackSpanning;
     private System.Windows.Forms.TextBox TextBoxInleerTeller;
     private System.Windows.Forms.Label LabelInleerTeller;
     private System.Windows.Forms.Label LabelPackSpanning;
     private System.Windows.Forms.Label LabelCyclusTeller;
     private System.Windows.Forms.TextBox TextBoxCyclusTeller;
     private System.Windows.Forms.TextBox TextBoxOntwerpCapaciteit;
     private System.Windows.Forms.TextBox TextBoxTotaleCapaciteit;
     private System.Windows.Forms.Label LabelTotaleCapaciteit;
     private System.Windows.Forms.Label LabelOntwerpCapaciteit;
     private System.Windows.Forms.TextBox TextBoxResterendeCapaciteitPercentage;
     private System.Windows.Forms.TextBox TextBoxResterendeCapaciteitWaarde;
     private System.Windows.Forms.Label LabelResterendeCapaciteit;
     private System.Windows.Forms.GroupBox DummyLine6;
     private System.Windows.Forms.Label LabelReadSensorGain;
     private System.Windows.Forms.TextBox TextBoxReadSensorGain;
     private System.Windows.Forms.Label LabelBrakeSwitch;
     private System.Windows.Forms.TextBox TextBoxBrakeSwitch;
     private System.Windows.Forms.Label LabelPowerStart;
     private System.Windows.Forms.TextBox TextBoxPowerStart;

     /// <summary>
     /// Controller handed in through the constructor. It is used for the brake test, for reading
     /// battery data, for the old-firmware check and as the source for the progress dialog in
     /// LoadData.
     /// </summary>
     private TorlalixController _Controller = null;
     /// <summary>
     /// Null until LoadData copies it from the progress dialog. Mail and print index its
     /// SupportEco, SupportComfort and SupportSport arrays from 0 to 27, so those arrays need at
     /// least 28 entries.
     /// </summary>
     private ControllerData _ControllerData = null;
     /// <summary>
     /// Cached battery readings. LoadData replaces the cache with whatever the progress dialog
     /// read. The buttons only call GetBatterijData while it is null, so a second press reuses the
     /// first result instead of reading the battery again.
     /// </summary>
     private BatterijData _BatterijData = null;

     /// <summary> 
     /// Required designer variable.
     /// </summary>
     private System.ComponentModel.IContainer components = null;

     /// <summary>
     /// Releases the designer component container when called from Dispose() rather than from a
     /// finalizer, then lets UserControl release the child controls and the window handle.
     /// </summary>
     protected override void Dispose( bool disposing )
     {
       if( disposing )
       {
         // The shown InitializeComponent never assigns components, so the field stays null. This
         // check is what keeps Dispose from failing here.
         if (components != null) 
         {
           components.Dispose();
         }
       }
       // Called for both disposing and finalizing, so the base class can release unmanaged
       // resources in either case.
       base.Dispose( disposing );
     }

     #region Component Designer generated code
     /// <summary> 
     /// Required method for Designer support - do not modify 
     /// the contents of this method with the code editor.
     /// </summary>
     private void InitializeComponent()
     {
	    this.LabelRapport = new System.Windows.Forms.Label();
	    this.GroupBoxResultaten = new System.Windows.Forms.GroupBox();
	    this.LabelBrakeSwitch = new System.Windows.Forms.Label();
	    this.TextBoxBrakeSwitch = new System.Windows.Forms.TextBox();
	    this.LabelPowerStart = new System.Windows.Forms.Label();
	    this.TextBoxPowerStart = new System.Windows.Forms.TextBox();
	    this.LabelReadSensorGain = new System.Windows.Forms.Label();
	    this.TextBoxReadSensorGain = new System.Windows.Forms.TextBox();
	    this.PanelAccuData = new System.Windows.Forms.Panel();
	    this.DummyLine6 = new System.Windows.Forms.GroupBox();
	    this.LabelPackSpanningEenheid = new System.Windows.Forms.Label();
	    this.LabelDesignVoltageEenheid = new System.Windows.Forms.Label();
	    this.LabelOntwerpCapaciteitEenheid = new System.Windows.Forms.Label();
	    this.LabelTotaleCapaciteitEenheid = new System.Windows.Forms.Label();
	    this.LabelTemperatuurCellenEenheid = new System.Windows.Forms.Label();
	    this.LabelFetTemperatuurEenheid = new System.Windows.Forms.Label();
	    this.LabelCellSpanning10Eenheid = new System.Windows.Forms.Label();
	    this.LabelCellSpanning9Eenheid = new System.Windows.Forms.Label();
	    this.LabelCellSpanning8Eenheid = new System.Windows.Forms.Label();
	    this.LabelCellSpanning6Eenheid = new System.Windows.Forms.Label();
	    this.LabelCellSpanning7Eenheid = new System.Windows.Forms.Label();
	    this.LabelCellSpanning5Eenheid = new System.Windows.Forms.Label();
	    this.LabelCellSpanning3Eenheid = new System.Windows.Forms.Label();
	    this.LabelCellSpanning4Eenheid = new System.Windows.Forms.Label();
	    this.LabelCellSpanning2Eenheid = new System.Windows.Forms.Label();
	    this.LabelCellSpanning1Eenheid = new System.Windows.Forms.Label();
	    this.LabelResterendeCapaciteitPercentageEenheid = new System.Windows.Forms.Label();
	    this.LabelResterendeCapaciteitWaardeEenheid = new System.Windows.Forms.Label();
	    this.TextBoxFetTemperatuur = new System.Windows.Forms.TextBox();
	    this.LabelFetTemperatuur = new System.Windows.Forms.Label();
	    this.TextBoxTemperatuurCellen = new System.Windows.Forms.TextBox();
	    this.LabelTemperatuurCellen = new System.Windows.Forms.Label();
	    this.LabelCellSpanning10 = new System.Windows.Forms.Label();
	    this.TextBoxCellSpanning10 = new System.Windows.Forms.TextBox();
	    this.LabelCellSpanning9 = new System.Windows.Forms.Label();
	    this.TextBoxCellSpanning9 = new System.Windows.Forms.TextBox();
	    this.LabelCellSpanning8 = new System.Windows.Forms.Label();
	    this.TextBoxCellSpanning8 = new System.Windows.Forms.TextBox();
	    this.TextBoxCellSpanning7 = new System.Windows.Forms.TextBox();
	    this.TextBoxCellSpanning6 = new System.Windows.Forms.TextBox();
	    this.LabelCellSpanning6 = new System.Windows.Forms.Label();
	    this.LabelCellSpanning7 = new System.Windows.Forms.Label();
	    this.LabelCellSpanning5 = new System.Windows.Forms.Label();
	    this.TextBoxCellSpanning5 = new System.Windows.Forms.TextBox();
	    this.TextBoxCellSpanning4 = new System.Windows.Forms.TextBox();
	    this.TextBoxCellSpanning3 = new System.Windows.Forms.TextBox();
	    this.LabelCellSpanning3 = new System.Windows.Forms.Label();
	    this.LabelCellSpanning4 = new System.Windows.Forms.Label();
	    this.LabelCellSpanning2 = new System.Windows.Forms.Label();
	    this.TextBoxCellSpanning2 = new System.Windows.Forms.TextBox();
	    this.TextBoxCellSpanning1 = new System.Windows.Forms.TextBox();
	    this.LabelCellSpanning1 = new System.Windows.Forms.Label();
	    this.TextBoxDesignVoltage = new System.Windows.Forms.TextBox();
	    this.LabelDesignVoltage = new System.Windows.Forms.Label();
	    this.LabelOntladenSindsLaatsteLeerCycle = new System.Windows.Forms.Label();
	    this.TextBoxOntladenSindsLaatsteLeerCycle = new System.Windows.Forms.TextBox();
	    this.TextBoxPackSpanning = new System.Windows.Forms.TextBox();
	    this.TextBoxInleerTeller = new System.Windows.Forms.TextBox();
	    this.LabelInleerTeller = new System.Windows.Forms.Label();
	    this.LabelPackSpanning = new System.Windows.Forms.Label();
	    this.LabelCyclusTeller = new System.Windows.Forms.Label();
	    this.TextBoxCyclusTeller = new System.Windows.Forms.TextBox();
	    this.TextBoxOntwerpCapaciteit = new System.Windows.Forms.TextBox();
	    this.TextBoxTotaleCapaciteit = new System.Windows.Forms.TextBox();
	    this.LabelTotaleCapaciteit = new System.Windows.Forms.Label();
	    this.LabelOntwerpCapaciteit = new System.Windows.Forms.Label();
	    this.TextBoxResterendeCapaciteitPercentage = new System.Windows.Forms.TextBox();
	    this.TextBoxResterendeCapaciteitWaarde = new System.Windows.Forms.TextBox();
	    this.LabelResterendeCapaciteit = new System.Windows.Forms.Label();
	    this.PanelFooter = new System.Windows.Forms.Panel();
	    this.TextBoxOpmerkingen = new System.Windows.Forms.TextBox();
	    this.LabelOpmerkingen = new System.Windows.Forms.Label();
	    this.DummyLine5 = new System.Windows.Forms.GroupBox();
	    this.ButtonEmailen = new System.Windows.Forms.Button();
	    this.ButtonPrinten = new System.Windows.Forms.Button();
	    this.LabelMaxSpeedEenheid = new System.Windows.Forms.Label();
	    this.DummyLine4 = new System.Windows.Forms.GroupBox();
	    this.DummyLine2 = new System.Windows.Forms.GroupBox();
	    this.ButtonRemTest = new System.Windows.Forms.Button();
	    this.TextBoxFietsProgramma = new System.Windows.Forms.TextBox();
	    this.LabelFietsProgramma = new System.Windows.Forms.Label();
	    this.TextBoxFastPedalingSport = new System.Windows.Forms.TextBox();
	    this.TextBoxFastPedalingComfort = new System.Windows.Forms.TextBox();
	    this.TextBoxKickdownSport = new System.Windows.Forms.TextBox();
	    this.TextBoxKickdownComfort = new System.Windows.Forms.TextBox();
	    this.LabelSport = new System.Windows.Forms.Label();
	    this.LabelComfort = new System.Windows.Forms.Label();
	    this.LabelEco = new System.Windows.Forms.Label();
	    this.TextBoxMaximumCurrentSport = new System.Windows.Forms.TextBox();
	    this.TextBoxMaximumCurrentComfort = new System.Windows.Forms.TextBox();
	    this.LabelMaximumCurrent = new System.Windows.Forms.Label();
	    this.TextBoxMaximumCurrentEco = new System.Windows.Forms.TextBox();
	    this.LabelKickdown = new System.Windows.Forms.Label();
	    this.TextBoxKickdownEco = new System.Windows.Forms.TextBox();
	    this.LabelFastPedaling = new System.Windows.Forms.Label();
	    this.TextBoxFastPedalingEco = new System.Windows.Forms.TextBox();
	    this.LabelSensorGain = new System.Windows.Forms.Label();
	    this.TextBoxSensorGain = new System.Windows.Forms.TextBox();
	    this.LabelWheelCircumfence = new System.Windows.Forms.Label();
	    this.TextBoxWheelCircumfence = new System.Windows.Forms.TextBox();
	    this.LabelTrailing = new System.Windows.Forms.Label();
	    this.TextBoxTrailing = new System.Windows.Forms.TextBox();
	    this.LabelMaxSpeed = new System.Windows.Forms.Label();
	    this.TextBoxMaxSpeed = new System.Windows.Forms.TextBox();
	    this.LabelRemTest = new System.Windows.Forms.Label();
	    this.TextBoxRemTest = new System.Windows.Forms.TextBox();
	    this.LabelAantalPowerStarts = new System.Windows.Forms.Label();
	    this.TextBoxAantalPowerStarts = new System.Windows.Forms.TextBox();
	    this.LabelAantalParameterWijzigingen = new System.Windows.Forms.Label();
	    this.TextBoxAantalParameterWijzigingen = new System.Windows.Forms.TextBox();
	    this.LabelThunAsFout = new System.Windows.Forms.Label();
	    this.TextBoxThunAsFout = new System.Windows.Forms.TextBox();
	    this.LabelMotorFout = new System.Windows.Forms.Label();
	    this.TextBoxMotorFout = new System.Windows.Forms.TextBox();
	    this.TextBoxBmsVersion = new System.Windows.Forms.TextBox();
	    this.LabelBmsVersion = new System.Windows.Forms.Label();
	    this.LabelAfgelegdeAfstandSport = new System.Windows.Forms.Label();
	    this.TextBoxAfgelegdeAfstandSport = new System.Windows.Forms.TextBox();
	    this.LabelAfgelegdeAfstandComfort = new System.Windows.Forms.Label();
	    this.TextBoxAfgelegdeAfstandComfort = new System.Windows.Forms.TextBox();
	    this.LabelAfgelegdeAfstandEco = new System.Windows.Forms.Label();
	    this.TextBoxAfgelegdeAfstandEco = new System.Windows.Forms.TextBox();
	    this.ButtonBatterijData = new System.Windows.Forms.Button();
	    this.TextBoxFrameNummer = new System.Windows.Forms.TextBox();
	    this.LabelFrameNummer = new System.Windows.Forms.Label();
	    this.LabelAccuStatusEenheid = new System.Windows.Forms.Label();
	    this.DummyLine3 = new System.Windows.Forms.GroupBox();
	    this.LabelAccuStatus = new System.Windows.Forms.Label();
	    this.TextBoxAccuStatus = new System.Windows.Forms.TextBox();
	    this.LabelAfgelegdeAfstand = new System.Windows.Forms.Label();
	    this.TextBoxAfgelegdeAfstand = new System.Windows.Forms.TextBox();
	    this.DummyLine1 = new System.Windows.Forms.GroupBox();
	    this.TextBoxFirmware = new System.Windows.Forms.TextBox();
	    this.LabelFirmware = new System.Windows.Forms.Label();
	    this.LabelInfo = new System.Windows.Forms.Label();
	    this.GroupBoxResultaten.SuspendLayout();
	    this.PanelAccuData.SuspendLayout();
	    this.PanelFooter.SuspendLayout();
	    this.SuspendLayout();
	    // 
	    // LabelRapport
	    // 
	    this.LabelRapport.AutoSize = true;
	    this.LabelRapport.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelRapport.Location = new System.Drawing.Point(15, 15);
	    this.LabelRapport.Name = "LabelRapport";
	    this.LabelRapport.Size = new System.Drawing.Size(75, 16);
	    this.LabelRapport.TabIndex = 0;
	    this.LabelRapport.Text = "Diagnose";
	    // 
	    // GroupBoxResultaten
	    // 
	    this.GroupBoxResultaten.Controls.Add(this.LabelBrakeSwitch);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxBrakeSwitch);
	    this.GroupBoxResultaten.Controls.Add(this.LabelPowerStart);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxPowerStart);
	    this.GroupBoxResultaten.Controls.Add(this.LabelReadSensorGain);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxReadSensorGain);
	    this.GroupBoxResultaten.Controls.Add(this.PanelAccuData);
	    this.GroupBoxResultaten.Controls.Add(this.PanelFooter);
	    this.GroupBoxResultaten.Controls.Add(this.LabelMaxSpeedEenheid);
	    this.GroupBoxResultaten.Controls.Add(this.DummyLine4);
	    this.GroupBoxResultaten.Controls.Add(this.DummyLine2);
	    this.GroupBoxResultaten.Controls.Add(this.ButtonRemTest);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxFietsProgramma);
	    this.GroupBoxResultaten.Controls.Add(this.LabelFietsProgramma);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxFastPedalingSport);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxFastPedalingComfort);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxKickdownSport);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxKickdownComfort);
	    this.GroupBoxResultaten.Controls.Add(this.LabelSport);
	    this.GroupBoxResultaten.Controls.Add(this.LabelComfort);
	    this.GroupBoxResultaten.Controls.Add(this.LabelEco);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxMaximumCurrentSport);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxMaximumCurrentComfort);
	    this.GroupBoxResultaten.Controls.Add(this.LabelMaximumCurrent);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxMaximumCurrentEco);
	    this.GroupBoxResultaten.Controls.Add(this.LabelKickdown);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxKickdownEco);
	    this.GroupBoxResultaten.Controls.Add(this.LabelFastPedaling);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxFastPedalingEco);
	    this.GroupBoxResultaten.Controls.Add(this.LabelSensorGain);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxSensorGain);
	    this.GroupBoxResultaten.Controls.Add(this.LabelWheelCircumfence);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxWheelCircumfence);
	    this.GroupBoxResultaten.Controls.Add(this.LabelTrailing);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxTrailing);
	    this.GroupBoxResultaten.Controls.Add(this.LabelMaxSpeed);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxMaxSpeed);
	    this.GroupBoxResultaten.Controls.Add(this.LabelRemTest);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxRemTest);
	    this.GroupBoxResultaten.Controls.Add(this.LabelAantalPowerStarts);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxAantalPowerStarts);
	    this.GroupBoxResultaten.Controls.Add(this.LabelAantalParameterWijzigingen);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxAantalParameterWijzigingen);
	    this.GroupBoxResultaten.Controls.Add(this.LabelThunAsFout);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxThunAsFout);
	    this.GroupBoxResultaten.Controls.Add(this.LabelMotorFout);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxMotorFout);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxBmsVersion);
	    this.GroupBoxResultaten.Controls.Add(this.LabelBmsVersion);
	    this.GroupBoxResultaten.Controls.Add(this.LabelAfgelegdeAfstandSport);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxAfgelegdeAfstandSport);
	    this.GroupBoxResultaten.Controls.Add(this.LabelAfgelegdeAfstandComfort);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxAfgelegdeAfstandComfort);
	    this.GroupBoxResultaten.Controls.Add(this.LabelAfgelegdeAfstandEco);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxAfgelegdeAfstandEco);
	    this.GroupBoxResultaten.Controls.Add(this.ButtonBatterijData);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxFrameNummer);
	    this.GroupBoxResultaten.Controls.Add(this.LabelFrameNummer);
	    this.GroupBoxResultaten.Controls.Add(this.LabelAccuStatusEenheid);
	    this.GroupBoxResultaten.Controls.Add(this.DummyLine3);
	    this.GroupBoxResultaten.Controls.Add(this.LabelAccuStatus);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxAccuStatus);
	    this.GroupBoxResultaten.Controls.Add(this.LabelAfgelegdeAfstand);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxAfgelegdeAfstand);
	    this.GroupBoxResultaten.Controls.Add(this.DummyLine1);
	    this.GroupBoxResultaten.Controls.Add(this.TextBoxFirmware);
	    this.GroupBoxResultaten.Controls.Add(this.LabelFirmware);
	    this.GroupBoxResultaten.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.GroupBoxResultaten.Location = new System.Drawing.Point(15, 76);
	    this.GroupBoxResultaten.Name = "GroupBoxResultaten";
	    this.GroupBoxResultaten.Size = new System.Drawing.Size(610, 1195);
	    this.GroupBoxResultaten.TabIndex = 2;
	    this.GroupBoxResultaten.TabStop = false;
	    this.GroupBoxResultaten.Text = "Controller Einstellungen";
	    // 
	    // LabelBrakeSwitch
	    // 
	    this.LabelBrakeSwitch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelBrakeSwitch.Location = new System.Drawing.Point(324, 341);
	    this.LabelBrakeSwitch.Name = "LabelBrakeSwitch";
	    this.LabelBrakeSwitch.Size = new System.Drawing.Size(200, 21);
	    this.LabelBrakeSwitch.TabIndex = 94;
	    this.LabelBrakeSwitch.Text = "Bremsfunktion für Nachlauf aktiv";
	    this.LabelBrakeSwitch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxBrakeSwitch
	    // 
	    this.TextBoxBrakeSwitch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxBrakeSwitch.Location = new System.Drawing.Point(537, 341);
	    this.TextBoxBrakeSwitch.Name = "TextBoxBrakeSwitch";
	    this.TextBoxBrakeSwitch.ReadOnly = true;
	    this.TextBoxBrakeSwitch.Size = new System.Drawing.Size(55, 21);
	    this.TextBoxBrakeSwitch.TabIndex = 95;
	    this.TextBoxBrakeSwitch.TabStop = false;
	    this.TextBoxBrakeSwitch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelPowerStart
	    // 
	    this.LabelPowerStart.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelPowerStart.Location = new System.Drawing.Point(334, 370);
	    this.LabelPowerStart.Name = "LabelPowerStart";
	    this.LabelPowerStart.Size = new System.Drawing.Size(190, 21);
	    this.LabelPowerStart.TabIndex = 92;
	    this.LabelPowerStart.Text = "Schiebehilfe aktiv";
	    this.LabelPowerStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxPowerStart
	    // 
	    this.TextBoxPowerStart.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxPowerStart.Location = new System.Drawing.Point(537, 370);
	    this.TextBoxPowerStart.Name = "TextBoxPowerStart";
	    this.TextBoxPowerStart.ReadOnly = true;
	    this.TextBoxPowerStart.Size = new System.Drawing.Size(55, 21);
	    this.TextBoxPowerStart.TabIndex = 93;
	    this.TextBoxPowerStart.TabStop = false;
	    this.TextBoxPowerStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelReadSensorGain
	    // 
	    this.LabelReadSensorGain.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelReadSensorGain.Location = new System.Drawing.Point(312, 264);
	    this.LabelReadSensorGain.Name = "LabelReadSensorGain";
	    this.LabelReadSensorGain.Size = new System.Drawing.Size(212, 21);
	    this.LabelReadSensorGain.TabIndex = 90;
	    this.LabelReadSensorGain.Text = "Tretlagersensor";
	    this.LabelReadSensorGain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxReadSensorGain
	    // 
	    this.TextBoxReadSensorGain.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxReadSensorGain.Location = new System.Drawing.Point(537, 264);
	    this.TextBoxReadSensorGain.Name = "TextBoxReadSensorGain";
	    this.TextBoxReadSensorGain.ReadOnly = true;
	    this.TextBoxReadSensorGain.Size = new System.Drawing.Size(55, 21);
	    this.TextBoxReadSensorGain.TabIndex = 91;
	    this.TextBoxReadSensorGain.TabStop = false;
	    this.TextBoxReadSensorGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // PanelAccuData
	    // 
	    this.PanelAccuData.Controls.Add(this.DummyLine6);
	    this.PanelAccuData.Controls.Add(this.LabelPackSpanningEenheid);
	    this.PanelAccuData.Controls.Add(this.LabelDesignVoltageEenheid);
	    this.PanelAccuData.Controls.Add(this.LabelOntwerpCapaciteitEenheid);
	    this.PanelAccuData.Controls.Add(this.LabelTotaleCapaciteitEenheid);
	    this.PanelAccuData.Controls.Add(this.LabelTemperatuurCellenEenheid);
	    this.PanelAccuData.Controls.Add(this.LabelFetTemperatuurEenheid);
	    this.PanelAccuData.Controls.Add(this.LabelCellSpanning10Eenheid);
	    this.PanelAccuData.Controls.Add(this.LabelCellSpanning9Eenheid);
	    this.PanelAccuData.Controls.Add(this.LabelCellSpanning8Eenheid);
	    this.PanelAccuData.Controls.Add(this.LabelCellSpanning6Eenheid);
	    this.PanelAccuData.Controls.Add(this.LabelCellSpanning7Eenheid);
	    this.PanelAccuData.Controls.Add(this.LabelCellSpanning5Eenheid);
	    this.PanelAccuData.Controls.Add(this.LabelCellSpanning3Eenheid);
	    this.PanelAccuData.Controls.Add(this.LabelCellSpanning4Eenheid);
	    this.PanelAccuData.Controls.Add(this.LabelCellSpanning2Eenheid);
	    this.PanelAccuData.Controls.Add(this.LabelCellSpanning1Eenheid);
	    this.PanelAccuData.Controls.Add(this.LabelResterendeCapaciteitPercentageEenheid);
	    this.PanelAccuData.Controls.Add(this.LabelResterendeCapaciteitWaardeEenheid);
	    this.PanelAccuData.Controls.Add(this.TextBoxFetTemperatuur);
	    this.PanelAccuData.Controls.Add(this.LabelFetTemperatuur);
	    this.PanelAccuData.Controls.Add(this.TextBoxTemperatuurCellen);
	    this.PanelAccuData.Controls.Add(this.LabelTemperatuurCellen);
	    this.PanelAccuData.Controls.Add(this.LabelCellSpanning10);
	    this.PanelAccuData.Controls.Add(this.TextBoxCellSpanning10);
	    this.PanelAccuData.Controls.Add(this.LabelCellSpanning9);
	    this.PanelAccuData.Controls.Add(this.TextBoxCellSpanning9);
	    this.PanelAccuData.Controls.Add(this.LabelCellSpanning8);
	    this.PanelAccuData.Controls.Add(this.TextBoxCellSpanning8);
	    this.PanelAccuData.Controls.Add(this.TextBoxCellSpanning7);
	    this.PanelAccuData.Controls.Add(this.TextBoxCellSpanning6);
	    this.PanelAccuData.Controls.Add(this.LabelCellSpanning6);
	    this.PanelAccuData.Controls.Add(this.LabelCellSpanning7);
	    this.PanelAccuData.Controls.Add(this.LabelCellSpanning5);
	    this.PanelAccuData.Controls.Add(this.TextBoxCellSpanning5);
	    this.PanelAccuData.Controls.Add(this.TextBoxCellSpanning4);
	    this.PanelAccuData.Controls.Add(this.TextBoxCellSpanning3);
	    this.PanelAccuData.Controls.Add(this.LabelCellSpanning3);
	    this.PanelAccuData.Controls.Add(this.LabelCellSpanning4);
	    this.PanelAccuData.Controls.Add(this.LabelCellSpanning2);
	    this.PanelAccuData.Controls.Add(this.TextBoxCellSpanning2);
	    this.PanelAccuData.Controls.Add(this.TextBoxCellSpanning1);
	    this.PanelAccuData.Controls.Add(this.LabelCellSpanning1);
	    this.PanelAccuData.Controls.Add(this.TextBoxDesignVoltage);
	    this.PanelAccuData.Controls.Add(this.LabelDesignVoltage);
	    this.PanelAccuData.Controls.Add(this.LabelOntladenSindsLaatsteLeerCycle);
	    this.PanelAccuData.Controls.Add(this.TextBoxOntladenSindsLaatsteLeerCycle);
	    this.PanelAccuData.Controls.Add(this.TextBoxPackSpanning);
	    this.PanelAccuData.Controls.Add(this.TextBoxInleerTeller);
	    this.PanelAccuData.Controls.Add(this.LabelInleerTeller);
	    this.PanelAccuData.Controls.Add(this.LabelPackSpanning);
	    this.PanelAccuData.Controls.Add(this.LabelCyclusTeller);
	    this.PanelAccuData.Controls.Add(this.TextBoxCyclusTeller);
	    this.PanelAccuData.Controls.Add(this.TextBoxOntwerpCapaciteit);
	    this.PanelAccuData.Controls.Add(this.TextBoxTotaleCapaciteit);
	    this.PanelAccuData.Controls.Add(this.LabelTotaleCapaciteit);
	    this.PanelAccuData.Controls.Add(this.LabelOntwerpCapaciteit);
	    this.PanelAccuData.Controls.Add(this.TextBoxResterendeCapaciteitPercentage);
	    this.PanelAccuData.Controls.Add(this.TextBoxResterendeCapaciteitWaarde);
	    this.PanelAccuData.Controls.Add(this.LabelResterendeCapaciteit);
	    this.PanelAccuData.Location = new System.Drawing.Point(6, 621);
	    this.PanelAccuData.Name = "PanelAccuData";
	    this.PanelAccuData.Size = new System.Drawing.Size(598, 406);
	    this.PanelAccuData.TabIndex = 4;
	    this.PanelAccuData.Visible = false;
	    // 
	    // DummyLine6
	    // 
	    this.DummyLine6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.DummyLine6.Location = new System.Drawing.Point(212, 394);
	    this.DummyLine6.Name = "DummyLine6";
	    this.DummyLine6.Size = new System.Drawing.Size(374, 3);
	    this.DummyLine6.TabIndex = 148;
	    this.DummyLine6.TabStop = false;
	    this.DummyLine6.Text = "vv";
	    // 
	    // LabelPackSpanningEenheid
	    // 
	    this.LabelPackSpanningEenheid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelPackSpanningEenheid.Location = new System.Drawing.Point(322, 189);
	    this.LabelPackSpanningEenheid.Name = "LabelPackSpanningEenheid";
	    this.LabelPackSpanningEenheid.Size = new System.Drawing.Size(30, 18);
	    this.LabelPackSpanningEenheid.TabIndex = 147;
	    this.LabelPackSpanningEenheid.Text = "mV";
	    this.LabelPackSpanningEenheid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // LabelDesignVoltageEenheid
	    // 
	    this.LabelDesignVoltageEenheid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelDesignVoltageEenheid.Location = new System.Drawing.Point(322, 251);
	    this.LabelDesignVoltageEenheid.Name = "LabelDesignVoltageEenheid";
	    this.LabelDesignVoltageEenheid.Size = new System.Drawing.Size(30, 18);
	    this.LabelDesignVoltageEenheid.TabIndex = 146;
	    this.LabelDesignVoltageEenheid.Text = "mV";
	    this.LabelDesignVoltageEenheid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // LabelOntwerpCapaciteitEenheid
	    // 
	    this.LabelOntwerpCapaciteitEenheid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelOntwerpCapaciteitEenheid.Location = new System.Drawing.Point(322, 96);
	    this.LabelOntwerpCapaciteitEenheid.Name = "LabelOntwerpCapaciteitEenheid";
	    this.LabelOntwerpCapaciteitEenheid.Size = new System.Drawing.Size(35, 18);
	    this.LabelOntwerpCapaciteitEenheid.TabIndex = 145;
	    this.LabelOntwerpCapaciteitEenheid.Text = "mAh";
	    this.LabelOntwerpCapaciteitEenheid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // LabelTotaleCapaciteitEenheid
	    // 
	    this.LabelTotaleCapaciteitEenheid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelTotaleCapaciteitEenheid.Location = new System.Drawing.Point(322, 65);
	    this.LabelTotaleCapaciteitEenheid.Name = "LabelTotaleCapaciteitEenheid";
	    this.LabelTotaleCapaciteitEenheid.Size = new System.Drawing.Size(35, 18);
	    this.LabelTotaleCapaciteitEenheid.TabIndex = 144;
	    this.LabelTotaleCapaciteitEenheid.Text = "mAh";
	    this.LabelTotaleCapaciteitEenheid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // LabelTemperatuurCellenEenheid
	    // 
	    this.LabelTemperatuurCellenEenheid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelTemperatuurCellenEenheid.Location = new System.Drawing.Point(562, 363);
	    this.LabelTemperatuurCellenEenheid.Name = "LabelTemperatuurCellenEenheid";
	    this.LabelTemperatuurCellenEenheid.Size = new System.Drawing.Size(30, 18);
	    this.LabelTemperatuurCellenEenheid.TabIndex = 143;
	    this.LabelTemperatuurCellenEenheid.Text = "°C";
	    this.LabelTemperatuurCellenEenheid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // LabelFetTemperatuurEenheid
	    // 
	    this.LabelFetTemperatuurEenheid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelFetTemperatuurEenheid.Location = new System.Drawing.Point(562, 332);
	    this.LabelFetTemperatuurEenheid.Name = "LabelFetTemperatuurEenheid";
	    this.LabelFetTemperatuurEenheid.Size = new System.Drawing.Size(30, 18);
	    this.LabelFetTemperatuurEenheid.TabIndex = 142;
	    this.LabelFetTemperatuurEenheid.Text = "°C";
	    this.LabelFetTemperatuurEenheid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // LabelCellSpanning10Eenheid
	    // 
	    this.LabelCellSpanning10Eenheid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelCellSpanning10Eenheid.Location = new System.Drawing.Point(562, 280);
	    this.LabelCellSpanning10Eenheid.Name = "LabelCellSpanning10Eenheid";
	    this.LabelCellSpanning10Eenheid.Size = new System.Drawing.Size(30, 18);
	    this.LabelCellSpanning10Eenheid.TabIndex = 141;
	    this.LabelCellSpanning10Eenheid.Text = "mV";
	    this.LabelCellSpanning10Eenheid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // LabelCellSpanning9Eenheid
	    // 
	    this.LabelCellSpanning9Eenheid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelCellSpanning9Eenheid.Location = new System.Drawing.Point(562, 249);
	    this.LabelCellSpanning9Eenheid.Name = "LabelCellSpanning9Eenheid";
	    this.LabelCellSpanning9Eenheid.Size = new System.Drawing.Size(30, 18);
	    this.LabelCellSpanning9Eenheid.TabIndex = 140;
	    this.LabelCellSpanning9Eenheid.Text = "mV";
	    this.LabelCellSpanning9Eenheid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // LabelCellSpanning8Eenheid
	    // 
	    this.LabelCellSpanning8Eenheid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelCellSpanning8Eenheid.Location = new System.Drawing.Point(562, 218);
	    this.LabelCellSpanning8Eenheid.Name = "LabelCellSpanning8Eenheid";
	    this.LabelCellSpanning8Eenheid.Size = new System.Drawing.Size(30, 18);
	    this.LabelCellSpanning8Eenheid.TabIndex = 139;
	    this.LabelCellSpanning8Eenheid.Text = "mV";
	    this.LabelCellSpanning8Eenheid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // LabelCellSpanning6Eenheid
	    // 
	    this.LabelCellSpanning6Eenheid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelCellSpanning6Eenheid.Location = new System.Drawing.Point(562, 156);
	    this.LabelCellSpanning6Eenheid.Name = "LabelCellSpanning6Eenheid";
	    this.LabelCellSpanning6Eenheid.Size = new System.Drawing.Size(30, 18);
	    this.LabelCellSpanning6Eenheid.TabIndex = 137;
	    this.LabelCellSpanning6Eenheid.Text = "mV";
	    this.LabelCellSpanning6Eenheid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // LabelCellSpanning7Eenheid
	    // 
	    this.LabelCellSpanning7Eenheid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelCellSpanning7Eenheid.Location = new System.Drawing.Point(562, 187);
	    this.LabelCellSpanning7Eenheid.Name = "LabelCellSpanning7Eenheid";
	    this.LabelCellSpanning7Eenheid.Size = new System.Drawing.Size(30, 18);
	    this.LabelCellSpanning7Eenheid.TabIndex = 138;
	    this.LabelCellSpanning7Eenheid.Text = "mV";
	    this.LabelCellSpanning7Eenheid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // LabelCellSpanning5Eenheid
	    // 
	    this.LabelCellSpanning5Eenheid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelCellSpanning5Eenheid.Location = new System.Drawing.Point(562, 125);
	    this.LabelCellSpanning5Eenheid.Name = "LabelCellSpanning5Eenheid";
	    this.LabelCellSpanning5Eenheid.Size = new System.Drawing.Size(30, 18);
	    this.LabelCellSpanning5Eenheid.TabIndex = 136;
	    this.LabelCellSpanning5Eenheid.Text = "mV";
	    this.LabelCellSpanning5Eenheid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // LabelCellSpanning3Eenheid
	    // 
	    this.LabelCellSpanning3Eenheid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelCellSpanning3Eenheid.Location = new System.Drawing.Point(562, 65);
	    this.LabelCellSpanning3Eenheid.Name = "LabelCellSpanning3Eenheid";
	    this.LabelCellSpanning3Eenheid.Size = new System.Drawing.Size(30, 18);
	    this.LabelCellSpanning3Eenheid.TabIndex = 134;
	    this.LabelCellSpanning3Eenheid.Text = "mV";
	    this.LabelCellSpanning3Eenheid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // LabelCellSpanning4Eenheid
	    // 
	    this.LabelCellSpanning4Eenheid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelCellSpanning4Eenheid.Location = new System.Drawing.Point(562, 94);
	    this.LabelCellSpanning4Eenheid.Name = "LabelCellSpanning4Eenheid";
	    this.LabelCellSpanning4Eenheid.Size = new System.Drawing.Size(30, 18);
	    this.LabelCellSpanning4Eenheid.TabIndex = 135;
	    this.LabelCellSpanning4Eenheid.Text = "mV";
	    this.LabelCellSpanning4Eenheid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // LabelCellSpanning2Eenheid
	    // 
	    this.LabelCellSpanning2Eenheid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelCellSpanning2Eenheid.Location = new System.Drawing.Point(562, 34);
	    this.LabelCellSpanning2Eenheid.Name = "LabelCellSpanning2Eenheid";
	    this.LabelCellSpanning2Eenheid.Size = new System.Drawing.Size(30, 18);
	    this.LabelCellSpanning2Eenheid.TabIndex = 133;
	    this.LabelCellSpanning2Eenheid.Text = "mV";
	    this.LabelCellSpanning2Eenheid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // LabelCellSpanning1Eenheid
	    // 
	    this.LabelCellSpanning1Eenheid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelCellSpanning1Eenheid.Location = new System.Drawing.Point(562, 3);
	    this.LabelCellSpanning1Eenheid.Name = "LabelCellSpanning1Eenheid";
	    this.LabelCellSpanning1Eenheid.Size = new System.Drawing.Size(30, 18);
	    this.LabelCellSpanning1Eenheid.TabIndex = 132;
	    this.LabelCellSpanning1Eenheid.Text = "mV";
	    this.LabelCellSpanning1Eenheid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // LabelResterendeCapaciteitPercentageEenheid
	    // 
	    this.LabelResterendeCapaciteitPercentageEenheid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelResterendeCapaciteitPercentageEenheid.Location = new System.Drawing.Point(322, 33);
	    this.LabelResterendeCapaciteitPercentageEenheid.Name = "LabelResterendeCapaciteitPercentageEenheid";
	    this.LabelResterendeCapaciteitPercentageEenheid.Size = new System.Drawing.Size(30, 18);
	    this.LabelResterendeCapaciteitPercentageEenheid.TabIndex = 131;
	    this.LabelResterendeCapaciteitPercentageEenheid.Text = "%";
	    this.LabelResterendeCapaciteitPercentageEenheid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // LabelResterendeCapaciteitWaardeEenheid
	    // 
	    this.LabelResterendeCapaciteitWaardeEenheid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelResterendeCapaciteitWaardeEenheid.Location = new System.Drawing.Point(322, 1);
	    this.LabelResterendeCapaciteitWaardeEenheid.Name = "LabelResterendeCapaciteitWaardeEenheid";
	    this.LabelResterendeCapaciteitWaardeEenheid.Size = new System.Drawing.Size(35, 18);
	    this.LabelResterendeCapaciteitWaardeEenheid.TabIndex = 130;
	    this.LabelResterendeCapaciteitWaardeEenheid.Text = "mAh";
	    this.LabelResterendeCapaciteitWaardeEenheid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // TextBoxFetTemperatuur
	    // 
	    this.TextBoxFetTemperatuur.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxFetTemperatuur.Location = new System.Drawing.Point(476, 330);
	    this.TextBoxFetTemperatuur.Name = "TextBoxFetTemperatuur";
	    this.TextBoxFetTemperatuur.ReadOnly = true;
	    this.TextBoxFetTemperatuur.Size = new System.Drawing.Size(80, 21);
	    this.TextBoxFetTemperatuur.TabIndex = 129;
	    this.TextBoxFetTemperatuur.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelFetTemperatuur
	    // 
	    this.LabelFetTemperatuur.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelFetTemperatuur.Location = new System.Drawing.Point(109, 332);
	    this.LabelFetTemperatuur.Name = "LabelFetTemperatuur";
	    this.LabelFetTemperatuur.Size = new System.Drawing.Size(361, 18);
	    this.LabelFetTemperatuur.TabIndex = 128;
	    this.LabelFetTemperatuur.Text = "Temperatur Leistungselektronik";
	    this.LabelFetTemperatuur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxTemperatuurCellen
	    // 
	    this.TextBoxTemperatuurCellen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxTemperatuurCellen.Location = new System.Drawing.Point(476, 361);
	    this.TextBoxTemperatuurCellen.Name = "TextBoxTemperatuurCellen";
	    this.TextBoxTemperatuurCellen.ReadOnly = true;
	    this.TextBoxTemperatuurCellen.Size = new System.Drawing.Size(80, 21);
	    this.TextBoxTemperatuurCellen.TabIndex = 127;
	    this.TextBoxTemperatuurCellen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelTemperatuurCellen
	    // 
	    this.LabelTemperatuurCellen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelTemperatuurCellen.Location = new System.Drawing.Point(109, 363);
	    this.LabelTemperatuurCellen.Name = "LabelTemperatuurCellen";
	    this.LabelTemperatuurCellen.Size = new System.Drawing.Size(361, 18);
	    this.LabelTemperatuurCellen.TabIndex = 126;
	    this.LabelTemperatuurCellen.Text = "Temperatur Akkuzellen";
	    this.LabelTemperatuurCellen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // LabelCellSpanning10
	    // 
	    this.LabelCellSpanning10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelCellSpanning10.Location = new System.Drawing.Point(353, 282);
	    this.LabelCellSpanning10.Name = "LabelCellSpanning10";
	    this.LabelCellSpanning10.Size = new System.Drawing.Size(117, 18);
	    this.LabelCellSpanning10.TabIndex = 125;
	    this.LabelCellSpanning10.Text = "Zellenspannung 10";
	    this.LabelCellSpanning10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxCellSpanning10
	    // 
	    this.TextBoxCellSpanning10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxCellSpanning10.Location = new System.Drawing.Point(476, 282);
	    this.TextBoxCellSpanning10.Name = "TextBoxCellSpanning10";
	    this.TextBoxCellSpanning10.ReadOnly = true;
	    this.TextBoxCellSpanning10.Size = new System.Drawing.Size(80, 21);
	    this.TextBoxCellSpanning10.TabIndex = 124;
	    this.TextBoxCellSpanning10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelCellSpanning9
	    // 
	    this.LabelCellSpanning9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelCellSpanning9.Location = new System.Drawing.Point(353, 251);
	    this.LabelCellSpanning9.Name = "LabelCellSpanning9";
	    this.LabelCellSpanning9.Size = new System.Drawing.Size(117, 18);
	    this.LabelCellSpanning9.TabIndex = 123;
	    this.LabelCellSpanning9.Text = "Zellenspannung 9";
	    this.LabelCellSpanning9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxCellSpanning9
	    // 
	    this.TextBoxCellSpanning9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxCellSpanning9.Location = new System.Drawing.Point(476, 251);
	    this.TextBoxCellSpanning9.Name = "TextBoxCellSpanning9";
	    this.TextBoxCellSpanning9.ReadOnly = true;
	    this.TextBoxCellSpanning9.Size = new System.Drawing.Size(80, 21);
	    this.TextBoxCellSpanning9.TabIndex = 122;
	    this.TextBoxCellSpanning9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelCellSpanning8
	    // 
	    this.LabelCellSpanning8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelCellSpanning8.Location = new System.Drawing.Point(353, 220);
	    this.LabelCellSpanning8.Name = "LabelCellSpanning8";
	    this.LabelCellSpanning8.Size = new System.Drawing.Size(117, 18);
	    this.LabelCellSpanning8.TabIndex = 121;
	    this.LabelCellSpanning8.Text = "Zellenspannung 8";
	    this.LabelCellSpanning8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxCellSpanning8
	    // 
	    this.TextBoxCellSpanning8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxCellSpanning8.Location = new System.Drawing.Point(476, 220);
	    this.TextBoxCellSpanning8.Name = "TextBoxCellSpanning8";
	    this.TextBoxCellSpanning8.ReadOnly = true;
	    this.TextBoxCellSpanning8.Size = new System.Drawing.Size(80, 21);
	    this.TextBoxCellSpanning8.TabIndex = 120;
	    this.TextBoxCellSpanning8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // TextBoxCellSpanning7
	    // 
	    this.TextBoxCellSpanning7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxCellSpanning7.Location = new System.Drawing.Point(476, 189);
	    this.TextBoxCellSpanning7.Name = "TextBoxCellSpanning7";
	    this.TextBoxCellSpanning7.ReadOnly = true;
	    this.TextBoxCellSpanning7.Size = new System.Drawing.Size(80, 21);
	    this.TextBoxCellSpanning7.TabIndex = 119;
	    this.TextBoxCellSpanning7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // TextBoxCellSpanning6
	    // 
	    this.TextBoxCellSpanning6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxCellSpanning6.Location = new System.Drawing.Point(476, 158);
	    this.TextBoxCellSpanning6.Name = "TextBoxCellSpanning6";
	    this.TextBoxCellSpanning6.ReadOnly = true;
	    this.TextBoxCellSpanning6.Size = new System.Drawing.Size(80, 21);
	    this.TextBoxCellSpanning6.TabIndex = 117;
	    this.TextBoxCellSpanning6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelCellSpanning6
	    // 
	    this.LabelCellSpanning6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelCellSpanning6.Location = new System.Drawing.Point(353, 158);
	    this.LabelCellSpanning6.Name = "LabelCellSpanning6";
	    this.LabelCellSpanning6.Size = new System.Drawing.Size(117, 18);
	    this.LabelCellSpanning6.TabIndex = 116;
	    this.LabelCellSpanning6.Text = "Zellenspannung 6";
	    this.LabelCellSpanning6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // LabelCellSpanning7
	    // 
	    this.LabelCellSpanning7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelCellSpanning7.Location = new System.Drawing.Point(353, 189);
	    this.LabelCellSpanning7.Name = "LabelCellSpanning7";
	    this.LabelCellSpanning7.Size = new System.Drawing.Size(117, 18);
	    this.LabelCellSpanning7.TabIndex = 118;
	    this.LabelCellSpanning7.Text = "Zellenspannung 7";
	    this.LabelCellSpanning7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // LabelCellSpanning5
	    // 
	    this.LabelCellSpanning5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelCellSpanning5.Location = new System.Drawing.Point(353, 127);
	    this.LabelCellSpanning5.Name = "LabelCellSpanning5";
	    this.LabelCellSpanning5.Size = new System.Drawing.Size(117, 18);
	    this.LabelCellSpanning5.TabIndex = 115;
	    this.LabelCellSpanning5.Text = "Zellenspannung 5";
	    this.LabelCellSpanning5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxCellSpanning5
	    // 
	    this.TextBoxCellSpanning5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxCellSpanning5.Location = new System.Drawing.Point(476, 127);
	    this.TextBoxCellSpanning5.Name = "TextBoxCellSpanning5";
	    this.TextBoxCellSpanning5.ReadOnly = true;
	    this.TextBoxCellSpanning5.Size = new System.Drawing.Size(80, 21);
	    this.TextBoxCellSpanning5.TabIndex = 114;
	    this.TextBoxCellSpanning5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // TextBoxCellSpanning4
	    // 
	    this.TextBoxCellSpanning4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxCellSpanning4.Location = new System.Drawing.Point(476, 96);
	    this.TextBoxCellSpanning4.Name = "TextBoxCellSpanning4";
	    this.TextBoxCellSpanning4.ReadOnly = true;
	    this.TextBoxCellSpanning4.Size = new System.Drawing.Size(80, 21);
	    this.TextBoxCellSpanning4.TabIndex = 113;
	    this.TextBoxCellSpanning4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // TextBoxCellSpanning3
	    // 
	    this.TextBoxCellSpanning3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxCellSpanning3.Location = new System.Drawing.Point(476, 65);
	    this.TextBoxCellSpanning3.Name = "TextBoxCellSpanning3";
	    this.TextBoxCellSpanning3.ReadOnly = true;
	    this.TextBoxCellSpanning3.Size = new System.Drawing.Size(80, 21);
	    this.TextBoxCellSpanning3.TabIndex = 111;
	    this.TextBoxCellSpanning3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelCellSpanning3
	    // 
	    this.LabelCellSpanning3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelCellSpanning3.Location = new System.Drawing.Point(353, 65);
	    this.LabelCellSpanning3.Name = "LabelCellSpanning3";
	    this.LabelCellSpanning3.Size = new System.Drawing.Size(117, 18);
	    this.LabelCellSpanning3.TabIndex = 110;
	    this.LabelCellSpanning3.Text = "Zellenspannung 3";
	    this.LabelCellSpanning3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // LabelCellSpanning4
	    // 
	    this.LabelCellSpanning4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelCellSpanning4.Location = new System.Drawing.Point(353, 96);
	    this.LabelCellSpanning4.Name = "LabelCellSpanning4";
	    this.LabelCellSpanning4.Size = new System.Drawing.Size(117, 18);
	    this.LabelCellSpanning4.TabIndex = 112;
	    this.LabelCellSpanning4.Text = "Zellenspannung 4";
	    this.LabelCellSpanning4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // LabelCellSpanning2
	    // 
	    this.LabelCellSpanning2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelCellSpanning2.Location = new System.Drawing.Point(353, 34);
	    this.LabelCellSpanning2.Name = "LabelCellSpanning2";
	    this.LabelCellSpanning2.Size = new System.Drawing.Size(117, 18);
	    this.LabelCellSpanning2.TabIndex = 109;
	    this.LabelCellSpanning2.Text = "Zellenspannung 2";
	    this.LabelCellSpanning2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxCellSpanning2
	    // 
	    this.TextBoxCellSpanning2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxCellSpanning2.Location = new System.Drawing.Point(476, 34);
	    this.TextBoxCellSpanning2.Name = "TextBoxCellSpanning2";
	    this.TextBoxCellSpanning2.ReadOnly = true;
	    this.TextBoxCellSpanning2.Size = new System.Drawing.Size(80, 21);
	    this.TextBoxCellSpanning2.TabIndex = 108;
	    this.TextBoxCellSpanning2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // TextBoxCellSpanning1
	    // 
	    this.TextBoxCellSpanning1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxCellSpanning1.Location = new System.Drawing.Point(476, 3);
	    this.TextBoxCellSpanning1.Name = "TextBoxCellSpanning1";
	    this.TextBoxCellSpanning1.ReadOnly = true;
	    this.TextBoxCellSpanning1.Size = new System.Drawing.Size(80, 21);
	    this.TextBoxCellSpanning1.TabIndex = 107;
	    this.TextBoxCellSpanning1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelCellSpanning1
	    // 
	    this.LabelCellSpanning1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelCellSpanning1.Location = new System.Drawing.Point(353, 3);
	    this.LabelCellSpanning1.Name = "LabelCellSpanning1";
	    this.LabelCellSpanning1.Size = new System.Drawing.Size(117, 18);
	    this.LabelCellSpanning1.TabIndex = 106;
	    this.LabelCellSpanning1.Text = "Zellenspannung 1";
	    this.LabelCellSpanning1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxDesignVoltage
	    // 
	    this.TextBoxDesignVoltage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxDesignVoltage.Location = new System.Drawing.Point(236, 251);
	    this.TextBoxDesignVoltage.Name = "TextBoxDesignVoltage";
	    this.TextBoxDesignVoltage.ReadOnly = true;
	    this.TextBoxDesignVoltage.Size = new System.Drawing.Size(80, 21);
	    this.TextBoxDesignVoltage.TabIndex = 105;
	    this.TextBoxDesignVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelDesignVoltage
	    // 
	    this.LabelDesignVoltage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelDesignVoltage.Location = new System.Drawing.Point(5, 251);
	    this.LabelDesignVoltage.Name = "LabelDesignVoltage";
	    this.LabelDesignVoltage.Size = new System.Drawing.Size(225, 18);
	    this.LabelDesignVoltage.TabIndex = 104;
	    this.LabelDesignVoltage.Text = "Nennspannung";
	    this.LabelDesignVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // LabelOntladenSindsLaatsteLeerCycle
	    // 
	    this.LabelOntladenSindsLaatsteLeerCycle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelOntladenSindsLaatsteLeerCycle.Location = new System.Drawing.Point(3, 220);
	    this.LabelOntladenSindsLaatsteLeerCycle.Name = "LabelOntladenSindsLaatsteLeerCycle";
	    this.LabelOntladenSindsLaatsteLeerCycle.Size = new System.Drawing.Size(227, 18);
	    this.LabelOntladenSindsLaatsteLeerCycle.TabIndex = 103;
	    this.LabelOntladenSindsLaatsteLeerCycle.Text = "Entlade Zyklen seit letztem Lernzyklus";
	    this.LabelOntladenSindsLaatsteLeerCycle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxOntladenSindsLaatsteLeerCycle
	    // 
	    this.TextBoxOntladenSindsLaatsteLeerCycle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxOntladenSindsLaatsteLeerCycle.Location = new System.Drawing.Point(236, 220);
	    this.TextBoxOntladenSindsLaatsteLeerCycle.Name = "TextBoxOntladenSindsLaatsteLeerCycle";
	    this.TextBoxOntladenSindsLaatsteLeerCycle.ReadOnly = true;
	    this.TextBoxOntladenSindsLaatsteLeerCycle.Size = new System.Drawing.Size(80, 21);
	    this.TextBoxOntladenSindsLaatsteLeerCycle.TabIndex = 102;
	    this.TextBoxOntladenSindsLaatsteLeerCycle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // TextBoxPackSpanning
	    // 
	    this.TextBoxPackSpanning.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxPackSpanning.Location = new System.Drawing.Point(236, 189);
	    this.TextBoxPackSpanning.Name = "TextBoxPackSpanning";
	    this.TextBoxPackSpanning.ReadOnly = true;
	    this.TextBoxPackSpanning.Size = new System.Drawing.Size(80, 21);
	    this.TextBoxPackSpanning.TabIndex = 101;
	    this.TextBoxPackSpanning.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // TextBoxInleerTeller
	    // 
	    this.TextBoxInleerTeller.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxInleerTeller.Location = new System.Drawing.Point(236, 158);
	    this.TextBoxInleerTeller.Name = "TextBoxInleerTeller";
	    this.TextBoxInleerTeller.ReadOnly = true;
	    this.TextBoxInleerTeller.Size = new System.Drawing.Size(80, 21);
	    this.TextBoxInleerTeller.TabIndex = 99;
	    this.TextBoxInleerTeller.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelInleerTeller
	    // 
	    this.LabelInleerTeller.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelInleerTeller.Location = new System.Drawing.Point(4, 158);
	    this.LabelInleerTeller.Name = "LabelInleerTeller";
	    this.LabelInleerTeller.Size = new System.Drawing.Size(225, 18);
	    this.LabelInleerTeller.TabIndex = 98;
	    this.LabelInleerTeller.Text = "Anzahl Lernzyklen";
	    this.LabelInleerTeller.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // LabelPackSpanning
	    // 
	    this.LabelPackSpanning.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelPackSpanning.Location = new System.Drawing.Point(5, 189);
	    this.LabelPackSpanning.Name = "LabelPackSpanning";
	    this.LabelPackSpanning.Size = new System.Drawing.Size(225, 18);
	    this.LabelPackSpanning.TabIndex = 100;
	    this.LabelPackSpanning.Text = "Momentane Spannung";
	    this.LabelPackSpanning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // LabelCyclusTeller
	    // 
	    this.LabelCyclusTeller.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelCyclusTeller.Location = new System.Drawing.Point(5, 127);
	    this.LabelCyclusTeller.Name = "LabelCyclusTeller";
	    this.LabelCyclusTeller.Size = new System.Drawing.Size(225, 18);
	    this.LabelCyclusTeller.TabIndex = 97;
	    this.LabelCyclusTeller.Text = "Anzahl Ladungen";
	    this.LabelCyclusTeller.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxCyclusTeller
	    // 
	    this.TextBoxCyclusTeller.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxCyclusTeller.Location = new System.Drawing.Point(236, 127);
	    this.TextBoxCyclusTeller.Name = "TextBoxCyclusTeller";
	    this.TextBoxCyclusTeller.ReadOnly = true;
	    this.TextBoxCyclusTeller.Size = new System.Drawing.Size(80, 21);
	    this.TextBoxCyclusTeller.TabIndex = 96;
	    this.TextBoxCyclusTeller.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // TextBoxOntwerpCapaciteit
	    // 
	    this.TextBoxOntwerpCapaciteit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxOntwerpCapaciteit.Location = new System.Drawing.Point(236, 96);
	    this.TextBoxOntwerpCapaciteit.Name = "TextBoxOntwerpCapaciteit";
	    this.TextBoxOntwerpCapaciteit.ReadOnly = true;
	    this.TextBoxOntwerpCapaciteit.Size = new System.Drawing.Size(80, 21);
	    this.TextBoxOntwerpCapaciteit.TabIndex = 95;
	    this.TextBoxOntwerpCapaciteit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // TextBoxTotaleCapaciteit
	    // 
	    this.TextBoxTotaleCapaciteit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxTotaleCapaciteit.Location = new System.Drawing.Point(236, 65);
	    this.TextBoxTotaleCapaciteit.Name = "TextBoxTotaleCapaciteit";
	    this.TextBoxTotaleCapaciteit.ReadOnly = true;
	    this.TextBoxTotaleCapaciteit.Size = new System.Drawing.Size(80, 21);
	    this.TextBoxTotaleCapaciteit.TabIndex = 93;
	    this.TextBoxTotaleCapaciteit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelTotaleCapaciteit
	    // 
	    this.LabelTotaleCapaciteit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelTotaleCapaciteit.Location = new System.Drawing.Point(4, 65);
	    this.LabelTotaleCapaciteit.Name = "LabelTotaleCapaciteit";
	    this.LabelTotaleCapaciteit.Size = new System.Drawing.Size(225, 18);
	    this.LabelTotaleCapaciteit.TabIndex = 92;
	    this.LabelTotaleCapaciteit.Text = "Momentane max. Kapazität";
	    this.LabelTotaleCapaciteit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // LabelOntwerpCapaciteit
	    // 
	    this.LabelOntwerpCapaciteit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelOntwerpCapaciteit.Location = new System.Drawing.Point(5, 96);
	    this.LabelOntwerpCapaciteit.Name = "LabelOntwerpCapaciteit";
	    this.LabelOntwerpCapaciteit.Size = new System.Drawing.Size(225, 18);
	    this.LabelOntwerpCapaciteit.TabIndex = 94;
	    this.LabelOntwerpCapaciteit.Text = "Nennkapazität";
	    this.LabelOntwerpCapaciteit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxResterendeCapaciteitPercentage
	    // 
	    this.TextBoxResterendeCapaciteitPercentage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxResterendeCapaciteitPercentage.Location = new System.Drawing.Point(236, 34);
	    this.TextBoxResterendeCapaciteitPercentage.Name = "TextBoxResterendeCapaciteitPercentage";
	    this.TextBoxResterendeCapaciteitPercentage.ReadOnly = true;
	    this.TextBoxResterendeCapaciteitPercentage.Size = new System.Drawing.Size(80, 21);
	    this.TextBoxResterendeCapaciteitPercentage.TabIndex = 91;
	    this.TextBoxResterendeCapaciteitPercentage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // TextBoxResterendeCapaciteitWaarde
	    // 
	    this.TextBoxResterendeCapaciteitWaarde.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxResterendeCapaciteitWaarde.Location = new System.Drawing.Point(236, 3);
	    this.TextBoxResterendeCapaciteitWaarde.Name = "TextBoxResterendeCapaciteitWaarde";
	    this.TextBoxResterendeCapaciteitWaarde.ReadOnly = true;
	    this.TextBoxResterendeCapaciteitWaarde.Size = new System.Drawing.Size(80, 21);
	    this.TextBoxResterendeCapaciteitWaarde.TabIndex = 90;
	    this.TextBoxResterendeCapaciteitWaarde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelResterendeCapaciteit
	    // 
	    this.LabelResterendeCapaciteit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelResterendeCapaciteit.Location = new System.Drawing.Point(5, 3);
	    this.LabelResterendeCapaciteit.Name = "LabelResterendeCapaciteit";
	    this.LabelResterendeCapaciteit.Size = new System.Drawing.Size(225, 18);
	    this.LabelResterendeCapaciteit.TabIndex = 89;
	    this.LabelResterendeCapaciteit.Text = "Verfügbare Kapazität";
	    this.LabelResterendeCapaciteit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // PanelFooter
	    // 
	    this.PanelFooter.Controls.Add(this.TextBoxOpmerkingen);
	    this.PanelFooter.Controls.Add(this.LabelOpmerkingen);
	    this.PanelFooter.Controls.Add(this.DummyLine5);
	    this.PanelFooter.Controls.Add(this.ButtonEmailen);
	    this.PanelFooter.Controls.Add(this.ButtonPrinten);
	    this.PanelFooter.Location = new System.Drawing.Point(6, 1029);
	    this.PanelFooter.Name = "PanelFooter";
	    this.PanelFooter.Size = new System.Drawing.Size(598, 162);
	    this.PanelFooter.TabIndex = 5;
	    // 
	    // TextBoxOpmerkingen
	    // 
	    this.TextBoxOpmerkingen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxOpmerkingen.Location = new System.Drawing.Point(212, 0);
	    this.TextBoxOpmerkingen.Multiline = true;
	    this.TextBoxOpmerkingen.Name = "TextBoxOpmerkingen";
	    this.TextBoxOpmerkingen.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
	    this.TextBoxOpmerkingen.Size = new System.Drawing.Size(374, 100);
	    this.TextBoxOpmerkingen.TabIndex = 89;
	    // 
	    // LabelOpmerkingen
	    // 
	    this.LabelOpmerkingen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelOpmerkingen.Location = new System.Drawing.Point(67, 2);
	    this.LabelOpmerkingen.Name = "LabelOpmerkingen";
	    this.LabelOpmerkingen.Size = new System.Drawing.Size(133, 21);
	    this.LabelOpmerkingen.TabIndex = 93;
	    this.LabelOpmerkingen.Text = "Mitteillung an Veltrona";
	    this.LabelOpmerkingen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // DummyLine5
	    // 
	    this.DummyLine5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.DummyLine5.Location = new System.Drawing.Point(212, 115);
	    this.DummyLine5.Name = "DummyLine5";
	    this.DummyLine5.Size = new System.Drawing.Size(374, 3);
	    this.DummyLine5.TabIndex = 92;
	    this.DummyLine5.TabStop = false;
	    this.DummyLine5.Text = "vv";
	    // 
	    // ButtonEmailen
	    // 
	    this.ButtonEmailen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.ButtonEmailen.Location = new System.Drawing.Point(421, 132);
	    this.ButtonEmailen.Name = "ButtonEmailen";
	    this.ButtonEmailen.Size = new System.Drawing.Size(75, 23);
	    this.ButtonEmailen.TabIndex = 90;
	    this.ButtonEmailen.Text = "Mail";
	    this.ButtonEmailen.UseVisualStyleBackColor = true;
	    this.ButtonEmailen.Click += new System.EventHandler(this.ButtonEmailen_Click);
	    // 
	    // ButtonPrinten
	    // 
	    this.ButtonPrinten.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.ButtonPrinten.Location = new System.Drawing.Point(511, 132);
	    this.ButtonPrinten.Name = "ButtonPrinten";
	    this.ButtonPrinten.Size = new System.Drawing.Size(75, 23);
	    this.ButtonPrinten.TabIndex = 91;
	    this.ButtonPrinten.Text = "Drucken";
	    this.ButtonPrinten.UseVisualStyleBackColor = true;
	    this.ButtonPrinten.Click += new System.EventHandler(this.ButtonPrinten_Click);
	    // 
	    // LabelMaxSpeedEenheid
	    // 
	    this.LabelMaxSpeedEenheid.Font = new System.Drawing.Font("Verdana", 8.25F);
	    this.LabelMaxSpeedEenheid.Location = new System.Drawing.Point(283, 312);
	    this.LabelMaxSpeedEenheid.Name = "LabelMaxSpeedEenheid";
	    this.LabelMaxSpeedEenheid.Size = new System.Drawing.Size(45, 21);
	    this.LabelMaxSpeedEenheid.TabIndex = 89;
	    this.LabelMaxSpeedEenheid.Text = "km/h";
	    this.LabelMaxSpeedEenheid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // DummyLine4
	    // 
	    this.DummyLine4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.DummyLine4.Location = new System.Drawing.Point(218, 605);
	    this.DummyLine4.Name = "DummyLine4";
	    this.DummyLine4.Size = new System.Drawing.Size(374, 3);
	    this.DummyLine4.TabIndex = 60;
	    this.DummyLine4.TabStop = false;
	    this.DummyLine4.Text = "vv";
	    // 
	    // DummyLine2
	    // 
	    this.DummyLine2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.DummyLine2.Location = new System.Drawing.Point(218, 296);
	    this.DummyLine2.Name = "DummyLine2";
	    this.DummyLine2.Size = new System.Drawing.Size(374, 3);
	    this.DummyLine2.TabIndex = 28;
	    this.DummyLine2.TabStop = false;
	    this.DummyLine2.Text = "vv";
	    // 
	    // ButtonRemTest
	    // 
	    this.ButtonRemTest.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.ButtonRemTest.Location = new System.Drawing.Point(315, 533);
	    this.ButtonRemTest.Name = "ButtonRemTest";
	    this.ButtonRemTest.Size = new System.Drawing.Size(165, 23);
	    this.ButtonRemTest.TabIndex = 0;
	    this.ButtonRemTest.Text = "Bremstest ausführen";
	    this.ButtonRemTest.UseVisualStyleBackColor = true;
	    this.ButtonRemTest.Click += new System.EventHandler(this.ButtonRemTest_Click);
	    // 
	    // TextBoxFietsProgramma
	    // 
	    this.TextBoxFietsProgramma.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxFietsProgramma.Location = new System.Drawing.Point(218, 104);
	    this.TextBoxFietsProgramma.Name = "TextBoxFietsProgramma";
	    this.TextBoxFietsProgramma.ReadOnly = true;
	    this.TextBoxFietsProgramma.Size = new System.Drawing.Size(374, 21);
	    this.TextBoxFietsProgramma.TabIndex = 7;
	    this.TextBoxFietsProgramma.TabStop = false;
	    // 
	    // LabelFietsProgramma
	    // 
	    this.LabelFietsProgramma.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelFietsProgramma.Location = new System.Drawing.Point(15, 104);
	    this.LabelFietsProgramma.Name = "LabelFietsProgramma";
	    this.LabelFietsProgramma.Size = new System.Drawing.Size(190, 21);
	    this.LabelFietsProgramma.TabIndex = 6;
	    this.LabelFietsProgramma.Text = "Fahrrad Programm";
	    this.LabelFietsProgramma.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxFastPedalingSport
	    // 
	    this.TextBoxFastPedalingSport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxFastPedalingSport.Location = new System.Drawing.Point(382, 424);
	    this.TextBoxFastPedalingSport.Name = "TextBoxFastPedalingSport";
	    this.TextBoxFastPedalingSport.ReadOnly = true;
	    this.TextBoxFastPedalingSport.Size = new System.Drawing.Size(55, 21);
	    this.TextBoxFastPedalingSport.TabIndex = 47;
	    this.TextBoxFastPedalingSport.TabStop = false;
	    this.TextBoxFastPedalingSport.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // TextBoxFastPedalingComfort
	    // 
	    this.TextBoxFastPedalingComfort.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxFastPedalingComfort.Location = new System.Drawing.Point(300, 424);
	    this.TextBoxFastPedalingComfort.Name = "TextBoxFastPedalingComfort";
	    this.TextBoxFastPedalingComfort.ReadOnly = true;
	    this.TextBoxFastPedalingComfort.Size = new System.Drawing.Size(55, 21);
	    this.TextBoxFastPedalingComfort.TabIndex = 46;
	    this.TextBoxFastPedalingComfort.TabStop = false;
	    this.TextBoxFastPedalingComfort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // TextBoxKickdownSport
	    // 
	    this.TextBoxKickdownSport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxKickdownSport.Location = new System.Drawing.Point(382, 453);
	    this.TextBoxKickdownSport.Name = "TextBoxKickdownSport";
	    this.TextBoxKickdownSport.ReadOnly = true;
	    this.TextBoxKickdownSport.Size = new System.Drawing.Size(55, 21);
	    this.TextBoxKickdownSport.TabIndex = 51;
	    this.TextBoxKickdownSport.TabStop = false;
	    this.TextBoxKickdownSport.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // TextBoxKickdownComfort
	    // 
	    this.TextBoxKickdownComfort.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxKickdownComfort.Location = new System.Drawing.Point(300, 453);
	    this.TextBoxKickdownComfort.Name = "TextBoxKickdownComfort";
	    this.TextBoxKickdownComfort.ReadOnly = true;
	    this.TextBoxKickdownComfort.Size = new System.Drawing.Size(55, 21);
	    this.TextBoxKickdownComfort.TabIndex = 50;
	    this.TextBoxKickdownComfort.TabStop = false;
	    this.TextBoxKickdownComfort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelSport
	    // 
	    this.LabelSport.AutoSize = true;
	    this.LabelSport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelSport.Location = new System.Drawing.Point(389, 402);
	    this.LabelSport.Name = "LabelSport";
	    this.LabelSport.Size = new System.Drawing.Size(48, 13);
	    this.LabelSport.TabIndex = 43;
	    this.LabelSport.Text = "Stufe 3";
	    this.LabelSport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // LabelComfort
	    // 
	    this.LabelComfort.AutoSize = true;
	    this.LabelComfort.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelComfort.Location = new System.Drawing.Point(307, 402);
	    this.LabelComfort.Name = "LabelComfort";
	    this.LabelComfort.Size = new System.Drawing.Size(48, 13);
	    this.LabelComfort.TabIndex = 42;
	    this.LabelComfort.Text = "Stufe 2";
	    this.LabelComfort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // LabelEco
	    // 
	    this.LabelEco.AutoSize = true;
	    this.LabelEco.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelEco.Location = new System.Drawing.Point(225, 402);
	    this.LabelEco.Name = "LabelEco";
	    this.LabelEco.Size = new System.Drawing.Size(48, 13);
	    this.LabelEco.TabIndex = 41;
	    this.LabelEco.Text = "Stufe 1";
	    this.LabelEco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxMaximumCurrentSport
	    // 
	    this.TextBoxMaximumCurrentSport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxMaximumCurrentSport.Location = new System.Drawing.Point(382, 482);
	    this.TextBoxMaximumCurrentSport.Name = "TextBoxMaximumCurrentSport";
	    this.TextBoxMaximumCurrentSport.ReadOnly = true;
	    this.TextBoxMaximumCurrentSport.Size = new System.Drawing.Size(55, 21);
	    this.TextBoxMaximumCurrentSport.TabIndex = 55;
	    this.TextBoxMaximumCurrentSport.TabStop = false;
	    this.TextBoxMaximumCurrentSport.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // TextBoxMaximumCurrentComfort
	    // 
	    this.TextBoxMaximumCurrentComfort.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxMaximumCurrentComfort.Location = new System.Drawing.Point(300, 482);
	    this.TextBoxMaximumCurrentComfort.Name = "TextBoxMaximumCurrentComfort";
	    this.TextBoxMaximumCurrentComfort.ReadOnly = true;
	    this.TextBoxMaximumCurrentComfort.Size = new System.Drawing.Size(55, 21);
	    this.TextBoxMaximumCurrentComfort.TabIndex = 54;
	    this.TextBoxMaximumCurrentComfort.TabStop = false;
	    this.TextBoxMaximumCurrentComfort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelMaximumCurrent
	    // 
	    this.LabelMaximumCurrent.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelMaximumCurrent.Location = new System.Drawing.Point(15, 479);
	    this.LabelMaximumCurrent.Name = "LabelMaximumCurrent";
	    this.LabelMaximumCurrent.Size = new System.Drawing.Size(190, 21);
	    this.LabelMaximumCurrent.TabIndex = 52;
	    this.LabelMaximumCurrent.Text = "Einstellung Strom";
	    this.LabelMaximumCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxMaximumCurrentEco
	    // 
	    this.TextBoxMaximumCurrentEco.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxMaximumCurrentEco.Location = new System.Drawing.Point(218, 482);
	    this.TextBoxMaximumCurrentEco.Name = "TextBoxMaximumCurrentEco";
	    this.TextBoxMaximumCurrentEco.ReadOnly = true;
	    this.TextBoxMaximumCurrentEco.Size = new System.Drawing.Size(55, 21);
	    this.TextBoxMaximumCurrentEco.TabIndex = 53;
	    this.TextBoxMaximumCurrentEco.TabStop = false;
	    this.TextBoxMaximumCurrentEco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelKickdown
	    // 
	    this.LabelKickdown.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelKickdown.Location = new System.Drawing.Point(15, 453);
	    this.LabelKickdown.Name = "LabelKickdown";
	    this.LabelKickdown.Size = new System.Drawing.Size(190, 21);
	    this.LabelKickdown.TabIndex = 48;
	    this.LabelKickdown.Text = "Kraft Sensor";
	    this.LabelKickdown.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxKickdownEco
	    // 
	    this.TextBoxKickdownEco.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxKickdownEco.Location = new System.Drawing.Point(218, 453);
	    this.TextBoxKickdownEco.Name = "TextBoxKickdownEco";
	    this.TextBoxKickdownEco.ReadOnly = true;
	    this.TextBoxKickdownEco.Size = new System.Drawing.Size(55, 21);
	    this.TextBoxKickdownEco.TabIndex = 49;
	    this.TextBoxKickdownEco.TabStop = false;
	    this.TextBoxKickdownEco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelFastPedaling
	    // 
	    this.LabelFastPedaling.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelFastPedaling.Location = new System.Drawing.Point(15, 424);
	    this.LabelFastPedaling.Name = "LabelFastPedaling";
	    this.LabelFastPedaling.Size = new System.Drawing.Size(190, 21);
	    this.LabelFastPedaling.TabIndex = 44;
	    this.LabelFastPedaling.Text = "Trittfrequenz Sensor";
	    this.LabelFastPedaling.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxFastPedalingEco
	    // 
	    this.TextBoxFastPedalingEco.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxFastPedalingEco.Location = new System.Drawing.Point(218, 424);
	    this.TextBoxFastPedalingEco.Name = "TextBoxFastPedalingEco";
	    this.TextBoxFastPedalingEco.ReadOnly = true;
	    this.TextBoxFastPedalingEco.Size = new System.Drawing.Size(55, 21);
	    this.TextBoxFastPedalingEco.TabIndex = 45;
	    this.TextBoxFastPedalingEco.TabStop = false;
	    this.TextBoxFastPedalingEco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelSensorGain
	    // 
	    this.LabelSensorGain.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelSensorGain.Location = new System.Drawing.Point(15, 370);
	    this.LabelSensorGain.Name = "LabelSensorGain";
	    this.LabelSensorGain.Size = new System.Drawing.Size(190, 21);
	    this.LabelSensorGain.TabIndex = 39;
	    this.LabelSensorGain.Text = "Motorleistung";
	    this.LabelSensorGain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxSensorGain
	    // 
	    this.TextBoxSensorGain.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxSensorGain.Location = new System.Drawing.Point(218, 370);
	    this.TextBoxSensorGain.Name = "TextBoxSensorGain";
	    this.TextBoxSensorGain.ReadOnly = true;
	    this.TextBoxSensorGain.Size = new System.Drawing.Size(55, 21);
	    this.TextBoxSensorGain.TabIndex = 40;
	    this.TextBoxSensorGain.TabStop = false;
	    this.TextBoxSensorGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelWheelCircumfence
	    // 
	    this.LabelWheelCircumfence.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelWheelCircumfence.Location = new System.Drawing.Point(15, 341);
	    this.LabelWheelCircumfence.Name = "LabelWheelCircumfence";
	    this.LabelWheelCircumfence.Size = new System.Drawing.Size(190, 21);
	    this.LabelWheelCircumfence.TabIndex = 37;
	    this.LabelWheelCircumfence.Text = "Reifengrösse";
	    this.LabelWheelCircumfence.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxWheelCircumfence
	    // 
	    this.TextBoxWheelCircumfence.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxWheelCircumfence.Location = new System.Drawing.Point(218, 341);
	    this.TextBoxWheelCircumfence.Name = "TextBoxWheelCircumfence";
	    this.TextBoxWheelCircumfence.ReadOnly = true;
	    this.TextBoxWheelCircumfence.Size = new System.Drawing.Size(55, 21);
	    this.TextBoxWheelCircumfence.TabIndex = 38;
	    this.TextBoxWheelCircumfence.TabStop = false;
	    this.TextBoxWheelCircumfence.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelTrailing
	    // 
	    this.LabelTrailing.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelTrailing.Location = new System.Drawing.Point(334, 312);
	    this.LabelTrailing.Name = "LabelTrailing";
	    this.LabelTrailing.Size = new System.Drawing.Size(190, 21);
	    this.LabelTrailing.TabIndex = 35;
	    this.LabelTrailing.Text = "Nachlauf aktiv";
	    this.LabelTrailing.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxTrailing
	    // 
	    this.TextBoxTrailing.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxTrailing.Location = new System.Drawing.Point(537, 312);
	    this.TextBoxTrailing.Name = "TextBoxTrailing";
	    this.TextBoxTrailing.ReadOnly = true;
	    this.TextBoxTrailing.Size = new System.Drawing.Size(55, 21);
	    this.TextBoxTrailing.TabIndex = 36;
	    this.TextBoxTrailing.TabStop = false;
	    this.TextBoxTrailing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelMaxSpeed
	    // 
	    this.LabelMaxSpeed.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelMaxSpeed.Location = new System.Drawing.Point(15, 312);
	    this.LabelMaxSpeed.Name = "LabelMaxSpeed";
	    this.LabelMaxSpeed.Size = new System.Drawing.Size(190, 21);
	    this.LabelMaxSpeed.TabIndex = 33;
	    this.LabelMaxSpeed.Text = "Geschwindigkeit";
	    this.LabelMaxSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxMaxSpeed
	    // 
	    this.TextBoxMaxSpeed.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxMaxSpeed.Location = new System.Drawing.Point(218, 312);
	    this.TextBoxMaxSpeed.Name = "TextBoxMaxSpeed";
	    this.TextBoxMaxSpeed.ReadOnly = true;
	    this.TextBoxMaxSpeed.Size = new System.Drawing.Size(55, 21);
	    this.TextBoxMaxSpeed.TabIndex = 34;
	    this.TextBoxMaxSpeed.TabStop = false;
	    this.TextBoxMaxSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelRemTest
	    // 
	    this.LabelRemTest.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelRemTest.Location = new System.Drawing.Point(93, 533);
	    this.LabelRemTest.Name = "LabelRemTest";
	    this.LabelRemTest.Size = new System.Drawing.Size(112, 21);
	    this.LabelRemTest.TabIndex = 29;
	    this.LabelRemTest.Text = "Bremstest";
	    this.LabelRemTest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxRemTest
	    // 
	    this.TextBoxRemTest.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxRemTest.Location = new System.Drawing.Point(218, 533);
	    this.TextBoxRemTest.Name = "TextBoxRemTest";
	    this.TextBoxRemTest.ReadOnly = true;
	    this.TextBoxRemTest.Size = new System.Drawing.Size(81, 21);
	    this.TextBoxRemTest.TabIndex = 30;
	    this.TextBoxRemTest.TabStop = false;
	    // 
	    // LabelAantalPowerStarts
	    // 
	    this.LabelAantalPowerStarts.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelAantalPowerStarts.Location = new System.Drawing.Point(312, 237);
	    this.LabelAantalPowerStarts.Name = "LabelAantalPowerStarts";
	    this.LabelAantalPowerStarts.Size = new System.Drawing.Size(212, 21);
	    this.LabelAantalPowerStarts.TabIndex = 26;
	    this.LabelAantalPowerStarts.Text = "Anzahl\u00A0PowerStarts";
	    this.LabelAantalPowerStarts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxAantalPowerStarts
	    // 
	    this.TextBoxAantalPowerStarts.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxAantalPowerStarts.Location = new System.Drawing.Point(537, 237);
	    this.TextBoxAantalPowerStarts.Name = "TextBoxAantalPowerStarts";
	    this.TextBoxAantalPowerStarts.ReadOnly = true;
	    this.TextBoxAantalPowerStarts.Size = new System.Drawing.Size(55, 21);
	    this.TextBoxAantalPowerStarts.TabIndex = 27;
	    this.TextBoxAantalPowerStarts.TabStop = false;
	    this.TextBoxAantalPowerStarts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelAantalParameterWijzigingen
	    // 
	    this.LabelAantalParameterWijzigingen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelAantalParameterWijzigingen.Location = new System.Drawing.Point(312, 210);
	    this.LabelAantalParameterWijzigingen.Name = "LabelAantalParameterWijzigingen";
	    this.LabelAantalParameterWijzigingen.Size = new System.Drawing.Size(212, 21);
	    this.LabelAantalParameterWijzigingen.TabIndex = 24;
	    this.LabelAantalParameterWijzigingen.Text = "Anzahl\u00A0der Parameter Einstellungen";
	    this.LabelAantalParameterWijzigingen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxAantalParameterWijzigingen
	    // 
	    this.TextBoxAantalParameterWijzigingen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxAantalParameterWijzigingen.Location = new System.Drawing.Point(537, 210);
	    this.TextBoxAantalParameterWijzigingen.Name = "TextBoxAantalParameterWijzigingen";
	    this.TextBoxAantalParameterWijzigingen.ReadOnly = true;
	    this.TextBoxAantalParameterWijzigingen.Size = new System.Drawing.Size(55, 21);
	    this.TextBoxAantalParameterWijzigingen.TabIndex = 25;
	    this.TextBoxAantalParameterWijzigingen.TabStop = false;
	    this.TextBoxAantalParameterWijzigingen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelThunAsFout
	    // 
	    this.LabelThunAsFout.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelThunAsFout.Location = new System.Drawing.Point(312, 182);
	    this.LabelThunAsFout.Name = "LabelThunAsFout";
	    this.LabelThunAsFout.Size = new System.Drawing.Size(212, 21);
	    this.LabelThunAsFout.TabIndex = 22;
	    this.LabelThunAsFout.Text = "Thun Error";
	    this.LabelThunAsFout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxThunAsFout
	    // 
	    this.TextBoxThunAsFout.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxThunAsFout.Location = new System.Drawing.Point(537, 182);
	    this.TextBoxThunAsFout.Name = "TextBoxThunAsFout";
	    this.TextBoxThunAsFout.ReadOnly = true;
	    this.TextBoxThunAsFout.Size = new System.Drawing.Size(55, 21);
	    this.TextBoxThunAsFout.TabIndex = 23;
	    this.TextBoxThunAsFout.TabStop = false;
	    this.TextBoxThunAsFout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelMotorFout
	    // 
	    this.LabelMotorFout.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelMotorFout.Location = new System.Drawing.Point(312, 153);
	    this.LabelMotorFout.Name = "LabelMotorFout";
	    this.LabelMotorFout.Size = new System.Drawing.Size(212, 21);
	    this.LabelMotorFout.TabIndex = 20;
	    this.LabelMotorFout.Text = "Hall Error";
	    this.LabelMotorFout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxMotorFout
	    // 
	    this.TextBoxMotorFout.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxMotorFout.Location = new System.Drawing.Point(537, 153);
	    this.TextBoxMotorFout.Name = "TextBoxMotorFout";
	    this.TextBoxMotorFout.ReadOnly = true;
	    this.TextBoxMotorFout.Size = new System.Drawing.Size(55, 21);
	    this.TextBoxMotorFout.TabIndex = 21;
	    this.TextBoxMotorFout.TabStop = false;
	    this.TextBoxMotorFout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // TextBoxBmsVersion
	    // 
	    this.TextBoxBmsVersion.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxBmsVersion.Location = new System.Drawing.Point(218, 76);
	    this.TextBoxBmsVersion.Name = "TextBoxBmsVersion";
	    this.TextBoxBmsVersion.ReadOnly = true;
	    this.TextBoxBmsVersion.Size = new System.Drawing.Size(374, 21);
	    this.TextBoxBmsVersion.TabIndex = 5;
	    this.TextBoxBmsVersion.TabStop = false;
	    // 
	    // LabelBmsVersion
	    // 
	    this.LabelBmsVersion.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelBmsVersion.Location = new System.Drawing.Point(15, 76);
	    this.LabelBmsVersion.Name = "LabelBmsVersion";
	    this.LabelBmsVersion.Size = new System.Drawing.Size(190, 21);
	    this.LabelBmsVersion.TabIndex = 4;
	    this.LabelBmsVersion.Text = "BMS Version";
	    this.LabelBmsVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // LabelAfgelegdeAfstandSport
	    // 
	    this.LabelAfgelegdeAfstandSport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelAfgelegdeAfstandSport.Location = new System.Drawing.Point(15, 237);
	    this.LabelAfgelegdeAfstandSport.Name = "LabelAfgelegdeAfstandSport";
	    this.LabelAfgelegdeAfstandSport.Size = new System.Drawing.Size(190, 21);
	    this.LabelAfgelegdeAfstandSport.TabIndex = 15;
	    this.LabelAfgelegdeAfstandSport.Text = "Gefahrene Kilometer in Stufe 3";
	    this.LabelAfgelegdeAfstandSport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxAfgelegdeAfstandSport
	    // 
	    this.TextBoxAfgelegdeAfstandSport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxAfgelegdeAfstandSport.Location = new System.Drawing.Point(218, 237);
	    this.TextBoxAfgelegdeAfstandSport.Name = "TextBoxAfgelegdeAfstandSport";
	    this.TextBoxAfgelegdeAfstandSport.ReadOnly = true;
	    this.TextBoxAfgelegdeAfstandSport.Size = new System.Drawing.Size(55, 21);
	    this.TextBoxAfgelegdeAfstandSport.TabIndex = 16;
	    this.TextBoxAfgelegdeAfstandSport.TabStop = false;
	    this.TextBoxAfgelegdeAfstandSport.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelAfgelegdeAfstandComfort
	    // 
	    this.LabelAfgelegdeAfstandComfort.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelAfgelegdeAfstandComfort.Location = new System.Drawing.Point(15, 210);
	    this.LabelAfgelegdeAfstandComfort.Name = "LabelAfgelegdeAfstandComfort";
	    this.LabelAfgelegdeAfstandComfort.Size = new System.Drawing.Size(190, 21);
	    this.LabelAfgelegdeAfstandComfort.TabIndex = 13;
	    this.LabelAfgelegdeAfstandComfort.Text = "Gefahrene Kilometer in Stufe 2";
	    this.LabelAfgelegdeAfstandComfort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxAfgelegdeAfstandComfort
	    // 
	    this.TextBoxAfgelegdeAfstandComfort.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxAfgelegdeAfstandComfort.Location = new System.Drawing.Point(218, 210);
	    this.TextBoxAfgelegdeAfstandComfort.Name = "TextBoxAfgelegdeAfstandComfort";
	    this.TextBoxAfgelegdeAfstandComfort.ReadOnly = true;
	    this.TextBoxAfgelegdeAfstandComfort.Size = new System.Drawing.Size(55, 21);
	    this.TextBoxAfgelegdeAfstandComfort.TabIndex = 14;
	    this.TextBoxAfgelegdeAfstandComfort.TabStop = false;
	    this.TextBoxAfgelegdeAfstandComfort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelAfgelegdeAfstandEco
	    // 
	    this.LabelAfgelegdeAfstandEco.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelAfgelegdeAfstandEco.Location = new System.Drawing.Point(15, 182);
	    this.LabelAfgelegdeAfstandEco.Name = "LabelAfgelegdeAfstandEco";
	    this.LabelAfgelegdeAfstandEco.Size = new System.Drawing.Size(190, 21);
	    this.LabelAfgelegdeAfstandEco.TabIndex = 11;
	    this.LabelAfgelegdeAfstandEco.Text = "Gefahrene Kilometer in Stufe 1";
	    this.LabelAfgelegdeAfstandEco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxAfgelegdeAfstandEco
	    // 
	    this.TextBoxAfgelegdeAfstandEco.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxAfgelegdeAfstandEco.Location = new System.Drawing.Point(218, 182);
	    this.TextBoxAfgelegdeAfstandEco.Name = "TextBoxAfgelegdeAfstandEco";
	    this.TextBoxAfgelegdeAfstandEco.ReadOnly = true;
	    this.TextBoxAfgelegdeAfstandEco.Size = new System.Drawing.Size(55, 21);
	    this.TextBoxAfgelegdeAfstandEco.TabIndex = 12;
	    this.TextBoxAfgelegdeAfstandEco.TabStop = false;
	    this.TextBoxAfgelegdeAfstandEco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // ButtonBatterijData
	    // 
	    this.ButtonBatterijData.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.ButtonBatterijData.Location = new System.Drawing.Point(218, 569);
	    this.ButtonBatterijData.Name = "ButtonBatterijData";
	    this.ButtonBatterijData.Size = new System.Drawing.Size(100, 23);
	    this.ButtonBatterijData.TabIndex = 2;
	    this.ButtonBatterijData.Text = "Akku Daten";
	    this.ButtonBatterijData.UseVisualStyleBackColor = true;
	    this.ButtonBatterijData.Click += new System.EventHandler(this.ButtonBatterijData_Click);
	    // 
	    // TextBoxFrameNummer
	    // 
	    this.TextBoxFrameNummer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxFrameNummer.Location = new System.Drawing.Point(218, 22);
	    this.TextBoxFrameNummer.Name = "TextBoxFrameNummer";
	    this.TextBoxFrameNummer.ReadOnly = true;
	    this.TextBoxFrameNummer.Size = new System.Drawing.Size(374, 21);
	    this.TextBoxFrameNummer.TabIndex = 1;
	    this.TextBoxFrameNummer.TabStop = false;
	    // 
	    // LabelFrameNummer
	    // 
	    this.LabelFrameNummer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelFrameNummer.Location = new System.Drawing.Point(15, 22);
	    this.LabelFrameNummer.Name = "LabelFrameNummer";
	    this.LabelFrameNummer.Size = new System.Drawing.Size(190, 21);
	    this.LabelFrameNummer.TabIndex = 0;
	    this.LabelFrameNummer.Text = "Rahmennummer";
	    this.LabelFrameNummer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // LabelAccuStatusEenheid
	    // 
	    this.LabelAccuStatusEenheid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelAccuStatusEenheid.Location = new System.Drawing.Point(279, 267);
	    this.LabelAccuStatusEenheid.Name = "LabelAccuStatusEenheid";
	    this.LabelAccuStatusEenheid.Size = new System.Drawing.Size(20, 13);
	    this.LabelAccuStatusEenheid.TabIndex = 19;
	    this.LabelAccuStatusEenheid.Text = "%";
	    this.LabelAccuStatusEenheid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // DummyLine3
	    // 
	    this.DummyLine3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.DummyLine3.Location = new System.Drawing.Point(218, 517);
	    this.DummyLine3.Name = "DummyLine3";
	    this.DummyLine3.Size = new System.Drawing.Size(374, 3);
	    this.DummyLine3.TabIndex = 32;
	    this.DummyLine3.TabStop = false;
	    this.DummyLine3.Text = "vv";
	    // 
	    // LabelAccuStatus
	    // 
	    this.LabelAccuStatus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelAccuStatus.Location = new System.Drawing.Point(15, 264);
	    this.LabelAccuStatus.Name = "LabelAccuStatus";
	    this.LabelAccuStatus.Size = new System.Drawing.Size(190, 21);
	    this.LabelAccuStatus.TabIndex = 17;
	    this.LabelAccuStatus.Text = "Ladezustand";
	    this.LabelAccuStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxAccuStatus
	    // 
	    this.TextBoxAccuStatus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxAccuStatus.Location = new System.Drawing.Point(218, 264);
	    this.TextBoxAccuStatus.Name = "TextBoxAccuStatus";
	    this.TextBoxAccuStatus.ReadOnly = true;
	    this.TextBoxAccuStatus.Size = new System.Drawing.Size(55, 21);
	    this.TextBoxAccuStatus.TabIndex = 18;
	    this.TextBoxAccuStatus.TabStop = false;
	    this.TextBoxAccuStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // LabelAfgelegdeAfstand
	    // 
	    this.LabelAfgelegdeAfstand.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelAfgelegdeAfstand.Location = new System.Drawing.Point(15, 153);
	    this.LabelAfgelegdeAfstand.Name = "LabelAfgelegdeAfstand";
	    this.LabelAfgelegdeAfstand.Size = new System.Drawing.Size(190, 21);
	    this.LabelAfgelegdeAfstand.TabIndex = 9;
	    this.LabelAfgelegdeAfstand.Text = "Gefahrene Kilometer";
	    this.LabelAfgelegdeAfstand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // TextBoxAfgelegdeAfstand
	    // 
	    this.TextBoxAfgelegdeAfstand.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxAfgelegdeAfstand.Location = new System.Drawing.Point(218, 153);
	    this.TextBoxAfgelegdeAfstand.Name = "TextBoxAfgelegdeAfstand";
	    this.TextBoxAfgelegdeAfstand.ReadOnly = true;
	    this.TextBoxAfgelegdeAfstand.Size = new System.Drawing.Size(55, 21);
	    this.TextBoxAfgelegdeAfstand.TabIndex = 10;
	    this.TextBoxAfgelegdeAfstand.TabStop = false;
	    this.TextBoxAfgelegdeAfstand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // DummyLine1
	    // 
	    this.DummyLine1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.DummyLine1.Location = new System.Drawing.Point(218, 137);
	    this.DummyLine1.Name = "DummyLine1";
	    this.DummyLine1.Size = new System.Drawing.Size(374, 3);
	    this.DummyLine1.TabIndex = 8;
	    this.DummyLine1.TabStop = false;
	    // 
	    // TextBoxFirmware
	    // 
	    this.TextBoxFirmware.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.TextBoxFirmware.Location = new System.Drawing.Point(218, 49);
	    this.TextBoxFirmware.Name = "TextBoxFirmware";
	    this.TextBoxFirmware.ReadOnly = true;
	    this.TextBoxFirmware.Size = new System.Drawing.Size(374, 21);
	    this.TextBoxFirmware.TabIndex = 3;
	    this.TextBoxFirmware.TabStop = false;
	    // 
	    // LabelFirmware
	    // 
	    this.LabelFirmware.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.LabelFirmware.Location = new System.Drawing.Point(15, 49);
	    this.LabelFirmware.Name = "LabelFirmware";
	    this.LabelFirmware.Size = new System.Drawing.Size(190, 21);
	    this.LabelFirmware.TabIndex = 2;
	    this.LabelFirmware.Text = "Firmware";
	    this.LabelFirmware.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // LabelInfo
	    // 
	    this.LabelInfo.AutoSize = true;
	    this.LabelInfo.Location = new System.Drawing.Point(15, 45);
	    this.LabelInfo.Name = "LabelInfo";
	    this.LabelInfo.Size = new System.Drawing.Size(359, 13);
	    this.LabelInfo.TabIndex = 1;
	    this.LabelInfo.Text = "Ergebnisse der Diagnose per Mail oder Fax an Veltrona senden.";
	    // 
	    // PanelRapport
	    // 
	    this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
	    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	    this.Controls.Add(this.LabelInfo);
	    this.Controls.Add(this.GroupBoxResultaten);
	    this.Controls.Add(this.LabelRapport);
	    this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	    this.Name = "PanelRapport";
	    this.Size = new System.Drawing.Size(640, 1285);
	    this.GroupBoxResultaten.ResumeLayout(false);
	    this.GroupBoxResultaten.PerformLayout();
	    this.PanelAccuData.ResumeLayout(false);
	    this.PanelAccuData.PerformLayout();
	    this.PanelFooter.ResumeLayout(false);
	    this.PanelFooter.PerformLayout();
	    this.ResumeLayout(false);
	    this.PerformLayout();
     }
     #endregion

     #region Constructor
     /// <summary>
     /// Builds the panel for one controller and starts it in the collapsed layout without battery
     /// data. The data itself is not read here; the owner has to call LoadData afterwards.
     /// </summary>
     public PanelRapport(TorlalixController controller)
     {
       // Must run before anything else, because it creates every control the following lines
       // resize or move.
       InitializeComponent();

       // Stored for later use by the event handlers and LoadData. No null check is made here, so a
       // null controller only shows up when a button or LoadData uses it.
       _Controller = controller;

       // Collapses the layout by the battery panel's height. In the designer the panel starts at
       // 621 and is 406 high, the footer sits at 1029, the group box is 1195 and the control is
       // 1285. Moving the footer to 621 and taking 406 off both heights (1195 to 789, 1285 to 879)
       // closes the gap exactly. ButtonBatterijData_Click restores the designer values.
       this.PanelAccuData.Visible = false;
       this.PanelFooter.Top = 621;
       this.GroupBoxResultaten.Height = 789;
       this.Height = 879;
     }
     #endregion

     #region Private Methods
     /// <summary>
     /// Runs the controller's brake-signal test and shows "OK" or "Nicht OK". The call blocks the
     /// UI thread for the whole test window, so the form does not repaint until it returns.
     /// </summary>
     private void ButtonRemTest_Click(object sender, System.EventArgs e)
     {
       // Clearing and then refreshing paints the empty box at once. Without the Refresh, the old
       // result would stay visible behind the modal message box and during the blocking test.
       this.TextBoxRemTest.Clear();
       this.TextBoxRemTest.Refresh();

       // The user has to read this and press OK before the test starts, so the ten-second window
       // only begins after the dialog is closed.
       string msg = "Bei diesem Test müssen Sie innerhalb von 10 Sekunden die Bremsgriffe mehrfach drücken und kurz halten.";
       MessageBox.Show(msg, "Achtung", MessageBoxButtons.OK, MessageBoxIcon.Information);

       this.Cursor = Cursors.WaitCursor;

       // The 10 passed here matches the ten seconds promised in the message above, so the two need
       // to be changed together. A true result is shown as "OK"; anything else, including a failed
       // read, is shown as "Nicht OK".
       bool resultaat = this._Controller.TestBrakeSignal(10);
       if(resultaat)
       {
         this.TextBoxRemTest.Text = "OK";
       }
       else
       {
         this.TextBoxRemTest.Text = "Nicht OK";
       }

       this.Cursor = Cursors.Arrow;
     }

     /// <summary>
     /// Fills the battery panel and expands the layout to show it. It reads from the controller
     /// only when no battery data is cached yet, which is the case if LoadData has not run or its
     /// dialog returned none.
     /// </summary>
     private void ButtonBatterijData_Click(object sender, System.EventArgs e)
     {
       this.Cursor = Cursors.WaitCursor;
       // Disabled before the read so a second click cannot start another one. Nothing in this
       // class enables the button again, so the panel is filled exactly once per control.
       this.ButtonBatterijData.Enabled = false;

       // When LoadData has already stored the dialog's battery data, this branch is skipped and no
       // controller traffic happens.
       if (_BatterijData == null)
       {
         _BatterijData = this._Controller.GetBatterijData();
       }

       // Copies 21 of the cached fields one to one. FirmwareVersie is not shown on screen but
       // still goes into the report rows built by mail and print.
       this.TextBoxResterendeCapaciteitWaarde.Text = _BatterijData.ResterendeCapaciteitWaarde;
       this.TextBoxResterendeCapaciteitPercentage.Text = _BatterijData.ResterendeCapaciteitPercentage;
       this.TextBoxTotaleCapaciteit.Text = _BatterijData.TotaleCapaciteit;
       this.TextBoxOntwerpCapaciteit.Text = _BatterijData.OntwerpCapaciteit;
       this.TextBoxCyclusTeller.Text = _BatterijData.CyclusTeller;
       this.TextBoxInleerTeller.Text = _BatterijData.InleerTeller;
       this.TextBoxPackSpanning.Text = _BatterijData.PackSpanning;
       this.TextBoxOntladenSindsLaatsteLeerCycle.Text = _BatterijData.OntladenSindsLaatsteLeerCycle;
       this.TextBoxDesignVoltage.Text = _BatterijData.DesignVoltage;
       this.TextBoxCellSpanning1.Text = _BatterijData.CellSpanning1;
       this.TextBoxCellSpanning2.Text = _BatterijData.CellSpanning2;
       this.TextBoxCellSpanning3.Text = _BatterijData.CellSpanning3;
       this.TextBoxCellSpanning4.Text = _BatterijData.CellSpanning4;
       this.TextBoxCellSpanning5.Text = _BatterijData.CellSpanning5;
       this.TextBoxCellSpanning6.Text = _BatterijData.CellSpanning6;
       this.TextBoxCellSpanning7.Text = _BatterijData.CellSpanning7;
       this.TextBoxCellSpanning8.Text = _BatterijData.CellSpanning8;
       this.TextBoxCellSpanning9.Text = _BatterijData.CellSpanning9;
       this.TextBoxCellSpanning10.Text = _BatterijData.CellSpanning10;
       this.TextBoxFetTemperatuur.Text = _BatterijData.FetTemperatuur;
       this.TextBoxTemperatuurCellen.Text = _BatterijData.TemperatuurCellen;

       // Restores the designer geometry that the constructor collapsed: control 1285, group box
       // 1195 and footer at 1029, which leaves room for the 406-high panel starting at 621.
       this.Height = 1285;
       this.GroupBoxResultaten.Height = 1195;
       this.PanelFooter.Top = 1029;
       this.PanelAccuData.Visible = true;

       this.Cursor = Cursors.Arrow;
     }

     /// <summary>
     /// Builds the three-table report dataset, renders it to a PDF file named after the frame
     /// number, and opens a mail dialog with that file attached. The table rows are built the same
     /// way as in ButtonPrinten_Click, so a column added to one should be added to the other.
     /// </summary>
     private void ButtonEmailen_Click(object sender, System.EventArgs e)
     {
       this.Cursor = Cursors.WaitCursor;

       #region Instantiate
       Microsoft.Reporting.WinForms.ReportDataSource reportDataSourceFietsData = new Microsoft.Reporting.WinForms.ReportDataSource();
       Microsoft.Reporting.WinForms.ReportDataSource reportDataSourceBatterijData = new Microsoft.Reporting.WinForms.ReportDataSource();
       Microsoft.Reporting.WinForms.ReportDataSource reportDataSourceCurves = new Microsoft.Reporting.WinForms.ReportDataSource();

       // The battery table is filled even when the battery panel was never opened, so a missing
       // cache is loaded here first.
       if (_BatterijData == null)
       {
         _BatterijData = this._Controller.GetBatterijData();
       }

       // Typed dataset with three tables. FietsData and BatterijData each get one row, and Curves
       // gets one row per curve point.
       BikeReport dataFietsenReports = new BikeReport();
       System.Data.DataRow dataRowFiets = dataFietsenReports.FietsData.NewRow();
       // Values are taken from the text boxes, not from the data objects, so the report shows
       // exactly what is displayed, such as "Ja"/"Nein", rounded percentages and the program name.
       dataRowFiets[dataFietsenReports.FietsData.FrameNummerColumn] = this.TextBoxFrameNummer.Text;
       dataRowFiets[dataFietsenReports.FietsData.BmsVersionColumn] = this.TextBoxBmsVersion.Text;
       dataRowFiets[dataFietsenReports.FietsData.FirmwareColumn] = this.TextBoxFirmware.Text;
       dataRowFiets[dataFietsenReports.FietsData.FietsProgrammaColumn] = this.TextBoxFietsProgramma.Text;
       dataRowFiets[dataFietsenReports.FietsData.AfgelegdeAfstandColumn] = this.TextBoxAfgelegdeAfstand.Text;
       dataRowFiets[dataFietsenReports.FietsData.AfgelegdeAfstandEcoColumn] = this.TextBoxAfgelegdeAfstandEco.Text;
       dataRowFiets[dataFietsenReports.FietsData.AfgelegdeAfstandComfortColumn] = this.TextBoxAfgelegdeAfstandComfort.Text;
       dataRowFiets[dataFietsenReports.FietsData.AfgelegdeAfstandSportColumn] = this.TextBoxAfgelegdeAfstandSport.Text;
       dataRowFiets[dataFietsenReports.FietsData.AccuStatusColumn] = this.TextBoxAccuStatus.Text;
       dataRowFiets[dataFietsenReports.FietsData.HallErrorColumn] = this.TextBoxMotorFout.Text;
       dataRowFiets[dataFietsenReports.FietsData.ThunErrorColumn] = this.TextBoxThunAsFout.Text;
       dataRowFiets[dataFietsenReports.FietsData.AantalParameterWijzigingenColumn] = this.TextBoxAantalParameterWijzigingen.Text;
       dataRowFiets[dataFietsenReports.FietsData.AantalPowerStartsColumn] = this.TextBoxAantalPowerStarts.Text;
       dataRowFiets[dataFietsenReports.FietsData.ReadSensorGainColumn] = this.TextBoxReadSensorGain.Text;
       dataRowFiets[dataFietsenReports.FietsData.RemTestColumn] = this.TextBoxRemTest.Text;
       dataRowFiets[dataFietsenReports.FietsData.MaxSpeedColumn] = this.TextBoxMaxSpeed.Text;
       dataRowFiets[dataFietsenReports.FietsData.WheelCircumfenceColumn] = this.TextBoxWheelCircumfence.Text;
       dataRowFiets[dataFietsenReports.FietsData.SensorGainColumn] = this.TextBoxSensorGain.Text;
       dataRowFiets[dataFietsenReports.FietsData.TrailingColumn] = this.TextBoxTrailing.Text;
       dataRowFiets[dataFietsenReports.FietsData.PowerStartColumn] = this.TextBoxPowerStart.Text;
       dataRowFiets[dataFietsenReports.FietsData.BrakeSwitchColumn] = this.TextBoxBrakeSwitch.Text;
       dataRowFiets[dataFietsenReports.FietsData.FastPedalingEcoColumn] = this.TextBoxFastPedalingEco.Text;
       dataRowFiets[dataFietsenReports.FietsData.FastPedalingComfortColumn] = this.TextBoxFastPedalingComfort.Text;
       dataRowFiets[dataFietsenReports.FietsData.FastPedalingSportColumn] = this.TextBoxFastPedalingSport.Text;
       dataRowFiets[dataFietsenReports.FietsData.KickdownEcoColumn] = this.TextBoxKickdownEco.Text;
       dataRowFiets[dataFietsenReports.FietsData.KickdownComfortColumn] = this.TextBoxKickdownComfort.Text;
       dataRowFiets[dataFietsenReports.FietsData.KickdownSportColumn] = this.TextBoxKickdownSport.Text;
       dataRowFiets[dataFietsenReports.FietsData.MaximumCurrentEcoColumn] = this.TextBoxMaximumCurrentEco.Text;
       dataRowFiets[dataFietsenReports.FietsData.MaximumCurrentComfortColumn] = this.TextBoxMaximumCurrentComfort.Text;
       dataRowFiets[dataFietsenReports.FietsData.MaximumCurrentSportColumn] = this.TextBoxMaximumCurrentSport.Text;
       dataRowFiets[dataFietsenReports.FietsData.OpmerkingenColumn] = this.TextBoxOpmerkingen.Text;
       dataFietsenReports.FietsData.Rows.Add(dataRowFiets);


       System.Data.DataRow dataRowBatterij = dataFietsenReports.BatterijData.NewRow();
       dataRowBatterij[dataFietsenReports.BatterijData.FirmwareVersieColumn] = _BatterijData.FirmwareVersie;
       dataRowBatterij[dataFietsenReports.BatterijData.ResterendeCapaciteitWaardeColumn] = _BatterijData.ResterendeCapaciteitWaarde;
       dataRowBatterij[dataFietsenReports.BatterijData.ResterendeCapaciteitPercentageColumn] = _BatterijData.ResterendeCapaciteitPercentage;
       dataRowBatterij[dataFietsenReports.BatterijData.TotaleCapaciteitColumn] = _BatterijData.TotaleCapaciteit;
       dataRowBatterij[dataFietsenReports.BatterijData.OntwerpCapaciteitColumn] = _BatterijData.OntwerpCapaciteit;
       dataRowBatterij[dataFietsenReports.BatterijData.CyclusTellerColumn] = _BatterijData.CyclusTeller;
       dataRowBatterij[dataFietsenReports.BatterijData.InleerTellerColumn] = _BatterijData.InleerTeller;
       dataRowBatterij[dataFietsenReports.BatterijData.PackSpanningColumn] = _BatterijData.PackSpanning;
       dataRowBatterij[dataFietsenReports.BatterijData.OntladenSindsLaatsteLeerCycleColumn] = _BatterijData.OntladenSindsLaatsteLeerCycle;
       dataRowBatterij[dataFietsenReports.BatterijData.DesignVoltageColumn] = _BatterijData.DesignVoltage;
       dataRowBatterij[dataFietsenReports.BatterijData.CellSpanning1Column] = _BatterijData.CellSpanning1;
       dataRowBatterij[dataFietsenReports.BatterijData.CellSpanning2Column] = _BatterijData.CellSpanning2;
       dataRowBatterij[dataFietsenReports.BatterijData.CellSpanning3Column] = _BatterijData.CellSpanning3;
       dataRowBatterij[dataFietsenReports.BatterijData.CellSpanning4Column] = _BatterijData.CellSpanning4;
       dataRowBatterij[dataFietsenReports.BatterijData.CellSpanning5Column] = _BatterijData.CellSpanning5;
       dataRowBatterij[dataFietsenReports.BatterijData.CellSpanning6Column] = _BatterijData.CellSpanning6;
       dataRowBatterij[dataFietsenReports.BatterijData.CellSpanning7Column] = _BatterijData.CellSpanning7;
       dataRowBatterij[dataFietsenReports.BatterijData.CellSpanning8Column] = _BatterijData.CellSpanning8;
       dataRowBatterij[dataFietsenReports.BatterijData.CellSpanning9Column] = _BatterijData.CellSpanning9;
       dataRowBatterij[dataFietsenReports.BatterijData.CellSpanning10Column] = _BatterijData.CellSpanning10;
       dataRowBatterij[dataFietsenReports.BatterijData.FetTemperatuurColumn] = _BatterijData.FetTemperatuur;
       dataRowBatterij[dataFietsenReports.BatterijData.TemperatuurCellenColumn] = _BatterijData.TemperatuurCellen;
       dataFietsenReports.BatterijData.Rows.Add(dataRowBatterij);

       // Writes 28 rows, indices 0 to 27, each with the Eco, Comfort and Sport support values at
       // that index. _ControllerData must already be set by LoadData, because it is read without a
       // null check.
       for(int index = 0; index < 28; index++)
       {
         System.Data.DataRow dataRow = dataFietsenReports.Curves.NewRow();
         dataRow[dataFietsenReports.Curves.IndexColumn] = index;
         dataRow[dataFietsenReports.Curves.EcoColumn] = _ControllerData.SupportEco[index];
         dataRow[dataFietsenReports.Curves.ComfortColumn] = _ControllerData.SupportComfort[index];
         dataRow[dataFietsenReports.Curves.SportColumn] = _ControllerData.SupportSport[index];
         dataFietsenReports.Curves.Rows.Add(dataRow);
       }

       // These names must match the dataset names inside the embedded BikeReport.rdlc; otherwise
       // the local report cannot bind its tables when rendering.
       reportDataSourceFietsData.Name = "BikeReport_FietsData";
       reportDataSourceFietsData.Value = dataFietsenReports.FietsData;

       reportDataSourceBatterijData.Name = "BikeReport_BatterijData";
       reportDataSourceBatterijData.Value = dataFietsenReports.BatterijData;

       reportDataSourceCurves.Name = "BikeReport_Curves";
       reportDataSourceCurves.Value = dataFietsenReports.Curves;

       Microsoft.Reporting.WinForms.LocalReport report = new Microsoft.Reporting.WinForms.LocalReport();
       report.DataSources.Add(reportDataSourceFietsData);
       report.DataSources.Add(reportDataSourceBatterijData);
       report.DataSources.Add(reportDataSourceCurves);

       // Loads the report definition from the assembly's embedded resources by its full manifest
       // name. Renaming the namespace or the file breaks this lookup.
       report.ReportEmbeddedResource = "RENSALIN.ESupport.Premium.Reports.BikeReport.rdlc";

       // Creates a Temp folder under the application's base directory on first use, so the PDF has
       // somewhere to be written.
       if (!System.IO.Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\Temp\\"))
       {
         System.IO.Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "\\Temp\\");
       }

       // One file per frame number. An earlier PDF for the same frame is deleted first and then
       // recreated, so only the latest report is kept.
       string fileName = AppDomain.CurrentDomain.BaseDirectory + "\\Temp\\" + TextBoxFrameNummer.Text + ".pdf";
       if (System.IO.File.Exists(fileName))
       {
         System.IO.File.Delete(fileName);
       }

       Microsoft.Reporting.WinForms.Warning[] warnings;
       string[] streamids;
       string mimeType;
       string encoding;
       string filenameExtension;

       // Renders the whole report in one call. The null device info selects the PDF renderer's
       // defaults, and the out values for MIME type, encoding, extension, stream ids and warnings
       // are not used further.
       byte[] bytes = report.Render("PDF", null, out mimeType, out encoding, out filenameExtension, out streamids, out warnings);
       // FileMode.Create creates the file or truncates an existing one, and the using block closes
       // the stream before the file is handed to the mail client.
       using (System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Create))
       {
         fs.Write(bytes, 0, bytes.Length);
         fs.Close();
       }
       bytes = null;
       #endregion

       {
         // Builds a mail through the Mapi wrapper. SendMailPopup shows the mail client's compose
         // window rather than sending directly, so the user can still edit or cancel the message.
         Mapi mapi = new Mapi();

         // Add recipients to the mail message
         mapi.AddRecipientTo("info@veltrona.example");

         // Add attachments to the message
         mapi.AddAttachment(fileName);

         // Show the mail message dialog
         mapi.SendMailPopup("E-Bike Connect Diagnose", String.Empty);

         // The cursor is reset only on this path, after the mail dialog call returns. An exception
         // anywhere above leaves the wait cursor in place.
         this.Cursor = Cursors.Arrow;
       }
     }

     /// <summary>
     /// Builds the same BikeReport dataset as the mail handler and opens it in a FormReport window
     /// instead of writing a file. The window is shown modelessly, so this handler returns at once.
     /// </summary>
     private void ButtonPrinten_Click(object sender, System.EventArgs e)
     {
       this.Cursor = Cursors.WaitCursor;

       // Same cache rule as the other buttons: the battery is read from the controller only if
       // nothing is cached yet.
       if (_BatterijData == null)
       {
         _BatterijData = this._Controller.GetBatterijData();
       }

       BikeReport dataFietsenReports = new BikeReport();
       System.Data.DataRow dataRowFiets = dataFietsenReports.FietsData.NewRow();
       dataRowFiets[dataFietsenReports.FietsData.FrameNummerColumn] = this.TextBoxFrameNummer.Text;
       dataRowFiets[dataFietsenReports.FietsData.BmsVersionColumn] = this.TextBoxBmsVersion.Text;
       dataRowFiets[dataFietsenReports.FietsData.FirmwareColumn] = this.TextBoxFirmware.Text;
       dataRowFiets[dataFietsenReports.FietsData.FietsProgrammaColumn] = this.TextBoxFietsProgramma.Text;
       dataRowFiets[dataFietsenReports.FietsData.AfgelegdeAfstandColumn] = this.TextBoxAfgelegdeAfstand.Text;
       dataRowFiets[dataFietsenReports.FietsData.AfgelegdeAfstandEcoColumn] = this.TextBoxAfgelegdeAfstandEco.Text;
       dataRowFiets[dataFietsenReports.FietsData.AfgelegdeAfstandComfortColumn] = this.TextBoxAfgelegdeAfstandComfort.Text;
       dataRowFiets[dataFietsenReports.FietsData.AfgelegdeAfstandSportColumn] = this.TextBoxAfgelegdeAfstandSport.Text;
       dataRowFiets[dataFietsenReports.FietsData.AccuStatusColumn] = this.TextBoxAccuStatus.Text;
       dataRowFiets[dataFietsenReports.FietsData.HallErrorColumn] = this.TextBoxMotorFout.Text;
       dataRowFiets[dataFietsenReports.FietsData.ThunErrorColumn] = this.TextBoxThunAsFout.Text;
       dataRowFiets[dataFietsenReports.FietsData.AantalParameterWijzigingenColumn] = this.TextBoxAantalParameterWijzigingen.Text;
       dataRowFiets[dataFietsenReports.FietsData.AantalPowerStartsColumn] = this.TextBoxAantalPowerStarts.Text;
       dataRowFiets[dataFietsenReports.FietsData.ReadSensorGainColumn] = this.TextBoxReadSensorGain.Text;
       dataRowFiets[dataFietsenReports.FietsData.RemTestColumn] = this.TextBoxRemTest.Text;
       dataRowFiets[dataFietsenReports.FietsData.MaxSpeedColumn] = this.TextBoxMaxSpeed.Text;
       dataRowFiets[dataFietsenReports.FietsData.WheelCircumfenceColumn] = this.TextBoxWheelCircumfence.Text;
       dataRowFiets[dataFietsenReports.FietsData.SensorGainColumn] = this.TextBoxSensorGain.Text;
       dataRowFiets[dataFietsenReports.FietsData.TrailingColumn] = this.TextBoxTrailing.Text;
       dataRowFiets[dataFietsenReports.FietsData.PowerStartColumn] = this.TextBoxPowerStart.Text;
       dataRowFiets[dataFietsenReports.FietsData.BrakeSwitchColumn] = this.TextBoxBrakeSwitch.Text;
       dataRowFiets[dataFietsenReports.FietsData.FastPedalingEcoColumn] = this.TextBoxFastPedalingEco.Text;
       dataRowFiets[dataFietsenReports.FietsData.FastPedalingComfortColumn] = this.TextBoxFastPedalingComfort.Text;
       dataRowFiets[dataFietsenReports.FietsData.FastPedalingSportColumn] = this.TextBoxFastPedalingSport.Text;
       dataRowFiets[dataFietsenReports.FietsData.KickdownEcoColumn] = this.TextBoxKickdownEco.Text;
       dataRowFiets[dataFietsenReports.FietsData.KickdownComfortColumn] = this.TextBoxKickdownComfort.Text;
       dataRowFiets[dataFietsenReports.FietsData.KickdownSportColumn] = this.TextBoxKickdownSport.Text;
       dataRowFiets[dataFietsenReports.FietsData.MaximumCurrentEcoColumn] = this.TextBoxMaximumCurrentEco.Text;
       dataRowFiets[dataFietsenReports.FietsData.MaximumCurrentComfortColumn] = this.TextBoxMaximumCurrentComfort.Text;
       dataRowFiets[dataFietsenReports.FietsData.MaximumCurrentSportColumn] = this.TextBoxMaximumCurrentSport.Text;
       dataRowFiets[dataFietsenReports.FietsData.OpmerkingenColumn] = this.TextBoxOpmerkingen.Text;
       dataFietsenReports.FietsData.Rows.Add(dataRowFiets);


       System.Data.DataRow dataRowBatterij = dataFietsenReports.BatterijData.NewRow();
       dataRowBatterij[dataFietsenReports.BatterijData.FirmwareVersieColumn] = _BatterijData.FirmwareVersie;
       dataRowBatterij[dataFietsenReports.BatterijData.ResterendeCapaciteitWaardeColumn] = _BatterijData.ResterendeCapaciteitWaarde;
       dataRowBatterij[dataFietsenReports.BatterijData.ResterendeCapaciteitPercentageColumn] = _BatterijData.ResterendeCapaciteitPercentage;
       dataRowBatterij[dataFietsenReports.BatterijData.TotaleCapaciteitColumn] = _BatterijData.TotaleCapaciteit;
       dataRowBatterij[dataFietsenReports.BatterijData.OntwerpCapaciteitColumn] = _BatterijData.OntwerpCapaciteit;
       dataRowBatterij[dataFietsenReports.BatterijData.CyclusTellerColumn] = _BatterijData.CyclusTeller;
       dataRowBatterij[dataFietsenReports.BatterijData.InleerTellerColumn] = _BatterijData.InleerTeller;
       dataRowBatterij[dataFietsenReports.BatterijData.PackSpanningColumn] = _BatterijData.PackSpanning;
       dataRowBatterij[dataFietsenReports.BatterijData.OntladenSindsLaatsteLeerCycleColumn] = _BatterijData.OntladenSindsLaatsteLeerCycle;
       dataRowBatterij[dataFietsenReports.BatterijData.DesignVoltageColumn] = _BatterijData.DesignVoltage;
       dataRowBatterij[dataFietsenReports.BatterijData.CellSpanning1Column] = _BatterijData.CellSpanning1;
       dataRowBatterij[dataFietsenReports.BatterijData.CellSpanning2Column] = _BatterijData.CellSpanning2;
       dataRowBatterij[dataFietsenReports.BatterijData.CellSpanning3Column] = _BatterijData.CellSpanning3;
       dataRowBatterij[dataFietsenReports.BatterijData.CellSpanning4Column] = _BatterijData.CellSpanning4;
       dataRowBatterij[dataFietsenReports.BatterijData.CellSpanning5Column] = _BatterijData.CellSpanning5;
       dataRowBatterij[dataFietsenReports.BatterijData.CellSpanning6Column] = _BatterijData.CellSpanning6;
       dataRowBatterij[dataFietsenReports.BatterijData.CellSpanning7Column] = _BatterijData.CellSpanning7;
       dataRowBatterij[dataFietsenReports.BatterijData.CellSpanning8Column] = _BatterijData.CellSpanning8;
       dataRowBatterij[dataFietsenReports.BatterijData.CellSpanning9Column] = _BatterijData.CellSpanning9;
       dataRowBatterij[dataFietsenReports.BatterijData.CellSpanning10Column] = _BatterijData.CellSpanning10;
       dataRowBatterij[dataFietsenReports.BatterijData.FetTemperatuurColumn] = _BatterijData.FetTemperatuur;
       dataRowBatterij[dataFietsenReports.BatterijData.TemperatuurCellenColumn] = _BatterijData.TemperatuurCellen;
       dataFietsenReports.BatterijData.Rows.Add(dataRowBatterij);

       // Same 28 curve points as in the mail report, so both outputs plot identical Eco, Comfort
       // and Sport curves.
       for(int index = 0; index < 28; index++)
       {
         System.Data.DataRow dataRow = dataFietsenReports.Curves.NewRow();
         dataRow[dataFietsenReports.Curves.IndexColumn] = index;
         dataRow[dataFietsenReports.Curves.EcoColumn] = _ControllerData.SupportEco[index];
         dataRow[dataFietsenReports.Curves.ComfortColumn] = _ControllerData.SupportComfort[index];
         dataRow[dataFietsenReports.Curves.SportColumn] = _ControllerData.SupportSport[index];

         dataFietsenReports.Curves.Rows.Add(dataRow);
       }

       // Reset before the report window opens, because Show returns immediately and there is no
       // later point in this handler to do it.
       this.Cursor = Cursors.Arrow;

       // The dataset is handed over whole. From here on, FormReport is responsible for binding and
       // printing it.
       FormReport formFietsenReport = new FormReport(dataFietsenReports);
       formFietsenReport.Show();
     }


     /// <summary>
     /// Reads everything through the modal progress dialog and fills the upper part of the panel.
     /// The dialog's fields are read after ShowDialog returns, so this method blocks until the
     /// dialog closes.
     /// </summary>
     public void LoadData()
     { 
       // Paints the panel before the modal dialog opens, so it does not appear half-drawn behind
       // the dialog.
       this.Refresh();

       // The second argument is passed unchanged to FormVoortgang; its meaning is defined there.
       FormVoortgang voortgang = new FormVoortgang(_Controller ,1);
       voortgang.ShowDialog();

       // Repaints the group box after the dialog closes, clearing any area the dialog left
       // unpainted.
       GroupBoxResultaten.Refresh();

       TextBoxFrameNummer.Text = voortgang._FrameNumber;
       TextBoxFirmware.Text = voortgang._FirmwareVersion;
       TextBoxBmsVersion.Text = voortgang._BatteryManagementVersion;

       // Controller Usage
       ControllerUsage controllerUsage = voortgang._ControllerUsage;

       // Converted with ToString using the current culture, so decimal separators follow the
       // user's regional settings.
       TextBoxAfgelegdeAfstand.Text = controllerUsage.AfgelegdeAfstand.ToString();
       TextBoxAccuStatus.Text = controllerUsage.AccuStatus.ToString();

       // Controller Data
       _ControllerData = voortgang._ControllerData;

       TextBoxMaxSpeed.Text = _ControllerData.MaxSpeed.ToString();
       TextBoxWheelCircumfence.Text = _ControllerData.WheelCircumfence.ToString();
       TextBoxSensorGain.Text = _ControllerData.SensorGain.ToString();
       // Any non-zero value counts as active. For example, 0 shows "Nein" and both 1 and 255 show
       // "Ja".
       TextBoxTrailing.Text = (_ControllerData.Trailing == 0) ? "Nein" : "Ja";
       
       // For controllers the controller reports as old firmware, both flags are shown as "Ja"
       // regardless of what _ControllerData holds.
       if (this._Controller.IsOldFirmware())
       {
         TextBoxPowerStart.Text = "Ja";
         TextBoxBrakeSwitch.Text = "Ja";
       }
       else
       {
         TextBoxPowerStart.Text = (_ControllerData.PowerStart == 0) ? "Nein" : "Ja";
         TextBoxBrakeSwitch.Text = (_ControllerData.BrakeSwitch == 0) ? "Nein" : "Ja";
       }
       
       TextBoxFastPedalingEco.Text = _ControllerData.FastPedalingEco.ToString();
       TextBoxFastPedalingComfort.Text = _ControllerData.FastPedalingComfort.ToString();
       TextBoxFastPedalingSport.Text = _ControllerData.FastPedalingSport.ToString();
       TextBoxKickdownEco.Text = _ControllerData.KickDownEco.ToString();
       TextBoxKickdownComfort.Text = _ControllerData.KickDownComfort.ToString();
       TextBoxKickdownSport.Text = _ControllerData.KickDownSport.ToString();

       // Each stored current becomes a percentage of 17. For example, 12 gives 12 / 17 * 100 =
       // 70.588…, which rounds to 71 and is shown as "71 %". Math.Round on decimal rounds exact
       // halves to the even neighbour.
       decimal maximumCurrentEco = System.Convert.ToDecimal(_ControllerData.MaximumCurrentEco);
       decimal maximumCurrentComfort = System.Convert.ToDecimal(_ControllerData.MaximumCurrentComfort);
       decimal maximumCurrentSport = System.Convert.ToDecimal(_ControllerData.MaximumCurrentSport);

       maximumCurrentEco = System.Math.Round((maximumCurrentEco/17) * 100, 0);
       maximumCurrentComfort = System.Math.Round((maximumCurrentComfort/17) * 100, 0);
       maximumCurrentSport = System.Math.Round((maximumCurrentSport/17) * 100, 0);

       TextBoxMaximumCurrentEco.Text = maximumCurrentEco.ToString() + " %";
       TextBoxMaximumCurrentComfort.Text = maximumCurrentComfort.ToString() + " %";
       TextBoxMaximumCurrentSport.Text = maximumCurrentSport.ToString() + " %";

       // Fiets programma
       TextBoxFietsProgramma.Text =  string.Empty;

       // Looks up the bike program whose controller settings and motor version match what was just
       // read. Any exception here, including one from parsing the firmware text, is reported to
       // the user as a corrupt program file instead of aborting LoadData.
       try
       {
         // A missing configuration file skips the lookup silently and leaves the "unknown program"
         // text.
         if (new BikeConfigurations().ExistsConfig())
         {
           BikeConfigurations bikeConfigurations = new BikeConfigurations();
           bikeConfigurations.LoadFromConfig();
           
           // The motor version is the firmware text up to its first space. For "A12 rest" it
           // becomes "A12". A firmware text without a space makes IndexOf return -1, so Substring
           // throws and the catch below shows its message.
           string currentMotorVersion = TextBoxFirmware.Text.Substring(0, TextBoxFirmware.Text.IndexOf(" "));

           foreach (BikeProgram item in bikeConfigurations.BikePrograms)
           {
             // The first program whose settings and motor both match wins, and the loop stops. A
             // later duplicate is never considered.
             if (_ControllerData.IsEqualTo(item.ControllerData) && item.Motor.Equals(currentMotorVersion))
             {
               TextBoxFietsProgramma.Text = item.NaamProgramma;
               // A non-empty base program is appended in parentheses, giving for example "Tour
               // (City)".
               if (item.BasisProgramma != string.Empty)
               {
                 TextBoxFietsProgramma.Text += " (" + item.BasisProgramma + ")";
               }
               break;
             }
           }
         }
       }
       catch
       {
         MessageBox.Show("Die Datei mit Fahrrad programme ist korrupt und kann nicht geladen werden.", "Achtung!", MessageBoxButtons.OK, MessageBoxIcon.Error);
       }

       // Covers a missing configuration file, no match and the error path alike, so the box is
       // never left empty.
       if (TextBoxFietsProgramma.Text == string.Empty)
       {
         TextBoxFietsProgramma.Text = "(Unbekanntes programm)";
       }

       TextBoxReadSensorGain.Text = voortgang._ReadSensorGain;

       SysteemData systeemData = voortgang._SysteemData;

       TextBoxAfgelegdeAfstandEco.Text = systeemData.AfgelegdeAfstandEco;
       TextBoxAfgelegdeAfstandComfort.Text = systeemData.AfgelegdeAfstandComfort;
       TextBoxAfgelegdeAfstandSport.Text = systeemData.AfgelegdeAfstandSport;
       TextBoxMotorFout.Text = systeemData.HallError;
       TextBoxThunAsFout.Text = systeemData.ThunError;
       TextBoxAantalParameterWijzigingen.Text = systeemData.AantalParameterWijzigingen;
       TextBoxAantalPowerStarts.Text = systeemData.AantalPowerStarts;
       // Replaces any cached battery data with what the dialog read. The battery, mail and print
       // buttons then use this data without querying the controller again, as long as it is not
       // null.
       _BatterijData = voortgang._BatterijData;
     }
     #endregion
   }
}
