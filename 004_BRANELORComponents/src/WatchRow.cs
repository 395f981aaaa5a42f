namespace BRANELOR.Components
{
    /// <summary>
    /// One row of the PLC debug server's watch list, exchanged as JSON with its client: the PLC
    /// type ("BOOL", "INT", "UINT", "SINT", "USINT", "DINT", "UDINT", "REAL"), the address ("byte.bit"
    /// for a BOOL, else a number), the value as text and its format; Variable says which memory
    /// the row reads and whether the client changed its value.
    /// </summary>
    public class WatchRow
    {
        public string Type { get; set; }
        public string Address { get; set; }
        public string Value { get; set; }
        public string Format { get; set; }
        public Variable Variable { get; set; }
    }

    /// <summary> Memory a watch row reads: PLC bytes, reserved registers or H registers </summary>
    public enum WatchType
    {
        VariablePLC,
        VariableReservad,
        VariableH
    }

    /// <summary> Whether the client changed a watched value, to be written before it is read back </summary>
    public enum WatchableState
    {
        Unmodified,
        Modified
    }
}
