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

        /// <summary> Raised when the highlighted program changes (its line text changes) </summary>
        public event SendMessage SelectedLineChanged;

        protected virtual void OnSelectedLineChanged(EventArgs e)
        {
            SelectedLineChanged?.Invoke(this, e);
        }
        #endregion

        #region ENUM
        public enum FolderType
        {
            Program,
            Sub,
            Cyc
        }

        /// <summary> Codes of the keys the list reacts to, as the Cnc passes them in KeyPressed (the same codes as ProgramListLean's) </summary>
        private enum EnumKeyState
        {
            Ok = (int)Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_ENT,
            Cancel = (int)Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_NO_ENT,
            Up = (int)Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_UP,
            Down = (int)Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_DOWN,
            PageUp = (int)Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_PGUP,
            PageDown = (int)Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_PGDN,
            Num0 = '0',
            Num1 = '1',
            Num2 = '2',
            Num3 = '3',
            Num4 = '4',
            Num5 = '5',
            Num6 = '6',
            Num9 = '9',
            Delete = (int)Keys.Delete,
            PGM = (int)Keys.F2,
            SD = (int)Keys.F6,
            USB = (int)Keys.F7
        }

        /// <summary> State of the explorer's input box (_ExplorerState) </summary>
        private enum EXPLORER_STATUS
        {
            IDLE = 0,
            ADD_ENTRY = 1
        }

        /// <summary> Actions of the confirmation box (_ConfirmationBox) named in the code; the others are numbered in place </summary>
        private enum EXPLORER_ACTION
        {
            DELETEPGM = 5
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
