/*
 * Serializable pair of settings, a reconnection time and a maximum count of timeouts. KDR04 holds
 * one and calls clone on it inside its own clone, so the copy does not share this object with the
 * original.
 */
using System;

namespace KDR04ProgrammerLib
{
    [Serializable]
    public class MDI8ModulesSettings
    {
        private ushort timeForReconnection = 60;//seconds
        private byte maxCountOfTimeouts = 1;

        public ushort TimeForReconnection
        {
            get { return timeForReconnection; }
            set { timeForReconnection = value; }
        }
        public byte MaxCountOfTimeouts
        {
            get { return maxCountOfTimeouts; }
            set { maxCountOfTimeouts = value; }
        }

        /// <summary>
        /// Keeps the field defaults, 60 and 1.
        /// </summary>
        public MDI8ModulesSettings()
        { 
        }

        public MDI8ModulesSettings(ushort timeForReconnection, byte maxCountOfTimeouts)
        {
            this.timeForReconnection = timeForReconnection;
            this.maxCountOfTimeouts = maxCountOfTimeouts;
        }


        public MDI8ModulesSettings clone()
        {
            return new MDI8ModulesSettings(this.timeForReconnection, this.maxCountOfTimeouts);
        }

    }
}
