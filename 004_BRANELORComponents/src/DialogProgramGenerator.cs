/*
 * Collects a program number and an optional description, writes a small calling program into the
 * sub.dir folder as file 1, and asks the CNC channel to convert it into a new program with that
 * number by writing reserved registers. DrawObject must run after CncCurrent is set and before the
 * form is shown, because it takes sizes, fonts and colors from it and lays out every control. The
 * OK handler starts a background thread that polls the conversion status register and posts
 * progress or error messages to the warning monitor. When polling stops, on success or on an error
 * status, the thread closes the dialog with OK. CncCurrent.GeneratingPgm is raised when generation
 * begins and lowered when the thread ends or an exception is caught.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.General;
using BRANELOR.Components.ButtonEx;
using BRANELOR.Components.TextBoxEx;
using BRANELOR.Components.WarningMonitor;

namespace BRANELOR.Components
{
    #region Classe DialogProgramGenerator

    public class DialogProgramGenerator : Form
    {
        #region Contructor
        public DialogProgramGenerator()
        {
            InitializeComponent();
        }


        #endregion

        #region Propriedades


        /// <summary>
        /// Header text of the confirmation shown when the target program file already exists; it
        /// can be set but not read.
        /// </summary>
        public string MessageConfirmPgmReplacement
        {
            set { _MessageConfirmPgmReplacement = value; }
        }

        /// <summary>
        /// Format string for the body of that confirmation; {0} is replaced with the program number
        /// typed in txProgram.
        /// </summary>
        public string MessageProgramExists
        {
            set { _MessageProgramExists = value; }
        }


        public string TextDescription
        {
            set { lbDescription.Text = value; }
        }


        public string TextHeader
        {
            set { lbHeader.Text = value; }
        }


        public string TextProgram
        {
            set { lbProgram.Text = value; }
        }


        /// <summary>
        /// The OK caption is also reused for the OK button of the overwrite confirmation.
        /// </summary>
        public string TextButtonOk
        {
            set { btOk.BT_Text = value; }
        }


        /// <summary>
        /// The Cancel caption is also reused for the Cancel button of the overwrite confirmation.
        /// </summary>
        public string TextButtonCancel
        {
            set { btCancel.BT_Text = value; }
        }


        #endregion

        #region Métodos

        /// <summary>
        /// Backgrounds follow the form's BackColor, and the header and buttons follow
        /// ButtonsBackColor and ButtonsBackColorFont, so set those fields first. DrawObject does
        /// this by copying them from CncCurrent before calling here.
        /// </summary>
        public void UpdateColors()
        {
            pnMain.BackColor = this.BackColor;

            pnHeader.BackColor = ButtonsBackColor;
            lbHeader.BackColor = ButtonsBackColor;
            lbHeader.ForeColor = ButtonsBackColorFont;

            lbDescription.BackColor = this.BackColor;
            lbProgram.BackColor = this.BackColor;
            btCancel.BT_BackColor = ButtonsBackColor;
            btCancel.BT_ForeColor = ButtonsBackColorFont;
            btOk.BT_BackColor = ButtonsBackColor;
            btOk.BT_ForeColor = ButtonsBackColorFont;
        }

        /// <summary>
        /// The header label and both buttons get the header font; the other labels and both inputs
        /// get the content font.
        /// </summary>
        public void UpdateFonts()
        {
            lbHeader.Font = FontOfMenusHeader;
            lbProgram.Font = FontOfMenusContent;
            lbDescription.Font = FontOfMenusContent;
            txDescription.Font = FontOfMenusContent;
            txProgram.Font = FontOfMenusContent;
            btCancel.Font = FontOfMenusHeader;
            btOk.Font = FontOfMenusHeader;
        }


        /// <summary>
        /// Sizes the form from the current fonts and CNC metrics, then places the header, two
        /// label/input rows and the two buttons at the bottom right.
        /// </summary>
        public void DrawObject()
        {
            // These defaults are used only when CncCurrent is null.
            int headerH = 25;
            int headerButtonsH = 25;
            int space = 5;
            int btOK_W = 5;
            int btCancel_W = 5;
            int btModify_W = 5;

            if (CncCurrent != null)
            {
                headerH = CncCurrent.HeadersH;
                headerButtonsH = CncCurrent.HeaderButtonsH;
                space = CncCurrent.EditorSpace;
                btModify_W = CncCurrent.OptionButtonW;
                btOK_W = CncCurrent.OkButtonW;
                btCancel_W = CncCurrent.CancelButtonW;
                FontOfMenusContent = CncCurrent.FontOfMenusContent;
                FontOfMenusHeader = CncCurrent.FontOfMenusHeader;
                ButtonsBackColor = CncCurrent.ColorOfMenusHeader;
                ButtonsBackColorFont = CncCurrent.ColorOfMenusHeaderFont;
                BackColor = CncCurrent.ColorOfBackground;

            }

            // Fonts are applied before the layout below reads txProgram.Height and
            // txDescription.Height.
            UpdateColors();
            UpdateFonts();

            lbHeader.TextAlign = ContentAlignment.MiddleLeft;

            // Width is the measured width of a fixed sample string in the content font. Height
            // adds header, both inputs, buttons and four gaps: with 25, 20, 20, 25 and space 5 it
            // is 25+20+20+25+20 = 110.
            this.Size = new System.Drawing.Size(Misc.MeasureString("Descriçãoretretertwetrewtrewtrewttrewterwtwerterwttretrewtrtet", FontOfMenusContent).Width, headerH + txProgram.Height + txDescription.Height + headerButtonsH + 4 * space);

            // Both labels get the width of the word "Descrição" in the content font, so the two
            // input columns line up.
            int lbW = Misc.MeasureString("Descrição", FontOfMenusContent).Width;

            lbProgram.Size = new Size(lbW, txDescription.Height);
            lbDescription.Size = new Size(lbW, txDescription.Height);

            // The description box fills the rest of the row, for example 500 - 80 - 3*5 - 2 = 403
            // for a width of 500, a label of 80 and space 5.
            txDescription.Width = Width - lbW - 3 * space - 2;
            txProgram.Width = lbW;

            pnHeader.Height = headerH;
            // Centers the header label vertically in the header panel, then lifts it by one pixel.
            lbHeader.Location = new Point(space / 2, (pnHeader.Height - lbHeader.Height) / 2 - 1);


            btOk.Size = new Size(btOK_W, headerButtonsH);
            btCancel.Size = new Size(btCancel_W, headerButtonsH);

            lbProgram.Location = new Point(space, pnHeader.Bottom + space);
            // Uses lbDescription.Right, which equals lbProgram.Right because both labels share the
            // same x and width.
            txProgram.Location = new Point(lbDescription.Right + space, pnHeader.Bottom + space);

            lbDescription.Location = new Point(space, txProgram.Bottom + space);
            txDescription.Location = new Point(lbDescription.Right + space, txProgram.Bottom + space);


            // Places OK in pnMain's bottom-right corner and Cancel to its left. This relies on
            // pnMain being anchored on all sides, so it has already grown with the form.
            btOk.Location = new Point(pnMain.Width - btOk.Width - space - 1, pnMain.Height - headerButtonsH - space - 1);
            btCancel.Location = new Point(btOk.Left - btCancel.Width - space, btOk.Top);


        }

        #endregion

        #region Eventos

        /// <summary>
        /// KeyPreview is on, so Enter and Escape reach here before the focused control; they act
        /// like the OK and Cancel buttons.
        /// </summary>
        private void DialogProgramGenerator_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                btOk_Click(null, null);

            if (e.KeyChar == 27)
                btCancel_Click(null, null);
        }


        /// <summary>
        /// Does nothing while the program number is empty. Otherwise it may ask before overwriting,
        /// then writes the calling program and starts the conversion through reserved registers.
        /// CncCurrent and ExeChannelCurrent must be set first.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {

            //Validações
            if (txProgram.Text == "")
                return;

            // Verifica se pgm existe, se existe Pergunta se deseja sobrescrever
            string pgmFullPath = CncCurrent.DirectoryPathRoot + PGM_FOLDER + txProgram.Text;
            // The existence check builds its path from CncCurrent.DirectoryPathRoot plus the typed
            // number.
            if (System.IO.File.Exists(pgmFullPath))
            {
                DialogConfirmation dlg = new DialogConfirmation();
                dlg.HeaderText = _MessageConfirmPgmReplacement;
                dlg.DescriptionText = string.Format(_MessageProgramExists, txProgram.Text);
                dlg.ButtonOkText = btOk.BT_Text;
                dlg.ButtonCancelText = btCancel.BT_Text;

                dlg.Cnc = CncCurrent;
                dlg.DrawObject();
                // Declining the replacement ends the dialog with Abort, before anything is written
                // or sent.
                if (dlg.ShowDialog() == DialogResult.Cancel)
                {
                    DialogResult = DialogResult.Abort;
                    return;
                }
            }




            try
            {
                // Stays raised until the polling thread finishes or the catch below runs.
                CncCurrent.GeneratingPgm = true;

                // Parameters for the conversion: destination directory 0, table 0, RAM table type
                // 0, split length 0, and command value 1.
                float dirDest = 0;

                float dirFather = 0;
                float numPgmFather = 0;
                float numPgmSon = 0;
                float convertCmd = 1;

                float table = 0;
                float csvtable = 0;

                float splitLineLength = 0;

                string fileToConv = FileToConvert;
                string newFileName = txProgram.Text;

                // Without a prefix the calling line is ":P" followed by the name.
                string fatherFileContent = @":P" + fileToConv;

                // A leading "S" gives a G65 call and a leading "C" gives a G66 call, with the
                // prefix removed; for example "S12" becomes ":G65 P12".
                if (fileToConv.StartsWith("S"))
                {
                    dirFather = 1;
                    fileToConv = fileToConv.Substring(1);

                    fatherFileContent = ":G65 P" + fileToConv;
                }

                if (fileToConv.StartsWith("C"))
                {
                    dirFather = 2;
                    fileToConv = fileToConv.Substring(1);

                    fatherFileContent = ":G66 P" + fileToConv;
                }

                //Preparar Pgm Father
                string fatherFileName = ":%" + newFileName + " (" + txDescription.Text + ")" + Environment.NewLine;
                // With an empty description the header line has no parentheses.
                if (txDescription.Text == "")
                    fatherFileName = ":%" + newFileName + Environment.NewLine;

                // For program 25, description "abc" and FileToConvert "S12", the text is ":%25
                // (abc)", ":G65 P12" and ":" on three lines. WriteLine adds one more line break
                // after the trailing one.
                fatherFileName += fatherFileContent + Environment.NewLine;
                fatherFileName += ":" + Environment.NewLine;

                string path = ExeChannelCurrent.DirectoryPathRoot + PGM_FOLDER + "sub.dir\\";


                // The calling program is always written under ExeChannelCurrent's root as sub.dir
                // file "1", replacing any earlier file of that name.
                StreamWriter sw = new StreamWriter(path + "1");
                sw.WriteLine(fatherFileName);
                sw.Close();


                // Whatever the prefix handling set above, execution is then pointed at directory
                // 1, program 1, which is the file just written.
                fileToConv = "1";
                dirFather = 1;

                bool resFileConv = Float.TryParse(fileToConv, out numPgmFather);
                // The register writes happen only if the typed program number parses as a number.
                bool resProgram = Float.TryParse(newFileName, out numPgmSon);

                if (resFileConv)
                {
                    if (resProgram)
                    {

                        // All selection and destination registers are written before the convert
                        // command at the end.
                        ExeChannelCurrent.SetReservedReg(
                            Cnc.Cnc.StdAdrDataType.STDADR_SELECT_DIR_FOR_EXECUTION, ref dirFather);

                        ExeChannelCurrent.SetReservedReg(
                            Cnc.Cnc.StdAdrDataType.STDADR_SELECT_PGM_FOR_EXECUTION, ref numPgmFather);


                        ExeChannelCurrent.SetReservedReg(
                            Cnc.Cnc.StdAdrDataType.STDADR_SELECT_AF_DIR_FOR_DESTINATION, ref dirDest);
                        ExeChannelCurrent.SetReservedReg(
                            Cnc.Cnc.StdAdrDataType.STDADR_SELECT_AF_PGM_FOR_DESTINATION, ref numPgmSon);

                        ExeChannelCurrent.SetReservedReg(
                            Cnc.Cnc.StdAdrDataType.STDADR_SELECT_TABLE_FOR_DESTINATION, ref table);
                        ExeChannelCurrent.SetReservedReg(
                            Cnc.Cnc.StdAdrDataType.STDADR_SELECT_TABLE_TYPE_RAM_0_CSV_1, ref csvtable);

                        ExeChannelCurrent.SetReservedReg(
                            Cnc.Cnc.StdAdrDataType.STDADR_SPLIT_MOVES_TO_LINEAR_SEGMENT_LENGHT_MM, ref splitLineLength);
                        // The convert command goes last, so every parameter is already in place
                        // when it is written.
                        ExeChannelCurrent.SetReservedReg(
                            Cnc.Cnc.StdAdrDataType.STDADR_CONVERT_PGM_TO_AF_PGM_CMD, ref convertCmd);


                        // The flag is cleared before the thread starts; from then on only the
                        // polling thread sets it.
                        _FinishGeneratingThread = false;
                        thTimerToSelectAfterConversion = new System.Threading.Thread(_TimerToSelectAfterConversion);
                        thTimerToSelectAfterConversion.IsBackground = true;
                        thTimerToSelectAfterConversion.Priority = System.Threading.ThreadPriority.Normal;
                        thTimerToSelectAfterConversion.Start();

                    }
                }
            }
            catch
            {
                // Any exception lowers GeneratingPgm and ends the dialog with Abort.
                CncCurrent.GeneratingPgm = false;
                DialogResult = DialogResult.Abort;
            }
        }

        /// <summary>
        /// Runs on the background thread. Each pass reads the status register, shows the matching
        /// message, and ends the loop on an error status or on completion.
        /// </summary>
        private void _TimerToSelectAfterConversion()
        {
            float status;
            bool resb;
            int sta;
            string indicator = "";
            while (!_FinishGeneratingThread)
            {
                // Status is reset to 1 before each read, so a read that leaves it unchanged
                // reports as TRANSLATING_COMMAND.
                status = 1;
                ExeChannelCurrent.GetReservedReg(Cnc.Cnc.StdAdrDataType.STDADR_CONVERT_PGM_TO_AF_STATUS, ref status);
                System.Threading.Thread.Sleep(100);
                sta = 0;
                // The float status is converted through its string form; a value that matches no
                // case, such as 0, just keeps the loop going.
                resb = Int.TryParse(status.ToString(), out sta);
                // The progress dots cycle ".", "..", "...", "....": the reset below runs once the
                // length passes 3.
                indicator += ".";

                if (resb)
                {
                    switch (sta)
                    {
                        // Each error status shows its message for 3000 ms and stops polling.
                        case ((int)cStatusConvert.TIMEOUT):
                            Misc.InvokeWithLog(this, delegate
                            { CncCurrent.warningMonitor1.WarningMessage(Message01TimeOut, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING); }, true);
                            _FinishGeneratingThread = true;
                            break;

                        case ((int)cStatusConvert.MEMORY):
                            Misc.InvokeWithLog(this, delegate
                            { CncCurrent.warningMonitor1.WarningMessage(Message02Memory, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING); }, true);
                            _FinishGeneratingThread = true;
                            break;

                        case ((int)cStatusConvert.BASE_PROGRAMS_NOT_FOUND):
                            Misc.InvokeWithLog(this, delegate
                            { CncCurrent.warningMonitor1.WarningMessage(Message03Base, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING); }, true);
                            _FinishGeneratingThread = true;
                            break;

                        // Progress statuses show the message with the current dots for 1000 ms and
                        // keep polling.
                        case ((int)cStatusConvert.TRANSLATING_COMMAND):
                            Misc.InvokeWithLog(this, delegate
                            { CncCurrent.warningMonitor1.WarningMessage(Message04Command + indicator, 1000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING); }, true);
                            break;

                        case ((int)cStatusConvert.GENERATING_FILES):
                            Misc.InvokeWithLog(this, delegate
                            { CncCurrent.warningMonitor1.WarningMessage(Message05Generating + indicator, 1000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING); }, true);
                            break;

                        case ((int)cStatusConvert.CONVERT_COMPLETED):
                            Misc.InvokeWithLog(this, delegate
                            { CncCurrent.warningMonitor1.WarningMessage(Message06Generated, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING); }, true);

                            _FinishGeneratingThread = true;

                            break;

                    }

                }
                else
                {

                    // A status that cannot be parsed is logged, and polling continues.
                    Misc.LogException("Error when generate shape - Unknown status in ShapesEditor");

                }
                if (indicator.Length > 3)
                    indicator = "";
                // With the earlier 100 ms sleep, each pass takes about 800 ms.
                System.Threading.Thread.Sleep(700);
            }

            // Both the GeneratingPgm reset and the OK result happen after the loop, so they run
            // for errors as well as success. The result is set through Misc.InvokeWithLog with
            // this form as the target.
            CncCurrent.GeneratingPgm = false;
            Misc.InvokeWithLog(this, delegate
            { DialogResult = DialogResult.OK; }, true);
        }

        /// <summary>
        /// Also reached by Escape through the key handler. Setting DialogResult closes the form
        /// when it is shown modally.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        
        /// <summary>
        /// Both inputs are cleared each time the form loads, so a reused dialog starts empty.
        /// </summary>
        private void DialogProgramGenerator_Load(object sender, EventArgs e)
        {
            CenterToParent();

            txDescription.Text = "";
            txProgram.Text = "";

        }

        #endregion

        #region Componentes

        /// <summary>
        /// Standard designer cleanup of the components container before the base Form disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer sizes and positions here are replaced by DrawObject; txProgram accepts whole
        /// numbers of up to five digits, from 0 to 32000.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnMain = new System.Windows.Forms.Panel();
            this.txDescription = new TextBoxEx.TextBoxEx();
            this.txProgram = new NumberBox.NumberBox();
            this.btOk = new ButtonEx.ButtonEx();
            this.btCancel = new ButtonEx.ButtonEx();
            this.lbProgram = new System.Windows.Forms.Label();
            this.lbDescription = new System.Windows.Forms.Label();
            this.pnHeader = new System.Windows.Forms.Panel();
            this.lbHeader = new System.Windows.Forms.Label();
            this.pnMain.SuspendLayout();
            this.pnHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnMain
            // 
            this.pnMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnMain.BackColor = System.Drawing.Color.White;
            this.pnMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnMain.Controls.Add(this.txProgram);
            this.pnMain.Controls.Add(this.txDescription);
            this.pnMain.Controls.Add(this.btOk);
            this.pnMain.Controls.Add(this.btCancel);
            this.pnMain.Controls.Add(this.lbProgram);
            this.pnMain.Controls.Add(this.lbDescription);
            this.pnMain.Controls.Add(this.pnHeader);
            this.pnMain.Location = new System.Drawing.Point(0, 0);
            this.pnMain.Name = "pnMain";
            this.pnMain.Size = new System.Drawing.Size(529, 153);
            this.pnMain.TabIndex = 0;
            // 
            // txDescription
            // 
            this.txDescription.Location = new System.Drawing.Point(100, 74);
            this.txDescription.Name = "txDescription";
            this.txDescription.Size = new System.Drawing.Size(172, 20);
            this.txDescription.TabIndex = 4;
            // 
            // txProgram
            // 
            this.txProgram.Location = new System.Drawing.Point(100, 74);
            this.txProgram.Name = "txProgram";
            this.txProgram.Size = new System.Drawing.Size(172, 20);
            this.txProgram.TabIndex = 4;
            this.txProgram.ValueMaximum = 32000F;
            this.txProgram.ValueMinimum = 0F;
            this.txProgram.DigitsFractional = 0;
            this.txProgram.DigitsInteger = 5;
            // 
            // btOk
            // 
            this.btOk.BackColor = System.Drawing.Color.LightGray;
            this.btOk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btOk.BT_AutoUpdateText = false;
            this.btOk.BT_BackColor = System.Drawing.Color.LightGray;
            this.btOk.BT_BorderColor = System.Drawing.Color.Black;
            this.btOk.BT_BorderWidth = 1;
            this.btOk.BT_CodeToExecute = "";
            this.btOk.BT_ForeColor = System.Drawing.Color.Black;
            this.btOk.BT_Image = "";
            this.btOk.BT_RepeatClick = false;
            this.btOk.BT_RunScriptOnClick = "";
            this.btOk.BT_Text = "Ok";
            this.btOk.BT_TextAlign = ButtonEx.ButtonEx.TextAlign.Left;
            this.btOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btOk.ForeColor = System.Drawing.Color.Black;
            this.btOk.Location = new System.Drawing.Point(47, 91);
            this.btOk.Name = "btOk";
            this.btOk.Picture = Properties.Resources.Key_ENTER;
            this.btOk.Size = new System.Drawing.Size(63, 27);
            this.btOk.TabIndex = 101;
            this.btOk.Text = "Ok";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancel
            // 
            this.btCancel.BackColor = System.Drawing.Color.LightGray;
            this.btCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btCancel.BT_AutoUpdateText = false;
            this.btCancel.BT_BackColor = System.Drawing.Color.LightGray;
            this.btCancel.BT_BorderColor = System.Drawing.Color.Black;
            this.btCancel.BT_BorderWidth = 1;
            this.btCancel.BT_CodeToExecute = "";
            this.btCancel.BT_ForeColor = System.Drawing.Color.Black;
            this.btCancel.BT_Image = "";
            this.btCancel.BT_RepeatClick = false;
            this.btCancel.BT_RunScriptOnClick = "";
            this.btCancel.BT_Text = "Ok";
            this.btCancel.BT_TextAlign = ButtonEx.ButtonEx.TextAlign.Left;
            this.btCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btCancel.ForeColor = System.Drawing.Color.Black;
            this.btCancel.Location = new System.Drawing.Point(47, 91);
            this.btCancel.Name = "btCancel";
            this.btCancel.Picture = Properties.Resources.Key_NOENTER;
            this.btCancel.Size = new System.Drawing.Size(63, 27);
            this.btCancel.TabIndex = 101;
            this.btCancel.Text = "Ok";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // lbDescription
            // 
            this.lbDescription.Location = new System.Drawing.Point(11, 77);
            this.lbDescription.Name = "lbDescrition";
            this.lbDescription.Size = new System.Drawing.Size(59, 35);
            this.lbDescription.TabIndex = 1;
            this.lbDescription.Text = "label2";
            this.lbDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnHeader
            // 
            this.pnHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnHeader.BackColor = System.Drawing.Color.Silver;
            this.pnHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnHeader.Controls.Add(this.lbHeader);
            this.pnHeader.Location = new System.Drawing.Point(-1, -1);
            this.pnHeader.Name = "pnHeader";
            this.pnHeader.Size = new System.Drawing.Size(531, 49);
            this.pnHeader.TabIndex = 0;
            // 
            // lbHeader
            // 
            this.lbHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbHeader.AutoEllipsis = true;
            this.lbHeader.Location = new System.Drawing.Point(6, 0);
            this.lbHeader.Name = "lbHeader";
            this.lbHeader.Size = new System.Drawing.Size(499, 48);
            this.lbHeader.TabIndex = 0;
            this.lbHeader.Text = "label1";
            this.lbHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DialogProgramGenerator
            // 
            this.KeyPreview = true;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DialogProgramGenerator_KeyPress);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 153);
            this.Controls.Add(this.pnMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DialogProgramGenerator";
            this.Text = "DialogProgramGenerator";
            this.Load += new System.EventHandler(this.DialogProgramGenerator_Load);
            this.pnMain.ResumeLayout(false);
            this.pnMain.PerformLayout();
            this.pnHeader.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnMain;
        private System.Windows.Forms.Panel pnHeader;
        private System.Windows.Forms.Label lbProgram;
        private System.Windows.Forms.Label lbDescription;
        private System.Windows.Forms.Label lbHeader;
        private ButtonEx.ButtonEx btOk;
        private ButtonEx.ButtonEx btCancel;
        private TextBoxEx.TextBoxEx txDescription;
        private NumberBox.NumberBox txProgram;

        #endregion

        #region Declaração

        /// <summary>
        /// Folder appended to a root directory; "sub.dir\" is placed under it for the calling
        /// program.
        /// </summary>
        public const string PGM_FOLDER = @"PROGRAMS\";
        /// <summary>
        /// CncCurrent supplies layout metrics, colors and the root used for the existence check,
        /// and owns GeneratingPgm and the warning monitor.
        /// </summary>
        public Cnc.Cnc CncCurrent;
        /// <summary>
        /// ExeChannelCurrent supplies the root where the calling program is written and receives
        /// the reserved register reads and writes.
        /// </summary>
        public Cnc.Cnc.Channel ExeChannelCurrent;
        // Variáveis de Estado ---------------------------------------------------
        public int Space = 10;
        public int HeaderHeight = 5;               // Altura do TituloPgm
        public int ButtonsHeight = 10;
        /// <summary>
        /// Overwritten by DrawObject whenever CncCurrent is set.
        /// </summary>
        public Color ButtonsBackColor = Color.Orange;
        public Color ButtonsBackColorFont = Color.Black;
        public Color _BackColor = Color.White; // Cor de Fundo
        public Font FontOfMenusContent = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular);
        public Font FontOfMenusHeader = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
        private string _MessageConfirmPgmReplacement = "Replace Program";
        private string _MessageProgramExists = "The program {0} already exists. Would you like to replace it?";

        /// <summary>
        /// Values of the conversion status register: errors below 0, progress 1 and 2, done 3
        /// </summary>
        public enum cStatusConvert
        {
            TIMEOUT = -3,
            MEMORY = -2,
            BASE_PROGRAMS_NOT_FOUND = -1,
            TRANSLATING_COMMAND = 1,
            GENERATING_FILES = 2,
            CONVERT_COMPLETED = 3
        }

        /// <summary>
        /// Name of the program to call. A leading "S" or "C" picks G65 or G66 and is removed before
        /// use.
        /// </summary>
        public string FileToConvert = "";
        /// <summary>
        /// Status messages shown by the polling thread; the two progress messages get dots
        /// appended.
        /// </summary>
        public string Message01TimeOut = "Program Conversion - Time out";
        public string Message02Memory = "Program Conversion - Insufficient Memory";
        public string Message03Base = "Program Conversion - Base Programs Not Found";
        public string Message04Command = "Program Conversion - Command Got";
        public string Message05Generating = "Generating Program";
        public string Message06Generated = "Programs Generated";

        /// <summary>
        /// The polling thread is a background thread, so it does not keep the process alive.
        /// </summary>
        private System.Threading.Thread thTimerToSelectAfterConversion;
        /// <summary>
        /// Starts true, so no polling loop runs until btOk_Click clears it.
        /// </summary>
        private bool _FinishGeneratingThread = true;





        #endregion
    }
    #endregion

}
