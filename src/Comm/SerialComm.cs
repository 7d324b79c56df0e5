using SyneTia.ViewModel;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;

namespace SyneTia.Comm
{
    /// <summary>
    /// Drives the serial link (Modbus RTU) and turns what the Modbus and CAN parsers return into
    /// window messages for the main form: 0x2000 link status, 0x2001-0x2005 data blocks, one
    /// message per reply or timeout of a pending request (vmStaticData.vmEventResult), with WParam
    /// 0 for a timeout.
    /// </summary>
    public class SerialComm
    {
        public SerialPort m_serialPort;
        IntPtr m_hWnd;

        /// <summary>
        /// Serial silence in ms, counted up by ProcessSendMsg and reset by setReceiveState. The link
        /// shows as lost after 5000 ms, the same limit as CAN.
        /// </summary>
        int m_receiveTimeOut;
        const int ReceiveTimeOutLimit = 5000;

        /// <summary>
        /// Bluetooth AT check, started by FrmTestMode (vmCheckAt = 1): the name query goes out in
        /// place of a Modbus frame, FrmCommSet collects the text that comes back into
        /// vmBlueToothMac while vmCheckAt is 2, and after AtWaitLimit ms without Modbus traffic the
        /// text is shown (0x2FF2) and the check ends.
        /// </summary>
        int m_atWait;
        const int AtWaitLimit = 1000;

        /// <summary>
        /// hWnd is the main form: every message goes there.
        /// </summary>
        public void BandSerialPort(SerialPort port, IntPtr hWnd)
        {
            m_serialPort = port;
            m_hWnd = hWnd;
        }

        /// <summary>
        /// Opens the port with 8 data bits; throws when it cannot be opened. A port that is
        /// already open is closed first. The link counts as silent until bytes arrive, and the
        /// periodic reads are rebuilt for the current address.
        /// </summary>
        public void OpenPort(string portName, int baudRate, StopBits stopBits, Parity parity)
        {
            ClosePort();
            m_serialPort.PortName = portName;
            m_serialPort.BaudRate = baudRate;
            m_serialPort.DataBits = 8;
            m_serialPort.StopBits = stopBits;
            m_serialPort.Parity = parity;
            m_serialPort.Open();
            m_receiveTimeOut = ReceiveTimeOutLimit;
            ProcessSerialInit();
        }

        public void ClosePort()
        {
            if (m_serialPort.IsOpen)
            {
                m_serialPort.Close();
            }
        }

        public void PostCommSt(bool st)
        {
            vmStaticData.vmConnectSt = st;
            Win32API.PostMessage(m_hWnd, 0x2000, 0, 0);
        }

        /// <summary>
        /// Rebuilds the periodic Modbus reads (and empties the request queue); needed after opening
        /// and after an address change. It does not touch the port.
        /// </summary>
        public void ProcessSerialInit()
        {
            new ModbusRtu().ModbusSendInit();
        }

        /// <summary>
        /// Runs every 100 ms while the serial link is open: sends the next frame (a queued request
        /// first, else the next periodic read; none during a Bluetooth AT check), updates the link
        /// status from the silence count and ages the pending requests.
        /// </summary>
        public void ProcessSendMsg()
        {
            List<byte> frame = new List<byte>();
            if (vmStaticData.vmCheckAt == 1)
            {
                vmStaticData.vmBlueToothMac = "";
                vmStaticData.vmCheckAt = 2;
                m_atWait = 0;
                frame.AddRange(Encoding.ASCII.GetBytes("AT+NAME=?\r\n"));
            }
            else if (vmStaticData.vmCheckAt == 2)
            {
                m_atWait += 100;
                if (m_atWait >= AtWaitLimit)
                {
                    vmStaticData.vmCheckAt = 0;
                    Win32API.PostMessage(m_hWnd, 0x2FF2, 0, 0);
                }
            }
            else
            {
                frame = new ModbusRtu().GetBytesToModbusRtuSendBuffer();
            }
            if (frame.Count > 0 && m_serialPort.IsOpen)
            {
                try
                {
                    m_serialPort.Write(frame.ToArray(), 0, frame.Count);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("发生异常：" + ex.ToString());
                }
            }

            m_receiveTimeOut = Math.Min(m_receiveTimeOut + 100, ReceiveTimeOutLimit);
            PostCommSt(m_receiveTimeOut < ReceiveTimeOutLimit);
            PostTimeoutMsg(100);
        }

        /// <summary>
        /// Bytes arrived on the serial port.
        /// </summary>
        public void setReceiveState()
        {
            m_receiveTimeOut = 0;
        }

        /// <summary>
        /// Handles one Modbus reply whose CRC was checked; buf holds the frame from index 0 and
        /// may be longer. Runs on the serial receive thread and parses before returning, because
        /// the caller clears buf afterwards.
        /// </summary>
        public void ProcessRcvMsg(int port, byte[] buf)
        {
            ModbusRtuProtocol protocol = new ModbusRtuProtocol();
            if (!protocol.ModbusParse(buf, out byte funcCode, out ushort regAddr, out ushort regValue))
            {
                return;
            }

            if (funcCode == 0x03)
            {
                // regValue is the byte count, which tells the block apart; any other count is a
                // history record when one was asked for.
                int block = protocol.UpdataReadData(protocol.ModbusReadUInt16(buf, regValue), regValue);
                if (block != 0)
                {
                    Win32API.PostMessage(m_hWnd, 0x2000 + block, 0, 0);
                }
                else if (vmStaticData.QueryEventResult(0x3000, out _, out _))
                {
                    int ok = protocol.ReadData0x3000(buf) ? 1 : 0;
                    vmStaticData.DeleteEventResult(0x3000);
                    Win32API.PostMessage(m_hWnd, 0x3000, ok, 0);
                }
            }
            else
            {
                // Write echo: the register plus 0x2000 is the request's id. The upgrade registers
                // carry a status in the echoed value; the others succeed when the echo repeats the
                // value (0x06) or quantity (0x10) that was sent.
                int id = 0x2000 + regAddr;
                int result;
                if (id >= 0x2F01 && id <= 0x2F05)
                {
                    result = regValue;
                }
                else
                {
                    result = (vmStaticData.QueryEventResult(id, out int sent, out _) && sent == regValue) ? 1 : 0;
                }
                vmStaticData.DeleteEventResult(id);
                Win32API.PostMessage(m_hWnd, id, result, 0);
            }
        }

        /// <summary>
        /// Handles one received CAN frame: posts what CanProtocols.CanParse returns, if anything,
        /// and ends the pending request for an event reply (codes below 0x2000).
        /// </summary>
        public void ProcessRecMsg(uint canId, byte dataLen, byte[] data)
        {
            int[] parsed = new CanProtocols().CanParse(canId, dataLen, data);
            if (parsed[0] == 0)
            {
                return;
            }
            if (parsed[0] < 0x2000)
            {
                vmStaticData.DeleteEventResult(parsed[0]);
            }
            Win32API.PostMessage(m_hWnd, parsed[0], parsed[1], 0);
        }

        /// <summary>
        /// Ages every pending request by elapsedMs. One that runs out is removed and its id is
        /// posted with WParam 0 (timeout). Used by both links.
        /// </summary>
        public void PostTimeoutMsg(int elapsedMs)
        {
            List<vmStaticData.EventResult> list = vmStaticData.vmEventResult;
            for (int i = 0; i < list.Count; i++)
            {
                vmStaticData.EventResult er = list[i];
                if (er.TimeOutCnt > elapsedMs)
                {
                    er.TimeOutCnt -= (ushort)elapsedMs;
                    list[i] = er;
                }
                else
                {
                    list.RemoveAt(i);
                    i--;
                    Win32API.PostMessage(m_hWnd, er.ResultID, 0, 0);
                }
            }
        }
    }
}
