namespace BRANELOR.Components.CncConfirmationBox
{
    partial class CncConfirmationBox
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnConfirmationBox = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbHeader = new BRANELOR.Components.LabelEx.LabelEx();
            this.lbContent = new BRANELOR.Components.LabelEx.LabelEx();
            this.btConfirmationBoxCancel = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.btConfirmationBoxOk = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.pnConfirmationBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnConfirmationBox
            // 
            this.pnConfirmationBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.pnConfirmationBox.Controls.Add(this.lbHeader);
            this.pnConfirmationBox.Controls.Add(this.lbContent);
            this.pnConfirmationBox.Controls.Add(this.btConfirmationBoxCancel);
            this.pnConfirmationBox.Controls.Add(this.btConfirmationBoxOk);
            this.pnConfirmationBox.BorderColor = System.Drawing.Color.Black;
            this.pnConfirmationBox.BorderThickness = 3;
            this.pnConfirmationBox.HeaderBottomHeight = 0;
            this.pnConfirmationBox.HeaderLeftWidth = 0;
            this.pnConfirmationBox.HeaderRightWidth = 0;
            this.pnConfirmationBox.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnConfirmationBox.HeaderTopHeight = 40;
            this.pnConfirmationBox.Location = new System.Drawing.Point(0, 0);
            this.pnConfirmationBox.Name = "pnConfirmationBox";
            this.pnConfirmationBox.Size = new System.Drawing.Size(259, 162);
            this.pnConfirmationBox.TabIndex = 0;
            // 
            // lbHeader
            // 
            this.lbHeader.Location = new System.Drawing.Point(30, 17);
            this.lbHeader.Name = "lbHeader";
            this.lbHeader.Size = new System.Drawing.Size(47, 13);
            this.lbHeader.TabIndex = 12;
            this.lbHeader.Text = "Header";
            // 
            // lbContent
            // 
            this.lbContent.Location = new System.Drawing.Point(30, 71);
            this.lbContent.Name = "lbContent";
            this.lbContent.Size = new System.Drawing.Size(100, 23);
            this.lbContent.TabIndex = 11;
            this.lbContent.Text = "Content Text...";
            // 
            // btConfirmationBoxCancel
            // 
            this.btConfirmationBoxCancel.BackColor = System.Drawing.Color.LightGray;
            this.btConfirmationBoxCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btConfirmationBoxCancel.BT_AutoUpdateText = false;
            this.btConfirmationBoxCancel.BT_BackColor = System.Drawing.Color.LightGray;
            this.btConfirmationBoxCancel.BT_BorderColor = System.Drawing.Color.Black;
            this.btConfirmationBoxCancel.BT_BorderWidth = 1;
            this.btConfirmationBoxCancel.BT_CodeToExecute = "";
            this.btConfirmationBoxCancel.BT_ForeColor = System.Drawing.Color.Black;
            this.btConfirmationBoxCancel.BT_Image = "";
            this.btConfirmationBoxCancel.BT_RepeatClick = false;
            this.btConfirmationBoxCancel.BT_RunScriptOnClick = "";
            this.btConfirmationBoxCancel.BT_Text = "Cancel";
            this.btConfirmationBoxCancel.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btConfirmationBoxCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btConfirmationBoxCancel.ForeColor = System.Drawing.Color.Black;
            this.btConfirmationBoxCancel.Location = new System.Drawing.Point(136, 114);
            this.btConfirmationBoxCancel.Name = "btConfirmationBoxCancel";
            this.btConfirmationBoxCancel.Picture = global::BRANELOR.Components.Properties.Resources.Key_NOENTER;
            this.btConfirmationBoxCancel.Size = new System.Drawing.Size(88, 27);
            this.btConfirmationBoxCancel.TabIndex = 10;
            this.btConfirmationBoxCancel.Text = "Cancel";
            this.btConfirmationBoxCancel.Click += new System.EventHandler(this.btConfirmationBoxCancel_Click);
            // 
            // btConfirmationBoxOk
            // 
            this.btConfirmationBoxOk.BackColor = System.Drawing.Color.LightGray;
            this.btConfirmationBoxOk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btConfirmationBoxOk.BT_AutoUpdateText = false;
            this.btConfirmationBoxOk.BT_BackColor = System.Drawing.Color.LightGray;
            this.btConfirmationBoxOk.BT_BorderColor = System.Drawing.Color.Black;
            this.btConfirmationBoxOk.BT_BorderWidth = 2;
            this.btConfirmationBoxOk.BT_CodeToExecute = "";
            this.btConfirmationBoxOk.BT_ForeColor = System.Drawing.Color.Black;
            this.btConfirmationBoxOk.BT_Image = "";
            this.btConfirmationBoxOk.BT_RepeatClick = false;
            this.btConfirmationBoxOk.BT_RunScriptOnClick = "";
            this.btConfirmationBoxOk.BT_Text = "Ok";
            this.btConfirmationBoxOk.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btConfirmationBoxOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btConfirmationBoxOk.ForeColor = System.Drawing.Color.Black;
            this.btConfirmationBoxOk.Location = new System.Drawing.Point(33, 114);
            this.btConfirmationBoxOk.Name = "btConfirmationBoxOk";
            this.btConfirmationBoxOk.Picture = global::BRANELOR.Components.Properties.Resources.Key_ENTER;
            this.btConfirmationBoxOk.Size = new System.Drawing.Size(63, 27);
            this.btConfirmationBoxOk.TabIndex = 9;
            this.btConfirmationBoxOk.Text = "Ok";
            this.btConfirmationBoxOk.Click += new System.EventHandler(this.btConfirmationBoxOk_Click);
            // 
            // CncConfirmationBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnConfirmationBox);
            this.Name = "CncConfirmationBox";
            this.Size = new System.Drawing.Size(290, 189);
            this.Resize += new System.EventHandler(this.CncConfirmationBox_Resize);
            this.pnConfirmationBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BRANELOR.Components.CncPanelEx.CncPanelEx pnConfirmationBox;
        private BRANELOR.Components.LabelEx.LabelEx lbHeader;
        private BRANELOR.Components.LabelEx.LabelEx lbContent;
        private BRANELOR.Components.ButtonEx.ButtonEx btConfirmationBoxCancel;
        private BRANELOR.Components.ButtonEx.ButtonEx btConfirmationBoxOk;
    }
}
