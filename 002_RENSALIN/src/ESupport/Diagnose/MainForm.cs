/*
 * Hosts the diagnosis window: a fixed column of buttons on the left and a right panel that shows
 * either the connection panel or a report panel. On load it assigns this form's handlers to a
 * TorlalixController's callbacks, and once shown it starts a background connection attempt behind
 * a modal progress dialog. The connection callback checks the firmware string and the bike recipe,
 * then signals each result as a numeric progress code that ReportWorker turns into status text,
 * error messages and disconnects on the UI thread. The report button reads battery data through
 * the v3Controller on a second background worker and then shows the report panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using RENSALIN.ESupport.Diagnose.Forms;
using RENSALIN.ESupport.Diagnose.Logic.Communication;
using static RENSALIN.ESupport.Diagnose.Logic.Communication.RS232;
using RENSALIN.PelveRex.Diagnose.Forms;
using RENSALIN.ESupport.Diagnose.Logic.Communication.v3;

namespace RENSALIN.ESupport.Diagnose
{
    public class MainForm : System.Windows.Forms.Form
    {
        #region Member Vars

        /// <summary>
        /// Created in MainForm_Load and used by most handlers afterwards; only the closing paths
        /// check it for null.
        /// </summary>
        private TorlalixController _Controller;
        /// <summary>
        /// Recreated on each Diagnose click; Controller_Disconnected disposes it and sets it back
        /// to null.
        /// </summary>
        private PanelRapport _PanelRapport;
        
        #endregion

        #region Windows Form Designer generated code

        public MainForm()
        {
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Controls

        private System.Windows.Forms.Panel PanelContent;
        private System.Windows.Forms.ToolStripMenuItem MainMenuBestand;
        private System.Windows.Forms.ToolStripMenuItem MainMenuInfo;
        private System.Windows.Forms.SplitContainer SplitContainer;
        private System.Windows.Forms.Button ButtonVerbinding;
        private System.Windows.Forms.Button ButtonRapport;
        private System.Windows.Forms.ToolStripMenuItem BestandMenuAfsluiten;
        private System.Windows.Forms.ToolStripMenuItem InfoMenuOver;
        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.Label LabelFaxNummer;
        private System.Windows.Forms.LinkLabel LinkLabelEmail;
        private System.Windows.Forms.Label LabelTelefoonNummer;
        private System.Windows.Forms.Button ButtonLogo;
        private System.Windows.Forms.StatusStrip StatusBar;
        private System.Windows.Forms.ToolStripStatusLabel LabelConnectionStatus;
        private System.Windows.Forms.ToolStripStatusLabel LabelDummy;
        private System.Windows.Forms.ToolStripStatusLabel LabelFrameNummer;

        #endregion

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Panel1 of the split container holds the fixed button column at splitter distance 214,
        /// and Panel2 is the area that the click handlers clear and refill with a panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.MainMenuBestand = new System.Windows.Forms.ToolStripMenuItem();
            this.BestandMenuAfsluiten = new System.Windows.Forms.ToolStripMenuItem();
            this.MainMenuInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.InfoMenuOver = new System.Windows.Forms.ToolStripMenuItem();
            this.PanelContent = new System.Windows.Forms.Panel();
            this.SplitContainer = new System.Windows.Forms.SplitContainer();
            this.LabelFaxNummer = new System.Windows.Forms.Label();
            this.LinkLabelEmail = new System.Windows.Forms.LinkLabel();
            this.LabelTelefoonNummer = new System.Windows.Forms.Label();
            this.ButtonLogo = new System.Windows.Forms.Button();
            this.ButtonRapport = new System.Windows.Forms.Button();
            this.ButtonVerbinding = new System.Windows.Forms.Button();
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.StatusBar = new System.Windows.Forms.StatusStrip();
            this.LabelConnectionStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.LabelDummy = new System.Windows.Forms.ToolStripStatusLabel();
            this.LabelFrameNummer = new System.Windows.Forms.ToolStripStatusLabel();
            this.PanelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer)).BeginInit();
            this.SplitContainer.Panel1.SuspendLayout();
            this.SplitContainer.SuspendLayout();
            this.MainMenu.SuspendLayout();
            this.StatusBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainMenuBestand
            // 
            this.MainMenuBestand.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BestandMenuAfsluiten});
            this.MainMenuBestand.Name = "MainMenuBestand";
            this.MainMenuBestand.Size = new System.Drawing.Size(46, 20);
            this.MainMenuBestand.Text = "Datei";
            // 
            // BestandMenuAfsluiten
            // 
            this.BestandMenuAfsluiten.Name = "BestandMenuAfsluiten";
            this.BestandMenuAfsluiten.Size = new System.Drawing.Size(128, 22);
            this.BestandMenuAfsluiten.Text = "Schliessen";
            this.BestandMenuAfsluiten.Click += new System.EventHandler(this.BestandMenuAfsluiten_Click);
            // 
            // MainMenuInfo
            // 
            this.MainMenuInfo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InfoMenuOver});
            this.MainMenuInfo.Name = "MainMenuInfo";
            this.MainMenuInfo.Size = new System.Drawing.Size(40, 20);
            this.MainMenuInfo.Text = "Info";
            // 
            // InfoMenuOver
            // 
            this.InfoMenuOver.Name = "InfoMenuOver";
            this.InfoMenuOver.Size = new System.Drawing.Size(207, 22);
            this.InfoMenuOver.Text = "Über E-Support Diagnose";
            this.InfoMenuOver.Click += new System.EventHandler(this.InfoMenuOver_Click);
            // 
            // PanelContent
            // 
            this.PanelContent.Controls.Add(this.SplitContainer);
            this.PanelContent.Controls.Add(this.MainMenu);
            this.PanelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelContent.Location = new System.Drawing.Point(0, 0);
            this.PanelContent.Name = "PanelContent";
            this.PanelContent.Size = new System.Drawing.Size(1034, 590);
            this.PanelContent.TabIndex = 2;
            // 
            // SplitContainer
            // 
            this.SplitContainer.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SplitContainer.IsSplitterFixed = true;
            this.SplitContainer.Location = new System.Drawing.Point(0, 24);
            this.SplitContainer.Name = "SplitContainer";
            // 
            // SplitContainer.Panel1
            // 
            this.SplitContainer.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.SplitContainer.Panel1.Controls.Add(this.LabelFaxNummer);
            this.SplitContainer.Panel1.Controls.Add(this.LinkLabelEmail);
            this.SplitContainer.Panel1.Controls.Add(this.LabelTelefoonNummer);
            this.SplitContainer.Panel1.Controls.Add(this.ButtonLogo);
            this.SplitContainer.Panel1.Controls.Add(this.ButtonRapport);
            this.SplitContainer.Panel1.Controls.Add(this.ButtonVerbinding);
            // 
            // SplitContainer.Panel2
            // 
            this.SplitContainer.Panel2.AutoScroll = true;
            this.SplitContainer.Panel2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.SplitContainer.Size = new System.Drawing.Size(1034, 566);
            this.SplitContainer.SplitterDistance = 214;
            this.SplitContainer.SplitterWidth = 3;
            this.SplitContainer.TabIndex = 1;
            // 
            // LabelFaxNummer
            // 
            this.LabelFaxNummer.AutoSize = true;
            this.LabelFaxNummer.Location = new System.Drawing.Point(25, 350);
            this.LabelFaxNummer.Name = "LabelFaxNummer";
            this.LabelFaxNummer.Size = new System.Drawing.Size(126, 13);
            this.LabelFaxNummer.TabIndex = 9;
            this.LabelFaxNummer.Text = "Fax: 0123 - 4567890";
            // 
            // LinkLabelEmail
            // 
            this.LinkLabelEmail.AutoSize = true;
            this.LinkLabelEmail.Location = new System.Drawing.Point(25, 305);
            this.LinkLabelEmail.Name = "LinkLabelEmail";
            this.LinkLabelEmail.Size = new System.Drawing.Size(120, 13);
            this.LinkLabelEmail.TabIndex = 7;
            this.LinkLabelEmail.TabStop = true;
            this.LinkLabelEmail.Text = "info@bikemaker.example";
            this.LinkLabelEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelEmail_LinkClicked);
            // 
            // LabelTelefoonNummer
            // 
            this.LabelTelefoonNummer.AutoSize = true;
            this.LabelTelefoonNummer.Location = new System.Drawing.Point(25, 328);
            this.LabelTelefoonNummer.Name = "LabelTelefoonNummer";
            this.LabelTelefoonNummer.Size = new System.Drawing.Size(116, 13);
            this.LabelTelefoonNummer.TabIndex = 8;
            this.LabelTelefoonNummer.Text = "Tel: 0123 - 456789";
            // 
            // ButtonLogo
            // 
            this.ButtonLogo.BackColor = System.Drawing.Color.White;
            this.ButtonLogo.BackgroundImage = global::RENSALIN.ESupport.Diagnose.Properties.Resources.Utopia_Logo;
            this.ButtonLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ButtonLogo.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonLogo.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ButtonLogo.Location = new System.Drawing.Point(25, 225);
            this.ButtonLogo.Name = "ButtonLogo";
            this.ButtonLogo.Size = new System.Drawing.Size(164, 70);
            this.ButtonLogo.TabIndex = 6;
            this.ButtonLogo.UseVisualStyleBackColor = false;
            this.ButtonLogo.Click += new System.EventHandler(this.ButtonLogo_Click);
            // 
            // ButtonRapport
            // 
            this.ButtonRapport.BackColor = System.Drawing.Color.White;
            this.ButtonRapport.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonRapport.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ButtonRapport.Location = new System.Drawing.Point(25, 125);
            this.ButtonRapport.Name = "ButtonRapport";
            this.ButtonRapport.Size = new System.Drawing.Size(164, 70);
            this.ButtonRapport.TabIndex = 4;
            this.ButtonRapport.Text = "Diagnose";
            this.ButtonRapport.UseVisualStyleBackColor = false;
            this.ButtonRapport.Click += new System.EventHandler(this.Rapport_Click);
            // 
            // ButtonVerbinding
            // 
            this.ButtonVerbinding.BackColor = System.Drawing.Color.White;
            this.ButtonVerbinding.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonVerbinding.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ButtonVerbinding.Location = new System.Drawing.Point(25, 25);
            this.ButtonVerbinding.Name = "ButtonVerbinding";
            this.ButtonVerbinding.Size = new System.Drawing.Size(164, 70);
            this.ButtonVerbinding.TabIndex = 1;
            this.ButtonVerbinding.Text = "Verbindung";
            this.ButtonVerbinding.UseVisualStyleBackColor = false;
            this.ButtonVerbinding.Click += new System.EventHandler(this.Verbinding_Click);
            // 
            // MainMenu
            // 
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MainMenuBestand,
            this.MainMenuInfo});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new System.Drawing.Size(1034, 24);
            this.MainMenu.TabIndex = 0;
            // 
            // StatusBar
            // 
            this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LabelConnectionStatus,
            this.LabelDummy,
            this.LabelFrameNummer});
            this.StatusBar.Location = new System.Drawing.Point(0, 590);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(1034, 22);
            this.StatusBar.TabIndex = 0;
            // 
            // LabelConnectionStatus
            // 
            this.LabelConnectionStatus.Margin = new System.Windows.Forms.Padding(5, 3, 0, 2);
            this.LabelConnectionStatus.Name = "LabelConnectionStatus";
            this.LabelConnectionStatus.Size = new System.Drawing.Size(0, 17);
            this.LabelConnectionStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LabelDummy
            // 
            this.LabelDummy.Name = "LabelDummy";
            this.LabelDummy.Size = new System.Drawing.Size(1014, 17);
            this.LabelDummy.Spring = true;
            // 
            // LabelFrameNummer
            // 
            this.LabelFrameNummer.Name = "LabelFrameNummer";
            this.LabelFrameNummer.Size = new System.Drawing.Size(0, 17);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1034, 612);
            this.Controls.Add(this.PanelContent);
            this.Controls.Add(this.StatusBar);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "E-Support Diagnose (v0.1)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.PanelContent.ResumeLayout(false);
            this.PanelContent.PerformLayout();
            this.SplitContainer.Panel1.ResumeLayout(false);
            this.SplitContainer.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer)).EndInit();
            this.SplitContainer.ResumeLayout(false);
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.StatusBar.ResumeLayout(false);
            this.StatusBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Form Events

        #region MainForm

        #region MainForm_Load

        /// <summary>
        /// Must run before MainForm_Shown, which uses _PanelVerbinding and starts InitWorker; the
        /// callbacks are assigned rather than added, so each replaces any earlier handler.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            _Controller = new TorlalixController();
            _Controller.ConnectedEvent = new ConnectedDelegate(Controller_Connected);
            _Controller.DisconnectedEvent = new DisconnectedDelegate(Controller_Disconnected);
            _Controller.UpdateFrameNumberEvent = new TorlalixController.UpdateFrameNumberDelegate(Controller_UpdateFrameNumber);

            _PanelVerbinding = new PanelVerbinding(_Controller);
            _PanelVerbinding.Dock = DockStyle.Fill;
            _PanelVerbinding.TabIndex = 1;
            // Lets the connection panel start a new connection attempt through InitWorker.
            _PanelVerbinding.ConnectEvent += new PanelVerbinding.ConnectDelegate(InitWorker);

        }

        #endregion

        #region MainForm_Shown

        private void MainForm_Shown(object sender, EventArgs e)
        {
            SplitContainer.Panel2.Controls.Clear();
            SplitContainer.Panel2.BackgroundImage = null;
            SplitContainer.Panel2.BackColor = SystemColors.Control;

            _PanelVerbinding.Location = new System.Drawing.Point(0, 0);
            SplitContainer.Panel2.Controls.Add(_PanelVerbinding);

            // Lets pending paint messages run so the window and connection panel are drawn before
            // the modal progress dialog opens.
            Application.DoEvents();
            InitWorker();
        }

        #endregion

        #region MainForm_FormClosing

        /// <summary>
        /// Runs for every close, including the Close call from the Exit menu, which has already
        /// called Disconnect when the controller was connected.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_Controller != null)
                if (_Controller.IsConnected())
                    _Controller.Disconnect();
        }

        #endregion

        #endregion

        #region Website/Email Klicken

        private void ButtonLogo_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.bikemaker.example");
        }

        private void LinkLabelEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("mailto:info@bikemaker.example");
        }

        #endregion

        #region MenuBestand

        /// <summary>
        /// Disconnects first; Close then raises FormClosing, which repeats the IsConnected check.
        /// </summary>
        private void BestandMenuAfsluiten_Click(object sender, EventArgs e)
        {
            if (_Controller != null)
                if (_Controller.IsConnected())
                    _Controller.Disconnect();
            Close();
        }

        #endregion

        #region MenuInfo

        private void InfoMenuOver_Click(object sender, EventArgs e)
        {
            FormInfo theInfo = new FormInfo();
            theInfo.ShowDialog();
        }

        #endregion

        #region Menu Verbinding

        /// <summary>
        /// Shows the reused connection panel again and, if a v3 controller is still connected,
        /// passes it to the panel once more.
        /// </summary>
        private void Verbinding_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            SplitContainer.Panel2.Controls.Clear();
            SplitContainer.Panel2.BackgroundImage = null;
            SplitContainer.Panel2.BackColor = SystemColors.Control;

            _PanelVerbinding.Location = new System.Drawing.Point(0, 0);
            SplitContainer.Panel2.Controls.Add(_PanelVerbinding);
            if (_v3Controller != null && _v3Controller.IsConnected())
                _PanelVerbinding.Connected(_v3Controller);

            this.Cursor = Cursors.Arrow;
        }

        #endregion

        #region Menu Rapport

        private void Rapport_Click(object sender, EventArgs e)
        {
            // Refuses to build a report without a connection; the check asks the base controller,
            // while the data is read through _v3Controller.
            if (!_Controller.IsConnected())
            {
                MessageBox.Show("Es kann kein Bericht bei fehlender Verbindung gedruckt werden!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            SplitContainer.Panel2.Controls.Clear();
            SplitContainer.Panel2.BackgroundImage = null;
            SplitContainer.Panel2.BackColor = SystemColors.Control;

            // A new panel each time; the previous one was removed from Panel2 by the Clear above.
            _PanelRapport = new PanelRapport();

            _LoadDataWorker = new BackgroundWorker();
            _LoadDataWorker.DoWork += new DoWorkEventHandler(StartLoadDataWorker);
            _LoadDataWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(FinishLoadDataWorker);
            // The worker starts before the dialog opens; ShowDialog below blocks this handler
            // until FinishLoadDataWorker closes the dialog.
            _LoadDataWorker.RunWorkerAsync();
            
            this.Cursor = Cursors.WaitCursor;

            _FormProgress = new FormProgress("E-Support Diagnose", "Generieren von bericht ...");
            _FormProgress.ShowDialog();
        }

        /// <summary>
        /// Runs on the worker thread; without a v3 controller it reads nothing, and the report
        /// panel is still shown.
        /// </summary>
        private void StartLoadDataWorker(object o, DoWorkEventArgs e)
        {
            if (_v3Controller != null)
                _v3Controller.GetBatteryData(false);
        }

        /// <summary>
        /// Runs on the UI thread. The data is only loaded into the report for a v4 controller type,
        /// but the panel is always shown; a failed battery read is reported.
        /// </summary>
        private void FinishLoadDataWorker(object o, RunWorkerCompletedEventArgs e)
        {
            if (_Controller.GetControllerType().Equals(ControllerType.v4))
                _PanelRapport.LoadData(_v3Controller);
            
            _PanelRapport.Location = new System.Drawing.Point(0, 0);
            SplitContainer.Panel2.Controls.Add(_PanelRapport);
            this.Cursor = Cursors.Arrow;

            // Closing the modal progress form ends the ShowDialog call made in Rapport_Click.
            if (_FormProgress != null)
            {
                _FormProgress.Visible = false;
                _FormProgress.Close();
                _FormProgress.Dispose();
            }

            // e.Error carries any exception thrown inside StartLoadDataWorker on the worker
            // thread.
            if (e.Error != null)
                MessageBox.Show(this, e.Error.Message, "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion

        #region Verbindung Maken
        /// <summary>
        /// Called from MainForm_Shown and from the connection panel's ConnectEvent; each call makes
        /// a new worker and a new progress dialog, replacing both fields.
        /// </summary>
        private void InitWorker()
        {
            _ConnectionWorker = new BackgroundWorker();
            _ConnectionWorker.WorkerSupportsCancellation = true;
            _ConnectionWorker.WorkerReportsProgress = true;
            _ConnectionWorker.DoWork += new DoWorkEventHandler(StartWorker);
            _ConnectionWorker.ProgressChanged += new ProgressChangedEventHandler(ReportWorker);
            _ConnectionWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(FinishWorker);
            // Because RunWorkerAsync is called on the UI thread, ProgressChanged and
            // RunWorkerCompleted are raised here too; ShowDialog then blocks until FinishWorker
            // sets the dialog's DialogResult.
            _ConnectionWorker.RunWorkerAsync();

            this.Cursor = Cursors.WaitCursor;

            _FormProgress = new FormProgress("E-Support Diagnose", "Fahrrad Suchen ...");
            _FormProgress.ShowDialog();
        }

        /// <summary>
        /// Runs on the worker thread. The ReportProgressEvent handler is added once, however many
        /// attempts are made.
        /// </summary>
        private void StartWorker(object o, DoWorkEventArgs e)
        {
            // Resets the one-shot error guard so each attempt can show one connection error.
            _DisconnectInProgress = false;
            _PanelVerbinding.ReportProgressEvent -= new PanelVerbinding.ReportProgressDelegate(ReportProgress);
            _PanelVerbinding.ReportProgressEvent += new PanelVerbinding.ReportProgressDelegate(ReportProgress);
            _PanelVerbinding.Connect();
        }

        /// <summary>
        /// Forwards codes from the connection panel into the worker, which raises ReportWorker on
        /// the UI thread.
        /// </summary>
        public void ReportProgress(int iProgress)
        {
            _ConnectionWorker.ReportProgress(iProgress);
        }

        /// <summary>
        /// Codes handled here: 0 connecting, 5, 10 and 15 connection errors, 20 connected, 21 test
        /// firmware, 22 accepted v3 bike, 25 old firmware, 40 unsupported bike; 23 and any other
        /// value do nothing.
        /// </summary>
        private void ReportWorker(object o, ProgressChangedEventArgs e)
        {
            switch (e.ProgressPercentage)
            {
                case 0:
                    if (_FormProgress != null) _FormProgress.SetInfo("Verbindung machen mit Fahrrad ...");
                    break;
                case 5:
                    // Only the first of codes 5, 10 and 15 in an attempt shows a message and marks
                    // the panel disconnected; later ones are dropped until StartWorker clears the
                    // flag.
                    if (!_DisconnectInProgress)
                    {
                        _DisconnectInProgress = true;
                        this.Cursor = Cursors.Arrow;
                        MessageBox.Show(this, "Es kann keine Verbindung über den COM Port hergestellt werden!", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _PanelVerbinding.Disconnected();
                    }
                    break;
                case 10:
                    if (!_DisconnectInProgress)
                    {
                        _DisconnectInProgress = true;
                        this.Cursor = Cursors.Arrow;
                        MessageBox.Show(this, "Der COM Port kann nicht gefunden werden.", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _PanelVerbinding.Disconnected();
                    }
                    break;
                case 15:
                    if (!_DisconnectInProgress)
                    {
                        _DisconnectInProgress = true;
                        this.Cursor = Cursors.Arrow;
                        MessageBox.Show(this, "Eine Verbindung kann nicht hergestellt werden!", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _PanelVerbinding.Disconnected();
                    }
                    break;
                case 20:
                    // The port name is read when code 20 arrives, at the start of
                    // Controller_Connected.
                    LabelConnectionStatus.Text = "Verbindungsstatus: Verbindung hergestellt über " + _Controller.PortName;
                    if (_FormProgress != null) _FormProgress.SetInfo("Auslesen von Daten ...");
                    break;
                case 21:
                    // Codes 21, 25 and 40 disconnect the base controller before the message, while
                    // codes 5 to 15 only reset the panel.
                    _Controller.Disconnect();
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show(this, "Diese Firmware ist eine TESTVERSION und kann nicht mit dieser Software gelesen werden.", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case 25:
                    _Controller.Disconnect();
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show(this, "Diese Firmware ist eine alte version und kann nicht mit dieser Software gelesen werden.", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case 22:
                    // Hands the panel the v3 controller created in Controller_Connected.
                    if (_PanelVerbinding != null) _PanelVerbinding.Connected(_v3Controller);

                    break;
                case 23:
                    break;
                case 40:
                    _Controller.Disconnect();
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show(this, "Diese Fahrrad kann nicht mit dieser Software gelesen werden.", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }

        /// <summary>
        /// Setting DialogResult on the modal progress form closes it and returns from ShowDialog in
        /// InitWorker.
        /// </summary>
        private void FinishWorker(object o, RunWorkerCompletedEventArgs e)
        {
            this.Cursor = Cursors.Arrow;
            if (_FormProgress != null)
            {
                _FormProgress.Visible = false;
                _FormProgress.DialogResult = DialogResult.Cancel;
            }

            // Runs for every attempt that did not end with a connected v3 controller, so rejected
            // firmware can show this message as well as the one from ReportWorker.
            if ((null == _v3Controller) || (!_v3Controller.IsConnected()))
            {
                // When _v3Controller is null, Disconnect throws after the message has been shown,
                // and the empty catch swallows it.
                try
                {
                    MessageBox.Show("Dieses fahhrad kann nicht mit dieses programm gelesen werden.");
                    _v3Controller.Disconnect();
                }
                catch (Exception)
                {
                }
            }
        }
      
        #endregion

        #endregion

        #region TorlalixController Events
        /// <summary>
        /// Decides whether the connected bike is accepted and reports only through progress codes
        /// on _ConnectionWorker, which must already exist. Example: "03 06 ..." with recipe bike
        /// type "utopia" passes the version check, matches UTOPIA after ToUpper and reports 22; "03
        /// 04 ..." reports 25.
        /// </summary>
        private void Controller_Connected()
        {
            _ConnectionWorker.ReportProgress(20);

            _Controller.SetDebugMode(true);

            bool bIsV3Bike = false;
            string sFirmwareType = _Controller.GetFirmwareVersion(false);
            // Checked first: a TESTVERSION string reports 21 and none of the later checks run.
            if (sFirmwareType.Contains("TESTVERSION"))
            {
                _ConnectionWorker.ReportProgress(21);
            }
            else
            {
                if (sFirmwareType.StartsWith("03 "))
                {
                    // Contains is case sensitive, so lower-case "test" is matched here separately
                    // from TESTVERSION.
                    if (sFirmwareType.StartsWith("03 01") ||
                        sFirmwareType.StartsWith("03 02") ||
                        sFirmwareType.StartsWith("03 03") ||
                        sFirmwareType.StartsWith("03 04") ||
                        sFirmwareType.StartsWith("03 05") ||
                        sFirmwareType.Contains("test"))
                    {
                        _ConnectionWorker.ReportProgress(25);
                        return;
                    }

                    // Assigned before the bike-type check, so _v3Controller stays set even when
                    // code 40 is reported.
                    _v3Controller = v3Controller.Convert(_Controller);
                    Logic.Data.v3.v3Recipe v3Recipe = _v3Controller.GetRecipe(false);
                    if (!v3Recipe.BikeType.CurrentValue.ToString().ToUpper().Equals("UTOPIA"))
                    {
                        _ConnectionWorker.ReportProgress(40);
                        return;
                    }

                    _ConnectionWorker.ReportProgress(22);
                    bIsV3Bike = true;

                }
                // Only reached for firmware that does not start with "03 ". Strings without one of
                // these names are reported as old firmware (25). Any "pelvevan" string also
                // contains "raam", so the second test never changes the result.
                if (!bIsV3Bike)
                    if (!sFirmwareType.ToLower().Contains("flexaim") &&
                        !sFirmwareType.ToLower().Contains("pelvevan") &&                        
                        !sFirmwareType.ToLower().Contains("raam"))               
                {
                    _ConnectionWorker.ReportProgress(25);
                    return;
                }
                // Reached only for a non-"03 " string that contains one of the names; such bikes
                // are disconnected and reported as 40.
                if (!bIsV3Bike)
                {
                    _Controller.Disconnect();
                    _ConnectionWorker.ReportProgress(40);
                }
	        }
        }

        /// <summary>
        /// Resets the status bar, clears the controller and disposes the report panel, so a later
        /// report is built from scratch.
        /// </summary>
        private void Controller_Disconnected()
        {
            LabelConnectionStatus.Text = "Verbindungsstatus : nicht verbunden";
            LabelFrameNummer.Text = string.Empty;
            _Controller.Clear();
            if (_PanelVerbinding != null) _PanelVerbinding.Disconnected();
            if (_PanelRapport != null)
            {
                _PanelRapport.Dispose();
                _PanelRapport = null;
            }
        }

        /// <summary>
        /// Invoke runs the label and panel update on the UI thread and blocks the caller until it
        /// finishes.
        /// </summary>
        private void Controller_UpdateFrameNumber(string sFrameNumber)
        {
            this.Invoke(new MethodInvoker(delegate()
            {
                LabelFrameNummer.Text = "Rahmennummer: " + sFrameNumber;
                _PanelVerbinding.SetFrameNumber(sFrameNumber);
            }));
        }

        #endregion

        #region Member Vars
        /// <summary>
        /// Shared by the connection and report flows; _FormProgress holds whichever progress dialog
        /// was opened last.
        /// </summary>
        private BackgroundWorker _ConnectionWorker = null;
        private BackgroundWorker _LoadDataWorker = null;
        private FormProgress _FormProgress = null;
        /// <summary>
        /// One-shot guard for connection error messages, set in ReportWorker and reset in
        /// StartWorker.
        /// </summary>
        private bool _DisconnectInProgress = false;
        private v3Controller _v3Controller = null;
        private PanelVerbinding _PanelVerbinding = null;
        #endregion
    }
}
