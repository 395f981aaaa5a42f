using System;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.CncPanelEx;
using BRANELOR.Components.General;
using BRANELOR.Components.LabelEx;
using BRANELOR.Components.ParameterEditor;
using BRANELOR.Components.ProgramList;
using BRANELOR.Components.WarningMonitor;

namespace BRANELOR.Components.CncExecutionMonitor
{
    public partial class CncExecutionMonitor : CncUserControl
    {
        #region "Methods"
        #region "Auxiliar methods"
        /// <summary>
        /// Works out how many program lines make up the block now executing and stores the count in
        /// _LinesToSelectInExecution. _ReferenceLineProgram is treated as 1-based, so the executing
        /// line sits at index _ReferenceLineProgram - 1 and the scan starts at the index just after
        /// it. If the reference is 0 or past the end of RunningProgram, the field keeps whatever
        /// value it held before.
        /// </summary>
        private void GetBlockLinesInExecution(string[] RunningProgram)
        {
            // Starts at 1 because the executing line itself always counts; each extra line the
            // scan takes in adds one.
            int linesToSelect = 1;
            int executedLine = _ReferenceLineProgram - 1;
            if (executedLine < RunningProgram.Length && executedLine >= 0)
            {
                int next = _ReferenceLineProgram;
                // In delimited programs a block runs until the next line that opens a new block.
                // Otherwise a block only spans several lines when it ends with a backslash
                // continuation.
                if (_ProgramDelimited)
                {
                    bool found = false;
                    // Example: lines "N1 G1 X1", "  Y2", ":N2" with _ReferenceLineProgram 1. Index
                    // 1 is not a delimiter, so the count becomes 2; index 2 starts with ':' and
                    // stops the scan, giving 2. Reaching the end of the array also stops the loop,
                    // so the last block takes in all trailing lines.
                    while (!found && next < RunningProgram.Length)
                    {
                        // Only the space character is trimmed, so a line that is empty or holds
                        // only spaces ends the block just as a delimiter does, while a line
                        // holding a tab does not count as blank.
                        string strAux = RunningProgram[next].Trim(' ');
                        bool filterBlock = false;
                        if (strAux.Length < 1)
                            filterBlock = true;
                        // The ':' and ';' tests run on the untrimmed line, so a delimiter has to
                        // be in the first column to end the block.
                        found = RunningProgram[next].StartsWith(":") || RunningProgram[next].StartsWith(";")
                            || filterBlock;
                        if (!found)
                        {
                            next++;
                            linesToSelect++;
                        }
                    }
                }
                else
                {
                    bool goToNextLine = true;
                    string executedLineStr = RunningProgram[executedLine].Trim(' ');
                    // Only a backslash-terminated executing line pulls in the lines after it;
                    // otherwise the count stays at 1.
                    if (executedLineStr.EndsWith(@"\"))
                    {
                        // Each pass counts the line at next before looking at whether that line
                        // also continues, so the first line without a trailing backslash is
                        // included. Example: "A\", "B\", "C", "D" with reference 1 takes A, B and
                        // C, giving 3. The test uses the untrimmed text, so a line with spaces
                        // after its backslash ends the run.
                        while (goToNextLine && next < RunningProgram.Length)
                        {
                            string NewItem = RunningProgram[next].Trim(' ');
                            goToNextLine = RunningProgram[next].EndsWith(@"\");
                            next++;
                            linesToSelect++;
                        }
                    }
                }
                // Written only when the reference line was inside the array.
                _LinesToSelectInExecution = linesToSelect;
            }
            return;
        }
        /// <summary>
        /// Handles a parameter change. It keeps the global and axis structures in fields for the
        /// parameterless ParametersUpdate to read later, then refreshes only the subprogram-screen
        /// flag and the cached P015 value. The PLC parameters argument is not stored. Any exception
        /// is logged and swallowed, so fields assigned before a failure, such as the two
        /// structures, stay as set.
        /// </summary>
        private void ParametersUpdate(object sender, ParameterEditor.ParameterEditor.CNC_PARAMETERS_GLOBAL parameters, ParameterEditor.ParameterEditor.CNC_PARAMETERS_PLC parPlc, ParameterEditor.ParameterEditor.CNC_PARAMETERS_AXIS ParAxis)
        {
            try
            {
                _EM_ParamValueGlobal = parameters;
                _EM_ParamValueAxis = ParAxis;
                // ParGlobal index 13 drives the subprogram-screen flag here. It is compared
                // against the same _EM_ValueP013 cache as the parameterless overload, so both
                // overloads agree on when that value changed.
                int P009 = Convert.ToInt32(_EM_ParamValueGlobal.ParGlobal[13]);
                int P015 = Convert.ToInt32(_EM_ParamValueGlobal.ParGlobal[15]);
                // The flag is rewritten only when the value differs from the cache, so a repeated
                // notice with the same value leaves _ShowSubProgramScreen as it stands.
                if (_EM_ValueP013 != P009)
                {
                    if (P009 == 0)
                        _ShowSubProgramScreen = false;
                    else
                        _ShowSubProgramScreen = true;
                    _EM_ValueP013 = P009;
                }
                if (_EM_ValueP015 != P015)
                {
                    _EM_ValueP015 = P015;
                }

            }
            catch (Exception e)
            {
                // The log text names the source of the failure for whoever reads the log; the
                // exception does not reach the caller.
                Misc.LogException(e, "ParameterChanged from ProgramEditor");
            }
        }

        /// <summary>
        /// Derives flags from the structures held in _EM_ParamValueGlobal and _EM_ParamValueAxis,
        /// which must already be filled; the event overload above assigns them. Each raw value is
        /// compared against a cached copy and dependent flags change only on a difference, except
        /// the axis-letter map, which is rebuilt on every call.
        /// </summary>
        private void ParametersUpdate()
        {
            int P009 = Convert.ToInt32(_EM_ParamValueGlobal.ParGlobal[9]);
            int P013 = Convert.ToInt32(_EM_ParamValueGlobal.ParGlobal[13]);
            // A value of 0 at index 9 means new programs carry block delimiters; any other value
            // means they do not. This flag is what decides between the delimited and the backslash
            // scan of the kind done in GetBlockLinesInExecution.
            if (_EM_ValueP009 != P009)
            {
                if (P009 == 0)
                    _NewPgmHasDelimiter = true;
                else
                    _NewPgmHasDelimiter = false;
                _EM_ValueP009 = P009;
            }
            // A nonzero value at index 13 turns the subprogram screen on and 0 turns it off, the
            // same rule the event overload applies.
            if (_EM_ValueP013 != P013)
            {
                if (P013 == 0)
                    _ShowSubProgramScreen = false;
                else
                    _ShowSubProgramScreen = true;
                _EM_ValueP013 = P013;
            }
            int P001 = Convert.ToInt32(_EM_ParamValueGlobal.ParGlobal[1]);
            int P002 = Convert.ToInt32(_EM_ParamValueGlobal.ParGlobal[2]);
            int P003 = Convert.ToInt32(_EM_ParamValueGlobal.ParGlobal[3]);
            // Indexes 1 to 3 are only cached. _EM_ValueP001 then picks which axis entry holds the
            // letter code in the loop below.
            if (_EM_ValueP001 != P001 || _EM_ValueP002 != P002 || _EM_ValueP003 != P003)
            {
                _EM_ValueP001 = P001;
                _EM_ValueP002 = P002;
                _EM_ValueP003 = P003;
            }
            // All nine letters are cleared first, so a letter whose axis was removed or switched
            // off since the last call drops out of the map.
            _AxisLetterDefined['X'] = false;
            _AxisLetterDefined['Y'] = false;
            _AxisLetterDefined['Z'] = false;
            _AxisLetterDefined['A'] = false;
            _AxisLetterDefined['B'] = false;
            _AxisLetterDefined['C'] = false;
            _AxisLetterDefined['U'] = false;
            _AxisLetterDefined['V'] = false;
            _AxisLetterDefined['W'] = false;
            // Axis parameters are laid out in blocks of 100 per axis, and seven blocks (counter 0
            // to 6) are checked. Entry counter*100 must be 1 or 2 for the axis to count. The
            // letter code is then read from offset 4 when _EM_ValueP001 is 0 and from offset 5
            // otherwise.
            for (int counter = 0; counter < 7; counter++)
            {
                // _EM_ValuePx00 and _EM_ValueParamAxisLetter are fields, so after the loop they
                // hold the values of the last axis examined, not any summary.
                _EM_ValuePx00 = Convert.ToInt32(_EM_ParamValueAxis.ParAxis[counter * 100]);
                if (_EM_ValuePx00 > 0 && _EM_ValuePx00 < 3)
                {
                    if (_EM_ValueP001 == 0)
                        _EM_ValueParamAxisLetter = Convert.ToInt32(_EM_ParamValueAxis.ParAxis[counter * 100 + 4]);
                    else
                        _EM_ValueParamAxisLetter = Convert.ToInt32(_EM_ParamValueAxis.ParAxis[counter * 100 + 5]);
                    // Letter codes 1 to 9 map in order to X, Y, Z, A, B, C, U, V, W; any other
                    // code marks nothing. Example: ParAxis[200] = 1, _EM_ValueP001 = 0 and
                    // ParAxis[204] = 3 mark Z as defined. Two axes with the same code just set the
                    // same flag twice.
                    if (_EM_ValueParamAxisLetter > 0 && _EM_ValueParamAxisLetter <= 9)
                    {
                        switch (_EM_ValueParamAxisLetter)
                        {
                            case 1:
                                _AxisLetterDefined['X'] = true;
                                break;
                            case 2:
                                _AxisLetterDefined['Y'] = true;
                                break;
                            case 3:
                                _AxisLetterDefined['Z'] = true;
                                break;
                            case 4:
                                _AxisLetterDefined['A'] = true;
                                break;
                            case 5:
                                _AxisLetterDefined['B'] = true;
                                break;
                            case 6:
                                _AxisLetterDefined['C'] = true;
                                break;
                            case 7:
                                _AxisLetterDefined['U'] = true;
                                break;
                            case 8:
                                _AxisLetterDefined['V'] = true;
                                break;
                            case 9:
                                _AxisLetterDefined['W'] = true;
                                break;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Numeric-ID variant, where MsgID is not read. Type 0 shows the red panel with whatever
        /// text lbProgramMessage already holds, type 1 only re-arms the hide timer, and every other
        /// type does nothing.
        /// </summary>
        private void showMessage(int tipo, int MsgID)
        {
            switch (tipo)
            {
                case 0:
                    this.pnProgramMessage.BackColor = Color.Red;
                    this.pnProgramMessage.Visible = true;
                    // Places the panel above its sibling controls so the program view cannot cover
                    // it while the timer runs.
                    this.pnProgramMessage.BringToFront();
                    timeToShowMessage(2300);
                    break;

                case 1:
                    timeToShowMessage(3200);
                    break;
            }
            return;
        }

        /// <summary>
        /// Shows MsgID in the message panel with a colour and duration chosen by tipo: 0 is red for
        /// 2800 ms, 3 green for 2300 ms, 4 red for 1200 ms and 5 yellow for 1200 ms. Type 1 only
        /// arms the timer at 2200 ms, so a panel that is already visible hides after that delay.
        /// Type 10 sends the text to the shared warning monitor for 3000 ms instead of this panel.
        /// Any other type is ignored.
        /// </summary>
        public void showMessage(int tipo, string MsgID)
        {
            switch (tipo)
            {
                case 0:
                    lbProgramMessage.Text = MsgID;
                    this.pnProgramMessage.BackColor = Color.Red;
                    this.pnProgramMessage.Visible = true;
                    this.pnProgramMessage.BringToFront();
                    timeToShowMessage(2800);
                    break;

                case 1:
                    timeToShowMessage(2200);
                    break;

                case 3:
                    lbProgramMessage.Text = MsgID;
                    this.pnProgramMessage.BackColor = Color.Green;
                    this.pnProgramMessage.Visible = true;
                    this.pnProgramMessage.BringToFront();
                    timeToShowMessage(2300);
                    break;

                case 4:
                    lbProgramMessage.Text = MsgID;
                    this.pnProgramMessage.BackColor = Color.Red;
                    this.pnProgramMessage.Visible = true;
                    this.pnProgramMessage.BringToFront();
                    timeToShowMessage(1200);
                    break;

                case 5:
                    lbProgramMessage.Text = MsgID;
                    this.pnProgramMessage.BackColor = Color.Yellow;
                    this.pnProgramMessage.Visible = true;
                    this.pnProgramMessage.BringToFront();
                    timeToShowMessage(1200);
                    break;

                case 10:
                    // This path bypasses pnProgramMessage and tmMessages entirely; the warning
                    // monitor handles its own display time.
                    _Cnc.warningMonitor1.WarningMessage(MsgID, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    break;
            }
        }


        /// <summary>
        /// The panel stays visible until tmMessages fires once. A new message shown before then
        /// sets a new interval on the same timer instead of queueing after the first.
        /// </summary>
        private void timeToShowMessage(int MessageTime)
        {
            tmMessages.Interval = MessageTime;
            tmMessages.Enabled = true;
        }

        /// <summary>
        /// Hides the message panel and stops the timer, so each message fires the tick only once.
        /// It also clears _SelectionModeIgnoreEsc and _SelectionModeIgnoreEnter, which lets a short
        /// timer started by the key handler switch ESC and Enter back on when it lapses. When
        /// _ExeChannel is null nothing happens and the timer stays enabled, firing again at each
        /// interval.
        /// </summary>
        private void tmMessages_Tick(object sender, EventArgs e)
        {
            if (_ExeChannel != null)
            {
                try
                {
                    pnProgramMessage.Visible = false;
                    this.tmMessages.Enabled = false;
                    _SelectionModeIgnoreEsc = false;
                    _SelectionModeIgnoreEnter = false;
                }
                catch
                {
                    // Failures while hiding are only logged. The timer may then still be enabled,
                    // in which case the tick runs again at the next interval.
                    Misc.LogException("Error in tmMessages_Tick in ProgramEditor");
                }
            }
        }

        /// <summary>
        /// Shows or hides the preview panel and moves the vertical scroll bar so it sits just left
        /// of the preview when shown and at the right edge when hidden. Example: pgmProgramW 800,
        /// _EM_ScrollBarWidth 20 and _EM_ProgramPreviewWidth 200 put the bar at x 581 when shown
        /// and x 780 when hidden; the +1 overlaps the bar with the preview by one pixel. The F8
        /// branches of the key handler repeat this toggle inline.
        /// </summary>
        public void ShowProgramPreview(bool showPreview)
        {
            if (showPreview)
            {
                _EM_ShowProgramPreview = true;
                this.pnProgramPreview.Visible = true;
                this.vsBarProgram.Location = new System.Drawing.Point(pgmProgramW - _EM_ScrollBarWidth - _EM_ProgramPreviewWidth + 1, -1);
            }
            else
            {
                _EM_ShowProgramPreview = false;
                this.pnProgramPreview.Visible = false;
                this.vsBarProgram.Location = new System.Drawing.Point(pgmProgramW - _EM_ScrollBarWidth, -1);
            }
        }

        #endregion

        #region "Keyboard methods"
        /// <summary>
        /// Central key dispatcher; key codes come from CncKeyPressEventArgs, not from the Windows
        /// Forms Keys values. Guards run first, then either the running branch or the preview
        /// branch takes the key. Within each branch the first matching overlay or key wins, and
        /// most handled keys end with return so no later test sees them.
        /// </summary>
        protected override void _Cnc_KeyPressed(object sender, CncKeyPressEventArgs e)
        {
            // Warns and consumes the key when both _ProgramSelected and _ShowExplorer are
            // false.
            if (!_ProgramSelected && !_ShowExplorer){
                // The key is consumed after the warning, so nothing else in the control reacts
                // until a program is selected or the explorer is shown.
                _Cnc.warningMonitor1.WarningMessage(_MessageTheresNoProgramSelected,3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                return;
            }
            // Set for every key that passes the first guard, before any further filtering,
            // including keys that the explorer check then drops.
            _BlockFirstSupressKey = true;
            // While the explorer holds the selection, this control ignores every remaining key.
            if (_EM_ExplorerSelected)
                return;
            else
            {
                // When the subprogram content is visible and no program is running, any key just
                // closes that screen and is consumed.
                if (pnSubProgramContent.Visible && !_RunningProgram)
                {
                    HideSubProgramScreen();
                    return;
                }
            }
            // Running program: only the H and PLC go-to options, the menus, status panel switching
            // and the preview toggle work here. Line scrolling and block deletion are left out.
            if (_RunningProgram)
            {
                // **********************
                #region "Run Program Scroll Browsing"
                //************************
                if (e.KeyCode == 0x008F && !_EM_ExplorerSelected)
                {
                    // F2 while running forces the go-to state into the 4 to 5 range used during
                    // execution. With the box already open it advances by one, and 6 wraps back to
                    // 4. Example: state 1 becomes 4, then 5 if the box is open; state 5 with the
                    // box open becomes 6 and wraps to 4. The H or PLC go-to matching the result is
                    // then opened.
                    if (this._GoToState < 4)
                        _GoToState = 4;
                    if (_GoToBox)
                        _GoToState++;
                    if (_GoToState > 0)
                    {
                        if (_RunningProgram && _GoToState >= 6)
                            _GoToState = 4;
                        switch (_GoToState)
                        {
                            case (int)_OPTIONS_TO_GO_TO.GOTO_H_FUNCTION:
                                btProgramGotoH_Click(null, null);
                                break;

                            case (int)_OPTIONS_TO_GO_TO.GOTO_PLC_LADDER:
                                btProgramGotoPLC_Click(null, null);
                                break;
                        }
                        // Marks that a go-to box now owns navigation; ESC or the cancel path
                        // clears it again.
                        _DisableBrowsing = true;
                    }

                    if (!_RunningProgram)
                    {
                        pnProgram.Enabled = false;
                        pnHeader.Enabled = false;
                    }
                    return;
                }
                else
                {
                    // GO TO BROWSING
                    if (_GoToBox)
                    {
                        // Inside the running go-to box, Up and Down only cycle between states 4
                        // and 5, the two go-to kinds reachable during execution. Example: state 5
                        // plus Down gives 6, which wraps to 4.
                        if (e.KeyCode == 0x88)                               // DOWN ARROW
                        {
                            this._GoToState++;
                            if (_GoToState >= 6)
                                _GoToState = 4;
                            switch (_GoToState)
                            {
                                case (int)_OPTIONS_TO_GO_TO.GOTO_H_FUNCTION:
                                    btProgramGotoH_Click(null, null);
                                    break;

                                case (int)_OPTIONS_TO_GO_TO.GOTO_PLC_LADDER:
                                    btProgramGotoPLC_Click(null, null);
                                    break;

                            }
                            return;
                        }
                        else if (e.KeyCode == 0x99)                            // UP ARROW
                        {
                            // Up from 4 gives 3, which wraps to 5, so the cycle never leaves the
                            // two running options.
                            this._GoToState--;
                            if (_GoToState < 4)
                                _GoToState = 5;
                            switch (_GoToState)
                            {
                                case (int)_OPTIONS_TO_GO_TO.GOTO_H_FUNCTION:
                                    btProgramGotoH_Click(null, null);
                                    break;

                                case (int)_OPTIONS_TO_GO_TO.GOTO_PLC_LADDER:
                                    btProgramGotoPLC_Click(null, null);
                                    break;

                            }
                            return;
                        }
                        else if (e.KeyCode == 0x48)                            // Letter H
                        {
                            // The H key jumps straight to the H go-to whatever the current state
                            // is.
                            btProgramGotoH_Click(null, null);
                            return;
                        }
                    }
                    // Enter is resolved in priority order: first confirm an open go-to box, else
                    // activate the highlighted menu entry, else delete the selected block range
                    // when selection and delete modes are both on. The key is consumed in every
                    // case.
                    if (e.KeyCode == 0x85)                               // ENTER
                    {
                        if (_GoToBox)
                        {
                            btProgramGoToOK_Click(null, null);
                            return;
                        }
                        else
                        {
                            if (_OptionMenuBrowsing || _GoToMenuBrowsing)
                            {
                                MenusClick();
                                return;
                            }
                        }
                        if (!_EM_ExplorerSelected)
                            // Si estamos editando bloques
                            if ((_SelectionMode) && (_DeleteMode))
                                btProgramDelete_Click(null, null);
                        return;
                    }
                    // ****************
                    // ESC KEY
                    // ****************
                    else if (e.KeyCode == 0x0086)                          // ESC
                    {
                        // ESC closes any open menu first and forgets its position. If a go-to box
                        // is open, it then cancels the box and stops, leaving selection mode
                        // alone.
                        if (_OptionMenuBrowsing || _GoToMenuBrowsing)
                        {
                            _OptionMenuBrowsing = false;
                            _GoToMenuBrowsing = false;
                            _MenuState = (int)_MENU_SELECTION.MENU_NOT_SELECTED;
                        }
                        if (_GoToBox)
                        {
                            btProgramGoToCancel_Click(null, null);
                            _DisableBrowsing = false;
                            return;
                        }

                        // Cleanup runs only while a box or selection is active and is skipped
                        // while _SelectionModeIgnoreEsc is set; the message timer tick clears that
                        // flag.
                        if (_DisableBrowsing || _SelectionMode)
                        {
                            if (!_SelectionModeIgnoreEsc)
                            {
                                this.pnProgramOptions.Visible = false;
                                this.pnProgramGotoOptions.Visible = false;
                                this.pnProgram.Enabled = true;
                                this.pnHeader.Enabled = true;

                                bool goToMenuBrowsing = false;
                                if (this.pnProgramGotoOptions.Visible)
                                {
                                    goToMenuBrowsing = true;
                                    this.pnProgramGotoOptions.Visible = false;
                                }
                                if (_SelectionMode && !goToMenuBrowsing)
                                {
                                    this.pnProgramHelp.Visible = false;

                                    // Leaving selection mode also turns delete mode off and resets
                                    // _InitialSelectedLineProgram to 0 before the program screen
                                    // is redrawn, so the next selection starts fresh.
                                    _DeleteMode = false;
                                    _SelectionMode = false;

                                    _InitialSelectedLineProgram = 0;
                                    UpdateProgramScreen();
                                }
                                _DisableBrowsing = false;
                                if (_SelectionMode)
                                {
                                    if (goToMenuBrowsing)
                                    {
                                        _SelectionModeIgnoreEsc = true;
                                        this.timeToShowMessage(800);
                                    }
                                }
                            }
                        }
                        return;
                    }
                    // MENUS BROWSING
                    if (_GoToMenuBrowsing)
                    {
                        if (e.KeyCode == 0x88)                               // DOWN ARROW
                        {
                            // Down always raises _MenuState before MenusBrowsing runs, while Up
                            // below stops at MENU_1.
                            _MenuState++;
                            MenusBrowsing();
                            return;
                        }
                        else if (e.KeyCode == 0x99)                            // UP ARROW
                        {
                            if (_MenuState > (int)_MENU_SELECTION.MENU_1)
                            {
                                _MenuState--;
                                MenusBrowsing();
                            }
                            return;
                        }
                    }
                    // Cycles the status area, the same key labelled 'SCROLL LOCK' in the preview
                    // branch. With the editor panel visible it calls StatusPanel(true, 1), with
                    // the monitor visible StatusPanel(false, 1), and with neither
                    // StatusPanel(true, 2).
                    if (e.KeyCode == 0x93)
                    {
                        if (this.esProgram.Visible)
                        {
                            StatusPanel(true, 1);
                            int currentLine = _SelectedLineProgram;
                            GoToLine(2);
                            GoToLine(currentLine);
                            UpdateProgramScreen();
                        }
                        else if (this.pmmProgram.Visible)
                        {
                            StatusPanel(false, 1);
                            UpdateProgramScreen();
                        }
                        else
                        {
                            StatusPanel(true, 2);
                            UpdateProgramScreen();
                        }
                        return;
                    }
                }
                // **********************
                #endregion
                // **********************
                #region "Run Program Browsing"
                //**************************************************************
                // Inicia parte dedicada a programa en Ejecución
                // tecla F8
                // **************************
                if (e.KeyCode == 0x0090)
                {
                    // F8 toggles the preview only when no explorer, menu or go-to box owns the
                    // keyboard, but the key is consumed either way.
                    if (!_EM_ExplorerSelected && !_GoToMenuBrowsing && !_OptionMenuBrowsing && !_GoToBox)
                    {
                        if (!_EM_ShowProgramPreview)
                        {
                            _EM_ShowProgramPreview = true;
                            this.pnProgramPreview.Visible = true;
                            this.vsBarProgram.Location = new System.Drawing.Point(pgmProgramW - _EM_ScrollBarWidth - _EM_ProgramPreviewWidth + 1, -1);
                        }
                        else
                        {
                            _EM_ShowProgramPreview = false;
                            this.pnProgramPreview.Visible = false;
                            this.vsBarProgram.Location = new System.Drawing.Point(pgmProgramW - _EM_ScrollBarWidth, -1);
                        }
                    }
                    return;
                }
                else
                {
                    // Any other key while running closes open menus and boxes and otherwise has no
                    // effect.
                    CloseMenusAndBoxes();
                }
                #endregion
            }
            #region "Run preview browsing"
            // Empieza parte dedicada a programa en Preview
            // ********************************************
            // *************************
            else
            {
                // Every key in preview mode first clears the execution error flag, so any key
                // press dismisses an earlier error state.
                _ExecutionError = false;
                // The overlay checks are part of this condition, so with a menu or box open the 0
                // key falls through to later branches; in a menu it then picks an option instead
                // of switching language. With nothing open it flips between the BRANELOR and ISO
                // languages and updates the label.
                if (e.KeyCode == 0x30 && !_EM_ExplorerSelected && !_GoToMenuBrowsing && !_OptionMenuBrowsing && !_GoToBox)
                {
                    // Here the language in changed
                    if (this._IsBRANELORLanguage)
                    {
                        this._IsBRANELORLanguage = false;
                        this.lbLanguage.Text = "ISO";
                    }
                    else
                    {
                        this._IsBRANELORLanguage = true;
                        this.lbLanguage.Text = "BRANELOR";
                    }
                }

                // tecla F8
                else if (e.KeyCode == 0x0090)       // ****************************
                {
                    // Outside running, F8 is caught here before the go-to box branch. With the box
                    // open it still matches this branch and does nothing.
                    if (!_EM_ExplorerSelected && !_GoToMenuBrowsing && !_OptionMenuBrowsing && !_GoToBox)
                    {
                        if (!_EM_ShowProgramPreview)
                        {
                            _EM_ShowProgramPreview = true;
                            this.pnProgramPreview.Visible = true;
                            this.vsBarProgram.Location = new System.Drawing.Point(pgmProgramW - _EM_ScrollBarWidth - _EM_ProgramPreviewWidth + 1, -1);
                        }
                        else
                        {
                            _EM_ShowProgramPreview = false;
                            this.pnProgramPreview.Visible = false;
                            this.vsBarProgram.Location = new System.Drawing.Point(pgmProgramW - _EM_ScrollBarWidth, -1);
                        }
                    }
                }
                #endregion
                #region "Run preview browsing"
                //------------------
                // GO TO BOX BROWSING
                //------------------
                else if (this._GoToBox)
                {
                    //----------------------
                    // F7 KEY PRESSED
                    //----------------------
                    if (e.KeyCode == 0x008A)
                    {
                        // F7 in the line go-to box fills in the total line count and confirms,
                        // jumping to the last line. In any other go-to state F7 is ignored.
                        if (_GoToState == (int)_OPTIONS_TO_GO_TO.GOTO_LINE)
                        {
                            this.txtProgramGoTo.Text = this._TotalLinesProgram.ToString();
                            this.btProgramGoToOK_Click(null, null);
                        }
                    }
                    //----------------------
                    // ESC KEY PRESSED
                    //----------------------
                    else if (e.KeyCode == 0x84 || e.KeyCode == 0x86)                    // Escape
                    {
                        // Codes 0x84 and 0x86 both cancel the box here, and cancelling also
                        // switches browsing back on. With the explorer selected nothing happens.
                        if (!_EM_ExplorerSelected)
                        {
                            btProgramGoToCancel_Click(null, null);
                            _DisableBrowsing = false;
                            return;
                        }
                    }
                    //----------------------
                    // ENTER KEY PRESSED
                    //----------------------
                    else if (e.KeyCode == 0x85)
                    {
                        // Confirming the box hands the typed target to btProgramGoToOK_Click.
                        btProgramGoToOK_Click(null, null);
                        return;
                    }
                    //----------------------
                    // F2 KEY PRESSED
                    //----------------------
                    else if (e.KeyCode == 0x008F)
                    {
                        // Cuando estamos ejecutando y estamos en Label ó N ó H
                        if (_RunningProgram)
                        {
                            if (_GoToState <= (int)_OPTIONS_TO_GO_TO.GOTO_N_FUNCTION)
                                _GoToState = (int)_OPTIONS_TO_GO_TO.GOTO_N_FUNCTION;

                            if (_GoToState == (int)_OPTIONS_TO_GO_TO.GOTO_PLC_LADDER)
                                _GoToState = (int)_OPTIONS_TO_GO_TO.GOTO_N_FUNCTION;

                        }
                        // F2 inside the box moves on to the option after the current one, Line to
                        // Label to N to H to PLC and back to Line. Each case therefore opens the
                        // next option's box, not its own.
                        switch (_GoToState)
                        {
                            //---------
                            // Label
                            //---------
                            case (int)_OPTIONS_TO_GO_TO.GOTO_LINE:
                                btProgramGotoLabel_Click(null, null);
                                break;
                            //---------
                            // N func.
                            //---------
                            case (int)_OPTIONS_TO_GO_TO.GOTO_LABEL:
                                btProgramGotoN_Click(null, null);
                                break;
                            //---------
                            // H func.
                            //---------
                            case (int)_OPTIONS_TO_GO_TO.GOTO_N_FUNCTION:
                                btProgramGotoH_Click(null, null);
                                break;
                            //----------
                            // PLC Func.
                            //-----------
                            case (int)_OPTIONS_TO_GO_TO.GOTO_H_FUNCTION:
                                btProgramGotoPLC_Click(null, null);
                                break;

                            //---------
                            // Line
                            //---------
                            case (int)_OPTIONS_TO_GO_TO.GOTO_PLC_LADDER:
                                btProgramGotoLine_Click(null, null);
                                break;
                        }
                    }
                    //-----------------
                    // 'H' KEY PRESSED
                    //-----------------
                    else if (e.KeyCode == 0x48)                           // Letter H
                    {
                        // Same shortcut as in the running branch: H goes straight to the H go-to.
                        btProgramGotoH_Click(null, null);
                        return;
                    }
                    //------------------
                    // DOWN ARROW PRESSED
                    //------------------
                    else if (e.KeyCode == 0x88)                         // DOWN ARROW
                    {
                        // Down cycles the five options forward, and any value of 6 or more wraps
                        // to GOTO_LINE.
                        this._GoToState++;
                        if (_GoToState >= 6)
                            _GoToState = (int)_OPTIONS_TO_GO_TO.GOTO_LINE;
                        switch (_GoToState)
                        {
                            //---------
                            // Line
                            //---------
                            case (int)_OPTIONS_TO_GO_TO.GOTO_LINE:
                                btProgramGotoLine_Click(null, null);
                                break;
                            //---------
                            // Label
                            //---------
                            case (int)_OPTIONS_TO_GO_TO.GOTO_LABEL:
                                btProgramGotoLabel_Click(null, null);
                                break;
                            //---------
                            // N func.
                            //---------
                            case (int)_OPTIONS_TO_GO_TO.GOTO_N_FUNCTION:
                                btProgramGotoN_Click(null, null);
                                break;
                            //---------
                            // H func.
                            //---------
                            case (int)_OPTIONS_TO_GO_TO.GOTO_H_FUNCTION:
                                btProgramGotoH_Click(null, null);
                                break;

                            //----------
                            // PLC Func.
                            //-----------
                            case (int)_OPTIONS_TO_GO_TO.GOTO_PLC_LADDER:
                                btProgramGotoPLC_Click(null, null);
                                break;
                        }
                    }
                    //----------------
                    // UP KEY PRESSED
                    //----------------
                    else if (e.KeyCode == 0x99)                           // UP ARROW
                    {
                        this._GoToState--;

                        // Up cycles backward, and 0 or less wraps to GOTO_PLC_LADDER, the end of
                        // the list.
                        if (_GoToState <= 0)
                            _GoToState = (int)_OPTIONS_TO_GO_TO.GOTO_PLC_LADDER;

                        switch (_GoToState)
                        {

                            //---------
                            // Line
                            //---------
                            case (int)_OPTIONS_TO_GO_TO.GOTO_LINE:
                                btProgramGotoLine_Click(null, null);
                                break;

                            //---------
                            // Label
                            //---------
                            case (int)_OPTIONS_TO_GO_TO.GOTO_LABEL:
                                btProgramGotoLabel_Click(null, null);
                                break;

                            //---------
                            // N func.
                            //---------
                            case (int)_OPTIONS_TO_GO_TO.GOTO_N_FUNCTION:
                                btProgramGotoN_Click(null, null);
                                break;

                            //---------
                            // H func.
                            //---------
                            case (int)_OPTIONS_TO_GO_TO.GOTO_H_FUNCTION:
                                btProgramGotoH_Click(null, null);
                                break;

                            //----------
                            // PLC Func.
                            //-----------
                            case (int)_OPTIONS_TO_GO_TO.GOTO_PLC_LADDER:
                                btProgramGotoPLC_Click(null, null);
                                break;
                        }
                    }
                }
                #endregion
                #region "Run preview browsing"
                // *************************************************************
                // ** FIN ** GO TO BOX BROWSING
                // **** INICIO ** DELETE  BROWSING
                // *************************************************************
                else if (this.pnDeletePgmBlock.Visible)
                {
                    //-----------------
                    // F4-DOWN ARROW
                    //-----------------
                    if (e.KeyCode == 0x95)
                    {
                        // Delete panel open: arrows scroll one line, the F3 and F4 page keys
                        // scroll a page, Enter deletes the selected range and ESC leaves selection
                        // mode. Other keys pass through with no effect. Scrolling is skipped while
                        // the explorer is selected.
                        if (!_EM_ExplorerSelected)
                            this.vsBarProgram.ScrollPageDown();
                    }
                    //-----------------
                    // DOWN ARROW
                    //-----------------
                    else if (e.KeyCode == 0x88)
                    {
                        if (!_EM_ExplorerSelected)
                            this.vsBarProgram.ScrollDown();
                    }
                    //-----------------
                    // UP ARROW
                    //-----------------
                    else if (e.KeyCode == 0x99)
                    {
                        if (!_EM_ExplorerSelected)
                            this.vsBarProgram.ScrollUp();
                    }
                    //-----------------
                    // F3-UP ARROW
                    //-----------------
                    else if (e.KeyCode == 0x94)
                    {
                        if (!_EM_ExplorerSelected)
                            this.vsBarProgram.ScrollPageUp();
                    }
                    //-----------------
                    // ENTER KEY
                    //-----------------
                    else if (e.KeyCode == 0x85 && !_SelectionModeIgnoreEnter)
                    {
                        // Enter is skipped while _SelectionModeIgnoreEnter is set and matches no
                        // other test, so it does nothing until the message timer clears the flag.
                        if (!_EM_ExplorerSelected)
                            // Si estamos editando bloques
                            if ((_SelectionMode) && (_DeleteMode))
                                btProgramDelete_Click(null, null);
                        return;
                    }
                    //------------------------
                    // ESC KEY
                    //------------------------
                    else if (e.KeyCode == 0x86)
                    {
                        // ESC here works only when a box or a selection is active and the ignore
                        // flag is clear.
                        if (_DisableBrowsing || _SelectionMode)
                        {
                            if (!_SelectionModeIgnoreEsc)
                            {
                                this.pnProgramOptions.Visible = false;
                                this.pnProgramGotoOptions.Visible = false;
                                this.pnProgram.Enabled = true;
                                this.pnHeader.Enabled = true;

                                bool goToMenuBrowsing = false;
                                if (this.pnProgramGotoOptions.Visible)
                                {
                                    goToMenuBrowsing = true;
                                    this.pnProgramGotoOptions.Visible = false;
                                }
                                if (_SelectionMode && !goToMenuBrowsing)
                                {
                                    this.pnProgramHelp.Visible = false;

                                    _DeleteMode = false;
                                    _SelectionMode = false;

                                    // Unlike the running branch, this ESC also hides the delete
                                    // panel and enables the header again.
                                    this.pnDeletePgmBlock.Visible = false;
                                    this.pnHeader.Enabled = true;

                                    _InitialSelectedLineProgram = 0;
                                    UpdateProgramScreen();
                                }
                                _DisableBrowsing = false;
                                if (_SelectionMode)
                                {
                                    if (goToMenuBrowsing)
                                    {
                                        _SelectionModeIgnoreEsc = true;
                                        this.timeToShowMessage(800);
                                    }
                                }
                            }
                        }

                    }

                }
                // ***********************
                // **** FIN ** DELETE BROWSING
                // *********************
                else if (_OptionMenuBrowsing || _GoToMenuBrowsing)
                {
                    // *************************
                    // DOWN ARROW AND UP ARROW
                    // *************************
                    if (e.KeyCode == 0x88)                               // DOWN ARROW
                    {
                        // Option menu and go-to menu share _MenuState; arrows move the highlight
                        // while Enter or a digit activates an entry.
                        _MenuState++;
                        MenusBrowsing();
                        return;
                    }
                    else if (e.KeyCode == 0x99)                            // UP ARROW
                    {
                        if (_MenuState > (int)_MENU_SELECTION.MENU_1)
                        {
                            _MenuState--;
                            MenusBrowsing();
                        }
                        return;
                    }
                    //--------------------
                    // ENTER KEY
                    // -------------------
                    else if (e.KeyCode == 0x85 && !_SelectionModeIgnoreEnter)
                    {
                        // Enter is ignored while _SelectionModeIgnoreEnter is set, like every
                        // digit below.
                        if (_OptionMenuBrowsing || _GoToMenuBrowsing)
                        {
                            MenusClick();
                            return;
                        }
                    }
                    //--------------------
                    //Option 1, 2 ,3, 4, 5, 6, 7
                    // -------------------


                    else if (e.KeyCode == 0x31 && !_SelectionModeIgnoreEnter)                  // Option 1
                    {
                        // Digits set _MenuState directly and activate at once. Keys 1 to 5 work in
                        // both menus, while 6 and 7 activate only in the option menu.
                        _MenuState = (int)_MENU_SELECTION.MENU_1;
                        if (_OptionMenuBrowsing || _GoToMenuBrowsing)
                        {
                            MenusClick();
                            return;
                        }
                    }
                    else if (e.KeyCode == 0x32 && !_SelectionModeIgnoreEnter)
                    {
                        _MenuState = (int)_MENU_SELECTION.MENU_2;
                        if (_OptionMenuBrowsing || _GoToMenuBrowsing)
                        {
                            MenusClick();
                            return;
                        }

                    }
                    else if (e.KeyCode == 0x33 && !_SelectionModeIgnoreEnter)
                    {
                        _MenuState = (int)_MENU_SELECTION.MENU_3;
                        if (_OptionMenuBrowsing || _GoToMenuBrowsing)
                        {
                            MenusClick();
                            return;
                        }

                    }
                    else if (e.KeyCode == 0x34 && !_SelectionModeIgnoreEnter)
                    {
                        _MenuState = (int)_MENU_SELECTION.MENU_4;
                        if (_OptionMenuBrowsing || _GoToMenuBrowsing)
                        {
                            MenusClick();
                            return;
                        }

                    }
                    else if (e.KeyCode == 0x35 && !_SelectionModeIgnoreEnter)
                    {
                        _MenuState = (int)_MENU_SELECTION.MENU_5;
                        if (_OptionMenuBrowsing || _GoToMenuBrowsing)
                        {
                            MenusClick();
                            return;
                        }
                    }
                    else if (e.KeyCode == 0x36 && !_SelectionModeIgnoreEnter)
                    {
                        _MenuState = (int)_MENU_SELECTION.MENU_6;
                        // In the go-to menu, 6 stores MENU_6 without activating; the entry is only
                        // used if Enter follows.
                        if (_OptionMenuBrowsing)
                        {
                            MenusClick();
                            return;
                        }
                    }
                    else if (e.KeyCode == 0x37 && !_SelectionModeIgnoreEnter)
                    {
                        _MenuState = (int)_MENU_SELECTION.MENU_7;
                        if (_OptionMenuBrowsing)
                        {
                            MenusClick();
                            return;
                        }
                    }
                    else if ((e.KeyCode == 0x30 && !_SelectionModeIgnoreEnter))
                    {
                        // The 0 key maps to the last entry of each menu: MENU_6 in the go-to menu
                        // and MENU_8 in the option menu.
                        if (_GoToMenuBrowsing)
                        {
                            _MenuState = (int)_MENU_SELECTION.MENU_6;
                            MenusClick();
                            return;
                        }
                        else if (_OptionMenuBrowsing)
                        {
                            _MenuState = (int)_MENU_SELECTION.MENU_8;
                            MenusClick();
                            return;
                        }
                    }
                    //-----------
                    // ESC KEY
                    // -----------
                    else if (e.KeyCode == 0x0086)
                    {
                        // ESC closes both menus, forgets the menu position, enables the program
                        // and header panels again and switches browsing back on.
                        _OptionMenuBrowsing = false;
                        _GoToMenuBrowsing = false;
                        _MenuState = (int)_MENU_SELECTION.MENU_NOT_SELECTED;
                        pnProgramOptions.Visible = false;
                        pnProgramGotoOptions.Visible = false;
                        this.pnProgram.Enabled = true;
                        this.pnHeader.Enabled = true;
                        _DisableBrowsing = false;
                        return;
                    }
                }
                else
                {
                    // ***************
                    // ESC KEY PRESSED
                    // ***************

                    if (e.KeyCode == 0x0086)
                    {
                        // ESC in the plain view: a program on HOLD is aborted, _LastLineExecuted
                        // is reset, the execution start moves to the selected line and controls
                        // are enabled for a new run. The subprogram screen is hidden both before
                        // and after the abort.
                        HideSubProgramScreen();
                        if (_EM_ExeStatus == Components.Cnc.Cnc.EXECUTION_STATUS.HOLD)
                        {
                            _ExeChannel.Abort();
                            _LastLineExecuted = 0;
                            GoToLineExecution(_SelectedLineProgram);
                            HideSubProgramScreen();
                            EnableObjectToExecution();
                        }
                        // Then the same selection cleanup as in the delete panel runs, including
                        // hiding that panel.
                        if (_DisableBrowsing || _SelectionMode)
                        {
                            if (!_SelectionModeIgnoreEsc)
                            {
                                this.pnProgramOptions.Visible = false;
                                this.pnProgramGotoOptions.Visible = false;
                                this.pnProgram.Enabled = true;
                                this.pnHeader.Enabled = true;

                                bool goToMenuBrowsing = false;
                                if (this.pnProgramGotoOptions.Visible)
                                {
                                    goToMenuBrowsing = true;
                                    this.pnProgramGotoOptions.Visible = false;
                                }
                                if (_SelectionMode && !goToMenuBrowsing)
                                {
                                    this.pnProgramHelp.Visible = false;

                                    _DeleteMode = false;
                                    _SelectionMode = false;

                                    this.pnDeletePgmBlock.Visible = false;
                                    this.pnHeader.Enabled = true;

                                    _InitialSelectedLineProgram = 0;
                                    UpdateProgramScreen();
                                }
                                _DisableBrowsing = false;
                                if (_SelectionMode)
                                {
                                    if (goToMenuBrowsing)
                                    {
                                        _SelectionModeIgnoreEsc = true;
                                        this.timeToShowMessage(800);
                                    }
                                }
                            }
                        }
                        return;
                    }
                    // *****************************
                    // F2 KEY PRESSED
                    // *****************************
                    else if (e.KeyCode == 0x008F)
                    {
                        // F2 in the plain view opens a go-to box only while browsing is not
                        // already disabled, so a second F2 with a box open does nothing here; the
                        // box branch above takes it instead.
                        if (_EM_ExplorerSelected == false)
                        {
                            if (!_DisableBrowsing)
                            {
                                UpdateProgramScreen();
                                // _GoToState keeps the last option used, so F2 reopens that kind
                                // of go-to box.
                                if (this._GoToState > 0)
                                {
                                    if (_RunningProgram)
                                    {
                                        if (_GoToState <= (int)_OPTIONS_TO_GO_TO.GOTO_N_FUNCTION)
                                            _GoToState = (int)_OPTIONS_TO_GO_TO.GOTO_N_FUNCTION;
                                        if (_GoToState == (int)_OPTIONS_TO_GO_TO.GOTO_PLC_LADDER)
                                            _GoToState = (int)_OPTIONS_TO_GO_TO.GOTO_N_FUNCTION;
                                    }
                                    if (!_DisableBrowsing)
                                    {
                                        switch (_GoToState)
                                        {
                                            case (int)_OPTIONS_TO_GO_TO.GOTO_LINE:
                                                btProgramGotoLine_Click(null, null);
                                                break;

                                            case (int)_OPTIONS_TO_GO_TO.GOTO_LABEL:
                                                btProgramGotoLabel_Click(null, null);
                                                break;

                                            case (int)_OPTIONS_TO_GO_TO.GOTO_N_FUNCTION:
                                                btProgramGotoN_Click(null, null);
                                                break;

                                            case (int)_OPTIONS_TO_GO_TO.GOTO_H_FUNCTION:
                                                btProgramGotoH_Click(null, null);
                                                break;

                                            case (int)_OPTIONS_TO_GO_TO.GOTO_PLC_LADDER:
                                                btProgramGotoPLC_Click(null, null);
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        switch (_GoToState)
                                        {
                                            case (int)_OPTIONS_TO_GO_TO.GOTO_LINE:
                                                btProgramGotoLabel_Click(null, null);
                                                break;

                                            case (int)_OPTIONS_TO_GO_TO.GOTO_LABEL:
                                                btProgramGotoN_Click(null, null);
                                                break;

                                            case (int)_OPTIONS_TO_GO_TO.GOTO_N_FUNCTION:
                                                btProgramGotoH_Click(null, null);
                                                break;

                                            case (int)_OPTIONS_TO_GO_TO.GOTO_H_FUNCTION:
                                                btProgramGotoPLC_Click(null, null);
                                                break;

                                            case (int)_OPTIONS_TO_GO_TO.GOTO_PLC_LADDER:
                                                btProgramGotoLine_Click(null, null);
                                                break;
                                        }
                                    }
                                    _DisableBrowsing = true;
                                }
                                else
                                {
                                    // With no remembered option (0 or less), the first F2 starts
                                    // at GOTO_LINE.
                                    if (_GoToState <= 0)
                                        _GoToState = (int)_OPTIONS_TO_GO_TO.GOTO_LINE;

                                    if (_RunningProgram)
                                    {
                                        if (_GoToState <= (int)_OPTIONS_TO_GO_TO.GOTO_N_FUNCTION)
                                            _GoToState = (int)_OPTIONS_TO_GO_TO.GOTO_H_FUNCTION;
                                    }
                                    switch (_GoToState)
                                    {
                                        case (int)_OPTIONS_TO_GO_TO.GOTO_LINE:
                                            btProgramGotoLine_Click(null, null);
                                            break;

                                        case (int)_OPTIONS_TO_GO_TO.GOTO_LABEL:
                                            btProgramGotoLabel_Click(null, null);
                                            break;

                                        case (int)_OPTIONS_TO_GO_TO.GOTO_N_FUNCTION:
                                            btProgramGotoN_Click(null, null);
                                            break;

                                        case (int)_OPTIONS_TO_GO_TO.GOTO_H_FUNCTION:
                                            btProgramGotoH_Click(null, null);
                                            break;

                                        case (int)_OPTIONS_TO_GO_TO.GOTO_PLC_LADDER:
                                            btProgramGotoPLC_Click(null, null);
                                            break;
                                    }
                                    // Once a box is open, browsing is disabled. Because no program
                                    // runs in this branch, the program and header panels are also
                                    // disabled until the box closes.
                                    _DisableBrowsing = true;
                                }
                                if (!_RunningProgram)
                                {
                                    this.pnProgram.Enabled = false;
                                    this.pnHeader.Enabled = false;
                                }
                            }

                        }
                    }
                    // ****************
                    // 'SCROLL LOCK' KEY PRESSED
                    // ****************
                    else if (e.KeyCode == 0x93 && (_EM_ExplorerSelected == false))
                    {
                        // WITHOUT VARIABLES
                        if (this.esProgram.Visible)
                        {
                            // Same three-way status cycle as in the running branch. Here a single
                            // UpdateProgramScreen after the if chain redraws for all three cases.
                            StatusPanel(true, 1);
                            int currentLine = _SelectedLineProgram;
                            GoToLine(2);
                            GoToLine(currentLine);
                        }
                        // MONITOR
                        else if (this.pmmProgram.Visible)
                        {
                            StatusPanel(false, 1);
                        }
                        // NOTHING
                        else
                        {
                            StatusPanel(true, 2);
                        }
                        UpdateProgramScreen();
                    }
                    else if (!_DisableBrowsing && !pnSubProgramContent.Visible)
                    {

                        // ********************
                        //tecla F7
                        // ********************
                        if (e.KeyCode == 0x008A)
                        {
                            // The remaining keys act only when no go-to box is open and no
                            // subprogram screen is shown. F7 opens the options menu when the
                            // explorer is part of this screen.
                            if (!this._EM_ExplorerSelected && _ShowExplorer)
                                this.btProgramOptions_Click(null, null);
                        }
                        // *********************
                        // tecla F1
                        // *********************
                        else if (e.KeyCode == 0x0096)
                        {
                            // F1 returns to the explorer, but never in MDI mode and never when no
                            // explorer is shown.
                            if (_EM_Type == ComponentType.MDI)
                                return;

                            if (!_ShowExplorer)
                                return;

                            if (!_EM_ExplorerSelected)
                            {
                                btProgramBackExplorer_Click(null, null);
                                // Set right after switching to the explorer, while this same key
                                // press is still being dispatched.
                                programList1.SupressKeyPressOnce = true;
                            }
                        }
                        // *******************************
                        // F4 KEY PRESSED        ../....
                        // *******************************
                        else if (e.KeyCode == 0x95)
                        {
                            // The scroll keys need the explorer to be shown and are refused with
                            // _Message01 for 2000 ms while a production plan runs. Otherwise F4
                            // pages down, Down and Up scroll one line and F3 pages up, as long as
                            // the explorer is not selected.
                            if (!_ShowExplorer)
                                return;

                            if (_Cnc.ExecutingProductionPlan)
                            {
                                _Cnc.warningMonitor1.WarningMessage(_Message01,2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                                return;
                            }

                            if (!_EM_ExplorerSelected)
                                this.vsBarProgram.ScrollPageDown();
                        }
                        else if (e.KeyCode == 0x88)
                        {
                            if (!_ShowExplorer)
                                return;

                            // Same production-plan check as for F4: line-by-line scrolling is also
                            // refused while a plan executes.
                            if (_Cnc.ExecutingProductionPlan)
                            {
                                _Cnc.warningMonitor1.WarningMessage(_Message01,2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                                return;
                            }

                            if (!_EM_ExplorerSelected)
                                this.vsBarProgram.ScrollDown();
                        }
                        // ****************************
                        // UP ARROW KEY   .../...
                        // ****************************
                        else if (e.KeyCode == 0x99)
                        {
                            if (!_ShowExplorer)
                                return;

                            // Up arrow follows the same explorer and production-plan checks before
                            // scrolling one line up.
                            if (_Cnc.ExecutingProductionPlan)
                            {
                                _Cnc.warningMonitor1.WarningMessage(_Message01,2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                                return;
                            }

                            if (!_EM_ExplorerSelected)
                                this.vsBarProgram.ScrollUp();
                        }
                        else if (e.KeyCode == 0x94)
                        {
                            if (!_ShowExplorer)
                                return;

                            // F3 follows the same checks and then pages up.
                            if (_Cnc.ExecutingProductionPlan)
                            {
                                _Cnc.warningMonitor1.WarningMessage(_Message01,2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                                return;
                            }

                            if (!_EM_ExplorerSelected)
                                this.vsBarProgram.ScrollPageUp();
                        }
                    }
                }
                #endregion
            }

        }

        #endregion
        #endregion
    }
}
