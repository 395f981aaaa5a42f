/*
 * Shows up to eight digital channels from the CNC's logic-analyzer buffer as on/off traces, and
 * feeds channels 0–3 into a wider "historic" strip as well. One LogicAnalyzerType value,
 * _LOGIC_MemStatus, is the shared state. The channel-count, channel, address and bit inputs write
 * into it, and UpdateSampling writes the sampling rate. While running, _Cnc_ComponentRefresh
 * passes it by ref to _Cnc.GetLogicAnalizerMemory, and UpdateValues then plots the ring entries
 * between Get and Put. Start and Stop only flip _StartStop, which the refresh turns into the
 * Enabled byte. Keypad keys move a highlight through nine bottom-row items, and _Cnc_ScreenUpdate
 * must run before UpdateSampling, because the time labels are placed from the graph geometry that
 * the layout sets.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.General;
using System.Threading;

namespace BRANELOR.Components.LogicAnalizer
{
    public partial class LogicAnalizer : CncUserControl
    {
        /// <summary>
        /// Declaration order matches the right-arrow cycle in SelectRightObject, from QTD_TEXT
        /// through SAVE_BUTTON and back to QTD_TEXT. SelectLeftObject walks the same cycle
        /// backwards, so a new item needs a case in both methods.
        /// </summary>
        private enum SELECTED_ITEM
        {
            QTD_TEXT,
            CHANNEL_COMBO,
            MEMORY_TEXT,
            BIT_TEXT,
            RATE_TRACK,
            SCALE_TRACK,
            START_BUTTON,
            STOP_BUTTON,
            SAVE_BUTTON,
        }
        /// <summary>
        /// This field decides which control Enter (EnterSelectedObject) and the plus/minus keys act
        /// on. It is set by keypad navigation and also by the click handlers, so mouse and keypad
        /// selection stay in agreement.
        /// </summary>
        SELECTED_ITEM _currentItemSeletected;

        /// <summary>
        /// These two constants size the marshalled arrays in the structs below. They must match the
        /// buffer layout that GetLogicAnalizerMemory fills, or the fields after them shift.
        /// </summary>
        public const int LOGIC_ANALYZER_CHANNELS = 8;
        /// <summary>
        /// This is the ring length for every channel's samples: Put and Get index 0..127. It is
        /// also the fixed grid count of the historic graphs, and UpdateSampling halves it to get
        /// the main graphs' widest view.
        /// </summary>
        public const int LOGIC_ANALYZER_QUEUE_SIZE = 128;
        /// <summary>
        /// These are the plotted heights for a set and a clear sample. UpdateValues tests only bit
        /// 0 of each sample byte to choose between them.
        /// </summary>
        const float LEVEL_ON = 0.8f;
        const float LEVEL_OFF = 0.2f;

        Color _LA_BackColor = Color.White;
        Color _LA_ButtonBackColor = SystemColors.Control;
        Color _LA_ButtonSelectedBackColor = Color.SteelBlue;
        Font _LA_Font = new System.Drawing.Font("Arial", 12, FontStyle.Regular);
        /// <summary>
        /// This is the spacing unit for the whole layout in _Cnc_ScreenUpdate, for margins, the gap
        /// above the historic strip and the bottom row. The LA_Space property changes it and relays
        /// out at once.
        /// </summary>
        int _LA_Space = 10;

        private int _TotalTime;
        private int _Frequency;
        private int _MemoryAddress;
        /// <summary>
        /// This is the run flag read on every _Cnc_ComponentRefresh. True enables acquisition and
        /// plotting. False makes the next refresh send Enabled = 0 once.
        /// </summary>
        private bool _StartStop;

        /// <summary>
        /// This holds milliseconds per sample, 2 to the power of the rate track bar value. Values
        /// 0..5 give 1, 2, 4, 8, 16 or 32. It is copied into _LOGIC_MemStatus.SamplingRate.
        /// </summary>
        private short _SamplingRate = 1;
        /// <summary>
        /// This is 2 to the power of the scale track bar value, from 1 to 32. It divides the main
        /// graphs' grid count.
        /// </summary>
        private short _ScateRate = 1;
        /// <summary>
        /// This is the grid count across each main channel graph, 128 / 2 / _ScateRate, so 64 down
        /// to 2. The start value 8 only lasts until the constructor's UpdateSampling.
        /// </summary>
        private int _NumberOfGridsChannel = 8;
        private int _NumberOfGridsHistoric = LOGIC_ANALYZER_QUEUE_SIZE;

        /// <summary>
        /// Config and the sample ring share this one struct value, exchanged by ref with _Cnc each
        /// refresh. UI handlers edit its chConfig entries, chNumber and SamplingRate in place
        /// between exchanges.
        /// </summary>
        LogicAnalyzerType _LOGIC_MemStatus = new LogicAnalyzerType();

        /// <summary>
        /// This struct holds one channel's sample ring. With sequential layout and ByValArray, the
        /// 128 bytes sit inline in the parent struct instead of as a reference.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public struct LogicAnalyzerDataType
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = LOGIC_ANALYZER_QUEUE_SIZE)]
            public byte[] value;

            /// <summary>
            /// A default-constructed struct has a null array, so this must run before value is
            /// indexed. LogicAnalyzerType.Initialize calls it for all eight channels.
            /// </summary>
            public void Initialize()
            {
                this.value = new byte[LOGIC_ANALYZER_QUEUE_SIZE];
            }
        };

        /// <summary>
        /// This is per-channel configuration: an Int16 memory address and a bit number. The UI
        /// limits them to 0–10500 and 0–7. With default packing the struct marshals as 4 bytes,
        /// with one padding byte after memBit.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct LogicAnalyzerConfigType
        {
            public Int16 memAdr;
            public byte memBit;
        };

        /// <summary>
        /// Field order is the marshalled order: rate, enable flag, channel count, eight configs,
        /// the two ring indices, then eight 128-byte sample rings. Reordering or resizing any field
        /// moves every later offset.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct LogicAnalyzerType
        {
            public Int16 SamplingRate;

            public byte Enabled;
            public byte chNumber;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = LOGIC_ANALYZER_CHANNELS)]
            public LogicAnalyzerConfigType[] chConfig;

            /// <summary>
            /// These are ring indices into each chData value. UpdateValues treats Put == Get as
            /// empty and reads from Get towards Put. This code never writes either index; both come
            /// back from GetLogicAnalizerMemory.
            /// </summary>
            public byte Put;
            public byte Get;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = LOGIC_ANALYZER_CHANNELS)]
            public LogicAnalyzerDataType[] chData;

            /// <summary>
            /// This allocates the eight config entries and eight sample rings. The constructor
            /// calls it before any handler can index chConfig or chData.
            /// </summary>
            public void Initialize()
            {
                this.chConfig = new LogicAnalyzerConfigType[8];
                this.chData = new LogicAnalyzerDataType[8];

                for (int i = 0; i < 8; i++)
                {
                    chData[i].Initialize();
                }
            }
        };

        /// <summary>
        /// The constructor builds the designer controls, prepares the shared struct, highlights the
        /// channel-count box as the first selected item, then computes sampling labels and rebuilds
        /// the channel list.
        /// </summary>
        public LogicAnalizer()
        {
            InitializeComponent();
            _LOGIC_MemStatus.Initialize();
            // One channel at start matches the designer's "1" in nbQtdChannels. That box's
            // TextChanged handler is attached only after its text is set, so it does not write
            // chNumber here.
            _LOGIC_MemStatus.chNumber = 1;
            // The refresh period is set to 50 ms. UpdateSampling pauses for this plus 10 ms, and
            // LA_Internval changes it later.
            _Interval = 50;


            cbChannels.Items.Add("CH0");
            cbChannels.Items.Add("CH1");
            cbChannels.Items.Add("CH2");
            cbChannels.Items.Add("CH3");
            cbChannels.Items.Add("CH4");
            cbChannels.Items.Add("CH5");
            cbChannels.Items.Add("CH6");
            cbChannels.Items.Add("CH7");

            _currentItemSeletected = SELECTED_ITEM.QTD_TEXT;
            nbQtdChannels.BackColor = _LA_ButtonSelectedBackColor;
            nbQtdChannels.Focus();
            // Selecting index 0 raises cbChannels_SelectedIndexChanged, which copies channel 0's
            // memAdr and memBit, both 0, into nbMemory and nbBit.
            cbChannels.SelectedIndex = 0;

            // This 1×1 box sits over gpChannel0 as a focus target. SelectRightObject and
            // SelectLeftObject move focus here when a track bar is highlighted, so no input box
            // keeps focus then.
            txtFocus.Size = new Size(1, 1);
            txtFocus.Location = gpChannel0.Location;

            // Sampling runs before the combo rebuild so that nbFreq, the time labels and
            // SamplingRate hold values from the track bars' initial positions.
            UpdateSampling();
            UpdateChannelsCombobox();

        }
        /* ------------------------------------------------------------------------------ */
        protected override void OnPaint(PaintEventArgs e)
        {
            // OnPaint draws a dashed magenta box over the right end of the historic strip, sized
            // to the span shown in the main channel graphs.
            Pen myPen1 = new Pen(Color.Magenta);

            base.OnPaint(e);

            myPen1.Width = 2;

            myPen1.Color = Color.Magenta;
            myPen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            // Worked example: 789 px wide with 128 historic grids gives 6 px per grid, since
            // integer division drops the 0.16.
            int _gridwidth = gpHistoricChannel0.Width / gpHistoricChannel0.LG_X_NumberOfGrids;

            // The box width is the grid width times the main grid count: 6 × 64 = 384, plus 5. It
            // is right-aligned at Left + 789 − 384 and spans all four historic graphs, so it marks
            // the newest samples. Invalidate in UpdateSampling redraws it after the scale changes.
            e.Graphics.DrawRectangle(myPen1,
                gpHistoricChannel0.Left + gpHistoricChannel0.Width - _gridwidth * gpChannel0.LG_X_NumberOfGrids,
                gpHistoricChannel0.Top - 5, _gridwidth * gpChannel0.LG_X_NumberOfGrids + 5, gpHistoricChannel0.Height * 4 + 12);
        }
        /* ------------------------------------------------------------------------------ */
        protected override void _Cnc_CncInitialized(object sender, EventArgs e)
        {
        }
        /* ------------------------------------------------------------------------------ */
        protected override void _Cnc_CncDeinitializing(object sender, EventArgs e)
        {
        }
        /* ------------------------------------------------------------------------------ */
        protected override void _Cnc_ComponentRefresh()
        {
            // The stopped branch talks to _Cnc only once after a stop. Enabled is cleared before
            // the call, and while it stays 0, later refreshes make no call.
            if (_StartStop == false)
            {
                if (_LOGIC_MemStatus.Enabled > 0)
                {
                    _LOGIC_MemStatus.Enabled = 0;
                    _Cnc.GetLogicAnalizerMemory(ref _LOGIC_MemStatus);
                }
            }
            else
            {
                // While running, Enabled = 1 goes with every exchange, together with the current
                // SamplingRate and channel config.
                _LOGIC_MemStatus.Enabled = 1;
                // A failed read skips plotting for this refresh. The struct is left as the call
                // left it, and the next refresh tries again.
                if (_Cnc.GetLogicAnalizerMemory(ref _LOGIC_MemStatus) == false)
                {
                    return;
                }
                // Equal indices mean the ring holds nothing new, so no drawing is queued.
                if (_LOGIC_MemStatus.Get != _LOGIC_MemStatus.Put)
                {
                    // UpdateValues touches the graph controls, so it is run through
                    // Misc.InvokeWithLog on this control rather than called directly.
                    Misc.InvokeWithLog(this, () =>
                    {
                        UpdateValues();
                    }, true, true);
                }
            }
        }
        /* ------------------------------------------------------------------------------ */
        protected override void _Cnc_LanguageUpdate()
        {
            // Without a message table the design-time captions stay as they are.
            if (TranslationMessages == null) return;

            // Indices map to controls in this fixed order: 0–8 are label texts and 9–11 are the
            // Start, Stop and Save captions. The message table must list texts in the same order.
            lbSignals.Text = TranslationMessage(0);
            lbHistoric.Text = TranslationMessage(1);
            lbQtdChannels.Text = TranslationMessage(2);
            lbChannel.Text = TranslationMessage(3);
            lbMemory.Text = TranslationMessage(4);
            lbBit.Text = TranslationMessage(5);
            lbFreq.Text = TranslationMessage(6);
            lbSamplingRate.Text = TranslationMessage(7);
            lbScale.Text = TranslationMessage(8);
            btnStart.BT_Text = TranslationMessage(9);
            btnStop.BT_Text = TranslationMessage(10);
            btnSave.BT_Text = TranslationMessage(11);


            // The labels AutoSize, so new text changes their widths. The layout that centres them
            // must run again, followed by UpdateSampling, which re-places the time labels.
            _Cnc_ScreenUpdate();
            UpdateSampling();
        }
        /* ------------------------------------------------------------------------------ */
        protected override void _Cnc_KeyPressed(object sender, CncKeyPressEventArgs e)
        {
            // The key code is read as the CNC's keypad enum. Keys not listed in the switch are
            // ignored.
            Cnc.Cnc.VK_BRANELOR vk = (Cnc.Cnc.VK_BRANELOR)e.KeyCode;

            switch (vk)
            {
                case Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_RIGHT:
                    SelectRightObject();
                    break;
                case Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_LEFT:
                    SelectLeftObject();
                    break;
                // Plus and PageUp raise the highlighted track bar by one step. Nothing happens for
                // other selected items.
                case Components.Cnc.Cnc.VK_BRANELOR.KEY_NUM_PLUS:
                case Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_PGUP:
                    if (_currentItemSeletected == SELECTED_ITEM.RATE_TRACK)
                    {
                        // The bound check keeps Value in Minimum..Maximum (0..5), because TrackBar
                        // throws ArgumentOutOfRangeException outside that range. At the top end,
                        // the key does nothing.
                        if (trackSamplingRate.Value < trackSamplingRate.Maximum)
                        {
                            trackSamplingRate.Value = (trackSamplingRate.Value + 1);
                            UpdateSampling();
                        }
                    }
                    else if (_currentItemSeletected == SELECTED_ITEM.SCALE_TRACK)
                    {
                        if (trackScale.Value < trackScale.Maximum)
                        {
                            trackScale.Value = (trackScale.Value + 1);
                            UpdateSampling();
                        }
                    }
                    break;
                // Minus and PageDown lower the highlighted track bar by one step, with the same
                // bound check at Minimum 0.
                case Components.Cnc.Cnc.VK_BRANELOR.KEY_NUM_MINUS:
                case Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_PGDN:
                    if (_currentItemSeletected == SELECTED_ITEM.RATE_TRACK)
                    {
                        if (trackSamplingRate.Value > trackSamplingRate.Minimum)
                        {
                            trackSamplingRate.Value = (trackSamplingRate.Value - 1);
                            UpdateSampling();
                        }
                    }
                    else if (_currentItemSeletected == SELECTED_ITEM.SCALE_TRACK)
                    {
                        if (trackScale.Value > trackScale.Minimum)
                        {
                            trackScale.Value = (trackScale.Value - 1);
                            UpdateSampling();
                        }
                    }
                    break;
                // Enter acts on the selected item through EnterSelectedObject. Only the memory box
                // and the three buttons respond.
                case Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_ENT:
                    EnterSelectedObject();
                    break;
            }

        }
        /* ------------------------------------------------------------------------------ */
        protected override void _Cnc_ScreenUpdate()
        {
            // Layout is skipped until the hosting form has resumed layout, except in the designer.
            // At that point the sizes read below would not be final.
            if (CncForm.IsResumedLayout == false && Misc.IsDesignMode() == false) return;

            // Eight channel rows share the height left after the button row, four historic rows,
            // eight spacing units and 10 px. Example: (465 − 45 − 40 − 80 − 10) / 8 = 36, using
            // integer division.
            gpChannel0.Height = (this.Height - btnSave.Height - gpHistoricChannel0.Height * 4 - 8 * _LA_Space - 10) / 8;

            // Each main graph fills the width to the right of the channel name panels, less 2 px
            // and one spacing unit. Example: 893 − 10 − 82 − 2 − 10 = 789.
            gpChannel0.Size = gpChannel1.Size = gpChannel2.Size = gpChannel3.Size =
                gpChannel4.Size = gpChannel5.Size = gpChannel6.Size = gpChannel7.Size =
                new Size(this.Width - pnChannel0.Left - pnChannel0.Width - 2 - _LA_Space, gpChannel0.Height);

            // Only width is copied. The historic graphs keep their designer height of 10 px, which
            // the row-height formula above depends on.
            gpHistoricChannel0.Width = gpHistoricChannel1.Width = gpHistoricChannel2.Width =
                gpHistoricChannel3.Width = gpChannel0.Width;

            // The first row starts three spacing units down, leaving room for the time labels
            // above it. Each later row sits 1 px below the one before it; gpChannel7 ends up at 30
            // + 7 × 37 = 289.
            txtFocus.Location = gpChannel0.Location = new Point(pnChannel0.Left + pnChannel0.Width + 2, 3 * _LA_Space);
            gpChannel1.Location = new Point(gpChannel0.Left, gpChannel0.Top + gpChannel0.Height + 1);
            gpChannel2.Location = new Point(gpChannel0.Left, gpChannel1.Top + gpChannel1.Height + 1);
            gpChannel3.Location = new Point(gpChannel0.Left, gpChannel2.Top + gpChannel2.Height + 1);
            gpChannel4.Location = new Point(gpChannel0.Left, gpChannel3.Top + gpChannel3.Height + 1);
            gpChannel5.Location = new Point(gpChannel0.Left, gpChannel4.Top + gpChannel4.Height + 1);
            gpChannel6.Location = new Point(gpChannel0.Left, gpChannel5.Top + gpChannel5.Height + 1);
            gpChannel7.Location = new Point(gpChannel0.Left, gpChannel6.Top + gpChannel6.Height + 1);

            // The historic strip starts two spacing units below the last channel row. Its four 10
            // px graphs are stacked 1 px apart.
            gpHistoricChannel0.Location = new Point(gpChannel0.Left, gpChannel7.Top + gpChannel7.Height + 2 * _LA_Space);
            gpHistoricChannel1.Location = new Point(gpChannel0.Left, gpHistoricChannel0.Top + gpHistoricChannel0.Height + 1);
            gpHistoricChannel2.Location = new Point(gpChannel0.Left, gpHistoricChannel1.Top + gpHistoricChannel1.Height + 1);
            gpHistoricChannel3.Location = new Point(gpChannel0.Left, gpHistoricChannel2.Top + gpHistoricChannel2.Height + 1);

            // Grid counts are reapplied here because the graphs may have been resized.
            // _NumberOfGridsChannel comes from UpdateSampling, and the historic count stays at
            // 128.
            gpChannel0.LG_X_NumberOfGrids = gpChannel1.LG_X_NumberOfGrids = gpChannel2.LG_X_NumberOfGrids =
                gpChannel3.LG_X_NumberOfGrids = gpChannel4.LG_X_NumberOfGrids = gpChannel5.LG_X_NumberOfGrids =
                gpChannel6.LG_X_NumberOfGrids = gpChannel7.LG_X_NumberOfGrids = _NumberOfGridsChannel;
            gpHistoricChannel0.LG_X_NumberOfGrids = gpHistoricChannel1.LG_X_NumberOfGrids = gpHistoricChannel2.LG_X_NumberOfGrids =
                gpHistoricChannel3.LG_X_NumberOfGrids = _NumberOfGridsHistoric;

            // The name panels take the row height and top of their graph, so each colour swatch
            // and name lines up with its trace.
            pnChannel0.Height = pnChannel1.Height = pnChannel2.Height = pnChannel3.Height =
                pnChannel4.Height = pnChannel5.Height = pnChannel6.Height = pnChannel7.Height = gpChannel0.Height;

            pnChannel0.Location = new Point(_LA_Space, gpChannel0.Top);
            pnChannel1.Location = new Point(_LA_Space, gpChannel1.Top);
            pnChannel2.Location = new Point(_LA_Space, gpChannel2.Top);
            pnChannel3.Location = new Point(_LA_Space, gpChannel3.Top);
            pnChannel4.Location = new Point(_LA_Space, gpChannel4.Top);
            pnChannel5.Location = new Point(_LA_Space, gpChannel5.Top);
            pnChannel6.Location = new Point(_LA_Space, gpChannel6.Top);
            pnChannel7.Location = new Point(_LA_Space, gpChannel7.Top);

            // The swatch inside each panel is 4 px shorter than the panel, to leave its border
            // visible.
            pnChannelColor0.Height = pnChannelColor1.Height = pnChannelColor2.Height = pnChannelColor3.Height =
                pnChannelColor4.Height = pnChannelColor5.Height = pnChannelColor6.Height = pnChannelColor7.Height =
                pnChannel0.Height - 4;

            // These positions use 2, 4, …, 10 grid widths from the right edge. When UpdateSampling
            // runs after this method, as on resize, it re-places all eight labels with its own
            // spacing.
            int _GridWidth = gpChannel0.Width / _NumberOfGridsChannel;
            lbSampling1.Location = new Point(this.Width - _LA_Space - 2 * _GridWidth, gpChannel0.Top - lbSampling1.Height);
            lbSampling2.Location = new Point(this.Width - _LA_Space - 4 * _GridWidth, gpChannel0.Top - lbSampling1.Height);
            lbSampling3.Location = new Point(this.Width - _LA_Space - 6 * _GridWidth, gpChannel0.Top - lbSampling1.Height);
            lbSampling4.Location = new Point(this.Width - _LA_Space - 8 * _GridWidth, gpChannel0.Top - lbSampling1.Height);
            lbSampling5.Location = new Point(this.Width - _LA_Space - 10 * _GridWidth, gpChannel0.Top - lbSampling1.Height);

            // The bottom row is built left to right from nbQtdChannels. Each box sits 2 px after
            // the previous one, with wider gaps before the frequency box and the track bars.
            nbQtdChannels.Location = new Point(_LA_Space, gpHistoricChannel3.Top + gpHistoricChannel3.Height + _LA_Space +_LA_Space);
            cbChannels.Location = new Point(nbQtdChannels.Left + nbQtdChannels.Width + 2, nbQtdChannels.Top);
            nbMemory.Location = new Point(cbChannels.Left + cbChannels.Width + 2, nbQtdChannels.Top);
            nbBit.Location = new Point(nbMemory.Left + nbMemory.Width + 2, nbQtdChannels.Top);
            nbFreq.Location = new Point(nbBit.Left + nbBit.Width + _LA_Space, nbQtdChannels.Top);
            trackSamplingRate.Location = new Point(nbFreq.Left + nbFreq.Width + _LA_Space, nbQtdChannels.Top);
            trackScale.Location = new Point(trackSamplingRate.Left + trackSamplingRate.Width + _LA_Space, nbQtdChannels.Top);

            // The section labels are centred on the name-panel column. lbHistoricTime sits beside
            // the third historic graph.
            lbSignals.Location = new Point(pnChannel0.Left + (pnChannel0.Width - lbSignals.Width) / 2, pnChannel0.Top - lbSignals.Height);
            lbHistoric.Location = new Point(lbSignals.Left, gpHistoricChannel0.Top);
            lbHistoricTime.Location = new Point(lbHistoric.Left + (lbHistoric.Width - lbHistoricTime.Width) / 2, gpHistoricChannel2.Top);

            // The caption labels are centred under their input control, so centring depends on the
            // translated label widths.
            lbQtdChannels.Location = new Point(nbQtdChannels.Left + (nbQtdChannels.Width - lbQtdChannels.Width) / 2, nbQtdChannels.Top + nbQtdChannels.Height);
            lbChannel.Location = new Point(cbChannels.Left + (cbChannels.Width - lbChannel.Width) / 2, lbQtdChannels.Top);
            lbMemory.Location = new Point(nbMemory.Left + (nbMemory.Width - lbMemory.Width) / 2, lbQtdChannels.Top);
            lbBit.Location = new Point(nbBit.Left + (nbBit.Width - lbBit.Width) / 2, lbQtdChannels.Top);
            lbFreq.Location = new Point(nbFreq.Left + (nbFreq.Width - lbFreq.Width) / 2, lbQtdChannels.Top);
            lbSamplingRate.Location = new Point(trackSamplingRate.Left + (trackSamplingRate.Width - lbSamplingRate.Width) / 2, lbQtdChannels.Top);
            lbScale.Location = new Point(trackScale.Left + (trackScale.Width - lbScale.Width) / 2, lbQtdChannels.Top);

            // The buttons are right-aligned in reverse order, Save, then Stop, then Start, one
            // spacing unit apart.
            btnSave.Location = new Point(this.Width - _LA_Space - btnSave.Width, nbQtdChannels.Top);
            btnStop.Location = new Point(btnSave.Left - _LA_Space - btnStop.Width, nbQtdChannels.Top);
            btnStart.Location = new Point(btnStop.Left - _LA_Space - btnStart.Width, nbQtdChannels.Top);

        }
        /* ------------------------------------------------------------------------------ */
        void UpdateSampling()
        {
            // Acquisition is paused while the rate and layout change, and the saved flag is
            // restored at the end. Pausing with Enabled > 0 also makes a refresh send Enabled = 0
            // once, and restarting sends Enabled = 1 with the new SamplingRate.
            bool ss = _StartStop;
            _StartStop = false;

            // Messages are pumped and the thread waits _Interval + 10 ms, so refreshes during the
            // change take the stopped branch before the new values go out.
            Application.DoEvents();
            Thread.Sleep(_Interval + 10);
            Application.DoEvents();


            // A doubling loop gives 2 to the power of the track value. Example: value 3 gives 1 →
            // 2 → 4 → 8 ms per sample.
            _SamplingRate = 1;
            for (int i = 0; i < trackSamplingRate.Value; i++)
            {
                _SamplingRate *= 2;
            }
            _ScateRate = 1;
            for (int i = 0; i < trackScale.Value; i++)
            {
                _ScateRate *= 2;
            }

            // This uses integer division: 8 ms gives 125 Hz, and 32 ms gives 31 Hz rather than
            // 31.25.
            _Frequency = 1000 / _SamplingRate;

            nbFreq.Text = string.Format("{0}Hz", _Frequency);
            // The main graphs show half the 128-entry ring, divided further by the scale. Scale
            // value 0 gives 64 grids and value 5 gives 2. The result never reaches 0, so the width
            // division below is safe.
            _NumberOfGridsChannel = Convert.ToInt32(_NumberOfGridsHistoric / 2 / _ScateRate);
            gpChannel0.LG_X_NumberOfGrids = gpChannel1.LG_X_NumberOfGrids = gpChannel2.LG_X_NumberOfGrids
                = gpChannel3.LG_X_NumberOfGrids = gpChannel4.LG_X_NumberOfGrids = gpChannel5.LG_X_NumberOfGrids
                = gpChannel6.LG_X_NumberOfGrids = gpChannel7.LG_X_NumberOfGrids = _NumberOfGridsChannel;
            int _GridWidth = gpChannel0.Width / _NumberOfGridsChannel;
            // Time labels are spaced so at most eight fit. With 64 grids, one label goes every 8
            // grids; at 8 grids or fewer, every grid gets a label.
            int _GridsPerLabel = 1;
            if (_NumberOfGridsChannel > 8)
            {
                _GridsPerLabel = _NumberOfGridsChannel / 8;
            }


            // Labels 3–8 start hidden and are shown only if their position still lies within the
            // graph. Labels 1 and 2 are always visible.
            lbSampling3.Visible = lbSampling4.Visible = lbSampling5.Visible =
                lbSampling6.Visible = lbSampling7.Visible = lbSampling8.Visible = false;

            // The historic strip always covers 128 samples. Example: 8 ms per sample gives 1024
            // ms.
            lbHistoricTime.Text = string.Format("{0}ms", _SamplingRate * _NumberOfGridsHistoric);
            // Label k reads k × sample period × grids per label. Example: 8 ms at scale 1 gives 32
            // grids and 4 grids per label, so the labels read 32, 64, …, 256 ms.
            lbSampling1.Text = string.Format("{0}ms", _SamplingRate * _GridsPerLabel);
            lbSampling2.Text = string.Format("{0}ms", 2 * _SamplingRate * _GridsPerLabel);

            // A label is shown only when its grid offset is within the graph. At 4 grids with 1
            // per label, labels 3 and 4 appear and 5–8 stay hidden.
            if (_GridsPerLabel * 3 <= _NumberOfGridsChannel)
            {
                lbSampling3.Visible = true;
                lbSampling3.Text = string.Format("{0}ms", 3 * _SamplingRate * _GridsPerLabel);
            }
            if (_GridsPerLabel * 4 <= _NumberOfGridsChannel)
            {
                lbSampling4.Visible = true;
                lbSampling4.Text = string.Format("{0}ms", 4 * _SamplingRate * _GridsPerLabel);
            }
            if (_GridsPerLabel * 5 <= _NumberOfGridsChannel)
            {
                lbSampling5.Visible = true;
                lbSampling5.Text = string.Format("{0}ms", 5 * _SamplingRate * _GridsPerLabel);
            }
            if (_GridsPerLabel * 6 <= _NumberOfGridsChannel)
            {
                lbSampling6.Visible = true;
                lbSampling6.Text = string.Format("{0}ms", 6 * _SamplingRate * _GridsPerLabel);
            }
            if (_GridsPerLabel * 7 <= _NumberOfGridsChannel)
            {
                lbSampling7.Visible = true;
                lbSampling7.Text = string.Format("{0}ms", 7 * _SamplingRate * _GridsPerLabel);
            }
            if (_GridsPerLabel * 8 <= _NumberOfGridsChannel)
            {
                lbSampling8.Visible = true;
                lbSampling8.Text = string.Format("{0}ms", 8 * _SamplingRate * _GridsPerLabel);
            }


            // Label k goes k × grids-per-label grid widths in from the right edge, just above the
            // first row. Example: 789 / 32 = 24 px per grid, so the labels step 96 px leftwards.
            lbSampling1.Location = new Point(this.Width - _LA_Space - _GridsPerLabel * _GridWidth, gpChannel0.Top - lbSampling1.Height);
            lbSampling2.Location = new Point(this.Width - _LA_Space - 2 * _GridsPerLabel * _GridWidth, gpChannel0.Top - lbSampling1.Height);
            lbSampling3.Location = new Point(this.Width - _LA_Space - 3 * _GridsPerLabel * _GridWidth, gpChannel0.Top - lbSampling1.Height);
            lbSampling4.Location = new Point(this.Width - _LA_Space - 4 * _GridsPerLabel * _GridWidth, gpChannel0.Top - lbSampling1.Height);
            lbSampling5.Location = new Point(this.Width - _LA_Space - 5 * _GridsPerLabel * _GridWidth, gpChannel0.Top - lbSampling1.Height);
            lbSampling6.Location = new Point(this.Width - _LA_Space - 6 * _GridsPerLabel * _GridWidth, gpChannel0.Top - lbSampling1.Height);
            lbSampling7.Location = new Point(this.Width - _LA_Space - 7 * _GridsPerLabel * _GridWidth, gpChannel0.Top - lbSampling1.Height);
            lbSampling8.Location = new Point(this.Width - _LA_Space - 8 * _GridsPerLabel * _GridWidth, gpChannel0.Top - lbSampling1.Height);


            // The new period is stored in the shared struct, so the next running refresh passes it
            // to the CNC.
            _LOGIC_MemStatus.SamplingRate = _SamplingRate;

            // Invalidate triggers OnPaint, which redraws the historic marker box for the new main
            // grid count.
            Invalidate();

            // A second message pump and a 20 ms pause let the repaint and relayout finish before
            // acquisition resumes.
            Application.DoEvents();
            Thread.Sleep(20);
            _StartStop = ss;

        }
        /* ------------------------------------------------------------------------------ */
        void UpdateValues()
        {
            float value = 0;
            byte b = 0;

            _TotalTime += _Interval;



            // The number of new ring entries comes from the two indices. Example: Get 10 and Put
            // 14 give 4 entries, at positions 10..13.
            int dif = _LOGIC_MemStatus.Put - _LOGIC_MemStatus.Get;

            // When Put has wrapped below Get, this pass reads only from Get to the end of the
            // ring. Example: Get 120 and Put 5 give 8 entries, at positions 120..127.
            if (dif < 0)
            {
                dif = LOGIC_ANALYZER_QUEUE_SIZE - _LOGIC_MemStatus.Get;
            }
            if (dif == 0) return;

            int _pos = 0;
            // Entries are read oldest first from Get, so the traces grow in time order. The wrap
            // check keeps any position past 127 inside the ring.
            for (int j = 0; j < dif; j++)
            {
                _pos = j + _LOGIC_MemStatus.Get;
                if (_pos >= LOGIC_ANALYZER_QUEUE_SIZE)
                {
                    _pos -= LOGIC_ANALYZER_QUEUE_SIZE;
                }

                // All eight graphs get a point for every entry, so unused rows advance in step
                // with the active ones.
                for (int i = 0; i < LOGIC_ANALYZER_CHANNELS; i++)
                {
                    // Only channels below chNumber read their ring. Because the loop stops at
                    // eight, a larger count just enables every channel.
                    if (i < _LOGIC_MemStatus.chNumber)
                    {
                        b = _LOGIC_MemStatus.chData[i].value[_pos];
                        // Only bit 0 of the stored byte decides the level. The other bits of the
                        // sample byte are not read here.
                        if ((b & (1 << 0)) == (1 << 0))
                        {
                            value = LEVEL_ON;
                        }
                        else
                        {
                            value = LEVEL_OFF;
                        }
                    }
                    else
                    {
                        // Disabled channels are given −4, below every graph's Min of 0.
                        value = -4.0f;
                    }
                    // Each entry becomes two Add calls on every graph it feeds. Only channels 0–3
                    // also feed the historic strip, because there are just four historic graphs.
                    switch (i)
                    {
                        case 0:
                            gpChannel0.Add(value, 0, "0");
                            gpChannel0.Add(value, 0, "1000");
                            gpHistoricChannel0.Add(value, 0, "0");
                            gpHistoricChannel0.Add(value, 0, "1000");
                            break;
                        case 1:
                            gpChannel1.Add(value, 0, "0");
                            gpChannel1.Add(value, 0, "1000");
                            gpHistoricChannel1.Add(value, 0, "0");
                            gpHistoricChannel1.Add(value, 0, "1000");
                            break;
                        case 2:
                            gpChannel2.Add(value, 0, "0");
                            gpChannel2.Add(value, 0, "1000");
                            gpHistoricChannel2.Add(value, 0, "0");
                            gpHistoricChannel2.Add(value, 0, "1000");
                            break;
                        case 3:
                            gpChannel3.Add(value, 0, "0");
                            gpChannel3.Add(value, 0, "1000");
                            gpHistoricChannel3.Add(value, 0, "0");
                            gpHistoricChannel3.Add(value, 0, "1000");
                            break;
                        case 4:
                            gpChannel4.Add(value, 0, "0");
                            gpChannel4.Add(value, 0, "1000");
                            break;
                        case 5:
                            gpChannel5.Add(value, 0, "0");
                            gpChannel5.Add(value, 0, "1000");
                            break;
                        case 6:
                            gpChannel6.Add(value, 0, "0");
                            gpChannel6.Add(value, 0, "1000");
                            break;
                        case 7:
                            gpChannel7.Add(value, 0, "0");
                            gpChannel7.Add(value, 0, "1000");
                            break;
                    }
                }
            }
        }
        /* ------------------------------------------------------------------------------ */
        void UpdateChannelsCombobox()
        {
            // The list is rebuilt to exactly chNumber entries, CH0 to CH(n−1). The combo index
            // therefore equals the chConfig index that the box handlers write to.
            cbChannels.Items.Clear();
            for (int i = 0; i < _LOGIC_MemStatus.chNumber; i++)
            {
                cbChannels.Items.Add(string.Format("CH{0}", i));
            }
            // With a count of 0 the list stays empty and SelectedIndex stays −1. The memory, bit
            // and channel handlers check for −1 and do nothing. Otherwise selecting CH0 reloads
            // its address and bit into the boxes.
            if (cbChannels.Items.Count > 0)
            {
                cbChannels.SelectedIndex = 0;
            }
        }
        /* ------------------------------------------------------------------------------ */
        void SelectRightObject()
        {
            // Each case moves the highlight one step right. It resets the colours of the other
            // controls and gives focus to the new one, so exactly one item looks selected.
            switch (_currentItemSeletected)
            {
                case SELECTED_ITEM.QTD_TEXT:
                    _currentItemSeletected = SELECTED_ITEM.CHANNEL_COMBO;
                    nbQtdChannels.BackColor = nbMemory.BackColor = nbBit.BackColor = System.Drawing.Color.White;
                    btnStop.BT_BackColor = btnSave.BT_BackColor = btnStart.BT_BackColor = _LA_ButtonBackColor;
                    trackScale.BackColor = trackSamplingRate.BackColor = lbSamplingRate.BackColor = lbScale.BackColor = _LA_BackColor;
                    cbChannels.BackColor = _LA_ButtonSelectedBackColor;
                    cbChannels.Focus();
                    break;
                case SELECTED_ITEM.CHANNEL_COMBO:
                    _currentItemSeletected = SELECTED_ITEM.MEMORY_TEXT;
                    nbQtdChannels.BackColor = cbChannels.BackColor = nbBit.BackColor = System.Drawing.Color.White;
                    btnStop.BT_BackColor = btnSave.BT_BackColor = btnStart.BT_BackColor = _LA_ButtonBackColor;
                    trackScale.BackColor = trackSamplingRate.BackColor = lbSamplingRate.BackColor = lbScale.BackColor = _LA_BackColor;
                    nbMemory.BackColor = nbMemory.ControlSelected = _LA_ButtonSelectedBackColor;
                    nbMemory.Focus();
                    break;
                case SELECTED_ITEM.MEMORY_TEXT:
                    _currentItemSeletected = SELECTED_ITEM.BIT_TEXT;
                    nbQtdChannels.BackColor = cbChannels.BackColor = nbMemory.BackColor = System.Drawing.Color.White;
                    btnStop.BT_BackColor = btnSave.BT_BackColor = btnStart.BT_BackColor = _LA_ButtonBackColor;
                    trackScale.BackColor = trackSamplingRate.BackColor = lbSamplingRate.BackColor = lbScale.BackColor = _LA_BackColor;
                    nbBit.BackColor = nbBit.ControlSelected = _LA_ButtonSelectedBackColor;
                    nbBit.Focus();
                    break;
                // Track bars get the highlight colour on both the bar and its caption. Focus goes
                // to txtFocus, and the bars are then stepped through the plus and minus keys in
                // _Cnc_KeyPressed.
                case SELECTED_ITEM.BIT_TEXT:
                    _currentItemSeletected = SELECTED_ITEM.RATE_TRACK;
                    nbQtdChannels.BackColor = cbChannels.BackColor = nbMemory.BackColor = nbBit.BackColor = System.Drawing.Color.White;
                    btnStop.BT_BackColor = btnSave.BT_BackColor = btnStart.BT_BackColor = _LA_ButtonBackColor;
                    trackScale.BackColor = lbScale.BackColor = _LA_BackColor;
                    trackSamplingRate.BackColor = lbSamplingRate.BackColor = _LA_ButtonSelectedBackColor;
                    txtFocus.Focus();
                    break;
                case SELECTED_ITEM.RATE_TRACK:
                    _currentItemSeletected = SELECTED_ITEM.SCALE_TRACK;
                    nbQtdChannels.BackColor = cbChannels.BackColor = nbMemory.BackColor = nbBit.BackColor = System.Drawing.Color.White;
                    btnStop.BT_BackColor = btnSave.BT_BackColor = btnStart.BT_BackColor = _LA_ButtonBackColor;
                    trackSamplingRate.BackColor = lbSamplingRate.BackColor = _LA_BackColor;
                    trackScale.BackColor = lbScale.BackColor = _LA_ButtonSelectedBackColor;
                    txtFocus.Focus();
                    break;
                case SELECTED_ITEM.SCALE_TRACK:
                    _currentItemSeletected = SELECTED_ITEM.START_BUTTON;
                    nbQtdChannels.BackColor = cbChannels.BackColor = nbMemory.BackColor = nbBit.BackColor = System.Drawing.Color.White;
                    btnStop.BT_BackColor = btnSave.BT_BackColor = _LA_ButtonBackColor;
                    trackScale.BackColor = trackSamplingRate.BackColor =  _LA_BackColor;
                    lbSamplingRate.BackColor = lbScale.BackColor = _LA_BackColor;
                    btnStart.BT_BackColor = _LA_ButtonSelectedBackColor;
                    btnStart.Focus();
                    break;
                case SELECTED_ITEM.START_BUTTON:
                    _currentItemSeletected = SELECTED_ITEM.STOP_BUTTON;
                    nbQtdChannels.BackColor = cbChannels.BackColor = nbMemory.BackColor = nbBit.BackColor = System.Drawing.Color.White;
                    btnStart.BT_BackColor = btnSave.BT_BackColor = _LA_ButtonBackColor;
                    trackScale.BackColor = trackSamplingRate.BackColor = _LA_BackColor;
                    lbSamplingRate.BackColor = lbScale.BackColor = _LA_BackColor;
                    btnStop.BT_BackColor = _LA_ButtonSelectedBackColor;
                    btnStop.Focus();
                    break;
                case SELECTED_ITEM.STOP_BUTTON:
                    _currentItemSeletected = SELECTED_ITEM.SAVE_BUTTON;
                    nbQtdChannels.BackColor = cbChannels.BackColor = nbMemory.BackColor = nbBit.BackColor = System.Drawing.Color.White;
                    btnStart.BT_BackColor = btnStop.BT_BackColor = _LA_ButtonBackColor;
                    trackScale.BackColor = trackSamplingRate.BackColor =  _LA_BackColor;
                    lbSamplingRate.BackColor = lbScale.BackColor = _LA_BackColor;
                    btnSave.BT_BackColor = _LA_ButtonSelectedBackColor;
                    btnSave.Focus();
                    break;
                // From Save, the cycle wraps back to the channel-count box.
                case SELECTED_ITEM.SAVE_BUTTON:
                    _currentItemSeletected = SELECTED_ITEM.QTD_TEXT;
                    cbChannels.BackColor = nbMemory.BackColor = nbBit.BackColor = System.Drawing.Color.White;
                    btnStop.BT_BackColor = btnSave.BT_BackColor = btnStart.BT_BackColor = _LA_ButtonBackColor;
                    trackScale.BackColor = trackSamplingRate.BackColor = _LA_BackColor;
                    lbSamplingRate.BackColor = lbScale.BackColor = _LA_BackColor;
                    nbQtdChannels.BackColor = nbQtdChannels.ControlSelected = _LA_ButtonSelectedBackColor;
                    nbQtdChannels.Focus();
                    break;
            }

        }
        /* ------------------------------------------------------------------------------ */
        void SelectLeftObject()
        {
            // This mirrors SelectRightObject case for case in the opposite direction, wrapping
            // from the channel-count box to Save.
            switch (_currentItemSeletected)
            {
                case SELECTED_ITEM.QTD_TEXT:
                    _currentItemSeletected = SELECTED_ITEM.SAVE_BUTTON;
                    nbQtdChannels.BackColor = cbChannels.BackColor = nbMemory.BackColor = nbBit.BackColor = System.Drawing.Color.White;
                    btnStart.BT_BackColor = btnStop.BT_BackColor = _LA_ButtonBackColor;
                    trackScale.BackColor = trackSamplingRate.BackColor =  _LA_BackColor;
                    lbSamplingRate.BackColor = lbScale.BackColor = _LA_BackColor;
                    btnSave.BT_BackColor = _LA_ButtonSelectedBackColor;
                    btnSave.Focus();
                    break;
                case SELECTED_ITEM.SAVE_BUTTON:
                    _currentItemSeletected = SELECTED_ITEM.STOP_BUTTON;
                    nbQtdChannels.BackColor = cbChannels.BackColor = nbMemory.BackColor = nbBit.BackColor = System.Drawing.Color.White;
                    btnStart.BT_BackColor = btnSave.BT_BackColor = _LA_ButtonBackColor;
                    trackScale.BackColor = trackSamplingRate.BackColor = _LA_BackColor;
                    lbSamplingRate.BackColor = lbScale.BackColor = _LA_BackColor;
                    btnStop.BT_BackColor = _LA_ButtonSelectedBackColor;
                    btnStop.Focus();
                    break;
                case SELECTED_ITEM.STOP_BUTTON:
                    _currentItemSeletected = SELECTED_ITEM.START_BUTTON;
                    nbQtdChannels.BackColor = cbChannels.BackColor = nbMemory.BackColor = nbBit.BackColor = System.Drawing.Color.White;
                    btnStop.BT_BackColor = btnSave.BT_BackColor = _LA_ButtonBackColor;
                    trackScale.BackColor = trackSamplingRate.BackColor = _LA_BackColor;
                    lbSamplingRate.BackColor = lbScale.BackColor = _LA_BackColor;
                    btnStart.BT_BackColor = _LA_ButtonSelectedBackColor;
                    btnStart.Focus();
                    break;
                case SELECTED_ITEM.START_BUTTON:
                    _currentItemSeletected = SELECTED_ITEM.SCALE_TRACK;
                    nbQtdChannels.BackColor = cbChannels.BackColor = nbMemory.BackColor = nbBit.BackColor = System.Drawing.Color.White;
                    btnStop.BT_BackColor = btnSave.BT_BackColor = btnStart.BT_BackColor = _LA_ButtonBackColor;
                    trackSamplingRate.BackColor = lbSamplingRate.BackColor = _LA_BackColor;
                    trackScale.BackColor = lbScale.BackColor = _LA_ButtonSelectedBackColor;
                    txtFocus.Focus();
                    break;
                case SELECTED_ITEM.SCALE_TRACK:
                    _currentItemSeletected = SELECTED_ITEM.RATE_TRACK;
                    nbQtdChannels.BackColor = cbChannels.BackColor = nbMemory.BackColor = nbBit.BackColor = System.Drawing.Color.White;
                    btnStop.BT_BackColor = btnSave.BT_BackColor = btnStart.BT_BackColor = _LA_ButtonBackColor;
                    trackScale.BackColor = lbScale.BackColor = _LA_BackColor;
                    trackSamplingRate.BackColor = lbSamplingRate.BackColor = _LA_ButtonSelectedBackColor;
                    txtFocus.Focus();
                    break;
                case SELECTED_ITEM.RATE_TRACK:
                    _currentItemSeletected = SELECTED_ITEM.BIT_TEXT;
                    nbQtdChannels.BackColor = cbChannels.BackColor = nbMemory.BackColor = System.Drawing.Color.White;
                    btnStop.BT_BackColor = btnSave.BT_BackColor = btnStart.BT_BackColor = _LA_ButtonBackColor;
                    trackScale.BackColor = trackSamplingRate.BackColor =  _LA_BackColor;
                    lbSamplingRate.BackColor = lbScale.BackColor = _LA_BackColor;
                    nbBit.BackColor = nbBit.ControlSelected = _LA_ButtonSelectedBackColor;
                    nbBit.Focus();
                    break;
                case SELECTED_ITEM.BIT_TEXT:
                    _currentItemSeletected = SELECTED_ITEM.MEMORY_TEXT;
                    nbQtdChannels.BackColor = cbChannels.BackColor = nbBit.BackColor = System.Drawing.Color.White;
                    btnStop.BT_BackColor = btnSave.BT_BackColor = btnStart.BT_BackColor = _LA_ButtonBackColor;
                    trackScale.BackColor = trackSamplingRate.BackColor = _LA_BackColor;
                    lbSamplingRate.BackColor = lbScale.BackColor = _LA_BackColor;
                    nbMemory.BackColor = nbMemory.ControlSelected = _LA_ButtonSelectedBackColor;
                    nbMemory.Focus();
                    break;
                case SELECTED_ITEM.MEMORY_TEXT:
                    _currentItemSeletected = SELECTED_ITEM.CHANNEL_COMBO;
                    nbQtdChannels.BackColor = nbMemory.BackColor = nbBit.BackColor = System.Drawing.Color.White;
                    btnStop.BT_BackColor = btnSave.BT_BackColor = btnStart.BT_BackColor = _LA_ButtonBackColor;
                    trackScale.BackColor = trackSamplingRate.BackColor = _LA_BackColor;
                    lbSamplingRate.BackColor = lbScale.BackColor = _LA_BackColor;
                    cbChannels.BackColor = _LA_ButtonSelectedBackColor;
                    cbChannels.Focus();
                    break;
                case SELECTED_ITEM.CHANNEL_COMBO:
                    _currentItemSeletected = SELECTED_ITEM.QTD_TEXT;
                    cbChannels.BackColor = nbMemory.BackColor = nbBit.BackColor = System.Drawing.Color.White;
                    btnStop.BT_BackColor = btnSave.BT_BackColor = btnStart.BT_BackColor = _LA_ButtonBackColor;
                    trackScale.BackColor = trackSamplingRate.BackColor = _LA_BackColor;
                    lbSamplingRate.BackColor = lbScale.BackColor = _LA_BackColor;
                    nbQtdChannels.BackColor = nbQtdChannels.ControlSelected = _LA_ButtonSelectedBackColor;
                    nbQtdChannels.Focus();
                    break;
            }

        }
        /* ------------------------------------------------------------------------------ */
        void EnterSelectedObject()
        {
            // Enter does nothing on the count box, the channel combo, the bit box or the track
            // bars. Their values take effect through TextChanged, SelectedIndexChanged or the plus
            // and minus keys.
            switch (_currentItemSeletected)
            {
                case SELECTED_ITEM.MEMORY_TEXT:
                    // An empty box keeps the address, as nbMemory_TextChanged does.
                    if (nbMemory.Text == "") break;
                    _MemoryAddress = Convert.ToInt32(nbMemory.Text);
                    break;
                // The button handlers are called directly with null arguments. None of them reads
                // sender or e.
                case SELECTED_ITEM.START_BUTTON:
                    btnStart_Click(null, null);
                    break;
                case SELECTED_ITEM.STOP_BUTTON:
                    btnStop_Click(null, null);
                    break;
                case SELECTED_ITEM.SAVE_BUTTON:
                    btnSave_Click(null, null);
                    break;
            }

        }
        /* ------------------------------------------------------------------------------ */
        /*--------------------------------Event triggers---------------------------------*/
        /* ------------------------------------------------------------------------------ */
        private void LogicAnalizer_Resize(object sender, EventArgs e)
        {
            // This uses the same guard as _Cnc_ScreenUpdate, and layout runs first because
            // UpdateSampling places the time labels from the new graph width and top.
            if (CncForm.IsResumedLayout == false && Misc.IsDesignMode() == false) return;

            _Cnc_ScreenUpdate();
            UpdateSampling();
        }
        /* ------------------------------------------------------------------------------ */
        private void trackSamplingRate_ValueChanged(object sender, EventArgs e)
        {
            // Every track bar value change recomputes the rate, grid count, labels and marker box,
            // including the short acquisition pause in UpdateSampling.
            UpdateSampling();
        }
        /* ------------------------------------------------------------------------------ */
        private void trackScale_ValueChanged(object sender, EventArgs e)
        {
            UpdateSampling();
        }
        /* ------------------------------------------------------------------------------ */
        private void btnStart_Click(object sender, EventArgs e)
        {
            // The Start handler also selects the Start button, so a mouse click updates the keypad
            // highlight too.
            _currentItemSeletected = SELECTED_ITEM.START_BUTTON;
            nbMemory.BackColor = System.Drawing.Color.White;
            cbChannels.BackColor = nbMemory.BackColor = nbBit.BackColor = System.Drawing.Color.White;
            btnStop.BT_BackColor = btnSave.BT_BackColor = _LA_ButtonBackColor;
            btnStart.BT_BackColor = _LA_ButtonSelectedBackColor;
            btnStart.Focus();
            // This only sets the flag. The next refresh sends Enabled = 1 and begins plotting.
            _StartStop = true;
        }
        /* ------------------------------------------------------------------------------ */
        private void btnStop_Click(object sender, EventArgs e)
        {
            _currentItemSeletected = SELECTED_ITEM.STOP_BUTTON;
            nbMemory.BackColor = System.Drawing.Color.White;
            cbChannels.BackColor = nbMemory.BackColor = nbBit.BackColor = System.Drawing.Color.White;
            btnStart.BT_BackColor = btnSave.BT_BackColor = _LA_ButtonBackColor;
            btnStop.BT_BackColor = _LA_ButtonSelectedBackColor;
            btnStop.Focus();
            // The next refresh sees Enabled > 0, clears it and sends that state once. Later
            // refreshes make no call.
            _StartStop = false;
        }
        /* ------------------------------------------------------------------------------ */
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both clicks and the Enter key reach this handler. Its only effect is on selection,
            // colours and focus.
            _currentItemSeletected = SELECTED_ITEM.SAVE_BUTTON;
            nbMemory.BackColor = System.Drawing.Color.White;
            cbChannels.BackColor = nbMemory.BackColor = nbBit.BackColor = System.Drawing.Color.White;
            btnStart.BT_BackColor = btnStop.BT_BackColor = _LA_ButtonBackColor;
            btnSave.BT_BackColor = _LA_ButtonSelectedBackColor;
            btnSave.Focus();
        }
        /* ------------------------------------------------------------------------------ */
        private void nbMemory_Click(object sender, EventArgs e)
        {
            // Clicking a box makes it the selected item, keeping the later keypad moves in step
            // with the mouse.
            _currentItemSeletected = SELECTED_ITEM.MEMORY_TEXT;
            cbChannels.BackColor = nbBit.BackColor = System.Drawing.Color.White;
            btnStop.BT_BackColor = btnSave.BT_BackColor = btnStart.BT_BackColor = _LA_ButtonBackColor;
            nbMemory.BackColor = nbMemory.ControlSelected = _LA_ButtonSelectedBackColor;
        }
        /* ------------------------------------------------------------------------------ */
        private void nbBit_Click(object sender, EventArgs e)
        {
            _currentItemSeletected = SELECTED_ITEM.BIT_TEXT;
            cbChannels.BackColor = nbMemory.BackColor = System.Drawing.Color.White;
            btnStop.BT_BackColor = btnSave.BT_BackColor = btnStart.BT_BackColor = _LA_ButtonBackColor;
            nbBit.BackColor = nbBit.ControlSelected = _LA_ButtonSelectedBackColor;
        }
        /* ------------------------------------------------------------------------------ */
        private void cbChannels_Click(object sender, EventArgs e)
        {
            _currentItemSeletected = SELECTED_ITEM.CHANNEL_COMBO;
            nbBit.BackColor = nbMemory.BackColor = System.Drawing.Color.White;
            btnStop.BT_BackColor = btnSave.BT_BackColor = btnStart.BT_BackColor = _LA_ButtonBackColor;
            cbChannels.BackColor = _LA_ButtonSelectedBackColor;
        }
        /* ------------------------------------------------------------------------------ */
        private void nbMemory_TextChanged(object sender, EventArgs e)
        {
            // An empty box, or no channel selected, leaves the config unchanged.
            if (nbMemory.Text == "" || cbChannels.SelectedIndex < 0) return;
            // The text must parse as Int16. The box's 0–10500 range fits, since Int16 reaches
            // 32767. The value goes to the channel shown in the combo.
            _LOGIC_MemStatus.chConfig[cbChannels.SelectedIndex].memAdr = Convert.ToInt16(nbMemory.Text);
        }
        /* ------------------------------------------------------------------------------ */
        private void nbBit_TextChanged(object sender, EventArgs e)
        {
            // The text must parse as a number. The box's 0–7 range fits a byte and names a bit
            // within one byte.
            if (nbBit.Text == "" || Convert.ToInt32(nbBit.Text) < 0 || cbChannels.SelectedIndex < 0) return;
            _LOGIC_MemStatus.chConfig[cbChannels.SelectedIndex].memBit = Convert.ToByte(nbBit.Text);
        }
        /* ------------------------------------------------------------------------------ */
        private void nbQtdChannels_TextChanged(object sender, EventArgs e)
        {
            if (nbQtdChannels.Text == "") return;
            // The new count controls which channels UpdateValues reads. The combo rebuild that
            // follows reselects CH0 and reloads its values into the boxes.
            _LOGIC_MemStatus.chNumber = Convert.ToByte(nbQtdChannels.Text);
            UpdateChannelsCombobox();
        }
        /* ------------------------------------------------------------------------------ */
        private void cbChannels_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbChannels.SelectedIndex < 0) return;
            // Writing the boxes raises their TextChanged handlers, which store the same values
            // back into this channel's chConfig entry.
            nbMemory.Text = Convert.ToString(_LOGIC_MemStatus.chConfig[cbChannels.SelectedIndex].memAdr);
            nbBit.Text = Convert.ToString(_LOGIC_MemStatus.chConfig[cbChannels.SelectedIndex].memBit);
        }
        /* ------------------------------------------------------------------------------ */
        /*--------------------------------User's properties---------------------------------*/
        #region users properties

        /// <summary>
        /// Space between border and value.
        /// </summary>
        [Description("Space between border and value."), Browsable(true)]
        public int LA_Space
        {
            get { return _LA_Space; }
            set
            {
                // The layout is redone only for a real change, because every position is built
                // from this unit.
                if (value != _LA_Space)
                {
                    _LA_Space = value;
                    _Cnc_ScreenUpdate();
                }
            }
        }
        /// <summary>
        /// Font of the value.
        /// </summary>
        [Browsable(true)]
        [Description("Font of the value.")]
        public Font LA_Font
        {
            get { return _LA_Font; }
            set
            {
                if (value != _LA_Font)
                {
                    // The font is pushed to the channel names, the frequency and memory fields and
                    // labels, the rate and time labels, and the three buttons. Other labels keep
                    // their designer font.
                    _LA_Font = value;
                    lbChannelName0.Font = lbChannelName1.Font = lbChannelName2.Font = lbChannelName3.Font =
                        lbChannelName4.Font = lbChannelName5.Font = lbChannelName6.Font = lbChannelName7.Font =
                        lbFreq.Font = lbMemory.Font = lbSamplingRate.Font = lbHistoricTime.Font = btnSave.Font =
                        btnStart.Font = btnStop.Font = nbFreq.Font = nbMemory.Font = lbHistoricTime.Font = _LA_Font;
                }
            }
        }

        /// <summary>
        /// Font of the jof monitor.
        /// </summary>
        [Browsable(false)]
        [Description("Font of the jof monitor.")]
        public override Font Font
        {
            // Only the getter is overridden. The base class setter still applies, and
            // Browsable(false) hides the property from the designer.
            get { return base.Font; }
        }

        /// <summary>
        /// BackColor of the GMCode.
        /// </summary>
        [Description("BackColor of the GMCode."), Browsable(true)]
        public Color LA_BackColor
        {
            get { return _LA_BackColor; }
            set
            {
                if (value != _LA_BackColor)
                {
                    // The value is stored here and passed on to the BackColor override, which also
                    // recolours the graph grid lines.
                    BackColor = _LA_BackColor = value;
                }
            }
        }

        /// <summary>
        /// Base BackColor of the JogStatus.
        /// </summary>
        [Description("Base BackColor of the JogStatus."), Browsable(false)]
        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                base.BackColor = value;
                // Every main and historic graph's X grid colour follows the background colour.
                gpChannel0.LG_X_GridColor = gpChannel1.LG_X_GridColor = gpChannel2.LG_X_GridColor =
                    gpChannel3.LG_X_GridColor = gpChannel4.LG_X_GridColor = gpChannel5.LG_X_GridColor =
                    gpChannel6.LG_X_GridColor = gpChannel7.LG_X_GridColor = gpHistoricChannel0.LG_X_GridColor =
                    gpHistoricChannel1.LG_X_GridColor = gpHistoricChannel2.LG_X_GridColor =
                    gpHistoricChannel3.LG_X_GridColor = value;    
            }
        }
        /// <summary>
        /// The new colour is only stored. It shows the next time a selection change repaints the
        /// buttons and track bars.
        /// </summary>
        public Color LA_ButtonBackColor
        {
            get { return _LA_ButtonBackColor; }
            set
            {
                if (value != _LA_ButtonBackColor)
                {
                    _LA_ButtonBackColor = value;
                }
            }

        }
        /// <summary>
        /// This is stored for the next highlight change. The item already highlighted keeps its old
        /// colour until the selection moves.
        /// </summary>
        public Color LA_ButtonSelectedBackColor
        {
            get { return _LA_ButtonSelectedBackColor; }
            set
            {
                if (value != _LA_ButtonSelectedBackColor)
                {
                    _LA_ButtonSelectedBackColor = value;
                }
            }

        }
        public int LA_Internval
        {
            get { return _Interval; }
            // Changing the interval reruns UpdateSampling at once, and its pause uses the new
            // value plus 10 ms.
            set { _Interval = value; UpdateSampling(); }
        }
        #endregion

    }
}
