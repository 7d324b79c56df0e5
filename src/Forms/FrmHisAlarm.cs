/*
 * Reads a device's stored alarm records one at a time over CAN or Modbus serial, shows each one in
 * a list view and appends it to a CSV file. btnRead_Click resets the run to record 1 of 400,
 * creates a timestamped CSV with its header and sends the first request. The public
 * btnEvent_ShowHisData receives a status code for each reply. On success, ShowAlarmList adds the
 * row, writes the CSV line and requests the next record, so replies drive the loop. Run state
 * lives in shared vmStaticData fields, and vmAlarmList must already hold the decoded record when
 * status 1 arrives.
 */
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using SyneTia.ViewModel;
using SyneTia.Model;
using SyneTia.Comm;
using static SyneTia.Comm.ModbusRtu;
using static SyneTia.Comm.CanProtocols;
using System.Reflection;
using System.Drawing;
using static SyneTia.ViewModel.vmStaticData;

namespace SyneTia.Forms
{
    public class FrmHisAlarm : Form
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tablePanelMain;
        private TableLayoutPanel tablePanelChild1;
        private Button btnRead;
        private ListView listViewHis;
        private Label labelCaption;
        private Label labelTip;
        private Button btnStop;
        private Button btnErase;

        public FrmHisAlarm()
        {
            this.InitializeComponent();
            // ListView's DoubleBuffered property is protected, so reflection sets it to cut
            // flicker while rows are added one at a time.
            typeof(ListView).GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this.listViewHis, true);
        }
        /// <summary>
        /// Read only by listView_RetrieveVirtualItem; it starts as an empty list, not null.
        /// </summary>
        protected List<ListViewItem> myCache { get; private set; } = new List<ListViewItem>();
        #region Excel数据
        /// <summary>
        /// Relative CSV path for the current read run, set by btnRead_Click before the header is
        /// written.
        /// </summary>
        string ExcelPath;
        /// <summary>
        /// 0 means the header has not been written yet for ExcelPath.
        /// </summary>
        int ExcelRowCount;
        #endregion
        #region 事件请求
        /// <summary>
        /// Every Modbus overload subtracts 0x2000 from the register before sending, so 0x5001 goes
        /// out as 0x3001 and 0x5000 as 0x3000.
        /// </summary>
        private void RequestEventSend(MODBUS_REG startAddr, byte regNum)
        {
            ModbusRtu modbusRtu = new ModbusRtu();
            modbusRtu.ModbusEventSend((ushort)((int)startAddr - 0x2000), regNum);
        }

        /// <summary>
        /// Writes one register value, with the count fixed at 1.
        /// </summary>
        private void RequestEventSend(MODBUS_REG startAddr, ushort regValue)
        {
            ModbusRtu modbusRtu = new ModbusRtu();
            modbusRtu.ModbusEventSend((ushort)((int)startAddr - 0x2000), regValue, 1);
        }

        private void RequestEventSend(MODBUS_REG startAddr, ushort[] regValue, ushort len)
        {
            ModbusRtu modbusRtu = new ModbusRtu();
            modbusRtu.ModbusEventSend((ushort)((int)startAddr - 0x2000), regValue, len);
        }

        private void RequestEventSend(CANID CanId, byte[] Data, ushort TimeOut, byte DataLen = 8)
        {
            CanComm canModule = new CanComm();
            // Puts CanId in the upper 16 bits, vmAddress in bits 8 to 15 and 0x80 in the low byte;
            // for example, CanId 2 and address 1 give 0x20180. vmAddress must stay below 256, or
            // it spills into the CanId bits.
            uint curEventCmdId = (uint)(((uint)CanId * 0x10000) + vmStaticData.vmAddress * 256 + 0x80);

            // If an entry for this CanId already exists, it is refreshed with the timeout count it
            // already held. Otherwise, a new entry starts with result 0 and the given timeout.
            if (vmStaticData.QueryEventResult((int)CanId, out int resultValue, out ushort timeOutCnt))
            {
                vmStaticData.UpdateEventResult((int)CanId, timeOutCnt);
            }
            else
            {
                vmStaticData.RemarkEventResult((int)CanId, 0, TimeOut);
                
            }
            // The frame is queued only after the result entry for this id is set up.
            canModule.AddBytesToEventSendBuf(curEventCmdId, DataLen, Data);
        }

        #endregion
        #region 初始化
        /// <summary>
        /// Column order must match the order of vmAlarmList, because ShowAlarmList adds those
        /// strings as subitems after the number column. That gives 18 fixed columns, 32 cell
        /// voltages, 4 cell temperatures and 2 more, 56 in all. If the language is neither Chinese
        /// nor English, the list is left with no columns.
        /// </summary>
        public void Init()
        {
            // Clearing both columns and items lets Init run again, for example after a language
            // change, without duplicating the 56 columns.
            listViewHis.Columns.Clear();
            listViewHis.Items.Clear();
            if (vmStaticData.CheckLangIsChinese())
            {
                listViewHis.Columns.Add("序号");
                listViewHis.Columns.Add("故障时间");
                listViewHis.Columns.Add("故障ID");
                listViewHis.Columns.Add("故障动作");
                listViewHis.Columns.Add("总电压");
                listViewHis.Columns.Add("电流");
                listViewHis.Columns.Add("SOC");
                listViewHis.Columns.Add("SOH");
                listViewHis.Columns.Add("充电MOS");
                listViewHis.Columns.Add("放电MOS");
                listViewHis.Columns.Add("最高电压");
                listViewHis.Columns.Add("位置");
                listViewHis.Columns.Add("最低电压");
                listViewHis.Columns.Add("位置");
                listViewHis.Columns.Add("最高温度");
                listViewHis.Columns.Add("位置");
                listViewHis.Columns.Add("最低温度");
                listViewHis.Columns.Add("位置");

                for (int i = 0; i < 32; i++)
                {
                    listViewHis.Columns.Add("电压" + (i + 1).ToString());
                }
                for (int i = 0; i < 4; i++)
                {
                    listViewHis.Columns.Add("温度" + (i + 1).ToString());
                }
                listViewHis.Columns.Add("MOS温度");
                listViewHis.Columns.Add("环境温度");

            }
            else if (vmStaticData.CheckLangIsEnglish())
            {
                listViewHis.Columns.Add("No");
                listViewHis.Columns.Add("Alarm time");
                listViewHis.Columns.Add("ALarm id");
                listViewHis.Columns.Add("Alarm state");
                listViewHis.Columns.Add("SumV");
                listViewHis.Columns.Add("Cur");
                listViewHis.Columns.Add("SOC");
                listViewHis.Columns.Add("SOH");
                listViewHis.Columns.Add("Chg MOS");
                listViewHis.Columns.Add("Dsg MOS");
                listViewHis.Columns.Add("MaxV");
                listViewHis.Columns.Add("MaxV Pos");
                listViewHis.Columns.Add("MinV");
                listViewHis.Columns.Add("MinV Pos");
                listViewHis.Columns.Add("MaxT");
                listViewHis.Columns.Add("MaxT Pos");
                listViewHis.Columns.Add("MinT");
                listViewHis.Columns.Add("MinT Pos");
                for (int i = 0; i < 32; i++)
                {
                    listViewHis.Columns.Add("CellV" + (i + 1).ToString());
                }
                for (int i = 0; i < 4; i++)
                {
                    listViewHis.Columns.Add("CellT" + (i + 1).ToString());
                }
                listViewHis.Columns.Add("MOS T");
                listViewHis.Columns.Add("Am T");
            }

        }

        #endregion


        #region  Excel

        /// <summary>
        /// Writes the header only while ExcelRowCount is 0. btnRead_Click resets it, so each
        /// file gets one header. Any language other than Chinese gets English names here. Keep the
        /// names in the same order as the data rows.
        /// </summary>
        private void NewExcelHeadCloumn(string csvPath)
        {
            string msg = "";
            List<string> excelColumnName = new List<string>();
            if (ExcelRowCount == 0)
            {
                if (vmStaticData.CheckLangIsChinese())
                {
                    excelColumnName.Add("序号");
                    excelColumnName.Add("故障时间");
                    excelColumnName.Add("故障ID");
                    excelColumnName.Add("故障动作");
                    excelColumnName.Add("总电压");
                    excelColumnName.Add("电流");
                    excelColumnName.Add("SOC");
                    excelColumnName.Add("SOH");
                    excelColumnName.Add("充电MOS");
                    excelColumnName.Add("放电MOS");
                    excelColumnName.Add("最高电压");
                    excelColumnName.Add("位置最高电压");
                    excelColumnName.Add("最低电压");
                    excelColumnName.Add("位置最低电压");
                    excelColumnName.Add("最高温度");
                    excelColumnName.Add("位置最高温度");
                    excelColumnName.Add("最低温度");
                    excelColumnName.Add("位置最低温度");

                    for (int i = 0; i < 32; i++)
                    {
                        excelColumnName.Add("单体电压" + (i + 1).ToString());
                    }
                    for (int i = 0; i < 4; i++)
                    {
                        excelColumnName.Add("单体温度" + (i + 1).ToString());
                    }
                    excelColumnName.Add("MOS温度");
                    excelColumnName.Add("环境温度");

                }
                else
                {
                    excelColumnName.Add("No");
                    excelColumnName.Add("Alarm time");
                    excelColumnName.Add("ALarm id");
                    excelColumnName.Add("Alarm state");
                    excelColumnName.Add("Sum Voltage");
                    excelColumnName.Add("Current");
                    excelColumnName.Add("SOC");
                    excelColumnName.Add("SOH");
                    excelColumnName.Add("Chg MOS");
                    excelColumnName.Add("Dsg MOS");
                    excelColumnName.Add("Max Voltage");
                    excelColumnName.Add("Max Voltage Pos");
                    excelColumnName.Add("Min Voltage");
                    excelColumnName.Add("Min Voltage Pos");
                    excelColumnName.Add("Max Temp");
                    excelColumnName.Add("Max Temp Pos");
                    excelColumnName.Add("Min Temp");
                    excelColumnName.Add("Min Temp Pos");

                    for (int i = 0; i < 32; i++)
                    {
                        excelColumnName.Add("Cell V" + (i + 1).ToString());
                    }
                    for (int i = 0; i < 4; i++)
                    {
                        excelColumnName.Add("Cell T" + (i + 1).ToString());
                    }
                    excelColumnName.Add("MOS T");
                    excelColumnName.Add("Ambient T");
                }

                // Every name, including the last, is followed by a comma, and AddExcelDataRow does
                // the same, so header and data lines end alike before the CRLF.
                foreach (string str in excelColumnName)
                {
                    msg += str + ",";
                }
                msg += "\r\n";
                vmUtility.WriteTxtFile(csvPath, msg);
                // Set to 1 so that a second call within the same run writes no second header.
                ExcelRowCount = 1;
            }
        }

        /// <summary>
        /// Values are written unquoted, so a comma or line break inside one would shift the columns
        /// that follow. ExcelRowCount counts the header plus the rows written.
        /// </summary>
        private void AddExcelDataRow(string csvPath)
        {
            string Msg = "";
            // The first field is the record number, matching the header's first column.
            Msg += vmStaticData.vmCurAlarmNo.ToString() + ",";
            // Only the 55 slots the header names (ParseEventAlarm fills 0-54); slots 55-69 are
            // never filled.
            for (int i = 0; i < 55; i++)
            {
                Msg += vmStaticData.vmAlarmList[i] + ",";
            }
            Msg += "\r\n";
            vmUtility.WriteTxtFile(csvPath, Msg);
            ExcelRowCount++;
        }
        #endregion

        #region 二次开发

        private void listView_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            if (myCache != null)
            {
                // An index past the end of myCache throws ArgumentOutOfRangeException.
                e.Item = myCache[e.ItemIndex];
            }
            else
            {
                int value = e.ItemIndex * e.ItemIndex;
                e.Item = new ListViewItem(value.ToString());
            }
        }

        /// <summary>
        /// Runs once per successfully read record. It adds the list row and the CSV line, advances
        /// vmCurAlarmNo and at once requests the next record.
        /// </summary>
        private void ShowAlarmList()
        {

            var newItem = new ListViewItem();
            // Alternates row shading by record number: odd records are white and even ones light
            // grey, both with blue text.
            if (vmStaticData.vmCurAlarmNo % 2 == 1)
            {
                newItem.BackColor = Color.White;
                newItem.ForeColor = Color.FromArgb(0, 120, 240);
            }
            else
            {
                newItem.BackColor = Color.FromArgb(247, 247, 247);
                newItem.ForeColor = Color.FromArgb(0, 120, 240);
            }
            newItem.Text = vmStaticData.vmCurAlarmNo.ToString();
            // Adds every vmAlarmList entry, including the slots past 54 that are never filled. In
            // Details view, subitems beyond the 56 columns are not shown.
            foreach (string str in vmStaticData.vmAlarmList)
            {
                newItem.SubItems.Add(str);
            }
            listViewHis.Items.Add(newItem);
            this.AddExcelDataRow(ExcelPath);
            vmStaticData.vmCurAlarmNo = (ushort)(vmStaticData.vmCurAlarmNo + 1);
            // After record 400, vmCurAlarmNo becomes 401, which exceeds vmNbrOfAlarm, so
            // RequestHisEventAlarm takes its completion branch and sends nothing.
            RequestHisEventAlarm(vmStaticData.vmCurAlarmNo);

        }
        #endregion
        /// <summary>
        /// Sends the request for record idx while idx is within vmNbrOfAlarm; otherwise it ends the
        /// run and reports completion.
        /// </summary>
        private void RequestHisEventAlarm(int idx)
        {

            if (idx <= vmStaticData.vmNbrOfAlarm)
            {
                // The stop flag is checked only here, so a stop set by btnStop_Click takes effect
                // when the reply to the pending record arrives and the next request would go out.
                // The flag clears itself at that point.
                if (vmStaticData.vmAlarmStopFlag)
                {
                    btnRead.Enabled = true;
                    vmStaticData.vmAlarmRunning = false;
                    vmStaticData.vmAlarmStopFlag = false;
                    return;
                }
                if (vmStaticData.CheckPortCan())
                {
                    // The payload is byte 0 = 1, then idx high byte and low byte; for example, idx
                    // 300 gives 0x01, 0x01, 0x2C, with the remaining bytes 0.
                    byte[] canEventData = new byte[8];
                    canEventData[0] = 0x01;
                    canEventData[1] = (byte)(idx / 256);
                    canEventData[2] = (byte)(idx % 256);
                    RequestEventSend(CANID.E_CANID_GET_ALAME, canEventData, 2000, 8);
                    // btnEvent_ShowHisData(1) acts only while vmAlarmCate is 1, so this marks the
                    // pending reply as a history record.
                    vmStaticData.vmAlarmCate = 1;
                    vmStaticData.vmAlarmRunning = true;
                    btnRead.Enabled = false;
                }
                else if (vmStaticData.CheckPortSerial())
                {
                    vmStaticData.vmAlarmCate = 1;
                    vmStaticData.vmAlarmRunning = true;
                    btnRead.Enabled = false;
                    // The register is 0x5000 + idx, sent as 0x3000 + idx after the offset; for
                    // example, idx 5 goes out as 0x3005. Unlike the CAN path, the result entry for
                    // 0x3000 is reset after sending, with timeout 1000.
                    RequestEventSend((MODBUS_REG)(0x5000 + idx), (byte)0x01);
                    vmStaticData.DeleteEventResult(0x3000, 0);
                    vmStaticData.RemarkEventResult(0x3000, 0, 1000);
                }
            }
            else
            {
                btnRead.Enabled = true;
                vmStaticData.vmAlarmRunning = false;
                // A language that is neither Chinese nor English leaves a blank tip.
                string str = " ";
                if (vmStaticData.CheckLangIsChinese())
                {
                    str = "历史告警读取完成";
                }
                else if (vmStaticData.CheckLangIsEnglish())
                {
                    // Only the English message shows vmCurAlarmNo, which is the next record that
                    // would have been read, for example 401 after all 400.
                    str = "Reading of historical alarms is completed （" + vmStaticData.vmCurAlarmNo.ToString() + "）";
                }
                BtnUtility.LabelDataUpdate(labelTip, str);
                vmStaticData.DeleteEventResult(0x3000, 0);
            }
        }

        /// <summary>
        /// A result of 1 means success; any other value is reported as failure.
        /// </summary>
        public void btnEvent_ShowEraseResult(int result)
        {
            string str = " ";
            if (vmStaticData.CheckLangIsChinese())
            {
                if (result == 1)
                {
                    str = "擦除历史告警数据成功！";
                }
                else
                {
                    str = "擦除历史告警数据失败！";
                }

            }
            else if (vmStaticData.CheckLangIsEnglish())
            {
                if (result == 1)
                {
                    str = "Erase historical alarm data successfully!";
                }
                else
                {
                    str = "Erase historical alarm data Failed!";
                }
            }
            BtnUtility.LabelDataUpdate(labelTip, str);
        }


        #region 按钮
        /// <summary>
        /// Status codes: 0 retries the current record, 1 accepts the record in vmAlarmList, 2 is
        /// ignored, 3 ends the run, and any other value just stops and re-enables Read.
        /// </summary>
        public void btnEvent_ShowHisData(int idx)
        {
            string str = "";
            switch (idx)
            {
                case 0:
                    // These are cleared before a retry; RequestHisEventAlarm sets them again if it
                    // sends.
                    btnRead.Enabled = true;
                    vmStaticData.vmAlarmRunning = false;
                    // vmReSendCnt allows 5 retries: at counts 0 to 4 the record is re-requested.
                    // At 5 the counter resets and the run stops without another request, leaving
                    // Read enabled.
                    if (vmStaticData.vmReSendCnt < 5)
                    {
                        vmStaticData.vmReSendCnt++;
                        if (vmStaticData.CheckLangIsChinese())
                        {
                            str = "重新读取第（" + vmStaticData.vmCurAlarmNo.ToString() + "）条历史故障";
                        }
                        else if (vmStaticData.CheckLangIsEnglish())
                        {
                            str = "Reread Historical alarms（" + vmStaticData.vmCurAlarmNo.ToString() + "）";
                        }
                        RequestHisEventAlarm(vmStaticData.vmCurAlarmNo);
                    }
                    else
                    {
                        vmStaticData.vmReSendCnt = 0;
                        if (vmStaticData.CheckLangIsChinese())
                        {
                            str = "读取第（" + vmStaticData.vmCurAlarmNo.ToString() + "）条历史故障失败";
                        }
                        else if (vmStaticData.CheckLangIsEnglish())
                        {
                            str = "Historical alarms（" + vmStaticData.vmCurAlarmNo.ToString() + "）Read failed";
                        }
                    }
                    BtnUtility.LabelDataUpdate(labelTip, str);
                    break;

                case 1:
                    if (vmStaticData.vmAlarmCate == 1)
                    {
                        // Resetting here gives each record its own 5 retries.
                        vmStaticData.vmReSendCnt = 0;
                        if (vmStaticData.CheckLangIsChinese())
                        {
                            str = "读取第（" + vmStaticData.vmCurAlarmNo.ToString() + "）条历史故障成功";
                        }
                        else if (vmStaticData.CheckLangIsEnglish())
                        {
                            str = "Historical alarms（" + vmStaticData.vmCurAlarmNo.ToString() + "）Read successfully";
                        }
                        BtnUtility.LabelDataUpdate(labelTip, str);
                        ShowAlarmList();
                    }
                    break;
                case 2:
                    break;
                case 3:
                    // vmNbrOfAlarm + 1 forces the completion branch, so Read is re-enabled and the
                    // completion message shows at once, even in mid-run.
                    RequestHisEventAlarm(vmStaticData.vmNbrOfAlarm + 1);
                    break;
                default:
                    btnRead.Enabled = true;
                    vmStaticData.vmAlarmRunning = false;
                    break;
            }

        }



        private void btnRead_Click(object sender, EventArgs e)
        {
            listViewHis.Items.Clear();
            vmStaticData.vmCurAlarmNo = 1;
            // The run always asks for up to 400 records, whatever the device holds.
            vmStaticData.vmNbrOfAlarm = 400;
            vmStaticData.vmAlarmStopFlag = false;
            RequestHisEventAlarm(vmStaticData.vmCurAlarmNo);
            if (vmStaticData.CheckLangIsChinese())
            {
                BtnUtility.LabelDataUpdate(labelTip, "历史告警读取开始! ");
            }
            else if (vmStaticData.CheckLangIsEnglish())
            {
                BtnUtility.LabelDataUpdate(labelTip, "Reading of historical alarms starts! ");
            }

            DateTime NowDate = System.DateTime.Now;
            string strDate = System.DateTime.Now.ToLongDateString();
            // The name is the culture-dependent long date followed by an unpadded
            // hour_minute_second; for example, 9:05:07 gives "9_5_7". The path is relative, so it
            // resolves against the current directory.
            ExcelPath = "HisData\\" + strDate + NowDate.Hour.ToString() + "_" + NowDate.Minute.ToString() + "_" + NowDate.Second.ToString() + ".csv";
            // Reset so that NewExcelHeadCloumn writes the header for this new file.
            ExcelRowCount = 0;
            vmUtility.NewCsvFile(ExcelPath);
            this.NewExcelHeadCloumn(ExcelPath);

        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // The flag stays set until the reply to the pending record reaches
            // RequestHisEventAlarm, which then sends nothing more. btnRead_Click clears it at the
            // next run.
            vmStaticData.vmAlarmStopFlag = true;
            btnEvent_ShowHisData(3);
        }

        private void btnErase_Click(object sender, EventArgs e)
        {
            // Erasing is only sent while no history read is running. The outcome is not read here;
            // btnEvent_ShowEraseResult displays it when called.
            if (!vmStaticData.vmAlarmRunning)
            {
                if (vmStaticData.CheckPortCan())
                {
                    byte[] canEventData = new byte[8];
                    RequestEventSend(CANID.E_CANID_SET_ALAME_ERASE, canEventData, 2000, 8);
                }
                else if (vmStaticData.CheckPortSerial())
                {
                    ushort value = 1;
                    // Writes 1 to 0x5000, which goes out as register 0x3000 after the offset.
                    RequestEventSend((MODBUS_REG)0x5000, value);
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The list fills row 0 of the main table. The strip below holds the caption in column 0,
        /// the tip in column 1 and Read, Stop and Erase in columns 3 to 5.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHisAlarm));
            this.tablePanelMain = new TableLayoutPanel();
            this.tablePanelChild1 = new TableLayoutPanel();
            this.btnRead = new Button();
            this.labelCaption = new Label();
            this.labelTip = new Label();
            this.btnStop = new Button();
            this.btnErase = new Button();
            this.listViewHis = new ListView();
            this.tablePanelMain.SuspendLayout();
            this.tablePanelChild1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanelMain
            // 
            resources.ApplyResources(this.tablePanelMain, "tablePanelMain");
            this.tablePanelMain.Controls.Add(this.tablePanelChild1, 0, 1);
            this.tablePanelMain.Controls.Add(this.listViewHis, 0, 0);
            this.tablePanelMain.Name = "tablePanelMain";
            // 
            // tablePanelChild1
            // 
            resources.ApplyResources(this.tablePanelChild1, "tablePanelChild1");
            this.tablePanelChild1.Controls.Add(this.btnRead, 3, 0);
            this.tablePanelChild1.Controls.Add(this.labelCaption, 0, 0);
            this.tablePanelChild1.Controls.Add(this.labelTip, 1, 0);
            this.tablePanelChild1.Controls.Add(this.btnStop, 4, 0);
            this.tablePanelChild1.Controls.Add(this.btnErase, 5, 0);
            this.tablePanelChild1.Name = "tablePanelChild1";
            // 
            // btnRead
            // 
            this.btnRead.BackColor = Color.FromArgb(0, 120, 240);
            this.btnRead.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnRead, "btnRead");
            this.btnRead.ForeColor = Color.White;
            this.btnRead.Name = "btnRead";
            this.btnRead.UseVisualStyleBackColor = false;
            this.btnRead.Click += new EventHandler(this.btnRead_Click);
            // 
            // labelCaption
            // 
            resources.ApplyResources(this.labelCaption, "labelCaption");
            this.labelCaption.BackColor = Color.FromArgb(0, 120, 240);
            this.labelCaption.ForeColor = Color.White;
            this.labelCaption.Name = "labelCaption";
            // 
            // labelTip
            // 
            resources.ApplyResources(this.labelTip, "labelTip");
            this.labelTip.BackColor = Color.White;
            this.labelTip.ForeColor = Color.FromArgb(0, 120, 240);
            this.labelTip.Name = "labelTip";
            // 
            // btnStop
            // 
            this.btnStop.BackColor = Color.FromArgb(0, 120, 240);
            this.btnStop.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.ForeColor = Color.White;
            this.btnStop.Name = "btnStop";
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new EventHandler(this.btnStop_Click);
            // 
            // btnErase
            // 
            this.btnErase.BackColor = Color.FromArgb(0, 120, 240);
            this.btnErase.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnErase, "btnErase");
            this.btnErase.ForeColor = Color.White;
            this.btnErase.Name = "btnErase";
            this.btnErase.UseVisualStyleBackColor = false;
            this.btnErase.Click += new EventHandler(this.btnErase_Click);
            // 
            // listViewHis
            // 
            resources.ApplyResources(this.listViewHis, "listViewHis");
            this.listViewHis.FullRowSelect = true;
            this.listViewHis.GridLines = true;
            this.listViewHis.HideSelection = false;
            this.listViewHis.Name = "listViewHis";
            this.listViewHis.UseCompatibleStateImageBehavior = false;
            this.listViewHis.View = View.Details;
            // 
            // FrmHisAlarm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tablePanelMain);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmHisAlarm";
            this.tablePanelMain.ResumeLayout(false);
            this.tablePanelChild1.ResumeLayout(false);
            this.tablePanelChild1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
