/*
 * Builds the seven numeric value boxes of the settings group in code rather than in the designer
 * layout. Each box sits at the end of one track bar row, starts disabled and read-only, and is
 * added to GroupBoxInstellingen, so InitializeNumericComponent has to run after
 * InitializeComponent has created that group box, as the constructor does. At run time
 * TrackBar_ValueChanged copies each slider value into its box and
 * CheckBoxProgrammaWijzigen_CheckedChanged toggles Enabled. The save and write handlers read the
 * values back out of these boxes, so the boxes, not the track bars, hold what gets stored and
 * sent.
 */
namespace RENSALIN.ESupport.Premium.Forms
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using RENSALIN.ESupport.Premium.Controls;
    using RENSALIN.ESupport.Premium.Data;
    using RENSALIN.ESupport.Premium.Communication;
    using ZedGraph;
    using RENSALIN.ESupport.Premium.Properties;

    internal partial class PanelFietsSpecifiekProgramma : UserControl
    {
        /// <summary>
        /// Called once, from the constructor. Calling it again would add a second set of boxes to
        /// the group and rebind the fields to the new ones, leaving the old boxes on screen.
        /// </summary>
        private void InitializeNumericComponent()
        {
            // The left column at x 350 lies just right of the FastPedaling track bars, which span
            // x 111 to 341. Its rows at y 68, 108 and 148 line up with the Stufe 1, 2 and 3 track
            // bars.
            this.NumericBoxFastPedalingEco = new NumericTextBox();
            this.NumericBoxFastPedalingEco.Enabled = false;
            this.NumericBoxFastPedalingEco.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumericBoxFastPedalingEco.Location = new System.Drawing.Point(350, 68);
            this.NumericBoxFastPedalingEco.Name = "NumericBoxFastPedalingEco";
            this.NumericBoxFastPedalingEco.Size = new System.Drawing.Size(30, 21);
            this.NumericBoxFastPedalingEco.TabIndex = 9;
            this.NumericBoxFastPedalingEco.TabStop = true;
            // Negative input is refused and zero is accepted. Zero has to be valid because the six
            // FastPedaling and KickDown track bars have a minimum of 0, and they push 0 here when
            // no program is selected.
            this.NumericBoxFastPedalingEco.AllowNegative = false;
            // Values that reach this box are whole numbers from 0 up to at most 120.
            // DataWegschrijven parses Text with Convert.ToInt32, so the text has to stay a plain
            // integer.
            this.NumericBoxFastPedalingEco.NumericPrecision = 3;
            this.NumericBoxFastPedalingEco.NumericScaleOnFocus = 0;
            this.NumericBoxFastPedalingEco.NumericScaleOnLostFocus = 0;
            // ReadOnly stays true throughout this class. The value changes only through
            // TrackBar_ValueChanged, or when CheckBoxProgrammaWijzigen_CheckedChanged writes Text
            // directly.
            this.NumericBoxFastPedalingEco.ReadOnly = true;
            this.NumericBoxFastPedalingEco.ZeroIsValid = true;
            // The box is a child of the group box rather than of the panel, so its Location is
            // relative to GroupBoxInstellingen.
            GroupBoxInstellingen.Controls.Add(NumericBoxFastPedalingEco);

            this.NumericBoxFastPedalingComfort = new NumericTextBox();
            this.NumericBoxFastPedalingComfort.Enabled = false;
            this.NumericBoxFastPedalingComfort.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumericBoxFastPedalingComfort.Location = new System.Drawing.Point(350, 108);
            this.NumericBoxFastPedalingComfort.Name = "NumericBoxFastPedalingComfort";
            this.NumericBoxFastPedalingComfort.Size = new System.Drawing.Size(30, 21);
            this.NumericBoxFastPedalingComfort.TabIndex = 12;
            this.NumericBoxFastPedalingComfort.TabStop = true;
            this.NumericBoxFastPedalingComfort.AllowNegative = false;
            this.NumericBoxFastPedalingComfort.NumericPrecision = 3;
            this.NumericBoxFastPedalingComfort.NumericScaleOnFocus = 0;
            this.NumericBoxFastPedalingComfort.NumericScaleOnLostFocus = 0;
            this.NumericBoxFastPedalingComfort.ReadOnly = true;
            this.NumericBoxFastPedalingComfort.ZeroIsValid = true;
            GroupBoxInstellingen.Controls.Add(NumericBoxFastPedalingComfort);

            this.NumericBoxFastPedalingSport = new NumericTextBox();
            this.NumericBoxFastPedalingSport.Enabled = false;
            this.NumericBoxFastPedalingSport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumericBoxFastPedalingSport.Location = new System.Drawing.Point(350, 148);
            this.NumericBoxFastPedalingSport.Name = "NumericBoxFastPedalingSport";
            this.NumericBoxFastPedalingSport.Size = new System.Drawing.Size(30, 21);
            this.NumericBoxFastPedalingSport.TabIndex = 15;
            this.NumericBoxFastPedalingSport.TabStop = true;
            this.NumericBoxFastPedalingSport.AllowNegative = false;
            this.NumericBoxFastPedalingSport.NumericPrecision = 3;
            this.NumericBoxFastPedalingSport.NumericScaleOnFocus = 0;
            this.NumericBoxFastPedalingSport.NumericScaleOnLostFocus = 0;
            this.NumericBoxFastPedalingSport.ReadOnly = true;
            this.NumericBoxFastPedalingSport.ZeroIsValid = true;
            GroupBoxInstellingen.Controls.Add(NumericBoxFastPedalingSport);

            // The right column at x 718 sits just past the KickDown track bars, which span x 481
            // to 711, on the same three rows as the left column.
            this.NumericBoxKickDownEco = new NumericTextBox();
            this.NumericBoxKickDownEco.Enabled = false;
            this.NumericBoxKickDownEco.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumericBoxKickDownEco.Location = new System.Drawing.Point(718, 68);
            this.NumericBoxKickDownEco.Name = "NumericBoxKickDownEco";
            this.NumericBoxKickDownEco.Size = new System.Drawing.Size(30, 21);
            this.NumericBoxKickDownEco.TabIndex = 18;
            this.NumericBoxKickDownEco.TabStop = true;
            this.NumericBoxKickDownEco.AllowNegative = false;
            this.NumericBoxKickDownEco.NumericPrecision = 3;
            this.NumericBoxKickDownEco.NumericScaleOnFocus = 0;
            this.NumericBoxKickDownEco.NumericScaleOnLostFocus = 0;
            this.NumericBoxKickDownEco.ReadOnly = true;
            this.NumericBoxKickDownEco.ZeroIsValid = true;
            GroupBoxInstellingen.Controls.Add(NumericBoxKickDownEco);

            this.NumericBoxKickDownComfort = new NumericTextBox();
            this.NumericBoxKickDownComfort.Enabled = false;
            this.NumericBoxKickDownComfort.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumericBoxKickDownComfort.Location = new System.Drawing.Point(718, 108);
            this.NumericBoxKickDownComfort.Name = "NumericBoxKickDownComfort";
            this.NumericBoxKickDownComfort.Size = new System.Drawing.Size(30, 21);
            this.NumericBoxKickDownComfort.TabIndex = 21;
            this.NumericBoxKickDownComfort.TabStop = true;
            this.NumericBoxKickDownComfort.AllowNegative = false;
            this.NumericBoxKickDownComfort.NumericPrecision = 3;
            this.NumericBoxKickDownComfort.NumericScaleOnFocus = 0;
            this.NumericBoxKickDownComfort.NumericScaleOnLostFocus = 0;
            this.NumericBoxKickDownComfort.ReadOnly = true;
            this.NumericBoxKickDownComfort.ZeroIsValid = true;
            GroupBoxInstellingen.Controls.Add(NumericBoxKickDownComfort);

            this.NumericBoxKickDownSport = new NumericTextBox();
            this.NumericBoxKickDownSport.Enabled = false;
            this.NumericBoxKickDownSport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumericBoxKickDownSport.Location = new System.Drawing.Point(718, 148);
            this.NumericBoxKickDownSport.Name = "NumericBoxKickDownSport";
            this.NumericBoxKickDownSport.Size = new System.Drawing.Size(30, 21);
            this.NumericBoxKickDownSport.TabIndex = 24;
            this.NumericBoxKickDownSport.TabStop = true;
            this.NumericBoxKickDownSport.AllowNegative = false;
            this.NumericBoxKickDownSport.NumericPrecision = 3;
            this.NumericBoxKickDownSport.NumericScaleOnFocus = 0;
            this.NumericBoxKickDownSport.NumericScaleOnLostFocus = 0;
            this.NumericBoxKickDownSport.ReadOnly = true;
            this.NumericBoxKickDownSport.ZeroIsValid = true;
            GroupBoxInstellingen.Controls.Add(NumericBoxKickDownSport);

            // Sensor gain has its own row at y 188, beside the full-width track bar from x 111 to
            // 711. Its values run from 20 up to the track bar maximum of 90 or 120, which
            // Connected and Disconnected set.
            this.NumericBoxSensorGain = new NumericTextBox();
            this.NumericBoxSensorGain.Enabled = false;
            this.NumericBoxSensorGain.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumericBoxSensorGain.Location = new System.Drawing.Point(718, 188);
            this.NumericBoxSensorGain.Name = "NumericBoxSensorGain";
            this.NumericBoxSensorGain.Size = new System.Drawing.Size(30, 21);
            this.NumericBoxSensorGain.TabIndex = 27;
            this.NumericBoxSensorGain.TabStop = true;
            this.NumericBoxSensorGain.AllowNegative = false;
            this.NumericBoxSensorGain.NumericPrecision = 3;
            this.NumericBoxSensorGain.NumericScaleOnFocus = 0;
            this.NumericBoxSensorGain.NumericScaleOnLostFocus = 0;
            this.NumericBoxSensorGain.ReadOnly = true;
            this.NumericBoxSensorGain.ZeroIsValid = true;
            GroupBoxInstellingen.Controls.Add(NumericBoxSensorGain);
        }
    }
}
