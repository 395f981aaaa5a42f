using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.ExecutionMonitor;
using BRANELOR.Components.General;
using BRANELOR.Components.PlcMemoryMonitor;
using CNC_Simulator;
using Xunit;
using PlcMemory = BRANELOR.Components.PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE;
using PgmExeStatus = BRANELOR.Components.ExecutionMonitor.ExecutionMonitor.PGM_EXE_STATUSTYPE;

namespace GarrevanPC.Tests
{
    /// <summary> The execution monitors (screens 311 and 312, softkeys Programs, Execution / Monitor) and the engine's program stepping </summary>
    public class ExecutionMonitorTests
    {
        private const int GOTO_KEY = 0x8F;

        /// <summary> A key typed on the form, as the keyboard sends it </summary>
        private static void Key(Form form, Keys key)
        {
            // 0x100 is the Windows key-down message. Application.FilterMessage hands it to the
            // application's message filters as a typed key would be, and the 100 ms wait after it
            // gives the screen time to handle it.
            var m = Message.Create(form.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            Application.FilterMessage(ref m);
            HmiRoot.Until(() => false, 100);
        }

        /// <summary> A key of the CNC panel that no key of a PC keyboard sends (the monitor's go-to key) </summary>
        private static void PanelKey(Control monitor, Cnc cnc, int code)
        {
            // The monitor's private key handler is called directly with the panel code.
            HmiRoot.Call(monitor, "_Cnc_KeyPressed", cnc, new CncKeyPressEventArgs(code));
            HmiRoot.Until(() => false, 100);
        }

        private static void Press(Cnc cnc, string softkey)
        {
            HmiRoot.Press(HmiRoot.Softkey(cnc, softkey));
        }

        private static Cnc.EXECUTION_STATUS Status(Cnc cnc)
        {
            // INIT is only the value held before GetStatusExecution fills it in.
            var status = Cnc.EXECUTION_STATUS.INIT;
            cnc.CH1.GetStatusExecution(ref status);
            return status;
        }

        private static Control Screen(Cnc cnc, string softkey, int id)
        {
            // Programs is pressed first only when no visible softkey carries the wanted text.
            if (!cnc.softkeyTreeHorizontal1.Controls.OfType<BRANELOR.Components.CncSoftkey.CncSoftkey>().Any(k => k.Visible && k.DescriptionText == softkey))
                Press(cnc, "Programs");
            Press(cnc, softkey);
            Assert.True(HmiRoot.Until(() => cnc.SelectedScreenID == id));
            return cnc._SelectedScreen;
        }

        /// <summary> Opens the execution monitor (311) and chooses the program in its explorer </summary>
        private static Control Monitor(Form form, Cnc cnc, string program)
        {
            var monitor = Screen(cnc, "Execution", 311).Controls[0];
            // A monitor that is showing a program is sent back to its explorer, so another program
            // can be chosen.
            if (!HmiRoot.Field<bool>(monitor, "_EM_ExplorerSelected"))
                HmiRoot.Call(monitor, "btProgramBackExplorer_Click", null, EventArgs.Empty);
            var list = HmiRoot.Field<Control>(monitor, "programList1");
            Func<string[]> names = () => HmiRoot.Field<IList>(list, "directoryList").Cast<object>().Select(p => (string)p.GetType().GetProperty("Name").GetValue(p)).ToArray();
            Assert.True(HmiRoot.Until(() => names().Contains(program)));
            // Panels are named pnPgm plus the 1-based position as two digits, so the third entry
            // is pnPgm03; Enter then opens it.
            HmiRoot.Call(list, "Pgm_Click", HmiRoot.Field<Control>(list, "pnPgm" + (Array.IndexOf(names(), program) + 1).ToString("00")), EventArgs.Empty);
            Key(form, Keys.Enter);
            // Opening is complete once the explorer is gone and the file name of _SelectedProgram
            // is the one asked for.
            Assert.True(HmiRoot.Until(() => !HmiRoot.Field<bool>(monitor, "_EM_ExplorerSelected") && Path.GetFileName(HmiRoot.Field<string>(monitor, "_SelectedProgram")) == program));
            return monitor;
        }

        /// <summary> A program of 44 lines: a header, N10 ... N390, a label LBS5, N500 and M30 </summary>
        private static void LongProgram(HmiRoot root)
        {
            var lines = new[] { "%77(LONG PROGRAM)" }.Concat(Enumerable.Range(1, 39).Select(i => "N" + i * 10 + " G01 X" + i)).Concat(new[] { "LBS5", "N500", "M30" });
            File.WriteAllLines(root.Data + "PROGRAMS/77", lines);
        }

        /// <summary> Waits for the monitor's message time, during which it takes no menu digit nor Enter </summary>
        private static void Settle(Control monitor)
        {
            // While either flag is set the monitor ignores Enter or Escape, so a key sent during
            // that time would be lost.
            Assert.True(HmiRoot.Until(() => !HmiRoot.Field<bool>(monitor, "_SelectionModeIgnoreEnter") && !HmiRoot.Field<bool>(monitor, "_SelectionModeIgnoreEsc")));
        }

        /// <summary> Go-to box of the monitor: option by its menu digit, the number, Enter </summary>
        private static void GoTo(Form form, Control monitor, Keys option, string number)
        {
            Settle(monitor);
            HmiRoot.Call(monitor, "btProgramGoto_Click", null, EventArgs.Empty);
            Key(form, option);
            // The number is put straight into the box's text before Enter takes it.
            HmiRoot.Field<Control>(monitor, "txtProgramGoTo").Text = number;
            Key(form, Keys.Enter);
        }

        /// <summary> An option of the monitor's options menu, by its digit </summary>
        private static void Option(Form form, Control monitor, Keys option)
        {
            Settle(monitor);
            HmiRoot.Call(monitor, "btProgramOptions_Click", null, EventArgs.Empty);
            // The digit picks an option as soon as the menu is open.
            Key(form, option);
        }

        private static int Line(Control monitor)
        {
            // The 1-based line the monitor shows.
            return HmiRoot.Field<int>(monitor, "_SelectedLineProgram");
        }

        [Fact]
        public void ChoosingAProgramOpensItStartRunsItLineByLineHoldPausesItAndAtTheEndTheViewIsBackOnLineOne()
        {
            using (new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                var monitor = Monitor(form, cnc, "1");
                Assert.True(HmiRoot.Field<Control>(monitor, "pnProgram").Visible);
                Assert.Equal("PGM 1", HmiRoot.Field<Label>(monitor, "lbCurrenPGM").Text);
                Assert.Equal("Ln: 01/11", HmiRoot.Field<Label>(monitor, "lbLines").Text);

                Press(cnc, "Start");
                Assert.True(HmiRoot.Until(() => Line(monitor) >= 3));
                Assert.Equal(Cnc.EXECUTION_STATUS.RUN, Status(cnc));
                Assert.StartsWith("Ln: 0", HmiRoot.Field<Label>(monitor, "lbLines").Text);
                Assert.Equal("Running", HmiRoot.Field<Label>(cnc.warningMonitor1, "lbExeStatus").Text);
                Assert.True(HmiRoot.Until(() => HmiRoot.Field<Label>(monitor, "lbTime").Text != "Tm 00:00:00"));

                Press(cnc, "Hold");
                Assert.True(HmiRoot.Until(() => Status(cnc) == Cnc.EXECUTION_STATUS.HOLD));
                // 500 ms after Hold the view has caught up. It must then stay put for 1200 ms, one
                // above the engine's 0-based line.
                HmiRoot.Until(() => false, 500);
                int held = Line(monitor);
                HmiRoot.Until(() => false, 1200);
                Assert.Equal(held, Line(monitor));
                Assert.Equal(held, cnc.Engine.ProgramLine(1) + 1);

                Press(cnc, "Start");
                Assert.True(HmiRoot.Until(() => Line(monitor) > held));
                Assert.True(HmiRoot.Until(() => Status(cnc) == Cnc.EXECUTION_STATUS.EX_IDLE));
                Assert.True(HmiRoot.Until(() => Line(monitor) == 1));
                Assert.Equal("Ln: 01/11", HmiRoot.Field<Label>(monitor, "lbLines").Text);
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void GoToMovesTheViewToALineALabelAndAnNumberWhenStoppedAndWhileRunningOffersOnlyHAndPlcThePlcShowingTheMemory()
        {
            using (var root = new HmiRoot())
            {
                LongProgram(root);
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                var monitor = Monitor(form, cnc, "77");
                GoTo(form, monitor, Keys.D1, "7");
                Assert.Equal(7, Line(monitor));
                Assert.Equal(6, cnc.Engine.ProgramLine(1));
                GoTo(form, monitor, Keys.D2, "5");
                Assert.Equal(41, Line(monitor));
                GoTo(form, monitor, Keys.D3, "500");
                Assert.Equal(42, Line(monitor));
                GoTo(form, monitor, Keys.D1, "1");

                var memory = new PlcMemory();
                memory.Initialize();
                memory.AddressBase = 100;
                memory.TableSize = 1;
                memory.PlcMemoryTable[0] = 42;
                // Byte 100 is set to 42 for the PLC view that is checked at the end.
                Assert.True(cnc.SetPlcMemory(ref memory));
                // The monitor closes its boxes when the start is raised, which may come after it sees the run.
                bool started = false;
                cnc.CH1.StartExecution += (s, e) => started = true;
                Press(cnc, "Start");
                Assert.True(HmiRoot.Until(() => started && HmiRoot.Field<bool>(monitor, "_RunningProgram")));
                // With the program running, the panel's go-to key opens the box on H.
                PanelKey(monitor, cnc, GOTO_KEY);
                var option = HmiRoot.Field<Label>(monitor, "lbProgramGoTo");
                Assert.True(HmiRoot.Field<Control>(monitor, "pnProgramGoTo").Visible);
                Assert.Equal("H", option.Text);
                var offered = new List<string>();
                // Down and Up only switch between PLC and H, the two options offered while
                // running.
                foreach (var key in new[] { Keys.Down, Keys.Down, Keys.Down, Keys.Up })
                {
                    Key(form, key);
                    offered.Add(option.Text);
                }
                Assert.Equal(new[] { "PLC", "H", "PLC", "H" }, offered);
                Key(form, Keys.Down);
                HmiRoot.Field<Control>(monitor, "txtProgramGoTo").Text = "100";
                // The last Down leaves PLC chosen, so 100 with Enter opens the PLC memory view at
                // byte 100, whose first field shows the 42 set above.
                Key(form, Keys.Enter);
                var plc = HmiRoot.Field<PlcMemoryMonitor>(monitor, "pmmProgram");
                Assert.True(plc.Visible);
                Assert.True(HmiRoot.Until(() => HmiRoot.Field<Label[]>(plc, "_Fields")[0].Text == "B100 = 42"));
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void CopyCutPasteAndDeleteRewriteTheProgramOnSaveAndAUserBelowItsLevelOrAnOversizedFileIsRefused()
        {
            using (var root = new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                var monitor = Monitor(form, cnc, "1");
                GoTo(form, monitor, Keys.D1, "3");
                Option(form, monitor, Keys.D5);
                Key(form, Keys.Down);
                Option(form, monitor, Keys.D1);
                Assert.Equal("Copied from line 3 to line 4", cnc.warningMonitor1.ErrorMessage);
                GoTo(form, monitor, Keys.D1, "9");
                Option(form, monitor, Keys.D3);
                GoTo(form, monitor, Keys.D1, "2");
                Option(form, monitor, Keys.D2);
                Settle(monitor);
                Key(form, Keys.Enter);
                GoTo(form, monitor, Keys.D1, "11");
                Option(form, monitor, Keys.D3);
                GoTo(form, monitor, Keys.D1, "4");
                Option(form, monitor, Keys.D4);
                Settle(monitor);
                Key(form, Keys.Enter);
                // The trailing * marks changes that are not yet saved.
                Assert.Equal("PGM 1*", HmiRoot.Field<Label>(monitor, "lbCurrenPGM").Text);
                // Going back to the explorer writes the file, which must then hold exactly these
                // lines and end with an empty one.
                HmiRoot.Call(monitor, "btProgramBackExplorer_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "%1(FACE MILLING)", "G00 X0 Y0 Z5", "G01 Z-1 F300", "G01 Y50", "G01 X0", "G01 Y0",
                    "G00 X0 Y0 Z5", "G01 Z-1 F300", "G00 Z5", "G90 G17 G21", "M30", "" }, File.ReadAllLines(root.Data + "PROGRAMS/1"));

                // [2E]: levels up to USER1 (2 + 1, SUPER_USER being 0) may change program 25; the HMI starts as OPERATOR.
                var program25 = File.ReadAllText(root.Data + "PROGRAMS/25");
                Monitor(form, cnc, "25");
                Option(form, monitor, Keys.D2);
                // As OPERATOR the option is refused with a message and no box opens; as USER1 the
                // box appears.
                Assert.Equal("This program cannot be edited", cnc.warningMonitor1.ErrorMessage);
                Assert.False(HmiRoot.Field<Control>(monitor, "pnDeletePgmBlock").Visible);
                Assert.True(cnc.SetUser(Cnc.MODE_USER.USER1, "1001"));
                Option(form, monitor, Keys.D2);
                Assert.True(HmiRoot.Field<Control>(monitor, "pnDeletePgmBlock").Visible);
                // Escape closes the box without confirming, so program 25 is unchanged after going
                // back.
                Key(form, Keys.Escape);
                HmiRoot.Call(monitor, "btProgramBackExplorer_Click", null, EventArgs.Empty);
                Assert.Equal(program25, File.ReadAllText(root.Data + "PROGRAMS/25"));

                // Over 1.5 MB no user may change it.
                Assert.True(cnc.SetUser(Cnc.MODE_USER.SUPER_USER, "9999"));
                // Each of the 1000 lines carries 1500 filler characters, about 1.5 million bytes
                // in all, so even SUPER_USER is refused.
                File.WriteAllLines(root.Data + "PROGRAMS/88", new[] { "%88(BIG)" }.Concat(Enumerable.Range(1, 1000).Select(i => "G01 X" + i + " (" + new string('x', 1500) + ")")));
                Monitor(form, cnc, "88");
                Option(form, monitor, Keys.D4);
                Assert.Equal("This program cannot be edited", cnc.warningMonitor1.ErrorMessage);
                Assert.False(HmiRoot.Field<Control>(monitor, "pnDeletePgmBlock").Visible);
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void TheExecutionMonitorFollowsTheRunningProgramWithItsProgressAndWhenHeldAPickedRowSetsTheStartLine()
        {
            using (var root = new HmiRoot())
            {
                LongProgram(root);
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                // Program 77 is chosen on screen 311 and started, then screen 312 is opened while
                // it runs.
                Monitor(form, cnc, "77");
                Press(cnc, "Start");
                var monitor = Screen(cnc, "Monitor", 312).Controls.OfType<ExecutionMonitor>().Single();
                var grid = HmiRoot.Field<DataGridView>(monitor, "dgvProgram");
                var line = HmiRoot.Field<Label>(monitor, "stsLblCurrentLine");
                var progress = HmiRoot.Field<ProgressBar>(monitor, "stsPgbProgramRunning");
                Func<int, string> row = i => (string)grid.Rows[i].Cells[0].Value;
                // Line n (2-40) of the program is "N<10(n-1)> G01 X<n-1>"; the page shows the current line on its fifth row.
                Func<int, string> text = n => "N" + (n - 1) * 10 + " G01 X" + (n - 1);
                Func<int> current = () => { int n; return int.TryParse(line.Text.Replace("Line: ", ""), out n) ? n : 0; };
                // shows(n) holds once the current line is n or more, the grid has its 15 rows, its
                // current row is the current line, and its first row is the line four above.
                Func<int, bool> shows = n => current() >= n && grid.Rows.Count == 15 && grid.CurrentRow != null &&
                    (string)grid.CurrentRow.Cells[0].Value == text(current()) && row(0) == text(current() - 4);

                Assert.True(HmiRoot.Until(() => shows(10)));
                int before = progress.Value;
                Assert.True(before > 0);
                Assert.True(HmiRoot.Until(() => shows(20)));
                Assert.True(progress.Value > before);
                Assert.Equal("Program: 77", HmiRoot.Field<Label>(monitor, "stsLblProgramName").Text);

                Press(cnc, "Hold");
                Assert.True(HmiRoot.Until(() => Status(cnc) == Cnc.EXECUTION_STATUS.HOLD && grid.Enabled));
                int first = int.Parse(row(0).Split(' ')[0].Substring(1)) / 10 + 1;
                // While the program is held, picking a row makes its line the engine's start line;
                // row 7 is line first + 7.
                grid.CurrentCell = grid.Rows[7].Cells[0];
                Assert.Equal(first + 7, cnc.Engine.ProgramLine(1) + 1);
                Assert.Equal("Line: " + (first + 7), line.Text);
                // The page then scrolls to put that line on the fifth row, so its first row is
                // first + 3 and row 1 is first + 4.
                Assert.True(HmiRoot.Until(() => row(0) == text(first + 3)));
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Assert.Equal(first + 4, cnc.Engine.ProgramLine(1) + 1);
                // Up the program a page start at a time, then a row whose number is the current line's.
                while (current() > 10)
                {
                    int picked = current() - 4;
                    Assert.True(HmiRoot.Until(() => row(0) == text(current() - 4)));
                    grid.CurrentCell = grid.Rows[0].Cells[0];
                    Assert.Equal(picked, current());
                }
                int shown = current();
                Assert.True(HmiRoot.Until(() => row(0) == text(shown - 4)));
                grid.CurrentCell = grid.Rows[shown].Cells[0];
                Assert.Equal(2 * shown - 4, cnc.Engine.ProgramLine(1) + 1);
                // A drag of the bar, whose range is the file in bytes, by five lines' bytes moves about five lines.
                var bar = HmiRoot.Field<BRANELOR.Components.VerticalScrollBar.VerticalScrollBar>(monitor, "vsbProgram");
                int from = current();
                // The bar moves by five lines' worth of text, each line counted with one extra
                // character; the current line must end four to six lines further down.
                bar.Reposition(bar.Value + 5 * (text(from).Length + 1), true);
                Assert.InRange(current(), from + 4, from + 6);
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void TheStartAndHoldKeysStepTheSelectedProgramWhoseChangesOfStatusTheCncRaisesAsTheChannelsEvents()
        {
            using (var root = new HmiRoot())
            {
                // Four lines: a header, two moves and M30.
                File.WriteAllLines(root.Data + "PROGRAMS/5", new[] { "%5", "G01 X1", "G01 X2", "M30" });
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                var events = new List<string>();
                cnc.CH1.PreStartExecution += (s, e) => events.Add("PreStart");
                cnc.CH1.StartExecution += (s, e) => events.Add("Start");
                cnc.CH1.HoldExecution += (s, e) => events.Add("Hold");
                cnc.CH1.EndExecution += (s, e) => events.Add("End");

                cnc.SetPlcKeyCode(CNC_Realtime.RealtimeEngine.START_KEY_CODE, 1);
                HmiRoot.Until(() => false, 300);
                // A start key with no program selected leaves the channel idle.
                Assert.Equal(Cnc.EXECUTION_STATUS.EX_IDLE, Status(cnc));

                var program = new BRANELOR.Components.ProgramList.ProgramList.PROGRAM_INFOTYPE { ProgramRoot = (root.Data + "PROGRAMS/").ToCharArray(), ProgramNumber = 5 };
                Assert.True(cnc.CH1.SetProgram(program, false));
                cnc.CH1.SetPGMGoToLine(3);
                cnc.Engine.EnablePerformance(true);
                cnc.SetPlcKeyCode(CNC_Realtime.RealtimeEngine.START_KEY_CODE, 1);
                // Starting raises PreStart, then Start.
                Assert.True(HmiRoot.Until(() => events.Count == 2));
                Assert.Equal(new[] { "PreStart", "Start" }, events);
                var status = new PgmExeStatus();
                int size = 0;
                var page = new byte[32768];
                Assert.True(cnc.CH1.GetPGMStatusInfo(ref status, page, ref size));
                Assert.Equal(3, status.CurrentLine);
                Assert.Equal(("%5" + Environment.NewLine + "G01 X1" + Environment.NewLine).Length, status.MainPgmFileOffset);
                // A program cannot be set once this one is under way.
                Assert.False(cnc.CH1.SetProgram(program, false));

                cnc.SetPlcKeyCode(CNC_Realtime.RealtimeEngine.HOLD_KEY_CODE, 1);
                Assert.True(HmiRoot.Until(() => events.Count == 3));
                cnc.SetPlcKeyCode(CNC_Realtime.RealtimeEngine.START_KEY_CODE, 1);
                // Hold raises Hold; the next Start raises Start and then, as the program ends
                // within 5 s, End.
                Assert.True(HmiRoot.Until(() => events.Count == 5, 5000));
                Assert.Equal(new[] { "PreStart", "Start", "Hold", "Start", "End" }, events);
                int program5, blocks, perSecond, mean;
                uint started;
                cnc.Engine.ExecutionFigures(1, out program5, out blocks, out perSecond, out mean, out started);
                Assert.Equal(5, program5);
                Assert.Equal(2, blocks);
                Assert.Equal(0, cnc.Engine.ProgramLine(1));
                Assert.True(cnc.Engine.ExecutionTime(1) >= 2 * CNC_Realtime.RealtimeEngine.BLOCK_TIME_MS);

                // A held program aborted ends without End; its next start begins again from idle.
                cnc.SetPlcKeyCode(CNC_Realtime.RealtimeEngine.START_KEY_CODE, 1);
                // Events 6 to 8 are the new PreStart, Start and Hold.
                Assert.True(HmiRoot.Until(() => events.Count == 7));
                cnc.SetPlcKeyCode(CNC_Realtime.RealtimeEngine.HOLD_KEY_CODE, 1);
                Assert.True(HmiRoot.Until(() => events.Count == 8));
                cnc.CH1.Abort();
                HmiRoot.Until(() => false, 300);
                // After Abort the channel is idle and no End follows the Hold.
                Assert.Equal(Cnc.EXECUTION_STATUS.EX_IDLE, Status(cnc));
                Assert.Equal(new[] { "PreStart", "Start", "Hold" }, events.Skip(5));
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void ThePlcMemoryMonitorOfAScreenShowsTheEnginesMemoryAndWritesAValueEditedInPlace()
        {
            using (new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                // The PLC memory monitor is part of screen 312.
                var plc = Screen(cnc, "Monitor", 312).Controls.OfType<PlcMemoryMonitor>().Single();
                var fields = HmiRoot.Field<Label[]>(plc, "_Fields");
                var edit = HmiRoot.Field<TextBox>(plc, "txEdit");
                var memory = new PlcMemory();
                memory.Initialize();
                memory.AddressBase = 3;
                memory.TableSize = 1;
                memory.PlcMemoryTable[0] = 7;
                Assert.True(cnc.SetPlcMemory(ref memory));
                // The view starts at address 0, so field 3 shows byte 3, which was set to 7.
                Assert.True(HmiRoot.Until(() => fields[3].Text == "B3 = 7"));

                // type clicks a field to open the in-place box, enters the text and presses Enter
                // in it.
                Action<Label, string> type = (field, text) =>
                {
                    HmiRoot.Call(plc, "Field_Click", field, EventArgs.Empty);
                    Assert.True(edit.Visible);
                    edit.Text = text;
                    HmiRoot.Call(edit, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                };
                // 300 is not taken: the box stays open until Escape closes it.
                type(fields[5], "300");
                Assert.True(edit.Visible);
                HmiRoot.Call(edit, "OnKeyDown", new KeyEventArgs(Keys.Escape));
                Assert.False(edit.Visible);
                // 42 is written to byte 5 and the box closes; the footer shows the value in
                // binary, 32 + 8 + 2 = 00101010.
                type(fields[5], "42");
                Assert.False(edit.Visible);
                memory.AddressBase = 5;
                Assert.True(cnc.GetPlcMemory(ref memory));
                Assert.Equal(42, memory.PlcMemoryTable[0]);
                Assert.Equal("B5: 00101010", HmiRoot.Field<Label>(plc, "lbFooter").Text);

                // The H page runs from #10 to #21, so field 1 is register 11, which takes 1.5 and
                // is read back through GetRegHMemory.
                plc.GoToAddress(10, false);
                Assert.Equal("H #10 - #21", HmiRoot.Field<Label>(plc, "lbHeader").Text);
                type(fields[1], "1.5");
                memory.AddressBase = 11;
                Assert.True(cnc.GetRegHMemory(ref memory));
                Assert.Equal(1.5f, memory.RegHMemoryTable[0]);
                HmiRoot.Stop(form);
            }
        }
    }
}
