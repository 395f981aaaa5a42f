/*
 * Drives the CNC simulator's maintenance-plan screen (ID 316) and the shared confirmation box
 * through xUnit tests. Each test creates an HmiRoot, writes any input files under its Data folder,
 * starts a frmSimulator and navigates to the screen. It then reads private fields and labels by
 * name, raises clicks and handlers directly, and checks both the shown texts and the XML values
 * and log files the plan writes. Counted time is advanced by pushing the plan's private
 * last-reading timestamp a minute back. Every test calls Stop on the form before the HmiRoot is
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRANELOR.Components;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.CncConfirmationBox;
using BRANELOR.Components.CncMaintenancePlan;
using CNC_Simulator;
using Xunit;
using ScreenControl = BRANELOR.Components.Screen.Screen;

namespace GarrevanPC.Tests
{
    /// <summary>
    /// Input files are written before Open or Start, so the plan finds them when it loads; the
    /// third test depends on this because counting begins at start-up.
    /// </summary>
    public class MaintenancePlanTests
    {
        /// <summary> Starts the simulator on the root and opens the maintenance screen with its softkeys (More, Maintenance) </summary>
        private static CncMaintenancePlan Open(out frmSimulator form, out Cnc cnc)
        {
            form = new frmSimulator();
            cnc = HmiRoot.Start(form);
            HmiRoot.Press(HmiRoot.Softkey(cnc, "More"));
            HmiRoot.Press(HmiRoot.Softkey(cnc, "Maintenance"));
            var c = cnc;
            // Waits until the Cnc reports 316 as the selected screen, so the later clicks and
            // label reads act on the maintenance screen as it is shown.
            Assert.True(HmiRoot.Until(() => c.SelectedScreenID == 316));
            return Find<CncMaintenancePlan>(form, 316);
        }

        /// <summary> The component of a screen built by the Cnc </summary>
        private static T Find<T>(Form form, int screen)
        {
            // Single throws if no screen or more than one carries the ID, or if that screen holds
            // anything other than exactly one T; a wrong ID therefore fails loudly instead of
            // returning null.
            return form.Controls.OfType<ScreenControl>().Single(s => s.ScreenID == screen).Controls.OfType<T>().Single();
        }

        private static void Click(Control owner, string button)
        {
            // Calls the control's OnClick by name with the control fetched by its field name, so a
            // button is pressed without a visible window or mouse input.
            HmiRoot.Call(HmiRoot.Field<Control>(owner, button), "OnClick", EventArgs.Empty);
        }

        private static string Text(Control owner, string label)
        {
            // Looks the label or box up by its private field name and returns its current Text,
            // which is what the user would see on screen.
            return HmiRoot.Field<Control>(owner, label).Text;
        }

        private static List<CncMaintenancePlan.MAINTENANCEPLAN> Plan(CncMaintenancePlan plan)
        {
            // Returns the list object held by _Maintenance itself, so entries taken from it keep
            // showing the counting thread's later updates.
            return HmiRoot.Field<CncMaintenancePlan.CNC_MAINTENANCEPLANLIST>(plan, "_Maintenance").MaintenancePlanList;
        }

        private static List<CncMaintenancePlan.STATISTIC_TIME> Statistics(CncMaintenancePlan plan)
        {
            // Same as Plan, but for the statistic times held in _StatisticTimes.
            return HmiRoot.Field<CncMaintenancePlan.CNC_STATISTIC_TIME>(plan, "_StatisticTimes").StatisticTimesList;
        }

        /// <summary> Lets a minute pass for the plan's counting thread: its last reading is moved a minute back until the minute is counted </summary>
        private static void AMinutePasses(CncMaintenancePlan plan, Func<bool> counted)
        {
            // dtLastGot is the plan's private record of when it last counted time; the tests move
            // it back instead of waiting a real minute.
            var last = typeof(CncMaintenancePlan).GetField("dtLastGot", BindingFlags.Instance | BindingFlags.NonPublic);
            Assert.True(HmiRoot.Until(() =>
            {
                // Checks the condition before moving the timestamp, so no further minute is pushed
                // once the expected count has been reached.
                if (counted()) return true;
                // Setting it 61 seconds back makes more than a minute appear to have passed at the
                // thread's next check. This repeats on every poll until counted() holds.
                last.SetValue(plan, DateTime.Now.AddSeconds(-61));
                return false;
            }));
        }

        private static void WriteValues(HmiRoot root, string values)
        {
            // Replaces the whole values file. Each Maintenance element picks an entry by Number
            // and presets only the fields it lists.
            File.WriteAllText(root.Data + "DATA/MaintenancePlanValues.xml", "<MaintenancePlanValues>" + values + "</MaintenancePlanValues>");
        }

        private static string Log(HmiRoot root)
        {
            // Tests take Split('\n')[0] from this text to check the newest entry, which shows the
            // log is written newest first.
            return File.ReadAllText(root.Data + "REPORTS/MaintenanceLogFile.txt");
        }

        [Fact]
        public void ThePlanStatisticAndLogViewsShowTheSampleEntriesWithTheirTimes()
        {
            using (var root = new HmiRoot())
            {
                Directory.CreateDirectory(root.Data + "REPORTS");
                // Seeds one log line before the screen opens, so the log view has an entry to
                // show.
                File.WriteAllText(root.Data + "REPORTS/MaintenanceLogFile.txt", "[01/02/2026 10:00] - Maintenance done - Lubricate the guides\n");
                CncMaintenancePlan plan = Open(out var form, out var cnc);

                // The statistics come first when there are any.
                Assert.Equal("Machine switched on", Text(plan, "lbDescriptionL01"));
                // Executed times are shown with two decimals, while the repetition times below use
                // one.
                Assert.Equal("0.00", Text(plan, "lbExecutedL01"));

                Click(plan, "btShowPlan");
                Assert.Equal("Lubricate the guides", Text(plan, "lbDescriptionL01"));
                Assert.Equal("0.1", Text(plan, "lbRepetitionL01"));
                Assert.Equal("Clean the spindle filter", Text(plan, "lbDescriptionL02"));
                Assert.Equal("50.0", Text(plan, "lbRepetitionL02"));
                Assert.Equal("Always", Text(plan, "lbStatusMeasureTypeValue"));

                Click(plan, "btShowLog");
                Assert.Equal("Maintenance log", Text(plan, "lbPgmHeader"));
                // The line is shown without its trailing newline.
                Assert.Equal("[01/02/2026 10:00] - Maintenance done - Lubricate the guides", Text(plan, "lbPgmL01"));

                Click(plan, "btShowStatistic");
                Assert.Equal("Machine switched on", Text(plan, "lbDescriptionL01"));
                // One statistic against two plan entries: the empty second row can't be selected.
                HmiRoot.Call(plan, "PgmLine_Click", HmiRoot.Field<Control>(plan, "lbDescriptionL02"), EventArgs.Empty);
                Assert.Equal(1, HmiRoot.Field<int>(plan, "_SelectedLineProgram"));
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void TheAlwaysEntryCountsTheBitEntryOnlyWhileItsBitIsSetAndTheValuesHoldAfterARestart()
        {
            using (var root = new HmiRoot())
            {
                CncMaintenancePlan plan = Open(out var form, out var cnc);
                var entries = Plan(plan);
                // The first entry ("Always") counts from start-up. The bit entry stays at zero and
                // inactive until its PLC bit is set.
                AMinutePasses(plan, () => entries[0].TimeElapsed > 0);
                Assert.Equal(0f, entries[1].TimeElapsed);
                Assert.False(entries[1].MeasuringActive);

                // The bit entry counts while its bit (100.0) is set.
                var memory = new BRANELOR.Components.PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE();
                // Builds a one-byte PLC memory table at address 100 with value 1, which sets bit
                // 100.0 when it is written to the Cnc.
                memory.Initialize();
                memory.AddressBase = 100;
                memory.TableSize = 1;
                memory.PlcMemoryTable[0] = 1;
                cnc.SetPlcMemory(ref memory);
                AMinutePasses(plan, () => entries[1].TimeElapsed > 0);
                Assert.True(entries[1].MeasuringActive);
                // The first statistic counts as well.
                Assert.True(Statistics(plan)[0].TimeElapsed > 0);

                var always = entries[0].TimeElapsed;
                var bit = entries[1].TimeElapsed;
                var statistic = Statistics(plan)[0].TimeElapsed;
                // Waits until the values file holds the bit entry's current time, written in
                // XmlConvert format, so the save has happened before the form stops.
                Assert.True(HmiRoot.Until(() => File.ReadAllText(root.Data + "DATA/MaintenancePlanValues.xml").Contains(
                    "<TimeElapsed>" + System.Xml.XmlConvert.ToString(bit) + "</TimeElapsed>")));
                HmiRoot.Stop(form);

                // A restart in the same HmiRoot must read back exactly the saved plan and
                // statistic times.
                plan = Open(out form, out cnc);
                Assert.Equal(always, Plan(plan)[0].TimeElapsed);
                Assert.Equal(bit, Plan(plan)[1].TimeElapsed);
                Assert.Equal(statistic, Statistics(plan)[0].TimeElapsed);
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void AnOverdueEntrySetsItsErrorBitAndAsksCancelPostponesItAndOkResetsItOnlyForAPermittedUser()
        {
            using (var root = new HmiRoot())
            {
                // Entry 1 starts at 0.1 h elapsed, which equals its programmed 0.1 h, so it is due
                // from the first count.
                WriteValues(root, "<Maintenance><Number>1</Number><TimeElapsed>0.1</TimeElapsed><TimeExceededElapsed>1</TimeExceededElapsed></Maintenance>");
                // The plan counts from the start: its dialog comes on whatever screen is shown.
                string header = null, content = null;
                // The handler is registered before Start because the warning can appear during
                // start-up on whatever screen is shown. Answering Cancel postpones the entry.
                HmiRoot.WhenShown<DialogConfirmation>(d =>
                {
                    header = Text(d, "lbHeader");
                    content = Text(d, "lbMessage");
                    d.DialogResult = DialogResult.Cancel;
                });
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                var plan = Find<CncMaintenancePlan>(form, 316);
                var entry = Plan(plan)[0];
                Assert.True(HmiRoot.Until(() => entry.TimeExceeded == 1));
                Assert.Equal("Maintenance due", header);
                Assert.StartsWith("Lubricate the guides", content);
                Assert.Contains("Programmed time of 0.1 h reached.", content);

                // Cancel postpones: the bit stays, the next warning comes after TimeToWarnAgain.
                Assert.Contains("Maintenance postponed - Lubricate the guides - TP:0.1 - TE:0.1", Log(root));
                // The overdue entry sets bit 200.0 and leaves 200.1 clear, and the selected screen
                // is 300.
                Assert.True(cnc.GetPlcBitValue(200, 0));
                Assert.False(cnc.GetPlcBitValue(200, 1));
                Assert.Equal(300, cnc.SelectedScreenID);

                // OK from a user who may not edit the plan only postpones it.
                HmiRoot.WhenShown<DialogConfirmation>(d => d.DialogResult = DialogResult.OK);
                // Lets time pass with a condition that never holds. TimeExceeded still being 1
                // afterwards shows no new warning came before the next counted minute.
                HmiRoot.Until(() => false, 500);
                Assert.Equal(1, entry.TimeExceeded);
                // After one more minute, a user without edit rights answers OK. That only
                // postpones the entry: TimeExceeded rises to 2 and counting goes on past 0.1.
                AMinutePasses(plan, () => entry.TimeExceeded == 2);
                Assert.True(entry.TimeElapsed > 0.1f);
                Assert.Contains("Maintenance postponed (user level) - Lubricate the guides", Log(root));

                Assert.True(cnc.SetUser(Cnc.MODE_USER.SUPER_USER, "9999"));
                HmiRoot.WhenShown<DialogConfirmation>(d => d.DialogResult = DialogResult.OK);
                // With the super user logged in, OK on the next warning resets the entry. Elapsed
                // and exceeded drop to zero, bit 200.0 clears, "done" becomes the newest log line
                // and the saved value is 0.
                AMinutePasses(plan, () => entry.TimeElapsed == 0f);
                Assert.Equal(0, entry.TimeExceeded);
                Assert.False(cnc.GetPlcBitValue(200, 0));
                Assert.Contains("Maintenance done - Lubricate the guides - TP:0.1 - TE:0.0", Log(root).Split('\n')[0]);
                Assert.Contains("<TimeElapsed>0</TimeElapsed>", File.ReadAllText(root.Data + "DATA/MaintenancePlanValues.xml"));
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void TheSharedConfirmationBoxShowsTheCncTextsAndItsOkRaisesTheEventAndClosesIt()
        {
            using (new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                var ok = 0;
                cnc.CncConfirmationBoxOk += (s, e) => ok++;
                cnc.ConfirmationBoxMessageHeader = "Delete";
                cnc.ConfirmationBoxMessageContent = "Delete the program?";
                // Setting ConfirmationBox after the header and content switches the Cnc to the
                // confirmation box screen.
                cnc.ConfirmationBox = true;
                Assert.True(HmiRoot.Until(() => cnc.SelectedScreenID == Cnc.CONFIRMATION_BOX_SCREEN_ID));
                var box = Find<CncConfirmationBox>(form, Cnc.CONFIRMATION_BOX_SCREEN_ID);
                Assert.Equal("Delete", Text(box, "lbHeader"));
                Assert.Equal("Delete the program?", Text(box, "lbContent"));

                // OK raises CncConfirmationBoxOk exactly once, clears the ConfirmationBox flag and
                // returns to screen 300.
                Click(box, "btConfirmationBoxOk");
                Assert.Equal(1, ok);
                Assert.False(cnc.ConfirmationBox);
                Assert.Equal(300, cnc.SelectedScreenID);
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void APermittedUserEditsTheTimesConfirmsAMaintenanceAndResetsAStatisticTime()
        {
            using (var root = new HmiRoot())
            {
                // Presets entry 2 to 3.5 h elapsed and statistic 1 to 7.25 h, so the reset steps
                // later have something to clear.
                WriteValues(root, "<Maintenance><Number>2</Number><TimeElapsed>3.5</TimeElapsed></Maintenance>");
                File.WriteAllText(root.Data + "DATA/StatisticTimesValues.xml",
                    "<StatisticTimesValues><StatisticTime><Number>1</Number><TimeElapsed>7.25</TimeElapsed></StatisticTime></StatisticTimesValues>");
                CncMaintenancePlan plan = Open(out var form, out var cnc);
                Click(plan, "btShowPlan");
                Assert.False(HmiRoot.Field<Control>(plan, "btOptions").Visible);
                Assert.True(cnc.SetUser(Cnc.MODE_USER.SUPER_USER, "9999"));
                // Options becomes visible as soon as the super user is set, without clicking
                // anything else.
                Assert.True(HmiRoot.Field<Control>(plan, "btOptions").Visible);

                // Option 1: edit the programmed and re-warn times of the first entry; saved when the editor closes.
                Click(plan, "btOptions");
                Click(plan, "btEditTime");
                Assert.Equal("0.1", Text(plan, "nbTimeProgrammed"));
                HmiRoot.Field<Control>(plan, "nbTimeProgrammed").Text = "2.5";
                HmiRoot.Field<Control>(plan, "nbTimeToRepeat").Text = "30";
                Click(plan, "btTimeOk");
                // OK applies the new times, and closing the editor with Cancel is what writes them
                // to the file.
                Click(plan, "btTimeCancel");
                var values = File.ReadAllText(root.Data + "DATA/MaintenancePlanValues.xml");
                Assert.Contains("<TimeProgrammed>2.5</TimeProgrammed>", values);
                Assert.Contains("<TimeToWarnAgain>30</TimeToWarnAgain>", values);
                // The log records old and new values, for example TP 0.1->2.5 and TE 1->30.
                Assert.Contains("Times changed - Lubricate the guides - TP:0.1->2.5 - TE:1->30", Log(root));
                Assert.Equal("2.5", Text(plan, "lbRepetitionL01"));

                // Option 2 on the second entry: the maintenance is done.
                HmiRoot.Call(plan, "PgmLine_Click", HmiRoot.Field<Control>(plan, "lbPgmL02"), EventArgs.Empty);
                Assert.Equal("3.50", Text(plan, "lbExecutedL02"));
                Click(plan, "btOptions");
                Click(plan, "btConfirmMaintenance");
                Assert.Equal("Confirm the maintenance done", Text(plan, "lbConfirmationBoxHeader"));
                // OK in the plan's own confirmation box sets the entry's elapsed time to 0,
                // updates the label, and writes the "done" line first in the log.
                Click(plan, "btConfirmationBoxOk");
                Assert.Equal("0.00", Text(plan, "lbExecutedL02"));
                Assert.Contains("Maintenance done - Clean the spindle filter - TP:50.0 - TE:0.0", Log(root).Split('\n')[0]);
                Assert.Equal(0f, Plan(plan)[1].TimeElapsed);

                // The statistic time is reset after its confirmation.
                Click(plan, "btShowStatistic");
                Assert.Equal("7.25", Text(plan, "lbExecutedL01"));
                Click(plan, "btResetTimes");
                // The reset prompt names the statistic that is selected.
                Assert.Contains("Machine switched on", Text(plan, "lbConfirmationBoxMessage"));
                Click(plan, "btConfirmationBoxOk");
                Assert.Equal("0.00", Text(plan, "lbExecutedL01"));
                // After the reset, the statistic file holds 0 and the newest log line records the
                // reset.
                Assert.Contains("<TimeElapsed>0</TimeElapsed>", File.ReadAllText(root.Data + "DATA/StatisticTimesValues.xml"));
                Assert.Contains("Time was reset - Machine switched on", Log(root).Split('\n')[0]);
                HmiRoot.Stop(form);
            }
        }
    }
}
