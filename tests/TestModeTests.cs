/*
 * Tests the test-mode page hosted in FrmMain by acting as both the user and the board. The page's
 * click handlers are invoked directly. The tests then read the CAN queue or the Modbus frames the
 * page produced, and feed replies back through SerialComm, whose messages reach the page through
 * FrmMain's window handle. vmStaticData is static and shared by every test, so the constructor and
 * Dispose reset the fields the tests change. CAN ids put the command in the upper 16 bits. A set
 * command is usually followed by a read of the next command number, and pictures and labels change
 * only when the board answers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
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
    /// <summary>
    /// What the test page does as FrmMain joins it: the page queues its requests in ModbusRtu / CanComm, the
    /// board's replies go to SerialComm, whose messages reach FrmMain.DefWndProc and the page. The test plays
    /// the board and the user (the page's own click handlers).
    /// </summary>
    public class TestModeTests : IDisposable
    {
        /// <summary>
        /// Built fresh for each test, since xUnit creates a new instance per test; Dispose releases
        /// it.
        /// </summary>
        readonly FrmMain main;
        readonly SerialComm comm;
        readonly FrmTestMode page;

        /// <summary>
        /// The static data is reset before FrmMain is created, so the new form and its page start
        /// with Chinese text, address 1, no passwords and no AT check running.
        /// </summary>
        public TestModeTests()
        {
            vmStaticData.vmLanguage = "zh-CN";
            vmStaticData.StaticDataInit();
            vmStaticData.vmAddress = 1;
            vmStaticData.vmEventResult.Clear();
            vmStaticData.vmSetPwdOk = vmStaticData.vmIsPwdOk = vmStaticData.vmSetShowOk = false;
            vmStaticData.vmCheckAt = 0;
            main = new FrmMain();
            Get<System.Windows.Forms.Timer>(main, "timerComm").Enabled = false; // ticks are run by hand
            comm = new SerialComm();
            // The port is never opened. Binding it to main.Handle is what routes received frames
            // to FrmMain and on to the page.
            comm.BandSerialPort(new SerialPort(), main.Handle);
            // Both send queues are initialised here so frames from earlier tests are not read back
            // as this test's output.
            new ModbusRtu().ModbusSendInit();
            new CanComm().CanCommInit();
            page = Get<FrmTestMode>(main, "frmTestMode_Vrb");
            // Runs the page's load handler as the form would, leaving the buttons and combo boxes
            // in their opening state.
            Click("FrmTestMode_Load");
        }

        public void Dispose()
        {
            // Resetting the link type keeps later tests or code from queuing frames on a link left
            // from this one.
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_NONE;
            vmStaticData.vmSetPwdOk = vmStaticData.vmIsPwdOk = vmStaticData.vmSetShowOk = false;
            vmStaticData.vmCheckAt = 0;
            main.Dispose();
        }

        T C<T>(string name) { return Get<T>(page, name); }

        void Click(string handler) { TestSupport.Click(page, handler); }

        void Text(string box, string text) { C<TextBox>(box).Text = text; }

        /// <summary>
        /// Expected Modbus single-register write. For example, Write(0xFC, 5350) gives 0x81 0x06
        /// 0x00 0xFC 0x14 0xE6, which is then passed through Crc.
        /// </summary>
        static byte[] Write(int reg, int value) { return Crc(0x81, 0x06, (byte)(reg >> 8), (byte)reg, (byte)(value >> 8), (byte)value); }

        /// <summary>The board's echo of a one-register write (from address 1), as SerialComm receives it.</summary>
        void Echo(byte[] request) { comm.ProcessRcvMsg(0, Crc(new byte[] { 0x51 }.Concat(request.Skip(1).Take(5)).ToArray())); }

        /// <summary>The CAN frames queued so far, as "id data".</summary>
        static List<string> CanSent()
        {
            var sent = new List<string>();
            // Drains the queue until GetBytesToEventSendBuf returns false, so a second call
            // returns only frames queued since the first. A fresh CanComm reaches the same queue
            // the page filled.
            while (new CanComm().GetBytesToEventSendBuf(out uint id, out _, out byte[] data))
            {
                sent.Add(id.ToString("X8") + " " + BitConverter.ToString(data));
            }
            return sent;
        }

        /// <summary>
        /// Expected outgoing frame. The id is (cmd &lt;&lt; 16) + 0x180, so 0x163C gives
        /// "163C0180". The data is zero-padded to eight bytes, so Req(0x163A, 1) reads
        /// "01-00-00-00-00-00-00-00". More than eight bytes would make the padding length negative
        /// and throw.
        /// </summary>
        static string Req(int cmd, params byte[] d) { return ((cmd << 16) + 0x180).ToString("X8") + " " + BitConverter.ToString(d.Concat(new byte[8 - d.Length]).ToArray()); }

        /// <summary>A frame from the board (address 1) to the program.</summary>
        void Board(int cmd, params byte[] d) { comm.ProcessRecMsg((uint)((cmd << 16) | 0x8001), 8, d.Concat(new byte[8 - d.Length]).ToArray()); }

        /// <summary>
        /// Maps the result button's background to a word: no image means no answer yet, and any
        /// other image is reported as "?" so an unexpected picture fails the assertion.
        /// </summary>
        string Icon(string button)
        {
            Image img = C<Button>(button).BackgroundImage;
            return img == null ? "pending" : Same(img, Res("Yes")) ? "ok" : Same(img, Res("No")) ? "fail" : "?";
        }

        bool On(string picture) { return Same(C<PictureBox>(picture).Image, Res("switch_on")); }

        [Fact]
        public void CurrentCalibration_Can_SendsZeroThenTheEnteredCurrentAs30000MinusTenths_HighByteFirst()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;

            Click("btnCur0A_Click");
            Text("textBoxCur10A", "12.5");
            Click("btnCur10A_1_Click");
            Text("textBoxCur10A", "-3");
            Click("btnCur10A_2_Click");

            // The zero point sends 30000 (0x7530) with selector 1. For 12.5 A, the tenths are 125,
            // so 30000 - 125 = 29875 = 0x74B3. For -3 A, 30000 + 30 = 30030 = 0x754E. Both
            // non-zero points use selector 2.
            Assert.Equal(new[] { Req(0x163C, 1, 0x75, 0x30), Req(0x163C, 2, 0x74, 0xB3), Req(0x163C, 2, 0x75, 0x4E) }, CanSent());
            Assert.Equal("pending", Icon("btnSet3Result"));
            Board(0x163C, 1);
            Assert.True(Pump(() => Icon("btnSet3Result") == "ok"));
        }

        [Fact]
        public void CurrentCalibration_OutOfRange_FailsAtOnceAndSendsNothing()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;
            Text("textBoxCur10A", "100.5");

            // 100.5 A is rejected before anything is queued, and the icon turns red without
            // waiting for a reply.
            Click("btnCur10A_1_Click");

            Assert.Empty(CanSent());
            Assert.Equal("fail", Icon("btnSet3Result"));
        }

        [Fact]
        public void VoltageCalibration_Serial_SendsHundredthsOfAVolt_AndShowsTheEcho()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_SERIAL;
            Text("textBoxVolt", "53.5");

            // 53.5 V is sent in hundredths, so 5350 is written to register 0xFC.
            Click("btnVolt2_Click");
            byte[] sent = NextFrame();
            Echo(sent);

            Assert.Equal(Write(0xFC, 5350), sent);
            Assert.True(Pump(() => Icon("btnSet4Result") == "ok"));
            Text("textBoxVolt", "40.05"); // x 100 is just under 4005 in binary
            Click("btnVolt1_Click");
            // 40.05 times 100 falls just under 4005 in floating point, yet 4005 is written, so the
            // page rounds rather than truncates.
            Assert.Equal(Write(0xFC, 4005), NextFrame());
        }

        [Fact]
        public void AddressGroup_Can_SendsTheShortCircuitSwitchThenTheAddress_GreenAfterBoth_AndReadsTheAddressBack()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;
            Click("pictureBoxPchSwitch_Click"); // on -> off, local only
            Text("textBoxBmsAddress", "2");

            // The short-circuit switch state, 0 here after the local toggle, is sent first, then
            // the address.
            Click("btnSet1_Click");

            Assert.Equal(new[] { Req(0x164E, 0), Req(0x1600, 2) }, CanSent());
            Board(0x164E, 1);
            // A reply to the switch alone leaves the icon pending, since the group needs the
            // address reply too.
            Assert.False(Pump(() => Icon("btnSet1Result") != "pending", 300));
            Board(0x1600, 1);
            Assert.True(Pump(() => Icon("btnSet1Result") == "ok"));
            // 0x1601 is the address read-back; its first byte becomes the label text.
            Board(0x1601, 2);
            Assert.True(Pump(() => C<Label>("lblBmsAddr").Text == "2"));
        }

        [Fact]
        public void Inverter_Can_SendsBrandAndPortInOneFrame_AndShowsTheBrandReadBack()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;
            C<ComboBox>("comboBoxInvProtocols").SelectedIndex = 3;
            C<ComboBox>("comboBoxInvPort").SelectedIndex = 1;

            Click("btnSet1_2_Click");

            // Brand index 3 and port index 1 travel together in one frame, followed by a read of
            // 0x1623.
            Assert.Equal(new[] { Req(0x1622, 3, 1), Req(0x1623, 3, 1) }, CanSent());
            Board(0x1622, 1);
            Board(0x1623, 3);
            // The read-back brand 3 is shown as a two-digit protocol number.
            Assert.True(Pump(() => C<Label>("lblInverter").Text == "协议03"));
            Assert.Equal("ok", Icon("btnSet1_2Result"));
        }

        [Fact]
        public void IronTowerAndLimitCurrent_StayLockedUntilTheSettingsPassword()
        {
            // The iron-tower and limit-current buttons need the settings password; the charger
            // button does not.
            Assert.False(C<Button>("btnSet1_3").Enabled);
            Assert.False(C<Button>("btnSet1_4").Enabled);
            Assert.True(C<Button>("btnSet1_5").Enabled);

            vmStaticData.vmSetPwdOk = true;
            // ShowData1 re-applies vmSetPwdOk to the buttons, so setting the flag alone changes
            // nothing on screen.
            page.ShowData1();

            Assert.True(C<Button>("btnSet1_3").Enabled);
            Assert.True(C<Button>("btnSet1_4").Enabled);
        }

        [Fact]
        public void IronTowerLimitCurrentAndCharger_Can_SetEach_ShowTheIconAndTheValueReadBack()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;
            C<ComboBox>("comboBoxIronTower").SelectedIndex = 2;
            C<ComboBox>("comboBoxLimitCurSwitch").SelectedIndex = 1;
            C<ComboBox>("comboBoxTCCharger").SelectedIndex = 1;

            Click("btnSet1_3_Click");
            Click("btnSet1_4_Click");
            Click("btnSet1_5_Click");

            // Each set is followed by its read-back, the command number plus one, in click order.
            Assert.Equal(new[] { Req(0x170E, 2), Req(0x170F, 2), Req(0x170C, 1), Req(0x170D, 1), Req(0x1712, 1), Req(0x1713, 1) }, CanSent());
            Board(0x170E, 1); Board(0x170F, 2);
            Board(0x170C, 1); Board(0x170D, 1);
            // A reply of 0 to the charger set turns its icon red, while replies of 1 turn the
            // other two green.
            Board(0x1712, 0); Board(0x1713, 0);
            Assert.True(Pump(() => C<Label>("lblTCCharger").Text == "禁用"));
            Assert.Equal(new[] { "ok", "ok", "fail" }, new[] { Icon("btnSet1_3Result"), Icon("btnSet1_4Result"), Icon("btnSet1_5Result") });
            Assert.Equal("模式2", C<Label>("lblIronTower").Text);
            Assert.Equal("Enable", C<Label>("lblLimitCurSwitch").Text);
        }

        [Fact]
        public void FanHeatKeyBuzzer_Can_SentAsOneGroupWithTheOffsets_GreenAfterTheFifthReply_AndReadBack()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;
            Text("textBoxFanStartTemp", "25");
            Text("textBoxHeatStartTemp", "-10");
            Text("textBoxHeatEndTemp", "5");
            C<ComboBox>("comboBoxKeyLogic").SelectedIndex = 2;
            C<ComboBox>("comboBoxBuzzerBit").SelectedIndex = 1;

            Click("btnSet2_Click");

            // Temperatures carry a +40 offset: 25 becomes 65, -10 becomes 30 and 5 becomes 45.
            // Key-logic index 2 is sent as 0xA5 and buzzer index 1 as 1.
            Assert.Equal(new[] { Req(0x1656, 65), Req(0x1657, 65), Req(0x160E, 30), Req(0x160F, 30), Req(0x1610, 45), Req(0x1611, 45),
                Req(0x1620, 0xA5), Req(0x1621, 0xA5), Req(0x1643, 1), Req(0x1644, 1) }, CanSent());
            foreach (int set in new[] { 0x1656, 0x160E, 0x1610, 0x1620 })
            {
                Board(set, 1);
            }
            // Four acknowledgements leave the icon pending; only the fifth, for the buzzer,
            // completes the group.
            Assert.False(Pump(() => Icon("btnSet2Result") != "pending", 300));
            Board(0x1643, 1);
            Assert.True(Pump(() => Icon("btnSet2Result") == "ok"));
            // The read-backs remove the offset again: 65 is shown as 25, 30 as -10 and 45 as 5.
            Board(0x1657, 65); Board(0x160F, 30); Board(0x1611, 45); Board(0x1621, 0xA5); Board(0x1644, 1);
            Assert.True(Pump(() => C<Label>("lblBuzzerSwitch").Text == "Enable"));
            Assert.Equal(new[] { "25", "-10", "5", "放电和休眠" },
                new[] { "lblFanStartTemp", "lblHeatOn", "lblHeatOff", "lblKeyLogic" }.Select(l => C<Label>(l).Text));
        }

        [Fact]
        public void GroupResult_Serial_ABadBoxFailsAtOnce_EmptyBoxesAreSkipped_AndLaterEchoesCannotHideIt()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_SERIAL;
            Text("textBoxFanStartTemp", "25");
            Text("textBoxHeatStartTemp", "abc");
            Text("textBoxHeatEndTemp", "");

            Click("btnSet2_Click");
            // Three frames come out even though one box holds text that is not a number. The fan
            // box, key logic and buzzer are still sent, and both heat registers are left out:
            // "abc" fails the group and the empty box is skipped.
            byte[][] sent = { NextFrame(), NextFrame(), NextFrame() };
            Assert.Equal("fail", Icon("btnSet2Result"));
            foreach (byte[] f in sent)
            {
                Echo(f);
            }

            // On the serial link the fan temperature goes to 0x1F5 with the same +40 offset, so 25
            // becomes 65.
            Assert.Equal(new[] { Write(0x1F5, 65), Write(0x120, 0x55), Write(0x172, 0) }, sent);
            // Echoes arriving after the failure do not turn the icon green.
            Assert.False(Pump(() => Icon("btnSet2Result") != "fail", 300));
        }

        [Fact]
        public void KeyLogic_AfterALanguageSwitch_KeepsTheChoice_SoTheNextSetSendsIt()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_SERIAL;
            C<ComboBox>("comboBoxKeyLogic").SelectedIndex = 3;
            vmStaticData.vmLanguage = "en-US";
            // The language change refills the combo box texts, yet the selected index survives, so
            // index 3 is still written as 0xAA.
            page.FrmTestMode_ChangeLang();

            Click("btnSet2_Click");

            Assert.Equal("Chg and Dis", C<ComboBox>("comboBoxKeyLogic").Text);
            Assert.Equal(Write(0x120, 0xAA), NextFrame());
        }

        [Fact]
        public void HeatDisable_Serial_WritesZeroDegreesToBoth_WithoutTouchingTheGroupIcon()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_SERIAL;

            Click("btnHeatDisable_Click");
            byte[][] sent = { NextFrame(), NextFrame() };
            Echo(sent[0]);
            Echo(sent[1]);

            // Zero degrees with the +40 offset is 40, written to both heat registers.
            Assert.Equal(new[] { Write(0x111, 40), Write(0x112, 40) }, sent);
            Assert.False(Pump(() => Icon("btnSet2Result") != "pending", 300));
        }

        [Fact]
        public void MosAndDoSwitches_Can_SendTheOppositeOfTheBoardsState_AndThePictureFollowsTheBoard()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;
            // The first data byte of 0x0406 carries the charge MOS state, and the fourth byte of
            // 0x0407 carries the DO bits. Each state pair is followed by a 0x0402 frame, as in
            // every test that waits on board state.
            Board(0x0406, 1, 1, 0, 0, 0);
            Board(0x0407, 0, 0, 0, 0x00, 0, 0);
            Board(0x0402, 0x02, 0x14, 0x75, 0x30, 0x03, 0x6B, 9);
            Assert.True(Pump(() => On("pictureBoxChgSwitch")));

            Click("pictureBoxChgSwitch_Click");
            Click("pictureBoxDo2Switch_Click");

            // The charge switch is on, so 0 is sent, followed by its 0x162B read; the DO2 click
            // queues a single 0x1650 frame.
            Assert.Equal(new[] { Req(0x162A, 0), Req(0x162B, 0), Req(0x1650, 1, 3) }, CanSent());
            // Clicking does not change the pictures; they change only with the board's next
            // report.
            Assert.True(On("pictureBoxChgSwitch"));
            Assert.False(On("pictureBoxDo2Switch"));
            Board(0x0406, 0, 1, 0, 0, 0);
            // 0x02 sets bit 1 only, so DO2 turns on while DO1 stays off.
            Board(0x0407, 0, 0, 0, 0x02, 0, 0);
            Board(0x0402, 0x02, 0x14, 0x75, 0x30, 0x03, 0x6B, 9);
            Assert.True(Pump(() => !On("pictureBoxChgSwitch") && On("pictureBoxDo2Switch")));
            Assert.False(On("pictureBoxDo1Switch"));
        }

        [Fact]
        public void FanSwitch_Serial_WritesTheToggle_AndThePictureFollowsTheNextReadings()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_SERIAL;

            Click("pictureBoxFanSwitch_Click");
            Assert.Equal(Write(0x1F8, 1), NextFrame());

            byte[] live = new byte[0xFE];
            // Sets the low byte of register index 86 in the 254-byte reading block.
            live[86 * 2 + 1] = 1; // fan MOS on
            comm.ProcessRcvMsg(0, Crc(new byte[] { 0x51, 0x03, 0xFE }.Concat(live).ToArray()));
            // The second, 64-byte block follows the first, as in the burn-mode test before its
            // picture updates.
            comm.ProcessRcvMsg(0, Crc(new byte[] { 0x51, 0x03, 0x40 }.Concat(new byte[0x40]).ToArray()));
            Assert.True(Pump(() => On("pictureBoxFanSwitch")));
        }

        [Fact]
        public void IndiaVersion_Can_OpensThePasswordWindowFirst_ThenTogglesAgainstTheBoardsState()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;

            Click("btnIndiaVer_Click");
            // Without the password the click opens FrmPassWord; closing it cancels the toggle and
            // nothing is queued.
            Form pwd = Application.OpenForms.Cast<Form>().Single(f => f is FrmPassWord);
            pwd.Close();
            Assert.Empty(CanSent());

            vmStaticData.vmSetPwdOk = true;
            Click("btnIndiaVer_Click");
            // The board has not yet reported the mode as on, so 1 is sent; after the report of 1,
            // the next click sends 0.
            Assert.Equal(new[] { Req(0x1710, 1) }, CanSent());
            Board(0x0407, 0, 0, 0, 0, 0, 1);
            Board(0x0402, 0x02, 0x14, 0x75, 0x30, 0x03, 0x6B, 9);
            Assert.True(Pump(() => C<Button>("btnIndiaVer").Text == "印规：启用中"));
            Click("btnIndiaVer_Click");
            Assert.Equal(new[] { Req(0x1710, 0) }, CanSent());
        }

        [Fact]
        public void BluetoothRead_Can_ShowsName_AndTheVersionAndMacThatArriveAfterIt()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;

            Click("btnBlueToothCfg_Click");

            Assert.Equal(new[] { Req(0x1700), Req(0x1702), Req(0x1703) }, CanSent());
            // The first byte is skipped and the rest is taken as ASCII text. StartsWith allows for
            // trailing characters from the padding.
            Board(0x1700, 1, (byte)'B', (byte)'T', (byte)'-', (byte)'1');
            Assert.True(Pump(() => C<TextBox>("textBoxBtId").Text.StartsWith("BT-1")));
            // Bytes 1 to 3 form the version in order, so 3, 2, 1 is shown as "3.2.1".
            Board(0x1702, 0, 3, 2, 1);
            Board(0x1703, 0x0C, 0x1A, 0x2B, 0x3C, 0x4D, 0x5E);
            Assert.True(Pump(() => C<TextBox>("textBoxBtMac").Text == "0C-1A-2B-3C-4D-5E"));
            Assert.Equal("3.2.1", C<TextBox>("textBoxBtVer").Text);
        }

        [Fact]
        public void AtCheck_Serial_PausesTheModbusFramesWhileTheModuleAnswers_ThenShowsItsText()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_SERIAL;
            // Queues a Modbus write of 1 to 0xF0, which must not go out while the AT check runs.
            Click("btnResetBms_Click"); // a queued request, held back during the check

            Click("btnBlueToothId_Click");
            Assert.Equal("AT+NAME=?", C<TextBox>("textBoxBtId").Text);
            comm.ProcessSendMsg();
            // The first send step starts the AT exchange and sets the check state to 2.
            Assert.Equal(2, vmStaticData.vmCheckAt);
            vmStaticData.vmBlueToothMac += "+NAME=SIM-BT"; // what FrmCommSet collects while vmCheckAt is 2
            // Further send steps let the check finish, show the collected text and return the
            // state to 0.
            for (int i = 0; i < 10; i++)
            {
                comm.ProcessSendMsg();
            }

            Assert.True(Pump(() => C<TextBox>("textBoxBtId").Text == "+NAME=SIM-BT"));
            Assert.Equal(0, vmStaticData.vmCheckAt);
            // The held reset request is the next frame after the check.
            Assert.Equal(Write(0xF0, 1), NextFrame());
        }

        [Fact]
        public void BurnMode_Serial_TogglesAgainstTheModesReadBack()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_SERIAL;
            vmStaticData.vmIsPwdOk = true;

            Click("btnBtBurn_Click");
            Assert.Equal(Write(0x20F, 1), NextFrame());
            // Right after the toggle, 0x21 registers are read from 0x200, which covers 0x20F.
            Assert.Equal(Crc(0x81, 0x03, 0x02, 0x00, 0x00, 0x21), NextFrame());

            byte[] bt = new byte[0x42];
            // Offset 15 from 0x200 is register 0x20F; its low byte is set here.
            bt[15 * 2 + 1] = 1; // 0x20F: burn mode open
            comm.ProcessRcvMsg(0, Crc(new byte[] { 0x51, 0x03, 0x42 }.Concat(bt).ToArray()));
            comm.ProcessRcvMsg(0, Crc(new byte[] { 0x51, 0x03, 0x40 }.Concat(new byte[0x40]).ToArray()));
            Assert.True(Pump(() => C<Button>("btnBtBurn").Text == "烧录模式"));
            Click("btnBtBurn_Click");
            // After the board reports the mode as open, the next click writes 0 to close it.
            Assert.Equal(Write(0x20F, 0), NextFrame());
        }

        [Fact]
        public void ResetSleepAndBalanceTest_Can_EachSendTheirCommand()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;

            Click("btnResetBms_Click");
            Click("btnSleepBms_Click");
            Click("btnBalTest_Click");

            Assert.Equal(new[] { Req(0x163A, 1), Req(0x163B, 1), Req(0x163E, 1) }, CanSent());
        }

        [Fact]
        public void OpeningThePage_Can_ReadsEverySettingAndTheBluetoothData_AndBlanksTheOldValues()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;
            C<Label>("lblFanStartTemp").Text = "35";

            // Opening the page through FrmMain's button queues one read for every setting and for
            // the Bluetooth data.
            TestSupport.Click(main, "btnTestMode_Click");

            int[] gets = { 0x1601, 0x164F, 0x1625, 0x1623, 0x162B, 0x162D, 0x1657, 0x160F, 0x1611, 0x1621, 0x1644, 0x170D, 0x170F, 0x1713, 0x1700, 0x1702, 0x1703 };
            Assert.Equal(gets.Select(g => Req(g)), CanSent());
            // The old value is cleared when the page opens, so stale readings are not shown while
            // the new reads are pending.
            Assert.Equal("", C<Label>("lblFanStartTemp").Text);
        }
    }
}
