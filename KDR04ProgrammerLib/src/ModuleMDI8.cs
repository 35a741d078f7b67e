/*
 * Holds the saved setup and the live status of one eight-input digital module, and turns that
 * status into display text and colours. Address, DIN values, DINIOI bytes and the two flags are
 * serialized; state, bus state, Modbus error and advanced data are NonSerialized and exist only
 * while the program runs. clone copies the arrays value by value but shares the advanced data
 * object, and isUsed reports whether any input has a nonzero DINIOI entry.
 */
using System;
using System.Drawing;

namespace KDR04ProgrammerLib
{
    [Serializable]
    public class ModuleMDI8
    {
        private byte address = 0;

        /// <summary>
        /// NonSerialized fields skip their initializers on binary deserialization, so after loading
        /// this holds its enum's default value rather than NOT_CONNECTED, and advancedData below
        /// comes back null.
        /// </summary>
        [NonSerialized]
        private StateMDI8Module state = StateMDI8Module.NOT_CONNECTED;

        [NonSerialized]
        private BusState busState = BusState.IDLE;

        [NonSerialized]
        private ModbusError modbusError = ModbusError.NO_ERROR;

        private bool[] dinValues = new bool[8];

        /// <summary>
        /// One byte per input; a nonzero entry marks that input as used in isUsed, so an all-zero
        /// array means the module is unused.
        /// </summary>
        private byte[] dinIOI = new byte[8];

        private bool isTemporaryDisabled = false;

        private bool isRemoteDINmodule = false;

        [NonSerialized]
        private SensorSIO02AndMPS4AdvancedData advancedData = new SensorSIO02AndMPS4AdvancedData();


        public byte Address
        {
            get { return address; }
            set { address = value; }
        }

        public StateMDI8Module State
        {
            get { return state; }
            set { state = value; }
        }

        public BusState BusState
        {
            get { return busState; }
            set { busState = value; }
        }

        public ModbusError ModbusError
        {
            get { return modbusError; }
            set { modbusError = value; }
        }

        public bool[] DINValues
        {
            get { return dinValues; }
            set { dinValues = value; }
        }

        public byte[] DINIOI
        {
            get { return dinIOI; }
            set { dinIOI = value; }
        }

        public bool IsTemporaryDisabled
        {
            get { return isTemporaryDisabled; }
            set { isTemporaryDisabled = value; }
        }

        public bool IsRemoteDINmodule
        {
            get { return isRemoteDINmodule; }
            set { isRemoteDINmodule = value; }
        }

        public SensorSIO02AndMPS4AdvancedData AdvancedData
        {
            get { return advancedData; }
            set { advancedData = value; }
        }

        public ModuleMDI8()
        {
        }

        public ModuleMDI8(byte address)
        {
            this.address = address;
        }

        /// <summary>
        /// The passed array is stored by reference, not copied; clone and isUsed index it up to 7,
        /// so it needs at least eight entries.
        /// </summary>
        public ModuleMDI8(byte address, byte[] dinIOI)
        {
            this.address = address;
            this.dinIOI = dinIOI;
        }

        public ModuleMDI8 clone()
        {
            ModuleMDI8 module = new ModuleMDI8();

            module.Address = address;
            module.State = state;
            module.BusState = busState;
            module.ModbusError = modbusError;

            // The new module already has its own fresh arrays, so values are copied into them and
            // later edits to the clone's arrays do not reach this module.
            for (int i = 0; i < 8; i++)
            {
                module.DINValues[i] = dinValues[i];
                module.DINIOI[i] = dinIOI[i];
            }

            module.IsRemoteDINmodule = this.isRemoteDINmodule;
            module.IsTemporaryDisabled = this.isTemporaryDisabled;
            // Advanced data is assigned by reference, so both modules share one object and counter
            // changes through either show in both.
            module.advancedData = this.advancedData;

            return module;
        }
        /** Returns text for actual state of module defined with Language enum.
         * 
         * @param actual language
         * @return text for actual state of module 
         */
         public String getTextForState(Language language)
        {
            // Offline mode overrides the stored state, so the not-connected text is shown whatever
            // the state holds.
            if (Constants.isOfflineMode)
                return Translations.getTextForNotConnectedStatus(language);

            switch (this.state)
            {
                case StateMDI8Module.CONNECTED_OK:
                    return Translations.getTextForState_CONNECTED_OK(language);
                case StateMDI8Module.UNKNOWN:
                    return Translations.getTextForState_UNKNOWN(language);
                case StateMDI8Module.TIMEOUT:
                    return Translations.getTextForState_Timeout(language);
                case StateMDI8Module.POWER_SUPPLY_ERROR:
                    return Translations.getTextForState_POWER_SUPPLY_ERROR(language);
            }
            // Any state without a case above, such as NOT_CONNECTED, gets the not-connected text.
            return Translations.getTextForNotConnectedStatus(language);
        }

        /** Returns color for actual state of module.
            * 
            * @return color for actual state of module 
            */
        public Color getColorForState()
        {
            if (Constants.isOfflineMode)
                return Color.Black;

            // Follows the same offline rule and cases as getTextForState; TIMEOUT and
            // POWER_SUPPLY_ERROR share red, so only the text tells them apart.
            switch (this.State)
            {
                case StateMDI8Module.CONNECTED_OK:
                    return Constants.green;
                case StateMDI8Module.UNKNOWN:
                    return Color.Magenta;
                case StateMDI8Module.TIMEOUT:
                    return Color.Red;
                case StateMDI8Module.POWER_SUPPLY_ERROR:
                    return Color.Red;

            }
            return Color.Black;
        }

        public bool isUsed()
        {
            // Returns at the first nonzero entry; for DINIOI {0,0,4,0,0,0,0,0} it returns true at
            // index 2.
            for (int i = 0; i < 8; i++)
                if (dinIOI[i] > 0)
                    return true;
            return false;
        }

        public String getNameForInput(int index, Language language)
        {
            // The index is zero-based but printed one-based: address 3, index 0 gives the
            // Constants.MDI8IO prefix followed by "[3]-1".
            return string.Format(Constants.MDI8IO + "[{0}]-{1}", this.address, index + 1);
        }

        public String getShortNameForInput(int index)
        {
            // Index 7 gives "DIN8"; the address is not part of this short name.
            return "DIN" + (index + 1);
            
        }

    }
}
