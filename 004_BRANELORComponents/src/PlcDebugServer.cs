using System;
using System.Threading;
using BRANELOR.Components;
using BRANELOR.Components.Cnc;
using System.Net.Sockets;
using BRANELOR.Components.General;

namespace BRANELOR.Components
{
	public class PlcDebugServer
	{
		/// <summary>
		/// Listening port for PlcDebug clients; it differs from the IO server's 5702, since two
		/// listeners cannot bind the same port.
		/// </summary>
		const int port = 5703;                    // puerto TCP al cual se conectar el cliente de PlcDebug...

		private Thread serverThread;					// Thread del servidor
		private PlcDebugSocketServer plc_listener;			// Servidor que interceptar los comandos de PlcDebug...

		public Cnc.Cnc cnc;							// Donde se guarda la instancia del cnc

		public PlcDebugServer(BRANELOR.Components.Cnc.Cnc cnc)
		{
			this.cnc = cnc;
		}

		/// <summary>
		/// Stops the listener before ending the thread; each step catches and logs its own
		/// exception, so one failing does not skip the other.
		/// </summary>
		public void Deinitialize()
		{
			try
			{
				plc_listener.Stop();
			}
			catch (Exception ex)
			{
				Misc.LogException(ex);
			}

			try
			{
				serverThread.Abort();
				serverThread.Join();
			}
			catch (Exception ex)
			{
				Misc.LogException(ex);
			}
		}

		// Arranca el servidor...
		public void Start()
		{
			// The listener is built and started inside the thread, so the caller is not blocked by
			// StartListening.
			serverThread = new Thread(delegate()
			{
				try
				{
					plc_listener = new PlcDebugSocketServer(cnc);
					plc_listener.StartListening(port);
				}
				catch (Exception)
				{
					plc_listener.Stop();
				} // try
			}); // delegate/Thread

			serverThread.Name = "plc debug server thread";
			// A background thread does not hold the process open on exit.
			serverThread.IsBackground = true;
			serverThread.Priority = ThreadPriority.Normal;
			serverThread.Start();
		}
	}
}
