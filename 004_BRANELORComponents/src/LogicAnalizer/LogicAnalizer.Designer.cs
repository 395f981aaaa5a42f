namespace BRANELOR.Components.LogicAnalizer
{
    partial class LogicAnalizer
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
            this.gpChannel0 = new BRANELOR.Components.LineGraph.LineGraph();
            this.gpChannel1 = new BRANELOR.Components.LineGraph.LineGraph();
            this.gpChannel3 = new BRANELOR.Components.LineGraph.LineGraph();
            this.gpChannel2 = new BRANELOR.Components.LineGraph.LineGraph();
            this.gpChannel7 = new BRANELOR.Components.LineGraph.LineGraph();
            this.gpChannel6 = new BRANELOR.Components.LineGraph.LineGraph();
            this.gpChannel5 = new BRANELOR.Components.LineGraph.LineGraph();
            this.gpChannel4 = new BRANELOR.Components.LineGraph.LineGraph();
            this.pnChannel0 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbChannelName0 = new System.Windows.Forms.Label();
            this.pnChannelColor0 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.pnChannel1 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbChannelName1 = new System.Windows.Forms.Label();
            this.pnChannelColor1 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.pnChannel3 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbChannelName3 = new System.Windows.Forms.Label();
            this.pnChannelColor3 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.pnChannel2 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbChannelName2 = new System.Windows.Forms.Label();
            this.pnChannelColor2 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.pnChannel7 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbChannelName7 = new System.Windows.Forms.Label();
            this.pnChannelColor7 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.pnChannel6 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbChannelName6 = new System.Windows.Forms.Label();
            this.pnChannelColor6 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.pnChannel5 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbChannelName5 = new System.Windows.Forms.Label();
            this.pnChannelColor5 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.pnChannel4 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbChannelName4 = new System.Windows.Forms.Label();
            this.pnChannelColor4 = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbMemory = new System.Windows.Forms.Label();
            this.nbMemory = new BRANELOR.Components.NumberBox.NumberBox();
            this.trackSamplingRate = new System.Windows.Forms.TrackBar();
            this.lbSamplingRate = new System.Windows.Forms.Label();
            this.btnSave = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.lbSampling1 = new System.Windows.Forms.Label();
            this.lbSampling2 = new System.Windows.Forms.Label();
            this.lbSampling3 = new System.Windows.Forms.Label();
            this.lbSampling4 = new System.Windows.Forms.Label();
            this.lbSampling5 = new System.Windows.Forms.Label();
            this.lbHistoricTime = new System.Windows.Forms.Label();
            this.nbFreq = new BRANELOR.Components.NumberBox.NumberBox();
            this.lbFreq = new System.Windows.Forms.Label();
            this.btnStop = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.btnStart = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.gpHistoricChannel0 = new BRANELOR.Components.LineGraph.LineGraph();
            this.lbHistoric = new System.Windows.Forms.Label();
            this.lbSignals = new System.Windows.Forms.Label();
            this.gpHistoricChannel1 = new BRANELOR.Components.LineGraph.LineGraph();
            this.gpHistoricChannel2 = new BRANELOR.Components.LineGraph.LineGraph();
            this.gpHistoricChannel3 = new BRANELOR.Components.LineGraph.LineGraph();
            this.lbSampling6 = new System.Windows.Forms.Label();
            this.lbSampling7 = new System.Windows.Forms.Label();
            this.lbSampling8 = new System.Windows.Forms.Label();
            this.nbBit = new BRANELOR.Components.NumberBox.NumberBox();
            this.lbBit = new System.Windows.Forms.Label();
            this.cbChannels = new BRANELOR.Components.ComboBoxEx.ComboBoxEx();
            this.lbChannel = new System.Windows.Forms.Label();
            this.lbScale = new System.Windows.Forms.Label();
            this.trackScale = new System.Windows.Forms.TrackBar();
            this.nbQtdChannels = new BRANELOR.Components.NumberBox.NumberBox();
            this.lbQtdChannels = new System.Windows.Forms.Label();
            this.txtFocus = new System.Windows.Forms.TextBox();
            this.pnChannel0.SuspendLayout();
            this.pnChannel1.SuspendLayout();
            this.pnChannel3.SuspendLayout();
            this.pnChannel2.SuspendLayout();
            this.pnChannel7.SuspendLayout();
            this.pnChannel6.SuspendLayout();
            this.pnChannel5.SuspendLayout();
            this.pnChannel4.SuspendLayout();
            this.trackSamplingRate.BeginInit();
            this.trackScale.BeginInit();
            this.SuspendLayout();
            // 
            // gpChannel0
            // 
            this.gpChannel0.IsBWVisible = false;
            this.gpChannel0.IsLogarithmic = false;
            this.gpChannel0.IsSDVisible = false;
            this.gpChannel0.IsSMAVisible = false;
            this.gpChannel0.LG_BackgroundColor = System.Drawing.Color.Black;
            this.gpChannel0.LG_BufferSize = 300;
            this.gpChannel0.LG_Line1Color = System.Drawing.Color.Red;
            this.gpChannel0.LG_Line1Enable = true;
            this.gpChannel0.LG_Line1Name = "";
            this.gpChannel0.LG_Line1Width = 2F;
            this.gpChannel0.LG_Line2Color = System.Drawing.Color.YellowGreen;
            this.gpChannel0.LG_Line2Enable = false;
            this.gpChannel0.LG_Line2Name = "";
            this.gpChannel0.LG_Line2Width = 2F;
            this.gpChannel0.LG_X_GridColor = System.Drawing.Color.SeaGreen;
            this.gpChannel0.LG_X_Header = "";
            this.gpChannel0.LG_X_NumberOfGrids = 64;
            this.gpChannel0.LG_X_ShowScaleValues = false;
            this.gpChannel0.LG_X_ShowScrollBar = false;
            this.gpChannel0.LG_X_ValuesStep = 10;
            this.gpChannel0.LG_Y_GridColor = System.Drawing.Color.SeaGreen;
            this.gpChannel0.LG_Y_Header = "";
            this.gpChannel0.LG_Y_NumberOfGrids = 1;
            this.gpChannel0.LG_Y_ShowScaleValues = false;
            this.gpChannel0.LG_Y_ValuesStep = 1;
            this.gpChannel0.Location = new System.Drawing.Point(96, 29);
            this.gpChannel0.LogarithmicIncFactor = 4F;
            this.gpChannel0.LogarithmicMax = 0F;
            this.gpChannel0.LogarithmicMin = 0F;
            this.gpChannel0.Max = 15F;
            this.gpChannel0.Min = 0F;
            this.gpChannel0.Name = "gpChannel0";
            this.gpChannel0.Size = new System.Drawing.Size(784, 37);
            this.gpChannel0.TabIndex = 1;
            // 
            // gpChannel1
            // 
            this.gpChannel1.IsBWVisible = false;
            this.gpChannel1.IsLogarithmic = false;
            this.gpChannel1.IsSDVisible = false;
            this.gpChannel1.IsSMAVisible = false;
            this.gpChannel1.LG_BackgroundColor = System.Drawing.Color.Black;
            this.gpChannel1.LG_BufferSize = 300;
            this.gpChannel1.LG_Line1Color = System.Drawing.Color.Blue;
            this.gpChannel1.LG_Line1Enable = true;
            this.gpChannel1.LG_Line1Name = "";
            this.gpChannel1.LG_Line1Width = 2F;
            this.gpChannel1.LG_Line2Color = System.Drawing.Color.YellowGreen;
            this.gpChannel1.LG_Line2Enable = false;
            this.gpChannel1.LG_Line2Name = "";
            this.gpChannel1.LG_Line2Width = 2F;
            this.gpChannel1.LG_X_GridColor = System.Drawing.Color.SeaGreen;
            this.gpChannel1.LG_X_Header = "";
            this.gpChannel1.LG_X_NumberOfGrids = 64;
            this.gpChannel1.LG_X_ShowScaleValues = false;
            this.gpChannel1.LG_X_ShowScrollBar = false;
            this.gpChannel1.LG_X_ValuesStep = 10;
            this.gpChannel1.LG_Y_GridColor = System.Drawing.Color.SeaGreen;
            this.gpChannel1.LG_Y_Header = "";
            this.gpChannel1.LG_Y_NumberOfGrids = 1;
            this.gpChannel1.LG_Y_ShowScaleValues = false;
            this.gpChannel1.LG_Y_ValuesStep = 1;
            this.gpChannel1.Location = new System.Drawing.Point(96, 67);
            this.gpChannel1.LogarithmicIncFactor = 4F;
            this.gpChannel1.LogarithmicMax = 0F;
            this.gpChannel1.LogarithmicMin = 0F;
            this.gpChannel1.Max = 15F;
            this.gpChannel1.Min = 0F;
            this.gpChannel1.Name = "gpChannel1";
            this.gpChannel1.Size = new System.Drawing.Size(784, 37);
            this.gpChannel1.TabIndex = 2;
            // 
            // gpChannel3
            // 
            this.gpChannel3.IsBWVisible = false;
            this.gpChannel3.IsLogarithmic = false;
            this.gpChannel3.IsSDVisible = false;
            this.gpChannel3.IsSMAVisible = false;
            this.gpChannel3.LG_BackgroundColor = System.Drawing.Color.Black;
            this.gpChannel3.LG_BufferSize = 300;
            this.gpChannel3.LG_Line1Color = System.Drawing.Color.Green;
            this.gpChannel3.LG_Line1Enable = true;
            this.gpChannel3.LG_Line1Name = "";
            this.gpChannel3.LG_Line1Width = 2F;
            this.gpChannel3.LG_Line2Color = System.Drawing.Color.YellowGreen;
            this.gpChannel3.LG_Line2Enable = false;
            this.gpChannel3.LG_Line2Name = "";
            this.gpChannel3.LG_Line2Width = 2F;
            this.gpChannel3.LG_X_GridColor = System.Drawing.Color.SeaGreen;
            this.gpChannel3.LG_X_Header = "";
            this.gpChannel3.LG_X_NumberOfGrids = 64;
            this.gpChannel3.LG_X_ShowScaleValues = false;
            this.gpChannel3.LG_X_ShowScrollBar = false;
            this.gpChannel3.LG_X_ValuesStep = 10;
            this.gpChannel3.LG_Y_GridColor = System.Drawing.Color.SeaGreen;
            this.gpChannel3.LG_Y_Header = "";
            this.gpChannel3.LG_Y_NumberOfGrids = 1;
            this.gpChannel3.LG_Y_ShowScaleValues = false;
            this.gpChannel3.LG_Y_ValuesStep = 1;
            this.gpChannel3.Location = new System.Drawing.Point(96, 143);
            this.gpChannel3.LogarithmicIncFactor = 4F;
            this.gpChannel3.LogarithmicMax = 0F;
            this.gpChannel3.LogarithmicMin = 0F;
            this.gpChannel3.Max = 15F;
            this.gpChannel3.Min = 0F;
            this.gpChannel3.Name = "gpChannel3";
            this.gpChannel3.Size = new System.Drawing.Size(784, 37);
            this.gpChannel3.TabIndex = 4;
            // 
            // gpChannel2
            // 
            this.gpChannel2.IsBWVisible = false;
            this.gpChannel2.IsLogarithmic = false;
            this.gpChannel2.IsSDVisible = false;
            this.gpChannel2.IsSMAVisible = false;
            this.gpChannel2.LG_BackgroundColor = System.Drawing.Color.Black;
            this.gpChannel2.LG_BufferSize = 300;
            this.gpChannel2.LG_Line1Color = System.Drawing.Color.Yellow;
            this.gpChannel2.LG_Line1Enable = true;
            this.gpChannel2.LG_Line1Name = "";
            this.gpChannel2.LG_Line1Width = 2F;
            this.gpChannel2.LG_Line2Color = System.Drawing.Color.YellowGreen;
            this.gpChannel2.LG_Line2Enable = false;
            this.gpChannel2.LG_Line2Name = "";
            this.gpChannel2.LG_Line2Width = 2F;
            this.gpChannel2.LG_X_GridColor = System.Drawing.Color.SeaGreen;
            this.gpChannel2.LG_X_Header = "";
            this.gpChannel2.LG_X_NumberOfGrids = 64;
            this.gpChannel2.LG_X_ShowScaleValues = false;
            this.gpChannel2.LG_X_ShowScrollBar = false;
            this.gpChannel2.LG_X_ValuesStep = 10;
            this.gpChannel2.LG_Y_GridColor = System.Drawing.Color.SeaGreen;
            this.gpChannel2.LG_Y_Header = "";
            this.gpChannel2.LG_Y_NumberOfGrids = 1;
            this.gpChannel2.LG_Y_ShowScaleValues = false;
            this.gpChannel2.LG_Y_ValuesStep = 1;
            this.gpChannel2.Location = new System.Drawing.Point(96, 105);
            this.gpChannel2.LogarithmicIncFactor = 4F;
            this.gpChannel2.LogarithmicMax = 0F;
            this.gpChannel2.LogarithmicMin = 0F;
            this.gpChannel2.Max = 15F;
            this.gpChannel2.Min = 0F;
            this.gpChannel2.Name = "gpChannel2";
            this.gpChannel2.Size = new System.Drawing.Size(784, 37);
            this.gpChannel2.TabIndex = 3;
            // 
            // gpChannel7
            // 
            this.gpChannel7.IsBWVisible = false;
            this.gpChannel7.IsLogarithmic = false;
            this.gpChannel7.IsSDVisible = false;
            this.gpChannel7.IsSMAVisible = false;
            this.gpChannel7.LG_BackgroundColor = System.Drawing.Color.Black;
            this.gpChannel7.LG_BufferSize = 300;
            this.gpChannel7.LG_Line1Color = System.Drawing.Color.White;
            this.gpChannel7.LG_Line1Enable = true;
            this.gpChannel7.LG_Line1Name = "";
            this.gpChannel7.LG_Line1Width = 2F;
            this.gpChannel7.LG_Line2Color = System.Drawing.Color.YellowGreen;
            this.gpChannel7.LG_Line2Enable = false;
            this.gpChannel7.LG_Line2Name = "";
            this.gpChannel7.LG_Line2Width = 2F;
            this.gpChannel7.LG_X_GridColor = System.Drawing.Color.SeaGreen;
            this.gpChannel7.LG_X_Header = "";
            this.gpChannel7.LG_X_NumberOfGrids = 64;
            this.gpChannel7.LG_X_ShowScaleValues = false;
            this.gpChannel7.LG_X_ShowScrollBar = false;
            this.gpChannel7.LG_X_ValuesStep = 10;
            this.gpChannel7.LG_Y_GridColor = System.Drawing.Color.SeaGreen;
            this.gpChannel7.LG_Y_Header = "";
            this.gpChannel7.LG_Y_NumberOfGrids = 1;
            this.gpChannel7.LG_Y_ShowScaleValues = false;
            this.gpChannel7.LG_Y_ValuesStep = 1;
            this.gpChannel7.Location = new System.Drawing.Point(96, 295);
            this.gpChannel7.LogarithmicIncFactor = 4F;
            this.gpChannel7.LogarithmicMax = 0F;
            this.gpChannel7.LogarithmicMin = 0F;
            this.gpChannel7.Max = 15F;
            this.gpChannel7.Min = 0F;
            this.gpChannel7.Name = "gpChannel7";
            this.gpChannel7.Size = new System.Drawing.Size(784, 37);
            this.gpChannel7.TabIndex = 8;
            // 
            // gpChannel6
            // 
            this.gpChannel6.IsBWVisible = false;
            this.gpChannel6.IsLogarithmic = false;
            this.gpChannel6.IsSDVisible = false;
            this.gpChannel6.IsSMAVisible = false;
            this.gpChannel6.LG_BackgroundColor = System.Drawing.Color.Black;
            this.gpChannel6.LG_BufferSize = 300;
            this.gpChannel6.LG_Line1Color = System.Drawing.Color.Pink;
            this.gpChannel6.LG_Line1Enable = true;
            this.gpChannel6.LG_Line1Name = "";
            this.gpChannel6.LG_Line1Width = 2F;
            this.gpChannel6.LG_Line2Color = System.Drawing.Color.YellowGreen;
            this.gpChannel6.LG_Line2Enable = false;
            this.gpChannel6.LG_Line2Name = "";
            this.gpChannel6.LG_Line2Width = 2F;
            this.gpChannel6.LG_X_GridColor = System.Drawing.Color.SeaGreen;
            this.gpChannel6.LG_X_Header = "";
            this.gpChannel6.LG_X_NumberOfGrids = 64;
            this.gpChannel6.LG_X_ShowScaleValues = false;
            this.gpChannel6.LG_X_ShowScrollBar = false;
            this.gpChannel6.LG_X_ValuesStep = 10;
            this.gpChannel6.LG_Y_GridColor = System.Drawing.Color.SeaGreen;
            this.gpChannel6.LG_Y_Header = "";
            this.gpChannel6.LG_Y_NumberOfGrids = 1;
            this.gpChannel6.LG_Y_ShowScaleValues = false;
            this.gpChannel6.LG_Y_ValuesStep = 1;
            this.gpChannel6.Location = new System.Drawing.Point(96, 257);
            this.gpChannel6.LogarithmicIncFactor = 4F;
            this.gpChannel6.LogarithmicMax = 0F;
            this.gpChannel6.LogarithmicMin = 0F;
            this.gpChannel6.Max = 15F;
            this.gpChannel6.Min = 0F;
            this.gpChannel6.Name = "gpChannel6";
            this.gpChannel6.Size = new System.Drawing.Size(784, 37);
            this.gpChannel6.TabIndex = 7;
            // 
            // gpChannel5
            // 
            this.gpChannel5.IsBWVisible = false;
            this.gpChannel5.IsLogarithmic = false;
            this.gpChannel5.IsSDVisible = false;
            this.gpChannel5.IsSMAVisible = false;
            this.gpChannel5.LG_BackgroundColor = System.Drawing.Color.Black;
            this.gpChannel5.LG_BufferSize = 300;
            this.gpChannel5.LG_Line1Color = System.Drawing.Color.Orange;
            this.gpChannel5.LG_Line1Enable = true;
            this.gpChannel5.LG_Line1Name = "";
            this.gpChannel5.LG_Line1Width = 2F;
            this.gpChannel5.LG_Line2Color = System.Drawing.Color.YellowGreen;
            this.gpChannel5.LG_Line2Enable = false;
            this.gpChannel5.LG_Line2Name = "";
            this.gpChannel5.LG_Line2Width = 2F;
            this.gpChannel5.LG_X_GridColor = System.Drawing.Color.SeaGreen;
            this.gpChannel5.LG_X_Header = "";
            this.gpChannel5.LG_X_NumberOfGrids = 64;
            this.gpChannel5.LG_X_ShowScaleValues = false;
            this.gpChannel5.LG_X_ShowScrollBar = false;
            this.gpChannel5.LG_X_ValuesStep = 10;
            this.gpChannel5.LG_Y_GridColor = System.Drawing.Color.SeaGreen;
            this.gpChannel5.LG_Y_Header = "";
            this.gpChannel5.LG_Y_NumberOfGrids = 1;
            this.gpChannel5.LG_Y_ShowScaleValues = false;
            this.gpChannel5.LG_Y_ValuesStep = 1;
            this.gpChannel5.Location = new System.Drawing.Point(96, 219);
            this.gpChannel5.LogarithmicIncFactor = 4F;
            this.gpChannel5.LogarithmicMax = 0F;
            this.gpChannel5.LogarithmicMin = 0F;
            this.gpChannel5.Max = 15F;
            this.gpChannel5.Min = 0F;
            this.gpChannel5.Name = "gpChannel5";
            this.gpChannel5.Size = new System.Drawing.Size(784, 37);
            this.gpChannel5.TabIndex = 6;
            // 
            // gpChannel4
            // 
            this.gpChannel4.IsBWVisible = false;
            this.gpChannel4.IsLogarithmic = false;
            this.gpChannel4.IsSDVisible = false;
            this.gpChannel4.IsSMAVisible = false;
            this.gpChannel4.LG_BackgroundColor = System.Drawing.Color.Black;
            this.gpChannel4.LG_BufferSize = 300;
            this.gpChannel4.LG_Line1Color = System.Drawing.Color.SteelBlue;
            this.gpChannel4.LG_Line1Enable = true;
            this.gpChannel4.LG_Line1Name = "";
            this.gpChannel4.LG_Line1Width = 2F;
            this.gpChannel4.LG_Line2Color = System.Drawing.Color.YellowGreen;
            this.gpChannel4.LG_Line2Enable = false;
            this.gpChannel4.LG_Line2Name = "";
            this.gpChannel4.LG_Line2Width = 2F;
            this.gpChannel4.LG_X_GridColor = System.Drawing.Color.SeaGreen;
            this.gpChannel4.LG_X_Header = "";
            this.gpChannel4.LG_X_NumberOfGrids = 64;
            this.gpChannel4.LG_X_ShowScaleValues = false;
            this.gpChannel4.LG_X_ShowScrollBar = false;
            this.gpChannel4.LG_X_ValuesStep = 10;
            this.gpChannel4.LG_Y_GridColor = System.Drawing.Color.SeaGreen;
            this.gpChannel4.LG_Y_Header = "";
            this.gpChannel4.LG_Y_NumberOfGrids = 1;
            this.gpChannel4.LG_Y_ShowScaleValues = false;
            this.gpChannel4.LG_Y_ValuesStep = 1;
            this.gpChannel4.Location = new System.Drawing.Point(96, 181);
            this.gpChannel4.LogarithmicIncFactor = 4F;
            this.gpChannel4.LogarithmicMax = 0F;
            this.gpChannel4.LogarithmicMin = 0F;
            this.gpChannel4.Max = 15F;
            this.gpChannel4.Min = 0F;
            this.gpChannel4.Name = "gpChannel4";
            this.gpChannel4.Size = new System.Drawing.Size(784, 37);
            this.gpChannel4.TabIndex = 5;
            // 
            // pnChannel0
            // 
            this.pnChannel0.BackColor = System.Drawing.SystemColors.Control;
            this.pnChannel0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnChannel0.Controls.Add(this.lbChannelName0);
            this.pnChannel0.Controls.Add(this.pnChannelColor0);
            this.pnChannel0.BorderColor = System.Drawing.Color.DarkGray;
            this.pnChannel0.BorderThickness = 0;
            this.pnChannel0.HeaderBottomHeight = 0;
            this.pnChannel0.HeaderLeftWidth = 0;
            this.pnChannel0.HeaderRightWidth = 0;
            this.pnChannel0.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnChannel0.HeaderTopHeight = 0;
            this.pnChannel0.Location = new System.Drawing.Point(11, 29);
            this.pnChannel0.Name = "pnChannel0";
            this.pnChannel0.Size = new System.Drawing.Size(82, 37);
            this.pnChannel0.TabIndex = 9;
            // 
            // lbChannelName0
            // 
            this.lbChannelName0.AutoSize = true;
            this.lbChannelName0.Location = new System.Drawing.Point(38, 12);
            this.lbChannelName0.Name = "lbChannelName0";
            this.lbChannelName0.Size = new System.Drawing.Size(28, 13);
            this.lbChannelName0.TabIndex = 11;
            this.lbChannelName0.Text = "CH0";
            // 
            // pnChannelColor0
            // 
            this.pnChannelColor0.BackColor = System.Drawing.Color.Red;
            this.pnChannelColor0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnChannelColor0.BorderColor = System.Drawing.Color.DarkGray;
            this.pnChannelColor0.BorderThickness = 0;
            this.pnChannelColor0.HeaderBottomHeight = 0;
            this.pnChannelColor0.HeaderLeftWidth = 0;
            this.pnChannelColor0.HeaderRightWidth = 0;
            this.pnChannelColor0.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnChannelColor0.HeaderTopHeight = 0;
            this.pnChannelColor0.Location = new System.Drawing.Point(1, 1);
            this.pnChannelColor0.Name = "pnChannelColor0";
            this.pnChannelColor0.Size = new System.Drawing.Size(31, 33);
            this.pnChannelColor0.TabIndex = 10;
            // 
            // pnChannel1
            // 
            this.pnChannel1.BackColor = System.Drawing.SystemColors.Control;
            this.pnChannel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnChannel1.Controls.Add(this.lbChannelName1);
            this.pnChannel1.Controls.Add(this.pnChannelColor1);
            this.pnChannel1.BorderColor = System.Drawing.Color.DarkGray;
            this.pnChannel1.BorderThickness = 0;
            this.pnChannel1.HeaderBottomHeight = 0;
            this.pnChannel1.HeaderLeftWidth = 0;
            this.pnChannel1.HeaderRightWidth = 0;
            this.pnChannel1.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnChannel1.HeaderTopHeight = 0;
            this.pnChannel1.Location = new System.Drawing.Point(11, 67);
            this.pnChannel1.Name = "pnChannel1";
            this.pnChannel1.Size = new System.Drawing.Size(82, 37);
            this.pnChannel1.TabIndex = 10;
            // 
            // lbChannelName1
            // 
            this.lbChannelName1.AutoSize = true;
            this.lbChannelName1.Location = new System.Drawing.Point(38, 12);
            this.lbChannelName1.Name = "lbChannelName1";
            this.lbChannelName1.Size = new System.Drawing.Size(28, 13);
            this.lbChannelName1.TabIndex = 11;
            this.lbChannelName1.Text = "CH1";
            // 
            // pnChannelColor1
            // 
            this.pnChannelColor1.BackColor = System.Drawing.Color.Blue;
            this.pnChannelColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnChannelColor1.BorderColor = System.Drawing.Color.DarkGray;
            this.pnChannelColor1.BorderThickness = 0;
            this.pnChannelColor1.HeaderBottomHeight = 0;
            this.pnChannelColor1.HeaderLeftWidth = 0;
            this.pnChannelColor1.HeaderRightWidth = 0;
            this.pnChannelColor1.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnChannelColor1.HeaderTopHeight = 0;
            this.pnChannelColor1.Location = new System.Drawing.Point(1, 1);
            this.pnChannelColor1.Name = "pnChannelColor1";
            this.pnChannelColor1.Size = new System.Drawing.Size(31, 33);
            this.pnChannelColor1.TabIndex = 10;
            // 
            // pnChannel3
            // 
            this.pnChannel3.BackColor = System.Drawing.SystemColors.Control;
            this.pnChannel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnChannel3.Controls.Add(this.lbChannelName3);
            this.pnChannel3.Controls.Add(this.pnChannelColor3);
            this.pnChannel3.BorderColor = System.Drawing.Color.DarkGray;
            this.pnChannel3.BorderThickness = 0;
            this.pnChannel3.HeaderBottomHeight = 0;
            this.pnChannel3.HeaderLeftWidth = 0;
            this.pnChannel3.HeaderRightWidth = 0;
            this.pnChannel3.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnChannel3.HeaderTopHeight = 0;
            this.pnChannel3.Location = new System.Drawing.Point(11, 143);
            this.pnChannel3.Name = "pnChannel3";
            this.pnChannel3.Size = new System.Drawing.Size(82, 37);
            this.pnChannel3.TabIndex = 12;
            // 
            // lbChannelName3
            // 
            this.lbChannelName3.AutoSize = true;
            this.lbChannelName3.Location = new System.Drawing.Point(38, 12);
            this.lbChannelName3.Name = "lbChannelName3";
            this.lbChannelName3.Size = new System.Drawing.Size(28, 13);
            this.lbChannelName3.TabIndex = 11;
            this.lbChannelName3.Text = "CH3";
            // 
            // pnChannelColor3
            // 
            this.pnChannelColor3.BackColor = System.Drawing.Color.Green;
            this.pnChannelColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnChannelColor3.BorderColor = System.Drawing.Color.DarkGray;
            this.pnChannelColor3.BorderThickness = 0;
            this.pnChannelColor3.HeaderBottomHeight = 0;
            this.pnChannelColor3.HeaderLeftWidth = 0;
            this.pnChannelColor3.HeaderRightWidth = 0;
            this.pnChannelColor3.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnChannelColor3.HeaderTopHeight = 0;
            this.pnChannelColor3.Location = new System.Drawing.Point(1, 1);
            this.pnChannelColor3.Name = "pnChannelColor3";
            this.pnChannelColor3.Size = new System.Drawing.Size(31, 33);
            this.pnChannelColor3.TabIndex = 10;
            // 
            // pnChannel2
            // 
            this.pnChannel2.BackColor = System.Drawing.SystemColors.Control;
            this.pnChannel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnChannel2.Controls.Add(this.lbChannelName2);
            this.pnChannel2.Controls.Add(this.pnChannelColor2);
            this.pnChannel2.BorderColor = System.Drawing.Color.DarkGray;
            this.pnChannel2.BorderThickness = 0;
            this.pnChannel2.HeaderBottomHeight = 0;
            this.pnChannel2.HeaderLeftWidth = 0;
            this.pnChannel2.HeaderRightWidth = 0;
            this.pnChannel2.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnChannel2.HeaderTopHeight = 0;
            this.pnChannel2.Location = new System.Drawing.Point(11, 105);
            this.pnChannel2.Name = "pnChannel2";
            this.pnChannel2.Size = new System.Drawing.Size(82, 37);
            this.pnChannel2.TabIndex = 11;
            // 
            // lbChannelName2
            // 
            this.lbChannelName2.AutoSize = true;
            this.lbChannelName2.Location = new System.Drawing.Point(38, 12);
            this.lbChannelName2.Name = "lbChannelName2";
            this.lbChannelName2.Size = new System.Drawing.Size(28, 13);
            this.lbChannelName2.TabIndex = 11;
            this.lbChannelName2.Text = "CH2";
            // 
            // pnChannelColor2
            // 
            this.pnChannelColor2.BackColor = System.Drawing.Color.Yellow;
            this.pnChannelColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnChannelColor2.BorderColor = System.Drawing.Color.DarkGray;
            this.pnChannelColor2.BorderThickness = 0;
            this.pnChannelColor2.HeaderBottomHeight = 0;
            this.pnChannelColor2.HeaderLeftWidth = 0;
            this.pnChannelColor2.HeaderRightWidth = 0;
            this.pnChannelColor2.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnChannelColor2.HeaderTopHeight = 0;
            this.pnChannelColor2.Location = new System.Drawing.Point(1, 1);
            this.pnChannelColor2.Name = "pnChannelColor2";
            this.pnChannelColor2.Size = new System.Drawing.Size(31, 33);
            this.pnChannelColor2.TabIndex = 10;
            // 
            // pnChannel7
            // 
            this.pnChannel7.BackColor = System.Drawing.SystemColors.Control;
            this.pnChannel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnChannel7.Controls.Add(this.lbChannelName7);
            this.pnChannel7.Controls.Add(this.pnChannelColor7);
            this.pnChannel7.BorderColor = System.Drawing.Color.DarkGray;
            this.pnChannel7.BorderThickness = 0;
            this.pnChannel7.HeaderBottomHeight = 0;
            this.pnChannel7.HeaderLeftWidth = 0;
            this.pnChannel7.HeaderRightWidth = 0;
            this.pnChannel7.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnChannel7.HeaderTopHeight = 0;
            this.pnChannel7.Location = new System.Drawing.Point(11, 295);
            this.pnChannel7.Name = "pnChannel7";
            this.pnChannel7.Size = new System.Drawing.Size(82, 37);
            this.pnChannel7.TabIndex = 16;
            // 
            // lbChannelName7
            // 
            this.lbChannelName7.AutoSize = true;
            this.lbChannelName7.Location = new System.Drawing.Point(38, 12);
            this.lbChannelName7.Name = "lbChannelName7";
            this.lbChannelName7.Size = new System.Drawing.Size(28, 13);
            this.lbChannelName7.TabIndex = 11;
            this.lbChannelName7.Text = "CH7";
            // 
            // pnChannelColor7
            // 
            this.pnChannelColor7.BackColor = System.Drawing.Color.Snow;
            this.pnChannelColor7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnChannelColor7.BorderColor = System.Drawing.Color.DarkGray;
            this.pnChannelColor7.BorderThickness = 0;
            this.pnChannelColor7.HeaderBottomHeight = 0;
            this.pnChannelColor7.HeaderLeftWidth = 0;
            this.pnChannelColor7.HeaderRightWidth = 0;
            this.pnChannelColor7.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnChannelColor7.HeaderTopHeight = 0;
            this.pnChannelColor7.Location = new System.Drawing.Point(1, 1);
            this.pnChannelColor7.Name = "pnChannelColor7";
            this.pnChannelColor7.Size = new System.Drawing.Size(31, 33);
            this.pnChannelColor7.TabIndex = 10;
            // 
            // pnChannel6
            // 
            this.pnChannel6.BackColor = System.Drawing.SystemColors.Control;
            this.pnChannel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnChannel6.Controls.Add(this.lbChannelName6);
            this.pnChannel6.Controls.Add(this.pnChannelColor6);
            this.pnChannel6.BorderColor = System.Drawing.Color.DarkGray;
            this.pnChannel6.BorderThickness = 0;
            this.pnChannel6.HeaderBottomHeight = 0;
            this.pnChannel6.HeaderLeftWidth = 0;
            this.pnChannel6.HeaderRightWidth = 0;
            this.pnChannel6.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnChannel6.HeaderTopHeight = 0;
            this.pnChannel6.Location = new System.Drawing.Point(11, 257);
            this.pnChannel6.Name = "pnChannel6";
            this.pnChannel6.Size = new System.Drawing.Size(82, 37);
            this.pnChannel6.TabIndex = 15;
            // 
            // lbChannelName6
            // 
            this.lbChannelName6.AutoSize = true;
            this.lbChannelName6.Location = new System.Drawing.Point(38, 12);
            this.lbChannelName6.Name = "lbChannelName6";
            this.lbChannelName6.Size = new System.Drawing.Size(28, 13);
            this.lbChannelName6.TabIndex = 11;
            this.lbChannelName6.Text = "CH6";
            // 
            // pnChannelColor6
            // 
            this.pnChannelColor6.BackColor = System.Drawing.Color.Pink;
            this.pnChannelColor6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnChannelColor6.BorderColor = System.Drawing.Color.DarkGray;
            this.pnChannelColor6.BorderThickness = 0;
            this.pnChannelColor6.HeaderBottomHeight = 0;
            this.pnChannelColor6.HeaderLeftWidth = 0;
            this.pnChannelColor6.HeaderRightWidth = 0;
            this.pnChannelColor6.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnChannelColor6.HeaderTopHeight = 0;
            this.pnChannelColor6.Location = new System.Drawing.Point(1, 1);
            this.pnChannelColor6.Name = "pnChannelColor6";
            this.pnChannelColor6.Size = new System.Drawing.Size(31, 33);
            this.pnChannelColor6.TabIndex = 10;
            // 
            // pnChannel5
            // 
            this.pnChannel5.BackColor = System.Drawing.SystemColors.Control;
            this.pnChannel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnChannel5.Controls.Add(this.lbChannelName5);
            this.pnChannel5.Controls.Add(this.pnChannelColor5);
            this.pnChannel5.BorderColor = System.Drawing.Color.DarkGray;
            this.pnChannel5.BorderThickness = 0;
            this.pnChannel5.HeaderBottomHeight = 0;
            this.pnChannel5.HeaderLeftWidth = 0;
            this.pnChannel5.HeaderRightWidth = 0;
            this.pnChannel5.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnChannel5.HeaderTopHeight = 0;
            this.pnChannel5.Location = new System.Drawing.Point(11, 219);
            this.pnChannel5.Name = "pnChannel5";
            this.pnChannel5.Size = new System.Drawing.Size(82, 37);
            this.pnChannel5.TabIndex = 14;
            // 
            // lbChannelName5
            // 
            this.lbChannelName5.AutoSize = true;
            this.lbChannelName5.Location = new System.Drawing.Point(38, 12);
            this.lbChannelName5.Name = "lbChannelName5";
            this.lbChannelName5.Size = new System.Drawing.Size(28, 13);
            this.lbChannelName5.TabIndex = 11;
            this.lbChannelName5.Text = "CH5";
            // 
            // pnChannelColor5
            // 
            this.pnChannelColor5.BackColor = System.Drawing.Color.Orange;
            this.pnChannelColor5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnChannelColor5.BorderColor = System.Drawing.Color.DarkGray;
            this.pnChannelColor5.BorderThickness = 0;
            this.pnChannelColor5.HeaderBottomHeight = 0;
            this.pnChannelColor5.HeaderLeftWidth = 0;
            this.pnChannelColor5.HeaderRightWidth = 0;
            this.pnChannelColor5.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnChannelColor5.HeaderTopHeight = 0;
            this.pnChannelColor5.Location = new System.Drawing.Point(1, 1);
            this.pnChannelColor5.Name = "pnChannelColor5";
            this.pnChannelColor5.Size = new System.Drawing.Size(31, 33);
            this.pnChannelColor5.TabIndex = 10;
            // 
            // pnChannel4
            // 
            this.pnChannel4.BackColor = System.Drawing.SystemColors.Control;
            this.pnChannel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnChannel4.Controls.Add(this.lbChannelName4);
            this.pnChannel4.Controls.Add(this.pnChannelColor4);
            this.pnChannel4.BorderColor = System.Drawing.Color.DarkGray;
            this.pnChannel4.BorderThickness = 0;
            this.pnChannel4.HeaderBottomHeight = 0;
            this.pnChannel4.HeaderLeftWidth = 0;
            this.pnChannel4.HeaderRightWidth = 0;
            this.pnChannel4.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnChannel4.HeaderTopHeight = 0;
            this.pnChannel4.Location = new System.Drawing.Point(11, 181);
            this.pnChannel4.Name = "pnChannel4";
            this.pnChannel4.Size = new System.Drawing.Size(82, 37);
            this.pnChannel4.TabIndex = 13;
            // 
            // lbChannelName4
            // 
            this.lbChannelName4.AutoSize = true;
            this.lbChannelName4.Location = new System.Drawing.Point(38, 12);
            this.lbChannelName4.Name = "lbChannelName4";
            this.lbChannelName4.Size = new System.Drawing.Size(28, 13);
            this.lbChannelName4.TabIndex = 11;
            this.lbChannelName4.Text = "CH4";
            // 
            // pnChannelColor4
            // 
            this.pnChannelColor4.BackColor = System.Drawing.Color.SteelBlue;
            this.pnChannelColor4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnChannelColor4.BorderColor = System.Drawing.Color.DarkGray;
            this.pnChannelColor4.BorderThickness = 0;
            this.pnChannelColor4.HeaderBottomHeight = 0;
            this.pnChannelColor4.HeaderLeftWidth = 0;
            this.pnChannelColor4.HeaderRightWidth = 0;
            this.pnChannelColor4.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnChannelColor4.HeaderTopHeight = 0;
            this.pnChannelColor4.Location = new System.Drawing.Point(1, 1);
            this.pnChannelColor4.Name = "pnChannelColor4";
            this.pnChannelColor4.Size = new System.Drawing.Size(31, 33);
            this.pnChannelColor4.TabIndex = 10;
            // 
            // lbMemory
            // 
            this.lbMemory.AutoSize = true;
            this.lbMemory.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbMemory.Location = new System.Drawing.Point(159, 435);
            this.lbMemory.Name = "lbMemory";
            this.lbMemory.Size = new System.Drawing.Size(65, 20);
            this.lbMemory.TabIndex = 17;
            this.lbMemory.Text = "Memory";
            // 
            // nbMemory
            // 
            this.nbMemory.ControlSelected = System.Drawing.Color.Empty;
            this.nbMemory.DigitsInteger = 5;
            this.nbMemory.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.nbMemory.Location = new System.Drawing.Point(151, 407);
            this.nbMemory.Name = "nbMemory";
            this.nbMemory.NumberIsFormatted = false;
            this.nbMemory.Size = new System.Drawing.Size(70, 26);
            this.nbMemory.TabIndex = 18;
            this.nbMemory.Text = "0";
            this.nbMemory.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nbMemory.ValueMaximum = 10500F;
            this.nbMemory.ValueMinimum = 0F;
            this.nbMemory.Click += new System.EventHandler(this.nbMemory_Click);
            this.nbMemory.TextChanged += new System.EventHandler(this.nbMemory_TextChanged);
            // 
            // trackSamplingRate
            // 
            this.trackSamplingRate.AutoSize = false;
            this.trackSamplingRate.LargeChange = 1;
            this.trackSamplingRate.Location = new System.Drawing.Point(395, 407);
            this.trackSamplingRate.Maximum = 5;
            this.trackSamplingRate.Name = "trackSamplingRate";
            this.trackSamplingRate.Size = new System.Drawing.Size(105, 50);
            this.trackSamplingRate.TabIndex = 20;
            this.trackSamplingRate.ValueChanged += new System.EventHandler(this.trackSamplingRate_ValueChanged);
            // 
            // lbSamplingRate
            // 
            this.lbSamplingRate.AutoSize = true;
            this.lbSamplingRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbSamplingRate.Location = new System.Drawing.Point(406, 434);
            this.lbSamplingRate.Name = "lbSamplingRate";
            this.lbSamplingRate.Size = new System.Drawing.Size(82, 20);
            this.lbSamplingRate.TabIndex = 21;
            this.lbSamplingRate.Text = "-   Rate   +";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.LightGray;
            this.btnSave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnSave.BT_AutoUpdateText = true;
            this.btnSave.BT_BackColor = System.Drawing.Color.LightGray;
            this.btnSave.BT_BorderColor = System.Drawing.Color.Black;
            this.btnSave.BT_BorderWidth = 1;
            this.btnSave.BT_CodeToExecute = "";
            this.btnSave.BT_ForeColor = System.Drawing.Color.Black;
            this.btnSave.BT_Image = "";
            this.btnSave.BT_RunScriptOnClick = "";
            this.btnSave.BT_Text = "Save";
            this.btnSave.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnSave.Location = new System.Drawing.Point(797, 407);
            this.btnSave.Name = "btnSave";
            this.btnSave.Picture = null;
            this.btnSave.Size = new System.Drawing.Size(70, 45);
            this.btnSave.TabIndex = 24;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lbSampling1
            // 
            this.lbSampling1.AutoSize = true;
            this.lbSampling1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbSampling1.Location = new System.Drawing.Point(801, 5);
            this.lbSampling1.Name = "lbSampling1";
            this.lbSampling1.Size = new System.Drawing.Size(39, 20);
            this.lbSampling1.TabIndex = 25;
            this.lbSampling1.Text = "1ms";
            // 
            // lbSampling2
            // 
            this.lbSampling2.AutoSize = true;
            this.lbSampling2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbSampling2.Location = new System.Drawing.Point(726, 6);
            this.lbSampling2.Name = "lbSampling2";
            this.lbSampling2.Size = new System.Drawing.Size(39, 20);
            this.lbSampling2.TabIndex = 28;
            this.lbSampling2.Text = "2ms";
            // 
            // lbSampling3
            // 
            this.lbSampling3.AutoSize = true;
            this.lbSampling3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbSampling3.Location = new System.Drawing.Point(654, 6);
            this.lbSampling3.Name = "lbSampling3";
            this.lbSampling3.Size = new System.Drawing.Size(39, 20);
            this.lbSampling3.TabIndex = 29;
            this.lbSampling3.Text = "3ms";
            // 
            // lbSampling4
            // 
            this.lbSampling4.AutoSize = true;
            this.lbSampling4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbSampling4.Location = new System.Drawing.Point(582, 6);
            this.lbSampling4.Name = "lbSampling4";
            this.lbSampling4.Size = new System.Drawing.Size(39, 20);
            this.lbSampling4.TabIndex = 30;
            this.lbSampling4.Text = "4ms";
            // 
            // lbSampling5
            // 
            this.lbSampling5.AutoSize = true;
            this.lbSampling5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbSampling5.Location = new System.Drawing.Point(506, 6);
            this.lbSampling5.Name = "lbSampling5";
            this.lbSampling5.Size = new System.Drawing.Size(39, 20);
            this.lbSampling5.TabIndex = 31;
            this.lbSampling5.Text = "5ms";
            // 
            // lbHistoricTime
            // 
            this.lbHistoricTime.AutoSize = true;
            this.lbHistoricTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbHistoricTime.Location = new System.Drawing.Point(17, 370);
            this.lbHistoricTime.Name = "lbHistoricTime";
            this.lbHistoricTime.Size = new System.Drawing.Size(57, 20);
            this.lbHistoricTime.TabIndex = 33;
            this.lbHistoricTime.Text = "128ms";
            // 
            // nbFreq
            // 
            this.nbFreq.BackColor = System.Drawing.Color.White;
            this.nbFreq.ControlSelected = System.Drawing.Color.Empty;
            this.nbFreq.DigitsInteger = 0;
            this.nbFreq.Enabled = false;
            this.nbFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.nbFreq.Location = new System.Drawing.Point(274, 407);
            this.nbFreq.Name = "nbFreq";
            this.nbFreq.NumberIsFormatted = false;
            this.nbFreq.ReadOnly = true;
            this.nbFreq.Size = new System.Drawing.Size(70, 26);
            this.nbFreq.TabIndex = 36;
            this.nbFreq.Text = "0";
            this.nbFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nbFreq.ValueMaximum = 0F;
            this.nbFreq.ValueMinimum = 0F;
            // 
            // lbFreq
            // 
            this.lbFreq.AutoSize = true;
            this.lbFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbFreq.Location = new System.Drawing.Point(286, 435);
            this.lbFreq.Name = "lbFreq";
            this.lbFreq.Size = new System.Drawing.Size(46, 20);
            this.lbFreq.TabIndex = 35;
            this.lbFreq.Text = "Freq.";
            // 
            // btnStop
            // 
            this.btnStop.BackColor = System.Drawing.Color.LightGray;
            this.btnStop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnStop.BT_AutoUpdateText = true;
            this.btnStop.BT_BackColor = System.Drawing.Color.LightGray;
            this.btnStop.BT_BorderColor = System.Drawing.Color.Black;
            this.btnStop.BT_BorderWidth = 1;
            this.btnStop.BT_CodeToExecute = "";
            this.btnStop.BT_ForeColor = System.Drawing.Color.Black;
            this.btnStop.BT_Image = "";
            this.btnStop.BT_RunScriptOnClick = "";
            this.btnStop.BT_Text = "Stop";
            this.btnStop.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
            this.btnStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnStop.Location = new System.Drawing.Point(721, 407);
            this.btnStop.Name = "btnStop";
            this.btnStop.Picture = null;
            this.btnStop.Size = new System.Drawing.Size(70, 45);
            this.btnStop.TabIndex = 37;
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.Color.LightGray;
            this.btnStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnStart.BT_AutoUpdateText = true;
            this.btnStart.BT_BackColor = System.Drawing.Color.LightGray;
            this.btnStart.BT_BorderColor = System.Drawing.Color.Black;
            this.btnStart.BT_BorderWidth = 1;
            this.btnStart.BT_CodeToExecute = "";
            this.btnStart.BT_ForeColor = System.Drawing.Color.Black;
            this.btnStart.BT_Image = "";
            this.btnStart.BT_RunScriptOnClick = "";
            this.btnStart.BT_Text = "Start";
            this.btnStart.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
            this.btnStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnStart.Location = new System.Drawing.Point(645, 407);
            this.btnStart.Name = "btnStart";
            this.btnStart.Picture = null;
            this.btnStart.Size = new System.Drawing.Size(70, 45);
            this.btnStart.TabIndex = 38;
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // gpHistoricChannel0
            // 
            this.gpHistoricChannel0.IsBWVisible = false;
            this.gpHistoricChannel0.IsLogarithmic = false;
            this.gpHistoricChannel0.IsSDVisible = false;
            this.gpHistoricChannel0.IsSMAVisible = false;
            this.gpHistoricChannel0.LG_BackgroundColor = System.Drawing.Color.Black;
            this.gpHistoricChannel0.LG_BufferSize = 300;
            this.gpHistoricChannel0.LG_Line1Color = System.Drawing.Color.Red;
            this.gpHistoricChannel0.LG_Line1Enable = true;
            this.gpHistoricChannel0.LG_Line1Name = "";
            this.gpHistoricChannel0.LG_Line1Width = 1F;
            this.gpHistoricChannel0.LG_Line2Color = System.Drawing.Color.YellowGreen;
            this.gpHistoricChannel0.LG_Line2Enable = false;
            this.gpHistoricChannel0.LG_Line2Name = "";
            this.gpHistoricChannel0.LG_Line2Width = 1F;
            this.gpHistoricChannel0.LG_X_GridColor = System.Drawing.Color.SeaGreen;
            this.gpHistoricChannel0.LG_X_Header = "";
            this.gpHistoricChannel0.LG_X_NumberOfGrids = 128;
            this.gpHistoricChannel0.LG_X_ShowScaleValues = false;
            this.gpHistoricChannel0.LG_X_ShowScrollBar = false;
            this.gpHistoricChannel0.LG_X_ValuesStep = 10;
            this.gpHistoricChannel0.LG_Y_GridColor = System.Drawing.Color.SeaGreen;
            this.gpHistoricChannel0.LG_Y_Header = "";
            this.gpHistoricChannel0.LG_Y_NumberOfGrids = 1;
            this.gpHistoricChannel0.LG_Y_ShowScaleValues = false;
            this.gpHistoricChannel0.LG_Y_ValuesStep = 1;
            this.gpHistoricChannel0.Location = new System.Drawing.Point(96, 350);
            this.gpHistoricChannel0.LogarithmicIncFactor = 4F;
            this.gpHistoricChannel0.LogarithmicMax = 0F;
            this.gpHistoricChannel0.LogarithmicMin = 0F;
            this.gpHistoricChannel0.Max = 15F;
            this.gpHistoricChannel0.Min = 0F;
            this.gpHistoricChannel0.Name = "gpHistoricChannel0";
            this.gpHistoricChannel0.Size = new System.Drawing.Size(784, 10);
            this.gpHistoricChannel0.TabIndex = 39;
            // 
            // lbHistoric
            // 
            this.lbHistoric.AutoSize = true;
            this.lbHistoric.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbHistoric.Location = new System.Drawing.Point(17, 350);
            this.lbHistoric.Name = "lbHistoric";
            this.lbHistoric.Size = new System.Drawing.Size(62, 20);
            this.lbHistoric.TabIndex = 40;
            this.lbHistoric.Text = "Historic";
            // 
            // lbSignals
            // 
            this.lbSignals.AutoSize = true;
            this.lbSignals.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbSignals.Location = new System.Drawing.Point(17, 5);
            this.lbSignals.Name = "lbSignals";
            this.lbSignals.Size = new System.Drawing.Size(61, 20);
            this.lbSignals.TabIndex = 41;
            this.lbSignals.Text = "Signals";
            // 
            // gpHistoricChannel1
            // 
            this.gpHistoricChannel1.IsBWVisible = false;
            this.gpHistoricChannel1.IsLogarithmic = false;
            this.gpHistoricChannel1.IsSDVisible = false;
            this.gpHistoricChannel1.IsSMAVisible = false;
            this.gpHistoricChannel1.LG_BackgroundColor = System.Drawing.Color.Black;
            this.gpHistoricChannel1.LG_BufferSize = 300;
            this.gpHistoricChannel1.LG_Line1Color = System.Drawing.Color.Blue;
            this.gpHistoricChannel1.LG_Line1Enable = true;
            this.gpHistoricChannel1.LG_Line1Name = "";
            this.gpHistoricChannel1.LG_Line1Width = 1F;
            this.gpHistoricChannel1.LG_Line2Color = System.Drawing.Color.YellowGreen;
            this.gpHistoricChannel1.LG_Line2Enable = false;
            this.gpHistoricChannel1.LG_Line2Name = "";
            this.gpHistoricChannel1.LG_Line2Width = 1F;
            this.gpHistoricChannel1.LG_X_GridColor = System.Drawing.Color.SeaGreen;
            this.gpHistoricChannel1.LG_X_Header = "";
            this.gpHistoricChannel1.LG_X_NumberOfGrids = 128;
            this.gpHistoricChannel1.LG_X_ShowScaleValues = false;
            this.gpHistoricChannel1.LG_X_ShowScrollBar = false;
            this.gpHistoricChannel1.LG_X_ValuesStep = 10;
            this.gpHistoricChannel1.LG_Y_GridColor = System.Drawing.Color.SeaGreen;
            this.gpHistoricChannel1.LG_Y_Header = "";
            this.gpHistoricChannel1.LG_Y_NumberOfGrids = 1;
            this.gpHistoricChannel1.LG_Y_ShowScaleValues = false;
            this.gpHistoricChannel1.LG_Y_ValuesStep = 1;
            this.gpHistoricChannel1.Location = new System.Drawing.Point(96, 361);
            this.gpHistoricChannel1.LogarithmicIncFactor = 4F;
            this.gpHistoricChannel1.LogarithmicMax = 0F;
            this.gpHistoricChannel1.LogarithmicMin = 0F;
            this.gpHistoricChannel1.Max = 15F;
            this.gpHistoricChannel1.Min = 0F;
            this.gpHistoricChannel1.Name = "gpHistoricChannel1";
            this.gpHistoricChannel1.Size = new System.Drawing.Size(784, 10);
            this.gpHistoricChannel1.TabIndex = 42;
            // 
            // gpHistoricChannel2
            // 
            this.gpHistoricChannel2.IsBWVisible = false;
            this.gpHistoricChannel2.IsLogarithmic = false;
            this.gpHistoricChannel2.IsSDVisible = false;
            this.gpHistoricChannel2.IsSMAVisible = false;
            this.gpHistoricChannel2.LG_BackgroundColor = System.Drawing.Color.Black;
            this.gpHistoricChannel2.LG_BufferSize = 300;
            this.gpHistoricChannel2.LG_Line1Color = System.Drawing.Color.Yellow;
            this.gpHistoricChannel2.LG_Line1Enable = true;
            this.gpHistoricChannel2.LG_Line1Name = "";
            this.gpHistoricChannel2.LG_Line1Width = 1F;
            this.gpHistoricChannel2.LG_Line2Color = System.Drawing.Color.YellowGreen;
            this.gpHistoricChannel2.LG_Line2Enable = false;
            this.gpHistoricChannel2.LG_Line2Name = "";
            this.gpHistoricChannel2.LG_Line2Width = 1F;
            this.gpHistoricChannel2.LG_X_GridColor = System.Drawing.Color.SeaGreen;
            this.gpHistoricChannel2.LG_X_Header = "";
            this.gpHistoricChannel2.LG_X_NumberOfGrids = 128;
            this.gpHistoricChannel2.LG_X_ShowScaleValues = false;
            this.gpHistoricChannel2.LG_X_ShowScrollBar = false;
            this.gpHistoricChannel2.LG_X_ValuesStep = 10;
            this.gpHistoricChannel2.LG_Y_GridColor = System.Drawing.Color.SeaGreen;
            this.gpHistoricChannel2.LG_Y_Header = "";
            this.gpHistoricChannel2.LG_Y_NumberOfGrids = 1;
            this.gpHistoricChannel2.LG_Y_ShowScaleValues = false;
            this.gpHistoricChannel2.LG_Y_ValuesStep = 1;
            this.gpHistoricChannel2.Location = new System.Drawing.Point(96, 372);
            this.gpHistoricChannel2.LogarithmicIncFactor = 4F;
            this.gpHistoricChannel2.LogarithmicMax = 0F;
            this.gpHistoricChannel2.LogarithmicMin = 0F;
            this.gpHistoricChannel2.Max = 15F;
            this.gpHistoricChannel2.Min = 0F;
            this.gpHistoricChannel2.Name = "gpHistoricChannel2";
            this.gpHistoricChannel2.Size = new System.Drawing.Size(784, 10);
            this.gpHistoricChannel2.TabIndex = 43;
            // 
            // gpHistoricChannel3
            // 
            this.gpHistoricChannel3.IsBWVisible = false;
            this.gpHistoricChannel3.IsLogarithmic = false;
            this.gpHistoricChannel3.IsSDVisible = false;
            this.gpHistoricChannel3.IsSMAVisible = false;
            this.gpHistoricChannel3.LG_BackgroundColor = System.Drawing.Color.Black;
            this.gpHistoricChannel3.LG_BufferSize = 300;
            this.gpHistoricChannel3.LG_Line1Color = System.Drawing.Color.Green;
            this.gpHistoricChannel3.LG_Line1Enable = true;
            this.gpHistoricChannel3.LG_Line1Name = "";
            this.gpHistoricChannel3.LG_Line1Width = 1F;
            this.gpHistoricChannel3.LG_Line2Color = System.Drawing.Color.YellowGreen;
            this.gpHistoricChannel3.LG_Line2Enable = false;
            this.gpHistoricChannel3.LG_Line2Name = "";
            this.gpHistoricChannel3.LG_Line2Width = 1F;
            this.gpHistoricChannel3.LG_X_GridColor = System.Drawing.Color.SeaGreen;
            this.gpHistoricChannel3.LG_X_Header = "";
            this.gpHistoricChannel3.LG_X_NumberOfGrids = 128;
            this.gpHistoricChannel3.LG_X_ShowScaleValues = false;
            this.gpHistoricChannel3.LG_X_ShowScrollBar = false;
            this.gpHistoricChannel3.LG_X_ValuesStep = 10;
            this.gpHistoricChannel3.LG_Y_GridColor = System.Drawing.Color.SeaGreen;
            this.gpHistoricChannel3.LG_Y_Header = "";
            this.gpHistoricChannel3.LG_Y_NumberOfGrids = 1;
            this.gpHistoricChannel3.LG_Y_ShowScaleValues = false;
            this.gpHistoricChannel3.LG_Y_ValuesStep = 1;
            this.gpHistoricChannel3.Location = new System.Drawing.Point(96, 383);
            this.gpHistoricChannel3.LogarithmicIncFactor = 4F;
            this.gpHistoricChannel3.LogarithmicMax = 0F;
            this.gpHistoricChannel3.LogarithmicMin = 0F;
            this.gpHistoricChannel3.Max = 15F;
            this.gpHistoricChannel3.Min = 0F;
            this.gpHistoricChannel3.Name = "gpHistoricChannel3";
            this.gpHistoricChannel3.Size = new System.Drawing.Size(784, 10);
            this.gpHistoricChannel3.TabIndex = 44;
            // 
            // lbSampling6
            // 
            this.lbSampling6.AutoSize = true;
            this.lbSampling6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbSampling6.Location = new System.Drawing.Point(436, 6);
            this.lbSampling6.Name = "lbSampling6";
            this.lbSampling6.Size = new System.Drawing.Size(39, 20);
            this.lbSampling6.TabIndex = 45;
            this.lbSampling6.Text = "6ms";
            // 
            // lbSampling7
            // 
            this.lbSampling7.AutoSize = true;
            this.lbSampling7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbSampling7.Location = new System.Drawing.Point(366, 6);
            this.lbSampling7.Name = "lbSampling7";
            this.lbSampling7.Size = new System.Drawing.Size(39, 20);
            this.lbSampling7.TabIndex = 46;
            this.lbSampling7.Text = "7ms";
            // 
            // lbSampling8
            // 
            this.lbSampling8.AutoSize = true;
            this.lbSampling8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbSampling8.Location = new System.Drawing.Point(294, 5);
            this.lbSampling8.Name = "lbSampling8";
            this.lbSampling8.Size = new System.Drawing.Size(39, 20);
            this.lbSampling8.TabIndex = 47;
            this.lbSampling8.Text = "8ms";
            // 
            // nbBit
            // 
            this.nbBit.ControlSelected = System.Drawing.Color.Empty;
            this.nbBit.DigitsInteger = 0;
            this.nbBit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.nbBit.Location = new System.Drawing.Point(238, 407);
            this.nbBit.Name = "nbBit";
            this.nbBit.NumberIsFormatted = false;
            this.nbBit.Size = new System.Drawing.Size(30, 26);
            this.nbBit.TabIndex = 49;
            this.nbBit.Text = "0";
            this.nbBit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nbBit.ValueMaximum = 7F;
            this.nbBit.ValueMinimum = 0F;
            this.nbBit.Click += new System.EventHandler(this.nbBit_Click);
            this.nbBit.TextChanged += new System.EventHandler(this.nbBit_TextChanged);
            // 
            // lbBit
            // 
            this.lbBit.AutoSize = true;
            this.lbBit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbBit.Location = new System.Drawing.Point(240, 435);
            this.lbBit.Name = "lbBit";
            this.lbBit.Size = new System.Drawing.Size(28, 20);
            this.lbBit.TabIndex = 48;
            this.lbBit.Text = "Bit";
            // 
            // cbChannels
            // 
            this.cbChannels.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbChannels.FormattingEnabled = true;
            this.cbChannels.Location = new System.Drawing.Point(83, 407);
            this.cbChannels.Name = "cbChannels";
            this.cbChannels.Size = new System.Drawing.Size(62, 26);
            this.cbChannels.TabIndex = 50;
            this.cbChannels.Tag = null;
            this.cbChannels.SelectedIndexChanged += new System.EventHandler(this.cbChannels_SelectedIndexChanged);
            this.cbChannels.Click += new System.EventHandler(this.cbChannels_Click);
            // 
            // lbChannel
            // 
            this.lbChannel.AutoSize = true;
            this.lbChannel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbChannel.Location = new System.Drawing.Point(81, 434);
            this.lbChannel.Name = "lbChannel";
            this.lbChannel.Size = new System.Drawing.Size(68, 20);
            this.lbChannel.TabIndex = 51;
            this.lbChannel.Text = "Channel";
            // 
            // lbScale
            // 
            this.lbScale.AutoSize = true;
            this.lbScale.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbScale.Location = new System.Drawing.Point(518, 434);
            this.lbScale.Name = "lbScale";
            this.lbScale.Size = new System.Drawing.Size(87, 20);
            this.lbScale.TabIndex = 53;
            this.lbScale.Text = "+   Scale   -";
            // 
            // trackScale
            // 
            this.trackScale.AutoSize = false;
            this.trackScale.LargeChange = 1;
            this.trackScale.Location = new System.Drawing.Point(510, 407);
            this.trackScale.Maximum = 5;
            this.trackScale.Name = "trackScale";
            this.trackScale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.trackScale.Size = new System.Drawing.Size(105, 50);
            this.trackScale.TabIndex = 52;
            this.trackScale.ValueChanged += new System.EventHandler(this.trackScale_ValueChanged);
            // 
            // nbQtdChannels
            // 
            this.nbQtdChannels.ControlSelected = System.Drawing.Color.Empty;
            this.nbQtdChannels.DigitsInteger = 0;
            this.nbQtdChannels.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.nbQtdChannels.Location = new System.Drawing.Point(21, 406);
            this.nbQtdChannels.Name = "nbQtdChannels";
            this.nbQtdChannels.NumberIsFormatted = false;
            this.nbQtdChannels.Size = new System.Drawing.Size(30, 26);
            this.nbQtdChannels.TabIndex = 55;
            this.nbQtdChannels.Text = "1";
            this.nbQtdChannels.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nbQtdChannels.ValueMaximum = 8F;
            this.nbQtdChannels.ValueMinimum = 0F;
            this.nbQtdChannels.TextChanged += new System.EventHandler(this.nbQtdChannels_TextChanged);
            // 
            // lbQtdChannels
            // 
            this.lbQtdChannels.AutoSize = true;
            this.lbQtdChannels.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbQtdChannels.Location = new System.Drawing.Point(17, 434);
            this.lbQtdChannels.Name = "lbQtdChannels";
            this.lbQtdChannels.Size = new System.Drawing.Size(35, 20);
            this.lbQtdChannels.TabIndex = 54;
            this.lbQtdChannels.Text = "Qtd";
            // 
            // txtFocus
            // 
            this.txtFocus.Location = new System.Drawing.Point(96, 3);
            this.txtFocus.Name = "txtFocus";
            this.txtFocus.Size = new System.Drawing.Size(28, 20);
            this.txtFocus.TabIndex = 56;
            // 
            // LogicAnalizer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.txtFocus);
            this.Controls.Add(this.nbQtdChannels);
            this.Controls.Add(this.lbQtdChannels);
            this.Controls.Add(this.lbScale);
            this.Controls.Add(this.trackScale);
            this.Controls.Add(this.cbChannels);
            this.Controls.Add(this.lbChannel);
            this.Controls.Add(this.nbBit);
            this.Controls.Add(this.lbBit);
            this.Controls.Add(this.lbSampling8);
            this.Controls.Add(this.lbSampling7);
            this.Controls.Add(this.lbSampling6);
            this.Controls.Add(this.gpHistoricChannel3);
            this.Controls.Add(this.gpHistoricChannel2);
            this.Controls.Add(this.gpHistoricChannel1);
            this.Controls.Add(this.lbSamplingRate);
            this.Controls.Add(this.lbSignals);
            this.Controls.Add(this.lbHistoric);
            this.Controls.Add(this.gpHistoricChannel0);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.nbFreq);
            this.Controls.Add(this.lbFreq);
            this.Controls.Add(this.lbHistoricTime);
            this.Controls.Add(this.lbSampling5);
            this.Controls.Add(this.lbSampling4);
            this.Controls.Add(this.lbSampling3);
            this.Controls.Add(this.lbSampling2);
            this.Controls.Add(this.lbSampling1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.trackSamplingRate);
            this.Controls.Add(this.nbMemory);
            this.Controls.Add(this.lbMemory);
            this.Controls.Add(this.pnChannel7);
            this.Controls.Add(this.pnChannel6);
            this.Controls.Add(this.pnChannel5);
            this.Controls.Add(this.pnChannel4);
            this.Controls.Add(this.pnChannel3);
            this.Controls.Add(this.pnChannel2);
            this.Controls.Add(this.pnChannel1);
            this.Controls.Add(this.pnChannel0);
            this.Controls.Add(this.gpChannel7);
            this.Controls.Add(this.gpChannel6);
            this.Controls.Add(this.gpChannel5);
            this.Controls.Add(this.gpChannel4);
            this.Controls.Add(this.gpChannel3);
            this.Controls.Add(this.gpChannel2);
            this.Controls.Add(this.gpChannel1);
            this.Controls.Add(this.gpChannel0);
            this.Name = "LogicAnalizer";
            this.Size = new System.Drawing.Size(893, 465);
            this.Resize += new System.EventHandler(this.LogicAnalizer_Resize);
            this.pnChannel0.ResumeLayout(false);
            this.pnChannel0.PerformLayout();
            this.pnChannel1.ResumeLayout(false);
            this.pnChannel1.PerformLayout();
            this.pnChannel3.ResumeLayout(false);
            this.pnChannel3.PerformLayout();
            this.pnChannel2.ResumeLayout(false);
            this.pnChannel2.PerformLayout();
            this.pnChannel7.ResumeLayout(false);
            this.pnChannel7.PerformLayout();
            this.pnChannel6.ResumeLayout(false);
            this.pnChannel6.PerformLayout();
            this.pnChannel5.ResumeLayout(false);
            this.pnChannel5.PerformLayout();
            this.pnChannel4.ResumeLayout(false);
            this.pnChannel4.PerformLayout();
            this.trackSamplingRate.EndInit();
            this.trackScale.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BRANELOR.Components.LineGraph.LineGraph gpChannel0;
        private BRANELOR.Components.LineGraph.LineGraph gpChannel1;
        private BRANELOR.Components.LineGraph.LineGraph gpChannel3;
        private BRANELOR.Components.LineGraph.LineGraph gpChannel2;
        private BRANELOR.Components.LineGraph.LineGraph gpChannel7;
        private BRANELOR.Components.LineGraph.LineGraph gpChannel6;
        private BRANELOR.Components.LineGraph.LineGraph gpChannel5;
        private BRANELOR.Components.LineGraph.LineGraph gpChannel4;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnChannel0;
        private System.Windows.Forms.Label lbChannelName0;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnChannelColor0;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnChannel1;
        private System.Windows.Forms.Label lbChannelName1;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnChannelColor1;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnChannel3;
        private System.Windows.Forms.Label lbChannelName3;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnChannelColor3;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnChannel2;
        private System.Windows.Forms.Label lbChannelName2;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnChannelColor2;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnChannel7;
        private System.Windows.Forms.Label lbChannelName7;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnChannelColor7;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnChannel6;
        private System.Windows.Forms.Label lbChannelName6;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnChannelColor6;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnChannel5;
        private System.Windows.Forms.Label lbChannelName5;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnChannelColor5;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnChannel4;
        private System.Windows.Forms.Label lbChannelName4;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnChannelColor4;
        private System.Windows.Forms.Label lbMemory;
        private BRANELOR.Components.NumberBox.NumberBox nbMemory;
        private System.Windows.Forms.TrackBar trackSamplingRate;
        private System.Windows.Forms.Label lbSamplingRate;
        private BRANELOR.Components.ButtonEx.ButtonEx btnSave;
        private System.Windows.Forms.Label lbSampling1;
        private System.Windows.Forms.Label lbSampling2;
        private System.Windows.Forms.Label lbSampling3;
        private System.Windows.Forms.Label lbSampling4;
        private System.Windows.Forms.Label lbSampling5;
        private System.Windows.Forms.Label lbHistoricTime;
        private BRANELOR.Components.NumberBox.NumberBox nbFreq;
        private System.Windows.Forms.Label lbFreq;
        private BRANELOR.Components.ButtonEx.ButtonEx btnStop;
        private BRANELOR.Components.ButtonEx.ButtonEx btnStart;
        private BRANELOR.Components.LineGraph.LineGraph gpHistoricChannel0;
        private System.Windows.Forms.Label lbHistoric;
        private System.Windows.Forms.Label lbSignals;
        private BRANELOR.Components.LineGraph.LineGraph gpHistoricChannel1;
        private BRANELOR.Components.LineGraph.LineGraph gpHistoricChannel2;
        private BRANELOR.Components.LineGraph.LineGraph gpHistoricChannel3;
        private System.Windows.Forms.Label lbSampling6;
        private System.Windows.Forms.Label lbSampling7;
        private System.Windows.Forms.Label lbSampling8;
        private BRANELOR.Components.NumberBox.NumberBox nbBit;
        private System.Windows.Forms.Label lbBit;
        private BRANELOR.Components.ComboBoxEx.ComboBoxEx cbChannels;
        private System.Windows.Forms.Label lbChannel;
        private System.Windows.Forms.Label lbScale;
        private System.Windows.Forms.TrackBar trackScale;
        private BRANELOR.Components.NumberBox.NumberBox nbQtdChannels;
        private System.Windows.Forms.Label lbQtdChannels;
        private System.Windows.Forms.TextBox txtFocus;
    }
}
