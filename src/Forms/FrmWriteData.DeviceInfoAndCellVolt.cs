/*
 * Takes parameter values typed into the write form and sends them to the board over either a
 * Modbus serial link or CAN, then turns the replies into result icons. Each btnEvent_ sender reads
 * and range-checks its input, scales it to an integer and picks a path from the vmStaticData port
 * checks: a Modbus register write, or one or more 8-byte CAN frames handed to RequestEventSend.
 * Most senders return 1 once a request is handed over, 2 for empty input and 0 for rejected input
 * or when no port check passes. A sent request raises its group's WaitPatch counter by one, and
 * the group's _Result handler counts replies back down, showing the icon when the counter reaches
 * zero, or at once for a result other than 1. Multi-byte numbers go high byte first, and text goes
 * as ASCII in a zero-padded buffer, split over CAN into sequence-numbered 7-byte frames.
 */
using System;
using System.Text;
using System.Windows.Forms;
using SyneTia.Model;
using SyneTia.ViewModel;
using static SyneTia.Comm.ModbusRtu;
using static SyneTia.Comm.CanProtocols;

namespace SyneTia.Forms
{
    public partial class FrmWriteData : Form
    {
        #region 设定额定电压
        /// <summary>
        /// Reads the rated voltage in volts from textBoxActCap, bounded 0 to 65.535 so that the
        /// value times 1000 still fits a UInt16. Returns 2 for an empty box, 0 for text
        /// ConvertTextBox rejects or when neither port check passes, and 1 once the write has been
        /// handed to RequestEventSend, in which case WaitPatchSetParam3 has also been raised by
        /// one.
        /// </summary>
        private int btnEvent_SetRatedVolt(UInt16 TimeOut)
        {
            int result = 1;
            double doubleValue;

            // A failed conversion first sets 0, then the empty-text check turns it into 2, so an
            // empty box reports 2 rather than a parse failure; the other numeric senders below
            // follow the same pattern.
            if (!BtnUtility.ConvertTextBox(textBoxActCap.Text, out doubleValue, 0, 65.535))
            {
                result = 0;

                if (string.IsNullOrEmpty(textBoxActCap.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // Rounded to the nearest thousandth. For example, 12.5 V becomes 12500 (0x30D4).
                UInt16 _value = (UInt16)Math.Round(doubleValue * 1000);

                if (vmStaticData.CheckPortSerial())
                {
                    // Raised once per request; the group's result handler counts replies down
                    // against this number before it shows success.
                    WaitPatchSetParam3++;

                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_RATED_VOLT, _value);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetParam3++;

                    byte[] _data = new byte[8];

                    // The CAN payload is high byte first: on a little-endian host GetBytes returns
                    // the low byte at index 0 and the high byte at index 1. So 12500 (0x30D4) goes
                    // out as 0x30 in byte 0 and 0xD4 in byte 1, with bytes 2 to 7 left zero.
                    _data[0] = BitConverter.GetBytes(_value)[1];
                    _data[1] = BitConverter.GetBytes(_value)[0];

                    RequestEventSend(CANID.E_CANID_SET_BAT_RATED_VOLT, _data, TimeOut, 8);
                }
                else
                {
                    // Neither port check passed, so nothing is sent and no counter changes.
                    result = 0;
                }

            }

            return result;
        }
        #endregion

        #region 设定电池类型
        /// <summary>
        /// Sends the BatType field, which must be 0, 1 or 2; any other value returns 2 before any
        /// port is checked, the same code an empty text box produces in the other senders.
        /// </summary>
        private int btnEvent_SetBatType(UInt16 TimeOut)
        {
            int result = 1;

            if (BatType < 0 || BatType > 2)
            {
                result = 2;
                return result;
            }

            // The range check above keeps this conversion within UInt16, so it cannot overflow
            // here.
            UInt16 value = Convert.ToUInt16(BatType);

            if (vmStaticData.CheckPortSerial())
            {
                WaitPatchSetParam3++;

                RequestEventSend(MODBUS_REG.E_MODBUS_REG_BAT_TYPE, value);
            }
            else if (vmStaticData.CheckPortCan())
            {
                WaitPatchSetParam3++;

                byte[] _data = new byte[8];

                // Only byte 0 carries the type; the other seven bytes stay zero.
                _data[0] = (byte)value;

                RequestEventSend(CANID.E_CANID_SET_BAT_TYPE, _data, TimeOut, 8);
            }
            else
            {
                result = 0;
            }


            return result;
        }
        #endregion


        #region 参数配置4按钮结果显示
        /// <summary>
        /// Merges the per-request results for parameter group 4 into one icon. A result of 0 or 2
        /// is shown at once and clears WaitPatchSetParam4. A result of 1 only decrements the
        /// counter and is shown when it reaches zero: with two writes pending, the first 1 takes
        /// the counter from 2 to 1 and shows nothing, and the second shows success.
        /// </summary>
        public void btnSetParam4_Result(int result)
        {
            // Once btnSetParam4Flag holds 0, any later result other than 2 only clears the counter
            // and leaves the shown 0 in place; a 2 still passes through and is shown.
            if (btnSetParam4Flag == 0 && result != 2)
            {
                WaitPatchSetParam4 = 0;
                return;
            }

            if (result != 1)
            {
                btnSetParam4Flag = result;
                BtnUtility.BtnResultPic(btnSetParam4Result, result);
                WaitPatchSetParam4 = 0;
            }
            else if (WaitPatchSetParam4 > 0)
            {
                // A 1 that arrives when the counter is already zero never reaches this point and
                // is ignored.
                WaitPatchSetParam4--;
                if (WaitPatchSetParam4 == 0)
                {
                    btnSetParam4Flag = result;
                    BtnUtility.BtnResultPic(btnSetParam4Result, result);
                }
            }
        }
        #endregion



        #region 设定NTC个数
        /// <summary>
        /// Reads an NTC count of 0 to 255 from textBoxNtcNum and returns the same 0, 1 and 2 codes
        /// as the other numeric senders, raising WaitPatchSetParam4 when a request goes out.
        /// </summary>
        private int btnEvent_SetNtcNum(UInt16 TimeOut)
        {
            int result = 1;
            double doubleValue;

            if (!BtnUtility.ConvertTextBox(textBoxNtcNum.Text, out doubleValue, 0, 255))
            {
                result = 0;

                if (string.IsNullOrEmpty(textBoxNtcNum.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // The cast truncates instead of rounding, so 3.7 sends 3.
                UInt16 _value = (UInt16)doubleValue;

                if (vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetParam4++;

                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_BMS_NTC_NUM, _value);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetParam4++;

                    byte[] _data = new byte[8];

                    // Byte 0 holds the fixed value 0x01 in every request, the count goes in byte
                    // 1, and the remaining bytes stay zero.
                    _data[0] = 0x01;
                    _data[1] = (byte)_value;

                    RequestEventSend(CANID.E_CANID_SET_BMS_NTC_NUM, _data, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }

            }

            return result;
        }
        #endregion


        #region 设定硬件版本
        /// <summary>
        /// Sends the hardware version text as ASCII, zero-padded into a 48-byte buffer. Characters
        /// outside ASCII become '?', and text that encodes to more than 48 bytes makes Array.Copy
        /// throw ArgumentException. Both paths carry only the first 14 bytes: 7 registers over
        /// serial, or two 7-byte frames over CAN.
        /// </summary>
        private int btnEvent_SetHdVer(UInt16 TimeOut)
        {
            int result = 1;

            if (string.IsNullOrEmpty(textBoxHd.Text))
            {
                result = 2;
                return result;
            }

            byte[] textBytes = System.Text.Encoding.ASCII.GetBytes(textBoxHd.Text);
            byte[] _data = new byte[48];

            Array.Copy(textBytes, _data, textBytes.Length);

            if (vmStaticData.CheckPortSerial())
            {
                WaitPatchSetParam4++;

                UInt16[] _value = new UInt16[16];

                for (int i = 0; i < 16; i++)
                {
                    // Two bytes per register, first byte high: the text "V1" gives 0x56 * 256 +
                    // 0x31 = 0x5631. All 16 registers are built, but the last argument below is 7,
                    // matching the 14 bytes the CAN path sends.
                    _value[i] = Convert.ToUInt16(_data[i * 2] * 256 + _data[i * 2 + 1]);
                }

                RequestEventSend(MODBUS_REG.E_MODBUS_REG_HD_VERSION, _value, 7);
            }
            else if (vmStaticData.CheckPortCan())
            {
                WaitPatchSetParam4++;

                // Frame i carries sequence number i + 1 in byte 0 and buffer bytes 7i to 7i+6 in
                // bytes 1 to 7, so frames 1 and 2 cover bytes 0 to 13. The counter was raised once
                // above for both frames.
                for (int i = 0; i < 2; i++)
                {
                    byte[] frame = new byte[8];

                    frame[0] = (byte)(i + 1);

                    for (int j = 0; j < 7; j++)
                    {
                        // With a 48-byte buffer and two frames the index never passes 13, so the
                        // zero-fill branch only runs if the frame count grows past the buffer
                        // length.
                        if (7 * i + j < _data.Length)
                        {
                            frame[1 + j] = _data[7 * i + j];
                        }
                        else
                        {
                            frame[1 + j] = 0;
                        }
                    }
                    RequestEventSend(CANID.E_CANID_SET_HD_VERSION, frame, TimeOut, 8);
                }
            }
            else
            {
                result = 0;
            }

            return result;
        }
        #endregion


        #region 参数配置5按钮结果显示
        /// <summary>
        /// Uses the same reply counting as btnSetParam4_Result, applied to WaitPatchSetParam5,
        /// btnSetParam5Flag and the btnSetParam5Result picture. The sleep time, drift current and
        /// make date senders below raise this counter.
        /// </summary>
        public void btnSetParam5_Result(int result)
        {
            if (btnSetParam5Flag == 0 && result != 2)
            {
                WaitPatchSetParam5 = 0;
                return;
            }

            if (result != 1)
            {
                btnSetParam5Flag = result;
                BtnUtility.BtnResultPic(btnSetParam5Result, result);
                WaitPatchSetParam5 = 0;
            }
            else if (WaitPatchSetParam5 > 0)
            {
                WaitPatchSetParam5--;
                if (WaitPatchSetParam5 == 0)
                {
                    btnSetParam5Flag = result;
                    BtnUtility.BtnResultPic(btnSetParam5Result, result);
                }
            }
        }
        #endregion


        #region 设定休眠时间
        /// <summary>
        /// Reads 0 to 655350 and sends a tenth of it, truncated: 125 sends 12. The upper bound
        /// 655350 sends exactly 65535, the UInt16 limit.
        /// </summary>
        private int btnEvent_SetSleepTime(UInt16 TimeOut)
        {
            int result = 1;
            double doubleValue;

            if (!BtnUtility.ConvertTextBox(textBoxSleepTime.Text, out doubleValue, 0, 655350))
            {
                result = 0;

                if (string.IsNullOrEmpty(textBoxSleepTime.Text))
                {
                    result = 2;
                }
            }
            else
            {
                UInt16 _value = (UInt16)(doubleValue / 10);

                if (vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetParam5++;

                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_SLEEP_TIME, _value);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetParam5++;

                    byte[] _data = new byte[8];

                    // High byte first, as in the rated voltage frame: 1000 (0x03E8) goes out as
                    // 0x03, 0xE8.
                    _data[0] = BitConverter.GetBytes(_value)[1];
                    _data[1] = BitConverter.GetBytes(_value)[0];

                    RequestEventSend(CANID.E_CANID_SET_SLEEP_TIME, _data, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }

            }

            return result;
        }
        #endregion


        #region 设定漂移电流
        /// <summary>
        /// Reads 0 to 25.5 and sends tenths, with WaitPatchSetParam5 counting the request.
        /// </summary>
        private int btnEvent_SetDriftCur(UInt16 TimeOut)
        {
            int result = 1;
            double doubleValue;

            if (!BtnUtility.ConvertTextBox(textBoxDriftCur.Text, out doubleValue, 0, 25.5))
            {
                result = 0;

                if (string.IsNullOrEmpty(textBoxDriftCur.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // The cast truncates rather than rounds, so 1.25 sends 12. The 25.5 bound keeps
                // the result within 255.
                UInt16 _value = (UInt16)(doubleValue * 10);

                if (vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetParam5++;

                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_DRIFT_CUR, _value);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetParam5++;

                    byte[] _data = new byte[8];

                    // Because the scaled value is at most 255, byte 0 holds it without loss and
                    // the rest of the frame stays zero.
                    _data[0] = (byte)_value;

                    RequestEventSend(CANID.E_CANID_SET_DRIFT_CUR, _data, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }

            }

            return result;
        }
        #endregion


        #region 设定电池生产日期
        /// <summary>
        /// Reads a six-digit number laid out as two digits each for year, month and day, and splits
        /// it by decimal place: 120506 gives 12, 5 and 6. Parts that fail the range check return 0
        /// without sending. The check does not compare the day against the month, so day 31 passes
        /// with any month from 1 to 12.
        /// </summary>
        private int btnEvent_SetMakeDate(UInt16 TimeOut)
        {
            int result = 1;
            double doubleValue;

            if (!BtnUtility.ConvertTextBox(textBoxBatMakeDate.Text, out doubleValue, 0, 2147483647))
            {
                result = 0;

                if (string.IsNullOrEmpty(textBoxBatMakeDate.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // Each part comes from division and remainder on the double, and the byte cast
                // drops the fraction: (120506 / 100) % 100 is 5.06, which gives 5.
                byte _year = (byte)(doubleValue / 10000);
                byte _month = (byte)((doubleValue / 100) % 100);
                byte _day = (byte)(doubleValue % 100);

                // This check rejects a zero year, month or day, a year of 100 or more, a month
                // above 12 and a day above 31. It runs before any counter is raised, so a rejected
                // input leaves no reply pending.
                if (_year <= 0 || _year >= 100 || _month <= 0 || _month >= 13 || _day <= 0 || _day >= 32)
                {
                    result = 0;
                    return result;
                }

                if (vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetParam5++;

                    UInt16[] _value = new UInt16[2];
                    byte[] regBytes = new byte[2];

                    // On a little-endian host BitConverter.ToUInt16 reads regBytes[1] as the high
                    // byte. The first register is therefore year * 256 + month (0x0C05 for the
                    // example), and the second is day * 256 (0x0600).
                    regBytes[1] = _year;
                    regBytes[0] = _month;
                    _value[0] = BitConverter.ToUInt16(regBytes, 0);
                    regBytes[1] = _day;
                    regBytes[0] = 0;
                    _value[1] = BitConverter.ToUInt16(regBytes, 0);

                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_BAT_MAKE_DATE, _value, 2);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetParam5++;

                    byte[] _data = new byte[8];

                    // Over CAN, year, month and day go as plain bytes 0 to 2.
                    _data[0] = _year;
                    _data[1] = _month;
                    _data[2] = _day;

                    RequestEventSend(CANID.E_CANID_SET_BAT_MAKE_DATE, _data, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }
            }

            return result;
        }
        #endregion

        #region 参数配置6按钮结果显示
        /// <summary>
        /// Uses the same reply counting as btnSetParam4_Result, applied to WaitPatchSetParam6,
        /// btnSetParam6Flag and btnSetParam6Result. The SOC, battery code, serial number and IP
        /// senders raise this counter.
        /// </summary>
        public void btnSetParam6_Result(int result)
        {
            if (btnSetParam6Flag == 0 && result != 2)
            {
                WaitPatchSetParam6 = 0;
                return;
            }

            if (result != 1)
            {
                btnSetParam6Flag = result;
                BtnUtility.BtnResultPic(btnSetParam6Result, result);
                WaitPatchSetParam6 = 0;
            }
            else if (WaitPatchSetParam6 > 0)
            {
                WaitPatchSetParam6--;
                if (WaitPatchSetParam6 == 0)
                {
                    btnSetParam6Flag = result;
                    BtnUtility.BtnResultPic(btnSetParam6Result, result);
                }
            }
        }
        #endregion


        #region 设定Soc
        /// <summary>
        /// Reads a percentage of 0 to 100 from textBoxSoc, with WaitPatchSetParam6 counting the
        /// request.
        /// </summary>
        private int btnEvent_SetSoc(UInt16 TimeOut)
        {
            int result = 1;
            double doubleValue;

            if (!BtnUtility.ConvertTextBox(textBoxSoc.Text, out doubleValue, 0, 100))
            {
                result = 0;

                if (string.IsNullOrEmpty(textBoxSoc.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // Sends tenths, truncated: 55.5 sends 555, and 100 sends 1000.
                UInt16 _value = (UInt16)(doubleValue * 10);

                if (vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetParam6++;

                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_SET_SOC, _value);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetParam6++;

                    byte[] _data = new byte[8];

                    // High byte first: 555 (0x022B) goes out as 0x02, 0x2B.
                    _data[0] = BitConverter.GetBytes(_value)[1];
                    _data[1] = BitConverter.GetBytes(_value)[0];

                    RequestEventSend(CANID.E_CANID_SET_SOC, _data, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }

            }

            return result;
        }
        #endregion


        #region 设定RTC
        /// <summary>
        /// Writes the local clock of this PC. DateTime.Now is read once, so every field comes from
        /// the same instant. There is no text input and no WaitPatch counter is raised here, and
        /// the method returns only 1 or 0.
        /// </summary>
        private int btnEvent_SetRtc(UInt16 TimeOut)
        {
            int result = 1;

            DateTime time = DateTime.Now;

            if (vmStaticData.CheckPortSerial())
            {
                UInt16[] _value = new UInt16[3];

                // The year goes in the high byte as an offset from 2000 with the month in the low
                // byte. The next registers pair day with hour and minute with second, so 14:05:09
                // makes the third register 0x0509. Convert.ToUInt16 throws OverflowException for
                // years before 2000.
                _value[0] = Convert.ToUInt16((time.Year - 2000) * 256 + time.Month);
                _value[1] = Convert.ToUInt16(time.Day * 256 + time.Hour);
                _value[2] = Convert.ToUInt16(time.Minute * 256 + time.Second);

                RequestEventSend(MODBUS_REG.E_MODBUS_REG_SET_RTC, _value, 3);
            }
            else if (vmStaticData.CheckPortCan())
            {
                byte[] _data = new byte[8];

                // The same six fields go as single bytes, year offset first; Convert.ToByte throws
                // OverflowException for years outside 2000 to 2255.
                _data[0] = Convert.ToByte(time.Year - 2000);
                _data[1] = Convert.ToByte(time.Month);
                _data[2] = Convert.ToByte(time.Day);
                _data[3] = Convert.ToByte(time.Hour);
                _data[4] = Convert.ToByte(time.Minute);
                _data[5] = Convert.ToByte(time.Second);

                RequestEventSend(CANID.E_CANID_SET_RTC, _data, TimeOut, 8);
            }
            else
            {
                result = 0;
            }

            return result;
        }
        #endregion


        #region 设定BatCode
        /// <summary>
        /// Sends the battery code text in the same way as the hardware version: ASCII in a
        /// zero-padded 48-byte buffer, with ArgumentException from Array.Copy past 48 bytes. Serial
        /// passes all 16 registers, or 32 bytes, while CAN sends five frames carrying bytes 0 to
        /// 34, so the two paths carry different lengths of the buffer.
        /// </summary>
        private int btnEvent_SetBatCode(UInt16 TimeOut)
        {
            int result = 1;

            if (string.IsNullOrEmpty(textBoxBatCode.Text))
            {
                result = 2;
                return result;
            }

            byte[] textBytes = System.Text.Encoding.ASCII.GetBytes(textBoxBatCode.Text);
            byte[] _data = new byte[48];

            Array.Copy(textBytes, _data, textBytes.Length);

            if (vmStaticData.CheckPortSerial())
            {
                WaitPatchSetParam6++;

                UInt16[] _value = new UInt16[16];

                for (int i = 0; i < 16; i++)
                {
                    _value[i] = Convert.ToUInt16(_data[i * 2] * 256 + _data[i * 2 + 1]);
                }

                RequestEventSend(MODBUS_REG.E_MODBUS_REG_BAT_CODE, _value, 16);
            }
            else if (vmStaticData.CheckPortCan())
            {
                WaitPatchSetParam6++;

                // Frame numbers run from 1 to 5, and frame i holds buffer bytes 7i to 7i+6. All 35
                // positions lie inside the 48-byte buffer, so zero fill only comes from the
                // buffer's own padding.
                for (int i = 0; i < 5; i++)
                {
                    byte[] frame = new byte[8];

                    frame[0] = (byte)(i + 1);

                    for (int j = 0; j < 7; j++)
                    {
                        if (7 * i + j < _data.Length)
                        {
                            frame[1 + j] = _data[7 * i + j];
                        }
                        else
                        {
                            frame[1 + j] = 0;
                        }
                    }
                    RequestEventSend(CANID.E_CANID_SET_BAT_CODE, frame, TimeOut, 8);
                }
            }
            else
            {
                result = 0;
            }

            return result;
        }
        #endregion

        #region 设定SNCode
        /// <summary>
        /// Sends the serial number in a 32-byte block whose last two bytes hold a CRC16. Over
        /// serial only the first 14 registers go out, so the CRC reaches the board over CAN only.
        /// </summary>
        private int btnEvent_SetSnCode(UInt16 TimeOut)
        {
            int result = 1;

            if (string.IsNullOrEmpty(textBoxSn.Text))
            {
                result = 2;
                return result;
            }

            // Text longer than 32 ASCII bytes makes Array.Copy throw ArgumentException. Text of 31
            // or 32 bytes has its tail overwritten by the CRC below.
            byte[] snBlock = new byte[32];
            byte[] snText = System.Text.Encoding.ASCII.GetBytes(textBoxSn.Text);


            Array.Copy(snText, snBlock, snText.Length);

            // The CRC covers bytes 0 to 29, zero padding included, so the same text always yields
            // the same CRC. CalcCrc16's two bytes are stored in reversed index order: element 1 at
            // offset 30 and element 0 at offset 31.
            byte[] _crc = vmUtility.CalcCrc16(snBlock, 30);
            snBlock[30] = _crc[1];
            snBlock[31] = _crc[0];

            if (vmStaticData.CheckPortSerial())
            {
                WaitPatchSetParam6++;

                UInt16[] _value = new UInt16[16];

                for (int i = 0; i < 16; i++)
                {
                    // Packs two bytes per register, first byte high, as in the other text senders.
                    _value[i] = Convert.ToUInt16(snBlock[i * 2] * 256 + snBlock[i * 2 + 1]);
                }

                RequestEventSend(MODBUS_REG.E_MODBUS_REG_SN_CODE, _value, 14);
            }
            else if (vmStaticData.CheckPortCan())
            {
                WaitPatchSetParam6++;

                // Five 7-byte frames span offsets 0 to 34 of the 32-byte block. In frame 5, bytes
                // 1 to 4 carry offsets 28 to 31, ending with the CRC, and bytes 5 to 7 take the
                // zero fill below.
                for (int i = 0; i < 5; i++)
                {
                    byte[] _sn = new byte[8];

                    _sn[0] = (byte)(i + 1);

                    for (int j = 0; j < 7; j++)
                    {
                        if (7 * i + j < snBlock.Length)
                        {
                            _sn[1 + j] = snBlock[7 * i + j];
                        }
                        else
                        {
                            // This is reached only in the last frame, for offsets 32 to 34.
                            _sn[1 + j] = 0;
                        }
                    }
                    RequestEventSend(CANID.E_CANID_SET_SN_CODE, _sn, TimeOut, 8);
                }
            }
            else
            {
                result = 0;
            }

            return result;
        }
        #endregion

        #region 设定IP
        /// <summary>
        /// Sends the IP address as ASCII text in a 49-byte zero-padded buffer; text longer than 49
        /// bytes makes Array.Copy throw ArgumentException.
        /// </summary>
        private int btnEvent_SetIpAddress(UInt16 TimeOut)
        {
            int result = 1;

            if (string.IsNullOrEmpty(textBoxIp.Text))
            {
                result = 2;
                return result;
            }

            byte[] _data = new byte[49];
            byte[] textBytes = System.Text.Encoding.ASCII.GetBytes(textBoxIp.Text);

            Array.Copy(textBytes, _data, textBytes.Length);

            if (vmStaticData.CheckPortSerial())
            {
                WaitPatchSetParam6++;

                UInt16[] _value = new UInt16[24];

                // 24 registers consume buffer bytes 0 to 47, so byte 48 never goes out over
                // serial.
                for (int i = 0; i < 24; i++)
                {
                    _value[i] = Convert.ToUInt16(_data[i * 2] * 256 + _data[i * 2 + 1]);
                }

                RequestEventSend(MODBUS_REG.E_MODBUS_REG_IP_ADDRESS, _value, 24);
            }
            else if (vmStaticData.CheckPortCan())
            {
                WaitPatchSetParam6++;

                // Seven frames of seven bytes cover all 49 buffer bytes exactly, numbered 1 to 7,
                // so the zero-fill branch is never taken here.
                for (int i = 0; i < 7; i++)
                {
                    byte[] frame = new byte[8];

                    frame[0] = (byte)(i + 1);
                    for (int j = 0; j < 7; j++)
                    {
                        if (7 * i + j < _data.Length)
                        {
                            frame[1 + j] = _data[7 * i + j];
                        }
                        else
                        {
                            frame[1 + j] = 0;
                        }
                    }
                    RequestEventSend(CANID.E_CANID_SET_IP_ADDRESS, frame, TimeOut, 8);
                }
            }
            else
            {
                result = 0;
            }

            return result;
        }
        #endregion


        #region 配置1按钮结果显示
        /// <summary>
        /// Handles replies for the cell voltage threshold group with the same rules as
        /// btnSetParam4_Result, using WaitPatchSetPro1, btnSetPro1Flag and btnSetPro1Result. All
        /// eight cell voltage senders below raise WaitPatchSetPro1.
        /// </summary>
        public void btnSetPro1_Result(int result)
        {
            if(btnSetPro1Flag == 0 && result != 2)
            {
                WaitPatchSetPro1 = 0;
                return;
            }

            if (result != 1)
            {
                btnSetPro1Flag = result;
                BtnUtility.BtnResultPic(btnSetPro1Result, result);
                WaitPatchSetPro1 = 0;
            }
            else if (WaitPatchSetPro1 > 0)
            {
                WaitPatchSetPro1--;
                if(WaitPatchSetPro1 == 0)
                {
                    btnSetPro1Flag = result;
                    BtnUtility.BtnResultPic(btnSetPro1Result, result);
                }
            }
        }
        #endregion


        #region 设定单体高压一级报警值
        /// <summary>
        /// Reads a first-level high cell voltage threshold in volts, 0 to 65.535, and sends
        /// millivolts as a UInt16, rounded, returning the usual 0, 1 and 2 codes.
        /// </summary>
        private int btnEvent_SetCellVoltHigh1(UInt16 TimeOut)
        {
            int result = 1;
            double doubleValue;

            if (!BtnUtility.ConvertTextBox(textBoxCellVoltHigh1.Text, out doubleValue, 0, 65.535))
            {
                result = 0;

                if (string.IsNullOrEmpty(textBoxCellVoltHigh1.Text))
                {
                    result = 2;
                }
            }
            else
            {
                // 65.535 V is the highest value the text box allows, and it scales to 65535. For
                // example, 3.65 sends 3650, rounded.
                UInt16 _value = (UInt16)Math.Round(doubleValue * 1000);

                if (vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetPro1++;

                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_CELL_VOLT_HIGH_LEV1, _value);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro1++;

                    // Bytes 0 to 2 are a fixed prefix whose third byte tells apart the four
                    // high-voltage senders sharing E_CANID_SET_CELL_VOLT_HIGH: 0x11, 0x21, 0x31
                    // and 0x22. The value goes high byte first into bytes 3 and 4, so 3650
                    // (0x0E42) becomes 0x0E, 0x42.
                    byte[] _data = new byte[] { 0xFF, 0x02, 0x11, 0x00, 0, 0, 0, 0 };

                    _data[3] = BitConverter.GetBytes(_value)[1];
                    _data[4] = BitConverter.GetBytes(_value)[0];

                    RequestEventSend(CANID.E_CANID_SET_CELL_VOLT_HIGH, _data, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }

            }

            return result;
        }
        #endregion

        #region 设定单体高压二级报警值
        /// <summary>
        /// Same input bounds, scaling and frame layout as the first-level sender; only the Modbus
        /// register and the CAN selector byte 0x21 differ.
        /// </summary>
        private int btnEvent_SetCellVoltHigh2(UInt16 TimeOut)
        {
            int result = 1;
            double doubleValue;

            if (!BtnUtility.ConvertTextBox(textBoxCellVoltHigh2.Text, out doubleValue, 0, 65.535))
            {
                result = 0;

                if (string.IsNullOrEmpty(textBoxCellVoltHigh2.Text))
                {
                    result = 2;
                }
            }
            else
            {
                UInt16 _value = (UInt16)Math.Round(doubleValue * 1000);

                if (vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetPro1++;

                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_CELL_VOLT_HIGH_LEV2, _value);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro1++;

                    byte[] _data = new byte[] { 0xFF, 0x02, 0x21, 0x00, 0, 0, 0, 0 };

                    _data[3] = BitConverter.GetBytes(_value)[1];
                    _data[4] = BitConverter.GetBytes(_value)[0];

                    RequestEventSend(CANID.E_CANID_SET_CELL_VOLT_HIGH, _data, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }

            }

            return result;
        }
        #endregion

        #region 设定单体高压三级报警值
        /// <summary>
        /// Same handling again, with the third-level register and the CAN selector byte 0x31.
        /// </summary>
        private int btnEvent_SetCellVoltHigh3(UInt16 TimeOut)
        {
            int result = 1;
            double doubleValue;

            if (!BtnUtility.ConvertTextBox(textBoxCellVoltHigh3.Text, out doubleValue, 0, 65.535))
            {
                result = 0;

                if (string.IsNullOrEmpty(textBoxCellVoltHigh3.Text))
                {
                    result = 2;
                }
            }
            else
            {
                UInt16 _value = (UInt16)Math.Round(doubleValue * 1000);

                if (vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetPro1++;

                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_CELL_VOLT_HIGH_LEV3, _value);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro1++;

                    byte[] _data = new byte[] { 0xFF, 0x02, 0x31, 0x00, 0, 0, 0, 0 };

                    _data[3] = BitConverter.GetBytes(_value)[1];
                    _data[4] = BitConverter.GetBytes(_value)[0];

                    RequestEventSend(CANID.E_CANID_SET_CELL_VOLT_HIGH, _data, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }

            }

            return result;
        }
        #endregion

        #region 设定单体高压二级延迟值
        /// <summary>
        /// Writes the register named for the second-level delay but parses and scales its input
        /// like the voltage thresholds: 0 to 65.535, times 1000, rounded, so 2.5 sends 2500. Its
        /// CAN selector byte is 0x22.
        /// </summary>
        private int btnEvent_SetCellVoltHigh4(UInt16 TimeOut)
        {
            int result = 1;
            double doubleValue;

            if (!BtnUtility.ConvertTextBox(textBoxCellVoltHigh4.Text, out doubleValue, 0, 65.535))
            {
                result = 0;

                if (string.IsNullOrEmpty(textBoxCellVoltHigh4.Text))
                {
                    result = 2;
                }
            }
            else
            {
                UInt16 _value = (UInt16)Math.Round(doubleValue * 1000);

                if (vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetPro1++;

                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_CELL_VOLT_HIGH_LEV2_DELAY, _value);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro1++;

                    byte[] _data = new byte[] { 0xFF, 0x02, 0x22, 0x00, 0, 0, 0, 0 };

                    _data[3] = BitConverter.GetBytes(_value)[1];
                    _data[4] = BitConverter.GetBytes(_value)[0];

                    RequestEventSend(CANID.E_CANID_SET_CELL_VOLT_HIGH, _data, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }

            }

            return result;
        }
        #endregion


        #region 设定单体低压一级报警值
        /// <summary>
        /// The low-voltage senders reuse the high-voltage frame layout and selector bytes, 0x11
        /// here; only the CAN ID E_CANID_SET_CELL_VOLT_LOW and the Modbus register tell them apart.
        /// </summary>
        private int btnEvent_SetCellVoltLow1(UInt16 TimeOut)
        {
            int result = 1;
            double doubleValue;

            if (!BtnUtility.ConvertTextBox(textBoxCellVoltLow1.Text, out doubleValue, 0, 65.535))
            {
                result = 0;

                if (string.IsNullOrEmpty(textBoxCellVoltLow1.Text))
                {
                    result = 2;
                }
            }
            else
            {
                UInt16 _value = (UInt16)Math.Round(doubleValue * 1000);

                if (vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetPro1++;

                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_CELL_VOLT_LOW_LEV1, _value);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro1++;

                    byte[] _data = new byte[] { 0xFF, 0x02, 0x11, 0x00, 0, 0, 0, 0 };

                    _data[3] = BitConverter.GetBytes(_value)[1];
                    _data[4] = BitConverter.GetBytes(_value)[0];

                    RequestEventSend(CANID.E_CANID_SET_CELL_VOLT_LOW, _data, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }

            }

            return result;
        }
        #endregion

        #region 设定单体低压二级报警值
        /// <summary>
        /// Second-level low threshold, with selector byte 0x21 and the same millivolt scaling and
        /// 65.535 bound.
        /// </summary>
        private int btnEvent_SetCellVoltLow2(UInt16 TimeOut)
        {
            int result = 1;
            double doubleValue;

            if (!BtnUtility.ConvertTextBox(textBoxCellVoltLow2.Text, out doubleValue, 0, 65.535))
            {
                result = 0;

                if (string.IsNullOrEmpty(textBoxCellVoltLow2.Text))
                {
                    result = 2;
                }
            }
            else
            {
                UInt16 _value = (UInt16)Math.Round(doubleValue * 1000);

                if (vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetPro1++;

                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_CELL_VOLT_LOW_LEV2, _value);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro1++;

                    byte[] _data = new byte[] { 0xFF, 0x02, 0x21, 0x00, 0, 0, 0, 0 };

                    _data[3] = BitConverter.GetBytes(_value)[1];
                    _data[4] = BitConverter.GetBytes(_value)[0];

                    RequestEventSend(CANID.E_CANID_SET_CELL_VOLT_LOW, _data, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }

            }

            return result;
        }
        #endregion

        #region 设定单体低压三级报警值
        /// <summary>
        /// Third-level low threshold, with selector byte 0x31; its input handling matches the other
        /// threshold senders.
        /// </summary>
        private int btnEvent_SetCellVoltLow3(UInt16 TimeOut)
        {
            int result = 1;
            double doubleValue;

            if (!BtnUtility.ConvertTextBox(textBoxCellVoltLow3.Text, out doubleValue, 0, 65.535))
            {
                result = 0;

                if (string.IsNullOrEmpty(textBoxCellVoltLow3.Text))
                {
                    result = 2;
                }
            }
            else
            {
                UInt16 _value = (UInt16)Math.Round(doubleValue * 1000);

                if (vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetPro1++;

                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_CELL_VOLT_LOW_LEV3, _value);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro1++;

                    byte[] _data = new byte[] { 0xFF, 0x02, 0x31, 0x00, 0, 0, 0, 0 };

                    _data[3] = BitConverter.GetBytes(_value)[1];
                    _data[4] = BitConverter.GetBytes(_value)[0];

                    RequestEventSend(CANID.E_CANID_SET_CELL_VOLT_LOW, _data, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }

            }

            return result;
        }
        #endregion

        #region 设定单体低压二级延迟值
        /// <summary>
        /// Writes the register named for the low second-level delay, scaling by 1000 with rounding
        /// like the voltage senders, with CAN selector byte 0x22.
        /// </summary>
        private int btnEvent_SetCellVoltLow4(UInt16 TimeOut)
        {
            int result = 1;
            double doubleValue;

            if (!BtnUtility.ConvertTextBox(textBoxCellVoltLow4.Text, out doubleValue, 0, 65.535))
            {
                result = 0;

                if (string.IsNullOrEmpty(textBoxCellVoltLow4.Text))
                {
                    result = 2;
                }
            }
            else
            {
                UInt16 _value = (UInt16)Math.Round(doubleValue * 1000);

                if (vmStaticData.CheckPortSerial())
                {
                    WaitPatchSetPro1++;

                    RequestEventSend(MODBUS_REG.E_MODBUS_REG_CELL_VOLT_LOW_LEV2_DELAY, _value);
                }
                else if (vmStaticData.CheckPortCan())
                {
                    WaitPatchSetPro1++;

                    byte[] _data = new byte[] { 0xFF, 0x02, 0x22, 0x00, 0, 0, 0, 0 };

                    _data[3] = BitConverter.GetBytes(_value)[1];
                    _data[4] = BitConverter.GetBytes(_value)[0];

                    RequestEventSend(CANID.E_CANID_SET_CELL_VOLT_LOW, _data, TimeOut, 8);
                }
                else
                {
                    result = 0;
                }

            }

            return result;
        }
        #endregion


        #region 配置2按钮结果显示
        /// <summary>
        /// Handles replies for configuration group 2 with the same rules as btnSetParam4_Result,
        /// using WaitPatchSetPro2, btnSetPro2Flag and the btnSetPro2Result picture. A 0 or 2 shows
        /// at once, while a 1 shows only when the pending count reaches zero.
        /// </summary>
        public void btnSetPro2_Result(int result)
        {
            if (btnSetPro2Flag == 0 && result != 2)
            {
                WaitPatchSetPro2 = 0;
                return;
            }

            if (result != 1)
            {
                btnSetPro2Flag = result;
                BtnUtility.BtnResultPic(btnSetPro2Result, result);
                WaitPatchSetPro2 = 0;
            }
            else if (WaitPatchSetPro2 > 0)
            {
                WaitPatchSetPro2--;
                if (WaitPatchSetPro2 == 0)
                {
                    btnSetPro2Flag = result;
                    BtnUtility.BtnResultPic(btnSetPro2Result, result);
                }
            }
        }
        #endregion
    }
}
