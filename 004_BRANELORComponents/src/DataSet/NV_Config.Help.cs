using System;
using System.Data;

namespace BRANELOR.Components.DataSet
{
    public partial class NV_Config
    {
        /// <summary> Help pages of a screen (HELP\&lt;language&gt;\&lt;screen id&gt;\HelpFile.xml), one row a page </summary>
        public class HelpScreenDataTable : DataTable
        {
            public HelpScreenDataTable() : base("HelpScreen")
            {
                foreach (var name in new[] { "StepScreenName", "StepScreenPicture", "KeysAccepted" })
                    Columns.Add(name, typeof(string));
            }

            protected override Type GetRowType() { return typeof(HelpScreenRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new HelpScreenRow(builder); }
        }

        /// <summary> A help page: its title, its picture (file in the screen's PICTURES folder) and the keys it explains ("a;b") </summary>
        public class HelpScreenRow : DataRow
        {
            internal HelpScreenRow(DataRowBuilder builder) : base(builder) { }

            public string StepScreenName { get { return this["StepScreenName"] as string ?? ""; } set { this["StepScreenName"] = value; } }
            public string StepScreenPicture { get { return this["StepScreenPicture"] as string ?? ""; } set { this["StepScreenPicture"] = value; } }
            public string KeysAccepted { get { return this["KeysAccepted"] as string ?? ""; } set { this["KeysAccepted"] = value; } }
        }
    }
}
