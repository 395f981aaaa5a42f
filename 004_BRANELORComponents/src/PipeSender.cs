/*
 * Sends one UTF-8 string to a named pipe on the local machine: Send connects and starts an
 * asynchronous write, and AsyncSend finishes that write and closes the pipe.
 */
using System;
using System.IO.Pipes;
using System.Text;

namespace BRANELOR.Components
{
    public class PipeSender
    {
        public bool Send(string SendStr, string PipeName, int TimeOut = 1000)
        {
            try
            {
                NamedPipeClientStream pipeClient =
                     new NamedPipeClientStream(".", PipeName,
                               PipeDirection.Out, PipeOptions.Asynchronous);

                // Throws if no server accepts within TimeOut milliseconds, and the catch turns
                // that into false.
                pipeClient.Connect(TimeOut);

                byte[] _buffer = Encoding.UTF8.GetBytes(SendStr);
                // The pipe travels as state so the callback can end the write and release it.
                pipeClient.BeginWrite(_buffer, 0, _buffer.Length,
                            AsyncSend, pipeClient);
            }
            catch (Exception)
            {
                return false;
            }
            // True only means the write started; a later write failure is logged by AsyncSend, not
            // returned.
            return true;
        }

        void AsyncSend(IAsyncResult iar)
        {
            try
            {
                // Get the pipe
                NamedPipeClientStream pipeServer =
                    (NamedPipeClientStream)iar.AsyncState;
                // End the write
                pipeServer.EndWrite(iar);
                pipeServer.Flush();
                pipeServer.Close();
                pipeServer.Dispose();
            }
            catch (Exception e)
            {
                General.Misc.LogException(e.Message);
            }
        }
    }
}
