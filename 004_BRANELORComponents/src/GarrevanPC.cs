/*
 * Holds ten descriptive strings about a PC. Each string sits in a private field behind a public
 * get/set property with no checks, so any value, null included, is stored and returned exactly as
 * given. Nothing in the class fills, reads or validates these values; callers set and read them
 * directly.
 */
using System.Windows.Forms;
using System.Net.Sockets;
using BRANELOR.Components.General;

namespace BRANELOR.Components
{
	public class GarrevanPC
	{
		private string _realTime;
		private string _runTime;
		private string _components;
		private string _plc;
		private string _numSerie;
		private string _mac;
		private string _firmVersion;
		private string _model;
		private string _osVersion;
		private string _ethercat;

		public string Ethercat
		{
			get { return _ethercat; }
			set { _ethercat = value; }
		}

		public string OSVersion
		{
			get { return _osVersion; }
			set { _osVersion = value; }
		}

		public string Model
		{
			get { return _model; }
			set { _model = value; }
		}

		public string FirmVersion
		{
			get { return _firmVersion; }
			set { _firmVersion = value; }
		}

		/// <summary>
		/// The MAC is kept as a plain string, and no format or length is enforced on it.
		/// </summary>
		public string MAC
		{
			get { return _mac; }
			set { _mac = value;}
		}

		public string NumSerie
		{
			get { return _numSerie; }
			set { _numSerie = value; }
		}
        
		public string PLC
		{
			get { return _plc; }
			set { _plc = value; }
		}

		public string Components
		{
			get { return _components; }
			set { _components = value; }
		}

		public string RunTime
		{
			get { return _runTime; }
			set { _runTime = value; }
		}

		public string RealTime
		{
			get { return _realTime; }
			set { _realTime = value; }
		}
	}
}
