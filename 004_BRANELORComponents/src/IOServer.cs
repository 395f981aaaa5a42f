using System;
using System.Threading;
using BRANELOR.Components;
using System.Net.Sockets;
using BRANELOR.Components.General;
using BRANELOR.Components.Cnc;


namespace BRANELOR.Components
{
	public class IOServer
	{
		/// <summary>
		/// Listening port for IO clients; it differs from the PlcDebug server's 5703, since two
		/// listeners cannot bind the same port.
		/// </summary>
		const int port = 5702;					// puerto TCP al cual se conectar el cliente de IO...

		private Thread serverThread;					// Thread del servidor
		private IOSocketServer io_listener;				// Servidor que interceptar los comandos de IO...

		public Cnc.Cnc cnc;							// Donde se guarda la instancia del cnc

		public IOServer(BRANELOR.Components.Cnc.Cnc cnc)
		{
			this.cnc = cnc;
		}

		/// <summary>
		/// Stops the listener first, then ends the thread; each step catches and logs its own
		/// exception, so a failure in one still lets the other run.
		/// </summary>
		public void Deinitialize()
		{
			try
			{
				io_listener.Stop();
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
			// The listener is created and started on its own thread, so Start returns without
			// waiting on StartListening.
			serverThread = new Thread(delegate()
			{
				try
				{
					io_listener = new IOSocketServer(cnc);
					io_listener.StartListening(port);
				}
				catch (Exception)
				{
					io_listener.Stop();
				} // try
			}); // delegate/Thread

			serverThread.Name = "io server thread";
			// A background thread does not keep the process alive at exit.
			serverThread.IsBackground = true;
			serverThread.Priority = ThreadPriority.Normal;
			serverThread.Start();
		}
	}
}
