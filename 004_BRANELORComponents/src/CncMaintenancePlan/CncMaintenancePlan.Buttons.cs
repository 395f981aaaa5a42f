/*
 * Drives a list view with three modes: maintenance log, maintenance plan and statistic times. The
 * mode buttons set the exclusive _ShowLog/_ShowPlan/_ShowStatistic flags, reset the scroll state
 * and call UpdateProgramScreen. UpdateLineStatus fills one visible row from whichever list the
 * active mode selects. Plan edits, maintenance confirmations and statistic resets go through the
 * pnTime and pnConfirmationBox panels, add entries to the in-memory log and persist through
 * _ExeChannel and SaveLogFile. Every handler finds the selected entry as _FirstLineShowedProgram +
 * _ReferenceLineProgram - 2, since both values are 1-based. Further helpers read, set or clear
 * single PLC memory bits through _Cnc, and map CNC key codes onto the same click handlers.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BRANELOR.Components.General;

namespace BRANELOR.Components.CncMaintenancePlan {
	public partial class CncMaintenancePlan : CncUserControl {
		/// <summary>
		/// Fills one screen row, lineToUpdate (1-based), from the list of the active mode and
		/// highlights it if it is the reference row. Both _FirstLineShowedProgram and lineToUpdate
		/// count from 1, so the -2 turns them into a 0-based list index: first=1, line=1 gives 0,
		/// and first=5, line=3 gives 6. Rows past the end of the list are blanked, not hidden.
		/// </summary>
		private void UpdateLineStatus(
			CncPanelEx.CncPanelEx pnPgm,
			PictureBoxEx.PictureBoxEx pbPgm,
			LabelEx.LabelEx lbIndex,
			LabelEx.LabelEx lbName,
			LabelEx.LabelEx lbTimeProgrammed,
			LabelEx.LabelEx lbTimeElapsed,
			int lineToUpdate,
			Color selectedBackColor,
			Color selectedForeColor) {
			int index = _FirstLineShowedProgram + lineToUpdate - 2;

			// Log mode shows only the index label, widened to W so that it holds the whole log
			// text line.
			if (_ShowLog) {
				pbPgm.Visible = lbName.Visible = lbTimeProgrammed.Visible = lbTimeElapsed.Visible = false;
				lbIndex.Width = W;
				if (index >= _Log.Count) {
					lbIndex.Text = "";
				}
				else {
					lbIndex.Text = _Log[index];
				}
			}

			// The three mode blocks are separate ifs, not else-ifs. They rely on the mode handlers
			// setting exactly one flag, otherwise a later block would overwrite an earlier one.
			if (_ShowPlan) {
				pbPgm.Visible = lbName.Visible = lbTimeProgrammed.Visible = lbTimeElapsed.Visible = true;
				lbIndex.Width = _IndexWidth;
				if (index >= _Maintenance.MaintenancePlanList.Count) {
					pbPgm.Visible = false;
					lbIndex.Text = "";
					lbName.Text = "";
					lbTimeProgrammed.Text = "";
					lbTimeElapsed.Text = "";
				}
				else if (_Maintenance.MaintenancePlanList[index].Number > 0) {
					// The yellow warning starts at 90 % of the programmed time. With
					// TimeProgrammed 100, elapsed 89 is green, 95 is yellow and 100 or more is
					// red.
					float WarningTime = _Maintenance.MaintenancePlanList[index].TimeProgrammed * 0.9f;
					pbPgm.Visible = true;
					lbIndex.Text = _Maintenance.MaintenancePlanList[index].Number.ToString();
					lbName.Text = GetTranslatedText(_Maintenance.MaintenancePlanList[index].Name);
					// A fixed en-US culture keeps the decimal point as '.' whatever the UI culture
					// is.
					lbTimeProgrammed.Text = _Maintenance.MaintenancePlanList[index].TimeProgrammed.ToString("F1", new CultureInfo("en-US"));
					lbTimeElapsed.Text = _Maintenance.MaintenancePlanList[index].TimeElapsed.ToString("F2", new CultureInfo("en-US"));
					lbTimeProgrammed.TextAlign = ContentAlignment.TopCenter;
					lbTimeElapsed.TextAlign = ContentAlignment.TopCenter;

					// A programmed time of zero or below means the entry has no interval. It gets
					// the gray indicator, and dashes overwrite the numbers just formatted.
					if (_Maintenance.MaintenancePlanList[index].TimeProgrammed <= 0) {
						pbPgm.Image = Properties.Resources.IndicatorGray;
						lbTimeProgrammed.Text = "-";
						lbTimeElapsed.Text = "-";
					}
					else {
						// Red is checked before yellow because the red limit is above the warning
						// limit, so every red value would also pass the yellow test.
						if (_Maintenance.MaintenancePlanList[index].TimeElapsed >= _Maintenance.MaintenancePlanList[index].TimeProgrammed) {
							pbPgm.Image = Properties.Resources.IndicatorRed;
						}
						else {
							if (_Maintenance.MaintenancePlanList[index].TimeElapsed >= WarningTime) {
								pbPgm.Image = Properties.Resources.IndicatorYellow;
							}
							else {
								pbPgm.Image = Properties.Resources.IndicatorGreen;
							}
						}
					}
				}
				else {
					pbPgm.Visible = false;
					lbIndex.Text = "";
					lbName.Text = "";
					lbTimeProgrammed.Text = "";
					lbTimeElapsed.Text = "";
				}
			}

			// Statistic mode has no indicator and an empty programmed column. Only the number, the
			// translated name and the elapsed time are shown.
			if (_ShowStatistic) {
				pbPgm.Visible = false;
				lbName.Visible = lbTimeProgrammed.Visible = lbTimeElapsed.Visible = true;
				lbIndex.Width = _IndexWidth;
				if (index >= _StatisticTimes.StatisticTimesList.Count) {
					pbPgm.Visible = false;
					lbIndex.Text = "";
					lbName.Text = "";
					lbTimeProgrammed.Text = "";
					lbTimeElapsed.Text = "";
				}
				else if (_StatisticTimes.StatisticTimesList[index].Number > 0) {
					lbIndex.Text = _StatisticTimes.StatisticTimesList[index].Number.ToString();
					lbName.Text = GetTranslatedText(_StatisticTimes.StatisticTimesList[index].Name);
					lbTimeProgrammed.Text = "";
					lbTimeElapsed.Text = _StatisticTimes.StatisticTimesList[index].TimeElapsed.ToString("F2", new CultureInfo("en-US"));
					lbTimeProgrammed.TextAlign = ContentAlignment.TopCenter;
					lbTimeElapsed.TextAlign = ContentAlignment.TopCenter;
				}
				else {
					pbPgm.Visible = false;
					lbIndex.Text = "";
					lbName.Text = "";
					lbTimeProgrammed.Text = "";
					lbTimeElapsed.Text = "";
				}
			}

			// _ReferenceLineProgram is the 1-based screen position of the selection, so only the
			// row at that position gets the selected colours.
			if (lineToUpdate == _ReferenceLineProgram) {
				pnPgm.BackColor = selectedBackColor;
				pnPgm.ForeColor = selectedForeColor;
			}
			else {
				pnPgm.BackColor = _MP_ProgramLineBackColor;
				pnPgm.ForeColor = _MP_ProgramLineForeColor;
			}
		}

		/// <summary>
		/// Splits a count of seconds into hh:mm:ss. For example 3725 gives 1 h, remainder 125, then
		/// 2 min and 5 s, so "01:02:05". Hours do not wrap at 24: 90000 gives "25:00:00".
		/// </summary>
		private string ConvertTimeToShow(int seconds) {
			string TimeString = "";

			int hours = seconds / (60 * 60);
			int remMinutesSeconds = seconds % (60 * 60);
			int minutes = remMinutesSeconds / 60;
			int sec = remMinutesSeconds % 60;

			TimeString = hours.ToString("00") + ":" + minutes.ToString("00") + ":" + sec.ToString("00");
			return TimeString;
		}

		protected override void _Cnc_ComponentRefresh() {
		}

		private void UpdateExecutionTime() {
		}

		/// <summary>
		/// Only the sign of inc matters: the value moves by exactly one. Zero counts as a
		/// decrement. Text that does not parse becomes "1", and a decrement never goes below 1, so
		/// "1" stays "1".
		/// </summary>
		private void NumberBoxIncrement(int inc, NumberBox.NumberBox nb) {
			int nbValue = 0;
			if (inc > 0) {
				if (Int.TryParse(nb.Text, out nbValue)) {
					nbValue++;
					nb.Text = nbValue.ToString();
				}
				else {
					nb.Text = "1";
				}
			}
			else {
				if (Int.TryParse(nb.Text, out nbValue)) {
					nbValue--;
					if (nbValue >= 1) {
						nb.Text = nbValue.ToString();
					}
					else {
						nb.Text = "1";
					}
				}
				else {
					nb.Text = "1";
				}
			}
		}

        /// <summary>
        /// Toggles the options panel and disables the list content while the panel is open, so that
        /// the selection cannot change under it.
        /// </summary>
        private void btOptions_Click(object sender, EventArgs e) {
            if (pnProgramOptions.Visible) {
                pnProgramOptions.Visible = false;
                pnProgramContent.Enabled = true;
            }
            else {
                pnProgramOptions.Visible = true;
                pnProgramContent.Enabled = false;
            }
        }

        /// <summary>
        /// Does nothing if the log is already shown or is empty, so the view never switches to an
        /// empty list.
        /// </summary>
        private void btShowLog_Click(object sender, EventArgs e) {
            if (_ShowLog) {
                return;
            }
            if (_Log.Count <= 0) {
                return;
            }
            btShowStatistic.BT_BackColor = btShowPlan.BT_BackColor = _MP_MenuHeaderBackColor;
            btShowLog.BT_BackColor = BackColor;
            _ShowLog = true;
            _ShowPlan = false;
            _ShowStatistic = false;
            lbPgmHeader.Text = Message08;
            lbDescriptionHeader.Visible =
            lbRepetitionHeader.Visible =
            lbExecutionHeader.Visible = false;

            // The scroll range is 0..count-1 and one page is the number of visible lines. When the
            // whole log fits on one page, LargeChange shrinks to count-1: for example 5 entries
            // with 10 visible lines gives 4.
            _TotalLinesProgram = _Log.Count;
            if (_TotalLinesProgram > 0) {
                _SelectedLineProgram = 1;
                _ReferenceLineProgram = 1;
                _FirstLineShowedProgram = 1;
                vsBarProgram.Visible = true;
                vsBarProgram.SmallChange = 1;
                vsBarProgram.LargeChange = _MP_ProgramVisibleLines;
                vsBarProgram.Minimum = 0;
                vsBarProgram.Maximum = _TotalLinesProgram - 1;
                vsBarProgram.Reposition(0);
                if (_TotalLinesProgram <= _MP_ProgramVisibleLines) {
                    vsBarProgram.LargeChange = _TotalLinesProgram - 1;
                }
            }
            // The view resets to the top before the redraw, and any open options panel is closed.
            UpdateProgramScreen();
            pnProgramOptions.Visible = false;
            pnProgramContent.Enabled = true;

            // The options act on plan entries, so their button is hidden in log mode.
            btOptions.Visible = false;
        }

        /// <summary>
        /// Shows the plan. It returns early if the list is empty or the plan is already shown, so
        /// the selection is not reset by a repeated press.
        /// </summary>
        private void btShowPlan_Click(object sender, EventArgs e) {
            if (_Maintenance.MaintenancePlanList.Count <= 0) {
                return;
            }
            if (_ShowPlan) {
                return;
            }
            btShowStatistic.BT_BackColor = btShowLog.BT_BackColor = _MP_MenuHeaderBackColor;
            btShowPlan.BT_BackColor = BackColor;

            // The column headers are relabelled for the plan, because statistic mode reuses the
            // same labels with other text.
            lbDescriptionHeader.Text = _MaintenanceDescription;
            lbRepetitionHeader.Text = _TimeProgrammed;

            _ShowLog = false;
            _ShowPlan = true;
            _ShowStatistic = false;
            lbPgmHeader.Text = Message09;
            lbDescriptionHeader.Visible =
            lbRepetitionHeader.Visible =
            lbExecutionHeader.Visible = true;

            _TotalLinesProgram = _Maintenance.MaintenancePlanList.Count;
            if (_TotalLinesProgram > 0) {
                _SelectedLineProgram = 1;
                _ReferenceLineProgram = 1;
                _FirstLineShowedProgram = 1;
                vsBarProgram.Visible = true;
                vsBarProgram.SmallChange = 1;
                // Plan mode scrolls one line per page step, unlike log mode, which pages by the
                // visible line count.
                vsBarProgram.LargeChange = 1;
                vsBarProgram.Minimum = 0;
                vsBarProgram.Maximum = _TotalLinesProgram - 1;
                vsBarProgram.Reposition(0);
            }
            UpdateProgramScreen();
            // The reset button belongs to statistic mode, and options appear only for users who
            // may edit (see CheckEdition).
            btResetTimes.Visible = false;
            pnProgramOptions.Visible = false;
            pnProgramContent.Enabled = true;
            if (_EditionIsPermitted) {
                btOptions.Visible = true;
            }
        }

        /// <summary>
        /// Shows the statistic times, with the same early returns as the plan view: the list is
        /// empty, or this mode is already active.
        /// </summary>
        private void btShowStatistic_Click(object sender, EventArgs e) {
            if (_StatisticTimes.StatisticTimesList.Count <= 0) {
                return;
            }
            if (_ShowStatistic) {
                return;
            }
            btShowStatistic.BT_BackColor = BackColor;
            btShowLog.BT_BackColor = btShowPlan.BT_BackColor = _MP_MenuHeaderBackColor;

            lbDescriptionHeader.Text = _StatisticDescription;
            lbRepetitionHeader.Text = "";

            _ShowLog = false;
            _ShowPlan = false;
            _ShowStatistic = true;
            lbPgmHeader.Text = Message09;
            lbDescriptionHeader.Visible =
            lbRepetitionHeader.Visible =
            lbExecutionHeader.Visible = true;

            // _TotalLinesStatistic is kept separately, but the shared scroll variables are used
            // for the drawing.
            _TotalLinesStatistic = _StatisticTimes.StatisticTimesList.Count;
            // The line count and the scroll range both come from the statistic list.
            _TotalLinesProgram = _TotalLinesStatistic;
            if (_TotalLinesProgram > 0) {
                _SelectedLineProgram = 1;
                _ReferenceLineProgram = 1;
                _FirstLineShowedProgram = 1;
                vsBarProgram.Visible = true;
                vsBarProgram.SmallChange = 1;
                vsBarProgram.LargeChange = 1;
                vsBarProgram.Minimum = 0;
                vsBarProgram.Maximum = _TotalLinesStatistic - 1;
                vsBarProgram.Reposition(0);
            }
            UpdateProgramScreen();
            pnProgramOptions.Visible = false;
            pnProgramContent.Enabled = true;

            // Plan options are hidden here, and the reset button follows the edit permission.
            btOptions.Visible = false;
            if (_EditionIsPermitted) {
                btResetTimes.Visible = true;
            }
            else {
                btResetTimes.Visible = false;
            }
        }

        /// <summary>
        /// Asks for confirmation before zeroing the selected statistic time. _ConfirmationIndex = 1
        /// tells btConfirmationBoxOk_Click to reset the statistic entry rather than the plan entry.
        /// Users without edit permission get a warning and nothing opens.
        /// </summary>
        private void btResetTimes_Click(object sender, EventArgs e) {
            if (!_EditionIsPermitted) {
                _Cnc.warningMonitor1.WarningMessage(Message03, 1200, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                return;
            }
            int index = _FirstLineShowedProgram + _ReferenceLineProgram - 2;
            lbConfirmationBoxHeader.Text = _ResetTime;
            // The selected index is used on the statistic list, so this assumes statistic mode is
            // active, as it is when the key handler calls this method.
            lbConfirmationBoxMessage.Text = _ConfirmToResetTime + Environment.NewLine + Environment.NewLine + GetTranslatedText(_StatisticTimes.StatisticTimesList[index].Name);
            _ConfirmationIndex = 1;
            pnConfirmationBox.Visible = true;
            pnProgramOptions.Visible = false;
        }

        /// <summary>
        /// Opens the time editor for the selected plan entry, with the boxes preloaded with its
        /// current programmed time and repeat value. It is ignored in log mode and refused without
        /// edit permission.
        /// </summary>
        private void btEditTime_Click(object sender, EventArgs e) {
            if (_ShowLog) {
                return;
            }
            if (!_EditionIsPermitted) {
                _Cnc.warningMonitor1.WarningMessage(Message03, 1200, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                return;
            }
            pnProgramOptions.Visible = false;
            pnTime.Visible = true;
            int index = _FirstLineShowedProgram + _ReferenceLineProgram - 2;
            nbTimeProgrammed.Text = _Maintenance.MaintenancePlanList[index].TimeProgrammed.ToString("F1", new CultureInfo("en-US"));
            nbTimeToRepeat.Text = _Maintenance.MaintenancePlanList[index].TimeToWarnAgain.ToString();
        }

        /// <summary>
        /// Builds the confirmation text for marking the selected plan entry as maintained. The text
        /// list and the plan list are read at the same index, so they are expected to line up entry
        /// by entry. MessageContent is a format string that gets TimeProgrammed as {0} and
        /// TimeToWarnAgain as {1}.
        /// </summary>
        private void btConfirmMaintenance_Click(object sender, EventArgs e) {
            if (_ShowLog) {
                return;
            }
            if (!_EditionIsPermitted) {
                _Cnc.warningMonitor1.WarningMessage(Message03, 1200, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                return;
            }
            int index = _FirstLineShowedProgram + _ReferenceLineProgram - 2;
            lbConfirmationBoxHeader.Text = Message07;
            lbConfirmationBoxMessage.Text = GetTranslatedText(_MaintenanceTexts.MaintenancePlanTextsList[index].Name) + Environment.NewLine + Environment.NewLine
                + string.Format(GetTranslatedText(_MaintenanceTexts.MaintenancePlanTextsList[index].MessageContent), _Maintenance.MaintenancePlanList[index].TimeProgrammed, _Maintenance.MaintenancePlanList[index].TimeToWarnAgain);
            // Index 0 makes the OK handler zero the plan entry's elapsed time and clear its PLC
            // bit.
            _ConfirmationIndex = 0;
            pnConfirmationBox.Visible = true;
            pnProgramOptions.Visible = false;
        }

        private void btOptionsProgramCancel_Click(object sender, EventArgs e) {
            pnProgramOptions.Visible = false;
            pnProgramContent.Enabled = true;
        }

        /// <summary>
        /// Applies the time editor to the selected plan entry. The old values are captured first so
        /// that the log can show old-&gt;new. If either box fails to parse, nothing changes and a
        /// warning is shown.
        /// </summary>
        private void btTimeOk_Click(object sender, EventArgs e) {

            int index = _FirstLineShowedProgram + _ReferenceLineProgram - 2;
            float tProgInput = 0;
            int tNextInput = 0;
            string OldValue1 = _Maintenance.MaintenancePlanList[index].TimeProgrammed.ToString("F1", new CultureInfo("en-US"));
            string OldValue2 = _Maintenance.MaintenancePlanList[index].TimeToWarnAgain.ToString();
            if (Float.TryParse(nbTimeProgrammed.Text, out tProgInput)) {
                if (Int.TryParse(nbTimeToRepeat.Text, out tNextInput)) {
                    // A programmed time of zero or below turns the entry off. All three times are
                    // zeroed, which UpdateLineStatus then draws as the gray indicator.
                    if (tProgInput <= 0) {
                        _Maintenance.MaintenancePlanList[index].TimeProgrammed = 0;
                        _Maintenance.MaintenancePlanList[index].TimeToWarnAgain = 0;
                        _Maintenance.MaintenancePlanList[index].TimeElapsed = 0;
                    } else {
                        _Maintenance.MaintenancePlanList[index].TimeProgrammed = tProgInput;
                        _Maintenance.MaintenancePlanList[index].TimeToWarnAgain = tNextInput;
                    }
                    // Nothing is saved here. The flag makes btTimeCancel_Click persist the plan
                    // and the log once the editor is closed, so several edits can build up before
                    // the save.
                    _EditedValue = true;
                    DateTime Now = DateTime.Now;
                    // The log line has the form "[dd/MM/yyyy HH:mm] - <Message04> - <name> -
                    // TP:old->new - TE:old->new", and it goes to the front of _Log.
                    AddRegistryToLogFile("[" + Now.ToString("dd/MM/yyyy HH:mm") + "] - "
                        + Message04
                        + " - " + GetTranslatedText(_Maintenance.MaintenancePlanList[index].Name)
                        + " - TP:" + OldValue1 + "->" + _Maintenance.MaintenancePlanList[index].TimeProgrammed.ToString("F1", new CultureInfo("en-US"))
                        + " - TE:" + OldValue2 + "->" + _Maintenance.MaintenancePlanList[index].TimeToWarnAgain.ToString());
                    UpdateProgramScreen();
                } else {
                    _Cnc.warningMonitor1.WarningMessage(Message06, 1200, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                }
            } else {
                _Cnc.warningMonitor1.WarningMessage(Message06, 1200, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
            }
        }

        /// <summary>
        /// Moves the editor to the next plan entry and stops at the last one. The index is computed
        /// again after ScrollUpdateProgram, because scrolling changes the first and reference
        /// lines. Any text typed but not confirmed with OK is replaced by the new entry's values.
        /// </summary>
        private void btTimeNext_Click(object sender, EventArgs e) {
            int index = _FirstLineShowedProgram + _ReferenceLineProgram - 2;
            if (index < _Maintenance.MaintenancePlanList.Count - 1) {
                ScrollUpdateProgram(1);
                index = _FirstLineShowedProgram + _ReferenceLineProgram - 2;
                vsBarProgram.Reposition(index);
                nbTimeProgrammed.Text = _Maintenance.MaintenancePlanList[index].TimeProgrammed.ToString("F1", new CultureInfo("en-US"));
                nbTimeToRepeat.Text = _Maintenance.MaintenancePlanList[index].TimeToWarnAgain.ToString();
            }

        }

        /// <summary>
        /// Moves the editor to the previous plan entry. It stops at index 0 and otherwise behaves
        /// the same as btTimeNext_Click.
        /// </summary>
        private void btTimePrevious_Click(object sender, EventArgs e) {
            int index = _FirstLineShowedProgram + _ReferenceLineProgram - 2;
            if (index > 0) {
                ScrollUpdateProgram(-1);
                index = _FirstLineShowedProgram + _ReferenceLineProgram - 2;
                vsBarProgram.Reposition(index);
                nbTimeProgrammed.Text = _Maintenance.MaintenancePlanList[index].TimeProgrammed.ToString("F1", new CultureInfo("en-US"));
                nbTimeToRepeat.Text = _Maintenance.MaintenancePlanList[index].TimeToWarnAgain.ToString();
            }
        }

        /// <summary>
        /// Closing the editor is the point where the edits are written. If any OK changed a value,
        /// the whole plan is saved once, a closing entry is logged and the log file is rewritten.
        /// </summary>
        private void btTimeCancel_Click(object sender, EventArgs e) {
            if (_EditedValue) {
                _ExeChannel.SaveMaintenancePlanValues(_Maintenance);
                _EditedValue = false;
                DateTime Now = DateTime.Now;
                AddRegistryToLogFile("[" + Now.ToString("dd/MM/yyyy HH:mm") + "] - "
                    + Message05);
                SaveLogFile();
            }
            pnTime.Visible = false;
            pnProgramContent.Enabled = true;
        }

        /// <summary>
        /// Carries out the action that was confirmed, chosen by _ConfirmationIndex and applied to
        /// the currently selected entry. Any other value only closes the box.
        /// </summary>
        private void btConfirmationBoxOk_Click(object sender, EventArgs e) {
            int index = _FirstLineShowedProgram + _ReferenceLineProgram - 2;
            DateTime Now = DateTime.Now;
            switch (_ConfirmationIndex) {
                case 0:
                    // The elapsed time is zeroed before the log line is built, so the TE value
                    // logged here is always 0.0.
                    _Maintenance.MaintenancePlanList[index].TimeElapsed = 0;
                    UpdateProgramScreen();
                    _ExeChannel.SaveMaintenancePlanValues(_Maintenance);
                    // Clears the PLC bit that flags this entry's error, after the zeroed plan has
                    // been saved.
                    ResetPlcValue(_Maintenance.MaintenancePlanList[index].PlcSetErrorMemoryAddress, _Maintenance.MaintenancePlanList[index].PlcSetErrorMemoryBit);
                    AddRegistryToLogFile("[" + Now.ToString("dd/MM/yyyy HH:mm") + "] - "
                        + Message02
                        + " - " + GetTranslatedText(_Maintenance.MaintenancePlanList[index].Name)
                        + " - TP:" + _Maintenance.MaintenancePlanList[index].TimeProgrammed.ToString("F1", new CultureInfo("en-US"))
                        + " - TE:" + _Maintenance.MaintenancePlanList[index].TimeElapsed.ToString("F1", new CultureInfo("en-US")));
                    SaveLogFile();
                    break;
                case 1:
                    // Index 1 zeroes the selected statistic time, redraws, saves the statistic
                    // list and logs the reset.
                    _StatisticTimes.StatisticTimesList[index].TimeElapsed = 0;
                    UpdateProgramScreen();
                    _ExeChannel.SaveStatisticTimesValues(_StatisticTimes);
                    AddRegistryToLogFile("[" + Now.ToString("dd/MM/yyyy HH:mm") + "] - "
                        + _TimeWasReset
                        + " - " + GetTranslatedText(_StatisticTimes.StatisticTimesList[index].Name));
                    SaveLogFile();
                    break;
            }
            pnConfirmationBox.Visible = false;
            pnProgramContent.Enabled = true;
        }

        private void btConfirmationBoxCancel_Click(object sender, EventArgs e) {
            pnConfirmationBox.Visible = false;
            pnProgramContent.Enabled = true;
        }

        /// <summary>
        /// Appends every line of the log file to _Log in file order. A missing file leaves _Log
        /// unchanged. SaveLogFile writes newest first, so the loaded list keeps that order.
        /// </summary>
        private void OpenLogFile()
        {
            if (File.Exists(_MP_LogFilePath))
            {
                using (TextReader tr = new StreamReader(_MP_LogFilePath, Encoding.UTF8))
                {
                    string TextoLeido = "";
                    while ((TextoLeido = tr.ReadLine()) != null)
                    {

                        _Log.Add(TextoLeido);
                    }
                }

            }
        }

        /// <summary>
        /// New entries go to index 0, so the log stays newest first. Once it grows past 2000
        /// entries the oldest, at the end of the list, are removed. If the log is on screen, the
        /// view jumps back to the top so the new entry is shown.
        /// </summary>
        private void AddRegistryToLogFile(string reg) {
            _Log.Insert(0, reg);
            while (_Log.Count > 2000) {
                _Log.RemoveAt(_Log.Count - 1);
            }
            if (_ShowLog) {
                _TotalLinesProgram = _Log.Count;
                if (_TotalLinesProgram > 0) {
                    _SelectedLineProgram = 1;
                    _ReferenceLineProgram = 1;
                    _FirstLineShowedProgram = 1;
                    vsBarProgram.Visible = true;
                    vsBarProgram.SmallChange = 1;
                    vsBarProgram.LargeChange = _MP_ProgramVisibleLines;
                    vsBarProgram.Minimum = 0;
                    vsBarProgram.Maximum = _TotalLinesProgram - 1;
                    vsBarProgram.Reposition(0);
                    if (_TotalLinesProgram <= _MP_ProgramVisibleLines) {
                        vsBarProgram.LargeChange = _TotalLinesProgram - 1;
                    }
                }
                UpdateProgramScreen();
            }
        }

        /// <summary>
        /// Rewrites the whole log file from _Log (append is false) and creates _ReportsFolder
        /// first. With an empty log nothing is written, and any existing file stays as it is.
        /// </summary>
        private void SaveLogFile() {
            if (_Log.Count > 0) {
                Directory.CreateDirectory(_ReportsFolder);
                StreamWriter file = new StreamWriter(_MP_LogFilePath, false, Encoding.UTF8);
                for (int i = 0; i < _Log.Count; i++) {
                    file.WriteLine(_Log[i]);
                }
                file.Close();
            }
        }

        /// <summary>
        /// Resolves a PLC variable into an address and a bit. It first asks _Cnc to resolve it as a
        /// named variable, and otherwise parses the text as "address.bit": "120.3" gives address
        /// 120 and bit 3. Anything after the second part is ignored. If this fails, the ref outputs
        /// keep their old values.
        /// </summary>
        private bool GetPlcVar(string plcVar, ref int plcAddressGot, ref int plcBitGot) {
            int plcMemoryAddress = 0;
            int plcMemoryBit = 0;
            if (_Cnc.GetCncVariable(ref plcMemoryAddress, ref plcMemoryBit, plcVar)) {
                plcAddressGot = plcMemoryAddress;
                plcBitGot = plcMemoryBit;
                return true;
            }
            string[] words = plcVar.Split('.');
            if (words.Length > 1) {
                bool ret1 = Int.TryParse(words[0], out plcMemoryAddress);
                bool ret2 = Int.TryParse(words[1], out plcMemoryBit);
                if (ret1) {
                    if (ret2) {
                        plcAddressGot = plcMemoryAddress;
                        plcBitGot = plcMemoryBit;
                        return true;
                    }
                }
                return false;
            }
            return false;

        }

        /// <summary>
        /// Sets one bit of one PLC byte by reading the byte, ORing in the mask and writing it back.
        /// The write happens only if the bit was clear. The mask is 2^bit, so bit 3 gives 8. The
        /// early return needs both the address and the bit to be negative.
        /// </summary>
        private void SetPlcValue(int MemoryAddress, int MemoryBit) {
            if (MemoryAddress < 0 && MemoryBit < 0) {
                return;
            }
            byte ShiftBit = byte.Parse(Math.Pow(2, MemoryBit).ToString());

            _MP_PlcMemStatus.AddressBase = MemoryAddress;
            _MP_PlcMemStatus.TableSize = 1;
            //Function to obtain data from a plc data table
            if (_Cnc.GetPlcMemory(ref _MP_PlcMemStatus)) {
                byte tableData = byte.Parse((_MP_PlcMemStatus.PlcMemoryTable[0] & ShiftBit).ToString());
                if (tableData <= 0) {
                    _MP_PlcMemStatus.PlcMemoryTable[0] |= ShiftBit;
                    _Cnc.SetPlcMemory(ref _MP_PlcMemStatus);
                }
            }
        }

        /// <summary>
        /// Clears one bit of one PLC byte, the reverse of SetPlcValue, and writes back only if the
        /// bit was set. The early return has the same both-negative condition.
        /// </summary>
        private void ResetPlcValue(int MemoryAddress, int MemoryBit) {

            if (MemoryAddress < 0 && MemoryBit < 0) {
                return;
            }
            byte ShiftBit = byte.Parse(Math.Pow(2, MemoryBit).ToString());

            _MP_PlcMemStatus.AddressBase = MemoryAddress;
            _MP_PlcMemStatus.TableSize = 1;
            //Function to obtain data from a plc data table
            if (_Cnc.GetPlcMemory(ref _MP_PlcMemStatus)) {
                byte tableData = byte.Parse((_MP_PlcMemStatus.PlcMemoryTable[0] & ShiftBit).ToString());
                if (tableData > 0) {
                    // The inverted mask keeps every other bit. For bit 3 it is 255 - 8 = 247, and
                    // ANDing with it clears only that bit.
                    byte xorshift = (byte)(255 - ShiftBit);
                    _MP_PlcMemStatus.PlcMemoryTable[0] = (byte)(_MP_PlcMemStatus.PlcMemoryTable[0] & xorshift); // override bit (0)
                    _Cnc.SetPlcMemory(ref _MP_PlcMemStatus);
                }
            }
        }

        /// <summary>
        /// Tries two GetCncVariable overloads in turn to resolve the name into an address, a memory
        /// type and a format. The extra string returned by the second overload is discarded.
        /// </summary>
        private bool GetIncrementVar(string Var, ref int AddressGot, ref Cnc.Cnc.MemoryType MemoryTypeGot, ref Cnc.Cnc.MemoryFormat MemoryFormatGot) {
            if (_Cnc.GetCncVariable(ref AddressGot, ref MemoryTypeGot, ref MemoryFormatGot, Var)) {
                return true;
            }
            string vs = "";
            if (_Cnc.GetCncVariable(ref AddressGot, ref MemoryTypeGot, ref MemoryFormatGot, ref vs, Var)) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads up to 4 bytes at Address from PLC or H memory and returns them as a float. PLC
        /// bytes are decoded from offset 0 according to MemoryFormat using BitConverter's host byte
        /// order. Word is read signed and then cast, so bytes FF FF give 65535. For other memory
        /// types, or a PLC format that matches no case, it returns true with valueGot unchanged.
        /// </summary>
        private bool GetIncrementValue(ref float valueGot, int Address, Cnc.Cnc.MemoryType MemoryType, Cnc.Cnc.MemoryFormat MemoryFormat) {

            _PlcMemStatusIncrement.AddressBase = Address;
            _PlcMemStatusIncrement.TableSize = 4;
            //Function to obtain data from a plc data table
            if (MemoryType == Components.Cnc.Cnc.MemoryType.PLC_memory) {
                if (!_Cnc.GetPlcMemory(ref _PlcMemStatusIncrement)) {
                    return false;
                }
            }
            if (MemoryType == Components.Cnc.Cnc.MemoryType.H_memory) {
                if (!_Cnc.GetRegHMemory(ref _PlcMemStatusIncrement)) {
                    return false;
                }
            }
            if (MemoryType == Components.Cnc.Cnc.MemoryType.PLC_memory) {
                int iOffset = 0;
                if (MemoryFormat == Components.Cnc.Cnc.MemoryFormat.Byte) {
                    byte bvalray = _PlcMemStatusIncrement.PlcMemoryTable[iOffset];
                    valueGot = bvalray;
                }
                if (MemoryFormat == Components.Cnc.Cnc.MemoryFormat.Word) {
                    UInt16 valray = (UInt16)BitConverter.ToInt16(_PlcMemStatusIncrement.PlcMemoryTable, 0);
                    valueGot = valray;
                }
                if (MemoryFormat == Components.Cnc.Cnc.MemoryFormat.Long) {
                    UInt32 valray = BitConverter.ToUInt32(_PlcMemStatusIncrement.PlcMemoryTable, 0);
                    valueGot = valray;
                }
                if (MemoryFormat == Components.Cnc.Cnc.MemoryFormat.Float) {
                    valueGot = BitConverter.ToSingle(_PlcMemStatusIncrement.PlcMemoryTable, 0);
                }
            }
            if (MemoryType == Components.Cnc.Cnc.MemoryType.H_memory) {
                valueGot = _PlcMemStatusIncrement.RegHMemoryTable[0];
            }
            return true;
        }

        /// <summary>
        /// Editing is allowed when the numeric value of _User is not greater than _UserAllowed.
        /// Only the button of the mode currently shown is updated, and the other mode's button is
        /// set again when that mode opens.
        /// </summary>
        private void CheckEdition() {
            if ((int)_User <= _UserAllowed) {
                _EditionIsPermitted = true;
            }
            else {
                _EditionIsPermitted = false;
            }

            if (_EditionIsPermitted) {
                if (_ShowPlan) {
                    btOptions.Visible = true;
                }
                if (_ShowStatistic) {
                    btResetTimes.Visible = true;
                }

            }
            else {
                if (_ShowStatistic) {
                    btResetTimes.Visible = false;
                }
                if (_ShowPlan) {
                    btOptions.Visible = false;
                }
            }
        }

        /// <summary>
        /// Maps CNC key codes to the click handlers. The topmost open panel takes the keys first:
        /// the time editor, then the confirmation box, then the options. Otherwise the keys drive
        /// the main view. When _BlockKeyboard is set, all keys are ignored.
        /// </summary>
        protected override void _Cnc_KeyPressed(object sender, CncKeyPressEventArgs e)
        {
            if (_BlockKeyboard) {
                return;
            }
            if (pnTime.Visible) {
                if (e.KeyCode == 133) {
                    btTimeOk_Click(null, null);
                } else if (e.KeyCode == 134) {
                    btTimeCancel_Click(null, null);
                }
            }
            else if (pnConfirmationBox.Visible) {
                if (e.KeyCode == 133) {
                    btConfirmationBoxOk_Click(null, null);
                } else if (e.KeyCode == 134) {
                    btConfirmationBoxCancel_Click(null, null);
                }
            }
            else if (pnProgramOptions.Visible) {
                // In the options panel the digit keys choose an action: 1 edits the times, 2
                // confirms the maintenance and 0 closes the panel.
                if (e.KeyCode == (int)(Keys.D1)) {
                    btEditTime_Click(null, null);
                } else if (e.KeyCode == (int)(Keys.D2)) {
                    btConfirmMaintenance_Click(null, null);
                } else if (e.KeyCode == (int)(Keys.D0)) {
                    if (pnProgramOptions.Visible) {
                        btOptionsProgramCancel_Click(null, null);
                    }
                }
            }
            else {
                // One code cycles the modes statistic -> plan -> log -> statistic, and the next
                // code cycles the other way. A switch to a mode with an empty list is refused by
                // its handler, so the mode stays as it is.
                if (e.KeyCode == 151) {
                    if (_ShowStatistic) {
                        btShowPlan_Click(null, null);
                    } else if (_ShowPlan) {
                        btShowLog_Click(null, null);
                    } else if (_ShowLog) {
                        btShowStatistic_Click(null, null);
                    }
                } else if (e.KeyCode == 146) {
                    if (_ShowStatistic) {
                        btShowLog_Click(null, null);
                    } else if (_ShowPlan) {
                        btShowStatistic_Click(null, null);
                    } else if (_ShowLog) {
                        btShowPlan_Click(null, null);
                    }
                } else if (e.KeyCode == 147) {
                    btShowPlan_Click(null, null);
                } else if (e.KeyCode == 150) {
                    btShowStatistic_Click(null, null);
                } else if (e.KeyCode == 143) {
                    btShowLog_Click(null, null);
                } else if (e.KeyCode == 138) {
                    if (_ShowPlan) {
                        btOptions_Click(null, null);
                    }
                    if (_ShowStatistic) {
                        btResetTimes_Click(null, null);
                    }
                } else if (e.KeyCode == 149) {
                    vsBarProgram.ScrollPageDown();
                } else if (e.KeyCode == 136) {
                    vsBarProgram.ScrollDown();
                } else if (e.KeyCode == 153) {
                    vsBarProgram.ScrollUp();
                } else if (e.KeyCode == 148) {
                    vsBarProgram.ScrollPageUp();
                }
            }
        }
		
        /// <summary>
        /// Highlights the option button that matches _MenuState (1-3, clamped from above), after
        /// first resetting all three. Nothing is highlighted when the options panel is closed or
        /// the state is below 1.
        /// </summary>
        private void MenusBrowsing() {
            if (_MenuState > 3) {
                _MenuState = 3;
            }
            btEditTime.BT_BackColor = _MP_MenuButtonsBackColor;
            btConfirmMaintenance.BT_BackColor = _MP_MenuButtonsBackColor;
            btOptionsProgramCancel.BT_BackColor = _MP_MenuButtonsBackColor;
            switch (_MenuState) {
                case 1:
                    if (pnProgramOptions.Visible) {
                        btEditTime.BT_BackColor = _MP_MenuHeaderBackColor;
                    }
                    break;
                case 2:
                    if (pnProgramOptions.Visible) {
                        btConfirmMaintenance.BT_BackColor = _MP_MenuHeaderBackColor;
                    }
                    break;
                case 3:
                    if (pnProgramOptions.Visible) {
                        btOptionsProgramCancel.BT_BackColor = _MP_MenuHeaderBackColor;
                    }
                    break;
            }
        }

        /// <summary>
        /// Presses the option button that matches _MenuState, using the same numbering and clamp as
        /// MenusBrowsing, and only while the options panel is open.
        /// </summary>
        private void MenusClick() {
            if (_MenuState > 3) {
                _MenuState = 3;
            }
            switch (_MenuState) {
                case 1:
                    if (pnProgramOptions.Visible) {
                        btEditTime_Click(null, null);
                    }
                    break;
                case 2:
                    if (pnProgramOptions.Visible) {
                        btConfirmMaintenance_Click(null, null);
                    }
                    break;
                case 3:
                    if (pnProgramOptions.Visible) {
                        btOptionsProgramCancel_Click(null, null);
                    }
                    break;
            }
        }
    }
}
