using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using BRANELOR.Components.General;
using Analyzer = BRANELOR.Components.LogicAnalizer.LogicAnalizer;
using AxisAnalyzer = BRANELOR.Components.AxisAnalizer.AxisAnalizer;
using Performance = BRANELOR.Components.PerformanceMonitor.PerformanceMonitor;
using Reports = BRANELOR.Components.ReportsViewer.ReportsViewer;

namespace BRANELOR.Components.Cnc
{
    public partial class Cnc
    {
        /// <summary> File of the performance report, in the reports folder of the data root </summary>
        public const string PERFORMANCE_REPORT_FILE = "Performance.csv";

        /// <summary>
        /// Exchanges the logic analyser's block with the engine: Enabled, SamplingRate (ms), chNumber
        /// and the PLC byte and bit of each channel go in; the sample queue of each channel (chData,
        /// bit 0 of each sample) comes back with Put, the next sample the engine writes, and Get, the
        /// first one not yet read. False when there is no engine.
        /// </summary>
        public bool GetLogicAnalizerMemory(ref Analyzer.LogicAnalyzerType data)
        {
            if (_Engine == null) return false;
            if (data.chConfig == null) data.Initialize();
            int channels = Math.Min((int)data.chNumber, Analyzer.LOGIC_ANALYZER_CHANNELS);
            var addresses = data.chConfig.Take(channels).Select(c => (int)c.memAdr).ToArray();
            var bits = data.chConfig.Take(channels).Select(c => (int)c.memBit).ToArray();
            int put = data.Put, get = data.Get;
            _Engine.ExchangeLogicAnalyzer(data.Enabled != 0, data.SamplingRate, addresses, bits, data.chData.Select(c => c.value).ToArray(), ref put, ref get);
            data.Put = (byte)put;
            data.Get = (byte)get;
            return true;
        }

        /// <summary>
        /// Exchanges the axis analyser's block with the engine: Enabled goes in; Put, the next sample
        /// the engine writes into chData, and Get, the first one not yet read, come back. False when
        /// there is no engine.
        /// </summary>
        public bool GetAxisAnalizerMemory(ref AxisAnalyzer.AxisAnalyzerType data)
        {
            if (_Engine == null) return false;
            int put, get;
            _Engine.ExchangeAxisAnalyzer(data.Enabled != 0, out put, out get);
            data.Put = (byte)put;
            data.Get = (byte)get;
            return true;
        }

        /// <summary> Selects the parts the engine measures (one bit each, as the performance monitor's filter) </summary>
        public void SetPerformanceFilter(int bitMask)
        {
            _Engine?.SetPerformanceFilter(bitMask);
        }

        /// <summary> Starts the engine's performance measuring </summary>
        public void EnablePerformance()
        {
            _Engine?.EnablePerformance(true);
        }

        /// <summary> Stops it; the figures keep their last values </summary>
        public void DisablePerformance()
        {
            _Engine?.EnablePerformance(false);
        }

        /// <summary>
        /// Writes the performance report, REPORTS\Performance.csv under the data root (replaced each
        /// time): a header of the figures' names, then one line per channel with the date, the
        /// filter, the device figures and the channel's execution figures.
        /// </summary>
        public void SavePerformance()
        {
            if (_Engine == null) return;
            var devFields = typeof(Performance.CNC_PERF_DEV).GetFields();
            var statFields = typeof(Performance.CNC_PERF_STAT).GetFields();
            var lines = new List<string> { string.Join(";", new[] { "Date", "Channel", "Filter" }.Concat(devFields.Concat(statFields).Select(f => f.Name))) };
            var channels = new[] { CH1, CH2, CH3, CH4 };
            for (int i = 0; i < channels.Length; i++)
            {
                if (channels[i] == null) continue;
                var dev = new Performance.CNC_PERF_DEV();
                var stat = new Performance.CNC_PERF_STAT();
                channels[i].GetPERFStatusInfo(ref dev, ref stat);
                var values = new object[] { DateTime.Now.ToString("s"), i + 1, _Engine.PerformanceFilter() }
                    .Concat(devFields.Select(f => f.GetValue(dev))).Concat(statFields.Select(f => f.GetValue(stat)));
                lines.Add(string.Join(";", values.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture))));
            }
            try
            {
                Directory.CreateDirectory(DirectoryPathRoot + Reports.REPORTS_FOLDER);
                File.WriteAllLines(DirectoryPathRoot + Reports.REPORTS_FOLDER + PERFORMANCE_REPORT_FILE, lines);
            }
            catch (Exception ex)
            {
                Misc.LogException(ex, "Performance report");
            }
        }

        public partial class Channel
        {
            /// <summary> The device figures (CPU %, memory used and total in MB) and the channel's execution figures the engine reports </summary>
            public void GetPERFStatusInfo(ref Performance.CNC_PERF_DEV dev, ref Performance.CNC_PERF_STAT stat)
            {
                if (_Cnc._Engine == null) return;
                _Cnc._Engine.DeviceFigures(out dev.DevCpuUsage, out dev.DevMemUsage, out dev.DevMemTotal);
                int program;
                _Cnc._Engine.ExecutionFigures(_Id, out program, out stat.blocksTotal, out stat.blocksSec, out stat.blocksSec_med, out stat.cncInitTime);
                stat.pgm = (short)program;
            }
        }
    }
}
