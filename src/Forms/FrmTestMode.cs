/*
 * Lets a user test and configure the BMS over either Modbus RTU on a serial port or CAN. Each
 * button handler reads the form's inputs and checks vmStaticData for the active port. It then
 * queues one or more register writes or 8-byte CAN frames through the RequestEventSend overloads.
 * Most CAN writes are followed by a GET of the same setting so the stored value is read back. The
 * public Show and Result methods repaint labels, switch pictures and result icons from
 * vmStaticData and from the codes passed to them (2 pending, 0 failure, 1 success), so they show
 * fresh values only after a reply has updated that state. The grouped Set buttons count their
 * pending writes, and a group reports success only when every one has answered.
 */
using SyneTia.Comm;
using static SyneTia.Comm.CanProtocols;
using static SyneTia.Comm.ModbusRtu;
using SyneTia.Model;
using SyneTia.Properties;
using SyneTia.ViewModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyneTia.Forms
{
    /// <summary>
    /// The fields from btnSet1ResultFlag to GetDataCount, together with PicPchMosState, hold the
    /// page's own state between clicks and replies. The rest are designer controls created in
    /// InitializeComponent.
    /// </summary>
    public class FrmTestMode : Form
    {
        /// <summary>
        /// Latch for the address-group result icon. It starts at 1 so the first result can be
        /// shown. btnEvent_Set1Result sets it to 0 on a failure, and after that every success or
        /// failure is ignored until a result of 2 clears it.
        /// </summary>
        private int btnSet1ResultFlag = 1;
        /// <summary>
        /// Count of address-group writes still waiting for a success reply. btnEvent_SetBmsAddress
        /// and btnEvent_SetPchFunction add one for each frame they queue. btnEvent_Set1Result shows
        /// success only when this count falls to 0.
        /// </summary>
        private int WaitPatchSetResult1;
        /// <summary>
        /// Same latch as btnSet1ResultFlag, for the temperature and key-logic group painted by
        /// btnEvent_Set2Result.
        /// </summary>
        private int btnSet2ResultFlag = 1;
        /// <summary>
        /// Pending-write count for btnSet2. It grows by up to five per click: fan start, heat
        /// start, heat end, key logic and buzzer.
        /// </summary>
        private int WaitPatchSetResult2;
        /// <summary>
        /// Latch for the current-calibration icon. There is no pending count: the first result
        /// after a 2 is shown, and a 0 then blocks later results until the next 2.
        /// </summary>
        private int btnSet3ResultFlag = 1;
        /// <summary>
        /// Same single-result latch as btnSet3ResultFlag, for the voltage-calibration icon.
        /// </summary>
        private int btnSet4ResultFlag = 1;
        private bool ShowBleVerFlag = false;
        /// <summary>
        /// RequestCanUpdateView sets this on a serial port in place of the per-value CAN GET
        /// frames.
        /// </summary>
        private bool ShowDataFlag = false;
        private int GetDataCount = 0;
        private IContainer components = null;
        private TableLayoutPanel tablePanelMain;
        private Button btnCurTest;
        private Button btnBalTest;
        private TableLayoutPanel tablePanelChild1;
        private TableLayoutPanel tablePanelChild1_1;
        private Button btnResetBms;
        private Button btnSleepBms;
        private TableLayoutPanel tablePanelChild1_2;
        private Button btnCur0A;
        private Button btnCur10A_1;
        private Button btnCur10A_2;
        private TextBox textBoxCur10A;
        private TableLayoutPanel tablePanelChild1_2_1;
        private TableLayoutPanel tablePanelChild2_1;
        private Label labelBmsAddress;
        private TextBox textBoxBmsAddress;
        private Button btnSet1;
        private Label labelPchSwitch;
        private Label lblPchSwitch;
        private PictureBox pictureBoxPchSwitch;
        private Label labelInverter;
        private Label lblInverter;
        private Button btnSet1Result;
        private ComboBox comboBoxInvProtocols;
        private ComboBox comboBoxInvPort;
        private TableLayoutPanel tablePanelChild2_2;
        private UserControls.UIGroupBox groupBoxCtrlManage;
        private UserControls.UIGroupBox groupBoxBmsManage;
        private UserControls.UIGroupBox groupBoxWakeupSrc;
        private UserControls.UIGroupBox groupBoxCtrlSwitch;
        private TableLayoutPanel tablePanelChild3;
        private PictureBox pictureBoxChgSwitch;
        private Label labelChgMosSwitch;
        private Label labelDsgMosSwitch;
        private Label labelDoSwitch;
        private Label labelDo2Switch;
        private PictureBox pictureBoxDsgSwitch;
        private PictureBox pictureBoxDo1Switch;
        private PictureBox pictureBoxDo2Switch;
        private UserControls.UIGroupBox uiGroupBox1;
        private TableLayoutPanel tablePanelChild4;
        private Button btnSet2;
        private Label labelFanStart;
        private Label labelHeatStart;
        private TextBox textBoxFanStartTemp;
        private TextBox textBoxHeatStartTemp;
        private Button btnSet2Result;
        private Label labelKeyLogic;
        private ComboBox comboBoxKeyLogic;
        private Label labelBuzzerBit;
        private ComboBox comboBoxBuzzerBit;
        private Button btnWakeupKey;
        private Button btnWakeupButton;
        private Button btnWakeup485;
        private Button btnWakeupCan;
        private Button btnWakeupCur;
        private Button btnSet3Result;
        private TableLayoutPanel tableLayoutPanel1;
        private Button btnSet4Result;
        private TableLayoutPanel tableLayoutPanel2;
        private Button btnVolt1;
        private Button btnVolt2;
        private TextBox textBoxVolt;
        private Button btnReadAll;
        private Label labelHeatEnd;
        private TextBox textBoxHeatEndTemp;
        private UserControls.UIGroupBox groupBoxBT;
        private TableLayoutPanel tablePanelChild5;
        private Button btnBlueToothId;
        private TextBox textBoxBtId;
        private TextBox textBoxBtVer;
        private Label labelBtVer;
        private Label labelBtId;
        private Label labelBtMac;
        private Button btnBlueToothCfg;
        private TextBox textBoxBtMac;
        private Button btnBtBurn;
        private Label lblFanStartTemp;
        private Label lblKeyLogic;
        private Label lblBuzzerSwitch;
        private Label lblHeatOn;
        private Label lblHeatOff;
        private Button btnHeatDisable;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private Button btnIndiaVer;
        private Label labelFanSwitch;
        private PictureBox pictureBoxFanSwitch;
        private Label labelLimitCurSwitch;
        private Label lblLimitCurSwitch;
        private ComboBox comboBoxLimitCurSwitch;
        private Button btnSet1_2;
        private Button btnSet1_2Result;
        private Button btnSet1_4;
        private Button btnSet1_4Result;
        private Label labelIronTower;
        private Label lblIronTower;
        private Label lblBmsAddr;
        private ComboBox comboBoxIronTower;
        private Button btnSet1_3;
        private Button btnSet1_3Result;
        private Label labelTCCharger;
        private Label lblTCCharger;
        private ComboBox comboBoxTCCharger;
        private Button btnSet1_5;
        private Button btnSet1_5Result;
        /// <summary>
        /// Local on/off state of the accelerated short-circuit setting, 1 on and 0 off. It starts
        /// at 1 to match the switch_on image the designer gives pictureBoxPchSwitch.
        /// pictureBoxPchSwitch_Click toggles it, btnEvent_SetPchFunction sends it, and
        /// FrmTestMode_SaveConfigParam writes it out.
        /// </summary>
        private ushort PicPchMosState = 1;
        public FrmTestMode()
        {
            // InitializeComponent also hooks FrmTestMode_Load to the Load event, so the combo
            // defaults set there apply the first time the form is shown.
            InitializeComponent();
        }

        private void FrmTestMode_Load(object sender, EventArgs e)
        {
            // Both inverter combos start on their first item, so the first save or send reads item
            // 0 instead of -1.
            comboBoxInvPort.SelectedIndex = 0;
            comboBoxInvProtocols.SelectedIndex = 0;

            // This fills the key-logic items, keeping SelectedIndex (still -1 here). It must run
            // before the index is set to 0 below.
            FrmTestMode_ChangeLang();
            // Index 0 on each list means the first btnSet2 or btnSet1_x press sends item 0's code.
            // The key-logic line relies on the four items added just above, because index 0 maps
            // to the first KeyLogicCodes entry.
            comboBoxBuzzerBit.SelectedIndex = 0;
            comboBoxKeyLogic.SelectedIndex = 0;
            comboBoxLimitCurSwitch.SelectedIndex = 0;
            comboBoxIronTower.SelectedIndex = 0;
            comboBoxTCCharger.SelectedIndex = 0;
            // btnSet1_3 (iron tower) and btnSet1_4 (external current limit) are enabled only once
            // the settings password has been accepted. ShowData1 repeats this check, so a later
            // password entry takes effect on the next data refresh.
            if (vmStaticData.vmSetPwdOk)
            {
                btnSet1_3.Enabled = true;
                btnSet1_4.Enabled = true;            
            }
            else
            {
                btnSet1_3.Enabled = false;
                btnSet1_4.Enabled = false;
            }
        }

        /// <summary>
        /// Rebuilds the key-logic list in the current language. The item order must match
        /// KeyLogicCodes in btnEvent_SetKeyLogic, because the selected index picks the key code. A
        /// language that is neither Chinese nor English leaves the list empty.
        /// </summary>
        public void FrmTestMode_ChangeLang()
        {
            // Read before Clear, because clearing the items resets SelectedIndex to -1.
            int keyIndex = comboBoxKeyLogic.SelectedIndex;
            comboBoxKeyLogic.Items.Clear();
            if (vmStaticData.CheckLangIsChinese())
            {
                // Both languages add the same four items in the same order, so a choice made in
                // one language still picks the same KeyLogicCodes entry after a switch.
                comboBoxKeyLogic.Items.Add("失能");
                comboBoxKeyLogic.Items.Add("放电");
                comboBoxKeyLogic.Items.Add("放电和休眠");
                comboBoxKeyLogic.Items.Add("充放电");
            }
            else if (vmStaticData.CheckLangIsEnglish())
            {
                comboBoxKeyLogic.Items.Add("Disable");
                comboBoxKeyLogic.Items.Add("Discharge");
                comboBoxKeyLogic.Items.Add("Dis and Sleep");
                comboBoxKeyLogic.Items.Add("Chg and Dis");
            }
            // The choice survives a language switch (-1 before the first Load).
            comboBoxKeyLogic.SelectedIndex = keyIndex;
        }
        public void FrmTestMode_Refresh()
        {
            // Passing 2 clears any latched failure and drops the pending counts of the address and
            // temperature groups to 0. The icons then show the same result-2 state each Set click
            // shows before sending.
            btnEvent_Set1Result(2);
            btnEvent_Set2Result(2);
            btnEvent_Set3Result(2);
            btnEvent_Set4Result(2);
            btnEvent_Set1_2Result(2);
            btnEvent_Set1_3Result(2);
            // Blanks the setting labels so values from an earlier reading are not left on screen
            // until the next ShowData1.
            lblBmsAddr.Text = string.Empty;
            lblKeyLogic.Text = string.Empty;
            lblHeatOn.Text = string.Empty;
            lblHeatOff.Text = string.Empty;
            lblFanStartTemp.Text = string.Empty;
            lblBuzzerSwitch.Text = string.Empty;
            lblInverter.Text = string.Empty;
            lblIronTower.Text = string.Empty;
            lblLimitCurSwitch.Text = string.Empty;
            lblTCCharger.Text = string.Empty;
        }
        public string FrmTestMode_SaveConfigParam()
        {
            // Builds one text block of label/value entries by appending vmUtility.GetConfigString
            // results in a fixed order. The labels are Chinese when the UI is Chinese and English
            // for every other language.
            string curStr;
            if (vmStaticData.CheckLangIsChinese())
            {
                // The board-number entry is written with an empty value. The short-circuit entry
                // writes PicPchMosState as 1 or 0. The combo entries write their display text
                // rather than their index, so the saved values depend on the UI language.
                curStr = vmUtility.GetConfigString("板号", "");
                curStr += vmUtility.GetConfigString("硬件加速短路保护", PicPchMosState.ToString());
                curStr += vmUtility.GetConfigString("逆变器品牌", comboBoxInvProtocols.Text);
                curStr += vmUtility.GetConfigString("逆变器协议", comboBoxInvPort.Text);
                curStr += vmUtility.GetConfigString("风扇开启温度", textBoxFanStartTemp.Text);
                curStr += vmUtility.GetConfigString("加热开启温度", textBoxHeatStartTemp.Text);
                curStr += vmUtility.GetConfigString("加热关闭温度", textBoxHeatEndTemp.Text);
                curStr += vmUtility.GetConfigString("钥匙逻辑", comboBoxKeyLogic.Text);
                curStr += vmUtility.GetConfigString("蜂鸣器报警", comboBoxBuzzerBit.Text);
            }
            else
            {
                curStr = vmUtility.GetConfigString("Board number", "");
                curStr += vmUtility.GetConfigString("Accelerated SC", PicPchMosState.ToString());
                curStr += vmUtility.GetConfigString("Inverter brand", comboBoxInvProtocols.Text);
                curStr += vmUtility.GetConfigString("Port type", comboBoxInvPort.Text);
                curStr += vmUtility.GetConfigString("FanOn Temp", textBoxFanStartTemp.Text);
                curStr += vmUtility.GetConfigString("Heating on", textBoxHeatStartTemp.Text);
                curStr += vmUtility.GetConfigString("Heating stop", textBoxHeatEndTemp.Text);
                curStr += vmUtility.GetConfigString("Key logic", comboBoxKeyLogic.Text);
                curStr += vmUtility.GetConfigString("Buzzer alarm", comboBoxBuzzerBit.Text);
            }
            return curStr;
        }

        public void ShowData1()
        {
            // Same password gating as FrmTestMode_Load, checked again on every data refresh.
            if (vmStaticData.vmSetPwdOk)
            {
                btnSet1_3.Enabled = true;
                btnSet1_4.Enabled = true;
            }
            else
            {
                btnSet1_3.Enabled = false;
                btnSet1_4.Enabled = false;
            }
            // Each btnEvent_Show method paints one label from the matching stored value in
            // vmStaticData.
            btnEvent_ShowBmsAddress();
            btnEvent_ShowInvPro();
            btnEvent_ShowIronTower();
            btnEvent_ShowIndia();
            btnEvent_ShowFanStartTemp();
            btnEvent_ShowHeatStartTemp();
            btnEvent_ShowHeatEndTemp();
            btnEvent_ShowKeyLogic();
            btnEvent_ShowBuzzerSwitch();
            btnEvent_ShowLimitCurSwitch();
            btnEvent_ShowTCCharger();
            
            // The charge and discharge MOS pictures take the stored state value directly.
            BtnUtility.BtnSwitchChange(pictureBoxChgSwitch, vmStaticData.vmChgMosSt);
            BtnUtility.BtnSwitchChange(pictureBoxDsgSwitch, vmStaticData.vmDsgMosSt);
            // vmDoSt is a bit field: bit 0 drives the DO1 picture and bit 1 the DO2 picture. For
            // example, vmDoSt = 2 shows DO1 off and DO2 on.
            if ((vmStaticData.vmDoSt & 0x01) == 0x01)
            {
                BtnUtility.BtnSwitchChange(pictureBoxDo1Switch, 1);
            }
            else
            {
                BtnUtility.BtnSwitchChange(pictureBoxDo1Switch, 0);
            }

            if ((vmStaticData.vmDoSt & 0x02) == 0x02)
            {
                BtnUtility.BtnSwitchChange(pictureBoxDo2Switch, 1);
            }
            else
            {
                BtnUtility.BtnSwitchChange(pictureBoxDo2Switch, 0);
            }
            // Only the exact value 1 counts as on for the fan and short-circuit flags. Any other
            // value shows off.
            if (vmStaticData.vmFanMosSt == 1)
            {
                BtnUtility.BtnSwitchChange(pictureBoxFanSwitch, 1);
            }
            else
            {
                BtnUtility.BtnSwitchChange(pictureBoxFanSwitch, 0);
            }
            if (vmStaticData.vmNvmShortCircuitBit == 1)
            {
                BtnUtility.LabelDataUpdate(lblPchSwitch, "ON");
            }
            else
            {
                BtnUtility.LabelDataUpdate(lblPchSwitch, "OFF");
            }
            // vmWakeUpSource is a bit mask with one bit per wake-source button: 1 key, 2 button, 4
            // 485, 8 CAN, 16 current. A set bit paints the button with CommStatus2 and white text,
            // and a clear bit uses CommStatus1 and the blue text colour. For example, 0x0A lights
            // only the button and CAN entries.
            if ((vmStaticData.vmWakeUpSource & 1) == 1)
            {
                BtnUtility.BtnPicUpdate(btnWakeupKey, Resources.CommStatus2);
                btnWakeupKey.ForeColor = Color.White;
            }
            else
            {
                BtnUtility.BtnPicUpdate(btnWakeupKey, Resources.CommStatus1);
                btnWakeupKey.ForeColor = Color.FromArgb(0, 120, 240);
            }
            if ((vmStaticData.vmWakeUpSource & 2) == 2)
            {
                BtnUtility.BtnPicUpdate(btnWakeupButton, Resources.CommStatus2);
                btnWakeupButton.ForeColor = Color.White;
            }
            else
            {
                BtnUtility.BtnPicUpdate(btnWakeupButton, Resources.CommStatus1);
                btnWakeupButton.ForeColor = Color.FromArgb(0, 120, 240);
            }
            if ((vmStaticData.vmWakeUpSource & 4) == 4)
            {
                BtnUtility.BtnPicUpdate(btnWakeup485, Resources.CommStatus2);
                btnWakeup485.ForeColor = Color.White;
            }
            else
            {
                BtnUtility.BtnPicUpdate(btnWakeup485, Resources.CommStatus1);
                btnWakeup485.ForeColor = Color.FromArgb(0, 120, 240);
            }
            if ((vmStaticData.vmWakeUpSource & 8) == 8)
            {
                BtnUtility.BtnPicUpdate(btnWakeupCan, Resources.CommStatus2);
                btnWakeupCan.ForeColor = Color.White;
            }
            else
            {
                BtnUtility.BtnPicUpdate(btnWakeupCan, Resources.CommStatus1);
                btnWakeupCan.ForeColor = Color.FromArgb(0, 120, 240);
            }
            if ((vmStaticData.vmWakeUpSource & 16) == 16)
            {
                BtnUtility.BtnPicUpdate(btnWakeupCur, Resources.CommStatus2);
                btnWakeupCur.ForeColor = Color.White;
            }
            else
            {
                BtnUtility.BtnPicUpdate(btnWakeupCur, Resources.CommStatus1);
                btnWakeupCur.ForeColor = Color.FromArgb(0, 120, 240);
            }
            // While the Bluetooth burn mode is anything but open, the button reads as
            // communicating on a blue background. When the mode is open it reads Burn Mode on
            // gray, but only if vmIsPwdOk is set. With the mode open and vmIsPwdOk clear, the
            // button keeps whatever text and colour it already had.
            if (vmStaticData.vmBlueToothBurnMode != (ushort)DevBurnStatus.E_DEV_BURN_OPEN)
            {
                if (vmStaticData.CheckLangIsChinese())
                {
                    btnBtBurn.Text = "通信中";
                }
                else
                {
                    btnBtBurn.Text = "Conn...";
                }
                btnBtBurn.BackColor = Color.FromArgb(0, 120, 240);
            }
            else if (vmStaticData.vmIsPwdOk)
            {
                if (vmStaticData.CheckLangIsChinese())
                {
                    btnBtBurn.Text = "烧录模式";
                }
                else
                {
                    btnBtBurn.Text = "Burn Mode";
                }
                btnBtBurn.BackColor = Color.Gray;
            }
        }
        public void ShowDataBt()
        {
            string curStr;
            // vmBlueToothName is a byte buffer that vmUtility.ByteConvert turns into text over its
            // full length.
            curStr = vmUtility.ByteConvert(vmStaticData.vmBlueToothName, vmStaticData.vmBlueToothName.Length);
            textBoxBtId.Text = curStr;
            // BitConverter.ToString writes upper-case hex pairs joined by hyphens; for example,
            // bytes 12 AB 00 become "12-AB-00".
            curStr = BitConverter.ToString(vmStaticData.vmBlueToothMacAddress);
            textBoxBtMac.Text = curStr;
            // The version uses elements 1 to 3 only, and element 0 is skipped. For example, {x, 1,
            // 4, 2} becomes "1.4.2". The array needs at least four elements.
            curStr = vmStaticData.vmBlueToothVer[1].ToString() + "." + vmStaticData.vmBlueToothVer[2].ToString() + "." + vmStaticData.vmBlueToothVer[3].ToString();
            textBoxBtVer.Text = curStr;
        }
        /// <summary>
        /// Queues a read of regNum registers. The MODBUS_REG enum values sit 0x2000 above the wire
        /// address, so 0x2000 is taken off first. For example, an enum value of 0x2010 goes out as
        /// register 0x0010.
        /// </summary>
        void RequestEventSend03(ModbusRtu.MODBUS_REG startAddr, byte regNum, ushort func = 3)
        {
            ModbusRtu curComm = new ModbusRtu();
            curComm.ModbusEventSend((ushort)((int)startAddr - 0x2000), regNum);
        }
        /// <summary>
        /// Writes one register (count 1) with regValue, using the same 0x2000 offset as
        /// RequestEventSend03.
        /// </summary>
        void RequestEventSend(ModbusRtu.MODBUS_REG startAddr, ushort regValue)
        {
            ModbusRtu curComm = new ModbusRtu();
            curComm.ModbusEventSend((ushort)((int)startAddr - 0x2000), regValue, 1);
        }
        /// <summary>
        /// Writes len consecutive registers from regValue, starting at startAddr.
        /// btnEvent_SetCurCalib uses it for its two-register step and value pair.
        /// </summary>
        void RequestEventSend(ModbusRtu.MODBUS_REG startAddr, ushort[] regValue, ushort len)
        {
            ModbusRtu curComm = new ModbusRtu();
            curComm.ModbusEventSend((ushort)((int)startAddr - 0x2000), regValue, len);
        }
        /// <summary>
        /// Queues one CAN frame for the command CanId. DataLen defaults to 8, and callers that send
        /// no payload pass a zeroed 8-byte array.
        /// </summary>
        void RequestEventSend(CANID CanId, byte[] Data, byte DataLen = 8)
        {
            CanComm curComm = new CanComm();
            uint DataId;
            // The identifier packs the command into the upper 16 bits, vmAddress into bits 8 to 15
            // (for addresses below 256) and 0x80 into the low byte. For example, command 0x0012 to
            // address 3 gives 0x00120000 + 0x0300 + 0x0080 = 0x00120380.
            DataId = (uint)(((((uint)CanId) << 16) + (vmStaticData.vmAddress * 256) + 0x0080));
            // Registers a pending result entry (value 0, default timeout) for this command before
            // sending.
            vmStaticData.RemarkEventResult((int)CanId, 0);
            curComm.AddBytesToEventSendBuf(DataId, DataLen, Data);
        }
        

        public void Init()
        {
            // Seeds the voltage-calibration box with the present sum voltage at two decimals.
            // btnVolt1 or btnVolt2 then sends that value unless the user edits it.
            BtnUtility.TextBoxDataUpdate(textBoxVolt, vmStaticData.vmSumV.ToString("f2"));
        }
        /// <summary>
        /// Asks the BMS for every setting shown on this page. CAN needs one GET frame per value.
        /// Serial only sets ShowDataFlag.
        /// </summary>
        public void RequestCanUpdateView()
        {
            // CAN GET frames carry no data, so one zeroed array serves all fourteen requests and
            // is never written here. Each send registers its own pending result inside
            // RequestEventSend.
            if (vmStaticData.CheckPortCan())
            {
                byte[] Data = new byte[8];
                RequestEventSend(CANID.E_CANID_GET_BMS_ADDRESS, Data);
                RequestEventSend(CANID.E_CANID_GET_PCH_FUNCTION, Data);
                RequestEventSend(CANID.E_CANID_GET_INVERTER_PORT, Data);
                RequestEventSend(CANID.E_CANID_GET_INVERTER_PRO, Data);
                RequestEventSend(CANID.E_CANID_GET_CHG_MOS_SWITCH, Data);
                RequestEventSend(CANID.E_CANID_GET_DSG_MOS_SWITCH, Data);
                RequestEventSend(CANID.E_CANID_GET_FAN_START_TEMP, Data);
                RequestEventSend(CANID.E_CANID_GET_HEAT_START_TEMP, Data);
                RequestEventSend(CANID.E_CANID_GET_HEAT_END_TEMP, Data);
                RequestEventSend(CANID.E_CANID_GET_KEY_LOGIC, Data);
                RequestEventSend(CANID.E_CANID_GET_BUZZER_SWITCH, Data);
                RequestEventSend(CANID.E_CANID_GET_EXT_LIMIT_CUR, Data);
                RequestEventSend(CANID.E_CANID_GET_IRON_TOWER, Data);
                RequestEventSend(CANID.E_CANID_GET_TC_CHARGER, Data);
            }
            else if (vmStaticData.CheckPortSerial())
            {
                ShowDataFlag = true;
            }
            // Bluetooth name, version and MAC are requested on either port type.
            btnEvent_RequestBtParameter();
            // The setting labels are cleared so old values do not linger while the replies are
            // outstanding.
            lblBmsAddr.Text = string.Empty;
            lblKeyLogic.Text = string.Empty;
            lblHeatOn.Text = string.Empty;
            lblHeatOff.Text = string.Empty;
            lblFanStartTemp.Text = string.Empty;
            lblBuzzerSwitch.Text = string.Empty;
            lblInverter.Text = string.Empty;
            lblLimitCurSwitch.Text = string.Empty;
            lblIronTower.Text = string.Empty;
            lblTCCharger.Text = string.Empty;
        }
        public void btnEvent_ShowBmsAddress()
        {
            BtnUtility.LabelDataUpdate(lblBmsAddr, vmStaticData.vmNvmSlaveAddr.ToString());
        }
        public void btnEvent_ShowInvPro()
        {
            // The stored protocol number is an index into comboBoxInvProtocols, which the designer
            // fills with 21 entries. Values 0 to 20 show that entry's text, and anything larger
            // shows "null".
            if (vmStaticData.vmNvmInvPortocols < comboBoxInvProtocols.Items.Count) {
                BtnUtility.LabelDataUpdate(lblInverter, comboBoxInvProtocols.Items[(int)vmStaticData.vmNvmInvPortocols].ToString());
            }
            else
            {
                BtnUtility.LabelDataUpdate(lblInverter, "null");
            }
        }
        public void btnEvent_ShowInvPort()
        {
            // Only a stored value of 1 selects the second port entry. Every other value falls back
            // to entry 0.
            if (vmStaticData.vmNvmInvPort == 1)
            {
                comboBoxInvPort.SelectedIndex = 0x01;
            }
            else
            {
                comboBoxInvPort.SelectedIndex = 0;
            }
        }
        public void btnEvent_ShowIronTower()
        {
            // Same index-or-fallback rule as btnEvent_ShowInvPro, over comboBoxIronTower's three
            // entries, with "None" for out-of-range values.
            if (vmStaticData.vmNvmIronTower < comboBoxIronTower.Items.Count)
            {
                BtnUtility.LabelDataUpdate(lblIronTower, comboBoxIronTower.Items[(int)vmStaticData.vmNvmIronTower].ToString());
            }
            else
            {
                BtnUtility.LabelDataUpdate(lblIronTower, "None");
            }
        }

        public void btnEvent_ShowTCCharger()
        {
            // Same rule over comboBoxTCCharger's two entries. A stored 2 or more shows "None".
            if (vmStaticData.vmNvmTCCharger < comboBoxTCCharger.Items.Count)
            {
                BtnUtility.LabelDataUpdate(lblTCCharger, comboBoxTCCharger.Items[(int)vmStaticData.vmNvmTCCharger].ToString());
            }
            else
            {
                BtnUtility.LabelDataUpdate(lblTCCharger, "None");
            }
        }
        public void btnEvent_ShowIndia()
        {
            // The button shows the stored IND state: on reads as activated on blue, and any other
            // value reads as disabled on dark gray. btnIndiaVer_Click uses the same stored value
            // to pick the opposite state to send.
            if (vmStaticData.vmNvmIndiaVer == (ushort)DevIndiaVer.E_DEV_INDIA_VER_ON)
            {
                if (vmStaticData.CheckLangIsChinese())
                {
                    btnIndiaVer.Text = "印规：启用中";
                }
                else
                {
                    btnIndiaVer.Text = "IND：Activating";
                }
                btnIndiaVer.BackColor = Color.FromArgb(0, 120, 240);
            }
            else
            {
                if (vmStaticData.CheckLangIsChinese())
                {
                    btnIndiaVer.Text = "印规：禁用中";
                }
                else
                {
                    btnIndiaVer.Text = "IND：disable";
                }
                btnIndiaVer.BackColor = Color.DarkGray;
            }
        }
        public void btnEvent_ShowFanStartTemp()
        {
            BtnUtility.LabelDataUpdate(lblFanStartTemp, vmStaticData.vmNvmFanStartTemp.ToString());
        }

        public void btnEvent_ShowHeatStartTemp()
        {
            BtnUtility.LabelDataUpdate(lblHeatOn, vmStaticData.vmNvmHeatStartT.ToString());
        }
        public void btnEvent_ShowHeatEndTemp()
        {
            // Both heat labels first get the raw numbers. When start and end are both 0, they are
            // overwritten with the disabled text, so this method also rewrites lblHeatOn. It must
            // run after btnEvent_ShowHeatStartTemp, as ShowData1 calls it, or the number would
            // replace the disabled text.
            BtnUtility.LabelDataUpdate(lblHeatOff, vmStaticData.vmNvmHeatEndT.ToString());
            if (vmStaticData.vmNvmHeatStartT == 0 && vmStaticData.vmNvmHeatEndT == 0)
            {
                if (vmStaticData.CheckLangIsChinese())
                {
                    BtnUtility.LabelDataUpdate(lblHeatOff, "禁用");
                    BtnUtility.LabelDataUpdate(lblHeatOn, "禁用");
                }
                else
                {
                    BtnUtility.LabelDataUpdate(lblHeatOff, "Disable");
                    BtnUtility.LabelDataUpdate(lblHeatOn, "Disable");
                }
            }
        }
        public void btnEvent_ShowKeyLogic()
        {
            // Maps the stored key code back to display text in the current language. Any stored
            // value other than the three named codes shows the disabled text.
            if (vmStaticData.vmNvmKeyLogic == (ushort)DevKeyLogic.E_DEV_KEY_VALUE_0x5A)
            {
                if (vmStaticData.CheckLangIsChinese())
                {
                    BtnUtility.LabelDataUpdate(lblKeyLogic, "放电");
                }
                else
                {
                    BtnUtility.LabelDataUpdate(lblKeyLogic, "Discharge");
                }
            }
            else if (vmStaticData.vmNvmKeyLogic == (ushort)DevKeyLogic.E_DEV_KEY_VALUE_0xA5)
            {
                if (vmStaticData.CheckLangIsChinese())
                {
                    BtnUtility.LabelDataUpdate(lblKeyLogic, "放电和休眠");
                }
                else
                {
                    BtnUtility.LabelDataUpdate(lblKeyLogic, "Dis and Sleep");
                }
            }
            else if (vmStaticData.vmNvmKeyLogic == (ushort)DevKeyLogic.E_DEV_KEY_VALUE_0xAA)
            {
                if (vmStaticData.CheckLangIsChinese())
                {
                    BtnUtility.LabelDataUpdate(lblKeyLogic, "充放电");
                }
                else
                {
                    BtnUtility.LabelDataUpdate(lblKeyLogic, "Chg and Dis");
                }
            }
            else
            {
                if (vmStaticData.CheckLangIsChinese())
                {
                    BtnUtility.LabelDataUpdate(lblKeyLogic, "失能");
                }
                else
                {
                    BtnUtility.LabelDataUpdate(lblKeyLogic, "Disable");
                }
            }
        }
        public void btnEvent_ShowBuzzerSwitch()
        {
            // Only the ON value of DevBuzzerSwitch shows Enable. The text is English in every UI
            // language.
            if (vmStaticData.vmNvmBuzzerBit == (ushort)DevBuzzerSwitch.E_DEV_BUZZER_SWITCH_ON)
            {
                BtnUtility.LabelDataUpdate(lblBuzzerSwitch, "Enable");
            }
            else
            {
                BtnUtility.LabelDataUpdate(lblBuzzerSwitch, "Disable");
            }
        }
        public void btnEvent_ShowLimitCurSwitch()
        {
            // Uses the same ON value and English texts as the buzzer label.
            if (vmStaticData.vmNvmExtLimitCur == (ushort)DevBuzzerSwitch.E_DEV_BUZZER_SWITCH_ON)
            {
                BtnUtility.LabelDataUpdate(lblLimitCurSwitch, "Enable");
            }
            else
            {
                BtnUtility.LabelDataUpdate(lblLimitCurSwitch, "Disable");
            }
        }
        /// <summary>
        /// Shows vmBlueToothMac in the ID box and sets ShowBleVerFlag.
        /// </summary>
        public void btnEvent_ShowBleMac()
        {
            textBoxBtId.Text = vmStaticData.vmBlueToothMac;
            ShowBleVerFlag = true;
        }

        private void btnEvent_ResetBms()
        {
            // Reset, sleep and balance test each send the value 1: one register write on serial,
            // or byte 0 = 1 in an otherwise zero CAN frame. With neither port active nothing is
            // sent and no result is shown.
            if (vmStaticData.CheckPortSerial())
            {
                RequestEventSend(MODBUS_REG.E_MODBUS_REG_RESET_BMS, 1);
            }
            else if (vmStaticData.CheckPortCan())
            {
                byte[] Data = { 1, 0, 0, 0, 0, 0, 0, 0 };
                RequestEventSend(CANID.E_CANID_RESET_BMS, Data);
            }
        }
        private void btnEvent_SleepBms()
        {
            if (vmStaticData.CheckPortSerial())
            {
                RequestEventSend(MODBUS_REG.E_MODBUS_REG_SLEEP_BMS, 1);
            }
            else if (vmStaticData.CheckPortCan())
            {
                byte[] Data = { 1, 0, 0, 0, 0, 0, 0, 0 };
                RequestEventSend(CANID.E_CANID_SLEEP_BMS, Data);
            }
        }
        private void btnEvent_BalTest()
        {
            if (vmStaticData.CheckPortSerial())
            {
                RequestEventSend(MODBUS_REG.E_MODBUS_REG_BAL_TEST, 1);
            }
            else if (vmStaticData.CheckPortCan())
            {
                byte[] Data = { 1, 0, 0, 0, 0, 0, 0, 0 };
                RequestEventSend(CANID.E_CANID_BAL_TEST, Data);
            }
        }
        public void btnEvent_Set3Result(int result)
        {
            // There is no pending count here. Any result is shown at once unless a 0 has latched,
            // and a 2 always clears the latch.
            if (btnSet3ResultFlag != 0 || result == 2)
            {
                btnSet3ResultFlag = result;
                BtnUtility.BtnResultPic(btnSet3Result, result);
            }
        }
        private bool btnEvent_SetCurCalib(int step)
        {
            // Step 1 sends zero current because curVal stays 0. Step 2 reads the reference from
            // textBoxCur10A, accepted from -100 to 100. It returns false for a bad value or when
            // no port is active, and the click handlers turn that into a failure icon.
            bool ret = true;
            double curVal = 0;
            if (step == 2)
            {
                ret = BtnUtility.ConvertTextBox(textBoxCur10A.Text, out curVal, -100, 100);
            }
            if (ret)
            {
                if (vmStaticData.CheckPortSerial())
                {
                    // The current is encoded as 30000 minus tenths. For example, a reference of 10
                    // gives 30000 − 100 = 29900, -10 gives 30100, and the zero step sends 30000.
                    // Serial writes the step and this value as two consecutive registers.
                    ushort[] Data = { (ushort)step, (ushort)(30000 - (curVal * 10)) };
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_CUR_CALIB, Data, 2);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    byte[] Data = new byte[8];
                    Data[0] = (byte)(step);
                    // CAN puts the step in byte 0 and the same value high byte first in bytes 1
                    // and 2. On a little-endian host GetBytes returns the low byte first, hence
                    // index 1 for the high byte. For example, 29900 = 0x74CC gives Data[1] = 0x74
                    // and Data[2] = 0xCC.
                    ushort rawCur = (ushort)(30000 - (curVal * 10));
                    Data[1] = BitConverter.GetBytes(rawCur)[1];
                    Data[2] = BitConverter.GetBytes(rawCur)[0];
                    RequestEventSend(CANID.E_CANID_CUR_CALIB, Data);
                }
                else
                {
                    ret = false;
                }
            }
            return ret;
        }

        public void btnEvent_Set4Result(int result)
        {
            if (btnSet4ResultFlag != 0 || result == 2)
            {
                btnSet4ResultFlag = result;
                BtnUtility.BtnResultPic(btnSet4Result, result);
            }
        }
        private bool btnEvent_SetVoltCalib()
        {
            bool ret = true;
            double curVal = 0;
            // Accepts 0 to 655 and scales to hundredths, so the top value 65500 still fits a
            // ushort. For example, 52.34 becomes 5234. The rounding runs even when parsing failed,
            // but its result is used only when ret is true.
            ret = BtnUtility.ConvertTextBox(textBoxVolt.Text, out curVal, 0, 655);
            curVal = Math.Round(curVal * 100);
            if (ret)
            {
                if (vmStaticData.CheckPortSerial())
                {
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_VOLT_CALIB, (ushort)(curVal));
                }
                else if (vmStaticData.CheckPortCan())
                {
                    byte[] Data = new byte[8];
                    ushort rawVolt = (ushort)(curVal);
                    // High byte first in bytes 0 and 1. For example, 5234 = 0x1472 gives Data[0] =
                    // 0x14 and Data[1] = 0x72.
                    Data[0] = BitConverter.GetBytes(rawVolt)[1];
                    Data[1] = BitConverter.GetBytes(rawVolt)[0];
                    RequestEventSend(CANID.E_CANID_VOLT_CALIB, Data);
                }
                else
                {
                    ret = false;
                }
            }
            return ret;
        }

        public void btnEvent_Set1Result(int result)
        {
            // A 1 only counts down WaitPatchSetResult1, and success is shown when the last pending
            // write answers; a 1 with nothing pending changes nothing. A 0 or 2 is shown at once
            // and drops the pending count, so remaining success replies are not waited for. For
            // example, btnSet1 queues two writes: success then success shows success on the
            // second, and success then failure shows and latches the failure.
            if ((btnSet1ResultFlag != 0) || (result == 2))
            {
                if (result == 1)
                {
                    if (WaitPatchSetResult1 > 0)
                    {
                        WaitPatchSetResult1--;
                        if (WaitPatchSetResult1 == 0)
                        {
                            btnSet1ResultFlag = result;
                            BtnUtility.BtnResultPic(btnSet1Result, result);
                        }
                    }
                }
                else
                {
                    btnSet1ResultFlag = result;
                    BtnUtility.BtnResultPic(btnSet1Result, result);
                    WaitPatchSetResult1 = 0;
                }
            }
        }
        /// <summary>
        /// The single-setting results have no latch or pending count. Every call repaints the icon,
        /// so a later reply replaces an earlier failure.
        /// </summary>
        public void btnEvent_Set1_2Result(int result)
        {
            BtnUtility.BtnResultPic(btnSet1_2Result, result);
        }
        public void btnEvent_Set1_3Result(int result)
        {
            BtnUtility.BtnResultPic(btnSet1_3Result, result);
        }
        public void btnEvent_Set1_4Result(int result)
        {
            BtnUtility.BtnResultPic(btnSet1_4Result, result);
        }
        public void btnEvent_Set1_5Result(int result)
        {
            BtnUtility.BtnResultPic(btnSet1_5Result, result);
        }
        /// <summary>
        /// Returns 1 when a write was queued, and 0 for a value outside 1..16 or when no port is
        /// active. It returns 2 for an empty box, which btnSet1_Click does not treat as a failure.
        /// The pending count grows only when a frame is actually queued.
        /// </summary>
        private int btnEvent_SetBmsAddress()
        {
            int ret = 1;
            double curVal = 0;
            if (BtnUtility.ConvertTextBox(textBoxBmsAddress.Text, out curVal, 1, 16) == false)
            {
                ret = 0;
                if (string.IsNullOrEmpty(textBoxBmsAddress.Text))
                {
                    ret = 2;    //白板控件，解决字符串为空时控件内容没刷新
                }
            }
            else
            {
                if (vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetResult1++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_BMS_ADDRESS, (ushort)curVal);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetResult1++;
                    byte[] Data = new byte[8];
                    // The checked range 1..16 fits in byte 0.
                    Data[0] = (byte)curVal;
                    RequestEventSend(CANID.E_CANID_SET_BMS_ADDRESS, Data);
                }
                else
                {
                    ret = 0;
                }
            }
            return ret;
        }
        /// <summary>
        /// Sends PicPchMosState as it stands, so the board receives the switch picture's state at
        /// the moment of the press. It returns 0 only when no port is active.
        /// </summary>
        private int btnEvent_SetPchFunction()
        {
            int ret = 1;
            if (vmStaticData.CheckPortSerial())
            {
                WaitPatchSetResult1++;
                RequestEventSend(MODBUS_REG.E_MODBUS_REG_PCH_FUNCTION, PicPchMosState);
            }
            else if (vmStaticData.CheckPortCan())
            {
                WaitPatchSetResult1++;
                byte[] Data = new byte[8];
                Data[0] = (byte)(PicPchMosState);
                RequestEventSend(CANID.E_CANID_SET_PCH_FUNCTION, Data);
            }
            else
            {
                ret = 0;
            }
            return ret;
        }
        private int btnEvent_SetInverter()
        {
            int ret = 1;
            if (vmStaticData.CheckPortSerial())
            {
                // Serial sends two separate register writes, port first and then protocol. Neither
                // write touches WaitPatchSetResult1.
                ushort val = (ushort)comboBoxInvPort.SelectedIndex;
                RequestEventSend(MODBUS_REG.E_MODBUS_REG_INVERTER_PORT, val);
                val = (ushort)comboBoxInvProtocols.SelectedIndex;
                RequestEventSend(MODBUS_REG.E_MODBUS_REG_INVERTER_PRO, val);
            }
            else if (vmStaticData.CheckPortCan())
            {
                // The CAN protocol carries the inverter brand (byte 0, as the GET reply reads it)
                // and the port type (byte 1) in one frame. The GET that follows reads the stored
                // value back to refresh the label.
                byte[] Data = new byte[8];
                Data[1] = (byte)comboBoxInvPort.SelectedIndex;
                Data[0] = (byte)comboBoxInvProtocols.SelectedIndex;
                RequestEventSend(CANID.E_CANID_SET_INVERTER_PRO, Data);//CAN协议中的逆变器品牌和逆变器类型放在一起
                RequestEventSend(CANID.E_CANID_GET_INVERTER_PRO, Data);
            }
            else
            {
                ret = 0;
            }
            return ret;
        }

        private int btnEvent_SetIronTower()
        {
            int ret = 1;
            if (vmStaticData.CheckPortSerial())
            {
                // The combo index is the value sent: 0, 1 or 2 for the three designer entries. On
                // CAN the write is followed by a GET so the stored value is read back for
                // lblIronTower.
                RequestEventSend(MODBUS_REG.E_MODBUS_REG_IRON_TOWER, (ushort)comboBoxIronTower.SelectedIndex);
            }
            else if (vmStaticData.CheckPortCan())
            {
                byte[] Data = new byte[8];
                Data[0] = (byte)comboBoxIronTower.SelectedIndex;
                RequestEventSend(CANID.E_CANID_SET_IRON_TOWER, Data);
                RequestEventSend(CANID.E_CANID_GET_IRON_TOWER, Data);
            }
            else
            {
                ret = 0;
            }
            return ret;
        }

        private void btnEvent_ChgMosCtrl()
        {
            // Sends the opposite of the last reported charge-MOS state: 1 becomes 0, and any other
            // value becomes 1. The picture is not changed here; it follows vmChgMosSt at the next
            // ShowData1. On CAN the GET after the SET reads the new state back.
            ushort Val;
            if (vmStaticData.vmChgMosSt == 1)
            {
                Val = 0;
            }
            else
            {
                Val = 1;
            }
            if (vmStaticData.CheckPortSerial())
            {
                RequestEventSend(MODBUS_REG.E_MODBUS_REG_CHG_MOS_SWITCH, Val);
            }
            else if (vmStaticData.CheckPortCan())
            {
                byte[] Data = new byte[8];
                Data[0] = (byte)Val;
                RequestEventSend(CANID.E_CANID_SET_CHG_MOS_SWITCH, Data);
                RequestEventSend(CANID.E_CANID_GET_CHG_MOS_SWITCH, Data);
            }
        }
        private void btnEvent_DsgMosCtrl()
        {
            // Same toggle rule as btnEvent_ChgMosCtrl, for the discharge MOS.
            ushort Val;
            if (vmStaticData.vmDsgMosSt == 1)
            {
                Val = 0;
            }
            else
            {
                Val = 1;
            }
            if (vmStaticData.CheckPortSerial())
            {
                RequestEventSend(MODBUS_REG.E_MODBUS_REG_DSG_MOS_SWITCH, Val);
            }
            else if (vmStaticData.CheckPortCan())
            {
                byte[] Data = new byte[8];
                Data[0] = (byte)Val;
                RequestEventSend(CANID.E_CANID_SET_DSG_MOS_SWITCH, Data);
                RequestEventSend(CANID.E_CANID_GET_DSG_MOS_SWITCH, Data);
            }
        }
        private void btnEvent_Do1Ctrl()
        {
            ushort Val;
            // Toggles from bit 0 of vmDoSt. On CAN, DO1, DO2 and the fan share SET_DO_CTRL: byte 0
            // is the new state and byte 1 picks the output, 0x00 here for DO1. No GET follows, so
            // the picture waits for the next state read.
            if ((vmStaticData.vmDoSt & 0x01) == 0x01)
            {
                Val = 0;
            }
            else
            {
                Val = 1;
            }
            if (vmStaticData.CheckPortSerial())
            {
                RequestEventSend(MODBUS_REG.E_MODBUS_REG_DO1, Val);
            }
            else if (vmStaticData.CheckPortCan())
            {
                byte[] Data = new byte[8];
                Data[0] = (byte)Val;
                Data[1] = 0x00;
                RequestEventSend(CANID.E_CANID_SET_DO_CTRL, Data);
            }
        }
        private void btnEvent_Do2Ctrl()
        {
            // Toggles from bit 1 of vmDoSt. Byte 1 = 0x03 picks DO2 in the shared SET_DO_CTRL
            // frame.
            ushort Val;
            if ((vmStaticData.vmDoSt & 0x02) == 0x02)
            {
                Val = 0;
            }
            else
            {
                Val = 1;
            }
            if (vmStaticData.CheckPortSerial())
            {
                RequestEventSend(MODBUS_REG.E_MODBUS_REG_DO2, Val);
            }
            else if (vmStaticData.CheckPortCan())
            {
                byte[] Data = new byte[8];
                Data[0] = (byte)Val;
                Data[1] = 0x03;
                RequestEventSend(CANID.E_CANID_SET_DO_CTRL, Data);
            }
        }
        private void btnEvent_FanCtrl()
        {
            ushort Val;
            // The fan toggles on vmFanMosSt == 1. On CAN it uses SET_DO_CTRL with selector 0x04,
            // while serial has its own register.
            if (vmStaticData.vmFanMosSt == 1)
            {
                Val = 0;
            }
            else
            {
                Val = 1;
            }
            if (vmStaticData.CheckPortSerial())
            {
                RequestEventSend(MODBUS_REG.E_MODBUS_REG_FAN_TEST, Val);
            }
            else if (vmStaticData.CheckPortCan())
            {
                byte[] Data = new byte[8];
                Data[0] = (byte)Val;
                Data[1] = 0x04;
                RequestEventSend(CANID.E_CANID_SET_DO_CTRL, Data);
            }
        }
        public void btnEvent_Set2Result(int result)
        {
            // Same pending-count rules as btnEvent_Set1Result, for the writes btnSet2 can queue.
            // For example, with all five fields valid five successes are needed. If the fan box is
            // empty, only four writes are counted and four successes finish the group.
            if ((btnSet2ResultFlag != 0) || (result == 2))
            {
                if (result == 1)
                {
                    if (WaitPatchSetResult2 > 0)
                    {
                        WaitPatchSetResult2--;
                        if (WaitPatchSetResult2 == 0)
                        {
                            btnSet2ResultFlag = result;
                            BtnUtility.BtnResultPic(btnSet2Result, result);
                        }
                    }
                }
                else
                {
                    btnSet2ResultFlag = result;
                    BtnUtility.BtnResultPic(btnSet2Result, result);
                    WaitPatchSetResult2 = 0;
                }
            }
        }
        /// <summary>
        /// The three temperature setters share one scheme: the box accepts -40 to 65495, and the
        /// value is sent with 40 added, so -40 goes out as 0 and 65495 as 65535. For example, 25 is
        /// sent as 65. Returns work as in btnEvent_SetBmsAddress: 1 sent, 0 rejected or no port, 2
        /// empty box.
        /// </summary>
        private int btnEvent_SetFanStartTemp()
        {
            int ret = 1;
            double curVal = 0;
            if (BtnUtility.ConvertTextBox(textBoxFanStartTemp.Text, out curVal, -40, 65495) == false)
            {
                ret = 0;
                if (string.IsNullOrEmpty(textBoxFanStartTemp.Text))
                {
                    ret = 2;    //白板控件，解决字符串为空时控件内容没刷新
                }
            }
            else
            {
                if (vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetResult2++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_FAN_START_TEMP, (ushort)(curVal + 40));
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetResult2++;
                    byte[] Data = new byte[8];
                    Data[0] = (byte)(curVal + 40);
                    RequestEventSend(CANID.E_CANID_SET_FAN_START_TEMP, Data);
                    // The GET after the SET asks the board for the stored value, so the label can
                    // refresh from the reply.
                    RequestEventSend(CANID.E_CANID_GET_FAN_START_TEMP, Data);
                }
                else
                {
                    ret = 0;
                }
            }
            return ret;
        }
        private int btnEvent_SetHeatStartTemp()
        {
            int ret = 1;
            double curVal = 0;
            // Same range, offset and return codes as btnEvent_SetFanStartTemp, for the heating
            // start threshold.
            if (BtnUtility.ConvertTextBox(textBoxHeatStartTemp.Text, out curVal, -40, 65495) == false)
            {
                ret = 0;
                if (string.IsNullOrEmpty(textBoxHeatStartTemp.Text))
                {
                    ret = 2;    //白板控件，解决字符串为空时控件内容没刷新
                }
            }
            else
            {
                if (vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetResult2++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_HEAT_START_TEMP, (ushort)(curVal + 40));
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetResult2++;
                    byte[] Data = new byte[8];
                    Data[0] = (byte)(curVal + 40);
                    RequestEventSend(CANID.E_CANID_SET_HEAT_START_TEMP, Data);
                    RequestEventSend(CANID.E_CANID_GET_HEAT_START_TEMP, Data);
                }
                else
                {
                    ret = 0;
                }
            }
            return ret;
        }
        private int btnEvent_SetHeatEndTemp()
        {
            int ret = 1;
            double curVal = 0;
            // Same range, offset and return codes as btnEvent_SetFanStartTemp, for the heating
            // stop threshold.
            if (BtnUtility.ConvertTextBox(textBoxHeatEndTemp.Text, out curVal, -40, 65495) == false)
            {
                ret = 0;
                if (string.IsNullOrEmpty(textBoxHeatEndTemp.Text))
                {
                    ret = 2;    //白板控件，解决字符串为空时控件内容没刷新
                }
            }
            else
            {
                if (vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetResult2++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_HEAT_END_TEMP, (ushort)(curVal + 40));
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetResult2++;
                    byte[] Data = new byte[8];
                    Data[0] = (byte)(curVal + 40);
                    RequestEventSend(CANID.E_CANID_SET_HEAT_END_TEMP, Data);
                    RequestEventSend(CANID.E_CANID_GET_HEAT_END_TEMP, Data);
                }
                else
                {
                    ret = 0;
                }
            }
            return ret;
        }
        private int btnEvent_SetKeyLogic()
        {
            int ret = 1;
            // Maps the combo index to the key code sent: 0 → 0x55, 1 → 0x5A, 2 → 0xA5, 3 → 0xAA.
            // The trailing zero entries lie beyond the four-item list.
            byte[] KeyLogicCodes = { 0x55, 0x5A, 0xA5, 0xAA, 0x00, 0x00, 0x00, 0x00 };
            // The key and buzzer setters parse no text, so they return 0 only when no port is
            // active. Each still adds one to the pending count when it queues a write.
            if (vmStaticData.CheckPortSerial())
            {
                WaitPatchSetResult2++;
                RequestEventSend(MODBUS_REG.E_MODBUS_REG_KEY_LOGIC, KeyLogicCodes[comboBoxKeyLogic.SelectedIndex]);
            }
            else if (vmStaticData.CheckPortCan())
            {
                byte[] Data = new byte[8];
                WaitPatchSetResult2++;
                Data[0] = KeyLogicCodes[comboBoxKeyLogic.SelectedIndex];
                RequestEventSend(CANID.E_CANID_SET_KEY_LOGIC, Data);
                RequestEventSend(CANID.E_CANID_GET_KEY_LOGIC, Data);
            }
            else
            {
                ret = 0;
            }
            return ret;
        }
        private int btnEvent_SetBuzzerBit()
        {
            int ret = 1;
            if (vmStaticData.CheckPortSerial())
            {
                WaitPatchSetResult2++;
                // The buzzer index is sent as is: 0 for the first entry and 1 for the second.
                RequestEventSend(MODBUS_REG.E_MODBUS_REG_BUZZER_BIT, (ushort)(comboBoxBuzzerBit.SelectedIndex));
            }
            else if (vmStaticData.CheckPortCan())
            {
                byte[] Data = new byte[8];
                WaitPatchSetResult2++;
                Data[0] = (byte)(comboBoxBuzzerBit.SelectedIndex);
                RequestEventSend(CANID.E_CANID_SET_BUZZER_SWITCH, Data);
                RequestEventSend(CANID.E_CANID_GET_BUZZER_SWITCH, Data);
            }
            else
            {
                ret = 0;
            }
            return ret;
        }
        private int btnEvent_SetExtLimitCur()
        {
            int ret = 1;
            if (vmStaticData.CheckPortSerial())
            {
                // The external current limit sends its combo index directly and belongs to no
                // pending group. Its icon is painted through btnEvent_Set1_4Result.
                RequestEventSend(MODBUS_REG.E_MODBUS_REG_EXT_LIMIT_CUR, (ushort)(comboBoxLimitCurSwitch.SelectedIndex));
            }
            else if (vmStaticData.CheckPortCan())
            {
                byte[] Data = new byte[8];
                Data[0] = (byte)(comboBoxLimitCurSwitch.SelectedIndex);
                RequestEventSend(CANID.E_CANID_SET_EXT_LIMIT_CUR, Data);
                RequestEventSend(CANID.E_CANID_GET_EXT_LIMIT_CUR, Data);
            }
            else
            {
                ret = 0;
            }
            return ret;
        }
        private int btnEvent_SetTCCharger()
        {
            int ret = 1;
            if (vmStaticData.CheckPortSerial())
            {
                // The TC charger sends its combo index the same way, and its icon is painted
                // through btnEvent_Set1_5Result.
                RequestEventSend(MODBUS_REG.E_MODBUS_REG_TC_CHARGER, (ushort)(comboBoxTCCharger.SelectedIndex));
            }
            else if (vmStaticData.CheckPortCan())
            {
                byte[] Data = new byte[8];
                Data[0] = (byte)(comboBoxTCCharger.SelectedIndex);
                RequestEventSend(CANID.E_CANID_SET_TC_CHARGER, Data);
                RequestEventSend(CANID.E_CANID_GET_TC_CHARGER, Data);
            }
            else
            {
                ret = 0;
            }
            return ret;
        }
        private void btnEvent_RequestBtParameter()
        {
            if (vmStaticData.CheckPortSerial())
            {
                // Serial reads 0x21 (33) consecutive registers starting at the first Bluetooth MAC
                // register, in one request. CAN needs separate GETs for name, version and MAC.
                RequestEventSend03(MODBUS_REG.E_MODBUS_REG_BT_MAC_01, 0x21);
            }
            else if (vmStaticData.CheckPortCan())
            {
                byte[] Data = new byte[8];
                RequestEventSend(CANID.E_CANID_GET_BT_NAME, Data);
                RequestEventSend(CANID.E_CANID_GET_BT_VER, Data);
                RequestEventSend(CANID.E_CANID_GET_BT_MAC, Data);
            }
        }

        private void btnBalTest_Click(object sender, EventArgs e)
        {
            btnEvent_BalTest();
        }

        private void btnCurTest_Click(object sender, EventArgs e)
        {
        }

        private void btnResetBms_Click(object sender, EventArgs e)
        {
            btnEvent_ResetBms();
        }

        private void btnSleepBms_Click(object sender, EventArgs e)
        {
            btnEvent_SleepBms();
        }

        private void btnCur0A_Click(object sender, EventArgs e)
        {
            // Each calibration click first shows result 2, which clears a latched failure. It
            // shows 0 at once if the value could not be sent; success is left to the reply.
            btnEvent_Set3Result(2);
            if (btnEvent_SetCurCalib(1) == false)
            {
                btnEvent_Set3Result(0);
            }
        }

        private void btnCur10A_1_Click(object sender, EventArgs e)
        {
            btnEvent_Set3Result(2);
            // btnCur10A_1 and btnCur10A_2 both send step 2 with the same box value, and they
            // differ only in their place in the layout.
            if (btnEvent_SetCurCalib(2) == false)
            {
                btnEvent_Set3Result(0);
            }
        }

        private void btnCur10A_2_Click(object sender, EventArgs e)
        {
            btnEvent_Set3Result(2);
            if (btnEvent_SetCurCalib(2) == false)
            {
                btnEvent_Set3Result(0);
            }
        }

        private void btnVolt1_Click(object sender, EventArgs e)
        {
            // btnVolt1 and btnVolt2 run the same voltage-calibration send.
            btnEvent_Set4Result(2);
            if (btnEvent_SetVoltCalib() == false)
            {
                btnEvent_Set4Result(0);
            }
        }

        private void btnVolt2_Click(object sender, EventArgs e)
        {
            btnEvent_Set4Result(2);
            if (btnEvent_SetVoltCalib() == false)
            {
                btnEvent_Set4Result(0);
            }
        }

        /// <summary>
        /// Sends the short-circuit switch and then the address (a new address makes the board stop
        /// answering the old one), both counted in the address group.
        /// </summary>
        private void btnSet1_Click(object sender, EventArgs e)
        {
            // Result 2 first clears the latch and the pending count, so the increments in the two
            // setters start from 0.
            btnEvent_Set1Result(2);
            int retPch = btnEvent_SetPchFunction();
            // Both setters always run. An empty address box returns 2, which is not a failure, so
            // in that case only the short-circuit write is counted.
            if (btnEvent_SetBmsAddress() == 0 || retPch == 0)
            {
                btnEvent_Set1Result(0);
            }
        }

        /// <summary>
        /// The switch picture only changes local state here. The new value reaches the BMS through
        /// btnEvent_SetPchFunction when btnSet1 is pressed, and is written to the saved config.
        /// </summary>
        private void pictureBoxPchSwitch_Click(object sender, EventArgs e)
        {
            if (PicPchMosState == 1)
            {
                BtnUtility.BtnSwitchChange(pictureBoxPchSwitch, 0);
                PicPchMosState = 0;
            }
            else
            {
                BtnUtility.BtnSwitchChange(pictureBoxPchSwitch, 1);
                PicPchMosState = 1;
            }
        }

        private void pictureBoxChgSwitch_Click(object sender, EventArgs e)
        {
            btnEvent_ChgMosCtrl();
        }

        private void pictureBoxDsgSwitch_Click(object sender, EventArgs e)
        {
            btnEvent_DsgMosCtrl();
        }

        private void pictureBoxDo1Switch_Click(object sender, EventArgs e)
        {
            btnEvent_Do1Ctrl();
        }

        private void pictureBoxDo2Switch_Click(object sender, EventArgs e)
        {
            btnEvent_Do2Ctrl();
        }

        private void pictureBoxFanSwitch_Click(object sender, EventArgs e)
        {
            btnEvent_FanCtrl();
        }

        private void btnBlueToothId_Click(object sender, EventArgs e)
        {
            // Puts the AT name query text in the ID box and clears the other two boxes. vmCheckAt
            // moves only from 0 to 1, so a press while it is already non-zero leaves it unchanged.
            textBoxBtId.Text = "AT+NAME=?";
            textBoxBtVer.Text = "";
            textBoxBtMac.Text = "";
            if (vmStaticData.vmCheckAt == 0)
            {
                vmStaticData.vmCheckAt = 1;
            }
        }

        private void btnBlueToothCfg_Click(object sender, EventArgs e)
        {
            // Clears the three boxes first, so any box still empty afterwards shows a reply that
            // has not come back.
            textBoxBtId.Text = "";
            textBoxBtVer.Text = "";
            textBoxBtMac.Text = "";
            btnEvent_RequestBtParameter();
        }
        private void btnBtBurn_Click(object sender, EventArgs e)
        {
            // Burn mode can be switched only over serial; on CAN the click does nothing. It sends
            // open unless the mode is already open, in which case it sends close, and then rereads
            // the Bluetooth parameters.
            if (vmStaticData.CheckPortSerial())
            {
                if (vmStaticData.vmBlueToothBurnMode != (ushort)DevBurnStatus.E_DEV_BURN_OPEN)
                {
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_BT_BURN_MODE, (ushort)DevBurnStatus.E_DEV_BURN_OPEN);
                }
                else
                {
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_BT_BURN_MODE, (ushort)DevBurnStatus.E_DEV_BURN_CLOSE);
                }
                btnEvent_RequestBtParameter();
            }
        }
        private void btnHeatDisable_Click(object sender, EventArgs e)
        {
            // Writes 0 for both heat thresholds in the +40 encoding, which is the raw value 40. It
            // bypasses btnSet2, so no result icon or pending count changes.
            if (vmStaticData.CheckPortSerial())
            {
                RequestEventSend(MODBUS_REG.E_MODBUS_REG_HEAT_START_TEMP, 0 + 40);
                RequestEventSend(MODBUS_REG.E_MODBUS_REG_HEAT_END_TEMP, 0 + 40);
            }
            else if (vmStaticData.CheckPortCan())
            {
                byte[] Data = new byte[8];
                // On CAN, one frame with byte 0 = 40 serves all four sends, and each SET is
                // followed by its GET.
                Data[0] = 40;
                RequestEventSend(CANID.E_CANID_SET_HEAT_START_TEMP, Data);
                RequestEventSend(CANID.E_CANID_GET_HEAT_START_TEMP, Data);
                RequestEventSend(CANID.E_CANID_SET_HEAT_END_TEMP, Data);
                RequestEventSend(CANID.E_CANID_GET_HEAT_END_TEMP, Data);
            }
        }

        private void btnIndiaVer_Click(object sender, EventArgs e)
        {
            ushort ver_flag;
            byte[] Data = new byte[8];
            // Picks the opposite of the stored state: any value other than on becomes on, and on
            // becomes 0.
            if(vmStaticData.vmNvmIndiaVer != (ushort)DevIndiaVer.E_DEV_INDIA_VER_ON)
            {
                ver_flag = (ushort)DevIndiaVer.E_DEV_INDIA_VER_ON;
                Data[0] = (byte)DevIndiaVer.E_DEV_INDIA_VER_ON;
            }
            else
            {
                ver_flag = 0;
                Data[0] = 0;
            }
            // Without the settings password nothing is sent, and the password form opens instead.
            // While vmSetShowOk is set, a further click does not open another copy.
            if (vmStaticData.vmSetPwdOk)
            {
                if (vmStaticData.CheckPortSerial())
                {
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_INDIA_VER, ver_flag);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    RequestEventSend(CANID.E_CANID_SET_INDIA_VER, Data);
                }
            }
            else if (!vmStaticData.vmSetShowOk)
            {
                vmStaticData.vmSetShowOk = true;
                FrmPassWord UserManageForm = new FrmPassWord();
                UserManageForm.TopLevel = true;
                UserManageForm.TopMost = true;
                UserManageForm.Show();
            }
        }

        private void btnSet1_2_Click(object sender, EventArgs e)
        {
            // The single-setting buttons show 2, then 0 only if no port is active.
            btnEvent_Set1_2Result(2);
            if (btnEvent_SetInverter() == 0)
            {
                btnEvent_Set1_2Result(0);
            }
        }

        private void btnSet1_3_Click(object sender, EventArgs e)
        {
            btnEvent_Set1_3Result(2);
            if (btnEvent_SetIronTower() == 0)
            {
                btnEvent_Set1_3Result(0);
            }
        }

        private void btnSet1_4_Click(object sender, EventArgs e)
        {
            btnEvent_Set1_4Result(2);
            if (btnEvent_SetExtLimitCur() == 0)
            {
                btnEvent_Set1_4Result(0);
            }
        }

        private void btnSet1_5_Click(object sender, EventArgs e)
        {
            btnEvent_Set1_5Result(2);
            if (btnEvent_SetTCCharger() == 0)
            {
                btnEvent_Set1_5Result(0);
            }
        }

        private void btnSet2_Click(object sender, EventArgs e)
        {
            // Result 2 resets the temperature group before the setters add to its pending count.
            btnEvent_Set2Result(2);
            // All five setters run before the check, so one bad field does not stop the others
            // from being sent. An empty box returns 2 and is skipped without counting as a
            // failure.
            int retFanStart = btnEvent_SetFanStartTemp();
            int retHeatStart = btnEvent_SetHeatStartTemp();
            int retHeatEnd = btnEvent_SetHeatEndTemp();
            int retKeyLogic = btnEvent_SetKeyLogic();
            int retBuzzer = btnEvent_SetBuzzerBit();
            if ((retFanStart == 0) || (retHeatStart == 0) || (retHeatEnd == 0) || (retKeyLogic == 0) || (retBuzzer == 0))
            {
                btnEvent_Set2Result(0);
            }
        }

        private void btnReadAll_Click(object sender, EventArgs e)
        {
            // Runs the full page refresh: CAN GETs or the serial flag, plus the Bluetooth
            // parameter request, with the setting labels cleared.
            RequestCanUpdateView();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the control tree and loads texts and combo items from the form's resources. It
        /// also wires each Click handler and the Load handler. The inverter list gets 21 items,
        /// which sets the range btnEvent_ShowInvPro accepts. The key-logic list gets two resource
        /// items that FrmTestMode_ChangeLang later replaces with four. Layout is suspended while
        /// controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmTestMode));
            this.tablePanelMain = new TableLayoutPanel();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.groupBoxCtrlManage = new UserControls.UIGroupBox(this.components);
            this.tablePanelChild1 = new TableLayoutPanel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btnCurTest = new Button();
            this.btnSet4Result = new Button();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.btnVolt1 = new Button();
            this.btnVolt2 = new Button();
            this.textBoxVolt = new TextBox();
            this.tablePanelChild1_2 = new TableLayoutPanel();
            this.btnSet3Result = new Button();
            this.btnCur0A = new Button();
            this.tablePanelChild1_2_1 = new TableLayoutPanel();
            this.btnCur10A_1 = new Button();
            this.btnCur10A_2 = new Button();
            this.textBoxCur10A = new TextBox();
            this.tablePanelChild1_1 = new TableLayoutPanel();
            this.btnBalTest = new Button();
            this.btnResetBms = new Button();
            this.btnSleepBms = new Button();
            this.groupBoxBT = new UserControls.UIGroupBox(this.components);
            this.tablePanelChild5 = new TableLayoutPanel();
            this.textBoxBtId = new TextBox();
            this.textBoxBtVer = new TextBox();
            this.labelBtVer = new Label();
            this.btnBlueToothId = new Button();
            this.labelBtId = new Label();
            this.labelBtMac = new Label();
            this.btnBlueToothCfg = new Button();
            this.textBoxBtMac = new TextBox();
            this.btnBtBurn = new Button();
            this.groupBoxCtrlSwitch = new UserControls.UIGroupBox(this.components);
            this.tablePanelChild3 = new TableLayoutPanel();
            this.pictureBoxChgSwitch = new PictureBox();
            this.labelChgMosSwitch = new Label();
            this.labelDsgMosSwitch = new Label();
            this.labelDoSwitch = new Label();
            this.labelDo2Switch = new Label();
            this.pictureBoxDsgSwitch = new PictureBox();
            this.pictureBoxDo1Switch = new PictureBox();
            this.pictureBoxDo2Switch = new PictureBox();
            this.labelFanSwitch = new Label();
            this.pictureBoxFanSwitch = new PictureBox();
            this.groupBoxWakeupSrc = new UserControls.UIGroupBox(this.components);
            this.tablePanelChild2_2 = new TableLayoutPanel();
            this.btnWakeupKey = new Button();
            this.btnWakeupButton = new Button();
            this.btnWakeup485 = new Button();
            this.btnWakeupCan = new Button();
            this.btnWakeupCur = new Button();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.btnReadAll = new Button();
            this.groupBoxBmsManage = new UserControls.UIGroupBox(this.components);
            this.tablePanelChild2_1 = new TableLayoutPanel();
            this.textBoxBmsAddress = new TextBox();
            this.lblInverter = new Label();
            this.labelBmsAddress = new Label();
            this.labelInverter = new Label();
            this.btnSet1Result = new Button();
            this.comboBoxInvProtocols = new ComboBox();
            this.btnIndiaVer = new Button();
            this.btnSet1 = new Button();
            this.btnSet1_2Result = new Button();
            this.btnSet1_4 = new Button();
            this.btnSet1_4Result = new Button();
            this.labelLimitCurSwitch = new Label();
            this.lblLimitCurSwitch = new Label();
            this.comboBoxLimitCurSwitch = new ComboBox();
            this.labelIronTower = new Label();
            this.lblIronTower = new Label();
            this.lblBmsAddr = new Label();
            this.comboBoxIronTower = new ComboBox();
            this.btnSet1_2 = new Button();
            this.btnSet1_3 = new Button();
            this.btnSet1_3Result = new Button();
            this.labelTCCharger = new Label();
            this.lblTCCharger = new Label();
            this.comboBoxTCCharger = new ComboBox();
            this.btnSet1_5 = new Button();
            this.btnSet1_5Result = new Button();
            this.uiGroupBox1 = new UserControls.UIGroupBox(this.components);
            this.tablePanelChild4 = new TableLayoutPanel();
            this.textBoxFanStartTemp = new TextBox();
            this.labelHeatStart = new Label();
            this.labelPchSwitch = new Label();
            this.textBoxHeatStartTemp = new TextBox();
            this.pictureBoxPchSwitch = new PictureBox();
            this.labelKeyLogic = new Label();
            this.lblPchSwitch = new Label();
            this.labelBuzzerBit = new Label();
            this.labelFanStart = new Label();
            this.labelHeatEnd = new Label();
            this.textBoxHeatEndTemp = new TextBox();
            this.btnSet2 = new Button();
            this.btnSet2Result = new Button();
            this.comboBoxInvPort = new ComboBox();
            this.lblFanStartTemp = new Label();
            this.lblKeyLogic = new Label();
            this.lblBuzzerSwitch = new Label();
            this.lblHeatOn = new Label();
            this.lblHeatOff = new Label();
            this.btnHeatDisable = new Button();
            this.comboBoxKeyLogic = new ComboBox();
            this.comboBoxBuzzerBit = new ComboBox();
            this.tablePanelMain.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBoxCtrlManage.SuspendLayout();
            this.tablePanelChild1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tablePanelChild1_2.SuspendLayout();
            this.tablePanelChild1_2_1.SuspendLayout();
            this.tablePanelChild1_1.SuspendLayout();
            this.groupBoxBT.SuspendLayout();
            this.tablePanelChild5.SuspendLayout();
            this.groupBoxCtrlSwitch.SuspendLayout();
            this.tablePanelChild3.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxChgSwitch)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxDsgSwitch)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxDo1Switch)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxDo2Switch)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxFanSwitch)).BeginInit();
            this.groupBoxWakeupSrc.SuspendLayout();
            this.tablePanelChild2_2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupBoxBmsManage.SuspendLayout();
            this.tablePanelChild2_1.SuspendLayout();
            this.uiGroupBox1.SuspendLayout();
            this.tablePanelChild4.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxPchSwitch)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanelMain
            // 
            this.tablePanelMain.BackColor = Color.White;
            resources.ApplyResources(this.tablePanelMain, "tablePanelMain");
            this.tablePanelMain.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tablePanelMain.Controls.Add(this.tableLayoutPanel4, 1, 0);
            this.tablePanelMain.Name = "tablePanelMain";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.groupBoxCtrlManage, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupBoxBT, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.groupBoxCtrlSwitch, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.groupBoxWakeupSrc, 0, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // groupBoxCtrlManage
            // 
            this.groupBoxCtrlManage.BackColor = Color.White;
            this.groupBoxCtrlManage.BorderColor = Color.FromArgb(0, 120, 240);
            this.groupBoxCtrlManage.BorderRadius = 10;
            this.groupBoxCtrlManage.Controls.Add(this.tablePanelChild1);
            resources.ApplyResources(this.groupBoxCtrlManage, "groupBoxCtrlManage");
            this.groupBoxCtrlManage.ForeColor = Color.FromArgb(0, 120, 240);
            this.groupBoxCtrlManage.Name = "groupBoxCtrlManage";
            this.groupBoxCtrlManage.TabStop = false;
            // 
            // tablePanelChild1
            // 
            resources.ApplyResources(this.tablePanelChild1, "tablePanelChild1");
            this.tablePanelChild1.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.tablePanelChild1.Controls.Add(this.tablePanelChild1_2, 0, 1);
            this.tablePanelChild1.Controls.Add(this.tablePanelChild1_1, 0, 0);
            this.tablePanelChild1.Name = "tablePanelChild1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.btnCurTest, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSet4Result, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnCurTest
            // 
            this.btnCurTest.BackColor = Color.FromArgb(0, 120, 240);
            this.btnCurTest.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnCurTest, "btnCurTest");
            this.btnCurTest.ForeColor = Color.White;
            this.btnCurTest.Name = "btnCurTest";
            this.btnCurTest.UseVisualStyleBackColor = false;
            this.btnCurTest.Click += new EventHandler(this.btnCurTest_Click);
            // 
            // btnSet4Result
            // 
            this.btnSet4Result.BackColor = Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.btnSet4Result, "btnSet4Result");
            this.btnSet4Result.Cursor = Cursors.Default;
            this.btnSet4Result.FlatAppearance.BorderSize = 0;
            this.btnSet4Result.FlatAppearance.MouseOverBackColor = Color.FromArgb(242, 242, 242);
            this.btnSet4Result.ForeColor = Color.FromArgb(0, 120, 240);
            this.btnSet4Result.Name = "btnSet4Result";
            this.btnSet4Result.UseVisualStyleBackColor = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.btnVolt1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnVolt2, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.textBoxVolt, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // btnVolt1
            // 
            this.btnVolt1.BackColor = Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnVolt1, "btnVolt1");
            this.btnVolt1.FlatAppearance.BorderColor = Color.FromArgb(0, 120, 240);
            this.btnVolt1.FlatAppearance.BorderSize = 0;
            this.btnVolt1.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 120, 240);
            this.btnVolt1.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 120, 240);
            this.btnVolt1.ForeColor = Color.White;
            this.btnVolt1.Name = "btnVolt1";
            this.btnVolt1.UseVisualStyleBackColor = false;
            this.btnVolt1.Click += new EventHandler(this.btnVolt1_Click);
            // 
            // btnVolt2
            // 
            this.btnVolt2.BackColor = Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnVolt2, "btnVolt2");
            this.btnVolt2.FlatAppearance.BorderColor = Color.FromArgb(0, 120, 240);
            this.btnVolt2.FlatAppearance.BorderSize = 0;
            this.btnVolt2.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 120, 240);
            this.btnVolt2.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 120, 240);
            this.btnVolt2.ForeColor = Color.White;
            this.btnVolt2.Name = "btnVolt2";
            this.btnVolt2.UseVisualStyleBackColor = false;
            this.btnVolt2.Click += new EventHandler(this.btnVolt2_Click);
            // 
            // textBoxVolt
            // 
            resources.ApplyResources(this.textBoxVolt, "textBoxVolt");
            this.textBoxVolt.ForeColor = Color.FromArgb(0, 120, 240);
            this.textBoxVolt.Name = "textBoxVolt";
            // 
            // tablePanelChild1_2
            // 
            this.tablePanelChild1_2.BackColor = Color.Transparent;
            resources.ApplyResources(this.tablePanelChild1_2, "tablePanelChild1_2");
            this.tablePanelChild1_2.Controls.Add(this.btnSet3Result, 2, 0);
            this.tablePanelChild1_2.Controls.Add(this.btnCur0A, 0, 0);
            this.tablePanelChild1_2.Controls.Add(this.tablePanelChild1_2_1, 1, 0);
            this.tablePanelChild1_2.Name = "tablePanelChild1_2";
            // 
            // btnSet3Result
            // 
            this.btnSet3Result.BackColor = Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.btnSet3Result, "btnSet3Result");
            this.btnSet3Result.Cursor = Cursors.Default;
            this.btnSet3Result.FlatAppearance.BorderSize = 0;
            this.btnSet3Result.FlatAppearance.MouseOverBackColor = Color.FromArgb(242, 242, 242);
            this.btnSet3Result.ForeColor = Color.FromArgb(0, 120, 240);
            this.btnSet3Result.Name = "btnSet3Result";
            this.btnSet3Result.UseVisualStyleBackColor = false;
            // 
            // btnCur0A
            // 
            this.btnCur0A.BackColor = Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnCur0A, "btnCur0A");
            this.btnCur0A.FlatAppearance.BorderSize = 0;
            this.btnCur0A.ForeColor = Color.White;
            this.btnCur0A.Name = "btnCur0A";
            this.btnCur0A.UseVisualStyleBackColor = false;
            this.btnCur0A.Click += new EventHandler(this.btnCur0A_Click);
            // 
            // tablePanelChild1_2_1
            // 
            this.tablePanelChild1_2_1.BackColor = Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.tablePanelChild1_2_1, "tablePanelChild1_2_1");
            this.tablePanelChild1_2_1.Controls.Add(this.btnCur10A_1, 0, 0);
            this.tablePanelChild1_2_1.Controls.Add(this.btnCur10A_2, 2, 0);
            this.tablePanelChild1_2_1.Controls.Add(this.textBoxCur10A, 1, 0);
            this.tablePanelChild1_2_1.Name = "tablePanelChild1_2_1";
            // 
            // btnCur10A_1
            // 
            this.btnCur10A_1.BackColor = Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnCur10A_1, "btnCur10A_1");
            this.btnCur10A_1.FlatAppearance.BorderColor = Color.FromArgb(0, 120, 240);
            this.btnCur10A_1.FlatAppearance.BorderSize = 0;
            this.btnCur10A_1.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 120, 240);
            this.btnCur10A_1.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 120, 240);
            this.btnCur10A_1.ForeColor = Color.White;
            this.btnCur10A_1.Name = "btnCur10A_1";
            this.btnCur10A_1.UseVisualStyleBackColor = false;
            this.btnCur10A_1.Click += new EventHandler(this.btnCur10A_1_Click);
            // 
            // btnCur10A_2
            // 
            this.btnCur10A_2.BackColor = Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnCur10A_2, "btnCur10A_2");
            this.btnCur10A_2.FlatAppearance.BorderColor = Color.FromArgb(0, 120, 240);
            this.btnCur10A_2.FlatAppearance.BorderSize = 0;
            this.btnCur10A_2.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 120, 240);
            this.btnCur10A_2.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 120, 240);
            this.btnCur10A_2.ForeColor = Color.White;
            this.btnCur10A_2.Name = "btnCur10A_2";
            this.btnCur10A_2.UseVisualStyleBackColor = false;
            this.btnCur10A_2.Click += new EventHandler(this.btnCur10A_2_Click);
            // 
            // textBoxCur10A
            // 
            resources.ApplyResources(this.textBoxCur10A, "textBoxCur10A");
            this.textBoxCur10A.ForeColor = Color.FromArgb(0, 120, 240);
            this.textBoxCur10A.Name = "textBoxCur10A";
            // 
            // tablePanelChild1_1
            // 
            resources.ApplyResources(this.tablePanelChild1_1, "tablePanelChild1_1");
            this.tablePanelChild1_1.Controls.Add(this.btnBalTest, 0, 0);
            this.tablePanelChild1_1.Controls.Add(this.btnResetBms, 1, 0);
            this.tablePanelChild1_1.Controls.Add(this.btnSleepBms, 2, 0);
            this.tablePanelChild1_1.Name = "tablePanelChild1_1";
            // 
            // btnBalTest
            // 
            this.btnBalTest.BackColor = Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnBalTest, "btnBalTest");
            this.btnBalTest.FlatAppearance.BorderSize = 0;
            this.btnBalTest.ForeColor = Color.White;
            this.btnBalTest.Name = "btnBalTest";
            this.btnBalTest.UseVisualStyleBackColor = false;
            this.btnBalTest.Click += new EventHandler(this.btnBalTest_Click);
            // 
            // btnResetBms
            // 
            this.btnResetBms.BackColor = Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnResetBms, "btnResetBms");
            this.btnResetBms.FlatAppearance.BorderSize = 0;
            this.btnResetBms.ForeColor = Color.White;
            this.btnResetBms.Name = "btnResetBms";
            this.btnResetBms.Tag = "";
            this.btnResetBms.UseVisualStyleBackColor = false;
            this.btnResetBms.Click += new EventHandler(this.btnResetBms_Click);
            // 
            // btnSleepBms
            // 
            this.btnSleepBms.BackColor = Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnSleepBms, "btnSleepBms");
            this.btnSleepBms.FlatAppearance.BorderSize = 0;
            this.btnSleepBms.ForeColor = Color.White;
            this.btnSleepBms.Name = "btnSleepBms";
            this.btnSleepBms.UseVisualStyleBackColor = false;
            this.btnSleepBms.Click += new EventHandler(this.btnSleepBms_Click);
            // 
            // groupBoxBT
            // 
            this.groupBoxBT.BorderColor = Color.FromArgb(0, 120, 240);
            this.groupBoxBT.BorderRadius = 10;
            this.groupBoxBT.Controls.Add(this.tablePanelChild5);
            resources.ApplyResources(this.groupBoxBT, "groupBoxBT");
            this.groupBoxBT.ForeColor = Color.FromArgb(0, 120, 240);
            this.groupBoxBT.Name = "groupBoxBT";
            this.groupBoxBT.TabStop = false;
            // 
            // tablePanelChild5
            // 
            resources.ApplyResources(this.tablePanelChild5, "tablePanelChild5");
            this.tablePanelChild5.Controls.Add(this.textBoxBtId, 1, 0);
            this.tablePanelChild5.Controls.Add(this.textBoxBtVer, 1, 1);
            this.tablePanelChild5.Controls.Add(this.labelBtVer, 0, 1);
            this.tablePanelChild5.Controls.Add(this.btnBlueToothId, 1, 3);
            this.tablePanelChild5.Controls.Add(this.labelBtId, 0, 0);
            this.tablePanelChild5.Controls.Add(this.labelBtMac, 0, 2);
            this.tablePanelChild5.Controls.Add(this.btnBlueToothCfg, 2, 3);
            this.tablePanelChild5.Controls.Add(this.textBoxBtMac, 1, 2);
            this.tablePanelChild5.Controls.Add(this.btnBtBurn, 0, 3);
            this.tablePanelChild5.Name = "tablePanelChild5";
            // 
            // textBoxBtId
            // 
            this.textBoxBtId.BackColor = Color.FromArgb(242, 242, 242);
            this.tablePanelChild5.SetColumnSpan(this.textBoxBtId, 2);
            resources.ApplyResources(this.textBoxBtId, "textBoxBtId");
            this.textBoxBtId.ForeColor = Color.FromArgb(0, 120, 240);
            this.textBoxBtId.Name = "textBoxBtId";
            // 
            // textBoxBtVer
            // 
            this.textBoxBtVer.BackColor = Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.textBoxBtVer, "textBoxBtVer");
            this.textBoxBtVer.ForeColor = Color.FromArgb(0, 120, 240);
            this.textBoxBtVer.Name = "textBoxBtVer";
            // 
            // labelBtVer
            // 
            resources.ApplyResources(this.labelBtVer, "labelBtVer");
            this.labelBtVer.Name = "labelBtVer";
            // 
            // btnBlueToothId
            // 
            this.btnBlueToothId.BackColor = Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnBlueToothId, "btnBlueToothId");
            this.btnBlueToothId.FlatAppearance.BorderSize = 0;
            this.btnBlueToothId.ForeColor = Color.White;
            this.btnBlueToothId.Name = "btnBlueToothId";
            this.btnBlueToothId.UseVisualStyleBackColor = false;
            this.btnBlueToothId.Click += new EventHandler(this.btnBlueToothId_Click);
            // 
            // labelBtId
            // 
            resources.ApplyResources(this.labelBtId, "labelBtId");
            this.labelBtId.Name = "labelBtId";
            // 
            // labelBtMac
            // 
            resources.ApplyResources(this.labelBtMac, "labelBtMac");
            this.labelBtMac.Name = "labelBtMac";
            // 
            // btnBlueToothCfg
            // 
            this.btnBlueToothCfg.BackColor = Color.FromArgb(0, 120, 240);
            this.btnBlueToothCfg.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnBlueToothCfg, "btnBlueToothCfg");
            this.btnBlueToothCfg.ForeColor = Color.White;
            this.btnBlueToothCfg.Name = "btnBlueToothCfg";
            this.btnBlueToothCfg.UseVisualStyleBackColor = false;
            this.btnBlueToothCfg.Click += new EventHandler(this.btnBlueToothCfg_Click);
            // 
            // textBoxBtMac
            // 
            this.textBoxBtMac.BackColor = Color.FromArgb(242, 242, 242);
            this.tablePanelChild5.SetColumnSpan(this.textBoxBtMac, 2);
            resources.ApplyResources(this.textBoxBtMac, "textBoxBtMac");
            this.textBoxBtMac.ForeColor = Color.FromArgb(0, 120, 240);
            this.textBoxBtMac.Name = "textBoxBtMac";
            // 
            // btnBtBurn
            // 
            this.btnBtBurn.BackColor = Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnBtBurn, "btnBtBurn");
            this.btnBtBurn.FlatAppearance.BorderSize = 0;
            this.btnBtBurn.ForeColor = Color.White;
            this.btnBtBurn.Name = "btnBtBurn";
            this.btnBtBurn.UseVisualStyleBackColor = false;
            this.btnBtBurn.Click += new EventHandler(this.btnBtBurn_Click);
            // 
            // groupBoxCtrlSwitch
            // 
            this.groupBoxCtrlSwitch.BorderColor = Color.FromArgb(0, 120, 240);
            this.groupBoxCtrlSwitch.BorderRadius = 10;
            this.groupBoxCtrlSwitch.Controls.Add(this.tablePanelChild3);
            resources.ApplyResources(this.groupBoxCtrlSwitch, "groupBoxCtrlSwitch");
            this.groupBoxCtrlSwitch.ForeColor = Color.FromArgb(0, 120, 240);
            this.groupBoxCtrlSwitch.Name = "groupBoxCtrlSwitch";
            this.groupBoxCtrlSwitch.TabStop = false;
            // 
            // tablePanelChild3
            // 
            resources.ApplyResources(this.tablePanelChild3, "tablePanelChild3");
            this.tablePanelChild3.Controls.Add(this.pictureBoxChgSwitch, 1, 0);
            this.tablePanelChild3.Controls.Add(this.labelChgMosSwitch, 0, 0);
            this.tablePanelChild3.Controls.Add(this.labelDsgMosSwitch, 0, 1);
            this.tablePanelChild3.Controls.Add(this.labelDoSwitch, 2, 0);
            this.tablePanelChild3.Controls.Add(this.labelDo2Switch, 2, 1);
            this.tablePanelChild3.Controls.Add(this.pictureBoxDsgSwitch, 1, 1);
            this.tablePanelChild3.Controls.Add(this.pictureBoxDo1Switch, 3, 0);
            this.tablePanelChild3.Controls.Add(this.pictureBoxDo2Switch, 3, 1);
            this.tablePanelChild3.Controls.Add(this.labelFanSwitch, 2, 2);
            this.tablePanelChild3.Controls.Add(this.pictureBoxFanSwitch, 3, 2);
            this.tablePanelChild3.Name = "tablePanelChild3";
            // 
            // pictureBoxChgSwitch
            // 
            resources.ApplyResources(this.pictureBoxChgSwitch, "pictureBoxChgSwitch");
            this.pictureBoxChgSwitch.Image = Resources.switch_off;
            this.pictureBoxChgSwitch.Name = "pictureBoxChgSwitch";
            this.pictureBoxChgSwitch.TabStop = false;
            this.pictureBoxChgSwitch.Click += new EventHandler(this.pictureBoxChgSwitch_Click);
            // 
            // labelChgMosSwitch
            // 
            resources.ApplyResources(this.labelChgMosSwitch, "labelChgMosSwitch");
            this.labelChgMosSwitch.ForeColor = SystemColors.ControlText;
            this.labelChgMosSwitch.Name = "labelChgMosSwitch";
            // 
            // labelDsgMosSwitch
            // 
            resources.ApplyResources(this.labelDsgMosSwitch, "labelDsgMosSwitch");
            this.labelDsgMosSwitch.ForeColor = SystemColors.ControlText;
            this.labelDsgMosSwitch.Name = "labelDsgMosSwitch";
            // 
            // labelDoSwitch
            // 
            resources.ApplyResources(this.labelDoSwitch, "labelDoSwitch");
            this.labelDoSwitch.ForeColor = SystemColors.ControlText;
            this.labelDoSwitch.Name = "labelDoSwitch";
            // 
            // labelDo2Switch
            // 
            resources.ApplyResources(this.labelDo2Switch, "labelDo2Switch");
            this.labelDo2Switch.ForeColor = SystemColors.ControlText;
            this.labelDo2Switch.Name = "labelDo2Switch";
            // 
            // pictureBoxDsgSwitch
            // 
            resources.ApplyResources(this.pictureBoxDsgSwitch, "pictureBoxDsgSwitch");
            this.pictureBoxDsgSwitch.Image = Resources.switch_on;
            this.pictureBoxDsgSwitch.Name = "pictureBoxDsgSwitch";
            this.pictureBoxDsgSwitch.TabStop = false;
            this.pictureBoxDsgSwitch.Click += new EventHandler(this.pictureBoxDsgSwitch_Click);
            // 
            // pictureBoxDo1Switch
            // 
            resources.ApplyResources(this.pictureBoxDo1Switch, "pictureBoxDo1Switch");
            this.pictureBoxDo1Switch.Image = Resources.switch_on;
            this.pictureBoxDo1Switch.Name = "pictureBoxDo1Switch";
            this.pictureBoxDo1Switch.TabStop = false;
            this.pictureBoxDo1Switch.Click += new EventHandler(this.pictureBoxDo1Switch_Click);
            // 
            // pictureBoxDo2Switch
            // 
            resources.ApplyResources(this.pictureBoxDo2Switch, "pictureBoxDo2Switch");
            this.pictureBoxDo2Switch.Image = Resources.switch_on;
            this.pictureBoxDo2Switch.Name = "pictureBoxDo2Switch";
            this.pictureBoxDo2Switch.TabStop = false;
            this.pictureBoxDo2Switch.Click += new EventHandler(this.pictureBoxDo2Switch_Click);
            // 
            // labelFanSwitch
            // 
            resources.ApplyResources(this.labelFanSwitch, "labelFanSwitch");
            this.labelFanSwitch.ForeColor = SystemColors.ControlText;
            this.labelFanSwitch.Name = "labelFanSwitch";
            // 
            // pictureBoxFanSwitch
            // 
            resources.ApplyResources(this.pictureBoxFanSwitch, "pictureBoxFanSwitch");
            this.pictureBoxFanSwitch.Image = Resources.switch_on;
            this.pictureBoxFanSwitch.Name = "pictureBoxFanSwitch";
            this.pictureBoxFanSwitch.TabStop = false;
            this.pictureBoxFanSwitch.Click += new EventHandler(this.pictureBoxFanSwitch_Click);
            // 
            // groupBoxWakeupSrc
            // 
            this.groupBoxWakeupSrc.BorderColor = Color.FromArgb(0, 120, 240);
            this.groupBoxWakeupSrc.BorderRadius = 10;
            this.groupBoxWakeupSrc.Controls.Add(this.tablePanelChild2_2);
            resources.ApplyResources(this.groupBoxWakeupSrc, "groupBoxWakeupSrc");
            this.groupBoxWakeupSrc.ForeColor = Color.FromArgb(0, 120, 240);
            this.groupBoxWakeupSrc.Name = "groupBoxWakeupSrc";
            this.groupBoxWakeupSrc.TabStop = false;
            // 
            // tablePanelChild2_2
            // 
            resources.ApplyResources(this.tablePanelChild2_2, "tablePanelChild2_2");
            this.tablePanelChild2_2.Controls.Add(this.btnWakeupKey, 0, 0);
            this.tablePanelChild2_2.Controls.Add(this.btnWakeupButton, 1, 0);
            this.tablePanelChild2_2.Controls.Add(this.btnWakeup485, 2, 0);
            this.tablePanelChild2_2.Controls.Add(this.btnWakeupCan, 3, 0);
            this.tablePanelChild2_2.Controls.Add(this.btnWakeupCur, 4, 0);
            this.tablePanelChild2_2.Name = "tablePanelChild2_2";
            // 
            // btnWakeupKey
            // 
            resources.ApplyResources(this.btnWakeupKey, "btnWakeupKey");
            this.btnWakeupKey.Cursor = Cursors.Default;
            this.btnWakeupKey.FlatAppearance.BorderColor = Color.White;
            this.btnWakeupKey.FlatAppearance.BorderSize = 0;
            this.btnWakeupKey.FlatAppearance.MouseDownBackColor = Color.White;
            this.btnWakeupKey.FlatAppearance.MouseOverBackColor = Color.White;
            this.btnWakeupKey.ForeColor = Color.FromArgb(0, 120, 240);
            this.btnWakeupKey.Name = "btnWakeupKey";
            this.btnWakeupKey.UseVisualStyleBackColor = true;
            // 
            // btnWakeupButton
            // 
            resources.ApplyResources(this.btnWakeupButton, "btnWakeupButton");
            this.btnWakeupButton.Cursor = Cursors.Default;
            this.btnWakeupButton.FlatAppearance.BorderColor = Color.White;
            this.btnWakeupButton.FlatAppearance.BorderSize = 0;
            this.btnWakeupButton.FlatAppearance.MouseDownBackColor = Color.White;
            this.btnWakeupButton.FlatAppearance.MouseOverBackColor = Color.White;
            this.btnWakeupButton.ForeColor = Color.FromArgb(0, 120, 240);
            this.btnWakeupButton.Name = "btnWakeupButton";
            this.btnWakeupButton.UseVisualStyleBackColor = true;
            // 
            // btnWakeup485
            // 
            resources.ApplyResources(this.btnWakeup485, "btnWakeup485");
            this.btnWakeup485.Cursor = Cursors.Default;
            this.btnWakeup485.FlatAppearance.BorderColor = Color.White;
            this.btnWakeup485.FlatAppearance.BorderSize = 0;
            this.btnWakeup485.FlatAppearance.MouseDownBackColor = Color.White;
            this.btnWakeup485.FlatAppearance.MouseOverBackColor = Color.White;
            this.btnWakeup485.ForeColor = Color.FromArgb(0, 120, 240);
            this.btnWakeup485.Name = "btnWakeup485";
            this.btnWakeup485.UseVisualStyleBackColor = true;
            // 
            // btnWakeupCan
            // 
            resources.ApplyResources(this.btnWakeupCan, "btnWakeupCan");
            this.btnWakeupCan.Cursor = Cursors.Default;
            this.btnWakeupCan.FlatAppearance.BorderColor = Color.White;
            this.btnWakeupCan.FlatAppearance.BorderSize = 0;
            this.btnWakeupCan.FlatAppearance.MouseDownBackColor = Color.White;
            this.btnWakeupCan.FlatAppearance.MouseOverBackColor = Color.White;
            this.btnWakeupCan.ForeColor = Color.FromArgb(0, 120, 240);
            this.btnWakeupCan.Name = "btnWakeupCan";
            this.btnWakeupCan.UseVisualStyleBackColor = true;
            // 
            // btnWakeupCur
            // 
            resources.ApplyResources(this.btnWakeupCur, "btnWakeupCur");
            this.btnWakeupCur.Cursor = Cursors.Default;
            this.btnWakeupCur.FlatAppearance.BorderColor = Color.White;
            this.btnWakeupCur.FlatAppearance.BorderSize = 0;
            this.btnWakeupCur.FlatAppearance.MouseDownBackColor = Color.White;
            this.btnWakeupCur.FlatAppearance.MouseOverBackColor = Color.White;
            this.btnWakeupCur.ForeColor = Color.FromArgb(0, 120, 240);
            this.btnWakeupCur.Name = "btnWakeupCur";
            this.btnWakeupCur.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.btnReadAll, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.groupBoxBmsManage, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.uiGroupBox1, 0, 1);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // btnReadAll
            // 
            this.btnReadAll.BackColor = Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnReadAll, "btnReadAll");
            this.btnReadAll.FlatAppearance.BorderSize = 0;
            this.btnReadAll.ForeColor = Color.White;
            this.btnReadAll.Name = "btnReadAll";
            this.btnReadAll.UseVisualStyleBackColor = false;
            this.btnReadAll.Click += new EventHandler(this.btnReadAll_Click);
            // 
            // groupBoxBmsManage
            // 
            this.groupBoxBmsManage.BorderColor = Color.FromArgb(0, 120, 240);
            this.groupBoxBmsManage.BorderRadius = 10;
            this.groupBoxBmsManage.Controls.Add(this.tablePanelChild2_1);
            resources.ApplyResources(this.groupBoxBmsManage, "groupBoxBmsManage");
            this.groupBoxBmsManage.ForeColor = Color.FromArgb(0, 120, 240);
            this.groupBoxBmsManage.Name = "groupBoxBmsManage";
            this.groupBoxBmsManage.TabStop = false;
            // 
            // tablePanelChild2_1
            // 
            resources.ApplyResources(this.tablePanelChild2_1, "tablePanelChild2_1");
            this.tablePanelChild2_1.Controls.Add(this.textBoxBmsAddress, 2, 0);
            this.tablePanelChild2_1.Controls.Add(this.lblInverter, 1, 1);
            this.tablePanelChild2_1.Controls.Add(this.labelBmsAddress, 0, 0);
            this.tablePanelChild2_1.Controls.Add(this.labelInverter, 0, 1);
            this.tablePanelChild2_1.Controls.Add(this.btnSet1Result, 4, 0);
            this.tablePanelChild2_1.Controls.Add(this.comboBoxInvProtocols, 2, 1);
            this.tablePanelChild2_1.Controls.Add(this.btnIndiaVer, 1, 5);
            this.tablePanelChild2_1.Controls.Add(this.btnSet1, 3, 0);
            this.tablePanelChild2_1.Controls.Add(this.btnSet1_2Result, 4, 1);
            this.tablePanelChild2_1.Controls.Add(this.btnSet1_4, 3, 3);
            this.tablePanelChild2_1.Controls.Add(this.btnSet1_4Result, 4, 3);
            this.tablePanelChild2_1.Controls.Add(this.labelLimitCurSwitch, 0, 3);
            this.tablePanelChild2_1.Controls.Add(this.lblLimitCurSwitch, 1, 3);
            this.tablePanelChild2_1.Controls.Add(this.comboBoxLimitCurSwitch, 2, 3);
            this.tablePanelChild2_1.Controls.Add(this.labelIronTower, 0, 2);
            this.tablePanelChild2_1.Controls.Add(this.lblIronTower, 1, 2);
            this.tablePanelChild2_1.Controls.Add(this.lblBmsAddr, 1, 0);
            this.tablePanelChild2_1.Controls.Add(this.comboBoxIronTower, 2, 2);
            this.tablePanelChild2_1.Controls.Add(this.btnSet1_2, 3, 1);
            this.tablePanelChild2_1.Controls.Add(this.btnSet1_3, 3, 2);
            this.tablePanelChild2_1.Controls.Add(this.btnSet1_3Result, 4, 2);
            this.tablePanelChild2_1.Controls.Add(this.labelTCCharger, 0, 4);
            this.tablePanelChild2_1.Controls.Add(this.lblTCCharger, 1, 4);
            this.tablePanelChild2_1.Controls.Add(this.comboBoxTCCharger, 2, 4);
            this.tablePanelChild2_1.Controls.Add(this.btnSet1_5, 3, 4);
            this.tablePanelChild2_1.Controls.Add(this.btnSet1_5Result, 4, 4);
            this.tablePanelChild2_1.Name = "tablePanelChild2_1";
            // 
            // textBoxBmsAddress
            // 
            this.textBoxBmsAddress.BackColor = Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.textBoxBmsAddress, "textBoxBmsAddress");
            this.textBoxBmsAddress.ForeColor = Color.FromArgb(0, 120, 240);
            this.textBoxBmsAddress.Name = "textBoxBmsAddress";
            // 
            // lblInverter
            // 
            resources.ApplyResources(this.lblInverter, "lblInverter");
            this.lblInverter.ForeColor = Color.FromArgb(0, 120, 240);
            this.lblInverter.Name = "lblInverter";
            // 
            // labelBmsAddress
            // 
            resources.ApplyResources(this.labelBmsAddress, "labelBmsAddress");
            this.labelBmsAddress.ForeColor = SystemColors.ControlText;
            this.labelBmsAddress.Name = "labelBmsAddress";
            // 
            // labelInverter
            // 
            resources.ApplyResources(this.labelInverter, "labelInverter");
            this.labelInverter.ForeColor = SystemColors.ControlText;
            this.labelInverter.Name = "labelInverter";
            // 
            // btnSet1Result
            // 
            this.btnSet1Result.BackColor = Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.btnSet1Result, "btnSet1Result");
            this.btnSet1Result.Cursor = Cursors.Default;
            this.btnSet1Result.FlatAppearance.BorderSize = 0;
            this.btnSet1Result.FlatAppearance.MouseOverBackColor = Color.FromArgb(242, 242, 242);
            this.btnSet1Result.ForeColor = Color.FromArgb(0, 120, 240);
            this.btnSet1Result.Name = "btnSet1Result";
            this.btnSet1Result.UseVisualStyleBackColor = false;
            // 
            // comboBoxInvProtocols
            // 
            resources.ApplyResources(this.comboBoxInvProtocols, "comboBoxInvProtocols");
            this.comboBoxInvProtocols.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxInvProtocols.ForeColor = Color.FromArgb(0, 120, 240);
            this.comboBoxInvProtocols.FormattingEnabled = true;
            this.comboBoxInvProtocols.Items.AddRange(new object[] {
            resources.GetString("comboBoxInvProtocols.Items"),
            resources.GetString("comboBoxInvProtocols.Items1"),
            resources.GetString("comboBoxInvProtocols.Items2"),
            resources.GetString("comboBoxInvProtocols.Items3"),
            resources.GetString("comboBoxInvProtocols.Items4"),
            resources.GetString("comboBoxInvProtocols.Items5"),
            resources.GetString("comboBoxInvProtocols.Items6"),
            resources.GetString("comboBoxInvProtocols.Items7"),
            resources.GetString("comboBoxInvProtocols.Items8"),
            resources.GetString("comboBoxInvProtocols.Items9"),
            resources.GetString("comboBoxInvProtocols.Items10"),
            resources.GetString("comboBoxInvProtocols.Items11"),
            resources.GetString("comboBoxInvProtocols.Items12"),
            resources.GetString("comboBoxInvProtocols.Items13"),
            resources.GetString("comboBoxInvProtocols.Items14"),
            resources.GetString("comboBoxInvProtocols.Items15"),
            resources.GetString("comboBoxInvProtocols.Items16"),
            resources.GetString("comboBoxInvProtocols.Items17"),
            resources.GetString("comboBoxInvProtocols.Items18"),
            resources.GetString("comboBoxInvProtocols.Items19"),
            resources.GetString("comboBoxInvProtocols.Items20")});
            this.comboBoxInvProtocols.Name = "comboBoxInvProtocols";
            // 
            // btnIndiaVer
            // 
            this.btnIndiaVer.BackColor = Color.DarkGray;
            resources.ApplyResources(this.btnIndiaVer, "btnIndiaVer");
            this.btnIndiaVer.FlatAppearance.BorderSize = 0;
            this.btnIndiaVer.ForeColor = Color.White;
            this.btnIndiaVer.Name = "btnIndiaVer";
            this.btnIndiaVer.UseVisualStyleBackColor = false;
            this.btnIndiaVer.Click += new EventHandler(this.btnIndiaVer_Click);
            // 
            // btnSet1
            // 
            this.btnSet1.BackColor = Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnSet1, "btnSet1");
            this.btnSet1.FlatAppearance.BorderSize = 0;
            this.btnSet1.ForeColor = Color.White;
            this.btnSet1.Name = "btnSet1";
            this.btnSet1.UseVisualStyleBackColor = false;
            this.btnSet1.Click += new EventHandler(this.btnSet1_Click);
            // 
            // btnSet1_2Result
            // 
            this.btnSet1_2Result.BackColor = Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.btnSet1_2Result, "btnSet1_2Result");
            this.btnSet1_2Result.Cursor = Cursors.Default;
            this.btnSet1_2Result.FlatAppearance.BorderSize = 0;
            this.btnSet1_2Result.FlatAppearance.MouseOverBackColor = Color.FromArgb(242, 242, 242);
            this.btnSet1_2Result.ForeColor = Color.FromArgb(0, 120, 240);
            this.btnSet1_2Result.Name = "btnSet1_2Result";
            this.btnSet1_2Result.UseVisualStyleBackColor = false;
            // 
            // btnSet1_4
            // 
            this.btnSet1_4.BackColor = Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnSet1_4, "btnSet1_4");
            this.btnSet1_4.FlatAppearance.BorderSize = 0;
            this.btnSet1_4.ForeColor = Color.White;
            this.btnSet1_4.Name = "btnSet1_4";
            this.btnSet1_4.UseVisualStyleBackColor = false;
            this.btnSet1_4.Click += new EventHandler(this.btnSet1_4_Click);
            // 
            // btnSet1_4Result
            // 
            this.btnSet1_4Result.BackColor = Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.btnSet1_4Result, "btnSet1_4Result");
            this.btnSet1_4Result.Cursor = Cursors.Default;
            this.btnSet1_4Result.FlatAppearance.BorderSize = 0;
            this.btnSet1_4Result.FlatAppearance.MouseOverBackColor = Color.FromArgb(242, 242, 242);
            this.btnSet1_4Result.ForeColor = Color.FromArgb(0, 120, 240);
            this.btnSet1_4Result.Name = "btnSet1_4Result";
            this.btnSet1_4Result.UseVisualStyleBackColor = false;
            // 
            // labelLimitCurSwitch
            // 
            resources.ApplyResources(this.labelLimitCurSwitch, "labelLimitCurSwitch");
            this.labelLimitCurSwitch.ForeColor = SystemColors.ControlText;
            this.labelLimitCurSwitch.Name = "labelLimitCurSwitch";
            // 
            // lblLimitCurSwitch
            // 
            resources.ApplyResources(this.lblLimitCurSwitch, "lblLimitCurSwitch");
            this.lblLimitCurSwitch.ForeColor = Color.FromArgb(0, 120, 240);
            this.lblLimitCurSwitch.Name = "lblLimitCurSwitch";
            // 
            // comboBoxLimitCurSwitch
            // 
            resources.ApplyResources(this.comboBoxLimitCurSwitch, "comboBoxLimitCurSwitch");
            this.comboBoxLimitCurSwitch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxLimitCurSwitch.ForeColor = Color.FromArgb(0, 120, 240);
            this.comboBoxLimitCurSwitch.FormattingEnabled = true;
            this.comboBoxLimitCurSwitch.Items.AddRange(new object[] {
            resources.GetString("comboBoxLimitCurSwitch.Items"),
            resources.GetString("comboBoxLimitCurSwitch.Items1")});
            this.comboBoxLimitCurSwitch.Name = "comboBoxLimitCurSwitch";
            // 
            // labelIronTower
            // 
            resources.ApplyResources(this.labelIronTower, "labelIronTower");
            this.labelIronTower.ForeColor = SystemColors.ControlText;
            this.labelIronTower.Name = "labelIronTower";
            // 
            // lblIronTower
            // 
            resources.ApplyResources(this.lblIronTower, "lblIronTower");
            this.lblIronTower.ForeColor = Color.FromArgb(0, 120, 240);
            this.lblIronTower.Name = "lblIronTower";
            // 
            // lblBmsAddr
            // 
            resources.ApplyResources(this.lblBmsAddr, "lblBmsAddr");
            this.lblBmsAddr.ForeColor = Color.FromArgb(0, 120, 240);
            this.lblBmsAddr.Name = "lblBmsAddr";
            // 
            // comboBoxIronTower
            // 
            resources.ApplyResources(this.comboBoxIronTower, "comboBoxIronTower");
            this.comboBoxIronTower.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxIronTower.ForeColor = Color.FromArgb(0, 120, 240);
            this.comboBoxIronTower.FormattingEnabled = true;
            this.comboBoxIronTower.Items.AddRange(new object[] {
            resources.GetString("comboBoxIronTower.Items"),
            resources.GetString("comboBoxIronTower.Items1"),
            resources.GetString("comboBoxIronTower.Items2")});
            this.comboBoxIronTower.Name = "comboBoxIronTower";
            // 
            // btnSet1_2
            // 
            this.btnSet1_2.BackColor = Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnSet1_2, "btnSet1_2");
            this.btnSet1_2.FlatAppearance.BorderSize = 0;
            this.btnSet1_2.ForeColor = Color.White;
            this.btnSet1_2.Name = "btnSet1_2";
            this.btnSet1_2.UseVisualStyleBackColor = false;
            this.btnSet1_2.Click += new EventHandler(this.btnSet1_2_Click);
            // 
            // btnSet1_3
            // 
            this.btnSet1_3.BackColor = Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnSet1_3, "btnSet1_3");
            this.btnSet1_3.FlatAppearance.BorderSize = 0;
            this.btnSet1_3.ForeColor = Color.White;
            this.btnSet1_3.Name = "btnSet1_3";
            this.btnSet1_3.UseVisualStyleBackColor = false;
            this.btnSet1_3.Click += new EventHandler(this.btnSet1_3_Click);
            // 
            // btnSet1_3Result
            // 
            this.btnSet1_3Result.BackColor = Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.btnSet1_3Result, "btnSet1_3Result");
            this.btnSet1_3Result.Cursor = Cursors.Default;
            this.btnSet1_3Result.FlatAppearance.BorderSize = 0;
            this.btnSet1_3Result.FlatAppearance.MouseOverBackColor = Color.FromArgb(242, 242, 242);
            this.btnSet1_3Result.ForeColor = Color.FromArgb(0, 120, 240);
            this.btnSet1_3Result.Name = "btnSet1_3Result";
            this.btnSet1_3Result.UseVisualStyleBackColor = false;
            // 
            // labelTCCharger
            // 
            resources.ApplyResources(this.labelTCCharger, "labelTCCharger");
            this.labelTCCharger.ForeColor = SystemColors.ControlText;
            this.labelTCCharger.Name = "labelTCCharger";
            // 
            // lblTCCharger
            // 
            resources.ApplyResources(this.lblTCCharger, "lblTCCharger");
            this.lblTCCharger.ForeColor = Color.FromArgb(0, 120, 240);
            this.lblTCCharger.Name = "lblTCCharger";
            // 
            // comboBoxTCCharger
            // 
            resources.ApplyResources(this.comboBoxTCCharger, "comboBoxTCCharger");
            this.comboBoxTCCharger.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTCCharger.ForeColor = Color.FromArgb(0, 120, 240);
            this.comboBoxTCCharger.FormattingEnabled = true;
            this.comboBoxTCCharger.Items.AddRange(new object[] {
            resources.GetString("comboBoxTCCharger.Items"),
            resources.GetString("comboBoxTCCharger.Items1")});
            this.comboBoxTCCharger.Name = "comboBoxTCCharger";
            // 
            // btnSet1_5
            // 
            this.btnSet1_5.BackColor = Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnSet1_5, "btnSet1_5");
            this.btnSet1_5.FlatAppearance.BorderSize = 0;
            this.btnSet1_5.ForeColor = Color.White;
            this.btnSet1_5.Name = "btnSet1_5";
            this.btnSet1_5.UseVisualStyleBackColor = false;
            this.btnSet1_5.Click += new EventHandler(this.btnSet1_5_Click);
            // 
            // btnSet1_5Result
            // 
            this.btnSet1_5Result.BackColor = Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.btnSet1_5Result, "btnSet1_5Result");
            this.btnSet1_5Result.Cursor = Cursors.Default;
            this.btnSet1_5Result.FlatAppearance.BorderSize = 0;
            this.btnSet1_5Result.FlatAppearance.MouseOverBackColor = Color.FromArgb(242, 242, 242);
            this.btnSet1_5Result.ForeColor = Color.FromArgb(0, 120, 240);
            this.btnSet1_5Result.Name = "btnSet1_5Result";
            this.btnSet1_5Result.UseVisualStyleBackColor = false;
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.BorderColor = Color.FromArgb(0, 120, 240);
            this.uiGroupBox1.BorderRadius = 10;
            this.uiGroupBox1.Controls.Add(this.tablePanelChild4);
            resources.ApplyResources(this.uiGroupBox1, "uiGroupBox1");
            this.uiGroupBox1.ForeColor = Color.FromArgb(0, 120, 240);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.TabStop = false;
            // 
            // tablePanelChild4
            // 
            resources.ApplyResources(this.tablePanelChild4, "tablePanelChild4");
            this.tablePanelChild4.Controls.Add(this.textBoxFanStartTemp, 2, 0);
            this.tablePanelChild4.Controls.Add(this.labelHeatStart, 0, 3);
            this.tablePanelChild4.Controls.Add(this.labelPchSwitch, 4, 1);
            this.tablePanelChild4.Controls.Add(this.textBoxHeatStartTemp, 2, 3);
            this.tablePanelChild4.Controls.Add(this.pictureBoxPchSwitch, 4, 4);
            this.tablePanelChild4.Controls.Add(this.labelKeyLogic, 0, 1);
            this.tablePanelChild4.Controls.Add(this.lblPchSwitch, 4, 2);
            this.tablePanelChild4.Controls.Add(this.labelBuzzerBit, 0, 2);
            this.tablePanelChild4.Controls.Add(this.labelFanStart, 0, 0);
            this.tablePanelChild4.Controls.Add(this.labelHeatEnd, 0, 4);
            this.tablePanelChild4.Controls.Add(this.textBoxHeatEndTemp, 2, 4);
            this.tablePanelChild4.Controls.Add(this.btnSet2, 2, 5);
            this.tablePanelChild4.Controls.Add(this.btnSet2Result, 3, 5);
            this.tablePanelChild4.Controls.Add(this.comboBoxInvPort, 4, 0);
            this.tablePanelChild4.Controls.Add(this.lblFanStartTemp, 1, 0);
            this.tablePanelChild4.Controls.Add(this.lblKeyLogic, 1, 1);
            this.tablePanelChild4.Controls.Add(this.lblBuzzerSwitch, 1, 2);
            this.tablePanelChild4.Controls.Add(this.lblHeatOn, 1, 3);
            this.tablePanelChild4.Controls.Add(this.lblHeatOff, 1, 4);
            this.tablePanelChild4.Controls.Add(this.btnHeatDisable, 3, 3);
            this.tablePanelChild4.Controls.Add(this.comboBoxKeyLogic, 2, 1);
            this.tablePanelChild4.Controls.Add(this.comboBoxBuzzerBit, 2, 2);
            this.tablePanelChild4.Name = "tablePanelChild4";
            // 
            // textBoxFanStartTemp
            // 
            this.textBoxFanStartTemp.BackColor = Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.textBoxFanStartTemp, "textBoxFanStartTemp");
            this.textBoxFanStartTemp.ForeColor = Color.FromArgb(0, 120, 240);
            this.textBoxFanStartTemp.Name = "textBoxFanStartTemp";
            // 
            // labelHeatStart
            // 
            resources.ApplyResources(this.labelHeatStart, "labelHeatStart");
            this.labelHeatStart.ForeColor = SystemColors.ControlText;
            this.labelHeatStart.Name = "labelHeatStart";
            // 
            // labelPchSwitch
            // 
            resources.ApplyResources(this.labelPchSwitch, "labelPchSwitch");
            this.labelPchSwitch.ForeColor = SystemColors.ControlText;
            this.labelPchSwitch.Name = "labelPchSwitch";
            // 
            // textBoxHeatStartTemp
            // 
            this.textBoxHeatStartTemp.BackColor = Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.textBoxHeatStartTemp, "textBoxHeatStartTemp");
            this.textBoxHeatStartTemp.ForeColor = Color.FromArgb(0, 120, 240);
            this.textBoxHeatStartTemp.Name = "textBoxHeatStartTemp";
            // 
            // pictureBoxPchSwitch
            // 
            this.pictureBoxPchSwitch.Image = Resources.switch_on;
            resources.ApplyResources(this.pictureBoxPchSwitch, "pictureBoxPchSwitch");
            this.pictureBoxPchSwitch.Name = "pictureBoxPchSwitch";
            this.pictureBoxPchSwitch.TabStop = false;
            this.pictureBoxPchSwitch.Click += new EventHandler(this.pictureBoxPchSwitch_Click);
            // 
            // labelKeyLogic
            // 
            resources.ApplyResources(this.labelKeyLogic, "labelKeyLogic");
            this.labelKeyLogic.ForeColor = SystemColors.ControlText;
            this.labelKeyLogic.Name = "labelKeyLogic";
            // 
            // lblPchSwitch
            // 
            resources.ApplyResources(this.lblPchSwitch, "lblPchSwitch");
            this.lblPchSwitch.ForeColor = Color.FromArgb(0, 120, 240);
            this.lblPchSwitch.Name = "lblPchSwitch";
            // 
            // labelBuzzerBit
            // 
            resources.ApplyResources(this.labelBuzzerBit, "labelBuzzerBit");
            this.labelBuzzerBit.ForeColor = SystemColors.ControlText;
            this.labelBuzzerBit.Name = "labelBuzzerBit";
            // 
            // labelFanStart
            // 
            resources.ApplyResources(this.labelFanStart, "labelFanStart");
            this.labelFanStart.ForeColor = SystemColors.ControlText;
            this.labelFanStart.Name = "labelFanStart";
            // 
            // labelHeatEnd
            // 
            resources.ApplyResources(this.labelHeatEnd, "labelHeatEnd");
            this.labelHeatEnd.ForeColor = SystemColors.ControlText;
            this.labelHeatEnd.Name = "labelHeatEnd";
            // 
            // textBoxHeatEndTemp
            // 
            this.textBoxHeatEndTemp.BackColor = Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.textBoxHeatEndTemp, "textBoxHeatEndTemp");
            this.textBoxHeatEndTemp.ForeColor = Color.FromArgb(0, 120, 240);
            this.textBoxHeatEndTemp.Name = "textBoxHeatEndTemp";
            // 
            // btnSet2
            // 
            this.btnSet2.BackColor = Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnSet2, "btnSet2");
            this.btnSet2.FlatAppearance.BorderSize = 0;
            this.btnSet2.ForeColor = Color.White;
            this.btnSet2.Name = "btnSet2";
            this.btnSet2.UseVisualStyleBackColor = false;
            this.btnSet2.Click += new EventHandler(this.btnSet2_Click);
            // 
            // btnSet2Result
            // 
            this.btnSet2Result.BackColor = Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.btnSet2Result, "btnSet2Result");
            this.btnSet2Result.Cursor = Cursors.Default;
            this.btnSet2Result.FlatAppearance.BorderSize = 0;
            this.btnSet2Result.FlatAppearance.MouseOverBackColor = Color.FromArgb(242, 242, 242);
            this.btnSet2Result.ForeColor = Color.FromArgb(0, 120, 240);
            this.btnSet2Result.Name = "btnSet2Result";
            this.btnSet2Result.UseVisualStyleBackColor = false;
            // 
            // comboBoxInvPort
            // 
            this.comboBoxInvPort.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxInvPort, "comboBoxInvPort");
            this.comboBoxInvPort.ForeColor = Color.FromArgb(0, 120, 240);
            this.comboBoxInvPort.FormattingEnabled = true;
            this.comboBoxInvPort.Items.AddRange(new object[] {
            resources.GetString("comboBoxInvPort.Items"),
            resources.GetString("comboBoxInvPort.Items1")});
            this.comboBoxInvPort.Name = "comboBoxInvPort";
            // 
            // lblFanStartTemp
            // 
            resources.ApplyResources(this.lblFanStartTemp, "lblFanStartTemp");
            this.lblFanStartTemp.ForeColor = Color.FromArgb(0, 120, 240);
            this.lblFanStartTemp.Name = "lblFanStartTemp";
            // 
            // lblKeyLogic
            // 
            resources.ApplyResources(this.lblKeyLogic, "lblKeyLogic");
            this.lblKeyLogic.ForeColor = Color.FromArgb(0, 120, 240);
            this.lblKeyLogic.Name = "lblKeyLogic";
            // 
            // lblBuzzerSwitch
            // 
            resources.ApplyResources(this.lblBuzzerSwitch, "lblBuzzerSwitch");
            this.lblBuzzerSwitch.ForeColor = Color.FromArgb(0, 120, 240);
            this.lblBuzzerSwitch.Name = "lblBuzzerSwitch";
            // 
            // lblHeatOn
            // 
            resources.ApplyResources(this.lblHeatOn, "lblHeatOn");
            this.lblHeatOn.ForeColor = Color.FromArgb(0, 120, 240);
            this.lblHeatOn.Name = "lblHeatOn";
            // 
            // lblHeatOff
            // 
            resources.ApplyResources(this.lblHeatOff, "lblHeatOff");
            this.lblHeatOff.ForeColor = Color.FromArgb(0, 120, 240);
            this.lblHeatOff.Name = "lblHeatOff";
            // 
            // btnHeatDisable
            // 
            this.btnHeatDisable.BackColor = Color.FromArgb(0, 120, 240);
            this.tablePanelChild4.SetColumnSpan(this.btnHeatDisable, 2);
            resources.ApplyResources(this.btnHeatDisable, "btnHeatDisable");
            this.btnHeatDisable.FlatAppearance.BorderSize = 0;
            this.btnHeatDisable.ForeColor = Color.White;
            this.btnHeatDisable.Name = "btnHeatDisable";
            this.btnHeatDisable.UseVisualStyleBackColor = false;
            this.btnHeatDisable.Click += new EventHandler(this.btnHeatDisable_Click);
            // 
            // comboBoxKeyLogic
            // 
            this.comboBoxKeyLogic.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxKeyLogic, "comboBoxKeyLogic");
            this.comboBoxKeyLogic.ForeColor = Color.FromArgb(0, 120, 240);
            this.comboBoxKeyLogic.FormattingEnabled = true;
            this.comboBoxKeyLogic.Items.AddRange(new object[] {
            resources.GetString("comboBoxKeyLogic.Items"),
            resources.GetString("comboBoxKeyLogic.Items1")});
            this.comboBoxKeyLogic.Name = "comboBoxKeyLogic";
            // 
            // comboBoxBuzzerBit
            // 
            this.comboBoxBuzzerBit.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxBuzzerBit, "comboBoxBuzzerBit");
            this.comboBoxBuzzerBit.ForeColor = Color.FromArgb(0, 120, 240);
            this.comboBoxBuzzerBit.FormattingEnabled = true;
            this.comboBoxBuzzerBit.Items.AddRange(new object[] {
            resources.GetString("comboBoxBuzzerBit.Items"),
            resources.GetString("comboBoxBuzzerBit.Items1")});
            this.comboBoxBuzzerBit.Name = "comboBoxBuzzerBit";
            // 
            // FrmTestMode
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(238, 243, 249);
            this.Controls.Add(this.tablePanelMain);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmTestMode";
            this.Load += new EventHandler(this.FrmTestMode_Load);
            this.tablePanelMain.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.groupBoxCtrlManage.ResumeLayout(false);
            this.tablePanelChild1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tablePanelChild1_2.ResumeLayout(false);
            this.tablePanelChild1_2_1.ResumeLayout(false);
            this.tablePanelChild1_2_1.PerformLayout();
            this.tablePanelChild1_1.ResumeLayout(false);
            this.groupBoxBT.ResumeLayout(false);
            this.tablePanelChild5.ResumeLayout(false);
            this.tablePanelChild5.PerformLayout();
            this.groupBoxCtrlSwitch.ResumeLayout(false);
            this.tablePanelChild3.ResumeLayout(false);
            this.tablePanelChild3.PerformLayout();
            ((ISupportInitialize)(this.pictureBoxChgSwitch)).EndInit();
            ((ISupportInitialize)(this.pictureBoxDsgSwitch)).EndInit();
            ((ISupportInitialize)(this.pictureBoxDo1Switch)).EndInit();
            ((ISupportInitialize)(this.pictureBoxDo2Switch)).EndInit();
            ((ISupportInitialize)(this.pictureBoxFanSwitch)).EndInit();
            this.groupBoxWakeupSrc.ResumeLayout(false);
            this.tablePanelChild2_2.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.groupBoxBmsManage.ResumeLayout(false);
            this.tablePanelChild2_1.ResumeLayout(false);
            this.tablePanelChild2_1.PerformLayout();
            this.uiGroupBox1.ResumeLayout(false);
            this.tablePanelChild4.ResumeLayout(false);
            this.tablePanelChild4.PerformLayout();
            ((ISupportInitialize)(this.pictureBoxPchSwitch)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
