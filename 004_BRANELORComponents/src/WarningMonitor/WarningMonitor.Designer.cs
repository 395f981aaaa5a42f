using System.ComponentModel;
using System.Windows.Forms;
using BRANELOR.Components.CncPanelEx;

namespace BRANELOR.Components.WarningMonitor
{
    partial class WarningMonitor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.pnlMode = new System.Windows.Forms.Panel();
            this.pnlPbUser0 = new System.Windows.Forms.Panel();
            this.pnlExeStatus = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbExeStatus = new System.Windows.Forms.Label();
            this.pnlWarning = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbWarning = new System.Windows.Forms.Label();
            this.pnlScreenName = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbScreenName = new System.Windows.Forms.Label();
            this.tmMemorizeScreen = new System.Windows.Forms.Timer(this.components);
            this.pnlBackground = new System.Windows.Forms.Panel();
            this.tmRemoteMonitor = new System.Windows.Forms.Timer(this.components);
            this.pnlPbUser0.SuspendLayout();
            this.pnlExeStatus.SuspendLayout();
            this.pnlWarning.SuspendLayout();
            this.pnlScreenName.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMode
            // 
            this.pnlMode.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnlMode.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnlMode.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pnlMode.Location = new System.Drawing.Point(0, 0);
            this.pnlMode.Name = "pnlMode";
            this.pnlMode.Size = new System.Drawing.Size(115, 80);
            this.pnlMode.TabIndex = 4;
            this.pnlMode.Tag = null;
            this.pnlMode.Click += new System.EventHandler(this.pnlKeyboard_Click);
            this.pnlMode.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMode_Paint);
            // 
            // pnlPbUser0
            // 
            this.pnlPbUser0.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnlPbUser0.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnlPbUser0.BackColor = System.Drawing.SystemColors.Control;
            this.pnlPbUser0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pnlPbUser0.Location = new System.Drawing.Point(545, 1);
            this.pnlPbUser0.Name = "pnlPbUser0";
            this.pnlPbUser0.Size = new System.Drawing.Size(115, 52);
            this.pnlPbUser0.TabIndex = 0;
            this.pnlPbUser0.Tag = null;
            this.pnlPbUser0.Click += new System.EventHandler(this.pbUser_Click);
            this.pnlPbUser0.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPbUser0_Paint);
            // 
            // pnlExeStatus
            // 
            this.pnlExeStatus.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnlExeStatus.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnlExeStatus.BackColor = System.Drawing.SystemColors.Control;
            this.pnlExeStatus.BorderColor = System.Drawing.Color.DarkGray;
            this.pnlExeStatus.BorderThickness = 3;
            this.pnlExeStatus.ColumnLineThickness = 1;
            this.pnlExeStatus.Columns = "1";
            this.pnlExeStatus.Controls.Add(this.lbExeStatus);
            this.pnlExeStatus.DrawColumnOverHeader = true;
            this.pnlExeStatus.DrawRowOverHeader = true;
            this.pnlExeStatus.HeaderBottomHeight = 0;
            this.pnlExeStatus.HeaderLeftWidth = 0;
            this.pnlExeStatus.HeaderRightWidth = 0;
            this.pnlExeStatus.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnlExeStatus.HeaderTopHeight = 0;
            this.pnlExeStatus.Location = new System.Drawing.Point(545, 54);
            this.pnlExeStatus.Name = "pnlExeStatus";
            this.pnlExeStatus.RowLineThickness = 1;
            this.pnlExeStatus.Rows = "1";
            this.pnlExeStatus.Size = new System.Drawing.Size(115, 25);
            this.pnlExeStatus.TabIndex = 1;
            this.pnlExeStatus.Tag = null;
            // 
            // lbExeStatus
            // 
            this.lbExeStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.lbExeStatus.Location = new System.Drawing.Point(4, 3);
            this.lbExeStatus.Name = "lbExeStatus";
            this.lbExeStatus.Size = new System.Drawing.Size(106, 20);
            this.lbExeStatus.TabIndex = 0;
            this.lbExeStatus.Text = "RUN";
            this.lbExeStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbExeStatus.Visible = false;
            // 
            // pnlWarning
            // 
            this.pnlWarning.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnlWarning.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnlWarning.BackColor = System.Drawing.SystemColors.Control;
            this.pnlWarning.BorderColor = System.Drawing.Color.DarkGray;
            this.pnlWarning.BorderThickness = 3;
            this.pnlWarning.ColumnLineThickness = 1;
            this.pnlWarning.Columns = "1";
            this.pnlWarning.Controls.Add(this.lbWarning);
            this.pnlWarning.DrawColumnOverHeader = true;
            this.pnlWarning.DrawRowOverHeader = true;
            this.pnlWarning.HeaderBottomHeight = 0;
            this.pnlWarning.HeaderLeftWidth = 0;
            this.pnlWarning.HeaderRightWidth = 0;
            this.pnlWarning.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnlWarning.HeaderTopHeight = 0;
            this.pnlWarning.Location = new System.Drawing.Point(115, -1);
            this.pnlWarning.Name = "pnlWarning";
            this.pnlWarning.RowLineThickness = 1;
            this.pnlWarning.Rows = "1";
            this.pnlWarning.Size = new System.Drawing.Size(430, 41);
            this.pnlWarning.TabIndex = 2;
            this.pnlWarning.Tag = null;
            // 
            // lbWarning
            // 
            this.lbWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbWarning.Location = new System.Drawing.Point(27, 7);
            this.lbWarning.Name = "lbWarning";
            this.lbWarning.Size = new System.Drawing.Size(380, 30);
            this.lbWarning.TabIndex = 1;
            this.lbWarning.Text = "Warning";
            this.lbWarning.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlScreenName
            // 
            this.pnlScreenName.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnlScreenName.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnlScreenName.BackColor = System.Drawing.SystemColors.Control;
            this.pnlScreenName.BorderColor = System.Drawing.Color.DarkGray;
            this.pnlScreenName.BorderThickness = 3;
            this.pnlScreenName.ColumnLineThickness = 1;
            this.pnlScreenName.Columns = "1";
            this.pnlScreenName.Controls.Add(this.lbScreenName);
            this.pnlScreenName.DrawColumnOverHeader = true;
            this.pnlScreenName.DrawRowOverHeader = true;
            this.pnlScreenName.HeaderBottomHeight = 0;
            this.pnlScreenName.HeaderLeftWidth = 0;
            this.pnlScreenName.HeaderRightWidth = 0;
            this.pnlScreenName.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnlScreenName.HeaderTopHeight = 0;
            this.pnlScreenName.Location = new System.Drawing.Point(115, 41);
            this.pnlScreenName.Name = "pnlScreenName";
            this.pnlScreenName.RowLineThickness = 1;
            this.pnlScreenName.Rows = "1";
            this.pnlScreenName.Size = new System.Drawing.Size(430, 39);
            this.pnlScreenName.TabIndex = 3;
            this.pnlScreenName.Tag = null;
            // 
            // lbScreenName
            // 
            this.lbScreenName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbScreenName.Location = new System.Drawing.Point(20, 7);
            this.lbScreenName.Name = "lbScreenName";
            this.lbScreenName.Size = new System.Drawing.Size(387, 30);
            this.lbScreenName.TabIndex = 0;
            this.lbScreenName.Text = "Screen Name";
            this.lbScreenName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbScreenName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbScreenName_MouseClick);
            // 
            // tmMemorizeScreen
            // 
            this.tmMemorizeScreen.Interval = 3000;
            this.tmMemorizeScreen.Tick += new System.EventHandler(this.tmMemorizeScreen_Tick);
            // 
            // pnlBackground
            // 
            this.pnlBackground.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnlBackground.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnlBackground.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBackground.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pnlBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBackground.Location = new System.Drawing.Point(0, 0);
            this.pnlBackground.Name = "pnlBackground";
            this.pnlBackground.Size = new System.Drawing.Size(660, 81);
            this.pnlBackground.TabIndex = 5;
            this.pnlBackground.Tag = null;
            // 
            // tmRemoteMonitor
            // 
            this.tmRemoteMonitor.Interval = 300;

            // 
            // WarningMonitor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlExeStatus);
            this.Controls.Add(this.pnlMode);
            this.Controls.Add(this.pnlPbUser0);
            this.Controls.Add(this.pnlWarning);
            this.Controls.Add(this.pnlScreenName);
            this.Controls.Add(this.pnlBackground);
            this.Name = "WarningMonitor";
            this.Size = new System.Drawing.Size(660, 81);
            this.Resize += new System.EventHandler(this.WarningMonitor_Resize);
            this.pnlPbUser0.ResumeLayout(false);
            this.pnlExeStatus.ResumeLayout(false);
            this.pnlWarning.ResumeLayout(false);
            this.pnlScreenName.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion Component Design

        private Panel pnlMode;

        private Panel pnlPbUser0;

        private CncPanelEx.CncPanelEx pnlWarning;
        private Label lbWarning;

        private CncPanelEx.CncPanelEx pnlScreenName;
        private Label lbScreenName;

        private Label lbExeStatus;
        private CncPanelEx.CncPanelEx pnlExeStatus;
        private Timer tmMemorizeScreen;

        private Panel pnlBackground;
        private Timer tmRemoteMonitor;
    }
}
