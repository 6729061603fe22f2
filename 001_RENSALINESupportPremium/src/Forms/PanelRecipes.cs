/*
 * Lists the stored recipe configurations that match the connected controller's motor, and sends
 * the chosen one to that controller. A constructor takes either a v1 or a v3 controller, loads and
 * sorts the configurations from the config file, and lists the matching ones with each item's
 * configuration kept in Tag. Selecting an item parses its XML into a recipe for whichever
 * controller was given and fills the detail fields. The button starts a BackgroundWorker that
 * writes the recipe and reads it back, while a modal progress dialog holds the panel until
 * FinishWorker closes it.
 */
namespace RENSALIN.ESupport.Premium.Forms {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using RENSALIN.ESupport.Diagnose.Logic.Communication;
    using RENSALIN.ESupport.Premium.Logic.Data;
    using RENSALIN.ESupport.Premium.Logic.Communication.v1;
    using RENSALIN.ESupport.Diagnose.Logic.Communication.v3;

    internal class PanelRecipes : UserControl {
        IContainer components = null;

        Label LabelSimple;
        GroupBox GroupBoxProgrammas;
        Label LabelOpmerkingen;
        TextBox TextBoxOpmerkingen;
        ListView ListViewProgrammas;
        ColumnHeader ColumnNaamProgramma;
        ColumnHeader ColumnMotor;
        ColumnHeader ColumnControllerType;
        Label LabelProgrammas;
        TextBox TextBoxDatumTijdStempel;
        TextBox TextBoxNaamProgramma;
        Label LabelDatumTijdStempel;
        Label LabelNaamProgramma;
        GroupBox DummyLine1;
        GroupBox GroupBoxControls;
        PictureBox PictureBoxResultaat;
        Button ButtonProgrammaNaarController;

        /// <summary>
        /// A new worker is created on each click, replacing this reference.
        /// </summary>
        BackgroundWorker _Worker = null;

        /// <summary>
        /// Created after the worker starts and closed and disposed in FinishWorker.
        /// </summary>
        FormProgress _FormProgress = null;
        
        RecipesFile _CurrentRecipesFile = null;
        RecipeConfiguration _CurrentRecipeConfiguration = null;

        /// <summary>
        /// Only one of _v1Controller and _v3Controller is set, by whichever constructor ran, and
        /// every method branches on which one is non-null.
        /// </summary>
        v1Controller _v1Controller = null;
        /// <summary>
        /// Parsed from the selected configuration's XML, replaced by the controller's read-back
        /// after a write, and set to null when nothing is selected.
        /// </summary>
        Logic.Data.v1.v1Recipe _v1CurrentRecipe;

        v3Controller _v3Controller = null;
        Diagnose.Logic.Data.v3.v3Recipe _v3CurrentRecipe;
        
        bool _Connected = false;
        
        public PanelRecipes(v1Controller controller) {
            InitializeComponent();

            _v1Controller = controller;

            ListViewProgrammas.Items.Clear();

            // Sorting happens before the loop, so the list shows items in the sorted order.
            _CurrentRecipesFile = RecipesFile.LoadFromConfig("RENSALIN.ESupport.Premium.esp");
            _CurrentRecipesFile.RecipeConfigurations = RecipeConfiguration.DoubleBubbleSort(_CurrentRecipesFile.RecipeConfigurations);
                           
            // This firmware motor string is compared with each configuration's Motor by exact
            // string equality, so only configurations for this motor are listed.
            string motor = _v1Controller.GetMotorFromFirmware();

            foreach (RecipeConfiguration recipeConfiguration in _CurrentRecipesFile.RecipeConfigurations) {               
                // A v1 controller lists only entries whose ControllerType is v1.
                if ((recipeConfiguration.ControllerType == ControllerType.v1) && recipeConfiguration.Motor == motor) {
                    ListViewItem listViewItem = new ListViewItem();
                    listViewItem.Text = recipeConfiguration.ProgramName;
                    listViewItem.SubItems.Add(recipeConfiguration.Motor);
                    listViewItem.SubItems.Add(recipeConfiguration.ControllerTypeString);
                    // Tag holds the configuration so the selection handler can get it back
                    // directly from the item.
                    listViewItem.Tag = recipeConfiguration;
                    ListViewProgrammas.Items.Add(listViewItem);
                }
            }

            if (_v1Controller != null && _v1Controller.IsConnected())
                Connected();
        }
        
        public PanelRecipes(v3Controller controller) {
            InitializeComponent();

            _v3Controller = controller;

            ListViewProgrammas.Items.Clear();

            _CurrentRecipesFile = Logic.Data.RecipesFile.LoadFromConfig("RENSALIN.ESupport.Premium.esp");
            _CurrentRecipesFile.RecipeConfigurations = RecipeConfiguration.DoubleBubbleSort(_CurrentRecipesFile.RecipeConfigurations);

            // The v3 motor comes from a recipe read from the controller, and its MotorType current
            // value is turned into a string for the same equality test.
            string motor = _v3Controller.GetRecipe(false).MotorType.CurrentValue.ToString();

            foreach (RecipeConfiguration recipeConfiguration in _CurrentRecipesFile.RecipeConfigurations) {
                // A v3 controller lists only entries whose ControllerType is v4.
                if ((recipeConfiguration.ControllerType == ControllerType.v4) && recipeConfiguration.Motor == motor) {
                    ListViewItem listViewItem = new ListViewItem();
                    listViewItem.Text = recipeConfiguration.ProgramName;
                    listViewItem.SubItems.Add(recipeConfiguration.Motor);
                    listViewItem.SubItems.Add(recipeConfiguration.ControllerTypeString);
                    listViewItem.Tag = recipeConfiguration;
                    ListViewProgrammas.Items.Add(listViewItem);
                }
            }

            if (_v3Controller != null && _v3Controller.IsConnected())
                Connected();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        void InitializeComponent() {
            LabelSimple = new Label();
            GroupBoxProgrammas = new GroupBox();
            LabelOpmerkingen = new Label();
            TextBoxOpmerkingen = new TextBox();
            ListViewProgrammas = new ListView();
            ColumnNaamProgramma = new ColumnHeader();
            ColumnMotor = new ColumnHeader();
            ColumnControllerType = new ColumnHeader();
            LabelProgrammas = new Label();
            TextBoxDatumTijdStempel = new TextBox();
            TextBoxNaamProgramma = new TextBox();
            LabelDatumTijdStempel = new Label();
            LabelNaamProgramma = new Label();
            DummyLine1 = new GroupBox();
            GroupBoxControls = new GroupBox();
            PictureBoxResultaat = new PictureBox();
            ButtonProgrammaNaarController = new Button();
            GroupBoxProgrammas.SuspendLayout();
            GroupBoxControls.SuspendLayout();
            ((ISupportInitialize)PictureBoxResultaat).BeginInit();
            SuspendLayout();

            // LabelSimple
            LabelSimple.AutoSize = true;
            LabelSimple.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelSimple.Location = new Point(15, 15);
            LabelSimple.Name = "LabelSimple";
            LabelSimple.Size = new Size(143, 16);
            LabelSimple.TabIndex = 0;
            LabelSimple.Text = "Einstellung ändern";

            // GroupBoxProgrammas
            GroupBoxProgrammas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            GroupBoxProgrammas.Controls.Add(LabelOpmerkingen);
            GroupBoxProgrammas.Controls.Add(TextBoxOpmerkingen);
            GroupBoxProgrammas.Controls.Add(ListViewProgrammas);
            GroupBoxProgrammas.Controls.Add(LabelProgrammas);
            GroupBoxProgrammas.Controls.Add(TextBoxDatumTijdStempel);
            GroupBoxProgrammas.Controls.Add(TextBoxNaamProgramma);
            GroupBoxProgrammas.Controls.Add(LabelDatumTijdStempel);
            GroupBoxProgrammas.Controls.Add(LabelNaamProgramma);
            GroupBoxProgrammas.Controls.Add(DummyLine1);
            GroupBoxProgrammas.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            GroupBoxProgrammas.Location = new Point(15, 46);
            GroupBoxProgrammas.Name = "GroupBoxProgrammas";
            GroupBoxProgrammas.Size = new Size(780, 358);
            GroupBoxProgrammas.TabIndex = 1;
            GroupBoxProgrammas.TabStop = false;
            GroupBoxProgrammas.Text = "Abgesicherte Programme";

            // LabelOpmerkingen
            LabelOpmerkingen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            LabelOpmerkingen.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LabelOpmerkingen.Location = new Point(25, 279);
            LabelOpmerkingen.Name = "LabelOpmerkingen";
            LabelOpmerkingen.Size = new Size(144, 21);
            LabelOpmerkingen.TabIndex = 11;
            LabelOpmerkingen.Text = "Bemerkungen";
            LabelOpmerkingen.TextAlign = ContentAlignment.MiddleLeft;

            // TextBoxOpmerkingen
            TextBoxOpmerkingen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            TextBoxOpmerkingen.Enabled = false;
            TextBoxOpmerkingen.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TextBoxOpmerkingen.Location = new Point(178, 279);
            TextBoxOpmerkingen.Multiline = true;
            TextBoxOpmerkingen.Name = "TextBoxOpmerkingen";
            TextBoxOpmerkingen.ReadOnly = true;
            TextBoxOpmerkingen.Size = new Size(580, 63);
            TextBoxOpmerkingen.TabIndex = 12;

            // ListViewProgrammas
            ListViewProgrammas.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ListViewProgrammas.Columns.AddRange(new ColumnHeader[] { ColumnNaamProgramma, ColumnMotor, ColumnControllerType });
            ListViewProgrammas.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ListViewProgrammas.FullRowSelect = true;
            ListViewProgrammas.HideSelection = false;
            ListViewProgrammas.Location = new Point(178, 25);
            ListViewProgrammas.Name = "ListViewProgrammas";
            ListViewProgrammas.Size = new Size(580, 200);
            ListViewProgrammas.TabIndex = 1;
            ListViewProgrammas.UseCompatibleStateImageBehavior = false;
            ListViewProgrammas.View = View.Details;
            ListViewProgrammas.SelectedIndexChanged += new EventHandler(ListViewProgrammas_SelectedIndexChanged);

            // ColumnNaamProgramma
            ColumnNaamProgramma.Text = "Programme";
            ColumnNaamProgramma.Width = 365;

            // ColumnMotor
            ColumnMotor.Text = "Motor";
            ColumnMotor.Width = 110;

            // ColumnControllerType
            ColumnControllerType.Text = "Controller";
            ColumnControllerType.Width = 75;

            // LabelProgrammas
            LabelProgrammas.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            LabelProgrammas.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LabelProgrammas.Location = new Point(25, 25);
            LabelProgrammas.Name = "LabelProgrammas";
            LabelProgrammas.Size = new Size(140, 21);
            LabelProgrammas.TabIndex = 0;
            LabelProgrammas.Text = "Programme";
            LabelProgrammas.TextAlign = ContentAlignment.MiddleLeft;

            // TextBoxDatumTijdStempel
            TextBoxDatumTijdStempel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            TextBoxDatumTijdStempel.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TextBoxDatumTijdStempel.Location = new Point(632, 248);
            TextBoxDatumTijdStempel.Name = "TextBoxDatumTijdStempel";
            TextBoxDatumTijdStempel.ReadOnly = true;
            TextBoxDatumTijdStempel.Size = new Size(126, 21);
            TextBoxDatumTijdStempel.TabIndex = 6;
            TextBoxDatumTijdStempel.TabStop = false;

            // TextBoxNaamProgramma
            TextBoxNaamProgramma.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            TextBoxNaamProgramma.Enabled = false;
            TextBoxNaamProgramma.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TextBoxNaamProgramma.Location = new Point(178, 248);
            TextBoxNaamProgramma.Name = "TextBoxNaamProgramma";
            TextBoxNaamProgramma.ReadOnly = true;
            TextBoxNaamProgramma.Size = new Size(230, 21);
            TextBoxNaamProgramma.TabIndex = 4;

            // LabelDatumTijdStempel
            LabelDatumTijdStempel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            LabelDatumTijdStempel.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LabelDatumTijdStempel.Location = new Point(527, 248);
            LabelDatumTijdStempel.Name = "LabelDatumTijdStempel";
            LabelDatumTijdStempel.Size = new Size(98, 21);
            LabelDatumTijdStempel.TabIndex = 5;
            LabelDatumTijdStempel.Text = "Datum / Uhrzeit";
            LabelDatumTijdStempel.TextAlign = ContentAlignment.MiddleLeft;

            // LabelNaamProgramma
            LabelNaamProgramma.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            LabelNaamProgramma.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LabelNaamProgramma.Location = new Point(25, 248);
            LabelNaamProgramma.Name = "LabelNaamProgramma";
            LabelNaamProgramma.Size = new Size(144, 21);
            LabelNaamProgramma.TabIndex = 3;
            LabelNaamProgramma.Text = "Programme name";
            LabelNaamProgramma.TextAlign = ContentAlignment.MiddleLeft;

            // DummyLine1
            DummyLine1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            DummyLine1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            DummyLine1.Location = new Point(178, 235);
            DummyLine1.Name = "DummyLine1";
            DummyLine1.Size = new Size(580, 3);
            DummyLine1.TabIndex = 2;
            DummyLine1.TabStop = false;

            // GroupBoxControls
            GroupBoxControls.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            GroupBoxControls.Controls.Add(PictureBoxResultaat);
            GroupBoxControls.Controls.Add(ButtonProgrammaNaarController);
            GroupBoxControls.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            GroupBoxControls.Location = new Point(15, 420);
            GroupBoxControls.Name = "GroupBoxControls";
            GroupBoxControls.Size = new Size(780, 65);
            GroupBoxControls.TabIndex = 50;
            GroupBoxControls.TabStop = false;

            // PictureBoxResultaat
            PictureBoxResultaat.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            PictureBoxResultaat.Location = new Point(730, 25);
            PictureBoxResultaat.Name = "PictureBoxResultaat";
            PictureBoxResultaat.Size = new Size(23, 23);
            PictureBoxResultaat.SizeMode = PictureBoxSizeMode.StretchImage;
            PictureBoxResultaat.TabIndex = 58;
            PictureBoxResultaat.TabStop = false;

            // ButtonProgrammaNaarController
            ButtonProgrammaNaarController.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ButtonProgrammaNaarController.Enabled = false;
            ButtonProgrammaNaarController.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ButtonProgrammaNaarController.Location = new Point(498, 25);
            ButtonProgrammaNaarController.Name = "ButtonProgrammaNaarController";
            ButtonProgrammaNaarController.Size = new Size(221, 23);
            ButtonProgrammaNaarController.TabIndex = 0;
            ButtonProgrammaNaarController.Text = "Programm zum Fahrrad übertragen";
            ButtonProgrammaNaarController.UseVisualStyleBackColor = true;
            ButtonProgrammaNaarController.Click += new EventHandler(ButtonProgrammaNaarController_Click);

            // PanelRecipes
            AutoScaleDimensions = new SizeF(7F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(GroupBoxControls);
            Controls.Add(GroupBoxProgrammas);
            Controls.Add(LabelSimple);
            Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "PanelRecipes";
            Size = new Size(803, 500);
            GroupBoxProgrammas.ResumeLayout(false);
            GroupBoxProgrammas.PerformLayout();
            GroupBoxControls.ResumeLayout(false);
            ((ISupportInitialize)PictureBoxResultaat).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        
        void ListViewProgrammas_SelectedIndexChanged(object sender, EventArgs e) {
            if (ListViewProgrammas.SelectedItems.Count > 0) {
                _CurrentRecipeConfiguration = (RecipeConfiguration)ListViewProgrammas.SelectedItems[0].Tag;

                // The recipe is built when the item is selected, so the worker later writes
                // exactly what was parsed here.
                if (_v1Controller != null)
                    _v1CurrentRecipe = Logic.Data.v1.v1Recipe.FromXml(_CurrentRecipeConfiguration.RecipeXml);

                if (_v3Controller != null)
                    _v3CurrentRecipe = Diagnose.Logic.Data.v3.v3Recipe.FromXml(_CurrentRecipeConfiguration.RecipeXml);

                TextBoxNaamProgramma.Text = _CurrentRecipeConfiguration.ProgramName;
                TextBoxDatumTijdStempel.Text = _CurrentRecipeConfiguration.DateTimeStamp.ToString("HH:mm dd-MM-yyyy");
                TextBoxOpmerkingen.Text = _CurrentRecipeConfiguration.Remarks;

                // The button is enabled only while the active controller reports a connection.
                if (_v1Controller != null && _v1Controller.IsConnected())
                    ButtonProgrammaNaarController.Enabled = true;

                if (_v3Controller != null && _v3Controller.IsConnected())
                    ButtonProgrammaNaarController.Enabled = true;

                PictureBoxResultaat.Image = null;
            } else {
                // An empty selection clears every piece of state and disables the button, so no
                // earlier recipe can be written.
                _CurrentRecipeConfiguration = null;
                _v1CurrentRecipe = null;
                _v3CurrentRecipe = null;

                TextBoxNaamProgramma.Clear();
                TextBoxDatumTijdStempel.Clear();
                TextBoxOpmerkingen.Clear();

                ButtonProgrammaNaarController.Enabled = false;
                PictureBoxResultaat.Image = null; 
            }
        }
        
        void ButtonProgrammaNaarController_Click(object sender, EventArgs e) {
            // The connection is checked again at click time because it may have dropped after the
            // selection.
            if ((_v1Controller != null && _v1Controller.IsConnected()) || (_v3Controller != null && _v3Controller.IsConnected())) {
                this.Cursor = Cursors.WaitCursor;

                _Worker = new BackgroundWorker();
                _Worker.DoWork += new DoWorkEventHandler(StartWorker);
                _Worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(FinishWorker);
                // RunWorkerAsync comes before ShowDialog because ShowDialog blocks until the
                // dialog closes. The completed event is dispatched through the UI message loop
                // that ShowDialog runs, so _FormProgress is already assigned when FinishWorker
                // reads it.
                _Worker.RunWorkerAsync();
  
                this.Cursor = Cursors.WaitCursor;
            
                _FormProgress = new FormProgress("E-Support Premium 2", "Schreiben von Daten ...");

                _FormProgress.ShowDialog();
            }
        }

        /// <summary>
        /// Runs on a worker thread. An exception from the write or the read-back ends the work and
        /// reaches FinishWorker as e.Error. After a successful write, the current recipe field is
        /// replaced by the controller's read-back from GetRecipe(true).
        /// </summary>
        void StartWorker(object o, DoWorkEventArgs e) {
            if (_v1Controller != null) {
                _v1Controller.WriteRecipe(_v1CurrentRecipe);
                _v1CurrentRecipe = _v1Controller.GetRecipe(true);
            }

            if (_v3Controller != null) {
                _v3Controller.WriteRecipe(_v3CurrentRecipe);
                _v3CurrentRecipe = _v3Controller.GetRecipe(true);
            }
        }

        /// <summary>
        /// Runs on the UI thread once the worker ends; a write that raised an exception is reported.
        /// </summary>
        void FinishWorker(object o, RunWorkerCompletedEventArgs e) {
            // The cursor is reset here because the click handler set it to wait before the dialog
            // opened.
            this.Cursor = Cursors.Arrow;

            if (_FormProgress != null) {
                _FormProgress.Visible = false;

                _FormProgress.Close();
                _FormProgress.Dispose();
            }

            // Only a failure is reported; a successful transfer closes the dialog without a
            // message.
            if (e.Error != null)
                MessageBox.Show("Es konnten nicht alle Daten korrekt übertragen werden!", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
         }
            
        public void Connected() {
        }
        
        /// <summary>
        /// This disables the button; a later selection enables it again only if the controller's
        /// IsConnected returns true.
        /// </summary>
        public void Disconnected() {
            ButtonProgrammaNaarController.Enabled = false;
        }
    }
}
