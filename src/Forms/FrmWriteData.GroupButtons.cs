using System;
using System.Windows.Forms;

namespace SyneTia.Forms
{
    public partial class FrmWriteData : Form
    {
        /// <summary>
        /// Selecting this preset sets type index 2 before the cell-count check, so the type changes
        /// even when the count is unsupported or the user cancels.
        /// </summary>
        private void btnBatType3_Click(object sender, EventArgs e)
        {
            this.UpdateBatTypeSt(2);
            // The one-click preset is offered only when the series cell count is at least 6. Below
            // that, only the message is shown.
            if (ViewModel.vmStaticData.vmVoltNum >= 6)
            {
                string text;
                string text2;
                if (ViewModel.vmStaticData.CheckLangIsChinese())
                {
                    text = "一键修改电池类型";
                    text2 = "电池类型改成钛酸锂。是否一键设置钛酸锂保护参数？";
                }
                else
                {
                    text = "Modify battery type with one click";
                    text2 = "Change battery type to Lithium Titanate.Whether to set Lithium Titanate protection parameters with one click?";
                }
                // Only OK applies the preset. Cancel keeps the type change from above but leaves
                // every parameter as it was.
                if (MessageBox.Show(text2, text, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    Console.WriteLine("================》选择了一键设置钛酸锂");
                    // The order matters: type-specific values are applied first, then the
                    // defaults, then OneClickSet runs with both in place.
                    this.OneClickSetParameter(this.BatType);
                    this.OneClickSetDefaultParamter();
                    this.OneClickSet();
                    // This is set only after a confirmed preset, which marks the whole
                    // configuration as changed by one click.
                    this.ConfigAllFlag = true;
                    return;
                }
            }
            else
            {
                string text3;
                string text4;
                if (ViewModel.vmStaticData.CheckLangIsChinese())
                {
                    text3 = "一键修改电池类型";
                    text4 = "不支持 " + ViewModel.vmStaticData.vmVoltNum.ToString() + " 串钛酸锂电池";
                }
                else
                {
                    text3 = "Modify battery type with one click";
                    text4 = "Does not support " + ViewModel.vmStaticData.vmVoltNum.ToString() + " strings of Lithium Titanate";
                }
                // The button result is ignored here. Either choice just closes the notice.
                MessageBox.Show(text4, text3, MessageBoxButtons.OKCancel);
            }
        }


        private void btnDefault_Click(object sender, EventArgs e)
        {
            this.FrmWriteData_DefaultConfig();
        }

        private void btnLoadConfig_Click(object sender, EventArgs e)
        {
            // The message below is posted whether or not a file was chosen, because nothing from
            // the dialog is checked.
            ViewModel.vmUtility.LoadFileDialog(); // 加载文件
            // PostMessage returns at once, so the parent form handles this message after this
            // handler has finished.
            ViewModel.Win32API.PostMessage(this.m_FatherFrm.Handle, 12273, 0, 0);
        }

        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            // Saving is left entirely to the parent form, which gets the message asynchronously
            // through PostMessage.
            ViewModel.Win32API.PostMessage(this.m_FatherFrm.Handle, 12272, 0, 0);
        }

        private void btnConfigAll_Click(object sender, EventArgs e)
        {
            this.FrmWriteData_ConfigAllParam();
        }


        /// <summary>
        /// Each group handler follows the same pattern: mark the group as pending (2), clear its
        /// wait counter, run every write, and mark the group failed (0) if any write returned 0.
        /// Every write runs even after an earlier one fails, because the results are only checked
        /// at the end. This handler never sets a success state.
        /// </summary>
        private void btnSetParam1_ClickEvent(ushort TimeOut)
        {
            this.btnSetParam1_Result(2);
            // The wait counter is cleared before any write so that counts from an earlier run do
            // not carry over.
            this.WaitPatchSetParam1 = 0;
            int num = this.btnEvent_SetBalSwitchBit(TimeOut);
            int num2 = this.btnEvent_SetBalCurrent(TimeOut);
            int num3 = this.btnEvent_SetBalStartVolt(TimeOut);
            int num4 = this.btnEvent_SetBalDeltaVolt(TimeOut);
            // One failed write is enough to mark the whole group as failed.
            if (num == 0 || num2 == 0 || num3 == 0 || num4 == 0)
            {
                this.btnSetParam1_Result(0);
            }
        }

        private void btnSetParam1_Click(object sender, EventArgs e)
        {
            // Every group button passes the same timeout of 1000 to each write in its group.
            this.btnSetParam1_ClickEvent(1000);
        }

        private void btnSetParam2_ClickEvent(ushort TimeOut)
        {
            this.btnSetParam2_Result(2);
            this.WaitPatchSetParam2 = 0;
            int num = this.btnEvent_SetChgTotalAh(TimeOut);
            int num2 = this.btnEvent_SetDsgTotalAh(TimeOut);
            int num3 = this.btnEvent_SetShortCircuitValue(TimeOut);
            int num4 = this.btnEvent_SetSamplingRes(TimeOut);
            if (num == 0 || num2 == 0 || num3 == 0 || num4 == 0)
            {
                this.btnSetParam2_Result(0);
            }
        }

        private void btnSetParam2_Click(object sender, EventArgs e)
        {
            this.btnSetParam2_ClickEvent(1000);
        }

        private void btnSetParam3_ClickEvent(ushort TimeOut)
        {
            this.btnSetParam3_Result(2);
            this.WaitPatchSetParam3 = 0;
            int num = this.btnEvent_SetRatedCap(TimeOut);
            int num2 = this.btnEvent_SetActCap(TimeOut);
            int num3 = this.btnEvent_SetBatType(TimeOut);
            if (num == 0 || num2 == 0 || num3 == 0)
            {
                this.btnSetParam3_Result(0);
            }
        }

        private void btnSetParam3_Click(object sender, EventArgs e)
        {
            this.btnSetParam3_ClickEvent(1000);
        }

        private void btnSetParam4_ClickEvent(ushort TimeOut)
        {
            this.btnSetParam4_Result(2);
            this.WaitPatchSetParam4 = 0;
            int num = this.btnEvent_SetNtcNum(TimeOut);
            int num2 = this.btnEvent_SetHdVer(TimeOut);
            if (num == 0 || num2 == 0)
            {
                this.btnSetParam4_Result(0);
            }
        }

        private void btnSetParam4_Click(object sender, EventArgs e)
        {
            this.btnSetParam4_ClickEvent(1000);
        }

        private void btnSetParam5_ClickEvent(ushort TimeOut)
        {
            this.btnSetParam5_Result(2);
            this.WaitPatchSetParam5 = 0;
            int num = this.btnEvent_SetDriftCur(TimeOut);
            int num2 = this.btnEvent_SetMakeDate(TimeOut);
            int num3 = this.btnEvent_SetSleepTime(TimeOut);
            if (num == 0 || num2 == 0 || num3 == 0)
            {
                this.btnSetParam5_Result(0);
            }
        }

        private void btnSetParam5_Click(object sender, EventArgs e)
        {
            this.btnSetParam5_ClickEvent(1000);
        }

        private void btnSetParam6_ClickEvent(ushort TimeOut)
        {
            // The pending state is shown before any write is attempted.
            this.btnSetParam6_Result(2);
            this.WaitPatchSetParam6 = 0;
            int num = this.btnEvent_SetSoc(TimeOut);
            // The RTC write result is discarded, so a failed clock write never marks this group as
            // failed.
            this.btnEvent_SetRtc(TimeOut);
            int num2 = this.btnEvent_SetBatCode(TimeOut);
            int num3 = this.btnEvent_SetSnCode(TimeOut);
            int num4 = this.btnEvent_SetIpAddress(TimeOut);
            // Only the SOC, battery code, SN code and IP address writes decide whether this group
            // fails.
            if (num == 0 || num2 == 0 || num3 == 0 || num4 == 0)
            {
                this.btnSetParam6_Result(0);
            }
        }

        private void btnSetParam6_Click(object sender, EventArgs e)
        {
            this.btnSetParam6_ClickEvent(1000);
        }

        private void btnSetPro1_ClickEvent(ushort TimeOut)
        {
            // These are the cell voltage protection levels: four high and four low, each written
            // separately.
            this.btnSetPro1_Result(2);
            this.WaitPatchSetPro1 = 0;
            int num = this.btnEvent_SetCellVoltHigh1(TimeOut);
            int num2 = this.btnEvent_SetCellVoltHigh2(TimeOut);
            int num3 = this.btnEvent_SetCellVoltHigh3(TimeOut);
            int num4 = this.btnEvent_SetCellVoltHigh4(TimeOut);
            int num5 = this.btnEvent_SetCellVoltLow1(TimeOut);
            int num6 = this.btnEvent_SetCellVoltLow2(TimeOut);
            int num7 = this.btnEvent_SetCellVoltLow3(TimeOut);
            int num8 = this.btnEvent_SetCellVoltLow4(TimeOut);
            // All eight results are checked, so a failure in any level marks the group as failed.
            if (num == 0 || num2 == 0 || num3 == 0 || num4 == 0 || num5 == 0 || num6 == 0 || num7 == 0 || num8 == 0)
            {
                this.btnSetPro1_Result(0);
            }
        }

        private void btnSetPro1_Click(object sender, EventArgs e)
        {
            this.btnSetPro1_ClickEvent(1000);
        }

        private void btnSetPro2_ClickEvent(ushort TimeOut)
        {
            // These are the pack total voltage levels, four high and four low, handled like the
            // cell group.
            this.btnSetPro2_Result(2);
            this.WaitPatchSetPro2 = 0;
            int num = this.btnEvent_SetSumVoltHigh1(TimeOut);
            int num2 = this.btnEvent_SetSumVoltHigh2(TimeOut);
            int num3 = this.btnEvent_SetSumVoltHigh3(TimeOut);
            int num4 = this.btnEvent_SetSumVoltHigh4(TimeOut);
            int num5 = this.btnEvent_SetSumVoltLow1(TimeOut);
            int num6 = this.btnEvent_SetSumVoltLow2(TimeOut);
            int num7 = this.btnEvent_SetSumVoltLow3(TimeOut);
            int num8 = this.btnEvent_SetSumVoltLow4(TimeOut);
            if (num == 0 || num2 == 0 || num3 == 0 || num4 == 0 || num5 == 0 || num6 == 0 || num7 == 0 || num8 == 0)
            {
                this.btnSetPro2_Result(0);
            }
        }

        private void btnSetPro2_Click(object sender, EventArgs e)
        {
            this.btnSetPro2_ClickEvent(1000);
        }

        private void btnSetPro3_ClickEvent(ushort TimeOut)
        {
            // This group has five discharge current levels against four charge levels, so nine
            // results are checked below.
            this.btnSetPro3_Result(2);
            this.WaitPatchSetPro3 = 0;
            int num = this.btnEvent_SetChgCurHigh1(TimeOut);
            int num2 = this.btnEvent_SetChgCurHigh2(TimeOut);
            int num3 = this.btnEvent_SetChgCurHigh3(TimeOut);
            int num4 = this.btnEvent_SetChgCurHigh4(TimeOut);
            int num5 = this.btnEvent_SetDsgCurHigh1(TimeOut);
            int num6 = this.btnEvent_SetDsgCurHigh2(TimeOut);
            int num7 = this.btnEvent_SetDsgCurHigh3(TimeOut);
            int num8 = this.btnEvent_SetDsgCurHigh4(TimeOut);
            int num9 = this.btnEvent_SetDsgCurHigh5(TimeOut);
            // Nine results are checked, so a failure in the fifth discharge level also marks the
            // group as failed.
            if (num == 0 || num2 == 0 || num3 == 0 || num4 == 0 || num5 == 0 || num6 == 0 || num7 == 0 || num8 == 0 || num9 == 0)
            {
                this.btnSetPro3_Result(0);
            }
        }

        private void btnSetPro3_Click(object sender, EventArgs e)
        {
            this.btnSetPro3_ClickEvent(1000);
        }

        private void btnSetPro4_ClickEvent(ushort TimeOut)
        {
            // Voltage difference and temperature difference levels share this group, so a failure
            // in either set marks all of it failed.
            this.btnSetPro4_Result(2);
            this.WaitPatchSetPro4 = 0;
            int num = this.btnEvent_SetDeltaVolt1(TimeOut);
            int num2 = this.btnEvent_SetDeltaVolt2(TimeOut);
            int num3 = this.btnEvent_SetDeltaVolt3(TimeOut);
            int num4 = this.btnEvent_SetDeltaVolt4(TimeOut);
            int num5 = this.btnEvent_SetDeltaTemp1(TimeOut);
            int num6 = this.btnEvent_SetDeltaTemp2(TimeOut);
            int num7 = this.btnEvent_SetDeltaTemp3(TimeOut);
            int num8 = this.btnEvent_SetDeltaTemp4(TimeOut);
            if (num == 0 || num2 == 0 || num3 == 0 || num4 == 0 || num5 == 0 || num6 == 0 || num7 == 0 || num8 == 0)
            {
                this.btnSetPro4_Result(0);
            }
        }

        private void btnSetPro4_Click(object sender, EventArgs e)
        {
            this.btnSetPro4_ClickEvent(1000);
        }

        private void btnSetPro5_ClickEvent(ushort TimeOut)
        {
            // MOS temperature and low-SOC levels share this group and one result state.
            this.btnSetPro5_Result(2);
            this.WaitPatchSetPro5 = 0;
            int num = this.btnEvent_SetMosTHigh1(TimeOut);
            int num2 = this.btnEvent_SetMosTHigh2(TimeOut);
            int num3 = this.btnEvent_SetMosTHigh3(TimeOut);
            int num4 = this.btnEvent_SetMosTHigh4(TimeOut);
            int num5 = this.btnEvent_SetSocLow1(TimeOut);
            int num6 = this.btnEvent_SetSocLow2(TimeOut);
            int num7 = this.btnEvent_SetSocLow3(TimeOut);
            int num8 = this.btnEvent_SetSocLow4(TimeOut);
            if (num == 0 || num2 == 0 || num3 == 0 || num4 == 0 || num5 == 0 || num6 == 0 || num7 == 0 || num8 == 0)
            {
                this.btnSetPro5_Result(0);
            }
        }

        private void btnSetPro5_Click(object sender, EventArgs e)
        {
            this.btnSetPro5_ClickEvent(1000);
        }

        private void btnSetPro6_ClickEvent(ushort TimeOut)
        {
            // These are the charge temperature high and low levels, four each.
            this.btnSetPro6_Result(2);
            this.WaitPatchSetPro6 = 0;
            int num = this.btnEvent_SetChgTHigh1(TimeOut);
            int num2 = this.btnEvent_SetChgTHigh2(TimeOut);
            int num3 = this.btnEvent_SetChgTHigh3(TimeOut);
            int num4 = this.btnEvent_SetChgTHigh4(TimeOut);
            int num5 = this.btnEvent_SetChgTLow1(TimeOut);
            int num6 = this.btnEvent_SetChgTLow2(TimeOut);
            int num7 = this.btnEvent_SetChgTLow3(TimeOut);
            int num8 = this.btnEvent_SetChgTLow4(TimeOut);
            if (num == 0 || num2 == 0 || num3 == 0 || num4 == 0 || num5 == 0 || num6 == 0 || num7 == 0 || num8 == 0)
            {
                this.btnSetPro6_Result(0);
            }
        }

        private void btnSetPro6_Click(object sender, EventArgs e)
        {
            this.btnSetPro6_ClickEvent(1000);
        }

        private void btnSetPro7_ClickEvent(ushort TimeOut)
        {
            // These are the discharge temperature high and low levels, four each.
            this.btnSetPro7_Result(2);
            this.WaitPatchSetPro7 = 0;
            int num = this.btnEvent_SetDsgTHigh1(TimeOut);
            int num2 = this.btnEvent_SetDsgTHigh2(TimeOut);
            int num3 = this.btnEvent_SetDsgTHigh3(TimeOut);
            int num4 = this.btnEvent_SetDsgTHigh4(TimeOut);
            int num5 = this.btnEvent_SetDsgTLow1(TimeOut);
            int num6 = this.btnEvent_SetDsgTLow2(TimeOut);
            int num7 = this.btnEvent_SetDsgTLow3(TimeOut);
            int num8 = this.btnEvent_SetDsgTLow4(TimeOut);
            if (num == 0 || num2 == 0 || num3 == 0 || num4 == 0 || num5 == 0 || num6 == 0 || num7 == 0 || num8 == 0)
            {
                this.btnSetPro7_Result(0);
            }
        }

        private void btnSetPro7_Click(object sender, EventArgs e)
        {
            this.btnSetPro7_ClickEvent(1000);
        }

        /// <summary>
        /// Components are released only on an explicit dispose, not during finalization, and the
        /// base form is always disposed after them.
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
