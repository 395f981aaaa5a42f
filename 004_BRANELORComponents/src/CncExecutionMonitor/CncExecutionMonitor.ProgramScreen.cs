#region Using directives
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using BRANELOR.Components.Cnc;

using BRANELOR.Components.General;

using BRANELOR.Components.ProgramList;

#endregion

namespace BRANELOR.Components.CncExecutionMonitor
{
    public partial class CncExecutionMonitor : CncUserControl
    {
        #region Support Functions

        /// <summary>
        /// Highlights the menu button that matches _MenuState. Each button first gets the default
        /// menu colour, and then at most one button per open menu gets the header colour, so
        /// exactly one entry stands out. States run 1 to 8 in the option menu; in the go-to menu
        /// they run 1 to 6, where 6 is the cancel entry.
        /// </summary>
        private void MenusBrowsing()
        {
            //se agregó esta validación para el grid de programación y el interfaz
            if (_MenuState > 8)
                _MenuState = 8;

            // While a program is running, the go-to menu cannot sit below entry 4. For example, a
            // state of 2 becomes 4, which highlights btProgramGotoH.
            if (_GoToMenuBrowsing && _RunningProgram && _MenuState < 4)
                _MenuState = 4;//goto Line Number

            // While running, the option menu is held at entry 6 or above, so only the status,
            // close-status and cancel entries can be chosen.
            if (_OptionMenuBrowsing && _RunningProgram && _MenuState < 6)
                _MenuState = 6;//goto execution except stop option

            // These resets must run before the switch. Without them, a button highlighted by an
            // earlier call would stay highlighted after the state moves on.
            btProgramCopy.BT_BackColor = _EM_MenuButtonsBackColor;
            btProgramCopyDelete.BT_BackColor = _EM_MenuButtonsBackColor;
            btProgramPaste.BT_BackColor = _EM_MenuButtonsBackColor;
            btProgramDelete.BT_BackColor = _EM_MenuButtonsBackColor;
            btProgramSelectionMode.BT_BackColor = _EM_MenuButtonsBackColor;
            btProgramCancel.BT_BackColor = _EM_MenuButtonsBackColor;

            //these lines are used to highlight in gray color the goto option indicated for the user
            btProgramGotoLine.BT_BackColor = _EM_MenuButtonsBackColor;
            btProgramGotoLabel.BT_BackColor = _EM_MenuButtonsBackColor;
            btProgramGotoN.BT_BackColor = _EM_MenuButtonsBackColor;
            btProgramGotoH.BT_BackColor = _EM_MenuButtonsBackColor;
            btProgramGotoPLC.BT_BackColor = _EM_MenuButtonsBackColor;
            //these two are used to go to the form (controls) which typically is different from the main part
            btProgramGotoExecutionStatus.BT_BackColor = _EM_MenuButtonsBackColor;
            btProgramGotoCloseStatus.BT_BackColor = _EM_MenuButtonsBackColor;

            btProgramGoToOptionsCancel.BT_BackColor = _EM_MenuButtonsBackColor;

            // The same state number has a different meaning in each menu. When both browsing flags
            // are set, one entry is highlighted in each menu.
            switch (_MenuState)
            {
                // State 1 is Copy in the option menu and Goto Line in the go-to menu.
                case 1:

                    if (_OptionMenuBrowsing)
                        btProgramCopy.BT_BackColor = _EM_MenuHeaderBackColor;
                    if (_GoToMenuBrowsing)
                        btProgramGotoLine.BT_BackColor = _EM_MenuHeaderBackColor;

                    break;

                case 2:

                    if (_OptionMenuBrowsing)
                        btProgramCopyDelete.BT_BackColor = _EM_MenuHeaderBackColor;
                    if (_GoToMenuBrowsing)
                        btProgramGotoLabel.BT_BackColor = _EM_MenuHeaderBackColor;

                    break;

                case 3:

                    if (_OptionMenuBrowsing)
                        btProgramPaste.BT_BackColor = _EM_MenuHeaderBackColor;
                    if (_GoToMenuBrowsing)
                        btProgramGotoN.BT_BackColor = _EM_MenuHeaderBackColor;

                    break;

                case 4:
                    if (_OptionMenuBrowsing)
                        btProgramDelete.BT_BackColor = _EM_MenuHeaderBackColor;
                    if (_GoToMenuBrowsing)
                        btProgramGotoH.BT_BackColor = _EM_MenuHeaderBackColor;

                    break;

                case 5:
                    if (_OptionMenuBrowsing)
                        btProgramSelectionMode.BT_BackColor = _EM_MenuHeaderBackColor;
                    if (_GoToMenuBrowsing)
                        btProgramGotoPLC.BT_BackColor = _EM_MenuHeaderBackColor;

                    break;

                case 6:
                    if (_OptionMenuBrowsing)
                        btProgramGotoExecutionStatus.BT_BackColor = _EM_MenuHeaderBackColor;
                    if (_GoToMenuBrowsing)
                        btProgramGoToOptionsCancel.BT_BackColor = _EM_MenuHeaderBackColor;

                    break;

                // The go-to menu has no entries 7 or 8, so those states fall back to its cancel
                // entry.
                case 7:
                    if (_OptionMenuBrowsing)
                        btProgramGotoCloseStatus.BT_BackColor = _EM_MenuHeaderBackColor;
                    if (_GoToMenuBrowsing)
                    {
                        btProgramGoToOptionsCancel.BT_BackColor = _EM_MenuHeaderBackColor;
                        // Writing the state back keeps later browsing steps and MenusClick inside
                        // the go-to menu's range of 1 to 6.
                        _MenuState = 6;
                    }
                    break;

                case 8:
                    if (_OptionMenuBrowsing)
                        btProgramCancel.BT_BackColor = _EM_MenuHeaderBackColor;
                    if (_GoToMenuBrowsing)
                    {
                        btProgramGoToOptionsCancel.BT_BackColor = _EM_MenuHeaderBackColor;
                        _MenuState = 6;
                    }
                    break;




            }//end switch
        }//end MenusBrowsing

        /// <summary>
        /// Runs the click handler of the entry that MenusBrowsing highlighted for the current
        /// _MenuState. The handlers get null sender and args, so none of them may rely on those
        /// parameters. It applies the upper clamp only; the running-program minimums come from
        /// MenusBrowsing.
        /// </summary>
        private void MenusClick()
        {
            //se agregó esta validación para el grid de programación y el interfaz
            if (_MenuState > 8)
                _MenuState = 8;

            // NOTE: The below case functions are involked withot arguments because the execution of them happens when
            // browsing is determined instead of the pressing of ENTER button.
            switch (_MenuState)
            {
                case 1:

                    if (_OptionMenuBrowsing)
                        btProgramCopy_Click(null, null);
                    if (_GoToMenuBrowsing)
                        btProgramGotoLine_Click(null, null);

                    break;

                case 2:

                    if (_OptionMenuBrowsing)
                        btProgramCopyDelete_Click(null, null);
                    if (_GoToMenuBrowsing)
                        btProgramGotoLabel_Click(null, null);

                    break;

                case 3:

                    if (_OptionMenuBrowsing)
                        btProgramPaste_Click(null, null);
                    if (_GoToMenuBrowsing)
                        btProgramGotoN_Click(null, null);

                    break;

                case 4:
                    if (_OptionMenuBrowsing)
                        btProgramDelete_Click(null, null);
                    if (_GoToMenuBrowsing)
                        btProgramGotoH_Click(null, null);

                    break;

                case 5:
                    if (_OptionMenuBrowsing)
                        btProgramSelectionMode_Click(null, null);
                    if (_GoToMenuBrowsing)
                        btProgramGotoPLC_Click(null, null);

                    break;

                // In the option menu state 6 opens the execution status. In the go-to menu it is
                // cancel, which matches the fallback that MenusBrowsing writes for states 7 and 8.
                case 6:
                    if (_OptionMenuBrowsing)
                    {
                        btProgramGotoExecutionStatus_Click(null, null);
                    }
                    if (_GoToMenuBrowsing)
                        btProgramGoToOptionsCancel_Click(null, null);

                    break;

                // States 7 and 8 only act in the option menu. For the go-to menu, MenusBrowsing
                // has already turned them into 6.
                case 7:
                    if (_OptionMenuBrowsing)
                        btProgramGotoCloseStatus_Click(null, null);

                    break;

                case 8:
                    if (_OptionMenuBrowsing)
                        btProgramCancel_Click(null, null);

                    break;



            } //end switch

        }//end MenusClick

        /// <summary>
        /// Handler for the program list's new-program event. It opens the named path at once, so a
        /// newly created program appears in the program pane.
        /// </summary>
        private void programList1_AddNewProgram(object sender, ProgramList.ProgramList.NewProgramNameArgs args)
        {
            OpenProgram(args.Program);
        }

        /// <summary>
        /// Switches from the program pane to the file explorer list. It also lets the list handle
        /// key presses again.
        /// </summary>
        private void ShowExplorerScreen()
        {
            pnHeader.Visible = false;
            _EM_ExplorerSelected = true;
            pnProgram.Visible = false;
            programList1.Visible = true;
            // Key handling is handed back to programList1 only while it is visible.
            // ShowProgramScreen sets this flag again so the hidden list ignores keys.
            programList1.SupressKeyPress = false;

            // When _BlockFirstSupressKey is set, the list is asked to drop just the next key
            // press. This keeps the key that opened the explorer from also acting inside it.
            if (_BlockFirstSupressKey)
                programList1.SupressKeyPressOnce = true;
        }
        /// <summary>
        /// The reverse of ShowExplorerScreen: it shows the header and the program panel and hides
        /// the list.
        /// </summary>
        private void ShowProgramScreen()
        {
            pnHeader.Visible = true;
            _EM_ExplorerSelected = false;
            pnProgram.Visible = true;
            programList1.Visible = false;
            // Stops the hidden explorer list from reacting to keys meant for the program pane.
            programList1.SupressKeyPress = true;
        }
        /// <summary>
        /// Loads a program file and resets the whole pane to show its first line. A path that does
        /// not exist is ignored, and every field keeps its earlier value.
        /// </summary>
        private void OpenProgram(string pgmPath)
        {
            if (File.Exists(pgmPath))
            {
                //verificar tamaño de archivo.
                var file = new System.IO.FileInfo(pgmPath);
                var sizeInBytes = file.Length;

                // Files up to 1,500,000 bytes are held completely and may be edited. Larger files
                // may be held only in part and are made read-only further down.
                if (sizeInBytes <= 1500000L)
                {
                    _FileSizeIsPermitted = true;
                }
                else
                {
                    _FileSizeIsPermitted = false;
                }

                //load file and display
                _SelectedProgram = pgmPath;
                // The file name itself must parse as an integer, for example "1234" and not
                // "1234.h". Otherwise Convert.ToInt32 throws, and nothing below this line runs.
                _EM_SelectedProgramNumber = Convert.ToInt32(file.Name);
                lbCurrenPGM.Text = "PGM " + _EM_SelectedProgramNumber.ToString();

                // Directory index 1 and 2 replace the plain "PGM n" caption with a prefixed one,
                // for example "DIR SUB PGM 12".
                if (_DirectoryIndex == 1)
                {
                    lbCurrenPGM.Text = "DIR SUB PGM " + _EM_SelectedProgramNumber.ToString();
                }

                if (_DirectoryIndex == 2)
                {
                    lbCurrenPGM.Text = "DIR CYC PGM " + _EM_SelectedProgramNumber.ToString();
                }

                // The label is sized to its measured text plus 20 pixels of padding, so longer
                // captions are not cut off.
                lbCurrenPGM.Width = Misc.MeasureString(lbCurrenPGM.Text, lbCurrenPGM.Font).Width + 20;

                //obtiene el número de líneas del programa
                TextReader tr = new StreamReader(pgmPath, Encoding.Default);
                // A first pass counts every line in the file. This total drives the scrollbar
                // range and the line counter, even when only part of the file is held in memory.
                _TotalLinesProgram = 0;
                while (tr.ReadLine() != null) _TotalLinesProgram++;
                tr.Close();

                string sDigits = _TotalLinesProgram.ToString();
                _TotalLinesDigitsProgram = sDigits.Length;

                // A new list replaces the one from the previously opened program.
                // UpdateProgramScreen and the other methods read lines only from programList.
                programList = new List<string>();


                StreamReader reader = new StreamReader(pgmPath, Encoding.Default);
                string lineRead = "";
                int i;
                _BaseLineProgram = 0;

                //Si tiene menos de 50 mil líneas, se pasan las 50 mil
                if (_TotalLinesProgram < MAXIMUM_LINES_BUFFER)
                {
                    // A file shorter than the buffer limit is read completely, whatever its size
                    // in bytes.
                    while ((lineRead = reader.ReadLine()) != null)

                    {
                        if (lineRead == null)
                            lineRead = "";
                        programList.Add(lineRead);
                    }
                }

                else
                {
                    //If Size File is Greater than 1.5MB not permit edition
                    if (_FileSizeIsPermitted)
                    {
                        // A long file that is still within the byte limit is also read completely,
                        // so no buffer windowing is needed for it.
                        while ((lineRead = reader.ReadLine()) != null)
                        {
                            if (lineRead == null)
                                lineRead = "";
                            programList.Add(lineRead);
                        }
                    }

                    else
                    { 
                    //Si no se pasan las 50 mil líneas en un buffer.
                    i = 0;
                    // Only a long file over the byte limit is truncated to the first
                    // MAXIMUM_LINES_BUFFER lines. AdjustBufferArray later moves this window as the
                    // selection travels through the file.
                    while (((lineRead = reader.ReadLine()) != null) && (i < MAXIMUM_LINES_BUFFER))

                    {
                        if (lineRead == null)
                            lineRead = "";
                        programList.Add(lineRead);
                        i++;
                    }
                        _BaseLineProgram = 0;
                    }
                }
                reader.Close();

                // The pane has to be visible and the sub-program pane hidden before the screen is
                // repainted below.
                ShowProgramScreen();
                HideSubProgramScreen();
                //When opening check if: Only Change Programs, Only Edit Programs and Edit and Run Programs 
                _programFirstLine = programList.Count > 0 ? programList[0] : "";
                _EditionIsPermitted = true;
                // A first line with a marker such as "[2E]" limits editing by user level. The
                // single character right after the first "[" is read as a digit.
                if (_programFirstLine.Contains("E]") && _programFirstLine.Contains("["))
                {
                    int indexBracket = _programFirstLine.IndexOf("[") + 1;
                    string userLevelStr = _programFirstLine.Substring(indexBracket, 1);
                    // If that character is not a digit, _userLevel is left as TryParse sets it,
                    // and editing stays allowed.
                    if (int.TryParse(userLevelStr, out _userLevel))
                    {
                        int usrLevel = Convert.ToInt32(_User);
                        // The stored level is raised by one before the comparison. For example,
                        // with marker "[2E]" the limit becomes 3: user 3 may edit and user 4 may
                        // not. The raised value stays in _userLevel.
                        _userLevel = _userLevel + 1;
                        if (usrLevel > _userLevel)
                        {
                            _EditionIsPermitted = false;
                        }                       
                    }
                }

                // Oversized files are always read-only, whatever the marker says.
                if (!_FileSizeIsPermitted)
                {
                    _EditionIsPermitted = false;
                }

                // A program counts as delimited when any of its first 15 held lines (or all of
                // them, if there are fewer) starts with ":". This flag picks the block rule in
                // AdjustProgramScreen.
                _ProgramDelimited = false;
                if (programList.Count > 15)
                {
                    for (int k = 0; k < 15; k++)
                    {
                        if (programList[k].StartsWith(":"))
                            _ProgramDelimited = true;
                    }
                }
                else
                {
                    for (int k = 0; k < programList.Count; k++)
                    {
                        if (programList[k].StartsWith(":"))
                            _ProgramDelimited = true;
                    }
                }

                // Programs without ":" delimiters get a trailing empty line if they lack one. The
                // total is raised to match, so the counter and scrollbar include that line.
                if (!_ProgramDelimited)
                {
                    if (programList.Count == 0 || programList[programList.Count - 1] != "")
                    {
                        programList.Add("");
                        _TotalLinesProgram++;
                    }
                }

                _SelectedLineProgram = 1;
                _ReferenceLineProgram = 1;
                _FirstLineShowedProgram = 1;

                // The scrollbar position is zero-based: position p stands for file line p + 1, so
                // its maximum is the total minus one.
                vsBarProgram.Visible = true;
                vsBarProgram.SmallChange = 1;
                vsBarProgram.LargeChange = _EM_ProgramVisibleLines;
                vsBarProgram.Minimum = 0;
                vsBarProgram.Maximum = _TotalLinesProgram - 1;
                vsBarProgram.Reposition(0);

                // When the whole program fits on screen, the page size shrinks to the total minus
                // one. For example, 5 lines on a 15-row screen gives a LargeChange of 4.
                if (_TotalLinesProgram <= _EM_ProgramVisibleLines)
                {
                    vsBarProgram.LargeChange = _TotalLinesProgram - 1;
                }

                if (_TotalLinesProgram == 0)
                {
                    lbLines.Text = "";
                    _SelectedProgram = "";
                }
                // The counter shows the selected line padded to the total's digit count, for
                // example "Ln: 001/250".
                if (_TotalLinesProgram > 0)
                {
                    lbLines.Text = "Ln: " + _SelectedLineProgram.ToString("D" + _TotalLinesDigitsProgram.ToString()) +
                        "/" + _TotalLinesProgram.ToString();
                }
                lbTime.Text = "Tm 00:00:00";

                // The counter is right-aligned in the header, two spacing units from the edge, and
                // centred vertically.
                lbLines.Location = new Point(pnProgramHeader.Width - lbLines.Width - 2 * _EM_Space,
                    (pnProgramHeader.Height - lbLines.Height) / 2);

                // Repainting happens before _ProgramSelected is set. Code that checks that flag
                // therefore only sees a program whose rows are already drawn.
                UpdateProgramScreen();
                _ProgramSelected = true;


            }
        }//OpenProgram

        /// <summary>
        /// Prepares the sub-program pane for a file. It only counts the lines and sets the
        /// scrollbar and the line counter; no line text is read into a list here. A missing path is
        /// ignored.
        /// </summary>
        private void OpenSubProgram(string pgmPath)
        {
            //subrutina
            if (File.Exists(pgmPath))
            {
                //load file and display

                TextReader tr = new StreamReader(pgmPath, Encoding.Default);
                string textLine = "";
                // Each line of the file is read once, only so it can be counted.
                _TotalLinesSubProgram = 0;
                while ((textLine = tr.ReadLine()) != null)
                {
                    _TotalLinesSubProgram++;
                }
                tr.Close();
                string sDigits = _TotalLinesSubProgram.ToString();
                _TotalLinesDigitsSubProgram = sDigits.Length;

                vsBarSubProgram.SmallChange = 1;

                // When the sub-program fits in the visible rows, the scrollbar is hidden and its
                // page size covers every line.
                if (_TotalLinesSubProgram <= _EM_SubProgramVisibleLines)
                {
                    vsBarSubProgram.LargeChange = _TotalLinesSubProgram;
                    vsBarSubProgram.Visible = false;
                }
                else
                {
                    vsBarSubProgram.LargeChange = _EM_SubProgramVisibleLines;
                    vsBarSubProgram.Visible = true;

                }

                vsBarSubProgram.Minimum = 0;
                vsBarSubProgram.Maximum = _TotalLinesSubProgram - 1;
                vsBarSubProgram.Reposition(0);

                // The counter uses the current _SelectedLineSubProgram, which this method does not
                // reset, together with the new total and padding.
                lbLinesSubPgm.Text = "Ln: " + _SelectedLineSubProgram.ToString("D" + _TotalLinesDigitsSubProgram.ToString()) +
                       "/" + _TotalLinesSubProgram.ToString();
                lbLinesSubPgm.Location = new Point(pnSubProgramHeader.Width - lbLinesSubPgm.Width - 2 * _EM_Space,
                    (pnSubProgramHeader.Height - lbLinesSubPgm.Height) / 2);
            }

        }//OpenSubProgram

        /// <summary>
        /// Actualiza las líneas del buffer con las líneas del programa.
        /// </summary>


        private void UpdateProgramScreen()
        {
            // Repaints the visible program rows. It first realigns the buffer and the block
            // selection, then works out the selection range and the line colour, then fills rows 1
            // to _EM_ProgramVisibleLines. Any exception is logged and swallowed, so a failed
            // repaint leaves the rows as they were.
            try
            {
                if (programList == null)
                {
                    return;
                }
                if (_FirstLineShowedProgram < 1)
                {
                    _FirstLineShowedProgram = 1;
                    _ReferenceLineProgram = 1;
                    _SelectedLineProgram = 1;
                    vsBarProgram.Reposition(0);
                    _BaseLineProgram = 0;
                    UpdateProgramList();

                }

                //Se Lee el Buffer si el programa tiene más de 50 mil lineas
                if (!_FileSizeIsPermitted)
                {
                    // Only oversized files hold a partial buffer. This check moves the window if
                    // the visible rows have left it.
                    AdjustBufferArray(false, false);
                }
                // The block is adjusted before the row ranges are computed. The code below relies
                // on the updated _SelectedLineProgram, _ReferenceLineProgram and _LinesToSelect.
                AdjustProgramScreen();
                //lineProgram + max visible line
                int blockSelectedLastLine = _FirstLineShowedProgram + _EM_ProgramVisibleLines - 1;
                int linSetInitialLine = 0;
                int linSetFinalLine = 0;

                // In selection mode, linSetInitialLine and linSetFinalLine become the first and
                // last highlighted rows on screen, numbered 1 and up.
                if (_SelectionMode)
                {
                    blockSelectedLastLine = _FirstLineShowedProgram + _EM_ProgramVisibleLines - 1;
                    linSetInitialLine = 0;
                    linSetFinalLine = 0;
                    // The selection was made downwards, from the anchor line to the current one.
                    // The range runs from the anchor row, or from row 1 if the anchor has scrolled
                    // off the top, to the last line of the current block.
                    if (_InitialSelectedLineProgram <= _SelectedLineProgram) // lineselect is greater show the lines selected 
                    {
                        //no están todas las líneas visibles, las está restando
                        if (_InitialSelectedLineProgram < _FirstLineShowedProgram)
                        {
                            linSetInitialLine = 1; // the first line showed
                            linSetFinalLine = _SelectedLineProgram - _FirstLineShowedProgram + 1;
                            if (_LinesToSelect > 1)
                            {
                                linSetFinalLine = linSetFinalLine + _LinesToSelect - 1;

                            }
                        }
                        else
                        {
                            linSetInitialLine = _InitialSelectedLineProgram - _FirstLineShowedProgram + 1;
                            linSetFinalLine = _SelectedLineProgram - _FirstLineShowedProgram + 1;

                            if (_LinesToSelect > 1)
                            {
                                linSetFinalLine = linSetFinalLine + _LinesToSelect - 1;

                            }

                        }
                    }
                    else// lineselect is lower than initial show lines selected
                    {
                        // The selection was made upwards. If the anchor is at or below the last
                        // visible line, the highlight runs from the selected row to the bottom
                        // row.
                        if (_InitialSelectedLineProgram >= blockSelectedLastLine) //Lineselect is minor than initial and last visible line 
                        {
                            linSetInitialLine = _SelectedLineProgram - _FirstLineShowedProgram + 1;
                            linSetFinalLine = _EM_ProgramVisibleLines; // the last line showed
                        }
                        else
                        {
                            // Otherwise it runs from the selected row down to the anchor row,
                            // extended by the size of the first block that was selected.
                            linSetInitialLine = _SelectedLineProgram - _FirstLineShowedProgram + 1; //lower value
                            linSetFinalLine = _InitialSelectedLineProgram - _FirstLineShowedProgram + 1;
                            if (_LinesSelectedInFirstSelection >= 1)
                            {
                                linSetFinalLine = linSetFinalLine + _LinesSelectedInFirstSelection;
                            }
                        }

                    }
                }

                //When screen is in ONLY Change Programs or ONLY Edit Program: Fore and Back colors in Line are BlueSteel colors
                //Else if Screen is in Edit and Run Programs
                bool programChangeScreen = false;
                // Users whose level, minus one, is at or below the P015 setting count as
                // change-screen users. This affects the yellow and orange rules below.
                int userInt = Convert.ToInt32(_User) - 1;
                if (userInt <= _EM_ValueP015)
                {
                    programChangeScreen = true;
                }

                // The colour rules below are checked in order, and a later match overrides an
                // earlier one, so the error red always wins.
                Color lineForecolor = _EM_ProgramLineSelectedBackColor;
                Color lineBackcolor = _EM_ProgramLineSelectedForeColor;

                bool btnStopExecution = false;
                if (_EM_ExeStatus == Components.Cnc.Cnc.EXECUTION_STATUS.HOLD)
                {
                    btnStopExecution = true;
                }

                if (_RunningProgram || ((_EM_Type == ComponentType.EditorAndExecution || _EM_Type == ComponentType.ExecutionOnly || _EM_Type == ComponentType.MDI) && _SelectedLineProgram == 1) || (_LastLineExecuted == _SelectedLineProgram && btnStopExecution != false))
                {
                    lineBackcolor = Color.Green;
                    lineForecolor = Color.White;
                }
                // Yellow marks a cursor moved away from the last executed line by a change-screen
                // user on an execution-type component. It applies only when the component is
                // stopped and there is no error.
                if ((_EM_Type == ComponentType.EditorAndExecution || _EM_Type == ComponentType.ExecutionOnly || _EM_Type == ComponentType.MDI) && _SelectedLineProgram > 1 && !_RunningProgram && !_ExecutionError)//When line 1 is highlighted in green and when user Stop or Pause is highlighted in green
                {
                    if (programChangeScreen && _LastLineExecuted != _SelectedLineProgram)
                    {
                            lineBackcolor = Color.Yellow;
                            lineForecolor = Color.Black;
                    }                    
                }
                // Orange marks the same moved-cursor situation for users who are not change-screen
                // users, on any component type.
                if (!programChangeScreen && _SelectedLineProgram > 1 && !_RunningProgram && _LastLineExecuted != _SelectedLineProgram)
                {
                    lineBackcolor = Color.Orange;
                    lineForecolor = Color.Black;
                }
                if (_ExecutionError)
                {
                    lineBackcolor = Color.Red;
                    lineForecolor = Color.White;
                }


                // refLine is the first row after the highlighted block. For example, reference row
                // 3 with a 2-line block highlights rows 3 and 4.
                int refLine = _LinesToSelect + _ReferenceLineProgram;

                int i = 0;


                // Rows are painted one by one, up to _EM_ProgramVisibleLines and at most 20. Rows
                // beyond that count are not touched at all.
                if (_EM_ProgramVisibleLines > 0)
                {
                    i = 1;
                    UpdateLineStatus(pnPgmL01, lbPgmL01, i, linSetInitialLine, linSetFinalLine, refLine, lineBackcolor, lineForecolor);
                }
                if (_EM_ProgramVisibleLines > 1)
                {
                    i = 2;
                    UpdateLineStatus(pnPgmL02, lbPgmL02, i, linSetInitialLine, linSetFinalLine, refLine, lineBackcolor, lineForecolor);
                }
                if (_EM_ProgramVisibleLines > 2)
                {
                    i = 3;
                    UpdateLineStatus(pnPgmL03, lbPgmL03, i, linSetInitialLine, linSetFinalLine, refLine, lineBackcolor, lineForecolor);
                }


                if (_EM_ProgramVisibleLines > 3)
                {
                    i = 4;
                    UpdateLineStatus(pnPgmL04, lbPgmL04, i, linSetInitialLine, linSetFinalLine, refLine, lineBackcolor, lineForecolor);
                }


                if (_EM_ProgramVisibleLines > 4)
                {
                    i = 5;
                    UpdateLineStatus(pnPgmL05, lbPgmL05, i, linSetInitialLine, linSetFinalLine, refLine, lineBackcolor, lineForecolor);
                }


                if (_EM_ProgramVisibleLines > 5)
                {
                    i = 6;
                    UpdateLineStatus(pnPgmL06, lbPgmL06, i, linSetInitialLine, linSetFinalLine, refLine, lineBackcolor, lineForecolor);
                }


                if (_EM_ProgramVisibleLines > 6)
                {
                    i = 7;
                    UpdateLineStatus(pnPgmL07, lbPgmL07, i, linSetInitialLine, linSetFinalLine, refLine, lineBackcolor, lineForecolor);
                }


                if (_EM_ProgramVisibleLines > 7)
                {
                    i = 8;
                    UpdateLineStatus(pnPgmL08, lbPgmL08, i, linSetInitialLine, linSetFinalLine, refLine, lineBackcolor, lineForecolor);
                }


                if (_EM_ProgramVisibleLines > 8)
                {
                    i = 9;
                    UpdateLineStatus(pnPgmL09, lbPgmL09, i, linSetInitialLine, linSetFinalLine, refLine, lineBackcolor, lineForecolor);
                }


                if (_EM_ProgramVisibleLines > 9)
                {
                    i = 10;
                    UpdateLineStatus(pnPgmL10, lbPgmL10, i, linSetInitialLine, linSetFinalLine, refLine, lineBackcolor, lineForecolor);
                }


                if (_EM_ProgramVisibleLines > 10)
                {
                    i = 11;
                    UpdateLineStatus(pnPgmL11, lbPgmL11, i, linSetInitialLine, linSetFinalLine, refLine, lineBackcolor, lineForecolor);
                }
                if (_EM_ProgramVisibleLines > 11)
                {
                    i = 12;
                    UpdateLineStatus(pnPgmL12, lbPgmL12, i, linSetInitialLine, linSetFinalLine, refLine, lineBackcolor, lineForecolor);
                }
                if (_EM_ProgramVisibleLines > 12)
                {
                    i = 13;
                    UpdateLineStatus(pnPgmL13, lbPgmL13, i, linSetInitialLine, linSetFinalLine, refLine, lineBackcolor, lineForecolor);
                }
                if (_EM_ProgramVisibleLines > 13)
                {
                    i = 14;
                    UpdateLineStatus(pnPgmL14, lbPgmL14, i, linSetInitialLine, linSetFinalLine, refLine, lineBackcolor, lineForecolor);
                }
                if (_EM_ProgramVisibleLines > 14)
                {
                    i = 15;
                    UpdateLineStatus(pnPgmL15, lbPgmL15, i, linSetInitialLine, linSetFinalLine, refLine, lineBackcolor, lineForecolor);
                }
                if (_EM_ProgramVisibleLines > 15)
                {
                    i = 16;
                    UpdateLineStatus(pnPgmL16, lbPgmL16, i, linSetInitialLine, linSetFinalLine, refLine, lineBackcolor, lineForecolor);
                }
                if (_EM_ProgramVisibleLines > 16)
                {
                    i = 17;
                    UpdateLineStatus(pnPgmL17, lbPgmL17, i, linSetInitialLine, linSetFinalLine, refLine, lineBackcolor, lineForecolor);
                }
                if (_EM_ProgramVisibleLines > 17)
                {
                    i = 18;
                    UpdateLineStatus(pnPgmL18, lbPgmL18, i, linSetInitialLine, linSetFinalLine, refLine, lineBackcolor, lineForecolor);
                }
                if (_EM_ProgramVisibleLines > 18)
                {
                    i = 19;
                    UpdateLineStatus(pnPgmL19, lbPgmL19, i, linSetInitialLine, linSetFinalLine, refLine, lineBackcolor, lineForecolor);
                }
                if (_EM_ProgramVisibleLines > 19)
                {
                    i = 20;
                    UpdateLineStatus(pnPgmL20, lbPgmL20, i, linSetInitialLine, linSetFinalLine, refLine, lineBackcolor, lineForecolor);
                }

                // The counter is re-measured with the bold program font each time, because its
                // digit count and the selected line may have changed.
                lbLines.Text = "Ln: " + _SelectedLineProgram.ToString("D" + _TotalLinesDigitsProgram.ToString()) + "/" + _TotalLinesProgram.ToString();
                lbLines.Width = Misc.MeasureString(lbLines.Text, _EM_FontBoldOfProgramContent).Width;

                lbLines.Location = new Point(pnProgramHeader.Width - lbLines.Width - 2 * _EM_Space,
    (pnProgramHeader.Height - lbLines.Height) / 2);

                // The selected line is sent to the execution channel as the go-to line only when
                // idle and focused. Temporal programs and MDI never send it.
                if (!_RunningProgram && IsFocusInCurrentScreen() && _EM_Type != ComponentType.TemporalProgram && _EM_Type != ComponentType.MDI)
                {

                    _ExeChannel.SetPGMGoToLine(_SelectedLineProgram);
                }

            }
            catch
            {
                Misc.LogException("Error in UpdateProgramScreen in CncExecutionMonitor");
            }



        }
        /// <summary>
        /// Fills one screen row from the buffer and colours it. lineToUpdate is the row number,
        /// starting at 1. In selection mode the row is highlighted when it lies in
        /// nInitial..nFinal. Otherwise it is highlighted when it lies in _ReferenceLineProgram up
        /// to, but not including, refLine.
        /// </summary>
        private void UpdateLineStatus(CncPanelEx.CncPanelEx pnPgm, LabelEx.LabelEx lbPgm, int lineToUpdate, int nInitial, int nFinal, int refLine, Color selectedBackColor, Color selectedForeColor)
        {
            //programList es la lista de líneas completas del archivo

            int i = _FirstLineShowedProgram + lineToUpdate - 2;
            //Con el + BaseLineProgram se acomoda con el buffer leído
            i = _FirstLineShowedProgram + lineToUpdate - 2 - _BaseLineProgram;
            if (i >= programList.Count)
                lbPgm.Text = "";
            else
                lbPgm.Text = programList[i];

            if (_SelectionMode)
            {
                if (lineToUpdate >= nInitial && lineToUpdate <= nFinal)
                {
                    pnPgm.BackColor = _EM_MenuHeaderBackColor;
                    pnPgm.ForeColor = Color.Black;
                }
                else
                {
                    pnPgm.BackColor = _EM_ProgramLineBackColor;
                    pnPgm.ForeColor = _EM_ProgramLineForeColor;
                }
            }
            else
            {
                if (lineToUpdate >= _ReferenceLineProgram && lineToUpdate < refLine)
                {
                    pnPgm.BackColor = selectedBackColor;
                    pnPgm.ForeColor = selectedForeColor;
                }
                else
                {
                    pnPgm.BackColor = _EM_ProgramLineBackColor;
                    pnPgm.ForeColor = _EM_ProgramLineForeColor;
                }

            }

        }//UpdateLineStatus

        /// <summary>
        /// Ajusta las líneas seleccionadas del programa en pantalla.
        /// </summary>
        private void AdjustProgramScreen()
        {
            // Widens the selection from the selected line to its whole block, moving
            // _SelectedLineProgram up to the block start if needed. It stores the block length in
            // _LinesToSelect and scrolls down so the block's last line stays visible. An empty
            // list leaves everything unchanged.
            if (programList.Count <= 0)
                return;

            int numberOfLinesToSelect = 1;
            // selectedLineInBuffer is the zero-based buffer index of the selected line.
            // selectedLine is the same line counted from 1, which is also the index of the line
            // after it.
            int selectedLineInBuffer = (_SelectedLineProgram - _BaseLineProgram) - 1;


            if (selectedLineInBuffer < programList.Count)
            {
                string lineText = programList[_SelectedLineProgram - _BaseLineProgram - 1];

                int selectedLine = _SelectedLineProgram - _BaseLineProgram;
                // In delimited programs a block runs from a line starting with ":" down to the
                // line before the next ":", ";" or blank line.
                if (_ProgramDelimited)
                {
                    bool stopSearchingUP = false;
                    bool stopSearchingDown = false;
                    int indexLine = selectedLine - 1;
                    bool ignoreLoop = false;

                    //Step Function finds first unvisited delimeter up to its possition in the grid and add the amount as lines to update
                    string lineTextTrim = programList[indexLine].Trim(' ');
                    if (lineTextTrim.Length < 1)
                    {
                        ignoreLoop = true;
                    }
                    if (!ignoreLoop && _SelectedLineProgram > 1 && !programList[indexLine].StartsWith(":") && !programList[indexLine].StartsWith(";"))
                    {
                        while (!stopSearchingUP)
                        {
                            // The search stops at a ":" line, or at the first file line when the
                            // buffer starts at the top of the file. Each step up moves the
                            // selection and the highlighted row up by one.
                            stopSearchingUP = programList[indexLine].StartsWith(":") || (indexLine <= 0 && _BaseLineProgram == 0);
                            if (!stopSearchingUP)
                            {
                                indexLine = indexLine - 1;
                                _SelectedLineProgram = _SelectedLineProgram - 1;
                                _ReferenceLineProgram = _ReferenceLineProgram - 1;
                                // When the upward walk reaches the top of a partial buffer, the
                                // window is moved around the new selection. The index is then
                                // recomputed against the new base.
                                if ((indexLine <= 0) && _FileSizeIsPermitted == false)
                                {
                                    AdjustBufferArray(true, true);
                                    indexLine = _SelectedLineProgram - _BaseLineProgram - 1;
                                }
                            }
                        }
                        selectedLine = _SelectedLineProgram - _BaseLineProgram;

                        // If the block start is above the top row, the screen scrolls so the block
                        // start becomes the top row.
                        if (_ReferenceLineProgram < 1)
                        {
                            _ReferenceLineProgram = 1;
                            _FirstLineShowedProgram = _SelectedLineProgram;
                        }

                        vsBarProgram.Reposition(_SelectedLineProgram - 1);
                    }


                    while (!stopSearchingDown && selectedLine < programList.Count)
                    {
                        string lineStrDown = programList[selectedLine].Trim(' ');
                        bool isEmpty = false;
                        if (lineStrDown.Length < 1)
                        {
                            isEmpty = true;
                        }

                        stopSearchingDown = programList[selectedLine].StartsWith(":") || programList[selectedLine].StartsWith(";") || isEmpty;
                        if (!stopSearchingDown)
                        {
                            selectedLine = selectedLine + 1;
                            numberOfLinesToSelect = numberOfLinesToSelect + 1;
                            // If the block runs past the end of a partial buffer, the window is
                            // moved further down before the next line is read.
                            if (selectedLine >= programList.Count && _FileSizeIsPermitted == false)
                            {
                                AdjustBufferArray(true, false);
                            }
                        }
                    }

                }
                else
                {
                    // Without delimiters, a line ending in a backslash continues onto the next
                    // line, and the whole chain forms one block.
                    bool isSearchingUP = true;
                    bool isNextLineWithoutCRSN = true;
                    int indexLineNoCRSN = selectedLine - 2;
                    bool isOverBuffer = false;

                    if (_SelectedLineProgram > 1)
                    {
                        if (!isOverBuffer && _SelectedLineProgram > 1)
                        {
                            while (isSearchingUP)
                            {
                                isSearchingUP = indexLineNoCRSN >= 0 && programList[indexLineNoCRSN].EndsWith("\\");
                                if (isSearchingUP)
                                {
                                    indexLineNoCRSN = indexLineNoCRSN - 1;
                                    _SelectedLineProgram = _SelectedLineProgram - 1;
                                    _ReferenceLineProgram = _ReferenceLineProgram - 1;
                                    // This step mirrors the delimited case: reaching the top of a
                                    // partial buffer moves the window, and the index is
                                    // recomputed.
                                    if ((indexLineNoCRSN <= 0) && _FileSizeIsPermitted == false)
                                    {
                                        AdjustBufferArray(true, true);
                                        indexLineNoCRSN = _SelectedLineProgram - _BaseLineProgram - 2;
                                    }

                                }
                            }

                            selectedLine = _SelectedLineProgram - _BaseLineProgram;
                            selectedLineInBuffer = _SelectedLineProgram - _BaseLineProgram - 1;

                            // This step also mirrors the delimited case: a block start above the
                            // top row becomes the new top row.
                            if (_ReferenceLineProgram < 1)
                            {
                                _ReferenceLineProgram = 1;
                                _FirstLineShowedProgram = _SelectedLineProgram;
                            }

                            vsBarProgram.Reposition(_SelectedLineProgram - 1);


                        }

                        //Validar si la linea seleccionada
                        if (programList[selectedLineInBuffer].EndsWith("\\"))
                        {
                            while (isNextLineWithoutCRSN && (selectedLine < programList.Count))
                            {
                                isNextLineWithoutCRSN = programList[selectedLine].EndsWith("\\");
                                selectedLine = selectedLine + 1;
                                numberOfLinesToSelect = numberOfLinesToSelect + 1;
                                if ((selectedLine >= programList.Count) && _FileSizeIsPermitted == false)
                                {
                                    AdjustBufferArray(true, false);
                                }
                            }
                        }
                    }

                }

                // The index is recomputed because the walks above may have moved the selection or
                // the buffer base.
                selectedLineInBuffer = _SelectedLineProgram - _BaseLineProgram - 1;

                _CurrentIndex = selectedLineInBuffer;
                _LinesToSelect = numberOfLinesToSelect;
                _BlockSelectedLastLine = _SelectedLineProgram + _LinesToSelect - 1;
                // If the row after the block is past the last visible row, the screen scrolls
                // down. Example: 10 visible rows, reference row 9, 3-line block gives 12, a
                // difference of 2. The top line moves down 1 and the reference row becomes 8, so
                // the block fills rows 8 to 10.
                int refLineNumber = _ReferenceLineProgram + _LinesToSelect;

                if (refLineNumber > _EM_ProgramVisibleLines)
                {
                    int difference = refLineNumber - _EM_ProgramVisibleLines;
                    _FirstLineShowedProgram = _FirstLineShowedProgram + difference - 1;
                    _ReferenceLineProgram = _ReferenceLineProgram - difference + 1;
                }


            }
        }//Adjust Program Screen
        /// <summary>
        /// Moves the partial-file buffer window so that it starts 10000 lines before the selected
        /// line. It sets _BaseLineProgram and then calls UpdateProgramList after each base change.
        /// IsAdjusting forces the move, and IsAdjustingUp picks which bound is clamped. Without
        /// IsAdjusting, the window moves only when the visible rows have left it.
        /// </summary>
        private void AdjustBufferArray(Boolean IsAdjusting, Boolean IsAdjustingUp)
        {
            if (IsAdjusting)
            {
                if (IsAdjustingUp)
                {
                    _BaseLineProgram = _SelectedLineProgram - 10000;
                    if (_BaseLineProgram < 0)
                    {
                        _BaseLineProgram = 0;
                    }
                    UpdateProgramList();
                }
                else
                {
                    // Moving down clamps the base so the window does not extend past the last file
                    // line.
                    _BaseLineProgram = _SelectedLineProgram - 10000;
                    if ((_BaseLineProgram + MAXIMUM_LINES_BUFFER) > _TotalLinesProgram)
                    {
                        _BaseLineProgram = _TotalLinesProgram - MAXIMUM_LINES_BUFFER;
                    }
                    UpdateProgramList();
                }
            }
            else
            {
                // The last visible file line lies beyond the end of the buffer, so the window is
                // moved down.
                if ((_SelectedLineProgram + _EM_ProgramVisibleLines - _ReferenceLineProgram) > ((MAXIMUM_LINES_BUFFER + _BaseLineProgram)))
                {
                    _BaseLineProgram = _SelectedLineProgram - 10000;
                    if ((_BaseLineProgram + MAXIMUM_LINES_BUFFER) > _TotalLinesProgram)
                    {
                        _BaseLineProgram = _TotalLinesProgram - MAXIMUM_LINES_BUFFER;
                    }
                    UpdateProgramList();
                }

                // The top visible line lies before the buffer start, so the window is moved up,
                // with the base clamped at 0.
                if ((_FirstLineShowedProgram - 1) < _BaseLineProgram)
                {
                    _BaseLineProgram = _SelectedLineProgram - 10000;
                    if (_BaseLineProgram < 0)
                    {
                        _BaseLineProgram = 0;
                    }
                    UpdateProgramList();
                }
            }


        }
        #endregion

        #region Events
        /// <summary>
        /// Turns a scrollbar move into a new selected line, then lets ScrollUpdateProgram act on
        /// the step size. Exceptions are logged and swallowed.
        /// </summary>
        private void vsBarProgram_Scroll(object sender, General.ScrollEventArgs e)
        {
            try
            {
                // A step of exactly 1 is a single line down. Larger, negative and zero steps jump
                // straight to the new position.
                int scrollStep = e.NewValue - e.OldValue;

                int tmpLine = e.NewValue + 1;

                if (scrollStep == 1)
                {
                    if ((scrollStep == 1) && ((tmpLine + _LinesToSelect - 1) <= _TotalLinesProgram))
                    {
                        _SelectedLineProgram = e.NewValue + 1;
                    }
                    else
                    {
                        // When the step is refused, the thumb is put back on the current
                        // selection. The method returns early, so ScrollUpdateProgram is not
                        // called.
                        vsBarProgram.Reposition(_SelectedLineProgram - 1);
                        return;
                    }
                }
                else
                {
                    //El valor anterior acumulaba el tamaño del grid; 
                    //ya que el grid no es en línea, se suma la misma variable.
                    //Previamente se realizó el reposicionado del scroll debido al movimiento del programa
                    _SelectedLineProgram = e.NewValue + 1;
                }

                //Scroll
                ScrollUpdateProgram(scrollStep);
            }
            catch (Exception exc)
            {
                Misc.LogException(exc, "Error in vsBarProgram_Scroll in ProgramEditor");
            }
        }//vsBarProgram_Scroll
            #endregion

    }//class
}//namespace
