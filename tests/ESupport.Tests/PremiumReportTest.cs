/*
 * Checks the Diagnose panel of the Premium main window by clicking its buttons and reading its
 * text boxes, all against one connected window that a shared fixture sets up. The fixture writes
 * the bike control file and connects through the window's private controller. It backs up the
 * program store, saves three programs to it and clicks Diagnose once; Dispose puts the store back
 * or deletes it, then disconnects. Tests change the bike's replies through SetBike and write the
 * plain content again afterwards. A polling timer closes any message box, so the modal calls
 * return.
 */
extern alias Premium;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Microsoft.Reporting.WinForms;
using Premium::RENSALIN.ESupport.Premium;
using Premium::RENSALIN.ESupport.Premium.Communication;
using Premium::RENSALIN.ESupport.Premium.Data;
using Premium::RENSALIN.ESupport.Premium.Forms;
using Xunit;

namespace ESupport.Tests
{
    /// <summary>
    /// The Diagnose panel of E-Support Premium against the stand-in bike (run under stubs/run.sh
    /// premium). The fixture connects the main window and runs Diagnose once, with a program
    /// store whose third program matches the bike.
    /// </summary>
    public class PremiumDiagnosis : IDisposable
    {
        /// <summary>
        /// Built with the fixture, and xUnit shares one fixture across the class, so every test
        /// reads this same window and sees what earlier tests clicked.
        /// </summary>
        public readonly MainForm Form = new MainForm();
        internal readonly TorlalixController Controller;
        private readonly string _Store, _Backup;

        public PremiumDiagnosis()
        {
            // Writes the control file with no extra settings before the window connects.
            PremiumReportTest.SetBike("");
            Form.Show();
            // Reads the window's private _Controller field by reflection, so the fixture and the
            // tests drive the same connection the buttons use.
            Controller = (TorlalixController)typeof(MainForm).GetField("_Controller", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
            // The port name must be set before Connect.
            Controller.PortName = TorlalixController.GetCorrectPortName(Controller);
            Controller.Connect();

            BikeConfigurations store = new BikeConfigurations();
            _Store = store.GetFilename();
            // Keeps the store's text, or null when there is no file, so Dispose can restore or
            // remove it.
            _Backup = File.Exists(_Store) ? File.ReadAllText(_Store) : null;
            ControllerData bike = Controller.GetControllerData();
            ControllerData other = Controller.GetControllerData();
            // Raising SensorGain by one makes the first program's data differ from the bike.
            other.SensorGain += 1;
            // Order matters: the first program differs in data and the second in motor, so only
            // the third matches both and should be chosen.
            store.BikePrograms.Add(NewProgram("Andere Daten", "HG_Sinus", other));
            store.BikePrograms.Add(NewProgram("Anderer Motor", "Bafang", bike));
            store.BikePrograms.Add(NewProgram("Stadtrad", "HG_Sinus", bike));
            // Saved before Diagnose, so the click reads these three programs.
            store.SaveToConfig();

            // Runs Diagnose once, and every test reads the panel this fills.
            Click("ButtonRapport");
        }

        private static BikeProgram NewProgram(string name, string motor, ControllerData data)
        {
            BikeProgram program = new BikeProgram();
            program.NaamProgramma = name;
            program.Motor = motor;
            // Every program gets the same base name, which is shown in parentheses after the
            // program name, as in Stadtrad (Utopia).
            program.BasisProgramma = "Utopia";
            program.Versie = BikeProgram.BIKEPROGRAM_VERSIE;
            program.ControllerData = data;
            return program;
        }

        public string Text(string name)
        {
            // Find also searches nested controls and takes the first match, so an unknown name
            // throws an index error.
            return Form.Controls.Find(name, true)[0].Text;
        }

        public void Click(string name)
        {
            ((Button)Form.Controls.Find(name, true)[0]).PerformClick();
        }

        public void Dispose()
        {
            // Restores the saved text, or deletes a store that did not exist before the fixture
            // ran.
            if (_Backup != null) File.WriteAllText(_Store, _Backup); else File.Delete(_Store);
            Controller.Disconnect();
            Form.Dispose();
        }
    }

    /// <summary>
    /// Tests in the same xUnit collection don't run in parallel, so writes to the shared control
    /// file can't overlap.
    /// </summary>
    [Collection("Bike")]
    public class PremiumReportTest : IClassFixture<PremiumDiagnosis>
    {
        private readonly PremiumDiagnosis _Bike;

        public PremiumReportTest(PremiumDiagnosis bike)
        {
            _Bike = bike;
        }

        /// <summary>
        /// Runs the action and closes the message box it shows; returns that box's text.
        /// </summary>
        private static string AnswerMessageBox(Action action)
        {
            string text = null;
            // A Windows Forms timer ticks through the UI thread's message loop, which keeps
            // running while a modal box is open, so it can close the box while action is still
            // blocked.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                // The box is found by its type name among the open forms.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    // The text shown is read from the box's private msgbox_text field before the
                    // box closes.
                    text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
                }
            };
            timer.Start();
            action();
            // If no box appeared, text stays null.
            timer.Dispose();
            return text;
        }

        internal static void SetBike(string control)
        {
            // Overwrites the file named by BIKE_CONTROL. The kind line always comes first, and
            // control adds lines such as brake=1.
            File.WriteAllText(Environment.GetEnvironmentVariable("BIKE_CONTROL"), "kind=premium\n" + control);
        }

        [Fact]
        public void DiagnoseWithoutConnectionGivesItsMessage()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                // A fresh window that has not connected, separate from the fixture's window.
                string text = AnswerMessageBox(((Button)form.Controls.Find("ButtonRapport", true)[0]).PerformClick);
                Assert.Equal("Vor Start der Diagnose auf Button „Verbinden“ klicken.", text);
                // Finding no report panel shows that Diagnose stopped at the message.
                Assert.Empty(form.Controls.Find("PanelRapport", true));
            }
        }

        [Fact]
        public void DiagnoseShowsTheBikesValues()
        {
            Dictionary<string, string> expected = new Dictionary<string, string>
            {
                { "TextBoxFrameNummer", "UT1206-00815" }, { "TextBoxFirmware", "HG_Sinus V2.60 14-JUN-12" },
                { "TextBoxBmsVersion", "V2.13" }, { "TextBoxAfgelegdeAfstand", "2024" },
                { "TextBoxAfgelegdeAfstandEco", "1210" }, { "TextBoxAfgelegdeAfstandSport", "200" },
                { "TextBoxAccuStatus", "80" }, { "TextBoxMotorFout", "0" }, { "TextBoxAantalParameterWijzigingen", "4" },
                { "TextBoxAantalPowerStarts", "37" }, { "TextBoxMaxSpeed", "25" }, { "TextBoxWheelCircumfence", "220" },
                { "TextBoxSensorGain", "60" }, { "TextBoxTrailing", "Nein" }, { "TextBoxPowerStart", "Ja" },
                { "TextBoxBrakeSwitch", "Ja" }, { "TextBoxFastPedalingSport", "40" }, { "TextBoxKickdownEco", "100" },
                { "TextBoxReadSensorGain", "510" },
            };
            foreach (KeyValuePair<string, string> field in expected)
            {
                Assert.Equal(field.Value, _Bike.Text(field.Key));
            }
        }

        [Fact]
        public void MaximumCurrentIsShownAsRoundedPercentOf17()
        {
            // 12, 15 and 17 of 17: 70.6 rounds up, 88.2 down.
            Assert.Equal("71 %", _Bike.Text("TextBoxMaximumCurrentEco"));
            Assert.Equal("88 %", _Bike.Text("TextBoxMaximumCurrentComfort"));
            Assert.Equal("100 %", _Bike.Text("TextBoxMaximumCurrentSport"));
        }

        [Fact]
        public void ProgramIsTheFirstWithTheBikesDataAndMotor()
        {
            Assert.Equal("Stadtrad (Utopia)", _Bike.Text("TextBoxFietsProgramma"));
        }

        [Fact]
        public void AkkuDatenShowsTheBatteryPanel()
        {
            _Bike.Click("ButtonBatterijData");

            Assert.True(_Bike.Form.Controls.Find("PanelAccuData", true)[0].Visible);
            Assert.Equal("8650", _Bike.Text("TextBoxResterendeCapaciteitWaarde"));
            Assert.Equal("112", _Bike.Text("TextBoxCyclusTeller"));
            Assert.Equal("3780", _Bike.Text("TextBoxCellSpanning1"));
            Assert.Equal("3789", _Bike.Text("TextBoxCellSpanning10"));
            Assert.Equal("25,3", _Bike.Text("TextBoxFetTemperatuur"));
        }

        [Fact]
        public void BatteryTemperaturesAreTenthsAndOtherRepliesStayAsRead()
        {
            // German culture makes tenths use a comma, so the reply 253 reads as 25,3.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            // bat130 gets a non-numeric reply, which must come back unchanged.
            SetBike("bat128=253\nbat130=n/a\n");
            try
            {
                BatterijData battery = _Bike.Controller.GetBatterijData();
                Assert.Equal("25,3", battery.FetTemperatuur);
                Assert.Equal("n/a", battery.TemperatuurCellen);
                Assert.Equal("36000", battery.DesignVoltage);
            }
            finally
            {
                // Runs even when an assertion fails, so later tests don't get these replies.
                SetBike(string.Empty);
            }
        }

        [Fact]
        public void BremstestGivesOkWhenTheLeverIsPressedAndNichtOkWhenNot()
        {
            SetBike("brake=1\n");
            // The brake test shows a message box, so the click goes through AnswerMessageBox.
            AnswerMessageBox(() => _Bike.Click("ButtonRemTest"));
            Assert.Equal("OK", _Bike.Text("TextBoxRemTest"));

            SetBike(string.Empty);
            AnswerMessageBox(() => _Bike.Click("ButtonRemTest"));
            Assert.Equal("Nicht OK", _Bike.Text("TextBoxRemTest"));

            // A bike that no longer answers is Nicht OK once the time is up.
            SetBike("silent=1\n");
            // Running on a worker thread lets the wait stop at 15 seconds, so a call that hangs
            // fails the assertion instead of blocking the run.
            System.Threading.Tasks.Task<bool> silent = System.Threading.Tasks.Task.Run(() => _Bike.Controller.TestBrakeSignal(1));
            Assert.True(silent.Wait(15000));
            Assert.False(silent.Result);
            SetBike(string.Empty);
        }

        [Fact]
        public void DruckenHandsTheReportWindowTheBikesValues()
        {
            _Bike.Click("ButtonPrinten");

            // Single throws unless exactly one FormReport is open.
            Form report = Application.OpenForms.Cast<Form>().Single(f => f is FormReport);
            IList<ReportDataSource> sources = ((ReportViewer)report.Controls.Find("ReportViewerRapport", true)[0]).LocalReport.DataSources;
            // The data sources are taken before the window closes.
            report.Close();
            // The row is the first row of the DataTable in the source with this name.
            DataRow fiets = ((DataTable)sources.Single(s => s.Name == "BikeReport_FietsData").Value).Rows[0];
            DataRow accu = ((DataTable)sources.Single(s => s.Name == "BikeReport_BatterijData").Value).Rows[0];
            Assert.Equal("UT1206-00815", fiets["FrameNummer"]);
            Assert.Equal("71 %", fiets["MaximumCurrentEco"]);
            Assert.Equal("37845", accu["PackSpanning"]);
        }

        [Fact]
        public void EmailenWritesThePdfAndHandsItToTheMailDialogEachTime()
        {
            string log = Path.GetTempFileName();
            // The log is read back below, where each send shows up as a MAPISendMail entry.
            Environment.SetEnvironmentVariable("MAPI_LOG", log);
            // The PDF is named after the frame number and lies in Temp under the application
            // folder.
            string pdf = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Temp", "UT1206-00815.pdf");

            _Bike.Click("ButtonEmailen");
            // The second click checks that a repeated send also writes the PDF and mails it.
            _Bike.Click("ButtonEmailen");

            // Decoding page 1's content stream as Windows-1252 lets the shown text be matched as
            // literal strings in parentheses.
            string content = Encoding.GetEncoding(1252).GetString(new PdfReader(pdf).GetPageContent(1));
            Assert.Contains("(UT1206-00815)", content);
            Assert.Contains("(71 %)", content);
            // Splitting on MAPISendMail gives one piece per send, so two clicks give two pieces.
            string[] mails = File.ReadAllText(log).Split(new[] { "MAPISendMail" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(2, mails.Length);
            Assert.Contains("To: info@veltrona.example", mails[1]);
            Assert.Contains("UT1206-00815.pdf", mails[1]);
            Assert.DoesNotContain("NOT FOUND", mails[1]);
            File.Delete(log);
        }
    }
}
