namespace BRANELOR.Components.SoftkeyTreeHorizontal
{
    partial class SoftkeyTreeHorizontal
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.softKeyButton10 = new BRANELOR.Components.CncSoftkey.CncSoftkey();
            this.softKeyButton9 = new BRANELOR.Components.CncSoftkey.CncSoftkey();
            this.softKeyButton8 = new BRANELOR.Components.CncSoftkey.CncSoftkey();
            this.softKeyButton7 = new BRANELOR.Components.CncSoftkey.CncSoftkey();
            this.softKeyButton6 = new BRANELOR.Components.CncSoftkey.CncSoftkey();
            this.softKeyButton5 = new BRANELOR.Components.CncSoftkey.CncSoftkey();
            this.softKeyButton4 = new BRANELOR.Components.CncSoftkey.CncSoftkey();
            this.softKeyButton3 = new BRANELOR.Components.CncSoftkey.CncSoftkey();
            this.softKeyButton2 = new BRANELOR.Components.CncSoftkey.CncSoftkey();
            this.softKeyButton1 = new BRANELOR.Components.CncSoftkey.CncSoftkey();
            this.SFKExpandRight = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.SFKExpandLeft = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.SuspendLayout();
            // 
            // softKeyButton10
            // 
            this.softKeyButton10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.softKeyButton10.LockBit = "";
            this.softKeyButton10.MemoryBit = "";
            this.softKeyButton10.Image = null;
            this.softKeyButton10.Location = new System.Drawing.Point(823, 1);
            this.softKeyButton10.Margin = new System.Windows.Forms.Padding(0);
            this.softKeyButton10.Name = "softKeyButton10";
            this.softKeyButton10.Size = new System.Drawing.Size(86, 61);
            this.softKeyButton10.TabIndex = 11;
            // 
            // softKeyButton9
            // 
            this.softKeyButton9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.softKeyButton9.LockBit = "";
            this.softKeyButton9.MemoryBit = "";
            this.softKeyButton9.Image = null;
            this.softKeyButton9.Location = new System.Drawing.Point(736, 1);
            this.softKeyButton9.Margin = new System.Windows.Forms.Padding(0);
            this.softKeyButton9.Name = "softKeyButton9";
            this.softKeyButton9.Size = new System.Drawing.Size(86, 61);
            this.softKeyButton9.TabIndex = 10;
            // 
            // softKeyButton8
            // 
            this.softKeyButton8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.softKeyButton8.LockBit = "";
            this.softKeyButton8.MemoryBit = "";
            this.softKeyButton8.Image = null;
            this.softKeyButton8.Location = new System.Drawing.Point(648, 1);
            this.softKeyButton8.Margin = new System.Windows.Forms.Padding(0);
            this.softKeyButton8.Name = "softKeyButton8";
            this.softKeyButton8.Size = new System.Drawing.Size(86, 61);
            this.softKeyButton8.TabIndex = 9;
            // 
            // softKeyButton7
            // 
            this.softKeyButton7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.softKeyButton7.LockBit = "";
            this.softKeyButton7.MemoryBit = "";
            this.softKeyButton7.Image = null;
            this.softKeyButton7.Location = new System.Drawing.Point(561, 1);
            this.softKeyButton7.Margin = new System.Windows.Forms.Padding(0);
            this.softKeyButton7.Name = "softKeyButton7";
            this.softKeyButton7.Size = new System.Drawing.Size(86, 61);
            this.softKeyButton7.TabIndex = 8;
            // 
            // softKeyButton6
            // 
            this.softKeyButton6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.softKeyButton6.LockBit = "";
            this.softKeyButton6.MemoryBit = "";
            this.softKeyButton6.Image = null;
            this.softKeyButton6.Location = new System.Drawing.Point(474, 1);
            this.softKeyButton6.Margin = new System.Windows.Forms.Padding(0);
            this.softKeyButton6.Name = "softKeyButton6";
            this.softKeyButton6.Size = new System.Drawing.Size(86, 61);
            this.softKeyButton6.TabIndex = 7;
            // 
            // softKeyButton5
            // 
            this.softKeyButton5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.softKeyButton5.LockBit = "";
            this.softKeyButton5.MemoryBit = "";
            this.softKeyButton5.Image = null;
            this.softKeyButton5.Location = new System.Drawing.Point(387, 1);
            this.softKeyButton5.Margin = new System.Windows.Forms.Padding(0);
            this.softKeyButton5.Name = "softKeyButton5";
            this.softKeyButton5.Size = new System.Drawing.Size(86, 61);
            this.softKeyButton5.TabIndex = 6;
            // 
            // softKeyButton4
            // 
            this.softKeyButton4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.softKeyButton4.LockBit = "";
            this.softKeyButton4.MemoryBit = "";
            this.softKeyButton4.Image = null;
            this.softKeyButton4.Location = new System.Drawing.Point(300, 1);
            this.softKeyButton4.Margin = new System.Windows.Forms.Padding(0);
            this.softKeyButton4.Name = "softKeyButton4";
            this.softKeyButton4.Size = new System.Drawing.Size(86, 61);
            this.softKeyButton4.TabIndex = 5;
            // 
            // softKeyButton3
            // 
            this.softKeyButton3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.softKeyButton3.LockBit = "";
            this.softKeyButton3.MemoryBit = "";
            this.softKeyButton3.Image = null;
            this.softKeyButton3.Location = new System.Drawing.Point(212, 1);
            this.softKeyButton3.Margin = new System.Windows.Forms.Padding(0);
            this.softKeyButton3.Name = "softKeyButton3";
            this.softKeyButton3.Size = new System.Drawing.Size(86, 61);
            this.softKeyButton3.TabIndex = 4;
            // 
            // softKeyButton2
            // 
            this.softKeyButton2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.softKeyButton2.LockBit = "";
            this.softKeyButton2.MemoryBit = "";
            this.softKeyButton2.Image = null;
            this.softKeyButton2.Location = new System.Drawing.Point(125, 1);
            this.softKeyButton2.Margin = new System.Windows.Forms.Padding(0);
            this.softKeyButton2.Name = "softKeyButton2";
            this.softKeyButton2.Size = new System.Drawing.Size(86, 61);
            this.softKeyButton2.TabIndex = 3;
            // 
            // softKeyButton1
            // 
            this.softKeyButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.softKeyButton1.LockBit = "";
            this.softKeyButton1.MemoryBit = "";
            this.softKeyButton1.Image = null;
            this.softKeyButton1.Location = new System.Drawing.Point(38, 1);
            this.softKeyButton1.Margin = new System.Windows.Forms.Padding(0);
            this.softKeyButton1.Name = "softKeyButton1";
            this.softKeyButton1.Size = new System.Drawing.Size(86, 61);
            this.softKeyButton1.TabIndex = 2;
            // 
            // SFKExpandRight
            // 
            this.SFKExpandRight.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SFKExpandRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SFKExpandRight.Location = new System.Drawing.Point(914, 0);
            this.SFKExpandRight.Margin = new System.Windows.Forms.Padding(2);
            this.SFKExpandRight.Name = "SFKExpandRight";
            this.SFKExpandRight.Size = new System.Drawing.Size(28, 62);
            this.SFKExpandRight.TabIndex = 1;
            this.SFKExpandRight.Click += new System.EventHandler(this.SFKRight_Click);
            // 
            // SFKExpandLeft
            // 
            this.SFKExpandLeft.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SFKExpandLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SFKExpandLeft.Location = new System.Drawing.Point(6, 0);
            this.SFKExpandLeft.Margin = new System.Windows.Forms.Padding(2);
            this.SFKExpandLeft.Name = "SFKExpandLeft";
            this.SFKExpandLeft.Size = new System.Drawing.Size(28, 62);
            this.SFKExpandLeft.TabIndex = 0;
            this.SFKExpandLeft.Click += new System.EventHandler(this.SFKLeft_Click);
            // 
            // SoftkeyTreeHorizontal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;

            this.Controls.Add(this.softKeyButton10);
            this.Controls.Add(this.softKeyButton9);
            this.Controls.Add(this.softKeyButton8);
            this.Controls.Add(this.softKeyButton7);
            this.Controls.Add(this.softKeyButton6);
            this.Controls.Add(this.softKeyButton5);
            this.Controls.Add(this.softKeyButton4);
            this.Controls.Add(this.softKeyButton3);
            this.Controls.Add(this.softKeyButton2);
            this.Controls.Add(this.softKeyButton1);
            this.Controls.Add(this.SFKExpandRight);
            this.Controls.Add(this.SFKExpandLeft);
            this.ForeColor = System.Drawing.Color.Black;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "SoftkeyTreeHorizontal";
            this.Size = new System.Drawing.Size(980, 62);
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Resize += new System.EventHandler(this.SoftkeyTreeHorizontal_Resize);
            this.ResumeLayout(false);

        }
        #endregion        

        private CncSoftkey.CncSoftkey softKeyButton10; 
        private CncSoftkey.CncSoftkey softKeyButton9;
        private CncSoftkey.CncSoftkey softKeyButton8;
        private CncSoftkey.CncSoftkey softKeyButton7;
        private CncSoftkey.CncSoftkey softKeyButton6;
        private CncSoftkey.CncSoftkey softKeyButton5;
        private CncSoftkey.CncSoftkey softKeyButton4;
        private CncSoftkey.CncSoftkey softKeyButton3;
        private CncSoftkey.CncSoftkey softKeyButton2;
        private CncSoftkey.CncSoftkey softKeyButton1;
        private CncPanelEx.CncPanelEx SFKExpandRight;
        private CncPanelEx.CncPanelEx SFKExpandLeft;
    }
}
