namespace SyneTia.Model
{
    /// <summary>
    /// Bluetooth burn mode written to and read from BT_BURN_MODE (0x220F). The board starts with
    /// the mode closed (vmBlueToothBurnMode = 0).
    /// </summary>
    public enum DevBurnStatus : ushort
    {
        E_DEV_BURN_CLOSE = 0,
        E_DEV_BURN_OPEN = 1,
    }

    /// <summary>
    /// Key logic codes stored on the board (the same codes as KeyLogicCodes in FrmTestMode); any
    /// other code, 0x55 included, means disabled.
    /// </summary>
    public enum DevKeyLogic : ushort
    {
        E_DEV_KEY_VALUE_0x5A = 0x5A,
        E_DEV_KEY_VALUE_0xA5 = 0xA5,
        E_DEV_KEY_VALUE_0xAA = 0xAA,
    }

    /// <summary>
    /// India-standard flag; the toggle sends 1 to switch it on.
    /// </summary>
    public enum DevIndiaVer : ushort
    {
        E_DEV_INDIA_VER_ON = 1,
    }

    /// <summary>
    /// Buzzer (and external current-limit) switch; the setters send the combo index, 1 = on.
    /// </summary>
    public enum DevBuzzerSwitch : ushort
    {
        E_DEV_BUZZER_SWITCH_ON = 1,
    }

    // Row indices of the vmStaticData.vmNvm*[3, 2] protection tables: group g of a protection is
    // stored in row g - 1, and its level-2 delay in row 1 of the matching *Flt table.
    public enum proDsgCurHigh { currRated = 0, currPeak = 1, currLow = 2 }
    public enum proChgCurHigh { currRated = 0, currPeak = 1, currLow = 2 }
    public enum proDeltaVolt { voltNormalH = 0, voltPeakH = 1, voltLowH = 2 }
    public enum proDeltaTemp { tempNormalH = 0, tempPeakH = 1, tempLowH = 2 }
    public enum proMosTHigh { tempNormalH = 0, tempPeakH = 1, tempLowH = 2 }
    public enum proSocLow { socNormal = 0, socPeak = 1, socLow = 2 }
    public enum proChgTempHigh { tempHigh = 0, tempNormalH = 1, tempPeakH = 2 }
    public enum proDsgTempHigh { tempHigh = 0, tempNormalH = 1, tempPeakH = 2 }
    public enum proChgTempLow { tempLow = 0, tempNormalL = 1, tempPeakL = 2 }
    public enum proDsgTempLow { tempLow = 0, tempNormalL = 1, tempPeakL = 2 }
    public enum proDsgCurHighFlt { fltTime = 1 }
    public enum proChgCurHighFlt { fltTime = 1 }
    public enum proDeltaVoltFlt { fltT = 1 }
    public enum proDeltaTempFlt { fltT = 1 }
    public enum proMosTHighFlt { fltT = 1 }
    public enum proSocLowFlt { fltT = 1 }
    public enum proChgTempHighFlt { fltT = 1 }
}
