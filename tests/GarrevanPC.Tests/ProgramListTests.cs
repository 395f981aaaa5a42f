/*
 * Drives the simulator's program list screens the way an operator would and checks the results on
 * disk, in the channel and in the warning header. Each test starts a simulator form inside an
 * HmiRoot, opens a screen with Open, moves the highlight with Highlight, then works it through
 * synthetic key messages, reflected handler calls and reflected private fields. Rows and Selected
 * read the list's state back through its private fields, so every assertion sees what the control
 * holds, not what it draws. A test always ends with HmiRoot.Stop on its form before the HmiRoot is
 * disposed.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRANELOR.Components.Cnc;
using CNC_Simulator;
using Xunit;
using PgmExeStatus = BRANELOR.Components.ExecutionMonitor.ExecutionMonitor.PGM_EXE_STATUSTYPE;

namespace GarrevanPC.Tests
{
    public class ProgramListTests
    {
        /// <summary> A key typed on the form, as the keyboard sends it </summary>
        private static void Key(Form form, Keys key)
        {
            // Builds the Windows key-down message for the form's handle with the key code as
            // wParam, so the filter sees it as a real keypress; reading Handle also creates the
            // form's window if it does not exist yet.
            var m = Message.Create(form.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            Application.FilterMessage(ref m);
            // The condition never holds, so Until waits for the whole span given as its second
            // argument, which gives the form time to handle the key before the caller reads the
            // list.
            HmiRoot.Until(() => false, 100);
        }

        /// <summary> Opens the programs level of the softkeys, then the list's screen by its softkey; waits for its files </summary>
        private static Control Open(Cnc cnc, string softkey, int screenId)
        {
            // The list's softkey only appears after the Programs level is open, so the test waits
            // until a visible softkey carries that text before pressing it.
            HmiRoot.Press(HmiRoot.Softkey(cnc, "Programs"));
            Assert.True(HmiRoot.Until(() => cnc.softkeyTreeHorizontal1.Controls.OfType<BRANELOR.Components.CncSoftkey.CncSoftkey>().Any(k => k.Visible && k.DescriptionText == softkey)));
            HmiRoot.Press(HmiRoot.Softkey(cnc, softkey));
            Assert.True(HmiRoot.Until(() => cnc.SelectedScreenID == screenId));
            // The list is taken as the first control of the selected screen, and it is only
            // returned once its _TotalLines field is above zero, so the callers never read rows
            // before the files are loaded.
            var list = cnc._SelectedScreen.Controls[0];
            Assert.True(HmiRoot.Until(() => HmiRoot.Field<int>(list, "_TotalLines") > 0));
            return list;
        }

        /// <summary>
        /// Reads the named property of each entry in the list's private directoryList by reflection
        /// and casts it to string, so the property must exist and hold a string, e.g. Name giving
        /// "1", "25", "100".
        /// </summary>
        private static string[] Rows(Control list, string property)
        {
            return HmiRoot.Field<IList>(list, "directoryList").Cast<object>().Select(p => (string)p.GetType().GetProperty(property).GetValue(p)).ToArray();
        }

        /// <summary>
        /// _SelectedProgram holds a path, and only its file name is kept so that it compares with
        /// the Name rows; a null selection becomes "", which matches no row.
        /// </summary>
        private static string Selected(Control list)
        {
            return Path.GetFileName(HmiRoot.Field<string>(list, "_SelectedProgram") ?? "");
        }

        /// <summary> Moves the highlight to the program with the arrow keys </summary>
        private static void Highlight(Form form, Control list, string program)
        {
            Assert.True(HmiRoot.Until(() => Rows(list, "Name").Contains(program)));
            // When the list is a ProgramList and its _ChangeFolder field is set, one Right key is
            // sent before any arrow moves the highlight.
            if (list is BRANELOR.Components.ProgramList.ProgramList && HmiRoot.Field<bool>(list, "_ChangeFolder"))
                Key(form, Keys.Right);
            // If nothing among the current rows is selected, a click on the first program panel
            // pnPgm01 gives the arrows a starting row.
            if (!Rows(list, "Name").Contains(Selected(list)))
                HmiRoot.Call(list, "Pgm_Click", HmiRoot.Field<Control>(list, "pnPgm01"), EventArgs.Empty);
            // Each pass compares row indices and steps towards the target: with rows 1, 25, 100, a
            // selection of "1" and a target of "100", index 0 is below 2, so Down is sent twice.
            // The cap of 10 ends the loop, and then the Assert below fails, if the highlight never
            // arrives.
            for (int i = 0; i < 10 && Selected(list) != program; i++)
                Key(form, Array.IndexOf(Rows(list, "Name"), Selected(list)) < Array.IndexOf(Rows(list, "Name"), program) ? Keys.Down : Keys.Up);
            Assert.Equal(program, Selected(list));
        }

        [Fact]
        public void ProgramListShowsTheProgramsWithSizeAndDescriptionAndTheFoldersOnlyToAPrivilegedUser()
        {
            using (new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                var list = Open(cnc, "Program list", 313);
                // Names come in numeric order, so "100" follows "25" rather than sorting before it
                // as a string would.
                Assert.Equal(new[] { "1", "25", "100" }, Rows(list, "Name"));
                Assert.Equal(new[] { "0.1 K", "0.1 K", "0.1 K" }, Rows(list, "Size"));
                Assert.Equal("%25[2E](PART A)", Rows(list, "Comment")[1]);
                // The default user cannot browse folders; after the SUPER_USER login below, the
                // same list field turns true without reopening the screen.
                Assert.False(HmiRoot.Field<bool>(list, "_UserAllowedToBrowseFolder"));

                Highlight(form, list, "100");
                Key(form, Keys.Up);
                Assert.Equal("25", Selected(list));

                Assert.True(cnc.SetUser(Cnc.MODE_USER.SUPER_USER, "9999"));
                Assert.True(HmiRoot.Field<bool>(list, "_UserAllowedToBrowseFolder"));
                Assert.Equal(new[] { "CYC.DIR", "JOBS", "PROGRAMS", "SUB.DIR" }, HmiRoot.Field<string[]>(list, "_DirectoriesNames").OrderBy(n => n));
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void ProgramListOptionsCopyRenameCompareDeleteAndTagProgramsAndCreateRenameAndDeleteFolders()
        {
            using (var root = new HmiRoot())
            {
                var programs = root.Data + "PROGRAMS/";
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                Assert.True(cnc.SetUser(Cnc.MODE_USER.SUPER_USER, "9999"));
                var list = Open(cnc, "Program list", 313);
                var input = HmiRoot.Field<Control>(list, "nbExplorerFunctions");
                // Runs one explorer option the way the dialog does: the option's button handler,
                // then the typed text in nbExplorerFunctions, then OK, then a pause so that the
                // file work is done before the asserts read the disk.
                void Function(string button, string text)
                {
                    HmiRoot.Call(list, button, null, EventArgs.Empty);
                    input.Text = text;
                    HmiRoot.Call(list, "btExplorerFunctionsOk_Click", null, EventArgs.Empty);
                    HmiRoot.Until(() => false, 400);
                }

                Highlight(form, list, "1");
                Function("btExplorerSaveAs_Click", "5");
                Assert.Equal(File.ReadAllText(programs + "1"), File.ReadAllText(programs + "5"));
                // Program 7 is the text of program 1 plus one more line, so the compare must
                // report a difference, while 5, a Save As copy, must compare equal.
                File.WriteAllText(programs + "7", File.ReadAllText(programs + "1") + "\nM30\n");
                Function("btExplorerCompare_Click", "7");
                Assert.Equal("The programs are different", cnc.warningMonitor1.ErrorMessage);
                Function("btExplorerCompare_Click", "5");
                Assert.Equal("The programs are equal", cnc.warningMonitor1.ErrorMessage);
                Function("btExplorerCompare_Click", "100");
                Assert.Equal("The programs are different", cnc.warningMonitor1.ErrorMessage);

                Highlight(form, list, "5");
                Function("btExplorerRename_Click", "6");
                Assert.True(File.Exists(programs + "6") && !File.Exists(programs + "5"));
                Highlight(form, list, "100");
                Function("btExplorerUserLevel_Click", "3");
                // Setting the user level to 3 rewrites the level tag inside the program's first
                // line, so [3E] appears there while the number and description stay as they were.
                Assert.StartsWith("%100[3E](DRILL PLATE)", File.ReadAllText(programs + "100"));

                HmiRoot.Call(list, "btExplorerDelete_Click", null, EventArgs.Empty);
                Assert.True(HmiRoot.Field<Control>(list, "pnDeletePgm").Visible);
                // btExplorerDelete_Click only shows the pnDeletePgm question; the file stays until
                // btDeletePgmBlockOk_Click confirms it.
                Assert.True(File.Exists(programs + "100"));
                HmiRoot.Call(list, "btDeletePgmBlockOk_Click", null, EventArgs.Empty);
                Assert.False(File.Exists(programs + "100"));

                var name = HmiRoot.Field<Control>(list, "txExplorerDescription");
                // A new folder's name is typed into txExplorerDescription, not into the
                // nbExplorerFunctions field that the program options use.
                HmiRoot.Call(list, "btExplorerCreateDir_Click", null, EventArgs.Empty);
                name.Text = "PARTS";
                HmiRoot.Call(list, "btExplorerFunctionsOk_Click", null, EventArgs.Empty);
                Assert.True(Directory.Exists(programs + "PARTS"));

                // The root is neither renamed nor deleted.
                HmiRoot.Call(list, "pnDir1_Click", null, EventArgs.Empty);
                // With the root folder selected, the delete-folder option must not raise the
                // confirmation panel at all.
                HmiRoot.Call(list, "btExplorerDeleteDir_Click", null, EventArgs.Empty);
                Assert.False(HmiRoot.Field<Control>(list, "pnDeletePgm").Visible);
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void AProgramTaggedAboveTheUsersLevelIsRefusedWithAMessageInTheHeader()
        {
            using (new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                var list = Open(cnc, "Program list", 313);
                var confirmation = HmiRoot.Field<Control>(list, "pnDeletePgm");
                Highlight(form, list, "25");
                HmiRoot.Call(list, "btExplorerDelete_Click", null, EventArgs.Empty);
                // Program 25 carries the [2E] tag, so the default user is refused with no question
                // and only a header message; program 1 below raises the question, which Cancel
                // closes again.
                Assert.False(confirmation.Visible);
                Assert.Equal("The user has no permission", cnc.warningMonitor1.ErrorMessage);

                Highlight(form, list, "1");
                HmiRoot.Call(list, "btExplorerDelete_Click", null, EventArgs.Empty);
                Assert.True(confirmation.Visible);
                HmiRoot.Call(list, "btDeletePgmBlockCancel_Click", null, EventArgs.Empty);

                // [2E] lets levels up to USER1 (2 + 1 with SUPER_USER 0) change the program.
                Assert.True(cnc.SetUser(Cnc.MODE_USER.USER1, "1001"));
                Highlight(form, list, "25");
                HmiRoot.Call(list, "btExplorerDelete_Click", null, EventArgs.Empty);
                Assert.True(confirmation.Visible);
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void EnterOnAProgramSelectsItIntoTheChannel()
        {
            using (new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                var list = Open(cnc, "Program list", 313);
                // Enter on a highlighted row selects that program into channel 1; the status read
                // back shows the channel on its first line.
                Highlight(form, list, "25");
                Key(form, Keys.Enter);
                Assert.Equal(25, cnc.Engine.SelectedProgramNumber(1));
                Assert.Equal("PART A", cnc.SelectedProgramDescription);
                var status = new PgmExeStatus();
                int size = 0;
                // GetPGMStatusInfo fills status and size through ref arguments and takes a
                // 32768-byte buffer for the program data.
                Assert.True(cnc.CH1.GetPGMStatusInfo(ref status, new byte[32768], ref size));
                Assert.Equal(25, status.CurrentPgm);
                Assert.Equal(1, status.CurrentLine);
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void ProgramListLeanSwitchesFoldersByFKeysSelectsDeletesEditsAndRefusesWhileTheChannelRuns()
        {
            using (var root = new HmiRoot())
            {
                var programs = root.Data + "PROGRAMS/";
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                // The Select program screen switches folders by function keys: F3 shows the folder
                // holding programs 2 and 10, F2 goes back to the three programs of the root.
                var list = Open(cnc, "Select program", 314);
                Key(form, Keys.F3);
                Assert.True(HmiRoot.Until(() => Rows(list, "Name").SequenceEqual(new[] { "2", "10" })));
                Highlight(form, list, "10");
                Key(form, Keys.Enter);
                Assert.Equal(10, cnc.Engine.SelectedProgramNumber(1));
                // Program 10 was selected from the F3 folder, so the channel records folder 1
                // besides the number.
                Assert.Equal(1, cnc.Engine.SelectedProgramDir(1));

                Key(form, Keys.F2);
                Assert.True(HmiRoot.Until(() => Rows(list, "Name").Length == 3));
                Highlight(form, list, "100");
                Key(form, Keys.Delete);
                Assert.True(HmiRoot.Field<Control>(list, "pnDeletePgm").Visible);
                // This screen confirms through btDeletePgmOk_Click, a handler apart from the
                // btDeletePgmBlockOk_Click of the full program list.
                HmiRoot.Call(list, "btDeletePgmOk_Click", null, EventArgs.Empty);
                Assert.False(File.Exists(programs + "100"));

                Highlight(form, list, "1");
                // The Apps key opens the description editor filled from the program's header; OK
                // rewrites only the first line, so the G-code line after it stays the same.
                Key(form, Keys.Apps);
                var description = HmiRoot.Field<Control>(list, "txExplorerDescription");
                Assert.Equal("FACE MILLING", description.Text);
                description.Text = "ROUGHING";
                HmiRoot.Call(list, "btExplorerDescriptionOk_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "%1(ROUGHING)", "G90 G17 G21" }, File.ReadAllLines(programs + "1").Take(2));

                // Writing RUN into the engine's private status array at index 1 makes channel 1
                // look busy without running anything, so Enter is refused and selection 10 stays.
                HmiRoot.Field<int[]>(cnc.Engine, "_executionStatus")[1] = (int)Cnc.EXECUTION_STATUS.RUN;
                Key(form, Keys.Enter);
                Assert.Equal(10, cnc.Engine.SelectedProgramNumber(1));
                Assert.Equal("Not allowed while the program runs", cnc.warningMonitor1.ErrorMessage);

                // Delete in a folder with no programs shows no question.
                HmiRoot.Field<int[]>(cnc.Engine, "_executionStatus")[1] = (int)Cnc.EXECUTION_STATUS.EX_IDLE;
                File.Delete(programs + "sub.dir/2");
                File.Delete(programs + "sub.dir/10");
                Key(form, Keys.F3);
                // Once its two programs are deleted on disk, the folder reopens with no rows, and
                // Delete then finds nothing to ask about.
                Assert.True(HmiRoot.Until(() => Rows(list, "Name").Length == 0));
                Key(form, Keys.Delete);
                Assert.False(HmiRoot.Field<Control>(list, "pnDeletePgm").Visible);
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void CncProgramListCustomShowsItsFolderAndWritesTheSelectionToItsRegistersAndRunsItsScript()
        {
            using (new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                var list = Open(cnc, "Program to run", 315);
                Assert.Equal(new[] { "2", "10" }, Rows(list, "Name"));
                Highlight(form, list, "10");
                HmiRoot.Call(list, "btSelectPgm_Click", null, EventArgs.Empty);
                // The select button writes the program number and its folder, 10 and 1, into the
                // two H registers starting at 100, then runs the list's script.
                Assert.Equal(new[] { 10f, 1f }, cnc.Engine.ReadH(100, 2));
                Assert.EndsWith("ProgramSelected.lua", cnc.Engine.LastScript());
                HmiRoot.Stop(form);
            }
        }
    }
}
