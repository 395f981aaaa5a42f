/*
 * Runs a blocking TCP server on the loopback address that swaps JSON messages with an IO simulator
 * client, serving one connection at a time. StartListening accepts a client and appends the
 * received ASCII text to the static data string until IsValidJson accepts it. It then deserializes
 * the text as IOSIM_INPUTS, passes it to the Cnc through SetIOSimulator, reads IOSIM_OUTPUTS back
 * through GetIOSimulator and sends them as JSON. Stop is called while StartListening blocks: it
 * sets the flag and closes both sockets, so a pending Accept or Receive throws and the loops end.
 */
using BRANELOR.Components.General;
using BRANELOR.Components.Cnc;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace BRANELOR.Components
{
  public class IOSocketServer
  {
    static IOSocketServer()
    {
    }

    public Cnc.Cnc _cnc;
    public bool stop = false;
    /// <summary>
    /// Static, so it is shared by every instance; it holds the partial message of the current
    /// connection.
    /// </summary>
    public static string data;
    Socket listener;
    Socket handler;
    public IOSocketServer(Cnc.Cnc cnc)
    {
      _cnc = cnc;
    }

   public void StartListening(int port)
    {
      // Data buffer for incoming data.
      byte[] bytes = new Byte[34000];


      // Only clients on this machine: the server writes the inputs and H registers unchecked.
      IPEndPoint localEndPoint = new IPEndPoint(IPAddress.Loopback, port);
      // Create a TCP/IP socket.
      listener = new Socket(AddressFamily.InterNetwork,
      SocketType.Stream, ProtocolType.Tcp);
      // Bind the socket to the local endpoint and
      // listen for incoming connections.
      try
      {
        listener.Bind(localEndPoint);
        listener.Listen(10);

        // Start listening for connections.
        while (stop==false)
        {

          try
          {
            // Program is suspended while waiting for an incoming connection.
            handler = listener.Accept();
            // Cleared so that a fragment left from the previous client does not prefix the new
            // client's message.
            data = null;

            // An incoming connection needs to be processed.
            while (stop == false)
            {
              try
              {
                // Receive returns 0 once the client closes; data is then unchanged and, unless it
                // is already valid JSON, the else branch drops the connection.
                int bytesRec = handler.Receive(bytes);
                data += Encoding.ASCII.GetString(bytes, 0, bytesRec);

                // Example: if "{\"a\":" arrives first, the check fails, Poll waits up to one
                // second (1,000,000 microseconds) for more, and the next chunk "1}" completes a
                // parsable object.
                if (IsValidJson(data))
                {
                  IOSIM_INPUTS outputs = JsonConvert.DeserializeObject<IOSIM_INPUTS>(data);
                  _cnc.SetIOSimulator(ref outputs);
                  data = "";
                  IOSIM_OUTPUTS inputs = new IOSIM_OUTPUTS();
                  inputs.Initialize(); // INICIALIZAMOS ESTRUCTURAS ANTES DE INICIAR CONFIGURACIÓN
                  _cnc.GetIOSimulator(ref inputs);

                  string jsonInputs = JsonConvert.SerializeObject(inputs);
                  Send(handler, jsonInputs);
                }
                else if (bytesRec > 0 && handler.Poll(1000000, SelectMode.SelectRead))
                {
                  // More of the message is on its way: it is added to data.
                  continue;
                }
                else
                {
                  // Reached when nothing more arrives within that second or the client closed, so
                  // an incomplete message is discarded with the connection.
                  if (bytesRec > 0) Misc.LogIoServer("Invalid JSON, connection closed : " + data);
                  data = "";
                  break;
                }

              }
              catch (SocketException e)
              {
                data = "";
                Misc.LogIoServer(e.Message);
                Misc.LogIoServer(e.StackTrace);
                break;
              }
              catch (System.Exception e)
              {
                // Other errors, such as a deserialization failure, clear the message but keep the
                // connection open, unlike SocketException.
                data = "";
                Misc.LogIoServer(e.Message);
                Misc.LogIoServer(e.StackTrace);
              }
              Thread.Sleep(100);

            }
            // After Stop has already closed the handler, this Shutdown throws
            // ObjectDisposedException, which the catch below logs.
            if (handler != null)
            {
              handler.Shutdown(SocketShutdown.Both);
              handler.Close();
            }
          }
          catch (Exception e)
          {
            Misc.LogIoServer(e.Message);
            Misc.LogIoServer(e.StackTrace);
          }
          Thread.Sleep(100);
        }
        try
        {
          if (handler != null)
          {
            handler.Shutdown(SocketShutdown.Both);
            handler.Close();
          }
        }
        catch (Exception)
        {
        }

      }
      catch (Exception e)
      {
        Misc.LogIoServer("Error io server : exit");
        Misc.LogIoServer(e.Message);
        Misc.LogIoServer(e.StackTrace);
        if (handler != null)
        {
          handler.Shutdown(SocketShutdown.Both);
          handler.Close();
        }
      }
    }

    /// <summary>
    /// The bracket check cheaply rejects fragments that cannot yet be complete; only candidates are
    /// fully parsed with JToken.Parse. Trim keeps trailing newlines from failing the check.
    /// </summary>
    public bool IsValidJson(string strInput)
    {
      strInput = strInput.Trim();
      if ((strInput.StartsWith("{") && strInput.EndsWith("}")) || //For object
          (strInput.StartsWith("[") && strInput.EndsWith("]"))) //For array
      {
        try
        {
          Newtonsoft.Json.Linq.JToken.Parse(strInput);
          return true;
        }
        catch (JsonReaderException)
        {
          return false;
        }
        catch (Exception)
        {
          return false;
        }
      }
      return false;
    }

    /// <summary>
    /// Characters outside ASCII are encoded as '?'. Errors are logged and not rethrown, so the
    /// receive loop carries on.
    /// </summary>
    private void Send(Socket handler, String data)
    {
      try
      {
        byte[] byteData = Encoding.ASCII.GetBytes(data);
        handler.Send(byteData, 0, byteData.Length, 0);
      }
      catch (Exception e)
      {
        Misc.LogIoServer("Error send to IO simulator client. Data = " + data);
        Misc.LogIoServer(e.Message);
        Misc.LogIoServer(e.StackTrace);
      }
    }
    /// <summary>
    /// If no client was ever accepted, handler is null and the first block throws, but the listener
    /// is still closed, which ends a blocking Accept.
    /// </summary>
    public void Stop()
    {
      stop = true;
      try
      {
        handler.Shutdown(SocketShutdown.Both);
        handler.Close();
      }
      catch (Exception)
      {
      }
      try
      {
        listener.Close();
      }
      catch (Exception)
      {
      }
    }
  }
}
