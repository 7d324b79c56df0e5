/*
 * Fills the write-data form's threshold text boxes from stored parameter tables, and runs a
 * one-click sequence of send and control handlers. OneClickSetDefaultParamter reads column 1 of
 * two-dimensional tables held in vmStaticData. For each entry it shows the stored number when that
 * is non-zero, or a hard-coded fallback string when it is zero. OneClickSet resets six parameter
 * indicators to state 2, triggers one parameter send, then triggers seven control handlers in a
 * fixed order with integer arguments that step up from 1000 to 2000. Neither method calls the
 * other, so the caller decides whether the boxes are filled before sending.
 */
using SyneTia.Model;
using SyneTia.ViewModel;
using System.Windows.Forms;

namespace SyneTia.Forms
{
    public partial class FrmWriteData : Form
    {
        //参数1：默认设置
        private void OneClickSetDefaultParamter()
        {
            // Scratch holder for the formatted value; each branch that uses it assigns it first,
            // so its starting value never reaches a text box. Every block below follows one
            // pattern: read column 1 of one table row, and treat 0 as "no stored value".
            string strValue = "";
            //MOS额定放电电流
            if (vmStaticData.vmNvmDsgCurHigh[(int)proDsgCurHigh.currRated, 1] != 0)
            {
                // Only column 1 of the row is shown. A non-zero value such as 55 reaches the box
                // as "55" through ToString, while 0 counts as not set and falls to the "48"
                // literal instead.
                strValue = vmStaticData.vmNvmDsgCurHigh[(int)proDsgCurHigh.currRated, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDsgCurHigh1, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxDsgCurHigh1, "48");

            //MOS峰值放电电流
            if (vmStaticData.vmNvmDsgCurHigh[(int)proDsgCurHigh.currPeak, 1] != 0)
            {
                // Same table with the peak row; from here on the fallback is "60" rather than
                // "48", so the rated box and the peak box default to different values.
                strValue = vmStaticData.vmNvmDsgCurHigh[(int)proDsgCurHigh.currPeak, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDsgCurHigh2, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxDsgCurHigh2, "60");

            //放电大电流3
            if (vmStaticData.vmNvmDsgCurHigh[(int)proDsgCurHigh.currLow, 1] != 0)
            {
                // The third discharge box is filled from the currLow row, yet it shares the "60"
                // fallback with the peak row above.
                strValue = vmStaticData.vmNvmDsgCurHigh[(int)proDsgCurHigh.currLow, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDsgCurHigh3, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxDsgCurHigh3, "60");

            //放电大电流过流判断延时
            if (vmStaticData.vmNvmDsgCurHighFlt[(int)proDsgCurHighFlt.fltTime, 1] != 0)
            {
                // Delay entries come from a separate table with its own enum. Each delay box in
                // this method falls back to "1" when its stored value is 0.
                strValue = vmStaticData.vmNvmDsgCurHighFlt[(int)proDsgCurHighFlt.fltTime, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDsgCurHigh4, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxDsgCurHigh4, "1");

            //充电大电流额定值
            if (vmStaticData.vmNvmChgCurHigh[(int)proChgCurHigh.currRated, 1] != 0)
            {
                // The charge-current group repeats the discharge pattern on its own tables with
                // the same fallbacks in box order: 48, 60, 60, then 1 for the delay.
                strValue = vmStaticData.vmNvmChgCurHigh[(int)proChgCurHigh.currRated, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxChgCurHigh1, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxChgCurHigh1, "48");

            //充电大电流峰值
            if (vmStaticData.vmNvmChgCurHigh[(int)proChgCurHigh.currPeak, 1] != 0)
            {
                // A stored 0 in the peak row shows "60" here, the same as when nothing was ever
                // stored.
                strValue = vmStaticData.vmNvmChgCurHigh[(int)proChgCurHigh.currPeak, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxChgCurHigh2, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxChgCurHigh2, "60");

            //充电大电流2
            if (vmStaticData.vmNvmChgCurHigh[(int)proChgCurHigh.currLow, 1] != 0)
            {
                // The currLow row again feeds the third box of its group.
                strValue = vmStaticData.vmNvmChgCurHigh[(int)proChgCurHigh.currLow, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxChgCurHigh3, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxChgCurHigh3, "60");

            //充电大电流过流判断延时
            if (vmStaticData.vmNvmChgCurHighFlt[(int)proChgCurHighFlt.fltTime, 1] != 0)
            {
                // A stored delay of exactly 0 cannot be displayed: it comes out as "1".
                strValue = vmStaticData.vmNvmChgCurHighFlt[(int)proChgCurHighFlt.fltTime, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxChgCurHigh4, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxChgCurHigh4, "1");

            //单体压差3
            if (vmStaticData.vmNvmDeltaVolt[(int)proDeltaVolt.voltNormalH, 1] != 0)
            {
                // The first box of this group is filled from voltNormalH and the second from
                // voltPeakH, so box order and row order differ here. The fallbacks 0.5, 0.8, 0.8
                // follow the box order.
                strValue = vmStaticData.vmNvmDeltaVolt[(int)proDeltaVolt.voltNormalH, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDeltaVolt1, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxDeltaVolt1, "0.5");

            //单体压差1
            if (vmStaticData.vmNvmDeltaVolt[(int)proDeltaVolt.voltPeakH, 1] != 0)
            {
                // Only an exact 0 triggers the fallback, so a small stored value such as 0.1 is
                // shown as it is.
                strValue = vmStaticData.vmNvmDeltaVolt[(int)proDeltaVolt.voltPeakH, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDeltaVolt2, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxDeltaVolt2, "0.8");

            //单体压差2
            if (vmStaticData.vmNvmDeltaVolt[(int)proDeltaVolt.voltLowH, 1] != 0)
            {
                strValue = vmStaticData.vmNvmDeltaVolt[(int)proDeltaVolt.voltLowH, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDeltaVolt3, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxDeltaVolt3, "0.8");

            //压差过大判断延时
            if (vmStaticData.vmNvmDeltaVoltFlt[(int)proDeltaVoltFlt.fltT, 1] != 0)
            {
                // The delay row of this table is selected with the fltT member rather than the
                // fltTime member used by the current tables.
                strValue = vmStaticData.vmNvmDeltaVoltFlt[(int)proDeltaVoltFlt.fltT, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDeltaVolt4, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxDeltaVolt4, "1");

            //温差1（单体温差）
            if (vmStaticData.vmNvmDeltaTemp[(int)proDeltaTemp.tempNormalH, 1] != 0)
            {
                // Temperature-difference group: rows tempNormalH, tempPeakH and tempLowH fill
                // boxes 1, 2 and 3, with fallbacks 10, 15 and 15.
                strValue = vmStaticData.vmNvmDeltaTemp[(int)proDeltaTemp.tempNormalH, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDeltaTemp1, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxDeltaTemp1, "10");

            //温差2
            if (vmStaticData.vmNvmDeltaTemp[(int)proDeltaTemp.tempPeakH, 1] != 0)
            {
                // A stored 0 here shows "15" instead of 0.
                strValue = vmStaticData.vmNvmDeltaTemp[(int)proDeltaTemp.tempPeakH, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDeltaTemp2, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxDeltaTemp2, "15");

            //温差3
            if (vmStaticData.vmNvmDeltaTemp[(int)proDeltaTemp.tempLowH, 1] != 0)
            {
                strValue = vmStaticData.vmNvmDeltaTemp[(int)proDeltaTemp.tempLowH, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDeltaTemp3, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxDeltaTemp3, "15");

            //温差过大判断延时
            if (vmStaticData.vmNvmDeltaTempFlt[(int)proDeltaTempFlt.fltT, 1] != 0)
            {
                // Delay for the temperature-difference group, falling back to "1" like every other
                // delay box.
                strValue = vmStaticData.vmNvmDeltaTempFlt[(int)proDeltaTempFlt.fltT, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDeltaTemp4, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxDeltaTemp4, "1");

            //mos温度3：
            if (vmStaticData.vmNvmMosTHigh[(int)proMosTHigh.tempNormalH, 1] != 0)
            {
                // The MOS temperature group uses the same row-to-box mapping as the
                // temperature-difference group, with fallbacks 90, 100 and 100, then 1 for the
                // delay.
                strValue = vmStaticData.vmNvmMosTHigh[(int)proMosTHigh.tempNormalH, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxMosTHigh1, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxMosTHigh1, "90");

            //mos温度1：
            if (vmStaticData.vmNvmMosTHigh[(int)proMosTHigh.tempPeakH, 1] != 0)
            {
                // For example, a stored 95 in tempPeakH shows "95" in the second box, and a stored
                // 0 shows "100".
                strValue = vmStaticData.vmNvmMosTHigh[(int)proMosTHigh.tempPeakH, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxMosTHigh2, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxMosTHigh2, "100");

            //mos温度2：
            if (vmStaticData.vmNvmMosTHigh[(int)proMosTHigh.tempLowH, 1] != 0)
            {
                strValue = vmStaticData.vmNvmMosTHigh[(int)proMosTHigh.tempLowH, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxMosTHigh3, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxMosTHigh3, "100");

            //mos温度过高判断延时：
            if (vmStaticData.vmNvmMosTHighFlt[(int)proMosTHighFlt.fltT, 1] != 0)
            {
                strValue = vmStaticData.vmNvmMosTHighFlt[(int)proMosTHighFlt.fltT, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxMosTHigh4, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxMosTHigh4, "1");

            //SOC值低保护阈值：
            if (vmStaticData.vmNvmSocLow[(int)proSocLow.socNormal, 1] != 0)
            {
                // SOC rows socNormal, socPeak and socLow fill boxes 1 to 3. A stored 0 shows the
                // fallback, so a 0 in socPeak becomes "3".
                strValue = vmStaticData.vmNvmSocLow[(int)proSocLow.socNormal, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxSocLow1, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxSocLow1, "10");

            //SOC值低保护阈值2：
            if (vmStaticData.vmNvmSocLow[(int)proSocLow.socPeak, 1] != 0)
            {
                // Because 0 means unset, a threshold of 0 cannot appear in this box; it always
                // becomes "3".
                strValue = vmStaticData.vmNvmSocLow[(int)proSocLow.socPeak, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxSocLow2, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxSocLow2, "3");

            //SOC值低保护阈值3：
            if (vmStaticData.vmNvmSocLow[(int)proSocLow.socLow, 1] != 0)
            {
                strValue = vmStaticData.vmNvmSocLow[(int)proSocLow.socLow, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxSocLow3, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxSocLow3, "3");

            //SOC值低保护判断延时：
            if (vmStaticData.vmNvmSocLowFlt[(int)proSocLowFlt.fltT, 1] != 0)
            {
                // SOC delay, fallback "1".
                strValue = vmStaticData.vmNvmSocLowFlt[(int)proSocLowFlt.fltT, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxSocLow4, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxSocLow4, "1");

            //充电温度上限阈值：
            if (vmStaticData.vmNvmChgTempHigh[(int)proChgTempHigh.tempHigh, 1] != 0)
            {
                // The charge high-temperature group starts from the tempHigh row, then uses
                // tempNormalH and tempPeakH. This row order differs from the MOS group, and the
                // fallbacks are 55, 65 and 65.
                strValue = vmStaticData.vmNvmChgTempHigh[(int)proChgTempHigh.tempHigh, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxChgTempHigh1, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxChgTempHigh1, "55");

            //充电温度上限阈值2：
            if (vmStaticData.vmNvmChgTempHigh[(int)proChgTempHigh.tempNormalH, 1] != 0)
            {
                strValue = vmStaticData.vmNvmChgTempHigh[(int)proChgTempHigh.tempNormalH, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxChgTempHigh2, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxChgTempHigh2, "65");

            //充电温度上限阈值3：
            if (vmStaticData.vmNvmChgTempHigh[(int)proChgTempHigh.tempPeakH, 1] != 0)
            {
                // The third box reads tempPeakH and shares the "65" fallback with the second.
                strValue = vmStaticData.vmNvmChgTempHigh[(int)proChgTempHigh.tempPeakH, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxChgTempHigh3, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxChgTempHigh3, "65");

            //充电温度上限判断延时：
            if (vmStaticData.vmNvmChgTempHighFlt[(int)proChgTempHighFlt.fltT, 1] != 0)
            {
                strValue = vmStaticData.vmNvmChgTempHighFlt[(int)proChgTempHighFlt.fltT, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxChgTempHigh4, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxChgTempHigh4, "1");

            //充电温度下限阈值：
            if (vmStaticData.vmNvmChgTempLow[(int)proChgTempLow.tempLow, 1] != 0)
            {
                // Low-temperature limits can be negative, and only exactly 0 triggers the
                // fallback. A stored -5 shows "-5", while a stored 0 shows "-10".
                strValue = vmStaticData.vmNvmChgTempLow[(int)proChgTempLow.tempLow, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxChgTempLow1, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxChgTempLow1, "-10");

            //充电温度下限阈值2：
            if (vmStaticData.vmNvmChgTempLow[(int)proChgTempLow.tempNormalL, 1] != 0)
            {
                // The fallback is "-20" here and in the next block, so a stored 0 at this row is
                // shown as -20, not 0.
                strValue = vmStaticData.vmNvmChgTempLow[(int)proChgTempLow.tempNormalL, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxChgTempLow2, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxChgTempLow2, "-20");

            //充电温度下限阈值3：
            if (vmStaticData.vmNvmChgTempLow[(int)proChgTempLow.tempPeakL, 1] != 0)
            {
                // Same rule for the tempPeakL row: any non-zero value, positive or negative, is
                // shown as stored.
                strValue = vmStaticData.vmNvmChgTempLow[(int)proChgTempLow.tempPeakL, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxChgTempLow3, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxChgTempLow3, "-20");

            //充电温度下限判断延时：
            if (vmStaticData.vmNvmChgTempLowFlt[1, 1] != 0)
            {
                // This delay row is addressed with the literal index 1 instead of an enum member;
                // column 1 is read as in every other block.
                strValue = vmStaticData.vmNvmChgTempLowFlt[1, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxChgTempLow4, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxChgTempLow4, "1");


            //放电温度上限阈值：
            if (vmStaticData.vmNvmDsgTempHigh[(int)proDsgTempHigh.tempHigh, 1] != 0)
            {
                // The discharge high-temperature group mirrors the charge one with higher
                // fallbacks: 65, 70 and 70.
                strValue = vmStaticData.vmNvmDsgTempHigh[(int)proDsgTempHigh.tempHigh, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDsgTempHigh1, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxDsgTempHigh1, "65");

            //放电温度上限阈值2：
            if (vmStaticData.vmNvmDsgTempHigh[(int)proDsgTempHigh.tempNormalH, 1] != 0)
            {
                strValue = vmStaticData.vmNvmDsgTempHigh[(int)proDsgTempHigh.tempNormalH, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDsgTempHigh2, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxDsgTempHigh2, "70");

            //放电温度上限阈值3：
            if (vmStaticData.vmNvmDsgTempHigh[(int)proDsgTempHigh.tempPeakH, 1] != 0)
            {
                // The third box reads tempPeakH and falls back to "70", matching the second box.
                strValue = vmStaticData.vmNvmDsgTempHigh[(int)proDsgTempHigh.tempPeakH, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDsgTempHigh3, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxDsgTempHigh3, "70");

            //放电温度上限判断延时：
            if (vmStaticData.vmNvmDsgTempHighFlt[1, 1] != 0)
            {
                // The row index is the literal 1 again, as in the charge low-temperature delay.
                strValue = vmStaticData.vmNvmDsgTempHighFlt[1, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDsgTempHigh4, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxDsgTempHigh4, "1");

            //放电温度下限阈值：
            if (vmStaticData.vmNvmDsgTempLow[(int)proDsgTempLow.tempLow, 1] != 0)
            {
                // The discharge low-temperature group uses the same negative fallbacks as the
                // charge side: -10, -20 and -20.
                strValue = vmStaticData.vmNvmDsgTempLow[(int)proDsgTempLow.tempLow, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDsgTempLow1, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxDsgTempLow1, "-10");

            //放电温度下限阈值2：
            if (vmStaticData.vmNvmDsgTempLow[(int)proDsgTempLow.tempNormalL, 1] != 0)
            {
                strValue = vmStaticData.vmNvmDsgTempLow[(int)proDsgTempLow.tempNormalL, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDsgTempLow2, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxDsgTempLow2, "-20");

            //放电温度下限阈值3：
            if (vmStaticData.vmNvmDsgTempLow[(int)proDsgTempLow.tempPeakL, 1] != 0)
            {
                // A stored 0 becomes "-20"; any other value, including a negative one, is shown
                // unchanged.
                strValue = vmStaticData.vmNvmDsgTempLow[(int)proDsgTempLow.tempPeakL, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDsgTempLow3, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxDsgTempLow3, "-20");

            //放电温度下限判断延时：
            if (vmStaticData.vmNvmDsgTempLowFlt[1, 1] != 0)
            {
                // Last delay entry, also read at [1, 1], falling back to "1". After this block
                // every text box listed in the method holds either a stored number or its literal
                // fallback.
                strValue = vmStaticData.vmNvmDsgTempLowFlt[1, 1].ToString();
                BtnUtility.TextBoxDataUpdate(textBoxDsgTempLow4, strValue);
            }
            else BtnUtility.TextBoxDataUpdate(textBoxDsgTempLow4, "1");
        }

        //一键设置
        private void OneClickSet()
        {
            //设置报警灯状态
            btnSetParam1_Result(2);//参数1：默认值
            // All six parameter-group indicators are put into state 2 before anything is sent. This
            // way, each group starts from the same known state, whatever the outcome of a previous
            // run.
            btnSetParam2_Result(2);//参数2：读取
            // Indicators 3 to 6 receive the same state as 1 and 2. No send has been issued yet at
            // this point.
            btnSetParam3_Result(2);//参数3：设置 
            btnSetParam4_Result(2);//参数4：报警灯
            btnSetParam5_Result(2);//参数5：DCDC控制
            btnSetParam6_Result(2);//参数6：关机

            //发送参数
            btnSetParam3_ClickEvent(1000);

            //发送控制
            btnSetPro1_ClickEvent(1000);
            // The control handlers run after the single parameter send, in source order from Pro1
            // to Pro7. Pro1 received 1000, and Pro2 to Pro4 each receive 1500. What the number
            // does is decided inside each handler.
            btnSetPro2_ClickEvent(1500);//参数1：默认值
            btnSetPro3_ClickEvent(1500);//参数2：读取
            btnSetPro4_ClickEvent(1500);//参数3：设置 
            // From here to the end of the sequence, the argument steps up to 2000.
            btnSetPro5_ClickEvent(2000);//参数4：报警灯
            btnSetPro6_ClickEvent(2000);//参数5：DCDC控制
            // Last call of the sequence. The method returns without reading any result, so any
            // indicator change after the reset comes from the called handlers.
            btnSetPro7_ClickEvent(2000);//参数6：关机
        }
    }
}
