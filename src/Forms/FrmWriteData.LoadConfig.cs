/*
 * Loads a parameter text held in vmUtility.strPackFile into this form's controls, one "key:value"
 * line at a time. Each line is split at the colon, and its key is matched against a Chinese or an
 * English label. The value then goes to one text box through Model.BtnUtility.TextBoxDataUpdate,
 * or to one of two state setters after ConvertTextBox parses it. Some numeric entries are divided
 * by 1000 before they are shown. Lines are handled in file order, so when a key appears twice, the
 * later line's update is the last one applied.
 */
using SyneTia.ViewModel;
using System;
using System.Windows.Forms;

namespace SyneTia.Forms {
    public partial class FrmWriteData : Form {
        /// <summary>
        /// Public and without arguments, so the caller decides when the form is filled; it reads
        /// only vmUtility.strPackFile and returns nothing. Controls whose key is absent from the
        /// text are not touched, so they keep whatever they held before the call.
        /// </summary>
        public void FrmWriteData_LoadConfigParam() {
            // The whole text is taken once. If strPackFile is null, the Split call below throws a
            // NullReferenceException before any control changes.
            string content = vmUtility.strPackFile;
            // Splitting on both '\r' and '\n' with RemoveEmptyEntries handles CRLF, LF and CR
            // endings alike. The empty piece between '\r' and '\n' is dropped, so "A:1\r\nB:2"
            // yields exactly two lines.
            string[] lines = content.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            // One scratch variable is shared by every case that parses a number. ConvertTextBox
            // fills it through an out parameter, so the language guarantees it is assigned before
            // each use that follows.
            double value;
            foreach (string line in lines) {
                if (!string.IsNullOrEmpty(line)) {
                    // The split happens at every colon, not just the first, and neither the key
                    // nor the value is trimmed. "SOC: 80" therefore gives the value " 80" with its
                    // leading space, and "SOC :80" gives the key "SOC ", which matches no case.
                    string[] keyValue = line.Split(':');
                    // Only lines with exactly one colon are used. A line with no colon (one part)
                    // or with a colon inside its value, such as "Bat code:A:B" (three parts), is
                    // skipped silently and has no effect on any control.
                    if (keyValue.Length == 2) {
                        // A C# switch on a string compares ordinally and is case-sensitive, so
                        // "soc" or "Balance Switch" fall through to no case. Since there is no
                        // default branch, unknown keys are ignored.
                        switch (keyValue[0]) {
                            // Each setting has a Chinese label and an English label stacked on one
                            // branch, so a file in either language fills the same control. Only
                            // SOC, IP and SN have a single label shared by both.
                            case "主动均衡开关":
                            case "Balance switch":
                                // The value is parsed with the bounds 0 and 1 handed to
                                // ConvertTextBox. Whatever number it leaves in value is then
                                // truncated toward zero by the int cast before it reaches the
                                // setter, so 1.9 becomes 1.
                                Model.BtnUtility.ConvertTextBox(keyValue[1], out value, 0, 1);
                                // The switch state is not written to a text box here. It goes
                                // through UpdateBalSwitchSt, so that method decides how the
                                // integer appears on the form.
                                UpdateBalSwitchSt((int)value);
                                break;
                            case "主动均衡电流":
                            case "Balance current":
                                // Plain entries like this one pass the raw string straight to
                                // TextBoxDataUpdate. No parsing or scaling happens here, so "500"
                                // is handed over exactly as "500".
                                Model.BtnUtility.TextBoxDataUpdate(textBoxBalCur, keyValue[1]);
                                break;
                            case "SC被动均衡开启电压":
                            case "SCBalance turn-on voltage":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxBalStartVolt, keyValue[1]);
                                break;
                            case "SC被动均衡开启压差":
                            case "SCBalance turn-on diff":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxBalDeltaVolt, keyValue[1]);
                                break;
                            // The charge and discharge total amp-hour entries are forwarded
                            // unparsed, just like the capacity and sampling-resistor entries that
                            // follow.
                            case "充电总安时":
                            case "TotalAh of Chg":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxChgTotalAh, keyValue[1]);
                                break;
                            case "放电总安时":
                            case "TotalAh of Dis":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxDsgTotalAh, keyValue[1]);
                                break;
                            case "SC短路触发电流":
                            case "SCSC triggering current":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxShortCurrent, keyValue[1]);
                                break;
                            case "电流采样电阻":
                            case "Sampling res":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxSamplingRes, keyValue[1]);
                                break;
                            case "额定容量":
                            case "Rated capacity":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxRatedCap, keyValue[1]);
                                break;
                            case "实际容量":
                            case "Actual capacity":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxActCap, keyValue[1]);
                                break;
                            case "电池类型":
                            case "Battery type":
                                // Battery type follows the same path as the balance switch: bounds
                                // 0 and 1 are passed to ConvertTextBox, and the result is
                                // truncated to an int.
                                Model.BtnUtility.ConvertTextBox(keyValue[1], out value, 0, 1);
                                // UpdateBatTypeSt receives the integer, so the form shows the type
                                // through that method and not through a text box.
                                UpdateBatTypeSt((int)value);
                                break;
                            case "休眠时间":
                            case "Sleep time":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxSleepTime, keyValue[1]);
                                break;
                            // In this pair the English label is listed first and the Chinese one
                            // second. Order inside a stacked case has no effect, since both labels
                            // share the branch.
                            case "Number of ntc01":
                            case "温度采样路数01":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxNtcNum, keyValue[1]);
                                break;
                            case "零漂电流":
                            case "Drift Current":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxDriftCur, keyValue[1]);
                                break;
                            case "电池生产日期":
                            case "Battery make date":
                                // The make date is forwarded as text without parsing. Because of
                                // the one-colon rule at the split, a date value that contains a
                                // colon never reaches this branch.
                                Model.BtnUtility.TextBoxDataUpdate(textBoxBatMakeDate, keyValue[1]);
                                break;
                            case "电池编码":
                            case "Bat code":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxBatCode, keyValue[1]);
                                break;
                            case "SOC":
                                // SOC, IP and SN each accept a single key, so a file must spell
                                // them exactly "SOC", "IP" and "SN" in upper case.
                                Model.BtnUtility.TextBoxDataUpdate(textBoxSoc, keyValue[1]);
                                break;
                            case "IP":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxIp, keyValue[1]);
                                break;
                            case "SN":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxSn, keyValue[1]);
                                break;
                            case "OCV单体过充一级值":
                            case "OCVAlarm value":
                                // Cell overcharge thresholds are parsed with bounds 0 and 65535,
                                // which is the range of an unsigned 16-bit number, before they are
                                // scaled.
                                Model.BtnUtility.ConvertTextBox(keyValue[1], out value, 0, 65535);
                                // Dividing by 1000 shifts the value three decimal places.
                                // ToString() with no format gives the shortest form, so 3650 shows
                                // as "3.65" and 4200 as "4.2". The decimal separator comes from
                                // the current culture.
                                Model.BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh1, (value / 1000).ToString());
                                break;
                            case "OCV单体过充二级值":
                            case "OCVProtection value":
                                Model.BtnUtility.ConvertTextBox(keyValue[1], out value, 0, 65535);
                                Model.BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh2, (value / 1000).ToString());
                                break;
                            case "OCV单体过充三级值":
                            case "OCVProtection value2":
                                Model.BtnUtility.ConvertTextBox(keyValue[1], out value, 0, 65535);
                                Model.BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh3, (value / 1000).ToString());
                                break;
                            case "OCV单体过充二级延时":
                            case "OCVProtection delay":
                                Model.BtnUtility.ConvertTextBox(keyValue[1], out value, 0, 65535);
                                // Delay entries use the same division but are formatted with "f1",
                                // which rounds to one decimal. 2500 shows as "2.5", 3000 as "3.0"
                                // and 1234 as "1.2".
                                Model.BtnUtility.TextBoxDataUpdate(textBoxCellVoltHigh4, (value / 1000).ToString("f1"));
                                break;
                            case "UCV单体过放一级值":
                            case "UCVAlarm value":
                                Model.BtnUtility.ConvertTextBox(keyValue[1], out value, 0, 65535);
                                // Cell undercharge thresholds mirror the overcharge group: parse,
                                // divide by 1000, then show in the shortest form, so 2800 becomes
                                // "2.8".
                                Model.BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow1, (value / 1000).ToString());
                                break;
                            case "UCV单体过放二级值":
                            case "UCVProtection value":
                                Model.BtnUtility.ConvertTextBox(keyValue[1], out value, 0, 65535);
                                Model.BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow2, (value / 1000).ToString());
                                break;
                            case "UCV单体过放三级值":
                            case "UCVProtection value2":
                                Model.BtnUtility.ConvertTextBox(keyValue[1], out value, 0, 65535);
                                Model.BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow3, (value / 1000).ToString());
                                break;
                            case "UCV单体过放二级延时":
                            case "UCVProtection delay":
                                Model.BtnUtility.ConvertTextBox(keyValue[1], out value, 0, 65535);
                                Model.BtnUtility.TextBoxDataUpdate(textBoxCellVoltLow4, (value / 1000).ToString("f1"));
                                break;
                            case "TOCV总压过充一级值":
                            case "TOCVAlarm value":
                                // Total-voltage thresholds are forwarded unscaled, unlike the
                                // cell-voltage thresholds above. A file must therefore carry these
                                // in the unit the text box shows.
                                Model.BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh1, keyValue[1]);
                                break;
                            case "TOCV总压过充二级值":
                            case "TOCVProtection value":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh2, keyValue[1]);
                                break;
                            case "TOCV总压过充三级值":
                            case "TOCVProtection value2":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh3, keyValue[1]);
                                break;
                            case "TOCV总压过充二级延时":
                            case "TOCVProtection delay":
                                Model.BtnUtility.ConvertTextBox(keyValue[1], out value, 0, 65535);
                                // Only the delay in this total-voltage group is scaled. It is
                                // divided by 1000 and shown with one decimal, so 5000 becomes
                                // "5.0".
                                Model.BtnUtility.TextBoxDataUpdate(textBoxSumVoltHigh4, (value / 1000).ToString("f1"));
                                break;
                            case "TUCV总压过放一级值":
                            case "TUCVAlarm value":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow1, keyValue[1]);
                                break;
                            case "TUCV总压过放二级值":
                            case "TUCVProtection value":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow2, keyValue[1]);
                                break;
                            case "TUCV总压过放三级值":
                            case "TUCVProtection value2":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow3, keyValue[1]);
                                break;
                            case "TUCV总压过放二级延时":
                            case "TUCVProtection delay":
                                Model.BtnUtility.ConvertTextBox(keyValue[1], out value, 0, 65535);
                                Model.BtnUtility.TextBoxDataUpdate(textBoxSumVoltLow4, (value / 1000).ToString("f1"));
                                break;
                            case "ODC放电过流一级值":
                            case "ODCAlarm value":
                                // The discharge overcurrent levels are forwarded as raw text. Only
                                // the delay entry at the end of this group is scaled.
                                Model.BtnUtility.TextBoxDataUpdate(textBoxDsgCurHigh1, keyValue[1]);
                                break;
                            case "ODC放电过流二级值":
                            case "ODCProtection value 1":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxDsgCurHigh2, keyValue[1]);
                                break;
                            case "ODC放电过流三级值":
                            case "ODCProtection value 2":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxDsgCurHigh3, keyValue[1]);
                                break;
                            case "ODC放电过流二级延时":
                            case "ODCProtection value 1 delay":
                                Model.BtnUtility.ConvertTextBox(keyValue[1], out value, 0, 65535);
                                // The discharge overcurrent delay goes through the same parse,
                                // divide by 1000 and "f1" path as the other delays. An input of
                                // 65535 is shown as "65.5".
                                Model.BtnUtility.TextBoxDataUpdate(textBoxDsgCurHigh4, (value / 1000).ToString("f1"));
                                break;
                            case "OCC充电过流一级值":
                            case "OCCAlarm value":
                                // The charge overcurrent levels are forwarded unscaled, in the
                                // same way as the discharge overcurrent levels.
                                Model.BtnUtility.TextBoxDataUpdate(textBoxChgCurHigh1, keyValue[1]);
                                break;
                            case "OCC充电过流二级值":
                            case "OCCProtection value 1":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxChgCurHigh2, keyValue[1]);
                                break;
                            case "OCC充电过流三级值":
                            case "OCCProtection value 2":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxChgCurHigh3, keyValue[1]);
                                break;
                            case "OCC充电过流二级延时":
                            case "OCCProtection value 1 delay":
                                Model.BtnUtility.ConvertTextBox(keyValue[1], out value, 0, 65535);
                                Model.BtnUtility.TextBoxDataUpdate(textBoxChgCurHigh4, (value / 1000).ToString("f1"));
                                break;
                            case "DFV压差过大一级值":
                            case "DFVAlarm value":
                                Model.BtnUtility.ConvertTextBox(keyValue[1], out value, 0, 65535);
                                // Cell voltage-difference thresholds are scaled like the cell
                                // voltages, so 300 becomes "0.3" and 1500 becomes "1.5".
                                Model.BtnUtility.TextBoxDataUpdate(textBoxDeltaVolt1, (value / 1000).ToString());
                                break;
                            case "DFV压差过大二级值":
                            case "DFVProtection value":
                                Model.BtnUtility.ConvertTextBox(keyValue[1], out value, 0, 65535);
                                Model.BtnUtility.TextBoxDataUpdate(textBoxDeltaVolt2, (value / 1000).ToString());
                                break;
                            case "DFV压差过大三级值":
                            case "DFVProtection value2":
                                Model.BtnUtility.ConvertTextBox(keyValue[1], out value, 0, 65535);
                                Model.BtnUtility.TextBoxDataUpdate(textBoxDeltaVolt3, (value / 1000).ToString());
                                break;
                            case "DFV压差过大二级延时":
                            case "DFVProtection delay value":
                                Model.BtnUtility.ConvertTextBox(keyValue[1], out value, 0, 65535);
                                // The voltage-difference delay uses the one-decimal format, so
                                // 2000 shows as "2.0".
                                Model.BtnUtility.TextBoxDataUpdate(textBoxDeltaVolt4, (value / 1000).ToString("f1"));
                                break;
                            case "DFT温差过大一级值":
                            case "DFTAlarm value":
                                // The temperature-difference levels are passed through unchanged.
                                // Only their delay entry is divided.
                                Model.BtnUtility.TextBoxDataUpdate(textBoxDeltaTemp1, keyValue[1]);
                                break;
                            case "DFT温差过大二级值":
                            case "DFTProtection value":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxDeltaTemp2, keyValue[1]);
                                break;
                            case "DFT温差过大三级值":
                            case "DFTProtection value2":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxDeltaTemp3, keyValue[1]);
                                break;
                            case "DFT温差过大二级延时":
                            case "DFTProtection delay value":
                                Model.BtnUtility.ConvertTextBox(keyValue[1], out value, 0, 65535);
                                Model.BtnUtility.TextBoxDataUpdate(textBoxDeltaTemp4, (value / 1000).ToString("f1"));
                                break;
                            case "MTHMOS高温一级值":
                            case "MTHAlarm value":
                                // The MOS high-temperature levels are forwarded as raw text. The
                                // level-three Chinese label here carries an extra word that the
                                // other groups lack, so the match depends on that exact spelling.
                                Model.BtnUtility.TextBoxDataUpdate(textBoxMosTHigh1, keyValue[1]);
                                break;
                            case "MTHMOS高温二级值":
                            case "MTHProtection value":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxMosTHigh2, keyValue[1]);
                                break;
                            case "MTHMOS高温三级保护值":
                            case "MTHProtection value2":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxMosTHigh3, keyValue[1]);
                                break;
                            case "MTHMOS高温二级延时":
                            case "MTHProtection delay value":
                                Model.BtnUtility.ConvertTextBox(keyValue[1], out value, 0, 65535);
                                Model.BtnUtility.TextBoxDataUpdate(textBoxMosTHigh4, (value / 1000).ToString("f1"));
                                break;
                            case "SLSOC过低一级值":
                            case "SLAlarm value":
                                // The low-SOC levels are forwarded as raw text, with no percentage
                                // scaling in this method.
                                Model.BtnUtility.TextBoxDataUpdate(textBoxSocLow1, keyValue[1]);
                                break;
                            case "SLSOC过低二级值":
                            case "SLProtection value":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxSocLow2, keyValue[1]);
                                break;
                            case "SLSOC过低三级值":
                            case "SLProtection value2":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxSocLow3, keyValue[1]);
                                break;
                            case "SLSOC过低二级延时":
                            case "SLProtection delay value":
                                // The low-SOC delay gets the same 0..65535 parse and division by
                                // 1000 as the other delays. The missing spaces in the argument
                                // list make no difference.
                                Model.BtnUtility.ConvertTextBox(keyValue[1], out value,0,65535);
                                Model.BtnUtility.TextBoxDataUpdate(textBoxSocLow4, (value/1000).ToString("f1"));
                                break;
                            case "COT充电高温一级值":
                            case "COTAlarm value":
                                // The charge high-temperature levels are forwarded unchanged. The
                                // three charge and discharge temperature groups below follow the
                                // same pattern: three raw levels, then one scaled delay.
                                Model.BtnUtility.TextBoxDataUpdate(textBoxChgTempHigh1, keyValue[1]);
                                break;
                            case "COT充电高温二级值":
                            case "COTProtection value":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxChgTempHigh2, keyValue[1]);
                                break;
                            case "COT充电高温三级值":
                            case "COTProtection value2":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxChgTempHigh3, keyValue[1]);
                                break;
                            case "COT充电高温二级延时":
                            case "COTProtection delay value":
                                Model.BtnUtility.ConvertTextBox(keyValue[1], out value, 0, 65535);
                                Model.BtnUtility.TextBoxDataUpdate(textBoxChgTempHigh4, (value / 1000).ToString("f1"));
                                break;
                            case "CUT充电低温一级值":
                            case "CUTAlarm value":
                                // The charge low-temperature levels, possibly negative in the
                                // file, are passed as text here. Any handling of the sign happens
                                // inside TextBoxDataUpdate, not in this method.
                                Model.BtnUtility.TextBoxDataUpdate(textBoxChgTempLow1, keyValue[1]);
                                break;
                            case "CUT充电低温二级值":
                            case "CUTProtection value":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxChgTempLow2, keyValue[1]);
                                break;
                            case "CUT充电低温三级值":
                            case "CUTProtection value2":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxChgTempLow3, keyValue[1]);
                                break;
                            case "CUT充电低温二级延时":
                            case "CUTProtection delay value":
                                Model.BtnUtility.ConvertTextBox(keyValue[1], out value, 0,65535);
                                // The charge low-temperature delay is divided by 1000 and shown
                                // with one decimal, so 10000 becomes "10.0".
                                Model.BtnUtility.TextBoxDataUpdate(textBoxChgTempLow4, (value / 1000).ToString("f1"));
                                break;
                            case "DOT放电高温一级值":
                            case "DOTAlarm value":
                                // The discharge high-temperature levels are forwarded as raw text,
                                // like the charge temperature groups.
                                Model.BtnUtility.TextBoxDataUpdate(textBoxDsgTempHigh1, keyValue[1]);
                                break;
                            case "DOT放电高温二级值":
                            case "DOTProtection value":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxDsgTempHigh2, keyValue[1]);
                                break;
                            case "DOT放电高温三级值":
                            case "DOTProtection value2":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxDsgTempHigh3, keyValue[1]);
                                break;
                            case "DOT放电高温二级延时":
                            case "DOTProtection delay value":
                                Model.BtnUtility.ConvertTextBox(keyValue[1], out value, 0, 65535);
                                Model.BtnUtility.TextBoxDataUpdate(textBoxDsgTempHigh4, (value / 1000).ToString("f1"));
                                break;
                            case "DUT放电低温一级值":
                            case "DUTAlarm value":
                                // The discharge low-temperature levels are likewise passed through
                                // unchanged.
                                Model.BtnUtility.TextBoxDataUpdate(textBoxDsgTempLow1, keyValue[1]);
                                break;
                            case "DUT放电低温二级值":
                            case "DUTProtection value":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxDsgTempLow2, keyValue[1]);
                                break;
                            case "DUT放电低温三级值":
                            case "DUTProtection value2":
                                Model.BtnUtility.TextBoxDataUpdate(textBoxDsgTempLow3, keyValue[1]);
                                break;
                            case "DUT放电低温二级延时":
                            case "DUTProtection delay value":
                                Model.BtnUtility.ConvertTextBox(keyValue[1], out value, 0, 65535);
                                // This last delay follows the shared rule of dividing by 1000 and
                                // showing one decimal. Once the loop ends, every recognised line
                                // has been applied in file order, and nothing is returned to the
                                // caller.
                                Model.BtnUtility.TextBoxDataUpdate(textBoxDsgTempLow4, (value / 1000).ToString("f1"));
                                break;
                        }
                    }
                }
            }
        }
    }
}
