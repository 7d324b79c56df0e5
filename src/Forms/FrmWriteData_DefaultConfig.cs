/*
 * Fills the write-data form's text boxes with a default parameter set, reading battery settings
 * from the shared vmStaticData model and writing each field through BtnUtility.TextBoxDataUpdate.
 * The battery-type code first selects one of three hard-coded cell-voltage threshold sets. The
 * pack-voltage fields reuse the same figures multiplied by the cell count. Fixed balancing,
 * capacity and identity fields follow, then each protection-threshold group. In those groups a
 * nonzero value already held in vmStaticData is shown as it is, and zero falls back to a literal
 * default. The make date and clock fields are refreshed from the current local time on every call,
 * and the batch code, serial and IP fields are cleared.
 */
using System;
using SyneTia.Model;
using SyneTia.ViewModel;

namespace SyneTia.Forms
{
    public partial class FrmWriteData
    {
        private void FrmWriteData_DefaultConfig()
        {
            // Holds one pack-voltage threshold at a time: a cell threshold times vmVoltNum, reused
            // across the three branches before it is formatted.
            double tmpSum;//sum volt
            // Holds the text form of a stored vmStaticData value between reading it and writing it
            // into its text box.
            string tmpStr;
            #region 三元 
            // The type code picks the threshold set. Only 1 and 2 have their own branches; 0, 3 or
            // any other value falls through to the third set in the else branch.
            if (vmStaticData.vmNvmBatType == 1)
            {
                //cell volt:
                //保守值：4.1V/2.85V
                BtnUtility.TextBoxDataUpdate(textBoxBalStartVolt, "3.0");
                // Levels 1 to 3 of the high and low cell thresholds are per-type literals. Their
                // pack counterparts below must use the same figures, so a change here needs the
                // matching multiplier changed too.
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh1, "4.1");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh2, "4.2");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh3, "4.2");
                // The fourth field of each high and low group is set to the literal "1" in all
                // three branches, independent of battery type.
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh4, "1");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow1, "2.85");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow2, "2.82");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow3, "2.8");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow4, "1");
                //pack volt:
                tmpSum = vmStaticData.vmVoltNum * 4.1; BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh1, tmpSum.ToString("0.0"));
                tmpSum = vmStaticData.vmVoltNum * 4.2; BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh2, tmpSum.ToString("f1"));
                tmpSum = vmStaticData.vmVoltNum * 4.2; BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh3, tmpSum.ToString("f1"));
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh4, "1");

                // Low pack thresholds round to one decimal, so 16 × 2.82 = 45.12 is shown as
                // "45.1". The pack field is therefore not always exactly the cell value times the
                // count.
                tmpSum = vmStaticData.vmVoltNum * 2.85; BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow1, tmpSum.ToString("f1"));
                tmpSum = vmStaticData.vmVoltNum * 2.82; BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow2, tmpSum.ToString("f1"));
                tmpSum = vmStaticData.vmVoltNum * 2.80; BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow3, tmpSum.ToString("f1"));
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow4, "1");
            }
            #endregion
            #region 磷酸铁锂 
            else if (vmStaticData.vmNvmBatType == 2)
            {
                //cell volt:
                BtnUtility.TextBoxDataUpdate(textBoxBalStartVolt, "2.0");
                // Same layout as the first branch but with this type's figures. With vmVoltNum =
                // 16 the first high pack value is 16 × 2.65 = 42.4.
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh1, "2.65");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh2, "2.7");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh3, "2.7");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh4, "1");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow1, "1.85");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow2, "1.8");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow3, "1.7");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow4, "1");
                //pack volt:
                tmpSum = vmStaticData.vmVoltNum * 2.65; BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh1, tmpSum.ToString("f1"));
                tmpSum = vmStaticData.vmVoltNum * 2.70; BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh2, tmpSum.ToString("f1"));
                tmpSum = vmStaticData.vmVoltNum * 2.70; BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh3, tmpSum.ToString("f1"));
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh4, "1");

                // With vmVoltNum = 16 the low pack levels come to 29.6, 28.8 and 27.2.
                tmpSum = vmStaticData.vmVoltNum * 1.85; BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow1, tmpSum.ToString("f1"));
                tmpSum = vmStaticData.vmVoltNum * 1.80; BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow2, tmpSum.ToString("f1"));
                tmpSum = vmStaticData.vmVoltNum * 1.70; BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow3, tmpSum.ToString("f1"));
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow4, "1");
            }
            #endregion
            #region 锰酸锂
            else
            {
                // Only this branch calls UpdateBatTypeSt, passing 0. Types 1 and 2 leave that
                // state as it is.
                UpdateBatTypeSt(0);
                //cell volt:
                BtnUtility.TextBoxDataUpdate(textBoxBalStartVolt, "3.0");
                // Third set of cell thresholds. Levels 2 and 3 share 3.6, and low levels 2 and 3
                // share 2.6.
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh1, "3.55");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh2, "3.6");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh3, "3.6");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh4, "1");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow1, "2.65");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow2, "2.6");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow3, "2.6");
                BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow4, "1");
                //pack volt:
                tmpSum = vmStaticData.vmVoltNum * 3.55; BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh1, tmpSum.ToString("f1"));
                // With vmVoltNum = 16: 3.55 gives 56.8 and 3.6 gives 57.6 on the high side.
                tmpSum = vmStaticData.vmVoltNum * 3.6; BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh2, tmpSum.ToString("f1"));
                tmpSum = vmStaticData.vmVoltNum * 3.6; BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh3, tmpSum.ToString("f1"));
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh4, "1");

                // With vmVoltNum = 16, low levels 2 and 3 both become 41.6, since they share the
                // 2.6 multiplier.
                tmpSum = vmStaticData.vmVoltNum * 2.65; BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow1, tmpSum.ToString("f1"));
                tmpSum = vmStaticData.vmVoltNum * 2.6; BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow2, tmpSum.ToString("f1"));
                tmpSum = vmStaticData.vmVoltNum * 2.6; BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow3, tmpSum.ToString("f1"));
                BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow4, "1");
            }
            #endregion
            // Runs after the type branch, so UpdateBalSwitchSt(1) is called with 1 whatever the
            // battery type.
            UpdateBalSwitchSt(1);
            // Balancing current and balancing delta voltage get fixed literals. Both charge and
            // discharge Ah totals are reset to "0".
            BtnUtility.TextBoxDataUpdate(textBoxBalCur, "1");
            BtnUtility.TextBoxDataUpdate(textBoxBalDeltaVolt, "0.01");
            BtnUtility.TextBoxDataUpdate(textBoxChgTotalAh, "0");
            BtnUtility.TextBoxDataUpdate(textBoxDsgTotalAh, "0");

            // A stored short-circuit current of zero is treated as unset and replaced by "300".
            // Any nonzero stored value is shown through its own ToString.
            if (vmStaticData.vmNvmShortCircuitCur != 0)
                BtnUtility.TextBoxDataUpdate(textBoxShortCurrent, vmStaticData.vmNvmShortCircuitCur.ToString());
            else
                BtnUtility.TextBoxDataUpdate(textBoxShortCurrent, "300");

            // The same zero-means-unset rule applies to both capacities, each falling back to
            // "40".
            if (vmStaticData.vmNvmBatRatedCap != 0)
                BtnUtility.TextBoxDataUpdate(textBoxRatedCap, vmStaticData.vmNvmBatRatedCap.ToString());
            else
                BtnUtility.TextBoxDataUpdate(textBoxRatedCap, "40");
            // Actual capacity is checked on its own, so it can show a stored value while rated
            // capacity shows the default, or the reverse.
            if (vmStaticData.vmNvmBatActCap != 0)
                BtnUtility.TextBoxDataUpdate(textBoxActCap, vmStaticData.vmNvmBatActCap.ToString());
            else
                BtnUtility.TextBoxDataUpdate(textBoxActCap, "40");

            // Reads the raw stored first-level discharge threshold, before the "48" fallback
            // further down. An unset value of 0 is therefore not above 120 and selects the second
            // hardware string.
            if (vmStaticData.vmNvmDsgCurHigh[0, 1] > 120)//判断锂电型号是RK还是RM,高阶默认电流配置120A
                BtnUtility.TextBoxDataUpdate(textBoxHd, "DORNEVEL-R24TM-V");
            else
                BtnUtility.TextBoxDataUpdate(textBoxHd, "DORNEVEL-R24TK-V");
            // The software field and the sleep time field are written as fixed literals on every
            // call, ignoring anything stored.
            BtnUtility.TextBoxDataUpdate(textBoxSw, "16_231017_000T  R24TK10010000DORNEVEL");
            BtnUtility.TextBoxDataUpdate(textBoxSleepTime, "3600");
            #region 数显显示参数
            // The sensor count shows vmTempNum when nonzero and otherwise falls back to "2".
            if (vmStaticData.vmTempNum != 0)
            {
                tmpStr = vmStaticData.vmTempNum.ToString();
                BtnUtility.TextBoxDataUpdate(textBoxNtcNum, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxNtcNum, "2");
            // Uses the raw stored first-level charge threshold. Below 100, including an unset 0,
            // gives "0.5"; 100 or more gives "1".
            if (vmStaticData.vmNvmChgCurHigh[0, 1] < 100)//判断锂电型号是RK还是RM,温度1和2漂移差大小量程不一样
                BtnUtility.TextBoxDataUpdate(textBoxDriftCur, "0.5");
            else
                BtnUtility.TextBoxDataUpdate(textBoxDriftCur, "1");
            // The make date is the current local date as six digits (year, month, day). The clock
            // is read separately as hours, minutes and seconds, so the two fields reflect two
            // separate reads of the clock.
            BtnUtility.TextBoxDataUpdate(textBoxBatMakeDate, System.DateTime.Now.ToString("yyMMdd"));
            // SOC has no fallback: a stored 0 is shown as "0".
            BtnUtility.TextBoxDataUpdate(textBoxSoc, vmStaticData.vmSoc.ToString());
            BtnUtility.TextBoxDataUpdate(textBoxRtc, DateTime.Now.ToString("HH:mm:ss"));
            // The batch code, serial number and IP fields are emptied on every default load rather
            // than kept.
            BtnUtility.TextBoxDataUpdate(textBoxBatCode, "");
            BtnUtility.TextBoxDataUpdate(textBoxSn, "");
            BtnUtility.TextBoxDataUpdate(textBoxIp, "");
            /*********************     放电电流保护阈值     *********************************/
            if (vmStaticData.vmNvmDsgCurHigh[0, 1] != 0)
            {
                // Every threshold group below reads column 1 of its two-dimensional array. Rows 0,
                // 1 and 2 feed text boxes 1, 2 and 3.
                tmpStr = vmStaticData.vmNvmDsgCurHigh[0, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDsgCurHigh1, tmpStr);
            }
            else
            {
                // The level 1 fallback is "48" while levels 2 and 3 fall back to "60". A stored 0
                // at any level is indistinguishable from unset.
                BtnUtility.TextBoxDataUpdate(textBoxDsgCurHigh1, "48");
            }
            if (vmStaticData.vmNvmDsgCurHigh[1, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmDsgCurHigh[1, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDsgCurHigh2, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxDsgCurHigh2, "60");
            if (vmStaticData.vmNvmDsgCurHigh[2, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmDsgCurHigh[2, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDsgCurHigh3, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxDsgCurHigh3, "60");

            // The Flt arrays are read from row 1 into text box 4. The discharge-current group
            // alone also reads row 2 into text box 5. Row 0 of the Flt arrays is not read here.
            if (vmStaticData.vmNvmDsgCurHighFlt[1, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmDsgCurHighFlt[1, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDsgCurHigh4, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxDsgCurHigh4, "1");

            if (vmStaticData.vmNvmDsgCurHighFlt[2, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmDsgCurHighFlt[2, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDsgCurHigh5, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxDsgCurHigh5, "1");

            /**********  充电电流保护阈值  ***********/
            if (vmStaticData.vmNvmChgCurHigh[0, 1] != 0)
            {
                // The charge-current group uses the same defaults as discharge ("48", "60", "60"),
                // but it has no fifth field.
                tmpStr = vmStaticData.vmNvmChgCurHigh[0, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxChgCurHigh1, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxChgCurHigh1, "48");
            if (vmStaticData.vmNvmChgCurHigh[1, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmChgCurHigh[1, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxChgCurHigh2, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxChgCurHigh2, "60");
            if (vmStaticData.vmNvmChgCurHigh[2, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmChgCurHigh[2, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxChgCurHigh3, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxChgCurHigh3, "60");

            // Charge-current text box 4 comes from row 1 of its Flt array, with the same "1"
            // fallback used by every Flt field in this method.
            if (vmStaticData.vmNvmChgCurHighFlt[1, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmChgCurHighFlt[1, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxChgCurHigh4, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxChgCurHigh4, "1");

            /*******  电压压差保护阈值  ********/
            if (vmStaticData.vmNvmDeltaVolt[0, 1] != 0)
            {
                // The delta-voltage levels fall back to "0.5", "0.8" and "0.8" when the stored
                // value is zero.
                tmpStr = vmStaticData.vmNvmDeltaVolt[0, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDeltaVolt1, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxDeltaVolt1, "0.5");
            if (vmStaticData.vmNvmDeltaVolt[1, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmDeltaVolt[1, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDeltaVolt2, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxDeltaVolt2, "0.8");
            if (vmStaticData.vmNvmDeltaVolt[2, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmDeltaVolt[2, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDeltaVolt3, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxDeltaVolt3, "0.8");

            // As with the other groups, the fourth delta-voltage field takes row 1 of the Flt
            // array and otherwise falls back to "1".
            if (vmStaticData.vmNvmDeltaVoltFlt[1, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmDeltaVoltFlt[1, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDeltaVolt4, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxDeltaVolt4, "1");

            /*****  温度温差保护阈值    ********/
            if (vmStaticData.vmNvmDeltaTemp[0, 1] != 0)
            {
                // The delta-temperature levels fall back to "10", "15" and "15". The stored values
                // are shown unconverted through ToString.
                tmpStr = vmStaticData.vmNvmDeltaTemp[0, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDeltaTemp1, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxDeltaTemp1, "10");
            if (vmStaticData.vmNvmDeltaTemp[1, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmDeltaTemp[1, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDeltaTemp2, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxDeltaTemp2, "15");
            if (vmStaticData.vmNvmDeltaTemp[2, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmDeltaTemp[2, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDeltaTemp3, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxDeltaTemp3, "15");

            // The fourth delta-temperature field comes from row 1 of its Flt array, defaulting to
            // "1".
            if (vmStaticData.vmNvmDeltaTempFlt[1, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmDeltaTempFlt[1, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDeltaTemp4, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxDeltaTemp4, "1");

            /*****  MOS管阈值    ********/
            if (vmStaticData.vmNvmMosTHigh[0, 1] != 0)
            {
                // The MOS thresholds fall back to "90", "100" and "100" when zero is stored.
                tmpStr = vmStaticData.vmNvmMosTHigh[0, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxMosTHigh1, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxMosTHigh1, "90");
            if (vmStaticData.vmNvmMosTHigh[1, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmMosTHigh[1, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxMosTHigh2, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxMosTHigh2, "100");
            if (vmStaticData.vmNvmMosTHigh[2, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmMosTHigh[2, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxMosTHigh3, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxMosTHigh3, "100");

            // MOS text box 4 follows the same Flt row-1 rule, defaulting to "1".
            if (vmStaticData.vmNvmMosTHighFlt[1, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmMosTHighFlt[1, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxMosTHigh4, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxMosTHigh4, "1");
            /*****  SOC低保护阈值   ********/
            if (vmStaticData.vmNvmSocLow[0, 1] != 0)
            {
                // Low-SOC level 1 falls back to "10", and levels 2 and 3 fall back to "3".
                tmpStr = vmStaticData.vmNvmSocLow[0, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxSocLow1, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxSocLow1, "10");
            if (vmStaticData.vmNvmSocLow[1, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmSocLow[1, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxSocLow2, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxSocLow2, "3");
            if (vmStaticData.vmNvmSocLow[2, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmSocLow[2, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxSocLow3, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxSocLow3, "3");

            // The fourth low-SOC field reads row 1 of its Flt array, defaulting to "1".
            if (vmStaticData.vmNvmSocLowFlt[1, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmSocLowFlt[1, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxSocLow4, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxSocLow4, "1");
            /***       充电高温度阈值         ****/
            if (vmStaticData.vmNvmChgTempHigh[0, 1] != 0)
            {
                // The high charge-temperature levels fall back to "55", "65" and "65".
                tmpStr = vmStaticData.vmNvmChgTempHigh[0, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxChgTempHigh1, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxChgTempHigh1, "55");
            if (vmStaticData.vmNvmChgTempHigh[1, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmChgTempHigh[1, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxChgTempHigh2, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxChgTempHigh2, "65");
            if (vmStaticData.vmNvmChgTempHigh[2, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmChgTempHigh[2, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxChgTempHigh3, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxChgTempHigh3, "65");

            // The fourth high charge-temperature field comes from Flt row 1, defaulting to "1".
            if (vmStaticData.vmNvmChgTempHighFlt[1, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmChgTempHighFlt[1, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxChgTempHigh4, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxChgTempHigh4, "1");
            /***     充电低温度阈值     ***/
            if (vmStaticData.vmNvmChgTempLow[0, 1] != 0)
            {
                // Low-temperature defaults are negative ("-10", "-20", "-20"). A stored value of
                // exactly 0 counts as unset, so it is replaced by the default rather than shown.
                tmpStr = vmStaticData.vmNvmChgTempLow[0, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxChgTempLow1, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxChgTempLow1, "-10");
            if (vmStaticData.vmNvmChgTempLow[1, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmChgTempLow[1, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxChgTempLow2, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxChgTempLow2, "-20");
            if (vmStaticData.vmNvmChgTempLow[2, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmChgTempLow[2, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxChgTempLow3, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxChgTempLow3, "-20");

            // The fourth low charge-temperature field comes from Flt row 1, defaulting to "1".
            if (vmStaticData.vmNvmChgTempLowFlt[1, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmChgTempLowFlt[1, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxChgTempLow4, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxChgTempLow4, "1");
            /***       放电高温度阈值         ****/
            if (vmStaticData.vmNvmDsgTempHigh[0, 1] != 0)
            {
                // The high discharge-temperature levels fall back to "65", "70" and "70".
                tmpStr = vmStaticData.vmNvmDsgTempHigh[0, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDsgTempHigh1, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxDsgTempHigh1, "65");
            if (vmStaticData.vmNvmDsgTempHigh[1, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmDsgTempHigh[1, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDsgTempHigh2, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxDsgTempHigh2, "70");
            if (vmStaticData.vmNvmDsgTempHigh[2, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmDsgTempHigh[2, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDsgTempHigh3, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxDsgTempHigh3, "70");

            // The fourth high discharge-temperature field comes from Flt row 1, defaulting to "1".
            if (vmStaticData.vmNvmDsgTempHighFlt[1, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmDsgTempHighFlt[1, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDsgTempHigh4, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxDsgTempHigh4, "1");
            /***     放电低温度阈值     ***/
            if (vmStaticData.vmNvmDsgTempLow[0, 1] != 0)
            {
                // The low discharge-temperature levels share the charge-side defaults ("-10",
                // "-20", "-20") and the same rule that a stored zero counts as unset.
                tmpStr = vmStaticData.vmNvmDsgTempLow[0, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDsgTempLow1, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxDsgTempLow1, "-10");
            if (vmStaticData.vmNvmDsgTempLow[1, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmDsgTempLow[1, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDsgTempLow2, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxDsgTempLow2, "-20");
            if (vmStaticData.vmNvmDsgTempLow[2, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmDsgTempLow[2, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDsgTempLow3, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxDsgTempLow3, "-20");

            // The last Flt field is discharge low-temperature text box 4, read from row 1 and
            // defaulting to "1".
            if (vmStaticData.vmNvmDsgTempLowFlt[1, 1] != 0)
            {
                tmpStr = vmStaticData.vmNvmDsgTempLowFlt[1, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDsgTempLow4, tmpStr);
            }
            else
                BtnUtility.TextBoxDataUpdate(textBoxDsgTempLow4, "1");
            #endregion
        }
    }
}
