// Stand-in for the USB/CAN converter's .NET library VxCAN_DotNET and for the converter itself,
// which can't be had here: one USB converter with two CAN ports, each with a simulated CANopen
// digital I/O node (IoNode.cs) on its bus. Every call returns 0 on success, non-zero on failure.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace VxCAN_DotNET
{
    public static class VxCAN_DotNET
    {
        private const uint VxCAN_OK = 0;
        private const uint VxCAN_Failed = 1;
        private const string VxCAN_ModuleName = "USB-CAN converter (stand-in)";
        private const string VxCAN_ModuleVersion = "1.00";

        private static readonly Stopwatch VxCAN_Clock = Stopwatch.StartNew();
        private static readonly CANPort[] VxCAN_Ports = { new CANPort(1), new CANPort(2) };
        private static byte VxCAN_SearchPercent;
        private static byte VxCAN_PortsFound;

        internal static double Now
        {
            get { return VxCAN_Clock.Elapsed.TotalMilliseconds; }
        }

        public static uint VxCAN_DLL_Ver(char[] text)
        {
            string version = "VxCAN_DotNET V" + typeof(VxCAN_DotNET).Assembly.GetName().Version;
            if (text.Length < version.Length)
            {
                return VxCAN_Failed;
            }
            version.CopyTo(0, text, 0, version.Length);
            return VxCAN_OK;
        }

        public static uint VxCAN_SearchCANModule()
        {
            VxCAN_SearchPercent = 0;
            VxCAN_PortsFound = 0;
            return VxCAN_OK;
        }

        // Each call moves the search on by a fifth; at 100 the converter's ports are found.
        public static uint VxCAN_IsSearchCANModuleOK(ref byte percent)
        {
            if (VxCAN_SearchPercent < 100)
            {
                VxCAN_SearchPercent += 20;
            }
            if (VxCAN_SearchPercent == 100)
            {
                VxCAN_PortsFound = (byte)VxCAN_Ports.Length;
            }
            percent = VxCAN_SearchPercent;
            return VxCAN_OK;
        }

        public static uint VxCAN_TotalCANPort(ref byte total, uint[] nameIds, uint[] productIds, uint[] comPortBaudRates, string[] nameStrs, string[] verStrs, byte[] localPortIds)
        {
            total = VxCAN_PortsFound;
            for (int i = 0; i < VxCAN_PortsFound; i++)
            {
                nameIds[i] = 1;
                productIds[i] = 0x0100;
                comPortBaudRates[i] = 0xFFFFFFFF;   // a USB converter has no COM port
                nameStrs[i] = VxCAN_ModuleName;
                verStrs[i] = VxCAN_ModuleVersion;
                localPortIds[i] = VxCAN_Ports[i].LocalPortId;
            }
            return VxCAN_OK;
        }

        public static uint VxCAN_OpenCAN(byte port, uint baud)
        {
            CANPort canPort = Found(port);
            if (canPort == null)
            {
                return VxCAN_Failed;
            }
            canPort.Open();
            return VxCAN_OK;
        }

        public static uint VxCAN_CloseCAN(byte port)
        {
            CANPort canPort = Found(port);
            if (canPort == null)
            {
                return VxCAN_Failed;
            }
            canPort.IsOpen = false;
            return VxCAN_OK;
        }

        public static uint VxCAN_ResetCAN(byte port)
        {
            return VxCAN_ClearRxBuffer(port);
        }

        public static uint VxCAN_ClearRxBuffer(byte port)
        {
            CANPort canPort = Found(port);
            if (canPort == null)
            {
                return VxCAN_Failed;
            }
            canPort.Poll();
            canPort.RxBuffer.Clear();
            return VxCAN_OK;
        }

        // Frames are put on the bus as they are sent, so the transmit buffer is always empty.
        public static uint VxCAN_ClearTxBuffer(byte port)
        {
            return Found(port) == null ? VxCAN_Failed : VxCAN_OK;
        }

        public static uint VxCAN_CANStatus(byte port, ref uint moduleStatus, ref uint chipStatus)
        {
            CANPort canPort = Found(port);
            if (canPort == null)
            {
                return VxCAN_Failed;
            }
            canPort.Poll();
            moduleStatus = canPort.IsOpen ? 1u : 0u;
            // 0x0C: transmit buffer free, transmission complete; bit 0: receive buffer holds frames.
            chipStatus = canPort.RxBuffer.Count > 0 ? 0x0Du : 0x0Cu;
            return VxCAN_OK;
        }

        public static uint VxCAN_Send(byte port, uint id, byte msgType, byte rtr, byte len, byte[] data)
        {
            CANPort canPort = Found(port);
            if (canPort == null || !canPort.IsOpen)
            {
                return VxCAN_Failed;
            }
            CANFrame frame = new CANFrame(id, len, Now);
            Array.Copy(data, frame.Data, len);
            canPort.Transmit(frame);
            return VxCAN_OK;
        }

        public static uint VxCAN_Receive(byte port, ref uint id, ref byte msgType, ref byte rtr, ref byte len, byte[] data, ref double timeStamp)
        {
            CANPort canPort = Found(port);
            if (canPort == null || !canPort.IsOpen)
            {
                return VxCAN_Failed;
            }
            canPort.Poll();
            if (canPort.RxBuffer.Count == 0)
            {
                return VxCAN_Failed;
            }
            CANFrame frame = canPort.RxBuffer.Dequeue();
            id = frame.Id;
            msgType = 0;
            rtr = 0;
            len = frame.Len;
            Array.Copy(frame.Data, data, frame.Len);
            timeStamp = frame.Time - canPort.OpenedAt;
            return VxCAN_OK;
        }

        private static CANPort Found(byte port)
        {
            return port < VxCAN_PortsFound ? VxCAN_Ports[port] : null;
        }
    }

    // One CAN port of the simulated converter, with the I/O node on its bus.
    internal class CANPort
    {
        public readonly byte LocalPortId;
        public readonly Queue<CANFrame> RxBuffer = new Queue<CANFrame>();
        public bool IsOpen;
        public double OpenedAt;
        private IoNode node = new IoNode(1);

        public CANPort(byte localPortId)
        {
            LocalPortId = localPortId;
        }

        // Opening the port powers up its bus: the node starts Pre-operational, outputs off, event timer 0.
        public void Open()
        {
            node = new IoNode(1);
            RxBuffer.Clear();
            IsOpen = true;
            OpenedAt = VxCAN_DotNET.Now;
        }

        // Takes in the node's frames that have fallen due; the bus is heard only while the port is open.
        public void Poll()
        {
            foreach (CANFrame frame in node.DueFrames(VxCAN_DotNET.Now))
            {
                Hear(frame);
            }
        }

        public void Transmit(CANFrame frame)
        {
            Poll();
            Hear(node.Answer(frame));
        }

        private void Hear(CANFrame frame)
        {
            if (IsOpen && frame != null)
            {
                RxBuffer.Enqueue(frame);
            }
        }
    }

    internal class CANFrame
    {
        public readonly uint Id;
        public readonly byte Len;
        public readonly byte[] Data = new byte[8];
        public readonly double Time;

        public CANFrame(uint id, byte len, double time)
        {
            Id = id;
            Len = len;
            Time = time;
        }
    }
}
