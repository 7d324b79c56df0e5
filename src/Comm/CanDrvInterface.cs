/*
 * Drives a CAN channel through one of two back ends: native Controlcan.dll calls, declared here
 * with the structs they marshal, or the PCANBasic library when canBoxSeclectType is 1. OpenCan
 * picks the back end, and the open methods record the device type, index and channel on the
 * instance. CloseCan releases a channel and, for Controlcan, also closes the device once the
 * shared CanDevManager shows no open channel on it. ProcessMsg is the worker loop: while
 * bCanThread stays true it sends queued frames from CanComm's send ring and then makes one receive
 * attempt.
 */
using SyneTia.ViewModel;
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Peak.Can.Basic;
using TPCANHandle = System.UInt16;

namespace SyneTia.Comm
{
#pragma warning disable IDE1006 // 命名样式
    public partial class CanDrvInterface
#pragma warning restore IDE1006 // 命名样式
    {
        [DllImport("Controlcan.dll")]
        public static extern UInt32 VCI_OpenDevice(UInt32 DeviceType, UInt32 DeviceInd, UInt32 Reserved);
        [DllImport("Controlcan.dll")]
        public static extern UInt32 VCI_CloseDevice(UInt32 DeviceType, UInt32 DeviceInd);
        [DllImport("Controlcan.dll")]
        public static extern UInt32 VCI_InitCAN(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd, ref VCI_INIT_CONFIG pInitConfig);
        [DllImport("Controlcan.dll")]
        public static extern UInt32 VCI_ReadBoardInfo(UInt32 DeviceType, UInt32 DeviceInd, ref VCI_BOARD_INFO pInfo);
        [DllImport("Controlcan.dll")]
        public static extern UInt32 VCI_ReadErrInfo(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd, ref VCI_ERR_INFO pErrInfo);
        [DllImport("Controlcan.dll")]
        public static extern UInt32 VCI_ReadCANStatus(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd, ref VCI_CAN_STATUS pCANStatus);
        [DllImport("Controlcan.dll")]
        public static extern UInt32 VCI_GetReference(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd, UInt32 RefType, ref byte pData);

        /// <summary>
        /// Takes an unmanaged pointer so OpenZCan can pass a 4-byte buffer holding the baud value;
        /// OpenZCan treats any return other than 1 as failure.
        /// </summary>
        [DllImport("Controlcan.dll")]
        private extern static UInt32 VCI_SetReference(UInt32 DevType, UInt32 DevIndex, UInt32 CANIndex, UInt32 RefType, IntPtr pData);
        [DllImport("Controlcan.dll")]
        public static extern UInt32 VCI_GetReceiveNum(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd);
        [DllImport("Controlcan.dll")]
        public static extern UInt32 VCI_ClearBuffer(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd);
        [DllImport("Controlcan.dll")]
        public static extern UInt32 VCI_StartCAN(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd);
        [DllImport("Controlcan.dll")]
        public static extern UInt32 VCI_ResetCAN(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd);
        [DllImport("Controlcan.dll")]
        public static extern UInt32 VCI_Transmit(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd, ref VCI_CAN_OBJ pSend, UInt32 Len);
        [DllImport("Controlcan.dll")]
        public static extern UInt32 VCI_Receive(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd, ref VCI_CAN_OBJ pReceive, UInt32 Len, Int32 WaitTime);
        /// <summary>
        /// Overload that takes a raw pointer, so a caller can pass a buffer in unmanaged memory
        /// instead of a single VCI_CAN_OBJ.
        /// </summary>
        [DllImport("Controlcan.dll", CharSet = CharSet.Ansi)]
        public static extern UInt32 VCI_Receive(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd, IntPtr pReceive, UInt32 Len, Int32 WaitTime);

        /// <summary>
        /// Sequential layout keeps the field order declared here, which the native calls depend on
        /// when they read and fill these structs.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public unsafe struct VCI_ERR_INFO
        {
            public UInt32 ErrCode;
            public byte Passive_ErrData1;
            public byte Passive_ErrData2;
            public byte Passive_ErrData3;
            public byte ArLost_ErrData;
        }

        [StructLayout(LayoutKind.Sequential)]
        public unsafe struct VCI_INIT_CONFIG
        {
            public UInt32 AccCode;
            public UInt32 AccMask;
            public UInt32 Reserved;
            public byte Filter;
            public byte Timing0;
            public byte Timing1;
            public byte Mode;
        }

        [StructLayout(LayoutKind.Sequential)]
        public unsafe struct VCI_BOARD_INFO
        {
            public UInt16 hw_Version;
            public UInt16 fw_Version;
            public UInt16 dr_Version;
            public UInt16 in_Version;
            public UInt16 irq_Num;
            public byte can_Num;
            /// <summary>
            /// Fixed-length text fields are marshaled as byte arrays of the stated size, not as
            /// strings.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] str_Serial_Num;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public byte[] str_hw_Type;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] Reserved;
        }
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public unsafe struct CHGDESIPANDPORT
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public byte[] szpwd;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] szdesip;
            public Int32 desport;
            /// <summary>
            /// Gives both arrays the lengths their SizeConst declares.
            /// </summary>
            public void Init()
            {
                szpwd = new byte[10];
                szdesip = new byte[20];
            }
        }

        /// <summary>
        /// Fixed buffers keep managed references out of this struct, so it can be passed by ref or
        /// laid out in an unmanaged array; reading Data needs unsafe code.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public unsafe struct VCI_CAN_OBJ
        {
            public UInt32 ID;
            public UInt32 TimeStamp;
            public byte TimeFlag;
            public byte SendType;
            public byte RemoteFlag;
            public byte ExternFlag;
            public byte DataLen;
            public fixed byte Data[8];
            public fixed byte Reserved[3];
        }

        [StructLayout(LayoutKind.Sequential)]
        public unsafe struct VCI_CAN_STATUS
        {
            public byte ErrInterrupt;
            public byte regMode;
            public byte regStatus;
            public byte regALCapture;
            public byte regECCapture;
            public byte regEWLimit;
            public byte regRECounter;
            public byte regTECounter;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] Reserved;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct VCI_FILTER_RECORD
        {
            public UInt32 ExtFrame;
            public UInt32 Start;
            public UInt32 End;
        }

        [StructLayout(LayoutKind.Sequential)]
        public unsafe struct CANMSG
        {
            public uint MsgID;
            public byte DataLen;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] Data;

            /// <summary>
            /// The stored DataLen is always 8 and Data is always 8 bytes. The DataLen argument only
            /// sets how many bytes are copied and must not exceed 8. Null or short data leaves the
            /// uncopied positions zero, so data {0xAA} with DataLen 3 gives AA,00,00 followed by
            /// zeros.
            /// </summary>
            public CANMSG(uint MsgID, byte DataLen, byte[] data)
            {
                this.MsgID = MsgID;
                this.DataLen = 8;

                this.Data = new byte[this.DataLen];

                for (byte i = 0; i < DataLen; ++i)
                {
                    if (data is null)
                    {
                        this.Data[i] = 0x00;
                    }
                   else  if (i < data.Length)
                    {
                        this.Data[i] = data[i];
                    }
                    else
                    {
                        this.Data[i] = 0x00;
                    }
                }
            }
        }

        public uint canBoxSeclectType;             // can box选择，0: can box 1: pcan
        #region Controlcan.dll
        /// <summary>
        /// Controlcan device type codes; CanDevManager compares devtype against them.
        /// </summary>
        public const int VCI_USBCAN1 = 3;
        public const int VCI_USBCAN2 = 4;
        public const int VCI_USBCAN_E_U = 20;
        public const int VCI_USBCAN_2E_U = 21;

        // 波特率
        public const uint bd100 = 0x160023;
        /// <summary>
        /// Baud codes that OpenZCan writes through VCI_SetReference and also matches in its switch
        /// to choose the timing bytes.
        /// </summary>
        public const uint bd125 = 0x1C0011;
        public const uint bd250 = 0x1C0008;
        public const uint bd500 = 0x060007;
        public const uint bd800 = 0x060004;
        public const uint bd1000 = 0x060003;
        #endregion

        /// <summary>
        /// Index 2 selects PCAN_BAUD_250K from the table below. The instance initializer can read
        /// the static array because static field initializers run before any instance exists.
        /// OpenPCan reads only m_PcanBaudrate, so change both together.
        /// </summary>
        public uint m_PcanBaudRateIndex = 2;
        public TPCANBaudrate m_PcanBaudrate = m_arrPcanBaudRate[2];
        public static TPCANBaudrate[] m_arrPcanBaudRate = new TPCANBaudrate[]
            {
                TPCANBaudrate.PCAN_BAUD_100K,
                TPCANBaudrate.PCAN_BAUD_125K,
                TPCANBaudrate.PCAN_BAUD_250K,
                TPCANBaudrate.PCAN_BAUD_500K,
                TPCANBaudrate.PCAN_BAUD_1M,
            };
        /// <summary>
        /// Set by OpenPCan and used by every later PCAN read, write and uninitialize call on this
        /// instance.
        /// </summary>
        TPCANHandle m_PcanHandle;
        /// <summary>
        /// Recorded by OpenPCan after a successful open and by OpenZCan before init, so they name
        /// the last channel this instance opened.
        /// </summary>
        uint m_deviceType;
        uint m_deviceIndex;
        uint m_canId;

        /// <summary>
        /// Static, so all CanDrvInterface instances share one set of channel records, and closing
        /// through one instance sees channels opened through another.
        /// </summary>
        public static CanDevManager s_canManager = new CanDevManager();
        /// <summary>
        /// ProcessMsg keeps looping only while this is true; setting it false ends the loop after
        /// the current pass.
        /// </summary>
        public bool bCanThread
        {
            get;
            set;
        }

        public bool bCanParseThread
        {
            get;
            set;
        }

        public bool bCloseCan
        {
            get;
            set;
        }

        /// <summary>
        /// Any canBoxSeclectType other than 1 uses Controlcan.
        /// </summary>
        public bool OpenCan(uint devtype, uint devind, uint canind, uint baudrate)
        {
            if (this.canBoxSeclectType == 1) // pcan
            {
                return this.OpenPCan(devtype, devind, canind, baudrate);
            }
            else // zcan
            {
                return this.OpenZCan(devtype, devind, canind, baudrate);
            }
        }

        public bool OpenPCan(uint devtype, uint devind, uint canind, uint baudrate)
        {
            // Worked values: devind 1 with canind 0 gives 81 + 2 + 0 = 83, and devind 0 with
            // canind 1 gives 82.
            m_PcanHandle = (TPCANHandle)(81 + devind * 2 + canind);
            // The bit rate comes from m_PcanBaudrate.
            TPCANStatus status = PCANBasic.Initialize(m_PcanHandle, m_PcanBaudrate, TPCANType.PCAN_TYPE_ISA, 0x100, 3);
            if (status != TPCANStatus.PCAN_ERROR_OK)
            {
                return false;
            }

            // Stored only after Initialize succeeds, so a failed open leaves the earlier values in
            // place.
            m_deviceType = devtype;
            m_deviceIndex = devind;
            m_canId = canind;

            return true;
        }

        /// <summary>
        /// Opens the device only when CanDevManager shows it idle. If another channel of the same
        /// device is already open, the device is reused and only this channel is set up.
        /// </summary>
        public bool OpenZCan(uint devtype, uint devind, uint canind, uint baudrate)
        {
            bool bRet = true;

            if (s_canManager.IsCanDevIdle(devtype, devind))
            {
                try
                {
                    // A zero return from VCI_OpenDevice means failure, and nothing more is set up.
                    if (VCI_OpenDevice(devtype, devind, 0) == 0)
                    {
                        VCI_ResetCAN(devtype, devind, canind);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("发生异常：" + ex.ToString());
                    return false;
                }
            }

            // Four bytes hold the baud value for the call and are released after it.
            IntPtr initParm = Marshal.AllocHGlobal(Marshal.SizeOf(baudrate));

            Marshal.WriteInt32(initParm, (int)baudrate);

            // A failed baud setting closes the device and ends the open.
            if (VCI_SetReference(devtype, devind, canind, 0, initParm) != 1)//设置波特率
            {
                Marshal.FreeHGlobal(initParm);
                VCI_CloseDevice(devtype, devind);
                return false;
            }
            Marshal.FreeHGlobal(initParm);

            // Acceptance code 0 with an all-ones mask lets every identifier through.
            VCI_INIT_CONFIG initconfig = new VCI_INIT_CONFIG();
            initconfig.AccCode = Convert.ToUInt32("0x0", 16);
            initconfig.AccMask = Convert.ToUInt32("0xFFFFFFFF", 16);
            initconfig.Filter = 0;//接收所有包
            initconfig.Mode = 0;//正常通讯

            // The baud code chooses the two timing bytes. bd800, and any code without a case,
            // leaves both at 0.
            switch (baudrate)
            {
                case bd250:
                    {
                        initconfig.Timing0 = Convert.ToByte("0x01", 16);
                        initconfig.Timing1 = Convert.ToByte("0x1C", 16);
                        break;
                    }
                case bd500:
                    {
                        initconfig.Timing0 = Convert.ToByte("0x00", 16);
                        initconfig.Timing1 = Convert.ToByte("0x1C", 16);
                        break;
                    }
                case bd100:
                    {
                        initconfig.Timing0 = Convert.ToByte("0x04", 16);
                        initconfig.Timing1 = Convert.ToByte("0x1C", 16);
                        break;
                    }
                case bd125:
                    {
                        initconfig.Timing0 = Convert.ToByte("0x03", 16);
                        initconfig.Timing1 = Convert.ToByte("0x1C", 16);
                        break;
                    }
                case bd1000:
                    {
                        initconfig.Timing0 = Convert.ToByte("0x00", 16);
                        initconfig.Timing1 = Convert.ToByte("0x14", 16);
                        break;
                    }
            }

            // Recorded before init and start, so the values are set even when the open then fails.
            m_deviceType = devtype;
            m_deviceIndex = devind;
            m_canId = canind;

            if (VCI_InitCAN(devtype, devind, canind, ref initconfig) == 0)
            {
                bRet = false;
            }

            // Start is tried even after a failed init, and either failure makes the result false.
            if (VCI_StartCAN(devtype, devind, canind) == 0)
            {
                bRet = false;
            }

            // The channel is marked open; when init or start failed, CloseCan releases it again, and
            // the device too once none of its channels is left open.
            s_canManager.SetCanIndexValue(devtype, devind, canind, 1);
            if (!bRet)
            {
                CloseCan(devtype, devind, canind);
            }

            // True when the channel was set up and started, on a newly opened or an already open
            // device.
            return bRet;
        }

        /// <summary>
        /// The channel mark is cleared first so that the IsCanDevIdle check below already counts
        /// this channel as free; with the order reversed, the device would stay open after its last
        /// channel closes. The PCAN path ignores the arguments and uninitializes the handle from
        /// this instance's last OpenPCan.
        /// </summary>
        public void CloseCan(uint devtype, uint devind, uint canind)
        {
            s_canManager.SetCanIndexValue(devtype, devind, canind, 0);
            if (this.canBoxSeclectType == 1) // pcan
            {
                PCANBasic.Uninitialize(m_PcanHandle);
            }
            else // zcan
            {
                VCI_ResetCAN(devtype, devind, canind);

                if (s_canManager.IsCanDevIdle(devtype, devind) == true)
                {
                    VCI_CloseDevice(devtype, devind);
                }
            }
        }

        /// <summary>
        /// Always sends an extended-ID frame of length 8, and bytes past canmsg.DataLen stay zero
        /// from the new array. DataLen 2 with data AA,BB puts AA,BB,00,00,00,00,00,00 on the bus.
        /// Returns the Write status.
        /// </summary>
        TPCANStatus PcanDataSend(CANMSG canmsg)
        {
            TPCANMsg pcanMsg = new TPCANMsg
            {
                DATA = new byte[8],
            };

            pcanMsg.ID = canmsg.MsgID;
            pcanMsg.LEN = 8;
            pcanMsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_EXTENDED;
            for (int j = 0; j < canmsg.DataLen; j++)
            {
                pcanMsg.DATA[j] = canmsg.Data[j];
            }

            return PCANBasic.Write(m_PcanHandle, ref pcanMsg);
        }

        /// <summary>
        /// Reads at most one message per call and returns true only when one was queued.
        /// </summary>
        bool PcanDataReceive()
        {
            bool bResult = false;
            TPCANMsg pcanMsg;
            TPCANTimestamp CANTimeStamp;

            TPCANStatus status = PCANBasic.Read(m_PcanHandle, out pcanMsg, out CANTimeStamp);
            // Only an illegal-operation status counts as a failed read; any status other than an
            // empty queue enqueues pcanMsg.
            if (status == TPCANStatus.PCAN_ERROR_ILLOPERATION)
            {
                bResult = false;
            }
            else
            {
                if (status != TPCANStatus.PCAN_ERROR_QRCVEMPTY)
                {
                    // Added straight to the shared list, so the 20-frame cap in
                    // AddBytesToEventReceiveBuf does not apply here; CanFrame still caps the
                    // length at 8.
                    CanComm.CanReceiveQueue.Add(new CanComm.CanFrame(pcanMsg.ID, pcanMsg.LEN, pcanMsg.DATA));
                    bResult = true;
                }
            }

            return bResult;
        }

        /// <summary>
        /// Sends one batch from the CanComm send ring: at most three frames when no upgrade is
        /// running, otherwise frames until the ring is empty.
        /// </summary>
        public void CanDataSend()
        {
            string str;
            CanComm canComm = new CanComm();
            byte[] canData = new byte[8];
            // Each pass overwrites canmsg's fields through the out parameters, and
            // GetBytesToEventSendBuf supplies a new 8-byte array every time.
            CANMSG canmsg = new CANMSG(0, 8, canData);

            int i = 0;
            while (i < 3)
            {
                // An empty ring ends the batch early.
                if (canComm.GetBytesToEventSendBuf(out canmsg.MsgID, out canmsg.DataLen, out canmsg.Data) == false)
                {
                    break;
                }

                if (canmsg.Data is null)
                {
                    Console.WriteLine(DateTime.Now.TimeOfDay.ToString() + " CAN Send ---- Id: " + Convert.ToString(canmsg.MsgID, 16) + " ,Data: null");
                }
                else
                {
                    // BitConverter.ToString renders the bytes as hyphen-separated hex, such as
                    // 01-0A-FF.
                    str = BitConverter.ToString(canmsg.Data);
                    Console.WriteLine(DateTime.Now.TimeOfDay.ToString() + " CAN Send ---- Id: " + Convert.ToString(canmsg.MsgID, 16) + " ,Data: " + str);
                }

                if (this.canBoxSeclectType == 1) // pcan
                {
                    PcanDataSend(canmsg);
                }
                else // zcan
                {
                    ZcanDataSend(canmsg);
                }

                // 保障升级流畅
                if (vmStaticData.vmUpgradeStep != 0)
                {
                    // While an upgrade step is active the counter is reset, so the loop runs until
                    // the ring is empty. vmCanUpgradeDelay picks either a 1 ms pause per frame or
                    // Sleep(0), which only gives up the rest of the time slice.
                    i = 0;
                    if (vmStaticData.vmCanUpgradeDelay)
                    {
                        Thread.Sleep(1);
                    }
                    else
                    {
                        Thread.Sleep(0);
                    }

                }
                else
                {
                    // Outside an upgrade, each frame counts toward the limit of three and is
                    // followed by a 1 ms pause.
                    i++;
                    Thread.Sleep(1);
                }
            }
        }

        /// <summary>
        /// Each pass sends one batch and then makes one receive attempt, so during an upgrade
        /// receiving waits until the whole send ring is drained.
        /// </summary>
        public void ProcessMsg()
        {
            while (this.bCanThread == true)
            {
                CanDataSend();

                if (this.canBoxSeclectType == 1) // pcan
                {
                    PcanDataReceive();
                }
                else // zcan
                {
                    ZcanDataReceive();
                }
            }
        }
    }
}
