using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using BRANELOR.Components.AxisAnalizer;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.General;
using BRANELOR.Components.GaugeMonitor;
using BRANELOR.Components.LineGraph;
using BRANELOR.Components.LogicAnalizer;
using BRANELOR.Components.PerformanceMonitor;
using CNC_Simulator;
using Xunit;
using ScreenControl = BRANELOR.Components.Screen.Screen;

namespace GarrevanPC.Tests
{
    /// <summary> The diagnostic screens reached by More, Diagnostics: logic analyser (317), axis analyser (318) and performance monitor (319) </summary>
    public class DiagnosticsTests
    {
        /// <summary>
        /// Each softkey brings up the next level, so they are pressed in order. The wait on
        /// SelectedScreenID lets the screen exist before Single looks for exactly one Screen with
        /// that id and exactly one T inside it.
        /// </summary>
        private static T Open<T>(Form form, Cnc cnc, string softkey, int screen)
        {
            HmiRoot.Press(HmiRoot.Softkey(cnc, "More"));
            HmiRoot.Press(HmiRoot.Softkey(cnc, "Diagnostics"));
            HmiRoot.Press(HmiRoot.Softkey(cnc, softkey));
            Assert.True(HmiRoot.Until(() => cnc.SelectedScreenID == screen));
            return form.Controls.OfType<ScreenControl>().Single(s => s.ScreenID == screen).Controls.OfType<T>().Single();
        }

        private static void Click(Control owner, string button)
        {
            // OnClick is protected on Control, so the click is raised by calling it by name.
            HmiRoot.Call(HmiRoot.Field<Control>(owner, button), "OnClick", EventArgs.Empty);
        }

        /// <summary> A PLC bit written by a client of the PLC debug server (5703) </summary>
        private static void WriteBit(string address, int value)
        {
            using (var client = new TcpClient())
            {
                client.Connect(IPAddress.Loopback, 5703);
                var stream = client.GetStream();
                // The body is a one-element JSON array that names the bit as byte.bit, e.g.
                // "100.2" for bit 2 of byte 100.
                var bytes = Encoding.ASCII.GetBytes("[{\"Type\":\"BOOL\",\"Address\":\"" + address + "\",\"Value\":\"" + value +
                    "\",\"Variable\":{\"DebugType\":\"VariablePLC\",\"State\":\"Modified\"}}]");
                stream.Write(bytes, 0, bytes.Length);
                stream.ReadTimeout = 5000;
                // Reading the reply, with a 5 s timeout, keeps the call from returning before the
                // server answers or closes.
                stream.Read(new byte[4096], 0, 4096);
            }
        }

        [Fact]
        public void TheLogicAnalyzerTracesAPlcBitChangedThroughTheDebugServerAsAStepAndStopFreezesItsTraces()
        {
            using (new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                var analyzer = Open<LogicAnalizer>(form, cnc, "Logic analyzer", 317);
                // Byte 100, bit 2 in the analyser's boxes is the bit that WriteBit later changes.
                HmiRoot.Field<Control>(analyzer, "nbMemory").Text = "100";
                HmiRoot.Field<Control>(analyzer, "nbBit").Text = "2";
                // These lists are the graphs' own points, so later checks see what the analyser
                // adds after this line.
                var trace = HmiRoot.Field<List<float>>(HmiRoot.Field<LineGraph>(analyzer, "gpChannel0"), "_Line1Values");
                var history = HmiRoot.Field<List<float>>(HmiRoot.Field<LineGraph>(analyzer, "gpHistoricChannel0"), "_Line1Values");

                Click(analyzer, "btnStart");
                Assert.True(HmiRoot.Until(() => trace.Count > 10));
                WriteBit("100.2", 1);
                Assert.True(HmiRoot.Until(() => trace.Contains(0.8f)));
                // At least one sample comes before the step, and every sample before it is the low
                // level 0.2.
                int step = trace.IndexOf(0.8f);
                Assert.True(step > 0 && trace.Take(step).All(v => v == 0.2f));
                Assert.Contains(0.8f, history);

                Click(analyzer, "btnStop");
                // A condition that never holds turns Until into a plain wait, so the copy is taken
                // 300 ms after Stop.
                HmiRoot.Until(() => false, 300);
                var frozen = trace.ToArray();
                WriteBit("100.2", 0);
                HmiRoot.Until(() => false, 500);
                // Clearing the bit and waiting 500 ms after Stop must leave the trace as it was,
                // still ending on the high level.
                Assert.Equal(frozen, trace.ToArray());
                Assert.Equal(0.8f, trace.Last());

                // Enter on the memory box, emptied, keeps the address.
                for (int i = 0; i < 10 && HmiRoot.Field<object>(analyzer, "_currentItemSeletected").ToString() != "MEMORY_TEXT"; i++)
                    HmiRoot.Call(analyzer, "_Cnc_KeyPressed", cnc, new CncKeyPressEventArgs((int)Cnc.VK_BRANELOR.KEY_NAV_LEFT));
                // KEY_NAV_LEFT moves the selection between the analyser's items; up to ten presses
                // bring it to the memory box.
                Assert.Equal("MEMORY_TEXT", HmiRoot.Field<object>(analyzer, "_currentItemSeletected").ToString());
                HmiRoot.Field<Control>(analyzer, "nbMemory").Text = "";
                // No assertion follows, so this passes as long as Enter on the emptied box does
                // not throw.
                HmiRoot.Call(analyzer, "_Cnc_KeyPressed", cnc, new CncKeyPressEventArgs((int)Cnc.VK_BRANELOR.KEY_NAV_ENT));
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void TheAnalyzerQueueComesAtTheSamplingRateIsReadOnceAcrossItsWrapHoldsAt127UnreadAndStartsEmptyWhenEnabledAgain()
        {
            using (new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                // The data block is set by hand: one channel on bit 0 of byte 100, a sample every
                // 8 ms, enabled.
                var data = new LogicAnalizer.LogicAnalyzerType();
                data.Initialize();
                data.chNumber = 1;
                data.chConfig[0].memAdr = 100;
                data.chConfig[0].memBit = 0;
                data.SamplingRate = 8;
                data.Enabled = 1;

                // Enabling starts an empty queue; samples then come one per period.
                var outer = Stopwatch.StartNew();
                // outer starts before the enabling call and inner after it, so together they
                // bracket the moment sampling starts.
                Assert.True(cnc.GetLogicAnalizerMemory(ref data));
                var inner = Stopwatch.StartNew();
                Assert.Equal(0, data.Put);
                Assert.Equal(0, data.Get);
                HmiRoot.Until(() => false, 400);
                inner.Stop();
                cnc.GetLogicAnalizerMemory(ref data);
                outer.Stop();
                // With inner at 400 ms and outer at 402 ms, Put must lie between 400 / 8 - 1 = 49
                // and 403 / 8 = 50.
                Assert.InRange((long)data.Put, inner.ElapsedMilliseconds / 8 - 1, (outer.ElapsedMilliseconds + 1) / 8); // + 1: both clocks count whole ms

                // Read as the analyser reads (from Get to Put, or to the end of the queue when Put
                // has wrapped) with the bit set half way: each sample comes once, in order.
                data.SamplingRate = 1;
                var read = new List<byte>();
                bool wrapped = false;
                var set = Stopwatch.StartNew();
                // One sample per millisecond makes Put wrap. The loop runs until it has wrapped
                // and 400 ms have passed, and it sets bit 100.0 after 150 ms.
                while (!wrapped || set.ElapsedMilliseconds < 400)
                {
                    if (set.ElapsedMilliseconds > 150 && !read.Contains(1))
                        WriteBit("100.0", 1);
                    byte put = data.Put, get = data.Get;
                    cnc.GetLogicAnalizerMemory(ref data);
                    // Each call moves Get to where Put stood before the call, or to 0 when Put had
                    // wrapped below Get, because the tail was read up to the end of the queue last
                    // time.
                    Assert.Equal(put < get ? 0 : put, data.Get);
                    wrapped |= data.Put < data.Get;
                    // For example, with Get 120 and Put 5, samples 120 to the end of the queue are
                    // read now, and 0 to 5 on the next call.
                    int end = data.Put < data.Get ? LogicAnalizer.LOGIC_ANALYZER_QUEUE_SIZE : data.Put;
                    read.AddRange(data.chData[0].value.Skip(data.Get).Take(end - data.Get));
                    HmiRoot.Until(() => false, 20);
                }
                int first = read.IndexOf(1);
                // Because each sample is read once and in order, zeros come before the first 1 and
                // only ones after it.
                Assert.True(first > 0 && read.Skip(first).All(b => b == 1));

                // Unread samples stop at 127; disabling and enabling again empties the queue.
                HmiRoot.Until(() => false, 300);
                cnc.GetLogicAnalizerMemory(ref data);
                // Left unread, the count stops at 127, taken modulo 128: Put 5 and Get 6 give (5 -
                // 6 + 128) % 128 = 127.
                Assert.Equal(127, (data.Put - data.Get + 128) % 128);
                data.Enabled = 0;
                cnc.GetLogicAnalizerMemory(ref data);
                data.Enabled = 1;
                // A call with Enabled 0 followed by one with Enabled 1 restarts the queue with
                // both indexes at 0.
                cnc.GetLogicAnalizerMemory(ref data);
                Assert.Equal(0, data.Put);
                Assert.Equal(0, data.Get);
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void ThePerformanceMonitorShowsTheEnginesFiguresStartSendsTheTickedFilterStopHoldsThemAndTheReportIsWritten()
        {
            using (var root = new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                var monitor = Open<PerformanceMonitor>(form, cnc, "Performance", 319);
                var memory = HmiRoot.Field<GaugeMonitor>(monitor, "gmDevMemUsage");
                float cpu, used, total;
                cnc.Engine.DeviceFigures(out cpu, out used, out total);
                // The gauge's maximum is the engine's total memory divided by 1024, compared to
                // one decimal place; its value must then come strictly between 0 and that maximum.
                Assert.Equal(total / 1024, memory.ValueMax, 1);
                Assert.True(HmiRoot.Until(() => memory.Value > 0 && memory.Value < memory.ValueMax));

                HmiRoot.Field<CheckBox>(monitor, "cbMotionQueue").Checked = false;
                // Start sends one bit per ticked box. 0x3FFFFF is 4194303, and clearing bits 1, 3
                // and 11 (2 + 8 + 2048) leaves 4192245, the Filter value the report shows.
                Click(monitor, "btnStart");
                // Every box but Motion Queue (1), the obsolete Isagraf one (3) and BP Stand Alone (11).
                Assert.Equal(0x3FFFFF & ~(1 << 1 | 1 << 3 | 1 << 11), cnc.Engine.PerformanceFilter());
                for (int i = 0; i < 3; i++)
                    cnc.Engine.CountBlock(1, 12);
                Func<string, string> text = name => HmiRoot.Field<Control>(monitor, name).Text;
                // The labels are polled until they show the three blocks counted on channel 1 for
                // program 12.
                Assert.True(HmiRoot.Until(() => text("lbTotBlocks") == "3" && text("lbPgmName") == "12"));

                Click(monitor, "btnStop");
                cnc.Engine.CountBlock(1, 12);
                HmiRoot.Until(() => false, 800);
                // The block counted after Stop never reaches the labels.
                Assert.Equal("3", text("lbTotBlocks"));

                Click(monitor, "btnReportExport");
                var lines = File.ReadAllLines(root.Data + "REPORTS/Performance.csv").Select(l => l.Split(';')).ToArray();
                Assert.Equal(2, lines.Length);
                // The report has one header row and one data row, split on ';', and report reads a
                // column by its header name.
                Func<string, string> report = column => lines[1][Array.IndexOf(lines[0], column)];
                // The row holds the filter sent at Start and the 3 blocks counted before Stop.
                Assert.Equal(new[] { "1", "4192245", "12", "3" }, new[] { "Channel", "Filter", "pgm", "blocksTotal" }.Select(report));
                Assert.True(float.Parse(report("DevMemTotal"), System.Globalization.CultureInfo.InvariantCulture) > 0);

                // A new start measures from zero.
                Click(monitor, "btnStart");
                Assert.True(HmiRoot.Until(() => text("lbTotBlocks") == "0"));
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void TheAxisAnalyzerChoosesItsTestTypeAxesAndCurvesAndItsProgramChooserListsThePrograms()
        {
            using (new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                var analyzer = Open<AxisAnalizer>(form, cnc, "Axis analyzer", 318);
                var choices = new[] { "cbAnalizer", "cbAxis1", "cbAxis2" }.Select(name => HmiRoot.Field<ComboBox>(analyzer, name)).ToArray();
                Assert.Equal(new[] { "Linear", "X", "X" }, choices.Select(c => c.Text));
                // Indices pick by position: 3 is Point Capture among the test types, and 2 is Z
                // and 8 is W among the axes.
                choices[0].SelectedIndex = 3;
                choices[1].SelectedIndex = 2;
                choices[2].SelectedIndex = 8;
                Assert.Equal(new[] { "Point Capture", "Z", "W" }, choices.Select(c => c.Text));
                var lag = HmiRoot.Field<CheckBox>(analyzer, "chkLag");
                // Raising the click must tick the lag box, which starts unticked.
                HmiRoot.Call(lag, "OnClick", EventArgs.Empty);
                Assert.True(lag.Checked);

                var chooser = HmiRoot.Field<Control>(analyzer, "pnProgramList");
                var list = HmiRoot.Field<Control>(analyzer, "programList1");
                Click(analyzer, "btProgramSelect");
                // Program Select brings the chooser to child index 0, the front, and Back returns
                // it to index 1.
                Assert.Equal(0, analyzer.Controls.GetChildIndex(chooser));
                // The test waits until the list holds the three programs of the data folder, read
                // through their Name property.
                Assert.True(HmiRoot.Until(() => HmiRoot.Field<System.Collections.IList>(list, "directoryList").Count == 3));
                var names = HmiRoot.Field<System.Collections.IList>(list, "directoryList").Cast<object>().Select(p => (string)p.GetType().GetProperty("Name").GetValue(p));
                Assert.Equal(new[] { "1", "25", "100" }, names);
                Click(analyzer, "btBackFromPL");
                Assert.Equal(1, analyzer.Controls.GetChildIndex(chooser));
                HmiRoot.Stop(form);
            }
        }
    }
}
