/*
 * Drives library editors, a message dialog, a message box and two on-screen keyboards the way a
 * user would, then checks what each one returns or writes. Press is the shared input path: it
 * finds a control by name anywhere in a form's tree and sends it a mouse-down followed by a click.
 * The editors read and write under the static CncForm path roots, so the first test points those
 * roots at a temporary folder and clears them again in its finally block. Modal dialogs are
 * answered from inside their own message loop, through a Shown handler or Application.Idle,
 * because ShowDialog blocks the test until the dialog closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRANELOR.Components;
using BRANELOR.Components.CustomPropertyEditors;
using Xunit;

namespace GarrevanPC.Tests
{
    /// <summary> The design-time editors, and the dialogs and keyboards no program part opens </summary>
    public class LibraryDialogsTests
    {
        /// <summary> A press of a key or button of a dialog, as the mouse does it </summary>
        private static void Press(Control owner, string name)
        {
            // Find searches nested children too, and Single throws when the name matches no
            // control or more than one, so a renamed or duplicated control fails the test right
            // here.
            var key = owner.Controls.Find(name, true).Single();
            // The mouse-down at (5,5) comes before the click, in the same order as a real left
            // press, so a control that reacts to either event gets both.
            HmiRoot.Call(key, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            HmiRoot.Call(key, "OnClick", EventArgs.Empty);
        }

        [Fact]
        public void TheCodesEditorListsTheCodesOfACodFileAndTheImagesEditorAddsAPictureToTheProjectStore()
        {
            // The Guid gives each run its own folder, and the same folder serves as both the
            // studio config root and the project data root.
            var dir = Path.Combine(Path.GetTempPath(), "studio" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "PlcCodes"));
            Directory.CreateDirectory(Path.Combine(dir, "SCREENS"));
            File.WriteAllText(Path.Combine(dir, "PlcCodes", "BasicScreens.cod"),
                "[{\"Code\":\"303\",\"Description\":\"Parameter Editor\"},{\"Code\":\"310\",\"Description\":\"Machine\"}]");
            var png = Path.Combine(dir, "Logo.png");
            using (var bitmap = new Bitmap(30, 20)) bitmap.Save(png);
            // Both roots are static and shared by the whole process, so they are set before any
            // editor is built and reset in the finally block.
            CncForm.STUDIO_CFG_FILES_PATH_ROOT = dir;
            CncForm.PROJECT_DATA_PATH_ROOT = dir;
            try
            {
                using (var editor = new CncCodesEditor())
                {
                    // The editor is shown first so that it loads and fills its grid before the
                    // test reads it.
                    editor.Show();
                    var grid = HmiRoot.Field<DataGridView>(editor, "dgvBasicScreens");
                    // Each row becomes "code description", so the first entry of the file gives
                    // "303 Parameter Editor".
                    Assert.Equal(new[] { "303 Parameter Editor", "310 Machine" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Code"].Value + " " + r.Cells["Description"].Value));
                    Assert.Equal(Color.Red, HmiRoot.Field<TabPage>(editor, "tbModes").BackColor);
                    // With the second row current, btBasicScreens takes its code, and btOk then
                    // closes the editor with OK, which leaves Code as "310".
                    grid.CurrentCell = grid.Rows[1].Cells[0];
                    Press(editor, "btBasicScreens");
                    Press(editor, "btOk");
                    Assert.Equal(DialogResult.OK, editor.DialogResult);
                    Assert.Equal("310", editor.Code);
                }

                using (var editor = new ImagesListEditor())
                {
                    editor.Show();
                    // The handler is declared as null first so that the lambda can refer to itself
                    // and unsubscribe.
                    EventHandler answer = null;
                    // The Idle handler returns until a CncPictureSelector form is open. It then
                    // removes itself before acting, so it answers one selector only: it adds the
                    // PNG and confirms with btOk.
                    answer = (s, e) =>
                    {
                        var selector = Application.OpenForms.OfType<CncPictureSelector>().FirstOrDefault();
                        if (selector == null) return;
                        Application.Idle -= answer;
                        HmiRoot.Call(selector, "AddPicture", png);
                        Press(selector, "btOk");
                    };
                    Application.Idle += answer;
                    Press(editor, "btAddImages");
                    Assert.Equal(new Size(30, 20), HmiRoot.Field<PictureBox>(editor, "pbShowImage").Image.Size);
                    Press(editor, "btOk");
                    // The editor's collection holds only the file name, while the project's
                    // picture list in SCREENS/PicturesProject.cod gains an entry with that name.
                    Assert.Equal("Logo.png", editor.ImagesPathsCollection);
                    Assert.Contains("\"Name\":\"Logo.png\"", File.ReadAllText(Path.Combine(dir, "SCREENS", "PicturesProject.cod")));
                }
            }
            finally
            {
                // Both static roots are reset before the folder is deleted, so later tests do not
                // resolve paths into a folder that no longer exists.
                CncForm.STUDIO_CFG_FILES_PATH_ROOT = CncForm.PROJECT_DATA_PATH_ROOT = "";
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void TheMessageDialogAndTheMessageBoxAreAnsweredByTheirButtons()
        {
            using (var dialog = new DialogMessage { HeaderText = "Header", DescriptionText = "Program saved", ButtonOkText = "OK" })
            {
                // DrawObject is called before ShowDialog.
                dialog.DrawObject();
                string shown = null;
                // ShowDialog blocks until the dialog closes, so the message label is read and OK
                // is pressed from the Shown handler, which runs inside the dialog's modal loop.
                dialog.Shown += (s, e) =>
                {
                    shown = HmiRoot.Field<Label>(dialog, "lbMessage").Text;
                    Press(dialog, "btOk");
                };
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                Assert.Equal("Program saved", shown);
            }

            using (var form = new Form())
            {
                // MessageBoxEx is a control hosted on an ordinary form rather than a modal dialog,
                // so its answers arrive as the ConfirmationClicked and CancelClicked events.
                var box = new MessageBoxEx { Size = new Size(455, 224), HeaderText = "Delete", MessageText = "Delete the program?", ShowButtonCancel = true };
                var answers = "";
                box.ConfirmationClicked += (s, e) => answers += "ok;";
                box.CancelClicked += (s, e) => answers += "cancel;";
                form.Controls.Add(box);
                form.Show();
                // UpdateDesign runs after the form is shown, and with ShowButtonCancel set the
                // cancel button must end up visible.
                box.UpdateDesign();
                Assert.True(box.Controls.Find("btCancel", true).Single().Visible);
                Press(box, "btCancel");
                Press(box, "btOk");
                // Each press raises its event exactly once, in the order pressed, so cancel comes
                // before ok.
                Assert.Equal("cancel;ok;", answers);
            }
        }

        [Fact]
        public void TheKeyboardsReturnWhatIsTypedAndTheNumericOneRefusesAValueOutOfItsRange()
        {
            using (var keyboard = new KeyBoardNumeric { TextTyped = "12", ValueMinimum = 0, ValueMaximum = 100, DigitsInteger = 3, DigitsFractional = 1 })
            {
                string refused = null;
                keyboard.Shown += (s, e) =>
                {
                    // Typing 150 is above ValueMaximum 100, so Enter is refused. The text becomes
                    // the "Max:100.0" notice, using one fractional digit, and DialogResult stays
                    // None, which keeps the dialog open.
                    foreach (var key in new[] { "bt1", "bt5", "bt0", "pbEnter" }) Press(keyboard, key);
                    refused = keyboard.Controls.Find("txText", true).Single().Text + " " + keyboard.DialogResult;
                    // pbClear empties the field and then 4, 2, point, 5, 7 are typed. With
                    // DigitsFractional 1 the value that comes back is 42.5, and this time Enter
                    // closes the dialog with OK.
                    foreach (var key in new[] { "pbClear", "bt4", "bt2", "btPoint", "bt5", "bt7", "pbEnter" }) Press(keyboard, key);
                };
                Assert.Equal(DialogResult.OK, keyboard.ShowDialog());
                Assert.Equal("Max:100.0 None", refused);
                Assert.Equal("42.5", keyboard.TextTyped);
            }

            using (var keyboard = new KeyBoardAlphanumeric { TextTyped = "ab" })
            {
                keyboard.Shown += (s, e) =>
                {
                    // btCase makes btc type "C". After btNumber, the character typed by btq is
                    // removed again by btBack, btw types "2" in that layout and btSpace adds the
                    // space, which gives "abC2 " appended to "ab".
                    foreach (var key in new[] { "btCase", "btc", "btNumber", "btq", "btBack", "btw", "btSpace", "pbEnter" }) Press(keyboard, key);
                };
                Assert.Equal(DialogResult.OK, keyboard.ShowDialog());
                Assert.Equal("abC2 ", keyboard.TextTyped);
            }
        }
    }
}
