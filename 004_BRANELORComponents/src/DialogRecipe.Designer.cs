using BRANELOR.Components.General;
using System.Collections.Generic;

namespace BRANELOR.Components
{
    partial class DialogRecipe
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
            this.SuspendLayout();
            this.pnNew = new CncPanelEx.CncPanelEx();
            this.pnNewHeader = new CncPanelEx.CncPanelEx();
            this.lbNewHeader = new System.Windows.Forms.Label();
            this.lbNewName = new System.Windows.Forms.Label();
            this.txNewName = new TextBoxEx.TextBoxEx();
            this.lbNewBase = new System.Windows.Forms.Label();
            this.btNewOk = new ButtonEx.ButtonEx();
            this.btNewCancel = new ButtonEx.ButtonEx();
            this.pnNewLines = new CncPanelEx.CncPanelEx();
            this.pnNewL01 = new CncPanelEx.CncPanelEx();
            this.lbNewL01 = new System.Windows.Forms.Label();
            this.pnNewL02 = new CncPanelEx.CncPanelEx();
            this.lbNewL02 = new System.Windows.Forms.Label();
            this.pnNewL03 = new CncPanelEx.CncPanelEx();
            this.lbNewL03 = new System.Windows.Forms.Label();
            this.pnNewL04 = new CncPanelEx.CncPanelEx();
            this.lbNewL04 = new System.Windows.Forms.Label();
            this.pnNewL05 = new CncPanelEx.CncPanelEx();
            this.lbNewL05 = new System.Windows.Forms.Label();
            this.pnNewL06 = new CncPanelEx.CncPanelEx();
            this.lbNewL06 = new System.Windows.Forms.Label();
            this.pnNewL07 = new CncPanelEx.CncPanelEx();
            this.lbNewL07 = new System.Windows.Forms.Label();
            this.pnNewL08 = new CncPanelEx.CncPanelEx();
            this.lbNewL08 = new System.Windows.Forms.Label();
            this.pnNewL09 = new CncPanelEx.CncPanelEx();
            this.lbNewL09 = new System.Windows.Forms.Label();
            this.pnNewL10 = new CncPanelEx.CncPanelEx();
            this.lbNewL10 = new System.Windows.Forms.Label();
            this.vsbNew = new VerticalScrollBar.VerticalScrollBar();
            //
            //pnNew
            //
            this.pnNew.Controls.Add(this.pnNewHeader);
            this.pnNew.Controls.Add(this.lbNewName);
            this.pnNew.Controls.Add(this.txNewName);
            this.pnNew.Controls.Add(this.lbNewBase);
            this.pnNew.Controls.Add(this.pnNewLines);
            this.pnNew.Controls.Add(this.btNewOk);
            this.pnNew.Controls.Add(this.btNewCancel);
            this.pnNew.Location = new System.Drawing.Point(3, 3);
            this.pnNew.Name = "pnNew";
            this.pnNew.Size = new System.Drawing.Size(525, 27);
            this.pnNew.TabIndex = 0;
            //
            //pnNewHeader
            //
            this.pnNewHeader.Controls.Add(this.lbNewHeader);
            this.pnNewHeader.Location = new System.Drawing.Point(3, 3);
            this.pnNewHeader.Name = "pnNewHeader";
            this.pnNewHeader.Size = new System.Drawing.Size(525, 27);
            this.pnNewHeader.TabIndex = 0;
            //
            //lbNewHeader
            //
            this.lbNewHeader.AutoSize = true;
            this.lbNewHeader.Location = new System.Drawing.Point(5, 6);
            this.lbNewHeader.Name = "lbNewHeader";
            this.lbNewHeader.Size = new System.Drawing.Size(35, 13);
            this.lbNewHeader.TabIndex = 0;
            this.lbNewHeader.Text = "label1";
            //
            //lbNewName
            //
            this.lbNewName.AutoSize = true;
            this.lbNewName.Location = new System.Drawing.Point(5, 6);
            this.lbNewName.Name = "lbNewName";
            this.lbNewName.Size = new System.Drawing.Size(35, 13);
            this.lbNewName.TabIndex = 0;
            this.lbNewName.Text = "label1";
            //
            //txNewName
            //
            this.txNewName.Location = new System.Drawing.Point(5, 6);
            this.txNewName.Name = "txNewName";
            this.txNewName.Size = new System.Drawing.Size(35, 13);
            this.txNewName.TabIndex = 0;
            this.txNewName.Text = "label1";
            //
            //lbNewBase
            //
            this.lbNewBase.AutoSize = true;
            this.lbNewBase.Location = new System.Drawing.Point(5, 6);
            this.lbNewBase.Name = "lbNewBase";
            this.lbNewBase.Size = new System.Drawing.Size(35, 13);
            this.lbNewBase.TabIndex = 0;
            this.lbNewBase.Text = "label1";
            //
            //btNewOk
            //
            this.btNewOk.Location = new System.Drawing.Point(476, 3);
            this.btNewOk.Name = "btNewOk";
            this.btNewOk.Size = new System.Drawing.Size(103, 31);
            this.btNewOk.TabIndex = 3;
            this.btNewOk.BT_TextAlign = ButtonEx.ButtonEx.TextAlign.Left;
            this.btNewOk.Text = "OK";
            this.btNewOk.Picture = global::BRANELOR.Components.Properties.Resources.Key_ENTER;
            this.btNewOk.BT_BorderWidth = 1;
            this.btNewOk.Click += new System.EventHandler(this.btNewOk_Click);
            //
            //btNewCancel
            //
            this.btNewCancel.Location = new System.Drawing.Point(476, 3);
            this.btNewCancel.Name = "btNewCancel";
            this.btNewCancel.Size = new System.Drawing.Size(103, 31);
            this.btNewCancel.TabIndex = 3;
            this.btNewCancel.BT_TextAlign = ButtonEx.ButtonEx.TextAlign.Left;
            this.btNewCancel.Text = "CANCEL";
            this.btNewCancel.Picture = global::BRANELOR.Components.Properties.Resources.Key_NOENTER;
            this.btNewCancel.BT_BorderWidth = 1;
            this.btNewCancel.Click += new System.EventHandler(this.btNewCancel_Click);
            //
            //pnNewLines
            //
            this.pnNewLines.Controls.Add(this.pnNewL01);
            this.pnNewLines.Controls.Add(this.pnNewL02);
            this.pnNewLines.Controls.Add(this.pnNewL03);
            this.pnNewLines.Controls.Add(this.pnNewL04);
            this.pnNewLines.Controls.Add(this.pnNewL05);
            this.pnNewLines.Controls.Add(this.pnNewL06);
            this.pnNewLines.Controls.Add(this.pnNewL07);
            this.pnNewLines.Controls.Add(this.pnNewL08);
            this.pnNewLines.Controls.Add(this.pnNewL09);
            this.pnNewLines.Controls.Add(this.pnNewL10);
            this.pnNewLines.Controls.Add(this.vsbNew);
            this.pnNewLines.Location = new System.Drawing.Point(3, 3);
            this.pnNewLines.Name = "pnNewLines";
            this.pnNewLines.Size = new System.Drawing.Size(525, 27);
            this.pnNewLines.TabIndex = 0;
            //
            //vsbNew
            //
            this.vsbNew.BarButtons = VerticalScrollBar.VerticalScrollBar.ButtonsType.UpDown;
            this.vsbNew.BarColor = System.Drawing.Color.LightGray;
            this.vsbNew.BarCursorColor = System.Drawing.Color.Gray;
            this.vsbNew.IndiceBar = true;
            this.vsbNew.LargeChange = 1;
            this.vsbNew.Location = new System.Drawing.Point(659, 80);
            this.vsbNew.Maximum = 1;
            this.vsbNew.Name = "vsbNew";
            this.vsbNew.Size = new System.Drawing.Size(36, 334);
            this.vsbNew.SmallChange = 1;
            this.vsbNew.Space = 3;
            this.vsbNew.TabIndex = 101;
            this.vsbNew.Scroll += new VerticalScrollBar.VerticalScrollBar.Scrolling(this.vsbNew_Scroll);
            //
            //pnNewL01
            //
            this.pnNewL01.Controls.Add(this.lbNewL01);
            this.pnNewL01.Location = new System.Drawing.Point(3, 3);
            this.pnNewL01.Name = "pnNewL01";
            this.pnNewL01.Size = new System.Drawing.Size(525, 27);
            this.pnNewL01.TabIndex = 0;
            this.pnNewL01.Click += new System.EventHandler(this.pnNewLine_Click);
            this.pnNewL01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pnNewL01.BorderThickness = 0;
            //
            //lbNewL01
            //
            this.lbNewL01.AutoSize = true;
            this.lbNewL01.Location = new System.Drawing.Point(5, 6);
            this.lbNewL01.Name = "lbNewL01";
            this.lbNewL01.Size = new System.Drawing.Size(35, 13);
            this.lbNewL01.TabIndex = 0;
            this.lbNewL01.Text = "label1";
            this.lbNewL01.Click += new System.EventHandler(this.pnNewLine_Click);
            //
            //pnNewL02
            //
            this.pnNewL02.Controls.Add(this.lbNewL02);
            this.pnNewL02.Location = new System.Drawing.Point(3, 3);
            this.pnNewL02.Name = "pnNewL02";
            this.pnNewL02.Size = new System.Drawing.Size(525, 27);
            this.pnNewL02.TabIndex = 0;
            this.pnNewL02.Click += new System.EventHandler(this.pnNewLine_Click);
            this.pnNewL02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pnNewL02.BorderThickness = 0;
            //
            //lbNewL02
            //
            this.lbNewL02.AutoSize = true;
            this.lbNewL02.Location = new System.Drawing.Point(5, 6);
            this.lbNewL02.Name = "lbNewL02";
            this.lbNewL02.Size = new System.Drawing.Size(35, 13);
            this.lbNewL02.TabIndex = 0;
            this.lbNewL02.Text = "label1";
            this.lbNewL02.Click += new System.EventHandler(this.pnNewLine_Click);
            //
            //pnNewL03
            //
            this.pnNewL03.Controls.Add(this.lbNewL03);
            this.pnNewL03.Location = new System.Drawing.Point(3, 3);
            this.pnNewL03.Name = "pnNewL03";
            this.pnNewL03.Size = new System.Drawing.Size(525, 27);
            this.pnNewL03.TabIndex = 0;
            this.pnNewL03.Click += new System.EventHandler(this.pnNewLine_Click);
            this.pnNewL03.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pnNewL03.BorderThickness = 0;
            //
            //lbNewL03
            //
            this.lbNewL03.AutoSize = true;
            this.lbNewL03.Location = new System.Drawing.Point(5, 6);
            this.lbNewL03.Name = "lbNewL03";
            this.lbNewL03.Size = new System.Drawing.Size(35, 13);
            this.lbNewL03.TabIndex = 0;
            this.lbNewL03.Text = "label1";
            this.lbNewL03.Click += new System.EventHandler(this.pnNewLine_Click);
            //
            //pnNewL04
            //
            this.pnNewL04.Controls.Add(this.lbNewL04);
            this.pnNewL04.Location = new System.Drawing.Point(3, 3);
            this.pnNewL04.Name = "pnNewL04";
            this.pnNewL04.Size = new System.Drawing.Size(525, 27);
            this.pnNewL04.TabIndex = 0;
            this.pnNewL04.Click += new System.EventHandler(this.pnNewLine_Click);
            this.pnNewL04.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pnNewL04.BorderThickness = 0;
            //
            //lbNewL04
            //
            this.lbNewL04.AutoSize = true;
            this.lbNewL04.Location = new System.Drawing.Point(5, 6);
            this.lbNewL04.Name = "lbNewL04";
            this.lbNewL04.Size = new System.Drawing.Size(35, 13);
            this.lbNewL04.TabIndex = 0;
            this.lbNewL04.Text = "label1";
            this.lbNewL04.Click += new System.EventHandler(this.pnNewLine_Click);
            //
            //pnNewL05
            //
            this.pnNewL05.Controls.Add(this.lbNewL05);
            this.pnNewL05.Location = new System.Drawing.Point(3, 3);
            this.pnNewL05.Name = "pnNewL05";
            this.pnNewL05.Size = new System.Drawing.Size(525, 27);
            this.pnNewL05.TabIndex = 0;
            this.pnNewL05.Click += new System.EventHandler(this.pnNewLine_Click);
            this.pnNewL05.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pnNewL05.BorderThickness = 0;
            //
            //lbNewL05
            //
            this.lbNewL05.AutoSize = true;
            this.lbNewL05.Location = new System.Drawing.Point(5, 6);
            this.lbNewL05.Name = "lbNewL05";
            this.lbNewL05.Size = new System.Drawing.Size(35, 13);
            this.lbNewL05.TabIndex = 0;
            this.lbNewL05.Text = "label1";
            this.lbNewL05.Click += new System.EventHandler(this.pnNewLine_Click);
            //
            //pnNewL06
            //
            this.pnNewL06.Controls.Add(this.lbNewL06);
            this.pnNewL06.Location = new System.Drawing.Point(3, 3);
            this.pnNewL06.Name = "pnNewL06";
            this.pnNewL06.Size = new System.Drawing.Size(525, 27);
            this.pnNewL06.TabIndex = 0;
            this.pnNewL06.Click += new System.EventHandler(this.pnNewLine_Click);
            this.pnNewL06.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pnNewL06.BorderThickness = 0;
            //
            //lbNewL06
            //
            this.lbNewL06.AutoSize = true;
            this.lbNewL06.Location = new System.Drawing.Point(5, 6);
            this.lbNewL06.Name = "lbNewL06";
            this.lbNewL06.Size = new System.Drawing.Size(35, 13);
            this.lbNewL06.TabIndex = 0;
            this.lbNewL06.Text = "label1";
            this.lbNewL06.Click += new System.EventHandler(this.pnNewLine_Click);
            //
            //pnNewL07
            //
            this.lbNewL07.AutoSize = true;
            this.lbNewL07.Location = new System.Drawing.Point(5, 6);
            this.lbNewL07.Name = "lbNewL07";
            this.lbNewL07.Size = new System.Drawing.Size(35, 13);
            this.lbNewL07.TabIndex = 0;
            this.lbNewL07.Text = "label1";
            this.lbNewL07.Click += new System.EventHandler(this.pnNewLine_Click);
            this.pnNewL07.Controls.Add(this.lbNewL07);
            this.pnNewL07.Location = new System.Drawing.Point(3, 3);
            this.pnNewL07.Name = "pnNewL07";
            this.pnNewL07.Size = new System.Drawing.Size(525, 27);
            this.pnNewL07.TabIndex = 0;
            this.pnNewL07.Click += new System.EventHandler(this.pnNewLine_Click);
            this.pnNewL07.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pnNewL07.BorderThickness = 0;
            //
            //pnNewL08
            //
            this.lbNewL08.AutoSize = true;
            this.lbNewL08.Location = new System.Drawing.Point(5, 6);
            this.lbNewL08.Name = "lbNewL08";
            this.lbNewL08.Size = new System.Drawing.Size(35, 13);
            this.lbNewL08.TabIndex = 0;
            this.lbNewL08.Text = "label1";
            this.lbNewL08.Click += new System.EventHandler(this.pnNewLine_Click);
            this.pnNewL08.Controls.Add(this.lbNewL08);
            this.pnNewL08.Location = new System.Drawing.Point(3, 3);
            this.pnNewL08.Name = "pnNewL08";
            this.pnNewL08.Size = new System.Drawing.Size(525, 27);
            this.pnNewL08.TabIndex = 0;
            this.pnNewL08.Click += new System.EventHandler(this.pnNewLine_Click);
            this.pnNewL08.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pnNewL08.BorderThickness = 0;
            //
            //pnNewL09
            //
            this.lbNewL09.AutoSize = true;
            this.lbNewL09.Location = new System.Drawing.Point(5, 6);
            this.lbNewL09.Name = "lbNewL09";
            this.lbNewL09.Size = new System.Drawing.Size(35, 13);
            this.lbNewL09.TabIndex = 0;
            this.lbNewL09.Text = "label1";
            this.lbNewL09.Click += new System.EventHandler(this.pnNewLine_Click);
            this.pnNewL09.Controls.Add(this.lbNewL09);
            this.pnNewL09.Location = new System.Drawing.Point(3, 3);
            this.pnNewL09.Name = "pnNewL09";
            this.pnNewL09.Size = new System.Drawing.Size(525, 27);
            this.pnNewL09.TabIndex = 0;
            this.pnNewL09.Click += new System.EventHandler(this.pnNewLine_Click);
            this.pnNewL09.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pnNewL09.BorderThickness = 0;
            //
            //pnNewL10
            //
            this.lbNewL10.AutoSize = true;
            this.lbNewL10.Location = new System.Drawing.Point(5, 6);
            this.lbNewL10.Name = "lbNewL10";
            this.lbNewL10.Size = new System.Drawing.Size(35, 13);
            this.lbNewL10.TabIndex = 0;
            this.lbNewL10.Text = "label1";
            this.lbNewL10.Click += new System.EventHandler(this.pnNewLine_Click);
            this.pnNewL10.Controls.Add(this.lbNewL10);
            this.pnNewL10.Location = new System.Drawing.Point(3, 3);
            this.pnNewL10.Name = "pnNewL10";
            this.pnNewL10.Size = new System.Drawing.Size(525, 27);
            this.pnNewL10.TabIndex = 0;
            this.pnNewL10.Click += new System.EventHandler(this.pnNewLine_Click);
            this.pnNewL10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pnNewL10.BorderThickness = 0;
            //
            //lbNewL10
            //
            this.lbNewL10.AutoSize = true;
            this.lbNewL10.Location = new System.Drawing.Point(5, 6);
            this.lbNewL10.Name = "lbNewL10";
            this.lbNewL10.Size = new System.Drawing.Size(35, 13);
            this.lbNewL10.TabIndex = 0;
            this.lbNewL10.Text = "label1";
            this.lbNewL10.Click += new System.EventHandler(this.pnNewLine_Click);
            //
            //DialogRecipe
            //
            this.Controls.Add(this.pnNew);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "DialogRecipe";
            this.Text = "DialogRecipe";
            this.Load += new System.EventHandler(this.DialogRecipe_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DialogRecipe_KeyPress);
            this.ResumeLayout(false);
        }

        #endregion

        private CncPanelEx.CncPanelEx pnNew;
        private CncPanelEx.CncPanelEx pnNewHeader;
        private System.Windows.Forms.Label lbNewHeader;
        private System.Windows.Forms.Label lbNewName;
        private TextBoxEx.TextBoxEx txNewName;
        private System.Windows.Forms.Label lbNewBase;
        private ButtonEx.ButtonEx btNewOk;
        private ButtonEx.ButtonEx btNewCancel;

        private CncPanelEx.CncPanelEx pnNewLines;
        private CncPanelEx.CncPanelEx pnNewL01;
        private System.Windows.Forms.Label lbNewL01;
        private CncPanelEx.CncPanelEx pnNewL02;
        private System.Windows.Forms.Label lbNewL02;
        private CncPanelEx.CncPanelEx pnNewL03;
        private System.Windows.Forms.Label lbNewL03;
        private CncPanelEx.CncPanelEx pnNewL04;
        private System.Windows.Forms.Label lbNewL04;
        private CncPanelEx.CncPanelEx pnNewL05;
        private System.Windows.Forms.Label lbNewL05;
        private CncPanelEx.CncPanelEx pnNewL06;
        private System.Windows.Forms.Label lbNewL06;
        private CncPanelEx.CncPanelEx pnNewL07;
        private System.Windows.Forms.Label lbNewL07;
        private CncPanelEx.CncPanelEx pnNewL08;
        private System.Windows.Forms.Label lbNewL08;
        private CncPanelEx.CncPanelEx pnNewL09;
        private System.Windows.Forms.Label lbNewL09;
        private CncPanelEx.CncPanelEx pnNewL10;
        private System.Windows.Forms.Label lbNewL10;
        private VerticalScrollBar.VerticalScrollBar vsbNew;

        private int _NewSelectedLine = 1;
        private int _NewReferenceLine = 1;
        private int _NewFirstLineShowed = 1;
        private int _NewLinesVisible = 5;
        private int _NewTotalLines = 0;


        #region Public Fields

        public Cnc.Cnc Cnc;

        public System.Drawing.Color LineSelectedColor =
            System.Drawing.Color.LightBlue;

        public System.Drawing.Color LineColor =
            System.Drawing.Color.Yellow;

        public System.Drawing.Color ButtonsBackColor =
            System.Drawing.Color.DarkBlue;

        public System.Drawing.Color ButtonsForeColor =
            System.Drawing.Color.LightBlue;

        public System.Drawing.Color TextsForeColor =
            System.Drawing.Color.Black;

        private System.Drawing.Color _BorderColor =
            System.Drawing.Color.Black;

        private int _BorderThickness = 1;
        private int _LineSpace = 2;
        private int _LineH = 25;
        private int _EditorSpaceW = 5;
        private int _ScrollWidth = 40;

        private int btsHeaderH = 19;

        public int Space = 10;

        public int RecipeBaseIndex;

        public int HeaderHeight = 5;

        public int ButtonsHeight = 10;

        public System.Drawing.Font FontOfMenusContent =
            new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular);

        public System.Drawing.Font FontOfMenusHeader =
            new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);

        public string NewName = "";
        public DialogType ActionType;
        public List<string> RecipesList;
        public string SelectedFile = "";

        #endregion
    }
}
