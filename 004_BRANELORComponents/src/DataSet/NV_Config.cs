/*
 * Typed DataSet whose two tables are built in code; the DataSet and table names are the element
 * names ReadXml and WriteXml use. Each table overrides GetRowType and NewRowFromBuilder, so new
 * and loaded rows are LanguageRow or SoftkeysDescriptionRow and can be cast to them. Text getters
 * turn a DBNull cell into "" and flag getters into false. MessageID is read by a plain cast, so a
 * row missing it throws.
 */
using System;
using System.Data;

namespace BRANELOR.Components.DataSet
{
    /// <summary>
    /// Typed data set of the HMI's configuration files: translated messages (Language) and softkey
    /// descriptions (SoftkeysDescription), each read and written as XML with ReadXml/WriteXml.
    /// </summary>
    public partial class NV_Config : System.Data.DataSet
    {
        public NV_Config() : base("NV_Config")
        {
            // Table order follows the order added here: Language first, then SoftkeysDescription.
            Tables.Add(new LanguageDataTable());
            Tables.Add(new SoftkeysDescriptionDataTable());
        }

        /// <summary> Message texts: MessageID (key), Description </summary>
        public class LanguageDataTable : DataTable
        {
            public LanguageDataTable() : base("Language")
            {
                var id = Columns.Add("MessageID", typeof(int));
                Columns.Add("Description", typeof(string));
                // As the primary key, MessageID rejects duplicate IDs when rows are added and lets
                // Rows.Find look up a message by its ID.
                PrimaryKey = new[] { id };
            }

            /// <summary>
            /// Both overrides are needed: without them the rows created would be plain DataRow, and
            /// casts to LanguageRow would fail.
            /// </summary>
            protected override Type GetRowType() { return typeof(LanguageRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new LanguageRow(builder); }
        }

        public class LanguageRow : DataRow
        {
            internal LanguageRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Unboxed directly, so a DBNull cell throws InvalidCastException.
            /// </summary>
            public int MessageID { get { return (int)this["MessageID"]; } set { this["MessageID"] = value; } }

            /// <summary>
            /// A DBNull cell is not a string, so "as" yields null and the getter returns "".
            /// </summary>
            public string Description { get { return this["Description"] as string ?? ""; } set { this["Description"] = value; } }
        }

        /// <summary> One softkey of a softkey state ("H0-1": state H0, key 1) </summary>
        public class SoftkeysDescriptionDataTable : DataTable
        {
            /// <summary>
            /// Every one of these columns is typed string. Columns such as HideBit or LockBit have
            /// no typed property below and are reached only through the row indexer.
            /// </summary>
            internal static readonly string[] TextColumns =
            {
                "_SoftkeyState_Identification", "SoftkeyType", "MainTextPortuguese", "SecundaryTextPortuguese",
                "MainIcon", "SecundaryIcon", "SendCode", "PressCode", "ReleaseCode", "CodeSequence", "BitMemory",
                "BitEnable", "NewStateHorizontal", "NewStateVertical", "HideBit", "LockBit", "ProgramConversion",
                "ValueToSet", "MemoryAddressToSet", "InferiorLimitToIncrement", "SuperiorLimitToIncrement",
                "ValueToIncrement", "MemoryAddressToIncrement", "ProgramToSelect", "RunScriptOnClick"
            };

            public SoftkeysDescriptionDataTable() : base("SoftkeysDescription")
            {
                foreach (var name in TextColumns)
                    Columns.Add(name, typeof(string));
                // Flag columns are added after all the text columns, so they come last in column
                // order.
                foreach (var name in new[] { "SendSequence", "ExpandHorizontally", "ExpandVertically" })
                    Columns.Add(name, typeof(bool));
            }

            /// <summary>
            /// Both overrides together make rows of this table SoftkeysDescriptionRow, which the
            /// typed properties need.
            /// </summary>
            protected override Type GetRowType() { return typeof(SoftkeysDescriptionRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SoftkeysDescriptionRow(builder); }
        }

        public class SoftkeysDescriptionRow : DataRow
        {
            internal SoftkeysDescriptionRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// A DBNull or missing value reads as "".
            /// </summary>
            private string Text(string column) { return this[column] as string ?? ""; }

            /// <summary>
            /// Only a stored true gives true; DBNull or any non-bool value reads as false.
            /// </summary>
            private bool Flag(string column) { return this[column] is bool b && b; }

            /// <summary>
            /// Setters write straight into the cell; getters go through Text or Flag, so unset
            /// cells never throw.
            /// </summary>
            public string _SoftkeyState_Identification { get { return Text("_SoftkeyState_Identification"); } set { this["_SoftkeyState_Identification"] = value; } }
            public string SoftkeyType { get { return Text("SoftkeyType"); } set { this["SoftkeyType"] = value; } }
            public string MainTextPortuguese { get { return Text("MainTextPortuguese"); } set { this["MainTextPortuguese"] = value; } }
            public string SecundaryTextPortuguese { get { return Text("SecundaryTextPortuguese"); } set { this["SecundaryTextPortuguese"] = value; } }
            public string MainIcon { get { return Text("MainIcon"); } set { this["MainIcon"] = value; } }
            public string SecundaryIcon { get { return Text("SecundaryIcon"); } set { this["SecundaryIcon"] = value; } }
            public string SendCode { get { return Text("SendCode"); } set { this["SendCode"] = value; } }
            public bool SendSequence { get { return Flag("SendSequence"); } set { this["SendSequence"] = value; } }
            public string PressCode { get { return Text("PressCode"); } set { this["PressCode"] = value; } }
            public string ReleaseCode { get { return Text("ReleaseCode"); } set { this["ReleaseCode"] = value; } }
            public string CodeSequence { get { return Text("CodeSequence"); } set { this["CodeSequence"] = value; } }
            public string BitMemory { get { return Text("BitMemory"); } set { this["BitMemory"] = value; } }
            public string BitEnable { get { return Text("BitEnable"); } set { this["BitEnable"] = value; } }
            public bool ExpandHorizontally { get { return Flag("ExpandHorizontally"); } set { this["ExpandHorizontally"] = value; } }
            public string NewStateHorizontal { get { return Text("NewStateHorizontal"); } set { this["NewStateHorizontal"] = value; } }
            public bool ExpandVertically { get { return Flag("ExpandVertically"); } set { this["ExpandVertically"] = value; } }
            public string NewStateVertical { get { return Text("NewStateVertical"); } set { this["NewStateVertical"] = value; } }
        }
    }
}
