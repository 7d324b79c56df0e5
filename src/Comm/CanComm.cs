/*
 * Holds frames between the CAN driver loop and the rest of the program in two static queues that
 * every CanComm instance shares: a 100-slot ring for outgoing frames and a list capped at 20 for
 * incoming ones. Producers call the Add methods, and CanDrvInterface.CanDataSend drains the send
 * ring through GetBytesToEventSendBuf. Every frame is stored as an 8-byte CanFrame, and the Get
 * methods always hand back a new 8-byte array.
 */
namespace SyneTia.Comm
{
    using System;
    using System.Collections.Generic;

    public class CanComm
    {
        public static List<CanFrame> CanReceiveQueue = new List<CanFrame>();
        /// <summary>
        /// Ring buffer where CanSendQueueWr is the next slot to fill and CanSendQueueRd the next to
        /// send; equal indices mean empty, so at most 99 frames are held at once.
        /// </summary>
        public static CanFrame[] CanSendQueue = new CanFrame[100];
        public static int CanSendQueueWr = 0;
        public static int CanSendQueueRd = 0;

        /// <summary>
        /// Resets both queues, discarding frames not yet sent or read.
        /// </summary>
        public void CanCommInit()
        {
            Array.Clear(CanSendQueue, 0, 100);
            CanSendQueueWr = 0;
            CanSendQueueRd = 0;

            CanReceiveQueue.Clear();
        }

        public void AddBytesToEventSendBuf(uint MsgID, byte DataLen, byte[] Data)
        {
            // A full ring drops the new frame silently; with Wr=99 and Rd=0, (99+1)%100 is 0,
            // equal to Rd, so the frame is skipped.
            if ((CanSendQueueWr + 1) % 100 != CanSendQueueRd)
            {
                var canFrame = new CanFrame(MsgID, DataLen, Data);

                CanSendQueue[CanSendQueueWr] = canFrame;

                CanSendQueueWr = (CanSendQueueWr + 1) % 100;
            }
        }

        /// <summary>
        /// When the ring is empty, returns false with MsgID and DataLen 0 and an all-zero array;
        /// otherwise copies the oldest frame and advances the read index.
        /// </summary>
        public bool GetBytesToEventSendBuf(out uint MsgID, out byte DataLen, out byte[] Data)
        {
            bool bResult = false;

            MsgID = 0;
            DataLen = 0;
            var data = new byte[8];
            Data = data;

            if (CanSendQueueRd != CanSendQueueWr)
            {
                bResult = true;
                MsgID = CanSendQueue[CanSendQueueRd].MsgID;
                DataLen = CanSendQueue[CanSendQueueRd].DataLen;
                for (int i = 0; i < CanSendQueue[CanSendQueueRd].DataLen; i++)
                {
                    data[i] = CanSendQueue[CanSendQueueRd].Data[i];
                }

                CanSendQueueRd = (CanSendQueueRd + 1) % 100;
            }

            return bResult;
        }

        public void AddBytesToEventReceiveBuf(uint MsgID, byte DataLen, byte[] Data)
        {
            var canFrame = new CanFrame(MsgID, DataLen, Data);
            // The frame is built first, then dropped if 20 frames are already waiting.
            if (CanReceiveQueue.Count < 20)
            {
                CanReceiveQueue.Add(canFrame);
            }
        }

        public bool GetBytesToEventReceiveBuf(out uint MsgID, out byte DataLen, out byte[] Data)
        {
            bool bResult = false;

            MsgID = 0;
            DataLen = 0;
            var data = new byte[8];
            Data = data;
            if (CanReceiveQueue.Count > 0)
            {
                try
                {
                    MsgID = CanReceiveQueue[0].MsgID;
                    DataLen = CanReceiveQueue[0].DataLen;
                    for (int i = 0; i < DataLen; i++)
                    {
                        data[i] = CanReceiveQueue[0].Data[i];
                    }

                    CanReceiveQueue.RemoveAt(0);
                    bResult = true;
                }
                catch (Exception ex)
                {
                    // Any failure while copying empties the whole receive queue, so a bad head
                    // frame cannot block later reads; the result stays false.
                    Console.WriteLine(ex.Message);
                    CanReceiveQueue.Clear();
                }
            }

            return bResult;
        }

        public struct CanFrame
        {
            public uint MsgID;
            public byte DataLen;
            public byte[] Data;

            /// <summary>
            /// DataLen is capped at 8 and the rest of the array is zero-filled; data must hold at
            /// least the capped DataLen bytes. DataLen 3 with data {1,2,3} gives 1,2,3,0,0,0,0,0.
            /// </summary>
            public CanFrame(uint MsgID, byte DataLen, byte[] data)
            {
                this.MsgID = MsgID;

                if (DataLen > 8)
                {
                    this.DataLen = 8;
                }
                else
                {
                    this.DataLen = DataLen;
                }

                this.Data = new byte[8];

                for (byte i = 0; i < 8; ++i)
                {
                    if (i < this.DataLen)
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
    }
}
