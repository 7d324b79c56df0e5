/*
 * Checks the limit values typed into the write-data form and sends each one to the device. When
 * the serial port is active it goes out as a single Modbus register write; when the CAN port is
 * active it goes out as an eight-byte CAN frame. Each setter parses its text box, turns the number
 * into a 16-bit value, raises its group's pending-reply counter and issues the request. It returns
 * 1 when a request went out, 2 for an empty box, and 0 for a bad value or no usable port. The
 * delta setters feed WaitPatchSetPro4, the MOS and SOC setters WaitPatchSetPro5, the charge
 * setters WaitPatchSetPro6 and the discharge setters WaitPatchSetPro7. The btnSetPro5/6/7_Result
 * handlers use those counters to settle each group's flag and result picture.
 */
using static SyneTia.Comm.CanProtocols;
using static SyneTia.Comm.ModbusRtu;
using SyneTia.Model;
using System;
using System.Windows.Forms;

namespace SyneTia.Forms
{
    /// <summary>
    /// Winform:Writedata
    /// </summary>
    public partial class FrmWriteData : Form
    {
        /// <summary>
        /// 按钮设置事件_delta温度2
        /// </summary>
        /// <param name="TimeOut">等待超时时间</param>
        /// <returns>0为失败,1为成功,2为空数据</returns>
        private int btnEvent_SetDeltaTemp2(ushort TimeOut)
        {
            // Starts as success. Only a failed conversion or the lack of both ports lowers it.
            int result = 1;
            // The bounds passed are 0 and 65535, the full range of the ushort the value is cast to
            // below.
            if (!BtnUtility.ConvertTextBox(textBoxDeltaTemp2.Text, out double tx_value, 0d, 65535d))
            {
                result = 0;
                // A failed conversion is split in two here. An empty box is reported as 2 so the
                // caller can tell "nothing to send" from a bad value, while text that will not
                // convert stays 0.
                if (string.IsNullOrEmpty(textBoxDeltaTemp2.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // The level value is sent without scale or offset. The cast drops any fraction, so
                // 12.9 goes out as 12.
                ushort txdata = (ushort)tx_value;
                // Serial is checked first. If it passes, the CAN branch is never tried, even when
                // a CAN port is also open.
                if (ViewModel.vmStaticData.CheckPortSerial())
                {
                    // The counter is raised only on a branch that actually sends, so each count
                    // stands for one request whose acknowledgement is still expected.
                    WaitPatchSetPro4++;
                    // On the Modbus path the value goes straight to the LEV2 register. TimeOut is
                    // not used on this path.
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_DELTA_TEMP_LEV2, txdata);
                }
                else if (ViewModel.vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro4++;
                    // The frame has eight bytes: three fixed leading bytes, the value in bytes 3
                    // and 4, and zeros in bytes 5 to 7. Byte 2 is what differs between the setters
                    // sharing E_CANID_SET_DELTA_TEMP: 0x21 here, 0x31 for level 3 and 0x22 for the
                    // delay.
                    byte[] txbuf = { 0xff, 0x02, 0x21, 0, 0, 0, 0, 0 };
                    // BitConverter returns bytes in machine order. On a little-endian PC index 1
                    // is the high byte, so the frame carries the value high byte first: for 300
                    // (0x012C), byte 3 is 0x01 and byte 4 is 0x2C.
                    txbuf[3] = BitConverter.GetBytes(txdata)[1];
                    txbuf[4] = BitConverter.GetBytes(txdata)[0];
                    // The timeout is only passed on the CAN path. The final 8 is the frame length
                    // and matches txbuf.
                    RequestEventSend(CANID.E_CANID_SET_DELTA_TEMP, txbuf, TimeOut, 8);
                }
                else
                {
                    // With neither port available nothing is sent and the counter is left
                    // unchanged.
                    result = 0;
                }
            }
            // A 1 means only that a request was issued. Whether the device accepted it shows up
            // later through the group counter.
            return result;
        }

        /// <summary>
        /// 按钮设置事件_delta温度3
        /// </summary>
        /// <param name="TimeOut">等待超时时间</param>
        /// <returns>0为失败,1为成功,2为空数据</returns>
        private int btnEvent_SetDeltaTemp3(ushort TimeOut)
        {
            int result = 1;
            // This uses the same unscaled 0 to 65535 range and the same empty-box handling as the
            // level-2 setter.
            if (!BtnUtility.ConvertTextBox(textBoxDeltaTemp3.Text, out double tx_value, 0d, 65535d))
            {
                result = 0;
                if (string.IsNullOrEmpty(textBoxDeltaTemp3.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // Unscaled, as for level 2, with any fraction truncated by the cast.
                ushort txdata = (ushort)tx_value;
                if (ViewModel.vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetPro4++;
                    // Serial path: the level-3 register.
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_DELTA_TEMP_LEV3, txdata);
                }
                else if (ViewModel.vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro4++;
                    // Only byte 2 (0x31) differs from the level-2 frame. The CAN id, length and
                    // value layout are the same.
                    byte[] txbuf = { 0xff, 0x02, 0x31, 0, 0, 0, 0, 0 };
                    txbuf[3] = BitConverter.GetBytes(txdata)[1];
                    txbuf[4] = BitConverter.GetBytes(txdata)[0];
                    RequestEventSend(CANID.E_CANID_SET_DELTA_TEMP, txbuf, TimeOut, 8);
                }
                else
                {
                    // No port: the result is 0 and WaitPatchSetPro4 is not touched.
                    result = 0;
                }
            }
            return result;
        }

        /// <summary>
        /// 按钮设置事件_delta温度4延时
        /// </summary>
        /// <param name="TimeOut">等待超时时间</param>
        /// <returns>0为失败,1为成功,2为空数据</returns>
        private int btnEvent_SetDeltaTemp4(ushort TimeOut)
        {
            int result = 1;
            // The upper bound is 65.535 rather than 65535 because the value is multiplied by 1000
            // before the cast.
            if (!BtnUtility.ConvertTextBox(textBoxDeltaTemp4.Text, out double tx_value, 0d, 65.535))
            {
                result = 0;
                if (string.IsNullOrEmpty(textBoxDeltaTemp4.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // The delay is typed in seconds with three decimals and sent in thousandths. 2.5
                // becomes 2500, and the upper bound 65.535 becomes 65535, which still fits a
                // ushort. It is rounded, so a binary value just under a whole thousandth keeps
                // its count.
                ushort txdata = (ushort)Math.Round(tx_value * 1000);
                if (ViewModel.vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetPro4++;
                    // The delay goes to the LEV2_DELAY register, even though this setter is
                    // numbered 4.
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_DELTA_TEMP_LEV2_DELAY, txdata);
                }
                else if (ViewModel.vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro4++;
                    // Byte 2 is 0x22, which marks the delay frame under the same CAN id as the
                    // delta levels.
                    byte[] txbuf = { 0xff, 0x02, 0x22, 0, 0, 0, 0, 0 };
                    txbuf[3] = BitConverter.GetBytes(txdata)[1];
                    txbuf[4] = BitConverter.GetBytes(txdata)[0];
                    RequestEventSend(CANID.E_CANID_SET_DELTA_TEMP, txbuf, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }
            }
            // The delay counts against the same WaitPatchSetPro4 as the three delta levels.
            return result;
        }

        /// <summary>
        /// 按钮设置事件_结果反馈5
        /// </summary>
        /// <param name="result">0为失败,1为成功</param>
        public void btnSetPro5_Result(int result)
        {
            // Replies are acted on only while the group flag is nonzero or when the result is 2.
            // Once a 0 has been recorded the flag is 0, so later 1s fall to the else branch, and a
            // failure stands until a 2 arrives.
            if (btnSetPro5Flag != 0 || result == 2)
            {
                // Any value other than 1 (a 0 or a 2) is shown at once and stops the count.
                if (result != 1)
                {
                    btnSetPro5Flag = result;
                    BtnUtility.BtnResultPic(btnSetPro5Result, result);
                    // Because the counter is cleared here, a 2 must arrive before this group's
                    // setters raise it. A 2 arriving after the sends would wipe the pending
                    // acknowledgements.
                    WaitPatchSetPro5 = 0;
                }
                else
                {
                    // A 1 with nothing pending is ignored, which keeps the counter from going
                    // below zero.
                    if (WaitPatchSetPro5 > 0)
                    {
                        WaitPatchSetPro5--;
                        // Only the last acknowledgement updates the flag and picture. With three
                        // requests sent, the first two 1s take the counter from 3 to 2 to 1, and
                        // the third brings it to 0 and sets the flag to 1.
                        if (WaitPatchSetPro5 == 0)
                        {
                            btnSetPro5Flag = result;
                            BtnUtility.BtnResultPic(btnSetPro5Result, result);
                        }
                    }
                }
            }
            else
            {
                // Reached when the flag is 0 and the result is 0 or 1. The group has already
                // failed, so the pending count is dropped.
                WaitPatchSetPro5 = 0;
            }
        }

        /// <summary>
        /// 按钮设置事件_mos温度1高
        /// </summary>
        /// <param name="TimeOut">等待超时时间</param>
        /// <returns>0为失败,1为成功,2为空数据</returns>
        private int btnEvent_SetMosTHigh1(ushort TimeOut)
        {
            int result = 1;
            // Temperatures are accepted from -40 to 65495, so adding the offset of 40 below lands
            // in 0 to 65535.
            if (!BtnUtility.ConvertTextBox(textBoxMosTHigh1.Text, out double tx_value, -40d, 65495d))
            {
                result = 0;
                if (string.IsNullOrEmpty(textBoxMosTHigh1.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // The offset of 40 lets negative temperatures fit an unsigned field: -40 becomes 0
                // and 25 becomes 65. The cast truncates, so 25.9 also becomes 65.
                ushort txdata = (ushort)(tx_value + 40);
                if (ViewModel.vmStaticData.CheckPortSerial())
                {
                    // MOS setters count against WaitPatchSetPro5, the counter settled by
                    // btnSetPro5_Result.
                    WaitPatchSetPro5++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_MOS_TEMP_HIGH_LEV1, txdata);
                }
                else if (ViewModel.vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro5++;
                    // Every level-1 setter in this file puts 0x11 in byte 2. Here the CAN id
                    // E_CANID_SET_MOS_TEMP_HIGH is what separates it from the other groups.
                    byte[] txbuf = { 0xff, 0x02, 0x11, 0, 0, 0, 0, 0 };
                    // As in every frame here, the high byte goes into byte 3 and the low byte into
                    // byte 4. For 65 that is 0x00 then 0x41.
                    txbuf[3] = BitConverter.GetBytes(txdata)[1];
                    txbuf[4] = BitConverter.GetBytes(txdata)[0];
                    RequestEventSend(CANID.E_CANID_SET_MOS_TEMP_HIGH, txbuf, TimeOut, 8);
                }
                else
                {
                    // No port: the result is 0 and the group counter stays as it was.
                    result = 0;
                }
            }
            return result;
        }

        /// <summary>
        /// 按钮设置事件_mos温度2高
        /// </summary>
        /// <param name="TimeOut">等待超时时间</param>
        /// <returns>0为失败,1为成功,2为空数据</returns>
        private int btnEvent_SetMosTHigh2(ushort TimeOut)
        {
            int result = 1;
            // Same -40 to 65495 range as level 1, again so the offset value fits a ushort.
            if (!BtnUtility.ConvertTextBox(textBoxMosTHigh2.Text, out double tx_value, -40d, 65495d))
            {
                result = 0;
                if (string.IsNullOrEmpty(textBoxMosTHigh2.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // 0 degrees is sent as 40.
                ushort txdata = (ushort)(tx_value + 40);
                if (ViewModel.vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetPro5++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_MOS_TEMP_HIGH_LEV2, txdata);
                }
                else if (ViewModel.vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro5++;
                    // Byte 2 is 0x21, the level-2 marker also used by the delta, SOC and charge
                    // frames.
                    byte[] txbuf = { 0xff, 0x02, 0x21, 0, 0, 0, 0, 0 };
                    txbuf[3] = BitConverter.GetBytes(txdata)[1];
                    txbuf[4] = BitConverter.GetBytes(txdata)[0];
                    RequestEventSend(CANID.E_CANID_SET_MOS_TEMP_HIGH, txbuf, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }
            }
            return result;
        }

        /// <summary>
        /// 按钮设置事件_mos温度3高
        /// </summary>
        /// <param name="TimeOut">等待超时时间</param>
        /// <returns>0为失败,1为成功,2为空数据</returns>
        private int btnEvent_SetMosTHigh3(ushort TimeOut)
        {
            int result = 1;
            // Same limits as the other MOS levels.
            if (!BtnUtility.ConvertTextBox(textBoxMosTHigh3.Text, out double tx_value, -40d, 65495d))
            {
                result = 0;
                if (string.IsNullOrEmpty(textBoxMosTHigh3.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // Offset encoding again: 85 degrees is sent as 125.
                ushort txdata = (ushort)(tx_value + 40);
                if (ViewModel.vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetPro5++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_MOS_TEMP_HIGH_LEV3, txdata);
                }
                else if (ViewModel.vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro5++;
                    // Byte 2 is 0x31 for level 3.
                    byte[] txbuf = { 0xff, 0x02, 0x31, 0, 0, 0, 0, 0 };
                    txbuf[3] = BitConverter.GetBytes(txdata)[1];
                    txbuf[4] = BitConverter.GetBytes(txdata)[0];
                    RequestEventSend(CANID.E_CANID_SET_MOS_TEMP_HIGH, txbuf, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }
            }
            return result;
        }

        /// <summary>
        /// 按钮设置事件_mos温度4高延时
        /// </summary>
        /// <param name="TimeOut">等待超时时间</param>
        /// <returns>0为失败,1为成功,2为空数据</returns>
        private int btnEvent_SetMosTHigh4(ushort TimeOut)
        {
            int result = 1;
            // This is a delay, not a temperature. There is no -40 offset, and the range is the
            // same 0 to 65.535 as the other delay setters.
            if (!BtnUtility.ConvertTextBox(textBoxMosTHigh4.Text, out double tx_value, 0d, 65.535))
            {
                result = 0;
                if (string.IsNullOrEmpty(textBoxMosTHigh4.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // Thousandths of the typed value, rounded: 3 becomes 3000 and 0.001 becomes 1.
                ushort txdata = (ushort)Math.Round(tx_value * 1000);
                if (ViewModel.vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetPro5++;
                    // Serial path: the LEV2_DELAY register of the MOS high group.
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_MOS_TEMP_HIGH_LEV2_DELAY, txdata);
                }
                else if (ViewModel.vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro5++;
                    // Byte 2 is 0x22, the same delay marker as the other groups, under the
                    // MOS-high CAN id.
                    byte[] txbuf = { 0xff, 0x02, 0x22, 0, 0, 0, 0, 0 };
                    txbuf[3] = BitConverter.GetBytes(txdata)[1];
                    txbuf[4] = BitConverter.GetBytes(txdata)[0];
                    RequestEventSend(CANID.E_CANID_SET_MOS_TEMP_HIGH, txbuf, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }
            }
            return result;
        }

        /// <summary>
        /// 按钮设置事件_soc下限1
        /// </summary>
        /// <param name="TimeOut">等待超时时间</param>
        /// <returns>0为失败,1为成功,2为空数据</returns>
        private int btnEvent_SetSocLow1(ushort TimeOut)
        {
            int result = 1;
            // SOC is limited to 0 to 100 and multiplied by 10 below, so the largest value sent is
            // 1000.
            if (!BtnUtility.ConvertTextBox(textBoxSocLow1.Text, out double tx_value, 0d, 100d))
            {
                result = 0;
                if (string.IsNullOrEmpty(textBoxSocLow1.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // The value is in tenths of a percent: 15 becomes 150 and 12.5 becomes 125. The
                // cast truncates rather than rounds, unlike the delay setters.
                ushort txdata = (ushort)(tx_value * 10);
                if (ViewModel.vmStaticData.CheckPortSerial())
                {
                    // SOC setters share WaitPatchSetPro5 with the MOS setters, so one group result
                    // in btnSetPro5_Result covers both kinds.
                    WaitPatchSetPro5++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_SOC_LOW_LEV1, txdata);
                }
                else if (ViewModel.vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro5++;
                    // Byte 2 is 0x11 again. E_CANID_SET_SOC_LOW separates this frame from the MOS
                    // level-1 frame.
                    byte[] txbuf = { 0xff, 0x02, 0x11, 0, 0, 0, 0, 0 };
                    txbuf[3] = BitConverter.GetBytes(txdata)[1];
                    txbuf[4] = BitConverter.GetBytes(txdata)[0];
                    RequestEventSend(CANID.E_CANID_SET_SOC_LOW, txbuf, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }
            }
            return result;
        }

        /// <summary>
        /// 按钮设置事件_soc下限2
        /// </summary>
        /// <param name="TimeOut">等待超时时间</param>
        /// <returns>0为失败,1为成功,2为空数据</returns>
        private int btnEvent_SetSocLow2(ushort TimeOut)
        {
            int result = 1;
            // Same 0 to 100 range as SOC level 1.
            if (!BtnUtility.ConvertTextBox(textBoxSocLow2.Text, out double tx_value, 0d, 100d))
            {
                result = 0;
                if (string.IsNullOrEmpty(textBoxSocLow2.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // Same tenths scaling: 20 goes out as 200.
                ushort txdata = (ushort)(tx_value * 10);
                if (ViewModel.vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetPro5++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_SOC_LOW_LEV2, txdata);
                }
                else if (ViewModel.vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro5++;
                    // Level-2 marker 0x21 under the SOC CAN id.
                    byte[] txbuf = { 0xff, 0x02, 0x21, 0, 0, 0, 0, 0 };
                    txbuf[3] = BitConverter.GetBytes(txdata)[1];
                    txbuf[4] = BitConverter.GetBytes(txdata)[0];
                    RequestEventSend(CANID.E_CANID_SET_SOC_LOW, txbuf, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }
            }
            return result;
        }

        /// <summary>
        /// 按钮设置事件_soc下限3
        /// </summary>
        /// <param name="TimeOut">等待超时时间</param>
        /// <returns>0为失败,1为成功,2为空数据</returns>
        private int btnEvent_SetSocLow3(ushort TimeOut)
        {
            int result = 1;
            // Same 0 to 100 range and empty-box handling as the other SOC levels.
            if (!BtnUtility.ConvertTextBox(textBoxSocLow3.Text, out double tx_value, 0d, 100d))
            {
                result = 0;
                if (string.IsNullOrEmpty(textBoxSocLow3.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // Tenths again: 5 goes out as 50.
                ushort txdata = (ushort)(tx_value * 10);
                if (ViewModel.vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetPro5++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_SOC_LOW_LEV3, txdata);
                }
                else if (ViewModel.vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro5++;
                    // Level-3 marker 0x31 under the SOC CAN id.
                    byte[] txbuf = { 0xff, 0x02, 0x31, 0, 0, 0, 0, 0 };
                    txbuf[3] = BitConverter.GetBytes(txdata)[1];
                    txbuf[4] = BitConverter.GetBytes(txdata)[0];
                    RequestEventSend(CANID.E_CANID_SET_SOC_LOW, txbuf, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }
            }
            return result;
        }

        /// <summary>
        /// 按钮设置事件_soc下限4延时
        /// </summary>
        /// <param name="TimeOut">等待超时时间</param>
        /// <returns>0为失败,1为成功,2为空数据</returns>
        private int btnEvent_SetSocLow4(ushort TimeOut)
        {
            int result = 1;
            // This is a time, so the limit is the delay range, not the 0 to 100 SOC range.
            if (!BtnUtility.ConvertTextBox(textBoxSocLow4.Text, out double tx_value, 0d, 65.535))
            {
                result = 0;
                if (string.IsNullOrEmpty(textBoxSocLow4.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // Thousandths with rounding, like the other delays: 10 seconds becomes 10000.
                ushort txdata = (ushort)Math.Round(tx_value * 1000);
                if (ViewModel.vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetPro5++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_SOC_LOW_LEV2_DELAY, txdata);
                }
                else if (ViewModel.vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro5++;
                    byte[] txbuf = { 0xff, 0x02, 0x22, 0, 0, 0, 0, 0 };
                    txbuf[3] = BitConverter.GetBytes(txdata)[1];
                    txbuf[4] = BitConverter.GetBytes(txdata)[0];
                    // The delay shares E_CANID_SET_SOC_LOW with the three SOC levels. Byte 2
                    // (0x22) tells it apart.
                    RequestEventSend(CANID.E_CANID_SET_SOC_LOW, txbuf, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }
            }
            return result;
        }

        /// <summary>
        /// 按钮设置事件_结果反馈6
        /// </summary>
        /// <param name="result">0为失败,1为成功</param>
        public void btnSetPro6_Result(int result)
        {
            // Same gate and counting rules as btnSetPro5_Result, applied to the flag, picture and
            // counter of the charge-temperature group.
            if (btnSetPro6Flag != 0 || result == 2)
            {
                if (result != 1)
                {
                    btnSetPro6Flag = result;
                    BtnUtility.BtnResultPic(btnSetPro6Result, result);
                    // A 0 or 2 resets the count. Acknowledgements already counted for this group
                    // are discarded.
                    WaitPatchSetPro6 = 0;
                }
                else
                {
                    // A stray 1 with nothing pending changes nothing.
                    if (WaitPatchSetPro6 > 0)
                    {
                        WaitPatchSetPro6--;
                        // The group is marked successful only when the last outstanding request
                        // has been acknowledged.
                        if (WaitPatchSetPro6 == 0)
                        {
                            btnSetPro6Flag = result;
                            BtnUtility.BtnResultPic(btnSetPro6Result, result);
                        }
                    }
                }
            }
            else
            {
                // The group has already failed, so the counter is dropped and later 1s are
                // ignored.
                WaitPatchSetPro6 = 0;
            }
        }

        /// <summary>
        /// 按钮设置事件_chg温度1高
        /// </summary>
        /// <param name="TimeOut">等待超时时间</param>
        /// <returns>0为失败,1为成功,2为空数据</returns>
        private int btnEvent_SetChgTHigh1(ushort TimeOut)
        {
            int result = 1;
            // Same -40 lower limit and offset scheme as the MOS setters.
            if (!BtnUtility.ConvertTextBox(textBoxChgTempHigh1.Text, out double tx_value, -40d, 65495d))
            {
                result = 0;
                if (string.IsNullOrEmpty(textBoxChgTempHigh1.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // Offset by 40: -10 degrees is sent as 30.
                ushort txdata = (ushort)(tx_value + 40);
                if (ViewModel.vmStaticData.CheckPortSerial())
                {
                    // Charge high and charge low setters both count against WaitPatchSetPro6.
                    WaitPatchSetPro6++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_CHG_TEMP_HIGH_LEV1, txdata);
                }
                else if (ViewModel.vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro6++;
                    // Level-1 marker 0x11 under the charge-high CAN id.
                    byte[] txbuf = { 0xff, 0x02, 0x11, 0, 0, 0, 0, 0 };
                    txbuf[3] = BitConverter.GetBytes(txdata)[1];
                    txbuf[4] = BitConverter.GetBytes(txdata)[0];
                    RequestEventSend(CANID.E_CANID_SET_CHG_TEMP_HIGH, txbuf, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }
            }
            return result;
        }

        /// <summary>
        /// 按钮设置事件_chg温度2高
        /// </summary>
        /// <param name="TimeOut">等待超时时间</param>
        /// <returns>0为失败,1为成功,2为空数据</returns>
        private int btnEvent_SetChgTHigh2(ushort TimeOut)
        {
            int result = 1;
            if (!BtnUtility.ConvertTextBox(textBoxChgTempHigh2.Text, out double tx_value, -40d, 65495d))
            {
                result = 0;
                if (string.IsNullOrEmpty(textBoxChgTempHigh2.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // Offset by 40: 50 degrees is sent as 90.
                ushort txdata = (ushort)(tx_value + 40);
                if (ViewModel.vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetPro6++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_CHG_TEMP_HIGH_LEV2, txdata);
                }
                else if (ViewModel.vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro6++;
                    // Level-2 marker 0x21 under the charge-high CAN id.
                    byte[] txbuf = { 0xff, 0x02, 0x21, 0, 0, 0, 0, 0 };
                    txbuf[3] = BitConverter.GetBytes(txdata)[1];
                    txbuf[4] = BitConverter.GetBytes(txdata)[0];
                    RequestEventSend(CANID.E_CANID_SET_CHG_TEMP_HIGH, txbuf, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }
            }
            return result;
        }

        /// <summary>
        /// 按钮设置事件_chg温度3高
        /// </summary>
        /// <param name="TimeOut">等待超时时间</param>
        /// <returns>0为失败,1为成功,2为空数据</returns>
        private int btnEvent_SetChgTHigh3(ushort TimeOut)
        {
            int result = 1;
            if (!BtnUtility.ConvertTextBox(textBoxChgTempHigh3.Text, out double tx_value, -40d, 65495d))
            {
                result = 0;
                if (string.IsNullOrEmpty(textBoxChgTempHigh3.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // Offset by 40: 60 degrees is sent as 100.
                ushort txdata = (ushort)(tx_value + 40);
                if (ViewModel.vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetPro6++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_CHG_TEMP_HIGH_LEV3, txdata);
                }
                else if (ViewModel.vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro6++;
                    // Level-3 marker 0x31 under the charge-high CAN id.
                    byte[] txbuf = { 0xff, 0x02, 0x31, 0, 0, 0, 0, 0 };
                    txbuf[3] = BitConverter.GetBytes(txdata)[1];
                    txbuf[4] = BitConverter.GetBytes(txdata)[0];
                    RequestEventSend(CANID.E_CANID_SET_CHG_TEMP_HIGH, txbuf, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }
            }
            return result;
        }

        /// <summary>
        /// 按钮设置事件_chg温度4高延时
        /// </summary>
        /// <param name="TimeOut">等待超时时间</param>
        /// <returns>0为失败,1为成功,2为空数据</returns>
        private int btnEvent_SetChgTHigh4(ushort TimeOut)
        {
            int result = 1;
            // Delay range again, without the temperature offset.
            if (!BtnUtility.ConvertTextBox(textBoxChgTempHigh4.Text, out double tx_value, 0d, 65.535))
            {
                result = 0;
                if (string.IsNullOrEmpty(textBoxChgTempHigh4.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // Thousandths, rounded: 2.5 becomes 2500.
                ushort txdata = (ushort)Math.Round(tx_value * 1000);
                if (ViewModel.vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetPro6++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_CHG_TEMP_HIGH_LEV2_DELAY, txdata);
                }
                else if (ViewModel.vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro6++;
                    // Delay marker 0x22 under the charge-high CAN id.
                    byte[] txbuf = { 0xff, 0x02, 0x22, 0, 0, 0, 0, 0 };
                    txbuf[3] = BitConverter.GetBytes(txdata)[1];
                    txbuf[4] = BitConverter.GetBytes(txdata)[0];
                    RequestEventSend(CANID.E_CANID_SET_CHG_TEMP_HIGH, txbuf, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }
            }
            return result;
        }

        /// <summary>
        /// 按钮设置事件_chg温度1低
        /// </summary>
        /// <param name="TimeOut">等待超时时间</param>
        /// <returns>0为失败,1为成功,2为空数据</returns>
        private int btnEvent_SetChgTLow1(ushort TimeOut)
        {
            int result = 1;
            // The low-temperature limits use the same -40 lower bound and offset as the high ones.
            if (!BtnUtility.ConvertTextBox(textBoxChgTempLow1.Text, out double tx_value, -40d, 65495d))
            {
                result = 0;
                if (string.IsNullOrEmpty(textBoxChgTempLow1.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // Offset by 40: 0 degrees is sent as 40, and -20 as 20.
                ushort txdata = (ushort)(tx_value + 40);
                if (ViewModel.vmStaticData.CheckPortSerial())
                {
                    // Same counter as the charge-high setters, so one result settles charge high
                    // and charge low together.
                    WaitPatchSetPro6++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_CHG_TEMP_LOW_LEV1, txdata);
                }
                else if (ViewModel.vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro6++;
                    // Level-1 marker 0x11, now under E_CANID_SET_CHG_TEMP_LOW.
                    byte[] txbuf = { 0xff, 0x02, 0x11, 0, 0, 0, 0, 0 };
                    txbuf[3] = BitConverter.GetBytes(txdata)[1];
                    txbuf[4] = BitConverter.GetBytes(txdata)[0];
                    RequestEventSend(CANID.E_CANID_SET_CHG_TEMP_LOW, txbuf, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }
            }
            return result;
        }

        /// <summary>
        /// 按钮设置事件_chg温度2低
        /// </summary>
        /// <param name="TimeOut">等待超时时间</param>
        /// <returns>0为失败,1为成功,2为空数据</returns>
        private int btnEvent_SetChgTLow2(ushort TimeOut)
        {
            int result = 1;
            if (!BtnUtility.ConvertTextBox(textBoxChgTempLow2.Text, out double tx_value, -40d, 65495d))
            {
                result = 0;
                if (string.IsNullOrEmpty(textBoxChgTempLow2.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // Offset by 40: -5 degrees is sent as 35.
                ushort txdata = (ushort)(tx_value + 40);
                if (ViewModel.vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetPro6++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_CHG_TEMP_LOW_LEV2, txdata);
                }
                else if (ViewModel.vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro6++;
                    // Level-2 marker 0x21 under the charge-low CAN id.
                    byte[] txbuf = { 0xff, 0x02, 0x21, 0, 0, 0, 0, 0 };
                    txbuf[3] = BitConverter.GetBytes(txdata)[1];
                    txbuf[4] = BitConverter.GetBytes(txdata)[0];
                    RequestEventSend(CANID.E_CANID_SET_CHG_TEMP_LOW, txbuf, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }
            }
            return result;
        }

        /// <summary>
        /// 按钮设置事件_chg温度3低
        /// </summary>
        /// <param name="TimeOut">等待超时时间</param>
        /// <returns>0为失败,1为成功,2为空数据</returns>
        private int btnEvent_SetChgTLow3(ushort TimeOut)
        {
            int result = 1;
            if (!BtnUtility.ConvertTextBox(textBoxChgTempLow3.Text, out double tx_value, -40d, 65495d))
            {
                result = 0;
                if (string.IsNullOrEmpty(textBoxChgTempLow3.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // Offset by 40: -15 degrees is sent as 25.
                ushort txdata = (ushort)(tx_value + 40);
                if (ViewModel.vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetPro6++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_CHG_TEMP_LOW_LEV3, txdata);
                }
                else if (ViewModel.vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro6++;
                    // Level-3 marker 0x31 under the charge-low CAN id.
                    byte[] txbuf = { 0xff, 0x02, 0x31, 0, 0, 0, 0, 0 };
                    txbuf[3] = BitConverter.GetBytes(txdata)[1];
                    txbuf[4] = BitConverter.GetBytes(txdata)[0];
                    RequestEventSend(CANID.E_CANID_SET_CHG_TEMP_LOW, txbuf, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }
            }
            return result;
        }

        /// <summary>
        /// 按钮设置事件_chg温度4低延时
        /// </summary>
        /// <param name="TimeOut">等待超时时间</param>
        /// <returns>0为失败,1为成功,2为空数据</returns>
        private int btnEvent_SetChgTLow4(ushort TimeOut)
        {
            int result = 1;
            if (!BtnUtility.ConvertTextBox(textBoxChgTempLow4.Text, out double tx_value, 0d, 65.535))
            {
                result = 0;
                if (string.IsNullOrEmpty(textBoxChgTempLow4.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // Thousandths, rounded: 1 second becomes 1000.
                ushort txdata = (ushort)Math.Round(tx_value * 1000);
                if (ViewModel.vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetPro6++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_CHG_TEMP_LOW_LEV2_DELAY, txdata);
                }
                else if (ViewModel.vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro6++;
                    // Delay marker 0x22 under the charge-low CAN id.
                    byte[] txbuf = { 0xff, 0x02, 0x22, 0, 0, 0, 0, 0 };
                    txbuf[3] = BitConverter.GetBytes(txdata)[1];
                    txbuf[4] = BitConverter.GetBytes(txdata)[0];
                    RequestEventSend(CANID.E_CANID_SET_CHG_TEMP_LOW, txbuf, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }
            }
            return result;
        }

        /// <summary>
        /// 按钮设置事件_结果反馈7
        /// </summary>
        /// <param name="result">0为失败,1为成功</param>
        public void btnSetPro7_Result(int result)
        {
            // Same gate as the other group handlers. On top of that, this handler clears
            // ConfigAllFlag and reports a set-all run with a message box.
            if (btnSetPro7Flag != 0 || result == 2)
            {
                if (result != 1)
                {
                    btnSetPro7Flag = result;
                    BtnUtility.BtnResultPic(btnSetPro7Result, result);
                    // Only an explicit 0 reports set-all failure. A 2 updates the picture but
                    // leaves ConfigAllFlag set.
                    if (result == 0)
                    {
                        if (ConfigAllFlag)
                        {
                            // The flag is cleared before the message box, so one run produces only
                            // one message.
                            ConfigAllFlag = false;
                            // The message language follows the language check: Chinese text, or
                            // English otherwise.
                            if (ViewModel.vmStaticData.CheckLangIsChinese())
                            {
                                MessageBox.Show("设置失败", "一键设置");
                            }
                            else
                            {
                                MessageBox.Show("Setting failed", "Set All");
                            }
                        }
                    }
                    // Same reset as in the other handlers: any pending group-7 acknowledgements
                    // are dropped after a 0 or 2.
                    WaitPatchSetPro7 = 0;
                }
                else
                {
                    // A 1 with nothing pending is ignored.
                    if (WaitPatchSetPro7 > 0)
                    {
                        WaitPatchSetPro7--;
                        if (WaitPatchSetPro7 == 0)
                        {
                            btnSetPro7Flag = result;
                            BtnUtility.BtnResultPic(btnSetPro7Result, result);
                            // When the last group-7 acknowledgement arrives during a set-all run,
                            // the whole run is judged here.
                            if (ConfigAllFlag)
                            {
                                ConfigAllFlag = false;
                                // All thirteen flags, seven Pro and six Param, must be nonzero. A
                                // 0 in any one of them turns the message into failure.
                                bool isall = (btnSetPro7Flag != 0) && (btnSetPro6Flag != 0) && (btnSetPro5Flag != 0) &&
                                    (btnSetPro4Flag != 0) && (btnSetPro3Flag != 0) && (btnSetPro2Flag != 0) && (btnSetPro1Flag != 0) &&
                                    (btnSetParam6Flag != 0) && (btnSetParam5Flag != 0) && (btnSetParam4Flag != 0) && (btnSetParam3Flag != 0) && (btnSetParam2Flag != 0) && (btnSetParam1Flag != 0);
                                if (isall)
                                {
                                    if (ViewModel.vmStaticData.CheckLangIsChinese())
                                    {
                                        MessageBox.Show("设置成功", "一键设置");
                                    }
                                    else
                                    {
                                        MessageBox.Show("Setting success", "Set All");
                                    }
                                }
                                else
                                {
                                    if (ViewModel.vmStaticData.CheckLangIsChinese())
                                    {
                                        MessageBox.Show("设置失败", "一键设置");
                                    }
                                    else
                                    {
                                        MessageBox.Show("Setting failed", "Set All");
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Group 7 has already failed, so its pending count is dropped and later
                // acknowledgements are ignored.
                WaitPatchSetPro7 = 0;
            }
        }

        /// <summary>
        /// 按钮设置事件_dsg温度1高
        /// </summary>
        /// <param name="TimeOut">等待超时时间</param>
        /// <returns>0为失败,1为成功,2为空数据</returns>
        private int btnEvent_SetDsgTHigh1(ushort TimeOut)
        {
            int result = 1;
            // Same -40 to 65495 range and offset as the other temperature setters.
            if (!BtnUtility.ConvertTextBox(textBoxDsgTempHigh1.Text, out double tx_value, -40d, 65495d))
            {
                result = 0;
                if (string.IsNullOrEmpty(textBoxDsgTempHigh1.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // Offset by 40: 45 degrees is sent as 85.
                ushort txdata = (ushort)(tx_value + 40);
                if (ViewModel.vmStaticData.CheckPortSerial())
                {
                    // Discharge setters count against WaitPatchSetPro7, whose handler also decides
                    // the set-all outcome.
                    WaitPatchSetPro7++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_DSG_TEMP_HIGH_LEV1, txdata);
                }
                else if (ViewModel.vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro7++;
                    // Level-1 marker 0x11 under the discharge-high CAN id.
                    byte[] txbuf = { 0xff, 0x02, 0x11, 0, 0, 0, 0, 0 };
                    txbuf[3] = BitConverter.GetBytes(txdata)[1];
                    txbuf[4] = BitConverter.GetBytes(txdata)[0];
                    RequestEventSend(CANID.E_CANID_SET_DSG_TEMP_HIGH, txbuf, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }
            }
            return result;
        }

        /// <summary>
        /// 按钮设置事件_dsg温度2高
        /// </summary>
        /// <param name="TimeOut">等待超时时间</param>
        /// <returns>0为失败,1为成功,2为空数据</returns>
        private int btnEvent_SetDsgTHigh2(ushort TimeOut)
        {
            int result = 1;
            if (!BtnUtility.ConvertTextBox(textBoxDsgTempHigh2.Text, out double tx_value, -40d, 65495d))
            {
                result = 0;
                if (string.IsNullOrEmpty(textBoxDsgTempHigh2.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // Offset by 40: 70 degrees is sent as 110.
                ushort txdata = (ushort)(tx_value + 40);
                if (ViewModel.vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetPro7++;
                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_DSG_TEMP_HIGH_LEV2, txdata);
                }
                else if (ViewModel.vmStaticData.CheckPortCan())
                {
                    // Raising WaitPatchSetPro7 here means the set-all result also waits for this
                    // request's acknowledgement.
                    WaitPatchSetPro7++;
                    // Level-2 marker 0x21 under the discharge-high CAN id.
                    byte[] txbuf = { 0xff, 0x02, 0x21, 0, 0, 0, 0, 0 };
                    txbuf[3] = BitConverter.GetBytes(txdata)[1];
                    txbuf[4] = BitConverter.GetBytes(txdata)[0];
                    RequestEventSend(CANID.E_CANID_SET_DSG_TEMP_HIGH, txbuf, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }
            }
            // As with every setter here, 1 means sent, 2 means empty and 0 means invalid or no
            // port.
            return result;
        }
    }
}
