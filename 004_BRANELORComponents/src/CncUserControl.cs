/*
 * Links a WinForms control to a Cnc object and routes that object's events to protected virtual
 * hooks that subclasses override. Assigning the Cnc property subscribes the base handlers and
 * passes the object to child controls. Most handlers forward only when this control's screen is
 * showing. On initialization the control finds its screen ID, picks an execution channel, runs the
 * initialization hook and starts a background thread that calls the refresh hook every _Interval
 * milliseconds. Deinitialization and Dispose set _FinishUpdateThread to end that loop.
 * Translations are read from an XML file named after the runtime class into an array indexed by
 * message ID.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Timers;
using System.Windows.Forms;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.General;
using System.Data;

namespace BRANELOR.Components
{
	public class CncUserControl : UserControl
	{
		/// <summary>
		/// While true, every KeyPressed event is dropped; SupressKeyPressOnce drops only the next
		/// one and then clears itself.
		/// </summary>
		public bool SupressKeyPress;
		public bool SupressKeyPressOnce;

		protected Cnc.Cnc _Cnc;
		protected Cnc.Cnc.Channel _ExeChannel;
		/// <summary>
		/// Zero means no Screen ancestor was found, and the update and refresh paths treat that as
		/// always visible.
		/// </summary>
		protected int screenId;
		protected string[] TranslationMessages;
		/// <summary>
		/// Milliseconds the refresh thread sleeps before each call to the refresh hook.
		/// </summary>
		protected int _Interval = 350;
		/// <summary>
		/// Values 1 to 4 select CH1 to CH4 in SetExeChannel; any other value leaves _ExeChannel
		/// null.
		/// </summary>
		protected int _ChannelId = 1;
		protected bool _CncInitialized;
		public bool FirstTimeUpdate = true;
		public bool FirstTimeRefresh = true;
		public bool RestartedRefresh = true;
		/// <summary>
		/// Read by the refresh thread and written by the UI side; once true, the loop exits at its
		/// next check.
		/// </summary>
		protected bool _FinishUpdateThread;

		private System.Threading.Thread thRefresh;
		/// <summary>
		/// Becomes a backslash when the channel 1 root path has no trailing one, and is never set
		/// back to empty here.
		/// </summary>
		protected string slash = "";
		protected string languagefolder;
		protected bool _ComponentUseThread = true;
		protected bool _AutomaticTranslate = true;
		protected bool _IsUserScreenUsed;
		/// <summary>
		/// While true, _Cnc_MemoryUpdate is skipped but _Cnc_MemoryUpdateContinous still runs.
		/// </summary>
		protected bool ek;

		public CncUserControl()
		{
		}

		~CncUserControl()
		{
		}
		public bool RunScript(string ScriptName)
		{
			// Returns false without calling the Cnc object when the name is empty or no Cnc is
			// assigned.
			return ScriptName != "" && _Cnc != null && _Cnc.RunScript(ScriptName);
		}

		[Browsable(false)]
		public Cnc.Cnc Cnc
		{
			get
			{
				return _Cnc;
			}
			set
			{
				// Null, or the instance already held, is ignored so handlers are not added twice;
				// a different instance gets handlers added without any being removed from the
				// previous one.
				if (value != null && !ReferenceEquals(value, _Cnc))
				{
					_Cnc = value;
					_Cnc.CncInitialized += _Cnc_CncInitialized_Base;
					_Cnc.CncDeinitializing += _Cnc_CncDeinitializing_Base;
					_Cnc.CncDeinitialized += _Cnc_CncDeinitialized_Base;
					_Cnc.ReloadTranslation += _Cnc_ReloadTranslation;
					_Cnc.KeyPressed += _Cnc_KeyPressed_Base;
					_Cnc.PosKeyPressed += _Cnc_PosKeyPressed_Base;
					_Cnc.AppResumeLayoutComplete += _Cnc_AppResumeLayoutComplete;
					_Cnc.SelectedScreenChanged += _Cnc_SelectedScreenChanged;
					_Cnc.UserChanged += _Cnc_UserChanged;
					_Cnc.CncUpdate += _Cnc_MemoryUpdate_Base;
					Misc.SetChildrensCnc(this, value);
				}
			}
		}

		private void _Cnc_SelectedScreenChanged(object sender, EventArgs e)
		{
			// ScreenChanged runs on every change, but ScreenSelected runs only when this control's
			// screen is current and initialization has finished.
			_Cnc_ScreenChanged();
			if (IsControlInCurrentScreen() && _CncInitialized)
			{
				_Cnc_ScreenSelected();
				// A null thRefresh means the refresh loop has exited, so it is started again here.
				if (_ComponentUseThread && thRefresh == null)
				{
					thRefresh = new System.Threading.Thread(ComponentRefresh_Base);
					thRefresh.Priority = System.Threading.ThreadPriority.Normal;
					try
					{
						thRefresh.Start();
					}
					catch (Exception ex)
					{
						Misc.LogException(ex, "Fail trying to restart ComponentRefresh_Base of CncUserControl:" + Name);
					}
				}
			}
		}

		private void _Cnc_AppResumeLayoutComplete(object sender, EventArgs e)
		{
			SuspendLayout();
			_Cnc_ScreenUpdate();
			ResumeLayout();
			// Cleared after the first completed screen update so subclasses can tell it apart from
			// later ones.
			FirstTimeUpdate = false;
		}

		private void _Cnc_CncInitialized_Base(object sender, EventArgs e)
		{
			SuspendLayout();
			try
			{
				// Guards against repeated CncInitialized events starting a second refresh thread.
				if (!_CncInitialized)
				{
					_Cnc_InitializeScreenId();
					SetExeChannel();
					// The base hook throws NotImplementedException; the outer catch logs it, so
					// _CncInitialized stays false and no thread starts.
					_Cnc_CncInitialized(sender, e);
					_CncInitialized = true;
					try
					{
						if (_ComponentUseThread)
						{
							thRefresh = new System.Threading.Thread(ComponentRefresh_Base);
							thRefresh.Priority = System.Threading.ThreadPriority.Normal;
							thRefresh.Start();
						}
					}
					catch (Exception ex)
					{
						Misc.LogException(ex, "Fail trying to restart ComponentRefresh_Base of CncUserControl:" + Name);
					}
				}
			}
			catch (Exception ex)
			{
				Misc.LogException(ex, "CncInitialized_Base failed of CncUserControl:" + Name);
			}
			ResumeLayout();
		}

		private void _Cnc_CncDeinitializing_Base(object sender, EventArgs e)
		{
			try
			{
				_FinishUpdateThread = true;
				_CncInitialized = false;
				_Cnc_CncDeinitializing(sender, e);
			}
			catch (Exception ex)
			{
				Misc.LogException(ex, "CncDeinitializing_Base failed of CncUserControl:" + Name);
			}
		}

		private void _Cnc_CncDeinitialized_Base(object sender, EventArgs e)
		{
			try
			{
				_FinishUpdateThread = true;
				_CncInitialized = false;
				_Cnc_CncDeinitialized(sender, e);
			}
			catch (Exception ex)
			{
				Misc.LogException(ex);
			}
		}


		private void _Cnc_KeyPressed_Base(object sender, General.CncKeyPressEventArgs e)
		{
			try
			{
				// Key events are forwarded only when this exact screen is selected, which is
				// stricter than the visibility test used for updates.
				if (!IsFocusInCurrentScreen() || SupressKeyPress)
				{
					return;
				}
				if (SupressKeyPressOnce)
				{
					SupressKeyPressOnce = false;
					return;
				}
				_Cnc_KeyPressed(sender, e);
			}
			catch (Exception ex)
			{
				Misc.LogException(ex);
			}
		}

		private void _Cnc_PosKeyPressed_Base(object sender, General.CncKeyPressEventArgs e)
		{
			try
			{
				if (!IsFocusInCurrentScreen())
				{
					return;
				}
				_Cnc_PosKeyPressed(sender, e);
			}
			catch (Exception ex)
			{
				Misc.LogException(ex);
			}
		}

		private void _Cnc_ReloadTranslation(object sender, EventArgs e)
		{
			if (!Cnc._AutomaticTranslate)
			{
				return;
			}
			// User screens skip loading the file and only run the language hook.
			if (_IsUserScreenUsed)
			{
				SuspendLayout();
				_Cnc_LanguageUpdate();
				ResumeLayout();
				return;
			}

			System.Data.DataSet ds = new System.Data.DataSet("Translation");
			DataTable dt = new DataTable("Language");
			ds.Tables.Add(dt);
			dt.Columns.Add("MessageID", typeof(int));
			dt.Columns.Add("Description", typeof(string));
			if (!_Cnc.CH1.DirectoryPathRoot.EndsWith("\\"))
			{
				slash = "\\";
			}


			// The file name is the last segment of the runtime type name, so a subclass A.B.Foo
			// reads Foo.xml.
			string[] parttype = this.GetType().ToString().Split('.');
			string comp = parttype[parttype.Length - 1];
			try
			{
				// The system data default language folder is tried first, and the channel 1 root
				// plus language folder second; only the first path inserts a backslash before the
				// file name.
				if (File.Exists(string.Format(_Cnc.SystemDataPath + _Cnc.DefaultLanguageFolder + "\\{0}.xml", comp)))
				{
					dt.Clear();
					dt.ReadXml(string.Format(_Cnc.SystemDataPath + _Cnc.DefaultLanguageFolder + "\\{0}.xml", comp));
				}
				else if (File.Exists(string.Format(_Cnc.CH1.DirectoryPathRoot + _Cnc.LanguageFolder + "{0}.xml", comp)))
				{
					dt.Clear();
					dt.ReadXml(string.Format(_Cnc.CH1.DirectoryPathRoot + _Cnc.LanguageFolder + "{0}.xml", comp));
				}
				else
				{
					// With no file, TranslationMessage returns #id# placeholders and the language
					// hook is not called.
					TranslationMessages = null;
					return;
				}
			}
			catch (Exception ex)
			{
				Misc.LogException("ReloadTranslation error Component: " + comp + " in xml(" + string.Format("{0}.xml", comp) + ")");
				
				Misc.LogException(ex);
				TranslationMessages = null;
				return;
			}
			// The array length is the row count, so larger IDs are dropped and gaps stay null;
			// rows with IDs 0, 1 and 5 give length 3, with index 2 null and ID 5 lost.
			TranslationMessages = new string[dt.Rows.Count];
			foreach (DataRow dr in dt.Rows)
			{
				if (Convert.ToInt16(dr["MessageID"]) < dt.Rows.Count)
				{
					TranslationMessages[Convert.ToInt16(dr["MessageID"])] = Convert.ToString(dr["Description"]);
				}
			}
			SuspendLayout();
			_Cnc_LanguageUpdate();
			ResumeLayout();
		}
		private void _Cnc_InitializeScreenId()
		{
			Control ctrl;
			// Climbs parents until one whose exact type is Screen, because the GetType comparison
			// does not match subclasses.
			for (ctrl = Parent; ctrl != null && ctrl.GetType() != typeof(Screen.Screen); ctrl = ctrl.Parent)
			{
			}
			if (ctrl != null)
			{
				screenId = ((Screen.Screen)ctrl).ScreenID;
			}
			else
			{
				screenId = 0;
			}
		}

		/// <summary>
		/// Besides returning th's screen ID, this also overwrites this instance's screenId with it.
		/// </summary>
		public int GetScreenId(CncUserControl th)
		{
			Control ctrl;
			for (ctrl = th.Parent; ctrl != null && ctrl.GetType() != typeof(Screen.Screen); ctrl = ctrl.Parent)
			{
			}
			if (ctrl != null)
			{
				screenId = ((Screen.Screen)ctrl).ScreenID;
			}
			else
			{
				screenId = 0;
			}
			return screenId;
		}

		private void _Cnc_MemoryUpdate_Base(object sender, EventArgs e)
		{
			if (IsControlInCurrentScreen() || screenId == 0)
			{
				if (_CncInitialized && !ek)
				{
					_Cnc_MemoryUpdate();
				}
			}
			// Runs on every CncUpdate, whatever the screen or initialization state.
			_Cnc_MemoryUpdateContinous();
		}

		private void ComponentRefresh_Base()
		{
			RestartedRefresh = true;

			_FinishUpdateThread = false;
			while (!_FinishUpdateThread)
			{
				// Sleeping comes first, so the first refresh happens one interval after the thread
				// starts.
				System.Threading.Thread.Sleep(_Interval);

				try
				{
					// FirstTimeRefresh lets the very first pass run even when the screen is
					// hidden.
					if (IsControlInCurrentScreen() || screenId == 0 || FirstTimeRefresh)
					{
						_Cnc_ComponentRefresh();


						FirstTimeRefresh = false;
						RestartedRefresh = false;
					}
					else
					{

						// Leaving the loop clears thRefresh, so the next SelectedScreenChanged can
						// start a new thread.
						break;
					}
				}
				catch (Exception ex)
				{
					{
						var name = "";
						string parentName = "";
						try
						{
							// Name and Parent are read on the UI thread; an
							// InvalidOperationException is ignored and the names stay empty in the
							// log.
							Invoke((Action) (() =>
							{
								name = Name;
								if (Parent != null)
								{
									parentName = Parent.Name;
								}
							}));
						}
						catch (InvalidOperationException)
						{
						}
						Misc.LogException("Exception on component " + name);
						if (!string.IsNullOrEmpty(parentName)) Misc.LogException("Child of " + parentName);
					}
					Misc.LogException(ex);

				}
			}
			thRefresh = null;
			RestartedRefresh = false;
		}

		protected bool IsControlInCurrentScreen()
		{
			// Visible when this screen is selected, or when it was the previous fit-selected
			// screen and either the selected ID is 325 or the selected screen uses FitToCnc
			// sizing.
			if (_Cnc.SelectedScreenID == screenId || (_Cnc.OldFitSelectedScreenID == screenId && _Cnc.SelectedScreenID == 325)
				|| (_Cnc.OldFitSelectedScreenID == screenId && _Cnc.SelectedScreen.SizeMode == Screen.Screen.ScreenSizeMode.FitToCnc))
			{
				return true;
			}
			return false;
		}

		protected bool IsFocusInCurrentScreen()
		{
			if (_Cnc.SelectedScreenID == screenId)
			{
				return true;
			}
			return false;
		}

		protected bool IsCncInitialized()
		{
			if (_Cnc == null || _CncInitialized == false)
			{
				return false;
			}
			return true;
		}

		protected bool IsMouseOver(Control c)
		{
			Point p = Control.MousePosition;
			// Computes the control's bounds in the client coordinates of m_App and tests
			// Control.MousePosition against that rectangle.
			Point pc = _Cnc.m_App.PointToClient(c.Parent.PointToScreen(c.Location));
			Rectangle r = new Rectangle(pc.X, pc.Y, c.Width, c.Height);
			return r.Contains(p);
		}


		protected override void Dispose(bool disposing)
		{
			if (!IsDisposed)
			{
				try
				{
					_FinishUpdateThread = true;
					_CncInitialized = false;
				}
				catch { }
				base.Dispose(disposing);
			}

		}

		/// <summary>
		/// Empty override, so the base handling and the BindingContextChanged event do not run.
		/// </summary>
		protected override void OnBindingContextChanged(EventArgs e)
		{
		}

		protected string TranslationMessage(string MessageID)
		{
			int Id;
			// Non-numeric IDs are returned unchanged, so "abc" gives "abc" while "3" gives message
			// 3.
			if (int.TryParse(MessageID, out Id))
			{
				return TranslationMessage(Id);
			}
			return MessageID;
		}

		protected string TranslationMessage(int MessageId)
		{
			// With 5 loaded messages, ID 7 gives "#7#"; a null array gives the placeholder for
			// every ID.
			if (TranslationMessages == null || TranslationMessages.Length <= MessageId)
			{
				return $"#{MessageId}#";
			}
			return TranslationMessages[MessageId];
		}

		protected void SetExeChannel()
		{
			// The channel is chosen once, and later changes to _ChannelId have no effect.
			if (_ExeChannel != null)
			{
				return;
			}
			if ((_Cnc != null) && (_ChannelId > 0))
			{
				switch (_ChannelId)
				{
					case 1:
						_ExeChannel = _Cnc.CH1;
						break;
					case 2:
						_ExeChannel = _Cnc.CH2;
						break;
					case 3:
						_ExeChannel = _Cnc.CH3;
						break;
					case 4:
						_ExeChannel = _Cnc.CH4;
						break;
				}
			}
		}
		//***************************************************
		//Overrides
		//***************************************************
		protected virtual void _Cnc_CncInitialized(object sender, EventArgs e)
		{
			throw new NotImplementedException("_Cnc_CncInitialized must be overriden");
		}
		protected virtual void _Cnc_CncDeinitializing(object sender, EventArgs e)
		{
		}
		protected virtual void _Cnc_CncDeinitialized(object sender, EventArgs e)
		{
		}
		protected virtual void _Cnc_LanguageUpdate()
		{
		}
		protected virtual void _Cnc_MemoryUpdate()
		{
		}

		protected virtual void _Cnc_MemoryUpdateContinous()
		{
		}

		protected virtual void _Cnc_ComponentRefresh()
		{
			// A subclass that does not override this stops its refresh loop after the first call.
			_FinishUpdateThread = true;
		}

		protected virtual void _Cnc_KeyPressed(object sender, General.CncKeyPressEventArgs e)
		{
		}
		protected virtual void _Cnc_PosKeyPressed(object sender, General.CncKeyPressEventArgs e)
		{
		}

		protected virtual void _Cnc_UserChanged(object sender, Cnc.Cnc.MODE_USER e)
		{
		}
		protected virtual void _Cnc_ScreenUpdate()
		{
		}

		protected virtual void _Cnc_ScreenSelected()
		{
		}
		protected virtual void _Cnc_ScreenChanged()
		{
		}

		internal virtual bool KeyFocus()
		{
			return Focus();
		}
		internal virtual bool KeyBlur()
		{
			// The base returns false without changing focus.
			return false;
		}
	}
}
