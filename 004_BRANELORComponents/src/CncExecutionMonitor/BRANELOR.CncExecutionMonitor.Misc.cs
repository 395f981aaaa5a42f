/*
 * Keeps the monitor's execution view in step with the CNC execution channel. Each component
 * refresh reads execution status, simulation mode and move flags from the channel, and locks or
 * unlocks navigation while a program runs or is paused. In simulation mode 0 or point simulation,
 * it also reads the current line table, then scrolls, highlights and fills the fixed program or
 * sub-program line rows. The refresh path and the screen methods share state such as the selected
 * line, reference row, running flags and cached execution time, so a change is drawn only when it
 * differs from the cached value. Screen changes from the refresh path go through
 * General.Misc.InvokeWithLog. StatusPanel switches the view between its small and large row
 * counts, and the user-change handler decides from the program's first line whether editing is
 * allowed.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BRANELOR.Components.PictureBoxEx;
using BRANELOR.Components.CncPanelEx;
using BRANELOR.Components.Cnc;
using MODE_SIMULATION = BRANELOR.Components.Cnc.Cnc.MODE_SIMULATION;
using MODE_USER = BRANELOR.Components.Cnc.Cnc.MODE_USER;

namespace BRANELOR.Components.CncExecutionMonitor
{
    public partial class CncExecutionMonitor : CncUserControl
    {
        /// <summary>
        /// Masks tested against _EM_MoveStatus in UpdateProgramStatus: the value 4 checks the third
        /// bit and 1 the lowest bit, so both flags can be set at the same time.
        /// </summary>
        private const int DRY_RUN_ACTIVATED_BIT = 4;
        private const int FH_LOCKED_G00_BIT = 1;

        /// <summary>
        /// Method to disable the header and the program content.
        /// </summary>
        public void DisableAll()
        {
            // Turns off input to the header and the program line area; ShowMainViewer turns both
            // back on.
            pnHeader.Enabled = false;
            pnProgramContent.Enabled = false;
        }


        /// <summary>
        /// Method to hide explorer of Comopnent and make visible main viewer.
        /// </summary>
        public void ShowMainViewer()
        {
            // Goes through DisableAll first and then enables the same two panels, so the call
            // always ends with header and program content enabled.
            DisableAll();
            pnHeader.Enabled = true;
            pnProgramContent.Enabled = true;
        }


        /// <summary>
        /// Method to set the status panel smaller.
        /// </summary>
        /// <param name="_smaller">When true indicates that the status panel will be smaller.</param>
        /// <param name="type">It indicates if it is a Program, Sub-program or Cycle.</param>
        private void StatusPanel(bool _smaller, int type)
        {
            // The small layout uses the minimum row counts and shows one of the two bottom strips;
            // the large layout uses the maximum counts and hides both, giving the rows the full
            // height.
            if (_smaller)
            {
                _EM_ProgramVisibleLines = _MinimunProgramVisibleLines;
                // The middle row is half the visible count rounded up: 21 visible rows give 10 + 1
                // = 11, and 20 give 10 + 0 = 10. UpdateExecutionProgram uses it to place the
                // executing line.
                _EM_ProgramMiddleLine = (_EM_ProgramVisibleLines / 2) + (_EM_ProgramVisibleLines % 2);
                _EM_SubProgramVisibleLines = _MinimunSubProgramVisibleLines;
                _EM_SubProgramMiddleLine = (_EM_SubProgramVisibleLines / 2) + (_EM_SubProgramVisibleLines % 2);
                // A type of 2 shows esProgram below the rows; any other value shows pmmProgram
                // instead.
                if (type == 2)
                {
                    esProgram.Visible = true;
                    pmmProgram.Visible = false;
                } else {
                    esProgram.Visible = false;
                    pmmProgram.Visible = true;
                }
            } else
            {
                _EM_ProgramVisibleLines = _MaximunProgramVisibleLines;
                _EM_ProgramMiddleLine = (_EM_ProgramVisibleLines / 2) + (_EM_ProgramVisibleLines % 2);
                _EM_SubProgramVisibleLines = _MaximunSubProgramVisibleLines;
                _EM_SubProgramMiddleLine = (_EM_SubProgramVisibleLines / 2) + (_EM_SubProgramVisibleLines % 2);
                pmmProgram.Visible = false;
                esProgram.Visible = false;
            }

            // With no strip showing, the content height is the program panel minus its header and
            // three spacings. When either strip shows, esProgram's height is also taken off,
            // whichever of the two is visible.
            if (!esProgram.Visible && !pmmProgram.Visible)
            {
                pnProgramContent.Size = new Size(pgmProgramW, pnProgram.Height - pnProgramHeader.Height - 3 * _EM_Space + 1);
            }
            else
            {
                pnProgramContent.Size = new Size(pgmProgramW, pnProgram.Height - pnProgramHeader.Height - esProgram.Height - 3 * _EM_Space + 1);
            }

            // The preview, scroll bars and sub-program area follow the new content height. The
            // sub-program area is one row height, taken from pnPgmL01, times the sub-program row
            // count, e.g. 25 px x 8 rows = 200 px.
            siProgramPreview.Size = new Size(_EM_ProgramPreviewWidth, pnProgramContent.Height - pnProgramPreviewHeader.Height + 2);
            vsBarProgram.Size = new Size(_EM_ScrollBarWidth, pnProgramContent.Height - 2);
            vsBarProgram.Invalidate();
            pnSubProgramContent.Size = new Size(pgmSubProgramW, pnPgmL01.Height * _EM_SubProgramVisibleLines);
            vsBarSubProgram.Size = new Size(_EM_ScrollBarWidth, pnSubProgramContent.Height);
            vsBarSubProgram.Invalidate();
                   
            // Both strips are pinned to the bottom edge of the program panel whether hidden or
            // not, so a later switch needs no repositioning.
            pmmProgram.Location = new Point(_EM_Space, pnProgram.Height - pmmProgram.Height);
            esProgram.Location = new Point(_EM_Space, pnProgram.Height - esProgram.Height);

            int y;
            // Row panels are named pnPgmL followed by their row number, and Substring(6) skips
            // that six-letter prefix, so pnPgmL12 gives 12. Rows up to the new visible count are
            // shown and the rest hidden. int.Parse throws if such a name does not end in digits.
            foreach (Control c in pnProgramContent.Controls)
            {
                if (c is CncPanelEx.CncPanelEx && c.Name.Contains("pnPgmL"))
                {
                    
                    y = int.Parse(c.Name.Substring(6));
                    if (y <= _EM_ProgramVisibleLines)
                        c.Visible = true;
                    else
                        c.Visible = false;
                }
            }
            // Redraws around the selected line so it stays in view after the row count changed.
            GoToLine(_SelectedLineProgram);
        }


        /// <summary>
        /// Refreshing of the component Cnc properties.
        /// </summary>
        protected override void _Cnc_ComponentRefresh()
        {
            // Reads execution status, simulation mode and move flags into the shared fields that
            // the rest of this refresh and UpdateProgramStatus read.
            _ExeChannel.GetStatusExecution(ref _EM_ExeStatus);
            _ExeChannel.GetModeSimulation(ref _EM_SimMode);
            _ExeChannel.GetEXEMoveInfo(ref _EM_MoveStatus);

            // The program scroll bar is locked while a production plan runs and released
            // otherwise; this happens on every refresh, for MDI as well.
            if (_Cnc.ExecutingProductionPlan)
            {
                General.Misc.InvokeWithLog(this, delegate
                {
                    vsBarProgram.Enabled = false;
                }, true);
            }
            else
            {
                General.Misc.InvokeWithLog(this, delegate
                {
                    vsBarProgram.Enabled = true;
                }, true);
            }

            #region Execution Screen Refresh

            //Gets the machine running status
            if (_EM_Type != ComponentType.MDI)
            {
                // Running and paused execution both count as running, so the header and navigation
                // buttons stay locked during a pause. EnableObjectToExecution is called only when
                // this differs from the cached _RunningProgram.
                bool _runningProgram = false;
                //Checks if machine is running
                if (_ExeChannel.IsExecutionRunningAndPause)
                {
                    _runningProgram = true;
                }
                //Enables or disables program screen objects to avoid object manipulation
                if (_runningProgram != _RunningProgram)
                {
                    _RunningProgram = _runningProgram;
                    General.Misc.InvokeWithLog(this, delegate
                    {
                        EnableObjectToExecution();
                    }, true);
                }
                //Updates the Program Status
                if (_EM_MoveStatus != _EM_MoveStatusOld)
                {
                    // The move flags are cached so the DRY and FH labels are recoloured only when
                    // a flag value changes.
                    _EM_MoveStatusOld = _EM_MoveStatus;
                    General.Misc.InvokeWithLog(this, delegate
                    {
                        UpdateProgramStatus();
                    }, true);
                }

                //Checks if the machine is running
                if (_ExeChannel.IsExecutionRunning)
                {
                    #region Sync Screen Refresh
                    //Check if simulation mode
                    if ((_EM_SimMode == 0) || (_EM_SimMode == MODE_SIMULATION.SIMULATION_POINTS))
                    {
                        // While running in simulation mode 0 or point simulation, the screen
                        // follows execution and the method returns early, skipping the flag resets
                        // below. _SyncExeStatusChanging stays true, so the first refresh after
                        // running stops can draw one last update.
                        UpdateExecutionProgram();
                        _SyncExeStatusChanging = true;
                        return;
                    }
                    #endregion
                }

                #region Last Refresh
                // After running stops, one more UpdateExecutionProgram runs if updateOnceAfterHold
                // is set and either execution was being followed or RestartedRefresh is set, in
                // the same two simulation modes. updateOnceAfterHold and _SyncExeStatusChanging
                // are then cleared, so this happens once.
                if (updateOnceAfterHold)
                {
                    if (_SyncExeStatusChanging || RestartedRefresh)
                    {
                        if ((_EM_SimMode == 0) || (_EM_SimMode == MODE_SIMULATION.SIMULATION_POINTS))
                        {
                            UpdateExecutionProgram();
                        }

                    }
                }
                #endregion
                updateOnceAfterHold = false;
                _SyncExeStatusChanging = false;
            }
            #endregion
        }
        /// <summary>
        /// Method that updates the screen in synchronous way according to the Execution status.
        /// </summary>
        private void UpdateExecutionProgram()
        {
            // GetPGMStatusInfo fills the status record and the line table buffer with its size; if
            // it returns false, nothing is updated. A negative CurrentPgm also ends the update
            // before any placement or time is written.
            if (_ExeChannel.GetPGMStatusInfo(ref _EM_PgmExeStatus, _TableBuffer, ref _TableSize))
            {
                if (_EM_PgmExeStatus.CurrentPgm < 0) 
                    return;

                if (!_RunningSubProgram)
                {
                    if ((_EM_PgmExeStatus.CurrentLine + (_EM_ProgramVisibleLines - _EM_ProgramMiddleLine)) >= _TotalLinesProgram)
                        _EM_PgmExeProperties.CurrentLineDefault = ((_EM_ProgramVisibleLines - (_TotalLinesProgram - _EM_PgmExeStatus.CurrentLine)) + 1);
                    else
                    if (_EM_PgmExeStatus.CurrentLine < _EM_ProgramMiddleLine)
                        _EM_PgmExeProperties.CurrentLineDefault = (_EM_PgmExeStatus.CurrentLine + 1);
                    else
                        _EM_PgmExeProperties.CurrentLineDefault = _EM_ProgramMiddleLine;
                    _EM_PgmExeProperties.MaxLines = _EM_ProgramVisibleLines;
                }
                else
                {
                    // Same placement rule, using the sub-program row count, middle row and line
                    // total.
                    if ((_EM_PgmExeStatus.CurrentLine + (_EM_SubProgramVisibleLines - _EM_SubProgramMiddleLine)) >= _TotalLinesSubProgram)
                        _EM_PgmExeProperties.CurrentLineDefault = ((_EM_SubProgramVisibleLines - (_TotalLinesSubProgram - _EM_PgmExeStatus.CurrentLine)) + 1);
                    else
                    if (_EM_PgmExeStatus.CurrentLine < _EM_SubProgramMiddleLine)
                        _EM_PgmExeProperties.CurrentLineDefault = (_EM_PgmExeStatus.CurrentLine + 1);
                    else
                        _EM_PgmExeProperties.CurrentLineDefault = _EM_SubProgramMiddleLine;
                    _EM_PgmExeProperties.MaxLines = _EM_SubProgramVisibleLines;
                }
                // The placement is sent to the channel on every successful update, whether or not
                // the line changed.
                _ExeChannel.SetPGMPropertiesInfo(ref _EM_PgmExeProperties);

                #region Get Current Program
                // The path bytes are decoded with the system default code page, and NUL padding is
                // removed from both ends.
                string _RunningProgramPath = Encoding.Default.GetString(_EM_PgmExeStatus.CurrentPgmPath, 0, _EM_PgmExeStatus.CurrentPgmPath.Length).Trim(new char[] { '\0' });
                // A non-empty path other than the selected program is handled as a sub-program; an
                // empty path or the selected program takes the main-program branch. When
                // _ShowSubProgramScreen is false, a different path updates nothing here.
                if ((_SelectedProgram != _RunningProgramPath) && (_RunningProgramPath != ""))    //Updates the path and preview when the file path changes
                {
                    if (_ShowSubProgramScreen)
                    {
                        // In MDI the method returns here, so the execution time is not updated
                        // while a sub-program path is reported.
                        if (_EM_Type == ComponentType.MDI) return;

                        // The sub-program file is reopened only when the running path changes.
                        if (_SelectedSubProgram != _RunningProgramPath)
                        {
                            _SelectedSubProgram = _RunningProgramPath;
                            General.Misc.InvokeWithLog(this, delegate
                            {
                                OpenSubProgram(_SelectedSubProgram);
                            }, true);
                        }

                        #region Updates the Current Line
                        if (_SelectedLineSubProgram != _EM_PgmExeStatus.CurrentLine)    //Updates the line only when the line changes
                        {
                            // The highlight starts one row below CurrentLineIndex while the line
                            // is at or above the middle row or the whole sub-program fits;
                            // otherwise it starts at CurrentLineIndex.
                            if ((_EM_PgmExeStatus.CurrentLine <= _EM_SubProgramMiddleLine) || (_EM_SubProgramVisibleLines > _TotalLinesSubProgram))
                                _ReferenceLineSubProgram = (_EM_PgmExeStatus.CurrentLineIndex + 1);
                            else
                                _ReferenceLineSubProgram = _EM_PgmExeStatus.CurrentLineIndex;

                            _SelectedLineSubProgram = _EM_PgmExeStatus.CurrentLine;
                            // The table buffer holds the displayed lines as ASCII text separated
                            // by NUL characters. Splitting gives one entry per row, and empty
                            // entries are kept.
                            System.Text.Encoding enc = System.Text.Encoding.ASCII;
                            string TableString1 = enc.GetString(_TableBuffer, 0, _TableSize);
                            string[] TableString = TableString1.Split(new char[] { '\0' });

                            #region Updates Screen
                            // The sub-program area is shown only on the switch from the main
                            // program; later line changes just redraw it.
                            if (!_RunningSubProgram)
                            {
                                General.Misc.InvokeWithLog(this, delegate {
                                    ShowSubProgramScreen();
                                }, true);
                            }

                            General.Misc.InvokeWithLog(this, delegate
                            {
                                UpdateExecutionSubProgramScreen(TableString);
                            }, true);
                            #endregion
                        }
                        #endregion

                        // Set after the screen work, so the show step above happens only on the
                        // first pass through this branch.
                        _RunningSubProgram = true;
                    }
                }
                else
                {
                    #region Updates the Current Line
                    if (_SelectedLineProgram != _EM_PgmExeStatus.CurrentLine)    //Updates the line only when the line changes
                    {
                        // The reference row follows the same rule as for sub-programs:
                        // CurrentLineIndex + 1 near the top or when the whole program fits, and
                        // CurrentLineIndex otherwise.
                        _ReferenceLineProgram = _EM_PgmExeStatus.CurrentLineIndex;
                        _SelectedLineProgram = _EM_PgmExeStatus.CurrentLine;
                        if ((_EM_PgmExeStatus.CurrentLine <= _EM_ProgramMiddleLine) || (_EM_ProgramVisibleLines > _TotalLinesProgram))
                            _ReferenceLineProgram = _EM_PgmExeStatus.CurrentLineIndex + 1;
                        System.Text.Encoding enc = System.Text.Encoding.ASCII;
                        String TableString1 = enc.GetString(_TableBuffer, 0, _TableSize);
                        string[] TableString = TableString1.Split(new char[] { '\0' });

                        #region Updates Screen
                        // When _FileSizeIsPermitted is set, the view moves through
                        // GoToLineExecution; otherwise the rows are filled from the channel's line
                        // table.
                        if (_FileSizeIsPermitted)
                        {
                            General.Misc.InvokeWithLog(this, delegate
                            {
                                GoToLineExecution(_SelectedLineProgram);
                            }, true);
                        }
                        else
                        {
                            General.Misc.InvokeWithLog(this, delegate
                            {
                                UpdateExecutionProgramScreen(TableString);
                            }, true);
                        }
                        #endregion
                    }
                    #endregion
                
                    // Returning from a sub-program hides its area once, and _RunningSubProgram is
                    // then cleared.
                    if (_RunningSubProgram)
                    {
                        General.Misc.InvokeWithLog(this, delegate
                        {
                            HideSubProgramScreen();
                        }, true);
                    }
                    _RunningSubProgram = false;
                }
                #endregion

                #region Update Execution Time
                // The time label is redrawn only when hours, minutes or seconds differ from the
                // cached values, which are updated first.
                if ((_ExecutionTimeHours != _EM_PgmExeStatus.ExecutionTime.Hours) ||
                    (_ExecutionTimeMinutes != _EM_PgmExeStatus.ExecutionTime.Minutes) ||
                    (_ExecutionTimeSeconds != _EM_PgmExeStatus.ExecutionTime.Seconds))
                {
                    _ExecutionTimeHours = _EM_PgmExeStatus.ExecutionTime.Hours;
                    _ExecutionTimeMinutes = _EM_PgmExeStatus.ExecutionTime.Minutes;
                    _ExecutionTimeSeconds = _EM_PgmExeStatus.ExecutionTime.Seconds;
                    General.Misc.InvokeWithLog(this, delegate
                    {
                        UpdateExecutionTime();
                    }, true);
                }
                #endregion
                
            }
        }


        /// <summary>
        /// It evaluates the user mode to honor the preview level.
        /// </summary>
        protected override void _Cnc_UserChanged(object sender, MODE_USER newUser)
        {
            if (_User != newUser)
                _User = newUser;

            // A first line containing both "[" and "E]" carries a level: the single character
            // after the first "[" is parsed. For "[3E]", the level 3 is raised to 4, and a user
            // whose mode converts to more than 4 may not edit. A non-digit there leaves editing
            // allowed, and a line without the markers always allows it.
            if (_programFirstLine.Contains("E]") && _programFirstLine.Contains("["))
            {
                int b = _programFirstLine.IndexOf("[") + 1;
                string level = _programFirstLine.Substring(b, 1);

                // Editing is allowed by default and is only withdrawn by the level check.
                _EditionIsPermitted = true;

                if (Int32.TryParse(level, out _userLevel))
                {
                    int _itemUser = Convert.ToInt32(_User);
                    _userLevel += 1;

                    if (_itemUser > _userLevel)
                        _EditionIsPermitted = false;
                   
                }
            } else
            {
                _EditionIsPermitted = true;
            }

            // The program screen is redrawn with the new permission only while no program runs.
            if (!_RunningProgram)
                UpdateProgramScreen();
        }


        /// <summary>
        /// Method to update program status.
        /// </summary>
        private void UpdateProgramStatus()
        {
            //Gets the DRY status.
            if ((_EM_MoveStatus & DRY_RUN_ACTIVATED_BIT) != 0)
            {
                // Coloured with the function colour while the dry-run mask bit is set in the move
                // flags, and with the explorer line colour otherwise.
                lbDry.BackColor = _EM_ProgramFunctionsBackColor;
            }
            else
            {
                lbDry.BackColor = _EM_ExplorerLineBackColor;
            }

            //Gets the Locked G00.
            if ((_EM_MoveStatus & FH_LOCKED_G00_BIT) != 0)
            {
                // Same colouring for lbFH, driven by the lowest bit.
                lbFH.BackColor = _EM_ProgramFunctionsBackColor;
            }
            else
            {
                lbFH.BackColor = _EM_ExplorerLineBackColor;
            }
        }


        /// <summary>
        /// Method to show and arrange the sub-program screen.
        /// </summary>
        private void ShowSubProgramScreen()
        {
            // The status labels are hidden, and lbLines moves left of the header's centre. With a
            // 400 px header, an 80 px lbLines and 5 px spacing, it lands at 400 - 200 - 80 - 10 =
            // 110, and lbTime's right edge lands 10 px left of that.
            pnSubProgramContent.Visible = true;
            pnSubProgramHeader.Visible = true;
            lbLanguage.Visible = false;
            lbSkip.Visible = false;
            lbStop.Visible = false;
            lbDry.Visible = false;
            lbFH.Visible = false;
            lbLines.Location = new Point(pnProgramHeader.Width - (pnProgramHeader.Width / 2) - lbLines.Width - 2*_EM_Space, (pnProgramHeader.Height - lbLines.Height) / 2);
            lbTime.Location = new Point(pnProgramHeader.Width - (pnProgramHeader.Width / 2) - lbLines.Width - 4 * _EM_Space - lbTime.Width, lbTime.Location.Y);
        }


        /// <summary>
        /// Method to hide and arrange objects in the main screen.
        /// </summary>
        private void HideSubProgramScreen()
        {
            pnSubProgramContent.Visible = false;
            pnSubProgramHeader.Visible = false;
            // Status labels come back only when _EM_ForcedHideStatus is not set. lbLines returns
            // to the right edge, and lbTime returns to the saved _ProgramTimeLocation.
            if (!_EM_ForcedHideStatus)
            {
                lbLanguage.Visible = true;
                lbSkip.Visible = true;
                lbStop.Visible = true;
                lbDry.Visible = true;
                lbFH.Visible = true;
            }
            lbLines.Location = new Point(pnProgramHeader.Width - lbLines.Width - 2 * _EM_Space, (pnProgramHeader.Height - lbLines.Height) / 2);
            lbTime.Location = _ProgramTimeLocation;
        }


        /// <summary>
        /// Method to enable/disable objects to the execution.
        /// </summary>
        private void EnableObjectToExecution()
        {
            // While a program runs or is paused, the header and the back, options and go-to
            // buttons are disabled; all are enabled again once it stops.
            if (_RunningProgram)
            {
                pnHeader.Enabled = false;

                btProgramBackExplorer.Enabled = false;
                btProgramOptions.Enabled = false;
                btProgramGotoLine.Enabled = false;
                btProgramGotoLabel.Enabled = false;
                btProgramGotoN.Enabled = false;
                
            } else
            {
                pnHeader.Enabled = true;

                btProgramBackExplorer.Enabled = true;
                btProgramOptions.Enabled = true;
                btProgramGotoLine.Enabled = true;
                btProgramGotoLabel.Enabled = true;
                btProgramGotoN.Enabled = true;
            }
        }

      
        /// <summary>
        /// Method that updates the Execution Time on the Program screen.
        /// </summary>
        private void UpdateExecutionTime()
        {
            //Excecution Time
            lbTime.Text = "Tm " + _ExecutionTimeHours.ToString("00") + ":" + _ExecutionTimeMinutes.ToString("00") + ":" + _EM_PgmExeStatus.ExecutionTime.Seconds.ToString("00");
        }


        /// <summary>
        /// Method used to handle picture for running execution.
        /// </summary>
        /// <param name="RunningProgram"></param>
        private void UpdateExecutionProgramScreen(string[] RunningProgram)
        {
            GetBlockLinesInExecution(RunningProgram);
            UpdateExecutionProgramInfo(RunningProgram);
            lbLines.Text = "Ln: " + _SelectedLineProgram.ToString("D" + _TotalLinesDigitsProgram.ToString()) + "/" + _TotalLinesProgram.ToString();
            vsBarProgram.Reposition(_SelectedLineProgram - 1);
        }


        /// <summary>
        /// Sets the running program in the screen.
        /// </summary>
        /// <param name="RunningProgram">This parameter contains all lines of file.</param>
        private void UpdateExecutionSubProgramScreen(string[] RunningProgram)
        {
            // CurrentDir 1 labels the area as a sub-program and 2 as a cycle; any other value
            // leaves the previous label text.
            if(_EM_PgmExeStatus.CurrentDir == 1)
                lbCurrenSubPGM.Text = "DIR SUB PGM " + _EM_PgmExeStatus.CurrentPgm.ToString();

            if (_EM_PgmExeStatus.CurrentDir == 2)
                lbCurrenSubPGM.Text = "DIR CYC PGM " + _EM_PgmExeStatus.CurrentPgm.ToString();

            GetBlockLinesInExecution(RunningProgram);
            //Sets program info selection style
            foreach (Control c in pnSubProgramContent.Controls)
            {
                // Sub-program rows are named pnSubPgmL plus the row number, and Substring(9) skips
                // the nine-letter prefix. Rows past the visible count are hidden.
                if (c is CncPanelEx.CncPanelEx && c.Name.Contains("pnSubPgmL"))
                {
                    int lineNumber = int.Parse(c.Name.Substring(9));
                    if (lineNumber <= _EM_SubProgramVisibleLines)
                    {
                        c.Visible = true;
                        // Rows narrow by the scroll-bar width only when the sub-program has more
                        // lines than rows.
                        if (_TotalLinesSubProgram <= _EM_SubProgramVisibleLines)
                            c.Width = pgmProgramW;
                        else
                            c.Width = pgmProgramW - _EM_ScrollBarWidth;

                        // The red error colour is checked last, so it overrides both the default
                        // selected colours and green.
                        Color lineColor = _EM_ProgramLineSelectedBackColor;
                        Color textColor = _EM_ProgramLineSelectedForeColor;
                        //While running, or on the first line outside MDI, the executing line is shown in green
                        if (_RunningProgram || (_EM_Type != ComponentType.MDI && _SelectedLineSubProgram == 1))
                        {
                            lineColor = Color.Green;
                            textColor = Color.White;
                        }
                        if (_ExecutionError)
                        {
                            lineColor = Color.Red;
                            textColor = Color.White;
                        }

                        // Rows from the reference row up to, but not including, reference plus
                        // _LinesToSelectInExecution are highlighted, and only for the None or Both
                        // selection types. With reference 11 and 3 lines, rows 11, 12 and 13 are
                        // marked.
                        int TopLineInRange = _LinesToSelectInExecution + _ReferenceLineSubProgram;

                        if (lineNumber >= _ReferenceLineSubProgram &&
                            lineNumber < TopLineInRange &&
                            ((_EM_ProgramLineSelectedType == LineType.None) ||
                            (_EM_ProgramLineSelectedType == LineType.Both)))
                        {
                            c.BackColor = lineColor;
                            c.ForeColor = textColor;
                        }
                        else
                        {
                            c.BackColor = _EM_ProgramLineBackColor;
                            c.ForeColor = _EM_ProgramLineForeColor;
                        }

                        foreach (Control control in c.Controls)
                        {
                            if (control.Name.Contains("pbSubPgmL"))
                            {
                                // The indicator picture shows only on the reference row for Icon
                                // or Both. Icon uses the selection-mode image when _SelectionMode
                                // is set; Both always uses the combined image.
                                if (lineNumber == _ReferenceLineSubProgram &&
                                    ((_EM_ProgramLineSelectedType == LineType.Icon) ||
                                    (_EM_ProgramLineSelectedType == LineType.Both)))
                                {
                                    (control as PictureBoxEx.PictureBoxEx).Visible = true;
                                    if (_EM_ProgramLineSelectedType == LineType.Icon)
                                    {
                                        if (_SelectionMode)
                                            (control as PictureBoxEx.PictureBoxEx).Image = _IndicatorStandardSelectionMode;
                                        else
                                            (control as PictureBoxEx.PictureBoxEx).Image = _IndicatorStandardIcon;
                                    }
                                    else 
                                        (control as PictureBoxEx.PictureBoxEx).Image = _IndicatorStandardBoth;
                                }
                                else
                                {
                                    (control as PictureBoxEx.PictureBoxEx).Visible = false;
                                }
                            }
                            if (control.Name.Contains("lbSubPgmL"))
                            {
                                // Row N shows table entry N - 1 with every '?' removed; rows past
                                // the end of the table are blanked.
                                if (lineNumber <= RunningProgram.Length)
                                    control.Text = RunningProgram[lineNumber - 1].Replace("?", "");
                                else
                                    control.Text = "";
                            }
                        }
                    }
                    else
                    {
                        c.Visible = false;
                    }
                }
            }
            // The counter and scroll bar use the sub-program's selected line and digit count, as
            // in the main program.
            lbLinesSubPgm.Text = "Ln: " + _SelectedLineSubProgram.ToString("D" + _TotalLinesDigitsSubProgram.ToString()) + "/" + _TotalLinesSubProgram.ToString();
            vsBarSubProgram.Reposition(_SelectedLineSubProgram - 1);
        }


        /// <summary>
        /// Method updates line info based on its selection.
        /// </summary>
        /// <param name="RunningProgram">Array of strings.</param>
        private void UpdateExecutionProgramInfo(string[] RunningProgram)
        {
            // The colour choice matches the sub-program view, with red for an execution error
            // taking precedence, but only the background is set here.
            Color lineColor = _EM_ProgramLineSelectedBackColor;
            //While running, or on the first line outside MDI, the executing line is shown in green
            if (_RunningProgram || (_EM_Type != ComponentType.MDI && _SelectedLineProgram == 1))
            {
                lineColor = Color.Green;
            }
            if (_ExecutionError)
            {
                lineColor = Color.Red;
            }

            // Each numbered panel 1 to 20 gets the highlight when its row is at or after the
            // reference row and before reference plus _LinesToSelectInExecution; the rest get the
            // normal line colour.
            int TopLineInRange = _LinesToSelectInExecution + _ReferenceLineProgram;
            if (1 >= _ReferenceLineProgram && 1 < TopLineInRange)
                    pnPgmL01.BackColor = lineColor;
                else
                    pnPgmL01.BackColor = _EM_ProgramLineBackColor;

            if (2 >= _ReferenceLineProgram && 2 < TopLineInRange)
                pnPgmL02.BackColor = lineColor;
            else
                pnPgmL02.BackColor = _EM_ProgramLineBackColor;

            if (3 >= _ReferenceLineProgram && 3 < TopLineInRange)
                pnPgmL03.BackColor = lineColor;
            else
                pnPgmL03.BackColor = _EM_ProgramLineBackColor;

            if (4 >= _ReferenceLineProgram && 4 < TopLineInRange)
                pnPgmL04.BackColor = lineColor;
            else
                pnPgmL04.BackColor = _EM_ProgramLineBackColor;

            if (5 >= _ReferenceLineProgram && 5 < TopLineInRange)
                pnPgmL05.BackColor = lineColor;
            else
                pnPgmL05.BackColor = _EM_ProgramLineBackColor;

            if (6 >= _ReferenceLineProgram && 6 < TopLineInRange)
                pnPgmL06.BackColor = lineColor;
            else
                pnPgmL06.BackColor = _EM_ProgramLineBackColor;

            if (7 >= _ReferenceLineProgram && 7 < TopLineInRange)
                pnPgmL07.BackColor = lineColor;
            else
                pnPgmL07.BackColor = _EM_ProgramLineBackColor;

            if (8 >= _ReferenceLineProgram && 8 < TopLineInRange)
                pnPgmL08.BackColor = lineColor;
            else
                pnPgmL08.BackColor = _EM_ProgramLineBackColor;

            if (9 >= _ReferenceLineProgram && 9 < TopLineInRange)
                pnPgmL09.BackColor = lineColor;
            else
                pnPgmL09.BackColor = _EM_ProgramLineBackColor;

            if (10 >= _ReferenceLineProgram && 10 < TopLineInRange)
                pnPgmL10.BackColor = lineColor;
            else
                pnPgmL10.BackColor = _EM_ProgramLineBackColor;

            if (11 >= _ReferenceLineProgram && 11 < TopLineInRange)
                pnPgmL11.BackColor = lineColor;
            else
                pnPgmL11.BackColor = _EM_ProgramLineBackColor;

            if (12 >= _ReferenceLineProgram && 12 < TopLineInRange)
                pnPgmL12.BackColor = lineColor;
            else
                pnPgmL12.BackColor = _EM_ProgramLineBackColor;

            if (13 >= _ReferenceLineProgram && 13 < TopLineInRange)
                pnPgmL13.BackColor = lineColor;
            else
                pnPgmL13.BackColor = _EM_ProgramLineBackColor;

            if (14 >= _ReferenceLineProgram && 14 < TopLineInRange)
                pnPgmL14.BackColor = lineColor;
            else
                pnPgmL14.BackColor = _EM_ProgramLineBackColor;

            if (15 >= _ReferenceLineProgram && 15 < TopLineInRange)
                pnPgmL15.BackColor = lineColor;
            else
                pnPgmL15.BackColor = _EM_ProgramLineBackColor;

            if (16 >= _ReferenceLineProgram && 16 < TopLineInRange)
                pnPgmL16.BackColor = lineColor;
            else
                pnPgmL16.BackColor = _EM_ProgramLineBackColor;

            if (17 >= _ReferenceLineProgram && 17 < TopLineInRange)
                pnPgmL17.BackColor = lineColor;
            else
                pnPgmL17.BackColor = _EM_ProgramLineBackColor;

            if (18 >= _ReferenceLineProgram && 18 < TopLineInRange)
                pnPgmL18.BackColor = lineColor;
            else
                pnPgmL18.BackColor = _EM_ProgramLineBackColor;

            if (19 >= _ReferenceLineProgram && 19 < TopLineInRange)
                pnPgmL19.BackColor = lineColor;
            else
                pnPgmL19.BackColor = _EM_ProgramLineBackColor;

            if (20 >= _ReferenceLineProgram && 20 < TopLineInRange)
                pnPgmL20.BackColor = lineColor;
            else
                pnPgmL20.BackColor = _EM_ProgramLineBackColor;

            // Row N's text comes from entry N - 1 only when N is within both the visible count and
            // the table. Labels that are not written keep their previous text, which
            // CleanExecutionProgramInfo can blank. Any exception while filling is logged rather
            // than thrown.
            try
            {
                if (RunningProgram != null)
                {
                    if (_EM_ProgramVisibleLines > 0 && RunningProgram.Length >= 1)
                        lbPgmL01.Text = RunningProgram[0].Replace("?", "");

                    if (_EM_ProgramVisibleLines > 1 && RunningProgram.Length >= 2)
                        lbPgmL02.Text = RunningProgram[1].Replace("?", "");

                    if (_EM_ProgramVisibleLines > 2 && RunningProgram.Length >= 3)
                        lbPgmL03.Text = RunningProgram[2].Replace("?", "");

                    if (_EM_ProgramVisibleLines > 3 && RunningProgram.Length >= 4)
                        lbPgmL04.Text = RunningProgram[3].Replace("?", "");

                    if (_EM_ProgramVisibleLines > 4 && RunningProgram.Length >= 5)
                        lbPgmL05.Text = RunningProgram[4].Replace("?", "");

                    if (_EM_ProgramVisibleLines > 5 && RunningProgram.Length >= 6)
                        lbPgmL06.Text = RunningProgram[5].Replace("?", "");

                    if (_EM_ProgramVisibleLines > 6 && RunningProgram.Length >= 7)
                        lbPgmL07.Text = RunningProgram[6].Replace("?", "");

                    if (_EM_ProgramVisibleLines > 7 && RunningProgram.Length >= 8)
                        lbPgmL08.Text = RunningProgram[7].Replace("?", "");

                    if (_EM_ProgramVisibleLines > 8 && RunningProgram.Length >= 9)
                        lbPgmL09.Text = RunningProgram[8].Replace("?", "");

                    if (_EM_ProgramVisibleLines > 9 && RunningProgram.Length >= 10)
                        lbPgmL10.Text = RunningProgram[9].Replace("?", "");

                    if (_EM_ProgramVisibleLines > 10 && RunningProgram.Length >= 11)
                        lbPgmL11.Text = RunningProgram[10].Replace("?", "");

                    if (_EM_ProgramVisibleLines > 11 && RunningProgram.Length >= 12)
                        lbPgmL12.Text = RunningProgram[11].Replace("?", "");

                    if (_EM_ProgramVisibleLines > 12 && RunningProgram.Length >= 13)
                        lbPgmL13.Text = RunningProgram[12].Replace("?", "");

                    if (_EM_ProgramVisibleLines > 13 && RunningProgram.Length >= 14)
                        lbPgmL14.Text = RunningProgram[13].Replace("?", "");

                    if (_EM_ProgramVisibleLines > 14 && RunningProgram.Length >= 15)
                        lbPgmL15.Text = RunningProgram[14].Replace("?", "");

                    if (_EM_ProgramVisibleLines > 15 && RunningProgram.Length >= 16)
                        lbPgmL16.Text = RunningProgram[15].Replace("?", "");

                    if (_EM_ProgramVisibleLines > 16 && RunningProgram.Length >= 17)
                        lbPgmL17.Text = RunningProgram[16].Replace("?", "");

                    if (_EM_ProgramVisibleLines > 17 && RunningProgram.Length >= 18)
                        lbPgmL18.Text = RunningProgram[17].Replace("?", "");

                    if (_EM_ProgramVisibleLines > 18 && RunningProgram.Length >= 19)
                        lbPgmL19.Text = RunningProgram[18].Replace("?", "");

                    if (_EM_ProgramVisibleLines > 19 && RunningProgram.Length >= 20)
                        lbPgmL20.Text = RunningProgram[19].Replace("?", "");

                    if (_EM_ProgramVisibleLines > 20 && RunningProgram.Length >= 21)
                        lbPgmL21.Text = RunningProgram[20].Replace("?", "");
                }
            } catch (Exception ex)
            {
                General.Misc.LogException(ex, "ProgramEditor - UpdateExecutionProgramInfo()");
            }
        }


        /// <summary>
        /// Method to clean the block text.
        /// </summary>
        private void CleanExecutionProgramInfo()
        {
            // Blanks all 21 main-program text labels; background colours are left as they are.
            lbPgmL01.Text = "";
            lbPgmL02.Text = "";
            lbPgmL03.Text = "";
            lbPgmL04.Text = "";
            lbPgmL05.Text = "";
            lbPgmL06.Text = "";
            lbPgmL07.Text = "";
            lbPgmL08.Text = "";
            lbPgmL09.Text = "";
            lbPgmL10.Text = "";
            lbPgmL11.Text = "";
            lbPgmL12.Text = "";
            lbPgmL13.Text = "";
            lbPgmL14.Text = "";
            lbPgmL15.Text = "";
            lbPgmL16.Text = "";
            lbPgmL17.Text = "";
            lbPgmL18.Text = "";
            lbPgmL19.Text = "";
            lbPgmL20.Text = "";
            lbPgmL21.Text = "";
        }


        /// <summary>
        /// Method to clean the SubProgram text.
        /// </summary>
        private void CleanExecutionSubProgramInfo()
        {
            // Blanks all 21 sub-program text labels in the same way.
            lbSubPgmL01.Text = "";
            lbSubPgmL02.Text = "";
            lbSubPgmL03.Text = "";
            lbSubPgmL04.Text = "";
            lbSubPgmL05.Text = "";
            lbSubPgmL06.Text = "";
            lbSubPgmL07.Text = "";
            lbSubPgmL08.Text = "";
            lbSubPgmL09.Text = "";
            lbSubPgmL10.Text = "";
            lbSubPgmL11.Text = "";
            lbSubPgmL12.Text = "";
            lbSubPgmL13.Text = "";
            lbSubPgmL14.Text = "";
            lbSubPgmL15.Text = "";
            lbSubPgmL16.Text = "";
            lbSubPgmL17.Text = "";
            lbSubPgmL18.Text = "";
            lbSubPgmL19.Text = "";
            lbSubPgmL20.Text = "";
            lbSubPgmL21.Text = "";
        }

    }
}
