using System;

namespace BRANELOR.Components.Cnc
{
    public partial class Cnc
    {
        private IOServer _IOServer;
        private PlcDebugServer _PlcDebugServer;
        private int _IORegHOutBase;

        #region Servers for outside tools

        /// <summary>
        /// Starts the servers outside tools reach the PLC through: the IO simulator's (TCP 5702)
        /// and the PLC debug's (TCP 5703). A port that cannot be opened is logged by its server
        /// and leaves the HMI running.
        /// </summary>
        private void StartServers()
        {
            _IOServer = new IOServer(this);
            _IOServer.Start();
            _PlcDebugServer = new PlcDebugServer(this);
            _PlcDebugServer.Start();
        }

        private void StopServers()
        {
            _IOServer?.Deinitialize();
            _PlcDebugServer?.Deinitialize();
        }

        /// <summary>
        /// Simulated inputs to the engine: digital groups, analog and temperature inputs, encoder
        /// positions and speeds, and the H registers from regH_InBase. regH_OutBase is where the
        /// H registers of GetIOSimulator are read from.
        /// </summary>
        public void SetIOSimulator(ref IOSIM_INPUTS inputs)
        {
            _Engine.WriteIoInputs(inputs.digIN, inputs.anaIN, inputs.tempIN, inputs.encoderPos, inputs.encoderVel);
            if (inputs.regH != null)
                _Engine.WriteH(inputs.regH_InBase, inputs.regH, Math.Min(inputs.regH.Length, IOSIM_INPUTS.IOSIM_MAX_REG_H));
            _IORegHOutBase = inputs.regH_OutBase;
        }

        /// <summary> Outputs of the engine for the IO simulator (arrays allocated by the caller) </summary>
        public void GetIOSimulator(ref IOSIM_OUTPUTS outputs)
        {
            _Engine.ReadIoOutputs(outputs.digOUT, outputs.anaOUT, outputs.axisPos, outputs.motorPos);
            Array.Copy(_Engine.ReadH(_IORegHOutBase, outputs.regH.Length), outputs.regH, outputs.regH.Length);
        }

        #endregion
    }
}
