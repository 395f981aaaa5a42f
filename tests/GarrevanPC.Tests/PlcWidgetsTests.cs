/*
 * Opens user screen 500 of the sample data in the simulator through its softkey and checks that
 * its PLC-bound widgets both display and write engine memory. PLC bytes are written and read
 * through cnc.Engine at the PRESSURE, LOCK and COOLANT addresses, and H registers through WriteH
 * and ReadH. Widgets refresh on their own schedule, so engine-to-widget checks poll with
 * HmiRoot.Until, while widget-to-engine writes are read back at once. Every test wraps the
 * simulator in an HmiRoot and stops the form before that scope ends. Input is sent to each widget
 * through HmiRoot.Call: Enter for a data box, mouse events for a bar graph, and drop-down close
 * for a combo box.
 */
using System.Linq;
using System.Windows.Forms;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.CncBarGraph;
using BRANELOR.Components.CncComboBox;
using BRANELOR.Components.CncDataBox;
using BRANELOR.Components.CncDataBoxesTable;
using BRANELOR.Components.CncLed;
using CNC_Simulator;
using Xunit;
using ScreenControl = BRANELOR.Components.Screen.Screen;

namespace GarrevanPC.Tests
{
    /// <summary> The PLC-bound widgets of user screen 500 of the sample data, reached by its softkey </summary>
    public class PlcWidgetsTests
    {
        /// <summary>
        /// The PLC byte addresses bound to the pressure data box, the edit lock and the coolant
        /// combo box.
        /// </summary>
        private const int PRESSURE = 100, LOCK = 101, COOLANT = 102;

        private static ScreenControl OpenScreen(Form form, Cnc cnc, string softkey = "PLC data")
        {
            // The softkey label depends on the language, which is why the Portuguese test passes
            // "Dados PLC".
            HmiRoot.Press(HmiRoot.Softkey(cnc, softkey));
            Assert.True(HmiRoot.Until(() => cnc.SelectedScreenID == 500));
            // The screen control with ScreenID 500 is taken from among the form's direct children.
            return form.Controls.OfType<ScreenControl>().Single(s => s.ScreenID == 500);
        }

        private static T Widget<T>(Control screen, string name) where T : Control
        {
            return (T)screen.Controls.Find(name, true).Single();
        }

        /// <summary> Text typed into a data box and confirmed with Enter </summary>
        private static void Type(CncDataBox box, string text)
        {
            // Setting the text alone changes nothing in the engine; the Enter key press is what
            // commits the value.
            box.Text = text;
            HmiRoot.Call(box, "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        private static void Drag(CncBarGraph bar, int x0, int y0, int x1, int y1)
        {
            // The handlers are called with a null sender.
            HmiRoot.Call(bar, "pbBackgroundImage_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, x0, y0, 0));
            // The move is sent only when the end point differs, so equal start and end points make
            // a simple click.
            if (x1 != x0 || y1 != y0)
                HmiRoot.Call(bar, "pbBackgroundImage_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, x1, y1, 0));
            HmiRoot.Call(bar, "pbBackgroundImage_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
        }

        [Fact]
        public void TheSoftkeyShowsTheUserScreenWithItsWidgetsReadingTheEngineInTheLanguagesTexts()
        {
            // The engine values are written before the screen opens, so each widget has to pick
            // them up as it starts reading.
            using (new HmiRoot("PORTUGUESE"))
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                cnc.Engine.WritePlc(PRESSURE, new byte[] { 44 }, 1);
                cnc.Engine.WritePlc(COOLANT, new byte[] { 1 }, 1);
                cnc.Engine.WriteH(10, new[] { 3.5f }, 1);
                cnc.Engine.SetFeedOverride(1, 80);
                var screen = OpenScreen(form, cnc, "Dados PLC");
                // The warning monitor shows the screen name in the chosen language.
                Assert.Equal("Dados do PLC", cnc.warningMonitor1.ScreenName);
                var table = Widget<CncDataBoxesTable>(screen, "dbtRegisters");
                var led = Widget<CncLed>(screen, "ledPressureBit2");
                var combo = Widget<CncComboBox>(screen, "cbCoolant");
                // H register 10 holding 3.5 appears in the first table cell as "3.5". The value 44
                // sets bit 2 (44 = 0b101100), so the LED is on, and a coolant value of 1 selects
                // item 1.
                Assert.True(HmiRoot.Until(() => Widget<CncDataBox>(screen, "dbPressure").Text == "44" && table.Controls["dtb0"].Text == "3.5"
                    && led.Value && Widget<CncBarGraph>(screen, "bgPressure").Value == 44 && Widget<CncBarGraph>(screen, "bgFeed").Value == 80 && combo.SelectedIndex == 1));
                // Item 1 appears in Portuguese; the English items are checked in the last test.
                Assert.Equal("Névoa", combo.SelectedItem);
                Assert.Equal("Bit 2 da pressão", HmiRoot.Field<Label>(led, "lbDescription").Text);
                Assert.Equal("% avanço", HmiRoot.Field<string>(Widget<CncBarGraph>(screen, "bgFeed"), "_ValueUnitTranslated"));
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void TheDataBoxWritesItsVariableWithinItsLimitsAndNotWhileLocked()
        {
            using (new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                var box = Widget<CncDataBox>(OpenScreen(form, cnc), "dbPressure");
                // 120 is within the box's limits, so it is written to the PLC straight away.
                Type(box, "120");
                Assert.Equal(120, cnc.Engine.ReadPlc(PRESSURE, 1)[0]);

                // 250 still fits in a byte, so the refusal comes from the box's own limits: the
                // PLC keeps 120 and the box shows 120 again.
                Type(box, "250");
                Assert.Equal(120, cnc.Engine.ReadPlc(PRESSURE, 1)[0]);
                Assert.Equal("120", box.Text);

                // Writing 1 to the LOCK byte makes the box set its _LockEdition flag, which is
                // polled because the box refreshes on its own.
                cnc.Engine.WritePlc(LOCK, new byte[] { 1 }, 1);
                Assert.True(HmiRoot.Until(() => HmiRoot.Field<bool>(box, "_LockEdition")));
                Type(box, "77");
                Assert.Equal(120, cnc.Engine.ReadPlc(PRESSURE, 1)[0]);
                // While the box is locked, the write is refused and the reason is shown in the
                // warning monitor.
                Assert.Equal("The value is locked", cnc.warningMonitor1.ErrorMessage);
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void EachCellOfTheTableEditsItsOwnHRegister()
        {
            using (new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                var table = Widget<CncDataBoxesTable>(OpenScreen(form, cnc), "dbtRegisters");
                var cells = table.Controls.OfType<CncDataBox>().ToList();
                // The table holds eight cells, and each one lies fully inside the table's height.
                Assert.Equal(8, cells.Count);
                Assert.All(cells, c => Assert.True(c.Bottom <= table.Height));

                // Cell n is bound to H register 10 + n, so dtb5 writes H15, which is index 5 of
                // the eight values read from H10.
                Type((CncDataBox)table.Controls["dtb5"], "12.5");
                Assert.Equal(new[] { 0, 0, 0, 0, 0, 12.5f, 0, 0 }, cnc.Engine.ReadH(10, 8));
                cnc.Engine.WriteH(12, new[] { 7f }, 1);
                // The binding also works the other way: H12 holding 7 appears in dtb2, with one
                // decimal, as "7.0".
                Assert.True(HmiRoot.Until(() => table.Controls["dtb2"].Text == "7.0"));
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void TheLedFollowsItsBit()
        {
            using (new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                var screen = OpenScreen(form, cnc);
                var led = Widget<CncLed>(screen, "ledPressureBit2");
                // 4 is 0b100, so bit 2 is set and the LED comes on; 3 is 0b011, so bit 2 is clear
                // and the LED goes off.
                Type(Widget<CncDataBox>(screen, "dbPressure"), "4");
                Assert.True(HmiRoot.Until(() => led.Value));
                Type(Widget<CncDataBox>(screen, "dbPressure"), "3");
                Assert.True(HmiRoot.Until(() => !led.Value));

                // A bit of an H register
                led.MemoryAddress = "#20.1";
                // 2 is 0b10, which sets bit 1 of H20, the bit the new address "#20.1" points at.
                cnc.Engine.WriteH(20, new[] { 2f }, 1);
                Assert.True(HmiRoot.Until(() => led.Value));
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void TheBarGraphFollowsItsMemoryAndADragWritesItOrTheFeedOverride()
        {
            using (new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                var screen = OpenScreen(form, cnc);
                var bar = Widget<CncBarGraph>(screen, "bgPressure");
                // The bar follows the PLC byte: after 100 is written, its value reaches 100.
                cnc.Engine.WritePlc(PRESSURE, new byte[] { 100 }, 1);
                Assert.True(HmiRoot.Until(() => bar.Value == 100));

                // 250 px for 200 bar: 100 px up adds 80
                Drag(bar, 20, 200, 20, 100);
                // Starting from 100, a drag of 100 px up adds 100 × 200 / 250 = 80, which gives
                // 180 in the PLC byte.
                Assert.Equal(180, cnc.Engine.ReadPlc(PRESSURE, 1)[0]);

                // A click at 160 px of the 400 px feed bar, 0 to 150 %
                Drag(Widget<CncBarGraph>(screen, "bgFeed"), 160, 20, 160, 20);
                var state = new BRANELOR.Components.ExecutionState.ExecutionState.EXE_STATE_STATUSTYPE();
                // The override is read back through the channel's execution state, where PotF
                // holds it.
                Assert.True(cnc.CH1.GetEXEStateInfo(ref state));
                Assert.Equal(60f, state.PotF);
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void TheComboBoxWritesTheChosenIndexAndFollowsItsMemory()
        {
            using (new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                var combo = Widget<CncComboBox>(OpenScreen(form, cnc), "cbCoolant");
                // The items appear in their English texts, and item index 2 is "Flood".
                Assert.Equal(new[] { "Off", "Mist", "Flood" }, combo.Items.Cast<string>());
                combo.SelectedIndex = 2;
                // Setting SelectedIndex alone writes nothing; closing the drop-down is what writes
                // the chosen index to the COOLANT byte.
                HmiRoot.Call(combo, "OnDropDownClosed", System.EventArgs.Empty);
                Assert.Equal(2, cnc.Engine.ReadPlc(COOLANT, 1)[0]);

                // A value written by the engine moves the selection, which is polled because the
                // combo box refreshes on its own.
                cnc.Engine.WritePlc(COOLANT, new byte[] { 1 }, 1);
                Assert.True(HmiRoot.Until(() => combo.SelectedIndex == 1));
                HmiRoot.Stop(form);
            }
        }
    }
}
