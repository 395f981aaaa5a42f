/*
 * Variable models a named value that can be watched, together with descriptive metadata. The
 * metadata properties are JsonIgnored, so serialization keeps only Name, Value, the watch fields
 * and DebugType. Value is held untyped: Format turns it into text according to CurrentFormat and
 * Type, while GetByteValue and GetSByteValue parse a string Value into a byte. The ValueChanged
 * event updates its handler list without locks. VariableFormatExtension classifies formats as
 * hexadecimal or unsigned, picks between two types by signedness and gives each format's size in
 * bytes.
 */
using Newtonsoft.Json;
using System;
using System.Windows.Forms;

namespace BRANELOR.Components
{
    public class Variable : INamedObject, IWatchable
    {
        #region Domain Envelope

        /// <summary>
        /// Each property from here down to Name is excluded from JSON and exists only in memory.
        /// </summary>
        [JsonIgnore]
        public int ID { get; set; }

        #endregion Domain Envelope

        #region WatchNet5k

        [JsonIgnore]
        public string WatchAddress { get; set; }

        [JsonIgnore]
        public string OfType { get; set; }

        [JsonIgnore]
        public string Description { get; set; }

        [JsonIgnore]
        public VariableScope Scope { get; set; }

        [JsonIgnore]
        public VariablePersistence Persistence { get; set; }

        [JsonIgnore]
        public bool Global { get; set; }

        [JsonIgnore]
        public bool IsSystem { get; set; }

        #endregion WatchNet5k

        #region New BRANELOR

        [JsonIgnore]
        public VariableVisibility Visibility { get; set; }

        [JsonIgnore]
        public string STAddress { get; set; }

        [JsonIgnore]
        public int Order { get; set; }

        [JsonIgnore]
        public bool ShowsInStudio { get; set; }

        [JsonIgnore]
        public bool EngineeringOnly { get; set; }

        [JsonIgnore]
        public int Size { get; set; }

        [JsonIgnore]
        public int Watchers { get; set; }

        [JsonIgnore]
        public string ConstantValue { get; set; }

        [JsonIgnore]
        public bool IsConstant { get; set; }

        #endregion New BRANELOR

        #region INamed Object

        public string Name { get; set; }

        #endregion INamedObject

        #region IWatchable

        /// <summary>
        /// The setter only stores into val; it does not raise ValueChanged.
        /// </summary>
        public object Value
        {
            get { return val; }
            set { val = value; }
        }

        public string WatchName { get; set; }
        public string Address { get; set; }
        public VariableType Type { get; set; }
        public string STType { get; set; }
        public VariableFormat DefaultFormat { get; set; }
        public VariableFormat CurrentFormat { get; set; }

        public WatchableState State { get; set; }

        /// <summary>
        /// Value must hold a string written in the base implied by CurrentFormat. For example,
        /// Binary "101" gives 5 and HexaDecimal8bits "FF" gives 255. Any other format returns 0,
        /// and a non-string Value throws InvalidCastException.
        /// </summary>
        public byte GetByteValue()
        {
            switch (this.CurrentFormat)
            {
                case VariableFormat.Binary:
                    return Convert.ToByte((string)this.Value, 2);

                case VariableFormat.Decimal8U:
                    return Convert.ToByte((string)this.Value, 10);

                case VariableFormat.HexaDecimal8bits:
                    return Convert.ToByte((string)this.Value, 16);

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Always parses base 10 whatever CurrentFormat is, so "-5" gives -5 and "200" overflows.
        /// </summary>
        public sbyte GetSByteValue()
        {
            return Convert.ToSByte((string)this.Value, 10);
        }

        /// <summary>
        /// The numeric branches parse Value.ToString() as a long before printing it in the target
        /// base. A Byte value of 5 in Binary yields "101", padded to "00000101". A negative number
        /// prints as 64 two's-complement bits, longer than any pad width.
        /// </summary>
        public string Format()
        {
            switch (CurrentFormat)
            {
                case VariableFormat.Binary:
                    switch (this.Type)
                    {
                        case VariableType.Bit:
                        case VariableType.Input:
                        case VariableType.Output:
                            return Convert.ToString(long.Parse(Value.ToString()), 2).PadLeft(1, '0');

                        case VariableType.Byte:
                            return Convert.ToString(long.Parse(Value.ToString()), 2).PadLeft(8, '0');

                        case VariableType.Word:
                            return Convert.ToString(long.Parse(Value.ToString()), 2).PadLeft(16, '0');

                        case VariableType.Int:
                        case VariableType.Float:
                            return Convert.ToString(long.Parse(Value.ToString()), 2).PadLeft(32, '0');

                        default:
                            return "";
                    }

                // Hex digits are lowercase, so 255 becomes "000000ff".
                case VariableFormat.HexaDecimal32Bits:
                    return Convert.ToString(long.Parse(Value.ToString()), 16).PadLeft(8, '0');

                case VariableFormat.HexaDecimal16Bits:
                    return Convert.ToString(long.Parse(Value.ToString()), 16).PadLeft(4, '0');

                case VariableFormat.HexaDecimal8bits:
                    return Convert.ToString(long.Parse(Value.ToString()), 16).PadLeft(2, '0');

                case VariableFormat.ASCII:
                    // Value must read as 0–255; "65" gives "A", and anything outside that range
                    // throws from byte.Parse.
                    return Convert.ToChar(byte.Parse(Value.ToString())).ToString();

                case VariableFormat.Decimal8S:
                    // Unboxing requires Value to be a boxed byte exactly; the byte is then
                    // reinterpreted as signed, so 200 prints as "-56".
                    return ((sbyte) ((byte) Value)).ToString();

                default:
                    // Decimal formats other than Decimal8S, Float and any unlisted format print
                    // Value.ToString() unchanged.
                    return Value.ToString();
            }
        }

        #endregion IWatchable

        #region Net5k

        public WatchType DebugType { get; set; }

        private EventHandler valueChanged;

        /// <summary>
        /// Each accessor reads the current delegate, builds the combined or reduced list, and swaps
        /// it in with CompareExchange only if the field still holds what was read. If another
        /// thread changed it meanwhile, the loop retries with the newer list, so no subscription is
        /// lost.
        /// </summary>
        public event EventHandler ValueChanged
        {
            add
            {
                EventHandler handler, test;
                handler = this.valueChanged;

                do
                {
                    test = handler;
                    EventHandler updated = (EventHandler)Delegate.Combine(test, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.valueChanged, updated, test);
                } while (handler != test);
            }
            remove
            {
                EventHandler handler, test;
                handler = this.valueChanged;

                do
                {
                    test = handler;
                    EventHandler updated = (EventHandler)Delegate.Remove(test, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.valueChanged, updated, test);
                } while (handler != test);
            }
        }

        #endregion Net5k

        /// <summary>
        /// New variables start as Unmodified.
        /// </summary>
        public Variable()
        {
            State = WatchableState.Unmodified;
        }

        [JsonIgnore]
        private object val;
    }

    public static class VariableFormatExtension
    {
        public static bool IsHexadecimal(this VariableFormat format)
        {
            switch (format)
            {
                case VariableFormat.HexaDecimal8bits:
                case VariableFormat.HexaDecimal16Bits:
                case VariableFormat.HexaDecimal32Bits:
                    return true;
            }
            return false;
        }

        public static bool IsUnsigned(this VariableFormat format)
        {
            switch (format)
            {
                case VariableFormat.Decimal8U:
                case VariableFormat.Decimal16U:
                case VariableFormat.Decimal32U:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns a default-constructed T for unsigned formats and an F otherwise, boxed as
        /// object. For example, Decimal16U.UnsignedTernary&lt;ushort, short&gt;() yields (ushort)0,
        /// while Decimal16S yields (short)0.
        /// </summary>
        public static object UnsignedTernary<T, F>(this VariableFormat format) where T : new() where F : new()
        {
            if (format.IsUnsigned())
            {
                T result;
                return result = new T();
            }
            else
            {
                F result;
                return result = new F();
            }
        }

        /// <summary>
        /// Size in bytes implied by the format alone; Binary counts as one byte whatever the
        /// variable's Type, and unlisted formats give 0.
        /// </summary>
        public static int GetSize(this VariableFormat format)
        {
            switch (format)
            {
                case VariableFormat.Binary:
                case VariableFormat.ASCII:
                case VariableFormat.HexaDecimal8bits:
                case VariableFormat.Decimal8S:
                case VariableFormat.Decimal8U:
                    return 1;

                case VariableFormat.HexaDecimal16Bits:
                case VariableFormat.Decimal16S:
                case VariableFormat.Decimal16U:
                    return 2;

                case VariableFormat.Float:
                case VariableFormat.Decimal32S:
                case VariableFormat.Decimal32U:
                case VariableFormat.HexaDecimal32Bits:
                    return 4;

                default:
                    return 0;
            }
        }
    }
}
