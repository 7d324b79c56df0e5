/*
 * Holds the program's shared state as public static fields of one class: live pack readings, debug
 * values, stored parameters, alarm-record buffers, and the current link and language choices. A
 * list of pending event results keyed by an integer id sits alongside the plain fields. Callers
 * add to that list, look entries up, change their timeout and remove them. StaticDataInit fills
 * the fault-text tables in English or Chinese according to vmLanguage, so it has to run after the
 * language is chosen and before any fault id is turned into text. ParseEventAlarm then decodes the
 * record in vmAlarmData, resolves its fault id through GetAlarmStr and those tables, and writes
 * display strings into vmAlarmList.
 */
namespace SyneTia.ViewModel
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// Every member is static, so one set of values is shared by all code in the process, and a
    /// value written by one caller is what every later reader sees.
    /// </summary>
    public static class vmStaticData
    {
        /// <summary>
        /// Link kinds held in vmCommType, stored as ushort. CheckPortNull, CheckPortSerial and
        /// CheckPortCan each compare vmCommType against exactly one of these values.
        /// </summary>
        public enum eCommType : ushort
        {
            /// <summary>
            /// Zero is the value vmCommType is explicitly initialised to, meaning no link has been
            /// chosen yet.
            /// </summary>
            E_COMM_NONE = 0,
            E_COMM_SERIAL = 1,
            E_COMM_CAN = 2,
        }
        #region constant

        /// <summary>
        /// Compared by exact, case-sensitive equality. "en-US" selects the English tables in
        /// StaticDataInit and makes CheckLangIsEnglish true, and only "zh-CN" makes
        /// CheckLangIsChinese true. StaticDataInit reads it only when called, so a later change has
        /// no effect on the fault texts until StaticDataInit runs again.
        /// </summary>
        public static string vmLanguage = "";

        /// <summary>
        /// Base address from which GetModbusAddress and GetSlaveAddress are derived by adding 0x80
        /// and 0x50. With the default 1 they return 0x81 and 0x51.
        /// </summary>
        public static int vmAddress = 1;
        public static string vmStaticPassword = "<password>";
        public static string vmStaticPassword2 = "<password2>";
        public static bool vmIsPwdOk = false;
        public static string vmBlueToothMac;
        public static bool vmConnectSt = false;
        public static bool vmCanUpgradeDelay = false;
        public static ushort vmUpgradeStep = 0;
        public static uint UpgradeFailedAddr = 0;
        public static int vmCheckAt = 0;

        /// <summary>
        /// Fixed-length byte buffers of 4, 20 and 6 bytes. The lengths are set here once, and
        /// anything copied into them has to fit those sizes.
        /// </summary>
        public static byte[] vmBlueToothVer = new byte[4];
        public static byte[] vmBlueToothName = new byte[20];
        public static byte[] vmBlueToothMacAddress = new byte[6];
        public static ushort vmBlueToothBurnMode = 0;

        /// <summary>
        /// Value type kept in vmEventResult. Reading an entry from the list gives a copy of the
        /// struct, so changing a field of that copy leaves the stored entry untouched unless the
        /// copy is written back.
        /// </summary>
        public struct EventResult
        {
            public int ResultID;
            public int ResultValue;
            /// <summary>
            /// A ushort, so it holds 0..65535. RemarkEventResult sets it (1000 unless given),
            /// UpdateEventResult overwrites it, and both query methods hand it back.
            /// </summary>
            public ushort TimeOutCnt;

            /// <summary>
            /// Sets all three fields, which a struct constructor has to do before it returns.
            /// </summary>
            public EventResult(int resultID, int resultValue, ushort timeOutCnt)
            {
                this.ResultID = resultID;
                this.ResultValue = resultValue;
                this.TimeOutCnt = timeOutCnt;
            }
        }
        /// <summary>
        /// Kept in insertion order, and ids are not required to be unique. The keyed query and
        /// DeleteEventResult act on the first entry with a matching id, while UpdateEventResult
        /// changes every match.
        /// </summary>
        public static List<EventResult> vmEventResult = new List<EventResult>();
        #endregion

        #region Get Status
        /// <summary>
        /// Sized for 48 cell voltages and 8 temperatures. The counts vmVoltNum and vmTempNum below
        /// are separate fields and are not checked against these lengths here.
        /// </summary>
        public static double[] vmCellVolt = new double[48];
        public static double[] vmCellTemp = new double[8];
        public static double vmSumV = 0.0;
        public static double vmCurrent = 0.0;
        public static double vmSoc = 0.0;
        public static ushort vmLife = 0;
        /// <summary>
        /// Default counts of 24 cells and 2 temperature sensors, both within the array sizes above.
        /// </summary>
        public static ushort vmVoltNum = 24;
        public static ushort vmTempNum = 2;
        public static double vmBatMaxVolt = 0.0;
        public static ushort vmBatMaxVoltNo = 0;
        public static double vmBatMinVolt = 0.0;
        public static ushort vmBatMinVoltNo = 0;
        public static double vmBatDeltaVolt = 0.0;

        public static double vmBatMaxTemp = 0.0;
        public static ushort vmBatMaxTempNo = 0;
        public static double vmBatMinTemp = 0.0;
        public static ushort vmBatMinTempNo = 0;
        public static ushort vmBatDeltaTemp = 0;

        public static ushort vmBatChgDsgSt = 0;
        public static ushort vmBatChargeSt = 0;
        public static ushort vmBatLoadSt = 0;
        public static double vmBatRemainCap = 0.0;
        public static ushort vmBatCycleCount = 0;

        public static ushort vmBatBalSt = 0;
        public static double vmBatBalCur = 0.0;
        public static double vmBatBalPosValue = 0.0;
        public static byte[] vmBatBalPos = new byte[8];

        public static ushort vmChgMosSt = 0;
        public static ushort vmDsgMosSt = 0;
        public static ushort vmPchMosSt = 0;
        public static ushort vmHeatMosSt = 0;
        public static ushort vmFanMosSt = 0;

        public static double vmBatAvgVolt = 0.0;
        public static ushort vmBatPower = 0;
        public static ushort vmBatEnergy = 0;

        public static double vmMosTemp = 0.0;
        public static double vmAmbientTemp = 0.0;
        public static double vmHeatTemp = 0.0;
        public static double vmHeatCur = 0.0;

        public static ushort vmRemainMail = 0;

        public static ushort vmLimitCurSt = 0;
        public static double vmLimitCurValue = 0.0;

        public static byte[] vmRtc = new byte[6];

        public static ushort vmRemainChgTime = 0;

        public static byte vmDiSt = 0;
        public static byte vmDoSt = 0;

        #endregion

        #region DebugInfo
        public static byte[] vmBatError = new byte[8];
        public static double vmBackUpCur = 0.0;
        public static ushort vmWakeUpSource = 0;
        public static ushort vmWakeUpSource2 = 0;
        public static byte[] vmBatNewError = new byte[14];
        public static double vmAfeCur = 0.0;
        public static double vmAfeCurFactor = 0.0;
        public static double vmAfeCurOffset = 0.0;
        public static ushort vmAfeCurAd = 0;
        public static double vmPwm1Duty = 0.0;
        public static ushort vmModbusRes1 = 0;
        public static ushort vmModbusRes2 = 0;
        public static ushort vmModbusRes3 = 0;
        public static ushort vmModbusRes4 = 0;
        public static ushort vmModbusRes5 = 0;
        public static ushort vmModbusRes6 = 0;
        #endregion

        #region Alarm Process
        public static byte[] FaultIndex = new byte[70];

        /// <summary>
        /// Rows 0..21 are fault groups and columns 0..7 are levels. StaticDataInit fills every cell
        /// and leaves column 0 empty. GetAlarmStr reaches a row through sequences 0..21 but reads
        /// only columns 1..3.
        /// </summary>
        public static string[,] FaultByte = new string[22, 8];
        /// <summary>
        /// GetAlarmStr shows entries 0..45 for sequences 22..67. Entries 46 and 47 are set to empty
        /// strings and lie outside that range.
        /// </summary>
        public static string[] FaultBit = new string[48];
        /// <summary>
        /// StaticDataInit sets only entries 0..3, and GetAlarmStr reaches exactly those four, so
        /// entries 4..9 stay null.
        /// </summary>
        public static string[] FaultSpecialBit = new string[10];

        /// <summary>
        /// Appends without looking for an existing entry with the same id. Calling it twice for one
        /// id leaves two entries, and the keyed lookup and DeleteEventResult then see only the
        /// older one.
        /// </summary>
        public static void RemarkEventResult(int ResultId, int ResultValue, ushort time = 1000)
        {
            vmEventResult.Add(new EventResult(ResultId, ResultValue, time));
        }

        /// <summary>
        /// Linear search that stops at the first entry whose ResultID matches. On a miss it returns
        /// false with val = -1 and time = 0, so a stored ResultValue of -1 is told apart from a
        /// miss only by the return value.
        /// </summary>
        public static bool QueryEventResult(int ResultId, out int val, out ushort time)
        {
            bool found = false;
            // The out parameters are assigned before the loop because C# requires them to be set
            // on every path, including an empty list.
            val = -1;
            time = 0;
            foreach (EventResult ev in vmEventResult)
            {
                if (ev.ResultID == ResultId)
                {
                    val = ev.ResultValue;
                    time = ev.TimeOutCnt;
                    found = true;
                    break;
                }
            }
            return found;
        }

        /// <summary>
        /// Peeks at the oldest entry without removing it. Unlike the keyed overload, val receives
        /// that entry's ResultID, not its ResultValue. With an empty list val is -1 and time is 0,
        /// and nothing else signals that case.
        /// </summary>
        public static void QueryEventResult(out int val, out ushort time)
        {
            val = -1;
            time = 0;
            // Without this guard, indexing an empty list at 0 would throw
            // ArgumentOutOfRangeException.
            if (vmEventResult.Count > 0)
            {
                val = vmEventResult[0].ResultID;
                time = vmEventResult[0].TimeOutCnt;
            }

        }

        /// <summary>
        /// Matches on ResultId alone and removes at most one entry, the first match. An id that is
        /// not present leaves the list unchanged.
        /// </summary>
        public static void DeleteEventResult(int ResultId, int ResultValue = 0)
        {
            for (int i = 0; i < vmEventResult.Count; i++)
            {
                if (vmEventResult[i].ResultID == ResultId)
                {
                    // The break ends the loop right after RemoveAt shifts later entries down, so
                    // no index is reused after the removal.
                    vmEventResult.RemoveAt(i);
                    break;
                }
            }
        }

        /// <summary>
        /// Sets the timeout of every entry carrying this id, not only the first. An absent id
        /// changes nothing.
        /// </summary>
        public static void UpdateEventResult(int ResultId, ushort time)
        {
            EventResult ER;

            // There is no break, so with duplicate ids each of them gets the new timeout.
            for (int i = 0; i < vmEventResult.Count; i++)
            {
                if (ResultId == vmEventResult[i].ResultID)
                {
                    // The list indexer returns a copy of the struct, so the field is changed on a
                    // local copy and stored back with the indexer setter. Assigning to
                    // vmEventResult[i].TimeOutCnt directly does not compile for a struct element.
                    ER = vmEventResult[i];
                    ER.TimeOutCnt = time;
                    vmEventResult[i] = ER;
                }
            }
        }

        /// <summary>
        /// Overwrites all of FaultByte, FaultBit 0..47 and FaultSpecialBit 0..3 in the selected
        /// language, and can be called again after vmLanguage changes. Until it has run these
        /// entries are null, and GetAlarmStr returns null for any id it maps into a table.
        /// </summary>
        public static void StaticDataInit()
        {
            #region Release1

            // Exact match on "en-US". Any other value, including one for which CheckLangIsChinese
            // is false, takes the Chinese branch.
            if (vmLanguage == "en-US")
            {
                // Each row leaves column 0 empty and fills levels 1..7. GetAlarmStr reads only
                // columns 1..3, so columns 4..7 are not displayed through it.
                FaultByte[0, 0] = "";
                FaultByte[0, 1] = "single voltage high lv1";
                FaultByte[0, 2] = "single voltage high lv2";
                FaultByte[0, 3] = "single voltage high lv3";
                FaultByte[0, 4] = "single voltage high lv4";
                FaultByte[0, 5] = "single voltage high lv5";
                FaultByte[0, 6] = "single voltage high lv6";
                FaultByte[0, 7] = "single voltage high lv7";

                FaultByte[1, 0] = "";
                FaultByte[1, 1] = "single voltage low lv1";
                FaultByte[1, 2] = "single voltage low lv2";
                FaultByte[1, 3] = "single voltage low lv3";
                FaultByte[1, 4] = "single voltage low lv4";
                FaultByte[1, 5] = "single voltage low lv5";
                FaultByte[1, 6] = "single voltage low lv6";
                FaultByte[1, 7] = "single voltage low lv7";

                FaultByte[2, 0] = "";
                FaultByte[2, 1] = "voltage diff high lv1";
                FaultByte[2, 2] = "voltage diff high lv2";
                FaultByte[2, 3] = "voltage diff high lv3";
                FaultByte[2, 4] = "voltage diff high lv4";
                FaultByte[2, 5] = "voltage diff high lv5";
                FaultByte[2, 6] = "voltage diff high lv6";
                FaultByte[2, 7] = "voltage diff high lv7";

                FaultByte[3, 0] = "";
                FaultByte[3, 1] = "charging temp high lv1";
                FaultByte[3, 2] = "charging temp high lv2";
                FaultByte[3, 3] = "charging temp high lv3";
                FaultByte[3, 4] = "charging temp high lv4";
                FaultByte[3, 5] = "charging temp high lv5";
                FaultByte[3, 6] = "charging temp high lv6";
                FaultByte[3, 7] = "charging temp high lv7";

                FaultByte[4, 0] = "";
                FaultByte[4, 1] = "charging temp low lv1";
                FaultByte[4, 2] = "charging temp low lv2";
                FaultByte[4, 3] = "charging temp low lv3";
                FaultByte[4, 4] = "charging temp low lv4";
                FaultByte[4, 5] = "charging temp low lv5";
                FaultByte[4, 6] = "charging temp low lv6";
                FaultByte[4, 7] = "charging temp low lv7";

                FaultByte[5, 0] = "";
                FaultByte[5, 1] = "discharging temp high lv1";
                FaultByte[5, 2] = "discharging temp high lv2";
                FaultByte[5, 3] = "discharging temp high lv3";
                FaultByte[5, 4] = "discharging temp high lv4";
                FaultByte[5, 5] = "discharging temp high lv5";
                FaultByte[5, 6] = "discharging temp high lv6";
                FaultByte[5, 7] = "discharging temp high lv7";

                FaultByte[6, 0] = "";
                FaultByte[6, 1] = "discharging temp low lv1";
                FaultByte[6, 2] = "discharging temp low lv2";
                FaultByte[6, 3] = "discharging temp low lv3";
                FaultByte[6, 4] = "discharging temp low lv4";
                FaultByte[6, 5] = "discharging temp low lv5";
                FaultByte[6, 6] = "discharging temp low lv6";
                FaultByte[6, 7] = "discharging temp low lv7";

                FaultByte[7, 0] = "";
                FaultByte[7, 1] = "temp diff high lv1";
                FaultByte[7, 2] = "temp diff high lv2";
                FaultByte[7, 3] = "temp diff high lv3";
                FaultByte[7, 4] = "temp diff high lv4";
                FaultByte[7, 5] = "temp diff high lv5";
                FaultByte[7, 6] = "temp diff high lv6";
                FaultByte[7, 7] = "temp diff high lv7";

                FaultByte[8, 0] = "";
                FaultByte[8, 1] = "total voltage high lv1";
                FaultByte[8, 2] = "total voltage high lv2";
                FaultByte[8, 3] = "total voltage high lv3";
                FaultByte[8, 4] = "total voltage high lv4";
                FaultByte[8, 5] = "total voltage high lv5";
                FaultByte[8, 6] = "total voltage high lv6";
                FaultByte[8, 7] = "total voltage high lv7";

                FaultByte[9, 0] = "";
                FaultByte[9, 1] = "total voltage low lv1";
                FaultByte[9, 2] = "total voltage low lv2";
                FaultByte[9, 3] = "total voltage low lv3";
                FaultByte[9, 4] = "total voltage low lv4";
                FaultByte[9, 5] = "total voltage low lv5";
                FaultByte[9, 6] = "total voltage low lv6";
                FaultByte[9, 7] = "total voltage low lv7";

                FaultByte[10, 0] = "";
                FaultByte[10, 1] = "charging current high lv1";
                FaultByte[10, 2] = "charging current high lv2";
                FaultByte[10, 3] = "charging current high lv3";
                FaultByte[10, 4] = "charging current high lv4";
                FaultByte[10, 5] = "charging current high lv5";
                FaultByte[10, 6] = "charging current high lv6";
                FaultByte[10, 7] = "charging current high lv7";

                FaultByte[11, 0] = "";
                FaultByte[11, 1] = "discharging current high lv1";
                FaultByte[11, 2] = "discharging current high lv2";
                FaultByte[11, 3] = "discharging current high lv3";
                FaultByte[11, 4] = "discharging current high lv4";
                FaultByte[11, 5] = "discharging current high lv5";
                FaultByte[11, 6] = "discharging current high lv6";
                FaultByte[11, 7] = "discharging current high lv7";

                FaultByte[12, 0] = "";
                FaultByte[12, 1] = "SOC low lv1";
                FaultByte[12, 2] = "SOC low lv2";
                FaultByte[12, 3] = "SOC low lv3";
                FaultByte[12, 4] = "SOC low lv4";
                FaultByte[12, 5] = "SOC low lv5";
                FaultByte[12, 6] = "SOC low lv6";
                FaultByte[12, 7] = "SOC low lv7";

                FaultByte[13, 0] = "";
                FaultByte[13, 1] = "SOH low lv1";
                FaultByte[13, 2] = "SOH low lv2";
                FaultByte[13, 3] = "SOH low lv3";
                FaultByte[13, 4] = "SOH low lv4";
                FaultByte[13, 5] = "SOH low lv5";
                FaultByte[13, 6] = "SOH low lv6";
                FaultByte[13, 7] = "SOH low lv7";

                FaultByte[14, 0] = "";
                FaultByte[14, 1] = "MOS temp high lv1";
                FaultByte[14, 2] = "MOS temp high lv2";
                FaultByte[14, 3] = "MOS temp high lv3";
                FaultByte[14, 4] = "MOS temp high lv4";
                FaultByte[14, 5] = "MOS temp high lv5";
                FaultByte[14, 6] = "MOS temp high lv6";
                FaultByte[14, 7] = "MOS temp high lv7";

                FaultByte[15, 0] = "";
                FaultByte[15, 1] = "thermal runaway lv1";
                FaultByte[15, 2] = "thermal runaway lv2";
                FaultByte[15, 3] = "thermal runaway lv3";
                FaultByte[15, 4] = "thermal runaway lv4";
                FaultByte[15, 5] = "thermal runaway lv5";
                FaultByte[15, 6] = "thermal runaway lv6";
                FaultByte[15, 7] = "thermal runaway lv7";

                FaultByte[16, 0] = "";
                FaultByte[16, 1] = "Error1 lv1";
                FaultByte[16, 2] = "Error1 lv2";
                FaultByte[16, 3] = "Error1 lv3";
                FaultByte[16, 4] = "Error1 lv4";
                FaultByte[16, 5] = "Error1 lv5";
                FaultByte[16, 6] = "Error1 lv5";
                FaultByte[16, 7] = "Error1 lv6";

                FaultByte[17, 0] = "";
                FaultByte[17, 1] = "Error2 lv1";
                FaultByte[17, 2] = "Error2 lv2";
                FaultByte[17, 3] = "Error2 lv3";
                FaultByte[17, 4] = "Error2 lv4";
                FaultByte[17, 5] = "Error2 lv5";
                FaultByte[17, 6] = "Error2 lv6";
                FaultByte[17, 7] = "Error2 lv7";

                FaultByte[18, 0] = "";
                FaultByte[18, 1] = "Error3 lv1";
                FaultByte[18, 2] = "Error3 lv2";
                FaultByte[18, 3] = "Error3 lv3";
                FaultByte[18, 4] = "Error3 lv4";
                FaultByte[18, 5] = "Error3 lv5";
                FaultByte[18, 6] = "Error3 lv6";
                FaultByte[18, 7] = "Error3 lv7";

                FaultByte[19, 0] = "";
                FaultByte[19, 1] = "Error4 lv1";
                FaultByte[19, 2] = "Error4 lv2";
                FaultByte[19, 3] = "Error4 lv3";
                FaultByte[19, 4] = "Error4 lv4";
                FaultByte[19, 5] = "Error4 lv5";
                FaultByte[19, 6] = "Error4 lv6";
                FaultByte[19, 7] = "Error4 lv7";

                FaultByte[20, 0] = "";
                FaultByte[20, 1] = "Error5 lv1";
                FaultByte[20, 2] = "Error5 lv2";
                FaultByte[20, 3] = "Error5 lv3";
                FaultByte[20, 4] = "Error5 lv4";
                FaultByte[20, 5] = "Error5 lv5";
                FaultByte[20, 6] = "Error5 lv6";
                FaultByte[20, 7] = "Error5 lv7";

                FaultByte[21, 0] = "";
                FaultByte[21, 1] = "Error6 lv1";
                FaultByte[21, 2] = "Error6 lv2";
                FaultByte[21, 3] = "Error6 lv3";
                FaultByte[21, 4] = "Error6 lv4";
                FaultByte[21, 5] = "Error6 lv5";
                FaultByte[21, 6] = "Error6 lv6";
                FaultByte[21, 7] = "Error6 lv7";

                // Bit texts are set in groups of four. Index n is shown for sequence n + 22, which
                // is a low id byte of n + 122. For example, a low byte of 130 gives sequence 30
                // and FaultBit[8].
                FaultBit[0] = "smart charger connection";
                FaultBit[1] = "smart charger disconnection";
                FaultBit[2] = "smart discharger connection";
                FaultBit[3] = "smart discharger disconnection";

                FaultBit[4] = "charging MOS temp high";
                FaultBit[5] = "charging MOS temp detection failure";
                FaultBit[6] = "discharging MOS temp high";
                FaultBit[7] = "discharging MOS temp detection failure";

                FaultBit[8] = "short circuit protection";
                FaultBit[9] = "upgrade sign";
                FaultBit[10] = "low voltage prohibit charging";
                FaultBit[11] = "high voltage prohibit discharging";

                FaultBit[12] = "intranet parallel comm ok";
                FaultBit[13] = "intranet parallel comm fail";
                FaultBit[14] = "BT Comm exception";
                FaultBit[15] = "The program is inconsistent";

                FaultBit[16] = "OXP balance protected";
                FaultBit[17] = "error code：Byte8 Bit7";
                FaultBit[18] = "error code：Byte9 Bit6";
                FaultBit[19] = "error code：Byte9 Bit7";

                FaultBit[20] = "error code：Byte10 Bit6";
                FaultBit[21] = "error code：Byte10 Bit7";
                FaultBit[22] = "afe ic fault";
                FaultBit[23] = "afe ic comm fault";

                FaultBit[24] = "afe ic ad fault";
                FaultBit[25] = "voltage acquisition failure";
                FaultBit[26] = "voltage acquisition line is disconnected";
                FaultBit[27] = "mos temp detection failure";

                FaultBit[28] = "current detection failure";
                FaultBit[29] = "temp detection failure";
                FaultBit[30] = "temp acquisition line is disconnected";
                FaultBit[31] = "EEPROM fault";

                FaultBit[32] = "FLASH fault";
                FaultBit[33] = "RTC fault";
                FaultBit[34] = "charge MOS fault";
                FaultBit[35] = "diacharge MOS fault";

                FaultBit[36] = "pre-charge MOS fault";
                FaultBit[37] = "pre-charge failed";
                FaultBit[38] = "comm command turn off chg mos";
                FaultBit[39] = "comm command turn off dsg mos";


                FaultBit[40] = "key turn off chg mos";
                FaultBit[41] = "key turn off dsg mos";
                FaultBit[42] = "fan work";
                FaultBit[43] = "heat work";


                FaultBit[44] = "current limiting module works";
                FaultBit[45] = "heat error";
                // These two entries are empty, and GetAlarmStr never reaches them because its
                // bound stops at index 45.
                FaultBit[46] = "";
                FaultBit[47] = "";
                // Index k is shown for a low id byte of 255 - k, so 255 gives entry 0 and 252
                // gives entry 3.
                FaultSpecialBit[0] = "power on the BMS";
                FaultSpecialBit[1] = "power off the BMS";
                FaultSpecialBit[2] = "real-time data";
                FaultSpecialBit[3] = "Low voltage power outage";
            }
            else
            {


                // Uses the same row, column and index assignments as the English branch, so any id
                // decodes to the same table cell in either language.
                FaultByte[0, 0] = "";
                FaultByte[0, 1] = "单体电压过高一级";
                FaultByte[0, 2] = "单体电压过高二级";
                FaultByte[0, 3] = "单体电压过高三级";
                FaultByte[0, 4] = "单体电压过高四级";
                FaultByte[0, 5] = "单体电压过高五级";
                FaultByte[0, 6] = "单体电压过高六级";
                FaultByte[0, 7] = "单体电压过高七级";

                FaultByte[1, 0] = "";
                FaultByte[1, 1] = "单体电压过低一级";
                FaultByte[1, 2] = "单体电压过低二级";
                FaultByte[1, 3] = "单体电压过低三级";
                FaultByte[1, 4] = "单体电压过低四级";
                FaultByte[1, 5] = "单体电压过低五级";
                FaultByte[1, 6] = "单体电压过低六级";
                FaultByte[1, 7] = "单体电压过低七级";

                FaultByte[2, 0] = "";
                FaultByte[2, 1] = "压差过大一级";
                FaultByte[2, 2] = "压差过大二级";
                FaultByte[2, 3] = "压差过大三级";
                FaultByte[2, 4] = "压差过大四级";
                FaultByte[2, 5] = "压差过大五级";
                FaultByte[2, 6] = "压差过大六级";
                FaultByte[2, 7] = "压差过大七级";

                FaultByte[3, 0] = "";
                FaultByte[3, 1] = "充电温度过高一级";
                FaultByte[3, 2] = "充电温度过高二级";
                FaultByte[3, 3] = "充电温度过高三级";
                FaultByte[3, 4] = "充电温度过高四级";
                FaultByte[3, 5] = "充电温度过高五级";
                FaultByte[3, 6] = "充电温度过高六级";
                FaultByte[3, 7] = "充电温度过高七级";

                FaultByte[4, 0] = "";
                FaultByte[4, 1] = "充电温度过低一级";
                FaultByte[4, 2] = "充电温度过低二级";
                FaultByte[4, 3] = "充电温度过低三级";
                FaultByte[4, 4] = "充电温度过低四级";
                FaultByte[4, 5] = "充电温度过低五级";
                FaultByte[4, 6] = "充电温度过低六级";
                FaultByte[4, 7] = "充电温度过低七级";

                FaultByte[5, 0] = "";
                FaultByte[5, 1] = "放电温度过高一级";
                FaultByte[5, 2] = "放电温度过高二级";
                FaultByte[5, 3] = "放电温度过高三级";
                FaultByte[5, 4] = "放电温度过高四级";
                FaultByte[5, 5] = "放电温度过高五级";
                FaultByte[5, 6] = "放电温度过高六级";
                FaultByte[5, 7] = "放电温度过高七级";

                FaultByte[6, 0] = "";
                FaultByte[6, 1] = "放电温度过低一级";
                FaultByte[6, 2] = "放电温度过低二级";
                FaultByte[6, 3] = "放电温度过低三级";
                FaultByte[6, 4] = "放电温度过低四级";
                FaultByte[6, 5] = "放电温度过低五级";
                FaultByte[6, 6] = "放电温度过低六级";
                FaultByte[6, 7] = "放电温度过低七级";

                FaultByte[7, 0] = "";
                FaultByte[7, 1] = "温差过大一级";
                FaultByte[7, 2] = "温差过大二级";
                FaultByte[7, 3] = "温差过大三级";
                FaultByte[7, 4] = "温差过大四级";
                FaultByte[7, 5] = "温差过大五级";
                FaultByte[7, 6] = "温差过大六级";
                FaultByte[7, 7] = "温差过大七级";

                FaultByte[8, 0] = "";
                FaultByte[8, 1] = "总压过高一级";
                FaultByte[8, 2] = "总压过高二级";
                FaultByte[8, 3] = "总压过高三级";
                FaultByte[8, 4] = "总压过高四级";
                FaultByte[8, 5] = "总压过高五级";
                FaultByte[8, 6] = "总压过高六级";
                FaultByte[8, 7] = "总压过高七级";

                FaultByte[9, 0] = "";
                FaultByte[9, 1] = "总压过低一级";
                FaultByte[9, 2] = "总压过低二级";
                FaultByte[9, 3] = "总压过低三级";
                FaultByte[9, 4] = "总压过低四级";
                FaultByte[9, 5] = "总压过低五级";
                FaultByte[9, 6] = "总压过低六级";
                FaultByte[9, 7] = "总压过低七级";

                FaultByte[10, 0] = "";
                FaultByte[10, 1] = "充电电流过高一级";
                FaultByte[10, 2] = "充电电流过高二级";
                FaultByte[10, 3] = "充电电流过高三级";
                FaultByte[10, 4] = "充电电流过高四级";
                FaultByte[10, 5] = "充电电流过高五级";
                FaultByte[10, 6] = "充电电流过高六级";
                FaultByte[10, 7] = "充电电流过高七级";

                FaultByte[11, 0] = "";
                FaultByte[11, 1] = "放电电流过高一级";
                FaultByte[11, 2] = "放电电流过高二级";
                FaultByte[11, 3] = "放电电流过高三级";
                FaultByte[11, 4] = "放电电流过高四级";
                FaultByte[11, 5] = "放电电流过高五级";
                FaultByte[11, 6] = "放电电流过高六级";
                FaultByte[11, 7] = "放电电流过高七级";

                FaultByte[12, 0] = "";
                FaultByte[12, 1] = "SOC过低一级";
                FaultByte[12, 2] = "SOC过低二级";
                FaultByte[12, 3] = "SOC过低三级";
                FaultByte[12, 4] = "SOC过低四级";
                FaultByte[12, 5] = "SOC过低五级";
                FaultByte[12, 6] = "SOC过低六级";
                FaultByte[12, 7] = "SOC过低七级";

                FaultByte[13, 0] = "";
                FaultByte[13, 1] = "SOH过低一级";
                FaultByte[13, 2] = "SOH过低二级";
                FaultByte[13, 3] = "SOH过低三级";
                FaultByte[13, 4] = "SOH过低四级";
                FaultByte[13, 5] = "SOH过低五级";
                FaultByte[13, 6] = "SOH过低六级";
                FaultByte[13, 7] = "SOH过低七级";

                FaultByte[14, 0] = "";
                FaultByte[14, 1] = "MOS温度过高一级";
                FaultByte[14, 2] = "MOS温度过高二级";
                FaultByte[14, 3] = "MOS温度过高三级";
                FaultByte[14, 4] = "MOS温度过高四级";
                FaultByte[14, 5] = "MOS温度过高五级";
                FaultByte[14, 6] = "MOS温度过高六级";
                FaultByte[14, 7] = "MOS温度过高七级";

                FaultByte[15, 0] = "";
                FaultByte[15, 1] = "热失控一级";
                FaultByte[15, 2] = "热失控二级";
                FaultByte[15, 3] = "热失控三级";
                FaultByte[15, 4] = "热失控四级";
                FaultByte[15, 5] = "热失控五级";
                FaultByte[15, 6] = "热失控六级";
                FaultByte[15, 7] = "热失控七级";

                FaultByte[16, 0] = "";
                FaultByte[16, 1] = "故障1 一级";
                FaultByte[16, 2] = "故障1 二级";
                FaultByte[16, 3] = "故障1 三级";
                FaultByte[16, 4] = "故障1 四级";
                FaultByte[16, 5] = "故障1 五级";
                FaultByte[16, 6] = "故障1 六级";
                FaultByte[16, 7] = "故障1 七级";

                FaultByte[17, 0] = "";
                FaultByte[17, 1] = "故障2 一级";
                FaultByte[17, 2] = "故障2 二级";
                FaultByte[17, 3] = "故障2 三级";
                FaultByte[17, 4] = "故障2 四级";
                FaultByte[17, 5] = "故障2 五级";
                FaultByte[17, 6] = "故障2 六级";
                FaultByte[17, 7] = "故障2 七级";

                FaultByte[18, 0] = "";
                FaultByte[18, 1] = "故障3 一级";
                FaultByte[18, 2] = "故障3 二级";
                FaultByte[18, 3] = "故障3 三级";
                FaultByte[18, 4] = "故障3 四级";
                FaultByte[18, 5] = "故障3 五级";
                FaultByte[18, 6] = "故障3 六级";
                FaultByte[18, 7] = "故障3 七级";

                FaultByte[19, 0] = "";
                FaultByte[19, 1] = "故障4 一级";
                FaultByte[19, 2] = "故障4 二级";
                FaultByte[19, 3] = "故障4 三级";
                FaultByte[19, 4] = "故障4 四级";
                FaultByte[19, 5] = "故障4 五级";
                FaultByte[19, 6] = "故障4 六级";
                FaultByte[19, 7] = "故障4 七级";

                FaultByte[20, 0] = "";
                FaultByte[20, 1] = "故障5 一级";
                FaultByte[20, 2] = "故障5 二级";
                FaultByte[20, 3] = "故障5 三级";
                FaultByte[20, 4] = "故障5 四级";
                FaultByte[20, 5] = "故障5 五级";
                FaultByte[20, 6] = "故障5 六级";
                FaultByte[20, 7] = "故障5 七级";

                FaultByte[21, 0] = "";
                FaultByte[21, 1] = "故障6 一级";
                FaultByte[21, 2] = "故障6 二级";
                FaultByte[21, 3] = "故障6 三级";
                FaultByte[21, 4] = "故障6 四级";
                FaultByte[21, 5] = "故障6 五级";
                FaultByte[21, 6] = "故障6 六级";
                FaultByte[21, 7] = "故障6 七级";

                // Same indices as the English FaultBit list: entry n is shown for sequence n + 22.
                FaultBit[0] = "智能充电器连接成功";
                FaultBit[1] = "智能充电器连接失败";
                FaultBit[2] = "智能放电柜连接成功";
                FaultBit[3] = "智能放电柜连接失败";

                FaultBit[4] = "充电MOS温度过高";
                FaultBit[5] = "充电MOS温度检测故障";
                FaultBit[6] = "放电MOS温度过高";
                FaultBit[7] = "放电MOS温度检测故障";

                FaultBit[8] = "短路保护";
                FaultBit[9] = "升级标志";
                FaultBit[10] = "低压禁止充电故障";
                FaultBit[11] = "高压禁止放电故障";

                FaultBit[12] = "内网并联通信成功";
                FaultBit[13] = "内网并联通信失败";
                FaultBit[14] = "蓝牙通信异常";
                FaultBit[15] = "程序与保护板不一致";

                FaultBit[16] = "OXP均衡保护";
                FaultBit[17] = "故障码：Byte8 Bit7";
                FaultBit[18] = "故障码：Byte9 Bit6";
                FaultBit[19] = "故障码：Byte9 Bit7";

                FaultBit[20] = "故障码：Byte10 Bit6";
                FaultBit[21] = "故障码：Byte10 Bit7";
                FaultBit[22] = "采集芯片故障";
                FaultBit[23] = "采集芯片通信故障";

                FaultBit[24] = "采集芯片采样故障";
                FaultBit[25] = "电压采集故障";
                FaultBit[26] = "电压采集线掉线";
                FaultBit[27] = "MOS温度检测故障";

                FaultBit[28] = "电流检测故障";
                FaultBit[29] = "温度采集故障";
                FaultBit[30] = "温度采集线掉线";
                FaultBit[31] = "EEPROM存储故障";

                FaultBit[32] = "FLASH存储故障";
                FaultBit[33] = "RTC故障";
                FaultBit[34] = "充电MOS故障";
                FaultBit[35] = "放电MOS故障";

                FaultBit[36] = "预充MOS故障";
                FaultBit[37] = "预充失败";
                FaultBit[38] = "通信指令断开充电MOS";
                FaultBit[39] = "通信指令断开放电MOS";

                FaultBit[40] = "开关断开充电MOS";
                FaultBit[41] = "开关断开放电MOS";
                FaultBit[42] = "风扇工作";
                FaultBit[43] = "加热工作";

                FaultBit[44] = "限流模块工作";
                FaultBit[45] = "加热异常";
                FaultBit[46] = "";
                FaultBit[47] = "";
                // Same four special entries as the English branch, reached for low bytes 255 down
                // to 252.
                FaultSpecialBit[0] = "保护板上电";
                FaultSpecialBit[1] = "保护板下电";
                FaultSpecialBit[2] = "实时数据";
                FaultSpecialBit[3] = "低压掉电";
            }
            #endregion
        }


        /// <summary>
        /// Splits a fault id into level = id / 256 and sequence = (id % 256) - 100, then picks a
        /// table by sequence. Only levels 1..3 with a low byte of at least 100 are looked up.
        /// Anything else, and any low byte from 168 to 251, returns the low byte as a decimal
        /// string.
        /// </summary>
        public static string GetAlarmStr(int fault_id)
        {
            string str;
            // For example, id 622 = 2*256 + 110 gives sequence 10 and level 2, so the text is
            // FaultByte[10, 2].
            int seq = fault_id % 256 - 100;
            int level = fault_id / 256;
            // The fallback is the low byte alone, so an unmatched id 0x0405 (level 4) displays as
            // "5".
            str = (fault_id % 256).ToString();
            // The level must be 1..3 even though FaultByte has columns up to 7. A negative id
            // yields a negative remainder under C# rules, so its sequence is below 0 and it also
            // falls back.
            if (level >= 1 && level <= 3 && seq >= 0)
            {
                if (seq < 22)
                {
                    // The sequence picks the row and the level picks the column.
                    str = FaultByte[seq, level];
                }
                else if (seq < (22 + 46))
                {
                    // Sequences 22..67 map to FaultBit[0..45]. The bound 22 + 46 keeps entries 46
                    // and 47 out of reach.
                    str = FaultBit[seq - 22];
                }
                else if (seq >= (252 - 100))
                {
                    // Only sequences 152..155 get here, because the low byte is at most 255. The
                    // expression 255 - seq - 100 turns them into FaultSpecialBit indices 3..0.
                    str = FaultSpecialBit[255 - seq - 100];
                }

            }
            // This can be null when the matching table entry has not been filled by
            // StaticDataInit.
            return str;
        }

        /// <summary>
        /// Decodes one alarm record from vmAlarmData into display strings in vmAlarmList. It
        /// returns true only when byte 127 equals CalcCheckSum of the 128-byte record (the sum of
        /// bytes 0..126). The list is filled even when the check fails, so callers must test the
        /// result before trusting it.
        /// </summary>
        public static bool ParseEventAlarm()
        {
            // Date and time come from bytes 0..5, with the year stored as an offset from 2000. The
            // fields are not zero-padded, so a minute of 5 prints as "5", and the string ends with
            // a tab.
            string strTime = (vmAlarmData[0] + 2000).ToString() + "/" + vmAlarmData[1].ToString() + "/" + vmAlarmData[2].ToString()
                                     + " " + vmAlarmData[3].ToString() + ":" + vmAlarmData[4].ToString() + ":" + vmAlarmData[5].ToString() + "\t";
            vmAlarmList[0] = strTime;

            // The id's low byte comes from byte 6. Its level comes from the high nibble of byte 7.
            // Example: byte 6 = 101 and byte 7 = 0x11 give 1*256 + 101, which decodes as level 1
            // and sequence 1.
            string strInfo = GetAlarmStr(vmAlarmData[6] + (vmAlarmData[7] / 16) * 256);
            // Slot 1 holds whatever GetAlarmStr returns, which is the raw low byte as digits when
            // the id is outside the mapped ranges.
            vmAlarmList[1] = strInfo;

            // The low nibble of byte 7 is the event state: 0 means the alarm cleared, 1 means it
            // occurred, and any other value gives a single space. The wording follows
            // CheckLangIsChinese, which needs exactly "zh-CN", and is chosen separately from the
            // language StaticDataInit used for slot 1.
            if ((vmAlarmData[7] % 16) == 0)
            {
                if (CheckLangIsChinese()) strInfo = "消失";
                else strInfo = "recover";
            }
            else if ((vmAlarmData[7] % 16) == 1)
            {
                // Nibble value 1 gives the "occurred" wording in the current language.
                if (CheckLangIsChinese()) strInfo = "产生";
                else strInfo = "occured";
            }
            else
            {
                // A space rather than an empty string keeps slot 2 non-empty for unknown state
                // codes.
                strInfo = " ";
            }

            vmAlarmList[2] = strInfo;

            // Slots 3 to 5 are 16-bit values scaled by 1/10. Slot 4 is also shifted by 30000
            // before scaling, so a raw 30125 shows as 12.5.
            vmAlarmList[3] = (vmUtility.ConvertUint16(vmAlarmData, 8) / 10.0).ToString();
            vmAlarmList[4] = ((vmUtility.ConvertUint16(vmAlarmData, 10) - 30000) / 10.0).ToString();
            vmAlarmList[5] = (vmUtility.ConvertUint16(vmAlarmData, 12) / 10.0).ToString();
            // Bits 0 and 1 of byte 14 drive slots 7 and 8 as "ON" or "OFF". The other six bits of
            // that byte are not read.
            if ((vmAlarmData[14] & 0x01) == 0x01) vmAlarmList[7] = "ON";
            else vmAlarmList[7] = "OFF";
            if ((vmAlarmData[14] & 0x02) == 0x02) vmAlarmList[8] = "ON";
            else vmAlarmList[8] = "OFF";
            // The 16-bit value at offset 15 spans bytes 15 and 16, so fields from here on sit at
            // odd offsets. Each value scaled by 1/1000 in slots 9 and 11 is followed by a raw byte
            // in slots 10 and 12.
            vmAlarmList[9] = (vmUtility.ConvertUint16(vmAlarmData, 15) / 1000.0).ToString();
            vmAlarmList[10] = vmAlarmData[17].ToString();
            vmAlarmList[11] = (vmUtility.ConvertUint16(vmAlarmData, 18) / 1000.0).ToString();
            vmAlarmList[12] = vmAlarmData[20].ToString();
            // Single-byte temperatures carry a +40 offset, so a raw 65 shows as 25 and a raw 0 as
            // -40. Bytes 22 and 24 are passed through unchanged, and byte 25 is not read.
            vmAlarmList[13] = (vmAlarmData[21] - 40).ToString();
            vmAlarmList[14] = vmAlarmData[22].ToString();
            vmAlarmList[15] = (vmAlarmData[23] - 40).ToString();
            vmAlarmList[16] = vmAlarmData[24].ToString();
            // Offsets 26..88 hold the 32 cell voltages, 16-bit values divided by 1000, in slots
            // 17..48; the temperatures follow in slots 49..54. Example: a raw 3312 becomes "3.312".
            vmAlarmList[17] = (vmUtility.ConvertUint16(vmAlarmData, 26) / 1000.0).ToString();
            // Each cell reading is two bytes, so slot s reads offset 26 + 2 * (s - 17). Slot 18
            // therefore reads offset 28.
            vmAlarmList[18] = (vmUtility.ConvertUint16(vmAlarmData, 28) / 1000.0).ToString();
            vmAlarmList[19] = (vmUtility.ConvertUint16(vmAlarmData, 30) / 1000.0).ToString();
            vmAlarmList[20] = (vmUtility.ConvertUint16(vmAlarmData, 32) / 1000.0).ToString();
            vmAlarmList[21] = (vmUtility.ConvertUint16(vmAlarmData, 34) / 1000.0).ToString();
            vmAlarmList[22] = (vmUtility.ConvertUint16(vmAlarmData, 36) / 1000.0).ToString();
            vmAlarmList[23] = (vmUtility.ConvertUint16(vmAlarmData, 38) / 1000.0).ToString();
            vmAlarmList[24] = (vmUtility.ConvertUint16(vmAlarmData, 40) / 1000.0).ToString();
            vmAlarmList[25] = (vmUtility.ConvertUint16(vmAlarmData, 42) / 1000.0).ToString();
            vmAlarmList[26] = (vmUtility.ConvertUint16(vmAlarmData, 44) / 1000.0).ToString();
            vmAlarmList[27] = (vmUtility.ConvertUint16(vmAlarmData, 46) / 1000.0).ToString();
            vmAlarmList[28] = (vmUtility.ConvertUint16(vmAlarmData, 48) / 1000.0).ToString();
            vmAlarmList[29] = (vmUtility.ConvertUint16(vmAlarmData, 50) / 1000.0).ToString();
            vmAlarmList[30] = (vmUtility.ConvertUint16(vmAlarmData, 52) / 1000.0).ToString();
            vmAlarmList[31] = (vmUtility.ConvertUint16(vmAlarmData, 54) / 1000.0).ToString();
            vmAlarmList[32] = (vmUtility.ConvertUint16(vmAlarmData, 56) / 1000.0).ToString();
            vmAlarmList[33] = (vmUtility.ConvertUint16(vmAlarmData, 58) / 1000.0).ToString();
            vmAlarmList[34] = (vmUtility.ConvertUint16(vmAlarmData, 60) / 1000.0).ToString();
            vmAlarmList[35] = (vmUtility.ConvertUint16(vmAlarmData, 62) / 1000.0).ToString();
            vmAlarmList[36] = (vmUtility.ConvertUint16(vmAlarmData, 64) / 1000.0).ToString();

            vmAlarmList[37] = (vmUtility.ConvertUint16(vmAlarmData, 66) / 1000.0).ToString();
            vmAlarmList[38] = (vmUtility.ConvertUint16(vmAlarmData, 68) / 1000.0).ToString();
            vmAlarmList[39] = (vmUtility.ConvertUint16(vmAlarmData, 70) / 1000.0).ToString();
            vmAlarmList[40] = (vmUtility.ConvertUint16(vmAlarmData, 72) / 1000.0).ToString();
            vmAlarmList[41] = (vmUtility.ConvertUint16(vmAlarmData, 74) / 1000.0).ToString();
            vmAlarmList[42] = (vmUtility.ConvertUint16(vmAlarmData, 76) / 1000.0).ToString();
            vmAlarmList[43] = (vmUtility.ConvertUint16(vmAlarmData, 78) / 1000.0).ToString();
            vmAlarmList[44] = (vmUtility.ConvertUint16(vmAlarmData, 80) / 1000.0).ToString();
            vmAlarmList[45] = (vmUtility.ConvertUint16(vmAlarmData, 82) / 1000.0).ToString();

            vmAlarmList[46] = (vmUtility.ConvertUint16(vmAlarmData, 84) / 1000.0).ToString();
            vmAlarmList[47] = (vmUtility.ConvertUint16(vmAlarmData, 86) / 1000.0).ToString();
            vmAlarmList[48] = (vmUtility.ConvertUint16(vmAlarmData, 88) / 1000.0).ToString();
            // Bytes 90..94 hold more +40-offset temperatures, for slots 49..53.
            vmAlarmList[49] = (vmAlarmData[90] - 40).ToString();
            vmAlarmList[50] = (vmAlarmData[91] - 40).ToString();
            // For bytes 92 and 93, a raw 255 means "no reading" and is shown as "null" instead of
            // 215.
            if (vmAlarmData[92] == 255)
            {
                vmAlarmList[51] = "null";
            }
            else
            {
                vmAlarmList[51] = (vmAlarmData[92] - 40).ToString();
            }

            if (vmAlarmData[93] == 255)
            {
                vmAlarmList[52] = "null";
            }
            else
            {
                vmAlarmList[52] = (vmAlarmData[93] - 40).ToString();
            }
            // Byte 94 has no 255 check, so a raw 255 here shows as 215.
            vmAlarmList[53] = (vmAlarmData[94] - 40).ToString();
            // Slot 54 has no source byte and is always "null".
            vmAlarmList[54] = "null";

            // Slot 6 is filled last, from bytes 96..97 scaled by 1/10. Byte 95 and bytes 98..126
            // are not decoded into any slot.
            vmAlarmList[6] = (vmUtility.ConvertUint16(vmAlarmData, 96) / 10.0).ToString();
            // The 128-byte record ends with its checksum: CalcCheckSum sums bytes 0..126 and the
            // result is compared against byte 127. vmAlarmData holds 140 bytes, so bytes 128 and
            // above are never read here.
            byte checksum = vmUtility.CalcCheckSum(vmAlarmData, 128);
            // Only the checksum decides the result. None of the decoded values above are
            // range-checked.
            if (vmAlarmData[127] == checksum) return true;
            return false;
        }
        #endregion

        #region Nvm parameter
        /// <summary>
        /// Stored parameter values start at zero here and are plain fields with no validation in
        /// this class.
        /// </summary>
        public static ushort vmNvmSlaveAddr = 0;
        public static ushort vmNvmBatNum = 0;   // Series
        public static ushort vmNvmAfeNum = 0;
        public static ushort vmNvmAfe1CellVNum = 0;
        public static ushort vmNvmAfe2CellVNum = 0;
        public static ushort vmNvmAfe3CellVNum = 0;
        public static ushort vmNvmAfe1CellTNum = 0;
        public static ushort vmNvmAfe2CellTNum = 0;
        public static ushort vmNvmAfe3CellTNum = 0;
        public static double vmNvmBatRatedCap = 0.0;
        public static double vmNvmBatActCap = 0.0;
        public static double vmNvmBatChgTotolCap = 0.0;
        public static double vmNvmBatDsgTotolCap = 0.0;
        public static double vmNvmHeatStartT = 0.0;
        public static double vmNvmHeatEndT = 0.0;
        public static ushort vmNvmBatType = 0;
        public static double vmNvmBatActVolt = 0.0;
        public static int vmNvmBatSleepTime = 0;
        public static double vmNvmSoc = 0.0;
        public static double vmNvmSoh = 0.0;
        public static double vmNvmSohFactor = 0.0;
        public static ushort vmNvmBalSwitch = 0;
        public static double vmNvmBalStartVolt = 0.0;
        public static double vmNvmBalDeltaVolt = 0.0;
        public static double vmNvmBalMaxCur = 0.0;
        public static double vmNvmLimitMaxCur = 0.0;
        public static double vmNvmSamplingRes = 0.0;
        public static double vmNvmDriftCur = 0;
        public static ushort vmNvmKeyLogic = 0;
        public static ushort vmNvmChgMosBit = 0;
        public static ushort vmNvmDsgMosBit = 0;

        public static byte[] vmNvmRtc = new byte[6];
        public static byte[] vmNvmPwd = new byte[6];
        public static byte[] vmNvmMakeDate = new byte[4];
        public static ushort vmNvmInvPort = 0;
        public static ushort vmNvmInvPortocols = 0;
        public static ushort vmNvmBaudrateIdx = 0;
        public static ushort vmNvmStrongSwitch = 0;
        public static ushort vmNvmHeatSwitch = 0;
        /// <summary>
        /// Each threshold table is a 3-by-2 array of doubles allocated once here, so any index has
        /// to stay within rows 0..2 and columns 0..1.
        /// </summary>
        public static double[,] vmNvmCellVoltHigh = new double[3, 2];
        public static double[,] vmNvmCellVoltHighFlt = new double[3, 2];
        public static double[,] vmNvmCellVoltLow = new double[3, 2];
        public static double[,] vmNvmCellVoltLowFlt = new double[3, 2];
        public static double[,] vmNvmSumVoltHigh = new double[3, 2];
        public static double[,] vmNvmSumVoltHighFlt = new double[3, 2];
        public static double[,] vmNvmSumVoltLow = new double[3, 2];
        public static double[,] vmNvmSumVoltLowFlt = new double[3, 2];
        public static double[,] vmNvmChgCurHigh = new double[3, 2];
        public static double[,] vmNvmChgCurHighFlt = new double[3, 2];
        public static double[,] vmNvmDsgCurHigh = new double[3, 2];
        public static double[,] vmNvmDsgCurHighFlt = new double[3, 2];
        public static double[,] vmNvmChgTempHigh = new double[3, 2];
        public static double[,] vmNvmChgTempHighFlt = new double[3, 2];
        public static double[,] vmNvmChgTempLow = new double[3, 2];
        public static double[,] vmNvmChgTempLowFlt = new double[3, 2];
        public static double[,] vmNvmDsgTempHigh = new double[3, 2];
        public static double[,] vmNvmDsgTempHighFlt = new double[3, 2];
        public static double[,] vmNvmDsgTempLow = new double[3, 2];
        public static double[,] vmNvmDsgTempLowFlt = new double[3, 2];
        public static double[,] vmNvmDeltaVolt = new double[3, 2];
        public static double[,] vmNvmDeltaVoltFlt = new double[3, 2];
        public static double[,] vmNvmDeltaTemp = new double[3, 2];
        public static double[,] vmNvmDeltaTempFlt = new double[3, 2];
        public static double[,] vmNvmSocLow = new double[3, 2];
        public static double[,] vmNvmSocLowFlt = new double[3, 2];
        public static double[,] vmNvmMosTHigh = new double[3, 2];
        public static double[,] vmNvmMosTHighFlt = new double[3, 2];
        public static double[,] vmNvmAmTHigh = new double[3, 2];
        public static double[,] vmNvmAmTHighFlt = new double[3, 2];
        public static ushort vmNvmShortCircuitCur = 0;
        public static ushort vmNvmShortCircuitDelay = 0;
        public static ushort vmNvmCanResBit = 0;
        public static ushort vmNvmRs485ResBit = 0;
        public static ushort vmNvmBuzzerBit = 0;
        public static double vmNvmSocCur = 0.0;

        public static ushort vmNvmFunction1 = 0;
        public static ushort vmNvmFunction2 = 0;
        public static ushort vmNvmCadcBit = 0;

        public static ushort vmNvmShortCircuitBit = 0;
        /// <summary>
        /// Fixed-length byte buffers of 32, 16, 16, 32, 32 and 48 bytes. These sizes are the limits
        /// for anything copied into them.
        /// </summary>
        public static byte[] vmNvmSW = new byte[32];
        public static byte[] vmNvmHD = new byte[16];
        public static byte[] vmNvmPV = new byte[16];
        public static byte[] vmNvmSN = new byte[32];
        public static byte[] vmNvmBatCode = new byte[32];
        public static byte[] vmNvmIP = new byte[48];

        /// <summary>
        /// Two more fixed 16-byte buffers with the same limit.
        /// </summary>
        public static byte[] vmNvmSlaveSW = new byte[16];
        public static byte[] vmNvmSlaveHD = new byte[16];

        public static double vmNvmFanStartTemp = 0.0;

        public static ushort vmNvmIndiaVer = 0;
        public static ushort vmNvmExtLimitCur = 0;
        public static ushort vmNvmIronTower = 0;
        public static ushort vmNvmTCCharger = 0;

        #endregion

        #region Feature param
        public static bool vmSetPwdOk = false;
        public static bool vmSetShowOk = false;

        public static int vmCurAlarmNo = 0;
        public static int vmNbrOfAlarm = 400;
        public static int vmReSendCnt = 0;
        public static int vmAlarmCate = 0;
        public static bool vmAlarmRunning = false;
        public static bool vmAlarmStopFlag = false;
        /// <summary>
        /// Buffer for one alarm record, which ParseEventAlarm decodes in place. Whatever bytes it
        /// holds when that method runs are decoded, including bytes left from a previous record.
        /// </summary>
        public static byte[] vmAlarmData = new byte[140];
        /// <summary>
        /// ParseEventAlarm writes slots 0..54. Slots 55..69 are never set here and stay null.
        /// </summary>
        public static string[] vmAlarmList = new string[70];
        #endregion

        /// <summary>
        /// Starts as E_COMM_NONE, so CheckPortNull returns true until a link type is assigned.
        /// </summary>
        public static eCommType vmCommType = eCommType.E_COMM_NONE;
        /// <summary>
        /// Each of these three checks compares against a single enum value, so exactly one of them
        /// is true for any defined value.
        /// </summary>
        public static bool CheckPortNull()
        {
            return (vmCommType == eCommType.E_COMM_NONE);
        }
        public static bool CheckPortSerial()
        {
            return (vmCommType == eCommType.E_COMM_SERIAL);
        }
        public static bool CheckPortCan()
        {
            return (vmCommType == eCommType.E_COMM_CAN);
        }
        /// <summary>
        /// Exact, case-sensitive comparison. Any vmLanguage other than "zh-CN" and "en-US" makes
        /// both this and CheckLangIsEnglish false, while StaticDataInit still picks the Chinese
        /// texts for it.
        /// </summary>
        public static bool CheckLangIsChinese()
        {
            return (vmLanguage == "zh-CN");
        }
        public static bool CheckLangIsEnglish()
        {
            return (vmLanguage == "en-US");
        }

        /// <summary>
        /// Adds 0x80 to vmAddress and casts to byte, so address 1 gives 0x81 (129). In the default
        /// unchecked context only the low 8 bits are kept, so 200 gives 328 - 256 = 72.
        /// </summary>
        public static byte GetModbusAddress()
        {
            return (byte)(vmAddress + 0x80);
        }
        /// <summary>
        /// Same scheme with 0x50: address 1 gives 0x51 (81), and sums above 255 keep only their low
        /// 8 bits.
        /// </summary>
        public static byte GetSlaveAddress()
        {
            return (byte)(vmAddress + 0x50);
        }
    }
}
