/*
 * Collects the form's settings into key and value text for the pack file, and sends every
 * parameter and protection group in one run. FrmWriteData_SaveConfigParam appends one
 * GetConfigString entry per field to the text it is given, using Chinese or English keys depending
 * on the current language, and then writes the whole text once. FrmWriteData_ConfigAllParam raises
 * ConfigAllFlag and calls the thirteen group send handlers in a fixed order. FrmWriteData_Refresh
 * sets the results of the same thirteen buttons together. The battery type buttons change the type
 * first, then ask whether to apply that type's defaults through the OneClick methods.
 */
using System;
using System.Windows.Forms;
using SyneTia.Model;
using SyneTia.ViewModel;
using static SyneTia.Model.BtnUtility;

namespace SyneTia.Forms
{
    public partial class FrmWriteData : Form
    {
        /// <summary>
        /// The caller passes in text it has already built, and the method returns nothing. The
        /// result reaches the pack file only through the single WriteParamToPackFile call at the
        /// end. Fields are appended in a fixed order, so entries appear in the written text in the
        /// same order as these lines. Values are read from the form controls and from the
        /// BalSwitchSt and BatType fields at the moment of the call.
        /// </summary>
        public void FrmWriteData_SaveConfigParam(string packText)
        {
            // The Chinese and English branches write the same fields under different key names, so
            // a pack file saved in one language carries only that language's keys. Add or rename a
            // field in both branches together.
            if (vmStaticData.CheckLangIsChinese())
            {
                // 均衡
                packText += vmUtility.GetConfigString("主动均衡开关", BalSwitchSt.ToString());
                // The balance entries other than the switch are copied from their text boxes
                // without parsing. Whatever the user typed is written as it stands, and an empty
                // box gives an empty value.
                packText += vmUtility.GetConfigString("主动均衡电流", textBoxBalCur.Text);
                packText += vmUtility.GetConfigString("SC被动均衡开启电压", textBoxBalStartVolt.Text);
                packText += vmUtility.GetConfigString("SC被动均衡开启压差", textBoxBalDeltaVolt.Text);

                // 基础
                packText += vmUtility.GetConfigString("充电总安时", textBoxChgTotalAh.Text);
                packText += vmUtility.GetConfigString("放电总安时", textBoxDsgTotalAh.Text);
                packText += vmUtility.GetConfigString("SC短路触发电流", textBoxShortCurrent.Text);
                packText += vmUtility.GetConfigString("电流采样电阻", textBoxSamplingRes.Text);
                // Both capacities are stored as plain text, and this method does not compare the
                // actual capacity with the rated one.
                packText += vmUtility.GetConfigString("额定容量", textBoxRatedCap.Text);
                packText += vmUtility.GetConfigString("实际容量", textBoxActCap.Text);
                // BatType, like BalSwitchSt, is written through ToString instead of being read
                // from a control.
                packText += vmUtility.GetConfigString("电池类型", BatType.ToString());
                packText += vmUtility.GetConfigString("休眠时间", textBoxSleepTime.Text);
                packText += vmUtility.GetConfigString("温度采样路数01", textBoxNtcNum.Text);
                packText += vmUtility.GetConfigString("零漂电流", textBoxDriftCur.Text);
                // The date, code, SOC, IP and SN are saved exactly as typed, and none of them is
                // checked for format here.
                packText += vmUtility.GetConfigString("电池生产日期", textBoxBatMakeDate.Text);
                packText += vmUtility.GetConfigString("电池编码", textBoxBatCode.Text);
                packText += vmUtility.GetConfigString("SOC", textBoxSoc.Text);
                packText += vmUtility.GetConfigString("IP", textBoxIp.Text);
                packText += vmUtility.GetConfigString("SN", textBoxSn.Text);

                // 保护
                // 单体过压
                ConvertTextBox(textBoxCellVoltHigh1.Text, out double tvalu, 0, 5);
                // tvalu is declared here and reused by each later ConvertTextBox call in this
                // branch, so each write must directly follow its own conversion.
                packText += vmUtility.GetConfigString("OCV单体过充一级值", (tvalu * 1000).ToString());
                // Cell voltage thresholds are limited to 0 to 5 and multiplied by 1000. An entry
                // of 3.5 is saved as 3500, and the top of the range, 5, is saved as 5000.
                ConvertTextBox(textBoxCellVoltHigh2.Text, out tvalu, 0, 5);
                packText += vmUtility.GetConfigString("OCV单体过充二级值", (tvalu * 1000).ToString());
                ConvertTextBox(textBoxCellVoltHigh3.Text, out tvalu, 0, 5);
                packText += vmUtility.GetConfigString("OCV单体过充三级值", (tvalu * 1000).ToString());
                // Every delay field is accepted in the range 0 to 65.535 and stored times 1000, so
                // 2.5 becomes 2500. The maximum, 65.535, becomes 65535, which is the largest
                // 16-bit unsigned value.
                ConvertTextBox(textBoxCellVoltHigh4.Text, out tvalu, 0, 65.535);
                packText += vmUtility.GetConfigString("OCV单体过充二级延时", (tvalu * 1000).ToString());

                // 单体欠压
                ConvertTextBox(textBoxCellVoltLow1.Text, out tvalu, 0, 5);
                packText += vmUtility.GetConfigString("UCV单体过放一级值", (tvalu * 1000).ToString());
                ConvertTextBox(textBoxCellVoltLow2.Text, out tvalu, 0, 5);
                packText += vmUtility.GetConfigString("UCV单体过放二级值", (tvalu * 1000).ToString());
                ConvertTextBox(textBoxCellVoltLow3.Text, out tvalu, 0, 5);
                packText += vmUtility.GetConfigString("UCV单体过放三级值", (tvalu * 1000).ToString());
                ConvertTextBox(textBoxCellVoltLow4.Text, out tvalu, 0, 65.535);
                packText += vmUtility.GetConfigString("UCV单体过放二级延时", (tvalu * 1000).ToString());

                // 总压过压
                packText += vmUtility.GetConfigString("TOCV总压过充一级值", textBoxSumVoltHigh1.Text);
                packText += vmUtility.GetConfigString("TOCV总压过充二级值", textBoxSumVoltHigh2.Text);
                packText += vmUtility.GetConfigString("TOCV总压过充三级值", textBoxSumVoltHigh3.Text);
                ConvertTextBox(textBoxSumVoltHigh4.Text, out tvalu, 0, 65.535);
                packText += vmUtility.GetConfigString("TOCV总压过充二级延时", (tvalu * 1000).ToString());

                // 总压欠压
                packText += vmUtility.GetConfigString("TUCV总压过放一级值", textBoxSumVoltLow1.Text);
                packText += vmUtility.GetConfigString("TUCV总压过放二级值", textBoxSumVoltLow2.Text);
                packText += vmUtility.GetConfigString("TUCV总压过放三级值", textBoxSumVoltLow3.Text);
                ConvertTextBox(textBoxSumVoltLow4.Text, out tvalu, 0, 65.535);
                packText += vmUtility.GetConfigString("TUCV总压过放二级延时", (tvalu * 1000).ToString());

                // 过流

                // 放电
                packText += vmUtility.GetConfigString("ODC放电过流一级值", textBoxDsgCurHigh1.Text);
                packText += vmUtility.GetConfigString("ODC放电过流二级值", textBoxDsgCurHigh2.Text);
                packText += vmUtility.GetConfigString("ODC放电过流三级值", textBoxDsgCurHigh3.Text);
                ConvertTextBox(textBoxDsgCurHigh4.Text, out tvalu, 0, 65.535);
                packText += vmUtility.GetConfigString("ODC放电过流二级延时", (tvalu * 1000).ToString());

                // 充电
                packText += vmUtility.GetConfigString("OCC充电过流一级值", textBoxChgCurHigh1.Text);
                packText += vmUtility.GetConfigString("OCC充电过流二级值", textBoxChgCurHigh2.Text);
                packText += vmUtility.GetConfigString("OCC充电过流三级值", textBoxChgCurHigh3.Text);
                ConvertTextBox(textBoxChgCurHigh4.Text, out tvalu, 0, 65.535);
                packText += vmUtility.GetConfigString("OCC充电过流二级延时", (tvalu * 1000).ToString());

                // 压差
                ConvertTextBox(textBoxDeltaVolt1.Text, out tvalu, 0, 5);
                packText += vmUtility.GetConfigString("DFV压差过大一级值", (tvalu * 1000).ToString());
                ConvertTextBox(textBoxDeltaVolt2.Text, out tvalu, 0, 5);
                packText += vmUtility.GetConfigString("DFV压差过大二级值", (tvalu * 1000).ToString());
                ConvertTextBox(textBoxDeltaVolt3.Text, out tvalu, 0, 5);
                packText += vmUtility.GetConfigString("DFV压差过大三级值", (tvalu * 1000).ToString());
                ConvertTextBox(textBoxDeltaVolt4.Text, out tvalu, 0, 65.535);
                packText += vmUtility.GetConfigString("DFV压差过大二级延时", (tvalu * 1000).ToString());

                // 温差
                packText += vmUtility.GetConfigString("DFT温差过大一级值", textBoxDeltaTemp1.Text);
                packText += vmUtility.GetConfigString("DFT温差过大二级值", textBoxDeltaTemp2.Text);
                packText += vmUtility.GetConfigString("DFT温差过大三级值", textBoxDeltaTemp3.Text);
                ConvertTextBox(textBoxDeltaTemp4.Text, out tvalu, 0, 65.535);
                packText += vmUtility.GetConfigString("DFT温差过大二级延时", (tvalu * 1000).ToString());

                // 高温
                packText += vmUtility.GetConfigString("MTHMOS高温一级值", textBoxMosTHigh1.Text);
                packText += vmUtility.GetConfigString("MTHMOS高温二级值", textBoxMosTHigh2.Text);
                // This third-level key is worded differently from the third-level keys of the
                // other groups, and this exact string is what goes into the file.
                packText += vmUtility.GetConfigString("MTHMOS高温三级保护值", textBoxMosTHigh3.Text);
                ConvertTextBox(textBoxMosTHigh4.Text, out tvalu, 0, 65.535);
                packText += vmUtility.GetConfigString("MTHMOS高温二级延时", (tvalu * 1000).ToString());

                // 低电
                packText += vmUtility.GetConfigString("SLSOC过低一级值", textBoxSocLow1.Text);
                packText += vmUtility.GetConfigString("SLSOC过低二级值", textBoxSocLow2.Text);
                packText += vmUtility.GetConfigString("SLSOC过低三级值", textBoxSocLow3.Text);
                ConvertTextBox(textBoxSocLow4.Text, out tvalu, 0, 65.535);
                packText += vmUtility.GetConfigString("SLSOC过低二级延时", (tvalu * 1000).ToString());

                // 充电高温
                packText += vmUtility.GetConfigString("COT充电高温一级值", textBoxChgTempHigh1.Text);
                packText += vmUtility.GetConfigString("COT充电高温二级值", textBoxChgTempHigh2.Text);
                packText += vmUtility.GetConfigString("COT充电高温三级值", textBoxChgTempHigh3.Text);
                ConvertTextBox(textBoxChgTempHigh4.Text, out tvalu, 0, 65.535);
                packText += vmUtility.GetConfigString("COT充电高温二级延时", (tvalu * 1000).ToString());

                // 充电低温
                packText += vmUtility.GetConfigString("CUT充电低温一级值", textBoxChgTempLow1.Text);
                // Low-temperature levels are copied as typed, so a negative entry such as -10 goes
                // into the file as the text -10.
                packText += vmUtility.GetConfigString("CUT充电低温二级值", textBoxChgTempLow2.Text);
                packText += vmUtility.GetConfigString("CUT充电低温三级值", textBoxChgTempLow3.Text);
                ConvertTextBox(textBoxChgTempLow4.Text, out tvalu, 0, 65.535);
                packText += vmUtility.GetConfigString("CUT充电低温二级延时", (tvalu * 1000).ToString());

                // 放电高温
                packText += vmUtility.GetConfigString("DOT放电高温一级值", textBoxDsgTempHigh1.Text);
                packText += vmUtility.GetConfigString("DOT放电高温二级值", textBoxDsgTempHigh2.Text);
                packText += vmUtility.GetConfigString("DOT放电高温三级值", textBoxDsgTempHigh3.Text);
                ConvertTextBox(textBoxDsgTempHigh4.Text, out tvalu, 0, 65.535);
                packText += vmUtility.GetConfigString("DOT放电高温二级延时", (tvalu * 1000).ToString());

                // 放电低温
                packText += vmUtility.GetConfigString("DUT放电低温一级值", textBoxDsgTempLow1.Text);
                packText += vmUtility.GetConfigString("DUT放电低温二级值", textBoxDsgTempLow2.Text);
                packText += vmUtility.GetConfigString("DUT放电低温三级值", textBoxDsgTempLow3.Text);
                ConvertTextBox(textBoxDsgTempLow4.Text, out tvalu, 0, 65.535);
                packText += vmUtility.GetConfigString("DUT放电低温二级延时", (tvalu * 1000).ToString());
            }
            else if (vmStaticData.CheckLangIsEnglish())
            {
                // 均衡开关及均衡电流
                packText += vmUtility.GetConfigString("Balance switch", BalSwitchSt.ToString());
                packText += vmUtility.GetConfigString("Balance current", textBoxBalCur.Text);
                packText += vmUtility.GetConfigString("SCBalance turn-on voltage", textBoxBalStartVolt.Text);
                packText += vmUtility.GetConfigString("SCBalance turn-on diff", textBoxBalDeltaVolt.Text);

                packText += vmUtility.GetConfigString("TotalAh of Chg", textBoxChgTotalAh.Text);
                packText += vmUtility.GetConfigString("TotalAh of Dis", textBoxDsgTotalAh.Text);
                packText += vmUtility.GetConfigString("SCSC triggering current", textBoxShortCurrent.Text);
                packText += vmUtility.GetConfigString("Sampling res", textBoxSamplingRes.Text);
                packText += vmUtility.GetConfigString("Rated capacity", textBoxRatedCap.Text);
                packText += vmUtility.GetConfigString("Actual capacity", textBoxActCap.Text);
                packText += vmUtility.GetConfigString("Battery type", BatType.ToString());
                packText += vmUtility.GetConfigString("Sleep time", textBoxSleepTime.Text);
                packText += vmUtility.GetConfigString("Number of ntc01", textBoxNtcNum.Text);
                packText += vmUtility.GetConfigString("Drift Current", textBoxDriftCur.Text);
                packText += vmUtility.GetConfigString("Battery make date", textBoxBatMakeDate.Text);
                packText += vmUtility.GetConfigString("Bat code", textBoxBatCode.Text);
                // SOC, IP and SN use the same keys in both languages, so these three entries are
                // identical whichever branch runs.
                packText += vmUtility.GetConfigString("SOC", textBoxSoc.Text);
                packText += vmUtility.GetConfigString("IP", textBoxIp.Text);
                packText += vmUtility.GetConfigString("SN", textBoxSn.Text);

                // 保护
                // 单体过压
                ConvertTextBox(textBoxCellVoltHigh1.Text, out double tvalu, 0, 5);
                packText += vmUtility.GetConfigString("OCVAlarm value", (tvalu * 1000).ToString());
                ConvertTextBox(textBoxCellVoltHigh2.Text, out tvalu, 0, 5);
                packText += vmUtility.GetConfigString("OCVProtection value", (tvalu * 1000).ToString());
                ConvertTextBox(textBoxCellVoltHigh3.Text, out tvalu, 0, 5);
                packText += vmUtility.GetConfigString("OCVProtection value2", (tvalu * 1000).ToString());
                ConvertTextBox(textBoxCellVoltHigh4.Text, out tvalu, 0, 65.535);
                packText += vmUtility.GetConfigString("OCVProtection delay", (tvalu * 1000).ToString());

                // 单体欠压
                ConvertTextBox(textBoxCellVoltLow1.Text, out tvalu, 0, 5);
                packText += vmUtility.GetConfigString("UCVAlarm value", (tvalu * 1000).ToString());
                ConvertTextBox(textBoxCellVoltLow2.Text, out tvalu, 0, 5);
                packText += vmUtility.GetConfigString("UCVProtection value", (tvalu * 1000).ToString());
                ConvertTextBox(textBoxCellVoltLow3.Text, out tvalu, 0, 5);
                packText += vmUtility.GetConfigString("UCVProtection value2", (tvalu * 1000).ToString());
                ConvertTextBox(textBoxCellVoltLow4.Text, out tvalu, 0, 65.535);
                packText += vmUtility.GetConfigString("UCVProtection delay", (tvalu * 1000).ToString());

                // 总压过压
                packText += vmUtility.GetConfigString("TOCVAlarm value", textBoxSumVoltHigh1.Text);
                packText += vmUtility.GetConfigString("TOCVProtection value", textBoxSumVoltHigh2.Text);
                packText += vmUtility.GetConfigString("TOCVProtection value2", textBoxSumVoltHigh3.Text);
                ConvertTextBox(textBoxSumVoltHigh4.Text, out tvalu, 0, 65.535);
                packText += vmUtility.GetConfigString("TOCVProtection delay", (tvalu * 1000).ToString());

                // 总压欠压
                packText += vmUtility.GetConfigString("TUCVAlarm value", textBoxSumVoltLow1.Text);
                packText += vmUtility.GetConfigString("TUCVProtection value", textBoxSumVoltLow2.Text);
                packText += vmUtility.GetConfigString("TUCVProtection value2", textBoxSumVoltLow3.Text);
                ConvertTextBox(textBoxSumVoltLow4.Text, out tvalu, 0, 65.535);
                packText += vmUtility.GetConfigString("TUCVProtection delay", (tvalu * 1000).ToString());

                // 过流
                // 放电
                packText += vmUtility.GetConfigString("ODCAlarm value", textBoxDsgCurHigh1.Text);
                // In the English current groups, the protection keys are "Protection value 1" and
                // "Protection value 2" with spaces. The voltage groups use "Protection value" and
                // "Protection value2" instead.
                packText += vmUtility.GetConfigString("ODCProtection value 1", textBoxDsgCurHigh2.Text);
                packText += vmUtility.GetConfigString("ODCProtection value 2", textBoxDsgCurHigh3.Text);
                ConvertTextBox(textBoxDsgCurHigh4.Text, out tvalu, 0, 65.535);
                // The current delay keys end in "value 1 delay", which ties them to the first
                // protection level. The voltage groups use "Protection delay" instead.
                packText += vmUtility.GetConfigString("ODCProtection value 1 delay", (tvalu * 1000).ToString());

                //充电
                packText += vmUtility.GetConfigString("OCCAlarm value", textBoxChgCurHigh1.Text);
                packText += vmUtility.GetConfigString("OCCProtection value 1", textBoxChgCurHigh2.Text);
                packText += vmUtility.GetConfigString("OCCProtection value 2", textBoxChgCurHigh3.Text);
                ConvertTextBox(textBoxChgCurHigh4.Text, out tvalu, 0, 65.535);
                packText += vmUtility.GetConfigString("OCCProtection value 1 delay", (tvalu * 1000).ToString());

                // 压差
                ConvertTextBox(textBoxDeltaVolt1.Text, out tvalu, 0, 5);
                packText += vmUtility.GetConfigString("DFVAlarm value", (tvalu * 1000).ToString());
                ConvertTextBox(textBoxDeltaVolt2.Text, out tvalu, 0, 5);
                packText += vmUtility.GetConfigString("DFVProtection value", (tvalu * 1000).ToString());
                ConvertTextBox(textBoxDeltaVolt3.Text, out tvalu, 0, 5);
                packText += vmUtility.GetConfigString("DFVProtection value2", (tvalu * 1000).ToString());
                ConvertTextBox(textBoxDeltaVolt4.Text, out tvalu, 0, 65.535);
                // From this group on, every English delay key ends in "delay value".
                packText += vmUtility.GetConfigString("DFVProtection delay value", (tvalu * 1000).ToString());

                // 温差
                packText += vmUtility.GetConfigString("DFTAlarm value", textBoxDeltaTemp1.Text);
                packText += vmUtility.GetConfigString("DFTProtection value", textBoxDeltaTemp2.Text);
                packText += vmUtility.GetConfigString("DFTProtection value2", textBoxDeltaTemp3.Text);
                ConvertTextBox(textBoxDeltaTemp4.Text, out tvalu, 0, 65.535);
                packText += vmUtility.GetConfigString("DFTProtection delay value", (tvalu * 1000).ToString());

                // 高温
                packText += vmUtility.GetConfigString("MTHAlarm value", textBoxMosTHigh1.Text);
                packText += vmUtility.GetConfigString("MTHProtection value", textBoxMosTHigh2.Text);
                packText += vmUtility.GetConfigString("MTHProtection value2", textBoxMosTHigh3.Text);
                ConvertTextBox(textBoxMosTHigh4.Text, out tvalu, 0, 65.535);
                packText += vmUtility.GetConfigString("MTHProtection delay value", (tvalu * 1000).ToString());

                // 低电
                packText += vmUtility.GetConfigString("SLAlarm value", textBoxSocLow1.Text);
                packText += vmUtility.GetConfigString("SLProtection value", textBoxSocLow2.Text);
                packText += vmUtility.GetConfigString("SLProtection value2", textBoxSocLow3.Text);
                ConvertTextBox(textBoxSocLow4.Text, out tvalu, 0, 65.535);
                packText += vmUtility.GetConfigString("SLProtection delay value", (tvalu * 1000).ToString());

                // 充电高温
                packText += vmUtility.GetConfigString("COTAlarm value", textBoxChgTempHigh1.Text);
                packText += vmUtility.GetConfigString("COTProtection value", textBoxChgTempHigh2.Text);
                packText += vmUtility.GetConfigString("COTProtection value2", textBoxChgTempHigh3.Text);
                ConvertTextBox(textBoxChgTempHigh4.Text, out tvalu, 0, 65.535);
                packText += vmUtility.GetConfigString("COTProtection delay value", (tvalu * 1000).ToString());

                // 充电低温
                packText += vmUtility.GetConfigString("CUTAlarm value", textBoxChgTempLow1.Text);
                packText += vmUtility.GetConfigString("CUTProtection value", textBoxChgTempLow2.Text);
                packText += vmUtility.GetConfigString("CUTProtection value2", textBoxChgTempLow3.Text);
                ConvertTextBox(textBoxChgTempLow4.Text, out tvalu, 0, 65.535);
                packText += vmUtility.GetConfigString("CUTProtection delay value", (tvalu * 1000).ToString());

                // 放电高温
                packText += vmUtility.GetConfigString("DOTAlarm value", textBoxDsgTempHigh1.Text);
                packText += vmUtility.GetConfigString("DOTProtection value", textBoxDsgTempHigh2.Text);
                packText += vmUtility.GetConfigString("DOTProtection value2", textBoxDsgTempHigh3.Text);
                ConvertTextBox(textBoxDsgTempHigh4.Text, out tvalu, 0, 65.535);
                packText += vmUtility.GetConfigString("DOTProtection delay value", (tvalu * 1000).ToString());

                // 放电低温
                packText += vmUtility.GetConfigString("DUTAlarm value", textBoxDsgTempLow1.Text);
                packText += vmUtility.GetConfigString("DUTProtection value", textBoxDsgTempLow2.Text);
                packText += vmUtility.GetConfigString("DUTProtection value2", textBoxDsgTempLow3.Text);
                ConvertTextBox(textBoxDsgTempLow4.Text, out tvalu, 0, 65.535);
                packText += vmUtility.GetConfigString("DUTProtection delay value", (tvalu * 1000).ToString());
            }
            // If the language is neither Chinese nor English, neither branch runs and only the
            // caller's packText is written unchanged.
            vmUtility.WriteParamToPackFile(packText);
        }

        /// <summary>
        /// Sends every parameter group in a fixed order: the six parameter groups first, then the
        /// seven protection groups. The number passed to each call grows along the sequence, from
        /// 1000 to 3000.
        /// </summary>
        private void FrmWriteData_ConfigAllParam()
        {
            // The start and end lines are written to the console with the time of day, so the
            // length of the whole run can be read from the two timestamps.
            Console.WriteLine(DateTime.Now.TimeOfDay.ToString() + "  一键设置开始！");
            // ConfigAllFlag is set before any group is sent, so each send already sees the
            // one-click state.
            ConfigAllFlag = true;
            // These calls are made one after another in this order. Parameter groups come before
            // protection groups, and the number passed never decreases along the way: 1000 for the
            // first two groups, 3000 for the last two.
            btnSetParam1_ClickEvent(1000);
            btnSetParam2_ClickEvent(1000);
            btnSetParam3_ClickEvent(1500);
            btnSetParam4_ClickEvent(1500);
            btnSetParam5_ClickEvent(1500);
            btnSetParam6_ClickEvent(2000);
            btnSetPro1_ClickEvent(2000);
            btnSetPro2_ClickEvent(2000);
            btnSetPro3_ClickEvent(2000);
            btnSetPro4_ClickEvent(2500);
            btnSetPro5_ClickEvent(2500);
            btnSetPro6_ClickEvent(3000);
            btnSetPro7_ClickEvent(3000);

            // This method never sets ConfigAllFlag back to false, so the flag stays true after the
            // run unless other code clears it.
            Console.WriteLine(DateTime.Now.TimeOfDay.ToString() + "  一键设置结束！");
        }

        /// <summary>
        /// Puts all thirteen set-button results, six parameter and seven protection, into status 2
        /// at once. A new group button must be added here and in FrmWriteData_ConfigAllParam.
        /// </summary>
        public void FrmWriteData_Refresh()
        {
            // Only the result methods are called here. No group is sent, and ConfigAllFlag is left
            // unchanged.
            btnSetParam1_Result(2);
            btnSetParam2_Result(2);
            btnSetParam3_Result(2);
            btnSetParam4_Result(2);
            btnSetParam5_Result(2);
            btnSetParam6_Result(2);

            btnSetPro1_Result(2);
            btnSetPro2_Result(2);
            btnSetPro3_Result(2);
            btnSetPro4_Result(2);
            btnSetPro5_Result(2);
            btnSetPro6_Result(2);
            btnSetPro7_Result(2);
        }

        private void pictureBoxBalSwitch_Click(object sender, EventArgs e)
        {
            // -1 is passed rather than a fixed state, which leaves the new balance switch value to
            // UpdateBalSwitchSt.
            UpdateBalSwitchSt(-1);
        }

        /// <summary>
        /// Handles the button that switches to battery type 1, which the prompts call ternary
        /// lithium.
        /// </summary>
        private void btnBatType1_Click(object sender, EventArgs e)
        {
            // The battery type is switched to 1 before the cell-count check. The type therefore
            // changes even when more than 20 cells are reported, and only the default-parameter
            // offer is withheld.
            UpdateBatTypeSt(1);

            // Ternary defaults are offered only for 20 cells or fewer. A pack with a larger
            // vmVoltNum gets the unsupported message instead.
            if (vmStaticData.vmVoltNum <= 20) //判断是否能够支持修改电池类型,支持20节及以下的电池
            {
                // The prompt is Chinese only when CheckLangIsChinese is true, and every other
                // language falls back to English here. FrmWriteData_SaveConfigParam, by contrast,
                // adds no keys at all for a language that is neither Chinese nor English.
                string caption;
                string message;
                if (vmStaticData.CheckLangIsChinese())
                {
                    caption = "一键修改电池类型";
                    message = "电池类型改成三元锂。是否一键设置三元锂保护参数？";
                }
                else
                {
                    caption = "Modify battery type with one click";
                    message = "Change battery type to Ternary Lithium.Whether to set Ternary Lithium protection parameters with one click?";
                }

                // Only OK applies the defaults. Cancel, or closing the box, leaves the type
                // changed and the parameters as they were.
                if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    Console.WriteLine("================》选择了一键设置三元锂");
                    // Order matters here. The parameters for the current BatType are set first,
                    // then the defaults, then they are sent. ConfigAllFlag is raised only after
                    // OneClickSet has been called.
                    OneClickSetParameter(BatType);
                    OneClickSetDefaultParamter();
                    OneClickSet();
                    ConfigAllFlag = true;
                }
            }
            else
            {
                string caption;
                string message;
                if (vmStaticData.CheckLangIsChinese())
                {
                    caption = "一键修改电池类型";
                    // vmVoltNum is inserted into the message, so with 24 cells the English text
                    // reads "Does not support 24 strings of Ternary batteries".
                    message = "不支持 " + vmStaticData.vmVoltNum + " 串三元电池";
                }
                else
                {
                    caption = "Modify battery type with one click";
                    message = "Does not support " + vmStaticData.vmVoltNum + " strings of Ternary batteries";
                }
                // The dialog result is ignored here: OK and Cancel both just close the box, and
                // nothing else happens.
                MessageBox.Show(message, caption, MessageBoxButtons.OKCancel);
            }
        }

        /// <summary>
        /// Handles the button that switches to battery type 0, which the prompts call lithium iron
        /// phosphate.
        /// </summary>
        private void btnBatType2_Click(object sender, EventArgs e)
        {
            // Type 0 has no cell-count limit, so the defaults for this chemistry are offered for
            // any vmVoltNum.
            UpdateBatTypeSt(0);
            string caption;
            string message;
            // As with type 1, any language other than Chinese shows the English prompt.
            if (vmStaticData.CheckLangIsChinese())
            {
                caption = "一键修改电池类型";
                message = "电池类型改成磷酸铁锂。是否一键设置磷酸铁锂保护参数？";
            }
            else
            {
                caption = "Modify battery type with one click";
                message = "Change battery type to Lithium Iron Phosphate.Whether to set Lithium Iron Phosphate protection parameters with one click?";
            }
            // Cancelling keeps type 0 and leaves the parameters untouched.
            if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                Console.WriteLine("================》选择了一键设置磷酸铁锂");
                // This runs the same sequence as the ternary button. BatType was already updated
                // above, so the parameters chosen follow the new type.
                OneClickSetParameter(BatType);
                OneClickSetDefaultParamter();
                OneClickSet();
                ConfigAllFlag = true;
            }
        }

    }
}
