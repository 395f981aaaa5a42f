/*
 * Lays out the program-list explorer screen whenever the control's screen is updated.
 * _Cnc_ScreenUpdate measures sample strings in the configured fonts to get a header height, button
 * sizes and a row height. From those it places the header, the explorer area, the directory rows,
 * the program rows and the popup panels (directory options, program options, new-program,
 * delete-program and function dialogs), then hides the popups again. DirectoriesPanelsResize
 * places one directory row, and ChangeIconsSize picks an icon set from a label's height and calls
 * loadIcons to size every icon box. The program rows read pbL01's width, so the icon sizing has to
 * run before those rows are laid out.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BRANELOR.Components.General;

namespace BRANELOR.Components.ProgramList {
    public partial class ProgramList : CncUserControl {
        /// <summary>
        /// Recomputes every bound on the screen from the current Width and Height, the fonts and,
        /// when present, the metrics of _Cnc. The result is stored in shared fields such as W, H,
        /// btsH, ExplorerLineH and _PL_ExplorerVisibleLines.
        /// </summary>
        protected override void _Cnc_ScreenUpdate() {
            // If the screen being shown has not .Resume() .Suspend()
            // commands

            if (!CncForm.IsResumedLayout && !Misc.IsDesignMode()) {
                // Nothing has been suspended at this point, so returning early leaves the layout
                // untouched. In design mode the layout still runs even though the form is not
                // resumed.
                return;
            }

            // Paired with the ResumeLayout at the end of the method. No return follows this line,
            // so the two calls stay balanced.
            this.SuspendLayout();

            // Default spacing. A valid screenId replaces it with _Cnc.EditorSpace just below.
            _EditorSpaceW = 10;

            // Default header button height: the height of the sample text in the header font, plus
            // the spacing.
            int nbPanelY = Misc.MeasureString("Memç", _PL_FontOfHeader).Height + _EditorSpaceW;
            // Width of the program-options button: a square of side nbPanelY plus the width of the
            // label text.
            int optB = nbPanelY + Misc.MeasureString("Opciones ", _PL_FontOfHeader).Width;

            if (_Cnc !=null) {
                // Only screen ids from 1 to 499 take their metrics from _Cnc. Any other id keeps
                // the font-measured defaults above.
                if (screenId>0 && screenId<500) {
                    nbPanelY = _Cnc.HeaderButtonsH;
                    _EditorSpaceW = _Cnc.EditorSpace;
                    optB = _Cnc.OptionButtonW;
                }
                // The description dialog is created and drawn once, on the first layout pass that
                // has a _Cnc. Later passes reuse it.
                if (_EditDescription==null) {
                    _EditDescription = new DialogEditDescription();
                    _EditDescription.Cnc = _Cnc;
                    _EditDescription.DrawObject();
                }
            }

            W = Width;
            H = Height;

            // Height of the buttons in the popup menus and dialogs. Every panel below is sized in
            // multiples of it.
            btsH = Misc.MeasureString("Memç", _PL_FontOfMenusHeader).Height + _EditorSpaceW;

            // The header is hidden when the control is narrower than the three header buttons side
            // by side. This check uses the widths the buttons had before this call, because they
            // are resized only further down.
            if (Width < btExplorerOptionsDir.Width + btExplorerOptionsPgm.Width + btExplorerSelectProgram.Width) {
                pnHeader.Visible = false;
            } else {
                pnHeader.Visible = true;
            }

            // The small-screen flag drives several branches below: no header, a narrower directory
            // column, a hidden file count and tighter dialog padding.
            _PL_SmallScreen = !pnHeader.Visible;

            // The width of the first directory icon box serves as the indent for rows 2 to 14.
            // That makes the sub-directory rows sit one icon to the right of the root row.
            int hbStatus = pbDir1.Width; //Status Box Horizontal Width
            int pnEditorW;

            ExplorerLineH = Misc.MeasureString("ROOT", _PL_ExplorerContentFont).Height + 2 * _PL_ExplorerSpace;

            // The root row is one indent wider than the other rows (pnEditorW). The other rows
            // start one indent further right, so all right edges line up.
            int pnDirsTotalW = Misc.MeasureString("ROOT DIRECTORY", _PL_ExplorerContentFont).Width + 2 * hbStatus;
            pnEditorW = pnDirsTotalW - hbStatus;

            btExplorerOptionsDir.Size = new Size(nbPanelY + Misc.MeasureString("Directories ", _PL_FontOfHeader).Width, nbPanelY);
            btExplorerOptionsPgm.Size = new Size(optB, nbPanelY);
            btExplorerSelectProgram.Size = new Size(nbPanelY + Misc.MeasureString("Selecionar ", _PL_FontOfHeader).Width, nbPanelY);

            pnHeader.BorderStyle = BorderStyle.FixedSingle;
            // The header band is the button height plus one spacing, so the buttons have
            // _EditorSpaceW of vertical room to share.
            pnHeader.Bounds = new Rectangle(0, 0, W, nbPanelY + _EditorSpaceW);

            // Because the header height is nbPanelY + _EditorSpaceW, this works out to
            // (_EditorSpaceW - 2) / 2. With the default spacing of 10, pad is 4.
            int pad = (pnHeader.Height - nbPanelY - 2) / 2;

            // The directory-options button is hidden, but its location is still used further down
            // to place pnExplorerOptionsDir.
            btExplorerOptionsDir.Visible = false;
            btExplorerSelectProgram.Location = new Point(pad, pad);
            // The program-options button is right-aligned inside the header, on the same top as
            // the select button.
            btExplorerOptionsPgm.Location = new Point(pnHeader.Width - btExplorerOptionsPgm.Width - pad - 3, btExplorerSelectProgram.Top);

            // The content area is the control minus a _PL_Space margin on each side and, unless
            // the screen is small, minus the header.
            pnContentW = W - 2 * _PL_Space;
            pnContentH = H - pnHeader.Height - 2 * _PL_Space;

            pnExplorer.Location = new Point(_PL_Space, pnHeader.Height + _PL_Space);

            // On a small screen the header is hidden, so the explorer moves to the top and takes
            // the full height. The directory column is then sized from a shorter sample word.
            if (_PL_SmallScreen) {
                pnContentH = H - 2 * _PL_Space;
                pnExplorer.Location = new Point(_PL_Space, _PL_Space);
                pnDirsTotalW = hbStatus + Misc.MeasureString("PROGRAMAS", _PL_ExplorerContentFont).Width;
                pnEditorW = pnDirsTotalW - hbStatus;
            }

            pnExplorer.Size = new Size(pnContentW, pnContentH);

            lbTotalFiles.Visible = !_PL_SmallScreen;

            pnExplorerHeader.BorderStyle = BorderStyle.FixedSingle;
            // Placed at -1,-1 and 2 pixels wider than the inner width, so the header overlaps the
            // explorer's edges by one pixel.
            pnExplorerHeader.Bounds = new Rectangle(-1, -1, pnContentW - 2 * _PL_Space + 2, ExplorerLineH + 10);

            // Height left for program rows below the explorer header. Integer division drops any
            // partial row. For example, 300 px of height with 24 px rows gives 12 visible lines.
            int pgmH = pnContentH - pnExplorerHeader.Height - 3 * _PL_Space;

            _PL_ExplorerVisibleLines = pgmH / ExplorerLineH;

            // When only the program folder is shown, every directory row gets zero width and so
            // collapses.
            if (ShowProgramFolderOnly) {
                pnDirsTotalW = 0;
                pnEditorW = 0;
            }

            // Row 1 is the wide root row with no indent. Rows 2 to 14 use the narrower width and
            // the hbStatus indent, and n picks each row's vertical slot.
            DirectoriesPanelsResize(pnDir1, pbDir1, lbDir1, pnDirsTotalW, ExplorerLineH, 1, 0);
            DirectoriesPanelsResize(pnDir2, pbDir2, lbDir2, pnEditorW, ExplorerLineH, 2, hbStatus);
            DirectoriesPanelsResize(pnDir3, pbDir3, lbDir3, pnEditorW, ExplorerLineH, 3, hbStatus);
            DirectoriesPanelsResize(pnDir4, pbDir4, lbDir4, pnEditorW, ExplorerLineH, 4, hbStatus);
            DirectoriesPanelsResize(pnDir5, pbDir5, lbDir5, pnEditorW, ExplorerLineH, 5, hbStatus);
            DirectoriesPanelsResize(pnDir6, pbDir6, lbDir6, pnEditorW, ExplorerLineH, 6, hbStatus);
            DirectoriesPanelsResize(pnDir7, pbDir7, lbDir7, pnEditorW, ExplorerLineH, 7, hbStatus);
            DirectoriesPanelsResize(pnDir8, pbDir8, lbDir8, pnEditorW, ExplorerLineH, 8, hbStatus);
            DirectoriesPanelsResize(pnDir9, pbDir9, lbDir9, pnEditorW, ExplorerLineH, 9, hbStatus);
            DirectoriesPanelsResize(pnDir10, pbDir10, lbDir10, pnEditorW, ExplorerLineH, 10, hbStatus);
            DirectoriesPanelsResize(pnDir11, pbDir11, lbDir11, pnEditorW, ExplorerLineH, 11, hbStatus);
            DirectoriesPanelsResize(pnDir12, pbDir12, lbDir12, pnEditorW, ExplorerLineH, 12, hbStatus);
            DirectoriesPanelsResize(pnDir13, pbDir13, lbDir13, pnEditorW, ExplorerLineH, 13, hbStatus);
            DirectoriesPanelsResize(pnDir14, pbDir14, lbDir14, pnEditorW, ExplorerLineH, 14, hbStatus);

            // Must run before the program-row loop below, which places its columns using
            // pbL01.Width as set by loadIcons.
            ChangeIconsSize();

            UpdateExplorer();

            // The program list is two _PL_Space in from the explorer's left and sits just under
            // the explorer header, overlapping it by one pixel.
            pgmListW = pnContentW + _PL_Space - 2;
            pgmListH = pnContentH - pnExplorerHeader.Height - 4 * _PL_Space - 1;
            pnPgmsList.Bounds = new Rectangle(2 * _PL_Space, 2 * _PL_Space + pnExplorerHeader.Height - 1, pgmListW, pgmListH + 2);
            pnPgmsList.BringToFront();

            // The scrollbar hugs the right edge of the list. Each program row is made narrower by
            // _PL_ScrollBarWidth so it does not run under the bar.
            vsBarExplorer.Bounds = new Rectangle(pnPgmsList.Width - _PL_ScrollBarWidth - 1, -1, _PL_ScrollBarWidth, pgmListH);

            vsBarExplorer.BringToFront();

            // Column sizes come from sample digit strings in the content font: six digits for the
            // name and "00000.0M" for the size.
            lbNameH = Misc.MeasureString("000", _PL_ExplorerContentFont).Height;
            lbNameW = Misc.MeasureString("000000", _PL_ExplorerContentFont).Width;
            lbSizeW = Misc.MeasureString("00000.0M", _PL_ExplorerContentFont).Width;

            // Panel names must be "pnPgm" followed by a number. The characters after the fifth are
            // parsed as the row number, so "pnPgm07" gives k = 7.
            foreach (Control Pnl in pnPgmsList.Controls) {
                if (Pnl is CncPanelEx.CncPanelEx && Pnl.Name.Contains("pnPgm")) {
                    int k = int.Parse(Pnl.Name.Substring(5));
                    // Rows beyond the number that fits are hidden rather than removed, so a taller
                    // control on a later pass shows them again.
                    if (k <= _PL_ExplorerVisibleLines) {

                        Pnl.Visible = true;

                        // Row k sits at (k - 1) row heights from the list's top. Row 1 is at y =
                        // 0.
                        Pnl.Bounds = new Rectangle(0, (k - 1) * ExplorerLineH, pgmListW - _PL_ScrollBarWidth, ExplorerLineH);

                        // On each layout, visible row 2 gets the selected colors and every other
                        // visible row gets the normal ones.
                        if (k == 2) {
                            Pnl.BackColor = _PL_ExplorerLineSelectedBackColor;
                            Pnl.ForeColor = _PL_ExplorerLineSelectedForeColor;
                        } else {
                            Pnl.BackColor = _PL_ExplorerLineBackColor;
                            Pnl.ForeColor = _PL_ExplorerLineForeColor;
                        }

                        // Child controls are matched by name fragments. The columns run icon,
                        // name, size and description, left to right, with one _PL_Space between
                        // them.
                        foreach (Control nwPn in Pnl.Controls) {
                            if (nwPn.Name.Contains("pbL")) {
                                nwPn.Location = new Point(_PL_Space, (ExplorerLineH - nwPn.Height) / 2);
                            }

                            if (nwPn.Name.Contains("lbNameL")) {
                                nwPn.Font = _PL_ExplorerContentFont;
                                nwPn.Bounds = new Rectangle(2 * _PL_Space + pbL01.Width, (ExplorerLineH - nwPn.Height) / 2, lbNameW, lbNameH);
                            }

                            if (nwPn.Name.Contains("lbSizeL")) {
                                nwPn.Font = _PL_ExplorerContentFont;
                                nwPn.Bounds = new Rectangle(3 * _PL_Space + pbL01.Width + lbNameW, (ExplorerLineH - nwPn.Height) / 2, lbSizeW, lbNameH);
                            }

                            if (nwPn.Name.Contains("lbDescriptionL")) {
                                nwPn.Font = _PL_ExplorerContentFont;
                                nwPn.Bounds = new Rectangle(4 * _PL_Space + pbL01.Width + lbNameW + lbSizeW, (ExplorerLineH - nwPn.Height) / 2, pgmListW - _PL_ScrollBarWidth - lbNameW - lbSizeW, lbNameH);
                            }

                        }
                    } else {
                        Pnl.Visible = false;
                    }
                }
            }

            // Counts of 0 and 1 both take the singular message. Only 2 or more take the plural.
            if (_TotalLines > 1) {
                lbTotalFiles.Text = _TotalLines.ToString() + " " + _MessageFiles;
            } else {
                lbTotalFiles.Text = _TotalLines.ToString() + " " + _MessageFile;
            }

            // The label is sized to its text plus 2 pixels, then right-aligned 5 pixels inside the
            // explorer header and centered vertically.
            lbTotalFiles.Width = Misc.MeasureString(lbTotalFiles.Text, lbTotalFiles.Font).Width + 2;
            lbTotalFiles.Location = new Point(pnExplorerHeader.Width - lbTotalFiles.Width - 5, (pnExplorerHeader.Height - lbTotalFiles.Height) / 2);

            pbDir.Location = new Point(pad, (pnExplorerHeader.Height - pbDir.Height) / 2 - 1);
            lbDir.Location = new Point(pbDir.Right + pad, (pnExplorerHeader.Height - lbDir.Height) / 2);

            // Small screens measure the cancel text through the three-argument overload with
            // false, take 5 pixels off, and use a 3-pixel padding instead of 10.
            int txTempW = Misc.MeasureString(lbExplorerFunctionsCancel.Text, _PL_ExplorerContentFont).Width;
            int ybPadding = 10;

            if (_PL_SmallScreen) {
                txTempW = Misc.MeasureString(lbExplorerFunctionsCancel.Text, _PL_ExplorerContentFont, false).Width - 5;
                ybPadding = 3;
            }

            // The width given here, taken from the longest option text, is the width the
            // directory-options and program-options menus below are built from.
            pnExplorerFunctions.Size = new Size(btsH + Misc.MeasureString("Copiar programa para o drive USB ", _PL_FontOfHeader).Width, 3 * btsH + 3 * ybPadding);
            btExplorerFunctionsCancel.Size = new Size(txTempW, btsH);
            btExplorerFunctionsOk.Size = new Size(txTempW, btsH);
            txExplorerDescription.Width = 2 * txTempW;
            nbExplorerFunctions.Width = txTempW;
            // The panel height is split into three equal bands: header, input and buttons.
            int f3H = pnExplorerFunctions.Height / 3 - 1;
            lbExplorerFunctionsHeader.Location = new Point(ybPadding - 1, (f3H - lbExplorerFunctionsHeader.Height) / 2);
            nbExplorerFunctions.Location = new Point(ybPadding - 1, f3H + (f3H - txExplorerDescription.Height) / 2);
            txExplorerDescription.Location = new Point(ybPadding - 1, f3H + (f3H - txExplorerDescription.Height) / 2);
            btExplorerFunctionsCancel.Location = new Point(ybPadding - 1, 2 * f3H + (f3H - txExplorerDescription.Height) / 2);
            btExplorerFunctionsOk.Location = new Point(pnExplorerFunctions.Width - btExplorerFunctionsOk.Width - ybPadding - 1, 2 * f3H + (f3H - txExplorerDescription.Height) / 2);
            pnExplorerFunctions.Location = new Point((W - pnExplorerFunctions.Width) / 2, (H - pnExplorerFunctions.Height) / 2);
            lbExplorerFunctionsCancel.Visible = false;
            txExplorerDescription.Visible = false;

            // The directory option buttons are inset by _PL_Space on the left and a bit less than
            // that on the right inside the menu panel.
            btExplorerCreateDir.Size = new Size(pnExplorerFunctions.Width - 2 * _PL_Space - 2, btsH);
            btExplorerRenameDir.Size = new Size(pnExplorerFunctions.Width - 2 * _PL_Space - 2, btsH);
            btExplorerDeleteDir.Size = new Size(pnExplorerFunctions.Width - 2 * _PL_Space - 2, btsH);
            btExplorerOptionsDirCancel.Size = new Size(pnExplorerFunctions.Width - 2 * _PL_Space - 2, btsH);
            // Room for four buttons, five gaps and 2 pixels.
            pnExplorerOptionsDir.Size = new Size(pnExplorerFunctions.Width, 4 * btsH + 5 * _PL_Space + 2);
            btExplorerCreateDir.Location = new Point(_PL_Space, _PL_Space);
            btExplorerRenameDir.Location = new Point(_PL_Space, 2 * _PL_Space + btsH);
            btExplorerDeleteDir.Location = new Point(_PL_Space, 3 * _PL_Space + 2 * btsH);
            btExplorerOptionsDirCancel.Location = new Point(_PL_Space, 4 * _PL_Space + 3 * btsH);
            // The directory menu drops down just under the header, aligned with the hidden
            // directory-options button.
            pnExplorerOptionsDir.Location = new Point(btExplorerOptionsDir.Location.X, pnHeader.Height);

            // The ten program-option buttons all take the menu width and are stacked with no gaps,
            // each placed at the previous one's Bottom.
            btChangeSelectedFolder.Size = new Size(pnExplorerFunctions.Width, btsH);
            btExplorerOpen.Size = new Size(pnExplorerFunctions.Width, btsH);
            btExplorerDescription.Size = new Size(pnExplorerFunctions.Width, btsH);
            btExplorerDelete.Size = new Size(pnExplorerFunctions.Width, btsH);
            btExplorerSaveAs.Size = new Size(pnExplorerFunctions.Width, btsH);
            btExplorerCompare.Size = new Size(pnExplorerFunctions.Width, btsH);
            btExplorerRename.Size = new Size(pnExplorerFunctions.Width, btsH);
            btExplorerUserLevel.Size = new Size(pnExplorerFunctions.Width, btsH);
            btExplorerCopyProgram.Size = new Size(pnExplorerFunctions.Width, btsH);
            btExplorerOptionsPgmCancel.Size = new Size(pnExplorerFunctions.Width, btsH);
            // 2 pixels larger than the buttons in each direction, so the stacked buttons fit
            // exactly inside.
            pnOptions.Size = new Size(pnExplorerFunctions.Width + 2, 10 * btsH  + 2);
            btChangeSelectedFolder.Location = new Point(0, 0);
            btExplorerOpen.Location = new Point(0, btChangeSelectedFolder.Bottom);
            btExplorerDescription.Location = new Point(0, btExplorerOpen.Bottom);
            btExplorerDelete.Location = new Point(0, btExplorerDescription.Bottom);
            btExplorerSaveAs.Location = new Point(0, btExplorerDelete.Bottom);
            btExplorerCompare.Location = new Point(0, btExplorerSaveAs.Bottom);
            btExplorerRename.Location = new Point(0, btExplorerCompare.Bottom);
            btExplorerUserLevel.Location = new Point(0, btExplorerRename.Bottom);
            btExplorerCopyProgram.Location = new Point(0, btExplorerUserLevel.Bottom);
            btExplorerOptionsPgmCancel.Location = new Point(0, btExplorerCopyProgram.Bottom);
            // The right edge of the program-options menu lines up with its header button, and the
            // menu opens just below the header.
            pnOptions.Location = new Point(btExplorerOptionsPgm.Right - pnOptions.Width, pnHeader.Bottom);

            // lbSize fixes a common size for the dialog labels. lbH is one name box, one
            // description box, two button heights and four spacings.
            Size lbSize = Misc.MeasureString("Nome do Programa___", _PL_FontOfMenusHeader);
            int lbH = nbPgmName.Height + tbPgmDescription.Height + 2 * btsH + 4 * _EditorSpaceW;
            // The width of the new-program and delete dialogs, taken from a sample line with a
            // long name.
            int newPgmW = Misc.MeasureString("Nome do Programa___ = WWWW01234567890WWWWW", _PL_FontOfMenusHeader).Width;
            pnNewPgmHeader.Size = new Size(newPgmW, btsH);
            lbNewPgmHeader.Size = new Size(newPgmW, lbSize.Height);
            // The title strip starts at -1,-1 so it overlaps the dialog edges.
            pnNewPgmHeader.Location = new Point(-1, -1);
            lbNewPgmHeader.Location = new Point(0, (pnNewPgmHeader.Height - lbNewPgmHeader.Height) / 2);

            lbPgmName.Size = lbSize;
            // The name label is shifted down by LabelDifference so that it is vertically centered
            // against the number box beside it.
            lbPgmName.Location = new Point(_EditorSpaceW, btsH + _EditorSpaceW + LabelDifference(lbPgmName, nbPgmName));
            nbPgmName.Location = new Point(2 * _EditorSpaceW + lbPgmName.Width, btsH + _EditorSpaceW);
            lbPgmDescription.Size = lbSize;
            // The description box fills the width left after the label and three spacings.
            tbPgmDescription.Width = newPgmW - lbSize.Width - 3 * _EditorSpaceW;
            lbPgmDescription.Location = new Point(_EditorSpaceW, btsH + nbPgmName.Height + 2 * _EditorSpaceW + LabelDifference(lbPgmDescription, tbPgmDescription));
            tbPgmDescription.Location = new Point(2 * _EditorSpaceW + lbPgmName.Width, btsH + nbPgmName.Height + 2 * _EditorSpaceW);

            btNewPgmCancel.Size = new Size(btsH + Misc.MeasureString("Cancelar", _PL_FontOfMenusHeader).Width + 2 * _EditorSpaceW, btsH);
            btNewPgmOk.Size = new Size(btsH + Misc.MeasureString("OK", _PL_FontOfMenusHeader).Width + 2 * _EditorSpaceW, btsH);

            pnNewPgm.Size = new Size(newPgmW, lbH);
            // Centered in the control, shifted left by half the scrollbar width.
            pnNewPgm.Location = new Point((W - newPgmW - _PL_ScrollBarWidth) / 2, (H - pnNewPgm.Height) / 2);
            // OK sits at the bottom-right corner. Cancel sits to its left with one spacing between
            // them.
            btNewPgmOk.Location = new Point(pnNewPgm.Width - btNewPgmOk.Width - _EditorSpaceW, lbH - btsH - _EditorSpaceW);
            btNewPgmCancel.Location = new Point(pnNewPgm.Width - btNewPgmOk.Width - btNewPgmCancel.Width - 2 * _EditorSpaceW, lbH - btsH - _EditorSpaceW);
            pnNewPgm.Visible = false;

            pnDeletePgm.Size = new Size(newPgmW, lbH);
            // pnNewPgm.Height equals lbH here, so the delete dialog is centered the same way as
            // the new-program dialog.
            pnDeletePgm.Location = new Point((W - newPgmW - _PL_ScrollBarWidth) / 2, (H - pnNewPgm.Height) / 2);
            pnDeletePgmHeader.Size = new Size(newPgmW, btsH);
            lbDeletePgmHeader.Size = new Size(newPgmW, lbSize.Height);
            pnDeletePgmHeader.Location = new Point(-1, -1);
            lbDeletePgmHeader.Location = new Point(0, (pnDeletePgmHeader.Height - lbDeletePgmHeader.Height) / 2);
            // The message fills the space between the title strip and the buttons. Because
            // MaximumSize equals Size, an auto-sizing label cannot grow past it.
            lbDeletePgmMessage.Size = new Size(newPgmW - 2 * _EditorSpaceW, lbH - btsH - btNewPgmOk.Height - 3 * _EditorSpaceW);
            lbDeletePgmMessage.MaximumSize = new Size(newPgmW - 2 * _EditorSpaceW, lbH - btsH - btNewPgmOk.Height - 3 * _EditorSpaceW);
            lbDeletePgmMessage.Location = new Point(_EditorSpaceW, btsH + _EditorSpaceW);
            btDeletePgmBlockOk.Size = btNewPgmOk.Size;
            btDeletePgmBlockCancel.Size = btNewPgmCancel.Size;
            // pnNewPgm.Width equals newPgmW, the delete dialog's own width, so these buttons match
            // the new-program dialog's positions.
            btDeletePgmBlockOk.Location = new Point(pnNewPgm.Width - btDeletePgmBlockOk.Width - _EditorSpaceW, lbH - btsH - _EditorSpaceW);
            btDeletePgmBlockCancel.Location = new Point(pnNewPgm.Width - btDeletePgmBlockOk.Width - btDeletePgmBlockCancel.Width - 2 * _EditorSpaceW, lbH - btsH - _EditorSpaceW);
            pnDeletePgm.Visible = false;

            // Final button sizes: the button height (as a square) plus the text width.
            btExplorerFunctionsCancel.Size = new Size(btsH + Misc.MeasureString("Cancelar", _PL_FontOfMenusHeader).Width, btsH);
            btExplorerFunctionsOk.Size = new Size(btsH + Misc.MeasureString("OK", _PL_FontOfMenusHeader).Width, btsH);

            int fnW = newPgmW;

            // Height of one title strip, one input row, one button row and three spacings.
            pnExplorerFunctions.Size = new Size(fnW, 2 * btsH + nbExplorerFunctions.Height + 3 * _EditorSpaceW);
            lbExplorerFunctions.Size = Misc.MeasureString("Description___", _PL_FontOfMenusContent);
            pnExplorerFunctionsHeader.Size = new Size(fnW, btsH);
            lbExplorerFunctionsHeader.Size = new Size(fnW, Misc.MeasureString("Nome do Programa___", _PL_FontOfMenusHeader).Height);
            txExplorerDescription.Width = newPgmW - lbExplorerFunctions.Width -  3 * _EditorSpaceW;
            pnExplorerFunctionsHeader.Location = new Point(-1, -1);
            lbExplorerFunctionsHeader.Location = new Point(0, (pnExplorerFunctionsHeader.Height - lbExplorerFunctionsHeader.Height) / 2);
            // The number box and the description box share a single spot. The description box was
            // set invisible above.
            lbExplorerFunctions.Location = new Point(_EditorSpaceW, _EditorSpaceW + btsH + LabelDifference(lbExplorerFunctions, nbExplorerFunctions));
            nbExplorerFunctions.Location = new Point(2 * _EditorSpaceW + lbExplorerFunctions.Width, _EditorSpaceW + btsH);
            txExplorerDescription.Location = new Point(2 * _EditorSpaceW + lbExplorerFunctions.Width, _EditorSpaceW + btsH);
            btExplorerFunctionsOk.Location = new Point(pnExplorerFunctions.Width - _EditorSpaceW - btExplorerFunctionsOk.Width, 2 * _EditorSpaceW + btsH + nbExplorerFunctions.Height);
            btExplorerFunctionsCancel.Location = new Point(pnExplorerFunctions.Width - 2 * _EditorSpaceW - btExplorerFunctionsOk.Width - btExplorerFunctionsCancel.Width, 2 * _EditorSpaceW + btsH + nbExplorerFunctions.Height);
            pnExplorerFunctions.Location = new Point((W - pnExplorerFunctions.Width) / 2, (H - pnExplorerFunctions.Height) / 2);

            // When the control has focus, the explorer is shown again. Its contents are refreshed
            // only after the CNC has been initialized.
            if (_PL_Focus) {
                ShowExplorerScreen();
                if (_CncInitialized) {
                    UpdateExplorerScreen();
                }
            }

            // Every popup is hidden at the end of each layout pass, even when the explorer was
            // just shown.
            pnExplorerFunctions.Visible = false;
            pnExplorerOptionsDir.Visible = false;
            pnOptions.Visible = false;

            // Applies all bounds changes made since SuspendLayout in one layout pass.
            this.ResumeLayout();
        }

        /// <summary>
        /// Calculates the difference in Y pixels between a <see cref="Label"/> and a <see cref="TextBox"/> so they can be aligned.
        /// </summary>
        /// <param name="lb"></param>
        /// <param name="tx"></param>
        /// <returns></returns>
        private int LabelDifference(Label lb, TextBox tx) {
            // Adds 1 to half the height gap, using integer division. For a 26 px box and a 20 px
            // label this gives 1 + 3 = 4. For a 25 px box it gives 1 + 2 = 3.
            int padding = 1;
            int ret = padding + (tx.Height - lb.Height) / 2;
            return ret;
        }

        /// <summary>
        /// Calculates the difference in Y pixels between a <see cref="Label"/> and a <see cref="NumberBox.NumberBox"/> so they can be aligned.
        /// </summary>
        /// <param name="lb"></param>
        /// <param name="nb"></param>
        /// <returns></returns>
        private int LabelDifference(Label lb, NumberBox.NumberBox nb) {
            // Same formula as the TextBox overload, applied to a NumberBox's height.
            int padding = 1;
            int ret = padding + (nb.Height - lb.Height) / 2;
            return ret;
        }

        /// <summary>
        /// Places directory row n at y = header height + (n - 1) * h + (n + 1) * _PL_Space - 1. For
        /// example, with a 34 px header, h = 24 and a spacing of 4, row 3 lands at y = 34 + 48 + 16
        /// - 1 = 97. dif shifts the row right by that many pixels.
        /// </summary>
        private void DirectoriesPanelsResize(CncPanelEx.CncPanelEx pn, PictureBoxEx.PictureBoxEx pb, Label lb, int w, int h, int n, int dif) {
            pn.Bounds = new Rectangle(_PL_Space + dif, pnExplorerHeader.Height + (n - 1) * h + (n + 1) * _PL_Space - 1, w, h);
            // The label starts after the icon and two spacings and is vertically centered, keeping
            // its current height. The icon is centered using the picture box's height at the time
            // of the call.
            lb.Bounds = new Rectangle(pb.Width + 2 * _PL_Space, (pn.Height - lb.Height) / 2, w, lb.Height);
            pb.Location = new Point(_PL_Space, (pn.Height - pb.Height) / 2);
        }

        /// <summary>
        /// Picks one set of folder, file, drive, SD-card and USB bitmaps to match the text height,
        /// then sizes every icon box to it.
        /// </summary>
        private void ChangeIconsSize() {
            // The size bands are: up to 20 gives the 16 set, 21–22 the 20 set, 23–25 the 22 set,
            // 26–28 the 25 set, and above 28 the 28 set. Heights of 16 or less keep the default
            // index 0. For example, a 24 px label gives index 2, which selects the ...22
            // resources.
            int size = lbDir1.Height;
            int index = 0;
            if (size > 16 && size <= 20) {
                index = 0;
            }
            if (size > 20 && size <= 22) {
                index = 1;
            }
            if (size > 22 && size <= 25) {
                index = 2;
            }
            if (size > 25 && size <= 28) {
                index = 3;
            }
            if (size > 28) {
                index = 4;
            }
            switch (index) {
                case 0:
                    _DirectoryIcon = Properties.Resources.Folder16;
                    _FileIcon = Properties.Resources.File16;
                    _FileIcon_0 = Properties.Resources.File16_0;
                    _StandardDrive = Properties.Resources.drive16;
                    _SdCard = Properties.Resources.sd16;
                    _SdCardOff = Properties.Resources.sd16_off;
                    _UsbDrive = Properties.Resources.usb16;
                    _UsbDriveOff = Properties.Resources.usb16_off;
                    break;
                case 1:
                    _DirectoryIcon = Properties.Resources.Folder20;
                    _FileIcon = Properties.Resources.File20;
                    _FileIcon_0 = Properties.Resources.File20_0;
                    _StandardDrive = Properties.Resources.drive20;
                    _SdCard = Properties.Resources.sd20;
                    _SdCardOff = Properties.Resources.sd20_off;
                    _UsbDrive = Properties.Resources.usb20;
                    _UsbDriveOff = Properties.Resources.usb20_off;
                    break;
                case 2:
                    _DirectoryIcon = Properties.Resources.Folder22;
                    _FileIcon = Properties.Resources.File22;
                    _FileIcon_0 = Properties.Resources.File22_0;
                    _StandardDrive = Properties.Resources.drive22;
                    _SdCard = Properties.Resources.sd22;
                    _SdCardOff = Properties.Resources.sd22_off;
                    _UsbDrive = Properties.Resources.usb22;
                    _UsbDriveOff = Properties.Resources.usb22_off;
                    break;
                case 3:
                    _DirectoryIcon = Properties.Resources.Folder25;
                    _FileIcon = Properties.Resources.File25;
                    _FileIcon_0 = Properties.Resources.File25_0;
                    _StandardDrive = Properties.Resources.drive25;
                    _SdCard = Properties.Resources.sd25;
                    _SdCardOff = Properties.Resources.sd25_off;
                    _UsbDrive = Properties.Resources.usb25;
                    _UsbDriveOff = Properties.Resources.usb25_off;
                    break;
                case 4:
                    _DirectoryIcon = Properties.Resources.Folder28;
                    _FileIcon = Properties.Resources.File28;
                    _FileIcon_0 = Properties.Resources.File28_0;
                    _StandardDrive = Properties.Resources.drive28;
                    _SdCard = Properties.Resources.sd28;
                    _SdCardOff = Properties.Resources.sd28_off;
                    _UsbDrive = Properties.Resources.usb28;
                    _UsbDriveOff = Properties.Resources.usb28_off;
                    break;
                case 5:
                    _DirectoryIcon = Properties.Resources.Folder32;
                    _FileIcon = Properties.Resources.File32;
                    _FileIcon_0 = Properties.Resources.File32_0;
                    _StandardDrive = Properties.Resources.drive32;
                    _SdCard = Properties.Resources.sd32;
                    _SdCardOff = Properties.Resources.sd32_off;
                    _UsbDrive = Properties.Resources.usb32;
                    _UsbDriveOff = Properties.Resources.usb32_off;
                    break;
            }
            // Called after the bitmaps are chosen, because loadIcons reads _DirectoryIcon.Size and
            // _FileIcon.Size.
            loadIcons();
        }

        /// <summary>
        /// Sizes the 14 directory icon boxes to the directory bitmap and the 35 program-row icon
        /// boxes to the file bitmap. The program-row layout reads pbL01's width.
        /// </summary>
        private void loadIcons() {
            pbDir1.Size = _DirectoryIcon.Size;

            pbDir2.Size = _DirectoryIcon.Size;
            pbDir3.Size = _DirectoryIcon.Size;
            pbDir4.Size = _DirectoryIcon.Size;
            pbDir5.Size = _DirectoryIcon.Size;
            pbDir6.Size = _DirectoryIcon.Size;
            pbDir7.Size = _DirectoryIcon.Size;
            pbDir8.Size = _DirectoryIcon.Size;
            pbDir9.Size = _DirectoryIcon.Size;
            pbDir10.Size = _DirectoryIcon.Size;
            pbDir11.Size = _DirectoryIcon.Size;
            pbDir12.Size = _DirectoryIcon.Size;
            pbDir13.Size = _DirectoryIcon.Size;
            pbDir14.Size = _DirectoryIcon.Size;

            pbL01.Size = _FileIcon.Size;
            pbL02.Size = _FileIcon.Size;
            pbL03.Size = _FileIcon.Size;
            pbL04.Size = _FileIcon.Size;
            pbL05.Size = _FileIcon.Size;
            pbL06.Size = _FileIcon.Size;
            pbL07.Size = _FileIcon.Size;
            pbL08.Size = _FileIcon.Size;
            pbL09.Size = _FileIcon.Size;
            pbL10.Size = _FileIcon.Size;
            pbL11.Size = _FileIcon.Size;
            pbL12.Size = _FileIcon.Size;
            pbL13.Size = _FileIcon.Size;
            pbL14.Size = _FileIcon.Size;
            pbL15.Size = _FileIcon.Size;
            pbL16.Size = _FileIcon.Size;
            pbL17.Size = _FileIcon.Size;
            pbL18.Size = _FileIcon.Size;
            pbL19.Size = _FileIcon.Size;
            pbL20.Size = _FileIcon.Size;
            pbL21.Size = _FileIcon.Size;
            pbL22.Size = _FileIcon.Size;
            pbL23.Size = _FileIcon.Size;
            pbL24.Size = _FileIcon.Size;
            pbL25.Size = _FileIcon.Size;
            pbL26.Size = _FileIcon.Size;
            pbL27.Size = _FileIcon.Size;
            pbL28.Size = _FileIcon.Size;
            pbL29.Size = _FileIcon.Size;
            pbL30.Size = _FileIcon.Size;
            pbL31.Size = _FileIcon.Size;
            pbL32.Size = _FileIcon.Size;
            pbL33.Size = _FileIcon.Size;
            pbL34.Size = _FileIcon.Size;
            pbL35.Size = _FileIcon.Size;
        }
    }
}
