/*
 * Holds five unsigned 16-bit timer values in a serializable object, each starting at zero and read
 * or written through a property that does no checking or conversion. Nothing here fixes their
 * units or limits, so any value from 0 to 65535 is stored as given, and copies made by
 * serialization carry all five.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using CustomControls;

namespace KDR04ProgrammerLib
{
    [Serializable]
    public class DimSecMonitoringData
    {
        private UInt16 panterPreheatingTimer = 0;
        private UInt16 preheatingTimer = 0;
        private UInt16 repeatTimer = 0;
        private UInt16 requestErrorTimer = 0;
        private UInt16 activationDigOutTimer = 0;


        public UInt16 PanterPreheatingTimer
        {
            get { return panterPreheatingTimer; }
            set { panterPreheatingTimer = value; }
        }

        public UInt16 PreheatingTimer
        {
            get { return preheatingTimer; }
            set { preheatingTimer = value; }
        }

        public UInt16 RepeatTimer
        {
            get { return repeatTimer; }
            set { repeatTimer = value; }
        }

        public UInt16 RequestErrorTimer
        {
            get { return requestErrorTimer; }
            set { requestErrorTimer = value; }
        }

        public UInt16 ActivationDigOutTimer
        {
            get { return activationDigOutTimer; }
            set { activationDigOutTimer = value; }
        }

    }
}
