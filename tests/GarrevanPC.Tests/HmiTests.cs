/*
 * Sets up a temporary environment in which the HMI's forms start the way the program does beside
 * its configuration, and tests the simulator and the full-screen panel in it. Each HmiRoot copies
 * the sample DATA to a unique temporary folder and writes a configuration file in the test output
 * folder pointing at that copy. It saves the original IHM_Config.xml and restores it in Dispose.
 * Its static helpers read private fields, invoke private handlers, pump messages until a condition
 * holds, answer the next dialog of a type, and start and stop a form. The tests build each
 * scenario from these: start a form, drive softkeys, keys and handlers, then assert screens,
 * messages, files and engine registers.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.CncSoftkey;
using CNC_Simulator;
using Xunit;
using ScreenControl = BRANELOR.Components.Screen.Screen;

namespace GarrevanPC.Tests
{
    /// <summary>
    /// The HMI programs beside their configuration (the test's folder, as beside the exe): a
    /// configuration file pointing at a temporary copy of the sample data.
    /// </summary>
    public class HmiRoot : IDisposable
    {
        /// <summary>
        /// The test output folder, where the program reads its configuration files and the sample
        /// DATA.
        /// </summary>
        public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Unique per instance and ending in a separator, so callers append relative paths by plain
        /// concatenation.
        /// </summary>
        public readonly string Data = Path.Combine(Path.GetTempPath(), "hmi" + Guid.NewGuid().ToString("N"), "DATA") + Path.DirectorySeparatorChar;
        private readonly string _ihm = Path.Combine(Bin, "IHM_Config.xml");
        private readonly string _ihmSaved;

        public HmiRoot(string language = "ENGLISH", string file = "IHM_Config.xml", string size = "<CncHeight>768</CncHeight><CncWidth>1024</CncWidth>")
        {
            // The original configuration is kept for Dispose and deleted here. With file set to
            // CNC_Config.xml, only that file is left for the program to find.
            _ihmSaved = File.ReadAllText(_ihm);
            File.Delete(_ihm);
            Copy(Path.Combine(Bin, "DATA"), Data);
            var element = file == "IHM_Config.xml" ? "IHMConfiguration" : "CncConfiguration";
            // An empty size leaves out the size elements, so the program's default size applies.
            // The network element provides the IP shown on the start screen.
            File.WriteAllText(Path.Combine(Bin, file), $"<Config><{element}>{size}<PathRoot>{Data}</PathRoot><Language>{language}</Language>" +
                "<Network><DHCP>0</DHCP><IPAddress>10.1.2.3</IPAddress></Network></" + element + "></Config>");
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            // File.Copy without overwrite would throw on an existing file, but the target is
            // always a new folder.
            foreach (var f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
            foreach (var d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
        }

        public static T Field<T>(object owner, string name)
        {
            // GetField on a derived type does not return private fields declared in its base
            // classes, so each base type is searched in turn. A missing name throws
            // MissingFieldException.
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(name);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            // GetMethod looks only at the runtime type and what it inherits. It finds inherited
            // protected handlers such as OnMouseDown, but not private methods of base classes. The
            // args array is passed as the handler's parameters, for example (sender, EventArgs).
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary> Runs the form's messages until the condition holds </summary>
        public static bool Until(Func<bool> condition, int ms = 15000)
        {
            // The loop checks the condition, pumps messages and sleeps 20 ms. The final check
            // counts a condition that became true at the deadline. With a condition that is always
            // false, Until is a plain wait that keeps messages flowing.
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        /// <summary> Acts on the next dialog of that type once it shows (the test's user) </summary>
        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, so it also fires inside a modal
            // ShowDialog loop or while Until pumps. It handles only the first visible form of type
            // T.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                // The timer is disposed before act runs, so the handler never fires twice, even if
                // act opens another dialog.
                timer.Dispose();
                act(dialog);
            };
            timer.Start();
        }

        /// <summary> Shows the program's form and waits for its Cnc to start </summary>
        public static Cnc Start(Form form)
        {
            form.Show();
            var cnc = Field<Cnc>(form, "cnc1");
            // Both the UI and the translation must be ready before a test presses softkeys. The
            // extra 300 ms lets pending work settle.
            Assert.True(Until(() => cnc.IsUIInitialized && cnc.IsReloadedTranslation));
            Until(() => false, 300);
            return cnc;
        }

        public static void Stop(Form form)
        {
            form.Close();
            form.Dispose();
            // Pumps messages for 800 ms so the closed form and its Cnc can finish shutting down
            // before the next form starts.
            Until(() => false, 800);
        }

        /// <summary> A press and release of a softkey, as the mouse does </summary>
        public static void Press(CncSoftkey key)
        {
            // One left click at (5,5), delivered straight to the protected mouse handlers without
            // real input.
            var e = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            Call(key, "OnMouseDown", e);
            Call(key, "OnMouseUp", e);
        }

        public static CncSoftkey Softkey(Cnc cnc, string text)
        {
            // Horizontal keys are searched before vertical ones, and the first visible match wins.
            // First throws if no visible key has that text.
            return cnc.softkeyTreeHorizontal1.Controls.OfType<CncSoftkey>().Concat(cnc.softkeyTreeVertical1.Controls.OfType<CncSoftkey>())
                .First(k => k.Visible && k.DescriptionText == text);
        }

        public void Dispose()
        {
            // A test that failed before its Stop leaves its form (and the Cnc's ports) open.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList()) Stop(form);
            // Both configuration files are deleted because either may have been written. The
            // original IHM_Config.xml is then restored.
            foreach (var name in new[] { "IHM_Config.xml", "CNC_Config.xml" }) File.Delete(Path.Combine(Bin, name));
            File.WriteAllText(_ihm, _ihmSaved);
            // Deletes the temporary root, the parent of DATA. A failure is ignored.
            try { Directory.Delete(Path.GetDirectoryName(Data.TrimEnd(Path.DirectorySeparatorChar)), true); } catch { }
        }
    }

    public class HmiTests
    {
        [Fact]
        public void SimulatorTakesItsSizeFromIhmConfigElseCncConfigAndShowsTheStartScreen()
        {
            // An 800x600 size in IHM_Config sets the simulator's client size.
            using (new HmiRoot(size: "<CncHeight>600</CncHeight><CncWidth>800</CncWidth>"))
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                Assert.Equal(new System.Drawing.Size(800, 600), form.ClientSize);
                Assert.Equal(300, cnc.SelectedScreenID);
                Assert.Equal("10.1.2.3", HmiRoot.Field<TextBox>(form, "tbxIPInicial").Text);
                Assert.Equal("Inicialização", cnc.warningMonitor1.ScreenName);
                Assert.NotNull(HmiRoot.Softkey(cnc, "Parameters"));
                HmiRoot.Stop(form);
            }
            // With only CNC_Config.xml written, the size comes from it.
            using (new HmiRoot(file: "CNC_Config.xml", size: "<CncHeight>700</CncHeight><CncWidth>900</CncWidth>"))
            {
                var form = new frmSimulator();
                HmiRoot.Start(form);
                Assert.Equal(new System.Drawing.Size(900, 700), form.ClientSize);
                HmiRoot.Stop(form);
            }
            // With no size given, the form opens at 1024x768.
            using (new HmiRoot(size: ""))
            {
                var form = new frmSimulator();
                HmiRoot.Start(form);
                Assert.Equal(new System.Drawing.Size(1024, 768), form.ClientSize);
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void PanelStartsFullScreenWithTheStartScreenAndWritesRunningTxt()
        {
            using (new HmiRoot())
            {
                var running = Path.Combine(HmiRoot.Bin, "Running.txt");
                // Deleted first so that its presence proves this start wrote it.
                File.Delete(running);
                var form = new global::GarrevanPC.GarrevanPC();
                var cnc = HmiRoot.Start(form);
                Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
                Assert.Equal(Screen.PrimaryScreen.Bounds.Size, form.Size);
                Assert.True(File.Exists(running));
                var start = cnc._SelectedScreen;
                Assert.Equal(300, start.ScreenID);
                // The start screen sits below the header and fills the space left by the vertical
                // softkeys on the side and the horizontal softkeys below.
                Assert.Equal(new System.Drawing.Rectangle(0, cnc.WarningMonitorHeigth, cnc.Width - cnc.VerticalSoftkeysWidth,
                    cnc.Height - cnc.WarningMonitorHeigth - cnc.HorizontalSoftkeysHeigth), start.Bounds);
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void SoftkeysSelectScreensAndAScreenOfTheScreensFileIsBuiltAndAPopUpReturnsToTheScreenUnderIt()
        {
            using (new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                HmiRoot.Press(HmiRoot.Softkey(cnc, "Parameters"));
                Assert.True(HmiRoot.Until(() => cnc.SelectedScreenID == 303));
                Assert.Equal("Parameter Editor", cnc.warningMonitor1.ScreenName);

                // Screen 310 is not built until its softkey is pressed the first time.
                Assert.DoesNotContain(form.Controls.OfType<ScreenControl>(), s => s.ScreenID == 310);
                HmiRoot.Press(HmiRoot.Softkey(cnc, "Machine"));
                Assert.True(HmiRoot.Until(() => cnc.SelectedScreenID == 310));
                Assert.Contains(form.Controls.OfType<ScreenControl>(), s => s.ScreenID == 310 && s.Controls.Count == 1);
                Assert.Equal("Machine", cnc.warningMonitor1.ScreenName);

                cnc.SelectedScreenID = 325;
                // Selecting the pop-up screen 325 records 310 as the screen under it.
                Assert.Equal(310, cnc.OldFitSelectedScreenID);
                cnc._SelectedScreen.Hide();
                // Hiding the pop-up selects that screen again.
                Assert.Equal(310, cnc.SelectedScreenID);

                // An Enter key code from the PLC on screen 310 leaves the selected screen
                // unchanged.
                cnc.SetPlcKeyCode((int)Cnc.VK_BRANELOR.KEY_NAV_ENT, 1);
                HmiRoot.Until(() => false, 300);
                Assert.Equal(310, cnc.SelectedScreenID);
                HmiRoot.Stop(form);
            }
        }
        [Fact]
        public void TheUserIconOpensTheLoginWhereTheRightPasswordChangesTheLevelAndAChangedPasswordHoldsAfterARestart()
        {
            using (new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                var users = new System.Collections.Generic.List<Cnc.MODE_USER>();
                cnc.UserChanged += (s, user) => users.Add(user);
                // Clicking the user icon opens the login screen 325, with the second user
                // preselected.
                HmiRoot.Call(HmiRoot.Field<Control>(cnc.warningMonitor1, "pnlPbUser0"), "OnClick", EventArgs.Empty);
                Assert.True(HmiRoot.Until(() => cnc.SelectedScreenID == 325));
                var login = HmiRoot.Field<BRANELOR.Components.UserMonitor.UserMonitor>(form, "userMonitor1");
                var password = HmiRoot.Field<TextBox>(login, "tbPass");
                Assert.Equal(1, HmiRoot.Field<ComboBox>(login, "cbUsers").SelectedIndex);

                password.Text = "1234";
                HmiRoot.Call(login, "btnPassOk_Click", null, EventArgs.Empty);
                // A wrong password shows a message and raises no UserChanged.
                Assert.Equal("Wrong password", cnc.warningMonitor1.ErrorMessage);
                Assert.Empty(users);

                password.Text = "1000";
                HmiRoot.Call(login, "btnPassOk_Click", null, EventArgs.Empty);
                // The right password raises UserChanged once, for USER0, and returns to the start
                // screen.
                Assert.Equal(new[] { Cnc.MODE_USER.USER0 }, users.ToArray());
                Assert.True(HmiRoot.Until(() => cnc.SelectedScreenID == 300));

                // Escape typed on the form reaches the login as the CNC's "no enter" key and closes it.
                HmiRoot.Call(HmiRoot.Field<Control>(cnc.warningMonitor1, "pnlPbUser0"), "OnClick", EventArgs.Empty);
                Assert.Equal(325, cnc.SelectedScreenID);
                // The key-down message for Escape, sent through the message filters.
                var escape = Message.Create(form.Handle, 0x100, (IntPtr)Keys.Escape, IntPtr.Zero);
                Application.FilterMessage(ref escape);
                Assert.Equal(300, cnc.SelectedScreenID);

                // A password change needs the current password, so the wrong old one is refused.
                Assert.False(cnc.ChangeUserPassword(Cnc.MODE_USER.USER0, "1234", "2000"));
                Assert.True(cnc.ChangeUserPassword(Cnc.MODE_USER.USER0, "1000", "2000"));
                HmiRoot.Stop(form);

                // A new form reads the changed password back, so the old one fails and the new one
                // logs in. USER2 accepts an empty password.
                form = new frmSimulator();
                cnc = HmiRoot.Start(form);
                Assert.False(cnc.CheckUserPassword(Cnc.MODE_USER.USER0, "1000"));
                Assert.True(cnc.SetUser(Cnc.MODE_USER.USER0, "2000"));
                Assert.True(cnc.CheckUserPassword(Cnc.MODE_USER.USER2, ""));
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void TheTextsOfHeaderSoftkeysAndScreensComeFromTheConfiguredLanguage()
        {
            using (new HmiRoot("PORTUGUESE"))
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                HmiRoot.Press(HmiRoot.Softkey(cnc, "Máquina"));
                Assert.True(HmiRoot.Until(() => cnc.SelectedScreenID == 310));
                Assert.Equal("Máquina", cnc.warningMonitor1.ScreenName);
                Assert.Equal("Palavra-passe", HmiRoot.Field<Label>(HmiRoot.Field<Control>(form, "userMonitor1"), "lbPassword").Text);

                // Changing Language at runtime re-translates the header, the softkeys and the
                // login labels.
                cnc.Language = Cnc.LANGUAGE.ENGLISH;
                Assert.True(HmiRoot.Until(() => cnc.warningMonitor1.ScreenName == "Machine"));
                Assert.NotNull(HmiRoot.Softkey(cnc, "Parameters"));
                Assert.Equal("Password", HmiRoot.Field<Label>(HmiRoot.Field<Control>(form, "userMonitor1"), "lbPassword").Text);
                HmiRoot.Stop(form);
            }
        }
        [Fact]
        public void TheParameterEditorListsTheParametersAndSavesAChangeOnlyForAPermittedUser()
        {
            using (var root = new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                // Selects the parameter screen directly instead of by softkey.
                cnc.SelectedScreenID = 303;
                var editor = HmiRoot.Field<BRANELOR.Components.ParameterEditor.ParameterEditor>(form, "parameterEditor1");
                var lines = HmiRoot.Field<System.Collections.IList>(editor, "_Lines");
                Assert.Equal("Maximum feed rate", HmiRoot.Field<Label>(lines[0], "Description").Text);
                Assert.Equal("5000", HmiRoot.Field<Label>(lines[0], "Value").Text);
                var value = HmiRoot.Field<TextBox>(editor, "tbValue");

                void Change(int line, string text)
                {
                    HmiRoot.Call(editor, "SelectLine", line);
                    HmiRoot.Call(editor, "StartEditing");
                    value.Text = text;
                    HmiRoot.Call(editor, "ConfirmEditing");
                }

                // With no user logged in, the edit closes, the value box hides and the value stays
                // 5000.
                Change(0, "6000");
                Assert.False(value.Visible);
                Assert.Equal("5000", HmiRoot.Field<Label>(lines[0], "Value").Text);

                Assert.True(cnc.SetUser(Cnc.MODE_USER.USER0, "1000"));
                Change(0, "6000");
                // Entering 20000 on the third line leaves 12000 shown there.
                Change(2, "20000");
                Assert.Equal("6000", HmiRoot.Field<Label>(lines[0], "Value").Text);
                Assert.Equal("12000", HmiRoot.Field<Label>(lines[2], "Value").Text);
                var global = new BRANELOR.Components.ParameterEditor.ParameterEditor.CNC_PARAMETERS_GLOBAL();
                cnc.CH1.GetParameters(ref global);
                // ParGlobal[1] holds the value of the first line.
                Assert.Equal(6000f, global.ParGlobal[1]);
                Assert.Contains("<Value>6000</Value>", File.ReadAllText(root.Data + "PARAMETERS/Parameters.xml"));
                HmiRoot.Stop(form);
            }
        }
        [Fact]
        public void AToggleSoftkeyFlipsItsMemoryBitAndSendsItsCodesAndALockedSoftkeyIsRefused()
        {
            using (var root = new HmiRoot())
            {
                var file = root.Data + "SOFTKEYS/LANGUAGE/ENGLISH/SoftkeysDescription.xml";
                var keys = System.Xml.Linq.XDocument.Load(file);
                // Removes any existing H0-4 and H0-5 entries so the two entries added below are
                // the only ones with those identifiers.
                System.Xml.Linq.Extensions.Remove(keys.Root.Elements().Where(k => (string)k.Element("_SoftkeyState_Identification") is "H0-4" or "H0-5"));
                keys.Save(file);
                // The text replacement inserts the two descriptions just before the closing root
                // tag. Light is a toggle with press code 20, release code 21 and memory bit 0.
                // Locked is a standard key with release code 303 and enable bit 1.
                File.WriteAllText(file, File.ReadAllText(file).Replace("</NV_Config>",
                    "<SoftkeysDescription><_SoftkeyState_Identification>H0-4</_SoftkeyState_Identification><SoftkeyType>TOGGLE</SoftkeyType>" +
                    "<MainTextPortuguese>Light</MainTextPortuguese><PressCode>20</PressCode><ReleaseCode>21</ReleaseCode><BitMemory>0</BitMemory></SoftkeysDescription>" +
                    "<SoftkeysDescription><_SoftkeyState_Identification>H0-5</_SoftkeyState_Identification><SoftkeyType>STANDARD</SoftkeyType>" +
                    "<MainTextPortuguese>Locked</MainTextPortuguese><ReleaseCode>303</ReleaseCode><BitEnable>1</BitEnable></SoftkeysDescription></NV_Config>"));
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                var status = new BRANELOR.Components.SoftKeyButton.SoftKeyButton.SOFTKEY_STATUSTYPE();

                HmiRoot.Press(HmiRoot.Softkey(cnc, "Light"));
                cnc.GetSoftkeyStatusInfo(ref status);
                // The first press sets memory bit 0 and sends the press code 20. The second press
                // clears the bit and sends the release code 21.
                Assert.Equal(1, status.Sfk_Memory & 1);
                Assert.Equal(20, cnc.Engine.LastKeyCode(1));
                HmiRoot.Press(HmiRoot.Softkey(cnc, "Light"));
                cnc.GetSoftkeyStatusInfo(ref status);
                Assert.Equal(0, status.Sfk_Memory & 1);
                Assert.Equal(21, cnc.Engine.LastKeyCode(1));

                // The value 2 sets only bit 1, the bit named by Locked's BitEnable.
                status.Sfk_Disable = 2;
                cnc.SetSoftkeyStatusInfo(status);
                HmiRoot.Press(HmiRoot.Softkey(cnc, "Locked"));
                Assert.Equal("Softkey disabled", cnc.warningMonitor1.ErrorMessage);
                // The locked key sends nothing, so the last code is still 21 and the start screen
                // stays selected.
                Assert.Equal(21, cnc.Engine.LastKeyCode(1));
                HmiRoot.Until(() => false, 300);
                Assert.Equal(300, cnc.SelectedScreenID);

                // A message the engine raises reaches the header.
                cnc.Engine.PostMessage(1, 16);
                // The header counts one active error after the engine posts its message.
                Assert.True(HmiRoot.Until(() => cnc.warningMonitor1.ActiveErrors == 1));
                HmiRoot.Stop(form);
            }
        }
    }
}
