/*
 * Recomputes the whole layout of the execution monitor from its current size, fonts and spacing.
 * It is part of the CncExecutionMonitor control and overrides the screen-update hook. The pass
 * sizes the program list, explorer header, program and sub-program line panels, status labels,
 * dialogs and option menus, and rebuilds the line indicator bitmaps. Many values are derived in
 * order from measured text heights, so later steps depend on fields set earlier in the same pass.
 * Afterwards it switches to the explorer or program screen and hides every overlay.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BRANELOR.Components.CncExecutionMonitor {
    public partial class CncExecutionMonitor : CncUserControl {

        /// <summary>
        /// Runs the full layout pass and also refreshes fonts and colours, because every size below
        /// comes from text measured in those fonts. Nothing happens unless the form has resumed
        /// layout or the control is in the designer.
        /// </summary>
        protected override void _Cnc_ScreenUpdate() {
            if (! (CncForm.IsResumedLayout || General.Misc.IsDesignMode())) return;

            // Fonts and colours must be current before any MeasureString call below; otherwise row
            // heights and button widths would be computed from stale fonts.
            UpdateFonts();
            UpdateColors();
            // Without a parent Cnc object, the wide-screen flag and scroll bar width keep whatever
            // values they already had.
            if (_Cnc != null) {
                _EM_CncIsWideScreen = _Cnc.CncIsWideScreen;
                _EM_ScrollBarWidth = _Cnc.ScrollBarWidth;
            }

            // The program list is suspended while its properties and bounds change, and is resumed
            // and invalidated at the very end of this method.
            programList1.SuspendLayout();
            programList1.PL_ScrollBarWidth = _EM_ScrollBarWidth;

            // W and H cache the control size, and the dialog centring further down uses them.
            W = Width;
            H = Height;

            _EditorSpaceW = 10;
            // Header and button heights are each one measured text line plus _EditorSpaceW, which
            // is fixed at 10 just above. With a 20-pixel font line, headerHeight is 30.
            int headerHeight = General.Misc.MeasureString("Memç", _EM_FontOfHeader).Height + _EditorSpaceW;
            btsH = General.Misc.MeasureString("MEÇg", _EM_FontOfMenusHeader).Height + _EditorSpaceW;
            // Half of _EditorSpaceW, used as the gap between the header buttons and around them.
            int auxSpace = _EditorSpaceW / 2;

            // With the explorer hidden, headerHeight becomes 0, so the header buttons get zero
            // height and the header panel below collapses.
            if (!_ShowExplorer)  headerHeight = 0;


            // The program panel stays hidden while it is rebuilt; ShowProgramScreen or
            // ShowExplorerScreen at the end decides what becomes visible.
            pnProgram.Hide();
            
             programList1.PL_ExplorerContentFont = _EM_FontOfProgramContent;
             programList1.PL_FontOfHeader = _EM_FontOfHeader;
             programList1.PL_Interval = _Interval;
             programList1.PL_Space = _EM_Space;
            // The program list covers the whole control area.
            programList1.Bounds = new Rectangle(0, 0, this.Size.Width, Size.Height);


            {//Explorer Screen Prepare
                Size aux = General.Misc.MeasureString("RÇ", _EM_FontOfProgramContent);
                // Each explorer name line is the measured text height plus 6 pixels of padding.
                int nameLineHeight = aux.Height + 6;

                // When the explorer is shown, the header is one _EditorSpaceW taller than its
                // buttons. The next check zeroes its height when the explorer is hidden.
                pnHeader.Size = new Size(W, headerHeight + _EditorSpaceW);
                pnHeader.Location = new Point(0, 0);

                if (!_ShowExplorer) pnHeader.Size = new Size(W, 0);

                // Each header button is its caption width plus headerHeight wide, so the extra
                // width grows with the header height.
                btProgramOptions.Size = new Size(headerHeight + General.Misc.MeasureString("-Opcoes ", _EM_FontOfHeader).Width, headerHeight);
                btProgramGoto.Size = new Size(headerHeight + General.Misc.MeasureString("Ir Para ", _EM_FontOfHeader).Width, headerHeight);
                btProgramBackExplorer.Size = new Size(headerHeight + General.Misc.MeasureString("Voltar para o Explorer ", _EM_FontOfHeader).Width, headerHeight);

                // The three header buttons sit in one row from left to right, each starting
                // auxSpace after the previous one ends.
                btProgramOptions.Location = new Point(auxSpace, auxSpace);
                btProgramGoto.Location = new Point(btProgramOptions.Left + btProgramOptions.Width + auxSpace, btProgramOptions.Top);
                btProgramBackExplorer.Location = new Point(btProgramGoto.Left + btProgramGoto.Width + auxSpace, btProgramOptions.Top);


                // The content area is inset by _EM_Space on every side and sits below the header.
                pnContentW = W - 2 * _EM_Space;
                pnContentH = H - pnHeader.Height - 2 * _EM_Space;
                // Room left for list rows after a title row of nameLineHeight, three spacings and
                // 2 pixels. For example, pnContentH 400, nameLineHeight 20 and _EM_Space 5 give h
                // = 400 - 20 - 15 - 2 = 363, so 363 / 20 = 18 explorer lines by integer division.
                int h = pnContentH - nameLineHeight - 3 * _EM_Space - 2;

                _EM_ExplorerVisibleLines = h / nameLineHeight;
            }

            {//Program Screen Prepare
                vsBarProgram.Space = _EM_Space;
                vsBarSubProgram.Space = _EM_Space;
                // Program line height is the measured text height plus _EM_ProgramSpace above and
                // below.
                int lineH = General.Misc.MeasureString("ROOT", _EM_FontOfProgramContent).Height + 2 * _EM_ProgramSpace;

                pgmProgramW = pnContentW - 2 * _EM_Space - 2;
                int h = pnContentH - lineH - 3 * _EM_Space - 2;
                // Integer division drops any partial row at the bottom.
                _EM_ProgramVisibleLines = h / lineH;
                // The middle line is half the visible count rounded up: 7 lines give 3 + 1 = 4,
                // and 8 lines give 4 + 0 = 4.
                _EM_ProgramMiddleLine = (_EM_ProgramVisibleLines / 2) + (_EM_ProgramVisibleLines % 2);
                _MaximunProgramVisibleLines = _EM_ProgramVisibleLines;
                // pnProgram.Height is read here before pnProgram.Bounds is assigned further down,
                // so the value depends on the panel's size from the previous pass. Moving that
                // assignment above this line would change the result.
                _MinimunProgramVisibleLines =  (pnContentH-2*pnProgram.Height/5)/lineH;


                // The sub-program column is half the program column wide.
                pgmSubProgramW = pgmProgramW / 2;

                // The sub-program view uses the same row count, middle line and limits as the
                // program view.
                _EM_SubProgramVisibleLines =_EM_ProgramVisibleLines;
                _EM_SubProgramMiddleLine = _EM_ProgramMiddleLine;
                int pnSubProgramConteinerHeight = _EM_SubProgramVisibleLines * lineH;
                _MaximunSubProgramVisibleLines = _EM_ProgramVisibleLines ;
                _MinimunSubProgramVisibleLines = _MinimunProgramVisibleLines;

                // Program rows are found by name: a CncPanelEx whose name contains "pnPgmL", with
                // the row number parsed from the rest of the name. Rows up to the visible count
                // are stacked and shown; the rest are hidden.
                foreach (Control c in pnProgramContent.Controls) {
                    if ((c is CncPanelEx.CncPanelEx) && c.Name.Contains("pnPgmL")) {

                        // "pnPgmL" is 6 characters, so "pnPgmL05" parses to 5. A matching panel
                        // whose suffix is not numeric makes int.Parse throw.
                        int i = int.Parse(c.Name.Substring(6));
                        if (i <= _EM_ProgramVisibleLines) {
                            c.Visible = true;

                            // Row i starts at (i - 1) * lineH, so row 1 is at the top. The width
                            // leaves room for the vertical scroll bar.
                            c.Bounds = new Rectangle(0, (i - 1) * lineH, pgmProgramW - _EM_ScrollBarWidth, lineH);
                            // Row 2 is the highlighted row. It gets the selected colours only when
                            // the selection style includes text (Both or Text); every other row
                            // always gets the normal colours.
                            if (i == 2) {
                                if (_EM_ProgramLineSelectedType == LineType.Both ||
                                    _EM_ProgramLineSelectedType == LineType.Text) {

                                    c.BackColor = _EM_ProgramLineSelectedBackColor;
                                    c.ForeColor = _EM_ProgramLineSelectedForeColor;
                                }
                                else {
                                    c.BackColor = _EM_ProgramLineBackColor;
                                    c.ForeColor = _EM_ProgramLineForeColor;
                                }
                            }
                            else {
                                c.BackColor = _EM_ProgramLineBackColor;
                                c.ForeColor = _EM_ProgramLineForeColor;
                            }

                            // Each row's indicator picture and text label are placed by name. The
                            // indicator appears only on row 2, and only when the style includes
                            // the icon.
                            foreach (Control d in c.Controls) {
                                if (d.Name.Contains("pbPgmL")) {
                                    if (_EM_ProgramLineSelectedType == LineType.Both ||
                                        _EM_ProgramLineSelectedType == LineType.Icon) {

                                        // The indicator is a square of two thirds of lineH, the
                                        // same size as the bitmaps built below. Its vertical
                                        // offset uses the picture's height from before this new
                                        // size is applied.
                                        d.Bounds = new Rectangle(_EM_Space, (lineH - d.Height) / 2, 2 * lineH / 3, 2 * lineH / 3);

                                        if (i == 2) d.Visible = true;
                                        else d.Visible = false;


                                    }
                                    else d.Visible = false;
                                }
                                if (d.Name.Contains("lbPgmL")) {
                                    // The label height comes from measuring five digits in the
                                    // program font, and its width is set to the row's width.
                                    Size size = General.Misc.MeasureString("00000", _EM_FontOfProgramContent);

                                    Point loc = new Point();
                                    // With an icon, the label starts after pbPgmL01's width plus
                                    // two spacings; without one it starts one spacing in. pbPgmL01
                                    // serves as the width reference for every row.
                                    if (_EM_ProgramLineSelectedType == LineType.Both ||
                                        _EM_ProgramLineSelectedType == LineType.Icon) loc = new Point(2 * _EM_Space + pbPgmL01.Width, (lineH - d.Height) / 2);
                                    else loc = new Point(_EM_Space, (lineH - d.Height) / 2);

                                    d.Bounds = new Rectangle(loc.X, loc.Y, c.Width, size.Height); ;

                                }

                            }



                        }
                        else c.Visible = false;
                    }
                }


                // Same row scheme for the sub-program column, with names of the form "pnSubPgmL"
                // plus the row number.
                foreach (Control c in pnSubProgramContent.Controls) {
                    if ((c is CncPanelEx.CncPanelEx) && c.Name.Contains("pnSubPgmL")) {

                        // "pnSubPgmL" is 9 characters, so the row number starts at index 9.
                        int i = int.Parse(c.Name.Substring(9));
                        if (i <= _EM_SubProgramVisibleLines) {
                            c.Visible = true;

                            c.Bounds = new Rectangle(0, (i - 1) * lineH, pgmSubProgramW - _EM_ScrollBarWidth, lineH);
                            if (i == 2) {
                                if (_EM_ProgramLineSelectedType == LineType.Both ||
                                    _EM_ProgramLineSelectedType == LineType.Text) {

                                    c.BackColor = _EM_ProgramLineSelectedBackColor;
                                    c.ForeColor = _EM_ProgramLineSelectedForeColor;
                                }
                                else {
                                    c.BackColor = _EM_ProgramLineBackColor;
                                    c.ForeColor = _EM_ProgramLineForeColor;
                                }
                            }
                            else {
                                c.BackColor = _EM_ProgramLineBackColor;
                                c.ForeColor = _EM_ProgramLineForeColor;
                            }
                            // Unlike the program rows, sub-program indicators and labels are only
                            // moved here, never resized.
                            foreach (Control d in c.Controls) {
                                if (d.Name.Contains("pbSubPgmL")) {
                                    if (_EM_ProgramLineSelectedType == LineType.Both ||
                                        _EM_ProgramLineSelectedType == LineType.Icon) {

                                        d.Location = new Point(_EM_Space, (lineH - d.Height) / 2);

                                        if (i == 2) d.Visible = true;
                                        else d.Visible = false;


                                    }
                                    else d.Visible = false;
                                }
                                if (d.Name.Contains("lbSubPgmL")) {
                                    if (_EM_ProgramLineSelectedType == LineType.Both ||
                                        _EM_ProgramLineSelectedType == LineType.Icon)
                                        d.Location = new Point(2 * _EM_Space + pbSubPgmL01.Width, (lineH - d.Height) / 2);
                                    else d.Location = new Point(_EM_Space, (lineH - d.Height) / 2);
                                }
                            }
                        }
                        else c.Visible = false;
                    }
                }


                // pnProgram fills the content area below the header. The program content panel
                // sits under pnProgramHeader, taking the remaining height minus three spacings.
                pnProgram.Bounds = new Rectangle(_EM_Space, pnHeader.Height + _EM_Space, pnContentW, pnContentH);
                pnProgramHeader.Bounds = new Rectangle(0, 0, pnContentW - 2 * _EM_Space - 2, lineH + _EditorSpaceW);
                pnProgramContent.Bounds = new Rectangle(_EM_Space, 2 * _EM_Space + pnProgramHeader.Height - 2, pgmProgramW, pnProgram.Height - pnProgramHeader.Height - 3 * _EM_Space + 1);

                // The preview pane is anchored to the right edge of the content area at a fixed
                // _EM_ProgramPreviewWidth, starting below the program header.
                pnProgramPreview.Size = new Size(_EM_ProgramPreviewWidth, pnContentH - pnProgramHeader.Height);
                pnProgramPreview.Location = new Point(pnContentW - _EM_ProgramPreviewWidth, pnProgramHeader.Height);
                pnProgramPreviewHeader.Size = new Size(_EM_ProgramPreviewWidth, lineH);

                lbProgramPreviewHeader.Size = new Size(_EM_ProgramPreviewWidth, General.Misc.MeasureString("Programa___", _EM_FontOfHeader).Height);





                // The preview header is pushed up one pixel, and the preview image below it
                // overlaps that header by one pixel and is 2 pixels taller.
                pnProgramPreviewHeader.Location = new Point(0, -1);
                lbProgramPreviewHeader.Location = new Point(0, (pnProgramPreviewHeader.Height - lbProgramPreviewHeader.Height) / 2);


                siProgramPreview.Size = new Size(_EM_ProgramPreviewWidth, pnProgramPreview.Height - pnProgramPreviewHeader.Height + 2);
                siProgramPreview.Location = new Point(0, pnProgramPreviewHeader.Height - 1);

                // pmmProgram and esProgram are as tall as the rows between the minimum and maximum
                // visible counts, minus one spacing.
                pmmProgram.Size = new Size(pgmProgramW, lineH * (_MaximunProgramVisibleLines - _MinimunProgramVisibleLines) - _EM_Space);

                esProgram.Size = new Size(pgmProgramW, lineH * (_MaximunProgramVisibleLines - _MinimunProgramVisibleLines) - _EM_Space);


                Size pgmDeleteBlockHeaderSize = General.Misc.MeasureString("Nome do Programa___", _EM_FontOfMenusHeader);

                // Delete confirmation height is two program lines plus two button heights (header
                // and button row) plus four _EditorSpaceW gaps.
                int pnDeletePgmBlockHeaderH = lineH + lineH + 2 * btsH + 4 * _EditorSpaceW;

                // Dialog width is the measured width of a sample label-and-value string in the
                // menu header font.
                Size size2 = General.Misc.MeasureString("Nome do Programa___ = WWWW01234567890WWWWW", _EM_FontOfMenusHeader);

                int pnDeletePgmBlockHeaderW = size2.Width;

                pnDeletePgmBlock.Size = new Size(pnDeletePgmBlockHeaderW, pnDeletePgmBlockHeaderH);

                // Horizontal centring subtracts the scroll bar width from W. Vertically the
                // panel's top sits at (H - btsH) / 2.
                pnDeletePgmBlock.Location = new Point((W - pnDeletePgmBlockHeaderW - _EM_ScrollBarWidth) / 2, (H - btsH) / 2);

                pnDeletePgmBlockHeader.Size = new Size(pnDeletePgmBlockHeaderW, btsH);
                lbDeletePgmBlockHeader.Size = new Size(pnDeletePgmBlockHeaderW, pgmDeleteBlockHeaderSize.Height);

                pnDeletePgmBlockHeader.Location = new Point(-1, -1);
                lbDeletePgmBlockHeader.Location = new Point(0, (pnDeletePgmBlockHeader.Height - lbDeletePgmBlockHeader.Height) / 2);

                // The message area is the dialog minus the header and button rows and three gaps.
                // Size and MaximumSize are set equal so the label cannot grow past that area.
                lbDeletePgmBlockMessage.Size = new Size(pnDeletePgmBlockHeaderW - 2 * _EditorSpaceW, pnDeletePgmBlockHeaderH - btsH - btsH - 3 * _EditorSpaceW);

                lbDeletePgmBlockMessage.MaximumSize = new Size(pnDeletePgmBlockHeaderW - 2 * _EditorSpaceW, pnDeletePgmBlockHeaderH - btsH - btsH - 3 * _EditorSpaceW);

                lbDeletePgmBlockMessage.Location = new Point(_EditorSpaceW, btsH + _EditorSpaceW);
                btDeletePgmBlockCancel.Size = new Size(btsH + General.Misc.MeasureString("Cancelar", _EM_FontOfMenusHeader).Width + 2 * _EditorSpaceW, btsH);
                btDeletePgmBlockOk.Size = new Size(btsH + General.Misc.MeasureString("OK", _EM_FontOfMenusHeader).Width + 2 * _EditorSpaceW, btsH);

                pnDeletePgmBlock.Visible = false;
                // The buttons are right-aligned on the bottom row: OK at the right edge and Cancel
                // one gap to its left.
                btDeletePgmBlockOk.Location = new Point(pnDeletePgmBlockHeaderW - btDeletePgmBlockOk.Width - _EditorSpaceW, pnDeletePgmBlockHeaderH - btsH - _EditorSpaceW);
                btDeletePgmBlockCancel.Location = new Point(pnDeletePgmBlockHeaderW - btDeletePgmBlockOk.Width - btDeletePgmBlockCancel.Width - 2 * _EditorSpaceW, pnDeletePgmBlockHeaderH - btsH - _EditorSpaceW);


                pnSubProgramContent.Size = new Size(pgmSubProgramW, pnSubProgramConteinerHeight);

                // The message panel copies the program header's size and position, so a message
                // can cover the header row.
                pnProgramMessage.Size = pnProgramHeader.Size;
                pnProgramMessage.Location = new Point(_EM_Space, _EM_Space);

                pnProgramMessage.Visible = false;
                lbProgramMessage.Location = new Point(3, (lineH - lbProgramMessage.Height) / 2);




                // The status label sizes are measured from fixed sample texts, so a longer runtime
                // text may not fit.
                lbLanguage.Size = General.Misc.MeasureString("BRANELOR", _EM_FontOfProgramContent);
                lbSkip.Size = General.Misc.MeasureString("SKIP", _EM_FontOfProgramContent);
                lbStop.Size = General.Misc.MeasureString("STOP", _EM_FontOfProgramContent);
                lbDry.Size = General.Misc.MeasureString("DRY", _EM_FontOfProgramContent);
                lbFH.Size = General.Misc.MeasureString("FH", _EM_FontOfProgramContent);
                lbTime.Size = General.Misc.MeasureString("tm: 00:00:00", _EM_FontBoldOfProgramContent);
                lbLines.Size = General.Misc.MeasureString("00000/00000", _EM_FontBoldOfProgramContent);

                int helpSpace = _EM_Space;
                // _EM_Space is temporarily set to 3 for the status row and restored from helpSpace
                // below. Everything between these two lines, including lbLines' right margin, uses
                // 3.
                _EM_Space = 3;

                Size stsDIR = General.Misc.MeasureString("DIR PGM 000000000", _EM_FontOfProgramContent);
                int stsDIRWidth = stsDIR.Width;

                // Status labels are vertically centred in the program header using lbLanguage's
                // height.
                int yStatus = (pnProgramHeader.Height - lbLanguage.Height) / 2;


                lbCurrenPGM.Location = new Point(_EM_Space, yStatus);
                // The flags start after the measured width of a directory-and-program sample. Each
                // one begins after the previous one's width plus two spacings (6 pixels while
                // _EM_Space is 3), and lbTime gets a further 30 pixels.
                lbLanguage.Location = new Point(stsDIRWidth, yStatus);
                lbSkip.Location = new Point(stsDIRWidth + 2 * _EM_Space + lbLanguage.Width, yStatus);
                lbStop.Location = new Point(stsDIRWidth + 4 * _EM_Space + lbLanguage.Width + lbSkip.Width, yStatus);
                lbDry.Location = new Point(stsDIRWidth + 6 * _EM_Space + lbLanguage.Width + lbSkip.Width + lbStop.Width, yStatus);
                lbFH.Location = new Point(stsDIRWidth + 8 * _EM_Space + lbLanguage.Width + lbSkip.Width + lbStop.Width + lbDry.Width, yStatus);
                lbTime.Location = new Point(stsDIRWidth + 10 * _EM_Space + lbLanguage.Width + lbSkip.Width + lbStop.Width + lbDry.Width + lbFH.Width + 30, yStatus);
                // The time label's computed position is saved in _ProgramTimeLocation.
                _ProgramTimeLocation = lbTime.Location;
                // The line counter is right-aligned in the program header.
                lbLines.Location = new Point(pnProgramHeader.Width - lbLines.Width - _EM_Space, (pnProgramHeader.Height - lbLines.Height) / 2);

                _EM_Space = helpSpace;

                // The help panel covers the header row, inset by a spacing, and starts hidden.
                pnProgramHelp.Size = new Size(pnProgramHeader.Width, pnProgramHeader.Height - 2 * _EM_Space - 2);
                pnProgramHelp.Location = new Point(_EM_Space, (pnProgramHeader.Height - pnProgramHelp.Height) / 2);
                pnProgramHelp.Visible = false;

                lbProgramHelp.Size = new Size(pnProgramHelp.Width - 6 * _EM_Space, General.Misc.MeasureString("Ç", _EM_FontOfProgramContent).Height);
                lbProgramHelp.Location = new Point(_EM_Space, (pnProgramHelp.Height - lbProgramHelp.Height) / 2);

                // The message label stops short of the right-aligned line counter.
                lbProgramMessage.Size = new Size(pnProgramHeader.Width - lbLines.Width - 5 * _EM_Space,
                      General.Misc.MeasureString("Ç", _EM_FontOfProgramContent).Height);
                lbProgramMessage.Location = new Point(_EM_Space, (pnProgramHelp.Height - lbProgramMessage.Height) / 2);




                // The scroll bar is 2 pixels shorter than the program content panel.
                vsBarProgram.Size = new Size(_EM_ScrollBarWidth, pnProgramContent.Height - 2);

                pnSubProgramHeader.Size = new Size(pgmSubProgramW, pnProgramHeader.Height);

                // The sub-program header and content start halfway across the program header and
                // content, so they overlay the right half of the program column.
                pnSubProgramHeader.Location = new Point(_EM_Space + pnProgramHeader.Width / 2, _EM_Space);





                pnSubProgramContent.Location = new Point(_EM_Space + pnProgramContent.Width / 2, 2 * _EM_Space + pnProgramHeader.Height);



                // The program header is positioned only now, after its width and height were
                // already used above.
                pnProgramHeader.Location = new Point(_EM_Space, _EM_Space);
                lbCurrenSubPGM.Location = new Point(_EM_Space, yStatus);
                lbLinesSubPgm.Location = new Point(pnSubProgramHeader.Width - lbLinesSubPgm.Width - _EM_Space, (pnSubProgramHeader.Height - lbLinesSubPgm.Height) / 2);
                vsBarSubProgram.Size = new Size(_EM_ScrollBarWidth, pnSubProgramConteinerHeight);
                // The sub-program scroll bar sits on the column's right edge, one pixel left and
                // one pixel up.
                vsBarSubProgram.Location = new Point(pgmSubProgramW - _EM_ScrollBarWidth - 1, -1);

                // Brushes and pens for drawing the three indicator bitmaps below.
                SolidBrush lightBrush = new SolidBrush(System.Drawing.Color.Blue);
                SolidBrush lightSelectionModeBrush = new SolidBrush(_EM_ProgramLineSelectedBackColor);
                SolidBrush lightProgramLineBackColorBrush = new SolidBrush(_EM_ProgramLineBackColor);
                SolidBrush darkBrush = new SolidBrush(System.Drawing.Color.Black);
                SolidBrush darkProgramLineForeColorBrush = new SolidBrush(System.Drawing.Color.Black);
                SolidBrush greenBrush = new SolidBrush(System.Drawing.Color.Green);
                SolidBrush redBrush = new SolidBrush(System.Drawing.Color.Red);
                SolidBrush yellowBrush = new SolidBrush(System.Drawing.Color.Yellow);


                Pen darkPen = new Pen(darkBrush, 2);
                Pen lightProgramLineBackColorPen = new Pen(lightProgramLineBackColorBrush);
                Pen lightSelectionModelPen = new Pen(lightSelectionModeBrush);
                Pen lightBluePen = new Pen(lightBrush);
                 Pen selectionModeDarkPen = new Pen(darkBrush, 2);
                Pen selectionModeGreenPen = new Pen(greenBrush, 2);



                // Every indicator is a square two thirds of lineH: a filled square inset 2 pixels,
                // with a filled circle in the same rectangle. With lineH 24, each is 16 by 16 and
                // the shape is 12 by 12 at (2, 2).
                int indicatorSize = (2 * lineH) / 3;
                _IndicatorStandardIcon = new Bitmap(indicatorSize, indicatorSize);
                _IndicatorStandardBoth = new Bitmap(indicatorSize, indicatorSize);
                _IndicatorStandardSelectionMode = new Bitmap(indicatorSize, indicatorSize);
                // Icon style: a square in the normal line background colour with a green circle.
                using (Graphics g = Graphics.FromImage(_IndicatorStandardIcon)) {
                    Rectangle rec = new Rectangle(2, 2, indicatorSize - 4, indicatorSize - 4);
                    g.DrawRectangle(lightProgramLineBackColorPen, rec);
                    g.FillRectangle(lightProgramLineBackColorBrush, rec);

                    g.DrawEllipse(selectionModeGreenPen, rec);
                    g.FillEllipse(greenBrush, rec);
                }


                // Both style: a square in the selected background colour with a black circle.
                using (Graphics g = Graphics.FromImage(_IndicatorStandardBoth)) {
                    Rectangle rec = new Rectangle(2, 2, indicatorSize - 4, indicatorSize - 4);
                    g.DrawRectangle(lightSelectionModelPen, rec);
                    g.FillRectangle(lightSelectionModeBrush, rec);

                    g.DrawEllipse(selectionModeDarkPen, rec);
                    g.FillEllipse(darkProgramLineForeColorBrush, rec);
                }
                // Selection-mode variant: a blue square with a black circle.
                using (Graphics g = Graphics.FromImage(_IndicatorStandardSelectionMode)) {
                    Rectangle rec = new Rectangle(2, 2, indicatorSize - 4, indicatorSize - 4);
                    g.DrawRectangle(lightBluePen, rec);
                    g.FillRectangle(lightBrush, rec);

                    g.DrawEllipse(selectionModeDarkPen, rec);
                    g.FillEllipse(darkProgramLineForeColorBrush, rec);
                }


                // Only row 2's picture is given an indicator image, since only that row shows one.
                // Text style falls into the else branch, but the row loop has already hidden the
                // picture in that case.
                pbPgmL02.Size = new System.Drawing.Size(indicatorSize, indicatorSize);

                if (_EM_ProgramLineSelectedType == LineType.Icon) pbPgmL02.Image = _IndicatorStandardIcon;
                else pbPgmL02.Image = _IndicatorStandardBoth;

                // GoTo dialog buttons are caption width plus btsH wide. Back is measured from the
                // same caption as Next, so the two are always equal in width.
                btProgramGoToCancel.Size = new Size(btsH + General.Misc.MeasureString("Cancelar", _EM_FontOfMenusHeader).Width, btsH);
                btProgramGoToOK.Size = new Size(btsH + General.Misc.MeasureString("OK", _EM_FontOfMenusHeader).Width, btsH);
                btProgramGoToNext.Size = new Size(btsH + General.Misc.MeasureString("Proximo", _EM_FontOfMenusHeader).Width, btsH);
                btProgramGoToBack.Size = new Size(btsH + General.Misc.MeasureString("Proximo", _EM_FontOfMenusHeader).Width, btsH);


                // Dialog width is the four buttons plus five _EditorSpaceW gaps, one at each edge
                // and one between each pair.
                int wProgramGoToMenu = btProgramGoToCancel.Width + btProgramGoToOK.Width + btProgramGoToNext.Width + btProgramGoToBack.Width + 5 * _EditorSpaceW;

                // Height is header row, text box and button row plus three gaps.
                pnProgramGoTo.Size = new Size(wProgramGoToMenu, btsH + txtProgramGoTo.Height + btProgramGoToNext.Height + 3 * _EditorSpaceW);
                lbProgramGoTo.Size = General.Misc.MeasureString("Linha___", _EM_FontOfMenusContent);



                pnProgramGoToHeader.Size = new Size(wProgramGoToMenu, btsH);
                lbProgramGoToHeader.Size = new Size(wProgramGoToMenu, General.Misc.MeasureString("Nome do Programa___", _EM_FontOfMenusHeader).Height);

                pnProgramGoToHeader.Location = new Point(-1, -1);
                lbProgramGoToHeader.Location = new Point(0, (btsH - General.Misc.MeasureString("Proximo", _EM_FontOfMenusHeader).Height) / 2);


                // The label's vertical position is offset by General.Misc.LabelDifference against
                // the text box; the text box starts two gaps past the label's width.
                lbProgramGoTo.Location = new Point(_EditorSpaceW, _EditorSpaceW + btsH + General.Misc.LabelDifference(lbProgramGoTo, txtProgramGoTo));
                txtProgramGoTo.Location = new Point(2 * _EditorSpaceW + lbProgramGoTo.Width, _EditorSpaceW + btsH);


                // The buttons are laid out right to left on one row: OK, Cancel, Next, then Back.
                // Each position subtracts the widths of all buttons to its right plus one gap per
                // button.
                btProgramGoToOK.Location = new Point(pnProgramGoTo.Width - _EditorSpaceW - btProgramGoToOK.Width, 2 * _EditorSpaceW + btsH + txtProgramGoTo.Height);
                btProgramGoToCancel.Location = new Point(pnProgramGoTo.Width - 2 * _EditorSpaceW - btProgramGoToOK.Width - btProgramGoToCancel.Width, 2 * _EditorSpaceW + btsH + txtProgramGoTo.Height);
                btProgramGoToNext.Location = new Point(pnProgramGoTo.Width - 3 * _EditorSpaceW - btProgramGoToOK.Width - btProgramGoToCancel.Width - btProgramGoToNext.Width, 2 * _EditorSpaceW + btsH + txtProgramGoTo.Height);
                btProgramGoToBack.Location = new Point(pnProgramGoTo.Width - 4 * _EditorSpaceW - btProgramGoToOK.Width - btProgramGoToCancel.Width - btProgramGoToNext.Width - btProgramGoToBack.Width, 2 * _EditorSpaceW + btsH + txtProgramGoTo.Height);


                // The GoTo dialog is centred in the whole control.
                pnProgramGoTo.Location = new Point((W - pnProgramGoTo.Width) / 2, (H - pnProgramGoTo.Height) / 2);

                {//Step on opcoes


                    // Menu widths come from the longest sample caption in each menu plus btsH, six
                    // spacings and 2 pixels. The main options menu uses the wider status caption.
                    int btWProgramOptions = btsH + General.Misc.MeasureString("- Apagar e Copiar ", _EM_FontOfMenusHeader).Width + 6 * _EM_Space + 2;
                    int btWProgramOptionsStatus = btsH + General.Misc.MeasureString("- Fechar Painel de Status ", _EM_FontOfMenusHeader).Width + 6 * _EM_Space + 2;


                    // All option buttons share one width: the menu width minus a spacing on each
                    // side and 2 pixels.
                    btProgramCopy.Size = new Size(btWProgramOptionsStatus - 2 * _EM_Space - 2, btsH);
                    btProgramCopyDelete.Size = new Size(btWProgramOptionsStatus - 2 * _EM_Space - 2, btsH);
                    btProgramPaste.Size = new Size(btWProgramOptionsStatus - 2 * _EM_Space - 2, btsH);
                    btProgramDelete.Size = new Size(btWProgramOptionsStatus - 2 * _EM_Space - 2, btsH);
                    btProgramSelectionMode.Size = new Size(btWProgramOptionsStatus - 2 * _EM_Space - 2, btsH);

                    btProgramGotoExecutionStatus.Size = new Size(btWProgramOptionsStatus - 2 * _EM_Space - 2, btsH);
                    btProgramGotoCloseStatus.Size = new Size(btWProgramOptionsStatus - 2 * _EM_Space - 2, btsH);


                    btProgramCancel.Size = new Size(btWProgramOptionsStatus - 2 * _EM_Space - 2, btsH);

                    pnProgramOptions.Size = new Size(btWProgramOptionsStatus, 8 * btsH + 7 * _EM_Space + 2);

                    // Button k (from 1) is at y = k * _EM_Space + (k - 1) * btsH. With _EM_Space 5
                    // and btsH 30, the third button is at 15 + 60 = 75.
                    btProgramCopy.Location = new Point(_EM_Space, _EM_Space);
                    btProgramCopyDelete.Location = new Point(_EM_Space, 2 * _EM_Space + btsH);
                    btProgramPaste.Location = new Point(_EM_Space, 3 * _EM_Space + 2 * btsH);
                    btProgramDelete.Location = new Point(_EM_Space, 4 * _EM_Space + 3 * btsH);
                    btProgramSelectionMode.Location = new Point(_EM_Space, 5 * _EM_Space + 4 * btsH);
                    btProgramGotoExecutionStatus.Location = new Point(_EM_Space, 6 * _EM_Space + 5 * btsH);
                    btProgramGotoCloseStatus.Location = new Point(_EM_Space, 7 * _EM_Space + 6 * btsH);
                    btProgramCancel.Location = new Point(_EM_Space, 8 * _EM_Space + 7 * btsH);
                    // The options menu opens just under the header, left-aligned with the options
                    // button.
                    pnProgramOptions.Location = new Point(btProgramOptions.Location.X, pnHeader.Height);


                    //--- Programa GoTo ---
                    btProgramGotoLine.Size = new Size(btWProgramOptions - 2 * _EM_Space - 2, btsH);
                    btProgramGotoLabel.Size = new Size(btWProgramOptions - 2 * _EM_Space - 2, btsH);
                    btProgramGotoN.Size = new Size(btWProgramOptions - 2 * _EM_Space - 2, btsH);
                    btProgramGotoH.Size = new Size(btWProgramOptions - 2 * _EM_Space - 2, btsH);
                    btProgramGotoPLC.Size = new Size(btWProgramOptions - 2 * _EM_Space - 2, btsH);




                    btProgramGoToOptionsCancel.Size = new Size(btWProgramOptions - 2 * _EM_Space - 2, btsH);
                    // The GoTo options menu uses the same stacking for its six buttons and opens
                    // under the GoTo header button.
                    pnProgramGotoOptions.Size = new Size(btWProgramOptions, 6 * btsH + 7 * _EM_Space + 2);

                    btProgramGotoLine.Location = new Point(_EM_Space, _EM_Space);
                    btProgramGotoLabel.Location = new Point(_EM_Space, 2 * _EM_Space + btsH);
                    btProgramGotoN.Location = new Point(_EM_Space, 3 * _EM_Space + 2 * btsH);
                    btProgramGotoH.Location = new Point(_EM_Space, 4 * _EM_Space + 3 * btsH);
                    btProgramGotoPLC.Location = new Point(_EM_Space, 5 * _EM_Space + 4 * btsH);
                    btProgramGoToOptionsCancel.Location = new Point(_EM_Space, 6 * _EM_Space + 5 * btsH);
                    pnProgramGotoOptions.Location = new Point(btProgramGoto.Location.X, pnHeader.Height);
                }


                // The screen chosen by _EM_ExplorerSelected is shown again after the layout, since
                // pnProgram was hidden at the start.
                if (_EM_ExplorerSelected) ShowExplorerScreen();
                else ShowProgramScreen();


                // All overlays and the sub-program view start hidden after every layout pass, so
                // an open menu or dialog is closed by a resize or font change.
                pmmProgram.Visible = false;
                esProgram.Visible = false;
                pnProgramGoTo.Visible = false;
                pnProgramOptions.Visible = false;
                pnProgramGotoOptions.Visible = false;
                HideSubProgramScreen();

                // Matches the SuspendLayout at the start; Invalidate forces the list to redraw
                // with its new metrics.
                programList1.ResumeLayout();
                programList1.Invalidate();

            }

        }
    }

}
