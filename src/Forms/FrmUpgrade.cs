/*
 * Loads a .bin firmware image, either from a file dialog or by drag and drop, and keeps its bytes,
 * its block count, its byte sum and a 16-byte version read from an offset chosen by the image
 * size. Pressing Upgrade starts a worker thread that loops on vmStaticData.vmUpgradeStep and runs
 * a CAN or a serial Modbus sequence, depending on the open port: request, 256-byte blocks, then
 * finish. The send methods move the step forward. The public Wait methods take a result from their
 * caller and move the step on, rewind the block index or set step 0, which ends the loop. In these
 * results the high byte 0xAA means accepted, and a refusal carries a cause code in the low byte.
 */
using SyneTia.ViewModel;
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace SyneTia.Forms
{
    /// <summary>
    /// 程序升级
    /// </summary>
    public partial class FrmUpgrade : Form
    {
        /// <summary>
        /// Backing field for FatherFrm. SetFatherFrm writes this same field.
        /// </summary>
        private FrmMain m_FatherFrm;
        public FrmMain FatherFrm { set { m_FatherFrm = value; } get { return m_FatherFrm; } }

        /// <summary>
        /// Filled by GetSwVersionByBin. Only the first four bytes go out, as CAN request bytes 4..7
        /// or as UART request registers 2 and 3.
        /// </summary>
        private byte[] binSwVersion = new byte[16]; //程序版本号ASCLL
        /// <summary>
        /// One retry counter shared by all steps. btnUpgrade_Click resets it, and so does the end
        /// of block sending, so the finish retries count from zero.
        /// </summary>
        private int binReSendCnt = 0; //文件发送计数
        /// <summary>
        /// Stays null until a file is loaded. btnUpgrade_Click will not start while it is null.
        /// </summary>
        private string binFilePath; //文件路径
        /// <summary>
        /// The whole image in memory. Each load replaces it.
        /// </summary>
        private byte[] binBytes; //文件数据
        /// <summary>
        /// The number of 256-byte blocks, rounded up. A 1000-byte image gives ceil(3.90625) = 4.
        /// </summary>
        private int binFileLine; //文件行数
        /// <summary>
        /// Set by GetSwVersionByBin. The block addresses sent on the wire are offsets from the
        /// image start; this base is only added to the resend addresses written to the log, and it
        /// picks the UART query path.
        /// </summary>
        private uint BIN_OFFSET_ADDR = 0x08022000; //默认指向备用区
        /// <summary>
        /// Index of the next 256-byte block to send. Block n starts at byte n * 256 of the image.
        /// </summary>
        private int binFileCurLine; //文件内当前行
        /// <summary>
        /// Recomputed by FillRichText. A 100 KB image of 0xFF bytes sums to 102400 * 255 =
        /// 26112000, which still fits in an int.
        /// </summary>
        private int binByteSum = 0; //文件字节和
        /// <summary>
        /// The running upgrade thread; a thread that is no longer this one leaves its loop.
        /// </summary>
        private Thread upgradeThread; //升级线程

        /// <summary>
        /// Runs once per pass of UpgradeThread. Steps 2 and 5 do nothing, so the loop waits until
        /// CanUpgradeStep1_WaitRequest or CanUpgradeStep3_WaitFinish changes the step. Step 3 sends
        /// one block per pass until the last block sets step 4.
        /// </summary>
        private void CanUpgradeProc()
        {
            switch (vmStaticData.vmUpgradeStep)
            {
                case 1:
                    CanUpgradeStep1_Request();
                    // Moving to 2 at once stops the next pass from sending the request again. Any
                    // later resends come only from CanUpgradeStep1_WaitRequest.
                    vmStaticData.vmUpgradeStep = 2;
                    break;
                case 2:
                    break;
                case 3:
                    CanUpgradeStep2_SendBinFile();
                    break;
                case 4:
                    CanUpgradeStep3_SendFinish();
                    break;
                case 5:
                    break;
            }
        }
        /// <summary>
        /// Message texts are fields rather than constants so that FrmUpgrade_ChangeLanguage can
        /// replace them. Each log line is built from the values current at the time it is written.
        /// </summary>
        private string UPGRADE_TIP = "升级文件导入成功， ";
        private string UPGRADE_START = "开始升级...";
        private string UPGRADE_LOADIND_FILE = "请导入升级文件...";
        private string UPGRADE_REQUEST = "请求升级...";
        private string UPGRADE_REQUEST_PASS = "请求升级通过...";
        private string UPGRADE_REQUEST_TIMEOUT = "请求升级超时...";
        private string UPGRADE_FAILED = "升级失败...";
        private string UPGRADE_FAILED_CAUSE1 = "帧数错误...";
        private string UPGRADE_FAILED_CAUSE2 = "crc16校验错误...";
        private string UPGRADE_FAILED_CAUSE3 = "flash擦除失败...";
        private string UPGRADE_FAILED_CAUSE4 = "数据错误...";
        private string UPGRADE_FAILED_CAUSE5 = "flash烧写失败...";
        private string UPGRADE_FAILED_CAUSE6 = "bin文件校验和失败...";
        private string UPGRADE_FAILED_CAUSE7 = "程序与保护板不一致...";
        private string UPGRADE_FAILED_CAUSE8 = "程序地址烧写越界...";
        private string UPGRADE_FAILED_CAUSE9 = "数据长度错误...";
        private string UPGRADE_FAILED_CAUSE10 = "升级顺序错误...";
        private string UPGRADE_SEND = "升级中...";
        private string UPGRADE_FINISH = "升级完成...";
        private string UPGRADE_SUCCESS = "升级成功...";
        private string COMM_CLOSED = "连接断开...";
        /// <summary>
        /// Sets every message field to Chinese or English. Lines already in listBoxUpgrade keep the
        /// language they were written in.
        /// </summary>
        public void FrmUpgrade_ChangeLanguage()
        {
            if (vmStaticData.CheckLangIsChinese() == true)
            {
                UPGRADE_TIP = "升级文件导入成功， ";
                UPGRADE_START = "开始升级...";
                UPGRADE_LOADIND_FILE = "请导入升级文件...";
                UPGRADE_REQUEST = "请求升级...";
                UPGRADE_REQUEST_PASS = "请求升级通过...";
                UPGRADE_REQUEST_TIMEOUT = "请求升级超时...";
                UPGRADE_FAILED = "升级失败...";
                UPGRADE_FAILED_CAUSE1 = "帧数错误...";
                UPGRADE_FAILED_CAUSE2 = "crc16校验错误...";
                UPGRADE_FAILED_CAUSE3 = "flash擦除失败...";
                UPGRADE_FAILED_CAUSE4 = "数据错误...";
                UPGRADE_FAILED_CAUSE5 = "flash烧写失败...";
                UPGRADE_FAILED_CAUSE6 = "bin文件校验和失败...";
                UPGRADE_FAILED_CAUSE7 = "程序与保护板不一致...";
                UPGRADE_FAILED_CAUSE8 = "程序地址烧写越界...";
                UPGRADE_FAILED_CAUSE9 = "数据长度错误...";
                UPGRADE_FAILED_CAUSE10 = "升级顺序错误...";
                UPGRADE_SEND = "升级中...";
                UPGRADE_FINISH = "发送完成...";
                UPGRADE_SUCCESS = "升级成功...";
                COMM_CLOSED = "连接断开...";
            }
            else
            {
                UPGRADE_TIP = "The upgrade file was imported successfully. ";
                UPGRADE_START = "Start...";
                UPGRADE_LOADIND_FILE = "Please import the upgrade file...";
                UPGRADE_REQUEST = "Request upgrade...";
                UPGRADE_REQUEST_PASS = "Request upgrade pass...";
                UPGRADE_REQUEST_TIMEOUT = "Request upgrade timeout...";
                UPGRADE_FAILED = "Upgrade failed...";
                UPGRADE_FAILED_CAUSE1 = "Frame rate error...";
                UPGRADE_FAILED_CAUSE2 = "Crc16 checksum error...";
                UPGRADE_FAILED_CAUSE3 = "Flash erase failed...";
                UPGRADE_FAILED_CAUSE4 = "Data error...";
                UPGRADE_FAILED_CAUSE5 = "Flash programming failed...";
                UPGRADE_FAILED_CAUSE6 = "Bin file checksum failed...";
                UPGRADE_FAILED_CAUSE7 = "The program is inconsistent with the bms...";
                UPGRADE_FAILED_CAUSE8 = "Program address burning out of bounds...";
                UPGRADE_FAILED_CAUSE9 = "Data length error...";
                UPGRADE_FAILED_CAUSE10 = "Wrong upgrade order...";
                UPGRADE_SEND = "Upgrading...";
                UPGRADE_FINISH = "Send finish...";
                UPGRADE_SUCCESS = "Upgrade success...";
                COMM_CLOSED = "Commit closed...";
            }
        }

        #region Event Send && Query Result
        /// <summary>
        /// Creates a new ModbusRtu for each call and returns its result. Only
        /// UartUpgradeStep2_SendBin acts on that result.
        /// </summary>
        private bool RequestEventSend(Comm.ModbusRtu.MODBUS_REG startAddr, ushort[] regValue, ushort len)
        {
            Comm.ModbusRtu modbusObj = new Comm.ModbusRtu();
            // The register enum values are offset by 0x2000 from the Modbus address sent
            // on the wire, so that offset is removed here.
            return modbusObj.ModbusEventSend((ushort)((uint)startAddr - 0x2000), regValue, len);
        }

        #endregion

        public FrmUpgrade()
        {
            // Builds the controls before the cross-thread setting below is changed.
            InitializeComponent();
            // The upgrade loop runs on a worker thread and hands its writes to listBoxUpgrade and
            // btnProgress to the UI thread with BeginInvoke. This line turns off the cross-thread
            // check for all controls in the process, not only this form.
            Control.CheckForIllegalCrossThreadCalls = false; //取消跨线程检测
        }
        /// <summary>
        /// Does the same as the FatherFrm setter.
        /// </summary>
        public void SetFatherFrm(FrmMain frmMain)
        {
            m_FatherFrm = frmMain;
        }
        /// <summary>
        /// Rebuilds the log from the loaded file. It writes the header and the path, then reads the
        /// version, which also sets BIN_OFFSET_ADDR and vmCanUpgradeDelay and logs the version or
        /// "Invalid file". It then recomputes the byte sum. binBytes must already be loaded, which
        /// both load paths and btnUpgrade_Click ensure.
        /// </summary>
        public void FillRichText()
        {
            listBoxUpgrade.Items.Clear();
            listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": USER" + "->" + "IAP]" + "  " + UPGRADE_TIP);

            listBoxUpgrade.Items.Add(binFilePath);

            binSwVersion = GetSwVersionByBin();

            // Reset before summing, because this method runs again on every Upgrade click. Without
            // the reset the sums would pile up.
            binByteSum = 0;
            for (int i = 0; i < binBytes.Length; i++)
            {
                binByteSum += binBytes[i];
            }
            // Progress starts at "0". The send methods replace it with a percentage.
            btnProgress.Text = "0";
        }
        /// <summary>
        /// Chooses the version offset and target area from the image size. The checks go from
        /// largest to smallest, so the first size that fits wins; each one only admits images that
        /// hold its 16 version bytes. Example: a 40 KB image (0xA000) is too short for the version
        /// at 0xC000, so it passes the third check and the version is read at 0x4000.
        /// </summary>
        private byte[] GetSwVersionByBin()
        {
            byte[] version = new byte[16];
            // Any image larger than 0x10000 bytes also covers 0xB000..0xB00F, so this read stays
            // in range.
            if (binBytes.Length > 0x10000) //大于64kb master 1 slave
            {
                for (int i = 0; i < 16; i++)
                {
                    version[i] = binBytes[0xB000 + i]; //version address 
                }
                vmStaticData.vmCanUpgradeDelay = false;
                // This base is used only by the largest images. Both smaller branches use
                // 0x08021000.
                BIN_OFFSET_ADDR = 0x08022000;
                listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": IAP" + "]" + "  " + Encoding.ASCII.GetString(version));
            }
            else if (binBytes.Length >= 0xC010) //大于48kb master 2 slave
            {
                for (int i = 0; i < 16; i++)
                {
                    version[i] = binBytes[0xC000 + i]; //version address 
                }
                vmStaticData.vmCanUpgradeDelay = false;
                BIN_OFFSET_ADDR = 0x08021000;
                listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": IAP" + "]" + "  " + Encoding.ASCII.GetString(version));
            }
            else if (binBytes.Length >= 0x4010) // v1.0.2.6以上版本为16kb，之前版本为15.875 kb master 1  
            {
                // Bytes 0x4000..0x400F must exist, so images of 0x4001..0x400F bytes go on to the
                // invalid branch below.
                for (int i = 0; i < 16; i++)
                {
                    version[i] = binBytes[0x4000 + i]; //version address 
                }
                // The delay flag is set to true only in this, the smallest valid, size branch.
                vmStaticData.vmCanUpgradeDelay = true;
                BIN_OFFSET_ADDR = 0x08021000;
                listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": IAP" + "]" + "  " + Encoding.ASCII.GetString(version));
            }
            else
            {
                // Images shorter than 0x4010 bytes are reported invalid but still get an ASCII
                // "0000..." version. BIN_OFFSET_ADDR and the delay flag keep their values from the
                // previous file.
                for (int i = 0; i < 16; i++)
                {
                    // The bytes are the character '0' (0x30), not zero, so the request frames
                    // still carry readable version bytes.
                    version[i] = (Byte)'0'; //version address, keep this
                }
                listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": IAP" + "]" + "  Invalid file");
            }

            return version;
        }

        /// <summary>
        /// Codes 1..10 map to the cause texts, and any other code gives "unknown! (n)": 11 gives
        /// "unknown! (11)". Callers pass result % 256, so the code is 0..255.
        /// </summary>
        private string GetUpgradeFailedCause(int cause)
        {
            string failedMsg;

            switch (cause)
            {
                case 1:
                    failedMsg = UPGRADE_FAILED_CAUSE1;
                    break;
                case 2:
                    failedMsg = UPGRADE_FAILED_CAUSE2;
                    break;
                case 3:
                    failedMsg = UPGRADE_FAILED_CAUSE3;
                    break;
                case 4:
                    failedMsg = UPGRADE_FAILED_CAUSE4;
                    break;
                case 5:
                    failedMsg = UPGRADE_FAILED_CAUSE5;
                    break;
                case 6:
                    failedMsg = UPGRADE_FAILED_CAUSE6;
                    break;
                case 7:
                    failedMsg = UPGRADE_FAILED_CAUSE7;
                    break;
                case 8:
                    failedMsg = UPGRADE_FAILED_CAUSE8;
                    break;
                case 9:
                    failedMsg = UPGRADE_FAILED_CAUSE9;
                    break;
                case 10:
                    failedMsg = UPGRADE_FAILED_CAUSE10;
                    break;
                default:
                    failedMsg = "unknown! (" + cause.ToString() + ")";
                    break;
            }
            return failedMsg;
        }

        /// <summary>
        /// 通知bms刷写固件
        /// </summary>
        private void CanUpgradeStep1_Request()
        {
            Comm.CanComm canObj = new Comm.CanComm();
            // The frame ID is the base plus the device address times 256 plus 0x80. Address 3
            // gives 0x10000 + 0x300 + 0x80 = 0x10380. The block and finish frames use the same low
            // part with bases 0x20000, 0x30000, 0x40000 and 0x60000.
            uint canId = (uint)(0x10000 + vmStaticData.vmAddress * 256 + 0x80);
            ushort eventId = 0x1001;
            byte[] buff = new byte[8];
            int resultValue;
            ushort timeOutCnt;

            // Keeps event 0x1001 in vmStaticData. An existing record is updated with its timeout
            // count; otherwise a new record is marked with 0 and 5000.
            if (vmStaticData.QueryEventResult(eventId, out resultValue, out timeOutCnt) == true)
            {
                vmStaticData.UpdateEventResult(eventId, timeOutCnt);
            }
            else
            { vmStaticData.RemarkEventResult(eventId, 0, 5000); }
            {
                // The braces above this are a plain block, not part of the else, so the frame is
                // sent in both cases. The sum goes out big-endian: 26112000 = 0x018E7000 gives 01
                // 8E 70 00.
                buff[0] = (byte)((uint)binByteSum >> 24); //bin文件字节和
                buff[1] = (byte)((uint)binByteSum >> 16);
                buff[2] = (byte)((uint)binByteSum >> 8);
                buff[3] = (byte)(binByteSum);
                buff[4] = binSwVersion[0];
                buff[5] = binSwVersion[1];
                buff[6] = binSwVersion[2];
                buff[7] = binSwVersion[3];
                canObj.AddBytesToEventSendBuf(canId, 8, buff);
                // Posted with BeginInvoke, since this runs on the worker thread and, on resends,
                // on the caller of CanUpgradeStep1_WaitRequest.
                BeginInvoke((MethodInvoker)delegate { listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": IAP" + "->" + "BMS]" + "  " + UPGRADE_REQUEST); });
            }
        }

        /// <summary>
        /// 等待主从确认升级
        /// </summary>
        /// <param name="result"></param>
        public void CanUpgradeStep1_WaitRequest(int result)
        {
            //High 8b: 0 -> fail; 85 -> fail; 170 -> success
            int indexH = result / 256;
            // For example, 0x5503 splits into indexH 0x55 and indexL 3, which logs the flash-erase
            // cause. A high byte other than 0, 0xAA or 0x55 leaves the step as it is.
            int indexL = result % 256;

            if (indexH == 0) //超时， 0->fail
            {
                // Counts from the reset in btnUpgrade_Click. Results of zero with counts 1..3 send
                // again, and the fourth zero result ends the upgrade.
                if (++binReSendCnt < 4)
                {
                    CanUpgradeStep1_Request();
                }
                else
                {
                    vmStaticData.vmUpgradeStep = 0; //Upgrade failed!
                    listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "IAP" + "]" + "  " + UPGRADE_FAILED);
                }
            }
            else if (indexH == 0xAA) //确认升级，则开始
            {
                listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "BMS" + "->" + "IAP" + "]" + "  " + UPGRADE_REQUEST_PASS);
                // Step 3 makes CanUpgradeProc send blocks. The index is reset so sending starts at
                // the beginning of the image.
                vmStaticData.vmUpgradeStep = 3;
                binFileCurLine = 0;
                listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "IAP" + "->" + "BMS" + "]" + "  " + UPGRADE_SEND);
            }
            else if (indexH == 0x55) //放弃升级，则升级失败
            {
                string failedMsg = GetUpgradeFailedCause(indexL);
                listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "BMS" + "->" + "IAP" + "]" + "  " + failedMsg);

                // Step 0 ends the UpgradeThread loop on its next check.
                vmStaticData.vmUpgradeStep = 0;
                listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "IAP" + "]" + "  " + UPGRADE_FAILED);
            }
        }

        /// <summary>
        /// 主从刷写固件: can conn
        /// </summary>
        private void CanUpgradeStep2_SendBinFile()
        {
            // Each call sends one 256-byte block as 34 frames: the block offset, 32 data frames of
            // 8 bytes, and a CRC frame.
            byte[] buff = new byte[256];
            byte[] eventBuf = new byte[8];
            uint startAddr = (uint)(binFileCurLine * 256);
            // For block 3 of a 1000-byte image, 768 + 256 = 1024 >= 1000, so this is the last
            // block. A 1024-byte image also ends at block 3.
            bool isDone = startAddr + 256 >= binBytes.Length;
            uint canId;
            Comm.CanComm canObj = new Comm.CanComm();
            // Sends only when the CAN send queue's read and write positions are equal. Otherwise
            // the method returns without sending, and the loop calls it again, so the blocks are
            // paced by the queue.
            if (Comm.CanComm.CanSendQueueRd == Comm.CanComm.CanSendQueueWr)
            {
                Console.WriteLine(DateTime.Now.TimeOfDay.ToString() + "开始发送256字节 bin数据     " + btnProgress.Text);
                //Event 0
                eventBuf[0] = (byte)(startAddr >> 24);
                // The offset is relative to the image start and big-endian: block 2 is 0x200, sent
                // as 00 00 02 00. Bytes 4..7 are still zero from the new buffer.
                eventBuf[1] = (byte)(startAddr >> 16);
                eventBuf[2] = (byte)(startAddr >> 8);
                eventBuf[3] = (byte)(startAddr);
                canId = (uint)(0x20000 + vmStaticData.vmAddress * 256 + 0x80);
                canObj.AddBytesToEventSendBuf(canId, 8, eventBuf);

                //Event 1 - 32
                canId = (uint)(0x30000 + vmStaticData.vmAddress * 256 + 0x80);
                // Bytes past the image end are padded with zero. Every eighth byte queues a frame
                // from the reused eventBuf, so 256 bytes make 32 frames.
                for (int i = 0; i < 256; i++)
                {
                    if (startAddr + i >= binBytes.Length)
                    {
                        buff[i] = 0;
                        isDone = true;
                    }
                    else
                    {
                        buff[i] = binBytes[startAddr + i];
                    }
                    eventBuf[i % 8] = buff[i];
                    if ((i % 8) == 7) //每满包发送
                    {
                        canObj.AddBytesToEventSendBuf(canId, 8, eventBuf);
                    }
                }
                // Moves on as soon as the block is queued. CanUpgradeStep2_Wait can move the index
                // back afterwards.
                binFileCurLine++;

                //Event 33
                byte[] crc = vmUtility.CalcCrc16(buff, 256);
                // The CRC covers all 256 bytes, padding included. Only bytes 0 and 1 are replaced,
                // so bytes 2..7 of this frame still hold block bytes 250..255.
                eventBuf[0] = crc[0];
                eventBuf[1] = crc[1];
                canId = (uint)(0x40000 + vmStaticData.vmAddress * 256 + 0x80);
                canObj.AddBytesToEventSendBuf(canId, 8, eventBuf);
                // A pause of at least 40 ms between blocks, on top of the queue check.
                Thread.Sleep(40);

                // isDone is set when the block reaches the image end, so an image that is an exact
                // multiple of 256 bytes also ends with its own last block.
                if (isDone) //结束发送
                {
                    // A one-second pause after the last block, before the finish step begins.
                    Thread.Sleep(1000);
                    BeginInvoke((MethodInvoker)delegate { btnProgress.Text = "100%"; });
                    // The next pass sends the finish frame. The counter is cleared so the finish
                    // retries count from zero.
                    vmStaticData.vmUpgradeStep = 4;
                    binReSendCnt = 0;
                }
                else
                {
                    // For example, after block 1 of 4 this gives 100 / 4 = "25.0%". lineNum is a
                    // local copy, so the delegate shows this block's value even if the index moves
                    // before it runs.
                    double lineNum = binFileCurLine * 100;
                    BeginInvoke((MethodInvoker)delegate { btnProgress.Text = (lineNum / binFileLine).ToString("f1") + "%"; });
                }
            }
        }
        /// <summary>
        /// Acts only when the high byte is not 0xAA. Low byte 0x08 jumps to the block in
        /// vmStaticData.UpgradeFailedAddr. 0x02 or 0x09 step back one block. Every other code ends
        /// the upgrade. Both resend cases share binReSendCnt.
        /// </summary>
        public void CanUpgradeStep2_Wait(int result)
        {
            int indexH = result / 256;
            int indexL = result % 256;

            if (indexH != 0xAA)
            {
                if (indexL == 0x08) //校验错误，传输第UpgradeFailedAddr帧出现crc16校验错误
                {
                    // Only the first nine of these results rewind the block. Later 0x08 results
                    // neither rewind nor end the upgrade.
                    if (++binReSendCnt < 10)
                    {
                        binFileCurLine = (int)vmStaticData.UpgradeFailedAddr;
                        // The log shows an absolute address: base 0x08021000 plus block 5 * 256
                        // gives 0x08021500.
                        uint startAddress = (uint)(BIN_OFFSET_ADDR + binFileCurLine * 256);
                        listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "BMS" + "->" + "IAP" + "]" + "  ReSend addr = 0x" + startAddress.ToString("X"));
                    }
                }
                else if ((indexL == 0x02) || (indexL == 0x09)) //从机写入flash失败 || 程序地址烧写越界，则重发上一帧数据
                {
                    // After 29 step-backs the address is still logged, but the index no longer
                    // moves.
                    if (++binReSendCnt < 30)
                    {
                        // The worker thread reads this index on its next send, so this block is
                        // sent again.
                        binFileCurLine--;
                    }
                    uint startAddress = (uint)(BIN_OFFSET_ADDR + binFileCurLine * 256);
                    listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "BMS" + "->" + "IAP" + "]" + "  ReSend addr = 0x" + startAddress.ToString("X"));
                }
                else
                {
                    string failedMsg = GetUpgradeFailedCause(indexL);
                    listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "BMS" + "->" + "IAP" + "]" + "  " + failedMsg);

                    vmStaticData.vmUpgradeStep = 0;
                    listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "IAP" + "]" + "  " + UPGRADE_FAILED);
                }
            }
        }

        /// <summary>
        /// 通知bms-slave完成刷新
        /// </summary>
        private void CanUpgradeStep3_SendFinish()
        {
            // Sends an 8-byte frame of zeros on base 0x60000 and keeps event 0x1006 with a 2000
            // timeout. As in the request, the braces after else are a plain block, so the frame is
            // always queued.
            Comm.CanComm canObj = new Comm.CanComm();
            uint canId = (uint)(0x60000 + vmStaticData.vmAddress * 256 + 0x80);
            ushort eventId = 0x1006;
            byte[] buff = new byte[8];
            int resultValue;
            ushort timeOutCnt;

            if (vmStaticData.QueryEventResult(eventId, out resultValue, out timeOutCnt) == true)
            {
                vmStaticData.UpdateEventResult(eventId, timeOutCnt);
            }
            else { vmStaticData.RemarkEventResult(eventId, 0, 2000); }
            {
                canObj.AddBytesToEventSendBuf(canId, 8, buff);
                BeginInvoke((MethodInvoker)delegate { listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "IAP" + "->" + "BMS" + "]" + "  " + UPGRADE_FINISH); });
                // Step 5 is idle in CanUpgradeProc until CanUpgradeStep3_WaitFinish sets 0.
                vmStaticData.vmUpgradeStep = 5;
            }
        }
        /// <summary>
        /// 等待bms-slave确认完成
        /// </summary>
        /// <param name="result"></param>
        public void CanUpgradeStep3_WaitFinish(int result)
        {
            // A zero result resends once (the count goes from 0 to 1, which is below 2). The
            // second zero result fails. A non-zero result succeeds only with high byte 0xAA, and
            // every outcome here ends at step 0.
            if (result == 0)
            {
                if (++binReSendCnt < 2)
                {
                    CanUpgradeStep3_SendFinish();
                }
                else
                {
                    vmStaticData.vmUpgradeStep = 0;
                    listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "IAP" + "]" + "  " + UPGRADE_FAILED);//主机升级失败--位于升级通知
                }
            }
            else
            {
                int indexH = result / 256;
                int indexL = result % 256;
                if (indexH == 0xAA)
                {
                    listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "BMS" + "->" + "IAP" + "]" + "  " + UPGRADE_SUCCESS);
                    vmStaticData.vmUpgradeStep = 0;
                }
                else
                {
                    string failedMsg = GetUpgradeFailedCause(indexL);
                    listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "BMS" + "->" + "IAP" + "]" + "  " + failedMsg);
                    vmStaticData.vmUpgradeStep = 0;
                    listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "IAP" + "]" + "  " + UPGRADE_FAILED);//从机升级失败-位于升级完成
                }
            }
        }
        /// <summary>
        /// 查询从机的升级状态
        /// </summary>
        public void CanUpgradeStep0_UpgradeState()
        {
            // Logs BOOT only while the CAN request is waiting for its answer. In other steps the
            // call does nothing.
            if (vmStaticData.vmUpgradeStep == 2)
            {
                listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "BMS" + "->" + "IAP" + "]" + "  BOOT");
            }
        }
        ////////////////////////////////////////////////////////////////////////////////
        #region UART UPGRADE PROC
        private void UartUpgradeProc()
        {
            // Steps 2 and 4 wait for callbacks, and step 5 sends blocks. Step 7, set after the
            // finish frame, has no case, so the loop idles until UartUpgradeStep3_WaitFinish sets
            // 0.
            switch (vmStaticData.vmUpgradeStep)
            {
                case 1:
                    UartUpgradeStep0_QueryUpgradeState();
                    break;
                case 2:
                    break;
                case 3:
                    UartUpgradeStep1_Request();
                    break;
                case 4:
                    break;
                case 5:
                    UartUpgradeStep2_SendBin();
                    break;
                case 6:
                    UartUpgradeStep3_SendFinish();
                    break;
            }
        }

        /// <summary>
        /// 询问待升级版本是主还是从
        /// </summary>
        private void UartUpgradeStep0_QueryUpgradeState()
        {
            ushort[] regValue = new ushort[1];
            Console.WriteLine(DateTime.Now.TimeOfDay.ToString() + " 开始查询...");
            // 0x08021000 comes from images of at most 0x10000 bytes, or is left over from an
            // earlier file if the current one was invalid. That path sends the query and then the
            // request at once. Other images skip the query, and step 3 sends the request on the
            // next pass.
            if (BIN_OFFSET_ADDR == 0x08021000) //最老版本从机烧在0x08021000
            {
                regValue[0] = 0x0101; //发送slave version
                BeginInvoke((MethodInvoker)delegate { listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "IAP" + "->" + "BMS" + "]" + "  DORNEVEL_SLAVE"); });
                RequestEventSend(Comm.ModbusRtu.MODBUS_REG.E_MODBUS_REG_UPGRADE_QUERY, regValue, 1);
                // UartUpgradeStep1_Request, called next, sets step 4, so after this method the
                // loop is at step 4, not 2.
                vmStaticData.vmUpgradeStep = 2; //stay
                UartUpgradeStep1_Request();
            }
            else //iap code master
            {
                BeginInvoke((MethodInvoker)delegate { listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "IAP" + "->" + "BMS" + "]" + "  DORNEVEL_MASTER"); });
                vmStaticData.vmUpgradeStep = 3;
            }
        }
        /// <summary>
        /// Acts only in steps 2 or 4. The slave and master replies both set step 3, which makes the
        /// next pass send the request again. Other values are ignored.
        /// </summary>
        public void UartUpgradeStep0_WaitQueryAck(int result)
        {
            if ((vmStaticData.vmUpgradeStep != 0))
            {
                if ((vmStaticData.vmUpgradeStep == 2) || (vmStaticData.vmUpgradeStep == 4))
                {
                    if ((result == 0x5555) || (result == 0x55)) //从机应答
                    {
                        vmStaticData.vmUpgradeStep = 3;
                    }
                    else if ((result == 0xAAAA) || (result == 0xFF) || (result == 0xAA)) //主机应答
                    {
                        vmStaticData.vmUpgradeStep = 3;
                    }
                }
            }
        }

        /// <summary>
        /// 通知bms刷写固件
        /// </summary>
        private void UartUpgradeStep1_Request()
        {
            // Four registers: the byte sum as high and low words, then the first four version
            // bytes as two words.
            ushort[] regValue = new ushort[4];
            // The 32-bit sum is split into a high word and a low word. For example, 26112000
            // (0x018E7000) is sent as 0x018E and 0x7000.
            regValue[0] = (ushort)(binByteSum / 65536); //bin文件字节和，16+16bit
            regValue[1] = (ushort)(binByteSum % 65536);
            // Packs version bytes 0 and 1, then 2 and 3, with vmUtility.ConvertUint16, which sets
            // the byte order.
            regValue[2] = vmUtility.ConvertUint16(binSwVersion, 0);
            regValue[3] = vmUtility.ConvertUint16(binSwVersion, 2);
            RequestEventSend(Comm.ModbusRtu.MODBUS_REG.E_MODBUS_REG_UPGRADE_REQUEST, regValue, 4);
            BeginInvoke((MethodInvoker)delegate { listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "IAP" + "->" + "BMS" + "]" + "  " + UPGRADE_REQUEST); });
            // Waits at step 4 for UartUpgradeStep1_WaitRequest or UartUpgradeStep0_WaitQueryAck.
            vmStaticData.vmUpgradeStep = 4;
        }
        public void UartUpgradeStep1_WaitRequest(int result)
        {
            // Results that arrive after block sending has begun are ignored, so a late answer
            // cannot restart the sequence.
            if (vmStaticData.vmUpgradeStep >= 5)
            {
                return; //if master do UartUpgradeStep2, return
            }
            if (result == 0)
            {
                // The same three resends as the CAN request; the fourth zero result fails.
                if (++binReSendCnt < 4)
                {
                    UartUpgradeStep1_Request();
                }
                else
                {
                    vmStaticData.vmUpgradeStep = 0; //Upgrade failed!
                    listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "IAP" + "]" + "  " + UPGRADE_FAILED);
                }
            }
            else
            {
                int indexH = result / 256;
                int indexL = result % 256;
                // Any other high byte counts as a refusal here, not only 0x55.
                if (indexH == 0xAA) //确认升级，则开始
                {
                    listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "BMS" + "->" + "IAP" + "]" + "  " + UPGRADE_REQUEST_PASS);
                    // Step 5 starts block sending from block 0.
                    vmStaticData.vmUpgradeStep = 5;
                    binFileCurLine = 0;
                    listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "IAP" + "->" + "BMS" + "]" + "  " + UPGRADE_SEND);
                }
                else //放弃升级，则升级失败--MasterUpgradeStep1, SlaveUpgradeStep1
                {
                    string failedMsg = GetUpgradeFailedCause(indexL);
                    listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "BMS" + "->" + "IAP" + "]" + "  " + failedMsg);
                    vmStaticData.vmUpgradeStep = 0;
                    listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "IAP" + "]" + "  " + UPGRADE_FAILED);
                }
            }
        }

        /// <summary>
        /// 主从刷写固件
        /// </summary>
        private void UartUpgradeStep2_SendBin()
        {
            // Each call makes one Modbus write of 131 registers: two for the block offset, 128
            // data words and one CRC. Block 3 gives offset 768, sent as 0x0000 and 0x0300.
            byte[] buff = new byte[256];
            ushort[] regValue = new ushort[131];
            uint startAddr = (uint)(binFileCurLine * 256);
            Console.WriteLine(DateTime.Now.TimeOfDay.ToString() + "开始发送256字节 bin数据     " + btnProgress.Text);
            regValue[0] = (ushort)(startAddr / 65536);
            regValue[1] = (ushort)(startAddr % 65536);
            for (int i = 0; i < 128; i++)
            {
                // Words past the image end are zero. For a 1001-byte image, the word at byte 1000
                // takes byte 1000 and a zero for byte 1001.
                if (startAddr + i * 2 >= binBytes.Length)
                {
                    buff[i * 2] = 0;
                    buff[i * 2 + 1] = 0;
                }
                else
                {
                    buff[i * 2] = binBytes[startAddr + i * 2];
                    buff[i * 2 + 1] = (startAddr + i * 2 + 1 < binBytes.Length) ? binBytes[startAddr + i * 2 + 1] : (byte)0;
                }
                regValue[2 + i] = vmUtility.ConvertUint16(buff, i * 2);
            }
            // The CRC covers all 256 bytes, padding included, and only its first two bytes are
            // sent, as one word.
            byte[] crc = vmUtility.CalcCrc16(buff, 256);
            regValue[130] = vmUtility.ConvertUint16(crc, 0);
            // The block index moves on only when the write reports success. Otherwise the same
            // block is sent again on the next pass.
            bool ret = RequestEventSend(Comm.ModbusRtu.MODBUS_REG.E_MODBUS_REG_UPGRADE_SEND, regValue, 131);
            if (ret == true)
            {
                binFileCurLine++;
            }
            // At least 400 ms pass between blocks.
            Thread.Sleep(400);
            // Like the CAN path, this ends after exactly binFileLine blocks, with no extra zero
            // block.
            if (binFileCurLine >= binFileLine) //完成
            {
                // A pause after the last block before the finish step begins.
                Thread.Sleep(500);
                BeginInvoke((MethodInvoker)delegate { btnProgress.Text = "100%"; });
                // Step 6 sends the finish register on the next pass.
                vmStaticData.vmUpgradeStep = 6;
                binReSendCnt = 0;
            }
            else
            {
                // Shows progress the same way as the CAN path, for example 2 of 8 blocks gives
                // "25.0%".
                double lineNum = binFileCurLine * 100;
                BeginInvoke((MethodInvoker)delegate { btnProgress.Text = (lineNum / binFileLine).ToString("f1") + "%"; });
            }
        }

        /// <summary>
        /// Acts only on high byte 0x55, which ends the upgrade with the cause in the low byte.
        /// Other results are ignored.
        /// </summary>
        public void UartUpgradeStep2_2Wait(int result)
        {
            int indexH = result / 256;
            int indexL = result % 256;

            if (indexH == 0x55) //放弃升级，则升级失败 
            {
                string failedMsg = GetUpgradeFailedCause(indexL);
                listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": BMS->IAP]  " + failedMsg);
                vmStaticData.vmUpgradeStep = 0;
                listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": IAP]  " + UPGRADE_FAILED);
            }
        }

        /// <summary>
        /// The result is used directly as the block index to resend. Only the first nine calls are
        /// obeyed; later calls change nothing.
        /// </summary>
        public void UartUpgradeStep2_4Wait(int result)
        {
            if (++binReSendCnt < 10)
            {
                binFileCurLine = result;
                // The logged address is absolute. The index itself is sent on the wire as a
                // relative offset.
                uint startAddress = (uint)(BIN_OFFSET_ADDR + binFileCurLine * 256);
                listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "BMS" + "->" + "IAP" + "]" + "  ReSend addr = 0x" + startAddress.ToString("X"));
            }
        }

        /// <summary>
        /// A single zero register. Step 7 is not handled by UartUpgradeProc, so the loop idles
        /// until a result arrives.
        /// </summary>
        private void UartUpgradeStep3_SendFinish()
        {
            ushort[] regValue = new ushort[1];
            RequestEventSend(Comm.ModbusRtu.MODBUS_REG.E_MODBUS_REG_UPGRADE_FINISH, regValue, 1);
            BeginInvoke((MethodInvoker)delegate { listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": IAP->BMS]  " + UPGRADE_FINISH); });
            vmStaticData.vmUpgradeStep = 7;
        }
        /// <summary>
        /// The same rules as CanUpgradeStep3_WaitFinish: one resend on a zero result, success only
        /// with 0xAA, and every outcome ends at step 0.
        /// </summary>
        public void UartUpgradeStep3_WaitFinish(int result)
        {
            if (result == 0)
            {
                if (++binReSendCnt < 2)
                {
                    UartUpgradeStep3_SendFinish();
                }
                else
                {
                    vmStaticData.vmUpgradeStep = 0;
                    listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "IAP" + "]" + "  " + UPGRADE_FAILED);//主机升级失败--位于升级通知
                }
            }
            else
            {
                int indexH = result / 256;
                int indexL = result % 256;
                if (indexH == 0xAA)
                {
                    listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "BMS" + "->" + "IAP" + "]" + "  " + UPGRADE_SUCCESS);
                    vmStaticData.vmUpgradeStep = 0;
                }
                else
                {
                    string failedMsg = GetUpgradeFailedCause(indexL);
                    listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "BMS" + "->" + "IAP" + "]" + "  " + failedMsg);
                    vmStaticData.vmUpgradeStep = 0;
                    listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "IAP" + "]" + "  " + UPGRADE_FAILED);//从机升级失败-位于升级完成
                }
            }
        }

        #endregion
        ////////////////////////////////////////////////////////////////////////////////

        public void UpgradeThread()
        {
            // Each pass checks the port again. CAN is tried first, then serial. With neither open,
            // the step is set to 0, which ends the loop after this pass.
            while (vmStaticData.vmUpgradeStep != 0 && upgradeThread == Thread.CurrentThread)
            {
                if (vmStaticData.CheckPortCan() == true)
                {
                    CanUpgradeProc();
                }
                else if (vmStaticData.CheckPortSerial() == true)
                {
                    UartUpgradeProc();
                    // A 1 ms pause per pass only on the serial path. The CAN path is paced by its
                    // queue check and sleeps.
                    Thread.Sleep(1);
                }
                else
                {
                    vmStaticData.vmUpgradeStep = 0;
                    BeginInvoke((MethodInvoker)delegate { listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "IAP" + "]" + "  " + COMM_CLOSED); });

                }
                // Yields the rest of the time slice on each pass.
                Thread.Sleep(0);
            }
        }
        private void btnLoadFile_Click(object sender, EventArgs e)
        {
            // Does nothing unless a port is selected.
            if (vmStaticData.CheckPortNull() == false)
            {
                OpenFileDialog open = new OpenFileDialog();
                open.Filter = "bin File(*.bin)|*.bin";
                open.Multiselect = false;
                if (open.ShowDialog() == DialogResult.OK)
                {
                    // Setting step 0 makes any running upgrade thread leave its loop before the
                    // file is replaced.
                    vmStaticData.vmUpgradeStep = 0;
                    binFilePath = open.FileName;
                    Console.WriteLine(DateTime.Now.TimeOfDay.ToString() + "============  打开bin文件: " + binFilePath);
                    var fileStream = File.OpenRead(binFilePath);
                    // ReadBytes ignores the encoding. Disposing the reader also closes fileStream.
                    using (BinaryReader objBinaryReader = new BinaryReader(fileStream, Encoding.UTF8))
                    {
                        binBytes = objBinaryReader.ReadBytes((Int32)fileStream.Length);
                        // For example, 70000 bytes gives ceil(273.4375) = 274 blocks.
                        binFileLine = (int)(Math.Ceiling((double)binBytes.Length / 256));
                        FillRichText();
                    }

                }
            }
        }
        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            if (vmStaticData.CheckPortNull() == false)
            {
                // An upgrade needs a file that has already been loaded.
                if (binFilePath != null)
                {
                    binFileCurLine = 0;
                    vmStaticData.vmUpgradeStep = 0;
                    // A running upgrade thread is told to leave its loop, even if it sets the step
                    // again after a sleep, and is waited for before the new thread starts.
                    Thread thread = upgradeThread;
                    upgradeThread = null;
                    // Join holds the UI thread until the old worker finishes its current step,
                    // which can include the one-second end-of-blocks pause.
                    if (thread != null) { thread.Join(); } //等待线程结束
                    // Runs before the thread starts, so the worker reads the finished binByteSum
                    // and BIN_OFFSET_ADDR.
                    FillRichText();
                    // The step is set before Start, so the new loop's first check sees it as
                    // non-zero.
                    vmStaticData.vmUpgradeStep = 1;
                    upgradeThread = new Thread(UpgradeThread);
                    // Runs above normal priority so that block pacing keeps up with the UI.
                    upgradeThread.Priority = ThreadPriority.AboveNormal;
                    upgradeThread.Start();
                    listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "IAP" + "]" + " " + UPGRADE_START);
                    // The retry count starts at zero for this run.
                    binReSendCnt = 0;
                }
                else
                {
                    // Only a log line is written; no thread starts.
                    listBoxUpgrade.Items.Add("[" + DateTime.Now.ToString() + ": " + "IAP" + "]" + " " + UPGRADE_LOADIND_FILE);
                }
            }
        }
        #region ListBoxUpgrade DrawItem

        /// <summary>
        /// Added above the text and twice to each item's height.
        /// </summary>
        private const int ITEM_PADDING = 10; //默认间隔为10

        /// <summary>
        /// The height is the wrapped text height plus 20: text 15 pixels high gives a 35-pixel
        /// item. The text is measured to wrap within the list box size.
        /// </summary>
        private void ListBoxUpgrade_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            ListBox listBox = sender as ListBox;
            if (e.Index < 0)
            {
                return;
            }

            string text = Convert.ToString(listBox.Items[e.Index]);
            Size size = TextRenderer.MeasureText(text, listBox.Font, listBox.Size, TextFormatFlags.WordBreak);

            e.ItemWidth = size.Width;
            e.ItemHeight = size.Height + 2 * ITEM_PADDING;  //20 表示listbox的内边距，上下边距为10
        }

        //只有在设置ListBox的DrawMode以后：1、ItemHeight失去意义，2、当执行ListBox.Add，页面刷新，它会自动执行该函数
        private void ListBoxUpgrade_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Each entry is drawn with its text shifted 10 pixels below the item top, inside a
            // blue outline of the item bounds.
            ListBox listBox = sender as ListBox;

            // If the index is < 0 indicates no item.
            if (e.Index < 0)
            {
                return;
            }

            //替代绘制背景
            e.DrawBackground();
            e.DrawFocusRectangle();

            //更新ListBoxUpgrade的每一行的背景
            Graphics g = e.Graphics;
            Rectangle r = e.Bounds;
            Rectangle listBoxBounds = new Rectangle(r.X, r.Y + ITEM_PADDING, r.Width, r.Height);
            string text = Convert.ToString(listBox.Items[e.Index]);
            TextRenderer.DrawText(g, text, e.Font, listBoxBounds, e.ForeColor, TextFormatFlags.WordBreak);
            g.DrawRectangle(Pens.Blue, r);
        }
        #endregion

        #region Dragged Bin File
        private void tablePanelMain_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts any file drop here. The .bin extension is checked only on drop.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.All;
            else
                e.Effect = DragDropEffects.None;
        }

        private void tablePanelMain_DragDrop(object sender, DragEventArgs e)
        {
            // Dropped files are handled in order. Each valid .bin replaces the previous one and
            // clears the log, so the last one wins. Unlike btnLoadFile_Click, there is no port
            // check and vmUpgradeStep is left as it is.
            string[] filePaths = (string[])e.Data.GetData(DataFormats.FileDrop);

            foreach (string filePath in filePaths)
            {
                // The comparison is case-sensitive, so a file ending in ".BIN" is rejected.
                if (Path.GetExtension(filePath) == ".bin")
                {
                    try
                    {
                        // If reading throws, nothing has been assigned yet, so the previous file's
                        // data stays in place.
                        binBytes = File.ReadAllBytes(filePath);
                        binFilePath = filePath;
                        binFileLine = (int)(Math.Ceiling((double)binBytes.Length / 256));
                        FillRichText();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error loading file: " + ex.Message);
                    }
                }
                else
                {
                    // Shown once for each rejected file in the drop.
                    MessageBox.Show("Invalid file format. Only .bin files are supported.");
                }
            }
        }

        #endregion
    }
}
