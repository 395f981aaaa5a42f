using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using BRANELOR.Components.General;
using PROGRAM_INFOTYPE = BRANELOR.Components.ProgramList.ProgramList.PROGRAM_INFOTYPE;
using PROGRAM_DIRECTORY = BRANELOR.Components.ProgramList.ProgramList.PROGRAM_DIRECTORY;
using PgmExeStatus = BRANELOR.Components.ExecutionMonitor.ExecutionMonitor.PGM_EXE_STATUSTYPE;
using PgmExeProperties = BRANELOR.Components.ExecutionMonitor.ExecutionMonitor.PGM_EXE_PROPERTIESTYPE;

namespace BRANELOR.Components.Cnc
{
    public partial class Cnc
    {
        /// <summary> Time of a program's execution </summary>
        public struct BRANELOR_TIME_STAMP
        {
            public short Hours;
            public short Minutes;
            public short Seconds;
        }

        /// <summary> Graphic settings of a channel </summary>
        public struct GRAPHIC_CONFIGURATION
        {
            /// <summary> Above 0, a selected program is previewed </summary>
            public int PreViewProgram;
        }

        /// <summary> Description of the program selected for execution, set by the program lists </summary>
        [Browsable(false)]
        public string SelectedProgramDescription { get; set; } = "";

        /// <summary> True while a production plan runs (the program lists then refuse to select); set by the production plan </summary>
        [Browsable(false)]
        public bool ExecutingProductionPlan { get; set; }

        /// <summary>
        /// Special program load, from the ProgramList element of the configuration file
        /// (ForcedProgramToSelect, VarToStoreProgramNumber, ForcedSelectedProgram): the number of
        /// the program chosen in a list goes to the H register VarToStoreProgramNumber and the SUB
        /// program ForcedProgramToSelect is selected instead. False, with nothing filled, when the
        /// configuration has no such element.
        /// </summary>
        public bool GetProgramListConfiguration(ref int forcedProgramToSelect, ref int varToStoreProgramNumber, ref string forcedSelectedProgram)
        {
            var configuration = ConfigurationElement()?.Element("ProgramList");
            int forced, variable;
            if (configuration == null || !int.TryParse(configuration.Element("ForcedProgramToSelect")?.Value, out forced) ||
                !int.TryParse(configuration.Element("VarToStoreProgramNumber")?.Value, out variable))
                return false;
            forcedProgramToSelect = forced;
            varToStoreProgramNumber = variable;
            forcedSelectedProgram = configuration.Element("ForcedSelectedProgram")?.Value ?? "";
            return true;
        }

        public partial class Channel
        {
            private PgmExeProperties _PgmProperties;

            public delegate void SelectedProgramChangedHandler(object sender, PROGRAM_INFOTYPE programInfo);

            public delegate void DescriptionProgramChangedHandler(object sender);

            /// <summary> Raised when a program was selected for execution </summary>
            public event SelectedProgramChangedHandler SelectedProgramChanged;

            /// <summary> Raised when the description of a program was changed </summary>
            public event DescriptionProgramChangedHandler DescriptionProgramChanged;

            /// <summary>
            /// Selects a program for execution: the file ProgramRoot + its system folder (SUB, CYC,
            /// EXT, SHAPE; none for PGM) + number, or for other folders ProgramRoot + number. False
            /// when there is no such file or the channel runs; otherwise the engine holds it and
            /// SelectedProgramChanged is raised.
            /// </summary>
            public bool SetProgram(PROGRAM_INFOTYPE program, bool forced)
            {
                string root = new string(program.ProgramRoot ?? new char[0]).TrimEnd('\0');
                string folder = "";
                switch (program.ProgramDir)
                {
                    case PROGRAM_DIRECTORY.SUB: folder = @"sub.dir\"; break;
                    case PROGRAM_DIRECTORY.CYC: folder = @"cyc.dir\"; break;
                    case PROGRAM_DIRECTORY.EXT: folder = @"ext.dir\"; break;
                    case PROGRAM_DIRECTORY.SHAPE: folder = @"shape.dir\"; break;
                }
                if (root.Length > 0 && !root.EndsWith("\\") && !root.EndsWith("/"))
                    root += "\\";
                string path = root + folder + program.ProgramNumber;
                if (IsExecutionRunningAndPause || !File.Exists(path))
                    return false;
                _Cnc._Engine.SelectProgram(_Id, path, program.ProgramNumber, (int)program.ProgramDir);
                SelectedProgramChanged?.Invoke(this, program);
                return true;
            }

            /// <summary> Tells the lists that a program's description changed (raises DescriptionProgramChanged) </summary>
            public void SetProgramDescriptionChanged()
            {
                DescriptionProgramChanged?.Invoke(this);
            }

            /// <summary> Aborts the channel's execution (the engine returns it to idle) </summary>
            public void AbortInternalFull()
            {
                _Cnc._Engine.Abort(_Id);
            }

            /// <summary> Page size (MaxLines) and row of the current line (CurrentLineDefault) of the pages GetPGMStatusInfo and GetPGMEditInfo give </summary>
            public void SetPGMPropertiesInfo(ref PgmExeProperties properties)
            {
                _PgmProperties = properties;
            }

            /// <summary> Moves the line (1 = first) of the selected program execution starts from </summary>
            public void SetPGMGoToLine(int line)
            {
                _Cnc._Engine.SetProgramLine(_Id, Math.Max(0, line - 1));
            }

            /// <summary> Graphic settings, from the GraphicConfiguration element of the configuration file </summary>
            public GRAPHIC_CONFIGURATION GraphicConfiguration
            {
                get
                {
                    int preview;
                    int.TryParse(_Cnc.ConfigurationElement()?.Element("GraphicConfiguration")?.Element("PreViewProgram")?.Value, out preview);
                    return new GRAPHIC_CONFIGURATION { PreViewProgram = preview };
                }
            }

            /// <summary> Execution status of the selected program and the page of it around its current line; false while none is selected </summary>
            public bool GetPGMStatusInfo(ref PgmExeStatus status, byte[] page, ref int size)
            {
                return GetProgramPage(ref status, page, ref size);
            }

            /// <summary> The selected program and the page of it around the line set by SetPGMGoToLine; false while none is selected </summary>
            public bool GetPGMEditInfo(ref PgmExeStatus status, byte[] page, ref int size)
            {
                return GetProgramPage(ref status, page, ref size);
            }

            /// <summary>
            /// Fills the status with the engine's selected program, its line (1 = first) with the
            /// line's byte offset in the file and the execution time, and the page with up to
            /// MaxLines lines of its file (NUL after each; FirstLine is the line of the first), the
            /// current line on row CurrentLineDefault when the program is long enough.
            /// </summary>
            private bool GetProgramPage(ref PgmExeStatus status, byte[] page, ref int size)
            {
                string path = _Cnc._Engine.SelectedProgramPath(_Id);
                if (path == null) return false;
                string[] lines;
                try
                {
                    lines = File.ReadAllLines(path, Encoding.Default);
                }
                catch (Exception ex)
                {
                    Misc.LogException(ex, "Selected program " + path);
                    return false;
                }
                if (status.MainPgmPath == null) status.Initialize();
                int line = Math.Min(_Cnc._Engine.ProgramLine(_Id), Math.Max(0, lines.Length - 1));
                int first = Math.Max(0, Math.Min(line - _PgmProperties.CurrentLineDefault, lines.Length - _PgmProperties.MaxLines));
                status.CurrentPgm = status.MainPgm = _Cnc._Engine.SelectedProgramNumber(_Id);
                status.CurrentDir = status.MainDir = _Cnc._Engine.SelectedProgramDir(_Id);
                status.CurrentLine = status.MainPgmLine = line + 1;
                status.FirstLine = first + 1;
                status.CurrentLineIndex = line - first;
                status.MainPgmFileSize = (int)new FileInfo(path).Length;
                status.CurrentFileOffset = status.MainPgmFileOffset = LineOffset(path, line);
                var time = TimeSpan.FromMilliseconds(_Cnc._Engine.ExecutionTime(_Id));
                status.ExecutionTime.Hours = (short)time.Hours;
                status.ExecutionTime.Minutes = (short)time.Minutes;
                status.ExecutionTime.Seconds = (short)time.Seconds;
                CopyPath(path, status.MainPgmPath);
                CopyPath(path, status.CurrentPgmPath);
                CopyPath(Path.GetDirectoryName(path), status.CurrentPath);
                size = 0;
                int count = 0;
                for (int i = first; i < lines.Length && count < _PgmProperties.MaxLines && page != null; i++)
                {
                    byte[] text = Encoding.Default.GetBytes(lines[i] + "\0");
                    if (size + text.Length > page.Length) break;
                    Array.Copy(text, 0, page, size, text.Length);
                    size += text.Length;
                    count++;
                }
                status.CurrentPageLines = count;
                status.CurrentPageSize = size;
                status.NewInfoFlag = 1;
                return true;
            }

            /// <summary> Byte offset in the file of the start of its line (0 = first) </summary>
            private static int LineOffset(string path, int line)
            {
                byte[] bytes = File.ReadAllBytes(path);
                int offset = 0;
                for (int i = 0; i < line && offset < bytes.Length; offset++)
                    if (bytes[offset] == '\n') i++;
                return offset;
            }

            private static void CopyPath(string path, byte[] target)
            {
                Array.Clear(target, 0, target.Length);
                byte[] bytes = Encoding.Default.GetBytes(path ?? "");
                Array.Copy(bytes, target, Math.Min(bytes.Length, target.Length - 1));
            }
        }
    }
}
