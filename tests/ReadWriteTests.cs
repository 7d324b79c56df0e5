/*
 * Drives the read and write pages through FrmMain with no port open. Clicks call private handlers,
 * and the frames they queue are drained straight from the Modbus and CAN send queues. The board's
 * replies are then built by hand and fed to a SerialComm bound to the main window. Decoded replies
 * reach the pages as posted window messages, so Flush or Pump must run the message loop before
 * labels or result icons change. The helpers turn frames back into registers and words, so each
 * test can assert a field's scaling; Boxes answers the modal message and file dialogs that
 * set-all, presets and config files raise.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SyneTia.Comm;
using SyneTia.Forms;
using SyneTia.ViewModel;
using Xunit;
using static SyneTia.Tests.TestSupport;

namespace SyneTia.Tests
{
    /// <summary>What the read page and the write page do, through FrmMain as the program joins them.</summary>
    public class ReadWriteTests : IDisposable
    {
        readonly FrmMain main = new FrmMain();
        readonly FrmReadData read;
        readonly FrmWriteData write;
        /// <summary>
        /// The receive side: replies given to it are decoded and posted to main once the
        /// constructor binds it.
        /// </summary>
        readonly SerialComm comm = new SerialComm();

        public ReadWriteTests()
        {
            vmStaticData.vmLanguage = "zh-CN";
            vmStaticData.StaticDataInit();
            vmStaticData.vmAddress = 1;
            // Pack-voltage defaults multiply by this cell count, e.g. 16 x 4.1 = 65.6 V.
            vmStaticData.vmVoltNum = 16;
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_SERIAL;
            vmStaticData.vmEventResult.Clear();
            // Both send queues are initialised before each test, and only then do SentModbus and
            // SentCan read them.
            new ModbusRtu().ModbusSendInit();
            new CanComm().CanCommInit();
            Get<System.Windows.Forms.Timer>(main, "timerComm").Enabled = false; // no link is open
            read = Get<FrmReadData>(main, "frmReadData_Vrb");
            write = Get<FrmWriteData>(main, "frmWriteData_Vrb");
            write.SetFatherFrm(main);
            comm.BandSerialPort(new System.IO.Ports.SerialPort(), main.Handle);
        }

        public void Dispose()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_NONE;
            main.Dispose();
        }

        /// <summary>Handles the messages posted so far.</summary>
        static void Flush()
        {
            // Twenty short rounds of DoEvents handle posted messages, including messages those
            // post in turn. It waits for no condition, so it suits checking that something has not
            // changed yet.
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }
        }

        static string Clock(DateTime t)
        {
            // Fields are not zero-padded, so 9:07:05 is written 9:7:5, matching the page's clock
            // label.
            return string.Format("{0}/{1}/{2} {3}:{4}:{5}", t.Year, t.Month, t.Day, t.Hour, t.Minute, t.Second);
        }

        string Label(string name) { return Get<Label>(read, name).Text; }

        void Box(string name, string text) { Get<TextBox>(write, name).Text = text; }

        string Box(string name) { return Get<TextBox>(write, name).Text; }

        /// <summary>The result icon: 1 success, 0 failure, 2 pending (no picture).</summary>
        int Icon(string button)
        {
            Image img = Get<Button>(write, button).BackgroundImage;
            // -1 means a picture that is neither resource, so it fails any 0, 1 or 2 comparison.
            return img == null ? 2 : Same(img, Res("Yes")) ? 1 : Same(img, Res("No")) ? 0 : -1;
        }

        /// <summary>Modbus frames the program sends next, as the serial timer takes them (each one becomes a pending request).</summary>
        static List<byte[]> SentModbus()
        {
            List<byte[]> l = new List<byte[]>();
            // Each call takes one frame off the queue, until the read pointer meets the write
            // pointer.
            while (ModbusRtu.queueReadPointer != ModbusRtu.queueWritePointer)
            {
                l.Add(new ModbusRtu().GetBytesToModbusRtuSendBuffer().ToArray());
            }
            return l;
        }

        /// <summary>Register -> written words of the 0x06/0x10 frames (0x10: the words follow the count at once).</summary>
        static Dictionary<int, int[]> Written(List<byte[]> frames)
        {
            // Reads (function 3) are dropped, and a register written twice in one batch makes
            // ToDictionary throw. The 0x10 word count comes from byte 5 only. Example:
            // 81-06-01-1C-00-19 maps register 0x11C to {25}.
            return frames.Where(f => f[1] != 3).ToDictionary(f => f[2] << 8 | f[3], f => f[1] == 6
                ? new[] { f[4] << 8 | f[5] }
                : Enumerable.Range(0, f[5]).Select(i => f[6 + 2 * i] << 8 | f[7 + 2 * i]).ToArray());
        }

        /// <summary>The board's echo of a write: the request's first six bytes from address 0x51.</summary>
        void Echo(byte[] request)
        {
            byte[] f = request.Take(6).ToArray();
            f[0] = 0x51;
            // The CRC over those six bytes is appended, so the echo repeats the request's register
            // and value.
            comm.ProcessRcvMsg(0, f.Concat(vmUtility.CalcCrc16(f, 6)).ToArray());
        }

        /// <summary>CAN frames the program sends next: (id, data).</summary>
        static List<Tuple<uint, byte[]>> SentCan()
        {
            List<Tuple<uint, byte[]>> l = new List<Tuple<uint, byte[]>>();
            while (new CanComm().GetBytesToEventSendBuf(out uint id, out _, out byte[] data))
            {
                l.Add(Tuple.Create(id, data));
            }
            return l;
        }

        /// <summary>The board's CAN answer to request id (command in the top 16 bits) from board 1.</summary>
        void CanReply(uint requestId, params byte[] data)
        {
            // The command half of the id is kept and the low half becomes 0x8001; data is padded
            // with zeros or cut to exactly 8 bytes, so 0x16B00180 is answered as 0x16B08001.
            comm.ProcessRecMsg(requestId & 0xFFFF0000 | 0x8001, 8, data.Concat(new byte[8]).Take(8).ToArray());
        }

        /// <summary>Answers every modal box (message box, file dialog) with the next answer (OK when none is left) and records its message.</summary>
        sealed class Boxes : IDisposable
        {
            public readonly List<string> Seen = new List<string>();
            /// <summary>
            /// A WinForms timer ticks on the UI thread, so it runs even while the test is blocked
            /// inside ShowDialog.
            /// </summary>
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 30 };

            public Boxes(params DialogResult[] answers)
            {
                Queue<DialogResult> q = new Queue<DialogResult>(answers);
                timer.Tick += delegate
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                    if (box != null)
                    {
                        // A message box's body is read from a field named msgbox_text where its
                        // type has one; other dialogs are recorded by their caption.
                        FieldInfo text = box.GetType().GetField("msgbox_text", Any);
                        Seen.Add(text != null ? (string)text.GetValue(box) : box.Text);
                        // Setting DialogResult closes the modal form; answers are used in order,
                        // then OK.
                        box.DialogResult = q.Count > 0 ? q.Dequeue() : DialogResult.OK;
                    }
                };
                timer.Start();
            }

            public void Dispose() { timer.Dispose(); }
        }

        [Fact]
        public void ReadPage_Serial_ReadAllFillsTheStoredParameters()
        {
            Click(read, "btnReadAll_Click");

            List<byte[]> sent = SentModbus();
            // Two reads from board 1 (0x81): 0x78 = 120 registers from 0x100, then 0x68 = 104 from
            // 0x178, which ends at 0x1E0.
            Assert.Equal(new[] { "81-03-01-00-00-78", "81-03-01-78-00-68" }, sent.Select(f => BitConverter.ToString(f, 0, 6)));
            // Block 0x178 (versions, SN, level-3 values), then block 0x100, whose message redraws the page.
            comm.ProcessRcvMsg(0, Reply(104, 0x18D - 0x178, 'S' << 8 | 'N', 0x18E - 0x178, '7' << 8, 0x1C3 - 0x178, 3700));
            comm.ProcessRcvMsg(0, Reply(120, 0x11C - 0x100, 25, 0x130 - 0x100, 3550, 0x115 - 0x100, 6, 0x113 - 0x100, 2,
                0x133 - 0x100, 2000, 0x145 - 0x100, 31050, 0x129 - 0x100, 24 << 8 | 5, 0x12A - 0x100, 20 << 8,
                0x10D - 0x100, 0x8000, 0x10E - 0x100, 500));
            // The redraw that fills lblBalCur comes from the 0x100 block's message, so that block
            // is sent last.
            Pump(() => Label("lblBalCur") != "");

            // Worked values: 25 tenths is 2.5; 3550 mV is 3.55; 2000 thousandths of a second is 2;
            // (31050 - 30000) / 10 = 105 A; 6 tens of seconds is 60; 24<<8|5 and 20<<8 give
            // 240520.
            Assert.Equal("2.5", Label("lblBalCur"));
            Assert.Equal("3.55", Label("lblCellVoltHighSet1"));
            Assert.Equal("3.7", Label("lblCellVoltHighSet3"));
            Assert.Equal("2", Label("lblCellVoltHighFltSet2"));
            Assert.Equal("105", Label("lblDsgCurSet1"));
            Assert.Equal("60", Label("lblSleepTime"));
            Assert.Equal("240520", Label("lblMakeDate"));
            Assert.Equal("2147484.148", Label("lblChgTotalAh")); // 0x8000 * 65536 + 500, in thousandths
            // Each register packs two characters, high byte first.
            Assert.StartsWith("SN7", Label("lblSn"));
            // Battery type 2 highlights the third type button.
            Assert.Equal(Color.White, Get<Button>(read, "btnBatType3").ForeColor);
        }

        [Fact]
        public void ReadPage_Can_ReadAllFillsTheStoredParameters()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;

            Click(read, "btnReadAll_Click");

            List<Tuple<uint, byte[]>> sent = SentCan();
            Assert.Contains(sent, s => s.Item1 == 0x16B50180 && s.Item2[2] == 0x32); // level-3 discharge delay
            // 57 requests fall in the command range 0x16B0 to 0x16BD.
            Assert.Equal(14 * 4 + 1, sent.Count(s => s.Item1 >> 16 >= 0x16B0 && s.Item1 >> 16 <= 0x16BD));
            CanReply(0x16B00180, 1, 2, 0x11, 0x0D, 0xDE);       // cell over-voltage level 1: 3550 mV
            // 0x70E4 = 28900 = 30000 - 1100.
            CanReply(0x16B40180, 1, 2, 0x21, 0x70, 0xE4);       // charge over-current level 2: 30000 - 110 A x 10
            CanReply(0x16130180, 0, 25);                        // balance current 2.5 A
            // 0x0186A4 = 100004, shown as 100.004.
            CanReply(0x160D0180, 0, 1, 0x86, 0xA4);             // discharged in all: 100004 thousandths
            CanReply(0x16330180, 1, (byte)'S', (byte)'N', (byte)'7');
            CanReply(0x161D0180, 2);                            // battery type 2
            // The serial number and the level-2 charge current arrive through different messages,
            // so both are waited for.
            Pump(() => Label("lblSn") != "" && Label("lblChgCurSet2") != "");

            Assert.Equal("3.55", Label("lblCellVoltHighSet1"));
            Assert.Equal("110", Label("lblChgCurSet2"));
            Assert.Equal("2.5", Label("lblBalCur"));
            Assert.Equal("100.004", Label("lblDsgTotalAh"));
            Assert.StartsWith("SN7", Label("lblSn"));
            Assert.Equal(Color.White, Get<Button>(read, "btnBatType3").ForeColor);
        }

        [Fact]
        public void PackClock_FollowsTheBoard_AndIsSetFromThePcClockWhenOutOfStep()
        {
            // Serial: the board's clock is an hour behind.
            DateTime b = DateTime.Now.AddHours(-1);
            // Registers 97-99 pack year-2000 with month, day with hour, and minute with second,
            // one byte each, high byte first.
            comm.ProcessRcvMsg(0, Reply(127, 97, (b.Year - 2000) << 8 | b.Month, 98, b.Day << 8 | b.Hour, 99, b.Minute << 8 | b.Second));
            Pump(() => Label("lblRtc") != "");
            DateTime now = DateTime.Now;

            Assert.Equal(Clock(b), Label("lblRtc"));
            // The program answers by writing the PC clock to 0x123 as three words, packed the same
            // way.
            int[] set = Written(SentModbus())[0x123];
            Assert.Equal(new[] { (now.Year - 2000) << 8 | now.Month, now.Day << 8 | now.Hour }, set.Take(2));
            // Seconds tick between the write and now, so a lag of up to two seconds is allowed.
            Assert.InRange(now.Minute * 60 + now.Second - ((set[2] >> 8) * 60 + (set[2] & 0xFF)), 0, 2);

            // CAN: a clock in step is left alone (the first pass only asks for the versions), one out of step is set.
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;
            foreach (DateTime t in new[] { DateTime.Now, DateTime.Now.AddMinutes(-3) })
            {
                // The CAN clock frame carries year-2000, month, day, hour, minute and second as
                // single bytes.
                comm.ProcessRecMsg(0x040C8001, 8, new byte[] { (byte)(t.Year - 2000), (byte)t.Month, (byte)t.Day, (byte)t.Hour, (byte)t.Minute, (byte)t.Second, 0, 0 });
                comm.ProcessRecMsg(0x04008001, 8, new byte[] { 1, 0x0C, 0xE4, 0, 0, 0, 0, 0 });
                Pump(() => Label("lblRtc") == Clock(t));
            }
            List<Tuple<uint, byte[]>> sent = SentCan();

            // Only the pass with the clock three minutes behind led to a clock write.
            Assert.Equal(1, sent.Count(s => s.Item1 == 0x161A0180));
            byte[] rtc = sent.Single(s => s.Item1 == 0x161A0180).Item2;
            Assert.Equal(new[] { (byte)(now.Year - 2000), (byte)now.Month, (byte)now.Day }, rtc.Take(3));
        }

        [Fact]
        public void WriteGroup_Serial_ShowsSuccessWhenEveryWriteIsEchoed_SkippingAnEmptyBox()
        {
            Box("textBoxBalCur", "2.5");
            Box("textBoxBalStartVolt", "3.45");

            Click(write, "btnSetParam1_Click");

            List<byte[]> sent = SentModbus();
            Dictionary<int, int[]> w = Written(sent);
            Assert.Equal(new[] { 0x119, 0x11C, 0x11A }, w.Keys); // balance delta-voltage box empty: skipped
            // 0x11C gets 2.5 x 10 = 25 and 0x11A gets 3.45 x 1000 = 3450.
            Assert.Equal(new[] { 1, 25, 3450 }, w.Values.Select(v => v.Single()));
            Echo(sent[0]);
            Echo(sent[1]);
            Flush();
            // With two of three writes echoed, the icon is still pending.
            Assert.Equal(2, Icon("btnSetParam1Result"));
            Echo(sent[2]);
            Pump(() => Icon("btnSetParam1Result") != 2);
            Assert.Equal(1, Icon("btnSetParam1Result"));
        }

        [Fact]
        public void WriteGroup_Serial_AnEchoOfAnotherValueFails()
        {
            Box("textBoxDriftCur", "0.5");
            Click(write, "btnSetParam5_Click");
            byte[] request = SentModbus().Single(f => (f[2] << 8 | f[3]) == 0x11F);

            // Byte 5 is the low byte of the written 5 (0.5 x 10).
            request[5] = 6; // the board echoes 0.6 A
            Echo(request);

            Pump(() => Icon("btnSetParam5Result") != 2);
            Assert.Equal(0, Icon("btnSetParam5Result"));
        }

        [Fact]
        public void WriteGroup_Can_FailsAtOnceOnARefusedWrite()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;
            Box("textBoxCellVoltHigh1", "3.55");
            Box("textBoxCellVoltHigh2", "3.65");
            Box("textBoxCellVoltLow1", "2.9");

            Click(write, "btnSetPro1_Click");

            List<Tuple<uint, byte[]>> sent = SentCan();
            // Bytes 3-4 hold the value in mV: 0x0DDE = 3550, 0x0E42 = 3650, 0x0B54 = 2900.
            Assert.Equal(new[] { "16800180:FF-02-11-0D-DE", "16800180:FF-02-21-0E-42", "16820180:FF-02-11-0B-54" },
                sent.Select(s => s.Item1.ToString("X8") + ":" + BitConverter.ToString(s.Item2, 0, 5)));
            CanReply(sent[0].Item1, 1);
            CanReply(sent[1].Item1, 0); // the board refuses this value
            Pump(() => Icon("btnSetPro1Result") != 2);
            // The first 0 answer fails the group at once, before the third write is answered.
            Assert.Equal(0, Icon("btnSetPro1Result"));
            CanReply(sent[2].Item1, 1);
            Flush();
            // A later success does not undo the failure.
            Assert.Equal(0, Icon("btnSetPro1Result"));
        }

        [Fact]
        public void WriteGroup_ClockWriteIsNotCounted()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;
            Box("textBoxSoc", "50");
            Click(write, "btnSetParam6_Click");
            List<Tuple<uint, byte[]>> sent = SentCan();
            Assert.Equal(new uint[] { 0x161E0180, 0x161A0180 }, sent.Select(s => s.Item1));

            CanReply(0x161A0180, 0); // the clock write's answer decides nothing
            Flush();
            // With only the refused clock write answered, the group stays pending.
            Assert.Equal(2, Icon("btnSetParam6Result"));
            CanReply(0x161E0180, 1);
            Pump(() => Icon("btnSetParam6Result") != 2);

            Assert.Equal(1, Icon("btnSetParam6Result"));
        }

        [Fact]
        public void WriteGroup_FailsWhenAWriteTimesOut()
        {
            Box("textBoxDriftCur", "0.5");
            Click(write, "btnSetParam5_Click");
            Assert.Equal(5, Written(SentModbus())[0x11F].Single());

            comm.PostTimeoutMsg(1000); // no answer within the request's 1000 ms

            Pump(() => Icon("btnSetParam5Result") != 2);
            Assert.Equal(0, Icon("btnSetParam5Result"));
        }

        [Fact]
        public void Values_AreScaledPerRegister()
        {
            Box("textBoxCellVoltHigh1", "3.65");
            Box("textBoxCellVoltHigh4", "2");
            Box("textBoxSumVoltHigh1", "58.4");
            Box("textBoxSumVoltHigh4", "1.001");             // 1.001 x 1000 is just under 1001 in binary
            Box("textBoxChgCurHigh1", "105");
            Box("textBoxDsgCurHigh1", "105");
            Box("textBoxChgTempHigh1", "-5");
            Box("textBoxChgTotalAh", "1234.5");
            Box("textBoxSleepTime", "3600");
            Box("textBoxSoc", "85.6");

            // Each group click queues its writes; all of them are drained together below.
            foreach (string group in new[] { "btnSetPro1_Click", "btnSetPro2_Click", "btnSetPro3_Click", "btnSetPro6_Click", "btnSetParam2_Click", "btnSetParam5_Click", "btnSetParam6_Click" })
            {
                Click(write, group);
            }

            Dictionary<int, int[]> w = Written(SentModbus());
            Assert.Equal(3650, w[0x130].Single());            // V x 1000
            Assert.Equal(2000, w[0x133].Single());            // delay s x 1000
            Assert.Equal(584, w[0x138].Single());             // pack V x 10
            Assert.Equal(1001, w[0x13B].Single());            // delay s x 1000, rounded
            Assert.Equal(30000 - 1050, w[0x140].Single());    // charge A: 30000 - A x 10
            Assert.Equal(30000 + 1050, w[0x145].Single());    // discharge A: 30000 + A x 10
            Assert.Equal(35, w[0x14A].Single());              // degrees + 40
            // 1234.5 x 1000 = 1234500 = 18 x 65536 + 54852.
            Assert.Equal(new[] { 18, 54852 }, w[0x10D]);      // Ah x 1000 in two registers, high first
            Assert.Equal(360, w[0x115].Single());             // s / 10
            Assert.Equal(856, w[0x116].Single());             // % x 10
        }

        [Fact]
        public void RangeCheck_BoundsAreInclusive_AnEntryOutsideFailsTheGroupAtOnce()
        {
            // 100 is SOC's upper bound and must pass; 65.536 lies outside the over-voltage range.
            Box("textBoxSoc", "100");
            Box("textBoxCellVoltHigh1", "65.536");
            Box("textBoxCellVoltHigh2", "3.65");

            Click(write, "btnSetParam6_Click");
            Click(write, "btnSetPro1_Click");

            // The bad box fails its group's icon at once, while the SOC group stays pending until
            // answered.
            Assert.Equal(0, Icon("btnSetPro1Result"));
            Assert.Equal(2, Icon("btnSetParam6Result"));
            Dictionary<int, int[]> w = Written(SentModbus());
            // 100 % x 10 = 1000.
            Assert.Equal(1000, w[0x116].Single());
            Assert.False(w.ContainsKey(0x130));
            Assert.True(w.ContainsKey(0x131)); // the group's other writes still go out
        }

        [Fact]
        public void SetAll_EndsInTheFailureMessageWhenOneWriteIsRefused()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;
            Box("textBoxBalCur", "1");
            Box("textBoxDsgTempLow1", "-15");

            using (Boxes boxes = new Boxes())
            {
                Click(write, "btnConfigAll_Click");
                foreach (Tuple<uint, byte[]> s in SentCan())
                {
                    // 0x1612 is the balance current's command; every other write is accepted.
                    CanReply(s.Item1, (byte)(s.Item1 >> 16 == 0x1612 ? 0 : 1)); // the balance current is refused
                }
                Pump(() => boxes.Seen.Count > 0);

                Assert.Equal(new[] { "设置失败" }, boxes.Seen);
            }
            Assert.Equal(0, Icon("btnSetParam1Result"));
            Assert.Equal(1, Icon("btnSetParam3Result"));
            Assert.Equal(1, Icon("btnSetPro7Result"));
        }

        [Fact]
        public void BatteryTypePreset_AsksFirst_ThenFillsAndSendsItsGroups()
        {
            using (Boxes boxes = new Boxes(DialogResult.OK))
            {
                // The preset first asks for confirmation, answered OK here, then fills the boxes
                // and sends.
                Click(write, "btnBatType3_Click");
                List<byte[]> sent = SentModbus();
                Dictionary<int, int[]> w = Written(sent);
                Assert.Equal(2, w[0x113].Single());                // type 2 (lithium titanate)
                Assert.Equal(2650, w[0x130].Single());
                Assert.Equal(424, w[0x138].Single());                 // 16 cells x 2.65 V, x 10
                Assert.Equal("2.65", Box("textBoxCellVoltHigh1"));
                // Every write is echoed, and the second box seen is the success message.
                sent.ForEach(Echo);
                Pump(() => boxes.Seen.Count > 1);

                Assert.Equal(2, boxes.Seen.Count);
                Assert.Equal("设置成功", boxes.Seen[1]);
            }
            using (Boxes boxes = new Boxes(DialogResult.Cancel))
            {
                // Cancelling the confirmation sends nothing.
                Click(write, "btnBatType2_Click");

                Assert.Single(boxes.Seen);
                Assert.Empty(SentModbus());
                Assert.Equal(Color.White, Get<Button>(write, "btnBatType2").ForeColor);
            }
        }

        [Fact]
        public void Defaults_FillEveryBoxFromTheChemistryAndTheReadValues_AndSendNothing()
        {
            // Type 1 gives 4.1 V cells; a short-circuit current of 0 counts as unread; the read
            // 120 A discharge limit is copied.
            vmStaticData.vmNvmBatType = 1;
            vmStaticData.vmNvmShortCircuitCur = 0;
            vmStaticData.vmNvmDsgCurHigh[0, 1] = 120;
            Box("textBoxSn", "old");

            Click(write, "btnDefault_Click");

            Assert.Equal("4.1", Box("textBoxCellVoltHigh1"));
            Assert.Equal("65.6", Box("textBoxSumVoltHigh1"));     // 16 cells x 4.1 V
            Assert.Equal("300", Box("textBoxShortCurrent"));   // 0 read counts as not read
            Assert.Equal("120", Box("textBoxDsgCurHigh1"));
            // Default clears the serial number box.
            Assert.Equal("", Box("textBoxSn"));
            Assert.Empty(SentModbus());
        }

        [Fact]
        public void Defaults_InTheAfternoon_ShowTheClockIn24Hours()
        {
            string tz = Environment.GetEnvironmentVariable("TZ");
            // Etc/GMT signs are reversed: at UTC hour 10 this gives Etc/GMT-4, which is UTC+4, so
            // local time is 14.
            Environment.SetEnvironmentVariable("TZ", "Etc/GMT" + (DateTime.UtcNow.Hour - 14).ToString("+0;-0")); // local time 14:xx under Mono
            // Drops the cached local zone, so DateTime.Now follows the new TZ.
            TimeZoneInfo.ClearCachedData();
            try
            {
                Click(write, "btnDefault_Click");

                // HH is the 24-hour hour, 14 here, which a 12-hour format would show as 02.
                Assert.Equal(DateTime.Now.ToString("HH"), Box("textBoxRtc").Substring(0, 2));
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", tz);
                TimeZoneInfo.ClearCachedData();
            }
        }

        [Fact]
        public void BalanceSwitch_TogglesItsPicture_AndIsSentWithItsGroup()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;
            PictureBox sw = Get<PictureBox>(write, "pictureBoxBalSwitch");

            // The switch starts on; the first click turns it off and the second turns it back on.
            Click(write, "pictureBoxBalSwitch_Click");
            Assert.True(Same(sw.Image, Res("switch_off")));
            Click(write, "btnSetParam1_Click");
            Click(write, "pictureBoxBalSwitch_Click");
            Assert.True(Same(sw.Image, Res("switch_on")));
            Click(write, "btnSetParam1_Click");

            // Data byte 0 carries the switch: off (0) on the first send, on (1) on the second.
            Assert.Equal(new byte[] { 0, 1 }, SentCan().Where(s => s.Item1 == 0x16450180).Select(s => s.Item2[0]));
        }

        [Fact]
        public void ConfigFile_RoundTrip_KeyValueLines()
        {
            string path = Path.Combine(Path.GetTempPath(), "rwtests-" + Guid.NewGuid().ToString("N") + ".txt");
            Box("textBoxBalCur", "2.5");
            Box("textBoxCellVoltHigh1", "3.65");
            Box("textBoxCellVoltHigh4", "2");
            Box("textBoxSumVoltHigh1", "58.4");
            Click(write, "pictureBoxBalSwitch_Click");

            // The board number line goes first; the page adds its boxes as key:value lines to
            // vmUtility.strPackFile.
            write.FrmWriteData_SaveConfigParam("板号:1\r\n");
            File.WriteAllText(path, vmUtility.strPackFile); // what the save dialog writes to the chosen file
            string[] lines = File.ReadAllLines(path);
            // Every line splits into exactly two parts, so no key or value may contain a colon.
            Assert.All(lines, l => Assert.Equal(2, l.Split(':').Length));
            // Values are saved in register units, so 3.65 V is stored as 3650.
            Assert.Contains("OCV单体过充一级值:3650", lines);
            Box("textBoxBalCur", "9");
            Box("textBoxCellVoltHigh1", "");
            Box("textBoxCellVoltHigh4", "");
            Box("textBoxSumVoltHigh1", "");
            // Flipping the switch back on means the load must restore the saved off state.
            Click(write, "pictureBoxBalSwitch_Click");

            vmUtility.strPackFile = File.ReadAllText(path); // what the load dialog reads
            write.FrmWriteData_LoadConfigParam();
            File.Delete(path);

            Assert.Equal("2.5", Box("textBoxBalCur"));
            Assert.Equal("3.65", Box("textBoxCellVoltHigh1"));
            // The delay saved as 2000 thousandths comes back with one decimal, as 2.0.
            Assert.Equal("2.0", Box("textBoxCellVoltHigh4"));
            Assert.Equal("58.4", Box("textBoxSumVoltHigh1"));
            Assert.Equal(0, Get<int>(write, "BalSwitchSt"));
        }

        [Fact]
        public void ConfigDialogs_CancelChangesNothing()
        {
            Box("textBoxBalCur", "2.5");
            vmUtility.strPackFile = "主动均衡电流:1\r\n"; // left from an earlier save or load

            // Both dialogs are cancelled in turn.
            using (Boxes boxes = new Boxes(DialogResult.Cancel, DialogResult.Cancel))
            {
                Click(write, "btnLoadConfig_Click");
                Click(write, "btnSaveConfig_Click");
                Pump(() => boxes.Seen.Count == 2);

                Assert.Equal(2, boxes.Seen.Count);
            }
            // A cancelled load must not apply the left-over 1 A.
            Assert.Equal("2.5", Box("textBoxBalCur"));
        }
    }
}
