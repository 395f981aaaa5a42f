namespace BRANELOR.Components
{
    partial class DialogConfirmation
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnMain = new System.Windows.Forms.Panel();
            this.btOk = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.btCancel = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.lbMessage = new System.Windows.Forms.Label();
            this.pnHeader = new System.Windows.Forms.Panel();
            this.lbHeader = new System.Windows.Forms.Label();
            this.pnMain.SuspendLayout();
            this.pnHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnMain
            // 
            this.pnMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnMain.BackColor = System.Drawing.Color.White;
            this.pnMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnMain.Controls.Add(this.btOk);
            this.pnMain.Controls.Add(this.btCancel);
            this.pnMain.Controls.Add(this.lbMessage);
            this.pnMain.Controls.Add(this.pnHeader);
            this.pnMain.Location = new System.Drawing.Point(0, 0);
            this.pnMain.Name = "pnMain";
            this.pnMain.Size = new System.Drawing.Size(529, 153);
            this.pnMain.TabIndex = 0;
            // 
            // btOk
            // 
            this.btOk.BackColor = System.Drawing.Color.LightGray;
            this.btOk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btOk.BT_AutoUpdateText = false;
            this.btOk.BT_BackColor = System.Drawing.Color.LightGray;
            this.btOk.BT_BorderColor = System.Drawing.Color.Black;
            this.btOk.BT_BorderWidth = 1;
            this.btOk.BT_CodeToExecute = "";
            this.btOk.BT_ForeColor = System.Drawing.Color.Black;
            this.btOk.BT_Image = "";
            this.btOk.BT_RepeatClick = false;
            this.btOk.BT_RunScriptOnClick = "";
            this.btOk.BT_Text = "Ok";
            this.btOk.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btOk.ForeColor = System.Drawing.Color.Black;
            this.btOk.Location = new System.Drawing.Point(47, 91);
            this.btOk.Name = "btOk";
            this.btOk.Picture = BRANELOR.Components.Properties.Resources.Key_ENTER;
            this.btOk.Size = new System.Drawing.Size(63, 27);
            this.btOk.TabIndex = 101;
            this.btOk.Text = "Ok";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancel
            // 
            this.btCancel.BackColor = System.Drawing.Color.LightGray;
            this.btCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btCancel.BT_AutoUpdateText = false;
            this.btCancel.BT_BackColor = System.Drawing.Color.LightGray;
            this.btCancel.BT_BorderColor = System.Drawing.Color.Black;
            this.btCancel.BT_BorderWidth = 1;
            this.btCancel.BT_CodeToExecute = "";
            this.btCancel.BT_ForeColor = System.Drawing.Color.Black;
            this.btCancel.BT_Image = "";
            this.btCancel.BT_RepeatClick = false;
            this.btCancel.BT_RunScriptOnClick = "";
            this.btCancel.BT_Text = "Cancel";
            this.btCancel.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btCancel.ForeColor = System.Drawing.Color.Black;
            this.btCancel.Location = new System.Drawing.Point(47, 91);
            this.btCancel.Name = "btCancel";
            this.btCancel.Picture = BRANELOR.Components.Properties.Resources.Key_NOENTER;
            this.btCancel.Size = new System.Drawing.Size(63, 27);
            this.btCancel.TabIndex = 101;
            this.btCancel.Text = "Cancel";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // lbMessage
            // 
            this.lbMessage.Location = new System.Drawing.Point(11, 77);
            this.lbMessage.Name = "lbDescrition";
            this.lbMessage.Size = new System.Drawing.Size(59, 35);
            this.lbMessage.TabIndex = 1;
            this.lbMessage.Text = "label2";
            this.lbMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnHeader
            // 
            this.pnHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnHeader.BackColor = System.Drawing.Color.Silver;
            this.pnHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnHeader.Controls.Add(this.lbHeader);
            this.pnHeader.Location = new System.Drawing.Point(-1, -1);
            this.pnHeader.Name = "pnHeader";
            this.pnHeader.Size = new System.Drawing.Size(531, 49);
            this.pnHeader.TabIndex = 0;
            // 
            // lbHeader
            // 
            this.lbHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbHeader.AutoEllipsis = true;
            this.lbHeader.Location = new System.Drawing.Point(6, 0);
            this.lbHeader.Name = "lbHeader";
            this.lbHeader.Size = new System.Drawing.Size(499, 48);
            this.lbHeader.TabIndex = 0;
            this.lbHeader.Text = "label1";
            this.lbHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DialogConfirmation
            // 
            this.KeyPreview = true;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DialogConfirmation_KeyPress);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 153);
            this.Controls.Add(this.pnMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DialogEditDescription";
            this.Text = "DialogEditDescription";
            this.Load += new System.EventHandler(this.DialogConfirmation_Load);
            this.pnMain.ResumeLayout(false);
            this.pnMain.PerformLayout();
            this.pnHeader.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnMain;
        private System.Windows.Forms.Panel pnHeader;
        private System.Windows.Forms.Label lbMessage;
        private System.Windows.Forms.Label lbHeader;
        private BRANELOR.Components.ButtonEx.ButtonEx btOk;
        private BRANELOR.Components.ButtonEx.ButtonEx btCancel;
    }
}
