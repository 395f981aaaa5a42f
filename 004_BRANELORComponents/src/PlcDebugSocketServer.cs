/*
 * Runs a blocking TCP server on the loopback address that serves watch requests for PLC memory, H
 * registers and reserved CNC registers. Each request is a JSON array of WatchRow items. For every
 * row, a Modified value is written first and then the current value is read back into the row, and
 * the whole array is serialized and returned to the same client. All reads and writes go through
 * the _cnc object and reuse one shared memory-status record, so the calls run one after another on
 * the thread that called StartListening. Stop ends the loops by setting the flag and closing both
 * sockets from outside.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json;

namespace BRANELOR.Components
{
    /// <summary>
    /// Handles one client connection at a time. Requests from further clients wait in the listen
    /// backlog until the current client disconnects.
    /// </summary>
    public class PlcDebugSocketServer
    {
        /// <summary>
        /// Every PLC and H-memory call uses this one record. The caller sets AddressBase and
        /// TableSize, passes the record by ref to _cnc, and then decodes the result from its tables
        /// before the next call overwrites them. Calls on it must therefore never overlap.
        /// </summary>
        PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE _PE_PlcMemStatus = new PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE();
        public Cnc.Cnc _cnc;

        /// <summary>
        /// Checked by both the accept loop and the receive loop, so setting it only takes effect
        /// once a blocking Accept or Receive returns or throws.
        /// </summary>
        public bool stop;
        /// <summary>
        /// Both sockets are kept as fields so that Stop can shut them down while StartListening is
        /// blocked on them.
        /// </summary>
        private Socket listener;
        private Socket handler;

        /// <summary>
        /// Collects received text until it parses as JSON. Because it is static, every instance of
        /// this class shares it.
        /// </summary>
        public static string data;
        


        /// <summary>
        /// Only stores the CNC access object and prepares the shared status record. Nothing listens
        /// until StartListening is called.
        /// </summary>
        public PlcDebugSocketServer(Cnc.Cnc cnc)
        {
            _cnc = cnc;
            _PE_PlcMemStatus.Initialize();
        }
        /// <summary>
        /// Blocks the calling thread until stop is set or binding fails. One request must fit the
        /// 34000-byte buffer per Receive, but longer requests are joined across several receives in
        /// data.
        /// </summary>
        public void StartListening(int port)
        {
            // Data buffer for incoming data.
            byte[] bytes = new Byte[34000];

            // Establish the local endpoint for the socket.
            // Only clients on this machine: the server writes PLC memory and registers unchecked.
            IPEndPoint localEndPoint = new IPEndPoint(IPAddress.Loopback, port);

            // Create a TCP/IP socket.
            listener = new Socket(AddressFamily.InterNetwork,
                SocketType.Stream, ProtocolType.Tcp);

            // Bind the socket to the local endpoint and 
            // listen for incoming connections.
            try
            {
                listener.Bind(localEndPoint);
                // The backlog of 10 only queues pending clients. The loop below still serves them
                // one by one.
                listener.Listen(10);

                // Start listening for connections.
                while (!stop)
                {
                    // Failures of a single connection, including the Accept that throws once Stop
                    // closes the listener, are logged here and the outer loop goes on to check
                    // stop.
                    try
                    {
                        // Program is suspended while waiting for an incoming connection.
                        handler = listener.Accept();

                        // An incoming connection needs to be processed.
                        data = null;
                        // One pass per Receive. A complete request is answered and the connection
                        // stays open for the next request from the same client.
                        while (!stop)
                        {
                            int bytesRec = 0;
                            try
                            {                               
                                // Conversion en string
                                bytesRec = handler.Receive(bytes);

                                // Récéption chaine Json
                                data += Encoding.ASCII.GetString(bytes, 0, bytesRec);                               
                                // A partial request such as "[{" fails this check, so the branches
                                // below decide whether to wait for more bytes or drop the
                                // connection.
                                if (IsValidJson(data))
                                {
                                    // Valid JSON that is not an array of rows, for example "{}",
                                    // throws here. The general catch below then clears data and
                                    // keeps the connection.
                                    var root = JsonConvert.DeserializeObject<ObservableCollection<WatchRow>>(data);
                                    data = "";

                                    try
                                    {
                                        // An exception in any row stops the remaining rows. The
                                        // reply is still sent, with the earlier rows updated and
                                        // the later rows echoed unchanged.
                                        foreach (WatchRow w in root)
                                        {
                                            // The write comes before the read, so the value sent
                                            // back is the one read from memory after the write and
                                            // not the one the client sent. State is reset so the
                                            // reply no longer reports the row as modified.
                                            if (w.Variable.DebugType == WatchType.VariablePLC)
                                            {
                                                if (w.Variable.State == WatchableState.Modified)
                                                {
                                                    this.SetPlcVariable(w);
                                                    w.Variable.State = WatchableState.Unmodified;
                                                }
                                                this.GetVariable(w);
                                            }

                                            else if (w.Variable.DebugType == WatchType.VariableReservad)
                                            {
                                                // Reserved registers follow the same write-then-read
                                                // order, addressed through the channel object.
                                                if (w.Variable.State == WatchableState.Modified)
                                                {
                                                    this.SetReservedVar(w);
                                                    w.Variable.State = WatchableState.Unmodified;
                                                }
                                                this.GetReservedVar(w);
                                            }

                                            else if (w.Variable.DebugType == WatchType.VariableH)
                                            {
                                                // H-memory rows follow the same write-then-read
                                                // order, with one float register per row.
                                                if (w.Variable.State == WatchableState.Modified)
                                                {
                                                    this.SetHMemory(w);
                                                    w.Variable.State = WatchableState.Unmodified;
                                                }
                                                this.GetHMemory(w);
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {

                                    }

                                    // The reply is the same collection in the same order, so the
                                    // client can match rows by position.
                                    var rootString = JsonConvert.SerializeObject(root);

                                    //send to client
                                    this.Send(handler, rootString);
                                }
                                else if (bytesRec > 0 && handler.Poll(1000000, SelectMode.SelectRead))
                                {
                                    // More of the request is on its way: it is added to data.
                                    continue;
                                }
                                else
                                {
                                    // This branch is reached when the text is incomplete and no
                                    // more bytes arrive within the 1,000,000-microsecond
                                    // (one-second) poll, or when Receive returned 0 because the
                                    // client closed. Only the first case is logged.
                                    if (bytesRec > 0) General.Misc.LogPlcDebugServer("Invalid JSON, connection closed : " + data);
                                    data = "";
                                    // Leaving the loop closes this connection and lets the outer
                                    // loop accept the next client.
                                    break;
                                }
                            }
                            catch (SocketException se)
                            {
                                // Socket exception
                                data = "";
                                // A socket error ends this connection, unlike other exceptions,
                                // which only discard the buffered text.
                                General.Misc.LogPlcDebugServer(se.Message);
                                General.Misc.LogPlcDebugServer(se.StackTrace);
                                break;
                            }
                            catch (Exception e)
                            {
                                // Clears a request that failed to deserialize or otherwise threw,
                                // so the next Receive starts a fresh one.
                                data = "";
                                General.Misc.LogPlcDebugServer(e.Message);
                                General.Misc.LogPlcDebugServer(e.StackTrace);
                            }

                            // The 100 ms pause runs after each handled request. The continue in
                            // the poll branch skips it while a request is still arriving.
                            System.Threading.Thread.Sleep(100);
                        }
                        // Runs after every normal end of a connection. If Stop has already closed
                        // the handler, the exception goes to the catch below.
                        if (handler != null)
                        {
                            handler.Shutdown(SocketShutdown.Both);
                            handler.Close();
                        }
                    }
                    catch (Exception e)
                    {
                        General.Misc.LogPlcDebugServer(e.Message);
                        General.Misc.LogPlcDebugServer(e.StackTrace);
                    }
                    // Throttles the accept loop so that repeated Accept failures are retried at
                    // most about ten times per second.
                    System.Threading.Thread.Sleep(100);
                }

                // The handler may already be closed by Stop or by the connection loop, so
                // exceptions from shutting it down again are ignored.
                try
                {
                    if (handler != null)
                    {
                        handler.Shutdown(SocketShutdown.Both);
                        handler.Close();
                    }
                }
                catch(Exception)
                {
                
                }

            }
            catch (Exception e)
            {
                // Reached when Bind or Listen fails, for example when the port is in use, and the
                // method then returns without serving.
                General.Misc.LogPlcDebugServer("Error plc debug server : exit");
                General.Misc.LogPlcDebugServer(e.Message);
                General.Misc.LogPlcDebugServer(e.StackTrace);
                if (handler != null)
                {
                    handler.Shutdown(SocketShutdown.Both);
                    handler.Close();                     
                }
            }
        }

        /// <summary>
        /// Checks only that the text is a complete JSON object or array. For example, "[1,2]"
        /// returns true, while "[1," or a bare "5" returns false. It does not check that the
        /// content matches WatchRow.
        /// </summary>
        public bool IsValidJson(string strInput)
        {
            strInput = strInput.Trim();
            bool result;
            // The cheap bracket test filters out most partial reads before the full parse.
            if ((strInput.StartsWith("{") && strInput.EndsWith("}")) || //For object
                (strInput.StartsWith("[") && strInput.EndsWith("]"))
                ) //For array
            {
                try
                {
                    // The parsed token is discarded. Only the fact that parsing succeeded matters.
                    var obj = Newtonsoft.Json.Linq.JToken.Parse(strInput);
                    result = true;
                }
                catch (JsonReaderException)
                {
                    //Exception in parsing json
                    result = false;
                }
                catch (Exception) //some other exception
                {
                    result = false;
                }
            }
            else
            {
                return false;
            }
            return result;
        }





        /// <summary>
        /// ASCII encoding turns any non-ASCII character in the reply into '?'. Failures are logged
        /// and swallowed, so the receive loop continues.
        /// </summary>
        private void Send(Socket handler, String data)
        {

            try
            {
                // Convert the string data to byte data using ASCII encoding.
                byte[] byteData = Encoding.ASCII.GetBytes(data);

                // Send the data to the remote device.
                handler.Send(byteData, 0, byteData.Length, SocketFlags.None);
            }
            catch (Exception e)
            {
                General.Misc.LogPlcDebugServer("Error send to plc debug client. Data = " + data);
                General.Misc.LogPlcDebugServer(e.Message);
                General.Misc.LogPlcDebugServer(e.StackTrace);
            }
        }



        /// <summary>
        /// Setting the flag alone would not wake a thread blocked in Accept or Receive. Closing the
        /// sockets makes those calls throw, and the loops then see stop.
        /// </summary>
        public void Stop()
        {
            stop = true;

            // Possible exception lors de l arret du serveur embedded plc_debug     
            // Active connexion to embedded debug has to be closed before close the server.
            try
            {
                // If no client has connected, handler is null and the resulting exception is
                // ignored.
                handler.Shutdown(SocketShutdown.Both);
                handler.Close();
            }
            catch(Exception)
            {
            }

            try
            {
                listener.Close();
            }
            catch(Exception)
            {
            }

        }

        /// <summary>
        /// Reads the current value into w.Value as text. Rows with an unknown type, a LINT or ULINT
        /// type, or an unparsable address keep the Value they arrived with, because every exception
        /// is swallowed.
        /// </summary>
        public void GetVariable(WatchRow w)
        {
            try
            {
                byte b;

                switch (w.Type)
                {
                    // The BOOL address is "byte.bit". For "12.3", byte 12 is read and bit 3
                    // decides between "1" and "0".
                    case "BOOL":
                        b = 0;
                        var buffer = w.Address.Split('.');
                        b = (byte)this.GetPlcVariable(UInt16.Parse(buffer[0]), b);
                        w.Value = General.Misc.GetBit(b, int.Parse(buffer[1])) == true ? 1.ToString() : 0.ToString();
                        break;
                    case "INT":
                        // Each zero-valued local only selects the generic type, and so the read
                        // size, of GetPlcVariable. Its value is never used.
                        short tvalue = 0;
                        w.Value = ((Int16)this.GetPlcVariable(UInt16.Parse(w.Address), tvalue)).ToString();
                        break;
                    case "UINT":
                        UInt16 ctvalue = 0;
                        w.Value = ((UInt16)this.GetPlcVariable(UInt16.Parse(w.Address), ctvalue)).ToString();
                        break;
                    case "SINT":
                        sbyte sb = 0;
                        w.Value = ((sbyte)this.GetPlcVariable(UInt16.Parse(w.Address), sb)).ToString();
                        break;
                    case "USINT":
                        b = 0;
                        w.Value = ((byte)this.GetPlcVariable(UInt16.Parse(w.Address), b)).ToString();
                        break;
                    case "DINT":
                        int int_value = 0;
                        w.Value = ((Int32)this.GetPlcVariable(UInt16.Parse(w.Address), int_value)).ToString();
                        break;
                    case "UDINT":
                        UInt32 uint_value = 0;
                        w.Value = ((UInt32)this.GetPlcVariable(UInt16.Parse(w.Address), uint_value)).ToString();
                        break;
                    case "LINT":
                        break;
                    case "ULINT":
                        break;
                    case "REAL":
                        float f;
                        f = 0;
                        // Float values are formatted with the current culture, as SetPlcVariable
                        // parses them.
                        w.Value = ((float)this.GetPlcVariable(UInt16.Parse(w.Address), f)).ToString();
                        break;
                    default:
                        break;
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Converts the row's text value into the right type and writes it at the row's address.
        /// Any parse or overflow error is swallowed per type, so nothing is written for that row.
        /// </summary>
        public void SetPlcVariable(WatchRow w)
        {
            byte b;

            switch (w.Type)
            {
                case "BOOL":
                    b = 0;
                    try
                    {
                        var buffer = w.Address.Split('.');
                        b = (byte)this.GetPlcVariable(UInt16.Parse(buffer[0]), b);
                        // Read-modify-write keeps the other seven bits. With "12.3", a stored 0x01
                        // and value "1", byte 12 becomes 0x09. Any integer other than 1 clears the
                        // bit.
                        b = General.Misc.SetBit(b, int.Parse(buffer[1]), int.Parse(w.Value) == 1);
                        this.SetPlcVariable(UInt16.Parse(buffer[0]), ref b);
                    }
                    catch (Exception)
                    {
                    }
                    break;
                // Parsed in base 10, so "-5" gives -5, and "200" overflows and writes nothing.
                case "SINT":
                    try
                    {
                        SByte value = GetSByteValue(w.Value);
                        this.SetPlcVariable(UInt16.Parse(w.Address), ref value);
                    }
                    catch (Exception)
                    {
                    }
                    break;
                // The row's format chooses the base, for example "FF" in hexadecimal gives 255. An
                // unrecognised format makes GetByteValue return 0, and 0 is written.
                case "USINT":
                    try
                    {
                        b = GetByteValue(w.Format, w.Value);
                        this.SetPlcVariable(UInt16.Parse(w.Address), ref b);
                    }
                    catch (Exception)
                    {
                    }
                    break;

                // For example, "-1" becomes 65535, stored as two 0xFF bytes that an INT read shows
                // again as -1. "70000" wraps to 4464.
                case "INT":
                case "UINT":
                    try
                    {
                        // INT takes negative values: they are stored in the same two bytes.
                        UInt16 value = unchecked((UInt16)Int32.Parse(w.Value));
                        this.SetPlcVariable(UInt16.Parse(w.Address), ref value);
                    }
                    catch (Exception)
                    {
                    }
                    break;
                case "DINT":
                case "UDINT":
                    try
                    {
                        // For example, "4294967295" wraps to -1, which is stored as four 0xFF
                        // bytes and read back as 4294967295 for a UDINT row.
                        Int32 value = unchecked((Int32)Int64.Parse(w.Value));
                        this.SetPlcVariable(UInt16.Parse(w.Address), ref value);
                    }
                    catch (Exception)
                    {
                    }
                    break;
                case "LINT":
                case "ULINT":
                    // 64-bit values are neither read nor written, as in GetVariable.
                    break;
                case "REAL":
                    try
                    {
                        float value = float.Parse(w.Value);
                        this.SetPlcVariable(UInt16.Parse(w.Address), ref value);
                    }
                    catch (Exception)
                    {
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// T decides how many bytes are read: 1 for byte types, 2 for 16-bit types, 4 for 32-bit
        /// and float. The bytes are decoded from the start of PlcMemoryTable. The value argument is
        /// ignored, and unlisted types return null.
        /// </summary>
        public object GetPlcVariable<T>(ushort BaseOfAddress, T value)
        {
            object ReadValue = null;
            _PE_PlcMemStatus.AddressBase = BaseOfAddress;
            switch (Type.GetTypeCode(typeof(T)))
            {
                case TypeCode.Byte:
                    _PE_PlcMemStatus.TableSize = 1;
                    _cnc.GetPlcMemory(ref _PE_PlcMemStatus);
                    ReadValue = _PE_PlcMemStatus.PlcMemoryTable[0];
                    break;
                case TypeCode.SByte:
                    _PE_PlcMemStatus.TableSize = 1;
                    _cnc.GetPlcMemory(ref _PE_PlcMemStatus);
                    ReadValue = (sbyte)_PE_PlcMemStatus.PlcMemoryTable[0];
                    break;
                case TypeCode.Int16:
                    _PE_PlcMemStatus.TableSize = 2;
                    _cnc.GetPlcMemory(ref _PE_PlcMemStatus);
                    // BitConverter uses the machine's byte order, the same order used by the
                    // writes in SetPlcVariable.
                    ReadValue = BitConverter.ToInt16(_PE_PlcMemStatus.PlcMemoryTable, 0);
                    break;
                case TypeCode.UInt16:
                    _PE_PlcMemStatus.TableSize = 2;
                    _cnc.GetPlcMemory(ref _PE_PlcMemStatus);
                    ReadValue = BitConverter.ToUInt16(_PE_PlcMemStatus.PlcMemoryTable, 0);
                    break;
                case TypeCode.Int32:
                    _PE_PlcMemStatus.TableSize = 4;
                    _cnc.GetPlcMemory(ref _PE_PlcMemStatus);
                    ReadValue = BitConverter.ToInt32(_PE_PlcMemStatus.PlcMemoryTable, 0);
                    break;
                case TypeCode.UInt32:
                    _PE_PlcMemStatus.TableSize = 4;
                    _cnc.GetPlcMemory(ref _PE_PlcMemStatus);
                    ReadValue = BitConverter.ToUInt32(_PE_PlcMemStatus.PlcMemoryTable, 0);
                    break;
                case TypeCode.Single:
                    _PE_PlcMemStatus.TableSize = 4;
                    _cnc.GetPlcMemory(ref _PE_PlcMemStatus);
                    ReadValue = BitConverter.ToSingle(_PE_PlcMemStatus.PlcMemoryTable, 0);
                    break;
                default:
                    break;
            }
            return ReadValue;
        }

        /// <summary>
        /// The value passes through ToString and the matching TryParse, and nothing is written if
        /// that fails. The write happens only when a read of the same address and size succeeds
        /// first, and then overwrites the first 1, 2 or 4 table bytes. The result is true in every
        /// case.
        /// </summary>
        public bool SetPlcVariable<T>(ushort BaseOfAddress, ref T Value)
        {
            _PE_PlcMemStatus.AddressBase = BaseOfAddress;

            switch (Type.GetTypeCode(typeof(T)))
            {
                case TypeCode.Byte:
                    byte tByteValue = 0;
                    if (Byte.TryParse(Value.ToString(), out tByteValue))
                    {
                        _PE_PlcMemStatus.TableSize = 1;
                        // The read loads the table for this address and size, and only the leading
                        // bytes are replaced before the whole table is written back.
                        if (_cnc.GetPlcMemory(ref _PE_PlcMemStatus))
                        {
                            byte tByte = tByteValue;
                            _PE_PlcMemStatus.PlcMemoryTable[0] = tByte;
                            _cnc.SetPlcMemory(ref _PE_PlcMemStatus);
                        }
                    }
                    break;
                case TypeCode.SByte:
                    SByte tSByteValue = 0;
                    if (SByte.TryParse(Value.ToString(), out tSByteValue))
                    {
                        _PE_PlcMemStatus.TableSize = 1;
                        if (_cnc.GetPlcMemory(ref _PE_PlcMemStatus))
                        {
                            sbyte tSByte = tSByteValue;
                            _PE_PlcMemStatus.PlcMemoryTable[0] = (byte)tSByte;
                            _cnc.SetPlcMemory(ref _PE_PlcMemStatus);
                        }
                    }
                    break;
                case TypeCode.Int16:
                    Int16 tInt16Value = 0;
                    if (Int16.TryParse(Value.ToString(), out tInt16Value))
                    {
                        _PE_PlcMemStatus.TableSize = 2;
                        if (_cnc.GetPlcMemory(ref _PE_PlcMemStatus))
                        {
                            // Copies the bytes in BitConverter order, matching how GetPlcVariable
                            // decodes them.
                            byte[] tInt16 = BitConverter.GetBytes(tInt16Value);
                            _PE_PlcMemStatus.PlcMemoryTable[0] = tInt16[0];
                            _PE_PlcMemStatus.PlcMemoryTable[1] = tInt16[1];
                            _cnc.SetPlcMemory(ref _PE_PlcMemStatus);
                        }
                    }
                    break;
                case TypeCode.UInt16:
                    UInt16 tUInt16Value = 0;
                    if (UInt16.TryParse(Value.ToString(), out tUInt16Value))
                    {
                        _PE_PlcMemStatus.TableSize = 2;
                        if (_cnc.GetPlcMemory(ref _PE_PlcMemStatus))
                        {
                            byte[] tInt16 = BitConverter.GetBytes(tUInt16Value);
                            _PE_PlcMemStatus.PlcMemoryTable[0] = tInt16[0];
                            _PE_PlcMemStatus.PlcMemoryTable[1] = tInt16[1];
                            _cnc.SetPlcMemory(ref _PE_PlcMemStatus);
                        }
                    }
                    break;
                case TypeCode.UInt32:
                    UInt32 tUInt32Value = 0;
                    if (UInt32.TryParse(Value.ToString(), out tUInt32Value))
                    {
                        _PE_PlcMemStatus.TableSize = 4;
                        if (_cnc.GetPlcMemory(ref _PE_PlcMemStatus))
                        {
                            byte[] tInt32 = BitConverter.GetBytes(tUInt32Value);
                            _PE_PlcMemStatus.PlcMemoryTable[0] = tInt32[0];
                            _PE_PlcMemStatus.PlcMemoryTable[1] = tInt32[1];
                            _PE_PlcMemStatus.PlcMemoryTable[2] = tInt32[2];
                            _PE_PlcMemStatus.PlcMemoryTable[3] = tInt32[3];
                            _cnc.SetPlcMemory(ref _PE_PlcMemStatus);
                        }
                    }
                    break;
                case TypeCode.Int32:
                    Int32 tInt32Value = 0;
                    if (Int32.TryParse(Value.ToString(), out tInt32Value))
                    {
                        _PE_PlcMemStatus.TableSize = 4;
                        if (_cnc.GetPlcMemory(ref _PE_PlcMemStatus))
                        {
                            byte[] tInt32 = BitConverter.GetBytes(tInt32Value);
                            _PE_PlcMemStatus.PlcMemoryTable[0] = tInt32[0];
                            _PE_PlcMemStatus.PlcMemoryTable[1] = tInt32[1];
                            _PE_PlcMemStatus.PlcMemoryTable[2] = tInt32[2];
                            _PE_PlcMemStatus.PlcMemoryTable[3] = tInt32[3];
                            _cnc.SetPlcMemory(ref _PE_PlcMemStatus);
                        }
                    }
                    break;
                case TypeCode.Single:
                    float tSingleValue = 0;
                    if (Single.TryParse(Value.ToString(), out tSingleValue))
                    {
                        _PE_PlcMemStatus.TableSize = 4;
                        if (_cnc.GetPlcMemory(ref _PE_PlcMemStatus))
                        {
                            byte[] tFloat = BitConverter.GetBytes((float)tSingleValue);
                            _PE_PlcMemStatus.PlcMemoryTable[0] = tFloat[0];
                            _PE_PlcMemStatus.PlcMemoryTable[1] = tFloat[1];
                            _PE_PlcMemStatus.PlcMemoryTable[2] = tFloat[2];
                            _PE_PlcMemStatus.PlcMemoryTable[3] = tFloat[3];
                            _cnc.SetPlcMemory(ref _PE_PlcMemStatus);
                        }
                    }
                    break;
                default:
                    break;
            }
            return (true);
        }

        public SByte GetSByteValue(string value)
        {
            return Convert.ToSByte(value, 10);
        }

        /// <summary>
        /// "Binary", "Decimal8U" and "HexaDecimal8bits" select base 2, 10 and 16. For example,
        /// "00001010" in binary gives 10. Invalid digits or values above 255 throw to the caller.
        /// </summary>
        public Byte GetByteValue(string CurrentFormat, string value)
        {
            switch (CurrentFormat)
            {
                case "Binary":
                    return Convert.ToByte(value, 2);
                case "Decimal8U":
                    return Convert.ToByte(value, 10);
                case "HexaDecimal8bits":
                    return Convert.ToByte(value, 16);
            }
            return 0;
        }


        /// <summary>
        /// Reads one H register at an integer address into w.Value. If the address is not an
        /// integer or the read reports failure, Value keeps its incoming text.
        /// </summary>
        public void GetHMemory(WatchRow w)
        {
            float value = 0;
            Int32 Address = 0;

            string address = w.Address;

            if (Int32.TryParse(address, out Address))
            {
                _PE_PlcMemStatus.AddressBase = Address;
                _PE_PlcMemStatus.TableSize = 1;

                if (_cnc.GetRegHMemory(ref _PE_PlcMemStatus))
                {
                    value = (float)_PE_PlcMemStatus.RegHMemoryTable[0];
                    w.Value = value.ToString();
                }
            }
        }

        /// <summary>
        /// Writes only when both the address and the value parse. Unlike the PLC writes, there is
        /// no read before the write, and the result of the write is not checked.
        /// </summary>
        public void SetHMemory(WatchRow w)
        {
            float value = 0;
            Int32 Address = 0;

            if (Int32.TryParse(w.Address, out Address) && Single.TryParse(w.Value, out value))
            {
                _PE_PlcMemStatus.AddressBase = Address;
                _PE_PlcMemStatus.TableSize = 1;
                _PE_PlcMemStatus.RegHMemoryTable[0] = (float)value;
                _cnc.SetRegHMemory(ref _PE_PlcMemStatus);
            }
        }

        /// <summary>
        /// Exceptions are not caught here. They reach the row loop in StartListening and skip the
        /// remaining rows.
        /// </summary>
        public void GetReservedVar(WatchRow w)
        {
            float value = 0;
            Int32 Address = 0;

            if (Int32.TryParse(w.Address, out Address))
            {
                // Enum.Parse on a numeric string gives that number as the enum value even when no
                // named member has it.
                Cnc.Cnc.StdAdrDataType CorA = (Cnc.Cnc.StdAdrDataType)Enum.Parse(typeof(Cnc.Cnc.StdAdrDataType), Address.ToString());
                _cnc.CH1.GetReservedReg(CorA, ref value);
                w.Value = value.ToString();
            }
        }

        /// <summary>
        /// Writes only when both the address and the value parse, and it selects the register with
        /// the same number-to-enum conversion as GetReservedVar.
        /// </summary>
        public void SetReservedVar(WatchRow w)
        {
            float value = 0;
            Int32 Address = 0;

            if (Int32.TryParse(w.Address, out Address) && Single.TryParse(w.Value, out value))
            {
                Cnc.Cnc.StdAdrDataType CorA = (Cnc.Cnc.StdAdrDataType)Enum.Parse(typeof(Cnc.Cnc.StdAdrDataType), Address.ToString());
                _cnc.CH1.SetReservedReg(CorA, ref value);
            }
        }
    }
}
