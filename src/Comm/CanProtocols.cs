/*
 * Decodes received CAN frames into values held in the static vmStaticData view-model state, and
 * into a two-slot int result for the caller. CanParse splits the identifier into sender, data ID,
 * control type and receiver bytes. It keeps only frames with control type 0x80 that are addressed
 * to vmStaticData.vmAddress, then routes them by sender to the periodic, event, 0x17-event or
 * upgrade parser. The per-ID helpers read big-endian fields, apply fixed offsets and scales, and
 * write vmStaticData fields; set-reply helpers return their first data byte instead. Paged values,
 * such as cell voltages, version strings and alarm records, carry a page number in byte 0 and fill
 * a shared array across several frames, so they are complete only after every page has been
 * parsed.
 */
using SyneTia.ViewModel;
using System;

namespace SyneTia.Comm
{
    /// <summary>
    /// CAN报文解析
    /// </summary>
    public class CanProtocols
    {

        #region CAN ID定义
        
        /// <summary>
        /// For event messages the high byte of each value equals the sender address tested in
        /// CanParse (0x16 or 0x17), and the low byte is the data ID taken from the second byte of
        /// the CAN identifier. The parsers match on that low byte and report the full value in slot
        /// 0 of their result. The upgrade values 0x01 to 0x07 are data IDs from sender 0x00 and fit
        /// in a byte as they stand.
        /// </summary>
        public enum CANID : uint
        {
            #region 设置获取

            /// <summary>
            /// Most settings in this range come as a SET and GET pair on neighbouring IDs. A GET
            /// reply writes vmStaticData and leaves slot 1 at 0. A SET reply returns its first data
            /// byte in slot 1 and changes no shared state.
            /// </summary>
            E_CANID_SET_BMS_ADDRESS = 0x1600,
            E_CANID_GET_BMS_ADDRESS = 0x1601,
            E_CANID_SET_BMS_NTC_NUM = 0x1604,
            E_CANID_GET_BMS_NTC_NUM = 0x1605,
            E_CANID_SET_RATED_CAP = 0x1606,
            E_CANID_GET_RATED_CAP = 0x1607,
            E_CANID_SET_ACT_CAP = 0x1608,
            E_CANID_GET_ACT_CAP = 0x1609,
            E_CANID_SET_CHG_TOTAL_AH = 0x160A,
            E_CANID_GET_CHG_TOTAL_AH = 0x160B,
            E_CANID_SET_DSG_TOTAL_AH = 0x160C,
            E_CANID_GET_DSG_TOTAL_AH = 0x160D,
            E_CANID_SET_HEAT_START_TEMP = 0x160E,
            E_CANID_GET_HEAT_START_TEMP = 0x160F,
            E_CANID_SET_HEAT_END_TEMP = 0x1610,
            E_CANID_GET_HEAT_END_TEMP = 0x1611,
            E_CANID_SET_BAL_CURRENT = 0x1612,
            E_CANID_GET_BAL_CURRENT = 0x1613,
            E_CANID_SET_SAMPLING_RES = 0x1614,
            E_CANID_GET_SAMPLING_RES = 0x1615,
            E_CANID_SET_SLEEP_TIME = 0x1616,
            E_CANID_GET_SLEEP_TIME = 0x1617,
            E_CANID_SET_DRIFT_CUR = 0x1618,
            E_CANID_GET_DRIFT_CUR = 0x1619,
            E_CANID_SET_RTC = 0x161A,
            E_CANID_GET_RTC = 0x161B,
            E_CANID_SET_BAT_TYPE = 0x161C,
            E_CANID_GET_BAT_TYPE = 0x161D,
            E_CANID_SET_SOC = 0x161E,
            E_CANID_SET_SOH = 0x161F,
            E_CANID_SET_KEY_LOGIC = 0x1620,
            E_CANID_GET_KEY_LOGIC = 0x1621,
            E_CANID_SET_INVERTER_PRO = 0x1622,
            E_CANID_GET_INVERTER_PRO = 0x1623,
            E_CANID_SET_INVERTER_PORT = 0x1624,
            E_CANID_GET_INVERTER_PORT = 0x1625,
            E_CANID_SET_CHG_MOS_SWITCH = 0x162A,
            E_CANID_GET_CHG_MOS_SWITCH = 0x162B,
            E_CANID_SET_DSG_MOS_SWITCH = 0x162C,
            E_CANID_GET_DSG_MOS_SWITCH = 0x162D,
            E_CANID_SET_HD_VERSION = 0x162E,
            E_CANID_GET_HD_VERSION = 0x162F,
            E_CANID_GET_SW_VERSION = 0x1630,
            E_CANID_GET_PV_VERSION = 0x1631,
            E_CANID_SET_SN_CODE = 0x1632,
            E_CANID_GET_SN_CODE = 0x1633,
            E_CANID_SET_BAT_CODE = 0x1634,
            E_CANID_GET_BAT_CODE = 0x1635,
            E_CANID_SET_IP_ADDRESS = 0x1636,
            E_CANID_GET_IP_ADDRESS = 0x1637,
            E_CANID_SET_ALAME_ERASE = 0x1638,
            E_CANID_GET_ALAME = 0x1639,
            E_CANID_RESET_BMS = 0x163A,
            E_CANID_SLEEP_BMS = 0x163B,
            E_CANID_CUR_CALIB = 0x163C,
            E_CANID_VOLT_CALIB = 0x163D,
            E_CANID_BAL_TEST = 0x163E,
            E_CANID_SET_BUZZER_SWITCH = 0x1643,
            E_CANID_GET_BUZZER_SWITCH = 0x1644,
            E_CANID_SET_BAL_SWITCH = 0x1645,
            E_CANID_GET_BAL_SWITCH = 0x1646,
            E_CANID_SET_PCH_FUNCTION = 0x164E,
            E_CANID_GET_PCH_FUNCTION = 0x164F,
            E_CANID_SET_DO_CTRL = 0x1650,
            E_CANID_SET_FAN_START_TEMP = 0x1656,
            E_CANID_GET_FAN_START_TEMP = 0x1657,
            E_CANID_SET_BAT_RATED_VOLT = 0x1658,
            E_CANID_GET_BAT_RATED_VOLT = 0x1659,
            E_CANID_SET_BAT_MAKE_DATE = 0x165A,
            E_CANID_GET_BAT_MAKE_DATE = 0x165B,
            /// <summary>
            /// Threshold SET IDs start at 0x1680. Each GET threshold ID from 0x16B0 to 0x16C1 is
            /// its SET ID plus 0x30; cell voltage high, for example, is 0x1680 to set and 0x16B0 to
            /// read.
            /// </summary>
            E_CANID_SET_CELL_VOLT_HIGH = 0x1680,
            E_CANID_SET_SUM_VOLT_HIGH = 0x1681,
            E_CANID_SET_CELL_VOLT_LOW = 0x1682,
            E_CANID_SET_SUM_VOLT_LOW = 0x1683,
            E_CANID_SET_CHG_CUR_HIGH = 0x1684,
            E_CANID_SET_DSG_CUR_HIGH = 0x1685,
            E_CANID_SET_CHG_TEMP_HIGH = 0x1686,
            E_CANID_SET_DSG_TEMP_HIGH = 0x1687,
            E_CANID_SET_CHG_TEMP_LOW = 0x1688,
            E_CANID_SET_DSG_TEMP_LOW = 0x1689,
            E_CANID_SET_DELTA_VOLT = 0x168A,
            E_CANID_SET_DELTA_TEMP = 0x168B,
            E_CANID_SET_SOC_LOW = 0x168C,
            E_CANID_SET_MOS_TEMP_HIGH = 0x168D,
            E_CANID_SET_AMBIENT_TEMP_HIGH = 0x168E,
            E_CANID_SET_BAL_START_VOLT = 0x168F,
            E_CANID_SET_BAL_DELTA_VOLT = 0x1690,
            E_CANID_SET_SHORT_CIRCUIT = 0x1691,
            E_CANID_GET_CELL_VOLT_HIGH = 0x16B0,
            E_CANID_GET_SUM_VOLT_HIGH = 0x16B1,
            E_CANID_GET_CELL_VOLT_LOW = 0x16B2,
            E_CANID_GET_SUM_VOLT_LOW = 0x16B3,
            E_CANID_GET_CHG_CUR_HIGH = 0x16B4,
            E_CANID_GET_DSG_CUR_HIGH = 0x16B5,
            E_CANID_GET_CHG_TEMP_HIGH = 0x16B6,
            E_CANID_GET_DSG_TEMP_HIGH = 0x16B7,
            E_CANID_GET_CHG_TEMP_LOW = 0x16B8,
            E_CANID_GET_DSG_TEMP_LOW = 0x16B9,
            E_CANID_GET_DELTA_VOLT = 0x16BA,
            E_CANID_GET_DELTA_TEMP = 0x16BB,
            E_CANID_GET_SOC_LOW = 0x16BC,
            E_CANID_GET_MOS_TEMP_HIGH = 0x16BD,
            E_CANID_GET_BAL_START_VOLT = 0x16BF,
            E_CANID_GET_BAL_DELTA_VOLT = 0x16C0,
            E_CANID_GET_SHORT_CIRCUIT = 0x16C1,
            /// <summary>
            /// These IDs arrive from sender 0x17 and are decoded by ParseEventMsg_0x17. Their low
            /// bytes repeat values from the 0x16 range; 0x1700 and 0x1600 both give data ID 0x00,
            /// for instance. For that reason the two senders need separate switches: one switch
            /// would hold duplicate case labels.
            /// </summary>
            E_CANID_GET_BT_NAME = 0x1700,
            E_CANID_SET_BT_NAME = 0x1701,
            E_CANID_GET_BT_VER = 0x1702,
            E_CANID_GET_BT_MAC = 0x1703,
            E_CANID_SET_EXT_LIMIT_CUR = 0x170C,
            E_CANID_GET_EXT_LIMIT_CUR = 0x170D,
            E_CANID_SET_IRON_TOWER = 0x170E,
            E_CANID_GET_IRON_TOWER = 0x170F,
            E_CANID_SET_INDIA_VER = 0x1710,
            E_CANID_SET_TC_CHARGER = 0x1712,
            E_CANID_GET_TC_CHARGER = 0x1713,

            #endregion


            #region 升级相关
            //上次BIN文件请求
            E_CANID_UPGRADE_REQUEST = 0x01,
            //BIN文件地址包
            E_CANID_UPGRADE_BIN_ADDRESS = 0x02,
            //BIN文件数据包
            E_CANID_UPGRADE_BIN_DATA = 0x03,
            //BIN文件数据CRC包
            E_CANID_UPGRADE_BIN_DATA_CRC = 0x04,
            //上次失败地址
            E_CANID_UPGRADE_BIN_DATA_FAILED = 0x05,
            //BIN文件升级完成
            E_CANID_UPGRADE_BIN_FINISH = 0x06,
            //设备升级状态
            E_CANID_UPGRADE_BIN_STATE = 0x07
            #endregion
        }
        #endregion


        #region CAN报文解析

        /// <summary>
        /// CAN协议解析
        /// </summary>
        /// <param name="CanId">CAN ID</param>
        /// <param name="DataLen">CAN 数据段长度</param>
        /// <param name="data">CAN 数据</param>
        public int[] CanParse(uint CanId, byte DataLen, byte[] data)
        {
            // The default result is {0, 0}. The caller gets it for frames that fail the address
            // filter, come from an unhandled sender, or carry an unknown data ID.
            int[] retTmp = new int[2];

            // Each shift moves one byte to the bottom, and the byte cast keeps only those eight
            // bits. CanId 0x16078005, for example, gives sender 0x16, data ID 0x07, control type
            // 0x80 and receiver 0x05.
            byte sendAddress = (byte)(CanId >> 24);
            byte dataId = (byte)(CanId >> 16);
            byte ctrlType = (byte)(CanId >> 8);
            byte recAddress = (byte)(CanId >> 0);

            // With vmAddress 5, the example identifier passes this filter and goes to
            // ParseEventMsg, which reports it as the rated-capacity GET reply 0x1607. Frames for
            // other receivers or with any other control type are ignored and leave vmStaticData
            // untouched.
            if (ctrlType == 0x80 && recAddress == vmStaticData.vmAddress)
            {
                if (sendAddress == 0x04)
                {
                    // ParsePeriodMsg updates vmStaticData as a side effect and returns a single
                    // code: 0x2001, 0x2004 or 0. Slot 1 is set to 1 for every periodic frame,
                    // whatever the code, so the caller can tell a periodic frame from an empty
                    // result.
                    retTmp[0] = ParsePeriodMsg(dataId, DataLen, data);
                    retTmp[1] = 1;
                }
                else if (sendAddress == 0x16)
                {
                    // Replies from senders 0x16 and 0x17 return a full two-slot array that
                    // replaces the default one. Slot 0 is then the full 16-bit message ID.
                    retTmp = ParseEventMsg(dataId, DataLen, data);
                }
                else if (sendAddress == 0x17)
                {
                    retTmp = ParseEventMsg_0x17(dataId, DataLen, data);
                }
                else if (sendAddress == 0x00)
                {
                    // Frames from sender 0x00 belong to the upgrade exchange. Their codes sit at
                    // 0x1000 and up, apart from the 0x16xx, 0x17xx and 0x20xx codes of the other
                    // parsers.
                    retTmp = ParseUpgradeMsg(dataId, DataLen, data);
                }
            }
            return retTmp;
        }

        /// <summary>
        /// CAN协议升级相关解析
        /// </summary>
        /// <param name="DataId">数据ID</param>
        /// <param name="DataLen">CAN 数据段长度</param>
        /// <param name="Data">CAN 数据</param>
        private int[] ParseUpgradeMsg(byte DataId, byte DataLen, byte[] Data)
        {
            // Each handled upgrade frame gets 0x1000 plus its data ID in slot 0. Data IDs 0x02 to
            // 0x04, and any unknown ID, leave the result at {0, 0}.
            int[] retTmp = new int[2];
            switch (DataId)
            {
                case (byte)CANID.E_CANID_UPGRADE_REQUEST://BIN文件请求
                    retTmp[0] = 0x1001;
                    // Bytes 0 and 1 form a big-endian 16-bit value: 0x01 followed by 0x2C gives
                    // 256 + 44 = 300. The same two bytes are read for the request, failed-address
                    // and finish frames.
                    retTmp[1] = Data[0] * 256 + Data[1];
                    break;
                case (byte)CANID.E_CANID_UPGRADE_BIN_DATA_FAILED://上次失败地址
                    retTmp[0] = 0x1005;
                    retTmp[1] = Data[0] * 256 + Data[1];
                    // Bytes 4 and 5 are also read big-endian and kept in UpgradeFailedAddr for
                    // later use. The 256u literal makes the arithmetic unsigned, so 0xFF followed
                    // by 0xFF gives 65535.
                    vmStaticData.UpgradeFailedAddr = Data[4] * 256u + Data[5];
                    break;
                case (byte)CANID.E_CANID_UPGRADE_BIN_FINISH://BIN文件升级完成
                    retTmp[0] = 0x1006;
                    retTmp[1] = Data[0] * 256 + Data[1];
                    break;
                case (byte)CANID.E_CANID_UPGRADE_BIN_STATE://设备升级状态
                    retTmp[0] = 0x1007;
                    // The state frame reads no data bytes and reports 1 in slot 1 each time.
                    retTmp[1] = 0x0001;
                    break;
                default:
                    break;
            }
            return retTmp;
        }

        private int[] ParseEventMsg_0x17(byte DataId, byte DataLen, byte[] Data)
        {
            int[] retTmp = new int[2];
            // Inside unchecked, the case labels may cast constant enum values above 255, such as
            // 0x1700, to byte. The cast keeps only the low byte, which matches the dataId that
            // CanParse extracted.
            unchecked {
            switch (DataId)
            {
                case (byte)CANID.E_CANID_GET_BT_NAME:
                    // Slot 0 gets the full enum value, so the caller sees 0x1700 here and not the
                    // data ID 0x00. The GET replies in this switch fill the Bluetooth name,
                    // version and MAC arrays and the NVM switch bytes in vmStaticData.
                    retTmp[0] = (int)CANID.E_CANID_GET_BT_NAME;
                    ParseEventMsg_0x1700(Data);
                    break;
                case (byte)CANID.E_CANID_SET_BT_NAME:
                    retTmp[0] = (int)CANID.E_CANID_SET_BT_NAME;
                    // The Bluetooth-name SET reply copies byte 0 straight into slot 1 rather than
                    // through a helper. The result is the same as for the other SET replies.
                    retTmp[1] = Data[0];
                    break;
                case (byte)CANID.E_CANID_GET_BT_VER:
                    retTmp[0] = (int)CANID.E_CANID_GET_BT_VER;
                    ParseEventMsg_0x1702(Data);
                    break;
                case (byte)CANID.E_CANID_GET_BT_MAC:
                    retTmp[0] = (int)CANID.E_CANID_GET_BT_MAC;
                    ParseEventMsg_0x1703(Data);
                    break;
                case (byte)CANID.E_CANID_SET_EXT_LIMIT_CUR:
                    retTmp[0] = (int)CANID.E_CANID_SET_EXT_LIMIT_CUR;
                    retTmp[1] = ParseEventMsg_0x170C(Data);
                    break;
                case (byte)CANID.E_CANID_GET_EXT_LIMIT_CUR:
                    retTmp[0] = (int)CANID.E_CANID_GET_EXT_LIMIT_CUR;
                    ParseEventMsg_0x170D(Data);
                    break;
                case (byte)CANID.E_CANID_SET_IRON_TOWER:
                    retTmp[0] = (int)CANID.E_CANID_SET_IRON_TOWER;
                    retTmp[1] = ParseEventMsg_0x170E(Data);
                    break;
                case (byte)CANID.E_CANID_GET_IRON_TOWER:
                    retTmp[0] = (int)CANID.E_CANID_GET_IRON_TOWER;
                    ParseEventMsg_0x170F(Data);
                    break;
                case (byte)CANID.E_CANID_SET_INDIA_VER:
                    retTmp[0] = (int)CANID.E_CANID_SET_INDIA_VER;
                    retTmp[1] = ParseEventMsg_0x1710(Data);
                    break;
                case (byte)CANID.E_CANID_SET_TC_CHARGER:
                    retTmp[0] = (int)CANID.E_CANID_SET_TC_CHARGER;
                    retTmp[1] = ParseEventMsg_0x1712(Data);
                    break;
                case (byte)CANID.E_CANID_GET_TC_CHARGER:
                    retTmp[0] = (int)CANID.E_CANID_GET_TC_CHARGER;
                    ParseEventMsg_0x1713(Data);
                    break;
                default:
                    break;
            }
            }
            return retTmp;
        }


        /// <summary>
        /// CAN协议事件报文解析
        /// </summary>
        /// <param name="DataId">数据ID</param>
        /// <param name="DataLen">CAN 数据段长度</param>
        /// <param name="Data">CAN 数据</param>
        private int[] ParseEventMsg(byte DataId, byte DataLen, byte[] Data)
        {
            int[] retTmp = new int[2];
            // As in ParseEventMsg_0x17, the unchecked block permits the truncating byte casts in
            // the case labels. Each low byte occurs once among the 0x16 IDs, so case order does
            // not matter.
            unchecked {
            switch (DataId)
            {
                case (byte)CANID.E_CANID_SET_BMS_ADDRESS:
                    retTmp[0] = (int)CANID.E_CANID_SET_BMS_ADDRESS;
                    retTmp[1] = ParseEventMsg_0x1600(Data);
                    break;
                case (byte)CANID.E_CANID_GET_BMS_ADDRESS:
                    retTmp[0] = (int)CANID.E_CANID_GET_BMS_ADDRESS;
                    ParseEventMsg_0x1601(Data);
                    break;
                case (byte)CANID.E_CANID_GET_BMS_NTC_NUM:
                    retTmp[0] = (int)CANID.E_CANID_GET_BMS_NTC_NUM;
                    ParseEventMsg_0x1605(Data);
                    break;
                case (byte)CANID.E_CANID_SET_BMS_NTC_NUM:
                    retTmp[0] = (int)CANID.E_CANID_SET_BMS_NTC_NUM;
                    retTmp[1] = ParseEventMsg_0x1604(Data);
                    break;
                case (byte)CANID.E_CANID_SET_RATED_CAP:
                    retTmp[0] = (int)CANID.E_CANID_SET_RATED_CAP;
                    retTmp[1] = ParseEventMsg_0x1606(Data);
                    break;
                case (byte)CANID.E_CANID_GET_RATED_CAP:
                    retTmp[0] = (int)CANID.E_CANID_GET_RATED_CAP;
                    ParseEventMsg_0x1607(Data);
                    break;
                case (byte)CANID.E_CANID_SET_ACT_CAP:
                    retTmp[0] = (int)CANID.E_CANID_SET_ACT_CAP;
                    retTmp[1] = ParseEventMsg_0x1608(Data);
                    break;
                case (byte)CANID.E_CANID_GET_ACT_CAP:
                    retTmp[0] = (int)CANID.E_CANID_GET_ACT_CAP;
                    ParseEventMsg_0x1609(Data);
                    break;
                case (byte)CANID.E_CANID_GET_CHG_TOTAL_AH:
                    retTmp[0] = (int)CANID.E_CANID_GET_CHG_TOTAL_AH;
                    ParseEventMsg_0x160B(Data);
                    break;
                case (byte)CANID.E_CANID_SET_CHG_TOTAL_AH:
                    retTmp[0] = (int)CANID.E_CANID_SET_CHG_TOTAL_AH;
                    retTmp[1] = ParseEventMsg_0x160A(Data);
                    break;
                case (byte)CANID.E_CANID_GET_DSG_TOTAL_AH:
                    retTmp[0] = (int)CANID.E_CANID_GET_DSG_TOTAL_AH;
                    ParseEventMsg_0x160D(Data);
                    break;
                case (byte)CANID.E_CANID_SET_DSG_TOTAL_AH:
                    retTmp[0] = (int)CANID.E_CANID_SET_DSG_TOTAL_AH;
                    retTmp[1] = ParseEventMsg_0x160C(Data);
                    break;
                case (byte)CANID.E_CANID_GET_HEAT_END_TEMP:
                    retTmp[0] = (int)CANID.E_CANID_GET_HEAT_END_TEMP;
                    ParseEventMsg_0x1611(Data);
                    break;
                case (byte)CANID.E_CANID_SET_HEAT_END_TEMP:
                    retTmp[0] = (int)CANID.E_CANID_SET_HEAT_END_TEMP;
                    retTmp[1] = ParseEventMsg_0x1610(Data);
                    break;
                case (byte)CANID.E_CANID_GET_HEAT_START_TEMP:
                    retTmp[0] = (int)CANID.E_CANID_GET_HEAT_START_TEMP;
                    ParseEventMsg_0x160F(Data);
                    break;
                case (byte)CANID.E_CANID_SET_HEAT_START_TEMP:
                    retTmp[0] = (int)CANID.E_CANID_SET_HEAT_START_TEMP;
                    retTmp[1] = ParseEventMsg_0x160E(Data);
                    break;
                case (byte)CANID.E_CANID_GET_BAL_CURRENT:
                    retTmp[0] = (int)CANID.E_CANID_GET_BAL_CURRENT;
                    ParseEventMsg_0x1613(Data);
                    break;
                case (byte)CANID.E_CANID_SET_BAL_CURRENT:
                    retTmp[0] = (int)CANID.E_CANID_SET_BAL_CURRENT;
                    retTmp[1] = ParseEventMsg_0x1612(Data);
                    break;
                case (byte)CANID.E_CANID_GET_SAMPLING_RES:
                    retTmp[0] = (int)CANID.E_CANID_GET_SAMPLING_RES;
                    ParseEventMsg_0x1615(Data);
                    break;
                case (byte)CANID.E_CANID_SET_SAMPLING_RES:
                    retTmp[0] = (int)CANID.E_CANID_SET_SAMPLING_RES;
                    retTmp[1] = ParseEventMsg_0x1614(Data);
                    break;
                case (byte)CANID.E_CANID_GET_SLEEP_TIME:
                    retTmp[0] = (int)CANID.E_CANID_GET_SLEEP_TIME;
                    ParseEventMsg_0x1617(Data);
                    break;
                case (byte)CANID.E_CANID_SET_SLEEP_TIME:
                    retTmp[0] = (int)CANID.E_CANID_SET_SLEEP_TIME;
                    retTmp[1] = ParseEventMsg_0x1616(Data);
                    break;
                case (byte)CANID.E_CANID_GET_DRIFT_CUR:
                    retTmp[0] = (int)CANID.E_CANID_GET_DRIFT_CUR;
                    ParseEventMsg_0x1619(Data);
                    break;
                case (byte)CANID.E_CANID_SET_DRIFT_CUR:
                    retTmp[0] = (int)CANID.E_CANID_SET_DRIFT_CUR;
                    retTmp[1] = ParseEventMsg_0x1618(Data);
                    break;
                case (byte)CANID.E_CANID_SET_RTC:
                    retTmp[0] = (int)CANID.E_CANID_SET_RTC;
                    retTmp[1] = ParseEventMsg_0x161A(Data);
                    break;
                case (byte)CANID.E_CANID_GET_BAT_TYPE:
                    retTmp[0] = (int)CANID.E_CANID_GET_BAT_TYPE;
                    ParseEventMsg_0x161D(Data);
                    break;
                case (byte)CANID.E_CANID_SET_BAT_TYPE:
                    retTmp[0] = (int)CANID.E_CANID_SET_BAT_TYPE;
                    retTmp[1] = ParseEventMsg_0x161C(Data);
                    break;
                case (byte)CANID.E_CANID_SET_SOC:
                    retTmp[0] = (int)CANID.E_CANID_SET_SOC;
                    retTmp[1] = ParseEventMsg_0x161E(Data);
                    break;
                case (byte)CANID.E_CANID_SET_SOH:
                    retTmp[0] = (int)CANID.E_CANID_SET_SOH;
                    retTmp[1] = ParseEventMsg_0x161F(Data);
                    break;
                case (byte)CANID.E_CANID_GET_KEY_LOGIC:
                    retTmp[0] = (int)CANID.E_CANID_GET_KEY_LOGIC;
                    ParseEventMsg_0x1621(Data);
                    break;
                case (byte)CANID.E_CANID_SET_KEY_LOGIC:
                    retTmp[0] = (int)CANID.E_CANID_SET_KEY_LOGIC;
                    retTmp[1] = ParseEventMsg_0x1620(Data);
                    break;
                case (byte)CANID.E_CANID_GET_INVERTER_PRO:
                    retTmp[0] = (int)CANID.E_CANID_GET_INVERTER_PRO;
                    ParseEventMsg_0x1623(Data);
                    break;
                case (byte)CANID.E_CANID_SET_INVERTER_PRO:
                    retTmp[0] = (int)CANID.E_CANID_SET_INVERTER_PRO;
                    retTmp[1] = ParseEventMsg_0x1622(Data);
                    break;
                case (byte)CANID.E_CANID_GET_INVERTER_PORT:
                    retTmp[0] = (int)CANID.E_CANID_GET_INVERTER_PORT;
                    ParseEventMsg_0x1625(Data);
                    break;
                case (byte)CANID.E_CANID_SET_INVERTER_PORT:
                    retTmp[0] = (int)CANID.E_CANID_SET_INVERTER_PORT;
                    retTmp[1] = ParseEventMsg_0x1624(Data);
                    break;
                case (byte)CANID.E_CANID_SET_CHG_MOS_SWITCH:
                    retTmp[0] = (int)CANID.E_CANID_SET_CHG_MOS_SWITCH;
                    retTmp[1] = ParseEventMsg_0x162A(Data);
                    break;
                case (byte)CANID.E_CANID_GET_CHG_MOS_SWITCH:
                    retTmp[0] = (int)CANID.E_CANID_GET_CHG_MOS_SWITCH;
                    ParseEventMsg_0x162B(Data);
                    break;
                case (byte)CANID.E_CANID_GET_DSG_MOS_SWITCH:
                    retTmp[0] = (int)CANID.E_CANID_GET_DSG_MOS_SWITCH;
                    ParseEventMsg_0x162D(Data);
                    break;
                case (byte)CANID.E_CANID_SET_DSG_MOS_SWITCH:
                    retTmp[0] = (int)CANID.E_CANID_SET_DSG_MOS_SWITCH;
                    retTmp[1] = ParseEventMsg_0x162C(Data);
                    break;
                case (byte)CANID.E_CANID_SET_HD_VERSION:
                    retTmp[0] = (int)CANID.E_CANID_SET_HD_VERSION;
                    retTmp[1] = ParseEventMsg_0x162E(Data);
                    break;
                case (byte)CANID.E_CANID_GET_HD_VERSION:
                    retTmp[0] = (int)CANID.E_CANID_GET_HD_VERSION;
                    ParseEventMsg_0x162F(Data);
                    break;
                case (byte)CANID.E_CANID_GET_SW_VERSION:
                    retTmp[0] = (int)CANID.E_CANID_GET_SW_VERSION;
                    ParseEventMsg_0x1630(Data);
                    break;
                case (byte)CANID.E_CANID_GET_PV_VERSION:
                    retTmp[0] = (int)CANID.E_CANID_GET_PV_VERSION;
                    ParseEventMsg_0x1631(Data);
                    break;
                case (byte)CANID.E_CANID_SET_SN_CODE:
                    retTmp[0] = (int)CANID.E_CANID_SET_SN_CODE;
                    retTmp[1] = ParseEventMsg_0x1632(Data);
                    break;
                case (byte)CANID.E_CANID_GET_SN_CODE:
                    retTmp[0] = (int)CANID.E_CANID_GET_SN_CODE;
                    ParseEventMsg_0x1633(Data);
                    break;
                case (byte)CANID.E_CANID_SET_BAT_CODE:
                    retTmp[0] = (int)CANID.E_CANID_SET_BAT_CODE;
                    retTmp[1] = ParseEventMsg_0x1634(Data);
                    break;
                case (byte)CANID.E_CANID_GET_BAT_CODE:
                    retTmp[0] = (int)CANID.E_CANID_GET_BAT_CODE;
                    ParseEventMsg_0x1635(Data);
                    break;
                case (byte)CANID.E_CANID_GET_IP_ADDRESS:
                    retTmp[0] = (int)CANID.E_CANID_GET_IP_ADDRESS;
                    ParseEventMsg_0x1637(Data);
                    break;
                case (byte)CANID.E_CANID_SET_IP_ADDRESS:
                    retTmp[0] = (int)CANID.E_CANID_SET_IP_ADDRESS;
                    retTmp[1] = ParseEventMsg_0x1636(Data);
                    break;
                case (byte)CANID.E_CANID_SET_ALAME_ERASE:
                    retTmp[0] = (int)CANID.E_CANID_SET_ALAME_ERASE;
                    retTmp[1] = ParseEventMsg_0x1638(Data);
                    break;
                case (byte)CANID.E_CANID_GET_ALAME:
                    retTmp[0] = (int)CANID.E_CANID_GET_ALAME;
                    // The alarm GET reply differs from the other GET replies: slot 1 carries the
                    // page result from ParseEventMsg_0x1639. That result is 3 for the count page,
                    // in addition to the 0, 1 and 2 codes the alarm parser lists.
                    retTmp[1] = ParseEventMsg_0x1639(Data);
                    break;
                case (byte)CANID.E_CANID_CUR_CALIB:
                    retTmp[0] = (int)CANID.E_CANID_CUR_CALIB;
                    retTmp[1] = ParseEventMsg_0x163C(Data);
                    break;
                case (byte)CANID.E_CANID_VOLT_CALIB:
                    retTmp[0] = (int)CANID.E_CANID_VOLT_CALIB;
                    retTmp[1] = ParseEventMsg_0x163D(Data);
                    break;
                case (byte)CANID.E_CANID_SET_BUZZER_SWITCH:
                    retTmp[0] = (int)CANID.E_CANID_SET_BUZZER_SWITCH;
                    retTmp[1] = ParseEventMsg_0x1643(Data);
                    break;
                case (byte)CANID.E_CANID_GET_BUZZER_SWITCH:
                    retTmp[0] = (int)CANID.E_CANID_GET_BUZZER_SWITCH;
                    ParseEventMsg_0x1644(Data);
                    break;
                case (byte)CANID.E_CANID_SET_BAL_SWITCH:
                    retTmp[0] = (int)CANID.E_CANID_SET_BAL_SWITCH;
                    retTmp[1] = ParseEventMsg_0x1645(Data);
                    break;
                case (byte)CANID.E_CANID_GET_BAL_SWITCH:
                    retTmp[0] = (int)CANID.E_CANID_GET_BAL_SWITCH;
                    ParseEventMsg_0x1646(Data);
                    break;
                case (byte)CANID.E_CANID_SET_PCH_FUNCTION:
                    retTmp[0] = (int)CANID.E_CANID_SET_PCH_FUNCTION;
                    retTmp[1] = ParseEventMsg_0x164E(Data);
                    break;
                case (byte)CANID.E_CANID_GET_PCH_FUNCTION:
                    retTmp[0] = (int)CANID.E_CANID_GET_PCH_FUNCTION;
                    ParseEventMsg_0x164F(Data);
                    break;
                case (byte)CANID.E_CANID_SET_DO_CTRL:
                    retTmp[0] = (int)CANID.E_CANID_SET_DO_CTRL;
                    retTmp[1] = ParseEventMsg_0x1650(Data);
                    break;
                case (byte)CANID.E_CANID_SET_FAN_START_TEMP:
                    retTmp[0] = (int)CANID.E_CANID_SET_FAN_START_TEMP;
                    retTmp[1] = ParseEventMsg_0x1656(Data);
                    break;
                case (byte)CANID.E_CANID_GET_FAN_START_TEMP:
                    retTmp[0] = (int)CANID.E_CANID_GET_FAN_START_TEMP;
                    ParseEventMsg_0x1657(Data);
                    break;
                case (byte)CANID.E_CANID_SET_BAT_RATED_VOLT:
                    retTmp[0] = (int)CANID.E_CANID_SET_BAT_RATED_VOLT;
                    retTmp[1] = ParseEventMsg_0x1658(Data);
                    break;
                case (byte)CANID.E_CANID_GET_BAT_RATED_VOLT:
                    retTmp[0] = (int)CANID.E_CANID_GET_BAT_RATED_VOLT;
                    ParseEventMsg_0x1659(Data);
                    break;
                case (byte)CANID.E_CANID_SET_BAT_MAKE_DATE:
                    retTmp[0] = (int)CANID.E_CANID_SET_BAT_MAKE_DATE;
                    retTmp[1] = ParseEventMsg_0x165A(Data);
                    break;
                case (byte)CANID.E_CANID_GET_BAT_MAKE_DATE:
                    retTmp[0] = (int)CANID.E_CANID_GET_BAT_MAKE_DATE;
                    ParseEventMsg_0x165B(Data);
                    break;
                case (byte)CANID.E_CANID_SET_CELL_VOLT_HIGH:
                    retTmp[0] = (int)CANID.E_CANID_SET_CELL_VOLT_HIGH;
                    retTmp[1] = ParseEventMsg_0x1680(Data);
                    break;
                case (byte)CANID.E_CANID_SET_SUM_VOLT_HIGH:
                    retTmp[0] = (int)CANID.E_CANID_SET_SUM_VOLT_HIGH;
                    retTmp[1] = ParseEventMsg_0x1681(Data);
                    break;
                case (byte)CANID.E_CANID_SET_CELL_VOLT_LOW:
                    retTmp[0] = (int)CANID.E_CANID_SET_CELL_VOLT_LOW;
                    retTmp[1] = ParseEventMsg_0x1682(Data);
                    break;
                case (byte)CANID.E_CANID_SET_SUM_VOLT_LOW:
                    retTmp[0] = (int)CANID.E_CANID_SET_SUM_VOLT_LOW;
                    retTmp[1] = ParseEventMsg_0x1683(Data);
                    break;
                case (byte)CANID.E_CANID_SET_CHG_CUR_HIGH:
                    retTmp[0] = (int)CANID.E_CANID_SET_CHG_CUR_HIGH;
                    retTmp[1] = ParseEventMsg_0x1684(Data);
                    break;
                case (byte)CANID.E_CANID_SET_DSG_CUR_HIGH:
                    retTmp[0] = (int)CANID.E_CANID_SET_DSG_CUR_HIGH;
                    retTmp[1] = ParseEventMsg_0x1685(Data);
                    break;
                case (byte)CANID.E_CANID_SET_CHG_TEMP_HIGH:
                    retTmp[0] = (int)CANID.E_CANID_SET_CHG_TEMP_HIGH;
                    retTmp[1] = ParseEventMsg_0x1686(Data);
                    break;
                case (byte)CANID.E_CANID_SET_DSG_TEMP_HIGH:
                    retTmp[0] = (int)CANID.E_CANID_SET_DSG_TEMP_HIGH;
                    retTmp[1] = ParseEventMsg_0x1687(Data);
                    break;
                case (byte)CANID.E_CANID_SET_CHG_TEMP_LOW:
                    retTmp[0] = (int)CANID.E_CANID_SET_CHG_TEMP_LOW;
                    retTmp[1] = ParseEventMsg_0x1688(Data);
                    break;
                case (byte)CANID.E_CANID_SET_DSG_TEMP_LOW:
                    retTmp[0] = (int)CANID.E_CANID_SET_DSG_TEMP_LOW;
                    retTmp[1] = ParseEventMsg_0x1689(Data);
                    break;
                case (byte)CANID.E_CANID_SET_DELTA_VOLT:
                    retTmp[0] = (int)CANID.E_CANID_SET_DELTA_VOLT;
                    retTmp[1] = ParseEventMsg_0x168A(Data);
                    break;
                case (byte)CANID.E_CANID_SET_DELTA_TEMP:
                    retTmp[0] = (int)CANID.E_CANID_SET_DELTA_TEMP;
                    retTmp[1] = ParseEventMsg_0x168B(Data);
                    break;
                case (byte)CANID.E_CANID_SET_SOC_LOW:
                    retTmp[0] = (int)CANID.E_CANID_SET_SOC_LOW;
                    retTmp[1] = ParseEventMsg_0x168C(Data);
                    break;
                case (byte)CANID.E_CANID_SET_MOS_TEMP_HIGH:
                    retTmp[0] = (int)CANID.E_CANID_SET_MOS_TEMP_HIGH;
                    retTmp[1] = ParseEventMsg_0x168D(Data);
                    break;
                case (byte)CANID.E_CANID_SET_AMBIENT_TEMP_HIGH:
                    retTmp[0] = (int)CANID.E_CANID_SET_AMBIENT_TEMP_HIGH;
                    retTmp[1] = ParseEventMsg_0x168E(Data);
                    break;
                case (byte)CANID.E_CANID_SET_BAL_START_VOLT:
                    retTmp[0] = (int)CANID.E_CANID_SET_BAL_START_VOLT;
                    retTmp[1] = ParseEventMsg_0x168F(Data);
                    break;
                case (byte)CANID.E_CANID_SET_BAL_DELTA_VOLT:
                    retTmp[0] = (int)CANID.E_CANID_SET_BAL_DELTA_VOLT;
                    retTmp[1] = ParseEventMsg_0x1690(Data);
                    break;
                case (byte)CANID.E_CANID_SET_SHORT_CIRCUIT:
                    retTmp[0] = (int)CANID.E_CANID_SET_SHORT_CIRCUIT;
                    retTmp[1] = ParseEventMsg_0x1691(Data);
                    break;
                case (byte)CANID.E_CANID_GET_CELL_VOLT_HIGH:
                    retTmp[0] = (int)CANID.E_CANID_GET_CELL_VOLT_HIGH;
                    ParseEventMsg_0x16B0(Data);
                    break;
                case (byte)CANID.E_CANID_GET_SUM_VOLT_HIGH:
                    retTmp[0] = (int)CANID.E_CANID_GET_SUM_VOLT_HIGH;
                    ParseEventMsg_0x16B1(Data);
                    break;
                case (byte)CANID.E_CANID_GET_CELL_VOLT_LOW:
                    retTmp[0] = (int)CANID.E_CANID_GET_CELL_VOLT_LOW;
                    ParseEventMsg_0x16B2(Data);
                    break;
                case (byte)CANID.E_CANID_GET_SUM_VOLT_LOW:
                    retTmp[0] = (int)CANID.E_CANID_GET_SUM_VOLT_LOW;
                    ParseEventMsg_0x16B3(Data);
                    break;
                case (byte)CANID.E_CANID_GET_CHG_CUR_HIGH:
                    retTmp[0] = (int)CANID.E_CANID_GET_CHG_CUR_HIGH;
                    ParseEventMsg_0x16B4(Data);
                    break;
                case (byte)CANID.E_CANID_GET_DSG_CUR_HIGH:
                    retTmp[0] = (int)CANID.E_CANID_GET_DSG_CUR_HIGH;
                    ParseEventMsg_0x16B5(Data);
                    break;
                case (byte)CANID.E_CANID_GET_CHG_TEMP_HIGH:
                    retTmp[0] = (int)CANID.E_CANID_GET_CHG_TEMP_HIGH;
                    ParseEventMsg_0x16B6(Data);
                    break;
                case (byte)CANID.E_CANID_GET_DSG_TEMP_HIGH:
                    retTmp[0] = (int)CANID.E_CANID_GET_DSG_TEMP_HIGH;
                    ParseEventMsg_0x16B7(Data);
                    break;
                case (byte)CANID.E_CANID_GET_CHG_TEMP_LOW:
                    retTmp[0] = (int)CANID.E_CANID_GET_CHG_TEMP_LOW;
                    ParseEventMsg_0x16B8(Data);
                    break;
                case (byte)CANID.E_CANID_GET_DSG_TEMP_LOW:
                    retTmp[0] = (int)CANID.E_CANID_GET_DSG_TEMP_LOW;
                    ParseEventMsg_0x16B9(Data);
                    break;
                case (byte)CANID.E_CANID_GET_DELTA_VOLT:
                    retTmp[0] = (int)CANID.E_CANID_GET_DELTA_VOLT;
                    ParseEventMsg_0x16BA(Data);
                    break;
                case (byte)CANID.E_CANID_GET_DELTA_TEMP:
                    retTmp[0] = (int)CANID.E_CANID_GET_DELTA_TEMP;
                    ParseEventMsg_0x16BB(Data);
                    break;
                case (byte)CANID.E_CANID_GET_SOC_LOW:
                    retTmp[0] = (int)CANID.E_CANID_GET_SOC_LOW;
                    ParseEventMsg_0x16BC(Data);
                    break;
                case (byte)CANID.E_CANID_GET_MOS_TEMP_HIGH:
                    retTmp[0] = (int)CANID.E_CANID_GET_MOS_TEMP_HIGH;
                    ParseEventMsg_0x16BD(Data);
                    break;
                case (byte)CANID.E_CANID_GET_BAL_START_VOLT:
                    retTmp[0] = (int)CANID.E_CANID_GET_BAL_START_VOLT;
                    ParseEventMsg_0x16BF(Data);
                    break;
                case (byte)CANID.E_CANID_GET_BAL_DELTA_VOLT:
                    retTmp[0] = (int)CANID.E_CANID_GET_BAL_DELTA_VOLT;
                    ParseEventMsg_0x16C0(Data);
                    break;
                case (byte)CANID.E_CANID_GET_SHORT_CIRCUIT:
                    retTmp[0] = (int)CANID.E_CANID_GET_SHORT_CIRCUIT;
                    ParseEventMsg_0x16C1(Data);
                    break;
                // These three replies carry no data and set neither slot. The caller therefore
                // receives {0, 0}, the same as for an unmatched data ID.
                case (byte)CANID.E_CANID_RESET_BMS:
                case (byte)CANID.E_CANID_SLEEP_BMS:
                case (byte)CANID.E_CANID_BAL_TEST:
                    //成功包，没有数据
                    break;
                default:
                    break;
            }
            }
            return retTmp;
        }


        /// <summary>
        /// CAN协议周期报文解析
        /// </summary>
        /// <param name="DataId">数据ID</param>
        /// <param name="DataLen">CAN 数据段长度</param>
        /// <param name="Data">CAN 数据</param>
        private int ParsePeriodMsg(byte DataId, byte DataLen, byte[] Data)
        {
            // The result stays 0 except in two cases. It is 0x2001 when cell-voltage page 1
            // arrives, and 0x2004 for every summary frame 0x02. Each handled frame updates
            // vmStaticData whatever the code.
            int retTmp = 0;
            switch (DataId)
            {
                case 0x00://电芯电压/温度包

                    // Only page 1 returns 0x2001. Later pages return 0, but every page is still
                    // parsed below.
                    if (Data[0] == 0x01)
                    {
                        retTmp = 0x2001;
                    }

                    ParsePeriodMsg_0x400(Data);
                    break;
                case 0x01:
                    ParsePeriodMsg_0x401(Data);
                    break;
                case 0x02:
                    retTmp = 0x2004;
                    ParsePeriodMsg_0x402(Data);
                    break;
                case 0x03:
                    ParsePeriodMsg_0x403(Data);
                    break;
                case 0x04:
                    ParsePeriodMsg_0x404(Data);
                    break;
                case 0x05:
                    ParsePeriodMsg_0x405(Data);
                    break;
                case 0x06:
                    ParsePeriodMsg_0x406(Data);
                    break;
                case 0x07:
                    ParsePeriodMsg_0x407(Data);
                    break;
                case 0x08:
                    ParsePeriodMsg_0x408(Data);
                    break;
                case 0x0A:
                    ParsePeriodMsg_0x40A(Data);
                    break;
                case 0x0B:
                    ParsePeriodMsg_0x40B(Data);
                    break;
                case 0x0C:
                    ParsePeriodMsg_0x40C(Data);
                    break;
                case 0x0D:
                    ParsePeriodMsg_0x40D(Data);
                    break;
                case 0x0E:
                    ParsePeriodMsg_0x40E(Data);
                    break;
                case 0x0F:
                    ParsePeriodMsg_0x40F(Data);
                    break;
                // IDs not listed, such as 0x09, fall to the default branch, change nothing and
                // return 0.
                default:
                    break;
            }
            return retTmp;
        }

        /// <summary>
        /// Each cell-voltage page holds the page number in byte 0 and three big-endian 16-bit
        /// millivolt readings in bytes 1-2, 3-4 and 5-6. Page n fills cells (n-1)*3 to (n-1)*3+2.
        /// Page 0 is ignored, and byte 7 is not read.
        /// </summary>
        private void ParsePeriodMsg_0x400(byte[] data)
        {
            byte[] temp = new byte[2];
            if (data[0] > 0)
            {
                // Page 2 gives idx 3, so the loop stores cells 3, 4 and 5 from the byte pairs that
                // start at 1, 3 and 5.
                int idx = (data[0] - 1) * 3;
                for (int i = idx, j = 1; i < (idx + 3); i++, j += 2)
                {
                    // The bytes are swapped into temp because BitConverter reads in host byte
                    // order. On a little-endian host the swap yields the big-endian wire value:
                    // 0x0C followed by 0xE4 gives 3300, which is stored as 3.3.
                    temp[0] = data[j + 1];
                    temp[1] = data[j];
                    UInt16 value = BitConverter.ToUInt16(temp, 0);
                    // Cells beyond the length of vmCellVolt are dropped. A page number past the
                    // array therefore loses those readings instead of throwing.
                    if (i < vmStaticData.vmCellVolt.Length)
                    {
                        vmStaticData.vmCellVolt[i] = (double)value / 1000;
                    }
                }
            }
        }

        /// <summary>
        /// Temperature pages hold seven one-byte readings in bytes 1 to 7. Page n fills sensors
        /// (n-1)*7 to (n-1)*7+6, so page 2 covers sensors 7 to 13, and page 0 is ignored.
        /// </summary>
        private void ParsePeriodMsg_0x401(byte[] data)
        {
            if (data[0] > 0)
            {
                int idx = (data[0] - 1) * 7;
                for (int i = idx, j = 1; i < (idx + 7); i++, j += 1)
                {
                    // A raw value of 65 is 25 °C. A raw value of 0 is -40 °C. Sensors past the
                    // array length are dropped, as for the cell voltages.
                    if (i < vmStaticData.vmCellTemp.Length)
                    {
                        vmStaticData.vmCellTemp[i] = data[j] - 40;
                    }
                }
            }
        }

        private void ParsePeriodMsg_0x402(byte[] data)
        {
            // Summary frame: the total voltage in bytes 0-1 is in tenths, so 0x02 followed by 0x0D
            // (525) gives 52.5.
            byte[] temp = new byte[2] { data[1], data[0] };
            vmStaticData.vmSumV = ((double)BitConverter.ToUInt16(temp, 0)) / 10;

            temp[0] = data[3];
            temp[1] = data[2];
            // The current carries an offset of 30000 and a scale of 0.1. Raw 30150 gives 15.0 and
            // raw 29900 gives -10.0, so the sign depends on which side of 30000 the raw value
            // falls.
            vmStaticData.vmCurrent = ((double)BitConverter.ToUInt16(temp, 0) - 30000) / 10;

            temp[0] = data[5];
            temp[1] = data[4];
            // SOC is in tenths, so raw 1000 gives 100.0. Byte 6 is stored raw in vmLife, and byte
            // 7 is not read.
            vmStaticData.vmSoc = ((double)BitConverter.ToUInt16(temp, 0)) / 10;

            vmStaticData.vmLife = data[6];
        }

        /// <summary>
        /// Power and energy are big-endian 16-bit values stored without scaling. For example, 0x04
        /// followed by 0xB0 in bytes 0-1 gives a power of 1200.
        /// </summary>
        private void ParsePeriodMsg_0x403(byte[] data)
        {
            byte[] temp = new byte[2] { data[1], data[0] };
            vmStaticData.vmBatPower = BitConverter.ToUInt16(temp, 0);

            temp[0] = data[3];
            temp[1] = data[2];
            vmStaticData.vmBatEnergy = BitConverter.ToUInt16(temp, 0);

            // Bytes 4 to 6 are temperatures with the 40 offset used for cell temperatures, so raw
            // 60 gives 20.
            vmStaticData.vmMosTemp = data[4] - 40;
            vmStaticData.vmAmbientTemp = data[5] - 40;
            vmStaticData.vmHeatTemp = data[6] - 40;
            // The heater current is in tenths, so raw 25 gives 2.5. Dividing by 10.0 keeps the
            // division in floating point; dividing by 10 would truncate 25 to 2.
            vmStaticData.vmHeatCur = data[7] / 10.0;
        }


        /// <summary>
        /// Extreme-cell frame: the highest voltage sits in bytes 0-1 with its cell number in byte
        /// 2, and the lowest in bytes 3-4 with its number in byte 5. Their spread is in bytes 6-7.
        /// All three voltages are big-endian millivolts converted to volts.
        /// </summary>
        private void ParsePeriodMsg_0x404(byte[] data)
        {
            byte[] temp = new byte[2] { data[1], data[0] };
            vmStaticData.vmBatMaxVolt = (double)BitConverter.ToUInt16(temp, 0) / 1000;
            vmStaticData.vmBatMaxVoltNo = data[2];

            temp[0] = data[4];
            temp[1] = data[3];
            vmStaticData.vmBatMinVolt = (double)BitConverter.ToUInt16(temp, 0) / 1000;
            vmStaticData.vmBatMinVoltNo = data[5];

            temp[0] = data[7];
            temp[1] = data[6];
            vmStaticData.vmBatDeltaVolt = (double)BitConverter.ToUInt16(temp, 0) / 1000;
        }

        /// <summary>
        /// The temperature extremes use the 40 offset, so raw 0 gives -40. Their cell numbers and
        /// the spread in byte 4 are stored as read, the spread without the offset.
        /// </summary>
        private void ParsePeriodMsg_0x405(byte[] data)
        {
            vmStaticData.vmBatMaxTemp = data[0] - 40;
            vmStaticData.vmBatMaxTempNo = data[1];
            vmStaticData.vmBatMinTemp = data[2] - 40;
            vmStaticData.vmBatMinTempNo = data[3];
            vmStaticData.vmBatDeltaTemp = data[4];
        }

        /// <summary>
        /// Bytes 0 to 4 are copied as read, one switch state per byte, with no decoding here.
        /// </summary>
        private void ParsePeriodMsg_0x406(byte[] data)
        {
            vmStaticData.vmChgMosSt = data[0];
            vmStaticData.vmDsgMosSt = data[1];
            vmStaticData.vmPchMosSt = data[2];
            vmStaticData.vmHeatMosSt = data[3];
            vmStaticData.vmFanMosSt = data[4];
        }

        /// <summary>
        /// Bytes 0 to 5 are copied raw into the status fields. Bytes 6 and 7 are not read.
        /// </summary>
        private void ParsePeriodMsg_0x407(byte[] data)
        {
            vmStaticData.vmBatChgDsgSt = data[0];
            vmStaticData.vmBatChargeSt = data[1];
            vmStaticData.vmBatLoadSt = data[2];
            vmStaticData.vmDoSt = data[3];
            vmStaticData.vmDiSt = data[4];
            vmStaticData.vmNvmIndiaVer = data[5];
        }

        /// <summary>
        /// Bytes 0 and 1 are the voltage and temperature counts, copied as read. The remaining
        /// capacity is a 32-bit big-endian value in bytes 2 to 5 divided by 1000, and the cycle
        /// count is bytes 6-7.
        /// </summary>
        private void ParsePeriodMsg_0x408(byte[] data)
        {
            byte[] temp = new byte[4];
            vmStaticData.vmVoltNum = data[0];
            vmStaticData.vmTempNum = data[1];

            // All four bytes are reversed for ToUInt32: 0x00, 0x01, 0x86, 0xA0 gives 100000, which
            // is stored as 100.0.
            temp[0] = data[5];
            temp[1] = data[4];
            temp[2] = data[3];
            temp[3] = data[2];
            vmStaticData.vmBatRemainCap = (double)(BitConverter.ToUInt32(temp, 0)) / 1000;

            // Only the first two bytes of temp are rewritten here. ToUInt16 reads just offsets 0
            // and 1, so the leftover upper bytes do not affect the cycle count.
            temp[0] = data[7];
            temp[1] = data[6];
            vmStaticData.vmBatCycleCount = BitConverter.ToUInt16(temp, 0);
        }

        /// <summary>
        /// Balance frame: the state is in byte 0, and a current in bytes 2-3 is centred on 30000 in
        /// thousandths. Four position bytes follow, and byte 1 is not read.
        /// </summary>
        private void ParsePeriodMsg_0x40A(byte[] data)
        {
            byte[] temp = new byte[2];
            vmStaticData.vmBatBalSt = data[0];

            temp[0] = data[3];
            temp[1] = data[2];
            UInt16 v = BitConverter.ToUInt16(temp, 0);
            // Only the size of the balance current is kept. Raw 30500 and raw 29500 both give 0.5,
            // and exactly 30000 takes the else branch and gives 0.
            if (v > 30000)
            {
                vmStaticData.vmBatBalCur = (double)(v - 30000) / 1000;
            }
            else
            {
                vmStaticData.vmBatBalCur = (double)(30000 - v) / 1000;
            }

            // Bytes 4-5 and 6-7 are each stored low byte first. vmBatBalPos therefore ends up
            // holding data[5], data[4], data[7], data[6] in that order.
            vmStaticData.vmBatBalPos[0] = data[5];
            vmStaticData.vmBatBalPos[1] = data[4];
            vmStaticData.vmBatBalPos[2] = data[7];
            vmStaticData.vmBatBalPos[3] = data[6];
        }

        private void ParsePeriodMsg_0x40B(byte[] data)
        {
            // Only byte 2 of this frame is read. Bytes 0, 1 and 3 to 7 are ignored.
            vmStaticData.vmWakeUpSource = data[2];
        }

        private void ParsePeriodMsg_0x40C(byte[] data)
        {
            // Bytes 0 to 5 are copied into vmRtc without conversion. Bytes 6 and 7 are ignored.
            vmStaticData.vmRtc[0] = data[0];
            vmStaticData.vmRtc[1] = data[1];
            vmStaticData.vmRtc[2] = data[2];
            vmStaticData.vmRtc[3] = data[3];
            vmStaticData.vmRtc[4] = data[4];
            vmStaticData.vmRtc[5] = data[5];
        }

        private void ParsePeriodMsg_0x40D(byte[] data)
        {
            byte[] temp = new byte[2];
            // Byte 0 is the limit state, stored as read. The three 16-bit fields after it start at
            // odd offsets: 1-2, 3-4 and 5-6.
            vmStaticData.vmLimitCurSt = data[0];

            temp[0] = data[2];
            temp[1] = data[1];
            // This current uses the same 30000 offset as the summary frame, but a 0.001 scale. Raw
            // 35000 gives 5.0 and raw 25000 gives -5.0.
            vmStaticData.vmLimitCurValue = ((double)BitConverter.ToUInt16(temp, 0) - 30000) / 1000;

            temp[0] = data[4];
            temp[1] = data[3];
            // SOH and the PWM duty are both in tenths, so raw 1000 gives 100.0. Byte 7 is not
            // read.
            vmStaticData.vmNvmSoh = ((double)BitConverter.ToUInt16(temp, 0)) / 10;

            temp[0] = data[6];
            temp[1] = data[5];
            vmStaticData.vmPwm1Duty = ((double)BitConverter.ToUInt16(temp, 0)) / 10;
        }

        private void ParsePeriodMsg_0x40E(byte[] data)
        {
            // Error pages carry seven bytes each, and page n fills vmBatNewError from index
            // (n-1)*7. The page number must keep every index inside that array, because an index
            // past its end throws IndexOutOfRangeException. Page 0 is ignored.
            if (data[0] > 0)
            {
                int idx = (data[0] - 1) * 7;
                for (int i = idx, j = 1; i < (idx + 7); i++, j += 1)
                {
                    vmStaticData.vmBatNewError[i] = data[j];
                }
            }
        }

        private void ParsePeriodMsg_0x40F(byte[] data)
        {
            byte[] temp = new byte[2] { data[1], data[0] };
            // The AFE current uses an offset of 3000, not the 30000 of the main current. Raw 3250
            // gives 25.0 and raw 2750 gives -25.0, both in tenths.
            vmStaticData.vmAfeCur = ((double)BitConverter.ToUInt16(temp, 0) - 3000) / 10;

            temp[0] = data[3];
            temp[1] = data[2];
            // The factor is in thousandths and the offset in tenths, so raw 1000 gives a factor of
            // 1.0. The raw AD count in bytes 6-7 is stored without scaling.
            vmStaticData.vmAfeCurFactor = ((double)BitConverter.ToUInt16(temp, 0)) / 1000;

            temp[0] = data[5];
            temp[1] = data[4];
            vmStaticData.vmAfeCurOffset = ((double)BitConverter.ToUInt16(temp, 0)) / 10;

            temp[0] = data[7];
            temp[1] = data[6];
            vmStaticData.vmAfeCurAd = BitConverter.ToUInt16(temp, 0);
        }

        /// <summary>
        /// Set-reply parsers like this one return byte 0 unchanged and touch no shared state;
        /// ParseEventMsg puts the byte in slot 1 for the caller. The many one-line parsers below
        /// that return data[0] work the same way.
        /// </summary>
        private int ParseEventMsg_0x1600(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x1601(byte[] data)
        {
            // The BMS address GET reply stores byte 0 as read. The other bytes are ignored.
            vmStaticData.vmNvmSlaveAddr = data[0];
        }

        private int ParseEventMsg_0x1604(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x1605(byte[] data)
        {

        }


        private int ParseEventMsg_0x1606(byte[] data)
        {
            return data[0];
        }


        private void ParseEventMsg_0x1607(byte[] data)
        {
            // Rated capacity is decoded by vmUtility.ConvertUint32 from byte 0 and divided by 1000
            // in float arithmetic, so a decoded 100000 gives 100.
            vmStaticData.vmNvmBatRatedCap = (float)(vmUtility.ConvertUint32(data, 0)) / 1000;
        }
        private int ParseEventMsg_0x1608(byte[] data)
        {
            return data[0];
        }
        private void ParseEventMsg_0x1609(byte[] data)
        {
            // Actual capacity uses the same decoding and scale as the rated capacity.
            vmStaticData.vmNvmBatActCap = (float)(vmUtility.ConvertUint32(data, 0)) / 1000;
        }
        private int ParseEventMsg_0x160A(byte[] data)
        {
            return data[0];
        }

        /// <summary>
        /// Bytes 0..1 are the high word and bytes 2..3 the low word, both big-endian. The total is
        /// h*65536+l, divided by 1000 keeping the fraction.
        /// </summary>
        private void ParseEventMsg_0x160B(byte[] data)
        {
            byte[] hiBytes = new byte[2];
            byte[] loBytes = new byte[2];
            loBytes[0] = data[3];
            loBytes[1] = data[2];
            UInt16 l = BitConverter.ToUInt16(loBytes, 0);

            hiBytes[0] = data[1];
            hiBytes[1] = data[0];
            UInt16 h = BitConverter.ToUInt16(hiBytes, 0);

            // h=1 and l=0x86A0 give 100000, and 100000/1000 = 100; 100500 gives 100.5.
            vmStaticData.vmNvmBatChgTotolCap = (UInt32)(l + h * 65536) / 1000.0;
            
        }

        private int ParseEventMsg_0x160C(byte[] data)
        {
            return data[0];
        }

        /// <summary>
        /// This uses the same high/low word layout and scaling as the charge total.
        /// </summary>
        private void ParseEventMsg_0x160D(byte[] data)
        {
            byte[] hiBytes = new byte[2];
            byte[] loBytes = new byte[2];
            loBytes[0] = data[3];
            loBytes[1] = data[2];
            UInt16 l = BitConverter.ToUInt16(loBytes, 0);

            hiBytes[0] = data[1];
            hiBytes[1] = data[0];
            UInt16 h = BitConverter.ToUInt16(hiBytes, 0);

            // l + h * 65536 is evaluated as int. For h of 0x8000 or more the sum passes int range;
            // unless the build enables overflow checking it wraps, and the cast to UInt32 restores
            // the full 32-bit value before the division.
            vmStaticData.vmNvmBatDsgTotolCap = (UInt32)(l + h * 65536) / 1000.0;
            
        }

        private int ParseEventMsg_0x160E(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x160F(byte[] data)
        {
            // Heating thresholds use the 40 offset: raw 50 gives 10 and raw 0 gives -40.
            vmStaticData.vmNvmHeatStartT = data[0] - 40;
        }

        private int ParseEventMsg_0x1610(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x1611(byte[] data)
        {
            // The heating end temperature uses the same offset as the start temperature.
            vmStaticData.vmNvmHeatEndT = data[0] - 40;
        }

        private int ParseEventMsg_0x1612(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x1613(byte[] data)
        {
            byte[] temp = new byte[2] { data[1], data[0] };
            // The balance current limit is in tenths, read big-endian from bytes 0-1, so raw 15
            // gives 1.5.
            vmStaticData.vmNvmBalMaxCur = (double)BitConverter.ToUInt16(temp, 0) / 10;
        }

        private int ParseEventMsg_0x1614(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x1615(byte[] data)
        {
            byte[] temp = new byte[2] { data[1], data[0] };
            // The sampling resistance is in thousandths, so raw 500 gives 0.5.
            vmStaticData.vmNvmSamplingRes = (double)BitConverter.ToUInt16(temp, 0) / 1000;
        }

        private int ParseEventMsg_0x1616(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x1617(byte[] data)
        {
            byte[] temp = new byte[2] { data[1], data[0] };
            // The sleep time is the big-endian value multiplied by 10 in int arithmetic. Raw 6
            // gives 60, and the largest raw value 65535 gives 655350 with no overflow.
            vmStaticData.vmNvmBatSleepTime = BitConverter.ToUInt16(temp, 0) * 10;
        }

        private int ParseEventMsg_0x1618(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x1619(byte[] data)
        {
            // Only byte 0 is used, in tenths: raw 5 gives 0.5. The double cast keeps the division
            // from truncating to 0.
            vmStaticData.vmNvmDriftCur = (double)data[0] / 10;
        }

        private int ParseEventMsg_0x161A(byte[] data)
        {
            return data[0];
        }


        private int ParseEventMsg_0x161C(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x161D(byte[] data)
        {
            // The battery type, key logic, inverter settings and MOS switch bits below are single
            // raw bytes. Each is stored without conversion.
            vmStaticData.vmNvmBatType = data[0];
        }

        private int ParseEventMsg_0x161E(byte[] data)
        {
            return data[0];
        }

        private int ParseEventMsg_0x161F(byte[] data)
        {
            return data[0];
        }

        private int ParseEventMsg_0x1620(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x1621(byte[] data)
        {
            vmStaticData.vmNvmKeyLogic = data[0];
        }

        private int ParseEventMsg_0x1622(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x1623(byte[] data)
        {
            vmStaticData.vmNvmInvPortocols = data[0];
        }

        private int ParseEventMsg_0x1624(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x1625(byte[] data)
        {
            vmStaticData.vmNvmInvPort = data[0];
        }

        private int ParseEventMsg_0x162A(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x162B(byte[] data)
        {
            vmStaticData.vmNvmChgMosBit = data[0];
        }

        private int ParseEventMsg_0x162C(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x162D(byte[] data)
        {
            vmStaticData.vmNvmDsgMosBit = data[0];
        }

        private int ParseEventMsg_0x162E(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x162F(byte[] data)
        {
            // Hardware version pages 1 and 2 fill vmNvmHD indexes 0-6 and 7-13. Any other page
            // number is ignored.
            if (data[0] > 0 && data[0] < 3)
            {
                int idx = (data[0] * 7) - 7;
                for (int i = 1; i < 8; i++)
                {
                    vmStaticData.vmNvmHD[idx++] = data[i];
                }
            }
        }

        /// <summary>
        /// The software version takes pages 1..4 of 7 bytes. Pages 1..4 fill indexes 0..27, so the
        /// guard on idx below 32 never cuts a page short.
        /// </summary>
        private void ParseEventMsg_0x1630(byte[] data)
        {
            if (data[0] > 0 && data[0] < 5)
            {
                int idx = (data[0] * 7) - 7;
                for (int i = 1; i < 8 && idx < 32; i++)
                {
                    vmStaticData.vmNvmSW[idx++] = data[i];
                }
            }
        }

        private void ParseEventMsg_0x1631(byte[] data)
        {
            // The protocol-version reply has two pages, 1 and 2, of seven bytes each.
            if (data[0] > 0 && data[0] < 3)
            {
                int idx = (data[0] * 7) - 7;
                for (int i = 1; i < 8; i++)
                {
                    // Each byte goes both to vmNvmPV and to vmNvmSW 16 places higher, so page 1
                    // byte 1 lands in PV[0] and SW[16]. Software-version pages 3 and 4 write SW
                    // indexes 14 to 27. For indexes 16 to 27, whichever reply is parsed last
                    // decides the content.
                    vmStaticData.vmNvmSW[idx + 16] = data[i];
                    vmStaticData.vmNvmPV[idx++] = data[i];
                }
            }
        }

        private int ParseEventMsg_0x1632(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x1633(byte[] data)
        {
            // Serial number pages 1 to 5 start at index (page-1)*7. The idx below 30 guard lets
            // page 5 write only indexes 28 and 29, for 30 bytes in total.
            if (data[0] >= 1 && data[0] <= 5)
            {
                int idx = (data[0] * 7) - 7;
                for (int i = 1; i < 8 && idx < 30; i++)
                {
                    vmStaticData.vmNvmSN[idx++] = data[i];
                }
            }
        }

        private int ParseEventMsg_0x1634(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x1635(byte[] data)
        {
            // Battery code pages 1 to 5 are capped at 32 bytes: page 5 starts at 28 and writes
            // only indexes 28 to 31.
            if (data[0] >= 1 && data[0] <= 5)
            {
                int idx = (data[0] * 7) - 7;
                for (int i = 1; i < 8 && idx < 32; i++)
                {
                    vmStaticData.vmNvmBatCode[idx++] = data[i];
                }
            }
        }

        private int ParseEventMsg_0x1636(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x1637(byte[] data)
        {
            // IP pages 1 to 7 are capped at 48 bytes: page 7 starts at 42 and writes six bytes, up
            // to index 47.
            if (data[0] >= 1 && data[0] <= 7)
            {
                int idx = (data[0] * 7) - 7;
                for (int i = 1; i < 8 && idx < 48; i++)
                {
                    vmStaticData.vmNvmIP[idx++] = data[i];
                }
            }
        }

        private int ParseEventMsg_0x1638(byte[] data)
        {
            return data[0];
        }

        /// <summary>
        /// Alarm records arrive as pages 0 to 18 of seven bytes each, as a count page 0xFF, or as a
        /// page out of range. The value returned becomes slot 1 of the alarm GET result, and 3
        /// marks the count page.
        /// </summary>
        private int ParseEventMsg_0x1639(byte[] data)
        {
            //1:成功  0失败 2未完成
            byte bRes = 2;
            // This index has no minus 7, unlike the version pages: page 0 fills indexes 0 to 6,
            // page 1 fills 7 to 13, and page 18 fills 126 to 132.
            int idx = data[0] * 7;
            for (int i = 1; i < 8; i++)
            {
                // Pages above 18, including 0xFF, write nothing. The same check is made for each
                // of the seven bytes, with the same outcome each time.
                if (data[0] <= 18)
                {
                    vmStaticData.vmAlarmData[idx++] = data[i];
                }
            }
            // Page 18 closes a record. The result of vmStaticData.ParseEventAlarm chooses 1 or 0,
            // and the first 128 bytes of vmAlarmData are then cleared so the next record starts
            // empty. If page 18 never arrives, the result stays 2 and the buffer is not cleared.
            if (data[0] == 18)
            {
                if (vmStaticData.ParseEventAlarm())
                {
                    bRes = 1;
                }
                else
                {
                    bRes = 0;
                }

                //传完一条完整报警清空数据
                Array.Clear(vmStaticData.vmAlarmData, 0, 128);
            }
            else if (data[0] == 0xff)
            {
                // The count page returns 3 and reads the alarm count from bytes 3-4 through
                // vmUtility.ConvertUint16. A count above 400 is not stored, and the earlier
                // vmNbrOfAlarm is kept.
                bRes = 3;
                if (vmUtility.ConvertUint16(data, 3)  <=  400)
                {
                    vmStaticData.vmNbrOfAlarm = vmUtility.ConvertUint16(data, 3);
                }
                
            }
            else if(data[0] > 18)//超出范围
            {
                // Pages 19 to 254 return 0. Pages 0 to 17 keep 2, meaning the record is still in
                // progress.
                bRes = 0;
            }

            return bRes;
            
            
        }

        private int ParseEventMsg_0x163C(byte[] data)
        {
            return data[0];
        }

        private int ParseEventMsg_0x163D(byte[] data)
        {
            return data[0];
        }

        private int ParseEventMsg_0x1643(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x1644(byte[] data)
        {
            // The buzzer, balance switch and short-circuit function GET replies store byte 0 raw,
            // with no decoding.
            vmStaticData.vmNvmBuzzerBit = data[0];
        }

        private int ParseEventMsg_0x1645(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x1646(byte[] data)
        {
            vmStaticData.vmNvmBalSwitch = data[0];
        }

        private int ParseEventMsg_0x164E(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x164F(byte[] data)
        {
            vmStaticData.vmNvmShortCircuitBit = data[0];
        }

        private int ParseEventMsg_0x1650(byte[] data)
        {
            return data[0];
        }

        private int ParseEventMsg_0x1656(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x1657(byte[] data)
        {
            // The fan start temperature uses the 40 offset, so raw 80 gives 40.
            vmStaticData.vmNvmFanStartTemp = data[0] - 40;
        }

        private int ParseEventMsg_0x1658(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x1659(byte[] data)
        {
            byte[] temp = new byte[2];
            temp[0] = data[1];
            temp[1] = data[0];
            // Big-endian millivolts in bytes 0-1: 0x0C followed by 0x80 (3200) gives 3.2.
            vmStaticData.vmNvmBatActVolt = (double)(BitConverter.ToUInt16(temp, 0)) / 1000;
        }

        private int ParseEventMsg_0x165A(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x165B(byte[] data)
        {
            // The four date bytes are copied as read, with no conversion.
            vmStaticData.vmNvmMakeDate[0] = data[0];
            vmStaticData.vmNvmMakeDate[1] = data[1];
            vmStaticData.vmNvmMakeDate[2] = data[2];
            vmStaticData.vmNvmMakeDate[3] = data[3];
        }

        private int ParseEventMsg_0x1680(byte[] data)
        {
            return data[0];
        }

        private int ParseEventMsg_0x1681(byte[] data)
        {
            return data[0];
        }

        private int ParseEventMsg_0x1682(byte[] data)
        {
            return data[0];
        }

        private int ParseEventMsg_0x1683(byte[] data)
        {
            return data[0];
        }

        private int ParseEventMsg_0x1684(byte[] data)
        {
            return data[0];
        }

        private int ParseEventMsg_0x1685(byte[] data)
        {
            return data[0];
        }

        private int ParseEventMsg_0x1686(byte[] data)
        {
            return data[0];
        }

        private int ParseEventMsg_0x1687(byte[] data)
        {
            return data[0];
        }

        private int ParseEventMsg_0x1688(byte[] data)
        {
            return data[0];
        }

        private int ParseEventMsg_0x1689(byte[] data)
        {
            return data[0];
        }

        private int ParseEventMsg_0x168A(byte[] data)
        {
            return data[0];
        }

        private int ParseEventMsg_0x168B(byte[] data)
        {
            return data[0];
        }

        private int ParseEventMsg_0x168C(byte[] data)
        {
            return data[0];
        }

        private int ParseEventMsg_0x168D(byte[] data)
        {
            return data[0];
        }

        private int ParseEventMsg_0x168E(byte[] data)
        {
            return data[0];
        }

        private int ParseEventMsg_0x168F(byte[] data)
        {
            return data[0];
        }

        private int ParseEventMsg_0x1690(byte[] data)
        {
            return data[0];
        }

        private int ParseEventMsg_0x1691(byte[] data)
        {
            return data[0];
        }

        /// <summary>
        /// Threshold GET replies are accepted only when bytes 0 and 1 are 0x01 and 0x02. Byte 2
        /// packs a group in its high nibble and a level in its low nibble; groups 1 to 3 pick the
        /// row. Level 1 writes column 1, level 3 writes column 0, and level 2 writes the matching
        /// Flt table in thousandths. The value is big-endian in bytes 3-4. The parsers through
        /// 0x16BD share this layout, each with its own scale.
        /// </summary>
        private void ParseEventMsg_0x16B0(byte[] data)
        {
            byte[] temp = new byte[2];
            if (data[0] == 0x01 && data[1] == 0x02)
            {

                // Division and remainder by 16 split byte 2. 0x23 is 35, giving group 35/16 = 2
                // and level 35%16 = 3, so 0x0E followed by 0x74 (3700) stores 3.7 in
                // vmNvmCellVoltHigh[1, 0]. Group 0, groups above 3, and levels other than 1 to 3
                // change nothing.
                int group = data[2] / 16;
                int level = data[2] % 16;

                if (group <= 3 && group > 0)
                {
                    if (level == 1)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmCellVoltHigh[group - 1, 1] = (double)v / 1000;
                    }
                    else if (level == 2)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmCellVoltHighFlt[group - 1, 1] = (double)v / 1000;
                    }
                    else if (level == 3)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmCellVoltHigh[group - 1, 0] = (double)v / 1000;
                    }
                }
            }
        }

        /// <summary>
        /// Total-voltage thresholds are in tenths for levels 1 and 3, so 0x02 followed by 0x3A
        /// (570) gives 57.0.
        /// </summary>
        private void ParseEventMsg_0x16B1(byte[] data)
        {
            byte[] temp = new byte[2];
            if (data[0] == 0x01 && data[1] == 0x02)
            {

                int group = data[2] / 16;
                int level = data[2] % 16;

                if (group <= 3 && group > 0)
                {
                    if (level == 1)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmSumVoltHigh[group - 1, 1] = (double)v / 10;
                    }
                    else if (level == 2)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        // Level 2 uses thousandths here, unlike levels 1 and 3 of this table.
                        vmStaticData.vmNvmSumVoltHighFlt[group - 1, 1] = (double)v / 1000;
                    }
                    else if (level == 3)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmSumVoltHigh[group - 1, 0] = (double)v / 10;
                    }
                }
            }
        }

        private void ParseEventMsg_0x16B2(byte[] data)
        {
            byte[] temp = new byte[2];
            if (data[0] == 0x01 && data[1] == 0x02)
            {

                int group = data[2] / 16;
                int level = data[2] % 16;

                if (group <= 3 && group > 0)
                {
                    if (level == 1)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmCellVoltLow[group - 1, 1] = (double)v / 1000;
                    }
                    else if (level == 2)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmCellVoltLowFlt[group - 1, 1] = (double)v / 1000;
                    }
                    else if (level == 3)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmCellVoltLow[group - 1, 0] = (double)v / 1000;
                    }
                }
            }
        }

        private void ParseEventMsg_0x16B3(byte[] data)
        {
            byte[] temp = new byte[2];
            if (data[0] == 0x01 && data[1] == 0x02)
            {

                int group = data[2] / 16;
                int level = data[2] % 16;

                if (group <= 3 && group > 0)
                {
                    if (level == 1)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmSumVoltLow[group - 1, 1] = (double)v / 10;
                    }
                    else if (level == 2)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmSumVoltLowFlt[group - 1, 1] = (double)v / 1000;
                    }
                    else if (level == 3)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmSumVoltLow[group - 1, 0] = (double)v / 10;
                    }
                }
            }
        }
        /// <summary>
        /// Charge-current thresholds are 30000 minus the raw value, in tenths. The arithmetic is in
        /// int, so the result can go negative: raw 29000 gives 100.0 and raw 31000 gives -100.0.
        /// Level 2 has no offset and uses thousandths.
        /// </summary>
        private void ParseEventMsg_0x16B4(byte[] data)
        {
            byte[] temp = new byte[2];
            if (data[0] == 0x01 && data[1] == 0x02)
            {

                int group = data[2] / 16;
                int level = data[2] % 16;

                if (group <= 3 && group > 0)
                {
                    if (level == 1)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmChgCurHigh[group - 1, 1] = (double)(30000 - v) / 10;
                    }
                    else if (level == 2)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmChgCurHighFlt[group - 1, 1] = (double)v / 1000;
                    }
                    else if (level == 3)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmChgCurHigh[group - 1, 0] = (double)(30000 - v) / 10;
                    }
                }
            }
        }
        /// <summary>
        /// Discharge-current thresholds are the raw value minus 30000, the mirror of the charge
        /// form. Raw 31000 gives 100.0 and raw 29000 gives -100.0.
        /// </summary>
        private void ParseEventMsg_0x16B5(byte[] data)
        {
            byte[] temp = new byte[2];
            if (data[0] == 0x01 && data[1] == 0x02)
            {

                int group = data[2] / 16;
                int level = data[2] % 16;

                if (group <= 3 && group > 0)
                {
                    if (level == 1)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmDsgCurHigh[group - 1, 1] = (double)(v - 30000) / 10;
                    }
                    else if (level == 2)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmDsgCurHighFlt[group - 1, 1] = (double)v / 1000;
                    }
                    else if (level == 3)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmDsgCurHigh[group - 1, 0] = (double)(v - 30000) / 10;
                    }
                }
            }
        }
        /// <summary>
        /// Temperature thresholds subtract 40 from the full 16-bit value in int arithmetic. Raw 85
        /// gives 45 and raw 0 gives -40; the level 2 value is in thousandths, without the offset.
        /// </summary>
        private void ParseEventMsg_0x16B6(byte[] data)
        {
            byte[] temp = new byte[2];
            if (data[0] == 0x01 && data[1] == 0x02)
            {

                int group = data[2] / 16;
                int level = data[2] % 16;

                if (group <= 3 && group > 0)
                {
                    if (level == 1)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmChgTempHigh[group - 1, 1] = v - 40;
                    }
                    else if (level == 2)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmChgTempHighFlt[group - 1, 1] = (double)v / 1000;
                    }
                    else if (level == 3)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmChgTempHigh[group - 1, 0] = v - 40;
                    }
                }
            }
        }
        /// <summary>
        /// Discharge high-temperature thresholds use the same layout and 40 offset as the charge
        /// high-temperature ones.
        /// </summary>
        private void ParseEventMsg_0x16B7(byte[] data)
        {
            byte[] temp = new byte[2];
            if (data[0] == 0x01 && data[1] == 0x02)
            {

                int group = data[2] / 16;
                int level = data[2] % 16;

                if (group <= 3 && group > 0)
                {
                    if (level == 1)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmDsgTempHigh[group - 1, 1] = v - 40;
                    }
                    else if (level == 2)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmDsgTempHighFlt[group - 1, 1] = (double)v / 1000;
                    }
                    else if (level == 3)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmDsgTempHigh[group - 1, 0] = v - 40;
                    }
                }
            }
        }
        /// <summary>
        /// Charge low-temperature thresholds also subtract 40, so raw 40 gives 0.
        /// </summary>
        private void ParseEventMsg_0x16B8(byte[] data)
        {
            byte[] temp = new byte[2];
            if (data[0] == 0x01 && data[1] == 0x02)
            {

                int group = data[2] / 16;
                int level = data[2] % 16;

                if (group <= 3 && group > 0)
                {
                    if (level == 1)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmChgTempLow[group - 1, 1] = v - 40;
                    }
                    else if (level == 2)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmChgTempLowFlt[group - 1, 1] = (double)v / 1000;
                    }
                    else if (level == 3)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmChgTempLow[group - 1, 0] = v - 40;
                    }
                }
            }
        }
        /// <summary>
        /// Discharge low-temperature thresholds follow the same offset: raw 20 gives -20.
        /// </summary>
        private void ParseEventMsg_0x16B9(byte[] data)
        {
            byte[] temp = new byte[2];
            if (data[0] == 0x01 && data[1] == 0x02)
            {

                int group = data[2] / 16;
                int level = data[2] % 16;

                if (group <= 3 && group > 0)
                {
                    if (level == 1)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmDsgTempLow[group - 1, 1] = v - 40;
                    }
                    else if (level == 2)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmDsgTempLowFlt[group - 1, 1] = (double)v / 1000;
                    }
                    else if (level == 3)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmDsgTempLow[group - 1, 0] = v - 40;
                    }
                }
            }
        }
        /// <summary>
        /// Cell-voltage spread thresholds are in thousandths for all three levels, so raw 300 gives
        /// 0.3.
        /// </summary>
        private void ParseEventMsg_0x16BA(byte[] data)
        {
            byte[] temp = new byte[2];
            if (data[0] == 0x01 && data[1] == 0x02)
            {

                int group = data[2] / 16;
                int level = data[2] % 16;

                if (group <= 3 && group > 0)
                {
                    if (level == 1)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmDeltaVolt[group - 1, 1] = (double)v / 1000;
                    }
                    else if (level == 2)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmDeltaVoltFlt[group - 1, 1] = (double)v / 1000;
                    }
                    else if (level == 3)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmDeltaVolt[group - 1, 0] = (double)v / 1000;
                    }
                }
            }
        }
        /// <summary>
        /// Temperature-spread thresholds at levels 1 and 3 are stored raw, without the 40 offset.
        /// Level 2 is in thousandths.
        /// </summary>
        private void ParseEventMsg_0x16BB(byte[] data)
        {
            byte[] temp = new byte[2];
            if (data[0] == 0x01 && data[1] == 0x02)
            {

                int group = data[2] / 16;
                int level = data[2] % 16;

                if (group <= 3 && group > 0)
                {
                    if (level == 1)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmDeltaTemp[group - 1, 1] = v;
                    }
                    else if (level == 2)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmDeltaTempFlt[group - 1, 1] = (double)v / 1000;
                    }
                    else if (level == 3)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmDeltaTemp[group - 1, 0] = v;
                    }
                }
            }
        }

        /// <summary>
        /// SOC thresholds are in tenths for levels 1 and 3, so raw 200 gives 20.0.
        /// </summary>
        private void ParseEventMsg_0x16BC(byte[] data)
        {
            byte[] temp = new byte[2];
            if (data[0] == 0x01 && data[1] == 0x02)
            {

                int group = data[2] / 16;
                int level = data[2] % 16;

                if (group <= 3 && group > 0)
                {
                    if (level == 1)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmSocLow[group - 1, 1] = (double)v / 10;
                    }
                    else if (level == 2)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmSocLowFlt[group - 1, 1] = (double)v / 1000;
                    }
                    else if (level == 3)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmSocLow[group - 1, 0] = (double)v / 10;
                    }
                }
            }
        }
        /// <summary>
        /// MOS temperature thresholds use the 40 offset, as the cell temperature thresholds do.
        /// </summary>
        private void ParseEventMsg_0x16BD(byte[] data)
        {
            byte[] temp = new byte[2];
            if (data[0] == 0x01 && data[1] == 0x02)
            {

                int group = data[2] / 16;
                int level = data[2] % 16;

                if (group <= 3 && group > 0)
                {
                    if (level == 1)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmMosTHigh[group - 1, 1] = v - 40;
                    }
                    else if (level == 2)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmMosTHighFlt[group - 1, 1] = (double)v / 1000;
                    }
                    else if (level == 3)
                    {
                        temp[0] = data[4];
                        temp[1] = data[3];
                        UInt16 v = BitConverter.ToUInt16(temp, 0);
                        vmStaticData.vmNvmMosTHigh[group - 1, 0] = v - 40;
                    }
                }
            }
        }

        /// <summary>
        /// The balance start voltage has a single entry. Only group 1, level 1 (byte 2 of 0x11) is
        /// stored, in thousandths; other groups and levels are ignored.
        /// </summary>
        private void ParseEventMsg_0x16BF(byte[] data)
        {
            byte[] temp = new byte[2];
            if (data[0] == 0x01 && data[1] == 0x02)
            {
                int group = data[2] / 16;
                int level = data[2] % 16;
                if (group == 1 && level == 1)
                {
                    temp[0] = data[4];
                    temp[1] = data[3];
                    UInt16 v = BitConverter.ToUInt16(temp, 0);
                    vmStaticData.vmNvmBalStartVolt = (double)v / 1000;
                }
            }
        }

        /// <summary>
        /// The balance delta voltage follows the same single-entry rule and scale as the balance
        /// start voltage.
        /// </summary>
        private void ParseEventMsg_0x16C0(byte[] data)
        {
            byte[] temp = new byte[2];
            if (data[0] == 0x01 && data[1] == 0x02)
            {
                int group = data[2] / 16;
                int level = data[2] % 16;
                if (group == 1 && level == 1)
                {
                    temp[0] = data[4];
                    temp[1] = data[3];
                    UInt16 v = BitConverter.ToUInt16(temp, 0);
                    vmStaticData.vmNvmBalDeltaVolt = (double)v / 1000;
                }
            }
        }

        /// <summary>
        /// Short-circuit settings use group 1 only. Level 1 stores the current and level 2 the
        /// delay, both as raw 16-bit values.
        /// </summary>
        private void ParseEventMsg_0x16C1(byte[] data)
        {
            byte[] temp = new byte[2];
            if (data[0] == 0x01 && data[1] == 0x02)
            {
                int group = data[2] / 16;
                int level = data[2] % 16;
                if (group == 1 && level == 1)
                {
                    temp[0] = data[4];
                    temp[1] = data[3];
                    UInt16 v = BitConverter.ToUInt16(temp, 0);
                    vmStaticData.vmNvmShortCircuitCur = v;
                }
                else if (group == 1 && level == 2)
                {
                    temp[0] = data[4];
                    temp[1] = data[3];
                    UInt16 v = BitConverter.ToUInt16(temp, 0);
                    vmStaticData.vmNvmShortCircuitDelay = v;
                }
            }
        }

        /// <summary>
        /// Bluetooth name pages 1 to 3 start at index (page-1)*7. The idx below 20 guard lets page
        /// 3 write only indexes 14 to 19, for 20 bytes in total.
        /// </summary>
        private void ParseEventMsg_0x1700(byte[] data)
        {
            if (data[0] > 0 && data[0] < 4)
            {
                int idx = (data[0] * 7) - 7;
                for (int i = 1; i < 8; i++)
                {
                    if (idx < 20)
                    {
                        vmStaticData.vmBlueToothName[idx++] = data[i];
                    }
                }
            }
        }

        /// <summary>
        /// Bytes 0 to 3 are copied into vmBlueToothVer as read.
        /// </summary>
        private void ParseEventMsg_0x1702(byte[] data)
        {
            for (int i = 0; i < 4; i++)
            {
                vmStaticData.vmBlueToothVer[i] = data[i];
            }
        }

        /// <summary>
        /// Bytes 0 to 5 are copied into vmBlueToothMacAddress in the order they arrive.
        /// </summary>
        private void ParseEventMsg_0x1703(byte[] data)
        {
            for (int i = 0; i < 6; i++)
            {
                vmStaticData.vmBlueToothMacAddress[i] = data[i];
            }
        }

        private int ParseEventMsg_0x170C(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x170D(byte[] data)
        {
            // The external limit current is stored as the raw byte, without scaling. The
            // iron-tower and TC charger GET replies below are stored the same way.
            vmStaticData.vmNvmExtLimitCur = data[0];
        }


        private int ParseEventMsg_0x170E(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x170F(byte[] data)
        {
            vmStaticData.vmNvmIronTower = data[0];
        }

        private int ParseEventMsg_0x1710(byte[] data)
        {
            return data[0];
        }

        private int ParseEventMsg_0x1712(byte[] data)
        {
            return data[0];
        }

        private void ParseEventMsg_0x1713(byte[] data)
        {
            vmStaticData.vmNvmTCCharger = data[0];
        }




        #endregion
    }
}
