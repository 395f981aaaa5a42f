namespace BRANELOR.Components
{
    /// <summary> An object known by its name </summary>
    public interface INamedObject
    {
        string Name { get; set; }
    }

    /// <summary> A value shown in a watch list: where it lives, its type and how it is written out </summary>
    public interface IWatchable
    {
        object Value { get; set; }
        string WatchName { get; set; }
        string Address { get; set; }
        VariableType Type { get; set; }
        string STType { get; set; }
        VariableFormat DefaultFormat { get; set; }
        VariableFormat CurrentFormat { get; set; }
        WatchableState State { get; set; }
        byte GetByteValue();
        sbyte GetSByteValue();
        string Format();
    }

    /// <summary> How a watched value is written out </summary>
    public enum VariableFormat
    {
        Binary,
        ASCII,
        HexaDecimal8bits,
        HexaDecimal16Bits,
        HexaDecimal32Bits,
        Decimal8S,
        Decimal8U,
        Decimal16S,
        Decimal16U,
        Decimal32S,
        Decimal32U,
        Float
    }

    /// <summary> Size and kind of a PLC variable </summary>
    public enum VariableType
    {
        Bit,
        Input,
        Output,
        Byte,
        Word,
        Int,
        Float
    }

    /// <summary> Scope of a PLC variable (no value is used by the HMI) </summary>
    public enum VariableScope
    {
    }

    /// <summary> Persistence of a PLC variable (no value is used by the HMI) </summary>
    public enum VariablePersistence
    {
    }

    /// <summary> Visibility of a PLC variable (no value is used by the HMI) </summary>
    public enum VariableVisibility
    {
    }
}
