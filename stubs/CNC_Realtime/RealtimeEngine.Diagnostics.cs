// Stand-in for the engine's diagnostics: the logic analyser (PLC bits sampled into a queue the HMI
// reads), the axis analyser (axis samples, none here) and the performance measuring (device load,
// execution figures, the report's filter).
// Rules it plays:
// - Logic analyser: while enabled it samples, every sampling period (ms), the chosen bit of each
//   chosen PLC byte of its memory into a queue of 128 samples per channel. The memory only changes
//   through writes, so the samples due are taken when the memory is about to be written and when
//   the HMI reads the queue, each with the value held until then. The queue holds at most 127 unread
//   samples; those that would overrun it are not taken.
// - Axis analyser: it moves no axis, so it takes no samples and the queue it reports stays empty
//   (Put = Get).
// - Performance: the device figures are those of this machine (processor load, physical memory
//   used and total), read when asked; the execution figures are counted from the blocks the
//   program stepping reports with CountBlock while measuring is enabled (enabling starts from 0).
//   The parts the stand-in does not have (backplot, executor, dispatcher) report no load.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace CNC_Realtime
{
    public partial class RealtimeEngine
    {
        #region Logic analyser

        public const int LOGIC_ANALYZER_QUEUE = 128;

        private readonly Stopwatch _Clock = Stopwatch.StartNew();
        private bool _AnalyzerEnabled;
        private int _AnalyzerPeriod = 1;
        private int[] _AnalyzerAddresses = new int[0];
        private int[] _AnalyzerBits = new int[0];
        private byte[][] _AnalyzerQueue = new byte[0][];
        private int _AnalyzerPut, _AnalyzerGet;
        private long _AnalyzerLastSample;

        /// <summary>
        /// The logic analyser's exchange: its configuration in (enabled, sampling period in ms, the
        /// PLC byte and bit of each sampled channel), the queue out: queue[channel][slot] is 1 or 0,
        /// put the slot the engine writes next, get the first slot the HMI has not read. The HMI
        /// hands back the put and get it was given last and has read from get up to put, or up to
        /// the end of the queue when put had wrapped; get moves on to there. Enabling starts an
        /// empty queue.
        /// </summary>
        public void ExchangeLogicAnalyzer(bool enabled, int period, int[] addresses, int[] bits, byte[][] queue, ref int put, ref int get)
        {
            lock (_lock)
            {
                if (enabled && _AnalyzerEnabled)
                    _AnalyzerGet = put < get ? 0 : put;
                SampleLogicAnalyzer();
                if (enabled && !_AnalyzerEnabled)
                {
                    _AnalyzerQueue = new byte[queue.Length][];
                    for (int i = 0; i < queue.Length; i++)
                        _AnalyzerQueue[i] = new byte[LOGIC_ANALYZER_QUEUE];
                    _AnalyzerPut = _AnalyzerGet = 0;
                    _AnalyzerLastSample = _Clock.ElapsedMilliseconds;
                }
                _AnalyzerEnabled = enabled;
                _AnalyzerPeriod = Math.Max(1, period);
                _AnalyzerAddresses = addresses;
                _AnalyzerBits = bits;
                for (int i = 0; i < Math.Min(queue.Length, _AnalyzerQueue.Length); i++)
                    Array.Copy(_AnalyzerQueue[i], queue[i], Math.Min(queue[i].Length, LOGIC_ANALYZER_QUEUE));
                put = _AnalyzerPut;
                get = _AnalyzerGet;
            }
        }

        /// <summary> Takes the samples due since the last one, with the memory as it is (called under the lock) </summary>
        private void SampleLogicAnalyzer()
        {
            if (!_AnalyzerEnabled) return;
            long now = _Clock.ElapsedMilliseconds;
            long due = (now - _AnalyzerLastSample) / _AnalyzerPeriod;
            _AnalyzerLastSample += due * _AnalyzerPeriod;
            int free = LOGIC_ANALYZER_QUEUE - 1 - (_AnalyzerPut - _AnalyzerGet + LOGIC_ANALYZER_QUEUE) % LOGIC_ANALYZER_QUEUE;
            for (long n = Math.Min(due, free); n > 0; n--)
            {
                for (int i = 0; i < Math.Min(_AnalyzerQueue.Length, _AnalyzerAddresses.Length); i++)
                {
                    int address = _AnalyzerAddresses[i], bit = _AnalyzerBits[i];
                    bool inMemory = address >= 0 && address < PLC_MEMORY_SIZE && bit >= 0 && bit < 8;
                    _AnalyzerQueue[i][_AnalyzerPut] = (byte)(inMemory ? (_plc[address] >> bit) & 1 : 0);
                }
                _AnalyzerPut = (_AnalyzerPut + 1) % LOGIC_ANALYZER_QUEUE;
            }
        }

        #endregion

        #region Axis analyser

        /// <summary>
        /// The axis analyser's exchange: enabled in; put, the slot the engine writes next, and get, the
        /// first slot the HMI has not read, out. The stand-in moves no axis and takes no samples, so
        /// the queue stays empty.
        /// </summary>
        public void ExchangeAxisAnalyzer(bool enabled, out int put, out int get)
        {
            put = get = 0;
        }

        #endregion

        #region Performance

        private readonly DateTime _Started = DateTime.UtcNow;
        private PerformanceCounter _ProcessorLoad;
        private int _PerformanceFilter;
        private bool _PerformanceEnabled;
        private long _PerformanceStart, _PerformanceEnd;
        private readonly int[] _BlocksTotal = new int[CHANNELS + 1];
        private readonly int[] _BlocksProgram = new int[CHANNELS + 1];
        private readonly Queue<long>[] _BlocksLastSecond = { new Queue<long>(), new Queue<long>(), new Queue<long>(), new Queue<long>(), new Queue<long>() };

        /// <summary> Bits of the parts to measure, as the HMI's filter sends them </summary>
        public void SetPerformanceFilter(int bitMask)
        {
            lock (_lock)
                _PerformanceFilter = bitMask;
        }

        public int PerformanceFilter()
        {
            lock (_lock)
                return _PerformanceFilter;
        }

        /// <summary> Starts (from zero) or stops the measuring of the execution figures </summary>
        public void EnablePerformance(bool enabled)
        {
            lock (_lock)
            {
                if (enabled && !_PerformanceEnabled)
                {
                    Array.Clear(_BlocksTotal, 0, _BlocksTotal.Length);
                    foreach (var blocks in _BlocksLastSecond) blocks.Clear();
                    _PerformanceStart = _Clock.ElapsedMilliseconds;
                }
                else if (!enabled && _PerformanceEnabled)
                    _PerformanceEnd = _Clock.ElapsedMilliseconds;
                _PerformanceEnabled = enabled;
            }
        }

        /// <summary> A block of a program executed on a channel (called by the program stepping); counted while measuring </summary>
        public void CountBlock(int channel, int program)
        {
            lock (_lock)
            {
                if (!_PerformanceEnabled) return;
                _BlocksTotal[channel]++;
                _BlocksProgram[channel] = program;
                _BlocksLastSecond[channel].Enqueue(_Clock.ElapsedMilliseconds);
            }
        }

        /// <summary>
        /// Execution figures of a channel: the program of its last counted block, the blocks counted,
        /// those of the last second and the mean per second over the measuring time; started is the
        /// engine's start (seconds since 1970, UTC)
        /// </summary>
        public void ExecutionFigures(int channel, out int program, out int blocksTotal, out int blocksPerSecond, out int blocksPerSecondMean, out uint started)
        {
            lock (_lock)
            {
                long now = _PerformanceEnabled ? _Clock.ElapsedMilliseconds : _PerformanceEnd;
                var lastSecond = _BlocksLastSecond[channel];
                while (lastSecond.Count > 0 && lastSecond.Peek() <= now - 1000)
                    lastSecond.Dequeue();
                program = _BlocksProgram[channel];
                blocksTotal = _BlocksTotal[channel];
                blocksPerSecond = lastSecond.Count;
                long measured = now - _PerformanceStart;
                blocksPerSecondMean = measured > 0 ? (int)(blocksTotal * 1000L / measured) : 0;
                started = (uint)(_Started - new DateTime(1970, 1, 1)).TotalSeconds;
            }
        }

        /// <summary> Load of this machine: processor (percent since the last call), physical memory used and total (MB); 0 where it cannot be read </summary>
        public void DeviceFigures(out float cpuPercent, out float memoryUsedMb, out float memoryTotalMb)
        {
            cpuPercent = memoryUsedMb = memoryTotalMb = 0;
            try
            {
                if (_ProcessorLoad == null)
                    _ProcessorLoad = new PerformanceCounter("Processor", "% Processor Time", "_Total");
                cpuPercent = _ProcessorLoad.NextValue();
                var memory = new Microsoft.VisualBasic.Devices.ComputerInfo();
                memoryTotalMb = memory.TotalPhysicalMemory / 1048576f;
                memoryUsedMb = memoryTotalMb - memory.AvailablePhysicalMemory / 1048576f;
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
