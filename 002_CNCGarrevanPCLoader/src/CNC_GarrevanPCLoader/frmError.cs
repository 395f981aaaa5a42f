/*
 * Builds, in code alone, a topmost dialog that shows a log file read-only in a monospaced,
 * scrollable box, with an OK button docked below it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CNC_GarrevanPCLoader
{
    /// <summary> Shows the loader's log file after a boot error </summary>
    public class frmError : Form
    {
        private readonly TextBox tbLog = new TextBox();
        private readonly Button btOk = new Button();

        public frmError(string logFile)
        {
            Text = "CNC GarrevanPC Loader - " + Path.GetFileName(logFile);
            ClientSize = new Size(640, 400);
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            tbLog.Multiline = true;
            tbLog.ReadOnly = true;
            tbLog.ScrollBars = ScrollBars.Both;
            tbLog.WordWrap = false;
            tbLog.Dock = DockStyle.Fill;
            tbLog.Font = new Font(FontFamily.GenericMonospace, 9F);
            // A missing file leaves the box empty, and a file that cannot be read shows the
            // exception message in place of its text.
            try
            {
                tbLog.Text = File.Exists(logFile) ? File.ReadAllText(logFile) : "";
            }
            catch (Exception ex)
            {
                tbLog.Text = ex.Message;
            }
            // Puts the caret after the last character with nothing selected.
            tbLog.Select(tbLog.TextLength, 0);
            btOk.Text = "OK";
            btOk.Dock = DockStyle.Bottom;
            btOk.DialogResult = DialogResult.OK;
            AcceptButton = btOk;
            // The filling box is added before the bottom-docked button; Windows Forms docks the
            // last-added control first, so the button takes its strip and the box fills the rest.
            Controls.Add(tbLog);
            Controls.Add(btOk);
        }
    }
}
