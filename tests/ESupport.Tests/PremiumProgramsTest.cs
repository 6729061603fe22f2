/*
 * Checks E-Support Premium's program store and the panel that lists, edits, copies, deletes,
 * writes and reads bike programs. xUnit makes one instance per test, so the constructor moves the
 * machine's store aside, and Dispose deletes what the test left and moves the original back. Store
 * and Stored write and read that file through fresh BikeConfigurations objects, and Panel puts the
 * panel on a bare form, offline or with a connected controller. Answering keeps a timer running
 * while an action opens modal windows, recording message texts and typing a program name. Private
 * controls are found by a field lookup that also searches base classes.
 */
extern alias Premium;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Premium::RENSALIN.ESupport.Premium;
using Premium::RENSALIN.ESupport.Premium.Communication;
using Premium::RENSALIN.ESupport.Premium.Data;
using Premium::RENSALIN.ESupport.Premium.Forms;
using Premium::RENSALIN.ESupport.Premium.Logic.Data;
using Xunit;

namespace ESupport.Tests
{
    /// <summary>
    /// Einstellung ändern and Fahrrad Programm Importieren of E-Support Premium; the tests that
    /// talk to the bike need stubs/run.sh premium. The machine's program store is put aside
    /// during each test and restored afterwards.
    /// </summary>
    [Collection("Bike")]
    public class PremiumProgramsTest : IDisposable
    {
        /// <summary>
        /// Path of the store file, taken before each test from a new BikeConfigurations.
        /// </summary>
        readonly string _Store = new BikeConfigurations().GetFilename();
        /// <summary>
        /// Texts of the message boxes answered by Answering, in order, over the whole test.
        /// </summary>
        readonly List<string> _Messages = new List<string>();
        /// <summary>
        /// The name typed into the program name dialog; the test that reads from the bike changes
        /// it.
        /// </summary>
        string _NameToEnter = "Kopie";

        public PremiumProgramsTest()
        {
            // German culture for this thread during the test; Dispose does not reset it.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            // Keeps the machine's store out of the test, so _Store then holds only what the test
            // writes.
            if (File.Exists(_Store)) File.Move(_Store, _Store + ".test");
        }

        public void Dispose()
        {
            // File.Delete does nothing when the test left no store, so the restore below still
            // runs.
            File.Delete(_Store);
            if (File.Exists(_Store + ".test")) File.Move(_Store + ".test", _Store);
        }

        static BikeProgram Program(string name, bool readOnly, string motor, int value)
        {
            BikeProgram p = new BikeProgram { NaamProgramma = name, AlleenLezen = readOnly, Motor = motor, Versie = 1001.4, DatumTijdStempel = new DateTime(2012, 3, 1) };
            // 32 points per curve: eco value + i, comfort value + 2i, sport value + 3i; for
            // example, value 80 gives 80 + 2·31 = 142 at comfort point 31.
            for (int i = 0; i < 32; i++)
            {
                p.ControllerData.SupportEco[i] = value + i;
                p.ControllerData.SupportComfort[i] = value + 2 * i;
                p.ControllerData.SupportSport[i] = value + 3 * i;
            }
            p.ControllerData.FastPedalingEco = value;
            p.ControllerData.KickDownEco = value;
            // 150 lies above both gain limits the tests expect, 120 and 90, so clamping can be
            // seen.
            p.ControllerData.SensorGain = 150;
            return p;
        }

        static void Store(params BikeProgram[] programs)
        {
            // Nothing is loaded first; the tests count on the saved store then holding just these
            // programs.
            BikeConfigurations bc = new BikeConfigurations();
            bc.BikePrograms.AddRange(programs);
            bc.SaveToConfig();
        }

        static List<BikeProgram> Stored()
        {
            // A new object loaded from the file, so the result shows what was saved and not what a
            // panel holds in memory.
            BikeConfigurations bc = new BikeConfigurations();
            bc.LoadFromConfig();
            return bc.BikePrograms;
        }

        static T Field<T>(object o, string name)
        {
            // Walks up the base types because some fields sit on a base class; a name found
            // nowhere runs past object, leaving t null, and ends in a NullReferenceException.
            for (Type t = o.GetType(); ; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
        }

        /// <summary>
        /// Runs the action while a timer answers the modal windows it opens: message boxes are
        /// noted and answered No/OK, the program name dialog gets _NameToEnter.
        /// </summary>
        void Answering(Action action)
        {
            // A Windows Forms timer, so its ticks run on the UI thread during the modal loop of
            // whatever the action opens.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // OpenForms is copied before the loop because answered forms close while it runs.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Forms whose type declares a private msgbox_text field are treated as message
                    // boxes, and their text is recorded.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null && f.Visible)
                    {
                        _Messages.Add((string)text.GetValue(f));
                        // Setting DialogResult on a modal form closes it and hands that result to
                        // the code that showed it.
                        f.DialogResult = DialogResult.No;
                    }
                    else if (f is FormFietsProgrammaNaam && f.Visible)
                    {
                        Field<TextBox>(f, "TextBoxProgrammaNaam").Text = _NameToEnter;
                        f.DialogResult = DialogResult.OK;
                    }
                }
            };
            timer.Start();
            // The timer is disposed even when the action throws, so no later test gets its ticks.
            try { action(); }
            finally { timer.Dispose(); }
        }

        /// <summary>
        /// The stand-in bike of stubs/run.sh, found and connected as the program does it.
        /// </summary>
        static TorlalixController Bike(string control)
        {
            File.WriteAllText(Environment.GetEnvironmentVariable("BIKE_CONTROL"), "kind=premium\n" + control);
            TorlalixController controller = new TorlalixController();
            controller.PortName = TorlalixController.GetCorrectPortName(controller);
            controller.Connect();
            controller.SetDebugMode(true);
            return controller;
        }

        static PanelFietsSpecifiekProgramma Panel(Form window, TorlalixController controller = null)
        {
            // Without a controller, the panel gets a new, unconnected one and works offline.
            PanelFietsSpecifiekProgramma panel = new PanelFietsSpecifiekProgramma(controller ?? new TorlalixController());
            window.Controls.Add(panel);
            window.Show();
            return panel;
        }

        static void Select(PanelFietsSpecifiekProgramma panel, string name)
        {
            ListView list = Field<ListView>(panel, "ListViewProgrammas");
            // Clearing first leaves exactly one item selected; Single throws if the name is
            // missing or listed twice.
            list.SelectedItems.Clear();
            list.Items.Cast<ListViewItem>().Single(i => i.Text == name).Selected = true;
        }

        /// <summary>
        /// The start as Program does it: MainForm's Load copies the shipped store, which holds no
        /// programs, into CommonApplicationData and creates the controller, unconnected.
        /// </summary>
        [Fact]
        public void StartCopiesTheShippedStoreAndCreatesTheControllerUnconnected()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                // _Store, moved aside in the constructor, has to exist again after the window
                // loads, with no programs in it.
                Assert.True(File.Exists(_Store));
                Assert.Empty(Stored());
                Assert.False(Field<TorlalixController>(form, "_Controller").IsConnected());
            }
        }

        [Fact]
        public void ListShowsAllProgramsOfflineAndTheSelectedOneWithClampedSlidersAndCurves()
        {
            Store(Program("Werk", true, "HG_Sinus", 80), Program("Eigen", false, "X", 30));
            using (Form window = new Form())
            {
                PanelFietsSpecifiekProgramma panel = Panel(window);
                // Stored as Werk, Eigen but listed Eigen first.
                Assert.Equal(new[] { "Eigen", "Werk" }, Field<ListView>(panel, "ListViewProgrammas").Items.Cast<ListViewItem>().Select(i => i.Text));

                Select(panel, "Werk");

                Assert.Equal("HG_Sinus", Field<TextBox>(panel, "TextBoxMotor").Text);
                Assert.True(Field<CheckBox>(panel, "CheckBoxReadOnly").Checked);
                // 80 lies above the bar's maximum of 68 and is pinned there, box included.
                Assert.Equal(68, Field<TrackBar>(panel, "TrackBarFastPedalingEco").Value);
                Assert.Equal("68", Field<TextBox>(panel, "NumericBoxFastPedalingEco").Text);
                ZedGraph.ZedGraphControl graph = Field<ZedGraph.ZedGraphControl>(panel, "GraphCurves");
                Assert.Equal(3, graph.GraphPane.CurveList.Count);
                // The curves come from the stored values: curve 1, comfort, has 80 + 2·31 = 142 at
                // point 31.
                Assert.Equal(80 + 2 * 31, graph.GraphPane.CurveList[1].Points[31].Y);

                Field<CheckBox>(panel, "CheckBoxSupportComfort").Checked = false;
                // Unticking comfort drops its curve, Stufe 2, from the graph.
                Assert.Equal(new[] { "Stufe 1", "Stufe 3" }, graph.GraphPane.CurveList.Select(c => c.Label.Text));

                // Eigen's motor allows a gain of 120, so its 150 is pinned there and not at Werk's 90.
                Select(panel, "Eigen");
                Assert.Equal(120, Field<TrackBar>(panel, "TrackBarSensorGain").Value);
            }
        }

        [Fact]
        public void MatchingMarksTheReadOnlyProgramBeforeAWritableOne()
        {
            // Offline the controller reports its default data and the motor is empty.
            BikeProgram writable = new BikeProgram { NaamProgramma = "A", Versie = 1001.4 };
            BikeProgram readOnly = new BikeProgram { NaamProgramma = "B", AlleenLezen = true, Versie = 1001.4 };
            Store(writable, readOnly);
            using (Form window = new Form())
            {
                ListView list = Field<ListView>(Panel(window), "ListViewProgrammas");

                // Offline, both programs match the controller's default data, and only the
                // read-only one is shown bold.
                Assert.True(list.Items.Cast<ListViewItem>().Single(i => i.Text == "B").Font.Bold);
                Assert.False(list.Items.Cast<ListViewItem>().Single(i => i.Text == "A").Font.Bold);
            }
        }

        [Fact]
        public void SavingChangesAWritableProgramInPlaceAndSavesAReadOnlyOneAsNew()
        {
            Store(Program("Werk", true, "HG_Sinus", 30), Program("Eigen", false, "X", 30));
            using (Form window = new Form())
            {
                PanelFietsSpecifiekProgramma panel = Panel(window);
                CheckBox edit = Field<CheckBox>(panel, "CheckBoxProgrammaWijzigen");
                Button save = Field<Button>(panel, "ButtonProgrammaOpslaan");

                Select(panel, "Werk");
                edit.Checked = true;
                // Saving the read-only Werk with no name typed gives one message and saves
                // nothing.
                Answering(save.PerformClick);
                Assert.Equal("Programm kann nur nach Eingabe der Programmbezeichnung im" + Environment.NewLine + "Feld oben rechts gespeichert werden.", _Messages.Single());

                // With a name typed, the edited read-only program is saved as a new one named Neu.
                Field<TextBox>(panel, "TextBoxNaamProgramma").Text = "Neu";
                Field<TrackBar>(panel, "TrackBarKickDownEco").Value = 40;
                save.PerformClick();

                Select(panel, "Eigen");
                edit.Checked = true;
                Field<TrackBar>(panel, "TrackBarKickDownEco").Value = 50;
                // The writable Eigen is saved in place.
                save.PerformClick();
            }
            List<BikeProgram> stored = Stored();
            // Werk, Eigen and Neu: the read-only Werk keeps 30, and Neu is writable and records
            // Werk as its base.
            Assert.Equal(3, stored.Count);
            Assert.Equal(30, stored.Single(p => p.NaamProgramma == "Werk").ControllerData.KickDownEco);
            BikeProgram added = stored.Single(p => p.NaamProgramma == "Neu");
            Assert.False(added.AlleenLezen);
            Assert.Equal("Werk", added.BasisProgramma);
            Assert.Equal(40, added.ControllerData.KickDownEco);
            Assert.Equal(50, stored.Single(p => p.NaamProgramma == "Eigen").ControllerData.KickDownEco);
        }

        [Fact]
        public void CopyMakesAWritableProgramThatAloneCanBeDeleted()
        {
            BikeProgram werk = Program("Werk", true, "HG_Sinus", 30);
            werk.ControllerData.PowerStart = 1;
            werk.ControllerData.BrakeSwitch = 1;
            Store(werk);
            using (Form window = new Form())
            {
                PanelFietsSpecifiekProgramma panel = Panel(window);
                Button delete = Field<Button>(panel, "ButtonProgrammaVerwijderen");

                Select(panel, "Werk");
                // Copy asks for a name, which Answering fills in as Kopie.
                Answering(Field<Button>(panel, "ButtonProgrammaKopieren").PerformClick);

                BikeProgram copy = Stored().Single(p => p.NaamProgramma == "Kopie");
                Assert.False(copy.AlleenLezen);
                // Offline an HG_Sinus program limits the sensor gain to 90.
                Assert.Equal(90, copy.ControllerData.SensorGain);
                // Settings outside the curves are carried over too.
                Assert.Equal(1, copy.ControllerData.PowerStart);
                Assert.Equal(1, copy.ControllerData.BrakeSwitch);
                // The copy's curves are its own: changing one leaves the source unchanged.
                List<BikeProgram> inPanel = Field<BikeConfigurations>(panel, "_BikePrograms").BikePrograms;
                inPanel.Single(p => p.NaamProgramma == "Kopie").ControllerData.SetSupportEco(0, 99);
                Assert.Equal(30, inPanel.Single(p => p.NaamProgramma == "Werk").ControllerData.SupportEco[0]);

                Select(panel, "Kopie");
                // Delete is enabled for the writable copy but not for the read-only source.
                Assert.True(delete.Enabled);
                Select(panel, "Werk");
                Assert.False(delete.Enabled);

                Select(panel, "Kopie");
                delete.PerformClick();
            }
            // Deleting the copy leaves only Werk in the store.
            Assert.Equal("Werk", Stored().Single().NaamProgramma);
        }

        [Fact]
        public void RecipeStoreReadsBackWhatItSaved()
        {
            string file = Path.GetTempFileName();
            RecipesFile saved = new RecipesFile();
            saved.RecipeConfigurations = new List<RecipeConfiguration> { new RecipeConfiguration { ProgramName = "Stadt", Motor = "HG_Sinus" } };
            // Written to a temp file and read back through the static LoadFromConfig.
            saved.SaveToConfig(file);

            RecipeConfiguration read = RecipesFile.LoadFromConfig(file).RecipeConfigurations.Single();
            Assert.Equal("Stadt", read.ProgramName);
            Assert.Equal("HG_Sinus", read.Motor);
        }

        [Fact]
        public void ImportMergesTheFileIntoTheStoreAsReadOnlyAndReloadsThePanel()
        {
            Store(Program("Eigen", false, "X", 30), Program("Ander", false, "X", 30));
            // The import file copies a store holding Eigen at 30 and Ander; the store is then
            // replaced by one holding Eigen at 10.
            string file = Path.Combine(Path.GetTempPath(), "import.ebc");
            File.Copy(_Store, file, true);
            Store(Program("Eigen", false, "X", 10));

            using (MainForm main = new MainForm())
            {
                main.Show();
                // Opens the program panel that the import reloads.
                main.Controls.Find("ButtonFietsSpecifiekProgramma", true).OfType<Button>().Single().PerformClick();
                OpenFileDialog dialog = Field<OpenFileDialog>(main, "OpenFileDialog");
                // Mono's dialog opens the folder it last saw; a folder gone since stops it at Open.
                dialog.InitialDirectory = Path.GetTempPath();
                // A one-shot timer: it stops itself, types the path into the dialog's private file
                // name box and presses its open button.
                System.Windows.Forms.Timer choose = new System.Windows.Forms.Timer { Interval = 300 };
                choose.Tick += delegate
                {
                    choose.Stop();
                    Field<ComboBox>(dialog, "fileNameComboBox").Text = file;
                    Field<Button>(dialog, "openSaveButton").PerformClick();
                };
                choose.Start();
                // Answering's faster timer notes the import's summary message while the other
                // timer answers the file dialog.
                Answering(Field<ToolStripMenuItem>(main, "OptiesMenuImporteren").PerformClick);

                // Two programs were read from the file, and Ander is the new one.
                Assert.Equal("Es wurden 2 Programme geladen. 1 davon wurden neu importiert.", _Messages.Single());
                ListView list = Field<ListView>(Field<PanelFietsSpecifiekProgramma>(main, "_PanelFietsSpecifiekProgramma"), "ListViewProgrammas");
                Assert.Equal(2, list.Items.Count);
            }
            List<BikeProgram> stored = Stored();
            // Still two programs after the import: the file's Eigen, at 30, took the place of the
            // stored one at 10, and every program is now read-only.
            Assert.Equal(2, stored.Count);
            Assert.True(stored.All(p => p.AlleenLezen));
            Assert.Equal(30, stored.Single(p => p.NaamProgramma == "Eigen").ControllerData.KickDownEco);
        }

        [Fact]
        public void WritingToTheBikeSendsTheProgramWithProgressAndChecksWhatTheBikeThenReports()
        {
            // Program sets no maximum currents, so Null keeps the defaults; good sets all three
            // and a kick-down of 80, above its bar's 68.
            BikeProgram refused = Program("Null", true, "HG_Sinus", 20);
            BikeProgram good = Program("Werk", true, "HG_Sinus", 20);
            good.ControllerData.KickDownEco = 80;
            good.ControllerData.SensorGain = 60;
            good.ControllerData.MaximumCurrentEco = 12;
            good.ControllerData.MaximumCurrentComfort = 15;
            good.ControllerData.MaximumCurrentSport = 17;
            Store(refused, good);
            TorlalixController controller = Bike("");
            using (Form window = new Form())
            {
                PanelFietsSpecifiekProgramma panel = Panel(window, controller);
                Button write = Field<Button>(panel, "ButtonWegschrijven");

                // A maximum current of 0 goes out as 1, so the bike reports other settings.
                Select(panel, "Null");
                Answering(write.PerformClick);
                // Writing Null leads to one message that begins with this text.
                Assert.StartsWith("Es konnten nicht alle Daten korrekt übertragen werden!", _Messages.Single());

                Select(panel, "Werk");
                Answering(write.PerformClick);
                // Writing Werk adds no message; the count stays at the one from Null.
                Assert.Single(_Messages);
                Assert.NotNull(Field<PictureBox>(panel, "PictureBoxResultaat").Image);
                // After a good write the selected program is shown bold, since the bike's data now
                // match it.
                Assert.True(Field<ListView>(panel, "ListViewProgrammas").SelectedItems[0].Font.Bold);
            }
            // Once writing ends, the panel's progress handler is no longer attached.
            Assert.Null(controller.UpdateVoortgangEvent);
            ControllerData onBike = controller.GetControllerData();
            controller.Disconnect();
            // The bar stops at 68, but the stored 80 is what is written.
            Assert.Equal(80, onBike.KickDownEco);
            // All controller data read back from the bike must equal the stored program's.
            Assert.True(onBike.IsEqualTo(good.ControllerData));
        }

        [Fact]
        public void ReadingAnUnknownProgramFromTheBikeStoresItUnderTheGivenName()
        {
            Store(Program("Werk", true, "HG_Sinus", 20));
            // The bike reports kick-down values 10, 20 and 30, which no stored program has.
            TorlalixController controller = Bike("KD=10 20 30");
            using (Form window = new Form())
            {
                PanelFietsSpecifiekProgramma panel = Panel(window, controller);
                _NameToEnter = "Fahrrad";
                // Reading a program that matches none asks for a name, which is answered with
                // Fahrrad.
                Answering(Field<Button>(panel, "ButtonUitlezen").PerformClick);

                // The newly stored program is selected and bold, since it matches the bike.
                Assert.True(Field<ListView>(panel, "ListViewProgrammas").SelectedItems[0].Font.Bold);
            }
            controller.Disconnect();
            BikeProgram read = Stored().Single(p => p.NaamProgramma == "Fahrrad");
            // The motor comes from the bike as HG_Sinus, and the program is stored writable.
            Assert.Equal("HG_Sinus", read.Motor);
            Assert.False(read.AlleenLezen);
            Assert.Equal(new[] { 10, 20, 30 }, new[] { read.ControllerData.KickDownEco, read.ControllerData.KickDownComfort, read.ControllerData.KickDownSport });
        }
    }
}
