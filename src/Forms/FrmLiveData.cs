/*
 * Pushes live battery data from the static vmStaticData store onto the form's gauges, status
 * labels, 24 cell-voltage labels, four temperature labels and alarm list. Nothing is read from the
 * store on Load; every value arrives through the public Show methods, and FrmLiveData_Refresh
 * blanks the display again. The methods also share state through vmStaticData. ShowData_CellV
 * writes vmBatBalPosValue, which ShowCellV reads afterwards to choose the sign of the balance
 * current. ShowData_NewError keeps listBoxAlarm in step with the per-source levels stored in
 * FaultIndex, and FrmLiveData_Refresh resets those levels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SyneTia.Model;
using SyneTia.Properties;
using SyneTia.ViewModel;

namespace SyneTia.Forms
{
    public partial class FrmLiveData : Form
    {
        /// <summary>
        /// InitializeComponent creates every label, gauge and panel that the Show methods write to,
        /// so none of them may be called before the constructor returns.
        /// </summary>
        public FrmLiveData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in the designer, but left empty, so a freshly shown form keeps its
        /// designer texts until a Show method or FrmLiveData_Refresh runs.
        /// </summary>
        private void FrmLiveData_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only Text is cleared here; the red or blue ForeColor that ShowData_CellV gave a label
        /// stays until ShowData_CellV writes that label again.
        /// </summary>
        public void FrmLiveData_CellVRefresh()
        {
            // ShowData_CellV calls this before writing because it writes only up to vmVoltNum,
            // so clearing all 24 labels leaves the ones above that count blank.
            lblCellV1.Text = string.Empty;
            lblCellV2.Text = string.Empty;
            lblCellV3.Text = string.Empty;
            lblCellV4.Text = string.Empty;
            lblCellV5.Text = string.Empty;
            lblCellV6.Text = string.Empty;
            lblCellV7.Text = string.Empty;
            lblCellV8.Text = string.Empty;
            lblCellV9.Text = string.Empty;
            lblCellV10.Text = string.Empty;
            lblCellV11.Text = string.Empty;
            lblCellV12.Text = string.Empty;
            lblCellV13.Text = string.Empty;
            lblCellV14.Text = string.Empty;
            lblCellV15.Text = string.Empty;
            lblCellV16.Text = string.Empty;
            lblCellV17.Text = string.Empty;
            lblCellV18.Text = string.Empty;
            lblCellV19.Text = string.Empty;
            lblCellV20.Text = string.Empty;
            lblCellV21.Text = string.Empty;
            lblCellV22.Text = string.Empty;
            lblCellV23.Text = string.Empty;
            lblCellV24.Text = string.Empty;
        }

        /// <summary>
        /// Blanks every value label that ShowData1 and ShowCellV fill and empties the alarm list.
        /// The gauges and the communication-status label are not touched.
        /// </summary>
        public void FrmLiveData_Refresh()
        {
            lblBatStatus2.Text = string.Empty;
            lblCycleCount.Text = string.Empty;
            listBoxAlarm.Items.Clear();

            lblLimitSt.Text = string.Empty;
            lblRemainCap.Text = string.Empty;
            lblBalSwitchSt.Text = string.Empty;
            lblBalCur.Text = string.Empty;
            lblChgMosSt.Text = string.Empty;
            lblDsgMosSt.Text = string.Empty;

            lblMaxV.Text = string.Empty;
            lblMinV.Text = string.Empty;
            lblMaxVPos.Text = string.Empty;
            lblMinVPos.Text = string.Empty;

            lblMaxT.Text = string.Empty;
            lblMinT.Text = string.Empty;
            lblMaxTPos.Text = string.Empty;
            lblMinTPos.Text = string.Empty;

            lblDi1St.Text = string.Empty;
            lblDo1St.Text = string.Empty;
            lblLife.Text = string.Empty;
            lblDo2St.Text = string.Empty;

            lblNbrOfV.Text = string.Empty;
            lblNbrOfT.Text = string.Empty;

            lblCellT1.Text = string.Empty;
            lblCellT2.Text = string.Empty;
            lblCellT3.Text = string.Empty;
            lblCellT4.Text = string.Empty;
            lblMosT.Text = string.Empty;
            lblAmbientT.Text = string.Empty;

            lblDeltaV.Text = string.Empty;
            lblDeltaT.Text = string.Empty;
            lblSoh.Text = string.Empty;
            lblSop.Text = string.Empty;

            // Reuses the cell-voltage clear so that all 24 cell labels are blanked as well.
            FrmLiveData_CellVRefresh();

            // FaultIndex holds the last level seen for each alarm source, and ShowData_NewError
            // only edits the list when a level changes. Zeroing it together with clearing the list
            // keeps the two in step. On the next ShowData_NewError call, every nonzero field or
            // bit then counts as a change and its text is added again. The loop follows the
            // array's own length, so it works for any size.
            listBoxAlarm.Items.Clear();
            for (var i = 0; i < vmStaticData.FaultIndex.Length; i++)
            {
                vmStaticData.FaultIndex[i] = 0;
            }
        }


        /// <summary>
        /// Swaps the button picture between the two CommSet images; true selects CommSet2 and false
        /// selects CommSet1.
        /// </summary>
        public void UpdataCommSetStatus(bool isConnection)
        {
            if (isConnection)
            {
                BtnUtility.BtnPicUpdate(btnCommSet, Resources.CommSet2);
            }
            else
            {
                BtnUtility.BtnPicUpdate(btnCommSet, Resources.CommSet1);
            }
        }

        private void btnCommSet_Click(object sender, EventArgs e)
        {
        }

        private void btnLiveStatus_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the password form only while vmIsPwdOk is false; once it is true, the click does
        /// nothing. ShowData1 reads the same flag to choose this button's picture and text colour.
        /// </summary>
        private void btnManageStatus_Click(object sender, EventArgs e)
        {
            if (!vmStaticData.vmIsPwdOk)
            {
                var frm = new FrmPassWord();
                frm.TopLevel = true;
                frm.TopMost = true;
                // Show is modeless, so the handler returns at once, and each click made while
                // vmIsPwdOk is false creates another FrmPassWord instance.
                frm.Show();
            }
        }

        /// <summary>
        /// Moves the two coloured marker labels in tablePanelChild3_2 onto the row above the name
        /// label of the highest and lowest cell. Cells 1 to 12 use row 0, above the names in row 1.
        /// Cells 13 to 24 use row 3, above the names in row 4. In both halves, cell k sits in
        /// column columnValue[(k-1) % 12].
        /// </summary>
        private void UpdataMaxMinVPos(int MaxVPos, int MinVPos)
        {
            var row = 0;
            var column = 0;
            var columnValue = new[] { 1, 3, 5, 7, 9, 11, 13, 15, 17, 19, 21, 23 };
            // When both positions are equal, neither marker moves, so two markers spanning two
            // columns each never land on the same cells. A position outside 1 to 24 is also
            // ignored, and that marker stays where it was last placed.
            if (MaxVPos != MinVPos)
            {
                if (MaxVPos <= 24 && MaxVPos >= 1)
                {
                    // Integer division picks the half. For cell 14: 14 / 13 = 1, so the row is 3,
                    // and the column is columnValue[13 % 12] = columnValue[1] = 3, which is the
                    // column of labelCellV14. For cell 5: 5 / 13 = 0, so the row is 0, and the
                    // column is columnValue[4] = 9.
                    row = MaxVPos / 13 * 3;
                    column = columnValue[(MaxVPos - 1) % 12];

                    tablePanelChild3_2.SetColumn(labelMaxVPosD, column);
                    tablePanelChild3_2.SetRow(labelMaxVPosD, row);
                }

                if (MinVPos <= 24 && MinVPos >= 1)
                {
                    row = MinVPos / 13 * 3;
                    column = columnValue[(MinVPos - 1) % 12];

                    tablePanelChild3_2.SetColumn(labelMinVPosD, column);
                    tablePanelChild3_2.SetRow(labelMinVPosD, row);
                }
            }
        }

        private void ChangeLabelColor(Label lbl, Color color)
        {
            lbl.ForeColor = color;
        }

        /// <summary>
        /// Writes one label per cell for the first vmVoltNum cells (at most 24) and marks each
        /// balancing cell in red. The balance flags come from three bytes of vmBatBalPos, eight
        /// cells per byte. Cells 1 to 8 use byte 1, cells 9 to 16 use byte 0, and cells 17 to 24
        /// use byte 3, with bit 0 standing for the lowest cell of each group. Byte 2 is not read
        /// here.
        /// </summary>
        public void ShowData_CellV()
        {
            // Clearing all 24 labels first means that cells above vmVoltNum show nothing, even if
            // a previous call with a larger count had filled them.
            FrmLiveData_CellVRefresh();

            if (vmStaticData.vmVoltNum >= 1)
            {
                // The mask is Math.Pow(2, n) cast to UInt16, so the test passes exactly when bit n
                // is set. For example, with vmBatBalPos[1] = 0x05, cells 1 and 3 turn red and cell
                // 2 stays blue.
                if ((vmStaticData.vmBatBalPos[1] & (UInt16)Math.Pow(2, 0)) == Math.Pow(2, 0))
                {
                    lblCellV1.ForeColor = Color.Red;
                    // Each balancing cell overwrites vmBatBalPosValue, so after the whole method
                    // it holds the highest-numbered balancing cell (3 in the 0x05 example). It is
                    // not reset here, so when no bit is set it keeps the value from an earlier
                    // call.
                    vmStaticData.vmBatBalPosValue = 1;
                }
                else
                {
                    // This blue (0, 120, 240) is the same ForeColor the designer gives the value
                    // labels, so a cell that stops balancing returns to its normal look.
                    lblCellV1.ForeColor = Color.FromArgb(0, 120, 240);
                }

                // Cell numbers start at 1 but vmCellVolt starts at 0, so cell k reads vmCellVolt[k
                // - 1]. The empty last argument means no unit is appended.
                BtnUtility.LabelDataUpdate(lblCellV1, vmStaticData.vmCellVolt[0].ToString(), "");
            }

            if (vmStaticData.vmVoltNum >= 2)
            {
                if ((vmStaticData.vmBatBalPos[1] & (UInt16)Math.Pow(2, 1)) == Math.Pow(2, 1))
                {
                    lblCellV2.ForeColor = Color.Red;
                    vmStaticData.vmBatBalPosValue = 2;
                }
                else
                {
                    lblCellV2.ForeColor = Color.FromArgb(0, 120, 240);
                }

                BtnUtility.LabelDataUpdate(lblCellV2, vmStaticData.vmCellVolt[1].ToString(), "");
            }

            if (vmStaticData.vmVoltNum >= 3)
            {
                if ((vmStaticData.vmBatBalPos[1] & (UInt16)Math.Pow(2, 2)) == Math.Pow(2, 2))
                {
                    lblCellV3.ForeColor = Color.Red;
                    vmStaticData.vmBatBalPosValue = 3;
                }
                else
                {
                    lblCellV3.ForeColor = Color.FromArgb(0, 120, 240);
                }

                BtnUtility.LabelDataUpdate(lblCellV3, vmStaticData.vmCellVolt[2].ToString(), "");
            }

            if (vmStaticData.vmVoltNum >= 4)
            {
                if ((vmStaticData.vmBatBalPos[1] & (UInt16)Math.Pow(2, 3)) == Math.Pow(2, 3))
                {
                    lblCellV4.ForeColor = Color.Red;
                    vmStaticData.vmBatBalPosValue = 4;
                }
                else
                {
                    lblCellV4.ForeColor = Color.FromArgb(0, 120, 240);
                }

                BtnUtility.LabelDataUpdate(lblCellV4, vmStaticData.vmCellVolt[3].ToString(), "");
            }

            if (vmStaticData.vmVoltNum >= 5)
            {
                if ((vmStaticData.vmBatBalPos[1] & (UInt16)Math.Pow(2, 4)) == Math.Pow(2, 4))
                {
                    lblCellV5.ForeColor = Color.Red;
                    vmStaticData.vmBatBalPosValue = 5;
                }
                else
                {
                    lblCellV5.ForeColor = Color.FromArgb(0, 120, 240);
                }

                BtnUtility.LabelDataUpdate(lblCellV5, vmStaticData.vmCellVolt[4].ToString(), "");
            }

            if (vmStaticData.vmVoltNum >= 6)
            {
                if ((vmStaticData.vmBatBalPos[1] & (UInt16)Math.Pow(2, 5)) == Math.Pow(2, 5))
                {
                    lblCellV6.ForeColor = Color.Red;
                    vmStaticData.vmBatBalPosValue = 6;
                }
                else
                {
                    lblCellV6.ForeColor = Color.FromArgb(0, 120, 240);
                }

                BtnUtility.LabelDataUpdate(lblCellV6, vmStaticData.vmCellVolt[5].ToString(), "");
            }

            if (vmStaticData.vmVoltNum >= 7)
            {
                if ((vmStaticData.vmBatBalPos[1] & (UInt16)Math.Pow(2, 6)) == Math.Pow(2, 6))
                {
                    lblCellV7.ForeColor = Color.Red;
                    vmStaticData.vmBatBalPosValue = 7;
                }
                else
                {
                    lblCellV7.ForeColor = Color.FromArgb(0, 120, 240);
                }

                BtnUtility.LabelDataUpdate(lblCellV7, vmStaticData.vmCellVolt[6].ToString(), "");
            }

            if (vmStaticData.vmVoltNum >= 8)
            {
                if ((vmStaticData.vmBatBalPos[1] & (UInt16)Math.Pow(2, 7)) == Math.Pow(2, 7))
                {
                    lblCellV8.ForeColor = Color.Red;
                    vmStaticData.vmBatBalPosValue = 8;
                }
                else
                {
                    lblCellV8.ForeColor = Color.FromArgb(0, 120, 240);
                }

                BtnUtility.LabelDataUpdate(lblCellV8, vmStaticData.vmCellVolt[7].ToString(), "");
            }

            // From cell 9 onward, the flags come from vmBatBalPos[0] instead, again with bit 0
            // standing for the first cell of the group.
            if (vmStaticData.vmVoltNum >= 9)
            {
                if ((vmStaticData.vmBatBalPos[0] & (UInt16)Math.Pow(2, 0)) == Math.Pow(2, 0))
                {
                    lblCellV9.ForeColor = Color.Red;
                    vmStaticData.vmBatBalPosValue = 9;
                }
                else
                {
                    lblCellV9.ForeColor = Color.FromArgb(0, 120, 240);
                }

                BtnUtility.LabelDataUpdate(lblCellV9, vmStaticData.vmCellVolt[8].ToString(), "");
            }

            if (vmStaticData.vmVoltNum >= 10)
            {
                if ((vmStaticData.vmBatBalPos[0] & (UInt16)Math.Pow(2, 1)) == Math.Pow(2, 1))
                {
                    lblCellV10.ForeColor = Color.Red;
                    vmStaticData.vmBatBalPosValue = 10;
                }
                else
                {
                    lblCellV10.ForeColor = Color.FromArgb(0, 120, 240);
                }

                BtnUtility.LabelDataUpdate(lblCellV10, vmStaticData.vmCellVolt[9].ToString(), "");
            }

            if (vmStaticData.vmVoltNum >= 11)
            {
                if ((vmStaticData.vmBatBalPos[0] & (UInt16)Math.Pow(2, 2)) == Math.Pow(2, 2))
                {
                    lblCellV11.ForeColor = Color.Red;
                    vmStaticData.vmBatBalPosValue = 11;
                }
                else
                {
                    lblCellV11.ForeColor = Color.FromArgb(0, 120, 240);
                }

                BtnUtility.LabelDataUpdate(lblCellV11, vmStaticData.vmCellVolt[10].ToString(), "");
            }

            if (vmStaticData.vmVoltNum >= 12)
            {
                if ((vmStaticData.vmBatBalPos[0] & (UInt16)Math.Pow(2, 3)) == Math.Pow(2, 3))
                {
                    lblCellV12.ForeColor = Color.Red;
                    vmStaticData.vmBatBalPosValue = 12;
                }
                else
                {
                    lblCellV12.ForeColor = Color.FromArgb(0, 120, 240);
                }

                BtnUtility.LabelDataUpdate(lblCellV12, vmStaticData.vmCellVolt[11].ToString(), "");
            }

            if (vmStaticData.vmVoltNum >= 13)
            {
                if ((vmStaticData.vmBatBalPos[0] & (UInt16)Math.Pow(2, 4)) == Math.Pow(2, 4))
                {
                    lblCellV13.ForeColor = Color.Red;
                    vmStaticData.vmBatBalPosValue = 13;
                }
                else
                {
                    lblCellV13.ForeColor = Color.FromArgb(0, 120, 240);
                }

                BtnUtility.LabelDataUpdate(lblCellV13, vmStaticData.vmCellVolt[12].ToString(), "");
            }

            if (vmStaticData.vmVoltNum >= 14)
            {
                if ((vmStaticData.vmBatBalPos[0] & (UInt16)Math.Pow(2, 5)) == Math.Pow(2, 5))
                {
                    lblCellV14.ForeColor = Color.Red;
                    vmStaticData.vmBatBalPosValue = 14;
                }
                else
                {
                    lblCellV14.ForeColor = Color.FromArgb(0, 120, 240);
                }

                BtnUtility.LabelDataUpdate(lblCellV14, vmStaticData.vmCellVolt[13].ToString(), "");
            }

            if (vmStaticData.vmVoltNum >= 15)
            {
                if ((vmStaticData.vmBatBalPos[0] & (UInt16)Math.Pow(2, 6)) == Math.Pow(2, 6))
                {
                    lblCellV15.ForeColor = Color.Red;
                    vmStaticData.vmBatBalPosValue = 15;
                }
                else
                {
                    lblCellV15.ForeColor = Color.FromArgb(0, 120, 240);
                }

                BtnUtility.LabelDataUpdate(lblCellV15, vmStaticData.vmCellVolt[14].ToString(), "");
            }

            if (vmStaticData.vmVoltNum >= 16)
            {
                if ((vmStaticData.vmBatBalPos[0] & (UInt16)Math.Pow(2, 7)) == Math.Pow(2, 7))
                {
                    lblCellV16.ForeColor = Color.Red;
                    vmStaticData.vmBatBalPosValue = 16;
                }
                else
                {
                    lblCellV16.ForeColor = Color.FromArgb(0, 120, 240);
                }

                BtnUtility.LabelDataUpdate(lblCellV16, vmStaticData.vmCellVolt[15].ToString(), "");
            }

            // Cells 17 to 24 take their flags from vmBatBalPos[3], bits 0 to 7.
            if (vmStaticData.vmVoltNum >= 17)
            {
                if ((vmStaticData.vmBatBalPos[3] & (UInt16)Math.Pow(2, 0)) == Math.Pow(2, 0))
                {
                    lblCellV17.ForeColor = Color.Red;
                    vmStaticData.vmBatBalPosValue = 17;
                }
                else
                {
                    lblCellV17.ForeColor = Color.FromArgb(0, 120, 240);
                }

                BtnUtility.LabelDataUpdate(lblCellV17, vmStaticData.vmCellVolt[16].ToString(), "");
            }

            if (vmStaticData.vmVoltNum >= 18)
            {
                if ((vmStaticData.vmBatBalPos[3] & (UInt16)Math.Pow(2, 1)) == Math.Pow(2, 1))
                {
                    lblCellV18.ForeColor = Color.Red;
                    vmStaticData.vmBatBalPosValue = 18;
                }
                else
                {
                    lblCellV18.ForeColor = Color.FromArgb(0, 120, 240);
                }

                BtnUtility.LabelDataUpdate(lblCellV18, vmStaticData.vmCellVolt[17].ToString(), "");
            }

            if (vmStaticData.vmVoltNum >= 19)
            {
                if ((vmStaticData.vmBatBalPos[3] & (UInt16)Math.Pow(2, 2)) == Math.Pow(2, 2))
                {
                    lblCellV19.ForeColor = Color.Red;
                    vmStaticData.vmBatBalPosValue = 19;
                }
                else
                {
                    lblCellV19.ForeColor = Color.FromArgb(0, 120, 240);
                }

                BtnUtility.LabelDataUpdate(lblCellV19, vmStaticData.vmCellVolt[18].ToString(), "");
            }

            if (vmStaticData.vmVoltNum >= 20)
            {
                if ((vmStaticData.vmBatBalPos[3] & (UInt16)Math.Pow(2, 3)) == Math.Pow(2, 3))
                {
                    lblCellV20.ForeColor = Color.Red;
                    vmStaticData.vmBatBalPosValue = 20;
                }
                else
                {
                    lblCellV20.ForeColor = Color.FromArgb(0, 120, 240);
                }

                BtnUtility.LabelDataUpdate(lblCellV20, vmStaticData.vmCellVolt[19].ToString(), "");
            }

            if (vmStaticData.vmVoltNum >= 21)
            {
                if ((vmStaticData.vmBatBalPos[3] & (UInt16)Math.Pow(2, 4)) == Math.Pow(2, 4))
                {
                    lblCellV21.ForeColor = Color.Red;
                    vmStaticData.vmBatBalPosValue = 21;
                }
                else
                {
                    lblCellV21.ForeColor = Color.FromArgb(0, 120, 240);
                }

                BtnUtility.LabelDataUpdate(lblCellV21, vmStaticData.vmCellVolt[20].ToString(), "");
            }

            if (vmStaticData.vmVoltNum >= 22)
            {
                if ((vmStaticData.vmBatBalPos[3] & (UInt16)Math.Pow(2, 5)) == Math.Pow(2, 5))
                {
                    lblCellV22.ForeColor = Color.Red;
                    vmStaticData.vmBatBalPosValue = 22;
                }
                else
                {
                    lblCellV22.ForeColor = Color.FromArgb(0, 120, 240);
                }

                BtnUtility.LabelDataUpdate(lblCellV22, vmStaticData.vmCellVolt[21].ToString(), "");
            }

            if (vmStaticData.vmVoltNum >= 23)
            {
                if ((vmStaticData.vmBatBalPos[3] & (UInt16)Math.Pow(2, 6)) == Math.Pow(2, 6))
                {
                    lblCellV23.ForeColor = Color.Red;
                    vmStaticData.vmBatBalPosValue = 23;
                }
                else
                {
                    lblCellV23.ForeColor = Color.FromArgb(0, 120, 240);
                }

                BtnUtility.LabelDataUpdate(lblCellV23, vmStaticData.vmCellVolt[22].ToString(), "");
            }

            // A vmVoltNum above 24 still stops here, because there are only 24 cell labels.
            if (vmStaticData.vmVoltNum >= 24)
            {
                if ((vmStaticData.vmBatBalPos[3] & (UInt16)Math.Pow(2, 7)) == Math.Pow(2, 7))
                {
                    lblCellV24.ForeColor = Color.Red;
                    vmStaticData.vmBatBalPosValue = 24;
                }
                else
                {
                    lblCellV24.ForeColor = Color.FromArgb(0, 120, 240);
                }

                BtnUtility.LabelDataUpdate(lblCellV24, vmStaticData.vmCellVolt[23].ToString(), "");
            }
        }

        /// <summary>
        /// Fills up to four cell-temperature labels with a ℃ suffix. Sensors 2 to 4 hide both their
        /// name and value labels when vmTempNum is too small, so the panel shows only as many pairs
        /// as there are sensors.
        /// </summary>
        public void ShowData_CellT()
        {
            // Sensor 1 is never hidden; when vmTempNum is 0, its label keeps whatever text it
            // already had.
            if (vmStaticData.vmTempNum >= 1)
            {
                BtnUtility.LabelDataUpdate(lblCellT1, vmStaticData.vmCellTemp[0].ToString(), "℃");
            }

            if (vmStaticData.vmTempNum >= 2)
            {
                labelT2.Visible = true;
                lblCellT2.Visible = true;
                BtnUtility.LabelDataUpdate(lblCellT2, vmStaticData.vmCellTemp[1].ToString(), "℃");
            }
            else
            {
                labelT2.Visible = false;
                lblCellT2.Visible = false;
            }

            if (vmStaticData.vmTempNum >= 3)
            {
                labelT3.Visible = true;
                lblCellT3.Visible = true;
                BtnUtility.LabelDataUpdate(lblCellT3, vmStaticData.vmCellTemp[2].ToString(), "℃");
            }
            else
            {
                labelT3.Visible = false;
                lblCellT3.Visible = false;
            }

            if (vmStaticData.vmTempNum >= 4)
            {
                labelT4.Visible = true;
                lblCellT4.Visible = true;
                BtnUtility.LabelDataUpdate(lblCellT4, vmStaticData.vmCellTemp[3].ToString(), "℃");
            }
            else
            {
                labelT4.Visible = false;
                lblCellT4.Visible = false;
            }
        }

        /// <summary>
        /// Empty names are skipped. ListBox item removal does nothing when the text is not in the
        /// list, so deleting an alarm that was never shown is harmless.
        /// </summary>
        protected void DeleteFault(String strAlarmShowName)
        {
            if (strAlarmShowName != String.Empty)
            {
                listBoxAlarm.Items.Remove(strAlarmShowName);
            }
        }

        /// <summary>
        /// Linear scan of the list, using ordinal string equality. Every item is a string, because
        /// InsertFault is the only place in this code that adds items.
        /// </summary>
        protected bool IsFaultAlreadyExist(string strAlarmShowName)
        {
            var nIsExist = false;
            foreach (string item in listBoxAlarm.Items)
            {
                if (strAlarmShowName.Equals(item))
                {
                    nIsExist = true;
                    break;
                }
            }

            return nIsExist;
        }

        /// <summary>
        /// Adds a non-empty text only if it is not already listed, so each alarm text appears at
        /// most once. If two sources map to the same text, they share one entry, and clearing
        /// either source removes it.
        /// </summary>
        protected void InsertFault(String strAlarmShowName)
        {
            if (!IsFaultAlreadyExist(strAlarmShowName) && strAlarmShowName != String.Empty)
            {
                listBoxAlarm.Items.Add(strAlarmShowName);
            }
        }

        /// <summary>
        /// Decodes the 14 bytes vmBatNewError[0..13] into alarm texts and updates the list only
        /// where a source differs from its level stored in FaultIndex. FaultIndex slots 0 to 21
        /// hold 3-bit levels, slots 22 to 43 hold bits 6 and 7 of bytes 0 to 10, and slots 44 to 67
        /// hold the bits of bytes 11 to 13. FaultByte is indexed by slot and level (0 to 7);
        /// FaultBit is indexed by single-bit source number (0 to 45).
        /// </summary>
        public void ShowData_NewError()
        {
            Byte bTemp;
            Byte bTemp1;
            int nIdx;

            // Each of the first 11 bytes packs two 3-bit levels (bits 0 to 2 and bits 3 to 5)
            // followed by two single-bit flags (bits 6 and 7).
            for (var i = 0; i < 11; i++)
            {
                bTemp = vmStaticData.vmBatNewError[i];
                // For example, byte i = 2 holding 0x4B has bits 0, 1, 3 and 6 set. That gives
                // level 3 in slot 4, level 1 in slot 5, flag 1 in slot 26 (text FaultBit[4]) and
                // flag 0 in slot 27.
                bTemp1 = (Byte)((bTemp >> 0) & 7); /*low 3bit*/
                nIdx = 2 * i;
                if (vmStaticData.FaultIndex[nIdx] != bTemp1)
                {
                    // Removes the text for the old level before adding the text for the new one,
                    // so a level change replaces the entry rather than adding a second one. If the
                    // level-0 text is empty, DeleteFault and InsertFault both skip it.
                    DeleteFault(
                        vmStaticData.FaultByte[nIdx, vmStaticData.FaultIndex[nIdx]]);
                    InsertFault(vmStaticData.FaultByte[nIdx, bTemp1]);
                    vmStaticData.FaultIndex[nIdx] =
                        bTemp1;
                }

                bTemp1 = (Byte)((bTemp >> 3) & 7);
                nIdx = 2 * i + 1;
                if (vmStaticData.FaultIndex[nIdx] != bTemp1)
                {
                    DeleteFault(
                        vmStaticData.FaultByte[nIdx, vmStaticData.FaultIndex[nIdx]]);
                    InsertFault(vmStaticData.FaultByte[nIdx, bTemp1]);
                    vmStaticData.FaultIndex[nIdx] =
                        bTemp1;
                }

                // Single-bit sources add their text when the bit goes to 1 and remove it when it
                // goes to 0. Slot 2i + 22 pairs with FaultBit[2i].
                bTemp1 = (Byte)((bTemp >> 6) & 1);
                nIdx = 2 * i + 22;
                if (vmStaticData.FaultIndex[nIdx] != bTemp1)
                {
                    if (bTemp1 == 1)
                    {
                        InsertFault(vmStaticData.FaultBit[2 * i]);
                    }
                    else
                    {
                        DeleteFault(vmStaticData.FaultBit[2 * i]);
                    }

                    vmStaticData.FaultIndex[nIdx] =
                        bTemp1;
                }

                bTemp1 = (Byte)((bTemp >> 7) & 1);
                nIdx = 2 * i + 23;
                if (vmStaticData.FaultIndex[nIdx] != bTemp1)
                {
                    if (bTemp1 == 1)
                    {
                        InsertFault(vmStaticData.FaultBit[2 * i + 1]);
                    }
                    else
                    {
                        DeleteFault(vmStaticData.FaultBit[2 * i + 1]);
                    }

                    vmStaticData.FaultIndex[nIdx] =
                        bTemp1;
                }
            }

            // Bytes 11 to 13 are eight independent flags each. For byte 12 holding 0x81, bits 0
            // and 7 use slots 52 and 59 and the texts FaultBit[30] and FaultBit[37].
            for (var i = 11; i < 14; i++)
            {
                bTemp = vmStaticData.vmBatNewError[i];
                for (var j = 0; j < 8; j++)
                {
                    bTemp1 = (Byte)((bTemp >> j) & 1);
                    // Slots continue at 44 after the 44 slots used by bytes 0 to 10. FaultBit
                    // continues at 22 after the 22 flag texts of bits 6 and 7.
                    nIdx = (44 + (i - 11) * 8) + j;
                    if (vmStaticData.FaultIndex[nIdx] != bTemp1)
                    {
                        if (bTemp1 == 1)
                        {
                            InsertFault(vmStaticData.FaultBit[(i - 11) * 8 + j + 22]);
                        }
                        else
                        {
                            DeleteFault(vmStaticData.FaultBit[(i - 11) * 8 + j + 22]);
                        }

                        vmStaticData.FaultIndex[nIdx] =
                            bTemp1;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the active link type while connected and a "not connected" text otherwise.
        /// </summary>
        public void ShowConnectSt()
        {
            //显示当前连接状态
            if (vmStaticData.vmConnectSt)
            {
                // The checks run in order: CheckPortCan wins first, then bit 2 of vmWakeUpSource
                // selects RS485, and anything else is shown as UART.
                if (vmStaticData.CheckPortCan())
                {
                    BtnUtility.LabelDataUpdate(lblCommStatus2, @"CAN", "");
                }
                else if ((vmStaticData.vmWakeUpSource & 4) == 4)
                {
                    BtnUtility.LabelDataUpdate(lblCommStatus2, @"RS485", "");
                }
                else
                {
                    BtnUtility.LabelDataUpdate(lblCommStatus2, @"UART", "");
                }
            }
            else
            {
                // Only zh-CN and en-US have a disconnected text; under any other language, the
                // label keeps its previous text.
                if (vmStaticData.vmLanguage == "zh-CN")
                {
                    BtnUtility.LabelDataUpdate(lblCommStatus2, @"未连接", "");
                }
                else if (vmStaticData.vmLanguage == "en-US")
                {
                    BtnUtility.LabelDataUpdate(lblCommStatus2, @"Close", "");
                }
            }
        }

        /// <summary>
        /// Refreshes the cell voltages, temperatures, alarms, gauges and balance data.
        /// ShowData_CellV must run before the balance-current block below, because it sets
        /// vmBatBalPosValue.
        /// </summary>
        public void ShowCellV()
        {
            ShowData_CellV();
            ShowData_CellT();

            BtnUtility.LabelDataUpdate(lblLife, vmStaticData.vmLife.ToString(),
                "");

            ShowData_NewError();

            // The designer sets the gauge ranges to 0 to 200 for sum voltage, -500 to 500 for
            // current and 0 to 100 for SOC. The values are only cast to decimal here.
            ucMetorSumV.Value = (decimal)vmStaticData.vmSumV;//Total Voltage

            ucMetorCurr.Value = (decimal)vmStaticData.vmCurrent;//Total Curr

            ucMetorSoc.Value = (decimal)vmStaticData.vmSoc;//Total Soc

            //电池最大电压值，用于显示
            BtnUtility.LabelDataUpdate(lblMaxV, vmStaticData.vmBatMaxVolt.ToString(), "V");
            BtnUtility.LabelDataUpdate(lblMaxVPos, vmStaticData.vmBatMaxVoltNo.ToString(), "");

            //电池最小电压值，用于显示
            BtnUtility.LabelDataUpdate(lblMinV, vmStaticData.vmBatMinVolt.ToString(), "V");
            BtnUtility.LabelDataUpdate(lblMinVPos, vmStaticData.vmBatMinVoltNo.ToString(), "");

            // Moves the highest and lowest markers to the cells just written to the MaxV and MinV
            // position labels.
            UpdataMaxMinVPos(vmStaticData.vmBatMaxVoltNo, vmStaticData.vmBatMinVoltNo);

            // ON is shown as white on blue and OFF as black on grey (204, 204, 204), with the name
            // and value labels coloured alike. The limit, balance current and MOS blocks use the
            // same scheme.
            if (vmStaticData.vmBatBalSt != 0)
            {
                BtnUtility.LabelDataUpdate(lblBalSwitchSt, "ON", "");
                labelBalSwitchSt.ForeColor = Color.White;
                labelBalSwitchSt.BackColor = Color.FromArgb(0, 120, 240);
                lblBalSwitchSt.ForeColor = Color.White;
                lblBalSwitchSt.BackColor = Color.FromArgb(0, 120, 240);
            }
            else
            {
                BtnUtility.LabelDataUpdate(lblBalSwitchSt, "OFF", "");
                labelBalSwitchSt.ForeColor = Color.Black;
                labelBalSwitchSt.BackColor = Color.FromArgb(204, 204, 204);
                lblBalSwitchSt.ForeColor = Color.Black;
                lblBalSwitchSt.BackColor = Color.FromArgb(204, 204, 204);
            }

            if (vmStaticData.vmLimitCurSt != 0)
            {
                BtnUtility.LabelDataUpdate(lblLimitSt, "ON", "");
                labelLimitSt.ForeColor = Color.White;
                labelLimitSt.BackColor = Color.FromArgb(0, 120, 240);
                lblLimitSt.ForeColor = Color.White;
                lblLimitSt.BackColor = Color.FromArgb(0, 120, 240);
            }
            else
            {
                BtnUtility.LabelDataUpdate(lblLimitSt, "OFF", "");
                labelLimitSt.ForeColor = Color.Black;
                labelLimitSt.BackColor = Color.FromArgb(204, 204, 204);
                lblLimitSt.ForeColor = Color.Black;
                lblLimitSt.BackColor = Color.FromArgb(204, 204, 204);
            }

            // The colour depends only on whether the balance current is nonzero, which the sign
            // change below cannot alter.
            if (vmStaticData.vmBatBalCur != 0)
            {
                labelBalCur.ForeColor = Color.White;
                labelBalCur.BackColor = Color.FromArgb(0, 120, 240);
                lblBalCur.ForeColor = Color.White;
                lblBalCur.BackColor = Color.FromArgb(0, 120, 240);
            }
            else
            {
                labelBalCur.ForeColor = Color.Black;
                labelBalCur.BackColor = Color.FromArgb(204, 204, 204);
                lblBalCur.ForeColor = Color.Black;
                lblBalCur.BackColor = Color.FromArgb(204, 204, 204);
            }

            // If the cell in vmBatBalPosValue is above the average voltage, the stored current is
            // negated in place. For example, with position 5, vmCellVolt[4] = 3.45, vmBatAvgVolt =
            // 3.40 and vmBatBalCur = 0.12, the store becomes -0.12 and the label shows -0.12A.
            // Because the value in vmStaticData is flipped itself, a second call without a new
            // reading flips it back.
            if (vmStaticData.vmBatBalPosValue > 0)
            {
                var i = (int)vmStaticData.vmBatBalPosValue - 1;
                if (vmStaticData.vmCellVolt[i] > vmStaticData.vmBatAvgVolt)
                {
                    vmStaticData.vmBatBalCur = -vmStaticData.vmBatBalCur;
                }
            }

            // "f2" always shows two decimals, so 0.1 becomes 0.10.
            BtnUtility.LabelDataUpdate(lblBalCur, vmStaticData.vmBatBalCur.ToString("f2"), "A");
        }

        /// <summary>
        /// Fills the connection, password, battery-type and pack-summary labels, the MOS states,
        /// the ambient temperature and the DI/DO states. None of this depends on the cell methods
        /// above.
        /// </summary>
        public void ShowData1()
        {
            ShowConnectSt();

            if (vmStaticData.vmIsPwdOk)
            {
                btnManageStatus.BackgroundImage = Resources.CommStatus2;
                btnManageStatus.ForeColor = Color.White;
            }
            else
            {
                btnManageStatus.BackgroundImage = Resources.CommStatus1;
                btnManageStatus.ForeColor = Color.FromArgb(0, 120, 240);
            }

            // Type code 0 and 1 have their own names, and every other code gets the third name.
            // Languages other than zh-CN and en-US leave both the type label and the marker texts
            // unchanged.
            if (vmStaticData.vmLanguage == "zh-CN")
            {
                if (vmStaticData.vmNvmBatType == 0)
                {
                    BtnUtility.LabelDataUpdate(lblBatStatus2, "磷酸铁锂", "");
                }
                else if (vmStaticData.vmNvmBatType == 1)
                {
                    BtnUtility.LabelDataUpdate(lblBatStatus2, "三元锂", "");
                }
                else
                {
                    BtnUtility.LabelDataUpdate(lblBatStatus2, "钛酸锂", "");
                }

                labelMaxVPosD.Text = @"最高电压";
                labelMinVPosD.Text = @"最低电压";
            }
            else if (vmStaticData.vmLanguage == "en-US")
            {
                if (vmStaticData.vmNvmBatType == 0)
                {
                    BtnUtility.LabelDataUpdate(lblBatStatus2, "LiFePo4", "");
                }
                else if (vmStaticData.vmNvmBatType == 1)
                {
                    BtnUtility.LabelDataUpdate(lblBatStatus2, "Li-ion", "");
                }
                else
                {
                    BtnUtility.LabelDataUpdate(lblBatStatus2, "LTO", "");
                }

                labelMaxVPosD.Text = @"MaxV";
                labelMinVPosD.Text = @"MinV";
            }
            BtnUtility.LabelDataUpdate(lblNbrOfV, vmStaticData.vmVoltNum.ToString(), "");
            BtnUtility.LabelDataUpdate(lblNbrOfT, vmStaticData.vmTempNum.ToString(), "");

            BtnUtility.LabelDataUpdate(lblMaxT, vmStaticData.vmBatMaxTemp.ToString(), "℃");
            BtnUtility.LabelDataUpdate(lblMaxTPos, vmStaticData.vmBatMaxTempNo.ToString(), "");

            BtnUtility.LabelDataUpdate(lblMinT, vmStaticData.vmBatMinTemp.ToString(), "℃");
            BtnUtility.LabelDataUpdate(lblMinTPos, vmStaticData.vmBatMinTempNo.ToString(), "");

            // "f1" rounds the remaining capacity to one decimal before Ah is appended.
            BtnUtility.LabelDataUpdate(lblRemainCap, vmStaticData.vmBatRemainCap.ToString("f1"), "Ah");

            BtnUtility.LabelDataUpdate(lblCycleCount, vmStaticData.vmBatCycleCount.ToString(), "");

            BtnUtility.LabelDataUpdate(lblDeltaV, vmStaticData.vmBatDeltaVolt.ToString(), "V");

            BtnUtility.LabelDataUpdate(lblDeltaT, vmStaticData.vmBatDeltaTemp.ToString(), "℃");

            BtnUtility.LabelDataUpdate(lblSoh, vmStaticData.vmNvmSoh.ToString(), "%");

            // Only exactly 1 counts as ON; any other value, including 2, shows OFF. The discharge
            // MOS block uses the same rule.
            if (1 == vmStaticData.vmChgMosSt)
            {
                BtnUtility.LabelDataUpdate(lblChgMosSt, "ON", "");
                labelChgMosSt.ForeColor = Color.White;
                labelChgMosSt.BackColor = Color.FromArgb(0, 120, 240);
                lblChgMosSt.ForeColor = Color.White;
                lblChgMosSt.BackColor = Color.FromArgb(0, 120, 240);
            }
            else
            {
                BtnUtility.LabelDataUpdate(lblChgMosSt, "OFF", "");
                labelChgMosSt.ForeColor = Color.Black;
                labelChgMosSt.BackColor = Color.FromArgb(204, 204, 204);
                lblChgMosSt.ForeColor = Color.Black;
                lblChgMosSt.BackColor = Color.FromArgb(204, 204, 204);
            }

            //放电MOS 显示
            if (1 == vmStaticData.vmDsgMosSt)
            {
                BtnUtility.LabelDataUpdate(lblDsgMosSt, "ON", "");
                labelDsgMosSt.ForeColor = Color.White;
                labelDsgMosSt.BackColor = Color.FromArgb(0, 120, 240);
                lblDsgMosSt.ForeColor = Color.White;
                lblDsgMosSt.BackColor = Color.FromArgb(0, 120, 240);
            }
            else
            {
                BtnUtility.LabelDataUpdate(lblDsgMosSt, "OFF", "");
                labelDsgMosSt.ForeColor = Color.Black;
                labelDsgMosSt.BackColor = Color.FromArgb(204, 204, 204);
                lblDsgMosSt.ForeColor = Color.Black;
                lblDsgMosSt.BackColor = Color.FromArgb(204, 204, 204);
            }

            // lblSop is given the average cell voltage, vmBatAvgVolt, with a V suffix.
            BtnUtility.LabelDataUpdate(lblSop, vmStaticData.vmBatAvgVolt.ToString(), "V");
            BtnUtility.LabelDataUpdate(lblMosT, vmStaticData.vmMosTemp.ToString(), "℃");

            //环境温度显示
            if ((215 != vmStaticData.vmAmbientTemp) && (0xFFD7 != vmStaticData.vmAmbientTemp))
            {
                // Reached only when vmAmbientTemp is neither 215 nor 0xFFD7. Either of those two
                // raw values hides both ambient labels instead of showing a number.
                lblAmbientT.Visible = true;
                labelAmbientT.Visible = true;
                BtnUtility.LabelDataUpdate(lblAmbientT, vmStaticData.vmAmbientTemp.ToString(), "℃");
            }
            else
            {
                lblAmbientT.Visible = false;
                labelAmbientT.Visible = false;
            }

            // DI1 is bit 0 of vmDiSt. DO1 and DO2 are bits 0 and 1 of vmDoSt, and the higher bits
            // are not shown.
            if (((vmStaticData.vmDiSt >> 0) & 1) == 1)
            {
                BtnUtility.LabelDataUpdate(lblDi1St, "ON", "");
            }
            else
            {
                BtnUtility.LabelDataUpdate(lblDi1St, "OFF", "");
            }

            if (((vmStaticData.vmDoSt >> 0) & 1) == 1)
            {
                BtnUtility.LabelDataUpdate(lblDo1St, "ON", "");
            }
            else
            {
                BtnUtility.LabelDataUpdate(lblDo1St, "OFF", "");
            }

            if (((vmStaticData.vmDoSt >> 1) & 1) == 1)
            {
                BtnUtility.LabelDataUpdate(lblDo2St, "ON", "");
            }
            else
            {
                BtnUtility.LabelDataUpdate(lblDo2St, "OFF", "");
            }
        }
    }
}
