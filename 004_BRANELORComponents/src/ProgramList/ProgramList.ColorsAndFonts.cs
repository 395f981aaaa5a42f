/*
 * Applies the control's stored appearance settings, the _PL_ color and font fields, to its child
 * controls, menus and buttons. UpdateColors copies colors onto panels, labels and buttons and
 * finishes by handing off to UpdateFoldersColors. UpdateFonts can first refresh four of its font
 * fields from _Cnc, then pushes fonts to named controls and walks the explorer panels to reach
 * dynamically nested labels. The two methods share only the _PL_ fields and are independent, so
 * either can be called alone after a setting changes.
 */
#region USING ...

using BRANELOR.Components.ButtonEx;
using BRANELOR.Components.CncPanelEx;
using BRANELOR.Components.General;
using BRANELOR.Components.LabelEx;
using BRANELOR.Components.NumberBox;
using BRANELOR.Components.TextBoxEx;
using BRANELOR.Components.VerticalScrollBar;
using Newtonsoft.Json;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
#endregion

namespace BRANELOR.Components.ProgramList {
    public partial class ProgramList : CncUserControl {

        #region UpdateColors(), UpdateFonts();
        
        #region UpdateColors();

        public void UpdateColors() {
            // Returns without touching anything unless the form's layout has resumed or the
            // designer is running; nothing here retries, so colors changed before that point only
            // show after a later call.
            if(!CncForm.IsResumedLayout && !Misc.IsDesignMode()) return;

            // Set first because the menu panels and labels further down copy this.BackColor rather
            // than the field, so they inherit whatever is assigned here.
            this.BackColor = _PL_BackColor;

            // Scroll Bar

            vsBarExplorer.BarColor = _PL_ScrollBarColor;
            // The scroll bar's own background reuses the control background so the track blends
            // in; only the bar and its cursor get distinct colors.
            vsBarExplorer.BarCursorColor = _PL_ScrollBarCursorColor;
            vsBarExplorer.BackColor = _PL_BackColor;
            // Space is taken from the same settings set as the colors, so a theme change can also
            // alter the scroll bar spacing.
            vsBarExplorer.Space = _PL_Space;

            // Header

            pnHeader.BackColor = _PL_MenuHeaderBackColor;

            // Center panels

            pnPgmsList.BackColor = _PL_ExplorerLineBackColor;

            // The explorer and the programs list share the explorer line background, so both areas
            // look like one list.
            pnExplorer.BackColor = _PL_ExplorerLineBackColor;
            // Button colors go through the BT_ properties of the custom button type, not BackColor
            // and ForeColor; every explorer option button gets the same menu button pair.
            btExplorerOptionsDir.BT_BackColor = _PL_MenuButtonsBackColor;
            btExplorerOptionsDir.BT_ForeColor = _PL_MenuButtonsForeColor;
            btExplorerOptionsPgm.BT_BackColor = _PL_MenuButtonsBackColor;
            btExplorerOptionsPgm.BT_ForeColor = _PL_MenuButtonsForeColor;

            btExplorerSelectProgram.BT_BackColor = _PL_MenuButtonsBackColor;
            btExplorerSelectProgram.BT_ForeColor = _PL_MenuButtonsForeColor;
            
            btExplorerCreateDir.BT_BackColor = _PL_MenuButtonsBackColor;
            btExplorerCreateDir.BT_ForeColor = _PL_MenuButtonsForeColor;
            
            btExplorerRenameDir.BT_BackColor = _PL_MenuButtonsBackColor;
            btExplorerRenameDir.BT_ForeColor = _PL_MenuButtonsForeColor;
            
            btExplorerDeleteDir.BT_BackColor = _PL_MenuButtonsBackColor;
            btExplorerDeleteDir.BT_ForeColor = _PL_MenuButtonsForeColor;

            btExplorerOptionsDirCancel.BT_BackColor = _PL_MenuButtonsBackColor;
            btExplorerOptionsDirCancel.BT_ForeColor = _PL_MenuButtonsForeColor;

            btExplorerOpen.BT_BackColor = _PL_MenuButtonsBackColor;
            btExplorerOpen.BT_ForeColor = _PL_MenuButtonsForeColor;

            btExplorerDelete.BT_BackColor = _PL_MenuButtonsBackColor;
            btExplorerDelete.BT_ForeColor = _PL_MenuButtonsForeColor;

            btExplorerSaveAs.BT_BackColor = _PL_MenuButtonsBackColor;
            btExplorerSaveAs.BT_ForeColor = _PL_MenuButtonsForeColor;

            btExplorerCompare.BT_BackColor = _PL_MenuButtonsBackColor;
            btExplorerCompare.BT_ForeColor = _PL_MenuButtonsForeColor;

            btExplorerRename.BT_BackColor = _PL_MenuButtonsBackColor;
            btExplorerRename.BT_ForeColor = _PL_MenuButtonsForeColor;

            btExplorerDescription.BT_BackColor = _PL_MenuButtonsBackColor;
            btExplorerDescription.BT_ForeColor = _PL_MenuButtonsForeColor;

            btExplorerUserLevel.BT_BackColor = _PL_MenuButtonsBackColor;
            btExplorerUserLevel.BT_ForeColor = _PL_MenuButtonsForeColor;


            btExplorerOptionsPgmCancel.BT_BackColor = _PL_MenuButtonsBackColor;
            btExplorerOptionsPgmCancel.BT_ForeColor = _PL_MenuButtonsForeColor;

            // The explorer header and the total-files label use the description color as
            // background with the explorer line foreground, setting them apart from the line rows.
            pnExplorerHeader.BackColor = _PL_DescriptionColor;
            pnExplorerHeader.ForeColor = _PL_ExplorerLineForeColor;

            lbTotalFiles.BackColor = _PL_DescriptionColor;
            lbTotalFiles.ForeColor = _PL_ExplorerLineForeColor;

            btChangeSelectedFolder.BT_BackColor = _PL_MenuButtonsBackColor;
            btChangeSelectedFolder.BT_ForeColor = _PL_MenuButtonsForeColor;

            btExplorerCopyProgram.BT_BackColor = _PL_MenuButtonsBackColor;
            btExplorerCopyProgram.BT_ForeColor = _PL_MenuButtonsForeColor;

            //Menus

            //New Program
            pnNewPgm.BackColor = BackColor;
            // Content labels take the control background so they merge with their panel, while
            // headers get the menu button colors to stand out.
            lbPgmDescription.BackColor = BackColor;
            lbPgmName.BackColor = BackColor;
            // The header panel and its label both get the menu button back color; setting only one
            // would leave a visible edge around the label.
            pnNewPgmHeader.BackColor = _PL_MenuButtonsBackColor;
            lbNewPgmHeader.BackColor = _PL_MenuButtonsBackColor;
            lbNewPgmHeader.ForeColor = _PL_MenuButtonsForeColor;
            btNewPgmOk.BT_BackColor = _PL_MenuButtonsBackColor;
            btNewPgmOk.BT_ForeColor = _PL_MenuButtonsForeColor;
            btNewPgmCancel.BT_BackColor = _PL_MenuButtonsBackColor;
            btNewPgmCancel.BT_ForeColor = _PL_MenuButtonsForeColor;

            //Delete Program Block
            pnDeletePgm.BackColor = BackColor;
            lbDeletePgmMessage.BackColor = BackColor;
            lbDeletePgmHeader.BackColor = _PL_MenuButtonsBackColor;
            lbDeletePgmHeader.ForeColor = _PL_MenuButtonsForeColor;
            pnDeletePgmHeader.BackColor = _PL_MenuButtonsBackColor;
            btDeletePgmBlockOk.BT_BackColor = _PL_MenuButtonsBackColor;
            btDeletePgmBlockOk.BT_ForeColor = _PL_MenuButtonsForeColor;
            btDeletePgmBlockCancel.BT_BackColor = _PL_MenuButtonsBackColor;
            btDeletePgmBlockCancel.BT_ForeColor = _PL_MenuButtonsForeColor;

            //Explorer Functions
            pnExplorerFunctions.BackColor = BackColor;
            lbExplorerFunctions.BackColor = BackColor;
            pnExplorerFunctionsHeader.BackColor = _PL_MenuButtonsBackColor;
            lbExplorerFunctionsHeader.BackColor = _PL_MenuButtonsBackColor;
            lbExplorerFunctionsHeader.ForeColor = _PL_MenuButtonsForeColor;
            btExplorerFunctionsOk.BT_BackColor = _PL_MenuButtonsBackColor;
            btExplorerFunctionsOk.BT_ForeColor = _PL_MenuButtonsForeColor;
            btExplorerFunctionsCancel.BT_BackColor = _PL_MenuButtonsBackColor;
            btExplorerFunctionsCancel.BT_ForeColor = _PL_MenuButtonsForeColor;
            // Called last, after every fixed control has its color.
            UpdateFoldersColors(1);
        }
        #endregion

        #region UpdateFonts();

        public void UpdateFonts() {
            // Fonts are refreshed from _Cnc only when it exists and screenId lies strictly between
            // 0 and 500; for example screenId 0 or 500 keeps the current font fields. Unlike
            // UpdateColors there is no layout guard, so this runs at any time.
            if (_Cnc != null && screenId > 0 && screenId < 500) {
                _PL_FontOfHeader = _Cnc.FontOfHeaders;
                _PL_ExplorerContentFont = _Cnc.FontOfProgramContent;
                _PL_FontOfMenusContent = _Cnc.FontOfMenusContent;
                _PL_FontOfMenusHeader = _Cnc.FontOfMenusHeader;
            }

            //Buttons

            lbTotalFiles.Font = _PL_ExplorerContentFont;
            lbDir.Font = _PL_FontOfHeader;
            pnHeader.Font = _PL_FontOfHeader;
            btExplorerOptionsDir.Font = _PL_FontOfHeader;
            btExplorerOptionsPgm.Font = _PL_FontOfHeader;
            btExplorerSelectProgram.Font = _PL_FontOfHeader;
            btExplorerCreateDir.Font = _PL_FontOfHeader;
            btExplorerRenameDir.Font = _PL_FontOfHeader;
            btExplorerDeleteDir.Font = _PL_FontOfHeader;
            btExplorerOptionsDirCancel.Font = _PL_FontOfHeader;
            btExplorerOpen.Font = _PL_FontOfHeader;
            btExplorerDelete.Font = _PL_FontOfHeader;
            btExplorerSaveAs.Font = _PL_FontOfHeader;
            btExplorerCompare.Font = _PL_FontOfHeader;
            btExplorerRename.Font = _PL_FontOfHeader;
            btExplorerDescription.Font = _PL_FontOfHeader;
            btExplorerUserLevel.Font = _PL_FontOfHeader;
            btExplorerOptionsPgmCancel.Font = _PL_FontOfHeader;
            // A chained assignment evaluates right to left, so all fourteen directory labels end
            // up holding the same content font.
            lbDir1.Font = lbDir2.Font = lbDir3.Font = lbDir4.Font = lbDir5.Font = lbDir6.Font = lbDir7.Font = lbDir8.Font = lbDir9.Font = lbDir10.Font = lbDir11.Font = lbDir12.Font = lbDir13.Font = lbDir14.Font = _PL_ExplorerContentFont;

            // Walks at most three levels under pnExplorer: top-level Panel or CncPanelEx children
            // get the font, then their Label and nested panel children, then labels inside those
            // nested panels. Top-level controls of other types are skipped, along with everything
            // below them, and controls deeper than three levels are not reached by this loop.
            foreach (Control ctTempRoot in pnExplorer.Controls) {
                if (ctTempRoot is Panel || ctTempRoot is CncPanelEx.CncPanelEx) {
                    ctTempRoot.Font = _PL_ExplorerContentFont;
                    foreach (Control ctTempChild in ctTempRoot.Controls) {
                        if (ctTempChild is Label) {
                             ctTempChild.Font = _PL_ExplorerContentFont;
                        }
                        if (ctTempChild is Panel || ctTempChild is CncPanelEx.CncPanelEx) {
                            ctTempChild.Font = _PL_ExplorerContentFont;
                            foreach (Control ctTempSubChild in ctTempChild.Controls) {
                                if (ctTempSubChild is Label) {
                                    ctTempSubChild.Font = _PL_ExplorerContentFont;
                                }
                            }
                        }
                    }
                }
            }
            // Only the top-level panels of the programs list are set; their children that do not
            // set their own Font inherit it through the standard WinForms ambient Font behavior.
            foreach (Control ctTempRoot in pnPgmsList.Controls) {
                if (ctTempRoot is Panel || ctTempRoot is CncPanelEx.CncPanelEx) {
                    ctTempRoot.Font = _PL_ExplorerContentFont;
                }
            }

            //Labels
            lbDir.Font = _PL_FontOfHeader;

            //Delete Program Block
            lbDeletePgmHeader.Font = _PL_FontOfMenusHeader;
            // Menu headers and their Ok and Cancel buttons use the menu header font, while message
            // and input controls use the menu content font.
            lbDeletePgmMessage.Font = _PL_FontOfMenusContent;
            btDeletePgmBlockOk.Font = _PL_FontOfMenusHeader;
            btDeletePgmBlockCancel.Font = _PL_FontOfMenusHeader;

            //New Program

            lbNewPgmHeader.Font = _PL_FontOfMenusHeader;
            lbPgmName.Font = _PL_FontOfMenusContent;
            lbPgmDescription.Font = _PL_FontOfMenusContent;
            // The name and description input boxes share the content font with their labels so
            // text lines up inside the new program menu.
            nbPgmName.Font = _PL_FontOfMenusContent;
            tbPgmDescription.Font = _PL_FontOfMenusContent;
            btNewPgmOk.Font = _PL_FontOfMenusHeader;
            btNewPgmCancel.Font = _PL_FontOfMenusHeader;
            // The change-folder and copy-program buttons take the menu header font, not the header
            // font used by the other explorer buttons, even though their colors match those
            // buttons.
            btChangeSelectedFolder.Font = _PL_FontOfMenusHeader;

            btExplorerCopyProgram.Font = _PL_FontOfMenusHeader;

            //Explorer Functions

            lbExplorerFunctionsHeader.Font = _PL_FontOfMenusHeader;
            lbExplorerFunctions.Font = _PL_FontOfMenusContent;
            nbExplorerFunctions.Font = _PL_FontOfMenusContent;
            // The description text box sits in the explorer functions menu and shares its content
            // font with the label and number box there.
            txExplorerDescription.Font = _PL_FontOfMenusContent;
            btExplorerFunctionsOk.Font = _PL_FontOfMenusHeader;
            // The last assignment here; nothing after it reapplies or lays out the controls.
            btExplorerFunctionsCancel.Font = _PL_FontOfMenusHeader;
        }
        #endregion

        #endregion
    }
}
