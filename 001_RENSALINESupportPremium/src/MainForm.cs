/*
 * Runs the main window: the left-hand buttons and menu items swap one of three panels into the
 * right pane, and the import command merges bicycle programs from an .ebc file into the stored
 * configuration. The controller is created in Load, not in the constructor, so every handler that
 * uses `_Controller` relies on Load having run. The controller's connect and disconnect callbacks
 * update the status bar and pass the connection state on to whichever panels exist.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using RENSALIN.ESupport.Premium.Communication;
using RENSALIN.ESupport.Premium.Data;
using RENSALIN.ESupport.Premium.Forms;
using RENSALIN.ESupport.Premium.Properties;
using RENSALIN.PelveRex.Diagnose.Forms;
namespace RENSALIN.ESupport.Premium
{
	public partial class MainForm : Form
	{
		public MainForm()
		{
			// Both cultures are set before InitializeComponent so that the resources it loads and
			// any formatting use German culture.
			Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("de-DE");
			this.InitializeComponent();
		}
		
		private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Any failure while copying is ignored, so the form still loads and the controller
                // is still created.
                BikeConfigurations.CopyBikeDataToCommonApplicationDataFolder();
            }
            catch
            {
            }
            this._Controller = new TorlalixController();
            // The callbacks are assigned, not combined with `+=`, so these become the controller's
            // only connect and disconnect handlers.
            this._Controller.ConnectedEvent = new RS232.ConnectedDelegate(this.Controller_Connected);
            this._Controller.DisconnectedEvent = new RS232.DisconnectedDelegate(this.Controller_Disconnected);
		}
		
		private void BestandMenuAfsluiten_Click(object sender, EventArgs e)
		{
			// The null check covers a close before Load has created the controller.
			if (this._Controller != null && _Controller.IsConnected())
			{
				_Controller.Disconnect();
			}
			base.Close();
		}
		
		private void OptiesMenuImporteren_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = this.OpenFileDialog.ShowDialog();
			if (dialogResult == DialogResult.OK)
			{
				try
				{
					int newPrograms = 0;
					int replacedPrograms = 0;
					BikeConfigurations currentBikeConfiguration = new BikeConfigurations();
					// Stored programs are loaded only if a configuration exists; otherwise the
					// import starts from an empty list and saving writes a new one.
					if (currentBikeConfiguration.ExistsConfig())
					{
						currentBikeConfiguration.LoadFromConfig();
					}
					BikeConfigurations _BikeConfigurations = BikeConfigurations.LoadFromConfig(this.OpenFileDialog.FileName);
					foreach (Data.BikeProgram currentBikeProgram in _BikeConfigurations.BikePrograms)
					{
						Data.BikeProgram foundBikeProgram = null;
						// Programs are matched by exact, case-sensitive NaamProgramma; there is no
						// break, so if several stored programs share a name, the last one found is
						// replaced.
						foreach (Data.BikeProgram currentCheckBikeProgram in currentBikeConfiguration.BikePrograms)
						{
							if (currentCheckBikeProgram.NaamProgramma.Equals(currentBikeProgram.NaamProgramma))
							{
								foundBikeProgram = currentCheckBikeProgram;
							}
						}
						// Every imported program, new or replacing, gets the current version and
						// is marked read-only before it is merged.
						currentBikeProgram.Versie = BikeProgram.BIKEPROGRAM_VERSIE;
						currentBikeProgram.AlleenLezen = true;
						if (foundBikeProgram != null)
						{
							replacedPrograms++;
							// The old entry is removed and the new one appended, so a replaced
							// program moves to the end of the list.
							currentBikeConfiguration.BikePrograms.Remove(foundBikeProgram);
							currentBikeConfiguration.BikePrograms.Add(currentBikeProgram);
						}
						else
						{
							newPrograms++;
							currentBikeConfiguration.BikePrograms.Add(currentBikeProgram);
						}
					}
					try
					{
						// If saving fails, the handler returns at once: the panel is not refreshed
						// and no count is shown.
						currentBikeConfiguration.SaveToConfig();
					}
					catch (Exception)
					{
						MessageBox.Show("Die gespeicherten Fahrradprogramme konnten nicht geöffnet werden.\r\n\r\nStellen Sie sicher dass die entsprechenden Zugriffsrechte dem Windows-Benutzer zugeteilt sind.", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
                    }
					if (this._PanelFietsSpecifiekProgramma != null)
					{
						this._PanelFietsSpecifiekProgramma.LoadPrograms();
					}
					if (newPrograms == 0 && replacedPrograms == 0)
					{
						MessageBox.Show("Es gibt keine Fahrrad Programme gefunden zu importieren.", "Achtung!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					else
					{
						// The two counters together equal the number of programs in the file. For
						// example, 5 programs of which 2 names were already stored gives "5
						// Programme geladen. 3 davon wurden neu importiert".
						MessageBox.Show("Es wurden " + (newPrograms + replacedPrograms).ToString() + " Programme geladen. " + newPrograms.ToString() + " davon wurden neu importiert.", "Hinweis!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}
				catch (Exception ex)
				{
					// Any other failure shows the raw exception message first, then the general
					// import error.
					MessageBox.Show(ex.Message);
					MessageBox.Show("Ein Fehler ist aufgetreten beim importieren.", "Achtung!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}
		
		private void InfoMenuOver_Click(object sender, EventArgs e)
		{
			new FormInfo().ShowDialog();
		}
		
		private void Verbinding_Click(object sender, EventArgs e)
		{
			base.Cursor = Cursors.WaitCursor;
			// Every panel switch clears the right pane and resets its background before adding the
			// chosen panel.
			this.SplitContainer.Panel2.Controls.Clear();
			this.SplitContainer.Panel2.BackgroundImage = null;
			this.SplitContainer.Panel2.BackColor = SystemColors.Control;
			if (this._PanelVerbinding == null)
			{
				// The connection panel is created once and reused, so it keeps its state between
				// visits.
				this._PanelVerbinding = new PanelVerbinding(this._Controller);
			}
			this._PanelVerbinding.Location = new Point(0, 0);
			this.SplitContainer.Panel2.Controls.Add(this._PanelVerbinding);
			base.Cursor = Cursors.Arrow;
		}
		
		private void FietsSpecifiekProgramma_Click(object sender, EventArgs e)
		{
			base.Cursor = Cursors.WaitCursor;
			this.SplitContainer.Panel2.Controls.Clear();
			this.SplitContainer.Panel2.BackgroundImage = null;
			this.SplitContainer.Panel2.BackColor = SystemColors.Control;
			if (this._PanelFietsSpecifiekProgramma == null)
			{
				this._PanelFietsSpecifiekProgramma = new PanelFietsSpecifiekProgramma(this._Controller);
			}
			else
			{
				// A panel that already exists reloads its programs from storage on each visit.
				this._PanelFietsSpecifiekProgramma.LoadPrograms();
			}
			this._PanelFietsSpecifiekProgramma.Location = new Point(0, 0);
			this.SplitContainer.Panel2.Controls.Add(this._PanelFietsSpecifiekProgramma);
			base.Cursor = Cursors.Arrow;
		}
		
		private void Rapport_Click(object sender, EventArgs e)
		{
			if (!this._Controller.IsConnected())
			{
				MessageBox.Show("Vor Start der Diagnose auf Button „Verbinden“ klicken.", "Achtung!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				base.Cursor = Cursors.WaitCursor;
				this.SplitContainer.Panel2.Controls.Clear();
				this.SplitContainer.Panel2.BackgroundImage = null;
				this.SplitContainer.Panel2.BackColor = SystemColors.Control;
				// The report panel is rebuilt on every visit: the old one is disposed, and the new
				// one loads its data only after it has been added to the pane.
				if (this._PanelRapport != null)
				{
					this._PanelRapport.Dispose();
				}
				this._PanelRapport = new PanelRapport(this._Controller);
				this._PanelRapport.Location = new Point(0, 0);
				this.SplitContainer.Panel2.Controls.Add(this._PanelRapport);
				this._PanelRapport.LoadData();
				base.Cursor = Cursors.Arrow;
			}
		}
		
		private void ButtonLogo_Click(object sender, EventArgs e)
		{
			Process.Start("http://www.bikeshop.example");
		}
		
		private void LinkLabelEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("mailto:info@bikeshop.example");
		}
		
		private void Controller_Connected()
		{
			// A port that opens but does not answer Ping is reported and disconnected.
			if (!this._Controller.Ping())
			{
				MessageBox.Show("Keine Verbindung möglich!" + Environment.NewLine + Environment.NewLine + "Bitte Hinweise unter „Verbindung“ / „Mögliche Ursachen“ beachten.", "Achtung!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this._Controller.Disconnect();
			}
			else
			{
				// Debug mode is switched on before the frame number is read, and the program panel
				// is told about the connection only if it has been created.
				this._Controller.SetDebugMode(true);
				this.LabelConnectionStatus.Text = "Verbindungsstatus: Verbindung hergestellt über " + _Controller.PortName;
				this.LabelFrameNummer.Text = "Rahmenummer: " + _Controller.GetFrameNumber();
				if (this._PanelFietsSpecifiekProgramma != null)
				{
					this._PanelFietsSpecifiekProgramma.Connected();
				}
			}
		}
		
		private void Controller_Disconnected()
		{
			this.LabelConnectionStatus.Text = "Verbindungsstatus : nicht verbunden";
			this.LabelFrameNummer.Text = string.Empty;
			if (this._PanelVerbinding != null)
			{
				this._PanelVerbinding.Disconnected();
			}
			if (this._PanelFietsSpecifiekProgramma != null)
			{
				this._PanelFietsSpecifiekProgramma.Disconnected();
			}
			// The report panel is disposed and the field set to null, so the next Rapport_Click
			// builds a new one.
			if (this._PanelRapport != null)
			{
				this._PanelRapport.Dispose();
				this._PanelRapport = null;
			}
		}
	}
}
