using System;
using System.Windows.Forms;
namespace BRANELOR.Components
{
    public class DialogMessage : System.Windows.Forms.Form
    {


        private System.ComponentModel.IContainer components = null;
        public BRANELOR.Components.Cnc.Cnc Cnc = null;
        public int Space = 10;
        public int HeaderHeight = 5;
        public int ButtonsHeight = 10;
        public System.Drawing.Color ButtonsBackColor = System.Drawing.Color.Orange;
        public System.Drawing.Color ButtonsBackColorFont = System.Drawing.Color.Black;
        public System.Drawing.Color _BackColor = System.Drawing.Color.White;
        public System.Drawing.Font FontOfMenusContent = new System.Drawing.Font("Microsoft Sans Serif", 14, System.Drawing.FontStyle.Regular);
        public System.Drawing.Font FontOfMenusHeader = new System.Drawing.Font("Microsoft Sans Serif", 14, System.Drawing.FontStyle.Bold);
        public string FilePath = "";
        public string FirstLine = "";

        public DialogMessage()
        {
            InitializeComponent();
        }


        public string DescriptionText
        {
            set
            {
                lbMessage.Text = value;
            }
        }

        public string HeaderText
        {
            set
            {
                lbHeader.Text = value;
            }
        }

        public string ButtonOkText
        {
            set
            {
                btOk.BT_Text = value;
            }
        } 



        /// <summary>
        /// Actualiza as cores do objecto Tela
        /// </summary>
        public void UpdateColors()
        {
            pnMain.BackColor = this.BackColor;
            pnHeader.BackColor = ButtonsBackColor;
            lbHeader.BackColor = ButtonsBackColor;
            lbHeader.ForeColor = ButtonsBackColorFont;

            lbMessage.BackColor = this.BackColor;

            btOk.BT_BackColor = ButtonsBackColor;
            btOk.BT_ForeColor = ButtonsBackColorFont;

        }

        /// <summary>
        /// Actualiza as fontes do objecto Tela
        /// </summary>
        public void UpdateFonts()
        {
            lbHeader.Font = FontOfMenusHeader;
            lbMessage.Font = FontOfMenusContent;
            
            btOk.Font = FontOfMenusHeader;
            
        }

        /// <summary>
        /// Desenha o objecto de acordo com as suas propriedades
        /// </summary>
        public void DrawObject()
        {
            int h1 = 25, h2 = 25, space = 5, w1 = 5, w2 = 5, w3 = 5;

            if (Cnc != null)
            {
                h1 = Cnc.HeadersH;
                h2 = Cnc.HeaderButtonsH;
                space = Cnc.EditorSpace;
                w1 = Cnc.OptionButtonW;
                w2 = Cnc.OkButtonW;
                w3 = Cnc.CancelButtonW;

                FontOfMenusContent = Cnc.FontOfMenusContent;
                FontOfMenusHeader = Cnc.FontOfMenusHeader;
                ButtonsBackColor = Cnc.ColorOfMenusHeader;
                ButtonsBackColorFont = Cnc.ColorOfMenusHeaderFont;
                BackColor = Cnc.ColorOfBackground;
            }

            UpdateColors();
            UpdateFonts();

            int hL = 4 * h2;

            lbHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
            // Ajustar o Form
            this.Size = new System.Drawing.Size(Components.General.Misc.MeasureString("Descriçãoretretertwetrewtrewtrewttrewterwtwerterwttretrewtrtet", FontOfMenusContent).Width, h1 + hL + h2 + 3 * space);

            // Ajustar Painel
            int w4 = Components.General.Misc.MeasureString("Descrição", FontOfMenusContent).Width;
            lbMessage.AutoSize = false;
            lbMessage.Size = new System.Drawing.Size(this.Width - 2*space - 2, hL);
            pnHeader.Height = h1;
            

            // Ajustar os objectos do Painel
            lbHeader.Location = new System.Drawing.Point(space / 2, (pnHeader.Height - lbHeader.Height) / 2 - 1);
            btOk.Size = new System.Drawing.Size(w2, h2);


            // Ajustar os botões de BT

            lbMessage.Location = new System.Drawing.Point(space, pnHeader.Bottom + space);

            btOk.Location = new System.Drawing.Point(pnMain.Width - btOk.Width - space - 1, pnMain.Height - h2 - space - 1);
            


        }


        private void DialogMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btOk_Click(null, null);
            }

            if (e.KeyChar == 27)
            {
                btCancel_Click(null, null);
            }
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void DialogMessage_Load(object sender, EventArgs e)
        {
            CenterToParent();
        }




        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnMain = new System.Windows.Forms.Panel();
            this.btOk = new BRANELOR.Components.ButtonEx.ButtonEx();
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
            this.btOk.Picture = global::BRANELOR.Components.Properties.Resources.Key_ENTER;
            this.btOk.Size = new System.Drawing.Size(63, 27);
            this.btOk.TabIndex = 101;
            this.btOk.Text = "Ok";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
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
            // DialogEditDescription
            // 
            this.KeyPreview = true;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DialogMessage_KeyPress);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 153);
            this.Controls.Add(this.pnMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DialogEditDescription";
            this.Text = "DialogEditDescription";
            this.Load += new System.EventHandler(this.DialogMessage_Load);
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
        private ButtonEx.ButtonEx btOk;
    }
}
