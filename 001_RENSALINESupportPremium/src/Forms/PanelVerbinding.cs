/*
 * A user control that connects a shared bike controller over a serial port and shows its state.
 * ButtonConnect_Click asks TorlalixController for the USB cable's port and connects. If
 * IsConnected then holds, it fills in port, firmware, BMS version and frame number and swaps which
 * button is enabled. ButtonDisconnect_Click only asks the controller to disconnect, and the public
 * Disconnected method puts fields and buttons back to their designer state.
 */
using System;
using System.Windows.Forms;
using System.IO;

using RENSALIN.ESupport.Premium.Communication;

namespace RENSALIN.ESupport.Premium.Forms
{
    internal class PanelVerbinding : UserControl
    {

        /// <summary>
        /// Shared with the owning form; it is not created or disposed here.
        /// </summary>
        private TorlalixController _Controller;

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
        /// <summary>
        /// A GroupBox three pixels high, drawn as a separator line.
        /// </summary>
        private System.Windows.Forms.GroupBox DummyLine1;
        private System.Windows.Forms.TextBox TextBoxFrameNummer;
        private System.Windows.Forms.Label LabelFrameNummer1;
        private System.Windows.Forms.GroupBox GroupBoxUrsachen;
        private System.Windows.Forms.Label LabelUrsachen;

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Constructor and Destructor

        /// <summary>
        /// The controller given here is MainForm's; its Connected and Disconnected handlers stay
        /// MainForm's, which calls Disconnected on this panel.
        /// </summary>
        public PanelVerbinding(TorlalixController controller)
        {
            InitializeComponent();

            _Controller = controller;
        }

        #endregion Constructor and Destructor

        #region Event Handlers

        /// <summary>
        /// Searches the port of the USB cable and connects. The controller's ConnectedEvent runs
        /// MainForm's check while Connect is running; the fields are filled only when the
        /// connection still stands afterwards.
        /// </summary>
        private void ButtonConnect_Click(Object sender, EventArgs e)
        {
            // Wait cursor for the port search and connection, set back to the arrow at the end.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                //
                // Check for the correct serial port name of the USB cable
                //
                _Controller.PortName = TorlalixController.GetCorrectPortName(_Controller);

                // The catches below give UnauthorizedAccessException and IOException their own
                // messages. The general Exception catch must come last, because C# rejects a catch
                // clause placed after one for a base type.
                _Controller.Connect();
            }
            catch (UnauthorizedAccessException)
            {
                MessageBox.Show(this, "Es kann keine Verbindung über den COM Port hergestellt werden!", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (IOException)
            {
                MessageBox.Show(this, "Der COM Port kann nicht gefunden werden.", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Eine Verbindung kann nicht hergestellt werden!", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Runs whether or not an exception was caught; only the controller's state decides.
            if (_Controller.IsConnected())
                Connected();

            this.Cursor = Cursors.Arrow;
        }

        private void ButtonDisconnect_Click(Object sender, EventArgs e)
        {
            // The fields are reset by Disconnected, which MainForm calls on the controller's
            // DisconnectedEvent.
            _Controller.Disconnect();
        }

        #endregion Event Handlers

        private void Connected()
        {
            // Example: with PortName "COM3" the status reads "Verbindung via COM3".
            TextBoxConnectionStatus.Text = "Verbindung via " + _Controller.PortName;
            ButtonConnect.Enabled = false;
            ButtonDisconnect.Enabled = true;

            // Three more reads over the connection, made on the UI thread while the wait cursor
            // still shows.
            TextBoxFirmware.Text = _Controller.GetFirmwareVersion();
            TextBoxBatteryManagementVersion.Text = _Controller.GetBatteryManagementVersion();
            TextBoxFrameNummer.Text = _Controller.GetFrameNumber();
        }

        /// <summary>
        /// Returns the panel to the state InitializeComponent sets up, so the next connect starts
        /// from the same state.
        /// </summary>
        public void Disconnected()
        {
            TextBoxConnectionStatus.Text = "keine Verbindung";

            ButtonConnect.Enabled = true;
            ButtonDisconnect.Enabled = false;

            TextBoxFirmware.Clear();
            TextBoxBatteryManagementVersion.Clear();
            TextBoxFrameNummer.Clear();

            // Sets the arrow cursor back even if a wait cursor is still showing.
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.GroupBoxUrsachen = new System.Windows.Forms.GroupBox();
            this.LabelUrsachen = new System.Windows.Forms.Label();
            this.GroupBoxVerbinding.SuspendLayout();
            this.GroupBoxUrsachen.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBoxVerbinding
            // 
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
            this.GroupBoxVerbinding.Size = new System.Drawing.Size(760, 143);
            this.GroupBoxVerbinding.TabIndex = 0;
            this.GroupBoxVerbinding.TabStop = false;
            this.GroupBoxVerbinding.Text = "Fahrrad-Controller";
            // 
            // TextBoxFrameNummer
            // 
            this.TextBoxFrameNummer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxFrameNummer.Location = new System.Drawing.Point(386, 105);
            this.TextBoxFrameNummer.Name = "TextBoxFrameNummer";
            this.TextBoxFrameNummer.ReadOnly = true;
            this.TextBoxFrameNummer.Size = new System.Drawing.Size(120, 21);
            this.TextBoxFrameNummer.TabIndex = 10;
            this.TextBoxFrameNummer.TabStop = false;
            // 
            // LabelFrameNummer1
            // 
            this.LabelFrameNummer1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFrameNummer1.Location = new System.Drawing.Point(274, 108);
            this.LabelFrameNummer1.Name = "LabelFrameNummer1";
            this.LabelFrameNummer1.Size = new System.Drawing.Size(105, 13);
            this.LabelFrameNummer1.TabIndex = 9;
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
            // GroupBoxUrsachen
            // 
            this.GroupBoxUrsachen.Controls.Add(this.LabelUrsachen);
            this.GroupBoxUrsachen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBoxUrsachen.Location = new System.Drawing.Point(15, 200);
            this.GroupBoxUrsachen.Name = "GroupBoxUrsachen";
            this.GroupBoxUrsachen.Size = new System.Drawing.Size(760, 110);
            this.GroupBoxUrsachen.TabIndex = 1;
            this.GroupBoxUrsachen.TabStop = false;
            this.GroupBoxUrsachen.Text = "Mögliche Ursachen";
            // 
            // LabelUrsachen
            // 
            this.LabelUrsachen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUrsachen.Location = new System.Drawing.Point(15, 22);
            this.LabelUrsachen.Name = "LabelUrsachen";
            this.LabelUrsachen.Size = new System.Drawing.Size(728, 78);
            this.LabelUrsachen.TabIndex = 0;
            this.LabelUrsachen.Text = "- Das USB-Kabel ist nicht mit dem Computer oder dem Fahrrad verbunden.\r\n- Das Fahrrad ist nicht eingeschaltet oder der Akku ist leer.\r\n- Der Treiber des USB-Kabels ist nicht installiert.\r\n- Der COM Port wird von einem anderen Programm benutzt.";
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
            this.Controls.Add(this.GroupBoxUrsachen);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PanelVerbinding";
            this.Size = new System.Drawing.Size(790, 325);
            this.GroupBoxVerbinding.ResumeLayout(false);
            this.GroupBoxVerbinding.PerformLayout();
            this.GroupBoxUrsachen.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
