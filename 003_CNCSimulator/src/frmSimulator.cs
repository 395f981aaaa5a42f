/*
 * Hosts the simulator window. The constructor chooses an IHM or CNC XML config from the
 * executable's folder, sets the log path and shows the machine's IP address on the start screen.
 * On Load, it starts CNC_Realtime.exe as a child process unless an RTOSControl process is running.
 * It then sizes the cnc control and client area from CncWidth and CncHeight in that XML, falling
 * back to 1024 by 768. The child is killed on the exit click and on closing. A memorize button
 * sends ^M when held for two seconds and %M on every release.
 */
using BRANELOR.Components;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.General;
using BRANELOR.Components.Screen;
using BRANELOR.Components.SimButton;
using BRANELOR.Components.SoftkeyTreeHorizontal;
using BRANELOR.Components.SoftkeyTreeVertical;
using BRANELOR.Components.UserMonitor;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml.Linq;
using Timer = System.Windows.Forms.Timer;
using Screen = BRANELOR.Components.Screen.Screen;

namespace CNC_Simulator
{
	public class frmSimulator : CncForm
	{
		/// <summary>
		/// Set on button press and cleared on release or on the first timer tick. The tick sends
		/// its key only while this is still set.
		/// </summary>
		private bool _Memorize;

		/// <summary>
		/// The realtime process started by this form. It is null before Start_CNC_Realtime runs and
		/// after Kill_CNC_Realtime releases it.
		/// </summary>
		private Process prcRtos = null;

		private Timer tmMemorize = new Timer();

		private Config config;

		private bool maximized = false;

		private IContainer components = null;

		private BRANELOR.Components.Cnc.Cnc cnc1;

		private Screen scnInicializacao;

		private PictureBox picInicial;

		private Screen scnParametros;

		private BRANELOR.Components.ParameterEditor.ParameterEditor parameterEditor1;

		private Screen scnPassword;

		private UserMonitor userMonitor1;

		private TextBox tbxIPInicial;

		private Label lblLoadAppInicial;

		/// <summary>
		/// Folder of the executing assembly with no trailing backslash. Every file path below
		/// appends a backslash and a file name to it.
		/// </summary>
		private string m_sAPPPath = "";

		/// <summary>
		/// Default client width and height. Load replaces them only when both CncWidth and
		/// CncHeight parse as integers.
		/// </summary>
		private int w = 1024;

		private int h = 768;

		[DllImport("user32.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern int LockWindowUpdate(IntPtr hWnd);

		public frmSimulator()
		{
			// This must run first, because the lines below use cnc1, tbxIPInicial and the screens
			// it creates.
			InitializeComponent();
			// The assembly's location is a plain path on Windows and under Mono alike.
			m_sAPPPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			// A location still given as a file URI loses its prefix, which is "file:" plus one
			// backslash, six characters.
			if (m_sAPPPath.StartsWith("file:"))
			{
				m_sAPPPath = m_sAPPPath.Remove(0, "file:\\".Length);
			}
			// The IHM config wins when present. Otherwise the CNC config path is used whether or
			// not that file exists.
			if (File.Exists(m_sAPPPath + "\\IHM_Config.xml"))
			{
				config = new IHMConfig(m_sAPPPath + "\\IHM_Config.xml");
			}
			else
			{
				config = new CncConfig(m_sAPPPath + "\\CNC_Config.xml");
			}
			// The log folder is PathRoot followed by ..\Log, which is one level above PathRoot
			// when PathRoot ends with a backslash.
			Misc.GarrevanPCLog = config.PathRoot + "..\\Log";
			tmMemorize.Interval = 2000;
			base.Load += frmSimulator_Load;
			base.FormClosing += frmSimulator_FormClosing;
			tmMemorize.Tick += tmMemorize_Tick;
			// This runs after m_sAPPPath is resolved, because GetLocalIPAddress hands that path to
			// cnc1.
			tbxIPInicial.Text = GetLocalIPAddress();
			// Centers the logo in the start screen. With the designer sizes, (879-450)/2 = 214 and
			// (612-130)/2 = 241.
			picInicial.Location = new Point(Convert.ToInt32((scnInicializacao.Width - picInicial.Width) / 2), Convert.ToInt32((scnInicializacao.Height - picInicial.Height) / 2));
			lblLoadAppInicial.Location = new Point((lblLoadAppInicial.Parent.Width - lblLoadAppInicial.Width) / 2, lblLoadAppInicial.Location.Y);
			tbxIPInicial.Location = new Point((tbxIPInicial.Parent.Width - tbxIPInicial.Width) / 2, tbxIPInicial.Location.Y);
			Invalidate();
		}

		/// <summary>
		/// Uses the fixed address from the CNC network config when DHCP is 0. Otherwise it takes
		/// the last IPv4 address of adapters named Ethernet or GarrevanPCLan, joined with no
		/// separator if both match. Any exception yields an empty string.
		/// </summary>
		public string GetLocalIPAddress()
		{
			string result;
			try
			{
				cnc1.m_sAPPPath = m_sAPPPath;
				BRANELOR.Components.Cnc.Cnc.CNC_NET_FILE_CONFIG cNC_NET_FILE_CONFIG = default(BRANELOR.Components.Cnc.Cnc.CNC_NET_FILE_CONFIG);
				cnc1.GetNetworkCNCConfig(ref cNC_NET_FILE_CONFIG);
				string text = "";
				if (cNC_NET_FILE_CONFIG.NetworkDHCP == 0)
				{
					text = cNC_NET_FILE_CONFIG.strIP_Address;
				}
				else
				{
					NetworkInterface[] allNetworkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
					foreach (NetworkInterface networkInterface in allNetworkInterfaces)
					{
						// Only Ethernet-type adapters with one of the two names below contribute
						// an address.
						if (networkInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
						{
							if (networkInterface.Name == "Ethernet")
							{
								UnicastIPAddressInformation unicastIPAddressInformation = networkInterface.GetIPProperties().UnicastAddresses.LastOrDefault((UnicastIPAddressInformation ip) => ip.Address.AddressFamily == AddressFamily.InterNetwork);
								if (unicastIPAddressInformation != null)
								{
									text += unicastIPAddressInformation.Address.ToString();
								}
							}
							if (networkInterface.Name == "GarrevanPCLan")
							{
								UnicastIPAddressInformation unicastIPAddressInformation2 = networkInterface.GetIPProperties().UnicastAddresses.LastOrDefault((UnicastIPAddressInformation ip) => ip.Address.AddressFamily == AddressFamily.InterNetwork);
								if (unicastIPAddressInformation2 != null)
								{
									text += unicastIPAddressInformation2.Address.ToString();
								}
							}
						}
					}
				}
				result = text;
			}
			catch (Exception)
			{
				result = "";
			}
			return result;
		}

		private void frmSimulator_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// Tears down the realtime child started in Load. Any failure is swallowed so that
				// closing goes on.
				Kill_CNC_Realtime();
			}
			catch { 
			}
		}

		private void frmSimulator_Load(object sender, EventArgs e)
		{
			// Killing first releases any child this form already holds before a new one replaces
			// prcRtos.
			if (!CEWin_Control_Loaded() && File.Exists(m_sAPPPath + "\\CNC_Realtime.exe"))
			{
				try
				{
					Kill_CNC_Realtime();
					Start_CNC_Realtime();
				}
				catch
				{
				}
			}
			try
			{
				// XDocument has one root element, so the loop runs at most once. The child element
				// read is IHMConfiguration or CncConfiguration, depending on the config type.
				XDocument xDocument = XDocument.Load(config.filepath);
				if (xDocument.Elements().Count() > 0)
				{
					foreach (XElement item in xDocument.Elements())
					{
						int result = 0;
						int result2 = 0;
						string value = config is IHMConfig ? item.Element("IHMConfiguration").Element("CncHeight").Value : item.Element("CncConfiguration").Element("CncHeight").Value;
						string value2 = config is IHMConfig ? item.Element("IHMConfiguration").Element("CncWidth").Value : item.Element("CncConfiguration").Element("CncWidth").Value;
						bool flag = int.TryParse(value, out result2);
						bool flag2 = int.TryParse(value2, out result);
						// Both values must parse before either is used. For example, CncHeight 600
						// and CncWidth 800 give an 800 by 600 client area, while a bad width keeps
						// both defaults.
						if (flag && flag2)
						{
							h = result2;
							w = result;
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				_ = ex.Message;
			}
			// This runs even when reading failed, for instance when an element is missing, so the
			// control and client area always receive w by h.
			cnc1.Size = new Size(w, h);
			cnc1.Location = new Point(0, 0);
			base.ClientSize = new Size(w, h);
		}

		private void pbMinimize_Click(object sender, EventArgs e)
		{
			base.WindowState = FormWindowState.Minimized;
		}

		private bool CEWin_Control_Loaded()
		{
			Process[] processesByName = Process.GetProcessesByName("RTOSControl");
			if (processesByName.Length > 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Only the child started by this form is affected. Errors from Kill or Close are ignored,
		/// yet the handle is still disposed and cleared, so a second call does nothing. Always
		/// returns true.
		/// </summary>
		private bool Kill_CNC_Realtime()
		{
			if (prcRtos != null)
			{
				try
				{
					prcRtos.Kill();
					prcRtos.Close();
				}
				catch
				{
				}
				prcRtos.Dispose();
				prcRtos = null;
			}
			return true;
		}

		/// <summary>
		/// Starts the realtime executable with no window and with its working directory set to the
		/// application folder. Its argument is config.PathRoot plus a backslash, wrapped in quotes.
		/// A start failure throws to the caller, and in Load that exception is caught.
		/// </summary>
		private bool Start_CNC_Realtime()
		{
			prcRtos = new Process();
			prcRtos.StartInfo.FileName = m_sAPPPath + "\\CNC_Realtime.exe";
			prcRtos.StartInfo.UseShellExecute = false;
			prcRtos.StartInfo.Verb = "runas";
			prcRtos.StartInfo.WorkingDirectory = m_sAPPPath + "\\";
			prcRtos.StartInfo.CreateNoWindow = true;
			prcRtos.StartInfo.Arguments = "\"" + config.PathRoot + "\\\"";
			prcRtos.Start();
			return true;
		}

		private void pbExit_Click(object sender, EventArgs e)
		{
			try
			{
				Kill_CNC_Realtime();
			}
			catch
			{
			}
			// The child is killed before Close, and FormClosing calls the same kill again, which
			// then finds prcRtos null.
			base.Close();
		}

		private void simButton9_MouseDown(object sender, MouseEventArgs e)
		{
			_Memorize = true;
			tmMemorize.Enabled = true;
		}

		/// <summary>
		/// Release always sends %M, whether or not the two-second tick has already sent ^M.
		/// </summary>
		private void simButton9_MouseUp(object sender, MouseEventArgs e)
		{
			tmMemorize.Enabled = false;
			_Memorize = false;
			SimButton.SendKeys("%M");
		}

		/// <summary>
		/// Fires at most once per press, because it disables itself before sending ^M.
		/// </summary>
		private void tmMemorize_Tick(object sender, EventArgs e)
		{
			tmMemorize.Enabled = false;
			if (_Memorize)
			{
				SimButton.SendKeys("^M");
			}
			_Memorize = false;
		}

		/// <summary>
		/// maximized records whether the last resize left the window maximized. Minimizing matches
		/// neither branch, so the previous value stays.
		/// </summary>
		private void frmSimulator_Resize(object sender, EventArgs e)
		{
			if (base.WindowState == FormWindowState.Normal && maximized)
			{
				maximized = false;
			}
			if (base.WindowState == FormWindowState.Maximized)
			{
				maximized = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates cnc1 at 1024 by 768, a start screen with logo, label and IP box, a popup
		/// password screen and a parameter editor screen, and adds them all to the form.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CNC_Simulator.frmSimulator));
			this.cnc1 = new BRANELOR.Components.Cnc.Cnc();
			this.scnInicializacao = new BRANELOR.Components.Screen.Screen();
			this.picInicial = new System.Windows.Forms.PictureBox();
			this.tbxIPInicial = new System.Windows.Forms.TextBox();
			this.lblLoadAppInicial = new System.Windows.Forms.Label();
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
			this.cnc1.AxisPositionHeight = 82;
			this.cnc1.CncConfiguration = "";
			this.cnc1.CncHeight = 768;
			this.cnc1.CncIsWideScreen = false;
			this.cnc1.CncStatus = "";
			this.cnc1.CncWidth = 1024;
			this.cnc1.CurrentUserId = "";
			this.cnc1.CurrentUserLog = "";
			this.cnc1.FontOfAxisPosition = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.cnc1.FontOfAxisPositionBig2 = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold);
			this.cnc1.FontOfAxisPositionBig3 = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Bold);
			this.cnc1.FontOfAxisPositionType = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.cnc1.FontOfAxisPositionTypeBig2 = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
			this.cnc1.FontOfAxisPositionTypeBig3 = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.cnc1.FontOfContent = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			this.cnc1.FontOfHeaders = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
			this.cnc1.FontOfManualScreenBig = new System.Drawing.Font("Courier New", 55F, System.Drawing.FontStyle.Bold);
			this.cnc1.FontOfManualScreenPreset = new System.Drawing.Font("Courier New", 27.75F, System.Drawing.FontStyle.Bold);
			this.cnc1.FontOfManualScreenSmall = new System.Drawing.Font("Courier New", 27.75F, System.Drawing.FontStyle.Bold);
			this.cnc1.FontOfManualScreenStatusBar = new System.Drawing.Font("Courier New", 20F, System.Drawing.FontStyle.Bold);
			this.cnc1.FontOfManualScreenTypeBig = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.cnc1.FontOfMenusContent = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			this.cnc1.FontOfMenusHeader = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
			this.cnc1.FontOfProgramContent = new System.Drawing.Font("Microsoft Sans Serif", 13.5F);
			this.cnc1.FontOfProgramContentBold = new System.Drawing.Font("Microsoft Sans Serif", 13.5F, System.Drawing.FontStyle.Bold);
			this.cnc1.FontOfProgramMacros = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
			this.cnc1.FontOfProgramStatusWindow = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.cnc1.HasVirtualKeyboard = false;
			this.cnc1.HorizontalSoftkeysButtons = BRANELOR.Components.SoftkeyTreeHorizontal.SoftkeyTreeHorizontal.SOFTKEYSNUMBER_HORIZONTAL._6;
			this.cnc1.IsEditingProgram = false;
			this.cnc1.IsGettingUser = false;
			this.cnc1.IsResizeScreens = true;
			this.cnc1.IsUserLogOn = false;
			this.cnc1.LastUserId = "";
			this.cnc1.LastUserLog = "";
			this.cnc1.Location = new System.Drawing.Point(0, 0);
			this.cnc1.ManualExeStatusHeight = 82;
			this.cnc1.Name = "cnc1";
			this.cnc1.ReceivingUserId = "";
			this.cnc1.RecipeSelected = "";
			this.cnc1.ScrollBarWidth = 40;
			this.cnc1.SelectedScreenID = 999;
			this.cnc1.Size = new System.Drawing.Size(1024, 768);
			this.cnc1.TabIndex = 0;
			this.cnc1.UpdateTime = 80;
			this.cnc1.VerticalSoftkeysButtons = BRANELOR.Components.SoftkeyTreeVertical.SoftkeyTreeVertical.SOFTKEYSNUMBER_VERTICAL._8;
			this.cnc1.WarningMonitorFontBig = new System.Drawing.Font("Microsoft Sans Serif", 26F, System.Drawing.FontStyle.Bold);
			this.cnc1.WarningMonitorFontSmall = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
			// 
			// scnInicializacao
			// 
			this.scnInicializacao.BackColor = System.Drawing.Color.White;
			this.scnInicializacao.BorderColor = System.Drawing.Color.DarkGray;
			this.scnInicializacao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
			this.scnInicializacao.HeadersColor = System.Drawing.Color.SteelBlue;
			this.scnInicializacao.HeaderTopHeight = 0;
			this.scnInicializacao.Location = new System.Drawing.Point(0, 78);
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
			this.scnInicializacao.Size = new System.Drawing.Size(879, 612);
			this.scnInicializacao.SizeMode = BRANELOR.Components.Screen.Screen.ScreenSizeMode.FitToCnc;
			this.scnInicializacao.TabIndex = 0;
			this.scnInicializacao.Tag = null;
			// 
			// picInicial
			// 
			this.picInicial.Image = global::CNC_Simulator.Properties.Resources.LOGO_PROTEOPC;
			this.picInicial.Location = new System.Drawing.Point(160, 135);
			this.picInicial.Name = "picInicial";
			this.picInicial.Size = new System.Drawing.Size(450, 130);
			this.picInicial.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picInicial.TabIndex = 1;
			this.picInicial.TabStop = false;
			// 
			// tbxIPInicial
			// 
			this.tbxIPInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbxIPInicial.Location = new System.Drawing.Point(222, 450);
			this.tbxIPInicial.Name = "tbxIPInicial";
			this.tbxIPInicial.Size = new System.Drawing.Size(450, 38);
			this.tbxIPInicial.TabIndex = 1;
			this.tbxIPInicial.TabStop = false;
			this.tbxIPInicial.Text = "0.0.0.0";
			this.tbxIPInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblLoadAppInicial
			// 
			this.lblLoadAppInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLoadAppInicial.Location = new System.Drawing.Point(222, 100);
			this.lblLoadAppInicial.Name = "lblLoadAppInicial";
			this.lblLoadAppInicial.Size = new System.Drawing.Size(450, 80);
			this.lblLoadAppInicial.TabIndex = 1;
			this.lblLoadAppInicial.Text = "Load Your Application";
			this.lblLoadAppInicial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// scnPassword
			// 
			this.scnPassword.BackColor = System.Drawing.SystemColors.Control;
			this.scnPassword.BorderColor = System.Drawing.Color.DarkGray;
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
			this.scnPassword.HeadersColor = System.Drawing.Color.SteelBlue;
			this.scnPassword.HeaderTopHeight = 0;
			this.scnPassword.Location = new System.Drawing.Point(310, 424);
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
			this.scnPassword.Size = new System.Drawing.Size(408, 169);
			this.scnPassword.SizeMode = BRANELOR.Components.Screen.Screen.ScreenSizeMode.PopUp;
			this.scnPassword.TabIndex = 1;
			this.scnPassword.Tag = null;
			// 
			// userMonitor1
			// 
			this.userMonitor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.userMonitor1.Cnc = null;
			this.userMonitor1.Location = new System.Drawing.Point(0, 0);
			this.userMonitor1.Name = "userMonitor1";
			this.userMonitor1.Size = new System.Drawing.Size(408, 169);
			this.userMonitor1.TabIndex = 10;
			// 
			// scnParametros
			// 
			this.scnParametros.BackColor = System.Drawing.Color.White;
			this.scnParametros.BorderColor = System.Drawing.Color.DarkGray;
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
			this.scnParametros.HeadersColor = System.Drawing.Color.SteelBlue;
			this.scnParametros.HeaderTopHeight = 0;
			this.scnParametros.Location = new System.Drawing.Point(0, 82);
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
			this.scnParametros.Size = new System.Drawing.Size(879, 603);
			this.scnParametros.SizeMode = BRANELOR.Components.Screen.Screen.ScreenSizeMode.FitToCnc;
			this.scnParametros.TabIndex = 2;
			this.scnParametros.Tag = null;
			// 
			// parameterEditor1
			// 
			this.parameterEditor1.BackColor = System.Drawing.Color.White;
			this.parameterEditor1.BlockKeyboard = false;
			this.parameterEditor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.parameterEditor1.ButtonBackColor = System.Drawing.Color.Orange;
			this.parameterEditor1.Cnc = null;
			this.parameterEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.parameterEditor1.FontOfContent = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			this.parameterEditor1.FontOfHeader = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
			this.parameterEditor1.FontOfMenusContent = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			this.parameterEditor1.FontOfMenusHeader = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
			this.parameterEditor1.LineColor = System.Drawing.Color.White;
			this.parameterEditor1.LineDescriptionColor = System.Drawing.Color.SteelBlue;
			this.parameterEditor1.LineEditingColor = System.Drawing.Color.SteelBlue;
			this.parameterEditor1.LineSelectedColor = System.Drawing.Color.Orange;
			this.parameterEditor1.Location = new System.Drawing.Point(0, 0);
			this.parameterEditor1.Name = "parameterEditor1";
			this.parameterEditor1.ScrollBarColor = System.Drawing.SystemColors.Control;
			this.parameterEditor1.ScrollBarCursorColor = System.Drawing.Color.Gray;
			this.parameterEditor1.ScrollBarWidth = 40;
			this.parameterEditor1.Size = new System.Drawing.Size(879, 603);
			this.parameterEditor1.Space = 0;
			this.parameterEditor1.TabIndex = 0;
			this.parameterEditor1.Tag = null;
			this.parameterEditor1.TimeToUpdate = 400;
			this.parameterEditor1.UnitFieldWidthPerc = 11;
			this.parameterEditor1.ValueFieldWidthPerc = 30;
			// 
			// frmSimulator
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.scnInicializacao);
			this.Controls.Add(this.scnPassword);
			this.Controls.Add(this.scnParametros);
			this.Controls.Add(this.cnc1);
			this.Icon = global::CNC_Simulator.Properties.Resources.Cnc;
			this.Name = "frmSimulator";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "DRALATO-PPC Simulator";
			this.Resize += new System.EventHandler(this.frmSimulator_Resize);
			this.scnInicializacao.ResumeLayout(false);
			this.scnInicializacao.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picInicial)).EndInit();
			this.scnPassword.ResumeLayout(false);
			this.scnParametros.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
