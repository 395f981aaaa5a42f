namespace BRANELOR.Components.SoftkeyTreeVertical
{
    partial class SoftkeyTreeVertical
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SFKExpandVertical = new BRANELOR.Components.ButtonEx.ButtonEx();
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
            this.SuspendLayout();
            // 
            // SFKExpandVertical
            // 
            this.SFKExpandVertical.BackColor = System.Drawing.Color.DimGray;
            this.SFKExpandVertical.BT_BackColor = System.Drawing.SystemColors.Control;
            this.SFKExpandVertical.BT_BorderColor = System.Drawing.Color.DimGray;
            this.SFKExpandVertical.BT_BorderWidth = 1;
            this.SFKExpandVertical.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.SFKExpandVertical.Picture = null;
            this.SFKExpandVertical.BT_Text = "Button";
            this.SFKExpandVertical.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
            this.SFKExpandVertical.Dock = System.Windows.Forms.DockStyle.None;
            this.SFKExpandVertical.Location = new System.Drawing.Point(0, 853);
            this.SFKExpandVertical.Name = "SFKExpandVertical";
            this.SFKExpandVertical.Size = new System.Drawing.Size(143, 27);
            this.SFKExpandVertical.TabIndex = 14;
            this.SFKExpandVertical.Click += new System.EventHandler(this.SFKExpandVertical_Click);
            // 
            // softKeyButton10
            // 
            this.softKeyButton10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.softKeyButton10.Image = null;
            this.softKeyButton10.Location = new System.Drawing.Point(1, 514);
            this.softKeyButton10.Name = "softKeyButton10";
            this.softKeyButton10.TabIndex = 13;
            // 
            // softKeyButton9
            // 
            this.softKeyButton9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.softKeyButton9.TabIndex = 12;
            // 
            // softKeyButton8
            // 
            this.softKeyButton8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.softKeyButton8.TabIndex = 11;
            // 
            // softKeyButton7
            // 
            this.softKeyButton7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.softKeyButton7.TabIndex = 10;
            // 
            // softKeyButton6
            // 
            this.softKeyButton6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.softKeyButton6.TabIndex = 9;
            // 
            // softKeyButton5
            // 
            this.softKeyButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.softKeyButton5.TabIndex = 8;
            // 
            // softKeyButton4
            // 
            this.softKeyButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.softKeyButton4.TabIndex = 7;
            // 
            // softKeyButton3
            // 
            this.softKeyButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.softKeyButton3.TabIndex = 6;
            // 
            // softKeyButton2
            // 
            this.softKeyButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.softKeyButton2.TabIndex = 5;
            // 
            // softKeyButton1
            // 
            this.softKeyButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.softKeyButton1.BackColor = System.Drawing.SystemColors.Control;
            this.softKeyButton1.TabIndex = 3;
            // 
            // SoftkeyTreeVertical
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.SFKExpandVertical);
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
            this.Name = "SoftkeyTreeVertical";
            this.Size = new System.Drawing.Size(143, 880);
            this.Resize += new System.EventHandler(this.SoftkeyTreeVertical_Resize);
            this.ResumeLayout(false);

        }

        #endregion

        private BRANELOR.Components.CncSoftkey.CncSoftkey softKeyButton1;
        private BRANELOR.Components.CncSoftkey.CncSoftkey softKeyButton2;
        private BRANELOR.Components.CncSoftkey.CncSoftkey softKeyButton3;
        private BRANELOR.Components.CncSoftkey.CncSoftkey softKeyButton4;
        private BRANELOR.Components.CncSoftkey.CncSoftkey softKeyButton5;
        private BRANELOR.Components.CncSoftkey.CncSoftkey softKeyButton6;
        private BRANELOR.Components.CncSoftkey.CncSoftkey softKeyButton7;
        private BRANELOR.Components.CncSoftkey.CncSoftkey softKeyButton8;
        private BRANELOR.Components.CncSoftkey.CncSoftkey softKeyButton9;
        private BRANELOR.Components.CncSoftkey.CncSoftkey softKeyButton10;
        private BRANELOR.Components.ButtonEx.ButtonEx SFKExpandVertical;
    }
}
