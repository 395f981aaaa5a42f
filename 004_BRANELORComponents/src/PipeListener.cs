using System;
using System.IO.Pipes;
using System.Text;
using System.Net.Sockets;
using Newtonsoft.Json;

namespace BRANELOR.Components
{
    public class PipeListener
    {
        public event DelegateMessage PipeMessage;
        string _pipeName;
        NamedPipeServerStream pipeServer;

        public PipeListener(string PipeName)
        {
            _pipeName = PipeName;
            pipeServer = new NamedPipeServerStream(_pipeName,
                         PipeDirection.In, 1, PipeTransmissionMode.Byte,
                         PipeOptions.Asynchronous);
            pipeServer.BeginWaitForConnection(WaitForConnectionCallBack, pipeServer);
        }

        private void WaitForConnectionCallBack(IAsyncResult iar)
        {
            try
            {
                NamedPipeServerStream pipeServer =
                    (NamedPipeServerStream)iar.AsyncState;
                // End waiting for the connection
                pipeServer.EndWaitForConnection(iar);

                byte[] buffer = new byte[255];

                // Read the incoming message
                int count = pipeServer.Read(buffer, 0, 255);

                // Convert byte buffer to string
                string sMsg = Encoding.UTF8.GetString(buffer, 0, count);
                // Pass message back to calling form

                // A failing or missing handler must not end the listening below.
                try
                {
                    this.PipeMessage(sMsg);
                }
                catch (Exception ex)
                {
                    General.Misc.LogException(ex);
                }

                // Kill original sever and create new wait server
                pipeServer.Close();
                pipeServer = null;
                pipeServer = new NamedPipeServerStream(_pipeName, PipeDirection.InOut, 1,
                                 PipeTransmissionMode.Byte, PipeOptions.Asynchronous);

                // Recursively wait for the connection again and again....
                pipeServer.BeginWaitForConnection(
                    WaitForConnectionCallBack, pipeServer);

            }
            catch
            {
                return;
            }
        }
    }
}
