namespace SyneTia.Comm
{
    /// <summary>
    /// Send and receive through Controlcan.dll on the channel stored by OpenZCan.
    /// </summary>
    public partial class CanDrvInterface
    {
        /// <summary>
        /// Sends one extended-ID data frame with 8 bytes, as the PCAN path does. Returns
        /// VCI_Transmit's count of frames sent (0 on failure).
        /// </summary>
        unsafe uint ZcanDataSend(CANMSG canmsg)
        {
            VCI_CAN_OBJ obj = new VCI_CAN_OBJ();
            obj.ID = canmsg.MsgID;
            obj.SendType = 0;
            obj.RemoteFlag = 0;
            obj.ExternFlag = 1;
            obj.DataLen = 8;
            for (int j = 0; j < canmsg.DataLen; j++)
            {
                obj.Data[j] = canmsg.Data[j];
            }

            return VCI_Transmit(m_deviceType, m_deviceIndex, m_canId, ref obj, 1);
        }

        /// <summary>
        /// Takes at most one received frame, without waiting, and appends it to
        /// CanComm.CanReceiveQueue like PcanDataReceive. Returns true when a frame was taken.
        /// </summary>
        unsafe bool ZcanDataReceive()
        {
            VCI_CAN_OBJ obj = new VCI_CAN_OBJ();
            if (VCI_Receive(m_deviceType, m_deviceIndex, m_canId, ref obj, 1, 0) != 1)
            {
                return false;
            }

            byte[] data = new byte[8];
            for (int i = 0; i < 8; i++)
            {
                data[i] = obj.Data[i];
            }
            CanComm.CanReceiveQueue.Add(new CanComm.CanFrame(obj.ID, obj.DataLen, data));
            return true;
        }
    }
}
