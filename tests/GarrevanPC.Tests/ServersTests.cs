/*
 * Exercises the TCP servers on ports 5702 and 5703 and the named-pipe channel from the client
 * side. Talk plays an outside tool: it connects over loopback, can send a message in two parts,
 * and reads until the reply parses as JSON or the server closes. Each server test first writes PLC
 * or H memory through the Cnc object, sends JSON, then checks both the reply and the memory the
 * server changed. Log reads the server exception logs that the failure test polls, and Row builds
 * the watch rows the PLC debug server takes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using BRANELOR.Components;
using CNC_Realtime;
using CNC_Simulator;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using PlcMemory = BRANELOR.Components.PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE;

namespace GarrevanPC.Tests
{
    /// <summary> The servers outside tools reach the PLC through (IO simulation 5702, PLC debug 5703), and the pipes </summary>
    public class ServersTests
    {
        /// <summary> Sends a message as a client does (with split, in two writes 300 ms apart) and reads the reply until it is whole JSON or the server closes </summary>
        private static string Talk(int port, string text, int split = 0)
        {
            using (var client = new TcpClient())
            {
                client.Connect(IPAddress.Loopback, port);
                var stream = client.GetStream();
                stream.ReadTimeout = 5000;
                var bytes = Encoding.ASCII.GetBytes(text);
                // With split at 0 this first write sends no bytes and there is no sleep, so the
                // whole message goes out in one write.
                stream.Write(bytes, 0, split);
                System.Threading.Thread.Sleep(split > 0 ? 300 : 0);
                stream.Write(bytes, split, bytes.Length - split);
                var reply = "";
                var buffer = new byte[65536];
                int n;
                // A read that returns 0 means the server closed, so the text gathered so far is
                // returned, which is "" when the server sends nothing before closing.
                while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    reply += Encoding.ASCII.GetString(buffer, 0, n);
                    // A reply can span several reads; each read is appended and the whole text
                    // parsed again, and the first parse that succeeds ends the loop.
                    try { JToken.Parse(reply); return reply; } catch (JsonException) { }
                }
                return reply;
            }
        }

        private static string Log(HmiRoot root, string name)
        {
            var folder = Path.Combine(root.Data, "..", "Log");
            // Reads every log file in the Log folder beside the data folder whose name starts with
            // name and joins their text; it gives "" while that folder does not exist yet, so
            // callers poll it.
            return Directory.Exists(folder) ? string.Concat(Directory.GetFiles(folder, name + "*").Select(File.ReadAllText)) : "";
        }

        private static WatchRow Row(string type, string address, string value, WatchType memory = WatchType.VariablePLC)
        {
            // A row with a value is marked Modified, so the server writes it; a null value gives
            // an Unmodified row that the server only reads, like the 30.1 row below.
            return new WatchRow
            {
                Type = type, Address = address, Value = value, Format = "Decimal8U",
                Variable = new Variable { DebugType = memory, State = value == null ? WatchableState.Unmodified : WatchableState.Modified }
            };
        }

        [Fact]
        public void AnIoSimulatorSetsTheInputsAndGetsBackTheOutputsAndHRegistersTheHmiWrote()
        {
            using (new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                var memory = new PlcMemory();
                memory.Initialize();
                memory.AddressBase = RealtimeEngine.IO_DIGITAL_OUTPUTS + 1;
                memory.TableSize = 1;
                // 0x81 goes to the second digital output byte, which comes back as digOUT[1]; 3.25
                // goes to H register 200, the base the outputs are read from.
                memory.PlcMemoryTable[0] = 0x81;
                cnc.SetPlcMemory(ref memory);
                memory.AddressBase = 200;
                memory.RegHMemoryTable[0] = 3.25f;
                cnc.SetRegHMemory(ref memory);

                var inputs = new IOSIM_INPUTS();
                inputs.Initialize();
                inputs.digIN[2] = 0x04;
                inputs.regH[0] = 1.5f;
                inputs.regH_InBase = 100;
                // regH[0] is written to H register 100 (the in-base) and the reply's regH[0] is
                // read from register 200 (the out-base).
                inputs.regH_OutBase = 200;
                // The message arrives in two reads.
                var outputs = JsonConvert.DeserializeObject<IOSIM_OUTPUTS>(Talk(5702, JsonConvert.SerializeObject(inputs), 40));
                Assert.Equal(0x81, outputs.digOUT[1]);
                Assert.Equal(3.25f, outputs.regH[0]);

                // An LED bound to input bit 2.2 lights; H register 100 holds the sent value.
                bool led = false;
                cnc.CheckPlcBit(() => { }, () => { }, ref memory, ref led, RealtimeEngine.IO_DIGITAL_INPUTS + 2, 0x04);
                Assert.True(led);
                memory.AddressBase = 100;
                Assert.True(cnc.GetRegHMemory(ref memory));
                Assert.Equal(1.5f, memory.RegHMemoryTable[0]);
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void APlcDebugClientWritesTheModifiedRowsAndGetsEveryRowWithItsValue()
        {
            using (new HmiRoot())
            {
                var form = new frmSimulator();
                var cnc = HmiRoot.Start(form);
                var memory = new PlcMemory();
                memory.Initialize();
                memory.AddressBase = 30;
                memory.TableSize = 1;
                // Byte 30 holds 0x02, so the read-only BOOL row at 30.1 comes back as "1".
                memory.PlcMemoryTable[0] = 0x02;
                cnc.SetPlcMemory(ref memory);

                var rows = new[]
                {
                    Row("BOOL", "20.3", "1"), Row("USINT", "21", "200"), Row("UINT", "22", "40000"),
                    Row("REAL", "10", "12.5", WatchType.VariableH), Row("REAL", "3", "7", WatchType.VariableReservad), Row("BOOL", "30.1", null),
                    Row("INT", "24", "-5"), Row("SINT", "26", "-3"), Row("UDINT", "40", "3000000000"), Row("LINT", "44", "5")
                };
                // The request arrives in two reads.
                var reply = JsonConvert.DeserializeObject<List<WatchRow>>(Talk(5703, JsonConvert.SerializeObject(rows), 40));
                Assert.Equal(new[] { "1", "200", "40000", "12.5", "7", "1", "-5", "-3", "3000000000", "5" }, reply.Select(r => r.Value));
                // After the reply every row is Unmodified again, including the rows the server
                // wrote.
                Assert.All(reply, r => Assert.Equal(WatchableState.Unmodified, r.Variable.State));

                memory.AddressBase = 20;
                memory.TableSize = 4;
                cnc.GetPlcMemory(ref memory);
                // BOOL 20.3 sets bit 3 of byte 20 (0x08), USINT 21 is 200, and UINT 22 holds 40000
                // = 0x9C40, stored low byte first as 0x40, 0x9C.
                Assert.Equal(new byte[] { 0x08, 200, 0x40, 0x9C }, memory.PlcMemoryTable.Take(4));
                memory.AddressBase = 44;
                cnc.GetPlcMemory(ref memory);
                Assert.Equal(new byte[4], memory.PlcMemoryTable.Take(4));
                memory.AddressBase = 10;
                memory.TableSize = 1;
                cnc.GetRegHMemory(ref memory);
                Assert.Equal(12.5f, memory.RegHMemoryTable[0]);
                float reserved = 0;
                cnc.CH1.GetReservedReg((BRANELOR.Components.Cnc.Cnc.StdAdrDataType)3, ref reserved);
                Assert.Equal(7f, reserved);
                HmiRoot.Stop(form);
            }
        }

        [Fact]
        public void InvalidJsonClosesTheConnectionIsLoggedAndTheNextClientIsServedAndAPortInUseLeavesTheHmiRunning()
        {
            void Check(int port, int portInUse, string log, string logOfPortInUse, string valid)
            {
                // Taking the other server's port first stops that server from binding; the test
                // then waits for its "server : exit" log line and checks that the server under
                // test still answers.
                var other = new TcpListener(IPAddress.Any, portInUse);
                other.Start();
                try
                {
                    using (var root = new HmiRoot())
                    {
                        var form = new frmSimulator();
                        HmiRoot.Start(form);
                        Assert.True(HmiRoot.Until(() => Log(root, logOfPortInUse).Contains("server : exit")));
                        // Invalid JSON gets no reply, only a closed connection, so Talk returns
                        // ""; the log line with the received text is polled after that.
                        Assert.Equal("", Talk(port, "{not json"));
                        Assert.True(HmiRoot.Until(() => Log(root, log).Contains("Invalid JSON, connection closed : {not json")));
                        // The next client on the same port must get a reply that JToken.Parse
                        // accepts, or the call throws and the test fails.
                        JToken.Parse(Talk(port, valid));
                        HmiRoot.Stop(form);
                    }
                }
                finally
                {
                    other.Stop();
                }
            }
            var inputs = new IOSIM_INPUTS();
            inputs.Initialize();
            Check(5702, 5703, "LogIoServerException", "LogPlcDebugServerException", JsonConvert.SerializeObject(inputs));
            // Run again with the ports swapped, so each server is checked both as the one that
            // serves and as the one whose port is taken.
            Check(5703, 5702, "LogPlcDebugServerException", "LogIoServerException", "[]");
        }

        [Fact]
        public void AMessageSentToAPipeArrivesThroughItsListener()
        {
            // The handler adds to received under a lock because it may run on the listener's
            // thread while the test reads the list.
            var received = new List<string>();
            var listener = new PipeListener("GarrevanPC.Tests.Pipe");
            // A handler that fails on the first message does not end the listening.
            listener.PipeMessage += message => { lock (received) received.Add(message); if (message == "SHOW") throw new InvalidOperationException(); };
            Assert.True(new PipeSender().Send("SHOW", "GarrevanPC.Tests.Pipe"));
            Assert.True(HmiRoot.Until(() => received.Count == 1));
            System.Threading.Thread.Sleep(500); // the listener hands the message on before it opens its next pipe; under Mono a sender in that gap is lost
            Assert.True(new PipeSender().Send("HIDE", "GarrevanPC.Tests.Pipe"));
            Assert.True(HmiRoot.Until(() => received.Count == 2));
            // Both messages arrive in the order sent, compared as exact ordinal strings.
            Assert.Equal(new[] { "SHOW", "HIDE" }, received, StringComparer.Ordinal);
        }
    }
}
