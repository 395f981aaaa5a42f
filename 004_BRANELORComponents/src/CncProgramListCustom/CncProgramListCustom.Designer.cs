namespace BRANELOR.Components.CncProgramListCustom 
{
	public partial class CncProgramListCustom: CncUserControl
	{
		#region Windows Component Code

		private void InitializeComponent() 
		{
			this.btUsb = new BRANELOR.Components.ButtonEx.ButtonEx();
			this.btUsbOptions = new BRANELOR.Components.ButtonEx.ButtonEx();
			this.pnConfirmation = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.pnConfirmationHeader = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbConfirmationHeader = new BRANELOR.Components.LabelEx.LabelEx();
			this.btConfirmationCancel = new BRANELOR.Components.ButtonEx.ButtonEx();
			this.btConfirmationOk = new BRANELOR.Components.ButtonEx.ButtonEx();
			this.lbConfirmationMessage = new BRANELOR.Components.LabelEx.LabelEx();
			this.pnExplorerOptionsUsb = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.btExplorerRemoveUsbDrive = new BRANELOR.Components.ButtonEx.ButtonEx();
			this.btExplorerBackupProgramsToUsb = new BRANELOR.Components.ButtonEx.ButtonEx();
			this.btCancelOptionsUsb = new BRANELOR.Components.ButtonEx.ButtonEx();
			this.btExplorerDeleteProgramUsb = new BRANELOR.Components.ButtonEx.ButtonEx();
			this.btExplorerCopyAllProgramsToCnc = new BRANELOR.Components.ButtonEx.ButtonEx();
			this.btExplorerCopyProgramToCnc = new BRANELOR.Components.ButtonEx.ButtonEx();
			this.pnPgmsList = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.pnPgm29 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL29 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL29 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL29 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL29 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm30 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL30 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL30 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL30 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL30 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm31 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL31 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL31 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL31 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL31 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm32 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL32 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL32 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL32 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL32 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm33 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL33 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL33 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL33 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL33 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm34 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL34 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL34 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL34 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL34 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm35 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL35 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL35 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL35 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL35 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm22 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL22 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL22 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL22 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL22 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm23 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL23 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL23 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL23 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL23 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm24 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL24 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL24 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL24 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL24 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm25 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL25 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL25 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL25 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL25 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm26 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL26 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL26 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL26 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL26 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm27 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL27 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL27 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL27 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL27 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm28 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL28 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL28 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL28 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL28 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm21 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL21 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL21 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL21 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL21 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm20 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL20 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL20 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL20 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL20 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm19 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL19 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL19 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL19 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL19 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm18 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL18 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL18 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL18 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL18 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm17 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL17 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL17 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL17 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL17 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm16 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL16 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL16 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL16 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL16 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm15 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL15 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL15 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL15 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL15 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm08 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL08 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL08 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL08 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL08 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm09 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL09 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL09 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL09 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL09 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm10 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL10 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL10 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL10 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL10 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm11 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL11 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL11 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL11 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL11 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm12 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL12 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL12 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL12 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL12 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm13 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL13 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL13 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL13 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL13 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm14 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL14 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL14 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL14 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL14 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm07 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL07 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL07 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL07 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL07 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm06 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL06 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL06 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL06 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL06 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm05 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL05 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL05 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL05 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL05 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm04 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL04 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL04 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL04 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL04 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm03 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL03 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL03 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL03 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL03 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnPgm02 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL02 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL02 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL02 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL02 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.vsBarExplorer = new BRANELOR.Components.VerticalScrollBar.VerticalScrollBar();
			this.pnPgm01 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbDescriptionL01 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbSizeL01 = new BRANELOR.Components.LabelEx.LabelEx();
			this.lbNameL01 = new BRANELOR.Components.LabelEx.LabelEx();
			this.pbL01 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.pnExplorerFunctions = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.pnExplorerFunctionsHeader = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.lbExplorerFunctionsHeader = new BRANELOR.Components.LabelEx.LabelEx();
			this.btExplorerFunctionsCancel = new BRANELOR.Components.ButtonEx.ButtonEx();
			this.btExplorerFunctionsOk = new BRANELOR.Components.ButtonEx.ButtonEx();
			this.lbExplorerFunctions = new BRANELOR.Components.LabelEx.LabelEx();
			this.txExplorerFunctions = new BRANELOR.Components.NumberBox.NumberBox();
			this.pnHeader = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.pbDir = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
			this.lbDir = new BRANELOR.Components.LabelEx.LabelEx();
			this.btSelectPgm = new BRANELOR.Components.ButtonEx.ButtonEx();
			this.btPgm = new BRANELOR.Components.ButtonEx.ButtonEx();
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
			this.pnExplorerFunctions.SuspendLayout();
			this.pnExplorerFunctionsHeader.SuspendLayout();
			this.pnHeader.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnPgmsList
			// 
			this.pnPgmsList.BackColor = System.Drawing.Color.LightGray;
			this.pnPgmsList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnPgmsList.Controls.Add(this.pnPgm29);
			this.pnPgmsList.Controls.Add(this.pnPgm30);
			this.pnPgmsList.Controls.Add(this.pnPgm31);
			this.pnPgmsList.Controls.Add(this.pnPgm32);
			this.pnPgmsList.Controls.Add(this.pnPgm33);
			this.pnPgmsList.Controls.Add(this.pnPgm34);
			this.pnPgmsList.Controls.Add(this.pnPgm35);
			this.pnPgmsList.Controls.Add(this.pnPgm22);
			this.pnPgmsList.Controls.Add(this.pnPgm23);
			this.pnPgmsList.Controls.Add(this.pnPgm24);
			this.pnPgmsList.Controls.Add(this.pnPgm25);
			this.pnPgmsList.Controls.Add(this.pnPgm26);
			this.pnPgmsList.Controls.Add(this.pnPgm27);
			this.pnPgmsList.Controls.Add(this.pnPgm28);
			this.pnPgmsList.Controls.Add(this.pnPgm21);
			this.pnPgmsList.Controls.Add(this.pnPgm20);
			this.pnPgmsList.Controls.Add(this.pnPgm19);
			this.pnPgmsList.Controls.Add(this.pnPgm18);
			this.pnPgmsList.Controls.Add(this.pnPgm17);
			this.pnPgmsList.Controls.Add(this.pnPgm16);
			this.pnPgmsList.Controls.Add(this.pnPgm15);
			this.pnPgmsList.Controls.Add(this.pnPgm08);
			this.pnPgmsList.Controls.Add(this.pnPgm09);
			this.pnPgmsList.Controls.Add(this.pnPgm10);
			this.pnPgmsList.Controls.Add(this.pnPgm11);
			this.pnPgmsList.Controls.Add(this.pnPgm12);
			this.pnPgmsList.Controls.Add(this.pnPgm13);
			this.pnPgmsList.Controls.Add(this.pnPgm14);
			this.pnPgmsList.Controls.Add(this.pnPgm07);
			this.pnPgmsList.Controls.Add(this.pnPgm06);
			this.pnPgmsList.Controls.Add(this.pnPgm05);
			this.pnPgmsList.Controls.Add(this.pnPgm04);
			this.pnPgmsList.Controls.Add(this.pnPgm03);
			this.pnPgmsList.Controls.Add(this.pnPgm02);
			this.pnPgmsList.Controls.Add(this.vsBarExplorer);
			this.pnPgmsList.Controls.Add(this.pnPgm01);
			this.pnPgmsList.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgmsList.BorderThickness = 0;
			this.pnPgmsList.HeaderBottomHeight = 0;
			this.pnPgmsList.HeaderLeftWidth = 0;
			this.pnPgmsList.HeaderRightWidth = 0;
			this.pnPgmsList.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgmsList.HeaderTopHeight = 0;
			this.pnPgmsList.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgmsList.Location = new System.Drawing.Point(12, 52);
			this.pnPgmsList.Name = "pnPgmsList";
			this.pnPgmsList.Size = new System.Drawing.Size(254, 820);
			this.pnPgmsList.TabIndex = 12;
			// 
			// pnPgm29
			// 
			this.pnPgm29.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm29.Controls.Add(this.lbDescriptionL29);
			this.pnPgm29.Controls.Add(this.lbSizeL29);
			this.pnPgm29.Controls.Add(this.lbNameL29);
			this.pnPgm29.Controls.Add(this.pbL29);
			this.pnPgm29.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm29.BorderThickness = 0;
			this.pnPgm29.HeaderBottomHeight = 0;
			this.pnPgm29.HeaderLeftWidth = 0;
			this.pnPgm29.HeaderRightWidth = 0;
			this.pnPgm29.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm29.HeaderTopHeight = 0;
			this.pnPgm29.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm29.Location = new System.Drawing.Point(3, 648);
			this.pnPgm29.Name = "pnPgm29";
			this.pnPgm29.Size = new System.Drawing.Size(334, 21);
			this.pnPgm29.TabIndex = 45;
			this.pnPgm29.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL29
			// 
			this.lbDescriptionL29.AutoSize = true;
			this.lbDescriptionL29.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL29.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL29.Name = "lbDescriptionL29";
			this.lbDescriptionL29.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL29.TabIndex = 13;
			this.lbDescriptionL29.Text = "Description";
			this.lbDescriptionL29.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL29
			// 
			this.lbSizeL29.AutoSize = true;
			this.lbSizeL29.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL29.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL29.Name = "lbSizeL29";
			this.lbSizeL29.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL29.TabIndex = 12;
			this.lbSizeL29.Text = "Size";
			this.lbSizeL29.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL29
			// 
			this.lbNameL29.AutoSize = true;
			this.lbNameL29.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL29.Location = new System.Drawing.Point(24, 2);
			this.lbNameL29.Name = "lbNameL29";
			this.lbNameL29.Size = new System.Drawing.Size(45, 17);
			this.lbNameL29.TabIndex = 0;
			this.lbNameL29.Text = "Name";
			this.lbNameL29.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL29
			// 
			this.pbL29.Image = null;
			this.pbL29.Location = new System.Drawing.Point(3, 3);
			this.pbL29.Name = "pbL29";
			this.pbL29.Size = new System.Drawing.Size(16, 16);
			this.pbL29.TabIndex = 14;
			this.pbL29.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm30
			// 
			this.pnPgm30.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm30.Controls.Add(this.lbDescriptionL30);
			this.pnPgm30.Controls.Add(this.lbSizeL30);
			this.pnPgm30.Controls.Add(this.lbNameL30);
			this.pnPgm30.Controls.Add(this.pbL30);
			this.pnPgm30.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm30.BorderThickness = 0;
			this.pnPgm30.HeaderBottomHeight = 0;
			this.pnPgm30.HeaderLeftWidth = 0;
			this.pnPgm30.HeaderRightWidth = 0;
			this.pnPgm30.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm30.HeaderTopHeight = 0;
			this.pnPgm30.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm30.Location = new System.Drawing.Point(3, 671);
			this.pnPgm30.Name = "pnPgm30";
			this.pnPgm30.Size = new System.Drawing.Size(334, 21);
			this.pnPgm30.TabIndex = 44;
			this.pnPgm30.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL30
			// 
			this.lbDescriptionL30.AutoSize = true;
			this.lbDescriptionL30.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL30.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL30.Name = "lbDescriptionL30";
			this.lbDescriptionL30.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL30.TabIndex = 13;
			this.lbDescriptionL30.Text = "Description";
			this.lbDescriptionL30.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL30
			// 
			this.lbSizeL30.AutoSize = true;
			this.lbSizeL30.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL30.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL30.Name = "lbSizeL30";
			this.lbSizeL30.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL30.TabIndex = 12;
			this.lbSizeL30.Text = "Size";
			this.lbSizeL30.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL30
			// 
			this.lbNameL30.AutoSize = true;
			this.lbNameL30.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL30.Location = new System.Drawing.Point(24, 2);
			this.lbNameL30.Name = "lbNameL30";
			this.lbNameL30.Size = new System.Drawing.Size(45, 17);
			this.lbNameL30.TabIndex = 0;
			this.lbNameL30.Text = "Name";
			this.lbNameL30.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL30
			// 
			this.pbL30.Image = null;
			this.pbL30.Location = new System.Drawing.Point(3, 3);
			this.pbL30.Name = "pbL30";
			this.pbL30.Size = new System.Drawing.Size(16, 16);
			this.pbL30.TabIndex = 14;
			this.pbL30.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm31
			// 
			this.pnPgm31.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm31.Controls.Add(this.lbDescriptionL31);
			this.pnPgm31.Controls.Add(this.lbSizeL31);
			this.pnPgm31.Controls.Add(this.lbNameL31);
			this.pnPgm31.Controls.Add(this.pbL31);
			this.pnPgm31.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm31.BorderThickness = 0;
			this.pnPgm31.HeaderBottomHeight = 0;
			this.pnPgm31.HeaderLeftWidth = 0;
			this.pnPgm31.HeaderRightWidth = 0;
			this.pnPgm31.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm31.HeaderTopHeight = 0;
			this.pnPgm31.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm31.Location = new System.Drawing.Point(3, 694);
			this.pnPgm31.Name = "pnPgm31";
			this.pnPgm31.Size = new System.Drawing.Size(334, 21);
			this.pnPgm31.TabIndex = 43;
			this.pnPgm31.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL31
			// 
			this.lbDescriptionL31.AutoSize = true;
			this.lbDescriptionL31.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL31.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL31.Name = "lbDescriptionL31";
			this.lbDescriptionL31.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL31.TabIndex = 13;
			this.lbDescriptionL31.Text = "Description";
			this.lbDescriptionL31.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL31
			// 
			this.lbSizeL31.AutoSize = true;
			this.lbSizeL31.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL31.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL31.Name = "lbSizeL31";
			this.lbSizeL31.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL31.TabIndex = 12;
			this.lbSizeL31.Text = "Size";
			this.lbSizeL31.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL31
			// 
			this.lbNameL31.AutoSize = true;
			this.lbNameL31.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL31.Location = new System.Drawing.Point(24, 2);
			this.lbNameL31.Name = "lbNameL31";
			this.lbNameL31.Size = new System.Drawing.Size(45, 17);
			this.lbNameL31.TabIndex = 0;
			this.lbNameL31.Text = "Name";
			this.lbNameL31.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL31
			// 
			this.pbL31.Image = null;
			this.pbL31.Location = new System.Drawing.Point(3, 3);
			this.pbL31.Name = "pbL31";
			this.pbL31.Size = new System.Drawing.Size(16, 16);
			this.pbL31.TabIndex = 14;
			this.pbL31.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm32
			// 
			this.pnPgm32.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm32.Controls.Add(this.lbDescriptionL32);
			this.pnPgm32.Controls.Add(this.lbSizeL32);
			this.pnPgm32.Controls.Add(this.lbNameL32);
			this.pnPgm32.Controls.Add(this.pbL32);
			this.pnPgm32.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm32.BorderThickness = 0;
			this.pnPgm32.HeaderBottomHeight = 0;
			this.pnPgm32.HeaderLeftWidth = 0;
			this.pnPgm32.HeaderRightWidth = 0;
			this.pnPgm32.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm32.HeaderTopHeight = 0;
			this.pnPgm32.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm32.Location = new System.Drawing.Point(3, 717);
			this.pnPgm32.Name = "pnPgm32";
			this.pnPgm32.Size = new System.Drawing.Size(334, 21);
			this.pnPgm32.TabIndex = 42;
			this.pnPgm32.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL32
			// 
			this.lbDescriptionL32.AutoSize = true;
			this.lbDescriptionL32.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL32.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL32.Name = "lbDescriptionL32";
			this.lbDescriptionL32.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL32.TabIndex = 13;
			this.lbDescriptionL32.Text = "Description";
			this.lbDescriptionL32.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL32
			// 
			this.lbSizeL32.AutoSize = true;
			this.lbSizeL32.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL32.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL32.Name = "lbSizeL32";
			this.lbSizeL32.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL32.TabIndex = 12;
			this.lbSizeL32.Text = "Size";
			this.lbSizeL32.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL32
			// 
			this.lbNameL32.AutoSize = true;
			this.lbNameL32.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL32.Location = new System.Drawing.Point(24, 2);
			this.lbNameL32.Name = "lbNameL32";
			this.lbNameL32.Size = new System.Drawing.Size(45, 17);
			this.lbNameL32.TabIndex = 0;
			this.lbNameL32.Text = "Name";
			this.lbNameL32.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL32
			// 
			this.pbL32.Image = null;
			this.pbL32.Location = new System.Drawing.Point(3, 3);
			this.pbL32.Name = "pbL32";
			this.pbL32.Size = new System.Drawing.Size(16, 16);
			this.pbL32.TabIndex = 14;
			this.pbL32.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm33
			// 
			this.pnPgm33.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm33.Controls.Add(this.lbDescriptionL33);
			this.pnPgm33.Controls.Add(this.lbSizeL33);
			this.pnPgm33.Controls.Add(this.lbNameL33);
			this.pnPgm33.Controls.Add(this.pbL33);
			this.pnPgm33.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm33.BorderThickness = 0;
			this.pnPgm33.HeaderBottomHeight = 0;
			this.pnPgm33.HeaderLeftWidth = 0;
			this.pnPgm33.HeaderRightWidth = 0;
			this.pnPgm33.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm33.HeaderTopHeight = 0;
			this.pnPgm33.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm33.Location = new System.Drawing.Point(3, 740);
			this.pnPgm33.Name = "pnPgm33";
			this.pnPgm33.Size = new System.Drawing.Size(334, 21);
			this.pnPgm33.TabIndex = 41;
			this.pnPgm33.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL33
			// 
			this.lbDescriptionL33.AutoSize = true;
			this.lbDescriptionL33.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL33.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL33.Name = "lbDescriptionL33";
			this.lbDescriptionL33.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL33.TabIndex = 13;
			this.lbDescriptionL33.Text = "Description";
			this.lbDescriptionL33.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL33
			// 
			this.lbSizeL33.AutoSize = true;
			this.lbSizeL33.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL33.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL33.Name = "lbSizeL33";
			this.lbSizeL33.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL33.TabIndex = 12;
			this.lbSizeL33.Text = "Size";
			this.lbSizeL33.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL33
			// 
			this.lbNameL33.AutoSize = true;
			this.lbNameL33.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL33.Location = new System.Drawing.Point(24, 2);
			this.lbNameL33.Name = "lbNameL33";
			this.lbNameL33.Size = new System.Drawing.Size(45, 17);
			this.lbNameL33.TabIndex = 0;
			this.lbNameL33.Text = "Name";
			this.lbNameL33.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL33
			// 
			this.pbL33.Image = null;
			this.pbL33.Location = new System.Drawing.Point(3, 3);
			this.pbL33.Name = "pbL33";
			this.pbL33.Size = new System.Drawing.Size(16, 16);
			this.pbL33.TabIndex = 14;
			this.pbL33.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm34
			// 
			this.pnPgm34.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm34.Controls.Add(this.lbDescriptionL34);
			this.pnPgm34.Controls.Add(this.lbSizeL34);
			this.pnPgm34.Controls.Add(this.lbNameL34);
			this.pnPgm34.Controls.Add(this.pbL34);
			this.pnPgm34.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm34.BorderThickness = 0;
			this.pnPgm34.HeaderBottomHeight = 0;
			this.pnPgm34.HeaderLeftWidth = 0;
			this.pnPgm34.HeaderRightWidth = 0;
			this.pnPgm34.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm34.HeaderTopHeight = 0;
			this.pnPgm34.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm34.Location = new System.Drawing.Point(3, 763);
			this.pnPgm34.Name = "pnPgm34";
			this.pnPgm34.Size = new System.Drawing.Size(334, 21);
			this.pnPgm34.TabIndex = 40;
			this.pnPgm34.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL34
			// 
			this.lbDescriptionL34.AutoSize = true;
			this.lbDescriptionL34.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL34.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL34.Name = "lbDescriptionL34";
			this.lbDescriptionL34.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL34.TabIndex = 13;
			this.lbDescriptionL34.Text = "Description";
			this.lbDescriptionL34.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL34
			// 
			this.lbSizeL34.AutoSize = true;
			this.lbSizeL34.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL34.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL34.Name = "lbSizeL34";
			this.lbSizeL34.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL34.TabIndex = 12;
			this.lbSizeL34.Text = "Size";
			this.lbSizeL34.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL34
			// 
			this.lbNameL34.AutoSize = true;
			this.lbNameL34.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL34.Location = new System.Drawing.Point(24, 2);
			this.lbNameL34.Name = "lbNameL34";
			this.lbNameL34.Size = new System.Drawing.Size(45, 17);
			this.lbNameL34.TabIndex = 0;
			this.lbNameL34.Text = "Name";
			this.lbNameL34.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL34
			// 
			this.pbL34.Image = null;
			this.pbL34.Location = new System.Drawing.Point(3, 3);
			this.pbL34.Name = "pbL34";
			this.pbL34.Size = new System.Drawing.Size(16, 16);
			this.pbL34.TabIndex = 14;
			this.pbL34.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm35
			// 
			this.pnPgm35.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm35.Controls.Add(this.lbDescriptionL35);
			this.pnPgm35.Controls.Add(this.lbSizeL35);
			this.pnPgm35.Controls.Add(this.lbNameL35);
			this.pnPgm35.Controls.Add(this.pbL35);
			this.pnPgm35.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm35.BorderThickness = 0;
			this.pnPgm35.HeaderBottomHeight = 0;
			this.pnPgm35.HeaderLeftWidth = 0;
			this.pnPgm35.HeaderRightWidth = 0;
			this.pnPgm35.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm35.HeaderTopHeight = 0;
			this.pnPgm35.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm35.Location = new System.Drawing.Point(3, 786);
			this.pnPgm35.Name = "pnPgm35";
			this.pnPgm35.Size = new System.Drawing.Size(334, 21);
			this.pnPgm35.TabIndex = 39;
			this.pnPgm35.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL35
			// 
			this.lbDescriptionL35.AutoSize = true;
			this.lbDescriptionL35.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL35.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL35.Name = "lbDescriptionL35";
			this.lbDescriptionL35.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL35.TabIndex = 13;
			this.lbDescriptionL35.Text = "Description";
			this.lbDescriptionL35.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL35
			// 
			this.lbSizeL35.AutoSize = true;
			this.lbSizeL35.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL35.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL35.Name = "lbSizeL35";
			this.lbSizeL35.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL35.TabIndex = 12;
			this.lbSizeL35.Text = "Size";
			this.lbSizeL35.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL35
			// 
			this.lbNameL35.AutoSize = true;
			this.lbNameL35.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL35.Location = new System.Drawing.Point(24, 2);
			this.lbNameL35.Name = "lbNameL35";
			this.lbNameL35.Size = new System.Drawing.Size(45, 17);
			this.lbNameL35.TabIndex = 0;
			this.lbNameL35.Text = "Name";
			this.lbNameL35.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL35
			// 
			this.pbL35.Image = null;
			this.pbL35.Location = new System.Drawing.Point(3, 3);
			this.pbL35.Name = "pbL35";
			this.pbL35.Size = new System.Drawing.Size(16, 16);
			this.pbL35.TabIndex = 14;
			this.pbL35.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm22
			// 
			this.pnPgm22.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm22.Controls.Add(this.lbDescriptionL22);
			this.pnPgm22.Controls.Add(this.lbSizeL22);
			this.pnPgm22.Controls.Add(this.lbNameL22);
			this.pnPgm22.Controls.Add(this.pbL22);
			this.pnPgm22.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm22.BorderThickness = 0;
			this.pnPgm22.HeaderBottomHeight = 0;
			this.pnPgm22.HeaderLeftWidth = 0;
			this.pnPgm22.HeaderRightWidth = 0;
			this.pnPgm22.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm22.HeaderTopHeight = 0;
			this.pnPgm22.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm22.Location = new System.Drawing.Point(3, 486);
			this.pnPgm22.Name = "pnPgm22";
			this.pnPgm22.Size = new System.Drawing.Size(334, 21);
			this.pnPgm22.TabIndex = 38;
			this.pnPgm22.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL22
			// 
			this.lbDescriptionL22.AutoSize = true;
			this.lbDescriptionL22.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL22.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL22.Name = "lbDescriptionL22";
			this.lbDescriptionL22.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL22.TabIndex = 13;
			this.lbDescriptionL22.Text = "Description";
			this.lbDescriptionL22.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL22
			// 
			this.lbSizeL22.AutoSize = true;
			this.lbSizeL22.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL22.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL22.Name = "lbSizeL22";
			this.lbSizeL22.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL22.TabIndex = 12;
			this.lbSizeL22.Text = "Size";
			this.lbSizeL22.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL22
			// 
			this.lbNameL22.AutoSize = true;
			this.lbNameL22.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL22.Location = new System.Drawing.Point(24, 2);
			this.lbNameL22.Name = "lbNameL22";
			this.lbNameL22.Size = new System.Drawing.Size(45, 17);
			this.lbNameL22.TabIndex = 0;
			this.lbNameL22.Text = "Name";
			this.lbNameL22.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL22
			// 
			this.pbL22.Image = null;
			this.pbL22.Location = new System.Drawing.Point(3, 3);
			this.pbL22.Name = "pbL22";
			this.pbL22.Size = new System.Drawing.Size(16, 16);
			this.pbL22.TabIndex = 14;
			this.pbL22.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm23
			// 
			this.pnPgm23.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm23.Controls.Add(this.lbDescriptionL23);
			this.pnPgm23.Controls.Add(this.lbSizeL23);
			this.pnPgm23.Controls.Add(this.lbNameL23);
			this.pnPgm23.Controls.Add(this.pbL23);
			this.pnPgm23.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm23.BorderThickness = 0;
			this.pnPgm23.HeaderBottomHeight = 0;
			this.pnPgm23.HeaderLeftWidth = 0;
			this.pnPgm23.HeaderRightWidth = 0;
			this.pnPgm23.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm23.HeaderTopHeight = 0;
			this.pnPgm23.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm23.Location = new System.Drawing.Point(3, 509);
			this.pnPgm23.Name = "pnPgm23";
			this.pnPgm23.Size = new System.Drawing.Size(334, 21);
			this.pnPgm23.TabIndex = 37;
			this.pnPgm23.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL23
			// 
			this.lbDescriptionL23.AutoSize = true;
			this.lbDescriptionL23.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL23.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL23.Name = "lbDescriptionL23";
			this.lbDescriptionL23.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL23.TabIndex = 13;
			this.lbDescriptionL23.Text = "Description";
			this.lbDescriptionL23.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL23
			// 
			this.lbSizeL23.AutoSize = true;
			this.lbSizeL23.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL23.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL23.Name = "lbSizeL23";
			this.lbSizeL23.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL23.TabIndex = 12;
			this.lbSizeL23.Text = "Size";
			this.lbSizeL23.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL23
			// 
			this.lbNameL23.AutoSize = true;
			this.lbNameL23.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL23.Location = new System.Drawing.Point(24, 2);
			this.lbNameL23.Name = "lbNameL23";
			this.lbNameL23.Size = new System.Drawing.Size(45, 17);
			this.lbNameL23.TabIndex = 0;
			this.lbNameL23.Text = "Name";
			this.lbNameL23.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL23
			// 
			this.pbL23.Image = null;
			this.pbL23.Location = new System.Drawing.Point(3, 3);
			this.pbL23.Name = "pbL23";
			this.pbL23.Size = new System.Drawing.Size(16, 16);
			this.pbL23.TabIndex = 14;
			this.pbL23.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm24
			// 
			this.pnPgm24.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm24.Controls.Add(this.lbDescriptionL24);
			this.pnPgm24.Controls.Add(this.lbSizeL24);
			this.pnPgm24.Controls.Add(this.lbNameL24);
			this.pnPgm24.Controls.Add(this.pbL24);
			this.pnPgm24.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm24.BorderThickness = 0;
			this.pnPgm24.HeaderBottomHeight = 0;
			this.pnPgm24.HeaderLeftWidth = 0;
			this.pnPgm24.HeaderRightWidth = 0;
			this.pnPgm24.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm24.HeaderTopHeight = 0;
			this.pnPgm24.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm24.Location = new System.Drawing.Point(3, 532);
			this.pnPgm24.Name = "pnPgm24";
			this.pnPgm24.Size = new System.Drawing.Size(334, 21);
			this.pnPgm24.TabIndex = 36;
			this.pnPgm24.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL24
			// 
			this.lbDescriptionL24.AutoSize = true;
			this.lbDescriptionL24.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL24.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL24.Name = "lbDescriptionL24";
			this.lbDescriptionL24.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL24.TabIndex = 13;
			this.lbDescriptionL24.Text = "Description";
			this.lbDescriptionL24.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL24
			// 
			this.lbSizeL24.AutoSize = true;
			this.lbSizeL24.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL24.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL24.Name = "lbSizeL24";
			this.lbSizeL24.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL24.TabIndex = 12;
			this.lbSizeL24.Text = "Size";
			this.lbSizeL24.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL24
			// 
			this.lbNameL24.AutoSize = true;
			this.lbNameL24.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL24.Location = new System.Drawing.Point(24, 2);
			this.lbNameL24.Name = "lbNameL24";
			this.lbNameL24.Size = new System.Drawing.Size(45, 17);
			this.lbNameL24.TabIndex = 0;
			this.lbNameL24.Text = "Name";
			this.lbNameL24.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL24
			// 
			this.pbL24.Image = null;
			this.pbL24.Location = new System.Drawing.Point(3, 3);
			this.pbL24.Name = "pbL24";
			this.pbL24.Size = new System.Drawing.Size(16, 16);
			this.pbL24.TabIndex = 14;
			this.pbL24.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm25
			// 
			this.pnPgm25.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm25.Controls.Add(this.lbDescriptionL25);
			this.pnPgm25.Controls.Add(this.lbSizeL25);
			this.pnPgm25.Controls.Add(this.lbNameL25);
			this.pnPgm25.Controls.Add(this.pbL25);
			this.pnPgm25.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm25.BorderThickness = 0;
			this.pnPgm25.HeaderBottomHeight = 0;
			this.pnPgm25.HeaderLeftWidth = 0;
			this.pnPgm25.HeaderRightWidth = 0;
			this.pnPgm25.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm25.HeaderTopHeight = 0;
			this.pnPgm25.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm25.Location = new System.Drawing.Point(3, 555);
			this.pnPgm25.Name = "pnPgm25";
			this.pnPgm25.Size = new System.Drawing.Size(334, 21);
			this.pnPgm25.TabIndex = 35;
			this.pnPgm25.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL25
			// 
			this.lbDescriptionL25.AutoSize = true;
			this.lbDescriptionL25.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL25.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL25.Name = "lbDescriptionL25";
			this.lbDescriptionL25.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL25.TabIndex = 13;
			this.lbDescriptionL25.Text = "Description";
			this.lbDescriptionL25.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL25
			// 
			this.lbSizeL25.AutoSize = true;
			this.lbSizeL25.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL25.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL25.Name = "lbSizeL25";
			this.lbSizeL25.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL25.TabIndex = 12;
			this.lbSizeL25.Text = "Size";
			this.lbSizeL25.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL25
			// 
			this.lbNameL25.AutoSize = true;
			this.lbNameL25.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL25.Location = new System.Drawing.Point(24, 2);
			this.lbNameL25.Name = "lbNameL25";
			this.lbNameL25.Size = new System.Drawing.Size(45, 17);
			this.lbNameL25.TabIndex = 0;
			this.lbNameL25.Text = "Name";
			this.lbNameL25.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL25
			// 
			this.pbL25.Image = null;
			this.pbL25.Location = new System.Drawing.Point(3, 3);
			this.pbL25.Name = "pbL25";
			this.pbL25.Size = new System.Drawing.Size(16, 16);
			this.pbL25.TabIndex = 14;
			this.pbL25.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm26
			// 
			this.pnPgm26.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm26.Controls.Add(this.lbDescriptionL26);
			this.pnPgm26.Controls.Add(this.lbSizeL26);
			this.pnPgm26.Controls.Add(this.lbNameL26);
			this.pnPgm26.Controls.Add(this.pbL26);
			this.pnPgm26.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm26.BorderThickness = 0;
			this.pnPgm26.HeaderBottomHeight = 0;
			this.pnPgm26.HeaderLeftWidth = 0;
			this.pnPgm26.HeaderRightWidth = 0;
			this.pnPgm26.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm26.HeaderTopHeight = 0;
			this.pnPgm26.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm26.Location = new System.Drawing.Point(3, 578);
			this.pnPgm26.Name = "pnPgm26";
			this.pnPgm26.Size = new System.Drawing.Size(334, 21);
			this.pnPgm26.TabIndex = 34;
			this.pnPgm26.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL26
			// 
			this.lbDescriptionL26.AutoSize = true;
			this.lbDescriptionL26.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL26.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL26.Name = "lbDescriptionL26";
			this.lbDescriptionL26.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL26.TabIndex = 13;
			this.lbDescriptionL26.Text = "Description";
			this.lbDescriptionL26.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL26
			// 
			this.lbSizeL26.AutoSize = true;
			this.lbSizeL26.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL26.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL26.Name = "lbSizeL26";
			this.lbSizeL26.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL26.TabIndex = 12;
			this.lbSizeL26.Text = "Size";
			this.lbSizeL26.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL26
			// 
			this.lbNameL26.AutoSize = true;
			this.lbNameL26.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL26.Location = new System.Drawing.Point(24, 2);
			this.lbNameL26.Name = "lbNameL26";
			this.lbNameL26.Size = new System.Drawing.Size(45, 17);
			this.lbNameL26.TabIndex = 0;
			this.lbNameL26.Text = "Name";
			this.lbNameL26.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL26
			// 
			this.pbL26.Image = null;
			this.pbL26.Location = new System.Drawing.Point(3, 3);
			this.pbL26.Name = "pbL26";
			this.pbL26.Size = new System.Drawing.Size(16, 16);
			this.pbL26.TabIndex = 14;
			this.pbL26.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm27
			// 
			this.pnPgm27.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm27.Controls.Add(this.lbDescriptionL27);
			this.pnPgm27.Controls.Add(this.lbSizeL27);
			this.pnPgm27.Controls.Add(this.lbNameL27);
			this.pnPgm27.Controls.Add(this.pbL27);
			this.pnPgm27.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm27.BorderThickness = 0;
			this.pnPgm27.HeaderBottomHeight = 0;
			this.pnPgm27.HeaderLeftWidth = 0;
			this.pnPgm27.HeaderRightWidth = 0;
			this.pnPgm27.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm27.HeaderTopHeight = 0;
			this.pnPgm27.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm27.Location = new System.Drawing.Point(3, 601);
			this.pnPgm27.Name = "pnPgm27";
			this.pnPgm27.Size = new System.Drawing.Size(334, 21);
			this.pnPgm27.TabIndex = 33;
			this.pnPgm27.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL27
			// 
			this.lbDescriptionL27.AutoSize = true;
			this.lbDescriptionL27.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL27.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL27.Name = "lbDescriptionL27";
			this.lbDescriptionL27.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL27.TabIndex = 13;
			this.lbDescriptionL27.Text = "Description";
			this.lbDescriptionL27.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL27
			// 
			this.lbSizeL27.AutoSize = true;
			this.lbSizeL27.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL27.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL27.Name = "lbSizeL27";
			this.lbSizeL27.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL27.TabIndex = 12;
			this.lbSizeL27.Text = "Size";
			this.lbSizeL27.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL27
			// 
			this.lbNameL27.AutoSize = true;
			this.lbNameL27.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL27.Location = new System.Drawing.Point(24, 2);
			this.lbNameL27.Name = "lbNameL27";
			this.lbNameL27.Size = new System.Drawing.Size(45, 17);
			this.lbNameL27.TabIndex = 0;
			this.lbNameL27.Text = "Name";
			this.lbNameL27.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL27
			// 
			this.pbL27.Image = null;
			this.pbL27.Location = new System.Drawing.Point(3, 3);
			this.pbL27.Name = "pbL27";
			this.pbL27.Size = new System.Drawing.Size(16, 16);
			this.pbL27.TabIndex = 14;
			this.pbL27.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm28
			// 
			this.pnPgm28.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm28.Controls.Add(this.lbDescriptionL28);
			this.pnPgm28.Controls.Add(this.lbSizeL28);
			this.pnPgm28.Controls.Add(this.lbNameL28);
			this.pnPgm28.Controls.Add(this.pbL28);
			this.pnPgm28.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm28.BorderThickness = 0;
			this.pnPgm28.HeaderBottomHeight = 0;
			this.pnPgm28.HeaderLeftWidth = 0;
			this.pnPgm28.HeaderRightWidth = 0;
			this.pnPgm28.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm28.HeaderTopHeight = 0;
			this.pnPgm28.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm28.Location = new System.Drawing.Point(3, 624);
			this.pnPgm28.Name = "pnPgm28";
			this.pnPgm28.Size = new System.Drawing.Size(334, 21);
			this.pnPgm28.TabIndex = 32;
			this.pnPgm28.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL28
			// 
			this.lbDescriptionL28.AutoSize = true;
			this.lbDescriptionL28.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL28.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL28.Name = "lbDescriptionL28";
			this.lbDescriptionL28.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL28.TabIndex = 13;
			this.lbDescriptionL28.Text = "Description";
			this.lbDescriptionL28.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL28
			// 
			this.lbSizeL28.AutoSize = true;
			this.lbSizeL28.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL28.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL28.Name = "lbSizeL28";
			this.lbSizeL28.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL28.TabIndex = 12;
			this.lbSizeL28.Text = "Size";
			this.lbSizeL28.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL28
			// 
			this.lbNameL28.AutoSize = true;
			this.lbNameL28.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL28.Location = new System.Drawing.Point(24, 2);
			this.lbNameL28.Name = "lbNameL28";
			this.lbNameL28.Size = new System.Drawing.Size(45, 17);
			this.lbNameL28.TabIndex = 0;
			this.lbNameL28.Text = "Name";
			this.lbNameL28.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL28
			// 
			this.pbL28.Image = null;
			this.pbL28.Location = new System.Drawing.Point(3, 3);
			this.pbL28.Name = "pbL28";
			this.pbL28.Size = new System.Drawing.Size(16, 16);
			this.pbL28.TabIndex = 14;
			this.pbL28.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm21
			// 
			this.pnPgm21.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm21.Controls.Add(this.lbDescriptionL21);
			this.pnPgm21.Controls.Add(this.lbSizeL21);
			this.pnPgm21.Controls.Add(this.lbNameL21);
			this.pnPgm21.Controls.Add(this.pbL21);
			this.pnPgm21.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm21.BorderThickness = 0;
			this.pnPgm21.HeaderBottomHeight = 0;
			this.pnPgm21.HeaderLeftWidth = 0;
			this.pnPgm21.HeaderRightWidth = 0;
			this.pnPgm21.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm21.HeaderTopHeight = 0;
			this.pnPgm21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm21.Location = new System.Drawing.Point(3, 463);
			this.pnPgm21.Name = "pnPgm21";
			this.pnPgm21.Size = new System.Drawing.Size(334, 21);
			this.pnPgm21.TabIndex = 31;
			this.pnPgm21.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL21
			// 
			this.lbDescriptionL21.AutoSize = true;
			this.lbDescriptionL21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL21.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL21.Name = "lbDescriptionL21";
			this.lbDescriptionL21.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL21.TabIndex = 13;
			this.lbDescriptionL21.Text = "Description";
			this.lbDescriptionL21.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL21
			// 
			this.lbSizeL21.AutoSize = true;
			this.lbSizeL21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL21.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL21.Name = "lbSizeL21";
			this.lbSizeL21.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL21.TabIndex = 12;
			this.lbSizeL21.Text = "Size";
			this.lbSizeL21.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL21
			// 
			this.lbNameL21.AutoSize = true;
			this.lbNameL21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL21.Location = new System.Drawing.Point(24, 2);
			this.lbNameL21.Name = "lbNameL21";
			this.lbNameL21.Size = new System.Drawing.Size(45, 17);
			this.lbNameL21.TabIndex = 0;
			this.lbNameL21.Text = "Name";
			this.lbNameL21.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL21
			// 
			this.pbL21.Image = null;
			this.pbL21.Location = new System.Drawing.Point(3, 3);
			this.pbL21.Name = "pbL21";
			this.pbL21.Size = new System.Drawing.Size(16, 16);
			this.pbL21.TabIndex = 14;
			this.pbL21.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm20
			// 
			this.pnPgm20.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm20.Controls.Add(this.lbDescriptionL20);
			this.pnPgm20.Controls.Add(this.lbSizeL20);
			this.pnPgm20.Controls.Add(this.lbNameL20);
			this.pnPgm20.Controls.Add(this.pbL20);
			this.pnPgm20.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm20.BorderThickness = 0;
			this.pnPgm20.HeaderBottomHeight = 0;
			this.pnPgm20.HeaderLeftWidth = 0;
			this.pnPgm20.HeaderRightWidth = 0;
			this.pnPgm20.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm20.HeaderTopHeight = 0;
			this.pnPgm20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm20.Location = new System.Drawing.Point(3, 440);
			this.pnPgm20.Name = "pnPgm20";
			this.pnPgm20.Size = new System.Drawing.Size(334, 21);
			this.pnPgm20.TabIndex = 30;
			this.pnPgm20.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL20
			// 
			this.lbDescriptionL20.AutoSize = true;
			this.lbDescriptionL20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL20.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL20.Name = "lbDescriptionL20";
			this.lbDescriptionL20.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL20.TabIndex = 13;
			this.lbDescriptionL20.Text = "Description";
			this.lbDescriptionL20.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL20
			// 
			this.lbSizeL20.AutoSize = true;
			this.lbSizeL20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL20.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL20.Name = "lbSizeL20";
			this.lbSizeL20.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL20.TabIndex = 12;
			this.lbSizeL20.Text = "Size";
			this.lbSizeL20.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL20
			// 
			this.lbNameL20.AutoSize = true;
			this.lbNameL20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL20.Location = new System.Drawing.Point(24, 2);
			this.lbNameL20.Name = "lbNameL20";
			this.lbNameL20.Size = new System.Drawing.Size(45, 17);
			this.lbNameL20.TabIndex = 0;
			this.lbNameL20.Text = "Name";
			this.lbNameL20.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL20
			// 
			this.pbL20.Image = null;
			this.pbL20.Location = new System.Drawing.Point(3, 3);
			this.pbL20.Name = "pbL20";
			this.pbL20.Size = new System.Drawing.Size(16, 16);
			this.pbL20.TabIndex = 14;
			this.pbL20.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm19
			// 
			this.pnPgm19.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm19.Controls.Add(this.lbDescriptionL19);
			this.pnPgm19.Controls.Add(this.lbSizeL19);
			this.pnPgm19.Controls.Add(this.lbNameL19);
			this.pnPgm19.Controls.Add(this.pbL19);
			this.pnPgm19.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm19.BorderThickness = 0;
			this.pnPgm19.HeaderBottomHeight = 0;
			this.pnPgm19.HeaderLeftWidth = 0;
			this.pnPgm19.HeaderRightWidth = 0;
			this.pnPgm19.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm19.HeaderTopHeight = 0;
			this.pnPgm19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm19.Location = new System.Drawing.Point(3, 417);
			this.pnPgm19.Name = "pnPgm19";
			this.pnPgm19.Size = new System.Drawing.Size(334, 21);
			this.pnPgm19.TabIndex = 29;
			this.pnPgm19.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL19
			// 
			this.lbDescriptionL19.AutoSize = true;
			this.lbDescriptionL19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL19.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL19.Name = "lbDescriptionL19";
			this.lbDescriptionL19.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL19.TabIndex = 13;
			this.lbDescriptionL19.Text = "Description";
			this.lbDescriptionL19.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL19
			// 
			this.lbSizeL19.AutoSize = true;
			this.lbSizeL19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL19.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL19.Name = "lbSizeL19";
			this.lbSizeL19.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL19.TabIndex = 12;
			this.lbSizeL19.Text = "Size";
			this.lbSizeL19.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL19
			// 
			this.lbNameL19.AutoSize = true;
			this.lbNameL19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL19.Location = new System.Drawing.Point(24, 2);
			this.lbNameL19.Name = "lbNameL19";
			this.lbNameL19.Size = new System.Drawing.Size(45, 17);
			this.lbNameL19.TabIndex = 0;
			this.lbNameL19.Text = "Name";
			this.lbNameL19.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL19
			// 
			this.pbL19.Image = null;
			this.pbL19.Location = new System.Drawing.Point(3, 3);
			this.pbL19.Name = "pbL19";
			this.pbL19.Size = new System.Drawing.Size(16, 16);
			this.pbL19.TabIndex = 14;
			this.pbL19.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm18
			// 
			this.pnPgm18.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm18.Controls.Add(this.lbDescriptionL18);
			this.pnPgm18.Controls.Add(this.lbSizeL18);
			this.pnPgm18.Controls.Add(this.lbNameL18);
			this.pnPgm18.Controls.Add(this.pbL18);
			this.pnPgm18.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm18.BorderThickness = 0;
			this.pnPgm18.HeaderBottomHeight = 0;
			this.pnPgm18.HeaderLeftWidth = 0;
			this.pnPgm18.HeaderRightWidth = 0;
			this.pnPgm18.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm18.HeaderTopHeight = 0;
			this.pnPgm18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm18.Location = new System.Drawing.Point(3, 394);
			this.pnPgm18.Name = "pnPgm18";
			this.pnPgm18.Size = new System.Drawing.Size(334, 21);
			this.pnPgm18.TabIndex = 27;
			this.pnPgm18.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL18
			// 
			this.lbDescriptionL18.AutoSize = true;
			this.lbDescriptionL18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL18.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL18.Name = "lbDescriptionL18";
			this.lbDescriptionL18.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL18.TabIndex = 13;
			this.lbDescriptionL18.Text = "Description";
			this.lbDescriptionL18.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL18
			// 
			this.lbSizeL18.AutoSize = true;
			this.lbSizeL18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL18.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL18.Name = "lbSizeL18";
			this.lbSizeL18.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL18.TabIndex = 12;
			this.lbSizeL18.Text = "Size";
			this.lbSizeL18.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL18
			// 
			this.lbNameL18.AutoSize = true;
			this.lbNameL18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL18.Location = new System.Drawing.Point(24, 2);
			this.lbNameL18.Name = "lbNameL18";
			this.lbNameL18.Size = new System.Drawing.Size(45, 17);
			this.lbNameL18.TabIndex = 0;
			this.lbNameL18.Text = "Name";
			this.lbNameL18.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL18
			// 
			this.pbL18.Image = null;
			this.pbL18.Location = new System.Drawing.Point(3, 3);
			this.pbL18.Name = "pbL18";
			this.pbL18.Size = new System.Drawing.Size(16, 16);
			this.pbL18.TabIndex = 14;
			this.pbL18.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm17
			// 
			this.pnPgm17.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm17.Controls.Add(this.lbDescriptionL17);
			this.pnPgm17.Controls.Add(this.lbSizeL17);
			this.pnPgm17.Controls.Add(this.lbNameL17);
			this.pnPgm17.Controls.Add(this.pbL17);
			this.pnPgm17.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm17.BorderThickness = 0;
			this.pnPgm17.HeaderBottomHeight = 0;
			this.pnPgm17.HeaderLeftWidth = 0;
			this.pnPgm17.HeaderRightWidth = 0;
			this.pnPgm17.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm17.HeaderTopHeight = 0;
			this.pnPgm17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm17.Location = new System.Drawing.Point(3, 371);
			this.pnPgm17.Name = "pnPgm17";
			this.pnPgm17.Size = new System.Drawing.Size(334, 21);
			this.pnPgm17.TabIndex = 28;
			this.pnPgm17.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL17
			// 
			this.lbDescriptionL17.AutoSize = true;
			this.lbDescriptionL17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL17.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL17.Name = "lbDescriptionL17";
			this.lbDescriptionL17.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL17.TabIndex = 13;
			this.lbDescriptionL17.Text = "Description";
			this.lbDescriptionL17.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL17
			// 
			this.lbSizeL17.AutoSize = true;
			this.lbSizeL17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL17.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL17.Name = "lbSizeL17";
			this.lbSizeL17.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL17.TabIndex = 12;
			this.lbSizeL17.Text = "Size";
			this.lbSizeL17.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL17
			// 
			this.lbNameL17.AutoSize = true;
			this.lbNameL17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL17.Location = new System.Drawing.Point(24, 2);
			this.lbNameL17.Name = "lbNameL17";
			this.lbNameL17.Size = new System.Drawing.Size(45, 17);
			this.lbNameL17.TabIndex = 0;
			this.lbNameL17.Text = "Name";
			this.lbNameL17.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL17
			// 
			this.pbL17.Image = null;
			this.pbL17.Location = new System.Drawing.Point(3, 3);
			this.pbL17.Name = "pbL17";
			this.pbL17.Size = new System.Drawing.Size(16, 16);
			this.pbL17.TabIndex = 14;
			this.pbL17.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm16
			// 
			this.pnPgm16.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm16.Controls.Add(this.lbDescriptionL16);
			this.pnPgm16.Controls.Add(this.lbSizeL16);
			this.pnPgm16.Controls.Add(this.lbNameL16);
			this.pnPgm16.Controls.Add(this.pbL16);
			this.pnPgm16.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm16.BorderThickness = 0;
			this.pnPgm16.HeaderBottomHeight = 0;
			this.pnPgm16.HeaderLeftWidth = 0;
			this.pnPgm16.HeaderRightWidth = 0;
			this.pnPgm16.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm16.HeaderTopHeight = 0;
			this.pnPgm16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm16.Location = new System.Drawing.Point(3, 348);
			this.pnPgm16.Name = "pnPgm16";
			this.pnPgm16.Size = new System.Drawing.Size(334, 21);
			this.pnPgm16.TabIndex = 26;
			this.pnPgm16.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL16
			// 
			this.lbDescriptionL16.AutoSize = true;
			this.lbDescriptionL16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL16.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL16.Name = "lbDescriptionL16";
			this.lbDescriptionL16.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL16.TabIndex = 13;
			this.lbDescriptionL16.Text = "Description";
			this.lbDescriptionL16.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL16
			// 
			this.lbSizeL16.AutoSize = true;
			this.lbSizeL16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL16.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL16.Name = "lbSizeL16";
			this.lbSizeL16.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL16.TabIndex = 12;
			this.lbSizeL16.Text = "Size";
			this.lbSizeL16.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL16
			// 
			this.lbNameL16.AutoSize = true;
			this.lbNameL16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL16.Location = new System.Drawing.Point(24, 2);
			this.lbNameL16.Name = "lbNameL16";
			this.lbNameL16.Size = new System.Drawing.Size(45, 17);
			this.lbNameL16.TabIndex = 0;
			this.lbNameL16.Text = "Name";
			this.lbNameL16.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL16
			// 
			this.pbL16.Image = null;
			this.pbL16.Location = new System.Drawing.Point(3, 3);
			this.pbL16.Name = "pbL16";
			this.pbL16.Size = new System.Drawing.Size(16, 16);
			this.pbL16.TabIndex = 14;
			this.pbL16.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm15
			// 
			this.pnPgm15.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm15.Controls.Add(this.lbDescriptionL15);
			this.pnPgm15.Controls.Add(this.lbSizeL15);
			this.pnPgm15.Controls.Add(this.lbNameL15);
			this.pnPgm15.Controls.Add(this.pbL15);
			this.pnPgm15.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm15.BorderThickness = 0;
			this.pnPgm15.HeaderBottomHeight = 0;
			this.pnPgm15.HeaderLeftWidth = 0;
			this.pnPgm15.HeaderRightWidth = 0;
			this.pnPgm15.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm15.HeaderTopHeight = 0;
			this.pnPgm15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm15.Location = new System.Drawing.Point(3, 325);
			this.pnPgm15.Name = "pnPgm15";
			this.pnPgm15.Size = new System.Drawing.Size(334, 21);
			this.pnPgm15.TabIndex = 25;
			this.pnPgm15.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL15
			// 
			this.lbDescriptionL15.AutoSize = true;
			this.lbDescriptionL15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL15.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL15.Name = "lbDescriptionL15";
			this.lbDescriptionL15.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL15.TabIndex = 13;
			this.lbDescriptionL15.Text = "Description";
			this.lbDescriptionL15.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL15
			// 
			this.lbSizeL15.AutoSize = true;
			this.lbSizeL15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL15.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL15.Name = "lbSizeL15";
			this.lbSizeL15.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL15.TabIndex = 12;
			this.lbSizeL15.Text = "Size";
			this.lbSizeL15.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL15
			// 
			this.lbNameL15.AutoSize = true;
			this.lbNameL15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL15.Location = new System.Drawing.Point(24, 2);
			this.lbNameL15.Name = "lbNameL15";
			this.lbNameL15.Size = new System.Drawing.Size(45, 17);
			this.lbNameL15.TabIndex = 0;
			this.lbNameL15.Text = "Name";
			this.lbNameL15.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL15
			// 
			this.pbL15.Image = null;
			this.pbL15.Location = new System.Drawing.Point(3, 3);
			this.pbL15.Name = "pbL15";
			this.pbL15.Size = new System.Drawing.Size(16, 16);
			this.pbL15.TabIndex = 14;
			this.pbL15.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm08
			// 
			this.pnPgm08.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm08.Controls.Add(this.lbDescriptionL08);
			this.pnPgm08.Controls.Add(this.lbSizeL08);
			this.pnPgm08.Controls.Add(this.lbNameL08);
			this.pnPgm08.Controls.Add(this.pbL08);
			this.pnPgm08.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm08.BorderThickness = 0;
			this.pnPgm08.HeaderBottomHeight = 0;
			this.pnPgm08.HeaderLeftWidth = 0;
			this.pnPgm08.HeaderRightWidth = 0;
			this.pnPgm08.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm08.HeaderTopHeight = 0;
			this.pnPgm08.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm08.Location = new System.Drawing.Point(3, 164);
			this.pnPgm08.Name = "pnPgm08";
			this.pnPgm08.Size = new System.Drawing.Size(334, 21);
			this.pnPgm08.TabIndex = 24;
			this.pnPgm08.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL08
			// 
			this.lbDescriptionL08.AutoSize = true;
			this.lbDescriptionL08.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL08.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL08.Name = "lbDescriptionL08";
			this.lbDescriptionL08.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL08.TabIndex = 13;
			this.lbDescriptionL08.Text = "Description";
			this.lbDescriptionL08.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL08
			// 
			this.lbSizeL08.AutoSize = true;
			this.lbSizeL08.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL08.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL08.Name = "lbSizeL08";
			this.lbSizeL08.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL08.TabIndex = 12;
			this.lbSizeL08.Text = "Size";
			this.lbSizeL08.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL08
			// 
			this.lbNameL08.AutoSize = true;
			this.lbNameL08.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL08.Location = new System.Drawing.Point(24, 2);
			this.lbNameL08.Name = "lbNameL08";
			this.lbNameL08.Size = new System.Drawing.Size(45, 17);
			this.lbNameL08.TabIndex = 0;
			this.lbNameL08.Text = "Name";
			this.lbNameL08.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL08
			// 
			this.pbL08.Image = null;
			this.pbL08.Location = new System.Drawing.Point(3, 3);
			this.pbL08.Name = "pbL08";
			this.pbL08.Size = new System.Drawing.Size(16, 16);
			this.pbL08.TabIndex = 14;
			this.pbL08.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm09
			// 
			this.pnPgm09.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm09.Controls.Add(this.lbDescriptionL09);
			this.pnPgm09.Controls.Add(this.lbSizeL09);
			this.pnPgm09.Controls.Add(this.lbNameL09);
			this.pnPgm09.Controls.Add(this.pbL09);
			this.pnPgm09.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm09.BorderThickness = 0;
			this.pnPgm09.HeaderBottomHeight = 0;
			this.pnPgm09.HeaderLeftWidth = 0;
			this.pnPgm09.HeaderRightWidth = 0;
			this.pnPgm09.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm09.HeaderTopHeight = 0;
			this.pnPgm09.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm09.Location = new System.Drawing.Point(3, 187);
			this.pnPgm09.Name = "pnPgm09";
			this.pnPgm09.Size = new System.Drawing.Size(334, 21);
			this.pnPgm09.TabIndex = 23;
			this.pnPgm09.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL09
			// 
			this.lbDescriptionL09.AutoSize = true;
			this.lbDescriptionL09.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL09.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL09.Name = "lbDescriptionL09";
			this.lbDescriptionL09.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL09.TabIndex = 13;
			this.lbDescriptionL09.Text = "Description";
			this.lbDescriptionL09.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL09
			// 
			this.lbSizeL09.AutoSize = true;
			this.lbSizeL09.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL09.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL09.Name = "lbSizeL09";
			this.lbSizeL09.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL09.TabIndex = 12;
			this.lbSizeL09.Text = "Size";
			this.lbSizeL09.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL09
			// 
			this.lbNameL09.AutoSize = true;
			this.lbNameL09.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL09.Location = new System.Drawing.Point(24, 2);
			this.lbNameL09.Name = "lbNameL09";
			this.lbNameL09.Size = new System.Drawing.Size(45, 17);
			this.lbNameL09.TabIndex = 0;
			this.lbNameL09.Text = "Name";
			this.lbNameL09.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL09
			// 
			this.pbL09.Image = null;
			this.pbL09.Location = new System.Drawing.Point(3, 3);
			this.pbL09.Name = "pbL09";
			this.pbL09.Size = new System.Drawing.Size(16, 16);
			this.pbL09.TabIndex = 14;
			this.pbL09.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm10
			// 
			this.pnPgm10.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm10.Controls.Add(this.lbDescriptionL10);
			this.pnPgm10.Controls.Add(this.lbSizeL10);
			this.pnPgm10.Controls.Add(this.lbNameL10);
			this.pnPgm10.Controls.Add(this.pbL10);
			this.pnPgm10.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm10.BorderThickness = 0;
			this.pnPgm10.HeaderBottomHeight = 0;
			this.pnPgm10.HeaderLeftWidth = 0;
			this.pnPgm10.HeaderRightWidth = 0;
			this.pnPgm10.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm10.HeaderTopHeight = 0;
			this.pnPgm10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm10.Location = new System.Drawing.Point(3, 210);
			this.pnPgm10.Name = "pnPgm10";
			this.pnPgm10.Size = new System.Drawing.Size(334, 21);
			this.pnPgm10.TabIndex = 22;
			this.pnPgm10.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL10
			// 
			this.lbDescriptionL10.AutoSize = true;
			this.lbDescriptionL10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL10.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL10.Name = "lbDescriptionL10";
			this.lbDescriptionL10.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL10.TabIndex = 13;
			this.lbDescriptionL10.Text = "Description";
			this.lbDescriptionL10.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL10
			// 
			this.lbSizeL10.AutoSize = true;
			this.lbSizeL10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL10.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL10.Name = "lbSizeL10";
			this.lbSizeL10.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL10.TabIndex = 12;
			this.lbSizeL10.Text = "Size";
			this.lbSizeL10.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL10
			// 
			this.lbNameL10.AutoSize = true;
			this.lbNameL10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL10.Location = new System.Drawing.Point(24, 2);
			this.lbNameL10.Name = "lbNameL10";
			this.lbNameL10.Size = new System.Drawing.Size(45, 17);
			this.lbNameL10.TabIndex = 0;
			this.lbNameL10.Text = "Name";
			this.lbNameL10.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL10
			// 
			this.pbL10.Image = null;
			this.pbL10.Location = new System.Drawing.Point(3, 3);
			this.pbL10.Name = "pbL10";
			this.pbL10.Size = new System.Drawing.Size(16, 16);
			this.pbL10.TabIndex = 14;
			this.pbL10.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm11
			// 
			this.pnPgm11.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm11.Controls.Add(this.lbDescriptionL11);
			this.pnPgm11.Controls.Add(this.lbSizeL11);
			this.pnPgm11.Controls.Add(this.lbNameL11);
			this.pnPgm11.Controls.Add(this.pbL11);
			this.pnPgm11.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm11.BorderThickness = 0;
			this.pnPgm11.HeaderBottomHeight = 0;
			this.pnPgm11.HeaderLeftWidth = 0;
			this.pnPgm11.HeaderRightWidth = 0;
			this.pnPgm11.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm11.HeaderTopHeight = 0;
			this.pnPgm11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm11.Location = new System.Drawing.Point(3, 233);
			this.pnPgm11.Name = "pnPgm11";
			this.pnPgm11.Size = new System.Drawing.Size(334, 21);
			this.pnPgm11.TabIndex = 21;
			this.pnPgm11.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL11
			// 
			this.lbDescriptionL11.AutoSize = true;
			this.lbDescriptionL11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL11.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL11.Name = "lbDescriptionL11";
			this.lbDescriptionL11.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL11.TabIndex = 13;
			this.lbDescriptionL11.Text = "Description";
			this.lbDescriptionL11.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL11
			// 
			this.lbSizeL11.AutoSize = true;
			this.lbSizeL11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL11.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL11.Name = "lbSizeL11";
			this.lbSizeL11.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL11.TabIndex = 12;
			this.lbSizeL11.Text = "Size";
			this.lbSizeL11.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL11
			// 
			this.lbNameL11.AutoSize = true;
			this.lbNameL11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL11.Location = new System.Drawing.Point(24, 2);
			this.lbNameL11.Name = "lbNameL11";
			this.lbNameL11.Size = new System.Drawing.Size(45, 17);
			this.lbNameL11.TabIndex = 0;
			this.lbNameL11.Text = "Name";
			this.lbNameL11.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL11
			// 
			this.pbL11.Image = null;
			this.pbL11.Location = new System.Drawing.Point(3, 3);
			this.pbL11.Name = "pbL11";
			this.pbL11.Size = new System.Drawing.Size(16, 16);
			this.pbL11.TabIndex = 14;
			this.pbL11.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm12
			// 
			this.pnPgm12.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm12.Controls.Add(this.lbDescriptionL12);
			this.pnPgm12.Controls.Add(this.lbSizeL12);
			this.pnPgm12.Controls.Add(this.lbNameL12);
			this.pnPgm12.Controls.Add(this.pbL12);
			this.pnPgm12.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm12.BorderThickness = 0;
			this.pnPgm12.HeaderBottomHeight = 0;
			this.pnPgm12.HeaderLeftWidth = 0;
			this.pnPgm12.HeaderRightWidth = 0;
			this.pnPgm12.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm12.HeaderTopHeight = 0;
			this.pnPgm12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm12.Location = new System.Drawing.Point(3, 256);
			this.pnPgm12.Name = "pnPgm12";
			this.pnPgm12.Size = new System.Drawing.Size(334, 21);
			this.pnPgm12.TabIndex = 20;
			this.pnPgm12.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL12
			// 
			this.lbDescriptionL12.AutoSize = true;
			this.lbDescriptionL12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL12.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL12.Name = "lbDescriptionL12";
			this.lbDescriptionL12.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL12.TabIndex = 13;
			this.lbDescriptionL12.Text = "Description";
			this.lbDescriptionL12.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL12
			// 
			this.lbSizeL12.AutoSize = true;
			this.lbSizeL12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL12.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL12.Name = "lbSizeL12";
			this.lbSizeL12.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL12.TabIndex = 12;
			this.lbSizeL12.Text = "Size";
			this.lbSizeL12.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL12
			// 
			this.lbNameL12.AutoSize = true;
			this.lbNameL12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL12.Location = new System.Drawing.Point(24, 2);
			this.lbNameL12.Name = "lbNameL12";
			this.lbNameL12.Size = new System.Drawing.Size(45, 17);
			this.lbNameL12.TabIndex = 0;
			this.lbNameL12.Text = "Name";
			this.lbNameL12.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL12
			// 
			this.pbL12.Image = null;
			this.pbL12.Location = new System.Drawing.Point(3, 3);
			this.pbL12.Name = "pbL12";
			this.pbL12.Size = new System.Drawing.Size(16, 16);
			this.pbL12.TabIndex = 14;
			this.pbL12.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm13
			// 
			this.pnPgm13.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm13.Controls.Add(this.lbDescriptionL13);
			this.pnPgm13.Controls.Add(this.lbSizeL13);
			this.pnPgm13.Controls.Add(this.lbNameL13);
			this.pnPgm13.Controls.Add(this.pbL13);
			this.pnPgm13.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm13.BorderThickness = 0;
			this.pnPgm13.HeaderBottomHeight = 0;
			this.pnPgm13.HeaderLeftWidth = 0;
			this.pnPgm13.HeaderRightWidth = 0;
			this.pnPgm13.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm13.HeaderTopHeight = 0;
			this.pnPgm13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm13.Location = new System.Drawing.Point(3, 279);
			this.pnPgm13.Name = "pnPgm13";
			this.pnPgm13.Size = new System.Drawing.Size(334, 21);
			this.pnPgm13.TabIndex = 19;
			this.pnPgm13.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL13
			// 
			this.lbDescriptionL13.AutoSize = true;
			this.lbDescriptionL13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL13.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL13.Name = "lbDescriptionL13";
			this.lbDescriptionL13.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL13.TabIndex = 13;
			this.lbDescriptionL13.Text = "Description";
			this.lbDescriptionL13.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL13
			// 
			this.lbSizeL13.AutoSize = true;
			this.lbSizeL13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL13.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL13.Name = "lbSizeL13";
			this.lbSizeL13.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL13.TabIndex = 12;
			this.lbSizeL13.Text = "Size";
			this.lbSizeL13.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL13
			// 
			this.lbNameL13.AutoSize = true;
			this.lbNameL13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL13.Location = new System.Drawing.Point(24, 2);
			this.lbNameL13.Name = "lbNameL13";
			this.lbNameL13.Size = new System.Drawing.Size(45, 17);
			this.lbNameL13.TabIndex = 0;
			this.lbNameL13.Text = "Name";
			this.lbNameL13.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL13
			// 
			this.pbL13.Image = null;
			this.pbL13.Location = new System.Drawing.Point(3, 3);
			this.pbL13.Name = "pbL13";
			this.pbL13.Size = new System.Drawing.Size(16, 16);
			this.pbL13.TabIndex = 14;
			this.pbL13.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm14
			// 
			this.pnPgm14.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm14.Controls.Add(this.lbDescriptionL14);
			this.pnPgm14.Controls.Add(this.lbSizeL14);
			this.pnPgm14.Controls.Add(this.lbNameL14);
			this.pnPgm14.Controls.Add(this.pbL14);
			this.pnPgm14.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm14.BorderThickness = 0;
			this.pnPgm14.HeaderBottomHeight = 0;
			this.pnPgm14.HeaderLeftWidth = 0;
			this.pnPgm14.HeaderRightWidth = 0;
			this.pnPgm14.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm14.HeaderTopHeight = 0;
			this.pnPgm14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm14.Location = new System.Drawing.Point(3, 302);
			this.pnPgm14.Name = "pnPgm14";
			this.pnPgm14.Size = new System.Drawing.Size(334, 21);
			this.pnPgm14.TabIndex = 18;
			this.pnPgm14.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL14
			// 
			this.lbDescriptionL14.AutoSize = true;
			this.lbDescriptionL14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL14.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL14.Name = "lbDescriptionL14";
			this.lbDescriptionL14.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL14.TabIndex = 13;
			this.lbDescriptionL14.Text = "Description";
			this.lbDescriptionL14.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL14
			// 
			this.lbSizeL14.AutoSize = true;
			this.lbSizeL14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL14.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL14.Name = "lbSizeL14";
			this.lbSizeL14.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL14.TabIndex = 12;
			this.lbSizeL14.Text = "Size";
			this.lbSizeL14.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL14
			// 
			this.lbNameL14.AutoSize = true;
			this.lbNameL14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL14.Location = new System.Drawing.Point(24, 2);
			this.lbNameL14.Name = "lbNameL14";
			this.lbNameL14.Size = new System.Drawing.Size(45, 17);
			this.lbNameL14.TabIndex = 0;
			this.lbNameL14.Text = "Name";
			this.lbNameL14.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL14
			// 
			this.pbL14.Image = null;
			this.pbL14.Location = new System.Drawing.Point(3, 3);
			this.pbL14.Name = "pbL14";
			this.pbL14.Size = new System.Drawing.Size(16, 16);
			this.pbL14.TabIndex = 14;
			this.pbL14.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm07
			// 
			this.pnPgm07.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm07.Controls.Add(this.lbDescriptionL07);
			this.pnPgm07.Controls.Add(this.lbSizeL07);
			this.pnPgm07.Controls.Add(this.lbNameL07);
			this.pnPgm07.Controls.Add(this.pbL07);
			this.pnPgm07.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm07.BorderThickness = 0;
			this.pnPgm07.HeaderBottomHeight = 0;
			this.pnPgm07.HeaderLeftWidth = 0;
			this.pnPgm07.HeaderRightWidth = 0;
			this.pnPgm07.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm07.HeaderTopHeight = 0;
			this.pnPgm07.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm07.Location = new System.Drawing.Point(3, 141);
			this.pnPgm07.Name = "pnPgm07";
			this.pnPgm07.Size = new System.Drawing.Size(334, 21);
			this.pnPgm07.TabIndex = 17;
			this.pnPgm07.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL07
			// 
			this.lbDescriptionL07.AutoSize = true;
			this.lbDescriptionL07.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL07.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL07.Name = "lbDescriptionL07";
			this.lbDescriptionL07.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL07.TabIndex = 13;
			this.lbDescriptionL07.Text = "Description";
			this.lbDescriptionL07.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL07
			// 
			this.lbSizeL07.AutoSize = true;
			this.lbSizeL07.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL07.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL07.Name = "lbSizeL07";
			this.lbSizeL07.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL07.TabIndex = 12;
			this.lbSizeL07.Text = "Size";
			this.lbSizeL07.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL07
			// 
			this.lbNameL07.AutoSize = true;
			this.lbNameL07.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL07.Location = new System.Drawing.Point(24, 2);
			this.lbNameL07.Name = "lbNameL07";
			this.lbNameL07.Size = new System.Drawing.Size(45, 17);
			this.lbNameL07.TabIndex = 0;
			this.lbNameL07.Text = "Name";
			this.lbNameL07.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL07
			// 
			this.pbL07.Image = null;
			this.pbL07.Location = new System.Drawing.Point(3, 3);
			this.pbL07.Name = "pbL07";
			this.pbL07.Size = new System.Drawing.Size(16, 16);
			this.pbL07.TabIndex = 14;
			this.pbL07.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm06
			// 
			this.pnPgm06.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm06.Controls.Add(this.lbDescriptionL06);
			this.pnPgm06.Controls.Add(this.lbSizeL06);
			this.pnPgm06.Controls.Add(this.lbNameL06);
			this.pnPgm06.Controls.Add(this.pbL06);
			this.pnPgm06.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm06.BorderThickness = 0;
			this.pnPgm06.HeaderBottomHeight = 0;
			this.pnPgm06.HeaderLeftWidth = 0;
			this.pnPgm06.HeaderRightWidth = 0;
			this.pnPgm06.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm06.HeaderTopHeight = 0;
			this.pnPgm06.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm06.Location = new System.Drawing.Point(3, 118);
			this.pnPgm06.Name = "pnPgm06";
			this.pnPgm06.Size = new System.Drawing.Size(334, 21);
			this.pnPgm06.TabIndex = 16;
			this.pnPgm06.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL06
			// 
			this.lbDescriptionL06.AutoSize = true;
			this.lbDescriptionL06.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL06.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL06.Name = "lbDescriptionL06";
			this.lbDescriptionL06.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL06.TabIndex = 13;
			this.lbDescriptionL06.Text = "Description";
			this.lbDescriptionL06.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL06
			// 
			this.lbSizeL06.AutoSize = true;
			this.lbSizeL06.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL06.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL06.Name = "lbSizeL06";
			this.lbSizeL06.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL06.TabIndex = 12;
			this.lbSizeL06.Text = "Size";
			this.lbSizeL06.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL06
			// 
			this.lbNameL06.AutoSize = true;
			this.lbNameL06.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL06.Location = new System.Drawing.Point(24, 2);
			this.lbNameL06.Name = "lbNameL06";
			this.lbNameL06.Size = new System.Drawing.Size(45, 17);
			this.lbNameL06.TabIndex = 0;
			this.lbNameL06.Text = "Name";
			this.lbNameL06.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL06
			// 
			this.pbL06.Image = null;
			this.pbL06.Location = new System.Drawing.Point(3, 3);
			this.pbL06.Name = "pbL06";
			this.pbL06.Size = new System.Drawing.Size(16, 16);
			this.pbL06.TabIndex = 14;
			this.pbL06.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm05
			// 
			this.pnPgm05.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm05.Controls.Add(this.lbDescriptionL05);
			this.pnPgm05.Controls.Add(this.lbSizeL05);
			this.pnPgm05.Controls.Add(this.lbNameL05);
			this.pnPgm05.Controls.Add(this.pbL05);
			this.pnPgm05.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm05.BorderThickness = 0;
			this.pnPgm05.HeaderBottomHeight = 0;
			this.pnPgm05.HeaderLeftWidth = 0;
			this.pnPgm05.HeaderRightWidth = 0;
			this.pnPgm05.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm05.HeaderTopHeight = 0;
			this.pnPgm05.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm05.Location = new System.Drawing.Point(3, 95);
			this.pnPgm05.Name = "pnPgm05";
			this.pnPgm05.Size = new System.Drawing.Size(334, 21);
			this.pnPgm05.TabIndex = 15;
			this.pnPgm05.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL05
			// 
			this.lbDescriptionL05.AutoSize = true;
			this.lbDescriptionL05.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL05.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL05.Name = "lbDescriptionL05";
			this.lbDescriptionL05.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL05.TabIndex = 13;
			this.lbDescriptionL05.Text = "Description";
			this.lbDescriptionL05.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL05
			// 
			this.lbSizeL05.AutoSize = true;
			this.lbSizeL05.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL05.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL05.Name = "lbSizeL05";
			this.lbSizeL05.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL05.TabIndex = 12;
			this.lbSizeL05.Text = "Size";
			this.lbSizeL05.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL05
			// 
			this.lbNameL05.AutoSize = true;
			this.lbNameL05.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL05.Location = new System.Drawing.Point(24, 2);
			this.lbNameL05.Name = "lbNameL05";
			this.lbNameL05.Size = new System.Drawing.Size(45, 17);
			this.lbNameL05.TabIndex = 0;
			this.lbNameL05.Text = "Name";
			this.lbNameL05.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL05
			// 
			this.pbL05.Image = null;
			this.pbL05.Location = new System.Drawing.Point(3, 3);
			this.pbL05.Name = "pbL05";
			this.pbL05.Size = new System.Drawing.Size(16, 16);
			this.pbL05.TabIndex = 14;
			this.pbL05.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm04
			// 
			this.pnPgm04.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm04.Controls.Add(this.lbDescriptionL04);
			this.pnPgm04.Controls.Add(this.lbSizeL04);
			this.pnPgm04.Controls.Add(this.lbNameL04);
			this.pnPgm04.Controls.Add(this.pbL04);
			this.pnPgm04.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm04.BorderThickness = 0;
			this.pnPgm04.HeaderBottomHeight = 0;
			this.pnPgm04.HeaderLeftWidth = 0;
			this.pnPgm04.HeaderRightWidth = 0;
			this.pnPgm04.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm04.HeaderTopHeight = 0;
			this.pnPgm04.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm04.Location = new System.Drawing.Point(3, 72);
			this.pnPgm04.Name = "pnPgm04";
			this.pnPgm04.Size = new System.Drawing.Size(334, 21);
			this.pnPgm04.TabIndex = 14;
			this.pnPgm04.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL04
			// 
			this.lbDescriptionL04.AutoSize = true;
			this.lbDescriptionL04.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL04.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL04.Name = "lbDescriptionL04";
			this.lbDescriptionL04.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL04.TabIndex = 13;
			this.lbDescriptionL04.Text = "Description";
			this.lbDescriptionL04.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL04
			// 
			this.lbSizeL04.AutoSize = true;
			this.lbSizeL04.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL04.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL04.Name = "lbSizeL04";
			this.lbSizeL04.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL04.TabIndex = 12;
			this.lbSizeL04.Text = "Size";
			this.lbSizeL04.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL04
			// 
			this.lbNameL04.AutoSize = true;
			this.lbNameL04.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL04.Location = new System.Drawing.Point(24, 2);
			this.lbNameL04.Name = "lbNameL04";
			this.lbNameL04.Size = new System.Drawing.Size(45, 17);
			this.lbNameL04.TabIndex = 0;
			this.lbNameL04.Text = "Name";
			this.lbNameL04.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL04
			// 
			this.pbL04.Image = null;
			this.pbL04.Location = new System.Drawing.Point(3, 3);
			this.pbL04.Name = "pbL04";
			this.pbL04.Size = new System.Drawing.Size(16, 16);
			this.pbL04.TabIndex = 14;
			this.pbL04.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm03
			// 
			this.pnPgm03.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm03.Controls.Add(this.lbDescriptionL03);
			this.pnPgm03.Controls.Add(this.lbSizeL03);
			this.pnPgm03.Controls.Add(this.lbNameL03);
			this.pnPgm03.Controls.Add(this.pbL03);
			this.pnPgm03.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm03.BorderThickness = 0;
			this.pnPgm03.HeaderBottomHeight = 0;
			this.pnPgm03.HeaderLeftWidth = 0;
			this.pnPgm03.HeaderRightWidth = 0;
			this.pnPgm03.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm03.HeaderTopHeight = 0;
			this.pnPgm03.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm03.Location = new System.Drawing.Point(3, 49);
			this.pnPgm03.Name = "pnPgm03";
			this.pnPgm03.Size = new System.Drawing.Size(334, 21);
			this.pnPgm03.TabIndex = 14;
			this.pnPgm03.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL03
			// 
			this.lbDescriptionL03.AutoSize = true;
			this.lbDescriptionL03.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL03.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL03.Name = "lbDescriptionL03";
			this.lbDescriptionL03.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL03.TabIndex = 13;
			this.lbDescriptionL03.Text = "Description";
			this.lbDescriptionL03.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL03
			// 
			this.lbSizeL03.AutoSize = true;
			this.lbSizeL03.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL03.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL03.Name = "lbSizeL03";
			this.lbSizeL03.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL03.TabIndex = 12;
			this.lbSizeL03.Text = "Size";
			this.lbSizeL03.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL03
			// 
			this.lbNameL03.AutoSize = true;
			this.lbNameL03.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL03.Location = new System.Drawing.Point(24, 2);
			this.lbNameL03.Name = "lbNameL03";
			this.lbNameL03.Size = new System.Drawing.Size(45, 17);
			this.lbNameL03.TabIndex = 0;
			this.lbNameL03.Text = "Name";
			this.lbNameL03.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL03
			// 
			this.pbL03.Image = null;
			this.pbL03.Location = new System.Drawing.Point(3, 3);
			this.pbL03.Name = "pbL03";
			this.pbL03.Size = new System.Drawing.Size(16, 16);
			this.pbL03.TabIndex = 14;
			this.pbL03.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnPgm02
			// 
			this.pnPgm02.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm02.Controls.Add(this.lbDescriptionL02);
			this.pnPgm02.Controls.Add(this.lbSizeL02);
			this.pnPgm02.Controls.Add(this.lbNameL02);
			this.pnPgm02.Controls.Add(this.pbL02);
			this.pnPgm02.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm02.BorderThickness = 0;
			this.pnPgm02.HeaderBottomHeight = 0;
			this.pnPgm02.HeaderLeftWidth = 0;
			this.pnPgm02.HeaderRightWidth = 0;
			this.pnPgm02.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm02.HeaderTopHeight = 0;
			this.pnPgm02.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm02.Location = new System.Drawing.Point(3, 26);
			this.pnPgm02.Name = "pnPgm02";
			this.pnPgm02.Size = new System.Drawing.Size(334, 21);
			this.pnPgm02.TabIndex = 13;
			this.pnPgm02.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL02
			// 
			this.lbDescriptionL02.AutoSize = true;
			this.lbDescriptionL02.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL02.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL02.Name = "lbDescriptionL02";
			this.lbDescriptionL02.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL02.TabIndex = 13;
			this.lbDescriptionL02.Text = "Description";
			this.lbDescriptionL02.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL02
			// 
			this.lbSizeL02.AutoSize = true;
			this.lbSizeL02.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL02.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL02.Name = "lbSizeL02";
			this.lbSizeL02.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL02.TabIndex = 12;
			this.lbSizeL02.Text = "Size";
			this.lbSizeL02.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL02
			// 
			this.lbNameL02.AutoSize = true;
			this.lbNameL02.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL02.Location = new System.Drawing.Point(24, 2);
			this.lbNameL02.Name = "lbNameL02";
			this.lbNameL02.Size = new System.Drawing.Size(45, 17);
			this.lbNameL02.TabIndex = 0;
			this.lbNameL02.Text = "Name";
			this.lbNameL02.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL02
			// 
			this.pbL02.Image = null;
			this.pbL02.Location = new System.Drawing.Point(3, 3);
			this.pbL02.Name = "pbL02";
			this.pbL02.Size = new System.Drawing.Size(16, 16);
			this.pbL02.TabIndex = 14;
			this.pbL02.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// vsBarExplorer
			// 
			this.vsBarExplorer.BarButtons = BRANELOR.Components.VerticalScrollBar.VerticalScrollBar.ButtonsType.UpDown;
			this.vsBarExplorer.BarColor = System.Drawing.Color.Empty;
			this.vsBarExplorer.BarCursorColor = System.Drawing.Color.Empty;
			this.vsBarExplorer.IndiceBar = true;
			this.vsBarExplorer.LargeChange = 1;
			this.vsBarExplorer.Location = new System.Drawing.Point(200, -1);
			this.vsBarExplorer.Maximum = 1;
			this.vsBarExplorer.Name = "vsBarExplorer";
			this.vsBarExplorer.Size = new System.Drawing.Size(44, 250);
			this.vsBarExplorer.SmallChange = 0;
			this.vsBarExplorer.Space = 3;
			this.vsBarExplorer.TabIndex = 1;
			this.vsBarExplorer.TabStop = false;
			this.vsBarExplorer.Scroll += new BRANELOR.Components.VerticalScrollBar.VerticalScrollBar.Scrolling(this.vsBar_Scroll);
			// 
			// pnPgm01
			// 
			this.pnPgm01.BackColor = System.Drawing.Color.LightGray;
			this.pnPgm01.Controls.Add(this.lbDescriptionL01);
			this.pnPgm01.Controls.Add(this.lbSizeL01);
			this.pnPgm01.Controls.Add(this.lbNameL01);
			this.pnPgm01.Controls.Add(this.pbL01);
			this.pnPgm01.BorderColor = System.Drawing.Color.DarkGray;
			this.pnPgm01.BorderThickness = 0;
			this.pnPgm01.HeaderBottomHeight = 0;
			this.pnPgm01.HeaderLeftWidth = 0;
			this.pnPgm01.HeaderRightWidth = 0;
			this.pnPgm01.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnPgm01.HeaderTopHeight = 0;
			this.pnPgm01.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnPgm01.Location = new System.Drawing.Point(3, 3);
			this.pnPgm01.Name = "pnPgm01";
			this.pnPgm01.Size = new System.Drawing.Size(334, 21);
			this.pnPgm01.TabIndex = 12;
			this.pnPgm01.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbDescriptionL01
			// 
			this.lbDescriptionL01.AutoSize = true;
			this.lbDescriptionL01.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDescriptionL01.Location = new System.Drawing.Point(145, 2);
			this.lbDescriptionL01.Name = "lbDescriptionL01";
			this.lbDescriptionL01.Size = new System.Drawing.Size(79, 17);
			this.lbDescriptionL01.TabIndex = 13;
			this.lbDescriptionL01.Text = "Description";
			this.lbDescriptionL01.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbSizeL01
			// 
			this.lbSizeL01.AutoSize = true;
			this.lbSizeL01.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbSizeL01.Location = new System.Drawing.Point(87, 3);
			this.lbSizeL01.Name = "lbSizeL01";
			this.lbSizeL01.Size = new System.Drawing.Size(35, 17);
			this.lbSizeL01.TabIndex = 12;
			this.lbSizeL01.Text = "Size";
			this.lbSizeL01.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// lbNameL01
			// 
			this.lbNameL01.AutoSize = true;
			this.lbNameL01.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbNameL01.Location = new System.Drawing.Point(24, 2);
			this.lbNameL01.Name = "lbNameL01";
			this.lbNameL01.Size = new System.Drawing.Size(45, 17);
			this.lbNameL01.TabIndex = 0;
			this.lbNameL01.Text = "Name";
			this.lbNameL01.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pbL01
			// 
			this.pbL01.Image = null;
			this.pbL01.Location = new System.Drawing.Point(3, 3);
			this.pbL01.Name = "pbL01";
			this.pbL01.Size = new System.Drawing.Size(16, 16);
			this.pbL01.TabIndex = 14;
			this.pbL01.Click += new System.EventHandler(this.Pgm_Click);
			// 
			// pnExplorerFunctions
			// 
			this.pnExplorerFunctions.BackColor = System.Drawing.Color.LightGray;
			this.pnExplorerFunctions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnExplorerFunctions.Controls.Add(this.pnExplorerFunctionsHeader);
			this.pnExplorerFunctions.Controls.Add(this.btExplorerFunctionsCancel);
			this.pnExplorerFunctions.Controls.Add(this.btExplorerFunctionsOk);
			this.pnExplorerFunctions.Controls.Add(this.lbExplorerFunctions);
			this.pnExplorerFunctions.Controls.Add(this.txExplorerFunctions);
			this.pnExplorerFunctions.BorderColor = System.Drawing.Color.DarkGray;
			this.pnExplorerFunctions.BorderThickness = 0;
			this.pnExplorerFunctions.HeaderBottomHeight = 0;
			this.pnExplorerFunctions.HeaderLeftWidth = 0;
			this.pnExplorerFunctions.HeaderRightWidth = 0;
			this.pnExplorerFunctions.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnExplorerFunctions.HeaderTopHeight = 0;
			this.pnExplorerFunctions.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnExplorerFunctions.Location = new System.Drawing.Point(106, 118);
			this.pnExplorerFunctions.Name = "pnExplorerFunctions";
			this.pnExplorerFunctions.Size = new System.Drawing.Size(171, 133);
			this.pnExplorerFunctions.TabIndex = 31;
			// 
			// pnExplorerFunctionsHeader
			// 
			this.pnExplorerFunctionsHeader.BackColor = System.Drawing.Color.LightGray;
			this.pnExplorerFunctionsHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnExplorerFunctionsHeader.Controls.Add(this.lbExplorerFunctionsHeader);
			this.pnExplorerFunctionsHeader.BorderColor = System.Drawing.Color.DarkGray;
			this.pnExplorerFunctionsHeader.BorderThickness = 0;
			this.pnExplorerFunctionsHeader.HeaderBottomHeight = 0;
			this.pnExplorerFunctionsHeader.HeaderLeftWidth = 0;
			this.pnExplorerFunctionsHeader.HeaderRightWidth = 0;
			this.pnExplorerFunctionsHeader.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnExplorerFunctionsHeader.HeaderTopHeight = 0;
			this.pnExplorerFunctionsHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnExplorerFunctionsHeader.Location = new System.Drawing.Point(6, 5);
			this.pnExplorerFunctionsHeader.Name = "pnExplorerFunctionsHeader";
			this.pnExplorerFunctionsHeader.Size = new System.Drawing.Size(160, 30);
			this.pnExplorerFunctionsHeader.TabIndex = 103;
			// 
			// lbExplorerFunctionsHeader
			// 
			this.lbExplorerFunctionsHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.lbExplorerFunctionsHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.lbExplorerFunctionsHeader.Location = new System.Drawing.Point(3, 5);
			this.lbExplorerFunctionsHeader.Name = "lbExplorerFunctionsHeader";
			this.lbExplorerFunctionsHeader.Size = new System.Drawing.Size(246, 17);
			this.lbExplorerFunctionsHeader.TabIndex = 6;
			this.lbExplorerFunctionsHeader.Text = "Open Program";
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
			this.btExplorerFunctionsCancel.BT_RunScriptOnClick = "";
			this.btExplorerFunctionsCancel.BT_Text = "Cancel";
			this.btExplorerFunctionsCancel.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
			this.btExplorerFunctionsCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.btExplorerFunctionsCancel.ForeColor = System.Drawing.Color.Black;
			this.btExplorerFunctionsCancel.Location = new System.Drawing.Point(3, 100);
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
			this.btExplorerFunctionsOk.BT_RunScriptOnClick = "";
			this.btExplorerFunctionsOk.BT_Text = "Ok";
			this.btExplorerFunctionsOk.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
			this.btExplorerFunctionsOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.btExplorerFunctionsOk.ForeColor = System.Drawing.Color.Black;
			this.btExplorerFunctionsOk.Location = new System.Drawing.Point(99, 100);
			this.btExplorerFunctionsOk.Name = "btExplorerFunctionsOk";
			this.btExplorerFunctionsOk.Picture = global::BRANELOR.Components.Properties.Resources.Key_ENTER;
			this.btExplorerFunctionsOk.Size = new System.Drawing.Size(63, 27);
			this.btExplorerFunctionsOk.TabIndex = 101;
			this.btExplorerFunctionsOk.Text = "Ok";
			this.btExplorerFunctionsOk.Click += new System.EventHandler(this.btExplorerFunctionsOk_Click);
			// 
			// lbExplorerFunctions
			// 
			this.lbExplorerFunctions.Location = new System.Drawing.Point(3, 44);
			this.lbExplorerFunctions.Name = "lbExplorerFunctions";
			this.lbExplorerFunctions.Size = new System.Drawing.Size(109, 17);
			this.lbExplorerFunctions.TabIndex = 1;
			this.lbExplorerFunctions.Text = "Program";
			// 
			// txExplorerFunctions
			// 
			this.txExplorerFunctions.ControlSelected = System.Drawing.Color.Empty;
			this.txExplorerFunctions.DigitsInteger = 4;
			this.txExplorerFunctions.Location = new System.Drawing.Point(62, 70);
			this.txExplorerFunctions.Name = "txExplorerFunctions";
			this.txExplorerFunctions.NumberIsFormatted = false;
			this.txExplorerFunctions.Size = new System.Drawing.Size(100, 23);
			this.txExplorerFunctions.TabIndex = 100;
			this.txExplorerFunctions.ValueMaximum = 9999F;
			this.txExplorerFunctions.ValueMinimum = 0F;
			// 
			// pnHeader
			// 
			this.pnHeader.BackColor = System.Drawing.Color.SteelBlue;
			this.pnHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnHeader.Controls.Add(this.pbDir);
			this.pnHeader.Controls.Add(this.lbDir);
			this.pnHeader.Controls.Add(this.btSelectPgm);
			this.pnHeader.Controls.Add(this.btPgm);
			this.pnHeader.Controls.Add(this.btUsb);
			this.pnHeader.Controls.Add(this.btUsbOptions);
			this.pnHeader.BorderColor = System.Drawing.Color.DarkGray;
			this.pnHeader.BorderThickness = 0;
			this.pnHeader.HeaderBottomHeight = 0;
			this.pnHeader.HeaderLeftWidth = 0;
			this.pnHeader.HeaderRightWidth = 0;
			this.pnHeader.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnHeader.HeaderTopHeight = 0;
			this.pnHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnHeader.Location = new System.Drawing.Point(12, 12);
			this.pnHeader.Name = "pnHeader";
			this.pnHeader.Size = new System.Drawing.Size(165, 34);
			this.pnHeader.TabIndex = 32;
			// 
			// pbDir
			// 
			this.pbDir.Image = global::BRANELOR.Components.Properties.Resources.Folder22;
			this.pbDir.Location = new System.Drawing.Point(7, 3);
			this.pbDir.Name = "pbDir";
			this.pbDir.Size = new System.Drawing.Size(21, 21);
			this.pbDir.TabIndex = 0;
			// 
			// lbDir
			// 
			this.lbDir.AutoSize = true;
			this.lbDir.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbDir.Location = new System.Drawing.Point(30, 5);
			this.lbDir.Name = "lbDir";
			this.lbDir.Size = new System.Drawing.Size(103, 17);
			this.lbDir.TabIndex = 12;
			this.lbDir.Text = "Root  Directory";
			// 
			// btSelectPgm
			// 
			this.btSelectPgm.BackColor = System.Drawing.Color.LightGray;
			this.btSelectPgm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btSelectPgm.BT_AutoUpdateText = false;
			this.btSelectPgm.BT_BackColor = System.Drawing.Color.LightGray;
			this.btSelectPgm.BT_BorderColor = System.Drawing.Color.Black;
			this.btSelectPgm.BT_BorderWidth = 1;
			this.btSelectPgm.BT_CodeToExecute = "";
			this.btSelectPgm.BT_ForeColor = System.Drawing.Color.Black;
			this.btSelectPgm.BT_Image = "";
			this.btSelectPgm.BT_RunScriptOnClick = "";
			this.btSelectPgm.BT_Text = "Ok";
			this.btSelectPgm.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
			this.btSelectPgm.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.btSelectPgm.ForeColor = System.Drawing.Color.Black;
			this.btSelectPgm.Location = new System.Drawing.Point(105, 70);
			this.btSelectPgm.Name = "btSelect";
			this.btSelectPgm.Picture = global::BRANELOR.Components.Properties.Resources.Key_ENTER;
			this.btSelectPgm.Size = new System.Drawing.Size(63, 27);
			this.btSelectPgm.TabIndex = 7;
			this.btSelectPgm.Text = "Select";
			this.btSelectPgm.Click += new System.EventHandler(this.btSelectPgm_Click);
			// 
			// btPgm
			// 
			this.btPgm.BackColor = System.Drawing.Color.LightGray;
			this.btPgm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btPgm.BT_AutoUpdateText = false;
			this.btPgm.BT_BackColor = System.Drawing.Color.LightGray;
			this.btPgm.BT_BorderColor = System.Drawing.Color.Black;
			this.btPgm.BT_BorderWidth = 1;
			this.btPgm.BT_CodeToExecute = "";
			this.btPgm.BT_ForeColor = System.Drawing.Color.Black;
			this.btPgm.BT_Image = "";
			this.btPgm.BT_RunScriptOnClick = "";
			this.btPgm.BT_Text = "Ok";
			this.btPgm.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
			this.btPgm.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.btPgm.ForeColor = System.Drawing.Color.Black;
			this.btPgm.Location = new System.Drawing.Point(105, 70);
			this.btPgm.Name = "btSelect";
			this.btPgm.Picture = global::BRANELOR.Components.Properties.Resources.Key_PGM;
			this.btPgm.Size = new System.Drawing.Size(63, 27);
			this.btPgm.TabIndex = 7;
			this.btPgm.Text = "USB Drive";
			this.btPgm.Click += new System.EventHandler(this.btPgm_Click);
			// 
			// btUsb
			// 
			this.btUsb.BackColor = System.Drawing.Color.LightGray;
			this.btUsb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btUsb.BT_AutoUpdateText = false;
			this.btUsb.BT_BackColor = System.Drawing.Color.LightGray;
			this.btUsb.BT_BorderColor = System.Drawing.Color.Black;
			this.btUsb.BT_BorderWidth = 1;
			this.btUsb.BT_CodeToExecute = "";
			this.btUsb.BT_ForeColor = System.Drawing.Color.Black;
			this.btUsb.BT_Image = "";
			this.btUsb.BT_RepeatClick = false;
			this.btUsb.BT_RunScriptOnClick = "";
			this.btUsb.BT_Text = "Usb";
			this.btUsb.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
			this.btUsb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.btUsb.ForeColor = System.Drawing.Color.Black;
			this.btUsb.Location = new System.Drawing.Point(304, 4);
			this.btUsb.Name = "btUsb";
			this.btUsb.Picture = global::BRANELOR.Components.Properties.Resources.Key_S;
			this.btUsb.Size = new System.Drawing.Size(106, 27);
			this.btUsb.TabIndex = 38;
			this.btUsb.Text = "Usb";
			this.btUsb.Click += new System.EventHandler(this.btUsb_Click);
			// 
			// btUsbOptions
			// 
			this.btUsbOptions.BackColor = System.Drawing.Color.LightGray;
			this.btUsbOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btUsbOptions.BT_AutoUpdateText = false;
			this.btUsbOptions.BT_BackColor = System.Drawing.Color.LightGray;
			this.btUsbOptions.BT_BorderColor = System.Drawing.Color.Black;
			this.btUsbOptions.BT_BorderWidth = 1;
			this.btUsbOptions.BT_CodeToExecute = "";
			this.btUsbOptions.BT_ForeColor = System.Drawing.Color.Black;
			this.btUsbOptions.BT_Image = "";
			this.btUsbOptions.BT_RepeatClick = false;
			this.btUsbOptions.BT_RunScriptOnClick = "";
			this.btUsbOptions.BT_Text = "Usb Options";
			this.btUsbOptions.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
			this.btUsbOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.btUsbOptions.ForeColor = System.Drawing.Color.Black;
			this.btUsbOptions.Location = new System.Drawing.Point(443, 4);
			this.btUsbOptions.Name = "btUsbOptions";
			this.btUsbOptions.Picture = global::BRANELOR.Components.Properties.Resources.Key_G;
			this.btUsbOptions.Size = new System.Drawing.Size(152, 27);
			this.btUsbOptions.TabIndex = 37;
			this.btUsbOptions.Text = "Usb Options";
			this.btUsbOptions.Click += new System.EventHandler(this.btUsbOptions_Click);
			// 
			// pnExplorerOptionsUsb
			// 
			this.pnExplorerOptionsUsb.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.pnExplorerOptionsUsb.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.pnExplorerOptionsUsb.BackColor = System.Drawing.Color.LightGray;
			this.pnExplorerOptionsUsb.BorderColor = System.Drawing.Color.DarkGray;
			this.pnExplorerOptionsUsb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnExplorerOptionsUsb.BorderThickness = 0;
			this.pnExplorerOptionsUsb.ColumnLineThickness = 1;
			this.pnExplorerOptionsUsb.Columns = "1";
			this.pnExplorerOptionsUsb.Controls.Add(this.btExplorerRemoveUsbDrive);
			this.pnExplorerOptionsUsb.Controls.Add(this.btExplorerBackupProgramsToUsb);
			this.pnExplorerOptionsUsb.Controls.Add(this.btCancelOptionsUsb);
			this.pnExplorerOptionsUsb.Controls.Add(this.btExplorerDeleteProgramUsb);
			this.pnExplorerOptionsUsb.Controls.Add(this.btExplorerCopyAllProgramsToCnc);
			this.pnExplorerOptionsUsb.Controls.Add(this.btExplorerCopyProgramToCnc);
			this.pnExplorerOptionsUsb.DrawColumnOverHeader = true;
			this.pnExplorerOptionsUsb.DrawRowOverHeader = true;
			this.pnExplorerOptionsUsb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnExplorerOptionsUsb.HeaderBottomHeight = 0;
			this.pnExplorerOptionsUsb.HeaderLeftWidth = 0;
			this.pnExplorerOptionsUsb.HeaderRightWidth = 0;
			this.pnExplorerOptionsUsb.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnExplorerOptionsUsb.HeaderTopHeight = 0;
			this.pnExplorerOptionsUsb.Location = new System.Drawing.Point(743, 138);
			this.pnExplorerOptionsUsb.Name = "pnExplorerOptionsUsb";
			this.pnExplorerOptionsUsb.RowLineThickness = 1;
			this.pnExplorerOptionsUsb.Rows = "1";
			this.pnExplorerOptionsUsb.Size = new System.Drawing.Size(162, 193);
			this.pnExplorerOptionsUsb.TabIndex = 37;
			this.pnExplorerOptionsUsb.Tag = null;
			// 
			// btExplorerRemoveUsbDrive
			// 
			this.btExplorerRemoveUsbDrive.BackColor = System.Drawing.Color.LightGray;
			this.btExplorerRemoveUsbDrive.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btExplorerRemoveUsbDrive.BT_AutoUpdateText = false;
			this.btExplorerRemoveUsbDrive.BT_BackColor = System.Drawing.Color.LightGray;
			this.btExplorerRemoveUsbDrive.BT_BorderColor = System.Drawing.Color.Black;
			this.btExplorerRemoveUsbDrive.BT_BorderWidth = 1;
			this.btExplorerRemoveUsbDrive.BT_CodeToExecute = "";
			this.btExplorerRemoveUsbDrive.BT_ForeColor = System.Drawing.Color.Black;
			this.btExplorerRemoveUsbDrive.BT_Image = "";
			this.btExplorerRemoveUsbDrive.BT_RepeatClick = false;
			this.btExplorerRemoveUsbDrive.BT_RunScriptOnClick = "";
			this.btExplorerRemoveUsbDrive.BT_Text = "Remove usb drive";
			this.btExplorerRemoveUsbDrive.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
			this.btExplorerRemoveUsbDrive.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.btExplorerRemoveUsbDrive.ForeColor = System.Drawing.Color.Black;
			this.btExplorerRemoveUsbDrive.Location = new System.Drawing.Point(5, 130);
			this.btExplorerRemoveUsbDrive.Name = "btExplorerRemoveUsbDrive";
			this.btExplorerRemoveUsbDrive.Picture = global::BRANELOR.Components.Properties.Resources.Key_5;
			this.btExplorerRemoveUsbDrive.Size = new System.Drawing.Size(152, 27);
			this.btExplorerRemoveUsbDrive.TabIndex = 8;
			this.btExplorerRemoveUsbDrive.Text = "Remove usb drive";
			this.btExplorerRemoveUsbDrive.Click += new System.EventHandler(this.btExplorerRemoveUsbDrive_Click);
			// 
			// btExplorerBackupProgramsToUsb
			// 
			this.btExplorerBackupProgramsToUsb.BackColor = System.Drawing.Color.LightGray;
			this.btExplorerBackupProgramsToUsb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btExplorerBackupProgramsToUsb.BT_AutoUpdateText = false;
			this.btExplorerBackupProgramsToUsb.BT_BackColor = System.Drawing.Color.LightGray;
			this.btExplorerBackupProgramsToUsb.BT_BorderColor = System.Drawing.Color.Black;
			this.btExplorerBackupProgramsToUsb.BT_BorderWidth = 1;
			this.btExplorerBackupProgramsToUsb.BT_CodeToExecute = "";
			this.btExplorerBackupProgramsToUsb.BT_ForeColor = System.Drawing.Color.Black;
			this.btExplorerBackupProgramsToUsb.BT_Image = "";
			this.btExplorerBackupProgramsToUsb.BT_RepeatClick = false;
			this.btExplorerBackupProgramsToUsb.BT_RunScriptOnClick = "";
			this.btExplorerBackupProgramsToUsb.BT_Text = "Backup Programs to Usb";
			this.btExplorerBackupProgramsToUsb.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
			this.btExplorerBackupProgramsToUsb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.btExplorerBackupProgramsToUsb.ForeColor = System.Drawing.Color.Black;
			this.btExplorerBackupProgramsToUsb.Location = new System.Drawing.Point(4, 67);
			this.btExplorerBackupProgramsToUsb.Name = "btExplorerBackupProgramsToUsb";
			this.btExplorerBackupProgramsToUsb.Picture = global::BRANELOR.Components.Properties.Resources.Key_3;
			this.btExplorerBackupProgramsToUsb.Size = new System.Drawing.Size(153, 27);
			this.btExplorerBackupProgramsToUsb.TabIndex = 7;
			this.btExplorerBackupProgramsToUsb.Text = "Backup Programs to Usb";
			this.btExplorerBackupProgramsToUsb.Click += new System.EventHandler(this.btExplorerBackupProgramsToUsb_Click);
			// 
			// btCancelOptionsUsb
			// 
			this.btCancelOptionsUsb.BackColor = System.Drawing.Color.LightGray;
			this.btCancelOptionsUsb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btCancelOptionsUsb.BT_AutoUpdateText = false;
			this.btCancelOptionsUsb.BT_BackColor = System.Drawing.Color.LightGray;
			this.btCancelOptionsUsb.BT_BorderColor = System.Drawing.Color.Black;
			this.btCancelOptionsUsb.BT_BorderWidth = 1;
			this.btCancelOptionsUsb.BT_CodeToExecute = "";
			this.btCancelOptionsUsb.BT_ForeColor = System.Drawing.Color.Black;
			this.btCancelOptionsUsb.BT_Image = "";
			this.btCancelOptionsUsb.BT_RepeatClick = false;
			this.btCancelOptionsUsb.BT_RunScriptOnClick = "";
			this.btCancelOptionsUsb.BT_Text = "Cancel";
			this.btCancelOptionsUsb.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
			this.btCancelOptionsUsb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.btCancelOptionsUsb.ForeColor = System.Drawing.Color.Black;
			this.btCancelOptionsUsb.Location = new System.Drawing.Point(5, 160);
			this.btCancelOptionsUsb.Name = "btCancelOptionsUsb";
			this.btCancelOptionsUsb.Picture = global::BRANELOR.Components.Properties.Resources.Key_0;
			this.btCancelOptionsUsb.Size = new System.Drawing.Size(153, 27);
			this.btCancelOptionsUsb.TabIndex = 6;
			this.btCancelOptionsUsb.Text = "Cancel";
			this.btCancelOptionsUsb.Click += new System.EventHandler(this.btCancelOptionsUsb_Click);
			// 
			// btExplorerDeleteProgramUsb
			// 
			this.btExplorerDeleteProgramUsb.BackColor = System.Drawing.Color.LightGray;
			this.btExplorerDeleteProgramUsb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btExplorerDeleteProgramUsb.BT_AutoUpdateText = false;
			this.btExplorerDeleteProgramUsb.BT_BackColor = System.Drawing.Color.LightGray;
			this.btExplorerDeleteProgramUsb.BT_BorderColor = System.Drawing.Color.Black;
			this.btExplorerDeleteProgramUsb.BT_BorderWidth = 1;
			this.btExplorerDeleteProgramUsb.BT_CodeToExecute = "";
			this.btExplorerDeleteProgramUsb.BT_ForeColor = System.Drawing.Color.Black;
			this.btExplorerDeleteProgramUsb.BT_Image = "";
			this.btExplorerDeleteProgramUsb.BT_RepeatClick = false;
			this.btExplorerDeleteProgramUsb.BT_RunScriptOnClick = "";
			this.btExplorerDeleteProgramUsb.BT_Text = "Delete ";
			this.btExplorerDeleteProgramUsb.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
			this.btExplorerDeleteProgramUsb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.btExplorerDeleteProgramUsb.ForeColor = System.Drawing.Color.Black;
			this.btExplorerDeleteProgramUsb.Location = new System.Drawing.Point(4, 98);
			this.btExplorerDeleteProgramUsb.Name = "btExplorerDeleteProgramUsb";
			this.btExplorerDeleteProgramUsb.Picture = global::BRANELOR.Components.Properties.Resources.Key_4;
			this.btExplorerDeleteProgramUsb.Size = new System.Drawing.Size(153, 27);
			this.btExplorerDeleteProgramUsb.TabIndex = 2;
			this.btExplorerDeleteProgramUsb.Text = "Delete ";
			this.btExplorerDeleteProgramUsb.Click += new System.EventHandler(this.btExplorerDeleteProgramUsb_Click);
			// 
			// btExplorerCopyAllProgramsToCnc
			// 
			this.btExplorerCopyAllProgramsToCnc.BackColor = System.Drawing.Color.LightGray;
			this.btExplorerCopyAllProgramsToCnc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btExplorerCopyAllProgramsToCnc.BT_AutoUpdateText = false;
			this.btExplorerCopyAllProgramsToCnc.BT_BackColor = System.Drawing.Color.LightGray;
			this.btExplorerCopyAllProgramsToCnc.BT_BorderColor = System.Drawing.Color.Black;
			this.btExplorerCopyAllProgramsToCnc.BT_BorderWidth = 1;
			this.btExplorerCopyAllProgramsToCnc.BT_CodeToExecute = "";
			this.btExplorerCopyAllProgramsToCnc.BT_ForeColor = System.Drawing.Color.Black;
			this.btExplorerCopyAllProgramsToCnc.BT_Image = "";
			this.btExplorerCopyAllProgramsToCnc.BT_RepeatClick = false;
			this.btExplorerCopyAllProgramsToCnc.BT_RunScriptOnClick = "";
			this.btExplorerCopyAllProgramsToCnc.BT_Text = "Copy all Programs to CNC";
			this.btExplorerCopyAllProgramsToCnc.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
			this.btExplorerCopyAllProgramsToCnc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.btExplorerCopyAllProgramsToCnc.ForeColor = System.Drawing.Color.Black;
			this.btExplorerCopyAllProgramsToCnc.Location = new System.Drawing.Point(4, 35);
			this.btExplorerCopyAllProgramsToCnc.Name = "btExplorerCopyAllProgramsToCnc";
			this.btExplorerCopyAllProgramsToCnc.Picture = global::BRANELOR.Components.Properties.Resources.Key_2;
			this.btExplorerCopyAllProgramsToCnc.Size = new System.Drawing.Size(153, 27);
			this.btExplorerCopyAllProgramsToCnc.TabIndex = 1;
			this.btExplorerCopyAllProgramsToCnc.Text = "Copy all Programs to CNC";
			this.btExplorerCopyAllProgramsToCnc.Click += new System.EventHandler(this.btExplorerCopyAllProgramsToCnc_Click);
			// 
			// btExplorerCopyProgramToCnc
			// 
			this.btExplorerCopyProgramToCnc.BackColor = System.Drawing.Color.LightGray;
			this.btExplorerCopyProgramToCnc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btExplorerCopyProgramToCnc.BT_AutoUpdateText = false;
			this.btExplorerCopyProgramToCnc.BT_BackColor = System.Drawing.Color.LightGray;
			this.btExplorerCopyProgramToCnc.BT_BorderColor = System.Drawing.Color.Black;
			this.btExplorerCopyProgramToCnc.BT_BorderWidth = 1;
			this.btExplorerCopyProgramToCnc.BT_CodeToExecute = "";
			this.btExplorerCopyProgramToCnc.BT_ForeColor = System.Drawing.Color.Black;
			this.btExplorerCopyProgramToCnc.BT_Image = "";
			this.btExplorerCopyProgramToCnc.BT_RepeatClick = false;
			this.btExplorerCopyProgramToCnc.BT_RunScriptOnClick = "";
			this.btExplorerCopyProgramToCnc.BT_Text = "Copy Program to CNC";
			this.btExplorerCopyProgramToCnc.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
			this.btExplorerCopyProgramToCnc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.btExplorerCopyProgramToCnc.ForeColor = System.Drawing.Color.Black;
			this.btExplorerCopyProgramToCnc.Location = new System.Drawing.Point(4, 4);
			this.btExplorerCopyProgramToCnc.Name = "btExplorerCopyProgramToCnc";
			this.btExplorerCopyProgramToCnc.Picture = global::BRANELOR.Components.Properties.Resources.Key_1;
			this.btExplorerCopyProgramToCnc.Size = new System.Drawing.Size(153, 27);
			this.btExplorerCopyProgramToCnc.TabIndex = 0;
			this.btExplorerCopyProgramToCnc.Text = "Copy Program to CNC";
			this.btExplorerCopyProgramToCnc.Click += new System.EventHandler(this.btExplorerCopyProgramToCnc_Click);
			// 
			// pnConfirmation
			// 
			this.pnConfirmation.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.pnConfirmation.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.pnConfirmation.BackColor = System.Drawing.Color.LightGray;
			this.pnConfirmation.BorderColor = System.Drawing.Color.DarkGray;
			this.pnConfirmation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnConfirmation.BorderThickness = 0;
			this.pnConfirmation.ColumnLineThickness = 1;
			this.pnConfirmation.Columns = "1";
			this.pnConfirmation.Controls.Add(this.pnConfirmationHeader);
			this.pnConfirmation.Controls.Add(this.btConfirmationCancel);
			this.pnConfirmation.Controls.Add(this.btConfirmationOk);
			this.pnConfirmation.Controls.Add(this.lbConfirmationMessage);
			this.pnConfirmation.DrawColumnOverHeader = true;
			this.pnConfirmation.DrawRowOverHeader = true;
			this.pnConfirmation.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnConfirmation.HeaderBottomHeight = 0;
			this.pnConfirmation.HeaderLeftWidth = 0;
			this.pnConfirmation.HeaderRightWidth = 0;
			this.pnConfirmation.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnConfirmation.HeaderTopHeight = 0;
			this.pnConfirmation.Location = new System.Drawing.Point(743, 372);
			this.pnConfirmation.Name = "pnConfirmation";
			this.pnConfirmation.RowLineThickness = 1;
			this.pnConfirmation.Rows = "1";
			this.pnConfirmation.Size = new System.Drawing.Size(177, 103);
			this.pnConfirmation.TabIndex = 36;
			this.pnConfirmation.Tag = null;
			// 
			// pnConfirmationHeader
			// 
			this.pnConfirmationHeader.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.pnConfirmationHeader.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.pnConfirmationHeader.BackColor = System.Drawing.Color.LightGray;
			this.pnConfirmationHeader.BorderColor = System.Drawing.Color.DarkGray;
			this.pnConfirmationHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnConfirmationHeader.BorderThickness = 0;
			this.pnConfirmationHeader.ColumnLineThickness = 1;
			this.pnConfirmationHeader.Columns = "1";
			this.pnConfirmationHeader.Controls.Add(this.lbConfirmationHeader);
			this.pnConfirmationHeader.DrawColumnOverHeader = true;
			this.pnConfirmationHeader.DrawRowOverHeader = true;
			this.pnConfirmationHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pnConfirmationHeader.HeaderBottomHeight = 0;
			this.pnConfirmationHeader.HeaderLeftWidth = 0;
			this.pnConfirmationHeader.HeaderRightWidth = 0;
			this.pnConfirmationHeader.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnConfirmationHeader.HeaderTopHeight = 0;
			this.pnConfirmationHeader.Location = new System.Drawing.Point(6, 6);
			this.pnConfirmationHeader.Name = "pnConfirmationHeader";
			this.pnConfirmationHeader.RowLineThickness = 1;
			this.pnConfirmationHeader.Rows = "1";
			this.pnConfirmationHeader.Size = new System.Drawing.Size(160, 30);
			this.pnConfirmationHeader.TabIndex = 30;
			this.pnConfirmationHeader.Tag = null;
			// 
			// lbConfirmationHeader
			// 
			this.lbConfirmationHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.lbConfirmationHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.lbConfirmationHeader.Location = new System.Drawing.Point(3, 5);
			this.lbConfirmationHeader.Name = "lbConfirmationHeader";
			this.lbConfirmationHeader.Size = new System.Drawing.Size(246, 17);
			this.lbConfirmationHeader.TabIndex = 6;
			this.lbConfirmationHeader.Text = "Delete Program Block";
			// 
			// btConfirmationCancel
			// 
			this.btConfirmationCancel.BackColor = System.Drawing.Color.LightGray;
			this.btConfirmationCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btConfirmationCancel.BT_AutoUpdateText = false;
			this.btConfirmationCancel.BT_BackColor = System.Drawing.Color.LightGray;
			this.btConfirmationCancel.BT_BorderColor = System.Drawing.Color.Black;
			this.btConfirmationCancel.BT_BorderWidth = 1;
			this.btConfirmationCancel.BT_CodeToExecute = "";
			this.btConfirmationCancel.BT_ForeColor = System.Drawing.Color.Black;
			this.btConfirmationCancel.BT_Image = "";
			this.btConfirmationCancel.BT_RepeatClick = false;
			this.btConfirmationCancel.BT_RunScriptOnClick = "";
			this.btConfirmationCancel.BT_Text = "Cancel";
			this.btConfirmationCancel.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
			this.btConfirmationCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.btConfirmationCancel.ForeColor = System.Drawing.Color.Black;
			this.btConfirmationCancel.Location = new System.Drawing.Point(80, 64);
			this.btConfirmationCancel.Name = "btConfirmationCancel";
			this.btConfirmationCancel.Picture = global::BRANELOR.Components.Properties.Resources.Key_NOENTER;
			this.btConfirmationCancel.Size = new System.Drawing.Size(88, 27);
			this.btConfirmationCancel.TabIndex = 8;
			this.btConfirmationCancel.Text = "Cancel";
			this.btConfirmationCancel.Click += new System.EventHandler(this.btConfirmationCancel_Click);
			// 
			// btConfirmationOk
			// 
			this.btConfirmationOk.BackColor = System.Drawing.Color.LightGray;
			this.btConfirmationOk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btConfirmationOk.BT_AutoUpdateText = false;
			this.btConfirmationOk.BT_BackColor = System.Drawing.Color.LightGray;
			this.btConfirmationOk.BT_BorderColor = System.Drawing.Color.Black;
			this.btConfirmationOk.BT_BorderWidth = 1;
			this.btConfirmationOk.BT_CodeToExecute = "";
			this.btConfirmationOk.BT_ForeColor = System.Drawing.Color.Black;
			this.btConfirmationOk.BT_Image = "";
			this.btConfirmationOk.BT_RepeatClick = false;
			this.btConfirmationOk.BT_RunScriptOnClick = "";
			this.btConfirmationOk.BT_Text = "Ok";
			this.btConfirmationOk.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
			this.btConfirmationOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.btConfirmationOk.ForeColor = System.Drawing.Color.Black;
			this.btConfirmationOk.Location = new System.Drawing.Point(3, 64);
			this.btConfirmationOk.Name = "btConfirmationOk";
			this.btConfirmationOk.Picture = global::BRANELOR.Components.Properties.Resources.Key_ENTER;
			this.btConfirmationOk.Size = new System.Drawing.Size(63, 27);
			this.btConfirmationOk.TabIndex = 7;
			this.btConfirmationOk.Text = "Ok";
			this.btConfirmationOk.Click += new System.EventHandler(this.btConfirmationOk_Click);
			// 
			// lbConfirmationMessage
			// 
			this.lbConfirmationMessage.AutoSize = true;
			this.lbConfirmationMessage.Location = new System.Drawing.Point(2, 40);
			this.lbConfirmationMessage.Name = "lbConfirmationMessage";
			this.lbConfirmationMessage.Size = new System.Drawing.Size(97, 17);
			this.lbConfirmationMessage.TabIndex = 1;
			this.lbConfirmationMessage.Text = "Are you sure?";
			// 
			// CncProgramListCustom
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.pnExplorerFunctions);
			this.Controls.Add(this.pnHeader);
			this.Controls.Add(this.pnPgmsList);
			this.Controls.Add(this.pnExplorerOptionsUsb);
			this.Controls.Add(this.pnConfirmation);
			this.Name = "CncProgramlistCustom";
			this.Size = new System.Drawing.Size(289, 510);
			this.Resize += new System.EventHandler(this.CncProgramlistCustom_Resize);
			this.pnPgmsList.ResumeLayout(false);
			this.pnPgm29.ResumeLayout(false);
			this.pnPgm29.PerformLayout();
			this.pnPgm30.ResumeLayout(false);
			this.pnPgm30.PerformLayout();
			this.pnPgm31.ResumeLayout(false);
			this.pnPgm31.PerformLayout();
			this.pnPgm32.ResumeLayout(false);
			this.pnPgm32.PerformLayout();
			this.pnPgm33.ResumeLayout(false);
			this.pnPgm33.PerformLayout();
			this.pnPgm34.ResumeLayout(false);
			this.pnPgm34.PerformLayout();
			this.pnPgm35.ResumeLayout(false);
			this.pnPgm35.PerformLayout();
			this.pnPgm22.ResumeLayout(false);
			this.pnPgm22.PerformLayout();
			this.pnPgm23.ResumeLayout(false);
			this.pnPgm23.PerformLayout();
			this.pnPgm24.ResumeLayout(false);
			this.pnPgm24.PerformLayout();
			this.pnPgm25.ResumeLayout(false);
			this.pnPgm25.PerformLayout();
			this.pnPgm26.ResumeLayout(false);
			this.pnPgm26.PerformLayout();
			this.pnPgm27.ResumeLayout(false);
			this.pnPgm27.PerformLayout();
			this.pnPgm28.ResumeLayout(false);
			this.pnPgm28.PerformLayout();
			this.pnPgm21.ResumeLayout(false);
			this.pnPgm21.PerformLayout();
			this.pnPgm20.ResumeLayout(false);
			this.pnPgm20.PerformLayout();
			this.pnPgm19.ResumeLayout(false);
			this.pnPgm19.PerformLayout();
			this.pnPgm18.ResumeLayout(false);
			this.pnPgm18.PerformLayout();
			this.pnPgm17.ResumeLayout(false);
			this.pnPgm17.PerformLayout();
			this.pnPgm16.ResumeLayout(false);
			this.pnPgm16.PerformLayout();
			this.pnPgm15.ResumeLayout(false);
			this.pnPgm15.PerformLayout();
			this.pnPgm08.ResumeLayout(false);
			this.pnPgm08.PerformLayout();
			this.pnPgm09.ResumeLayout(false);
			this.pnPgm09.PerformLayout();
			this.pnPgm10.ResumeLayout(false);
			this.pnPgm10.PerformLayout();
			this.pnPgm11.ResumeLayout(false);
			this.pnPgm11.PerformLayout();
			this.pnPgm12.ResumeLayout(false);
			this.pnPgm12.PerformLayout();
			this.pnPgm13.ResumeLayout(false);
			this.pnPgm13.PerformLayout();
			this.pnPgm14.ResumeLayout(false);
			this.pnPgm14.PerformLayout();
			this.pnPgm07.ResumeLayout(false);
			this.pnPgm07.PerformLayout();
			this.pnPgm06.ResumeLayout(false);
			this.pnPgm06.PerformLayout();
			this.pnPgm05.ResumeLayout(false);
			this.pnPgm05.PerformLayout();
			this.pnPgm04.ResumeLayout(false);
			this.pnPgm04.PerformLayout();
			this.pnPgm03.ResumeLayout(false);
			this.pnPgm03.PerformLayout();
			this.pnPgm02.ResumeLayout(false);
			this.pnPgm02.PerformLayout();
			this.pnPgm01.ResumeLayout(false);
			this.pnPgm01.PerformLayout();
			this.pnExplorerFunctions.ResumeLayout(false);
			this.pnExplorerFunctions.PerformLayout();
			this.pnExplorerFunctionsHeader.ResumeLayout(false);
			this.pnHeader.ResumeLayout(false);
			this.pnHeader.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
