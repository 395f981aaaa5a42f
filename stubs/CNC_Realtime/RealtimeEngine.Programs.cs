// Stand-in for the program selection of the engine's interpreter: for each channel it holds the
// program the HMI selected for execution (its file, number and folder code) and the line execution
// starts from. Of the interpreter it plays one rule: an abort returns the channel to idle.
namespace CNC_Realtime
{
    public partial class RealtimeEngine
    {
        private readonly string[] _programPath = new string[CHANNELS + 1];
        private readonly int[] _programNumber = new int[CHANNELS + 1];
        private readonly int[] _programDir = new int[CHANNELS + 1];
        private readonly int[] _programLine = new int[CHANNELS + 1];

        /// <summary> Selects a program file for execution on a channel; execution starts at its first line </summary>
        public void SelectProgram(int channel, string path, int number, int dir)
        {
            lock (_lock)
            {
                _programPath[channel] = path;
                _programNumber[channel] = number;
                _programDir[channel] = dir;
                _programLine[channel] = 0;
            }
        }

        /// <summary> File of the selected program, null while none is selected </summary>
        public string SelectedProgramPath(int channel)
        {
            lock (_lock)
                return _programPath[channel];
        }

        public int SelectedProgramNumber(int channel)
        {
            lock (_lock)
                return _programNumber[channel];
        }

        public int SelectedProgramDir(int channel)
        {
            lock (_lock)
                return _programDir[channel];
        }

        /// <summary> Line of the selected program (0 = first) execution is at or starts from </summary>
        public int ProgramLine(int channel)
        {
            lock (_lock)
            {
                StepExecution(channel);
                return _programLine[channel];
            }
        }

        public void SetProgramLine(int channel, int line)
        {
            lock (_lock)
                _programLine[channel] = line;
        }

        /// <summary> Aborts what the channel executes: it returns to idle </summary>
        public void Abort(int channel)
        {
            lock (_lock)
                _executionStatus[channel] = STATUS_IDLE;
        }
    }
}
