// Stand-in for the program execution of the engine's PLC program and interpreter. Of them it
// plays one rule: two key codes of its own start (START_KEY_CODE) and hold (HOLD_KEY_CODE) the
// program selected on a channel. While it runs, the current line moves one line (a block) at a
// time through the selected program's file, every BLOCK_TIME_MS, each block counted with
// CountBlock; after the last line the channel ends and is idle again, its line back at the first.
// It moves no axis and interprets no block. Steps are taken when the execution is read or keyed,
// each one that is due by then.
using System;
using System.IO;

namespace CNC_Realtime
{
    public partial class RealtimeEngine
    {
        /// <summary> Key code that starts the selected program, or resumes it when held </summary>
        public const int START_KEY_CODE = 600;
        /// <summary> Key code that holds the running program </summary>
        public const int HOLD_KEY_CODE = 601;
        /// <summary> Time one block (a line of the program) takes, in ms </summary>
        public const int BLOCK_TIME_MS = 500;

        private const int STATUS_IDLE = 1;
        private const int STATUS_RUN = 2;
        private const int STATUS_HOLD = 4;

        private readonly int[] _programLines = new int[CHANNELS + 1];
        private readonly long[] _lastStepMs = new long[CHANNELS + 1];
        private readonly long[] _executionMs = new long[CHANNELS + 1];
        private readonly int[] _executionMode = new int[CHANNELS + 1];

        /// <summary> The start and hold keys of a channel (called with every key code) </summary>
        private void ExecutionKey(int channel, int code)
        {
            StepExecution(channel);
            if (code == START_KEY_CODE && _programPath[channel] != null && _executionStatus[channel] != STATUS_RUN)
            {
                try
                {
                    _programLines[channel] = File.ReadAllLines(_programPath[channel]).Length;
                }
                catch (IOException)
                {
                    return;
                }
                if (_programLine[channel] >= _programLines[channel]) _programLine[channel] = 0;
                if (_executionStatus[channel] != STATUS_HOLD) _executionMs[channel] = 0;
                _executionStatus[channel] = STATUS_RUN;
                _lastStepMs[channel] = _Clock.ElapsedMilliseconds;
            }
            else if (code == HOLD_KEY_CODE && _executionStatus[channel] == STATUS_RUN)
                _executionStatus[channel] = STATUS_HOLD;
        }

        /// <summary> Takes the steps due on a channel running a program it started: a line per BLOCK_TIME_MS, the end after the last </summary>
        private void StepExecution(int channel)
        {
            if (_executionStatus[channel] != STATUS_RUN || _programLines[channel] == 0) return;
            long now = _Clock.ElapsedMilliseconds;
            while (_executionStatus[channel] == STATUS_RUN && now - _lastStepMs[channel] >= BLOCK_TIME_MS)
            {
                _lastStepMs[channel] += BLOCK_TIME_MS;
                _executionMs[channel] += BLOCK_TIME_MS;
                CountBlock(channel, _programNumber[channel]);
                if (++_programLine[channel] >= _programLines[channel])
                {
                    _programLine[channel] = _programLines[channel] = 0;
                    _executionStatus[channel] = STATUS_IDLE;
                }
            }
        }

        /// <summary> Time the channel has run its program since it was started from idle, in ms </summary>
        public long ExecutionTime(int channel)
        {
            lock (_lock)
            {
                StepExecution(channel);
                return _executionMs[channel];
            }
        }

        /// <summary> Execution mode of a channel (0 continuous, 1 block by block), 0 until written </summary>
        public int ExecutionMode(int channel)
        {
            lock (_lock)
                return _executionMode[channel];
        }
    }
}
