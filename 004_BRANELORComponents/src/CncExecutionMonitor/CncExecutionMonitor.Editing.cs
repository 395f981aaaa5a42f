/*
 * Holds the program-editing and start-up logic of the execution monitor control. The program box
 * buttons drive a line-selection state made of an anchor line, the current line and extra lines.
 * ProgramCopySelectedLines, ProgramDeleteSelectedLines and ProgramPasteSelectedLines turn that
 * state into 1-based ranges of programList, and the copy buffer lives on _Cnc so it outlives a
 * single selection. Edits set _ProgramWasEdited and put a '*' on the program title until
 * ProgramSave writes programList to disk and, when needed, selects the program in the executor
 * again. _Cnc_CncInitialized reads parameters and configuration, subscribes to channel events and
 * builds the screen; the channel and screen handlers then load, clear or reset the shown program.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using BRANELOR.Components.General;

namespace BRANELOR.Components.CncExecutionMonitor
{
    public partial class CncExecutionMonitor : CncUserControl
    {
        #region Program box Routines
        // ======================================================================================================= 
        // ==================================   Program box functions   ========================================== 
        // =======================================================================================================
        // Command button paste
        private void btProgramPaste_Click(object sender, System.EventArgs e)
        {
            // Editing is refused while a production plan runs; the early return leaves the menu
            // panels and flags as they were, unlike the normal path below.
            if (_Cnc.ExecutingProductionPlan)
            {
                _Cnc.warningMonitor1.WarningMessage(_Message01, 2000, BRANELOR.Components.WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                return;
            }

            // When editing is not allowed the paste is skipped, but the menu still closes below.
            if (!_EditionIsPermitted)
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageProgramCantBeEdited, 2000, BRANELOR.Components.WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
            }
            else
            {
                ProgramPasteSelectedLines();
            }

            // Whatever the outcome, the help and option panels close, the program and header
            // panels are re-enabled and browsing returns to menu state 0.
            pnProgramHelp.Visible = false;
            pnProgramOptions.Visible = false;
            pnProgram.Enabled = true;
            pnHeader.Enabled = true;
            _DisableBrowsing = false;
            _OptionMenuBrowsing = false;
            _GoToMenuBrowsing = false;
            _MenuState = 0;
        }
        // Command button delete
        private void btProgramDelete_Click(object sender, System.EventArgs e)
        {
            // Same production-plan guard as the paste button, with the same early return that
            // keeps the menu open.
            if (_Cnc.ExecutingProductionPlan)
            {
                _Cnc.warningMonitor1.WarningMessage(_Message01, 2000, BRANELOR.Components.WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                return;
            }

            if (!_EditionIsPermitted)
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageProgramCantBeEdited, 2000, BRANELOR.Components.WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
            }
            else
            {
                // There are three cases. In selection mode the marked range is deleted at once.
                // Outside both modes a press enters delete mode with the current line as anchor.
                // In delete mode without selection the command is cancelled.
                if (_SelectionMode)
                {
                    ProgramDeleteSelectedLines();
                }
                else
                    if (!_SelectionMode && !_DeleteMode)
                    {
                        // In a delimited program a line that is exactly ':' cannot start a delete
                        // selection; the return leaves every panel and flag untouched.
                        if (_ProgramDelimited)
                        {
                            if (programList[_SelectedLineProgram - 1] == ":")
                            {
                                return;
                            }
                        }
                        // activation of deletion with selection
                        pnProgramHelp.Visible = false;
                        pnProgramOptions.Visible = false;
                        pnProgram.Enabled = true;
                        pnHeader.Enabled = true;
                        _DisableBrowsing = false;
                        // Delete mode is entered together with selection mode, so the next press
                        // of this button takes the first branch and calls
                        // ProgramDeleteSelectedLines.
                        _DeleteMode = true;
                        _SelectionMode = true;
                        pnDeletePgmBlock.Visible = true;
                        // The header is disabled again after the generic re-enable above, and
                        // stays so while pnDeletePgmBlock shows _MessageDeleteMode until the
                        // selection is deleted or cancelled.
                        pnHeader.Enabled = false;
                        lbDeletePgmBlockMessage.Text = _MessageDeleteMode;
                        // _InitialSelectedLineProgram is the anchor; the range runs from it to
                        // whichever line is selected when delete is pressed again.
                        _InitialSelectedLineProgram = _SelectedLineProgram; // first selcted line
                        // These are the extra lines already covered by the first selection. With
                        // _LinesToSelect = 3, two lines beyond the anchor are included, so
                        // _LinesSelectedInFirstSelection = 2; with 1 or less it is 0.
                        if (_LinesToSelect > 1)
                            _LinesSelectedInFirstSelection = _LinesToSelect - 1;
                        else
                            _LinesSelectedInFirstSelection = 0;
                        // The return skips the common reset below, which would hide
                        // pnDeletePgmBlock again.
                        UpdateProgramScreen();
                        return;
                    }
                    else
                    {
                        // cancel deletion command
                        pnProgramHelp.Visible = false;
                        pnProgramOptions.Visible = false;
                        pnProgram.Enabled = true;
                        pnHeader.Enabled = true;
                        _DisableBrowsing = false;
                        pnDeletePgmBlock.Visible = false;
                        pnHeader.Enabled = true;

                        _OptionMenuBrowsing = false;
                        _GoToMenuBrowsing = false;
                        _MenuState = 0;
                    }
            }

            // Common exit after a deletion or a refused edit; it closes every program panel,
            // including pnDeletePgmBlock.
            pnProgramHelp.Visible = false;
            pnProgramOptions.Visible = false;
            pnProgram.Enabled = true;
            pnHeader.Enabled = true;
            _DisableBrowsing = false;
            pnDeletePgmBlock.Visible = false;
            _OptionMenuBrowsing = false;
            _GoToMenuBrowsing = false;
            _MenuState = 0;
        }
        // Command button cancel
        private void btProgramCancel_Click(object sender, System.EventArgs e)
        {
            if (!_RunningProgram)
            {
                pnProgram.Enabled = true;
                pnHeader.Enabled = true;
            }
            pnProgramHelp.Visible = false;
            pnProgramOptions.Visible = false;
            pnProgram.Enabled = true;
            pnHeader.Enabled = true;
            // Selection is dropped by clearing the flag and the anchor (0 means no anchor), then
            // the screen is redrawn.
            _SelectionMode = false;
            _InitialSelectedLineProgram = 0;
            _DisableBrowsing = false;
            UpdateProgramScreen();
            // Sets _SelectionModeIgnoreEnter before timeToShowMessage(800), the same pair used
            // after every finished or refused copy and paste in this file.
            _SelectionModeIgnoreEnter = true;
            // Show message for some time and exit
            timeToShowMessage(800);

            _OptionMenuBrowsing = false;
            _GoToMenuBrowsing = false;
            _MenuState = 0;
        }
        // Command button copy
        private void btProgramSelectionMode_Click(object sender, System.EventArgs e)
        {
            // The anchor is set only on entering selection mode; pressing the button again keeps
            // the current anchor and only shows the help again.
            if (!_SelectionMode)
            {
                _SelectionMode = true;
                _InitialSelectedLineProgram = _SelectedLineProgram; // first selected line
                if (_LinesToSelect > 1)
                    _LinesSelectedInFirstSelection = _LinesToSelect - 1;
                else
                    _LinesSelectedInFirstSelection = 0;
                UpdateProgramScreen();
            }
            pnProgramHelp.Visible = true;
            lbProgramHelp.Text = _MessageSelectionMode;
            // lbProgramMessage is resized to the measured size of the help text in the program
            // content font.
            lbProgramMessage.Size = Misc.MeasureString(_MessageSelectionMode, _EM_FontOfProgramContent);

            pnProgramOptions.Visible = false;
            pnProgram.Enabled = true;
            pnHeader.Enabled = true;
            _DisableBrowsing = false;
            _OptionMenuBrowsing = false;
            _GoToMenuBrowsing = false;
            _MenuState = 0;
        }
        // Command button execution status
        private void btProgramGotoExecutionStatus_Click(object sender, System.EventArgs e)
        {
            // Opens the execution status panel, then closes the program menus; the program and
            // header panels are re-enabled only when no program is running.
            StatusPanel(true, 2);

            pnProgramHelp.Visible = false;
            pnProgramOptions.Visible = false;
            if (!_RunningProgram)
            {
                pnProgram.Enabled = true;
                pnHeader.Enabled = true;
            }
            _DisableBrowsing = false;
            _OptionMenuBrowsing = false;
            _GoToMenuBrowsing = false;
            _MenuState = 0;
        }
        // Command button close execution status
        private void btProgramGotoCloseStatus_Click(object sender, System.EventArgs e)
        {
            // Closes the status panel with StatusPanel(false, 0); the same menu reset follows as
            // for opening it.
            StatusPanel(false, 0);

            pnProgramHelp.Visible = false;
            pnProgramOptions.Visible = false;
            if (!_RunningProgram)
            {
                pnProgram.Enabled = true;
                pnHeader.Enabled = true;
            }
            _DisableBrowsing = false;
            _OptionMenuBrowsing = false;
            _GoToMenuBrowsing = false;
            _MenuState = 0;
        }
        #endregion

        //************************************************************************************
        // Program editor functions
        //************************************************************************************
        #region Program editor  functions
        //------------------------------------------------------------------------------------------
        // ProgramCopySelectedLines()
        // copy selected lines to the copy buffer 
        //------------------------------------------------------------------------------------------
        private void ProgramCopySelectedLines(bool delete)
        {
            // Builds a fresh copy buffer from the selected 1-based line range. delete is true when
            // the copy is part of a delete; the selection state is then left as it is and no
            // message is shown.
            int lines, first = 0, last = 0;
            int lineCopy;

            // Upper bound for the size check, adding both extra-line terms. Anchor 5, current 8,
            // _LinesSelectedInFirstSelection 0 and _LinesToSelect 1 give 4. Above
            // MAXIMUM_LINES_TO_COPY_BUFFER nothing is copied.
            lines = Math.Abs(_InitialSelectedLineProgram - _SelectedLineProgram) + 1 + _LinesSelectedInFirstSelection +
                    (_LinesToSelect - 1);
            if (lines <= MAXIMUM_LINES_TO_COPY_BUFFER)
            {
                // A new list replaces the old buffer, so only the latest copy can be pasted; when
                // the size check fails the existing buffer is left untouched.
                _Cnc.ProgramEditorCopyBuffer = new List<string>();

                first = 0;
                last = 0;
                if (_InitialSelectedLineProgram == _SelectedLineProgram)
                {
                    first = _SelectedLineProgram - 0;
                    lines = Math.Abs(_InitialSelectedLineProgram - _SelectedLineProgram) + 1 +
                            _LinesSelectedInFirstSelection;
                }
                else
                {
                    if (_InitialSelectedLineProgram > _SelectedLineProgram)
                    {
                        first = _SelectedLineProgram;
                        lines = Math.Abs(_InitialSelectedLineProgram - _SelectedLineProgram) + 1 +
                                _LinesSelectedInFirstSelection;
                    }
                    else
                    {
                        first = _InitialSelectedLineProgram;
                        lines = Math.Abs(_InitialSelectedLineProgram - _SelectedLineProgram) + 1 +
                                (_LinesToSelect - 1);
                    }
                }

                // ---------------------------------
                // controls for COPY-PASTE programs
                // ---------------------------------
                if (first < 2)
                {
                    first = 2;
                    lines--;
                }

                last = first + lines - 1;
                if (last >= _TotalLinesProgram)
                {
                    lines--;
                }

                //--------------------------------------
                // Copy selected lines in copybuffer
                //--------------------------------------
                for (lineCopy = 0; lineCopy < lines; lineCopy++)
                {
                    // programList is 0-based while program lines are 1-based, hence the -1.
                    _Cnc.ProgramEditorCopyBuffer.Add(programList[first + lineCopy - 1]);
                }
                // --------------------------------------
                // Protocol to warmingmonitor*
                if (!delete)
                {

                    // After a plain copy the selection ends and a message reports first and first
                    // + lines - 1, for example 5 and 8.
                    _DeleteMode = false;
                    _SelectionMode = false;
                    _InitialSelectedLineProgram = 0;
                    _DisableBrowsing = false;
                    UpdateProgramScreen();

                    _SelectionModeIgnoreEnter = true;
                    // Show message for some time and exit
                    timeToShowMessage(800);

                    string msg01 = _MessageCopiedFromLine + " " + first + " " + _MessageToLine + " " + (first + lines - 1);
                    _Cnc.warningMonitor1.WarningMessage(msg01, 2000,
                        BRANELOR.Components.WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                }
            }

            else
            {
                // Too many lines: the selection is dropped without touching the buffer, and the
                // warning quotes MAXIMUM_LINES_TO_COPY_BUFFER.
                _SelectionMode = false;
                _InitialSelectedLineProgram = 0;
                _DisableBrowsing = false;
                UpdateProgramScreen();

                _SelectionModeIgnoreEnter = true;
                // Show message for some time and exit
                timeToShowMessage(800);

                string msg01 = _MessageCantCopy + " = " + MAXIMUM_LINES_TO_COPY_BUFFER;
                _Cnc.warningMonitor1.WarningMessage(msg01, 2000,
                    BRANELOR.Components.WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
            }
        }
        //------------------------------------------------------------------------------------------
        // ProgramDeleteSelectedLines()
        // Deletes a selected set of lines
        //------------------------------------------------------------------------------------------
        private void ProgramDeleteSelectedLines()
        {
            int lines, first = 0;

            // The current view and selection positions are stored in the *Old fields before
            // anything changes.
            _FirstLineShowedProgramOld = _FirstLineShowedProgram;//**** new roll back code
            _SelectedLineProgramOld = _SelectedLineProgram;
            _ReferenceLineProgramOld = _ReferenceLineProgram;


            // The range is computed exactly as in ProgramCopySelectedLines: first is the lower of
            // anchor and current line, and the extra-line term depends on the selection direction.
            lines = Math.Abs(_InitialSelectedLineProgram - _SelectedLineProgram) + 1 + _LinesSelectedInFirstSelection +
                    (_LinesToSelect - 1);
            first = 0;
            if (_InitialSelectedLineProgram == _SelectedLineProgram)
            {
                first = _SelectedLineProgram - 0;
                lines = Math.Abs(_InitialSelectedLineProgram - _SelectedLineProgram) + 1 +
                        _LinesSelectedInFirstSelection;
            }
            else
            {
                if (_InitialSelectedLineProgram > _SelectedLineProgram)
                {
                    first = _SelectedLineProgram;
                    lines = Math.Abs(_InitialSelectedLineProgram - _SelectedLineProgram) + 1 +
                            _LinesSelectedInFirstSelection;
                }
                else
                {
                    first = _InitialSelectedLineProgram;
                    lines = Math.Abs(_InitialSelectedLineProgram - _SelectedLineProgram) + 1 + (_LinesToSelect - 1);
                }
            }

            // ---------------------------------
            // controls for delete programs
            // ---------------------------------
            if (first < 2)
            {
                if (lines == 1)
                {
                    _SelectionMode = false;
                    _DeleteMode = false;
                    _InitialSelectedLineProgram = 0;
                    _DisableBrowsing = false;
                    UpdateProgramScreen();

                    SendKeys.Send("{ESCAPE}");
                    SendKeys.Send("{ESCAPE}");

                    _Cnc.warningMonitor1.WarningMessage(_MessageCantDeleteFirstLine, 2000,
                        BRANELOR.Components.WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);

                    return;
                }
                else
                {
                    first = 2;
                    lines--;
                }
            }

            //--------------------------------------
            // Delete selected lines 
            //--------------------------------------
            for (int lineDelete = 0; lineDelete < lines; lineDelete++)
            {
                programList.RemoveAt(first - 1);
                _TotalLinesProgram--;
            }

            // Marks unsaved changes in three places: the flag read by ProgramSave and
            // CloseMenusAndBoxes, a single '*' appended to the title, and _Cnc.IsEditingProgram.
            _ProgramWasEdited = true;
            if (!lbCurrenPGM.Text.Contains("*")) lbCurrenPGM.Text += "*";
            _Cnc.IsEditingProgram = true;

            // The scroll range follows the new length. Maximum is total - 1; LargeChange is total
            // - 1 when the whole program fits on screen, otherwise the visible line count.
            vsBarProgram.Maximum = _TotalLinesProgram - 1;
            if (_TotalLinesProgram <= _EM_ProgramVisibleLines)
            {
                vsBarProgram.LargeChange = _TotalLinesProgram - 1;
                vsBarProgram.Visible = true;
            }
            else
            {
                vsBarProgram.LargeChange = _EM_ProgramVisibleLines;
                vsBarProgram.Visible = true;
            }

            _DeleteMode = false;
            _SelectionMode = false;
            _InitialSelectedLineProgram = 0;
            _DisableBrowsing = false;
            this.GoToLine(1);
            this.GoToLine(first);
        }
        //------------------------------------------------------------------------------------------
        // ProgramPasteSelectedLines()
        // Paste selected lines to the program that is being edited 
        //------------------------------------------------------------------------------------------
        private void ProgramPasteSelectedLines()
        {


            // Positions are saved in the *Old fields before the paste, as in
            // ProgramDeleteSelectedLines.
            _FirstLineShowedProgramOld = _FirstLineShowedProgram;//**** new roll back code
            _SelectedLineProgramOld = _SelectedLineProgram;
            _ReferenceLineProgramOld = _ReferenceLineProgram;

            // A buffer that was never created and an empty buffer get the same
            // _MessageNoLineSelected warning and message delay.
            if (_Cnc.ProgramEditorCopyBuffer == null)
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageNoLineSelected, 2000,
                    BRANELOR.Components.WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);

                _SelectionModeIgnoreEnter = true;
                // Show message for some time and exit
                timeToShowMessage(800);

                return;
            }
            // --------------------------------
            //  1) Check for emptyness.
            // --------------------------------
            if (_Cnc.ProgramEditorCopyBuffer.Count < 1)
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageNoLineSelected, 2000,
                    BRANELOR.Components.WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);

                _SelectionModeIgnoreEnter = true;
                // Show message for some time and exit
                timeToShowMessage(800);

                return;
            }

            // --------------------------------
            //  2) Controls around section delimiter ":"
            // --------------------------------
            bool isAShank = false;
            // isAShank becomes true if any buffered line starts with ':'.
            for (int copyBufferPosition = 0;
                 copyBufferPosition < _Cnc.ProgramEditorCopyBuffer.Count;
                 copyBufferPosition++)
            {
                if (_Cnc.ProgramEditorCopyBuffer[copyBufferPosition].StartsWith(":"))
                {
                    isAShank = true;
                }
            }
            // Buffered lines containing a ':' line can only go into a delimited program, and a
            // delimited program only accepts a buffer that has one; any other mix is refused with
            // _MessageSectionNotCompatible.
            if (
                (_ProgramDelimited && !isAShank) ||
                    (!_ProgramDelimited && isAShank)
                )
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageSectionNotCompatible, 2000,
                    BRANELOR.Components.WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);

                _SelectionModeIgnoreEnter = true;
                // Show message for some time and exit
                timeToShowMessage(800);

                return;
            }
            //----------------------------------------
            // paste copy buffer into program
            //----------------------------------------
            for (int copyBufferPosition = _Cnc.ProgramEditorCopyBuffer.Count - 1;
                 copyBufferPosition >= 0;
                 copyBufferPosition--)
            {
                if (_SelectedLineProgram <= 1)
                {
                    programList.Insert(_SelectedLineProgram, _Cnc.ProgramEditorCopyBuffer[copyBufferPosition]);
                }
                else
                {
                    programList.Insert(_SelectedLineProgram - 1, _Cnc.ProgramEditorCopyBuffer[copyBufferPosition]);
                }
                _TotalLinesProgram++;
            }

            // Same unsaved-change marking as after a delete.
            _ProgramWasEdited = true;
            if (!lbCurrenPGM.Text.Contains("*")) lbCurrenPGM.Text += "*";
            _Cnc.IsEditingProgram = true;
            vsBarProgram.Maximum = _TotalLinesProgram - 1;
            // The bar is moved to 0 and the screen redrawn before the bar is repositioned to the
            // selected line; LargeChange follows the same rule as after a delete.
            vsBarProgram.Reposition(0);
            if (_TotalLinesProgram <= _EM_ProgramVisibleLines)
            {
                vsBarProgram.LargeChange = _TotalLinesProgram - 1;
                vsBarProgram.Visible = true;
            }
            else
            {
                vsBarProgram.LargeChange = _EM_ProgramVisibleLines;
                vsBarProgram.Visible = true;
            }
            UpdateProgramScreen();
            vsBarProgram.Reposition(_SelectedLineProgram - 1);
            // Selection and delete modes end after the paste, and the screen is drawn a second
            // time with the cleared state.
            _DeleteMode = false;
            _SelectionMode = false;
            _InitialSelectedLineProgram = 0;
            _DisableBrowsing = false;
            UpdateProgramScreen();
        }
        //------------------------------------------------------------------------------------------
        // ProgramSave()
        // Save program that is been edited 
        //------------------------------------------------------------------------------------------
        private void ProgramSave(string pgmPath)
        {
            // Nothing is written while there are no unsaved edits or while a selection is active.
            if (_ProgramWasEdited && !_SelectionMode)
            {

                // Test if the edited program is the selected program and it is running. In this case do not save nothing
                _ExeChannel.GetPGMStatusInfo(ref _EM_PgmExeStatus, _TableBuffer, ref _TableSize);
                // The refreshed status is compared only in ExecutionOnly monitors: a running or
                // paused execution of this same program number blocks the save with message 204.
                // Other monitor types save regardless.
                if (_EM_Type == CncExecutionMonitor.ComponentType.ExecutionOnly
                    && _EM_PgmExeStatus.CurrentPgm == _EM_SelectedProgramNumber
                    && _ExeChannel.IsExecutionRunningAndPause)
                {
                    _Cnc.warningMonitor1.WarningMessage(TranslationMessage(204), 2000,
                        BRANELOR.Components.WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    return;
                }

                // Verify if program was not selected to execution. If it is select, stop execution before edition
                bool mustReselect = false;
                // mustReselect is set when the program is loaded through the PLC register or is
                // the executor's current program, and execution is neither running nor paused; it
                // triggers the re-selection after the write.
                if (_SpecialProgramLoad || (_EM_PgmExeStatus.CurrentPgm == _EM_SelectedProgramNumber))
                    if (!_ExeChannel.IsExecutionRunningAndPause)
                    { mustReselect = true; }


                // The program goes first to a temporary file 'tempx' in the working directory,
                // which is then copied over pgmPath with overwrite and deleted, so pgmPath is
                // replaced only after every line has been written.
                StreamWriter output = new StreamWriter("tempx");
                if (_EditionIsPermitted)
                {
                    // While saving, message 121 is shown on a red pnProgramMessage brought to the
                    // front, then repeated through showMessage and the warning monitor.
                    lbProgramMessage.Text = TranslationMessage(121);
                    // Red message when saves program
                    pnProgramMessage.BackColor = Color.Red;
                    pnProgramMessage.Visible = true;
                    pnProgramMessage.BringToFront();

                    for (int contProgram = 0; contProgram < programList.Count; contProgram++)
                    {
                        output.WriteLine(programList[contProgram]);
                    }
                    output.Close();
                    System.IO.File.Copy("tempx", pgmPath, true);
                    System.IO.File.Delete("tempx");
                    _ProgramWasEdited = false;
                    // Removes every '*' from the title, matching the single one added by delete
                    // and paste.
                    if (lbCurrenPGM.Text.Contains("*")) lbCurrenPGM.Text = lbCurrenPGM.Text.Replace("*", "");

                    showMessage(4, TranslationMessage(121));
                    _Cnc.warningMonitor1.WarningMessage(TranslationMessage(121), 2000,
                        BRANELOR.Components.WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);


                    // Re-select the program
                    if (mustReselect)
                    {
                        // With PLC program loading, the saved program's number is written to the
                        // first entry of a four-entry RegH table at _VarToStoreProgramNumber. Only
                        // then is _EM_SelectedProgramNumber replaced by _ForcedProgramToSelect in
                        // the SUB directory, so the executor is given that forced program.
                        if (_SpecialProgramLoad)
                        {
                            _EM_PlcMemStatus.AddressBase = _VarToStoreProgramNumber;
                            _EM_PlcMemStatus.TableSize = 4;
                            _EM_PlcMemStatus.RegHMemoryTable[0] = _EM_SelectedProgramNumber;
                            _Cnc.SetRegHMemory(ref _EM_PlcMemStatus);

                            // Subroutine is stored in _rootFolder=_ExeChannel.DirectoryPathRoot +"PROGRAMS\\";  to allow a wider number range
                            _EM_SelectedProgramDir = BRANELOR.Components.ProgramList.ProgramList.PROGRAM_DIRECTORY.SUB;
                            _EM_SelectedProgramNumber = _ForcedProgramToSelect;
                        }
                        else
                            SetSelectedDir(programList1._PL_SelectedProgramFolder);
                        // Programs in the MAIN, SUB, CYC, EXT and SHAPE directories are addressed
                        // from _rootFolder; any other directory uses _CurrentFolder.
                        if (_EM_SelectedProgramDir == BRANELOR.Components.ProgramList.ProgramList.PROGRAM_DIRECTORY.MAIN ||
                            _EM_SelectedProgramDir == BRANELOR.Components.ProgramList.ProgramList.PROGRAM_DIRECTORY.SUB ||
                            _EM_SelectedProgramDir == BRANELOR.Components.ProgramList.ProgramList.PROGRAM_DIRECTORY.CYC ||
                            _EM_SelectedProgramDir == BRANELOR.Components.ProgramList.ProgramList.PROGRAM_DIRECTORY.EXT ||
                            _EM_SelectedProgramDir == BRANELOR.Components.ProgramList.ProgramList.PROGRAM_DIRECTORY.SHAPE)
                            _EM_PgmSelected.ProgramRoot = _rootFolder.ToCharArray();
                        else
                            _EM_PgmSelected.ProgramRoot = _CurrentFolder.ToCharArray();

                        _EM_PgmSelected.ProgramNumber = _EM_SelectedProgramNumber;
                        _EM_PgmSelected.ProgramDir = _EM_SelectedProgramDir;

                        // A false result from SetProgram only raises _MessageInvalidProgram; the
                        // saved file stays written.
                        if (!_ExeChannel.SetProgram(_EM_PgmSelected, false))
                        {
                            _Cnc.warningMonitor1.WarningMessage(_MessageInvalidProgram, 3000,
                                BRANELOR.Components.WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                        }
                    }

                }
            }
        }
        #endregion

        //************************************************************************************
        //  Monitor Start-up functions
        //************************************************************************************
        #region Monitor Start-up functions
        //------------------------------------------------------------------------------------------
        // CloseMenusAndBoxes()
        // close any menus before changing the screen 
        //------------------------------------------------------------------------------------------
        private void CloseMenusAndBoxes(bool leaveSelectionMode)
        {
            // With leaveSelectionMode true, an open delete panel is cancelled through its own
            // button handler. With false, the panels and menu flags are reset directly and any
            // selection or delete mode is kept.
            if (leaveSelectionMode)
            {
                if (pnDeletePgmBlock.Visible) btDeletePgmBlockCancel_Click(null, null);
            }
            else
            {
                pnDeletePgmBlock.Visible = false;
                pnProgramOptions.Visible = false;
                if (!_RunningProgram)
                {
                    pnProgram.Enabled = true;
                    pnHeader.Enabled = true;
                }
                _DisableBrowsing = false;
                _GoToBox = false;
                _OptionMenuBrowsing = false;
                _GoToMenuBrowsing = false;
                _MenuState = 0;
            }
            // The editing flag on _Cnc is dropped only when there are no unsaved edits, so an
            // edited program keeps it while menus close.
            if (_Cnc.IsEditingProgram && !_ProgramWasEdited) _Cnc.IsEditingProgram = false;

            if (leaveSelectionMode)
            {
                // Leaving selection mode clears both modes and the anchor, redraws, and hides the
                // help panel.
                if (_DeleteMode || _SelectionMode)
                {
                    _DeleteMode = false;
                    _SelectionMode = false;
                    _InitialSelectedLineProgram = 0;
                    _DisableBrowsing = false;
                    UpdateProgramScreen();
                    pnProgramHelp.Visible = false;
                }
            }
            if (leaveSelectionMode)
            {
                // An open option menu is closed through btProgramCancel_Click, which also ends
                // selection mode.
                if (_OptionMenuBrowsing)
                {
                    btProgramCancel_Click(null, null);
                }
            }
            // The go-to menu is cancelled through its button handler whenever it is open.
            if (_GoToMenuBrowsing) btProgramGoToOptionsCancel_Click(null, null);
            // The go-to box can still be open here only when leaveSelectionMode is true, since the
            // other branch already cleared _GoToBox; it is hidden and _SelectionModeIgnoreEsc is
            // set for the 800 message delay.
            if (_GoToBox)
            {
                _GoToBox = false;
                pnProgramGoTo.Visible = false;
                if (!_RunningProgram)
                {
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
        }
        /// <summary>
        /// Default form closes everything, selection and delete modes included.
        /// </summary>
        private void CloseMenusAndBoxes()
        {
            CloseMenusAndBoxes(true);
        }
        //------------------------------------------------------------------------------------------
        // Reassemble Configuration
        // Make the execution monitor conforming the configurations
        //------------------------------------------------------------------------------------------
        private void ReassembleConfiguration()
        {
            // Supress kepress event until control is completely assembled
            pmmProgram.SupressKeyPress = true;
            esProgram.SupressKeyPress = true;

            // The explorer setting picks the starting screen and whether the back-to-explorer
            // button shows. An MDI monitor overrides it with the program screen and a fresh MDI
            // program from CreateMdiProgram.
            if (_ShowExplorer)
            {
                ShowExplorerScreen();
                btProgramBackExplorer.Visible = true;
                pnProgramGoTo.Visible = false;
            }
            else
            {
                ShowProgramScreen();
                btProgramBackExplorer.Visible = false;
            }

            if (_EM_Type == ComponentType.MDI)
            {
                ShowProgramScreen();
                btProgramBackExplorer.Visible = false;
                CreateMdiProgram();
            }

            // lbTime is visible only when execution time is enabled and the monitor is not
            // ExecutionOnly.
            if (_ShowExecutionTime)
            {
                if (_EM_Type == ComponentType.ExecutionOnly)
                {
                    lbTime.Visible = false;
                }
                else
                {
                    lbTime.Visible = true;
                }
            }
            else
            {
                lbTime.Visible = false;
            }
            // Show/hide program preview 
            if (_EM_ShowProgramPreview)
            {
                pnProgramPreview.Visible = true;
                // With the preview shown, the scroll bar moves left by the preview width (plus one
                // pixel) so it sits beside the preview panel; without it the bar sits at the right
                // edge of pgmProgramW.
                vsBarProgram.Location = new Point(pgmProgramW - _EM_ScrollBarWidth - _EM_ProgramPreviewWidth + 1, -1);
            }
            else
            {
                pnProgramPreview.Visible = false;
                vsBarProgram.Location = new Point(pgmProgramW - _EM_ScrollBarWidth, -1);
            }
        }

        private void CustomKeys()
        {
        }
        //------------------------------------------------------------------------------------------
        // _Cnc_CncInitialized()
        //------------------------------------------------------------------------------------------
        protected override void _Cnc_CncInitialized(System.Object sender, System.EventArgs e)
        {
            // --------------- Create globals -------------
            _ExeChannel.GetParameters(ref _EM_ParamValueGlobal);
            _ExeChannel.GetParameters(ref _EM_ParamValueAxis);

            // Global parameters 1, 2, 3, 9 and 13 are cached as integers; 9 and 13 set the editing
            // options below.
            _EM_ValueP001 = Convert.ToInt32(_EM_ParamValueGlobal.ParGlobal[1]);
            _EM_ValueP002 = Convert.ToInt32(_EM_ParamValueGlobal.ParGlobal[2]);
            _EM_ValueP003 = Convert.ToInt32(_EM_ParamValueGlobal.ParGlobal[3]);
            _EM_ValueP009 = Convert.ToInt32(_EM_ParamValueGlobal.ParGlobal[9]);
            _EM_ValueP013 = Convert.ToInt32(_EM_ParamValueGlobal.ParGlobal[13]);

            _ParameterChanged = _EM_ParamValueGlobal.Changes;

            // Program has section delimeter or not
            if (_EM_ValueP009 == 0)
            {
                // Parameter 9 equal to 0 makes new programs, such as the MDI program, start with
                // ':' section delimiters; any other value writes them without.
                _NewPgmHasDelimiter = true;
            }
            else
            {
                _NewPgmHasDelimiter = false;
            }

            // Select type of new subroutine: normal or shape for the registration of the executor
            if (_EM_ValueP013 == 0)
            {
                // A nonzero parameter 13 selects the subprogram screen for new subroutines.
                _ShowSubProgramScreen = false;
            }
            else
            {
                _ShowSubProgramScreen = true;
            }
            // string of profile language _IsBRANELORLanguage 
            _IsBRANELORLanguage = false;
            lbLanguage.Text = "ISO";

            // register events in the channel
            _ExeChannel.StartExecution += new System.EventHandler(_StartExecution);
            // These subscriptions connect the channel to the handlers below:
            // SelectedProgramChanged loads the new program, DeselectProgramExecution clears it,
            // and SelectedScreenChanged resets MDI and closes menus.
            _ExeChannel.PreStartExecution += new System.EventHandler(_PreStartExecution);
            _Cnc.CncSavingProgram += new System.EventHandler(_CncSavingProgram);
            _ExeChannel.HoldExecution += new System.EventHandler(_HoldExecution);
            _ExeChannel.EndExecution += new System.EventHandler(_FinishedProgramExecution);
            _ExeChannel.ErrorExecution += new System.EventHandler(_ErrorProgramExecution);

            _ExeChannel.ParametersChanged += new BRANELOR.Components.Cnc.Cnc.Channel.ParameterNewChangedHandler(ParametersUpdate);
            _ExeChannel.SelectedProgramChanged += new BRANELOR.Components.Cnc.Cnc.Channel.SelectedProgramChangedHandler(_ExeChannel_SelectedProgramChanged);
            _ExeChannel.DeselectProgramExecution += new EventHandler(_ExeChannel_DeselectProgramExecution);

            _Cnc.SelectedScreenChanged += new EventHandler(_Cnc_SelectedScreenChanged);

            // This is set before ReassembleConfiguration runs, so that call takes its
            // ExecutionOnly path: lbTime stays hidden and no MDI program is created.
            _EM_Type = ComponentType.ExecutionOnly;

            programList1.PL_IsExecutionMonitor = true;

            _Cnc.GetUser(ref _User);

            // Define root, Sub, extensions programs folders
            // The data root keeps its case (a case-sensitive file system has no lower-cased twin).
            _rootFolder = _ExeChannel.DirectoryPathRoot + "PROGRAMS\\";
            // Every program folder derives from the channel's DirectoryPathRoot; the explorer
            // starts in the root, with sub.dir, cyc.dir, ext.dir and shape.dir below it.
            _CurrentFolder = _rootFolder;
            _subFolder = _rootFolder + "sub.dir\\";
            _cycFolder = _rootFolder + "cyc.dir\\";
            _extFolder = _rootFolder + "ext.dir\\";
            _shapeFolder = _rootFolder + "shape.dir\\";

            // _SpecialProgramLoad, taken from this call, switches ProgramSave and
            // _ExeChannel_SelectedProgramChanged to the PLC register path; the ref arguments fill
            // _ForcedProgramToSelect and _VarToStoreProgramNumber used there.
            _SpecialProgramLoad = _Cnc.GetProgramListConfiguration(ref _ForcedProgramToSelect, ref _VarToStoreProgramNumber,
                ref _ForcedSelectedProgram);

            // The configuration flags are read before the local overrides below and before
            // ReassembleConfiguration, which uses _ShowExplorer, _ShowExecutionTime,
            // _EM_ShowProgramPreview and _EM_ProgramPreviewWidth.
            _Cnc.GetExecutionMonitorConfiguration(ref _ShowExplorer,
                ref _ShowOptionMenu,
                ref _ShowGoToMenu,
                ref _IsoEdition,
                ref _BranelorEdition,
                ref _CycEdition,
                ref _CycEditionShowLabel,
                ref _ShowNewProgramButton,
                ref _ShowExecutionTime,
                ref _EM_ShowProgramPreview,
                ref _EM_ProgramPreviewWidth);

            _Cnc.GetProgramEditorCustomKeys(ref _key_F1,
                            ref _key_F2,
                            ref _key_F3,
                            ref _key_F4,
                            ref _key_F5,
                            ref _key_F6);
            // Check local override of _EM_ShowExplorer attributte
            if (!_EM_ShowExplorer) _ShowExplorer = false;
            // A forced hidden status clears _ShowExecutionTime before ReassembleConfiguration
            // reads it, hides the status labels and removes the header border.
            if (_EM_ForcedHideStatus)
            {
                _ShowExecutionTime = false;
                lbDry.Visible = lbFH.Visible = lbLanguage.Visible = lbSkip.Visible = lbStop.Visible = false;
                pnProgramHeader.BorderStyle = BorderStyle.None;

            }



            // Update new configuration
            CustomKeys();
            _Cnc_ScreenUpdate();
            ReassembleConfiguration();
            // Update explorer
            if (!_EM_ShowExplorer)
            {
                // Without the explorer, the header and line counter take the explorer line colors.
                pnProgramHeader.BackColor = _EM_ExplorerLineBackColor;
                pnProgramHeader.ForeColor = _EM_ExplorerLineForeColor;
                lbLines.BackColor = _EM_ExplorerLineBackColor;
            }

            programList1.SupressKeyPress = false;
            programList1.SupressKeyPressOnce = false;
            // _CncInitialized is set last, after the program list's key suppression is lifted.
            _CncInitialized = true;
        }
        private void _ExeChannel_DeselectProgramExecution(object sender, EventArgs e)
        {
            // On deselection with the explorer enabled, the program list is shown instead of the
            // program box. Otherwise the loaded program is emptied, and positions, scroll bar and
            // labels return to their empty values, with lbLines placed at the header's right edge.
            if (_ShowExplorer)
            {
                _EM_ExplorerSelected = true;
                pnProgram.Visible = false;
                programList1.Visible = true;
                programList1.SupressKeyPress = false;
            }
            else
            {
                // The clear is skipped when programList has not been created.
                if (programList != null)
                {
                    programList.Clear();
                    _SelectedLineProgram = 1;
                    _ReferenceLineProgram = 1;
                    _FirstLineShowedProgram = 1;
                    _TotalLinesProgram = 0;
                    vsBarProgram.Visible = true;
                    vsBarProgram.SmallChange = 1;
                    vsBarProgram.LargeChange = 1;
                    vsBarProgram.Minimum = 0;
                    vsBarProgram.Maximum = 0;
                    vsBarProgram.Reposition(0);
                    UpdateProgramScreen();
                    lbCurrenPGM.Text = "PGM ";
                    lbTime.Text = "Tm 00:00:00";
                    lbLines.Text = "Ln: 0/0";
                    lbLines.Location = new Point(pnProgramHeader.Width - lbLines.Width - (2 * _EM_Space),
                        (pnProgramHeader.Height - lbLines.Height) / 2);
                }
            }
        }
        //------------------------------------------------------------------------------------------
        // CreateMdiProgram()
        // Create mdi program
        //------------------------------------------------------------------------------------------
        private void CreateMdiProgram()
        {
            string pgmPathSelected;
            StreamWriter output;

            // The MDI program is the file '0' in the lower-cased PROGRAMS folder; it is rewritten
            // on each call and then opened.
            pgmPathSelected = (_ExeChannel.DirectoryPathRoot + "PROGRAMS\\").ToLower() + "0";

            output = new StreamWriter(pgmPathSelected);

            // The first two lines follow _NewPgmHasDelimiter: ':%0 (MDI)' and ':' with delimiters,
            // '%0 (MDI)' and a blank line without. The delimited form matches the ':' checks used
            // by delete and paste.
            if (_NewPgmHasDelimiter)
            {
                output.WriteLine(":%0 (MDI)");
                output.WriteLine(":");
            }
            else
            {
                output.WriteLine("%0 (MDI)");
                output.WriteLine(" ");
            }
            output.Close();
            OpenProgram(pgmPathSelected);
        }
        //------------------------------------------------------------------------------------------
        // _ExeChannel_SelectedProgramChanged()
        //------------------------------------------------------------------------------------------
        private void _ExeChannel_SelectedProgramChanged(object sender,
            BRANELOR.Components.ProgramList.ProgramList.PROGRAM_INFOTYPE e)
        {
            // Returns early until a channel exists.
            if (_ExeChannel == null)
            {
                return;
            }
            // Program number stored in the PLC memory
            if (_SpecialProgramLoad)
            {
                // With PLC loading, the program number is read from the first entry of the
                // four-entry RegH table and formatted without decimals (1234.0 becomes '1234').
                // The file of that name under _rootFolder is then opened and the channel status is
                // not consulted.
                _EM_PlcMemStatus.AddressBase = _VarToStoreProgramNumber;
                _EM_PlcMemStatus.TableSize = 4;
                _Cnc.GetRegHMemory(ref _EM_PlcMemStatus);
                float storedProgramNumber = _EM_PlcMemStatus.RegHMemoryTable[0];
                string storedProgramName = storedProgramNumber.ToString("F0");
                OpenProgram(_rootFolder + storedProgramName);
                ShowProgramScreen();
                return;
            }
            // Stops when the status cannot be read; an MDI monitor ignores any selection other
            // than program 0.
            if (!_ExeChannel.GetPGMStatusInfo(ref _EM_PgmExeStatus, _TableBuffer, ref _TableSize))
            {
                return;
            }
            if (_EM_Type == ComponentType.MDI && _EM_PgmExeStatus.CurrentPgm != 0)
            {
                return;
            }
            // Fixed current line
            _EM_PgmExeProperties.CurrentLineDefault = _EM_ProgramMiddleLine + 1;
            // The executor's default current line is one below the middle visible line, and
            // MaxLines is the visible line count.
            _EM_PgmExeProperties.MaxLines = _EM_ProgramVisibleLines;
            _ExeChannel.SetPGMPropertiesInfo(ref _EM_PgmExeProperties);


            // Abre o programa selecionado e manda para o painel
            string SelectedProgramConverted = Encoding.Default.GetString(_EM_PgmExeStatus.CurrentPgmPath, 0,
                _EM_PgmExeStatus.CurrentPgmPath.Length);
            string pgmPathSelected;
            char[] charList;
            charList = new char[] { '\0' };
            // The path bytes are decoded with the system default encoding and NUL padding is
            // trimmed from both ends. The program opens only when that file exists, and only then
            // are the selected number and path updated.
            pgmPathSelected = SelectedProgramConverted.Trim(charList);

            if (System.IO.File.Exists(pgmPathSelected))
            {
                _EM_SelectedProgramNumber = _EM_PgmExeStatus.CurrentPgm;
                _SelectedProgram = pgmPathSelected;
                OpenProgram(pgmPathSelected);
                ShowProgramScreen();
            }

        }
        #endregion

        //  events --------------------------------------------------------------------------------------------------
        private void _Cnc_SelectedScreenChanged(object sender, EventArgs e)
        {
            // Ignored unless this control is on the screen now shown.
            if (!IsControlInCurrentScreen())
            {
                return;
            }
            if (_EM_Type == ComponentType.MDI && !_ExeChannel.IsExecutionRunningAndPause)
            {
                // Verifica se nenhum programa selecionado para resetar
                if (!_ExeChannel.GetPGMStatusInfo(ref _EM_PgmExeStatus, _TableBuffer, ref _TableSize))
                {
                    return;
                }
                // An idle MDI monitor with no program (number 0) resets the channel program.
                if (_EM_PgmExeStatus.CurrentPgm == 0)
                {
                    _ExeChannel.ResetProgram();
                }
            }
            // The parameterless form also ends selection and delete modes.
            CloseMenusAndBoxes();
        }
    }
}
