// Stand-in for the engine's program conversion (a base program and the drawing's table turned
// into a new program, asked for through reserved registers by the DXF viewer and the program
// generator). The stand-in converts nothing: on the convert command it reports the progress
// states and then done through the status register the HMI polls, one state per read.
namespace CNC_Realtime
{
    public partial class RealtimeEngine
    {
        /// <summary> Reserved register of the convert command (STDADR_CONVERT_PGM_TO_AF_PGM_CMD) </summary>
        public const int CONVERT_COMMAND_REGISTER = 8;
        /// <summary> Reserved register of the conversion status (STDADR_CONVERT_PGM_TO_AF_STATUS) </summary>
        public const int CONVERT_STATUS_REGISTER = 9;
        /// <summary> Status values: 1 command got, 2 generating, 3 done </summary>
        public const int CONVERT_COMMAND_GOT = 1;
        public const int CONVERT_COMPLETED = 3;

        /// <summary> A convert command (a value other than 0) starts the status at "command got" </summary>
        private void ConversionCommand(int number, float value)
        {
            if (number == CONVERT_COMMAND_REGISTER && value != 0)
                _reserved[CONVERT_STATUS_REGISTER] = CONVERT_COMMAND_GOT;
        }

        /// <summary> A read of the status returns it and moves a running conversion to its next state </summary>
        private float StepConversion(int number, float value)
        {
            if (number == CONVERT_STATUS_REGISTER && value >= CONVERT_COMMAND_GOT && value < CONVERT_COMPLETED)
                _reserved[number] = value + 1;
            return value;
        }
    }
}
