namespace BRANELOR.Components.ProgramListLean
{
    public partial class ProgramListLean : CncUserControl
    {
        private void InitializeComponent() {
            pnPgmsList = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            pnPgm29 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL29 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL29 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL29 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL29 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm30 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL30 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL30 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL30 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL30 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm31 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL31 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL31 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL31 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL31 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm32 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL32 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL32 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL32 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL32 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm33 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL33 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL33 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL33 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL33 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm34 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL34 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL34 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL34 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL34 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm35 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL35 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL35 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL35 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL35 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm22 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL22 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL22 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL22 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL22 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm23 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL23 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL23 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL23 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL23 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm24 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL24 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL24 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL24 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL24 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm25 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL25 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL25 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL25 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL25 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm26 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL26 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL26 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL26 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL26 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm27 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL27 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL27 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL27 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL27 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm28 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL28 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL28 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL28 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL28 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm21 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL21 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL21 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL21 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL21 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm20 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL20 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL20 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL20 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL20 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm19 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL19 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL19 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL19 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL19 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm18 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL18 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL18 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL18 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL18 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm17 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL17 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL17 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL17 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL17 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm16 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL16 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL16 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL16 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL16 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm15 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL15 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL15 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL15 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL15 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm08 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL08 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL08 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL08 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL08 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm09 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL09 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL09 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL09 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL09 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm10 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL10 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL10 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL10 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL10 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm11 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL11 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL11 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL11 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL11 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm12 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL12 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL12 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL12 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL12 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm13 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL13 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL13 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL13 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL13 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm14 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL14 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL14 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL14 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL14 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm07 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL07 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL07 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL07 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL07 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm06 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL06 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL06 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL06 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL06 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm05 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL05 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL05 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL05 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL05 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm04 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL04 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL04 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL04 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL04 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm03 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL03 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL03 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL03 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL03 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnPgm02 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL02 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL02 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL02 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL02 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            vsBarExplorer = new BRANELOR.Components.VerticalScrollBar.VerticalScrollBar();
            pnPgm01 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDescriptionL01 = new BRANELOR.Components.LabelEx.LabelEx();
            lbSizeL01 = new BRANELOR.Components.LabelEx.LabelEx();
            lbNameL01 = new BRANELOR.Components.LabelEx.LabelEx();
            pbL01 = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            pnExplorerFunctions = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            pnExplorerFunctionsHeader = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbExplorerFunctionsHeader = new BRANELOR.Components.LabelEx.LabelEx();
            btExplorerFunctionsCancel = new BRANELOR.Components.ButtonEx.ButtonEx();
            btExplorerFunctionsOk = new BRANELOR.Components.ButtonEx.ButtonEx();
            lbExplorerFunctions = new BRANELOR.Components.LabelEx.LabelEx();
            txExplorerFunctions = new BRANELOR.Components.NumberBox.NumberBox();
            pnHeader = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            pbDir = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            lbDir = new BRANELOR.Components.LabelEx.LabelEx();
            pnDeletePgm = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            pnDeletePgmHeader = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbDeletePgmHeader = new BRANELOR.Components.LabelEx.LabelEx();
            btDeletePgmCancel = new BRANELOR.Components.ButtonEx.ButtonEx();
            btDeletePgmOk = new BRANELOR.Components.ButtonEx.ButtonEx();
            lbDeletePgmMessage = new BRANELOR.Components.LabelEx.LabelEx();
            pnExplorerDescription = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbExplorerDescription = new BRANELOR.Components.LabelEx.LabelEx();
            pnExplorerDescriptionHeader = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            lbExplorerDescriptionHeader = new BRANELOR.Components.LabelEx.LabelEx();
            btExplorerDescriptionCancel = new BRANELOR.Components.ButtonEx.ButtonEx();
            btExplorerDescriptionOk = new BRANELOR.Components.ButtonEx.ButtonEx();
            txExplorerDescription = new BRANELOR.Components.TextBoxEx.TextBoxEx();
            pnPgmsList.SuspendLayout();
            pnPgm29.SuspendLayout();
            pnPgm30.SuspendLayout();
            pnPgm31.SuspendLayout();
            pnPgm32.SuspendLayout();
            pnPgm33.SuspendLayout();
            pnPgm34.SuspendLayout();
            pnPgm35.SuspendLayout();
            pnPgm22.SuspendLayout();
            pnPgm23.SuspendLayout();
            pnPgm24.SuspendLayout();
            pnPgm25.SuspendLayout();
            pnPgm26.SuspendLayout();
            pnPgm27.SuspendLayout();
            pnPgm28.SuspendLayout();
            pnPgm21.SuspendLayout();
            pnPgm20.SuspendLayout();
            pnPgm19.SuspendLayout();
            pnPgm18.SuspendLayout();
            pnPgm17.SuspendLayout();
            pnPgm16.SuspendLayout();
            pnPgm15.SuspendLayout();
            pnPgm08.SuspendLayout();
            pnPgm09.SuspendLayout();
            pnPgm10.SuspendLayout();
            pnPgm11.SuspendLayout();
            pnPgm12.SuspendLayout();
            pnPgm13.SuspendLayout();
            pnPgm14.SuspendLayout();
            pnPgm07.SuspendLayout();
            pnPgm06.SuspendLayout();
            pnPgm05.SuspendLayout();
            pnPgm04.SuspendLayout();
            pnPgm03.SuspendLayout();
            pnPgm02.SuspendLayout();
            pnPgm01.SuspendLayout();
            pnExplorerFunctions.SuspendLayout();
            pnExplorerFunctionsHeader.SuspendLayout();
            pnHeader.SuspendLayout();
            pnDeletePgm.SuspendLayout();
            pnDeletePgmHeader.SuspendLayout();
            pnExplorerDescription.SuspendLayout();
            pnExplorerDescriptionHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnPgmsList
            // 
            this.pnPgmsList.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgmsList.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgmsList.BackColor = System.Drawing.Color.LightGray;
            this.pnPgmsList.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgmsList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnPgmsList.BorderThickness = 0;
            this.pnPgmsList.ColumnLineThickness = 1;
            this.pnPgmsList.Columns = "1";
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
            this.pnPgmsList.DrawColumnOverHeader = true;
            this.pnPgmsList.DrawRowOverHeader = true;
            this.pnPgmsList.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgmsList.HeaderBottomHeight = 0;
            this.pnPgmsList.HeaderLeftWidth = 0;
            this.pnPgmsList.HeaderRightWidth = 0;
            this.pnPgmsList.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgmsList.HeaderTopHeight = 0;
            this.pnPgmsList.Location = new System.Drawing.Point(12, 52);
            this.pnPgmsList.Name = "pnPgmsList";
            this.pnPgmsList.RowLineThickness = 1;
            this.pnPgmsList.Rows = "1";
            this.pnPgmsList.Size = new System.Drawing.Size(254, 820);
            this.pnPgmsList.TabIndex = 12;
            this.pnPgmsList.Tag = null;
            // 
            // pnPgm29
            // 
            this.pnPgm29.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm29.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm29.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm29.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm29.BorderThickness = 0;
            this.pnPgm29.ColumnLineThickness = 1;
            this.pnPgm29.Columns = "1";
            this.pnPgm29.Controls.Add(this.lbDescriptionL29);
            this.pnPgm29.Controls.Add(this.lbSizeL29);
            this.pnPgm29.Controls.Add(this.lbNameL29);
            this.pnPgm29.Controls.Add(this.pbL29);
            this.pnPgm29.DrawColumnOverHeader = true;
            this.pnPgm29.DrawRowOverHeader = true;
            this.pnPgm29.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm29.HeaderBottomHeight = 0;
            this.pnPgm29.HeaderLeftWidth = 0;
            this.pnPgm29.HeaderRightWidth = 0;
            this.pnPgm29.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm29.HeaderTopHeight = 0;
            this.pnPgm29.Location = new System.Drawing.Point(3, 648);
            this.pnPgm29.Name = "pnPgm29";
            this.pnPgm29.RowLineThickness = 1;
            this.pnPgm29.Rows = "1";
            this.pnPgm29.Size = new System.Drawing.Size(334, 21);
            this.pnPgm29.TabIndex = 45;
            this.pnPgm29.Tag = null;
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
            this.pnPgm30.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm30.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm30.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm30.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm30.BorderThickness = 0;
            this.pnPgm30.ColumnLineThickness = 1;
            this.pnPgm30.Columns = "1";
            this.pnPgm30.Controls.Add(this.lbDescriptionL30);
            this.pnPgm30.Controls.Add(this.lbSizeL30);
            this.pnPgm30.Controls.Add(this.lbNameL30);
            this.pnPgm30.Controls.Add(this.pbL30);
            this.pnPgm30.DrawColumnOverHeader = true;
            this.pnPgm30.DrawRowOverHeader = true;
            this.pnPgm30.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm30.HeaderBottomHeight = 0;
            this.pnPgm30.HeaderLeftWidth = 0;
            this.pnPgm30.HeaderRightWidth = 0;
            this.pnPgm30.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm30.HeaderTopHeight = 0;
            this.pnPgm30.Location = new System.Drawing.Point(3, 671);
            this.pnPgm30.Name = "pnPgm30";
            this.pnPgm30.RowLineThickness = 1;
            this.pnPgm30.Rows = "1";
            this.pnPgm30.Size = new System.Drawing.Size(334, 21);
            this.pnPgm30.TabIndex = 44;
            this.pnPgm30.Tag = null;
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
            this.pnPgm31.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm31.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm31.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm31.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm31.BorderThickness = 0;
            this.pnPgm31.ColumnLineThickness = 1;
            this.pnPgm31.Columns = "1";
            this.pnPgm31.Controls.Add(this.lbDescriptionL31);
            this.pnPgm31.Controls.Add(this.lbSizeL31);
            this.pnPgm31.Controls.Add(this.lbNameL31);
            this.pnPgm31.Controls.Add(this.pbL31);
            this.pnPgm31.DrawColumnOverHeader = true;
            this.pnPgm31.DrawRowOverHeader = true;
            this.pnPgm31.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm31.HeaderBottomHeight = 0;
            this.pnPgm31.HeaderLeftWidth = 0;
            this.pnPgm31.HeaderRightWidth = 0;
            this.pnPgm31.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm31.HeaderTopHeight = 0;
            this.pnPgm31.Location = new System.Drawing.Point(3, 694);
            this.pnPgm31.Name = "pnPgm31";
            this.pnPgm31.RowLineThickness = 1;
            this.pnPgm31.Rows = "1";
            this.pnPgm31.Size = new System.Drawing.Size(334, 21);
            this.pnPgm31.TabIndex = 43;
            this.pnPgm31.Tag = null;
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
            this.pnPgm32.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm32.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm32.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm32.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm32.BorderThickness = 0;
            this.pnPgm32.ColumnLineThickness = 1;
            this.pnPgm32.Columns = "1";
            this.pnPgm32.Controls.Add(this.lbDescriptionL32);
            this.pnPgm32.Controls.Add(this.lbSizeL32);
            this.pnPgm32.Controls.Add(this.lbNameL32);
            this.pnPgm32.Controls.Add(this.pbL32);
            this.pnPgm32.DrawColumnOverHeader = true;
            this.pnPgm32.DrawRowOverHeader = true;
            this.pnPgm32.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm32.HeaderBottomHeight = 0;
            this.pnPgm32.HeaderLeftWidth = 0;
            this.pnPgm32.HeaderRightWidth = 0;
            this.pnPgm32.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm32.HeaderTopHeight = 0;
            this.pnPgm32.Location = new System.Drawing.Point(3, 717);
            this.pnPgm32.Name = "pnPgm32";
            this.pnPgm32.RowLineThickness = 1;
            this.pnPgm32.Rows = "1";
            this.pnPgm32.Size = new System.Drawing.Size(334, 21);
            this.pnPgm32.TabIndex = 42;
            this.pnPgm32.Tag = null;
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
            this.pnPgm33.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm33.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm33.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm33.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm33.BorderThickness = 0;
            this.pnPgm33.ColumnLineThickness = 1;
            this.pnPgm33.Columns = "1";
            this.pnPgm33.Controls.Add(this.lbDescriptionL33);
            this.pnPgm33.Controls.Add(this.lbSizeL33);
            this.pnPgm33.Controls.Add(this.lbNameL33);
            this.pnPgm33.Controls.Add(this.pbL33);
            this.pnPgm33.DrawColumnOverHeader = true;
            this.pnPgm33.DrawRowOverHeader = true;
            this.pnPgm33.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm33.HeaderBottomHeight = 0;
            this.pnPgm33.HeaderLeftWidth = 0;
            this.pnPgm33.HeaderRightWidth = 0;
            this.pnPgm33.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm33.HeaderTopHeight = 0;
            this.pnPgm33.Location = new System.Drawing.Point(3, 740);
            this.pnPgm33.Name = "pnPgm33";
            this.pnPgm33.RowLineThickness = 1;
            this.pnPgm33.Rows = "1";
            this.pnPgm33.Size = new System.Drawing.Size(334, 21);
            this.pnPgm33.TabIndex = 41;
            this.pnPgm33.Tag = null;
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
            this.pnPgm34.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm34.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm34.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm34.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm34.BorderThickness = 0;
            this.pnPgm34.ColumnLineThickness = 1;
            this.pnPgm34.Columns = "1";
            this.pnPgm34.Controls.Add(this.lbDescriptionL34);
            this.pnPgm34.Controls.Add(this.lbSizeL34);
            this.pnPgm34.Controls.Add(this.lbNameL34);
            this.pnPgm34.Controls.Add(this.pbL34);
            this.pnPgm34.DrawColumnOverHeader = true;
            this.pnPgm34.DrawRowOverHeader = true;
            this.pnPgm34.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm34.HeaderBottomHeight = 0;
            this.pnPgm34.HeaderLeftWidth = 0;
            this.pnPgm34.HeaderRightWidth = 0;
            this.pnPgm34.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm34.HeaderTopHeight = 0;
            this.pnPgm34.Location = new System.Drawing.Point(3, 763);
            this.pnPgm34.Name = "pnPgm34";
            this.pnPgm34.RowLineThickness = 1;
            this.pnPgm34.Rows = "1";
            this.pnPgm34.Size = new System.Drawing.Size(334, 21);
            this.pnPgm34.TabIndex = 40;
            this.pnPgm34.Tag = null;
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
            this.pnPgm35.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm35.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm35.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm35.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm35.BorderThickness = 0;
            this.pnPgm35.ColumnLineThickness = 1;
            this.pnPgm35.Columns = "1";
            this.pnPgm35.Controls.Add(this.lbDescriptionL35);
            this.pnPgm35.Controls.Add(this.lbSizeL35);
            this.pnPgm35.Controls.Add(this.lbNameL35);
            this.pnPgm35.Controls.Add(this.pbL35);
            this.pnPgm35.DrawColumnOverHeader = true;
            this.pnPgm35.DrawRowOverHeader = true;
            this.pnPgm35.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm35.HeaderBottomHeight = 0;
            this.pnPgm35.HeaderLeftWidth = 0;
            this.pnPgm35.HeaderRightWidth = 0;
            this.pnPgm35.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm35.HeaderTopHeight = 0;
            this.pnPgm35.Location = new System.Drawing.Point(3, 786);
            this.pnPgm35.Name = "pnPgm35";
            this.pnPgm35.RowLineThickness = 1;
            this.pnPgm35.Rows = "1";
            this.pnPgm35.Size = new System.Drawing.Size(334, 21);
            this.pnPgm35.TabIndex = 39;
            this.pnPgm35.Tag = null;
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
            this.pnPgm22.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm22.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm22.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm22.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm22.BorderThickness = 0;
            this.pnPgm22.ColumnLineThickness = 1;
            this.pnPgm22.Columns = "1";
            this.pnPgm22.Controls.Add(this.lbDescriptionL22);
            this.pnPgm22.Controls.Add(this.lbSizeL22);
            this.pnPgm22.Controls.Add(this.lbNameL22);
            this.pnPgm22.Controls.Add(this.pbL22);
            this.pnPgm22.DrawColumnOverHeader = true;
            this.pnPgm22.DrawRowOverHeader = true;
            this.pnPgm22.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm22.HeaderBottomHeight = 0;
            this.pnPgm22.HeaderLeftWidth = 0;
            this.pnPgm22.HeaderRightWidth = 0;
            this.pnPgm22.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm22.HeaderTopHeight = 0;
            this.pnPgm22.Location = new System.Drawing.Point(3, 486);
            this.pnPgm22.Name = "pnPgm22";
            this.pnPgm22.RowLineThickness = 1;
            this.pnPgm22.Rows = "1";
            this.pnPgm22.Size = new System.Drawing.Size(334, 21);
            this.pnPgm22.TabIndex = 38;
            this.pnPgm22.Tag = null;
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
            this.pnPgm23.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm23.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm23.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm23.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm23.BorderThickness = 0;
            this.pnPgm23.ColumnLineThickness = 1;
            this.pnPgm23.Columns = "1";
            this.pnPgm23.Controls.Add(this.lbDescriptionL23);
            this.pnPgm23.Controls.Add(this.lbSizeL23);
            this.pnPgm23.Controls.Add(this.lbNameL23);
            this.pnPgm23.Controls.Add(this.pbL23);
            this.pnPgm23.DrawColumnOverHeader = true;
            this.pnPgm23.DrawRowOverHeader = true;
            this.pnPgm23.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm23.HeaderBottomHeight = 0;
            this.pnPgm23.HeaderLeftWidth = 0;
            this.pnPgm23.HeaderRightWidth = 0;
            this.pnPgm23.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm23.HeaderTopHeight = 0;
            this.pnPgm23.Location = new System.Drawing.Point(3, 509);
            this.pnPgm23.Name = "pnPgm23";
            this.pnPgm23.RowLineThickness = 1;
            this.pnPgm23.Rows = "1";
            this.pnPgm23.Size = new System.Drawing.Size(334, 21);
            this.pnPgm23.TabIndex = 37;
            this.pnPgm23.Tag = null;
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
            this.pnPgm24.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm24.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm24.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm24.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm24.BorderThickness = 0;
            this.pnPgm24.ColumnLineThickness = 1;
            this.pnPgm24.Columns = "1";
            this.pnPgm24.Controls.Add(this.lbDescriptionL24);
            this.pnPgm24.Controls.Add(this.lbSizeL24);
            this.pnPgm24.Controls.Add(this.lbNameL24);
            this.pnPgm24.Controls.Add(this.pbL24);
            this.pnPgm24.DrawColumnOverHeader = true;
            this.pnPgm24.DrawRowOverHeader = true;
            this.pnPgm24.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm24.HeaderBottomHeight = 0;
            this.pnPgm24.HeaderLeftWidth = 0;
            this.pnPgm24.HeaderRightWidth = 0;
            this.pnPgm24.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm24.HeaderTopHeight = 0;
            this.pnPgm24.Location = new System.Drawing.Point(3, 532);
            this.pnPgm24.Name = "pnPgm24";
            this.pnPgm24.RowLineThickness = 1;
            this.pnPgm24.Rows = "1";
            this.pnPgm24.Size = new System.Drawing.Size(334, 21);
            this.pnPgm24.TabIndex = 36;
            this.pnPgm24.Tag = null;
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
            this.pnPgm25.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm25.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm25.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm25.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm25.BorderThickness = 0;
            this.pnPgm25.ColumnLineThickness = 1;
            this.pnPgm25.Columns = "1";
            this.pnPgm25.Controls.Add(this.lbDescriptionL25);
            this.pnPgm25.Controls.Add(this.lbSizeL25);
            this.pnPgm25.Controls.Add(this.lbNameL25);
            this.pnPgm25.Controls.Add(this.pbL25);
            this.pnPgm25.DrawColumnOverHeader = true;
            this.pnPgm25.DrawRowOverHeader = true;
            this.pnPgm25.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm25.HeaderBottomHeight = 0;
            this.pnPgm25.HeaderLeftWidth = 0;
            this.pnPgm25.HeaderRightWidth = 0;
            this.pnPgm25.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm25.HeaderTopHeight = 0;
            this.pnPgm25.Location = new System.Drawing.Point(3, 555);
            this.pnPgm25.Name = "pnPgm25";
            this.pnPgm25.RowLineThickness = 1;
            this.pnPgm25.Rows = "1";
            this.pnPgm25.Size = new System.Drawing.Size(334, 21);
            this.pnPgm25.TabIndex = 35;
            this.pnPgm25.Tag = null;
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
            this.pnPgm26.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm26.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm26.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm26.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm26.BorderThickness = 0;
            this.pnPgm26.ColumnLineThickness = 1;
            this.pnPgm26.Columns = "1";
            this.pnPgm26.Controls.Add(this.lbDescriptionL26);
            this.pnPgm26.Controls.Add(this.lbSizeL26);
            this.pnPgm26.Controls.Add(this.lbNameL26);
            this.pnPgm26.Controls.Add(this.pbL26);
            this.pnPgm26.DrawColumnOverHeader = true;
            this.pnPgm26.DrawRowOverHeader = true;
            this.pnPgm26.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm26.HeaderBottomHeight = 0;
            this.pnPgm26.HeaderLeftWidth = 0;
            this.pnPgm26.HeaderRightWidth = 0;
            this.pnPgm26.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm26.HeaderTopHeight = 0;
            this.pnPgm26.Location = new System.Drawing.Point(3, 578);
            this.pnPgm26.Name = "pnPgm26";
            this.pnPgm26.RowLineThickness = 1;
            this.pnPgm26.Rows = "1";
            this.pnPgm26.Size = new System.Drawing.Size(334, 21);
            this.pnPgm26.TabIndex = 34;
            this.pnPgm26.Tag = null;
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
            this.pnPgm27.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm27.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm27.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm27.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm27.BorderThickness = 0;
            this.pnPgm27.ColumnLineThickness = 1;
            this.pnPgm27.Columns = "1";
            this.pnPgm27.Controls.Add(this.lbDescriptionL27);
            this.pnPgm27.Controls.Add(this.lbSizeL27);
            this.pnPgm27.Controls.Add(this.lbNameL27);
            this.pnPgm27.Controls.Add(this.pbL27);
            this.pnPgm27.DrawColumnOverHeader = true;
            this.pnPgm27.DrawRowOverHeader = true;
            this.pnPgm27.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm27.HeaderBottomHeight = 0;
            this.pnPgm27.HeaderLeftWidth = 0;
            this.pnPgm27.HeaderRightWidth = 0;
            this.pnPgm27.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm27.HeaderTopHeight = 0;
            this.pnPgm27.Location = new System.Drawing.Point(3, 601);
            this.pnPgm27.Name = "pnPgm27";
            this.pnPgm27.RowLineThickness = 1;
            this.pnPgm27.Rows = "1";
            this.pnPgm27.Size = new System.Drawing.Size(334, 21);
            this.pnPgm27.TabIndex = 33;
            this.pnPgm27.Tag = null;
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
            this.pnPgm28.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm28.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm28.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm28.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm28.BorderThickness = 0;
            this.pnPgm28.ColumnLineThickness = 1;
            this.pnPgm28.Columns = "1";
            this.pnPgm28.Controls.Add(this.lbDescriptionL28);
            this.pnPgm28.Controls.Add(this.lbSizeL28);
            this.pnPgm28.Controls.Add(this.lbNameL28);
            this.pnPgm28.Controls.Add(this.pbL28);
            this.pnPgm28.DrawColumnOverHeader = true;
            this.pnPgm28.DrawRowOverHeader = true;
            this.pnPgm28.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm28.HeaderBottomHeight = 0;
            this.pnPgm28.HeaderLeftWidth = 0;
            this.pnPgm28.HeaderRightWidth = 0;
            this.pnPgm28.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm28.HeaderTopHeight = 0;
            this.pnPgm28.Location = new System.Drawing.Point(3, 624);
            this.pnPgm28.Name = "pnPgm28";
            this.pnPgm28.RowLineThickness = 1;
            this.pnPgm28.Rows = "1";
            this.pnPgm28.Size = new System.Drawing.Size(334, 21);
            this.pnPgm28.TabIndex = 32;
            this.pnPgm28.Tag = null;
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
            this.pnPgm21.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm21.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm21.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm21.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm21.BorderThickness = 0;
            this.pnPgm21.ColumnLineThickness = 1;
            this.pnPgm21.Columns = "1";
            this.pnPgm21.Controls.Add(this.lbDescriptionL21);
            this.pnPgm21.Controls.Add(this.lbSizeL21);
            this.pnPgm21.Controls.Add(this.lbNameL21);
            this.pnPgm21.Controls.Add(this.pbL21);
            this.pnPgm21.DrawColumnOverHeader = true;
            this.pnPgm21.DrawRowOverHeader = true;
            this.pnPgm21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm21.HeaderBottomHeight = 0;
            this.pnPgm21.HeaderLeftWidth = 0;
            this.pnPgm21.HeaderRightWidth = 0;
            this.pnPgm21.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm21.HeaderTopHeight = 0;
            this.pnPgm21.Location = new System.Drawing.Point(3, 463);
            this.pnPgm21.Name = "pnPgm21";
            this.pnPgm21.RowLineThickness = 1;
            this.pnPgm21.Rows = "1";
            this.pnPgm21.Size = new System.Drawing.Size(334, 21);
            this.pnPgm21.TabIndex = 31;
            this.pnPgm21.Tag = null;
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
            this.pnPgm20.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm20.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm20.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm20.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm20.BorderThickness = 0;
            this.pnPgm20.ColumnLineThickness = 1;
            this.pnPgm20.Columns = "1";
            this.pnPgm20.Controls.Add(this.lbDescriptionL20);
            this.pnPgm20.Controls.Add(this.lbSizeL20);
            this.pnPgm20.Controls.Add(this.lbNameL20);
            this.pnPgm20.Controls.Add(this.pbL20);
            this.pnPgm20.DrawColumnOverHeader = true;
            this.pnPgm20.DrawRowOverHeader = true;
            this.pnPgm20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm20.HeaderBottomHeight = 0;
            this.pnPgm20.HeaderLeftWidth = 0;
            this.pnPgm20.HeaderRightWidth = 0;
            this.pnPgm20.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm20.HeaderTopHeight = 0;
            this.pnPgm20.Location = new System.Drawing.Point(3, 440);
            this.pnPgm20.Name = "pnPgm20";
            this.pnPgm20.RowLineThickness = 1;
            this.pnPgm20.Rows = "1";
            this.pnPgm20.Size = new System.Drawing.Size(334, 21);
            this.pnPgm20.TabIndex = 30;
            this.pnPgm20.Tag = null;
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
            this.pnPgm19.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm19.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm19.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm19.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm19.BorderThickness = 0;
            this.pnPgm19.ColumnLineThickness = 1;
            this.pnPgm19.Columns = "1";
            this.pnPgm19.Controls.Add(this.lbDescriptionL19);
            this.pnPgm19.Controls.Add(this.lbSizeL19);
            this.pnPgm19.Controls.Add(this.lbNameL19);
            this.pnPgm19.Controls.Add(this.pbL19);
            this.pnPgm19.DrawColumnOverHeader = true;
            this.pnPgm19.DrawRowOverHeader = true;
            this.pnPgm19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm19.HeaderBottomHeight = 0;
            this.pnPgm19.HeaderLeftWidth = 0;
            this.pnPgm19.HeaderRightWidth = 0;
            this.pnPgm19.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm19.HeaderTopHeight = 0;
            this.pnPgm19.Location = new System.Drawing.Point(3, 417);
            this.pnPgm19.Name = "pnPgm19";
            this.pnPgm19.RowLineThickness = 1;
            this.pnPgm19.Rows = "1";
            this.pnPgm19.Size = new System.Drawing.Size(334, 21);
            this.pnPgm19.TabIndex = 29;
            this.pnPgm19.Tag = null;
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
            this.pnPgm18.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm18.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm18.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm18.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm18.BorderThickness = 0;
            this.pnPgm18.ColumnLineThickness = 1;
            this.pnPgm18.Columns = "1";
            this.pnPgm18.Controls.Add(this.lbDescriptionL18);
            this.pnPgm18.Controls.Add(this.lbSizeL18);
            this.pnPgm18.Controls.Add(this.lbNameL18);
            this.pnPgm18.Controls.Add(this.pbL18);
            this.pnPgm18.DrawColumnOverHeader = true;
            this.pnPgm18.DrawRowOverHeader = true;
            this.pnPgm18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm18.HeaderBottomHeight = 0;
            this.pnPgm18.HeaderLeftWidth = 0;
            this.pnPgm18.HeaderRightWidth = 0;
            this.pnPgm18.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm18.HeaderTopHeight = 0;
            this.pnPgm18.Location = new System.Drawing.Point(3, 394);
            this.pnPgm18.Name = "pnPgm18";
            this.pnPgm18.RowLineThickness = 1;
            this.pnPgm18.Rows = "1";
            this.pnPgm18.Size = new System.Drawing.Size(334, 21);
            this.pnPgm18.TabIndex = 27;
            this.pnPgm18.Tag = null;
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
            this.pnPgm17.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm17.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm17.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm17.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm17.BorderThickness = 0;
            this.pnPgm17.ColumnLineThickness = 1;
            this.pnPgm17.Columns = "1";
            this.pnPgm17.Controls.Add(this.lbDescriptionL17);
            this.pnPgm17.Controls.Add(this.lbSizeL17);
            this.pnPgm17.Controls.Add(this.lbNameL17);
            this.pnPgm17.Controls.Add(this.pbL17);
            this.pnPgm17.DrawColumnOverHeader = true;
            this.pnPgm17.DrawRowOverHeader = true;
            this.pnPgm17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm17.HeaderBottomHeight = 0;
            this.pnPgm17.HeaderLeftWidth = 0;
            this.pnPgm17.HeaderRightWidth = 0;
            this.pnPgm17.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm17.HeaderTopHeight = 0;
            this.pnPgm17.Location = new System.Drawing.Point(3, 371);
            this.pnPgm17.Name = "pnPgm17";
            this.pnPgm17.RowLineThickness = 1;
            this.pnPgm17.Rows = "1";
            this.pnPgm17.Size = new System.Drawing.Size(334, 21);
            this.pnPgm17.TabIndex = 28;
            this.pnPgm17.Tag = null;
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
            this.pnPgm16.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm16.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm16.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm16.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm16.BorderThickness = 0;
            this.pnPgm16.ColumnLineThickness = 1;
            this.pnPgm16.Columns = "1";
            this.pnPgm16.Controls.Add(this.lbDescriptionL16);
            this.pnPgm16.Controls.Add(this.lbSizeL16);
            this.pnPgm16.Controls.Add(this.lbNameL16);
            this.pnPgm16.Controls.Add(this.pbL16);
            this.pnPgm16.DrawColumnOverHeader = true;
            this.pnPgm16.DrawRowOverHeader = true;
            this.pnPgm16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm16.HeaderBottomHeight = 0;
            this.pnPgm16.HeaderLeftWidth = 0;
            this.pnPgm16.HeaderRightWidth = 0;
            this.pnPgm16.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm16.HeaderTopHeight = 0;
            this.pnPgm16.Location = new System.Drawing.Point(3, 348);
            this.pnPgm16.Name = "pnPgm16";
            this.pnPgm16.RowLineThickness = 1;
            this.pnPgm16.Rows = "1";
            this.pnPgm16.Size = new System.Drawing.Size(334, 21);
            this.pnPgm16.TabIndex = 26;
            this.pnPgm16.Tag = null;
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
            this.pnPgm15.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm15.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm15.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm15.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm15.BorderThickness = 0;
            this.pnPgm15.ColumnLineThickness = 1;
            this.pnPgm15.Columns = "1";
            this.pnPgm15.Controls.Add(this.lbDescriptionL15);
            this.pnPgm15.Controls.Add(this.lbSizeL15);
            this.pnPgm15.Controls.Add(this.lbNameL15);
            this.pnPgm15.Controls.Add(this.pbL15);
            this.pnPgm15.DrawColumnOverHeader = true;
            this.pnPgm15.DrawRowOverHeader = true;
            this.pnPgm15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm15.HeaderBottomHeight = 0;
            this.pnPgm15.HeaderLeftWidth = 0;
            this.pnPgm15.HeaderRightWidth = 0;
            this.pnPgm15.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm15.HeaderTopHeight = 0;
            this.pnPgm15.Location = new System.Drawing.Point(3, 325);
            this.pnPgm15.Name = "pnPgm15";
            this.pnPgm15.RowLineThickness = 1;
            this.pnPgm15.Rows = "1";
            this.pnPgm15.Size = new System.Drawing.Size(334, 21);
            this.pnPgm15.TabIndex = 25;
            this.pnPgm15.Tag = null;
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
            this.pnPgm08.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm08.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm08.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm08.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm08.BorderThickness = 0;
            this.pnPgm08.ColumnLineThickness = 1;
            this.pnPgm08.Columns = "1";
            this.pnPgm08.Controls.Add(this.lbDescriptionL08);
            this.pnPgm08.Controls.Add(this.lbSizeL08);
            this.pnPgm08.Controls.Add(this.lbNameL08);
            this.pnPgm08.Controls.Add(this.pbL08);
            this.pnPgm08.DrawColumnOverHeader = true;
            this.pnPgm08.DrawRowOverHeader = true;
            this.pnPgm08.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm08.HeaderBottomHeight = 0;
            this.pnPgm08.HeaderLeftWidth = 0;
            this.pnPgm08.HeaderRightWidth = 0;
            this.pnPgm08.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm08.HeaderTopHeight = 0;
            this.pnPgm08.Location = new System.Drawing.Point(3, 164);
            this.pnPgm08.Name = "pnPgm08";
            this.pnPgm08.RowLineThickness = 1;
            this.pnPgm08.Rows = "1";
            this.pnPgm08.Size = new System.Drawing.Size(334, 21);
            this.pnPgm08.TabIndex = 24;
            this.pnPgm08.Tag = null;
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
            this.pnPgm09.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm09.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm09.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm09.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm09.BorderThickness = 0;
            this.pnPgm09.ColumnLineThickness = 1;
            this.pnPgm09.Columns = "1";
            this.pnPgm09.Controls.Add(this.lbDescriptionL09);
            this.pnPgm09.Controls.Add(this.lbSizeL09);
            this.pnPgm09.Controls.Add(this.lbNameL09);
            this.pnPgm09.Controls.Add(this.pbL09);
            this.pnPgm09.DrawColumnOverHeader = true;
            this.pnPgm09.DrawRowOverHeader = true;
            this.pnPgm09.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm09.HeaderBottomHeight = 0;
            this.pnPgm09.HeaderLeftWidth = 0;
            this.pnPgm09.HeaderRightWidth = 0;
            this.pnPgm09.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm09.HeaderTopHeight = 0;
            this.pnPgm09.Location = new System.Drawing.Point(3, 187);
            this.pnPgm09.Name = "pnPgm09";
            this.pnPgm09.RowLineThickness = 1;
            this.pnPgm09.Rows = "1";
            this.pnPgm09.Size = new System.Drawing.Size(334, 21);
            this.pnPgm09.TabIndex = 23;
            this.pnPgm09.Tag = null;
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
            this.pnPgm10.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm10.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm10.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm10.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm10.BorderThickness = 0;
            this.pnPgm10.ColumnLineThickness = 1;
            this.pnPgm10.Columns = "1";
            this.pnPgm10.Controls.Add(this.lbDescriptionL10);
            this.pnPgm10.Controls.Add(this.lbSizeL10);
            this.pnPgm10.Controls.Add(this.lbNameL10);
            this.pnPgm10.Controls.Add(this.pbL10);
            this.pnPgm10.DrawColumnOverHeader = true;
            this.pnPgm10.DrawRowOverHeader = true;
            this.pnPgm10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm10.HeaderBottomHeight = 0;
            this.pnPgm10.HeaderLeftWidth = 0;
            this.pnPgm10.HeaderRightWidth = 0;
            this.pnPgm10.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm10.HeaderTopHeight = 0;
            this.pnPgm10.Location = new System.Drawing.Point(3, 210);
            this.pnPgm10.Name = "pnPgm10";
            this.pnPgm10.RowLineThickness = 1;
            this.pnPgm10.Rows = "1";
            this.pnPgm10.Size = new System.Drawing.Size(334, 21);
            this.pnPgm10.TabIndex = 22;
            this.pnPgm10.Tag = null;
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
            this.pnPgm11.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm11.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm11.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm11.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm11.BorderThickness = 0;
            this.pnPgm11.ColumnLineThickness = 1;
            this.pnPgm11.Columns = "1";
            this.pnPgm11.Controls.Add(this.lbDescriptionL11);
            this.pnPgm11.Controls.Add(this.lbSizeL11);
            this.pnPgm11.Controls.Add(this.lbNameL11);
            this.pnPgm11.Controls.Add(this.pbL11);
            this.pnPgm11.DrawColumnOverHeader = true;
            this.pnPgm11.DrawRowOverHeader = true;
            this.pnPgm11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm11.HeaderBottomHeight = 0;
            this.pnPgm11.HeaderLeftWidth = 0;
            this.pnPgm11.HeaderRightWidth = 0;
            this.pnPgm11.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm11.HeaderTopHeight = 0;
            this.pnPgm11.Location = new System.Drawing.Point(3, 233);
            this.pnPgm11.Name = "pnPgm11";
            this.pnPgm11.RowLineThickness = 1;
            this.pnPgm11.Rows = "1";
            this.pnPgm11.Size = new System.Drawing.Size(334, 21);
            this.pnPgm11.TabIndex = 21;
            this.pnPgm11.Tag = null;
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
            this.pnPgm12.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm12.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm12.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm12.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm12.BorderThickness = 0;
            this.pnPgm12.ColumnLineThickness = 1;
            this.pnPgm12.Columns = "1";
            this.pnPgm12.Controls.Add(this.lbDescriptionL12);
            this.pnPgm12.Controls.Add(this.lbSizeL12);
            this.pnPgm12.Controls.Add(this.lbNameL12);
            this.pnPgm12.Controls.Add(this.pbL12);
            this.pnPgm12.DrawColumnOverHeader = true;
            this.pnPgm12.DrawRowOverHeader = true;
            this.pnPgm12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm12.HeaderBottomHeight = 0;
            this.pnPgm12.HeaderLeftWidth = 0;
            this.pnPgm12.HeaderRightWidth = 0;
            this.pnPgm12.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm12.HeaderTopHeight = 0;
            this.pnPgm12.Location = new System.Drawing.Point(3, 256);
            this.pnPgm12.Name = "pnPgm12";
            this.pnPgm12.RowLineThickness = 1;
            this.pnPgm12.Rows = "1";
            this.pnPgm12.Size = new System.Drawing.Size(334, 21);
            this.pnPgm12.TabIndex = 20;
            this.pnPgm12.Tag = null;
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
            this.pnPgm13.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm13.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm13.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm13.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm13.BorderThickness = 0;
            this.pnPgm13.ColumnLineThickness = 1;
            this.pnPgm13.Columns = "1";
            this.pnPgm13.Controls.Add(this.lbDescriptionL13);
            this.pnPgm13.Controls.Add(this.lbSizeL13);
            this.pnPgm13.Controls.Add(this.lbNameL13);
            this.pnPgm13.Controls.Add(this.pbL13);
            this.pnPgm13.DrawColumnOverHeader = true;
            this.pnPgm13.DrawRowOverHeader = true;
            this.pnPgm13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm13.HeaderBottomHeight = 0;
            this.pnPgm13.HeaderLeftWidth = 0;
            this.pnPgm13.HeaderRightWidth = 0;
            this.pnPgm13.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm13.HeaderTopHeight = 0;
            this.pnPgm13.Location = new System.Drawing.Point(3, 279);
            this.pnPgm13.Name = "pnPgm13";
            this.pnPgm13.RowLineThickness = 1;
            this.pnPgm13.Rows = "1";
            this.pnPgm13.Size = new System.Drawing.Size(334, 21);
            this.pnPgm13.TabIndex = 19;
            this.pnPgm13.Tag = null;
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
            this.pnPgm14.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm14.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm14.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm14.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm14.BorderThickness = 0;
            this.pnPgm14.ColumnLineThickness = 1;
            this.pnPgm14.Columns = "1";
            this.pnPgm14.Controls.Add(this.lbDescriptionL14);
            this.pnPgm14.Controls.Add(this.lbSizeL14);
            this.pnPgm14.Controls.Add(this.lbNameL14);
            this.pnPgm14.Controls.Add(this.pbL14);
            this.pnPgm14.DrawColumnOverHeader = true;
            this.pnPgm14.DrawRowOverHeader = true;
            this.pnPgm14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm14.HeaderBottomHeight = 0;
            this.pnPgm14.HeaderLeftWidth = 0;
            this.pnPgm14.HeaderRightWidth = 0;
            this.pnPgm14.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm14.HeaderTopHeight = 0;
            this.pnPgm14.Location = new System.Drawing.Point(3, 302);
            this.pnPgm14.Name = "pnPgm14";
            this.pnPgm14.RowLineThickness = 1;
            this.pnPgm14.Rows = "1";
            this.pnPgm14.Size = new System.Drawing.Size(334, 21);
            this.pnPgm14.TabIndex = 18;
            this.pnPgm14.Tag = null;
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
            this.pnPgm07.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm07.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm07.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm07.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm07.BorderThickness = 0;
            this.pnPgm07.ColumnLineThickness = 1;
            this.pnPgm07.Columns = "1";
            this.pnPgm07.Controls.Add(this.lbDescriptionL07);
            this.pnPgm07.Controls.Add(this.lbSizeL07);
            this.pnPgm07.Controls.Add(this.lbNameL07);
            this.pnPgm07.Controls.Add(this.pbL07);
            this.pnPgm07.DrawColumnOverHeader = true;
            this.pnPgm07.DrawRowOverHeader = true;
            this.pnPgm07.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm07.HeaderBottomHeight = 0;
            this.pnPgm07.HeaderLeftWidth = 0;
            this.pnPgm07.HeaderRightWidth = 0;
            this.pnPgm07.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm07.HeaderTopHeight = 0;
            this.pnPgm07.Location = new System.Drawing.Point(3, 141);
            this.pnPgm07.Name = "pnPgm07";
            this.pnPgm07.RowLineThickness = 1;
            this.pnPgm07.Rows = "1";
            this.pnPgm07.Size = new System.Drawing.Size(334, 21);
            this.pnPgm07.TabIndex = 17;
            this.pnPgm07.Tag = null;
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
            this.pnPgm06.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm06.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm06.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm06.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm06.BorderThickness = 0;
            this.pnPgm06.ColumnLineThickness = 1;
            this.pnPgm06.Columns = "1";
            this.pnPgm06.Controls.Add(this.lbDescriptionL06);
            this.pnPgm06.Controls.Add(this.lbSizeL06);
            this.pnPgm06.Controls.Add(this.lbNameL06);
            this.pnPgm06.Controls.Add(this.pbL06);
            this.pnPgm06.DrawColumnOverHeader = true;
            this.pnPgm06.DrawRowOverHeader = true;
            this.pnPgm06.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm06.HeaderBottomHeight = 0;
            this.pnPgm06.HeaderLeftWidth = 0;
            this.pnPgm06.HeaderRightWidth = 0;
            this.pnPgm06.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm06.HeaderTopHeight = 0;
            this.pnPgm06.Location = new System.Drawing.Point(3, 118);
            this.pnPgm06.Name = "pnPgm06";
            this.pnPgm06.RowLineThickness = 1;
            this.pnPgm06.Rows = "1";
            this.pnPgm06.Size = new System.Drawing.Size(334, 21);
            this.pnPgm06.TabIndex = 16;
            this.pnPgm06.Tag = null;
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
            this.pnPgm05.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm05.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm05.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm05.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm05.BorderThickness = 0;
            this.pnPgm05.ColumnLineThickness = 1;
            this.pnPgm05.Columns = "1";
            this.pnPgm05.Controls.Add(this.lbDescriptionL05);
            this.pnPgm05.Controls.Add(this.lbSizeL05);
            this.pnPgm05.Controls.Add(this.lbNameL05);
            this.pnPgm05.Controls.Add(this.pbL05);
            this.pnPgm05.DrawColumnOverHeader = true;
            this.pnPgm05.DrawRowOverHeader = true;
            this.pnPgm05.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm05.HeaderBottomHeight = 0;
            this.pnPgm05.HeaderLeftWidth = 0;
            this.pnPgm05.HeaderRightWidth = 0;
            this.pnPgm05.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm05.HeaderTopHeight = 0;
            this.pnPgm05.Location = new System.Drawing.Point(3, 95);
            this.pnPgm05.Name = "pnPgm05";
            this.pnPgm05.RowLineThickness = 1;
            this.pnPgm05.Rows = "1";
            this.pnPgm05.Size = new System.Drawing.Size(334, 21);
            this.pnPgm05.TabIndex = 15;
            this.pnPgm05.Tag = null;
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
            this.pnPgm04.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm04.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm04.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm04.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm04.BorderThickness = 0;
            this.pnPgm04.ColumnLineThickness = 1;
            this.pnPgm04.Columns = "1";
            this.pnPgm04.Controls.Add(this.lbDescriptionL04);
            this.pnPgm04.Controls.Add(this.lbSizeL04);
            this.pnPgm04.Controls.Add(this.lbNameL04);
            this.pnPgm04.Controls.Add(this.pbL04);
            this.pnPgm04.DrawColumnOverHeader = true;
            this.pnPgm04.DrawRowOverHeader = true;
            this.pnPgm04.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm04.HeaderBottomHeight = 0;
            this.pnPgm04.HeaderLeftWidth = 0;
            this.pnPgm04.HeaderRightWidth = 0;
            this.pnPgm04.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm04.HeaderTopHeight = 0;
            this.pnPgm04.Location = new System.Drawing.Point(3, 72);
            this.pnPgm04.Name = "pnPgm04";
            this.pnPgm04.RowLineThickness = 1;
            this.pnPgm04.Rows = "1";
            this.pnPgm04.Size = new System.Drawing.Size(334, 21);
            this.pnPgm04.TabIndex = 14;
            this.pnPgm04.Tag = null;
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
            this.pnPgm03.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm03.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm03.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm03.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm03.BorderThickness = 0;
            this.pnPgm03.ColumnLineThickness = 1;
            this.pnPgm03.Columns = "1";
            this.pnPgm03.Controls.Add(this.lbDescriptionL03);
            this.pnPgm03.Controls.Add(this.lbSizeL03);
            this.pnPgm03.Controls.Add(this.lbNameL03);
            this.pnPgm03.Controls.Add(this.pbL03);
            this.pnPgm03.DrawColumnOverHeader = true;
            this.pnPgm03.DrawRowOverHeader = true;
            this.pnPgm03.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm03.HeaderBottomHeight = 0;
            this.pnPgm03.HeaderLeftWidth = 0;
            this.pnPgm03.HeaderRightWidth = 0;
            this.pnPgm03.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm03.HeaderTopHeight = 0;
            this.pnPgm03.Location = new System.Drawing.Point(3, 49);
            this.pnPgm03.Name = "pnPgm03";
            this.pnPgm03.RowLineThickness = 1;
            this.pnPgm03.Rows = "1";
            this.pnPgm03.Size = new System.Drawing.Size(334, 21);
            this.pnPgm03.TabIndex = 14;
            this.pnPgm03.Tag = null;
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
            this.pnPgm02.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm02.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm02.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm02.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm02.BorderThickness = 0;
            this.pnPgm02.ColumnLineThickness = 1;
            this.pnPgm02.Columns = "1";
            this.pnPgm02.Controls.Add(this.lbDescriptionL02);
            this.pnPgm02.Controls.Add(this.lbSizeL02);
            this.pnPgm02.Controls.Add(this.lbNameL02);
            this.pnPgm02.Controls.Add(this.pbL02);
            this.pnPgm02.DrawColumnOverHeader = true;
            this.pnPgm02.DrawRowOverHeader = true;
            this.pnPgm02.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm02.HeaderBottomHeight = 0;
            this.pnPgm02.HeaderLeftWidth = 0;
            this.pnPgm02.HeaderRightWidth = 0;
            this.pnPgm02.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm02.HeaderTopHeight = 0;
            this.pnPgm02.Location = new System.Drawing.Point(3, 26);
            this.pnPgm02.Name = "pnPgm02";
            this.pnPgm02.RowLineThickness = 1;
            this.pnPgm02.Rows = "1";
            this.pnPgm02.Size = new System.Drawing.Size(334, 21);
            this.pnPgm02.TabIndex = 13;
            this.pnPgm02.Tag = null;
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
            this.pnPgm01.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnPgm01.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnPgm01.BackColor = System.Drawing.Color.LightGray;
            this.pnPgm01.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgm01.BorderThickness = 0;
            this.pnPgm01.ColumnLineThickness = 1;
            this.pnPgm01.Columns = "1";
            this.pnPgm01.Controls.Add(this.lbDescriptionL01);
            this.pnPgm01.Controls.Add(this.lbSizeL01);
            this.pnPgm01.Controls.Add(this.lbNameL01);
            this.pnPgm01.Controls.Add(this.pbL01);
            this.pnPgm01.DrawColumnOverHeader = true;
            this.pnPgm01.DrawRowOverHeader = true;
            this.pnPgm01.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgm01.HeaderBottomHeight = 0;
            this.pnPgm01.HeaderLeftWidth = 0;
            this.pnPgm01.HeaderRightWidth = 0;
            this.pnPgm01.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgm01.HeaderTopHeight = 0;
            this.pnPgm01.Location = new System.Drawing.Point(3, 3);
            this.pnPgm01.Name = "pnPgm01";
            this.pnPgm01.RowLineThickness = 1;
            this.pnPgm01.Rows = "1";
            this.pnPgm01.Size = new System.Drawing.Size(334, 21);
            this.pnPgm01.TabIndex = 12;
            this.pnPgm01.Tag = null;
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
            this.pnExplorerFunctions.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnExplorerFunctions.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnExplorerFunctions.BackColor = System.Drawing.Color.LightGray;
            this.pnExplorerFunctions.BorderColor = System.Drawing.Color.DarkGray;
            this.pnExplorerFunctions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnExplorerFunctions.BorderThickness = 0;
            this.pnExplorerFunctions.ColumnLineThickness = 1;
            this.pnExplorerFunctions.Columns = "1";
            this.pnExplorerFunctions.Controls.Add(this.pnExplorerFunctionsHeader);
            this.pnExplorerFunctions.Controls.Add(this.btExplorerFunctionsCancel);
            this.pnExplorerFunctions.Controls.Add(this.btExplorerFunctionsOk);
            this.pnExplorerFunctions.Controls.Add(this.lbExplorerFunctions);
            this.pnExplorerFunctions.Controls.Add(this.txExplorerFunctions);
            this.pnExplorerFunctions.DrawColumnOverHeader = true;
            this.pnExplorerFunctions.DrawRowOverHeader = true;
            this.pnExplorerFunctions.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnExplorerFunctions.HeaderBottomHeight = 0;
            this.pnExplorerFunctions.HeaderLeftWidth = 0;
            this.pnExplorerFunctions.HeaderRightWidth = 0;
            this.pnExplorerFunctions.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnExplorerFunctions.HeaderTopHeight = 0;
            this.pnExplorerFunctions.Location = new System.Drawing.Point(106, 118);
            this.pnExplorerFunctions.Name = "pnExplorerFunctions";
            this.pnExplorerFunctions.RowLineThickness = 1;
            this.pnExplorerFunctions.Rows = "1";
            this.pnExplorerFunctions.Size = new System.Drawing.Size(171, 133);
            this.pnExplorerFunctions.TabIndex = 31;
            this.pnExplorerFunctions.Tag = null;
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
            this.pnExplorerFunctionsHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnExplorerFunctionsHeader.HeaderBottomHeight = 0;
            this.pnExplorerFunctionsHeader.HeaderLeftWidth = 0;
            this.pnExplorerFunctionsHeader.HeaderRightWidth = 0;
            this.pnExplorerFunctionsHeader.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnExplorerFunctionsHeader.HeaderTopHeight = 0;
            this.pnExplorerFunctionsHeader.Location = new System.Drawing.Point(6, 5);
            this.pnExplorerFunctionsHeader.Name = "pnExplorerFunctionsHeader";
            this.pnExplorerFunctionsHeader.RowLineThickness = 1;
            this.pnExplorerFunctionsHeader.Rows = "1";
            this.pnExplorerFunctionsHeader.Size = new System.Drawing.Size(160, 30);
            this.pnExplorerFunctionsHeader.TabIndex = 103;
            this.pnExplorerFunctionsHeader.Tag = null;
            // 
            // lbExplorerFunctionsHeader
            // 
            this.lbExplorerFunctionsHeader.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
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
            this.btExplorerFunctionsCancel.BT_RepeatClick = false;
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
            this.btExplorerFunctionsOk.BT_RepeatClick = false;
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
            this.txExplorerFunctions.Location = new System.Drawing.Point(62, 62);
            this.txExplorerFunctions.Name = "txExplorerFunctions";
            this.txExplorerFunctions.NumberIsFormatted = false;
            this.txExplorerFunctions.Size = new System.Drawing.Size(100, 23);
            this.txExplorerFunctions.TabIndex = 100;
            this.txExplorerFunctions.ValueMaximum = 9999F;
            this.txExplorerFunctions.ValueMinimum = 0F;
            // 
            // pnHeader
            // 
            this.pnHeader.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnHeader.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnHeader.BackColor = System.Drawing.Color.SteelBlue;
            this.pnHeader.BorderColor = System.Drawing.Color.DarkGray;
            this.pnHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnHeader.BorderThickness = 0;
            this.pnHeader.ColumnLineThickness = 1;
            this.pnHeader.Columns = "1";
            this.pnHeader.Controls.Add(this.pbDir);
            this.pnHeader.Controls.Add(this.lbDir);
            this.pnHeader.DrawColumnOverHeader = true;
            this.pnHeader.DrawRowOverHeader = true;
            this.pnHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnHeader.HeaderBottomHeight = 0;
            this.pnHeader.HeaderLeftWidth = 0;
            this.pnHeader.HeaderRightWidth = 0;
            this.pnHeader.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnHeader.HeaderTopHeight = 0;
            this.pnHeader.Location = new System.Drawing.Point(12, 12);
            this.pnHeader.Name = "pnHeader";
            this.pnHeader.RowLineThickness = 1;
            this.pnHeader.Rows = "1";
            this.pnHeader.Size = new System.Drawing.Size(165, 34);
            this.pnHeader.TabIndex = 32;
            this.pnHeader.Tag = null;
            // 
            // pbDir
            // 
            this.pbDir.Image = global::BRANELOR.Components.Properties.Resources.Folder22;
            this.pbDir.Location = new System.Drawing.Point(7, 3);
            this.pbDir.Name = "pbDir";
            this.pbDir.Size = new System.Drawing.Size(22, 22);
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
            // pnDeletePgm
            // 
            this.pnDeletePgm.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnDeletePgm.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnDeletePgm.BackColor = System.Drawing.Color.LightGray;
            this.pnDeletePgm.BorderColor = System.Drawing.Color.DarkGray;
            this.pnDeletePgm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnDeletePgm.BorderThickness = 0;
            this.pnDeletePgm.ColumnLineThickness = 1;
            this.pnDeletePgm.Columns = "1";
            this.pnDeletePgm.Controls.Add(this.pnDeletePgmHeader);
            this.pnDeletePgm.Controls.Add(this.btDeletePgmCancel);
            this.pnDeletePgm.Controls.Add(this.btDeletePgmOk);
            this.pnDeletePgm.Controls.Add(this.lbDeletePgmMessage);
            this.pnDeletePgm.DrawColumnOverHeader = true;
            this.pnDeletePgm.DrawRowOverHeader = true;
            this.pnDeletePgm.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnDeletePgm.HeaderBottomHeight = 0;
            this.pnDeletePgm.HeaderLeftWidth = 0;
            this.pnDeletePgm.HeaderRightWidth = 0;
            this.pnDeletePgm.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnDeletePgm.HeaderTopHeight = 0;
            this.pnDeletePgm.Location = new System.Drawing.Point(100, 271);
            this.pnDeletePgm.Name = "pnDeletePgm";
            this.pnDeletePgm.RowLineThickness = 1;
            this.pnDeletePgm.Rows = "1";
            this.pnDeletePgm.Size = new System.Drawing.Size(177, 103);
            this.pnDeletePgm.TabIndex = 33;
            this.pnDeletePgm.Tag = null;
            // 
            // pnDeletePgmHeader
            // 
            this.pnDeletePgmHeader.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnDeletePgmHeader.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnDeletePgmHeader.BackColor = System.Drawing.Color.LightGray;
            this.pnDeletePgmHeader.BorderColor = System.Drawing.Color.DarkGray;
            this.pnDeletePgmHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnDeletePgmHeader.BorderThickness = 0;
            this.pnDeletePgmHeader.ColumnLineThickness = 1;
            this.pnDeletePgmHeader.Columns = "1";
            this.pnDeletePgmHeader.Controls.Add(this.lbDeletePgmHeader);
            this.pnDeletePgmHeader.DrawColumnOverHeader = true;
            this.pnDeletePgmHeader.DrawRowOverHeader = true;
            this.pnDeletePgmHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnDeletePgmHeader.HeaderBottomHeight = 0;
            this.pnDeletePgmHeader.HeaderLeftWidth = 0;
            this.pnDeletePgmHeader.HeaderRightWidth = 0;
            this.pnDeletePgmHeader.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnDeletePgmHeader.HeaderTopHeight = 0;
            this.pnDeletePgmHeader.Location = new System.Drawing.Point(6, 6);
            this.pnDeletePgmHeader.Name = "pnDeletePgmHeader";
            this.pnDeletePgmHeader.RowLineThickness = 1;
            this.pnDeletePgmHeader.Rows = "1";
            this.pnDeletePgmHeader.Size = new System.Drawing.Size(160, 30);
            this.pnDeletePgmHeader.TabIndex = 30;
            this.pnDeletePgmHeader.Tag = null;
            // 
            // lbDeletePgmHeader
            // 
            this.lbDeletePgmHeader.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lbDeletePgmHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbDeletePgmHeader.Location = new System.Drawing.Point(3, 5);
            this.lbDeletePgmHeader.Name = "lbDeletePgmHeader";
            this.lbDeletePgmHeader.Size = new System.Drawing.Size(246, 17);
            this.lbDeletePgmHeader.TabIndex = 6;
            this.lbDeletePgmHeader.Text = "Delete Program Block";
            // 
            // btDeletePgmCancel
            // 
            this.btDeletePgmCancel.BackColor = System.Drawing.Color.LightGray;
            this.btDeletePgmCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btDeletePgmCancel.BT_AutoUpdateText = false;
            this.btDeletePgmCancel.BT_BackColor = System.Drawing.Color.LightGray;
            this.btDeletePgmCancel.BT_BorderColor = System.Drawing.Color.Black;
            this.btDeletePgmCancel.BT_BorderWidth = 1;
            this.btDeletePgmCancel.BT_CodeToExecute = "";
            this.btDeletePgmCancel.BT_ForeColor = System.Drawing.Color.Black;
            this.btDeletePgmCancel.BT_Image = "";
            this.btDeletePgmCancel.BT_RepeatClick = false;
            this.btDeletePgmCancel.BT_RunScriptOnClick = "";
            this.btDeletePgmCancel.BT_Text = "Cancel";
            this.btDeletePgmCancel.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btDeletePgmCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btDeletePgmCancel.ForeColor = System.Drawing.Color.Black;
            this.btDeletePgmCancel.Location = new System.Drawing.Point(12, 70);
            this.btDeletePgmCancel.Name = "btDeletePgmCancel";
            this.btDeletePgmCancel.Picture = global::BRANELOR.Components.Properties.Resources.Key_NOENTER;
            this.btDeletePgmCancel.Size = new System.Drawing.Size(88, 27);
            this.btDeletePgmCancel.TabIndex = 8;
            this.btDeletePgmCancel.Text = "Cancel";
            this.btDeletePgmCancel.Click += new System.EventHandler(this.btDeletePgmCancel_Click);
            // 
            // btDeletePgmOk
            // 
            this.btDeletePgmOk.BackColor = System.Drawing.Color.LightGray;
            this.btDeletePgmOk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btDeletePgmOk.BT_AutoUpdateText = false;
            this.btDeletePgmOk.BT_BackColor = System.Drawing.Color.LightGray;
            this.btDeletePgmOk.BT_BorderColor = System.Drawing.Color.Black;
            this.btDeletePgmOk.BT_BorderWidth = 1;
            this.btDeletePgmOk.BT_CodeToExecute = "";
            this.btDeletePgmOk.BT_ForeColor = System.Drawing.Color.Black;
            this.btDeletePgmOk.BT_Image = "";
            this.btDeletePgmOk.BT_RepeatClick = false;
            this.btDeletePgmOk.BT_RunScriptOnClick = "";
            this.btDeletePgmOk.BT_Text = "Ok";
            this.btDeletePgmOk.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btDeletePgmOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btDeletePgmOk.ForeColor = System.Drawing.Color.Black;
            this.btDeletePgmOk.Location = new System.Drawing.Point(105, 70);
            this.btDeletePgmOk.Name = "btDeletePgmOk";
            this.btDeletePgmOk.Picture = global::BRANELOR.Components.Properties.Resources.Key_ENTER;
            this.btDeletePgmOk.Size = new System.Drawing.Size(63, 27);
            this.btDeletePgmOk.TabIndex = 7;
            this.btDeletePgmOk.Text = "Ok";
            this.btDeletePgmOk.Click += new System.EventHandler(this.btDeletePgmOk_Click);
            // 
            // lbDeletePgmMessage
            // 
            this.lbDeletePgmMessage.AutoSize = true;
            this.lbDeletePgmMessage.Location = new System.Drawing.Point(2, 40);
            this.lbDeletePgmMessage.Name = "lbDeletePgmMessage";
            this.lbDeletePgmMessage.Size = new System.Drawing.Size(97, 17);
            this.lbDeletePgmMessage.TabIndex = 1;
            this.lbDeletePgmMessage.Text = "Are you sure?";
            // 
            // pnExplorerDescription
            // 
            this.pnExplorerDescription.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnExplorerDescription.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnExplorerDescription.BackColor = System.Drawing.Color.LightGray;
            this.pnExplorerDescription.BorderColor = System.Drawing.Color.DarkGray;
            this.pnExplorerDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnExplorerDescription.BorderThickness = 0;
            this.pnExplorerDescription.ColumnLineThickness = 1;
            this.pnExplorerDescription.Columns = "1";
            this.pnExplorerDescription.Controls.Add(this.lbExplorerDescription);
            this.pnExplorerDescription.Controls.Add(this.pnExplorerDescriptionHeader);
            this.pnExplorerDescription.Controls.Add(this.btExplorerDescriptionCancel);
            this.pnExplorerDescription.Controls.Add(this.btExplorerDescriptionOk);
            this.pnExplorerDescription.Controls.Add(this.txExplorerDescription);
            this.pnExplorerDescription.DrawColumnOverHeader = true;
            this.pnExplorerDescription.DrawRowOverHeader = true;
            this.pnExplorerDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnExplorerDescription.HeaderBottomHeight = 0;
            this.pnExplorerDescription.HeaderLeftWidth = 0;
            this.pnExplorerDescription.HeaderRightWidth = 0;
            this.pnExplorerDescription.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnExplorerDescription.HeaderTopHeight = 0;
            this.pnExplorerDescription.Location = new System.Drawing.Point(295, 56);
            this.pnExplorerDescription.Name = "pnExplorerDescription";
            this.pnExplorerDescription.RowLineThickness = 1;
            this.pnExplorerDescription.Rows = "1";
            this.pnExplorerDescription.Size = new System.Drawing.Size(226, 126);
            this.pnExplorerDescription.TabIndex = 34;
            this.pnExplorerDescription.Tag = null;
            // 
            // lbExplorerDescription
            // 
            this.lbExplorerDescription.Location = new System.Drawing.Point(6, 58);
            this.lbExplorerDescription.Name = "lbExplorerDescription";
            this.lbExplorerDescription.Size = new System.Drawing.Size(73, 17);
            this.lbExplorerDescription.TabIndex = 104;
            this.lbExplorerDescription.Text = "Description";
            // 
            // pnExplorerDescriptionHeader
            // 
            this.pnExplorerDescriptionHeader.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnExplorerDescriptionHeader.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnExplorerDescriptionHeader.BackColor = System.Drawing.Color.LightGray;
            this.pnExplorerDescriptionHeader.BorderColor = System.Drawing.Color.DarkGray;
            this.pnExplorerDescriptionHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnExplorerDescriptionHeader.BorderThickness = 0;
            this.pnExplorerDescriptionHeader.ColumnLineThickness = 1;
            this.pnExplorerDescriptionHeader.Columns = "1";
            this.pnExplorerDescriptionHeader.Controls.Add(this.lbExplorerDescriptionHeader);
            this.pnExplorerDescriptionHeader.DrawColumnOverHeader = true;
            this.pnExplorerDescriptionHeader.DrawRowOverHeader = true;
            this.pnExplorerDescriptionHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnExplorerDescriptionHeader.HeaderBottomHeight = 0;
            this.pnExplorerDescriptionHeader.HeaderLeftWidth = 0;
            this.pnExplorerDescriptionHeader.HeaderRightWidth = 0;
            this.pnExplorerDescriptionHeader.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnExplorerDescriptionHeader.HeaderTopHeight = 0;
            this.pnExplorerDescriptionHeader.Location = new System.Drawing.Point(4, 3);
            this.pnExplorerDescriptionHeader.Name = "pnExplorerDescriptionHeader";
            this.pnExplorerDescriptionHeader.RowLineThickness = 1;
            this.pnExplorerDescriptionHeader.Rows = "1";
            this.pnExplorerDescriptionHeader.Size = new System.Drawing.Size(198, 30);
            this.pnExplorerDescriptionHeader.TabIndex = 103;
            this.pnExplorerDescriptionHeader.Tag = null;
            // 
            // lbExplorerDescriptionHeader
            // 
            this.lbExplorerDescriptionHeader.AutoSize = true;
            this.lbExplorerDescriptionHeader.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lbExplorerDescriptionHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lbExplorerDescriptionHeader.Location = new System.Drawing.Point(1, 3);
            this.lbExplorerDescriptionHeader.Name = "lbExplorerDescriptionHeader";
            this.lbExplorerDescriptionHeader.Size = new System.Drawing.Size(214, 17);
            this.lbExplorerDescriptionHeader.TabIndex = 1;
            this.lbExplorerDescriptionHeader.Text = "Change Program description";
            // 
            // btExplorerDescriptionCancel
            // 
            this.btExplorerDescriptionCancel.BackColor = System.Drawing.Color.LightGray;
            this.btExplorerDescriptionCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btExplorerDescriptionCancel.BT_AutoUpdateText = false;
            this.btExplorerDescriptionCancel.BT_BackColor = System.Drawing.Color.LightGray;
            this.btExplorerDescriptionCancel.BT_BorderColor = System.Drawing.Color.Black;
            this.btExplorerDescriptionCancel.BT_BorderWidth = 1;
            this.btExplorerDescriptionCancel.BT_CodeToExecute = "";
            this.btExplorerDescriptionCancel.BT_ForeColor = System.Drawing.Color.Black;
            this.btExplorerDescriptionCancel.BT_Image = "";
            this.btExplorerDescriptionCancel.BT_RepeatClick = false;
            this.btExplorerDescriptionCancel.BT_RunScriptOnClick = "";
            this.btExplorerDescriptionCancel.BT_Text = "Cancel";
            this.btExplorerDescriptionCancel.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btExplorerDescriptionCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btExplorerDescriptionCancel.ForeColor = System.Drawing.Color.Black;
            this.btExplorerDescriptionCancel.Location = new System.Drawing.Point(132, 91);
            this.btExplorerDescriptionCancel.Name = "btExplorerDescriptionCancel";
            this.btExplorerDescriptionCancel.Picture = global::BRANELOR.Components.Properties.Resources.Key_NOENTER;
            this.btExplorerDescriptionCancel.Size = new System.Drawing.Size(88, 27);
            this.btExplorerDescriptionCancel.TabIndex = 102;
            this.btExplorerDescriptionCancel.Text = "Cancel";
            this.btExplorerDescriptionCancel.Click += new System.EventHandler(this.btExplorerDescriptionCancel_Click);
            // 
            // btExplorerDescriptionOk
            // 
            this.btExplorerDescriptionOk.BackColor = System.Drawing.Color.LightGray;
            this.btExplorerDescriptionOk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btExplorerDescriptionOk.BT_AutoUpdateText = false;
            this.btExplorerDescriptionOk.BT_BackColor = System.Drawing.Color.LightGray;
            this.btExplorerDescriptionOk.BT_BorderColor = System.Drawing.Color.Black;
            this.btExplorerDescriptionOk.BT_BorderWidth = 1;
            this.btExplorerDescriptionOk.BT_CodeToExecute = "";
            this.btExplorerDescriptionOk.BT_ForeColor = System.Drawing.Color.Black;
            this.btExplorerDescriptionOk.BT_Image = "";
            this.btExplorerDescriptionOk.BT_RepeatClick = false;
            this.btExplorerDescriptionOk.BT_RunScriptOnClick = "";
            this.btExplorerDescriptionOk.BT_Text = "Ok";
            this.btExplorerDescriptionOk.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btExplorerDescriptionOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btExplorerDescriptionOk.ForeColor = System.Drawing.Color.Black;
            this.btExplorerDescriptionOk.Location = new System.Drawing.Point(47, 91);
            this.btExplorerDescriptionOk.Name = "btExplorerDescriptionOk";
            this.btExplorerDescriptionOk.Picture = global::BRANELOR.Components.Properties.Resources.Key_ENTER;
            this.btExplorerDescriptionOk.Size = new System.Drawing.Size(63, 27);
            this.btExplorerDescriptionOk.TabIndex = 101;
            this.btExplorerDescriptionOk.Text = "Ok";
            this.btExplorerDescriptionOk.Click += new System.EventHandler(this.btExplorerDescriptionOk_Click);
            // 
            // txExplorerDescription
            // 
            this.txExplorerDescription.Location = new System.Drawing.Point(109, 58);
            this.txExplorerDescription.Name = "txExplorerDescription";
            this.txExplorerDescription.Size = new System.Drawing.Size(100, 23);
            this.txExplorerDescription.TabIndex = 5;
            // 
            // ProgramListLean
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnExplorerDescription);
            this.Controls.Add(this.pnExplorerFunctions);
            this.Controls.Add(this.pnDeletePgm);
            this.Controls.Add(this.pnHeader);
            this.Controls.Add(this.pnPgmsList);
            this.Name = "ProgramListLean";
            this.Size = new System.Drawing.Size(1097, 929);
            this.Resize += new System.EventHandler(this.ProgramListLean_Resize);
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
            this.pnDeletePgm.ResumeLayout(false);
            this.pnDeletePgm.PerformLayout();
            this.pnDeletePgmHeader.ResumeLayout(false);
            this.pnExplorerDescription.ResumeLayout(false);
            this.pnExplorerDescription.PerformLayout();
            this.pnExplorerDescriptionHeader.ResumeLayout(false);
            this.pnExplorerDescriptionHeader.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
