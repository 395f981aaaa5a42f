using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRANELOR.Components.General;
using EXECUTION_STATUS = BRANELOR.Components.Cnc.Cnc.EXECUTION_STATUS;

namespace BRANELOR.Components.ExecutionState
{
    /// <summary>
    /// Execution state of a channel: its execution status and its feed and spindle overrides,
    /// read from the channel every TimeToUpdate ms while its screen is shown. Texts from
    /// ExecutionState.xml: the status names by their number (0-10), then Feed (11) and Spindle (12).
    /// </summary>
    [ToolboxItem(true)]
    [Description("BRANELOR CNC Execution State")]
    public partial class ExecutionState : CncUserControl
    {
        private const int MESSAGE_FEED = 11;
        private const int MESSAGE_SPINDLE = 12;

        /// <summary> Feed and spindle overrides of a channel, in percent (Channel.GetEXEStateInfo) </summary>
        public struct EXE_STATE_STATUSTYPE
        {
            public float PotF;
            public float PotS;
        }

        private readonly Label lbStatus = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Label lbOverrides = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleRight };
        private EXECUTION_STATUS _Status = EXECUTION_STATUS.EX_IDLE;
        private EXE_STATE_STATUSTYPE _State;

        public ExecutionState()
        {
            Controls.Add(lbStatus);
            Controls.Add(lbOverrides);
            Resize += (s, e) => _Cnc_ScreenUpdate();
        }

        /// <summary> Period of the reading of the channel, in ms </summary>
        [Category("Cnc")]
        [DefaultValue(350)]
        public int TimeToUpdate
        {
            get { return _Interval; }
            set { _Interval = Math.Max(10, value); }
        }

        protected override void _Cnc_CncInitialized(object sender, EventArgs e)
        {
            ShowState();
        }

        protected override void _Cnc_ComponentRefresh()
        {
            if (_ExeChannel == null) return;
            _ExeChannel.GetStatusExecution(ref _Status);
            _ExeChannel.GetEXEStateInfo(ref _State);
            this.InvokeWithLog(ShowState);
        }

        protected override void _Cnc_LanguageUpdate()
        {
            ShowState();
        }

        protected override void _Cnc_ScreenUpdate()
        {
            lbStatus.Font = lbOverrides.Font = Font;
            lbStatus.Bounds = new Rectangle(0, 0, Width / 2, Height);
            lbOverrides.Bounds = new Rectangle(Width / 2, 0, Width - Width / 2, Height);
        }

        private void ShowState()
        {
            lbStatus.Text = TranslationMessages == null ? _Status.ToString() : TranslationMessage((int)_Status);
            lbOverrides.Text = string.Format("{0} {1}%  {2} {3}%", TranslationMessage(MESSAGE_FEED), _State.PotF, TranslationMessage(MESSAGE_SPINDLE), _State.PotS);
        }
    }
}
