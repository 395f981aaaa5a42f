/*
 * Lays out a program-list control and keeps it current. On each screen update it measures sample
 * strings in the current fonts, or takes sizes from the attached Cnc, to size the header, the list
 * panel, its scrollbar and the numbered row panels. It then sizes and centres three popups: a
 * number-entry panel, a description panel and a delete confirmation. Icon bitmaps are chosen from
 * the directory label's height before the rows are placed. A periodic refresh locks scrolling
 * while execution or a production plan runs, and otherwise polls USB drives and files. Parameter
 * and user changes copy values into fields and redraw the explorer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BRANELOR.Components.Cnc;
using BRANELOR.Components.CncPanelEx;
using BRANELOR.Components.ButtonEx;
using BRANELOR.Components.General;
using System.Management;
using Newtonsoft.Json;

namespace BRANELOR.Components.ProgramListLean
{
    public partial class ProgramListLean : CncUserControl
    {
        #region Protected methods
        /// <summary>
        /// Method that override the base screen resize method. Based in the size of the main control, the size and position of
        /// the children controls will be calculated, doing a regenarate of the navigation
        /// </summary>
        protected override void _Cnc_ScreenUpdate()
        {
            // Layout only proceeds once the form has resumed layout, or in the designer; this
            // return comes before SuspendLayout, so no suspend is left unbalanced.
            if (!CncForm.IsResumedLayout && !Misc.IsDesignMode())
            {
                return;
            }

            SuspendLayout();

            // Defining the form Fonts
            UpdateFonts();

            UpdateColors();

            // Editor total size
            W = Width;
            H = Height;

            _EditorSpaceW = 10;
            // Default header height is one text line of the header font plus the spacing; these
            // measured values apply when no Cnc supplies its own sizes.
            Size textSizeH = Misc.MeasureString("Memç", _PLL_FontOfHeader);
            int headerControlsH = textSizeH.Height + _EditorSpaceW;
            Size lbTextSize = Misc.MeasureString("Opciones ", _PLL_FontOfHeader);
            int optionButtonW = lbTextSize.Width; // Minimal width

            // With a Cnc attached and screenId from 1 to 499, the Cnc's scrollbar width, header
            // height, spacing and option button width replace the measured defaults.
            if (_Cnc != null && screenId > 0 && screenId < 500)
            {
                _PLL_ScrollBarWidth = _Cnc.ScrollBarWidth;
                headerControlsH = _Cnc.HeaderButtonsH;
                _EditorSpaceW = _Cnc.EditorSpace;
                optionButtonW = _Cnc.OptionButtonW;
            }

            // Gap that centres the header icon and label vertically, e.g. height 40, controls 30
            // gives (40 - 30 - 2) / 2 = 4; it reads pnHeader's height before pnHeader is resized
            // below.
            int popUpSpace = (pnHeader.Height - headerControlsH - 2) / 2;

            int contentWidth;
            int pictW = pbDir.Width;
            // Row height is one line of the explorer font plus 6 pixels of padding; every row and
            // icon position below derives from it.
            ExplorerLineH = Misc.MeasureString("ROOT", _PLL_ExplorerContentFont).Height + 6;
            contentWidth = Misc.MeasureString("ROOT DIRECTORY", _PLL_ExplorerContentFont).Width + 2 * pictW;

            // CONTENT PANELS
            if (!_PLL_HideHeader)
            {
                // The header spans the full width, tall enough for the header controls plus one
                // spacing; when hidden it collapses to zero so the content takes the whole height.
                pnHeader.Bounds = new Rectangle(0, 0, W, headerControlsH + _EditorSpaceW);

            }
            else
            {
                pnHeader.Bounds = new Rectangle(0, 0, 0, 0);
            }
            HeaderHeight = pnHeader.Height;

            pnContentW = W;
            pnContentH = H - pnHeader.Height;

            // Integer division gives whole rows only, e.g. content 400, _PLL_Space 5, row height
            // 22: (400 - 15) / 22 = 17 visible rows.
            int pgmList = pnContentH - 3 * _PLL_Space;
            _PLL_ExplorerVisibleLines = pgmList / ExplorerLineH;

            // Icons must be resized before UpdateExplorer runs, and before the rows below, whose
            // column offsets use the icon width of pbL01.
            ChangeIconsSize();
            UpdateExplorer();

            pgmListW = pnContentW;
            pgmListH = _PLL_ExplorerVisibleLines * ExplorerLineH;

            // The list panel fills everything under the header; only the rows fit by
            // _PLL_ExplorerVisibleLines are shown inside it.
            pnPgmsList.Bounds = new Rectangle(0, pnHeader.Height, pgmListW, pnContentH);
            pbDir.Location = new Point(popUpSpace, (pnHeader.Height - pbDir.Height) / 2 - 1);
            lbDir.Location = new Point(pbDir.Right + popUpSpace, (pnHeader.Height - lbDir.Height) / 2);

            // The scrollbar hugs the right edge, starting one pixel above the panel, and is
            // brought to front so row panels cannot cover it.
            vsBarExplorer.Bounds = new Rectangle(pnPgmsList.Width - _PLL_ScrollBarWidth - 1, -1, _PLL_ScrollBarWidth, pnContentH);
            vsBarExplorer.BringToFront();

            // Column widths are fixed by sample text: six digits for the name and "00000.0M" for
            // the size, so all rows line up regardless of content.
            lbNameH = Misc.MeasureString("000", _PLL_ExplorerContentFont).Height;
            lbNameW = Misc.MeasureString("000000", _PLL_ExplorerContentFont).Width;
            lbSizeW = Misc.MeasureString("00000.0M", _PLL_ExplorerContentFont).Width;

            // Files
            foreach (Control control in pnPgmsList.Controls)
            {
                // Row panels are found by type and a "pnPgm" name; other children of the list
                // panel are left untouched.
                if (control is CncPanelEx.CncPanelEx && control.Name.Contains("pnPgm"))
                {
                    // The row number is the text after the five-letter prefix, e.g. "pnPgm07"
                    // gives 7; a suffix that is not an integer makes int.Parse throw
                    // FormatException.
                    int currentLine = int.Parse(control.Name.Substring(5));

                    // Rows are numbered from 1, so row n sits at (n - 1) * ExplorerLineH; rows
                    // beyond the visible count are hidden rather than resized.
                    if (currentLine <= _PLL_ExplorerVisibleLines)
                    {
                        control.Visible = true;
                        control.Bounds = new Rectangle(0, (currentLine - 1) * ExplorerLineH, pgmListW - _PLL_ScrollBarWidth, ExplorerLineH);
                        // At layout time row 2 receives the selected colours and all other visible
                        // rows the normal ones.
                        if (currentLine == 2)
                        {
                            control.BackColor = _PLL_ExplorerLineSelectedBackColor;
                            control.ForeColor = _PLL_ExplorerLineSelectedForeColor;
                        }
                        else
                        {
                            control.BackColor = _PLL_ExplorerLineBackColor;
                            control.ForeColor = _PLL_ExplorerLineForeColor;
                        }

                        foreach (Control subcontrol in control.Controls)
                        {
                            // Children are matched by name fragment, so the icon, name, size and
                            // description of every row are placed by the same code whatever their
                            // number.
                            if (subcontrol.Name.Contains("pbL"))
                            {
                                subcontrol.Location = new Point(_PLL_Space, (ExplorerLineH - subcontrol.Height) / 2);
                            }

                            if (subcontrol.Name.Contains("lbNameL"))
                            {
                                subcontrol.Font = _PLL_ExplorerContentFont;
                                // Columns run left to right with one _PLL_Space between them:
                                // icon, name at 2 spaces plus icon width, size after the name,
                                // description after the size.
                                subcontrol.Bounds = new Rectangle(2 * _PLL_Space + pbL01.Width, (ExplorerLineH - subcontrol.Height) / 2, lbNameW, lbNameH);
                            }

                            if (subcontrol.Name.Contains("lbSizeL"))
                            {
                                subcontrol.Font = _PLL_ExplorerContentFont;
                                subcontrol.Bounds = new Rectangle(3 * _PLL_Space + pbL01.Width + lbNameW, (ExplorerLineH - subcontrol.Height) / 2, lbSizeW, lbNameH);
                            }

                            if (subcontrol.Name.Contains("lbDescriptionL"))
                            {
                                subcontrol.Font = _PLL_ExplorerContentFont;
                                // The description takes the row width left after the scrollbar,
                                // name and size columns, so it ends near the scrollbar edge.
                                subcontrol.Bounds = new Rectangle(4 * _PLL_Space + pbL01.Width + lbNameW + lbSizeW, (ExplorerLineH - subcontrol.Height) / 2, pgmListW - _PLL_ScrollBarWidth - lbNameW - lbSizeW, lbNameH);
                            }
                        }
                    }
                    else
                    {
                        control.Visible = false;
                    }
                }
            }


            // Menus size

            Size bSizeHeader = Misc.MeasureString("Memç", _PLL_FontOfMenusHeader); // lb width medition is bad on some controls
            // Popup title bars and buttons share one height: a line of the menu header font plus
            // one spacing.
            int panFunctionTitleH = bSizeHeader.Height + _EditorSpaceW;
            // Each button is as wide as its caption plus one title height and two spacings,
            // leaving room beside the text.
            btExplorerFunctionsCancel.Size = new Size(panFunctionTitleH +
                Misc.MeasureString("Cancelar", _PLL_FontOfMenusHeader).Width +
                2 * _EditorSpaceW, panFunctionTitleH);
            btExplorerFunctionsOk.Size = new Size(panFunctionTitleH +
                Misc.MeasureString("OK", _PLL_FontOfMenusHeader).Width +
                2 * _EditorSpaceW, panFunctionTitleH);
            // The number-entry panel is two buttons wide with a spacing before, between and after
            // them.
            int panFunctionW = btExplorerFunctionsCancel.Width + btExplorerFunctionsOk.Width + 3 * _EditorSpaceW;

            pnExplorerFunctions.Size = new Size(panFunctionW, txExplorerFunctions.Height + 2 * panFunctionTitleH + 3 * _EditorSpaceW);
            lbExplorerFunctions.Size = Misc.MeasureString("Programa_", _PLL_FontOfMenusContent);
            txExplorerFunctions.Width = Misc.MeasureString("0000", _PLL_FontOfMenusContent).Width;
            pnExplorerFunctionsHeader.Size = new Size(panFunctionW, panFunctionTitleH);
            lbExplorerFunctionsHeader.Size = new Size(panFunctionW, Misc.MeasureString("Programa___", _PLL_FontOfMenusHeader).Height);
            pnExplorerFunctionsHeader.Location = new Point(-1, -1);
            lbExplorerFunctionsHeader.Location = new Point(0, (pnExplorerFunctionsHeader.Height - lbExplorerFunctionsHeader.Height) / 2);
            // LabelDifference shifts the label down so it is centred against the taller number box
            // beside it.
            lbExplorerFunctions.Location = new Point(_EditorSpaceW, _EditorSpaceW + panFunctionTitleH + LabelDifference(lbExplorerFunctions, txExplorerFunctions));
            txExplorerFunctions.Location = new Point(2 * _EditorSpaceW + lbExplorerFunctions.Width, _EditorSpaceW + panFunctionTitleH);
            btExplorerFunctionsCancel.Location = new Point(_EditorSpaceW, 2 * _EditorSpaceW + panFunctionTitleH + txExplorerFunctions.Height);
            btExplorerFunctionsOk.Location = new Point(2 * _EditorSpaceW + btExplorerFunctionsCancel.Width,
                2 * _EditorSpaceW + panFunctionTitleH + txExplorerFunctions.Height);
            // The number-entry panel is centred on the whole control, header included.
            pnExplorerFunctions.Location = new Point((W - pnExplorerFunctions.Width) / 2, (H - pnExplorerFunctions.Height) / 2);

            int dif = 4;
            int SpecialPanFunctionH = lbExplorerFunctions.Height + txExplorerFunctions.Height + 3 * panFunctionTitleH + 5 * dif;
            // When the two-button panel is wider than the control, it switches to a stacked layout
            // with 4-pixel margins: label, box, OK and Cancel, each centred in one column, with OK
            // made as wide as Cancel.
            if (panFunctionW > W)
            {
                pnExplorerFunctions.Bounds = new Rectangle(dif, (H - SpecialPanFunctionH) / 2, W - 2 * dif, SpecialPanFunctionH);
                pnExplorerFunctionsHeader.Width = pnExplorerFunctions.Width;
                btExplorerFunctionsOk.Width = btExplorerFunctionsCancel.Width;
                lbExplorerFunctions.Location = new Point((pnExplorerFunctions.Width - lbExplorerFunctions.Width) / 2, pnExplorerFunctionsHeader.Height + dif);
                txExplorerFunctions.Location = new Point((pnExplorerFunctions.Width - txExplorerFunctions.Width) / 2, pnExplorerFunctionsHeader.Height + lbExplorerFunctions.Height + 2 * dif);
                btExplorerFunctionsOk.Location = new Point((pnExplorerFunctions.Width - btExplorerFunctionsOk.Width) / 2, pnExplorerFunctionsHeader.Height + lbExplorerFunctions.Height + panFunctionTitleH + 3 * dif);
                btExplorerFunctionsCancel.Location = new Point((pnExplorerFunctions.Width - btExplorerFunctionsCancel.Width) / 2, pnExplorerFunctionsHeader.Height + lbExplorerFunctions.Height + 2 * panFunctionTitleH + 4 * dif);
            }


            // Description Panel Update
            lbExplorerDescription.Size = Misc.MeasureString("Description:", _PLL_FontOfMenusContent);
            // The text box width comes from a long sample string so descriptions of typical length
            // fit without scrolling.
            txExplorerDescription.Width = Misc.MeasureString("- WQUISGGFIGSFIGHUIHUIHLÇHÇLHLÇHÇLHJOÇHJOÇÇO -", _PLL_FontOfMenusContent).Width;

            int panDescriptionW = lbExplorerDescription.Width + txExplorerDescription.Width + 3 * dif;
            // A panel wider than the control is clamped to the control width minus two margins,
            // and the text box absorbs the whole reduction.
            if (panDescriptionW > W)
            {
                panDescriptionW = W - 2 * dif;
                txExplorerDescription.Width = panDescriptionW - lbExplorerDescription.Width - 3 * dif;
            }

            lbExplorerDescriptionHeader.Size = new Size(panDescriptionW, lbExplorerDescription.Height);
            pnExplorerDescriptionHeader.Size = new Size(panDescriptionW, panFunctionTitleH);
            pnExplorerDescriptionHeader.Location = new Point(-1, -1);
            lbExplorerDescriptionHeader.Location = new Point(0, (pnExplorerDescriptionHeader.Height - lbExplorerDescriptionHeader.Height) / 2);

            // Height fits the title bar, the text box and the button row, with three spacings
            // between them.
            int panDescriptionH = 2 * panFunctionTitleH + txExplorerDescription.Height + 3 * _EditorSpaceW;
            pnExplorerDescription.Size = new Size(panDescriptionW, panDescriptionH);
            pnExplorerDescription.Location = new Point((W - pnExplorerDescription.Width) / 2, (H - pnExplorerDescription.Height) / 2);

            btExplorerDescriptionCancel.Size = new Size(panFunctionTitleH +
                Misc.MeasureString("Cancelar", _PLL_FontOfMenusHeader).Width +
                2 * _EditorSpaceW, panFunctionTitleH);
            btExplorerDescriptionOk.Size = new Size(panFunctionTitleH +
                Misc.MeasureString("OK", _PLL_FontOfMenusHeader).Width +
                2 * _EditorSpaceW, panFunctionTitleH);
            txExplorerDescription.Location = new Point(2 * dif + lbExplorerDescription.Width, _EditorSpaceW + panFunctionTitleH);
            lbExplorerDescription.Location = new Point(dif, txExplorerDescription.Top + (txExplorerDescription.Height - lbExplorerDescription.Height) / 2);
            // Buttons are right aligned: OK at the right edge less one margin, Cancel just to its
            // left, both beneath the text box.
            btExplorerDescriptionOk.Location = new Point(pnExplorerDescription.Width - btExplorerDescriptionOk.Width - dif, txExplorerDescription.Height + panFunctionTitleH + 2 * _EditorSpaceW);
            btExplorerDescriptionCancel.Location = new Point(pnExplorerDescription.Width - btExplorerDescriptionOk.Width - btExplorerDescriptionCancel.Width - 2 * dif,
                                                                  txExplorerDescription.Height + panFunctionTitleH + 2 * _EditorSpaceW);


            Size bSize = Misc.MeasureString("Nome do Programa___", _PLL_FontOfMenusHeader);
            // The delete confirmation is one title height taller than the number-entry panel, so
            // that panel's size must already be set here.
            int panDeletePgmH = pnExplorerFunctions.Height + panFunctionTitleH;
            // Width spans the control less two scrollbar widths and two spacings, keeping the box
            // clear of the scrollbar on both sides.
            int panDeletePgmW = W - 2 * _PLL_ScrollBarWidth - 2 * _EditorSpaceW;

            pnDeletePgm.Size = new Size(panDeletePgmW, panDeletePgmH);
            // The centred location is also stored in ConfirmationBoxLocation for use outside this
            // layout pass.
            ConfirmationBoxLocation = pnDeletePgm.Location = new Point((W - panDeletePgmW) / 2, (H - pnDeletePgm.Height) / 2);

            pnDeletePgmHeader.Size = new Size(panDeletePgmW, panFunctionTitleH);
            lbDeletePgmHeader.Size = new Size(panDeletePgmW, bSize.Height);
            pnDeletePgmHeader.Location = new Point(-1, -1);
            lbDeletePgmHeader.Location = new Point(0, (pnDeletePgmHeader.Height - lbDeletePgmHeader.Height) / 2);

            // Button sizes are copied from the number-entry buttons, which is why this comes after
            // those are measured.
            btDeletePgmOk.Size = btExplorerFunctionsOk.Size;
            btDeletePgmCancel.Size = btExplorerFunctionsCancel.Size;
            lbDeletePgmMessage.Size = new Size(panDeletePgmW - 2 * _EditorSpaceW, panDeletePgmH - panFunctionTitleH - btDeletePgmOk.Height - 3 * _EditorSpaceW);
            // Size and MaximumSize are set to the same box, so the message label wraps within the
            // space above the buttons.
            lbDeletePgmMessage.MaximumSize = new Size(panDeletePgmW - 2 * _EditorSpaceW, panDeletePgmH - panFunctionTitleH - btDeletePgmOk.Height - 3 * _EditorSpaceW);
            lbDeletePgmMessage.Location = new Point(_EditorSpaceW, panFunctionTitleH + _EditorSpaceW);

            btDeletePgmOk.Location = new Point(pnDeletePgm.Width - btDeletePgmOk.Width - _EditorSpaceW, panDeletePgmH - panFunctionTitleH - _EditorSpaceW);
            btDeletePgmCancel.Location = new Point(pnDeletePgm.Width - btDeletePgmOk.Width - btDeletePgmCancel.Width - 2 * _EditorSpaceW,
                                                        panDeletePgmH - panFunctionTitleH - _EditorSpaceW);

            // Every layout pass leaves all three popups hidden; any open popup must be shown again
            // afterwards.
            pnDeletePgm.Visible = false;

            // Only a focused control re-shows and refreshes the explorer screen after being laid
            // out.
            if (_PLL_Focus)
            {
                ShowExplorerScreen();
                UpdateExplorerScreen();
            }

            pnExplorerFunctions.Visible = false;
            pnExplorerDescription.Visible = false;

            ResumeLayout();
        }
        /// <summary>
        /// Returns the vertical offset that centres a label against a number box, e.g. box 30 and
        /// label 20 give 1 + 5 = 6; a label taller than the box gives a negative offset.
        /// </summary>
        private int LabelDifference(Label lb, NumberBox.NumberBox nb)
        {
            int dif = 1 + (nb.Height - lb.Height) / 2;
            return dif;
        }
        private void DirectoriesPanelsResize(CncPanelEx.CncPanelEx pn, PictureBoxEx.PictureBoxEx pb, Label lb, int w, int h, int n, int dif)
        {
        }
        /// <summary>
        /// Picks the icon set from the directory label height: above 16 up to 20 gives the 16-pixel
        /// set, 21–22 the 20, 23–25 the 22, 26–28 the 25, above 28 the 28. A height of 24 selects
        /// index 2 and the 22-pixel icons. Heights of 16 or less keep index 0, so the smallest set
        /// is the floor. The ranges do not overlap, so each height matches once, and loadIcons then
        /// applies the chosen sizes.
        /// </summary>
        private void ChangeIconsSize()
        {
            int labelHeght = lbDir.Height;
            int index = 0;

            if (labelHeght > (16) && labelHeght <= (16 + 4))
            {
                index = 0;
            }
            if (labelHeght > (16 + 4) && labelHeght <= (16 + 6))
            {
                index = 1;
            }
            if (labelHeght > (16 + 6) && labelHeght <= (16 + 9))
            {
                index = 2;
            }
            if (labelHeght > (16 + 9) && labelHeght <= (16 + 12))
            {
                index = 3;
            }
            if (labelHeght > (16 + 12))
            {
                index = 4;
            }

            switch (index)
            {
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

            loadIcons();
        }
        /// <summary>
        /// Resizes the header directory icon to the directory bitmap and row icons 01 to 35 to the
        /// file bitmap, so every row shares the pbL01 width used for column offsets.
        /// </summary>
        private void loadIcons()
        {
            pbDir.Size = _DirectoryIcon.Size;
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
        /// <summary>
        /// Scrolling is locked while a production plan or an execution (running or paused) is
        /// active; _ScrollEnable mirrors the scrollbar state and both change only on a transition.
        /// </summary>
        private void UpdateScrollEnable()
        {
            if (_Cnc.ExecutingProductionPlan || _ExeChannel.IsExecutionRunningAndPause)
            {
                if (vsBarExplorer.Enabled)
                {
                    vsBarExplorer.Enabled = false;
                    _ScrollEnable = false;
                }
            }
            else if (!vsBarExplorer.Enabled)
            {
                vsBarExplorer.Enabled = true;
                _ScrollEnable = true;
            }

        }
        /// <summary>
        /// Reads execution status and simulation mode into fields by reference, then updates scroll
        /// state through Misc.InvokeWithLog on this control.
        /// </summary>
        protected override void _Cnc_ComponentRefresh()
        {
            _ExeChannel.GetStatusExecution(ref _PLL_ExeStatus);
            _ExeChannel.GetModeSimulation(ref _PLL_SimMode);
            
            Misc.InvokeWithLog(this, (sender, e) =>
            {
                UpdateScrollEnable();
            }, true);

            //When program is running this function is not executed
            if (!_ExeChannel.IsExecutionRunningAndPause)
            {
                // Fresh lists are filled on each poll so they can be compared with the stored ones
                // without modifying them.
                List<string> UsbDrivesPaths;
                List<string> UsbDrivesNames;
                UsbDrivesPaths = new List<string>();
                UsbDrivesNames = new List<string>();

                Misc.GetUSBDeviceRoot(UsbDrivesPaths, UsbDrivesNames);

                // Only drive paths are compared; when they differ, both paths and names are
                // replaced together and the removable directories rebuilt, so a name change with
                // identical paths is not picked up.
                if (!CompareArrays(_UsbDrivesPaths, UsbDrivesPaths))
                {
                    _UsbDrivesPaths = UsbDrivesPaths;
                    _UsbDrivesNames = UsbDrivesNames;
                    UpdateRemovableDirectories();
                }

                // Files are refreshed on every poll while nothing is executing, whether or not the
                // drives changed.
                Misc.InvokeWithLog(this, (sender, e) =>
                {
                    UpdateFiles();
                }, true);

            }
        }

        protected override void _Cnc_UserChanged(object sender, Cnc.Cnc.MODE_USER newUser)
        {
            // A new user is stored, and the screen is redrawn only once directoryList exists,
            // since redrawing needs the listing.
            if (_User != newUser)
            {
                _User = newUser;
                if (directoryList != null)
                {
                    UpdateExplorerScreen();
                }
            }

            // When the program's first line holds both "E]" and "[", the single character after
            // the first "[" is read as a level, e.g. "[3E]" gives 3, stored as 4 after the
            // increment; a non-digit leaves result false and no increment.
            if (_programFirstLine.Contains("E]") && _programFirstLine.Contains("["))
            {
                int position = _programFirstLine.IndexOf("[") + 1;
                string key = _programFirstLine.Substring(position,1);
                bool result = Int.TryParse(key, out _userLevel);

                if (result)
                {
                    Convert.ToInt32(_User);
                    _userLevel++;
                }
            }
        }

        /// <summary>
        /// Handles parameter changes: stores the new global parameters, copies entries 9, 1, 2 and
        /// 3 into their fields and redraws the explorer. Entries must convert to Int32 and the
        /// array must reach index 13. Any exception is logged rather than thrown back to the
        /// caller.
        /// </summary>
        private void ParametersUpdate(Object sender, ParameterEditor.ParameterEditor.CNC_PARAMETERS_GLOBAL parameters, ParameterEditor.ParameterEditor.CNC_PARAMETERS_PLC parPlc, ParameterEditor.ParameterEditor.CNC_PARAMETERS_AXIS ParAxis)
        {
            try
            {
                _PLL_ParamValue = parameters;
                int P9 = Convert.ToInt32(_PLL_ParamValue.ParGlobal[9]);
                int P13 = Convert.ToInt32(_PLL_ParamValue.ParGlobal[13]);

                // The comparisons guard the assignments, but the fields end up equal to the new
                // values either way.
                if (_PLL_ValueP009 != P9)
                {
                    _PLL_ValueP009 = P9;
                }

                int exPubPath1 = Convert.ToInt32(_PLL_ParamValue.ParGlobal[1]);
                int exPubPath2 = Convert.ToInt32(_PLL_ParamValue.ParGlobal[2]);
                int exPubPath3 = Convert.ToInt32(_PLL_ParamValue.ParGlobal[3]);

                if (_PLL_ValueP001 != exPubPath1
                    || _PLL_ValueP002 != exPubPath2
                    || _PLL_ValueP003 != exPubPath3)
                {
                    _PLL_ValueP001 = exPubPath1;
                    _PLL_ValueP002 = exPubPath2;
                    _PLL_ValueP003 = exPubPath3;
                }

                UpdateExplorer();

            }
            catch (Exception e)
            {
                Misc.LogException(e, "ParameterChanged from ProgramListLean");
            }
        }

        /// <summary>
        /// Same copy as the event handler but from the already stored _PLL_ParamValue, which must
        /// be set first; it has no try/catch, so conversion or index errors reach the caller.
        /// </summary>
        private void ParametersUpdate() // Initialization
        {
            int P9 = Convert.ToInt32(_PLL_ParamValue.ParGlobal[9]);
            int P13 = Convert.ToInt32(_PLL_ParamValue.ParGlobal[13]);

            if (_PLL_ValueP009 != P9)
            {
                _PLL_ValueP009 = P9;
            }

            int exPubPath1 = Convert.ToInt32(_PLL_ParamValue.ParGlobal[1]);
            int exPubPath2 = Convert.ToInt32(_PLL_ParamValue.ParGlobal[2]);
            int exPubPath3 = Convert.ToInt32(_PLL_ParamValue.ParGlobal[3]);

            if (_PLL_ValueP001 != exPubPath1
                || _PLL_ValueP002 != exPubPath2
                || _PLL_ValueP003 != exPubPath3)
            {
                _PLL_ValueP001 = exPubPath1;
                _PLL_ValueP002 = exPubPath2;
                _PLL_ValueP003 = exPubPath3;
            }

            UpdateExplorer();
        }

        /// <summary>
        /// Skips redrawing until TranslationMessages exists, then refreshes the explorer screen
        /// only while the explorer is the selected view.
        /// </summary>
        private void ProgramEditor_Enter(object sender, EventArgs e)
        {
            if (TranslationMessages == null)
            {
                return;
            }

            if (_PLL_ExplorerSelected)
            {
                UpdateExplorerScreen();
            }
        }


        #endregion
    }
}
