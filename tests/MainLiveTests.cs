/*
 * Drives the main window and its live page end to end. Each test builds a FrmMain and resets the
 * shared static state in vmStaticData. It then feeds serial or CAN frames through a SerialComm
 * bound to the window's handle, and pumps the message loop until labels change before asserting.
 * The comm timer is switched off, so its tick only runs when a test calls it by reflection; that
 * is how link closing, password state and CSV logging are stepped. Because vmStaticData is static
 * and shared, every test relies on the constructor's reset and on Dispose putting the link back to
 * none.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SyneTia.Comm;
using SyneTia.Forms;
using SyneTia.UserControls;
using SyneTia.ViewModel;
using Xunit;
using static SyneTia.Tests.TestSupport;

namespace SyneTia.Tests
{
    /// <summary>What the main window and the live page do, through FrmMain as the program joins them.</summary>
    public class MainLiveTests : IDisposable
    {
        /// <summary>
        /// Built afresh for each test, because xUnit creates a new class instance per test; its
        /// child pages are reached through private fields.
        /// </summary>
        readonly FrmMain main = new FrmMain();
        readonly FrmLiveData live;

        /// <summary>
        /// vmStaticData is static, so every value a test may change is set back here. Cleared error
        /// flags keep alarms raised by earlier tests out of the alarm list.
        /// </summary>
        public MainLiveTests()
        {
            vmStaticData.vmLanguage = "zh-CN";
            vmStaticData.StaticDataInit();
            vmStaticData.vmAddress = 1;
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_NONE;
            vmStaticData.vmIsPwdOk = false;
            Array.Clear(vmStaticData.vmBatNewError, 0, vmStaticData.vmBatNewError.Length);
            Get<System.Windows.Forms.Timer>(main, "timerComm").Enabled = false; // ticks are run by hand
            live = Get<FrmLiveData>(main, "frmLiveData_Vrb");
            // Draws the page once from the reset state, so later asserts see only what the test's
            // own frames change.
            live.FrmLiveData_Refresh();
        }

        public void Dispose()
        {
            // The link type goes back to none before the window is disposed, so no later test
            // starts with a link marked open.
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_NONE;
            main.Dispose();
        }

        /// <summary>
        /// A name that is not found makes GetMethod return null and the call throw
        /// NullReferenceException; an overloaded name throws AmbiguousMatchException.
        /// </summary>
        static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, Any).Invoke(o, args);
        }

        string Text(string label)
        {
            return Get<Label>(live, label).Text;
        }

        /// <summary>
        /// Binds a fresh SerialComm to an unopened port and to the main window's handle. Decoded
        /// frames are posted to FrmMain's queue, so they only reach the page after Pump lets the
        /// loop run.
        /// </summary>
        SerialComm LinkToMain()
        {
            SerialComm comm = new SerialComm();
            comm.BandSerialPort(new System.IO.Ports.SerialPort(), main.Handle);
            return comm;
        }

        [Fact]
        public void LivePage_ShowsTheSerialReadings()
        {
            SerialComm comm = LinkToMain();

            // Cells 3.300/3.310 V, cell 2 balancing, sum 52.8 V, +5.2 A, SOC 85.6 %, 2 cells, 123.4 Ah left,
            // 12 cycles, average 3.305 V, alarm byte 0 = level 1 of the first alarm.
            comm.ProcessRcvMsg(0, Reply(127, 0, 3300, 1, 3310, 56, 528, 57, 30052, 58, 856, 60, 2, 75, 1234, 76, 12,
                79, 0x0200, 87, 3305, 109, 0x0001));
            comm.ProcessRcvMsg(0, Reply(32)); // block 0x1E0: redraws the rest of the page
            // Waits for the second block's redraw to reach the cycle count label; asserting
            // earlier would see the blank page.
            Pump(() => Text("lblCycleCount") != "");

            // Register 1 holds 3310 mV, shown as 3.31; red marks the balancing cell.
            Assert.Equal("3.31", Text("lblCellV2"));
            Assert.Equal(System.Drawing.Color.Red, Get<Label>(live, "lblCellV2").ForeColor);
            // Register 56 holds 528 tenths of a volt. Register 57 holds 30052, and 30052 - 30000 =
            // 52 tenths gives +5.2 A. Register 58 holds 856 tenths of a percent.
            Assert.Equal(52.8m, Get<UCMetor>(live, "ucMetorSumV").Value);
            Assert.Equal(5.2m, Get<UCMetor>(live, "ucMetorCurr").Value);
            Assert.Equal(85.6m, Get<UCMetor>(live, "ucMetorSoc").Value);
            Assert.Equal("2", Text("lblNbrOfV"));
            // Register 75 holds 1234 tenths of an Ah, shown as 123.4Ah.
            Assert.Equal("123.4Ah", Text("lblRemainCap"));
            Assert.Equal("12", Text("lblCycleCount"));
            Assert.Equal("3.305V", Text("lblSop"));
            // The list holds exactly one string, the FaultByte[0, 1] text for the current
            // language.
            Assert.Equal(new[] { vmStaticData.FaultByte[0, 1] }, Get<ListBox>(live, "listBoxAlarm").Items.Cast<string>());
        }

        [Fact]
        public void LivePage_ShowsTheCanReadings()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;
            SerialComm comm = LinkToMain();

            // Reports the link as up, which fills the status label checked below.
            comm.PostCommSt(true);
            comm.ProcessRecMsg(0x04088001, 8, new byte[] { 3, 1, 0, 0, 0, 0, 0, 0 }); // 3 cells, 1 sensor
            // Sensors 1-7, then 8-14: the table holds 8, the rest are dropped.
            comm.ProcessRecMsg(0x04018001, 8, new byte[] { 1, 65, 66, 67, 68, 69, 70, 71 });
            comm.ProcessRecMsg(0x04018001, 8, new byte[] { 2, 72, 73, 74, 75, 76, 77, 78 });
            // Big-endian: 0x0CF8 = 3320 mV and 0x0CE4 = 3300 mV.
            comm.ProcessRecMsg(0x04048001, 8, new byte[] { 0x0C, 0xF8, 3, 0x0C, 0xE4, 1, 0, 0 }); // max 3.32 V (cell 3), min 3.3 V
            // Cell frame 1 carries 0x0CE4, 0x0CEE and 0x0CF8, that is 3300, 3310 and 3320 mV, so
            // cell 3 shows 3.32.
            comm.ProcessRecMsg(0x04008001, 8, new byte[] { 1, 0x0C, 0xE4, 0x0C, 0xEE, 0x0C, 0xF8, 0 });
            // Bytes 0-1 are 0x0214 = 532 tenths, giving 53.2 V; bytes 4-5 are 0x036B = 875, giving
            // 87.5 %.
            comm.ProcessRecMsg(0x04028001, 8, new byte[] { 0x02, 0x14, 0x75, 0xC6, 0x03, 0x6B, 9, 0 });
            // Each label is filled by a different posted message, so all three are waited for.
            Pump(() => Text("lblNbrOfV") != "" && Text("lblCellV3") != "" && Text("lblCellT1") != "");

            Assert.Equal("CAN", Text("lblCommStatus2"));
            Assert.Equal("3.32", Text("lblCellV3"));
            Assert.Equal("3.32V", Text("lblMaxV"));
            // Sensor 1 sent 65, and temperatures carry a +40 offset: 65 - 40 = 25.
            Assert.Equal("25℃", Text("lblCellT1"));
            Assert.Equal(53.2m, Get<UCMetor>(live, "ucMetorSumV").Value);
            Assert.Equal(87.5m, Get<UCMetor>(live, "ucMetorSoc").Value);
        }

        [Fact]
        public void CsvLog_HeaderAndRowsHaveTheSameColumns_NoRowWhileTheLifeCounterStands()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_SERIAL;
            vmStaticData.vmLife = 41;
            Call(main, "SaveLiveData");
            // A second save with the same life counter must add no row.
            Call(main, "SaveLiveData");
            vmStaticData.vmLife = 42;
            Call(main, "SaveLiveData");
            string path = Get<string>(main, "ExcelPath");
            string[] lines = File.ReadAllLines(path);
            File.Delete(path);

            Assert.StartsWith("SaveData\\", path);
            // The file holds the header, the life-41 row and the life-42 row; the repeated 41
            // added nothing.
            Assert.Equal(3, lines.Length);
            Assert.StartsWith("时间,板号,Bms Life,", lines[0]);
            Assert.Equal("41", lines[1].Split(',')[2]);
            // Every row has as many commas as the header, so the columns line up.
            Assert.All(lines, l => Assert.Equal(lines[0].Split(',').Length, l.Split(',').Length));
        }

        [Fact]
        public void CsvLog_AClosedLinkStartsANewFileWhenALinkOpensAgain()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;
            vmStaticData.vmLife = 7;
            Call(main, "SaveLiveData");
            string first = Get<string>(main, "ExcelPath");
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_NONE;
            // A tick that finds no link ends the current log, so the next save has to open a new
            // file.
            Call(main, "timerComm_Tick", null, EventArgs.Empty);
            Thread.Sleep(1100); // the name carries the second
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;
            vmStaticData.vmLife = 8;
            Call(main, "SaveLiveData");
            string second = Get<string>(main, "ExcelPath");
            string[] lines = File.ReadAllLines(second);
            File.Delete(first);
            File.Delete(second);

            Assert.NotEqual(first, second);
            // The new file holds only its header and the life-8 row.
            Assert.Equal(2, lines.Length);
            Assert.StartsWith("时间,", lines[0]);
        }

        [Fact]
        public void PasswordButton_OpensTheDialog_AWrongOrEmptyPasswordKeepsTheProtectedPagesDisabled()
        {
            Form write = Get<Form>(main, "frmWriteData_Vrb"), upgrade = Get<Form>(main, "frmUpgrade_Vrb");
            // The dialog opens without blocking, so the test can find it in OpenForms and type
            // into it.
            Call(live, "btnManageStatus_Click", null, EventArgs.Empty);
            FrmPassWord dialog = Application.OpenForms.OfType<FrmPassWord>().Single();
            // The wrong-password message box is closed as soon as it shows.
            var closer = new System.Windows.Forms.Timer { Interval = 50, Enabled = true };
            // Closes any modal form every 50 ms; otherwise the message box would block
            // PerformClick.
            closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
            foreach (string typed in new[] { "wrong", "" })
            {
                Get<TextBox>(dialog, "textBoxPassWord").Text = typed;
                Get<Button>(dialog, "btnOk").PerformClick();
                // The comm tick is what carries vmIsPwdOk onto the pages' Enabled state, so it
                // runs after each attempt.
                Call(main, "timerComm_Tick", null, EventArgs.Empty);

                Assert.False(vmStaticData.vmIsPwdOk);
                Assert.False(write.Enabled);
                Assert.False(upgrade.Enabled);
            }
            // Disposed before the dialog closes, so it stops closing forms.
            closer.Dispose();
            dialog.Close();

            vmStaticData.vmIsPwdOk = true; // begins behind the check: the right password sets this
            Call(main, "timerComm_Tick", null, EventArgs.Empty);
            Assert.True(write.Enabled);
            Assert.True(upgrade.Enabled);
        }

        [Fact]
        public void BoardAddress_ChangesTheCaption_AndTheNextRequestsGoToThatBoard()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_SERIAL;
            new ModbusRtu().ModbusSendInit();

            Get<ToolStripMenuItem>(main, "MenuItemAddr05").PerformClick();

            Assert.Equal("> BMS 05", Get<ToolStripMenuItem>(main, "menuAddress").Text);
            // The refresh asks the read page's first block (0x78 registers from 0x100) again; CRC low byte first.
            Assert.Equal(new byte[] { 0x85, 0x03, 0x01, 0x00, 0x00, 0x78, 0x5A, 0x50 }, NextFrame());
            // Frames from board 1 are no longer read; board 5's are.
            Assert.Equal(0, new CanProtocols().CanParse(0x04028001, 8, new byte[8])[0]);
            Assert.Equal(0x2004, new CanProtocols().CanParse(0x04028005, 8, new byte[8])[0]);
        }

        [Fact]
        public void Refresh_BlanksThePage_AndAsksTheVersionsAgainOverCan()
        {
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;
            // Board 3 makes every request id end in 0x0380.
            vmStaticData.vmAddress = 3;
            // Fills the labels, so the refresh has something to blank.
            live.ShowData1();
            new CanComm().CanCommInit();

            Get<ToolStripMenuItem>(main, "menuRefresh").PerformClick();

            Assert.Equal("", Text("lblSop"));
            Assert.Equal("", Text("lblNbrOfV"));
            var ids = new System.Collections.Generic.List<uint>();
            // Drains the CAN event send buffer; the call returns false once it is empty.
            while (new CanComm().GetBytesToEventSendBuf(out uint id, out _, out _))
            {
                ids.Add(id);
            }
            uint[] want = { (uint)CanProtocols.CANID.E_CANID_GET_HD_VERSION, (uint)CanProtocols.CANID.E_CANID_GET_SW_VERSION,
                (uint)CanProtocols.CANID.E_CANID_GET_PV_VERSION };
            // Each command sits in the top 16 bits with 0x0380 below it, in HD, SW, PV order.
            Assert.Equal(want.Select(c => c << 16 | 0x0380), ids);
        }

        [Fact]
        public void Start_PlacesTheLivePageAndHighlightsItsTab()
        {
            vmStaticData.vmLanguage = "en-US"; // showing the window runs the start pass, which flips it to zh-CN
            main.Show();

            // The panel holds one control, the very FrmLiveData instance FrmMain keeps in its
            // field.
            Assert.Same(live, Get<Panel>(main, "panelChildForm").Controls.Cast<Control>().Single());
            Assert.Equal(System.Drawing.Color.FromArgb(0, 120, 240), Get<Button>(main, "btnLiveData").BackColor);
        }

        [Fact]
        public void Language_SwitchesDesignerAndRunTimeTexts_AndBack()
        {
            vmStaticData.vmLanguage = "en-US"; // showing the window runs the start pass, which flips it to zh-CN
            main.Show();
            // Board 5 is picked first, so its run-time caption can be checked after the switch.
            Get<ToolStripMenuItem>(main, "MenuItemAddr05").PerformClick();
            // A flag in error byte 0 puts one entry into the alarm list.
            vmStaticData.vmBatNewError[0] = 1;
            live.ShowCellV();
            var resources = new ComponentResourceManager(typeof(FrmMain));
            ListBox alarms = Get<ListBox>(live, "listBoxAlarm");
            try
            {
                // The start pass left zh-CN, so this first click switches to en-US.
                Get<ToolStripMenuItem>(main, "menuLanguage").PerformClick();
                live.ShowCellV();

                Assert.Equal("en-US", vmStaticData.vmLanguage);
                Assert.Equal(resources.GetString("labelTitle.Text", new System.Globalization.CultureInfo("en-US")), Get<Label>(main, "labelTitle").Text);
                // The address caption is built at run time, and it must survive the resource texts
                // being reapplied.
                Assert.Equal("> BMS 05", Get<ToolStripMenuItem>(main, "menuAddress").Text);
                Assert.Equal(new[] { vmStaticData.FaultByte[0, 1] }, alarms.Items.Cast<string>());
                // FaultByte now holds the English text; switching back must replace it in the
                // list.
                string english = vmStaticData.FaultByte[0, 1];

                Get<ToolStripMenuItem>(main, "menuLanguage").PerformClick();
                live.ShowCellV();

                Assert.Equal(resources.GetString("labelTitle.Text", new System.Globalization.CultureInfo("zh-CN")), Get<Label>(main, "labelTitle").Text);
                Assert.NotEqual(english, alarms.Items.Cast<string>().Single());
            }
            finally
            {
                // The language menu changes the thread's UI culture, so it is put back to what the
                // other tests expect.
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CN");
            }
        }

        [Fact]
        public void HelpLinks_OpenTheWebAddresses_AndTheParameterSheetBesideTheProgram()
        {
            // Each host program the links start is replaced by one that notes what it was asked to open.
            string dir = Path.Combine(Path.GetTempPath(), "helplinks" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(dir);
            string opened = Path.Combine(dir, "opened");
            foreach (string program in new[] { "explorer", "xdg-open" })
            {
                // A shell script that appends its arguments as one line to opened; whichever of
                // the two names is launched gets caught.
                File.WriteAllText(Path.Combine(dir, program), "#!/bin/sh\nprintf '%s\\n' \"$*\" >> " + opened + "\n");
                // The scripts need the execute bit before a PATH lookup will run them; waiting
                // makes sure it is set before any click.
                Process.Start("chmod", "+x " + Path.Combine(dir, program)).WaitForExit();
            }
            string path = Environment.GetEnvironmentVariable("PATH"), cwd = Environment.CurrentDirectory;
            // The script folder goes first on the ':'-separated PATH, so its scripts are found
            // before the real programs.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            // The parameter sheet is looked for beside the program, so the working directory is
            // moved there.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            try
            {
                FrmHelp help = Get<FrmHelp>(main, "frmHelp");
                int n = 0;
                foreach (string link in new[] { "linkCompanyIp", "linkParameter", "linkHelpDocument" })
                {
                    Call(help, link + "_MouseClick", null, null);
                    n++;
                    // Launches are asynchronous, so each click waits for its own line; this also
                    // keeps the three lines in click order.
                    Pump(() => File.Exists(opened) && File.ReadAllLines(opened).Length == n);
                }
                string[] got = File.ReadAllLines(opened);

                Assert.Equal(3, got.Length);
                Assert.StartsWith("https://", got[0]);
                Assert.StartsWith("https://", got[2]);
                Assert.EndsWith(".xlsx", got[1]);
                // Backslashes are turned into slashes before checking that the sheet exists.
                Assert.True(File.Exists(got[1].Replace('\\', '/')), got[1]);
            }
            finally
            {
                // PATH, the working directory and the script folder are restored even when an
                // assertion fails.
                Environment.SetEnvironmentVariable("PATH", path);
                Environment.CurrentDirectory = cwd;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Close_WithALinkOpen_StopsTheLinkThreads()
        {
            main.Show();
            Get<ToolStripMenuItem>(main, "menuCommSet").PerformClick();
            // frmCommSet is a static field, read with a null target; it only holds a window after
            // the menu has opened it.
            FieldInfo commField = typeof(FrmMain).GetField("frmCommSet", Any);
            FrmCommSet comm = (FrmCommSet)commField.GetValue(null);
            // Marks both CAN threads as running without starting them, so closing has flags to
            // clear.
            comm.m_canDev.bCanThread = comm.m_canDev.bCanParseThread = true;
            vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;

            main.Close();

            Assert.Equal(vmStaticData.eCommType.E_COMM_NONE, vmStaticData.vmCommType);
            Assert.False(comm.m_canDev.bCanThread);
            Assert.False(comm.m_canDev.bCanParseThread);
            // The static comm window outlives main, so it is disposed and the field set to null so
            // later tests do not find it.
            comm.Dispose();
            commField.SetValue(null, null);
        }
    }
}
