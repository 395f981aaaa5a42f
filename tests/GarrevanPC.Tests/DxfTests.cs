/*
 * Drives the simulator's DXF screen, its program generator dialog and its recipe dialog end to end
 * through HmiRoot, and checks DXF parsing, ISO code generation and table serialization directly.
 * Each screen test builds an HmiRoot over a temporary copy of the sample data and starts a
 * frmSimulator. It reaches screens by pressing softkeys and typing keys through the application's
 * message filter, then reads private fields by reflection to assert state, and ends with
 * HmiRoot.Stop. Confirmation dialogs are answered by registering a WhenShown handler before the
 * action that raises them. The pure tests need no form: they parse group-code text or the sample
 * drawing and compare generator output or rewritten table bytes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRANELOR.Components;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.DxfViewer;
using CNC_Simulator;
using DxfParserLib;
using Xunit;
using ScreenControl = BRANELOR.Components.Screen.Screen;

namespace GarrevanPC.Tests
{
    /// <summary> The DXF screen (drawings, preview, generation), the program generator and the recipe dialog </summary>
    public class DxfTests
    {
        /// <summary>
        /// Expected ISO text of the sample drawing. The file is compared after its carriage returns
        /// are removed, so only "\n" separates lines here.
        /// </summary>
        private const string Iso = "G0 X0.0 Y0.0\nG1 X100.0 Y0.0 Z0.0\nG3 X100.000 Y100.0 Z0.0 I0.000 J50.0 K0.0\nG0 X70.0 Y50.0\nG3 X70.0 Y50.0 Z0.0 I-20.0 J0.0 K0.0\n";

        /// <summary> The DXF screen, reached by the softkeys More and DXF, once its list is read </summary>
        private static DxfViewer Open(Cnc cnc, Form form)
        {
            // Pressed in this order, as the panel's user would press them. Softkey looks only
            // among visible keys, so More is pressed before DXF is looked up.
            HmiRoot.Press(HmiRoot.Softkey(cnc, "More"));
            HmiRoot.Press(HmiRoot.Softkey(cnc, "DXF"));
            // Screen selection is not immediate, so Until pumps the form's messages until screen
            // 320 is selected or its timeout passes.
            Assert.True(HmiRoot.Until(() => cnc.SelectedScreenID == 320));
            // The viewer is the single DxfViewer inside the screen control with ID 320. Single
            // throws if that screen holds none or several.
            var viewer = form.Controls.OfType<ScreenControl>().First(s => s.ScreenID == 320).Controls.OfType<DxfViewer>().Single();
            // _items stays null until the viewer has read its drawing list, so waiting for it
            // keeps the tests from reading the list too early.
            Assert.True(HmiRoot.Until(() => HmiRoot.Field<List<string>>(viewer, "_items") != null));
            return viewer;
        }

        /// <summary> A key typed on the form </summary>
        private static void Key(Form form, Keys key)
        {
            // 0x100 is the Windows key-down message. Application.FilterMessage hands it to the
            // registered message filters, so no control needs focus.
            var m = Message.Create(form.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            Application.FilterMessage(ref m);
        }

        /// <summary>
        /// Enter, then the program number and comment written into the viewer's private input
        /// controls, then Enter again. Nothing here waits for the result, so callers poll for it
        /// afterwards.
        /// </summary>
        private static void Generate(Form form, DxfViewer viewer, string number, string comment)
        {
            Key(form, Keys.Enter);
            HmiRoot.Field<Control>(viewer, "nbProgramNumber").Text = number;
            HmiRoot.Field<Control>(viewer, "txtProgramComment").Text = comment;
            Key(form, Keys.Enter);
        }

        [Fact]
        public void TheDxfScreenListsTheDrawingsWithTheirPreviewAndDeleteAsksBeforeItRemovesTheFile()
        {
            using (var root = new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                var viewer = Open(cnc, form);
                // The copied sample data holds exactly one drawing.
                Assert.Equal(new[] { "sample.dxf" }, HmiRoot.Field<List<string>>(viewer, "_items"));
                // The preview image is written into DXF/PNG under the drawing's base name.
                Assert.True(HmiRoot.Until(() => File.Exists(root.Data + "DXF/PNG/sample.png")));
                var preview = HmiRoot.Field<PictureBox>(viewer, "pbPreview");
                Assert.True(HmiRoot.Until(() => preview.Image != null && preview.Image.Width > 100));
                var image = (Bitmap)preview.Image;
                // At least one pixel in the image's middle column has a red value below 128. This
                // shows that a dark stroke was drawn and the preview is not blank.
                Assert.Contains(Enumerable.Range(0, image.Height), y => image.GetPixel(image.Width / 2, y).R < 128);

                // F1 then the digit 1 brings up the confirmation panel. The drawing must still
                // exist at that point, and only Enter removes it.
                Key(form, Keys.F1);
                Key(form, Keys.D1);
                Assert.True(HmiRoot.Field<Control>(viewer, "pnConfirmation").Visible);
                Assert.True(File.Exists(root.Data + "DXF/DXF/sample.dxf"));
                Key(form, Keys.Enter);
                Assert.False(File.Exists(root.Data + "DXF/DXF/sample.dxf"));
                // Deleting the file also empties the viewer's list.
                Assert.Empty(HmiRoot.Field<List<string>>(viewer, "_items"));
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void GenerateWritesTheDrawingsFilesPutsTheCommentInTheBaseProgramFollowsTheConversionAndAsksBeforeReplacing()
        {
            using (var root = new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                var viewer = Open(cnc, form);
                Generate(form, viewer, "123", "PART A");
                // The header's message is the only completion signal, so the checks below run only
                // after it appears.
                Assert.True(HmiRoot.Until(() => cnc.warningMonitor1.ErrorMessage == "Program generated"));

                Assert.Equal(Iso, File.ReadAllText(root.Data + "DXF/ISO/sample.txt").Replace("\r", ""));
                // The CSV starts with its header lines (table 1000, 3 lines, 18 columns) and then
                // the first row, which begins with the line from (0,0) to (100,0).
                Assert.StartsWith("[TABLE];1000;;;;;;\r\n[LINES];3;;;;;;\r\n[COLUMNS];18;;;;;;\r\n0;0.0;0.0;0.0;100.0;0.0;0.0;".Replace("\r", ""),
                    File.ReadAllText(root.Data + "DXF/CSV/sample.csv").Replace("\r", ""));
                var entities = new DxfParser().Parse(File.ReadAllText(root.Data + "DXF/DXF/sample.dxf"));
                // The TAB file is named after the table ID. Reading it back must give the same
                // data that the table generator produces from the same parsed drawing.
                var table = new BranelorTableReader().ReadTable(root.Data + "DXF/TAB/1000.tab");
                Assert.Equal(new DxfTableGenerator().ToBranelorTable(entities).Data, table.Data);
                Assert.Contains("xsi:type=\"Circle\"", File.ReadAllText(root.Data + "DXF/XML/sample.xml"));
                // The comment goes into base program 2 as "(PART A)", directly after its "%2"
                // header.
                Assert.StartsWith("%2(PART A)", File.ReadAllText(root.Data + "PROGRAMS/sub.dir/2"));
                // The engine's reserved registers name program 2 for execution and 123 as the
                // destination.
                Assert.Equal(2f, cnc.Engine.ReadReserved((int)Cnc.StdAdrDataType.STDADR_SELECT_PGM_FOR_EXECUTION));
                Assert.Equal(123f, cnc.Engine.ReadReserved((int)Cnc.StdAdrDataType.STDADR_SELECT_AF_PGM_FOR_DESTINATION));

                // Program 124 is created first so that the next generation finds its target taken
                // and asks before replacing it. The ISO file is deleted so that its return shows
                // whether generation ran.
                File.WriteAllText(root.Data + "PROGRAMS/124", "%124\r\n");
                File.Delete(root.Data + "DXF/ISO/sample.txt");
                // Cancel stops the generation, so the ISO file stays absent.
                HmiRoot.WhenShown<DialogConfirmation>(d => d.DialogResult = DialogResult.Cancel);
                Generate(form, viewer, "124", "PART B");
                Assert.False(File.Exists(root.Data + "DXF/ISO/sample.txt"));
                // OK lets the generation replace program 124. The ISO file is rewritten and the
                // base program carries the new comment.
                HmiRoot.WhenShown<DialogConfirmation>(d => d.DialogResult = DialogResult.OK);
                Generate(form, viewer, "124", "PART B");
                Assert.True(File.Exists(root.Data + "DXF/ISO/sample.txt"));
                Assert.StartsWith("%2(PART B)", File.ReadAllText(root.Data + "PROGRAMS/sub.dir/2"));
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void TheIsoCodeJoinsConnectedEntitiesAndRunsBackAnArcThatEndsWhereThePathIs()
        {
            // Group-code pairs give three entities. The first is a LINE from (0,0) to (10,0). The
            // second is an ARC with centre (10,5), radius 5, running from 90° to 270°. The third
            // is a LINE from (20,20) to (30,20).
            var groups = new[] { "0", "LINE", "10", "0", "20", "0", "11", "10", "21", "0",
                "0", "ARC", "10", "10", "20", "5", "40", "5", "50", "90", "51", "270",
                "0", "LINE", "10", "20", "20", "20", "11", "30", "21", "20", "0", "EOF" };
            var entities = new DxfParser().Parse(string.Join(Environment.NewLine, groups));
            // The arc's start at 90° is (10,10) and its end at 270° is (10,0), which is where the
            // first line stopped. The arc is therefore run backwards as G2 to (10,10), with centre
            // offset I0 J5. The last line starts at (20,20) rather than at (10,10), so a G0 move
            // comes before it.
            Assert.Equal("G0 X0 Y0\nG1 X10 Y0 Z0\nG2 X10.000 Y10 Z0 I0.000 J5 K0\nG0 X20 Y20\nG1 X30 Y20 Z0\n",
                new BranelorCodeGenerator().ToBranelorCode(entities).Replace("\r", ""));
        }

        [Fact]
        public void TheTableReadsBackAlsoWithSwappedBytesAndACutFileIsRefused()
        {
            var entities = new DxfParser().Parse(File.ReadAllText(Path.Combine(HmiRoot.Bin, "DATA/DXF/DXF/sample.dxf")));
            var table = new DxfTableGenerator().ToBranelorTable(entities);
            var bytes = new BranelorTableSerializer().Serialize(table);
            var swapped = bytes.ToArray();
            // Byte 3 becomes the character '1' and every later 4-byte word is reversed. The reader
            // must accept this swapped layout and still read the same values.
            swapped[3] = (byte)'1';
            for (int i = 4; i < swapped.Length; i += 4) Array.Reverse(swapped, i, 4);
            var file = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(file, swapped);
                var read = new BranelorTableReader().ReadTable(file);
                // Header values read back: ID 1000, 18 columns, 3 rows.
                Assert.Equal(new[] { 1000, 18, 3 }, new[] { read.Header.ID, read.Header.ColumnCount, read.Header.RowCount });
                Assert.Equal(table.Data, read.Data);
                // The file is cut by one 4-byte word, and the reader must refuse it with
                // InvalidDataException.
                File.WriteAllBytes(file, bytes.Take(bytes.Length - 4).ToArray());
                Assert.Throws<InvalidDataException>(() => new BranelorTableReader().ReadTable(file));
            }
            finally
            {
                // Runs even when an assertion fails, so the temporary file does not stay behind.
                File.Delete(file);
            }
        }

        [Fact]
        public void TheProgramGeneratorWritesTheCallProgramCommandsTheConversionAndAsksBeforeReplacing()
        {
            using (var root = new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                var dialog = new DialogProgramGenerator { CncCurrent = cnc, ExeChannelCurrent = cnc.CH1, FileToConvert = "S12" };
                // The dialog's content is drawn before ShowDialog.
                dialog.DrawObject();
                var generating = false;
                // The handler runs inside ShowDialog's modal loop. GeneratingPgm is read right
                // after the OK click to show that it was set during generation.
                HmiRoot.WhenShown<DialogProgramGenerator>(d =>
                {
                    HmiRoot.Field<Control>(d, "txProgram").Text = "130";
                    HmiRoot.Field<Control>(d, "txDescription").Text = "NEW PART";
                    HmiRoot.Call(d, "btOk_Click", null, EventArgs.Empty);
                    generating = cnc.GeneratingPgm;
                });
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                Assert.True(generating);
                // Once ShowDialog returns, the generating flag has been cleared again.
                Assert.False(cnc.GeneratingPgm);
                Assert.Equal("Programs Generated", cnc.warningMonitor1.ErrorMessage);
                var call = root.Data + "PROGRAMS/sub.dir/1";
                // The call program with blank lines dropped. It holds the header with program 130
                // and its description, then a G65 call of 12 taken from "S12", then a closing ":".
                Assert.Equal(new[] { ":%130 (NEW PART)", ":G65 P12", ":" }, File.ReadAllLines(call).Where(l => l != ""));
                Assert.Equal(1f, cnc.Engine.ReadReserved((int)Cnc.StdAdrDataType.STDADR_SELECT_PGM_FOR_EXECUTION));
                Assert.Equal(130f, cnc.Engine.ReadReserved((int)Cnc.StdAdrDataType.STDADR_SELECT_AF_PGM_FOR_DESTINATION));
                // Execution program 1, destination 130, and the convert command set to 1.
                Assert.Equal(1f, cnc.Engine.ReadReserved((int)Cnc.StdAdrDataType.STDADR_CONVERT_PGM_TO_AF_PGM_CMD));

                // Program 131 already exists, so the OK click raises the confirmation.
                File.WriteAllText(root.Data + "PROGRAMS/131", "%131\r\n");
                dialog = new DialogProgramGenerator { CncCurrent = cnc, ExeChannelCurrent = cnc.CH1, FileToConvert = "C7" };
                dialog.DrawObject();
                HmiRoot.WhenShown<DialogProgramGenerator>(d =>
                {
                    HmiRoot.Field<Control>(d, "txProgram").Text = "131";
                    // This handler is registered inside the first one, so it watches for the
                    // confirmation only once the generator dialog is up.
                    HmiRoot.WhenShown<DialogConfirmation>(c => c.DialogResult = DialogResult.Cancel);
                    HmiRoot.Call(d, "btOk_Click", null, EventArgs.Empty);
                });
                // Cancelling the replacement makes the dialog return Abort. The call program still
                // holds the previous call, not one for "C7".
                Assert.Equal(DialogResult.Abort, dialog.ShowDialog());
                Assert.Contains(":G65 P12", File.ReadAllText(call));
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void TheRecipeDialogReturnsTheNewNameAndItsBaseOrTheChosenRecipeAndRefusesAnEmptyName()
        {
            var recipes = new List<string> { "A.rcp", "B.rcp", "C.rcp" };
            var save = new DialogRecipe { ActionType = DialogRecipe.DialogType.SaveRecipe, RecipesList = recipes };
            var refused = false;
            HmiRoot.WhenShown<DialogRecipe>(d =>
            {
                // OK with no name typed leaves the dialog open with no result. This is what
                // refused records.
                HmiRoot.Call(d, "btNewOk_Click", null, EventArgs.Empty);
                refused = d.Visible && d.DialogResult == DialogResult.None;
                HmiRoot.Field<Control>(d, "txNewName").Text = "NEW";
                // The second row is picked by its panel. The returned base name "B" has no ".rcp",
                // and its index is 1.
                HmiRoot.Call(d, "pnNewLine_Click", HmiRoot.Field<Control>(d, "pnNewL02"), EventArgs.Empty);
                HmiRoot.Call(d, "btNewOk_Click", null, EventArgs.Empty);
            });
            Assert.Equal(DialogResult.OK, save.ShowDialog());
            Assert.True(refused);
            Assert.Equal(new object[] { "NEW", "B", 1 }, new object[] { save.NewName, save.SelectedFile, save.RecipeBaseIndex });

            var open = new DialogRecipe { ActionType = DialogRecipe.DialogType.OpenRecipe, RecipesList = recipes };
            HmiRoot.WhenShown<DialogRecipe>(d =>
            {
                // In open mode, the label inside the third row is the sender. The click handler
                // must accept labels as well as row panels.
                HmiRoot.Call(d, "pnNewLine_Click", HmiRoot.Field<Control>(d, "lbNewL03"), EventArgs.Empty);
                HmiRoot.Call(d, "btNewOk_Click", null, EventArgs.Empty);
            });
            Assert.Equal(DialogResult.OK, open.ShowDialog());
            Assert.Equal("C", open.SelectedFile);
        }
    }
}
