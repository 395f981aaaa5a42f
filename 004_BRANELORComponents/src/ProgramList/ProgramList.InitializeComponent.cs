/*
 * Builds the program list's widgets: creates panels, buttons, labels and row entries, suspends
 * layout, configures the option and header panels, wires click handlers, then continues setup in
 * four further part methods.
 */
using System;
using System.IO;
using System.Windows.Forms;

using BRANELOR.Components.ButtonEx;
using BRANELOR.Components.CncPanelEx;
using BRANELOR.Components.LabelEx;
using BRANELOR.Components.TextBoxEx;
using BRANELOR.Components.NumberBox;
using BRANELOR.Components.PictureBoxEx;
using BRANELOR.Components.VerticalScrollBar;

namespace BRANELOR.Components.ProgramList
{
    public partial class ProgramList : CncUserControl
    {
        #region << Initialize Component >>

        /// <summary>
        /// Every field is constructed before any is configured, and the Part2 to Part5 calls run
        /// last, so later parts may use controls created here.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnExplorerOptionsDir = new CncPanelEx.CncPanelEx();
            this.btExplorerOptionsDirCancel = new ButtonEx.ButtonEx();
            this.btExplorerDeleteDir = new ButtonEx.ButtonEx();
            this.btExplorerRenameDir = new ButtonEx.ButtonEx();
            this.btExplorerCreateDir = new ButtonEx.ButtonEx();
            this.pnOptions = new CncPanelEx.CncPanelEx();
            this.btExplorerOptionsPgmCancel = new ButtonEx.ButtonEx();
            this.btExplorerUserLevel = new ButtonEx.ButtonEx();
            this.btExplorerDescription = new ButtonEx.ButtonEx();
            this.btExplorerRename = new ButtonEx.ButtonEx();
            this.btExplorerCompare = new ButtonEx.ButtonEx();
            this.btExplorerSaveAs = new ButtonEx.ButtonEx();
            this.btExplorerDelete = new ButtonEx.ButtonEx();
            this.btExplorerOpen = new ButtonEx.ButtonEx();
            this.pnExplorerFunctions = new CncPanelEx.CncPanelEx();
            this.lbExplorerFunctions = new LabelEx.LabelEx();
            this.pnExplorerFunctionsHeader = new CncPanelEx.CncPanelEx();
            this.lbExplorerFunctionsHeader = new LabelEx.LabelEx();
            this.btExplorerFunctionsCancel = new ButtonEx.ButtonEx();
            this.btExplorerFunctionsOk = new ButtonEx.ButtonEx();
            this.txExplorerDescription = new TextBoxEx.TextBoxEx();
            this.lbExplorerFunctionsCancel = new LabelEx.LabelEx();
            this.nbExplorerFunctions = new NumberBox.NumberBox();
            this.pnHeader = new CncPanelEx.CncPanelEx();
            this.btExplorerSelectProgram = new ButtonEx.ButtonEx();
            this.btExplorerOptionsPgm = new ButtonEx.ButtonEx();
            this.btExplorerOptionsDir = new ButtonEx.ButtonEx();
            this.pnExplorer = new CncPanelEx.CncPanelEx();
            this.pnExplorerHeader = new CncPanelEx.CncPanelEx();
            this.lbDir = new LabelEx.LabelEx();
            this.pbDir = new PictureBoxEx.PictureBoxEx();
            this.lbTotalFiles = new TextBoxEx.TextBoxEx();
            this.pnPgmsList = new CncPanelEx.CncPanelEx();
            this.pnPgm29 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL29 = new LabelEx.LabelEx();
            this.lbSizeL29 = new LabelEx.LabelEx();
            this.lbNameL29 = new LabelEx.LabelEx();
            this.pbL29 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm30 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL30 = new LabelEx.LabelEx();
            this.lbSizeL30 = new LabelEx.LabelEx();
            this.lbNameL30 = new LabelEx.LabelEx();
            this.pbL30 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm31 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL31 = new LabelEx.LabelEx();
            this.lbSizeL31 = new LabelEx.LabelEx();
            this.lbNameL31 = new LabelEx.LabelEx();
            this.pbL31 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm32 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL32 = new LabelEx.LabelEx();
            this.lbSizeL32 = new LabelEx.LabelEx();
            this.lbNameL32 = new LabelEx.LabelEx();
            this.pbL32 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm33 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL33 = new LabelEx.LabelEx();
            this.lbSizeL33 = new LabelEx.LabelEx();
            this.lbNameL33 = new LabelEx.LabelEx();
            this.pbL33 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm34 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL34 = new LabelEx.LabelEx();
            this.lbSizeL34 = new LabelEx.LabelEx();
            this.lbNameL34 = new LabelEx.LabelEx();
            this.pbL34 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm35 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL35 = new LabelEx.LabelEx();
            this.lbSizeL35 = new LabelEx.LabelEx();
            this.lbNameL35 = new LabelEx.LabelEx();
            this.pbL35 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm22 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL22 = new LabelEx.LabelEx();
            this.lbSizeL22 = new LabelEx.LabelEx();
            this.lbNameL22 = new LabelEx.LabelEx();
            this.pbL22 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm23 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL23 = new LabelEx.LabelEx();
            this.lbSizeL23 = new LabelEx.LabelEx();
            this.lbNameL23 = new LabelEx.LabelEx();
            this.pbL23 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm24 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL24 = new LabelEx.LabelEx();
            this.lbSizeL24 = new LabelEx.LabelEx();
            this.lbNameL24 = new LabelEx.LabelEx();
            this.pbL24 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm25 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL25 = new LabelEx.LabelEx();
            this.lbSizeL25 = new LabelEx.LabelEx();
            this.lbNameL25 = new LabelEx.LabelEx();
            this.pbL25 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm26 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL26 = new LabelEx.LabelEx();
            this.lbSizeL26 = new LabelEx.LabelEx();
            this.lbNameL26 = new LabelEx.LabelEx();
            this.pbL26 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm27 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL27 = new LabelEx.LabelEx();
            this.lbSizeL27 = new LabelEx.LabelEx();
            this.lbNameL27 = new LabelEx.LabelEx();
            this.pbL27 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm28 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL28 = new LabelEx.LabelEx();
            this.lbSizeL28 = new LabelEx.LabelEx();
            this.lbNameL28 = new LabelEx.LabelEx();
            this.pbL28 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm21 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL21 = new LabelEx.LabelEx();
            this.lbSizeL21 = new LabelEx.LabelEx();
            this.lbNameL21 = new LabelEx.LabelEx();
            this.pbL21 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm20 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL20 = new LabelEx.LabelEx();
            this.lbSizeL20 = new LabelEx.LabelEx();
            this.lbNameL20 = new LabelEx.LabelEx();
            this.pbL20 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm19 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL19 = new LabelEx.LabelEx();
            this.lbSizeL19 = new LabelEx.LabelEx();
            this.lbNameL19 = new LabelEx.LabelEx();
            this.pbL19 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm18 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL18 = new LabelEx.LabelEx();
            this.lbSizeL18 = new LabelEx.LabelEx();
            this.lbNameL18 = new LabelEx.LabelEx();
            this.pbL18 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm17 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL17 = new LabelEx.LabelEx();
            this.lbSizeL17 = new LabelEx.LabelEx();
            this.lbNameL17 = new LabelEx.LabelEx();
            this.pbL17 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm16 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL16 = new LabelEx.LabelEx();
            this.lbSizeL16 = new LabelEx.LabelEx();
            this.lbNameL16 = new LabelEx.LabelEx();
            this.pbL16 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm15 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL15 = new LabelEx.LabelEx();
            this.lbSizeL15 = new LabelEx.LabelEx();
            this.lbNameL15 = new LabelEx.LabelEx();
            this.pbL15 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm08 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL08 = new LabelEx.LabelEx();
            this.lbSizeL08 = new LabelEx.LabelEx();
            this.lbNameL08 = new LabelEx.LabelEx();
            this.pbL08 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm09 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL09 = new LabelEx.LabelEx();
            this.lbSizeL09 = new LabelEx.LabelEx();
            this.lbNameL09 = new LabelEx.LabelEx();
            this.pbL09 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm10 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL10 = new LabelEx.LabelEx();
            this.lbSizeL10 = new LabelEx.LabelEx();
            this.lbNameL10 = new LabelEx.LabelEx();
            this.pbL10 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm11 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL11 = new LabelEx.LabelEx();
            this.lbSizeL11 = new LabelEx.LabelEx();
            this.lbNameL11 = new LabelEx.LabelEx();
            this.pbL11 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm12 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL12 = new LabelEx.LabelEx();
            this.lbSizeL12 = new LabelEx.LabelEx();
            this.lbNameL12 = new LabelEx.LabelEx();
            this.pbL12 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm13 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL13 = new LabelEx.LabelEx();
            this.lbSizeL13 = new LabelEx.LabelEx();
            this.lbNameL13 = new LabelEx.LabelEx();
            this.pbL13 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm14 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL14 = new LabelEx.LabelEx();
            this.lbSizeL14 = new LabelEx.LabelEx();
            this.lbNameL14 = new LabelEx.LabelEx();
            this.pbL14 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm07 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL07 = new LabelEx.LabelEx();
            this.lbSizeL07 = new LabelEx.LabelEx();
            this.lbNameL07 = new LabelEx.LabelEx();
            this.pbL07 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm06 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL06 = new LabelEx.LabelEx();
            this.lbSizeL06 = new LabelEx.LabelEx();
            this.lbNameL06 = new LabelEx.LabelEx();
            this.pbL06 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm05 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL05 = new LabelEx.LabelEx();
            this.lbSizeL05 = new LabelEx.LabelEx();
            this.lbNameL05 = new LabelEx.LabelEx();
            this.pbL05 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm04 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL04 = new LabelEx.LabelEx();
            this.lbSizeL04 = new LabelEx.LabelEx();
            this.lbNameL04 = new LabelEx.LabelEx();
            this.pbL04 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm03 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL03 = new LabelEx.LabelEx();
            this.lbSizeL03 = new LabelEx.LabelEx();
            this.lbNameL03 = new LabelEx.LabelEx();
            this.pbL03 = new PictureBoxEx.PictureBoxEx();
            this.pnPgm02 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL02 = new LabelEx.LabelEx();
            this.lbSizeL02 = new LabelEx.LabelEx();
            this.lbNameL02 = new LabelEx.LabelEx();
            this.pbL02 = new PictureBoxEx.PictureBoxEx();
            this.vsBarExplorer = new VerticalScrollBar.VerticalScrollBar();
            this.pnPgm01 = new CncPanelEx.CncPanelEx();
            this.lbDescriptionL01 = new LabelEx.LabelEx();
            this.lbSizeL01 = new LabelEx.LabelEx();
            this.lbNameL01 = new LabelEx.LabelEx();
            this.pbL01 = new PictureBoxEx.PictureBoxEx();
            this.pnDir14 = new CncPanelEx.CncPanelEx();
            this.pbDir14 = new PictureBoxEx.PictureBoxEx();
            this.lbDir14 = new LabelEx.LabelEx();
            this.pnDir13 = new CncPanelEx.CncPanelEx();
            this.pbDir13 = new PictureBoxEx.PictureBoxEx();
            this.lbDir13 = new LabelEx.LabelEx();
            this.pnDir12 = new CncPanelEx.CncPanelEx();
            this.pbDir12 = new PictureBoxEx.PictureBoxEx();
            this.lbDir12 = new LabelEx.LabelEx();
            this.pnDir11 = new CncPanelEx.CncPanelEx();
            this.pbDir11 = new PictureBoxEx.PictureBoxEx();
            this.lbDir11 = new LabelEx.LabelEx();
            this.pnDir10 = new CncPanelEx.CncPanelEx();
            this.pbDir10 = new PictureBoxEx.PictureBoxEx();
            this.lbDir10 = new LabelEx.LabelEx();
            this.pnDir9 = new CncPanelEx.CncPanelEx();
            this.pbDir9 = new PictureBoxEx.PictureBoxEx();
            this.lbDir9 = new LabelEx.LabelEx();
            this.pnDir8 = new CncPanelEx.CncPanelEx();
            this.pbDir8 = new PictureBoxEx.PictureBoxEx();
            this.lbDir8 = new LabelEx.LabelEx();
            this.pnDir7 = new CncPanelEx.CncPanelEx();
            this.pbDir7 = new PictureBoxEx.PictureBoxEx();
            this.lbDir7 = new LabelEx.LabelEx();
            this.pnDir6 = new CncPanelEx.CncPanelEx();
            this.pbDir6 = new PictureBoxEx.PictureBoxEx();
            this.lbDir6 = new LabelEx.LabelEx();
            this.pnDir5 = new CncPanelEx.CncPanelEx();
            this.pbDir5 = new PictureBoxEx.PictureBoxEx();
            this.lbDir5 = new LabelEx.LabelEx();
            this.pnDir4 = new CncPanelEx.CncPanelEx();
            this.pbDir4 = new PictureBoxEx.PictureBoxEx();
            this.lbDir4 = new LabelEx.LabelEx();
            this.pnDir3 = new CncPanelEx.CncPanelEx();
            this.pbDir3 = new PictureBoxEx.PictureBoxEx();
            this.lbDir3 = new LabelEx.LabelEx();
            this.pnDir2 = new CncPanelEx.CncPanelEx();
            this.lbDir2 = new LabelEx.LabelEx();
            this.pbDir2 = new PictureBoxEx.PictureBoxEx();
            this.pnDir1 = new CncPanelEx.CncPanelEx();
            this.pbDir1 = new PictureBoxEx.PictureBoxEx();
            this.lbDir1 = new LabelEx.LabelEx();
            this.pnDeletePgm = new CncPanelEx.CncPanelEx();
            this.pnDeletePgmHeader = new CncPanelEx.CncPanelEx();
            this.lbDeletePgmHeader = new LabelEx.LabelEx();
            this.btDeletePgmBlockCancel = new ButtonEx.ButtonEx();
            this.btDeletePgmBlockOk = new ButtonEx.ButtonEx();
            this.lbDeletePgmMessage = new LabelEx.LabelEx();
            this.pnNewPgm = new CncPanelEx.CncPanelEx();
            this.pnNewPgmHeader = new CncPanelEx.CncPanelEx();
            this.lbNewPgmHeader = new LabelEx.LabelEx();
            this.btNewPgmCancel = new ButtonEx.ButtonEx();
            this.btNewPgmOk = new ButtonEx.ButtonEx();
            this.tbPgmDescription = new TextBoxEx.TextBoxEx();
            this.lbPgmDescription = new LabelEx.LabelEx();
            this.lbPgmName = new LabelEx.LabelEx();
            this.nbPgmName = new NumberBox.NumberBox();
            this.btExplorerCopyProgram = new ButtonEx.ButtonEx();
            this.btChangeSelectedFolder = new ButtonEx.ButtonEx();
            this.pnExplorerOptionsDir.SuspendLayout();
            this.pnOptions.SuspendLayout();
            this.pnExplorerFunctions.SuspendLayout();
            this.pnExplorerFunctionsHeader.SuspendLayout();
            this.pnHeader.SuspendLayout();
            this.pnExplorer.SuspendLayout();
            this.pnExplorerHeader.SuspendLayout();
            this.pnPgmsList.SuspendLayout();
            this.pnPgm29.SuspendLayout();
            this.pnPgm30.SuspendLayout();
            this.pnPgm31.SuspendLayout();
            this.pnPgm32.SuspendLayout();
            this.pnPgm33.SuspendLayout();
            this.pnPgm34.SuspendLayout();
            this.pnPgm35.SuspendLayout();
            this.pnPgm22.SuspendLayout();
            this.pnPgm23.SuspendLayout();
            this.pnPgm24.SuspendLayout();
            this.pnPgm25.SuspendLayout();
            this.pnPgm26.SuspendLayout();
            this.pnPgm27.SuspendLayout();
            this.pnPgm28.SuspendLayout();
            this.pnPgm21.SuspendLayout();
            this.pnPgm20.SuspendLayout();
            this.pnPgm19.SuspendLayout();
            this.pnPgm18.SuspendLayout();
            this.pnPgm17.SuspendLayout();
            this.pnPgm16.SuspendLayout();
            this.pnPgm15.SuspendLayout();
            this.pnPgm08.SuspendLayout();
            this.pnPgm09.SuspendLayout();
            this.pnPgm10.SuspendLayout();
            this.pnPgm11.SuspendLayout();
            this.pnPgm12.SuspendLayout();
            this.pnPgm13.SuspendLayout();
            this.pnPgm14.SuspendLayout();
            this.pnPgm07.SuspendLayout();
            this.pnPgm06.SuspendLayout();
            this.pnPgm05.SuspendLayout();
            this.pnPgm04.SuspendLayout();
            this.pnPgm03.SuspendLayout();
            this.pnPgm02.SuspendLayout();
            this.pnPgm01.SuspendLayout();
            this.pnDir14.SuspendLayout();
            this.pnDir13.SuspendLayout();
            this.pnDir12.SuspendLayout();
            this.pnDir11.SuspendLayout();
            this.pnDir10.SuspendLayout();
            this.pnDir9.SuspendLayout();
            this.pnDir8.SuspendLayout();
            this.pnDir7.SuspendLayout();
            this.pnDir6.SuspendLayout();
            this.pnDir5.SuspendLayout();
            this.pnDir4.SuspendLayout();
            this.pnDir3.SuspendLayout();
            this.pnDir2.SuspendLayout();
            this.pnDir1.SuspendLayout();
            this.pnDeletePgm.SuspendLayout();
            this.pnDeletePgmHeader.SuspendLayout();
            this.pnNewPgm.SuspendLayout();
            this.pnNewPgmHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnExplorerOptionsDir
            // 
            this.pnExplorerOptionsDir.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnExplorerOptionsDir.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnExplorerOptionsDir.BackColor = System.Drawing.Color.LightGray;
            this.pnExplorerOptionsDir.BorderColor = System.Drawing.Color.DarkGray;
            this.pnExplorerOptionsDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnExplorerOptionsDir.BorderThickness = 0;
            this.pnExplorerOptionsDir.ColumnLineThickness = 1;
            this.pnExplorerOptionsDir.Columns = "1";
            this.pnExplorerOptionsDir.Controls.Add(this.btExplorerOptionsDirCancel);
            this.pnExplorerOptionsDir.Controls.Add(this.btExplorerDeleteDir);
            this.pnExplorerOptionsDir.Controls.Add(this.btExplorerRenameDir);
            this.pnExplorerOptionsDir.Controls.Add(this.btExplorerCreateDir);
            this.pnExplorerOptionsDir.DrawColumnOverHeader = true;
            this.pnExplorerOptionsDir.DrawRowOverHeader = true;
            this.pnExplorerOptionsDir.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.pnExplorerOptionsDir.HeaderBottomHeight = 0;
            this.pnExplorerOptionsDir.HeaderLeftWidth = 0;
            this.pnExplorerOptionsDir.HeaderRightWidth = 0;
            this.pnExplorerOptionsDir.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnExplorerOptionsDir.HeaderTopHeight = 0;
            this.pnExplorerOptionsDir.Location = new System.Drawing.Point(673, 98);
            this.pnExplorerOptionsDir.Name = "pnExplorerOptionsDir";
            this.pnExplorerOptionsDir.RowLineThickness = 1;
            this.pnExplorerOptionsDir.Rows = "1";
            this.pnExplorerOptionsDir.Size = new System.Drawing.Size(121, 139);
            this.pnExplorerOptionsDir.TabIndex = 28;
            this.pnExplorerOptionsDir.Tag = null;
            // 
            // btExplorerOptionsDirCancel
            // 
            this.btExplorerOptionsDirCancel.BackColor = System.Drawing.Color.LightGray;
            this.btExplorerOptionsDirCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btExplorerOptionsDirCancel.BT_AutoUpdateText = false;
            this.btExplorerOptionsDirCancel.BT_BackColor = System.Drawing.Color.LightGray;
            this.btExplorerOptionsDirCancel.BT_BorderColor = System.Drawing.Color.Black;
            this.btExplorerOptionsDirCancel.BT_BorderWidth = 1;
            this.btExplorerOptionsDirCancel.BT_CodeToExecute = "";
            this.btExplorerOptionsDirCancel.BT_ForeColor = System.Drawing.Color.Black;
            this.btExplorerOptionsDirCancel.BT_Image = "";
            this.btExplorerOptionsDirCancel.BT_RepeatClick = false;
            this.btExplorerOptionsDirCancel.BT_RunScriptOnClick = "";
            this.btExplorerOptionsDirCancel.BT_Text = "Cancel";
            this.btExplorerOptionsDirCancel.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btExplorerOptionsDirCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btExplorerOptionsDirCancel.ForeColor = System.Drawing.Color.Black;
            this.btExplorerOptionsDirCancel.Location = new System.Drawing.Point(4, 96);
            this.btExplorerOptionsDirCancel.Name = "btExplorerOptionsDirCancel";
            this.btExplorerOptionsDirCancel.Picture = global::BRANELOR.Components.Properties.Resources.Key_0;
            this.btExplorerOptionsDirCancel.Size = new System.Drawing.Size(111, 33);
            this.btExplorerOptionsDirCancel.TabIndex = 6;
            this.btExplorerOptionsDirCancel.Text = "Cancel";
            this.btExplorerOptionsDirCancel.Click += new System.EventHandler(this.btExplorerOptionsDirCancel_Click);
            // 
            // btExplorerDeleteDir
            // 
            this.btExplorerDeleteDir.BackColor = System.Drawing.Color.LightGray;
            this.btExplorerDeleteDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btExplorerDeleteDir.BT_AutoUpdateText = false;
            this.btExplorerDeleteDir.BT_BackColor = System.Drawing.Color.LightGray;
            this.btExplorerDeleteDir.BT_BorderColor = System.Drawing.Color.Black;
            this.btExplorerDeleteDir.BT_BorderWidth = 1;
            this.btExplorerDeleteDir.BT_CodeToExecute = "";
            this.btExplorerDeleteDir.BT_ForeColor = System.Drawing.Color.Black;
            this.btExplorerDeleteDir.BT_Image = "";
            this.btExplorerDeleteDir.BT_RepeatClick = false;
            this.btExplorerDeleteDir.BT_RunScriptOnClick = "";
            this.btExplorerDeleteDir.BT_Text = "Delete";
            this.btExplorerDeleteDir.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btExplorerDeleteDir.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btExplorerDeleteDir.ForeColor = System.Drawing.Color.Black;
            this.btExplorerDeleteDir.Location = new System.Drawing.Point(4, 66);
            this.btExplorerDeleteDir.Name = "btExplorerDeleteDir";
            this.btExplorerDeleteDir.Picture = global::BRANELOR.Components.Properties.Resources.Key_3;
            this.btExplorerDeleteDir.Size = new System.Drawing.Size(112, 27);
            this.btExplorerDeleteDir.TabIndex = 2;
            this.btExplorerDeleteDir.Text = "Delete";
            this.btExplorerDeleteDir.Click += new System.EventHandler(this.btExplorerDeleteDir_Click);
            // 
            // btExplorerRenameDir
            // 
            this.btExplorerRenameDir.BackColor = System.Drawing.Color.LightGray;
            this.btExplorerRenameDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btExplorerRenameDir.BT_AutoUpdateText = false;
            this.btExplorerRenameDir.BT_BackColor = System.Drawing.Color.LightGray;
            this.btExplorerRenameDir.BT_BorderColor = System.Drawing.Color.Black;
            this.btExplorerRenameDir.BT_BorderWidth = 1;
            this.btExplorerRenameDir.BT_CodeToExecute = "";
            this.btExplorerRenameDir.BT_ForeColor = System.Drawing.Color.Black;
            this.btExplorerRenameDir.BT_Image = "";
            this.btExplorerRenameDir.BT_RepeatClick = false;
            this.btExplorerRenameDir.BT_RunScriptOnClick = "";
            this.btExplorerRenameDir.BT_Text = "Rename";
            this.btExplorerRenameDir.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btExplorerRenameDir.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btExplorerRenameDir.ForeColor = System.Drawing.Color.Black;
            this.btExplorerRenameDir.Location = new System.Drawing.Point(4, 35);
            this.btExplorerRenameDir.Name = "btExplorerRenameDir";
            this.btExplorerRenameDir.Picture = global::BRANELOR.Components.Properties.Resources.Key_2;
            this.btExplorerRenameDir.Size = new System.Drawing.Size(112, 27);
            this.btExplorerRenameDir.TabIndex = 1;
            this.btExplorerRenameDir.Text = "Rename";
            this.btExplorerRenameDir.Click += new System.EventHandler(this.btExplorerRenameDir_Click);
            // 
            // btExplorerCreateDir
            // 
            this.btExplorerCreateDir.BackColor = System.Drawing.Color.LightGray;
            this.btExplorerCreateDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btExplorerCreateDir.BT_AutoUpdateText = false;
            this.btExplorerCreateDir.BT_BackColor = System.Drawing.Color.LightGray;
            this.btExplorerCreateDir.BT_BorderColor = System.Drawing.Color.Black;
            this.btExplorerCreateDir.BT_BorderWidth = 1;
            this.btExplorerCreateDir.BT_CodeToExecute = "";
            this.btExplorerCreateDir.BT_ForeColor = System.Drawing.Color.Black;
            this.btExplorerCreateDir.BT_Image = "";
            this.btExplorerCreateDir.BT_RepeatClick = false;
            this.btExplorerCreateDir.BT_RunScriptOnClick = "";
            this.btExplorerCreateDir.BT_Text = "Create Directory";
            this.btExplorerCreateDir.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btExplorerCreateDir.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btExplorerCreateDir.ForeColor = System.Drawing.Color.Black;
            this.btExplorerCreateDir.Location = new System.Drawing.Point(4, 4);
            this.btExplorerCreateDir.Name = "btExplorerCreateDir";
            this.btExplorerCreateDir.Picture = global::BRANELOR.Components.Properties.Resources.Key_1;
            this.btExplorerCreateDir.Size = new System.Drawing.Size(112, 27);
            this.btExplorerCreateDir.TabIndex = 0;
            this.btExplorerCreateDir.Text = "Create Directory";
            this.btExplorerCreateDir.Click += new System.EventHandler(this.btExplorerCreateDir_Click);
            // 
            // pnOptions
            // 
            this.pnOptions.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnOptions.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnOptions.BackColor = System.Drawing.Color.LightGray;
            this.pnOptions.BorderColor = System.Drawing.Color.DarkGray;
            this.pnOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnOptions.BorderThickness = 0;
            this.pnOptions.ColumnLineThickness = 1;
            this.pnOptions.Columns = "1";
            this.pnOptions.Controls.Add(this.btExplorerOptionsPgmCancel);
            this.pnOptions.Controls.Add(this.btExplorerUserLevel);
            this.pnOptions.Controls.Add(this.btExplorerDescription);
            this.pnOptions.Controls.Add(this.btExplorerRename);
            this.pnOptions.Controls.Add(this.btExplorerCompare);
            this.pnOptions.Controls.Add(this.btExplorerSaveAs);
            this.pnOptions.Controls.Add(this.btExplorerDelete);
            this.pnOptions.Controls.Add(this.btExplorerOpen);
            this.pnOptions.Controls.Add(this.btChangeSelectedFolder);
            this.pnOptions.Controls.Add(this.btExplorerCopyProgram);
            this.pnOptions.DrawColumnOverHeader = true;
            this.pnOptions.DrawRowOverHeader = true;
            this.pnOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.pnOptions.HeaderBottomHeight = 0;
            this.pnOptions.HeaderLeftWidth = 0;
            this.pnOptions.HeaderRightWidth = 0;
            this.pnOptions.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnOptions.HeaderTopHeight = 0;
            this.pnOptions.Location = new System.Drawing.Point(530, 64);
            this.pnOptions.Name = "pnOptions";
            this.pnOptions.RowLineThickness = 1;
            this.pnOptions.Rows = "1";
            this.pnOptions.Size = new System.Drawing.Size(127, 243);
            this.pnOptions.TabIndex = 27;
            this.pnOptions.Tag = null;
            // 
            // btExplorerOptionsPgmCancel
            // 
            this.btExplorerOptionsPgmCancel.BackColor = System.Drawing.Color.LightGray;
            this.btExplorerOptionsPgmCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btExplorerOptionsPgmCancel.BT_AutoUpdateText = false;
            this.btExplorerOptionsPgmCancel.BT_BackColor = System.Drawing.Color.LightGray;
            this.btExplorerOptionsPgmCancel.BT_BorderColor = System.Drawing.Color.Black;
            this.btExplorerOptionsPgmCancel.BT_BorderWidth = 1;
            this.btExplorerOptionsPgmCancel.BT_CodeToExecute = "";
            this.btExplorerOptionsPgmCancel.BT_ForeColor = System.Drawing.Color.Black;
            this.btExplorerOptionsPgmCancel.BT_Image = "";
            this.btExplorerOptionsPgmCancel.BT_RepeatClick = false;
            this.btExplorerOptionsPgmCancel.BT_RunScriptOnClick = "";
            this.btExplorerOptionsPgmCancel.BT_Text = "Cancel";
            this.btExplorerOptionsPgmCancel.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btExplorerOptionsPgmCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btExplorerOptionsPgmCancel.ForeColor = System.Drawing.Color.Black;
            this.btExplorerOptionsPgmCancel.Location = new System.Drawing.Point(5, 220);
            this.btExplorerOptionsPgmCancel.Name = "btExplorerOptionsPgmCancel";
            this.btExplorerOptionsPgmCancel.Picture = global::BRANELOR.Components.Properties.Resources.Key_0;
            this.btExplorerOptionsPgmCancel.Size = new System.Drawing.Size(115, 25);
            this.btExplorerOptionsPgmCancel.TabIndex = 7;
            this.btExplorerOptionsPgmCancel.Text = "Cancel";
            this.btExplorerOptionsPgmCancel.Click += new System.EventHandler(this.btExplorerOptionsPgmCancel_Click);
            // 
            // btExplorerCopyProgram
            // 
            this.btExplorerCopyProgram.BackColor = System.Drawing.Color.LightGray;
            this.btExplorerCopyProgram.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btExplorerCopyProgram.BT_AutoUpdateText = false;
            this.btExplorerCopyProgram.BT_BackColor = System.Drawing.Color.LightGray;
            this.btExplorerCopyProgram.BT_BorderColor = System.Drawing.Color.Black;
            this.btExplorerCopyProgram.BT_BorderWidth = 1;
            this.btExplorerCopyProgram.BT_CodeToExecute = "";
            this.btExplorerCopyProgram.BT_ForeColor = System.Drawing.Color.Black;
            this.btExplorerCopyProgram.BT_Image = "";
            this.btExplorerCopyProgram.BT_RepeatClick = false;
            this.btExplorerCopyProgram.BT_RunScriptOnClick = "";
            this.btExplorerCopyProgram.BT_Text = "Copy all Programs to CNC";
            this.btExplorerCopyProgram.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btExplorerCopyProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btExplorerCopyProgram.ForeColor = System.Drawing.Color.Black;
            this.btExplorerCopyProgram.Location = new System.Drawing.Point(4, 35);
            this.btExplorerCopyProgram.Name = "btExplorerCopyAllProgramsToCnc";
            this.btExplorerCopyProgram.Picture = global::BRANELOR.Components.Properties.Resources.Key_9;
            this.btExplorerCopyProgram.Size = new System.Drawing.Size(153, 27);
            this.btExplorerCopyProgram.TabIndex = 1;
            this.btExplorerCopyProgram.Text = "Copy all Programs to CNC";
            this.btExplorerCopyProgram.Click += new System.EventHandler(this.btExplorerCopyProgram_Click);
            // 
            // btChangeSelectedFolder
            // 
            this.btChangeSelectedFolder.BackColor = System.Drawing.Color.LightGray;
            this.btChangeSelectedFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btChangeSelectedFolder.BT_AutoUpdateText = false;
            this.btChangeSelectedFolder.BT_BackColor = System.Drawing.Color.LightGray;
            this.btChangeSelectedFolder.BT_BorderColor = System.Drawing.Color.Black;
            this.btChangeSelectedFolder.BT_BorderWidth = 1;
            this.btChangeSelectedFolder.BT_CodeToExecute = "";
            this.btChangeSelectedFolder.BT_ForeColor = System.Drawing.Color.Black;
            this.btChangeSelectedFolder.BT_Image = "";
            this.btChangeSelectedFolder.BT_RepeatClick = false;
            this.btChangeSelectedFolder.BT_RunScriptOnClick = "";
            this.btChangeSelectedFolder.BT_Text = "Copy Program to CNC";
            this.btChangeSelectedFolder.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btChangeSelectedFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btChangeSelectedFolder.ForeColor = System.Drawing.Color.Black;
            this.btChangeSelectedFolder.Location = new System.Drawing.Point(4, 4);
            this.btChangeSelectedFolder.Name = "btExplorerCopyProgramToCnc";
            this.btChangeSelectedFolder.Picture = global::BRANELOR.Components.Properties.Resources.Key_1;
            this.btChangeSelectedFolder.Size = new System.Drawing.Size(153, 27);
            this.btChangeSelectedFolder.TabIndex = 0;
            this.btChangeSelectedFolder.Text = "Copy Program to CNC";
            this.btChangeSelectedFolder.Click += new System.EventHandler(this.btChangeSelectedFolder_Click);
            // 
            // btExplorerUserLevel
            // 
            this.btExplorerUserLevel.BackColor = System.Drawing.Color.LightGray;
            this.btExplorerUserLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btExplorerUserLevel.BT_AutoUpdateText = false;
            this.btExplorerUserLevel.BT_BackColor = System.Drawing.Color.LightGray;
            this.btExplorerUserLevel.BT_BorderColor = System.Drawing.Color.Black;
            this.btExplorerUserLevel.BT_BorderWidth = 1;
            this.btExplorerUserLevel.BT_CodeToExecute = "";
            this.btExplorerUserLevel.BT_ForeColor = System.Drawing.Color.Black;
            this.btExplorerUserLevel.BT_Image = "";
            this.btExplorerUserLevel.BT_RepeatClick = false;
            this.btExplorerUserLevel.BT_RunScriptOnClick = "";
            this.btExplorerUserLevel.BT_Text = "User Level";
            this.btExplorerUserLevel.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btExplorerUserLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btExplorerUserLevel.ForeColor = System.Drawing.Color.Black;
            this.btExplorerUserLevel.Location = new System.Drawing.Point(4, 190);
            this.btExplorerUserLevel.Name = "btExplorerUserLevel";
            this.btExplorerUserLevel.Picture = global::BRANELOR.Components.Properties.Resources.Key_8;
            this.btExplorerUserLevel.Size = new System.Drawing.Size(117, 27);
            this.btExplorerUserLevel.TabIndex = 6;
            this.btExplorerUserLevel.Text = "User Level";
            this.btExplorerUserLevel.Click += new System.EventHandler(this.btExplorerUserLevel_Click);
            // 
            // btExplorerDescription
            // 
            this.btExplorerDescription.BackColor = System.Drawing.Color.LightGray;
            this.btExplorerDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btExplorerDescription.BT_AutoUpdateText = false;
            this.btExplorerDescription.BT_BackColor = System.Drawing.Color.LightGray;
            this.btExplorerDescription.BT_BorderColor = System.Drawing.Color.Black;
            this.btExplorerDescription.BT_BorderWidth = 1;
            this.btExplorerDescription.BT_CodeToExecute = "";
            this.btExplorerDescription.BT_ForeColor = System.Drawing.Color.Black;
            this.btExplorerDescription.BT_Image = "";
            this.btExplorerDescription.BT_RepeatClick = false;
            this.btExplorerDescription.BT_RunScriptOnClick = "";
            this.btExplorerDescription.BT_Text = "Description";
            this.btExplorerDescription.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btExplorerDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btExplorerDescription.ForeColor = System.Drawing.Color.Black;
            this.btExplorerDescription.Location = new System.Drawing.Point(4, 159);
            this.btExplorerDescription.Name = "btExplorerDescription";
            this.btExplorerDescription.Picture = global::BRANELOR.Components.Properties.Resources.Key_3;
            this.btExplorerDescription.Size = new System.Drawing.Size(117, 27);
            this.btExplorerDescription.TabIndex = 5;
            this.btExplorerDescription.Text = "Description";
            this.btExplorerDescription.Click += new System.EventHandler(this.btExplorerDescription_Click);
            // 
            // btExplorerRename
            // 
            this.btExplorerRename.BackColor = System.Drawing.Color.LightGray;
            this.btExplorerRename.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btExplorerRename.BT_AutoUpdateText = false;
            this.btExplorerRename.BT_BackColor = System.Drawing.Color.LightGray;
            this.btExplorerRename.BT_BorderColor = System.Drawing.Color.Black;
            this.btExplorerRename.BT_BorderWidth = 1;
            this.btExplorerRename.BT_CodeToExecute = "";
            this.btExplorerRename.BT_ForeColor = System.Drawing.Color.Black;
            this.btExplorerRename.BT_Image = "";
            this.btExplorerRename.BT_RepeatClick = false;
            this.btExplorerRename.BT_RunScriptOnClick = "";
            this.btExplorerRename.BT_Text = "Rename";
            this.btExplorerRename.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btExplorerRename.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btExplorerRename.ForeColor = System.Drawing.Color.Black;
            this.btExplorerRename.Location = new System.Drawing.Point(4, 128);
            this.btExplorerRename.Name = "btExplorerRename";
            this.btExplorerRename.Picture = global::BRANELOR.Components.Properties.Resources.Key_7;
            this.btExplorerRename.Size = new System.Drawing.Size(117, 27);
            this.btExplorerRename.TabIndex = 4;
            this.btExplorerRename.Text = "Rename";
            this.btExplorerRename.Click += new System.EventHandler(this.btExplorerRename_Click);
            // 
            // btExplorerCompare
            // 
            this.btExplorerCompare.BackColor = System.Drawing.Color.LightGray;
            this.btExplorerCompare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btExplorerCompare.BT_AutoUpdateText = false;
            this.btExplorerCompare.BT_BackColor = System.Drawing.Color.LightGray;
            this.btExplorerCompare.BT_BorderColor = System.Drawing.Color.Black;
            this.btExplorerCompare.BT_BorderWidth = 1;
            this.btExplorerCompare.BT_CodeToExecute = "";
            this.btExplorerCompare.BT_ForeColor = System.Drawing.Color.Black;
            this.btExplorerCompare.BT_Image = "";
            this.btExplorerCompare.BT_RepeatClick = false;
            this.btExplorerCompare.BT_RunScriptOnClick = "";
            this.btExplorerCompare.BT_Text = "Compare";
            this.btExplorerCompare.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btExplorerCompare.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btExplorerCompare.ForeColor = System.Drawing.Color.Black;
            this.btExplorerCompare.Location = new System.Drawing.Point(4, 97);
            this.btExplorerCompare.Name = "btExplorerCompare";
            this.btExplorerCompare.Picture = global::BRANELOR.Components.Properties.Resources.Key_6;
            this.btExplorerCompare.Size = new System.Drawing.Size(117, 27);
            this.btExplorerCompare.TabIndex = 3;
            this.btExplorerCompare.Text = "Compare";
            this.btExplorerCompare.Click += new System.EventHandler(this.btExplorerCompare_Click);
            // 
            // btExplorerSaveAs
            // 
            this.btExplorerSaveAs.BackColor = System.Drawing.Color.LightGray;
            this.btExplorerSaveAs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btExplorerSaveAs.BT_AutoUpdateText = false;
            this.btExplorerSaveAs.BT_BackColor = System.Drawing.Color.LightGray;
            this.btExplorerSaveAs.BT_BorderColor = System.Drawing.Color.Black;
            this.btExplorerSaveAs.BT_BorderWidth = 1;
            this.btExplorerSaveAs.BT_CodeToExecute = "";
            this.btExplorerSaveAs.BT_ForeColor = System.Drawing.Color.Black;
            this.btExplorerSaveAs.BT_Image = "";
            this.btExplorerSaveAs.BT_RepeatClick = false;
            this.btExplorerSaveAs.BT_RunScriptOnClick = "";
            this.btExplorerSaveAs.BT_Text = "Copy";
            this.btExplorerSaveAs.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btExplorerSaveAs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btExplorerSaveAs.ForeColor = System.Drawing.Color.Black;
            this.btExplorerSaveAs.Location = new System.Drawing.Point(4, 66);
            this.btExplorerSaveAs.Name = "btExplorerCopy";
            this.btExplorerSaveAs.Picture = global::BRANELOR.Components.Properties.Resources.Key_5;
            this.btExplorerSaveAs.Size = new System.Drawing.Size(117, 27);
            this.btExplorerSaveAs.TabIndex = 2;
            this.btExplorerSaveAs.Text = "Copy";
            this.btExplorerSaveAs.Click += new System.EventHandler(this.btExplorerSaveAs_Click);
            // 
            // btExplorerDelete
            // 
            this.btExplorerDelete.BackColor = System.Drawing.Color.LightGray;
            this.btExplorerDelete.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btExplorerDelete.BT_AutoUpdateText = false;
            this.btExplorerDelete.BT_BackColor = System.Drawing.Color.LightGray;
            this.btExplorerDelete.BT_BorderColor = System.Drawing.Color.Black;
            this.btExplorerDelete.BT_BorderWidth = 1;
            this.btExplorerDelete.BT_CodeToExecute = "";
            this.btExplorerDelete.BT_ForeColor = System.Drawing.Color.Black;
            this.btExplorerDelete.BT_Image = "";
            this.btExplorerDelete.BT_RepeatClick = false;
            this.btExplorerDelete.BT_RunScriptOnClick = "";
            this.btExplorerDelete.BT_Text = "Delete";
            this.btExplorerDelete.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btExplorerDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btExplorerDelete.ForeColor = System.Drawing.Color.Black;
            this.btExplorerDelete.Location = new System.Drawing.Point(4, 35);
            this.btExplorerDelete.Name = "btExplorerDelete";
            this.btExplorerDelete.Picture = global::BRANELOR.Components.Properties.Resources.Key_4;
            this.btExplorerDelete.Size = new System.Drawing.Size(117, 27);
            this.btExplorerDelete.TabIndex = 1;
            this.btExplorerDelete.Text = "Delete";
            this.btExplorerDelete.Click += new System.EventHandler(this.btExplorerDelete_Click);
            // 
            // btExplorerOpen
            // 
            this.btExplorerOpen.BackColor = System.Drawing.Color.LightGray;
            this.btExplorerOpen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btExplorerOpen.BT_AutoUpdateText = false;
            this.btExplorerOpen.BT_BackColor = System.Drawing.Color.LightGray;
            this.btExplorerOpen.BT_BorderColor = System.Drawing.Color.Black;
            this.btExplorerOpen.BT_BorderWidth = 1;
            this.btExplorerOpen.BT_CodeToExecute = "";
            this.btExplorerOpen.BT_ForeColor = System.Drawing.Color.Black;
            this.btExplorerOpen.BT_Image = "";
            this.btExplorerOpen.BT_RepeatClick = false;
            this.btExplorerOpen.BT_RunScriptOnClick = "";
            this.btExplorerOpen.BT_Text = "New";
            this.btExplorerOpen.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btExplorerOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btExplorerOpen.ForeColor = System.Drawing.Color.Black;
            this.btExplorerOpen.Location = new System.Drawing.Point(4, 4);
            this.btExplorerOpen.Name = "btExplorerOpen";
            this.btExplorerOpen.Picture = global::BRANELOR.Components.Properties.Resources.Key_2;
            this.btExplorerOpen.Size = new System.Drawing.Size(117, 27);
            this.btExplorerOpen.TabIndex = 0;
            this.btExplorerOpen.Text = "New";
            this.btExplorerOpen.Click += new System.EventHandler(this.btExplorerOpen_Click);
            // 
            // pnExplorerFunctions
            // 
            this.pnExplorerFunctions.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnExplorerFunctions.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnExplorerFunctions.BackColor = System.Drawing.Color.LightGray;
            this.pnExplorerFunctions.BorderColor = System.Drawing.Color.DarkGray;
            this.pnExplorerFunctions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnExplorerFunctions.BorderThickness = 0;
            this.pnExplorerFunctions.ColumnLineThickness = 1;
            this.pnExplorerFunctions.Columns = "1";
            this.pnExplorerFunctions.Controls.Add(this.lbExplorerFunctions);
            this.pnExplorerFunctions.Controls.Add(this.pnExplorerFunctionsHeader);
            this.pnExplorerFunctions.Controls.Add(this.btExplorerFunctionsCancel);
            this.pnExplorerFunctions.Controls.Add(this.btExplorerFunctionsOk);
            this.pnExplorerFunctions.Controls.Add(this.txExplorerDescription);
            this.pnExplorerFunctions.Controls.Add(this.lbExplorerFunctionsCancel);
            this.pnExplorerFunctions.Controls.Add(this.nbExplorerFunctions);
            this.pnExplorerFunctions.DrawColumnOverHeader = true;
            this.pnExplorerFunctions.DrawRowOverHeader = true;
            this.pnExplorerFunctions.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.pnExplorerFunctions.HeaderBottomHeight = 0;
            this.pnExplorerFunctions.HeaderLeftWidth = 0;
            this.pnExplorerFunctions.HeaderRightWidth = 0;
            this.pnExplorerFunctions.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnExplorerFunctions.HeaderTopHeight = 0;
            this.pnExplorerFunctions.Location = new System.Drawing.Point(800, 1);
            this.pnExplorerFunctions.Name = "pnExplorerFunctions";
            this.pnExplorerFunctions.RowLineThickness = 1;
            this.pnExplorerFunctions.Rows = "1";
            this.pnExplorerFunctions.Size = new System.Drawing.Size(226, 126);
            this.pnExplorerFunctions.TabIndex = 26;
            this.pnExplorerFunctions.Tag = null;
            // 
            // lbExplorerFunctions
            // 
            this.lbExplorerFunctions.Location = new System.Drawing.Point(3, 62);
            this.lbExplorerFunctions.Name = "lbExplorerFunctions";
            this.lbExplorerFunctions.Size = new System.Drawing.Size(73, 17);
            this.lbExplorerFunctions.TabIndex = 104;
            this.lbExplorerFunctions.Text = "Description";
            // 
            // pnExplorerFunctionsHeader
            // 
            this.pnExplorerFunctionsHeader.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnExplorerFunctionsHeader.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnExplorerFunctionsHeader.BackColor = System.Drawing.Color.LightGray;
            this.pnExplorerFunctionsHeader.BorderColor = System.Drawing.Color.DarkGray;
            this.pnExplorerFunctionsHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnExplorerFunctionsHeader.BorderThickness = 0;
            this.pnExplorerFunctionsHeader.ColumnLineThickness = 1;
            this.pnExplorerFunctionsHeader.Columns = "1";
            this.pnExplorerFunctionsHeader.Controls.Add(this.lbExplorerFunctionsHeader);
            this.pnExplorerFunctionsHeader.DrawColumnOverHeader = true;
            this.pnExplorerFunctionsHeader.DrawRowOverHeader = true;
            this.pnExplorerFunctionsHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.pnExplorerFunctionsHeader.HeaderBottomHeight = 0;
            this.pnExplorerFunctionsHeader.HeaderLeftWidth = 0;
            this.pnExplorerFunctionsHeader.HeaderRightWidth = 0;
            this.pnExplorerFunctionsHeader.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnExplorerFunctionsHeader.HeaderTopHeight = 0;
            this.pnExplorerFunctionsHeader.Location = new System.Drawing.Point(4, 3);
            this.pnExplorerFunctionsHeader.Name = "pnExplorerFunctionsHeader";
            this.pnExplorerFunctionsHeader.RowLineThickness = 1;
            this.pnExplorerFunctionsHeader.Rows = "1";
            this.pnExplorerFunctionsHeader.Size = new System.Drawing.Size(160, 30);
            this.pnExplorerFunctionsHeader.TabIndex = 103;
            this.pnExplorerFunctionsHeader.Tag = null;
            // 
            // lbExplorerFunctionsHeader
            // 
            this.lbExplorerFunctionsHeader.AutoSize = true;
            this.lbExplorerFunctionsHeader.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lbExplorerFunctionsHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbExplorerFunctionsHeader.Location = new System.Drawing.Point(1, 3);
            this.lbExplorerFunctionsHeader.Name = "lbExplorerFunctionsHeader";
            this.lbExplorerFunctionsHeader.Size = new System.Drawing.Size(240, 17);
            this.lbExplorerFunctionsHeader.TabIndex = 1;
            this.lbExplorerFunctionsHeader.Text = "Do you want to delete program?";
            // 
            // btExplorerFunctionsCancel
            // 
            this.btExplorerFunctionsCancel.BackColor = System.Drawing.Color.LightGray;
            this.btExplorerFunctionsCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btExplorerFunctionsCancel.BT_AutoUpdateText = false;
            this.btExplorerFunctionsCancel.BT_BackColor = System.Drawing.Color.LightGray;
            this.btExplorerFunctionsCancel.BT_BorderColor = System.Drawing.Color.Black;
            this.btExplorerFunctionsCancel.BT_BorderWidth = 1;
            this.btExplorerFunctionsCancel.BT_CodeToExecute = "";
            this.btExplorerFunctionsCancel.BT_ForeColor = System.Drawing.Color.Black;
            this.btExplorerFunctionsCancel.BT_Image = "";
            this.btExplorerFunctionsCancel.BT_RepeatClick = false;
            this.btExplorerFunctionsCancel.BT_RunScriptOnClick = "";
            this.btExplorerFunctionsCancel.BT_Text = "Cancel";
            this.btExplorerFunctionsCancel.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btExplorerFunctionsCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btExplorerFunctionsCancel.ForeColor = System.Drawing.Color.Black;
            this.btExplorerFunctionsCancel.Location = new System.Drawing.Point(114, 92);
            this.btExplorerFunctionsCancel.Name = "btExplorerFunctionsCancel";
            this.btExplorerFunctionsCancel.Picture = global::BRANELOR.Components.Properties.Resources.Key_NOENTER;
            this.btExplorerFunctionsCancel.Size = new System.Drawing.Size(88, 27);
            this.btExplorerFunctionsCancel.TabIndex = 102;
            this.btExplorerFunctionsCancel.Text = "Cancel";
            this.btExplorerFunctionsCancel.Click += new System.EventHandler(this.btExplorerFunctionsCancel_Click);
            // 
            // btExplorerFunctionsOk
            // 
            this.btExplorerFunctionsOk.BackColor = System.Drawing.Color.LightGray;
            this.btExplorerFunctionsOk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btExplorerFunctionsOk.BT_AutoUpdateText = false;
            this.btExplorerFunctionsOk.BT_BackColor = System.Drawing.Color.LightGray;
            this.btExplorerFunctionsOk.BT_BorderColor = System.Drawing.Color.Black;
            this.btExplorerFunctionsOk.BT_BorderWidth = 1;
            this.btExplorerFunctionsOk.BT_CodeToExecute = "";
            this.btExplorerFunctionsOk.BT_ForeColor = System.Drawing.Color.Black;
            this.btExplorerFunctionsOk.BT_Image = "";
            this.btExplorerFunctionsOk.BT_RepeatClick = false;
            this.btExplorerFunctionsOk.BT_RunScriptOnClick = "";
            this.btExplorerFunctionsOk.BT_Text = "Ok";
            this.btExplorerFunctionsOk.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btExplorerFunctionsOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btExplorerFunctionsOk.ForeColor = System.Drawing.Color.Black;
            this.btExplorerFunctionsOk.Location = new System.Drawing.Point(27, 91);
            this.btExplorerFunctionsOk.Name = "btExplorerFunctionsOk";
            this.btExplorerFunctionsOk.Picture = global::BRANELOR.Components.Properties.Resources.Key_ENTER;
            this.btExplorerFunctionsOk.Size = new System.Drawing.Size(63, 27);
            this.btExplorerFunctionsOk.TabIndex = 101;
            this.btExplorerFunctionsOk.Text = "Ok";
            this.btExplorerFunctionsOk.Click += new System.EventHandler(this.btExplorerFunctionsOk_Click);
            // 
            // txExplorerDescription
            // 
            this.txExplorerDescription.Location = new System.Drawing.Point(109, 58);
            this.txExplorerDescription.Name = "txExplorerDescription";
            this.txExplorerDescription.Size = new System.Drawing.Size(100, 23);
            this.txExplorerDescription.TabIndex = 5;
            // 
            // lbExplorerFunctionsCancel
            // 
            this.lbExplorerFunctionsCancel.AutoSize = true;
            this.lbExplorerFunctionsCancel.Location = new System.Drawing.Point(133, 36);
            this.lbExplorerFunctionsCancel.Name = "lbExplorerFunctionsCancel";
            this.lbExplorerFunctionsCancel.Size = new System.Drawing.Size(83, 17);
            this.lbExplorerFunctionsCancel.TabIndex = 4;
            this.lbExplorerFunctionsCancel.Text = "Canceling.A";
            // 
            // nbExplorerFunctions
            // 
            this.nbExplorerFunctions.ControlSelected = System.Drawing.Color.Empty;
            this.nbExplorerFunctions.DigitsInteger = ((short)(4));
            this.nbExplorerFunctions.Location = new System.Drawing.Point(64, 58);
            this.nbExplorerFunctions.Name = "nbExplorerFunctions";
            this.nbExplorerFunctions.NumberIsFormatted = false;
            this.nbExplorerFunctions.Size = new System.Drawing.Size(100, 23);
            this.nbExplorerFunctions.TabIndex = 100;
            this.nbExplorerFunctions.ValueMaximum = 9999F;
            this.nbExplorerFunctions.ValueMinimum = 0F;
            // 
            // pnHeader
            // 
            this.pnHeader.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnHeader.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnHeader.BackColor = System.Drawing.Color.SteelBlue;
            this.pnHeader.BorderColor = System.Drawing.Color.DarkGray;
            this.pnHeader.BorderThickness = 0;
            this.pnHeader.ColumnLineThickness = 1;
            this.pnHeader.Columns = "1";
            this.pnHeader.Controls.Add(this.btExplorerSelectProgram);
            this.pnHeader.Controls.Add(this.btExplorerOptionsPgm);
            this.pnHeader.Controls.Add(this.btExplorerOptionsDir);
            this.pnHeader.DrawColumnOverHeader = true;
            this.pnHeader.DrawRowOverHeader = true;
            this.pnHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.pnHeader.HeaderBottomHeight = 0;
            this.pnHeader.HeaderLeftWidth = 0;
            this.pnHeader.HeaderRightWidth = 0;
            this.pnHeader.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnHeader.HeaderTopHeight = 0;
            this.pnHeader.Location = new System.Drawing.Point(3, 3);
            this.pnHeader.Name = "pnHeader";
            this.pnHeader.RowLineThickness = 1;
            this.pnHeader.Rows = "1";
            this.pnHeader.Size = new System.Drawing.Size(667, 34);
            this.pnHeader.TabIndex = 30;
            this.pnHeader.Tag = null;
            this.pnHeader.Click += new System.EventHandler(this.pnHeader_Click);
            // 
            // btExplorerSelectProgram
            // 
            this.btExplorerSelectProgram.BackColor = System.Drawing.Color.LightGray;
            this.btExplorerSelectProgram.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btExplorerSelectProgram.BT_AutoUpdateText = false;
            this.btExplorerSelectProgram.BT_BackColor = System.Drawing.Color.LightGray;
            this.btExplorerSelectProgram.BT_BorderColor = System.Drawing.Color.Black;
            this.btExplorerSelectProgram.BT_BorderWidth = 1;
            this.btExplorerSelectProgram.BT_CodeToExecute = "";
            this.btExplorerSelectProgram.BT_ForeColor = System.Drawing.Color.Black;
            this.btExplorerSelectProgram.BT_Image = "";
            this.btExplorerSelectProgram.BT_RepeatClick = false;
            this.btExplorerSelectProgram.BT_RunScriptOnClick = "";
            this.btExplorerSelectProgram.BT_Text = "Select Program";
            this.btExplorerSelectProgram.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btExplorerSelectProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btExplorerSelectProgram.ForeColor = System.Drawing.Color.Black;
            this.btExplorerSelectProgram.Location = new System.Drawing.Point(332, 2);
            this.btExplorerSelectProgram.Name = "btExplorerSelectProgram";
            this.btExplorerSelectProgram.Picture = global::BRANELOR.Components.Properties.Resources.Key_ENTER;
            this.btExplorerSelectProgram.Size = new System.Drawing.Size(142, 27);
            this.btExplorerSelectProgram.TabIndex = 5;
            this.btExplorerSelectProgram.Text = "Select Program";
            this.btExplorerSelectProgram.Click += new System.EventHandler(this.btExplorerSelectProgram_Click);
            // 
            // btExplorerOptionsPgm
            // 
            this.btExplorerOptionsPgm.BackColor = System.Drawing.Color.LightGray;
            this.btExplorerOptionsPgm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btExplorerOptionsPgm.BT_AutoUpdateText = false;
            this.btExplorerOptionsPgm.BT_BackColor = System.Drawing.Color.LightGray;
            this.btExplorerOptionsPgm.BT_BorderColor = System.Drawing.Color.Black;
            this.btExplorerOptionsPgm.BT_BorderWidth = 1;
            this.btExplorerOptionsPgm.BT_CodeToExecute = "";
            this.btExplorerOptionsPgm.BT_ForeColor = System.Drawing.Color.Black;
            this.btExplorerOptionsPgm.BT_Image = "";
            this.btExplorerOptionsPgm.BT_RepeatClick = false;
            this.btExplorerOptionsPgm.BT_RunScriptOnClick = "";
            this.btExplorerOptionsPgm.BT_Text = "Program Options";
            this.btExplorerOptionsPgm.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btExplorerOptionsPgm.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btExplorerOptionsPgm.ForeColor = System.Drawing.Color.Black;
            this.btExplorerOptionsPgm.Location = new System.Drawing.Point(169, 3);
            this.btExplorerOptionsPgm.Name = "btExplorerOptionsPgm";
            this.btExplorerOptionsPgm.Picture = global::BRANELOR.Components.Properties.Resources.Key_END;
            this.btExplorerOptionsPgm.Size = new System.Drawing.Size(152, 27);
            this.btExplorerOptionsPgm.TabIndex = 1;
            this.btExplorerOptionsPgm.Text = "Program Options";
            this.btExplorerOptionsPgm.Click += new System.EventHandler(this.btExplorerOptionsPgm_Click);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
        #endregion
    }
}
