/*
 * Reads discharge temperature limits and delays from the form's text boxes, scales them to 16-bit
 * values and sends each one as a write request over whichever link is open. Serial is checked
 * first and gets a Modbus register write; otherwise CAN gets an 8-byte frame. Each btnEvent_SetDsg
 * method returns 1 when it issues a request, 0 when the value fails the check or no port is open,
 * and 2 when its text box is empty. Each one increases the shared WaitPatchSetPro7 counter only
 * when it sends. The other methods keep form state and button visuals in step: the balance switch
 * image follows BalSwitchSt, and the three battery type buttons follow BatType.
 * OneClickSetParameter fills the cell and pack voltage threshold boxes from per-cell presets
 * multiplied by vmStaticData.vmVoltNum.
 */
using SyneTia.Comm;
using static SyneTia.Comm.CanProtocols;
using SyneTia.Model;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyneTia.Forms
{
    public partial class FrmWriteData : Form
    {
        #region 放电温度参数设置

        /// <summary>
        /// Temperatures are sent with a +40 offset, so the accepted range of -40 to 65495 maps onto
        /// 0 to 65535. For example, 25 becomes 65 and -40 becomes 0.
        /// </summary>
        private int btnEvent_SetDsgTHigh3(ushort TimeOut)
        {
            int ret = 1;
            //数据有效性检查
            if(!BtnUtility.ConvertTextBox(textBoxDsgTempHigh3.Text, out double data, -40.0, 65495.0)){
                // Zero marks a value that failed the check. It changes to 2 below when the box is
                // simply empty, so a caller can tell a blank field from a bad one.
                ret = 0;
                if (string.IsNullOrEmpty(textBoxDsgTempHigh3.Text))
                {
                    ret = 2;
                }
                return ret;
            }
            // The cast truncates toward zero after the offset, so a fraction is dropped rather
            // than rounded: 25.7 becomes 65.7 and then 65. The range check above keeps the sum
            // within ushort.
            var data16 = (ushort)(data + 40.0);

			// Serial is tested first, so when both checks would pass, only the Modbus write is
			// sent.
			if (ViewModel.vmStaticData.CheckPortSerial())
            {
                // Incremented once for each request actually issued, before the send; the early
                // return and the no-port path leave it untouched.
                WaitPatchSetPro7 += 1;
                RequestEventSend(Comm.ModbusRtu.MODBUS_REG.E_MODBUS_REG_DSG_TEMP_HIGH_LEV3, data16);
            }else
			if (ViewModel.vmStaticData.CheckPortCan())
            {
                WaitPatchSetPro7 += 1;
                ////建议通过数据进行计算，已确保与测量匹配
                var canData = new byte[8] { 0xFF,2,0X31, 0, 0, 0,  0, 0 };
				var tmpData = BitConverter.GetBytes(data16);
                // On a little-endian host BitConverter puts the low byte first, so index 1 is the
                // high byte and the frame carries the value big-endian. For example, 65 (0x0041)
                // goes out as 0x00 then 0x41.
                canData[3] = tmpData[1];
                canData[4] = tmpData[0];

				// The length argument of 8 matches the frame built above. TimeOut is passed only
				// on the CAN path; the serial call takes no timeout.
				RequestEventSend(CANID.E_CANID_SET_DSG_TEMP_HIGH, canData, TimeOut, 8);
			}
			else
			{
                // Neither port is open, so nothing is sent and the counter is left unchanged.
                ret =0;  
            }
            return ret;
        }

        /// <summary>
        /// Follows the same flow as the temperature setters, but the value is scaled to thousandths
        /// instead of offset by 40, and the range check is 0 to 65.535.
        /// </summary>
        private int btnEvent_SetDsgTHigh4(ushort TimeOut)
        {
            int ret = 1;
            //数据有效性检查
            if (!BtnUtility.ConvertTextBox(textBoxDsgTempHigh4.Text, out double data, 0.0, 65.535))
            {
                ret = 0;
                if (string.IsNullOrEmpty(textBoxDsgTempHigh4.Text))
                {
                    ret = 2;
                }
                return ret;
            }
            // The delay is sent in thousandths. For example, 2.5 becomes 2500. The range of 0 to
            // 65.535 keeps the scaled value within 0 to 65535, and any fraction below one
            // thousandth is rounded off.
            var data16 = (ushort)Math.Round(data * 1000);
            if (ViewModel.vmStaticData.CheckPortSerial())
            {
                WaitPatchSetPro7 += 1;
                // On the serial path data16 goes straight to the register; the byte ordering below
                // is needed only for the CAN frame.
                RequestEventSend(Comm.ModbusRtu.MODBUS_REG.E_MODBUS_REG_DSG_TEMP_HIGH_LEV2_DELAY, data16);
            }
            else
            if (ViewModel.vmStaticData.CheckPortCan())
            {
                WaitPatchSetPro7 += 1;
                //建议通过数据进行计算，已确保与测量匹配
                var canData = new byte[8] { 0xFF,2,0X22, 0, 0, 0, 0, 0 };
                var tmpData = BitConverter.GetBytes(data16);
                canData[3] = tmpData[1];
                canData[4] = tmpData[0];

                RequestEventSend(CANID.E_CANID_SET_DSG_TEMP_HIGH, canData, TimeOut, 8);
            }
            else
            {
                ret =0;  
            }
            return ret;
        }

        /// <summary>
        /// Uses the same validation, +40 offset and byte layout as the high-temperature setter, but
        /// targets the low-temperature register and CAN identifier. An input of 0 is sent as 40, so
        /// bytes 3 and 4 become 0x00 and 0x28.
        /// </summary>
        private int btnEvent_SetDsgTLow1(ushort TimeOut)
        {
            int ret = 1;
            //数据有效性检查
            if (!BtnUtility.ConvertTextBox(textBoxDsgTempLow1.Text, out double data, -40.0, 65495.0))
            {
				ret =0;
                if (string.IsNullOrEmpty(textBoxDsgTempLow1.Text))
                {
                    ret = 2;
                }
                return ret;
            }
            var data16 = (ushort)(data + 40.0);

			if (ViewModel.vmStaticData.CheckPortSerial())
            {
                WaitPatchSetPro7 += 1;
                RequestEventSend(Comm.ModbusRtu.MODBUS_REG.E_MODBUS_REG_DSG_TEMP_LOW_LEV1, data16);
            }
            else
            if (ViewModel.vmStaticData.CheckPortCan())
            {
                WaitPatchSetPro7 += 1;
                //建议通过数据进行计算，已确保与测量匹配
                var canData = new byte[8] { 0xFF,2,0X11, 0, 0, 0,  0, 0 };
				var tmpData = BitConverter.GetBytes(data16);
                canData[3] = tmpData[1];
                canData[4] = tmpData[0];

				RequestEventSend(CANID.E_CANID_SET_DSG_TEMP_LOW, canData, TimeOut, 8);
            }
            else
            {
                ret =0;  
            }
            return ret;
        }

        private int btnEvent_SetDsgTLow2(ushort TimeOut)
        {
            int ret = 1;
            //数据有效性检查
            if (!BtnUtility.ConvertTextBox(textBoxDsgTempLow2.Text, out double data, -40.0, 65495.0))
            {
				ret =0;
                if (string.IsNullOrEmpty(textBoxDsgTempLow2.Text))
                {
                    ret = 2;
                }
                return ret;
            }
            // An input of -10 gives 30 here, and an input of -40.5 is rejected by the range check
            // before reaching this line.
            var data16 = (ushort)(data + 40.0);
            if (ViewModel.vmStaticData.CheckPortSerial())
            {
                WaitPatchSetPro7 += 1;
                RequestEventSend(Comm.ModbusRtu.MODBUS_REG.E_MODBUS_REG_DSG_TEMP_LOW_LEV2, data16);
            }
            else
            if (ViewModel.vmStaticData.CheckPortCan())
            {
                WaitPatchSetPro7 += 1;
                //建议通过数据进行计算，已确保与测量匹配
                var canData = new byte[8] { 0xFF,2,0X21, 0, 0, 0,  0, 0 };
				var tmpData = BitConverter.GetBytes(data16);
                canData[3] = tmpData[1];
                canData[4] = tmpData[0];

				RequestEventSend(CANID.E_CANID_SET_DSG_TEMP_LOW, canData, TimeOut, 8);
            }
            else
            {
                ret =0;  
            }
            return ret;
        }

        /// <summary>
        /// Its CAN header matches the level 3 high-temperature frame byte for byte, so only the
        /// identifier E_CANID_SET_DSG_TEMP_LOW distinguishes the two requests.
        /// </summary>
        private int btnEvent_SetDsgTLow3(ushort TimeOut)
        {
            int ret = 1;
            //数据有效性检查
            if (!BtnUtility.ConvertTextBox(textBoxDsgTempLow3.Text, out double data, -40.0, 65495.0))
            {
				ret =0;
                if (string.IsNullOrEmpty(textBoxDsgTempLow3.Text))
                {
                    ret = 2;
                }
                return ret;
            }
            var data16 = (ushort)(data + 40.0);
            if (ViewModel.vmStaticData.CheckPortSerial())
            {
                WaitPatchSetPro7 += 1;
                RequestEventSend(Comm.ModbusRtu.MODBUS_REG.E_MODBUS_REG_DSG_TEMP_LOW_LEV3, data16);
            }
            else
            if (ViewModel.vmStaticData.CheckPortCan())
            {
                WaitPatchSetPro7 += 1;
                //建议通过数据进行计算，已确保与测量匹配
                var canData = new byte[8] { 0xFF,2,0X31, 0, 0, 0,  0, 0 };
				var tmpData = BitConverter.GetBytes(data16);
                canData[3] = tmpData[1];
                canData[4] = tmpData[0];

				RequestEventSend(CANID.E_CANID_SET_DSG_TEMP_LOW, canData, TimeOut, 8);
            }
            else
            {
                ret =0;  
            }
            return ret;
        }

        private int btnEvent_SetDsgTLow4(ushort TimeOut)
        {
            int ret = 1;
            //数据有效性检查
            if (!BtnUtility.ConvertTextBox(textBoxDsgTempLow4.Text, out double data, 0.0, 65.535))
            {
                ret = 0;
                if (string.IsNullOrEmpty(textBoxDsgTempLow4.Text))
                {
                    ret = 2;
                }
                return ret;
            }
            // Math.Round with no mode rounds midpoints to even, so a value lying exactly halfway
            // between two thousandths goes to the even count. Most inputs, such as 1.234, simply
            // become 1234.
            var data16 = (ushort)Math.Round(data * 1000);
			if (ViewModel.vmStaticData.CheckPortSerial())
            {
                WaitPatchSetPro7 += 1;
                RequestEventSend(Comm.ModbusRtu.MODBUS_REG.E_MODBUS_REG_DSG_TEMP_LOW_LEV2_DELAY, data16);
            }
            else
            if (ViewModel.vmStaticData.CheckPortCan())
            {
                WaitPatchSetPro7 += 1;
                //建议通过数据进行计算，已确保与测量匹配
                var canData = new byte[8] { 0xFF,2,0X22, 0, 0, 0, 0, 0 };
                var tmpData = BitConverter.GetBytes(data16);
                canData[3] = tmpData[1];
                canData[4] = tmpData[0];

                // Like the level 4 high-temperature frame, this uses 0x22 as its third header byte
                // but is sent on the low-temperature identifier.
                RequestEventSend(CANID.E_CANID_SET_DSG_TEMP_LOW, canData, TimeOut, 8);
            }
            else
            {
                ret =0;  
            }
            return ret;
        }



        #endregion

        #region 状态数据更新:均衡开关、电池类型

        //状态数据更新
        private void UpdateBalSwitchSt(int state)//更新均衡开关状态，1=开，0=关，其他=切换
        {
            // An explicit 1 or 0 sets both the field and the picture directly; every other value
            // falls through to the toggle branch.
            if (1 == state)
            {
                BalSwitchSt = 1;
                BtnUtility.BtnSwitchChange(pictureBoxBalSwitch, 1);
            }
            else if (0 == state)
            {
                BalSwitchSt = 0;
                BtnUtility.BtnSwitchChange(pictureBoxBalSwitch, 0);
            }
            else
            {
                // The toggle reads the last stored state, so any stored value other than 1 turns
                // the switch on.
                if (1 == BalSwitchSt)//最后内存设置过开机时
                {
                    BalSwitchSt = 0;
                    BtnUtility.BtnSwitchChange(pictureBoxBalSwitch, 0);//非开机
                }
                else
                {
                    BalSwitchSt = 1;
                    BtnUtility.BtnSwitchChange(pictureBoxBalSwitch, 1);//开机
                }
            }
        }

        /// <summary>
        /// Highlights one of three battery type buttons with CommStatus2 and white text and resets
        /// the other two to CommStatus1 and blue; BatType records the choice. Type 0 highlights
        /// btnBatType2, type 1 highlights btnBatType1, and type 2 highlights btnBatType3.
        /// </summary>
        private void UpdateBatTypeSt(int type)//更新电池类型状态
        {
            if (0 == type)
            {
                BatType = 0;
                BtnUtility.BtnPicUpdate(btnBatType1, Properties.Resources.CommStatus1);
                BtnUtility.BtnPicUpdate(btnBatType3, Properties.Resources.CommStatus1);
                btnBatType1.ForeColor = Color.FromArgb(0, 120, 240);//蓝
                btnBatType3.ForeColor = Color.FromArgb(0, 120, 240);//蓝

                BtnUtility.BtnPicUpdate(btnBatType2, Properties.Resources.CommStatus2);
                btnBatType2.ForeColor = Color.White;//白
            }
            else if (1 == type)
            {
                BatType = 1;
                BtnUtility.BtnPicUpdate(btnBatType2, Properties.Resources.CommStatus1);
                BtnUtility.BtnPicUpdate(btnBatType3, Properties.Resources.CommStatus1);
                btnBatType2.ForeColor = Color.FromArgb(0, 120, 240);//蓝
                btnBatType3.ForeColor = Color.FromArgb(0, 120, 240);//蓝

                BtnUtility.BtnPicUpdate(btnBatType1, Properties.Resources.CommStatus2);
                btnBatType1.ForeColor = Color.White;//白
            }
            else if (2 == type)
            {
                BatType = 2;
                BtnUtility.BtnPicUpdate(btnBatType1, Properties.Resources.CommStatus1);
                BtnUtility.BtnPicUpdate(btnBatType2, Properties.Resources.CommStatus1);
                btnBatType1.ForeColor = Color.FromArgb(0, 120, 240);//蓝
                btnBatType2.ForeColor = Color.FromArgb(0, 120, 240);//蓝

                BtnUtility.BtnPicUpdate(btnBatType3, Properties.Resources.CommStatus2);
                btnBatType3.ForeColor = Color.White;//白
            }
            else
            {
                // Any type outside 0 to 2 stores 255 and gives all three buttons the unselected
                // look, so no type appears chosen.
                BatType = 255;
                BtnUtility.BtnPicUpdate(btnBatType1, Properties.Resources.CommStatus1);
                BtnUtility.BtnPicUpdate(btnBatType2, Properties.Resources.CommStatus1);
                BtnUtility.BtnPicUpdate(btnBatType3, Properties.Resources.CommStatus1);
                btnBatType1.ForeColor = Color.FromArgb(0, 120, 240);//蓝
                btnBatType2.ForeColor = Color.FromArgb(0, 120, 240);//蓝
                btnBatType3.ForeColor = Color.FromArgb(0, 120, 240);//蓝
            }
        }

        /// <summary>
        /// Fills the threshold text boxes with presets for the given type. Each pack threshold is
        /// the matching cell value times vmStaticData.vmVoltNum, formatted to one decimal place;
        /// with 13 cells, 4.2 becomes "54.6".
        /// </summary>
        private void OneClickSetParameter(int batType)//一键参数更改
        {
            double voltData;
            if (1 == batType)//三元锂
            {
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh1, "4.1", "");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh2, "4.2", "");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh3, "4.2", "");
                // The level 4 boxes get a fixed "1" on both the cell and pack side, and this value
                // is not multiplied by vmVoltNum.
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh4, "1", "");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow1, "2.85", "");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow2, "2.82", "");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow3, "2.8", "");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow4, "1", "");

                // vmVoltNum scales every pack threshold, so if it is zero each of these boxes
                // shows "0.0".
                voltData = 4.1*ViewModel.vmStaticData.vmVoltNum;
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh1, voltData.ToString("f1"), "");
                voltData = 4.2*ViewModel.vmStaticData.vmVoltNum;
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh2, voltData.ToString("f1"), "");
                voltData = 4.2*ViewModel.vmStaticData.vmVoltNum;
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh3, voltData.ToString("f1"), "");
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh4, "1", "");
                voltData = 2.85*ViewModel.vmStaticData.vmVoltNum;
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow1, voltData.ToString("f1"), "");
                voltData = 2.82*ViewModel.vmStaticData.vmVoltNum;
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow2, voltData.ToString("f1"), "");
                voltData = 2.8*ViewModel.vmStaticData.vmVoltNum;
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow3, voltData.ToString("f1"), "");
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow4, "1", "");
            }
            else if (2 == batType)//铅酸
            {
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh1, "2.65", "");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh2, "2.7", "");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh3, "2.7", "");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh4, "1", "");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow1, "1.85", "");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow2, "1.8", "");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow3, "1.7", "");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow4, "1", "");

                voltData = 2.65*ViewModel.vmStaticData.vmVoltNum;
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh1, voltData.ToString("f1"), "");
                voltData = 2.7*ViewModel.vmStaticData.vmVoltNum;
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh2, voltData.ToString("f1"), "");
                voltData = 2.7*ViewModel.vmStaticData.vmVoltNum;
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh3, voltData.ToString("f1"), "");
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh4, "1", "");
                voltData = 1.85*ViewModel.vmStaticData.vmVoltNum;
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow1, voltData.ToString("f1"), "");
                voltData = 1.8*ViewModel.vmStaticData.vmVoltNum;
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow2, voltData.ToString("f1"), "");
                voltData = 1.7*ViewModel.vmStaticData.vmVoltNum;
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow3, voltData.ToString("f1"), "");
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow4, "1", "");
            }
            else//磷酸铁锂（其他）
            {
                // Any type other than 1 or 2, including 0, takes this branch. It is the only
                // branch that also calls UpdateBatTypeSt(0), which marks type 0 as selected.
                UpdateBatTypeSt(0);
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh1, "3.55", "");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh2, "3.6", "");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh3, "3.6", "");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh4, "1", "");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow1, "2.65", "");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow2, "2.6", "");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow3, "2.6", "");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow4, "1", "");

                // With 16 cells, 3.55 gives "56.8" here and 2.6 gives "41.6" for the low
                // thresholds below.
                voltData = 3.55*ViewModel.vmStaticData.vmVoltNum;
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh1, voltData.ToString("f1"), "");
                voltData = 3.6*ViewModel.vmStaticData.vmVoltNum;
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh2, voltData.ToString("f1"), "");
                voltData = 3.6*ViewModel.vmStaticData.vmVoltNum;
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh3, voltData.ToString("f1"), "");
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh4, "1", "");
                voltData = 2.65*ViewModel.vmStaticData.vmVoltNum;
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow1, voltData.ToString("f1"), "");
                voltData = 2.6*ViewModel.vmStaticData.vmVoltNum;
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow2, voltData.ToString("f1"), "");
                voltData = 2.6*ViewModel.vmStaticData.vmVoltNum;
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow3, voltData.ToString("f1"), "");
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow4, "1", "");
            }
        }

        #endregion
    }
}
