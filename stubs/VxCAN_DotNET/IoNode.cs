// Stand-in for the hardware: a CANopen digital I/O node on a port's bus of the simulated converter,
// with four inputs wired to its four outputs (DI n reads DO n).
using System.Collections.Generic;

namespace VxCAN_DotNET
{
    internal class IoNode
    {
        private readonly byte nodeId;
        private bool operational;
        private byte outputs;
        private ushort eventTimer;
        private double nextDue;

        public IoNode(byte nodeId)
        {
            this.nodeId = nodeId;
        }

        // Handles a frame seen on the bus: NMT start, and SDO requests to its own ID. Gives the
        // answer to put on the bus, or null where there is none.
        public CANFrame Answer(CANFrame request)
        {
            byte[] data = request.Data;
            if (request.Id == 0 && data[0] == 1 && (data[1] == nodeId || data[1] == 0))
            {
                operational = true;
                nextDue = request.Time + eventTimer;
                return null;
            }
            if (request.Id != 0x600u + nodeId)
            {
                return null;
            }
            int index = data[1] | data[2] << 8;
            if (data[0] == 0x40 && index == 0x6200 && data[3] == 1)
            {
                return SdoAnswer(request, 0x4F, outputs);
            }
            if (data[0] == 0x2F && index == 0x6200 && data[3] == 1)
            {
                outputs = data[4];
                return SdoAnswer(request, 0x60, 0);
            }
            if (data[0] == 0x2B && index == 0x1800 && data[3] == 5)
            {
                eventTimer = (ushort)(data[4] | data[5] << 8);
                nextDue = request.Time + eventTimer;
                return SdoAnswer(request, 0x60, 0);
            }
            return null;
        }

        // TPDO1 frames that have fallen due by now, one every event-timer ms while Operational.
        public List<CANFrame> DueFrames(double now)
        {
            List<CANFrame> frames = new List<CANFrame>();
            while (operational && eventTimer > 0 && nextDue <= now)
            {
                CANFrame frame = new CANFrame(0x180u + nodeId, 1, nextDue);
                frame.Data[0] = (byte)(outputs & 0x0F);
                frames.Add(frame);
                nextDue += eventTimer;
            }
            return frames;
        }

        private CANFrame SdoAnswer(CANFrame request, byte command, byte value)
        {
            CANFrame answer = new CANFrame(0x580u + nodeId, 8, request.Time);
            answer.Data[0] = command;
            answer.Data[1] = request.Data[1];
            answer.Data[2] = request.Data[2];
            answer.Data[3] = request.Data[3];
            answer.Data[4] = value;
            return answer;
        }
    }
}
