/*
 * Checks that the Help softkey shows paged help for the screen underneath, that the Reports
 * softkey shows the report viewer, and that the engine's image commands run. Each test starts a
 * frmSimulator under a fresh HmiRoot and drives it by softkey presses and key messages. The tests
 * pump messages with HmiRoot.Until and read private fields to check what each screen shows. The
 * last test reads the trace log files written beside the temporary DATA folder to follow the
 * advanced commands.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.HelpMonitor;
using BRANELOR.Components.ReportsViewer;
using CNC_Simulator;
using Xunit;

namespace GarrevanPC.Tests
{
    public class HelpReportsTests
    {
        /// <summary> A key typed on the form (pressed), as the keyboard sends it </summary>
        private static void Key(Form form, Keys key)
        {
            // Sent as a key-down message through the message filters. The 100 ms wait after it
            // keeps messages flowing, so the screen has updated before the caller asserts.
            var message = Message.Create(form.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            Application.FilterMessage(ref message);
            HmiRoot.Until(() => false, 100);
        }

        [Fact]
        public void TheHelpSoftkeyShowsTheHelpPagesOfTheScreenUnderItAndClosesAtOnceOverAScreenWithoutHelp()
        {
            using (new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                // Help over the start screen still builds the help screen 330.
                HmiRoot.Press(HmiRoot.Softkey(cnc, "Help"));
                Assert.True(HmiRoot.Until(() => form.Controls.OfType<BRANELOR.Components.Screen.Screen>().Any(s => s.ScreenID == 330)));
                // After half a second the start screen is selected again, because it has no help
                // pages.
                HmiRoot.Until(() => false, 500);
                Assert.Equal(300, cnc.SelectedScreenID);

                // Logs in as USER0 with password 1000 before the parameter screen is opened.
                Assert.True(cnc.SetUser(Cnc.MODE_USER.USER0, "1000"));
                HmiRoot.Press(HmiRoot.Softkey(cnc, "Parameters"));
                Assert.True(HmiRoot.Until(() => cnc.SelectedScreenID == 303));
                HmiRoot.Press(HmiRoot.Softkey(cnc, "Help"));
                Assert.True(HmiRoot.Until(() => cnc.SelectedScreenID == 330));
                Assert.Equal("Help", cnc.warningMonitor1.ScreenName);
                var help = cnc._SelectedScreen.Controls.OfType<HelpMonitor>().Single();
                var title = HmiRoot.Field<Label>(help, "lbStepScreenName");
                var keys = HmiRoot.Field<TextBox>(help, "tbKeysAccepted");
                Assert.Equal("Select a parameter", title.Text);
                // The first page's picture is 400 pixels wide.
                Assert.Equal(400, HmiRoot.Field<PictureBox>(help, "pbStepScreen").Image.Width);
                Assert.StartsWith("Up: previous parameter" + Environment.NewLine + "Down: next parameter", keys.Text);

                // Right moves to the next help page.
                Key(form, Keys.Right);
                Assert.Equal("Change its value", title.Text);
                Assert.Contains("Esc: leave it unchanged", keys.Text);
                // A second Right keeps the last page, so this screen has two pages, and Left
                // returns to the first.
                Key(form, Keys.Right);
                Assert.Equal("Change its value", title.Text);
                Key(form, Keys.Left);
                Assert.Equal("Select a parameter", title.Text);

                // Enter closes the help and reaches no component of the screen under it.
                Key(form, Keys.Enter);
                // The parameter screen is back after Enter.
                Assert.Equal(303, cnc.SelectedScreenID);
                // _Editing is still false, which shows the Enter never started an edit.
                Assert.False(HmiRoot.Field<bool>(HmiRoot.Field<Control>(form, "parameterEditor1"), "_Editing"));
                HmiRoot.Press(HmiRoot.Softkey(cnc, "Help"));
                Assert.True(HmiRoot.Until(() => cnc.SelectedScreenID == 330));
                // Opening the help again starts from the first page, not from the page last shown.
                Assert.Equal("Select a parameter", title.Text);
                // Escape closes the help as well.
                Key(form, Keys.Escape);
                Assert.Equal(303, cnc.SelectedScreenID);
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void TheReportsSoftkeyShowsTheReportsViewerPointedAtTheReportIndexOfThisMachine()
        {
            using (new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                HmiRoot.Press(HmiRoot.Softkey(cnc, "More"));
                HmiRoot.Press(HmiRoot.Softkey(cnc, "Reports"));
                Assert.True(HmiRoot.Until(() => cnc.SelectedScreenID == 321));
                Assert.Equal("Reports", cnc.warningMonitor1.ScreenName);
                var viewer = cnc._SelectedScreen.Controls.OfType<ReportsViewer>().Single();
                Assert.Same(cnc, viewer.Cnc);
                // The index address is on localhost.
                Assert.Equal("http://localhost/Options/ReportIndex.html", viewer.ReportIndex);
                // Set just before it asks its browser for the page (which Mono's browser cannot show).
                Assert.True(HmiRoot.Field<bool>(viewer, "_CncInitialized"));
                // The browser fills the screen's client area.
                Assert.Equal(cnc._SelectedScreen.ClientSize, HmiRoot.Field<WebBrowser>(viewer, "webBrowser1").Size);
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void AnAdvancedCommandOfTheEngineRunsTheMachineImageCommandsWhichFindNoUsbDriveHere()
        {
            using (var root = new HmiRoot())
            {
                // The Log folder sits beside DATA, inside the temporary root that HmiRoot deletes.
                var log = Path.Combine(Path.GetDirectoryName(root.Data.TrimEnd(Path.DirectorySeparatorChar)), "Log");
                // Joins every trace file, or gives an empty string while no Log folder exists yet.
                string Trace() => Directory.Exists(log)
                    ? string.Concat(Directory.GetFiles(log, "LogGarrevanTrace*.txt").Select(File.ReadAllText)) : "";
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);

                // The make-image command finds no USB drive here, so the header reports it and the
                // trace records command 1 and the missing image target.
                cnc.Engine.AskAdvancedCommand((int)AdvancedCommandCodes.BRANELOR_CMD_MAKE_IMAGE);
                Assert.True(HmiRoot.Until(() => cnc.warningMonitor1.ErrorMessage == "USB drive not found"));
                Assert.Contains("Advanced command - Command:1 detected", Trace());
                Assert.Contains("imageTarget was null, image won't be created", Trace());
                // Zero is taken back, so the command was consumed.
                Assert.Equal(0, cnc.Engine.TakeAdvancedCommand());

                cnc.Engine.AskAdvancedCommand((int)AdvancedCommandCodes.BRANELOR_CMD_LOAD_IMAGE);
                // Load image completes without checking a USB path and without creating an UPDATE
                // folder in the data.
                Assert.True(HmiRoot.Until(() => Trace().Contains("Advanced Command - Load Image command completed")));
                Assert.DoesNotContain("Checking usb path", Trace());
                Assert.False(Directory.Exists(root.Data + "UPDATE"));
                HmiRoot.Stop(form);
            }
        }
    }
}
