using WrnStatus = BRANELOR.Components.WarningMonitor.WarningMonitor.CNC_WRN_STATUSTYPE;
using Editor = BRANELOR.Components.ParameterEditor.ParameterEditor;

namespace BRANELOR.Components.Cnc
{
    public partial class Cnc
    {
        /// <summary> An execution channel of the CNC (CH1..CH4) </summary>
        public partial class Channel
        {
            private readonly Cnc _Cnc;
            private readonly int _Id;

            public Channel(Cnc cnc, int id)
            {
                _Cnc = cnc;
                _Id = id;
            }

            /// <summary> Data root of the channel (ends with a separator) </summary>
            public string DirectoryPathRoot { get { return _Cnc.DirectoryPathRoot; } }

            public CncType TypeOfMachine { get; set; } = CncType.MILL;

            public delegate void ParameterNewChangedHandler(object sender, Editor.CNC_PARAMETERS_GLOBAL global, Editor.CNC_PARAMETERS_PLC plc, Editor.CNC_PARAMETERS_AXIS axis);

            /// <summary> Raised when a parameter was changed </summary>
            public event ParameterNewChangedHandler ParametersChanged;

            public void GetParameters(ref Editor.CNC_PARAMETERS_GLOBAL parameters)
            {
                parameters.Initialize();
                _Cnc.FillParameters("GLOBAL", parameters.ParGlobal);
                parameters.Changes = _Cnc._ParametersChanges;
            }

            public void GetParameters(ref Editor.CNC_PARAMETERS_PLC parameters)
            {
                parameters.Initialize();
                _Cnc.FillParameters("PLC", parameters.ParPlc);
                parameters.Changes = _Cnc._ParametersChanges;
            }

            public void GetParameters(ref Editor.CNC_PARAMETERS_AXIS parameters)
            {
                parameters.Initialize();
                _Cnc.FillParameters("AXIS", parameters.ParAxis);
                parameters.Changes = _Cnc._ParametersChanges;
            }

            internal void OnParametersChanged()
            {
                var global = new Editor.CNC_PARAMETERS_GLOBAL();
                var plc = new Editor.CNC_PARAMETERS_PLC();
                var axis = new Editor.CNC_PARAMETERS_AXIS();
                GetParameters(ref global);
                GetParameters(ref plc);
                GetParameters(ref axis);
                ParametersChanged?.Invoke(this, global, plc, axis);
            }

            /// <summary> Status shown by the header: active messages, execution status and modes, current user </summary>
            public bool GetWRNStatusInfo(ref WrnStatus status)
            {
                if (status.MessageNumber == null) status.Initialize();
                var messages = _Cnc._Engine.ActiveMessages(_Id);
                status.ActiveErrors = System.Math.Min(messages.Length, status.MessageNumber.Length);
                for (int i = 0; i < status.MessageNumber.Length; i++)
                {
                    status.MessageNumber[i] = i < status.ActiveErrors ? messages[i] : 0;
                    status.MessageChannel[i] = i < status.ActiveErrors ? _Id : 0;
                }
                status.UserMode = _Cnc._User;
                status.ExeStatus = (EXECUTION_STATUS)_Cnc._Engine.ExecutionStatus(_Id);
                status.SimMode = MODE_SIMULATION.NO_SIM;
                status.CncMode = MODE_EXECUTION.CONTINOUS;
                return true;
            }

            public void GetStatusExecution(ref EXECUTION_STATUS status)
            {
                status = (EXECUTION_STATUS)_Cnc._Engine.ExecutionStatus(_Id);
            }

            public void GetModeSimulation(ref MODE_SIMULATION mode)
            {
                mode = (MODE_SIMULATION)_Cnc._Engine.SimulationMode(_Id);
            }

            /// <summary> Move status bits of the channel (dry run, feed locked in G00, ...) </summary>
            public void GetEXEMoveInfo(ref short moveStatus)
            {
                moveStatus = (short)_Cnc._Engine.MoveStatus(_Id);
            }

            /// <summary> True while the channel runs a program </summary>
            public bool IsExecutionRunning
            {
                get { return _Cnc._Engine != null && _Cnc._Engine.ExecutionStatus(_Id) == (int)EXECUTION_STATUS.RUN; }
            }

            /// <summary> True while the channel runs a program or has it paused (a held program is stopped: HOLD is not counted) </summary>
            public bool IsExecutionRunningAndPause
            {
                get
                {
                    if (_Cnc._Engine == null) return false;
                    var status = (EXECUTION_STATUS)_Cnc._Engine.ExecutionStatus(_Id);
                    return status == EXECUTION_STATUS.RUN || status == EXECUTION_STATUS.PAUSE;
                }
            }

            /// <summary> Reads a reserved register of the engine </summary>
            public void GetReservedReg(StdAdrDataType register, ref float value)
            {
                value = _Cnc._Engine.ReadReserved((int)register);
            }

            /// <summary> Writes a reserved register of the engine </summary>
            public void SetReservedReg(StdAdrDataType register, ref float value)
            {
                _Cnc._Engine.WriteReserved((int)register, value);
            }

            /// <summary> Text of a message number </summary>
            public void GetERRORString(int number, ref string text)
            {
                text = _Cnc._Engine.GetMessageText(number);
            }

            public void SetERRORString(int number, string text)
            {
                _Cnc._Engine.SetMessageText(number, text);
            }
        }
    }
}
