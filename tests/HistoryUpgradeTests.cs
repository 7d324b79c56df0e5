/*
 * Drives FrmMain's alarm-history and firmware-upgrade pages end to end without hardware, with each
 * test playing the board. The requests the pages queue are taken from ModbusRtu or CanComm through
 * NextFrame or GetBytesToEventSendBuf. Handmade replies or timeouts are then fed to SerialComm,
 * which posts them to FrmMain's window handle. Pump runs the message loop so the pages handle
 * those messages before the assertions read their private controls by reflection. Because
 * vmStaticData is static, the constructor sets, and Dispose resets, the shared fields that each
 * test depends on.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SyneTia.Comm;
using SyneTia.Forms;
using SyneTia.ViewModel;
using Xunit;
using static SyneTia.Tests.TestSupport;

namespace SyneTia.Tests
{
    /// <summary>
    /// The history and upgrade pages as FrmMain joins them: the page queues its requests in ModbusRtu / CanComm,
    /// the board's replies go to SerialComm, whose messages reach FrmMain.DefWndProc and the page. The test plays
    /// the board.
    /// </summary>
    public class HistoryUpgradeTests : IDisposable
    {
        readonly FrmMain main;
        readonly SerialComm comm;
        readonly FrmHisAlarm his;
        readonly FrmUpgrade up;
        /// <summary>
        /// Image file for Drop, named per test instance so tests never read each other's image;
        /// Dispose deletes it.
        /// </summary>
        readonly string bin = Path.Combine(Path.GetTempPath(), "hut-" + Guid.NewGuid().ToString("N") + ".bin");

        public HistoryUpgradeTests()
        {
            // The language is fixed before StaticDataInit and before FrmMain is built, because the
            // assertions compare the Chinese tip and log texts.
            vmStaticData.vmLanguage = "zh-CN";
            vmStaticData.StaticDataInit();
            vmStaticData.vmAddress = 1;
            // Clearing the result list and resend count keeps values left by an earlier test from
            // satisfying a later test's Pump conditions.
            vmStaticData.vmEventResult.Clear();
            vmStaticData.vmReSendCnt = 0;
            vmStaticData.vmAlarmRunning = false;
            main = new FrmMain();
            // The periodic communication timer is stopped; the tests take queued frames themselves
            // through NextFrame.
            Get<System.Windows.Forms.Timer>(main, "timerComm").Enabled = false;
            comm = new SerialComm();
            // The port is never opened; it is bound only so SerialComm has FrmMain's handle to
            // post received frames and timeouts to.
            comm.BandSerialPort(new SerialPort(), main.Handle);
            // Both send queues are initialised before either page queues a request into them.
            new ModbusRtu().ModbusSendInit();
            new CanComm().CanCommInit();
            his = Get<FrmHisAlarm>(main, "frmHisAlarm_Vrb");
            his.Init();
            up = Get<FrmUpgrade>(main, "frmUpgrade_Vrb");
            Click(main, "btnUpgrade_Click"); // the upgrade page is shown before its buttons are used
        }

        public void Dispose()
        {
            // Resets the upgrade step and transport so the next test, which builds a new FrmMain
            // over the same statics, starts with no upgrade in progress and no transport chosen.
            vmStaticData.vmUpgradeStep = 0;
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_NONE;
            Thread.Sleep(50);
            main.Dispose();
            File.Delete(bin);
            // ExcelPath is null when the page wrote no CSV, and then there is nothing to delete.
            if (Get<string>(his, "ExcelPath") != null)
            {
                File.Delete(Get<string>(his, "ExcelPath"));
            }
        }

        /// <summary>Record k: 2025/3/7 9:5:k, alarm 101 raised, 53.2 V, -1.5 A, cell 1 = 3312 mV, cell 25 = 3300 mV, first sensor 25 °C; check byte = sum of 0..126.</summary>
        static byte[] Record(int k)
        {
            byte[] r = new byte[128];
            // Bytes 8..9 (0x02, 0x14) give 532, expected as 53.2. Cell 1 at bytes 26..27 is 0x0CF0
            // = 3312, and cell 25 at 26 + 2 × 24 = 74 is 0x0CE4 = 3300. Sensor byte 90 holds 65,
            // which the tests expect as 25, while zero sensor bytes are expected as -40.
            new byte[] { 25, 3, 7, 9, 5, (byte)k, 101, 0x11, 0x02, 0x14, 0x75, 0x21 }.CopyTo(r, 0);
            r[26] = 0x0C; r[27] = 0xF0;
            r[74] = 0x0C; r[75] = 0xE4;
            r[90] = 65;
            // The sum is cast to a byte, so only its low eight bits become the check byte.
            r[127] = (byte)r.Take(127).Sum(b => b);
            return r;
        }

        static byte[] RecordReply(int k, int count, byte[] record)
        {
            // 0x85 is 133: the five header bytes (0, k, 0, count, 0) plus the 128-byte record.
            // count is the total the board reports, which tells the page when to stop reading. Crc
            // appends the CRC.
            return Crc(new byte[] { 0x51, 0x03, 0x85, 0, (byte)k, 0, (byte)count, 0 }.Concat(record).ToArray());
        }

        /// <summary>
        /// Read anew on each access because Pump conditions poll the label while messages are being
        /// handled.
        /// </summary>
        Label Tip { get { return Get<Label>(his, "labelTip"); } }

        ListBox Log { get { return Get<ListBox>(up, "listBoxUpgrade"); } }

        void Drop(byte[] image)
        {
            File.WriteAllBytes(bin, image);
            var e = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { bin }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            // OnDragDrop is protected, so it is invoked by reflection on tablePanelMain to raise
            // its DragDrop event with a file list holding bin, as a real drop onto the upgrade
            // page would.
            typeof(Control).GetMethod("OnDragDrop", Any).Invoke(Get<Control>(up, "tablePanelMain"), new object[] { e });
        }

        /// <summary>
        /// A board count of 2 makes the page ask for record 1, then record 2, then stop. The second
        /// request is queued only after the page has handled the first reply, so Pump waits for the
        /// first row before NextFrame is called.
        /// </summary>
        [Fact]
        public void HistoryRead_Serial_ListsEachRecordAndWritesTheCsvUntilTheBoardsCount()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_SERIAL;
            ListView list = Get<ListView>(his, "listViewHis");

            Click(his, "btnRead_Click");
            Assert.Equal(Crc(0x81, 0x03, 0x30, 0x01, 0x00, 0x01), NextFrame());
            comm.ProcessRcvMsg(0, RecordReply(1, 2, Record(1)));
            Assert.True(Pump(() => list.Items.Count == 1));
            Assert.Equal(Crc(0x81, 0x03, 0x30, 0x02, 0x00, 0x01), NextFrame());
            comm.ProcessRcvMsg(0, RecordReply(2, 2, Record(2)));

            Assert.True(Pump(() => Tip.Text == "历史告警读取完成"));
            Assert.Equal(2, list.Items.Count);
            string[] row = list.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
            Assert.Equal(new[] { "2", "2025/3/7 9:5:2\t" }, row.Take(2));
            Assert.Equal(new[] { "产生", "53.2", "-1.5" }, row.Skip(3).Take(3));
            Assert.Equal("3.312", row[18]);
            // row[18] is cell 1, so cell 25 sits at 18 + 24 = 42.
            Assert.Equal(new[] { "3.3", "0", "0", "0", "0", "0", "0", "0", "25" }, row.Skip(42).Take(9)); // cells 25-32, then the first sensor
            string[] csv = File.ReadAllLines(Get<string>(his, "ExcelPath"), Encoding.UTF8);
            // A header plus one line per record gives three lines. Every line ends with a comma,
            // so Split adds one empty field after the 56 values.
            Assert.Equal(3, csv.Length);
            Assert.All(csv, line => Assert.Equal(57, line.Split(',').Length)); // 56 names, each row as wide
            // No., time, alarm, state, 53.2 V, -1.5 A, SOC, SOH, MOS states, max/min cell and temperature fields,
            // 32 cells, 4 sensors, MOS and ambient temperature.
            Assert.Equal("2,2025/3/7 9:5:2\t," + vmStaticData.FaultByte[1, 1] + ",产生,53.2,-1.5,0,0,OFF,OFF,0,0,0,0,-40,0,-40,0,3.312,"
                + string.Concat(Enumerable.Repeat("0,", 23)) + "3.3," + string.Concat(Enumerable.Repeat("0,", 7)) + "25,-40,-40,-40,-40,null,", csv[2]);
        }

        /// <summary>
        /// The 128-byte record plus 5 padding bytes is 133 = 19 × 7 bytes. The first ask names
        /// record 1 in ask[2], and once the row appears the next ask names record 2. The frame led
        /// by 0xFF then carries a count of 1, which ends the read with vmNbrOfAlarm at 1.
        /// </summary>
        [Fact]
        public void HistoryRead_Can_JoinsNineteenFramesIntoARecord_AndEndsOnTheCountFrame()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;
            byte[] record = Record(1).Concat(new byte[5]).ToArray();

            Click(his, "btnRead_Click");
            Assert.True(new CanComm().GetBytesToEventSendBuf(out uint id, out _, out byte[] ask));
            Assert.Equal(new object[] { 0x16390180u, (byte)1, (byte)0, (byte)1 }, new object[] { id, ask[0], ask[1], ask[2] });
            for (int k = 0; k < 19; k++)
            {
                // k is the sequence byte, and Skip(7 * k) slices the padded record, so frame 18
                // carries bytes 126..132.
                comm.ProcessRecMsg(0x16398001, 8, new[] { (byte)k }.Concat(record.Skip(7 * k).Take(7)).ToArray());
            }
            Assert.True(Pump(() => Get<ListView>(his, "listViewHis").Items.Count == 1));
            Assert.True(new CanComm().GetBytesToEventSendBuf(out _, out _, out ask));
            Assert.Equal(2, ask[2]);
            comm.ProcessRecMsg(0x16398001, 8, new byte[] { 0xFF, 0, 0, 0, 1, 0, 0, 0 });

            Assert.True(Pump(() => Tip.Text == "历史告警读取完成"));
            Assert.Equal(1, vmStaticData.vmNbrOfAlarm);
        }

        /// <summary>
        /// Raising the check byte breaks the sum, so the page requests record 1 again with the same
        /// frame. Each of the five timeouts is pumped until the page either stores a 0x3000 result
        /// or shows a tip ending in failure. By the last timeout the read has failed, the read
        /// button is enabled again and no row was added.
        /// </summary>
        [Fact]
        public void HistoryRead_BadCheckByte_RereadsTheRecord_AndTimeoutsEndInFailure()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_SERIAL;
            Click(his, "btnRead_Click");
            NextFrame();
            byte[] bad = Record(1);
            bad[127]++;

            comm.ProcessRcvMsg(0, RecordReply(1, 3, bad));
            Assert.True(Pump(() => Tip.Text == "重新读取第（1）条历史故障"));
            Assert.Equal(Crc(0x81, 0x03, 0x30, 0x01, 0x00, 0x01), NextFrame());
            for (int i = 0; i < 5; i++)
            {
                comm.PostTimeoutMsg(1000);
                Pump(() => vmStaticData.vmEventResult.Any(r => r.ResultID == 0x3000) || Tip.Text.EndsWith("失败"));
            }

            Assert.Equal("读取第（1）条历史故障失败", Tip.Text);
            Assert.True(Get<Button>(his, "btnRead").Enabled);
            Assert.Empty(Get<ListView>(his, "listViewHis").Items);
        }

        /// <summary>
        /// A condition that never holds makes Pump run the full 200 ms, so the reply arriving after
        /// Stop is handled. It adds no row, and the next frame carries zero in its register bytes.
        /// </summary>
        [Fact]
        public void HistoryStop_EndsTheRead_AndDropsTheRecordStillOnItsWay()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_SERIAL;
            Click(his, "btnRead_Click");
            NextFrame();

            Click(his, "btnStop_Click");
            comm.ProcessRcvMsg(0, RecordReply(1, 3, Record(1)));
            Pump(() => false, 200);

            Assert.Equal("历史告警读取完成", Tip.Text);
            Assert.True(Get<Button>(his, "btnRead").Enabled);
            Assert.Empty(Get<ListView>(his, "listViewHis").Items);
            Assert.Equal(new byte[] { 0, 0 }, NextFrame().Skip(2).Take(2)); // the periodic read, no request for record 2
        }

        /// <summary>
        /// The request writes 1 to register 0x3000 with function 0x06, and the board's echo of that
        /// frame is taken as success.
        /// </summary>
        [Fact]
        public void HistoryErase_Serial_WritesOneTo0x3000_AndShowsSuccess()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_SERIAL;

            Click(his, "btnErase_Click");
            byte[] frame = NextFrame();
            Assert.Equal(Crc(0x81, 0x06, 0x30, 0x00, 0x00, 0x01), frame);
            comm.ProcessRcvMsg(0, Crc(0x51, 0x06, 0x30, 0x00, 0x00, 0x01));

            Assert.True(Pump(() => Tip.Text == "擦除历史告警数据成功！"));
        }

        /// <summary>
        /// A reply with all-zero data on the answering ID is shown as a failed erase.
        /// </summary>
        [Fact]
        public void HistoryErase_Can_RefusedByTheBoard_ShowsFailure()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;

            Click(his, "btnErase_Click");
            Assert.True(new CanComm().GetBytesToEventSendBuf(out uint id, out _, out _));
            Assert.Equal(0x16380180u, id);
            comm.ProcessRecMsg(0x16388001, 8, new byte[8]);

            Assert.True(Pump(() => Tip.Text == "擦除历史告警数据失败！"));
        }

        /// <summary>
        /// The version string is placed at 0x4000 = 16384, so the 17000-byte image holds all 16 of
        /// its bytes. The log's second line is the dropped path, and its third ends with the string
        /// after "]  ".
        /// </summary>
        [Fact]
        public void UpgradeDrop_LogsTheFileAndItsVersion()
        {
            byte[] image = new byte[17000];
            Encoding.ASCII.GetBytes("1026SIM-BMS-FW..").CopyTo(image, 0x4000);

            Drop(image);

            string[] log = Log.Items.Cast<string>().ToArray();
            Assert.Equal(3, log.Length);
            Assert.Equal(bin, log[1]);
            Assert.EndsWith("]  1026SIM-BMS-FW..", log[2]);
        }

        /// <summary>
        /// 0xA000 is 40960 bytes. Drop runs synchronously, so any message box it opened would run
        /// its own modal loop, where the 50 ms timer ticks, records the form and closes it. An
        /// empty list therefore means no modal form appeared.
        /// </summary>
        [Fact]
        public void UpgradeDrop_A40KbImage_IsLoadedWithoutAnErrorBox()
        {
            byte[] image = new byte[0xA000];
            Encoding.ASCII.GetBytes("1026SIM-BMS-FW..").CopyTo(image, 0x4000);
            var boxes = new List<Form>();
            var closer = new System.Windows.Forms.Timer { Interval = 50, Enabled = true };
            closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => { boxes.Add(f); f.Close(); });

            Drop(image);
            closer.Dispose();

            Assert.Empty(boxes);
            Assert.EndsWith("]  1026SIM-BMS-FW..", Log.Items.Cast<string>().Last());
        }

        /// <summary>
        /// The 300-byte image makes two 256-byte blocks, the second padded with 212 zeros. Each
        /// 0xF02 write declares 131 registers, which is 262 bytes: 4 address, 256 data and 2 CRC
        /// bytes. The address divided by 256 gives the block. A 0xF04 reply after the second block
        /// makes the page resend block 0, giving the order 0, 1, 0, 1.
        /// </summary>
        [Fact]
        public void UpgradeSerial_SendsFramedBlocks_HonoursAResend_AndReportsSuccess()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_SERIAL;
            byte[] image = Enumerable.Range(0, 300).Select(i => (byte)(i * 7)).ToArray();
            Drop(image);
            var blocks = new List<int>();
            var progressThreads = new List<Thread>();
            // Records the thread of every progress text change, so the last assertion can check
            // that each change ran on the test's UI thread.
            Get<Button>(up, "btnProgress").TextChanged += (s, e) => progressThreads.Add(Thread.CurrentThread);

            Click(up, "btnUpgrade_Click");
            Pump(() =>
            {
                byte[] f = NextFrame();
                if (f.Length > 0)
                {
                    // Block writes are answered with their register count of 131, and every other
                    // write with 0xAA00.
                    int reg = f[2] << 8 | f[3], value = reg == 0xF02 ? 131 : 0xAA00;
                    if (reg == 0xF02)
                    {
                        int block = (f[6] << 24 | f[7] << 16 | f[8] << 8 | f[9]) / 256;
                        byte[] data = f.Skip(10).Take(256).ToArray();
                        Assert.Equal(131, f[4] << 8 | f[5]);
                        Assert.Equal(image.Skip(block * 256).Concat(new byte[256]).Take(256), data);
                        Assert.Equal(vmUtility.CalcCrc16(data, 256), f.Skip(266).Take(2));
                        blocks.Add(block);
                        if (blocks.Count == 2)
                        {
                            reg = 0xF04; value = 0; // the board asks for block 0 again
                        }
                    }
                    comm.ProcessRcvMsg(0, Crc(0x51, 0x10, (byte)(reg >> 8), (byte)reg, (byte)(value >> 8), (byte)value));
                }
                return vmStaticData.vmUpgradeStep == 0;
            }, 8000);

            Assert.Equal(new[] { 0, 1, 0, 1 }, blocks);
            string[] log = Log.Items.Cast<string>().ToArray();
            Assert.Contains(log, l => l.EndsWith("ReSend addr = 0x8022000"));
            Assert.EndsWith("升级成功...", log.Last());
            Assert.Equal("100%", Get<Button>(up, "btnProgress").Text);
            Assert.All(progressThreads, t => Assert.Same(Thread.CurrentThread, t)); // the worker leaves the button to the UI thread
        }

        /// <summary>
        /// The 100-byte image is one block. board echoes every 0x10 write's register with 0xAA, 0;
        /// it stores the address field of writes whose register low byte is 0x02 and counts writes
        /// whose low byte is 0x03. It returns false, so the second Pump runs the full 2500 ms.
        /// After the clear, only one more block-0 write and one finish are expected in total, so a
        /// second running upgrade would show up as extra writes.
        /// </summary>
        [Fact]
        public void UpgradeSerial_ClickedAgainWhileABlockIsOnItsWay_RunsOneUpgradeOnly()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_SERIAL;
            Drop(new byte[100]);
            var blocks = new List<int>();
            int finishes = 0;
            Func<bool> board = () =>
            {
                byte[] f = NextFrame();
                if (f.Length > 0 && f[1] == 0x10)
                {
                    if (f[3] == 0x02) blocks.Add(f[6] << 24 | f[7] << 16 | f[8] << 8 | f[9]);
                    if (f[3] == 0x03) finishes++;
                    comm.ProcessRcvMsg(0, Crc(0x51, 0x10, f[2], f[3], 0xAA, 0));
                }
                return false;
            };

            Click(up, "btnUpgrade_Click");
            Pump(() => board() || blocks.Count == 1);
            blocks.Clear();
            Click(up, "btnUpgrade_Click"); // the first worker is in its 400 ms pause after block 0
            Pump(board, 2500);

            Assert.Equal(new[] { 0 }, blocks);
            Assert.Equal(1, finishes);
            Assert.Equal(0, vmStaticData.vmUpgradeStep);
        }

        /// <summary>
        /// The high 16 ID bits give the frame kind. Kind 1 opens the upgrade. Each block is one
        /// kind 2 with its address, 32 kind-3 frames of 8 bytes (256 bytes) and a kind 4 with those
        /// bytes' CRC. Kind 6 ends it. Only kinds 1 and 6 are answered, on the same high bits with
        /// low bits 0x8001 and 0xAA first. The 300 bytes form blocks at addresses 0 and 256, padded
        /// with 212 zeros.
        /// </summary>
        [Fact]
        public void UpgradeCan_SendsEachBlockAsAddressDataAndCrcFrames_AndReportsSuccess()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;
            byte[] image = Enumerable.Range(0, 300).Select(i => (byte)(i * 5)).ToArray();
            Drop(image);
            var frames = new List<uint>();
            var addresses = new List<int>();
            var data = new List<byte>();

            Click(up, "btnUpgrade_Click");
            Pump(() =>
            {
                while (new CanComm().GetBytesToEventSendBuf(out uint id, out _, out byte[] d))
                {
                    frames.Add(id >> 16);
                    if (id >> 16 == 2) addresses.Add(d[0] << 24 | d[1] << 16 | d[2] << 8 | d[3]);
                    if (id >> 16 == 3) data.AddRange(d);
                    if (id >> 16 == 4) Assert.Equal(vmUtility.CalcCrc16(data.Skip(data.Count - 256).ToArray(), 256), d.Take(2));
                    if (id >> 16 == 1 || id >> 16 == 6) comm.ProcessRecMsg((id & 0xFFFF0000) | 0x8001, 8, new byte[] { 0xAA, 0, 0, 0, 0, 0, 0, 0 });
                }
                return vmStaticData.vmUpgradeStep == 0;
            }, 8000);

            var block = new uint[] { 2 }.Concat(Enumerable.Repeat(3u, 32)).Concat(new uint[] { 4 });
            Assert.Equal(new uint[] { 1 }.Concat(block).Concat(block).Concat(new uint[] { 6 }), frames);
            Assert.Equal(new[] { 0, 256 }, addresses);
            Assert.Equal(image.Concat(new byte[212]), data);
            Assert.EndsWith("升级成功...", Log.Items.Cast<string>().Last());
            Assert.Equal("100%", Get<Button>(up, "btnProgress").Text);
        }

        /// <summary>
        /// 0x1000000 bytes of value 1 sum to 0x1000000, which the 0x0F01 request must carry whole
        /// in bytes 6..9. Pump allows up to 3 s for that request to appear.
        /// </summary>
        [Fact]
        public void UpgradeSerial_RequestCarriesTheWholeSumOfALargeImage()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_SERIAL;
            Drop(Enumerable.Repeat((byte)1, 0x1000000).ToArray()); // large enough that adding up its sum takes a while
            byte[] f = null;

            Click(up, "btnUpgrade_Click");

            Assert.True(Pump(() => (f = NextFrame()).Length > 0));
            Assert.Equal(new byte[] { 0x0F, 0x01 }, f.Skip(2).Take(2));
            Assert.Equal(0x1000000, f[6] << 24 | f[7] << 16 | f[8] << 8 | f[9]);
        }

        /// <summary>
        /// The reply to the opening frame starts with 0x55 followed by a cause byte. The log's
        /// second-to-last line is the cause text, and its last line is the failure.
        /// </summary>
        [Fact]
        public void UpgradeCan_RefusedRequest_ShowsTheBoardsCause()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;
            Drop(new byte[300]);

            Click(up, "btnUpgrade_Click");
            Assert.True(Pump(() => new CanComm().GetBytesToEventSendBuf(out _, out _, out _)));
            comm.ProcessRecMsg(0x00018001, 8, new byte[] { 0x55, 7, 0, 0, 0, 0, 0, 0 });

            Assert.True(Pump(() => vmStaticData.vmUpgradeStep == 0));
            string[] log = Log.Items.Cast<string>().ToArray();
            Assert.EndsWith("程序与保护板不一致...", log[log.Length - 2]);
            Assert.EndsWith("升级失败...", log.Last());
        }

        /// <summary>
        /// Every 0x0F01 request is answered only by a timeout, so four requests (the first plus
        /// three resends) come before the failure line.
        /// </summary>
        [Fact]
        public void UpgradeSerial_SilentBoard_ResendsTheRequestThreeTimes_ThenFails()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_SERIAL;
            Drop(new byte[300]);
            int requests = 0;

            Click(up, "btnUpgrade_Click");
            Pump(() =>
            {
                byte[] f = NextFrame();
                if (f.Length > 0 && f[2] == 0x0F && f[3] == 0x01)
                {
                    requests++;
                    comm.PostTimeoutMsg(1000);
                }
                return vmStaticData.vmUpgradeStep == 0;
            }, 5000);

            Assert.Equal(4, requests);
            Assert.EndsWith("升级失败...", Log.Items.Cast<string>().Last());
        }
    }
}
