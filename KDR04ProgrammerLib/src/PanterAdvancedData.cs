/*
 * Serializable set of communication statistics: counts of timeouts, illegal function, illegal data
 * address, illegal data value, slave device failure and incorrect CRC replies, plus a cooling
 * timer and a reconnection timer. No field is NonSerialized, so all of them are saved, and each
 * starts at zero.
 */
using System;

namespace KDR04ProgrammerLib
{
    [Serializable]
    public class PanterAdvancedData
    {
        private UInt16 timeoutsCounter = 0;

        /// <summary>
        /// Byte counters hold 0 to 255; with C#'s default unchecked arithmetic, incrementing one at
        /// 255 wraps it to 0.
        /// </summary>
        private byte illegalFunctionCounter = 0;

        private byte illegalDataAdderssCounter = 0;

        private byte illegalDataValueCounter = 0;

        private byte slaveDeviceFailCounter = 0;

        private byte crcIncorrectCounter = 0;

        /// <summary>
        /// The two timers and the timeout counter are UInt16, ranging 0 to 65535.
        /// </summary>
        private UInt16 coolingTimer = 0;

        private UInt16 reconnectionTimer = 0;

        public UInt16 TimeoutsCounter
        {
            get { return timeoutsCounter; }
            set { timeoutsCounter = value; }
        }
        
        public byte IllegalFunctionCounter
        {
            get { return illegalFunctionCounter; }
            set { illegalFunctionCounter = value; }
        }
        
        public byte IllegalDataAdderssCounter
        {
            get { return illegalDataAdderssCounter; }
            set { illegalDataAdderssCounter = value; }
        }
        
        public byte IllegalDataValueCounter
        {
            get { return illegalDataValueCounter; }
            set { illegalDataValueCounter = value; }
        }
        
        public byte SlaveDeviceFailCounter
        {
            get { return slaveDeviceFailCounter; }
            set { slaveDeviceFailCounter = value; }
        }
        
        public byte CRCIncorrectCounter
        {
            get { return crcIncorrectCounter; }
            set { crcIncorrectCounter = value; }
        }

        public UInt16 CoolingTimer
        {
            get { return coolingTimer; }
            set { coolingTimer = value; }
        }

        public UInt16 ReconnectionTimer
        {
            get { return reconnectionTimer; }
            set { reconnectionTimer = value; }
        }

    }
}
