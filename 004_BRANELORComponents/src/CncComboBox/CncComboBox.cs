/*
 * A Windows Forms combo box tied to one CNC memory location. It reads a number from PLC or
 * H-register memory, selects the item at that index, and writes the selected index back when the
 * user closes the list or confirms with Return. Assigning the Cnc property subscribes to the
 * controller's initialization, translation-reload and periodic update events. On initialization
 * the control resolves its address and bit names and builds translated items from TextsCollection.
 * Each update polls memory into a scratch buffer and compares it with a cached copy; only a change
 * reaches CheckValue, which runs on the UI thread. Optional lock and hide bits shrink the
 * drop-down or hide the control.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.General;
using BRANELOR.Components.Screen;
using BRANELOR.Components.PlcMemoryMonitor;
using System.Globalization;

namespace BRANELOR.Components.CncComboBox
{
    public class CncComboBox : ComboBox
    {
        /// <summary>
        /// Win32 combo box message identifiers for querying and setting the dropped-down state of
        /// the native control.
        /// </summary>
        public const Int32 CB_GETDROPPEDSTATE = 0x0157;
        public const Int32 CB_SHOWDROPDOWN = 0x014f;

        /// <summary>
        /// Drop-down height captured when the Cnc finishes initializing, so UnlockEdition can
        /// restore it after LockEdition shrinks the list to one pixel.
        /// </summary>
        private int _DropDowHeightBase = 0;
        /// <summary>
        /// In the shown code, NoUpdate, AutoWrite and RequestEventToWrite make CheckValue return
        /// without reading memory. Only AutoBoth and AutoRead let Cnc_MemoryUpdate poll the
        /// controller.
        /// </summary>
        public enum UpdateTypeList
        {
            NoUpdate = 0,
            AutoBoth = 1,
            AutoRead = 2,
            AutoWrite = 3,
            RequestEventToRead = 4,
            RequestEventToWrite = 5,
            RequestEventToBoth = 6
        }

        // Eventmanager.
        public delegate void EditionEnterTest(object sender, System.EventArgs e);
        /// <summary>
        /// Raised when editing starts (Return opens the list, or the list drops down). EditionLeave
        /// is raised when the list closes or Escape cancels.
        /// </summary>
        public event EditionEnterTest EditionEnter;

        public delegate void EditionLeaveTest(object sender, System.EventArgs e);
        public event EditionLeaveTest EditionLeave;

        // Valores de la definición de la propiedad.
        private Cnc.Cnc _CB_Cnc = null;
        /// <summary>
        /// Numeric address resolved from MemoryAddress by the Cnc lookup in SetMemoryAddress. It is
        /// used as AddressBase for every read and write of the value.
        /// </summary>
        private int _CB_MemoryAddress;
        private string _CB_MemoryAddressName = "";

        /// <summary>
        /// Re-entrancy guard for Cnc_MemoryUpdate. It is true only while one poll is running, so an
        /// update event that arrives during a poll returns at once.
        /// </summary>
        private bool _Updating;

        //Uses for the BitUpdate
        private string _CB_LockEditionBit = "";                
        /// <summary>
        /// Single-bit mask (a power of two) and PLC byte address for the lock bit, both filled by
        /// SetLockBit. _LockEdition is set through CheckPlcBit and blocks clicks and key presses
        /// while true.
        /// </summary>
        private int _LockEditionBitValue = 0;
        private int _LockEditionPlcAddress;
        private bool _LockEdition = false;
        //
        private string _CB_UpdateBit = "";
        /// <summary>
        /// Mask and address of the bit that UpdateValue ORs into PLC memory after each write. A
        /// mask of 0 means no update bit is configured.
        /// </summary>
        private int _UpdateBitValue = 0;
        private int _UpdatePlcAddress = 0;
        //
        private string _CB_HideBit = "";
        /// <summary>
        /// Mask and address of the hide bit. _HideBit holds the last state reported by CheckPlcBit,
        /// which toggles Visible through HideObject and ShowObject.
        /// </summary>
        private int _HideBitValue = 0;
        private int _HidePlcAddress = 0;
        private bool _HideBit = false;
        /// <summary>
        /// Set only when the address name cannot be resolved. It stops Cnc_MemoryUpdate from
        /// polling, and ClearAddressError undoes it once a later resolution succeeds.
        /// </summary>
        private bool _ErrorCondition = false;
        /// <summary>
        /// Set by every error that disables the control (empty or invalid address, too few items).
        /// It makes translation reloads return early, and only ClearAddressError resets it.
        /// </summary>
        private bool _ErrorToDisable = false;
        /// <summary>
        /// Fore color saved when the first invalid-address error turns the text red.
        /// ClearAddressError restores it.
        /// </summary>
        private Color _ForeColorBase;
        //

        private string _CB_TextsCollection = "";

        /// <summary>
        /// Defaults to AutoBoth, so a control that is only given an address and a Cnc both reads
        /// and writes.
        /// </summary>
        private UpdateTypeList _CB_UpdateType = UpdateTypeList.AutoBoth;

        /// <summary>
        /// Memory type and format returned by the address lookup. Standard means no memory is
        /// bound, and then reads, writes and item building are skipped.
        /// </summary>
        private BRANELOR.Components.Cnc.Cnc.MemoryType _CB_MemoryType;
        private BRANELOR.Components.Cnc.Cnc.MemoryFormat _CB_MemoryFormat;

        /// <summary>
        /// Execution channel picked once from ChannelID by SetExeChannel. It stays null until the
        /// Cnc initializes or when the ID has no matching channel.
        /// </summary>
        protected Cnc.Cnc.Channel _ExeChannel;
        protected int _ChannelId = 1;

        /// <summary>
        /// Value shown before the Cnc initializes. At runtime the selection is driven by memory,
        /// not by this field.
        /// </summary>
        private int _CB_Value;

        private int _CB_Interval = 250;

        protected int screenId;

        /// <summary>
        /// Becomes true in _Cnc_CncInitialized. Property setters use it to decide between a
        /// design-time preview and re-resolving a variable against the live controller.
        /// </summary>
        private bool _CncInitialized = false;

        /// <summary>
        /// Gate for running RunScriptOnSelectedItem. It stays false until initialization completes,
        /// and the DataSource setter clears it while binding so that filling the list does not run
        /// the script.
        /// </summary>
        private bool _CncComboBoxAbleToRunScript = false;

        /// <summary>
        /// Backing value for the Text property. It holds the last text assigned through this class,
        /// not what the user has selected since.
        /// </summary>
        private string _Text;
        /// <summary>
        /// Cached item height returned by ItemHeight. It is 0 until the property is set.
        /// </summary>
        private int _ItemHeight;

        /// <summary>
        /// After initialization, holds the translation keys built from the control name
        /// (Name_TextsCollection_0, _1, …), not the raw texts. Translation reloads look these keys
        /// up again.
        /// </summary>
        private string[] collection = null;
        /// <summary>
        /// Selection captured when the list opens. Escape restores it.
        /// </summary>
        private int _SelectedIndex;
        /// <summary>
        /// Dirty flag set by every selection change. Return while the list is open writes to memory
        /// only when it is set.
        /// </summary>
        private bool _SelectedIndexToSave = false;
        /// <summary>
        /// Screen and message table from the Cnc. Its Id/Message pairs translate the item keys.
        /// </summary>
        private Screen.Screen.CNC_SCREENS_INFO_LIST _CncScreensInfoList = new Screen.Screen.CNC_SCREENS_INFO_LIST();
        /// <summary>
        /// _Items holds translated texts; _ItemsNotTranslated keeps the raw TextsCollection entries
        /// in the same order. When every key is found, both lists have the same count.
        /// </summary>
        private ArrayList _Items = new ArrayList();
        private ArrayList _ItemsNotTranslated = new ArrayList();
        private string _CB_RunScriptOnSeletedItem = "";

        /// <summary>
        /// Buffer that CheckPlcBit reads and updates for both the lock and the hide bit.
        /// </summary>
        private PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE _CB_BitMemStatus = new PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE();
        private PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE _CB_PlcMemStatus = new PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE();
        /// <summary>
        /// _CB_PlcMemStatus is the cached copy of the last value read or written, and also the
        /// buffer every write goes through. _CB_PlcMemStatusTemp receives each poll so it can be
        /// compared with the cache before anything changes.
        /// </summary>
        private PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE _CB_PlcMemStatusTemp = new PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE();

        /// <summary>
        /// Initializes the status buffers and the screen list before any event can use them. It
        /// also fixes a bold 12-point font and turns off drag and drop.
        /// </summary>
        public CncComboBox()
        {
            _CB_BitMemStatus.Initialize();
            _CB_PlcMemStatus.Initialize();
            _CB_PlcMemStatusTemp.Initialize();
            _CncScreensInfoList.Initialize();

            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);

            AllowDrop = false;
        }
        /// <summary>
        /// While the list is dropped down the base handler is skipped, so LostFocus subscribers see
        /// no focus loss when the list itself takes focus.
        /// </summary>
        protected override void OnLostFocus(System.EventArgs e)
        {
            if (!GetDroppedDown())
            {
                base.OnLostFocus(e);
            }
        }
        ~CncComboBox()
        {
        }
        /// <summary>
        /// Moves the selection to the index stored in the cached memory buffer. It does nothing
        /// while the list is open, so a poll never overrides a choice the user is still making. It
        /// also does nothing for write-only or no-update types. The index is rebuilt from the
        /// cache, which Cnc_MemoryUpdate or a translation reload filled from the configured
        /// address.
        /// </summary>
        public void CheckValue()
        {
            int index;
            bool _Result;

            if (GetDroppedDown() || _CB_UpdateType == UpdateTypeList.RequestEventToWrite || _CB_UpdateType == UpdateTypeList.AutoWrite || _CB_UpdateType == UpdateTypeList.NoUpdate)
                return;

            index = 0;

            _Result = false;

            // For PLC memory the value always starts at table offset 0, the configured address.
            // Each format branch converts those bytes to a number's text, parses it, and returns
            // early if the parse reports failure.
            if (_CB_MemoryType == Components.Cnc.Cnc.MemoryType.PLC_memory) //premem
            {
                int _Address = 0;

                if (_CB_MemoryFormat == Components.Cnc.Cnc.MemoryFormat.Byte)
                {
                    Byte _PlcMemValue = _CB_PlcMemStatus.PlcMemoryTable[_Address];
                    _Result = Int.TryParse(_PlcMemValue.ToString(), out index);

                    if (!_Result)
                        return;
                }
                // Word reinterprets two bytes as unsigned. For example, bytes 0x03,0x00 give 3 on
                // a little-endian machine, which selects the fourth item.
                if (_CB_MemoryFormat == Components.Cnc.Cnc.MemoryFormat.Word)
                {
                    _Result = Int.TryParse(((UInt16)System.BitConverter.ToInt16(_CB_PlcMemStatus.PlcMemoryTable, 0)).ToString(), out index);

                    if (!_Result)
                        return;
                }
                if (_CB_MemoryFormat == Components.Cnc.Cnc.MemoryFormat.Long)
                {
                    _Result = Int.TryParse(System.BitConverter.ToUInt32(_CB_PlcMemStatus.PlcMemoryTable, 0).ToString(), out index);

                    if (!_Result)
                        return;
                }
                if (_CB_MemoryFormat == Components.Cnc.Cnc.MemoryFormat.Float)
                {
                    float _PlcFloatValue = System.BitConverter.ToSingle(_CB_PlcMemStatus.PlcMemoryTable, 0);
                    _Result = Int.TryParse(_PlcFloatValue.ToString(), out index);

                    if (!_Result)
                        return;
                }
            }
            // For H-register memory the first float of the register table is the index. With any
            // memory type other than PLC or H, index stays 0 and the first item is selected.
            if (_CB_MemoryType == Components.Cnc.Cnc.MemoryType.H_memory) //regh
            {
                float _PlcFloatValue = _CB_PlcMemStatus.RegHMemoryTable[0];
                _Result = Int.TryParse(_PlcFloatValue.ToString(), out index);

                if (!_Result)
                    return;
            }
            // An index beyond the last item is ignored. With three items, index 2 selects the last
            // one and index 3 leaves the selection unchanged.
            if ((this.Items != null) && (this.Items.Count > 0))
            {
                if (this.Items.Count - 1 >= index)
                    this.SelectedIndex = index;
            }
        }
        /// <summary>
        /// Writes SelectedIndex to the bound memory in the configured format, then optionally
        /// raises the update bit. It does not look at UpdateType, so every memory type except
        /// Standard writes. It reuses _CB_PlcMemStatus, the cache Cnc_MemoryUpdate compares
        /// against. After a write the cache holds the written bytes, so the next poll triggers
        /// CheckValue only if memory differs from them. Conversion failures are caught and nothing
        /// is written for that format.
        /// </summary>
        private void UpdateValue()
        {
            if (_CB_MemoryType == Components.Cnc.Cnc.MemoryType.Standard)
                return;

            if (_CB_MemoryType == Components.Cnc.Cnc.MemoryType.PLC_memory)
            {
                // Byte format writes only when the list has items. One byte is sent, so an index
                // above 255 fails conversion and nothing is written.
                if (_CB_MemoryFormat == Components.Cnc.Cnc.MemoryFormat.Byte)
                {
                    _CB_PlcMemStatus.AddressBase = _CB_MemoryAddress;
                    _CB_PlcMemStatus.TableSize = 1;

                    try
                    {
                        if (this.Items.Count > 0)
                        {
                            Byte _Byte = System.Convert.ToByte(this.SelectedIndex.ToString());
                            _CB_PlcMemStatus.PlcMemoryTable[0] = _Byte;
                            _CB_Cnc.SetPlcMemory(ref _CB_PlcMemStatus);
                        }
                    }
                    catch
                    {
                    }
                }
                // The index is split into two bytes in machine byte order. For example, 5 becomes
                // 0x05,0x00 on little-endian, and TableSize 2 sends exactly these bytes.
                if (_CB_MemoryFormat == Components.Cnc.Cnc.MemoryFormat.Word)
                {
                    _CB_PlcMemStatus.AddressBase = _CB_MemoryAddress;
                    _CB_PlcMemStatus.TableSize = 2;

                    try
                    {
                        UInt16 _Integer = System.Convert.ToUInt16(this.SelectedIndex.ToString());
                        Byte[] _IntegerConverter = System.BitConverter.GetBytes(_Integer);
                        _CB_PlcMemStatus.PlcMemoryTable[0] = _IntegerConverter[0];
                        _CB_PlcMemStatus.PlcMemoryTable[1] = _IntegerConverter[1];
                        _CB_Cnc.SetPlcMemory(ref _CB_PlcMemStatus);
                    }
                    catch
                    {
                    }
                }

                // Long writes all four bytes of the unsigned 32-bit index. A negative index such
                // as -1 (no selection) cannot convert, and the write is skipped.
                if (_CB_MemoryFormat == Components.Cnc.Cnc.MemoryFormat.Long)
                {
                    _CB_PlcMemStatus.AddressBase = _CB_MemoryAddress;
                    _CB_PlcMemStatus.TableSize = 4;

                    try
                    {
                        UInt32 _Long = System.Convert.ToUInt32(this.SelectedIndex.ToString());
                        Byte[] _IntegerConverter = System.BitConverter.GetBytes(_Long);
                        _CB_PlcMemStatus.PlcMemoryTable[0] = _IntegerConverter[0];
                        _CB_PlcMemStatus.PlcMemoryTable[1] = _IntegerConverter[1];
                        _CB_PlcMemStatus.PlcMemoryTable[2] = _IntegerConverter[2];
                        _CB_PlcMemStatus.PlcMemoryTable[3] = _IntegerConverter[3];
                        _CB_Cnc.SetPlcMemory(ref _CB_PlcMemStatus);
                    }
                    catch
                    {
                    }
                }
                // The index is sent as an IEEE single-precision number, so 3 is written as the
                // four bytes of 3.0f. Parsing uses the fixed en-US culture, so the result does not
                // depend on the machine's regional settings.
                if (_CB_MemoryFormat == Components.Cnc.Cnc.MemoryFormat.Float)
                {
                    _CB_PlcMemStatus.AddressBase = _CB_MemoryAddress;
                    _CB_PlcMemStatus.TableSize = 4; // 32 Bit

                    try
                    {
                        float _Float = System.Convert.ToSingle(this.SelectedIndex.ToString(), System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));
                        Byte[] _FloatConverter = System.BitConverter.GetBytes(_Float);
                        _CB_PlcMemStatus.PlcMemoryTable[0] = _FloatConverter[0];
                        _CB_PlcMemStatus.PlcMemoryTable[1] = _FloatConverter[1];
                        _CB_PlcMemStatus.PlcMemoryTable[2] = _FloatConverter[2];
                        _CB_PlcMemStatus.PlcMemoryTable[3] = _FloatConverter[3];
                       
                        _CB_Cnc.SetPlcMemory(ref _CB_PlcMemStatus);
                    }
                    catch
                    {
                    }
                }
            }

            // H-register memory takes the index as the first float of the register table and
            // writes it through SetRegHMemory.
            if (_CB_MemoryType == Components.Cnc.Cnc.MemoryType.H_memory) //regh
            {
                _CB_PlcMemStatus.AddressBase = _CB_MemoryAddress;
                _CB_PlcMemStatus.TableSize = 4; // 32Bit
                try
                {
                    float _Float = System.Convert.ToSingle(this.SelectedIndex.ToString(), System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));
                    _CB_PlcMemStatus.RegHMemoryTable[0] = _Float;
                    _CB_Cnc.SetRegHMemory(ref _CB_PlcMemStatus);
                }
                catch
                {
                }
            }

            // The update bit is set by read-modify-write on the first byte, so other bits in that
            // byte keep their values. Example: byte 0x05 with bit value 0x08 becomes 0x0D. When
            // no update bit is configured no byte is read or written.
            if (_UpdateBitValue != 0)
            {
                _CB_PlcMemStatus.AddressBase = _UpdatePlcAddress;
                _CB_PlcMemStatus.TableSize = 4;
                // This read reuses the shared buffer and replaces the value bytes that were just
                // written. Only the first of the four bytes read is modified before writing back.
                _CB_Cnc.GetPlcMemory(ref _CB_PlcMemStatus);
                _CB_PlcMemStatus.PlcMemoryTable[0] = System.Convert.ToByte(_CB_PlcMemStatus.PlcMemoryTable[0] | _UpdateBitValue);
                _CB_Cnc.SetPlcMemory(ref _CB_PlcMemStatus);
            }
        }
        /// <summary>
        /// Reports whether a Cnc is assigned and its initialization event has already arrived. Both
        /// are needed before focus handling does anything.
        /// </summary>
        private bool IsCncInitialized()
        {
            if ((_CB_Cnc == null) || _CncInitialized == false)
                return (false);

            return (true);
        }
        /// <summary>
        /// Locking shrinks the drop-down to 1 pixel rather than disabling the control. The control
        /// keeps its look while no list entries can be picked.
        /// </summary>
        private void LockEdition()
        {
            DropDownHeight = 1;
            
        }
        /// <summary>
        /// Restores the height captured at initialization. If initialization has not run, that base
        /// is still 0.
        /// </summary>
        private void UnlockEdition()
        {
            DropDownHeight = _DropDowHeightBase;
        }
        private void HideObject()
        {
            Visible = false;
        }
        private void ShowObject()
        {
            Visible = true;
        }
        /// <summary>
        /// Binds the execution channel once; later calls return at the first check. ChannelID
        /// values 1 to 4 map to CH1..CH4, and any other value leaves it null.
        /// </summary>
        protected void SetExeChannel()
        {
            if (_ExeChannel != null)
                return;

            if (_CB_Cnc != null)
            {
                if (_ChannelId > 0)
                    switch (_ChannelId)
                    {
                        case 1:
                            _ExeChannel = _CB_Cnc.CH1;
                            break;
                        case 2:
                            _ExeChannel = _CB_Cnc.CH2;
                            break;
                        case 3:
                            _ExeChannel = _CB_Cnc.CH3;
                            break;
                        case 4:
                            _ExeChannel = _CB_Cnc.CH4;
                            break;
                        default:
                            break;
                    }
            }
        }
        /// <summary>
        /// Re-resolves every configured name against the controller. The calls are independent, so
        /// the bits are still resolved when the address is empty. It dereferences the Cnc, so it is
        /// only called after initialization.
        /// </summary>
        private void SetCncVariable()
        {
            SetMemoryAddress();
            SetUpdateBit();
            SetLockBit();
            SetHideBit();
        }
        /// <summary>
        /// Resolves the MemoryAddress name to an address, type and format. "-", "0" and an empty
        /// name mark the control unbound: type Standard, red "Empty Address" text, disabled, and
        /// logged. That path does not set _ErrorCondition, so ClearAddressError will not re-enable
        /// the control later.
        /// </summary>
        private void SetMemoryAddress()
        {
            if ((_CB_MemoryAddressName == "-") || (_CB_MemoryAddressName == "0")
                 || (_CB_MemoryAddressName == ""))
            {
                _CB_MemoryType = Components.Cnc.Cnc.MemoryType.Standard;

                _ErrorToDisable = true;

                this.ForeColor = System.Drawing.Color.Red;
                this.Text = "Empty Address";
                this.Enabled = false;

                string MyMessageErr;
                MyMessageErr = string.Format("Error: {0} - memory address empty.", this.Name);
                BRANELOR.Components.General.Misc.LogException(MyMessageErr);
                return;
            }

            // The plain name lookup is tried first. If it fails, the overload that also returns a
            // variable name handles the other naming form. Only when both fail is the address
            // treated as invalid.
            if (!_CB_Cnc.GetCncVariable(ref _CB_MemoryAddress, ref _CB_MemoryType, ref _CB_MemoryFormat, _CB_MemoryAddressName))
            {
                // try format #premem#1
                string _CB_VariableName = "";

                if (_CB_Cnc.GetCncVariable(ref _CB_MemoryAddress, ref _CB_MemoryType, ref _CB_MemoryFormat, ref _CB_VariableName, _CB_MemoryAddressName))
                {
                    ClearAddressError();
                }
                else
                {
                    _ErrorToDisable = true;

                    // The original fore color is saved only on the first error, so repeated
                    // failures keep the true original rather than red.
                    if (!_ErrorCondition)
                        _ForeColorBase = this.ForeColor;
                    _ErrorCondition = true;
                    this.ForeColor = System.Drawing.Color.Red;
                    this.Text = "Invalid Address";
                    this.Enabled = false;
                    
                    string MyMessageErr;
                    MyMessageErr = string.Format("Error: {0} - memory address invalid.", this.Name);
                    BRANELOR.Components.General.Misc.LogException(MyMessageErr);
                }
            }
            else
            {
                ClearAddressError();
            }
        }

        /// <summary>
        /// Undoes only the invalid-address state. It restores the saved color and Enabled and
        /// clears both error flags, but leaves the error text in place until something else sets
        /// Text.
        /// </summary>
        private void ClearAddressError()
        {
            if (!_ErrorCondition)
                return;

            _ErrorCondition = false;
            _ErrorToDisable = false;
            this.ForeColor = _ForeColorBase;
            this.Enabled = true;
        }

        /// <summary>
        /// Turns the UpdateBit text into a byte address and a single-bit mask. The Cnc variable
        /// lookup is tried first. Otherwise a numeric "address.bit" form is split on '.': "12.3"
        /// gives address 12 and bit 3, so the mask is 2^3 = 8. The mask goes through byte.Parse, so
        /// only bits 0 to 7 fit. Any other text zeroes both values, which disables the update bit.
        /// </summary>
        private void SetUpdateBit()
        {
            int Index = 0;

            if (_CB_Cnc.GetCncVariable(ref _UpdatePlcAddress, ref Index, _CB_UpdateBit))
            {
                _UpdateBitValue = byte.Parse(System.Math.Pow(2, Index).ToString());
            }
            else
            {
                float _BitVal = 0;
                bool _Result;

                _Result = Float.TryParse(_CB_UpdateBit, out _BitVal);

                if (_Result)
                {
                    if (_CB_UpdateBit.Length >= 1)
                    {
                        string[] _Split = _CB_UpdateBit.Split('.');
                        Index = 0;
                        if (_Split.Length > 0)
                            Int.TryParse(_Split[0], out _UpdatePlcAddress);
                        if (_Split.Length > 1)
                            Int.TryParse(_Split[1], out Index);
                        _UpdateBitValue = byte.Parse(System.Math.Pow(2, Index).ToString());
                    }
                    else
                    {
                        _UpdateBitValue = 0;
                        _UpdatePlcAddress = 0;
                    }
                }
                else
                {
                    _UpdateBitValue = 0;
                    _UpdatePlcAddress = 0;
                }
            }
        }

        /// <summary>
        /// Same resolution scheme as SetUpdateBit, for the lock bit. Cnc_MemoryUpdate tests the
        /// resulting mask only when LockBit text is non-empty.
        /// </summary>
        private void SetLockBit()
        {
            int Index = 0;

            if (_CB_Cnc.GetCncVariable(ref _LockEditionPlcAddress, ref Index, _CB_LockEditionBit))
            {
                _LockEditionBitValue = byte.Parse(System.Math.Pow(2, Index).ToString());
            }
            else
            {
                float _BitVal = 0;
                bool _Result;

                _Result = Float.TryParse(_CB_LockEditionBit, out _BitVal);

                if (_Result)
                {
                    if (_CB_LockEditionBit.Length >= 1)
                    {
                        string[] _Split = _CB_LockEditionBit.Split('.');
                        Index = 0;
                        if (_Split.Length > 0)
                            Int.TryParse(_Split[0], out _LockEditionPlcAddress);
                        if (_Split.Length > 1)
                            Int.TryParse(_Split[1], out Index);
                        _LockEditionBitValue = byte.Parse(System.Math.Pow(2, Index).ToString());
                    }
                    else
                    {
                        _LockEditionBitValue = 0;
                        _LockEditionPlcAddress = 0;
                    }
                }
                else
                {
                    _LockEditionBitValue = 0;
                    _LockEditionPlcAddress = 0;
                }
            }
        }

        /// <summary>
        /// Same resolution scheme, for the hide bit. A text such as "20.0" yields address 20 and
        /// mask 1.
        /// </summary>
        private void SetHideBit()
        {
            int Index = 0;

            if (_CB_Cnc.GetCncVariable(ref _HidePlcAddress, ref Index, _CB_HideBit))
            {
                _HideBitValue = byte.Parse(System.Math.Pow(2, Index).ToString());
            }
            else
            {
                float _BitVal = 0;
                bool _Result;

                _Result = Float.TryParse(_CB_HideBit, out _BitVal);

                if (_Result)
                {
                    if (_CB_HideBit.Length >= 1)
                    {
                        string[] _Split = _CB_HideBit.Split('.');
                        Index = 0;
                        if (_Split.Length > 0)
                            Int.TryParse(_Split[0], out _HidePlcAddress);
                        if (_Split.Length > 1)
                            Int.TryParse(_Split[1], out Index);
                        _HideBitValue = byte.Parse(System.Math.Pow(2, Index).ToString());
                    }
                    else
                    {
                        _HideBitValue = 0;
                        _HidePlcAddress = 0;
                    }
                }
                else
                {
                    _HideBitValue = 0;
                    _HidePlcAddress = 0;
                }
            }
        }
        /// <summary>
        /// Removes the handler that _Cnc_CncInitialized added to the shared CncVariables instance,
        /// so that object does not keep calling into a disposed control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                BRANELOR.Components.General.CncVariables.Instance.PlcVariableFileChanged -= new EventHandler(Instance_PlcVariableFileChanged);
            base.Dispose(disposing);
        }
        /// <summary>
        /// When the PLC variable file changes, every name is resolved again, because addresses or
        /// bit positions may have moved.
        /// </summary>
        private void Instance_PlcVariableFileChanged(object sender, EventArgs e)
        {
            SetCncVariable();
        }

        public bool GetDroppedDown()
        {
            return this.DroppedDown;
        }
        public void SetDroppedDown(bool value)
        {
            this.DroppedDown = value;
        }
        /// <summary>
        /// When the lock bit is set, a click shows system message 20032 through the Cnc warning
        /// monitor (display value 600) and closes the list that the click may have opened.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            if (_LockEdition)
            {
                string warningMessage = _CB_Cnc.warningMonitor1.GetSystemMessage(20032);
                _CB_Cnc.warningMonitor1.WarningMessage(warningMessage, 600, BRANELOR.Components.WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);

                SetDroppedDown(false);
            }
        }

        /// <summary>
        /// The base handler is not called, so KeyDown subscribers are not notified. With the list
        /// open, only Return, Up, Down and Escape keep their key press. Digit keys on the top row
        /// or keypad jump straight to that index: with four items, 3 selects the last item and 5 is
        /// ignored. With the list closed, only Return gets through; KeyPress uses it to open the
        /// list.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (GetDroppedDown())
            {
                if ((e.KeyCode != Keys.Return) && (e.KeyCode != Keys.Up) && (e.KeyCode != Keys.Down) && (e.KeyCode != Keys.Escape))
                    e.SuppressKeyPress = true;
                if (e.KeyValue >= (int)Keys.NumPad0 && e.KeyValue <= (int)Keys.NumPad9)
                {
                    if (e.KeyValue - (int)Keys.NumPad0 < Items.Count)
                        SelectedIndex = e.KeyValue - (int)Keys.NumPad0;
                }
                else if (e.KeyValue >= (int)Keys.D0 && e.KeyValue <= (int)Keys.D9)
                {
                    if (e.KeyValue - (int)Keys.D0 < Items.Count)
                        SelectedIndex = e.KeyValue - (int)Keys.D0;
                }
            }
            else
            {
                if (e.KeyCode != Keys.Return)
                    e.SuppressKeyPress = true;
            }

        }

        /// <summary>
        /// The base handler is not called. With the list closed, every key except Return is
        /// suppressed.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (!GetDroppedDown())
            {
                if (e.KeyCode != Keys.Return)
                    e.SuppressKeyPress = true;
            }
        }
        /// <summary>
        /// Walks up the parent chain to the first control whose exact type is Screen; a subclass
        /// does not match. It stores that screen's ID, or 0 when there is none. It runs at the end
        /// of initialization, when the control is already placed.
        /// </summary>
        private void InitializeScreenId()
        {
            Control _ParentScreen;

            _ParentScreen = this.Parent;
            while ((_ParentScreen != null) && (_ParentScreen.GetType() != typeof(BRANELOR.Components.Screen.Screen)))
                _ParentScreen = _ParentScreen.Parent;

            if (_ParentScreen != null)
                screenId = ((BRANELOR.Components.Screen.Screen)_ParentScreen).ScreenID;
            else
                screenId = 0;
        }
        /// <summary>
        /// True when this control's screen is the one shown. It is also true when its screen is the
        /// previous one and the current screen is the key-select screen, or when the current screen
        /// uses FitToCnc size mode. Without a Cnc it is false, so no polling happens.
        /// </summary>
        protected bool IsControlInCurrentScreen()
        {
            if (this._CB_Cnc != null)
            {
                if (
                        this._CB_Cnc.SelectedScreenID == screenId                                                                                                               // normal operation modes
                    || ((this._CB_Cnc.OldFitSelectedScreenID == screenId) && (this._CB_Cnc.SelectedScreenID == (int)BRANELOR.Components.Screen.Screen.SCREENS_LIST.SCREEN_KEYSELECT)) // operation inscreen compact key buttons mode
                    || ((this._CB_Cnc.OldFitSelectedScreenID == screenId) && (this._CB_Cnc.SelectedScreen.SizeMode == BRANELOR.Components.Screen.Screen.ScreenSizeMode.FitToCnc))          // operation compressed or double height mode without inscreen compact key buttons
                   )
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Unlike IsControlInCurrentScreen, this returns true when no Cnc is assigned. Only a known
        /// mismatch between the selected screen and this control's screen discards the key.
        /// </summary>
        private bool IsFocusInCurrentScreen()
        {
            // focus is out of date, then discard this event
            if (this._CB_Cnc != null && this._CB_Cnc.SelectedScreenID != this.screenId)
                return false;
            
            return true;
        }
        /// <summary>
        /// The base handler is not called. Keys arriving after the screen changed are swallowed,
        /// and a locked control shows the warning instead of editing. Return opens a closed list
        /// and raises EditionEnter. Return on an open list writes only if the selection changed.
        /// Escape on an open list cancels the edit.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {

            if (!this.IsFocusInCurrentScreen()) { e.Handled = true; return; }


            if (_LockEdition)
            {
                string warningMessage = _CB_Cnc.warningMonitor1.GetSystemMessage(20032);
                _CB_Cnc.warningMonitor1.WarningMessage(warningMessage, 600, BRANELOR.Components.WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);

                e.Handled = true;

                return;
            }

            char ReturnChar = System.Convert.ToChar(Keys.Return);
            char EscChar = System.Convert.ToChar(Keys.Escape);

            if (e.KeyChar == ReturnChar && !GetDroppedDown())
            {
                SetDroppedDown(true);
                OnEditionEnter(new System.EventArgs());
                e.Handled = true;
            }
            else if (e.KeyChar == ReturnChar && GetDroppedDown())
            {
                if (_SelectedIndexToSave)
                {
                    UpdateValue();
                    _SelectedIndexToSave = false;
                }
            }
            else if (e.KeyChar == EscChar && GetDroppedDown())
            {
                // Restoring the saved index raises OnSelectedIndexChanged, which sets the dirty
                // flag again. That is why the flag is cleared last, after the list closes.
                SelectedIndex = _SelectedIndex;
                SetDroppedDown(false);
                OnEditionLeave(new System.EventArgs());
                e.Handled = true;
                _SelectedIndexToSave = false;
            }
        }

        /// <summary>
        /// Every close of the list raises EditionLeave and writes the current selection, whether or
        /// not it changed. Then the dirty flag is cleared.
        /// </summary>
        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);

            OnEditionLeave(new System.EventArgs());

            UpdateValue();

            _SelectedIndexToSave = false;
        }

        /// <summary>
        /// Takes the snapshot that Escape restores. It is taken after EditionEnter is raised.
        /// </summary>
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);

            OnEditionEnter(new System.EventArgs());

            _SelectedIndex = this.SelectedIndex;
        }

        /// <summary>
        /// Runs the configured script before SelectedIndexChanged subscribers are notified. This
        /// also happens when CheckValue moves the selection from memory, but not while the
        /// DataSource setter is binding or before initialization. Every change also marks the
        /// selection for saving.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {

            if (_CncComboBoxAbleToRunScript && _CB_RunScriptOnSeletedItem != "" && (this._CB_Cnc != null))
            {
                this._CB_Cnc.RunScript(_CB_RunScriptOnSeletedItem);
            }

            base.OnSelectedIndexChanged(e);


            _SelectedIndexToSave = true;

        }
        /// <summary>
        /// Before the Cnc is initialized, focus changes are not passed to the base class, so
        /// GotFocus subscribers are not notified. On user screens, this control's name is stored
        /// under the current screen ID in the Cnc's last-selected list.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {

            if (!this.IsCncInitialized()) { return; }

            base.OnGotFocus(e);

            if (this._CB_Cnc == null) { return; }

            if ((this._CB_Cnc.SelectedScreenID >= (int)Screen.Screen.SCREENS_LIST.SCREEN_USER_START) &&
                (this._CB_Cnc.SelectedScreenID <= (int)Screen.Screen.SCREENS_LIST.SCREEN_USER_END))
            {
                //Save the last TextBox used to display the soft keys in the selected screen
                this._CB_Cnc._UserScreenLastObjectSelected[this._CB_Cnc.SelectedScreenID] = this.Name;
            }
        }
        /// <summary>
        /// Raises EditionEnter only when a handler is attached. OnEditionLeave does the same for
        /// EditionLeave.
        /// </summary>
        protected virtual void OnEditionEnter(System.EventArgs e)
        {
            if (EditionEnter != null)
                EditionEnter(this, e);
        }
        protected virtual void OnEditionLeave(System.EventArgs e)
        {
            if (EditionLeave != null)
                EditionLeave(this, e);
        }
        private void _CB_Cnc_CncDeinitializing(object sender, System.EventArgs e)
        {
        }
        
        /// <summary>
        /// Runs once the controller is ready. Layout and list painting stay suspended until the
        /// end. Setup happens in a fixed order: capture the base drop-down height before any lock
        /// can shrink it, mark the control initialized, subscribe to variable-file changes, bind
        /// the channel, then resolve names. Items are built only if the resolved memory type is PLC
        /// or H.
        /// </summary>
        private void _Cnc_CncInitialized(object sender, System.EventArgs e)
        {
            this.SuspendLayout();
            this.BeginUpdate();

            this._DropDowHeightBase = DropDownHeight; 
            _CncInitialized = true;
            BRANELOR.Components.General.CncVariables.Instance.PlcVariableFileChanged += new EventHandler(Instance_PlcVariableFileChanged);
            SetExeChannel();
            SetCncVariable();
            if (_CB_MemoryType == Components.Cnc.Cnc.MemoryType.PLC_memory || _CB_MemoryType == Components.Cnc.Cnc.MemoryType.H_memory)
            {
                _CncScreensInfoList.Initialize();
                _CB_Cnc.GetScreensInfoList(ref _CncScreensInfoList, false); // to avoid to return an error.
                _Items.Clear();
                _ItemsNotTranslated.Clear();
                DataSource = null;
                Items.Clear();
                // Each ';'-separated text is kept raw and replaced by a translation key built from
                // the control name. For example, a control named cbMode with "Off;On" gets keys
                // cbMode_TextsCollection_0 and _1, and each key's Message becomes an item. An
                // empty TextsCollection still yields one empty entry.
                collection = _CB_TextsCollection.Split(';');
                for (int i = 0; i < collection.Length; i++)
                {
                    _ItemsNotTranslated.Add(collection[i]);
                    collection[i] = this.Name + "_TextsCollection_" + i.ToString();
                    for (int j = 0; j < _CncScreensInfoList.ScreensInfoList.Count; j++)
                    {
                        if (collection[i] == _CncScreensInfoList.ScreensInfoList[j].Id)
                        {
                            _Items.Add(_CncScreensInfoList.ScreensInfoList[j].Message);
                            break;
                        }
                    }
                }
                // When every key is found and there are at least two, the translated texts are
                // bound. With one found item of one, the control is disabled with red text and
                // marked so reloads are skipped.
                if (_Items.Count == _ItemsNotTranslated.Count)
                {
                    if (_Items.Count > 1)
                    {
                        DataSource = _Items;
                    }
                    else
                    {
                        _ErrorToDisable = true;

                        string MyMessageErr;
                        MyMessageErr = string.Format("Error: {0} - there are less than two items in the collection.", this.Name);
                        BRANELOR.Components.General.Misc.LogException(MyMessageErr);
                        this.ForeColor = System.Drawing.Color.Red;
                        this.Enabled = false;
                        this.Text = "No items enough";
                    }
                } // lenght fit
                else if (_ItemsNotTranslated.Count < 2)
                {
                    _ErrorToDisable = true;

                    string MyMessageErr;
                    MyMessageErr = string.Format("Error: {0} - there are less than two items in the collection.", this.Name);
                    BRANELOR.Components.General.Misc.LogException(MyMessageErr);
                    this.BackColor = System.Drawing.Color.Red;
                    this.Enabled = false;
                    this.Text = "No items enough";
                }
                else
                {
                    // When some keys are missing but there are at least two raw texts, the
                    // untranslated texts are shown and the mismatch is logged. The control stays
                    // enabled.
                    DataSource = _ItemsNotTranslated;
                    string MyMessageErr;
                    MyMessageErr = string.Format("Error: {0} - incompatible items to load.", this.Name);
                    BRANELOR.Components.General.Misc.LogException(MyMessageErr);
                }
            }
            this.InitializeScreenId();
            this.EndUpdate();
            this.ResumeLayout();
            // Script execution is enabled last, so selections made while binding during
            // initialization do not run it.
            _CncComboBoxAbleToRunScript = true;

        }
        /// <summary>
        /// After a language change, looks the stored keys up again and rebinds the translated
        /// texts. It skips controls that are not initialized or were disabled by an error. It then
        /// re-reads four entries from the bound memory into the cached buffer and calls CheckValue,
        /// so the selection follows memory again after rebinding. If some keys are missing, the old
        /// bound list stays and the mismatch is logged.
        /// </summary>
        private void _CB_Cnc_ReloadTranslation(object sender, System.EventArgs e)
        {
            if (_CB_MemoryType == Components.Cnc.Cnc.MemoryType.PLC_memory || _CB_MemoryType == Components.Cnc.Cnc.MemoryType.H_memory)
            {
                if (!_CncInitialized)
                    return;
                if (_ErrorToDisable)
                {
                    return;
                }
                if (collection == null)
                {
                    this.ForeColor = System.Drawing.Color.Red;
                    this.Enabled = false;

                    string MyMessageErr;

                    MyMessageErr = string.Format("Error: {0} - there are less than two items in the collection.", this.Name);
                    this.Text = "No items enough";
                    BRANELOR.Components.General.Misc.LogException(MyMessageErr);
                    return;
                }

                _CncScreensInfoList.Initialize();
                _CB_Cnc.GetScreensInfoList(ref _CncScreensInfoList, true);
                _Items.Clear();

                for (int i = 0; i < collection.Length; i++)
                    for (int j = 0; j < _CncScreensInfoList.ScreensInfoList.Count; j++)
                        if (collection[i] == _CncScreensInfoList.ScreensInfoList[j].Id)
                        {
                            _Items.Add(_CncScreensInfoList.ScreensInfoList[j].Message);
                            break;
                        }

                if (_Items.Count == _ItemsNotTranslated.Count)
                {
                    // Clearing DataSource before reassigning it makes the control pick up the
                    // refreshed contents of the same _Items list. The DataSource setter keeps the
                    // script from running during this.
                    DataSource = null;
                    Items.Clear();
                    DataSource = _Items;
                }
                else if (_ItemsNotTranslated.Count < 2)
                {
                    string MyMessageErr;
                    MyMessageErr = string.Format("Error: {0} - there are less than two items in the collection.", this.Name);
                    BRANELOR.Components.General.Misc.LogException(MyMessageErr);
                    this.BackColor = System.Drawing.Color.Red;
                    this.Enabled = false;
                    this.Text = "No items enough";
                }
                else
                {
                    string MyMessageErr;
                    MyMessageErr = string.Format("Error: {0} - incompatible items to reload.", this.Name);
                    BRANELOR.Components.General.Misc.LogException(MyMessageErr);
                }

                // update interface

                _CB_PlcMemStatus.AddressBase = _CB_MemoryAddress;
                _CB_PlcMemStatus.TableSize = 4;

                if (_CB_MemoryType == Components.Cnc.Cnc.MemoryType.PLC_memory)
                    _CB_Cnc.GetPlcMemory(ref _CB_PlcMemStatus);
                if (_CB_MemoryType == Components.Cnc.Cnc.MemoryType.H_memory)
                    _CB_Cnc.GetRegHMemory(ref _CB_PlcMemStatus);

                CheckValue();
            }
        }

        /// <summary>
        /// Periodic poll from the Cnc. It returns early for a re-entrant call, a control whose
        /// screen is not shown, an invalid address, an unbound memory type, or an update type other
        /// than AutoBoth or AutoRead. It first evaluates the lock and hide bits, then reads four
        /// entries from the value address into the scratch buffer.
        /// </summary>
        private void Cnc_MemoryUpdate(object sender, System.EventArgs e)
        {
            if (_Updating == true)
                return;

            if (!this.IsControlInCurrentScreen())
                return;

            if (_ErrorCondition)
                return;

            if (_CB_MemoryType == Components.Cnc.Cnc.MemoryType.Standard)
                return;

            
            if (this._CB_UpdateType != UpdateTypeList.AutoBoth && this._CB_UpdateType != UpdateTypeList.AutoRead)
                return;
            _Updating = true;

            if (_CB_LockEditionBit != "")
            {
                _CB_Cnc.CheckPlcBit(this.LockEdition, this.UnlockEdition, ref _CB_BitMemStatus, ref _LockEdition, _LockEditionPlcAddress, _LockEditionBitValue);
            }
            if (_CB_HideBit != "")
            {
                _CB_Cnc.CheckPlcBit(this.HideObject, this.ShowObject, ref _CB_BitMemStatus, ref _HideBit, _HidePlcAddress, _HideBitValue);
            }

            _CB_PlcMemStatus.AddressBase = _CB_PlcMemStatusTemp.AddressBase = _CB_MemoryAddress;
            _CB_PlcMemStatus.TableSize = _CB_PlcMemStatusTemp.TableSize = 4; // 32 Bit

            if (_CB_MemoryType == Components.Cnc.Cnc.MemoryType.PLC_memory)
            {
                if (_CB_Cnc.GetPlcMemory(ref _CB_PlcMemStatusTemp))
                {
                    // Only a difference in the first TableSize entries refreshes the cache and
                    // schedules CheckValue on the UI thread. A user choice that differs from
                    // memory is therefore not overwritten until memory itself changes.
                    if (!BRANELOR.Components.General.Misc.Compare(_CB_PlcMemStatus.PlcMemoryTable, _CB_PlcMemStatusTemp.PlcMemoryTable, _CB_PlcMemStatus.TableSize))
                    {
                        BRANELOR.Components.General.Misc.CopyTo(_CB_PlcMemStatusTemp.PlcMemoryTable, 0, _CB_PlcMemStatus.PlcMemoryTable, 0, _CB_PlcMemStatus.TableSize);

                        //Invoke following method with parameters.
                        Misc.InvokeWithLog(this, new Action(() => { this.CheckValue(); }), true, true);
                    }
                }
            }
            else if (_CB_MemoryType == Components.Cnc.Cnc.MemoryType.H_memory) //regh
            {
                if (_CB_Cnc.GetRegHMemory(ref _CB_PlcMemStatusTemp))
                {
                    if (!BRANELOR.Components.General.Misc.Compare(_CB_PlcMemStatus.RegHMemoryTable, _CB_PlcMemStatusTemp.RegHMemoryTable, _CB_PlcMemStatus.TableSize))
                    {
                        BRANELOR.Components.General.Misc.CopyTo(_CB_PlcMemStatusTemp.RegHMemoryTable, 0, _CB_PlcMemStatus.RegHMemoryTable, 0, _CB_PlcMemStatus.TableSize);

                        //Invoke following method with parameters.
                        Misc.InvokeWithLog(this, new Action(() => { this.CheckValue(); }), true, true);
                    }
                }
            }

            _Updating = false;
        }
        /// <summary>
        /// Accepts only a non-null instance different from the current one, and subscribes to its
        /// initialization, deinitialization, translation-reload and update events. Nothing happens
        /// until that instance raises CncInitialized.
        /// </summary>
        [Description("Cnc to ComboBox")]
        [Browsable(false),
        DefaultValue((string)null),
        Category("Cnc")]
        public BRANELOR.Components.Cnc.Cnc Cnc
        {
            get
            {
                return _CB_Cnc;
            }

            set
            {
                if (value != null && value != _CB_Cnc)
                {
                    _CB_Cnc = value;
                    _CB_Cnc.CncInitialized += new System.EventHandler(_Cnc_CncInitialized);
                    _CB_Cnc.CncDeinitializing += new System.EventHandler(_CB_Cnc_CncDeinitializing);
                    _CB_Cnc.ReloadTranslation += new System.EventHandler(_CB_Cnc_ReloadTranslation);
                    _CB_Cnc.CncUpdate += new System.EventHandler(Cnc_MemoryUpdate);
                }
            }
        }
        [Description("Combo box back color")]
        [Browsable(true),
        Category("Appearence")]
        public override Color BackColor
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
        [Description("Combo box fore color")]
        [Browsable(true),
        Category("Appearence")]
        public override Color ForeColor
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
        [Description("Combo box font")]
        [Browsable(true),
        Category("Appearence")]
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
            }
        }
        /// <summary>
        /// Hides the base Text. The setter updates both the cache and the shown text, but the
        /// getter returns the cached value, so it does not follow later selection changes.
        /// </summary>
        [Description("Combo box text")]
        [Browsable(true),
        Category("Appearence")]
        public string Text
        {
            get
            {
                return _Text;
            }
            set
            {
                base.Text = _Text = value;
            }
        }
        [Description("To indicate the side to start the text")]
        [Browsable(true),
        Category("Appearence")]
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
        [Description("Combo box flat style")]
        [Browsable(true),
        Category("Appearence")]
        public FlatStyle FlatStyle
        {
            get
            {
                return base.FlatStyle;
            }
            set
            {
                base.FlatStyle = value;
            }
        }
        [Description("Max drop down viewable items")]
        [Browsable(true),
        Category("Appearence")]
        public int MaxDropDownItems
        {
            get
            {
                return base.MaxDropDownItems;
            }
            set
            {
                base.MaxDropDownItems = value;
            }
        }
        [Description("Combo box drop down style")]
        [Browsable(true),
        Category("Appearence")]
        public ComboBoxStyle DropDownStyle
        {
            get
            {
                return base.DropDownStyle;
            }
            set
            {
                base.DropDownStyle = value;
            }
        }
        /// <summary>
        /// Stores the variable name. After initialization it also re-resolves the address at once;
        /// before initialization resolution waits for _Cnc_CncInitialized.
        /// </summary>
        [Description("Memory address to read/write the combo box value")]
        [Browsable(true),
        Category("Basic"),
        Editor(typeof(BRANELOR.Components.CustomPropertyEditors.UIVariableNameEditor),
                typeof(System.Drawing.Design.UITypeEditor))]

        public string MemoryAddress
        {
            get
            {
                return _CB_MemoryAddressName;
            }

            set
            {
                _CB_MemoryAddressName = value;

                if (_CncInitialized == true)
                    SetMemoryAddress();
            }
        }

        /// <summary>
        /// Stores the update-bit name and resolves it immediately only when the Cnc is already
        /// initialized.
        /// </summary>
        [Description("Update Bit"),
        Browsable(true),
        Category("Basic"),
        Editor(typeof(BRANELOR.Components.CustomPropertyEditors.UIBitVariableNameEditor),
                typeof(System.Drawing.Design.UITypeEditor))]

        public string UpdateBit
        {
            get
            {
                return _CB_UpdateBit;
            }

            set
            {
                _CB_UpdateBit = value;

                if (_CncInitialized == true)
                    SetUpdateBit();
            }
        }

        /// <summary>
        /// Stores the lock-bit name. An empty text makes Cnc_MemoryUpdate skip the lock check
        /// entirely.
        /// </summary>
        [Description("Lock Bit"),
        Browsable(true),
        Category("Basic"),
        Editor(typeof(BRANELOR.Components.CustomPropertyEditors.UIBitVariableNameEditor),
                typeof(System.Drawing.Design.UITypeEditor))]

        public string LockBit 
        {
            get
            {
                return _CB_LockEditionBit;
            }

            set
            {
                _CB_LockEditionBit = value;

                if (_CncInitialized == true)
                    SetLockBit();
            }
        }

        /// <summary>
        /// Stores the hide-bit name. An empty text makes Cnc_MemoryUpdate skip the visibility
        /// check.
        /// </summary>
        [Description("Hide Bit"),
        Browsable(true),
        Category("Basic"),
        Editor(typeof(BRANELOR.Components.CustomPropertyEditors.UIBitVariableNameEditor),
                typeof(System.Drawing.Design.UITypeEditor))]

        public string HideBit
        {
            get
            {
                return _CB_HideBit;
            }

            set
            {
                _CB_HideBit = value;

                if (_CncInitialized == true)
                    SetHideBit();
            }
        }

        /// <summary>
        /// Zero and negative values are ignored, so the interval stays positive. Its default is
        /// 250.
        /// </summary>
        [Description("The frequency to refresh the comboBox"),
        Browsable(false),
        Category("Basic")]
        public int TimeToUpdate
        {
            get
            {
                return _CB_Interval;
            }

            set
            {
                if (value > 0)
                    _CB_Interval = value;
            }
        }
        /// <summary>
        /// Values outside 1 to 4 are ignored and the previous ID is kept. The channel is bound only
        /// once, at initialization.
        /// </summary>
        [Description("Channel ID to axis position, the range of this ID is 1 to 4"),
        Browsable(true),
        Category("Basic")]
        public int ChannelID
        {
            get
            {
                return _ChannelId;
            }

            set
            {
                if ((value > 0) && (value <= 4))
                    _ChannelId = value;
            }
        }
        /// <summary>
        /// Before initialization, the first text is shown as a preview. Split always returns at
        /// least one element, so an empty collection shows empty text.
        /// </summary>
        [Description("Texts collection used to show"),
        Browsable(true),
        Category("Specific"),
        Editor(typeof(BRANELOR.Components.CustomPropertyEditors.UITextsListEditor),
                typeof(System.Drawing.Design.UITypeEditor))]
        public string TextsCollection
        {
            get
            {
                return _CB_TextsCollection;
            }

            set
            {
                _CB_TextsCollection = value;

                if (!_CncInitialized)
                {
                    string[] _Items = _CB_TextsCollection.Split(';');

                    if (_Items.Length > 0)
                        this.Text = _Items[0];
                }

            }
        }        

        [Description("Select the update type"),
        Browsable(true),
        Category("Specific")]
        public UpdateTypeList UpdateType
        {
            get
            {
                return _CB_UpdateType;
            }
            set
            {
                _CB_UpdateType = value;

                if (_CB_UpdateType == UpdateTypeList.AutoBoth || _CB_UpdateType == UpdateTypeList.AutoRead)
                    IsCncInitialized();
            }
        }
        /// <summary>
        /// Before initialization, the text at index value is shown as a preview; for example, 1
        /// with "Off;On" shows "On". At runtime only the stored field changes.
        /// </summary>
        [Description("MessageBox value"),
        Browsable(true),
        Category("Specific")]
        public int Value
        {
            get
            {
                return _CB_Value;
            }

            set
            {
                _CB_Value = value;

                if (!_CncInitialized)
                {
                    string[] _Items = _CB_TextsCollection.Split(';');

                    if (_Items.Length > value)
                        if (_Items.Length > 0)
                            this.Text = _Items[value];
                }
            }
        }

        /// <summary>
        /// The script name is run through the Cnc on each allowed selection change. An empty name
        /// disables it.
        /// </summary>
        [Description("Script to run on new item selected event"),
        Browsable(true),
        Category("Specific")]
        public string RunScriptOnSelectedItem
        {
            get
            {
                return _CB_RunScriptOnSeletedItem;
            }

            set
            {
                _CB_RunScriptOnSeletedItem = value;
            }
        }
        [Description("Component location"),
        Browsable(true),
        Category("Layout")]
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

        [Description("Component size"),
        Browsable(true),
        Category("Layout")]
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

        [Description("Drop down box width"),
        Browsable(true),
        Category("Layout")]
        public new int DropDownWidth
        {
            get
            {
                return base.DropDownWidth;
            }
            set
            {
                base.DropDownWidth = value;
            }
        }
        [Description("Drop down box width"),
        Browsable(true),
        Category("Layout")]
        public new int DropDownHeight
        {
            get
            {
                return base.DropDownHeight;
            }
            set
            {
                base.DropDownHeight = value;
            }
        }
        /// <summary>
        /// Heights below 10 are raised to 10; for example, 6 is stored as 10. The base control and
        /// the cache get the same value.
        /// </summary>
        [Description("Line item Height"),
        Browsable(true),
        Category("Layout")]
        public new int ItemHeight 
        {
            get
            {
                return _ItemHeight;
            }
            set
            {
                if (value < 10)
                {
                    value = 10;
                }
                base.ItemHeight = _ItemHeight = value;
            }
        }

        #region ->Disabled Properties ComboBox
        /********************************/
        /*  Disabled Properties ComboBox*/
        /********************************/
        [Browsable(false)]
        public new string AccessibleDescription
        {
            get
            {
                return base.AccessibleDescription;
            }
            set
            {
                base.AccessibleDescription = value;
            }
        }

        [Browsable(false)]
        public new string AccessibleName
        {
            get
            {
                return base.AccessibleName;
            }
            set
            {
                base.AccessibleName = value;
            }
        }

        [Browsable(false)]
        public new AccessibleRole AccessibleRole
        {
            get
            {
                return base.AccessibleRole;
            }
            set
            {
                base.AccessibleRole = value;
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
        public new bool AllowDrop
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
        public new bool UseWaitCursor
        {
            get
            {
                return base.UseWaitCursor;
            }
            set
            {
                base.UseWaitCursor = value;
            }
        }
        [Browsable(false)]
        public new ContextMenuStrip ContextMenuStrip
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
        public new DrawMode DrawMode
        {
            get
            {
                return base.DrawMode;
            }
            set
            {
                base.DrawMode = value;
            }
        }
        [Browsable(false)]
        public new ImeMode ImeMode
        {
            get
            {
                return base.ImeMode;
            }
            set
            {
                base.ImeMode = value;
            }
        }
        [Browsable(false)]
        public new Boolean IntegralHeight
        {
            get
            {
                return base.IntegralHeight;
            }
            set
            {
                base.IntegralHeight = value;
            }
        }
        /// <summary>
        /// The getter casts the base Tag to string, so it expects the base value to be a string or
        /// null.
        /// </summary>
        [Browsable(false)]
        public new string Tag
        {
            get
            {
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
        public new Boolean TabStop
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
        public new Boolean Sorted
        {
            get
            {
                return base.Sorted;
            }
            set
            {
                base.Sorted = value;
            }
        }
        /// <summary>
        /// The setter ignores any value. Items can only be changed through the collection the
        /// getter returns.
        /// </summary>
        [Browsable(false)]
        public new ComboBox.ObjectCollection Items
        {
            get
            {
                return base.Items;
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
                base.CausesValidation = value;
            }
        }
        /// <summary>
        /// Binding a list changes the selected index and raises OnSelectedIndexChanged. Script
        /// execution is paused for the assignment and then restored to its previous state, so
        /// filling the list never runs the script.
        /// </summary>
        [Browsable(false)]
        public new object DataSource
        {
            get
            {
                return base.DataSource;
            }
            set
            {
                bool b = this._CncComboBoxAbleToRunScript;
                this._CncComboBoxAbleToRunScript = false;
                base.DataSource = value;
                this._CncComboBoxAbleToRunScript = b;

            }
        }
        [Browsable(false)]
        public new string DisplayMember
        {
            get
            {
                return base.DisplayMember;
            }
            set
            {
                base.DisplayMember = value;
            }
        }
        [Browsable(false)]
        public new string ValueMember
        {
            get
            {
                return base.ValueMember;
            }
            set
            {
                base.ValueMember = value;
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
        public new AutoCompleteStringCollection AutoCompleteCustomSource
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
        public new AutoCompleteMode AutoCompleteMode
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
        public new AutoCompleteSource AutoCompleteSource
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
        public new string FormatString
        {
            get
            {
                return base.FormatString;
            }
            set
            {
                base.FormatString = value;
            }
        }
        [Browsable(false)]
        public new Boolean FormattingEnabled
        {
            get
            {
                return base.FormattingEnabled;
            }
            set
            {
                base.FormattingEnabled = value;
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
        /// <summary>
        /// Hidden from the designer and from serialization. The setter ignores the value, so Margin
        /// keeps the base default.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
        Browsable(false)]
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
        public new int MaxLength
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

        /// <summary>
        /// A binding context created with the control and returned in place of one inherited from
        /// the parent. The DataSource binding of this list therefore uses the control's own
        /// context.
        /// </summary>
        private BindingContext _binding = new BindingContext();
        public override BindingContext BindingContext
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

        /// <summary>
        /// Left empty, so the base reaction to binding-context changes is not run for this control.
        /// </summary>
        protected override void OnBindingContextChanged(EventArgs e)
        {
        }
        #endregion
    }
}
