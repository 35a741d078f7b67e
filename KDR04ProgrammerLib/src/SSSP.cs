using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Threading;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Simple Serial Sync Protocol
    /// </summary>
    public class SSSP
    {
        /// <summary>
        /// The stream is owned by the caller; this class never closes it.
        /// </summary>
        NetworkStream clientStream;

        int category;

        int command;

        int readTimeout;
        int writeTimeout;
        public int index = 0;
        public int counter = 0;

        byte[] byteData ; // данные для передачи + данные принятые
        List<string> datatest = new List<string>();

        /// <summary>
        /// Конструктор SSSP
        /// </summary>
        /// <param name="clientStream">Поток для передачи данных</param>
        public SSSP(NetworkStream clientStream)
        {
            this.clientStream = clientStream;
            // A value of -1 is the infinite timeout for NetworkStream, so reads and writes block
            // until data arrives or the socket fails.
            readTimeout = -1;
            writeTimeout = -1;
        } // end SSSP


        /// <summary>
        /// Конструктор SSSP
        /// </summary>
        /// <param name="clientStream">Поток для передачи данных</param>
        /// <param name="readTimeout">Таймаут для получения данных</param>
        /// <param name="writeTimeout">Таймаут для передачи данных</param>
        public SSSP(NetworkStream clientStream, int readTimeout, int writeTimeout)
        {
            this.clientStream = clientStream;

            this.readTimeout = readTimeout;
            this.writeTimeout = writeTimeout;
        }


        /// <summary>
        /// Category (Class) Wrapper
        /// </summary>
        public int Category
        {
            get
            {
                return category;
            }
            set
            {
                category = value;
            }
        } // end property Category

        /// <summary>
        /// Command (Method) Wrapper
        /// </summary>
        public int Command
        {
            get
            {
                return command;
            }
            set
            {
                command = value;
            }
        } // end property Command

        public int ReadTimeout
        {
            get
            {
                return readTimeout;
            }
            set
            {
                readTimeout = value;
            }
        } // end property ReadTimeout

        public int WriteTimeout
        {
            get
            {
                return writeTimeout;
            }
            set
            {
                writeTimeout = value;
            }
        } // end property WriteTimeout

        /// <summary>
        /// Data Wrapper
        /// </summary>
        public byte[] Data
        {
            get
            {
                return byteData;
            }
            set
            {
                byteData = value;
            }
        } // end property Data

        /// <summary>
        /// Чтение данных для выполнения на сервере
        /// </summary>
        public void DataRead()
        {
            // Applied on every call so a timeout changed through the property takes effect on the
            // next frame.
            clientStream.ReadTimeout = readTimeout;
            int dataLength;

            // Header is five bytes: category, command, then a 24-bit big-endian payload length.
            int byte0, byte1, byte2, byte3, byte4;

            // ReadByte returns -1 at end of stream; 10064 is the Winsock host-down code, used here
            // to turn a closed connection into an exception instead of a read that yields nothing
            // forever.
            category = byte0 = clientStream.ReadByte();
            if (byte0 < 0)
                // If socket was disconnected, then indicate that data recive is failed.
                // Otherwise we have problem with infinity cycle.
                throw new System.Net.Sockets.SocketException(10064);

            command = byte1 = clientStream.ReadByte();
            if (byte1 < 0)
                throw new System.Net.Sockets.SocketException(10064);

            if ((byte2 = clientStream.ReadByte()) < 0)
                throw new System.Net.Sockets.SocketException(10064);

            if ((byte3 = clientStream.ReadByte()) < 0)
                throw new System.Net.Sockets.SocketException(10064);

            if ((byte4 = clientStream.ReadByte()) < 0)
                throw new System.Net.Sockets.SocketException(10064);

           // Example: header bytes 0x01 0x02 0x03 give 0x010203 = 66051 payload bytes; the maximum
           // is 16777215.
           dataLength = (byte2 << 16) | (byte3 << 8) | byte4;
           
            // A zero length gives an empty array and skips the loop, so commands without data are
            // valid frames.
            byteData = new Byte[dataLength];

            // Public so another thread can watch transfer progress against the array length.
            index = 0;// какая часть массива заполняется сейчас
            while (index < dataLength)
            {
                // если большой массив - ждем появления данных, но не дольше readTimeout
                if (dataLength > 10000)
                {
                    DateTime dtTo = DateTime.Now;
                    while (!clientStream.DataAvailable && DateTime.Now < dtTo.AddMilliseconds(readTimeout)) //ждем readTimeout или когда пойдут данные
                    {
                        Thread.Sleep(500);
                    }
                }
                
                // Read may return fewer bytes than asked, so the loop keeps filling from the
                // current offset until the declared length is reached.
                int numOfBytesRead = clientStream.Read(byteData, index, dataLength - index);
                // Zero means the peer closed the connection mid-payload; treated like a disconnect
                // in the header.
                if (numOfBytesRead <= 0)
                    throw new System.Net.Sockets.SocketException(10064);


                index = index +  numOfBytesRead;
            }
        } // end void DataRead

        public static byte[] Combine(byte[] first, byte[] second)
        {
            // The result length is the sum of both inputs, and first always comes before second.
            byte[] ret = new byte[first.Length + second.Length];
            Buffer.BlockCopy(first, 0, ret, 0, first.Length);
            Buffer.BlockCopy(second, 0, ret, first.Length,
                             second.Length);
            return ret;
        }
        /// <summary>
        /// Copies only the first count bytes of second, e.g. for a buffer only partly filled by a
        /// Read; count must not exceed second.Length.
        /// </summary>
        public static byte[] Combine1(byte[] first, byte[] second , int count)
        {
            byte[] ret = new byte[first.Length + count];
            Buffer.BlockCopy(first, 0, ret, 0, first.Length);
            Buffer.BlockCopy(second, 0, ret, first.Length,
                             count);
            return ret;
        }
        /// <summary>
        /// Запись данных на сервер
        /// </summary>
        public void DataWrite()
        {
            int byte2, byte3, byte4;

            byte[] sndData = new byte[5];

            clientStream.WriteTimeout = writeTimeout;

            // Only the low 24 bits of the length are sent, which matches the three length bytes
            // that DataRead parses.
            byte2 = (byteData.Length >> 16) & 0xFF;
            byte3 = (byteData.Length >> 8) & 0xFF;
            byte4 = byteData.Length & 0xFF;

            // Category and command are truncated to one byte each, so only 0 to 255 arrive intact.
            sndData[0] = (byte)category;
            sndData[1] = (byte)command;
            sndData[2] = (byte)byte2;
            sndData[3] = (byte)byte3;
            sndData[4] = (byte)byte4;


            // Header and payload go out as two writes; the receiver reads the exact byte counts,
            // so the split does not matter to the framing.
            clientStream.Write(sndData, 0, sndData.Length);
            clientStream.Write(byteData, 0, byteData.Length);
        } // end void DataWrite

    }
}
