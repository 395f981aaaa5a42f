/*
 * Connects the screen components to the realtime engine. Softkey status passes both ways as a
 * 17-int array, and softkey descriptions are cached for one language at a time. PLC bytes and H
 * registers are read and written only after a range check, and CheckPlcBit turns single PLC reads
 * into set and clear callbacks. PLC variable names and literal addresses are resolved to an
 * address, a memory type and a format. Lua scripts are handed to the engine.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using BRANELOR.Components.DataSet;
using BRANELOR.Components.General;
using SoftkeyButton = BRANELOR.Components.SoftKeyButton.SoftKeyButton;
using PlcMemory = BRANELOR.Components.PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE;

namespace BRANELOR.Components.Cnc
{
    public partial class Cnc
    {
        /// <summary>
        /// Loaded lazily. _SoftkeysLanguage records the language the table was loaded for, and the
        /// table is reloaded when _Language differs.
        /// </summary>
        private NV_Config.SoftkeysDescriptionDataTable _SoftkeysDescription;
        private LANGUAGE _SoftkeysLanguage = LANGUAGE.NONE;

        #region Keys and softkeys

        /// <summary> Sends a key code to the PLC of a channel </summary>
        public void SetPlcKeyCode(int keyCode, int channel)
        {
            _Engine.SendKeyCode(channel, keyCode);
        }

        /// <summary> Asks for new horizontal/vertical softkey states (-1 keeps a state) and shows them </summary>
        public void SetPlcStateCode(short newStateH, short newStateV)
        {
            // The current status is read first, so every field other than the requested states
            // keeps the engine's value when it is written back.
            var status = new SoftkeyButton.SOFTKEY_STATUSTYPE();
            GetSoftkeyStatusInfo(ref status);
            status.Sft_New_State_Request = 1;
            // A state other than -1 is set as both the requested and the current state. For
            // example, SetPlcStateCode(3, -1) sets the horizontal state to 3, leaves the vertical
            // state alone and fills the horizontal tree with "3".
            if (newStateH != -1) status.Sfk_Request_H_state = status.Sfk_Current_H_state = newStateH;
            if (newStateV != -1) status.Sfk_Request_V_state = status.Sfk_Current_V_state = newStateV;
            SetSoftkeyStatusInfo(status);
            if (newStateH != -1) softkeyTreeHorizontal1.FillNewStateSoftkeys(newStateH.ToString());
            if (newStateV != -1) softkeyTreeVertical1.FillNewStateSoftkeys(newStateV.ToString());
        }

        public void GetSoftkeyStatusInfo(ref SoftkeyButton.SOFTKEY_STATUSTYPE status)
        {
            // The array indices here must stay in the same order as the array built in
            // SetSoftkeyStatusInfo.
            var s = _Engine.ReadSoftkeyStatus();
            status.Sft_New_State_Request = (short)s[0];
            status.Sfk_Request_H_state = (short)s[1];
            status.Sfk_Request_V_state = (short)s[2];
            status.Sfk_Current_H_state = (short)s[3];
            status.Sfk_Current_V_state = (short)s[4];
            status.Sfk_EN_Mask = s[5];
            status.Sfk_MEM_Mask = s[6];
            status.Sfk_Memory = s[7];
            status.Sfk_PLC_Bits = s[8];
            status.Sft_Plc_New_State_Request = (short)s[9];
            status.Sfk_Plc_Request_H_state = (short)s[10];
            status.Sfk_Plc_Request_V_state = (short)s[11];
            status.Sfk_Plc_Filtering_States = (short)s[12];
            status.Sfk_Plc_Filtering_Keys = (short)s[13];
            status.Sfk_Disable = s[14];
            status.CurrentVk_GoTo = (short)s[15];
            status.LastVk_GoTo = (short)s[16];
        }

        public void SetSoftkeyStatusInfo(SoftkeyButton.SOFTKEY_STATUSTYPE status)
        {
            // The element order mirrors the indices read in GetSoftkeyStatusInfo. Changing one
            // without the other swaps fields.
            _Engine.WriteSoftkeyStatus(new int[]
            {
                status.Sft_New_State_Request, status.Sfk_Request_H_state, status.Sfk_Request_V_state,
                status.Sfk_Current_H_state, status.Sfk_Current_V_state, status.Sfk_EN_Mask, status.Sfk_MEM_Mask,
                status.Sfk_Memory, status.Sfk_PLC_Bits, status.Sft_Plc_New_State_Request, status.Sfk_Plc_Request_H_state,
                status.Sfk_Plc_Request_V_state, status.Sfk_Plc_Filtering_States, status.Sfk_Plc_Filtering_Keys,
                status.Sfk_Disable, status.CurrentVk_GoTo, status.LastVk_GoTo
            });
        }

        /// <summary>
        /// Description of key keyIndex of a softkey state ("H0", "V1"), from the language's
        /// SOFTKEYS\LANGUAGE\&lt;language&gt;\SoftkeysDescription.xml, else SOFTKEYS\SoftkeysDescription.xml.
        /// False when the state has no such key.
        /// </summary>
        public bool GetSoftkeyButtonDescription(string state, string keyIndex, ref SoftkeyButton.CNC_SOFTKEYSDESCRIPTION description)
        {
            // Loads on first use and again after a language change.
            if (_SoftkeysDescription == null || _SoftkeysLanguage != _Language)
                LoadSoftkeysDescription();
            // For example, state "H0" and keyIndex "2" look for the row "H0-2".
            var id = state + "-" + keyIndex;
            var row = _SoftkeysDescription.Rows.Cast<NV_Config.SoftkeysDescriptionRow>()
                .FirstOrDefault(r => r._SoftkeyState_Identification == id);
            // Leaves description unchanged when no row matches.
            if (row == null) return false;
            // The optional columns are read through the indexer. A DBNull value fails the
            // as-string cast, so it gives "".
            description = new SoftkeyButton.CNC_SOFTKEYSDESCRIPTION
            {
                SoftkeysState_Indentification = row._SoftkeyState_Identification,
                SoftkeyType = row.SoftkeyType,
                MainTextPortuguese = row.MainTextPortuguese,
                SecundaryTextPortuguese = row.SecundaryTextPortuguese,
                MainIcon = row.MainIcon,
                SecundaryIcon = row.SecundaryIcon,
                SendCode = row.SendCode,
                SendSequence = row.SendSequence,
                PressCode = row.PressCode,
                ReleaseCode = row.ReleaseCode,
                CodeSequence = row.CodeSequence,
                BitMemory = row.BitMemory,
                BitEnable = row.BitEnable,
                ExpandHorizontally = row.ExpandHorizontally,
                NewStateHorizontal = row.NewStateHorizontal,
                ExpandVertically = row.ExpandVertically,
                NewStateVertical = row.NewStateVertical,
                HideBit = row["HideBit"] as string ?? "",
                LockBit = row["LockBit"] as string ?? "",
                ProgramConversion = row["ProgramConversion"] as string ?? "",
                ValueToSet = row["ValueToSet"] as string ?? "",
                MemoryAddressToSet = row["MemoryAddressToSet"] as string ?? "",
                InferiorLimitToIncrement = row["InferiorLimitToIncrement"] as string ?? "",
                SuperiorLimitToIncrement = row["SuperiorLimitToIncrement"] as string ?? "",
                ValueToIncrement = row["ValueToIncrement"] as string ?? "",
                MemoryAddressToIncrement = row["MemoryAddressToIncrement"] as string ?? "",
                ProgramToSelect = row["ProgramToSelect"] as string ?? "",
                RunScriptOnClick = row["RunScriptOnClick"] as string ?? "",
            };
            return true;
        }

        private void LoadSoftkeysDescription()
        {
            var table = new NV_Config.SoftkeysDescriptionDataTable();
            // The language-specific file is tried first, then the shared file in the softkeys
            // folder.
            var file = DirectoryPathRoot + SoftkeyButton.SOFTKEYS_FOLDER + LanguageFolder + SoftkeyButton.SOFTKEYS_FILE;
            if (!File.Exists(file))
                file = DirectoryPathRoot + SoftkeyButton.SOFTKEYS_FOLDER + SoftkeyButton.SOFTKEYS_FILE;
            try
            {
                // With no readable file the table stays empty. It is still cached for this
                // language, so every lookup returns false until the language changes.
                if (File.Exists(file))
                    table.ReadXml(file);
            }
            catch (Exception ex)
            {
                Misc.LogException(ex, "Softkeys description " + file);
            }
            _SoftkeysDescription = table;
            _SoftkeysLanguage = _Language;
        }

        #endregion

        #region PLC memory and H registers

        /// <summary> Reads TableSize PLC bytes from AddressBase </summary>
        public bool GetPlcMemory(ref PlcMemory memory)
        {
            // Copies exactly TableSize bytes into PlcMemoryTable, which must be at least that
            // long.
            if (!InRange(memory, CNC_Realtime.RealtimeEngine.PLC_MEMORY_SIZE)) return false;
            Array.Copy(_Engine.ReadPlc(memory.AddressBase, memory.TableSize), memory.PlcMemoryTable, memory.TableSize);
            return true;
        }

        /// <summary> Writes TableSize PLC bytes at AddressBase </summary>
        public bool SetPlcMemory(ref PlcMemory memory)
        {
            if (!InRange(memory, CNC_Realtime.RealtimeEngine.PLC_MEMORY_SIZE)) return false;
            _Engine.WritePlc(memory.AddressBase, memory.PlcMemoryTable, memory.TableSize);
            return true;
        }

        /// <summary> Reads TableSize H registers from AddressBase </summary>
        public bool GetRegHMemory(ref PlcMemory memory)
        {
            if (!InRange(memory, CNC_Realtime.RealtimeEngine.H_REGISTERS)) return false;
            Array.Copy(_Engine.ReadH(memory.AddressBase, memory.TableSize), memory.RegHMemoryTable, memory.TableSize);
            return true;
        }

        /// <summary> Writes TableSize H registers at AddressBase </summary>
        public bool SetRegHMemory(ref PlcMemory memory)
        {
            if (!InRange(memory, CNC_Realtime.RealtimeEngine.H_REGISTERS)) return false;
            _Engine.WriteH(memory.AddressBase, memory.RegHMemoryTable, memory.TableSize);
            return true;
        }

        /// <summary>
        /// Requires an engine, a table, a size from 1 to INTERFACE_MEMO_SIZE_BYTES, and AddressBase
        /// + TableSize within size. For example, AddressBase = PLC_MEMORY_SIZE - 1 with TableSize 2
        /// is rejected.
        /// </summary>
        private bool InRange(PlcMemory memory, int size)
        {
            return _Engine != null && memory.PlcMemoryTable != null && memory.TableSize > 0 &&
                   memory.TableSize <= PlcMemoryMonitor.PlcMemoryMonitor.INTERFACE_MEMO_SIZE_BYTES &&
                   memory.AddressBase >= 0 && memory.AddressBase + memory.TableSize <= size;
        }

        /// <summary> Reads a PLC bit; on a change of state runs onSet or onClear and keeps the new state </summary>
        public void CheckPlcBit(Action onSet, Action onClear, ref PlcMemory buffer, ref bool state, int address, int bitMask)
        {
            // The caller's buffer is reused between calls. It is initialized only once and
            // narrowed to a single byte.
            if (buffer.PlcMemoryTable == null) buffer.Initialize();
            buffer.AddressBase = address;
            buffer.TableSize = 1;
            if (!GetPlcMemory(ref buffer)) return;
            // bitMask is a mask, not a bit number. For example, 0x04 tests bit 2.
            bool value = (buffer.PlcMemoryTable[0] & bitMask) != 0;
            // Only changes fire a callback, measured against the caller's stored state. A failed
            // read leaves the state as it was and runs neither action.
            if (value == state) return;
            state = value;
            if (value) onSet(); else onClear();
        }

        #endregion

        #region Variables and scripts

        /// <summary> Loads the project's PLC variables; raises CncPlcReloaded </summary>
        private void LoadPlcVariables()
        {
            // Loads first, so CncPlcReloaded handlers already see the new variables.
            CncVariables.Instance.Load(DirectoryPathRoot);
            CncPlcReloaded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary> Address, memory and format of a PLC variable name </summary>
        public bool GetCncVariable(ref int address, ref MemoryType type, ref MemoryFormat format, string name)
        {
            CncVariables.PlcVariable variable;
            if (!CncVariables.Instance.TryGet(name, out variable)) return false;
            // The variable's Type text is parsed as the MemoryFormat.
            return ParseAddress(variable.Address, variable.Type, ref address, ref type, ref format);
        }

        /// <summary> Address, memory and format of a literal address: "#10" H register, "b100" PLC byte, "#premem#100" PLC byte; text is its name </summary>
        public bool GetCncVariable(ref int address, ref MemoryType type, ref MemoryFormat format, ref string text, string name)
        {
            if (string.IsNullOrEmpty(name)) return false;
            text = name;
            // "#premem#" is checked before "#" because it also starts with "#". Its prefix ignores
            // case, while "b" is case-sensitive. For example, "b100" and "#premem#100" both give
            // PLC byte 100.
            if (name.StartsWith("#premem#", StringComparison.OrdinalIgnoreCase))
                return ParseAddress(name.Substring(8), "Byte", ref address, ref type, ref format);
            if (name.StartsWith("b"))
                return ParseAddress(name.Substring(1), "Byte", ref address, ref type, ref format);
            // The '#' is kept, so ParseAddress picks H memory. For example, "#10" gives H register
            // 10 as Float.
            if (name.StartsWith("#"))
                return ParseAddress(name, "Float", ref address, ref type, ref format);
            return false;
        }

        /// <summary> PLC address and bit number of a bit variable name </summary>
        public bool GetCncVariable(ref int address, ref int bit, string bitName)
        {
            CncVariables.PlcVariable variable;
            if (!CncVariables.Instance.TryGet(bitName, out variable)) return false;
            // For example, "12.3" gives address 12, bit 3, and "12" gives bit 0. More than one
            // dot, or a bit outside 0..7, is rejected without setting the outputs.
            var parts = variable.Address.Split('.');
            int a, b = 0;
            if (parts.Length > 2 || !int.TryParse(parts[0], out a) || (parts.Length == 2 && !int.TryParse(parts[1], out b)) || b < 0 || b > 7)
                return false;
            address = a;
            bit = b;
            return true;
        }

        private static bool ParseAddress(string text, string typeName, ref int address, ref MemoryType type, ref MemoryFormat format)
        {
            // After '#', the whole rest must be an integer H register number. Otherwise the text
            // before the first '.' is the PLC address, so "100.5" gives 100. typeName is parsed
            // ignoring case. On failure the ref outputs stay unchanged.
            bool h = text.StartsWith("#");
            int a;
            MemoryFormat f;
            if (!int.TryParse(h ? text.Substring(1) : text.Split('.')[0], out a) || a < 0 || !Enum.TryParse(typeName, true, out f))
                return false;
            address = a;
            type = h ? MemoryType.H_memory : MemoryType.PLC_memory;
            format = f;
            return true;
        }

        /// <summary>
        /// Runs a script: a .lua file, or a script number, of the project's LUA folder; the engine
        /// runs it. False when there is no such script.
        /// </summary>
        public bool RunScript(string script)
        {
            if (string.IsNullOrEmpty(script) || _Engine == null) return false;
            // ".lua" is appended unless the name already ends with it (case-sensitive). For
            // example, "7" runs LUA\7.lua.
            var file = DirectoryPathRoot + @"LUA\" + (script.EndsWith(".lua") ? script : script + ".lua");
            if (!File.Exists(file)) return false;
            _Engine.RunScript(file);
            return true;
        }

        #endregion
    }
}
