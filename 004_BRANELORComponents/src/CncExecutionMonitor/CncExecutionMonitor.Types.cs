/*
 * Declares the data shapes the CNC execution monitor works with: macro descriptions and contents,
 * ISO code, BRANELOR code and field lists, each list paired with a 16-bit CheckSum. It also holds
 * private program and cycle-parameter records and the enums for component mode, line highlighting
 * and the go-to and option menus. The list-holding structs are value types that carry a List
 * reference, so their Initialize methods decide whether that list is reused or replaced. Nothing
 * here runs on its own; the other parts of the partial class fill and read these types.
 */
using System.Collections.Generic;
using System;
using System.Drawing;

using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using BRANELOR.Components.General;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace BRANELOR.Components.CncExecutionMonitor
{
    // Class to monitor the CNC execution.
    // Shows the screens and accepts user inputs without the
    // need to write any code.
    public partial class CncExecutionMonitor : CncUserControl
    {
        // Macros structure
        public struct CNC_MACRO_DESCRIPTION
        {
            public String Group;
            public UInt16 Id;
            public String Description;
            public String Icon;

            /// <summary>
            /// Empty, so calling it changes nothing; a default instance keeps all three strings
            /// null and Id at 0.
            /// </summary>
            public void Initialize()
            {
            }
        }

        public struct CNC_MACRO
        {
            public UInt16 Id;
            public String Title;
            public String Picture;
            public String Field;
            public String Help;
            public String Limits;
            public String DefaultValue;
            public String Format;

            /// <summary>
            /// Also empty: every string field of a default CNC_MACRO stays null and Id stays 0
            /// until the caller sets it.
            /// </summary>
            public void Initialize()
            {
            }
        }

        public struct CNC_MACROSLIST
        {
            public List<CNC_MACRO_DESCRIPTION> MacrosList;
            /// <summary>
            /// Initialize never touches CheckSum, so it keeps whatever value it had before the list
            /// was reset.
            /// </summary>
            public UInt16 CheckSum;

            /// <summary>
            /// Reuses the existing list when there is one. Clear empties it in place, so any copy
            /// of this struct that shares the same List reference also sees it empty. On a default
            /// struct MacrosList is null and a new list is created instead.
            /// </summary>
            public void Initialize()
            {
                if (this.MacrosList == null)
                    this.MacrosList = new List<CNC_MACRO_DESCRIPTION>();
                else
                    this.MacrosList.Clear();
            }
        }

        public struct CNC_MACROSCONTENT
        {
            public List<CNC_MACRO> MacrosContent;
            public UInt16 CheckSum;

            public void Initialize()
            {
                // Unlike CNC_MACROSLIST, this always allocates a fresh list, so copies of the
                // struct made before the call keep the old list and its items.
                this.MacrosContent = new List<CNC_MACRO>();
            }
        }

        public struct CNC_MACROSGROUPS
        {
            public List<CNC_MACRO_DESCRIPTION> MacrosGroup;
            public UInt16 CheckSum;

            public void Initialize()
            {
                // Replaces rather than clears, the same as CNC_MACROSCONTENT.
                this.MacrosGroup = new List<CNC_MACRO_DESCRIPTION>();
            }
        }

        public struct CNC_MACROCONTENT
        {
            public List<CNC_MACRO> MacroContent;
            public UInt16 CheckSum;

            public void Initialize()
            {
                // Same replace-on-initialize rule as the other content structs; CheckSum is left
                // as it was.
                this.MacroContent = new List<CNC_MACRO>();
            }
        }

        /// <summary>
        /// Backed by ushort so every value fits: OK_C and NOK_C lie within a byte, while OK_W and
        /// NOK_W use the full 16 bits.
        /// </summary>
        public enum MACROS_STATUS : ushort
        {
            OK_C = 0xA5,
            OK_W = 0xA5A5,
            NOK_C = 0xFF,
            NOK_W = 0xFFFF,
            NEWVER = 14244
        }

        // ISO Codes structures
        public struct CNC_ISOCODES_DESCRIPTION
        {
            public String Code;
            public String Fields;
            public String ExcludingCodes;

            /// <summary>
            /// Empty; Code, Fields and ExcludingCodes stay null on a default instance.
            /// </summary>
            public void Initialize()
            {
            }
        }

        public struct CNC_ISOCODES_LIST
        {
            public List<CNC_ISOCODES_DESCRIPTION> IsoCodesList;
            public UInt16 CheckSum;

            public void Initialize()
            {
                // Same reuse-or-create rule as CNC_MACROSLIST.Initialize: an existing list is
                // cleared in place, and a null one is created.
                if (this.IsoCodesList == null)
                    this.IsoCodesList = new List<CNC_ISOCODES_DESCRIPTION>();
                else
                    this.IsoCodesList.Clear();
            }
        }

        // BRANELOR Codes structures
        public struct CNC_MCSCODES_DESCRIPTION
        {
            public String Code;
            public String Fields;
            public String Help;
            public String Type;
            public String FieldsNumber;
            public String PrintFormat;

            /// <summary>
            /// Empty, so all six string fields stay null until set.
            /// </summary>
            public void Initialize()
            {
            }
        }

        public struct CNC_MCSCODES_LIST
        {
            public List<CNC_MCSCODES_DESCRIPTION> BranelorCodesList;
            public UInt16 CheckSum;

            public void Initialize()
            {
                // Clears the shared list when present, otherwise creates one, as the other list
                // structs do.
                if (this.BranelorCodesList == null)
                    this.BranelorCodesList = new List<CNC_MCSCODES_DESCRIPTION>();
                else
                    this.BranelorCodesList.Clear();
            }
        }

        // ISO Fields structures
        public struct CNC_FIELDS_DESCRIPTION
        {
            public String Field;
            public String MaximumValue;
            public String MinimumValue;
            public String DefaultValue;
            public String Help;

            /// <summary>
            /// Empty; MaximumValue, MinimumValue and DefaultValue are held as text, so numeric
            /// checks need parsing first.
            /// </summary>
            public void Initialize()
            {
            }
        }

        public struct CNC_FIELDS_LIST
        {
            public List<CNC_FIELDS_DESCRIPTION> FieldsList;
            public UInt16 CheckSum;

            public void Initialize()
            {
                // Same reuse-or-create rule as the other list structs.
                if (this.FieldsList == null)
                    this.FieldsList = new List<CNC_FIELDS_DESCRIPTION>();
                else
                    this.FieldsList.Clear();
            }
        }

        // Program description, ordered by program number
        private class PGM : IComparable<PGM>
        {
            public int Program { get; set; }
            public String Name { get; set; }
            public String Size { get; set; }
            public String Comment { get; set; }
            public String PgmPath { get; set; }
            public String PgmFolder { get; set; }

            /// <summary>
            /// Orders by Program alone, so List.Sort puts program 3 before program 12. Two entries
            /// with the same number compare equal, and their order after sorting is not guaranteed.
            /// A null argument throws because at.Program is read.
            /// </summary>
            public int CompareTo(PGM at)
            {
                return this.Program.CompareTo(at.Program);
            }
        }

        // Cycle parameter description
        private class CYC_PAR
        {
            /// <summary>
            /// Limits, default and format are all kept as strings, so comparing a value against
            /// SuperiorLimit or InferiorLimit means parsing both first.
            /// </summary>
            public String SuperiorLimit { get; set; }
            public String InferiorLimit { get; set; }
            public String Help { get; set; }
            public String FieldName { get; set; }
            public String DefaultValue { get; set; }
            public String Picture { get; set; }
            public String Format { get; set; }
        }

        /// <summary>
        /// Values are set explicitly, so an integer that is stored or compared maps to a fixed
        /// member.
        /// </summary>
        public enum ComponentType
        {
            EditorOnly = 0,
            EditorAndExecution = 1,
            ExecutionOnly = 2,
            MDI = 3,
            /// <summary> A temporary program: the channel's start line does not follow its cursor </summary>
            TemporalProgram = 4
        }

        /// <summary>
        /// Explicit values 0 to 4 keep each highlighting style tied to a fixed integer.
        /// </summary>
        public enum LineType
        {
            ColorFilled = 0,
            Icon = 1,
            Both = 2,
            /// <summary> The selected line takes the selected colours, without the icon </summary>
            Text = 3,
            /// <summary> Plain line type: the running sub-program's block takes the selected colours </summary>
            None = 4
        }

        /// <summary> Options of the go-to box, in the order its Next key cycles them </summary>
        private enum _OPTIONS_TO_GO_TO
        {
            /// <summary>
            /// Starting at 1 leaves 0 outside the enum, so a default-initialised value matches no
            /// option; the rest follow as 2 to 5.
            /// </summary>
            GOTO_LINE = 1,
            GOTO_LABEL,
            GOTO_N_FUNCTION,
            GOTO_H_FUNCTION,
            GOTO_PLC_LADDER
        }

        /// <summary> Highlighted entry of the option and go-to menus </summary>
        private enum _MENU_SELECTION
        {
            /// <summary>
            /// MENU_1 to MENU_8 take the values 1 to 8, so MENU_n equals n, and 0 means nothing is
            /// highlighted.
            /// </summary>
            MENU_NOT_SELECTED = 0,
            MENU_1,
            MENU_2,
            MENU_3,
            MENU_4,
            MENU_5,
            MENU_6,
            MENU_7,
            MENU_8
        }
    }
}
