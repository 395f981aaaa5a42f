/*
 * Shows live performance figures from the CNC in five switchable panels: device CPU and memory
 * gauges, execution CPU and block-speed gauges, scrolling line graphs, a numeric report, and a
 * page of filter checkboxes. Start turns the checked filter boxes into a bitmask, hands it to _Cnc
 * and enables measuring, while Stop and Export also forward to _Cnc. Each refresh polls a device
 * snapshot and a statistics snapshot from _ExeChannel into the two Temp structs. Only when either
 * differs from the stored copy are they stored and _Cnc_ScreenUpdate handed to the UI thread,
 * which fills gauges, graphs, peak labels and report labels from the stored copies. The stored
 * copies are written only by the refresh, and the graph counter and peak values only by the screen
 * update. Layout is computed in code from _PM_Space on every resize, and the appearance properties
 * re-run panel selection or layout when they change.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using BRANELOR.Components.CncPanelEx;
using BRANELOR.Components.General;
using BRANELOR.Components.LabelEx;

namespace BRANELOR.Components.PerformanceMonitor
{
    public partial class PerformanceMonitor : CncUserControl
    {
        /*
         *  PRIVATE ENUMS
         */
        private enum PANELS
        {
            /// <summary>
            /// Device is the first value, so it is the default of PanelSelected and the panel shown
            /// right after construction.
            /// </summary>
            Device,
            Execution,
            Graphics,
            Report,
            Filters
        }


        /// <summary>
        /// Device snapshot filled by _ExeChannel.GetPERFStatusInfo; == and != compare the three
        /// floats exactly, so any change at all, however small, counts as new data for the refresh.
        /// </summary>
        public struct CNC_PERF_DEV
        {
            public float DevCpuUsage;               // Device CPU Usage
            /// <summary>
            /// Divided by 1024 for the gauge and peak label, and set against DevMemTotal for the
            /// memory graph: usage 2048 with total 8192 plots as 25.
            /// </summary>
            public float DevMemUsage;               // Device Mem Usage
            /// <summary>
            /// Sets the memory gauge scale once at CNC initialization and is the denominator of the
            /// memory graph percentage, which is skipped while it is 0.
            /// </summary>
            public float DevMemTotal;               // Device Mem Total
            public void Initialize()
            {
                ;
            }


            /// <summary>
            /// True as soon as one field differs; a snapshot holding a NaN is never equal to
            /// itself, so such a value makes every refresh redraw.
            /// </summary>
            public static bool operator !=(CNC_PERF_DEV _PerfValues1, CNC_PERF_DEV _PerfValues2)
            {
                if (
                     (_PerfValues1.DevCpuUsage != _PerfValues2.DevCpuUsage) ||
                     (_PerfValues1.DevMemUsage != _PerfValues2.DevMemUsage) ||
                     (_PerfValues1.DevMemTotal != _PerfValues2.DevMemTotal)
                    )
                    return true;
                else
                    return false;
            }


            public static bool operator ==(CNC_PERF_DEV _PerfValues1, CNC_PERF_DEV _PerfValues2)
            {
                if (
                     (_PerfValues1.DevCpuUsage == _PerfValues2.DevCpuUsage) &&
                     (_PerfValues1.DevMemUsage == _PerfValues2.DevMemUsage) &&
                     (_PerfValues1.DevMemTotal == _PerfValues2.DevMemTotal)
                    )
                    return true;
                else
                    return false;
            }


            /// <summary>
            /// Returns false for null and for any boxed type other than CNC_PERF_DEV, and otherwise
            /// compares the three fields exactly as == does.
            /// </summary>
            public override bool Equals(Object obj)
            {
                if (obj == null)
                    return false;

                if (obj is CNC_PERF_DEV)
                {
                    CNC_PERF_DEV _PerfValues = (CNC_PERF_DEV)obj;

                    if ((object)_PerfValues == null)
                        return false;

                    if (
                         (DevCpuUsage == _PerfValues.DevCpuUsage) &&
                         (DevMemUsage == _PerfValues.DevMemUsage) &&
                         (DevMemTotal == _PerfValues.DevMemTotal)
                        )
                        return true;
                    else
                        return false;
                }

                return false;
            }


            public bool Equals(CNC_PERF_DEV _PerfValues1)
            {
                if ((object)_PerfValues1 == null)
                    return false;

                if (
                     (DevCpuUsage == _PerfValues1.DevCpuUsage) &&
                     (DevMemUsage == _PerfValues1.DevMemUsage) &&
                     (DevMemTotal == _PerfValues1.DevMemTotal)
                    )
                    return true;
                else
                    return false;
            }


            /// <summary>
            /// Each float is rounded to the nearest int and the three are XORed, e.g. 12.6, 8192
            /// and 2048.4 give 13 ^ 8192 ^ 2048 = 10253; a value outside the Int32 range or a NaN
            /// makes Convert.ToInt32 throw OverflowException.
            /// </summary>
            public override int GetHashCode()
            {
                return Convert.ToInt32(DevCpuUsage) ^ Convert.ToInt32(DevMemTotal) ^ Convert.ToInt32(DevMemUsage);
            }
        }

        /// <summary>
        /// Statistics snapshot from the same call as the device snapshot; only == and != are
        /// defined here, each comparing all thirteen fields exactly, and the refresh uses them to
        /// detect new data.
        /// </summary>
        public struct CNC_PERF_STAT
        {
            public UInt32 cncInitTime;              // Cnc Init Time
            /// <summary>
            /// Shown as a plain number by the report's program label.
            /// </summary>
            public short pgm;                       // Program Number
            public int blocksTotal;                 // Blocks Total
            public int blocksSec;                   // Blocks per second
            /// <summary>
            /// Drives the speed graph as a percentage of blocksTotal rather than the gauge, which
            /// uses blocksSec.
            /// </summary>
            public int blocksSec_med;               // Blocks per second Med
            public short CpuByBP;                   // CPU by BackPlot
            public short CpuByBP_med;               // CPU by BackPlot Med
            public short CpuByEXE;                  // CPU by Executor
            public short CpuByEXE_med;              // CPU by Executor Med
            public short CpuByDSP;                  // CPU by Dispatcher
            public short CpuByDSP_med;              // CPU by Dispatcher Med
            /// <summary>
            /// Feeds the execution CPU gauge, its graph, its peak label and the report's execution
            /// row.
            /// </summary>
            public short CpuByExecution;            // CPU by Execution
            public short CpuByExecution_med;        // CPU by Execution Med
            public void Initialize()
            {
                ;
            }


            public static bool operator !=(CNC_PERF_STAT _PerfStat1, CNC_PERF_STAT _PerfStat2)
            {
                if (
                     (_PerfStat1.cncInitTime != _PerfStat2.cncInitTime) ||
                     (_PerfStat1.pgm != _PerfStat2.pgm) ||
                     (_PerfStat1.blocksTotal != _PerfStat2.blocksTotal) ||
                     (_PerfStat1.blocksSec != _PerfStat2.blocksSec) ||
                     (_PerfStat1.blocksSec_med != _PerfStat2.blocksSec_med) ||
                     (_PerfStat1.CpuByBP != _PerfStat2.CpuByBP) ||
                     (_PerfStat1.CpuByBP_med != _PerfStat2.CpuByBP_med) ||
                     (_PerfStat1.CpuByEXE != _PerfStat2.CpuByEXE) ||
                     (_PerfStat1.CpuByEXE_med != _PerfStat2.CpuByEXE_med) ||
                     (_PerfStat1.CpuByDSP != _PerfStat2.CpuByDSP) ||
                     (_PerfStat1.CpuByDSP_med != _PerfStat2.CpuByDSP_med) ||
                     (_PerfStat1.CpuByExecution != _PerfStat2.CpuByExecution) ||
                     (_PerfStat1.CpuByExecution_med != _PerfStat2.CpuByExecution_med)
                    )
                    return true;
                else
                    return false;
            }


            public static bool operator ==(CNC_PERF_STAT _PerfStat1, CNC_PERF_STAT _PerfStat2)
            {
                if (
                     (_PerfStat1.cncInitTime == _PerfStat2.cncInitTime) &&
                     (_PerfStat1.pgm == _PerfStat2.pgm) &&
                     (_PerfStat1.blocksTotal == _PerfStat2.blocksTotal) &&
                     (_PerfStat1.blocksSec == _PerfStat2.blocksSec) &&
                     (_PerfStat1.blocksSec_med == _PerfStat2.blocksSec_med) &&
                     (_PerfStat1.CpuByBP == _PerfStat2.CpuByBP) &&
                     (_PerfStat1.CpuByBP_med == _PerfStat2.CpuByBP_med) &&
                     (_PerfStat1.CpuByEXE == _PerfStat2.CpuByEXE) &&
                     (_PerfStat1.CpuByEXE_med == _PerfStat2.CpuByEXE_med) &&
                     (_PerfStat1.CpuByDSP == _PerfStat2.CpuByDSP) &&
                     (_PerfStat1.CpuByDSP_med == _PerfStat2.CpuByDSP_med) &&
                     (_PerfStat1.CpuByExecution == _PerfStat2.CpuByExecution) &&
                     (_PerfStat1.CpuByExecution_med == _PerfStat2.CpuByExecution_med)
                    )
                    return true;
                else
                    return false;
            }
        }


        public struct CNC_PERF_FILTER
        {
            public bool MotionQueue;
            public bool MotionControl;
            public bool PlcClientIn;
            public bool PlcClientOut;
            public bool PlcClientRun;
            public bool PlcFast;
            public bool PlcCycle;
            public bool SchedulerCycle;
            public bool EthercatClientRun;
            public bool EthercatAppRun;
            public bool BPStandAlone;
            public bool BPInFile;
            public bool BPGeneral;
            public bool BPParse;
            public bool BPRun;
            public bool BPCycle;
            public bool EXERun;
            public bool EXECycle;
            public bool DSPRun;
            public bool DSPCycle;

            public void Initialize()
            {
                ;
            }
        }


        /*
         * PRIVATE ATTRIBUTES
         */
        private Color _PM_BackColor = SystemColors.Control;
        /// <summary>
        /// Normal color of the five panel buttons and of the three unselected graph buttons.
        /// </summary>
        private Color _PM_ButtonBackColor = SystemColors.Control;
        /// <summary>
        /// Highlight for the one selected panel button and the one selected graph button.
        /// </summary>
        private Color _PM_ButtonSelectedBackColor = Color.SteelBlue;
        private int _PM_Interval = 200;
        private Font _PM_Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular);
        /// <summary>
        /// Pixel gap used throughout PerformanceMonitor_Resize; setting it through PM_Space re-runs
        /// the whole layout.
        /// </summary>
        private int _PM_Space = 20;

        /// <summary>
        /// Read by SelectPanel to decide which docked panel to raise; set only by the five panel
        /// button handlers.
        /// </summary>
        private PANELS PanelSelected;

        /// <summary>
        /// Last accepted snapshot; _Cnc_ScreenUpdate reads these and never the Temp copies, so a
        /// poll in progress cannot change what is drawn.
        /// </summary>
        private CNC_PERF_DEV _DevPerfValues = new CNC_PERF_DEV();
        /// <summary>
        /// Target of every poll, compared against _DevPerfValues before anything is copied.
        /// </summary>
        private CNC_PERF_DEV _DevPerfValuesTemp = new CNC_PERF_DEV();
        private CNC_PERF_STAT _StatPerfValues = new CNC_PERF_STAT();
        private CNC_PERF_STAT _StatPerfValuesTemp = new CNC_PERF_STAT();

        /// <summary>
        /// Number of screen updates since the last graph point; reset to 0 each time the four
        /// graphs receive a point.
        /// </summary>
        private int _UpdateGraphsCounter = 0;

        /// <summary>
        /// Highest readings seen so far, starting at 0; they only rise and nothing in this class
        /// resets them, so the peak labels keep the maximum for the control's lifetime.
        /// </summary>
        private float _PeakDevCpuUsageValue = 0.0f;
        private float _PeakDevMemUsageValue = 0.0f;
        private int _PeakExeCpuUsageValue = 0;
        private int _PeakExeBlocksSpeedValue = 0;

        /*
         * CONTROLS
         */
        private BRANELOR.Components.GaugeMonitor.GaugeMonitor gmDevCpuUsage;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnFilter;
        private System.Windows.Forms.CheckBox cbBPInFile;
        private System.Windows.Forms.CheckBox cbBPGeneral;
        private System.Windows.Forms.CheckBox cbBPStandAlone;
        private System.Windows.Forms.CheckBox cbEXERun;
        private System.Windows.Forms.CheckBox cbBPParser;
        private System.Windows.Forms.CheckBox cbBPRun;
        private System.Windows.Forms.CheckBox cbDSPRun;
        private System.Windows.Forms.CheckBox cbDSPCycle;
        private System.Windows.Forms.CheckBox cbEXECycle;
        private System.Windows.Forms.CheckBox cbBPCycle;
        private System.Windows.Forms.CheckBox cbEthercatAppRun;
        private System.Windows.Forms.CheckBox cbEthercatClientRun;
        private System.Windows.Forms.CheckBox cbSchedulerCycle;
        private System.Windows.Forms.CheckBox cbPlcCycle;
        private System.Windows.Forms.CheckBox cbPlcFast;
        private System.Windows.Forms.CheckBox cbPlcRunBranelor;
        private System.Windows.Forms.CheckBox cbPlcClientOut;
        private System.Windows.Forms.CheckBox cbPlcClientIn;
        private System.Windows.Forms.CheckBox cbMotionControl;
        private System.Windows.Forms.CheckBox cbMotionQueue;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnDevice;
        private BRANELOR.Components.CncPanelEx.CncPanelEx gbDevice;
        private BRANELOR.Components.GaugeMonitor.GaugeMonitor gmDevMemUsage;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnOptions;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnControls;
        /// <summary>
        /// Lives in pnControls, not gbFilter, so it has no bit of its own in the Start mask; its
        /// click copies its state into cbBPStandAlone instead.
        /// </summary>
        private System.Windows.Forms.CheckBox cbMaximumBpSpeed;
        private BRANELOR.Components.CncPanelEx.CncPanelEx gbFilter;
        private System.Windows.Forms.CheckBox cbGeneral;
        /// <summary>
        /// Disabled and unchecked in the designer, so its bit 3 stays clear in the mask Start
        /// builds.
        /// </summary>
        private System.Windows.Forms.CheckBox cbPlcRunIsagraf;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnExecution;
        private BRANELOR.Components.CncPanelEx.CncPanelEx gbExecution;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnGraphics;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnReport;
        private BRANELOR.Components.CncPanelEx.CncPanelEx gbReport;
        private BRANELOR.Components.GaugeMonitor.GaugeMonitor gmExeCpuUsage;
        private BRANELOR.Components.GaugeMonitor.GaugeMonitor gmExeBlocksSpeed;
        private BRANELOR.Components.ButtonEx.ButtonEx btnGrapCpuUsage;
        private BRANELOR.Components.CncPanelEx.CncPanelEx gbGraphics;
        private BRANELOR.Components.ButtonEx.ButtonEx btnGrapBlocksSpeed;
        private BRANELOR.Components.ButtonEx.ButtonEx btnGrapExeUsage;
        private BRANELOR.Components.ButtonEx.ButtonEx btnGrapMemUsage;
        private BRANELOR.Components.ButtonEx.ButtonEx btnFilter;
        private BRANELOR.Components.ButtonEx.ButtonEx btnReport;
        private BRANELOR.Components.ButtonEx.ButtonEx btnGraphics;
        private BRANELOR.Components.ButtonEx.ButtonEx btnExecution;
        private BRANELOR.Components.ButtonEx.ButtonEx btnDevice;
        private BRANELOR.Components.ButtonEx.ButtonEx btnStop;
        private BRANELOR.Components.ButtonEx.ButtonEx btnStart;
        private BRANELOR.Components.ButtonEx.ButtonEx btnReportExport;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnGraphicsInside;
        private BRANELOR.Components.LabelEx.LabelEx lbPgmNameText;
        private BRANELOR.Components.LabelEx.LabelEx lbTotBlocksText;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnPgmName;
        private BRANELOR.Components.LabelEx.LabelEx lbPgmName;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnBlocksSecs;
        private BRANELOR.Components.LabelEx.LabelEx lbBlocksSecs;
        private BRANELOR.Components.LabelEx.LabelEx lbBlocksSecsText;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnBPCpuUsageMed;
        private BRANELOR.Components.LabelEx.LabelEx lbBPCpuUsageMed;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnBPCpuUsageCurr;
        private BRANELOR.Components.LabelEx.LabelEx lbBPCpuUsageCurr;
        private BRANELOR.Components.LabelEx.LabelEx lbBPCpuUsageText;
        private BRANELOR.Components.LabelEx.LabelEx lbEXECpuUsageText;
        private BRANELOR.Components.LabelEx.LabelEx lbExecutionUsageText;
        private BRANELOR.Components.LabelEx.LabelEx lbDSPCpuUsageText;
        private BRANELOR.Components.CncPanelEx.CncPanelEx gbExportReport;
        private System.Windows.Forms.RadioButton rbExportFormatCsv;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnTotBlocks;
        private BRANELOR.Components.LabelEx.LabelEx lbTotBlocks;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnExecutionUsageMed;
        private BRANELOR.Components.LabelEx.LabelEx lbExecutionUsageMed;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnDSPCpuUsageMed;
        private BRANELOR.Components.LabelEx.LabelEx lbDSPCpuUsageMed;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnExecutionUsageCurr;
        private BRANELOR.Components.LabelEx.LabelEx lbExecutionUsageCurr;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnDSPCpuUsageCurr;
        private BRANELOR.Components.LabelEx.LabelEx lbDSPCpuUsageCurr;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnEXECpuUsageMed;
        private BRANELOR.Components.LabelEx.LabelEx lbEXECpuUsageMed;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnEXECpuUsageCurr;
        private BRANELOR.Components.LabelEx.LabelEx lbEXECpuUsageCurr;
        private BRANELOR.Components.LabelEx.LabelEx lbPeakDevMemUsage;
        /// <summary>
        /// Despite the name, this label shows the peak memory value; lbPeakDevMemUsage below it
        /// only holds the translated caption.
        /// </summary>
        private BRANELOR.Components.LabelEx.LabelEx lbDevMemUsage;
        private BRANELOR.Components.LabelEx.LabelEx lbPeakDevCpuUsage;
        private BRANELOR.Components.LabelEx.LabelEx lbDevCpuUsage;
        private BRANELOR.Components.LabelEx.LabelEx lbPeakExeSpeed;
        private BRANELOR.Components.LabelEx.LabelEx lbExeSpeed;
        private BRANELOR.Components.LabelEx.LabelEx lbPeakExeCpuUsage;
        private BRANELOR.Components.LabelEx.LabelEx lbExeCpuUsage;
        /// <summary>
        /// All four graphs are laid out with the same bounds in pnGraphicsInside, so the visible
        /// one is whichever was last brought to front.
        /// </summary>
        private BRANELOR.Components.LineGraph.LineGraph lgCpuUsage;
        private BRANELOR.Components.LabelEx.LabelEx lbScale0Sec;
        private BRANELOR.Components.LabelEx.LabelEx lbScale30Sec;
        private BRANELOR.Components.LineGraph.LineGraph lgExeSpeed;
        private BRANELOR.Components.LineGraph.LineGraph lgExeUsage;
        private BRANELOR.Components.LineGraph.LineGraph lgMemUsage;

        //---------------------------------------------------------------------
        #region PM
        public PerformanceMonitor()
        {
            // Controls must exist before SelectPanel runs; it then raises pnDevice because
            // PanelSelected starts at Device.
            InitializeComponent();

            SelectPanel();

            // These four labels carry the peak numbers, so they get a white box with centered text
            // to stand apart from their captions.
            lbDevCpuUsage.BackColor = lbDevMemUsage.BackColor = lbExeCpuUsage.BackColor = lbExeSpeed.BackColor = Color.White;
            lbDevCpuUsage.TextAlign = lbDevMemUsage.TextAlign = lbExeCpuUsage.TextAlign = lbExeSpeed.TextAlign = ContentAlignment.TopCenter;
        }


        /// <summary>
        /// All five content panels are docked Fill over the same area, so bringing one to front is
        /// what shows it; every button is reset to the normal color first so that exactly one ends
        /// highlighted.
        /// </summary>
        private void SelectPanel()
        {
            btnExecution.BT_BackColor = btnGraphics.BT_BackColor = btnReport.BT_BackColor = btnFilter.BT_BackColor = btnDevice.BT_BackColor = _PM_ButtonBackColor;

            switch (PanelSelected)
            {
                case PANELS.Device:
                    btnDevice.BT_BackColor = _PM_ButtonSelectedBackColor;
                    pnDevice.BringToFront();
                    break;

                case PANELS.Execution:
                    btnExecution.BT_BackColor = _PM_ButtonSelectedBackColor;
                    pnExecution.BringToFront();
                    break;

                case PANELS.Graphics:
                    btnGraphics.BT_BackColor = _PM_ButtonSelectedBackColor;
                    pnGraphics.BringToFront();

                    // Entering Graphics always switches back to the CPU graph and resets the graph
                    // buttons, discarding any earlier graph choice.
                    btnGrapCpuUsage_Click(null, null);
                    break;

                case PANELS.Report:
                    btnReport.BT_BackColor = _PM_ButtonSelectedBackColor;
                    pnReport.BringToFront();
                    break;

                case PANELS.Filters:
                    btnFilter.BT_BackColor = _PM_ButtonSelectedBackColor;
                    pnFilter.BringToFront();
                    break;

                default:
                    // Reached only for an undefined enum value; all five buttons were already
                    // reset, so none stays highlighted.
                    return;
            }
        }


        /// <summary>
        /// Builds the filter mask from the checkboxes and starts measuring; nothing happens while
        /// the CNC is not initialized.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (!IsCncInitialized())
                return;

            int FilterValue = 0;
            int FilterValues = 0;
            // Only direct children of gbFilter are scanned, and any non-checkbox child is skipped
            // by the as-cast.
            foreach (Control ctrl in gbFilter.Controls)
            {
                CheckBox cb = ctrl as CheckBox;

                if (cb != null)
                {
                    if (cb.Checked)
                    {
                        FilterValue = 1;
                        // The Tag string is the bit number: Tag "5" gives 1 << 5 = 32, and a null
                        // Tag converts to 0, i.e. bit 0. Checked tags 0, 1 and 2 yield 1 | 2 | 4 =
                        // 7; the designer defaults, with every box but tags 3 and 11 checked, give
                        // 4192247.
                        FilterValue <<= Convert.ToInt16(cb.Tag);
                        FilterValues |= FilterValue;
                    }
                }
            }

            // The mask is sent before measuring is enabled, so enabling runs with the filter just
            // chosen.
            _Cnc.SetPerformanceFilter(FilterValues);
            _Cnc.EnablePerformance();
        }


        private void btnStop_Click(object sender, EventArgs e)
        {
            if (!IsCncInitialized())
                return;

            // Only disables measuring; the last filter mask sent is left as it was.
            _Cnc.DisablePerformance();
        }


        /// <summary>
        /// Reads one snapshot to scale the memory gauge; it writes only the Temp structs, so the
        /// first refresh still compares against the zeroed stored copies and draws.
        /// </summary>
        protected override void _Cnc_CncInitialized(object sender, EventArgs e)
        {
            _ExeChannel.GetPERFStatusInfo(ref _DevPerfValuesTemp, ref _StatPerfValuesTemp);

            // A total of 8192 gives ValueMax 8 and step 0.8; a total of 0 leaves both at 0.
            gmDevMemUsage.ValueMax = _DevPerfValuesTemp.DevMemTotal / 1024.0f;
            gmDevMemUsage.ValueStep = gmDevMemUsage.ValueMax / 10.0f;
            // Range picks which band the next start and end values apply to, so it is set before
            // them: band 1 runs from 0 to 80 % of the maximum, band 2 from 80 % to the maximum
            // (6.4 and 8 in the example above).
            gmDevMemUsage.Range = GaugeMonitor.GaugeMonitor.RangeTypeEnum.Range1;
            gmDevMemUsage.RangeStartValue = 0;
            gmDevMemUsage.RangeEndValue = gmDevMemUsage.ValueMax * 0.8f;

            gmDevMemUsage.Range = GaugeMonitor.GaugeMonitor.RangeTypeEnum.Range2;
            gmDevMemUsage.RangeStartValue = gmDevMemUsage.ValueMax * 0.8f;
            gmDevMemUsage.RangeEndValue = gmDevMemUsage.ValueMax;
        }

        /// <summary>
        /// Polls into the Temp structs and redraws only when either snapshot changed, so a steady
        /// reading causes no screen work.
        /// </summary>
        protected override void _Cnc_ComponentRefresh()
        {
            _ExeChannel.GetPERFStatusInfo(ref _DevPerfValuesTemp, ref _StatPerfValuesTemp);

            if (_DevPerfValues != _DevPerfValuesTemp || _StatPerfValues != _StatPerfValuesTemp)
            {
                // Struct assignment copies the values, so later polls into the Temp structs leave
                // these stored copies untouched until the next change.
                _DevPerfValues = _DevPerfValuesTemp;
                _StatPerfValues = _StatPerfValuesTemp;

                // The screen update sets WinForms control properties, so it is passed to
                // Misc.InvokeWithLog with this control instead of being called directly here.
                Misc.InvokeWithLog(this, () =>
                {
                    _Cnc_ScreenUpdate();
                }, true, true);
            }
        }


        /// <summary>
        /// Gauges and report labels are set on every call, graph points are added only every few
        /// calls, and peak labels change only when a reading exceeds the stored peak.
        /// </summary>
        protected override void _Cnc_ScreenUpdate()
        {
            gmDevCpuUsage.Value = _DevPerfValues.DevCpuUsage;
            // Divided by 1024 to match the gauge maximum set at initialization from DevMemTotal /
            // 1024.
            gmDevMemUsage.Value = _DevPerfValues.DevMemUsage / 1024.0f;

            gmExeCpuUsage.Value = _StatPerfValues.CpuByExecution;
            gmExeBlocksSpeed.Value = _StatPerfValues.blocksSec;

            _UpdateGraphsCounter++;
            // Integer division sets the sampling step: with _Interval 100 the threshold is 5, so
            // every fifth update adds a graph point; any _Interval above 500 gives 0, so every
            // update adds one.
            if (_UpdateGraphsCounter >= (500 / _Interval))
            {
                _UpdateGraphsCounter = 0;

                lgCpuUsage.Add((float)_DevPerfValues.DevCpuUsage, 0f, "1000");
                lgExeUsage.Add(_StatPerfValues.CpuByExecution, 0f, "1000");
                // Without a known total the memory graph gets no point in this round; usage 2048
                // of 8192 plots as 25.
                if (_DevPerfValues.DevMemTotal > 0)
                    lgMemUsage.Add((float)((_DevPerfValues.DevMemUsage * 100.0f) / _DevPerfValues.DevMemTotal), 0f, "1000");
                // Integer arithmetic: blocksSec_med 250 with blocksTotal 1000 plots 250 * 100 /
                // 1000 = 25, and remainders are dropped.
                if (_StatPerfValues.blocksTotal > 0)
                    lgExeSpeed.Add(((_StatPerfValues.blocksSec_med * 100) / _StatPerfValues.blocksTotal), 0f, "1000");
            }

            // Update Current Values

            if (_DevPerfValues.DevCpuUsage > _PeakDevCpuUsageValue)
            {
                // Equal or lower readings leave the peak and its label unchanged, so the label
                // shows the running maximum, e.g. 42.5 as "42.50".
                _PeakDevCpuUsageValue = _DevPerfValues.DevCpuUsage;
                lbDevCpuUsage.Text = String.Format("{0:0.00}", _PeakDevCpuUsageValue);
            }

            if (_DevPerfValues.DevMemUsage > _PeakDevMemUsageValue)
            {
                _PeakDevMemUsageValue = _DevPerfValues.DevMemUsage;
                // Stored raw and divided only for display: a peak of 3072 shows as "3.00".
                lbDevMemUsage.Text = String.Format("{0:0.00}", _PeakDevMemUsageValue / 1024.0f);
            }

            if (_StatPerfValues.CpuByExecution > _PeakExeCpuUsageValue)
            {
                _PeakExeCpuUsageValue = _StatPerfValues.CpuByExecution;
                // The integer peak is shown with two decimals, e.g. 37 as "37.00".
                lbExeCpuUsage.Text = String.Format("{0:0.00}", _PeakExeCpuUsageValue);
            }

            if (_StatPerfValues.blocksSec > _PeakExeBlocksSpeedValue)
            {
                _PeakExeBlocksSpeedValue = _StatPerfValues.blocksSec;
                // The displayed number is the peak times 100: a peak of 12 shows as "1200.00".
                lbExeSpeed.Text = String.Format("{0:0.00}", _PeakExeBlocksSpeedValue * 100);
            }

            // Report
            lbPgmName.Text = Convert.ToString(_StatPerfValues.pgm);
            // Report labels are rewritten on every screen update, not only on change.
            lbTotBlocks.Text = Convert.ToString(_StatPerfValues.blocksTotal);
            lbBlocksSecs.Text = Convert.ToString(_StatPerfValues.blocksSec);

            // Replaces the designer placeholder on the first update, e.g. CpuByBP 15 shows "Curr:
            // 15%".
            lbBPCpuUsageCurr.Text = String.Format("Curr: {0}%", _StatPerfValues.CpuByBP);
            lbEXECpuUsageCurr.Text = String.Format("Curr: {0}%", _StatPerfValues.CpuByEXE);
            lbDSPCpuUsageCurr.Text = String.Format("Curr: {0}%", _StatPerfValues.CpuByDSP);
            lbExecutionUsageCurr.Text = String.Format("Curr: {0}%", _StatPerfValues.CpuByExecution);

            // The Med rows show the _med fields of the same snapshot, e.g. CpuByBP_med 9 shows
            // "Med: 9%".
            lbBPCpuUsageMed.Text = String.Format("Med: {0}%", _StatPerfValues.CpuByBP_med);
            lbEXECpuUsageMed.Text = String.Format("Med: {0}%", _StatPerfValues.CpuByEXE_med);
            lbDSPCpuUsageMed.Text = String.Format("Med: {0}%", _StatPerfValues.CpuByDSP_med);
            lbExecutionUsageMed.Text = String.Format("Med: {0}%", _StatPerfValues.CpuByExecution_med);
        }


        protected override void _Cnc_LanguageUpdate()
        {
            // With no translation table loaded every text keeps its designer or earlier value.
            if (TranslationMessages == null)
                return;

            // Indices 0 to 21 and 23 are read, 22 is not; several strings are shared between a
            // panel button and its group caption, and index 10 sets all four peak captions.
            btnStart.BT_Text = TranslationMessage(0);
            btnStop.BT_Text = TranslationMessage(1);
            btnDevice.BT_Text = gbDevice.Text = TranslationMessage(2);
            btnExecution.BT_Text = gbExecution.Text = TranslationMessage(3);
            btnGraphics.BT_Text = gbGraphics.Text = TranslationMessage(4);
            btnReport.BT_Text = gbReport.Text = TranslationMessage(5);
            btnFilter.BT_Text = gbFilter.Text = TranslationMessage(6);
            cbMaximumBpSpeed.Text = TranslationMessage(7);
            gmDevCpuUsage.TextBrand = btnGrapCpuUsage.BT_Text = TranslationMessage(8);
            gmDevMemUsage.TextBrand = btnGrapMemUsage.BT_Text = TranslationMessage(9);
            lbPeakDevCpuUsage.Text = lbPeakDevMemUsage.Text = lbPeakExeCpuUsage.Text = lbPeakExeSpeed.Text = TranslationMessage(10);
            gmExeCpuUsage.TextBrand = btnGrapExeUsage.BT_Text = TranslationMessage(11);
            gmExeBlocksSpeed.TextBrand = btnGrapBlocksSpeed.BT_Text = TranslationMessage(12);

            lbPgmNameText.Text = TranslationMessage(13);
            lbTotBlocksText.Text = TranslationMessage(14);
            lbBlocksSecsText.Text = TranslationMessage(15);
            lbBPCpuUsageText.Text = TranslationMessage(16);
            lbEXECpuUsageText.Text = TranslationMessage(17);
            lbDSPCpuUsageText.Text = TranslationMessage(18);
            lbExecutionUsageText.Text = TranslationMessage(19);
            gbExportReport.Text = TranslationMessage(20);
            rbExportFormatCsv.Text = TranslationMessage(21);
            btnReportExport.BT_Text = TranslationMessage(23);
        }


        /// <summary>
        /// Recomputes every position from the current sizes and _PM_Space; the size of pnDevice
        /// serves as reference for all five group panels because they all fill the same docked
        /// area.
        /// </summary>
        private void PerformanceMonitor_Resize(object sender, EventArgs e)
        {
            // With pnDevice at 863 x 543 and a space of 20 each group panel becomes 823 x 528 at
            // (20, 15).
            Size pnSize = new Size(pnDevice.Width - (_PM_Space * 2), pnDevice.Height - _PM_Space + 5);
            Point pnPos = new Point(_PM_Space, _PM_Space - 5);

            // With 38-pixel buttons and a space of 20, pnControls becomes 78 and pnOptions 58
            // pixels high.
            pnControls.Height = btnStart.Height + (_PM_Space * 2);
            pnOptions.Height = btnDevice.Height + _PM_Space;

            // pnOptions
            btnDevice.Width = btnExecution.Width = btnGraphics.Width = btnReport.Width = btnFilter.Width = (pnOptions.Width - (_PM_Space * 6)) / 5;
            // Five equal buttons with six gaps: a width of 863 gives (863 - 120) / 5 = 148 per
            // button; each Left chains off the previous button's right edge.
            btnDevice.Top = btnExecution.Top = btnGraphics.Top = btnReport.Top = btnFilter.Top = _PM_Space;
            btnDevice.Left = _PM_Space;
            btnExecution.Left = btnDevice.Location.X + btnDevice.Width + _PM_Space;
            btnGraphics.Left = btnExecution.Location.X + btnExecution.Width + _PM_Space;
            btnReport.Left = btnGraphics.Location.X + btnGraphics.Width + _PM_Space;
            btnFilter.Left = btnReport.Location.X + btnReport.Width + _PM_Space;

            // pnControls
            btnStart.Left = _PM_Space;
            btnStop.Left = btnStart.Location.X + btnStart.Width + _PM_Space;
            btnStart.Top = btnStop.Top = _PM_Space;
            // Placed 40 pixels right of Stop and vertically centered in pnControls.
            cbMaximumBpSpeed.Location = new Point(btnStop.Location.X + btnStop.Width + 40, (pnControls.Height / 2) - (cbMaximumBpSpeed.Height / 2));

            // pnDevice
            gbDevice.Size = pnSize;
            gbDevice.Location = pnPos;
            gmDevCpuUsage.Size = gmDevMemUsage.Size = new Size(320, 320);
            // The CPU gauge is centered in the left half and the memory gauge mirrors it in the
            // right half: a width of 823 gives x = (411 - 320) / 2 = 45 and 411 + 45 = 456.
            gmDevCpuUsage.Location = new Point(((gbDevice.Width / 2) - gmDevCpuUsage.Width) / 2, (gbDevice.Height / 2) - (gmDevCpuUsage.Height / 2));
            gmDevMemUsage.Location = new Point((gbDevice.Width / 2) + gmDevCpuUsage.Location.X, (gbDevice.Height / 2) - (gmDevMemUsage.Height / 2));
            // Value labels are centered on the quarter points, a quarter gauge height below the
            // middle, with the peak caption directly under each.
            lbDevCpuUsage.Location = new Point((gbDevice.Width / 4) - (lbDevCpuUsage.Width / 2), (gbDevice.Height / 2) + (gmDevCpuUsage.Height / 4));
            lbPeakDevCpuUsage.Location = new Point((gbDevice.Width / 4) - (lbDevCpuUsage.Width / 2), (gbDevice.Height / 2) + (gmDevCpuUsage.Height / 4) + lbDevCpuUsage.Height);
            lbDevMemUsage.Location = new Point((gbDevice.Width / 2) + (gbDevice.Width / 4) - (lbDevMemUsage.Width / 2), (gbDevice.Height / 2) + (gmDevMemUsage.Height / 4));
            lbPeakDevMemUsage.Location = new Point((gbDevice.Width / 2) + (gbDevice.Width / 4) - (lbDevMemUsage.Width / 2), (gbDevice.Height / 2) + (gmDevMemUsage.Height / 4) + lbDevMemUsage.Height);

            // pnExecution
            gbExecution.Size = pnSize;
            gbExecution.Location = pnPos;
            gmExeCpuUsage.Size = gmExeBlocksSpeed.Size = new Size(320, 320);
            // Same two-half scheme as the device page, for the execution gauges and labels.
            gmExeCpuUsage.Location = new Point(((gbExecution.Width / 2) - gmExeCpuUsage.Width) / 2, (gbExecution.Height / 2) - (gmExeCpuUsage.Height / 2));
            gmExeBlocksSpeed.Location = new Point((gbExecution.Width / 2) + gmExeCpuUsage.Location.X, (gbExecution.Height / 2) - (gmExeBlocksSpeed.Height / 2));
            lbExeCpuUsage.Location = new Point((gbExecution.Width / 4) - (lbExeCpuUsage.Width / 2), (gbExecution.Height / 2) + (gmExeCpuUsage.Height / 4));
            lbPeakExeCpuUsage.Location = new Point((gbExecution.Width / 4) - (lbExeCpuUsage.Width / 2), (gbExecution.Height / 2) + (gmExeCpuUsage.Height / 4) + lbExeCpuUsage.Height);
            lbExeSpeed.Location = new Point((gbExecution.Width / 2) + (gbExecution.Width / 4) - (lbExeSpeed.Width / 2), (gbExecution.Height / 2) + (gmExeCpuUsage.Height / 4));
            lbPeakExeSpeed.Location = new Point((gbExecution.Width / 2) + (gbExecution.Width / 4) - (lbExeSpeed.Width / 2), (gbExecution.Height / 2) + (gmExeCpuUsage.Height / 4) + lbExeSpeed.Height);

            // pnGraphics
            gbGraphics.Size = pnSize;
            gbGraphics.Location = pnPos;
            // Graph buttons: four buttons with five gaps, e.g. (823 - 100) / 4 = 180 wide, chained
            // left to right.
            btnGrapBlocksSpeed.Top = btnGrapCpuUsage.Top = btnGrapExeUsage.Top = btnGrapMemUsage.Top = _PM_Space * 2;
            btnGrapBlocksSpeed.Width = btnGrapCpuUsage.Width = btnGrapExeUsage.Width = btnGrapMemUsage.Width = (gbGraphics.Width - (_PM_Space * 5)) / 4;
            btnGrapCpuUsage.Left = _PM_Space;
            btnGrapMemUsage.Left = btnGrapCpuUsage.Location.X + btnGrapCpuUsage.Width + _PM_Space;
            btnGrapExeUsage.Left = btnGrapMemUsage.Location.X + btnGrapMemUsage.Width + _PM_Space;
            btnGrapBlocksSpeed.Left = btnGrapExeUsage.Location.X + btnGrapExeUsage.Width + _PM_Space;
            // The inner graph area starts below the buttons and takes the remaining height minus
            // four gaps.
            pnGraphicsInside.Size = new Size(gbGraphics.Width - (_PM_Space * 2), gbGraphics.Height - (_PM_Space * 4) - btnGrapCpuUsage.Height);
            pnGraphicsInside.Location = new Point(_PM_Space, btnGrapCpuUsage.Height + (_PM_Space * 3));
            lgCpuUsage.Size = lgExeSpeed.Size = lgExeUsage.Size = lgMemUsage.Size = new Size(pnGraphicsInside.Width - _PM_Space, pnGraphicsInside.Height - (_PM_Space * 4));
            lgCpuUsage.Location = lgExeSpeed.Location = lgExeUsage.Location = lgMemUsage.Location = new Point(_PM_Space, _PM_Space);
            // The scale labels sit just under the graph, one at each end.
            lbScale30Sec.Location = new Point(_PM_Space, lgCpuUsage.Height + _PM_Space);
            lbScale0Sec.Location = new Point((lgCpuUsage.Width - lbScale0Sec.Width) - _PM_Space, lgCpuUsage.Height + _PM_Space);

            // pnReport
            gbReport.Size = pnSize;
            gbReport.Location = pnPos;
            gbExportReport.Width = gbReport.Width - (_PM_Space * 2);
            // The export box is pinned to the bottom of the report panel.
            gbExportReport.Location = new Point(_PM_Space, gbReport.Height - gbExportReport.Height - _PM_Space);
            // The height above the export box is cut into fifteenths and rows sit at the odd ones:
            // 508 - 57 - 20 = 431, 431 / 15 = 28, so rows at 28, 84, 140 up to 364.
            lbPgmNameText.Location = new Point(_PM_Space, ((gbReport.Height - gbExportReport.Height) - _PM_Space) / 15 * 1);
            lbTotBlocksText.Location = new Point(_PM_Space, ((gbReport.Height - gbExportReport.Height) - _PM_Space) / 15 * 3);
            lbBlocksSecsText.Location = new Point(_PM_Space, ((gbReport.Height - gbExportReport.Height) - _PM_Space) / 15 * 5);
            lbBPCpuUsageText.Location = new Point(_PM_Space, ((gbReport.Height - gbExportReport.Height) - _PM_Space) / 15 * 7);
            lbEXECpuUsageText.Location = new Point(_PM_Space, ((gbReport.Height - gbExportReport.Height) - _PM_Space) / 15 * 9);
            lbDSPCpuUsageText.Location = new Point(_PM_Space, ((gbReport.Height - gbExportReport.Height) - _PM_Space) / 15 * 11);
            lbExecutionUsageText.Location = new Point(_PM_Space, ((gbReport.Height - gbExportReport.Height) - _PM_Space) / 15 * 13);
            // Each value panel is centered horizontally on the row of its caption.
            pnPgmName.Location = new Point((gbReport.Width - pnPgmName.Width) / 2, lbPgmNameText.Location.Y);
            pnTotBlocks.Location = new Point((gbReport.Width - pnTotBlocks.Width) / 2, lbTotBlocksText.Location.Y);
            pnBlocksSecs.Location = new Point((gbReport.Width - pnBlocksSecs.Width) / 2, lbBlocksSecsText.Location.Y);
            pnBPCpuUsageCurr.Location = new Point((gbReport.Width - pnBPCpuUsageCurr.Width) / 2, lbBPCpuUsageText.Location.Y);
            pnEXECpuUsageCurr.Location = new Point((gbReport.Width - pnEXECpuUsageCurr.Width) / 2, lbEXECpuUsageText.Location.Y);
            pnDSPCpuUsageCurr.Location = new Point((gbReport.Width - pnDSPCpuUsageCurr.Width) / 2, lbDSPCpuUsageText.Location.Y);
            pnExecutionUsageCurr.Location = new Point((gbReport.Width - pnExecutionUsageCurr.Width) / 2, lbExecutionUsageText.Location.Y);
            // Med panels are right-aligned using the Curr panel widths, which all equal 159 in the
            // designer.
            pnBPCpuUsageMed.Location = new Point(gbReport.Width - pnBPCpuUsageCurr.Width - _PM_Space, lbBPCpuUsageText.Location.Y);
            pnEXECpuUsageMed.Location = new Point(gbReport.Width - pnEXECpuUsageCurr.Width - _PM_Space, lbEXECpuUsageText.Location.Y);
            pnDSPCpuUsageMed.Location = new Point(gbReport.Width - pnDSPCpuUsageCurr.Width - _PM_Space, lbDSPCpuUsageText.Location.Y);
            pnExecutionUsageMed.Location = new Point(gbReport.Width - pnExecutionUsageCurr.Width - _PM_Space, lbExecutionUsageText.Location.Y);

            // pnFilter
            gbFilter.Size = pnSize;
            gbFilter.Location = pnPos;

            foreach (Control ctrl in gbFilter.Controls)
            {
                CheckBox cb = ctrl as CheckBox;

                if (cb != null)
                {
                    // Tags 0 to 10 fill the left column in twelfths of the height, row Tag + 1;
                    // tags 11 to 21 fill the right column at row Tag - 10, so tag 11 sits beside
                    // tag 0.
                    if (Convert.ToInt16(cb.Tag) <= 10)
                        cb.Location = new Point(40, ((gbFilter.Height / 12) * (Convert.ToInt16(cb.Tag) + 1)));
                    else
                        cb.Location = new Point((gbFilter.Width / 2) + 40, ((gbFilter.Height / 12) * (Convert.ToInt16(cb.Tag) + 1 - 11)));
                }
            }
        }
        #endregion

        //---------------------------------------------------------------------
        #region Properties
        public Color PM_BackColor
        {
            get { return _PM_BackColor; }
            set
            {
                // An unchanged value returns at once, so repeated sets cost nothing.
                if (value == _PM_BackColor)
                    return;

                _PM_BackColor = value;

                // Applied to the seven outer panels, the five group panels and the four gauges;
                // value panels, labels and pnGraphicsInside keep their own color.
                pnControls.BackColor = pnDevice.BackColor = pnExecution.BackColor = pnFilter.BackColor = pnGraphics.BackColor = pnOptions.BackColor = pnReport.BackColor = gbDevice.BackColor = gbExecution.BackColor = gbFilter.BackColor = gbGraphics.BackColor = gbReport.BackColor = _PM_BackColor;

                gmDevCpuUsage.BackColor = gmDevMemUsage.BackColor = gmExeBlocksSpeed.BackColor = gmExeCpuUsage.BackColor = _PM_BackColor;
            }
        }

        public Color PM_ButtonBackColor
        {
            get { return _PM_ButtonBackColor; }
            set
            {
                if (value == _PM_ButtonBackColor)
                    return;

                _PM_ButtonBackColor = value;

                // SelectPanel repaints the five panel buttons; the graph buttons pick up the new
                // color only when Graphics is selected or a graph button is clicked.
                SelectPanel();
            }
        }


        public Color PM_ButtonSelectedBackColor
        {
            get { return _PM_ButtonSelectedBackColor; }
            set
            {
                if (value == _PM_ButtonSelectedBackColor)
                    return;

                _PM_ButtonSelectedBackColor = value;

                // Same repaint path as PM_ButtonBackColor.
                SelectPanel();
            }
        }


        public int PM_Interval
        {
            get { return _PM_Interval; }
            set
            {
                if (value == _PM_Interval)
                    return;

                // Only stores the value after the unchanged check; no control is touched.
                _PM_Interval = value;
            }
        }


        public Font PM_Font
        {
            get { return _PM_Font; }
            set
            {
                if (value == _PM_Font)
                    return;

                _PM_Font = value;

                // Applied to the eight main buttons, the four gauges and every checkbox in
                // gbFilter; graph buttons and labels keep their designer fonts.
                btnFilter.Font = btnExecution.Font = btnDevice.Font = btnStart.Font = btnStop.Font = btnGraphics.Font = btnReport.Font = btnReportExport.Font = _PM_Font;

                gmDevCpuUsage.Font = gmDevMemUsage.Font = gmExeBlocksSpeed.Font = gmExeCpuUsage.Font = _PM_Font;

                foreach (Control ctrl in gbFilter.Controls)
                {
                    CheckBox cb = ctrl as CheckBox;

                    if (cb != null)
                        cb.Font = _PM_Font;
                }
            }
        }


        public int PM_Space
        {
            get { return _PM_Space; }
            set
            {
                if (value == _PM_Space)
                    return;

                _PM_Space = value;

                // Calls the resize handler directly with null arguments, which it does not read,
                // so the new spacing shows without a real resize.
                PerformanceMonitor_Resize(null, null);
            }
        }
        #endregion

        //---------------------------------------------------------------------
        #region Events
        private void btnDevice_Click(object sender, EventArgs e)
        {
            // Each panel button stores its panel and lets SelectPanel raise it and move the
            // highlight.
            PanelSelected = PANELS.Device;
            SelectPanel();
        }


        private void btnExecution_Click(object sender, EventArgs e)
        {
            PanelSelected = PANELS.Execution;
            SelectPanel();
        }


        private void btnGraphics_Click(object sender, EventArgs e)
        {
            PanelSelected = PANELS.Graphics;
            SelectPanel();
        }


        private void btnReport_Click(object sender, EventArgs e)
        {
            PanelSelected = PANELS.Report;
            SelectPanel();
        }


        private void btnFilter_Click(object sender, EventArgs e)
        {
            PanelSelected = PANELS.Filters;
            SelectPanel();
        }


        private void cbMaximumBpSpeed_Click(object sender, EventArgs e)
        {
            // Mirrors this option into the filter checkbox with Tag 11, so it reaches the mask
            // only at the next Start.
            cbBPStandAlone.Checked = cbMaximumBpSpeed.Checked;
        }


        private void btnReportExport_Click(object sender, EventArgs e)
        {
            if (!IsCncInitialized())
                return;

            // Guarded like Start and Stop; the CSV radio button is not read here.
            _Cnc.SavePerformance();
        }


        /// <summary>
        /// Also called with null arguments from SelectPanel; highlights its button, resets the
        /// other three and raises its graph over the three others.
        /// </summary>
        private void btnGrapCpuUsage_Click(object sender, EventArgs e)
        {
            btnGrapCpuUsage.BT_BackColor = _PM_ButtonSelectedBackColor;
            btnGrapMemUsage.BT_BackColor = btnGrapExeUsage.BT_BackColor = btnGrapBlocksSpeed.BT_BackColor = _PM_ButtonBackColor;
            lgCpuUsage.BringToFront();
        }


        private void btnGrapMemUsage_Click(object sender, EventArgs e)
        {
            btnGrapMemUsage.BT_BackColor = _PM_ButtonSelectedBackColor;
            btnGrapCpuUsage.BT_BackColor = btnGrapExeUsage.BT_BackColor = btnGrapBlocksSpeed.BT_BackColor = _PM_ButtonBackColor;
            lgMemUsage.BringToFront();
        }


        private void btnGrapExeUsage_Click(object sender, EventArgs e)
        {
            btnGrapExeUsage.BT_BackColor = _PM_ButtonSelectedBackColor;
            btnGrapCpuUsage.BT_BackColor = btnGrapMemUsage.BT_BackColor = btnGrapBlocksSpeed.BT_BackColor = _PM_ButtonBackColor;
            lgExeUsage.BringToFront();
        }


        private void btnGrapBlocksSpeed_Click(object sender, EventArgs e)
        {
            btnGrapBlocksSpeed.BT_BackColor = _PM_ButtonSelectedBackColor;
            btnGrapCpuUsage.BT_BackColor = btnGrapMemUsage.BT_BackColor = btnGrapExeUsage.BT_BackColor = _PM_ButtonBackColor;
            lgExeSpeed.BringToFront();
        }
        #endregion

        /*
         * IDE generated components
         */
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose; base.Dispose runs
            // in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: seven top panels on the control, group panels inside them, and
        /// filter checkboxes whose Tag strings 0 to 21 set both their mask bit and their layout
        /// column; it also hooks the Resize handler that does the real layout.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PerformanceMonitor));
            this.gmDevCpuUsage = new BRANELOR.Components.GaugeMonitor.GaugeMonitor();
            this.pnFilter = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.gbFilter = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.cbGeneral = new System.Windows.Forms.CheckBox();
            this.cbMotionQueue = new System.Windows.Forms.CheckBox();
            this.cbMotionControl = new System.Windows.Forms.CheckBox();
            this.cbPlcRunIsagraf = new System.Windows.Forms.CheckBox();
            this.cbPlcRunBranelor = new System.Windows.Forms.CheckBox();
            this.cbPlcFast = new System.Windows.Forms.CheckBox();
            this.cbPlcCycle = new System.Windows.Forms.CheckBox();
            this.cbPlcClientIn = new System.Windows.Forms.CheckBox();
            this.cbPlcClientOut = new System.Windows.Forms.CheckBox();
            this.cbEthercatClientRun = new System.Windows.Forms.CheckBox();
            this.cbEthercatAppRun = new System.Windows.Forms.CheckBox();
            this.cbBPStandAlone = new System.Windows.Forms.CheckBox();
            this.cbBPParser = new System.Windows.Forms.CheckBox();
            this.cbBPRun = new System.Windows.Forms.CheckBox();
            this.cbBPCycle = new System.Windows.Forms.CheckBox();
            this.cbBPInFile = new System.Windows.Forms.CheckBox();
            this.cbBPGeneral = new System.Windows.Forms.CheckBox();
            this.cbEXERun = new System.Windows.Forms.CheckBox();
            this.cbEXECycle = new System.Windows.Forms.CheckBox();
            this.cbDSPRun = new System.Windows.Forms.CheckBox();
            this.cbDSPCycle = new System.Windows.Forms.CheckBox();
            this.cbSchedulerCycle = new System.Windows.Forms.CheckBox();
            this.pnDevice = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.gbDevice = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbPeakDevMemUsage = new BRANELOR.Components.LabelEx.LabelEx();
            this.lbDevMemUsage = new BRANELOR.Components.LabelEx.LabelEx();
            this.lbPeakDevCpuUsage = new BRANELOR.Components.LabelEx.LabelEx();
            this.lbDevCpuUsage = new BRANELOR.Components.LabelEx.LabelEx();
            this.gmDevMemUsage = new BRANELOR.Components.GaugeMonitor.GaugeMonitor();
            this.pnOptions = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.btnFilter = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.btnReport = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.btnGraphics = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.btnExecution = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.btnDevice = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.cbMaximumBpSpeed = new System.Windows.Forms.CheckBox();
            this.pnControls = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.btnStop = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.btnStart = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.pnExecution = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.gbExecution = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbPeakExeSpeed = new BRANELOR.Components.LabelEx.LabelEx();
            this.lbExeSpeed = new BRANELOR.Components.LabelEx.LabelEx();
            this.lbPeakExeCpuUsage = new BRANELOR.Components.LabelEx.LabelEx();
            this.lbExeCpuUsage = new BRANELOR.Components.LabelEx.LabelEx();
            this.gmExeCpuUsage = new BRANELOR.Components.GaugeMonitor.GaugeMonitor();
            this.gmExeBlocksSpeed = new BRANELOR.Components.GaugeMonitor.GaugeMonitor();
            this.pnGraphics = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.gbGraphics = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.pnGraphicsInside = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbScale0Sec = new BRANELOR.Components.LabelEx.LabelEx();
            this.lbScale30Sec = new BRANELOR.Components.LabelEx.LabelEx();
            this.lgCpuUsage = new BRANELOR.Components.LineGraph.LineGraph();
            this.lgExeSpeed = new BRANELOR.Components.LineGraph.LineGraph();
            this.lgExeUsage = new BRANELOR.Components.LineGraph.LineGraph();
            this.lgMemUsage = new BRANELOR.Components.LineGraph.LineGraph();
            this.btnGrapBlocksSpeed = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.btnGrapCpuUsage = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.btnGrapExeUsage = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.btnGrapMemUsage = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.pnReport = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.gbReport = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.pnExecutionUsageMed = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbExecutionUsageMed = new BRANELOR.Components.LabelEx.LabelEx();
            this.pnDSPCpuUsageMed = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbDSPCpuUsageMed = new BRANELOR.Components.LabelEx.LabelEx();
            this.pnExecutionUsageCurr = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbExecutionUsageCurr = new BRANELOR.Components.LabelEx.LabelEx();
            this.pnDSPCpuUsageCurr = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbDSPCpuUsageCurr = new BRANELOR.Components.LabelEx.LabelEx();
            this.pnEXECpuUsageMed = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbEXECpuUsageMed = new BRANELOR.Components.LabelEx.LabelEx();
            this.pnEXECpuUsageCurr = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbEXECpuUsageCurr = new BRANELOR.Components.LabelEx.LabelEx();
            this.gbExportReport = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.rbExportFormatCsv = new System.Windows.Forms.RadioButton();
            this.btnReportExport = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.lbExecutionUsageText = new BRANELOR.Components.LabelEx.LabelEx();
            this.pnBPCpuUsageMed = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbBPCpuUsageMed = new BRANELOR.Components.LabelEx.LabelEx();
            this.lbDSPCpuUsageText = new BRANELOR.Components.LabelEx.LabelEx();
            this.pnBPCpuUsageCurr = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbBPCpuUsageCurr = new BRANELOR.Components.LabelEx.LabelEx();
            this.lbEXECpuUsageText = new BRANELOR.Components.LabelEx.LabelEx();
            this.lbBPCpuUsageText = new BRANELOR.Components.LabelEx.LabelEx();
            this.pnBlocksSecs = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbBlocksSecs = new BRANELOR.Components.LabelEx.LabelEx();
            this.lbBlocksSecsText = new BRANELOR.Components.LabelEx.LabelEx();
            this.pnTotBlocks = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbTotBlocks = new BRANELOR.Components.LabelEx.LabelEx();
            this.lbTotBlocksText = new BRANELOR.Components.LabelEx.LabelEx();
            this.pnPgmName = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbPgmName = new BRANELOR.Components.LabelEx.LabelEx();
            this.lbPgmNameText = new BRANELOR.Components.LabelEx.LabelEx();
            this.pnFilter.SuspendLayout();
            this.gbFilter.SuspendLayout();
            this.pnDevice.SuspendLayout();
            this.gbDevice.SuspendLayout();
            this.pnOptions.SuspendLayout();
            this.pnControls.SuspendLayout();
            this.pnExecution.SuspendLayout();
            this.gbExecution.SuspendLayout();
            this.pnGraphics.SuspendLayout();
            this.gbGraphics.SuspendLayout();
            this.pnGraphicsInside.SuspendLayout();
            this.pnReport.SuspendLayout();
            this.gbReport.SuspendLayout();
            this.pnExecutionUsageMed.SuspendLayout();
            this.pnDSPCpuUsageMed.SuspendLayout();
            this.pnExecutionUsageCurr.SuspendLayout();
            this.pnDSPCpuUsageCurr.SuspendLayout();
            this.pnEXECpuUsageMed.SuspendLayout();
            this.pnEXECpuUsageCurr.SuspendLayout();
            this.gbExportReport.SuspendLayout();
            this.pnBPCpuUsageMed.SuspendLayout();
            this.pnBPCpuUsageCurr.SuspendLayout();
            this.pnBlocksSecs.SuspendLayout();
            this.pnTotBlocks.SuspendLayout();
            this.pnPgmName.SuspendLayout();
            this.SuspendLayout();
            // 
            // gmDevCpuUsage
            // 
            this.gmDevCpuUsage.Cnc = null;
            this.gmDevCpuUsage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.gmDevCpuUsage.AngleStart = 135;
            this.gmDevCpuUsage.AngleSweep = 270;
            this.gmDevCpuUsage.GaugeValueType = BRANELOR.Components.GaugeMonitor.GaugeMonitor.GaugeValueTypeEnum.None;
            this.gmDevCpuUsage.TimeToUpdate = 200;
            this.gmDevCpuUsage.NeedleColor = BRANELOR.Components.GaugeMonitor.GaugeMonitor.NeedleColorEnum.Gray;
            this.gmDevCpuUsage.NeedleType = BRANELOR.Components.GaugeMonitor.GaugeMonitor.NeedleTypeEnum.Arrow;
            this.gmDevCpuUsage.NeedleWidth = 7;
            this.gmDevCpuUsage.Range = BRANELOR.Components.GaugeMonitor.GaugeMonitor.RangeTypeEnum.Range1;
            this.gmDevCpuUsage.RangeColor = System.Drawing.Color.LightGreen;
            this.gmDevCpuUsage.RangeEnabled = true;
            this.gmDevCpuUsage.RangeEndValue = 80F;
            this.gmDevCpuUsage.RangeStartValue = 0F;
            this.gmDevCpuUsage.RangeWidth = 15;
            this.gmDevCpuUsage.ScaleNumbersColor = System.Drawing.Color.Black;
            this.gmDevCpuUsage.TextBrand = "  CPU Usage";
            this.gmDevCpuUsage.TextScale = "  [ % ]";
            this.gmDevCpuUsage.Value = 0F;
            this.gmDevCpuUsage.ValueMax = 100F;
            this.gmDevCpuUsage.ValueMin = 0F;
            this.gmDevCpuUsage.ValueStep = 10F;
            this.gmDevCpuUsage.GM_ScaleNumbersFormat = "";
            this.gmDevCpuUsage.Location = new System.Drawing.Point(31, 80);
            this.gmDevCpuUsage.Name = "gmDevCpuUsage";
            this.gmDevCpuUsage.Size = new System.Drawing.Size(320, 320);
            this.gmDevCpuUsage.TabIndex = 25;
            // 
            // pnFilter
            // 
            this.pnFilter.BackColor = System.Drawing.SystemColors.Control;
            this.pnFilter.Controls.Add(this.gbFilter);
            this.pnFilter.BorderColor = System.Drawing.Color.DarkGray;
            this.pnFilter.BorderThickness = 0;
            this.pnFilter.HeaderBottomHeight = 0;
            this.pnFilter.HeaderLeftWidth = 0;
            this.pnFilter.HeaderRightWidth = 0;
            this.pnFilter.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnFilter.HeaderTopHeight = 0;
            this.pnFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnFilter.Location = new System.Drawing.Point(0, 50);
            this.pnFilter.Name = "pnFilter";
            this.pnFilter.Size = new System.Drawing.Size(863, 543);
            this.pnFilter.TabIndex = 27;
            // 
            // gbFilter
            // 
            this.gbFilter.BackColor = System.Drawing.SystemColors.Control;
            this.gbFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gbFilter.Controls.Add(this.cbGeneral);
            this.gbFilter.Controls.Add(this.cbMotionQueue);
            this.gbFilter.Controls.Add(this.cbMotionControl);
            this.gbFilter.Controls.Add(this.cbPlcRunIsagraf);
            this.gbFilter.Controls.Add(this.cbPlcRunBranelor);
            this.gbFilter.Controls.Add(this.cbPlcFast);
            this.gbFilter.Controls.Add(this.cbPlcCycle);
            this.gbFilter.Controls.Add(this.cbPlcClientIn);
            this.gbFilter.Controls.Add(this.cbPlcClientOut);
            this.gbFilter.Controls.Add(this.cbEthercatClientRun);
            this.gbFilter.Controls.Add(this.cbEthercatAppRun);
            this.gbFilter.Controls.Add(this.cbBPStandAlone);
            this.gbFilter.Controls.Add(this.cbBPParser);
            this.gbFilter.Controls.Add(this.cbBPRun);
            this.gbFilter.Controls.Add(this.cbBPCycle);
            this.gbFilter.Controls.Add(this.cbBPInFile);
            this.gbFilter.Controls.Add(this.cbBPGeneral);
            this.gbFilter.Controls.Add(this.cbEXERun);
            this.gbFilter.Controls.Add(this.cbEXECycle);
            this.gbFilter.Controls.Add(this.cbDSPRun);
            this.gbFilter.Controls.Add(this.cbDSPCycle);
            this.gbFilter.Controls.Add(this.cbSchedulerCycle);
            this.gbFilter.BorderColor = System.Drawing.Color.DarkGray;
            this.gbFilter.BorderThickness = 0;
            this.gbFilter.HeaderBottomHeight = 0;
            this.gbFilter.HeaderLeftWidth = 0;
            this.gbFilter.HeaderRightWidth = 0;
            this.gbFilter.HeadersColor = System.Drawing.Color.SteelBlue;
            this.gbFilter.HeaderTopHeight = 0;
            this.gbFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gbFilter.Location = new System.Drawing.Point(17, 30);
            this.gbFilter.Name = "gbFilter";
            this.gbFilter.Size = new System.Drawing.Size(667, 439);
            this.gbFilter.TabIndex = 44;
            this.gbFilter.TabStop = false;
            // 
            // cbGeneral
            // 
            this.cbGeneral.AutoSize = true;
            this.cbGeneral.Checked = true;
            this.cbGeneral.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbGeneral.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbGeneral.Location = new System.Drawing.Point(13, 25);
            this.cbGeneral.Name = "cbGeneral";
            this.cbGeneral.Size = new System.Drawing.Size(234, 24);
            this.cbGeneral.TabIndex = 0;
            this.cbGeneral.Tag = "0";
            this.cbGeneral.Text = "Enable General Performance";
            this.cbGeneral.UseVisualStyleBackColor = true;
            // 
            // cbMotionQueue
            // 
            this.cbMotionQueue.AutoSize = true;
            this.cbMotionQueue.Checked = true;
            this.cbMotionQueue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMotionQueue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbMotionQueue.Location = new System.Drawing.Point(13, 55);
            this.cbMotionQueue.Name = "cbMotionQueue";
            this.cbMotionQueue.Size = new System.Drawing.Size(206, 24);
            this.cbMotionQueue.TabIndex = 1;
            this.cbMotionQueue.Tag = "1";
            this.cbMotionQueue.Text = "Motion Queue Measuring";
            this.cbMotionQueue.UseVisualStyleBackColor = true;
            // 
            // cbMotionControl
            // 
            this.cbMotionControl.AutoSize = true;
            this.cbMotionControl.Checked = true;
            this.cbMotionControl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMotionControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMotionControl.Location = new System.Drawing.Point(13, 85);
            this.cbMotionControl.Name = "cbMotionControl";
            this.cbMotionControl.Size = new System.Drawing.Size(209, 24);
            this.cbMotionControl.TabIndex = 2;
            this.cbMotionControl.Tag = "2";
            this.cbMotionControl.Text = "Motion Control Measuring";
            this.cbMotionControl.UseVisualStyleBackColor = true;
            // 
            // cbPlcRunIsagraf
            // 
            this.cbPlcRunIsagraf.AutoSize = true;
            this.cbPlcRunIsagraf.Enabled = false;
            this.cbPlcRunIsagraf.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPlcRunIsagraf.Location = new System.Drawing.Point(13, 115);
            this.cbPlcRunIsagraf.Name = "cbPlcRunIsagraf";
            this.cbPlcRunIsagraf.Size = new System.Drawing.Size(215, 24);
            this.cbPlcRunIsagraf.TabIndex = 3;
            this.cbPlcRunIsagraf.Tag = "3";
            this.cbPlcRunIsagraf.Text = "Plc Run Isagraf (Obsolete)";
            this.cbPlcRunIsagraf.UseVisualStyleBackColor = true;
            // 
            // cbPlcRunBranelor
            // 
            this.cbPlcRunBranelor.AutoSize = true;
            this.cbPlcRunBranelor.Checked = true;
            this.cbPlcRunBranelor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPlcRunBranelor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPlcRunBranelor.Location = new System.Drawing.Point(13, 145);
            this.cbPlcRunBranelor.Name = "cbPlcRunBranelor";
            this.cbPlcRunBranelor.Size = new System.Drawing.Size(116, 24);
            this.cbPlcRunBranelor.TabIndex = 4;
            this.cbPlcRunBranelor.Tag = "4";
            this.cbPlcRunBranelor.Text = "Plc Run Branelor";
            this.cbPlcRunBranelor.UseVisualStyleBackColor = true;
            // 
            // cbPlcFast
            // 
            this.cbPlcFast.AutoSize = true;
            this.cbPlcFast.Checked = true;
            this.cbPlcFast.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPlcFast.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPlcFast.Location = new System.Drawing.Point(13, 175);
            this.cbPlcFast.Name = "cbPlcFast";
            this.cbPlcFast.Size = new System.Drawing.Size(119, 24);
            this.cbPlcFast.TabIndex = 5;
            this.cbPlcFast.Tag = "5";
            this.cbPlcFast.Text = "Plc Run Fast";
            this.cbPlcFast.UseVisualStyleBackColor = true;
            // 
            // cbPlcCycle
            // 
            this.cbPlcCycle.AutoSize = true;
            this.cbPlcCycle.Checked = true;
            this.cbPlcCycle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPlcCycle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPlcCycle.Location = new System.Drawing.Point(13, 206);
            this.cbPlcCycle.Name = "cbPlcCycle";
            this.cbPlcCycle.Size = new System.Drawing.Size(125, 24);
            this.cbPlcCycle.TabIndex = 6;
            this.cbPlcCycle.Tag = "6";
            this.cbPlcCycle.Text = "Plc Run Cycle";
            this.cbPlcCycle.UseVisualStyleBackColor = true;
            // 
            // cbPlcClientIn
            // 
            this.cbPlcClientIn.AutoSize = true;
            this.cbPlcClientIn.Checked = true;
            this.cbPlcClientIn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPlcClientIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPlcClientIn.Location = new System.Drawing.Point(13, 236);
            this.cbPlcClientIn.Name = "cbPlcClientIn";
            this.cbPlcClientIn.Size = new System.Drawing.Size(111, 24);
            this.cbPlcClientIn.TabIndex = 7;
            this.cbPlcClientIn.Tag = "7";
            this.cbPlcClientIn.Text = "Plc Client In";
            this.cbPlcClientIn.UseVisualStyleBackColor = true;
            // 
            // cbPlcClientOut
            // 
            this.cbPlcClientOut.AutoSize = true;
            this.cbPlcClientOut.Checked = true;
            this.cbPlcClientOut.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPlcClientOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPlcClientOut.Location = new System.Drawing.Point(13, 266);
            this.cbPlcClientOut.Name = "cbPlcClientOut";
            this.cbPlcClientOut.Size = new System.Drawing.Size(123, 24);
            this.cbPlcClientOut.TabIndex = 8;
            this.cbPlcClientOut.Tag = "8";
            this.cbPlcClientOut.Text = "Plc Client Out";
            this.cbPlcClientOut.UseVisualStyleBackColor = true;
            // 
            // cbEthercatClientRun
            // 
            this.cbEthercatClientRun.AutoSize = true;
            this.cbEthercatClientRun.Checked = true;
            this.cbEthercatClientRun.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEthercatClientRun.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEthercatClientRun.Location = new System.Drawing.Point(13, 296);
            this.cbEthercatClientRun.Name = "cbEthercatClientRun";
            this.cbEthercatClientRun.Size = new System.Drawing.Size(167, 24);
            this.cbEthercatClientRun.TabIndex = 9;
            this.cbEthercatClientRun.Tag = "9";
            this.cbEthercatClientRun.Text = "Ethercat Client Run";
            this.cbEthercatClientRun.UseVisualStyleBackColor = true;
            // 
            // cbEthercatAppRun
            // 
            this.cbEthercatAppRun.AutoSize = true;
            this.cbEthercatAppRun.Checked = true;
            this.cbEthercatAppRun.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEthercatAppRun.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEthercatAppRun.Location = new System.Drawing.Point(13, 326);
            this.cbEthercatAppRun.Name = "cbEthercatAppRun";
            this.cbEthercatAppRun.Size = new System.Drawing.Size(156, 24);
            this.cbEthercatAppRun.TabIndex = 10;
            this.cbEthercatAppRun.Tag = "10";
            this.cbEthercatAppRun.Text = "Ethercat App Run";
            this.cbEthercatAppRun.UseVisualStyleBackColor = true;
            // 
            // cbBPStandAlone
            // 
            this.cbBPStandAlone.AutoSize = true;
            this.cbBPStandAlone.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBPStandAlone.Location = new System.Drawing.Point(351, 25);
            this.cbBPStandAlone.Name = "cbBPStandAlone";
            this.cbBPStandAlone.Size = new System.Drawing.Size(141, 24);
            this.cbBPStandAlone.TabIndex = 11;
            this.cbBPStandAlone.Tag = "11";
            this.cbBPStandAlone.Text = "BP Stand Alone";
            // 
            // cbBPParser
            // 
            this.cbBPParser.AutoSize = true;
            this.cbBPParser.Checked = true;
            this.cbBPParser.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBPParser.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBPParser.Location = new System.Drawing.Point(351, 55);
            this.cbBPParser.Name = "cbBPParser";
            this.cbBPParser.Size = new System.Drawing.Size(99, 24);
            this.cbBPParser.TabIndex = 12;
            this.cbBPParser.Tag = "12";
            this.cbBPParser.Text = "BP Parser";
            this.cbBPParser.UseVisualStyleBackColor = true;
            // 
            // cbBPRun
            // 
            this.cbBPRun.AutoSize = true;
            this.cbBPRun.Checked = true;
            this.cbBPRun.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBPRun.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBPRun.Location = new System.Drawing.Point(351, 85);
            this.cbBPRun.Name = "cbBPRun";
            this.cbBPRun.Size = new System.Drawing.Size(83, 24);
            this.cbBPRun.TabIndex = 13;
            this.cbBPRun.Tag = "13";
            this.cbBPRun.Text = "BP Run";
            this.cbBPRun.UseVisualStyleBackColor = true;
            // 
            // cbBPCycle
            // 
            this.cbBPCycle.AutoSize = true;
            this.cbBPCycle.Checked = true;
            this.cbBPCycle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBPCycle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBPCycle.Location = new System.Drawing.Point(351, 115);
            this.cbBPCycle.Name = "cbBPCycle";
            this.cbBPCycle.Size = new System.Drawing.Size(91, 24);
            this.cbBPCycle.TabIndex = 14;
            this.cbBPCycle.Tag = "14";
            this.cbBPCycle.Text = "BP Cycle";
            this.cbBPCycle.UseVisualStyleBackColor = true;
            // 
            // cbBPInFile
            // 
            this.cbBPInFile.Checked = true;
            this.cbBPInFile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBPInFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbBPInFile.Location = new System.Drawing.Point(351, 145);
            this.cbBPInFile.Name = "cbBPInFile";
            this.cbBPInFile.Size = new System.Drawing.Size(227, 24);
            this.cbBPInFile.TabIndex = 15;
            this.cbBPInFile.Tag = "15";
            this.cbBPInFile.Text = "BP In File";
            // 
            // cbBPGeneral
            // 
            this.cbBPGeneral.Checked = true;
            this.cbBPGeneral.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBPGeneral.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbBPGeneral.Location = new System.Drawing.Point(351, 175);
            this.cbBPGeneral.Name = "cbBPGeneral";
            this.cbBPGeneral.Size = new System.Drawing.Size(227, 24);
            this.cbBPGeneral.TabIndex = 16;
            this.cbBPGeneral.Tag = "16";
            this.cbBPGeneral.Text = "BP General";
            // 
            // cbEXERun
            // 
            this.cbEXERun.AutoSize = true;
            this.cbEXERun.Checked = true;
            this.cbEXERun.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEXERun.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEXERun.Location = new System.Drawing.Point(351, 206);
            this.cbEXERun.Name = "cbEXERun";
            this.cbEXERun.Size = new System.Drawing.Size(95, 24);
            this.cbEXERun.TabIndex = 17;
            this.cbEXERun.Tag = "17";
            this.cbEXERun.Text = "EXE Run";
            this.cbEXERun.UseVisualStyleBackColor = true;
            // 
            // cbEXECycle
            // 
            this.cbEXECycle.AutoSize = true;
            this.cbEXECycle.Checked = true;
            this.cbEXECycle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEXECycle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEXECycle.Location = new System.Drawing.Point(351, 236);
            this.cbEXECycle.Name = "cbEXECycle";
            this.cbEXECycle.Size = new System.Drawing.Size(103, 24);
            this.cbEXECycle.TabIndex = 18;
            this.cbEXECycle.Tag = "18";
            this.cbEXECycle.Text = "EXE Cycle";
            this.cbEXECycle.UseVisualStyleBackColor = true;
            // 
            // cbDSPRun
            // 
            this.cbDSPRun.AutoSize = true;
            this.cbDSPRun.Checked = true;
            this.cbDSPRun.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDSPRun.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDSPRun.Location = new System.Drawing.Point(351, 266);
            this.cbDSPRun.Name = "cbDSPRun";
            this.cbDSPRun.Size = new System.Drawing.Size(95, 24);
            this.cbDSPRun.TabIndex = 19;
            this.cbDSPRun.Tag = "19";
            this.cbDSPRun.Text = "DSP Run";
            this.cbDSPRun.UseVisualStyleBackColor = true;
            // 
            // cbDSPCycle
            // 
            this.cbDSPCycle.AutoSize = true;
            this.cbDSPCycle.Checked = true;
            this.cbDSPCycle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDSPCycle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDSPCycle.Location = new System.Drawing.Point(351, 296);
            this.cbDSPCycle.Name = "cbDSPCycle";
            this.cbDSPCycle.Size = new System.Drawing.Size(103, 24);
            this.cbDSPCycle.TabIndex = 20;
            this.cbDSPCycle.Tag = "20";
            this.cbDSPCycle.Text = "DSP Cycle";
            this.cbDSPCycle.UseVisualStyleBackColor = true;
            // 
            // cbSchedulerCycle
            // 
            this.cbSchedulerCycle.AutoSize = true;
            this.cbSchedulerCycle.Checked = true;
            this.cbSchedulerCycle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSchedulerCycle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSchedulerCycle.Location = new System.Drawing.Point(351, 326);
            this.cbSchedulerCycle.Name = "cbSchedulerCycle";
            this.cbSchedulerCycle.Size = new System.Drawing.Size(142, 24);
            this.cbSchedulerCycle.TabIndex = 21;
            this.cbSchedulerCycle.Tag = "21";
            this.cbSchedulerCycle.Text = "Scheduler Cycle";
            this.cbSchedulerCycle.UseVisualStyleBackColor = true;
            // 
            // pnDevice
            // 
            this.pnDevice.BackColor = System.Drawing.SystemColors.Control;
            this.pnDevice.Controls.Add(this.gbDevice);
            this.pnDevice.BorderColor = System.Drawing.Color.DarkGray;
            this.pnDevice.BorderThickness = 0;
            this.pnDevice.HeaderBottomHeight = 0;
            this.pnDevice.HeaderLeftWidth = 0;
            this.pnDevice.HeaderRightWidth = 0;
            this.pnDevice.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnDevice.HeaderTopHeight = 0;
            this.pnDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnDevice.Location = new System.Drawing.Point(0, 50);
            this.pnDevice.Name = "pnDevice";
            this.pnDevice.Size = new System.Drawing.Size(863, 543);
            this.pnDevice.TabIndex = 28;
            // 
            // gbDevice
            // 
            this.gbDevice.BackColor = System.Drawing.SystemColors.Control;
            this.gbDevice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gbDevice.Controls.Add(this.lbPeakDevMemUsage);
            this.gbDevice.Controls.Add(this.lbDevMemUsage);
            this.gbDevice.Controls.Add(this.lbPeakDevCpuUsage);
            this.gbDevice.Controls.Add(this.lbDevCpuUsage);
            this.gbDevice.Controls.Add(this.gmDevCpuUsage);
            this.gbDevice.Controls.Add(this.gmDevMemUsage);
            this.gbDevice.BorderColor = System.Drawing.Color.DarkGray;
            this.gbDevice.BorderThickness = 0;
            this.gbDevice.HeaderBottomHeight = 0;
            this.gbDevice.HeaderLeftWidth = 0;
            this.gbDevice.HeaderRightWidth = 0;
            this.gbDevice.HeadersColor = System.Drawing.Color.SteelBlue;
            this.gbDevice.HeaderTopHeight = 0;
            this.gbDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDevice.Location = new System.Drawing.Point(11, 5);
            this.gbDevice.Name = "gbDevice";
            this.gbDevice.Size = new System.Drawing.Size(830, 531);
            this.gbDevice.TabIndex = 28;
            this.gbDevice.TabStop = false;
            // 
            // lbPeakDevMemUsage
            // 
            this.lbPeakDevMemUsage.AutoSize = true;
            this.lbPeakDevMemUsage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPeakDevMemUsage.Location = new System.Drawing.Point(564, 357);
            this.lbPeakDevMemUsage.Name = "lbPeakDevMemUsage";
            this.lbPeakDevMemUsage.Size = new System.Drawing.Size(106, 24);
            this.lbPeakDevMemUsage.TabIndex = 30;
            this.lbPeakDevMemUsage.Text = "Peak Value";
            // 
            // lbDevMemUsage
            // 
            this.lbDevMemUsage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDevMemUsage.Location = new System.Drawing.Point(567, 328);
            this.lbDevMemUsage.Name = "lbDevMemUsage";
            this.lbDevMemUsage.Size = new System.Drawing.Size(100, 29);
            this.lbDevMemUsage.TabIndex = 29;
            this.lbDevMemUsage.Text = "0";
            this.lbDevMemUsage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lbPeakDevCpuUsage
            // 
            this.lbPeakDevCpuUsage.AutoSize = true;
            this.lbPeakDevCpuUsage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPeakDevCpuUsage.Location = new System.Drawing.Point(136, 357);
            this.lbPeakDevCpuUsage.Name = "lbPeakDevCpuUsage";
            this.lbPeakDevCpuUsage.Size = new System.Drawing.Size(106, 24);
            this.lbPeakDevCpuUsage.TabIndex = 28;
            this.lbPeakDevCpuUsage.Text = "Peak Value";
            // 
            // lbDevCpuUsage
            // 
            this.lbDevCpuUsage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.lbDevCpuUsage.Location = new System.Drawing.Point(140, 328);
            this.lbDevCpuUsage.Name = "lbDevCpuUsage";
            this.lbDevCpuUsage.Size = new System.Drawing.Size(100, 29);
            this.lbDevCpuUsage.TabIndex = 27;
            this.lbDevCpuUsage.Text = "0";
            this.lbDevCpuUsage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // gmDevMemUsage
            // 
            this.gmDevMemUsage.Cnc = null;
            this.gmDevMemUsage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.gmDevMemUsage.AngleStart = 135;
            this.gmDevMemUsage.AngleSweep = 270;
            this.gmDevMemUsage.GaugeValueType = BRANELOR.Components.GaugeMonitor.GaugeMonitor.GaugeValueTypeEnum.None;
            this.gmDevMemUsage.TimeToUpdate = 200;
            this.gmDevMemUsage.NeedleColor = BRANELOR.Components.GaugeMonitor.GaugeMonitor.NeedleColorEnum.Gray;
            this.gmDevMemUsage.NeedleType = BRANELOR.Components.GaugeMonitor.GaugeMonitor.NeedleTypeEnum.Arrow;
            this.gmDevMemUsage.NeedleWidth = 7;
            this.gmDevMemUsage.Range = BRANELOR.Components.GaugeMonitor.GaugeMonitor.RangeTypeEnum.Range1;
            this.gmDevMemUsage.RangeColor = System.Drawing.Color.LightGreen;
            this.gmDevMemUsage.RangeEnabled = true;
            this.gmDevMemUsage.RangeEndValue = 80F;
            this.gmDevMemUsage.RangeStartValue = 0F;
            this.gmDevMemUsage.RangeWidth = 15;
            this.gmDevMemUsage.ScaleNumbersColor = System.Drawing.Color.Black;
            this.gmDevMemUsage.TextBrand = "   MEM Usage";
            this.gmDevMemUsage.TextScale = "   [GB]";
            this.gmDevMemUsage.Value = 0F;
            this.gmDevMemUsage.ValueMax = 100F;
            this.gmDevMemUsage.ValueMin = 0F;
            this.gmDevMemUsage.ValueStep = 10F;
            this.gmDevMemUsage.GM_ScaleNumbersFormat = "F2";
            this.gmDevMemUsage.Location = new System.Drawing.Point(454, 80);
            this.gmDevMemUsage.Name = "gmDevMemUsage";
            this.gmDevMemUsage.Size = new System.Drawing.Size(320, 320);
            this.gmDevMemUsage.TabIndex = 26;
            // 
            // pnOptions
            // 
            this.pnOptions.BackColor = System.Drawing.SystemColors.Control;
            this.pnOptions.Controls.Add(this.btnFilter);
            this.pnOptions.Controls.Add(this.btnReport);
            this.pnOptions.Controls.Add(this.btnGraphics);
            this.pnOptions.Controls.Add(this.btnExecution);
            this.pnOptions.Controls.Add(this.btnDevice);
            this.pnOptions.BorderColor = System.Drawing.Color.DarkGray;
            this.pnOptions.BorderThickness = 0;
            this.pnOptions.HeaderBottomHeight = 0;
            this.pnOptions.HeaderLeftWidth = 0;
            this.pnOptions.HeaderRightWidth = 0;
            this.pnOptions.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnOptions.HeaderTopHeight = 0;
            this.pnOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnOptions.Location = new System.Drawing.Point(0, 0);
            this.pnOptions.Name = "pnOptions";
            this.pnOptions.Size = new System.Drawing.Size(863, 50);
            this.pnOptions.TabIndex = 30;
            // 
            // btnFilter
            // 
            this.btnFilter.BackColor = System.Drawing.SystemColors.Control;
            this.btnFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnFilter.BT_AutoUpdateText = true;
            this.btnFilter.BT_BackColor = System.Drawing.SystemColors.Control;
            this.btnFilter.BT_BorderColor = System.Drawing.Color.DimGray;
            this.btnFilter.BT_BorderWidth = 1;
            this.btnFilter.BT_CodeToExecute = "";
            this.btnFilter.BT_ForeColor = System.Drawing.Color.Black;
            this.btnFilter.BT_Image = "";
            this.btnFilter.BT_RunScriptOnClick = "";
            this.btnFilter.BT_Text = "Filter";
            this.btnFilter.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
            this.btnFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.btnFilter.Location = new System.Drawing.Point(666, 5);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Picture = null;
            this.btnFilter.Size = new System.Drawing.Size(130, 38);
            this.btnFilter.TabIndex = 37;
            this.btnFilter.Text = "Filter";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnReport
            // 
            this.btnReport.BackColor = System.Drawing.SystemColors.Control;
            this.btnReport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnReport.BT_AutoUpdateText = true;
            this.btnReport.BT_BackColor = System.Drawing.SystemColors.Control;
            this.btnReport.BT_BorderColor = System.Drawing.Color.DimGray;
            this.btnReport.BT_BorderWidth = 1;
            this.btnReport.BT_CodeToExecute = "";
            this.btnReport.BT_ForeColor = System.Drawing.Color.Black;
            this.btnReport.BT_Image = "";
            this.btnReport.BT_RunScriptOnClick = "";
            this.btnReport.BT_Text = "Report";
            this.btnReport.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
            this.btnReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.btnReport.Location = new System.Drawing.Point(500, 6);
            this.btnReport.Name = "btnReport";
            this.btnReport.Picture = null;
            this.btnReport.Size = new System.Drawing.Size(130, 38);
            this.btnReport.TabIndex = 36;
            this.btnReport.Text = "Report";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnGraphics
            // 
            this.btnGraphics.BackColor = System.Drawing.SystemColors.Control;
            this.btnGraphics.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnGraphics.BT_AutoUpdateText = true;
            this.btnGraphics.BT_BackColor = System.Drawing.SystemColors.Control;
            this.btnGraphics.BT_BorderColor = System.Drawing.Color.DimGray;
            this.btnGraphics.BT_BorderWidth = 1;
            this.btnGraphics.BT_CodeToExecute = "";
            this.btnGraphics.BT_ForeColor = System.Drawing.Color.Black;
            this.btnGraphics.BT_Image = "";
            this.btnGraphics.BT_RunScriptOnClick = "";
            this.btnGraphics.BT_Text = "Graphics";
            this.btnGraphics.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
            this.btnGraphics.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.btnGraphics.Location = new System.Drawing.Point(342, 5);
            this.btnGraphics.Name = "btnGraphics";
            this.btnGraphics.Picture = null;
            this.btnGraphics.Size = new System.Drawing.Size(130, 38);
            this.btnGraphics.TabIndex = 35;
            this.btnGraphics.Text = "Graphics";
            this.btnGraphics.Click += new System.EventHandler(this.btnGraphics_Click);
            // 
            // btnExecution
            // 
            this.btnExecution.BackColor = System.Drawing.SystemColors.Control;
            this.btnExecution.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnExecution.BT_AutoUpdateText = true;
            this.btnExecution.BT_BackColor = System.Drawing.SystemColors.Control;
            this.btnExecution.BT_BorderColor = System.Drawing.Color.DimGray;
            this.btnExecution.BT_BorderWidth = 1;
            this.btnExecution.BT_CodeToExecute = "";
            this.btnExecution.BT_ForeColor = System.Drawing.Color.Black;
            this.btnExecution.BT_Image = "";
            this.btnExecution.BT_RunScriptOnClick = "";
            this.btnExecution.BT_Text = "Execution";
            this.btnExecution.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
            this.btnExecution.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.btnExecution.Location = new System.Drawing.Point(176, 5);
            this.btnExecution.Name = "btnExecution";
            this.btnExecution.Picture = null;
            this.btnExecution.Size = new System.Drawing.Size(130, 38);
            this.btnExecution.TabIndex = 34;
            this.btnExecution.Text = "Execution";
            this.btnExecution.Click += new System.EventHandler(this.btnExecution_Click);
            // 
            // btnDevice
            // 
            this.btnDevice.BackColor = System.Drawing.SystemColors.Control;
            this.btnDevice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnDevice.BT_AutoUpdateText = true;
            this.btnDevice.BT_BackColor = System.Drawing.SystemColors.Control;
            this.btnDevice.BT_BorderColor = System.Drawing.Color.DimGray;
            this.btnDevice.BT_BorderWidth = 1;
            this.btnDevice.BT_CodeToExecute = "";
            this.btnDevice.BT_ForeColor = System.Drawing.Color.Black;
            this.btnDevice.BT_Image = "";
            this.btnDevice.BT_RunScriptOnClick = "";
            this.btnDevice.BT_Text = "Device";
            this.btnDevice.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
            this.btnDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.btnDevice.Location = new System.Drawing.Point(11, 5);
            this.btnDevice.Name = "btnDevice";
            this.btnDevice.Picture = null;
            this.btnDevice.Size = new System.Drawing.Size(130, 38);
            this.btnDevice.TabIndex = 33;
            this.btnDevice.Text = "Device";
            this.btnDevice.Click += new System.EventHandler(this.btnDevice_Click);
            // 
            // cbMaximumBpSpeed
            // 
            this.cbMaximumBpSpeed.AutoSize = true;
            this.cbMaximumBpSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMaximumBpSpeed.Location = new System.Drawing.Point(258, 6);
            this.cbMaximumBpSpeed.Name = "cbMaximumBpSpeed";
            this.cbMaximumBpSpeed.Size = new System.Drawing.Size(517, 28);
            this.cbMaximumBpSpeed.TabIndex = 30;
            this.cbMaximumBpSpeed.Text = "Maximum execution speed (Performance measuring only)";
            this.cbMaximumBpSpeed.UseVisualStyleBackColor = true;
            this.cbMaximumBpSpeed.Click += new System.EventHandler(this.cbMaximumBpSpeed_Click);
            // 
            // pnControls
            // 
            this.pnControls.BackColor = System.Drawing.SystemColors.Control;
            this.pnControls.Controls.Add(this.btnStop);
            this.pnControls.Controls.Add(this.btnStart);
            this.pnControls.Controls.Add(this.cbMaximumBpSpeed);
            this.pnControls.BorderColor = System.Drawing.Color.DarkGray;
            this.pnControls.BorderThickness = 0;
            this.pnControls.HeaderBottomHeight = 0;
            this.pnControls.HeaderLeftWidth = 0;
            this.pnControls.HeaderRightWidth = 0;
            this.pnControls.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnControls.HeaderTopHeight = 0;
            this.pnControls.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnControls.Location = new System.Drawing.Point(0, 593);
            this.pnControls.Name = "pnControls";
            this.pnControls.Size = new System.Drawing.Size(863, 50);
            this.pnControls.TabIndex = 31;
            // 
            // btnStop
            // 
            this.btnStop.BackColor = System.Drawing.SystemColors.Control;
            this.btnStop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnStop.BT_AutoUpdateText = true;
            this.btnStop.BT_BackColor = System.Drawing.SystemColors.Control;
            this.btnStop.BT_BorderColor = System.Drawing.Color.DimGray;
            this.btnStop.BT_BorderWidth = 1;
            this.btnStop.BT_CodeToExecute = "";
            this.btnStop.BT_ForeColor = System.Drawing.Color.Black;
            this.btnStop.BT_Image = "";
            this.btnStop.BT_RunScriptOnClick = "";
            this.btnStop.BT_Text = "Stop";
            this.btnStop.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
            this.btnStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.btnStop.Location = new System.Drawing.Point(130, 0);
            this.btnStop.Name = "btnStop";
            this.btnStop.Picture = null;
            this.btnStop.Size = new System.Drawing.Size(109, 38);
            this.btnStop.TabIndex = 35;
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.SystemColors.Control;
            this.btnStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnStart.BT_AutoUpdateText = true;
            this.btnStart.BT_BackColor = System.Drawing.SystemColors.Control;
            this.btnStart.BT_BorderColor = System.Drawing.Color.DimGray;
            this.btnStart.BT_BorderWidth = 1;
            this.btnStart.BT_CodeToExecute = "";
            this.btnStart.BT_ForeColor = System.Drawing.Color.Black;
            this.btnStart.BT_Image = "";
            this.btnStart.BT_RunScriptOnClick = "";
            this.btnStart.BT_Text = "Start";
            this.btnStart.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
            this.btnStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.btnStart.Location = new System.Drawing.Point(10, 0);
            this.btnStart.Name = "btnStart";
            this.btnStart.Picture = null;
            this.btnStart.Size = new System.Drawing.Size(109, 38);
            this.btnStart.TabIndex = 34;
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // pnExecution
            // 
            this.pnExecution.BackColor = System.Drawing.SystemColors.Control;
            this.pnExecution.Controls.Add(this.gbExecution);
            this.pnExecution.BorderColor = System.Drawing.Color.DarkGray;
            this.pnExecution.BorderThickness = 0;
            this.pnExecution.HeaderBottomHeight = 0;
            this.pnExecution.HeaderLeftWidth = 0;
            this.pnExecution.HeaderRightWidth = 0;
            this.pnExecution.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnExecution.HeaderTopHeight = 0;
            this.pnExecution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnExecution.Location = new System.Drawing.Point(0, 50);
            this.pnExecution.Name = "pnExecution";
            this.pnExecution.Size = new System.Drawing.Size(863, 543);
            this.pnExecution.TabIndex = 30;
            // 
            // gbExecution
            // 
            this.gbExecution.BackColor = System.Drawing.SystemColors.Control;
            this.gbExecution.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gbExecution.Controls.Add(this.lbPeakExeSpeed);
            this.gbExecution.Controls.Add(this.lbExeSpeed);
            this.gbExecution.Controls.Add(this.lbPeakExeCpuUsage);
            this.gbExecution.Controls.Add(this.lbExeCpuUsage);
            this.gbExecution.Controls.Add(this.gmExeCpuUsage);
            this.gbExecution.Controls.Add(this.gmExeBlocksSpeed);
            this.gbExecution.BorderColor = System.Drawing.Color.DarkGray;
            this.gbExecution.BorderThickness = 0;
            this.gbExecution.HeaderBottomHeight = 0;
            this.gbExecution.HeaderLeftWidth = 0;
            this.gbExecution.HeaderRightWidth = 0;
            this.gbExecution.HeadersColor = System.Drawing.Color.SteelBlue;
            this.gbExecution.HeaderTopHeight = 0;
            this.gbExecution.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gbExecution.Location = new System.Drawing.Point(10, 5);
            this.gbExecution.Name = "gbExecution";
            this.gbExecution.Size = new System.Drawing.Size(825, 509);
            this.gbExecution.TabIndex = 29;
            this.gbExecution.TabStop = false;
            // 
            // lbPeakExeSpeed
            // 
            this.lbPeakExeSpeed.AutoSize = true;
            this.lbPeakExeSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPeakExeSpeed.Location = new System.Drawing.Point(536, 327);
            this.lbPeakExeSpeed.Name = "lbPeakExeSpeed";
            this.lbPeakExeSpeed.Size = new System.Drawing.Size(106, 24);
            this.lbPeakExeSpeed.TabIndex = 33;
            this.lbPeakExeSpeed.Text = "Peak Value";
            // 
            // lbExeSpeed
            // 
            this.lbExeSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.lbExeSpeed.Location = new System.Drawing.Point(540, 298);
            this.lbExeSpeed.Name = "lbExeSpeed";
            this.lbExeSpeed.Size = new System.Drawing.Size(100, 29);
            this.lbExeSpeed.TabIndex = 32;
            this.lbExeSpeed.Text = "0";
            this.lbExeSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lbPeakExeCpuUsage
            // 
            this.lbPeakExeCpuUsage.AutoSize = true;
            this.lbPeakExeCpuUsage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPeakExeCpuUsage.Location = new System.Drawing.Point(175, 327);
            this.lbPeakExeCpuUsage.Name = "lbPeakExeCpuUsage";
            this.lbPeakExeCpuUsage.Size = new System.Drawing.Size(106, 24);
            this.lbPeakExeCpuUsage.TabIndex = 31;
            this.lbPeakExeCpuUsage.Text = "Peak Value";
            // 
            // lbExeCpuUsage
            // 
            this.lbExeCpuUsage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.lbExeCpuUsage.Location = new System.Drawing.Point(179, 298);
            this.lbExeCpuUsage.Name = "lbExeCpuUsage";
            this.lbExeCpuUsage.Size = new System.Drawing.Size(100, 29);
            this.lbExeCpuUsage.TabIndex = 30;
            this.lbExeCpuUsage.Text = "0";
            this.lbExeCpuUsage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // gmExeCpuUsage
            // 
            this.gmExeCpuUsage.Cnc = null;
            this.gmExeCpuUsage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.gmExeCpuUsage.AngleStart = 135;
            this.gmExeCpuUsage.AngleSweep = 270;
            this.gmExeCpuUsage.GaugeValueType = BRANELOR.Components.GaugeMonitor.GaugeMonitor.GaugeValueTypeEnum.None;
            this.gmExeCpuUsage.TimeToUpdate = 200;
            this.gmExeCpuUsage.NeedleColor = BRANELOR.Components.GaugeMonitor.GaugeMonitor.NeedleColorEnum.Gray;
            this.gmExeCpuUsage.NeedleType = BRANELOR.Components.GaugeMonitor.GaugeMonitor.NeedleTypeEnum.Arrow;
            this.gmExeCpuUsage.NeedleWidth = 7;
            this.gmExeCpuUsage.Range = BRANELOR.Components.GaugeMonitor.GaugeMonitor.RangeTypeEnum.Range1;
            this.gmExeCpuUsage.RangeColor = System.Drawing.Color.LightGreen;
            this.gmExeCpuUsage.RangeEnabled = true;
            this.gmExeCpuUsage.RangeEndValue = 80F;
            this.gmExeCpuUsage.RangeStartValue = 0F;
            this.gmExeCpuUsage.RangeWidth = 15;
            this.gmExeCpuUsage.ScaleNumbersColor = System.Drawing.Color.Black;
            this.gmExeCpuUsage.TextBrand = "  CPU Usage";
            this.gmExeCpuUsage.TextScale = "  [ % ]";
            this.gmExeCpuUsage.Value = 0F;
            this.gmExeCpuUsage.ValueMax = 100F;
            this.gmExeCpuUsage.ValueMin = 0F;
            this.gmExeCpuUsage.ValueStep = 10F;
            this.gmExeCpuUsage.GM_ScaleNumbersFormat = "";
            this.gmExeCpuUsage.Location = new System.Drawing.Point(67, 50);
            this.gmExeCpuUsage.Name = "gmExeCpuUsage";
            this.gmExeCpuUsage.Size = new System.Drawing.Size(320, 320);
            this.gmExeCpuUsage.TabIndex = 25;
            // 
            // gmExeBlocksSpeed
            // 
            this.gmExeBlocksSpeed.Cnc = null;
            this.gmExeBlocksSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.gmExeBlocksSpeed.AngleStart = 135;
            this.gmExeBlocksSpeed.AngleSweep = 270;
            this.gmExeBlocksSpeed.GaugeValueType = BRANELOR.Components.GaugeMonitor.GaugeMonitor.GaugeValueTypeEnum.None;
            this.gmExeBlocksSpeed.TimeToUpdate = 200;
            this.gmExeBlocksSpeed.NeedleColor = BRANELOR.Components.GaugeMonitor.GaugeMonitor.NeedleColorEnum.Gray;
            this.gmExeBlocksSpeed.NeedleType = BRANELOR.Components.GaugeMonitor.GaugeMonitor.NeedleTypeEnum.Arrow;
            this.gmExeBlocksSpeed.NeedleWidth = 7;
            this.gmExeBlocksSpeed.Range = BRANELOR.Components.GaugeMonitor.GaugeMonitor.RangeTypeEnum.Range1;
            this.gmExeBlocksSpeed.RangeColor = System.Drawing.Color.LightGreen;
            this.gmExeBlocksSpeed.RangeEnabled = true;
            this.gmExeBlocksSpeed.RangeEndValue = 80F;
            this.gmExeBlocksSpeed.RangeStartValue = 0F;
            this.gmExeBlocksSpeed.RangeWidth = 15;
            this.gmExeBlocksSpeed.ScaleNumbersColor = System.Drawing.Color.Black;
            this.gmExeBlocksSpeed.TextBrand = "  EXE Speed";
            this.gmExeBlocksSpeed.TextScale = "  x100 [b/s]";
            this.gmExeBlocksSpeed.Value = 0F;
            this.gmExeBlocksSpeed.ValueMax = 100F;
            this.gmExeBlocksSpeed.ValueMin = 0F;
            this.gmExeBlocksSpeed.ValueStep = 10F;
            this.gmExeBlocksSpeed.GM_ScaleNumbersFormat = "";
            this.gmExeBlocksSpeed.Location = new System.Drawing.Point(428, 55);
            this.gmExeBlocksSpeed.Name = "gmExeBlocksSpeed";
            this.gmExeBlocksSpeed.Size = new System.Drawing.Size(320, 320);
            this.gmExeBlocksSpeed.TabIndex = 27;
            // 
            // pnGraphics
            // 
            this.pnGraphics.BackColor = System.Drawing.SystemColors.Control;
            this.pnGraphics.Controls.Add(this.gbGraphics);
            this.pnGraphics.BorderColor = System.Drawing.Color.DarkGray;
            this.pnGraphics.BorderThickness = 0;
            this.pnGraphics.HeaderBottomHeight = 0;
            this.pnGraphics.HeaderLeftWidth = 0;
            this.pnGraphics.HeaderRightWidth = 0;
            this.pnGraphics.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnGraphics.HeaderTopHeight = 0;
            this.pnGraphics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnGraphics.Location = new System.Drawing.Point(0, 50);
            this.pnGraphics.Name = "pnGraphics";
            this.pnGraphics.Size = new System.Drawing.Size(863, 543);
            this.pnGraphics.TabIndex = 30;
            // 
            // gbGraphics
            // 
            this.gbGraphics.BackColor = System.Drawing.SystemColors.Control;
            this.gbGraphics.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gbGraphics.Controls.Add(this.pnGraphicsInside);
            this.gbGraphics.Controls.Add(this.btnGrapBlocksSpeed);
            this.gbGraphics.Controls.Add(this.btnGrapCpuUsage);
            this.gbGraphics.Controls.Add(this.btnGrapExeUsage);
            this.gbGraphics.Controls.Add(this.btnGrapMemUsage);
            this.gbGraphics.BorderColor = System.Drawing.Color.DarkGray;
            this.gbGraphics.BorderThickness = 0;
            this.gbGraphics.HeaderBottomHeight = 0;
            this.gbGraphics.HeaderLeftWidth = 0;
            this.gbGraphics.HeaderRightWidth = 0;
            this.gbGraphics.HeadersColor = System.Drawing.Color.SteelBlue;
            this.gbGraphics.HeaderTopHeight = 0;
            this.gbGraphics.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gbGraphics.Location = new System.Drawing.Point(11, 5);
            this.gbGraphics.Name = "gbGraphics";
            this.gbGraphics.Size = new System.Drawing.Size(830, 509);
            this.gbGraphics.TabIndex = 28;
            this.gbGraphics.TabStop = false;
            // 
            // pnGraphicsInside
            // 
            this.pnGraphicsInside.BackColor = System.Drawing.SystemColors.Control;
            this.pnGraphicsInside.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnGraphicsInside.Controls.Add(this.lbScale0Sec);
            this.pnGraphicsInside.Controls.Add(this.lbScale30Sec);
            this.pnGraphicsInside.Controls.Add(this.lgCpuUsage);
            this.pnGraphicsInside.Controls.Add(this.lgExeSpeed);
            this.pnGraphicsInside.Controls.Add(this.lgExeUsage);
            this.pnGraphicsInside.Controls.Add(this.lgMemUsage);
            this.pnGraphicsInside.BorderColor = System.Drawing.Color.DarkGray;
            this.pnGraphicsInside.BorderThickness = 0;
            this.pnGraphicsInside.HeaderBottomHeight = 0;
            this.pnGraphicsInside.HeaderLeftWidth = 0;
            this.pnGraphicsInside.HeaderRightWidth = 0;
            this.pnGraphicsInside.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnGraphicsInside.HeaderTopHeight = 0;
            this.pnGraphicsInside.Location = new System.Drawing.Point(22, 94);
            this.pnGraphicsInside.Name = "pnGraphicsInside";
            this.pnGraphicsInside.Size = new System.Drawing.Size(684, 364);
            this.pnGraphicsInside.TabIndex = 33;
            // 
            // lbScale0Sec
            // 
            this.lbScale0Sec.AutoSize = true;
            this.lbScale0Sec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbScale0Sec.Location = new System.Drawing.Point(629, 311);
            this.lbScale0Sec.Name = "lbScale0Sec";
            this.lbScale0Sec.Size = new System.Drawing.Size(15, 16);
            this.lbScale0Sec.TabIndex = 2;
            this.lbScale0Sec.Text = "0";
            // 
            // lbScale30Sec
            // 
            this.lbScale30Sec.AutoSize = true;
            this.lbScale30Sec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbScale30Sec.Location = new System.Drawing.Point(24, 311);
            this.lbScale30Sec.Name = "lbScale30Sec";
            this.lbScale30Sec.Size = new System.Drawing.Size(47, 16);
            this.lbScale30Sec.TabIndex = 1;
            this.lbScale30Sec.Text = "30 sec";
            // 
            // lgCpuUsage
            // 
            this.lgCpuUsage.IsBWVisible = false;
            this.lgCpuUsage.IsLogarithmic = false;
            this.lgCpuUsage.IsSDVisible = false;
            this.lgCpuUsage.IsSMAVisible = false;
            this.lgCpuUsage.LG_BackgroundColor = System.Drawing.Color.Black;
            this.lgCpuUsage.LG_BufferSize = 300;
            this.lgCpuUsage.LG_Line1Color = System.Drawing.Color.YellowGreen;
            this.lgCpuUsage.LG_Line1Enable = true;
            this.lgCpuUsage.LG_Line1Name = "";
            this.lgCpuUsage.LG_Line1Width = 1F;
            this.lgCpuUsage.LG_Line2Color = System.Drawing.Color.YellowGreen;
            this.lgCpuUsage.LG_Line2Enable = false;
            this.lgCpuUsage.LG_Line2Name = "";
            this.lgCpuUsage.LG_Line2Width = 2F;
            this.lgCpuUsage.LG_X_GridColor = System.Drawing.Color.SeaGreen;
            this.lgCpuUsage.LG_X_Header = "";
            this.lgCpuUsage.LG_X_NumberOfGrids = 30;
            this.lgCpuUsage.LG_X_ShowScaleValues = false;
            this.lgCpuUsage.LG_X_ShowScrollBar = false;
            this.lgCpuUsage.LG_X_ValuesStep = 1;
            this.lgCpuUsage.LG_Y_GridColor = System.Drawing.Color.SeaGreen;
            this.lgCpuUsage.LG_Y_Header = "";
            this.lgCpuUsage.LG_Y_NumberOfGrids = 5;
            this.lgCpuUsage.LG_Y_ShowScaleValues = true;
            this.lgCpuUsage.LG_Y_ValuesStep = 20;
            this.lgCpuUsage.Location = new System.Drawing.Point(15, 10);
            this.lgCpuUsage.LogarithmicIncFactor = 4F;
            this.lgCpuUsage.LogarithmicMax = 0F;
            this.lgCpuUsage.LogarithmicMin = 0F;
            this.lgCpuUsage.Max = 15F;
            this.lgCpuUsage.Min = 0F;
            this.lgCpuUsage.Name = "lgCpuUsage";
            this.lgCpuUsage.Size = new System.Drawing.Size(660, 345);
            this.lgCpuUsage.TabIndex = 0;
            // 
            // lgExeSpeed
            // 
            this.lgExeSpeed.IsBWVisible = false;
            this.lgExeSpeed.IsLogarithmic = false;
            this.lgExeSpeed.IsSDVisible = false;
            this.lgExeSpeed.IsSMAVisible = false; 
            this.lgExeSpeed.LG_BackgroundColor = System.Drawing.Color.Black;
            this.lgExeSpeed.LG_BufferSize = 300;
            this.lgExeSpeed.LG_Line1Color = System.Drawing.Color.YellowGreen;
            this.lgExeSpeed.LG_Line1Enable = true;
            this.lgExeSpeed.LG_Line1Name = "";
            this.lgExeSpeed.LG_Line1Width = 1F;
            this.lgExeSpeed.LG_Line2Color = System.Drawing.Color.YellowGreen;
            this.lgExeSpeed.LG_Line2Enable = false;
            this.lgExeSpeed.LG_Line2Name = "";
            this.lgExeSpeed.LG_Line2Width = 2F;
            this.lgExeSpeed.LG_X_GridColor = System.Drawing.Color.SeaGreen;
            this.lgExeSpeed.LG_X_Header = "";
            this.lgExeSpeed.LG_X_NumberOfGrids = 30;
            this.lgExeSpeed.LG_X_ShowScaleValues = false;
            this.lgExeSpeed.LG_X_ShowScrollBar = false;
            this.lgExeSpeed.LG_X_ValuesStep = 1;
            this.lgExeSpeed.LG_Y_GridColor = System.Drawing.Color.SeaGreen;
            this.lgExeSpeed.LG_Y_Header = "";
            this.lgExeSpeed.LG_Y_NumberOfGrids = 5;
            this.lgExeSpeed.LG_Y_ShowScaleValues = true;
            this.lgExeSpeed.LG_Y_ValuesStep = 20;
            this.lgExeSpeed.Location = new System.Drawing.Point(15, 10);
            this.lgExeSpeed.LogarithmicIncFactor = 4F;
            this.lgExeSpeed.LogarithmicMax = 0F;
            this.lgExeSpeed.LogarithmicMin = 0F;
            this.lgExeSpeed.Max = 15F;
            this.lgExeSpeed.Min = 0F;
            this.lgExeSpeed.Name = "lgExeSpeed";
            this.lgExeSpeed.Size = new System.Drawing.Size(660, 345);
            this.lgExeSpeed.TabIndex = 5;
            // 
            // lgExeUsage
            // 
            this.lgExeUsage.IsBWVisible = false;
            this.lgExeUsage.IsLogarithmic = false;
            this.lgExeUsage.IsSDVisible = false;
            this.lgExeUsage.IsSMAVisible = false; 
            this.lgExeUsage.LG_BackgroundColor = System.Drawing.Color.Black;
            this.lgExeUsage.LG_BufferSize = 300;
            this.lgExeUsage.LG_Line1Color = System.Drawing.Color.YellowGreen;
            this.lgExeUsage.LG_Line1Enable = true;
            this.lgExeUsage.LG_Line1Name = "";
            this.lgExeUsage.LG_Line1Width = 1F;
            this.lgExeUsage.LG_Line2Color = System.Drawing.Color.YellowGreen;
            this.lgExeUsage.LG_Line2Enable = false;
            this.lgExeUsage.LG_Line2Name = "";
            this.lgExeUsage.LG_Line2Width = 2F;
            this.lgExeUsage.LG_X_GridColor = System.Drawing.Color.SeaGreen;
            this.lgExeUsage.LG_X_Header = "";
            this.lgExeUsage.LG_X_NumberOfGrids = 30;
            this.lgExeUsage.LG_X_ShowScaleValues = false;
            this.lgExeUsage.LG_X_ShowScrollBar = false;
            this.lgExeUsage.LG_X_ValuesStep = 1;
            this.lgExeUsage.LG_Y_GridColor = System.Drawing.Color.SeaGreen;
            this.lgExeUsage.LG_Y_Header = "";
            this.lgExeUsage.LG_Y_NumberOfGrids = 5;
            this.lgExeUsage.LG_Y_ShowScaleValues = true;
            this.lgExeUsage.LG_Y_ValuesStep = 20;
            this.lgExeUsage.Location = new System.Drawing.Point(15, 10);
            this.lgExeUsage.LogarithmicIncFactor = 4F;
            this.lgExeUsage.LogarithmicMax = 0F;
            this.lgExeUsage.LogarithmicMin = 0F;
            this.lgExeUsage.Max = 15F;
            this.lgExeUsage.Min = 0F;
            this.lgExeUsage.Name = "lgExeUsage";
            this.lgExeUsage.Size = new System.Drawing.Size(660, 345);
            this.lgExeUsage.TabIndex = 4;
            // 
            // lgMemUsage
            // 
            this.lgMemUsage.IsBWVisible = false;
            this.lgMemUsage.IsLogarithmic = false;
            this.lgMemUsage.IsSDVisible = false;
            this.lgMemUsage.IsSMAVisible = false;
            this.lgMemUsage.LG_BackgroundColor = System.Drawing.Color.Black;
            this.lgMemUsage.LG_BufferSize = 300;
            this.lgMemUsage.LG_Line1Color = System.Drawing.Color.YellowGreen;
            this.lgMemUsage.LG_Line1Enable = true;
            this.lgMemUsage.LG_Line1Name = "";
            this.lgMemUsage.LG_Line1Width = 1F;
            this.lgMemUsage.LG_Line2Color = System.Drawing.Color.YellowGreen;
            this.lgMemUsage.LG_Line2Enable = false;
            this.lgMemUsage.LG_Line2Name = "";
            this.lgMemUsage.LG_Line2Width = 2F;
            this.lgMemUsage.LG_X_GridColor = System.Drawing.Color.SeaGreen;
            this.lgMemUsage.LG_X_Header = "";
            this.lgMemUsage.LG_X_NumberOfGrids = 30;
            this.lgMemUsage.LG_X_ShowScaleValues = false;
            this.lgMemUsage.LG_X_ShowScrollBar = false;
            this.lgMemUsage.LG_X_ValuesStep = 1;
            this.lgMemUsage.LG_Y_GridColor = System.Drawing.Color.SeaGreen;
            this.lgMemUsage.LG_Y_Header = "";
            this.lgMemUsage.LG_Y_NumberOfGrids = 5;
            this.lgMemUsage.LG_Y_ShowScaleValues = true;
            this.lgMemUsage.LG_Y_ValuesStep = 20;
            this.lgMemUsage.Location = new System.Drawing.Point(15, 10);
            this.lgMemUsage.LogarithmicIncFactor = 4F;
            this.lgMemUsage.LogarithmicMax = 0F;
            this.lgMemUsage.LogarithmicMin = 0F;
            this.lgMemUsage.Max = 15F;
            this.lgMemUsage.Min = 0F;
            this.lgMemUsage.Name = "lgMemUsage";
            this.lgMemUsage.Size = new System.Drawing.Size(660, 345);
            this.lgMemUsage.TabIndex = 3;
            // 
            // btnGrapBlocksSpeed
            // 
            this.btnGrapBlocksSpeed.BackColor = System.Drawing.SystemColors.Control;
            this.btnGrapBlocksSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnGrapBlocksSpeed.BT_AutoUpdateText = true;
            this.btnGrapBlocksSpeed.BT_BackColor = System.Drawing.SystemColors.Control;
            this.btnGrapBlocksSpeed.BT_BorderColor = System.Drawing.Color.DimGray;
            this.btnGrapBlocksSpeed.BT_BorderWidth = 1;
            this.btnGrapBlocksSpeed.BT_CodeToExecute = "";
            this.btnGrapBlocksSpeed.BT_ForeColor = System.Drawing.Color.Black;
            this.btnGrapBlocksSpeed.BT_Image = "";
            this.btnGrapBlocksSpeed.BT_RunScriptOnClick = "";
            this.btnGrapBlocksSpeed.BT_Text = "EXE Speed";
            this.btnGrapBlocksSpeed.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
            this.btnGrapBlocksSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.btnGrapBlocksSpeed.Location = new System.Drawing.Point(584, 25);
            this.btnGrapBlocksSpeed.Name = "btnGrapBlocksSpeed";
            this.btnGrapBlocksSpeed.Picture = ((System.Drawing.Image)(resources.GetObject("btnGrapBlocksSpeed.Picture")));
            this.btnGrapBlocksSpeed.Size = new System.Drawing.Size(180, 50);
            this.btnGrapBlocksSpeed.TabIndex = 32;
            this.btnGrapBlocksSpeed.Text = "EXE Speed";
            this.btnGrapBlocksSpeed.Click += new System.EventHandler(this.btnGrapBlocksSpeed_Click);
            // 
            // btnGrapCpuUsage
            // 
            this.btnGrapCpuUsage.BackColor = System.Drawing.SystemColors.Control;
            this.btnGrapCpuUsage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnGrapCpuUsage.BT_AutoUpdateText = true;
            this.btnGrapCpuUsage.BT_BackColor = System.Drawing.SystemColors.Control;
            this.btnGrapCpuUsage.BT_BorderColor = System.Drawing.Color.DimGray;
            this.btnGrapCpuUsage.BT_BorderWidth = 1;
            this.btnGrapCpuUsage.BT_CodeToExecute = "";
            this.btnGrapCpuUsage.BT_ForeColor = System.Drawing.Color.Black;
            this.btnGrapCpuUsage.BT_Image = "";
            this.btnGrapCpuUsage.BT_RunScriptOnClick = "";
            this.btnGrapCpuUsage.BT_Text = "CPU Usage";
            this.btnGrapCpuUsage.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
            this.btnGrapCpuUsage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.btnGrapCpuUsage.Location = new System.Drawing.Point(22, 25);
            this.btnGrapCpuUsage.Name = "btnGrapCpuUsage";
            this.btnGrapCpuUsage.Picture = ((System.Drawing.Image)(resources.GetObject("btnGrapCpuUsage.Picture")));
            this.btnGrapCpuUsage.Size = new System.Drawing.Size(180, 50);
            this.btnGrapCpuUsage.TabIndex = 29;
            this.btnGrapCpuUsage.Text = "CPU Usage";
            this.btnGrapCpuUsage.Click += new System.EventHandler(this.btnGrapCpuUsage_Click);
            // 
            // btnGrapExeUsage
            // 
            this.btnGrapExeUsage.BackColor = System.Drawing.SystemColors.Control;
            this.btnGrapExeUsage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnGrapExeUsage.BT_AutoUpdateText = true;
            this.btnGrapExeUsage.BT_BackColor = System.Drawing.SystemColors.Control;
            this.btnGrapExeUsage.BT_BorderColor = System.Drawing.Color.DimGray;
            this.btnGrapExeUsage.BT_BorderWidth = 1;
            this.btnGrapExeUsage.BT_CodeToExecute = "";
            this.btnGrapExeUsage.BT_ForeColor = System.Drawing.Color.Black;
            this.btnGrapExeUsage.BT_Image = "";
            this.btnGrapExeUsage.BT_RunScriptOnClick = "";
            this.btnGrapExeUsage.BT_Text = "EXE Usage";
            this.btnGrapExeUsage.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
            this.btnGrapExeUsage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.btnGrapExeUsage.Location = new System.Drawing.Point(392, 25);
            this.btnGrapExeUsage.Name = "btnGrapExeUsage";
            this.btnGrapExeUsage.Picture = ((System.Drawing.Image)(resources.GetObject("btnGrapExeUsage.Picture")));
            this.btnGrapExeUsage.Size = new System.Drawing.Size(180, 50);
            this.btnGrapExeUsage.TabIndex = 31;
            this.btnGrapExeUsage.Text = "EXE Usage";
            this.btnGrapExeUsage.Click += new System.EventHandler(this.btnGrapExeUsage_Click);
            // 
            // btnGrapMemUsage
            // 
            this.btnGrapMemUsage.BackColor = System.Drawing.SystemColors.Control;
            this.btnGrapMemUsage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnGrapMemUsage.BT_AutoUpdateText = true;
            this.btnGrapMemUsage.BT_BackColor = System.Drawing.SystemColors.Control;
            this.btnGrapMemUsage.BT_BorderColor = System.Drawing.Color.DimGray;
            this.btnGrapMemUsage.BT_BorderWidth = 1;
            this.btnGrapMemUsage.BT_CodeToExecute = "";
            this.btnGrapMemUsage.BT_ForeColor = System.Drawing.Color.Black;
            this.btnGrapMemUsage.BT_Image = "";
            this.btnGrapMemUsage.BT_RunScriptOnClick = "";
            this.btnGrapMemUsage.BT_Text = "MEM Usage";
            this.btnGrapMemUsage.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
            this.btnGrapMemUsage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.btnGrapMemUsage.Location = new System.Drawing.Point(208, 25);
            this.btnGrapMemUsage.Name = "btnGrapMemUsage";
            this.btnGrapMemUsage.Picture = ((System.Drawing.Image)(resources.GetObject("btnGrapMemUsage.Picture")));
            this.btnGrapMemUsage.Size = new System.Drawing.Size(180, 50);
            this.btnGrapMemUsage.TabIndex = 30;
            this.btnGrapMemUsage.Text = "MEM Usage";
            this.btnGrapMemUsage.Click += new System.EventHandler(this.btnGrapMemUsage_Click);
            // 
            // pnReport
            // 
            this.pnReport.BackColor = System.Drawing.SystemColors.Control;
            this.pnReport.Controls.Add(this.gbReport);
            this.pnReport.BorderColor = System.Drawing.Color.DarkGray;
            this.pnReport.BorderThickness = 0;
            this.pnReport.HeaderBottomHeight = 0;
            this.pnReport.HeaderLeftWidth = 0;
            this.pnReport.HeaderRightWidth = 0;
            this.pnReport.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnReport.HeaderTopHeight = 0;
            this.pnReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnReport.Location = new System.Drawing.Point(0, 50);
            this.pnReport.Name = "pnReport";
            this.pnReport.Size = new System.Drawing.Size(863, 543);
            this.pnReport.TabIndex = 31;
            // 
            // gbReport
            // 
            this.gbReport.BackColor = System.Drawing.SystemColors.Control;
            this.gbReport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gbReport.Controls.Add(this.pnExecutionUsageMed);
            this.gbReport.Controls.Add(this.pnDSPCpuUsageMed);
            this.gbReport.Controls.Add(this.pnExecutionUsageCurr);
            this.gbReport.Controls.Add(this.pnDSPCpuUsageCurr);
            this.gbReport.Controls.Add(this.pnEXECpuUsageMed);
            this.gbReport.Controls.Add(this.pnEXECpuUsageCurr);
            this.gbReport.Controls.Add(this.gbExportReport);
            this.gbReport.Controls.Add(this.lbExecutionUsageText);
            this.gbReport.Controls.Add(this.pnBPCpuUsageMed);
            this.gbReport.Controls.Add(this.lbDSPCpuUsageText);
            this.gbReport.Controls.Add(this.pnBPCpuUsageCurr);
            this.gbReport.Controls.Add(this.lbEXECpuUsageText);
            this.gbReport.Controls.Add(this.lbBPCpuUsageText);
            this.gbReport.Controls.Add(this.pnBlocksSecs);
            this.gbReport.Controls.Add(this.lbBlocksSecsText);
            this.gbReport.Controls.Add(this.pnTotBlocks);
            this.gbReport.Controls.Add(this.lbTotBlocksText);
            this.gbReport.Controls.Add(this.pnPgmName);
            this.gbReport.Controls.Add(this.lbPgmNameText);
            this.gbReport.BorderColor = System.Drawing.Color.DarkGray;
            this.gbReport.BorderThickness = 0;
            this.gbReport.HeaderBottomHeight = 0;
            this.gbReport.HeaderLeftWidth = 0;
            this.gbReport.HeaderRightWidth = 0;
            this.gbReport.HeadersColor = System.Drawing.Color.SteelBlue;
            this.gbReport.HeaderTopHeight = 0;
            this.gbReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gbReport.Location = new System.Drawing.Point(11, 5);
            this.gbReport.Name = "gbReport";
            this.gbReport.Size = new System.Drawing.Size(818, 509);
            this.gbReport.TabIndex = 28;
            this.gbReport.TabStop = false;
            // 
            // pnExecutionUsageMed
            // 
            this.pnExecutionUsageMed.BackColor = System.Drawing.SystemColors.Control;
            this.pnExecutionUsageMed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnExecutionUsageMed.Controls.Add(this.lbExecutionUsageMed);
            this.pnExecutionUsageMed.BorderColor = System.Drawing.Color.DarkGray;
            this.pnExecutionUsageMed.BorderThickness = 0;
            this.pnExecutionUsageMed.HeaderBottomHeight = 0;
            this.pnExecutionUsageMed.HeaderLeftWidth = 0;
            this.pnExecutionUsageMed.HeaderRightWidth = 0;
            this.pnExecutionUsageMed.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnExecutionUsageMed.HeaderTopHeight = 0;
            this.pnExecutionUsageMed.Location = new System.Drawing.Point(480, 328);
            this.pnExecutionUsageMed.Name = "pnExecutionUsageMed";
            this.pnExecutionUsageMed.Size = new System.Drawing.Size(159, 26);
            this.pnExecutionUsageMed.TabIndex = 49;
            // 
            // lbExecutionUsageMed
            // 
            this.lbExecutionUsageMed.Location = new System.Drawing.Point(38, 2);
            this.lbExecutionUsageMed.Name = "lbExecutionUsageMed";
            this.lbExecutionUsageMed.Size = new System.Drawing.Size(84, 20);
            this.lbExecutionUsageMed.TabIndex = 39;
            this.lbExecutionUsageMed.Text = "Med.: 10%";
            // 
            // pnDSPCpuUsageMed
            // 
            this.pnDSPCpuUsageMed.BackColor = System.Drawing.SystemColors.Control;
            this.pnDSPCpuUsageMed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnDSPCpuUsageMed.Controls.Add(this.lbDSPCpuUsageMed);
            this.pnDSPCpuUsageMed.BorderColor = System.Drawing.Color.DarkGray;
            this.pnDSPCpuUsageMed.BorderThickness = 0;
            this.pnDSPCpuUsageMed.HeaderBottomHeight = 0;
            this.pnDSPCpuUsageMed.HeaderLeftWidth = 0;
            this.pnDSPCpuUsageMed.HeaderRightWidth = 0;
            this.pnDSPCpuUsageMed.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnDSPCpuUsageMed.HeaderTopHeight = 0;
            this.pnDSPCpuUsageMed.Location = new System.Drawing.Point(480, 281);
            this.pnDSPCpuUsageMed.Name = "pnDSPCpuUsageMed";
            this.pnDSPCpuUsageMed.Size = new System.Drawing.Size(159, 26);
            this.pnDSPCpuUsageMed.TabIndex = 67;
            // 
            // lbDSPCpuUsageMed
            // 
            this.lbDSPCpuUsageMed.Location = new System.Drawing.Point(38, 2);
            this.lbDSPCpuUsageMed.Name = "lbDSPCpuUsageMed";
            this.lbDSPCpuUsageMed.Size = new System.Drawing.Size(84, 20);
            this.lbDSPCpuUsageMed.TabIndex = 39;
            this.lbDSPCpuUsageMed.Text = "Med.: 10%";
            // 
            // pnExecutionUsageCurr
            // 
            this.pnExecutionUsageCurr.BackColor = System.Drawing.SystemColors.Control;
            this.pnExecutionUsageCurr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnExecutionUsageCurr.Controls.Add(this.lbExecutionUsageCurr);
            this.pnExecutionUsageCurr.BorderColor = System.Drawing.Color.DarkGray;
            this.pnExecutionUsageCurr.BorderThickness = 0;
            this.pnExecutionUsageCurr.HeaderBottomHeight = 0;
            this.pnExecutionUsageCurr.HeaderLeftWidth = 0;
            this.pnExecutionUsageCurr.HeaderRightWidth = 0;
            this.pnExecutionUsageCurr.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnExecutionUsageCurr.HeaderTopHeight = 0;
            this.pnExecutionUsageCurr.Location = new System.Drawing.Point(247, 327);
            this.pnExecutionUsageCurr.Name = "pnExecutionUsageCurr";
            this.pnExecutionUsageCurr.Size = new System.Drawing.Size(159, 26);
            this.pnExecutionUsageCurr.TabIndex = 48;
            // 
            // lbExecutionUsageCurr
            // 
            this.lbExecutionUsageCurr.Location = new System.Drawing.Point(33, 2);
            this.lbExecutionUsageCurr.Name = "lbExecutionUsageCurr";
            this.lbExecutionUsageCurr.Size = new System.Drawing.Size(83, 20);
            this.lbExecutionUsageCurr.TabIndex = 39;
            this.lbExecutionUsageCurr.Text = "Curr.: 10%";
            // 
            // pnDSPCpuUsageCurr
            // 
            this.pnDSPCpuUsageCurr.BackColor = System.Drawing.SystemColors.Control;
            this.pnDSPCpuUsageCurr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnDSPCpuUsageCurr.Controls.Add(this.lbDSPCpuUsageCurr);
            this.pnDSPCpuUsageCurr.BorderColor = System.Drawing.Color.DarkGray;
            this.pnDSPCpuUsageCurr.BorderThickness = 0;
            this.pnDSPCpuUsageCurr.HeaderBottomHeight = 0;
            this.pnDSPCpuUsageCurr.HeaderLeftWidth = 0;
            this.pnDSPCpuUsageCurr.HeaderRightWidth = 0;
            this.pnDSPCpuUsageCurr.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnDSPCpuUsageCurr.HeaderTopHeight = 0;
            this.pnDSPCpuUsageCurr.Location = new System.Drawing.Point(247, 280);
            this.pnDSPCpuUsageCurr.Name = "pnDSPCpuUsageCurr";
            this.pnDSPCpuUsageCurr.Size = new System.Drawing.Size(159, 26);
            this.pnDSPCpuUsageCurr.TabIndex = 66;
            // 
            // lbDSPCpuUsageCurr
            // 
            this.lbDSPCpuUsageCurr.Location = new System.Drawing.Point(33, 2);
            this.lbDSPCpuUsageCurr.Name = "lbDSPCpuUsageCurr";
            this.lbDSPCpuUsageCurr.Size = new System.Drawing.Size(83, 20);
            this.lbDSPCpuUsageCurr.TabIndex = 39;
            this.lbDSPCpuUsageCurr.Text = "Curr.: 10%";
            // 
            // pnEXECpuUsageMed
            // 
            this.pnEXECpuUsageMed.BackColor = System.Drawing.SystemColors.Control;
            this.pnEXECpuUsageMed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnEXECpuUsageMed.Controls.Add(this.lbEXECpuUsageMed);
            this.pnEXECpuUsageMed.BorderColor = System.Drawing.Color.DarkGray;
            this.pnEXECpuUsageMed.BorderThickness = 0;
            this.pnEXECpuUsageMed.HeaderBottomHeight = 0;
            this.pnEXECpuUsageMed.HeaderLeftWidth = 0;
            this.pnEXECpuUsageMed.HeaderRightWidth = 0;
            this.pnEXECpuUsageMed.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnEXECpuUsageMed.HeaderTopHeight = 0;
            this.pnEXECpuUsageMed.Location = new System.Drawing.Point(480, 233);
            this.pnEXECpuUsageMed.Name = "pnEXECpuUsageMed";
            this.pnEXECpuUsageMed.Size = new System.Drawing.Size(159, 26);
            this.pnEXECpuUsageMed.TabIndex = 65;
            // 
            // lbEXECpuUsageMed
            // 
            this.lbEXECpuUsageMed.Location = new System.Drawing.Point(38, 2);
            this.lbEXECpuUsageMed.Name = "lbEXECpuUsageMed";
            this.lbEXECpuUsageMed.Size = new System.Drawing.Size(84, 20);
            this.lbEXECpuUsageMed.TabIndex = 39;
            this.lbEXECpuUsageMed.Text = "Med.: 10%";
            // 
            // pnEXECpuUsageCurr
            // 
            this.pnEXECpuUsageCurr.BackColor = System.Drawing.SystemColors.Control;
            this.pnEXECpuUsageCurr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnEXECpuUsageCurr.Controls.Add(this.lbEXECpuUsageCurr);
            this.pnEXECpuUsageCurr.BorderColor = System.Drawing.Color.DarkGray;
            this.pnEXECpuUsageCurr.BorderThickness = 0;
            this.pnEXECpuUsageCurr.HeaderBottomHeight = 0;
            this.pnEXECpuUsageCurr.HeaderLeftWidth = 0;
            this.pnEXECpuUsageCurr.HeaderRightWidth = 0;
            this.pnEXECpuUsageCurr.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnEXECpuUsageCurr.HeaderTopHeight = 0;
            this.pnEXECpuUsageCurr.Location = new System.Drawing.Point(247, 232);
            this.pnEXECpuUsageCurr.Name = "pnEXECpuUsageCurr";
            this.pnEXECpuUsageCurr.Size = new System.Drawing.Size(159, 26);
            this.pnEXECpuUsageCurr.TabIndex = 64;
            // 
            // lbEXECpuUsageCurr
            // 
            this.lbEXECpuUsageCurr.Location = new System.Drawing.Point(33, 2);
            this.lbEXECpuUsageCurr.Name = "lbEXECpuUsageCurr";
            this.lbEXECpuUsageCurr.Size = new System.Drawing.Size(83, 20);
            this.lbEXECpuUsageCurr.TabIndex = 39;
            this.lbEXECpuUsageCurr.Text = "Curr.: 10%";
            // 
            // gbExportReport
            // 
            this.gbExportReport.BackColor = System.Drawing.SystemColors.Control;
            this.gbExportReport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gbExportReport.Controls.Add(this.rbExportFormatCsv);
            this.gbExportReport.Controls.Add(this.btnReportExport);
            this.gbExportReport.BorderColor = System.Drawing.Color.DarkGray;
            this.gbExportReport.BorderThickness = 0;
            this.gbExportReport.HeaderBottomHeight = 0;
            this.gbExportReport.HeaderLeftWidth = 0;
            this.gbExportReport.HeaderRightWidth = 0;
            this.gbExportReport.HeadersColor = System.Drawing.Color.SteelBlue;
            this.gbExportReport.HeaderTopHeight = 0;
            this.gbExportReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.gbExportReport.Location = new System.Drawing.Point(26, 406);
            this.gbExportReport.Name = "gbExportReport";
            this.gbExportReport.Size = new System.Drawing.Size(721, 57);
            this.gbExportReport.TabIndex = 63;
            this.gbExportReport.TabStop = false;
            // 
            // rbExportFormatCsv
            // 
            this.rbExportFormatCsv.AutoSize = true;
            this.rbExportFormatCsv.Location = new System.Drawing.Point(18, 14);
            this.rbExportFormatCsv.Name = "rbExportFormatCsv";
            this.rbExportFormatCsv.Size = new System.Drawing.Size(251, 28);
            this.rbExportFormatCsv.TabIndex = 0;
            this.rbExportFormatCsv.TabStop = true;
            this.rbExportFormatCsv.Text = "Export report in .csv format";
            this.rbExportFormatCsv.UseVisualStyleBackColor = true;
            // 
            // btnReportExport
            // 
            this.btnReportExport.BackColor = System.Drawing.SystemColors.Control;
            this.btnReportExport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnReportExport.BT_AutoUpdateText = true;
            this.btnReportExport.BT_BackColor = System.Drawing.SystemColors.Control;
            this.btnReportExport.BT_BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnReportExport.BT_BorderWidth = 1;
            this.btnReportExport.BT_CodeToExecute = "";
            this.btnReportExport.BT_ForeColor = System.Drawing.Color.Black;
            this.btnReportExport.BT_Image = "";
            this.btnReportExport.BT_RunScriptOnClick = "";
            this.btnReportExport.BT_Text = "Export";
            this.btnReportExport.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
            this.btnReportExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.btnReportExport.Location = new System.Drawing.Point(595, 9);
            this.btnReportExport.Name = "btnReportExport";
            this.btnReportExport.Picture = null;
            this.btnReportExport.Size = new System.Drawing.Size(109, 38);
            this.btnReportExport.TabIndex = 36;
            this.btnReportExport.Text = "Export";
            this.btnReportExport.Click += new System.EventHandler(this.btnReportExport_Click);
            // 
            // lbExecutionUsageText
            // 
            this.lbExecutionUsageText.AutoSize = true;
            this.lbExecutionUsageText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbExecutionUsageText.Location = new System.Drawing.Point(22, 326);
            this.lbExecutionUsageText.Name = "lbExecutionUsageText";
            this.lbExecutionUsageText.Size = new System.Drawing.Size(159, 24);
            this.lbExecutionUsageText.TabIndex = 59;
            this.lbExecutionUsageText.Text = "Execution Usage:";
            // 
            // pnBPCpuUsageMed
            // 
            this.pnBPCpuUsageMed.BackColor = System.Drawing.SystemColors.Control;
            this.pnBPCpuUsageMed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnBPCpuUsageMed.Controls.Add(this.lbBPCpuUsageMed);
            this.pnBPCpuUsageMed.BorderColor = System.Drawing.Color.DarkGray;
            this.pnBPCpuUsageMed.BorderThickness = 0;
            this.pnBPCpuUsageMed.HeaderBottomHeight = 0;
            this.pnBPCpuUsageMed.HeaderLeftWidth = 0;
            this.pnBPCpuUsageMed.HeaderRightWidth = 0;
            this.pnBPCpuUsageMed.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnBPCpuUsageMed.HeaderTopHeight = 0;
            this.pnBPCpuUsageMed.Location = new System.Drawing.Point(480, 185);
            this.pnBPCpuUsageMed.Name = "pnBPCpuUsageMed";
            this.pnBPCpuUsageMed.Size = new System.Drawing.Size(159, 26);
            this.pnBPCpuUsageMed.TabIndex = 47;
            // 
            // lbBPCpuUsageMed
            // 
            this.lbBPCpuUsageMed.Location = new System.Drawing.Point(38, 2);
            this.lbBPCpuUsageMed.Name = "lbBPCpuUsageMed";
            this.lbBPCpuUsageMed.Size = new System.Drawing.Size(84, 20);
            this.lbBPCpuUsageMed.TabIndex = 39;
            this.lbBPCpuUsageMed.Text = "Med.: 10%";
            // 
            // lbDSPCpuUsageText
            // 
            this.lbDSPCpuUsageText.AutoSize = true;
            this.lbDSPCpuUsageText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDSPCpuUsageText.Location = new System.Drawing.Point(22, 281);
            this.lbDSPCpuUsageText.Name = "lbDSPCpuUsageText";
            this.lbDSPCpuUsageText.Size = new System.Drawing.Size(154, 24);
            this.lbDSPCpuUsageText.TabIndex = 54;
            this.lbDSPCpuUsageText.Text = "DSP CPU Usage:";
            // 
            // pnBPCpuUsageCurr
            // 
            this.pnBPCpuUsageCurr.BackColor = System.Drawing.SystemColors.Control;
            this.pnBPCpuUsageCurr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnBPCpuUsageCurr.Controls.Add(this.lbBPCpuUsageCurr);
            this.pnBPCpuUsageCurr.BorderColor = System.Drawing.Color.DarkGray;
            this.pnBPCpuUsageCurr.BorderThickness = 0;
            this.pnBPCpuUsageCurr.HeaderBottomHeight = 0;
            this.pnBPCpuUsageCurr.HeaderLeftWidth = 0;
            this.pnBPCpuUsageCurr.HeaderRightWidth = 0;
            this.pnBPCpuUsageCurr.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnBPCpuUsageCurr.HeaderTopHeight = 0;
            this.pnBPCpuUsageCurr.Location = new System.Drawing.Point(247, 184);
            this.pnBPCpuUsageCurr.Name = "pnBPCpuUsageCurr";
            this.pnBPCpuUsageCurr.Size = new System.Drawing.Size(159, 26);
            this.pnBPCpuUsageCurr.TabIndex = 45;
            // 
            // lbBPCpuUsageCurr
            // 
            this.lbBPCpuUsageCurr.Location = new System.Drawing.Point(33, 2);
            this.lbBPCpuUsageCurr.Name = "lbBPCpuUsageCurr";
            this.lbBPCpuUsageCurr.Size = new System.Drawing.Size(83, 20);
            this.lbBPCpuUsageCurr.TabIndex = 39;
            this.lbBPCpuUsageCurr.Text = "Curr.: 10%";
            // 
            // lbEXECpuUsageText
            // 
            this.lbEXECpuUsageText.AutoSize = true;
            this.lbEXECpuUsageText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEXECpuUsageText.Location = new System.Drawing.Point(22, 233);
            this.lbEXECpuUsageText.Name = "lbEXECpuUsageText";
            this.lbEXECpuUsageText.Size = new System.Drawing.Size(157, 24);
            this.lbEXECpuUsageText.TabIndex = 49;
            this.lbEXECpuUsageText.Text = "EXE CPU Usage:";
            // 
            // lbBPCpuUsageText
            // 
            this.lbBPCpuUsageText.AutoSize = true;
            this.lbBPCpuUsageText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBPCpuUsageText.Location = new System.Drawing.Point(22, 185);
            this.lbBPCpuUsageText.Name = "lbBPCpuUsageText";
            this.lbBPCpuUsageText.Size = new System.Drawing.Size(141, 24);
            this.lbBPCpuUsageText.TabIndex = 44;
            this.lbBPCpuUsageText.Text = "BP CPU Usage:";
            // 
            // pnBlocksSecs
            // 
            this.pnBlocksSecs.BackColor = System.Drawing.SystemColors.Control;
            this.pnBlocksSecs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnBlocksSecs.Controls.Add(this.lbBlocksSecs);
            this.pnBlocksSecs.BorderColor = System.Drawing.Color.DarkGray;
            this.pnBlocksSecs.BorderThickness = 0;
            this.pnBlocksSecs.HeaderBottomHeight = 0;
            this.pnBlocksSecs.HeaderLeftWidth = 0;
            this.pnBlocksSecs.HeaderRightWidth = 0;
            this.pnBlocksSecs.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnBlocksSecs.HeaderTopHeight = 0;
            this.pnBlocksSecs.Location = new System.Drawing.Point(247, 124);
            this.pnBlocksSecs.Name = "pnBlocksSecs";
            this.pnBlocksSecs.Size = new System.Drawing.Size(159, 26);
            this.pnBlocksSecs.TabIndex = 43;
            // 
            // lbBlocksSecs
            // 
            this.lbBlocksSecs.Location = new System.Drawing.Point(34, 2);
            this.lbBlocksSecs.Name = "lbBlocksSecs";
            this.lbBlocksSecs.Size = new System.Drawing.Size(83, 20);
            this.lbBlocksSecs.TabIndex = 39;
            this.lbBlocksSecs.Text = "1000";
            this.lbBlocksSecs.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbBlocksSecsText
            // 
            this.lbBlocksSecsText.AutoSize = true;
            this.lbBlocksSecsText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBlocksSecsText.Location = new System.Drawing.Point(22, 124);
            this.lbBlocksSecsText.Name = "lbBlocksSecsText";
            this.lbBlocksSecsText.Size = new System.Drawing.Size(160, 24);
            this.lbBlocksSecsText.TabIndex = 42;
            this.lbBlocksSecsText.Text = "Blocks / Seconds:";
            // 
            // pnTotBlocks
            // 
            this.pnTotBlocks.BackColor = System.Drawing.SystemColors.Control;
            this.pnTotBlocks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnTotBlocks.Controls.Add(this.lbTotBlocks);
            this.pnTotBlocks.BorderColor = System.Drawing.Color.DarkGray;
            this.pnTotBlocks.BorderThickness = 0;
            this.pnTotBlocks.HeaderBottomHeight = 0;
            this.pnTotBlocks.HeaderLeftWidth = 0;
            this.pnTotBlocks.HeaderRightWidth = 0;
            this.pnTotBlocks.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnTotBlocks.HeaderTopHeight = 0;
            this.pnTotBlocks.Location = new System.Drawing.Point(247, 78);
            this.pnTotBlocks.Name = "pnTotBlocks";
            this.pnTotBlocks.Size = new System.Drawing.Size(159, 26);
            this.pnTotBlocks.TabIndex = 41;
            // 
            // lbTotBlocks
            // 
            this.lbTotBlocks.Location = new System.Drawing.Point(38, 2);
            this.lbTotBlocks.Name = "lbTotBlocks";
            this.lbTotBlocks.Size = new System.Drawing.Size(79, 20);
            this.lbTotBlocks.TabIndex = 39;
            this.lbTotBlocks.Text = "10000";
            this.lbTotBlocks.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbTotBlocksText
            // 
            this.lbTotBlocksText.AutoSize = true;
            this.lbTotBlocksText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotBlocksText.Location = new System.Drawing.Point(22, 78);
            this.lbTotBlocksText.Name = "lbTotBlocksText";
            this.lbTotBlocksText.Size = new System.Drawing.Size(136, 24);
            this.lbTotBlocksText.TabIndex = 40;
            this.lbTotBlocksText.Text = "Total of Blocks:";
            // 
            // pnPgmName
            // 
            this.pnPgmName.BackColor = System.Drawing.SystemColors.Control;
            this.pnPgmName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnPgmName.Controls.Add(this.lbPgmName);
            this.pnPgmName.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgmName.BorderThickness = 0;
            this.pnPgmName.HeaderBottomHeight = 0;
            this.pnPgmName.HeaderLeftWidth = 0;
            this.pnPgmName.HeaderRightWidth = 0;
            this.pnPgmName.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgmName.HeaderTopHeight = 0;
            this.pnPgmName.Location = new System.Drawing.Point(247, 32);
            this.pnPgmName.Name = "pnPgmName";
            this.pnPgmName.Size = new System.Drawing.Size(159, 26);
            this.pnPgmName.TabIndex = 38;
            // 
            // lbPgmName
            // 
            this.lbPgmName.Location = new System.Drawing.Point(38, 3);
            this.lbPgmName.Name = "lbPgmName";
            this.lbPgmName.Size = new System.Drawing.Size(79, 20);
            this.lbPgmName.TabIndex = 39;
            this.lbPgmName.Text = "1003";
            this.lbPgmName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbPgmNameText
            // 
            this.lbPgmNameText.AutoSize = true;
            this.lbPgmNameText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPgmNameText.Location = new System.Drawing.Point(22, 32);
            this.lbPgmNameText.Name = "lbPgmNameText";
            this.lbPgmNameText.Size = new System.Drawing.Size(143, 24);
            this.lbPgmNameText.TabIndex = 37;
            this.lbPgmNameText.Text = "Program Name:";
            // 
            // PerformanceMonitor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnGraphics);
            this.Controls.Add(this.pnDevice);
            this.Controls.Add(this.pnExecution);
            this.Controls.Add(this.pnReport);
            this.Controls.Add(this.pnFilter);
            this.Controls.Add(this.pnControls);
            this.Controls.Add(this.pnOptions);
            this.Name = "PerformanceMonitor";
            this.Size = new System.Drawing.Size(863, 643);
            this.Resize += new System.EventHandler(this.PerformanceMonitor_Resize);
            this.pnFilter.ResumeLayout(false);
            this.gbFilter.ResumeLayout(false);
            this.gbFilter.PerformLayout();
            this.pnDevice.ResumeLayout(false);
            this.gbDevice.ResumeLayout(false);
            this.gbDevice.PerformLayout();
            this.pnOptions.ResumeLayout(false);
            this.pnControls.ResumeLayout(false);
            this.pnControls.PerformLayout();
            this.pnExecution.ResumeLayout(false);
            this.gbExecution.ResumeLayout(false);
            this.gbExecution.PerformLayout();
            this.pnGraphics.ResumeLayout(false);
            this.gbGraphics.ResumeLayout(false);
            this.pnGraphicsInside.ResumeLayout(false);
            this.pnGraphicsInside.PerformLayout();
            this.pnReport.ResumeLayout(false);
            this.gbReport.ResumeLayout(false);
            this.gbReport.PerformLayout();
            this.pnExecutionUsageMed.ResumeLayout(false);
            this.pnDSPCpuUsageMed.ResumeLayout(false);
            this.pnExecutionUsageCurr.ResumeLayout(false);
            this.pnDSPCpuUsageCurr.ResumeLayout(false);
            this.pnEXECpuUsageMed.ResumeLayout(false);
            this.pnEXECpuUsageCurr.ResumeLayout(false);
            this.gbExportReport.ResumeLayout(false);
            this.gbExportReport.PerformLayout();
            this.pnBPCpuUsageMed.ResumeLayout(false);
            this.pnBPCpuUsageCurr.ResumeLayout(false);
            this.pnBlocksSecs.ResumeLayout(false);
            this.pnTotBlocks.ResumeLayout(false);
            this.pnPgmName.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
