// Stand-in for the shipped CommandServer.dll (the panel's remote command server used during
// rescue). No registry serves it and its protocol is not in this repository: this stand-in only
// listens on the given port of this machine (loopback) and accepts and closes connections, so the
// rescue window can run and a client can see the server up.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace CommandServer
{
    public class CommandServer
    {
        private readonly string _configFile;
        private TcpListener _listener;

        public CommandServer(string configFile)
        {
            _configFile = configFile;
        }

        public void Start(int port)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _listener?.Stop();
        }

        private void Accept()
        {
            try
            {
                while (true)
                    _listener.AcceptTcpClient().Close();
            }
            catch (Exception) { }
        }
    }
}
