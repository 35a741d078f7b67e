using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Requests and answers of the KDR04 controller over SSSP (numbering and payloads: wire.md).
    /// The partial files are split by domain: .2 modes and manual control, .3 KDR04 settings,
    /// .4 light sources and I/O, .5 panters and sensors, .6 MPS4 and MDI8 modules,
    /// .7 regulation areas, .8 loading of all settings.
    /// </summary>
    public static partial class SSSPcomFunctions
    {
        /// <summary>
        /// The state as ManualDimming's RegulationForm names it (SSSPcomFunctions.StateKDR04.Start
        /// ...). It converts both ways to KDR04ProgrammerLib.StateKDR04; the members are byte
        /// constants so that they can stand in case labels of a switch on this type.
        /// </summary>
        public struct StateKDR04
        {
            public const byte Start = (byte)KDR04ProgrammerLib.StateKDR04.Start;
            public const byte Auto = (byte)KDR04ProgrammerLib.StateKDR04.Auto;
            public const byte Config = (byte)KDR04ProgrammerLib.StateKDR04.Config;
            public const byte Control = (byte)KDR04ProgrammerLib.StateKDR04.Control;
            public const byte None = (byte)KDR04ProgrammerLib.StateKDR04.None;

            private byte value;

            public static implicit operator StateKDR04(byte state)
            {
                StateKDR04 s;
                s.value = state;
                return s;
            }

            public static implicit operator StateKDR04(KDR04ProgrammerLib.StateKDR04 state)
            {
                return (byte)state;
            }

            public static implicit operator byte(StateKDR04 state)
            {
                return state.value;
            }

            public static implicit operator KDR04ProgrammerLib.StateKDR04(StateKDR04 state)
            {
                return (KDR04ProgrammerLib.StateKDR04)state.value;
            }
        }

        /// <summary>
        /// Sends one request and returns the payload of its answer. An answer with another category
        /// is an error: code 1 (wrong mode) gives "NOT ACTIVE CONFIG MODE", anything else the
        /// generic text. Socket exceptions pass as they are.
        /// </summary>
        private static byte[] request(SSSP sssp, int category, int command, byte[] data)
        {
            sssp.Category = category;
            sssp.Command = command;
            sssp.Data = data;
            sssp.DataWrite();
            sssp.DataRead();
            if (sssp.Category == category)
            {
                return sssp.Data;
            }
            else if (sssp.Command == 0x94 && sssp.Data.Length != 0 && sssp.Data[0] == 1)
            {
                throw new Exception("NOT ACTIVE CONFIG MODE");
            }
            else
            {
                throw new Exception("Error.\nCategory and command sent: " + category + "," + command + ".\nCategory and command received: " + sssp.Category + "," + sssp.Command + ".");
            }
        }

        private static byte[] request(SSSP sssp, int category, int command)
        {
            return request(sssp, category, command, new byte[0]);
        }

        public static bool TestConnection(string ipAddress, int Port, int timeoutInMiliseconds)
        {
            try
            {
                var tcpClientInTime = new TcpClientWithTimeout(ipAddress, Port, timeoutInMiliseconds);
                var tcpClient = tcpClientInTime.Connect();
                try
                {
                    tcpClient.Close();
                }
                catch { }
                return true;
            }
            catch (Exception)
            {
                // Any failure to connect within the timeout counts as false, after a 300 ms pause.
                Thread.Sleep(300);
                return false;
            }
        }

        public static void closeConnection(TcpClient tcpClient)
        {
            try
            {
                // Linger on with zero seconds makes Close reset the connection at once.
                tcpClient.Client.LingerState = new LingerOption(true, (int)0);
            }
            catch { }
            try
            {
                tcpClient.Close();
            }
            catch { }
            Thread.Sleep(100);
        }

        /// <summary>
        /// Bit i of the value goes to entry i (0 or 1); 0x05 gives 1,0,1,0,0,0,0,0.
        /// </summary>
        public static byte[] getBoolByteArrayFromByte(byte value)
        {
            byte[] bits = new byte[8];
            for (int i = 0; i < 8; i++)
            {
                bits[i] = (byte)((value >> i) & 1);
            }
            return bits;
        }

        #region byte helpers

        public static byte[] Combine(byte[] first, byte[] second)
        {
            byte[] ret = new byte[first.Length + second.Length];
            Buffer.BlockCopy(first, 0, ret, 0, first.Length);
            Buffer.BlockCopy(second, 0, ret, first.Length, second.Length);
            return ret;
        }

        public static byte[] getBytes(UInt16 intValue)
        {
            // Returns two bytes, high byte first, on any platform; 0x0102 gives 01 02.
            byte[] temp = BitConverter.GetBytes(intValue);
            if (BitConverter.IsLittleEndian) Array.Reverse(temp);
            return temp;
        }

        public static byte[] getBytes(UInt32 intValue)
        {
            // Only the low three bytes are kept, big-endian; 0x00123456 gives 12 34 56.
            byte[] temp = BitConverter.GetBytes((UInt32)intValue);
            if (BitConverter.IsLittleEndian) Array.Reverse(temp);
            byte[] temp1 = { temp[1], temp[2], temp[3] };
            return temp1;
        }

        public static UInt16 getUShortFromTwoBytes(byte highByte, byte lowByte)
        {
            if (BitConverter.IsLittleEndian)
                return BitConverter.ToUInt16(new byte[] { lowByte, highByte }, 0);
            else
                return BitConverter.ToUInt16(new byte[] { highByte, lowByte }, 0);
        }

        public static UInt32 getUInt32FromTwoBytes(byte highByte, byte middleByteH, byte middleByteL, byte lowByte)
        {
            if (BitConverter.IsLittleEndian)
                return BitConverter.ToUInt32(new byte[] { lowByte, middleByteL, middleByteH, highByte }, 0);
            else
                return BitConverter.ToUInt32(new byte[] { highByte, middleByteH, middleByteL, lowByte }, 0);
        }

        public static UInt32 getUInt32FromTwoBytes(byte highByte, byte middleByte, byte lowByte)
        {
            if (BitConverter.IsLittleEndian)
                return BitConverter.ToUInt32(new byte[] { lowByte, middleByte, highByte, 0 }, 0);
            else
                return BitConverter.ToUInt32(new byte[] { 0, highByte, middleByte, lowByte }, 0);
        }

        // u32 and i32 in four bytes (getBytes(UInt32) above gives three).
        private static byte[] getFourBytes(UInt32 value)
        {
            return Combine(getBytes((UInt16)(value >> 16)), getBytes((UInt16)value));
        }

        private static UInt32 getUInt32(byte[] data, ref int i)
        {
            i += 4;
            return getUInt32FromTwoBytes(data[i - 4], data[i - 3], data[i - 2], data[i - 1]);
        }

        private static UInt16 getUShort(byte[] data, ref int i)
        {
            i += 2;
            return getUShortFromTwoBytes(data[i - 2], data[i - 1]);
        }

        // str = [dlzka] + UTF-8, najviac 255 bajtov; null ide ako prazdny text.
        private static byte[] getBytes(string text)
        {
            byte[] utf8 = Encoding.UTF8.GetBytes(text ?? "");
            int length = Math.Min(utf8.Length, 255);
            byte[] ret = new byte[length + 1];
            ret[0] = (byte)length;
            Buffer.BlockCopy(utf8, 0, ret, 1, length);
            return ret;
        }

        private static string getString(byte[] data, ref int i)
        {
            int length = data[i];
            i += 1 + length;
            return Encoding.UTF8.GetString(data, i - length, length);
        }

        // DT = [rok u16, mesiac, den, hodina, minuta, sekunda]
        private static byte[] getBytes(DateTime dt)
        {
            return Combine(getBytes((UInt16)dt.Year), new byte[] { (byte)dt.Month, (byte)dt.Day, (byte)dt.Hour, (byte)dt.Minute, (byte)dt.Second });
        }

        private static DateTime getDateTime(byte[] data, ref int i)
        {
            i += 7;
            return new DateTime(getUShortFromTwoBytes(data[i - 7], data[i - 6]), data[i - 5], data[i - 4], data[i - 3], data[i - 2], data[i - 1]);
        }

        // date = [rok u16, mesiac, den]
        private static byte[] getDateBytes(DateTime date)
        {
            return Combine(getBytes((UInt16)date.Year), new byte[] { (byte)date.Month, (byte)date.Day });
        }

        private static DateTime getDate(byte[] data, ref int i)
        {
            i += 4;
            return new DateTime(getUShortFromTwoBytes(data[i - 4], data[i - 3]), data[i - 2], data[i - 1]);
        }

        // Zoznam bajtov v zazname = [pocet] + bajty.
        private static byte[] getBytes(List<byte> list)
        {
            List<byte> ret = new List<byte>();
            ret.Add((byte)list.Count);
            ret.AddRange(list);
            return ret.ToArray();
        }

        private static List<byte> getByteList(byte[] data, ref int i)
        {
            int count = data[i];
            i += 1 + count;
            return new List<byte>(new ArraySegment<byte>(data, i - count, count));
        }

        // list REC = [pocet] + pocet x ([dlzka u16] + zaznam)
        private static byte[] getBytesForRecords(List<byte[]> records)
        {
            List<byte> ret = new List<byte>();
            ret.Add((byte)records.Count);
            foreach (byte[] record in records)
            {
                ret.AddRange(getBytes((UInt16)record.Length));
                ret.AddRange(record);
            }
            return ret.ToArray();
        }

        private static byte[] getBytes(bool value)
        {
            return new byte[] { (byte)(value ? 1 : 0) };
        }

        #endregion
    }
}
