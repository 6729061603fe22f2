/*
 * Drives the Diagnose main window, its connection panel and TorlalixController against a bike
 * whose replies are chosen by writing the control file named by the BIKE_CONTROL environment
 * variable. Private controls, fields and handlers are reached by reflection. WaitFor pumps the UI
 * thread's message queue, so the window's background search and its progress events can run inside
 * a test. A Windows Forms timer closes message boxes opened along the way and records their
 * captions. Each test writes the bike's keys before connecting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RENSALIN.ESupport.Diagnose;
using RENSALIN.ESupport.Diagnose.Forms;
using RENSALIN.ESupport.Diagnose.Logic.Communication;
using Xunit;

// The tests share one stand-in bike and the machine's program store, and close dialogs by
// looking at the open forms: they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ESupport.Tests
{
    // E-Support Diagnose against the v3 stand-in bike (tests run under stubs/run.sh).
    [Collection("Bike")]
    public class DiagnoseConnectionTest
    {
        static void Bike(string keys)
        {
            // Overwrites the whole control file: the first line picks the v3 bike, and keys holds
            // further newline-separated key=value lines. An empty string leaves the bike as
            // AssertBikeShown expects it.
            File.WriteAllText(Environment.GetEnvironmentVariable("BIKE_CONTROL"), "kind=v3\n" + keys);
        }

        static T Field<T>(object owner, string name)
        {
            // Looks only at fields declared on the object's own runtime type; a wrong name or an
            // inherited field gives a null FieldInfo and so a NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        static string Text(object owner, string name)
        {
            object control = Field<object>(owner, name);
            // A ToolStripItem is not a Control, so the two kinds are read through separate casts;
            // any other field type throws InvalidCastException.
            return control is ToolStripItem ? ((ToolStripItem)control).Text : ((Control)control).Text;
        }

        /// <summary>
        /// Shows the window and lets it search the bike as it does at start, until the frame number
        /// arrives.
        /// </summary>
        static MainForm StartAndConnect()
        {
            MainForm form = new MainForm();
            form.Show();
            WaitFor(() => Text(form, "LabelFrameNummer").Length > 0);
            return form;
        }

        static void WaitFor(Func<bool> done)
        {
            // Gives up after 30 seconds without failing of its own; the caller's asserts then
            // report what did not arrive.
            DateTime end = DateTime.Now.AddSeconds(30);
            // DoEvents handles pending UI messages on this thread, so timer ticks, control updates
            // and worker events sent to it run between checks.
            while (!done() && DateTime.Now < end)
                Application.DoEvents();
        }

        /// <summary>
        /// Closes each message box as a user presses its OK, and notes its caption.
        /// </summary>
        static Timer AnswerMessageBoxes(Form form, List<string> captions)
        {
            // A Windows Forms timer ticks on the UI thread only while messages are pumped, as a
            // modal message box or WaitFor does, so it can close boxes a handler opened and is
            // waiting on.
            Timer closer = new Timer { Interval = 200 };
            closer.Tick += delegate
            {
                // The open forms are copied first because closing one changes
                // Application.OpenForms. The main window, the progress window and hidden or
                // disabled forms are left open, and any other form counts as a message box.
                foreach (Form open in new List<Form>(Application.OpenForms.Cast<Form>()))
                    if (open != form && !(open is FormProgress) && open.Visible && open.Enabled) { captions.Add(open.Text); open.Close(); }
            };
            closer.Start();
            return closer;
        }

        static void AssertBikeShown(MainForm form)
        {
            PanelVerbinding panel = Field<PanelVerbinding>(form, "_PanelVerbinding");
            // The expected texts for a bike written with no extra keys.
            Assert.Equal("Verbindungsstatus: Verbindung hergestellt über /dev/ttyUSB0", Text(form, "LabelConnectionStatus"));
            Assert.Equal("Rahmennummer: UT3-2014-00815", Text(form, "LabelFrameNummer"));
            Assert.Equal("Verbindung via /dev/ttyUSB0", Text(panel, "TextBoxConnectionStatus"));
            Assert.Equal("03 07 HG_Sinus 14-05-2014", Text(panel, "TextBoxFirmware"));
            Assert.Equal("V2.13", Text(panel, "TextBoxBatteryManagementVersion"));
            Assert.Equal("A - Standard", Text(panel, "TextBoxFietsProgramma"));
            Assert.Equal("4711", Text(panel, "TextBoxAccuNummer"));
            Assert.Equal("HG Sinus", Text(panel, "TextBoxMotorNaam"));
            Assert.Equal("UT3-2014-00815", Text(panel, "TextBoxFrameNummer"));
        }

        [Fact]
        public void AtStartTheBikeIsFoundAcceptedAndShown()
        {
            Bike("");
            using (MainForm form = StartAndConnect())
                AssertBikeShown(form);
        }

        [Fact]
        public void AfterARefusedBikeTheWindowIsUsableAndVerbindenFindsTheNextBike()
        {
            // A firmware text with TESTVERSION gives a bike the window refuses.
            Bike("firmware=www.torlalix.de 03 07 TESTVERSION");
            List<string> captions = new List<string>();
            using (MainForm form = new MainForm())
            using (AnswerMessageBoxes(form, captions))
            {
                form.Show();
                // Two boxes are expected, one with an empty caption and one titled Fehler!;
                // sorting makes the check independent of their order.
                Assert.Equal(new[] { "", "Fehler!" }, captions.OrderBy(c => c));
                // After the refusal the window must be usable again.
                Assert.True(form.Enabled);

                Bike("");
                Field<Button>(Field<PanelVerbinding>(form, "_PanelVerbinding"), "ButtonConnect").PerformClick();
                WaitFor(() => Text(form, "LabelFrameNummer").Length > 0);
                AssertBikeShown(form);
            }
        }

        [Fact]
        public void TrennenResetsAndVerbindenReadsTheNextBike()
        {
            Bike("");
            using (MainForm form = StartAndConnect())
            {
                PanelVerbinding panel = Field<PanelVerbinding>(form, "_PanelVerbinding");
                // Trennen on the panel, then the main window's Verbindung button, after which the
                // status texts and emptied fields are read.
                Field<Button>(panel, "ButtonDisconnect").PerformClick();
                Field<Button>(form, "ButtonVerbinding").PerformClick();
                Assert.Equal("Verbindungsstatus : nicht verbunden", Text(form, "LabelConnectionStatus"));
                Assert.Equal("keine Verbindung", Text(panel, "TextBoxConnectionStatus"));
                Assert.Equal("", Text(panel, "TextBoxFirmware") + Text(panel, "TextBoxFrameNummer") + Text(panel, "TextBoxMotorNaam") + Text(panel, "TextBoxAccuNummer"));

                // Every shown value differs from the defaults, so the asserts below prove the
                // second connect read the bike anew.
                Bike("firmware=www.torlalix.de 03 07 HG_Sinus 01-02-2015\nbat74=V3.05\nBFN=UT3-2015-00999");
                Field<Button>(panel, "ButtonConnect").PerformClick();
                WaitFor(() => Text(form, "LabelFrameNummer").Length > 0);
                Field<Button>(form, "ButtonVerbinding").PerformClick();
                Assert.Equal("03 07 HG_Sinus 01-02-2015", Text(panel, "TextBoxFirmware"));
                Assert.Equal("V3.05", Text(panel, "TextBoxBatteryManagementVersion"));
                Assert.Equal("UT3-2015-00999", Text(panel, "TextBoxFrameNummer"));
            }
        }

        [Fact]
        public void SchliessenReleasesThePort()
        {
            Bike("");
            // No using block, because Schliessen itself has to dispose the form, as the last
            // assert checks.
            MainForm form = StartAndConnect();
            TorlalixController controller = Field<TorlalixController>(form, "_Controller");
            Assert.True(controller.IsConnected());

            Field<ToolStripMenuItem>(form, "BestandMenuAfsluiten").PerformClick();

            Assert.False(controller.IsConnected());
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void WithoutABikeTheSearchReportsThatNoConnectionCanBeMade()
        {
            // silent=1 makes the bike give no reply.
            Bike("silent=1");
            List<int> codes = new List<int>();
            PanelVerbinding panel = new PanelVerbinding(new TorlalixController());
            // codes.Add is the panel's progress callback, so codes are collected in the order they
            // are reported.
            panel.ReportProgressEvent = codes.Add;

            panel.Connect();

            // A search with no answer reports exactly these two codes, in this order.
            Assert.Equal(new[] { 0, 15 }, codes);
        }

        /// <summary>
        /// The firmware checks after connecting, through the window's own handler: 21 a test
        /// firmware, 25 an old one, 40 another bike, 22 an accepted Utopia.
        /// </summary>
        [Theory]
        [InlineData("firmware=www.torlalix.de 03 07 TESTVERSION", new[] { 20, 21 })]
        [InlineData("firmware=www.torlalix.de 03 02 2012-10-01", new[] { 20, 25 })]
        [InlineData("BT=Fremdmarke", new[] { 20, 40 })]
        [InlineData("", new[] { 20, 22 })]
        public void FirmwareAndBikeTypeDecideWhetherTheBikeIsAccepted(string keys, int[] expected)
        {
            Bike(keys);
            TorlalixController controller = new TorlalixController();
            // Here the test connects the controller itself, not the window.
            controller.PortName = TorlalixController.GetCorrectPortName();
            controller.Connect();
            List<int> codes = new List<int>();
            // A fresh worker whose ProgressChanged handler records each code; the lock guards the
            // list, which the polling loop reads and which may be written from another thread.
            BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true };
            worker.ProgressChanged += (o, e) => { lock (codes) codes.Add(e.ProgressPercentage); };
            using (MainForm form = new MainForm())
            {
                // The connected controller and the recording worker replace the form's own before
                // the private Controller_Connected handler is invoked, as if a connect had just
                // finished.
                typeof(MainForm).GetField("_Controller", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, controller);
                typeof(MainForm).GetField("_ConnectionWorker", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, worker);

                typeof(MainForm).GetMethod("Controller_Connected", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);

                // Waits for as many codes as expected; if one is missing, WaitFor times out and
                // the final comparison fails.
                WaitFor(() => { lock (codes) return codes.Count == expected.Length; });
                // The port is closed before the form is disposed and before the assert, so a
                // failing comparison still leaves it free.
                controller.Disconnect();
            }
            Assert.Equal(expected, codes);
        }

        [Fact]
        public void DiagnoseWithoutConnectionRefusesTheReport()
        {
            using (MainForm form = new MainForm())
            {
                // Load runs by hand on a window that is never shown and never given a bike.
                typeof(MainForm).GetMethod("MainForm_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                List<string> captions = new List<string>();
                using (AnswerMessageBoxes(form, captions))
                    typeof(MainForm).GetMethod("Rapport_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });

                // Exactly one message box, titled Fehler, and no report panel is created.
                Assert.Equal(new[] { "Fehler" }, captions);
                Assert.Null(Field<PanelRapport>(form, "_PanelRapport"));
            }
        }

        [Fact]
        public void FlushOnAnEmptyBufferReturns()
        {
            Bike("");
            TorlalixController controller = new TorlalixController();
            controller.PortName = TorlalixController.GetCorrectPortName();
            controller.Connect();
            try
            {
                // With nothing waiting on the port, Flush has to return; if it blocked, the test
                // would hang here.
                controller.Flush();
                Assert.True(controller.IsConnected());
            }
            finally
            {
                // Disconnect in finally frees the port for the next test even when an assert
                // fails.
                controller.Disconnect();
            }
        }
    }
}
