/*
 * Turns numbers typed into the form's text boxes into fixed-point protection settings and sends
 * each one to the device. When the serial port check passes, the value goes out as a Modbus
 * register write; otherwise, when the CAN check passes, it goes out as an 8-byte CAN frame. Every
 * setter returns 1 once it issues a request, 2 when its box is empty and fails conversion, and 0
 * for any other conversion failure or when neither port check passes. Before each send, a setter
 * raises the pending counter for its group (WaitPatchSetPro2, 3 or 4). The group 3 and group 4
 * result handlers count replies back down and show the outcome on the group's result picture only
 * when the count reaches zero. A reply other than 1 that passes a handler's gate is shown at once.
 */
using static SyneTia.Comm.CanProtocols;
using static SyneTia.Comm.ModbusRtu;
using SyneTia.Model;
using SyneTia.ViewModel;
using System;
using System.Windows.Forms;

namespace SyneTia.Forms
{
    public partial class FrmWriteData : Form
    {
        #region Patch Parameter Protect 2
        /// <summary>
        /// Sends the first sum-voltage upper threshold in tenths. The text must convert within 0.0
        /// to 6553.5, so the largest allowed value times ten is 65535 and still fits a ushort.
        /// </summary>
        private int btnEvent_SetSumVoltHigh1(ushort TimeOut)
        {
            // Starts as success. The branches below can only lower it to 0 or 2, so reaching the
            // end untouched means a request went out.
            int Result = 1;

            // A failed conversion covers both unparsable text and a number outside the given
            // range. In that case nothing is sent and no pending counter moves.
            if (!BtnUtility.ConvertTextBox(textBoxSumVoltHigh1.Text, out double volt, 0.0, 6553.5))
            {
                Result = 0; //错误
                // An empty box is reported as 2 rather than 0. btnSetPro3_Result and
                // btnSetPro4_Result let a 2 through their gate even when their group flag is 0.
                if (string.IsNullOrEmpty(textBoxSumVoltHigh1.Text))
                {
                    Result = 2; //无数据
                }
            }
            else
            {
                // The cast truncates instead of rounding, so anything past the first decimal is
                // dropped: 12.37 is sent as 123.
                ushort val = (ushort)(volt * 10.0);
                // Serial is tested first. When both port checks would pass, the Modbus register
                // path wins and no CAN frame is built.
                if (vmStaticData.CheckPortSerial())
                {
                    // The group's pending count goes up by one per request before the send call,
                    // so the reply handler knows how many answers to wait for before showing a
                    // result.
                    this.WaitPatchSetPro2++;
                    // The serial path writes the scaled value straight into its register. TimeOut
                    // is used only by the CAN path below.
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_SUM_VOLT_HIGH_LEV1, val);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    this.WaitPatchSetPro2++;
                    // Bytes 0 and 1 are the same in every frame in this class. Byte 2 (0x11 here)
                    // picks which setting the frame carries under its CAN ID, and bytes 5 to 7
                    // stay zero.
                    byte[] buffer = { 0xFF, 0x02, 0x11, 0x00, 0x00, 0x00, 0x00, 0x00 };
                    // The value goes out high byte first in bytes 3 and 4: 123 is 0x007B, giving
                    // 0x00 then 0x7B.
                    buffer[3] = BitConverter.GetBytes(val)[1]; //高八位
                    buffer[4] = BitConverter.GetBytes(val)[0]; //低八位
                    // The length passed is 8, matching the buffer. All four sum-voltage high
                    // setters share this CAN ID and differ only in byte 2.
                    RequestEventSend(CANID.E_CANID_SET_SUM_VOLT_HIGH, buffer, TimeOut, 8);
                }
                else
                {
                    // With no usable port the setter reports an error, and the pending count is
                    // left unchanged because no reply is expected for this request.
                    Result = 0;
                }
            }
            return Result;
        }

        /// <summary>
        /// Same as the first level, but writes the second-level register and, on CAN, puts 0x21 in
        /// byte 2 under the same sum-voltage high ID.
        /// </summary>
        private int btnEvent_SetSumVoltHigh2(ushort TimeOut)
        {
            int Result = 1;

            if (!BtnUtility.ConvertTextBox(textBoxSumVoltHigh2.Text, out double volt, 0.0, 6553.5))
            {
                Result = 0; //错误
                if (string.IsNullOrEmpty(textBoxSumVoltHigh2.Text))
                {
                    Result = 2; //无数据
                }
            }
            else
            {
                // Example: 56.0 becomes 560, and 6553.5, the top of the allowed range, becomes
                // 65535.
                ushort val = (ushort)(volt * 10.0);
                if (vmStaticData.CheckPortSerial())
                {
                    this.WaitPatchSetPro2++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_SUM_VOLT_HIGH_LEV2, val);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    this.WaitPatchSetPro2++;
                    byte[] buffer = { 0xFF, 0x02, 0x21, 0x00, 0x00, 0x00, 0x00, 0x00 };
                    buffer[3] = BitConverter.GetBytes(val)[1]; //高八位
                    buffer[4] = BitConverter.GetBytes(val)[0]; //低八位
                    RequestEventSend(CANID.E_CANID_SET_SUM_VOLT_HIGH, buffer, TimeOut, 8);
                }
                else
                {
                    Result = 0;
                }
            }
            return Result;
        }

        /// <summary>
        /// Third level: writes the third-level register and uses 0x31 in byte 2 on CAN.
        /// </summary>
        private int btnEvent_SetSumVoltHigh3(ushort TimeOut)
        {
            int Result = 1;

            if (!BtnUtility.ConvertTextBox(textBoxSumVoltHigh3.Text, out double volt, 0.0, 6553.5))
            {
                Result = 0; //错误
                if (string.IsNullOrEmpty(textBoxSumVoltHigh3.Text))
                {
                    Result = 2; //无数据
                }
            }
            else
            {
                ushort val = (ushort)(volt * 10.0);
                if (vmStaticData.CheckPortSerial())
                {
                    this.WaitPatchSetPro2++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_SUM_VOLT_HIGH_LEV3, val);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    this.WaitPatchSetPro2++;
                    byte[] buffer = { 0xFF, 0x02, 0x31, 0x00, 0x00, 0x00, 0x00, 0x00 };
                    buffer[3] = BitConverter.GetBytes(val)[1]; //高八位
                    buffer[4] = BitConverter.GetBytes(val)[0]; //低八位
                    RequestEventSend(CANID.E_CANID_SET_SUM_VOLT_HIGH, buffer, TimeOut, 8);
                }
                else
                {
                    Result = 0;
                }
            }
            return Result;
        }

        /// <summary>
        /// Unlike the three voltage levels, this box holds a delay scaled by 1000. Its range of 0.0
        /// to 65.535 tops out at 65535, and it pairs with the second-level delay register and byte
        /// 0x22.
        /// </summary>
        private int btnEvent_SetSumVoltHigh4(ushort TimeOut)
        {
            int Result = 1;

            if (!BtnUtility.ConvertTextBox(textBoxSumVoltHigh4.Text, out double delay, 0.0, 65.535))
            {
                Result = 0; //错误
                if (string.IsNullOrEmpty(textBoxSumVoltHigh4.Text))
                {
                    Result = 2; //无数据
                }
            }
            else
            {
                // With thousandths scaling, 2.5 becomes 2500, and any digit past the third decimal
                // is rounded off.
                ushort val = (ushort)Math.Round(delay * 1000.0);
                // Math.Round uses its default round-half-to-even rule, which only matters when the
                // scaled value lands exactly on a .5.
                if (vmStaticData.CheckPortSerial())
                {
                    this.WaitPatchSetPro2++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_SUM_VOLT_HIGH_LEV2_DELAY, val);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    this.WaitPatchSetPro2++;
                    // Byte 0x22 keeps this delay under the sum-voltage high CAN ID, so it travels
                    // in the same kind of frame as the three thresholds.
                    byte[] buffer = { 0xFF, 0x02, 0x22, 0x00, 0x00, 0x00, 0x00, 0x00 };
                    buffer[3] = BitConverter.GetBytes(val)[1]; //高八位
                    buffer[4] = BitConverter.GetBytes(val)[0]; //低八位
                    RequestEventSend(CANID.E_CANID_SET_SUM_VOLT_HIGH, buffer, TimeOut, 8);
                }
                else
                {
                    Result = 0;
                }
            }
            return Result;
        }

        /// <summary>
        /// Mirrors the high setters for the lower sum-voltage limit. Byte 2 repeats the high side's
        /// values (0x11 here), so only the CAN ID tells the two sides apart.
        /// </summary>
        private int btnEvent_SetSumVoltLow1(ushort TimeOut)
        {
            int Result = 1;

            if (!BtnUtility.ConvertTextBox(textBoxSumVoltLow1.Text, out double volt, 0.0, 6553.5))
            {
                Result = 0; //错误
                if (string.IsNullOrEmpty(textBoxSumVoltLow1.Text))
                {
                    Result = 2; //无数据
                }
            }
            else
            {
                // Truncation again: 48.99 gives 489 tenths, not 490.
                ushort val = (ushort)(volt * 10.0);
                if (vmStaticData.CheckPortSerial())
                {
                    this.WaitPatchSetPro2++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_SUM_VOLT_LOW_LEV1, val);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    this.WaitPatchSetPro2++;
                    byte[] buffer = { 0xFF, 0x02, 0x11, 0x00, 0x00, 0x00, 0x00, 0x00 };
                    buffer[3] = BitConverter.GetBytes(val)[1]; //高八位
                    buffer[4] = BitConverter.GetBytes(val)[0]; //低八位
                    // The low side shares one CAN ID across its four setters, just as the high
                    // side does.
                    RequestEventSend(CANID.E_CANID_SET_SUM_VOLT_LOW, buffer, TimeOut, 8);
                }
                else
                {
                    Result = 0;
                }
            }
            return Result;
        }

        /// <summary>
        /// Second lower level: LEV2 register and byte 0x21.
        /// </summary>
        private int btnEvent_SetSumVoltLow2(ushort TimeOut)
        {
            int Result = 1;

            if (!BtnUtility.ConvertTextBox(textBoxSumVoltLow2.Text, out double volt, 0.0, 6553.5))
            {
                Result = 0; //错误
                if (string.IsNullOrEmpty(textBoxSumVoltLow2.Text))
                {
                    Result = 2; //无数据
                }
            }
            else
            {
                ushort val = (ushort)(volt * 10.0);
                if (vmStaticData.CheckPortSerial())
                {
                    this.WaitPatchSetPro2++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_SUM_VOLT_LOW_LEV2, val);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    this.WaitPatchSetPro2++;
                    byte[] buffer = { 0xFF, 0x02, 0x21, 0x00, 0x00, 0x00, 0x00, 0x00 };
                    buffer[3] = BitConverter.GetBytes(val)[1]; //高八位
                    buffer[4] = BitConverter.GetBytes(val)[0]; //低八位
                    RequestEventSend(CANID.E_CANID_SET_SUM_VOLT_LOW, buffer, TimeOut, 8);
                }
                else
                {
                    Result = 0;
                }
            }
            return Result;
        }

        /// <summary>
        /// Third lower level: LEV3 register and byte 0x31.
        /// </summary>
        private int btnEvent_SetSumVoltLow3(ushort TimeOut)
        {
            int Result = 1;

            if (!BtnUtility.ConvertTextBox(textBoxSumVoltLow3.Text, out double volt, 0.0, 6553.5))
            {
                Result = 0; //错误
                if (string.IsNullOrEmpty(textBoxSumVoltLow3.Text))
                {
                    Result = 2; //无数据
                }
            }
            else
            {
                ushort val = (ushort)(volt * 10.0);
                if (vmStaticData.CheckPortSerial())
                {
                    this.WaitPatchSetPro2++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_SUM_VOLT_LOW_LEV3, val);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    this.WaitPatchSetPro2++;
                    byte[] buffer = { 0xFF, 0x02, 0x31, 0x00, 0x00, 0x00, 0x00, 0x00 };
                    buffer[3] = BitConverter.GetBytes(val)[1]; //高八位
                    buffer[4] = BitConverter.GetBytes(val)[0]; //低八位
                    RequestEventSend(CANID.E_CANID_SET_SUM_VOLT_LOW, buffer, TimeOut, 8);
                }
                else
                {
                    Result = 0;
                }
            }
            return Result;
        }

        /// <summary>
        /// Delay for the lower side, scaled by 1000 and limited to 0.0 to 65.535 like the high-side
        /// delay, with byte 0x22 under the low-side ID.
        /// </summary>
        private int btnEvent_SetSumVoltLow4(ushort TimeOut)
        {
            int Result = 1;

            if (!BtnUtility.ConvertTextBox(textBoxSumVoltLow4.Text, out double delay, 0.0, 65.535))
            {
                Result = 0; //错误
                if (string.IsNullOrEmpty(textBoxSumVoltLow4.Text))
                {
                    Result = 2; //无数据
                }
            }
            else
            {
                // Rounding to the nearest integer means 2.0004 is sent as 2000 and 2.0006 as 2001.
                ushort val = (ushort)Math.Round(delay * 1000.0);
                if (vmStaticData.CheckPortSerial())
                {
                    this.WaitPatchSetPro2++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_SUM_VOLT_LOW_LEV2_DELAY, val);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    this.WaitPatchSetPro2++;
                    byte[] buffer = { 0xFF, 0x02, 0x22, 0x00, 0x00, 0x00, 0x00, 0x00 };
                    buffer[3] = BitConverter.GetBytes(val)[1]; //高八位
                    buffer[4] = BitConverter.GetBytes(val)[0]; //低八位
                    RequestEventSend(CANID.E_CANID_SET_SUM_VOLT_LOW, buffer, TimeOut, 8);
                }
                else
                {
                    Result = 0;
                }
            }
            return Result;
        }
        #endregion

        #region Patch Parameter Protect 3
        /// <summary>
        /// Handles one reply for group 3. A reply of 1 counts the pending total down and is shown
        /// only when the total reaches zero. Any other value is shown immediately and cancels the
        /// remaining count.
        /// </summary>
        public void btnSetPro3_Result(int result)
        {
            // The group flag, or a result of 2, gates everything. With the flag at 0 and any other
            // result, the reply is dropped and the pending count is cleared, so a later reply
            // cannot complete an old count.
            if (this.btnSetPro3Flag != 0 || result == 2)
            {
                // 不等于送下去等待状态
                if (result != 1)
                {
                    // The stored result becomes the new flag. A 0 closes the gate, so later
                    // replies of 0 or 1 only clear the counter, while a 2 still passes.
                    this.btnSetPro3Flag = result;
                    BtnUtility.BtnResultPic(this.btnSetPro3Result, result);
                    // Clearing the count keeps later replies of 1 from this batch from overwriting
                    // the shown failure, because the branch below needs a positive count.
                    this.WaitPatchSetPro3 = 0;
                }
                else if (this.WaitPatchSetPro3 > 0)
                {
                    // Example: three settings sent give a count of 3. Replies of 1 take it to 2,
                    // then 1, then 0, and only the third reply updates the flag and the picture.
                    this.WaitPatchSetPro3--;
                    if (this.WaitPatchSetPro3 == 0)
                    {
                        // Only the last outstanding success sets the flag, so a batch of successes
                        // changes the picture once.
                        this.btnSetPro3Flag = result;
                        BtnUtility.BtnResultPic(this.btnSetPro3Result, result);
                    }
                }
            }
            else
            {
                this.WaitPatchSetPro3 = 0;
            }
        }


        /// <summary>
        /// Sets the first charge-current limit. The text must convert within 0.0 to 3000.0.
        /// </summary>
        private int btnEvent_SetChgCurHigh1(ushort TimeOut)
        {
            int Result = 1;

            if (!BtnUtility.ConvertTextBox(textBoxChgCurHigh1.Text, out double curr, 0.0, 3000.0))
            {
                Result = 0; //错误
                if (string.IsNullOrEmpty(textBoxChgCurHigh1.Text))
                {
                    Result = 2; //无数据
                }
            }
            else
            {
                // Charge current is encoded below a 30000 offset, and the allowed range maps to
                // 30000 down to 0, so the ushort cannot underflow. For example, 100.5 gives 30000
                // - 1005 = 28995, and 12.34 gives 29876.6, which the cast truncates to 29876.
                ushort val = (ushort)(30000 - (curr * 10.0));
                if (vmStaticData.CheckPortSerial())
                {
                    // Current limits count toward group 3, not group 2 like the sum-voltage
                    // settings.
                    this.WaitPatchSetPro3++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_CHG_CUR_HIGH_LEV1, val);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    this.WaitPatchSetPro3++;
                    byte[] buffer = { 0xFF, 0x02, 0x11, 0x00, 0x00, 0x00, 0x00, 0x00 };
                    // Example: 28995 is 0x7143, so byte 3 is 0x71 and byte 4 is 0x43.
                    buffer[3] = BitConverter.GetBytes(val)[1]; //高八位
                    buffer[4] = BitConverter.GetBytes(val)[0]; //低八位
                    RequestEventSend(CANID.E_CANID_SET_CHG_CUR_HIGH, buffer, TimeOut, 8);
                }
                else
                {
                    Result = 0;
                }
            }
            return Result;
        }

        /// <summary>
        /// Second charge-current level: LEV2 register, byte 0x21, same offset encoding.
        /// </summary>
        private int btnEvent_SetChgCurHigh2(ushort TimeOut)
        {
            int Result = 1;

            if (!BtnUtility.ConvertTextBox(textBoxChgCurHigh2.Text, out double curr, 0.0, 3000.0))
            {
                Result = 0; //错误
                if (string.IsNullOrEmpty(textBoxChgCurHigh2.Text))
                {
                    Result = 2; //无数据
                }
            }
            else
            {
                ushort val = (ushort)(30000 - (curr * 10.0));
                if (vmStaticData.CheckPortSerial())
                {
                    this.WaitPatchSetPro3++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_CHG_CUR_HIGH_LEV2, val);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    this.WaitPatchSetPro3++;
                    byte[] buffer = { 0xFF, 0x02, 0x21, 0x00, 0x00, 0x00, 0x00, 0x00 };
                    buffer[3] = BitConverter.GetBytes(val)[1]; //高八位
                    buffer[4] = BitConverter.GetBytes(val)[0]; //低八位
                    RequestEventSend(CANID.E_CANID_SET_CHG_CUR_HIGH, buffer, TimeOut, 8);
                }
                else
                {
                    Result = 0;
                }
            }
            return Result;
        }

        /// <summary>
        /// Third charge-current level: LEV3 register and byte 0x31.
        /// </summary>
        private int btnEvent_SetChgCurHigh3(ushort TimeOut)
        {
            int Result = 1;

            if (!BtnUtility.ConvertTextBox(textBoxChgCurHigh3.Text, out double curr, 0.0, 3000.0))
            {
                Result = 0; //错误
                if (string.IsNullOrEmpty(textBoxChgCurHigh3.Text))
                {
                    Result = 2; //无数据
                }
            }
            else
            {
                ushort val = (ushort)(30000 - (curr * 10.0));
                if (vmStaticData.CheckPortSerial())
                {
                    this.WaitPatchSetPro3++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_CHG_CUR_HIGH_LEV3, val);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    this.WaitPatchSetPro3++;
                    byte[] buffer = { 0xFF, 0x02, 0x31, 0x00, 0x00, 0x00, 0x00, 0x00 };
                    buffer[3] = BitConverter.GetBytes(val)[1]; //高八位
                    buffer[4] = BitConverter.GetBytes(val)[0]; //低八位
                    RequestEventSend(CANID.E_CANID_SET_CHG_CUR_HIGH, buffer, TimeOut, 8);
                }
                else
                {
                    Result = 0;
                }
            }
            return Result;
        }

        /// <summary>
        /// Charge-current delay, sent without the 30000 offset as a plain thousandths value rounded
        /// to the nearest integer. It pairs with the LEV2 delay register and byte 0x22.
        /// </summary>
        private int btnEvent_SetChgCurHigh4(ushort TimeOut)
        {
            int Result = 1;

            if (!BtnUtility.ConvertTextBox(textBoxChgCurHigh4.Text, out double delay, 0.0, 65.535))
            {
                Result = 0; //错误
                if (string.IsNullOrEmpty(textBoxChgCurHigh4.Text))
                {
                    Result = 2; //无数据
                }
            }
            else
            {
                ushort val = (ushort)Math.Round(delay * 1000.0);
                if (vmStaticData.CheckPortSerial())
                {
                    this.WaitPatchSetPro3++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_CHG_CUR_HIGH_LEV2_DELAY, val);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    this.WaitPatchSetPro3++;
                    byte[] buffer = { 0xFF, 0x02, 0x22, 0x00, 0x00, 0x00, 0x00, 0x00 };
                    buffer[3] = BitConverter.GetBytes(val)[1]; //高八位
                    buffer[4] = BitConverter.GetBytes(val)[0]; //低八位
                    RequestEventSend(CANID.E_CANID_SET_CHG_CUR_HIGH, buffer, TimeOut, 8);
                }
                else
                {
                    Result = 0;
                }
            }
            return Result;
        }


        /// <summary>
        /// Discharge limits sit on the other side of the same 30000 offset, so charge values fall
        /// below 30000 and discharge values above it within one unsigned range.
        /// </summary>
        private int btnEvent_SetDsgCurHigh1(ushort TimeOut)
        {
            int Result = 1;

            if (!BtnUtility.ConvertTextBox(textBoxDsgCurHigh1.Text, out double curr, 0.0, 3000.0))
            {
                Result = 0; //错误
                if (string.IsNullOrEmpty(textBoxDsgCurHigh1.Text))
                {
                    Result = 2; //无数据
                }
            }
            else
            {
                // Example: 100.5 gives 30000 + 1005 = 31005, and the maximum 3000.0 gives 60000,
                // still below 65535.
                ushort val = (ushort)(30000 + (curr * 10.0));
                if (vmStaticData.CheckPortSerial())
                {
                    this.WaitPatchSetPro3++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_DSG_CUR_HIGH_LEV1, val);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    this.WaitPatchSetPro3++;
                    byte[] buffer = { 0xFF, 0x02, 0x11, 0x00, 0x00, 0x00, 0x00, 0x00 };
                    buffer[3] = BitConverter.GetBytes(val)[1]; //高八位
                    buffer[4] = BitConverter.GetBytes(val)[0]; //低八位
                    RequestEventSend(CANID.E_CANID_SET_DSG_CUR_HIGH, buffer, TimeOut, 8);
                }
                else
                {
                    Result = 0;
                }
            }
            return Result;
        }

        /// <summary>
        /// Second discharge level: LEV2 register and byte 0x21.
        /// </summary>
        private int btnEvent_SetDsgCurHigh2(ushort TimeOut)
        {
            int Result = 1;

            if (!BtnUtility.ConvertTextBox(textBoxDsgCurHigh2.Text, out double curr, 0.0, 3000.0))
            {
                Result = 0; //错误
                if (string.IsNullOrEmpty(textBoxDsgCurHigh2.Text))
                {
                    Result = 2; //无数据
                }
            }
            else
            {
                ushort val = (ushort)(30000 + (curr * 10.0));
                if (vmStaticData.CheckPortSerial())
                {
                    this.WaitPatchSetPro3++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_DSG_CUR_HIGH_LEV2, val);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    this.WaitPatchSetPro3++;
                    byte[] buffer = { 0xFF, 0x02, 0x21, 0x00, 0x00, 0x00, 0x00, 0x00 };
                    buffer[3] = BitConverter.GetBytes(val)[1]; //高八位
                    buffer[4] = BitConverter.GetBytes(val)[0]; //低八位
                    RequestEventSend(CANID.E_CANID_SET_DSG_CUR_HIGH, buffer, TimeOut, 8);
                }
                else
                {
                    Result = 0;
                }
            }
            return Result;
        }

        /// <summary>
        /// Third discharge level: LEV3 register and byte 0x31.
        /// </summary>
        private int btnEvent_SetDsgCurHigh3(ushort TimeOut)
        {
            int Result = 1;

            if (!BtnUtility.ConvertTextBox(textBoxDsgCurHigh3.Text, out double curr, 0.0, 3000.0))
            {
                Result = 0; //错误
                if (string.IsNullOrEmpty(textBoxDsgCurHigh3.Text))
                {
                    Result = 2; //无数据
                }
            }
            else
            {
                ushort val = (ushort)(30000 + (curr * 10.0));
                if (vmStaticData.CheckPortSerial())
                {
                    this.WaitPatchSetPro3++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_DSG_CUR_HIGH_LEV3, val);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    this.WaitPatchSetPro3++;
                    byte[] buffer = { 0xFF, 0x02, 0x31, 0x00, 0x00, 0x00, 0x00, 0x00 };
                    buffer[3] = BitConverter.GetBytes(val)[1]; //高八位
                    buffer[4] = BitConverter.GetBytes(val)[0]; //低八位
                    RequestEventSend(CANID.E_CANID_SET_DSG_CUR_HIGH, buffer, TimeOut, 8);
                }
                else
                {
                    Result = 0;
                }
            }
            return Result;
        }

        /// <summary>
        /// First of two discharge delays, in thousandths: LEV2 delay register and byte 0x22.
        /// </summary>
        private int btnEvent_SetDsgCurHigh4(ushort TimeOut)
        {
            int Result = 1;

            if (!BtnUtility.ConvertTextBox(textBoxDsgCurHigh4.Text, out double delay, 0.0, 65.535))
            {
                Result = 0; //错误
                if (string.IsNullOrEmpty(textBoxDsgCurHigh4.Text))
                {
                    Result = 2; //无数据
                }
            }
            else
            {
                ushort val = (ushort)Math.Round(delay * 1000.0);
                if (vmStaticData.CheckPortSerial())
                {
                    this.WaitPatchSetPro3++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_DSG_CUR_HIGH_LEV2_DELAY, val);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    this.WaitPatchSetPro3++;
                    byte[] buffer = { 0xFF, 0x02, 0x22, 0x00, 0x00, 0x00, 0x00, 0x00 };
                    buffer[3] = BitConverter.GetBytes(val)[1]; //高八位
                    buffer[4] = BitConverter.GetBytes(val)[0]; //低八位
                    RequestEventSend(CANID.E_CANID_SET_DSG_CUR_HIGH, buffer, TimeOut, 8);
                }
                else
                {
                    Result = 0;
                }
            }
            return Result;
        }

        /// <summary>
        /// The only group here with a second delay. This one targets the LEV3 delay register and
        /// marks the CAN frame with 0x32 instead of 0x22.
        /// </summary>
        private int btnEvent_SetDsgCurHigh5(ushort TimeOut)
        {
            int Result = 1;

            if (!BtnUtility.ConvertTextBox(textBoxDsgCurHigh5.Text, out double delay, 0.0, 65.535))
            {
                Result = 0; //错误
                if (string.IsNullOrEmpty(textBoxDsgCurHigh5.Text))
                {
                    Result = 2; //无数据
                }
            }
            else
            {
                // Example: 0.25 becomes 250, and 65.535, the top of the range, becomes 65535.
                ushort val = (ushort)Math.Round(delay * 1000.0);
                if (vmStaticData.CheckPortSerial())
                {
                    this.WaitPatchSetPro3++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_DSG_CUR_HIGH_LEV3_DELAY, val);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    this.WaitPatchSetPro3++;
                    byte[] buffer = { 0xFF, 0x02, 0x32, 0x00, 0x00, 0x00, 0x00, 0x00 };
                    buffer[3] = BitConverter.GetBytes(val)[1]; //高八位
                    buffer[4] = BitConverter.GetBytes(val)[0]; //低八位
                    RequestEventSend(CANID.E_CANID_SET_DSG_CUR_HIGH, buffer, TimeOut, 8);
                }
                else
                {
                    Result = 0;
                }
            }
            return Result;
        }
        #endregion

        #region Patch Parameter Protect 4
        /// <summary>
        /// Uses the same counting scheme as btnSetPro3_Result, applied to group 4's flag, counter
        /// and result picture. The group 4 setters below raise WaitPatchSetPro4 once per request to
        /// match it.
        /// </summary>
        public void btnSetPro4_Result(int result)
        {
            // A zero flag with any result other than 2 drops the reply and clears the counter.
            if (this.btnSetPro4Flag != 0 || result == 2)
            {
                // 不等于送下去等待状态
                if (result != 1)
                {
                    this.btnSetPro4Flag = result;
                    BtnUtility.BtnResultPic(this.btnSetPro4Result, result);
                    this.WaitPatchSetPro4 = 0;
                }
                else if (this.WaitPatchSetPro4 > 0)
                {
                    // Each reply of 1 removes one outstanding request. The picture changes only
                    // when none remain.
                    this.WaitPatchSetPro4--;
                    if (this.WaitPatchSetPro4 == 0)
                    {
                        this.btnSetPro4Flag = result;
                        BtnUtility.BtnResultPic(this.btnSetPro4Result, result);
                    }
                }
            }
            else
            {
                this.WaitPatchSetPro4 = 0;
            }
        }


        /// <summary>
        /// Sets the first delta-voltage threshold in thousandths, rather than the tenths used for
        /// sum voltage, so the input range shrinks to 0.0 to 65.535.
        /// </summary>
        private int btnEvent_SetDeltaVolt1(ushort TimeOut)
        {
            int Result = 1;

            if (!BtnUtility.ConvertTextBox(textBoxDeltaVolt1.Text, out double volt, 0.0, 65.535))
            {
                Result = 0; //错误
                if (string.IsNullOrEmpty(textBoxDeltaVolt1.Text))
                {
                    Result = 2; //无数据
                }
            }
            else
            {
                // The value is rounded, not truncated: 0.0504 becomes 50 and 0.0506 becomes 51.
                ushort val = (ushort)Math.Round(volt * 1000.0);
                if (vmStaticData.CheckPortSerial())
                {
                    // Delta settings feed group 4's counter.
                    this.WaitPatchSetPro4++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_DELTA_VOLT_LEV1, val);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    this.WaitPatchSetPro4++;
                    byte[] buffer = { 0xFF, 0x02, 0x11, 0x00, 0x00, 0x00, 0x00, 0x00 };
                    buffer[3] = BitConverter.GetBytes(val)[1]; //高八位
                    buffer[4] = BitConverter.GetBytes(val)[0]; //低八位
                    // All four delta-voltage setters share this CAN ID and differ only in byte 2.
                    RequestEventSend(CANID.E_CANID_SET_DELTA_VOLT, buffer, TimeOut, 8);
                }
                else
                {
                    Result = 0;
                }
            }
            return Result;
        }

        /// <summary>
        /// Second delta-voltage level: LEV2 register and byte 0x21.
        /// </summary>
        private int btnEvent_SetDeltaVolt2(ushort TimeOut)
        {
            int Result = 1;

            if (!BtnUtility.ConvertTextBox(textBoxDeltaVolt2.Text, out double volt, 0.0, 65.535))
            {
                Result = 0; //错误
                if (string.IsNullOrEmpty(textBoxDeltaVolt2.Text))
                {
                    Result = 2; //无数据
                }
            }
            else
            {
                ushort val = (ushort)Math.Round(volt * 1000.0);
                if (vmStaticData.CheckPortSerial())
                {
                    this.WaitPatchSetPro4++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_DELTA_VOLT_LEV2, val);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    this.WaitPatchSetPro4++;
                    byte[] buffer = { 0xFF, 0x02, 0x21, 0x00, 0x00, 0x00, 0x00, 0x00 };
                    buffer[3] = BitConverter.GetBytes(val)[1]; //高八位
                    buffer[4] = BitConverter.GetBytes(val)[0]; //低八位
                    RequestEventSend(CANID.E_CANID_SET_DELTA_VOLT, buffer, TimeOut, 8);
                }
                else
                {
                    Result = 0;
                }
            }
            return Result;
        }

        /// <summary>
        /// Third delta-voltage level: LEV3 register and byte 0x31.
        /// </summary>
        private int btnEvent_SetDeltaVolt3(ushort TimeOut)
        {
            int Result = 1;

            if (!BtnUtility.ConvertTextBox(textBoxDeltaVolt3.Text, out double volt, 0.0, 65.535))
            {
                Result = 0; //错误
                if (string.IsNullOrEmpty(textBoxDeltaVolt3.Text))
                {
                    Result = 2; //无数据
                }
            }
            else
            {
                ushort val = (ushort)Math.Round(volt * 1000.0);
                if (vmStaticData.CheckPortSerial())
                {
                    this.WaitPatchSetPro4++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_DELTA_VOLT_LEV3, val);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    this.WaitPatchSetPro4++;
                    byte[] buffer = { 0xFF, 0x02, 0x31, 0x00, 0x00, 0x00, 0x00, 0x00 };
                    buffer[3] = BitConverter.GetBytes(val)[1]; //高八位
                    buffer[4] = BitConverter.GetBytes(val)[0]; //低八位
                    RequestEventSend(CANID.E_CANID_SET_DELTA_VOLT, buffer, TimeOut, 8);
                }
                else
                {
                    Result = 0;
                }
            }
            return Result;
        }

        /// <summary>
        /// Delta-voltage delay: same thousandths scaling as the thresholds, with the LEV2 delay
        /// register and byte 0x22.
        /// </summary>
        private int btnEvent_SetDeltaVolt4(ushort TimeOut)
        {
            int Result = 1;

            if (!BtnUtility.ConvertTextBox(textBoxDeltaVolt4.Text, out double delay, 0.0, 65.535))
            {
                Result = 0; //错误
                if (string.IsNullOrEmpty(textBoxDeltaVolt4.Text))
                {
                    Result = 2; //无数据
                }
            }
            else
            {
                ushort val = (ushort)Math.Round(delay * 1000.0);
                if (vmStaticData.CheckPortSerial())
                {
                    this.WaitPatchSetPro4++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_DELTA_VOLT_LEV2_DELAY, val);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    this.WaitPatchSetPro4++;
                    byte[] buffer = { 0xFF, 0x02, 0x22, 0x00, 0x00, 0x00, 0x00, 0x00 };
                    buffer[3] = BitConverter.GetBytes(val)[1]; //高八位
                    buffer[4] = BitConverter.GetBytes(val)[0]; //低八位
                    RequestEventSend(CANID.E_CANID_SET_DELTA_VOLT, buffer, TimeOut, 8);
                }
                else
                {
                    Result = 0;
                }
            }
            return Result;
        }

        /// <summary>
        /// Sets the first delta-temperature threshold. It is sent unscaled in whole units over the
        /// full 0 to 65535 range, under its own CAN ID.
        /// </summary>
        private int btnEvent_SetDeltaTemp1(ushort TimeOut)
        {
            int Result = 1;

            if (!BtnUtility.ConvertTextBox(textBoxDeltaTemp1.Text, out double temp, 0.0, 65535.0))
            {
                Result = 0; //错误
                if (string.IsNullOrEmpty(textBoxDeltaTemp1.Text))
                {
                    Result = 2; //无数据
                }
            }
            else
            {
                // The cast drops any fraction: 25.9 is sent as 25.
                ushort val = (ushort)temp;
                if (vmStaticData.CheckPortSerial())
                {
                    this.WaitPatchSetPro4++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_DELTA_TEMP_LEV1, val);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    this.WaitPatchSetPro4++;
                    byte[] buffer = { 0xFF, 0x02, 0x11, 0x00, 0x00, 0x00, 0x00, 0x00 };
                    buffer[3] = BitConverter.GetBytes(val)[1]; //高八位
                    buffer[4] = BitConverter.GetBytes(val)[0]; //低八位
                    // Uses byte 0x11 like the other first-level settings, but under the
                    // delta-temperature ID.
                    RequestEventSend(CANID.E_CANID_SET_DELTA_TEMP, buffer, TimeOut, 8);
                }
                else
                {
                    Result = 0;
                }
            }
            return Result;
        }
        #endregion
    }
}
