/*
 * Serializable record of six 16-bit timer values, each starting at 0 and exposed through a plain
 * getter and setter. Nothing here validates, converts or advances the values; any UInt16 from 0 to
 * 65535 is stored exactly as given.
 */
using System;
using System.Windows.Forms;

namespace KDR04ProgrammerLib{
    [Serializable]
    public class RegAreaMonitoringData {

        /// <summary>
        /// Every timer is unsigned 16-bit, so a caller holding a wider integer must cast and
        /// range-check it before assigning.
        /// </summary>
        private UInt16 modbusRefreshTimer = 0;
        private UInt16 panterPreheatingTimer = 0;
        private UInt16 repeatDimmingIntervalTimer = 0;
        private UInt16 dimmingIntervalTimer = 0;
        private UInt16 saveEnergyModeUPSTimer = 0;
        private UInt16 activationDigOutTimer = 0;
        
        public UInt16 ModbusRefreshTimer {
            get { return modbusRefreshTimer; }
            set { modbusRefreshTimer = value; }
        }
        public UInt16 PanterPreheatingTimer {
            get { return panterPreheatingTimer; }
            set { panterPreheatingTimer = value; }
        }
        public UInt16 RepeatDimmingIntervalTimer {
            get { return repeatDimmingIntervalTimer; }
            set { repeatDimmingIntervalTimer = value; }
        }
        public UInt16 DimmingIntervalTimer {
            get { return dimmingIntervalTimer; }
            set { dimmingIntervalTimer = value; }
        }
        public UInt16 SaveEnergyModeUPSTimer {
            get { return saveEnergyModeUPSTimer; }
            set { saveEnergyModeUPSTimer = value; }
        }
        public UInt16 ActivationDigOutTimer {
            get { return activationDigOutTimer; }
            set { activationDigOutTimer = value; }
        }
    }
}
