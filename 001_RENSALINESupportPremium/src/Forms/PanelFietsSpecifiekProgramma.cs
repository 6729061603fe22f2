/*
 * Lets the user browse, copy, edit, delete and send stored bike programs, and read the current
 * settings back from a connected controller. The list view holds one item per BikeProgram, with
 * the program in its Tag. Selecting an item loads its settings into the track bars, the numeric
 * boxes and three graph curves, and _CurrentProgram tracks that program. Each add, edit or delete
 * on _BikePrograms is followed by SaveToConfig. A bold item marks the program whose data matches
 * the controller, while Connected, Disconnected and the _Connected flag govern motor filtering,
 * the sensor gain limit and whether sending is possible.
 */
namespace RENSALIN.ESupport.Premium.Forms
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    using RENSALIN.ESupport.Premium.Controls;
    using RENSALIN.ESupport.Premium.Data;
    using RENSALIN.ESupport.Premium.Communication;
    using ZedGraph;
    using RENSALIN.ESupport.Premium.Properties;
    using System.Collections.Generic;

    internal partial class PanelFietsSpecifiekProgramma : System.Windows.Forms.UserControl
    {
        #region Private Variables
        // Communicatie-interface met de controller.
        private TorlalixController _Controller;

        // Data en instellingen.                                              
        private BikeConfigurations _BikePrograms;
        /// <summary>
        /// Holds the program behind the single selected list item, or null when none or several are
        /// selected. It is the same object as the one held in _BikePrograms.BikePrograms, so edits
        /// made through it change the stored collection directly.
        /// </summary>
        private BikeProgram _CurrentProgram;
        /// <summary>
        /// Set by Connected and cleared by Disconnected. While it is true, LoadPrograms lists only
        /// programs whose Motor equals _Motor, and selecting a program enables sending.
        /// </summary>
        private bool _Connected = false;     
        #endregion

        #region Constructors
        /// <summary>
        /// Order matters here. The designer controls have to exist before
        /// InitializeNumericComponent adds the numeric boxes to GroupBoxInstellingen, and
        /// _Controller has to be set before Connected or LoadPrograms, since both call into it.
        /// </summary>
        public PanelFietsSpecifiekProgramma(TorlalixController controller)
        {
            InitializeComponent();

            this.InitializeNumericComponent();

            // Fixes the axes at 28 on X and 160 on Y and hides the titles and the legend, so all
            // three curves share one unlabelled scale. AxisChange applies the scale settings
            // before Refresh draws.
            GraphCurves.GraphPane.Title.Text = string.Empty;
            GraphCurves.GraphPane.XAxis.Title.Text = string.Empty;
            GraphCurves.GraphPane.XAxis.Scale.Max = 28;
            GraphCurves.GraphPane.YAxis.Title.Text = string.Empty;
            GraphCurves.GraphPane.YAxis.Scale.Max = 160;
            GraphCurves.GraphPane.Legend.IsVisible = false;
            GraphCurves.AxisChange();
            GraphCurves.Refresh();

            _Controller = controller;

            // Either path fills the list. Connected reads the motor name and the gain limit from
            // the controller and then calls LoadPrograms itself, so LoadPrograms runs once either
            // way.
            if (_Controller.IsConnected())
            {
                this.Connected();
            }
            else
            {
                // Offline, _Connected is still false, so every stored program is listed regardless
                // of its motor.
                this.LoadPrograms();
            }
        }
        #endregion

        #region EventHandlers
        /// <summary>
        /// Navigatie tussen programma's
        /// </summary>  
        private void ListViewProgrammas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The three point lists are shared with the graph curves, so they are emptied first on
            // every selection change, whichever branch runs next.
            pplSupportEco.Clear();
            pplSupportComfort.Clear();
            pplSupportSport.Clear();

            // Exactly one selected item is needed. Zero or several selected items both fall to the
            // reset branch below.
            if (ListViewProgrammas.SelectedItems.Count == 1)
            {
                // LoadPrograms clears the designer's placeholder items, and every item added
                // afterwards carries a BikeProgram in its Tag.
                _CurrentProgram = (BikeProgram)ListViewProgrammas.SelectedItems[0].Tag;

                TextBoxNaamProgramma.Text = _CurrentProgram.NaamProgramma;
                TextBoxBeschrijving.Text = _CurrentProgram.Beschrijving;
                TextBoxMotor.Text = _CurrentProgram.Motor;
                TextBoxDatumTijdStempel.Text = _CurrentProgram.DatumTijdStempel.ToString();
                
                CheckBoxReadOnly.Checked = _CurrentProgram.AlleenLezen;

                // Each setting is clamped into its track bar range in three steps. The bar starts
                // at Minimum, takes the stored value if it lies in [Minimum, Maximum), and is
                // pinned to Maximum if the value is at or above it. For the 0 to 68 bars, 40 gives
                // 40, 68 or 75 gives 68, and -5 stays 0. Each Value change raises
                // TrackBar_ValueChanged, which copies the value into the matching numeric box.
                this.TrackBarFastPedalingEco.Value = this.TrackBarFastPedalingEco.Minimum; 
                if (_CurrentProgram.ControllerData.FastPedalingEco >= this.TrackBarFastPedalingEco.Minimum && _CurrentProgram.ControllerData.FastPedalingEco < this.TrackBarFastPedalingEco.Maximum)
                    this.TrackBarFastPedalingEco.Value = _CurrentProgram.ControllerData.FastPedalingEco;
                if (_CurrentProgram.ControllerData.FastPedalingEco >= this.TrackBarFastPedalingEco.Maximum)
                    this.TrackBarFastPedalingEco.Value = this.TrackBarFastPedalingEco.Maximum;

                this.TrackBarFastPedalingComfort.Value = this.TrackBarFastPedalingComfort.Minimum; 
                if (_CurrentProgram.ControllerData.FastPedalingComfort >= this.TrackBarFastPedalingComfort.Minimum && _CurrentProgram.ControllerData.FastPedalingComfort < this.TrackBarFastPedalingComfort.Maximum)
                    this.TrackBarFastPedalingComfort.Value = _CurrentProgram.ControllerData.FastPedalingComfort;
                if (_CurrentProgram.ControllerData.FastPedalingComfort >= this.TrackBarFastPedalingComfort.Maximum)
                    this.TrackBarFastPedalingComfort.Value = this.TrackBarFastPedalingComfort.Maximum;

                this.TrackBarFastPedalingSport.Value = this.TrackBarFastPedalingSport.Minimum;
                if (_CurrentProgram.ControllerData.FastPedalingSport >= this.TrackBarFastPedalingSport.Minimum && _CurrentProgram.ControllerData.FastPedalingSport < this.TrackBarFastPedalingSport.Maximum)
                    this.TrackBarFastPedalingSport.Value = _CurrentProgram.ControllerData.FastPedalingSport;
                if (_CurrentProgram.ControllerData.FastPedalingSport >= this.TrackBarFastPedalingSport.Maximum)
                    this.TrackBarFastPedalingSport.Value = this.TrackBarFastPedalingSport.Maximum;

                this.TrackBarKickDownEco.Value = this.TrackBarKickDownEco.Minimum;
                if (_CurrentProgram.ControllerData.KickDownEco >= this.TrackBarKickDownEco.Minimum && _CurrentProgram.ControllerData.KickDownEco < this.TrackBarKickDownEco.Maximum)
                    this.TrackBarKickDownEco.Value = _CurrentProgram.ControllerData.KickDownEco;
                if (_CurrentProgram.ControllerData.KickDownEco >= this.TrackBarKickDownEco.Maximum)
                    this.TrackBarKickDownEco.Value = this.TrackBarKickDownEco.Maximum;

                this.TrackBarKickDownComfort.Value = this.TrackBarKickDownComfort.Minimum ;
                if (_CurrentProgram.ControllerData.KickDownComfort >= this.TrackBarKickDownComfort.Minimum && _CurrentProgram.ControllerData.KickDownComfort < this.TrackBarKickDownComfort.Maximum)
                    this.TrackBarKickDownComfort.Value = _CurrentProgram.ControllerData.KickDownComfort;
                if (_CurrentProgram.ControllerData.KickDownComfort >= this.TrackBarKickDownComfort.Maximum)
                    this.TrackBarKickDownComfort.Value = this.TrackBarKickDownComfort.Maximum;

                this.TrackBarKickDownSport.Value = this.TrackBarKickDownSport.Minimum; 
                if (_CurrentProgram.ControllerData.KickDownSport >= this.TrackBarKickDownSport.Minimum && _CurrentProgram.ControllerData.KickDownSport < this.TrackBarKickDownSport.Maximum)
                    this.TrackBarKickDownSport.Value = _CurrentProgram.ControllerData.KickDownSport;
                if (_CurrentProgram.ControllerData.KickDownSport >= this.TrackBarKickDownSport.Maximum)
                    this.TrackBarKickDownSport.Value = this.TrackBarKickDownSport.Maximum;

                // Offline, the sensor gain limit comes from the program's motor name: 90 for
                // "HG_Sinus", otherwise 120. While connected, Connected() sets it from the
                // controller instead. The limit is set before the gain is pinned to it.
                if (!_Controller.IsConnected())
                {
                    TrackBarSensorGain.Maximum = 120;

                    if (_CurrentProgram.Motor.Equals("HG_Sinus"))
                    {
                        TrackBarSensorGain.Maximum = 90;
                    }
                }

                // The gain uses the same clamp with Minimum 20. With the limit at 90, a stored 100
                // shows 90 and a stored 10 shows 20.
                this.TrackBarSensorGain.Value = this.TrackBarSensorGain.Minimum; 
                if (_CurrentProgram.ControllerData.SensorGain >= this.TrackBarSensorGain.Minimum && _CurrentProgram.ControllerData.SensorGain < this.TrackBarSensorGain.Maximum)
                    this.TrackBarSensorGain.Value = _CurrentProgram.ControllerData.SensorGain;
                if (_CurrentProgram.ControllerData.SensorGain >= this.TrackBarSensorGain.Maximum)
                    this.TrackBarSensorGain.Value = this.TrackBarSensorGain.Maximum;

                // Builds 32 points per curve, with x from 0 to 31 and y the stored support value
                // at that index. Each Support array therefore needs at least 32 entries, or the
                // indexing throws.
                for (int i = 0; i < 32; i++)
                {
                    pplSupportEco.Add(i, _CurrentProgram.ControllerData.SupportEco[i]);
                    pplSupportComfort.Add(i, _CurrentProgram.ControllerData.SupportComfort[i]);
                    pplSupportSport.Add(i, _CurrentProgram.ControllerData.SupportSport[i]);
                }
              
                RefreshGraph();

                CheckBoxSupportEco.Enabled = true;
                CheckBoxSupportComfort.Enabled = true;
                CheckBoxSupportSport.Enabled = true;
                CheckBoxProgrammaWijzigen.Enabled = true;
                // If edit mode was on, unchecking it raises
                // CheckBoxProgrammaWijzigen_CheckedChanged, which locks the inputs and calls back
                // into this handler. The second pass sets Checked to false again, which changes
                // nothing and raises no further event, so the recursion stops there.
                CheckBoxProgrammaWijzigen.Checked = false;
                ButtonProgrammaKopieren.Enabled = true;
                // Sending needs both a selected program and a connection.
                ButtonWegschrijven.Enabled = _Connected;

                // Read-only programs cannot be deleted, while copying stays available for any
                // selected program.
                ButtonProgrammaVerwijderen.Enabled = !_CurrentProgram.AlleenLezen;
            }
            else
            {
                _CurrentProgram = null;

                this.TextBoxNaamProgramma.Clear();
                this.TextBoxBeschrijving.Clear();
                this.TextBoxMotor.Clear();
                this.TextBoxDatumTijdStempel.Clear();

                this.CheckBoxReadOnly.Checked = false;
           
                // With no program, the FastPedaling and KickDown bars go to 0, their minimum, and
                // the gain returns to its designer default of 60.
                this.TrackBarFastPedalingEco.Value = 0;
                this.TrackBarFastPedalingComfort.Value = 0;
                this.TrackBarFastPedalingSport.Value = 0;
                this.TrackBarKickDownEco.Value = 0;
                this.TrackBarKickDownComfort.Value = 0;
                this.TrackBarKickDownSport.Value = 0;
                this.TrackBarSensorGain.Value = 60; // 20-120

                pplSupportEco.Clear();
                pplSupportComfort.Clear();
                pplSupportSport.Clear();

                // With the point lists empty, this clears the diagram.
                RefreshGraph();

                CheckBoxSupportEco.Enabled = false;
                CheckBoxSupportComfort.Enabled = false;
                CheckBoxSupportSport.Enabled = false;
                CheckBoxProgrammaWijzigen.Enabled = false;
                CheckBoxProgrammaWijzigen.Checked = false;
                ButtonWegschrijven.Enabled = false;
                ButtonProgrammaKopieren.Enabled = false;
                ButtonProgrammaVerwijderen.Enabled = false;
            }
        }    

        /// <summary>
        /// Any of the three curve check boxes lands here, and the handler rebuilds the whole curve
        /// list from the current ticks.
        /// </summary>
        private void CheckBoxGrafiek_CheckedChanged(object sender, EventArgs e)
        {
            RefreshGraph();
        }

        private void TrackBar_ValueChanged(object sender, EventArgs e)
        {
            // Identifies the sending track bar by its Name string, so the Name values set in the
            // designer have to match these cases exactly. A renamed track bar would fall through
            // the switch, and its numeric box would stop following it.
            switch (((TrackBar)sender).Name) 
            {
                case "TrackBarFastPedalingEco":
                    this.NumericBoxFastPedalingEco.NumericValue = this.TrackBarFastPedalingEco.Value;
                break;
                case "TrackBarFastPedalingComfort":
                    this.NumericBoxFastPedalingComfort.NumericValue = this.TrackBarFastPedalingComfort.Value;
                break;
                case "TrackBarFastPedalingSport":
                    this.NumericBoxFastPedalingSport.NumericValue = this.TrackBarFastPedalingSport.Value;
                break;
                case "TrackBarKickDownEco":
                    this.NumericBoxKickDownEco.NumericValue = this.TrackBarKickDownEco.Value;
                break;
                case "TrackBarKickDownComfort":
                    this.NumericBoxKickDownComfort.NumericValue = this.TrackBarKickDownComfort.Value;
                break;
                case "TrackBarKickDownSport":
                    this.NumericBoxKickDownSport.NumericValue = this.TrackBarKickDownSport.Value;
                break;
                case "TrackBarSensorGain":
                    this.NumericBoxSensorGain.NumericValue = this.TrackBarSensorGain.Value;
                break;
            }
        }

        private void ButtonProgrammaKopieren_Click(object sender, EventArgs e)
        {
            // Uses _CurrentProgram as the source, so a program has to be selected. Only OK
            // continues; any other dialog result leaves everything unchanged.
            Forms.FormFietsProgrammaNaam formNaam = new Forms.FormFietsProgrammaNaam(true);
            DialogResult response = formNaam.ShowDialog();

            if (response == DialogResult.OK)
            {
                BikeProgram newProgram = new BikeProgram();

                newProgram.NaamProgramma = formNaam.ProgrammaNaam;
                newProgram.AlleenLezen = false;
                // The copy keeps the source's own BasisProgramma rather than pointing at the
                // source. It is always editable and gets a fresh timestamp and the current
                // BIKEPROGRAM_VERSIE.
                newProgram.BasisProgramma = _CurrentProgram.BasisProgramma;
                newProgram.Beschrijving = _CurrentProgram.Beschrijving;
                newProgram.DatumTijdStempel = DateTime.Now;
                newProgram.Motor = _CurrentProgram.Motor;
                newProgram.Versie = BikeProgram.BIKEPROGRAM_VERSIE;

                // Cloned so that later edits to the copy leave the source program's settings
                // unchanged.
                newProgram.ControllerData = _CurrentProgram.ControllerData.Clone();

                // Values above the current track bar maximum are lowered to it, while values below
                // the minimum are kept. For example, a SensorGain of 120 copied while the limit is
                // 90 is stored as 90.
                if (newProgram.ControllerData.FastPedalingEco > this.TrackBarFastPedalingEco.Maximum)
                    newProgram.ControllerData.FastPedalingEco = this.TrackBarFastPedalingEco.Maximum;

                if (newProgram.ControllerData.FastPedalingComfort > this.TrackBarFastPedalingComfort.Maximum)
                    newProgram.ControllerData.FastPedalingComfort = this.TrackBarFastPedalingComfort.Maximum;

                if (newProgram.ControllerData.FastPedalingSport > this.TrackBarFastPedalingSport.Maximum)
                    newProgram.ControllerData.FastPedalingSport = this.TrackBarFastPedalingSport.Maximum;

                if (newProgram.ControllerData.KickDownEco > this.TrackBarKickDownEco.Maximum)
                    newProgram.ControllerData.KickDownEco = this.TrackBarKickDownEco.Maximum;

                if (newProgram.ControllerData.KickDownComfort > this.TrackBarKickDownComfort.Maximum)
                    newProgram.ControllerData.KickDownComfort = this.TrackBarKickDownComfort.Maximum;

                if (newProgram.ControllerData.KickDownSport > this.TrackBarKickDownSport.Maximum)
                    newProgram.ControllerData.KickDownSport = this.TrackBarKickDownSport.Maximum;

                if (newProgram.ControllerData.SensorGain > this.TrackBarSensorGain.Maximum)
                    newProgram.ControllerData.SensorGain = this.TrackBarSensorGain.Maximum;

                // Added to the in-memory collection before saving. If SaveToConfig throws, only a
                // message is shown, and the copy still appears in the list for this session.
                _BikePrograms.BikePrograms.Add(newProgram);
                try
                {
                    _BikePrograms.SaveToConfig();
                }
                catch (Exception)
                {
                    MessageBox.Show("Die gespeicherten Fahrradprogramme konnten nicht geöffnet werden.\r\n\r\nStellen Sie sicher dass die entsprechenden Zugriffsrechte dem Windows-Benutzer zugeteilt sind.", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                ListViewItem listItem = new ListViewItem();
                listItem.Text = newProgram.NaamProgramma;
                listItem.Tag = newProgram;

                ListViewProgrammas.Items.Add(listItem);
                // Re-sorting by name keeps the list ordered after the new item is appended. The
                // new item is then made the only selection.
                ListViewProgrammas.Sorting = SortOrder.Ascending;
                ListViewProgrammas.Sort();
                ListViewProgrammas.SelectedItems.Clear();
                listItem.Selected = true;

                // Called directly so the copy's values fill the controls and the graph.
                ListViewProgrammas_SelectedIndexChanged(null, null);
            }
        }

        private void ButtonProgrammaOpslaan_Click(object sender, EventArgs e)
        {
            if (this.TextBoxNaamProgramma.Text.Equals(string.Empty))
            {
                MessageBox.Show("Programm kann nur nach Eingabe der Programmbezeichnung im" + Environment.NewLine + "Feld oben rechts gespeichert werden.", "Achtung!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A read-only program is never overwritten. Saving it creates a new editable program
            // under the typed name, records the source's name in BasisProgramma and leaves the
            // original untouched. In edit mode CheckBoxProgrammaWijzigen_CheckedChanged has
            // already emptied the name and description boxes for such programs, so the user has to
            // type new ones.
            if (_CurrentProgram.AlleenLezen)
            {
                BikeProgram newProgram = new BikeProgram();

                newProgram.NaamProgramma = TextBoxNaamProgramma.Text;
                newProgram.BasisProgramma = _CurrentProgram.NaamProgramma;
                newProgram.Beschrijving = TextBoxBeschrijving.Text;
                newProgram.Motor = _CurrentProgram.Motor;
                newProgram.DatumTijdStempel = DateTime.Now;
                newProgram.AlleenLezen = false;
                // The clone carries over every setting this panel does not expose, such as the
                // support curves. Only the seven values below are replaced.
                newProgram.ControllerData = _CurrentProgram.ControllerData.Clone();
                newProgram.Versie = BikeProgram.BIKEPROGRAM_VERSIE;

                // Values come from the numeric boxes, which TrackBar_ValueChanged keeps equal to
                // the track bars.
                newProgram.ControllerData.FastPedalingEco = Convert.ToInt16(this.NumericBoxFastPedalingEco.NumericValue);
                newProgram.ControllerData.FastPedalingComfort = Convert.ToInt16(this.NumericBoxFastPedalingComfort.NumericValue);
                newProgram.ControllerData.FastPedalingSport = Convert.ToInt16(this.NumericBoxFastPedalingSport.NumericValue);
                newProgram.ControllerData.KickDownEco = Convert.ToInt16(this.NumericBoxKickDownEco.NumericValue);
                newProgram.ControllerData.KickDownComfort = Convert.ToInt16(this.NumericBoxKickDownComfort.NumericValue);
                newProgram.ControllerData.KickDownSport = Convert.ToInt16(this.NumericBoxKickDownSport.NumericValue);
                newProgram.ControllerData.SensorGain = Convert.ToInt16(this.NumericBoxSensorGain.NumericValue);
              
                _BikePrograms.BikePrograms.Add(newProgram);
                try
                {
                    _BikePrograms.SaveToConfig();
                }
                catch (Exception)
                {
                    MessageBox.Show("Die gespeicherten Fahrradprogramme konnten nicht geöffnet werden.\r\n\r\nStellen Sie sicher dass die entsprechenden Zugriffsrechte dem Windows-Benutzer zugeteilt sind.", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                ListViewItem listItem = new ListViewItem();
                listItem.Text = newProgram.NaamProgramma;
                listItem.Tag = newProgram;

                ListViewProgrammas.Items.Add(listItem);
                ListViewProgrammas.Sorting = SortOrder.Ascending;
                ListViewProgrammas.Sort();
                ListViewProgrammas.SelectedItems.Clear();
                listItem.Selected = true;

                // Makes the new program current, so further saves in this session go to it.
                _CurrentProgram = newProgram;
            }
            else
            {
                // An editable program is changed in place. Since _CurrentProgram is the same
                // object as the one in _BikePrograms.BikePrograms, SaveToConfig writes these
                // changes without any list update.
                _CurrentProgram.NaamProgramma = TextBoxNaamProgramma.Text;
                _CurrentProgram.Beschrijving = TextBoxBeschrijving.Text;
                _CurrentProgram.DatumTijdStempel = DateTime.Now;

                _CurrentProgram.ControllerData.FastPedalingEco = Convert.ToInt16(this.NumericBoxFastPedalingEco.NumericValue);
                _CurrentProgram.ControllerData.FastPedalingComfort = Convert.ToInt16(this.NumericBoxFastPedalingComfort.NumericValue);
                _CurrentProgram.ControllerData.FastPedalingSport = Convert.ToInt16(this.NumericBoxFastPedalingSport.NumericValue);
                _CurrentProgram.ControllerData.KickDownEco = Convert.ToInt16(this.NumericBoxKickDownEco.NumericValue);
                _CurrentProgram.ControllerData.KickDownComfort = Convert.ToInt16(this.NumericBoxKickDownComfort.NumericValue);
                _CurrentProgram.ControllerData.KickDownSport = Convert.ToInt16(this.NumericBoxKickDownSport.NumericValue);
                _CurrentProgram.ControllerData.SensorGain = Convert.ToInt16(this.NumericBoxSensorGain.NumericValue);

                try
                {
                    _BikePrograms.SaveToConfig();
                }
                catch (Exception)
                {
                    MessageBox.Show("Die gespeicherten Fahrradprogramme konnten nicht geöffnet werden.\r\n\r\nStellen Sie sicher dass die entsprechenden Zugriffsrechte dem Windows-Benutzer zugeteilt sind.", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                
                TextBoxNaamProgramma.ReadOnly = true;
                TextBoxBeschrijving.ReadOnly = true;

                // Renames the visible item to match the stored name.
                ListViewProgrammas.SelectedItems[0].Text = TextBoxNaamProgramma.Text;
            }

            // The save button is only enabled in edit mode, so this uncheck raises
            // CheckBoxProgrammaWijzigen_CheckedChanged, which locks the inputs again and reloads
            // the view from the selected program.
            CheckBoxProgrammaWijzigen.Checked = false;
        }

        private void ButtonProgrammaVerwijderen_Click(object sender, EventArgs e)
        {
            if (_CurrentProgram != null)
            {
                // Removes the program from the collection and rewrites the configuration. On a
                // write error only a message is shown, and the program stays removed in memory.
                _BikePrograms.BikePrograms.Remove(_CurrentProgram);
                try
                {
                    _BikePrograms.SaveToConfig();
                }
                catch (Exception)
                {
                    MessageBox.Show("Die gespeicherten Fahrradprogramme konnten nicht geöffnet werden.\r\n\r\nStellen Sie sicher dass die entsprechenden Zugriffsrechte dem Windows-Benutzer zugeteilt sind.", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // The Font comparison is by reference. Bold items always hold the shared _BoldFont
            // instance, so the test is true exactly when the deleted program was the one matched
            // to the controller. Read-out is then offered again, so the controller's settings can
            // be captured as a new program.
            if (ListViewProgrammas.SelectedItems[0].Font == _BoldFont)
                ButtonUitlezen.Enabled = true;
            if (ListViewProgrammas.SelectedItems.Count > 0)
                ListViewProgrammas.Items.Remove(ListViewProgrammas.SelectedItems[0]);

            _CurrentProgram = null;
        }

        private void CheckBoxProgrammaWijzigen_CheckedChanged(object sender, EventArgs e)
        {
            // One flag drives every input. Checked unlocks the track bars, numeric boxes, name,
            // description and save button, and locks the send button; unchecked reverses each of
            // these.
            bool enabled = CheckBoxProgrammaWijzigen.Checked;

            // For a read-only program, or none, edit mode prepares a new program. Name and
            // description are emptied so ButtonProgrammaOpslaan_Click demands a fresh name, the
            // date shows a placeholder because saving sets it, and the read-only tick is cleared
            // because the saved program will be editable.
            if (_CurrentProgram == null || _CurrentProgram.AlleenLezen)
            {
                TextBoxNaamProgramma.Clear();
                TextBoxNaamProgramma.ReadOnly = !enabled;

                TextBoxBeschrijving.Clear();
                TextBoxBeschrijving.ReadOnly = !enabled;

                TextBoxDatumTijdStempel.Text = "(automatisch)";
                CheckBoxReadOnly.Checked = false;
            }
            else
            {
                TextBoxNaamProgramma.ReadOnly = !enabled;
                TextBoxBeschrijving.ReadOnly = !enabled;
            }

            // Stored values above the current maximum are shown at that maximum, so a save from
            // here stores a value the track bar can hold. For example, a stored SensorGain of 120
            // under a limit of 90 becomes 90 on both the bar and its box.
            if (_CurrentProgram != null && _CurrentProgram.AlleenLezen)
            {
                if (_CurrentProgram.ControllerData.FastPedalingEco > this.TrackBarFastPedalingEco.Maximum)
                {
                    TrackBarFastPedalingEco.Value = this.TrackBarFastPedalingEco.Maximum;
                    NumericBoxFastPedalingEco.Text = this.TrackBarFastPedalingEco.Maximum.ToString();
                }

                if (_CurrentProgram.ControllerData.FastPedalingComfort > this.TrackBarFastPedalingComfort.Maximum)
                {
                    TrackBarFastPedalingComfort.Value = this.TrackBarFastPedalingComfort.Maximum;
                    NumericBoxFastPedalingComfort.Text = this.TrackBarFastPedalingComfort.Maximum.ToString();
                }

                if (_CurrentProgram.ControllerData.FastPedalingSport > this.TrackBarFastPedalingSport.Maximum)
                {
                    TrackBarFastPedalingSport.Value = this.TrackBarFastPedalingSport.Maximum;
                    NumericBoxFastPedalingSport.Text = this.TrackBarFastPedalingSport.Maximum.ToString();
                }
                
                if (_CurrentProgram.ControllerData.KickDownEco > this.TrackBarKickDownEco.Maximum)
                {
                    TrackBarKickDownEco.Value = this.TrackBarKickDownEco.Maximum;
                    NumericBoxKickDownEco.Text = this.TrackBarKickDownEco.Maximum.ToString();
                }

                if (_CurrentProgram.ControllerData.KickDownComfort > this.TrackBarKickDownComfort.Maximum)
                {
                    TrackBarKickDownComfort.Value = this.TrackBarKickDownComfort.Maximum;
                    NumericBoxKickDownComfort.Text = this.TrackBarKickDownComfort.Maximum.ToString();
                }

                if (_CurrentProgram.ControllerData.KickDownSport > this.TrackBarKickDownSport.Maximum)
                {
                    TrackBarKickDownSport.Value = this.TrackBarKickDownSport.Maximum;
                    NumericBoxKickDownSport.Text = this.TrackBarKickDownSport.Maximum.ToString();
                }

                if (_CurrentProgram.ControllerData.SensorGain > this.TrackBarSensorGain.Maximum)
                {
                    TrackBarSensorGain.Value = this.TrackBarSensorGain.Maximum;
                    NumericBoxSensorGain.Text = this.TrackBarSensorGain.Maximum.ToString();
                }

            }

            NumericBoxFastPedalingEco.Enabled = enabled;
            NumericBoxFastPedalingComfort.Enabled = enabled;
            NumericBoxFastPedalingSport.Enabled = enabled;
            NumericBoxKickDownEco.Enabled = enabled;
            NumericBoxKickDownComfort.Enabled = enabled;
            NumericBoxKickDownSport.Enabled = enabled;
            NumericBoxSensorGain.Enabled = enabled;

            TrackBarFastPedalingEco.Enabled = enabled;
            TrackBarFastPedalingComfort.Enabled = enabled;
            TrackBarFastPedalingSport.Enabled = enabled;

            TrackBarKickDownEco.Enabled = enabled;
            TrackBarKickDownComfort.Enabled = enabled;
            TrackBarKickDownSport.Enabled = enabled;

            TrackBarSensorGain.Enabled = enabled;

            ButtonProgrammaOpslaan.Enabled = enabled;
            // Sending stays blocked in edit mode. On leaving, it is re-enabled here, and the
            // reload below then sets it from the connection state.
            ButtonWegschrijven.Enabled = !enabled;

            // Leaving edit mode discards unsaved edits: the reload puts back the selected
            // program's stored values, texts and graph.
            if (!enabled)
            {
                TextBoxNaamProgramma.ReadOnly = !enabled;
                TextBoxBeschrijving.ReadOnly = !enabled;

                ListViewProgrammas_SelectedIndexChanged(null, null);    
            }
        }

        private void ButtonWegschrijven_Click(object sender, EventArgs e)
        {
            // Clears the result icon and repaints it, so the previous tick or cross is gone while
            // the write runs.
            PictureBoxResultaat.Image = null;
            PictureBoxResultaat.Refresh();

            // Nothing happens without both a connection and a selected program. The wait cursor
            // stays for the whole write, the read-back and any retries.
            if (_Controller.IsConnected() && _CurrentProgram != null)
            {
                this.Cursor = Cursors.WaitCursor;
                DataWegschrijven();
                this.Cursor = Cursors.Arrow;
            }
        }

        private void DataWegschrijven()
        {
            if (_Controller.IsConnected())
            {
                // Starts from a clone so the stored program is unchanged by what is sent.
                ControllerData newData = _CurrentProgram.ControllerData.Clone();

                // Each value sent is the larger of the box value and the stored program value.
                // With a stored value of 40, a box value of 30 sends 40 and a box value of 50
                // sends 50.
                newData.FastPedalingEco = Convert.ToInt32(this.NumericBoxFastPedalingEco.Text);   
                if (_CurrentProgram.ControllerData.FastPedalingEco > newData.FastPedalingEco)
                    newData.FastPedalingEco = _CurrentProgram.ControllerData.FastPedalingEco;

                newData.FastPedalingComfort = Convert.ToInt32(this.NumericBoxFastPedalingComfort.Text);
                if (_CurrentProgram.ControllerData.FastPedalingComfort > newData.FastPedalingComfort)
                    newData.FastPedalingComfort = _CurrentProgram.ControllerData.FastPedalingComfort;

                newData.FastPedalingSport = Convert.ToInt32(this.NumericBoxFastPedalingSport.Text);
                if (_CurrentProgram.ControllerData.FastPedalingSport > newData.FastPedalingSport)
                    newData.FastPedalingSport = _CurrentProgram.ControllerData.FastPedalingSport;

                newData.KickDownEco = Convert.ToInt32(this.NumericBoxKickDownEco.Text);
                if (_CurrentProgram.ControllerData.KickDownEco > newData.KickDownEco)
                    newData.KickDownEco = _CurrentProgram.ControllerData.KickDownEco;

                newData.KickDownComfort = Convert.ToInt32(this.NumericBoxKickDownComfort.Text);
                if (_CurrentProgram.ControllerData.KickDownComfort > newData.KickDownComfort)
                    newData.KickDownComfort = _CurrentProgram.ControllerData.KickDownComfort;

                newData.KickDownSport = Convert.ToInt32(this.NumericBoxKickDownSport.Text);
                if (_CurrentProgram.ControllerData.KickDownSport > newData.KickDownSport)
                    newData.KickDownSport = _CurrentProgram.ControllerData.KickDownSport;

                newData.SensorGain = Convert.ToInt32(this.NumericBoxSensorGain.Text);
                if (_CurrentProgram.ControllerData.SensorGain > newData.SensorGain)
                    newData.SensorGain = _CurrentProgram.ControllerData.SensorGain;

                // De waarde van alle instellingen van het PC-hulpmiddel
                // in de eigenschap Data wegschrijven naar de controller
                FormVoortgang formProgress = new FormVoortgang(_Controller, newData);
                // The progress dialog is modal, so the check below runs only after the write
                // finishes. The dialog is disposed at once, because ShowDialog does not dispose a
                // form when it closes.
                formProgress.ShowDialog();
                formProgress.Dispose();

                // Op het apparaat instelling uitlezen dat in het PC-hulpmiddel weggeschreven zijn.
                // Deze dan vergelijken met de instellingen van dit PC-hulpmiddel.
                // In niet alle gevallen zullen deze instellingen hetzelfde zijn (bijvoorbeeld
                // als de meegegeven maxima hoger waren dan de hardwaregrenzen).

                GroupBoxInstellingen.Refresh();

                // Reads the settings back from the controller and compares them with what was
                // sent. The tick or cross icon shows the result.
                ControllerData checkData = _Controller.GetControllerData();

                bool isEqual = checkData.IsEqualTo(newData);
                if (isEqual)
                    PictureBoxResultaat.Image = Resources.GreenCheckSmall;
                else
                    PictureBoxResultaat.Image = Resources.RedCrossSmall;

                // Indien de instellingen nog niet hetzelfde zijn, dan na bevestiging opnieuw proberen.

                if (!isEqual)
                {
                    DialogResult response = MessageBox.Show("Es konnten nicht alle Daten korrekt übertragen werden!" + Environment.NewLine + Environment.NewLine +
                                                            "Möchten Sie es erneut versuchen?", "Achtung!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (response == DialogResult.Yes)
                    {
                        // A retry is a recursive call that repeats the whole write and check. Each
                        // failure asks again, so the call depth grows with the number of Yes
                        // answers.
                        DataWegschrijven();
                    }
                }
                else
                {
                    // On success only the selected program is bold, marking it as the one now on
                    // the controller.
                    ListViewItem selectedItem = ListViewProgrammas.SelectedItems[0];
                    foreach (ListViewItem item in ListViewProgrammas.Items)
                        item.Font = _NormalFont;
                    selectedItem.Font = _BoldFont;
                }
            }
        }

        private void ButtonUitlezen_Click(object sender, EventArgs e)
        {
            ListViewProgrammas.SelectedItems.Clear();

            this.Cursor = Cursors.WaitCursor;

            ControllerData controllerData = _Controller.GetControllerData();

            // Read-only programs are searched first, and editable ones only if none matches. Both
            // passes require the program's Motor to equal _Motor, and since the loops do not
            // break, the last match in the collection wins.
            BikeProgram theProgram = null;
            foreach(BikeProgram program in _BikePrograms.BikePrograms)
            {
                if (program.AlleenLezen && program.Motor.Equals(this._Motor))
                {
                    if (controllerData.IsEqualTo(program.ControllerData))
                    {
                        theProgram = program;
                    }
                }
            }
            if (theProgram == null)
            {
                foreach (BikeProgram program in _BikePrograms.BikePrograms)
                {
                    if (!program.AlleenLezen && program.Motor.Equals(this._Motor))
                    {
                        if (controllerData.IsEqualTo(program.ControllerData))
                        {
                            theProgram = program;
                        }
                    }
                }
            }

            if (theProgram != null)
            {   
                foreach (ListViewItem item in ListViewProgrammas.Items)
                {
                    // Items are matched by reference to the program object in their Tag.
                    if (item.Tag == theProgram)
                    {
                        item.Font = _BoldFont;
                        item.Selected = true;
                    }
                }
            }
            else
            {
                // No stored program matches, so the controller's settings can be saved as a new
                // editable program for the connected motor under a chosen name. Cancelling leaves
                // the read-out button enabled for another try.
                Forms.FormFietsProgrammaNaam formNaam = new FormFietsProgrammaNaam(false);
                DialogResult response = formNaam.ShowDialog();
                if (response == DialogResult.OK)
                {
                    BikeProgram newProgram = new BikeProgram();

                    newProgram.NaamProgramma = formNaam.ProgrammaNaam;
                    newProgram.Beschrijving = string.Empty;
                    newProgram.Motor = this._Motor;
                    newProgram.DatumTijdStempel = DateTime.Now;
                    newProgram.AlleenLezen = false;
                    // The object read from the controller is stored as it is, without a clone.
                    newProgram.ControllerData = controllerData;
                    newProgram.Versie = BikeProgram.BIKEPROGRAM_VERSIE;

                    _BikePrograms.BikePrograms.Add(newProgram);
                    try
                    {
                        _BikePrograms.SaveToConfig();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Die gespeicherten Fahrradprogramme konnten nicht geöffnet werden.\r\n\r\nStellen Sie sicher dass die entsprechenden Zugriffsrechte dem Windows-Benutzer zugeteilt sind.", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    ListViewItem listItem = new ListViewItem();
                    listItem.Text = newProgram.NaamProgramma;
                    listItem.Tag = newProgram;
                    ListViewProgrammas.Items.Add(listItem);
                    ListViewProgrammas.Sorting = SortOrder.Ascending;
                    ListViewProgrammas.Sort();
                  
                    // The new item becomes the only bold one, marking it as matching the
                    // controller. The read-out button is then disabled because a match now exists.
                    listItem.Selected = true;
                    foreach (ListViewItem item in ListViewProgrammas.Items)
                        item.Font = _NormalFont;
                    listItem.Font = _BoldFont;

                    ButtonUitlezen.Enabled = false;
                }
                else
                {
                    ButtonUitlezen.Enabled = true;
                }             
            }
            this.Cursor = Cursors.Arrow;
        }
        #endregion

        #region Publieke Methoden
        /// <summary>
        /// Laadt de opgeslagen fietsprogramma's in de lijst en markeert het programma
        /// dat overeenkomt met de data in de controller.
        /// </summary>
        public void LoadPrograms()
        {
            // Clearing the items and calling the selection handler directly resets every text,
            // track bar, check box and curve to the no-program state before reloading.
            ListViewProgrammas.Items.Clear();
            ListViewProgrammas_SelectedIndexChanged(null, null);

            // A fresh BikeConfigurations replaces the old one. When no configuration exists, the
            // method warns and stops, leaving an empty list.
            _BikePrograms = new BikeConfigurations();
            if (!_BikePrograms.ExistsConfig())
            {
                MessageBox.Show("Die gespeicherten Fahrradprogramme konnten nicht geöffnet werden!", "Achtung", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A failed load shows a message, and the method then continues with whatever the
            // collection holds.
            try
            {
                _BikePrograms.LoadFromConfig();
            }
            catch
            {
                MessageBox.Show("Die Datei mit Fahrrad programme ist korrupt und kann nicht geladen werden.", "Achtung!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            foreach (BikeProgram program in _BikePrograms.BikePrograms)
            {
                bool acceptMotor = true;
                // While connected, only programs for the connected motor are listed; offline,
                // every program is listed.
                if (_Connected)
                {
                    if (program.Motor != _Motor)
                        acceptMotor = false;
                }

                if (acceptMotor)
                {
                    ListViewItem listItem = new ListViewItem();
                    listItem.Text = program.NaamProgramma;
                    listItem.Tag = program;
                    ListViewProgrammas.Items.Add(listItem);
                }
            }

            // The same two-pass match as in ButtonUitlezen_Click: read-only programs first, then
            // editable ones, and the last match within a pass wins.
            ControllerData controllerData = _Controller.GetControllerData();
            BikeProgram theProgram = null;
            foreach (BikeProgram program in _BikePrograms.BikePrograms)
            {
                if (program.AlleenLezen && program.Motor.Equals(this._Motor))
                {
                    if (controllerData.IsEqualTo(program.ControllerData))
                    {
                        theProgram = program;
                    }
                }
            }
            if (theProgram == null)
            {
                foreach (BikeProgram program in _BikePrograms.BikePrograms)
                {
                    if (!program.AlleenLezen && program.Motor.Equals(this._Motor))
                    {
                        if (controllerData.IsEqualTo(program.ControllerData))
                        {
                            theProgram = program;
                        }
                    }
                }
            }

            if (theProgram != null)
            {
                foreach (ListViewItem item in ListViewProgrammas.Items)
                {
                    if (item.Tag == theProgram)
                    {
                        // Bold marks the program whose data equals the controller's.
                        item.Font = _BoldFont;
                        item.Selected = true;
                    }
                }
            }
            else if (_Controller.IsConnected())
            {
                // With no match on a connected controller, read-out is offered so the unknown
                // settings can be saved as a program.
                ButtonUitlezen.Enabled = true;
            }

            // Sorted once, by name ascending, after all items are in.
            ListViewProgrammas.Sorting = SortOrder.Ascending;
            ListViewProgrammas.Sort();

            ListViewProgrammas.SelectedItems.Clear();

            RefreshGraph();
        }

        private void RefreshGraph()
        {
            // The curve list is rebuilt from scratch on every call. Red, blue and green curves for
            // Stufe 1 to 3 are added only when their check box is ticked, and all of them draw
            // from the shared point lists.
            GraphCurves.GraphPane.CurveList.Clear();

            if (CheckBoxSupportEco.Checked)
                GraphCurves.GraphPane.AddCurve("Stufe 1", pplSupportEco, Color.Red, SymbolType.Circle);
            if (CheckBoxSupportComfort.Checked)
                GraphCurves.GraphPane.AddCurve("Stufe 2", pplSupportComfort, Color.Blue, SymbolType.Circle);
            if (CheckBoxSupportSport.Checked)
                GraphCurves.GraphPane.AddCurve("Stufe 3", pplSupportSport, Color.Green, SymbolType.Circle);

            GraphCurves.AxisChange();
            GraphCurves.Refresh();
        }

        public void Connected()
        {
            string version = _Controller.GetFirmwareVersion();

            // The motor name is the firmware version text up to its first space. A version string
            // with no space makes IndexOf return -1, and Substring then throws
            // ArgumentOutOfRangeException.
            _Motor = version.Substring(0, version.IndexOf(" "));

            if (ListViewProgrammas.SelectedItems.Count > 0)
            {
                ButtonWegschrijven.Enabled = true;
            }
            // The gain limit is 90 on a connected controller, or 120 when IsOldMotor reports true.
            // It is set before LoadPrograms, so the clamping in the selection handler uses it;
            // while connected, the selection handler leaves this limit alone.
            TrackBarSensorGain.Maximum = 90;

            if (_Controller.IsOldMotor())
                TrackBarSensorGain.Maximum = 120;

            // The flag is set before reloading, so LoadPrograms filters by the new _Motor.
            _Connected = true;
            this.LoadPrograms();
        }

        public void Disconnected()
        {
            // Blocks sending and read-out, restores the offline gain limit of 120 and clears the
            // result icon. The list is left as it is until LoadPrograms runs again.
            ButtonWegschrijven.Enabled = false;
            ButtonUitlezen.Enabled = false;
            TrackBarSensorGain.Maximum = 120;
            PictureBoxResultaat.Image = null;

            _Connected = false;
        }
        #endregion
    }
}
