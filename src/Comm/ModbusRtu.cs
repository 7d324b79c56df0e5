/*
 * Builds Modbus RTU request frames and hands them out one at a time for sending. Each frame is a
 * device address, a function code, big-endian 16-bit fields and an appended CRC-16. ModbusSendInit
 * prepares seven fixed read frames, which are cycled through whenever no event frame is waiting.
 * The ModbusEventSend overloads queue event frames in a 1024-byte ring buffer indexed by a
 * 100-slot ring of start/length records, and these frames take precedence over the fixed ones.
 * GetBytesToModbusRtuSendBuffer takes frames out of both stores; for each event frame it also
 * reports the register and value to the view model. All buffers and pointers are static, so every
 * instance shares one send state, and the periodic rows hold only zeros until ModbusSendInit has
 * run.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SyneTia.Comm
{

    public class ModbusRtu
    {
        /// <summary>Modbus Register</summary>
        public enum MODBUS_REG : uint
        {
            E_MODBUS_REG_READ_LIVE_DATA = 0x2001,
            E_MODBUS_REG_READ_BAT_PARAM = 0x2002,
            E_MODBUS_REG_READ_PROTECT_PARAM = 0x2003,
            E_MODBUS_REG_READ_PROTECT_PARAM2 = 0x2004,
            E_MODBUS_REG_READ_BT_PARAM = 0x2005,
            E_MODBUS_REG_RESET_BMS = 0x20F0,
            E_MODBUS_REG_SLEEP_BMS = 0x20F1,
            E_MODBUS_REG_CUR_CALIB = 0x20F2,
            E_MODBUS_REG_DO1 = 0x20FA,
            E_MODBUS_REG_DO2 = 0x20FB,
            E_MODBUS_REG_BAL_TEST = 0x20F6,
            E_MODBUS_REG_VOLT_CALIB = 0x20FC,
            E_MODBUS_REG_BMS_ADDRESS = 0x2100,
            E_MODBUS_REG_BMS_NTC_NUM = 0x2106,
            E_MODBUS_REG_RATED_CAP = 0x2109,
            E_MODBUS_REG_ACT_CAP = 0x210B,
            E_MODBUS_REG_CHG_TOTAL_AH = 0x210D,
            E_MODBUS_REG_DSG_TOTAL_AH = 0x210F,
            E_MODBUS_REG_HEAT_START_TEMP = 0x2111,
            E_MODBUS_REG_HEAT_END_TEMP = 0x2112,
            E_MODBUS_REG_BAT_TYPE = 0x2113,
            E_MODBUS_REG_RATED_VOLT = 0x2114,
            E_MODBUS_REG_SLEEP_TIME = 0x2115,
            E_MODBUS_REG_SET_SOC = 0x2116,
            E_MODBUS_REG_SET_SOH = 0x2117,
            E_MODBUS_REG_SET_BAL_SWITCH = 0x2119,
            E_MODBUS_REG_SET_BAL_START_VOLT = 0x211A,
            E_MODBUS_REG_SET_BAL_DELTA_VOLT = 0x211B,
            E_MODBUS_REG_SET_BAL_CUR = 0x211C,
            E_MODBUS_REG_SAMPLING_RES = 0x211E,
            E_MODBUS_REG_DRIFT_CUR = 0x211F,
            E_MODBUS_REG_KEY_LOGIC = 0x2120,
            E_MODBUS_REG_CHG_MOS_SWITCH = 0x2121,
            E_MODBUS_REG_DSG_MOS_SWITCH = 0x2122,
            E_MODBUS_REG_SET_RTC = 0x2123,
            E_MODBUS_REG_BAT_MAKE_DATE = 0x2129,
            E_MODBUS_REG_INVERTER_PORT = 0x212B,
            E_MODBUS_REG_INVERTER_PRO = 0x212C,
            E_MODBUS_REG_CELL_VOLT_HIGH_LEV1 = 0x2130,
            E_MODBUS_REG_CELL_VOLT_HIGH_LEV2 = 0x2131,
            E_MODBUS_REG_CELL_VOLT_HIGH_LEV2_RESET = 0x2132,
            E_MODBUS_REG_CELL_VOLT_HIGH_LEV2_DELAY = 0x2133,
            E_MODBUS_REG_CELL_VOLT_LOW_LEV1 = 0x2134,
            E_MODBUS_REG_CELL_VOLT_LOW_LEV2 = 0x2135,
            E_MODBUS_REG_CELL_VOLT_LOW_LEV2_RESET = 0x2136,
            E_MODBUS_REG_CELL_VOLT_LOW_LEV2_DELAY = 0x2137,
            E_MODBUS_REG_SUM_VOLT_HIGH_LEV1 = 0x2138,
            E_MODBUS_REG_SUM_VOLT_HIGH_LEV2 = 0x2139,
            E_MODBUS_REG_SUM_VOLT_HIGH_LEV2_RESET = 0x213A,
            E_MODBUS_REG_SUM_VOLT_HIGH_LEV2_DELAY = 0x213B,
            E_MODBUS_REG_SUM_VOLT_LOW_LEV1 = 0x213C,
            E_MODBUS_REG_SUM_VOLT_LOW_LEV2 = 0x213D,
            E_MODBUS_REG_SUM_VOLT_LOW_LEV2_RESET = 0x213E,
            E_MODBUS_REG_SUM_VOLT_LOW_LEV2_DELAY = 0x213F,
            E_MODBUS_REG_CHG_CUR_HIGH_LEV1 = 0x2140,
            E_MODBUS_REG_CHG_CUR_HIGH_LEV2 = 0x2141,
            E_MODBUS_REG_CHG_CUR_HIGH_LEV2_DELAY = 0x2142,
            E_MODBUS_REG_CHG_CUR_HIGH_LEV3 = 0x2143,
            E_MODBUS_REG_CHG_CUR_HIGH_LEV3_DELAY = 0x2144,
            E_MODBUS_REG_DSG_CUR_HIGH_LEV1 = 0x2145,
            E_MODBUS_REG_DSG_CUR_HIGH_LEV2 = 0x2146,
            E_MODBUS_REG_DSG_CUR_HIGH_LEV2_DELAY = 0x2147,
            E_MODBUS_REG_DSG_CUR_HIGH_LEV3 = 0x2148,
            E_MODBUS_REG_DSG_CUR_HIGH_LEV3_DELAY = 0x2149,
            E_MODBUS_REG_CHG_TEMP_HIGH_LEV1 = 0x214A,
            E_MODBUS_REG_CHG_TEMP_HIGH_LEV2 = 0x214B,
            E_MODBUS_REG_CHG_TEMP_HIGH_LEV2_RESET = 0x214C,
            E_MODBUS_REG_CHG_TEMP_HIGH_LEV2_DELAY = 0x214D,
            E_MODBUS_REG_CHG_TEMP_LOW_LEV1 = 0x214E,
            E_MODBUS_REG_CHG_TEMP_LOW_LEV2 = 0x214F,
            E_MODBUS_REG_CHG_TEMP_LOW_LEV2_RESET = 0x2150,
            E_MODBUS_REG_CHG_TEMP_LOW_LEV2_DELAY = 0x2151,
            E_MODBUS_REG_DSG_TEMP_HIGH_LEV1 = 0x2152,
            E_MODBUS_REG_DSG_TEMP_HIGH_LEV2 = 0x2153,
            E_MODBUS_REG_DSG_TEMP_HIGH_LEV2_RESET = 0x2154,
            E_MODBUS_REG_DSG_TEMP_HIGH_LEV2_DELAY = 0x2155,
            E_MODBUS_REG_DSG_TEMP_LOW_LEV1 = 0x2156,
            E_MODBUS_REG_DSG_TEMP_LOW_LEV2 = 0x2157,
            E_MODBUS_REG_DSG_TEMP_LOW_LEV2_RESET = 0x2158,
            E_MODBUS_REG_DSG_TEMP_LOW_LEV2_DELAY = 0x2159,
            E_MODBUS_REG_DELTA_VOLT_LEV1 = 0x215A,
            E_MODBUS_REG_DELTA_VOLT_LEV2 = 0x215B,
            E_MODBUS_REG_DELTA_VOLT_LEV2_RESET = 0x215C,
            E_MODBUS_REG_DELTA_VOLT_LEV2_DELAY = 0x215D,
            E_MODBUS_REG_DELTA_TEMP_LEV1 = 0x215E,
            E_MODBUS_REG_DELTA_TEMP_LEV2 = 0x215F,
            E_MODBUS_REG_DELTA_TEMP_LEV2_RESET = 0x2160,
            E_MODBUS_REG_DELTA_TEMP_LEV2_DELAY = 0x2161,
            E_MODBUS_REG_SOC_LOW_LEV1 = 0x2162,
            E_MODBUS_REG_SOC_LOW_LEV2 = 0x2163,
            E_MODBUS_REG_SOC_LOW_LEV2_RESET = 0x2164,
            E_MODBUS_REG_SOC_LOW_LEV2_DELAY = 0x2165,
            E_MODBUS_REG_MOS_TEMP_HIGH_LEV1 = 0x2166,
            E_MODBUS_REG_MOS_TEMP_HIGH_LEV2 = 0x2167,
            E_MODBUS_REG_MOS_TEMP_HIGH_LEV2_RESET = 0x2168,
            E_MODBUS_REG_MOS_TEMP_HIGH_LEV2_DELAY = 0x2169,
            E_MODBUS_REG_AMBIENT_TEMP_HIGH_LEV1 = 0x216A,
            E_MODBUS_REG_AMBIENT_TEMP_HIGH_LEV2 = 0x216B,
            E_MODBUS_REG_AMBIENT_TEMP_HIGH_LEV2_RESET = 0x216C,
            E_MODBUS_REG_AMBIENT_TEMP_HIGH_LEV2_DELAY = 0x216D,
            E_MODBUS_REG_FAN_START_TEMP = 0x21F5,
            E_MODBUS_REG_SHORT_CIRCUIT_VALUE = 0x216E,
            E_MODBUS_REG_SHORT_CIRCUIT_DELAY = 0x216F,
            E_MODBUS_REG_BUZZER_BIT = 0x2172,
            E_MODBUS_REG_PCH_FUNCTION = 0x2177,
            E_MODBUS_REG_SW_VERSION = 0x2178,
            E_MODBUS_REG_HD_VERSION = 0x217F,
            E_MODBUS_REG_SN_CODE = 0x218D,
            E_MODBUS_REG_BAT_CODE = 0x219B,
            E_MODBUS_REG_IP_ADDRESS = 0x21AB,
            E_MODBUS_REG_CELL_VOLT_HIGH_LEV3 = 0x21C3,
            E_MODBUS_REG_CELL_VOLT_HIGH_LEV3_RESET = 0x21C4,
            E_MODBUS_REG_CELL_VOLT_HIGH_LEV3_DELAY = 0x21C5,
            E_MODBUS_REG_CELL_VOLT_LOW_LEV3 = 0x21C6,
            E_MODBUS_REG_CELL_VOLT_LOW_LEV3_RESET = 0x21C7,
            E_MODBUS_REG_CELL_VOLT_LOW_LEV3_DELAY = 0x21C8,
            E_MODBUS_REG_SUM_VOLT_HIGH_LEV3 = 0x21C9,
            E_MODBUS_REG_SUM_VOLT_HIGH_LEV3_RESET = 0x21CA,
            E_MODBUS_REG_SUM_VOLT_HIGH_LEV3_DELAY = 0x21CB,
            E_MODBUS_REG_SUM_VOLT_LOW_LEV3 = 0x21CC,
            E_MODBUS_REG_SUM_VOLT_LOW_LEV3_RESET = 0x21CD,
            E_MODBUS_REG_SUM_VOLT_LOW_LEV3_DELAY = 0x21CE,
            E_MODBUS_REG_CHG_TEMP_HIGH_LEV3 = 0x21CF,
            E_MODBUS_REG_CHG_TEMP_HIGH_LEV3_RESET = 0x21D0,
            E_MODBUS_REG_CHG_TEMP_HIGH_LEV3_DELAY = 0x21D1,
            E_MODBUS_REG_CHG_TEMP_LOW_LEV3 = 0x21D2,
            E_MODBUS_REG_CHG_TEMP_LOW_LEV3_RESET = 0x21D3,
            E_MODBUS_REG_CHG_TEMP_LOW_LEV3_DELAY = 0x21D4,
            E_MODBUS_REG_DSG_TEMP_HIGH_LEV3 = 0x21D5,
            E_MODBUS_REG_DSG_TEMP_HIGH_LEV3_RESET = 0x21D6,
            E_MODBUS_REG_DSG_TEMP_HIGH_LEV3_DELAY = 0x21D7,
            E_MODBUS_REG_DSG_TEMP_LOW_LEV3 = 0x21D8,
            E_MODBUS_REG_DSG_TEMP_LOW_LEV3_RESET = 0x21D9,
            E_MODBUS_REG_DSG_TEMP_LOW_LEV3_DELAY = 0x21DA,
            E_MODBUS_REG_DELTA_VOLT_LEV3 = 0x21DB,
            E_MODBUS_REG_DELTA_VOLT_LEV3_RESET = 0x21DC,
            E_MODBUS_REG_DELTA_VOLT_LEV3_DELAY = 0x21DD,
            E_MODBUS_REG_DELTA_TEMP_LEV3 = 0x21DE,
            E_MODBUS_REG_DELTA_TEMP_LEV3_RESET = 0x21DF,
            E_MODBUS_REG_DELTA_TEMP_LEV3_DELAY = 0x21E0,
            E_MODBUS_REG_SOC_LOW_LEV3 = 0x21E1,
            E_MODBUS_REG_SOC_LOW_LEV3_RESET = 0x21E2,
            E_MODBUS_REG_SOC_LOW_LEV3_DELAY = 0x21E3,
            E_MODBUS_REG_MOS_TEMP_HIGH_LEV3 = 0x21E4,
            E_MODBUS_REG_MOS_TEMP_HIGH_LEV3_RESET = 0x21E5,
            E_MODBUS_REG_MOS_TEMP_HIGH_LEV3_DELAY = 0x21E6,
            E_MODBUS_REG_AMBIENT_TEMP_HIGH_LEV3 = 0x21E7,
            E_MODBUS_REG_AMBIENT_TEMP_HIGH_LEV3_RESET = 0x21E8,
            E_MODBUS_REG_AMBIENT_TEMP_HIGH_LEV3_DELAY = 0x21E9,
            E_MODBUS_REG_FAN_TEST = 0x21F8,
            E_MODBUS_REG_INDIA_VER = 0x21FC,
            E_MODBUS_REG_EXT_LIMIT_CUR = 0x21FD,
            E_MODBUS_REG_IRON_TOWER = 0x21FE,
            E_MODBUS_REG_TC_CHARGER = 0x21FF,
            E_MODBUS_REG_BT_MAC_01 = 0x2200,
            E_MODBUS_REG_BT_MAC_02 = 0x2201,
            E_MODBUS_REG_BT_MAC_03 = 0x2202,
            E_MODBUS_REG_BT_NAME_01 = 0x2203,
            E_MODBUS_REG_BT_NAME_02 = 0x2204,
            E_MODBUS_REG_BT_NAME_03 = 0x2205,
            E_MODBUS_REG_BT_NAME_04 = 0x2206,
            E_MODBUS_REG_BT_NAME_05 = 0x2207,
            E_MODBUS_REG_BT_NAME_06 = 0x2208,
            E_MODBUS_REG_BT_NAME_07 = 0x2209,
            E_MODBUS_REG_BT_NAME_08 = 0x220A,
            E_MODBUS_REG_BT_NAME_09 = 0x220B,
            E_MODBUS_REG_BT_NAME_10 = 0x220C,
            E_MODBUS_REG_BT_SW_VER_01 = 0x220D,
            E_MODBUS_REG_BT_SW_VER_02 = 0x220E,
            E_MODBUS_REG_BT_BURN_MODE = 0x220F,
            E_MODBUS_REG_BT_RESERVED_02 = 0x2210,
            E_MODBUS_REG_BT_RESERVED_03 = 0x2211,
            E_MODBUS_REG_BT_RESERVED_04 = 0x2212,
            E_MODBUS_REG_BT_RESERVED_05 = 0x2213,
            E_MODBUS_REG_BT_RESERVED_06 = 0x2214,
            E_MODBUS_REG_BT_RESERVED_07 = 0x2215,
            E_MODBUS_REG_BT_RESERVED_08 = 0x2216,
            E_MODBUS_REG_BT_RESERVED_09 = 0x2217,
            E_MODBUS_REG_BT_RESERVED_10 = 0x2218,
            E_MODBUS_REG_BT_RESERVED_11 = 0x2219,
            E_MODBUS_REG_BT_RESERVED_12 = 0x221A,
            E_MODBUS_REG_BT_RESERVED_13 = 0x221B,
            E_MODBUS_REG_BT_RESERVED_14 = 0x221C,
            E_MODBUS_REG_BT_RESERVED_15 = 0x221D,
            E_MODBUS_REG_BT_RESERVED_16 = 0x221E,
            E_MODBUS_REG_BT_RESERVED_17 = 0x221F,
            E_MODBUS_REG_BT_RESERVED_18 = 0x2220,

            E_MODBUS_REG_UPGRADE_REQUEST = 0x2F01,
            E_MODBUS_REG_UPGRADE_SEND = 0x2F02,
            E_MODBUS_REG_UPGRADE_IRQ = 0x2F04,
            E_MODBUS_REG_UPGRADE_FINISH = 0x2F03,
            E_MODBUS_REG_UPGRADE_QUERY = 0x2F05,

            E_MODBUS_REG_HIS_ADDR = 0x3000
        }

        /// <summary>
        /// One record locating a queued event frame inside ModbusEventSendBuf: StartPos is the
        /// index of its first byte and Length its byte count. A frame is always stored contiguously
        /// and is never split across the end of the buffer.
        /// </summary>
        public struct S_ModbusQueue
        {
            public int StartPos;
            public int Length;
        }

        /// <summary>
        /// Seven prebuilt read frames, one per row; the row width of 8 matches the fixed read-frame
        /// length and the row count matches the modulus 7 used when cycling through the rows.
        /// </summary>
        public static byte[,] ModbusPeriodSendBuf = new byte[7, 8];
        /// <summary>
        /// Event frames stored back to back; bufReadPointer marks the first byte still in use and
        /// bufWritePointer the first free byte, and equal pointers mean nothing is stored.
        /// </summary>
        public static byte[] ModbusEventSendBuf = new byte[1024];
        /// <summary>
        /// The queue array below is sized from this once, at type initialization, while the wrap
        /// arithmetic reads it on every call, so it must not change afterwards. One slot is always
        /// left unused so full can be told from empty, which means at most 99 frames wait at once.
        /// </summary>
        public static int ModbusQueueCount = 100;
        public static S_ModbusQueue[] ModbusEventSendQueue = new S_ModbusQueue[ModbusQueueCount];

        /// <summary>
        /// Row of ModbusPeriodSendBuf to send next, always kept in 0..6.
        /// </summary>
        public static int curPeriodSendPointer = 0;
        public static int bufReadPointer = 0;
        public static int bufWritePointer = 0;
        /// <summary>
        /// queueReadPointer is the oldest waiting record and queueWritePointer the next free slot;
        /// equal values mean no event frame is waiting.
        /// </summary>
        public static int queueReadPointer = 0;
        public static int queueWritePointer = 0;

        /// <summary>
        /// Computes the Modbus CRC-16 bit by bit. Each byte is XORed into the low end of the
        /// register, which is then shifted right eight times, XORing the reflected polynomial
        /// whenever the bit shifted out is 1. Returns a new list holding the input followed by the
        /// two CRC bytes, leaving the caller's list untouched.
        /// </summary>
        internal List<byte> CRC16(List<byte> value, ushort poly = 0xA001, ushort crcInit = 0xFFFF)
        {
            if (value == null || !value.Any())
            {
                // Null or empty input throws, so every frame built by this class has at least one
                // byte before its CRC.
                throw new ArgumentException(@"Sequence contains no elements");
            }

            ushort crc = crcInit;
            for (int i = 0; i < value.Count; i++)
            {
                crc = (ushort)(crc ^ (value[i]));
                for (int j = 0; j < 8; j++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ poly) : (ushort)(crc >> 1);
                }
            }
            List<byte> frame = new List<byte>();
            frame.AddRange(value);
            // BitConverter follows machine byte order, so on a little-endian machine the low CRC
            // byte goes first, as Modbus RTU sends it.
            frame.Add(BitConverter.GetBytes(crc)[0]);
            frame.Add(BitConverter.GetBytes(crc)[1]);

            return frame;
        }

        /// <summary>
        /// Produces an 8-byte frame: address, function code, start address and register count each
        /// high byte first, then the CRC. For example, address 1, start 0x0100 and count 0x78 give
        /// 01 03 01 00 00 78 followed by two CRC bytes.
        /// </summary>
        public List<byte> GetModbusReadCommand(byte deviceAddr, ushort startAddr, ushort len, byte funcCode = 0x03)
        {
            List<byte> ret = new List<byte>();

            ret.Add(deviceAddr);
            ret.Add(funcCode);
            // Index [1] before [0] puts the high byte first, given little-endian BitConverter
            // output.
            ret.Add(BitConverter.GetBytes(startAddr)[1]);
            ret.Add(BitConverter.GetBytes(startAddr)[0]);
            ret.Add(BitConverter.GetBytes(len)[1]);
            ret.Add(BitConverter.GetBytes(len)[0]);
            ret = CRC16(ret);

            return ret;
        }

        /// <summary>
        /// Uses the same 8-byte layout as the read frame, with the value in place of the count.
        /// Bytes 4-5 of an 8-byte frame therefore hold a count or a value, and
        /// GetBytesToModbusRtuSendBuffer reads them that way.
        /// </summary>
        public List<byte> GetModbusWriteCommand(byte deviceAddr, ushort startAddr, ushort val, byte funcCode = 0x06)
        {
            List<byte> ret = new List<byte>();

            ret.Add(deviceAddr);
            ret.Add(funcCode);
            ret.Add(BitConverter.GetBytes(startAddr)[1]);
            ret.Add(BitConverter.GetBytes(startAddr)[0]);
            ret.Add(BitConverter.GetBytes(val)[1]);
            ret.Add(BitConverter.GetBytes(val)[0]);
            ret = CRC16(ret);

            return ret;
        }

        /// <summary>
        /// Frame length is 8 + 2*len bytes: address, function, start, register count, then len
        /// values each high byte first, then the CRC. Only val[0..len-1] is read, so a len above
        /// val.Length throws IndexOutOfRangeException.
        /// </summary>
        public List<byte> GetModbusMultiWriteCommand(byte deviceAddr, ushort startAddr, ushort[] val, ushort len, byte funcCode = 0x10)
        {
            List<byte> ret = new List<byte>();

            ret.Add(deviceAddr);
            ret.Add(funcCode);
            ret.Add(BitConverter.GetBytes(startAddr)[1]);
            ret.Add(BitConverter.GetBytes(startAddr)[0]);
            ret.Add(BitConverter.GetBytes(len)[1]);
            ret.Add(BitConverter.GetBytes(len)[0]);

            for (int i = 0; i < len; i++)
            {
                ret.Add(BitConverter.GetBytes(val[i])[1]);
                ret.Add(BitConverter.GetBytes(val[i])[0]);
            }

            ret = CRC16(ret);

            return ret;
        }

        /// <summary>
        /// Resets both rings to empty, which drops any queued event frames by moving pointers only,
        /// and then refills the seven periodic rows.
        /// </summary>
        public void ModbusSendInit()
        {
            List<byte> data;

            curPeriodSendPointer = 0;
            bufReadPointer = 0;
            bufWritePointer = 0;
            queueReadPointer = 0;
            queueWritePointer = 0;

            // The address is read once here and kept in the periodic frames until this method runs
            // again, whereas the ModbusEventSend overloads fetch it on every call.
            byte devAddress = ViewModel.vmStaticData.GetModbusAddress();

            // Rows 0, 2 and 4 carry this same request (start 0, 0x7F registers), so this block
            // goes out three times in every seven-frame cycle.
            data = GetModbusReadCommand(devAddress, 0, 0x7F - 0, 0x03);
            for (int i = 0; i < data.Count; i++)
            {
                ModbusPeriodSendBuf[0, i] = data[i];
            }
            data.Clear();

            // 0x7F - 0x07 = 0x78 registers, ending at 0x177 just before row 3 starts at 0x178.
            // Rows 1, 3, 5 and 6 chain end to end this way and together cover 0x100 through 0x220
            // once per cycle.
            data = GetModbusReadCommand(devAddress, 0x100, 0x7F - 0x07, 0x03);
            for (int i = 0; i < data.Count; i++)
            {
                ModbusPeriodSendBuf[1, i] = data[i];
            }
            data.Clear();

            data = GetModbusReadCommand(devAddress, 0, 0x7F - 0, 0x03);
            for (int i = 0; i < data.Count; i++)
            {
                ModbusPeriodSendBuf[2, i] = data[i];
            }
            data.Clear();

            // 0x7F - 0x17 = 0x68 registers, so this read ends at 0x1DF, just before row 5 starts
            // at 0x1E0.
            data = GetModbusReadCommand(devAddress, 0x178, 0x7F - 0x17, 0x03);
            for (int i = 0; i < data.Count; i++)
            {
                ModbusPeriodSendBuf[3, i] = data[i];
            }
            data.Clear();

            data = GetModbusReadCommand(devAddress, 0, 0x7F - 0, 0x03);
            for (int i = 0; i < data.Count; i++)
            {
                ModbusPeriodSendBuf[4, i] = data[i];
            }
            data.Clear();

            data = GetModbusReadCommand(devAddress, 0x1E0, 0x20, 0x03);
            for (int i = 0; i < data.Count; i++)
            {
                ModbusPeriodSendBuf[5, i] = data[i];
            }
            data.Clear();

            data = GetModbusReadCommand(devAddress, 0x200, 0x21, 0x03);
            for (int i = 0; i < data.Count; i++)
            {
                ModbusPeriodSendBuf[6, i] = data[i];
            }
        }

        /// <summary>
        /// Places a frame contiguously in the byte ring and records it in the queue. It returns
        /// true only when both a byte position and a queue slot were found, and on false nothing is
        /// written. A frame that cannot fit in one piece is refused even when the total free space
        /// would be enough.
        /// </summary>
        private bool AddBytesToEventSendBuf(List<byte> eventBytes)
        {
            int posForNewEvData = 0;
            // Stays true until a position and a queue slot are found.
            bool noRoom = true;
            // Unwrapped case: free space runs from the write pointer to the end of the buffer, and
            // again from 0 up to the read pointer.
            if (bufReadPointer <= bufWritePointer)
            {
                if (bufWritePointer + eventBytes.Count <= ModbusEventSendBuf.Length)
                {
                    posForNewEvData = bufWritePointer;
                    noRoom = false;
                }
                else if (bufReadPointer > eventBytes.Count)
                {
                    // Wrapping to 0 needs the read pointer to be strictly greater than the frame
                    // length, so the frame ends before the oldest waiting byte. Example: read 100,
                    // write 1020, 8-byte frame: 1028 exceeds 1024, 100 > 8, so the frame goes at
                    // 0..7 and write becomes 8. With read 0 the same frame is refused.
                    posForNewEvData = 0;
                    noRoom = false;
                }
            }
            else if (bufWritePointer + eventBytes.Count < bufReadPointer)
            {
                // Wrapped case: the strict < keeps the write pointer from landing on the read
                // pointer, because equal pointers would mean the ring is empty.
                posForNewEvData = bufWritePointer;
                noRoom = false;
            }

            if (!noRoom)
            {
                noRoom = true;
                // The queue is full when advancing the write slot would meet the read slot.
                if ((queueWritePointer + 1) % ModbusQueueCount != queueReadPointer)
                {
                    noRoom = false;

                    for (int i = 0; i < eventBytes.Count; i++)
                    {
                        ModbusEventSendBuf[posForNewEvData + i] = eventBytes[i];
                    }
                    // The write pointer can become exactly 1024 when a frame ends at the buffer's
                    // end; the next call then fails the first test and tries wrapping to 0.
                    bufWritePointer = posForNewEvData + eventBytes.Count;

                    ModbusEventSendQueue[queueWritePointer].StartPos = posForNewEvData;
                    ModbusEventSendQueue[queueWritePointer].Length = eventBytes.Count;
                    queueWritePointer = (queueWritePointer + 1) % ModbusQueueCount;
                }
            }
            return !noRoom;
        }

        /// <summary>
        /// Dequeues the oldest event frame as a new list, or returns an empty list when the queue
        /// is empty.
        /// </summary>
        private List<byte> GetBytesToEventSendBuf()
        {
            List<byte> ret = new List<byte>();
            if (queueWritePointer != queueReadPointer)
            {
                for (int i = 0; i < ModbusEventSendQueue[queueReadPointer].Length; i++)
                {
                    ret.Add(ModbusEventSendBuf[i + ModbusEventSendQueue[queueReadPointer].StartPos]);
                }

                queueReadPointer = (queueReadPointer + 1) % ModbusQueueCount;
                // Frees byte space by moving the read pointer. If no frame remains, it jumps onto
                // the write pointer so the ring reads as empty. Otherwise it jumps to the next
                // frame's start, which also releases any unused tail left behind when that frame
                // wrapped to 0.
                if (queueReadPointer == queueWritePointer)
                {
                    bufReadPointer = bufWritePointer;
                }
                else
                {
                    bufReadPointer = ModbusEventSendQueue[queueReadPointer].StartPos;
                }
            }
            return ret;
        }

        /// <summary>
        /// Queues a function 0x03 read of len registers, so at most 255 registers. The enqueue
        /// result is discarded, so a frame that finds no room is not queued and the caller is not
        /// told.
        /// </summary>
        public void ModbusEventSend(ushort startAddr, byte len)
        {
            byte devAddress = ViewModel.vmStaticData.GetModbusAddress();
            List<byte> buf = GetModbusReadCommand(devAddress, startAddr, len, 0x03);

            AddBytesToEventSendBuf(buf);
        }

        /// <summary>
        /// Queues a single-register function 0x06 write. The enqueue result is discarded here as
        /// well.
        /// </summary>
        public void ModbusEventSend(ushort startAddr, ushort val, ushort len = 1)
        {
            byte devAddress = ViewModel.vmStaticData.GetModbusAddress();
            List<byte> eveBytes = GetModbusWriteCommand(devAddress, startAddr, val, 0x06);

            AddBytesToEventSendBuf(eveBytes);
        }

        /// <summary>
        /// Queues a function 0x10 multi-register write and returns whether it was queued.
        /// </summary>
        public bool ModbusEventSend(ushort startAddr, ushort[] val, ushort len)
        {
            byte devAddress = ViewModel.vmStaticData.GetModbusAddress();
            List<byte> eveBytes = GetModbusMultiWriteCommand(devAddress, startAddr, val, len, 0x10);

            return AddBytesToEventSendBuf(eveBytes);
        }

        /// <summary>
        /// Event frames take priority; a periodic frame goes out only while the event queue is
        /// empty.
        /// </summary>
        public List<byte> GetBytesToModbusRtuSendBuffer()
        {
            List<byte> ret = new List<byte>();
            if (queueReadPointer == queueWritePointer)
            {
                // While the upgrade step is nonzero and no event waits, an empty list is returned
                // and the periodic row pointer stays where it was.
                if (ViewModel.vmStaticData.vmUpgradeStep == 0)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        ret.Add(ModbusPeriodSendBuf[curPeriodSendPointer, i]);
                    }
                    curPeriodSendPointer = (curPeriodSendPointer + 1) % 7;
                }
            }
            else
            {
                // Every queued frame comes from the builders above and is at least 8 bytes long,
                // so indexes 2-5 exist.
                ret = GetBytesToEventSendBuf();

                List<byte> regAddress = new List<byte>();
                regAddress.Add(ret[5]);
                regAddress.Add(ret[4]);
                // Bytes are reversed because ToUInt16 reads machine order. For example,
                // ret[4]=0x00 and ret[5]=0x64 give 0x0064, which is 100. In a 0x03 or 0x10 frame
                // this field is the register count, not a written value.
                int sentValue = BitConverter.ToUInt16(regAddress.ToArray(), 0);
                regAddress[0] = ret[3];
                regAddress[1] = ret[2];
                // Bytes 2-3 are the 16-bit start address, so the logged register is 0x2000 plus the
                // frame's start address; e.g. start address 0x0116 is logged as 0x2116. A frame
                // whose address is already 0x2xxx would be logged above 0x3FFF.
                int reqRegAddress = 0x2000 + BitConverter.ToUInt16(regAddress.ToArray(), 0);
                ViewModel.vmStaticData.RemarkEventResult(reqRegAddress, sentValue, 1000);
            }

            return ret;
        }
    }


}
