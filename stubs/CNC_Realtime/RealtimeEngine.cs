// Stand-in for the CNC real-time engine (CNC_Realtime.exe on a PC, the RTOS service on the panel:
// PLC program, interpreter, axes). That engine is a device and is not rebuilt here. This in-process
// stand-in, created by the Cnc when it initialises, only holds what the engine owns and answers
// reads with what was written: PLC memory, H registers, named variables, the last key codes, the
// softkey status block, the execution status, simulation mode and move status, the reserved
// registers, the active messages and their texts. Of the
// machine's PLC program
// it plays one rule: a key code that is a screen id sets the screen-id variable.
using System;
using System.Collections.Generic;

namespace CNC_Realtime
{
    public partial class RealtimeEngine
    {
        /// <summary> Variable holding the id of the screen the HMI shows </summary>
        public const string SCREEN_ID_VARIABLE = "$MN_USER_HMI_SM_SCREEN_ID";
        public const int FIRST_SCREEN_ID = 300;
        public const int LAST_SCREEN_ID = 549;
        public const int PLC_MEMORY_SIZE = 8192;
        public const int H_REGISTERS = 1024;
        public const int SOFTKEY_STATUS_SIZE = 17;
        public const int CHANNELS = 4;

        private readonly object _lock = new object();
        private readonly byte[] _plc = new byte[PLC_MEMORY_SIZE];
        private readonly float[] _h = new float[H_REGISTERS];
        private readonly Dictionary<string, double> _variables = new Dictionary<string, double>();
        private readonly int[] _lastKeyCode = new int[CHANNELS + 1];
        private readonly int[] _softkeyStatus = new int[SOFTKEY_STATUS_SIZE];
        private readonly int[] _executionStatus = new int[CHANNELS + 1];
        private readonly Dictionary<int, string> _messageTexts = new Dictionary<int, string>();
        private readonly List<int>[] _messages = new List<int>[CHANNELS + 1];
        private string _lastScript = "";
        private readonly int[] _simulationMode = new int[CHANNELS + 1];
        private readonly int[] _moveStatus = new int[CHANNELS + 1];
        private readonly Dictionary<int, float> _reserved = new Dictionary<int, float>();

        public RealtimeEngine()
        {
            for (int channel = 0; channel <= CHANNELS; channel++)
            {
                _executionStatus[channel] = 1; // idle
                _messages[channel] = new List<int>();
            }
        }

        public byte[] ReadPlc(int address, int count)
        {
            lock (_lock)
            {
                var data = new byte[count];
                Array.Copy(_plc, address, data, 0, count);
                return data;
            }
        }

        public void WritePlc(int address, byte[] data, int count)
        {
            lock (_lock)
            {
                SampleLogicAnalyzer();
                Array.Copy(data, 0, _plc, address, count);
            }
        }

        public float[] ReadH(int address, int count)
        {
            lock (_lock)
            {
                var data = new float[count];
                Array.Copy(_h, address, data, 0, count);
                return data;
            }
        }

        public void WriteH(int address, float[] data, int count)
        {
            lock (_lock)
                Array.Copy(data, 0, _h, address, count);
        }

        public double GetVariable(string name)
        {
            lock (_lock)
            {
                double value;
                return _variables.TryGetValue(name, out value) ? value : 0;
            }
        }

        public void SetVariable(string name, double value)
        {
            lock (_lock)
                _variables[name] = value;
        }

        /// <summary> A key code from the HMI; the PLC rule: a screen id selects that screen </summary>
        public void SendKeyCode(int channel, int code)
        {
            lock (_lock)
            {
                _lastKeyCode[channel] = code;
                if (code >= FIRST_SCREEN_ID && code <= LAST_SCREEN_ID)
                    _variables[SCREEN_ID_VARIABLE] = code;
                ExecutionKey(channel, code);
            }
        }

        public int LastKeyCode(int channel)
        {
            lock (_lock)
                return _lastKeyCode[channel];
        }

        public int[] ReadSoftkeyStatus()
        {
            lock (_lock)
                return (int[])_softkeyStatus.Clone();
        }

        public void WriteSoftkeyStatus(int[] status)
        {
            lock (_lock)
                Array.Copy(status, _softkeyStatus, Math.Min(status.Length, SOFTKEY_STATUS_SIZE));
        }

        /// <summary> A script the HMI asks to run; the stand-in only keeps the last one </summary>
        public void RunScript(string file)
        {
            lock (_lock)
                _lastScript = file;
        }

        public string LastScript()
        {
            lock (_lock)
                return _lastScript;
        }

        public int ExecutionStatus(int channel)
        {
            lock (_lock)
            {
                StepExecution(channel);
                return _executionStatus[channel];
            }
        }

        public int SimulationMode(int channel)
        {
            lock (_lock)
                return _simulationMode[channel];
        }

        public int MoveStatus(int channel)
        {
            lock (_lock)
                return _moveStatus[channel];
        }

        /// <summary> A reserved register, 0 until written </summary>
        public float ReadReserved(int number)
        {
            lock (_lock)
            {
                float value;
                return StepConversion(number, _reserved.TryGetValue(number, out value) ? value : 0);
            }
        }

        public void WriteReserved(int number, float value)
        {
            lock (_lock)
            {
                _reserved[number] = value;
                ConversionCommand(number, value);
            }
        }

        /// <summary> Numbers of the messages active on a channel </summary>
        public int[] ActiveMessages(int channel)
        {
            lock (_lock)
                return _messages[channel].ToArray();
        }

        /// <summary> Raises a message on a channel (what the engine does on an alarm) </summary>
        public void PostMessage(int channel, int number)
        {
            lock (_lock)
                if (!_messages[channel].Contains(number))
                    _messages[channel].Add(number);
        }

        public string GetMessageText(int number)
        {
            lock (_lock)
            {
                string text;
                return _messageTexts.TryGetValue(number, out text) ? text : "";
            }
        }

        public void SetMessageText(int number, string text)
        {
            lock (_lock)
                _messageTexts[number] = text;
        }
    }
}
