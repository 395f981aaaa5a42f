namespace BRANELOR.Components.CncExecutionMonitor
{
    partial class CncExecutionMonitor
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            tmMessages = new System.Windows.Forms.Timer(this.components);
            pnProgramGoTo = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            btProgramGoToBack = new BRANELOR.Components.ButtonEx.ButtonEx();
            pnProgramGoToHeader = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbProgramGoToHeader = new BRANELOR.Components.LabelEx.LabelEx();
            btProgramGoToNext = new BRANELOR.Components.ButtonEx.ButtonEx();
            btProgramGoToCancel = new BRANELOR.Components.ButtonEx.ButtonEx();
            btProgramGoToOK = new BRANELOR.Components.ButtonEx.ButtonEx();
            lbProgramGoTo = new BRANELOR.Components.LabelEx.LabelEx();
            txtProgramGoTo = new BRANELOR.Components.NumberBox.NumberBox();
            pnDeletePgmBlock = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            pnDeletePgmBlockHeader = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDeletePgmBlockHeader = new BRANELOR.Components.LabelEx.LabelEx();
            btDeletePgmBlockCancel = new BRANELOR.Components.ButtonEx.ButtonEx();
            btDeletePgmBlockOk = new BRANELOR.Components.ButtonEx.ButtonEx();
            lbDeletePgmBlockMessage = new BRANELOR.Components.LabelEx.LabelEx();
            programList1 = new BRANELOR.Components.ProgramList.ProgramList();
            pnHeader = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            btProgramBackExplorer = new BRANELOR.Components.ButtonEx.ButtonEx();
            btProgramGoto = new BRANELOR.Components.ButtonEx.ButtonEx();
            btProgramOptions = new BRANELOR.Components.ButtonEx.ButtonEx();
            pnProgram = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            pnSubProgramContent = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            vsBarSubProgram = new BRANELOR.Components.VerticalScrollBar.VerticalScrollBar();
            pnSubPgmL35 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL35 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL35 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL34 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL34 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL34 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL33 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL33 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL33 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL32 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL32 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL32 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL31 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL31 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL31 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL30 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL30 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL30 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL29 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL29 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL29 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL28 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL28 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL28 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL27 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL27 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL27 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL26 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL26 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL26 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL25 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL25 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL25 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL24 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL24 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL24 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL23 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL23 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL23 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL22 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL22 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL22 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL21 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL21 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL21 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL20 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL20 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL20 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL19 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL19 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL19 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL18 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL18 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL18 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL17 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL17 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL17 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL16 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL16 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL16 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL15 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL15 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL15 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL14 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL14 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL14 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL13 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL13 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL13 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL12 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL12 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL12 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL11 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL11 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL11 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL10 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL10 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL10 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL09 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL09 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL09 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL08 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL08 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL08 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL07 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL07 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL07 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL06 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL06 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL06 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL05 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL05 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL05 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL04 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL04 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL04 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL03 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL03 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL03 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL02 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL02 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL02 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnSubPgmL01 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbSubPgmL01 = new BRANELOR.Components.LabelEx.LabelEx();
            pbSubPgmL01 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnProgramPreview = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            siProgramPreview = new BRANELOR.Components.CncStaticImage.CncStaticImage();
            pnProgramPreviewHeader = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbProgramPreviewHeader = new BRANELOR.Components.LabelEx.LabelEx();
            pnSubProgramHeader = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbLinesSubPgm = new BRANELOR.Components.LabelEx.LabelEx();
            lbCurrenSubPGM = new BRANELOR.Components.LabelEx.LabelEx();
            pnProgramGotoOptions = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            btProgramGoToOptionsCancel = new BRANELOR.Components.ButtonEx.ButtonEx();
            btProgramGotoPLC = new BRANELOR.Components.ButtonEx.ButtonEx();
            btProgramGotoH = new BRANELOR.Components.ButtonEx.ButtonEx();
            btProgramGotoN = new BRANELOR.Components.ButtonEx.ButtonEx();
            btProgramGotoLabel = new BRANELOR.Components.ButtonEx.ButtonEx();
            btProgramGotoLine = new BRANELOR.Components.ButtonEx.ButtonEx();
            pnProgramMessage = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbProgramMessage = new BRANELOR.Components.LabelEx.LabelEx();
            pnProgramOptions = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            btProgramGotoCloseStatus = new BRANELOR.Components.ButtonEx.ButtonEx();
            btProgramCancel = new BRANELOR.Components.ButtonEx.ButtonEx();
            btProgramGotoExecutionStatus = new BRANELOR.Components.ButtonEx.ButtonEx();
            btProgramSelectionMode = new BRANELOR.Components.ButtonEx.ButtonEx();
            btProgramDelete = new BRANELOR.Components.ButtonEx.ButtonEx();
            btProgramPaste = new BRANELOR.Components.ButtonEx.ButtonEx();
            btProgramCopyDelete = new BRANELOR.Components.ButtonEx.ButtonEx();
            btProgramCopy = new BRANELOR.Components.ButtonEx.ButtonEx();
            pnProgramContent = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            vsBarProgram = new BRANELOR.Components.VerticalScrollBar.VerticalScrollBar();
            pnPgmL35 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL35 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL35 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL34 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL34 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL34 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL33 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL33 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL33 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL32 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL32 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL32 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL31 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL31 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL31 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL30 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL30 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL30 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL29 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL29 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL29 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL28 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL28 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL28 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL27 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL27 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL27 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL26 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL26 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL26 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL25 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL25 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL25 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL24 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL24 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL24 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL23 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL23 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL23 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL22 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL22 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL22 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL21 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL21 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL21 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL20 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL20 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL20 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL19 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL19 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL19 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL18 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL18 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL18 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL17 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL17 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL17 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL16 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL16 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL16 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL15 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL15 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL15 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL14 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL14 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL14 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL13 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL13 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL13 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL12 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL12 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL12 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL11 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL11 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL11 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL10 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL10 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL10 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL09 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL09 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL09 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL08 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL08 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL08 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL07 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL07 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL07 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL06 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL06 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL06 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL05 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL05 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL05 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL04 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL04 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL04 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL03 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL03 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL03 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL02 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL02 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL02 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgmL01 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbPgmL01 = new BRANELOR.Components.LabelEx.LabelEx();
            pbPgmL01 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnProgramHeader = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            pnProgramHelp = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbProgramHelp = new BRANELOR.Components.LabelEx.LabelEx();
            lbLines = new BRANELOR.Components.LabelEx.LabelEx();
            lbLanguage = new BRANELOR.Components.LabelEx.LabelEx();
            lbTime = new BRANELOR.Components.LabelEx.LabelEx();
            lbFH = new BRANELOR.Components.LabelEx.LabelEx();
            lbDry = new BRANELOR.Components.LabelEx.LabelEx();
            lbStop = new BRANELOR.Components.LabelEx.LabelEx();
            lbSkip = new BRANELOR.Components.LabelEx.LabelEx();
            lbCurrenPGM = new BRANELOR.Components.LabelEx.LabelEx();
            pmmProgram = new BRANELOR.Components.PlcMemoryMonitor.PlcMemoryMonitor();
            esProgram = new BRANELOR.Components.ExecutionState.ExecutionState();
            pnProgramGoTo.SuspendLayout();
            pnProgramGoToHeader.SuspendLayout();
            pnDeletePgmBlock.SuspendLayout();
            pnDeletePgmBlockHeader.SuspendLayout();
            pnHeader.SuspendLayout();
            pnProgram.SuspendLayout();
            pnSubProgramContent.SuspendLayout();
            pnSubPgmL35.SuspendLayout();
            pnSubPgmL34.SuspendLayout();
            pnSubPgmL33.SuspendLayout();
            pnSubPgmL32.SuspendLayout();
            pnSubPgmL31.SuspendLayout();
            pnSubPgmL30.SuspendLayout();
            pnSubPgmL29.SuspendLayout();
            pnSubPgmL28.SuspendLayout();
            pnSubPgmL27.SuspendLayout();
            pnSubPgmL26.SuspendLayout();
            pnSubPgmL25.SuspendLayout();
            pnSubPgmL24.SuspendLayout();
            pnSubPgmL23.SuspendLayout();
            pnSubPgmL22.SuspendLayout();
            pnSubPgmL21.SuspendLayout();
            pnSubPgmL20.SuspendLayout();
            pnSubPgmL19.SuspendLayout();
            pnSubPgmL18.SuspendLayout();
            pnSubPgmL17.SuspendLayout();
            pnSubPgmL16.SuspendLayout();
            pnSubPgmL15.SuspendLayout();
            pnSubPgmL14.SuspendLayout();
            pnSubPgmL13.SuspendLayout();
            pnSubPgmL12.SuspendLayout();
            pnSubPgmL11.SuspendLayout();
            pnSubPgmL10.SuspendLayout();
            pnSubPgmL09.SuspendLayout();
            pnSubPgmL08.SuspendLayout();
            pnSubPgmL07.SuspendLayout();
            pnSubPgmL06.SuspendLayout();
            pnSubPgmL05.SuspendLayout();
            pnSubPgmL04.SuspendLayout();
            pnSubPgmL03.SuspendLayout();
            pnSubPgmL02.SuspendLayout();
            pnSubPgmL01.SuspendLayout();
            pnProgramPreview.SuspendLayout();
            pnProgramPreviewHeader.SuspendLayout();
            pnSubProgramHeader.SuspendLayout();
            pnProgramGotoOptions.SuspendLayout();
            pnProgramMessage.SuspendLayout();
            pnProgramOptions.SuspendLayout();
            pnProgramContent.SuspendLayout();
            pnPgmL35.SuspendLayout();
            pnPgmL34.SuspendLayout();
            pnPgmL33.SuspendLayout();
            pnPgmL32.SuspendLayout();
            pnPgmL31.SuspendLayout();
            pnPgmL30.SuspendLayout();
            pnPgmL29.SuspendLayout();
            pnPgmL28.SuspendLayout();
            pnPgmL27.SuspendLayout();
            pnPgmL26.SuspendLayout();
            pnPgmL25.SuspendLayout();
            pnPgmL24.SuspendLayout();
            pnPgmL23.SuspendLayout();
            pnPgmL22.SuspendLayout();
            pnPgmL21.SuspendLayout();
            pnPgmL20.SuspendLayout();
            pnPgmL19.SuspendLayout();
            pnPgmL18.SuspendLayout();
            pnPgmL17.SuspendLayout();
            pnPgmL16.SuspendLayout();
            pnPgmL15.SuspendLayout();
            pnPgmL14.SuspendLayout();
            pnPgmL13.SuspendLayout();
            pnPgmL12.SuspendLayout();
            pnPgmL11.SuspendLayout();
            pnPgmL10.SuspendLayout();
            pnPgmL09.SuspendLayout();
            pnPgmL08.SuspendLayout();
            pnPgmL07.SuspendLayout();
            pnPgmL06.SuspendLayout();
            pnPgmL05.SuspendLayout();
            pnPgmL04.SuspendLayout();
            pnPgmL03.SuspendLayout();
            pnPgmL02.SuspendLayout();
            pnPgmL01.SuspendLayout();
            pnProgramHeader.SuspendLayout();
            pnProgramHelp.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmMessages
            // 
            tmMessages.Tick += new System.EventHandler(tmMessages_Tick);
            // 
            // pnProgramGoTo
            // 
            pnProgramGoTo.BackColor = System.Drawing.Color.LightGray;
            pnProgramGoTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnProgramGoTo.Controls.Add(btProgramGoToBack);
            pnProgramGoTo.Controls.Add(pnProgramGoToHeader);
            pnProgramGoTo.Controls.Add(btProgramGoToNext);
            pnProgramGoTo.Controls.Add(btProgramGoToCancel);
            pnProgramGoTo.Controls.Add(btProgramGoToOK);
            pnProgramGoTo.Controls.Add(lbProgramGoTo);
            pnProgramGoTo.Controls.Add(txtProgramGoTo);
            pnProgramGoTo.BorderColor = System.Drawing.Color.DarkGray;
            pnProgramGoTo.BorderThickness = 0;
            pnProgramGoTo.HeaderBottomHeight = 0;
            pnProgramGoTo.HeaderLeftWidth = 0;
            pnProgramGoTo.HeaderRightWidth = 0;
            pnProgramGoTo.HeadersColor = System.Drawing.Color.SteelBlue;
            pnProgramGoTo.HeaderTopHeight = 0;
            pnProgramGoTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
            pnProgramGoTo.Location = new System.Drawing.Point(229, 615);
            pnProgramGoTo.Name = "pnProgramGoTo";
            pnProgramGoTo.Size = new System.Drawing.Size(256, 86);
            pnProgramGoTo.TabIndex = 19;
            // 
            // btProgramGoToBack
            // 
            btProgramGoToBack.BackColor = System.Drawing.Color.LightGray;
            btProgramGoToBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            btProgramGoToBack.BT_AutoUpdateText = false;
            btProgramGoToBack.BT_BackColor = System.Drawing.Color.LightGray;
            btProgramGoToBack.BT_BorderColor = System.Drawing.Color.Black;
            btProgramGoToBack.BT_BorderWidth = 1;
            btProgramGoToBack.BT_CodeToExecute = "";
            btProgramGoToBack.BT_ForeColor = System.Drawing.Color.Black;
            btProgramGoToBack.BT_Image = "";
            btProgramGoToBack.BT_RunScriptOnClick = "";
            btProgramGoToBack.BT_Text = "Back";
            btProgramGoToBack.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            btProgramGoToBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
            btProgramGoToBack.ForeColor = System.Drawing.Color.Black;
            btProgramGoToBack.Location = new System.Drawing.Point(177, 2);
            btProgramGoToBack.Name = "btProgramGoToBack";
            btProgramGoToBack.Picture = (System.Drawing.Image)BRANELOR.Components.Properties.Resources.Key_UP;
            btProgramGoToBack.Size = new System.Drawing.Size(76, 27);
            btProgramGoToBack.TabIndex = 31;
            btProgramGoToBack.Text = "Back";
            btProgramGoToBack.Click += new System.EventHandler(btProgramGoToBack_Click);
            // 
            // pnProgramGoToHeader
            // 
            pnProgramGoToHeader.BackColor = System.Drawing.Color.LightGray;
            pnProgramGoToHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnProgramGoToHeader.Controls.Add(lbProgramGoToHeader);
            pnProgramGoToHeader.BorderColor = System.Drawing.Color.DarkGray;
            pnProgramGoToHeader.BorderThickness = 0;
            pnProgramGoToHeader.HeaderBottomHeight = 0;
            pnProgramGoToHeader.HeaderLeftWidth = 0;
            pnProgramGoToHeader.HeaderRightWidth = 0;
            pnProgramGoToHeader.HeadersColor = System.Drawing.Color.SteelBlue;
            pnProgramGoToHeader.HeaderTopHeight = 0;
            pnProgramGoToHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
            pnProgramGoToHeader.Location = new System.Drawing.Point(3, 2);
            pnProgramGoToHeader.Name = "pnProgramGoToHeader";
            pnProgramGoToHeader.Size = new System.Drawing.Size(160, 30);
            pnProgramGoToHeader.TabIndex = 30;
            // 
            // lbProgramGoToHeader
            // 
            lbProgramGoToHeader.Location = new System.Drawing.Point(20, 3);
            lbProgramGoToHeader.Name = "lbProgramGoToHeader";
            lbProgramGoToHeader.Size = new System.Drawing.Size(87, 17);
            lbProgramGoToHeader.TabIndex = 1;
            lbProgramGoToHeader.Text = "Go To Line?";
            // 
            // btProgramGoToNext
            // 
            btProgramGoToNext.BackColor = System.Drawing.Color.LightGray;
            btProgramGoToNext.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            btProgramGoToNext.BT_AutoUpdateText = false;
            btProgramGoToNext.BT_BackColor = System.Drawing.Color.LightGray;
            btProgramGoToNext.BT_BorderColor = System.Drawing.Color.Black;
            btProgramGoToNext.BT_BorderWidth = 1;
            btProgramGoToNext.BT_CodeToExecute = "";
            btProgramGoToNext.BT_ForeColor = System.Drawing.Color.Black;
            btProgramGoToNext.BT_Image = "";
            btProgramGoToNext.BT_RunScriptOnClick = "";
            btProgramGoToNext.BT_Text = "Next";
            btProgramGoToNext.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            btProgramGoToNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
            btProgramGoToNext.ForeColor = System.Drawing.Color.Black;
            btProgramGoToNext.Location = new System.Drawing.Point(4, 57);
            btProgramGoToNext.Name = "btProgramGoToNext";
            btProgramGoToNext.Picture = (System.Drawing.Image)BRANELOR.Components.Properties.Resources.Key_DOWN;
            btProgramGoToNext.Size = new System.Drawing.Size(76, 27);
            btProgramGoToNext.TabIndex = 8;
            btProgramGoToNext.Text = "Next";
            btProgramGoToNext.Click += new System.EventHandler(btProgramGoToNext_Click);
            // 
            // btProgramGoToCancel
            // 
            btProgramGoToCancel.BackColor = System.Drawing.Color.LightGray;
            btProgramGoToCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            btProgramGoToCancel.BT_AutoUpdateText = false;
            btProgramGoToCancel.BT_BackColor = System.Drawing.Color.LightGray;
            btProgramGoToCancel.BT_BorderColor = System.Drawing.Color.Black;
            btProgramGoToCancel.BT_BorderWidth = 1;
            btProgramGoToCancel.BT_CodeToExecute = "";
            btProgramGoToCancel.BT_ForeColor = System.Drawing.Color.Black;
            btProgramGoToCancel.BT_Image = "";
            btProgramGoToCancel.BT_RunScriptOnClick = "";
            btProgramGoToCancel.BT_Text = "Cancel";
            btProgramGoToCancel.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            btProgramGoToCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
            btProgramGoToCancel.ForeColor = System.Drawing.Color.Black;
            btProgramGoToCancel.Location = new System.Drawing.Point(83, 57);
            btProgramGoToCancel.Name = "btProgramGoToCancel";
            btProgramGoToCancel.Picture = (System.Drawing.Image)BRANELOR.Components.Properties.Resources.Key_NOENTER;
            btProgramGoToCancel.Size = new System.Drawing.Size(91, 27);
            btProgramGoToCancel.TabIndex = 7;
            btProgramGoToCancel.Text = "Cancel";
            btProgramGoToCancel.Click += new System.EventHandler(btProgramGoToCancel_Click);
            // 
            // btProgramGoToOK
            // 
            btProgramGoToOK.BackColor = System.Drawing.Color.LightGray;
            btProgramGoToOK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            btProgramGoToOK.BT_AutoUpdateText = false;
            btProgramGoToOK.BT_BackColor = System.Drawing.Color.LightGray;
            btProgramGoToOK.BT_BorderColor = System.Drawing.Color.Black;
            btProgramGoToOK.BT_BorderWidth = 1;
            btProgramGoToOK.BT_CodeToExecute = "";
            btProgramGoToOK.BT_ForeColor = System.Drawing.Color.Black;
            btProgramGoToOK.BT_Image = "";
            btProgramGoToOK.BT_RunScriptOnClick = "";
            btProgramGoToOK.BT_Text = "OK";
            btProgramGoToOK.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            btProgramGoToOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
            btProgramGoToOK.ForeColor = System.Drawing.Color.Black;
            btProgramGoToOK.Location = new System.Drawing.Point(182, 55);
            btProgramGoToOK.Name = "btProgramGoToOK";
            btProgramGoToOK.Picture = (System.Drawing.Image)BRANELOR.Components.Properties.Resources.Key_ENTER;
            btProgramGoToOK.Size = new System.Drawing.Size(68, 27);
            btProgramGoToOK.TabIndex = 6;
            btProgramGoToOK.Text = "OK";
            btProgramGoToOK.Click += new System.EventHandler(btProgramGoToOK_Click);
            // 
            // lbProgramGoTo
            // 
            lbProgramGoTo.Location = new System.Drawing.Point(11, 35);
            lbProgramGoTo.Name = "lbProgramGoTo";
            lbProgramGoTo.Size = new System.Drawing.Size(51, 17);
            lbProgramGoTo.TabIndex = 4;
            lbProgramGoTo.Text = "Linha";
            // 
            // txtProgramGoTo
            // 
            txtProgramGoTo.ControlSelected = System.Drawing.Color.Empty;
            txtProgramGoTo.DigitsInteger = 4;
            txtProgramGoTo.Location = new System.Drawing.Point(89, 32);
            txtProgramGoTo.Name = "txtProgramGoTo";
            txtProgramGoTo.NumberIsFormatted = false;
            txtProgramGoTo.Size = new System.Drawing.Size(100, 23);
            txtProgramGoTo.TabIndex = 0;
            txtProgramGoTo.ValueMaximum = 9999F;
            txtProgramGoTo.ValueMinimum = 0F;
            // 
            // pnDeletePgmBlock
            // 
            pnDeletePgmBlock.BackColor = System.Drawing.Color.LightGray;
            pnDeletePgmBlock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnDeletePgmBlock.Controls.Add(pnDeletePgmBlockHeader);
            pnDeletePgmBlock.Controls.Add(btDeletePgmBlockCancel);
            pnDeletePgmBlock.Controls.Add(btDeletePgmBlockOk);
            pnDeletePgmBlock.Controls.Add(lbDeletePgmBlockMessage);
            pnDeletePgmBlock.BorderColor = System.Drawing.Color.DarkGray;
            pnDeletePgmBlock.BorderThickness = 0;
            pnDeletePgmBlock.HeaderBottomHeight = 0;
            pnDeletePgmBlock.HeaderLeftWidth = 0;
            pnDeletePgmBlock.HeaderRightWidth = 0;
            pnDeletePgmBlock.HeadersColor = System.Drawing.Color.SteelBlue;
            pnDeletePgmBlock.HeaderTopHeight = 0;
            pnDeletePgmBlock.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
            pnDeletePgmBlock.Location = new System.Drawing.Point(11, 617);
            pnDeletePgmBlock.Name = "pnDeletePgmBlock";
            pnDeletePgmBlock.Size = new System.Drawing.Size(177, 103);
            pnDeletePgmBlock.TabIndex = 28;
            // 
            // pnDeletePgmBlockHeader
            // 
            pnDeletePgmBlockHeader.BackColor = System.Drawing.Color.LightGray;
            pnDeletePgmBlockHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnDeletePgmBlockHeader.Controls.Add(lbDeletePgmBlockHeader);
            pnDeletePgmBlockHeader.BorderColor = System.Drawing.Color.DarkGray;
            pnDeletePgmBlockHeader.BorderThickness = 0;
            pnDeletePgmBlockHeader.HeaderBottomHeight = 0;
            pnDeletePgmBlockHeader.HeaderLeftWidth = 0;
            pnDeletePgmBlockHeader.HeaderRightWidth = 0;
            pnDeletePgmBlockHeader.HeadersColor = System.Drawing.Color.SteelBlue;
            pnDeletePgmBlockHeader.HeaderTopHeight = 0;
            pnDeletePgmBlockHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
            pnDeletePgmBlockHeader.Location = new System.Drawing.Point(6, 6);
            pnDeletePgmBlockHeader.Name = "pnDeletePgmBlockHeader";
            pnDeletePgmBlockHeader.Size = new System.Drawing.Size(160, 30);
            pnDeletePgmBlockHeader.TabIndex = 30;
            // 
            // lbDeletePgmBlockHeader
            // 
            lbDeletePgmBlockHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            lbDeletePgmBlockHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            lbDeletePgmBlockHeader.Location = new System.Drawing.Point(3, 5);
            lbDeletePgmBlockHeader.Name = "lbDeletePgmBlockHeader";
            lbDeletePgmBlockHeader.Size = new System.Drawing.Size(246, 17);
            lbDeletePgmBlockHeader.TabIndex = 6;
            lbDeletePgmBlockHeader.Text = "Delete Program Block";
            // 
            // btDeletePgmBlockCancel
            // 
            btDeletePgmBlockCancel.BackColor = System.Drawing.Color.LightGray;
            btDeletePgmBlockCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            btDeletePgmBlockCancel.BT_AutoUpdateText = false;
            btDeletePgmBlockCancel.BT_BackColor = System.Drawing.Color.LightGray;
            btDeletePgmBlockCancel.BT_BorderColor = System.Drawing.Color.Black;
            btDeletePgmBlockCancel.BT_BorderWidth = 1;
            btDeletePgmBlockCancel.BT_CodeToExecute = "";
            btDeletePgmBlockCancel.BT_ForeColor = System.Drawing.Color.Black;
            btDeletePgmBlockCancel.BT_Image = "";
            btDeletePgmBlockCancel.BT_RunScriptOnClick = "";
            btDeletePgmBlockCancel.BT_Text = "Cancel";
            btDeletePgmBlockCancel.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            btDeletePgmBlockCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
            btDeletePgmBlockCancel.ForeColor = System.Drawing.Color.Black;
            btDeletePgmBlockCancel.Location = new System.Drawing.Point(80, 64);
            btDeletePgmBlockCancel.Name = "btDeletePgmBlockCancel";
            btDeletePgmBlockCancel.Picture = (System.Drawing.Image)BRANELOR.Components.Properties.Resources.Key_NOENTER;
            btDeletePgmBlockCancel.Size = new System.Drawing.Size(88, 27);
            btDeletePgmBlockCancel.TabIndex = 8;
            btDeletePgmBlockCancel.Text = "Cancel";
            btDeletePgmBlockCancel.Click += new System.EventHandler(btDeletePgmBlockCancel_Click);
            // 
            // btDeletePgmBlockOk
            // 
            btDeletePgmBlockOk.BackColor = System.Drawing.Color.LightGray;
            btDeletePgmBlockOk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            btDeletePgmBlockOk.BT_AutoUpdateText = false;
            btDeletePgmBlockOk.BT_BackColor = System.Drawing.Color.LightGray;
            btDeletePgmBlockOk.BT_BorderColor = System.Drawing.Color.Black;
            btDeletePgmBlockOk.BT_BorderWidth = 1;
            btDeletePgmBlockOk.BT_CodeToExecute = "";
            btDeletePgmBlockOk.BT_ForeColor = System.Drawing.Color.Black;
            btDeletePgmBlockOk.BT_Image = "";
            btDeletePgmBlockOk.BT_RunScriptOnClick = "";
            btDeletePgmBlockOk.BT_Text = "Ok";
            btDeletePgmBlockOk.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            btDeletePgmBlockOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
            btDeletePgmBlockOk.ForeColor = System.Drawing.Color.Black;
            btDeletePgmBlockOk.Location = new System.Drawing.Point(3, 64);
            btDeletePgmBlockOk.Name = "btDeletePgmBlockOk";
            btDeletePgmBlockOk.Picture = (System.Drawing.Image)BRANELOR.Components.Properties.Resources.Key_ENTER;
            btDeletePgmBlockOk.Size = new System.Drawing.Size(63, 27);
            btDeletePgmBlockOk.TabIndex = 7;
            btDeletePgmBlockOk.Text = "Ok";
            btDeletePgmBlockOk.Click += new System.EventHandler(btDeletePgmBlockOk_Click);
            // 
            // lbDeletePgmBlockMessage
            // 
            lbDeletePgmBlockMessage.Location = new System.Drawing.Point(2, 40);
            lbDeletePgmBlockMessage.Name = "lbDeletePgmBlockMessage";
            lbDeletePgmBlockMessage.Size = new System.Drawing.Size(97, 17);
            lbDeletePgmBlockMessage.TabIndex = 1;
            lbDeletePgmBlockMessage.Text = "Are you sure?";
            // 
            // programList1
            // 
            programList1.BackColor = System.Drawing.Color.White;
            programList1.Cnc = null;
            programList1.Location = new System.Drawing.Point(435, 3);
            programList1.Name = "programList1";
            programList1.PL_BackColor = System.Drawing.Color.White;
            programList1.PL_ExplorerContentFont = new System.Drawing.Font("Microsoft Sans Serif", 10);
            programList1.PL_ExplorerLineBackColor = System.Drawing.SystemColors.Control;
            programList1.PL_ExplorerLineForeColor = System.Drawing.Color.Black;
            programList1.PL_ExplorerLineSelectedBackColor = System.Drawing.Color.SteelBlue;
            programList1.PL_ExplorerLineSelectedForeColor = System.Drawing.Color.White;
            programList1.PL_ExplorerSelected = true;
            programList1.PL_FontOfHeader = new System.Drawing.Font("Segoe UI", 14F);
            programList1.PL_Interval = 350;
            programList1.PL_IsExecutionMonitor = true;
            programList1.PL_MenuButtonsBackColor = System.Drawing.Color.Orange;
            programList1.PL_MenuHeaderBackColor = System.Drawing.Color.Blue;
            programList1.PL_ScrollBarColor = System.Drawing.Color.LightGray;
            programList1.PL_ScrollBarCursorColor = System.Drawing.Color.Gray;
            programList1.PL_ScrollBarWidth = 40;
            programList1.PL_Space = 3;
            programList1.Size = new System.Drawing.Size(315, 34);
            programList1.TabIndex = 26;
            programList1.Tag = null;
            programList1.AddNewProgram += new BRANELOR.Components.ProgramList.ProgramList.newProgram(programList1_AddNewProgram);
            // 
            // pnHeader
            // 
            pnHeader.BackColor = System.Drawing.Color.SteelBlue;
            pnHeader.Controls.Add(btProgramBackExplorer);
            pnHeader.Controls.Add(btProgramGoto);
            pnHeader.Controls.Add(btProgramOptions);
            pnHeader.BorderColor = System.Drawing.Color.DarkGray;
            pnHeader.BorderThickness = 0;
            pnHeader.HeaderBottomHeight = 0;
            pnHeader.HeaderLeftWidth = 0;
            pnHeader.HeaderRightWidth = 0;
            pnHeader.HeadersColor = System.Drawing.Color.SteelBlue;
            pnHeader.HeaderTopHeight = 0;
            pnHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
            pnHeader.Location = new System.Drawing.Point(0, 4);
            pnHeader.Name = "pnHeader";
            pnHeader.Size = new System.Drawing.Size(422, 34);
            pnHeader.TabIndex = 24;
            pnHeader.Click += new System.EventHandler(pnHeader_Click);
            // 
            // btProgramBackExplorer
            // 
            btProgramBackExplorer.BackColor = System.Drawing.Color.LightGray;
            btProgramBackExplorer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            btProgramBackExplorer.BT_AutoUpdateText = false;
            btProgramBackExplorer.BT_BackColor = System.Drawing.Color.LightGray;
            btProgramBackExplorer.BT_BorderColor = System.Drawing.Color.Black;
            btProgramBackExplorer.BT_BorderWidth = 1;
            btProgramBackExplorer.BT_CodeToExecute = "";
            btProgramBackExplorer.BT_ForeColor = System.Drawing.Color.Black;
            btProgramBackExplorer.BT_Image = "";
            btProgramBackExplorer.BT_RunScriptOnClick = "";
            btProgramBackExplorer.BT_Text = "Back to Explorer";
            btProgramBackExplorer.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            btProgramBackExplorer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
            btProgramBackExplorer.ForeColor = System.Drawing.Color.Black;
            btProgramBackExplorer.Location = new System.Drawing.Point(149, 4);
            btProgramBackExplorer.Name = "btProgramBackExplorer";
            btProgramBackExplorer.Picture = (System.Drawing.Image)BRANELOR.Components.Properties.Resources.Key_PGM;
            btProgramBackExplorer.Size = new System.Drawing.Size(148, 27);
            btProgramBackExplorer.TabIndex = 4;
            btProgramBackExplorer.Text = "Back to Explorer";
            btProgramBackExplorer.Click += new System.EventHandler(btProgramBackExplorer_Click);
            // 
            // btProgramGoto
            // 
            btProgramGoto.BackColor = System.Drawing.Color.LightGray;
            btProgramGoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            btProgramGoto.BT_AutoUpdateText = false;
            btProgramGoto.BT_BackColor = System.Drawing.Color.LightGray;
            btProgramGoto.BT_BorderColor = System.Drawing.Color.Black;
            btProgramGoto.BT_BorderWidth = 1;
            btProgramGoto.BT_CodeToExecute = "";
            btProgramGoto.BT_ForeColor = System.Drawing.Color.Black;
            btProgramGoto.BT_Image = "";
            btProgramGoto.BT_RunScriptOnClick = "";
            btProgramGoto.BT_Text = "GoTo";
            btProgramGoto.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            btProgramGoto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
            btProgramGoto.ForeColor = System.Drawing.Color.Black;
            btProgramGoto.Location = new System.Drawing.Point(87, 4);
            btProgramGoto.Name = "btProgramGoto";
            btProgramGoto.Picture = (System.Drawing.Image)BRANELOR.Components.Properties.Resources.Key_GOTO;
            btProgramGoto.Size = new System.Drawing.Size(81, 27);
            btProgramGoto.TabIndex = 3;
            btProgramGoto.Text = "GoTo";
            btProgramGoto.Click += new System.EventHandler(btProgramGoto_Click);
            // 
            // btProgramOptions
            // 
            btProgramOptions.BackColor = System.Drawing.Color.LightGray;
            btProgramOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            btProgramOptions.BT_AutoUpdateText = false;
            btProgramOptions.BT_BackColor = System.Drawing.Color.LightGray;
            btProgramOptions.BT_BorderColor = System.Drawing.Color.Black;
            btProgramOptions.BT_BorderWidth = 1;
            btProgramOptions.BT_CodeToExecute = "";
            btProgramOptions.BT_ForeColor = System.Drawing.Color.Black;
            btProgramOptions.BT_Image = "";
            btProgramOptions.BT_RunScriptOnClick = "";
            btProgramOptions.BT_Text = "Options";
            btProgramOptions.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            btProgramOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
            btProgramOptions.ForeColor = System.Drawing.Color.Black;
            btProgramOptions.Location = new System.Drawing.Point(4, 4);
            btProgramOptions.Name = "btProgramOptions";
            btProgramOptions.Picture = (System.Drawing.Image)BRANELOR.Components.Properties.Resources.Key_END;
            btProgramOptions.Size = new System.Drawing.Size(94, 27);
            btProgramOptions.TabIndex = 2;
            btProgramOptions.Text = "Options";
            btProgramOptions.Click += new System.EventHandler(btProgramOptions_Click);
            // 
            // pnProgram
            // 
            pnProgram.BackColor = System.Drawing.SystemColors.Control;
            pnProgram.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnProgram.Controls.Add(pnSubProgramContent);
            pnProgram.Controls.Add(pnProgramPreview);
            pnProgram.Controls.Add(pnSubProgramHeader);
            pnProgram.Controls.Add(pnProgramGotoOptions);
            pnProgram.Controls.Add(pnProgramMessage);
            pnProgram.Controls.Add(pnProgramOptions);
            pnProgram.Controls.Add(pnProgramContent);
            pnProgram.Controls.Add(pnProgramHeader);
            pnProgram.Controls.Add(pmmProgram);
            pnProgram.Controls.Add(esProgram);
            pnProgram.BorderColor = System.Drawing.Color.DarkGray;
            pnProgram.BorderThickness = 0;
            pnProgram.HeaderBottomHeight = 0;
            pnProgram.HeaderLeftWidth = 0;
            pnProgram.HeaderRightWidth = 0;
            pnProgram.HeadersColor = System.Drawing.Color.SteelBlue;
            pnProgram.HeaderTopHeight = 0;
            pnProgram.Location = new System.Drawing.Point(3, 43);
            pnProgram.Name = "pnProgram";
            pnProgram.Size = new System.Drawing.Size(755, 563);
            pnProgram.TabIndex = 1;
            // 
            // pnSubProgramContent
            // 
            pnSubProgramContent.BackColor = System.Drawing.Color.LightGray;
            pnSubProgramContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnSubProgramContent.Controls.Add(vsBarSubProgram);
            pnSubProgramContent.Controls.Add(pnSubPgmL35);
            pnSubProgramContent.Controls.Add(pnSubPgmL34);
            pnSubProgramContent.Controls.Add(pnSubPgmL33);
            pnSubProgramContent.Controls.Add(pnSubPgmL32);
            pnSubProgramContent.Controls.Add(pnSubPgmL31);
            pnSubProgramContent.Controls.Add(pnSubPgmL30);
            pnSubProgramContent.Controls.Add(pnSubPgmL29);
            pnSubProgramContent.Controls.Add(pnSubPgmL28);
            pnSubProgramContent.Controls.Add(pnSubPgmL27);
            pnSubProgramContent.Controls.Add(pnSubPgmL26);
            pnSubProgramContent.Controls.Add(pnSubPgmL25);
            pnSubProgramContent.Controls.Add(pnSubPgmL24);
            pnSubProgramContent.Controls.Add(pnSubPgmL23);
            pnSubProgramContent.Controls.Add(pnSubPgmL22);
            pnSubProgramContent.Controls.Add(pnSubPgmL21);
            pnSubProgramContent.Controls.Add(pnSubPgmL20);
            pnSubProgramContent.Controls.Add(pnSubPgmL19);
            pnSubProgramContent.Controls.Add(pnSubPgmL18);
            pnSubProgramContent.Controls.Add(pnSubPgmL17);
            pnSubProgramContent.Controls.Add(pnSubPgmL16);
            pnSubProgramContent.Controls.Add(pnSubPgmL15);
            pnSubProgramContent.Controls.Add(pnSubPgmL14);
            pnSubProgramContent.Controls.Add(pnSubPgmL13);
            pnSubProgramContent.Controls.Add(pnSubPgmL12);
            pnSubProgramContent.Controls.Add(pnSubPgmL11);
            pnSubProgramContent.Controls.Add(pnSubPgmL10);
            pnSubProgramContent.Controls.Add(pnSubPgmL09);
            pnSubProgramContent.Controls.Add(pnSubPgmL08);
            pnSubProgramContent.Controls.Add(pnSubPgmL07);
            pnSubProgramContent.Controls.Add(pnSubPgmL06);
            pnSubProgramContent.Controls.Add(pnSubPgmL05);
            pnSubProgramContent.Controls.Add(pnSubPgmL04);
            pnSubProgramContent.Controls.Add(pnSubPgmL03);
            pnSubProgramContent.Controls.Add(pnSubPgmL02);
            pnSubProgramContent.Controls.Add(pnSubPgmL01);
            pnSubProgramContent.BorderColor = System.Drawing.Color.DarkGray;
            pnSubProgramContent.BorderThickness = 0;
            pnSubProgramContent.HeaderBottomHeight = 0;
            pnSubProgramContent.HeaderLeftWidth = 0;
            pnSubProgramContent.HeaderRightWidth = 0;
            pnSubProgramContent.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubProgramContent.HeaderTopHeight = 0;
            pnSubProgramContent.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
            pnSubProgramContent.Location = new System.Drawing.Point(194, 56);
            pnSubProgramContent.Name = "pnSubProgramContent";
            pnSubProgramContent.Size = new System.Drawing.Size(179, 818);
            pnSubProgramContent.TabIndex = 103;
            // 
            // vsBarSubProgram
            // 
            vsBarSubProgram.BarButtons = BRANELOR.Components.VerticalScrollBar.VerticalScrollBar.ButtonsType.UpDown;
            vsBarSubProgram.BarColor = System.Drawing.Color.Empty;
            vsBarSubProgram.BarCursorColor = System.Drawing.Color.Gray;
            vsBarSubProgram.IndiceBar = true;
            vsBarSubProgram.LargeChange = 1;
            vsBarSubProgram.Location = new System.Drawing.Point(144, 2);
            vsBarSubProgram.Maximum = 30;
            vsBarSubProgram.Name = "vsBarSubProgram";
            vsBarSubProgram.Size = new System.Drawing.Size(30, 357);
            vsBarSubProgram.SmallChange = 0;
            vsBarSubProgram.Space = 3;
            vsBarSubProgram.TabIndex = 47;
            vsBarSubProgram.TabStop = false;
            // 
            // pnSubPgmL35
            // 
            pnSubPgmL35.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL35.Controls.Add(lbSubPgmL35);
            pnSubPgmL35.Controls.Add(pbSubPgmL35);
            pnSubPgmL35.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL35.BorderThickness = 0;
            pnSubPgmL35.HeaderBottomHeight = 0;
            pnSubPgmL35.HeaderLeftWidth = 0;
            pnSubPgmL35.HeaderRightWidth = 0;
            pnSubPgmL35.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL35.HeaderTopHeight = 0;
            pnSubPgmL35.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
            pnSubPgmL35.Location = new System.Drawing.Point(3, 785);
            pnSubPgmL35.Name = "pnSubPgmL35";
            pnSubPgmL35.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL35.TabIndex = 46;
            // 
            // lbSubPgmL35
            // 
            lbSubPgmL35.AutoSize = true;
            lbSubPgmL35.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
            lbSubPgmL35.Location = new System.Drawing.Point(24, 2);
            lbSubPgmL35.Name = "lbSubPgmL35";
            lbSubPgmL35.Size = new System.Drawing.Size(93, 17);
            lbSubPgmL35.TabIndex = 0;
            lbSubPgmL35.Text = "Program Line";
            // 
            // pbSubPgmL35
            // 
            pbSubPgmL35.Image = null;
            pbSubPgmL35.Location = new System.Drawing.Point(3, 3);
            pbSubPgmL35.Name = "pbSubPgmL35";
            pbSubPgmL35.Size = new System.Drawing.Size(16, 16);
            pbSubPgmL35.TabIndex = 11;
            pbSubPgmL35.TabStop = false;
            // 
            // pnSubPgmL34
            // 
            pnSubPgmL34.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL34.Controls.Add(lbSubPgmL34);
            pnSubPgmL34.Controls.Add(pbSubPgmL34);
            pnSubPgmL34.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL34.BorderThickness = 0;
            pnSubPgmL34.HeaderBottomHeight = 0;
            pnSubPgmL34.HeaderLeftWidth = 0;
            pnSubPgmL34.HeaderRightWidth = 0;
            pnSubPgmL34.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL34.HeaderTopHeight = 0;
            pnSubPgmL34.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
            pnSubPgmL34.Location = new System.Drawing.Point(3, 762);
            pnSubPgmL34.Name = "pnSubPgmL34";
            pnSubPgmL34.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL34.TabIndex = 45;
            // 
            // lbSubPgmL34
            // 
            lbSubPgmL34.AutoSize = true;
            lbSubPgmL34.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
            lbSubPgmL34.Location = new System.Drawing.Point(24, 2);
            lbSubPgmL34.Name = "lbSubPgmL34";
            lbSubPgmL34.Size = new System.Drawing.Size(93, 17);
            lbSubPgmL34.TabIndex = 0;
            lbSubPgmL34.Text = "Program Line";
            // 
            // pbSubPgmL34
            // 
            pbSubPgmL34.Image = null;
            pbSubPgmL34.Location = new System.Drawing.Point(3, 3);
            pbSubPgmL34.Name = "pbSubPgmL34";
            pbSubPgmL34.Size = new System.Drawing.Size(16, 16);
            pbSubPgmL34.TabIndex = 11;
            pbSubPgmL34.TabStop = false;
            // 
            // pnSubPgmL33
            // 
            pnSubPgmL33.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL33.Controls.Add(lbSubPgmL33);
            pnSubPgmL33.Controls.Add(pbSubPgmL33);
            pnSubPgmL33.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL33.BorderThickness = 0;
            pnSubPgmL33.HeaderBottomHeight = 0;
            pnSubPgmL33.HeaderLeftWidth = 0;
            pnSubPgmL33.HeaderRightWidth = 0;
            pnSubPgmL33.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL33.HeaderTopHeight = 0;
            pnSubPgmL33.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
            pnSubPgmL33.Location = new System.Drawing.Point(3, 739);
            pnSubPgmL33.Name = "pnSubPgmL33";
            pnSubPgmL33.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL33.TabIndex = 44;
            // 
            // lbSubPgmL33
            // 
            lbSubPgmL33.AutoSize = true;
            lbSubPgmL33.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
            lbSubPgmL33.Location = new System.Drawing.Point(24, 2);
            lbSubPgmL33.Name = "lbSubPgmL33";
            lbSubPgmL33.Size = new System.Drawing.Size(93, 17);
            lbSubPgmL33.TabIndex = 0;
            lbSubPgmL33.Text = "Program Line";
            // 
            // pbSubPgmL33
            // 
            pbSubPgmL33.Image = null;
            pbSubPgmL33.Location = new System.Drawing.Point(3, 3);
            pbSubPgmL33.Name = "pbSubPgmL33";
            pbSubPgmL33.Size = new System.Drawing.Size(16, 16);
            pbSubPgmL33.TabIndex = 11;
            pbSubPgmL33.TabStop = false;
            // 
            // pnSubPgmL32
            // 
            pnSubPgmL32.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL32.Controls.Add(lbSubPgmL32);
            pnSubPgmL32.Controls.Add(pbSubPgmL32);
            pnSubPgmL32.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL32.BorderThickness = 0;
            pnSubPgmL32.HeaderBottomHeight = 0;
            pnSubPgmL32.HeaderLeftWidth = 0;
            pnSubPgmL32.HeaderRightWidth = 0;
            pnSubPgmL32.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL32.HeaderTopHeight = 0;
            pnSubPgmL32.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
            pnSubPgmL32.Location = new System.Drawing.Point(3, 716);
            pnSubPgmL32.Name = "pnSubPgmL32";
            pnSubPgmL32.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL32.TabIndex = 43;
            // 
            // lbSubPgmL32
            // 
            lbSubPgmL32.AutoSize = true;
            lbSubPgmL32.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
            lbSubPgmL32.Location = new System.Drawing.Point(24, 2);
            lbSubPgmL32.Name = "lbSubPgmL32";
            lbSubPgmL32.Size = new System.Drawing.Size(93, 17);
            lbSubPgmL32.TabIndex = 0;
            lbSubPgmL32.Text = "Program Line";
            // 
            // pbSubPgmL32
            // 
            pbSubPgmL32.Image = null;
            pbSubPgmL32.Location = new System.Drawing.Point(3, 3);
            pbSubPgmL32.Name = "pbSubPgmL32";
            pbSubPgmL32.Size = new System.Drawing.Size(16, 16);
            pbSubPgmL32.TabIndex = 11;
            pbSubPgmL32.TabStop = false;
            // 
            // pnSubPgmL31
            // 
            pnSubPgmL31.BackColor = System.Drawing.Color.LightGray;
InitializeComponentPart2();
InitializeComponentPart3();
InitializeComponentPart4();
#endregion
}
}
}
