/*
 * Drives E-Support Premium's main window and TorlalixController against the bike chosen by
 * kind=premium in the control file named by BIKE_CONTROL. Like a user, it clicks buttons and menu
 * items found by name and reads status texts and text boxes. Modal windows are closed by a timer
 * while the click that opened them is still running, and their titles are returned. Other tests
 * use the controller directly: how it turns the bike's firmware text into a motor name, and its
 * old-firmware and old-motor checks.
 */
extern alias Premium;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Premium::RENSALIN.ESupport.Premium;
using Premium::RENSALIN.ESupport.Premium.Communication;
using Xunit;

namespace ESupport.Tests
{
    // E-Support Premium against the Premium stand-in bike (tests run under stubs/run.sh).
    [Collection("Bike")]
    public class PremiumConnectionTest
    {
        static void Bike(string keys)
        {
            // Replaces the control file; keys adds key=value lines and is empty for the bike's
            // defaults.
            File.WriteAllText(Environment.GetEnvironmentVariable("BIKE_CONTROL"), "kind=premium\n" + keys);
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Recursive search that takes the first match; a missing name throws.
            return (T)parent.Controls.Find(name, true)[0];
        }

        static string Status(Form form, string label)
        {
            // Status bar items are indexed here by their name.
            return Find<StatusStrip>(form, "StatusBar").Items[label].Text;
        }

        static ToolStripMenuItem MenuItem(Form form, string menu, string item)
        {
            // Goes by name from MainMenu to the top menu and then to its drop-down item.
            return (ToolStripMenuItem)((ToolStripMenuItem)Find<MenuStrip>(form, "MainMenu").Items[menu]).DropDownItems[item];
        }

        static TorlalixController Controller(MainForm form)
        {
            return (TorlalixController)typeof(MainForm).GetField("_Controller", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // Start, then Verbindung and the panel's Verbinden, as the user does.
        static MainForm StartAndConnect()
        {
            MainForm form = new MainForm();
            form.Show();
            Find<Button>(form, "ButtonVerbinding").PerformClick();
            Find<Button>(form, "ButtonConnect").PerformClick();
            return form;
        }

        // Runs click and closes the modal window it opens; returns that window's title.
        static string CloseDialogOf(Form owner, Action click)
        {
            string shown = null;
            // The timer ticks while the modal window opened by click keeps the message loop
            // running; it notes the last visible form other than the owner and closes it.
            Timer closer = new Timer { Interval = 200 };
            closer.Tick += delegate
            {
                Form dialog = null;
                foreach (Form open in Application.OpenForms)
                    if (open != owner && open.Visible) dialog = open;
                if (dialog != null) { shown = dialog.Text; dialog.Close(); }
            };
            closer.Start();
            click();
            // If no such window was seen, null is returned.
            closer.Dispose();
            return shown;
        }

        static TorlalixController ConnectedController(string keys)
        {
            Bike(keys);
            TorlalixController controller = new TorlalixController();
            // Unlike the Diagnose controller's, this port lookup is given the controller itself.
            controller.PortName = TorlalixController.GetCorrectPortName(controller);
            controller.Connect();
            controller.SetDebugMode(true);
            return controller;
        }

        [Fact]
        public void VerbindenShowsTheBikeAndTrennenResetsIt()
        {
            Bike("FN=UT-4711\nbat74=V3.01");
            using (MainForm form = StartAndConnect())
            {
                Assert.Equal("Verbindungsstatus: Verbindung hergestellt über /dev/ttyUSB0", Status(form, "LabelConnectionStatus"));
                Assert.Equal("Rahmenummer: UT-4711", Status(form, "LabelFrameNummer"));
                Assert.Equal("UT-4711", Find<TextBox>(form, "TextBoxFrameNummer").Text);
                Assert.Equal("V3.01", Find<TextBox>(form, "TextBoxBatteryManagementVersion").Text);
                // The firmware text the bike reports when no firmware key is written.
                Assert.Equal("HG_Sinus V2.60 14-JUN-12", Find<TextBox>(form, "TextBoxFirmware").Text);

                Find<Button>(form, "ButtonDisconnect").PerformClick();

                Assert.Equal("Verbindungsstatus : nicht verbunden", Status(form, "LabelConnectionStatus"));
                Assert.Equal("", Find<TextBox>(form, "TextBoxFrameNummer").Text);
                Assert.Equal("", Find<TextBox>(form, "TextBoxFirmware").Text);
                // After Trennen, Verbinden must be available again.
                Assert.True(Find<Button>(form, "ButtonConnect").Enabled);
            }
        }

        [Fact]
        public void InfoOpensTheAboutDialog()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                Assert.Equal("Info: E-Support Diagnose", CloseDialogOf(form, MenuItem(form, "MainMenuInfo", "InfoMenuOver").PerformClick));
            }
        }

        [Fact]
        public void LogoAndEmailLinkGoToTheDesktopOpener()
        {
            string log = Path.GetTempFileName();
            // The file named by XDG_OPEN_LOG gets one line per opened link, beginning with
            // xdg-open:.
            Environment.SetEnvironmentVariable("XDG_OPEN_LOG", log);
            using (MainForm form = new MainForm())
            {
                form.Show();
                Find<Button>(form, "ButtonLogo").PerformClick();
                // OnLinkClicked is protected, so reflection invokes it to raise the link's click;
                // the event args carry no link.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Find<LinkLabel>(form, "LinkLabelEmail"), new object[] { new LinkLabelLinkClickedEventArgs(null) });
            }
            // Opening may finish after the window is gone, so the log is polled up to 20 times at
            // 100 ms, two seconds at most, until both lines are there.
            for (int i = 0; i < 20 && File.ReadAllLines(log).Length < 2; i++)
                System.Threading.Thread.Sleep(100);
            string[] opened = File.ReadAllLines(log);
            // Sorting removes any dependence on which link was opened first.
            Array.Sort(opened);
            Assert.Equal(new[] { "xdg-open: http://www.bikeshop.example", "xdg-open: mailto:info@bikeshop.example" }, opened);
        }

        [Fact]
        public void SchliessenReleasesThePortAndClosesTheWindow()
        {
            Bike("");
            MainForm form = StartAndConnect();
            TorlalixController controller = Controller(form);
            Assert.True(controller.IsConnected());

            MenuItem(form, "MainMenuBestand", "BestandMenuAfsluiten").PerformClick();

            // The port comes from RS232's private _SerialPort, which can be read on the controller
            // because it is an RS232.
            var port = (System.IO.Ports.SerialPort)typeof(RS232).GetField("_SerialPort", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(controller);
            Assert.False(port.IsOpen);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void VerbindenWithoutBikeGivesItsMessage()
        {
            // No reply from the bike, so Verbinden ends in a Fehler! box.
            Bike("silent=1");
            using (MainForm form = new MainForm())
            {
                form.Show();
                Find<Button>(form, "ButtonVerbinding").PerformClick();
                Assert.Equal("Fehler!", CloseDialogOf(form, Find<Button>(form, "ButtonConnect").PerformClick));
                Assert.False(Controller(form).IsConnected());
                Assert.Equal("keine Verbindung", Find<TextBox>(form, "TextBoxConnectionStatus").Text);
            }
        }

        [Fact]
        public void FlushOnAnEmptyBufferDoesNotThrow()
        {
            TorlalixController controller = ConnectedController("");
            // The bike goes silent after the connect, so nothing is waiting when Flush runs.
            Bike("silent=1");
            controller.Flush();
            controller.Disconnect();
        }

        [Fact]
        public void MotorNameIsTheFirmwareTextAfterTheLastSlashOrChristallite()
        {
            TorlalixController controller = ConnectedController("firmware=www.torlalix.de SLIM/THUN/HG_SINUS V2.56 23-APR-12");
            // The text after the last slash is the expected motor name.
            Assert.Equal("HG_SINUS V2.56 23-APR-12", controller.GetFirmwareVersion());
            controller.Disconnect();

            controller = ConnectedController("firmware=www.torlalix.de 1_MC UTOPIA/THUN P1-4 2.34 15-JUL-11 10:42:21");
            // Here the part after the last slash starts with THUN, while the expected name starts
            // with Christallite instead.
            Assert.Equal("Christallite P1-4 2.34 15-JUL-11 10:42:21", controller.GetFirmwareVersion());
            controller.Disconnect();
        }

        [Fact]
        public void OldFirmwareIsAListedTextAndOldMotorIsAnyButHgSinus()
        {
            TorlalixController controller = ConnectedController("firmware=www.torlalix.de SLIM/THUN/HG_SINUS V2.56 23-APR-12");
            // This HG_SINUS V2.56 text counts as old firmware, but its motor does not count as
            // old.
            Assert.True(controller.IsOldFirmware());
            Assert.False(controller.IsOldMotor());
            controller.Disconnect();

            controller = ConnectedController("");
            // The bike's default firmware is not old.
            Assert.False(controller.IsOldFirmware());
            controller.Disconnect();

            controller = ConnectedController("firmware=www.torlalix.de SLIM/THUN/CHRISTALLITE P1-4 V2.43 09-MAI-12");
            // A CHRISTALLITE motor counts as old.
            Assert.True(controller.IsOldMotor());
            controller.Disconnect();
        }
    }
}
