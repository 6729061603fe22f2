namespace RENSALIN.ESupport.Premium.Forms
{
    using System.Drawing;
    using System.Windows.Forms;

    using RENSALIN.ESupport.Premium.Controls;

    partial class PanelFietsSpecifiekProgramma
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            System.Windows.Forms.ListViewItem listItem1 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listItem2 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listItem3 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listItem4 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listItem5 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listItem6 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listItem7 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listItem8 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listItem9 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listItem10 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listItem11 = new System.Windows.Forms.ListViewItem("");

            this.GroupBoxProgrammas = new System.Windows.Forms.GroupBox();
            this.CheckBoxReadOnly = new System.Windows.Forms.CheckBox();
            this.ButtonProgrammaKopieren = new System.Windows.Forms.Button();
            this.LabelMotor = new System.Windows.Forms.Label();
            this.TextBoxMotor = new System.Windows.Forms.TextBox();
            this.DummyLine2 = new System.Windows.Forms.GroupBox();
            this.LabelInfo = new System.Windows.Forms.Label();
            this.CheckBoxProgrammaWijzigen = new System.Windows.Forms.CheckBox();
            this.DummyLine1 = new System.Windows.Forms.GroupBox();
            this.ButtonProgrammaVerwijderen = new System.Windows.Forms.Button();
            this.ListViewProgrammas = new System.Windows.Forms.ListView();
            this.ColumnNaamProgramma = new System.Windows.Forms.ColumnHeader();
            this.ButtonProgrammaOpslaan = new System.Windows.Forms.Button();
            this.LabelNaamProgramma = new System.Windows.Forms.Label();
            this.LabelDatumTijdStempel = new System.Windows.Forms.Label();
            this.LabelBeschrijving = new System.Windows.Forms.Label();
            this.TextBoxBeschrijving = new System.Windows.Forms.TextBox();
            this.TextBoxNaamProgramma = new System.Windows.Forms.TextBox();
            this.TextBoxDatumTijdStempel = new System.Windows.Forms.TextBox();
            this.LabelFietsSpecifiekProgramma = new System.Windows.Forms.Label();
            this.GroupBoxDiagram = new System.Windows.Forms.GroupBox();
            this.CheckBoxSupportSport = new System.Windows.Forms.CheckBox();
            this.CheckBoxSupportComfort = new System.Windows.Forms.CheckBox();
            this.CheckBoxSupportEco = new System.Windows.Forms.CheckBox();
            this.GraphCurves = new ZedGraph.ZedGraphControl();
            this.ButtonUitlezen = new System.Windows.Forms.Button();
            this.TrackBarSensorGain = new System.Windows.Forms.TrackBar();
            this.LabelSensorGain = new System.Windows.Forms.Label();
            this.TrackBarKickDownSport = new System.Windows.Forms.TrackBar();
            this.TrackBarFastPedalingEco = new System.Windows.Forms.TrackBar();
            this.TrackBarFastPedalingComfort = new System.Windows.Forms.TrackBar();
            this.TrackBarFastPedalingSport = new System.Windows.Forms.TrackBar();
            this.TrackBarKickDownEco = new System.Windows.Forms.TrackBar();
            this.TrackBarKickDownComfort = new System.Windows.Forms.TrackBar();
            this.LabelFastPedalingComfort = new System.Windows.Forms.Label();
            this.LabelKickDownComfort = new System.Windows.Forms.Label();
            this.LabelFastPedalingSport = new System.Windows.Forms.Label();
            this.LabelKickDownEco = new System.Windows.Forms.Label();
            this.LabelFastPedalingEco = new System.Windows.Forms.Label();
            this.LabelKickDownSport = new System.Windows.Forms.Label();
            this.PictureBoxResultaat = new System.Windows.Forms.PictureBox();
            this.DummyLine3 = new System.Windows.Forms.GroupBox();
            this.ButtonWegschrijven = new System.Windows.Forms.Button();
            this.GroupBoxInstellingen = new System.Windows.Forms.GroupBox();
            this.LabelInstellingen = new System.Windows.Forms.Label();
            this.LabelTipTekst = new System.Windows.Forms.Label();
            this.LabelKickDown = new System.Windows.Forms.Label();
            this.LabelFastPedaling = new System.Windows.Forms.Label();
            this.GroupBoxProgrammas.SuspendLayout();
            this.GroupBoxDiagram.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarSensorGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarKickDownSport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarFastPedalingEco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarFastPedalingComfort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarFastPedalingSport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarKickDownEco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarKickDownComfort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxResultaat)).BeginInit();
            this.GroupBoxInstellingen.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBoxProgrammas
            // 
            this.GroupBoxProgrammas.Controls.Add(this.CheckBoxReadOnly);
            this.GroupBoxProgrammas.Controls.Add(this.ButtonProgrammaKopieren);
            this.GroupBoxProgrammas.Controls.Add(this.LabelMotor);
            this.GroupBoxProgrammas.Controls.Add(this.TextBoxMotor);
            this.GroupBoxProgrammas.Controls.Add(this.DummyLine2);
            this.GroupBoxProgrammas.Controls.Add(this.LabelInfo);
            this.GroupBoxProgrammas.Controls.Add(this.CheckBoxProgrammaWijzigen);
            this.GroupBoxProgrammas.Controls.Add(this.DummyLine1);
            this.GroupBoxProgrammas.Controls.Add(this.ButtonProgrammaVerwijderen);
            this.GroupBoxProgrammas.Controls.Add(this.ListViewProgrammas);
            this.GroupBoxProgrammas.Controls.Add(this.ButtonProgrammaOpslaan);
            this.GroupBoxProgrammas.Controls.Add(this.LabelNaamProgramma);
            this.GroupBoxProgrammas.Controls.Add(this.LabelDatumTijdStempel);
            this.GroupBoxProgrammas.Controls.Add(this.LabelBeschrijving);
            this.GroupBoxProgrammas.Controls.Add(this.TextBoxBeschrijving);
            this.GroupBoxProgrammas.Controls.Add(this.TextBoxNaamProgramma);
            this.GroupBoxProgrammas.Controls.Add(this.TextBoxDatumTijdStempel);
            this.GroupBoxProgrammas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBoxProgrammas.Location = new System.Drawing.Point(15, 46);
            this.GroupBoxProgrammas.Name = "GroupBoxProgrammas";
            this.GroupBoxProgrammas.Size = new System.Drawing.Size(769, 330);
            this.GroupBoxProgrammas.TabIndex = 1;
            this.GroupBoxProgrammas.TabStop = false;
            this.GroupBoxProgrammas.Text = "Verfügbare Programme";
            // 
            // CheckBoxReadOnly
            // 
            this.CheckBoxReadOnly.AutoSize = true;
            this.CheckBoxReadOnly.Enabled = false;
            this.CheckBoxReadOnly.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.CheckBoxReadOnly.Location = new System.Drawing.Point(20, 237);
            this.CheckBoxReadOnly.Name = "CheckBoxReadOnly";
            this.CheckBoxReadOnly.Size = new System.Drawing.Size(147, 17);
            this.CheckBoxReadOnly.TabIndex = 16;
            this.CheckBoxReadOnly.TabStop = false;
            this.CheckBoxReadOnly.Text = "Read only programm";
            this.CheckBoxReadOnly.UseVisualStyleBackColor = true;
            // 
            // ButtonProgrammaKopieren
            // 
            this.ButtonProgrammaKopieren.Enabled = false;
            this.ButtonProgrammaKopieren.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonProgrammaKopieren.Location = new System.Drawing.Point(15, 285);
            this.ButtonProgrammaKopieren.Name = "ButtonProgrammaKopieren";
            this.ButtonProgrammaKopieren.Size = new System.Drawing.Size(140, 23);
            this.ButtonProgrammaKopieren.TabIndex = 12;
            this.ButtonProgrammaKopieren.Text = "Programm kopieren";
            this.ButtonProgrammaKopieren.UseVisualStyleBackColor = true;
            this.ButtonProgrammaKopieren.Click += new System.EventHandler(this.ButtonProgrammaKopieren_Click);
            // 
            // LabelMotor
            // 
            this.LabelMotor.AutoSize = true;
            this.LabelMotor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMotor.Location = new System.Drawing.Point(310, 142);
            this.LabelMotor.Name = "LabelMotor";
            this.LabelMotor.Size = new System.Drawing.Size(76, 13);
            this.LabelMotor.TabIndex = 5;
            this.LabelMotor.Text = "Name Motor";
            // 
            // TextBoxMotor
            // 
            this.TextBoxMotor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxMotor.Location = new System.Drawing.Point(454, 139);
            this.TextBoxMotor.Name = "TextBoxMotor";
            this.TextBoxMotor.ReadOnly = true;
            this.TextBoxMotor.Size = new System.Drawing.Size(135, 21);
            this.TextBoxMotor.TabIndex = 6;
            // 
            // DummyLine2
            // 
            this.DummyLine2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DummyLine2.Location = new System.Drawing.Point(15, 268);
            this.DummyLine2.Name = "DummyLine2";
            this.DummyLine2.Size = new System.Drawing.Size(737, 3);
            this.DummyLine2.TabIndex = 11;
            this.DummyLine2.TabStop = false;
            // 
            // LabelInfo
            // 
            this.LabelInfo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelInfo.Location = new System.Drawing.Point(313, 218);
            this.LabelInfo.Name = "LabelInfo";
            this.LabelInfo.Size = new System.Drawing.Size(438, 36);
            this.LabelInfo.TabIndex = 10;
            this.LabelInfo.Text = "Hinweis: „Read Only“ Programme können nicht geändert/gelöscht werden. Zum Verände" +
    "rn bitte eine Kopie des Programms anlegen.";
            // 
            // CheckBoxProgrammaWijzigen
            // 
            this.CheckBoxProgrammaWijzigen.AutoSize = true;
            this.CheckBoxProgrammaWijzigen.Enabled = false;
            this.CheckBoxProgrammaWijzigen.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.CheckBoxProgrammaWijzigen.Location = new System.Drawing.Point(298, 289);
            this.CheckBoxProgrammaWijzigen.Name = "CheckBoxProgrammaWijzigen";
            this.CheckBoxProgrammaWijzigen.Size = new System.Drawing.Size(130, 17);
            this.CheckBoxProgrammaWijzigen.TabIndex = 13;
            this.CheckBoxProgrammaWijzigen.Text = "Programm ändern";
            this.CheckBoxProgrammaWijzigen.UseVisualStyleBackColor = true;
            this.CheckBoxProgrammaWijzigen.CheckedChanged += new System.EventHandler(this.CheckBoxProgrammaWijzigen_CheckedChanged);
            // 
            // DummyLine1
            // 
            this.DummyLine1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DummyLine1.Location = new System.Drawing.Point(313, 201);
            this.DummyLine1.Name = "DummyLine1";
            this.DummyLine1.Size = new System.Drawing.Size(439, 3);
            this.DummyLine1.TabIndex = 9;
            this.DummyLine1.TabStop = false;
            // 
            // ButtonProgrammaVerwijderen
            // 
            this.ButtonProgrammaVerwijderen.Enabled = false;
            this.ButtonProgrammaVerwijderen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonProgrammaVerwijderen.Location = new System.Drawing.Point(611, 285);
            this.ButtonProgrammaVerwijderen.Name = "ButtonProgrammaVerwijderen";
            this.ButtonProgrammaVerwijderen.Size = new System.Drawing.Size(140, 23);
            this.ButtonProgrammaVerwijderen.TabIndex = 15;
            this.ButtonProgrammaVerwijderen.Text = "Programm löschen";
            this.ButtonProgrammaVerwijderen.UseVisualStyleBackColor = true;
            this.ButtonProgrammaVerwijderen.Click += new System.EventHandler(this.ButtonProgrammaVerwijderen_Click);
            // 
            // ListViewProgrammas
            // 
            this.ListViewProgrammas.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnNaamProgramma});
            this.ListViewProgrammas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListViewProgrammas.HideSelection = false;
            System.Windows.Forms.ListViewItem[] items = new System.Windows.Forms.ListViewItem[] 
            { 
                listItem1, listItem2, listItem3, listItem4, listItem5, 
                listItem6, listItem7, listItem8, listItem9, listItem10, 
                listItem11
            };
            this.ListViewProgrammas.Items.AddRange(items);
            this.ListViewProgrammas.Location = new System.Drawing.Point(15, 25);
            this.ListViewProgrammas.Name = "ListViewProgrammas";
            this.ListViewProgrammas.Size = new System.Drawing.Size(280, 203);
            this.ListViewProgrammas.TabIndex = 0;
            this.ListViewProgrammas.UseCompatibleStateImageBehavior = false;
            this.ListViewProgrammas.View = System.Windows.Forms.View.Details;
            this.ListViewProgrammas.SelectedIndexChanged += new System.EventHandler(this.ListViewProgrammas_SelectedIndexChanged);
            // 
            // ColumnNaamProgramma
            // 
            this.ColumnNaamProgramma.Text = "Programmbezeichnung";
            this.ColumnNaamProgramma.Width = 260;
            // 
            // ButtonProgrammaOpslaan
            // 
            this.ButtonProgrammaOpslaan.Enabled = false;
            this.ButtonProgrammaOpslaan.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonProgrammaOpslaan.Location = new System.Drawing.Point(450, 285);
            this.ButtonProgrammaOpslaan.Name = "ButtonProgrammaOpslaan";
            this.ButtonProgrammaOpslaan.Size = new System.Drawing.Size(140, 23);
            this.ButtonProgrammaOpslaan.TabIndex = 14;
            this.ButtonProgrammaOpslaan.Text = "Programm speichern";
            this.ButtonProgrammaOpslaan.UseVisualStyleBackColor = true;
            this.ButtonProgrammaOpslaan.Click += new System.EventHandler(this.ButtonProgrammaOpslaan_Click);
            // 
            // LabelNaamProgramma
            // 
            this.LabelNaamProgramma.AutoSize = true;
            this.LabelNaamProgramma.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNaamProgramma.Location = new System.Drawing.Point(310, 28);
            this.LabelNaamProgramma.Name = "LabelNaamProgramma";
            this.LabelNaamProgramma.Size = new System.Drawing.Size(138, 13);
            this.LabelNaamProgramma.TabIndex = 1;
            this.LabelNaamProgramma.Text = "Programmbezeichnung";
            // 
            // LabelDatumTijdStempel
            // 
            this.LabelDatumTijdStempel.AutoSize = true;
            this.LabelDatumTijdStempel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDatumTijdStempel.Location = new System.Drawing.Point(310, 173);
            this.LabelDatumTijdStempel.Name = "LabelDatumTijdStempel";
            this.LabelDatumTijdStempel.Size = new System.Drawing.Size(98, 13);
            this.LabelDatumTijdStempel.TabIndex = 7;
            this.LabelDatumTijdStempel.Text = "Datum / Uhrzeit";
            // 
            // LabelBeschrijving
            // 
            this.LabelBeschrijving.AutoSize = true;
            this.LabelBeschrijving.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelBeschrijving.Location = new System.Drawing.Point(310, 59);
            this.LabelBeschrijving.Name = "LabelBeschrijving";
            this.LabelBeschrijving.Size = new System.Drawing.Size(84, 13);
            this.LabelBeschrijving.TabIndex = 3;
            this.LabelBeschrijving.Text = "Beschreibung";
            // 
            // TextBoxBeschrijving
            // 
            this.TextBoxBeschrijving.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxBeschrijving.Location = new System.Drawing.Point(454, 56);
            this.TextBoxBeschrijving.Multiline = true;
            this.TextBoxBeschrijving.Name = "TextBoxBeschrijving";
            this.TextBoxBeschrijving.ReadOnly = true;
            this.TextBoxBeschrijving.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBoxBeschrijving.Size = new System.Drawing.Size(297, 72);
            this.TextBoxBeschrijving.TabIndex = 4;
            // 
            // TextBoxNaamProgramma
            // 
            this.TextBoxNaamProgramma.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxNaamProgramma.Location = new System.Drawing.Point(454, 25);
            this.TextBoxNaamProgramma.Name = "TextBoxNaamProgramma";
            this.TextBoxNaamProgramma.ReadOnly = true;
            this.TextBoxNaamProgramma.Size = new System.Drawing.Size(297, 21);
            this.TextBoxNaamProgramma.TabIndex = 2;
            // 
            // TextBoxDatumTijdStempel
            // 
            this.TextBoxDatumTijdStempel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxDatumTijdStempel.Location = new System.Drawing.Point(454, 170);
            this.TextBoxDatumTijdStempel.Name = "TextBoxDatumTijdStempel";
            this.TextBoxDatumTijdStempel.ReadOnly = true;
            this.TextBoxDatumTijdStempel.Size = new System.Drawing.Size(135, 21);
            this.TextBoxDatumTijdStempel.TabIndex = 8;
            // 
            // LabelFietsSpecifiekProgramma
            // 
            this.LabelFietsSpecifiekProgramma.AutoSize = true;
            this.LabelFietsSpecifiekProgramma.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFietsSpecifiekProgramma.Location = new System.Drawing.Point(15, 15);
            this.LabelFietsSpecifiekProgramma.Name = "LabelFietsSpecifiekProgramma";
            this.LabelFietsSpecifiekProgramma.Size = new System.Drawing.Size(143, 16);
            this.LabelFietsSpecifiekProgramma.TabIndex = 0;
            this.LabelFietsSpecifiekProgramma.Text = "Einstellung ändern";
            // 
            // GroupBoxDiagram
            // 
            this.GroupBoxDiagram.Controls.Add(this.CheckBoxSupportSport);
            this.GroupBoxDiagram.Controls.Add(this.CheckBoxSupportComfort);
            this.GroupBoxDiagram.Controls.Add(this.CheckBoxSupportEco);
            this.GroupBoxDiagram.Controls.Add(this.GraphCurves);
            this.GroupBoxDiagram.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBoxDiagram.Location = new System.Drawing.Point(15, 392);
            this.GroupBoxDiagram.Name = "GroupBoxDiagram";
            this.GroupBoxDiagram.Size = new System.Drawing.Size(769, 297);
            this.GroupBoxDiagram.TabIndex = 2;
            this.GroupBoxDiagram.TabStop = false;
            this.GroupBoxDiagram.Text = "Leistungskurve des ausgewählten Programms";
            // 
            // CheckBoxSupportSport
            // 
            this.CheckBoxSupportSport.AutoSize = true;
            this.CheckBoxSupportSport.Checked = true;
            this.CheckBoxSupportSport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBoxSupportSport.Enabled = false;
            this.CheckBoxSupportSport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxSupportSport.Location = new System.Drawing.Point(638, 266);
            this.CheckBoxSupportSport.Name = "CheckBoxSupportSport";
            this.CheckBoxSupportSport.Size = new System.Drawing.Size(105, 17);
            this.CheckBoxSupportSport.TabIndex = 3;
            this.CheckBoxSupportSport.Text = "Kurve Stufe 3";
            this.CheckBoxSupportSport.UseVisualStyleBackColor = true;
            this.CheckBoxSupportSport.CheckedChanged += new System.EventHandler(this.CheckBoxGrafiek_CheckedChanged);
            // 
            // CheckBoxSupportComfort
            // 
            this.CheckBoxSupportComfort.AutoSize = true;
            this.CheckBoxSupportComfort.Checked = true;
            this.CheckBoxSupportComfort.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBoxSupportComfort.Enabled = false;
            this.CheckBoxSupportComfort.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxSupportComfort.Location = new System.Drawing.Point(323, 266);
            this.CheckBoxSupportComfort.Name = "CheckBoxSupportComfort";
            this.CheckBoxSupportComfort.Size = new System.Drawing.Size(105, 17);
            this.CheckBoxSupportComfort.TabIndex = 2;
            this.CheckBoxSupportComfort.Text = "Kurve Stufe 2";
            this.CheckBoxSupportComfort.UseVisualStyleBackColor = true;
            this.CheckBoxSupportComfort.CheckedChanged += new System.EventHandler(this.CheckBoxGrafiek_CheckedChanged);
            // 
            // CheckBoxSupportEco
            // 
            this.CheckBoxSupportEco.AutoSize = true;
            this.CheckBoxSupportEco.Checked = true;
            this.CheckBoxSupportEco.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBoxSupportEco.Enabled = false;
            this.CheckBoxSupportEco.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxSupportEco.Location = new System.Drawing.Point(20, 266);
            this.CheckBoxSupportEco.Name = "CheckBoxSupportEco";
            this.CheckBoxSupportEco.Size = new System.Drawing.Size(105, 17);
            this.CheckBoxSupportEco.TabIndex = 1;
            this.CheckBoxSupportEco.Text = "Kurve Stufe 1";
            this.CheckBoxSupportEco.UseVisualStyleBackColor = true;
            this.CheckBoxSupportEco.CheckedChanged += new System.EventHandler(this.CheckBoxGrafiek_CheckedChanged);
            // 
            // GraphCurves
            // 
            this.GraphCurves.EditButtons = System.Windows.Forms.MouseButtons.None;
            this.GraphCurves.IsEnableHPan = false;
            this.GraphCurves.IsEnableHZoom = false;
            this.GraphCurves.IsEnableVPan = false;
            this.GraphCurves.IsEnableVZoom = false;
            this.GraphCurves.IsShowContextMenu = false;
            this.GraphCurves.IsShowCopyMessage = false;
            this.GraphCurves.Location = new System.Drawing.Point(15, 25);
            this.GraphCurves.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.GraphCurves.Name = "GraphCurves";
            this.GraphCurves.ScrollGrace = 0;
            this.GraphCurves.ScrollMaxX = 0;
            this.GraphCurves.ScrollMaxY = 0;
            this.GraphCurves.ScrollMaxY2 = 0;
            this.GraphCurves.ScrollMinX = 0;
            this.GraphCurves.ScrollMinY = 0;
            this.GraphCurves.ScrollMinY2 = 0;
            this.GraphCurves.Size = new System.Drawing.Size(736, 235);
            this.GraphCurves.TabIndex = 0;
            this.GraphCurves.TabStop = false;
            // 
            // ButtonUitlezen
            // 
            this.ButtonUitlezen.Enabled = false;
            this.ButtonUitlezen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonUitlezen.Location = new System.Drawing.Point(157, 259);
            this.ButtonUitlezen.Name = "ButtonUitlezen";
            this.ButtonUitlezen.Size = new System.Drawing.Size(190, 23);
            this.ButtonUitlezen.TabIndex = 18;
            this.ButtonUitlezen.Text = "Programm auf PC übertragen";
            this.ButtonUitlezen.UseVisualStyleBackColor = true;
            this.ButtonUitlezen.Click += new System.EventHandler(this.ButtonUitlezen_Click);
            // 
            // TrackBarSensorGain
            // 
            this.TrackBarSensorGain.Enabled = false;
            this.TrackBarSensorGain.Location = new System.Drawing.Point(111, 180);
            this.TrackBarSensorGain.Maximum = 120;
            this.TrackBarSensorGain.Minimum = 20;
            this.TrackBarSensorGain.Name = "TrackBarSensorGain";
            this.TrackBarSensorGain.Size = new System.Drawing.Size(600, 42);
            this.TrackBarSensorGain.TabIndex = 15;
            this.TrackBarSensorGain.Value = 60;
            this.TrackBarSensorGain.ValueChanged += new System.EventHandler(this.TrackBar_ValueChanged);
            // 
            // LabelSensorGain
            // 
            this.LabelSensorGain.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSensorGain.Location = new System.Drawing.Point(15, 193);
            this.LabelSensorGain.Name = "LabelSensorGain";
            this.LabelSensorGain.Size = new System.Drawing.Size(88, 13);
            this.LabelSensorGain.TabIndex = 14;
            this.LabelSensorGain.Text = "Motorleistung";
            this.LabelSensorGain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TrackBarKickDownSport
            // 
            this.TrackBarKickDownSport.Enabled = false;
            this.TrackBarKickDownSport.LargeChange = 4;
            this.TrackBarKickDownSport.Location = new System.Drawing.Point(481, 144);
            this.TrackBarKickDownSport.Maximum = 68;
            this.TrackBarKickDownSport.Name = "TrackBarKickDownSport";
            this.TrackBarKickDownSport.Size = new System.Drawing.Size(230, 42);
            this.TrackBarKickDownSport.TabIndex = 13;
            this.TrackBarKickDownSport.TickFrequency = 2;
            this.TrackBarKickDownSport.ValueChanged += new System.EventHandler(this.TrackBar_ValueChanged);
            // 
            // TrackBarFastPedalingEco
            // 
            this.TrackBarFastPedalingEco.Enabled = false;
            this.TrackBarFastPedalingEco.LargeChange = 4;
            this.TrackBarFastPedalingEco.Location = new System.Drawing.Point(111, 68);
            this.TrackBarFastPedalingEco.Maximum = 68;
            this.TrackBarFastPedalingEco.Name = "TrackBarFastPedalingEco";
            this.TrackBarFastPedalingEco.Size = new System.Drawing.Size(230, 42);
            this.TrackBarFastPedalingEco.TabIndex = 2;
            this.TrackBarFastPedalingEco.TickFrequency = 2;
            this.TrackBarFastPedalingEco.ValueChanged += new System.EventHandler(this.TrackBar_ValueChanged);
            // 
            // TrackBarFastPedalingComfort
            // 
            this.TrackBarFastPedalingComfort.Enabled = false;
            this.TrackBarFastPedalingComfort.LargeChange = 4;
            this.TrackBarFastPedalingComfort.Location = new System.Drawing.Point(111, 106);
            this.TrackBarFastPedalingComfort.Maximum = 68;
            this.TrackBarFastPedalingComfort.Name = "TrackBarFastPedalingComfort";
            this.TrackBarFastPedalingComfort.Size = new System.Drawing.Size(230, 42);
            this.TrackBarFastPedalingComfort.TabIndex = 4;
            this.TrackBarFastPedalingComfort.TickFrequency = 2;
            this.TrackBarFastPedalingComfort.ValueChanged += new System.EventHandler(this.TrackBar_ValueChanged);
            // 
            // TrackBarFastPedalingSport
            // 
            this.TrackBarFastPedalingSport.Enabled = false;
            this.TrackBarFastPedalingSport.LargeChange = 4;
            this.TrackBarFastPedalingSport.Location = new System.Drawing.Point(111, 144);
            this.TrackBarFastPedalingSport.Maximum = 68;
            this.TrackBarFastPedalingSport.Name = "TrackBarFastPedalingSport";
            this.TrackBarFastPedalingSport.Size = new System.Drawing.Size(230, 42);
            this.TrackBarFastPedalingSport.TabIndex = 6;
            this.TrackBarFastPedalingSport.TickFrequency = 2;
            this.TrackBarFastPedalingSport.ValueChanged += new System.EventHandler(this.TrackBar_ValueChanged);
            // 
            // TrackBarKickDownEco
            // 
            this.TrackBarKickDownEco.Enabled = false;
            this.TrackBarKickDownEco.LargeChange = 4;
            this.TrackBarKickDownEco.Location = new System.Drawing.Point(481, 68);
            this.TrackBarKickDownEco.Maximum = 68;
            this.TrackBarKickDownEco.Name = "TrackBarKickDownEco";
            this.TrackBarKickDownEco.Size = new System.Drawing.Size(230, 42);
            this.TrackBarKickDownEco.TabIndex = 9;
            this.TrackBarKickDownEco.TickFrequency = 2;
            this.TrackBarKickDownEco.ValueChanged += new System.EventHandler(this.TrackBar_ValueChanged);
            // 
            // TrackBarKickDownComfort
            // 
            this.TrackBarKickDownComfort.Enabled = false;
            this.TrackBarKickDownComfort.LargeChange = 4;
            this.TrackBarKickDownComfort.Location = new System.Drawing.Point(481, 106);
            this.TrackBarKickDownComfort.Maximum = 68;
            this.TrackBarKickDownComfort.Name = "TrackBarKickDownComfort";
            this.TrackBarKickDownComfort.Size = new System.Drawing.Size(230, 42);
            this.TrackBarKickDownComfort.TabIndex = 11;
            this.TrackBarKickDownComfort.TickFrequency = 2;
            this.TrackBarKickDownComfort.ValueChanged += new System.EventHandler(this.TrackBar_ValueChanged);
            // 
            // LabelFastPedalingComfort
            // 
            this.LabelFastPedalingComfort.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFastPedalingComfort.Location = new System.Drawing.Point(15, 117);
            this.LabelFastPedalingComfort.Name = "LabelFastPedalingComfort";
            this.LabelFastPedalingComfort.Size = new System.Drawing.Size(65, 13);
            this.LabelFastPedalingComfort.TabIndex = 3;
            this.LabelFastPedalingComfort.Text = "- Stufe 2";
            this.LabelFastPedalingComfort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelKickDownComfort
            // 
            this.LabelKickDownComfort.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKickDownComfort.Location = new System.Drawing.Point(403, 117);
            this.LabelKickDownComfort.Name = "LabelKickDownComfort";
            this.LabelKickDownComfort.Size = new System.Drawing.Size(65, 13);
            this.LabelKickDownComfort.TabIndex = 10;
            this.LabelKickDownComfort.Text = "- Stufe 2";
            this.LabelKickDownComfort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelFastPedalingSport
            // 
            this.LabelFastPedalingSport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFastPedalingSport.Location = new System.Drawing.Point(15, 156);
            this.LabelFastPedalingSport.Name = "LabelFastPedalingSport";
            this.LabelFastPedalingSport.Size = new System.Drawing.Size(65, 13);
            this.LabelFastPedalingSport.TabIndex = 5;
            this.LabelFastPedalingSport.Text = "- Stufe 3";
            this.LabelFastPedalingSport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelKickDownEco
            // 
            this.LabelKickDownEco.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKickDownEco.Location = new System.Drawing.Point(403, 78);
            this.LabelKickDownEco.Name = "LabelKickDownEco";
            this.LabelKickDownEco.Size = new System.Drawing.Size(65, 13);
            this.LabelKickDownEco.TabIndex = 8;
            this.LabelKickDownEco.Text = "- Stufe 1";
            this.LabelKickDownEco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelFastPedalingEco
            // 
            this.LabelFastPedalingEco.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFastPedalingEco.Location = new System.Drawing.Point(15, 78);
            this.LabelFastPedalingEco.Name = "LabelFastPedalingEco";
            this.LabelFastPedalingEco.Size = new System.Drawing.Size(65, 13);
            this.LabelFastPedalingEco.TabIndex = 1;
            this.LabelFastPedalingEco.Text = "- Stufe 1";
            this.LabelFastPedalingEco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelKickDownSport
            // 
            this.LabelKickDownSport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKickDownSport.Location = new System.Drawing.Point(403, 156);
            this.LabelKickDownSport.Name = "LabelKickDownSport";
            this.LabelKickDownSport.Size = new System.Drawing.Size(65, 13);
            this.LabelKickDownSport.TabIndex = 12;
            this.LabelKickDownSport.Text = "- Stufe 3";
            this.LabelKickDownSport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PictureBoxResultaat
            // 
            this.PictureBoxResultaat.Location = new System.Drawing.Point(496, 259);
            this.PictureBoxResultaat.Name = "PictureBoxResultaat";
            this.PictureBoxResultaat.Size = new System.Drawing.Size(23, 23);
            this.PictureBoxResultaat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBoxResultaat.TabIndex = 17;
            this.PictureBoxResultaat.TabStop = false;
            // 
            // DummyLine3
            // 
            this.DummyLine3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DummyLine3.Location = new System.Drawing.Point(157, 224);
            this.DummyLine3.Name = "DummyLine3";
            this.DummyLine3.Size = new System.Drawing.Size(595, 3);
            this.DummyLine3.TabIndex = 16;
            this.DummyLine3.TabStop = false;
            // 
            // ButtonWegschrijven
            // 
            this.ButtonWegschrijven.Enabled = false;
            this.ButtonWegschrijven.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonWegschrijven.Location = new System.Drawing.Point(530, 259);
            this.ButtonWegschrijven.Name = "ButtonWegschrijven";
            this.ButtonWegschrijven.Size = new System.Drawing.Size(221, 23);
            this.ButtonWegschrijven.TabIndex = 17;
            this.ButtonWegschrijven.Text = "Programm zum Fahrrad übertragen";
            this.ButtonWegschrijven.UseVisualStyleBackColor = true;
            this.ButtonWegschrijven.Click += new System.EventHandler(this.ButtonWegschrijven_Click);
            // 
            // GroupBoxInstellingen
            // 
            this.GroupBoxInstellingen.Controls.Add(this.LabelInstellingen);
            this.GroupBoxInstellingen.Controls.Add(this.LabelTipTekst);
            this.GroupBoxInstellingen.Controls.Add(this.LabelKickDown);
            this.GroupBoxInstellingen.Controls.Add(this.LabelFastPedaling);
            this.GroupBoxInstellingen.Controls.Add(this.ButtonUitlezen);
            this.GroupBoxInstellingen.Controls.Add(this.LabelFastPedalingEco);
            this.GroupBoxInstellingen.Controls.Add(this.ButtonWegschrijven);
            this.GroupBoxInstellingen.Controls.Add(this.DummyLine3);
            this.GroupBoxInstellingen.Controls.Add(this.PictureBoxResultaat);
            this.GroupBoxInstellingen.Controls.Add(this.LabelKickDownSport);
            this.GroupBoxInstellingen.Controls.Add(this.TrackBarSensorGain);
            this.GroupBoxInstellingen.Controls.Add(this.LabelKickDownEco);
            this.GroupBoxInstellingen.Controls.Add(this.LabelSensorGain);
            this.GroupBoxInstellingen.Controls.Add(this.LabelFastPedalingSport);
            this.GroupBoxInstellingen.Controls.Add(this.TrackBarKickDownSport);
            this.GroupBoxInstellingen.Controls.Add(this.LabelKickDownComfort);
            this.GroupBoxInstellingen.Controls.Add(this.TrackBarFastPedalingEco);
            this.GroupBoxInstellingen.Controls.Add(this.LabelFastPedalingComfort);
            this.GroupBoxInstellingen.Controls.Add(this.TrackBarFastPedalingComfort);
            this.GroupBoxInstellingen.Controls.Add(this.TrackBarKickDownComfort);
            this.GroupBoxInstellingen.Controls.Add(this.TrackBarFastPedalingSport);
            this.GroupBoxInstellingen.Controls.Add(this.TrackBarKickDownEco);
            this.GroupBoxInstellingen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBoxInstellingen.Location = new System.Drawing.Point(15, 705);
            this.GroupBoxInstellingen.Name = "GroupBoxInstellingen";
            this.GroupBoxInstellingen.Size = new System.Drawing.Size(769, 300);
            this.GroupBoxInstellingen.TabIndex = 3;
            this.GroupBoxInstellingen.TabStop = false;
            this.GroupBoxInstellingen.Text = "Fahrverhalten anpassen";
            // 
            // LabelInstellingen
            // 
            this.LabelInstellingen.AutoSize = true;
            this.LabelInstellingen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelInstellingen.Location = new System.Drawing.Point(15, 24);
            this.LabelInstellingen.Name = "LabelInstellingen";
            this.LabelInstellingen.Size = new System.Drawing.Size(562, 13);
            this.LabelInstellingen.TabIndex = 20;
            this.LabelInstellingen.Text = "Wenn Sie die Leistung mit den Schiebereglern verstärken, dann steigt auch der Str" +
    "omverbrauch.";
            this.LabelInstellingen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelTipTekst
            // 
            this.LabelTipTekst.AutoSize = true;
            this.LabelTipTekst.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.LabelTipTekst.Location = new System.Drawing.Point(346, 235);
            this.LabelTipTekst.Name = "LabelTipTekst";
            this.LabelTipTekst.Size = new System.Drawing.Size(406, 13);
            this.LabelTipTekst.TabIndex = 19;
            this.LabelTipTekst.Text = "Hinweis: Es können nur gespeicherte Programme übertragen werden.";
            // 
            // LabelKickDown
            // 
            this.LabelKickDown.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKickDown.Location = new System.Drawing.Point(400, 50);
            this.LabelKickDown.Name = "LabelKickDown";
            this.LabelKickDown.Size = new System.Drawing.Size(142, 13);
            this.LabelKickDown.TabIndex = 7;
            this.LabelKickDown.Text = "Kraftsensor";
            this.LabelKickDown.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelFastPedaling
            // 
            this.LabelFastPedaling.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFastPedaling.Location = new System.Drawing.Point(15, 50);
            this.LabelFastPedaling.Name = "LabelFastPedaling";
            this.LabelFastPedaling.Size = new System.Drawing.Size(142, 13);
            this.LabelFastPedaling.TabIndex = 0;
            this.LabelFastPedaling.Text = "Trittfrequenzsensor";
            this.LabelFastPedaling.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PanelFietsSpecifiekProgramma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GroupBoxInstellingen);
            this.Controls.Add(this.GroupBoxProgrammas);
            this.Controls.Add(this.LabelFietsSpecifiekProgramma);
            this.Controls.Add(this.GroupBoxDiagram);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PanelFietsSpecifiekProgramma";
            this.Size = new System.Drawing.Size(803, 1015);
            this.GroupBoxProgrammas.ResumeLayout(false);
            this.GroupBoxProgrammas.PerformLayout();
            this.GroupBoxDiagram.ResumeLayout(false);
            this.GroupBoxDiagram.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarSensorGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarKickDownSport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarFastPedalingEco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarFastPedalingComfort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarFastPedalingSport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarKickDownEco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarKickDownComfort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxResultaat)).EndInit();
            this.GroupBoxInstellingen.ResumeLayout(false);
            this.GroupBoxInstellingen.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Onderdelen van tabblad "Bike Specific"
        private GroupBox GroupBoxProgrammas;
        private ListView ListViewProgrammas;
        private ColumnHeader ColumnNaamProgramma;
        private Label LabelFietsSpecifiekProgramma;
        private GroupBox GroupBoxDiagram;
        private TrackBar TrackBarSensorGain;
        private Label LabelSensorGain;
        private TrackBar TrackBarKickDownSport;
        private TrackBar TrackBarFastPedalingEco;
        private TrackBar TrackBarFastPedalingComfort;
        private TrackBar TrackBarFastPedalingSport;
        private TrackBar TrackBarKickDownEco;
        private TrackBar TrackBarKickDownComfort;
        private Label LabelFastPedalingComfort;
        private Label LabelKickDownComfort;
        private Label LabelFastPedalingSport;
        private Label LabelKickDownEco;
        private Label LabelFastPedalingEco;
        private Label LabelKickDownSport;
        private PictureBox PictureBoxResultaat;
        private GroupBox DummyLine3;
        private Button ButtonWegschrijven;
        private TextBox TextBoxDatumTijdStempel;
        private TextBox TextBoxNaamProgramma;
        private TextBox TextBoxBeschrijving;
        private Label LabelBeschrijving;
        private Label LabelDatumTijdStempel;
        private Label LabelNaamProgramma;
        private CheckBox CheckBoxSupportSport;
        private CheckBox CheckBoxSupportComfort;
        private CheckBox CheckBoxSupportEco;
        private ZedGraph.ZedGraphControl GraphCurves;
        private Button ButtonProgrammaOpslaan;
        private Button ButtonProgrammaVerwijderen;
        private CheckBox CheckBoxProgrammaWijzigen;
        private GroupBox DummyLine1;
        private Label LabelInfo;
        private Button ButtonUitlezen;
        private GroupBox GroupBoxInstellingen;
        private Label LabelKickDown;
        private Label LabelFastPedaling;

        NumericTextBox NumericBoxFastPedalingEco;
        NumericTextBox NumericBoxFastPedalingComfort;
        NumericTextBox NumericBoxFastPedalingSport;
        NumericTextBox NumericBoxKickDownEco;
        NumericTextBox NumericBoxKickDownComfort;
        NumericTextBox NumericBoxKickDownSport;
        NumericTextBox NumericBoxSensorGain;

        private GroupBox DummyLine2;
        private Label LabelMotor;
        private TextBox TextBoxMotor;
        private Button ButtonProgrammaKopieren;
        private CheckBox CheckBoxReadOnly;
        private Label LabelTipTekst;
        private Label LabelInstellingen;
        #endregion

        // Inhoudsvariabelen      
        private ZedGraph.PointPairList pplSupportEco = new ZedGraph.PointPairList();
        private ZedGraph.PointPairList pplSupportComfort = new ZedGraph.PointPairList();
        private ZedGraph.PointPairList pplSupportSport = new ZedGraph.PointPairList();
        private string _Motor = string.Empty;
        private Font _NormalFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        private Font _BoldFont = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
    }
}
