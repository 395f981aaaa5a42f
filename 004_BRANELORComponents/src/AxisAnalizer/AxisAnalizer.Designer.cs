using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using BRANELOR.Components.ButtonEx;
using BRANELOR.Components.General;
using static BRANELOR.Components.General.Misc;
using static BRANELOR.Components.General.Interfaces;
using static BRANELOR.Components.Cnc.Cnc;
using BRANELOR.Components.Properties;
using BRANELOR.Components.ProgramList;
using System;

namespace BRANELOR.Components.AxisAnalizer
{
    partial class AxisAnalizer : CncUserControl
    {

        public const int     AXES_ANALYZER_CHANNELS      = 2;
        public const int     AXES_ANALYZER_QUEUE_SIZE	=	512;

        #region Declarations
        public struct ValueType
        {
            float    pt1;
            float pt2;
            float pt3;
            float pt4;

            public void Initialize()
            {
                this.pt1 = 0;
                this.pt2 = 0;
                this.pt3 = 0;
                this.pt4 = 0;
            }
        }
        //AxisAnalyzerDataType             
        public struct AxisAnalyzerDataType
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = AXES_ANALYZER_QUEUE_SIZE)]
            public ValueType[] value;

            public void Initialize()
            {
                this.value = new ValueType[AXES_ANALYZER_QUEUE_SIZE];
            }
        };

        public enum AxesAnalyzerCmdType
        {
            STOP_SAMPLING = 0,
            SAMPLING_THEO_REAL,
            SAMPLING_THREAD,
            SAMPLING_LAG,
            SAMPLING_VELT,
            SAMPLING_VELR,
            SAMPLING_THEO,
            SAMPLING_REAL,
            SAMPLING_OUTPUT_SIGNAL,
            MAX_SAMPLING_VALUE
        };

        public struct AxisAnalyzerType
        {
            public short SamplingRate;
            public byte Enabled;
            public byte chNumber;
            public byte Put;
            public byte Get;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = AXES_ANALYZER_CHANNELS)]
            public AxisAnalyzerDataType[] chData;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = AXES_ANALYZER_CHANNELS)]
            public AxisAnalyzerConfigType[] chConfig;

            public void Initialize()
            {
                this.chConfig = new AxisAnalyzerConfigType[AXES_ANALYZER_CHANNELS];
                this.chData = new AxisAnalyzerDataType[AXES_ANALYZER_CHANNELS];
                for (int i=0; i < AXES_ANALYZER_CHANNELS; ++i){
                    this.chData[i].Initialize();
                }
            }

        }

        public struct AxisAnalyzerConfigType
        {
            private AxesAnalyzerCmdType   cmd;
            private short   axis;         
        }


        private AxisAnalyzerType _AXIS_AnalizerData = new AxisAnalyzerType();
        private Color _AA_BackColor = Color.White;
        private Color _AA_ButtonBackColor = Control.DefaultBackColor;
        private Color _AA_ButtonSelectedBackColor = Color.SteelBlue;
        private Font _AA_Font = new Font("Arial", 12, FontStyle.Regular);
        private int _AA_Space = 10;
        private enum SELECTED_ITEM
        {
            CHANNEL_COMBO = 0,
            MEMORY_TEXT = 1,
            BIT_TEXT = 2,
            START_BUTTON = 3,
            STOP_BUTTON = 4,
            SAVE_BUTTON = 5
        }
        #endregion


        public AxisAnalizer()
        {
            InitializeComponent();
            cbAnalizer.Items.Add("Linear");
            cbAnalizer.Items.Add("Circular");
            cbAnalizer.Items.Add("Quadrática");
            cbAnalizer.Items.Add("Point Capture");
            cbAxis1.Items.Add("X");
            cbAxis1.Items.Add("Y");
            cbAxis1.Items.Add("Z");
            cbAxis1.Items.Add("A");
            cbAxis1.Items.Add("B");
            cbAxis1.Items.Add("C");
            cbAxis1.Items.Add("U");
            cbAxis1.Items.Add("V");
            cbAxis1.Items.Add("W");
            cbAxis2.Items.Add("X");
            cbAxis2.Items.Add("Y");
            cbAxis2.Items.Add("Z");
            cbAxis2.Items.Add("A");
            cbAxis2.Items.Add("B");
            cbAxis2.Items.Add("C");
            cbAxis2.Items.Add("U");
            cbAxis2.Items.Add("V");
            cbAxis2.Items.Add("W");
            programList1.SendToBack();
            pnInfo.Visible = false;
            pnInfo.SendToBack();
            cbAnalizer.SelectedIndex = cbAxis1.SelectedIndex = cbAxis2.SelectedIndex = 0;
            _AXIS_AnalizerData.Initialize();
            _AXIS_AnalizerData.chNumber = 1;
            _Interval = 50;
            txtFocus.Size = new Size(1, 1);
            txtFocus.Location = pbGraph.Location;
            UpdateSampling();
        }
        #region ICncComponent

        protected override void _Cnc_CncInitialized(object sender, EventArgs e)
        {
        
        }
        protected override void _Cnc_CncDeinitializing(object sender, EventArgs e)
        {
        }
        protected override void _Cnc_ComponentRefresh()
        {
            if (_StartStop == false)
            {
                if (_AXIS_AnalizerData.Enabled > 0)
                {
                    _AXIS_AnalizerData.Enabled = 0;
                    _Cnc.GetAxisAnalizerMemory(ref _AXIS_AnalizerData);
                }
                return;
            }
            _AXIS_AnalizerData.Enabled = 1;
            if (_Cnc.GetAxisAnalizerMemory(ref _AXIS_AnalizerData) == false)
            {
                return;
            }
            if (_AXIS_AnalizerData.Get != _AXIS_AnalizerData.Put)
            {
                InvokeWithLog(this, () => { UpdateValues(); }, true, true);
            }
        }
        protected override void _Cnc_KeyPressed(object sender, CncKeyPressEventArgs e)
        {
            VK_BRANELOR key = (VK_BRANELOR)e.KeyCode;
            switch (key)
            {
                case VK_BRANELOR.KEY_NUM_PLUS:       break;
                case VK_BRANELOR.KEY_NUM_COMMA:     break;
                case VK_BRANELOR.KEY_NUM_MINUS:      break;
                case VK_BRANELOR.KEY_NAV_ENT:	 break;
                case VK_BRANELOR.KEY_NAV_NO_ENT:	 break;
                case VK_BRANELOR.KEY_NAV_END:      break;
                case VK_BRANELOR.KEY_NAV_LEFT:   break;
                case VK_BRANELOR.KEY_NAV_MOD:   break;
                case VK_BRANELOR.KEY_NAV_PGUP:    break;
                case VK_BRANELOR.KEY_NAV_PGDN:    break;
                case VK_BRANELOR.KEY_NAV_PROGRAM: break;
                case VK_BRANELOR.KEY_NAV_RIGHT:	 break;
            }
        }
        protected override void _Cnc_ScreenUpdate()
        {
            if (CncForm.IsResumedLayout == false && Misc.IsDesignMode() == false) return;
            lbMinimum.Font = lbMin1.Font = lbMin2.Font = lbMin3.Font =
            lbMaximum.Font = lbMix1.Font = lbMix2.Font = lbMix3.Font =
            lbDelta.Font = lbDelta1.Font = lbDelta2.Font = lbDelta3.Font =
            btProgramStop.Font = btProgramStart.Font = btProgramSelect.Font =
            lbProgramName.Font = chkDefaultProgram.Font = chkCustomProgram.Font =
            btInform.Font = btEnable.Font = chkAcelReal.Font = chkAcelTheo.Font =
            chkLag.Font = chkPosReal.Font = chkPosTheo.Font = chkSpeedReal.Font =
            chkSpeedTheo.Font = _AA_Font;

            Size size = MeasureString("WWWWWWWW", _AA_Font);
            lbMinimum.Size = lbMin1.Size = lbMin2.Size = lbMin3.Size =
            lbMaximum.Size = lbMix1.Size = lbMix2.Size = lbMix3.Size =
            lbDelta.Size = lbDelta1.Size = lbDelta2.Size = lbDelta3.Size = size;

            pnMinimun.Width = pnMaximum.Width = pnDelta.Width = 2 * _AA_Space + size.Width;
            pbGraph.Width = this.Width - 2 * _AA_Space - pnMinimun.Width;
            pnSelectGraph.Width = pnDiv.Width = this.Width - 2 * _AA_Space;
            pnSelectGraph.Height = size.Height + 2 * _AA_Space;
            pbGraph.Height = this.Height - (4 * _AA_Space) - btProgramStop.Height - btInform.Height - pnSelectGraph.Height;
            pnMaximum.Height = pnMinimun.Height = pbGraph.Height / 3;
            pnDelta.Height = pbGraph.Height - pnMaximum.Height - pnMinimun.Height;

            pnMinimun.Location = new Point(_AA_Space, _AA_Space);
            pnMaximum.Location = new Point(_AA_Space, pnMinimun.Top + pnMinimun.Height);
            pnDelta.Location = new Point(_AA_Space, pnMaximum.Top + pnMaximum.Height);
            pbGraph.Location = new Point(pnMinimun.Left + pnMinimun.Width, _AA_Space);
            pnSelectGraph.Location = new Point(_AA_Space, pnDelta.Top + pnDelta.Height);

            btInform.Location = new Point(this.Width - _AA_Space - btInform.Width, pnSelectGraph.Top + pnSelectGraph.Height + _AA_Space);
            btEnable.Location = new Point(btInform.Left - _AA_Space - btInform.Width, btInform.Top);
            lbAnalizer.Location = new Point(_AA_Space, btInform.Top + (btInform.Height - lbAnalizer.Height) / 2);
            cbAnalizer.Location = new Point(lbAnalizer.Left + lbAnalizer.Width, btInform.Top);
            lbAxis1.Location = new Point(cbAnalizer.Left + cbAnalizer.Width + _AA_Space, lbAnalizer.Top);
            cbAxis1.Location = new Point(lbAxis1.Left + lbAxis1.Width, btInform.Top);
            lbAxis2.Location = new Point(cbAxis1.Left + cbAxis1.Width + _AA_Space, lbAnalizer.Top);
            cbAxis2.Location = new Point(lbAxis2.Left + lbAxis2.Width, btInform.Top);
            pnDiv.Location = new Point(_AA_Space, btInform.Top + btInform.Height + _AA_Space);
            txtFocus.Location = pbGraph.Location;

            btProgramStop.Location = new Point(this.Width - _AA_Space - btProgramStop.Width, pnDiv.Top + _AA_Space);
            btProgramStart.Location = new Point(btProgramStop.Left - _AA_Space - btProgramStart.Width, btProgramStop.Top);
            btProgramSelect.Location = new Point(btProgramStart.Left - _AA_Space - btProgramSelect.Width, btProgramStop.Top);
            lbProgramName.Location = new Point(_AA_Space, btProgramStop.Top);
            chkDefaultProgram.Location = new Point(_AA_Space, lbProgramName.Top + lbProgramName.Height + _AA_Space);
            chkCustomProgram.Location = new Point(chkDefaultProgram.Left + chkDefaultProgram.Width + _AA_Space, chkDefaultProgram.Top);

            int p = pnSelectGraph.Width / 7;
            chkSpeedReal.Location = new Point(_AA_Space, (pnSelectGraph.Height - chkSpeedReal.Height) / 2);
            chkSpeedTheo.Location = new Point(_AA_Space + p, chkSpeedReal.Top);
            chkPosReal.Location = new Point(_AA_Space + 2 * p, chkSpeedReal.Top);
            chkPosTheo.Location = new Point(_AA_Space + 3 * p, chkSpeedReal.Top);
            chkAcelReal.Location = new Point(_AA_Space + 4 * p, chkSpeedReal.Top);
            chkAcelTheo.Location = new Point(_AA_Space + 5 * p, chkSpeedReal.Top);
            chkLag.Location = new Point(_AA_Space + 6 * p, chkSpeedReal.Top);

            int q = pnMinimun.Height / 4;
            UsePrefferedSize(lbMinimum);
            UsePrefferedSize(lbMin1);
            UsePrefferedSize(lbMin2);
            UsePrefferedSize(lbMin3);
            lbMinimum.Location = new Point((pnMinimun.Width - lbMinimum.Width) / 2, 2);
            lbMin1.Location = new Point((pnMinimun.Width - lbMin1.Width) / 2, q + 2);
            lbMin2.Location = new Point((pnMinimun.Width - lbMin2.Width) / 2, (2 * q) + 2);
            lbMin3.Location = new Point((pnMinimun.Width - lbMin3.Width) / 2, (3 * q) + 2);

            UsePrefferedSize(lbMaximum);
            UsePrefferedSize(lbMix1);
            UsePrefferedSize(lbMix2);
            UsePrefferedSize(lbMix3);
            lbMaximum.Location = new Point((pnMaximum.Width - lbMaximum.Width) / 2, 2);
            lbMix1.Location = new Point((pnMaximum.Width - lbMix1.Width) / 2, q + 2);
            lbMix2.Location = new Point((pnMaximum.Width - lbMix2.Width) / 2, (2 * q) + 2);
            lbMix3.Location = new Point((pnMaximum.Width - lbMix3.Width) / 2, (3 * q) + 2);

            UsePrefferedSize(lbDelta);
            UsePrefferedSize(lbDelta1);
            UsePrefferedSize(lbDelta2);
            UsePrefferedSize(lbDelta3);
            lbDelta.Location = new Point((pnDelta.Width - lbDelta.Width) / 2, 2);
            lbDelta1.Location = new Point((pnDelta.Width - lbDelta1.Width) / 2, q + 2);
            lbDelta2.Location = new Point((pnDelta.Width - lbDelta2.Width) / 2, (2 * q) + 2);
            lbDelta3.Location = new Point((pnDelta.Width - lbDelta3.Width) / 2, (3 * q) + 2);
        }



        #endregion
       
        #region Private Functions
        private void UpdateSampling()
        {
        }

        private void UpdateValues()
        {
        }
        #endregion

        #region Public Elements

        [Description("Space between border and value."), Browsable(true)]
        public int AA_Space
        {
            get
            {
                return _AA_Space;
            }
            set
            {
                if (value != _AA_Space)
                {
                    _AA_Space = value;
                    _Cnc_ScreenUpdate();
                }
            }
        }

        [Description("Font of the value."), Browsable(true)]
        public Font AA_Font
        {
            get
            {
                return _AA_Font;
            }
            set
            {
                if (value != _AA_Font)
                {
                    _AA_Font = value;
                    _Cnc_ScreenUpdate();
                }
            }
        }

        [Description("Font of Axis analizer."), Browsable(false)]
        public override Font Font
        {
            get
            {
                return base.Font;
            }
        }

        [Description("BackColor of Axis analizer."), Browsable(true)]
        public Color AA_BackColor
        {
            get
            {
                return _AA_BackColor;
            }
            set
            {
                if (value != _AA_BackColor)
                {
                    this.BackColor = _AA_BackColor = value;
                }
            }
        }

        [Description("Base BackColor of Axis analizer"), Browsable(false)]
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }

        public Color AA_ButtonBackColor 
        {
            get { return _AA_ButtonBackColor; }
            set { if (value != _AA_ButtonBackColor) _AA_ButtonBackColor = value;  }
        }
        public Color AA_ButtonSelectedBackColor
        {
            get { return _AA_ButtonSelectedBackColor; }
            set { if (value != _AA_ButtonSelectedBackColor) _AA_ButtonSelectedBackColor = value; }
        }
        public int AA_Internval
        {
            get { return _Interval; }
            set { _Interval = value;UpdateSampling(); }
        }
        #endregion

        private void btInform_Click(object sender, EventArgs e)
        {
            pnInfo.Visible = true;
            pnInfo.BringToFront();
            ComponentsStatus(false);
        }


        private void btBackFromInfo_Click(object sender, EventArgs e)
        {
            pnInfo.Visible = false;
            pnInfo.SendToBack();
            ComponentsStatus(true);
        }
        private void ComponentsStatus(bool Enable)
        {
            chkAcelReal.Enabled = chkAcelTheo.Enabled = 
            chkCustomProgram.Enabled = chkDefaultProgram.Enabled = 
            chkLag.Enabled = chkPosReal.Enabled = chkPosTheo.Enabled = 
            chkSpeedReal.Enabled = chkSpeedTheo.Enabled = 
            cbAnalizer.Enabled = cbAxis1.Enabled = cbAxis2.Enabled =
            btEnable.Enabled = btInform.Enabled =
            btProgramSelect.Enabled = btProgramStart.Enabled = btProgramStop.Enabled =
            lbAnalizer.Enabled = lbAxis1.Enabled = lbAxis2.Enabled = 
            lbMaximum.Enabled = lbMix1.Enabled = lbMix2.Enabled = lbMix3.Enabled = 
            lbMinimum.Enabled = lbMin1.Enabled = lbMin2.Enabled = lbMin3.Enabled = 
            lbDelta.Enabled = lbDelta1.Enabled = lbDelta2.Enabled = lbDelta3.Enabled =
               lbProgramName.Enabled=Enable;


        }
        private void btProgramSelect_Click(object sender, EventArgs e)
        {
            pnMain.SendToBack();
            pnProgramList.BringToFront();
            pnProgramList.Invalidate();
        }

        private void btBackFromPL_Click(object sender, EventArgs e)
        {
            pnProgramList.SendToBack();
            pnMain.BringToFront();
            pnMain.Invalidate();
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cbAnalizer = new BRANELOR.Components.ComboBoxEx.ComboBoxEx();
            this.cbAxis1 = new BRANELOR.Components.ComboBoxEx.ComboBoxEx();
            this.pnMinimun = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbMin3 = new System.Windows.Forms.Label();
            this.lbMin2 = new System.Windows.Forms.Label();
            this.lbMin1 = new System.Windows.Forms.Label();
            this.lbMinimum = new System.Windows.Forms.Label();
            this.pnMaximum = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbMix3 = new System.Windows.Forms.Label();
            this.lbMix2 = new System.Windows.Forms.Label();
            this.lbMix1 = new System.Windows.Forms.Label();
            this.lbMaximum = new System.Windows.Forms.Label();
            this.pnDelta = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbDelta3 = new System.Windows.Forms.Label();
            this.lbDelta2 = new System.Windows.Forms.Label();
            this.lbDelta1 = new System.Windows.Forms.Label();
            this.lbDelta = new System.Windows.Forms.Label();
            this.btProgramStop = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.btProgramStart = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.lbAnalizer = new System.Windows.Forms.Label();
            this.lbAxis1 = new System.Windows.Forms.Label();
            this.lbAxis2 = new System.Windows.Forms.Label();
            this.cbAxis2 = new BRANELOR.Components.ComboBoxEx.ComboBoxEx();
            this.chkSpeedReal = new System.Windows.Forms.CheckBox();
            this.chkSpeedTheo = new System.Windows.Forms.CheckBox();
            this.chkPosReal = new System.Windows.Forms.CheckBox();
            this.chkPosTheo = new System.Windows.Forms.CheckBox();
            this.chkAcelReal = new System.Windows.Forms.CheckBox();
            this.chkAcelTheo = new System.Windows.Forms.CheckBox();
            this.pnSelectGraph = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.chkLag = new System.Windows.Forms.CheckBox();
            this.pbGraph = new System.Windows.Forms.PictureBox();
            this.chkDefaultProgram = new System.Windows.Forms.CheckBox();
            this.chkCustomProgram = new System.Windows.Forms.CheckBox();
            this.lbProgramName = new System.Windows.Forms.Label();
            this.btEnable = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.btProgramSelect = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.btInform = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.pnDiv = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.pnInfo = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.btBackFromInfo = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.label6 = new System.Windows.Forms.Label();
            this.pnMain = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.programList1 = new BRANELOR.Components.ProgramList.ProgramList();
            this.pnProgramList = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.btBackFromPL = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.txtFocus = new System.Windows.Forms.TextBox();
            this.pnMinimun.SuspendLayout();
            this.pnMaximum.SuspendLayout();
            this.pnDelta.SuspendLayout();
            this.pnSelectGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGraph)).BeginInit();
            this.pnInfo.SuspendLayout();
            this.pnMain.SuspendLayout();
            this.pnProgramList.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbAnalizer
            // 
            this.cbAnalizer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAnalizer.FormattingEnabled = true;
            this.cbAnalizer.Location = new System.Drawing.Point(85, 380);
            this.cbAnalizer.Name = "cbAnalizer";
            this.cbAnalizer.Size = new System.Drawing.Size(121, 28);
            this.cbAnalizer.TabIndex = 1;
            // 
            // cbAxis1
            // 
            this.cbAxis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAxis1.FormattingEnabled = true;
            this.cbAxis1.Location = new System.Drawing.Point(287, 380);
            this.cbAxis1.Name = "cbAxis1";
            this.cbAxis1.Size = new System.Drawing.Size(65, 28);
            this.cbAxis1.TabIndex = 2;
            // 
            // pnMinimun
            // 
            this.pnMinimun.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnMinimun.Controls.Add(this.lbMin3);
            this.pnMinimun.Controls.Add(this.lbMin2);
            this.pnMinimun.Controls.Add(this.lbMin1);
            this.pnMinimun.Controls.Add(this.lbMinimum);
            this.pnMinimun.Location = new System.Drawing.Point(9, 9);
            this.pnMinimun.Name = "pnMinimun";
            this.pnMinimun.Size = new System.Drawing.Size(102, 105);
            this.pnMinimun.TabIndex = 3;
            // 
            // lbMin3
            // 
            this.lbMin3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMin3.ForeColor = System.Drawing.Color.Green;
            this.lbMin3.Location = new System.Drawing.Point(19, 74);
            this.lbMin3.Name = "lbMin3";
            this.lbMin3.Size = new System.Drawing.Size(90, 25);
            this.lbMin3.TabIndex = 23;
            this.lbMin3.Text = "Value";
            // 
            // lbMin2
            // 
            this.lbMin2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMin2.ForeColor = System.Drawing.Color.Blue;
            this.lbMin2.Location = new System.Drawing.Point(19, 49);
            this.lbMin2.Name = "lbMin2";
            this.lbMin2.Size = new System.Drawing.Size(90, 25);
            this.lbMin2.TabIndex = 23;
            this.lbMin2.Text = "Value";
            // 
            // lbMin1
            // 
            this.lbMin1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMin1.ForeColor = System.Drawing.Color.Red;
            this.lbMin1.Location = new System.Drawing.Point(19, 24);
            this.lbMin1.Name = "lbMin1";
            this.lbMin1.Size = new System.Drawing.Size(90, 25);
            this.lbMin1.TabIndex = 23;
            this.lbMin1.Text = "Value";
            // 
            // lbMinimum
            // 
            this.lbMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMinimum.Location = new System.Drawing.Point(11, 1);
            this.lbMinimum.Name = "lbMinimum";
            this.lbMinimum.Size = new System.Drawing.Size(90, 25);
            this.lbMinimum.TabIndex = 12;
            this.lbMinimum.Text = "Minimum";
            // 
            // pnMaximum
            // 
            this.pnMaximum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnMaximum.Controls.Add(this.lbMix3);
            this.pnMaximum.Controls.Add(this.lbMix2);
            this.pnMaximum.Controls.Add(this.lbMix1);
            this.pnMaximum.Controls.Add(this.lbMaximum);
            this.pnMaximum.Location = new System.Drawing.Point(9, 113);
            this.pnMaximum.Name = "pnMaximum";
            this.pnMaximum.Size = new System.Drawing.Size(102, 105);
            this.pnMaximum.TabIndex = 4;
            // 
            // lbMix3
            // 
            this.lbMix3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMix3.ForeColor = System.Drawing.Color.Green;
            this.lbMix3.Location = new System.Drawing.Point(19, 74);
            this.lbMix3.Name = "lbMix3";
            this.lbMix3.Size = new System.Drawing.Size(90, 25);
            this.lbMix3.TabIndex = 24;
            this.lbMix3.Text = "Value";
            // 
            // lbMix2
            // 
            this.lbMix2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMix2.ForeColor = System.Drawing.Color.Blue;
            this.lbMix2.Location = new System.Drawing.Point(19, 49);
            this.lbMix2.Name = "lbMix2";
            this.lbMix2.Size = new System.Drawing.Size(90, 25);
            this.lbMix2.TabIndex = 24;
            this.lbMix2.Text = "Value";
            // 
            // lbMix1
            // 
            this.lbMix1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMix1.ForeColor = System.Drawing.Color.Red;
            this.lbMix1.Location = new System.Drawing.Point(19, 24);
            this.lbMix1.Name = "lbMix1";
            this.lbMix1.Size = new System.Drawing.Size(90, 25);
            this.lbMix1.TabIndex = 23;
            this.lbMix1.Text = "Value";
            // 
            // lbMaximum
            // 
            this.lbMaximum.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMaximum.Location = new System.Drawing.Point(11, 0);
            this.lbMaximum.Name = "lbMaximum";
            this.lbMaximum.Size = new System.Drawing.Size(90, 25);
            this.lbMaximum.TabIndex = 13;
            this.lbMaximum.Text = "Maximum";
            // 
            // pnDelta
            // 
            this.pnDelta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnDelta.Controls.Add(this.lbDelta3);
            this.pnDelta.Controls.Add(this.lbDelta2);
            this.pnDelta.Controls.Add(this.lbDelta1);
            this.pnDelta.Controls.Add(this.lbDelta);
            this.pnDelta.Location = new System.Drawing.Point(9, 217);
            this.pnDelta.Name = "pnDelta";
            this.pnDelta.Size = new System.Drawing.Size(102, 105);
            this.pnDelta.TabIndex = 4;
            // 
            // lbDelta3
            // 
            this.lbDelta3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDelta3.ForeColor = System.Drawing.Color.Green;
            this.lbDelta3.Location = new System.Drawing.Point(21, 74);
            this.lbDelta3.Name = "lbDelta3";
            this.lbDelta3.Size = new System.Drawing.Size(90, 25);
            this.lbDelta3.TabIndex = 25;
            this.lbDelta3.Text = "Value";
            // 
            // lbDelta2
            // 
            this.lbDelta2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDelta2.ForeColor = System.Drawing.Color.Blue;
            this.lbDelta2.Location = new System.Drawing.Point(21, 48);
            this.lbDelta2.Name = "lbDelta2";
            this.lbDelta2.Size = new System.Drawing.Size(90, 25);
            this.lbDelta2.TabIndex = 25;
            this.lbDelta2.Text = "Value";
            // 
            // lbDelta1
            // 
            this.lbDelta1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDelta1.ForeColor = System.Drawing.Color.Red;
            this.lbDelta1.Location = new System.Drawing.Point(21, 23);
            this.lbDelta1.Name = "lbDelta1";
            this.lbDelta1.Size = new System.Drawing.Size(90, 25);
            this.lbDelta1.TabIndex = 24;
            this.lbDelta1.Text = "Value";
            // 
            // lbDelta
            // 
            this.lbDelta.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDelta.Location = new System.Drawing.Point(24, 0);
            this.lbDelta.Name = "lbDelta";
            this.lbDelta.Size = new System.Drawing.Size(90, 25);
            this.lbDelta.TabIndex = 14;
            this.lbDelta.Text = "Delta";
            // 
            // btProgramStop
            // 
            this.btProgramStop.BackColor = System.Drawing.Color.Black;
            this.btProgramStop.BT_BackColor = System.Drawing.Color.LightGray;
            this.btProgramStop.BT_BorderColor = System.Drawing.Color.Black;
            this.btProgramStop.BT_BorderWidth = 1;
            this.btProgramStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btProgramStop.Picture = null;
            this.btProgramStop.BT_Text = "Stop";
            this.btProgramStop.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
            this.btProgramStop.Location = new System.Drawing.Point(651, 437);
            this.btProgramStop.Name = "btProgramStop";
            this.btProgramStop.Size = new System.Drawing.Size(100, 47);
            this.btProgramStop.TabIndex = 6;
            // 
            // btProgramStart
            // 
            this.btProgramStart.BackColor = System.Drawing.Color.Black;
            this.btProgramStart.BT_BackColor = System.Drawing.Color.LightGray;
            this.btProgramStart.BT_BorderColor = System.Drawing.Color.Black;
            this.btProgramStart.BT_BorderWidth = 1;
            this.btProgramStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btProgramStart.Picture = null;
            this.btProgramStart.BT_Text = "Start";
            this.btProgramStart.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
            this.btProgramStart.Location = new System.Drawing.Point(545, 437);
            this.btProgramStart.Name = "btProgramStart";
            this.btProgramStart.Size = new System.Drawing.Size(100, 47);
            this.btProgramStart.TabIndex = 7;
            // 
            // lbAnalizer
            // 
            this.lbAnalizer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAnalizer.Location = new System.Drawing.Point(13, 383);
            this.lbAnalizer.Name = "lbAnalizer";
            this.lbAnalizer.Size = new System.Drawing.Size(66, 20);
            this.lbAnalizer.TabIndex = 8;
            this.lbAnalizer.Text = "Analizer";
            // 
            // lbAxis1
            // 
            this.lbAxis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAxis1.Location = new System.Drawing.Point(234, 383);
            this.lbAxis1.Name = "lbAxis1";
            this.lbAxis1.Size = new System.Drawing.Size(51, 20);
            this.lbAxis1.TabIndex = 9;
            this.lbAxis1.Text = "Axis 1";
            // 
            // lbAxis2
            // 
            this.lbAxis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAxis2.Location = new System.Drawing.Point(367, 383);
            this.lbAxis2.Name = "lbAxis2";
            this.lbAxis2.Size = new System.Drawing.Size(51, 20);
            this.lbAxis2.TabIndex = 10;
            this.lbAxis2.Text = "Axis 2";
            // 
            // cbAxis2
            // 
            this.cbAxis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAxis2.FormattingEnabled = true;
            this.cbAxis2.Location = new System.Drawing.Point(420, 380);
            this.cbAxis2.Name = "cbAxis2";
            this.cbAxis2.Size = new System.Drawing.Size(65, 28);
            this.cbAxis2.TabIndex = 11;
            // 
            // chkSpeedReal
            // 
            this.chkSpeedReal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSpeedReal.ForeColor = System.Drawing.Color.Red;
            this.chkSpeedReal.Location = new System.Drawing.Point(15, 9);
            this.chkSpeedReal.Name = "chkSpeedReal";
            this.chkSpeedReal.Size = new System.Drawing.Size(92, 24);
            this.chkSpeedReal.TabIndex = 12;
            this.chkSpeedReal.Text = "Vel. Real";
            this.chkSpeedReal.UseVisualStyleBackColor = true;
            // 
            // chkSpeedTheo
            // 
            this.chkSpeedTheo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSpeedTheo.ForeColor = System.Drawing.Color.Blue;
            this.chkSpeedTheo.Location = new System.Drawing.Point(121, 9);
            this.chkSpeedTheo.Name = "chkSpeedTheo";
            this.chkSpeedTheo.Size = new System.Drawing.Size(99, 24);
            this.chkSpeedTheo.TabIndex = 13;
            this.chkSpeedTheo.Text = "Vel. Theo.";
            this.chkSpeedTheo.UseVisualStyleBackColor = true;
            // 
            // chkPosReal
            // 
            this.chkPosReal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPosReal.ForeColor = System.Drawing.Color.Green;
            this.chkPosReal.Location = new System.Drawing.Point(226, 9);
            this.chkPosReal.Name = "chkPosReal";
            this.chkPosReal.Size = new System.Drawing.Size(96, 24);
            this.chkPosReal.TabIndex = 14;
            this.chkPosReal.Text = "Pos. Real";
            this.chkPosReal.UseVisualStyleBackColor = true;
            // 
            // chkPosTheo
            // 
            this.chkPosTheo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPosTheo.ForeColor = System.Drawing.Color.Chocolate;
            this.chkPosTheo.Location = new System.Drawing.Point(328, 9);
            this.chkPosTheo.Name = "chkPosTheo";
            this.chkPosTheo.Size = new System.Drawing.Size(103, 24);
            this.chkPosTheo.TabIndex = 15;
            this.chkPosTheo.Text = "Pos. Theo.";
            this.chkPosTheo.UseVisualStyleBackColor = true;
            // 
            // chkAcelReal
            // 
            this.chkAcelReal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAcelReal.ForeColor = System.Drawing.Color.Orange;
            this.chkAcelReal.Location = new System.Drawing.Point(454, 9);
            this.chkAcelReal.Name = "chkAcelReal";
            this.chkAcelReal.Size = new System.Drawing.Size(100, 24);
            this.chkAcelReal.TabIndex = 16;
            this.chkAcelReal.Text = "Acel. Real";
            this.chkAcelReal.UseVisualStyleBackColor = true;
            // 
            // chkAcelTheo
            // 
            this.chkAcelTheo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAcelTheo.ForeColor = System.Drawing.Color.SteelBlue;
            this.chkAcelTheo.Location = new System.Drawing.Point(560, 9);
            this.chkAcelTheo.Name = "chkAcelTheo";
            this.chkAcelTheo.Size = new System.Drawing.Size(107, 24);
            this.chkAcelTheo.TabIndex = 17;
            this.chkAcelTheo.Text = "Acel. Theo.";
            this.chkAcelTheo.UseVisualStyleBackColor = true;
            // 
            // pnSelectGraph
            // 
            this.pnSelectGraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnSelectGraph.Controls.Add(this.chkLag);
            this.pnSelectGraph.Controls.Add(this.chkSpeedReal);
            this.pnSelectGraph.Controls.Add(this.chkAcelTheo);
            this.pnSelectGraph.Controls.Add(this.chkSpeedTheo);
            this.pnSelectGraph.Controls.Add(this.chkAcelReal);
            this.pnSelectGraph.Controls.Add(this.chkPosReal);
            this.pnSelectGraph.Controls.Add(this.chkPosTheo);
            this.pnSelectGraph.Location = new System.Drawing.Point(9, 321);
            this.pnSelectGraph.Name = "pnSelectGraph";
            this.pnSelectGraph.Size = new System.Drawing.Size(742, 45);
            this.pnSelectGraph.TabIndex = 5;
            // 
            // chkLag
            // 
            this.chkLag.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLag.ForeColor = System.Drawing.Color.Magenta;
            this.chkLag.Location = new System.Drawing.Point(673, 9);
            this.chkLag.Name = "chkLag";
            this.chkLag.Size = new System.Drawing.Size(55, 24);
            this.chkLag.TabIndex = 23;
            this.chkLag.Text = "Lag";
            this.chkLag.UseVisualStyleBackColor = true;
            // 
            // pbGraph
            // 
            this.pbGraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbGraph.Image = global::BRANELOR.Components.Properties.Resources.graphBackground;
            this.pbGraph.Location = new System.Drawing.Point(110, 9);
            this.pbGraph.Name = "pbGraph";
            this.pbGraph.Size = new System.Drawing.Size(641, 313);
            this.pbGraph.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGraph.TabIndex = 0;
            this.pbGraph.TabStop = false;
            // 
            // chkDefaultProgram
            // 
            this.chkDefaultProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDefaultProgram.ForeColor = System.Drawing.Color.Black;
            this.chkDefaultProgram.Location = new System.Drawing.Point(17, 461);
            this.chkDefaultProgram.Name = "chkDefaultProgram";
            this.chkDefaultProgram.Size = new System.Drawing.Size(144, 24);
            this.chkDefaultProgram.TabIndex = 14;
            this.chkDefaultProgram.Text = "Default Program";
            this.chkDefaultProgram.UseVisualStyleBackColor = true;
            // 
            // chkCustomProgram
            // 
            this.chkCustomProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCustomProgram.ForeColor = System.Drawing.Color.Black;
            this.chkCustomProgram.Location = new System.Drawing.Point(182, 461);
            this.chkCustomProgram.Name = "chkCustomProgram";
            this.chkCustomProgram.Size = new System.Drawing.Size(147, 24);
            this.chkCustomProgram.TabIndex = 15;
            this.chkCustomProgram.Text = "Custom Program";
            this.chkCustomProgram.UseVisualStyleBackColor = true;
            // 
            // lbProgramName
            // 
            this.lbProgramName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbProgramName.Location = new System.Drawing.Point(13, 435);
            this.lbProgramName.Name = "lbProgramName";
            this.lbProgramName.Size = new System.Drawing.Size(316, 20);
            this.lbProgramName.TabIndex = 16;
            this.lbProgramName.Text = "Program Name";
            // 
            // btEnable
            // 
            this.btEnable.BackColor = System.Drawing.Color.Black;
            this.btEnable.BT_BackColor = System.Drawing.Color.LightGray;
            this.btEnable.BT_BorderColor = System.Drawing.Color.Black;
            this.btEnable.BT_BorderWidth = 1;
            this.btEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btEnable.Picture = null;
            this.btEnable.BT_Text = "Enable";
            this.btEnable.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
            this.btEnable.Location = new System.Drawing.Point(545, 380);
            this.btEnable.Name = "btEnable";
            this.btEnable.Size = new System.Drawing.Size(100, 28);
            this.btEnable.TabIndex = 17;
            // 
            // btProgramSelect
            // 
            this.btProgramSelect.BackColor = System.Drawing.Color.Black;
            this.btProgramSelect.BT_BackColor = System.Drawing.Color.LightGray;
            this.btProgramSelect.BT_BorderColor = System.Drawing.Color.Black;
            this.btProgramSelect.BT_BorderWidth = 1;
            this.btProgramSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btProgramSelect.Picture = null;
            this.btProgramSelect.BT_Text = "Select Program";
            this.btProgramSelect.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
            this.btProgramSelect.Location = new System.Drawing.Point(420, 437);
            this.btProgramSelect.Name = "btProgramSelect";
            this.btProgramSelect.Size = new System.Drawing.Size(119, 47);
            this.btProgramSelect.TabIndex = 18;
            this.btProgramSelect.Click += new System.EventHandler(this.btProgramSelect_Click);
            // 
            // btInform
            // 
            this.btInform.BackColor = System.Drawing.Color.Black;
            this.btInform.BT_BackColor = System.Drawing.Color.LightGray;
            this.btInform.BT_BorderColor = System.Drawing.Color.Black;
            this.btInform.BT_BorderWidth = 1;
            this.btInform.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btInform.Picture = null;
            this.btInform.BT_Text = "Inform.";
            this.btInform.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
            this.btInform.Location = new System.Drawing.Point(651, 380);
            this.btInform.Name = "btInform";
            this.btInform.Size = new System.Drawing.Size(100, 28);
            this.btInform.TabIndex = 19;
            this.btInform.Click += new System.EventHandler(this.btInform_Click);
            // 
            // pnDiv
            // 
            this.pnDiv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnDiv.Location = new System.Drawing.Point(9, 421);
            this.pnDiv.Name = "pnDiv";
            this.pnDiv.Size = new System.Drawing.Size(742, 1);
            this.pnDiv.TabIndex = 20;
            // 
            // pnInfo
            // 
            this.pnInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnInfo.Controls.Add(this.btBackFromInfo);
            this.pnInfo.Controls.Add(this.label6);
            this.pnInfo.Location = new System.Drawing.Point(63, 35);
            this.pnInfo.Name = "pnInfo";
            this.pnInfo.Size = new System.Drawing.Size(643, 305);
            this.pnInfo.TabIndex = 21;
            // 
            // btBackFromInfo
            // 
            this.btBackFromInfo.BackColor = System.Drawing.Color.Black;
            this.btBackFromInfo.BT_BackColor = System.Drawing.Color.LightGray;
            this.btBackFromInfo.BT_BorderColor = System.Drawing.Color.Black;
            this.btBackFromInfo.BT_BorderWidth = 1;
            this.btBackFromInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btBackFromInfo.Picture = null;
            this.btBackFromInfo.BT_Text = "Back";
            this.btBackFromInfo.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
            this.btBackFromInfo.Location = new System.Drawing.Point(523, 248);
            this.btBackFromInfo.Name = "btBackFromInfo";
            this.btBackFromInfo.Size = new System.Drawing.Size(109, 46);
            this.btBackFromInfo.TabIndex = 22;
            this.btBackFromInfo.Click += new System.EventHandler(this.btBackFromInfo_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(214, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(155, 20);
            this.label6.TabIndex = 24;
            this.label6.Text = "General Information ";
            // 
            // pnMain
            // 
            this.pnMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnMain.Controls.Add(this.txtFocus);
            this.pnMain.Controls.Add(this.pnInfo);
            this.pnMain.Controls.Add(this.pbGraph);
            this.pnMain.Controls.Add(this.cbAnalizer);
            this.pnMain.Controls.Add(this.cbAxis1);
            this.pnMain.Controls.Add(this.cbAxis2);
            this.pnMain.Controls.Add(this.pnMinimun);
            this.pnMain.Controls.Add(this.pnMaximum);
            this.pnMain.Controls.Add(this.pnDelta);
            this.pnMain.Controls.Add(this.pnSelectGraph);
            this.pnMain.Controls.Add(this.btProgramStop);
            this.pnMain.Controls.Add(this.btProgramStart);
            this.pnMain.Controls.Add(this.btProgramSelect);
            this.pnMain.Controls.Add(this.lbAnalizer);
            this.pnMain.Controls.Add(this.lbAxis1);
            this.pnMain.Controls.Add(this.lbAxis2);
            this.pnMain.Controls.Add(this.chkCustomProgram);
            this.pnMain.Controls.Add(this.chkDefaultProgram);
            this.pnMain.Controls.Add(this.lbProgramName);
            this.pnMain.Controls.Add(this.btEnable);
            this.pnMain.Controls.Add(this.btInform);
            this.pnMain.Controls.Add(this.pnDiv);
            this.pnMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMain.Location = new System.Drawing.Point(0, 0);
            this.pnMain.Name = "pnMain";
            this.pnMain.Size = new System.Drawing.Size(764, 497);
            this.pnMain.TabIndex = 22;
            // 
            // programList1
            // 
            this.programList1.BackColor = System.Drawing.Color.White;
            this.programList1.Cnc = null;
            this.programList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.programList1.Location = new System.Drawing.Point(0, 0);
            this.programList1.Name = "programList1";
            this.programList1.PL_BackColor = System.Drawing.Color.White;
            this.programList1.PL_ExplorerContentFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular);
            this.programList1.PL_ExplorerLineBackColor = System.Drawing.SystemColors.Control;
            this.programList1.PL_ExplorerLineForeColor = System.Drawing.Color.Black;
            this.programList1.PL_ExplorerLineSelectedBackColor = System.Drawing.Color.SteelBlue;
            this.programList1.PL_ExplorerLineSelectedForeColor = System.Drawing.Color.White;
            this.programList1.PL_ExplorerSelected = true;
            this.programList1.PL_FontOfHeader = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular);
            this.programList1.PL_Interval = 350;
            this.programList1.PL_MenuButtonsBackColor = System.Drawing.Color.Orange;
            this.programList1.PL_ScrollBarColor = System.Drawing.Color.LightGray;
            this.programList1.PL_ScrollBarWidth = 40;
            this.programList1.PL_Space = 5;
            this.programList1.Size = new System.Drawing.Size(764, 497);
            this.programList1.TabIndex = 22;
            // 
            // pnProgramList
            // 
            this.pnProgramList.Controls.Add(this.btBackFromPL);
            this.pnProgramList.Controls.Add(this.programList1);
            this.pnProgramList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnProgramList.Location = new System.Drawing.Point(0, 0);
            this.pnProgramList.Name = "pnProgramList";
            this.pnProgramList.Size = new System.Drawing.Size(764, 497);
            this.pnProgramList.TabIndex = 22;
            // 
            // btBackFromPL
            // 
            this.btBackFromPL.BackColor = System.Drawing.Color.Black;
            this.btBackFromPL.BT_BackColor = System.Drawing.Color.LightGray;
            this.btBackFromPL.BT_BorderColor = System.Drawing.Color.Black;
            this.btBackFromPL.BT_BorderWidth = 1;
            this.btBackFromPL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular);
            this.btBackFromPL.Picture = null;
            this.btBackFromPL.BT_Text = "Back";
            this.btBackFromPL.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
            this.btBackFromPL.Location = new System.Drawing.Point(636, 5);
            this.btBackFromPL.Name = "btBackFromPL";
            this.btBackFromPL.Size = new System.Drawing.Size(116, 27);
            this.btBackFromPL.TabIndex = 23;
            this.btBackFromPL.Click += new System.EventHandler(this.btBackFromPL_Click);
            // 
            // txtFocus
            // 
            this.txtFocus.Location = new System.Drawing.Point(182, 428);
            this.txtFocus.Name = "txtFocus";
            this.txtFocus.Size = new System.Drawing.Size(100, 20);
            this.txtFocus.TabIndex = 22;
            this.txtFocus.Text = "txtFocus";
            // 
            // AxisAnalizer
            // 
            this.Controls.Add(this.pnMain);
            this.Controls.Add(this.pnProgramList);
            this.Name = "AxisAnalizer";
            this.Size = new System.Drawing.Size(764, 497);
            this.pnMinimun.ResumeLayout(false);
            this.pnMaximum.ResumeLayout(false);
            this.pnDelta.ResumeLayout(false);
            this.pnSelectGraph.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbGraph)).EndInit();
            this.pnInfo.ResumeLayout(false);
            this.pnInfo.PerformLayout();
            this.pnMain.ResumeLayout(false);
            this.pnMain.PerformLayout();
            this.pnProgramList.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox pbGraph;
        private BRANELOR.Components.ComboBoxEx.ComboBoxEx cbAnalizer;
        private BRANELOR.Components.ComboBoxEx.ComboBoxEx cbAxis1;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnMinimun;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnMaximum;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnDelta;
        private BRANELOR.Components.ButtonEx.ButtonEx btProgramStop;
        private BRANELOR.Components.ButtonEx.ButtonEx btProgramStart;
        private System.Windows.Forms.Label lbAnalizer;
        private System.Windows.Forms.Label lbAxis1;
        private System.Windows.Forms.Label lbAxis2;
        private BRANELOR.Components.ComboBoxEx.ComboBoxEx cbAxis2;
        private System.Windows.Forms.Label lbMinimum;
        private System.Windows.Forms.Label lbMaximum;
        private System.Windows.Forms.CheckBox chkSpeedReal;
        private System.Windows.Forms.CheckBox chkSpeedTheo;
        private System.Windows.Forms.CheckBox chkPosReal;
        private System.Windows.Forms.CheckBox chkPosTheo;
        private System.Windows.Forms.CheckBox chkAcelReal;
        private System.Windows.Forms.CheckBox chkAcelTheo;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnSelectGraph;
        private System.Windows.Forms.Label lbDelta;
        private System.Windows.Forms.Label lbMin2;
        private System.Windows.Forms.Label lbMin1;
        private System.Windows.Forms.Label lbMix2;
        private System.Windows.Forms.Label lbMix1;
        private System.Windows.Forms.Label lbDelta2;
        private System.Windows.Forms.Label lbDelta1;
        private System.Windows.Forms.Label lbMin3;
        private System.Windows.Forms.Label lbMix3;
        private System.Windows.Forms.Label lbDelta3;
        private System.Windows.Forms.CheckBox chkLag;
        private System.Windows.Forms.CheckBox chkDefaultProgram;
        private System.Windows.Forms.CheckBox chkCustomProgram;
        private System.Windows.Forms.Label lbProgramName;
        private BRANELOR.Components.ButtonEx.ButtonEx btEnable;
        private BRANELOR.Components.ButtonEx.ButtonEx btProgramSelect;
        private BRANELOR.Components.ButtonEx.ButtonEx btInform;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnDiv;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnInfo;
        private System.Windows.Forms.Label label6;
        private BRANELOR.Components.ButtonEx.ButtonEx btBackFromInfo;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnMain;
        private BRANELOR.Components.ProgramList.ProgramList programList1;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnProgramList;
        private BRANELOR.Components.ButtonEx.ButtonEx btBackFromPL;
        private System.Windows.Forms.TextBox txtFocus;
    }
}
