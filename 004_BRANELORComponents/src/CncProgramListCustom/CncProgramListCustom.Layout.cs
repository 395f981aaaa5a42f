/*
 * Lays out the CNC program-list control and keeps it in step with the CNC, USB drives and the
 * current program folder. _Cnc_ScreenUpdate sizes every panel, row and dialog from the control's
 * size and from measured font heights; midway it calls ChangeIconsSize, which picks an icon set
 * from lbDir's height and then has loadIcons resize the row pictures, so that row layout can use
 * the new icon sizes. _Cnc_ComponentRefresh polls execution state, removable drives and the
 * folder's file list, and routes each control change through Misc.InvokeWithLog. The parameter and
 * user handlers cache the new values and rebuild or re-render the explorer.
 */
namespace BRANELOR.Components.CncProgramListCustom
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;
    using System.IO;
    using System.Xml.Serialization;
    using System.Linq;
    using BRANELOR.Components;
    using BRANELOR.Components.General;
    using BRANELOR.Components.Cnc;
    using BRANELOR.Components.CncPanelEx;
    using BRANELOR.Components.NumberBox;
    using BRANELOR.Components.ParameterEditor;
    using BRANELOR.Components.PictureBoxEx;

    public partial class CncProgramListCustom : CncUserControl
    {
        #region Events

        /// <summary>
        /// Recomputes the bounds of every child control from Width, Height and measured text sizes.
        /// All changes happen between SuspendLayout and ResumeLayout, so the controls are relaid
        /// once at the end rather than after each assignment.
        /// </summary>
        protected override void _Cnc_ScreenUpdate()
        {
            int topPanel_Height = 0;
            int spaceformenu;
            int diff;
            int iconW;

            // At runtime nothing is laid out until CncForm reports layout resumed; in the designer
            // it always runs. The return comes before SuspendLayout, so an early exit never leaves
            // layout suspended.
            if (!CncForm.IsResumedLayout && !Misc.IsDesignMode())
                return;

            this.SuspendLayout();

            //Fonts
            UpdateFonts();

            //Cores
            UpdateColors();

            //Medidas da janela
            W = Width;
            // W and H cache the control size, and every bound below is derived from them.
            H = Height;

            //Medidas das fontes, secções.
            if (_Cnc != null)
                if (_PLC_UseCncProperties || ((screenId > 0) && (screenId < 500)))
                    _PLC_ScrollBarWidth = _Cnc.ScrollBarWidth;

            // The padding is reset to 10 pixels on every update, so changes made to it elsewhere
            // are lost on the next layout.
            _EditorSpaceW = 10;

            spaceformenu = _EditorSpaceW / 2;

            // Header row height is the height of a sample text in the header font plus the
            // 10-pixel padding; for example, a 20-pixel text gives a 30-pixel row.
            topPanel_Height = BRANELOR.Components.General.Misc        .MeasureString("Memç", _PLC_FontOfHeader)    .Height + _EditorSpaceW;
            // pbDir is sized by loadIcons, which runs later in this method, so this reads the icon
            // width left by the previous layout pass or, on the first pass, the designer width.
            iconW         = pbDir.Width;
            // Each explorer row is the content font's text height plus 6 pixels; for example,
            // 18-pixel text gives 24-pixel rows.
            ExplorerLineH = Misc.MeasureString("ROOT", _PLC_ExplorerContentFont).Height + 6;

            diff = Misc.MeasureString("ROOT DIRECTORY", _PLC_ExplorerContentFont).Width + (2 * iconW);

            // Secção de cima - Separador ----------------------------------------------------------------------------
            pnHeader.Bounds = new Rectangle(0, 0, W, topPanel_Height + _EditorSpaceW);

            //Chaveta para escolher entre Pgm do CNC e USB------------------------------------

            int casa_seguranca = (pnHeader.Height - topPanel_Height) / 2;
            // The Select button leaves room for its text, two trailing spaces and an icon.
            int select_width   = Misc.MeasureString("Selecionar  ", _PLC_FontOfHeader).Width + iconW;
            int programs_width = Misc.MeasureString("Programas  " , _PLC_FontOfHeader).Width;

            // Each header button is as wide as its height plus its text, which leaves a square
            // area for an icon beside the caption.
            btPgm.Size           = new Size(topPanel_Height + Misc.MeasureString("Programas do CNC ", _PLC_FontOfHeader).Width, topPanel_Height);
            btUsb.Size           = new Size(topPanel_Height + Misc.MeasureString("USB Drive"        , _PLC_FontOfHeader).Width, topPanel_Height);
            btUsbOptions.Size    = new Size(topPanel_Height + Misc.MeasureString("USB OPTIONS  "   , _PLC_FontOfHeader).Width, topPanel_Height);

            // pnHeader is topPanel_Height plus 10 pixels tall, so casa_seguranca is (10)/2 = 5.
            // The buttons sit 5 pixels from the top-left corner and are centred vertically in the
            // header.
            btPgm.Location       = new Point(casa_seguranca, casa_seguranca);
            btUsb.Location       = new Point(btPgm.Right + casa_seguranca, btPgm.Top);
            // btSelectPgm is right-aligned with a 5-pixel margin, and btUsbOptions is placed 2
            // pixels further left of it than the normal gap.
            btSelectPgm.Bounds   = new Rectangle(pnHeader.Width - select_width - casa_seguranca, btPgm.Top, select_width, topPanel_Height);
            btUsbOptions.Location = new Point(btSelectPgm.Left - btUsbOptions.Width - casa_seguranca - 2, btPgm.Top);

            // Secção do meio  ============================================================================================
            pnContentW = W;
            // The content area is everything below the header.
            pnContentH = H - pnHeader.Height;

            // Three _PLC_Space margins are taken off before rows are counted.
            int rows_height = pnContentH - (3 * _PLC_Space);

            // Integer division drops any partial row; for example, 500 pixels at 24 pixels per row
            // gives 20 visible rows.
            _PLC_ExplorerVisibleLines = rows_height / ExplorerLineH;
            // Icons must be resized here, before the row loop, because the loop centres each
            // picture by its Height and places columns after pbL01.Width.
            ChangeIconsSize();

            //Criar diretórios visíveis------------------------------------------------------
            UpdateExplorer();

            // Screen Explorer
            pgmListW = pnContentW;
            pgmListH = _PLC_ExplorerVisibleLines * ExplorerLineH;
            // The list panel covers the whole content height, while pgmListH only covers the whole
            // rows counted above.
            pnPgmsList.Bounds = new Rectangle(0, pnHeader.Height, pgmListW, pnContentH);

            // The directory icon and label are centred vertically in the header and then hidden;
            // their height still drives ChangeIconsSize.
            pbDir.Location = new Point(4, (pnHeader.Height - pbDir.Height) / 2);
            lbDir.Location = new Point(4 + pbDir.Width, (pnHeader.Height - lbDir.Height) / 2);
            pbDir.Visible = false;
            lbDir.Visible = false;

            // scroll bar programs
            vsBarExplorer.Bounds = new Rectangle(pnPgmsList.Width - _PLC_ScrollBarWidth - 1, -1, _PLC_ScrollBarWidth, pnContentH);
            // BringToFront keeps the scroll bar drawn above the row panels that share pnPgmsList.
            vsBarExplorer.BringToFront();

            // Column sizes come from sample strings: the name column fits six digits, and its
            // height is used for all three text columns.
            lbNameH = Misc.MeasureString("000", _PLC_ExplorerContentFont).Height;
            lbNameW = Misc.MeasureString("000000", _PLC_ExplorerContentFont).Width;

                    lbSizeW = Misc.MeasureString("00000.0M", _PLC_ExplorerContentFont).Width;
           

            // Row panels are found by type and name: only CncPanelEx children whose name contains
            // "pnPgm" are laid out.
            foreach (Control item in pnPgmsList.Controls)
            {
                if (item is CncPanelEx && item.Name.Contains("pnPgm"))
                {
                    // The row number is the text after the first five characters; for example,
                    // "pnPgm07" gives 7. A name without a numeric suffix makes int.Parse throw a
                    // FormatException.
                    int line = int.Parse(item.Name.Substring(5));

                    // Rows 1 to _PLC_ExplorerVisibleLines are shown and the rest are hidden; with
                    // 20 visible rows, pnPgm21 is hidden.
                    if (line <= _PLC_ExplorerVisibleLines)
                    {
                        item.Visible = true;
                        // Rows are stacked with no gap: with 24-pixel rows, row 3 starts at y =
                        // 48. Each row's width excludes the scroll bar.
                        item.Bounds = new Rectangle(0, (line - 1) * ExplorerLineH, pgmListW - _PLC_ScrollBarWidth, ExplorerLineH);

                        // Colours are reset on every layout, so any earlier highlight is replaced
                        // by row 2 being selected.
                        if (line == 2) // linha 2 a selecionada, primeira
                        {
                            item.BackColor = _PLC_ExplorerLineSelectedBackColor;
                            item.ForeColor = _PLC_ExplorerLineSelectedForeColor;
                        }
                        else
                        {
                            item.BackColor = _PLC_ExplorerLineBackColor;
                            item.ForeColor = _PLC_ExplorerLineForeColor;
                        }

                        // Children are matched by name substring, so a child named with several of
                        // these fragments would be handled by more than one branch.
                        foreach (Control all in item.Controls)
                        {
                            if (all.Name.Contains("pbL"))
                                all.Location = new Point(_PLC_Space, (ExplorerLineH - all.Height) / 2);

                            if (all.Name.Contains("lbNameL"))
                            {
                                all.Font = _PLC_ExplorerContentFont;
                                // The name starts after the icon and two spaces. pbL01's width
                                // stands for every row icon, because loadIcons gives them all the
                                // same size.
                                all.Bounds = new Rectangle(2 * _PLC_Space + pbL01.Width, (ExplorerLineH - all.Height) / 2, lbNameW, lbNameH);
                            }

                            if (all.Name.Contains("lbSizeL"))
                            {
                                all.Font = _PLC_ExplorerContentFont;
                                // The size column starts after the name column and one more space.
                                all.Bounds = new Rectangle(3 * _PLC_Space + pbL01.Width + lbNameW, (ExplorerLineH - all.Height) / 2, lbSizeW, lbNameH);

                                // Only visibility follows _ShowProgramSize. The description
                                // column's x offset still includes lbSizeW, so the size column's
                                // space stays reserved when it is hidden.
                                if (_ShowProgramSize)
                                    all.Visible = true;
                                else
                                    all.Visible = false;
                            }

                            if (all.Name.Contains("lbDescriptionL"))
                            {
                                all.Font = _PLC_ExplorerContentFont;
                                // The description takes the remaining row width after the scroll
                                // bar and the name and size columns.
                                all.Bounds = new Rectangle(4 * _PLC_Space + pbL01.Width + lbNameW + lbSizeW, (ExplorerLineH - all.Height) / 2, pgmListW - _PLC_ScrollBarWidth - lbNameW - lbSizeW, lbNameH);
                            }
                        }
                    }
                    else
                        item.Visible = false;
                }
            }

            //Explorer functions------------------------------------------------------    
            int explorerFunctionsH = BRANELOR.Components.General.Misc        .MeasureString("Memç", _PLC_FontOfMenusHeader).Height + _EditorSpaceW;


            // Dialog buttons are as wide as their height plus their caption plus 20 pixels of
            // padding.
            btExplorerFunctionsCancel.Size = new Size(explorerFunctionsH + Misc.MeasureString("Cancelar", _PLC_FontOfMenusHeader).Width + (2 * _EditorSpaceW), explorerFunctionsH);
            btExplorerFunctionsOk.Size = new Size(explorerFunctionsH + Misc.MeasureString("OK", _PLC_FontOfMenusHeader).Width + (2 * _EditorSpaceW), explorerFunctionsH);


            // The dialog's width fits both buttons side by side, with three 10-pixel gaps: left,
            // between and right.
            int explorerFunctionsW = btExplorerFunctionsCancel.Width + btExplorerFunctionsOk.Width + (3 * _EditorSpaceW);
         
            // The dialog's height stacks the header row, the text box and the button row, with
            // three 10-pixel gaps.
            pnExplorerFunctions.Size = new Size(explorerFunctionsW, txExplorerFunctions.Height + (2 * explorerFunctionsH) + (3 * _EditorSpaceW));

            lbExplorerFunctions.Size = Misc.MeasureString("Programa_", _PLC_FontOfMenusContent);
            // The number box is only wide enough for four digits in the content font.
            txExplorerFunctions.Width = Misc.MeasureString("0000", _PLC_FontOfMenusContent).Width;

            pnExplorerFunctionsHeader.Size = new Size(explorerFunctionsW, explorerFunctionsH);
            lbExplorerFunctionsHeader.Size = new Size(explorerFunctionsW, Misc        .MeasureString("Programa___", _PLC_FontOfMenusHeader).Height);

            pnExplorerFunctionsHeader.Location = new Point(-1, -1);
            lbExplorerFunctionsHeader.Location = new Point(0, (pnExplorerFunctionsHeader.Height - lbExplorerFunctionsHeader.Height) / 2);

            // The label's y adds LabelDifference so that it lines up with the centre of the number
            // box next to it.
            lbExplorerFunctions.Location = new Point(_EditorSpaceW, _EditorSpaceW + explorerFunctionsH + LabelDifference(lbExplorerFunctions, txExplorerFunctions));
            txExplorerFunctions.Location = new Point((2 * _EditorSpaceW) + lbExplorerFunctions.Width, _EditorSpaceW + explorerFunctionsH);
            btExplorerFunctionsCancel.Location = new Point(_EditorSpaceW, (2 * _EditorSpaceW) + explorerFunctionsH + txExplorerFunctions.Height);
            btExplorerFunctionsOk.Location = new Point((2 * _EditorSpaceW) + btExplorerFunctionsCancel.Width, (2 * _EditorSpaceW) + explorerFunctionsH + txExplorerFunctions.Height);

            // The dialog is centred in the whole control, not just in the content area.
            pnExplorerFunctions.Location = new Point((W - pnExplorerFunctions.Width) / 2, (H - pnExplorerFunctions.Height) / 2);

            //Fit to Window
            int space       = 4;
            // In the stacked layout the height is the label, the text box, three rows (header plus
            // two buttons) and five 4-pixel gaps.
            int messageH    = lbExplorerFunctions.Height + txExplorerFunctions.Height + (3 * explorerFunctionsH) + (5 * space);


            // When the side-by-side dialog is wider than the control, it is rebuilt as a vertical
            // stack with 4-pixel margins. For example, with W = 200 and a dialog width of 230, the
            // panel becomes 192 wide at x = 4, vertically centred.
            if (explorerFunctionsW > W)
            {
                pnExplorerFunctions.Bounds = new Rectangle(space, (H - messageH) / 2, W - (2 * space), messageH);
                pnExplorerFunctionsHeader.Width = pnExplorerFunctions.Width;

                // Ok takes Cancel's width so the stacked buttons line up; each element is centred
                // horizontally.
                btExplorerFunctionsOk.Width = btExplorerFunctionsCancel.Width;

                lbExplorerFunctions.Location = new Point(    (pnExplorerFunctions.Width - lbExplorerFunctions.Width) / 2,     pnExplorerFunctionsHeader.Height + space);
                txExplorerFunctions.Location = new Point(    (pnExplorerFunctions.Width - txExplorerFunctions.Width) / 2,     pnExplorerFunctionsHeader.Height + lbExplorerFunctions.Height + (2 * space));
                btExplorerFunctionsOk.Location = new Point(  (pnExplorerFunctions.Width - btExplorerFunctionsOk.Width) / 2,   pnExplorerFunctionsHeader.Height + lbExplorerFunctions.Height + explorerFunctionsH + (3 * space));
                btExplorerFunctionsCancel.Location = new Point((pnExplorerFunctions.Width - btExplorerFunctionsCancel.Width) / 2, pnExplorerFunctionsHeader.Height + lbExplorerFunctions.Height + (2 * explorerFunctionsH) + (4 * space));
            }

            // painel options Explorer Usb------------------------------------------------------

            int buttonUsbOptionsW = topPanel_Height + BRANELOR.Components.General.Misc        .MeasureString("Backup programs to USB DRIVE  ", _PLC_FontOfHeader).Width;

            // Each USB-option button fills the menu width minus a _PLC_Space margin on both sides
            // and 2 more pixels. The menu width itself is measured from the longest caption.
            btExplorerCopyProgramToCnc.Size = new Size(buttonUsbOptionsW - (2 * _PLC_Space) - 2, explorerFunctionsH);
            btExplorerCopyAllProgramsToCnc.Size = new Size(buttonUsbOptionsW - (2 * _PLC_Space) - 2, explorerFunctionsH);
            btExplorerBackupProgramsToUsb.Size = new Size(buttonUsbOptionsW - (2 * _PLC_Space) - 2, explorerFunctionsH);
            btExplorerDeleteProgramUsb.Size = new Size(buttonUsbOptionsW - (2 * _PLC_Space) - 2, explorerFunctionsH);
            btExplorerRemoveUsbDrive.Size = new Size(buttonUsbOptionsW - (2 * _PLC_Space) - 2, explorerFunctionsH);
            btCancelOptionsUsb.Size = new Size(buttonUsbOptionsW - (2 * _PLC_Space) - 2, explorerFunctionsH);
            // The height fits six buttons, seven _PLC_Space gaps and 2 pixels.
            pnExplorerOptionsUsb.Size = new Size(buttonUsbOptionsW, 6 * (explorerFunctionsH) + (7 * _PLC_Space) + 2);

            // Button k (counting from 1) sits at y = k*_PLC_Space + (k-1)*row height, so gaps and
            // rows alternate.
            btExplorerCopyProgramToCnc.Location = new Point(_PLC_Space, _PLC_Space);
            btExplorerCopyAllProgramsToCnc.Location = new Point(_PLC_Space, (2 * _PLC_Space) + explorerFunctionsH);
            btExplorerBackupProgramsToUsb.Location = new Point(_PLC_Space, (3 * _PLC_Space) + (2 * explorerFunctionsH));
            btExplorerDeleteProgramUsb.Location = new Point(_PLC_Space, (4 * _PLC_Space) + (3 * explorerFunctionsH));
            btExplorerRemoveUsbDrive.Location = new Point(_PLC_Space, (5 * _PLC_Space) + (4 * explorerFunctionsH));
            btCancelOptionsUsb.Location = new Point(_PLC_Space, (6 * _PLC_Space) + (5 * explorerFunctionsH));
            // The options menu drops down just below the header, right-aligned with a 10-pixel
            // margin.
            pnExplorerOptionsUsb.Location = new Point(pnHeader.Width - pnExplorerOptionsUsb.Width - 2*casa_seguranca, pnHeader.Height);

            // painel ConfirmationOptionsCopy--------------------------------------------
            int confirmationLabelH = BRANELOR.Components.General.Misc        .MeasureString("Nome do Programa___", _PLC_FontOfMenusHeader).Height;

            // The confirmation width is W less two scroll-bar widths and two 10-pixel paddings;
            // for example, 800 - 40 - 20 = 740 with a 20-pixel scroll bar.
            int confirmationW = W - (2 * _PLC_ScrollBarWidth) - (2 * _EditorSpaceW);
            // The confirmation height fits four rows and four 10-pixel paddings, and the panel is
            // centred in the control.
            int confirmationH = (4 * explorerFunctionsH) + (4 * _EditorSpaceW) ;

            pnConfirmation.Size = new Size(confirmationW, confirmationH);
            pnConfirmation.Location = new Point((W - confirmationW) / 2, (H - pnConfirmation.Height) / 2);

            // AutoSize is turned off so the explicit sizes set below are kept and not recalculated
            // from the label text.
            lbConfirmationHeader.AutoSize = false;
            lbConfirmationMessage.AutoSize = false;
            lbConfirmationHeader.BringToFront();
            lbConfirmationMessage.BringToFront();

            pnConfirmationHeader.Size = new Size(confirmationW, explorerFunctionsH);
            lbConfirmationHeader.Size = new Size(confirmationW, confirmationLabelH);

            pnConfirmationHeader.Location = new Point(-1, -1);
            lbConfirmationHeader.Location = new Point(0, (pnConfirmationHeader.Height - lbConfirmationHeader.Height) / 2);


            // The message fills the space between the header row and the button row. MaximumSize
            // is set to the same size so longer text cannot enlarge the label.
            lbConfirmationMessage.Size = new Size(confirmationW - (2 * _EditorSpaceW), confirmationH - (2 * explorerFunctionsH) - (3 * _EditorSpaceW));
            lbConfirmationMessage.MaximumSize = new Size(confirmationW - (2 * _EditorSpaceW), confirmationH - (2 * explorerFunctionsH) - (3 * _EditorSpaceW));
            lbConfirmationMessage.Location = new Point(_EditorSpaceW, explorerFunctionsH + _EditorSpaceW);

            btConfirmationOk.Size = new Size(explorerFunctionsH + Misc.MeasureString("OK", _PLC_FontOfMenusHeader).Width + (2 * _EditorSpaceW), explorerFunctionsH);
            btConfirmationCancel.Size = new Size(explorerFunctionsH + Misc.MeasureString("Cancelar", _PLC_FontOfMenusHeader).Width + (2 * _EditorSpaceW), explorerFunctionsH);

            // Ok is right-aligned on the bottom row, and Cancel sits to its left with a 10-pixel
            // gap.
            btConfirmationOk.Location = new Point(pnConfirmation.Width - btConfirmationOk.Width - _EditorSpaceW, confirmationH - explorerFunctionsH - _EditorSpaceW);
            btConfirmationCancel.Location = new Point(pnConfirmation.Width - btConfirmationOk.Width - btConfirmationCancel.Width - (2 * _EditorSpaceW), confirmationH - explorerFunctionsH - _EditorSpaceW);
            pnConfirmation.Visible = false;

            // When the control has focus, the explorer is shown again and redrawn with the new
            // geometry.
            if (_PLC_Focus)
            {
                ShowExplorerScreen();
                UpdateExplorerScreen();
            }

            // Every layout hides all pop-up panels, so a resize closes any open dialog or menu.
            // The assignments below also override whatever ShowExplorerScreen set for these
            // controls.
            pnExplorerFunctions.Visible = false;
            pnExplorerOptionsUsb.Visible = false;
            pnConfirmation.Visible = false;

            // The USB and USB-options header buttons end up hidden after every layout.
            btUsb.Visible = false;
            btUsbOptions.Visible = false;

            
            this.ResumeLayout();
        }

        /// <summary>
        /// Returns the vertical offset that centres a label against a number box, plus one pixel.
        /// For example, a 30-pixel box and a 20-pixel label give 1 + 5 = 6. A label taller than the
        /// box gives a smaller or negative offset.
        /// </summary>
        private int LabelDifference(Label lb, NumberBox nb)
        {
            int diff = 1 + (nb.Height - lb.Height) / 2;
            return diff;
        }


        private void DirectoriesPanelsResize(CncPanelEx pn, PictureBoxEx pb, Label lb, int w, int h, int n, int dif)
        {
        }

        /// <summary>
        /// Chooses a bitmap set from lbDir's height, stores it in the icon fields and then resizes
        /// the picture boxes through loadIcons.
        /// </summary>
        private void ChangeIconsSize()
        {
            int height = lbDir.Height;
            int size = 0;

            // The ranges map heights to sets. Heights of 20 or less, including those of 16 or less
            // where size stays 0, use the 16-pixel set; a height of 24 gives size 2 and the
            // 22-pixel set; any height above 28 gives the 28-pixel set.
            if ((height > 16) && (height <= 20)) size = 0;
            if ((height > 20) && (height <= 22)) size = 1;
            if ((height > 22) && (height <= 25)) size = 2;
            if ((height > 25) && (height <= 28)) size = 3;
            if (height > 28) size = 4;

            switch (size)
            {
                case 0:
                    _DirectoryIcon = BRANELOR.Components.Properties.Resources.Folder16;
                    _FileIcon = BRANELOR.Components.Properties.Resources.File16;
                    _FileIcon_0 = BRANELOR.Components.Properties.Resources.File16_0;
                    _StandardDrive = BRANELOR.Components.Properties.Resources.drive16;
                    _SdCard = BRANELOR.Components.Properties.Resources.sd16;
                    _SdCardOff = BRANELOR.Components.Properties.Resources.sd16_off;
                    _UsbDrive = BRANELOR.Components.Properties.Resources.usb16;
                    _UsbDriveOff = BRANELOR.Components.Properties.Resources.usb16_off;
                    break;
                case 1:
                    _DirectoryIcon = BRANELOR.Components.Properties.Resources.Folder20;
                    _FileIcon = BRANELOR.Components.Properties.Resources.File20;
                    _FileIcon_0 = BRANELOR.Components.Properties.Resources.File20_0;
                    _StandardDrive = BRANELOR.Components.Properties.Resources.drive20;
                    _SdCard = BRANELOR.Components.Properties.Resources.sd20;
                    _SdCardOff = BRANELOR.Components.Properties.Resources.sd20_off;
                    _UsbDrive = BRANELOR.Components.Properties.Resources.usb20;
                    _UsbDriveOff = BRANELOR.Components.Properties.Resources.usb20_off;
                    break;
                case 2:
                    _DirectoryIcon = BRANELOR.Components.Properties.Resources.Folder22;
                    _FileIcon = BRANELOR.Components.Properties.Resources.File22;
                    _FileIcon_0 = BRANELOR.Components.Properties.Resources.File22_0;
                    _StandardDrive = BRANELOR.Components.Properties.Resources.drive22;
                    _SdCard = BRANELOR.Components.Properties.Resources.sd22;
                    _SdCardOff = BRANELOR.Components.Properties.Resources.sd22_off;
                    _UsbDrive = BRANELOR.Components.Properties.Resources.usb22;
                    _UsbDriveOff = BRANELOR.Components.Properties.Resources.usb22_off;
                    break;
                case 3:
                    _DirectoryIcon = BRANELOR.Components.Properties.Resources.Folder25;
                    _FileIcon = BRANELOR.Components.Properties.Resources.File25;
                    _FileIcon_0 = BRANELOR.Components.Properties.Resources.File25_0;
                    _StandardDrive = BRANELOR.Components.Properties.Resources.drive25;
                    _SdCard = BRANELOR.Components.Properties.Resources.sd25;
                    _SdCardOff = BRANELOR.Components.Properties.Resources.sd25_off;
                    _UsbDrive = BRANELOR.Components.Properties.Resources.usb25;
                    _UsbDriveOff = BRANELOR.Components.Properties.Resources.usb25_off;
                    break;
                case 4:
                    _DirectoryIcon = BRANELOR.Components.Properties.Resources.Folder28;
                    _FileIcon = BRANELOR.Components.Properties.Resources.File28;
                    _FileIcon_0 = BRANELOR.Components.Properties.Resources.File28_0;
                    _StandardDrive = BRANELOR.Components.Properties.Resources.drive28;
                    _SdCard = BRANELOR.Components.Properties.Resources.sd28;
                    _SdCardOff = BRANELOR.Components.Properties.Resources.sd28_off;
                    _UsbDrive = BRANELOR.Components.Properties.Resources.usb28;
                    _UsbDriveOff = BRANELOR.Components.Properties.Resources.usb28_off;
                    break;
                case 5:
                    _DirectoryIcon = BRANELOR.Components.Properties.Resources.Folder32;
                    _FileIcon = BRANELOR.Components.Properties.Resources.File32;
                    _FileIcon_0 = BRANELOR.Components.Properties.Resources.File32_0;
                    _StandardDrive = BRANELOR.Components.Properties.Resources.drive32;
                    _SdCard = BRANELOR.Components.Properties.Resources.sd32;
                    _SdCardOff = BRANELOR.Components.Properties.Resources.sd32_off;
                    _UsbDrive = BRANELOR.Components.Properties.Resources.usb32;
                    _UsbDriveOff = BRANELOR.Components.Properties.Resources.usb32_off;
                    break;
            }
            // loadIcons must run after the fields are set, because it reads their sizes.
            loadIcons();
        }

        /// <summary>
        /// Sizes pbDir to the directory icon and pbL01 to pbL35 to the file icon; the shown code
        /// changes only their sizes, not their images.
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
        /// Polls the CNC and the file system on each refresh, updating the scroll bar,
        /// removable-drive list, file list and drive display. Changes to controls go through
        /// Misc.InvokeWithLog, while CNC queries and directory reads run directly.
        /// </summary>
        protected override void _Cnc_ComponentRefresh()
        {
            // Both calls fill cached fields through ref parameters, replacing their previous
            // values.
            _ExeChannel.GetStatusExecution(ref _PLC_ExeStatus);

            _ExeChannel.GetModeSimulation(ref _PLC_SimMode);

            // The scroll bar is locked while a production plan is running and unlocked otherwise,
            // on every refresh.
            if (_Cnc.ExecutingProductionPlan)
            {
                Misc.InvokeWithLog(this, (object sender, EventArgs eventArgs) =>
                {
                    vsBarExplorer.Enabled = false;
                }, true);
            }
            else
            {
                Misc.InvokeWithLog(this, (object sender, EventArgs eventArgs) =>
                {
                    vsBarExplorer.Enabled = true;
                }, true);
            }

            // Drive and folder checks run only when execution is neither running nor paused.
            if (!_ExeChannel.IsExecutionRunningAndPause)
            {
                List<string> pathsOfUsbRemovableDevices = new List<string>();
                List<string> usbDrivesNames = new List<string>();
                // GetUSBDeviceRoot fills both lists: drive root paths and drive names.
                Misc.GetUSBDeviceRoot(pathsOfUsbRemovableDevices, usbDrivesNames);

                // The drive lists are replaced, and removable directories rebuilt, only when the
                // set of paths has changed since the last refresh.
                if (!CompareArrays(_UsbDrivesPaths, pathsOfUsbRemovableDevices))
                {
                    _UsbDrivesPaths = pathsOfUsbRemovableDevices;
                    _UsbDrivesNames = usbDrivesNames;
                    UpdateRemovableDirectories();
                }

                // The folder is read on every refresh, and UpdateFiles runs only when the returned
                // file list differs from the cached one.
                string[] filesInDirectory = Directory.GetFiles(_CurrentFolder);
                if (!CompareArrays(filesInDirectory, _FilesCurrentDirectory))
                {
                    Misc.InvokeWithLog(this, (object sender, EventArgs eventArgs) =>
                    {
                        UpdateFiles();
                    }, true);
                }
                // _ScrollEnable remembers the last state set here, so the scroll bar is only
                // invoked on a change between idle and running.
                if (!_ScrollEnable)
                {
                    Misc.InvokeWithLog(this, () =>
                    {
                        vsBarExplorer.Enabled = true;
                    }, true, true);
                    _ScrollEnable = true;
                }
            }
            else
            {
                if(_ScrollEnable)
                {
                    Misc.InvokeWithLog(this, () =>
                    {
                        vsBarExplorer.Enabled = false;
                    }, true, true);
                    _ScrollEnable = false;
                }
            }

            // Drive icons are redrawn on every refresh, using the current UsbDriveConnected value.
            Misc.InvokeWithLog(this, (object sender, EventArgs eventArgs) =>
            {
                ShowAllDrives(UsbDriveConnected);
            }, true);
        }

        /// <summary>
        /// When the user changes, the explorer is redrawn, but only once directoryList exists. The
        /// program's first line is checked for a user level on every call.
        /// </summary>
        protected override void _Cnc_UserChanged(object sender, Cnc.MODE_USER newUser)
        {
            if (_User != newUser)
            {
                _User = newUser;

                if (directoryList != null)
                {
                    UpdateExplorerScreen();
                }
            }

            // Reads the single character after the first "[". For example, a first line containing
            // "[2E]" yields "2". If it parses, _userLevel is stored one higher, here 3.
            if (_programFirstLine.Contains("E]") && _programFirstLine.Contains("["))
            {
                int posUserLevel = _programFirstLine.IndexOf("[") + 1;
                string userLevelSymbol = _programFirstLine.Substring(posUserLevel, 1);
                if (Int.TryParse(userLevelSymbol, out _userLevel))
                {
                    int user = Convert.ToInt32(_User);
                    _userLevel++;
                }
            }

        }

        /// <summary>
        /// Caches the new global parameters, copies indexes 9, 1, 2 and 3 into their fields, and
        /// then rebuilds the explorer. Any exception, including a failed conversion or a short
        /// ParGlobal array, is logged and not rethrown.
        /// </summary>
        private void ParametersUpdate(object sender, ParameterEditor.CNC_PARAMETERS_GLOBAL parameters,
            ParameterEditor.CNC_PARAMETERS_PLC parPlc,
            ParameterEditor.CNC_PARAMETERS_AXIS ParAxis)
        {
            try
            {
                _PLC_ParamValue = parameters;

                int P009 = Convert.ToInt32(_PLC_ParamValue.ParGlobal[9]);
                int P013 = Convert.ToInt32(_PLC_ParamValue.ParGlobal[13]);

                if (_PLC_ValueP009 != P009)
                {
                    _PLC_ValueP009 = P009;
                }

                int P1 = Convert.ToInt32(_PLC_ParamValue.ParGlobal[1]);
                int P2 = Convert.ToInt32(_PLC_ParamValue.ParGlobal[2]);
                int P3 = Convert.ToInt32(_PLC_ParamValue.ParGlobal[3]);

                // The three values are updated together, but only when at least one of them
                // differs.
                if (_PLC_ValueP001 != P1 || _PLC_ValueP002 != P2 || _PLC_ValueP003 != P3)
                {
                    _PLC_ValueP001 = P1;
                    _PLC_ValueP002 = P2;
                    _PLC_ValueP003 = P3;
                }


                // The explorer is rebuilt whether or not any parameter changed.
                UpdateExplorer();
            }
            catch (Exception ex)
            {
                Misc.LogException(ex, "ParameterChanged from CncProgramlistCustom");

            }
        }
        /// <summary>
        /// Repeats the parameter pass using the already cached _PLC_ParamValue. It has no
        /// try/catch, so a conversion or index exception reaches the caller.
        /// </summary>
        private void ParametersUpdate()
        {
            int P009 = Convert.ToInt32(_PLC_ParamValue.ParGlobal[9]);
            int P013 = Convert.ToInt32(_PLC_ParamValue.ParGlobal[13]);

            if (_PLC_ValueP009 != P009)
            {
                _PLC_ValueP009 = P009;
            }

            int P1 = Convert.ToInt32(_PLC_ParamValue.ParGlobal[1]);
            int P2 = Convert.ToInt32(_PLC_ParamValue.ParGlobal[2]);
            int P3 = Convert.ToInt32(_PLC_ParamValue.ParGlobal[3]);

            if (_PLC_ValueP001 != P1 || _PLC_ValueP002 != P2 || _PLC_ValueP003 != P3)
            {
                _PLC_ValueP001 = P1;
                _PLC_ValueP002 = P2;
                _PLC_ValueP003 = P3;
            }

            UpdateExplorer();
        }

        /// <summary>
        /// Does nothing until TranslationMessages is set. After that, entering the control redraws
        /// the explorer only while it is the selected view.
        /// </summary>
        private void ProgramEditor_Enter(object sender, EventArgs e)
        {
            if (TranslationMessages == null)
                return;

            if (_PLC_ExplorerSelected)
            {
                UpdateExplorerScreen();
            }
        }
        #endregion Events
    }
}
