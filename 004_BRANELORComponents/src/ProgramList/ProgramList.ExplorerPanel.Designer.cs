#region

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRANELOR.Components.ButtonEx;

#endregion

namespace BRANELOR.Components.ProgramList
{
    public partial class ProgramList : CncUserControl
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            btExplorerOptionsDir.BackColor = Color.LightGray;
            btExplorerOptionsDir.BorderStyle = BorderStyle.FixedSingle;
            btExplorerOptionsDir.BT_AutoUpdateText = false;
            btExplorerOptionsDir.BT_BackColor = Color.LightGray;
            btExplorerOptionsDir.BT_BorderColor = Color.Black;
            btExplorerOptionsDir.BT_BorderWidth = 1;
            btExplorerOptionsDir.BT_CodeToExecute = "";
            btExplorerOptionsDir.BT_ForeColor = Color.Black;
            btExplorerOptionsDir.BT_Image = "";
            btExplorerOptionsDir.BT_RepeatClick = false;
            btExplorerOptionsDir.BT_RunScriptOnClick = "";
            btExplorerOptionsDir.BT_Text = "Directory Options";
            btExplorerOptionsDir.BT_TextAlign = ButtonEx.ButtonEx.TextAlign.Left;
            btExplorerOptionsDir.Font = new Font("Microsoft Sans Serif", 10F);
            btExplorerOptionsDir.ForeColor = Color.Black;
            btExplorerOptionsDir.Location = new Point(6, 4);
            btExplorerOptionsDir.Name = "btExplorerOptionsDir";
            btExplorerOptionsDir.Picture = Properties.Resources.Key_END;
            btExplorerOptionsDir.Size = new Size(155, 27);
            btExplorerOptionsDir.TabIndex = 0;
            btExplorerOptionsDir.Text = "Directory Options";
            btExplorerOptionsDir.Click += btExplorerOptionsDir_Click;

            pnExplorer.AutoScrollMargin = new Size(0, 0);
            pnExplorer.AutoScrollMinSize = new Size(0, 0);
            pnExplorer.BackColor = SystemColors.Control;
            pnExplorer.BorderColor = Color.DarkGray;
            pnExplorer.BorderStyle = BorderStyle.FixedSingle;
            pnExplorer.BorderThickness = 0;
            pnExplorer.ColumnLineThickness = 1;
            pnExplorer.Columns = "1";
            pnExplorer.Controls.Add(pnExplorerHeader);
            pnExplorer.Controls.Add(pnPgmsList);
            pnExplorer.Controls.Add(pnDir14);
            pnExplorer.Controls.Add(pnDir13);
            pnExplorer.Controls.Add(pnDir12);
            pnExplorer.Controls.Add(pnDir11);
            pnExplorer.Controls.Add(pnDir10);
            pnExplorer.Controls.Add(pnDir9);
            pnExplorer.Controls.Add(pnDir8);
            pnExplorer.Controls.Add(pnDir7);
            pnExplorer.Controls.Add(pnDir6);
            pnExplorer.Controls.Add(pnDir5);
            pnExplorer.Controls.Add(pnDir4);
            pnExplorer.Controls.Add(pnDir3);
            pnExplorer.Controls.Add(pnDir2);
            pnExplorer.Controls.Add(pnDir1);
            pnExplorer.DrawColumnOverHeader = true;
            pnExplorer.DrawRowOverHeader = true;
            pnExplorer.HeaderBottomHeight = 0;
            pnExplorer.HeaderLeftWidth = 0;
            pnExplorer.HeaderRightWidth = 0;
            pnExplorer.HeadersColor = Color.SteelBlue;
            pnExplorer.HeaderTopHeight = 0;
            pnExplorer.Location = new Point(3, 43);
            pnExplorer.Name = "pnExplorer";
            pnExplorer.RowLineThickness = 1;
            pnExplorer.Rows = "1";
            pnExplorer.Size = new Size(514, 928);
            pnExplorer.TabIndex = 31;
            pnExplorer.Tag = null;
            // 
            // pnExplorerHeader
            // 
            pnExplorerHeader.AutoScrollMargin = new Size(0, 0);
            pnExplorerHeader.AutoScrollMinSize = new Size(0, 0);
            pnExplorerHeader.BackColor = Color.SteelBlue;
            pnExplorerHeader.BorderColor = Color.DarkGray;
            pnExplorerHeader.BorderStyle = BorderStyle.FixedSingle;
            pnExplorerHeader.BorderThickness = 0;
            pnExplorerHeader.ColumnLineThickness = 1;
            pnExplorerHeader.Columns = "1";
            pnExplorerHeader.Controls.Add(pbDir);
            pnExplorerHeader.Controls.Add(lbDir);
            pnExplorerHeader.Controls.Add(lbTotalFiles);
            pnExplorerHeader.DrawColumnOverHeader = true;
            pnExplorerHeader.DrawRowOverHeader = true;
            pnExplorerHeader.Font = new Font("Microsoft Sans Serif", 10F);
            pnExplorerHeader.HeaderBottomHeight = 0;
            pnExplorerHeader.HeaderLeftWidth = 0;
            pnExplorerHeader.HeaderRightWidth = 0;
            pnExplorerHeader.HeadersColor = Color.SteelBlue;
            pnExplorerHeader.HeaderTopHeight = 0;
            pnExplorerHeader.Location = new Point(5, 5);
            pnExplorerHeader.Name = "pnExplorerHeader";
            pnExplorerHeader.RowLineThickness = 1;
            pnExplorerHeader.Rows = "1";
            pnExplorerHeader.Size = new Size(510, 21);
            pnExplorerHeader.TabIndex = 12;
            pnExplorerHeader.Tag = null;
            // 
            // lbExplorerHeader
            // 
            lbDir.AutoSize = true;
            lbDir.Font = new Font("Microsoft Sans Serif", 10F);
            lbDir.Location = new Point(3, 2);
            lbDir.Name = "lbExplorerHeader";
            lbDir.Size = new Size(70, 17);
            lbDir.TabIndex = 0;
            lbDir.Text = "Program?";
            // 
            // pbDir
            // 
            pbDir.Image = Properties.Resources.Folder22;
            pbDir.Location = new Point(7, 3);
            pbDir.Name = "pbDir";
            pbDir.Size = new Size(22, 22);
            pbDir.TabIndex = 0;
            // 
            // lbTotalFiles
            // 
            lbTotalFiles.BorderStyle = BorderStyle.None;
            lbTotalFiles.Location = new Point(393, 3);
            lbTotalFiles.Name = "lbTotalFiles";
            lbTotalFiles.Size = new Size(114, 16);
            lbTotalFiles.TabIndex = 1;
            lbTotalFiles.TabStop = false;
            lbTotalFiles.Text = "Files in Directory";
            lbTotalFiles.TextAlign = HorizontalAlignment.Right;
            // 
            // pnPgmsList
            // 
            pnPgmsList.AutoScrollMargin = new Size(0, 0);
            pnPgmsList.AutoScrollMinSize = new Size(0, 0);
            pnPgmsList.BackColor = Color.LightGray;
            pnPgmsList.BorderColor = Color.DarkGray;
            pnPgmsList.BorderStyle = BorderStyle.FixedSingle;
            pnPgmsList.BorderThickness = 0;
            pnPgmsList.ColumnLineThickness = 1;
            pnPgmsList.Columns = "1";
            pnPgmsList.Controls.Add(pnPgm29);
            pnPgmsList.Controls.Add(pnPgm30);
            pnPgmsList.Controls.Add(pnPgm31);
            pnPgmsList.Controls.Add(pnPgm32);
            pnPgmsList.Controls.Add(pnPgm33);
            pnPgmsList.Controls.Add(pnPgm34);
            pnPgmsList.Controls.Add(pnPgm35);
            pnPgmsList.Controls.Add(pnPgm22);
            pnPgmsList.Controls.Add(pnPgm23);
            pnPgmsList.Controls.Add(pnPgm24);
            pnPgmsList.Controls.Add(pnPgm25);
            pnPgmsList.Controls.Add(pnPgm26);
            pnPgmsList.Controls.Add(pnPgm27);
            pnPgmsList.Controls.Add(pnPgm28);
            pnPgmsList.Controls.Add(pnPgm21);
            pnPgmsList.Controls.Add(pnPgm20);
            pnPgmsList.Controls.Add(pnPgm19);
            pnPgmsList.Controls.Add(pnPgm18);
            pnPgmsList.Controls.Add(pnPgm17);
            pnPgmsList.Controls.Add(pnPgm16);
            pnPgmsList.Controls.Add(pnPgm15);
            pnPgmsList.Controls.Add(pnPgm08);
            pnPgmsList.Controls.Add(pnPgm09);
            pnPgmsList.Controls.Add(pnPgm10);
            pnPgmsList.Controls.Add(pnPgm11);
            pnPgmsList.Controls.Add(pnPgm12);
            pnPgmsList.Controls.Add(pnPgm13);
            pnPgmsList.Controls.Add(pnPgm14);
            pnPgmsList.Controls.Add(pnPgm07);
            pnPgmsList.Controls.Add(pnPgm06);
            pnPgmsList.Controls.Add(pnPgm05);
            pnPgmsList.Controls.Add(pnPgm04);
            pnPgmsList.Controls.Add(pnPgm03);
            pnPgmsList.Controls.Add(pnPgm02);
            pnPgmsList.Controls.Add(vsBarExplorer);
            pnPgmsList.Controls.Add(pnPgm01);
            pnPgmsList.DrawColumnOverHeader = true;
            pnPgmsList.DrawRowOverHeader = true;
            pnPgmsList.Font = new Font("Microsoft Sans Serif", 10F);
            pnPgmsList.HeaderBottomHeight = 0;
            pnPgmsList.HeaderLeftWidth = 0;
            pnPgmsList.HeaderRightWidth = 0;
            pnPgmsList.HeadersColor = Color.SteelBlue;
            pnPgmsList.HeaderTopHeight = 0;
            pnPgmsList.Location = new Point(125, 31);
            pnPgmsList.Name = "pnPgmsList";
            pnPgmsList.RowLineThickness = 1;
            pnPgmsList.Rows = "1";
            pnPgmsList.Size = new Size(387, 841);
            pnPgmsList.TabIndex = 11;
            pnPgmsList.Tag = null;
            // 
            // pnPgm29
            // 
            pnPgm29.AutoScrollMargin = new Size(0, 0);
            pnPgm29.AutoScrollMinSize = new Size(0, 0);
            pnPgm29.BackColor = Color.LightGray;
            pnPgm29.BorderColor = Color.DarkGray;
            pnPgm29.BorderThickness = 0;
            pnPgm29.ColumnLineThickness = 1;
            pnPgm29.Columns = "1";
            pnPgm29.Controls.Add(lbDescriptionL29);
            pnPgm29.Controls.Add(lbSizeL29);
            pnPgm29.Controls.Add(lbNameL29);
            pnPgm29.Controls.Add(pbL29);
            pnPgm29.DrawColumnOverHeader = true;
            pnPgm29.DrawRowOverHeader = true;
            pnPgm29.Font = new Font("Microsoft Sans Serif", 10F);
            pnPgm29.HeaderBottomHeight = 0;
            pnPgm29.HeaderLeftWidth = 0;
            pnPgm29.HeaderRightWidth = 0;
            pnPgm29.HeadersColor = Color.SteelBlue;
            pnPgm29.HeaderTopHeight = 0;
            pnPgm29.Location = new Point(3, 648);
            pnPgm29.Name = "pnPgm29";
            pnPgm29.RowLineThickness = 1;
            pnPgm29.Rows = "1";
            pnPgm29.Size = new Size(334, 21);
            pnPgm29.TabIndex = 45;
            pnPgm29.Tag = null;
            pnPgm29.Click += Pgm_Click;
            pnPgm29.DoubleClick += Pgm_DoubleClick;
            // 
            // lbDescriptionL29
            // 
            lbDescriptionL29.AutoSize = true;
            lbDescriptionL29.Font = new Font("Microsoft Sans Serif", 10F);
            lbDescriptionL29.Location = new Point(145, 2);
            lbDescriptionL29.Name = "lbDescriptionL29";
            lbDescriptionL29.Size = new Size(79, 17);
            lbDescriptionL29.TabIndex = 13;
            lbDescriptionL29.Text = "Description";
            lbDescriptionL29.Click += Pgm_Click;
            lbDescriptionL29.DoubleClick += Pgm_DoubleClick;
            // 
            // lbSizeL29
            // 
            lbSizeL29.AutoSize = true;
            lbSizeL29.Font = new Font("Microsoft Sans Serif", 10F);
            lbSizeL29.Location = new Point(87, 3);
            lbSizeL29.Name = "lbSizeL29";
            lbSizeL29.Size = new Size(35, 17);
            lbSizeL29.TabIndex = 12;
            lbSizeL29.Text = "Size";
            lbSizeL29.Click += Pgm_Click;
            lbSizeL29.DoubleClick += Pgm_DoubleClick;
            // 
            // lbNameL29
            // 
            lbNameL29.AutoSize = true;
            lbNameL29.Font = new Font("Microsoft Sans Serif", 10F);
            lbNameL29.Location = new Point(24, 2);
            lbNameL29.Name = "lbNameL29";
            lbNameL29.Size = new Size(45, 17);
            lbNameL29.TabIndex = 0;
            lbNameL29.Text = "Name";
            lbNameL29.Click += Pgm_Click;
            lbNameL29.DoubleClick += Pgm_DoubleClick;
            // 
            // pbL29
            // 
            pbL29.Image = null;
            pbL29.Location = new Point(3, 3);
            pbL29.Name = "pbL29";
            pbL29.Size = new Size(16, 16);
            pbL29.TabIndex = 14;
            pbL29.Click += Pgm_Click;
            // 
            // pnPgm30
            // 
            pnPgm30.AutoScrollMargin = new Size(0, 0);
            pnPgm30.AutoScrollMinSize = new Size(0, 0);
            pnPgm30.BackColor = Color.LightGray;
            pnPgm30.BorderColor = Color.DarkGray;
            pnPgm30.BorderThickness = 0;
            pnPgm30.ColumnLineThickness = 1;
            pnPgm30.Columns = "1";
            pnPgm30.Controls.Add(lbDescriptionL30);
            pnPgm30.Controls.Add(lbSizeL30);
            pnPgm30.Controls.Add(lbNameL30);
            pnPgm30.Controls.Add(pbL30);
            pnPgm30.DrawColumnOverHeader = true;
            pnPgm30.DrawRowOverHeader = true;
            pnPgm30.Font = new Font("Microsoft Sans Serif", 10F);
            pnPgm30.HeaderBottomHeight = 0;
            pnPgm30.HeaderLeftWidth = 0;
            pnPgm30.HeaderRightWidth = 0;
            pnPgm30.HeadersColor = Color.SteelBlue;
            pnPgm30.HeaderTopHeight = 0;
            pnPgm30.Location = new Point(3, 671);
            pnPgm30.Name = "pnPgm30";
            pnPgm30.RowLineThickness = 1;
            pnPgm30.Rows = "1";
            pnPgm30.Size = new Size(334, 21);
            pnPgm30.TabIndex = 44;
            pnPgm30.Tag = null;
            pnPgm30.Click += Pgm_Click;
            pnPgm30.DoubleClick += Pgm_DoubleClick;
            // 
            // lbDescriptionL30
            // 
            lbDescriptionL30.AutoSize = true;
            lbDescriptionL30.Font = new Font("Microsoft Sans Serif", 10F);
            lbDescriptionL30.Location = new Point(145, 2);
            lbDescriptionL30.Name = "lbDescriptionL30";
            lbDescriptionL30.Size = new Size(79, 17);
            lbDescriptionL30.TabIndex = 13;
            lbDescriptionL30.Text = "Description";
            lbDescriptionL30.Click += Pgm_Click;
            lbDescriptionL30.DoubleClick += Pgm_DoubleClick;
            // 
            // lbSizeL30
            // 
            lbSizeL30.AutoSize = true;
            lbSizeL30.Font = new Font("Microsoft Sans Serif", 10F);
            lbSizeL30.Location = new Point(87, 3);
            lbSizeL30.Name = "lbSizeL30";
            lbSizeL30.Size = new Size(35, 17);
            lbSizeL30.TabIndex = 12;
            lbSizeL30.Text = "Size";
            lbSizeL30.Click += Pgm_Click;
            lbSizeL30.DoubleClick += Pgm_DoubleClick;
            // 
            // lbNameL30
            // 
            lbNameL30.AutoSize = true;
            lbNameL30.Font = new Font("Microsoft Sans Serif", 10F);
            lbNameL30.Location = new Point(24, 2);
            lbNameL30.Name = "lbNameL30";
            lbNameL30.Size = new Size(45, 17);
            lbNameL30.TabIndex = 0;
            lbNameL30.Text = "Name";
            lbNameL30.Click += Pgm_Click;
            lbNameL30.DoubleClick += Pgm_DoubleClick;
            // 
            // pbL30
            // 
            pbL30.Image = null;
            pbL30.Location = new Point(3, 3);
            pbL30.Name = "pbL30";
            pbL30.Size = new Size(16, 16);
            pbL30.TabIndex = 14;
            pbL30.Click += Pgm_Click;
            // 
            // pnPgm31
            // 
            pnPgm31.AutoScrollMargin = new Size(0, 0);
            pnPgm31.AutoScrollMinSize = new Size(0, 0);
            pnPgm31.BackColor = Color.LightGray;
            pnPgm31.BorderColor = Color.DarkGray;
            pnPgm31.BorderThickness = 0;
            pnPgm31.ColumnLineThickness = 1;
            pnPgm31.Columns = "1";
            pnPgm31.Controls.Add(lbDescriptionL31);
            pnPgm31.Controls.Add(lbSizeL31);
            pnPgm31.Controls.Add(lbNameL31);
            pnPgm31.Controls.Add(pbL31);
            pnPgm31.DrawColumnOverHeader = true;
            pnPgm31.DrawRowOverHeader = true;
            pnPgm31.Font = new Font("Microsoft Sans Serif", 10F);
            pnPgm31.HeaderBottomHeight = 0;
            pnPgm31.HeaderLeftWidth = 0;
            pnPgm31.HeaderRightWidth = 0;
            pnPgm31.HeadersColor = Color.SteelBlue;
            pnPgm31.HeaderTopHeight = 0;
            pnPgm31.Location = new Point(3, 694);
            pnPgm31.Name = "pnPgm31";
            pnPgm31.RowLineThickness = 1;
            pnPgm31.Rows = "1";
            pnPgm31.Size = new Size(334, 21);
            pnPgm31.TabIndex = 43;
            pnPgm31.Tag = null;
            pnPgm31.Click += Pgm_Click;
            pnPgm31.DoubleClick += Pgm_DoubleClick;
            // 
            // lbDescriptionL31
            // 
            lbDescriptionL31.AutoSize = true;
            lbDescriptionL31.Font = new Font("Microsoft Sans Serif", 10F);
            lbDescriptionL31.Location = new Point(145, 2);
            lbDescriptionL31.Name = "lbDescriptionL31";
            lbDescriptionL31.Size = new Size(79, 17);
            lbDescriptionL31.TabIndex = 13;
            lbDescriptionL31.Text = "Description";
            lbDescriptionL31.Click += Pgm_Click;
            lbDescriptionL31.DoubleClick += Pgm_DoubleClick;
            // 
            // lbSizeL31
            // 
            lbSizeL31.AutoSize = true;
            lbSizeL31.Font = new Font("Microsoft Sans Serif", 10F);
            lbSizeL31.Location = new Point(87, 3);
            lbSizeL31.Name = "lbSizeL31";
            lbSizeL31.Size = new Size(35, 17);
            lbSizeL31.TabIndex = 12;
            lbSizeL31.Text = "Size";
            lbSizeL31.Click += Pgm_Click;
            lbSizeL31.DoubleClick += Pgm_DoubleClick;
            // 
            // lbNameL31
            // 
            lbNameL31.AutoSize = true;
            lbNameL31.Font = new Font("Microsoft Sans Serif", 10F);
            lbNameL31.Location = new Point(24, 2);
            lbNameL31.Name = "lbNameL31";
            lbNameL31.Size = new Size(45, 17);
            lbNameL31.TabIndex = 0;
            lbNameL31.Text = "Name";
            lbNameL31.Click += Pgm_Click;
            lbNameL31.DoubleClick += Pgm_DoubleClick;
            // 
            // pbL31
            // 
            pbL31.Image = null;
            pbL31.Location = new Point(3, 3);
            pbL31.Name = "pbL31";
            pbL31.Size = new Size(16, 16);
            pbL31.TabIndex = 14;
            pbL31.Click += Pgm_Click;
            // 
            // pnPgm32
            // 
            pnPgm32.AutoScrollMargin = new Size(0, 0);
            pnPgm32.AutoScrollMinSize = new Size(0, 0);
            pnPgm32.BackColor = Color.LightGray;
            pnPgm32.BorderColor = Color.DarkGray;
            pnPgm32.BorderThickness = 0;
            pnPgm32.ColumnLineThickness = 1;
            pnPgm32.Columns = "1";
            pnPgm32.Controls.Add(lbDescriptionL32);
            pnPgm32.Controls.Add(lbSizeL32);
            pnPgm32.Controls.Add(lbNameL32);
            pnPgm32.Controls.Add(pbL32);
            pnPgm32.DrawColumnOverHeader = true;
            pnPgm32.DrawRowOverHeader = true;
            pnPgm32.Font = new Font("Microsoft Sans Serif", 10F);
            pnPgm32.HeaderBottomHeight = 0;
            pnPgm32.HeaderLeftWidth = 0;
            pnPgm32.HeaderRightWidth = 0;
            pnPgm32.HeadersColor = Color.SteelBlue;
            pnPgm32.HeaderTopHeight = 0;
            pnPgm32.Location = new Point(3, 717);
            pnPgm32.Name = "pnPgm32";
            pnPgm32.RowLineThickness = 1;
            pnPgm32.Rows = "1";
            pnPgm32.Size = new Size(334, 21);
            pnPgm32.TabIndex = 42;
            pnPgm32.Tag = null;
            pnPgm32.Click += Pgm_Click;
            pnPgm32.DoubleClick += Pgm_DoubleClick;
            // 
            // lbDescriptionL32
            // 
            lbDescriptionL32.AutoSize = true;
            lbDescriptionL32.Font = new Font("Microsoft Sans Serif", 10F);
            lbDescriptionL32.Location = new Point(145, 2);
            lbDescriptionL32.Name = "lbDescriptionL32";
            lbDescriptionL32.Size = new Size(79, 17);
            lbDescriptionL32.TabIndex = 13;
            lbDescriptionL32.Text = "Description";
            lbDescriptionL32.Click += Pgm_Click;
            lbDescriptionL32.DoubleClick += Pgm_DoubleClick;
            // 
            // lbSizeL32
            // 
            lbSizeL32.AutoSize = true;
            lbSizeL32.Font = new Font("Microsoft Sans Serif", 10F);
            lbSizeL32.Location = new Point(87, 3);
            lbSizeL32.Name = "lbSizeL32";
            lbSizeL32.Size = new Size(35, 17);
            lbSizeL32.TabIndex = 12;
            lbSizeL32.Text = "Size";
            lbSizeL32.Click += Pgm_Click;
            lbSizeL32.DoubleClick += Pgm_DoubleClick;
            // 
            // lbNameL32
            // 
            lbNameL32.AutoSize = true;
            lbNameL32.Font = new Font("Microsoft Sans Serif", 10F);
            lbNameL32.Location = new Point(24, 2);
            lbNameL32.Name = "lbNameL32";
            lbNameL32.Size = new Size(45, 17);
            lbNameL32.TabIndex = 0;
            lbNameL32.Text = "Name";
            lbNameL32.Click += Pgm_Click;
            lbNameL32.DoubleClick += Pgm_DoubleClick;
            // 
            // pbL32
            // 
            pbL32.Image = null;
            pbL32.Location = new Point(3, 3);
            pbL32.Name = "pbL32";
            pbL32.Size = new Size(16, 16);
            pbL32.TabIndex = 14;
            pbL32.Click += Pgm_Click;
            // 
            // pnPgm33
            // 
            pnPgm33.AutoScrollMargin = new Size(0, 0);
            pnPgm33.AutoScrollMinSize = new Size(0, 0);
            pnPgm33.BackColor = Color.LightGray;
            pnPgm33.BorderColor = Color.DarkGray;
            pnPgm33.BorderThickness = 0;
            pnPgm33.ColumnLineThickness = 1;
            pnPgm33.Columns = "1";
            pnPgm33.Controls.Add(lbDescriptionL33);
            pnPgm33.Controls.Add(lbSizeL33);
            pnPgm33.Controls.Add(lbNameL33);
            pnPgm33.Controls.Add(pbL33);
            pnPgm33.DrawColumnOverHeader = true;
            pnPgm33.DrawRowOverHeader = true;
            pnPgm33.Font = new Font("Microsoft Sans Serif", 10F);
            pnPgm33.HeaderBottomHeight = 0;
            pnPgm33.HeaderLeftWidth = 0;
            pnPgm33.HeaderRightWidth = 0;
            pnPgm33.HeadersColor = Color.SteelBlue;
            pnPgm33.HeaderTopHeight = 0;
            pnPgm33.Location = new Point(3, 740);
            pnPgm33.Name = "pnPgm33";
            pnPgm33.RowLineThickness = 1;
            pnPgm33.Rows = "1";
            pnPgm33.Size = new Size(334, 21);
            pnPgm33.TabIndex = 41;
            pnPgm33.Tag = null;
            pnPgm33.Click += Pgm_Click;
            pnPgm33.DoubleClick += Pgm_DoubleClick;
            // 
            // lbDescriptionL33
            // 
            lbDescriptionL33.AutoSize = true;
            lbDescriptionL33.Font = new Font("Microsoft Sans Serif", 10F);
            lbDescriptionL33.Location = new Point(145, 2);
            lbDescriptionL33.Name = "lbDescriptionL33";
            lbDescriptionL33.Size = new Size(79, 17);
            lbDescriptionL33.TabIndex = 13;
            lbDescriptionL33.Text = "Description";
            lbDescriptionL33.Click += Pgm_Click;
            lbDescriptionL33.DoubleClick += Pgm_DoubleClick;
            // 
            // lbSizeL33
            // 
            lbSizeL33.AutoSize = true;
            lbSizeL33.Font = new Font("Microsoft Sans Serif", 10F);
            lbSizeL33.Location = new Point(87, 3);
            lbSizeL33.Name = "lbSizeL33";
            lbSizeL33.Size = new Size(35, 17);
            lbSizeL33.TabIndex = 12;
            lbSizeL33.Text = "Size";
            lbSizeL33.Click += Pgm_Click;
            lbSizeL33.DoubleClick += Pgm_DoubleClick;
            // 
            // lbNameL33
            // 
            lbNameL33.AutoSize = true;
            lbNameL33.Font = new Font("Microsoft Sans Serif", 10F);
            lbNameL33.Location = new Point(24, 2);
            lbNameL33.Name = "lbNameL33";
            lbNameL33.Size = new Size(45, 17);
            lbNameL33.TabIndex = 0;
            lbNameL33.Text = "Name";
            lbNameL33.Click += Pgm_Click;
            lbNameL33.DoubleClick += Pgm_DoubleClick;
            // 
            // pbL33
            // 
            pbL33.Image = null;
            pbL33.Location = new Point(3, 3);
            pbL33.Name = "pbL33";
            pbL33.Size = new Size(16, 16);
            pbL33.TabIndex = 14;
            pbL33.Click += Pgm_Click;
            // 
            // pnPgm34
            // 
            pnPgm34.AutoScrollMargin = new Size(0, 0);
            pnPgm34.AutoScrollMinSize = new Size(0, 0);
            pnPgm34.BackColor = Color.LightGray;
            pnPgm34.BorderColor = Color.DarkGray;
            pnPgm34.BorderThickness = 0;
            pnPgm34.ColumnLineThickness = 1;
            pnPgm34.Columns = "1";
            pnPgm34.Controls.Add(lbDescriptionL34);
            pnPgm34.Controls.Add(lbSizeL34);
            pnPgm34.Controls.Add(lbNameL34);
            pnPgm34.Controls.Add(pbL34);
            pnPgm34.DrawColumnOverHeader = true;
            pnPgm34.DrawRowOverHeader = true;
            pnPgm34.Font = new Font("Microsoft Sans Serif", 10F);
            pnPgm34.HeaderBottomHeight = 0;
            pnPgm34.HeaderLeftWidth = 0;
            pnPgm34.HeaderRightWidth = 0;
            pnPgm34.HeadersColor = Color.SteelBlue;
            pnPgm34.HeaderTopHeight = 0;
            pnPgm34.Location = new Point(3, 763);
            pnPgm34.Name = "pnPgm34";
            pnPgm34.RowLineThickness = 1;
            pnPgm34.Rows = "1";
            pnPgm34.Size = new Size(334, 21);
            pnPgm34.TabIndex = 40;
            pnPgm34.Tag = null;
            pnPgm34.Click += Pgm_Click;
            pnPgm34.DoubleClick += Pgm_DoubleClick;
            // 
            // lbDescriptionL34
            // 
            lbDescriptionL34.AutoSize = true;
            lbDescriptionL34.Font = new Font("Microsoft Sans Serif", 10F);
            lbDescriptionL34.Location = new Point(145, 2);
            lbDescriptionL34.Name = "lbDescriptionL34";
            lbDescriptionL34.Size = new Size(79, 17);
            lbDescriptionL34.TabIndex = 13;
            lbDescriptionL34.Text = "Description";
            lbDescriptionL34.Click += Pgm_Click;
            lbDescriptionL34.DoubleClick += Pgm_DoubleClick;
            // 
            // lbSizeL34
            // 
            lbSizeL34.AutoSize = true;
            lbSizeL34.Font = new Font("Microsoft Sans Serif", 10F);
            lbSizeL34.Location = new Point(87, 3);
            lbSizeL34.Name = "lbSizeL34";
            lbSizeL34.Size = new Size(35, 17);
            lbSizeL34.TabIndex = 12;
            lbSizeL34.Text = "Size";
            lbSizeL34.Click += Pgm_Click;
            lbSizeL34.DoubleClick += Pgm_DoubleClick;
            // 
            // lbNameL34
            // 
            lbNameL34.AutoSize = true;
            lbNameL34.Font = new Font("Microsoft Sans Serif", 10F);
            lbNameL34.Location = new Point(24, 2);
            lbNameL34.Name = "lbNameL34";
            lbNameL34.Size = new Size(45, 17);
            lbNameL34.TabIndex = 0;
            lbNameL34.Text = "Name";
            lbNameL34.Click += Pgm_Click;
            lbNameL34.DoubleClick += Pgm_DoubleClick;
            // 
            // pbL34
            // 
            pbL34.Image = null;
            pbL34.Location = new Point(3, 3);
            pbL34.Name = "pbL34";
            pbL34.Size = new Size(16, 16);
            pbL34.TabIndex = 14;
            pbL34.Click += Pgm_Click;
            // 
            // pnPgm35
            // 
            pnPgm35.AutoScrollMargin = new Size(0, 0);
            pnPgm35.AutoScrollMinSize = new Size(0, 0);
            pnPgm35.BackColor = Color.LightGray;
            pnPgm35.BorderColor = Color.DarkGray;
            pnPgm35.BorderThickness = 0;
            pnPgm35.ColumnLineThickness = 1;
            pnPgm35.Columns = "1";
            pnPgm35.Controls.Add(lbDescriptionL35);
            pnPgm35.Controls.Add(lbSizeL35);
            pnPgm35.Controls.Add(lbNameL35);
            pnPgm35.Controls.Add(pbL35);
            pnPgm35.DrawColumnOverHeader = true;
            pnPgm35.DrawRowOverHeader = true;
            pnPgm35.Font = new Font("Microsoft Sans Serif", 10F);
            pnPgm35.HeaderBottomHeight = 0;
            pnPgm35.HeaderLeftWidth = 0;
            pnPgm35.HeaderRightWidth = 0;
            pnPgm35.HeadersColor = Color.SteelBlue;
            pnPgm35.HeaderTopHeight = 0;
            pnPgm35.Location = new Point(3, 786);
            pnPgm35.Name = "pnPgm35";
            pnPgm35.RowLineThickness = 1;
            pnPgm35.Rows = "1";
            pnPgm35.Size = new Size(334, 21);
            pnPgm35.TabIndex = 39;
            pnPgm35.Tag = null;
            pnPgm35.Click += Pgm_Click;
            pnPgm35.DoubleClick += Pgm_DoubleClick;
            // 
            // lbDescriptionL35
            // 
            lbDescriptionL35.AutoSize = true;
            lbDescriptionL35.Font = new Font("Microsoft Sans Serif", 10F);
            lbDescriptionL35.Location = new Point(145, 2);
            lbDescriptionL35.Name = "lbDescriptionL35";
            lbDescriptionL35.Size = new Size(79, 17);
            lbDescriptionL35.TabIndex = 13;
            lbDescriptionL35.Text = "Description";
            lbDescriptionL35.Click += Pgm_Click;
            lbDescriptionL35.DoubleClick += Pgm_DoubleClick;
            // 
            // lbSizeL35
            // 
            lbSizeL35.AutoSize = true;
            lbSizeL35.Font = new Font("Microsoft Sans Serif", 10F);
            lbSizeL35.Location = new Point(87, 3);
            lbSizeL35.Name = "lbSizeL35";
            lbSizeL35.Size = new Size(35, 17);
            lbSizeL35.TabIndex = 12;
            lbSizeL35.Text = "Size";
            lbSizeL35.Click += Pgm_Click;
            lbSizeL35.DoubleClick += Pgm_DoubleClick;
            // 
            // lbNameL35
            // 
            lbNameL35.AutoSize = true;
            lbNameL35.Font = new Font("Microsoft Sans Serif", 10F);
            lbNameL35.Location = new Point(24, 2);
            lbNameL35.Name = "lbNameL35";
            lbNameL35.Size = new Size(45, 17);
            lbNameL35.TabIndex = 0;
            lbNameL35.Text = "Name";
            lbNameL35.Click += Pgm_Click;
            lbNameL35.DoubleClick += Pgm_DoubleClick;
            // 
            // pbL35
            // 
            pbL35.Image = null;
            pbL35.Location = new Point(3, 3);
            pbL35.Name = "pbL35";
            pbL35.Size = new Size(16, 16);
            pbL35.TabIndex = 14;
            pbL35.Click += Pgm_Click;
            // 
            // pnPgm22
            // 
            pnPgm22.AutoScrollMargin = new Size(0, 0);
            pnPgm22.AutoScrollMinSize = new Size(0, 0);
            pnPgm22.BackColor = Color.LightGray;
            pnPgm22.BorderColor = Color.DarkGray;
            pnPgm22.BorderThickness = 0;
            pnPgm22.ColumnLineThickness = 1;
            pnPgm22.Columns = "1";
            pnPgm22.Controls.Add(lbDescriptionL22);
            pnPgm22.Controls.Add(lbSizeL22);
            pnPgm22.Controls.Add(lbNameL22);
            pnPgm22.Controls.Add(pbL22);
            pnPgm22.DrawColumnOverHeader = true;
            pnPgm22.DrawRowOverHeader = true;
            pnPgm22.Font = new Font("Microsoft Sans Serif", 10F);
            pnPgm22.HeaderBottomHeight = 0;
            pnPgm22.HeaderLeftWidth = 0;
            pnPgm22.HeaderRightWidth = 0;
            pnPgm22.HeadersColor = Color.SteelBlue;
            pnPgm22.HeaderTopHeight = 0;
            pnPgm22.Location = new Point(3, 486);
            pnPgm22.Name = "pnPgm22";
            pnPgm22.RowLineThickness = 1;
            pnPgm22.Rows = "1";
            pnPgm22.Size = new Size(334, 21);
            pnPgm22.TabIndex = 38;
            pnPgm22.Tag = null;
            pnPgm22.Click += Pgm_Click;
            pnPgm22.DoubleClick += Pgm_DoubleClick;
            // 
            // lbDescriptionL22
            // 
            lbDescriptionL22.AutoSize = true;
            lbDescriptionL22.Font = new Font("Microsoft Sans Serif", 10F);
            lbDescriptionL22.Location = new Point(145, 2);
            lbDescriptionL22.Name = "lbDescriptionL22";
            lbDescriptionL22.Size = new Size(79, 17);
            lbDescriptionL22.TabIndex = 13;
            lbDescriptionL22.Text = "Description";
            lbDescriptionL22.Click += Pgm_Click;
            lbDescriptionL22.DoubleClick += Pgm_DoubleClick;
            // 
            // lbSizeL22
            // 
            lbSizeL22.AutoSize = true;
            lbSizeL22.Font = new Font("Microsoft Sans Serif", 10F);
            lbSizeL22.Location = new Point(87, 3);
            lbSizeL22.Name = "lbSizeL22";
            lbSizeL22.Size = new Size(35, 17);
            lbSizeL22.TabIndex = 12;
            lbSizeL22.Text = "Size";
            lbSizeL22.Click += Pgm_Click;
            lbSizeL22.DoubleClick += Pgm_DoubleClick;
            // 
            // lbNameL22
            // 
            lbNameL22.AutoSize = true;
            lbNameL22.Font = new Font("Microsoft Sans Serif", 10F);
            lbNameL22.Location = new Point(24, 2);
            lbNameL22.Name = "lbNameL22";
            lbNameL22.Size = new Size(45, 17);
            lbNameL22.TabIndex = 0;
            lbNameL22.Text = "Name";
            lbNameL22.Click += Pgm_Click;
            lbNameL22.DoubleClick += Pgm_DoubleClick;
            // 
            // pbL22
            // 
            pbL22.Image = null;
            pbL22.Location = new Point(3, 3);
            pbL22.Name = "pbL22";
            pbL22.Size = new Size(16, 16);
            pbL22.TabIndex = 11;
            pbL22.Click += Pgm_Click;
            // 
            // pnPgm23
            // 
            pnPgm23.AutoScrollMargin = new Size(0, 0);
            pnPgm23.AutoScrollMinSize = new Size(0, 0);
            pnPgm23.BackColor = Color.LightGray;
            pnPgm23.BorderColor = Color.DarkGray;
            pnPgm23.BorderThickness = 0;
            pnPgm23.ColumnLineThickness = 1;
            pnPgm23.Columns = "1";
            pnPgm23.Controls.Add(lbDescriptionL23);
            pnPgm23.Controls.Add(lbSizeL23);
            pnPgm23.Controls.Add(lbNameL23);
            pnPgm23.Controls.Add(pbL23);
            pnPgm23.DrawColumnOverHeader = true;
            pnPgm23.DrawRowOverHeader = true;
            pnPgm23.Font = new Font("Microsoft Sans Serif", 10F);
            pnPgm23.HeaderBottomHeight = 0;
            pnPgm23.HeaderLeftWidth = 0;
            pnPgm23.HeaderRightWidth = 0;
            pnPgm23.HeadersColor = Color.SteelBlue;
            pnPgm23.HeaderTopHeight = 0;
            pnPgm23.Location = new Point(3, 509);
            pnPgm23.Name = "pnPgm23";
            pnPgm23.RowLineThickness = 1;
            pnPgm23.Rows = "1";
            pnPgm23.Size = new Size(334, 21);
            pnPgm23.TabIndex = 37;
            pnPgm23.Tag = null;
            pnPgm23.Click += Pgm_Click;
            pnPgm23.DoubleClick += Pgm_DoubleClick;
            // 
            // lbDescriptionL23
            // 
            lbDescriptionL23.AutoSize = true;
            lbDescriptionL23.Font = new Font("Microsoft Sans Serif", 10F);
            lbDescriptionL23.Location = new Point(145, 2);
            lbDescriptionL23.Name = "lbDescriptionL23";
            lbDescriptionL23.Size = new Size(79, 17);
            lbDescriptionL23.TabIndex = 13;
            lbDescriptionL23.Text = "Description";
            lbDescriptionL23.Click += Pgm_Click;
            lbDescriptionL23.DoubleClick += Pgm_DoubleClick;
            // 
            // lbSizeL23
            // 
            lbSizeL23.AutoSize = true;
            lbSizeL23.Font = new Font("Microsoft Sans Serif", 10F);
            lbSizeL23.Location = new Point(87, 3);
            lbSizeL23.Name = "lbSizeL23";
            lbSizeL23.Size = new Size(35, 17);
            lbSizeL23.TabIndex = 12;
            lbSizeL23.Text = "Size";
            lbSizeL23.Click += Pgm_Click;
            lbSizeL23.DoubleClick += Pgm_DoubleClick;
            // 
            // lbNameL23
            // 
            lbNameL23.AutoSize = true;
            lbNameL23.Font = new Font("Microsoft Sans Serif", 10F);
            lbNameL23.Location = new Point(24, 2);
            lbNameL23.Name = "lbNameL23";
            lbNameL23.Size = new Size(45, 17);
            lbNameL23.TabIndex = 0;
            lbNameL23.Text = "Name";
            lbNameL23.Click += Pgm_Click;
            lbNameL23.DoubleClick += Pgm_DoubleClick;
            // 
            // pbL23
            // 
            pbL23.Image = null;
            pbL23.Location = new Point(3, 3);
            pbL23.Name = "pbL23";
            pbL23.Size = new Size(16, 16);
            pbL23.TabIndex = 14;
            pbL23.Click += Pgm_Click;
            // 
            // pnPgm24
            // 
            pnPgm24.AutoScrollMargin = new Size(0, 0);
            pnPgm24.AutoScrollMinSize = new Size(0, 0);
            pnPgm24.BackColor = Color.LightGray;
            pnPgm24.BorderColor = Color.DarkGray;
            pnPgm24.BorderThickness = 0;
            pnPgm24.ColumnLineThickness = 1;
            pnPgm24.Columns = "1";
            pnPgm24.Controls.Add(lbDescriptionL24);
            pnPgm24.Controls.Add(lbSizeL24);
            pnPgm24.Controls.Add(lbNameL24);
            pnPgm24.Controls.Add(pbL24);
            pnPgm24.DrawColumnOverHeader = true;
            pnPgm24.DrawRowOverHeader = true;
            pnPgm24.Font = new Font("Microsoft Sans Serif", 10F);
            pnPgm24.HeaderBottomHeight = 0;
            pnPgm24.HeaderLeftWidth = 0;
            pnPgm24.HeaderRightWidth = 0;
            pnPgm24.HeadersColor = Color.SteelBlue;
            pnPgm24.HeaderTopHeight = 0;
            pnPgm24.Location = new Point(3, 532);
            pnPgm24.Name = "pnPgm24";
            pnPgm24.RowLineThickness = 1;
            pnPgm24.Rows = "1";
            pnPgm24.Size = new Size(334, 21);
            pnPgm24.TabIndex = 36;
            pnPgm24.Tag = null;
            pnPgm24.Click += Pgm_Click;
            pnPgm24.DoubleClick += Pgm_DoubleClick;
            // 
            // lbDescriptionL24
            // 
            lbDescriptionL24.AutoSize = true;
            lbDescriptionL24.Font = new Font("Microsoft Sans Serif", 10F);
            lbDescriptionL24.Location = new Point(145, 2);
            lbDescriptionL24.Name = "lbDescriptionL24";
            lbDescriptionL24.Size = new Size(79, 17);
            lbDescriptionL24.TabIndex = 13;
            lbDescriptionL24.Text = "Description";
            lbDescriptionL24.Click += Pgm_Click;
            lbDescriptionL24.DoubleClick += Pgm_DoubleClick;
            // 
            // lbSizeL24
            // 
            lbSizeL24.AutoSize = true;
            lbSizeL24.Font = new Font("Microsoft Sans Serif", 10F);
            lbSizeL24.Location = new Point(87, 3);
            lbSizeL24.Name = "lbSizeL24";
            lbSizeL24.Size = new Size(35, 17);
            lbSizeL24.TabIndex = 12;
            lbSizeL24.Text = "Size";
            lbSizeL24.Click += Pgm_Click;
            lbSizeL24.DoubleClick += Pgm_DoubleClick;
            // 
            // lbNameL24
            // 
            lbNameL24.AutoSize = true;
            lbNameL24.Font = new Font("Microsoft Sans Serif", 10F);
            lbNameL24.Location = new Point(24, 2);
            lbNameL24.Name = "lbNameL24";
            lbNameL24.Size = new Size(45, 17);
            lbNameL24.TabIndex = 0;
            lbNameL24.Text = "Name";
            lbNameL24.Click += Pgm_Click;
            lbNameL24.DoubleClick += Pgm_DoubleClick;
            // 
            // pbL24
            // 
            pbL24.Image = null;
            pbL24.Location = new Point(3, 3);
            pbL24.Name = "pbL24";
            pbL24.Size = new Size(16, 16);
            pbL24.TabIndex = 14;
            pbL24.Click += Pgm_Click;
            // 
            // pnPgm25
            // 
            pnPgm25.AutoScrollMargin = new Size(0, 0);
            pnPgm25.AutoScrollMinSize = new Size(0, 0);
            pnPgm25.BackColor = Color.LightGray;
            pnPgm25.BorderColor = Color.DarkGray;
            pnPgm25.BorderThickness = 0;
            pnPgm25.ColumnLineThickness = 1;
            pnPgm25.Columns = "1";
            pnPgm25.Controls.Add(lbDescriptionL25);
            pnPgm25.Controls.Add(lbSizeL25);
            pnPgm25.Controls.Add(lbNameL25);
            pnPgm25.Controls.Add(pbL25);
            pnPgm25.DrawColumnOverHeader = true;
            pnPgm25.DrawRowOverHeader = true;
            pnPgm25.Font = new Font("Microsoft Sans Serif", 10F);
            pnPgm25.HeaderBottomHeight = 0;
            pnPgm25.HeaderLeftWidth = 0;
            pnPgm25.HeaderRightWidth = 0;
            pnPgm25.HeadersColor = Color.SteelBlue;
            pnPgm25.HeaderTopHeight = 0;
            pnPgm25.Location = new Point(3, 555);
            pnPgm25.Name = "pnPgm25";
            pnPgm25.RowLineThickness = 1;
            pnPgm25.Rows = "1";
            pnPgm25.Size = new Size(334, 21);
            pnPgm25.TabIndex = 35;
            pnPgm25.Tag = null;
            pnPgm25.Click += Pgm_Click;
            pnPgm25.DoubleClick += Pgm_DoubleClick;
            // 
            // lbDescriptionL25
            // 
            lbDescriptionL25.AutoSize = true;
            lbDescriptionL25.Font = new Font("Microsoft Sans Serif", 10F);
            lbDescriptionL25.Location = new Point(145, 2);
            lbDescriptionL25.Name = "lbDescriptionL25";
            lbDescriptionL25.Size = new Size(79, 17);
            lbDescriptionL25.TabIndex = 13;
            lbDescriptionL25.Text = "Description";
            lbDescriptionL25.Click += Pgm_Click;
            lbDescriptionL25.DoubleClick += Pgm_DoubleClick;
            // 
            // lbSizeL25
            // 
            lbSizeL25.AutoSize = true;
            lbSizeL25.Font = new Font("Microsoft Sans Serif", 10F);
            lbSizeL25.Location = new Point(87, 3);
            lbSizeL25.Name = "lbSizeL25";
            lbSizeL25.Size = new Size(35, 17);
            lbSizeL25.TabIndex = 12;
            lbSizeL25.Text = "Size";
            lbSizeL25.Click += Pgm_Click;
            lbSizeL25.DoubleClick += Pgm_DoubleClick;
            // 
            // lbNameL25
            // 
            lbNameL25.AutoSize = true;
            lbNameL25.Font = new Font("Microsoft Sans Serif", 10F);
            lbNameL25.Location = new Point(24, 2);
            lbNameL25.Name = "lbNameL25";
            lbNameL25.Size = new Size(45, 17);
            lbNameL25.TabIndex = 0;
            lbNameL25.Text = "Name";
            lbNameL25.Click += Pgm_Click;
            lbNameL25.DoubleClick += Pgm_DoubleClick;
            // 
            // pbL25
            // 
            pbL25.Image = null;
            pbL25.Location = new Point(3, 3);
            pbL25.Name = "pbL25";
            pbL25.Size = new Size(16, 16);
            pbL25.TabIndex = 14;
            pbL25.Click += Pgm_Click;
            // 
            // pnPgm26
            // 
            pnPgm26.AutoScrollMargin = new Size(0, 0);
            pnPgm26.AutoScrollMinSize = new Size(0, 0);
            pnPgm26.BackColor = Color.LightGray;
            pnPgm26.BorderColor = Color.DarkGray;
            pnPgm26.BorderThickness = 0;
            pnPgm26.ColumnLineThickness = 1;
            pnPgm26.Columns = "1";
            pnPgm26.Controls.Add(lbDescriptionL26);
            pnPgm26.Controls.Add(lbSizeL26);
            pnPgm26.Controls.Add(lbNameL26);
            pnPgm26.Controls.Add(pbL26);
            pnPgm26.DrawColumnOverHeader = true;
            pnPgm26.DrawRowOverHeader = true;
            pnPgm26.Font = new Font("Microsoft Sans Serif", 10F);
            pnPgm26.HeaderBottomHeight = 0;
            pnPgm26.HeaderLeftWidth = 0;
            pnPgm26.HeaderRightWidth = 0;
            pnPgm26.HeadersColor = Color.SteelBlue;
            pnPgm26.HeaderTopHeight = 0;
            pnPgm26.Location = new Point(3, 578);
            pnPgm26.Name = "pnPgm26";
            pnPgm26.RowLineThickness = 1;
            pnPgm26.Rows = "1";
            pnPgm26.Size = new Size(334, 21);
            pnPgm26.TabIndex = 34;
            pnPgm26.Tag = null;
            pnPgm26.Click += Pgm_Click;
            pnPgm26.DoubleClick += Pgm_DoubleClick;
            // 
            // lbDescriptionL26
            // 
            lbDescriptionL26.AutoSize = true;
            lbDescriptionL26.Font = new Font("Microsoft Sans Serif", 10F);
            lbDescriptionL26.Location = new Point(145, 2);
            lbDescriptionL26.Name = "lbDescriptionL26";
            lbDescriptionL26.Size = new Size(79, 17);
            lbDescriptionL26.TabIndex = 13;
            lbDescriptionL26.Text = "Description";
            lbDescriptionL26.Click += Pgm_Click;
            lbDescriptionL26.DoubleClick += Pgm_DoubleClick;
            // 
            // lbSizeL26
            // 
            lbSizeL26.AutoSize = true;
            lbSizeL26.Font = new Font("Microsoft Sans Serif", 10F);
            lbSizeL26.Location = new Point(87, 3);
            lbSizeL26.Name = "lbSizeL26";
            lbSizeL26.Size = new Size(35, 17);
            lbSizeL26.TabIndex = 12;
            lbSizeL26.Text = "Size";
            lbSizeL26.Click += Pgm_Click;
            lbSizeL26.DoubleClick += Pgm_DoubleClick;
            // 
            // lbNameL26
            // 
            lbNameL26.AutoSize = true;
            lbNameL26.Font = new Font("Microsoft Sans Serif", 10F);
            lbNameL26.Location = new Point(24, 2);
            lbNameL26.Name = "lbNameL26";
            lbNameL26.Size = new Size(45, 17);
            lbNameL26.TabIndex = 0;
            lbNameL26.Text = "Name";
            lbNameL26.Click += Pgm_Click;
            lbNameL26.DoubleClick += Pgm_DoubleClick;
            // 
            // pbL26
            // 
            pbL26.Image = null;
            pbL26.Location = new Point(3, 3);
            pbL26.Name = "pbL26";
            pbL26.Size = new Size(16, 16);
            pbL26.TabIndex = 14;
            pbL26.Click += Pgm_Click;
            // 
            // pnPgm27
            // 
            pnPgm27.AutoScrollMargin = new Size(0, 0);
            pnPgm27.AutoScrollMinSize = new Size(0, 0);
            pnPgm27.BackColor = Color.LightGray;
            pnPgm27.BorderColor = Color.DarkGray;
            pnPgm27.BorderThickness = 0;
            pnPgm27.ColumnLineThickness = 1;
            pnPgm27.Columns = "1";
            pnPgm27.Controls.Add(lbDescriptionL27);
            pnPgm27.Controls.Add(lbSizeL27);
            pnPgm27.Controls.Add(lbNameL27);
            pnPgm27.Controls.Add(pbL27);
            pnPgm27.DrawColumnOverHeader = true;
            pnPgm27.DrawRowOverHeader = true;
            pnPgm27.Font = new Font("Microsoft Sans Serif", 10F);
            pnPgm27.HeaderBottomHeight = 0;
            pnPgm27.HeaderLeftWidth = 0;
            pnPgm27.HeaderRightWidth = 0;
            pnPgm27.HeadersColor = Color.SteelBlue;
            pnPgm27.HeaderTopHeight = 0;
            pnPgm27.Location = new Point(3, 601);
            pnPgm27.Name = "pnPgm27";
            pnPgm27.RowLineThickness = 1;
            pnPgm27.Rows = "1";
            pnPgm27.Size = new Size(334, 21);
            pnPgm27.TabIndex = 33;
            pnPgm27.Tag = null;
            pnPgm27.Click += Pgm_Click;
            pnPgm27.DoubleClick += Pgm_DoubleClick;
            // 
            // lbDescriptionL27
            // 
            lbDescriptionL27.AutoSize = true;
            lbDescriptionL27.Font = new Font("Microsoft Sans Serif", 10F);
            lbDescriptionL27.Location = new Point(145, 2);
            lbDescriptionL27.Name = "lbDescriptionL27";
            lbDescriptionL27.Size = new Size(79, 17);
            lbDescriptionL27.TabIndex = 13;
            lbDescriptionL27.Text = "Description";
            lbDescriptionL27.Click += Pgm_Click;
            lbDescriptionL27.DoubleClick += Pgm_DoubleClick;
            // 
            // lbSizeL27
            // 
            lbSizeL27.AutoSize = true;
            lbSizeL27.Font = new Font("Microsoft Sans Serif", 10F);
            lbSizeL27.Location = new Point(87, 3);
            lbSizeL27.Name = "lbSizeL27";
            lbSizeL27.Size = new Size(35, 17);
            lbSizeL27.TabIndex = 12;
            lbSizeL27.Text = "Size";
            lbSizeL27.Click += Pgm_Click;
            lbSizeL27.DoubleClick += Pgm_DoubleClick;
            // 
            // lbNameL27
            // 
            lbNameL27.AutoSize = true;
            lbNameL27.Font = new Font("Microsoft Sans Serif", 10F);
            lbNameL27.Location = new Point(24, 2);
            lbNameL27.Name = "lbNameL27";
            lbNameL27.Size = new Size(45, 17);
            lbNameL27.TabIndex = 0;
            lbNameL27.Text = "Name";
            lbNameL27.Click += Pgm_Click;
            lbNameL27.DoubleClick += Pgm_DoubleClick;
            // 
            // pbL27
            // 
            pbL27.Image = null;
            pbL27.Location = new Point(3, 3);
            pbL27.Name = "pbL27";
            pbL27.Size = new Size(16, 16);
            pbL27.TabIndex = 14;
            pbL27.Click += Pgm_Click;
            // 
            // pnPgm28
            // 
            pnPgm28.AutoScrollMargin = new Size(0, 0);
            pnPgm28.AutoScrollMinSize = new Size(0, 0);
            pnPgm28.BackColor = Color.LightGray;
            pnPgm28.BorderColor = Color.DarkGray;
            pnPgm28.BorderThickness = 0;
            pnPgm28.ColumnLineThickness = 1;
            pnPgm28.Columns = "1";
            pnPgm28.Controls.Add(lbDescriptionL28);
            pnPgm28.Controls.Add(lbSizeL28);
            pnPgm28.Controls.Add(lbNameL28);
            pnPgm28.Controls.Add(pbL28);
            pnPgm28.DrawColumnOverHeader = true;
            pnPgm28.DrawRowOverHeader = true;
            pnPgm28.Font = new Font("Microsoft Sans Serif", 10F);
            pnPgm28.HeaderBottomHeight = 0;
            pnPgm28.HeaderLeftWidth = 0;
            pnPgm28.HeaderRightWidth = 0;
            pnPgm28.HeadersColor = Color.SteelBlue;
            pnPgm28.HeaderTopHeight = 0;
            pnPgm28.Location = new Point(3, 624);
            pnPgm28.Name = "pnPgm28";
            pnPgm28.RowLineThickness = 1;
            pnPgm28.Rows = "1";
            pnPgm28.Size = new Size(334, 21);
            pnPgm28.TabIndex = 32;
            pnPgm28.Tag = null;
            pnPgm28.Click += Pgm_Click;
            pnPgm28.DoubleClick += Pgm_DoubleClick;
            // 
            // lbDescriptionL28
            // 
            lbDescriptionL28.AutoSize = true;
            lbDescriptionL28.Font = new Font("Microsoft Sans Serif", 10F);
            lbDescriptionL28.Location = new Point(145, 2);
            lbDescriptionL28.Name = "lbDescriptionL28";
            lbDescriptionL28.Size = new Size(79, 17);
            lbDescriptionL28.TabIndex = 13;
            lbDescriptionL28.Text = "Description";
            lbDescriptionL28.Click += Pgm_Click;
            lbDescriptionL28.DoubleClick += Pgm_DoubleClick;
            // 
            // lbSizeL28
            // 
            lbSizeL28.AutoSize = true;
            lbSizeL28.Font = new Font("Microsoft Sans Serif", 10F);
            lbSizeL28.Location = new Point(87, 3);
            lbSizeL28.Name = "lbSizeL28";
            lbSizeL28.Size = new Size(35, 17);
            lbSizeL28.TabIndex = 12;
            lbSizeL28.Text = "Size";
            lbSizeL28.Click += Pgm_Click;
            lbSizeL28.DoubleClick += Pgm_DoubleClick;
            // 
            // lbNameL28
            // 
            lbNameL28.AutoSize = true;
            lbNameL28.Font = new Font("Microsoft Sans Serif", 10F);
            lbNameL28.Location = new Point(24, 2);
            lbNameL28.Name = "lbNameL28";
            lbNameL28.Size = new Size(45, 17);
            lbNameL28.TabIndex = 0;
            lbNameL28.Text = "Name";
            lbNameL28.Click += Pgm_Click;
            lbNameL28.DoubleClick += Pgm_DoubleClick;
            // 
            // pbL28
            // 
            pbL28.Image = null;
            pbL28.Location = new Point(3, 3);
            pbL28.Name = "pbL28";
            pbL28.Size = new Size(16, 16);
            pbL28.TabIndex = 14;
            pbL28.Click += Pgm_Click;
            // 
            // pnPgm21
            // 
            pnPgm21.AutoScrollMargin = new Size(0, 0);
            pnPgm21.AutoScrollMinSize = new Size(0, 0);
            pnPgm21.BackColor = Color.LightGray;
            pnPgm21.BorderColor = Color.DarkGray;
            pnPgm21.BorderThickness = 0;
            pnPgm21.ColumnLineThickness = 1;
            pnPgm21.Columns = "1";
            pnPgm21.Controls.Add(lbDescriptionL21);
            pnPgm21.Controls.Add(lbSizeL21);
            pnPgm21.Controls.Add(lbNameL21);
            pnPgm21.Controls.Add(pbL21);
            pnPgm21.DrawColumnOverHeader = true;
            pnPgm21.DrawRowOverHeader = true;
        }
    }
}
