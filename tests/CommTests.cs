using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using SyneTia.Comm;
using SyneTia.Forms;
using SyneTia.UserControls;
using SyneTia.ViewModel;
using Xunit;
using static SyneTia.Tests.TestSupport;

namespace SyneTia.Tests
{
    /// <summary>What the comm window does and the link status, through FrmMain as the user opens a link.</summary>
    public class CommTests : IDisposable
    {
        readonly FrmMain main = new FrmMain();
        readonly FrmLiveData live;
        static readonly FieldInfo commSetField = typeof(FrmMain).GetField("frmCommSet", Any);

        public CommTests()
        {
            vmStaticData.vmLanguage = "zh-CN";
            vmStaticData.StaticDataInit();
            vmStaticData.vmAddress = 1;
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_NONE;
            live = Get<FrmLiveData>(main, "frmLiveData_Vrb");
        }

        public void Dispose()
        {
            FrmCommSet window = (FrmCommSet)commSetField.GetValue(null);
            if (window != null)
            {
                window.ExitSerialRecvThread();
                // Its Dispose only hides it, which from the finalizer thread blocks Mono's X driver at exit.
                GC.SuppressFinalize(window);
                commSetField.SetValue(null, null); // the next test's FrmMain makes its own
            }
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_NONE;
            string csv = Get<string>(main, "ExcelPath");
            main.Dispose();
            if (csv != null)
            {
                File.Delete(csv);
            }
        }

        string Status { get { return Get<Label>(live, "lblCommStatus2").Text; } }

        FrmCommSet CommWindow()
        {
            vmStaticData.vmLanguage = "en-US"; // showing the window runs the start pass, which flips it to zh-CN
            main.Show();
            Get<ToolStripMenuItem>(main, "menuCommSet").PerformClick();
            return (FrmCommSet)commSetField.GetValue(null);
        }

        /// <summary>The comm window's CAN page with the device type at that index (4: PCAN-USB), open pressed.</summary>
        FrmCommSet OpenCan(int deviceType)
        {
            FrmCommSet window = CommWindow();
            Get<TabControl>(window, "tabControlCommSet").SelectedIndex = 1;
            Get<ComboBox>(window, "cbDevType").SelectedIndex = deviceType;
            Get<Button>(window, "btn_openCan").PerformClick();
            return window;
        }

        /// <summary>Runs the test as the board at the other end of the PCAN-Basic stand-in's link.</summary>
        static void WithBoard(Action<UdpClient> test)
        {
            using (UdpClient board = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                Environment.SetEnvironmentVariable("SIMBOARD_CAN", "127.0.0.1:" + ((IPEndPoint)board.Client.LocalEndPoint).Port);
                try
                {
                    test(board);
                }
                finally
                {
                    Environment.SetEnvironmentVariable("SIMBOARD_CAN", null);
                }
            }
        }

        [Fact]
        public void OpenCan_PcanUsb_ShowsTheBoardsReadings_AndClosingShowsNotConnected()
        {
            WithBoard(board =>
            {
                Button open = Get<Button>(OpenCan(4), "btn_openCan");

                // The program's first frame (its poll) tells the board where to answer.
                Assert.True(Pump(() => board.Available > 0, 4000));
                IPEndPoint program = null;
                board.Receive(ref program);
                // From board 1: 0x0402 (53.2 V, +15.0 A, SOC 87.5 %), then 0x0400 (cells 1-3), which redraws the gauges.
                board.Send(new byte[] { 0x04, 0x02, 0x80, 0x01, 8, 0x02, 0x14, 0x75, 0xC6, 0x03, 0x6B, 9, 0 }, 13, program);
                board.Send(new byte[] { 0x04, 0x00, 0x80, 0x01, 8, 1, 0x0C, 0xE4, 0x0C, 0xEE, 0x0C, 0xF8, 0 }, 13, program);
                Assert.True(Pump(() => Get<UCMetor>(live, "ucMetorSoc").Value == 87.5m));
                Assert.Equal("CAN", Status);
                Assert.Equal(53.2m, Get<UCMetor>(live, "ucMetorSumV").Value);

                Get<ToolStripMenuItem>(main, "menuCommSet").PerformClick(); // the window hid once the link was open
                open.PerformClick();

                Assert.Equal(vmStaticData.eCommType.E_COMM_NONE, vmStaticData.vmCommType);
                Assert.True(Pump(() => Status == "未连接"));
            });
        }

        [Fact]
        public void OpenCan_UsbCanWithoutItsDriverLibrary_LeavesTheLinkClosedAndShowsTheTip()
        {
            FrmCommSet window = OpenCan(0); // USBCAN-I, through Controlcan.dll, which is not beside the tests

            Assert.Equal(vmStaticData.eCommType.E_COMM_NONE, vmStaticData.vmCommType);
            Assert.True(Get<Label>(window, "labelCanTip").Visible);
        }

        [Fact]
        public void OpenSerialButton_WithCanOpen_ClosesTheCanLink()
        {
            WithBoard(board =>
            {
                FrmCommSet window = OpenCan(4);
                Assert.Equal(vmStaticData.eCommType.E_COMM_CAN, vmStaticData.vmCommType);

                Get<ToolStripMenuItem>(main, "menuCommSet").PerformClick();
                Get<TabControl>(window, "tabControlCommSet").SelectedIndex = 0; // the CAN page and its button are hidden now
                Button open = Get<Button>(window, "btnOpen");
                open.Enabled = true; // as while ports are listed
                open.PerformClick();

                Assert.Equal(vmStaticData.eCommType.E_COMM_NONE, vmStaticData.vmCommType);
            });
        }

        [Fact]
        public void PortList_HoldsMoreThanTenPorts()
        {
            // Mono lists /dev/ttyUSB* as serial ports; the test adds eleven (needs write access to /dev, as CI has).
            string[] added = Enumerable.Range(0, 11).Select(i => "/dev/ttyUSB" + (9000 + i)).ToArray();
            try
            {
                foreach (string port in added)
                {
                    File.WriteAllText(port, "");
                }

                ComboBox ports = Get<ComboBox>(CommWindow(), "cbSerialNo");

                Assert.Subset(new HashSet<object>(ports.Items.Cast<object>()), new HashSet<object>(added));
            }
            finally
            {
                foreach (string port in added)
                {
                    File.Delete(port);
                }
            }
        }

        /// <summary>Mono's SerialPort reads through an internal stream: this one is open and hands out the given reads, one a call.</summary>
        sealed class HeldReads : RealProxy
        {
            readonly Queue<byte[]> reads;

            HeldReads(Queue<byte[]> reads) : base(typeof(SerialPort).Assembly.GetType("System.IO.Ports.ISerialStream")) { this.reads = reads; }

            public static SerialPort Port(params byte[][] reads)
            {
                SerialPort port = new SerialPort();
                typeof(SerialPort).GetField("stream", Any).SetValue(port, new HeldReads(new Queue<byte[]>(reads)).GetTransparentProxy());
                typeof(SerialPort).GetField("is_open", Any).SetValue(port, true);
                return port;
            }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                object ret = null;
                if (call.MethodName == "get_BytesToRead")
                {
                    ret = reads.Count > 0 ? reads.Peek().Length : 0;
                }
                else if (call.MethodName == "Read")
                {
                    byte[] read = reads.Dequeue();
                    read.CopyTo((byte[])call.Args[0], (int)call.Args[1]);
                    ret = read.Length;
                }
                return new ReturnMessage(ret, call.Args, call.ArgCount, call.LogicalCallContext, call);
            }
        }

        [Fact]
        public void SerialReply_ArrivingInTwoReads_AfterTheAddressByte_IsJoined()
        {
            FrmCommSet window = CommWindow();
            byte[] reply = Reply(127, 56, 487); // 48.7 V
            SerialPort port = HeldReads.Port(reply.Take(1).ToArray(), reply.Skip(1).ToArray());

            window.mySerialPort_DataReceived(port, null);
            window.mySerialPort_DataReceived(port, null);

            Assert.Equal(48.7, vmStaticData.vmSumV);
        }

        [Fact]
        public void OpenSerial_APortThatIsGone_LeavesTheLinkClosedAndShowsTheTip()
        {
            FrmCommSet window = CommWindow();
            ComboBox ports = Get<ComboBox>(window, "cbSerialNo");
            Label tip = Get<Label>(window, "labelTip");
            Button open = Get<Button>(window, "btnOpen");
            ports.Items.Add("/dev/ttyGONE"); // listed, then unplugged
            ports.SelectedItem = "/dev/ttyGONE";
            tip.Visible = false; // as while ports are listed
            open.Enabled = true;

            open.PerformClick();

            Assert.Equal(vmStaticData.eCommType.E_COMM_NONE, vmStaticData.vmCommType);
            Assert.True(tip.Visible);
            Assert.Equal("打开串口", open.Text);
        }

        [Fact]
        public void SerialLinkStatus_IsLostAfterFiveSecondsOfSilence()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_SERIAL;
            Get<System.Windows.Forms.Timer>(main, "timerComm").Enabled = false; // ticks are run by hand
            SerialComm comm = new SerialComm();
            comm.BandSerialPort(new SerialPort(), main.Handle);
            comm.ProcessSerialInit();

            comm.setReceiveState();
            for (int i = 0; i < 49; i++)
            {
                comm.ProcessSendMsg(); // one 100 ms tick
            }
            Pump(() => false, 100);
            Assert.Equal("UART", Status);

            comm.ProcessSendMsg();

            Assert.True(Pump(() => Status == "未连接"));
        }
    }
}
