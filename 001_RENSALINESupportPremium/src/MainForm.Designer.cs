using System;
using System.Drawing;
using RENSALIN.ESupport.Premium.Properties;
using System.Windows.Forms;
namespace RENSALIN.ESupport.Premium
{
	public partial class MainForm : Form
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.MainMenu = new System.Windows.Forms.MenuStrip();
			this.MainMenuBestand = new System.Windows.Forms.ToolStripMenuItem();
			this.BestandMenuAfsluiten = new System.Windows.Forms.ToolStripMenuItem();
			this.MainMenuOpties = new System.Windows.Forms.ToolStripMenuItem();
			this.OptiesMenuVerbinding = new System.Windows.Forms.ToolStripMenuItem();
			this.OptiesMenuRapport = new System.Windows.Forms.ToolStripMenuItem();
			this.OptiesMenuFietsSpecifiekProgramma = new System.Windows.Forms.ToolStripMenuItem();
			this.OptiesMenuDummy = new System.Windows.Forms.ToolStripSeparator();
			this.OptiesMenuImporteren = new System.Windows.Forms.ToolStripMenuItem();
			this.MainMenuInfo = new System.Windows.Forms.ToolStripMenuItem();
			this.InfoMenuOver = new System.Windows.Forms.ToolStripMenuItem();
			this.StatusBar = new System.Windows.Forms.StatusStrip();
			this.LabelConnectionStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.LabelDummy = new System.Windows.Forms.ToolStripStatusLabel();
			this.LabelFrameNummer = new System.Windows.Forms.ToolStripStatusLabel();
			this.PanelContent = new System.Windows.Forms.Panel();
			this.SplitContainer = new System.Windows.Forms.SplitContainer();
			this.LabelFaxNummer = new System.Windows.Forms.Label();
			this.LinkLabelEmail = new System.Windows.Forms.LinkLabel();
			this.LabelTelefoonNummer = new System.Windows.Forms.Label();
			this.ButtonLogo = new System.Windows.Forms.Button();
			this.ButtonRapport = new System.Windows.Forms.Button();
			this.ButtonFietsSpecifiekProgramma = new System.Windows.Forms.Button();
			this.ButtonVerbinding = new System.Windows.Forms.Button();
			this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.MainMenu.SuspendLayout();
			this.StatusBar.SuspendLayout();
			this.PanelContent.SuspendLayout();
			this.SplitContainer.Panel1.SuspendLayout();
			this.SplitContainer.SuspendLayout();
			base.SuspendLayout();
			this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.MainMenuBestand,
				this.MainMenuOpties,
				this.MainMenuInfo
			});
			this.MainMenu.Location = new System.Drawing.Point(0, 0);
			this.MainMenu.Name = "MainMenu";
			this.MainMenu.Size = new System.Drawing.Size(1016, 24);
			this.MainMenu.TabIndex = 0;
			this.MainMenuBestand.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.BestandMenuAfsluiten
			});
			this.MainMenuBestand.Name = "MainMenuBestand";
			this.MainMenuBestand.Size = new System.Drawing.Size(44, 20);
			this.MainMenuBestand.Text = "Datei";
			this.BestandMenuAfsluiten.Name = "BestandMenuAfsluiten";
			this.BestandMenuAfsluiten.Size = new System.Drawing.Size(134, 22);
			this.BestandMenuAfsluiten.Text = "Schliessen";
			this.BestandMenuAfsluiten.Click += new System.EventHandler(this.BestandMenuAfsluiten_Click);
			this.MainMenuOpties.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.OptiesMenuVerbinding,
				this.OptiesMenuRapport,
				this.OptiesMenuFietsSpecifiekProgramma,
				this.OptiesMenuDummy,
				this.OptiesMenuImporteren
			});
			this.MainMenuOpties.Name = "MainMenuOpties";
			this.MainMenuOpties.Size = new System.Drawing.Size(63, 20);
			this.MainMenuOpties.Text = "Optionen";
			this.OptiesMenuVerbinding.Name = "OptiesMenuVerbinding";
			this.OptiesMenuVerbinding.Size = new System.Drawing.Size(233, 22);
			this.OptiesMenuVerbinding.Text = "Verbindung";
			this.OptiesMenuVerbinding.Click += new System.EventHandler(this.Verbinding_Click);
			this.OptiesMenuRapport.Name = "OptiesMenuRapport";
			this.OptiesMenuRapport.Size = new System.Drawing.Size(233, 22);
			this.OptiesMenuRapport.Text = "Diagnose";
			this.OptiesMenuRapport.Click += new System.EventHandler(this.Rapport_Click);
			this.OptiesMenuFietsSpecifiekProgramma.Name = "OptiesMenuFietsSpecifiekProgramma";
			this.OptiesMenuFietsSpecifiekProgramma.Size = new System.Drawing.Size(233, 22);
			this.OptiesMenuFietsSpecifiekProgramma.Text = "Einstellung ändern";
			this.OptiesMenuFietsSpecifiekProgramma.Click += new System.EventHandler(this.FietsSpecifiekProgramma_Click);
			this.OptiesMenuDummy.Name = "OptiesMenuDummy";
			this.OptiesMenuDummy.Size = new System.Drawing.Size(230, 6);
			this.OptiesMenuImporteren.Name = "OptiesMenuImporteren";
			this.OptiesMenuImporteren.Size = new System.Drawing.Size(233, 22);
			this.OptiesMenuImporteren.Text = "Fahrrad Programm Importieren";
			this.OptiesMenuImporteren.Click += new System.EventHandler(this.OptiesMenuImporteren_Click);
			this.MainMenuInfo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.InfoMenuOver
			});
			this.MainMenuInfo.Name = "MainMenuInfo";
			this.MainMenuInfo.Size = new System.Drawing.Size(39, 20);
			this.MainMenuInfo.Text = "Info";
			this.InfoMenuOver.Name = "InfoMenuOver";
			this.InfoMenuOver.Size = new System.Drawing.Size(202, 22);
			this.InfoMenuOver.Text = "Über E-Support Premium";
			this.InfoMenuOver.Click += new System.EventHandler(this.InfoMenuOver_Click);
			this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.LabelConnectionStatus,
				this.LabelDummy,
				this.LabelFrameNummer
			});
			this.StatusBar.Location = new System.Drawing.Point(0, 551);
			this.StatusBar.Name = "StatusBar";
			this.StatusBar.Size = new System.Drawing.Size(1016, 22);
			this.StatusBar.TabIndex = 1;
			this.LabelConnectionStatus.Margin = new System.Windows.Forms.Padding(5, 3, 0, 2);
			this.LabelConnectionStatus.Name = "LabelConnectionStatus";
			this.LabelConnectionStatus.Size = new System.Drawing.Size(0, 17);
			this.LabelConnectionStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LabelDummy.Name = "LabelDummy";
			this.LabelDummy.Size = new System.Drawing.Size(996, 17);
			this.LabelDummy.Spring = true;
			this.LabelFrameNummer.Name = "LabelFrameNummer";
			this.LabelFrameNummer.Size = new System.Drawing.Size(0, 17);
			this.PanelContent.Controls.Add(this.SplitContainer);
			this.PanelContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanelContent.Location = new System.Drawing.Point(0, 24);
			this.PanelContent.Name = "PanelContent";
			this.PanelContent.Size = new System.Drawing.Size(1016, 527);
			this.PanelContent.TabIndex = 2;
			this.SplitContainer.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.SplitContainer.IsSplitterFixed = true;
			this.SplitContainer.Location = new System.Drawing.Point(0, 0);
			this.SplitContainer.Name = "SplitContainer";
			this.SplitContainer.Panel1.BackColor = System.Drawing.SystemColors.Control;
			this.SplitContainer.Panel1.Controls.Add(this.LabelFaxNummer);
			this.SplitContainer.Panel1.Controls.Add(this.LinkLabelEmail);
			this.SplitContainer.Panel1.Controls.Add(this.LabelTelefoonNummer);
			this.SplitContainer.Panel1.Controls.Add(this.ButtonLogo);
			this.SplitContainer.Panel1.Controls.Add(this.ButtonRapport);
			this.SplitContainer.Panel1.Controls.Add(this.ButtonFietsSpecifiekProgramma);
			this.SplitContainer.Panel1.Controls.Add(this.ButtonVerbinding);
			this.SplitContainer.Panel2.AutoScroll = true;
			this.SplitContainer.Panel2.BackColor = System.Drawing.SystemColors.ControlDark;
			this.SplitContainer.Size = new System.Drawing.Size(1016, 527);
			this.SplitContainer.SplitterDistance = 214;
			this.SplitContainer.SplitterWidth = 3;
			this.SplitContainer.TabIndex = 0;
			this.LabelFaxNummer.AutoSize = true;
			this.LabelFaxNummer.Location = new System.Drawing.Point(25, 445);
			this.LabelFaxNummer.Name = "LabelFaxNummer";
			this.LabelFaxNummer.Size = new System.Drawing.Size(126, 13);
			this.LabelFaxNummer.TabIndex = 10;
			this.LabelFaxNummer.Text = "Fax: 0123 - 4567890";
			this.LinkLabelEmail.AutoSize = true;
			this.LinkLabelEmail.Location = new System.Drawing.Point(25, 400);
			this.LinkLabelEmail.Name = "LinkLabelEmail";
			this.LinkLabelEmail.Size = new System.Drawing.Size(120, 13);
			this.LinkLabelEmail.TabIndex = 4;
			this.LinkLabelEmail.TabStop = true;
			this.LinkLabelEmail.Text = "info@bikeshop.example";
			this.LinkLabelEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelEmail_LinkClicked);
			this.LabelTelefoonNummer.AutoSize = true;
			this.LabelTelefoonNummer.Location = new System.Drawing.Point(25, 422);
			this.LabelTelefoonNummer.Name = "LabelTelefoonNummer";
			this.LabelTelefoonNummer.Size = new System.Drawing.Size(116, 13);
			this.LabelTelefoonNummer.TabIndex = 8;
			this.LabelTelefoonNummer.Text = "Tel: 0123 - 456789";
			this.ButtonLogo.BackColor = System.Drawing.Color.White;
			this.ButtonLogo.BackgroundImage = global::RENSALIN.ESupport.Premium.Properties.Resources.Utopia_Logo;
			this.ButtonLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ButtonLogo.Font = new System.Drawing.Font("Verdana", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.ButtonLogo.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.ButtonLogo.Location = new System.Drawing.Point(25, 324);
			this.ButtonLogo.Name = "ButtonLogo";
			this.ButtonLogo.Size = new System.Drawing.Size(164, 70);
			this.ButtonLogo.TabIndex = 3;
			this.ButtonLogo.UseVisualStyleBackColor = false;
			this.ButtonLogo.Click += new System.EventHandler(this.ButtonLogo_Click);
			this.ButtonRapport.BackColor = System.Drawing.Color.White;
			this.ButtonRapport.Font = new System.Drawing.Font("Verdana", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.ButtonRapport.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.ButtonRapport.Location = new System.Drawing.Point(25, 124);
			this.ButtonRapport.Name = "ButtonRapport";
			this.ButtonRapport.Size = new System.Drawing.Size(164, 70);
			this.ButtonRapport.TabIndex = 1;
			this.ButtonRapport.Text = "Diagnose";
			this.ButtonRapport.UseVisualStyleBackColor = false;
			this.ButtonRapport.Click += new System.EventHandler(this.Rapport_Click);
			this.ButtonFietsSpecifiekProgramma.BackColor = System.Drawing.Color.White;
			this.ButtonFietsSpecifiekProgramma.Font = new System.Drawing.Font("Verdana", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.ButtonFietsSpecifiekProgramma.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.ButtonFietsSpecifiekProgramma.Location = new System.Drawing.Point(25, 224);
			this.ButtonFietsSpecifiekProgramma.Name = "ButtonFietsSpecifiekProgramma";
			this.ButtonFietsSpecifiekProgramma.Size = new System.Drawing.Size(164, 70);
			this.ButtonFietsSpecifiekProgramma.TabIndex = 2;
			this.ButtonFietsSpecifiekProgramma.Text = "Einstellung ändern";
			this.ButtonFietsSpecifiekProgramma.UseVisualStyleBackColor = false;
			this.ButtonFietsSpecifiekProgramma.Click += new System.EventHandler(this.FietsSpecifiekProgramma_Click);
			this.ButtonVerbinding.BackColor = System.Drawing.Color.White;
			this.ButtonVerbinding.Font = new System.Drawing.Font("Verdana", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.ButtonVerbinding.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.ButtonVerbinding.Location = new System.Drawing.Point(25, 25);
			this.ButtonVerbinding.Name = "ButtonVerbinding";
			this.ButtonVerbinding.Size = new System.Drawing.Size(164, 70);
			this.ButtonVerbinding.TabIndex = 0;
			this.ButtonVerbinding.Text = "Verbindung";
			this.ButtonVerbinding.UseVisualStyleBackColor = false;
			this.ButtonVerbinding.Click += new System.EventHandler(this.Verbinding_Click);
			this.OpenFileDialog.Filter = "EBC Dateien|*.ebc";
			this.OpenFileDialog.Title = "Wählen Sie Datei mit dem Fahrrad Programme?";
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1016, 573);
			base.Controls.Add(this.PanelContent);
			base.Controls.Add(this.StatusBar);
			base.Controls.Add(this.MainMenu);
			this.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.MainMenuStrip = this.MainMenu;
			base.Name = "MainForm";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "E-Support Premium (1.4)";
			base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			base.Load += new System.EventHandler(this.MainForm_Load);
			this.MainMenu.ResumeLayout(false);
			this.MainMenu.PerformLayout();
			this.StatusBar.ResumeLayout(false);
			this.StatusBar.PerformLayout();
			this.PanelContent.ResumeLayout(false);
			this.SplitContainer.Panel1.ResumeLayout(false);
			this.SplitContainer.Panel1.PerformLayout();
			this.SplitContainer.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		
		private System.ComponentModel.IContainer components = null;
		
		private MenuStrip MainMenu;
		
		private StatusStrip StatusBar;
		
		private Panel PanelContent;
		
		private ToolStripMenuItem MainMenuBestand;
		
		private ToolStripMenuItem MainMenuInfo;
		
		private SplitContainer SplitContainer;
		
		private RENSALIN.ESupport.Premium.Communication.TorlalixController _Controller;
		
		private RENSALIN.ESupport.Premium.Forms.PanelVerbinding _PanelVerbinding;
		
		private RENSALIN.ESupport.Premium.Forms.PanelFietsSpecifiekProgramma _PanelFietsSpecifiekProgramma;
		
		private RENSALIN.ESupport.Premium.Forms.PanelRapport _PanelRapport;
		
		private Button ButtonVerbinding;
		
		private Button ButtonRapport;
		
		private Button ButtonFietsSpecifiekProgramma;
		
		private ToolStripStatusLabel LabelConnectionStatus;
		
		private ToolStripMenuItem MainMenuOpties;
		
		private ToolStripMenuItem OptiesMenuVerbinding;

		private ToolStripMenuItem OptiesMenuFietsSpecifiekProgramma;

		private ToolStripMenuItem OptiesMenuRapport;

		private ToolStripMenuItem BestandMenuAfsluiten;

		private ToolStripMenuItem InfoMenuOver;

        private ToolStripStatusLabel LabelDummy;

		private ToolStripStatusLabel LabelFrameNummer;

		private Button ButtonLogo;

		private LinkLabel LinkLabelEmail;

		private Label LabelTelefoonNummer;

		private ToolStripSeparator OptiesMenuDummy;

		private ToolStripMenuItem OptiesMenuImporteren;

		private OpenFileDialog OpenFileDialog;

		private Label LabelFaxNummer;
	}
}
