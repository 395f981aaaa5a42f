using Newtonsoft.Json;
using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using BRANELOR.Components.ProgramList.Properties;
using BRANELOR.Components.Controls;
using System.Runtime.InteropServices;
using NCalc;
using CNC_Components2;
using CNC_Components2.Controls;
using CNC_Global;
using CNC_Settings;
using CNC_Persistence;

namespace BRANELOR.Components.ProgramList
{
    public partial class ProgramList : CncUserControl
    {

        #region Structures

        /// <summary>
        /// Sequential layout with ANSI chars keeps the field order and one-byte characters when
        /// this struct is marshalled to unmanaged code, so fields must not be reordered.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct PROGRAM_INFOTYPE
        {
            public int ProgramNumber;
            public PROGRAM_DIRECTORY ProgramDir;
            /// <summary>
            /// The array is marshalled as exactly 260 elements; a shorter or longer array does not
            /// match that fixed size, so always allocate it through Initialize.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
            public char[] ProgramRoot;

            /// <summary>
            /// Call before marshalling, since a default struct leaves ProgramRoot null and the
            /// fixed-size array has nothing to copy.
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

        class PGM : IComparable<PGM>
        {
            public int Program { get; set; }
            public string Name { get; set; }
            /// <summary>
            /// Size is kept as display text, so sorting or summing by size needs parsing first.
            /// </summary>
            public string Size { get; set; }
            public string Comment { get; set; }
            public string PgmPath { get; set; }
            public string PgmFolder { get; set; }
            /// <summary>
            /// Sorting orders entries by program number only, so two entries with the same number
            /// compare as equal whatever their names or folders; a null argument throws.
            /// </summary>
            public int CompareTo(PGM at)
            {
                return Program.CompareTo(at.Program);
            }
        }

        #endregion

        #region DirectoriesExtras

        class DirectoriesExtras
        {
            public string FolderName { get; private set; }
            public string Type { get; private set; }
            public string Path { get; private set; }
        }

        #endregion

        #region events

        /// <summary>
        /// Handlers receive the chosen program name wrapped in NewProgramNameArgs.
        /// </summary>
        public delegate void newProgram(object sender, NewProgramNameArgs args);

        public class NewProgramNameArgs : EventArgs
        {
            /// <summary>
            /// Set only through the constructor, so the name cannot change after the event is
            /// raised.
            /// </summary>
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
