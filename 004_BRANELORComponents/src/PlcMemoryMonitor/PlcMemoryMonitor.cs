using System.Runtime.InteropServices;

namespace BRANELOR.Components.PlcMemoryMonitor
{
    public partial class PlcMemoryMonitor : CncUserControl
    {
        public const int INTERFACE_MEMO_SIZE_BYTES = 64;

        /// <summary>
        /// A block of PLC bytes or H registers exchanged with the Cnc: TableSize values from
        /// AddressBase. Initialize must be called before use.
        /// </summary>
        public struct PLC_MEMORY_STATUSYPE
        {
            public int AddressBase;
            public int TableSize;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = INTERFACE_MEMO_SIZE_BYTES)]
            public byte[] PlcMemoryTable;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = INTERFACE_MEMO_SIZE_BYTES)]
            public float[] RegHMemoryTable;

            public void Initialize()
            {
                AddressBase = 0;
                TableSize = 0;
                PlcMemoryTable = new byte[INTERFACE_MEMO_SIZE_BYTES];
                RegHMemoryTable = new float[INTERFACE_MEMO_SIZE_BYTES];
            }
        }
    }
}
