// Stand-in for the engine's advanced command request: on the machine, the engine's program asks
// the HMI to run an advanced command (machine image to or from the USB drive) by a number that the
// HMI takes and runs. The stand-in only holds that pending number. A run sets it with the
// environment variable CNC_ADVANCED_COMMAND (read when the engine is created); the Cnc takes it on
// its next update.
using System;

namespace CNC_Realtime
{
    public partial class RealtimeEngine
    {
        /// <summary> Environment variable a run sets to the number of the advanced command the engine asks for </summary>
        public const string ADVANCED_COMMAND_VARIABLE = "CNC_ADVANCED_COMMAND";

        private int _advancedCommand = int.TryParse(Environment.GetEnvironmentVariable(ADVANCED_COMMAND_VARIABLE), out var number) ? number : 0;

        /// <summary> The engine asks the HMI for an advanced command </summary>
        public void AskAdvancedCommand(int number)
        {
            lock (_lock)
                _advancedCommand = number;
        }

        /// <summary> The pending advanced command, 0 when none; taking it clears it </summary>
        public int TakeAdvancedCommand()
        {
            lock (_lock)
            {
                int number = _advancedCommand;
                _advancedCommand = 0;
                return number;
            }
        }
    }
}
