/*
 * Hosts the HMI on its form and links it to the real-time engine. When the control gets a parent
 * form outside the designer, it hooks that form's Load and FormClosing, and installs a key filter.
 * On load, Start reads the configuration and creates the engine and channel CH1, then builds the
 * header and softkey controls, binds the Screens and raises the lifecycle events in a fixed order.
 * It then starts a timer whose ticks follow the engine and raise CncUpdate, and starts the
 * servers; Stop undoes the timer and the servers. Keys typed on the form are raised as CNC key
 * events. A shared confirmation box is opened by setting ConfirmationBox and answered through
 * ConfirmationBoxOk or ConfirmationBoxCancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using BRANELOR.Components.General;
using BRANELOR.Components.SoftkeyTreeHorizontal;
using BRANELOR.Components.SoftkeyTreeVertical;
using CNC_Realtime;

namespace BRANELOR.Components.Cnc
{
    /// <summary>
    /// The HMI's controller: placed on the program's form beside its Screens, it reads the
    /// configuration and data, hosts the header (warning monitor) and the softkey trees, selects
    /// the screens, and links the components with the real-time engine.
    /// </summary>
    [DisplayName("Cnc"), Description("BRANELOR CNC"), ToolboxItem(true)]
    public partial class Cnc : UserControl
    {
        /// <summary>
        /// ConfigurationElement tries this file before CNC_CONFIG_FILE. If it exists, the other
        /// file is never read, even when this one lacks the IHMConfiguration element.
        /// </summary>
        public const string IHM_CONFIG_FILE = "IHM_Config.xml";
        public const string CNC_CONFIG_FILE = "CNC_Config.xml";
        /// <summary>
        /// Written in the application folder at the end of Start, holding the start time in the
        /// sortable "s" pattern (yyyy-MM-ddTHH:mm:ss).
        /// </summary>
        public const string RUNNING_FILE = "Running.txt";
        /// <summary>
        /// Relative to m_sAPPPath; the trailing separator makes SystemDataPath end with one too.
        /// </summary>
        public const string SYSTEM_DATA_FOLDER = @"CncSystemData\";
        /// <summary>
        /// Screen selected at the end of Start, after the Screens are bound and sized.
        /// </summary>
        public const int START_SCREEN_ID = 300;

        #region Fields

        private string _APPPath;
        /// <summary>
        /// Null until Start creates it; of the methods here only GetEXEStateInfo checks for that.
        /// </summary>
        private RealtimeEngine _Engine;
        /// <summary>
        /// Created in Start, so an UpdateTime set earlier is only stored and applied when the timer
        /// is built.
        /// </summary>
        private Timer tmUpdate;
        private Form _Form;
        /// <summary>
        /// Period of the update timer in ms; 80 gives about 12 ticks per second.
        /// </summary>
        private int _UpdateTime = 80;
        /// <summary>
        /// True from the middle of Start until Stop; KeyFilter and the ConfirmationBox setter do
        /// nothing while it is false.
        /// </summary>
        private bool _IsInitialized;
        /// <summary>
        /// Set by Stop and never cleared, so Stop runs its body at most once, and KeyFilter ignores
        /// keys from then on.
        /// </summary>
        private bool _IsDeinitializing;
        private bool _IsUIInitialized;
        private bool _IsReloadedTranslation;

        /// <summary> Whether the components load their own translation files </summary>
        public bool _AutomaticTranslate = true;

        /// <summary> The form hosting the Cnc (set when it starts) </summary>
        public Form m_App;

        public WarningMonitor.WarningMonitor warningMonitor1;
        public SoftkeyTreeHorizontal.SoftkeyTreeHorizontal softkeyTreeHorizontal1;
        public SoftkeyTreeVertical.SoftkeyTreeVertical softkeyTreeVertical1;

        /// <summary> Strip of AxisPositionHeight under the header, shown above ShowAxisPosition screens </summary>
        public Control axisPosition1;

        #endregion

        /// <summary>
        /// Builds no child controls here; the header, softkeys and axis strip are created in Start,
        /// so the designer shows an empty control.
        /// </summary>
        public Cnc()
        {
            // The back colour comes from CncForm's static BackColor, shared by every Cnc.
            BackColor = CncForm.BackColor;
        }

        #region Events

        [Category("Cnc Events")] public event EventHandler CncBasicConfigLoaded;
        [Category("Cnc Events")] public event EventHandler CncInitialized;
        [Category("Cnc Events")] public event EventHandler CncDeinitializing;
        [Category("Cnc Events")] public event EventHandler CncDeinitialized;
        [Category("Cnc Events")] public event EventHandler ReloadTranslation;
        [Category("Cnc Events")] public event EventHandler AppResumeLayoutComplete;
        [Category("Cnc Events")] public event EventHandler CncUpdate;
        [Category("Cnc Events")] public event EventHandler CncPlcReloaded;
        [Category("Cnc Events")] public event EventHandler RemoteMonitorStatus;
        [Category("Cnc Events")] public event EventHandler CncConfirmationBoxLoadTexts;
        [Category("Cnc Events")] public event CncKeyPressEventHandler KeyPressed;
        [Category("Cnc Events")] public event CncKeyPressEventHandler PosKeyPressed;

        /// <summary>
        /// The flag is set before the event, so handlers already read IsUIInitialized as true.
        /// </summary>
        public void OnCncInitialized(EventArgs e)
        {
            _IsUIInitialized = true;
            CncInitialized?.Invoke(this, e);
        }

        /// <summary>
        /// The screen-name tables are reloaded before ReloadTranslation is raised, so handlers
        /// already get texts in the new language.
        /// </summary>
        public void OnReloadTranslation(EventArgs e)
        {
            LoadTranslation();
            _IsReloadedTranslation = true;
            ReloadTranslation?.Invoke(this, e);
        }

        #endregion

        #region Lifecycle

        /// <summary>
        /// Runs on every reparenting. Handlers are hooked only when the control lands on a form
        /// other than the one already hooked, and never in the designer.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            var form = FindForm();
            if (form == null || form == _Form || DesignMode) return;
            _Form = form;
            // Starts once the form has loaded and its windows exist.
            form.Load += (s, a) => form.BeginInvoke(new Action(Start));
            form.FormClosing += (s, a) => Stop();
            // The filter sees messages for the whole application; it drops keys whose control is
            // not on this form.
            Application.AddMessageFilter(new KeyFilter(this));
            var cncForm = form as CncForm;
            if (cncForm != null)
                cncForm.ResumeLayoutComplete += (s, a) => CncForm.IsResumedLayout = true;
        }

        /// <summary>
        /// Starts the HMI: configuration, header and softkeys, the engine, the screens, the language,
        /// then the periodic update. Runs once, when the form loads.
        /// </summary>
        private void Start()
        {
            // A second Load, or a queued call after the first start, does nothing while the Cnc is
            // running.
            if (_IsInitialized) return;
            m_App = _Form;
            // Must come first: it sets DirectoryPathRoot and the language, which LoadUsers
            // (USERS\Users.xml under that root) and the translation use.
            ReadConfiguration();
            CncBasicConfigLoaded?.Invoke(this, EventArgs.Empty);

            // The engine exists before the channel is made, and CH1 is the only channel created;
            // CH2 to CH4 stay null.
            _Engine = new RealtimeEngine();
            CH1 = new Channel(this, 1);
            LoadUsers();
            LoadParameters();
            LoadPlcVariables();

            // The additions are grouped into one layout pass.
            SuspendLayout();
            warningMonitor1 = new WarningMonitor.WarningMonitor { Name = "warningMonitor1" };
            softkeyTreeVertical1 = new SoftkeyTreeVertical.SoftkeyTreeVertical { Name = "softkeyTreeVertical1" };
            // The horizontal tree is given the vertical tree at creation.
            softkeyTreeHorizontal1 = new SoftkeyTreeHorizontal.SoftkeyTreeHorizontal { Name = "softkeyTreeHorizontal1", SoftkeyTreeVertical = softkeyTreeVertical1 };
            axisPosition1 = new Panel { Name = "axisPosition1" };
            Controls.Add(axisPosition1);
            Controls.Add(warningMonitor1);
            Controls.Add(softkeyTreeHorizontal1);
            Controls.Add(softkeyTreeVertical1);
            warningMonitor1.Cnc = this;
            softkeyTreeHorizontal1.Cnc = this;
            softkeyTreeVertical1.Cnc = this;
            // The designer values are copied here because the property setters only forward them
            // once the trees exist.
            softkeyTreeHorizontal1.SoftkeyNumbersHorizontal = _HorizontalSoftkeysButtons;
            softkeyTreeVertical1.SoftkeyNumbersVertical = _VerticalSoftkeysButtons;
            ResumeLayout();

            // Every screen gets its Cnc reference before _IsInitialized turns true and before the
            // start screen is selected.
            foreach (var screen in Screens())
                screen.Cnc = this;
            // From here the key filter passes keys on and ConfirmationBox can open the box.
            _IsInitialized = true;
            ResizeScreens();
            SelectedScreenID = START_SCREEN_ID;

            // The components are laid out before they initialise, and again in the language.
            CncForm.IsResumedLayout = true;
            // Between the two layout notifications CncInitialized and then ReloadTranslation run,
            // so AppResumeLayoutComplete handlers see the components before and after their texts
            // are loaded.
            AppResumeLayoutComplete?.Invoke(this, EventArgs.Empty);
            OnCncInitialized(EventArgs.Empty);
            OnReloadTranslation(EventArgs.Empty);
            CncForm.IsResumedLayout = true;
            AppResumeLayoutComplete?.Invoke(this, EventArgs.Empty);
            StartMaintenancePlans();

            // WinForms timers reject intervals below 1, so an UpdateTime of 0 or less becomes 1
            // ms.
            tmUpdate = new Timer { Interval = Math.Max(1, _UpdateTime) };
            // Ticks run on the UI thread, so tick handlers can touch controls directly.
            tmUpdate.Tick += tmUpdate_Tick;
            tmUpdate.Start();
            // Servers start last, once the timer already drives the updates.
            StartServers();

            try
            {
                // A failure to write the running file is only logged and does not stop the start.
                File.WriteAllText(Path.Combine(m_sAPPPath, RUNNING_FILE), DateTime.Now.ToString("s"));
            }
            catch (Exception ex)
            {
                Misc.LogException(ex, "Running.txt");
            }
        }

        /// <summary> Stops what the Cnc started, with CncDeinitializing before and CncDeinitialized after </summary>
        private void Stop()
        {
            // Returns when Start never ran, or when Stop already began.
            if (!_IsInitialized || _IsDeinitializing) return;
            _IsDeinitializing = true;
            // CncDeinitializing is raised while the timer still runs and the servers are still
            // open.
            CncDeinitializing?.Invoke(this, EventArgs.Empty);
            tmUpdate?.Stop();
            StopServers();
            // Cleared before CncDeinitialized, so its handlers already see IsInitialized as false.
            _IsInitialized = false;
            CncDeinitialized?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Fixed order: engine screen, advanced command, then execution; CncUpdate is raised last,
        /// so its subscribers see the state those steps leave.
        /// </summary>
        private void tmUpdate_Tick(object sender, EventArgs e)
        {
            FollowEngineScreen();
            RunAdvancedCommand();
            FollowExecution();
            CncUpdate?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Reads the data root and language from IHM_Config.xml, else CNC_Config.xml, in the
        /// application folder (element IHMConfiguration or CncConfiguration).
        /// </summary>
        private void ReadConfiguration()
        {
            // Read from disk on each call, so a value missing here simply keeps its default.
            var config = ConfigurationElement();
            string root = config?.Element("PathRoot")?.Value;
            // A relative PathRoot is joined to the application folder: with none, C:\App\ gives
            // C:\App\DATA\. A rooted PathRoot replaces the folder, as Path.Combine returns it
            // unchanged.
            root = Path.Combine(m_sAPPPath, string.IsNullOrEmpty(root) ? "DATA" : root);
            if (!root.EndsWith("\\") && !root.EndsWith("/"))
                root += "\\";
            DirectoryPathRoot = root;
            SystemDataPath = Path.Combine(m_sAPPPath, SYSTEM_DATA_FOLDER);
            LANGUAGE language;
            // Case-insensitive, so "portuguese" gives PORTUGUESE. An unknown value keeps ENGLISH.
            // The field is set, not Language, so no reload is raised yet.
            if (Enum.TryParse(config?.Element("Language")?.Value, true, out language))
                _Language = language;
            // Static copy of the root for code that reads it from CncForm.
            CncForm.PROJECT_DATA_PATH_ROOT = root;
        }

        private XElement ConfigurationElement()
        {
            try
            {
                // Preference order: IHM_Config.xml first, CNC_Config.xml only when the first is
                // absent.
                foreach (var name in new[] { IHM_CONFIG_FILE, CNC_CONFIG_FILE })
                {
                    var file = Path.Combine(m_sAPPPath, name);
                    if (File.Exists(file))
                        return XDocument.Load(file).Root?.Element(name == IHM_CONFIG_FILE ? "IHMConfiguration" : "CncConfiguration");
                }
            }
            catch (Exception ex)
            {
                // Any load or parse error is logged and gives null, which callers treat as having
                // no configuration.
                Misc.LogException(ex, "Cnc configuration");
            }
            return null;
        }

        /// <summary> Network configuration of the panel: NetworkDHCP (0 = fixed address) and the address from the configuration file </summary>
        public void GetNetworkCNCConfig(ref CNC_NET_FILE_CONFIG config)
        {
            var network = ConfigurationElement()?.Element("Network");
            int dhcp;
            // DHCP defaults to 1 when the Network element or its DHCP value is missing or not a
            // number.
            config.NetworkDHCP = int.TryParse(network?.Element("DHCP")?.Value, out dhcp) ? dhcp : 1;
            // An empty address is returned when none is configured.
            config.strIP_Address = network?.Element("IPAddress")?.Value ?? "";
        }

        #endregion

        #region Keys

        /// <summary> CNC key code of a key typed on the form (the menu key is the options key, Delete keeps its key code, F1-F12 are the CNC's function keys), 0 when it has none </summary>
        private static int CncKeyCode(Keys key)
        {
            // Expects a key code without modifier bits; KeyFilter masks them off before calling.
            switch (key)
            {
                case Keys.Enter: return (int)VK_BRANELOR.KEY_NAV_ENT;
                case Keys.Escape: return (int)VK_BRANELOR.KEY_NAV_NO_ENT;
                case Keys.End: return (int)VK_BRANELOR.KEY_NAV_END;
                case Keys.Up: return (int)VK_BRANELOR.KEY_NAV_UP;
                case Keys.Down: return (int)VK_BRANELOR.KEY_NAV_DOWN;
                case Keys.Left: return (int)VK_BRANELOR.KEY_NAV_LEFT;
                case Keys.Right: return (int)VK_BRANELOR.KEY_NAV_RIGHT;
                case Keys.PageUp: return (int)VK_BRANELOR.KEY_NAV_PGUP;
                case Keys.PageDown: return (int)VK_BRANELOR.KEY_NAV_PGDN;
                case Keys.Add: return (int)VK_BRANELOR.KEY_NUM_PLUS;
                case Keys.Subtract: return (int)VK_BRANELOR.KEY_NUM_MINUS;
                case Keys.Decimal: return (int)VK_BRANELOR.KEY_NUM_COMMA;
            }
            // Top-row and numpad digits both give the digit's character code, e.g. NumPad7 gives
            // '7', which is 55.
            if (key >= Keys.D0 && key <= Keys.D9) return '0' + (key - Keys.D0);
            if (key >= Keys.NumPad0 && key <= Keys.NumPad9) return '0' + (key - Keys.NumPad0);
            if (key == Keys.Apps) return (int)VK_BRANELOR.KEY_NAV_MOD;
            // Delete keeps its Windows key value, 46.
            if (key == Keys.Delete) return (int)key;
            // F1 to F12 map to consecutive codes from BRANELOR_KEY_F1, so F5 gives BRANELOR_KEY_F1
            // + 4.
            if (key >= Keys.F1 && key <= Keys.F12) return CncKeyPressEventArgs.BRANELOR_KEY_F1 + (key - Keys.F1);
            return 0;
        }

        /// <summary>
        /// Sees the keys typed in the Cnc's form before its controls do (arrows included, which the
        /// form would otherwise use to move the focus) and passes them on as CNC keys: KeyPressed
        /// when pressed, PosKeyPressed when released.
        /// </summary>
        private class KeyFilter : IMessageFilter
        {
            private const int WM_KEYDOWN = 0x100;
            private const int WM_KEYUP = 0x101;
            private readonly Cnc _Cnc;

            public KeyFilter(Cnc cnc)
            {
                _Cnc = cnc;
            }

            public bool PreFilterMessage(ref Message m)
            {
                // Only key-down and key-up messages count, and only while the Cnc runs and has not
                // begun stopping.
                if ((m.Msg != WM_KEYDOWN && m.Msg != WM_KEYUP) || !_Cnc._IsInitialized || _Cnc._IsDeinitializing)
                    return false;
                // Finds the control owning the message's window, child windows included; null for
                // windows outside the application's controls.
                var control = Control.FromChildHandle(m.HWnd);
                int code = CncKeyCode((Keys)(m.WParam.ToInt64() & (long)Keys.KeyCode));
                // Keys with no CNC code, or typed in another form such as a dialog, pass on
                // untouched.
                if (code == 0 || control == null || control.FindForm() != _Cnc._Form)
                    return false;
                var e = new CncKeyPressEventArgs(code);
                if (m.Msg == WM_KEYDOWN)
                    _Cnc.KeyPressed?.Invoke(_Cnc, e);
                else
                    _Cnc.PosKeyPressed?.Invoke(_Cnc, e);
                // Always false, so the message still reaches the focused control; the CNC events
                // come in addition to normal key handling.
                return false;
            }
        }

        #endregion

        #region Confirmation box

        /// <summary> Pop-up screen holding the shared CncConfirmationBox (placed by the screens files) </summary>
        public const int CONFIRMATION_BOX_SCREEN_ID = 326;

        /// <summary>
        /// Open state of the shared box; the answer flags below are reset each time it opens.
        /// </summary>
        private bool _ConfirmationBox;
        private bool _ConfirmationBoxOk;
        private bool _ConfirmationBoxCancel;

        [Category("Cnc Events")] public event EventHandler CncConfirmationBoxOk;
        [Category("Cnc Events")] public event EventHandler CncConfirmationBoxCancel;

        /// <summary>
        /// True while the shared confirmation box is open. Setting it (from any thread) shows the
        /// box's pop-up screen, which then loads ConfirmationBoxMessageHeader/Content
        /// (CncConfirmationBoxLoadTexts); the box clears it when answered.
        /// </summary>
        [Browsable(false)]
        public bool ConfirmationBox
        {
            get { return _ConfirmationBox; }
            set
            {
                // Only a change from closed to open shows the box; setting true again while open
                // does nothing.
                bool open = value && !_ConfirmationBox;
                _ConfirmationBox = value;
                if (open && _IsInitialized)
                {
                    _ConfirmationBoxOk = _ConfirmationBoxCancel = false;
                    // Queued to the UI thread, which is what allows the setter to be called from
                    // other threads; it needs the control's window handle to exist.
                    BeginInvoke(new Action(ShowConfirmationBox));
                }
            }
        }

        private void ShowConfirmationBox()
        {
            // Checked again because the box may have been closed before the queued call ran.
            if (!_ConfirmationBox) return;
            // The pop-up screen is selected first, so its box exists when
            // CncConfirmationBoxLoadTexts asks it to read the header and content.
            SelectedScreenID = CONFIRMATION_BOX_SCREEN_ID;
            CncConfirmationBoxLoadTexts?.Invoke(this, EventArgs.Empty);
        }

        [Browsable(false)]
        public string ConfirmationBoxMessageHeader { get; set; } = "";

        [Browsable(false)]
        public string ConfirmationBoxMessageContent { get; set; } = "";

        /// <summary> Name of the component that opened the box; it alone acts on the answer </summary>
        [Browsable(false)]
        public string ConfirmationBoxComponentNameFrom { get; set; } = "";

        /// <summary> Set by the confirmation box's OK: raises CncConfirmationBoxOk </summary>
        [Browsable(false)]
        public bool ConfirmationBoxOk
        {
            get { return _ConfirmationBoxOk; }
            // Each set to true raises the event, even when it was already true; setting false
            // raises nothing and leaves ConfirmationBox as it is.
            set { _ConfirmationBoxOk = value; if (value) CncConfirmationBoxOk?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary> Set by the confirmation box's Cancel (or when its screen is left): raises CncConfirmationBoxCancel </summary>
        [Browsable(false)]
        public bool ConfirmationBoxCancel
        {
            get { return _ConfirmationBoxCancel; }
            // Like ConfirmationBoxOk: every true raises CncConfirmationBoxCancel and only the
            // caller closes the box.
            set { _ConfirmationBoxCancel = value; if (value) CncConfirmationBoxCancel?.Invoke(this, EventArgs.Empty); }
        }

        #endregion

        #region State

        /// <summary> Application folder: configuration files, CncSystemData and Running.txt </summary>
        [Browsable(false)]
        public string m_sAPPPath
        {
            // With no folder set, the application domain's base directory is used.
            get { return _APPPath ?? AppDomain.CurrentDomain.BaseDirectory; }
            set { _APPPath = value; }
        }

        /// <summary> The real-time engine the Cnc talks to </summary>
        [Browsable(false)]
        public RealtimeEngine Engine { get { return _Engine; } }

        /// <summary>
        /// State flags for the components, backed by the lifecycle fields above.
        /// </summary>
        [Browsable(false)] public bool IsInitialized { get { return _IsInitialized; } }
        [Browsable(false)] public bool IsDeinitializing { get { return _IsDeinitializing; } }
        [Browsable(false)] public bool IsUIInitialized { get { return _IsUIInitialized; } }
        [Browsable(false)] public bool IsReloadedTranslation { get { return _IsReloadedTranslation; } }

        /// <summary> True while a remote monitoring session is active (none is started by this HMI) </summary>
        [Browsable(false)] public bool IsRemoteMonitoring { get; private set; }

        /// <summary>
        /// Assigned in Start; CH2 to CH4 are never assigned in this class and stay null.
        /// </summary>
        [Browsable(false)] public Channel CH1 { get; private set; }
        [Browsable(false)] public Channel CH2 { get; private set; }
        [Browsable(false)] public Channel CH3 { get; private set; }
        [Browsable(false)] public Channel CH4 { get; private set; }

        /// <summary> User data root (ends with a separator): SCREENS\, SOFTKEYS\, LANGUAGE\, ... </summary>
        [Browsable(false)] public string DirectoryPathRoot { get; private set; } = "";

        /// <summary> System data root (ends with a separator): system languages and messages </summary>
        [Browsable(false)] public string SystemDataPath { get; private set; } = "";

        #endregion

        #region Appearance and layout (designer properties)
        /// <summary>
        /// Designer defaults; each Cnc gets its own Font instances.
        /// </summary>
        [Category("Cnc Fonts")] public Font FontOfAxisPosition { get; set; } = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);
        [Category("Cnc Fonts")] public Font FontOfAxisPositionBig2 { get; set; } = new Font("Microsoft Sans Serif", 36F, FontStyle.Bold);
        [Category("Cnc Fonts")] public Font FontOfAxisPositionBig3 { get; set; } = new Font("Microsoft Sans Serif", 28F, FontStyle.Bold);
        [Category("Cnc Fonts")] public Font FontOfAxisPositionType { get; set; } = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
        [Category("Cnc Fonts")] public Font FontOfAxisPositionTypeBig2 { get; set; } = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
        [Category("Cnc Fonts")] public Font FontOfAxisPositionTypeBig3 { get; set; } = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
        [Category("Cnc Fonts")] public Font FontOfContent { get; set; } = new Font("Microsoft Sans Serif", 14F);
        [Category("Cnc Fonts")] public Font FontOfHeaders { get; set; } = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
        [Category("Cnc Fonts")] public Font FontOfManualScreenBig { get; set; } = new Font("Courier New", 55F, FontStyle.Bold);
        [Category("Cnc Fonts")] public Font FontOfManualScreenPreset { get; set; } = new Font("Courier New", 27.75F, FontStyle.Bold);
        [Category("Cnc Fonts")] public Font FontOfManualScreenSmall { get; set; } = new Font("Courier New", 27.75F, FontStyle.Bold);
        [Category("Cnc Fonts")] public Font FontOfManualScreenStatusBar { get; set; } = new Font("Courier New", 20F, FontStyle.Bold);
        [Category("Cnc Fonts")] public Font FontOfManualScreenTypeBig { get; set; } = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
        [Category("Cnc Fonts")] public Font FontOfMenusContent { get; set; } = new Font("Microsoft Sans Serif", 14F);
        [Category("Cnc Fonts")] public Font FontOfMenusHeader { get; set; } = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
        [Category("Cnc Fonts")] public Font FontOfProgramContent { get; set; } = new Font("Courier New", 13.7F, FontStyle.Bold);
        [Category("Cnc Fonts")] public Font FontOfProgramContentBold { get; set; } = new Font("Courier New", 13.7F, FontStyle.Bold);
        [Category("Cnc Fonts")] public Font FontOfProgramMacros { get; set; } = new Font("Courier New", 10F, FontStyle.Bold);
        [Category("Cnc Fonts")] public Font FontOfProgramStatusWindow { get; set; } = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
        [Category("Cnc Fonts")] public Font WarningMonitorFontBig { get; set; } = new Font("Microsoft Sans Serif", 26F, FontStyle.Bold);
        [Category("Cnc Fonts")] public Font WarningMonitorFontSmall { get; set; } = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);

        [Category("Cnc Colors")] public Color ColorOfBackground { get; set; } = Color.White;
        [Category("Cnc Colors")] public Color ColorOfHeaders { get; set; } = Color.SteelBlue;
        [Category("Cnc Colors")] public Color ColorOfLineFont { get; set; } = Color.Black;
        [Category("Cnc Colors")] public Color ColorOfDescriptionHeader { get; set; } = Color.LightSteelBlue;
        [Category("Cnc Colors")] public Color ColorOfLine { get; set; } = Color.White;
        [Category("Cnc Colors")] public Color ColorOfLineSelected { get; set; } = Color.Orange;
        [Category("Cnc Colors")] public Color ColorOfLineSelectedFont { get; set; } = Color.Black;
        [Category("Cnc Colors")] public Color ColorOfScrollBar { get; set; } = Color.LightGray;
        [Category("Cnc Colors")] public Color ColorOfScrollBarCursor { get; set; } = Color.SteelBlue;
        [Category("Cnc Colors")] public Color ColorOfMenusHeader { get; set; } = Color.SteelBlue;
        [Category("Cnc Colors")] public Color ColorOfMenusHeaderFont { get; set; } = Color.White;
        /// <summary>
        /// Defaults are given as red, green and blue values.
        /// </summary>
        [Category("Cnc Colors")] public Color ColorOfHorizontalSoftkeys { get; set; } = Color.FromArgb(0, 75, 150);
        [Category("Cnc Colors")] public Color ColorOfHorizontalSoftkeysBackground { get; set; } = Color.FromArgb(0, 46, 92);
        [Category("Cnc Colors")] public Color ColorOfHorizontalSoftkeysExpand { get; set; } = Color.Orange;
        [Category("Cnc Colors")] public Color ColorOfHorizontalSoftkeysFont { get; set; } = Color.White;
        [Category("Cnc Colors")] public Color ColorOfHorizontalSoftkeysFontPressed { get; set; } = Color.Black;
        [Category("Cnc Colors")] public Color ColorOfHorizontalSoftkeysPressed { get; set; } = Color.Orange;
        [Category("Cnc Colors")] public Color ColorOfVerticalSoftkeys { get; set; } = Color.FromArgb(0, 75, 150);
        [Category("Cnc Colors")] public Color ColorOfVerticalSoftkeysExpand { get; set; } = Color.Orange;
        [Category("Cnc Colors")] public Color ColorOfVerticalSoftkeysFont { get; set; } = Color.White;
        [Category("Cnc Colors")] public Color ColorOfVerticalSoftkeysFontPressed { get; set; } = Color.Black;
        [Category("Cnc Colors")] public Color ColorOfVerticalSoftkeysPressed { get; set; } = Color.Orange;
        [Category("Cnc Colors")] public Color ColorOfWarningMonitor { get; set; } = Color.SteelBlue;
        [Category("Cnc Colors")] public Color ColorOfWarningMonitorBackground { get; set; } = Color.FromArgb(0, 46, 92);
        [Category("Cnc Colors")] public Color ColorOfWarningMonitorFont { get; set; } = Color.White;

        [Category("Cnc Layout"), Description("Height of the axis position strip")] public int AxisPositionHeight { get; set; } = 81;
        [Category("Cnc Layout"), Description("Height of the manual/execution status strip")] public int ManualExeStatusHeight { get; set; } = 82;
        /// <summary>
        /// Design resolution of the HMI, 1024 by 768 by default.
        /// </summary>
        [Category("Cnc Layout"), Description("Design width of the HMI")] public int CncWidth { get; set; } = 1024;
        [Category("Cnc Layout"), Description("Design height of the HMI")] public int CncHeight { get; set; } = 768;
        [Category("Cnc Layout"), Description("Width of the components' scroll bars")] public int ScrollBarWidth { get; set; } = 40;
        [Category("Cnc Layout"), Description("Height of the header (warning monitor)")] public int WarningMonitorHeigth { get; set; } = 81;
        [Category("Cnc Layout"), Description("Height of the horizontal softkeys")] public int HorizontalSoftkeysHeigth { get; set; } = 81;
        [Category("Cnc Layout"), Description("Width of the vertical softkeys")] public int VerticalSoftkeysWidth { get; set; } = 146;
        [Category("Cnc Layout"), Description("Horizontal gap between items")] public int HorizontalSpace { get; set; } = 3;
        [Category("Cnc Layout"), Description("Vertical gap between items")] public int VerticalSpace { get; set; } = 3;
        [Category("Cnc Layout"), Description("Height of the dialogs' headers")] public int HeadersH { get; set; } = 40;
        [Category("Cnc Layout"), Description("Height of the dialogs' buttons")] public int HeaderButtonsH { get; set; } = 50;
        [Category("Cnc Layout"), Description("Width of OK buttons")] public int OkButtonW { get; set; } = 90;
        [Category("Cnc Layout"), Description("Width of Cancel buttons")] public int CancelButtonW { get; set; } = 90;
        [Category("Cnc Layout"), Description("Width of option buttons")] public int OptionButtonW { get; set; } = 120;
        [Category("Cnc Layout"), Description("Gap between editor items")] public int EditorSpace { get; set; } = 5;
        [Category("Cnc Layout"), Description("Width of the horizontal expand buttons")] public int HorizontalSoftkeysExpansionWidth { get; set; } = 30;
        [Category("Cnc Layout"), Description("Height of the vertical expand buttons")] public int VerticalSoftkeysExpansionHeigth { get; set; } = 30;
        [Category("Cnc Layout"), Description("Pixels kept free around the horizontal softkeys' pictures")] public int HorizontalSoftkeysPicReduction { get; set; } = 4;
        [Category("Cnc Layout"), Description("Pixels kept free around the vertical softkeys' pictures")] public int VerticalSoftkeysPicReduction { get; set; } = 4;
        [Category("Cnc Layout"), Description("Picture/text alignment of the horizontal softkeys (0 left, 1 right, 2 picture top, 3 picture bottom)")] public int SoftkeyHorizontalPictureAlign { get; set; } = 0;
        [Category("Cnc Layout"), Description("Picture/text alignment of the vertical softkeys")] public int SoftkeyVerticalPictureAlign { get; set; } = 0;

        [Category("Cnc")] public bool CncIsWideScreen { get; set; } = false;
        [Category("Cnc")] public bool HasVirtualKeyboard { get; set; } = false;
        [Category("Cnc")] public bool IsEditingProgram { get; set; } = false;
        [Category("Cnc")] public bool IsGettingUser { get; set; } = false;
        [Category("Cnc")] public bool IsUserLogOn { get; set; } = false;
        [Category("Cnc")] public bool UseLateralSpace { get; set; } = true;
        [Category("Cnc")] public bool UseTopBottomSpace { get; set; } = true;
        [Category("Cnc")] public bool UseTopBottomSpaceScreen { get; set; } = true;
        [Category("Cnc")] public bool UseSfkHorizontalExpansion { get; set; } = true;
        [Category("Cnc")] public bool UseSfkVerticalExpansion { get; set; } = true;

        [Category("Cnc")] public string CncConfiguration { get; set; } = "";
        [Category("Cnc")] public string CncStatus { get; set; } = "";
        [Category("Cnc")] public string CurrentUserId { get; set; } = "";
        [Category("Cnc")] public string CurrentUserLog { get; set; } = "";
        [Category("Cnc")] public string LastUserId { get; set; } = "";
        [Category("Cnc")] public string LastUserLog { get; set; } = "";
        [Category("Cnc")] public string ReceivingUserId { get; set; } = "";
        [Category("Cnc")] public string RecipeSelected { get; set; } = "";
        /// <summary> Period of CncUpdate in ms </summary>
        [Category("Cnc")]
        public int UpdateTime
        {
            get { return _UpdateTime; }
            // A change also goes to the running timer, with the same floor of 1 ms that Start
            // uses.
            set { _UpdateTime = value; if (tmUpdate != null) tmUpdate.Interval = Math.Max(1, value); }
        }

        /// <summary> Whether the Cnc places and sizes the Screens of its form </summary>
        [Category("Cnc")] public bool IsResizeScreens { get; set; } = true;

        [Category("Cnc")] public SoftkeyTreeHorizontal.SoftkeyTreeHorizontal.SOFTKEYSNUMBER_HORIZONTAL HorizontalSoftkeysButtons
        {
            get { return _HorizontalSoftkeysButtons; }
            // Forwarded to the tree only once Start has created it; before that only the field
            // keeps it.
            set { _HorizontalSoftkeysButtons = value; if (softkeyTreeHorizontal1 != null) softkeyTreeHorizontal1.SoftkeyNumbersHorizontal = value; }
        }
        private SoftkeyTreeHorizontal.SoftkeyTreeHorizontal.SOFTKEYSNUMBER_HORIZONTAL _HorizontalSoftkeysButtons = SoftkeyTreeHorizontal.SoftkeyTreeHorizontal.SOFTKEYSNUMBER_HORIZONTAL._6;

        [Category("Cnc")] public SoftkeyTreeVertical.SoftkeyTreeVertical.SOFTKEYSNUMBER_VERTICAL VerticalSoftkeysButtons
        {
            get { return _VerticalSoftkeysButtons; }
            // Same as the horizontal softkeys: stored, and forwarded to the live tree when it
            // exists.
            set { _VerticalSoftkeysButtons = value; if (softkeyTreeVertical1 != null) softkeyTreeVertical1.SoftkeyNumbersVertical = value; }
        }
        private SoftkeyTreeVertical.SoftkeyTreeVertical.SOFTKEYSNUMBER_VERTICAL _VerticalSoftkeysButtons = SoftkeyTreeVertical.SoftkeyTreeVertical.SOFTKEYSNUMBER_VERTICAL._8;
        #endregion
    }
}
