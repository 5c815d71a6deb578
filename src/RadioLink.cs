using System;
using System.IO.Ports;
using System.Runtime.InteropServices;

namespace GarbeTia
{
    /// <summary>
    /// The serial link to the radio. A frame is its type ('W' write a record, 'R' read one, 'G' GPS
    /// data report, 'D' a record from the radio), the record code, the length (2 bytes, little
    /// endian), the bytes and a check: the low byte of the sum of all bytes before it. The radio
    /// answers a write or a report with ACK or NAK, a read with a 'D' frame or NAK.
    /// </summary>
    public class RadioLink
    {
        public const byte ACK = 0x06, NAK = 0x15;
        private SerialPort port;

        public bool IsOpen => port != null && port.IsOpen;

        public void Open(string name)
        {
            Close();
            port = new SerialPort(name, 115200) { ReadTimeout = 2000, WriteTimeout = 2000 };
            port.Open();
        }

        public void Close()
        {
            port?.Close();
            port = null;
        }

        private static byte[] Frame(char type, int code, byte[] data)
        {
            byte[] frame = new byte[data.Length + 5];
            frame[0] = (byte)type;
            frame[1] = (byte)code;
            frame[2] = (byte)data.Length;
            frame[3] = (byte)(data.Length >> 8);
            data.CopyTo(frame, 4);
            for (int i = 0; i < frame.Length - 1; i++)
                frame[frame.Length - 1] += frame[i];
            return frame;
        }

        private byte[] Receive(int count)
        {
            byte[] data = new byte[count];
            for (int i = 0; i < count; i++)
                data[i] = (byte)port.ReadByte();
            return data;
        }

        /// <summary>Sends a write or a report: true when the radio acknowledges it. A silent radio throws TimeoutException.</summary>
        public bool Send(char type, int code, byte[] data)
        {
            port.DiscardInBuffer();
            byte[] frame = Frame(type, code, data);
            port.Write(frame, 0, frame.Length);
            return port.ReadByte() == ACK;
        }

        /// <summary>Asks the radio for a record: its bytes, or null when the radio refuses it.</summary>
        public byte[] Read(int code)
        {
            port.DiscardInBuffer();
            byte[] frame = Frame('R', code, new byte[0]);
            port.Write(frame, 0, frame.Length);
            if (port.ReadByte() != 'D')
                return null;
            byte[] head = Receive(3);
            byte[] data = Receive(head[1] + head[2] * 256);
            byte[] answer = Frame('D', head[0], data);
            return head[0] == code && (byte)port.ReadByte() == answer[answer.Length - 1] ? data : null;
        }

        /// <summary>A record's bytes in the radio's memory layout.</summary>
        public static byte[] ToBytes(object record)
        {
            int size = Marshal.SizeOf(record.GetType());
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(record, buffer, false);
                byte[] data = new byte[size];
                Marshal.Copy(buffer, data, 0, size);
                return data;
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        public static object FromBytes(byte[] data, int offset, Type type)
        {
            IntPtr buffer = Marshal.AllocHGlobal(Marshal.SizeOf(type));
            try
            {
                Marshal.Copy(data, offset, buffer, Marshal.SizeOf(type));
                return Marshal.PtrToStructure(buffer, type);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }
    }
}
