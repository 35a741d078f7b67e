/*
 * Describes one SIO02 sensor on a bus: its address, two raw/lux calibration pairs, its group and
 * usage flags, live readings, and connection status. Fields marked NonSerialized hold runtime
 * values (state, bus and Modbus status, raw and lux readings, advanced data) and are left out when
 * the object is serialized, so only address, calibration, group and the two flags persist.
 * getColorForState and getTextForState map the connection state to a display colour and a
 * translated label; the global offline flag overrides both. clone copies every field, including
 * the runtime ones.
 */
using System;
using System.Drawing;

namespace KDR04ProgrammerLib
{
    [Serializable]
    public class SensorSIO02
    {
        public byte Address
        {
            get { return address; }
            set { address = value; }
        }

        /// <summary>
        /// Reads NOT_CONNECTED on a newly constructed object until something assigns State.
        /// </summary>
        [NonSerialized]
        private StateSIO02 state = StateSIO02.NOT_CONNECTED;
        public StateSIO02 State
        {
            get { return state; }
            set { state = value; }
        }

        [NonSerialized]
        private BusState busState = BusState.IDLE;
        public BusState BusState
        {
            get { return busState; }
            set { busState = value; }
        }

        [NonSerialized]
        private ModbusError modbusError = ModbusError.NO_ERROR;
        public ModbusError ModbusError
        {
            get { return modbusError; }
            set { modbusError = value; }
        }


        [NonSerialized]
        private ushort rawValue = 0; 
        public ushort RawValue
        {
            get { return rawValue; }
            set { rawValue = value; }
        }

        [NonSerialized]
        private ushort luxValueActual = 0;
        public ushort LuxValueActual
        {
            get { return luxValueActual; }
            set { luxValueActual = value; }
        }


        [NonSerialized]
        private ushort luxValueAverage = 0;
        public ushort LuxValueAverage
        {
            get { return luxValueAverage; }
            set { luxValueAverage = value; }
        }


        /// <summary>
        /// Calibration is stored as two raw/lux pairs. The defaults pair raw 100 with 200 lux and
        /// raw 500 with 800 lux; these values persist through serialization.
        /// </summary>
        ushort rawValueBottom = 100;
        public ushort RawValueBottom
        {
            get { return rawValueBottom; }
            set { rawValueBottom = value; }
        }

        ushort luxValueBottom = 200;
        public ushort LuxValueBottom
        {
            get { return luxValueBottom; }
            set { luxValueBottom = value; }
        }

        ushort rawValueTop = 500;
        public ushort RawValueTop
        {
            get { return rawValueTop; }
            set { rawValueTop = value; }
        }

        ushort luxValueTop = 800;
        public ushort LuxValueTop
        {
            get { return luxValueTop; }
            set { luxValueTop = value; }
        }

        byte group = 0;
        public byte Group
        {
            get { return group; }
            set { group = value; }
        }

        bool isUsed = false;
        public bool IsUsed
        {
            get { return isUsed; }
            set { isUsed = value; }
        }

        /// <summary>
        /// This flag is persisted and copied by clone, but nothing in this class reads it.
        /// </summary>
        bool isTemporaryDisabledInGroup = false;
        public bool IsTemporaryDisabledInGroup
        {
            get { return isTemporaryDisabledInGroup; }
            set 
            {
                isTemporaryDisabledInGroup = value;
            }
        }


        /// <summary>
        /// Each constructed instance gets its own advanced-data object here; clone shares it
        /// instead (see below).
        /// </summary>
        [NonSerialized]
        SensorSIO02AndMPS4AdvancedData advancedData = new SensorSIO02AndMPS4AdvancedData();
        public SensorSIO02AndMPS4AdvancedData AdvancedData
        {
            get { return advancedData; }
            set { advancedData = value; }
        }

        byte address = 0x00;
        public SensorSIO02(byte address)
        {
            this.address = address;
        }
        /// <summary>
        /// Parameters arrive as raw bottom, lux bottom, raw top, lux top, and each is assigned to
        /// the field of the same name.
        /// </summary>
        public SensorSIO02(byte address, ushort rawValueBottom, ushort luxValueBottom, ushort rawValueTop, ushort luxValueTop)
        {
            this.address = address;
            this.luxValueBottom = luxValueBottom;
            this.rawValueBottom = rawValueBottom;
            this.luxValueTop = luxValueTop;
            this.rawValueTop = rawValueTop;
        }


        /// <summary>
        /// Offline mode forces black whatever the state. Otherwise CONNECTED_OK is the shared
        /// green, UNKNOWN magenta, and TIMEOUT red; NOT_CONNECTED and any other value give black.
        /// </summary>
        public Color getColorForState()
        {
            if (Constants.isOfflineMode == true)
                return Color.Black;

            switch (state)
            {
                case StateSIO02.CONNECTED_OK:
                    return Constants.green;
                case StateSIO02.UNKNOWN:
                    return Color.Magenta;                   
                case StateSIO02.TIMEOUT:
                    return Color.Red;
                case StateSIO02.NOT_CONNECTED:
                    return Color.Black;
            }
            return Color.Black;
        }

        /// <summary>
        /// Offline mode forces the not-connected label. NOT_CONNECTED has no case of its own, so it
        /// falls through to the same final return as any unlisted state.
        /// </summary>
        public string getTextForState(Language language)
        {
            if (Constants.isOfflineMode == true)
                return Translations.getTextForNotConnectedStatus(language);

            switch (state)
            {
                case StateSIO02.CONNECTED_OK:
                    return Translations.getTextForState_CONNECTED_OK(language);
                case StateSIO02.UNKNOWN:
                    return Translations.getTextForState_UNKNOWN(language);                
                case StateSIO02.TIMEOUT:
                    return Translations.getTextForState_Timeout(language);
            }

            return Translations.getTextForNotConnectedStatus(language);
        }

        /// <summary>
        /// Copies every field, including runtime values such as State and the current readings, so
        /// the copy starts with the same status as this sensor.
        /// </summary>
        public SensorSIO02 clone()
        {
            SensorSIO02 outSS = new SensorSIO02(this.address);
            outSS.State = this.state;
            outSS.BusState = this.busState;
            outSS.ModbusError = this.modbusError;
            outSS.RawValue = this.rawValue;
            outSS.LuxValueActual = this.luxValueActual;
            outSS.LuxValueAverage = this.luxValueAverage;
            outSS.RawValueBottom = this.rawValueBottom;
            outSS.LuxValueBottom = this.luxValueBottom;
            outSS.RawValueTop = this.rawValueTop;
            outSS.LuxValueTop = this.luxValueTop;
            outSS.Group = this.group;
            outSS.IsUsed = this.isUsed;
            outSS.IsTemporaryDisabledInGroup = this.isTemporaryDisabledInGroup;
            
            // AdvancedData is assigned directly with no clone call, so when its type is a class
            // the copy and the original share one instance.
            outSS.AdvancedData = this.advancedData;

            return outSS;
        }
    }




}
