/*
 * Button handlers for a form that writes grouped parameter values and protection thresholds to a
 * device. Each group has a Click handler that passes a timeout of 1000 to a matching _ClickEvent
 * method. That method first reports 2 through the group's _Result method and clears the group's
 * WaitPatch field, then calls that group's btnEvent_Set* methods in a fixed order. If any of those
 * calls returned 0, it reports 0 through the same _Result method. The remaining handlers offer a
 * one-click preset for battery type, restore or apply all settings, hand load and save to the
 * parent form through posted messages, and release components on dispose.
 */
using System;
using System.Windows.Forms;

namespace SyneTia.Forms
{
    public partial class FrmWriteData : Form
    {
        /// <summary>
        /// Sets the battery-type state to 2 before checking the cell count, so the state changes
        /// even when the count is refused below. The one-click preset is offered only when
        /// vmVoltNum is 6 or more. For example, 4 takes the else branch and shows "Does not support
        /// 4 strings of Lithium Titanate", while 6 shows the OK/Cancel prompt.
        /// </summary>
        private void btnBatType3_Click(object sender, EventArgs e)
        {
            this.UpdateBatTypeSt(2);
            if (ViewModel.vmStaticData.vmVoltNum >= 6)
            {
                string caption;
                string message;
                // The caption and message are chosen by the UI language; both branches fill the
                // same two locals, so the dialog call below is shared.
                if (ViewModel.vmStaticData.CheckLangIsChinese())
                {
                    caption = "一键修改电池类型";
                    message = "电池类型改成钛酸锂。是否一键设置钛酸锂保护参数？";
                }
                else
                {
                    caption = "Modify battery type with one click";
                    message = "Change battery type to Lithium Titanate.Whether to set Lithium Titanate protection parameters with one click?";
                }
                // The preset runs only on OK; on Cancel nothing after UpdateBatTypeSt(2) happens
                // and ConfigAllFlag keeps its previous value.
                if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    Console.WriteLine("================》选择了一键设置钛酸锂");
                    // The order matters: parameters for the current BatType are applied first,
                    // then OneClickSetDefaultParamter, then OneClickSet. ConfigAllFlag is set to
                    // true only after all three calls have returned.
                    this.OneClickSetParameter(this.BatType);
                    this.OneClickSetDefaultParamter();
                    this.OneClickSet();
                    this.ConfigAllFlag = true;
                }
            }
            else
            {
                string caption;
                string message;
                if (ViewModel.vmStaticData.CheckLangIsChinese())
                {
                    caption = "一键修改电池类型";
                    message = "不支持 " + ViewModel.vmStaticData.vmVoltNum.ToString() + " 串钛酸锂电池";
                }
                else
                {
                    caption = "Modify battery type with one click";
                    message = "Does not support " + ViewModel.vmStaticData.vmVoltNum.ToString() + " strings of Lithium Titanate";
                }
                // The dialog's result is ignored here; OK and Cancel both just close the notice.
                MessageBox.Show(message, caption, MessageBoxButtons.OKCancel);
            }
        }


        /// <summary>
        /// Delegates entirely to FrmWriteData_DefaultConfig; this handler adds no checks of its
        /// own.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            this.FrmWriteData_DefaultConfig();
        }

        private void btnLoadConfig_Click(object sender, EventArgs e)
        {
            // The file dialog runs to completion before the message is posted, and its outcome is
            // not inspected. The parent therefore receives 0x2FF1 whether or not a file was
            // chosen.
            ViewModel.vmUtility.LoadFileDialog(); // 加载文件
            // m_FatherFrm must be set and have a window handle, because its Handle is read on
            // every click. Both message parameters are 0, so the parent's handler can tell the
            // requests apart only by the message number.
            ViewModel.Win32API.PostMessage(this.m_FatherFrm.Handle, 0x2FF1, 0, 0);
        }

        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            // Saving is not done here. The request goes to the parent form as message 0x2FF0 with
            // zero parameters, unlike loading, which opens a dialog first.
            ViewModel.Win32API.PostMessage(this.m_FatherFrm.Handle, 0x2FF0, 0, 0);
        }

        /// <summary>
        /// Delegates entirely to FrmWriteData_ConfigAllParam.
        /// </summary>
        private void btnConfigAll_Click(object sender, EventArgs e)
        {
            this.FrmWriteData_ConfigAllParam();
        }


        /// <summary>
        /// The pattern shared by every _ClickEvent method: report 2, clear the WaitPatch field, and
        /// run each setter with the same TimeOut. Each result is stored in a local before any
        /// check, so every setter runs even when an earlier one returns 0. For example, if
        /// SetBalCurrent returns 0, the start and delta voltage setters still run, and then 0 is
        /// reported.
        /// </summary>
        private void btnSetParam1_ClickEvent(ushort TimeOut)
        {
            this.btnSetParam1_Result(2);
            this.WaitPatchSetParam1 = 0;
            int balSwitchBit = this.btnEvent_SetBalSwitchBit(TimeOut);
            int balCurrent = this.btnEvent_SetBalCurrent(TimeOut);
            int balStartVolt = this.btnEvent_SetBalStartVolt(TimeOut);
            int balDeltaVolt = this.btnEvent_SetBalDeltaVolt(TimeOut);
            // A single zero among the four results is enough to report 0. If none is zero, the 2
            // reported at the start is not changed by this method.
            if (balSwitchBit == 0 || balCurrent == 0 || balStartVolt == 0 || balDeltaVolt == 0)
            {
                this.btnSetParam1_Result(0);
            }
        }

        private void btnSetParam1_Click(object sender, EventArgs e)
        {
            // TimeOut is a ushort, so the 1000 passed by every Click handler is well within its
            // range of 0 to 65535.
            this.btnSetParam1_ClickEvent(1000);
        }

        /// <summary>
        /// Same pattern for the charge and discharge totals, short-circuit value and sampling
        /// resistor, written in that order.
        /// </summary>
        private void btnSetParam2_ClickEvent(ushort TimeOut)
        {
            this.btnSetParam2_Result(2);
            this.WaitPatchSetParam2 = 0;
            int chgTotalAh = this.btnEvent_SetChgTotalAh(TimeOut);
            int dsgTotalAh = this.btnEvent_SetDsgTotalAh(TimeOut);
            int shortCircuitValue = this.btnEvent_SetShortCircuitValue(TimeOut);
            int samplingRes = this.btnEvent_SetSamplingRes(TimeOut);
            if (chgTotalAh == 0 || dsgTotalAh == 0 || shortCircuitValue == 0 || samplingRes == 0)
            {
                this.btnSetParam2_Result(0);
            }
        }

        private void btnSetParam2_Click(object sender, EventArgs e)
        {
            this.btnSetParam2_ClickEvent(1000);
        }

        /// <summary>
        /// Same pattern with three setters. Rated capacity is written before actual capacity, and
        /// battery type is written last.
        /// </summary>
        private void btnSetParam3_ClickEvent(ushort TimeOut)
        {
            this.btnSetParam3_Result(2);
            this.WaitPatchSetParam3 = 0;
            int ratedCap = this.btnEvent_SetRatedCap(TimeOut);
            int actCap = this.btnEvent_SetActCap(TimeOut);
            int batType = this.btnEvent_SetBatType(TimeOut);
            if (ratedCap == 0 || actCap == 0 || batType == 0)
            {
                this.btnSetParam3_Result(0);
            }
        }

        private void btnSetParam3_Click(object sender, EventArgs e)
        {
            this.btnSetParam3_ClickEvent(1000);
        }

        /// <summary>
        /// Same pattern with two setters; either returning 0 reports 0.
        /// </summary>
        private void btnSetParam4_ClickEvent(ushort TimeOut)
        {
            this.btnSetParam4_Result(2);
            this.WaitPatchSetParam4 = 0;
            int ntcNum = this.btnEvent_SetNtcNum(TimeOut);
            int hdVer = this.btnEvent_SetHdVer(TimeOut);
            if (ntcNum == 0 || hdVer == 0)
            {
                this.btnSetParam4_Result(0);
            }
        }

        private void btnSetParam4_Click(object sender, EventArgs e)
        {
            this.btnSetParam4_ClickEvent(1000);
        }

        /// <summary>
        /// Same pattern for drift current, manufacture date and sleep time, written in that order.
        /// </summary>
        private void btnSetParam5_ClickEvent(ushort TimeOut)
        {
            this.btnSetParam5_Result(2);
            this.WaitPatchSetParam5 = 0;
            int driftCur = this.btnEvent_SetDriftCur(TimeOut);
            int makeDate = this.btnEvent_SetMakeDate(TimeOut);
            int sleepTime = this.btnEvent_SetSleepTime(TimeOut);
            if (driftCur == 0 || makeDate == 0 || sleepTime == 0)
            {
                this.btnSetParam5_Result(0);
            }
        }

        private void btnSetParam5_Click(object sender, EventArgs e)
        {
            this.btnSetParam5_ClickEvent(1000);
        }

        /// <summary>
        /// Same pattern, except that the RTC setter's return value is not kept. Only the SOC,
        /// battery code, SN code and IP address results can cause a 0 to be reported.
        /// </summary>
        private void btnSetParam6_ClickEvent(ushort TimeOut)
        {
            this.btnSetParam6_Result(2);
            this.WaitPatchSetParam6 = 0;
            int soc = this.btnEvent_SetSoc(TimeOut);
            // This call still runs between the SOC and battery-code writes, so the order of writes
            // is unchanged even though its result is not checked.
            this.btnEvent_SetRtc(TimeOut);
            int batCode = this.btnEvent_SetBatCode(TimeOut);
            int snCode = this.btnEvent_SetSnCode(TimeOut);
            int ipAddress = this.btnEvent_SetIpAddress(TimeOut);
            if (soc == 0 || batCode == 0 || snCode == 0 || ipAddress == 0)
            {
                this.btnSetParam6_Result(0);
            }
        }

        private void btnSetParam6_Click(object sender, EventArgs e)
        {
            this.btnSetParam6_ClickEvent(1000);
        }

        /// <summary>
        /// Same pattern for cell-voltage limits: the four high levels first, then the four low
        /// levels, giving eight setters and eight checks.
        /// </summary>
        private void btnSetPro1_ClickEvent(ushort TimeOut)
        {
            this.btnSetPro1_Result(2);
            this.WaitPatchSetPro1 = 0;
            int cellVoltHigh1 = this.btnEvent_SetCellVoltHigh1(TimeOut);
            int cellVoltHigh2 = this.btnEvent_SetCellVoltHigh2(TimeOut);
            int cellVoltHigh3 = this.btnEvent_SetCellVoltHigh3(TimeOut);
            int cellVoltHigh4 = this.btnEvent_SetCellVoltHigh4(TimeOut);
            int cellVoltLow1 = this.btnEvent_SetCellVoltLow1(TimeOut);
            int cellVoltLow2 = this.btnEvent_SetCellVoltLow2(TimeOut);
            int cellVoltLow3 = this.btnEvent_SetCellVoltLow3(TimeOut);
            int cellVoltLow4 = this.btnEvent_SetCellVoltLow4(TimeOut);
            if (cellVoltHigh1 == 0 || cellVoltHigh2 == 0 || cellVoltHigh3 == 0 || cellVoltHigh4 == 0 || cellVoltLow1 == 0 || cellVoltLow2 == 0 || cellVoltLow3 == 0 || cellVoltLow4 == 0)
            {
                this.btnSetPro1_Result(0);
            }
        }

        private void btnSetPro1_Click(object sender, EventArgs e)
        {
            this.btnSetPro1_ClickEvent(1000);
        }

        /// <summary>
        /// Same pattern for total-voltage limits: the four high levels first, then the four low
        /// levels.
        /// </summary>
        private void btnSetPro2_ClickEvent(ushort TimeOut)
        {
            this.btnSetPro2_Result(2);
            this.WaitPatchSetPro2 = 0;
            int sumVoltHigh1 = this.btnEvent_SetSumVoltHigh1(TimeOut);
            int sumVoltHigh2 = this.btnEvent_SetSumVoltHigh2(TimeOut);
            int sumVoltHigh3 = this.btnEvent_SetSumVoltHigh3(TimeOut);
            int sumVoltHigh4 = this.btnEvent_SetSumVoltHigh4(TimeOut);
            int sumVoltLow1 = this.btnEvent_SetSumVoltLow1(TimeOut);
            int sumVoltLow2 = this.btnEvent_SetSumVoltLow2(TimeOut);
            int sumVoltLow3 = this.btnEvent_SetSumVoltLow3(TimeOut);
            int sumVoltLow4 = this.btnEvent_SetSumVoltLow4(TimeOut);
            if (sumVoltHigh1 == 0 || sumVoltHigh2 == 0 || sumVoltHigh3 == 0 || sumVoltHigh4 == 0 || sumVoltLow1 == 0 || sumVoltLow2 == 0 || sumVoltLow3 == 0 || sumVoltLow4 == 0)
            {
                this.btnSetPro2_Result(0);
            }
        }

        private void btnSetPro2_Click(object sender, EventArgs e)
        {
            this.btnSetPro2_ClickEvent(1000);
        }

        /// <summary>
        /// Same pattern with nine setters: four charge-current levels followed by five
        /// discharge-current levels. This is the only protection group with an uneven split.
        /// </summary>
        private void btnSetPro3_ClickEvent(ushort TimeOut)
        {
            this.btnSetPro3_Result(2);
            this.WaitPatchSetPro3 = 0;
            int chgCurHigh1 = this.btnEvent_SetChgCurHigh1(TimeOut);
            int chgCurHigh2 = this.btnEvent_SetChgCurHigh2(TimeOut);
            int chgCurHigh3 = this.btnEvent_SetChgCurHigh3(TimeOut);
            int chgCurHigh4 = this.btnEvent_SetChgCurHigh4(TimeOut);
            int dsgCurHigh1 = this.btnEvent_SetDsgCurHigh1(TimeOut);
            int dsgCurHigh2 = this.btnEvent_SetDsgCurHigh2(TimeOut);
            int dsgCurHigh3 = this.btnEvent_SetDsgCurHigh3(TimeOut);
            int dsgCurHigh4 = this.btnEvent_SetDsgCurHigh4(TimeOut);
            int dsgCurHigh5 = this.btnEvent_SetDsgCurHigh5(TimeOut);
            if (chgCurHigh1 == 0 || chgCurHigh2 == 0 || chgCurHigh3 == 0 || chgCurHigh4 == 0 || dsgCurHigh1 == 0 || dsgCurHigh2 == 0 || dsgCurHigh3 == 0 || dsgCurHigh4 == 0 || dsgCurHigh5 == 0)
            {
                this.btnSetPro3_Result(0);
            }
        }

        private void btnSetPro3_Click(object sender, EventArgs e)
        {
            this.btnSetPro3_ClickEvent(1000);
        }

        /// <summary>
        /// Same pattern for the four voltage-difference levels, then the four
        /// temperature-difference levels.
        /// </summary>
        private void btnSetPro4_ClickEvent(ushort TimeOut)
        {
            this.btnSetPro4_Result(2);
            this.WaitPatchSetPro4 = 0;
            int deltaVolt1 = this.btnEvent_SetDeltaVolt1(TimeOut);
            int deltaVolt2 = this.btnEvent_SetDeltaVolt2(TimeOut);
            int deltaVolt3 = this.btnEvent_SetDeltaVolt3(TimeOut);
            int deltaVolt4 = this.btnEvent_SetDeltaVolt4(TimeOut);
            int deltaTemp1 = this.btnEvent_SetDeltaTemp1(TimeOut);
            int deltaTemp2 = this.btnEvent_SetDeltaTemp2(TimeOut);
            int deltaTemp3 = this.btnEvent_SetDeltaTemp3(TimeOut);
            int deltaTemp4 = this.btnEvent_SetDeltaTemp4(TimeOut);
            if (deltaVolt1 == 0 || deltaVolt2 == 0 || deltaVolt3 == 0 || deltaVolt4 == 0 || deltaTemp1 == 0 || deltaTemp2 == 0 || deltaTemp3 == 0 || deltaTemp4 == 0)
            {
                this.btnSetPro4_Result(0);
            }
        }

        private void btnSetPro4_Click(object sender, EventArgs e)
        {
            this.btnSetPro4_ClickEvent(1000);
        }

        /// <summary>
        /// Same pattern for the four MOS high-temperature levels, then the four low-SOC levels.
        /// </summary>
        private void btnSetPro5_ClickEvent(ushort TimeOut)
        {
            this.btnSetPro5_Result(2);
            this.WaitPatchSetPro5 = 0;
            int mosTHigh1 = this.btnEvent_SetMosTHigh1(TimeOut);
            int mosTHigh2 = this.btnEvent_SetMosTHigh2(TimeOut);
            int mosTHigh3 = this.btnEvent_SetMosTHigh3(TimeOut);
            int mosTHigh4 = this.btnEvent_SetMosTHigh4(TimeOut);
            int socLow1 = this.btnEvent_SetSocLow1(TimeOut);
            int socLow2 = this.btnEvent_SetSocLow2(TimeOut);
            int socLow3 = this.btnEvent_SetSocLow3(TimeOut);
            int socLow4 = this.btnEvent_SetSocLow4(TimeOut);
            if (mosTHigh1 == 0 || mosTHigh2 == 0 || mosTHigh3 == 0 || mosTHigh4 == 0 || socLow1 == 0 || socLow2 == 0 || socLow3 == 0 || socLow4 == 0)
            {
                this.btnSetPro5_Result(0);
            }
        }

        private void btnSetPro5_Click(object sender, EventArgs e)
        {
            this.btnSetPro5_ClickEvent(1000);
        }

        /// <summary>
        /// Same pattern for the four charge high-temperature levels, then the four charge
        /// low-temperature levels.
        /// </summary>
        private void btnSetPro6_ClickEvent(ushort TimeOut)
        {
            this.btnSetPro6_Result(2);
            this.WaitPatchSetPro6 = 0;
            int chgTHigh1 = this.btnEvent_SetChgTHigh1(TimeOut);
            int chgTHigh2 = this.btnEvent_SetChgTHigh2(TimeOut);
            int chgTHigh3 = this.btnEvent_SetChgTHigh3(TimeOut);
            int chgTHigh4 = this.btnEvent_SetChgTHigh4(TimeOut);
            int chgTLow1 = this.btnEvent_SetChgTLow1(TimeOut);
            int chgTLow2 = this.btnEvent_SetChgTLow2(TimeOut);
            int chgTLow3 = this.btnEvent_SetChgTLow3(TimeOut);
            int chgTLow4 = this.btnEvent_SetChgTLow4(TimeOut);
            if (chgTHigh1 == 0 || chgTHigh2 == 0 || chgTHigh3 == 0 || chgTHigh4 == 0 || chgTLow1 == 0 || chgTLow2 == 0 || chgTLow3 == 0 || chgTLow4 == 0)
            {
                this.btnSetPro6_Result(0);
            }
        }

        private void btnSetPro6_Click(object sender, EventArgs e)
        {
            this.btnSetPro6_ClickEvent(1000);
        }

        /// <summary>
        /// Same pattern for the four discharge high-temperature levels, then the four discharge
        /// low-temperature levels.
        /// </summary>
        private void btnSetPro7_ClickEvent(ushort TimeOut)
        {
            this.btnSetPro7_Result(2);
            this.WaitPatchSetPro7 = 0;
            int dsgTHigh1 = this.btnEvent_SetDsgTHigh1(TimeOut);
            int dsgTHigh2 = this.btnEvent_SetDsgTHigh2(TimeOut);
            int dsgTHigh3 = this.btnEvent_SetDsgTHigh3(TimeOut);
            int dsgTHigh4 = this.btnEvent_SetDsgTHigh4(TimeOut);
            int dsgTLow1 = this.btnEvent_SetDsgTLow1(TimeOut);
            int dsgTLow2 = this.btnEvent_SetDsgTLow2(TimeOut);
            int dsgTLow3 = this.btnEvent_SetDsgTLow3(TimeOut);
            int dsgTLow4 = this.btnEvent_SetDsgTLow4(TimeOut);
            if (dsgTHigh1 == 0 || dsgTHigh2 == 0 || dsgTHigh3 == 0 || dsgTHigh4 == 0 || dsgTLow1 == 0 || dsgTLow2 == 0 || dsgTLow3 == 0 || dsgTLow4 == 0)
            {
                this.btnSetPro7_Result(0);
            }
        }

        private void btnSetPro7_Click(object sender, EventArgs e)
        {
            this.btnSetPro7_ClickEvent(1000);
        }

        /// <summary>
        /// Standard dispose pattern: the components container is released only when disposing is
        /// true and the container exists. base.Dispose runs in every case so the form's own
        /// resources are always released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
