using System;
using BRANELOR.Components.General;

namespace BRANELOR.Components.Cnc
{
    /// <summary> Numbers of the advanced commands the engine asks the HMI to run (AdvancedCommand) </summary>
    public enum AdvancedCommandCodes
    {
        BRANELOR_CMD_MAKE_IMAGE = 1,
        BRANELOR_CMD_LOAD_IMAGE = 2
    }

    public partial class Cnc
    {
        /// <summary>
        /// Runs the advanced command the engine asks for, if any, on the application folder (the
        /// machine's root: DATA, the configuration files and CncSystemData).
        /// </summary>
        private void RunAdvancedCommand()
        {
            int number = _Engine.TakeAdvancedCommand();
            if (number == 0) return;
            try
            {
                new AdvancedCommand(number, m_sAPPPath, this).Execute();
            }
            catch (Exception ex)
            {
                Misc.LogException(ex, "Advanced command " + number);
            }
        }
    }
}
