/*
 * Drives the maintenance-plan screen of a CNC user control. It applies fonts, tracks which list
 * entry is selected as the user scrolls or clicks, and redraws the visible rows together with a
 * status panel for the selected entry. Three shared counters hold the scroll state, all 1-based:
 * _FirstLineShowedProgram is the first entry shown, _ReferenceLineProgram is the row on screen,
 * and _SelectedLineProgram is the absolute entry. The scroll bar and click handlers update these
 * counters and then call UpdateProgramScreen, which refreshes the status panel through
 * UpdateStatusScreen before drawing each visible row through UpdateLineStatus. The status panel
 * reads the statistic list or the maintenance plan list depending on the view flags, and resolves
 * names through GetTranslatedText.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BRANELOR.Components.General;
using CNC_Persistence;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using BRANELOR.Components.CncPanelEx;
using System.Globalization;
using System.Runtime.InteropServices;

namespace BRANELOR.Components.CncMaintenancePlan
{
    public partial class CncMaintenancePlan : CncUserControl
    {
        /// <summary>
        /// Copies the Cnc-wide fonts into the screen's own _MP_ font fields, then applies those
        /// fields to every header, button, label and input on the screen. The copy only happens
        /// when _Cnc is set and screenId lies between 1 and 499. Otherwise the current _MP_ fonts
        /// are reapplied unchanged, so calling this without a Cnc still restyles the controls with
        /// whatever fonts were set before.
        /// </summary>
        public void UpdateFonts()
        {
            // Fonts
            if (_Cnc != null && (screenId > 0 && screenId < 500))
            {

                _MP_FontOfHeader = _Cnc.FontOfHeaders;
                _MP_FontOfProgramContent = _Cnc.FontOfProgramMacros;
                _MP_FontOfProgramContentBold = _Cnc.FontOfProgramContentBold;
                _MP_FontOfMenusContent = _Cnc.FontOfMenusContent;
                _MP_FontOfMenusHeader = _Cnc.FontOfMenusHeader;
                // The status panel reuses the program content fonts: titles take the bold content
                // font and values the regular content font, not the macros font used for program
                // lines.
                _MP_FontOfStatusTitle = _Cnc.FontOfProgramContentBold;
                _MP_FontOfStatusValue = _Cnc.FontOfProgramContent;
            }
            // Header.
            pnHeader.Font = _MP_FontOfHeader;

            // MenuOptions
            btOptions.Font = _MP_FontOfMenusHeader;
            btShowStatistic.Font = _MP_FontOfMenusHeader;
            btShowPlan.Font = _MP_FontOfMenusHeader;
            btShowLog.Font = _MP_FontOfMenusHeader;
            btResetTimes.Font = _MP_FontOfMenusHeader;
            // btEditTime and btShowLog are assigned more than once in this method, and the last
            // assignment wins, so both end up with the menus header font set further down.
            btEditTime.Font = _MP_FontOfHeader;
            btShowLog.Font = _MP_FontOfHeader;

            // Program Header
            lbPgmHeader.Font = _MP_FontOfProgramContentBold;
            lbDescriptionHeader.Font = _MP_FontOfProgramContentBold;
            lbRepetitionHeader.Font = _MP_FontOfProgramContentBold;
            lbExecutionHeader.Font = _MP_FontOfProgramContentBold;

            // Maintenance status
            pnStatus.BackColor = _MP_BackColor;
            // Each status title label gets the title font and each value label the value font;
            // lbStatusMeasuring has no title and uses the value font.
            lbStatusName.Font = _MP_FontOfStatusTitle;
            lbStatusProgramHeaderValue.Font = _MP_FontOfStatusValue;
            lbStatusBatchesTitle.Font = _MP_FontOfStatusTitle;
            lbStatusBatchesValue.Font = _MP_FontOfStatusValue;
            lbStatusMeasureTypeTitle.Font = _MP_FontOfStatusTitle;
            lbStatusMeasureTypeValue.Font = _MP_FontOfStatusValue;
            lbStatusBlockTypeTitle.Font = _MP_FontOfStatusTitle;
            lbStatusBlockTypeValue.Font = _MP_FontOfStatusValue;
            lbStatusPlcMemoryTitle.Font = _MP_FontOfStatusTitle;
            lbStatusPlcMemoryValue.Font = _MP_FontOfStatusValue;
            lbStatusMeasuring.Font = _MP_FontOfStatusValue;
            lbStatusTimeProgrammedTitle.Font = _MP_FontOfStatusTitle;
            lbStatusTimeProgrammedValue.Font = _MP_FontOfStatusValue;
            lbStatusTimeElapsedTitle.Font = _MP_FontOfStatusTitle;
            lbStatusTimeElapsedValue.Font = _MP_FontOfStatusValue;
            lbStatusTimeToWarnTitle.Font = _MP_FontOfStatusTitle;
            lbStatusTimeToWarnValue.Font = _MP_FontOfStatusValue;

            btEditTime.Font = _MP_FontOfMenusHeader;

            // Maintenance Programs Menu Buttons
            btConfirmMaintenance.Font = _MP_FontOfMenusHeader;
            btShowLog.Font = _MP_FontOfMenusHeader;
            btOptionsProgramCancel.Font = _MP_FontOfMenusHeader;

            // ProgramEditor Options menu
            pnProgramOptions.Font = _MP_FontOfMenusHeader;

            // Program content.
            foreach (Control c in pnProgramContent.Controls)
            {
                // Walks at most two levels below pnProgramContent. Each CncPanelEx child and its
                // Label children get the program content font, and a CncPanelEx nested inside gets
                // the same treatment for its own labels. Deeper controls, and controls that are
                // neither labels nor CncPanelEx, keep their current font.
                if (c is CncPanelEx.CncPanelEx)
                {
                    c.Font = _MP_FontOfProgramContent;
                    foreach (Control ct in c.Controls)
                    {
                        if (ct is Label)
                        {
                            ct.Font = _MP_FontOfProgramContent;
                        }
                        if (ct is CncPanelEx.CncPanelEx)
                        {
                            ct.Font = _MP_FontOfProgramContent;
                            foreach (Control ctx in ct.Controls)
                            {
                                if (ctx is Label)
                                {
                                    ctx.Font = _MP_FontOfProgramContent;
                                }
                            }
                        }
                    }
                }
            }

            // ConfirmationBox
            lbConfirmationBoxHeader.Font = _MP_FontOfMenusHeader;
            lbConfirmationBoxMessage.Font = _MP_FontOfMenusContent;
            btConfirmationBoxOk.Font = _MP_FontOfMenusHeader;
            btConfirmationBoxCancel.Font = _MP_FontOfMenusHeader;

            // TimeBox
            lbTimeHeader.Font = _MP_FontOfMenusHeader;
            // The TimeBox labels and both numeric inputs use the menus content font, while its
            // header and buttons use the menus header font.
            lbTimeToRepeat.Font = _MP_FontOfMenusContent;
            lbTimeToRepeatUnit.Font = _MP_FontOfMenusContent;
            lbTimeProgrammed.Font = _MP_FontOfMenusContent;
            lbTimeProgrammedUnit.Font = _MP_FontOfMenusContent;
            nbTimeProgrammed.Font = _MP_FontOfMenusContent;
            nbTimeToRepeat.Font = _MP_FontOfMenusContent;
            btTimeCancel.Font = _MP_FontOfMenusHeader;
            btTimeOk.Font = _MP_FontOfMenusHeader;
        }
        //........................................................................
        private void CncMaintenancePlan_Resize(object sender, EventArgs e)
        {
            // Every resize of the control goes through _Cnc_ScreenUpdate, so layout and redraw on
            // a size change are handled there.
            _Cnc_ScreenUpdate();
        }

        //........................................................................
        private void vsBarProgram_Scroll(object sender, BRANELOR.Components.General.ScrollEventArgs e)
        {
            try
            {
                // Scroll bar values are zero-based entry indexes: value v stands for selected line
                // v + 1, which is why repositioning passes _SelectedLineProgram - 1. dif is the
                // signed distance moved, and both branches compute it the same way; for example, 4
                // to 7 gives 3 and 7 to 4 gives -3.
                int dif;
                if (e.OldValue > e.NewValue)//Click down
                {
                    dif = e.NewValue - e.OldValue;
                }
                else
                {
                    dif = e.NewValue - e.OldValue;
                }
                int EndLine = e.NewValue + 1;

                // Update the line according to the step
                if (dif == 1)
                {
                    // Down
                    if (dif == 1 && EndLine - 1 <= _TotalLinesProgram)
                    {
                        _SelectedLineProgram = e.NewValue + 1;
                    }
                    else
                    {
                        // Reposition puts the bar back on the zero-based index of the current
                        // selection, undoing the step.
                        vsBarProgram.Reposition(_SelectedLineProgram - 1);
                        return;
                    }
                }
                else
                {
                    // Jumped arrows
                    _SelectedLineProgram = e.NewValue + 1;
                }
                ScrollUpdateProgram(dif);
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so a failed scroll leaves the counters in
                // whatever state they had reached.
                Misc.LogException(ex, "Error in vsBarProgram_Scroll in CncMaintenancePlan");
            }

        }

        /// <summary>
        /// Turns a selection move of dif lines into changes of the visible window
        /// (_FirstLineShowedProgram) and the on-screen row (_ReferenceLineProgram), then redraws.
        /// It depends on _SelectedLineProgram already being set by the caller, because several
        /// branches copy it or compute from it. Single steps move the row until it reaches the top
        /// or bottom edge and then scroll the window. Larger jumps either move only the row or
        /// clamp the window to the ends of the list.
        /// </summary>
        private void ScrollUpdateProgram(int dif)
        {
            try
            {
                // 1 Click one arrow
                if (Math.Abs(dif) == 1)
                {
                    // Down
                    if (dif == 1 && _ReferenceLineProgram < _MP_ProgramVisibleLines)
                    {
                        // In case of the cursor stops before to reach the last line.
                        _ReferenceLineProgram++;
                        UpdateProgramScreen();
                        return;
                    }
                    // Everytime we reach the last line.
                    if (dif == 1 && _ReferenceLineProgram == _MP_ProgramVisibleLines)
                    {
                        _FirstLineShowedProgram++;
                        UpdateProgramScreen();
                        return;
                    }
                    // Up
                    if (dif == -1 && _ReferenceLineProgram > 1)
                    {
                        // Above row 1, a step up only moves the row.
                        _ReferenceLineProgram--;
                        UpdateProgramScreen();
                        return;
                    }
                    // Everytime we reach the fist line.
                    if (dif == -1 && _ReferenceLineProgram == 1 && _FirstLineShowedProgram > 1)
                    {
                        _FirstLineShowedProgram--;
                        UpdateProgramScreen();
                        return;
                    }
                }
                else
                {
                    // Click down the bar, miving forward SEVERAL steps
                    if (dif > 1)
                    {
                        // More than all lines.
                        if (dif >= _MP_ProgramVisibleLines)
                        {
                            // Handles a jump of at least a full screen. bottom estimates where the
                            // window would end; if that reaches the end of the list, the window is
                            // clamped so its last row shows the last entry. Example with 30
                            // entries, 10 visible and selected 25: first becomes 21 and the row
                            // becomes 10 - (30 - 25) = 5, so entry 21 + 5 - 1 = 25 is highlighted.
                            int bottom = _FirstLineShowedProgram + dif + _MP_ProgramVisibleLines;
                            if (bottom >= _TotalLinesProgram)
                            {
                                _FirstLineShowedProgram = _TotalLinesProgram - _MP_ProgramVisibleLines + 1;
                                // When the selection is at or past the last entry, the row is
                                // pinned to the bottom of the screen.
                                if (_SelectedLineProgram >= _TotalLinesProgram)
                                {
                                    _ReferenceLineProgram = _MP_ProgramVisibleLines;
                                    UpdateProgramScreen();
                                    return;
                                }
                                _ReferenceLineProgram = _MP_ProgramVisibleLines - (_TotalLinesProgram - _SelectedLineProgram);
                                UpdateProgramScreen();
                                return;
                            }
                            // Down all the screen < _TotalLines
                            _FirstLineShowedProgram += dif;
                            // If the clamp is not needed, the window slides by the whole jump and
                            // the row stays where it was.
                            UpdateProgramScreen();
                            return;
                        }
                        else
                        {
                            // Click down the bar, miving forward SEVERAL steps.  Distance < Visible lines
                            // But at least one extends the _FirstLineShowed.
                            int res = _ReferenceLineProgram + dif;
                            // On a short jump down, if the row would pass the bottom edge, the
                            // overflow scrolls the window and the row sticks to the bottom.
                            // Example with 10 visible rows: row 8 plus 4 gives 12, so the window
                            // moves 2 entries and the row becomes 10. Row 3 plus 4 just becomes
                            // row 7.
                            if (res > _MP_ProgramVisibleLines)
                            {
                                _FirstLineShowedProgram += (res - _MP_ProgramVisibleLines);
                                _ReferenceLineProgram = _MP_ProgramVisibleLines;
                                UpdateProgramScreen();
                                return;
                            }
                            // No need to translate the list. Short step
                            _ReferenceLineProgram = res;
                            UpdateProgramScreen();
                            return;
                        }
                    }
                    else if (dif < -1)
                    {
                        // Click up the bar, mivingbackwards SEVERAL steps.
                        // More than all lines.
                        if (Math.Abs(dif) >= _MP_ProgramVisibleLines)
                        {
                            // Handles a jump up of a full screen or more. If the window would
                            // start before entry 1, it is reset to the top and the row is set to
                            // the selected line, which is that entry's row when the window starts
                            // at 1. Example: first 5 and dif -12 give top -7, so first becomes 1
                            // and the row equals the selected line.
                            int top = _FirstLineShowedProgram + dif;
                            if (top < 1)
                            {
                                // Went overboard on top
                                _ReferenceLineProgram = _SelectedLineProgram;
                                _FirstLineShowedProgram = 1;
                                UpdateProgramScreen();
                                return;
                            }
                            // A jump of exactly one screen up slides the window by dif and keeps
                            // the row. Longer jumps make the selected entry the first shown, on
                            // row 1.
                            if (Math.Abs(dif) == _MP_ProgramVisibleLines)
                            {
                                _FirstLineShowedProgram += dif;
                                UpdateProgramScreen();
                                return;
                            }
                            // Move up all the screen all of _FirstLineShowed
                            _FirstLineShowedProgram = _SelectedLineProgram;
                            _ReferenceLineProgram = 1;
                            UpdateProgramScreen();
                            return;
                        }
                        else
                        {
                            // Click up the bar, moving backwards SEVERAL steps.  Distance < Visible lines
                            int res = _ReferenceLineProgram + dif;
                            // On a short jump up, if the row would pass the top, the selected
                            // entry becomes the first shown and sits on row 1. Otherwise only the
                            // row moves; for example, row 7 minus 3 gives row 4.
                            if (res < 1)
                            {
                                // Changed all of FirstLineShowed and went overboard on top
                                _FirstLineShowedProgram = _SelectedLineProgram;
                                _ReferenceLineProgram = 1;
                                UpdateProgramScreen();
                                return;
                            }
                            // No need to translate more
                            _ReferenceLineProgram = res;
                            UpdateProgramScreen();
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, and the screen keeps its last drawing.
                Misc.LogException(ex, "Error in ScrollUpdateProgram in ProgramEditor");
            }
        }

        /// <summary>
        /// Click on a program line
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PgmLine_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while the content panel is disabled.
            if (!pnProgramContent.Enabled)
            {
                return;
            }
            // pLine is the on-screen row, read from the numeric suffix of the clicked control's
            // name after its fixed prefix. The prefix is six characters for pnPgmL, pbPgmL and
            // lbPgmL, 14 for lbDescriptionL, 13 for lbRepetitionL and 11 for lbExecutedL; for
            // example, lbDescriptionL07 gives 7. A sender that matches none of these leaves pLine
            // at 0, and the click does nothing.
            int pLine = 0;
            // Verify is the sender is a PANEL

            if (sender is CncPanelEx.CncPanelEx && (sender as CncPanelEx.CncPanelEx).Name.Contains("pnPgmL"))
            {
                pLine = Int32.Parse((sender as CncPanelEx.CncPanelEx).Name.Substring(6));
            }
            // Verify is the sender is a PICTUREBOX
            if (sender is PictureBoxEx.PictureBoxEx && (sender as PictureBoxEx.PictureBoxEx).Name.Contains("pbPgmL"))
            {
                pLine = Int32.Parse((sender as PictureBoxEx.PictureBoxEx).Name.Substring(6));
            }
            // Verify is the sender is a LABEL
            if (sender is LabelEx.LabelEx && (sender as LabelEx.LabelEx).Name.Contains("lbPgmL"))
            {
                pLine = Int32.Parse((sender as LabelEx.LabelEx).Name.Substring(6));
            }
            if (sender is LabelEx.LabelEx && (sender as LabelEx.LabelEx).Name.Contains("lbDescriptionL"))
            {
                pLine = Int32.Parse((sender as LabelEx.LabelEx).Name.Substring(14));
            }
            if (sender is LabelEx.LabelEx && (sender as LabelEx.LabelEx).Name.Contains("lbRepetitionL"))
            {
                pLine = Int32.Parse((sender as LabelEx.LabelEx).Name.Substring(13));
            }
            if (sender is LabelEx.LabelEx && (sender as LabelEx.LabelEx).Name.Contains("lbExecutedL"))
            {
                pLine = Int32.Parse((sender as LabelEx.LabelEx).Name.Substring(11));
            }
            if (pLine > 0 && _TotalLinesProgram >= pLine)
            {
                _ReferenceLineProgram = pLine;
                _SelectedLineProgram = _FirstLineShowedProgram + pLine - 1;
                vsBarProgram.Reposition(_SelectedLineProgram - 1);
                UpdateProgramScreen();
            }
        }
        /// <summary>
        /// Double click on a program line
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PgmLine_DoubleClick(object sender, EventArgs e)
        {
            // Same name parsing as the single click, but it is also ignored while the log view is
            // shown. It ends by calling btEditTime_Click with a null sender and null event data.
            if (!pnProgramContent.Enabled)
            {
                return;
            }
            if (_ShowLog)
            {
                return;
            }
            int refy = 0;
            // Verify is the sender is a PANEL
            if (sender is CncPanelEx.CncPanelEx && (sender as CncPanelEx.CncPanelEx).Name.Contains("pnPgmL"))
            {
                refy = Int32.Parse((sender as CncPanelEx.CncPanelEx).Name.Substring(6));
            }
            // Verify is the sender is a PICTUREBOX
            if (sender is PictureBoxEx.PictureBoxEx && (sender as PictureBoxEx.PictureBoxEx).Name.Contains("pbPgmL"))
            {
                refy = Int32.Parse((sender as PictureBoxEx.PictureBoxEx).Name.Substring(6));
            }
            // Verify is the sender is a LABEL
            if (sender is LabelEx.LabelEx && (sender as LabelEx.LabelEx).Name.Contains("lbPgmL"))
            {
                refy = Int32.Parse((sender as LabelEx.LabelEx).Name.Substring(6));
            }
            if (sender is LabelEx.LabelEx && (sender as LabelEx.LabelEx).Name.Contains("lbDescriptionL"))
            {
                refy = Int32.Parse((sender as LabelEx.LabelEx).Name.Substring(14));
            }
            if (sender is LabelEx.LabelEx && (sender as LabelEx.LabelEx).Name.Contains("lbRepetitionL"))
            {
                refy = Int32.Parse((sender as LabelEx.LabelEx).Name.Substring(13));
            }
            if (sender is LabelEx.LabelEx && (sender as LabelEx.LabelEx).Name.Contains("lbExecutedL"))
            {
                refy = Int32.Parse((sender as LabelEx.LabelEx).Name.Substring(11));
            }
            // Split line reference.
            if (refy <= 0)
            {
                refy = _ReferenceLineProgram;
            }
            if (refy > 0 && _TotalLinesProgram >= refy)
            {
                // selected is the zero-based index of the entry on that row, the same formula
                // UpdateStatusScreen uses; for example, first 1 and row 4 give index 3. The edit
                // only proceeds when this index does not exceed the plan list count.
                int selected = _FirstLineShowedProgram + refy - 2;
                if (selected <= _Maintenance.MaintenancePlanList.Count)
                {
                    _ReferenceLineProgram = refy;
                    _SelectedLineProgram = _FirstLineShowedProgram + refy - 1;
                    vsBarProgram.Reposition(_SelectedLineProgram - 1);
                    UpdateProgramScreen();
                    btEditTime_Click(null, null);
                }
            }

        }

        /// <summary>
        /// Redraws the status panel and every visible row from the current scroll counters. Nothing
        /// happens while the plan list is null. A window start below 1 first resets all three
        /// counters and the scroll bar to the top. Rows are drawn one fixed control set at a time,
        /// rows 1 to 25, each only when _MP_ProgramVisibleLines is larger than the row's index, so
        /// values above 25 add no further rows.
        /// </summary>
        private void UpdateProgramScreen()
        {
            try
            {
                if (_Maintenance.MaintenancePlanList == null)
                {
                    return;
                }
                if (_FirstLineShowedProgram < 1)
                {
                    _FirstLineShowedProgram = 1;
                    _ReferenceLineProgram = 1;
                    _SelectedLineProgram = 1;
                    vsBarProgram.Reposition(0);
                }
                Color pSelectedBackColor = _MP_ProgramLineSelectedBackColor;
                Color pSelectedForeColor = _MP_ProgramLineSelectedForeColor;
                Cnc.Cnc.EXECUTION_STATUS exeStatus = _MP_ExeStatus;

                // With no lines, the selected colours are replaced by the normal line colours, so
                // no row looks highlighted.
                if (_TotalLinesProgram <= 0)
                {
                    pSelectedBackColor = _MP_ProgramLineBackColor;
                    pSelectedForeColor = _MP_ProgramLineForeColor;
                }

                // The status panel is refreshed before the rows, from the same counters.
                UpdateStatusScreen();
                int linea = 0;
                if (_MP_ProgramVisibleLines > 0)
                {
                    linea = 1;
                    // Each call gets the row's panel, picture box and four labels, plus the row
                    // number and the highlight colours; UpdateLineStatus maps the row to a list
                    // entry.
                    UpdateLineStatus(pnPgmL01, pbPgmL01, lbPgmL01, lbDescriptionL01, lbRepetitionL01, lbExecutedL01, linea, pSelectedBackColor, pSelectedForeColor);
                }
                if (_MP_ProgramVisibleLines > 1)
                {
                    linea = 2;
                    UpdateLineStatus(pnPgmL02, pbPgmL02, lbPgmL02, lbDescriptionL02, lbRepetitionL02, lbExecutedL02, linea, pSelectedBackColor, pSelectedForeColor);
                }
                if (_MP_ProgramVisibleLines > 2)
                {
                    linea = 3;
                    UpdateLineStatus(pnPgmL03, pbPgmL03, lbPgmL03, lbDescriptionL03, lbRepetitionL03, lbExecutedL03, linea, pSelectedBackColor, pSelectedForeColor);
                }
                if (_MP_ProgramVisibleLines > 3)
                {
                    linea = 4;
                    UpdateLineStatus(pnPgmL04, pbPgmL04, lbPgmL04, lbDescriptionL04, lbRepetitionL04, lbExecutedL04, linea, pSelectedBackColor, pSelectedForeColor);
                }
                if (_MP_ProgramVisibleLines > 4)
                {
                    linea = 5;
                    UpdateLineStatus(pnPgmL05, pbPgmL05, lbPgmL05, lbDescriptionL05, lbRepetitionL05, lbExecutedL05, linea, pSelectedBackColor, pSelectedForeColor);
                }
                if (_MP_ProgramVisibleLines > 5)
                {
                    linea = 6;
                    UpdateLineStatus(pnPgmL06, pbPgmL06, lbPgmL06, lbDescriptionL06, lbRepetitionL06, lbExecutedL06, linea, pSelectedBackColor, pSelectedForeColor);
                }
                if (_MP_ProgramVisibleLines > 6)
                {
                    linea = 7;
                    UpdateLineStatus(pnPgmL07, pbPgmL07, lbPgmL07, lbDescriptionL07, lbRepetitionL07, lbExecutedL07, linea, pSelectedBackColor, pSelectedForeColor);
                }
                if (_MP_ProgramVisibleLines > 7)
                {
                    linea = 8;
                    UpdateLineStatus(pnPgmL08, pbPgmL08, lbPgmL08, lbDescriptionL08, lbRepetitionL08, lbExecutedL08, linea, pSelectedBackColor, pSelectedForeColor);
                }
                if (_MP_ProgramVisibleLines > 8)
                {
                    linea = 9;
                    UpdateLineStatus(pnPgmL09, pbPgmL09, lbPgmL09, lbDescriptionL09, lbRepetitionL09, lbExecutedL09, linea, pSelectedBackColor, pSelectedForeColor);
                }
                if (_MP_ProgramVisibleLines > 9)
                {
                    linea = 10;
                    UpdateLineStatus(pnPgmL10, pbPgmL10, lbPgmL10, lbDescriptionL10, lbRepetitionL10, lbExecutedL10, linea, pSelectedBackColor, pSelectedForeColor);
                }
                if (_MP_ProgramVisibleLines > 10)
                {
                    linea = 11;
                    UpdateLineStatus(pnPgmL11, pbPgmL11, lbPgmL11, lbDescriptionL11, lbRepetitionL11, lbExecutedL11, linea, pSelectedBackColor, pSelectedForeColor);
                }
                if (_MP_ProgramVisibleLines > 11)
                {
                    linea = 12;
                    UpdateLineStatus(pnPgmL12, pbPgmL12, lbPgmL12, lbDescriptionL12, lbRepetitionL12, lbExecutedL12, linea, pSelectedBackColor, pSelectedForeColor);
                }
                if (_MP_ProgramVisibleLines > 12)
                {
                    linea = 13;
                    UpdateLineStatus(pnPgmL13, pbPgmL13, lbPgmL13, lbDescriptionL13, lbRepetitionL13, lbExecutedL13, linea, pSelectedBackColor, pSelectedForeColor);
                }
                if (_MP_ProgramVisibleLines > 13)
                {
                    linea = 14;
                    UpdateLineStatus(pnPgmL14, pbPgmL14, lbPgmL14, lbDescriptionL14, lbRepetitionL14, lbExecutedL14, linea, pSelectedBackColor, pSelectedForeColor);
                }
                if (_MP_ProgramVisibleLines > 14)
                {
                    linea = 15;
                    UpdateLineStatus(pnPgmL15, pbPgmL15, lbPgmL15, lbDescriptionL15, lbRepetitionL15, lbExecutedL15, linea, pSelectedBackColor, pSelectedForeColor);
                }
                if (_MP_ProgramVisibleLines > 15)
                {
                    linea = 16;
                    UpdateLineStatus(pnPgmL16, pbPgmL16, lbPgmL16, lbDescriptionL16, lbRepetitionL16, lbExecutedL16, linea, pSelectedBackColor, pSelectedForeColor);
                }
                if (_MP_ProgramVisibleLines > 16)
                {
                    linea = 17;
                    UpdateLineStatus(pnPgmL17, pbPgmL17, lbPgmL17, lbDescriptionL17, lbRepetitionL17, lbExecutedL17, linea, pSelectedBackColor, pSelectedForeColor);
                }
                if (_MP_ProgramVisibleLines > 17)
                {
                    linea = 18;
                    UpdateLineStatus(pnPgmL18, pbPgmL18, lbPgmL18, lbDescriptionL18, lbRepetitionL18, lbExecutedL18, linea, pSelectedBackColor, pSelectedForeColor);
                }
                if (_MP_ProgramVisibleLines > 18)
                {
                    linea = 19;
                    UpdateLineStatus(pnPgmL19, pbPgmL19, lbPgmL19, lbDescriptionL19, lbRepetitionL19, lbExecutedL19, linea, pSelectedBackColor, pSelectedForeColor);
                }
                if (_MP_ProgramVisibleLines > 19)
                {
                    linea = 20;
                    UpdateLineStatus(pnPgmL20, pbPgmL20, lbPgmL20, lbDescriptionL20, lbRepetitionL20, lbExecutedL20, linea, pSelectedBackColor, pSelectedForeColor);
                }
                if (_MP_ProgramVisibleLines > 20)
                {
                    linea = 21;
                    UpdateLineStatus(pnPgmL21, pbPgmL21, lbPgmL21, lbDescriptionL21, lbRepetitionL21, lbExecutedL21, linea, pSelectedBackColor, pSelectedForeColor);
                }
                if (_MP_ProgramVisibleLines > 21)
                {
                    linea = 22;
                    UpdateLineStatus(pnPgmL22, pbPgmL22, lbPgmL22, lbDescriptionL22, lbRepetitionL22, lbExecutedL22, linea, pSelectedBackColor, pSelectedForeColor);
                }
                if (_MP_ProgramVisibleLines > 22)
                {
                    linea = 23;
                    UpdateLineStatus(pnPgmL23, pbPgmL23, lbPgmL23, lbDescriptionL23, lbRepetitionL23, lbExecutedL23, linea, pSelectedBackColor, pSelectedForeColor);
                }
                if (_MP_ProgramVisibleLines > 23)
                {
                    linea = 24;
                    UpdateLineStatus(pnPgmL24, pbPgmL24, lbPgmL24, lbDescriptionL24, lbRepetitionL24, lbExecutedL24, linea, pSelectedBackColor, pSelectedForeColor);
                }
                if (_MP_ProgramVisibleLines > 24)
                {
                    linea = 25;
                    UpdateLineStatus(pnPgmL25, pbPgmL25, lbPgmL25, lbDescriptionL25, lbRepetitionL25, lbExecutedL25, linea, pSelectedBackColor, pSelectedForeColor);
                }

            }
            catch
            {
                // This catch logs only a message without the exception object, and rows after the
                // failing one are not drawn.
                Misc.LogException("Error in UpdateProgramScreen in CncMaintenancePlan");
            }
        }

        //.......................
        private void UpdateStatusScreen()
        {
            // line is the zero-based list index of the selected entry: first shown + row - 2. For
            // example, first 11 and row 3 give index 12, the 13th entry.
            int line = _FirstLineShowedProgram + _ReferenceLineProgram - 2;

            // The three view flags are checked one after another, not as alternatives, so if more
            // than one is set the later block overwrites the labels set by the earlier one. In the
            // log view all titles are hidden and all values cleared.
            if (_ShowLog)
            {
                lbStatusName.Visible = false;
                lbStatusMeasureTypeTitle.Visible = false;
                lbStatusBlockTypeTitle.Visible = false;
                lbStatusPlcMemoryTitle.Visible = false;
                lbStatusTimeProgrammedTitle.Visible = false;
                lbStatusTimeElapsedTitle.Visible = false;
                lbStatusTimeToWarnTitle.Visible = false;
                lbStatusMeasuring.Visible = false;

                lbStatusName.Text = "";
                lbStatusMeasureTypeValue.Text = "";
                lbStatusBlockTypeValue.Text = "";
                lbStatusPlcMemoryValue.Text = "";
                lbStatusTimeProgrammedValue.Text = "";
                lbStatusTimeElapsedValue.Text = "";
                lbStatusTimeToWarnValue.Text = "";
            }
            if (_ShowStatistic)
            {
                // Showing Statistic

                if (line >= _StatisticTimes.StatisticTimesList.Count || _StatisticTimes.StatisticTimesList.Count == 0)
                {
                    lbStatusName.Visible = false;
                    lbStatusMeasureTypeTitle.Visible = false;
                    lbStatusBlockTypeTitle.Visible = false;
                    lbStatusPlcMemoryTitle.Visible = false;
                    lbStatusTimeProgrammedTitle.Visible = false;
                    lbStatusTimeElapsedTitle.Visible = false;
                    lbStatusTimeToWarnTitle.Visible = false;
                    lbStatusMeasuring.Visible = false;

                    lbStatusName.Text = "";
                    lbStatusMeasureTypeValue.Text = "";
                    lbStatusBlockTypeValue.Text = "";
                    lbStatusPlcMemoryValue.Text = "";
                    lbStatusTimeProgrammedValue.Text = "";
                    lbStatusTimeElapsedValue.Text = "";
                    lbStatusTimeToWarnValue.Text = "";
                    lbStatusName.BackColor = pnStatus.BackColor;

                }
                else
                {
                    // Show status of current program.
                    lbStatusName.Visible = true;
                    // Statistic entries show only the name, measure type, memory read and elapsed
                    // time; the PLC memory, programmed time and warn time stay hidden.
                    lbStatusMeasureTypeTitle.Visible = true;
                    lbStatusBlockTypeTitle.Visible = true;
                    lbStatusPlcMemoryTitle.Visible = false;
                    lbStatusTimeElapsedTitle.Visible = true;
                    lbStatusTimeProgrammedTitle.Visible = false;
                    lbStatusTimeToWarnTitle.Visible = false;

                    lbStatusMeasuring.Visible = true;

                    // The name is built from a leading space, the entry number, " - " and the
                    // translated name text.
                    lbStatusName.Text = " " +
                    _StatisticTimes.StatisticTimesList[line].Number.ToString() + " - " +
                    GetTranslatedText(_StatisticTimes.StatisticTimesList[line].Name);
                    lbStatusMeasureTypeValue.Text = GetMeasureType(_StatisticTimes.StatisticTimesList[line].TypeToMeasure);
                    lbStatusBlockTypeValue.Text = _StatisticTimes.StatisticTimesList[line].MemoryToRead;
                    lbStatusPlcMemoryValue.Text = "";
                    // Times are formatted with two decimals in the en-US culture, so the decimal
                    // separator is a point whatever the machine's culture; for example, 12.5 shows
                    // as 12.50.
                    lbStatusTimeElapsedValue.Text = _StatisticTimes.StatisticTimesList[line].TimeElapsed.ToString("F2", new CultureInfo("en-US"));
                    lbStatusTimeProgrammedValue.Text = "";
                    lbStatusTimeToWarnValue.Text = "";




                    lbStatusName.BackColor = _MP_ProgramLineSelectedBackColor;
                    // The measuring state switches both text and background: active uses the
                    // selected-line colour, inactive uses silver.
                    if (_StatisticTimes.StatisticTimesList[line].MeasuringActive)
                    {
                        lbStatusMeasuring.Text = _MeasuringActive;
                        lbStatusMeasuring.BackColor = _MP_ProgramLineSelectedBackColor;
                    }
                    else
                    {
                        lbStatusMeasuring.Text = _MeasuringNotActive;
                        lbStatusMeasuring.BackColor = Color.Silver;
                    }
                }
            }
            if (_ShowPlan)
            {
                // Showing Plan

                if (line >= _Maintenance.MaintenancePlanList.Count || _Maintenance.MaintenancePlanList.Count == 0)
                {
                    lbStatusName.Visible = false;
                    lbStatusMeasureTypeTitle.Visible = false;
                    lbStatusBlockTypeTitle.Visible = false;
                    lbStatusPlcMemoryTitle.Visible = false;
                    lbStatusTimeProgrammedTitle.Visible = false;
                    lbStatusTimeElapsedTitle.Visible = false;
                    lbStatusTimeToWarnTitle.Visible = false;
                    lbStatusMeasuring.Visible = false;

                    lbStatusName.Text = "";
                    lbStatusMeasureTypeValue.Text = "";
                    lbStatusBlockTypeValue.Text = "";
                    lbStatusPlcMemoryValue.Text = "";
                    lbStatusTimeProgrammedValue.Text = "";
                    lbStatusTimeElapsedValue.Text = "";
                    lbStatusTimeToWarnValue.Text = "";

                }
                else
                {
                    // Show status of current program.
                    lbStatusName.Visible = true;
                    lbStatusMeasureTypeTitle.Visible = true;
                    lbStatusBlockTypeTitle.Visible = true;
                    lbStatusPlcMemoryTitle.Visible = true;
                    lbStatusTimeProgrammedTitle.Visible = true;
                    lbStatusTimeElapsedTitle.Visible = true;
                    lbStatusTimeToWarnTitle.Visible = true;

                    lbStatusMeasuring.Visible = true;

                    lbStatusName.Text = " " +
                    _Maintenance.MaintenancePlanList[line].Number.ToString() + " - " +
                    GetTranslatedText(_Maintenance.MaintenancePlanList[line].Name);
                    lbStatusMeasureTypeValue.Text = GetMeasureType(_Maintenance.MaintenancePlanList[line].TypeToMeasure);

                    // Measure types whose integer value is at or below ActiveActionOnPlc show "-"
                    // in the block field; higher types show PlcCheckMemory.
                    if (_Maintenance.MaintenancePlanList[line].TypeToMeasure <= (int)PlanTypesOfMeasure.ActiveActionOnPlc)
                    {
                        lbStatusBlockTypeValue.Text = "-";
                    }
                    else
                    {
                        lbStatusBlockTypeValue.Text = _Maintenance.MaintenancePlanList[line].PlcCheckMemory;
                    }

                    lbStatusPlcMemoryValue.Text = _Maintenance.MaintenancePlanList[line].PlcSetErrorMemory;
                    lbStatusTimeProgrammedValue.Text = _Maintenance.MaintenancePlanList[line].TimeProgrammed.ToString("F2", new CultureInfo("en-US"));
                    lbStatusTimeElapsedValue.Text = _Maintenance.MaintenancePlanList[line].TimeElapsed.ToString("F2", new CultureInfo("en-US"));
                    // The warn time uses the default ToString, not the en-US two-decimal format
                    // used for the other times.
                    lbStatusTimeToWarnValue.Text = _Maintenance.MaintenancePlanList[line].TimeToWarnAgain.ToString();

                    if (_Maintenance.MaintenancePlanList[line].MeasuringActive)
                    {
                        lbStatusMeasuring.Text = _MeasuringActive;
                        lbStatusMeasuring.BackColor = _MP_ProgramLineSelectedBackColor;

                    }
                    else
                    {
                        lbStatusMeasuring.Text = _MeasuringNotActive;
                        lbStatusMeasuring.BackColor = Color.Silver;
                    }
                    // Verify Name Color
                    if (_Maintenance.MaintenancePlanList[line].TimeProgrammed <= 0)
                    {
                        lbStatusName.BackColor = Color.Silver;
                        lbStatusTimeProgrammedValue.Text = "-";
                        lbStatusTimeElapsedValue.Text = "-";
                        lbStatusTimeToWarnValue.Text = "-";
                    }
                    else
                    {
                        if (_Maintenance.MaintenancePlanList[line].TimeElapsed >= _Maintenance.MaintenancePlanList[line].TimeProgrammed)
                        {
                            lbStatusName.BackColor = Color.Red;
                        }
                        else
                        {
                            float f = _Maintenance.MaintenancePlanList[line].TimeProgrammed * (float)(0.9);
                            if (_Maintenance.MaintenancePlanList[line].TimeElapsed >= f)
                            {
                                lbStatusName.BackColor = Color.Yellow;
                            }
                            else
                            {
                                lbStatusName.BackColor = Color.Green;
                            }
                        }
                    }

                }
            }
        }
        //---------------
        private string GetMeasureType(int type)
        {
            // Maps a PlanTypesOfMeasure value to its display text; any value outside the five
            // handled cases returns an empty string.
            string result = "";
            switch (type)
            {
                case (int)PlanTypesOfMeasure.NoMeasuring:
                    result = MeasureType00;
                    break;
                case (int)PlanTypesOfMeasure.ActiveActionOnPlc:
                    result = MeasureType01;
                    break;
                case (int)PlanTypesOfMeasure.ByMemoryBit:
                    result = MeasureType02;
                    break;
                case (int)PlanTypesOfMeasure.ByMemorySwitch:
                    result = MeasureType03;
                    break;
                case (int)PlanTypesOfMeasure.ByStatistic:
                    result = MeasureType04;
                    break;

            }
            return result;
        }
        //---------------
        private string GetBlockType(int type)
        {
            // Same pattern for PlcBlockTypes with three cases; an unknown type returns an empty
            // string.
            string result = "";
            switch (type)
            {
                case (int)PlcBlockTypes.ActiveAction:
                    result = BlockType00;
                    break;
                case (int)PlcBlockTypes.ByBit:
                    result = BlockType01;
                    break;
                case (int)PlcBlockTypes.BySwitch:
                    result = BlockType02;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Resolves a stored name into display text in one of three ways. A purely numeric id
        /// indexes _MaintenancePlanTextsTranslationBuffer, and a missing or empty buffer gives the
        /// id wrapped in '#'. Text containing '*' is looked up by the whole string in
        /// _MaintenancePlanTextsTranslated. Any other text is returned unchanged.
        /// </summary>
        private string GetTranslatedText(string textId)
        {
            // Test if the textId is a integer file.
            int intId = 0;
            bool res = Int32.TryParse(textId, out intId);
            if (res)
            {
                // Fixed lines to translate.
                if (_MaintenancePlanTextsTranslationBuffer == null)
                {// Initializing the first time
                    // Error in Source.
                    return "#" + textId + "#";
                }
                if (_MaintenancePlanTextsTranslationBuffer.Length <= 0)
                {
                    return "#" + textId + "#";
                }
                // Ids at or beyond the buffer length fall back to the '#' form; for example, "42"
                // with a 10-entry buffer gives "#42#".
                if (intId >= _MaintenancePlanTextsTranslationBuffer.Length)
                {
                    return "#" + textId + "#";
                }
                else
                {
                    return _MaintenancePlanTextsTranslationBuffer[intId];
                }
            }
            // String text. Test for '*'
            if (textId.Contains("*"))
            {
                if (_MaintenancePlanTextsTranslated == null)
                {// Initializing the first time
                    // Without a dictionary, or when the key is absent, everything up to and
                    // including the last '*' is dropped; for example, "A*B*Oil" gives "Oil".
                    return textId.Substring(textId.LastIndexOf('*') + 1);
                }
                if (_MaintenancePlanTextsTranslated.ContainsKey(textId))
                {
                    return _MaintenancePlanTextsTranslated[textId];
                }
                else
                {
                    return textId.Substring(textId.LastIndexOf('*') + 1);
                }
            }
            return textId;
        }
    }
}
