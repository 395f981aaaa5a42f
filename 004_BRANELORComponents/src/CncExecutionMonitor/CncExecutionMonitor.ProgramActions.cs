/*
 * Handles the program window of the CNC execution monitor: scrolling and clicking lines, loading
 * the selected program file into a buffer, the options and go-to menus, jumping to a line, label,
 * N number or memory address, entering copy and delete selection, and reacting to execution start,
 * hold, finish and error events. The view state is shared across all of it.
 * _FirstLineShowedProgram is the first program line shown, _ReferenceLineProgram is the cursor row
 * inside the window (from 1), and _SelectedLineProgram is the selected program line. Every change
 * to these is followed by UpdateProgramScreen, and usually by vsBarProgram.Reposition. Menu
 * handlers keep _OptionMenuBrowsing, _GoToMenuBrowsing, _GoToBox, _MenuState and _DisableBrowsing
 * consistent, and each close path resets them.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using Newtonsoft.Json;

using BRANELOR.Components.WarningMonitor;
using BRANELOR.Components.General;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.ProgramList;
using BRANELOR.Components.CncPanelEx;

using Int = System.Int32;
using Long = System.UInt32;
using Byte = System.Byte;
using Single = System.Single;



namespace BRANELOR.Components.CncExecutionMonitor {
    public partial class CncExecutionMonitor : CncUserControl {

        #region All in this region is code for program scroll 

        //******************************************************
        // Scroll functions of program window
        //******************************************************
        void ScrollUpdateProgram(int dif) {
            // Any exception is logged and swallowed, so a failure part way through can leave some
            // view fields already changed and the screen not redrawn.
            try {
                // A dif of exactly +1 or -1 moves the cursor by one row. Larger jumps go to the
                // else branch. A dif of 0 matches no branch and changes nothing.
                if (Math.Abs(dif) == 1) {
                    //---
                    // Positive Dif
                    //---
                    if (dif == 1 && _ReferenceLineProgram < _EM_ProgramVisibleLines) {
                        // With a multi-line selection width, the cursor row jumps by
                        // _LinesToSelect and the selection end advances by _LinesToSelect - 1. For
                        // example, width 3, row 2 and selected 10 give row 5, selected 12 and
                        // scrollbar 11.
                        if (_LinesToSelect <= 1) {
                            _ReferenceLineProgram++;
                        }
                        else {
                            _ReferenceLineProgram += _LinesToSelect;
                            _SelectedLineProgram = _SelectedLineProgram + _LinesToSelect - 1;
                            // The scrollbar position is zero-based, so one is subtracted from the
                            // one-based line number.
                            vsBarProgram.Reposition(_SelectedLineProgram - 1);
                        }

                        UpdateProgramScreen();
                        return;
                    }

                    // When the cursor already sits on the bottom row, the window scrolls down one
                    // line instead and the cursor row stays put.
                    if (dif == 1 && _ReferenceLineProgram == _EM_ProgramVisibleLines)
                    {
                        _FirstLineShowedProgram++;
                        UpdateProgramScreen();
                        return;
                    }

                    //---
                    // Negative Dif
                    //---

                    if (dif == -1 && _ReferenceLineProgram > 1) {
                        // Above the top row the cursor can still move up, so only the row changes.
                        _ReferenceLineProgram--;
                        UpdateProgramScreen();
                        return;
                    }

                    if (dif == -1 && _ReferenceLineProgram == 1 && _FirstLineShowedProgram > 1) {
                        _FirstLineShowedProgram--;
                        UpdateProgramScreen();
                        return;
                    }
                }
                else {
                    if (dif > 1) {
                        //---
                        // Positive Dif
                        //---
                        int teste;
                        // A jump of a page or more moves the window. If first + dif + visible
                        // reaches the end, the window pins to the last page. For example, total
                        // 100, visible 20, first 70 and dif 25 give 115, so first becomes 81.
                        if (dif >= _EM_ProgramVisibleLines) {
                            teste = _FirstLineShowedProgram + dif + _EM_ProgramVisibleLines;
                            if (teste >= _TotalLinesProgram) {
                                _FirstLineShowedProgram = _TotalLinesProgram - _EM_ProgramVisibleLines + 1;
                                // The cursor row is placed so that the row still points at the
                                // selected line. With selected 95 the row is 20 - (100 - 95) = 15,
                                // and 81 + 15 - 1 = 95.
                                if (_SelectedLineProgram >= _TotalLinesProgram) {
                                    _ReferenceLineProgram = _EM_ProgramVisibleLines;
                                    UpdateProgramScreen();
                                    return;
                                }
                                _ReferenceLineProgram = _EM_ProgramVisibleLines - (_TotalLinesProgram - _SelectedLineProgram);
                                UpdateProgramScreen();
                                return;
                            }
                            // Short of the end, the window shifts by the full dif and the cursor
                            // row is left unchanged.
                            _FirstLineShowedProgram += dif;
                            UpdateProgramScreen();
                            return;
                        }


                        // Jumps smaller than a page move the cursor row. Any overflow past the
                        // bottom scrolls the window by the excess. For example, visible 20, row 15
                        // and dif 8 give 23, so first grows by 3 and the row becomes 20.
                        teste = _ReferenceLineProgram + dif;
                        if (teste > _EM_ProgramVisibleLines) {
                            _FirstLineShowedProgram = _FirstLineShowedProgram + (teste - _EM_ProgramVisibleLines);
                            _ReferenceLineProgram = _EM_ProgramVisibleLines;
                            UpdateProgramScreen();
                            return;
                        }

                        else {
                            _ReferenceLineProgram = teste;
                            UpdateProgramScreen();
                            return;
                        }
                    }
                    else {
                        if (dif < -1) {
                            //---
                            // Negative Dif
                            //---
                            int teste;

                            if (Math.Abs(dif) >= _EM_ProgramVisibleLines) {
                                teste = _FirstLineShowedProgram + dif;

                                if (teste < 1) {
                                    _ReferenceLineProgram = _SelectedLineProgram;
                                    _FirstLineShowedProgram = 1;
                                    UpdateProgramScreen();
                                    return;
                                }
                                // A jump of exactly one page shifts the window up by a page and
                                // keeps the cursor row.
                                if (Math.Abs(dif) == _EM_ProgramVisibleLines) {
                                    _FirstLineShowedProgram = _FirstLineShowedProgram + dif;
                                    UpdateProgramScreen();
                                    return;
                                }
                                // Larger jumps make the selected line the first shown line, with
                                // the cursor on the top row.
                                _FirstLineShowedProgram = _SelectedLineProgram;
                                _ReferenceLineProgram = 1;
                                UpdateProgramScreen();
                                return;
                            }

                            // Smaller upward jumps move the cursor row. If that passes the top,
                            // the window restarts at the selected line with the cursor on row 1.
                            teste = _ReferenceLineProgram + dif;
                            if (teste < 1) {
                                _FirstLineShowedProgram = _SelectedLineProgram;
                                _ReferenceLineProgram = 1;
                                UpdateProgramScreen();
                                return;
                            }
                            _ReferenceLineProgram = teste;
                            UpdateProgramScreen();
                            return;
                        }
                    }
                }
            }
            catch (Exception ex) {
                Misc.LogException(ex, "Error in ScrollUpdateProgram in ProgramEditor");
            }
        }
        
        #endregion

        #region All in this region is code for program lines click event

        //******************************************************
        // Click Event in a line of program 
        //******************************************************
        private void PgmLine_Click(object sender, EventArgs e) {
            // Line selection is refused, with a warning, while a production plan runs.
            if (_Cnc.ExecutingProductionPlan) {
                _Cnc.warningMonitor1.WarningMessage(_Message01, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                return;
            }

            // While a program runs, clicks are ignored without any message.
            if (_RunningProgram) {
                return;
            }
            // ln stays 0 when the sender matches neither control pattern, and the check below then
            // skips the click.
            int ln = 0;

            // The row number is the suffix after the "pnPgmL" prefix, for example "pnPgmL7" gives
            // row 7. It is a row in the visible window, not a program line. A non-numeric suffix
            // makes Int32.Parse throw.
            if (sender is CncPanelEx.CncPanelEx && (sender as CncPanelEx.CncPanelEx).Name.Contains("pnPgmL")) {
                //Get Line from pnPgmL
                ln = Int32.Parse((sender as CncPanelEx.CncPanelEx).Name.Substring("pnPgmL".Length));
            }

            // Labels carry the same row number after the "lbPgmL" prefix, so clicking a row's text
            // or its panel selects the same row.
            if (sender is Label && (sender as Label).Name.Contains("lbPgmL")) {
                //Get Line from lbPgmL
                ln = Int32.Parse((sender as Label).Name.Substring("lbPgmL".Length));
            }

            if (ln > 0 && _TotalLinesProgram >= ln) {
                _ReferenceLineProgram = ln;
                _SelectedLineProgram = _FirstLineShowedProgram + ln - 1;
                vsBarProgram.Reposition(_SelectedLineProgram - 1);
                UpdateProgramScreen();
            }
        }

        #endregion

        #region All in this region is code for program actions
        
        /// <summary>
        /// Gets the Program to a List<> to edit it
        /// </summary>
        void UpdateProgramList() {
            // The buffer is rebuilt from scratch on every call, so earlier unsaved edits held in
            // programList are replaced.
            programList = new List<String>();
            // The file is decoded with Encoding.Default, the system ANSI code page, and not as
            // UTF-8.
            StreamReader file = new StreamReader(_SelectedProgram, System.Text.Encoding.Default);
            String line = "";
            int iter = 0, iActualBufferLines = 0;

            // Lines before _BaseLineProgram (counted from 0 by iter) are skipped, and at most
            // MAXIMUM_LINES_BUFFER lines are kept. With a base of 100, programList[0] is the
            // file's 101st line.
            while ((line = file.ReadLine()) != null && iActualBufferLines < MAXIMUM_LINES_BUFFER) {
                if(iter >= _BaseLineProgram) {
                    programList.Add(line);
                    iActualBufferLines++;
                }
                iter++;
            }
            file.Close();
        }

        /// <summary>
        /// Show the option menus to edit program
        /// </summary>
        private void btProgramOptions_Click(object sender, EventArgs e) {
            // The warning is shown when _ProgramSelected is false; the menus only open while it
            // is true.
            if (!_ProgramSelected) {
                _Cnc.warningMonitor1.WarningMessage(_MessageTheresNoProgramSelected, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                return;
            }

            // The menu only opens when it is hidden. A second click while it is shown does nothing
            // here.
            if (!pnProgramOptions.Visible) {
                // Other menus and boxes are closed only outside selection and delete mode, so an
                // active selection survives opening the options menu.
                if (!_SelectionMode && !_DeleteMode) {
                    CloseMenusAndBoxes();
                }

                pnProgramOptions.Visible = true;

                // The program panel and browsing are locked only when no program runs.
                if (!_RunningProgram) {
                    pnProgram.Enabled = false;
                    _DisableBrowsing = true;
                }

                // _MenuState and the browsing flag are set before MenusBrowsing so that it starts
                // at the first menu entry.
                _OptionMenuBrowsing = true;
                _MenuState = 1;
                MenusBrowsing();
            }
        }

        /// <summary>
        /// Show the goto menus to program
        /// </summary>
        private void btProgramGoto_Click(object sender, EventArgs e) {
            // Go-to needs a selected program, the same as the options menu.
            if (!_ProgramSelected) {
                _Cnc.warningMonitor1.WarningMessage(_MessageTheresNoProgramSelected, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                return;
            }

            // _ShowGoToMenu chooses between showing the list of go-to kinds and reopening the last
            // used go-to box directly.
            if (_ShowGoToMenu) {
                if (!pnProgramGotoOptions.Visible) {
                    CloseMenusAndBoxes(false);
                    pnProgramGotoOptions.Visible = true;

                    // Browsing is disabled here even while a program runs. Only the program panel
                    // depends on _RunningProgram.
                    if (!_RunningProgram) {
                        pnProgram.Enabled = false;
                    }

                    _DisableBrowsing = true;
                    _GoToMenuBrowsing = true;
                    _MenuState = 1;
                    MenusBrowsing();
                }
            }
            else {
                if (!pnProgramGoTo.Visible) {
                    CloseMenusAndBoxes(false);

                    // A state of 0 or below defaults to go-to-line. Values above 5 match no case,
                    // so no box opens.
                    if (_GoToState <= 0) {
                        _GoToState = 1;
                    }

                    // The states are 1 line, 2 label, 3 N, 4 H and 5 PLC. The same order is used
                    // by the Next and Back buttons.
                    switch (_GoToState) {
                        case 1 :
                            btProgramGotoLine_Click(null, null);
                            break;
                        case 2 :
                            btProgramGotoLabel_Click(null, null);
                            break;
                        case 3 :
                            btProgramGotoN_Click(null, null);
                            break;
                        case 4 :
                            btProgramGotoH_Click(null, null);
                            break;
                        case 5 :
                            btProgramGotoPLC_Click(null, null);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Saves the program and goes back to the explorer screen
        /// </summary>
        private void btProgramBackExplorer_Click(object sender, EventArgs e) {
            // Menus close before the production-plan check, so they close even when leaving is
            // refused.
            CloseMenusAndBoxes();
            if (_Cnc.ExecutingProductionPlan) {
                _Cnc.warningMonitor1.WarningMessage(_Message01, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                return;
            }

            // Selection and delete mode are cleared so that the editor opens without a stale
            // selection next time.
            _DeleteMode = false;
            _SelectionMode = false;
            _InitialSelectedLineProgram = 0;
            _DisableBrowsing = false;
            pnProgramHelp.Visible = false;

            // The program is saved before the explorer is shown, so leaving always writes the
            // buffer through ProgramSave.
            ProgramSave(_SelectedProgram);
            ShowExplorerScreen();

            // Outside screen 312, components that can execute also abort their channel with
            // AbortInternalFull.
            if (_Cnc.SelectedScreenID != 312) {
                if (_EM_Type == ComponentType.ExecutionOnly || _EM_Type == ComponentType.EditorAndExecution) {
                    _ExeChannel.AbortInternalFull();
                }
            }

            // Resetting the last executed line makes the next program start without a leftover
            // execution marker.
            _LastLineExecuted = 0;
            programList1.SupressKeyPressOnce = false;
        }

        #region Go to functions and click events

        /// <summary>
        /// Each go-to box sets its header and input caption. The Back and Next captions name the
        /// neighbouring kinds in the cycle, here PLC and Label.
        /// </summary>
        private void btProgramGotoLine_Click(object sender, EventArgs e) {
            _GoToBox = true;
            lbProgramGoToHeader.Text = _MessageGotoLine;
            lbProgramGoTo.Text = _Message_Line;
            btProgramGoToBack.BT_Text = _Message_PLC;
            btProgramGoToNext.BT_Text = _Message_Label;

            // _GoToState records this kind so that OK dispatches to GoToLine and the buttons know
            // their neighbours.
            _GoToState = 1;

            pnProgramGoTo.Visible = true;
            txtProgramGoTo.Text = "";
            txtProgramGoTo.ValueMinimum = 0;
            txtProgramGoTo.ValueMaximum = _TotalLinesProgram;
            txtProgramGoTo.DigitsFractional = 0;
            txtProgramGoTo.DigitsInteger = _TotalLinesProgram.ToString().Length;
            txtProgramGoTo.Focus();

            //Disable all other options
            pnProgramGotoOptions.Visible = false;
            // Menu browsing is reset and the program panel stays disabled until OK or Cancel
            // re-enables it.
            _OptionMenuBrowsing = false;
            _GoToMenuBrowsing = false;
            _MenuState = 0;
            pnProgram.Enabled = false;
        }

        /// <summary>
        /// Labels accept 0 to 99999 with five digits.
        /// </summary>
        private void btProgramGotoLabel_Click(object sender, EventArgs e) {
            _GoToBox = true;
            lbProgramGoToHeader.Text = _MessageGotoLabel;
            lbProgramGoTo.Text = _Message_Label;
            btProgramGoToBack.BT_Text = _Message_Line;
            btProgramGoToNext.BT_Text = _Message_N;

            _GoToState = 2; 

            pnProgramGoTo.Visible = true;
            txtProgramGoTo.Text = "";
            txtProgramGoTo.ValueMinimum = 0;
            txtProgramGoTo.ValueMaximum = 99999;
            txtProgramGoTo.DigitsFractional = 0;
            txtProgramGoTo.DigitsInteger = 5;
            txtProgramGoTo.Focus();

            //Disable all other options
            pnProgramGotoOptions.Visible = false;
            _OptionMenuBrowsing = false;
            _GoToMenuBrowsing = false;
            _MenuState = 0;
            pnProgram.Enabled = false;
        }

        /// <summary>
        /// N numbers accept 0 to 99999 with five digits, like labels.
        /// </summary>
        private void btProgramGotoN_Click(object sender, EventArgs e) {
            _GoToBox = true;
            lbProgramGoToHeader.Text = _MessageGotoN;
            lbProgramGoTo.Text = _Message_N;
            btProgramGoToBack.BT_Text = _Message_Label;
            btProgramGoToNext.BT_Text = _Message_H;

            _GoToState = 3; 

            pnProgramGoTo.Visible = true;
            txtProgramGoTo.Text = "";
            txtProgramGoTo.ValueMinimum = 0;
            txtProgramGoTo.ValueMaximum = 99999;
            txtProgramGoTo.DigitsFractional = 0;
            txtProgramGoTo.DigitsInteger = 5;
            txtProgramGoTo.Focus();

            //Disable all other options
            pnProgramGotoOptions.Visible = false;
            _OptionMenuBrowsing = false;
            _GoToMenuBrowsing = false;
            _MenuState = 0;
            pnProgram.Enabled = false;
        }

        /// <summary>
        /// H addresses accept 0 to 1000 with four digits.
        /// </summary>
        private void btProgramGotoH_Click(object sender, EventArgs e) {
            _GoToBox = true;
            lbProgramGoToHeader.Text = _MessageGotoHmemory;
            lbProgramGoTo.Text = _Message_H;
            btProgramGoToBack.BT_Text = _Message_N;
            btProgramGoToNext.BT_Text = _Message_PLC;

            _GoToState = 4; 

            pnProgramGoTo.Visible = true;
            txtProgramGoTo.Text = "";
            txtProgramGoTo.ValueMinimum = 0;
            txtProgramGoTo.ValueMaximum = 1000;
            txtProgramGoTo.DigitsFractional = 0;
            txtProgramGoTo.DigitsInteger = 4;
            txtProgramGoTo.Focus();

            //Disable all other options
            pnProgramGotoOptions.Visible = false;
            _OptionMenuBrowsing = false;
            _GoToMenuBrowsing = false;
            _MenuState = 0;
            txtProgramGoTo.Focus();
            pnProgram.Enabled = false;
        }

        /// <summary>
        /// PLC addresses accept 0 to 8191 with four digits.
        /// </summary>
        private void btProgramGotoPLC_Click(object sender, EventArgs e) {
            _GoToBox = true;
            lbProgramGoToHeader.Text = _MessageGotoPLCmemory;
            lbProgramGoTo.Text = _Message_PLC;
            btProgramGoToBack.BT_Text = _Message_H;
            btProgramGoToNext.BT_Text = _Message_Line;

            _GoToState = 5; 

            pnProgramGoTo.Visible = true;
            txtProgramGoTo.Text = "";
            txtProgramGoTo.ValueMinimum = 0;
            txtProgramGoTo.ValueMaximum = 8191;
            txtProgramGoTo.DigitsFractional = 0;
            txtProgramGoTo.DigitsInteger = 4;
            txtProgramGoTo.Focus();

            //Disable all other options
            pnProgramGotoOptions.Visible = false;
            _OptionMenuBrowsing = false;
            _GoToMenuBrowsing = false;
            _MenuState = 0;
            txtProgramGoTo.Focus();
            pnProgram.Enabled = false;
        }

        /// <summary>
        /// The program and header panels are re-enabled only when no program runs. Browsing and all
        /// menu flags are cleared in either case.
        /// </summary>
        private void btProgramGoToOptionsCancel_Click(object sender, EventArgs e) {
            pnProgramGotoOptions.Visible = false;
            if (!_RunningProgram) {
                pnProgram.Enabled = true;
                pnHeader.Enabled = true;
            }
            _DisableBrowsing = false;
            _GoToBox = false;
            _OptionMenuBrowsing = false;
            _GoToMenuBrowsing = false;
            _MenuState = 0;
        }

        /// <summary>
        /// Text that does not parse as an integer keeps the box open and refocuses the input.
        /// </summary>
        private void btProgramGoToOK_Click(object sender, EventArgs e) {
            int goToNumber = 0;
            bool canParse = Int32.TryParse(txtProgramGoTo.Text, out goToNumber);

            if (canParse) {
                // The jump dispatches on the kind stored by the last go-to box handler.
                switch (_GoToState) {
                    case 1 :
                        {
                            GoToLine(goToNumber);
                            break;
                        }
                    case 2 :
                        {
                            GoToLabel(goToNumber);
                            break;
                        }
                    case 3 :
                        {
                            GoToN(goToNumber);
                            break;
                        }
                    case 4 :
                        {
                            GoToHmemory(goToNumber);
                            break;
                        }
                    case 5 :
                        {
                            GoToPLCmemory(goToNumber);
                            break;
                        }
                }

                // After a successful jump the box closes with the same cleanup as Cancel.
                pnProgramGoTo.Visible = false;

                if (!_RunningProgram) {
                    pnProgram.Enabled = true;
                    pnHeader.Enabled = true;
                }

                _GoToBox = false;
                _DisableBrowsing = false;
                _SelectionModeIgnoreEsc = true;
                timeToShowMessage(800);
            }
            else {
                txtProgramGoTo.Focus();
            }

            // These flags are reset whether or not the number parsed.
            _OptionMenuBrowsing = false;
            _GoToMenuBrowsing = false;
            _MenuState = 0;
        }

        /// <summary>
        /// This handler is public and runs the same closing sequence as OK, without jumping.
        /// </summary>
        public void btProgramGoToCancel_Click(object sender, EventArgs e) {
            _GoToBox = false;
            pnProgramGoTo.Visible = false;
            if (!_RunningProgram) {
                pnProgram.Enabled = true;
                pnHeader.Enabled = true;
            }
            _DisableBrowsing = false;
            _SelectionModeIgnoreEsc = true;
            timeToShowMessage(800);

            _OptionMenuBrowsing = false;
            _GoToMenuBrowsing = false;
            _MenuState = 0;
        }

        /// <summary>
        /// Next cycles 1 to 2 to 3 to 4 to 5 and back to 1. Each box handler sets _GoToState
        /// itself.
        /// </summary>
        private void btProgramGoToNext_Click(object sender, EventArgs e) {
            switch (_GoToState) {
                case 1 :
                    {
                        btProgramGotoLabel_Click(null, null);
                        break;
                    }
                case 2 :
                    {
                        btProgramGotoN_Click(null, null);
                        break;
                    }
                case 3 :
                    {
                        btProgramGotoH_Click(null, null);
                        break;
                    }
                case 4 :
                    {
                        btProgramGotoPLC_Click(null, null);
                        break;
                    }
                case 5 :
                    {
                        btProgramGotoLine_Click(null, null);
                        break;
                    }
            }
        }

        /// <summary>
        /// Back walks the same cycle in reverse, 1 to 5 to 4 to 3 to 2 to 1.
        /// </summary>
        private void btProgramGoToBack_Click(object sender, EventArgs e) {
            switch (_GoToState) {
                case 1 :
                    {
                        btProgramGotoPLC_Click(null, null);
                        break;
                    }
                case 2 :
                    {
                        btProgramGotoLine_Click(null, null);
                        break;
                    }
                case 3 :
                    {
                        btProgramGotoLabel_Click(null, null);
                        break;
                    }
                case 4 :
                    {
                        btProgramGotoN_Click(null, null);
                        break;
                    }
                case 5 :
                    {
                        btProgramGotoH_Click(null, null);
                        break;
                    }
            }
        }

        void GoToLine(int line) {
            
            if (line >= _TotalLinesProgram) {
                _SelectedLineProgram = _TotalLinesProgram;
                if (_TotalLinesProgram <= _EM_ProgramVisibleLines) {
                    _FirstLineShowedProgram = 1;
                    _ReferenceLineProgram = _TotalLinesProgram;
                    UpdateProgramScreen();
                    vsBarProgram.Reposition(_SelectedLineProgram - 1);
                }
                else {
                    _FirstLineShowedProgram = _TotalLinesProgram - _EM_ProgramVisibleLines + 1;
                    _ReferenceLineProgram = _EM_ProgramVisibleLines;
                    UpdateProgramScreen();
                    vsBarProgram.Reposition(_SelectedLineProgram - 1);
                }
            }
            else {
                if (line <= 1) {
                    _SelectedLineProgram = 1;
                    _FirstLineShowedProgram = 1;
                    _ReferenceLineProgram = 1;
                    vsBarProgram.Reposition(0);
                    UpdateProgramScreen();
                    if (line == 0) {
                        ProgramSave(_SelectedProgram);
                    }
                }
                else {
                    _SelectedLineProgram = line;
                    int half = _EM_ProgramVisibleLines / 2 + _EM_ProgramVisibleLines % 2;
                    int lowerLimit = line - half + 1;
                    int upperLimit = line + _EM_ProgramVisibleLines - half;

                    int visibleLimit = _FirstLineShowedProgram + _EM_ProgramVisibleLines - 1;

                    // If the target is already visible, only the cursor row changes and the window
                    // does not scroll.
                    if (_SelectedLineProgram >= _FirstLineShowedProgram && _SelectedLineProgram <= visibleLimit) {
                        _ReferenceLineProgram = _SelectedLineProgram - _FirstLineShowedProgram + 1;
                        UpdateProgramScreen();
                        vsBarProgram.Reposition(_SelectedLineProgram - 1);
                    }
                    else {
                        if (upperLimit >= _TotalLinesProgram) {
                            _FirstLineShowedProgram = _TotalLinesProgram - _EM_ProgramVisibleLines + 1;
                            _ReferenceLineProgram = _SelectedLineProgram - _FirstLineShowedProgram + 1;
                            UpdateProgramScreen();
                            vsBarProgram.Reposition(_SelectedLineProgram - 1);
                        }
                        else {
                            if (lowerLimit < 1) {
                                _FirstLineShowedProgram = 1;
                                _ReferenceLineProgram = line;
                                UpdateProgramScreen();
                                vsBarProgram.Reposition(_SelectedLineProgram - 1);
                            }
                            else {
                                _FirstLineShowedProgram = lowerLimit;
                                _ReferenceLineProgram = half;
                                UpdateProgramScreen();
                                vsBarProgram.Reposition(_SelectedLineProgram - 1);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This follows the same placement rules as GoToLine, but it first hides the subprogram
        /// panels and never saves. It also always re-centers, even when the line is already
        /// visible.
        /// </summary>
        void GoToLineExecution(int line) {
            pnSubProgramContent.Visible = false;
            pnSubProgramHeader.Visible = false;
            
            if (line >= _TotalLinesProgram) {
                _SelectedLineProgram = _TotalLinesProgram;
                if (_TotalLinesProgram <= _EM_ProgramVisibleLines) {
                    _FirstLineShowedProgram = 1;
                    _ReferenceLineProgram = _TotalLinesProgram;
                    vsBarProgram.Reposition(_SelectedLineProgram - 1);
                    UpdateProgramScreen();
                }
                else {
                    _FirstLineShowedProgram = _TotalLinesProgram - _EM_ProgramVisibleLines + 1;
                    _ReferenceLineProgram = _EM_ProgramVisibleLines;
                    vsBarProgram.Reposition(_SelectedLineProgram - 1);
                    UpdateProgramScreen();
                }
            }
            else {
                if (line <= 1) {
                    _SelectedLineProgram = 1;
                    _FirstLineShowedProgram = 1;
                    _ReferenceLineProgram = 1;
                    vsBarProgram.Reposition(0);
                    UpdateProgramScreen();
                }
                else {
                    _SelectedLineProgram = line;

                    if (_TotalLinesProgram <= _EM_ProgramVisibleLines) {
                        _FirstLineShowedProgram = 1;
                        _ReferenceLineProgram = line;
                        vsBarProgram.Reposition(_SelectedLineProgram - 1);
                        UpdateProgramScreen();
                    }
                    else {
                        int half = _EM_ProgramVisibleLines / 2 + _EM_ProgramVisibleLines % 2;
                        int lowerLimit = line - half + 1;
                        int upperLimit = line + _EM_ProgramVisibleLines - half;

                        // Lines before half are shown from line 1; the cursor row is then
                        // recalculated.
                        if (_SelectedLineProgram < half) {
                            _FirstLineShowedProgram = 1;
                            _ReferenceLineProgram = _SelectedLineProgram - _FirstLineShowedProgram + 1;
                            vsBarProgram.Reposition(_SelectedLineProgram - 1);
                            UpdateProgramScreen();
                        }
                        else {
                            // Near the end the last page is shown, as in GoToLine.
                            if (upperLimit >= _TotalLinesProgram) {
                                _FirstLineShowedProgram = _TotalLinesProgram - _EM_ProgramVisibleLines + 1;
                                _ReferenceLineProgram = _SelectedLineProgram - _FirstLineShowedProgram + 1;
                                vsBarProgram.Reposition(_SelectedLineProgram - 1);
                                UpdateProgramScreen();
                            }
                            else {
                                if (lowerLimit < 1) {
                                    _FirstLineShowedProgram = 1;
                                    _ReferenceLineProgram = line;
                                    vsBarProgram.Reposition(_SelectedLineProgram - 1);
                                    UpdateProgramScreen();
                                }
                                else {
                                    _FirstLineShowedProgram = lowerLimit;
                                    _ReferenceLineProgram = half;
                                    vsBarProgram.Reposition(_SelectedLineProgram - 1);
                                    UpdateProgramScreen();
                                }
                            }
                        }
                    }
                }
            }
        }

        void GoToLabel(int label) {
            // The counter counts programList entries from 1 and is passed to GoToLine as the line
            // number.
            int _lineCounter = 0;
            for (int x = 0; x < programList.Count; x++) {
                _lineCounter++;
                // In non-delimited programs, label lines start with "LBS" and the rest must parse
                // as an integer equal to the target. For example, "LBS 12 " trims to "LBS 12" and
                // gives 12. The first match wins, and no match leaves the view unchanged without a
                // message.
                if (programList[x].StartsWith("LBS") && !_ProgramDelimited) {
                    int part_label = 0;
                    string row = programList[x].Trim(new char[]{' '});
                    row = row.Substring(3);
                    bool isConverted = Int32.TryParse(row, out part_label);
                    if (isConverted && part_label == label) {
                        GoToLine(_lineCounter);
                        return;
                    }
                }
                // Delimited programs prefix label lines with ":", so the number starts after four
                // characters.
                if (programList[x].StartsWith(":LBS") && _ProgramDelimited) {
                    int part_label = 0;
                    string row = programList[x].Trim(new char[]{' '});
                    row = row.Substring(4);
                    bool isConverted = Int32.TryParse(row, out part_label);
                    if (isConverted && part_label == label) {
                        GoToLine(_lineCounter);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// In non-delimited programs, lines starting with "N" match only when everything after the
        /// N parses as an integer. For example, "N120" matches 120 but "N10 G01" is skipped.
        /// </summary>
        void GoToN(int n) {
            int lineCounter = 0;
            for (int x = 0; x < programList.Count; x++) {
                lineCounter++;
                if (programList[x].StartsWith("N") && !_ProgramDelimited) {
                    int part_n = 0;
                    string row = programList[x].Trim(new char[]{' '});
                    row = row.Substring(1);
                    bool isConverted = Int32.TryParse(row, out part_n);
                    if (isConverted && part_n == n) {
                        GoToLine(lineCounter);
                        return;
                    }
                }
                // Delimited programs use ":N", so two characters are cut before parsing.
                if (programList[x].StartsWith(":N") && _ProgramDelimited) {
                    int part_n = 0;
                    string row = programList[x].Trim(new char[]{' '});
                    row = row.Substring(2);
                    bool isConverted = Int32.TryParse(row, out part_n);
                    if (isConverted && part_n == n) {
                        GoToLine(lineCounter);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// H and PLC jumps differ only in the StatusPanel index (0 or 1) and the GoToAddress flag
        /// (false or true).
        /// </summary>
        void GoToHmemory(int h) {
            StatusPanel(true, 0);
            pmmProgram.GoToAddress(h, false);
        }

        void GoToPLCmemory(int plc) {
            StatusPanel(true, 1);
            pmmProgram.GoToAddress(plc, true);
        }
        #endregion


        /// <summary>
        /// Menus close before the save so no box stays open over the program.
        /// </summary>
        private void btProgramSave_Click(object sender, EventArgs e) {
            CloseMenusAndBoxes();
            ProgramSave(_SelectedProgram);
        }

        private bool NewProgram() {
            return true;
        }

        /// <summary>
        /// Sets the selected program directory from the folder path
        /// </summary>
        private void SetSelectedDir(String Folder) {
            // The path is lowercased and split on backslashes, and the second-to-last segment is
            // cut at its first dot. For example, "...\SUB.DIR\P100" gives "sub", which maps to
            // SUB. A path with fewer than two segments throws.
            Folder = Folder.ToLower();
            String[] parts = Folder.Split('\\');
            String[] newFolder = parts[parts.Length-2].Split('.');
            // PGM is the default whenever the folder name or source type matches nothing below.
            _EM_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.PGM;

            if (programList1._CurrentType == "folder") {
                switch (newFolder[0].ToLower()) {
                    case "sub.dir":
                    case "sub":
                        _EM_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.SUB;
                        break;
                    case "cyc.dir":
                    case "cyc":
                        _EM_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.CYC;
                        break;
                    case "ext.dir":
                    case "ext":
                        _EM_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.EXT;
                        break;
                    case "shape.dir":
                    case "shape":
                        _EM_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.SHAPE;
                        break;
                }
            }
            else if (programList1._CurrentType == "usb") {
                _EM_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.USB;
            }
            else if (programList1._CurrentType == "sd") {
                _EM_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.SDC;
            }

        }

        private void btProgramCopy_Click(object sender, EventArgs e) {
            // The first press enters selection mode anchored at the selected line and copies it. A
            // later press copies the current selection. Both paths call
            // ProgramCopySelectedLines(false).
            if (_SelectionMode) {
                //Copying Lines in Buffer
                ProgramCopySelectedLines(false);
            }
            else {
                _SelectionMode = true;
                _InitialSelectedLineProgram = _SelectedLineProgram;
                // The first selection spans _LinesToSelect - 1 extra lines, for example a width of
                // 4 gives 3, or none for a width of 1.
                if (_LinesToSelect > 1) {
                    _LinesSelectedInFirstSelection = _LinesToSelect - 1;
                }
                else {
                    _LinesSelectedInFirstSelection = 0;
                }
                ProgramCopySelectedLines(false);
            }

            // Whichever path ran, the help and options panels close and program browsing is
            // restored.
            pnProgramHelp.Visible = false;
            pnProgramOptions.Visible = false;
            pnProgram.Enabled = true;
            pnHeader.Enabled = true;
            _DisableBrowsing = false;
            _OptionMenuBrowsing = false;
            _GoToMenuBrowsing = false;
            _MenuState = 0;
        }

        private void btProgramCopyDelete_Click(object sender, EventArgs e) {
            // Cut is refused during a production plan.
            if (_Cnc.ExecutingProductionPlan) {
                _Cnc.warningMonitor1.WarningMessage(_Message01, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                return;
            }

            // Without edit permission only a warning appears, but the closing cleanup at the end
            // still runs.
            if (!_EditionIsPermitted) {
                _Cnc.warningMonitor1.WarningMessage(_MessageProgramCantBeEdited, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
            }
            else {
                // In selection mode the selected lines are copied, with true passed, and then
                // deleted.
                if (_SelectionMode) {
                    //Copying Lines in Buffer
                    ProgramCopySelectedLines(true);
                    //Delete lines
                    ProgramDeleteSelectedLines();
                }
                else {
                    // Outside selection mode, the first press only starts a delete selection at
                    // the current line and returns. A later press performs the cut.
                    pnProgramHelp.Visible = false;
                    pnProgramOptions.Visible = false;
                    pnProgram.Enabled = true;
                    pnHeader.Enabled = true;
                    _DisableBrowsing = false;

                    _SelectionMode = true;
                    _InitialSelectedLineProgram = _SelectedLineProgram;
                    if (_LinesToSelect > 1) {
                        _LinesSelectedInFirstSelection = _LinesToSelect - 1;
                    }
                    else {
                        _LinesSelectedInFirstSelection = 0;
                    }
                    ProgramCopySelectedLines(false);

                    // In delimited programs a line that is just ":" ends the program and cannot
                    // start a delete block. Selection mode stays on after this return.
                    if (_ProgramDelimited && programList[_SelectedLineProgram - 1] == ":") {
                        //Cannot delete END OF PROGRAM
                        return;
                    }

                    //Choose the delete block
                    _SelectionMode = true;
                    _DeleteMode = true;
                    // The delete block panel is shown and the header is locked until the block is
                    // confirmed or cancelled.
                    pnDeletePgmBlock.Visible = true;
                    pnHeader.Enabled = false;
                    lbDeletePgmBlockMessage.Text = _MessageDeleteMode;
                    _InitialSelectedLineProgram = _SelectedLineProgram;
                    if (_LinesToSelect > 1) {
                        _LinesSelectedInFirstSelection = _LinesToSelect - 1;
                    }
                    else {
                        _LinesSelectedInFirstSelection = 0;
                    }
                    UpdateProgramScreen();
                    return;
                }
            }

            pnProgramHelp.Visible = false;
            pnProgramOptions.Visible = false;
            pnProgram.Enabled = true;
            pnHeader.Enabled = true;
            _DisableBrowsing = false;
            _OptionMenuBrowsing = false;
            _GoToMenuBrowsing = false;
            _MenuState = 0;
        }
        #endregion

        #region Program Execution events
        private void _PreStartExecution(object sender, EventArgs e) {
            // Only MDI components prepare a program here, and only when the channel is not running
            // or paused and the focus is on this screen.
            if (_EM_Type == ComponentType.MDI) {
                if (!_ExeChannel.IsExecutionRunningAndPause) {
                    if (IsFocusInCurrentScreen()) {
                        _EM_PgmSelected.ProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.PGM;
                        // The program root is the channel's root path plus "PROGRAMS\", lowercased
                        // and passed as a char array, with program number 0.
                        _EM_PgmSelected.ProgramRoot = (_ExeChannel.DirectoryPathRoot + "PROGRAMS\\").ToLower().ToCharArray();
                        _EM_PgmSelected.ProgramNumber = 0;

                        // SetProgram returning false shows an invalid-program warning. Execution
                        // start is not otherwise stopped here.
                        if (_ExeChannel.SetProgram(_EM_PgmSelected, false) == false) {
                            _Cnc.warningMonitor1.WarningMessage(_MessageInvalidProgram, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                        }
                    }
                }
            }
        }

        private void _StartExecution(object sender, EventArgs e) {
            // On screen 312, executing components first go back to the explorer, which also saves
            // the program.
            if (_Cnc.SelectedScreenID == 312) {
                if (_EM_Type == ComponentType.EditorAndExecution || _EM_Type == ComponentType.ExecutionOnly) {
                    btProgramBackExplorer_Click(null, null);
                }
            }

            #region Closes all self opened boxes
            // Any open menu is closed through its own cancel handler so its flags reset.
            if (_OptionMenuBrowsing) {
                btProgramCancel_Click(null, null);
            }

            if (_GoToMenuBrowsing) {
                btProgramGoToOptionsCancel_Click(null, null);
            }

            // An open go-to box is closed with the same steps as btProgramGoToCancel_Click.
            if (_GoToBox) {
                _GoToBox = false;
                pnProgramGoTo.Visible = false;
                if (!_RunningProgram) {
                    pnProgram.Enabled = true;
                    pnHeader.Enabled = true;
                }
                _DisableBrowsing = false;
                _SelectionModeIgnoreEsc = true;
                timeToShowMessage(800);

                _OptionMenuBrowsing = false;
                _GoToMenuBrowsing = false;
                _MenuState = 0;
            }

            // Selection and delete mode are dropped so execution starts without an active
            // selection.
            if (_DeleteMode || _SelectionMode) {
                _DeleteMode = false;
                _SelectionMode = false;
                _InitialSelectedLineProgram = 0;
                _DisableBrowsing = false;
                UpdateProgramScreen();
                pnProgramHelp.Visible = false;
            }
            #endregion

        }

        private void _CncSavingProgram(object sender, EventArgs e) {
        }

        private void _FinishedProgramExecution(object sender, EventArgs e) {
            _LastLineExecuted = 0;
            GoToLine(1);
            GoToLineExecution(1);
        }

        /// <summary>
        /// updateOnceAfterHold is set first. In step-by-step mode the execution view is refreshed
        /// before the last executed line is taken from the status.
        /// </summary>
        private void _HoldExecution(object sender, EventArgs e) {
            updateOnceAfterHold = true;
            _ExeChannel.GetModeCnc(ref _CncMode);
            if (_CncMode == Components.Cnc.Cnc.MODE_EXECUTION.STEPBYSTEP) {
                UpdateExecutionProgram();
            }
            _LastLineExecuted = _EM_PgmExeStatus.CurrentLine;
            // The views move to the selected line only when no subprogram is shown and the focus
            // is on this screen.
            if (!pnSubProgramContent.Visible && IsFocusInCurrentScreen()) {
                GoToLine(_SelectedLineProgram);
                GoToLineExecution(_SelectedLineProgram);
            }

            // While a subprogram is shown, navigation and menu buttons are disabled so the main
            // view cannot be moved.
            if (pnSubProgramContent.Visible) {
                pnHeader.Enabled = false;
                btProgramBackExplorer.Enabled = false;
                btProgramOptions.Enabled = false;
                btProgramGotoLine.Enabled = false;
                btProgramGotoLabel.Enabled = false;
                btProgramGotoN.Enabled = false;
            }
        }

        private void _ErrorProgramExecution(object sender, EventArgs e) {
            // The error flag is set, and both views move to the line after the status CurrentLine
            // before the last executed line is cleared.
            _ExecutionError = true;
            GoToLine(_EM_PgmExeStatus.CurrentLine + 1);
            GoToLineExecution(_EM_PgmExeStatus.CurrentLine + 1);
            _LastLineExecuted = 0;
        }
        #endregion
    }
}
