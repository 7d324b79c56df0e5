/*
 * Shows parameters read from a device over either a CAN port or a Modbus serial port, with the
 * labels and buttons laid out in the designer part of this form. The RequestEventSend overloads
 * queue outgoing requests. RequestCanUpdateView, Init and RequestCanSw decide which requests to
 * send, depending on which port vmStaticData reports as active. The ShowData_* methods only copy
 * values already held in the static vmStaticData into labels, so they show whatever it holds at
 * the moment they are called. ShowData2 also compares the device clock in vmStaticData.vmRtc with
 * the PC clock and, when they drift apart, pushes the PC time back over whichever port is active.
 */
using SyneTia.Comm;
using static SyneTia.Comm.CanProtocols;
using SyneTia.Model;
using SyneTia.ViewModel;
using System;
using System.Drawing;
using System.Windows.Forms;
using static SyneTia.Comm.ModbusRtu;

namespace SyneTia.Forms
{
    public partial class FrmReadData : Form
    {
        /// <summary>
        /// Per-instance guard that starts false and is read and set only in ShowData2, so a new
        /// FrmReadData instance will ask for versions again.
        /// </summary>
        private bool RequestSwVerFlag = false;

        /// <summary>
        /// Builds the designer layout only. No request is sent here, and the Load handler wired by
        /// InitializeComponent has an empty body.
        /// </summary>
        public FrmReadData()
        {
            InitializeComponent();
        }

        private void FrmReadData_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Queues a Modbus request carrying a register count, used by Init. The func argument is
        /// accepted but not passed on, so every call goes through the same ModbusEventSend
        /// overload. A new ModbusRtu object is created for each call, and no state is kept on this
        /// form.
        /// </summary>
        private void RequestEventSend(MODBUS_REG startAddr, byte regNum, ushort func = 3)
        {
            ModbusRtu modbus = new ModbusRtu();
            // The enum value is turned into a wire address by subtracting 0x2000; for example, a
            // value of 0x2010 is sent as 0x0010. A value below 0x2000 goes negative and wraps in
            // the ushort cast: 0x1FFF becomes 0xFFFF. regNum is a byte, so a count above 255
            // cannot be passed.
            modbus.ModbusEventSend((ushort)((int)startAddr - 0x2000), regNum);
        }

        /// <summary>
        /// Single-register form: passes one value with a length of 1, after the same 0x2000 offset
        /// as the other overloads.
        /// </summary>
        private void RequestEventSend(MODBUS_REG startAddr, ushort regValue)
        {
            ModbusRtu modbus = new ModbusRtu();
            modbus.ModbusEventSend((ushort)((int)startAddr - 0x2000), regValue,1);
        }

        /// <summary>
        /// Multi-register form: len is passed as given and is not checked against regValue.Length.
        /// ShowData2 uses it with a 3-element array and len 3 for the clock write.
        /// </summary>
        private void RequestEventSend(MODBUS_REG startAddr, ushort[] regValue,ushort len)
        {
            ModbusRtu modbus = new ModbusRtu();
            modbus.ModbusEventSend((ushort)((int)startAddr - 0x2000), regValue,len);
        }

        /// <summary>
        /// CAN form used by every CAN request on this form. It builds the 32-bit identifier, makes
        /// sure the event-result table has an entry keyed by CanId alone, then queues the payload.
        /// DataLen defaults to 8, and all callers here pass 8-byte buffers.
        /// </summary>
        private void RequestEventSend(CANID CanId,byte[] Data,byte DataLen=8)
        {
            CanComm can= new CanComm();
            ushort timeOutCnt;
            int resultValue;
            uint canId;
            // Packs three fields into the identifier: CanId in the bits from 16 up, the device
            // address in bits 8–15, and 0x80 in the low byte. For example, CanId 5 with address 2
            // gives 0x00050280. The address has to fit in a byte, or it spills into the CanId
            // bits; a large CanId overflows the uint multiplication.
            canId = (uint)CanId * 0x10000 + (uint)vmStaticData.vmAddress * 0x0100 + 0x80;
            // Every outgoing CAN request first needs an entry in the event-result table. An
            // existing entry is refreshed with the time-out it already holds. A new one is
            // registered with result 0 and a 2000 ms time-out.
            if (vmStaticData.QueryEventResult((int)CanId, out resultValue, out timeOutCnt))
            {
                vmStaticData.UpdateEventResult((int)CanId, timeOutCnt);
            }
            else
                vmStaticData.RemarkEventResult((int)CanId, 0, 2000);
            // The payload is queued only after the table entry exists, so a result for this CanId
            // can be looked up as soon as the request is pending.
            can.AddBytesToEventSendBuf(canId, DataLen, Data);
        }
        /// <summary>
        /// Queues the three version requests with a zero-filled 8-byte payload. It is called from
        /// ShowData2 both on the first CAN refresh and after each CAN clock write. Because the
        /// event table is keyed by CAN id, a repeat call refreshes the existing entries instead of
        /// adding new ones.
        /// </summary>
        public void RequestCanSw()
        {
            byte[] TmpBuf = new byte[8];
            RequestEventSend(CANID.E_CANID_GET_HD_VERSION, TmpBuf);
            RequestEventSend(CANID.E_CANID_GET_SW_VERSION, TmpBuf);
            RequestEventSend(CANID.E_CANID_GET_PV_VERSION, TmpBuf);
        }
        /// <summary>
        /// Toggles exactly four controls on vmNvmIndiaVer: the discharge-current column's third
        /// threshold and third fault cells, and the level-3 and level-3-delay row headings. The
        /// Set3 labels in the other threshold columns are not touched by this method.
        /// </summary>
        public void HideProcess()
        {
            // Only the exact E_DEV_INDIA_VER_ON value shows the controls. Any other value,
            // including values outside the enum, hides them.
            if (vmStaticData.vmNvmIndiaVer == (ushort)DevIndiaVer.E_DEV_INDIA_VER_ON)
            {
                lblDsgCurSet3.Visible = true;
                labelLevle3Delay.Visible = true;
                lblDsgCurFltSet3.Visible = true;
                labelLevle3.Visible = true;
            }
            else
            {
                lblDsgCurSet3.Visible = false;
                labelLevle3Delay.Visible = false;
                lblDsgCurFltSet3.Visible = false;
                labelLevle3.Visible = false;
            }
        }

        /// <summary>
        /// Entry point of the Read All button. On a serial port it delegates to the Modbus block
        /// reads in Init and stops. On a CAN port it queues one request per parameter, plus several
        /// per threshold parameter. When neither port check succeeds, nothing is sent.
        /// </summary>
        public void RequestCanUpdateView()
        {
            byte[] TmpBuf = new byte[8];
            // Shared payload for the threshold requests. Byte 2 is rewritten before each send,
            // while bytes 0, 1 and 3–7 keep the values set here for every request that uses this
            // buffer.
            byte[] TmpBufCellVolt = new byte[] { 0xFF, 0x02, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            // The serial check comes first. If both checks could be true at once, the CAN requests
            // below would be skipped.
            if (vmStaticData.CheckPortSerial())
            {
                Init();
                return;
            }
            // Everything in this block only queues requests. None of the labels change here; they
            // change only when a ShowData method later reads vmStaticData.
            if (vmStaticData.CheckPortCan())
            {
                RequestEventSend(CANID.E_CANID_GET_BAL_SWITCH, TmpBuf);
                RequestEventSend(CANID.E_CANID_GET_BAL_CURRENT, TmpBuf);
                // Each request is handed the same array with byte 2 set just before the call.
                // Reordering these assignments changes which byte-2 value goes out with which CAN
                // id.
                TmpBufCellVolt[2] = 0x11;
                RequestEventSend(CANID.E_CANID_GET_BAL_START_VOLT, TmpBufCellVolt);
                RequestEventSend(CANID.E_CANID_GET_BAL_DELTA_VOLT, TmpBufCellVolt);
                RequestEventSend(CANID.E_CANID_GET_CHG_TOTAL_AH, TmpBuf);
                RequestEventSend(CANID.E_CANID_GET_DSG_TOTAL_AH, TmpBuf);
                TmpBufCellVolt[2] = 0x11;
                RequestEventSend(CANID.E_CANID_GET_SHORT_CIRCUIT, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x12;
                RequestEventSend(CANID.E_CANID_GET_SHORT_CIRCUIT, TmpBufCellVolt);
                RequestEventSend(CANID.E_CANID_GET_SAMPLING_RES, TmpBuf);
                RequestEventSend(CANID.E_CANID_GET_RATED_CAP, TmpBuf);
                RequestEventSend(CANID.E_CANID_GET_ACT_CAP, TmpBuf);
                RequestEventSend(CANID.E_CANID_GET_BAT_TYPE, TmpBuf);
                RequestEventSend(CANID.E_CANID_GET_HD_VERSION, TmpBuf);
                RequestEventSend(CANID.E_CANID_GET_SW_VERSION, TmpBuf);
                RequestEventSend(CANID.E_CANID_GET_PV_VERSION, TmpBuf);
                RequestEventSend(CANID.E_CANID_GET_SLEEP_TIME, TmpBuf);
                RequestEventSend(CANID.E_CANID_GET_DRIFT_CUR, TmpBuf);
                RequestEventSend(CANID.E_CANID_GET_BAT_MAKE_DATE, TmpBuf);
                RequestEventSend(CANID.E_CANID_GET_BAT_CODE, TmpBuf);
                RequestEventSend(CANID.E_CANID_GET_SN_CODE, TmpBuf);
                RequestEventSend(CANID.E_CANID_GET_IP_ADDRESS, TmpBuf);
                TmpBufCellVolt[2] = 0x11;
                // One CAN id is sent four times with different byte-2 values. Since
                // RequestEventSend keys its result table by CAN id only, these four sends share
                // one table entry: the first creates it with a 2000 ms time-out, and the later
                // ones call UpdateEventResult with the stored time-out.
                RequestEventSend(CANID.E_CANID_GET_CELL_VOLT_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x21;
                RequestEventSend(CANID.E_CANID_GET_CELL_VOLT_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x22;
                RequestEventSend(CANID.E_CANID_GET_CELL_VOLT_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x31;
                RequestEventSend(CANID.E_CANID_GET_CELL_VOLT_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x11;
                RequestEventSend(CANID.E_CANID_GET_CELL_VOLT_LOW, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x21;
                RequestEventSend(CANID.E_CANID_GET_CELL_VOLT_LOW, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x22;
                RequestEventSend(CANID.E_CANID_GET_CELL_VOLT_LOW, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x31;
                RequestEventSend(CANID.E_CANID_GET_CELL_VOLT_LOW, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x11;
                RequestEventSend(CANID.E_CANID_GET_SUM_VOLT_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x21;
                RequestEventSend(CANID.E_CANID_GET_SUM_VOLT_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x22;
                RequestEventSend(CANID.E_CANID_GET_SUM_VOLT_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x31;
                RequestEventSend(CANID.E_CANID_GET_SUM_VOLT_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x11;
                RequestEventSend(CANID.E_CANID_GET_SUM_VOLT_LOW, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x21;
                RequestEventSend(CANID.E_CANID_GET_SUM_VOLT_LOW, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x22;
                RequestEventSend(CANID.E_CANID_GET_SUM_VOLT_LOW, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x31;
                RequestEventSend(CANID.E_CANID_GET_SUM_VOLT_LOW, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x11;
                RequestEventSend(CANID.E_CANID_GET_CHG_CUR_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x21;
                RequestEventSend(CANID.E_CANID_GET_CHG_CUR_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x22;
                RequestEventSend(CANID.E_CANID_GET_CHG_CUR_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x31;
                RequestEventSend(CANID.E_CANID_GET_CHG_CUR_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x11;
                RequestEventSend(CANID.E_CANID_GET_DSG_CUR_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x21;
                RequestEventSend(CANID.E_CANID_GET_DSG_CUR_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x22;
                RequestEventSend(CANID.E_CANID_GET_DSG_CUR_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x31;
                RequestEventSend(CANID.E_CANID_GET_DSG_CUR_HIGH, TmpBufCellVolt);
                // Discharge current is the only threshold sent with a fifth byte-2 value (0x32).
                // This matches its column, which has one more value label (lblDsgCurFltSet3) than
                // the other threshold columns.
                TmpBufCellVolt[2] = 0x32;
                RequestEventSend(CANID.E_CANID_GET_DSG_CUR_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x11;
                RequestEventSend(CANID.E_CANID_GET_DELTA_VOLT, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x21;
                RequestEventSend(CANID.E_CANID_GET_DELTA_VOLT, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x22;
                RequestEventSend(CANID.E_CANID_GET_DELTA_VOLT, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x31;
                RequestEventSend(CANID.E_CANID_GET_DELTA_VOLT, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x11;
                RequestEventSend(CANID.E_CANID_GET_DELTA_TEMP, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x21;
                RequestEventSend(CANID.E_CANID_GET_DELTA_TEMP, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x22;
                RequestEventSend(CANID.E_CANID_GET_DELTA_TEMP, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x31;
                RequestEventSend(CANID.E_CANID_GET_DELTA_TEMP, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x11;
                RequestEventSend(CANID.E_CANID_GET_MOS_TEMP_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x21;
                RequestEventSend(CANID.E_CANID_GET_MOS_TEMP_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x22;
                RequestEventSend(CANID.E_CANID_GET_MOS_TEMP_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x31;
                RequestEventSend(CANID.E_CANID_GET_MOS_TEMP_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x11;
                RequestEventSend(CANID.E_CANID_GET_SOC_LOW, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x21;
                RequestEventSend(CANID.E_CANID_GET_SOC_LOW, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x22;
                RequestEventSend(CANID.E_CANID_GET_SOC_LOW, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x31;
                RequestEventSend(CANID.E_CANID_GET_SOC_LOW, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x11;
                RequestEventSend(CANID.E_CANID_GET_CHG_TEMP_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x21;
                RequestEventSend(CANID.E_CANID_GET_CHG_TEMP_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x22;
                RequestEventSend(CANID.E_CANID_GET_CHG_TEMP_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x31;
                RequestEventSend(CANID.E_CANID_GET_CHG_TEMP_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x11;
                RequestEventSend(CANID.E_CANID_GET_CHG_TEMP_LOW, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x21;
                RequestEventSend(CANID.E_CANID_GET_CHG_TEMP_LOW, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x22;
                RequestEventSend(CANID.E_CANID_GET_CHG_TEMP_LOW, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x31;
                RequestEventSend(CANID.E_CANID_GET_CHG_TEMP_LOW, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x11;
                RequestEventSend(CANID.E_CANID_GET_DSG_TEMP_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x21;
                RequestEventSend(CANID.E_CANID_GET_DSG_TEMP_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x22;
                RequestEventSend(CANID.E_CANID_GET_DSG_TEMP_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x31;
                RequestEventSend(CANID.E_CANID_GET_DSG_TEMP_HIGH, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x11;
                RequestEventSend(CANID.E_CANID_GET_DSG_TEMP_LOW, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x21;
                RequestEventSend(CANID.E_CANID_GET_DSG_TEMP_LOW, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x22;
                RequestEventSend(CANID.E_CANID_GET_DSG_TEMP_LOW, TmpBufCellVolt);
                TmpBufCellVolt[2] = 0x31;
                RequestEventSend(CANID.E_CANID_GET_DSG_TEMP_LOW, TmpBufCellVolt);
            }
        }
        /// <summary>
        /// Passes every value label through the one-argument LabelDataUpdate overload, in the same
        /// groups the ShowData methods fill. The balancing switch picture and the three
        /// battery-type buttons are not in this list. btnReadAll_Click runs this before
        /// RequestCanUpdateView.
        /// </summary>
        public void FrmReadData_Refresh()
        {
            BtnUtility.LabelDataUpdate(lblBalCur);
            BtnUtility.LabelDataUpdate(lblBalStartVolt);
            BtnUtility.LabelDataUpdate(lblBalDeltaVolt);
            BtnUtility.LabelDataUpdate(lblChgTotalAh);
            BtnUtility.LabelDataUpdate(lblDsgTotalAh);
            BtnUtility.LabelDataUpdate(lblShortCircuit);
            BtnUtility.LabelDataUpdate(lblSamplingRes);
            BtnUtility.LabelDataUpdate(lblRatedCap);
            BtnUtility.LabelDataUpdate(lblActCap);
            BtnUtility.LabelDataUpdate(lblHd);
            BtnUtility.LabelDataUpdate(lblSw);
            BtnUtility.LabelDataUpdate(lblSleepTime);
            BtnUtility.LabelDataUpdate(lblDriftCur);
            BtnUtility.LabelDataUpdate(lblMakeDate);
            BtnUtility.LabelDataUpdate(lblSoc);
            BtnUtility.LabelDataUpdate(lblRtc);
            BtnUtility.LabelDataUpdate(lblBatCode);
            BtnUtility.LabelDataUpdate(lblSn);
            BtnUtility.LabelDataUpdate(lblIp);
            BtnUtility.LabelDataUpdate(lblCellVoltHighSet1);
            BtnUtility.LabelDataUpdate(lblCellVoltHighSet2);
            BtnUtility.LabelDataUpdate(lblCellVoltHighSet3);
            BtnUtility.LabelDataUpdate(lblCellVoltHighFltSet2);
            BtnUtility.LabelDataUpdate(lblCellVoltLowSet1);
            BtnUtility.LabelDataUpdate(lblCellVoltLowSet2);
            BtnUtility.LabelDataUpdate(lblCellVoltLowSet3);
            BtnUtility.LabelDataUpdate(lblCellVoltLowFltSet2);
            BtnUtility.LabelDataUpdate(lblSumVoltHighSet1);
            BtnUtility.LabelDataUpdate(lblSumVoltHighSet2);
            BtnUtility.LabelDataUpdate(lblSumVoltHighSet3);
            BtnUtility.LabelDataUpdate(lblSumVoltHighFltSet2);
            BtnUtility.LabelDataUpdate(lblSumVoltLowSet1);
            BtnUtility.LabelDataUpdate(lblSumVoltLowSet2);
            BtnUtility.LabelDataUpdate(lblSumVoltLowSet3);
            BtnUtility.LabelDataUpdate(lblSumVoltLowFltSet2);
            BtnUtility.LabelDataUpdate(lblDsgCurSet1);
            BtnUtility.LabelDataUpdate(lblDsgCurSet2);
            BtnUtility.LabelDataUpdate(lblDsgCurSet3);
            BtnUtility.LabelDataUpdate(lblDsgCurFltSet2);
            BtnUtility.LabelDataUpdate(lblDsgCurFltSet3);
            BtnUtility.LabelDataUpdate(lblChgCurSet1);
            BtnUtility.LabelDataUpdate(lblChgCurSet2);
            BtnUtility.LabelDataUpdate(lblChgCurSet3);
            BtnUtility.LabelDataUpdate(lblChgCurFltSet2);
            BtnUtility.LabelDataUpdate(lblDeltaVoltSet1);
            BtnUtility.LabelDataUpdate(lblDeltaVoltSet2);
            BtnUtility.LabelDataUpdate(lblDeltaVoltSet3);
            BtnUtility.LabelDataUpdate(lblDeltaVoltFltSet2);
            BtnUtility.LabelDataUpdate(lblDeltaTempSet1);
            BtnUtility.LabelDataUpdate(lblDeltaTempSet2);
            BtnUtility.LabelDataUpdate(lblDeltaTempSet3);
            BtnUtility.LabelDataUpdate(lblDeltaTempFltSet2);
            BtnUtility.LabelDataUpdate(lblMosTHighSet1);
            BtnUtility.LabelDataUpdate(lblMosTHighSet2);
            BtnUtility.LabelDataUpdate(lblMosTHighSet3);
            BtnUtility.LabelDataUpdate(lblMosTHighFltSet2);
            BtnUtility.LabelDataUpdate(lblSocLowSet1);
            BtnUtility.LabelDataUpdate(lblSocLowSet2);
            BtnUtility.LabelDataUpdate(lblSocLowSet3);
            BtnUtility.LabelDataUpdate(lblSocLowFltSet2);
            BtnUtility.LabelDataUpdate(lblChgTHighSet1);
            BtnUtility.LabelDataUpdate(lblChgTHighSet2);
            BtnUtility.LabelDataUpdate(lblChgTHighSet3);
            BtnUtility.LabelDataUpdate(lblChgTHighFltSet2);
            BtnUtility.LabelDataUpdate(lblChgTLowSet1);
            BtnUtility.LabelDataUpdate(lblChgTLowSet2);
            BtnUtility.LabelDataUpdate(lblChgTLowSet3);
            BtnUtility.LabelDataUpdate(lblChgTLowFltSet2);
            BtnUtility.LabelDataUpdate(lblDsgTHighSet1);
            BtnUtility.LabelDataUpdate(lblDsgTHighSet2);
            BtnUtility.LabelDataUpdate(lblDsgTHighSet3);
            BtnUtility.LabelDataUpdate(lblDsgTHighFltSet2);
            BtnUtility.LabelDataUpdate(lblDsgTLowSet1);
            BtnUtility.LabelDataUpdate(lblDsgTLowSet2);
            BtnUtility.LabelDataUpdate(lblDsgTLowSet3);
            BtnUtility.LabelDataUpdate(lblDsgTLowFltSet2);
        }

        /// <summary>
        /// Serial-port path of RequestCanUpdateView: two block reads instead of many single
        /// requests, 120 registers from E_MODBUS_REG_BMS_ADDRESS and 104 from
        /// E_MODBUS_REG_SW_VERSION. Both counts fit the byte parameter.
        /// </summary>
        public void Init()
        {
            RequestEventSend(MODBUS_REG.E_MODBUS_REG_BMS_ADDRESS, 120, 3);
            RequestEventSend(MODBUS_REG.E_MODBUS_REG_SW_VERSION, 104, 3);
        }

        /// <summary>
        /// Hands the picture box and the stored switch value to BtnSwitchChange. The designer
        /// starts this picture box with the switch_on image until this runs.
        /// </summary>
        public void ShowData_BalSwitch()
        {
            BtnUtility.BtnSwitchChange(pictureBoxBalSwitch,
                vmStaticData.vmNvmBalSwitch);
        }
        /// <summary>
        /// Like the other scalar ShowData methods, this writes the value's default ToString form
        /// without adding units or scaling.
        /// </summary>
        public void ShowData_BalCur()
        {
            BtnUtility.LabelDataUpdate(lblBalCur,
                vmStaticData.vmNvmBalMaxCur.ToString());
        }
        public void ShowData_BalStartVolt()
        {
            BtnUtility.LabelDataUpdate(lblBalStartVolt,
                vmStaticData.vmNvmBalStartVolt.ToString());
        }
        public void ShowData_BalDeltaVolt()
        {
            BtnUtility.LabelDataUpdate(lblBalDeltaVolt,
                vmStaticData.vmNvmBalDeltaVolt.ToString());
        }
        public void ShowData_ChgTotalAh()
        {
            BtnUtility.LabelDataUpdate(lblChgTotalAh,
                vmStaticData.vmNvmBatChgTotolCap.ToString());
        }
        public void ShowData_DsgTotalAh()
        {
            BtnUtility.LabelDataUpdate(lblDsgTotalAh,
                vmStaticData.vmNvmBatDsgTotolCap.ToString());
        }
        public void ShowData_ShortCircuit()
        {
            BtnUtility.LabelDataUpdate(lblShortCircuit,
                vmStaticData.vmNvmShortCircuitCur.ToString());
        }
        public void ShowData_SamplingRes()
        {
            BtnUtility.LabelDataUpdate(lblSamplingRes,
                vmStaticData.vmNvmSamplingRes.ToString());
        }
        public void ShowData_RatedCap()
        {
            BtnUtility.LabelDataUpdate(lblRatedCap,
                vmStaticData.vmNvmBatRatedCap.ToString());
        }
        public void ShowData_ActCap()
        {
            BtnUtility.LabelDataUpdate(lblActCap,
                vmStaticData.vmNvmBatActCap.ToString());
        }
        public void ShowData_RatedVolt()
        {
        }
        /// <summary>
        /// Highlights one battery-type button with the CommStatus2 image and white text, and gives
        /// the others CommStatus1 with blue text. The mapping is not in button order: type 0
        /// highlights btnBatType2, type 1 highlights btnBatType1, and type 2 highlights
        /// btnBatType3.
        /// </summary>
        public void ShowData_BatType()
        {
            if (vmStaticData.vmNvmBatType == 0)
            {
                BtnUtility.BtnPicUpdate(btnBatType1, Properties.Resources.CommStatus1);
                BtnUtility.BtnPicUpdate(btnBatType3, Properties.Resources.CommStatus1);
                btnBatType1.ForeColor = Color.FromArgb(0, 120, 240);
                btnBatType3.ForeColor = Color.FromArgb(0, 120, 240);
                BtnUtility.BtnPicUpdate(btnBatType2, Properties.Resources.CommStatus2);
                btnBatType2.ForeColor = Color.White;
            }
            else if (vmStaticData.vmNvmBatType == 1)
            {
                BtnUtility.BtnPicUpdate(btnBatType2, Properties.Resources.CommStatus1);
                BtnUtility.BtnPicUpdate(btnBatType3, Properties.Resources.CommStatus1);
                btnBatType2.ForeColor = Color.FromArgb(0, 120, 240);
                btnBatType3.ForeColor = Color.FromArgb(0, 120, 240);
                BtnUtility.BtnPicUpdate(btnBatType1, Properties.Resources.CommStatus2);
                btnBatType1.ForeColor = Color.White;
            }
            else if (vmStaticData.vmNvmBatType == 2)
            {
                BtnUtility.BtnPicUpdate(btnBatType1, Properties.Resources.CommStatus1);
                BtnUtility.BtnPicUpdate(btnBatType2, Properties.Resources.CommStatus1);
                btnBatType1.ForeColor = Color.FromArgb(0, 120, 240);
                btnBatType2.ForeColor = Color.FromArgb(0, 120, 240);
                BtnUtility.BtnPicUpdate(btnBatType3, Properties.Resources.CommStatus2);
                btnBatType3.ForeColor = Color.White;
            }
            else
            {
                // Any type other than 0, 1 or 2 leaves all three buttons in the unselected style.
                BtnUtility.BtnPicUpdate(btnBatType1, Properties.Resources.CommStatus1);
                BtnUtility.BtnPicUpdate(btnBatType2, Properties.Resources.CommStatus1);
                BtnUtility.BtnPicUpdate(btnBatType3, Properties.Resources.CommStatus1);
                btnBatType1.ForeColor = Color.FromArgb(0, 120, 240);
                btnBatType2.ForeColor = Color.FromArgb(0, 120, 240);
                btnBatType3.ForeColor = Color.FromArgb(0, 120, 240);
            }
        }

        /// <summary>
        /// Converts the whole vmNvmHD array to text, using its full Length rather than a stored
        /// string length.
        /// </summary>
        public void ShowData_HdVersion()
        {
            string str = vmUtility.ByteConvert(
                vmStaticData.vmNvmHD, vmStaticData.vmNvmHD.Length);
            BtnUtility.LabelDataUpdate(lblHd, str);
        }

        public void ShowData_SwVersion()
        {
            string str = vmUtility.ByteConvert(
                vmStaticData.vmNvmSW, vmStaticData.vmNvmSW.Length);
            // NUL characters in the converted software version are replaced by spaces before
            // display. The other ByteConvert-based fields on this form are shown without that
            // replacement.
            BtnUtility.LabelDataUpdate(lblSw, str.Replace("\0", " "));
        }
        /// <summary>
        /// Shows the sleep time as a number unless it reaches the 65530 cut-off, in which case it
        /// shows fixed text in Chinese or English depending on CheckLangIsChinese.
        /// </summary>
        public void ShowData_SleepTime()
        {
            // Strict comparison: 65529 displays "65529", while 65530 and anything above display
            // the text instead.
            if (vmStaticData.vmNvmBatSleepTime < 65530)
            {
                BtnUtility.LabelDataUpdate(lblSleepTime,
                vmStaticData.vmNvmBatSleepTime.ToString());
            }
            else
            {
                if (vmStaticData.CheckLangIsChinese() == true)
                    BtnUtility.LabelDataUpdate(lblSleepTime, "不休眠");
                else

                    BtnUtility.LabelDataUpdate(lblSleepTime, "Not sleeping");
            }

        }
        public void ShowData_DriftCur()
        {
            BtnUtility.LabelDataUpdate(lblDriftCur,
                vmStaticData.vmNvmDriftCur.ToString());
        }
        /// <summary>
        /// Builds a compact date string from the three stored fields. The first field is written
        /// as-is, and the second and third are zero-padded to two digits. For example, values 24, 3
        /// and 7 give "240307".
        /// </summary>
        public void ShowData_MakeDate()
        {
            string makeDate;
            makeDate = vmStaticData.vmNvmMakeDate[0].ToString();
            // The padding uses a ">= 10" test, so a value of 9 becomes "09" and a value of 10
            // stays "10".
            if (vmStaticData.vmNvmMakeDate[1] >= 10)
                makeDate += vmStaticData.vmNvmMakeDate[1].ToString();
            else makeDate += "0" + vmStaticData.vmNvmMakeDate[1].ToString();
            if (vmStaticData.vmNvmMakeDate[2] >= 10)
                makeDate += vmStaticData.vmNvmMakeDate[2].ToString();
            else makeDate += "0" + vmStaticData.vmNvmMakeDate[2].ToString();
            BtnUtility.LabelDataUpdate(lblMakeDate, makeDate);
        }
        /// <summary>
        /// Same pattern as ShowData_SnCode and ShowData_IpAddress: the full array is converted by
        /// ByteConvert and shown without trimming.
        /// </summary>
        public void ShowData_BatCode()
        {
            string str = vmUtility.ByteConvert(
                vmStaticData.vmNvmBatCode, vmStaticData.vmNvmBatCode.Length);
            BtnUtility.LabelDataUpdate(lblBatCode, str);
        }
        public void ShowData_SnCode()
        {
            string str = vmUtility.ByteConvert(
                vmStaticData.vmNvmSN, vmStaticData.vmNvmSN.Length);
            BtnUtility.LabelDataUpdate(lblSn, str);
        }
        public void ShowData_IpAddress()
        {
            string str = vmUtility.ByteConvert(
                vmStaticData.vmNvmIP, vmStaticData.vmNvmIP.Length);
            BtnUtility.LabelDataUpdate(lblIp, str);
        }
        
        /// <summary>
        /// Each threshold array is read in column 1 only. Rows 0, 1 and 2 go to the Set1, Set2 and
        /// Set3 labels, and the matching ...Flt array supplies row 1 for the FltSet2 label. The
        /// other threshold ShowData methods follow this same index pattern.
        /// </summary>
        public void ShowData_CellVoltHigh()
        {
            BtnUtility.LabelDataUpdate(lblCellVoltHighSet1,
                vmStaticData.
                vmNvmCellVoltHigh[0, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblCellVoltHighSet2,
                vmStaticData.
                vmNvmCellVoltHigh[1, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblCellVoltHighSet3,
                vmStaticData.
                vmNvmCellVoltHigh[2, 1]
                .ToString());
            // Only row 1 of the fault array is shown here, which matches the single fault label in
            // this column.
            BtnUtility.LabelDataUpdate(lblCellVoltHighFltSet2,
                vmStaticData.
                vmNvmCellVoltHighFlt[1, 1]
                .ToString());
        }
        public void ShowData_SumVoltHigh()
        {
            BtnUtility.LabelDataUpdate(lblSumVoltHighSet1,
                vmStaticData.
                vmNvmSumVoltHigh[0, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblSumVoltHighSet2,
                vmStaticData.
                vmNvmSumVoltHigh[1, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblSumVoltHighSet3,
                vmStaticData.
                vmNvmSumVoltHigh[2, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblSumVoltHighFltSet2,
                vmStaticData.
                vmNvmSumVoltHighFlt[1, 1]
                .ToString());
        }
        public void ShowData_CellVoltLow()
        {
            BtnUtility.LabelDataUpdate(lblCellVoltLowSet1,
                vmStaticData.
                vmNvmCellVoltLow[0, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblCellVoltLowSet2,
                vmStaticData.
                vmNvmCellVoltLow[1, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblCellVoltLowSet3,
                vmStaticData.
                vmNvmCellVoltLow[2, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblCellVoltLowFltSet2,
                vmStaticData.
                vmNvmCellVoltLowFlt[1, 1]
                .ToString());
        }
        public void ShowData_SumVoltLow()
        {
            BtnUtility.LabelDataUpdate(lblSumVoltLowSet1,
                vmStaticData.
                vmNvmSumVoltLow[0, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblSumVoltLowSet2,
                vmStaticData.
                vmNvmSumVoltLow[1, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblSumVoltLowSet3,
                vmStaticData.
                vmNvmSumVoltLow[2, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblSumVoltLowFltSet2,
                vmStaticData.
                vmNvmSumVoltLowFlt[1, 1]
                .ToString());
        }
        public void ShowData_ChgCurHigh()
        {
            BtnUtility.LabelDataUpdate(lblChgCurSet1,
                vmStaticData.
                vmNvmChgCurHigh[0, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblChgCurSet2,
                vmStaticData.
                vmNvmChgCurHigh[1, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblChgCurSet3,
                vmStaticData.
                vmNvmChgCurHigh[2, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblChgCurFltSet2,
                vmStaticData.
                vmNvmChgCurHighFlt[1, 1]
                .ToString());
        }
        /// <summary>
        /// The one threshold method that also shows row 2 of its fault array, filling
        /// lblDsgCurFltSet3. HideProcess controls whether that label is visible.
        /// </summary>
        public void ShowData_DsgCurHigh()
        {
            BtnUtility.LabelDataUpdate(lblDsgCurSet1,
                vmStaticData.
                vmNvmDsgCurHigh[0, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblDsgCurSet2,
                vmStaticData.
                vmNvmDsgCurHigh[1, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblDsgCurSet3,
                vmStaticData.
                vmNvmDsgCurHigh[2, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblDsgCurFltSet2,
                vmStaticData.
                vmNvmDsgCurHighFlt[1, 1]
                .ToString());
            // If this label is hidden by HideProcess, its text is still updated here.
            BtnUtility.LabelDataUpdate(lblDsgCurFltSet3,
                vmStaticData.
                vmNvmDsgCurHighFlt[2, 1]
                .ToString());
        }
        public void ShowData_ChgTempHigh()
        {
            BtnUtility.LabelDataUpdate(lblChgTHighSet1,
                vmStaticData.
                vmNvmChgTempHigh[0, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblChgTHighSet2,
                vmStaticData.
                vmNvmChgTempHigh[1, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblChgTHighSet3,
                vmStaticData.
                vmNvmChgTempHigh[2, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblChgTHighFltSet2,
                vmStaticData.
                vmNvmChgTempHighFlt[1, 1]
                .ToString());
        }
        public void ShowData_DsgTempHigh()
        {
            BtnUtility.LabelDataUpdate(lblDsgTHighSet1,
                vmStaticData.
                vmNvmDsgTempHigh[0, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblDsgTHighSet2,
                vmStaticData.
                vmNvmDsgTempHigh[1, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblDsgTHighSet3,
                vmStaticData.
                vmNvmDsgTempHigh[2, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblDsgTHighFltSet2,
                vmStaticData.
                vmNvmDsgTempHighFlt[1, 1]
                .ToString());
        }
        public void ShowData_ChgTempLow()
        {
            BtnUtility.LabelDataUpdate(lblChgTLowSet1,
                vmStaticData.
                vmNvmChgTempLow[0, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblChgTLowSet2,
                vmStaticData.
                vmNvmChgTempLow[1, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblChgTLowSet3,
                vmStaticData.
                vmNvmChgTempLow[2, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblChgTLowFltSet2,
                vmStaticData.
                vmNvmChgTempLowFlt[1, 1]
                .ToString());
        }
        public void ShowData_DsgTempLow()
        {
            BtnUtility.LabelDataUpdate(lblDsgTLowSet1,
                vmStaticData.
                vmNvmDsgTempLow[0, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblDsgTLowSet2,
                vmStaticData.
                vmNvmDsgTempLow[1, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblDsgTLowSet3,
                vmStaticData.
                vmNvmDsgTempLow[2, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblDsgTLowFltSet2,
                vmStaticData.
                vmNvmDsgTempLowFlt[1, 1]
                .ToString());
        }

        public void ShowData_DeltaVolt()
        {
            BtnUtility.LabelDataUpdate(lblDeltaVoltSet1,
                vmStaticData.
                vmNvmDeltaVolt[0, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblDeltaVoltSet2,
                vmStaticData.
                vmNvmDeltaVolt[1, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblDeltaVoltSet3,
                vmStaticData.
                vmNvmDeltaVolt[2, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblDeltaVoltFltSet2,
                vmStaticData.
                vmNvmDeltaVoltFlt[1, 1]
                .ToString());
        }

        public void ShowData_DeltaTemp()
        {
            BtnUtility.LabelDataUpdate(lblDeltaTempSet1,
                vmStaticData.
                vmNvmDeltaTemp[0, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblDeltaTempSet2,
                vmStaticData.
                vmNvmDeltaTemp[1, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblDeltaTempSet3,
                vmStaticData.
                vmNvmDeltaTemp[2, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblDeltaTempFltSet2,
                vmStaticData.
                vmNvmDeltaTempFlt[1, 1]
                .ToString());
        }
        public void ShowData_SocLow()
        {
            BtnUtility.LabelDataUpdate(lblSocLowSet1,
                vmStaticData.
                vmNvmSocLow[0, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblSocLowSet2,
                vmStaticData.
                vmNvmSocLow[1, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblSocLowSet3,
                vmStaticData.
                vmNvmSocLow[2, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblSocLowFltSet2,
                vmStaticData.
                vmNvmSocLowFlt[1, 1]
                .ToString());
        }
        public void ShowData_MosTHigh()
        {
            BtnUtility.LabelDataUpdate(lblMosTHighSet1,
                vmStaticData.
                vmNvmMosTHigh[0, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblMosTHighSet2,
                vmStaticData.
                vmNvmMosTHigh[1, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblMosTHighSet3,
                vmStaticData.
                vmNvmMosTHigh[2, 1]
                .ToString());
            BtnUtility.LabelDataUpdate(lblMosTHighFltSet2,
                vmStaticData.
                vmNvmMosTHighFlt[1, 1]
                .ToString());
        }
        /// <summary>
        /// Fills every label and button that ShowData covers from the current vmStaticData values,
        /// in the same grouping as the request order in RequestCanUpdateView. It sends nothing, so
        /// values that have not been read yet show whatever vmStaticData already holds.
        /// </summary>
        public void ShowData1()
        {
            ShowData_BalSwitch();
            ShowData_BalCur();
            ShowData_BalStartVolt();
            ShowData_BalDeltaVolt();
            ShowData_ChgTotalAh();
            ShowData_DsgTotalAh();
            ShowData_ShortCircuit();
            ShowData_SamplingRes();
            ShowData_RatedCap();
            ShowData_ActCap();
            ShowData_RatedVolt();
            ShowData_BatType();
            ShowData_HdVersion();
            ShowData_SwVersion();
            ShowData_SleepTime();
            ShowData_DriftCur();
            ShowData_MakeDate();
            ShowData_BatCode();
            ShowData_SnCode();
            ShowData_IpAddress();
            ShowData_CellVoltHigh();
            ShowData_CellVoltLow();
            ShowData_SumVoltHigh();
            ShowData_SumVoltLow();
            ShowData_ChgCurHigh();
            ShowData_DsgCurHigh();
            ShowData_DeltaVolt();
            ShowData_DeltaTemp();
            ShowData_SocLow();
            ShowData_MosTHigh();
            ShowData_ChgTempHigh();
            ShowData_DsgTempHigh();
            ShowData_ChgTempLow();
            ShowData_DsgTempLow();
        }

        /// <summary>
        /// Shows SOC and the device clock, then uses that clock to decide whether to push the PC
        /// time to the device. Both the display and the comparison use the same vmRtc snapshot,
        /// read as year offset from 2000, month, day, hour, minute, second.
        /// </summary>
        public void ShowData2()
        {
            string str;
            BtnUtility.LabelDataUpdate(lblSoc, vmStaticData.vmSoc.ToString());
            // Fields are not zero-padded. For example, vmRtc values 24, 3, 7, 9, 5, 2 display as
            // "2024/3/7 9:5:2".
            str = (vmStaticData.vmRtc[0] + 2000).ToString() + "/";
            str += vmStaticData.vmRtc[1].ToString() + "/";
            str += vmStaticData.vmRtc[2].ToString() + " ";
            str += vmStaticData.vmRtc[3].ToString() + ":";
            str += vmStaticData.vmRtc[4].ToString() + ":";
            str += vmStaticData.vmRtc[5].ToString();
            BtnUtility.LabelDataUpdate(lblRtc, str);
            // The pack's position within the hour in seconds. For example, minute 12 and second
            // 30 give 750.
            int secOfHour = vmStaticData.vmRtc[4] * 60 + vmStaticData.vmRtc[5];
            // Asks for the version strings once per form instance, on the first CAN refresh.
            // Nothing resets this flag.
            if (RequestSwVerFlag == false && vmStaticData.CheckPortCan() == true)
            {
                RequestSwVerFlag = true;
                RequestCanSw();
            }
            // DateTime.Now is read once, so the comparison and the values written below come from
            // the same instant.
            DateTime timeNow = DateTime.Now;
            // A resync is triggered if year, month, day or hour differ, or if the seconds within
            // the hour differ by more than 5. For example, PC 12:30 is 750 and pack 12:36 is 756;
            // 756 is greater than 755, so the clock is rewritten. The window does not wrap across
            // hours: pack 10:59:58 and PC 11:00:01 are only 3 s apart but differ in hour, so they
            // also resync.
            if (timeNow.Year != (vmStaticData.vmRtc[0] + 2000) ||
                timeNow.Month != vmStaticData.vmRtc[1] ||
                timeNow.Day != vmStaticData.vmRtc[2] ||
                timeNow.Hour != vmStaticData.vmRtc[3] ||
                secOfHour > (timeNow.Minute * 60 + timeNow.Second + 5)
                || secOfHour < (timeNow.Minute * 60 + timeNow.Second - 5))
            {
                // CAN is checked before serial here, which is the opposite order from
                // RequestCanUpdateView.
                if (vmStaticData.CheckPortCan() == true)
                {
                    byte[] TmpBuf = new byte[8];
                    // One byte per field, in the same order as vmRtc. The year byte is (year −
                    // 2000), which fits a byte only for years 2000 to 2255; outside that range the
                    // cast wraps.
                    TmpBuf[0] = (byte)(timeNow.Year - 2000);
                    TmpBuf[1] = (byte)(timeNow.Month);
                    TmpBuf[2] = (byte)(timeNow.Day);
                    TmpBuf[3] = (byte)(timeNow.Hour);
                    TmpBuf[4] = (byte)(timeNow.Minute);
                    TmpBuf[5] = (byte)(timeNow.Second);
                    RequestEventSend(CANID.E_CANID_SET_RTC, TmpBuf);
                    // After each CAN clock write, the version requests are queued again.
                    RequestCanSw();
                }
                else if (vmStaticData.CheckPortSerial() == true)
                {
                    // Packs two fields per register with the first in the high byte. For example,
                    // 2024-03-07 09:05:02 gives 0x1803, 0x0709, 0x0502.
                    ushort[] TmpBuf = new ushort[3];
                    TmpBuf[0] = (ushort)(((timeNow.Year - 2000) << 8) +
                        timeNow.Month);
                    TmpBuf[1] = (ushort)((timeNow.Day << 8) + timeNow.Hour);
                    TmpBuf[2] = (ushort)((timeNow.Minute << 8) + timeNow.Second);
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_SET_RTC, TmpBuf, 3);
                }
            }
        }

        /// <summary>
        /// Wired to btnReadAll in the designer. It only touches labels and queues requests; the
        /// ShowData methods that write the new values are not called from here.
        /// </summary>
        private void btnReadAll_Click(object sender, EventArgs e)
        {
            // Runs before the requests are queued, so the labels are processed before any new
            // value can be read into vmStaticData.
            FrmReadData_Refresh();
            RequestCanUpdateView();
        }
    }
}
