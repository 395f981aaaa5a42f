// Stand-in for the engine's IO simulation interface (what an IO simulator outside the HMI feeds
// in place of the machine's IO): it keeps the simulated inputs in the memory the engine holds and
// answers the outputs from it. Layout of the IO in PLC memory (bytes):
//   0-255    digital input groups (one byte per group)
//   256-511  digital output groups
//   512-575  analog inputs, 32 words (16 bits, low byte first)
//   576-639  temperature inputs, 32 words
//   640-703  analog outputs, 32 words
// Encoder positions and speeds are kept with the axes; the axis and motor positions it answers
// are those the axes hold (0: the stand-in moves no axis).
using System;

namespace CNC_Realtime
{
    public partial class RealtimeEngine
    {
        public const int IO_DIGITAL_INPUTS = 0;
        public const int IO_DIGITAL_OUTPUTS = 256;
        public const int IO_ANALOG_INPUTS = 512;
        public const int IO_TEMPERATURE_INPUTS = 576;
        public const int IO_ANALOG_OUTPUTS = 640;
        public const int IO_GROUPS = 256;
        public const int IO_WORDS = 32;
        public const int IO_AXES = 32;

        private readonly float[] _encoderPos = new float[IO_AXES];
        private readonly float[] _encoderVel = new float[IO_AXES];
        private readonly float[] _axisPos = new float[IO_AXES];
        private readonly float[] _motorPos = new float[IO_AXES];

        /// <summary> Simulated inputs; an array left out (null) keeps what the memory holds </summary>
        public void WriteIoInputs(byte[] digital, short[] analog, short[] temperature, float[] encoderPos, float[] encoderVel)
        {
            lock (_lock)
            {
                SampleLogicAnalyzer();
                Copy(digital, _plc, IO_DIGITAL_INPUTS, IO_GROUPS);
                Copy(analog, _plc, IO_ANALOG_INPUTS, IO_WORDS * 2);
                Copy(temperature, _plc, IO_TEMPERATURE_INPUTS, IO_WORDS * 2);
                Copy(encoderPos, _encoderPos, 0, IO_AXES * 4);
                Copy(encoderVel, _encoderVel, 0, IO_AXES * 4);
            }
        }

        /// <summary> Outputs into the given arrays </summary>
        public void ReadIoOutputs(byte[] digital, short[] analog, float[] axisPos, float[] motorPos)
        {
            lock (_lock)
            {
                Buffer.BlockCopy(_plc, IO_DIGITAL_OUTPUTS, digital, 0, Math.Min(digital.Length, IO_GROUPS));
                Buffer.BlockCopy(_plc, IO_ANALOG_OUTPUTS, analog, 0, Math.Min(analog.Length, IO_WORDS) * 2);
                Array.Copy(_axisPos, axisPos, Math.Min(axisPos.Length, IO_AXES));
                Array.Copy(_motorPos, motorPos, Math.Min(motorPos.Length, IO_AXES));
            }
        }

        private static void Copy(Array from, Array to, int offset, int maxBytes)
        {
            if (from != null)
                Buffer.BlockCopy(from, 0, to, offset, Math.Min(Buffer.ByteLength(from), maxBytes));
        }
    }
}
