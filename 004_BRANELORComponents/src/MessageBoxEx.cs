/*
 * Builds a message-box-style panel as a WinForms user control. It has a header strip with a title
 * label, a message label, an Ok button and an optional Cancel button. Color, font and size
 * properties only store values, and UpdateDesign must run to apply them and recompute the layout
 * from the control's current Width and Height. The text properties and ShowButtonCancel push their
 * values to the child controls at once. Clicks on either button are re-raised as
 * ConfirmationClicked or CancelClicked, with this control as sender.
 */
using BRANELOR.Components.ButtonEx;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BRANELOR.Components
{
    public class MessageBoxEx : UserControl
    {
        #region Variables

        private Color _HeaderColor = Color.Orange;

        private Color _BackColor = Color.White;

        private Color _ForeColor = Color.Black;

        private Font _FontOfHeader = new Font("Segoe UI", 14f, FontStyle.Regular);

        private Font _FontOfContent = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular);

        /// <summary>
        /// Sizes in pixels read only by UpdateDesign, so changing them through their properties has
        /// no effect until that method runs again.
        /// </summary>
        private int _HeaderHeight = 30;

        private int _ButtonHeight = 30;

        private int _ButtonOkWidth = 50;

        private int _ButtonCancelWidth = 70;

        /// <summary>
        /// Margin placed between the edges, the header, the message and the buttons. The message
        /// height subtracts it three times: above the message, below it and below the buttons.
        /// </summary>
        private int _Space = 5;

        /// <summary>
        /// These defaults reach the labels and buttons only when the matching property setter runs,
        /// so the labels show the designer texts until then.
        /// </summary>
        private string _HeaderText = "HeaderText";

        private string _MessageText = "ContentText";

        private string _ButtonOkText = "Ok";

        private string _ButtonCancelText = "Cancel";

        private bool _ShowButtonCancel = false;

        #endregion Variables

        #region Constructor

        public MessageBoxEx()
        {
            // Builds the child controls with their designer sizes and positions, which
            // UpdateDesign later replaces.
            this.InitializeComponent();
        }

        private void MessageBoxEx_Resize(object sender, EventArgs e)
        {
        }

        #endregion Constructor

        #region Events

        public event EventHandler ConfirmationClicked;

        public event EventHandler CancelClicked;

        #endregion Events

        #region Methods

        /// <summary>
        /// Layout is computed only when this method runs, so call it again after the control is
        /// resized or a size property changes.
        /// </summary>
        public void UpdateDesign()
        {
            this.pnContent.BackColor = _BackColor;
            this.pnHeader.BackColor = _HeaderColor;
            this.btOk.BT_BackColor = _HeaderColor;
            this.btOk.BT_ForeColor = _ForeColor;
            this.btCancel.BT_BackColor = _HeaderColor;
            this.btCancel.BT_ForeColor = _ForeColor;
            this.lbHeader.ForeColor = _ForeColor;
            this.lbMessage.ForeColor = _ForeColor;
            this.btOk.Font = _FontOfHeader;
            this.btCancel.Font = _FontOfHeader;
            this.lbHeader.Font = _FontOfHeader;
            this.lbMessage.Font = _FontOfContent;
            // AutoSize is turned off so the explicit sizes set below are kept instead of being
            // fitted to the text.
            this.lbHeader.AutoSize = false;
            this.lbMessage.AutoSize = false;

            pnContent.BorderStyle = BorderStyle.FixedSingle;
            pnContent.Size = new Size(this.Width, this.Height);
            pnContent.Location = new Point(0, 0);

            pnHeader.BorderStyle = BorderStyle.FixedSingle;
            // The header is one pixel wider and starts at -1,-1 so its single border overlaps the
            // content panel's border. With the defaults it spans 456x30 and its Bottom is 29.
            pnHeader.Size = new Size(this.Width + 1, _HeaderHeight);
            pnHeader.Location = new Point(-1, -1);

            // lbHeader is a child of pnHeader, so these coordinates are relative to the header
            // strip.
            lbHeader.Size = new Size(this.Width - _Space, _HeaderHeight - _Space);
            lbHeader.Location = new Point(_Space, _Space);
            lbHeader.TextAlign = ContentAlignment.MiddleLeft;

            // With the default 455x224 size this gives 445 by 224-15-30-30 = 149, placed at y =
            // 29+5 = 34. pnHeader must already be placed because its Bottom is read here.
            lbMessage.Size = new Size(this.Width - 2 * _Space, this.Height - 3 * _Space - _ButtonHeight - _HeaderHeight);
            lbMessage.Location = new Point(_Space, pnHeader.Bottom + _Space);
            lbMessage.TextAlign = ContentAlignment.MiddleLeft;

            btOk.Size = new Size(_ButtonOkWidth, _ButtonHeight);
            // Anchors Ok at the bottom-right corner: with the defaults, x = 455-5-50 = 400 and y =
            // 224-5-30 = 189.
            btOk.Location = new Point(this.Width - _Space - _ButtonOkWidth, this.Height - _Space - _ButtonHeight);

            btCancel.Size = new Size(_ButtonCancelWidth, _ButtonHeight);
            // Cancel sits left of Ok and reads btOk.Left, so Ok must be placed first. With the
            // defaults, x = 400-5-70 = 325.
            btCancel.Location = new Point(btOk.Left - _Space - _ButtonCancelWidth, this.Height - _Space - _ButtonHeight);

            if (_ShowButtonCancel == true)
                this.btCancel.Visible = true;
            else
                this.btCancel.Visible = false;

            
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Through a MessageBoxEx reference this only stores the color, which UpdateDesign applies
        /// to pnContent. The control's own inherited background is not set here.
        /// </summary>
        public Color BackColor
        {
            get { return _BackColor; }
            set { _BackColor = value; }
        }

        public Color ForeColor
        {
            get { return _ForeColor; }
            set { _ForeColor = value; }
        }

        public Color HeaderColor
        {
            get { return _HeaderColor; }
            set { _HeaderColor = value; }
        }

        public Font FontOfHeader
        {
            get { return _FontOfHeader; }
            set { _FontOfHeader = value; }
        }

        public Font FontOfContent
        {
            get { return _FontOfContent; }
            set { _FontOfContent = value; }
        }

        public string HeaderText
        {
            get { return _HeaderText; }
            set
            {
                _HeaderText = value;
                // The label updates at once and needs no UpdateDesign call.
                this.lbHeader.Text = _HeaderText;
            }
        }

        public string MessageText
        {
            get { return _MessageText; }
            set
            {
                _MessageText = value;
                this.lbMessage.Text = _MessageText;
            }
        }

        public string ButtonOkText
        {
            get { return _ButtonOkText; }
            set
            {
                _ButtonOkText = value;
                // Goes to the ButtonEx BT_Text property rather than to Text.
                this.btOk.BT_Text = _ButtonOkText;
            }
        }

        public string ButtonCancelText
        {
            get { return _ButtonCancelText; }
            set
            {
                _ButtonCancelText = value;
                this.btCancel.BT_Text = _ButtonCancelText;
            }
        }

        public int HeaderHeight
        {
            get { return _HeaderHeight; }
            set { _HeaderHeight = value; }
        }

        public int ButtonHeight
        {
            get { return _ButtonHeight; }
            set { _ButtonHeight = value; }
        }

        public int ButtonOkWidth
        {
            get { return _ButtonOkWidth; }
            set { _ButtonOkWidth = value; }
        }

        public int ButtonCancelWidth
        {
            get { return _ButtonCancelWidth; }
            set { _ButtonCancelWidth = value; }
        }

        public bool ShowButtonCancel
        {
            get { return _ShowButtonCancel; }
            set
            {
                // Applied to the button right away. UpdateDesign also reapplies the flag.
                _ShowButtonCancel = value;
                if (_ShowButtonCancel == true)
                    this.btCancel.Visible = true;
                else
                    this.btCancel.Visible = false;
            }
        }

        #endregion Properties

        #region Eventos

        /// <summary>
        /// Wired to btOk.Click in InitializeComponent. The event is raised only when it has
        /// subscribers, and always with this control as sender and empty args.
        /// </summary>
        public void ButtonOk_Click(object sender, EventArgs e)
        {
            if (this.ConfirmationClicked != null)
            {
                this.ConfirmationClicked(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Wired to btCancel.Click, and follows the same pattern for CancelClicked.
        /// </summary>
        public void ButtonCancel_Click(object sender, EventArgs e)
        {
            if (this.CancelClicked != null)
            {
                this.CancelClicked(this, EventArgs.Empty);
            }
        }

        #endregion Eventos

        #region Designer Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnContent = new System.Windows.Forms.Panel();
            this.btOk = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.btCancel = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.lbMessage = new System.Windows.Forms.Label();
            this.pnHeader = new System.Windows.Forms.Panel();
            this.lbHeader = new System.Windows.Forms.Label();
            this.pnContent.SuspendLayout();
            this.pnHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnContent
            // 
            this.pnContent.Controls.Add(this.btCancel);
            this.pnContent.Controls.Add(this.btOk);
            this.pnContent.Controls.Add(this.lbMessage);
            this.pnContent.Controls.Add(this.pnHeader);
            this.pnContent.Location = new System.Drawing.Point(3, 3);
            this.pnContent.Name = "pnContent";
            this.pnContent.Size = new System.Drawing.Size(452, 218);
            this.pnContent.TabIndex = 0;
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
            this.btCancel.Picture = global::BRANELOR.Components.Properties.Resources.Key_NOENTER;
            this.btCancel.Size = new System.Drawing.Size(63, 27);
            this.btCancel.TabIndex = 101;
            this.btCancel.Text = "Cancel";
            this.btCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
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
            this.btOk.Click += new System.EventHandler(this.ButtonOk_Click);
            // 
            // lbMessage
            // 
            this.lbMessage.AutoSize = true;
            this.lbMessage.Location = new System.Drawing.Point(30, 82);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(35, 13);
            this.lbMessage.TabIndex = 2;
            this.lbMessage.Text = "label2";
            // 
            // pnHeader
            // 
            this.pnHeader.Controls.Add(this.lbHeader);
            this.pnHeader.Location = new System.Drawing.Point(3, 3);
            this.pnHeader.Name = "pnHeader";
            this.pnHeader.Size = new System.Drawing.Size(446, 53);
            this.pnHeader.TabIndex = 1;
            // 
            // lbHeader
            // 
            this.lbHeader.AutoSize = true;
            this.lbHeader.Location = new System.Drawing.Point(27, 19);
            this.lbHeader.Name = "lbHeader";
            this.lbHeader.Size = new System.Drawing.Size(35, 13);
            this.lbHeader.TabIndex = 0;
            this.lbHeader.Text = "label1";
            // 
            // MessageBoxEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnContent);
            this.Name = "MessageBoxEx";
            this.Size = new System.Drawing.Size(455, 224);
            this.Resize += new System.EventHandler(this.MessageBoxEx_Resize);
            this.pnContent.ResumeLayout(false);
            this.pnContent.PerformLayout();
            this.pnHeader.ResumeLayout(false);
            this.pnHeader.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Hosts every child control, with pnHeader holding lbHeader.
        /// </summary>
        private System.Windows.Forms.Panel pnContent;

        private global::BRANELOR.Components.ButtonEx.ButtonEx btOk;

        private global::BRANELOR.Components.ButtonEx.ButtonEx btCancel;

        private System.Windows.Forms.Label lbMessage;

        private System.Windows.Forms.Panel pnHeader;

        private System.Windows.Forms.Label lbHeader;

        private System.ComponentModel.IContainer components;

        #endregion Designer Code
    }
}
