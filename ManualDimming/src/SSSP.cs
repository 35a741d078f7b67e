/*
 * Exchanges framed messages with a device over a NetworkStream and wraps the device's
 * lighting-control requests as single calls. Each frame is one category byte, one command byte, a
 * three-byte big-endian payload length, then the payload. SSSP holds the category, command and
 * payload of the current frame: DataWrite sends them and DataRead overwrites them with the reply,
 * so a caller must read results before the next exchange. Every SSSPcomFunctions request sets
 * Data, Category and Command, writes, reads, then checks the reply category and throws on a
 * mismatch. The static helpers build and parse big-endian integers for those payloads.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using System.Threading;

namespace ManualDimming
{
    /// <summary>
    /// One instance serves one stream, and its Category, Command and Data fields serve both the
    /// outgoing and the incoming frame.
    /// </summary>
    public class SSSP
    {
        private NetworkStream clientStream;
        private int category;
        private int command;
        /// <summary>
        /// Applied to the stream just before each read or write, so a change takes effect on the
        /// next DataRead or DataWrite.
        /// </summary>
        private int readTimeout, writeTimeout;
        private byte[] byteData;

        /// <summary>
        /// Count of payload bytes received so far for the current frame, reset to 0 at the start of
        /// each DataRead.
        /// </summary>
        public int index = 0;
        public int counter = 0;
        List<string> datatest = new List<string>();

        public SSSP(NetworkStream clientStream)
        {
            this.clientStream = clientStream;
            // -1 is the stream's infinite timeout, so reads and writes block until data arrives or
            // the connection fails.
            readTimeout = -1;    // No timeout in default;
            writeTimeout = -1;
        }

        public SSSP(NetworkStream clientStream, int readTimeout, int writeTimeout)
        {
            this.clientStream = clientStream;
            this.readTimeout = readTimeout;
            this.writeTimeout = writeTimeout;
        }

        public int Category
        {
            get { return category; }
            set { category = value; }
        }

        public int Command
        {
            get { return command; }
            set { command = value; }
        }

        public int ReadTimeout
        {
            get { return readTimeout; }
            set { readTimeout = value; }
        }

        public int WriteTimeout
        {
            get { return writeTimeout; }
            set { writeTimeout = value; }
        }

        public byte[] Data
        {
            get { return byteData; }
            set { byteData = value; }
        }

        /// <summary>
        /// Blocks until one whole frame has arrived, then stores its category, command and payload
        /// in the fields. A missing header byte or a read that returns no bytes throws a
        /// SocketException with code 10064, so a closed connection ends the call.
        /// </summary>
        public void DataRead()
        {
            int a,b,c,d,f;
            clientStream.ReadTimeout = readTimeout;
            // ReadByte returns -1 at end of stream, which is why each header byte is checked for a
            // negative value before use.
            category = f = clientStream.ReadByte();
            if (f<0) throw new SocketException(10064);
            datatest.Add("R-" + DateTime.Now.Second.ToString() + ":" + DateTime.Now.Millisecond.ToString("####"));
            command = f = clientStream.ReadByte();
            if (f < 0) throw new SocketException(10064);
            if ((b = clientStream.ReadByte()) < 0) throw new SocketException(10064);
            if ((c = clientStream.ReadByte()) < 0) throw new SocketException(10064);
            if ((d = clientStream.ReadByte()) < 0) throw new SocketException(10064);
            // Rebuilds the big-endian length, for example bytes 0x00, 0x01, 0x2C give (0 << 16) |
            // (1 << 8) | 44 = 300 bytes of payload.
            a = (b << 16) | (c << 8) | d;
            
            byteData = new byte[a];
            index = 0;
            // Read may return fewer bytes than asked, so the loop keeps appending at index until
            // exactly a bytes are stored; a zero-length frame skips the loop and leaves an empty
            // array.
            while (index < a)
            {
                int r;
                // For payloads over 10,000 bytes, polls DataAvailable every 500 ms until data is
                // present or readTimeout milliseconds have passed since this chunk began, before
                // calling Read.
                if (a > 10000)
                {
                    DateTime start = DateTime.Now;
                    while (!clientStream.DataAvailable && DateTime.Now < start.AddMilliseconds(readTimeout))
                    {
                        Thread.Sleep(500);
                    }
                }
                r = clientStream.Read(byteData, index, a - index);
                if (r <= 0) throw new SocketException(10064);
                index += r;
            }
        }

        /// <summary>
        /// Returns a new array of first followed by all of second; neither input is changed.
        /// </summary>
        public static byte[] Combine(byte[] first, byte[] second)
        {
            byte[] ret = new byte[first.Length + second.Length];
            Buffer.BlockCopy(first, 0, ret, 0, first.Length);
            Buffer.BlockCopy(second, 0, ret, first.Length, second.Length);
            return ret;
        }

        /// <summary>
        /// Like Combine, but copies only the first count bytes of second, so count must not exceed
        /// second.Length.
        /// </summary>
        public static byte[] Combine1(byte[] first, byte[] second, int count)
        {
            byte[] ret = new byte[first.Length + count];
            Buffer.BlockCopy(first, 0, ret, 0, first.Length);
            Buffer.BlockCopy(second, 0, ret, first.Length, count);
            return ret;
        }

        /// <summary>
        /// Sends the 5-byte header and then the payload from the current fields. Category and
        /// command are cast to byte, keeping only their low 8 bits. The length field holds three
        /// bytes, so lengths up to 16,777,215 fit; a 300-byte payload gives 0x00, 0x01, 0x2C.
        /// </summary>
        public void DataWrite()
        {
            byte h,m,l;
            byte[] temp = new byte[5];
            clientStream.WriteTimeout = writeTimeout;
            h = (byte)((byteData.Length >> 16) & 0xFF);
            m = (byte)((byteData.Length >> 8) & 0xFF);
            l = (byte)((byteData.Length >> 0) & 0xFF);
            temp[0] = (byte)category;
            temp[1] = (byte)command;
            temp[2] = (byte)h;
            temp[3] = (byte)m;
            temp[4] = (byte)l;
            clientStream.Write(temp, 0, temp.Length);
            clientStream.Write(byteData, 0, byteData.Length);
            datatest.Add("W-" + DateTime.Now.Second.ToString() + ":" + DateTime.Now.Millisecond.ToString("####"));
        }
    }

    public static class SSSPcomFunctions
    {
        /// <summary>
        /// Sends request 37,1 with an empty payload and reads the reply payload as consecutive
        /// big-endian 16-bit IDs. For example, payload 0x00, 0x05, 0x01, 0x02 yields [5, 258]. An
        /// odd trailing byte is skipped by the i &lt; Length test.
        /// </summary>
        public static List<UInt16> getListOfRegulationAreasIds(SSSP sssp)
        {
            List<UInt16> regAreasIds = new List<UInt16>();
            sssp.Data = new byte[0];
            sssp.Category = 37;
            sssp.Command = 1;
            sssp.DataWrite();
            sssp.DataRead();
            // Only the reply category is checked, so any reply command in category 37 is accepted.
            if (sssp.Category == 37)
            {
                for (int i = 1; i < sssp.Data.Length; i += 2)
                {
                    regAreasIds.Add(getUShortFromTwoBytes(sssp.Data[i - 1], sssp.Data[i]));
                }
                return regAreasIds;
            }
            else
            {
                throw new Exception("Error.\nCategory and command sent: 37,1.\nCategory and command received: " + sssp.Category + "," + sssp.Command + ".");

            }
        }

        /// <summary>
        /// Sends request 60,4 with a two-byte payload: the minutes, then 1 when infinityMode is set
        /// and 0 otherwise. Any reply in category 60 counts as success.
        /// </summary>
        public static void activateControlMode(SSSP sssp, byte timeInMinutes, bool infinityMode)
        {
            sssp.Data = new byte[0];
            sssp.Category = 60;
            sssp.Command = 4;
            sssp.Data = new byte[] {timeInMinutes};
            if (infinityMode)
                sssp.Data = Combine(sssp.Data, new byte[] { 1 });
            else
                sssp.Data = Combine(sssp.Data, new byte[] { 0 });
            sssp.DataWrite();
            sssp.DataRead();
            if (sssp.Category == 60)
            {
                return;
            }
            else
            {
                throw new Exception("Error.\nCategory and command sent: 60,4.\nCategory and command received: " + sssp.Category + "," + sssp.Command + ".");
            }
        }

        /// <summary>
        /// Sends request 60,5 with an empty payload and succeeds on any category-60 reply.
        /// </summary>
        public static void activateAutomaticMode(SSSP sssp)
        {
            sssp.Data = new byte[0];
            sssp.Category = 60;
            sssp.Command = 5;
            sssp.DataWrite();
            sssp.DataRead();
            if (sssp.Category == 60)
            {
                return;
            }
            else
            {
                throw new Exception("Error.\nCategory and command sent: 60,5.\nCategory and command received: " + sssp.Category + "," + sssp.Command + ".");
            }
        }

        /// <summary>
        /// Sends request 60,20 with a 3-byte payload: the area ID big-endian, then the level. For
        /// example, area 300 and level 50 give 0x01, 0x2C, 0x32.
        /// </summary>
        public static void setLevelForBroadcast(SSSP sssp, UInt16 regAreaId, byte level)
        {
            sssp.Data = new byte[0];
            sssp.Category = 60;
            sssp.Command = 20;
            sssp.Data = getBytes(regAreaId);
            sssp.Data = Combine(sssp.Data, new byte[] { level });
            sssp.DataWrite();
            sssp.DataRead();
            if (sssp.Category == 60)
            {
                return;
            }
            else if (sssp.Command == 0x94 && sssp.Data.Length!=0)
            {
                switch (sssp.Data[0])
                {
                    case 1: throw new Exception("Nie je možné odoslať regulačný príkaz, lebo nie je aktívny režim manuálnej regulácie.");
                    case 2: throw new Exception("Nie je možné odoslať regulačný príkaz pre neexistujúcu oblasť.");
                    case 3: throw new Exception("Nie je možné odoslať regulačný príkaz, keďže je plný odosielací zásobník pre príkazy modulatorov.");
                    default: throw new Exception("Error.\nCategory and command sent: 60,20.\nCategory and command received: " + sssp.Category + "," + sssp.Command + ".");
                }
            }
            else
            {
                throw new Exception("Error.\nCategory and command sent: 60,20.\nCategory and command received: " + sssp.Category + "," + sssp.Command + ".");
            }
        }

        /// <summary>
        /// Sends request 60,21 with a 4-byte payload: area ID big-endian, group, level. Replies are
        /// handled as in setLevelForBroadcast.
        /// </summary>
        public static void setLevelForGroup(SSSP sssp, UInt16 regAreaId, byte group, byte level)
        {
            sssp.Data = new byte[0];
            sssp.Category = 60;
            sssp.Command = 21;
            sssp.Data = getBytes(regAreaId);
            sssp.Data = Combine(sssp.Data, new byte[] { group, level });
            sssp.DataWrite();
            sssp.DataRead();
            if (sssp.Category == 60)
            {
                return;
            }
            else if (sssp.Command == 0x94 && sssp.Data.Length != 0)
            {
                switch (sssp.Data[0])
                {
                    case 1: throw new Exception("Nie je možné odoslať regulačný príkaz, lebo nie je aktívny režim manuálnej regulácie.");
                    case 2: throw new Exception("Nie je možné odoslať regulačný príkaz pre neexistujúcu oblasť.");
                    case 3: throw new Exception("Nie je možné odoslať regulačný príkaz, keďže je plný odosielací zásobník pre príkazy modulatorov.");
                    default: throw new Exception("Error.\nCategory and command sent: 60,21.\nCategory and command received: " + sssp.Category + "," + sssp.Command + ".");
                }
            }
            else
            {
                throw new Exception("Error.\nCategory and command sent: 60,21.\nCategory and command received: " + sssp.Category + "," + sssp.Command + ".");
            }
        }

        /// <summary>
        /// Sends request 60,22 with a 5-byte payload: area ID and lamp ID, each big-endian, then
        /// the level. Replies are handled as in setLevelForBroadcast.
        /// </summary>
        public static void setLevelForLampID(SSSP sssp, UInt16 regAreaId, UInt16 lampId, byte level)
        {
            sssp.Data = new byte[0];
            sssp.Category = 60;
            sssp.Command = 22;
            sssp.Data = getBytes(regAreaId);
            sssp.Data = Combine(sssp.Data, getBytes(lampId));
            sssp.Data = Combine(sssp.Data, new byte[] { level });
            sssp.DataWrite();
            sssp.DataRead();
            if (sssp.Category == 60)
            {
                return;
            }
            else if (sssp.Command == 0x94 && sssp.Data.Length != 0)
            {
                switch (sssp.Data[0])
                {
                    case 1: throw new Exception("Nie je možné odoslať regulačný príkaz, lebo nie je aktívny režim manuálnej regulácie.");
                    case 2: throw new Exception("Nie je možné odoslať regulačný príkaz pre neexistujúcu oblasť.");
                    case 3: throw new Exception("Nie je možné odoslať regulačný príkaz, keďže je plný odosielací zásobník pre príkazy modulatorov.");
                    default: throw new Exception("Error.\nCategory and command sent: 60,22.\nCategory and command received: " + sssp.Category + "," + sssp.Command + ".");
                }
            }
            else
            {
                throw new Exception("Error.\nCategory and command sent: 60,22.\nCategory and command received: " + sssp.Category + "," + sssp.Command + ".");
            }
        }

        /// <summary>
        /// Sends request 60,13 and converts the first reply byte to StateKDR04; the cast does not
        /// check the value, so a byte outside 0 to 4 becomes an unnamed enum value.
        /// </summary>
        public static StateKDR04 getKDR04State(SSSP sssp)
        {
            sssp.Data = new byte[0];
            sssp.Category = 60;
            sssp.Command = 13;
            sssp.DataWrite();
            sssp.DataRead();
            if (sssp.Category == 60)
            {
                return (StateKDR04)sssp.Data[0];
            }
            else
            {
                throw new Exception("Error.\nCategory and command sent: 60,13.\nCategory and command received: " + sssp.Category + "," + sssp.Command + ".");
            }
        }

        /// <summary>
        /// A linger of true with 0 seconds makes Close reset the connection instead of waiting to
        /// send pending data. Errors from both steps are swallowed, so the call never throws from
        /// them, and it always sleeps 100 ms before returning.
        /// </summary>
        public static void closeConnection(TcpClient tcpClient)
        {
            try
            {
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
        /// Returns true if a connection can be opened within the timeout and false on any
        /// exception. The connection is closed at once, and on failure the call sleeps 300 ms
        /// before returning.
        /// </summary>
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
                Thread.Sleep(300);
                return false;
            }
        }

        public static byte[] Combine(byte[] first, byte[] second)
        {
            byte[] ret = new byte[first.Length + second.Length];
            Buffer.BlockCopy(first, 0, ret, 0, first.Length);
            Buffer.BlockCopy(second, 0, ret, first.Length, second.Length);
            return ret;
        }

        /// <summary>
        /// Returns the value as two big-endian bytes on any host, for example 300 gives 0x01, 0x2C.
        /// </summary>
        public static byte[] getBytes(UInt16 intValue)
        {
            byte[] temp = BitConverter.GetBytes(intValue);
            if (BitConverter.IsLittleEndian) Array.Reverse(temp);
            return temp;
        }

        /// <summary>
        /// Returns the low three bytes big-endian and drops the top byte, for example 0x00123456
        /// gives 0x12, 0x34, 0x56; this matches the three-byte length format of the frame header.
        /// </summary>
        public static byte[] getBytes(UInt32 intValue)
        {
            byte[] temp = BitConverter.GetBytes((UInt32)intValue);
            if (BitConverter.IsLittleEndian) Array.Reverse(temp);
            byte[] temp1 = { temp[1], temp[2], temp[3] };
            return temp1;
        }

        /// <summary>
        /// Computes high * 256 + low whatever the host byte order, by arranging the bytes to suit
        /// BitConverter; 0x01, 0x2C gives 300.
        /// </summary>
        public static UInt16 getUShortFromTwoBytes(byte highByte, byte lowByte)
        {
            if (BitConverter.IsLittleEndian)
                return BitConverter.ToUInt16(new byte[] { lowByte, highByte }, 0);
            else
                return BitConverter.ToUInt16(new byte[] { highByte, lowByte }, 0);
        }

        public static UInt32 getUInt32FromFourBytes(byte highByte, byte middleByteH, byte middleByteL, byte lowByte)
        {
            if (BitConverter.IsLittleEndian)
                return BitConverter.ToUInt32(new byte[] { lowByte, middleByteL, middleByteH, highByte }, 0);
            else
                return BitConverter.ToUInt32(new byte[] { highByte, middleByteH, middleByteL, lowByte }, 0);
        }

        /// <summary>
        /// Treats the three bytes as a big-endian value with a zero top byte, so 0x01, 0x00, 0x00
        /// gives 65536.
        /// </summary>
        public static UInt32 getUInt32FromThreeBytes(byte highByte, byte middleByte, byte lowByte)
        {
            if (BitConverter.IsLittleEndian)
                return BitConverter.ToUInt32(new byte[] { lowByte, middleByte, highByte, 0 }, 0);
            else
                return BitConverter.ToUInt32(new byte[] { 0, highByte, middleByte, lowByte }, 0);
        }

        /// <summary>
        /// Byte-backed so that getKDR04State can cast the raw reply byte straight to it.
        /// </summary>
        public enum StateKDR04 : byte {Start=(byte)0, Auto=(byte)1, Config=(byte)2, Control=(byte)3, None=(byte)4};
    }
}
