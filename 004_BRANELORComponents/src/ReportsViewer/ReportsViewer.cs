/*
 * Shows the reports page in a web browser docked to fill the control. Setting Cnc subscribes the
 * control to three Cnc events. Only the initialized handler acts: on its first call it navigates
 * to ReportIndex. ReportIndex must therefore hold its final value before the Cnc raises
 * CncInitialized.
 */
using System;
using System.Windows.Forms;
using BRANELOR.Components;

namespace BRANELOR.Components.ReportsViewer
{
    public partial class ReportsViewer : UserControl
	{
		public const string REPORTS_FOLDER = @"REPORTS\";
		public const string REPORTS_FILE = "index.htm";

		private Cnc.Cnc _Cnc;
		private bool _CncInitialized;

		public ReportsViewer()
		{
			InitializeComponent();
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Cnc to reports viewer")]
		[System.ComponentModel.Category("Cnc")]
		[System.ComponentModel.DefaultValue(null)]
		public Cnc.Cnc Cnc
		{
			get
			{
				return _Cnc;
			}
			set
			{
				// A null value, or the Cnc already held, is ignored, so assigning the same
				// instance again does not add duplicate handlers.
				if (value != null && value != _Cnc)
				{
					_Cnc = value;
	
					_Cnc.CncInitialized += new EventHandler(_Cnc_CncInitialized);
					_Cnc.CncDeinitializing += new EventHandler(_Cnc_CncDeinitializing);
					_Cnc.ReloadTranslation += new EventHandler(_Cnc_ReloadTranslation);
				}
			}
		}

		/// <summary>
		/// Address of the report index served by the web server of this machine (set in the
		/// screens file).
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Address of the report index of the web server")]
		[System.ComponentModel.Category("Cnc")]
		[System.ComponentModel.DefaultValue("127.0.0.1/Options/ReportIndex.html")]
		public string ReportIndex { get; set; } = "127.0.0.1/Options/ReportIndex.html";

		private void _Cnc_CncDeinitializing(object sender, EventArgs e)
		{
		}

		private void _Cnc_CncInitialized(object sender, EventArgs e)
		{
			// The flag limits navigation to the first CncInitialized event. Any later event leaves
			// the page that is already loaded as it is.
			if (_CncInitialized)
				return;

			_CncInitialized = true;

			webBrowser1.Navigate(ReportIndex);
		}

		private void _Cnc_ReloadTranslation(object sender, EventArgs e)
		{
		}
	}
}
