/*
 * Lets the user pick and open either a serial port or a CAN adapter, and turns incoming serial
 * bytes into Modbus RTU style frames. Serial port names come from a WMI query and fill a combo
 * box. Opening a port hooks mySerialPort_DataReceived, which gathers bytes in the shared static
 * buffer common.tempbuf, checks the address byte, function code and CRC, and passes whole frames
 * to m_SerialComm.ProcessRcvMsg. Opening CAN starts a thread running the driver's message loop;
 * CanParseThread drains received CAN frames into m_SerialComm, and CanPeriodFillMsg sends a
 * periodic poll and tracks receive timeouts. vmStaticData.vmCommType records which link is open,
 * and both open buttons act as toggles based on it.
 */
using System;
using System.Windows.Forms;
using SyneTia.Comm;
using System.IO.Ports;
using System.Drawing;
using System.Threading;
using System.Management;
using SyneTia.ViewModel;
using System.Collections.Generic;

namespace SyneTia.Forms
{
    /// <summary>
    /// Closing this form only hides it, because Dispose(bool) is overridden, so the same instance
    /// and its open links stay alive between showings.
    /// </summary>
    public class FrmCommSet : Form
    {
        public FrmCommSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The CAN driver wrapper. Its bCloseCan, bCanThread and bCanParseThread flags are set from
        /// this form to tell the CAN loops to stop.
        /// </summary>
        public CanDrvInterface m_canDev = new CanDrvInterface();
        /// <summary>
        /// The serial protocol handler. It receives frames from both the serial path
        /// (ProcessRcvMsg) and the CAN path (ProcessRecMsg), and link status is reported to it
        /// through PostCommSt.
        /// </summary>
        Comm.SerialComm m_SerialComm = new Comm.SerialComm();
        #region  串口获取名字

        /// <summary>
        /// Holds up to 256 port names. Only the first SerialPortNum entries are valid, and
        /// GetPortDeviceName rebuilds them on each refresh.
        /// </summary>
        private String[] SerialPortName = new String[256];
        int SerialPortNum = 0;
        FrmMain m_FatherFrm;

        /// <summary>
        /// The FatherFrm property and SetFatherFrm both set the same field. It must be set before
        /// the form loads, because InitSerialComm reads m_FatherFrm.Handle.
        /// </summary>
        public FrmMain FatherFrm
        {
            get { return m_FatherFrm; }
            set { m_FatherFrm = value; }
        }
        public void SetFatherFrm(FrmMain frmMain)
        {
            m_FatherFrm = frmMain;
        }
        /// <summary>
        /// Forwards to the serial handler's own initialisation and holds no state here.
        /// </summary>
        public void SerialProcessInit()
        {
            m_SerialComm.ProcessSerialInit();
        }

        /// <summary>
        /// Runs serial setup first, then CAN setup, so both tabs have valid selections before any
        /// button is clicked.
        /// </summary>
        private void FrmCommSet_Load(object sender, EventArgs e)
        {
            InitSerialComm();
            InitCanComm();
        }
        /// <summary>
        /// Binds the designer's SerialPort and the main form's window handle to m_SerialComm, then
        /// fills the port list. It selects the first baud rate and parity entries so that
        /// OpenSelectedPort always finds a selection.
        /// </summary>
        private void InitSerialComm()
        {
            m_SerialComm.BandSerialPort(serialPort, m_FatherFrm.Handle);
            LoadPortDeviceName();
            cbSerialBaudRate.SelectedIndex = 0;
            cbParity.SelectedIndex = 0;
            
        }
        /// <summary>
        /// Sets the default combo selections and fills the lookup tables that btn_openCan_Click
        /// indexes with the selected items. Baud index 2 maps to bd250. Only the first five device
        /// type slots are filled, one for each of the five items in cbDevType.
        /// </summary>
        private void InitCanComm()
        {
            labelCanTip.Visible = false;
            cbDevType.SelectedIndex     = 0;
            cb_DevIndex.SelectedIndex   = 0;
            cb_CANChannel.SelectedIndex = 0;
            cbCanBoudRate.SelectedIndex = 2;
            m_arrdevtype[0] = CanDrvInterface.VCI_USBCAN1;
            m_arrdevtype[1] = CanDrvInterface.VCI_USBCAN2;
            m_arrdevtype[2] = CanDrvInterface.VCI_USBCAN_E_U;
            m_arrdevtype[3] = CanDrvInterface.VCI_USBCAN_2E_U;
            m_arrdevtype[4] = 1;
            m_arrCanBaudRate[0] = CanDrvInterface.bd100;
            m_arrCanBaudRate[1] = CanDrvInterface.bd125;
            m_arrCanBaudRate[2] = CanDrvInterface.bd250;
            m_arrCanBaudRate[3] = CanDrvInterface.bd500;
            m_arrCanBaudRate[4] = CanDrvInterface.bd1000;
        }
        /// <summary>
        /// Clears the old names, then asks WMI for every PnP device whose Name contains " (COM". It
        /// keeps the text inside the last pair of parentheses. For example, "USB Serial Device
        /// (COM3)" has its last '(' at index p, and Substring(p + 1, Length - p - 2) drops both
        /// brackets, which gives "COM3".
        /// </summary>
        private void GetPortDeviceName()
        {
            for (int i = 0; i < SerialPortNum; i++)
            {
                SerialPortName[i] = string.Empty;
            }
            SerialPortNum = 0;
            // In WQL, '%' matches any run of characters, so this matches any name containing "
            // (COM".
            using (var searcher = new ManagementObjectSearcher
            ("select * from Win32_PnPEntity where Name like '% (COM%'"))
            {
                foreach (ManagementObject device in searcher.Get())
                    if (device.Properties["Name"].Value != null)
                    {
                        // The null check above skips devices without a Name value, which would
                        // otherwise throw on ToString.
                        String deviceName = device.Properties["Name"].Value.ToString();
                        int IndexBegin = deviceName.LastIndexOf("(");
                        //COME放到串口列表
                        SerialPortName[SerialPortNum++] = deviceName.Substring(IndexBegin + 1, deviceName.Length - IndexBegin - 2);
                    }
            }
        }
        private void LoadPortDeviceName()
        {
            GetPortDeviceName();
            // The selection is cleared and the list refilled with the ports found now; when no port
            // is found the list is emptied and opening is disabled.
            cbSerialNo.SelectedIndex = -1;
            cbSerialNo.Text = string.Empty;
            //串口个数不为0
            if (SerialPortNum > 0)
            {
                // The list is cleared before refilling, so ports that have been unplugged
                // disappear.
                cbSerialNo.Items.Clear();
                for (int i = 0; i < SerialPortNum; i++)
                {
                    // Two devices can report the same COM name, and only the first is added.
                    if (!cbSerialNo.Items.Contains(SerialPortName[i]))
                    {
                        cbSerialNo.Items.Add(SerialPortName[i]);
                    }
                }
                // Selecting the first entry makes cbSerialNo.Text hold a real port name, which is
                // the value OpenSelectedPort passes to OpenPort.
                cbSerialNo.SelectedIndex = 0;
                labelTip.Visible = false;
                btnOpen.Enabled = true;
            }
            else
            {
                labelTip.Visible = true;
                btnOpen.Enabled = false;
                cbSerialNo.Items.Clear();
            }
        }
        #endregion

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Blocks the UI thread for 100 ms before the list is rebuilt.
            Thread.Sleep(100);
            LoadPortDeviceName();
        }

        //关闭时退出线程
        bool _closing;
        /// <summary>
        /// Setting _closing makes mySerialPort_DataReceived return at once for any event still
        /// queued. The same call also clears the CAN thread flags, and it is used both when closing
        /// serial and when opening fails.
        /// </summary>
        public void ExitSerialRecvThread()
        {
            _closing = true;
            m_canDev.bCloseCan = true;
            m_canDev.bCanThread = false;
            m_canDev.bCanParseThread = false;
            Thread.Sleep(5);
        }

        /// <summary>
        /// Opens the selected port with the chosen baud rate, one stop bit and the chosen parity.
        /// On success it sets vmCommType to serial and hides the form. On any exception it closes
        /// the port, sets vmCommType back to none and shows the tip. Exceptions are caught here and
        /// not rethrown, so callers find out about success by reading vmCommType.
        /// </summary>
        void OpenSelectedPort()
        {
            // Clears the flag left by a previous close, so the receive handler processes data
            // again.
            _closing = false;
            try
            {
                // The parity combo index is cast straight to System.IO.Ports.Parity, so the item
                // order must match the enum: 0 None, 1 Odd, 2 Even, 3 Mark, 4 Space. Baud rate
                // text that is not numeric makes Convert.ToInt32 throw, which ends up in the catch
                // block below.
                m_SerialComm.OpenPort(cbSerialNo.Text, Convert.ToInt32(cbSerialBaudRate.Text), StopBits.One, (Parity)cbParity.SelectedIndex);
                // Detached first, so a reopen (also the one from the receive handler's catch block)
                // leaves one handler on the port.
                m_SerialComm.m_serialPort.DataReceived -= mySerialPort_DataReceived;
                m_SerialComm.m_serialPort.DataReceived += mySerialPort_DataReceived;
                m_SerialComm.PostCommSt(false);
                vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_SERIAL;
                this.Hide();
            }
            //捕获异常信息
            catch (Exception ex)
            {
                // Sets _closing before closing the port, so a late DataReceived event does not
                // touch the buffer of a port being torn down.
                ExitSerialRecvThread();
                m_SerialComm.ClosePort();

                vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_NONE;
                if (vmStaticData.vmLanguage == "zh-CN")
                {
                    btnOpen.Text = "打开串口";
                }
                else if (vmStaticData.vmLanguage == "en-US")
                {
                    btnOpen.Text = "Open port";
                }
                labelTip.Visible = true;
                m_SerialComm.PostCommSt(false);
                Console.WriteLine("发生异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// 打开串口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Opening is tried only when no link is open. OpenSelectedPort reports failure only
            // through vmCommType, which is why it is checked again before the button text changes.
            if (vmStaticData.vmCommType == vmStaticData.eCommType.E_COMM_NONE)
            {
                OpenSelectedPort();
                if (vmStaticData.vmCommType != vmStaticData.eCommType.E_COMM_SERIAL)
                {
                    return;
                }
                if (vmStaticData.vmLanguage == "zh-CN")
                {
                    btnOpen.Text = "关闭串口";
                }
                else if (vmStaticData.vmLanguage == "en-US")
                {
                    btnOpen.Text = "Close port";
                }
            }
            else
            {
                // One button works as a toggle. If CAN is the open link, this click is passed to
                // the CAN button's handler (its tab page is hidden) so that CAN is closed instead.
                if (vmStaticData.CheckPortCan())
                {
                    btn_openCan_Click(sender, e);
                    return;
                }
                else if (vmStaticData.CheckPortSerial())
                {
                    // The receive handler is stopped before the port closes, and vmCommType is
                    // reset last, so the button toggles back to open.
                    ExitSerialRecvThread();

                    if (vmStaticData.vmLanguage == "zh-CN")
                    {
                        btnOpen.Text = "打开串口";
                    }
                    else if (vmStaticData.vmLanguage == "en-US")
                    {
                        btnOpen.Text = "Open port";
                    }
                    m_SerialComm.ClosePort();
                    vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_NONE;
                    m_SerialComm.PostCommSt(false);
                }
            }
        }

        /// <summary>
        /// Dispose here ends in the override below, which only hides the form.
        /// </summary>
        private void FrmCommSet_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }
        
        /// <summary>
        /// Parser state shared by every instance of this form because it is static. Uartwrite and
        /// length both hold the count of buffered bytes and are kept equal. tempbuf holds up to 400
        /// bytes, but the receive handler resets it once 300 bytes have been gathered.
        /// </summary>
        public static class common
        {
            public static int Rs485_Rec_Step;
            public static int Uartwrite = 0;
            public static int Uartread = 0;
            public static int bufcnt;
            public static int len;
            public static int length = 0;
            public static byte[] tempbuf = new byte[400];
            public static byte[] readbuf = new byte[13];

            //modebus rtu
            public static int modbus_rec_step;
            /// <summary>
            /// State for SerialPort_ParseModbusRtu: the number of data bytes expected, the bytes
            /// stored so far, and the data bytes counted in step 5.
            /// </summary>
            public static int modbusLen;
            public static int modbusBufCnt;
            public static int modbusTempLen;
            /// <summary>
            /// Holds the frame being built byte by byte by the state machine. Its copy, trimmed to
            /// modbusBufCnt bytes, is what gets passed on.
            /// </summary>
            public static byte[] modbusBuf = new byte[300];
        }

        /// <summary>
        /// Resets the write position and count and zero-fills tempbuf. After this, tempbuf[0] is 0,
        /// which is outside the 0x51 to 0x60 address range, so stale bytes cannot look like a frame
        /// start.
        /// </summary>
        public void CommonValueClear()
        {
            common.length = 0;
            common.Uartwrite = 0;
            Array.Clear(common.tempbuf, 0, common.tempbuf.Length);
        }
        /// <summary>
        /// SerialPort raises this event on a worker thread. The handler reads whatever is
        /// available, appends it to tempbuf, then decides from the buffer's first bytes whether a
        /// whole frame is present, a partial frame should wait for more data, or the data should be
        /// discarded.
        /// </summary>
        public void mySerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (_closing)
            {
                return;
            }
            try
            {
                SerialPort mySerialPort = (SerialPort)sender;

                // BytesToRead is read once, so bytes that arrive during this call are handled by
                // the next event.
                int bytes = mySerialPort.BytesToRead;
                byte[] buffer = new byte[bytes];
                mySerialPort.Read(buffer, 0, bytes);

                //test code
                if (bytes != 0)
                {
                    String rs485_data = BitConverter.ToString(buffer);
                    Console.WriteLine(DateTime.Now.TimeOfDay.ToString() + " DORNEVEL serial port receive: " + rs485_data);
                    m_SerialComm.setReceiveState();
                    //自检、关机、蓝牙地址检测称重不复位
                    if (vmStaticData.vmCheckAt == 2)
                    {
                        // While vmCheckAt is 2, each raw chunk is also converted and appended to
                        // vmBlueToothMac, whether or not it forms a valid frame.
                        vmStaticData.vmBlueToothMac += vmUtility.ByteConvert(buffer, bytes);
                    }
                }

                // New bytes are appended after what is already buffered. For example, with
                // Uartwrite at 3 and 5 new bytes, they go to indexes 3 to 7 and Uartwrite becomes
                // 8. If either limit is hit, the buffer is reset and the rest of this read is
                // dropped.
                for (int i = 0; i < bytes; i++)
                {
                    if (common.Uartwrite + i >= common.tempbuf.Length)
                    {
                        CommonValueClear();
                        break;
                    }
                    common.tempbuf[common.Uartwrite + i] = buffer[i];
                    if (common.length++ >= 300)
                    {
                        CommonValueClear();
                        break;
                    }
                }
                common.Uartwrite = common.length;
                // A frame must start with an address byte from 0x51 to 0x60. Any other first byte
                // throws away the whole buffer.
                if ((common.tempbuf[0] >= 0x51) && (common.tempbuf[0] <= 0x60))
                {
                    // Replies with function 0x06 or 0x10 are fixed at 8 bytes. The CRC is taken
                    // over all 8 bytes, CRC included, and a zero result counts as valid. Example:
                    // after 5 bytes the CRC over 8 does not match and Uartwrite is below 8, so the
                    // bytes are kept. At 8 bytes the frame is checked and the buffer is cleared.
                    if (common.tempbuf[1] == 0x06 || common.tempbuf[1] == 0x10)
                    {
                        byte[] crcvalue = vmUtility.CalcCrc16(common.tempbuf, 8);
                        if (crcvalue[0] == 0 && crcvalue[1] == 0)
                        {
                            Console.WriteLine(DateTime.Now.TimeOfDay.ToString() + "=+=+=+=+=+=  DORNEVEL serial port receive: success!!!=+=+=+=+=+=");
                            m_SerialComm.ProcessRcvMsg(0, common.tempbuf);
                        }
                        if (common.Uartwrite >= 8)
                        {
                            CommonValueClear();
                        }
                    }
                    else if (common.tempbuf[1] == 0x03)
                    {
                        //校验数据
                        byte[] crcvalue = vmUtility.CalcCrc16(common.tempbuf, 5 + common.tempbuf[2]);
                        if (crcvalue[0] == 0 && crcvalue[1] == 0)
                        {
                            Console.WriteLine(DateTime.Now.TimeOfDay.ToString() + "=+=+=+=+=+=  DORNEVEL serial port receive: success!!!=+=+=+=+=+=");
                            //解析数据
                            m_SerialComm.ProcessRcvMsg(0, common.tempbuf);
                        }
                        // Once the full length is buffered, the buffer is cleared whether or not
                        // the CRC matched, so a bad frame does not block the next one.
                        if (common.Uartwrite >= (5 + common.tempbuf[2]))
                        {
                            CommonValueClear();
                        }
                    }
                    // A lone address byte is kept until the function byte arrives.
                    else if (common.Uartwrite > 1)
                    {
                        CommonValueClear();
                    }
                }
                else
                {
                    // Data that does not start with an address byte is all dropped, including any
                    // valid frame that follows it in the same buffer.
                    CommonValueClear();
                }
            }
            //捕获异常信息
            catch (Exception ex)
            {
                // On an exception, if serial is still marked open, the port is reopened through
                // OpenSelectedPort. That method detaches the handler before attaching it, so this
                // handler is not added twice.
                Console.WriteLine("发生异常：" + ex.ToString());
                // Restart Serial
                if (vmStaticData.CheckPortSerial())
                {
                    OpenSelectedPort();
                }
            }
        }

        /// <summary>
        /// Sends queued serial messages only while serial is the active link, and does nothing when
        /// CAN or no link is open.
        /// </summary>
        public void mySerialPort_DataTransmit()
        {
            if (vmStaticData.CheckPortSerial())
            {
                m_SerialComm.ProcessSendMsg();
            }
        }

        /// <summary>
        /// A byte-at-a-time state machine that reads tempbuf at Uartwrite + cnt. Step 0 takes the
        /// address and step 1 the function code. For 0x03, step 2 takes the byte count. For 0x06
        /// and 0x10, steps 3 and 4 take two bytes and step 5 takes modbusLen = 2 more. Steps 6 and
        /// 7 take the CRC. A 0x06 frame therefore runs 1 + 1 + 2 + 2 + 2 = 8 bytes.
        /// </summary>
        public void SerialPort_ParseModbusRtu(byte data,int cnt)
        {
            switch (common.modbus_rec_step)
            {
                //Header1
                case 0:
                    common.modbusBufCnt = 0;
                    if ((common.tempbuf[common.Uartwrite + cnt] >= 0x51) && (common.tempbuf[common.Uartwrite + cnt] <= 0x60))
                    {
                        common.modbusBuf[common.modbusBufCnt] = common.tempbuf[common.Uartwrite + cnt];
                        common.modbusBufCnt++;
                        common.modbus_rec_step = 1;
                    }
                    else
                    {
                        common.modbus_rec_step = 0;
                    }
                    break;
                //Header2
                case 1:
                    common.modbusBuf[common.modbusBufCnt] = common.tempbuf[common.Uartwrite + cnt];
                    common.modbusBufCnt++;
                    if (common.tempbuf[common.Uartwrite + cnt] == 0x03)
                    {
                        //03回复
                        common.modbus_rec_step = 2;
                    }
                    else if (common.tempbuf[common.Uartwrite + cnt] == 0x06)
                    {
                        //06回复
                        common.modbusLen = 2;
                        common.modbus_rec_step = 3;
                    }
                    else if (common.tempbuf[common.Uartwrite + cnt] == 0x10)
                    {
                        //10回复
                        common.modbusLen = 2;
                        common.modbus_rec_step = 3;
                    }
                    else
                    {
                        common.modbus_rec_step = 0;
                    }
                    break;
                //get 0x03 datalen
                case 2:
                    common.modbusBuf[common.modbusBufCnt] = common.tempbuf[common.Uartwrite + cnt];
                    // The count byte sets how many bytes step 5 will gather before the CRC steps.
                    common.modbusLen = (common.tempbuf[common.Uartwrite + cnt]);
                    common.modbusBufCnt++;
                    common.modbusTempLen = 0;
                    common.modbus_rec_step = 5;
                    break;
                case 3:
                    common.modbusBuf[common.modbusBufCnt] = common.tempbuf[common.Uartwrite + cnt];
                    common.modbusBufCnt++;
                    common.modbus_rec_step = 4;
                    break;
                case 4:
                    common.modbusBuf[common.modbusBufCnt] = common.tempbuf[common.Uartwrite + cnt];
                    common.modbusBufCnt++;
                    common.modbusTempLen = 0;
                    common.modbus_rec_step = 5;
                    break;
                //data area
                case 5:
                    common.modbusBuf[common.modbusBufCnt] = common.tempbuf[common.Uartwrite + cnt];
                    common.modbusBufCnt++;
                    common.modbusTempLen++;
                    // The count is checked after the increment, so step 5 always takes at least
                    // one byte before moving on.
                    if (common.modbusLen<= common.modbusTempLen)
                    {
                        common.modbus_rec_step = 6;
                    }
                    break;
                case 6:
                    common.modbusBuf[common.modbusBufCnt] = common.tempbuf[common.Uartwrite + cnt];
                    common.modbusBufCnt++;
                    common.modbus_rec_step = 7;
                    break;
                case 7:
                    common.modbusBuf[common.modbusBufCnt] = common.tempbuf[common.Uartwrite + cnt];
                    common.modbusBufCnt++;
                    // The CRC is computed over everything except the last two bytes, and each
                    // result byte is compared with the received byte at the matching position.
                    byte[] crcvalue = vmUtility.CalcCrc16(common.modbusBuf, common.modbusBufCnt-2);
                    if (common.modbusBuf[common.modbusBufCnt-2] == crcvalue[0] && common.modbusBuf[common.modbusBufCnt - 1] == crcvalue[1])
                    {
                        // Only the modbusBufCnt bytes of this frame are copied, so the receiver
                        // never sees stale bytes from a longer earlier frame.
                        byte[] realData = new byte[common.modbusBufCnt];
                        for (int i= 0; i< common.modbusBufCnt; i++)
                        {
                            realData[i] = common.modbusBuf[i];
                        }
                        m_SerialComm.ProcessRcvMsg(0, realData);
                    }
                    else
                    {
                        Console.WriteLine(" ==============> DORNEVEL serial port receive: Receiving Crc16 failed... ");
                    }
                    // The state goes back to step 0 whether or not the CRC matched, so the next
                    // byte is treated as a new address.
                    common.length = 0;
                    common.modbus_rec_step = 0; //重新开始接收
                    break;
                default:
                    common.modbus_rec_step = 0;
                    break;
            }
        }
        #region CanThread
        /// <summary>
        /// Runs on the high-priority thread started when CAN opens. After ProcessMsg returns, if a
        /// close was requested, it reinitialises a CanComm and closes the device with the type,
        /// index and channel saved at open time, then clears the request.
        /// </summary>
        public void CanThread()
        {
            m_canDev.bCanThread = true;
            m_canDev.ProcessMsg();
            if (m_canDev.bCloseCan)
            {
                CanComm canComm = new CanComm();
                canComm.CanCommInit();
                //关闭CAN口
                m_canDev.CloseCan(m_devtype, m_devind, m_canind);
                m_canDev.bCloseCan = false;
            }
        }
        /// <summary>
        /// Drains the CAN receive buffer and stops as soon as a read finds no data. Each frame
        /// resets the receive timeout, is logged in hex, goes to m_SerialComm.ProcessRecMsg, and
        /// marks the link as alive.
        /// </summary>
        public void CanParseThread()
        {
            bool IfHasData;
            uint ReceiveId;
            byte dataLen;
            byte[] receiveData;
            CanComm canComm = new CanComm();
            do
            {
                //get buf receive data 
                IfHasData = canComm.GetBytesToEventReceiveBuf(out ReceiveId, out dataLen, out receiveData);
                if (IfHasData)
                {
                    ReceiveTimeOut = 0;
                    String hexData = BitConverter.ToString(receiveData);
                    Console.WriteLine(DateTime.Now.TimeOfDay.ToString() +" CAN Rec ---- Id: " + Convert.ToString(ReceiveId, 16) + " ,Data: " + hexData);
                    m_SerialComm.ProcessRecMsg(ReceiveId, dataLen, receiveData);
                    m_SerialComm.PostCommSt(true);
                }
            } while (IfHasData);
        }

        /// <summary>
        /// These are captured when CAN opens and used again when it closes. EnableComBox keeps the
        /// selection controls locked while CAN is open, so these values still match what is shown.
        /// </summary>
        uint m_devtype = CanDrvInterface.VCI_USBCAN_2E_U;
        uint m_devind;
        uint m_canind;
        uint m_baudRate;
        /// <summary>
        /// Filled in InitCanComm and indexed by cbDevType.SelectedIndex.
        /// </summary>
        uint[] m_arrdevtype = new uint[6];
        uint[] m_arrCanBaudRate = new uint[5];


        
        /// <summary>
        /// Each row is a period in milliseconds and a due flag. The 2000 ms row starts out due, so
        /// the first call already sends the poll.
        /// </summary>
        int[,] CanPeriodTimer = { { 100, 0 }, { 200, 0 }, { 500, 0 }, { 1000, 1 }, { 2000, 1 }}; //固定位置1

        /// <summary>
        /// CanPeriodCount is reset each time the 2 s poll is sent, so it never grows past 2000.
        /// ReceiveTimeOut is capped at 5000.
        /// </summary>
        ushort CanPeriodCount;
        ushort ReceiveTimeOut;

        /// <summary>
        /// Each call counts as 100 ms. Trace: the first call sends the poll at once and resets the
        /// count to 0. The count then reaches 2000 on the 20th later call, the 2000 row becomes
        /// due, and the poll is sent again. So the poll goes out once every 20 calls.
        /// </summary>
        public void CanPeriodFillMsg()
        {
            CanPeriodCount += 100;
            //2s周期发送数据
            for (int i = 0; i < CanPeriodTimer.Length/2; i++)
            {
                if((CanPeriodCount% CanPeriodTimer[i,0])==0)
                {
                    CanPeriodTimer[i, 1] = 1;
                }
            }
            ReceiveTimeOut += 100;
            // After 50 calls with no CAN frame received, the timeout saturates and the link is
            // reported down on every call until a frame resets it.
            if (ReceiveTimeOut >= 5000)
            {
                ReceiveTimeOut = 5000;
                m_SerialComm.PostCommSt(false);
            }
            else
            {
                m_SerialComm.PostCommSt(true);
            }
            if (CanPeriodTimer[4,1]==1)//每2s轮询
            {
                CanPeriodCount = 0;
                CanPeriodTimer[4, 1] = 0;
                CanComm canComm = new CanComm();
                // The poll frame is queued with zero data length and no payload.
                canComm.AddBytesToEventSendBuf(0x0400FF80u, 0, null);
            }
            // Passes the same 100 ms step to the serial handler for its own timeout tracking.
            m_SerialComm.PostTimeoutMsg(100);
        }
        #endregion

        private void btnCanRefresh_Click(object sender, EventArgs e)
        {
            // Only hides the CAN error tip and does not search for devices.
            labelCanTip.Visible = false;
        }

        /// <summary>
        /// Locks or unlocks every CAN setting control together, so the parameters saved at open
        /// cannot drift from the UI. Refresh repaints each combo right away.
        /// </summary>
        private void EnableComBox(bool enable)
        {
            if (enable == false)
            {
                cbDevType.Enabled = false;
                cb_DevIndex.Enabled = false;
                cb_CANChannel.Enabled = false;

                btnCanRefresh.Enabled = false;
                cbCanBoudRate.Enabled = false;
            }
            else
            {
                cbDevType.Enabled = true;
                cb_DevIndex.Enabled = true;
                cb_CANChannel.Enabled = true;

                btnCanRefresh.Enabled = true;
                cbCanBoudRate.Enabled = true;
            }

            cbDevType.Refresh();
            cb_DevIndex.Refresh();
            cb_CANChannel.Refresh();
            cbCanBoudRate.Refresh();
        }

        /// <summary>
        /// There are three cases: hand over to the serial button when serial is open, close CAN
        /// when CAN is open, or otherwise open CAN with the selected settings.
        /// </summary>
        private void btn_openCan_Click(object sender, EventArgs e)
        {
            // This mirrors btnOpen: with serial open, the click closes serial through its own
            // button's handler.
            if (vmStaticData.CheckPortSerial())
            {
                btnOpen_Click(sender, e);
                return;
            }
            else if (vmStaticData.CheckPortCan())
            {
                // Closes the device directly, then sets the stop flags that CanThread and the
                // parse loop check.
                m_canDev.CloseCan(m_devtype, m_devind, m_canind);
                vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_NONE;
                m_SerialComm.PostCommSt(false);
                if (vmStaticData.CheckLangIsChinese())
                {
                    btn_openCan.Text = "打开CAN";
                }
                else
                {
                    btn_openCan.Text = "Open CAN";
                }
                m_canDev.bCloseCan = true;
                m_canDev.bCanThread = false;
                m_canDev.bCanParseThread = false;
                EnableComBox(true);
                labelCanTip.Visible = false;
            }
            else
            {
                //获取配置信息
                m_devtype = m_arrdevtype[cbDevType.SelectedIndex];
                // The device index and channel are the raw combo indexes, 0 or 1, as each combo
                // has two items.
                m_devind = (uint)cb_DevIndex.SelectedIndex;
                m_canind = (uint)cb_CANChannel.SelectedIndex;
                m_baudRate = m_arrCanBaudRate[cbCanBoudRate.SelectedIndex];
                // The selected combo box indexes map to device type and baud codes through the
                // tables filled in InitCanComm. Device type 1 (PCAN) selects the PCAN-Basic backend.
                m_canDev.canBoxSeclectType = (m_devtype == 1) ? 1u : 0u;
                // On failure, vmCommType stays at none and only the tip is shown, so the next
                // click tries to open again.
                if (m_canDev.OpenCan(m_devtype, m_devind, m_canind, m_baudRate))
                {
                    if (vmStaticData.CheckLangIsChinese())
                    {
                        btn_openCan.Text = "关闭CAN";
                    }
                    else
                    {
                        btn_openCan.Text = "Close CAN";
                    }
                    EnableComBox(false);
                    Thread thread;
                    thread = new Thread(new ThreadStart(CanThread));
                    thread.Priority = ThreadPriority.Highest;
                    // The thread is started before vmCommType is set to CAN.
                    thread.Start();
                    vmStaticData.vmCommType = vmStaticData.eCommType.E_COMM_CAN;
                    labelCanTip.Visible = false;
                    // The timeout starts from zero at open, so the 5000 ms limit counts from this
                    // moment.
                    ReceiveTimeOut = 0;
                    m_SerialComm.PostCommSt(true);
                    this.Hide();
                    Thread.Sleep(10);
                }
                else
                {
                    m_SerialComm.PostCommSt(false);
                    labelCanTip.Visible = true;
                }
            }
        }
        /// <summary>
        /// Does not call base.Dispose, so the controls and the components container stay alive and
        /// the form can be shown again after closing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.Hide();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCommSet));
            this.labelSerialNo = new System.Windows.Forms.Label();
            this.tabControlCommSet = new System.Windows.Forms.TabControl();
            this.tabPageSerial = new System.Windows.Forms.TabPage();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.cbSerialBaudRate = new System.Windows.Forms.ComboBox();
            this.cbParity = new System.Windows.Forms.ComboBox();
            this.cbSerialNo = new System.Windows.Forms.ComboBox();
            this.labelTip = new System.Windows.Forms.Label();
            this.labelBaudRate = new System.Windows.Forms.Label();
            this.labelParity = new System.Windows.Forms.Label();
            this.tabPageCan = new System.Windows.Forms.TabPage();
            this.btn_openCan = new System.Windows.Forms.Button();
            this.btnCanRefresh = new System.Windows.Forms.Button();
            this.cbCanBoudRate = new System.Windows.Forms.ComboBox();
            this.cb_CANChannel = new System.Windows.Forms.ComboBox();
            this.cb_DevIndex = new System.Windows.Forms.ComboBox();
            this.cbDevType = new System.Windows.Forms.ComboBox();
            this.labelCanTip = new System.Windows.Forms.Label();
            this.lb_canBaudRate = new System.Windows.Forms.Label();
            this.lb_CanChannel = new System.Windows.Forms.Label();
            this.lb_CanDevIndex = new System.Windows.Forms.Label();
            this.lb_CanDev = new System.Windows.Forms.Label();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.timerSerialPort = new System.Windows.Forms.Timer(this.components);
            this.tabControlCommSet.SuspendLayout();
            this.tabPageSerial.SuspendLayout();
            this.tabPageCan.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelSerialNo
            // 
            resources.ApplyResources(this.labelSerialNo, "labelSerialNo");
            this.labelSerialNo.Name = "labelSerialNo";
            // 
            // tabControlCommSet
            // 
            resources.ApplyResources(this.tabControlCommSet, "tabControlCommSet");
            this.tabControlCommSet.Controls.Add(this.tabPageSerial);
            this.tabControlCommSet.Controls.Add(this.tabPageCan);
            this.tabControlCommSet.Name = "tabControlCommSet";
            this.tabControlCommSet.SelectedIndex = 0;
            // 
            // tabPageSerial
            // 
            resources.ApplyResources(this.tabPageSerial, "tabPageSerial");
            this.tabPageSerial.Controls.Add(this.btnOpen);
            this.tabPageSerial.Controls.Add(this.btnRefresh);
            this.tabPageSerial.Controls.Add(this.cbSerialBaudRate);
            this.tabPageSerial.Controls.Add(this.cbParity);
            this.tabPageSerial.Controls.Add(this.cbSerialNo);
            this.tabPageSerial.Controls.Add(this.labelTip);
            this.tabPageSerial.Controls.Add(this.labelBaudRate);
            this.tabPageSerial.Controls.Add(this.labelParity);
            this.tabPageSerial.Controls.Add(this.labelSerialNo);
            this.tabPageSerial.Name = "tabPageSerial";
            this.tabPageSerial.UseVisualStyleBackColor = true;
            // 
            // btnOpen
            // 
            resources.ApplyResources(this.btnOpen, "btnOpen");
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cbSerialBaudRate
            // 
            resources.ApplyResources(this.cbSerialBaudRate, "cbSerialBaudRate");
            this.cbSerialBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSerialBaudRate.FormattingEnabled = true;
            this.cbSerialBaudRate.Items.AddRange(new object[] {
            resources.GetString("cbSerialBaudRate.Items"),
            resources.GetString("cbSerialBaudRate.Items1"),
            resources.GetString("cbSerialBaudRate.Items2"),
            resources.GetString("cbSerialBaudRate.Items3")});
            this.cbSerialBaudRate.Name = "cbSerialBaudRate";
            // 
            // cbParity
            // 
            resources.ApplyResources(this.cbParity, "cbParity");
            this.cbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParity.FormattingEnabled = true;
            this.cbParity.Items.AddRange(new object[] {
            resources.GetString("cbParity.Items"),
            resources.GetString("cbParity.Items1"),
            resources.GetString("cbParity.Items2"),
            resources.GetString("cbParity.Items3"),
            resources.GetString("cbParity.Items4")});
            this.cbParity.Name = "cbParity";
            // 
            // cbSerialNo
            // 
            resources.ApplyResources(this.cbSerialNo, "cbSerialNo");
            this.cbSerialNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSerialNo.FormattingEnabled = true;
            this.cbSerialNo.Name = "cbSerialNo";
            // 
            // labelTip
            // 
            resources.ApplyResources(this.labelTip, "labelTip");
            this.labelTip.ForeColor = System.Drawing.Color.Red;
            this.labelTip.Name = "labelTip";
            // 
            // labelBaudRate
            // 
            resources.ApplyResources(this.labelBaudRate, "labelBaudRate");
            this.labelBaudRate.Name = "labelBaudRate";
            // 
            // labelParity
            // 
            resources.ApplyResources(this.labelParity, "labelParity");
            this.labelParity.Name = "labelParity";
            // 
            // tabPageCan
            // 
            resources.ApplyResources(this.tabPageCan, "tabPageCan");
            this.tabPageCan.Controls.Add(this.btn_openCan);
            this.tabPageCan.Controls.Add(this.btnCanRefresh);
            this.tabPageCan.Controls.Add(this.cbCanBoudRate);
            this.tabPageCan.Controls.Add(this.cb_CANChannel);
            this.tabPageCan.Controls.Add(this.cb_DevIndex);
            this.tabPageCan.Controls.Add(this.cbDevType);
            this.tabPageCan.Controls.Add(this.labelCanTip);
            this.tabPageCan.Controls.Add(this.lb_canBaudRate);
            this.tabPageCan.Controls.Add(this.lb_CanChannel);
            this.tabPageCan.Controls.Add(this.lb_CanDevIndex);
            this.tabPageCan.Controls.Add(this.lb_CanDev);
            this.tabPageCan.Name = "tabPageCan";
            this.tabPageCan.UseVisualStyleBackColor = true;
            // 
            // btn_openCan
            // 
            resources.ApplyResources(this.btn_openCan, "btn_openCan");
            this.btn_openCan.Name = "btn_openCan";
            this.btn_openCan.UseVisualStyleBackColor = true;
            this.btn_openCan.Click += new System.EventHandler(this.btn_openCan_Click);
            // 
            // btnCanRefresh
            // 
            resources.ApplyResources(this.btnCanRefresh, "btnCanRefresh");
            this.btnCanRefresh.Name = "btnCanRefresh";
            this.btnCanRefresh.UseVisualStyleBackColor = true;
            this.btnCanRefresh.Click += new System.EventHandler(this.btnCanRefresh_Click);
            // 
            // cbCanBoudRate
            // 
            resources.ApplyResources(this.cbCanBoudRate, "cbCanBoudRate");
            this.cbCanBoudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCanBoudRate.FormattingEnabled = true;
            this.cbCanBoudRate.Items.AddRange(new object[] {
            resources.GetString("cbCanBoudRate.Items"),
            resources.GetString("cbCanBoudRate.Items1"),
            resources.GetString("cbCanBoudRate.Items2"),
            resources.GetString("cbCanBoudRate.Items3"),
            resources.GetString("cbCanBoudRate.Items4")});
            this.cbCanBoudRate.Name = "cbCanBoudRate";
            // 
            // cb_CANChannel
            // 
            resources.ApplyResources(this.cb_CANChannel, "cb_CANChannel");
            this.cb_CANChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_CANChannel.FormattingEnabled = true;
            this.cb_CANChannel.Items.AddRange(new object[] {
            resources.GetString("cb_CANChannel.Items"),
            resources.GetString("cb_CANChannel.Items1")});
            this.cb_CANChannel.Name = "cb_CANChannel";
            // 
            // cb_DevIndex
            // 
            resources.ApplyResources(this.cb_DevIndex, "cb_DevIndex");
            this.cb_DevIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_DevIndex.FormattingEnabled = true;
            this.cb_DevIndex.Items.AddRange(new object[] {
            resources.GetString("cb_DevIndex.Items"),
            resources.GetString("cb_DevIndex.Items1")});
            this.cb_DevIndex.Name = "cb_DevIndex";
            // 
            // cbDevType
            // 
            resources.ApplyResources(this.cbDevType, "cbDevType");
            this.cbDevType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDevType.FormattingEnabled = true;
            this.cbDevType.Items.AddRange(new object[] {
            resources.GetString("cbDevType.Items"),
            resources.GetString("cbDevType.Items1"),
            resources.GetString("cbDevType.Items2"),
            resources.GetString("cbDevType.Items3"),
            resources.GetString("cbDevType.Items4")});
            this.cbDevType.Name = "cbDevType";
            // 
            // labelCanTip
            // 
            resources.ApplyResources(this.labelCanTip, "labelCanTip");
            this.labelCanTip.ForeColor = System.Drawing.Color.Red;
            this.labelCanTip.Name = "labelCanTip";
            // 
            // lb_canBaudRate
            // 
            resources.ApplyResources(this.lb_canBaudRate, "lb_canBaudRate");
            this.lb_canBaudRate.Name = "lb_canBaudRate";
            // 
            // lb_CanChannel
            // 
            resources.ApplyResources(this.lb_CanChannel, "lb_CanChannel");
            this.lb_CanChannel.Name = "lb_CanChannel";
            // 
            // lb_CanDevIndex
            // 
            resources.ApplyResources(this.lb_CanDevIndex, "lb_CanDevIndex");
            this.lb_CanDevIndex.Name = "lb_CanDevIndex";
            // 
            // lb_CanDev
            // 
            resources.ApplyResources(this.lb_CanDev, "lb_CanDev");
            this.lb_CanDev.Name = "lb_CanDev";
            // 
            // FrmCommSet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlCommSet);
            this.Name = "FrmCommSet";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmCommSet_FormClosed);
            this.Load += new System.EventHandler(this.FrmCommSet_Load);
            this.tabControlCommSet.ResumeLayout(false);
            this.tabPageSerial.ResumeLayout(false);
            this.tabPageCan.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion

        /// <summary>
        /// Owns the SerialPort and the Timer created in InitializeComponent.
        /// </summary>
        System.ComponentModel.IContainer components;
        Label labelSerialNo;
        TabControl tabControlCommSet;
        TabPage tabPageSerial;
        ComboBox cbSerialBaudRate;
        ComboBox cbParity;
        ComboBox cbSerialNo;
        Label labelTip;
        Label labelBaudRate;
        Label labelParity;
        TabPage tabPageCan;
        Button btnRefresh;
        Button btnOpen;
        Label labelCanTip;
        Label lb_canBaudRate;
        Label lb_CanChannel;
        Label lb_CanDevIndex;
        Label lb_CanDev;
        Button btnCanRefresh;
        ComboBox cbCanBoudRate;
        ComboBox cb_CANChannel;
        ComboBox cb_DevIndex;
        ComboBox cbDevType;
        Button btn_openCan;
        /// <summary>
        /// Passed to m_SerialComm in InitSerialComm, which also gets the main form's window handle.
        /// </summary>
        System.IO.Ports.SerialPort serialPort;
        System.Windows.Forms.Timer timerSerialPort;
    }
}
