/*
 * Top-of-screen CNC status bar: a mode icon panel on the left, a user-level panel with an
 * execution-status badge on the right, and between them a message strip above a screen-name strip.
 * On each component refresh the control reads a warning status snapshot from the execution
 * channel. When that snapshot has changed, it updates the badge, writes the looked-up texts back
 * to the channel and picks out timed PLC messages. A background thread started on CNC
 * initialization rotates through the active errors and any program message, running the layout and
 * colour work in UpdateMessagesFlush through InvokeWithLog. Message texts come from two language
 * tables, reloaded whenever the language changes, and the control can also launch and signal a
 * separate on-screen keyboard process.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using System.Runtime.InteropServices;
using System.Diagnostics;
using BRANELOR.Components;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.General;
using BRANELOR.Components.CncPanelEx;
using BRANELOR.Components.CEPortability;
using BRANELOR.Components.DataSet;
using System.IO;
using System.Reflection;
using File = System.IO.File;
using Path = System.IO.Path;

namespace BRANELOR.Components.WarningMonitor
{
    /// <summary>
    /// A panel to occupy half top of the screen. The top area to show error messages and the bottom area to show the actual screen
    /// </summary>
    [DisplayName("WarningMonitor"), Description("BRANELOR CNC Warning Monitor"), ToolboxBitmap(typeof(WarningMonitor), "WarningMonitor.bmp"), ToolboxItem(true)]
    public partial class WarningMonitor : CncUserControl
    {
        /// <summary>
        /// Holds a fixed-size array of message texts and a count; Initialize allocates
        /// MAX_SIMULTANEOUS_ERRORS text slots.
        /// </summary>
        private struct CNC_TXT_STATUSTYPE
        {
            public string[] MessageText;
            public int ActiveErrors;

            public void Initialize()
            {
                MessageText = new string[MAX_SIMULTANEOUS_ERRORS];
            }
        }
        /// <summary>
        /// Snapshot of the channel's warning state, filled by GetWRNStatusInfo. The ByValArray
        /// attributes give the arrays a fixed inline length for marshalling. Initialize must run
        /// before a copy is filled or compared, because every equality member indexes MessageNumber
        /// for all 64 slots and would fail on unallocated arrays.
        /// </summary>
        public struct CNC_WRN_STATUSTYPE
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_SIMULTANEOUS_ERRORS)]
            public int[] MessageNumber;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_SIMULTANEOUS_ERRORS)]
            public int[] MessageChannel;

            public int ActiveErrors;
            /// <summary>
            /// PlcMsgTimer and PlcMsgBlink are treated as seconds: each is multiplied by 1000 into
            /// _plcMsgTimer, which the update thread uses as milliseconds.
            /// </summary>
            public int PlcMsgTimer;
            public int PlcMsgBlink;
            public Cnc.Cnc.MODE_USER UserMode;
            public Cnc.Cnc.EXECUTION_STATUS ExeStatus;
            public Cnc.Cnc.MODE_SIMULATION SimMode;
            public Cnc.Cnc.MODE_EXECUTION CncMode;
            /// <summary>
            /// Characters of the program message. The first character selects the kind ('*' or '#')
            /// and the text ends at the first NUL; see CncMessageInfo.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_MESSAGE_LENGTH)]
            public char[] ProgramMessage;

            public void Initialize()
            {
                MessageNumber = new int[MAX_SIMULTANEOUS_ERRORS];
                MessageChannel = new int[MAX_SIMULTANEOUS_ERRORS];
                ProgramMessage = new char[MAX_MESSAGE_LENGTH];
                ActiveErrors = 0;
            }

            /// <summary>
            /// Inequality looks only at ActiveErrors, the four mode fields and all 64 message
            /// numbers. Channels, the PLC timers and ProgramMessage are ignored, so a change in
            /// those alone is not a new status. For example, two snapshots that differ only in
            /// ProgramMessage compare equal here.
            /// </summary>
            public static bool operator !=(CNC_WRN_STATUSTYPE _WrnStatus1, CNC_WRN_STATUSTYPE _WrnStatus2)
            {
                if (_WrnStatus1.ActiveErrors != _WrnStatus2.ActiveErrors ||
                    _WrnStatus1.CncMode != _WrnStatus2.CncMode ||
                    _WrnStatus1.ExeStatus != _WrnStatus2.ExeStatus ||
                    _WrnStatus1.SimMode != _WrnStatus2.SimMode ||
                    _WrnStatus1.UserMode != _WrnStatus2.UserMode)
                {
                    return true;
                }

                // Compares every slot, not only the first ActiveErrors entries, so numbers left
                // past the count still make two snapshots differ.
                for (int i = 0; i < MAX_SIMULTANEOUS_ERRORS; i++)
                {
                    if (_WrnStatus1.MessageNumber[i] != _WrnStatus2.MessageNumber[i])
                    {
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// Mirror of != over the same fields. When a compared field is added, keep both
            /// operators and both Equals overloads in step.
            /// </summary>
            public static bool operator ==(CNC_WRN_STATUSTYPE _WrnStatus1, CNC_WRN_STATUSTYPE _WrnStatus2)
            {
                if (_WrnStatus1.ActiveErrors != _WrnStatus2.ActiveErrors ||
                    _WrnStatus1.CncMode != _WrnStatus2.CncMode ||
                    _WrnStatus1.ExeStatus != _WrnStatus2.ExeStatus ||
                    _WrnStatus1.SimMode != _WrnStatus2.SimMode ||
                    _WrnStatus1.UserMode != _WrnStatus2.UserMode)
                {
                    return false;
                }

                for (int i = 0; i < MAX_SIMULTANEOUS_ERRORS; i++)
                {
                    if (_WrnStatus1.MessageNumber[i] != _WrnStatus2.MessageNumber[i])
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// Object override: a boxed snapshot is compared with the same rule as ==, and anything
            /// else is unequal.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj == null)
                {
                    return false;
                }

                if (obj is CNC_WRN_STATUSTYPE)
                {
                    CNC_WRN_STATUSTYPE _WrnStatus2 = (CNC_WRN_STATUSTYPE)obj;

                    if ((object)_WrnStatus2 == null)
                    {
                        return false;
                    }

                    if (_WrnStatus2.ActiveErrors != this.ActiveErrors ||
                        _WrnStatus2.CncMode != this.CncMode ||
                        _WrnStatus2.ExeStatus != this.ExeStatus ||
                        _WrnStatus2.SimMode != this.SimMode ||
                        _WrnStatus2.UserMode != this.UserMode)
                    {
                        return false;
                    }

                    for (int i = 0; i < MAX_SIMULTANEOUS_ERRORS; i++)
                    {
                        if (_WrnStatus2.MessageNumber[i] != this.MessageNumber[i])
                        {
                            return false;
                        }
                    }

                    return true;
                }
                else
                {
                    return false;
                }
            }
            /// <summary>
            /// Typed overload using the same field rule as ==.
            /// </summary>
            public bool Equals(CNC_WRN_STATUSTYPE _WrnStatus1)
            {
                if ((object)_WrnStatus1 == null)
                {
                    return false;
                }

                if (_WrnStatus1.ActiveErrors != this.ActiveErrors ||
                    _WrnStatus1.CncMode != this.CncMode ||
                    _WrnStatus1.ExeStatus != this.ExeStatus ||
                    _WrnStatus1.SimMode != this.SimMode ||
                    _WrnStatus1.UserMode != this.UserMode)
                {
                    return false;
                }

                for (int i = 0; i < MAX_SIMULTANEOUS_ERRORS; i++)
                {
                    if (_WrnStatus1.MessageNumber[i] != this.MessageNumber[i])
                    {
                        return false;
                    }
                }

                return true;
            }
            /// <summary>
            /// XOR of ActiveErrors and the four mode values. Message numbers are left out, and
            /// equal snapshots still hash alike because equality requires all of these fields to
            /// match.
            /// </summary>
            public override int GetHashCode()
            {
                return this.ActiveErrors ^
                (Int16)this.CncMode ^
                (Int16)this.ExeStatus ^
                (Int16)this.SimMode ^
                (Int32)this.UserMode;
            }
        }

        /// <summary>
        /// This enum defines the classification of message sent by CNC
        /// </summary>
        public enum MESSAGE_TYPE
        {
            /// <summary>
            /// No message
            /// </summary>
            NO_ERROR = 0,

            /// <summary>
            /// Error message
            /// </summary>
            ERROR = 1,

            /// <summary>
            /// Alarm message
            /// </summary>
            ALARM = 10000,

            /// <summary>
            /// Warning message
            /// </summary>
            WARNING = 20000,

            /// <summary>
            /// Emergency message
            /// </summary>
            EMERGENCY = 30000,

            /// <summary>
            /// PLC message type 1
            /// </summary>
            PLC_MSG_TIME = 40000,

            /// <summary>
            /// PLC message type 2
            /// </summary>
            PLC_MSG_BLINK = 40032,

            /// <summary>
            /// PLC message type 3
            /// </summary>
            PLC_MSG_NORMAL = 40064,

            /// <summary>
            /// PLC message alarm
            /// </summary>
            PLC_ALARM = 41000,

            /// <summary>
            /// Message from Program using code on user program
            /// </summary>
            STRING_MESSAGE = 50000,

            /// <summary>
            /// This type is not defined by warning comp, but is very usefull to warning only the user
            /// </summary>
            UNDEFINED = 51000
        }

        /// <summary>
        /// File names are appended to the language folder path when the tables load; see
        /// LoadSystemMessagesFile and LoadPlcMessagesFile.
        /// </summary>
        public const string MESSAGES_FILE = "SystemMessages.xml";
        public const string MESSAGES_FILE_PLC = "PlcMessages.xml";
        /// <summary>
        /// Slot count of the warning arrays and the bound of the equality loops.
        /// </summary>
        public const int MAX_SIMULTANEOUS_ERRORS = 64;
        /// <summary>
        /// Length of the fixed ProgramMessage buffer that CncMessageInfo turns into text.
        /// </summary>
        public const int MAX_MESSAGE_LENGTH = 100;
        /// <summary>
        /// Default number of thread passes a message stays on screen; at the usual 200 ms per pass
        /// that is about 2 s.
        /// </summary>
        public const int UPDATE_LOOP_DIV = 10;
        /// <summary>
        /// Current pass quota. WarningMessage changes it for one message, and the thread resets it
        /// to UPDATE_LOOP_DIV after each rotation.
        /// </summary>
        private int _updateLoopQtd = UPDATE_LOOP_DIV;

        private string _UserLevel = "";
        private string _MessageText = "Warning";
        private string _CncMessage = "";
        /// <summary>
        /// Text saved by a right-click memorize and restored by tmMemorizeScreen_Tick.
        /// </summary>
        private string _MemorizedMessage = "Warning";
        private string _ScreenName = "Screen Name";
        private string _sAPPPath = "";

        /// <summary>
        /// Height given to pnlWarning on the next flush; 0 collapses the message strip so the
        /// screen name fills the middle.
        /// </summary>
        private int _pnlWarningHeigth;
        /// <summary>
        /// Kind of the current program message: 10001 for '*', 20001 for '#', 0 for none.
        /// </summary>
        private int _CncMessageNumber = 0;
        /// <summary>
        /// Number of the message shown now; its range selects the strip colour in
        /// UpdateMessagesFlush.
        /// </summary>
        private int _MessageNumber = 0;
        private int _MessageChannel = 0;
        /// <summary>
        /// Next slot of the active-error list to show; UpdateMessagesInfo advances it and wraps it
        /// to 0.
        /// </summary>
        private int _IndexCurrentError = 0;
        private int _IndexCurrentUser = 0;
        /// <summary>
        /// Error count at the last rotation, kept so that one clearing flush runs after the last
        /// error has gone.
        /// </summary>
        private int _prevWarningErrors = 0;
        /// <summary>
        /// Thread pass counter compared with _updateLoopQtd. Setting it to the quota makes the next
        /// pass rotate at once; setting it to 0 restarts the wait.
        /// </summary>
        private int _updateLoop = 0;
        /// <summary>
        /// Millisecond display time for timed or blinking PLC messages; while it is above 0 the
        /// thread sleeps a tenth of it on each pass.
        /// </summary>
        private int _plcMsgTimer = 0;

        private Image _ModeImage;
        private Image _UserImage;
        /// <summary>
        /// Ten user images: indexes 0 to 8 for the user levels, 9 for the operator.
        /// </summary>
        private List<Image> imgListUser;

        /// <summary>
        /// Created in the constructor but started only in _Cnc_CncInitialized; a Thread can be
        /// started once.
        /// </summary>
        private Thread thMessagesUpdate;
        private Process prcKbd;
        /// <summary>
        /// Last accepted snapshot, read by the display and layout code.
        /// </summary>
        private CNC_WRN_STATUSTYPE _CncWarningStatus = new CNC_WRN_STATUSTYPE();
        /// <summary>
        /// Receives each new read so it can be compared with the accepted snapshot before replacing
        /// it.
        /// </summary>
        private CNC_WRN_STATUSTYPE _CncWarningStatusTemp = new CNC_WRN_STATUSTYPE();

        /// <summary>
        /// Font used to messages in warning area
        /// </summary>
        private Font _fontSmall = new Font("Microsoft Sans Serif", 16, FontStyle.Bold);

        /// <summary>
        /// Font used to display the screen name
        /// </summary>
        private Font _fontBig = new Font("Microsoft Sans Serif", 26, FontStyle.Bold);

        /// <summary>
        /// Fonr used to display the UserLevel
        /// </summary>
        private Font _lbUserFont = new Font("Microsoft Sans Serif", 14, FontStyle.Bold);

        private bool _ScreenMemorized = false;
        /// <summary>
        /// Set while PlcMessageInfo picks a message, so the thread skips its rotation step
        /// meanwhile.
        /// </summary>
        private bool _lockUpdateInfo = false;
        /// <summary>
        /// Toggled for a lone blinking PLC message. While it is true the flush keeps the strip
        /// collapsed, which produces the blink.
        /// </summary>
        private bool _blinkMsgActivated = false;
        /// <summary>
        /// Forces the strip open on the next flush, which clears it again. Set by ErrorMessage and
        /// when a program message is shown.
        /// </summary>
        private bool _showMsgErrorForced = false;
        /// <summary>
        /// Makes the next rotation show the program message instead of an active error; set when
        /// the error index wraps.
        /// </summary>
        private bool _showCncErrorForced = false;
        /// <summary>
        /// Makes the status badge show the green state with text 8, whatever the execution status.
        /// </summary>
        private bool _waitStatusForced = false;
        private Color _User0Backcolor = Color.FromArgb(255, 153, 0);
        /// <summary>
        /// Language tables keyed by message number: system messages below 40000, PLC messages from
        /// 40000 to 49999.
        /// </summary>
        private NV_Config.LanguageDataTable _dtSystemMessages = new NV_Config.LanguageDataTable();
        private NV_Config.LanguageDataTable _dtPlcMessages = new NV_Config.LanguageDataTable();

        /// <summary>
        /// Window handle found by title on a language update; reset to zero when the keyboard
        /// process fails to start.
        /// </summary>
        private IntPtr _hWndKeyboardApplication = IntPtr.Zero;
        /// <summary>
        /// Created after the keyboard process starts; pnlKeyboard_Click does nothing while it is
        /// null.
        /// </summary>
        private PipeSender PipeKeyBoardSender;

        /// <summary>
        /// Builds the controls, matches panel colours to the form and finds the assembly folder
        /// used for the keyboard executable. It then loads the user images and prepares both
        /// snapshots with default modes. It creates the update thread without starting it, and runs
        /// one layout pass.
        /// </summary>
        public WarningMonitor()
        {
            InitializeComponent();

            pnlMode.BackColor = CncForm.BackColor;
            pnlExeStatus.BackColor = CncForm.BackColor;
            lbExeStatus.BackColor = CncForm.BackColor;
            pnlWarning.BackColor = CncForm.BackColor;
            lbWarning.BackColor = CncForm.BackColor;
            lbScreenName.BackColor = Color.Transparent;

            // CodeBase is a file URI, so GetDirectoryName leaves a "file:" prefix followed by a
            // backslash. Removing that prefix's length leaves a plain directory path, which is
            // later joined with the keyboard executable name.
            _sAPPPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
            if (_sAPPPath.StartsWith("file:"))
            {
                _sAPPPath = _sAPPPath.Remove(0, "file:\\".Length);
            }

            imgListUser = new List<Image>();
            imgListUser.Clear();
            // The order matters: UpdateExecutionStatus indexes this list by user level, with the
            // generic image last at index 9.
            imgListUser.Add(Properties.Resources.USER0);
            imgListUser.Add(Properties.Resources.USER1);
            imgListUser.Add(Properties.Resources.USER2);
            imgListUser.Add(Properties.Resources.USER3);
            imgListUser.Add(Properties.Resources.USER4);
            imgListUser.Add(Properties.Resources.USER5);
            imgListUser.Add(Properties.Resources.USER6);
            imgListUser.Add(Properties.Resources.USER7);
            imgListUser.Add(Properties.Resources.USER8);
            imgListUser.Add(Properties.Resources.USER);

            // Both snapshots need their arrays before the first comparison in
            // _Cnc_ComponentRefresh.
            _CncWarningStatus.Initialize();
            _CncWarningStatusTemp.Initialize();
            tmRemoteMonitor.Enabled = false;

            // The thread body is ThreadUpdateMessage, which loops until _FinishUpdateThread is
            // set.
            thMessagesUpdate = new Thread(this.ThreadUpdateMessage);
            thMessagesUpdate.Priority = System.Threading.ThreadPriority.Normal;

            // Values shown until the first status read: continuous mode, init status, normal
            // simulation, operator user, no errors.
            _CncWarningStatus.CncMode = Components.Cnc.Cnc.MODE_EXECUTION.CONTINOUS;
            _CncWarningStatus.ExeStatus = Components.Cnc.Cnc.EXECUTION_STATUS.INIT;
            _CncWarningStatus.SimMode = Components.Cnc.Cnc.MODE_SIMULATION.NORMAL;
            _CncWarningStatus.UserMode = Components.Cnc.Cnc.MODE_USER.OPERATOR;
            _CncWarningStatus.ActiveErrors = 0;

            // One layout pass; it returns early while _Cnc is null or, outside the designer, while
            // the form layout has not resumed.
            _Cnc_ScreenUpdate();
        }

        ~WarningMonitor()
        {
        }

        #region Events and Delegates
        /// <summary>
        /// Event handler to user click the screen name
        /// </summary>
        [Category("Cnc Events")]
        public event EventHandler ScreenMemorized;

        /// <summary>
        /// Raises the ScreenMemorized event
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnScreenMemorized(EventArgs e)
        {
            // Raised through the application's InvokeWithLog. Nothing is raised while _Cnc or its
            // m_App is null, for example before a CNC is attached.
            if (_Cnc == null)
            {
                return;
            }

            if (_Cnc.m_App == null)
            {
                return;
            }

            if (ScreenMemorized != null)
            {
                _Cnc.m_App.InvokeWithLog(new Action(() =>
                {
                    ScreenMemorized(this, e);
                }), true, true);
            }
        }

        /// <summary>
        /// Event handler to user click the screen name
        /// </summary>
        [Category("Cnc Events")]
        public event EventHandler ScreenMemorizedChanged;

        /// <summary>
        /// Raises the ScreenMemorized event
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnScreenMemorizedChanged(EventArgs e)
        {
            // Same guard and dispatch as OnScreenMemorized; raised for a screen-name click with
            // any button other than the right one.
            if (_Cnc == null)
            {
                return;
            }

            if (_Cnc.m_App == null)
            {
                return;
            }

            if (ScreenMemorizedChanged != null)
            {
                _Cnc.m_App.InvokeWithLog(new Action(() =>
                {
                    ScreenMemorizedChanged(this, e);
                }), true, true);
            }
        }
        #endregion Events and Delegates

        #region Observer Pattern
        /// <summary>
        /// Event handler to notify that screen name was changed
        /// </summary>
        [Category("Cnc Events")]
        internal event MessageEventArgs.MessageEventHandler ScreenNameChanged;

        /// <summary>
        /// Raises the screen name changed event
        /// </summary>
        /// <param name="e">Event arguments object</param>
        private void OnScreenNameChanged(MessageEventArgs e)
        {
            // Notifies listeners of the new screen name through m_App.InvokeWithLog; silently
            // skipped without a CNC or application object.
            if (_Cnc == null)
            {
                return;
            }

            if (_Cnc.m_App == null)
            {
                return;
            }

            if (ScreenNameChanged != null)
            {
                _Cnc.m_App.InvokeWithLog(new Action(() =>
                {
                    ScreenNameChanged(this, e);
                }), true, true);
            }
        }

        /// <summary>
        /// Event handler to notify that warning was changed
        /// </summary>
        [Category("Cnc Events")]
        internal event MessageEventArgs.MessageEventHandler ScreenWarningChanged;

        /// <summary>
        /// Raises the warning changed event
        /// </summary>
        /// <param name="e">Event arguments object</param>
        private void OnScreenWarningChanged(MessageEventArgs e)
        {
            // Carries the newly shown message text after each rotation; silently skipped without a
            // CNC or application object.
            if (_Cnc == null)
            {
                return;
            }

            if (_Cnc.m_App == null)
            {
                return;
            }

            if (ScreenWarningChanged != null)
            {
                _Cnc.m_App.InvokeWithLog(new Action(() =>
                {
                    ScreenWarningChanged(this, e);
                }), true, true);
            }
        }
        #endregion

        #region Private functions
        /// <summary>
        /// Update the screen
        /// </summary>
        protected override void _Cnc_ScreenUpdate()
        {
            // Layout waits until the host form has resumed layout, except in the designer.
            if (!CncForm.IsResumedLayout && !Misc.IsDesignMode())
            {
                return;
            }

            if (_Cnc == null)
            {
                return;
            }

            if (_Cnc.UseTopBottomSpace)
            {
                // Side panels are square, sized from the control height minus the vertical margin
                // on both edges. Example: Height 81 and VerticalSpace 3 give 75 × 75 panels.
                pnlMode.Width = pnlPbUser0.Width = lbExeStatus.Width = this.Height - (2 * _Cnc.VerticalSpace);
                pnlMode.Height = pnlPbUser0.Height = this.Height - (2 * _Cnc.VerticalSpace);
                // Lateral space insets the mode panel from the left edge and the user panel from
                // the right edge by HorizontalSpace.
                if (_Cnc.UseLateralSpace)
                {
                    pnlMode.Location = new Point(_Cnc.HorizontalSpace, _Cnc.VerticalSpace);
                    pnlPbUser0.Location = new Point(this.Width - pnlPbUser0.Width - _Cnc.HorizontalSpace, _Cnc.VerticalSpace);
                }
                else
                {
                    pnlMode.Location = new Point(0, _Cnc.VerticalSpace);
                    pnlPbUser0.Location = new Point(this.Width - pnlPbUser0.Width, _Cnc.VerticalSpace);
                }
            }
            else
            {
                // Without top and bottom space only one vertical margin is taken and the panels
                // sit at the top: Height 81 and VerticalSpace 3 give 78 × 78.
                pnlMode.Width = pnlPbUser0.Width = lbExeStatus.Width = this.Height - _Cnc.VerticalSpace;
                pnlMode.Height = pnlPbUser0.Height = this.Height - _Cnc.VerticalSpace;
                if (_Cnc.UseLateralSpace)
                {
                    pnlMode.Location = new Point(_Cnc.HorizontalSpace, 0);
                    pnlPbUser0.Location = new Point(this.Width - pnlPbUser0.Width - _Cnc.HorizontalSpace, 0);
                }
                else
                {
                    pnlMode.Location = new Point(0, 0);
                    pnlPbUser0.Location = new Point(this.Width - pnlPbUser0.Width, 0);
                }
            }

            // Status comes first, then the flush; the flush places pnlExeStatus using the user
            // panel just sized above.
            UpdateExecutionStatus();
            UpdateMessagesFlush();

            pnlScreenName.UseGradientEffect = true;
            pnlScreenName.BackColor = _Cnc.ColorOfWarningMonitor;
            lbScreenName.BackColor = Color.Transparent;
            pnlBackground.BackColor = _Cnc.ColorOfWarningMonitorBackground;

            lbScreenName.ForeColor = _Cnc.ColorOfWarningMonitorFont;
            pnlScreenName.BorderThickness = 1;
            pnlScreenName.BorderColor = Color.Black;
            pnlWarning.BorderThickness = 1;
            pnlWarning.BorderColor = Color.Black;

            // Gradient images are rebuilt from the current sizes, so they must come after the size
            // changes above.
            pnlMode.BackgroundImage = GraphicsExtension.DrawGradientBackground(new Rectangle(0, 0, pnlMode.Width, pnlMode.Height), _Cnc.ColorOfWarningMonitor);
            pnlPbUser0.BackgroundImage = GraphicsExtension.DrawGradientBackground(new Rectangle(0, 0, pnlPbUser0.Width, pnlPbUser0.Height), _Cnc.ColorOfWarningMonitor);
            pnlScreenName.BackgroundImage = GraphicsExtension.DrawGradientBackground(new Rectangle(0, 0, pnlScreenName.Width, pnlScreenName.Height), _Cnc.ColorOfWarningMonitor);

            pnlScreenName.BackgroundImageLayout = ImageLayout.Stretch;
        }

        /// <summary>
        /// Update screen component
        /// </summary>
        protected override void _Cnc_ComponentRefresh()
        {
            // Only a successful read is processed; a failed read leaves the previous snapshot in
            // place.
            if (_ExeChannel.GetWRNStatusInfo(ref _CncWarningStatusTemp))
            {
                // Status work runs only when the snapshot changed under the == rule, so
                // ExeUpdateStrings and PlcMessageInfo handle each new error list once.
                if (_CncWarningStatusTemp != _CncWarningStatus)
                {
                    // Struct assignment copies the fields into the accepted snapshot before the
                    // helpers read _CncWarningStatus.
                    _CncWarningStatus = _CncWarningStatusTemp;
                    this.ExeStatusInfo();
                    this.ExeUpdateStrings();
                    this.PlcMessageInfo();
                }

                // The program message is polled on every successful read because the comparison
                // ignores ProgramMessage. In the SIMULATION_ELEMENTS_TOOL_COMP_OFF simulation mode
                // it is not read, and the last program message stays.
                if (_CncWarningStatusTemp.SimMode != Components.Cnc.Cnc.MODE_SIMULATION.SIMULATION_ELEMENTS_TOOL_COMP_OFF)
                {
                    this.CncMessageInfo();
                }
            }
        }

        /// <summary>
        /// Verify the CNC Status and write on the warning monitor
        /// </summary>
        private void ExeStatusInfo()
        {
            // Runs UpdateExecutionStatus through InvokeWithLog because it changes the badge and
            // user panel controls.
            this.InvokeWithLog(new Action(() =>
            {
                UpdateExecutionStatus();
            }), true, true);
        }

        /// <summary>
        /// Verify if there are active messages in PLC block
        /// </summary>
        private void PlcMessageInfo()
        {
            //LOCK UPDATE
            _lockUpdateInfo = true;

            // Scans the active errors for timed PLC messages (40000 to 40031). Each match is shown
            // at once through UpdateMessagesInfo, so with several matches the last one stays on
            // screen. The display time becomes PlcMsgTimer seconds; for example, 5 gives
            // _plcMsgTimer 5000 and thread passes of 500 ms.
            for (int i = 0; i < _CncWarningStatus.ActiveErrors; i++)
            {
                if (_CncWarningStatus.MessageNumber[i] >= 40000 && _CncWarningStatus.MessageNumber[i] < 40032)
                {
                    _IndexCurrentError = i;
                    // Resets the pass count so the PLC message gets a full display period before
                    // the thread rotates.
                    _updateLoop = 0;
                    UpdateMessagesInfo();
                    _plcMsgTimer = (_CncWarningStatus).PlcMsgTimer * 1000;
                }
            }

            //UNLOCK UPDATE
            _lockUpdateInfo = false;
        }

        /// <summary>
        /// This function copies the CNC Message
        /// </summary>
        private void CncMessageInfo()
        {
            // Turns the fixed character buffer into a string, then cuts it at the first NUL.
            string temp_Message = new string(_CncWarningStatusTemp.ProgramMessage);  // cria uma string desse array

            temp_Message = temp_Message.Remove(temp_Message.IndexOf('\0'), temp_Message.Length - temp_Message.IndexOf('\0'));
            bool temp_NoMessage = true;
            if (temp_Message.Length > 0)
            {
                // The first character is the kind marker and is dropped from the text. Example:
                // "*Tool check" followed by NULs gives "Tool check" with number 10001.
                temp_Message = temp_Message.Substring(1);

                // '*' maps to 10001 in the alarm range, so the strip turns red; '#' maps to 20001
                // in the warning range, shown yellow.
                if (_CncWarningStatusTemp.ProgramMessage[0] == '*')
                {
                    // Empty or single-space text counts as no message.
                    if (temp_Message != "" && temp_Message != " ")
                    {
                        // A new text sets the pass counter to the quota, so the thread rotates to
                        // it on its next pass instead of waiting.
                        if (temp_Message != _CncMessage)
                        {
                            _updateLoop = _updateLoopQtd;
                        }
                        _CncMessageNumber = 10001;
                        _CncMessage = temp_Message;
                        temp_NoMessage = false;
                    }
                }
                else if (_CncWarningStatusTemp.ProgramMessage[0] == '#')
                {
                    if (temp_Message != "" && temp_Message != " ")
                    {
                        if (temp_Message != _CncMessage)
                        {
                            _updateLoop = _updateLoopQtd;
                        }
                        _CncMessageNumber = 20001;
                        _CncMessage = temp_Message;
                        temp_NoMessage = false;
                    }
                }
            }
            // Any other marker, an empty text or an empty buffer clears the program message and
            // its number.
            if (temp_NoMessage)
            {
                _CncMessage = "";
                _CncMessageNumber = 0;
            }
        }

        /// <summary>
        /// This function updates all messages
        /// </summary>
        private void ExeUpdateStrings()
        {
            // For each active error, writes back to the channel the text from GetMessageInTable,
            // including the generated text when the number is not in a table.
            string sMessage = "";
            int iMessageNumber = 0;

            for (int i = 0; i < _CncWarningStatus.ActiveErrors; i++)
            {
                iMessageNumber = _CncWarningStatus.MessageNumber[i];
                sMessage = GetMessageInTable(iMessageNumber);
                this._ExeChannel.SetERRORString(iMessageNumber, sMessage);
            }
        }

        /// <summary>
        /// Thread to update messages area, given time before change one message by another
        /// </summary>
        private void ThreadUpdateMessage()
        {
            // Each pass sleeps 200 ms, or a tenth of _plcMsgTimer, and counts toward
            // _updateLoopQtd; on reaching it the next message is shown and the quota returns to
            // the default. Example: the default quota of 10 passes at 200 ms gives about 2 s per
            // message. After WarningMessage with 1500 ms the quota is 7, about 1.4 s.
            _updateLoop = 0;
            while (!_FinishUpdateThread)
            {
                // Counting pauses while PlcMessageInfo holds the lock.
                if (!_lockUpdateInfo)
                {
                    if (_updateLoop >= _updateLoopQtd)
                    {
                        UpdateMessagesInfo();
                        _updateLoop = 0;
                        // A quota set by WarningMessage applies to one rotation only.
                        _updateLoopQtd = UPDATE_LOOP_DIV;
                    }
                    _updateLoop++;
                }
                // PLC timing stretches every pass: 5000 ms gives 500 ms passes and a 5 s rotation
                // at the default quota.
                if (_plcMsgTimer > 0)
                {
                    Thread.Sleep(_plcMsgTimer / UPDATE_LOOP_DIV);
                }
                else
                {
                    Thread.Sleep(200);
                }
            }
        }

        /// <summary>
        /// This function shows the machine execution status
        /// </summary>
        private void UpdateExecutionStatus()
        {
            //******************************
            // ALERT LABEL
            if (_Cnc == null)
            {
                return;
            }

            // Forced wait overrides the channel status with a green badge and text 8.
            if (this._waitStatusForced)
            {
                pnlExeStatus.BackColor = Color.Green;
                lbExeStatus.BackColor = Color.Green;
                lbExeStatus.Text = TranslationMessage(8);
                pnlExeStatus.Visible = true;
                lbExeStatus.Visible = true;
            }
            else
            {
                // Badge colours: green for run and the wait states, yellow for pause, red for
                // error or emergency. Hold and any other status hide the badge.
                switch (_CncWarningStatus.ExeStatus)
                {
                    case Components.Cnc.Cnc.EXECUTION_STATUS.RUN:
                    case Components.Cnc.Cnc.EXECUTION_STATUS.WAIT_FOR_SYNC_RESUME:
                    case Components.Cnc.Cnc.EXECUTION_STATUS.WAIT_FOR_SYNC_STOP:
                    case Components.Cnc.Cnc.EXECUTION_STATUS.WAIT_FOR_WINDOW:
                    case Components.Cnc.Cnc.EXECUTION_STATUS.WAIT_FOR_DSP_RESUME:
                        {
                            pnlExeStatus.BackColor = Color.Green;
                            lbExeStatus.BackColor = Color.Green;
                            // Simulation mode 0 or SIMULATION_POINTS shows text 7; every other
                            // simulation mode shows text 8.
                            if ((short)_CncWarningStatus.SimMode == 0 ||
                               _CncWarningStatus.SimMode == Components.Cnc.Cnc.MODE_SIMULATION.SIMULATION_POINTS)
                            {
                                lbExeStatus.Text = TranslationMessage(7);
                            }
                            else
                            {
                                lbExeStatus.Text = TranslationMessage(8);
                            }
                            pnlExeStatus.Visible = true;
                            lbExeStatus.Visible = true;
                        }
                        break;
                    case Components.Cnc.Cnc.EXECUTION_STATUS.PAUSE:
                        {
                            pnlExeStatus.BackColor = Color.Yellow;
                            lbExeStatus.BackColor = Color.Yellow;
                            lbExeStatus.Text = TranslationMessage(9);
                            pnlExeStatus.Visible = true;
                            lbExeStatus.Visible = true;
                        }
                        break;
                    case Components.Cnc.Cnc.EXECUTION_STATUS.HOLD:
                        {
                            pnlExeStatus.Visible = false;
                            lbExeStatus.Visible = false;
                        }
                        break;
                    case Components.Cnc.Cnc.EXECUTION_STATUS.ERROR:
                    case Components.Cnc.Cnc.EXECUTION_STATUS.EMERGENCY:
                        {
                            pnlExeStatus.BackColor = Color.Red;
                            lbExeStatus.BackColor = Color.Red;
                            lbExeStatus.Text = TranslationMessage(12);
                            pnlExeStatus.Visible = true;
                            lbExeStatus.Visible = true;
                        }
                        break;
                    default:
                        {
                            pnlExeStatus.Visible = false;
                            lbExeStatus.Visible = false;
                        }
                        break;
                }
            }

            // User mode selects the level letter drawn in the corner and the image. USER0 and
            // SUPER_USER share image 0, and the operator gets the generic image with no letter. A
            // mode not listed keeps the previous letter and image.
            switch (_CncWarningStatus.UserMode)
            {
                case Components.Cnc.Cnc.MODE_USER.USER0:
                    _UserLevel = "0";
                    _UserImage = imgListUser[0];
                    break;
                case Components.Cnc.Cnc.MODE_USER.SUPER_USER:
                    _UserLevel = "S";
                    _UserImage = imgListUser[0];
                    break;
                case Components.Cnc.Cnc.MODE_USER.USER1:
                    _UserLevel = "1";
                    _UserImage = imgListUser[1];
                    break;
                case Components.Cnc.Cnc.MODE_USER.USER2:
                    _UserLevel = "2";
                    _UserImage = imgListUser[2];
                    break;
                case Components.Cnc.Cnc.MODE_USER.USER3:
                    _UserLevel = "3";
                    _UserImage = imgListUser[3];
                    break;
                case Components.Cnc.Cnc.MODE_USER.USER4:
                    _UserLevel = "4";
                    _UserImage = imgListUser[4];
                    break;
                case Components.Cnc.Cnc.MODE_USER.USER5:
                    _UserLevel = "5";
                    _UserImage = imgListUser[5];
                    break;
                case Components.Cnc.Cnc.MODE_USER.USER6:
                    _UserLevel = "6";
                    _UserImage = imgListUser[6];
                    break;
                case Components.Cnc.Cnc.MODE_USER.USER7:
                    _UserLevel = "7";
                    _UserImage = imgListUser[7];
                    break;
                case Components.Cnc.Cnc.MODE_USER.USER8:
                    _UserLevel = "8";
                    _UserImage = imgListUser[8];
                    break;
                case Components.Cnc.Cnc.MODE_USER.OPERATOR:
                    _UserLevel = "";
                    _UserImage = imgListUser[9];
                    break;
            }

            // Repaints so pnlPbUser0_Paint draws the new image and level letter.
            pnlPbUser0.Invalidate();
        }

        /// <summary>
        /// Update monitor on resume layout
        /// </summary>
        private void pnlPbUser0_Paint(object sender, PaintEventArgs e)
        {
            if (_Cnc == null)
            {
                return;
            }

            // Black fill, then a gradient with a one-pixel black border, then the user image inset
            // one pixel on every side.
            SolidBrush sb = new SolidBrush(Color.Black);
            e.Graphics.FillRectangle(sb, 0, 0, pnlPbUser0.Width, pnlPbUser0.Height);
            e.Graphics.DrawGradientBackground(new Rectangle(0, 0, pnlPbUser0.Width, pnlPbUser0.Height), _Cnc.ColorOfWarningMonitor, 1, Color.Black);
            e.Graphics.DrawImageEx(_UserImage, 1, 1, pnlPbUser0.Width - 2, pnlPbUser0.Height - 2, Color.Transparent);

            // The level letter is measured so that it sits at the top, one pixel from the right
            // edge.
            if (_UserLevel != "")
            {
                SizeF sf = e.Graphics.MeasureString(_UserLevel, _lbUserFont);
                int left = pnlPbUser0.Width - (int)sf.Width - 1;
                int top = 1;
                e.Graphics.DrawString(_UserLevel, _lbUserFont, sb, left, top);
            }
        }

        /// <summary>
        /// Forces the flush update messages area
        /// </summary>
        private void UpdateMessagesFlush()
        {
            // Recomputes the whole middle layout and its colours from the current message state.
            // It changes controls, so the thread reaches it through InvokeWithLog.
            if (_Cnc == null)
            {
                return;
            }

            int OffSet = 0;
            // In the designer the strip gets half the height and the badge shows sample status
            // text 10.
            if (Misc.IsDesignMode())
            {
                _pnlWarningHeigth = Height / 2;
                lbWarning.Font = lbScreenName.Font = _fontSmall;

                // Label heights come from measuring a fixed sample text with the chosen font.
                lbScreenName.Height = lbWarning.Height = (Misc.MeasureString("WÇg", _fontSmall).Height + OffSet);
                lbExeStatus.Text = TranslationMessage(10);
                pnlExeStatus.Visible = true;
                lbExeStatus.Visible = true;
            }

            bool _WarningEnabled = false;

            // The strip opens for a timed PLC message or a program message. Otherwise it opens for
            // a forced message, or for active errors unless a lone blinking message is in its
            // hidden phase.
            if ((_MessageNumber >= 40000 && _MessageNumber < 40032) ||
                (_CncMessageNumber > 0))
            {
                _WarningEnabled = true;
            }
            else
            {
                if (_showMsgErrorForced ||
                    (_CncWarningStatus.ActiveErrors > 0 && (!this._blinkMsgActivated)))
                {
                    _WarningEnabled = true;
                    // Forced display is used up here, so a later flush without a new request can
                    // collapse the strip again.
                    _showMsgErrorForced = false;
                }
            }

            if (_WarningEnabled)
            {
                if (_Cnc.UseTopBottomSpace)
                {
                   // The strip takes half the usable height: Height 81 and VerticalSpace 3 with
                   // top and bottom space give (81 − 6) / 2 = 37.
                   _pnlWarningHeigth = (Height - (2 * _Cnc.VerticalSpace)) / 2;
                }
                else
                {
                    _pnlWarningHeigth = (Height - _Cnc.VerticalSpace) / 2;
                }
                lbWarning.Font = lbScreenName.Font = _fontSmall;

                lbScreenName.Height = lbWarning.Height = (Misc.MeasureString("WÇg", _fontSmall).Height + OffSet);
            }
            else
            {
                // Collapsed strip: the screen name switches to the big font and fills the middle.
                _pnlWarningHeigth = 0;
                lbScreenName.Font = _fontBig;
                lbScreenName.Height = (Misc.MeasureString("WÇg", _fontBig).Height + OffSet);
            }

            // Strip colour by message range: red below 20000 (including negative numbers), for
            // 30000 to 39999 and for 41000 to 49999. Yellow covers 20000 to 29999 and 40000 to
            // 40999, orange covers 50000 to 50999, and 51000 and above get the form colour. Number
            // 0 keeps the previous colour.
            if (_MessageNumber != 0)
            {
                pnlWarning.BackColor = CncForm.BackColor;
                if (_MessageNumber < 0)
                {
                    pnlWarning.BackColor = System.Drawing.Color.Red;
                }
                if (_MessageNumber > 0 && _MessageNumber < 10000)
                {
                    pnlWarning.BackColor = System.Drawing.Color.Red;
                }
                if (_MessageNumber >= 10000 && _MessageNumber < 20000)
                {
                    pnlWarning.BackColor = System.Drawing.Color.Red;
                }
                if (_MessageNumber >= 20000 && _MessageNumber < 30000)
                {
                    pnlWarning.BackColor = System.Drawing.Color.Yellow;
                }
                if (_MessageNumber >= 30000 && _MessageNumber < 40000)
                {
                    pnlWarning.BackColor = System.Drawing.Color.Red;
                }
                if (_MessageNumber >= 40000 && _MessageNumber < 40032)
                {
                    pnlWarning.BackColor = System.Drawing.Color.Yellow;
                }
                if (_MessageNumber >= 40032 && _MessageNumber < 40064)
                {
                    pnlWarning.BackColor = System.Drawing.Color.Yellow;
                }
                if (_MessageNumber >= 40064 && _MessageNumber < 41000)
                {
                    pnlWarning.BackColor = System.Drawing.Color.Yellow;
                }
                if (_MessageNumber >= 41000 && _MessageNumber < 50000)
                {
                    pnlWarning.BackColor = System.Drawing.Color.Red;
                }
                if (_MessageNumber >= 50000 && _MessageNumber < 51000)
                {
                    pnlWarning.BackColor = System.Drawing.Color.Orange;
                }
            }

            // While memorized, the strip is forced open in the form colour and shows text 3,
            // overriding the message state until the 3 s timer ends.
            if (_ScreenMemorized)
            {
                pnlWarning.BackColor = CncForm.BackColor;
                _MessageText = TranslationMessage(3);
                lbWarning.Font = lbScreenName.Font = _fontSmall;
                lbScreenName.Height = lbWarning.Height = (Misc.MeasureString("WÇg", _fontSmall).Height + OffSet);
                if (_Cnc.UseTopBottomSpace)
                {
                    _pnlWarningHeigth = (Height - (2 * _Cnc.VerticalSpace)) / 2;
                }
                else
                {
                    _pnlWarningHeigth = (Height - _Cnc.VerticalSpace) / 2;
                }
            }

            // Strip width is the background width minus the mode panel width twice, minus both
            // lateral margins when they are used, plus 3.
            if (_Cnc.UseLateralSpace)
            {
                pnlWarning.Width = pnlBackground.Width - pnlMode.Width - pnlMode.Width - (2 * _Cnc.HorizontalSpace) + 3;
                pnlWarning.Height = _pnlWarningHeigth;
            }
            else
            {
                pnlWarning.Width = pnlBackground.Width - pnlMode.Width - pnlMode.Width + 3;
            }
            pnlWarning.Height = _pnlWarningHeigth;
            pnlWarning.Top = pnlMode.Top;
            // The label is centred vertically; with a collapsed strip this gives a negative top
            // inside a zero-height panel.
            lbWarning.Top = (pnlWarning.Height - lbWarning.Height) / 2;
            lbWarning.Left = 1;
            lbWarning.Width = pnlWarning.Width - 2;
            lbWarning.Text = _MessageText;
            lbWarning.BackColor = pnlWarning.BackColor;

            // The screen-name strip sits under the message strip, overlapping it by one pixel, and
            // takes the rest of the side-panel height. Without a message strip it spans the full
            // side-panel height.
            if (_Cnc.UseLateralSpace)
            {
                if (pnlWarning.Height > 0)
                {
                    pnlScreenName.Top = pnlWarning.Bottom - 1;
                    pnlScreenName.Height = pnlMode.Height - pnlWarning.Height + 1;
                }
                else
                {
                    pnlScreenName.Top = pnlMode.Top;
                    pnlScreenName.Height = pnlMode.Height;
                }
                pnlScreenName.Left = pnlMode.Right - 1;
                pnlScreenName.Width = this.Width - pnlMode.Width - pnlPbUser0.Width - (2 * _Cnc.HorizontalSpace) + 3;
            }
            else
            {
                if (pnlWarning.Height > 0)
                {
                    pnlScreenName.Top = pnlWarning.Bottom - 1;
                    pnlScreenName.Height = pnlMode.Height - pnlWarning.Height + 1;
                }
                else
                {
                    pnlScreenName.Top = pnlMode.Top;
                    pnlScreenName.Height = pnlMode.Height;
                }
                pnlScreenName.Left = pnlMode.Right - 1;
                pnlScreenName.Width = this.Width - pnlMode.Width - pnlPbUser0.Width + 3;
            }
            // The message strip is aligned to the screen-name strip, whose left edge sits one
            // pixel inside the mode panel's right edge.
            pnlWarning.Left = pnlScreenName.Left;

            lbScreenName.Text = _ScreenName;
            lbScreenName.Left = 1;
            lbScreenName.Width = pnlScreenName.Width - 2;
            lbScreenName.Top = (pnlScreenName.Height - lbScreenName.Height) / 2;

            // The status badge lies over the bottom of the user panel, one pixel in from its left,
            // right and bottom edges.
            pnlExeStatus.Height = lbExeStatus.Height;
            pnlExeStatus.Top = pnlPbUser0.Bottom - pnlExeStatus.Height - 1;
            pnlExeStatus.Left = pnlPbUser0.Left + 1;
            pnlExeStatus.Width = pnlPbUser0.Width - 2;
            lbExeStatus.Left = 0;
            lbExeStatus.Top = 0;

            // Z-order: the user panel comes forward first and the badge after it, so the badge is
            // not covered.
            pnlPbUser0.BringToFront();
            pnlExeStatus.BringToFront();
            pnlExeStatus.BringToFront();
            // The gradient is rebuilt because the screen-name strip may have changed size above.
            pnlScreenName.BackgroundImage = GraphicsExtension.DrawGradientBackground(new Rectangle(0, 0, pnlScreenName.Width, pnlScreenName.Height), _Cnc.ColorOfWarningMonitor);
        }

        /// <summary>
        /// Update messages area
        /// </summary>
        private void UpdateMessagesInfo()
        {
            // Called by the thread for each rotation and by PlcMessageInfo. It shows the next
            // active error and, after the last one, the program message if there is one, then
            // starts over. Example with two errors and a program message: error 0, error 1,
            // program message, error 0.
            if (_CncWarningStatus.ActiveErrors > 0 || _CncMessageNumber > 0 ||
                (_CncWarningStatus.ActiveErrors == 0 && _prevWarningErrors > 0))
            {
                if (_CncWarningStatus.ActiveErrors > 0 || _CncMessageNumber > 0)
                {
                    // Wrap point. With a program message present it is shown next. With no errors
                    // at all the index is already 0, so the program message is shown on every
                    // rotation.
                    if (_IndexCurrentError >= _CncWarningStatus.ActiveErrors)
                    {
                        _IndexCurrentError = 0;

                        if (_CncMessageNumber > 0)
                        {
                            _showCncErrorForced = true;
                        }
                    }

                    if (!_showCncErrorForced)
                    {
                        _MessageNumber = _CncWarningStatus.MessageNumber[_IndexCurrentError];
                        _MessageChannel = _CncWarningStatus.MessageChannel[_IndexCurrentError];

                        _MessageText = GetMessageInTable(_MessageNumber);

                        // A blinking PLC message toggles its visibility on each rotation when it
                        // is alone, and stays visible when other errors are active. Its display
                        // time becomes PlcMsgBlink seconds.
                        if (_MessageNumber >= 40032 && _MessageNumber < 40064)
                        {
                            if (_CncWarningStatus.ActiveErrors > 1)
                            {
                                _blinkMsgActivated = false;
                            }
                            else
                            {
                                _blinkMsgActivated = !_blinkMsgActivated;
                            }
                            _plcMsgTimer = _CncWarningStatus.PlcMsgBlink * 1000;
                        }

                        _IndexCurrentError++;
                        // Recording the count lets a later rotation with no errors run one
                        // clearing flush.
                        _prevWarningErrors = _CncWarningStatus.ActiveErrors;
                    }
                    else
                    {
                        _showCncErrorForced = false;
                        // The program message goes through the forced path so the flush opens the
                        // strip; _prevWarningErrors set to 1 ensures a clearing flush once the
                        // message goes.
                        _showMsgErrorForced = true;
                        _MessageNumber = _CncMessageNumber;
                        _MessageText = _CncMessage;
                        _prevWarningErrors = 1;
                    }

                    // The flush runs on the UI thread before the change event is raised with the
                    // new text.
                    this.InvokeWithLog(delegate { this.UpdateMessagesFlush(); }, true);
                    OnScreenWarningChanged(new MessageEventArgs(_MessageText));
                }
                else
                {
                    // The last error has gone: the number is cleared and the strip collapses once.
                    if (_prevWarningErrors > 0)
                    {
                        _showCncErrorForced = false;
                        _showMsgErrorForced = false;
                        _MessageNumber = 0;
                        this.InvokeWithLog(delegate { this.UpdateMessagesFlush(); }, true);
                    }
                    _prevWarningErrors = 0;
                }
            }
            else
            {
                // Nothing is active: flushing continues while the strip is still open, so it
                // collapses.
                if (_pnlWarningHeigth > 0)
                {
                    this.InvokeWithLog(delegate { this.UpdateMessagesFlush(); }, true);
                }
            }
        }

        /// <summary>
        /// Load the file: SystemMessages.xml
        /// </summary>
        private void LoadSystemMessagesFile()
        {
            // Reads the table from the language folder under SystemDataPath; success clears the
            // current message number and channel. A read failure or a missing file sets number 2
            // and shows translated text 1 or 2 through ErrorMessage, in red.
            if (File.Exists(_Cnc.SystemDataPath + _Cnc.LanguageFolder + MESSAGES_FILE))
            {
                if (_dtSystemMessages.Rows.Count > 0)
                {
                    _dtSystemMessages.Clear();
                }
                try
                {
                    _dtSystemMessages.ReadXml(_Cnc.SystemDataPath + _Cnc.LanguageFolder + MESSAGES_FILE);
                    _MessageNumber = 0;
                    _MessageChannel = 0;
                }
                catch
                {
                    _MessageNumber = 2;
                    ErrorMessage = TranslationMessage(1);
                }
            }
            else
            {
                _dtSystemMessages.Clear();

                _MessageNumber = 2;
                ErrorMessage = TranslationMessage(2);
            }
        }

        /// <summary>
        /// Load the file: PlcMessages.xml
        /// </summary>
        private void LoadPlcMessagesFile()
        {
            // The PLC table lives under the channel's DirectoryPathRoot. A missing file only
            // empties the table, so PLC numbers fall back to generated text. A read failure shows
            // text 5 with number 2.
            if (File.Exists(_ExeChannel.DirectoryPathRoot + slash + _Cnc.LanguageFolder + MESSAGES_FILE_PLC))
            {
                if (_dtPlcMessages.Rows.Count > 0)
                {
                    _dtPlcMessages.Clear();
                }
                try
                {
                    _dtPlcMessages.ReadXml(_ExeChannel.DirectoryPathRoot + slash + _Cnc.LanguageFolder + MESSAGES_FILE_PLC);
                    _MessageNumber = 0;
                    _MessageChannel = 0;
                }
                catch
                {
                    _MessageNumber = 2;
                    ErrorMessage = TranslationMessage(5);
                }
            }
            else
            {
                _dtPlcMessages.Clear();
            }
        }
        #endregion Private functions

        /// <summary>
        /// Gets the system message to a message number
        /// </summary>
        /// <param name="MessageNumber">Error message number</param>
        /// <returns>The error message description</returns>
        public string GetSystemMessage(int MessageNumber)
        {
            return GetMessageInTable(MessageNumber);
        }

        /// <summary>
        /// Gets the message (system or plc) in a local table loaded
        /// </summary>
        /// <param name="MessageNumber">Message number to find</param>
        /// <returns>Message text</returns>
        private string GetMessageInTable(int MessageNumber)
        {
            // Lookup by range: 1 to 39999 in the system table, 40000 to 49999 in the PLC table,
            // 50000 to 50999 from the channel's error strings. Other numbers, and numbers not
            // found, fall back to generated text.
            string sMessage = "";
            bool IsErrorMessage = false;
            int TableMessageIndex = MessageNumber;
            string MessageType = "";

            if (MessageNumber > 0 && MessageNumber < 40000)
            {
                if (_dtSystemMessages != null)
                {
                    if (_dtSystemMessages.Rows.Count > 0)
                    {
                        NV_Config.LanguageRow row = _dtSystemMessages.Rows.Find(MessageNumber) as NV_Config.LanguageRow;
                        if (row != null)
                        {
                            sMessage = row.Description;
                        }
                    }
                }
            }
            else if (MessageNumber >= 40000 && MessageNumber < 50000)
            {
                if (_dtPlcMessages != null)
                {
                    if (_dtPlcMessages.Rows.Count > 0)
                    {
                        NV_Config.LanguageRow row = _dtPlcMessages.Rows.Find(MessageNumber) as NV_Config.LanguageRow;
                        if (row != null)
                        {
                            sMessage = row.Description;
                        }
                    }
                }
            }
            else if (MessageNumber >= 50000 && MessageNumber < 51000)
            {
                _ExeChannel.GetERRORString(MessageNumber, ref sMessage);
            }

            // The fallback names the PLC kind and the offset within its block. Example: 40037
            // gives text 4 + " - PLC Blink: 5", and 12345 not found gives text 4 + ": 12345".
            if (sMessage == "")
            {
                if (MessageNumber >= 40000 && MessageNumber < 40032)
                {
                    TableMessageIndex = MessageNumber - 40000;
                    MessageType = "PLC Temp: ";
                    IsErrorMessage = true;
                }
                if (MessageNumber >= 40032 && MessageNumber < 40064)
                {
                    TableMessageIndex = MessageNumber - 40032;
                    MessageType = "PLC Blink: ";
                    IsErrorMessage = true;
                }
                if (MessageNumber >= 40064 && MessageNumber < 41000)
                {
                    TableMessageIndex = MessageNumber - 40064;
                    MessageType = "PLC Normal: ";
                    IsErrorMessage = true;
                }
                if (MessageNumber >= 41000 && MessageNumber < 50000)
                {
                    TableMessageIndex = MessageNumber - 41000;
                    MessageType = "PLC Alarm: ";
                    IsErrorMessage = true;
                }
                if (IsErrorMessage)
                {
                    sMessage = TranslationMessage(4) + string.Format(" - {0}", MessageType + TableMessageIndex.ToString());
                }
                else
                {
                    sMessage = TranslationMessage(4) + string.Format(": {0}", MessageNumber);
                }
            }

            return sMessage;
        }

        /// <summary>
        /// Callback function to user icon in screen
        /// </summary>
        private void pbUser_Click(object sender, EventArgs e)
        {
            if (_Cnc == null)
            {
                return;
            }

            // Clicking the user panel opens screen 325, or hides the current screen when 325 is
            // already selected.
            if (_Cnc.SelectedScreenID != 325)
            {
                _Cnc.SelectedScreenID = 325; // user mode screen
            }
            else
            {
                _Cnc._SelectedScreen.Hide();
            }
        }

        /// <summary>
        /// This function deal with the user click on screen name
        /// </summary>
        private void lbScreenName_MouseClick(object sender, MouseEventArgs e)
        {
            // A right-click memorizes: for the 3 s timer the strip shows text 3, and the current
            // text is kept for restoring. Any other button only raises ScreenMemorizedChanged.
            if (e.Button == MouseButtons.Right)
            {
                _ScreenMemorized = true;
                tmMemorizeScreen.Enabled = true;
                _MemorizedMessage = _MessageText;
                this.UpdateMessagesFlush();

                OnScreenMemorized(EventArgs.Empty);
            }
            else
            {
                OnScreenMemorizedChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Timer to stop the memorized warning area
        /// </summary>
        private void tmMemorizeScreen_Tick(object sender, EventArgs e)
        {
            // Restores the saved text through ErrorMessage, which forces the strip open. A saved
            // empty text instead clears the error count and the messages.
            _ScreenMemorized = false;
            tmMemorizeScreen.Enabled = false;
            ErrorMessage = _MemorizedMessage;
        }

        /// <summary>
        /// Timer to change image to inform that remote monitoring is running
        /// </summary>
        private void tmRemoteMonitor_Tick(object sender, EventArgs e)
        {
            // Alternates _IndexCurrentUser between 0 and 2 on each tick, with the timer stopped
            // during the change.
            tmRemoteMonitor.Enabled = false;

            if (_IndexCurrentUser == 0)
            {
                _IndexCurrentUser = 2;
            }
            else
            {
                _IndexCurrentUser = 0;
            }
            tmRemoteMonitor.Enabled = true;
        }

        private void WarningMonitor_Resize(object sender, EventArgs e)
        {
        }

        private void _Cnc_RemoteMonitorStatus(object sender, EventArgs e)
        {
            // The status change is handled through InvokeWithLog, where the timer is switched.
            this.InvokeWithLog(this._RemoteMonitorEnabling, true);
        }

        private void _RemoteMonitorEnabling(object sender, EventArgs e)
        {
            if (_Cnc.IsRemoteMonitoring)
            {
                tmRemoteMonitor.Enabled = true;
            }
            else
            {
                // Leaving remote monitoring resets the index to 0 and stops the timer.
                _IndexCurrentUser = 0;
                tmRemoteMonitor.Enabled = false;
            }
        }

        /// <summary>
        /// Update screen component
        /// </summary>
        protected override void _Cnc_CncInitialized(object sender, EventArgs e)
        {
            // Order: subscribe, then load both tables so the first lookups find texts, then start
            // the thread (which can start only once). After that it launches the keyboard,
            // rebuilds the image list in the order UpdateExecutionStatus expects, and lays out.
            _Cnc.RemoteMonitorStatus += this._Cnc_RemoteMonitorStatus;
            this.LoadSystemMessagesFile();
            this.LoadPlcMessagesFile();
            thMessagesUpdate.Start();

            WarningShowVirtualKeyboard();

            ExecuteKeyboardApplication();

            string sBitmapPath = _ExeChannel.DirectoryPathRoot + "DATA\\BITMAP\\";
            imgListUser.Clear();

            imgListUser.Add(Properties.Resources.USER0);
            imgListUser.Add(Properties.Resources.USER1);
            imgListUser.Add(Properties.Resources.USER2);
            imgListUser.Add(Properties.Resources.USER3);
            imgListUser.Add(Properties.Resources.USER4);
            imgListUser.Add(Properties.Resources.USER5);
            imgListUser.Add(Properties.Resources.USER6);
            imgListUser.Add(Properties.Resources.USER7);
            imgListUser.Add(Properties.Resources.USER8);
            imgListUser.Add(Properties.Resources.USER);

            _Cnc_ScreenUpdate();
        }

        /// <summary>
        /// Uninitialize Cnc for the user control
        /// </summary>
        protected override void _Cnc_CncDeinitializing(object sender, EventArgs e)
        {
            // Kills the keyboard process only when one with that name is running and this control
            // holds a started one. Errors, for example from a process that has already exited, are
            // ignored.
            if (IsVirtualKeyboardRunning())
            {
                if (prcKbd != null) {
                    try
                    {
                        prcKbd.Kill();
                    }
                    catch
                    { }
                }
            }
        }

        /// <summary>
        /// Update language variables
        /// </summary>
        protected override void _Cnc_LanguageUpdate()
        {
            // The tables are reloaded for the new language, then a flush lets the layout show the
            // load result. The keyboard window handle is then looked up by title.
            LoadSystemMessagesFile();
            LoadPlcMessagesFile();
            UpdateMessagesFlush();

            _hWndKeyboardApplication = SafeNativeMethods.FindWindow(null, "Garrevan PC Keyboard");
            MinimizeKeyboardApplication();
        }
        #region GARREVAN PC Keyboard

        /// <summary>
        /// Callback function to call garrevan pc keyboard
        /// </summary>
        private void pnlKeyboard_Click(object sender, EventArgs e)
        {
            if (_Cnc == null)
            {
                return;
            }

            if (!_Cnc.HasVirtualKeyboard)
            {
                return;
            }

            if (PipeKeyBoardSender == null)
            {
                return;
            }

            // Sends the show command over the pipe; the sender exists only after the keyboard
            // process has started.
            PipeKeyBoardSender.Send("SHOW", "PipeKeyBoard", 1000);
        }

        /// <summary>
        /// Return true if the file: CNC_GarrevanPC_Keyboard.exe exists
        /// </summary>
        /// <returns>true: If the file exists
        /// false: Virtual keyboard file does not exist
        /// </returns>
        private bool ExistKeyboardApplicationFile()
        {
            // The executable is looked up in the assembly folder found by the constructor.
            if (File.Exists(_sAPPPath + "\\CNC_GarrevanPC_Keyboard.exe"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Verify if Garrevan keyboard has already executed
        /// </summary>
        /// <returns>true: If keyboard process is active.
        /// false: If not</returns>
        private bool IsVirtualKeyboardRunning()
        {
            // Matches any process with that name, not only one started here.
            Process[] _prcKbd = Process.GetProcessesByName("CNC_GarrevanPC_Keyboard");

            if (_prcKbd.Length > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Function to execute Keyboard application garrevan pc
        /// </summary>
        /// <returns>true: Process start as command
        /// false: Not running</returns>
        private bool ExecuteKeyboardApplication()
        {
            if (_Cnc == null)
            {
                return false;
            }

            if (!_Cnc.HasVirtualKeyboard)
            {
                return false;
            }

            // Starts the keyboard executable, hidden, from the assembly folder. A start failure
            // clears the process and the window handle and returns false.
            prcKbd = new Process();
            prcKbd.StartInfo.FileName = _sAPPPath + "\\CNC_GarrevanPC_Keyboard.exe";
            prcKbd.StartInfo.Verb = "runas";
            prcKbd.StartInfo.UseShellExecute = false;
            prcKbd.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

            try
            {
                prcKbd.Start();
                Misc.LogTrace("Start CNC_GarrevanPC_Keyboard.exe :ExecuteKeyboardApplication()");
            }
            catch
            {
                prcKbd = null;
                _hWndKeyboardApplication = IntPtr.Zero;
                return false;
            }

            // The pipe sender is created once and reused for later starts.
            if (PipeKeyBoardSender == null)
            {
                PipeKeyBoardSender = new PipeSender();
            }

            // Waits 200 ms after the start before reporting success.
            Thread.Sleep(200);
            return true;
        }

        /// <summary>
        /// This function minimize keyboard application
        /// </summary>
        /// <returns>Always true</returns>
        private bool MinimizeKeyboardApplication()
        {
            return true;
        }

        /// <summary>
        /// This function show keyboard application
        /// </summary>
        /// <returns></returns>
        private bool ShowKeyboardApplication()
        {
            return true;
        }

        /// <summary>
        /// Set foreground back to garrevan window
        /// </summary>
        /// <returns>true: Command executed
        /// false: Not executed</returns>
        private bool SetForegroundBackToGarrevan()
        {
            // Brings forward the first window found with either title, and returns false when
            // neither exists.
            IntPtr _hWndGarrevan = SafeNativeMethods.FindWindow(null, "Garrevan PC");

            if (_hWndGarrevan == IntPtr.Zero)
            {
                _hWndGarrevan = SafeNativeMethods.FindWindow(null, "Garrevan PC Simulator");
            }

            if (_hWndGarrevan == IntPtr.Zero)
            {
                return false;
            }

            SafeNativeMethods.SetForegroundWindow(_hWndGarrevan);
            return true;
        }
        #endregion
        #region Public functions

        /// <summary>
        /// Simulates the right mouse click on title to memorize the screen in a message during 3s
        /// Useful if you need do something like move window using axis keypad
        /// and need to save some message
        /// </summary>
        public void WarningMemorizeScreen()
        {
            // Synthetic right-click with a null sender; the handler does not read the sender.
            MouseEventArgs me = new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0);
            lbScreenName_MouseClick(null, me);
        }

        /// <summary>
        /// Simulates the left mouse click on title to display a message memorized by WarningMemorizeScreen
        /// </summary>
        public void WarningCallMemorizedScreen()
        {
            // Synthetic left-click: the handler only raises ScreenMemorizedChanged.
            MouseEventArgs me = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            lbScreenName_MouseClick(null, me);
        }

        /// <summary>
        /// Calls the virtual keyboard executable program
        /// </summary>
        public void WarningShowVirtualKeyboard()
        {
        }

        /// <summary>
        /// Warning  monitor update the mode icon given by an image file
        /// </summary>
        /// <param name="IconPathName">Path and name to file</param>
        public void WarningUpdateModeIcon(string IconPathName)
        {
            // A missing file leaves the current icon unchanged.
            if (!File.Exists(IconPathName))
            {
                return;
            }

            // Loaded with ImageHelper.FromFileNoLock; the repaint draws it in pnlMode_Paint.
            _ModeImage = ImageHelper.FromFileNoLock(IconPathName, true);
            pnlMode.Invalidate();
        }

        /// <summary>
        /// Warning monitor update the mode icon given by an Image
        /// </summary>
        /// <param name="IconImage">Image to show</param>
        public void WarningUpdateModeIcon(Image IconImage)
        {
            if (IconImage == null)
            {
                return;
            }

            _ModeImage = IconImage;
            pnlMode.Invalidate();
        }

        /// <summary>
        /// Update monitor on resume layout
        /// </summary>
        private void pnlMode_Paint(object sender, PaintEventArgs e)
        {
            // Draws a black fill, the gradient border and the mode image. When a keyboard is
            // configured and its executable exists, it adds the keyboard icon at the top left, one
            // sixth of the panel wide and twice that tall. Example: a width of 78 gives a 13 × 26
            // icon.
            SolidBrush sb = new SolidBrush(Color.Black);
            SolidBrush sbBack = new SolidBrush(pnlMode.BackColor);
            e.Graphics.FillRectangle(sb, 0, 0, pnlPbUser0.Width, pnlPbUser0.Height);
            if (this._Cnc != null)
            {
                e.Graphics.DrawGradientBackground(new Rectangle(0, 0, pnlPbUser0.Width, pnlPbUser0.Height), this._Cnc.ColorOfWarningMonitor, 1, Color.Black);
            }
            e.Graphics.DrawImageEx(_ModeImage, 1, 1, pnlMode.Width - 2, pnlMode.Height - 2, Color.Transparent);
            if (this._Cnc != null && this._Cnc.HasVirtualKeyboard && ExistKeyboardApplicationFile())
            {
                int pbWidth = pnlMode.Width / 6;
                int pbHeight = pbWidth * 2;

                Image img = Properties.Resources.kbCnc;
                e.Graphics.DrawImageEx(img, 2, 2, pbWidth, pbHeight, pnlMode.BackColor);
            }
        }
        /// <summary>
        /// Send to warning monitor a message to show and warning to note user some action.
        /// The message will display in uppper text area in different color depending of the type of message choosed
        /// The caption in warning area show a message related by the message type
        /// </summary>
        /// <param name="Message">Message to show in upper text area of warning monitor</param>
        /// <param name="TimeMileSeconds">Time in miliseconds to show the message</param>
        /// <param name="Type">Message type</param>
        public void WarningMessage(string Message, int TimeMileSeconds, MESSAGE_TYPE Type)
        {
            try
            {
                // The display time becomes a pass quota at 200 ms per pass: 1500 ms gives 7
                // passes. Values below 200 give 0, so the next pass rotates at once.
                this._updateLoopQtd = Convert.ToInt32(TimeMileSeconds / 200);
                // Type + 1 selects a number inside that type's range, so the strip colour matches
                // it. WARNING gives 20001 (yellow), ALARM 10001 (red), STRING_MESSAGE 50001
                // (orange) and UNDEFINED 51001 (form colour).
                this._MessageNumber = (int)(Type + 1);
                // Setting ErrorMessage shows the text at once and forces the strip open.
                this.ErrorMessage = Message;
            }
            catch
            {
                Misc.LogException("Time to the WarningMessage smaller than 200ms. Message:" + Message);
            }
        }

        /// <summary>
        /// This function shows a warning that the screen does not were load yet
        /// </summary>
        public void WarningMessageScreenNotLoadedYet()
        {
            // Shows text 13 for 1.5 s as a yellow warning.
            WarningMessage(TranslationMessage(13), 1500, MESSAGE_TYPE.WARNING);
        }

        /// <summary>
        /// This function shows a warning that the screen does not exist
        /// </summary>
        public void WarningMessageScreenDoesNotExist()
        {
            // Shows text 14 for 1.5 s as a yellow warning.
            WarningMessage(TranslationMessage(14), 1500, MESSAGE_TYPE.WARNING);
        }

        /// <summary>
        /// Execution channel number
        /// </summary>
        [Browsable(true),
        Category("Cnc"),
        Description("Channel ID to axis position, the range of this ID is 1 to 4"),
        DefaultValue(1)]
        public int ChannelID
        {
            get { return _ChannelId; }
            set
            {
                // Values outside 1 to 4 are ignored and the previous channel stays.
                if (value > 0 && value <= 4)
                {
                    _ChannelId = value;
                }
            }
        }

        /// <summary>
        /// The interval to update the warning monitor
        /// </summary>
        [Browsable(true),
        Category("Cnc"),
        Description("The frequency to warning monitor refresh"),
        DefaultValue(2000)]
        public int Interval
        {
            get { return _Interval; }
            set
            {
                // Zero and negative values are ignored.
                if (value > 0)
                {
                    _Interval = value;
                }
            }
        }

        /// <summary>
        /// Error message
        /// </summary>
        [Browsable(true),
        Category("Cnc"),
        Description("Set error message"),
        DefaultValue("Error")
        ]
        public string ErrorMessage
        {
            get { return _MessageText; }

            set
            {
                // Null is ignored. An empty string clears the error count, the message numbers,
                // the pass counter and the text, and lets the strip collapse. Any other text
                // resets the pass counter and forces the strip open with that text.
                if (value == null)
                {
                    return;
                }

                if (value == "")
                {
                    _CncWarningStatus.ActiveErrors = 0;
                    _updateLoop = _MessageNumber = _CncMessageNumber = 0;
                    _MessageText = "";
                    _showMsgErrorForced = false;
                    this.UpdateMessagesFlush();
                }
                else
                {
                    _updateLoop = 0;
                    _MessageText = value;
                    _showMsgErrorForced = true;
                    this.UpdateMessagesFlush();
                }
            }
        }

        /// <summary>
        /// Return the ActiveErrors property
        /// </summary>
        [Browsable(true),
        Category("Cnc"),
        Description("Get active errors amount"),
        DefaultValue(0)
        ]
        public int ActiveErrors
        {
            // Count from the last accepted snapshot, or 0 after ErrorMessage was cleared with an
            // empty string.
            get { return _CncWarningStatus.ActiveErrors; }
        }

        /// <summary>
        /// Get or set the ScreenName variable
        /// </summary>
        [Browsable(true),
        Category("Cnc"),
        Description("The screen name"),
        DefaultValue("Warning")
        ]
        public string ScreenName
        {
            get { return _ScreenName; }

            set
            {
                // The value is always stored; layout and the change event wait until a CNC is
                // attached.
                _ScreenName = value;
                if (_Cnc != null)
                {
                    this.UpdateMessagesFlush();
                    OnScreenNameChanged(new MessageEventArgs(_ScreenName));
                }
            }
        }

        /// <summary>
        /// Get or set the UserWidth variable
        /// </summary>
        [Browsable(true),
        Category("Cnc"),
        Description("The user region width"),
        DefaultValue(115)
        ]
        public int UserWidth
        {
            get { return pnlPbUser0.Width; }

            set
            {
                // The badge width follows the user panel width, then the layout is redone.
                pnlPbUser0.Width = value;
                pnlExeStatus.Width = value;
                this.UpdateMessagesFlush();
            }
        }

        /// <summary>
        /// Get or set the ModeWidth variable
        /// </summary>
        [Browsable(true),
        Category("Cnc"),
        Description("The mode region width"),
        DefaultValue(115)
        ]
        public int ModeWidth
        {
            get { return pnlMode.Width; }

            set
            {
                // The strip widths are derived from this width in UpdateMessagesFlush, so the
                // flush must follow.
                pnlMode.Width = value;
                this.UpdateMessagesFlush();
            }
        }

        /// <summary>
        /// Get or set the small fat font from the user region
        /// </summary>
        [Browsable(true),
        Category("Cnc"),
        Description("The small font"),
        DefaultValue(115)
        ]
        public Font FontSmall
        {
            get { return _fontSmall; }

            set
            {
                _fontSmall = value;
                // The user-level font is derived 2 points smaller, so 16 gives 14. This setter
                // does not flush, so the labels pick up the font on the next flush.
                _lbUserFont = new Font(_fontSmall.Name, _fontSmall.Size - 2, _fontSmall.Style);
            }
        }

        /// <summary>
        /// Get or set the big fat font from the user region
        /// </summary>
        [Browsable(true),
        Category("Cnc"),
        Description("The small font"),
        DefaultValue(115)
        ]
        public Font FontBig
        {
            get { return _fontBig; }

            set
            {
                _fontBig = value;
                // Applied to the screen name directly, then the layout is redone for the new label
                // height.
                lbScreenName.Font = _fontBig;
                this.UpdateMessagesFlush();
            }
        }

        /// <summary>
        /// Get or set the forced wait status display
        /// </summary>
        public bool ForceWaitStatus
        {
            set
            {
                // The badge updates at once.
                _waitStatusForced = value;
                this.UpdateExecutionStatus();
            }
            get { return _waitStatusForced; }
        }
        #endregion Public functions
    }
}
