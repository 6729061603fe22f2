/*
 * A Windows Forms panel that connects to a bike controller over a serial port and shows what it
 * reports. The Connect button only raises ConnectEvent; the host is expected to call Connect,
 * which sets the port and opens the link, and reports each failure kind through
 * ReportProgressEvent as a different number. The host then calls Connected to fill the read-only
 * fields once and Disconnected to clear them and swap the buttons back. _FieldsFilled ties these
 * two calls together, so the fields are read only once per connection.
 */
using System;
using System.Windows.Forms;
using System.IO;


using RENSALIN.ESupport.Diagnose.Logic.Communication;
using RENSALIN.ESupport.Diagnose.Logic.Communication.v3;
using RENSALIN.ESupport.Diagnose.Logic.Data.v3;

namespace RENSALIN.ESupport.Diagnose.Forms
{
    internal class PanelVerbinding : UserControl
    {

        /// <summary>
        /// Controller passed in by the constructor; Connect, Connected and the disconnect button
        /// all act on this same instance.
        /// </summary>
        private TorlalixController _Controller;

        /// <summary>
        /// Set only in Connected, and only when the controller type is v4.
        /// </summary>
        private v3Controller _v3Controller;

        /// <summary>
        /// Guard against refilling. It is set before any controller read, so if a read throws, the
        /// flag stays true and later Connected calls do nothing until Disconnected resets it.
        /// </summary>
        private bool _FieldsFilled = false;

        #region Events

        public delegate void ConnectDelegate();
        /// <summary>
        /// Raised by the Connect button. With no subscriber, a click throws instead of connecting.
        /// </summary>
        public ConnectDelegate ConnectEvent = null;

        public delegate void ReportProgressDelegate(int iPercentage);
        /// <summary>
        /// Receives 0 before opening the port, then one of 5, 10 or 15 depending on which kind of
        /// exception Connect caught.
        /// </summary>
        public ReportProgressDelegate ReportProgressEvent = null;

        #endregion Events

        private System.Windows.Forms.GroupBox GroupBoxVerbinding;
        private System.Windows.Forms.TextBox TextBoxBatteryManagementVersion;
        private System.Windows.Forms.Label LabelBatteryManagementVersion;
        private System.Windows.Forms.Button ButtonDisconnect;
        private System.Windows.Forms.Button ButtonConnect;
        private System.Windows.Forms.TextBox TextBoxFirmware;
        private System.Windows.Forms.Label LabelFirmware;
        private System.Windows.Forms.TextBox TextBoxConnectionStatus;
        private System.Windows.Forms.Label LabelConnectionStatus;
        private System.Windows.Forms.Label LabelTitle;
        private System.Windows.Forms.GroupBox DummyLine1;
        private System.Windows.Forms.TextBox TextBoxFrameNummer;
        private System.Windows.Forms.Label LabelFrameNummer1;
        private System.Windows.Forms.TextBox TextBoxFietsProgramma;
        private System.Windows.Forms.Label LabelFietsProgramma;
        private TextBox TextBoxAccuNummer;
        private Label LabelAccuNummer;
        private TextBox TextBoxMotorNaam;
        private Label LabelMotorNaam;

        private System.ComponentModel.IContainer components = null;

        #region Constructor and Destructor

        public PanelVerbinding(TorlalixController controller)
        {
            InitializeComponent();

            _Controller = controller;
        }

        #endregion Constructor and Destructor

        #region Event Handlers

        private void ButtonConnect_Click(Object sender, EventArgs e)
        {
            if (ConnectEvent != null)
                ConnectEvent();
            else
                throw new Exception("No Connect Event found!");
        }

        /// <summary>
        /// Picks the port name before opening, so Connected can later show the port that was
        /// actually used. No exception leaves this method; each kind is turned into a progress
        /// value.
        /// </summary>
        public void Connect()
        {
            try
            {
                //
                // Check for the correct serial port name of the USB cable
                //
                _Controller.PortName = TorlalixController.GetCorrectPortName();
                ReportProgressEvent(0);

                _Controller.Connect();
            }
            catch (UnauthorizedAccessException)
            {
                // The catch blocks run from most specific to most general, so an IOException
                // reports 10 and any other exception reports 15.
                ReportProgressEvent(5);
            }
            catch (IOException)
            {
                ReportProgressEvent(10);
            }
            catch (Exception)
            {
                ReportProgressEvent(15);
            }
        }

        private void ButtonDisconnect_Click(Object sender, EventArgs e)
        {
            // The panel does not reset itself here; the fields are cleared only when the host
            // calls Disconnected.
            _Controller.Disconnect();
        }

        #endregion Event Handlers



        public void Connected(TorlalixController controller)
        {
            // The fields are filled only on the first call after a disconnect, and a repeated
            // notification changes nothing.
            if (!_FieldsFilled)
            {
                _FieldsFilled = true;
                // Shows the port name that Connect stored on the controller.
                TextBoxConnectionStatus.Text = "Verbindung via " + _Controller.PortName;
                ButtonConnect.Enabled = false;
                ButtonDisconnect.Enabled = true;

                TextBoxFirmware.Text = _Controller.GetFirmwareVersion(false);
                TextBoxBatteryManagementVersion.Text = _Controller.GetBmsVersion();


                // The type check asks the field _Controller, but the cast below uses the
                // parameter. The cast throws InvalidCastException if that object is not a
                // v3Controller.
                if (_Controller.GetControllerType().Equals(ControllerType.v4))
                {
                    _v3Controller = ((v3Controller)controller);

                    v3Recipe recipe = _v3Controller.GetRecipe(false);

                    TextBoxAccuNummer.Text = _v3Controller.GetBatterySerialNumber();
                    TextBoxFietsProgramma.Text = recipe.ControllerRemarks.ToString();

                    TextBoxMotorNaam.Text = recipe.MotorType.CurrentValue.ToString();

                    // Convert.ToInt32 throws if the recipe identity cannot be converted to an int.
                    int iProgram = Convert.ToInt32(recipe.RecipeIdentity.CurrentValue);
                    // Ids 63–69 and 70–76 map to the same letters A–G. For example, 65 and 72 both
                    // show "C – Schnell". Any other id, such as 80, shows "Unbekannt (Programm
                    // 80)".
                    switch (iProgram)
                    {
                        case 63: TextBoxFietsProgramma.Text = "A – Standard"; break;
                        case 64: TextBoxFietsProgramma.Text = "B - Standard Pedelec"; break;
                        case 65: TextBoxFietsProgramma.Text = "C – Schnell"; break;
                        case 66: TextBoxFietsProgramma.Text = "D - Schnell Pedelec"; break;
                        case 67: TextBoxFietsProgramma.Text = "E - Strom sparen"; break;
                        case 68: TextBoxFietsProgramma.Text = "F - Strom sparen Pedelec"; break;
                        case 69: TextBoxFietsProgramma.Text = "G - Schnelle Bergfahrt"; break;
                        case 70: TextBoxFietsProgramma.Text = "A - Standard"; break;
                        case 71: TextBoxFietsProgramma.Text = "B - Standard Pedelec"; break;
                        case 72: TextBoxFietsProgramma.Text = "C - Schnell"; break;
                        case 73: TextBoxFietsProgramma.Text = "D - Schnell Pedelec"; break;
                        case 74: TextBoxFietsProgramma.Text = "E - Strom sparen"; break;
                        case 75: TextBoxFietsProgramma.Text = "F - Strom sparen Pedelec"; break;
                        case 76: TextBoxFietsProgramma.Text = "G - Schnelle Bergfahrt"; break;

                        // Unknown... 
                        default: TextBoxFietsProgramma.Text = "Unbekannt (Programm " + iProgram + ")"; break;

                    }
                }
            }
        }

        /// <summary>
        /// Puts back the state right after construction and also clears the frame number, which
        /// only SetFrameNumber fills. Resetting _FieldsFilled lets the next Connected call read the
        /// controller again.
        /// </summary>
        public void Disconnected()
        {
            TextBoxConnectionStatus.Text = "keine Verbindung";

            _FieldsFilled = false;
            ButtonConnect.Enabled = true;
            ButtonDisconnect.Enabled = false;

            TextBoxFirmware.Clear();
            TextBoxBatteryManagementVersion.Clear();

            TextBoxAccuNummer.Clear();
            TextBoxFrameNummer.Clear();
            TextBoxFietsProgramma.Clear();
            TextBoxMotorNaam.Clear();

            // Resets the cursor to the arrow, in case it was changed while connecting.
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// The frame number comes from the host, not from Connected, and stays until Disconnected
        /// clears it.
        /// </summary>
        public void SetFrameNumber(string sFrameNumber)
        {
            this.TextBoxFrameNummer.Text = sFrameNumber;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer code created it, so only a non-null container
            // is disposed.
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
            this.GroupBoxVerbinding = new System.Windows.Forms.GroupBox();
            this.TextBoxMotorNaam = new System.Windows.Forms.TextBox();
            this.LabelMotorNaam = new System.Windows.Forms.Label();
            this.TextBoxAccuNummer = new System.Windows.Forms.TextBox();
            this.LabelAccuNummer = new System.Windows.Forms.Label();
            this.TextBoxFietsProgramma = new System.Windows.Forms.TextBox();
            this.LabelFietsProgramma = new System.Windows.Forms.Label();
            this.TextBoxFrameNummer = new System.Windows.Forms.TextBox();
            this.LabelFrameNummer1 = new System.Windows.Forms.Label();
            this.LabelConnectionStatus = new System.Windows.Forms.Label();
            this.DummyLine1 = new System.Windows.Forms.GroupBox();
            this.TextBoxBatteryManagementVersion = new System.Windows.Forms.TextBox();
            this.LabelBatteryManagementVersion = new System.Windows.Forms.Label();
            this.ButtonDisconnect = new System.Windows.Forms.Button();
            this.TextBoxFirmware = new System.Windows.Forms.TextBox();
            this.ButtonConnect = new System.Windows.Forms.Button();
            this.TextBoxConnectionStatus = new System.Windows.Forms.TextBox();
            this.LabelFirmware = new System.Windows.Forms.Label();
            this.LabelTitle = new System.Windows.Forms.Label();
            this.GroupBoxVerbinding.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBoxVerbinding
            // 
            this.GroupBoxVerbinding.Controls.Add(this.TextBoxMotorNaam);
            this.GroupBoxVerbinding.Controls.Add(this.LabelMotorNaam);
            this.GroupBoxVerbinding.Controls.Add(this.TextBoxAccuNummer);
            this.GroupBoxVerbinding.Controls.Add(this.LabelAccuNummer);
            this.GroupBoxVerbinding.Controls.Add(this.TextBoxFietsProgramma);
            this.GroupBoxVerbinding.Controls.Add(this.LabelFietsProgramma);
            this.GroupBoxVerbinding.Controls.Add(this.TextBoxFrameNummer);
            this.GroupBoxVerbinding.Controls.Add(this.LabelFrameNummer1);
            this.GroupBoxVerbinding.Controls.Add(this.LabelConnectionStatus);
            this.GroupBoxVerbinding.Controls.Add(this.DummyLine1);
            this.GroupBoxVerbinding.Controls.Add(this.TextBoxBatteryManagementVersion);
            this.GroupBoxVerbinding.Controls.Add(this.LabelBatteryManagementVersion);
            this.GroupBoxVerbinding.Controls.Add(this.ButtonDisconnect);
            this.GroupBoxVerbinding.Controls.Add(this.TextBoxFirmware);
            this.GroupBoxVerbinding.Controls.Add(this.ButtonConnect);
            this.GroupBoxVerbinding.Controls.Add(this.TextBoxConnectionStatus);
            this.GroupBoxVerbinding.Controls.Add(this.LabelFirmware);
            this.GroupBoxVerbinding.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBoxVerbinding.Location = new System.Drawing.Point(15, 46);
            this.GroupBoxVerbinding.Name = "GroupBoxVerbinding";
            this.GroupBoxVerbinding.Size = new System.Drawing.Size(760, 174);
            this.GroupBoxVerbinding.TabIndex = 0;
            this.GroupBoxVerbinding.TabStop = false;
            this.GroupBoxVerbinding.Text = "Fahrrad-Controller";
            // 
            // TextBoxMotorNaam
            // 
            this.TextBoxMotorNaam.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxMotorNaam.Location = new System.Drawing.Point(631, 105);
            this.TextBoxMotorNaam.Name = "TextBoxMotorNaam";
            this.TextBoxMotorNaam.ReadOnly = true;
            this.TextBoxMotorNaam.Size = new System.Drawing.Size(112, 21);
            this.TextBoxMotorNaam.TabIndex = 16;
            this.TextBoxMotorNaam.TabStop = false;
            // 
            // LabelMotorNaam
            // 
            this.LabelMotorNaam.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMotorNaam.Location = new System.Drawing.Point(542, 108);
            this.LabelMotorNaam.Name = "LabelMotorNaam";
            this.LabelMotorNaam.Size = new System.Drawing.Size(80, 13);
            this.LabelMotorNaam.TabIndex = 15;
            this.LabelMotorNaam.Text = "Motor name";
            this.LabelMotorNaam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxAccuNummer
            // 
            this.TextBoxAccuNummer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxAccuNummer.Location = new System.Drawing.Point(631, 74);
            this.TextBoxAccuNummer.Name = "TextBoxAccuNummer";
            this.TextBoxAccuNummer.ReadOnly = true;
            this.TextBoxAccuNummer.Size = new System.Drawing.Size(112, 21);
            this.TextBoxAccuNummer.TabIndex = 10;
            this.TextBoxAccuNummer.TabStop = false;
            // 
            // LabelAccuNummer
            // 
            this.LabelAccuNummer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAccuNummer.Location = new System.Drawing.Point(542, 77);
            this.LabelAccuNummer.Name = "LabelAccuNummer";
            this.LabelAccuNummer.Size = new System.Drawing.Size(80, 13);
            this.LabelAccuNummer.TabIndex = 9;
            this.LabelAccuNummer.Text = "Akku nr";
            this.LabelAccuNummer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxFietsProgramma
            // 
            this.TextBoxFietsProgramma.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxFietsProgramma.Location = new System.Drawing.Point(386, 136);
            this.TextBoxFietsProgramma.Name = "TextBoxFietsProgramma";
            this.TextBoxFietsProgramma.ReadOnly = true;
            this.TextBoxFietsProgramma.Size = new System.Drawing.Size(357, 21);
            this.TextBoxFietsProgramma.TabIndex = 14;
            this.TextBoxFietsProgramma.TabStop = false;
            // 
            // LabelFietsProgramma
            // 
            this.LabelFietsProgramma.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFietsProgramma.Location = new System.Drawing.Point(189, 136);
            this.LabelFietsProgramma.Name = "LabelFietsProgramma";
            this.LabelFietsProgramma.Size = new System.Drawing.Size(191, 21);
            this.LabelFietsProgramma.TabIndex = 13;
            this.LabelFietsProgramma.Text = "Fahrrad Programm";
            this.LabelFietsProgramma.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxFrameNummer
            // 
            this.TextBoxFrameNummer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxFrameNummer.Location = new System.Drawing.Point(386, 105);
            this.TextBoxFrameNummer.Name = "TextBoxFrameNummer";
            this.TextBoxFrameNummer.ReadOnly = true;
            this.TextBoxFrameNummer.Size = new System.Drawing.Size(120, 21);
            this.TextBoxFrameNummer.TabIndex = 12;
            this.TextBoxFrameNummer.TabStop = false;
            // 
            // LabelFrameNummer1
            // 
            this.LabelFrameNummer1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFrameNummer1.Location = new System.Drawing.Point(274, 108);
            this.LabelFrameNummer1.Name = "LabelFrameNummer1";
            this.LabelFrameNummer1.Size = new System.Drawing.Size(105, 13);
            this.LabelFrameNummer1.TabIndex = 11;
            this.LabelFrameNummer1.Text = "Rahmennummer";
            this.LabelFrameNummer1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LabelConnectionStatus
            // 
            this.LabelConnectionStatus.AutoSize = true;
            this.LabelConnectionStatus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelConnectionStatus.Location = new System.Drawing.Point(15, 25);
            this.LabelConnectionStatus.Name = "LabelConnectionStatus";
            this.LabelConnectionStatus.Size = new System.Drawing.Size(43, 13);
            this.LabelConnectionStatus.TabIndex = 0;
            this.LabelConnectionStatus.Text = "Status";
            this.LabelConnectionStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DummyLine1
            // 
            this.DummyLine1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DummyLine1.Location = new System.Drawing.Point(15, 53);
            this.DummyLine1.Name = "DummyLine1";
            this.DummyLine1.Size = new System.Drawing.Size(235, 3);
            this.DummyLine1.TabIndex = 2;
            this.DummyLine1.TabStop = false;
            // 
            // TextBoxBatteryManagementVersion
            // 
            this.TextBoxBatteryManagementVersion.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxBatteryManagementVersion.Location = new System.Drawing.Point(386, 74);
            this.TextBoxBatteryManagementVersion.Name = "TextBoxBatteryManagementVersion";
            this.TextBoxBatteryManagementVersion.ReadOnly = true;
            this.TextBoxBatteryManagementVersion.Size = new System.Drawing.Size(66, 21);
            this.TextBoxBatteryManagementVersion.TabIndex = 8;
            this.TextBoxBatteryManagementVersion.TabStop = false;
            // 
            // LabelBatteryManagementVersion
            // 
            this.LabelBatteryManagementVersion.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelBatteryManagementVersion.Location = new System.Drawing.Point(284, 77);
            this.LabelBatteryManagementVersion.Name = "LabelBatteryManagementVersion";
            this.LabelBatteryManagementVersion.Size = new System.Drawing.Size(95, 13);
            this.LabelBatteryManagementVersion.TabIndex = 7;
            this.LabelBatteryManagementVersion.Text = "BMS Version";
            this.LabelBatteryManagementVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ButtonDisconnect
            // 
            this.ButtonDisconnect.Enabled = false;
            this.ButtonDisconnect.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonDisconnect.Location = new System.Drawing.Point(165, 66);
            this.ButtonDisconnect.Name = "ButtonDisconnect";
            this.ButtonDisconnect.Size = new System.Drawing.Size(83, 23);
            this.ButtonDisconnect.TabIndex = 4;
            this.ButtonDisconnect.Text = "Trennen";
            this.ButtonDisconnect.UseVisualStyleBackColor = true;
            this.ButtonDisconnect.Click += new System.EventHandler(this.ButtonDisconnect_Click);
            // 
            // TextBoxFirmware
            // 
            this.TextBoxFirmware.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxFirmware.Location = new System.Drawing.Point(386, 22);
            this.TextBoxFirmware.Multiline = true;
            this.TextBoxFirmware.Name = "TextBoxFirmware";
            this.TextBoxFirmware.ReadOnly = true;
            this.TextBoxFirmware.Size = new System.Drawing.Size(357, 42);
            this.TextBoxFirmware.TabIndex = 6;
            this.TextBoxFirmware.TabStop = false;
            // 
            // ButtonConnect
            // 
            this.ButtonConnect.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonConnect.Location = new System.Drawing.Point(15, 66);
            this.ButtonConnect.Name = "ButtonConnect";
            this.ButtonConnect.Size = new System.Drawing.Size(75, 23);
            this.ButtonConnect.TabIndex = 3;
            this.ButtonConnect.Text = "Verbinden";
            this.ButtonConnect.UseVisualStyleBackColor = true;
            this.ButtonConnect.Click += new System.EventHandler(this.ButtonConnect_Click);
            // 
            // TextBoxConnectionStatus
            // 
            this.TextBoxConnectionStatus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxConnectionStatus.Location = new System.Drawing.Point(105, 22);
            this.TextBoxConnectionStatus.Name = "TextBoxConnectionStatus";
            this.TextBoxConnectionStatus.ReadOnly = true;
            this.TextBoxConnectionStatus.Size = new System.Drawing.Size(143, 21);
            this.TextBoxConnectionStatus.TabIndex = 1;
            this.TextBoxConnectionStatus.TabStop = false;
            this.TextBoxConnectionStatus.Text = "keine Verbindung";
            // 
            // LabelFirmware
            // 
            this.LabelFirmware.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFirmware.Location = new System.Drawing.Point(284, 25);
            this.LabelFirmware.Name = "LabelFirmware";
            this.LabelFirmware.Size = new System.Drawing.Size(95, 13);
            this.LabelFirmware.TabIndex = 5;
            this.LabelFirmware.Text = "Firmware";
            this.LabelFirmware.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LabelTitle
            // 
            this.LabelTitle.AutoSize = true;
            this.LabelTitle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitle.Location = new System.Drawing.Point(15, 15);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new System.Drawing.Size(91, 16);
            this.LabelTitle.TabIndex = 0;
            this.LabelTitle.Text = "Verbindung";
            // 
            // PanelVerbinding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.LabelTitle);
            this.Controls.Add(this.GroupBoxVerbinding);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PanelVerbinding";
            this.Size = new System.Drawing.Size(790, 235);
            this.GroupBoxVerbinding.ResumeLayout(false);
            this.GroupBoxVerbinding.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
