using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;

namespace BRANELOR.Components.Cnc
{
    public partial class Cnc
    {
        #region Program execution

        /// <summary> Lines copied or cut by a program editor, pasted by any of them </summary>
        [Browsable(false)]
        public List<string> ProgramEditorCopyBuffer { get; set; }

        /// <summary> Raised while a program is being saved </summary>
        [Category("Cnc Events")] public event EventHandler CncSavingProgram;

        /// <summary>
        /// Settings of the execution monitor, from the ExecutionMonitor element of the
        /// configuration file (ShowExplorer, ShowOptionMenu, ShowGoToMenu, IsoEdition,
        /// BranelorEdition, CycEdition, CycEditionShowLabel, ShowNewProgramButton,
        /// ShowExecutionTime, ShowProgramPreview, ProgramPreviewWidth); a setting the file does
        /// not hold keeps the value given.
        /// </summary>
        public void GetExecutionMonitorConfiguration(ref bool showExplorer, ref bool showOptionMenu, ref bool showGoToMenu,
            ref bool isoEdition, ref bool branelorEdition, ref bool cycEdition, ref bool cycEditionShowLabel,
            ref bool showNewProgramButton, ref bool showExecutionTime, ref bool showProgramPreview, ref int programPreviewWidth)
        {
            var configuration = ConfigurationElement()?.Element("ExecutionMonitor");
            Setting(configuration, "ShowExplorer", ref showExplorer);
            Setting(configuration, "ShowOptionMenu", ref showOptionMenu);
            Setting(configuration, "ShowGoToMenu", ref showGoToMenu);
            Setting(configuration, "IsoEdition", ref isoEdition);
            Setting(configuration, "BranelorEdition", ref branelorEdition);
            Setting(configuration, "CycEdition", ref cycEdition);
            Setting(configuration, "CycEditionShowLabel", ref cycEditionShowLabel);
            Setting(configuration, "ShowNewProgramButton", ref showNewProgramButton);
            Setting(configuration, "ShowExecutionTime", ref showExecutionTime);
            Setting(configuration, "ShowProgramPreview", ref showProgramPreview);
            int.TryParse(configuration?.Element("ProgramPreviewWidth")?.Value ?? programPreviewWidth.ToString(), out programPreviewWidth);
        }

        /// <summary> Codes of the program editor's custom keys F1-F6, from the ProgramEditorCustomKeys element of the configuration file (F1 ... F6) </summary>
        public void GetProgramEditorCustomKeys(ref string f1, ref string f2, ref string f3, ref string f4, ref string f5, ref string f6)
        {
            var keys = ConfigurationElement()?.Element("ProgramEditorCustomKeys");
            f1 = keys?.Element("F1")?.Value ?? f1;
            f2 = keys?.Element("F2")?.Value ?? f2;
            f3 = keys?.Element("F3")?.Value ?? f3;
            f4 = keys?.Element("F4")?.Value ?? f4;
            f5 = keys?.Element("F5")?.Value ?? f5;
            f6 = keys?.Element("F6")?.Value ?? f6;
        }

        private static void Setting(XElement configuration, string name, ref bool value)
        {
            bool read;
            if (bool.TryParse(configuration?.Element(name)?.Value, out read))
                value = read;
        }

        /// <summary> Turns the changes of each channel's execution status into its events (on every update) </summary>
        private void FollowExecution()
        {
            foreach (var channel in new[] { CH1, CH2, CH3, CH4 })
                channel?.FollowExecution();
        }

        #endregion

        public partial class Channel
        {
            private EXECUTION_STATUS _FollowedStatus = EXECUTION_STATUS.EX_IDLE;

            /// <summary> Raised when the channel is about to start a program from idle </summary>
            public event EventHandler PreStartExecution;
            /// <summary> Raised when the channel starts or resumes its program </summary>
            public event EventHandler StartExecution;
            /// <summary> Raised when the channel holds (or pauses) its program </summary>
            public event EventHandler HoldExecution;
            /// <summary> Raised when the running program ends </summary>
            public event EventHandler EndExecution;
            /// <summary> Raised when the execution stops on an error </summary>
            public event EventHandler ErrorExecution;
            /// <summary> Raised when the program selected for execution is deselected (the engine stand-in never deselects) </summary>
            public event EventHandler DeselectProgramExecution;

            /// <summary>
            /// Raises the events of a change of the execution status: to RUN from idle PreStart and
            /// Start, from a hold Start; to HOLD or PAUSE Hold; to ERROR Error; from RUN to idle End.
            /// </summary>
            internal void FollowExecution()
            {
                var status = (EXECUTION_STATUS)_Cnc._Engine.ExecutionStatus(_Id);
                var previous = _FollowedStatus;
                if (status == previous) return;
                _FollowedStatus = status;
                switch (status)
                {
                    case EXECUTION_STATUS.RUN:
                        if (previous != EXECUTION_STATUS.HOLD && previous != EXECUTION_STATUS.PAUSE)
                            PreStartExecution?.Invoke(this, EventArgs.Empty);
                        StartExecution?.Invoke(this, EventArgs.Empty);
                        break;
                    case EXECUTION_STATUS.HOLD:
                    case EXECUTION_STATUS.PAUSE:
                        HoldExecution?.Invoke(this, EventArgs.Empty);
                        break;
                    case EXECUTION_STATUS.ERROR:
                        ErrorExecution?.Invoke(this, EventArgs.Empty);
                        break;
                    case EXECUTION_STATUS.EX_IDLE:
                        if (previous == EXECUTION_STATUS.RUN)
                            EndExecution?.Invoke(this, EventArgs.Empty);
                        break;
                }
            }

            /// <summary> Execution mode of the channel: continuous or block by block </summary>
            public void GetModeCnc(ref MODE_EXECUTION mode)
            {
                mode = (MODE_EXECUTION)_Cnc._Engine.ExecutionMode(_Id);
            }

            /// <summary> Aborts the channel's execution (the engine returns it to idle) </summary>
            public void Abort()
            {
                _Cnc._Engine.Abort(_Id);
            }

            /// <summary> Returns the selected program to its first line </summary>
            public void ResetProgram()
            {
                _Cnc._Engine.SetProgramLine(_Id, 0);
            }
        }
    }
}
