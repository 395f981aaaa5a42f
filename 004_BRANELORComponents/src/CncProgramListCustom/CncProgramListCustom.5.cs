using BRANELOR.Data.ProgramManager;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BRANELOR.Components.CncProgramListCustom
{
    public partial class CncProgramListCustom : CncUserControl
    {
        #region DELEGATE METHODS
        /// <summary>
        /// The new keyword hides an inherited member named SendMessage.
        /// </summary>
        public new delegate void SendMessage(object sender, EventArgs e);
        #endregion

        #region ENUM
        public enum FolderType
        {
            Program,
            Sub,
            Cyc
        }
        #endregion 

        #region EVENTARGS
        public class NewProgramNameArgs : EventArgs
        {
            private string program;

            public NewProgramNameArgs(string program)
            {
                this.program = program;
            }

            public string Program
            {
                get { return program; }
            }
        }
        #endregion

        #region PRIVATE CLASSES
        /// <summary>
        /// Orders entries by the numeric Program value only, so names and folders play no part in
        /// sorting; programs sharing a number compare equal and their relative order after a sort
        /// is not fixed.
        /// </summary>
        private class PGM : IComparable<PGM>
        {
            public int Program { get; set; }
            public string Name { get; set; }
            public string Size { get; set; }
            public string Comment { get; set; }
            public string PgmPath { get; set; }
            public string PgmFolder { get; set; }

            public int CompareTo(PGM at)
            {
                // Throws NullReferenceException if at is null.
                return this.Program.CompareTo(at.Program);
            }
        }

        private class DirectoriesExtras
        {
            public string FolderName { get; private set; }
            /// <summary>
            /// The setters are private and no constructor assigns them, so these properties stay
            /// null.
            /// </summary>
            public string Type { get; private set; }
            public string Path { get; private set; }
        }
        #endregion
    }
}
