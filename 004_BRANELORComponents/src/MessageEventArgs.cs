/*
 * Event data carrying one optional text message, with its handler delegate nested in the class.
 */
using System;

namespace BRANELOR.Components
{
    public class MessageEventArgs : EventArgs
    {
        public delegate void MessageEventHandler(object sender, MessageEventArgs e);

        public MessageEventArgs()
        {
        }

        public MessageEventArgs(string message)
        {
            Message = message;
        }

        public string Message { get; set; }
    }
}
