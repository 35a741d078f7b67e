/*
 * Holds three byte communication intervals, one per device kind, that travel with saved settings
 * because the class is serializable. The parameterless constructor keeps the defaults 2, 5 and 0,
 * and the three-argument constructor sets all three at once.
 */
using System;
using System.Windows.Forms;

namespace KDR04ProgrammerLib{
    [Serializable]
    public class RS485Settings {

        private byte commIntervalForSIO02 = 2;
        private byte commIntervalForMPS4 = 5;
        private byte commIntervalForMDI8 = 0;
        
        public RS485Settings() {
            
        }

        public RS485Settings(byte commIntervalForSIO02, byte commIntervalForMPS4, byte commIntervalForMDI8) {
            this.commIntervalForSIO02 = commIntervalForSIO02;
            this.commIntervalForMPS4 = commIntervalForMPS4;
            this.commIntervalForMDI8 = commIntervalForMDI8;
        }
        
        public byte CommIntervalForSIO02 {
            get { return commIntervalForSIO02; }
            set { commIntervalForSIO02 = value; }
        }
        public byte CommIntervalForMPS4 {
            get { return commIntervalForMPS4; }
            set { commIntervalForMPS4 = value; }
        }
        public byte CommIntervalForMDI8 {
            get { return commIntervalForMDI8; }
            set { commIntervalForMDI8 = value; }
        }

        /// <summary>
        /// Builds a new instance from the three current values, so later changes to the copy leave
        /// this one untouched.
        /// </summary>
        public RS485Settings clone() {
            return new RS485Settings(commIntervalForSIO02, commIntervalForMPS4, commIntervalForMDI8);
        }
    }
}
