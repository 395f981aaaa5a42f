/*
 * A borderless full-screen CNC operator form that hosts a Cnc component plus initialization,
 * password and parameter screens. The constructor builds the controls and then writes the local
 * IPv4 address into the initialization screen's text box. When the Cnc raises CncInitialized, the
 * logo, label and address box are centered. The cursor is then moved near the top center of the
 * Cnc control and a left click is sent there. Load stretches the form over the primary screen.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.Screen;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Linq;

namespace GarrevanPC
{
	public class GarrevanPC : BRANELOR.Components.CncForm
	{
		/// <summary>
		/// Flag values passed to mouse_event to press and release the left button.
		/// </summary>
		private const int MOUSEEVENT_LEFTDOWN = 0x02;
		private const int MOUSEEVENT_LEFTUP = 0x04;

		private System.ComponentModel.IContainer components = null;
		private Cnc cnc1;
		private BRANELOR.Components.Screen.Screen scnInicializacao;
		private PictureBox picInicial;
		private BRANELOR.Components.Screen.Screen scnParametros;
		private BRANELOR.Components.Screen.Screen scnPassword;
		private BRANELOR.Components.ParameterEditor.ParameterEditor parameterEditor1;
		private BRANELOR.Components.UserMonitor.UserMonitor userMonitor1;
		private TextBox tbxIPInicial;
		private Label lblLoadAppInicial;

		[DllImport("user32.dll", SetLastError = true)]
		public static extern Boolean PostMessage(int hWnd, UInt32 Msg, int wParam, int lParam);
		[DllImport("user32.dll")]
		public static extern void mouse_event(int dwFlags, int dx, int dy, int cButtons, int dwExtraInfo);
	
		public GarrevanPC()
		{
			InitializeComponent();
			this.Location = new Point(0, 0);
            // Must follow InitializeComponent, because GetLocalIPAddress reads from cnc1; any
            // exception there leaves the box empty.
            tbxIPInicial.Text = GetLocalIPAddress();
		}

		private void Garrevan_Resize(object sender, EventArgs e)
		{
			// Each Focus call moves focus again, so the address text box ends up focused.
			this.Focus();
			this.cnc1.Focus();
			this.userMonitor1.Focus();
            this.tbxIPInicial.Focus();
        }

		private void cnc1_CncBasicConfigLoaded(object sender, EventArgs e)
		{          
		}

		private void cnc1_CncInitialized(object sender, EventArgs e)
		{
            // Integer division centers within the screen: (879 - 450) / 2 = 214 and (612 - 130) /
            // 2 = 241 with the designer sizes.
            picInicial.Location = new Point(Convert.ToInt32((this.scnInicializacao.Width - picInicial.Width) / 2), Convert.ToInt32((this.scnInicializacao.Height - picInicial.Height) / 2));
            lblLoadAppInicial.Location = new Point((this.lblLoadAppInicial.Parent.Width - lblLoadAppInicial.Width) / 2, this.lblLoadAppInicial.Location.Y);
            tbxIPInicial.Location = new Point((this.tbxIPInicial.Parent.Width - tbxIPInicial.Width) / 2, this.tbxIPInicial.Location.Y);
            // Cursor.Position is in screen coordinates, which match the form's because the
            // constructor puts the form at (0, 0). With a 1024-wide Cnc, the point is (512, 5).
            Cursor.Position = new Point((int)cnc1.Width / 2, 5);
            // Without a move flag, both events act at the current cursor position, so the cursor
            // must be placed first.
            mouse_event(MOUSEEVENT_LEFTDOWN, 0, 0, 0, 0);
            mouse_event(MOUSEEVENT_LEFTUP, 0, 0, 0, 0);
        }


        public string GetLocalIPAddress()
        {
            try {
                Cnc.CNC_NET_FILE_CONFIG NetCfg = new Cnc.CNC_NET_FILE_CONFIG();
                // Fills NetCfg by reference with the CNC's stored network settings.
                cnc1.GetNetworkCNCConfig(ref NetCfg);

                string ipAddress = "";
                // Zero means the fixed address from the CNC network config is shown; otherwise it
                // is read from the adapter named "GarrevanPCLan".
                if (NetCfg.NetworkDHCP == 0)
                {
                    ipAddress = NetCfg.strIP_Address;
                }
                else
                {
                    foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                    {
                        if (ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                        {
                            if (ni.Name == "GarrevanPCLan")
                            {
                                // Last picks the final IPv4 entry in the adapter's list. If there
                                // is none, it throws and the catch returns "".
                                var foundipv4 = ni.GetIPProperties().UnicastAddresses.Last(ip => ip.Address.AddressFamily == AddressFamily.InterNetwork);
                                if (foundipv4 != null)
                                    ipAddress += foundipv4.Address.ToString();
                            }
                            else if (ni.Name == "GarrevanPCLan")
                            {
                                var foundipv4 = ni.GetIPProperties().UnicastAddresses.Last(ip => ip.Address.AddressFamily == AddressFamily.InterNetwork);
                                if (foundipv4 != null)
                                    ipAddress += foundipv4.Address.ToString();
                            }
                        }
                    }
                }

                return ipAddress;
            }
            catch (Exception ex)
            { ex = null; return ""; }
        }

        private void GarrevanPC_Load(object sender, EventArgs e)
        {
            // Replaces the 1024x768 design size with the primary screen's full bounds.
            this.Size = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Size;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GarrevanPC));
            this.cnc1 = new Cnc();
            this.scnInicializacao = new BRANELOR.Components.Screen.Screen();
            this.picInicial = new PictureBox();
            this.tbxIPInicial = new TextBox();
            this.lblLoadAppInicial = new Label();
            this.scnPassword = new BRANELOR.Components.Screen.Screen();
            this.userMonitor1 = new BRANELOR.Components.UserMonitor.UserMonitor();
            this.scnParametros = new BRANELOR.Components.Screen.Screen();
            this.parameterEditor1 = new BRANELOR.Components.ParameterEditor.ParameterEditor();
            this.scnInicializacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInicial)).BeginInit();
            this.scnPassword.SuspendLayout();
            this.scnParametros.SuspendLayout();
            this.SuspendLayout();
            // 
            // cnc1
            // 
            this.cnc1.AxisPositionHeight = 81;
            this.cnc1.CncConfiguration = "";
            this.cnc1.CncHeight = 768;
            this.cnc1.CncIsWideScreen = false;
            this.cnc1.CncStatus = "";
            this.cnc1.CncWidth = 1024;
            this.cnc1.CurrentUserId = "";
            this.cnc1.CurrentUserLog = "";
            this.cnc1.Dock = DockStyle.Fill;
            this.cnc1.FontOfAxisPosition = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);
            this.cnc1.FontOfAxisPositionBig2 = new Font("Microsoft Sans Serif", 36F, FontStyle.Bold);
            this.cnc1.FontOfAxisPositionBig3 = new Font("Microsoft Sans Serif", 28F, FontStyle.Bold);
            this.cnc1.FontOfAxisPositionType = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
            this.cnc1.FontOfAxisPositionTypeBig2 = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
            this.cnc1.FontOfAxisPositionTypeBig3 = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.cnc1.FontOfContent = new Font("Microsoft Sans Serif", 14F);
            this.cnc1.FontOfHeaders = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
            this.cnc1.FontOfManualScreenBig = new Font("Courier New", 55F, FontStyle.Bold);
            this.cnc1.FontOfManualScreenPreset = new Font("Courier New", 27.75F, FontStyle.Bold);
            this.cnc1.FontOfManualScreenSmall = new Font("Courier New", 27.75F, FontStyle.Bold);
            this.cnc1.FontOfManualScreenStatusBar = new Font("Courier New", 20F, FontStyle.Bold);
            this.cnc1.FontOfManualScreenTypeBig = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.cnc1.FontOfMenusContent = new Font("Microsoft Sans Serif", 14F);
            this.cnc1.FontOfMenusHeader = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
            this.cnc1.FontOfProgramContent = new Font("Courier New", 13.7F, FontStyle.Bold);
            this.cnc1.FontOfProgramContentBold = new Font("Courier New", 13.7F, FontStyle.Bold);
            this.cnc1.FontOfProgramMacros = new Font("Courier New", 10F, FontStyle.Bold);
            this.cnc1.FontOfProgramStatusWindow = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
            this.cnc1.HasVirtualKeyboard = false;
            this.cnc1.HorizontalSoftkeysButtons = (BRANELOR.Components.SoftkeyTreeHorizontal.SoftkeyTreeHorizontal.SOFTKEYSNUMBER_HORIZONTAL)6;
            this.cnc1.IsEditingProgram = false;
            this.cnc1.IsGettingUser = false;
            this.cnc1.IsResizeScreens = true;
            this.cnc1.IsUserLogOn = false;
            this.cnc1.LastUserId = "";
            this.cnc1.LastUserLog = "";
            this.cnc1.Location = new Point(0, 0);
            this.cnc1.ManualExeStatusHeight = 82;
            this.cnc1.Name = "cnc1";
            this.cnc1.ReceivingUserId = "";
            this.cnc1.RecipeSelected = "";
            this.cnc1.ScrollBarWidth = 40;
            this.cnc1.SelectedScreenID = 999;
            this.cnc1.Size = new Size(1024, 768);
            this.cnc1.TabIndex = 0;
            this.cnc1.UpdateTime = 80;
            this.cnc1.VerticalSoftkeysButtons = (BRANELOR.Components.SoftkeyTreeVertical.SoftkeyTreeVertical.SOFTKEYSNUMBER_VERTICAL)8;
            this.cnc1.WarningMonitorFontBig = new Font("Microsoft Sans Serif", 26F, FontStyle.Bold);
            this.cnc1.WarningMonitorFontSmall = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);
            this.cnc1.CncInitialized += new EventHandler(this.cnc1_CncInitialized);
            this.cnc1.CncBasicConfigLoaded += new EventHandler(this.cnc1_CncBasicConfigLoaded);
            // 
            // scnInicializacao
            // 
            this.scnInicializacao.AutoScrollMargin = new Size(0, 0);
            this.scnInicializacao.AutoScrollMinSize = new Size(0, 0);
            this.scnInicializacao.BackColor = Color.White;
            this.scnInicializacao.BorderColor = Color.DarkGray;
            this.scnInicializacao.BorderStyle = BorderStyle.FixedSingle;
            this.scnInicializacao.BorderThickness = 1;
            this.scnInicializacao.Cnc = null;
            this.scnInicializacao.ColumnLineThickness = 1;
            this.scnInicializacao.Columns = "1";
            this.scnInicializacao.Controls.Add(this.picInicial);
            this.scnInicializacao.Controls.Add(this.tbxIPInicial);
            this.scnInicializacao.Controls.Add(this.lblLoadAppInicial);
            this.scnInicializacao.DrawColumnOverHeader = true;
            this.scnInicializacao.DrawRowOverHeader = true;
            this.scnInicializacao.HeaderBottomHeight = 0;
            this.scnInicializacao.HeaderLeftWidth = 0;
            this.scnInicializacao.HeaderRightWidth = 0;
            this.scnInicializacao.HeadersColor = Color.SteelBlue;
            this.scnInicializacao.HeaderTopHeight = 0;
            this.scnInicializacao.Location = new Point(28, 73);
            this.scnInicializacao.ModeIconName = "";
            this.scnInicializacao.Name = "scnInicializacao";
            this.scnInicializacao.RowLineThickness = 1;
            this.scnInicializacao.Rows = "1";
            this.scnInicializacao.RunScriptOnCyclic = "";
            this.scnInicializacao.RunScriptOnCyclicRefresh = 0;
            this.scnInicializacao.RunScriptOnLoad = "";
            this.scnInicializacao.RunScriptOnUnload = "";
            this.scnInicializacao.ScreenID = 300;
            this.scnInicializacao.ScreenName = "Inicialização";
            this.scnInicializacao.Size = new Size(879, 612);
            this.scnInicializacao.SizeMode = (BRANELOR.Components.Screen.Screen.ScreenSizeMode)2;
            this.scnInicializacao.TabIndex = 0;
            this.scnInicializacao.Tag = null;
            // 
            // picInicial
            // 
            this.picInicial.Image = global::GarrevanPC.Properties.Resources.LOGO_PROTEOPC;
            this.picInicial.Location = new Point(160, 135);
            this.picInicial.Name = "picInicial";
            this.picInicial.Size = new Size(450, 130);
            this.picInicial.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picInicial.TabIndex = 1;
            this.picInicial.TabStop = false;
            // 
            // tbxIPInicial
            // 
            this.tbxIPInicial.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tbxIPInicial.Location = new Point(222, 450);
            this.tbxIPInicial.Name = "tbxIPInicial";
            this.tbxIPInicial.Size = new Size(450, 38);
            this.tbxIPInicial.TabIndex = 1;
            this.tbxIPInicial.TabStop = false;
            this.tbxIPInicial.Text = "0.0.0.0";
            this.tbxIPInicial.TextAlign = HorizontalAlignment.Center;
            // 
            // lblLoadAppInicial
            // 
            this.lblLoadAppInicial.Font = new Font("Microsoft Sans Serif", 30F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblLoadAppInicial.Location = new Point(222, 100);
            this.lblLoadAppInicial.Name = "lblLoadAppInicial";
            this.lblLoadAppInicial.Size = new Size(450, 80);
            this.lblLoadAppInicial.TabIndex = 1;
            this.lblLoadAppInicial.Text = "Load Your Application";
            this.lblLoadAppInicial.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // scnPassword
            // 
            this.scnPassword.AutoScrollMargin = new Size(0, 0);
            this.scnPassword.AutoScrollMinSize = new Size(0, 0);
            this.scnPassword.BackColor = SystemColors.Control;
            this.scnPassword.BorderColor = Color.DarkGray;
            this.scnPassword.BorderThickness = 1;
            this.scnPassword.Cnc = null;
            this.scnPassword.ColumnLineThickness = 1;
            this.scnPassword.Columns = "1";
            this.scnPassword.Controls.Add(this.userMonitor1);
            this.scnPassword.DrawColumnOverHeader = true;
            this.scnPassword.DrawRowOverHeader = true;
            this.scnPassword.HeaderBottomHeight = 0;
            this.scnPassword.HeaderLeftWidth = 0;
            this.scnPassword.HeaderRightWidth = 0;
            this.scnPassword.HeadersColor = Color.SteelBlue;
            this.scnPassword.HeaderTopHeight = 0;
            this.scnPassword.Location = new Point(310, 424);
            this.scnPassword.ModeIconName = "";
            this.scnPassword.Name = "scnPassword";
            this.scnPassword.RowLineThickness = 1;
            this.scnPassword.Rows = "1";
            this.scnPassword.RunScriptOnCyclic = "";
            this.scnPassword.RunScriptOnCyclicRefresh = 0;
            this.scnPassword.RunScriptOnLoad = "";
            this.scnPassword.RunScriptOnUnload = "";
            this.scnPassword.ScreenID = 325;
            this.scnPassword.ScreenName = "Screen Name";
            this.scnPassword.Size = new Size(408, 169);
            this.scnPassword.SizeMode = (BRANELOR.Components.Screen.Screen.ScreenSizeMode)0;
            this.scnPassword.TabIndex = 1;
            this.scnPassword.Tag = null;
            // 
            // userMonitor1
            // 
            this.userMonitor1.BorderStyle = BorderStyle.FixedSingle;
            this.userMonitor1.Cnc = null;
            this.userMonitor1.Location = new Point(0, 0);
            this.userMonitor1.Name = "userMonitor1";
            this.userMonitor1.Size = new Size(408, 169);
            this.userMonitor1.TabIndex = 10;
            // 
            // scnParametros
            // 
            this.scnParametros.AutoScrollMargin = new Size(0, 0);
            this.scnParametros.AutoScrollMinSize = new Size(0, 0);
            this.scnParametros.BackColor = Color.White;
            this.scnParametros.BorderColor = Color.DarkGray;
            this.scnParametros.BorderThickness = 1;
            this.scnParametros.Cnc = null;
            this.scnParametros.ColumnLineThickness = 1;
            this.scnParametros.Columns = "1";
            this.scnParametros.Controls.Add(this.parameterEditor1);
            this.scnParametros.DrawColumnOverHeader = true;
            this.scnParametros.DrawRowOverHeader = true;
            this.scnParametros.HeaderBottomHeight = 0;
            this.scnParametros.HeaderLeftWidth = 0;
            this.scnParametros.HeaderRightWidth = 0;
            this.scnParametros.HeadersColor = Color.SteelBlue;
            this.scnParametros.HeaderTopHeight = 0;
            this.scnParametros.Location = new Point(0, 81);
            this.scnParametros.ModeIconName = "";
            this.scnParametros.Name = "scnParametros";
            this.scnParametros.RowLineThickness = 1;
            this.scnParametros.Rows = "1";
            this.scnParametros.RunScriptOnCyclic = "";
            this.scnParametros.RunScriptOnCyclicRefresh = 0;
            this.scnParametros.RunScriptOnLoad = "";
            this.scnParametros.RunScriptOnUnload = "";
            this.scnParametros.ScreenID = 303;
            this.scnParametros.ScreenName = "Editor de Parâmetros";
            this.scnParametros.Size = new Size(878, 606);
            this.scnParametros.SizeMode = (BRANELOR.Components.Screen.Screen.ScreenSizeMode)2;
            this.scnParametros.TabIndex = 2;
            this.scnParametros.Tag = null;
            // 
            // parameterEditor1
            // 
            this.parameterEditor1.BackColor = Color.White;
            this.parameterEditor1.BlockKeyboard = false;
            this.parameterEditor1.ButtonBackColor = Color.Orange;
            this.parameterEditor1.Cnc = null;
            this.parameterEditor1.Dock = DockStyle.Fill;
            this.parameterEditor1.FontOfContent = new Font("Microsoft Sans Serif", 14F);
            this.parameterEditor1.FontOfHeader = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);
            this.parameterEditor1.FontOfMenusContent = new Font("Microsoft Sans Serif", 14F);
            this.parameterEditor1.FontOfMenusHeader = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
            this.parameterEditor1.LineColor = Color.White;
            this.parameterEditor1.LineDescriptionColor = Color.SteelBlue;
            this.parameterEditor1.LineEditingColor = Color.SteelBlue;
            this.parameterEditor1.LineSelectedColor = Color.Orange;
            this.parameterEditor1.Location = new Point(0, 0);
            this.parameterEditor1.Name = "parameterEditor1";
            this.parameterEditor1.ScrollBarColor = SystemColors.Control;
            this.parameterEditor1.ScrollBarCursorColor = Color.Gray;
            this.parameterEditor1.ScrollBarWidth = 40;
            this.parameterEditor1.Size = new Size(878, 606);
            this.parameterEditor1.Space = 0;
            this.parameterEditor1.TabIndex = 0;
            this.parameterEditor1.Tag = null;
            this.parameterEditor1.TimeToUpdate = 400;
            this.parameterEditor1.UnitFieldWidthPerc = 11;
            this.parameterEditor1.ValueFieldWidthPerc = 30;
            // 
            // GarrevanPC
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.scnInicializacao);
            this.Controls.Add(this.scnParametros);
            this.Controls.Add(this.cnc1);
            this.Controls.Add(this.scnPassword);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = global::GarrevanPC.Properties.Resources.Cnc;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GarrevanPC";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "CNC GarrevanPC";
            this.Load += new EventHandler(this.GarrevanPC_Load);
            this.scnInicializacao.ResumeLayout(false);
            this.scnInicializacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInicial)).EndInit();
            this.scnPassword.ResumeLayout(false);
            this.scnParametros.ResumeLayout(false);
            this.ResumeLayout(false);
        }
	}
}
