using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SyneTia.Comm;
using SyneTia.ViewModel;
using Xunit;
using static SyneTia.Tests.TestSupport;

namespace SyneTia.Tests
{
    public class CommTests
    {
        /// <summary>Records the messages that reach DefWndProc, as FrmMain handles them.</summary>
        class MsgForm : Form
        {
            public readonly List<Message> Got = new List<Message>();

            protected override void DefWndProc(ref Message m)
            {
                if (m.Msg >= 0x1000 && m.Msg < 0x6000)
                {
                    Got.Add(m);
                }
                base.DefWndProc(ref m);
            }

            /// <summary>Runs the message loop until count messages arrived (or 2 s passed).</summary>
            public List<Message> Pump(int count)
            {
                Stopwatch sw = Stopwatch.StartNew();
                while (Got.Count < count && sw.ElapsedMilliseconds < 2000)
                {
                    Application.DoEvents();
                    Thread.Sleep(1);
                }
                Application.DoEvents();
                return Got;
            }
        }

        static SerialComm NewSerialComm(MsgForm f)
        {
            SerialComm comm = new SerialComm();
            comm.BandSerialPort(new SerialPort(), f.Handle);
            return comm;
        }

        /// <summary>A 0x03 reply of block 0x000-0x07E: cell 1 = 3300 mV, life counter 7.</summary>
        static byte[] LiveDataReply()
        {
            byte[] data = new byte[0xFE];
            data[0] = 0x0C; data[1] = 0xE4;
            data[59 * 2 + 1] = 7;
            return Crc(new byte[] { 0x51, 0x03, 0xFE }.Concat(data).ToArray());
        }

        [Fact]
        public void ModbusReadRequest_IsFramedWithCrcLowByteFirst()
        {
            byte[] frame = new ModbusRtu().GetModbusReadCommand(0x81, 0, 0x7F).ToArray();

            Assert.Equal(new byte[] { 0x81, 0x03, 0x00, 0x00, 0x00, 0x7F, 0x1B, 0xEA }, frame);
            Assert.Equal(new byte[] { 0x1B, 0xEA }, vmUtility.CalcCrc16(frame, 6));
            Assert.Equal(new byte[] { 0, 0 }, vmUtility.CalcCrc16(frame, 8));
        }

        [Fact]
        public void ModbusReadReply_IsStoredInStaticData()
        {
            byte[] reply = LiveDataReply();
            ModbusRtuProtocol p = new ModbusRtuProtocol();

            Assert.True(p.ModbusParse(reply, out byte func, out ushort reg, out ushort count));
            Assert.Equal(1, p.UpdataReadData(p.ModbusReadUInt16(reply, count), count));
            Assert.Equal(3.3, vmStaticData.vmCellVolt[0], 3);
            Assert.Equal(7, vmStaticData.vmLife);
        }

        [Fact]
        public void CanPeriodicFrame_IsStoredInStaticData()
        {
            vmStaticData.vmAddress = 1;
            // 0x0402: sum 53.2 V, current +15.0 A (30150), SOC 87.5 %.
            byte[] data = { 0x02, 0x14, 0x75, 0xC6, 0x03, 0x6B, 9, 0 };

            int[] r = new CanProtocols().CanParse(0x04028001, 8, data);

            Assert.Equal(new[] { 0x2004, 1 }, r);
            Assert.Equal(53.2, vmStaticData.vmSumV, 3);
            Assert.Equal(15.0, vmStaticData.vmCurrent, 3);
            Assert.Equal(87.5, vmStaticData.vmSoc, 3);
        }

        [Fact]
        public void CanSecondTemperatureFrame_DoesNotOverrunTheTable()
        {
            vmStaticData.vmAddress = 1;
            new CanProtocols().CanParse(0x04018001, 8, new byte[] { 2, 65, 65, 65, 65, 65, 65, 65 });

            Assert.Equal(25, vmStaticData.vmCellTemp[7]);
        }

        [Fact]
        public void SerialReadReply_IsPostedAsItsBlockMessage()
        {
            using (MsgForm f = new MsgForm())
            {
                SerialComm comm = NewSerialComm(f);

                comm.ProcessRcvMsg(0, LiveDataReply());

                Assert.Empty(f.Got); // posted, not sent
                Assert.Equal(0x2001, f.Pump(1).Single().Msg);
            }
        }

        [Fact]
        public void SerialWriteEcho_PostsOneForAMatchingEcho_AndTheRawValueForUpgrade()
        {
            vmStaticData.vmEventResult.Clear();
            vmStaticData.RemarkEventResult(0x2119, 1, 1000);
            using (MsgForm f = new MsgForm())
            {
                SerialComm comm = NewSerialComm(f);

                comm.ProcessRcvMsg(0, Crc(0x51, 0x06, 0x01, 0x19, 0x00, 0x01));
                comm.ProcessRcvMsg(0, Crc(0x51, 0x10, 0x0F, 0x01, 0xAA, 0x03));

                List<Message> got = f.Pump(2);
                Assert.Equal(new[] { 0x2119, 0x2F01 }, got.Select(m => m.Msg));
                Assert.Equal(new[] { 1, 0xAA03 }, got.Select(m => m.WParam.ToInt32()));
                Assert.Empty(vmStaticData.vmEventResult);
            }
        }

        [Fact]
        public void SerialHistoryRecord_PostsOneWhenItsChecksumHolds()
        {
            vmStaticData.vmEventResult.Clear();
            vmStaticData.RemarkEventResult(0x3000, 0, 1000);
            byte[] record = new byte[128];
            record[0] = 25; record[1] = 3; record[2] = 7; record[6] = 101; record[7] = 0x11;
            record[127] = (byte)record.Take(127).Sum(b => b);
            byte[] head = { 0x51, 0x03, 0x85, 0x00, 0x05, 0x00, 0x09, 0x00 };
            using (MsgForm f = new MsgForm())
            {
                SerialComm comm = NewSerialComm(f);

                comm.ProcessRcvMsg(0, Crc(head.Concat(record).ToArray()));

                Message m = f.Pump(1).Single();
                Assert.Equal(0x3000, m.Msg);
                Assert.Equal(1, m.WParam.ToInt32());
                Assert.Equal(5, vmStaticData.vmCurAlarmNo);
                Assert.Equal(9, vmStaticData.vmNbrOfAlarm);
            }
        }

        [Fact]
        public void CanEventReply_PostsItsStatusAndEndsThePendingRequest()
        {
            vmStaticData.vmAddress = 1;
            vmStaticData.vmEventResult.Clear();
            vmStaticData.RemarkEventResult(0x1606, 0, 2000);
            using (MsgForm f = new MsgForm())
            {
                SerialComm comm = NewSerialComm(f);

                comm.ProcessRecMsg(0x16068001, 8, new byte[] { 1, 0, 0, 0, 0, 0, 0, 0 });

                Message m = f.Pump(1).Single();
                Assert.Equal(0x1606, m.Msg);
                Assert.Equal(1, m.WParam.ToInt32());
                Assert.Empty(vmStaticData.vmEventResult);
            }
        }

        [Fact]
        public void PendingRequest_TimesOutWithZero()
        {
            vmStaticData.vmEventResult.Clear();
            vmStaticData.RemarkEventResult(0x2109, 3, 150);
            using (MsgForm f = new MsgForm())
            {
                SerialComm comm = NewSerialComm(f);

                comm.CanPostTimeoutMsg(100);
                Assert.Equal(50, vmStaticData.vmEventResult.Single().TimeOutCnt);
                comm.CanPostTimeoutMsg(100);

                Message m = f.Pump(1).Single();
                Assert.Equal(0x2109, m.Msg);
                Assert.Equal(0, m.WParam.ToInt32());
                Assert.Empty(vmStaticData.vmEventResult);
            }
        }

        [Fact]
        public void SerialLinkStatus_IsLostAfterFiveSecondsOfSilence()
        {
            using (MsgForm f = new MsgForm())
            {
                SerialComm comm = NewSerialComm(f);
                comm.ProcessSerialInit();

                comm.setReceiveState();
                comm.ProcessSendMsg();
                Assert.True(vmStaticData.vmConnectSt);
                for (int i = 0; i < 49; i++)
                {
                    comm.ProcessSendMsg();
                }
                Assert.False(vmStaticData.vmConnectSt);
                Assert.Equal(0x2000, f.Pump(50).Last().Msg);
            }
        }

        [Fact]
        public void NewCsvFile_CreatesItsFolder_AndWriteTxtFileAppends()
        {
            string path = Path.Combine(Path.GetTempPath(), "commtests-" + Guid.NewGuid().ToString("N"), "x.csv");

            vmUtility.NewCsvFile(path);
            vmUtility.WriteTxtFile(path, "a,\r\n");
            vmUtility.WriteTxtFile(path, "b,\r\n");

            Assert.Equal("a,\r\nb,\r\n", File.ReadAllText(path));
            Directory.Delete(Path.GetDirectoryName(path), true);
        }
    }
}
