/*
 * Drives a scrolling CNC program list: the entries in directoryList are painted onto a fixed set
 * of numbered row panels, and one row is highlighted as the selection. The window position is held
 * in two 1-based counters, the entry shown in the top row and the highlighted row, so row i shows
 * the zero-based entry _FirstLineShowed + i - 2. Scroll bar moves and row clicks change those
 * counters and call UpdateExplorerScreen, which redraws the rows and copies the highlighted
 * entry's path, number, folder and description into the fields that SelectProgram later passes to
 * the execution channel. Other handlers rewrite a program's description line, delete a file,
 * switch between the program and USB folders, and refresh texts on a language change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using BRANELOR.Components.PictureBoxEx;
using BRANELOR.Components.ProgramList;
using PROGRAM_DIRECTORY = BRANELOR.Components.ProgramList.ProgramList.PROGRAM_DIRECTORY;
using PROGRAM_INFOTYPE = BRANELOR.Components.ProgramList.ProgramList.PROGRAM_INFOTYPE;

namespace BRANELOR.Components.ProgramListLean
{
    public partial class ProgramListLean : CncUserControl
    {
        /// <summary>
        /// Repaints every row panel from the current window counters and publishes the highlighted
        /// entry. Example: with _FirstLineShowed 5 and row 3, the row shows directoryList[6], the
        /// seventh entry. It is the single redraw point that ScrollUpdate, Pgm_Click and the
        /// description editor all end with.
        /// </summary>
        private void UpdateExplorerScreen()
        {
            // Nothing is drawn until _Cnc_CncInitialized has finished, because that handler sets
            // this flag only after the list and the user level are loaded.
            if (_CncInitialized == false) return;
            if (directoryList == null) return;

            // A top-row counter below 1 would give a negative list index, so the window is reset
            // to the first entry and the scroll bar is moved back to position 0.
            if (_FirstLineShowed < 1)
            {
                _FirstLineShowed = 1;
                _ReferenceLine = 1;
                _SelectedLine = 1;
                vsBarExplorer.Reposition(0);
            }

            // Cleared on each redraw, so the selected-line event below fires once per redraw of
            // the highlighted row rather than once per child control, unless _AbortSelectLine
            // suppresses it.
            _PLL_MessageOld = "";
            foreach (Control panel in pnPgmsList.Controls)
            {
                if (panel is CncPanelEx.CncPanelEx && panel.Name.Contains("pnPgm"))
                {
                    // Row panels are named "pnPgm" followed by their row number, and the five
                    // characters of that prefix are skipped to read it. A name with a non-numeric
                    // tail makes Int32.Parse throw.
                    int i = Int32.Parse(panel.Name.Substring(5));
                    // Rows beyond the configured visible count, or beyond the number of entries,
                    // are hidden. This is what leaves the lower rows blank when a folder holds
                    // fewer programs than the screen has rows.
                    if (i <= _PLL_ExplorerVisibleLines & i <= directoryList.Count)
                    {
                        panel.Visible = true;

                        // While _ChangeFolder is set, the reference row is painted in the normal
                        // colours, so no row looks selected. The selection fields below are still
                        // updated.
                        if (i == _ReferenceLine && !_ChangeFolder)
                        {
                            panel.BackColor = _PLL_ExplorerLineSelectedBackColor;
                            panel.ForeColor = _PLL_ExplorerLineSelectedForeColor;
                        }
                        else
                        {
                            panel.BackColor = _PLL_ExplorerLineBackColor;
                            panel.ForeColor = _PLL_ExplorerLineForeColor;
                        }

                        foreach (Control control in panel.Controls)
                        {
                            // This block runs for each child control of the highlighted row. The
                            // comparison with _PLL_MessageOld keeps the event to one call per
                            // redraw.
                            if (i == _ReferenceLine)
                            {
                                CurrentProgram = _SelectedProgram = directoryList[_FirstLineShowed + i - 2].PgmPath;
                                CurrentProgramFirstLine = directoryList[_FirstLineShowed + i - 2].Comment;
                                SelectedProgramNumber = directoryList[_FirstLineShowed + i - 2].Program;
                                SelectedProgramDescription = directoryList[_FirstLineShowed + i - 2].Comment;

                                _PLL_SelectedProgramNumber = directoryList[_FirstLineShowed + i - 2].Program;
                                _PLL_SelectedProgramFolder = directoryList[_FirstLineShowed + i - 2].PgmFolder;

                                // The text between the first "(" and the next ")" is used as the
                                // description. A "(" with no later ")" gives no description.
                                string Description = directoryList[(_FirstLineShowed + i - 2)].Comment;
                                // The second IndexOf looks for ")" only from the first "(" onward.
                                // Example: "%12(DRILL)" gives "DRILL", while "%12(DRILL" gives an
                                // empty description.
                                if (Description.Contains("(") && Description.IndexOf(')', Description.IndexOf('(')) >= 0)
                                {
                                    Description = Description.Substring(Description.IndexOf('(') + 1);
                                    Description = Description.Substring(0, Description.IndexOf(')'));
                                }
                                else
                                {
                                    Description = "";
                                }

                                if (Description != "")
                                {
                                    _PLL_Message = "PGM:" + directoryList[(_FirstLineShowed + i - 2)].Name + " - " + Description;
                                }
                                else
                                {
                                    _PLL_Message = "PGM:" + directoryList[(_FirstLineShowed + i - 2)].Name + " - " + _MessagePgmWithoutComment;
                                }
                                // _AbortSelectLine suppresses a single event and is then cleared,
                                // so only the next change of selection goes unannounced.
                                if (_PLL_MessageOld != _PLL_Message)
                                {
                                    _PLL_MessageOld = _PLL_Message;
                                    if (!_AbortSelectLine) { OnPLL_SelectedLineChanged(new EventArgs()); }
                                    _AbortSelectLine = false;
                                }
                            }

                            string sDesc = "";
                            // The icon shows the access level. A comment holding "[" and "E]"
                            // carries a level digit right after the first "[". Example: with
                            // "[3E]" the level becomes 4, so user 5 gets _FileIcon_0 and user 4
                            // gets _FileIcon. This is the same test as TestIfUserHasPermission,
                            // inverted: _FileIcon_0 marks exactly the rows whose description that
                            // user may not edit.
                            if (control.Name.Contains("pbL"))
                            {
                                sDesc = directoryList[_FirstLineShowed + i - 2].Comment;
                                if (sDesc.Contains("E]") & sDesc.Contains("["))
                                {
                                    int pgmLevel = 0;
                                    int indexLevel = sDesc.IndexOf("[") + 1;
                                    string sLevel = sDesc.Substring(indexLevel, 1);
                                    bool retVal = Int.TryParse(sLevel, out pgmLevel);

                                    if (retVal)
                                    {
                                        int intUser = System.Convert.ToInt32(_User);
                                        pgmLevel = pgmLevel + 1;
                                        if (intUser > pgmLevel)
                                        {
                                            (control as PictureBoxEx.PictureBoxEx).Image = _FileIcon_0;
                                        }
                                        else
                                        {
                                            (control as PictureBoxEx.PictureBoxEx).Image = _FileIcon;
                                        }
                                    }
                                    else
                                    {
                                        (control as PictureBoxEx.PictureBoxEx).Image = _FileIcon;
                                    }
                                }
                                else
                                {
                                    (control as PictureBoxEx.PictureBoxEx).Image = _FileIcon;
                                }
                            }
                            if (control.Name.Contains("lbNameL"))
                            {
                                control.Text = directoryList[_FirstLineShowed + i - 2].Name;
                                // Each label is sized to its measured text plus _PLL_Space, and
                                // the description label is placed after these widths.
                                control.Size = BRANELOR.Components.General.Misc.MeasureString(control.Text + _PLL_Space, _PLL_ExplorerContentFont);
                            }
                            if (control.Name.Contains("lbSizeL"))
                            {
                                control.Text = directoryList[_FirstLineShowed + i - 2].Size;

                                control.Size = BRANELOR.Components.General.Misc.MeasureString(control.Text + _PLL_Space, _PLL_ExplorerContentFont);
                                if (_ShowProgramSize)
                                    control.Visible = true;
                                else
                                    control.Visible = false;
                            }
                            if (control.Name.Contains("lbDescriptionL"))
                            {
                                sDesc = directoryList[_FirstLineShowed + i - 2].Comment;
                                // The description column shows text only for comments that contain
                                // "%", "(" and ")". The part between the first "(" and the next
                                // ")" is shown, and any other comment leaves the column blank.
                                if (sDesc != null && sDesc.Contains("%") && sDesc.Contains("(") && sDesc.Contains(")"))
                                {
                                    sDesc = sDesc.Substring(sDesc.IndexOf("(") + 1);
                                    sDesc = sDesc.Substring(0, sDesc.IndexOf(")"));
                                }
                                else
                                {
                                    sDesc = "";
                                }

                                control.Text = sDesc;
                                control.Size = BRANELOR.Components.General.Misc.MeasureString(sDesc + _PLL_Space, _PLL_ExplorerContentFont);

                                // The description starts after the icon, the name and, when sizes
                                // are shown, the size column, with one _PLL_Space gap per column.
                                // It is centred vertically in the row height.
                                if (_ShowProgramSize)
                                    control.Location = new Point((_PLL_Space * 4) + pbL01.Width + lbNameW + lbSizeW, (ExplorerLineH - control.Height) / 2);
                                else
                                    control.Location = new Point((_PLL_Space * 3) + pbL01.Width + lbNameW, (ExplorerLineH - control.Height) / 2);
                                if (_PLL_ShowDescription)
                                    control.Visible = true;
                                else
                                    control.Visible = false;
                            }
                        }
                    }
                    else
                    {
                        panel.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// The scroll bar value is zero-based, so _SelectedLine (the 1-based absolute entry) is the
        /// new value plus one. The movement since the last event is passed on as a relative step.
        /// </summary>
        private void vsBar_Scroll(object sender, BRANELOR.Components.General.ScrollEventArgs e)
        {
            int interval = e.NewValue - e.OldValue;
            _SelectedLine = e.NewValue + 1;
            ScrollUpdate(interval);
            // Only a real move in a non-empty list clears the folder-change state and calls
            // AbortInternalFull on the channel. A zero step or an empty list leaves both
            // untouched.
            if (_TotalLines > 0 && interval != 0)
            {
                _ChangeFolder = false;
                _ExeChannel.AbortInternalFull();
            }
        }

        /// <summary>
        /// Turns a relative scroll step into new values for _FirstLineShowed (top entry) and
        /// _ReferenceLine (highlighted row). A step of 0 matches no branch and redraws nothing.
        /// </summary>
        private void ScrollUpdate(int dif)
        {
            // Single steps move the highlight inside the window and shift the window only at its
            // edges. At the very top (row 1, entry 1), a step of -1 changes nothing.
            if (Math.Abs(dif) == 1)
            {
                if (dif == 1 && _ReferenceLine < _PLL_ExplorerVisibleLines)
                {
                    _ReferenceLine = _ReferenceLine + 1;
                    UpdateExplorerScreen();
                    return;
                }
                if (dif == 1 && _ReferenceLine == _PLL_ExplorerVisibleLines)
                {
                    _FirstLineShowed = _FirstLineShowed + 1;
                    UpdateExplorerScreen();
                    return;
                }
                if (dif == -1 && _ReferenceLine > 1)
                {
                    _ReferenceLine = _ReferenceLine - 1;
                    UpdateExplorerScreen();
                    return;
                }
                if (dif == -1 && _ReferenceLine == 1 && _FirstLineShowed > 1)
                {
                    _FirstLineShowed = _FirstLineShowed - 1;
                    UpdateExplorerScreen();
                    return;
                }
            }
            else
            {
                if (dif > 1)
                {
                    // A jump of at least a full page moves the window by the whole step. If that
                    // would run past the end, the window is pinned to the last page. Example: 20
                    // entries, 5 rows, top 3, step 15 gives 23 >= 20, so the top becomes 16; with
                    // _SelectedLine 18 the highlight goes to row 5 - (20 - 18) = 3, which shows
                    // entry 18.
                    if (dif >= _PLL_ExplorerVisibleLines)
                    {
                        int lstLine = _FirstLineShowed + dif + _PLL_ExplorerVisibleLines;
                        if (lstLine >= _TotalLines)
                        {
                            _FirstLineShowed = (_TotalLines - _PLL_ExplorerVisibleLines) + 1;
                            if (_SelectedLine >= _TotalLines)
                            {
                                _ReferenceLine = _PLL_ExplorerVisibleLines;
                                UpdateExplorerScreen();
                                return;
                            }
                            _ReferenceLine = _PLL_ExplorerVisibleLines - (_TotalLines - _SelectedLine);
                            UpdateExplorerScreen();
                            return;
                        }
                        else
                        {
                            _FirstLineShowed = _FirstLineShowed + dif;
                            UpdateExplorerScreen();
                            return;
                        }
                    }
                    else
                    {
                        // A jump shorter than a page moves the highlight first and scrolls only by
                        // the overflow. Example: 5 rows, highlight 4, step 3 gives 7, so the top
                        // entry advances by 2 and the highlight stays on row 5.
                        int Line = _ReferenceLine + dif;
                        if (Line > _PLL_ExplorerVisibleLines)
                        {
                            _FirstLineShowed = _FirstLineShowed + (Line - _PLL_ExplorerVisibleLines);
                            _ReferenceLine = _PLL_ExplorerVisibleLines;
                            UpdateExplorerScreen();
                            return;
                        }
                        _ReferenceLine = Line;
                        UpdateExplorerScreen();
                        return;
                    }
                }
                if (dif < -1)
                {
                    if (Math.Abs(dif) >= _PLL_ExplorerVisibleLines)
                    {
                        // If a full-page jump upward would pass the first entry, the window
                        // returns to the top and the highlight is placed at _SelectedLine, which
                        // then equals the row number.
                        int firstLine = _FirstLineShowed + dif;
                        if (firstLine < 1)
                        {
                            _ReferenceLine = _SelectedLine;
                            _FirstLineShowed = 1;
                            UpdateExplorerScreen();
                            return;
                        }
                        _FirstLineShowed = _FirstLineShowed + dif;
                        UpdateExplorerScreen();
                        return;
                    }
                    else
                    {
                        // A short upward jump that would leave the window shifts the top entry by
                        // the whole step and highlights row 1.
                        int Line = _ReferenceLine + dif;
                        if (Line < 1)
                        {
                            _FirstLineShowed = _FirstLineShowed + dif;
                            _ReferenceLine = 1;
                            UpdateExplorerScreen();
                            return;
                        }
                        _ReferenceLine = Line;
                        UpdateExplorerScreen();
                        return;
                    }
                }
            }
        }
        
        #region Program List
        /// <summary>
        /// Selects the clicked row. Any control of a row can raise it, so the row number is read
        /// from the sender's name after its prefix: "pnPgm" 5 characters, "pbL" 3, "lbNameL" and
        /// "lbSizeL" 7, "lbDescriptionL" 14.
        /// </summary>
        private void Pgm_Click(object sender, EventArgs e)
        {
            // Clicks are refused while a production plan runs, and ignored while the channel is
            // executing or paused, so the selection cannot change under a running program.
            if (_Cnc.ExecutingProductionPlan)
            {
                _Cnc.warningMonitor1.WarningMessage(_Message01, 2000, BRANELOR.Components.WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                return;
            }

            if ((_ExeChannel != null) && _ExeChannel.IsExecutionRunningAndPause) return;

            int lineNumber = 0;

            if (sender is CncPanelEx.CncPanelEx)
                if ((sender as CncPanelEx.CncPanelEx).Name.Contains("pnPgm"))
                    lineNumber = Int32.Parse((sender as CncPanelEx.CncPanelEx).Name.Substring(5));
            if (sender is PictureBoxEx.PictureBoxEx)
                if ((sender as PictureBoxEx.PictureBoxEx).Name.Contains("pbL"))
                    lineNumber = Int32.Parse((sender as PictureBoxEx.PictureBoxEx).Name.Substring(3));
            if (sender is Label)
            {
                if ((sender as Label).Name.Contains("lbNameL"))
                    lineNumber = Int32.Parse((sender as Label).Name.Substring(7));
                if ((sender as Label).Name.Contains("lbSizeL"))
                    lineNumber = Int32.Parse((sender as Label).Name.Substring(7));
                if ((sender as Label).Name.Contains("lbDescriptionL"))
                    lineNumber = Int32.Parse((sender as Label).Name.Substring(14));
            }
            // The absolute entry is the top entry plus the row minus one. Example: top 4 and row 3
            // give entry 6, and the scroll bar goes to zero-based position 5. Moving the bar this
            // way keeps it in step with the list.
            if (lineNumber > 0)
            {
                _ReferenceLine = lineNumber;
                _SelectedLine = _FirstLineShowed + lineNumber - 1;
                vsBarExplorer.Reposition(_SelectedLine - 1);
                _ChangeFolder = false;
                UpdateExplorerScreen();
            }
            // In a non-empty list the screen is redrawn again and the channel's AbortInternalFull
            // is called, as after a scroll move.
            if (_TotalLines > 0)
            {
                _ChangeFolder = false;
                this.UpdateExplorerScreen();
                _ExeChannel.AbortInternalFull();
            }
        }

        #endregion

        #region compare arrays

        /// <summary>
        /// Element-by-element equality with the string == operator. It returns false when either
        /// array is null, including when both are, and when the lengths differ.
        /// </summary>
        private bool CompareArrays(string[] first, string[] second)
        {
            if (first == null || second == null)
            {
                return false;
            }
            if (first.Length != second.Length)
            {
                return false;
            }

            for (int i = 0; i < first.Length; i++)
            {
                if (first[i] != second[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The same comparison for lists: null on either side or a different count gives false,
        /// otherwise every position must hold an equal string.
        /// </summary>
        private bool CompareArrays(List<string> first, List<string> second)
        {
            if (first == null || second == null)
            {
                return false;
            }
            if (first.Count != second.Count)
            {
                return false;
            }

            for (int i = 0; i < first.Count; i++)
            {
                if (first[i] != second[i])
                {
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region Execution_Explorer_Functions

        private void btExplorerFunctionsCancel_Click(object sender, EventArgs e)
        {
            pnExplorerFunctions.Visible = false;
            _InsertBox = false;
        }

        /// <summary>
        /// Confirms the functions panel. In state 1 the typed name is appended to _CurrentFolder by
        /// plain concatenation, with no separator added. An existing file is shown in the list and
        /// then selected; a missing one raises the invalid-program warning.
        /// </summary>
        private void btExplorerFunctionsOk_Click(object sender, EventArgs e)
        {
            int state = _ExplorerState;

            if (state == 1)
            {
                _NewProgram = _CurrentFolder + txExplorerFunctions.Text;
                if (File.Exists(_NewProgram))
                {
                    ExplorerGoToProgram(_NewProgram);
                    OpenProgram(_NewProgram);
                }
                else
                {
                    _Cnc.warningMonitor1.WarningMessage(_MessageInvalidProgram, 3000, BRANELOR.Components.WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                }
            }

            // The field is read again here rather than the local copy, so a state set by the calls
            // above decides whether the panel stays open. State 9 keeps it open.
            if (_ExplorerState == 9)
                return;

            _InsertBox = false;
            pnExplorerFunctions.Visible = false;
        }
        #endregion

        #region Execution_Explorer_Delete

        private void btDeletePgmCancel_Click(object sender, EventArgs e)
        {
            pnDeletePgm.Visible = false;
        }

        /// <summary>
        /// Deletes the program behind the highlighted row, as last recorded by UpdateExplorerScreen
        /// in _SelectedProgram, then closes the confirmation panel.
        /// </summary>
        private void btDeletePgmOk_Click(object sender, EventArgs e)
        {
            DeleteProgram(_SelectedProgram);
            pnDeletePgm.Visible = false;
        }
        #endregion

        #region Load_Program
        /// <summary>
        /// pgmPath is only checked for existence. SelectProgram itself works from the _PLL_
        /// selection fields set by the last redraw.
        /// </summary>
        private void OpenProgram(string pgmPath)
        {
            if (File.Exists(pgmPath))
            {
                SelectProgram();
            }
        }
        /// <summary>
        /// Hands the current selection to the execution channel. A blocking flag or a running
        /// production plan stops it first.
        /// </summary>
        private void SelectProgram()
        {
            if (BlockSelectProgram) return;

            if (_Cnc.ExecutingProductionPlan)
            {
                _Cnc.warningMonitor1.WarningMessage(_Message01, 2000, BRANELOR.Components.WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                return;
            }

            // In special load mode the chosen number is written to element 0 of a 4-entry
            // H-register table at _VarToStoreProgramNumber. The channel is then given the forced
            // program in the SUB directory instead.
            if (_SpecialProgramLoad == true)
            {
                _PLL_PlcMemStatus.AddressBase = _VarToStoreProgramNumber;
                _PLL_PlcMemStatus.TableSize = 4;
                _PLL_PlcMemStatus.RegHMemoryTable[0] = _PLL_SelectedProgramNumber;
                _Cnc.SetRegHMemory(ref _PLL_PlcMemStatus);

                // The chosen number is kept as text before the number field is overwritten, so the
                // description lookup below still finds the program the user picked.
                string sProgramNumber = _PLL_SelectedProgramNumber.ToString();
                _PLL_SelectedProgramDir = PROGRAM_DIRECTORY.SUB;
                _PLL_SelectedProgramNumber = _ForcedProgramToSelect;

                string Description = "";
                bool retVal = false;
                for (int i = 0; i < directoryList.Count; i++)
                {
                    if (directoryList[i].Name == sProgramNumber)
                    {
                        Description = directoryList[i].Comment;
                        // If the comment holds "%", "(" and ")", only the text inside the brackets
                        // is kept. Otherwise the raw comment is passed on unchanged. An entry that
                        // is not found gives an empty description.
                        if (Description != null && Description.Contains("%") && Description.Contains("(") && Description.Contains(")"))
                        {
                            Description = Description.Substring(Description.IndexOf("(") + 1);
                            Description = Description.Substring(0, Description.IndexOf(")"));
                        }
                        retVal = true;
                        break;
                    }
                }
                if (retVal)
                {
                    _Cnc.SelectedProgramDescription = Description;
                }
                else
                {
                    _Cnc.SelectedProgramDescription = "";
                }

            }
            else
            {
                // Normal mode: the directory type comes from the highlighted entry's folder, and
                // its number is looked up in the list by name.
                SetSelectedDir(_PLL_SelectedProgramFolder);

                string Description = "";
                bool retVal = false;
                for (int i = 0; i < directoryList.Count; i++)
                {
                    if (directoryList[i].Name == _PLL_SelectedProgramNumber.ToString())
                    {
                        Description = directoryList[i].Comment;
                        if (Description != null && Description.Contains("%") && Description.Contains("(") && Description.Contains(")"))
                        {
                            Description = Description.Substring(Description.IndexOf("(") + 1);
                            Description = Description.Substring(0, Description.IndexOf(")"));
                        }
                        retVal = true;
                        break;
                    }
                }
                if (retVal)
                {
                    _Cnc.SelectedProgramDescription = Description;
                }
                else
                {
                    _Cnc.SelectedProgramDescription = "";
                }
            }

            // The fixed CNC directories are resolved from _rootFolder. Any other directory type,
            // such as USB, uses the folder now being browsed.
            if (_PLL_SelectedProgramDir == PROGRAM_DIRECTORY.PGM || _PLL_SelectedProgramDir == PROGRAM_DIRECTORY.SUB || _PLL_SelectedProgramDir == PROGRAM_DIRECTORY.CYC || _PLL_SelectedProgramDir == PROGRAM_DIRECTORY.EXT || _PLL_SelectedProgramDir == PROGRAM_DIRECTORY.SHAPE)
            {
                _PLL_PgmSelected.ProgramRoot = _rootFolder.ToCharArray();
            }
            else
            {
                _PLL_PgmSelected.ProgramRoot = _CurrentFolder.ToCharArray();
            }
            _PLL_PgmSelected.ProgramNumber = _PLL_SelectedProgramNumber;
            _PLL_PgmSelected.ProgramDir = _PLL_SelectedProgramDir;

            // A false return from SetProgram is shown as an invalid-program warning for 3 seconds,
            // and the selection is not retried.
            if (_ExeChannel.SetProgram(_PLL_PgmSelected, false) == false)
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageInvalidProgram, 3000, BRANELOR.Components.WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
            }

        }
        #endregion

        #region Delete_Program
        /// <summary>
        /// Removes the file only if it exists, so a path that is already gone is ignored without an
        /// error.
        /// </summary>
        private void DeleteProgram(string pgmPath)
        {
            if (File.Exists(pgmPath))
            {
                // If file found, delete it 
                File.Delete(pgmPath);
            }
        }

        #endregion

        #region External methods

        /// <summary>
        /// Switches to the CNC program folder, sets its directory type to PGM and relabels the
        /// header. The refresh result is ignored.
        /// </summary>
        public void SetCncProgramsFolderAsCurrentFolder()
        {
            ShowingRootFolder = true;
            _CurrentFolder = RootFolder;
            UpdateFilesForced(_CurrentFolder);
            _CurrentType = "folder";
            _PLL_SelectedProgramDir = PROGRAM_DIRECTORY.PGM;
            lbDir.Text = _MessagePgmFolderName;
        }

        /// <summary>
        /// Switches to the USB folder and returns whether the refresh worked. The current folder
        /// and the root flag are set before the attempt, so they stay on the USB path even when
        /// false is returned.
        /// </summary>
        public bool SetUsbDriveAsCurrentFolder()
        {
            ShowingRootFolder = false;
            _CurrentFolder = UsbFolder;
            if (UpdateFilesForced(_CurrentFolder) == true)
            {
                _CurrentType = "usb";
                _PLL_SelectedProgramDir = PROGRAM_DIRECTORY.USB;
                lbDir.Text = _MessageUsbFolderName;
                return true;
            }
            return false;
        }

        public void UpdateFileslist()
        {
            UpdateFilesForced(_CurrentFolder);
        }

        #endregion

        #region Execution_Change_Description

        /// <summary>
        /// Opens the description editor with the highlighted entry's text between its first "(" and
        /// first ")". Example: "%12(ABC)" fills in "ABC", and a comment missing either bracket
        /// gives an empty box.
        /// </summary>
        private void OpenBoxToChangeDescription()
        {
            txExplorerDescription.Focus();

            pnExplorerDescription.Visible = true;

            int indexOpenBrackets = directoryList[_FirstLineShowed + _ReferenceLine - 2].Comment.IndexOf('(');
            int indexCloseBrackets = directoryList[_FirstLineShowed + _ReferenceLine - 2].Comment.IndexOf(')');
            if (indexOpenBrackets < 0 || indexCloseBrackets < 0)
            {
                txExplorerDescription.Text = "";
            }
            else
            {
                txExplorerDescription.Text = directoryList[_FirstLineShowed + _ReferenceLine - 2].Comment.Substring(indexOpenBrackets + 1, indexCloseBrackets - indexOpenBrackets - 1);
            }
        }

        /// <summary>
        /// The edit is written only if the user's level passes TestIfUserHasPermission. In both
        /// cases the editor closes.
        /// </summary>
        private void btExplorerDescriptionOk_Click(object sender, EventArgs e)
        {
            if (TestIfUserHasPermission())
            {
                Description(_SelectedProgram);
                UpdateExplorerScreen();
            }
            else
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageUserHasNoPermission, 3000, BRANELOR.Components.WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
            }
            pnExplorerDescription.Visible = false;
        }

        private void btExplorerDescriptionCancel_Click(object sender, EventArgs e)
        {
            pnExplorerDescription.Visible = false;
        }

        /// <summary>
        /// Rewrites a program's first line with the new description and updates the entry's comment
        /// in directoryList to match.
        /// </summary>
        private void Description(string pgmPath)
        {
            StreamReader reader0 = new StreamReader(pgmPath, Encoding.Default);
            string line0 = "";
            int rows0 = 0;

            //Check if the program is optimized for memory card or not
            bool isOnMemCard = false;
            // A first pass over the first 30 lines looks for one that starts with ":". If found,
            // the new header gets a ":" prefix as well.
            while (((line0 = reader0.ReadLine()) != null) && (rows0 < 30))
            {
                if (line0.StartsWith(":"))
                {
                    isOnMemCard = true;
                }
                rows0++;
            }
            reader0.Close();

            StreamReader reader = new StreamReader(pgmPath, Encoding.Default);
            // The copy is written to a file named "temp" in the working directory. It replaces the
            // program and is then deleted.
            StreamWriter writer = new StreamWriter("temp");

            string line;
            int row0 = 0;
            while ((line = reader.ReadLine()) != null)
            {
                if (row0 > 0)  //copy next lines without process
                {
                    writer.WriteLine(line);
                }
                else      //processing first line
                {
                    // An existing level tag, from the first "[" to the first "]", is kept between
                    // the name and the new description. Example: name 123, first line
                    // "%123[2E](OLD)", text "NEW" gives "%123[2E](NEW)". An empty text drops the
                    // bracketed description.
                    if (line.Contains("E]") & line.Contains("["))
                    {
                        int OpenIndex = line.IndexOf('[');
                        int CloseIndex = line.IndexOf(']');

                        string programName = directoryList[_FirstLineShowed + _ReferenceLine - 2].Name;
                        if (txExplorerDescription.Text == "")
                        {
                            if (isOnMemCard)
                            {
                                directoryList[_FirstLineShowed + _ReferenceLine - 2].Comment = ":%" + programName + line.Substring(OpenIndex, CloseIndex - OpenIndex + 1);
                            }
                            else
                            {
                                directoryList[_FirstLineShowed + _ReferenceLine - 2].Comment = "%" + programName + line.Substring(OpenIndex, CloseIndex - OpenIndex + 1);
                            }
                        }
                        else
                        {
                            if (isOnMemCard)
                            {
                                directoryList[_FirstLineShowed + _ReferenceLine - 2].Comment = ":%" + programName + line.Substring(OpenIndex, CloseIndex - OpenIndex + 1) + "(" + txExplorerDescription.Text + ")";
                            }
                            else
                            {
                                directoryList[_FirstLineShowed + _ReferenceLine - 2].Comment = "%" + programName + line.Substring(OpenIndex, CloseIndex - OpenIndex + 1) + "(" + txExplorerDescription.Text + ")";
                            }
                        }

                        writer.WriteLine(directoryList[_FirstLineShowed + _ReferenceLine - 2].Comment);

                    }
                    else
                    {
                        // Without a tag, the header is rebuilt from "%" (or ":%") and the entry
                        // name, plus "(text)" when text was given. Anything else on the old first
                        // line is dropped.
                        string programName = directoryList[_FirstLineShowed + _ReferenceLine - 2].Name;
                        if (txExplorerDescription.Text == "")
                        {
                            if (isOnMemCard)
                            {
                                directoryList[_FirstLineShowed + _ReferenceLine - 2].Comment = ":%" + programName;
                            }
                            else
                            {
                                directoryList[_FirstLineShowed + _ReferenceLine - 2].Comment = "%" + programName;
                            }
                        }
                        else
                        {
                            if (isOnMemCard)
                            {
                                directoryList[_FirstLineShowed + _ReferenceLine - 2].Comment = ":%" + programName + "(" + txExplorerDescription.Text + ")";
                            }
                            else
                            {
                                directoryList[_FirstLineShowed + _ReferenceLine - 2].Comment = "%" + programName + "(" + txExplorerDescription.Text + ")";
                            }
                        }

                        writer.WriteLine(directoryList[_FirstLineShowed + _ReferenceLine - 2].Comment);
                    }
                }
                row0++;
            }
            writer.Close();
            reader.Close();

            // Overwriting is allowed, so the program is replaced in one copy before the temporary
            // file is removed.
            File.Copy("temp", pgmPath, true);
            File.Delete("temp");
        }

        /// <summary>
        /// Checks the highlighted entry's level tag. The digit after "[" plus one must be at least
        /// the user number. Example: "[3E]" allows users 1 to 4. An entry with no tag is always
        /// allowed, and an unreadable digit is refused.
        /// </summary>
        private bool TestIfUserHasPermission()
        {
            string sDesc = directoryList[_FirstLineShowed + _ReferenceLine - 2].Comment;
            if (sDesc.Contains("E]") & sDesc.Contains("["))
            {
                int pgmLevel = 0;
                int indexLevel = sDesc.IndexOf("[") + 1;
                string sLevel = sDesc.Substring(indexLevel, 1);
                bool retVal = Int.TryParse(sLevel, out pgmLevel);

                if (retVal)
                {
                    int intUser = System.Convert.ToInt32(_User);
                    pgmLevel = pgmLevel + 1;
                    if (intUser <= pgmLevel)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        #endregion

        #region Externals functions
        /// <summary>
        /// Moves the list to the program with this number in the root folder and returns whether
        /// that worked. Zero or negative numbers return false without searching.
        /// </summary>
        public bool GoToProgram(int pgmToSelect)
        {
            if (pgmToSelect > 0)
            {
                string programName = string.Format(Path.Combine(_rootFolder, System.Convert.ToString(pgmToSelect)), new object[0]);
                if (ExplorerGoToProgram(programName))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Startup sequence: it reads the global parameters, subscribes to the channel events,
        /// loads the list, the user and the program-list configuration, and only then sets
        /// _CncInitialized. This order matters because UpdateExplorerScreen draws nothing before
        /// that flag is set.
        /// </summary>
        protected override void _Cnc_CncInitialized(object sender, EventArgs e)
        {
            _Cnc_ScreenUpdate();
            ShowExplorerScreen();
            pnExplorerFunctions.Visible = false;

            // Global parameters 1, 2, 3, 9 and 13 are cached as integers, together with the
            // parameter change marker.
            _ExeChannel.GetParameters(ref _PLL_ParamValue);
            _PLL_ValueP001 = System.Convert.ToInt32(_PLL_ParamValue.ParGlobal[1]);
            _PLL_ValueP002 = System.Convert.ToInt32(_PLL_ParamValue.ParGlobal[2]);
            _PLL_ValueP003 = System.Convert.ToInt32(_PLL_ParamValue.ParGlobal[3]);
            _PLL_ValueP009 = System.Convert.ToInt32(_PLL_ParamValue.ParGlobal[9]);
            _PLL_ValueP013 = System.Convert.ToInt32(_PLL_ParamValue.ParGlobal[13]);
            _ParameterChanged = _PLL_ParamValue.Changes;

            _ExeChannel.DescriptionProgramChanged += _ExeChannel_DescriptionProgramChanged;
            _ExeChannel.ParametersChanged += ParametersUpdate;
            _ExeChannel.SelectedProgramChanged += _ExeChannel_SelectedProgramChanged;

            UpdateColors();
            ChangeIconsSize();

            UpdateExplorer();

            // The list starts with the Cnc's user (its screen may be built after a login); changes come through UserChanged.
            _Cnc.GetUser(ref _User);

            // The return value turns on special load mode. The same call fills in the forced
            // program number, the register address used to store the chosen number, and
            // _ForcedSelectedProgram.
            _SpecialProgramLoad = _Cnc.GetProgramListConfiguration(ref _ForcedProgramToSelect, ref _VarToStoreProgramNumber, ref _ForcedSelectedProgram);

            _CncInitialized = true;

            UpdateExplorerScreen();
            vsBarExplorer.ScrollUp();
        }

        /// <summary>
        /// Reloads every translated text. It does nothing until a translation table exists, because
        /// all texts come from TranslationMessage by index.
        /// </summary>
        protected override void _Cnc_LanguageUpdate()
        {
            if (TranslationMessages == null) return;

            UpdateFonts();

            _MessageInvalidProgram = TranslationMessage(3);
            _MessageDirectoryNotFound = TranslationMessage(4);
            _MessageSdNotFound = TranslationMessage(5);
            _MessageUsbNotFound = TranslationMessage(6);
            _MessageBrowsingNotAllowed = TranslationMessage(7);

            _MessageUsbFolderName = TranslationMessage(8);
            _MessageSDCardFolderName = TranslationMessage(9);
            _MessagePgmFolderName = TranslationMessage(10);
            _MessageCycFolderName = TranslationMessage(11);
            _MessageSubFolderName = TranslationMessage(12);
            _MessageShapeFolderName = TranslationMessage(13);

            _MessagePgmWithoutComment = TranslationMessage(14);

            _MessageUserHasNoPermission = TranslationMessage(21);

            // The header label is picked by matching the current folder against each known folder.
            // A later match overrides an earlier one, and a folder that matches none keeps its
            // label.
            if (_CurrentFolder == _usbFolder)
                lbDir.Text = _MessageUsbFolderName;
            if (_CurrentFolder == _sdFolder)
                lbDir.Text = _MessageSDCardFolderName;
            if (_CurrentFolder == _rootFolder)
                lbDir.Text = _MessagePgmFolderName;
            if (_CurrentFolder == _cycFolder)
                lbDir.Text = _MessageCycFolderName;
            if (_CurrentFolder == _subFolder)
                lbDir.Text = _MessageSubFolderName;
            if (_CurrentFolder == _shapeFolder)
                lbDir.Text = _MessageShapeFolderName;

            btExplorerFunctionsCancel.Text = TranslationMessage(1);
            btExplorerFunctionsOk.Text = TranslationMessage(0);
            btDeletePgmCancel.Text = TranslationMessage(1);
            btDeletePgmOk.Text = TranslationMessage(0);

            lbExplorerFunctions.Text = TranslationMessage(15);
            lbExplorerFunctionsHeader.Text = TranslationMessage(2);
            lbDeletePgmHeader.Text = TranslationMessage(16);

            _Message01 = TranslationMessage(18);

            lbExplorerDescription.Text = TranslationMessage(19);
            lbExplorerDescriptionHeader.Text = TranslationMessage(20);
            btExplorerDescriptionOk.Text = TranslationMessage(0);
            btExplorerDescriptionCancel.Text = TranslationMessage(1);

        }

        /// <summary>
        /// Follows a program selection made elsewhere. The list is refreshed, then moved to the
        /// selected program, with the folder-change state cleared so the row shows as selected.
        /// </summary>
        private void _ExeChannel_SelectedProgramChanged(object sender, PROGRAM_INFOTYPE ProgramInfo)
        {
            UpdateFiles();
            if (_TotalLines > 0)
            {
                if (_SpecialProgramLoad == true)
                {
                    _PLL_PlcMemStatus.AddressBase = _VarToStoreProgramNumber;
                    _PLL_PlcMemStatus.TableSize = 4;
                    _Cnc.GetRegHMemory(ref _PLL_PlcMemStatus);
                    // In special load mode the program number is read back from the same
                    // H-register that SelectProgram wrote. It is formatted with "F0", so 12.0
                    // becomes "12", and looked up in the root folder.
                    Single pgmIndex = _PLL_PlcMemStatus.RegHMemoryTable[0];
                    string sIndex = pgmIndex.ToString("F0");
                    _ChangeFolder = false;
                    ExplorerGoToProgram(string.Format(Path.Combine(_rootFolder, System.Convert.ToString(sIndex)), new object[0]));
                }
                else
                {
                    _ChangeFolder = false;
                    ExplorerGoToProgram(GetSelectedDir(ProgramInfo));
                }
            }
        }

        /// <summary>
        /// Closes the functions panel whenever the screen is shown again, so a half-typed entry
        /// does not survive leaving the screen.
        /// </summary>
        protected override void _Cnc_ScreenSelected()
        {
            if (pnExplorerFunctions.Visible)
            {
                btExplorerFunctionsCancel_Click(null, null);
                pnExplorerFunctions.Visible = false;
                UpdateExplorerScreen();
            }
        }

        #region Properties

        /// <summary>
        /// Only stores the flag, and its effect depends on where _BlockKeyboard is read.
        /// </summary>
        [Browsable(true)]
        [Description("Ignore external keyboard")]
        [Category("Specific")]
        [DefaultValue(1)]
        public bool BlockKeyboard
        {
            get
            {
                return _BlockKeyboard;
            }
            set
            {
                _BlockKeyboard = value;
            }
        }
#region PLL_Properties

        [Category("Cnc")]
        [Description("Select program on browse over the program, do not need to press enter")]
        [Browsable(true)]
        [DefaultValue(false)]
        public bool PLL_SelectProgramOnBrowse
        {
            get { return _PLL_SelectProgramOnBrowse; }
            set { _PLL_SelectProgramOnBrowse = value; }
        }

        [Category("Cnc")]
        [Description("Hide header of ProgramListLean")]
        [Browsable(true)]
        [DefaultValue(false)]
        public bool PLL_AllowDeleteProgram
        {
            get { return _PLL_AllowDeleteProgram; }
            set { _PLL_AllowDeleteProgram = value; }
        }

        [Category("Cnc")]
        [Description("Hide header of ProgramListLean")]
        [Browsable(true)]
        [DefaultValue(false)]
        public bool PLL_HideHeader
        {
            get { return _PLL_HideHeader; }
            set { _PLL_HideHeader = value; _Cnc_ScreenUpdate(); }
        }

        /// <summary>
        /// Read by UpdateExplorerScreen on the next redraw. Setting it does not redraw by itself.
        /// </summary>
        [Category("Cnc")]
        [Description("Show description of the program")]
        [Browsable(true)]
        [DefaultValue(false)]
        public bool PLL_ShowDescription
        {
            get { return _PLL_ShowDescription; }
            set { _PLL_ShowDescription = value; }
        }

        [Category("Cnc")]
        [Description("Scroll bar color")]
        [Browsable(true)]
        [DefaultValue(1)]
        public Color PLL_ScrollBarColor
        {
            get { return _PLL_ScrollBarColor; }
            set
            {
                _PLL_ScrollBarColor = value;
                UpdateColors();
            }
        }

        [Category("Cnc")]
        [Description("Scroll bar cursor color")]
        [Browsable(true)]
        [DefaultValue(1)]
        public Color PLL_ScrollBarCursorColor
        {
            get { return _PLL_ScrollBarCursorColor; }
            set
            {
                _PLL_ScrollBarCursorColor = value;
                UpdateColors();
            }
        }

        /// <summary>
        /// Values of zero or below are ignored, and the previous interval is kept.
        /// </summary>
        [Category("Cnc")]
        [Description("The interval to program list refresh")]
        [Browsable(true)]
        [DefaultValue(100)]
        public int PLL_Interval
        {
            get { return _Interval; }
            set
            {
                if (value > 0)
                    _Interval = value;
            }
        }

        /// <summary>
        /// Values outside 1 to 4 are ignored, and the previous channel stays in use.
        /// </summary>
        [Category("Cnc")]
        [Description("Channel ID to program list, the range of this ID is 1 to 4")]
        [Browsable(true)]
        [DefaultValue(1)]
        public int ChannelID
        {
            get { return _ChannelId; }
            set
            {
                if (value > 0 && value <= 4)
                    _ChannelId = value;
            }
        }

        /// <summary>
        /// Assigning a font reapplies all fonts at once through UpdateFonts.
        /// </summary>
        [Category("Cnc")]
        [Description("Font of header menu")]
        [Browsable(true)]
        [DefaultValue(0)]
        public System.Drawing.Font PLL_FontOfHeader
        {
            get { return _PLL_FontOfHeader; }
            set { _PLL_FontOfHeader = value; UpdateFonts(); }
        }

        #endregion
        #endregion

    }
}
