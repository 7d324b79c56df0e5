// Stand-in for PEAK-System's PCAN-Basic .NET wrapper (namespace Peak.Can.Basic, over the native
// PCAN-Basic driver), which no package registry serves. It holds only the types and members that
// CanDrvInterface calls, with the wrapper's names and status values. No PCAN adapter is attached:
// the bus side (Initialize, Uninitialize, Write, Read at the end of this file) carries the frames to
// and from the simulated board (stubs/SimBoard) over UDP at SIMBOARD_CAN ("host:port", default
// 127.0.0.1:15760), one datagram a frame: id (4 bytes, big-endian), length, 8 data bytes.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Peak.Can.Basic
{
    using TPCANHandle = System.UInt16;

    [Flags]
    public enum TPCANStatus : uint
    {
        PCAN_ERROR_OK = 0x00000,
        PCAN_ERROR_QRCVEMPTY = 0x00020,
        PCAN_ERROR_INITIALIZE = 0x4000000,
        PCAN_ERROR_ILLOPERATION = 0x8000000,
    }

    public enum TPCANBaudrate : ushort
    {
        PCAN_BAUD_1M = 0x0014,
        PCAN_BAUD_500K = 0x001C,
        PCAN_BAUD_250K = 0x011C,
        PCAN_BAUD_125K = 0x031C,
        PCAN_BAUD_100K = 0x432F,
    }

    public enum TPCANType : byte
    {
        PCAN_TYPE_ISA = 0x01,
    }

    public enum TPCANMessageType : byte
    {
        PCAN_MESSAGE_EXTENDED = 0x02,
    }

    public struct TPCANMsg
    {
        public uint ID;
        public TPCANMessageType MSGTYPE;
        public byte LEN;
        public byte[] DATA;
    }

    public struct TPCANTimestamp
    {
        public uint millis;
    }

    public static class PCANBasic
    {
        static readonly Dictionary<TPCANHandle, UdpClient> bus = new Dictionary<TPCANHandle, UdpClient>();

        public static TPCANStatus Initialize(TPCANHandle Channel, TPCANBaudrate Btr0Btr1, TPCANType HwType, uint IOPort, ushort Interrupt)
        {
            string[] a = (Environment.GetEnvironmentVariable("SIMBOARD_CAN") ?? "127.0.0.1:15760").Split(':');
            Uninitialize(Channel);
            var client = new UdpClient();
            client.Connect(IPAddress.Parse(a[0]), int.Parse(a[1]));
            lock (bus) bus[Channel] = client;
            return TPCANStatus.PCAN_ERROR_OK;
        }

        public static TPCANStatus Uninitialize(TPCANHandle Channel)
        {
            lock (bus)
            {
                UdpClient client;
                if (!bus.TryGetValue(Channel, out client)) return TPCANStatus.PCAN_ERROR_INITIALIZE;
                client.Close();
                bus.Remove(Channel);
            }
            return TPCANStatus.PCAN_ERROR_OK;
        }

        static UdpClient Bus(TPCANHandle Channel)
        {
            UdpClient client;
            lock (bus) return bus.TryGetValue(Channel, out client) ? client : null;
        }

        public static TPCANStatus Write(TPCANHandle Channel, ref TPCANMsg MessageBuffer)
        {
            UdpClient client = Bus(Channel);
            if (client == null) return TPCANStatus.PCAN_ERROR_INITIALIZE;
            var d = new byte[13];
            uint id = MessageBuffer.ID;
            d[0] = (byte)(id >> 24); d[1] = (byte)(id >> 16); d[2] = (byte)(id >> 8); d[3] = (byte)id;
            d[4] = Math.Min(MessageBuffer.LEN, (byte)8);
            Array.Copy(MessageBuffer.DATA, 0, d, 5, d[4]);
            try { client.Send(d, d.Length); } catch (Exception e) when (e is SocketException || e is ObjectDisposedException) { return TPCANStatus.PCAN_ERROR_ILLOPERATION; }
            return TPCANStatus.PCAN_ERROR_OK;
        }

        // Waits up to 10 ms for a frame, so the program's receive loop sleeps instead of spinning.
        public static TPCANStatus Read(TPCANHandle Channel, out TPCANMsg MessageBuffer, out TPCANTimestamp TimestampBuffer)
        {
            MessageBuffer = new TPCANMsg { DATA = new byte[8] };
            TimestampBuffer = new TPCANTimestamp();
            UdpClient client = Bus(Channel);
            if (client == null) return TPCANStatus.PCAN_ERROR_INITIALIZE;
            try
            {
                if (!client.Client.Poll(10000, SelectMode.SelectRead)) return TPCANStatus.PCAN_ERROR_QRCVEMPTY;
                var from = new IPEndPoint(IPAddress.Any, 0);
                byte[] d = client.Receive(ref from);
                if (d.Length < 13) return TPCANStatus.PCAN_ERROR_QRCVEMPTY;
                MessageBuffer.ID = (uint)(d[0] << 24 | d[1] << 16 | d[2] << 8 | d[3]);
                MessageBuffer.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_EXTENDED;
                MessageBuffer.LEN = Math.Min(d[4], (byte)8);
                Array.Copy(d, 5, MessageBuffer.DATA, 0, 8);
                TimestampBuffer.millis = (uint)Environment.TickCount;
                return TPCANStatus.PCAN_ERROR_OK;
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
                Thread.Sleep(10);
                return TPCANStatus.PCAN_ERROR_QRCVEMPTY;
            }
        }
    }
}
