/*
 * Defines the data types the program-list control shares across its partial class. A sequential,
 * ANSI-layout struct carries a program number, root and path buffer in a fixed native layout. A
 * program row type sorts by number alone, and a folder record exposes read-only text. An event
 * delegate with its immutable argument reports a program name, and integer ids pick texts from the
 * language file. Enums select the action run when an input or confirmation box is accepted, the
 * program root and the line display style; in PROGRAM_DIRECTORY, ROOT, PATH_CNC and MAIN are
 * aliases of PGM, so all four compare equal.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using CNC_Persistence;

namespace BRANELOR.Components.ProgramList
{
    public partial class ProgramList : CncUserControl
    {

        #region Structures

        /// <summary>
        /// Sequential layout keeps the native field order the same as the declaration order below.
        /// CharSet.Ansi makes the char array marshal as one byte per character, so the struct holds
        /// a fixed inline buffer rather than a string pointer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct PROGRAM_INFOTYPE
        {
            public int ProgramNumber;
            /// <summary>
            /// An enum field marshals as its underlying int, so the root takes the same four bytes
            /// as ProgramNumber.
            /// </summary>
            public PROGRAM_DIRECTORY ProgramDir;
            /// <summary>
            /// ByValArray with SizeConst 260 embeds exactly 260 characters in the struct.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
            public char[] ProgramRoot;

            /// <summary>
            /// A default struct leaves ProgramRoot null. Initialize allocates a zero-filled buffer
            /// of exactly SizeConst length and sets number 0 and the PGM root, so the struct is
            /// filled before it is marshalled.
            /// </summary>
            public void Initialize()
            {
                ProgramNumber = 0;
                ProgramDir = PROGRAM_DIRECTORY.PGM;
                ProgramRoot = new char[260];
            }
        }

        #endregion

        #region PGM

        /// <summary>
        /// One entry of the program list. Implementing IComparable lets List.Sort and Array.Sort
        /// order entries by program number without a separate comparer.
        /// </summary>
        class PGM : IComparable<PGM>
        {
            public int Program { get; set; }
            public string Name { get; set; }
            /// <summary>
            /// Size is held as text rather than a number, so sorting or summing sizes needs parsing
            /// first.
            /// </summary>
            public string Size { get; set; }
            public string Comment { get; set; }
            public string PgmPath { get; set; }
            public string PgmFolder { get; set; }
            /// <summary>
            /// Only Program is compared; name, path and the other fields are ignored. For example,
            /// 12 against 7 returns a positive value, so 7 sorts first. Two entries with the same
            /// number compare equal, and List.Sort does not keep their original relative order. A
            /// null argument throws NullReferenceException when at.Program is read.
            /// </summary>
            public int CompareTo(PGM at)
            {
                return Program.CompareTo(at.Program);
            }
        }

        #endregion

        #region DirectoriesExtras

        /// <summary>
        /// All three setters are private and the class never assigns them, so a new instance holds
        /// null in every property.
        /// </summary>
        class DirectoriesExtras
        {
            public string FolderName { get; private set; }
            public string Type { get; private set; }
            public string Path { get; private set; }
        }

        #endregion

        #region events

        /// <summary>
        /// Handlers receive the sender and a NewProgramNameArgs whose Program property carries the
        /// program name.
        /// </summary>
        public delegate void newProgram(object sender, NewProgramNameArgs args);

        /// <summary>
        /// The name is fixed at construction and exposed only through a getter, so handlers cannot
        /// change what later subscribers see.
        /// </summary>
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

        /// <summary> Ids of the texts of the component's language file (LANGUAGE\&lt;language&gt;\ProgramList.xml); 3, the programs root, is also read by its number </summary>
        private static class MESSAGE
        {
            public const int PROGRAMLIST_LOAD = 0;
            public const int PROGRAMLIST_INVALID_PROGRAM = 1;
            public const int PROGRAMLIST_DIRECTORIES = 2;
            /// <summary>
            /// Takes 73, one past the last sequential id 72, because id 3 is held by CNC_FOLDER at
            /// the end of this class.
            /// </summary>
            public const int PROGRAMLIST_CREATE_DIRECTORIES = 73;
            public const int PROGRAMLIST_RENAME_DIRECTORIES = 4;
            public const int PROGRAMLIST_DELETE_DIRECTORIES = 5;
            public const int PROGRAMLIST_EXIT = 6;
            public const int PROGRAMLIST_PROGRAMS = 7;
            public const int PROGRAMLIST_DELETE = 8;
            public const int PROGRAMLIST_SAVE_AS = 9;
            public const int PROGRAMLIST_COMPARE = 10;
            public const int PROGRAMLIST_RENAME = 11;
            public const int PROGRAMLIST_DESCRIPTION = 12;
            public const int PROGRAMLIST_USER_LEVEL = 13;
            public const int PROGRAMLIST_SELECT_DIR = 14;
            public const int PROGRAMLIST_COPY_PROGRAMS = 15;
            public const int PROGRAMLIST_OPEN = 16;
            public const int PROGRAMLIST_CANCEL = 17;
            public const int PROGRAMLIST_OK = 18;
            public const int PROGRAMLIST_OPEN_PROGRAM = 19;
            public const int PROGRAMLIST_DELETE_PROGRAM = 20;
            public const int PROGRAMLIST_COPY_PROGRAM = 21;
            public const int PROGRAMLIST_COPY_PROGRAM_TO = 22;
            public const int PROGRAMLIST_COMPARE_PROGRAM = 23;
            public const int PROGRAMLIST_COMPARE_PROGRAM_WITH = 24;
            public const int PROGRAMLIST_RENAME_PROGRAM = 25;
            public const int PROGRAMLIST_DESCRIPTION_PROGRAM = 26;
            public const int PROGRAMLIST_USER_LEVEL_PROGRAM = 27;
            public const int PROGRAM = 28;
            public const int PROGRAMLIST_ALREADY_EXISTS = 29;
            public const int PROGRAMLIST_DO_YOU_WANT_TO_REPLACE = 30;
            public const int PROGRAMLIST_CREATE_NEW_DIRECTORY = 31;
            public const int PROGRAMLIST_RENAME_DIRECTORY = 32;
            public const int PROGRAMLIST_DELETE_DIRECTORY = 33;
            public const int PROGRAMLIST_FILE = 34;
            public const int PROGRAMLIST_FILES = 35;
            public const int PROGRAMLIST_DOEST_NOT_EXIST = 36;
            public const int PROGRAMLIST_PROGRAMS_DIFFERENTS = 37;
            public const int PROGRAMLIST_PROGRAMS_EQUALS = 38;
            public const int PROGRAMLIST_EXIST = 39;
            public const int PROGRAMLIST_CURRENT_USER = 40;
            public const int PROGRAMLIST_MAXIMUM_PATH = 41;
            public const int PROGRAMLIST_THERES_NO_PROGRAMS = 42;
            /// <summary>
            /// These two ids have no PROGRAMLIST_ prefix, but they come from the same file and
            /// numbering as the others.
            /// </summary>
            public const int PROGRAM_ALREADY_OPENED = 43;
            public const int USER_HAS_NO_PERMISSION = 44;
            public const int PROGRAMLIST_CREATE_NEW_PROGRAM = 45;
            public const int PROGRAMLIST_PROGRAM_NAME = 46;
            public const int PROGRAMLIST_PROGRAM_DESCRIPTION = 47;
            public const int PROGRAMLIST_PROGRAM_FUNCTION = 48;
            public const int PROGRAMLIST_DESCRIPTION_FUNCTION = 49;
            public const int PROGRAMLIST_USER_LEVEL_FUNCTION = 50;
            public const int PROGRAMLIST_DIRECTORY_FUNCTION = 51;
            public const int PROGRAMLIST_REPLACE_PROGRAM = 52;
            public const int PROGRAMLIST_CONFIRM_DELETE_DIRECTORY_HEADER = 53;
            public const int PROGRAMLIST_CONFIRM_REPLACE_PROGRAM = 54;
            public const int PROGRAMLIST_CONFIRM_DELETE_DIRECTORY = 55;
            public const int PROGRAMLIST_CONFIRM_CREATE_NEW_PROGRAM = 56;
            public const int PROGRAMLIST_CONFIRM_COPY_TO_CNC_HEADER = 57;
            public const int PROGRAMLIST_CONFIRM_COPY_TO_USB_HEADER = 58;
            public const int PROGRAMLIST_CONFIRM_COPY_ALL = 59;
            public const int PROGRAMLIST_PROGRAMS_COPIED_SUCCESSFULLY = 60;
            public const int PROGRAMLIST_PROGRAM_COPIED_SUCCESSFULLY = 61;
            public const int PROGRAMLIST_BACKUP_DONE_SUCCESSFULLY = 62;
            public const int PROGRAMLIST_ERROR_TO_COPY = 63;
            public const int PROGRAMLIST_THERE_IS_NO_USB_DEVICE_CONNECTED = 64;
            public const int PROGRAMLIST_SHOW_USB_DRIVE = 65;
            public const int PROGRAMLIST_SHOW_CNC_DRIVE = 66;
            public const int PROGRAMLIST_COPY_TO_USB_DRIVE = 67;
            public const int PROGRAMLIST_COPY_TO_CNC_DRIVE = 68;
            public const int PROGRAMLIST_CNC_FOLDER = 69;
            public const int PROGRAMLIST_USB_FOLDER = 70;
            public const int PROGRAM_DESCRIPTION = 71;
            public const int PROGRAMLIST_ERROR_EDIT_DESCRIPTION = 72;
            public const int CNC_FOLDER = 3;
        }

        /// <summary> Action the explorer's input box runs on OK (_ExplorerState) </summary>
        private enum CNC_PROGRAM_FUNCTIONS
        {
            /// <summary>
            /// Values have gaps: no member has 2, 8 or 10 to 19. An int cast to this enum may
            /// therefore match no named action, so members must keep their explicit numbers.
            /// </summary>
            READ_EDIT = 0,
            OPEN_NEW = 1,
            COPY = 3,
            COMPARE = 4,
            RENAME = 5,
            DESCRIPTION = 6,
            USER_LEVEL = 7,
            /// <summary>
            /// A second copy action with its own value, 9, separate from COPY (3), so the two
            /// branches can be told apart.
            /// </summary>
            COPY_2 = 9,
            CREATE_DIR = 20,
            RENAME_DIR = 21
        }

        /// <summary> Action the confirmation box runs on OK (_ConfirmationBox); 10 copies USB to CNC, 11 CNC to USB </summary>
        private enum CONFIRMATION_BOX
        {
            /// <summary>
            /// Numbering starts at 1, so a default (0) value of this enum matches no action.
            /// </summary>
            DELETE_PGM = 1,
            DELETE_DIR = 2,
            CREATE_NEW_PGM = 3,
            REPLACE_PGM = 4,
            BACKUP_PROGRAM_USB = 5,
            COPY_ALL_PROGRAMS_TO_CNC = 6,
            BACKUP_ALL_PROGRAMS_TO_USB = 7,
            /// <summary>
            /// No member has 8 or 9; these two direction-specific copies keep their explicit values
            /// 10 and 11.
            /// </summary>
            COPY_PROGRAM_TO_CNC = 10,
            SEND_PROGRAM_FROM_CNC_TO_USB = 11
        }

        /// <summary>
        /// Defines the Program root
        /// </summary>
        public enum PROGRAM_DIRECTORY
        {
            /// <summary>
            /// The programms root
            /// </summary>
            PGM = 0,
            /// <summary>
            /// The subprogramms root
            /// </summary>
            SUB = 1,
            /// <summary>
            /// The cycles root
            /// </summary>
            CYC = 2,
            /// <summary>
            /// The ext root
            /// </summary>
            EXT = 3,
            /// <summary>
            /// The shapemaker root
            /// </summary>
            SDC = 4,
            /// <summary>
            /// The USB root
            /// </summary>
            USB = 5,
            /// <summary>
            /// The shape
            /// </summary>
            SHAPE = 6,
            /// <summary>
            /// The folder
            /// </summary>
            FOLDER = 7,
            /// <summary>
            /// The programs root itself (the same folder as PGM)
            /// </summary>
            ROOT = PGM,
            /// <summary>
            /// The CNC's programs folder (the same folder as PGM)
            /// </summary>
            PATH_CNC = PGM,
            /// <summary>
            /// The main programs folder (the same folder as PGM)
            /// </summary>
            MAIN = PGM,
        }

        /// <summary>
        /// Types of line display.
        /// </summary>
        public enum LineType
        {
            /// <summary>
            /// The color fill only
            /// </summary>
            ColorFilled,
            /// <summary>
            /// The icon
            /// </summary>
            Icon,
            /// <summary>
            /// The color and icon
            /// </summary>
            Both
        }

    }
}
