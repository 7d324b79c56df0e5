/*
 * Main window of a desktop tool that talks to a BMS over a serial or CAN link. A side menu swaps
 * one of six child pages into a host panel; the pages are created once and reused. A timer drives
 * the link on each tick: it sends requests or parses CAN traffic, then logs live values to a CSV
 * file. Window messages with custom identifiers are routed through DefWndProc to display and
 * result methods on the pages. Almost all device state lives in the static vmStaticData, which the
 * menus (language, address, refresh), the timer, the message router and the CSV writer all read or
 * write.
 */
namespace SyneTia.Forms
{
    using SyneTia.Model;
    using SyneTia.Properties;
    using SyneTia.ViewModel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Each child page is a field created along with this form and never replaced. Switching pages
    /// only rehosts an existing instance, so a page keeps its controls and state between visits.
    /// </summary>
    public class FrmMain : Form
    {
        /// <summary>
        /// True once a CSV file has been created and its header written for the current link
        /// session. Setting it back to false ends that file, and the next SaveLiveData call starts
        /// a new one.
        /// </summary>
        private bool StartSaveFile = false;
        /// <summary>
        /// Relative path of the current CSV file. It is assigned only when SaveLiveData starts a
        /// new file.
        /// </summary>
        private string ExcelPath; 
        /// <summary>
        /// Counts the lines written to the current CSV file, header included. A value of 0 means no
        /// header has been written yet; NewExcelHeadCloumn sets it to 1 and each data row adds one.
        /// For example, a header plus three rows gives 4.
        /// </summary>
        private int ExcelRowCount = 0;
        /// <summary>
        /// The vmLife value of the last logged row. A row is added only when vmLife differs from
        /// it, so ticks that see the same value add nothing. Because it starts at 0, a first
        /// reading of 0 is not logged until the value changes.
        /// </summary>
        private int PreLife = 0;
        /// <summary>
        /// Static, so all FrmMain instances share one communication window. It stays null until
        /// menuCommSet_Click creates it. The address handlers guard it with ?., while the close
        /// handler and the timer call it only after checking the link type or the port state.
        /// </summary>
        protected static FrmCommSet frmCommSet;
        /// <summary>
        /// Designer container that owns components such as timerComm; Dispose releases it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Page instances are built with the main form, so their constructors run before Load and
        /// before any language has been applied.
        /// </summary>
        private FrmLiveData frmLiveData_Vrb = new FrmLiveData();
        private FrmReadData frmReadData_Vrb = new FrmReadData();
        private FrmWriteData frmWriteData_Vrb = new FrmWriteData();
        private FrmTestMode frmTestMode_Vrb = new FrmTestMode();
        private FrmHisAlarm frmHisAlarm_Vrb = new FrmHisAlarm();
        private FrmUpgrade frmUpgrade_Vrb = new FrmUpgrade();
        /// <summary>
        /// The help window is not hosted in panelChildForm; menuHelp_Click shows it as its own
        /// top-level window.
        /// </summary>
        private FrmHelp frmHelp = new FrmHelp();
        private Panel panelSideMenu;
        private Button btnLiveData;
        private Button btnUpgrade;
        private Button btnHisAlarm;
        private Button btnTestMode;
        private Button btnReadData;
        private Panel panelChildForm;
        private Panel panel1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem menuHelp;
        private ToolStripMenuItem menuLanguage;
        private ToolStripMenuItem menuRefresh;
        private ToolStripMenuItem menuAddress;
        private ToolStripMenuItem MenuItemAddr01;//“地址选择”子菜单
        private ToolStripMenuItem MenuItemAddr02;
        private ToolStripMenuItem MenuItemAddr03;
        private ToolStripMenuItem MenuItemAddr04;
        private ToolStripMenuItem MenuItemAddr05;
        private ToolStripMenuItem MenuItemAddr06;
        private ToolStripMenuItem MenuItemAddr07;
        private ToolStripMenuItem MenuItemAddr08;
        private ToolStripMenuItem MenuItemAddr09;
        private ToolStripMenuItem MenuItemAddr10;
        private ToolStripMenuItem MenuItemAddr11;
        private ToolStripMenuItem MenuItemAddr12;
        private ToolStripMenuItem MenuItemAddr13;
        private ToolStripMenuItem MenuItemAddr14;
        private ToolStripMenuItem MenuItemAddr15;
        private ToolStripMenuItem MenuItemAddr16;
        private Panel panelTitle;
        private Label labelTitle;
        private PictureBox pictureBox1;
        private ToolStripMenuItem menuCommSet;//“通信设置”菜单
        private Label lblSW;
        private Label labelSW;
        /// <summary>
        /// Enabled in InitializeComponent without an Interval, so the Windows Forms default of 100
        /// ms applies. This timer raises Tick on the UI thread, so the handler can touch controls
        /// and page forms directly.
        /// </summary>
        private System.Windows.Forms.Timer timerComm;
        private Button btnWriteData;
        /// <summary>
        /// Shown or hidden on each logging pass according to vmNvmIndiaVer.
        /// </summary>
        private Label lblIndia;

        /// <summary>
        /// Only builds the controls. Page selection and language setup wait for the Load event.
        /// </summary>
        public FrmMain()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns the shared communication window, or null if the communication menu has not been
        /// used yet.
        /// </summary>
        public FrmCommSet FrmCommSetClass
        {
            get { return frmCommSet; }
        }

        /// <summary>
        /// Runs once when the window loads. It orders the side menu, shows the live data page and
        /// applies the language. Any exception is caught and shown in a message box, so the window
        /// still opens.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // These controls were already added in InitializeComponent. In Windows Forms, adding
            // an existing child again moves it to the back of the z-order, so these calls leave
            // panelTitle, added last, at the back.
            try
            {
                //侧边导航栏
                this.panelSideMenu.Controls.Add(this.btnUpgrade);
                this.panelSideMenu.Controls.Add(this.btnHisAlarm);
                this.panelSideMenu.Controls.Add(this.btnTestMode);
                this.panelSideMenu.Controls.Add(this.btnWriteData);
                this.panelSideMenu.Controls.Add(this.btnReadData);
                this.panelSideMenu.Controls.Add(this.btnLiveData);
                this.panelSideMenu.Controls.Add(this.panelTitle);

                // PerformClick runs the same handler as a user click, so the live page is hosted,
                // highlighted and refreshed the same way.
                btnLiveData.PerformClick();
                // ChangeLanguageForm flips between the two language codes. If vmLanguage holds
                // neither code at load, it takes Settings.Default.DefaultLanguage instead.
                ChangeLanguageForm();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Teardown runs only if a link type was set. The type is then reset to E_COMM_NONE, so
            // other code that checks the link type sees no active link.
            if (vmStaticData.vmCommType != vmStaticData.eCommType.E_COMM_NONE)
            {
                // frmCommSet is called directly here. This relies on a non-none link type having
                // been set through that window.
                frmCommSet.ExitSerialRecvThread();
                vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_NONE;
            }
        }

        /// <summary>
        /// Keeps one tab highlighted: all six buttons are first reset to their plain image, then
        /// the chosen button gets the image passed in. Without the reset, the previously selected
        /// tab would keep its highlight.
        /// </summary>
        private void btnUpdatePic(Button btn, Image img)
        {
            this.btnLiveData.Image = SyneTia.Properties.Resources.tab01;
            this.btnReadData.Image = SyneTia.Properties.Resources.tab11;
            this.btnWriteData.Image = SyneTia.Properties.Resources.tab21;
            this.btnTestMode.Image = SyneTia.Properties.Resources.tab31;
            this.btnHisAlarm.Image = SyneTia.Properties.Resources.tab41;
            this.btnUpgrade.Image = SyneTia.Properties.Resources.tab51;
            // Set last so it overrides the reset above when btn is one of the six tab buttons.
            btn.Image = img;
        }

     
        /// <summary>
        /// Each tab handler follows the same order: update the side panel styling through
        /// FormUtility, swap the tab images, host the page in panelChildForm, then call the page's
        /// own refresh or init method. That last call runs after hosting, so the page is already
        /// placed in the panel when it refreshes.
        /// </summary>
        private void btnLiveData_Click(object sender, EventArgs e)
        {
            FormUtility.BtnFormUpdata(this.panelSideMenu, this.btnLiveData);
            btnUpdatePic(this.btnLiveData, SyneTia.Properties.Resources.tab00);
            FormUtility.AddPanelForm(this.panelChildForm, this.frmLiveData_Vrb);
            frmLiveData_Vrb.FrmLiveData_Refresh();
        }
        private void btnReadData_Click(object sender, EventArgs e)
        {
            FormUtility.BtnFormUpdata(this.panelSideMenu, this.btnReadData);
            btnUpdatePic(this.btnReadData, SyneTia.Properties.Resources.tab10);
            FormUtility.AddPanelForm(this.panelChildForm, this.frmReadData_Vrb);
            frmReadData_Vrb.RequestCanUpdateView();
        }
        private void btnWriteData_Click(object sender, EventArgs e)
        {
            // The read page's request is issued before the write page is shown, even though the
            // read page is not the one being hosted.
            frmReadData_Vrb.RequestCanUpdateView();
            FormUtility.BtnFormUpdata(this.panelSideMenu, this.btnWriteData);
            btnUpdatePic(this.btnWriteData, SyneTia.Properties.Resources.tab20);
            FormUtility.AddPanelForm(this.panelChildForm, this.frmWriteData_Vrb);
            // The parent reference is handed over on every visit, after the page is hosted.
            frmWriteData_Vrb.SetFatherFrm(this);
        }
        private void btnTestMode_Click(object sender, EventArgs e)
        {
            FormUtility.BtnFormUpdata(this.panelSideMenu, this.btnTestMode);
            btnUpdatePic(this.btnTestMode, SyneTia.Properties.Resources.tab30);
            FormUtility.AddPanelForm(this.panelChildForm, this.frmTestMode_Vrb);
            // Init runs before RequestCanUpdateView on every visit, so the test page is
            // reinitialized each time it is selected.
            frmTestMode_Vrb.Init();
            frmTestMode_Vrb.RequestCanUpdateView();
        }
        private void btnHisAlarm_Click(object sender, EventArgs e)
        {
            FormUtility.BtnFormUpdata(this.panelSideMenu, this.btnHisAlarm);
            btnUpdatePic(this.btnHisAlarm, SyneTia.Properties.Resources.tab40);
            FormUtility.AddPanelForm(this.panelChildForm, this.frmHisAlarm_Vrb);
            frmHisAlarm_Vrb.Init();
        }
        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            FormUtility.BtnFormUpdata(this.panelSideMenu, this.btnUpgrade);
            btnUpdatePic(this.btnUpgrade, SyneTia.Properties.Resources.tab50);
            FormUtility.AddPanelForm(this.panelChildForm, this.frmUpgrade_Vrb);
            // The upgrade page reapplies its language text every time it is shown, not only when
            // the language menu is used.
            frmUpgrade_Vrb.FrmUpgrade_ChangeLanguage();
        }

        //语言转变导致的窗口属性转变
        private void ChangeLanguageForm()
        {
            // Toggles the language. For example, "zh-CN" becomes "en-US" and "en-US" becomes
            // "zh-CN"; any other value is replaced by the configured default. Because Load also
            // calls this method, a stored code is flipped once at startup.
            if (vmStaticData.vmLanguage == "zh-CN")
            {
                vmStaticData.vmLanguage = "en-US";
            }
            else if (vmStaticData.vmLanguage == "en-US")
            {
                vmStaticData.vmLanguage = "zh-CN";
            }
            else
            {
                vmStaticData.vmLanguage = Settings.Default.DefaultLanguage;
            }
            // The new language is set before StaticDataInit and before any LoadLanguage call, so
            // everything below runs with the new setting.
            MultiLanguage.SetDefaultLanguage(vmStaticData.vmLanguage);
            vmStaticData.StaticDataInit();

            // Only the open form named "FrmMain" (the Name set in InitializeComponent) is
            // relocalized in this loop. The pages and the comm and help windows are handled by the
            // explicit calls below, whether or not they appear in OpenForms.
            foreach (Form form in System.Windows.Forms.Application.OpenForms)
            {
                if (form.Name == "FrmMain")//只处理主界面
                {
                    MultiLanguage.LoadLanguage(form, typeof(FrmMain));
                }
            }
            // Each page is passed with its own type, so LoadLanguage works on that type.
            // frmCommSet is passed as well, even when it has not been created yet.
            MultiLanguage.LoadLanguage(frmLiveData_Vrb, typeof(FrmLiveData));
            MultiLanguage.LoadLanguage(frmTestMode_Vrb, typeof(FrmTestMode));
            MultiLanguage.LoadLanguage(frmReadData_Vrb, typeof(FrmReadData));
            MultiLanguage.LoadLanguage(frmWriteData_Vrb, typeof(FrmWriteData));
            MultiLanguage.LoadLanguage(frmHisAlarm_Vrb, typeof(FrmHisAlarm));
            MultiLanguage.LoadLanguage(frmCommSet, typeof(FrmCommSet));
            MultiLanguage.LoadLanguage(frmUpgrade_Vrb, typeof(FrmUpgrade));
            MultiLanguage.LoadLanguage(frmHelp, typeof(FrmHelp));
        }

        //语言转变
        private void menuLanguage_Click(object sender, EventArgs e)
        {
            // Restores the window from minimized or maximized before the relocalization.
            this.WindowState = FormWindowState.Normal;
            // After the shared relocalization, each page's own refresh or language method runs,
            // and the history page is reinitialized through Init.
            ChangeLanguageForm();

            frmHisAlarm_Vrb.Init();
            frmLiveData_Vrb.FrmLiveData_Refresh();
            frmTestMode_Vrb.FrmTestMode_ChangeLang();
            frmUpgrade_Vrb.FrmUpgrade_ChangeLanguage();
            // Rebuilds the address text from vmAddress with two digits. For example, address 7
            // gives "> BMS 07", matching the text the address handlers set.
            menuAddress.Text = "> BMS " + vmStaticData.vmAddress.ToString("D2");
        }
                       
        private void menuAddress_Click(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// The sixteen address handlers differ only in the number. Each stores the address, updates
        /// the menu text, refreshes all pages through menuRefresh, then reinitializes serial
        /// processing. vmAddress is written first, so the refresh and SerialProcessInit both see
        /// the new address.
        /// </summary>
        private void MenuItemAddr01_Click(object sender, EventArgs e)
        {
            vmStaticData.vmAddress = 1;
            menuAddress.Text = "> BMS 01";
            menuRefresh.PerformClick();
            // ?. skips the reinit when the communication window has never been opened.
            frmCommSet?.SerialProcessInit();
            return;
        }

        private void MenuItemAddr02_Click(object sender, EventArgs e)
        {
            vmStaticData.vmAddress = 2;
            menuAddress.Text = "> BMS 02";
            menuRefresh.PerformClick();
            frmCommSet?.SerialProcessInit();
            return;
        }

        private void MenuItemAddr03_Click(object sender, EventArgs e)
        {
            vmStaticData.vmAddress = 3;
            menuAddress.Text = "> BMS 03";
            menuRefresh.PerformClick();
            frmCommSet?.SerialProcessInit();
            return;
        }

        private void MenuItemAddr04_Click(object sender, EventArgs e)
        {
            vmStaticData.vmAddress = 4;
            menuAddress.Text = "> BMS 04";
            menuRefresh.PerformClick();
            frmCommSet?.SerialProcessInit();
            return;
        }

        private void MenuItemAddr05_Click(object sender, EventArgs e)
        {
            vmStaticData.vmAddress = 5;
            menuAddress.Text = "> BMS 05";
            menuRefresh.PerformClick();
            frmCommSet?.SerialProcessInit();
            return;
        }

        private void MenuItemAddr06_Click(object sender, EventArgs e)
        {
            vmStaticData.vmAddress = 6;
            menuAddress.Text = "> BMS 06";
            menuRefresh.PerformClick();
            frmCommSet?.SerialProcessInit();
            return;
        }

        private void MenuItemAddr07_Click(object sender, EventArgs e)
        {
            vmStaticData.vmAddress = 7;
            menuAddress.Text = "> BMS 07";
            menuRefresh.PerformClick();
            frmCommSet?.SerialProcessInit();
            return;
        }

        private void MenuItemAddr08_Click(object sender, EventArgs e)
        {
            vmStaticData.vmAddress = 8;
            menuAddress.Text = "> BMS 08";
            menuRefresh.PerformClick();
            frmCommSet?.SerialProcessInit();
            return;
        }

        private void MenuItemAddr09_Click(object sender, EventArgs e)
        {
            vmStaticData.vmAddress = 9;
            menuAddress.Text = "> BMS 09";
            menuRefresh.PerformClick();
            frmCommSet?.SerialProcessInit();
            return;
        }

        private void MenuItemAddr10_Click(object sender, EventArgs e)
        {
            vmStaticData.vmAddress = 10;
            menuAddress.Text = "> BMS 10";
            menuRefresh.PerformClick();
            frmCommSet?.SerialProcessInit();
            return;
        }

        private void MenuItemAddr11_Click(object sender, EventArgs e)
        {
            vmStaticData.vmAddress = 11;
            menuAddress.Text = "> BMS 11";
            menuRefresh.PerformClick();
            frmCommSet?.SerialProcessInit();
            return;
        }

        private void MenuItemAddr12_Click(object sender, EventArgs e)
        {
            vmStaticData.vmAddress = 12;
            menuAddress.Text = "> BMS 12";
            menuRefresh.PerformClick();
            frmCommSet?.SerialProcessInit();
            return;
        }

        private void MenuItemAddr13_Click(object sender, EventArgs e)
        {
            vmStaticData.vmAddress = 13;
            menuAddress.Text = "> BMS 13";
            menuRefresh.PerformClick();
            frmCommSet?.SerialProcessInit();
            return;
        }

        private void MenuItemAddr14_Click(object sender, EventArgs e)
        {
            vmStaticData.vmAddress = 14;
            menuAddress.Text = "> BMS 14";
            menuRefresh.PerformClick();
            frmCommSet?.SerialProcessInit();
            return;
        }

        private void MenuItemAddr15_Click(object sender, EventArgs e)
        {
            vmStaticData.vmAddress = 15;
            menuAddress.Text = "> BMS 15";
            menuRefresh.PerformClick();
            frmCommSet?.SerialProcessInit();
            return;
        }

        /// <summary>
        /// Highest selectable address; the drop-down offers addresses 1 to 16 only.
        /// </summary>
        private void MenuItemAddr16_Click(object sender, EventArgs e)
        {
            vmStaticData.vmAddress = 16;
            menuAddress.Text = "> BMS 16";
            menuRefresh.PerformClick();
            frmCommSet?.SerialProcessInit();
            return;
        }

        //“更新此页”按钮事件
        private void menuRefresh_Click(object sender, EventArgs e)
        {
            // All four data pages are refreshed, not only the one currently hosted.
            frmLiveData_Vrb.FrmLiveData_Refresh();
            frmReadData_Vrb.FrmReadData_Refresh();
            frmTestMode_Vrb.FrmTestMode_Refresh();
            frmWriteData_Vrb.FrmWriteData_Refresh();
            // One follow-up request depends on the link. A CAN link asks the read page for
            // RequestCanSw, a serial link reruns the read page's Init, and with no link nothing
            // further is sent. CAN is tested first here, while the timer tests serial first.
            if (vmStaticData.CheckPortCan())
            {
                frmReadData_Vrb.RequestCanSw();
            }
            else if (vmStaticData.CheckPortSerial())
            {
                frmReadData_Vrb.Init();
            }            
        }

        private void menuStrip1_MouseMove(object sender, MouseEventArgs e)
        {
        }

        //“通信”菜单按钮事件
        private void menuCommSet_Click(object sender, EventArgs e)
        {
            // The comm settings form is created once and kept in a static field, so closing and
            // reopening the menu reuses the same instance and its port state. The top-level,
            // non-topmost setup lets it sit beside the main window.
            if (frmCommSet == null)
            {
                frmCommSet = new FrmCommSet();
                frmCommSet.SetFatherFrm(this);
                frmCommSet.TopLevel = true;
                frmCommSet.TopMost = false;
            }
            // Show runs on every click, so a hidden communication window comes back with the
            // settings it already holds.
            frmCommSet.Show();
            return;
        }

        private void menuHelp_Click(object sender, EventArgs e)
        {
            // Uses the same top-level, non-topmost setup as the communication window, so help can
            // sit beside the main window.
            frmHelp.TopLevel = true;
            frmHelp.TopMost = false;
            frmHelp.Show();
        }

        /// <summary>
        /// Updates the side panel's software version label. It is called from the message router
        /// for two different messages.
        /// </summary>
        private void ShowData_SwVersion()
        {
            // The whole vmNvmSW buffer is converted, including any unused trailing bytes.
            string strValue = vmUtility.ByteConvert(vmStaticData.vmNvmSW, vmStaticData.vmNvmSW.Length);
            // NUL characters from a fixed-length buffer become spaces, so the label shows blanks
            // instead of control characters.
            strValue = strValue.Replace("\0", " ");
            BtnUtility.LabelDataUpdate(this.lblSW, strValue, "");
        }

        #region 打印Excel数据
        /// <summary>
        /// Each tick drives the link. Serial sends the next request. CAN first fills the periodic
        /// message and then parses what was received. Only after the link has been driven is the
        /// live data logged. With no port open, the status indicator is updated and the CSV file
        /// is ended.
        /// </summary>
        private void timerComm_Tick(object sender, EventArgs e)
        {            
            // Serial is checked before CAN, so if both checks were true only the serial branch
            // would run.
            if (vmStaticData.CheckPortSerial() == true)
            {
                frmCommSet.mySerialPort_DataTransmit();
                frmLiveData_Vrb.UpdataCommSetStatus(true);
                SaveLiveData();
            }
            else if (vmStaticData.CheckPortCan() == true)
            {
                // The periodic CAN message is filled before parsing, and both happen on the UI
                // thread within this tick.
                frmCommSet.CanPeriodFillMsg();
                frmCommSet.CanParseThread();
                frmLiveData_Vrb.UpdataCommSetStatus(true);
                SaveLiveData();
            }
            else
            {
                frmLiveData_Vrb.UpdataCommSetStatus(false);
                // SaveLiveData runs only while a link is open, so a closed link ends the CSV file
                // here; the next open link starts a new file with its header.
                StartSaveFile = false;
                ExcelRowCount = 0;
            }
            //密码禁用编辑
            if (vmStaticData.vmIsPwdOk == true)
            {
                // The password gate is reapplied on every tick, so a change to vmIsPwdOk takes
                // effect within one tick. Disabling a hosted form disables all of its child
                // controls too.
                this.frmWriteData_Vrb.Enabled = true;
                this.frmUpgrade_Vrb.Enabled = true;
            }
            else
            {
                this.frmWriteData_Vrb.Enabled = false;
                this.frmUpgrade_Vrb.Enabled = false;
            }
            return;
        }
        #endregion

        #region  接收子窗体消息
        /// <summary>
        /// Form.WndProc passes messages it does not handle itself to DefWndProc, so custom message
        /// numbers arrive here on the UI thread. Each one is mapped to a page method; several
        /// numbers can share one handler. Where the handler takes a value, WParam is passed on as
        /// an int. After the switch, every message also goes to the base implementation.
        /// </summary>
        protected override void DefWndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // Upgrade step messages are all forwarded to frmUpgrade_Vrb, with WParam as the
                // step argument.
                case 0x1001:
                    this.frmUpgrade_Vrb.CanUpgradeStep1_WaitRequest(m.WParam.ToInt32());
                    break;
                case 0x1005:
                    this.frmUpgrade_Vrb.CanUpgradeStep2_Wait(m.WParam.ToInt32());
                    break;
                case 0x1006:
                    this.frmUpgrade_Vrb.CanUpgradeStep3_WaitFinish(m.WParam.ToInt32());
                    break;
                case 0x1007:
                    this.frmUpgrade_Vrb.CanUpgradeStep0_UpgradeState();
                    break;
                case 0x2F01://Serail升级步骤
                    this.frmUpgrade_Vrb.UartUpgradeStep1_WaitRequest(m.WParam.ToInt32());
                    break;
                case 0x2F02:
                    this.frmUpgrade_Vrb.UartUpgradeStep2_2Wait(m.WParam.ToInt32());
                    break;
                case 0x2F04:
                    this.frmUpgrade_Vrb.UartUpgradeStep2_4Wait(m.WParam.ToInt32());
                    break;
                case 0x2F03:
                    this.frmUpgrade_Vrb.UartUpgradeStep3_WaitFinish(m.WParam.ToInt32());
                    break;
                case 0x2F05:
                    this.frmUpgrade_Vrb.UartUpgradeStep0_WaitQueryAck(m.WParam.ToInt32());
                    break;
                case 0x2FF0://消息接收：保存配置文件
                    // The order matters. The test page's configuration text is collected first and
                    // passed into the write page's save, and only then does the save dialog open.
                    String result = frmTestMode_Vrb.FrmTestMode_SaveConfigParam();
                    frmWriteData_Vrb.FrmWriteData_SaveConfigParam(result);                    
                    vmUtility.SaveFileDialog();
                    break;
                case 0x2FF1://消息接收：加载配置文件
                    frmWriteData_Vrb.FrmWriteData_LoadConfigParam();
                    break;
                case 0x2FF2:
                    this.frmTestMode_Vrb.btnEvent_ShowBleMac();
                    break;

                // The messages from here on update displayed values or report the result of a
                // write. They do not carry data in WParam unless the handler takes an argument.
                case 0x2000:

                    frmLiveData_Vrb.ShowConnectSt();
                    break;
                case 0x2001:
                    frmLiveData_Vrb.ShowCellV();
                    frmReadData_Vrb.ShowData2();
                    break;
                case 0x2002:
                    frmReadData_Vrb.ShowData1();                    
                    break;
                case 0x2004:
                    this.frmLiveData_Vrb.ShowData1();
                    this.frmTestMode_Vrb.ShowData1();
                    this.ShowData_SwVersion();
                    break;
                // These four numbers all trigger the same display method on the test page.
                case 0x1700:
                case 0x1702:
                case 0x1703:
                case 0x2005:
                    frmTestMode_Vrb.ShowDataBt();
                    break;
                // Both numbers report a fixed result of 1; WParam is not read for these.
                case 0x1600:
                case 0x2100:
                    frmTestMode_Vrb.btnEvent_Set1Result(1);
                    break;
                case 0x1601://收到地址报文更新地址显示
                    this.frmTestMode_Vrb.btnEvent_ShowBmsAddress();
                    break;
                case 0x1604:
                case 0x2106:
                    // Pairs of numbers such as this one map to the same result method. Several
                    // result methods on the write page are shared by many pairs, so the method
                    // alone does not identify which setting was written.
                    this.frmWriteData_Vrb.btnSetParam4_Result(m.WParam.ToInt32());
                    break;
                case 0x1606:
                case 0x2109:
                    this.frmWriteData_Vrb.btnSetParam3_Result(m.WParam.ToInt32());
                    break;
                case 0x1607:
                    frmReadData_Vrb.ShowData_RatedCap();
                    break;
                case 0x1608:
                case 0x210B:
                    this.frmWriteData_Vrb.btnSetParam3_Result(m.WParam.ToInt32());
                    break;
                case 0x1609:
                    frmReadData_Vrb.ShowData_ActCap();
                    break;
                case 0x160A:
                case 0x210D:
                    this.frmWriteData_Vrb.btnSetParam2_Result(m.WParam.ToInt32());
                    break;
                case 0x160B:
                    frmReadData_Vrb.ShowData_ChgTotalAh();
                    break;
                case 0x160C:
                case 0x210F:
                    this.frmWriteData_Vrb.btnSetParam2_Result(m.WParam.ToInt32());
                    break;
                case 0x160D:
                    frmReadData_Vrb.ShowData_DsgTotalAh();
                    break;
                //更改加热
                case 0x160E:
                case 0x2111:
                    this.frmTestMode_Vrb.btnEvent_Set2Result(m.WParam.ToInt32());
                    break;
                case 0x160F:
                    this.frmTestMode_Vrb.btnEvent_ShowHeatStartTemp();
                    break;
                case 0x1610:
                case 0x2112:
                    this.frmTestMode_Vrb.btnEvent_Set2Result(m.WParam.ToInt32());
                    break;
                case 0x1611:
                    this.frmTestMode_Vrb.btnEvent_ShowHeatEndTemp();
                    break;
                case 0x1612:
                case 0x211C:
                    this.frmWriteData_Vrb.btnSetParam1_Result(m.WParam.ToInt32());
                    break;
                case 0x1613:
                    frmReadData_Vrb.ShowData_BalCur();
                    break;
                case 0x1614:
                case 0x211E:
                    this.frmWriteData_Vrb.btnSetParam2_Result(m.WParam.ToInt32());
                    break;
                case 0x1615:
                    frmReadData_Vrb.ShowData_SamplingRes();
                    break;
                case 0x1616:
                case 0x2115:
                    this.frmWriteData_Vrb.btnSetParam5_Result(m.WParam.ToInt32());
                    break;
                case 0x1617:
                    frmReadData_Vrb.ShowData_SleepTime();
                    break;
                case 0x1618:
                case 0x211F:
                    this.frmWriteData_Vrb.btnSetParam5_Result(m.WParam.ToInt32());
                    break;
                case 0x1619:
                    frmReadData_Vrb.ShowData_DriftCur();
                    break;
                case 0x161C:
                case 0x2113:
                    this.frmWriteData_Vrb.btnSetParam3_Result(m.WParam.ToInt32());
                    break;
                case 0x161D:
                    frmReadData_Vrb.ShowData_BatType();
                    break;
                case 0x161E:
                case 0x2116:
                    this.frmWriteData_Vrb.btnSetParam6_Result(m.WParam.ToInt32());
                    break;
                //更改按键逻辑
                case 0x1620:
                case 0x2120:
                    this.frmTestMode_Vrb.btnEvent_Set2Result(m.WParam.ToInt32());
                    break;
                case 0x1621:
                    this.frmTestMode_Vrb.btnEvent_ShowKeyLogic();
                    break;
                case 0x1622://设置逆变器协议
                case 0x212C:
                    this.frmTestMode_Vrb.btnEvent_Set1_2Result(m.WParam.ToInt32());
                    break;
                case 0x1623://获取逆变器协议
                    this.frmTestMode_Vrb.btnEvent_ShowInvPro();
                    break;
                case 0x1624://设置逆变器波特率
                case 0x212B:
                    this.frmTestMode_Vrb.btnEvent_Set1_2Result(m.WParam.ToInt32());
                    break;
                case 0x1625://获取逆变器波特率
                    this.frmTestMode_Vrb.btnEvent_ShowInvPort();
                    break;
                case 0x170E://设置铁塔协议
                case 0x21FE:
                    this.frmTestMode_Vrb.btnEvent_Set1_3Result(m.WParam.ToInt32());
                    break;
                case 0x170F://获取铁塔协议
                    this.frmTestMode_Vrb.btnEvent_ShowIronTower();
                    break;
                case 0x1712:
                case 0x21FF:
                    this.frmTestMode_Vrb.btnEvent_Set1_5Result(m.WParam.ToInt32());
                    break;
                case 0x1713://获取交流充电机开关
                    this.frmTestMode_Vrb.btnEvent_ShowTCCharger();
                    break;
                case 0x162E:
                case 0x217F:
                    this.frmWriteData_Vrb.btnSetParam4_Result(m.WParam.ToInt32());
                    break;
                case 0x162F:
                    frmReadData_Vrb.ShowData_HdVersion();
                    break;
                case 0x1630:
                    frmReadData_Vrb.ShowData_SwVersion();
                    this.ShowData_SwVersion();
                    break;
                case 0x1632:
                case 0x218D:
                    this.frmWriteData_Vrb.btnSetParam6_Result(m.WParam.ToInt32());
                    break;
                case 0x1633:
                    frmReadData_Vrb.ShowData_SnCode();
                    break;
                case 0x1634:
                case 0x219B:
                    this.frmWriteData_Vrb.btnSetParam6_Result(m.WParam.ToInt32());
                    break;
                case 0x1635:
                    frmReadData_Vrb.ShowData_BatCode();
                    break;
                case 0x1636:
                case 0x21AB:
                    this.frmWriteData_Vrb.btnSetParam6_Result(m.WParam.ToInt32());
                    break;
                case 0x1637:
                    frmReadData_Vrb.ShowData_IpAddress();
                    break;
                case 0x1638:  //历史告警清除入口
                case 0x5000:
                    frmHisAlarm_Vrb.btnEvent_ShowEraseResult(m.WParam.ToInt32());
                    break;
                case 0x1639://历史告警结果读取入口
                case 0x3000:
                    frmHisAlarm_Vrb.btnEvent_ShowHisData(m.WParam.ToInt32());
                    break;
                case 0x163C:
                case 0x20F2:
                    this.frmTestMode_Vrb.btnEvent_Set3Result(m.WParam.ToInt32());
                    break;
                case 0x163D:
                case 0x20FC:
                    this.frmTestMode_Vrb.btnEvent_Set4Result(m.WParam.ToInt32());
                    break;
                case 0x1643:
                case 0x2172:
                    this.frmTestMode_Vrb.btnEvent_Set2Result(m.WParam.ToInt32());
                    break;
                case 0x1644://消息接收：获取蜂鸣器音序
                    this.frmTestMode_Vrb.btnEvent_ShowBuzzerSwitch();
                    break;
                case 0x1645:
                case 0x2119:
                    this.frmWriteData_Vrb.btnSetParam1_Result(m.WParam.ToInt32());
                    break;
                case 0x1646:
                    this.frmReadData_Vrb.ShowData_BalSwitch();
                    break;
                case 0x164E:
                case 0x2177:
                    this.frmTestMode_Vrb.btnEvent_Set1Result(m.WParam.ToInt32());
                    break;
                case 0x170C:
                case 0x21FD:
                    this.frmTestMode_Vrb.btnEvent_Set1_4Result(m.WParam.ToInt32());
                    break;
                case 0x170D://消息接收：读限功率开关
                    this.frmTestMode_Vrb.btnEvent_ShowLimitCurSwitch();
                    break;
                //更改风扇控制温度
                case 0x1656:
                case 0x21F5:
                    this.frmTestMode_Vrb.btnEvent_Set2Result(m.WParam.ToInt32());
                    break;
                case 0x1657://消息接收：读取Fan启动温度
                    this.frmTestMode_Vrb.btnEvent_ShowFanStartTemp();
                    break;
                case 0x1658:
                case 0x2114:
                    this.frmWriteData_Vrb.btnSetParam3_Result(m.WParam.ToInt32());
                    break;
                case 0x1659://消息接收 读取额定电压
                    frmReadData_Vrb.ShowData_RatedVolt();
                    break;
                case 0x165A:
                case 0x2129:
                    this.frmWriteData_Vrb.btnSetParam5_Result(m.WParam.ToInt32());
                    break;
                case 0x165B:
                    frmReadData_Vrb.ShowData_MakeDate();
                    break;
                // Each group in this block is sent to one btnSetPro result method with WParam. A
                // number added to a group is handled exactly like the others in it.
                case 0x1680:
                case 0x1682:
                case 0x2130:
                case 0x2131:
                case 0x2133:
                case 0x2134:
                case 0x2135:
                case 0x2137:
                case 0x21C3:
                case 0x21C6:
                this.frmWriteData_Vrb.btnSetPro1_Result(m.WParam.ToInt32());
                    break;
                case 0x1681:
                case 0x1683:
                case 0x2138:
                case 0x2139:
                case 0x213B:
                case 0x213C:
                case 0x213D:
                case 0x213F:
                case 0x21C9:
                case 0x21CC:
                this.frmWriteData_Vrb.btnSetPro2_Result(m.WParam.ToInt32());
                    break;
                case 0x1684:
                case 0x1685:
                case 0x2140:
                case 0x2141:
                case 0x2142:
                case 0x2143:
                case 0x2145:
                case 0x2146:
                case 0x2147:
                case 0x2148:
                case 0x2149:
                    this.frmWriteData_Vrb.btnSetPro3_Result(m.WParam.ToInt32());
                    break;
                case 0x168A:
                case 0x168B:
                case 0x215A:
                case 0x215B:
                case 0x215D:
                case 0x215E:
                case 0x215F:
                case 0x2161:
                case 0x21DB:
                case 0x21DE:
                    this.frmWriteData_Vrb.btnSetPro4_Result(m.WParam.ToInt32());
                    break;
                case 0x168C:
                case 0x168D:
                case 0x2162:
                case 0x2163:
                case 0x2165:
                case 0x2166:
                case 0x2167:
                case 0x2169:
                case 0x21E1:
                case 0x21E4:
                    this.frmWriteData_Vrb.btnSetPro5_Result(m.WParam.ToInt32());
                    break;
                case 0x1686:
                case 0x1688:
                case 0x214A:
                case 0x214B:
                case 0x214D:
                case 0x214E:
                case 0x214F:
                case 0x2151:
                case 0x21CF:
                case 0x21D2:
                    this.frmWriteData_Vrb.btnSetPro6_Result(m.WParam.ToInt32());
                    break;
                case 0x1687:
                case 0x1689:
                case 0x2152:
                case 0x2153:
                case 0x2155:
                case 0x2156:
                case 0x2157:
                case 0x2159:
                case 0x21D5:
                case 0x21D8:
                    this.frmWriteData_Vrb.btnSetPro7_Result(m.WParam.ToInt32());
                    break;
                case 0x168F:
                case 0x211A:
                    this.frmWriteData_Vrb.btnSetParam1_Result(m.WParam.ToInt32());
                    break;
                case 0x1690:
                case 0x211B:
                    this.frmWriteData_Vrb.btnSetParam1_Result(m.WParam.ToInt32());
                    break;
                case 0x1691:
                case 0x216E:
                    this.frmWriteData_Vrb.btnSetParam2_Result(m.WParam.ToInt32());
                    break;                
                case 0x16B0://电芯电压 最高
                    frmReadData_Vrb.ShowData_CellVoltHigh();
                    break;
                case 0x16B1://总电压 最高
                    frmReadData_Vrb.ShowData_SumVoltHigh();
                    break;
                case 0x16B2://电芯电压 最低
                    frmReadData_Vrb.ShowData_CellVoltLow();
                    break;
                case 0x16B3://总电压 最低
                    frmReadData_Vrb.ShowData_SumVoltLow();
                    break;
                case 0x16B4://充电电流 最高
                    frmReadData_Vrb.ShowData_ChgCurHigh();
                    break;
                case 0x16B5://放电电流 最高
                    frmReadData_Vrb.ShowData_DsgCurHigh();
                    break;
                case 0x16B6://充电温度 最高
                    frmReadData_Vrb.ShowData_ChgTempHigh();
                    break;
                case 0x16B7://放电温度 最高
                    frmReadData_Vrb.ShowData_DsgTempHigh();
                    break;
                case 0x16B8://充电温度 最低
                    frmReadData_Vrb.ShowData_ChgTempLow();
                    break;
                case 0x16B9://放电温度 最低
                    frmReadData_Vrb.ShowData_DsgTempLow();
                    break;
                case 0x16BA://压差
                    frmReadData_Vrb.ShowData_DeltaVolt();
                    break;
                case 0x16BB://温差
                    frmReadData_Vrb.ShowData_DeltaTemp();
                    break;
                case 0x16BC://电量 最低
                    frmReadData_Vrb.ShowData_SocLow();
                    break;                  
                case 0x16BD://Mos温度 最高
                    frmReadData_Vrb.ShowData_MosTHigh();
                    break;
                case 0x16BF://均衡起始电压
                    frmReadData_Vrb.ShowData_BalStartVolt();
                    break;
                case 0x16C0://均衡压差
                    frmReadData_Vrb.ShowData_BalDeltaVolt();
                    break;
                case 0x16C1://短路保护
                    frmReadData_Vrb.ShowData_ShortCircuit();
                    break;
                // Unlisted numbers are ignored here but still reach base.DefWndProc below.
                default:
                    break;
            }
            // The base call runs for handled messages too, so default processing is never skipped.
            base.DefWndProc(ref m);
        }
        #endregion

        #region 数据打印excel相关

        /// <summary>
        /// Writes the CSV header only while ExcelRowCount is 0, so repeated calls for the same file
        /// add nothing. The column order must match AddExcelDataRow: 21 fixed columns, 32 cell
        /// voltages, 4 cell temperatures, MOS and ambient temperature, 14 alarm codes, then cycle
        /// count, DI and DO, for 76 columns in all.
        /// </summary>
        private void NewExcelHeadCloumn(string csvPath)
        {
            string AddString = "";
            List<string> HeadString = new List<string>();

            // The header language is chosen once here, so a language switch in the middle of a
            // file leaves the header in the language it started with.
            if (this.ExcelRowCount == 0)
            {
                if (vmStaticData.CheckLangIsChinese())
                {
                    HeadString.Add("时间"); HeadString.Add("板号"); HeadString.Add("Bms Life");
                    HeadString.Add("总电压"); HeadString.Add("电流"); HeadString.Add("SOC");
                    HeadString.Add("充电MOS"); HeadString.Add("放电MOS");
                    HeadString.Add("电池串数"); HeadString.Add("温度个数"); HeadString.Add("剩余容量");
                    HeadString.Add("均衡状态"); HeadString.Add("均衡位置");
                    HeadString.Add("最高电压"); HeadString.Add("位置最高电压");
                    HeadString.Add("最低电压"); HeadString.Add("位置最低电压");
                    HeadString.Add("最高温度"); HeadString.Add("位置最高温度"); HeadString.Add("最低温度"); HeadString.Add("位置最低温度");
                    
                   
                    // The header always names 32 voltage and 4 temperature columns, whatever
                    // vmVoltNum and vmTempNum are, so every row has the same width.
                    for(int index = 0; index < 32; index++)
                    {
                        HeadString.Add("单体电压" + (index + 1).ToString());
                    }

                    for (int index = 0; index < 4; index++)
                    {
                        HeadString.Add("单体温度" + (index + 1).ToString());
                    }

                    HeadString.Add("MOS温度");
                    HeadString.Add("环境温度");

                    for (int index = 0; index < 14; index++)
                    {
                        HeadString.Add("故障代码" + (index + 1).ToString());
                    }
                    HeadString.Add("充放电次数");
                    HeadString.Add("DI"); HeadString.Add("DO");
                }
                else
                {
                    HeadString.Add("Time"); HeadString.Add("Board Addr"); HeadString.Add("Bms Life");
                    HeadString.Add("Sum Voltage"); HeadString.Add("Current"); HeadString.Add("SOC");
                    HeadString.Add("Chg MOS");  HeadString.Add("Dsg MOS"); 
                    HeadString.Add("Cells Num"); HeadString.Add("Ntc Num"); HeadString.Add("Remain Capacity");

                    HeadString.Add("Balance State"); HeadString.Add("Balance Pos");
                    HeadString.Add("Max Voltage"); HeadString.Add("Max Voltage Pos");
                    HeadString.Add("Min Voltage"); HeadString.Add("Min Voltage Pos");
                    HeadString.Add("Max Temp"); HeadString.Add("Max Temp Pos");
                    HeadString.Add("Min Temp"); HeadString.Add("Min Temp Pos");

                    for (int index = 0; index < 32; index++)
                    {
                        HeadString.Add("Cell Voltage" + (index + 1).ToString());
                    }

                    for (int index = 0; index < 4; index++)
                    {
                        HeadString.Add("Cell Temp" + (index + 1).ToString());
                    }

                    HeadString.Add("MOS Temp");
                    HeadString.Add("Ambient Temp");

                    for (int index = 0; index < 14; index++)
                    {
                        HeadString.Add("Alarm Code" + (index + 1).ToString());
                    }

                    HeadString.Add("Cycle Count");
                    HeadString.Add("DI"); HeadString.Add("DO");                    
                }
                
                // Each field gets a trailing comma, the last one included, so every line ends with
                // an empty extra field before the CRLF.
                foreach (string str in HeadString)
                {
                    AddString += (str + ",");
                }
                AddString += "\r\n";
                vmUtility.WriteTxtFile(csvPath, AddString);
                // Marks the header as written. The first data row then brings the count to 2.
                ExcelRowCount = 1;
            }
        }

        /// <summary>
        /// Builds one CSV line from the current vmStaticData values and writes it to csvPath. The
        /// column order mirrors the header. The time column has no date; the date appears only in
        /// the file name.
        /// </summary>
        private void AddExcelDataRow(string csvPath)
        {
            string AddString = "";
            List<string> LiveData = new List<string>();
            LiveData.Add(DateTime.Now.ToLongTimeString());  

            LiveData.Add(vmStaticData.vmAddress.ToString());
            LiveData.Add(vmStaticData.vmLife.ToString());
            LiveData.Add(vmStaticData.vmSumV.ToString());
            LiveData.Add(vmStaticData.vmCurrent.ToString());
            LiveData.Add(vmStaticData.vmSoc.ToString());
            // Any nonzero status becomes "ON" and zero becomes "OFF"; the balance flag below uses
            // the same rule.
            if (vmStaticData.vmChgMosSt != 0x00)//充电Mos
            {
                LiveData.Add("ON");
            }
            else
            {
                LiveData.Add("OFF");
            }
            if (vmStaticData.vmDsgMosSt != 0x00)//放电Mos
            {
                LiveData.Add("ON");
            }
            else
            {
                LiveData.Add("OFF");
            }
            LiveData.Add(vmStaticData.vmVoltNum.ToString());
            LiveData.Add(vmStaticData.vmTempNum.ToString());
            LiveData.Add(vmStaticData.vmBatRemainCap.ToString());
            if (vmStaticData.vmBatBalSt != 0x00)//均衡状态
            {
                LiveData.Add("ON");
            }
            else
            {
                LiveData.Add("OFF");
            }
            LiveData.Add(vmStaticData.vmBatBalPosValue.ToString());
            LiveData.Add(vmStaticData.vmBatMaxVolt.ToString());
            LiveData.Add(vmStaticData.vmBatMaxVoltNo.ToString());
            LiveData.Add(vmStaticData.vmBatMinVolt.ToString());
            LiveData.Add(vmStaticData.vmBatMinVoltNo.ToString());
            LiveData.Add(vmStaticData.vmBatMaxTemp.ToString());
            LiveData.Add(vmStaticData.vmBatMaxTempNo.ToString());
            LiveData.Add(vmStaticData.vmBatMinTemp.ToString());
            LiveData.Add(vmStaticData.vmBatMinTempNo.ToString());

            // Exactly 32 voltage columns are written. Only indices below vmVoltNum read
            // vmCellVolt; the rest are filled with "null". For example, with vmVoltNum = 16,
            // columns 1 to 16 hold values and 17 to 32 hold "null".
            for (int index = 0; index < 32; index++)
            {
                if (index < vmStaticData.vmVoltNum)
                {
                  LiveData.Add( vmStaticData.vmCellVolt[index].ToString());                                     
                }
                else
                {
                   LiveData.Add("null");
                }
                          
            }

            // The same padding rule applies with a fixed width of 4. With vmTempNum = 2, two
            // values are followed by two "null" entries.
            for (int index = 0; index < 4; index++)
            {   
                if (index < vmStaticData.vmTempNum)
                {
                    LiveData.Add(vmStaticData.vmCellTemp[index].ToString());                   
                }
                else
                {                   
                    LiveData.Add("null");
                }
            }
            
            // When either of the two listed values is present, "null" is written instead of the
            // number. The column is still emitted, so the row width does not change; the ambient
            // temperature below is treated the same way.
            if(vmStaticData.vmMosTemp == 0xFFD7 || vmStaticData.vmMosTemp == 215)
            {
                LiveData.Add("null");
            }
            else
            {
                LiveData.Add(vmStaticData.vmMosTemp.ToString());
            }

            if(vmStaticData.vmAmbientTemp == 0xFFD7 || vmStaticData.vmAmbientTemp == 215)
            {
                LiveData.Add("null");
            }
            else
            {
                LiveData.Add(vmStaticData.vmAmbientTemp.ToString());
            }
           

            // Reads 14 entries from vmBatNewError unconditionally, so that array must hold at
            // least 14 elements.
            for (int index = 0; index < 14; index++)
            {
                LiveData.Add(vmStaticData.vmBatNewError[index].ToString());                
            }
            LiveData.Add(vmStaticData.vmBatCycleCount.ToString());
            LiveData.Add(vmStaticData.vmDiSt.ToString());
            LiveData.Add(vmStaticData.vmDoSt.ToString());
           
            foreach (string str in LiveData)
            {
                AddString += (str + ",");
            }
            AddString += "\r\n";
            vmUtility.WriteTxtFile(csvPath, AddString);
            // One more line written. SaveLiveData compares this count against its row limit.
            ExcelRowCount++;
        }
        
        /*数据打印excel*/
        private void SaveLiveData()
        {
            // Called by the timer only while a serial or CAN link is open. Besides logging, it
            // also toggles lblIndia and calls HideProcess on the read and write pages. Its order
            // is: start a file if none is open, append a row if vmLife changed, then close the
            // file if the port is gone or the row limit is passed.
            if(vmStaticData.vmNvmIndiaVer == (ushort)DevIndiaVer.E_DEV_INDIA_VER_ON)
            {   
                this.lblIndia.Visible=true;
            }
            else
            {   
                this.lblIndia.Visible=false;
            }
            this.frmReadData_Vrb.HideProcess();
            this.frmWriteData_Vrb.HideProcess();
            
            // Starts a file only when none is open. Every place that clears StartSaveFile also
            // zeroes ExcelRowCount, so the header call just below always finds a count of 0.
            if (StartSaveFile == false && vmStaticData.CheckPortNull() != true)
            {
                DateTime dt = DateTime.Now;
                string strDate = DateTime.Now.ToLongDateString();
                // The name is the culture-dependent long date text followed directly by the
                // unpadded hour, minute and second. For example, 09:05:07 gives a tail of
                // "9_5_7.csv". The path is relative, so it resolves against the process's current
                // directory.
                ExcelPath = "SaveData\\" + strDate +  dt.Hour.ToString() + "_" + dt.Minute.ToString() + "_" + dt.Second.ToString() + ".csv";
                vmUtility.NewCsvFile(ExcelPath);
                StartSaveFile = true;
                // The header is written right after the file is created, before any data row.
                NewExcelHeadCloumn(ExcelPath);
            }
             
            // A row is added only when the device's life value changes, not on every tick. A link
            // that stops updating vmLife therefore stops adding rows.
            if (PreLife != vmStaticData.vmLife )
            {
                PreLife = vmStaticData.vmLife;
                AddExcelDataRow(ExcelPath);
            } 
           
            // The limit works out to 1440 × 60 = 86400. The count includes the header, so the file
            // is closed after 86400 data rows, when the count reaches 86401. The next call then
            // opens a new file with a fresh header.
            if (vmStaticData.CheckPortNull() == true || ExcelRowCount > 1440*60)// 24小时
            {
                ExcelRowCount = 0;
                StartSaveFile = false;
            }  
       
        }
           
#endregion

        /// <summary>
        /// Only file drops show a drop effect; any other dragged data gets None, which shows the
        /// no-drop cursor.
        /// </summary>
        private void panelChildForm_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void panelChildForm_DragDrop(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Releases the designer components, including timerComm, before the base form disposes its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [DllImport("Gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);
        /// <summary>
        /// Designer-built layout. ApplyResources pulls each control's localized text, size and
        /// position from the form's resources, which is why MultiLanguage.LoadLanguage can later
        /// relocalize it. Events are wired here, including every address item and the timer. The
        /// timer is enabled here, so ticks start as soon as the message loop runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.panelSideMenu = new System.Windows.Forms.Panel();
            this.lblIndia = new System.Windows.Forms.Label();
            this.labelSW = new System.Windows.Forms.Label();
            this.lblSW = new System.Windows.Forms.Label();
            this.btnUpgrade = new System.Windows.Forms.Button();
            this.btnReadData = new System.Windows.Forms.Button();
            this.btnTestMode = new System.Windows.Forms.Button();
            this.btnHisAlarm = new System.Windows.Forms.Button();
            this.btnWriteData = new System.Windows.Forms.Button();
            this.btnLiveData = new System.Windows.Forms.Button();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelChildForm = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuCommSet = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddress = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemAddr01 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemAddr02 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemAddr03 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemAddr04 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemAddr05 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemAddr06 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemAddr07 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemAddr08 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemAddr09 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemAddr10 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemAddr11 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemAddr12 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemAddr13 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemAddr14 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemAddr15 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemAddr16 = new System.Windows.Forms.ToolStripMenuItem();
            this.timerComm = new System.Windows.Forms.Timer(this.components);
            this.panelSideMenu.SuspendLayout();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSideMenu
            // 
            resources.ApplyResources(this.panelSideMenu, "panelSideMenu");
            this.panelSideMenu.BackColor = System.Drawing.Color.White;
            this.panelSideMenu.Controls.Add(this.lblIndia);
            this.panelSideMenu.Controls.Add(this.labelSW);
            this.panelSideMenu.Controls.Add(this.lblSW);
            this.panelSideMenu.Controls.Add(this.btnUpgrade);
            this.panelSideMenu.Controls.Add(this.btnReadData);
            this.panelSideMenu.Controls.Add(this.btnTestMode);
            this.panelSideMenu.Controls.Add(this.btnHisAlarm);
            this.panelSideMenu.Controls.Add(this.btnWriteData);
            this.panelSideMenu.Controls.Add(this.btnLiveData);
            this.panelSideMenu.Controls.Add(this.panelTitle);
            this.panelSideMenu.Name = "panelSideMenu";
            // 
            // lblIndia
            // 
            resources.ApplyResources(this.lblIndia, "lblIndia");
            this.lblIndia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblIndia.Name = "lblIndia";
            // 
            // labelSW
            // 
            resources.ApplyResources(this.labelSW, "labelSW");
            this.labelSW.Name = "labelSW";
            // 
            // lblSW
            // 
            resources.ApplyResources(this.lblSW, "lblSW");
            this.lblSW.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(140)))), ((int)(((byte)(243)))));
            this.lblSW.Name = "lblSW";
            // 
            // btnUpgrade
            // 
            resources.ApplyResources(this.btnUpgrade, "btnUpgrade");
            this.btnUpgrade.BackColor = System.Drawing.Color.White;
            this.btnUpgrade.CausesValidation = false;
            this.btnUpgrade.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnUpgrade.FlatAppearance.BorderSize = 0;
            this.btnUpgrade.ForeColor = System.Drawing.Color.Black;
            this.btnUpgrade.Image = global::SyneTia.Properties.Resources.tab51;
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.UseVisualStyleBackColor = false;
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // btnReadData
            // 
            resources.ApplyResources(this.btnReadData, "btnReadData");
            this.btnReadData.BackColor = System.Drawing.Color.White;
            this.btnReadData.CausesValidation = false;
            this.btnReadData.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnReadData.FlatAppearance.BorderSize = 0;
            this.btnReadData.ForeColor = System.Drawing.Color.Black;
            this.btnReadData.Image = global::SyneTia.Properties.Resources.tab11;
            this.btnReadData.Name = "btnReadData";
            this.btnReadData.UseVisualStyleBackColor = false;
            this.btnReadData.Click += new System.EventHandler(this.btnReadData_Click);
            // 
            // btnTestMode
            // 
            resources.ApplyResources(this.btnTestMode, "btnTestMode");
            this.btnTestMode.BackColor = System.Drawing.Color.White;
            this.btnTestMode.CausesValidation = false;
            this.btnTestMode.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnTestMode.FlatAppearance.BorderSize = 0;
            this.btnTestMode.ForeColor = System.Drawing.Color.Black;
            this.btnTestMode.Image = global::SyneTia.Properties.Resources.tab31;
            this.btnTestMode.Name = "btnTestMode";
            this.btnTestMode.UseVisualStyleBackColor = false;
            this.btnTestMode.Click += new System.EventHandler(this.btnTestMode_Click);
            // 
            // btnHisAlarm
            // 
            resources.ApplyResources(this.btnHisAlarm, "btnHisAlarm");
            this.btnHisAlarm.BackColor = System.Drawing.Color.White;
            this.btnHisAlarm.CausesValidation = false;
            this.btnHisAlarm.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnHisAlarm.FlatAppearance.BorderSize = 0;
            this.btnHisAlarm.ForeColor = System.Drawing.Color.Black;
            this.btnHisAlarm.Image = global::SyneTia.Properties.Resources.tab41;
            this.btnHisAlarm.Name = "btnHisAlarm";
            this.btnHisAlarm.UseVisualStyleBackColor = false;
            this.btnHisAlarm.Click += new System.EventHandler(this.btnHisAlarm_Click);
            // 
            // btnWriteData
            // 
            resources.ApplyResources(this.btnWriteData, "btnWriteData");
            this.btnWriteData.BackColor = System.Drawing.Color.White;
            this.btnWriteData.CausesValidation = false;
            this.btnWriteData.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnWriteData.FlatAppearance.BorderSize = 0;
            this.btnWriteData.ForeColor = System.Drawing.Color.Black;
            this.btnWriteData.Image = global::SyneTia.Properties.Resources.tab21;
            this.btnWriteData.Name = "btnWriteData";
            this.btnWriteData.UseVisualStyleBackColor = false;
            this.btnWriteData.Click += new System.EventHandler(this.btnWriteData_Click);
            // 
            // btnLiveData
            // 
            resources.ApplyResources(this.btnLiveData, "btnLiveData");
            this.btnLiveData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.btnLiveData.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnLiveData.FlatAppearance.BorderSize = 0;
            this.btnLiveData.ForeColor = System.Drawing.Color.White;
            this.btnLiveData.Image = global::SyneTia.Properties.Resources.tab00;
            this.btnLiveData.Name = "btnLiveData";
            this.btnLiveData.UseVisualStyleBackColor = false;
            this.btnLiveData.Click += new System.EventHandler(this.btnLiveData_Click);
            // 
            // panelTitle
            // 
            resources.ApplyResources(this.panelTitle, "panelTitle");
            this.panelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(140)))), ((int)(((byte)(243)))));
            this.panelTitle.Controls.Add(this.labelTitle);
            this.panelTitle.Controls.Add(this.pictureBox1);
            this.panelTitle.Name = "panelTitle";
            // 
            // labelTitle
            // 
            resources.ApplyResources(this.labelTitle, "labelTitle");
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Name = "labelTitle";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::SyneTia.Properties.Resources.ico;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // panelChildForm
            // 
            resources.ApplyResources(this.panelChildForm, "panelChildForm");
            this.panelChildForm.AllowDrop = true;
            this.panelChildForm.BackColor = System.Drawing.Color.Transparent;
            this.panelChildForm.Name = "panelChildForm";
            this.panelChildForm.DragDrop += new System.Windows.Forms.DragEventHandler(this.panelChildForm_DragDrop);
            this.panelChildForm.DragEnter += new System.Windows.Forms.DragEventHandler(this.panelChildForm_DragEnter);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Name = "panel1";
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(140)))), ((int)(((byte)(243)))));
            this.menuStrip1.GripMargin = new System.Windows.Forms.Padding(2);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCommSet,
            this.menuHelp,
            this.menuLanguage,
            this.menuRefresh,
            this.menuAddress});
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.menuStrip1_MouseMove);
            // 
            // menuCommSet
            // 
            resources.ApplyResources(this.menuCommSet, "menuCommSet");
            this.menuCommSet.ForeColor = System.Drawing.Color.White;
            this.menuCommSet.Name = "menuCommSet";
            this.menuCommSet.Click += new System.EventHandler(this.menuCommSet_Click);
            // 
            // menuHelp
            // 
            resources.ApplyResources(this.menuHelp, "menuHelp");
            this.menuHelp.ForeColor = System.Drawing.Color.White;
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Click += new System.EventHandler(this.menuHelp_Click);
            // 
            // menuLanguage
            // 
            resources.ApplyResources(this.menuLanguage, "menuLanguage");
            this.menuLanguage.ForeColor = System.Drawing.Color.White;
            this.menuLanguage.Name = "menuLanguage";
            this.menuLanguage.Click += new System.EventHandler(this.menuLanguage_Click);
            // 
            // menuRefresh
            // 
            resources.ApplyResources(this.menuRefresh, "menuRefresh");
            this.menuRefresh.ForeColor = System.Drawing.Color.White;
            this.menuRefresh.Name = "menuRefresh";
            this.menuRefresh.Click += new System.EventHandler(this.menuRefresh_Click);
            // 
            // menuAddress
            // 
            resources.ApplyResources(this.menuAddress, "menuAddress");
            this.menuAddress.AutoToolTip = true;
            this.menuAddress.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemAddr01,
            this.MenuItemAddr02,
            this.MenuItemAddr03,
            this.MenuItemAddr04,
            this.MenuItemAddr05,
            this.MenuItemAddr06,
            this.MenuItemAddr07,
            this.MenuItemAddr08,
            this.MenuItemAddr09,
            this.MenuItemAddr10,
            this.MenuItemAddr11,
            this.MenuItemAddr12,
            this.MenuItemAddr13,
            this.MenuItemAddr14,
            this.MenuItemAddr15,
            this.MenuItemAddr16});
            this.menuAddress.ForeColor = System.Drawing.Color.White;
            this.menuAddress.Name = "menuAddress";
            this.menuAddress.Click += new System.EventHandler(this.menuAddress_Click);
            // 
            // MenuItemAddr01
            // 
            resources.ApplyResources(this.MenuItemAddr01, "MenuItemAddr01");
            this.MenuItemAddr01.BackColor = System.Drawing.SystemColors.Control;
            this.MenuItemAddr01.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(140)))), ((int)(((byte)(243)))));
            this.MenuItemAddr01.Name = "MenuItemAddr01";
            this.MenuItemAddr01.Click += new System.EventHandler(this.MenuItemAddr01_Click);
            // 
            // MenuItemAddr02
            // 
            resources.ApplyResources(this.MenuItemAddr02, "MenuItemAddr02");
            this.MenuItemAddr02.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(140)))), ((int)(((byte)(243)))));
            this.MenuItemAddr02.Name = "MenuItemAddr02";
            this.MenuItemAddr02.Click += new System.EventHandler(this.MenuItemAddr02_Click);
            // 
            // MenuItemAddr03
            // 
            resources.ApplyResources(this.MenuItemAddr03, "MenuItemAddr03");
            this.MenuItemAddr03.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(140)))), ((int)(((byte)(243)))));
            this.MenuItemAddr03.Name = "MenuItemAddr03";
            this.MenuItemAddr03.Click += new System.EventHandler(this.MenuItemAddr03_Click);
            // 
            // MenuItemAddr04
            // 
            resources.ApplyResources(this.MenuItemAddr04, "MenuItemAddr04");
            this.MenuItemAddr04.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(140)))), ((int)(((byte)(243)))));
            this.MenuItemAddr04.Name = "MenuItemAddr04";
            this.MenuItemAddr04.Click += new System.EventHandler(this.MenuItemAddr04_Click);
            // 
            // MenuItemAddr05
            // 
            resources.ApplyResources(this.MenuItemAddr05, "MenuItemAddr05");
            this.MenuItemAddr05.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(140)))), ((int)(((byte)(243)))));
            this.MenuItemAddr05.Name = "MenuItemAddr05";
            this.MenuItemAddr05.Click += new System.EventHandler(this.MenuItemAddr05_Click);
            // 
            // MenuItemAddr06
            // 
            resources.ApplyResources(this.MenuItemAddr06, "MenuItemAddr06");
            this.MenuItemAddr06.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(140)))), ((int)(((byte)(243)))));
            this.MenuItemAddr06.Name = "MenuItemAddr06";
            this.MenuItemAddr06.Click += new System.EventHandler(this.MenuItemAddr06_Click);
            // 
            // MenuItemAddr07
            // 
            resources.ApplyResources(this.MenuItemAddr07, "MenuItemAddr07");
            this.MenuItemAddr07.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(140)))), ((int)(((byte)(243)))));
            this.MenuItemAddr07.Name = "MenuItemAddr07";
            this.MenuItemAddr07.Click += new System.EventHandler(this.MenuItemAddr07_Click);
            // 
            // MenuItemAddr08
            // 
            resources.ApplyResources(this.MenuItemAddr08, "MenuItemAddr08");
            this.MenuItemAddr08.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(140)))), ((int)(((byte)(243)))));
            this.MenuItemAddr08.Name = "MenuItemAddr08";
            this.MenuItemAddr08.Click += new System.EventHandler(this.MenuItemAddr08_Click);
            // 
            // MenuItemAddr09
            // 
            resources.ApplyResources(this.MenuItemAddr09, "MenuItemAddr09");
            this.MenuItemAddr09.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(140)))), ((int)(((byte)(243)))));
            this.MenuItemAddr09.Name = "MenuItemAddr09";
            this.MenuItemAddr09.Click += new System.EventHandler(this.MenuItemAddr09_Click);
            // 
            // MenuItemAddr10
            // 
            resources.ApplyResources(this.MenuItemAddr10, "MenuItemAddr10");
            this.MenuItemAddr10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(140)))), ((int)(((byte)(243)))));
            this.MenuItemAddr10.Name = "MenuItemAddr10";
            this.MenuItemAddr10.Click += new System.EventHandler(this.MenuItemAddr10_Click);
            // 
            // MenuItemAddr11
            // 
            resources.ApplyResources(this.MenuItemAddr11, "MenuItemAddr11");
            this.MenuItemAddr11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(140)))), ((int)(((byte)(243)))));
            this.MenuItemAddr11.Name = "MenuItemAddr11";
            this.MenuItemAddr11.Click += new System.EventHandler(this.MenuItemAddr11_Click);
            // 
            // MenuItemAddr12
            // 
            resources.ApplyResources(this.MenuItemAddr12, "MenuItemAddr12");
            this.MenuItemAddr12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(140)))), ((int)(((byte)(243)))));
            this.MenuItemAddr12.Name = "MenuItemAddr12";
            this.MenuItemAddr12.Click += new System.EventHandler(this.MenuItemAddr12_Click);
            // 
            // MenuItemAddr13
            // 
            resources.ApplyResources(this.MenuItemAddr13, "MenuItemAddr13");
            this.MenuItemAddr13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(140)))), ((int)(((byte)(243)))));
            this.MenuItemAddr13.Name = "MenuItemAddr13";
            this.MenuItemAddr13.Click += new System.EventHandler(this.MenuItemAddr13_Click);
            // 
            // MenuItemAddr14
            // 
            resources.ApplyResources(this.MenuItemAddr14, "MenuItemAddr14");
            this.MenuItemAddr14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(140)))), ((int)(((byte)(243)))));
            this.MenuItemAddr14.Name = "MenuItemAddr14";
            this.MenuItemAddr14.Click += new System.EventHandler(this.MenuItemAddr14_Click);
            // 
            // MenuItemAddr15
            // 
            resources.ApplyResources(this.MenuItemAddr15, "MenuItemAddr15");
            this.MenuItemAddr15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(140)))), ((int)(((byte)(243)))));
            this.MenuItemAddr15.Name = "MenuItemAddr15";
            this.MenuItemAddr15.Click += new System.EventHandler(this.MenuItemAddr15_Click);
            // 
            // MenuItemAddr16
            // 
            resources.ApplyResources(this.MenuItemAddr16, "MenuItemAddr16");
            this.MenuItemAddr16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(140)))), ((int)(((byte)(243)))));
            this.MenuItemAddr16.Name = "MenuItemAddr16";
            this.MenuItemAddr16.Click += new System.EventHandler(this.MenuItemAddr16_Click);
            // 
            // timerComm
            // 
            this.timerComm.Enabled = true;
            this.timerComm.Tick += new System.EventHandler(this.timerComm_Tick);
            // 
            // FrmMain
            // 
            resources.ApplyResources(this, "$this");
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelChildForm);
            this.Controls.Add(this.panelSideMenu);
            this.Name = "FrmMain";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.panelSideMenu.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
