using System;
using System.Drawing;
using System.Windows.Forms;

namespace BRANELOR.Components
{
    partial class KeyBoardNumeric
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

        #region Generated Windows Form Designer code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnKeyboard = new System.Windows.Forms.Panel();
            this.txText = new System.Windows.Forms.TextBox();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.pbEnter = new System.Windows.Forms.PictureBox();
            this.pbClear = new System.Windows.Forms.PictureBox();
            this.btPoint = new System.Windows.Forms.PictureBox();
            this.btBack = new System.Windows.Forms.PictureBox();
            this.bt0 = new System.Windows.Forms.PictureBox();
            this.bt3 = new System.Windows.Forms.PictureBox();
            this.bt2 = new System.Windows.Forms.PictureBox();
            this.bt1 = new System.Windows.Forms.PictureBox();
            this.bt6 = new System.Windows.Forms.PictureBox();
            this.btMinus = new System.Windows.Forms.PictureBox();
            this.bt5 = new System.Windows.Forms.PictureBox();
            this.bt4 = new System.Windows.Forms.PictureBox();
            this.bt9 = new System.Windows.Forms.PictureBox();
            this.bt8 = new System.Windows.Forms.PictureBox();
            this.bt7 = new System.Windows.Forms.PictureBox();
            this.pnText = new System.Windows.Forms.Panel();
            this.pnKeyboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt7)).BeginInit();
            this.pnText.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnKeyboard
            // 
            this.pnKeyboard.BackgroundImage = global::BRANELOR.Components.Properties.Resources.KbNumeric;
            this.pnKeyboard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnKeyboard.Controls.Add(this.pnText);
            this.pnKeyboard.Controls.Add(this.pbClose);
            this.pnKeyboard.Controls.Add(this.pbEnter);
            this.pnKeyboard.Controls.Add(this.pbClear);
            this.pnKeyboard.Controls.Add(this.btPoint);
            this.pnKeyboard.Controls.Add(this.btBack);
            this.pnKeyboard.Controls.Add(this.bt0);
            this.pnKeyboard.Controls.Add(this.bt3);
            this.pnKeyboard.Controls.Add(this.bt2);
            this.pnKeyboard.Controls.Add(this.bt1);
            this.pnKeyboard.Controls.Add(this.bt6);
            this.pnKeyboard.Controls.Add(this.btMinus);
            this.pnKeyboard.Controls.Add(this.bt5);
            this.pnKeyboard.Controls.Add(this.bt4);
            this.pnKeyboard.Controls.Add(this.bt9);
            this.pnKeyboard.Controls.Add(this.bt8);
            this.pnKeyboard.Controls.Add(this.bt7);
            this.pnKeyboard.Location = new System.Drawing.Point(0, 0);
            this.pnKeyboard.Name = "pnKeyboard";
            this.pnKeyboard.Size = new System.Drawing.Size(265, 329);
            this.pnKeyboard.TabIndex = 5;
            // 
            // txText
            // 
            this.txText.BackColor = System.Drawing.Color.White;
            this.txText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txText.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txText.Location = new System.Drawing.Point(3, 10);
            this.txText.Name = "txText";
            this.txText.ReadOnly = true;
            this.txText.Size = new System.Drawing.Size(173, 24);
            this.txText.TabIndex = 4;
            this.txText.Click += new System.EventHandler(this.txText_Click);
            this.txText.Leave += new System.EventHandler(this.txText_Leave);
            // 
            // pbClose
            // 
            this.pbClose.BackColor = System.Drawing.Color.Transparent;
            this.pbClose.Location = new System.Drawing.Point(216, 3);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(44, 63);
            this.pbClose.TabIndex = 36;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            this.pbClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.pbClose.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.pbClose.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.pbClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // pbEnter
            // 
            this.pbEnter.BackColor = System.Drawing.Color.Transparent;
            this.pbEnter.Location = new System.Drawing.Point(198, 263);
            this.pbEnter.Name = "pbEnter";
            this.pbEnter.Size = new System.Drawing.Size(47, 47);
            this.pbEnter.TabIndex = 35;
            this.pbEnter.TabStop = false;
            this.pbEnter.Click += new System.EventHandler(this.pbEnter_Click);
            this.pbEnter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbEnter_MouseDown);
            this.pbEnter.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.pbEnter.MouseHover += new System.EventHandler(this.pbEnter_MouseHover);
            this.pbEnter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // pbClear
            // 
            this.pbClear.BackColor = System.Drawing.Color.Transparent;
            this.pbClear.Location = new System.Drawing.Point(139, 263);
            this.pbClear.Name = "pbClear";
            this.pbClear.Size = new System.Drawing.Size(47, 47);
            this.pbClear.TabIndex = 34;
            this.pbClear.TabStop = false;
            this.pbClear.Click += new System.EventHandler(this.pbClear_Click);
            this.pbClear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbClear_MouseDown);
            this.pbClear.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.pbClear.MouseHover += new System.EventHandler(this.pbClear_MouseHover);
            this.pbClear.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btPoint
            // 
            this.btPoint.BackColor = System.Drawing.Color.Transparent;
            this.btPoint.Location = new System.Drawing.Point(79, 263);
            this.btPoint.Name = "btPoint";
            this.btPoint.Size = new System.Drawing.Size(47, 47);
            this.btPoint.TabIndex = 11;
            this.btPoint.TabStop = false;
            this.btPoint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btPoint.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btPoint.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btPoint.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btBack
            // 
            this.btBack.BackColor = System.Drawing.Color.Transparent;
            this.btBack.Location = new System.Drawing.Point(198, 203);
            this.btBack.Name = "btBack";
            this.btBack.Size = new System.Drawing.Size(47, 47);
            this.btBack.TabIndex = 33;
            this.btBack.TabStop = false;
            this.btBack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btBack.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btBack.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btBack.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // bt0
            // 
            this.bt0.BackColor = System.Drawing.Color.Transparent;
            this.bt0.Location = new System.Drawing.Point(19, 263);
            this.bt0.Name = "bt0";
            this.bt0.Size = new System.Drawing.Size(47, 47);
            this.bt0.TabIndex = 24;
            this.bt0.TabStop = false;
            this.bt0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.bt0.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt0.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.bt0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // bt3
            // 
            this.bt3.BackColor = System.Drawing.Color.Transparent;
            this.bt3.Location = new System.Drawing.Point(139, 203);
            this.bt3.Name = "bt3";
            this.bt3.Size = new System.Drawing.Size(47, 47);
            this.bt3.TabIndex = 22;
            this.bt3.TabStop = false;
            this.bt3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.bt3.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt3.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.bt3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // bt2
            // 
            this.bt2.BackColor = System.Drawing.Color.Transparent;
            this.bt2.Location = new System.Drawing.Point(79, 203);
            this.bt2.Name = "bt2";
            this.bt2.Size = new System.Drawing.Size(47, 47);
            this.bt2.TabIndex = 17;
            this.bt2.TabStop = false;
            this.bt2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.bt2.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt2.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.bt2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // bt1
            // 
            this.bt1.BackColor = System.Drawing.Color.Transparent;
            this.bt1.Location = new System.Drawing.Point(19, 203);
            this.bt1.Name = "bt1";
            this.bt1.Size = new System.Drawing.Size(47, 47);
            this.bt1.TabIndex = 16;
            this.bt1.TabStop = false;
            this.bt1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.bt1.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt1.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.bt1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // bt6
            // 
            this.bt6.BackColor = System.Drawing.Color.Transparent;
            this.bt6.Location = new System.Drawing.Point(139, 144);
            this.bt6.Name = "bt6";
            this.bt6.Size = new System.Drawing.Size(47, 47);
            this.bt6.TabIndex = 15;
            this.bt6.TabStop = false;
            this.bt6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.bt6.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt6.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.bt6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btMinus
            // 
            this.btMinus.BackColor = System.Drawing.Color.Transparent;
            this.btMinus.Location = new System.Drawing.Point(198, 144);
            this.btMinus.Name = "btMinus";
            this.btMinus.Size = new System.Drawing.Size(47, 47);
            this.btMinus.TabIndex = 14;
            this.btMinus.TabStop = false;
            this.btMinus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btMinus.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btMinus.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btMinus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // bt5
            // 
            this.bt5.BackColor = System.Drawing.Color.Transparent;
            this.bt5.Location = new System.Drawing.Point(79, 144);
            this.bt5.Name = "bt5";
            this.bt5.Size = new System.Drawing.Size(47, 47);
            this.bt5.TabIndex = 13;
            this.bt5.TabStop = false;
            this.bt5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.bt5.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt5.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.bt5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // bt4
            // 
            this.bt4.BackColor = System.Drawing.Color.Transparent;
            this.bt4.Location = new System.Drawing.Point(19, 144);
            this.bt4.Name = "bt4";
            this.bt4.Size = new System.Drawing.Size(47, 47);
            this.bt4.TabIndex = 12;
            this.bt4.TabStop = false;
            this.bt4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.bt4.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt4.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.bt4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // bt9
            // 
            this.bt9.BackColor = System.Drawing.Color.Transparent;
            this.bt9.Location = new System.Drawing.Point(139, 84);
            this.bt9.Name = "bt9";
            this.bt9.Size = new System.Drawing.Size(47, 47);
            this.bt9.TabIndex = 10;
            this.bt9.TabStop = false;
            this.bt9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.bt9.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt9.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.bt9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // bt8
            // 
            this.bt8.BackColor = System.Drawing.Color.Transparent;
            this.bt8.Location = new System.Drawing.Point(79, 84);
            this.bt8.Name = "bt8";
            this.bt8.Size = new System.Drawing.Size(47, 47);
            this.bt8.TabIndex = 10;
            this.bt8.TabStop = false;
            this.bt8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.bt8.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt8.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.bt8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // bt7
            // 
            this.bt7.BackColor = System.Drawing.Color.Transparent;
            this.bt7.Location = new System.Drawing.Point(19, 84);
            this.bt7.Name = "bt7";
            this.bt7.Size = new System.Drawing.Size(47, 47);
            this.bt7.TabIndex = 9;
            this.bt7.TabStop = false;
            this.bt7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.bt7.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt7.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.bt7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // pnText
            // 
            this.pnText.BackColor = System.Drawing.Color.RoyalBlue;
            this.pnText.Controls.Add(this.txText);
            this.pnText.Location = new System.Drawing.Point(18, 19);
            this.pnText.Name = "pnText";
            this.pnText.Size = new System.Drawing.Size(178, 47);
            this.pnText.TabIndex = 37;
            // 
            // KeyBoardNumeric
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(265, 329);
            this.Controls.Add(this.pnKeyboard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "KeyBoardNumeric";
            this.Text = "KeyBoardNumeric";
            this.Load += new System.EventHandler(this.KeyBoardNumeric_Load);
            this.pnKeyboard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt7)).EndInit();
            this.pnText.ResumeLayout(false);
            this.pnText.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private PictureBox pbClose;
        private PictureBox pbEnter;
        private PictureBox pbClear;
        private PictureBox btPoint;
        private PictureBox btBack;
        private PictureBox bt0;
        private PictureBox bt3;
        private PictureBox bt2;
        private PictureBox bt1;
        private PictureBox bt6;
        private PictureBox btMinus;
        private PictureBox bt5;
        private PictureBox bt4;
        private PictureBox bt9;
        private PictureBox bt8;
        private PictureBox bt7;
        private TextBox txText;
        private Panel pnKeyboard;
        private Panel pnText;
    }
}
