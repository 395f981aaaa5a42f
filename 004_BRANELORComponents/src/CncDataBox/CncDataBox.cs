/*
 * Shows a numeric value held in CNC PLC memory or H registers in a text box, and lets the user
 * edit it and write it back. Setting the Cnc property hooks the control to that Cnc's events. On
 * initialization, SetCncVariable resolves the value address, the limits and the update, lock and
 * hide bits through GetCncVariable. On each CncUpdate, Cnc_MemoryUpdate reads memory into a temp
 * buffer; when the bytes differ, CheckValue decodes them and a NumberFormat overload redraws Text.
 * OnKeyPress filters keys against digit counts and limits, raising the error events. Enter, focus
 * loss or the numeric keyboard dialog call UpdateValue, which encodes Text into bytes, writes
 * them, pulses the update bit and runs the value-changed script.
 */
using BRANELOR.Components.CustomPropertyEditors;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.PlcMemoryMonitor;
using System.Globalization;
using BRANELOR.Components.WarningMonitor;
using BRANELOR.Components.Screen;
using BRANELOR.Components.General;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;

namespace BRANELOR.Components.CncDataBox
{
    using Cnc = BRANELOR.Components.Cnc.Cnc;
    using Screen = BRANELOR.Components.Screen.Screen;
    using PlcMemoryMonitor = BRANELOR.Components.PlcMemoryMonitor.PlcMemoryMonitor;

    /// <summary>
    /// A TextBox with extra properties to control CNC 
    /// </summary>
    public partial class CncDataBox : TextBox
    {
        /// <summary>
        /// Screen ancestor found by GetParentScreen, which walks up the Parent chain;
        /// InitializeScreenId does its own walk and keeps only the ScreenID.
        /// </summary>
        private Screen parent;
        /// <summary>
        /// Reentrancy guard for Cnc_MemoryUpdate: it is set before the memory reads and cleared at
        /// the end, so an update event that arrives while a poll is still running returns at once.
        /// </summary>
        private bool _Updating;
        private bool isGroupLeader;
        private int _DB_Group;
        /// <summary>
        /// Kept alongside base.PasswordChar because the PasswordChar getter returns this copy, not
        /// the base value.
        /// </summary>
        private char _PasswordChar;
        /// <summary>
        /// Set to true, together with clearing _CncInitialized, when the Cnc raises
        /// CncDeinitializing.
        /// </summary>
        private bool _FinishUpdateThread;
        /// <summary>
        /// Set through the Cnc property; until then IsCncInitialized reports false and UpdateValue
        /// only resets colors. Reads, writes, name lookups, bit checks and scripts all go through
        /// this object.
        /// </summary>
        private Cnc _DB_Cnc;
        /// <summary>
        /// ScreenID of the nearest ancestor whose exact type is Screen, or 0 without one; it is
        /// compared with the Cnc's selected screen, so polling and typing act only on the visible
        /// screen.
        /// </summary>
        protected int screenId;
        /// <summary>
        /// Implied decimal places. For Byte, Word and Long the stored integer is scaled by it: with
        /// 2, raw 1234 is shown as "12.34", and typed "12.34" is written as 1234. For Float it only
        /// sets how many decimals are printed.
        /// </summary>
        private int _DB_DigitsFractional;
        /// <summary>
        /// With no fractional digits, integer text is left-padded with zeros to DigitsInteger; for
        /// Float it builds a fixed "000.00"-style format string.
        /// </summary>
        private bool _DB_ShowPaddingZeros;
        private int _DB_MemoryAddress;
        /// <summary>
        /// True when ValueMaximum named a CNC variable, so that Cnc_MemoryUpdate reads the maximum
        /// from memory each cycle instead of using a fixed number; the minimum flag works the same
        /// way.
        /// </summary>
        private bool _foundMemoryValueMaximum;
        private bool _foundMemoryValueMinimum;
        /// <summary>
        /// Address, type and format of the limit variables. GetCncVariable fills them in
        /// SetMemoryAddress, and they are used only while the matching found flag is true.
        /// </summary>
        private int _DB_MemoryAddressMinValue;
        private Cnc.MemoryFormat _DB_MemoryFormatMinValue;
        private int _DB_MemoryAddressMaxValue;
        private Cnc.MemoryFormat _DB_MemoryFormatMaxValue;
        private Cnc.MemoryFormat _DB_MemoryFormat;
        /// <summary>
        /// Selects binary, ASCII or hex display in the Byte, Word and Long NumberFormat overloads;
        /// any other value gives plain decimal formatting.
        /// </summary>
        public Cnc.MemorySpecialFormat _DB_MemoryCustomFormat;
        /// <summary>
        /// Makes the first Cnc_MemoryUpdate that passes the screen and error checks call
        /// CheckValue(true) once; that call reads memory directly.
        /// </summary>
        private bool _ForceUpdateFirstTime = true;
        /// <summary>
        /// Forces the next NumberFormat to rewrite the text even if the value is unchanged; it is
        /// set on Cnc initialization and when ClearError leaves the error state.
        /// </summary>
        private bool _FirstUpdate;
        /// <summary>
        /// Cached text length; 0 counts as nothing shown and forces NumberFormat to redraw.
        /// </summary>
        private int _TextLength;
        /// <summary>
        /// Bit mask (2 to the power of the bit number) and byte address of the update bit. A mask
        /// of 0 means no update bit, and UpdateValue then skips the pulse.
        /// </summary>
        private int _UpdateBitValue;
        private int _UpdatePlcAddress;
        /// <summary>
        /// Mask and address of the lock bit. CheckPlcBit in Cnc_MemoryUpdate keeps _LockEdition in
        /// step with it, and _LockEdition blocks typing and the on-screen keyboard.
        /// </summary>
        private int _LockEditionBitValue;
        private int _LockEditionPlcAddress;
        private bool _LockEdition;
        /// <summary>
        /// Set when MemoryAddress cannot be resolved. While it is true, CheckValue and
        /// Cnc_MemoryUpdate do nothing, and the box stays red and disabled until ClearError runs.
        /// </summary>
        private bool _ErrorCondition;
        private bool _IsReservedVar;
        private int _ReservedVar;
        /// <summary>
        /// Mask, address and last state of the hide bit; CheckPlcBit switches Visible through
        /// HideObject and ShowObject.
        /// </summary>
        private int _HideBitValue;
        private int _HidePlcAddress;
        private bool _HideBit;
        private float _DB_ValueDefault;
        /// <summary>
        /// Last candidate number that parsed in OnKeyPress; it is only stored.
        /// </summary>
        private float _PartialValue;
        /// <summary>
        /// Last value given to NumberFormat, as the raw number before decimal scaling; Escape and
        /// an out-of-range write rebuild the text from it.
        /// </summary>
        private float _OldValue;
        /// <summary>
        /// Effective minimum used in limit checks, taken from a number or a memory variable;
        /// _Minimum mirrors it for the numeric keyboard dialog. Limits are active only while the
        /// maximum is greater than the minimum.
        /// </summary>
        private float _DB_ValueMinimum;
        public float _Minimum;
        /// <summary>
        /// Forces the next NumberFormat call to redraw. It is set when editing starts and when the
        /// limits or the custom format change, and cleared by NumberFormat after its numeric path
        /// writes text.
        /// </summary>
        private bool _UpdateRequested;
        /// <summary>
        /// Exposed through Value; holds the last number formatted.
        /// </summary>
        private float _Value;
        /// <summary>
        /// Last value decoded for each memory format; CheckValue passes it as the old value to
        /// NumberFormat, so unchanged values skip redrawing.
        /// </summary>
        private float _DB_ValueFloat;
        private UInt32 _DB_ValueInt;
        private byte _DB_ValueByte;
        private UInt16 _DB_ValueShort;
        /// <summary>
        /// Set by _Cnc_CncInitialized and cleared on deinitialization. Property setters use it to
        /// decide whether to resolve names at once or, for the digit settings, to show the preview
        /// format.
        /// </summary>
        private bool _CncInitialized;
        /// <summary>
        /// _EditionMode stops CheckValue and the polling loop from overwriting the text while the
        /// user types; _Editing marks typed text that must be written when focus leaves.
        /// StartNumberEdition sets both; UpdateValue, Escape and focus loss clear them.
        /// </summary>
        private bool _EditionMode;
        private bool _Editing;

        /// <summary>
        /// Cnc update based on the selected update type
        /// </summary>
        public enum UpdateTypeList
        {
            /// <summary>
            /// Only AutoBoth and AutoRead let Cnc_MemoryUpdate poll memory, and CheckValue refuses
            /// to show values for NoUpdate, AutoWrite and RequestEventToWrite. Writing on Enter, on
            /// focus loss or from the keyboard dialog does not depend on this setting.
            /// </summary>
            NoUpdate,
            AutoBoth,
            AutoRead,
            AutoWrite,
            RequestEventToRead,
            RequestEventToWrite,
            RequestEventToBoth

        };

        

        private bool _DB_AllowedEdition = true;
        /// <summary>
        /// The default digit counts (3 integer, 0 fractional) make ShowFormat display "000".
        /// </summary>
        private int _DB_DigitsInteger = 3;
        private int _DB_Interval = 250;
        private string _DB_MemoryAddressName = "";
        private Cnc.MemoryType _DB_MemoryTypeMinValue = Cnc.MemoryType.PLC_memory;
        private Cnc.MemoryType _DB_MemoryTypeMaxValue = Cnc.MemoryType.PLC_memory;
        private Cnc.MemoryType _DB_MemoryType = Cnc.MemoryType.PLC_memory;
        private bool _OpenNumberKeyboard = true;
        private string _DB_UpdateBit = "";
        private string _DB_LockEditionBit = "";
        private string _DB_HideBit = "";
        private UpdateTypeList _DB_UpdateType = UpdateTypeList.AutoBoth;
        /// <summary>
        /// Default colors: the standard pair when not focused, the selected pair when focused, and
        /// the editing pair once a valid key starts an edit.
        /// </summary>
        private Color _DB_SelectedBackColor = Color.Blue;
        private Color _DB_SelectedFontColor = Color.White;
        private Color _DB_StandardBackColor = Color.White;
        private Color _DB_StandardFontColor = Color.Black;
        private Color _DB_EditingBackColor = Color.Green;
        private Color _DB_EditingFontColor = Color.White;
        /// <summary>
        /// With the default minimum 0 and maximum 255 the limit check is active, so UpdateValue
        /// refuses typed "300".
        /// </summary>
        private float _DB_ValueMaximum = 255;
        public float _Maximum = 255;
        /// <summary>
        /// Raw limit texts as set. Each is either a number or a CNC variable name, resolved in
        /// SetMemoryAddress.
        /// </summary>
        private string _ValueMinimum = "";
        private string _ValueMaximum = "";
        /// <summary>
        /// Names of scripts run through the Cnc on Enter and after a successful write; an empty
        /// string disables them.
        /// </summary>
        private string _DB_RunScriptOnEnter = "";
        private string _DB_RunScriptOnValueChanged = "";

        /// <summary>
        /// Buffer shared by the lock and hide CheckPlcBit calls.
        /// </summary>
        private PlcMemoryMonitor.PLC_MEMORY_STATUSYPE _DB_BitMemStatus = new PlcMemoryMonitor.PLC_MEMORY_STATUSYPE();
        /// <summary>
        /// Main buffer for the displayed value; reads, writes and the update-bit pulse all use it.
        /// The Temp buffer receives each poll and is compared with it, so only changed bytes
        /// trigger a redraw.
        /// </summary>
        private PlcMemoryMonitor.PLC_MEMORY_STATUSYPE _DB_PlcMemStatus = new PlcMemoryMonitor.PLC_MEMORY_STATUSYPE(); //Estado da Variavel do Cnc
        private PlcMemoryMonitor.PLC_MEMORY_STATUSYPE _DB_PlcMemStatusTemp = new PlcMemoryMonitor.PLC_MEMORY_STATUSYPE(); //Estado da Variavel do Cnc

        /// <summary>
        /// The same main and temp pair scheme serves the minimum and maximum limit variables.
        /// </summary>
        private PlcMemoryMonitor.PLC_MEMORY_STATUSYPE _PlcMemValMin = new PlcMemoryMonitor.PLC_MEMORY_STATUSYPE();
        private PlcMemoryMonitor.PLC_MEMORY_STATUSYPE _PlcMemValMinTemp = new PlcMemoryMonitor.PLC_MEMORY_STATUSYPE();

        private PlcMemoryMonitor.PLC_MEMORY_STATUSYPE _PlcMemValMax = new PlcMemoryMonitor.PLC_MEMORY_STATUSYPE();
        private PlcMemoryMonitor.PLC_MEMORY_STATUSYPE _PlcMemValMaxTemp = new PlcMemoryMonitor.PLC_MEMORY_STATUSYPE();
        
        /// <summary>
        /// The control's own binding context, which the BindingContext override returns instead of
        /// one inherited from the parent.
        /// </summary>
        private BindingContext _binding = new BindingContext();

        /// <summary>
        /// Start all values of properties
        /// </summary>
        public CncDataBox()
        {
            // Initialize is called on each status buffer before any Cnc call uses its tables.
            this._DB_BitMemStatus.Initialize();
            this._DB_PlcMemStatus.Initialize();
            this._DB_PlcMemStatusTemp.Initialize();

            this._PlcMemValMin.Initialize();
            this._PlcMemValMinTemp.Initialize();

            this._PlcMemValMax.Initialize();
            this._PlcMemValMaxTemp.Initialize();

            // Default look: right-aligned bold text showing "0", with _TextLength kept in step.
            base.Width = 80;
            TextAlign = HorizontalAlignment.Right;
            BorderStyle = BorderStyle.None;
            Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
            Text = "0";
            _TextLength = Text.Length;
        }

        ~CncDataBox()
        {
        }

        /// <summary>
        /// verify if Cnc is initialized
        /// </summary>
        /// <returns></returns>
        private bool IsCncInitialized()
        {
            // Used by UpdateValue and OnGotFocus before they touch the Cnc; it returns false both
            // when there is no Cnc and when the Cnc is not yet initialized.
            if (_DB_Cnc == null || !_DB_Cnc.IsInitialized)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Called when a typed key yields a number that parses. The editing colors show unsaved
        /// input, _EditionMode pauses polling and _Editing makes focus loss write the value.
        /// _UpdateRequested makes the next NumberFormat redraw even if the written value equals the
        /// old one.
        /// </summary>
        private void StartNumberEdition()
        {
            BackColor = _DB_EditingBackColor;
            ForeColor = _DB_EditingFontColor;

            _Editing = true;
            _EditionMode = true;
            _UpdateRequested = true;
        }

        /// <summary>
        /// Pads the fraction to DigitsFractional digits so that deleting the dot yields the scaled
        /// integer. With 2 digits, "1.5" becomes "1.50" and then "150", and "12" becomes "12.00"
        /// and then "1200". Longer fractions are left untouched, and with 0 digits nothing changes.
        /// </summary>
        private void AdjustNumber(ref string numberValue)
        {
            if (_DB_DigitsFractional > 0)
            {
                if (numberValue.Contains("."))
                {
                    // The split cannot fail here, since the text contains a dot; only the part
                    // after the first dot is measured.
                    string[] dataSplit = numberValue.Split(new char[] { '.' });

                    //para não alterar a escrita do valor
                    if (dataSplit[1].Length < _DB_DigitsFractional)
                    {
                        int auxD = (_DB_DigitsFractional - dataSplit[1].Length);
                        for (int i = 0; i < auxD; i++)
                        {
                            numberValue = numberValue + "0";
                        }
                    }
                }
                else
                {
                    numberValue = numberValue + ".";

                    for (int i = 0; i < _DB_DigitsFractional; i++)
                    {
                        numberValue = numberValue + "0";
                    }
                }
            }
        }

        /// <summary>
        /// verify value
        /// </summary>
        /// <param name="UpdateForced">Read the memory before showing the value</param>
        public void CheckValue(bool UpdateForced)
        {
            // Decodes the main buffer as the configured memory format and hands the number, with
            // the last value, to the matching NumberFormat overload, which redraws only on a
            // change. It is called with true on the first poll, and with false by Cnc_MemoryUpdate
            // after new bytes were copied in.
            if (_ErrorCondition)
                return;

            if (_EditionMode || _DB_UpdateType == UpdateTypeList.RequestEventToWrite || 
                _DB_UpdateType == UpdateTypeList.AutoWrite || _DB_UpdateType == UpdateTypeList.NoUpdate)
                return; //Não fazer Update enquanto estiver a Editar, se for Apenas para Escrita, e se não Fizer Update

            if (UpdateForced) //se estiver em modo Update Forçado vai ler os dados para apresentar. Caso contrario foi redirecionado neste metodo para o ler
            {
                // A forced read always fetches 4 bytes, so the buffer is large enough for Long and
                // Float too.
                _DB_PlcMemStatus.AddressBase = _DB_MemoryAddress;
                _DB_PlcMemStatus.TableSize = 4;

                if (_DB_MemoryType == Cnc.MemoryType.PLC_memory)
                {
                    _DB_Cnc.GetPlcMemory(ref _DB_PlcMemStatus);
                }

                if (_DB_MemoryType == Cnc.MemoryType.H_memory)
                {
                    _DB_Cnc.GetRegHMemory(ref _DB_PlcMemStatus);
                }
            }

            // Byte uses the first byte; Word, Long and Float read 2 or 4 bytes from offset 0 in
            // BitConverter's machine byte order.
            if (_DB_MemoryType == Cnc.MemoryType.PLC_memory)
            {
                int position = 0;

                if (_DB_MemoryFormat == Cnc.MemoryFormat.Byte)
                {
                    byte value = _DB_PlcMemStatus.PlcMemoryTable[position];

                    // Selects the byte overload; passing the stored byte as the old value lets
                    // NumberFormat skip unchanged values.
                    NumberFormat(value, _DB_ValueByte);
                }

                if (_DB_MemoryFormat == Cnc.MemoryFormat.Word)
                {
                    // Read as Int16 and then cast, which keeps the bit pattern: bytes 0x34,0x12
                    // give 0x1234 = 4660 on a little-endian machine. The signed view is applied
                    // later in NumberFormat when the minimum is negative.
                    UInt16 value = (UInt16)BitConverter.ToInt16(_DB_PlcMemStatus.PlcMemoryTable, 0);

                    NumberFormat(value, _DB_ValueShort);
                }

                if (_DB_MemoryFormat == Cnc.MemoryFormat.Long)
                {
                    UInt32 value = BitConverter.ToUInt32(_DB_PlcMemStatus.PlcMemoryTable, 0);

                    NumberFormat(value, _DB_ValueInt);
                }

                if (_DB_MemoryFormat == Cnc.MemoryFormat.Float)
                {
                    float value = BitConverter.ToSingle(_DB_PlcMemStatus.PlcMemoryTable, 0);

                    NumberFormat(value, _DB_ValueFloat);
                }
            }

            if (_DB_MemoryType == Cnc.MemoryType.H_memory)
            {
                // H memory holds floats; the first entry is the value and is formatted with the
                // float overload.
                float value = _DB_PlcMemStatus.RegHMemoryTable[0];

                NumberFormat(value, _DB_ValueFloat);
            }

            // After a redraw on a focused box the selection is restored: all text when editable,
            // otherwise an empty selection at the caret.
            Misc.InvokeWithLog(this,()=>
                {
                    if (Focused)
                    {
                        if (!_DB_AllowedEdition)
                        {
                            Select(SelectionStart, 0);
                        }
                        else
                        {
                            SelectAll();
                        }
                    }
                }, true, true);
        }

        /// <summary>
        /// Verify value
        /// </summary>
        /// <param name="memR">Memory status</param>
        /// <param name="ma">Memory address</param>
        /// <param name="mt">Memory type</param>
        /// <param name="mf">Memory format</param>
        /// <param name="mValue">Value</param>
        public void CheckValue(PlcMemoryMonitor.PLC_MEMORY_STATUSYPE memR, int ma, Cnc.MemoryType mt,
                                           Cnc.MemoryFormat mf, ref float mValue)
        {
            // Decodes like the other overload but into mValue as a float, without formatting;
            // Cnc_MemoryUpdate uses it to refresh the minimum and maximum from memory. It returns
            // early on the same error, edit and update-type conditions. A byte limit is read
            // unsigned, so 0xFF gives 255.
            if (_ErrorCondition)
                return;

            if (_EditionMode || _DB_UpdateType == UpdateTypeList.RequestEventToWrite ||
                _DB_UpdateType == UpdateTypeList.AutoWrite || _DB_UpdateType == UpdateTypeList.NoUpdate)
                return; //Não fazer Update enquanto estiver a Editar, se for Apenas para Escrita, e se não Fizer Update

            if (mt == Cnc.MemoryType.PLC_memory)
            {
                int position = 0;

                if (mf == Cnc.MemoryFormat.Byte)
                {
                    byte value = memR.PlcMemoryTable[position];

                    mValue = (float)value;
                }

                if (mf == Cnc.MemoryFormat.Word)
                {
                    UInt16 value = (UInt16)BitConverter.ToInt16(memR.PlcMemoryTable, 0);

                    mValue = (float)value;
                }

                if (mf == Cnc.MemoryFormat.Long)
                {
                    UInt32 value = BitConverter.ToUInt32(memR.PlcMemoryTable, 0);

                    mValue = (float)value;
                }

                if (mf == Cnc.MemoryFormat.Float)
                {
                    float value = BitConverter.ToSingle(memR.PlcMemoryTable, 0);

                    mValue = value;
                }
            }

            if (mt == Cnc.MemoryType.H_memory)
            {
                float value = memR.RegHMemoryTable[0];

                mValue = value;
            }
        }

        /// <summary>
        /// Send value to machine
        /// </summary>
        /// <param name="leaving">True when the control is being left</param>
        private void UpdateValue(bool leaving)
        {
            //verifica se esta na configuração
            //caso alguma das variaveis nao seja valida, sai do metodo.

            if (_DB_MemoryType == Cnc.MemoryType.NoMemory)
            {
                // With no memory configured, only the standard colors are restored; nothing is
                // written and the edit flags stay as they are.
                BackColor = _DB_StandardBackColor;
                ForeColor = _DB_StandardFontColor;
                return;
            }

            if (!IsCncInitialized())
            {
                BackColor = _DB_StandardBackColor;
                ForeColor = _DB_StandardFontColor;
                return;
            }

            // minmaxError blocks the write, and written gates the update-bit pulse and the
            // value-changed script.
            bool minmaxError = false;
            bool written = false;

            //verifca se a variavel não exceder a permitida

            if (_DB_ValueMaximum != _DB_ValueMinimum && _DB_ValueMaximum > _DB_ValueMinimum)
            {
                // Limits apply only when the maximum is greater than the minimum; equal limits,
                // such as both 0 after empty texts, turn the check off. The text is compared as
                // shown, with its dot, so with min 0 and max 25.5, "30" fails. Text that fails to
                // parse counts as 0.
                float auxFloat10 = 0;
                Float.TryParse(this.Text, out auxFloat10);

                if (auxFloat10 < _DB_ValueMinimum)
                {
                    // Out-of-range input is replaced by _OldValue printed with DigitsFractional
                    // decimals in en-US format; 5 with 1 digit shows "5.0".
                    base.Text = _OldValue.ToString("F" + _DB_DigitsFractional.ToString(),
                                                             CultureInfo.CreateSpecificCulture("en-US"));

                    _TextLength = base.Text.Length;

                    minmaxError = true;
                }

                if (auxFloat10 > _DB_ValueMaximum)
                {
                    base.Text = _OldValue.ToString("F" + _DB_DigitsFractional.ToString(),
                                                             CultureInfo.CreateSpecificCulture("en-US"));

                    _TextLength = base.Text.Length;
                    minmaxError = true;
                }
            }

            if (!minmaxError)
            {
                if (_DB_MemoryType == Cnc.MemoryType.PLC_memory)
                    {
                        // Byte format writes one byte at the configured address.
                        if (_DB_MemoryFormat == Cnc.MemoryFormat.Byte)
                        {
                            _DB_PlcMemStatus.AddressBase = _DB_MemoryAddress;
                            _DB_PlcMemStatus.TableSize = 1;

                            string value = base.Text;

                            // The dot is dropped after AdjustNumber so the text becomes the raw
                            // integer: with 1 fractional digit, "2.5" becomes "25".
                            AdjustNumber(ref value);

                            if (value.Contains("."))
                                value = value.Replace(".", ""); //para permitir fazer a conversão de float para byte

                            // A negative minimum selects signed parsing: "-5" becomes sbyte -5 and
                            // is stored as byte 251 (two's complement).
                            if (_DB_ValueMinimum < 0)
                            {
                                SByte auxByte = 0;

                                if (Sbyte.TryParse(value, out auxByte))
                                {
                                    _DB_PlcMemStatus.PlcMemoryTable[0] = (byte)auxByte;
                                    _DB_Cnc.SetPlcMemory(ref _DB_PlcMemStatus);
                                    written = true;
                                    // The display is refreshed from the parsed number so that it
                                    // shows in the configured format.
                                    NumberFormat((float)auxByte, (float)_DB_ValueByte);
                                }
                                else
                                {
                                    // When the signed parse fails, the stored byte is reformatted.
                                    // The old value passed equals the new one, so this redraws
                                    // only when _TextLength is 0 or a redraw was requested.
                                    Sbyte.TryParse(((SByte)_DB_ValueByte).ToString(), out auxByte);
                                    NumberFormat((float)auxByte, (float)_DB_ValueByte);
                                }
                            }
                            else
                            {
                                byte auxByte = 0;

                                if (Byte.TryParse(value, out auxByte))
                                {
                                    _DB_PlcMemStatus.PlcMemoryTable[0] = auxByte;
                                    _DB_Cnc.SetPlcMemory(ref _DB_PlcMemStatus);
                                    written = true;
                                    NumberFormat((byte)auxByte, _DB_ValueByte);
                                }
                                else
                                {   //se falhou o write dar Add a num antigo
                                    NumberFormat((float)(_DB_ValueByte), (float)(_DB_ValueByte + 1));
                                    //impede que na proxima vez que entre aqui o numero seja o mesmo e corte o ultimo char
                                }
                            }
                        }

                        // Word format writes two bytes in BitConverter order; 1000 becomes
                        // 0xE8,0x03 on a little-endian machine.
                        if (_DB_MemoryFormat == Cnc.MemoryFormat.Word)
                        {
                            _DB_PlcMemStatus.AddressBase = _DB_MemoryAddress;
                            _DB_PlcMemStatus.TableSize = 2;

                            string value = base.Text;

                            AdjustNumber(ref value);

                            if (value.Contains("."))
                                value = value.Replace(".", ""); //para permitir fazer a conversão de float para ushort

                            if (_DB_ValueMinimum < 0)
                            {
                                // For signed words, "-1" parses to Int16 -1 and is stored as
                                // 0xFFFF.
                                Int16 auxShort = 0;

                                if (Short.TryParse(value, out auxShort))
                                {
                                    byte[] bytes = BitConverter.GetBytes((UInt16)auxShort);
                                    _DB_PlcMemStatus.PlcMemoryTable[0] = bytes[0];
                                    _DB_PlcMemStatus.PlcMemoryTable[1] = bytes[1];

                                    _DB_Cnc.SetPlcMemory(ref _DB_PlcMemStatus);
                                    written = true;
                                    NumberFormat((float)auxShort, (float)_DB_ValueShort);
                                }
                                else
                                {
                                    // As with bytes, a failed parse passes an old value one above
                                    // the stored one, so the stored value is redrawn and replaces
                                    // the rejected text.
                                    NumberFormat((float)(_DB_ValueShort), (float)(_DB_ValueShort + 1));
                                }
                            }
                            else
                            {
                                UInt16 auxShort = 0;

                                if (Ushort.TryParse(value, out auxShort))
                                {
                                    byte[] bytes = BitConverter.GetBytes(auxShort);
                                    _DB_PlcMemStatus.PlcMemoryTable[0] = bytes[0];
                                    _DB_PlcMemStatus.PlcMemoryTable[1] = bytes[1];

                                    _DB_Cnc.SetPlcMemory(ref _DB_PlcMemStatus);
                                    written = true;
                                    NumberFormat((UInt16)auxShort, _DB_ValueShort);
                                }
                                else
                                {
                                    NumberFormat((float)(_DB_ValueShort), (float)(_DB_ValueShort + 1));
                                }
                            }
                        }

                        // Long format writes four bytes. With a negative minimum the text parses
                        // as int and its bits are stored unchanged, so "-1" becomes 0xFFFFFFFF.
                        if (_DB_MemoryFormat == Cnc.MemoryFormat.Long)
                        {

                            _DB_PlcMemStatus.AddressBase = _DB_MemoryAddress;
                            _DB_PlcMemStatus.TableSize = 4;

                            string value = base.Text;

                            AdjustNumber(ref value);

                            if (value.Contains("."))
                                value = value.Replace(".", ""); //para permitir fazer a conversão de float para UInt32

                            if (_DB_ValueMinimum < 0)
                            {
                                int auxInt = 0;

                                if (Int.TryParse(value, out auxInt))
                                {
                                    byte[] bytes = BitConverter.GetBytes((UInt32)auxInt);

                                    _DB_PlcMemStatus.PlcMemoryTable[0] = bytes[0];
                                    _DB_PlcMemStatus.PlcMemoryTable[1] = bytes[1];
                                    _DB_PlcMemStatus.PlcMemoryTable[2] = bytes[2];
                                    _DB_PlcMemStatus.PlcMemoryTable[3] = bytes[3];

                                    _DB_Cnc.SetPlcMemory(ref _DB_PlcMemStatus);
                                    written = true;
                                    NumberFormat((float)auxInt, (float)_DB_ValueInt);
                                }
                                else
                                {
                                    NumberFormat((UInt32)(_DB_ValueInt), (UInt32)(_DB_ValueInt + 1));
                                }
                            }
                            else
                            {
                                UInt32 auxInt = 0;

                                if (Uint.TryParse(value, out auxInt))
                                {
                                    byte[] bytes = BitConverter.GetBytes(auxInt);

                                    _DB_PlcMemStatus.PlcMemoryTable[0] = bytes[0];
                                    _DB_PlcMemStatus.PlcMemoryTable[1] = bytes[1];
                                    _DB_PlcMemStatus.PlcMemoryTable[2] = bytes[2];
                                    _DB_PlcMemStatus.PlcMemoryTable[3] = bytes[3];

                                    _DB_Cnc.SetPlcMemory(ref _DB_PlcMemStatus);
                                    written = true;
                                    NumberFormat((UInt32)auxInt, _DB_ValueInt);
                                }
                                else
                                {
                                    NumberFormat((UInt32)(_DB_ValueInt), (UInt32)(_DB_ValueInt + 1));
                                }
                            }
                        }

                        // Float is parsed straight from the text, without AdjustNumber or dot
                        // removal, and stored as a 4-byte IEEE single, so DigitsFractional does
                        // not scale it.
                        if (_DB_MemoryFormat == Cnc.MemoryFormat.Float)
                        {
                            _DB_PlcMemStatus.AddressBase = _DB_MemoryAddress;
                            _DB_PlcMemStatus.TableSize = 4;

                            string value = base.Text;

                            float auxFloat = 0;

                            if (Float.TryParse(value, out auxFloat))
                            {
                                byte[] bytes = BitConverter.GetBytes(auxFloat);

                                _DB_PlcMemStatus.PlcMemoryTable[0] = bytes[0];
                                _DB_PlcMemStatus.PlcMemoryTable[1] = bytes[1];
                                _DB_PlcMemStatus.PlcMemoryTable[2] = bytes[2];
                                _DB_PlcMemStatus.PlcMemoryTable[3] = bytes[3];

                                _DB_Cnc.SetPlcMemory(ref _DB_PlcMemStatus);
                                written = true;
                                NumberFormat(auxFloat, _DB_ValueFloat);
                            }
                            else
                            {
                                NumberFormat((float)(_DB_ValueFloat), (float)(_DB_ValueFloat + 1));
                            }
                        }
                    }

                    // H memory puts the float in the first register-table entry and writes it with
                    // SetRegHMemory.
                    if (_DB_MemoryType == Cnc.MemoryType.H_memory)
                    {
                        string value = base.Text;

                        float auxFloat = 0;

                        if (Float.TryParse(value, out auxFloat))
                        {
                            _DB_PlcMemStatus.RegHMemoryTable[0] = auxFloat;
                            _DB_Cnc.SetRegHMemory(ref _DB_PlcMemStatus);
                            written = true;
                            NumberFormat(auxFloat, _DB_ValueFloat);
                        }
                        else
                        {
                            NumberFormat((float)(_DB_ValueFloat), (float)(_DB_ValueFloat + 1));
                        }
                    }
            }

            // When the control keeps focus, colors and selection go back to the focused state.
            // When it is being left, OnLeave or OnLostFocus set the standard colors after this
            // returns.
            if (!leaving)
            {
                BackColor = _DB_SelectedBackColor;
                ForeColor = _DB_SelectedFontColor;
                if (!_DB_AllowedEdition)
                {
                    Select(SelectionStart, 0);
                }
                else
                {
                    Select(0, Text.Length);
                }
            }

            // Clearing both flags lets polling update the text again and keeps a later focus loss
            // from writing a second time.
            _Editing = false;
            _EditionMode = false;

            // This runs only after a value was actually written. It reads the byte at the update
            // address, ORs the update bit into it and writes it back, so other bits in that byte
            // are kept. When no update bit is configured no byte is read or written.
            if (written)
            {
                if (_UpdateBitValue != 0)
                {
                    _DB_PlcMemStatus.AddressBase = _UpdatePlcAddress;
                    // Four bytes are read and the same four written back, and only the first byte
                    // gets the mask, e.g. 0x01 | 0x04 = 0x05. AddressBase is moved to the update
                    // address here; Cnc_MemoryUpdate sets it back on its next poll.
                    _DB_PlcMemStatus.TableSize = 4;
                    _DB_Cnc.GetPlcMemory(ref _DB_PlcMemStatus);
                    _DB_PlcMemStatus.PlcMemoryTable[0] = (byte)(_DB_PlcMemStatus.PlcMemoryTable[0] | _UpdateBitValue);
                    _DB_Cnc.SetPlcMemory(ref _DB_PlcMemStatus);
                }

                // The value-changed script runs only after a write whose text parsed.
                if (_DB_RunScriptOnValueChanged != "" && _DB_Cnc != null)
                {
                    _DB_Cnc.RunScript(_DB_RunScriptOnValueChanged);
                }
            }
        }

        /// <summary>
        /// Show text in the data box
        /// </summary>
        /// <param name="Text">Text to show</param>
        private void UpdateText(string Text)
        {
            // NumberFormat writes all its text through here; Text and _TextLength are updated
            // together inside the same Misc.InvokeWithLog action.
            Misc.InvokeWithLog(this, () =>
            {
                this.Text = Text;
                _TextLength = this.Text.Length;
            }, true, true);
        }

        #region Formatting

        /// <summary>
        /// Define format for Byte
        /// </summary>
        /// <param name="_value">Value received</param>
        /// <param name="_oldValue">Previous value</param>
        private void NumberFormat(byte _value, byte _oldValue)
        {
            // Redraws when the value changed, the box is empty, a redraw was requested or it is
            // the first update; otherwise it returns with nothing changed. For example, value 7
            // with old value 7 and text already shown does nothing.
            if (_oldValue != _value || _TextLength == 0 || _UpdateRequested || _FirstUpdate)//só faz a formatação caso haja alteração
            {
                _FirstUpdate = false;
                _DB_ValueByte = _value;
                _OldValue = _value;
                _Value = _value;
                string aux = _value.ToString();
                byte[] bytes = { _value };

                if (_DB_MemoryCustomFormat == Cnc.MemorySpecialFormat.ByteAsBinary)
                {
                    // Binary shows 8 bits split by a dot after the fourth: 5 becomes "00000101"
                    // and then "0000.0101".
                    aux = System.Convert.ToString(_value, 2).PadLeft(8, '0');
                    aux = aux.Insert(4, ".");

                    UpdateText(aux);

                    return;
                }

                if (_DB_MemoryCustomFormat == Cnc.MemorySpecialFormat.ByteAsASCII)
                {
                    // ASCII shows the byte as one character decoded with the ASCII encoding.
                    aux = System.Text.Encoding.ASCII.GetString(bytes, 0, 1);

                    UpdateText(aux);

                    return;
                }

                if (_DB_MemoryCustomFormat == Cnc.MemorySpecialFormat.ByteAsHex)
                {
                    // Hex shows two hex digits, e.g. 10 as "0A".
                    aux = BitConverter.ToString(bytes, 0, 1);

                    UpdateText(aux);

                    return;
                }

                // With a negative minimum the byte is read as signed, so 251 shows "-5".
                if (_DB_ValueMinimum < 0)
                {
                    sbyte value = (sbyte)_value;
                    aux = value.ToString();
                }

                // Padding applies only when there are no decimals, and it pads the unsigned text
                // of _value: 7 with DigitsInteger 3 becomes "007".
                if (_DB_ShowPaddingZeros && _DB_DigitsFractional <= 0)
                {
                    aux = _value.ToString().PadLeft(_DB_DigitsInteger, '0');

                    UpdateText(aux);
                    return;
                }


                // Places the implied decimal point DigitsFractional digits from the right, with
                // the sign held aside. With 2 digits, "1234" becomes "12.34", "5" becomes "0.05"
                // and "-5" becomes "-0.05".
                if (_DB_DigitsFractional > 0)
                {
                    bool isNegative = false;

                    if (aux.Contains('-')) //para retirar o - da equaçao
                    {
                        isNegative = true;
                        aux = aux.Substring(1);
                    }


                    // When the digits number no more than the decimals, "0." and leading zeros are
                    // added: "12" with 3 decimals becomes "0.012".
                    if (aux.Length <= _DB_DigitsFractional)
                    {
                        string tempAux = "0.";  //para que a conta com o terceiro digite dê sempre positiva

                        if (aux.Length < _DB_DigitsFractional)
                        {
                            int auxInt = (_DB_DigitsFractional - aux.Length);
                            for (int i = 0; i < auxInt; i++)
                            {
                                tempAux = tempAux + "0";
                            }
                        }

                        aux = tempAux + aux;
                    }
                    else
                    {
                        // Otherwise the string is split at its length minus the decimals: "1234"
                        // with 2 splits at index 2 into "12" and "34".
                        int indexToSeparate = aux.Length - _DB_DigitsFractional;

                        string auxInt = aux.Substring(0, indexToSeparate);
                        string auxFrac = aux.Substring(indexToSeparate);

                        aux = auxInt + "." + auxFrac;
                    }

                    if (isNegative) //para retirar o - da equaçao
                    {
                        aux = "-" + aux;
                    }



                }

                // Cleared only on this path; the custom-format and padding paths return before
                // reaching it.
                _UpdateRequested = false;

                UpdateText(aux);

            }

        }

        /// <summary>
        /// Define format for Word
        /// </summary>
        /// <param name="_value">Value received</param>
        /// <param name="_oldValue">Previous value</param>
        private void NumberFormat(UInt16 _value, UInt16 _oldValue)
        {
            // Word overload, with the same scheme as the byte one, except that padding is checked
            // before the signed view.
            if (_oldValue != _value || _TextLength == 0 || _UpdateRequested || _FirstUpdate)//só faz a formatação caso haja alteração
            {
                _FirstUpdate = false;
                _DB_ValueShort = _value;
                _OldValue = _value;
                _Value = _value;
                string aux = _value.ToString();

                byte[] bytes = BitConverter.GetBytes(_value);

                if (_DB_MemoryCustomFormat == Cnc.MemorySpecialFormat.WordAsHex)
                {
                    // Hex prints the high byte first: 0x1234 gives bytes 0x34,0x12 on a
                    // little-endian machine and the text "1234".
                    aux = BitConverter.ToString(bytes, 1, 1);
                    aux += BitConverter.ToString(bytes, 0, 1);

                    UpdateText(aux);

                    return;
                }

                if (_DB_ShowPaddingZeros && _DB_DigitsFractional <= 0)
                {
                    aux = _value.ToString().PadLeft(_DB_DigitsInteger, '0');

                    UpdateText(aux);
                    return;
                }


                // With a negative minimum the word is read as signed, so 65535 shows "-1".
                if (_DB_ValueMinimum < 0)
                {
                    Int16 value = (Int16)_value;
                    aux = value.ToString();
                }

                // Decimal placement is the same as in the byte overload: "-150" with 2 digits
                // becomes "-1.50".
                if (_DB_DigitsFractional > 0)
                {
                    bool isNegative = false;

                    if (aux.Contains('-')) //para retirar o - da equaçao
                    {
                        isNegative = true;
                        aux = aux.Substring(1);
                    }

                    if (aux.Length <= _DB_DigitsFractional)
                    {
                        string tempAux = "0.";  //para que a conta com o terceiro digite dê sempre positiva

                        if (aux.Length < _DB_DigitsFractional)
                        {
                            int auxInt = (_DB_DigitsFractional - aux.Length);
                            for (int i = 0; i < auxInt; i++)
                            {
                                tempAux = tempAux + "0";
                            }
                        }

                        aux = tempAux + aux;
                    }
                    else
                    {
                        int indexToSeparate = aux.Length - _DB_DigitsFractional;

                        string auxInt = aux.Substring(0, indexToSeparate);
                        string auxFrac = aux.Substring(indexToSeparate);

                        aux = auxInt + "." + auxFrac;
                    }

                    if (isNegative) //para retirar o - da equação
                    {
                        aux = "-" + aux;
                    }
                }

                _UpdateRequested = false;

                UpdateText(aux);
            }
        }

        /// <summary>
        /// Define format for Long
        /// </summary>
        /// <param name="_value">Value received</param>
        /// <param name="_oldValue">Previous value</param>
        private void NumberFormat(UInt32 _value, UInt32 _oldValue)
        {
            // Long overload, the same scheme for 32-bit values.
            if (_oldValue != _value || _TextLength == 0 || _UpdateRequested || _FirstUpdate)//só faz a formatação caso haja alteração
            {
                _FirstUpdate = false;
                _DB_ValueInt = _value;
                _OldValue = _value;
                _Value = _value;
                string aux = _value.ToString();

                byte[] bytes = BitConverter.GetBytes(_value);

                if (_DB_MemoryCustomFormat == Cnc.MemorySpecialFormat.LongAsHex)
                {
                    // Taking bytes 3 down to 0 gives big-endian hex text: 123456 (0x0001E240)
                    // shows "0001E240".
                    aux = BitConverter.ToString(bytes, 3, 1);
                    aux += BitConverter.ToString(bytes, 2, 1);
                    aux += BitConverter.ToString(bytes, 1, 1);
                    aux += BitConverter.ToString(bytes, 0, 1);
                    UpdateText(aux);

                    return;
                }

                if (_DB_ShowPaddingZeros && _DB_DigitsFractional <= 0)
                {
                    aux = _value.ToString().PadLeft(_DB_DigitsInteger, '0');
                    UpdateText(aux);
                    return;
                }


                // Signed view for a negative minimum: 4294967295 shows "-1".
                if (_DB_ValueMinimum < 0)
                {
                    Int32 value = (Int32)_value;
                    aux = value.ToString();
                }

                if (_DB_DigitsFractional > 0)
                {
                    bool isNegative = false;

                    if (aux.Contains('-')) //para retirar o - da equação
                    {
                        isNegative = true;
                        aux = aux.Substring(1);
                    }

                    if (aux.Length <= _DB_DigitsFractional)
                    {
                        string tempAux = "0.";  //para que a conta com o terceiro digite dê sempre positiva

                        if (aux.Length < _DB_DigitsFractional)
                        {
                            int auxInt = (_DB_DigitsFractional - aux.Length);
                            for (int i = 0; i < auxInt; i++)
                            {
                                tempAux = tempAux + "0";
                            }
                        }

                        aux = tempAux + aux;
                    }
                    else
                    {
                        int indexToSeparate = aux.Length - _DB_DigitsFractional;

                        string auxInt = aux.Substring(0, indexToSeparate);
                        string auxFrac = aux.Substring(indexToSeparate);

                        aux = auxInt + "." + auxFrac;
                    }

                    if (isNegative) //para retirar o - da equação
                    {
                        aux = "-" + aux;
                    }
                }

                _UpdateRequested = false;

                UpdateText(aux);
            }
        }

        /// <summary>
        /// Define format for Float
        /// </summary>
        /// <param name="_value">Value received</param>
        /// <param name="_oldValue">Previous value</param>
        private void NumberFormat(float _value, float _oldValue)
        {
            // Float overload, used for Float PLC values and H registers, and by UpdateValue's
            // signed and fallback paths, which cast their numbers to float. No custom formats
            // apply here, and any difference found by != redraws.
            if (_oldValue != _value || _TextLength == 0 || _UpdateRequested || _FirstUpdate ) //só faz a formatação caso haja alteração
            {
                _FirstUpdate = false;
                _DB_ValueFloat = _value;
                _Value = _value;
                _OldValue = _value;

                if (_DB_ShowPaddingZeros)
                {

                    string format = "";

                    // The integer part of the format gets DigitsInteger zeros, at least one. A dot
                    // and DigitsFractional zeros follow when there are decimals, so 3 and 2 give
                    // "000.00" and 1.5 shows "001.50".
                    if (_DB_DigitsInteger <= 0)
                    {
                        format = "0";
                    }
                    else
                    {
                        for (int i = 0; i < _DB_DigitsInteger; i++)
                        {
                            format += "0";
                        }
                    }

                    if (_DB_DigitsFractional > 0)
                    {
                        format += ".";
                        for (int i = 0; i < _DB_DigitsFractional; i++)
                        {
                            format += "0";
                        }
                    }

                    

                    UpdateText(_value.ToString(format, CultureInfo.CreateSpecificCulture("en-US")));

                }
                else
                {
                    // Without padding, "F" plus the decimal count is used, so 1.5 with 2 decimals
                    // shows "1.50"; with 0 decimals the default en-US float text is shown.
                    if (_DB_DigitsFractional > 0)
                    {
                        string aux = "F" + _DB_DigitsFractional.ToString();

                        UpdateText(_value.ToString(aux, CultureInfo.CreateSpecificCulture("en-US")));
                    }
                    else
                    {
                        UpdateText(_value.ToString(CultureInfo.CreateSpecificCulture("en-US")));
                    }
                }

                _UpdateRequested = false;
            }
        }
        #endregion

        /// <summary>
        /// Recurses up the Parent chain until an ancestor is a Screen or derives from one, and
        /// keeps it in parent; it stops only when such an ancestor is found.
        /// </summary>
        private void GetParentScreen(Control control)
        {
            if (control.Parent is Screen)
            {
                parent = control.Parent as Screen;
                return;
            }
            else
                GetParentScreen(control.Parent);
        }

        /// <summary>
        /// LockEdition and UnlockEdition are the two actions given to CheckPlcBit for the lock bit.
        /// _LockEdition then blocks keys in OnKeyPress and the numeric keyboard in OnMouseDown.
        /// </summary>
        private void LockEdition()
        {
            _LockEdition = true;
        }

        private void UnlockEdition()
        {
            _LockEdition = false;
        }

        /// <summary>
        /// HideObject and ShowObject are the two actions given to CheckPlcBit for the hide bit.
        /// </summary>
        private void HideObject()
        {
            Visible = false;
        }

        private void ShowObject()
        {
            Visible = true;
        }

        /// <summary>
        /// Runs the initialization handler directly with null arguments, for callers that need the
        /// setup without the Cnc raising CncInitialized.
        /// </summary>
        public void InitializedForced()
        {
            _Cnc_CncInitialized(null, null);
        }

        /// <summary>
        /// Resolves the value address, the limits and the three bit names. It runs on
        /// initialization, on PLC reload and when the variable file changes, so all lookups follow
        /// the current variable list.
        /// </summary>
        private void SetCncVariable()
        {
            SetMemoryAddress();
            SetUpdateBit();
            SetLockBit();
            SetHideBit();
        }

        private void SetMemoryAddress()
        {
            // The name is tried with two GetCncVariable overloads, and the second also returns a
            // text. When both fail, that text is shown in a red, disabled box and _ErrorCondition
            // stops all updates.
            if (!_DB_Cnc.GetCncVariable(ref _DB_MemoryAddress, ref _DB_MemoryType,
                    ref _DB_MemoryFormat, _DB_MemoryAddressName))
            {
                string value = "";
                if (_DB_Cnc.GetCncVariable(ref _DB_MemoryAddress, ref _DB_MemoryType, ref _DB_MemoryFormat,
                                                  ref value, _DB_MemoryAddressName))
                {
                    ClearError();
                }
                else
                {
                    this._ErrorCondition = true;
                    BackColor = Color.Red;
                    Text = value;
                    Enabled = false;
                }
            }
            else
            {
                ClearError();
            }

            
            {
                // This variable receives the text from both second-overload limit lookups; it is
                // not read afterwards.
                string value = "";

                // Each limit name is tried as a variable in two ways. When found, the limit is
                // read from memory each cycle. When not found, the limit is the number set through
                // ValueMinimum or ValueMaximum, or 0 when the text is no number.
                _foundMemoryValueMinimum = false;
                if (!_DB_Cnc.GetCncVariable(ref _DB_MemoryAddressMinValue, ref _DB_MemoryTypeMinValue,
                    ref _DB_MemoryFormatMinValue, _ValueMinimum))
                {
                    if (_DB_Cnc.GetCncVariable(ref _DB_MemoryAddressMinValue, ref _DB_MemoryTypeMinValue, ref _DB_MemoryFormatMinValue,
                                ref value, _ValueMinimum))
                    {
                        _foundMemoryValueMinimum = true;
                    }
                    else
                    {
                        float.TryParse(_ValueMinimum, NumberStyles.Any, CultureInfo.CreateSpecificCulture("en-US"), out _DB_ValueMinimum);
                    }
                }
                else
                {
                    _foundMemoryValueMinimum = true;
                }

                _foundMemoryValueMaximum = false;
                if (!_DB_Cnc.GetCncVariable(ref _DB_MemoryAddressMaxValue, ref _DB_MemoryTypeMaxValue,
                    ref _DB_MemoryFormatMaxValue, _ValueMaximum))
                {
                    if (_DB_Cnc.GetCncVariable(ref _DB_MemoryAddressMaxValue, ref _DB_MemoryTypeMaxValue, ref _DB_MemoryFormatMaxValue,
                                ref value, _ValueMaximum))
                    {
                        _foundMemoryValueMaximum = true;
                    }
                    else
                    {
                        float.TryParse(_ValueMaximum, NumberStyles.Any, CultureInfo.CreateSpecificCulture("en-US"), out _DB_ValueMaximum);
                    }

                }
                else
                {
                    _foundMemoryValueMaximum = true;
                }
            }
        }

        /// <summary>
        /// The update bit is either a variable name or "address.bit" text. Its mask is 2 to the
        /// power of the bit number, parsed as a byte, so bit 3 gives 8. A bit above 7 gives 256 or
        /// more, and byte.Parse then throws OverflowException.
        /// </summary>
        private void SetUpdateBit()
        {
            int PlcVariableBitNumber = 0;
            if (_DB_Cnc.GetCncVariable(ref _UpdatePlcAddress, ref PlcVariableBitNumber, _DB_UpdateBit))
            {
                _UpdateBitValue = byte.Parse(Math.Pow(2, PlcVariableBitNumber).ToString());
            }
            else
            {
                float auxFloat = 0;

                // Text that passes Float.TryParse, such as "12.3", is split at the dot into
                // address 12 and bit 3 (mask 8); "12" gives bit 0 and mask 1. Text that fails
                // clears both values, which turns the pulse off.
                bool isNumeric = Float.TryParse(_DB_UpdateBit, out auxFloat);
                if (isNumeric)
                {
                    if (_DB_UpdateBit.Length >= 1)
                    {
                        string[] Numbers = _DB_UpdateBit.Split(new char[] { '.' });
                        PlcVariableBitNumber = 0;

                        if (Numbers.Length > 0)
                            Int.TryParse(Numbers[0], out _UpdatePlcAddress);
                        if (Numbers.Length > 1)
                            Int.TryParse(Numbers[1], out PlcVariableBitNumber);

                        _UpdateBitValue = byte.Parse(Math.Pow(2, PlcVariableBitNumber).ToString());
                    }
                    else
                    {
                        _UpdateBitValue = 0;
                        _UpdatePlcAddress = 0; // nothing found
                    }
                }
                else
                {
                    _UpdateBitValue = 0;
                    _UpdatePlcAddress = 0; // nothing found
                }
            }
        }

        /// <summary>
        /// Same scheme as SetUpdateBit, for the lock bit; Cnc_MemoryUpdate runs the lock check only
        /// when LockBit is not empty.
        /// </summary>
        private void SetLockBit()
        {
            int PlcVariableBitNumber = 0;
            if (_DB_Cnc.GetCncVariable(ref _LockEditionPlcAddress, ref PlcVariableBitNumber, _DB_LockEditionBit))
            {
                _LockEditionBitValue = byte.Parse(Math.Pow(2, PlcVariableBitNumber).ToString());
            }
            else
            {
                float auxFloat = 0;

                bool isNumeric = Float.TryParse(_DB_LockEditionBit, out auxFloat);
                if (isNumeric)
                {
                    if (_DB_LockEditionBit.Length >= 1)
                    {
                        string[] Numbers = _DB_LockEditionBit.Split(new char[] { '.' });
                        PlcVariableBitNumber = 0;

                        if (Numbers.Length > 0)
                            Int.TryParse(Numbers[0], out _LockEditionPlcAddress);
                        if (Numbers.Length > 1)
                            Int.TryParse(Numbers[1], out PlcVariableBitNumber);

                        _LockEditionBitValue = byte.Parse(Math.Pow(2, PlcVariableBitNumber).ToString());
                    }
                    else
                    {
                        _LockEditionBitValue = 0;
                        _LockEditionPlcAddress = 0; // nothing found
                    }
                }
                else
                {
                    _LockEditionBitValue = 0;
                    _LockEditionPlcAddress = 0; // nothing found
                }
            }
        }

        /// <summary>
        /// Same scheme, for the hide bit.
        /// </summary>
        private void SetHideBit()
        {
            int PlcVariableBitNumber = 0;
            if (_DB_Cnc.GetCncVariable(ref _HidePlcAddress, ref PlcVariableBitNumber, _DB_HideBit))
            {
                _HideBitValue = byte.Parse(Math.Pow(2, PlcVariableBitNumber).ToString());
            }
            else
            {
                float auxFloat = 0;

                bool isNumeric = Float.TryParse(_DB_HideBit, out auxFloat);

                if (isNumeric)
                {
                    if (_DB_HideBit.Length >= 1)
                    {
                        string[] Numbers = _DB_HideBit.Split(new char[] { '.' });
                        PlcVariableBitNumber = 0;

                        if (Numbers.Length > 0)
                            Int.TryParse(Numbers[0], out _HidePlcAddress);
                        if (Numbers.Length > 1)
                            Int.TryParse(Numbers[1], out PlcVariableBitNumber);

                        _HideBitValue = byte.Parse(Math.Pow(2, PlcVariableBitNumber).ToString());
                    }
                    else
                    {
                        _HideBitValue = 0;
                        _HidePlcAddress = 0; // nothing found
                    }
                }
                else
                {
                    _HideBitValue = 0;
                    _HidePlcAddress = 0; // nothing found
                }
            }
        }

        /// <summary>
        /// Re-resolves all names when the variable file changes, so the box follows renamed or
        /// moved variables.
        /// </summary>
        private void Instance_PlcVariableFileChanged(object sender, EventArgs e)
        {
            SetCncVariable();
        }

        /// <summary>
        /// Leaves the error state once the name resolves again; the next update rewrites the text.
        /// </summary>
        private void ClearError()
        {
            if (!_ErrorCondition)
                return;
            _ErrorCondition = false;
            _FirstUpdate = true;
            BackColor = _DB_StandardBackColor;
            // Reverses the red background and the disabling set by SetMemoryAddress; the
            // foreground color is left as it is.
            Enabled = true;
        }



        /// <summary>
        /// Design-time preview of the digit layout: DigitsInteger 3 with DigitsFractional 2 gives
        /// "000.00", and 0 or 1 integer digits with no decimals give "0".
        /// </summary>
        private void ShowFormat()
        {
            string value = "0";

            if (_DB_DigitsInteger > 1)
            {
                for (int i = 1; i < _DB_DigitsInteger; i++)
                {
                    value += "0";
                }
            }

            if (_DB_DigitsFractional > 0)
            {
                value += ".";
                for (int i = 0; i < _DB_DigitsFractional; i++)
                {
                    value += "0";
                }
            }
            Text = value;
            _TextLength = Text.Length;

        }

        /// <summary>
        /// Compares the exact type with Screen through GetType, so a subclass of Screen is passed
        /// over, unlike GetParentScreen, which uses is.
        /// </summary>
        private void InitializeScreenId()
        {
            Control aux = this.Parent;

            while (aux != null && aux.GetType() != typeof(Screen))
            {
                aux = aux.Parent;
            }

            if (aux != null)
            {
                screenId = ((Screen)aux).ScreenID;
            }
            else
            {
                screenId = 0;
            }
        }

        protected bool IsControlInCurrentScreen()
        {
            if (_DB_Cnc != null)
            {
                // Besides a direct ID match, the control counts as current when its screen is the
                // old fit screen and either screen 325 is selected or the selected screen's
                // SizeMode is FitToCnc. && binds tighter than ||, so each pair is tested as a
                // unit. Without a Cnc it returns false.
                if (_DB_Cnc.SelectedScreenID == screenId || _DB_Cnc.OldFitSelectedScreenID == screenId && _DB_Cnc.SelectedScreenID == 325 ||
                    _DB_Cnc.OldFitSelectedScreenID == screenId && _DB_Cnc.SelectedScreen.SizeMode == Screen.ScreenSizeMode.FitToCnc)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Unlike IsControlInCurrentScreen, this returns true when there is no Cnc; otherwise it
        /// needs an exact ID match.
        /// </summary>
        private bool IsFocusInCurrentScreen()
        {
            if (_DB_Cnc != null)
            {
                if (_DB_Cnc.SelectedScreenID != screenId)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }

            return true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Arrow keys are suppressed so the caret cannot move inside the number; base.OnKeyDown
            // is not called, so KeyDown handlers are not raised.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left)
            {
                e.SuppressKeyPress = true;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Guards run in this order: another screen selected, ReadOnly (left to the text box),
            // editing not allowed, then the lock bit, which also shows warning message 20032. Past
            // them, aux is built as the text the key would produce, and each branch below accepts
            // it, rejects it through e.Handled or raises an error event.
            if (!IsFocusInCurrentScreen())
            {
                e.Handled = true;
                return;
            }

            if (ReadOnly)
                return;

            if (!_DB_AllowedEdition)
            {
                e.Handled = true;
                return;
            }

            if (_LockEdition)
            {
                e.Handled = true;
                string message = _DB_Cnc.warningMonitor1.GetSystemMessage(20032);
                _DB_Cnc.warningMonitor1.WarningMessage(message, 600, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                return;
            }

            // Keys values become chars by their codes. Back, Return and Escape match the control
            // chars that KeyPress delivers, while Left, Right and End give '%', an apostrophe and
            // '#', so typing those characters matches them.
            char charLeft = Convert.ToChar(Keys.Left);
            char charRight = Convert.ToChar(Keys.Right);
            char charBack = Convert.ToChar(Keys.Back);
            char charEnter = Convert.ToChar(Keys.Return);
            char charEscape = Convert.ToChar(Keys.Escape);
            char charEnd = Convert.ToChar(Keys.End);

            char auxKeyPressed = e.KeyChar;

            // Escape restores the last value, returns to the focused colors and ends editing
            // without writing.
            if (e.KeyChar == charEscape)
            {
                Text = _OldValue.ToString("F" + _DB_DigitsFractional.ToString(),
                                           CultureInfo.CreateSpecificCulture("en-US"));
                _TextLength = Text.Length;
                
                BackColor = _DB_SelectedBackColor;
                ForeColor = _DB_SelectedFontColor;
                if (!_DB_AllowedEdition)
                {
                    Select(SelectionStart, 0);
                }
                else
                {
                    Select(0, Text.Length);
                }
                
                _Editing = false;
                _EditionMode = false;

                e.Handled = true;

                return;
            }

            string aux = Text;

            #region Update The Value
            // Enter, or the character matching End, writes the value at once while the control
            // keeps focus.
            if (e.KeyChar == charEnter || e.KeyChar == charEnd)
            {
                UpdateValue(false);
                e.Handled = true;
                if (_DB_AllowedEdition)
                {
                    Select(0, Text.Length);
                }
                return;
            }

            #endregion

            // A comma is treated as the decimal point in both the local copy and the event, so the
            // text box inserts '.' if the key passes through.
            if (e.KeyChar == ',')
            {
                auxKeyPressed = '.';
                e.KeyChar = '.';
            }

            int index = SelectionStart;

            // Typing over a lone "0" starts fresh text, so '7' gives "7" rather than "07"; minus,
            // dot and backspace keep the zero.
            if (aux == "0" && e.KeyChar != charBack && e.KeyChar != '-' && e.KeyChar != '.')
            { //escreve em cima do 0
                Text = "";
                _TextLength = Text.Length;
                aux = "";
                SelectionLength = 0;
                SelectionStart = 0;
                index = 0;
            }

            // In the same way "-0" becomes "-" before a digit, so "-0" followed by '3' gives "-3".
            if (aux == "-0" && e.KeyChar != charBack && e.KeyChar != '-' && e.KeyChar != '.')
            { //escreve em cima do -0
                Text = "-";
                _TextLength = Text.Length;
                aux = "-";
                SelectionStart = 1;
                index = 1;
            }

            #region Backspace
            // Backspace is handled here, and the key is marked handled so the text box does not
            // delete a second character. A selection is removed if there is one, otherwise the
            // character before the caret, otherwise the one at it; the caret then moves to the
            // end.
            if (e.KeyChar == charBack)
            {
                if (SelectionLength > 0)
                {
                    aux = aux.Remove(SelectionStart, SelectionLength);
                }
                else if (aux.Length > 0 && index > 0 && e.KeyChar == charBack)
                {
                    aux = aux.Remove(index - 1, 1);
                }
                else if (aux.Length > 0)
                {
                    aux = aux.Remove(index, 1);
                }

                Text = aux;
                SelectionStart = Text.Length;

                e.Handled = true;

                return;
            }
            #endregion

            #region Minus Character
            // Minus toggles the sign in aux by adding or removing the first character.
            if (e.KeyChar == '-')
            {
                if (aux.Contains("-"))
                {
                    aux = aux.Substring(1);
                }
                else
                {
                    aux = "-" + aux;
                }
            }
            else if (SelectionLength > 0 && aux != "")
            {
                aux = aux.Remove(SelectionStart, SelectionLength);

                if (auxKeyPressed == '.' && aux.Length == 0)
                {
                    aux = "0.";
                }

                if (auxKeyPressed == '.' && aux.Length == 1 && aux.Substring(0, 1) == "-")
                {
                    aux = "-0.";
                }

                if (auxKeyPressed == '.' && !aux.Contains("."))
                {
                    if (index == 0 && aux.Length > 0)
                    {
                        aux = "0." + aux;
                    }
                    else
                    {
                        aux = aux.Insert(index, e.KeyChar.ToString());
                    }
                }
                
                if (auxKeyPressed != '.')
                {
                    aux = aux.Insert(index, e.KeyChar.ToString());
                }
            }
            else
            {
                // Without a selection the key is inserted at the caret; a second dot is not added
                // to aux.
                if (auxKeyPressed == '.' && !aux.Contains("."))
                {
                    aux = aux.Insert(index, e.KeyChar.ToString());
                }

                if (auxKeyPressed != '.')
                {
                    aux = aux.Insert(index, e.KeyChar.ToString());
                }
            }

            // Only a candidate that parses starts edit mode; a lone "-" or "." does not.
            float srcValue = 0;
            bool Formated = Float.TryParse(aux, out srcValue);

            if (Formated)
            {
                StartNumberEdition();
            }


            #region Comma

            // Reached only for the dot, since a comma was already turned into '.'. Decimals are
            // accepted only when both digit counts are set; with both counts 0 the text is free,
            // and otherwise the dot is refused.
            if (auxKeyPressed == ',' || auxKeyPressed == '.')
            {
                if (_DB_DigitsFractional > 0 && _DB_DigitsInteger > 0)
                {
                    if (SelectionLength == 0)
                    {
                        // Empty text gets "0.", and a lone "-" gets "-0.".
                        if (Text.Length < 1)
                        {
                            Text = "0.";
                            _TextLength = Text.Length;
                            e.Handled = true;
                            SelectionStart = Text.Length;

                            StartNumberEdition();

                            return;

                        }

                        if (Text.Length == 1 && Text.Substring(0, 1) == "-")
                        {
                            Text = "-0.";
                            _TextLength = Text.Length;
                            e.Handled = true;
                            SelectionStart = Text.Length;

                            return;

                        }

                        // Handles the first dot in the text. At the start it gives "0." plus the
                        // text, after checking that the old digits fit as a fraction: "5" gives
                        // "0.5", but "123" with 2 decimals raises ErrorFractionDigits. Right after
                        // a leading minus the same gives "-0.5"; elsewhere the candidate is taken
                        // as is, so "12" with the caret at 2 gives "12.".
                        if (!Text.Contains("."))
                        {

                            if (e.KeyChar == ',')
                                auxKeyPressed = '.';

                            if (index == 0 && Text.Length > 0)
                            {

                                string[] valueD = aux.Split(new char[] { '.' });

                                if (valueD[1].Length > _DB_DigitsFractional)
                                {
                                    OnErrorFractionDigits(new EventArgs());
                                    e.Handled = true;
                                    return;
                                }

                                // When limits are active the new value is checked as well: with
                                // max 0.4, pressing '.' at the start of "5" gives 0.5, which
                                // raises ErrorLimit and leaves the text as it was.
                                if (_DB_ValueMaximum != _DB_ValueMinimum && _DB_ValueMaximum > _DB_ValueMinimum)
                                {
                                    if (srcValue > _DB_ValueMaximum || srcValue < _DB_ValueMinimum)
                                    {
                                        OnErrorLimit(new EventArgs());
                                        e.Handled = true;
                                        return;
                                    }
                                }

                                Text = "0." + Text;
                                _TextLength = Text.Length;
                                e.Handled = true;
                                SelectionStart = Text.Length;

                                return;

                            }

                            if (index == 1 && Text.Length > 0 && Text.Substring(0, 1) == "-")
                            {

                                string[] valueD = aux.Split(new char[] { '.' });

                                if (valueD[1].Length > _DB_DigitsFractional)
                                {
                                    OnErrorFractionDigits(new EventArgs());
                                    e.Handled = true;
                                    return;
                                }

                                if (_DB_ValueMaximum != _DB_ValueMinimum && _DB_ValueMaximum > _DB_ValueMinimum)
                                {
                                    if (srcValue > _DB_ValueMaximum || srcValue < _DB_ValueMinimum)
                                    {
                                        OnErrorLimit(new EventArgs());
                                        e.Handled = true;
                                        return;
                                    }
                                }

                                Text = Text.Substring(1);

                                Text = "-0." + Text;
                                _TextLength = Text.Length;
                                e.Handled = true;
                                SelectionStart = Text.Length;

                                return;

                            }

                            Text = aux;
                            e.Handled = true;
                            SelectionStart = Text.Length;

                            return;

                        }


                        //Não deixa inserir mais de um ponto.

                        e.Handled = true;
                        SelectionStart = Text.Length;
                        return;

                    }
                    else if (aux == "0." || aux == "-0.")
                    {
                        Text = aux;
                        _TextLength = Text.Length;
                        e.Handled = true;
                        SelectionStart = Text.Length;
                        return;
                    }
                    else
                    {
                        // Otherwise, with active limits, an out-of-range candidate raises
                        // ErrorLimit, and only that case returns here; with no limits a candidate
                        // that parses is set.
                        if (_DB_ValueMaximum != _DB_ValueMinimum && _DB_ValueMaximum > _DB_ValueMinimum)
                        {
                            if (srcValue > _DB_ValueMaximum || srcValue < _DB_ValueMinimum)
                            {
                                OnErrorLimit(new EventArgs());
                                e.Handled = true;
                                return;
                            }
                        }
                        else
                        {
                            if (Formated)
                            {
                                Text = aux;
                                _TextLength = Text.Length;
                                e.Handled = true;
                                SelectionStart = Text.Length;
                            }


                            e.Handled = true;
                            return;
                        }
                    }
                }
                else
                {
                    if (_DB_DigitsFractional == 0 && _DB_DigitsInteger == 0)
                    {
                        if (Formated)
                        {
                            Text = aux;
                            SelectionStart = Text.Length;
                        }


                        e.Handled = true;
                        return;
                    }
                    else
                    {
                        e.Handled = true;
                        return;
                    }
                }
            }
            #endregion

            #region Value Minus Sign

            // Minus is allowed when the minimum is negative with active limits, or when the limits
            // are equal (no range). With all text selected it leaves "-"; otherwise it toggles the
            // sign of the current text and moves the caret to the end, so "12" becomes "-12". With
            // min 0 and max 255 it raises ErrorLimit.
            if (e.KeyChar == '-')
            {
                if ((_DB_ValueMinimum < 0 && _DB_ValueMaximum > _DB_ValueMinimum) ||
                    _DB_ValueMinimum == _DB_ValueMaximum)
                {
                    if (Text.Length > 0)
                    {
                        if (SelectionLength == Text.Length)
                        {
                            Text = "-";
                            _TextLength = Text.Length;
                            index = Text.Length;
                            SelectionStart = index;
                            SelectionLength = 0;
                            e.Handled = true;

                            return;
                        }
                        else
                        {
                            if (Text.Contains("-"))
                            {
                                e.Handled = true;

                                Text = Text.Substring(1);
                                _TextLength = Text.Length;
                                index = Text.Length;
                                SelectionStart = index;
                                SelectionLength = 0;

                                StartNumberEdition();

                                return;
                            }
                            else
                            {
                                e.Handled = true;

                                Text = "-" + Text;
                                _TextLength = Text.Length;
                                index = Text.Length;
                                SelectionStart = index;
                                SelectionLength = 0;

                                StartNumberEdition();

                                return;
                            }

                        }
                    }
                    else
                    {
                        Text = "-";
                        _TextLength = Text.Length;
                        index = Text.Length;
                        SelectionStart = index;
                        SelectionLength = 0;
                        e.Handled = true;

                        StartNumberEdition();

                        return;
                    }
                }
                else
                {
                    OnErrorLimit(new EventArgs());
                    e.Handled = true;
                    return;
                }
            }
            #endregion

            #region Verify valid numbers
            // From here on only digits pass; any other character, apart from the three edit keys,
            // is swallowed.
            if (!(Int.TryParse(e.KeyChar.ToString())) && !(e.KeyChar == charBack ||
                                                                    e.KeyChar == charLeft || e.KeyChar == charRight))
            {
                e.Handled = true;
                return;
            }

            if (e.KeyChar == charLeft || e.KeyChar == charRight)
            {
                e.Handled = true;
                return;
            }
            #endregion

            #region  Back, Left and Right

            // With active limits, backspace refuses a candidate above the maximum, or below the
            // minimum once the fraction has all its digits, so partial input can briefly sit below
            // the minimum.
            if ((e.KeyChar == charBack || e.KeyChar == charLeft ||
                e.KeyChar == charRight))
            {
                if (e.KeyChar == charBack)
                {
                    if (_DB_ValueMaximum != _DB_ValueMinimum && _DB_ValueMaximum > _DB_ValueMinimum)
                    {
                        bool Formated1 = false;
                        if (_DB_DigitsFractional > 0)
                        {
                            string[] valueD = aux.Split(new char[] { '.' });

                            if (valueD.Length > 1)
                            {
                                Formated1 = (valueD[1].Length >= _DB_DigitsFractional);
                            }
                        }

                        if ((Formated1 && srcValue < _DB_ValueMinimum) || srcValue > _DB_ValueMaximum)
                        {
                            OnErrorLimit(new EventArgs());
                            e.Handled = true;
                            return;
                        }

                        StartNumberEdition();
                    }
                }

                Text = aux;
                SelectionStart = Text.Length;
                SelectionLength = 0;

                return;
            }

            #endregion

            #region Add Number



            // A digit whose candidate fails to parse is refused. Digits are not checked against
            // the range limits here; UpdateValue applies them when it writes.
            if (Formated)
            {
                _PartialValue = srcValue;

                #region Integer and Fractonal Limits
                if (aux.Contains('.'))
                {

                    // idx is the position of the dot in the text before the key, so comparing it
                    // with the caret index tells whether the digit goes into the integer part or
                    // the fraction.
                    int idx = Text.IndexOf('.', 0, Text.Length);


                    string[] numbers = aux.Split(new char[] { '.' });

                    int countInt = numbers[0].Length;

                    if (aux.Contains('-'))
                    {
                        countInt = numbers[0].Length - 1;
                    }

                    // With DigitsInteger 3, text "123.4" and the caret at 0, '9' gives "9123.4"
                    // with 4 integer digits and raises ErrorIntergerDigits; the minus is not
                    // counted.
                    if ((_DB_DigitsInteger > 0) && (countInt > _DB_DigitsInteger) && index < idx)
                    {
                        OnErrorIntergerDigits(new EventArgs());
                        e.Handled = true;

                        return;
                    }

                    // With DigitsFractional 2, text "1.23" and the caret at 4, '5' gives "1.235"
                    // with 3 decimals and raises ErrorFractionDigits.
                    if (_DB_DigitsFractional > 0 && _DB_DigitsInteger > 0 && numbers[1].Length > _DB_DigitsFractional && index > idx)
                    {
                        OnErrorFractionDigits(new EventArgs());
                        e.Handled = true;

                        return;
                    }

                }
                else
                {
                    // Without a dot all digits count as integer digits, so "123" plus '4' with
                    // DigitsInteger 3 is refused.
                    int countInt = aux.Length;
                    if (aux.Contains('-'))
                    {
                        countInt = aux.Length - 1;
                    }

                    if ((_DB_DigitsInteger > 0) && (countInt > _DB_DigitsInteger))
                    {
                        OnErrorIntergerDigits(new EventArgs());
                        e.Handled = true;

                        return;
                    }
                }

                #endregion

            }
            else
            {
                e.Handled = true;
                return;
            }

            #endregion

            // When e.Handled stays false the text box inserts the character itself;
            // base.OnKeyPress, and with it the KeyPress event, is raised only when the pressed key
            // was remapped.
            if (auxKeyPressed != e.KeyChar)
            {
                e.Handled = true;
                KeyPressEventArgs noptionalKeyPress = new KeyPressEventArgs(auxKeyPressed);
                base.OnKeyPress(noptionalKeyPress);
            }
            #endregion
        }

        /// <summary>
        /// The enter script runs before base.OnEnter. When editing is not allowed the selection
        /// collapses and the colors stay as they are.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            if (_DB_RunScriptOnEnter != "" && _DB_Cnc != null)
            {
                _DB_Cnc.RunScript(_DB_RunScriptOnEnter);
            }

            base.OnEnter(e);
            if (!_DB_AllowedEdition)
            {
                Select(SelectionStart, 0);
                return;
            }

            BackColor = _DB_SelectedBackColor;
            ForeColor = _DB_SelectedFontColor;

        }

        /// <summary>
        /// _EditionMode is cleared first. Pending typed text is then written with leaving set, so
        /// UpdateValue leaves the colors to the lines below.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);

            _EditionMode = false;

            // Whichever of OnLeave and OnLostFocus runs first does the write; both clear _Editing,
            // so the other finds nothing pending.
            if (_Editing)
            {
                UpdateValue(true);
                _Editing = false;
            }

            BackColor = _DB_StandardBackColor;
            ForeColor = _DB_StandardFontColor;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // A locked box only shows warning message 20032, as on a key press.
            if (_LockEdition)
            {
                string message = _DB_Cnc.warningMonitor1.GetSystemMessage(20032);
                _DB_Cnc.warningMonitor1.WarningMessage(message,600,WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                return;
            }

            if (_DB_AllowedEdition && !_LockEdition && !ReadOnly)
            {
                if (_OpenNumberKeyboard)
                {
                    // The numeric keyboard dialog gets the current text, the password mode, the
                    // mirrored limits and the digit counts. On OK its text replaces the box text
                    // and is written at once.
                    if (CncForm.IsVirtualKeyboardEnable)
                    {
                        KeyBoardNumeric KeyBoardNumeric = new KeyBoardNumeric();

                        KeyBoardNumeric.TextTyped = this.Text;
                        KeyBoardNumeric.IsPassword = this.UseSystemPasswordChar;
                        KeyBoardNumeric.ValueMaximum = this._Maximum;
                        KeyBoardNumeric.ValueMinimum = this._Minimum;
                        KeyBoardNumeric.DigitsFractional = this.DigitsFractional;
                        KeyBoardNumeric.DigitsInteger = this.DigitsInteger;


                        if (KeyBoardNumeric.ShowDialog() == DialogResult.OK)
                        {
                            this.SelectionLength = 0;
                            this.Text = KeyBoardNumeric.TextTyped;
                            UpdateValue(false);
                        }
                    } 
                }

                if (!_DB_AllowedEdition)
                {
                    Select(SelectionStart, 0);
                    return;
                }

                Select(0, Text.Length);
            }

        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (IsCncInitialized() && _DB_Cnc.SelectedScreenID >= 500 && _DB_Cnc.SelectedScreenID <= 549) //saving last selected element
            {
                _DB_Cnc._UserScreenLastObjectSelected[_DB_Cnc.SelectedScreenID] = this.Name;
            }
            // A box that cannot be edited gets an empty selection at 0 and keeps its colors. A
            // locked box that can be edited gets the focused colors with an empty selection at the
            // caret.
            if (!_DB_AllowedEdition)
            {
                Select(0, 0);
                return;
            }

            BackColor = _DB_SelectedBackColor;
            ForeColor = _DB_SelectedFontColor;

            if (_DB_AllowedEdition && !_LockEdition)
            {
                Select(0, Text.Length);
                return;
            }

            Select(SelectionStart, 0);
        }

        /// <summary>
        /// Writes pending typed text as OnLeave does, then clears both edit flags and restores the
        /// standard colors.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            if (_Editing)
            {
                UpdateValue(true);
            }
            _EditionMode = false;
            _Editing = false;
            BackColor = _DB_StandardBackColor;
            ForeColor = _DB_StandardFontColor;
        }

        /// <summary>
        /// Setup once the Cnc reports ready. The limit flags are reset before SetCncVariable
        /// decides them again, _FirstUpdate forces the first redraw, and the screen ID is fixed for
        /// the current-screen checks. Each call adds one more handler to PlcVariableFileChanged,
        /// and Dispose removes one.
        /// </summary>
        private void _Cnc_CncInitialized(object sender, EventArgs e)
        {
            if (_DB_Cnc == null)
                return;

            _foundMemoryValueMinimum = false;
            _foundMemoryValueMaximum = false;

            _CncInitialized = true;
            _FirstUpdate = true;
            CncVariables.Instance.PlcVariableFileChanged += new EventHandler(Instance_PlcVariableFileChanged);
            InitializeScreenId();
            SetCncVariable();
        }

        protected override void Dispose(bool disposing)
        {
            // Removes the handler added in _Cnc_CncInitialized; removing a new delegate works
            // because delegates for the same method and target compare equal.
            if (disposing)
                CncVariables.Instance.PlcVariableFileChanged -= new EventHandler(Instance_PlcVariableFileChanged);
            base.Dispose(disposing);
        }

        /// <summary>
        /// Marks the Cnc as gone, so the property setters stop resolving names at once.
        /// </summary>
        private void _DB_Cnc_CncDeinitializing(object sender, EventArgs e)
        {
            try
            {
                _CncInitialized = false;
                _FinishUpdateThread = true;
            }
            catch { }
        }

        /// <summary>
        /// A reloaded PLC can move variables, so all names are resolved again.
        /// </summary>
        private void _DB_Cnc_CncPlcReloaded(object sender, EventArgs e)
        {
            SetCncVariable();
        }


        /// <summary>
        /// Runs on each CncUpdate. After the guards it checks the lock and hide bits, reads the
        /// value and, when its bytes changed, redraws through CheckValue(false); it then refreshes
        /// any limits held in memory.
        /// </summary>
        private void Cnc_MemoryUpdate(object sender, EventArgs e)
        {
            if (_Updating)
                return;

            if (!IsControlInCurrentScreen())
            {
                return;
            }

            if (_ErrorCondition)
                return;

            // Runs once, on the first update that passes the guards above, before the memory-type
            // and update-type checks below.
            if (_ForceUpdateFirstTime)
            {
                CheckValue(true);
                _ForceUpdateFirstTime = false;
            }

            if (_DB_MemoryType == Cnc.MemoryType.NoMemory)
            {
                return;
            }

            // Only AutoBoth and AutoRead poll; other update types leave the text as it was last
            // set.
            if (_DB_UpdateType != UpdateTypeList.AutoBoth && _DB_UpdateType != UpdateTypeList.AutoRead)
                return;

            _Updating = true;

            // Each bit check runs only when its name or address text is set; both checks share one
            // buffer.
            if (_DB_LockEditionBit != "")
            {
                _DB_Cnc.CheckPlcBit(() => LockEdition(), () => UnlockEdition(), ref _DB_BitMemStatus, ref _LockEdition,
                                                                         _LockEditionPlcAddress, _LockEditionBitValue);
            }

            if (_DB_HideBit != "")
            {
                _DB_Cnc.CheckPlcBit(() => HideObject(), () => ShowObject(), ref _DB_BitMemStatus, ref _HideBit,
                                                                  _HidePlcAddress, _HideBitValue);
            }

            // Address and size are reset on both buffers at every poll, which also undoes the
            // update-bit address set by UpdateValue.
            _DB_PlcMemStatus.AddressBase = _DB_PlcMemStatusTemp.AddressBase = _DB_MemoryAddress;
            _DB_PlcMemStatus.TableSize = _DB_PlcMemStatusTemp.TableSize = 4;

            if (_DB_MemoryType == Cnc.MemoryType.PLC_memory)
            {
                // The temp read counts only when it succeeds and the user is not typing in an
                // editable box. Its 4 bytes are copied in and shown only when they differ from the
                // main buffer, so an unchanged value costs one read and one compare.
                if (_DB_Cnc.GetPlcMemory(ref _DB_PlcMemStatusTemp) && (!_EditionMode || !_DB_AllowedEdition))
                {
                    if (!Misc.Compare(_DB_PlcMemStatus.PlcMemoryTable, _DB_PlcMemStatusTemp.PlcMemoryTable, _DB_PlcMemStatus.TableSize))
                    {
                        Misc.CopyTo(_DB_PlcMemStatusTemp.PlcMemoryTable, 0, _DB_PlcMemStatus.PlcMemoryTable, 0, _DB_PlcMemStatus.TableSize);

                        CheckValue(false);
                    }
                }
            }
            else if (_DB_MemoryType == Cnc.MemoryType.H_memory)
            {
                if (_DB_Cnc.GetRegHMemory(ref _DB_PlcMemStatusTemp))
                {
                    // The same applies to H memory; the compare and the copy cover TableSize
                    // entries of the float table.
                    if (!_EditionMode || !_DB_AllowedEdition)
                    {
                        if (!Misc.Compare(_DB_PlcMemStatus.RegHMemoryTable, _DB_PlcMemStatusTemp.RegHMemoryTable,
                                                               _DB_PlcMemStatus.TableSize))
                        {
                            Misc.CopyTo(_DB_PlcMemStatusTemp.RegHMemoryTable, 0, _DB_PlcMemStatus.RegHMemoryTable,
                                                                               0, _DB_PlcMemStatus.TableSize);

                            CheckValue(false);
                        }
                    }
                }
            }

            // A maximum held in memory is decoded into _DB_ValueMaximum whenever its bytes change,
            // and mirrored in _Maximum for the numeric keyboard.
            if (_foundMemoryValueMaximum)
            {
                _PlcMemValMax.AddressBase = _PlcMemValMaxTemp.AddressBase = _DB_MemoryAddressMaxValue;
                _PlcMemValMax.TableSize = _PlcMemValMaxTemp.TableSize = 4;

                if (_DB_MemoryTypeMaxValue == Cnc.MemoryType.PLC_memory)
                {
                    if (_DB_Cnc.GetPlcMemory(ref _PlcMemValMaxTemp))
                    {
                        if (!Misc.Compare(_PlcMemValMax.PlcMemoryTable, _PlcMemValMaxTemp.PlcMemoryTable,
                                                               _PlcMemValMax.TableSize))
                        {
                            Misc.CopyTo(_PlcMemValMaxTemp.PlcMemoryTable, 0, _PlcMemValMax.PlcMemoryTable, 0,
                                                                                      _PlcMemValMax.TableSize);

                            CheckValue(_PlcMemValMax, _DB_MemoryAddressMaxValue, _DB_MemoryTypeMaxValue,
                                               _DB_MemoryFormatMaxValue, ref _DB_ValueMaximum);

                            _Maximum = _DB_ValueMaximum;
                        }
                    }
                }
                else if (_DB_MemoryTypeMaxValue == Cnc.MemoryType.H_memory)
                {
                    if (_DB_Cnc.GetRegHMemory(ref _PlcMemValMaxTemp))
                    {
                        if (!Misc.Compare(_PlcMemValMax.RegHMemoryTable, _PlcMemValMaxTemp.RegHMemoryTable,
                                                               _PlcMemValMax.TableSize))
                        {
                            Misc.CopyTo(_PlcMemValMaxTemp.RegHMemoryTable, 0, _PlcMemValMax.RegHMemoryTable,
                                                                                  0, _PlcMemValMax.TableSize);

                            CheckValue(_PlcMemValMax, _DB_MemoryAddressMaxValue, _DB_MemoryTypeMaxValue,
                                               _DB_MemoryFormatMaxValue, ref _DB_ValueMaximum);

                            _Maximum = _DB_ValueMaximum;
                        }
                    }
                }
            }

            // The same applies to a minimum held in memory.
            if (_foundMemoryValueMinimum)
            {
                _PlcMemValMin.AddressBase = _PlcMemValMinTemp.AddressBase = _DB_MemoryAddressMinValue;
                _PlcMemValMin.TableSize = _PlcMemValMinTemp.TableSize = 4;

                if (_DB_MemoryTypeMinValue == Cnc.MemoryType.PLC_memory)
                {
                    if (_DB_Cnc.GetPlcMemory(ref _PlcMemValMinTemp))
                    {
                        if (!Misc.Compare(_PlcMemValMin.PlcMemoryTable, _PlcMemValMinTemp.PlcMemoryTable,
                                                               _PlcMemValMin.TableSize))
                        {
                            Misc.CopyTo(_PlcMemValMinTemp.PlcMemoryTable, 0, _PlcMemValMin.PlcMemoryTable, 0,
                                                                                      _PlcMemValMin.TableSize);

                            CheckValue(_PlcMemValMin, _DB_MemoryAddressMinValue, _DB_MemoryTypeMinValue,
                                               _DB_MemoryFormatMinValue, ref _DB_ValueMinimum);

                            _Minimum = _DB_ValueMinimum;
                        }
                    }
                }
                else if (_DB_MemoryTypeMinValue == Cnc.MemoryType.H_memory)
                {
                    if (_DB_Cnc.GetRegHMemory(ref _PlcMemValMinTemp))
                    {
                        if (!Misc.Compare(_PlcMemValMin.RegHMemoryTable, _PlcMemValMinTemp.RegHMemoryTable,
                                                               _PlcMemValMin.TableSize))
                        {
                            Misc.CopyTo(_PlcMemValMinTemp.RegHMemoryTable, 0, _PlcMemValMin.RegHMemoryTable,
                                                                                      0, _PlcMemValMin.TableSize);

                            CheckValue(_PlcMemValMin, _DB_MemoryAddressMinValue, _DB_MemoryTypeMinValue,
                                               _DB_MemoryFormatMinValue, ref _DB_ValueMinimum);

                            _Minimum = _DB_ValueMinimum;
                        }
                    }
                }
            }

            // Cleared only at the end, so the guard covers every read of this cycle.
            _Updating = false;
        }
        
        #region Data Box Propertys

        #region Basic

        [Description("Cnc to dataBox"), Browsable(false), DefaultValue((String)null), Category("Cnc")]
        public Cnc Cnc
        {
            get
            {
                return _DB_Cnc;
            }
            set
            {
                // Only a non-null Cnc different from the current one is taken; the control then
                // follows its initialization, deinitialization, PLC reload and update events.
                if (value != null && value != _DB_Cnc)
                {
                    _DB_Cnc = value;

                    _DB_Cnc.CncInitialized += new EventHandler(_Cnc_CncInitialized);
                    _DB_Cnc.CncDeinitializing += new EventHandler(_DB_Cnc_CncDeinitializing);
                    _DB_Cnc.CncPlcReloaded += new EventHandler(_DB_Cnc_CncPlcReloaded);
                    _DB_Cnc.CncUpdate += new EventHandler(Cnc_MemoryUpdate);
                }

            }

        }

        /// <summary>
        ///  Value to select Memory address to use
        /// </summary>
        [Editor(typeof(UIVariableNameEditor), typeof(System.Drawing.Design.UITypeEditor)),
        Description("Memory address to read/write the data box value"),
        Browsable(true),
        Category("Basic")]
        public string MemoryAddress
        {
            get
            {
                return _DB_MemoryAddressName;
            }
            set
            {
                // After initialization a new name is resolved at once, which can also enter or
                // leave the error state; before that, resolution waits for _Cnc_CncInitialized.
                _DB_MemoryAddressName = value;

                if (_CncInitialized)
                {
                    SetMemoryAddress();
                }
            }
        }

        /// <summary>
        /// value to select bit for the update signal
        /// </summary>
        [Description("Update Bit"),
        Editor(typeof(UIBitVariableNameEditor), typeof(System.Drawing.Design.UITypeEditor)),
        Category("Basic"),
        Browsable(true)
        ]
        public string UpdateBit
        {
            get
            {
                return _DB_UpdateBit;
            }
            set
            {

                // Accepts a variable name or "address.bit" text, resolved at once after
                // initialization.
                _DB_UpdateBit = value;

                if (_CncInitialized)
                {
                    SetUpdateBit();
                }
            }
        }

        /// <summary>
        /// value to select bit for the Lock Bit
        /// </summary>
        [Description("Lock Bit"),
        Editor(typeof(UIBitVariableNameEditor), typeof(System.Drawing.Design.UITypeEditor)),
        Browsable(true),
        Category("Basic")]
        public string LockBit
        {
            get
            {
                return _DB_LockEditionBit;
            }
            set
            {
                _DB_LockEditionBit = value;

                if (_CncInitialized)
                {
                    SetLockBit();
                }
            }
        }

        /// <summary>
        /// value to select bit to hide the dataBox
        /// </summary>
        [Editor(typeof(UIBitVariableNameEditor), typeof(System.Drawing.Design.UITypeEditor)),
        Browsable(true),
        Description("Hide Bit"),
        Category("Basic")]
        public string HideBit
        {
            get
            {
                return _DB_HideBit;
            }
            set
            {
                _DB_HideBit = value;

                if (_CncInitialized)
                {
                    SetHideBit();
                }
            }
        }

        /// <summary>
        /// value to select time to update databox
        /// </summary>
        [Description("The frequency to refresh the dataBox"),
        Browsable(false),
        DefaultValue(50),
        Category("Basic")]
        public int TimeToUpdate
        {
            get
            {
                return _DB_Interval;
            }
            set
            {
                // Values of 0 or below are ignored.
                if (value > 0)
                {
                    _DB_Interval = value;
                }
            }
        }

        /// <summary>
        /// value to select type of update
        /// </summary>
        [Browsable(true),
        Category("Basic"),
        Description("Update type")]
        public UpdateTypeList UpdateType
        {
            get
            {
                return this._DB_UpdateType;
            }
            set
            {
                this._DB_UpdateType = value;
            }
        }

        /// <summary>
        /// value to select if edition is allowed
        /// </summary>
        [Category("Basic"),
        Description("Define if edition is allowed"),
        Browsable(true)]
        public bool AllowedEdition
        {
            get
            {
                return _DB_AllowedEdition;
            }
            set
            {
                // Controls whether keys, the numeric keyboard and selecting all text are offered;
                // when false, polled values are still shown.
                _DB_AllowedEdition = value;
            }
        }
        #endregion

        #region Appearence
        /// <summary>
        /// value to select databox's font
        /// </summary>
        [Description("Data box font"),
         Category("Appearence"),
         Browsable(true)]
        public override Font Font
        {
            get { return base.Font; }
            set { base.Font = value; }
        }

        /// <summary>
        /// value to select databox's Text
        /// </summary>
        [Description("Data box text"),
         Browsable(true),
         Category("Appearence")]
        public new string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        /// <summary>
        /// value to select databox's standart background color
        /// </summary>
        [Description("Background color when control is not focused"), 
        Browsable(true),
         Category("Appearence")]
        public Color BackColorStandard
        {
            get
            {
                return _DB_StandardBackColor;
            }
            set
            {
                // The standard colors apply at once; the selected and editing colors take effect
                // at the next focus or edit change.
                _DB_StandardBackColor = value;
                BackColor = _DB_StandardBackColor;
            }
        }

        /// <summary>
        /// value to select databox's standart font color
        /// </summary>
        [Description("Font color when control is not focused"), 
        Browsable(true),
         Category("Appearence")]
        public Color ForeColorStandard
        {
            get
            {
                return _DB_StandardFontColor;
            }
            set
            {
                _DB_StandardFontColor = value;
                ForeColor = _DB_StandardFontColor;
            }
        }

        /// <summary>
        /// value to select databox's background color when selected
        /// </summary>
        [Description("Background color when control is focused"), 
        Browsable(true),
         Category("Appearence")]
        public Color BackColorWhileSelected
        {
            get
            {
                return _DB_SelectedBackColor;
            }
            set
            {
                _DB_SelectedBackColor = value;
            }
        }

        /// <summary>
        /// value to select databox's font color when selected
        /// </summary>
        [Description("Font color when control is focused"), 
        Browsable(true),
         Category("Appearence")]
        public Color ForeColorWhileSelected
        {
            get
            {
                return _DB_SelectedFontColor;
            }
            set
            {
                _DB_SelectedFontColor = value;
            }
        }

        /// <summary>
        /// value to select databox's background color when selected during edition
        /// </summary>
        [Description("Background color when control is editing the value"), 
        Browsable(true),
         Category("Appearence")]
        public Color BackColorWhileEditing
        {
            get
            {
                return _DB_EditingBackColor;
            }
            set
            {
                _DB_EditingBackColor = value;
            }
        }

        /// <summary>
        /// value to select databox's font color when selected during edition
        /// </summary>
        [Description("Font color when control is editing the value"), 
        Browsable(true),
         Category("Appearence")]
        public Color ForeColorWhileEditing
        {
            get
            {
                return _DB_EditingFontColor;
            }
            set
            {
                _DB_EditingFontColor = value;
            }
        }

        /// <summary>
        /// value to select text alignment
        /// </summary>
        [Description("Data box text alignment"),
         Browsable(true),
         Category("Appearence")]
        public new HorizontalAlignment TextAlign
        {
            get
            {
                return base.TextAlign;
            }
            set
            {
                base.TextAlign = value;
            }
        }

        /// <summary>
        /// Retrieves or sets the border style of the text box control.
        /// </summary>
        [Description("Data box border style"), 
        Browsable(true),
         Category("Appearence")]
        public new BorderStyle BorderStyle
        {
            get
            {
                return base.BorderStyle;
            }
            set
            {
                base.BorderStyle = value;
            }
        }

        /// <summary>
        /// Retrieves or sets the character used to mask characters of a password in a single-line TextBox control.
        /// </summary>
        [Description("Character to replace all others characters"),
        Browsable(true),
         Category("Appearence")]
        public new char PasswordChar
        {
            set
            {
                // Sets the base mask and keeps a copy for the getter to return.
                base.PasswordChar = _PasswordChar = value;
            }
            get
            {
                return _PasswordChar;
            }
        }

        /// <summary>
        /// Indicates whether to display characters as the PasswordChar character or specified character.
        /// </summary>
        [Description("Use password char to replace all others characters"), 
        Browsable(true),
         Category("Appearence")]
        public new bool UseSystemPasswordChar
        {
            set
            {
                base.UseSystemPasswordChar = value;
            }
            get
            {
                return base.UseSystemPasswordChar;
            }
        }

        #endregion

        #region Specific
        /// <summary>
        /// Define Digital number to user write
        /// </summary>
        [Description("Quantity of integer digits"), 
        Browsable(true),
         Category("Specific")]
        public int DigitsInteger
        {
            get
            {
                return _DB_DigitsInteger;
            }
            set
            {
                // Before initialization the box shows the digit layout preview from ShowFormat;
                // afterwards the new count only changes formatting.
                _DB_DigitsInteger = value;

                if (!_CncInitialized)
                    ShowFormat();
            }
        }

        /// <summary>
        /// Define Fractional number of digits to user write
        /// </summary>
        [Description("Quantity of fractional digits"), 
        Browsable(true),
         Category("Specific")]
        public int DigitsFractional
        {
            get
            {
                return _DB_DigitsFractional;
            }
            set
            {
                _DB_DigitsFractional = value;

                if (!_CncInitialized)
                    ShowFormat();
            }
        }

        /// <summary>
        /// Define if to present PaddingZeros
        /// </summary>
        [Description("Show Padding Zeros"), 
        Browsable(true),
         Category("Specific")]
        public bool ShowPaddingZeros
        {
            get
            {
                return _DB_ShowPaddingZeros;
            }
            set
            {
                _DB_ShowPaddingZeros = value;
            }
        }

        /// <summary>
        /// Define custem format to Byte
        /// </summary>
        [Description("Data box memory custom format"), 
        Browsable(true),
         Category("Specific")]
        public Cnc.MemorySpecialFormat MemoryCustomFormat
        {
            get
            {
                return _DB_MemoryCustomFormat;
            }
            set
            {
                // After initialization a change flags a redraw for the next NumberFormat call.
                _DB_MemoryCustomFormat = value;
                if (_CncInitialized)
                {
                    _UpdateRequested = true;
                }
            }
        }

        /// <summary>
        /// Define value default in user input
        /// </summary>
        [Description("Default value"), 
        Browsable(true),
         DefaultValue(0),
         Category("Specific")]
        public float ValueDefault
        {
            get
            {
                return _DB_ValueDefault;
            }
            set
            {
                _DB_ValueDefault = value;
            }
        }

        /// <summary>
        /// Define the minimum valued industtion to the CNC, but the value can be overrided by the vale of screen, but the edition will not exceed  the limite defined here.
        /// </summary>
        [Description("Minimum value"), 
        Browsable(true),
         Category("Specific"),
         Editor(typeof(UIVariableNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ValueMinimum
        {
            get
            {
                return _ValueMinimum;
            }
            set
            {
                // Commas become dots. Empty text sets both copies of the limit to 0, which turns
                // the range check off whenever the maximum is 0 or less. A number such as "-10,5"
                // sets -10.5 at once, and any other text is kept as a variable name for
                // SetMemoryAddress.
                _ValueMinimum = value.Replace(",", ".");

                if (_ValueMinimum == "")
                {
                    _Minimum = _DB_ValueMinimum = 0;
                    _UpdateRequested = true;

                    return;
                }

                float auxValue = 0;
                bool isNumeric = (float.TryParse(_ValueMinimum, NumberStyles.Any,
                                                 CultureInfo.CreateSpecificCulture("en-US"),
                                                 out auxValue));

                if (isNumeric)
                {
                    _Minimum = _DB_ValueMinimum = auxValue;
                    _UpdateRequested = true;
                }
                else if (_CncInitialized)
                {
                    _UpdateRequested = true;
                }
            }
        }

        /// <summary>
        /// Define the maximum valued industtion to the CNC, but the value can be overrided by the vale of screen, but the edition will not exceed  the limite defined here.
        /// </summary>
        [Description("Maximum value"), 
        Browsable(true),
         Category("Specific"),
         Editor(typeof(UIVariableNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ValueMaximum
        {
            get
            {
                return _ValueMaximum;
            }
            set
            {
                // Handles the maximum the same way as ValueMinimum handles the minimum.
                _ValueMaximum = value.Replace(",", ".");

                if (_ValueMaximum == "")
                {
                    _Maximum = _DB_ValueMaximum = 0;
                    _UpdateRequested = true;

                    return;
                }

                float auxValue = 0;

                bool isNumeric = (float.TryParse(_ValueMaximum, NumberStyles.Any,
                                                 CultureInfo.CreateSpecificCulture("en-US"),
                                                 out auxValue));

                if (isNumeric)
                {
                    _Maximum = _DB_ValueMaximum = auxValue;
                    _UpdateRequested = true;
                }
                else if (_CncInitialized)
                {
                    _UpdateRequested = true;
                }

            }
        }

        /// <summary>
        /// Define the Script to be runned by specific event
        /// </summary>
        [Description("Script to run on enter event"),
        Browsable(true),
        Category("Specific")]
        public string RunScriptOnEnter
        {
            get
            {
                return _DB_RunScriptOnEnter;
            }
            set
            {
                _DB_RunScriptOnEnter = value;
            }
        }

        /// <summary>
        /// Define the Script to be runned by specific event
        /// </summary>
        [Description("Script to run on changed value event"),
        Browsable(true),
         Category("Specific")]
        public string RunScriptOnValueChanged
        {
            get
            {
                return _DB_RunScriptOnValueChanged;
            }
            set
            {
                _DB_RunScriptOnValueChanged = value;
            }
        }

        /// <summary>
        /// Permition to open Number Keboard
        /// </summary>
        [Description("Permission to open Number Keyboard"),
        Browsable(true),
         Category("Specific"),
            DefaultValue(true)]
        public bool OpenNumberKeyboard
        {
            get { return this._OpenNumberKeyboard; }
            set { this._OpenNumberKeyboard = value; }
        }
        

        [Description("Group used to update databox(Range is 1 to 9)"),
        Browsable(false),
         Category("Specific")]
        public int Group
        {
            get
            {
                return _DB_Group;
            }
            set
            {
                _DB_Group = value;
            }
        }
        
        [Category("Specific"),
        Browsable(false),
        Description("Group used to update databox(Range is 1 to 9)")]
        public float Value
        {
            // For integer formats this is the raw stored number before decimal scaling: text
            // "12.34" with 2 decimals gives 1234.
            get
            {
                return _Value;
            }
        }
        #endregion

        #region Layout
        /// <summary>
        /// Component location
        /// </summary>
        [Category("Layout"),
        Description("Component location"),
        Browsable(true)]
        public new Point Location
        {
            get
            {
                return base.Location;
            }
            set
            {
                base.Location = value; 
            }
        }
        
        /// <summary>
        /// Component size
        /// </summary>
        [Category("Layout"),Description("Component size"),
        Browsable(true)]
        public new Size Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
            }
        }
        #endregion

            
        #region Not Used 
        /// <summary>
        /// The properties from here on are hidden from the property grid; BackColor and ForeColor
        /// still pass straight to the base control, and the class uses them throughout.
        /// </summary>
        [Browsable(false)]
        public new Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }
        //Cor de letra
        [Browsable(false)]
        public new Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
            }
        }
        [Browsable(false)]
        public override ContextMenu ContextMenu
        {
            get
            {
                return base.ContextMenu;
            }
            set
            {
                base.ContextMenu = value;
            }
        }
        [Browsable(false)]
        public override int MaxLength
        {
            get
            {
                return base.MaxLength;
            }
            set
            {
                base.MaxLength = value;
            }
        }
        [Browsable(false)]
        public override int TextLength
        {
            get
            {
                return base.TextLength;
            }
        }
        [Browsable(false)]
        protected override bool CanEnableIme
        {
            get
            {
                return base.CanEnableIme;
            }
        }
        [Browsable(false)]
        public override Cursor Cursor
        {
            get
            {
                return base.Cursor;
            }
            set
            {
                base.Cursor = value;
            }
        }
        [Browsable(false)]
        public override ContextMenuStrip ContextMenuStrip
        {
            get
            {
                return base.ContextMenuStrip;
            }
            set
            {
                base.ContextMenuStrip = value;
            }
        }
        [Browsable(false)]
        public override bool AllowDrop
        {
            get
            {
                return base.AllowDrop;
            }
            set
            {
                base.AllowDrop = value;
            }
        }
        [Browsable(false)]
        protected override ImeMode DefaultImeMode
        {
            get
            {
                return base.DefaultImeMode;
            }
        }
        [Browsable(false)]
        public override Size MaximumSize
        {
            get
            {
                return base.MaximumSize;
            }
            set
            {
                base.MaximumSize = value;
            }
        }
        [Browsable(false)]
        public override Size MinimumSize
        {
            get
            {
                return base.MinimumSize;
            }
            set
            {
                base.MinimumSize = value;
            }
        }
        [Browsable(false)]
        protected override Padding DefaultPadding
        {
            get
            {
                return base.DefaultPadding;
            }
        }
        [Browsable(false)]
        public override RightToLeft RightToLeft
        {
            get
            {
                return base.RightToLeft;
            }
            set
            {
                base.RightToLeft = value;
            }
        }
        [Browsable(false)]
        public override Point AutoScrollOffset
        {
            get
                {
                return base.AutoScrollOffset;
                }
            set
            {
                base.AutoScrollOffset = value;
            }
        }
        [Browsable(false)]
        public override bool AutoSize
        {
            get
            {
                return base.AutoSize;
            }
            set
            {
                base.AutoSize = value;
            }
        }
        [Browsable(false)]
        protected override Cursor DefaultCursor
        {
            get
            {
                return base.DefaultCursor;
            }
        }
        [Browsable(false)]
        protected override Padding DefaultMargin
        {
            get
            {
                return base.DefaultMargin;
            }
        }
        [Browsable(false)]
        protected override Size DefaultMaximumSize
        {
            get
            {
                return base.DefaultMaximumSize;
            }
        }
        [Browsable(false)]
        protected override Size DefaultMinimumSize
        {
            get
            {
                return base.DefaultMinimumSize;
            }
        }
        [Browsable(false)]
        public override Rectangle DisplayRectangle
        {
            get
            {
                return base.DisplayRectangle;
            }
        }
        [Browsable(false)]
        public override System.Windows.Forms.Layout.LayoutEngine LayoutEngine
        {
            get
            {
                return base.LayoutEngine;
            }
        }
        /// <summary>
        /// This property and the ones after it up to Margin have empty setters, so values assigned
        /// through them are discarded.
        /// </summary>
        [Browsable(false)]
        public new AccessibleRole AccessibleRole
        {
            get
            {
                return base.AccessibleRole;
            }
            set
            {
        
            }
        }
        [Browsable(false)]
        public new string AccessibleDescription
        {
            get
            {
                return base.AccessibleDescription;
            }
            set
            {

            }
        }
        [Browsable(false)]
        public new string AccessibleName
        {
            get
            {
                return base.AccessibleDescription;
            }
            set
            {

            }
        }
        [Browsable(false)]
        public new Enum ImeMode
        {
            get
            {
                return (Enum)base.ImeMode;
            }
            set
            {

            }
        }
        [Browsable(false)]
        public new bool CausesValidation
        {
            get
            {
                return base.CausesValidation;
            }
            set
            {

            }
        }
        [Browsable(false)]
        public new bool UseWaitCursor
        {
            get
            {
                return base.UseWaitCursor;
            }
            set
            {

            }
        }
        [Browsable(false)]
        public new Padding Padding
        {
            get
            {
                return base.Padding;
            }
            set
            {

            }
        }
        [Browsable(false)]
        public new Padding Margin
        {
            get
            {
                return base.Margin;
            }
            set
            {

            }
        }
        [Browsable(false)]
        public override bool Multiline
        {
            get
            {
                return base.Multiline;
            }
            set
            {
                base.Multiline = value;
            }
        }
        [Browsable(false)]
        protected override ImeMode ImeModeBase
        {
            get
            {
                return base.ImeModeBase;
            }
            set
            {
                base.ImeModeBase = value;
            }
        }
        [Browsable(false)]
        protected override bool ShowKeyboardCues
        {
            get
            {
                return base.ShowKeyboardCues;
            }
        }
        [Browsable(false)]
        public new bool AcceptsReturn
        {
            get
            {
                return base.AcceptsReturn;
            }
            set
            {
                base.AcceptsReturn = value;
            }
        }
        [Browsable(false)]
        public bool AcceptsTab
        {
            get
            {
                return base.AcceptsTab;
            }
            set
            {
                base.AcceptsTab = value;
            }
        }
        [Browsable(false)]
        public bool HideSelection
        {
            get
            {
                return base.HideSelection;
            }
            set
            {
                base.HideSelection = value;
            }
        }
        [Browsable(false)]
        public bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }
            set
            {
                base.ReadOnly = value;
            }
        }
        [Browsable(false)]
        public bool WordWrap
        {
            get
            {
                return base.WordWrap;
            }
            set
            {
                base.WordWrap = value;
            }
        }
        [Browsable(false)]
        public new string Tag
        {
            get
            {
                // Casts base.Tag to string, so a non-string object stored through the base
                // property makes this getter throw InvalidCastException.
                return (string)base.Tag;
            }
            set
            {
                base.Tag = value;
            }
        }
        [Browsable(false)]
        public new int TabIndex
        {
            get
            {
                return base.TabIndex;
            }
            set
            {
                base.TabIndex = value;
            }
        }
        [Browsable(false)]
        public new bool TabStop
        {
            get
            {
                return base.TabStop;
            }
            set
            {
                base.TabStop = value;
            }
        }
        [Browsable(false)]
        public ScrollBars ScrollBars
        {
            get
            {
                return base.ScrollBars;
            }
            set
            {
                base.ScrollBars = value;
            }
        }
        [Browsable(false)]
        public CharacterCasing CharacterCasing
        {
            get
            {
                return base.CharacterCasing;
            }
            set
            {
                base.CharacterCasing = value;
            }
        }
        [Browsable(false)]
        public bool ShortcutsEnabled
        {
            get
            {
                return base.ShortcutsEnabled;
            }
            set
            {
                base.ShortcutsEnabled = value;
            }
        }
        [Browsable(false)]
        public new string[] Lines
        {
            get
            {
                return base.Lines;
            }
            set
            {
                base.Lines = value;
            }
        }
        [Browsable(false)]
        public AutoCompleteStringCollection AutoCompleteCustomSource
        {
            get
            {
                return base.AutoCompleteCustomSource;
            }
            set
            {
                base.AutoCompleteCustomSource = value;
            }
        }
        [Browsable(false)]
        public AutoCompleteMode AutoCompleteMode
        {
            get
            {
                return base.AutoCompleteMode;
            }
            set
            {
                base.AutoCompleteMode = value;
            }
        }
        [Browsable(false)]
        public AutoCompleteSource AutoCompleteSource
        {
            get
            {
                return base.AutoCompleteSource;
            }
            set
            {
                base.AutoCompleteSource = value;
            }
        }
        [Browsable(false)]
        public override AnchorStyles Anchor
        {
            get
            {
                return base.Anchor;
            }
            set
            {
                base.Anchor = value;
            }
        }
        [Browsable(false)]
        public override DockStyle Dock
        {
            get
            {
                return base.Dock;
            }
            set
            {
                base.Dock = value;
            }
        }
        [Browsable(false)]
        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }
        [Browsable(false)]
        public new bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }
        [Browsable(false)]
        public new ControlBindingsCollection DataBindings
        {
            get
            {
                return base.DataBindings;
            }
        }
        #endregion

        #endregion

        #region Overrides


        /// <summary>
        /// Returns the instance created with the control rather than the parent's context. The
        /// empty OnBindingContextChanged below skips the base handling, so that override does not
        /// raise BindingContextChanged.
        /// </summary>
        public override System.Windows.Forms.BindingContext BindingContext
        {
            get
            {
                return _binding;
            }
            set
            {
                _binding = value;
            }
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {

        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
        }
        #endregion
    }
}
