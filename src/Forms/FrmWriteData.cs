/*
 * Writes device settings (balancing, charge and discharge totals, short-circuit current, sampling
 * resistance, capacities) either as Modbus RTU register writes or as 8-byte CAN frames, using
 * serial when its port check passes and CAN otherwise. Each btnEvent_ method reads one text box
 * and range-checks it through BtnUtility.ConvertTextBox. It then scales the value to an integer,
 * raises its button group's WaitPatch counter and queues the request. The public
 * btnSetParamN_Result methods take the results reported for a group, count its pending requests
 * down and set the group's result picture. HideProcess shows or hides the level-3
 * discharge-current fields according to the vmNvmIndiaVer flag.
 */
using SyneTia.Comm;
using SyneTia.Model;
using SyneTia.ViewModel;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MODBUS_REG = SyneTia.Comm.ModbusRtu.MODBUS_REG;
using CANID = SyneTia.Comm.CanProtocols.CANID;

namespace SyneTia.Forms
{
    public partial class FrmWriteData : Form
    {
        /// <summary>
        /// Sent as is by btnEvent_SetBalSwitchBit: as a whole register value over Modbus, or as the
        /// low byte of CAN byte 0.
        /// </summary>
        private int BalSwitchSt = 1;

        /// <summary>
        /// Last result shown for group 1, starting at 1. Once btnSetParam1_Result stores 0 here,
        /// later results other than 2 are dropped and only clear the pending count, so a failure
        /// stays on screen until a 2 arrives. The other btnSet*Flag fields follow the same rule for
        /// their own groups.
        /// </summary>
        private int btnSetParam1Flag = 1;

        private int btnSetParam2Flag = 1;

        private int btnSetParam3Flag = 1;

        private int btnSetParam4Flag = 1;

        private int btnSetParam5Flag = 1;

        private int btnSetParam6Flag = 1;

        private int btnSetPro1Flag = 1;

        private int btnSetPro2Flag = 1;

        private int btnSetPro3Flag = 1;

        private int btnSetPro4Flag = 1;

        private int btnSetPro5Flag = 1;

        private int btnSetPro6Flag = 1;

        private int btnSetPro7Flag = 1;

        private bool ConfigAllFlag;

        private int BatType;

        /// <summary>
        /// Count of group-1 requests queued but not yet answered with success. Each btnEvent_
        /// method of the group raises it just before sending, and btnSetParam1_Result lowers it.
        /// The other WaitPatch counters do the same for their groups.
        /// </summary>
        private int WaitPatchSetParam1;

        private int WaitPatchSetParam2;

        private int WaitPatchSetParam3;

        private int WaitPatchSetParam4;

        private int WaitPatchSetParam5;

        private int WaitPatchSetParam6;

        private int WaitPatchSetPro1;

        private int WaitPatchSetPro2;

        private int WaitPatchSetPro3;

        private int WaitPatchSetPro4;

        private int WaitPatchSetPro5;

        private int WaitPatchSetPro6;

        private int WaitPatchSetPro7;

        /// <summary>
        /// Owning main form; the FatherFrm setter and SetFatherFrm both write this same field.
        /// </summary>
        private FrmMain m_FatherFrm;

        /// <summary>
        /// Designer-built controls. The btnEvent_ methods read the text boxes, and
        /// BtnUtility.BtnResultPic draws the outcome on the matching *Result buttons.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel tablePanelMain;
        private TableLayoutPanel tablePanelChild3;
        private TableLayoutPanel tablePanelChild3_1;
        private Label labelAlarmLevel;
        private Label labelLevle1;
        private Label labelLevle2;
        private Label labelLevle3;
        private Label labelLevle2Delay;
        private TableLayoutPanel tablePanelChild3_2;
        private Label labelCellVoltHigh;
        private TableLayoutPanel tablePanelChild3_3;
        private Label labelCellVoltLow;
        private TableLayoutPanel tablePanelChild3_4;
        private Label labelSumVoltHigh;
        private TableLayoutPanel tablePanelChild3_5;
        private Label labelSumVoltLow;
        private TableLayoutPanel tablePanelChild3_6;
        private Label labelDsgCurHigh;
        private TableLayoutPanel tablePanelChild3_7;
        private Label labelChgCurHigh;
        private TableLayoutPanel tablePanelChild3_8;
        private Label labelDeltaVolt;
        private TableLayoutPanel tablePanelChild3_9;
        private Label labelDeltaTemp;
        private TableLayoutPanel tablePanelChild3_10;
        private Label labelMosTHigh;
        private TableLayoutPanel tablePanelChild3_11;
        private Label labelSocLow;
        private TableLayoutPanel tablePanelChild3_12;
        private Label labelChgTempHigh;
        private TableLayoutPanel tablePanelChild3_13;
        private Label labelChgTempLow;
        private TableLayoutPanel tablePanelChild3_14;
        private Label labelDsgTempHigh;
        private TableLayoutPanel tablePanelChild3_15;
        private Label labelDsgTempLow;
        private TableLayoutPanel tablePanelChild1;
        private TableLayoutPanel tablePanelChild1_1;
        private PictureBox pictureBox1;
        private Button btnSetParam1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private Label labelBalSwitch;
        private PictureBox pictureBox4;
        private PictureBox pictureBoxBalSwitch;
        private Label labelBalCur;
        private Label labelBalStartVolt;
        private Label labelBalDeltaVolt;
        private TableLayoutPanel tablePanelChild1_2;
        private Label labelChgTotalAh;
        private Label labelDsgTotalAh;
        private Label labelShortCurrent;
        private Label labelSamplingRes;
        private TableLayoutPanel tablePanelChild1_3;
        private Label labelRatedCap;
        private Button btnBatType1;
        private Button btnBatType2;
        private Button btnBatType3;
        private Button buttonDefaultBatPara;
        private Label labelActCap;
        private TableLayoutPanel tablePanelChild2;
        private TableLayoutPanel tablePanelChild2_1;
        private TableLayoutPanel tablePanelChild2_1_2;
        private Label labelSleepTime;
        private Label labelDriftCur;
        private Label labelBatMakeDate;
        private TableLayoutPanel tablePanelChild2_1_1;
        private Label labelHd;
        private Label labelSw;
        private Label labelLine;
        private TableLayoutPanel tablePanelChild2_2;
        private Label labelSoc;
        private Label labelRtc;
        private Label labelIp;
        private Label labelBatCode;
        private Label labelSn;
        private TableLayoutPanel tablePanelChild4;
        private Button btnConfigAll;
        private Button btnSetParam1Result;
        private Button btnSetParam2Result;
        private Button btnSetParam2;
        private Button btnSetParam3Result;
        private Button btnSetParam3;
        private TextBox textBoxActCap;
        private TextBox textBoxRatedCap;
        private Button btnSetParam4Result;
        private Button btnSetParam4;
        private Button btnSetParam5;
        private Button btnSetParam5Result;
        private Button btnSetParam6Result;
        private Button btnSetParam6;
        private Button btnSetPro1Result;
        private Button btnSetPro1;
        private TextBox textBoxBalStartVolt;
        private TextBox textBoxBalCur;
        private TextBox textBoxBalDeltaVolt;
        private TextBox textBoxChgTotalAh;
        private TextBox textBoxDsgTotalAh;
        private TextBox textBoxShortCurrent;
        private TextBox textBoxSamplingRes;
        private TextBox textBoxSleepTime;
        private TextBox textBoxDriftCur;
        private TextBox textBoxBatMakeDate;
        private TextBox textBoxHd;
        private TextBox textBoxSw;
        private TextBox textBoxBatCode;
        private TextBox textBoxSn;
        private TextBox textBoxSoc;
        private TextBox textBoxIp;
        private TextBox textBoxRtc;
        private TextBox textBoxDsgTempLow4;
        private TextBox textBoxDsgTempLow3;
        private TextBox textBoxDsgTempLow2;
        private TextBox textBoxDsgTempLow1;
        private TextBox textBoxCellVoltHigh1;
        private TextBox textBoxCellVoltHigh2;
        private TextBox textBoxCellVoltHigh3;
        private TextBox textBoxCellVoltHigh4;
        private TextBox textBoxCellVoltLow1;
        private TextBox textBoxCellVoltLow4;
        private TextBox textBoxCellVoltLow3;
        private TextBox textBoxCellVoltLow2;
        private TextBox textBoxSumVoltHigh1;
        private TextBox textBoxSumVoltHigh4;
        private TextBox textBoxSumVoltHigh2;
        private TextBox textBoxSumVoltHigh3;
        private TextBox textBoxSumVoltLow1;
        private TextBox textBoxSumVoltLow4;
        private TextBox textBoxSumVoltLow3;
        private TextBox textBoxSumVoltLow2;
        private TextBox textBoxDsgCurHigh1;
        private TextBox textBoxDsgCurHigh4;
        private TextBox textBoxDsgCurHigh2;
        private TextBox textBoxDsgCurHigh3;
        private TextBox textBoxChgCurHigh1;
        private TextBox textBoxChgCurHigh4;
        private TextBox textBoxChgCurHigh3;
        private TextBox textBoxChgCurHigh2;
        private TextBox textBoxDeltaVolt1;
        private TextBox textBoxDeltaVolt4;
        private TextBox textBoxDeltaVolt2;
        private TextBox textBoxDeltaVolt3;
        private TextBox textBoxDeltaTemp1;
        private TextBox textBoxDeltaTemp4;
        private TextBox textBoxDeltaTemp3;
        private TextBox textBoxDeltaTemp2;
        private TextBox textBoxMosTHigh4;
        private TextBox textBoxMosTHigh3;
        private TextBox textBoxMosTHigh2;
        private TextBox textBoxMosTHigh1;
        private TextBox textBoxSocLow1;
        private TextBox textBoxSocLow2;
        private TextBox textBoxSocLow3;
        private TextBox textBoxSocLow4;
        private TextBox textBoxChgTempHigh4;
        private TextBox textBoxChgTempHigh3;
        private TextBox textBoxChgTempHigh2;
        private TextBox textBoxChgTempHigh1;
        private TextBox textBoxChgTempLow1;
        private TextBox textBoxChgTempLow2;
        private TextBox textBoxChgTempLow3;
        private TextBox textBoxChgTempLow4;
        private TextBox textBoxDsgTempHigh4;
        private TextBox textBoxDsgTempHigh3;
        private TextBox textBoxDsgTempHigh2;
        private TextBox textBoxDsgTempHigh1;
        private Button btnSetPro2;
        private Button btnSetPro3;
        private Button btnSetPro4;
        private Button btnSetPro5;
        private Button btnSetPro6;
        private Button btnSetPro7;
        private Button btnSetPro2Result;
        private Button btnSetPro3Result;
        private Button btnSetPro4Result;
        private Button btnSetPro5Result;
        private Button btnSetPro6Result;
        private Button btnSetPro7Result;
        private Button btnSaveConfig;
        private Button btnLoadConfig;
        private Button btnDefault;
        private Label labelNtcNum;
        private TextBox textBoxNtcNum;
        private TableLayoutPanel tablePanelChild4_2;
        private Label labelLevle3Delay;
        private TextBox textBoxDsgCurHigh5;

        public FrmMain FatherFrm
        {
            get { return m_FatherFrm; }
            set { m_FatherFrm = value; }
        }

        public FrmWriteData()
        {
            InitializeComponent();
        }

        public void SetFatherFrm(FrmMain frmMain)
        {
            m_FatherFrm = frmMain;
        }

        private void RequestEventSend(MODBUS_REG startAddr, ushort regValue)
        {
            ModbusRtu modbusRtu = new ModbusRtu();
            // Register enum values carry an offset of 0x2000, which is taken off to get the address
            // sent on the wire. A value below 0x2000 would wrap round in the ushort cast.
            modbusRtu.ModbusEventSend((ushort)((int)startAddr - 0x2000), regValue, 1);
        }

        private void RequestEventSend(MODBUS_REG startAddr, ushort[] regValue, ushort len)
        {
            ModbusRtu modbusRtu = new ModbusRtu();
            // Same 0x2000 offset as the single-register overload; len is the number of 16-bit
            // registers in regValue.
            modbusRtu.ModbusEventSend((ushort)((int)startAddr - 0x2000), regValue, len);
        }

        /// <summary>
        /// Queues one CAN frame and first records the request in vmStaticData's event-result table
        /// under the same ID. The TimeOut argument is only stored when no entry for the ID exists
        /// yet.
        /// </summary>
        private void RequestEventSend(CANID CanId, byte[] Data, ushort TimeOut, byte DataLen = 8)
        {
            CanComm canComm = new CanComm();
            int resultValue;
            ushort timeOutCnt;
            // The frame ID puts the command in bits 16 and up, then vmAddress times 256, then 0x80
            // in the low byte; for example, vmAddress 1 adds 0x0180. An address above 255 would
            // carry into the command bits.
            uint canid = (uint)(((uint)CanId << 16) + vmStaticData.vmAddress * 256 + 0x80);
            // If an entry already exists, its stored count is passed back to UpdateEventResult and
            // the new TimeOut is not used. Otherwise RemarkEventResult stores result 0 with the
            // given TimeOut.
            if (vmStaticData.QueryEventResult((int)CanId, out resultValue, out timeOutCnt))
            {
                vmStaticData.UpdateEventResult((int)CanId, timeOutCnt);
            }
            else
            {
                vmStaticData.RemarkEventResult((int)CanId, 0, TimeOut);
            }
            // The frame is queued only after the table entry is in place, so the entry is there
            // before any reply for this ID can arrive.
            canComm.AddBytesToEventSendBuf(canid, DataLen, Data);
        }

        /// <summary>
        /// The level-3 label and its text box (textBoxDsgCurHigh3), and the level-3 delay label and
        /// its box (textBoxDsgCurHigh5), are shown together only when the flag equals
        /// E_DEV_INDIA_VER_ON, and are hidden for any other value.
        /// </summary>
        public void HideProcess()
        {
            if (vmStaticData.vmNvmIndiaVer == (ushort)DevIndiaVer.E_DEV_INDIA_VER_ON)
            {
                labelLevle3.Visible = true;
                textBoxDsgCurHigh3.Visible = true;
                labelLevle3Delay.Visible = true;
                textBoxDsgCurHigh5.Visible = true;
            }
            else
            {
                labelLevle3.Visible = false;
                textBoxDsgCurHigh3.Visible = false;
                labelLevle3Delay.Visible = false;
                textBoxDsgCurHigh5.Visible = false;
            }
        }

        /// <summary>
        /// Result 1 counts as one success. The picture and flag change only when the last pending
        /// request succeeds: three queued writes take three 1s (3→2→1→0), and the third draws the
        /// picture. Any other result is shown at once and clears the count. A 1 that arrives when
        /// nothing is pending changes nothing.
        /// </summary>
        public void btnSetParam1_Result(int result)
        {
            // With the flag at 0 from an earlier result, only a result of 2 gets in; anything else
            // just zeroes the pending count. For example, after a 0, later 1s never turn the
            // picture back.
            if (btnSetParam1Flag != 0 || result == 2)
            {
                if (result == 1)
                {
                    if (WaitPatchSetParam1 > 0)
                    {
                        WaitPatchSetParam1--;
                        if (WaitPatchSetParam1 == 0)
                        {
                            btnSetParam1Flag = result;
                            BtnUtility.BtnResultPic(btnSetParam1Result, result);
                        }
                    }
                }
                else
                {
                    // A non-1 result ends the wait for the whole group, so any replies still due
                    // for it have no count left to lower.
                    btnSetParam1Flag = result;
                    BtnUtility.BtnResultPic(btnSetParam1Result, result);
                    WaitPatchSetParam1 = 0;
                }
            }
            else
            {
                WaitPatchSetParam1 = 0;
            }
        }

        /// <summary>
        /// Has no text box to check, so it returns only 1 (queued) or 0 (neither port available),
        /// never 2.
        /// </summary>
        private int btnEvent_SetBalSwitchBit(ushort Timeout)
        {
            int ret = 1;
            ushort bal = (ushort)BalSwitchSt;
            // Serial is checked first, so when both checks would pass the write goes out over
            // Modbus only.
            if (vmStaticData.CheckPortSerial())
            {
                WaitPatchSetParam1++;
                RequestEventSend(MODBUS_REG.E_MODBUS_REG_SET_BAL_SWITCH, bal);
            }
            else if (vmStaticData.CheckPortCan())
            {
                WaitPatchSetParam1++;
                byte[] canData = new byte[8];
                canData[0] = (byte)bal;
                RequestEventSend(CANID.E_CANID_SET_BAL_SWITCH, canData, Timeout);
            }
            else
            {
                ret = 0;
            }
            return ret;
        }

        /// <summary>
        /// Returns 1 when queued, 2 when the text box is empty, and 0 when the text is rejected by
        /// ConvertTextBox or no port is available. The other text-box setters use the same three
        /// codes.
        /// </summary>
        private int btnEvent_SetBalCurrent(ushort TimeOut)
        {
            int ret = 1;
            if (BtnUtility.ConvertTextBox(textBoxBalCur.Text, out double value, 0, 25.5))
            {
                // Tenths: 2.5 becomes 25, and the limit 25.5 becomes 255. Unlike the voltage
                // setters, there is no Math.Round before the ushort cast, which truncates.
                value *= 10;
                if (vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetParam1++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_SET_BAL_CUR, (ushort)value);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetParam1++;
                    byte[] canData = new byte[8];
                    ushort val = (ushort)value;
                    // BitConverter gives the host's byte order, so on a little-endian host index 1
                    // is the high byte. The value therefore goes high byte first: 25 is sent as
                    // 0x00 then 0x19 in bytes 0 and 1.
                    canData[0] = BitConverter.GetBytes(val)[1];
                    canData[1] = BitConverter.GetBytes(val)[0];
                    RequestEventSend(CANID.E_CANID_SET_BAL_CURRENT, canData, TimeOut);
                }
                else
                { ret = 0; }
            }
            else
            {
                ret = 0;
                if (String.IsNullOrEmpty(textBoxBalCur.Text))
                {
                    ret = 2;
                }
            }
            return ret;
        }

        /// <summary>
        /// Writes the balancing start voltage in thousandths.
        /// </summary>
        private int btnEvent_SetBalStartVolt(ushort TimeOut)
        {
            int ret = 1;
            if (BtnUtility.ConvertTextBox(textBoxBalStartVolt.Text, out double value, 0, 65.535))
            {
                // For example, 3.4 becomes 3400 (0x0D48), and the limit 65.535 becomes 65535, the
                // largest ushort.
                value = Math.Round(value * 1000);
                if (vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetParam1++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_SET_BAL_START_VOLT, (ushort)value);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetParam1++;
                    // The first three bytes are fixed. The value goes high byte first into bytes 3
                    // and 4, so 3400 is sent as 0x0D then 0x48, and the rest stays zero.
                    byte[] canData = new byte[8] { 0xFF, 0x02, 0x11, 0, 0, 0, 0, 0 };
                    ushort val = (ushort)value;
                    canData[3] = BitConverter.GetBytes(val)[1];
                    canData[4] = BitConverter.GetBytes(val)[0];
                    RequestEventSend(CANID.E_CANID_SET_BAL_START_VOLT, canData, TimeOut);
                }
                else
                { ret = 0; }
            }
            else
            {
                ret = 0;
                if (String.IsNullOrEmpty(textBoxBalStartVolt.Text))
                {
                    ret = 2;
                }
            }
            return ret;
        }

        /// <summary>
        /// Same scaling, limit and CAN layout as btnEvent_SetBalStartVolt, only with a different
        /// register and CAN ID.
        /// </summary>
        private int btnEvent_SetBalDeltaVolt(ushort TimeOut)
        {
            int ret = 1;
            if (BtnUtility.ConvertTextBox(textBoxBalDeltaVolt.Text, out double value, 0, 65.535))
            {
                value = Math.Round(value * 1000);
                if (vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetParam1++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_SET_BAL_DELTA_VOLT, (ushort)value);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetParam1++;
                    byte[] canData = new byte[8] { 0xFF, 0x02, 0x11, 0, 0, 0, 0, 0 };
                    ushort val = (ushort)value;
                    canData[3] = BitConverter.GetBytes(val)[1];
                    canData[4] = BitConverter.GetBytes(val)[0];
                    RequestEventSend(CANID.E_CANID_SET_BAL_DELTA_VOLT, canData, TimeOut);
                }
                else
                { ret = 0; }
            }
            else
            {
                ret = 0;
                if (String.IsNullOrEmpty(textBoxBalDeltaVolt.Text))
                {
                    ret = 2;
                }
            }
            return ret;
        }

        /// <summary>
        /// Same counting and latching as btnSetParam1_Result, applied to group 2 with its own flag,
        /// counter and picture.
        /// </summary>
        public void btnSetParam2_Result(int result)
        {
            if (btnSetParam2Flag != 0 || result == 2)
            {
                if (result == 1)
                {
                    if (WaitPatchSetParam2 > 0)
                    {
                        WaitPatchSetParam2--;
                        if (WaitPatchSetParam2 == 0)
                        {
                            btnSetParam2Flag = result;
                            BtnUtility.BtnResultPic(btnSetParam2Result, result);
                        }
                    }
                }
                else
                {
                    btnSetParam2Flag = result;
                    BtnUtility.BtnResultPic(btnSetParam2Result, result);
                    WaitPatchSetParam2 = 0;
                }
            }
            else
            {
                WaitPatchSetParam2 = 0;
            }
        }
        /// <summary>
        /// Writes a 32-bit value in thousandths as two 16-bit words, high word first.
        /// </summary>
        private int btnEvent_SetChgTotalAh(ushort TimeOut)
        {
            int ret = 1;
            if (BtnUtility.ConvertTextBox(textBoxChgTotalAh.Text, out double value, 0, 2147483.647))
            {
                // For example, 100.5 gives 100500. Then 100500/65536 = 1.53…, and the cast keeps
                // 1; 100500 % 65536 = 34964 (0x8894). The limit 2147483.647 gives 0x7FFF in the
                // high word.
                ushort[] usData = new ushort[2];
                value = Math.Round(value * 1000);
                // Rounded after scaling, so a product just under a whole number still gives that
                // number and the casts below drop nothing.
                usData[0] = (ushort)(value / 65536);
                usData[1] = (ushort)(value % 65536);
                if (vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetParam2++;
                    // Two consecutive registers starting at the charge-total address, high word
                    // first.
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_CHG_TOTAL_AH, usData, 2);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetParam2++;
                    byte[] canData = new byte[8];
                    // Both words go high byte first into bytes 0–3, so 100500 is sent as 00 01 88
                    // 94.
                    canData[0] = BitConverter.GetBytes(usData[0])[1];
                    canData[1] = BitConverter.GetBytes(usData[0])[0];
                    canData[2] = BitConverter.GetBytes(usData[1])[1];
                    canData[3] = BitConverter.GetBytes(usData[1])[0];
                    RequestEventSend(CANID.E_CANID_SET_CHG_TOTAL_AH, canData, TimeOut);
                }
                else
                { ret = 0; }
            }
            else
            {
                ret = 0;
                if (String.IsNullOrEmpty(textBoxChgTotalAh.Text))
                {
                    ret = 2;
                }
            }
            return ret;
        }

        /// <summary>
        /// Same splitting as the charge total; 0x10000 here is the same 65536 divisor.
        /// </summary>
        private int btnEvent_SetDsgTotalAh(ushort TimeOut)
        {
            int ret = 1;
            if (BtnUtility.ConvertTextBox(textBoxDsgTotalAh.Text, out double value, 0, 2147483.647))
            {
                ushort[] usData = new ushort[2];
                value = Math.Round(value * 1000);
                usData[0] = (ushort)(value / 0x10000);
                usData[1] = (ushort)(value % 0x10000);
                if (vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetParam2++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_DSG_TOTAL_AH, usData, 2);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetParam2++;
                    byte[] canData = new byte[8];
                    canData[0] = BitConverter.GetBytes(usData[0])[1];
                    canData[1] = BitConverter.GetBytes(usData[0])[0];
                    canData[2] = BitConverter.GetBytes(usData[1])[1];
                    canData[3] = BitConverter.GetBytes(usData[1])[0];
                    RequestEventSend(CANID.E_CANID_SET_DSG_TOTAL_AH, canData, TimeOut);
                }
                else
                { ret = 0; }
            }
            else
            {
                ret = 0;
                if (String.IsNullOrEmpty(textBoxDsgTotalAh.Text))
                {
                    ret = 2;
                }
            }
            return ret;
        }

        /// <summary>
        /// No scaling is applied: the text is taken as a whole count up to 65535.
        /// </summary>
        private int btnEvent_SetShortCircuitValue(ushort TimeOut)
        {
            int ret = 1;
            if (BtnUtility.ConvertTextBox(textBoxShortCurrent.Text, out double value, 0, 65535))
            {
                if (vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetParam2++;
                    // The ushort cast truncates any fraction, so 300.9 is sent as 300.
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_SHORT_CIRCUIT_VALUE, (ushort)value);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetParam2++;
                    // Same fixed first three bytes and byte-3/4 placement as the balancing voltage
                    // frames.
                    byte[] canData = new byte[8] { 0xFF, 0x02, 0x11, 0, 0, 0, 0, 0 };
                    ushort val = (ushort)value;
                    canData[3] = BitConverter.GetBytes(val)[1];
                    canData[4] = BitConverter.GetBytes(val)[0];
                    RequestEventSend(CANID.E_CANID_SET_SHORT_CIRCUIT, canData, TimeOut);
                }
                else
                { ret = 0; }
            }
            else
            {
                ret = 0;
                if (String.IsNullOrEmpty(textBoxShortCurrent.Text))
                {
                    ret = 2;
                }
            }
            return ret;
        }

        /// <summary>
        /// Writes the sampling resistance in thousandths as a single register.
        /// </summary>
        private int btnEvent_SetSamplingRes(ushort TimeOut)
        {
            int ret = 1;
            if (BtnUtility.ConvertTextBox(textBoxSamplingRes.Text, out double value, 0, 65.535))
            {
                // For example, 0.5 becomes 500 (0x01F4), which is sent over CAN as 0x01 then 0xF4
                // in bytes 0 and 1.
                ushort usData = (ushort)Math.Round(value * 1000);
                if (vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetParam2++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_SAMPLING_RES, usData);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetParam2++;
                    byte[] canData = new byte[8];
                    canData[0] = BitConverter.GetBytes(usData)[1];
                    canData[1] = BitConverter.GetBytes(usData)[0];
                    RequestEventSend(CANID.E_CANID_SET_SAMPLING_RES, canData, TimeOut);
                }
                else
                { ret = 0; }
            }
            else
            {
                ret = 0;
                if (String.IsNullOrEmpty(textBoxSamplingRes.Text))
                {
                    ret = 2;
                }
            }
            return ret;
        }

        /// <summary>
        /// Same counting and latching as btnSetParam1_Result, applied to group 3.
        /// </summary>
        public void btnSetParam3_Result(int result)
        {
            if (btnSetParam3Flag != 0 || result == 2)
            {
                if (result == 1)
                {
                    if (WaitPatchSetParam3 > 0)
                    {
                        WaitPatchSetParam3--;
                        if (WaitPatchSetParam3 == 0)
                        {
                            btnSetParam3Flag = result;
                            BtnUtility.BtnResultPic(btnSetParam3Result, result);
                        }
                    }
                }
                else
                {
                    btnSetParam3Flag = result;
                    BtnUtility.BtnResultPic(btnSetParam3Result, result);
                    WaitPatchSetParam3 = 0;
                }
            }
            else
            {
                WaitPatchSetParam3 = 0;
            }
        }

        /// <summary>
        /// Counts against group 3 and returns the same 1/2/0 codes as the other text-box setters.
        /// </summary>
        private int btnEvent_SetRatedCap(ushort TimeOut)
        {
            int ret = 1;
            // Scaled by 1000 and split high word first, as with the Ah totals. The limit of
            // 4294967.295 keeps the scaled value within the two words (4294967295), as the read
            // page reads them back unsigned.
            if (BtnUtility.ConvertTextBox(textBoxRatedCap.Text, out double value, 0, 4294967.295))
            {
                ushort[] usData = new ushort[2];
                value = Math.Round(value * 1000);
                // For example, 50 becomes 50000, giving words 0 and 50000. The limit gives
                // 4294967295/65536 = 65535.99…, which the cast keeps as 65535, and remainder
                // 65535.
                usData[0] = (ushort)(value / 65536);
                usData[1] = (ushort)(value % 65536);
                if (vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetParam3++;
                    // Two registers starting at the rated-capacity address.
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_RATED_CAP, usData, 2);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetParam3++;
                    byte[] canData = new byte[8];
                    canData[0] = BitConverter.GetBytes(usData[0])[1];
                    canData[1] = BitConverter.GetBytes(usData[0])[0];
                    canData[2] = BitConverter.GetBytes(usData[1])[1];
                    canData[3] = BitConverter.GetBytes(usData[1])[0];
                    RequestEventSend(CANID.E_CANID_SET_RATED_CAP, canData, TimeOut);
                }
                else
                { ret = 0; }
            }
            else
            {
                ret = 0;
                if (String.IsNullOrEmpty(textBoxRatedCap.Text))
                {
                    ret = 2;
                }
            }
            return ret;
        }

        /// <summary>
        /// Same splitting, limit and byte layout as btnEvent_SetRatedCap, only with the
        /// actual-capacity register and CAN ID.
        /// </summary>
        private int btnEvent_SetActCap(ushort TimeOut)
        {
            int ret = 1;
            if (BtnUtility.ConvertTextBox(textBoxActCap.Text, out double value, 0, 4294967.295))
            {
                ushort[] usData = new ushort[2];
                value = Math.Round(value * 1000);
                usData[0] = (ushort)(value / 0x10000);
                usData[1] = (ushort)(value % 0x10000);
                if (vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetParam3++;
                    // Shares the group-3 counter with the rated capacity, so btnSetParam3_Result
                    // waits for both when both are queued.
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_ACT_CAP, usData, 2);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetParam3++;
                    byte[] canData = new byte[8];
                    canData[0] = BitConverter.GetBytes(usData[0])[1];
                    canData[1] = BitConverter.GetBytes(usData[0])[0];
                    canData[2] = BitConverter.GetBytes(usData[1])[1];
                    canData[3] = BitConverter.GetBytes(usData[1])[0];
                    RequestEventSend(CANID.E_CANID_SET_ACT_CAP, canData, TimeOut);
                }
                else
                { ret = 0; }
            }
            else
            {
                ret = 0;
                if (String.IsNullOrEmpty(textBoxActCap.Text))
                {
                    ret = 2;
                }
            }
            return ret;
        }
    }
}
