using System;

namespace KDR04ProgrammerLib
{
	/// <summary>
	/// Definition of a schedule types.
	/// </summary>
	public enum ScheduleType : byte
	{
		/// <summary>
		/// Schedule has no type.
		/// </summary>
		NotSet = 0,
        /// <summary>
        /// Schedule contains percentage setpoints.
        /// </summary>
        PercRequest,
		/// <summary>
		/// Schedule contains requirements for certain illuminance.
		/// </summary>
		LuxRequest,
		/// <summary>
		/// Schedule contains compensation factors.
		/// </summary>
		Compensation,
        /// <summary>
        /// State of the switch is used for compensation.
        /// </summary>
        TwoStateComp,
        //ine nazvy tych istych typov
        PercentageLevel = PercRequest,
        Compensations = Compensation,
        TwoStateCompensation = TwoStateComp,
        TWO_STATE_COMPENSATION = TwoStateComp,
        SWITCH = TwoStateComp
	}

    /// <summary>
    /// Turning on and off the brightness compensation.
    /// </summary>
    public enum CompensationType : byte
    {
        /// <summary>
        /// Brightness compensation is turned off - by the schedule or by the state of digital input.
        /// </summary>
        None = 0,
        /// <summary>
        /// Brightness compensation is turned on according to the state of digital input.
        /// </summary>
        TwoState,
        /// <summary>
        /// Brightness compensation is calculated from the current compensation schedule based on day and hour clock.
        /// </summary>
        FromSchedule,
        NotUsed = None,
        Schedule = FromSchedule,
    }

    /// <summary>
    /// Orientation of the scale.
    /// </summary>
    public enum ScaleMode
    {
        /// <summary>
        /// With no explicit type, this enum and the ones below without one use int, while the enums
        /// declared with byte fit in a single byte.
        /// </summary>
        Absolute = 0,
        Relative,
        /// <summary>
        /// The scale follows the highest value shown.
        /// </summary>
        Auto = Relative,
    }

    /// <summary>
    /// Method for turning switch off.
    /// </summary>
    public enum SwitchOffType : byte
    {
		/// <summary>
		/// Device has no switch-off.
		/// </summary>
		None,
        /// <summary>
        /// Device can be switched off from the digital output.
        /// </summary>
        DigOutSwitchOff,
        /// <summary>
        /// Regulation is placed in the Standby state.
        /// </summary>
        StandBy,
        DigOut = DigOutSwitchOff,
        DIG_OUT = DigOutSwitchOff,
        DIGOUT_MODE = DigOutSwitchOff,
        DigitalOutput = DigOutSwitchOff,
        STANDBY = StandBy,
        STANDBY_MODE = StandBy,
        StandbyMode = StandBy,
        /// <summary>
        /// Switch-off by a measured quantity (request) puts the regulation in Standby.
        /// </summary>
        PHYSICAL_QUANTITY = StandBy
    }

	/// <summary>
	/// The state of the KDR04.
	/// </summary>
	public enum StateKDR04 : byte
	{
		/// <summary>
		/// None is last and takes value 4; adding a state before it would change that value.
		/// </summary>
		Start = 0,
		Auto,
		Config,
		Control,
		None,
		/// <summary>
		/// Other names of the same states used by the forms.
		/// </summary>
		start = Start,
		auto = Auto,
		control = Control,
		ControlMode = Control,
		ConfigMode = Config,
		configMode = Config,
		CONFIG_MODE = Config,
		config = Config,
		CONFIG = Config,
		KDR04_IN_CONFIG_MODE = Config,
		ACTIVE_CONFIG_MODE = Config,
		unknown = None,
		NOT_CONNECTED = None
	}

	/// <summary>
	/// The state of the dimming section.
	/// </summary>
	public enum StateDimmingSection : byte
	{
		FULL = 0,
        PANTER_PREHEATING,
        PREHEATING,
        DIN_ERROR,
        DIN_MANUAL,
        REQUEST_ERROR,
        DIMMING,
        INIT_SWITCHOFF,
        SWITCHOFF,
        REGROUPING,
        INACTIVE,
        /// <summary>
        /// Value 11 is not defined in this enum, so STANDBY_OVER_LUX is pinned to 12 explicitly;
        /// without the explicit value it would follow INACTIVE as 11.
        /// </summary>
        STANDBY_OVER_LUX = 12,

        /// <summary>
        /// NONE is set to 99, outside the range of the other section states, so it cannot collide
        /// with a state added later after STANDBY_OVER_LUX.
        /// </summary>
        NONE = 99,
	}

    /// <summary>
    /// The state of the group.
    /// </summary>
    public enum StateGroup : byte
    {
		FULL = 0,
        PANTER_PREHEATING,
        PREHEATING,
        DIN_ERROR,
        DIN_MANUAL,
        REQUEST_ERROR,
        DIMMING,
        INIT_SWITCHOFF,
        SWITCHOFF,
        REGROUPING,
        INACTIVE,
        /// <summary>
        /// Here MOTION_DIN_ERROR takes value 11, so STANDBY_OVER_LUX comes out as 12 implicitly;
        /// FULL through INACTIVE and STANDBY_OVER_LUX keep the same numbers as in
        /// StateDimmingSection.
        /// </summary>
        MOTION_DIN_ERROR,
        STANDBY_OVER_LUX,
    }

	/// <summary>
	/// State of digital input/output.
	/// 
	/// Output: OK/Error. Output error can occur in case of short circuit.
	/// Input: OK/Error or Switch off.
	/// </summary>
	public enum StateDigInOut : byte
	{
		Ok = 0,
		Error = 1,
	}

	/// <summary>
	/// State of analog input.
	/// </summary>
	public enum StateAnalogIn : byte
	{
		Ok = 0,
		Error = 1,
		/// <summary>
		/// Values are explicit, so the member names can change without changing the stored numbers.
		/// </summary>
		SwtichOff = 2,
		NOT_CONNECTED = 3,
		Invalid = NOT_CONNECTED,
	}

    /// <summary>
    /// The state of the Regrouping (dimming section).
    /// </summary>
    public enum StateRegrouping : byte
    {
		IDLE = 0,
        PREPARED,
        RUNNING,
        INTERRUPTED,
        COMPLETE,
        Scheduled = PREPARED,
        running = RUNNING,
    }

    /// <summary>
    /// Colour of the signal.
    /// </summary>
    public enum StateRequest : byte
    {
		Ok = 0,
		Error,
    }

    /// <summary>
    /// Colour of the signal.
    /// </summary>
    public enum StateResponse : byte
    {
		Ok = 0,
		Error,
    }

	/// <summary>
	/// The state of the MPS4 module.
	/// </summary>
	public enum StateMPS4Module : byte
	{
		UNKNOWN = 0,
		CONNECTED_OK = 1,
		/// <summary>
		/// Module states share fixed codes: 0 unknown, 1 connected, 10 timeout, 13 not connected;
		/// keep these numbers consistent across the module enums.
		/// </summary>
		TIMEOUT = 10,
		NOT_CONNECTED = 13,
		stateWaitingForConfiguration = UNKNOWN,
		stateNoConfigurationrs485BusIdle = NOT_CONNECTED,
		stateNoCommunication = NOT_CONNECTED,
	}

    /// <summary>
    /// The state of the SIO02 module.
    /// </summary>
    public enum StateSIO02 : byte
    {
		UNKNOWN = 0, 
		CONNECTED_OK = 1,
		TIMEOUT = 10,
		/// <summary>
		/// Value 12 is used only by this module type.
		/// </summary>
		SIO02CalibrationContainsErrors = 12,
		NOT_CONNECTED = 13,
		TimeoutError = TIMEOUT,
		SensorNotExists = NOT_CONNECTED,
    }

	/// <summary>
	/// The state of the MDI8 module.
	/// </summary>
	public enum StateMDI8Module : byte
	{
		UNKNOWN = 0,
		CONNECTED_OK = 1,
		TIMEOUT = 10,
		/// <summary>
		/// Value 11 is used only by this module type; the codes 0, 1, 10 and 13 match those of the
		/// other module enums.
		/// </summary>
		POWER_SUPPLY_ERROR = 11,
		NOT_CONNECTED = 13,
		Disconnected = NOT_CONNECTED,
		UsedAndDisconnected = TIMEOUT,
	}

    /// <summary>
    /// The state of the panter.
    /// </summary>
    public enum StatePanter : byte
    {
		UNKNOWN = 0, 
		OK = 1, 
		OK_AFTER_CODING = 2, 
		OVERHEAT_AFTER_CODING = 3, 
		CODING = 4, 
		OVERHEAT = 5,
		MISSING_POWER_SUPPLY = 6,
		/// <summary>
		/// Value 7 is not defined, so MODULATOR_ERROR is fixed at 8; TIMEOUT and NOT_CONNECTED keep
		/// the codes 10 and 13 used by the module enums.
		/// </summary>
		MODULATOR_ERROR = 8,
		TIMEOUT = 10,
		NOT_CONNECTED = 13,
		NotCommunicatedYet = NOT_CONNECTED,
		CommunicatedButFirst = UNKNOWN,
		ErrorInCommnunicationWithModulator = TIMEOUT,
    }

	/// <summary>
	/// The state of the group of panters.
	/// </summary>
	public enum StateGoP : byte
	{
		UNKNOWN = 0,
		OK = 1,
		BAD_UNITS = 2,
	}

    /// <summary>
    /// The state of the group of sensors.
    /// </summary>
    public enum StateGoSS : byte
    {
		UNKNOWN = 0,
		OK = 1,
		BAD_UNITS = 2,
    }

    /// <summary>
    /// Type of the source for dimmable luminaires.
    /// </summary>
    public enum LightSourceType : byte
    {
		FluorescentLamp = 0, /*!< Fluorescent lamp. */
		LED, /*!< LED. */
		HPSodium, /*!< HP sodium. */
		MetalHalide, /*!< Metal halide. */
    }

	/// <summary>
	/// Type of dimming of the dimmable luminaires.
	/// </summary>
	public enum DimmingType : byte
	{
		NotSet = 0, /*!< Dimming type not set. */
		/// <summary>
		/// Value 0 means no dimming type is set, so a zero-filled field reads as NotSet.
		/// </summary>
		DimmmingWithFeedback = 1, /*!< Dimming with feedback.*/
		DirectDimming = 2, /*!< Direct dimming. */
		Feedback = DimmmingWithFeedback,
		Lux = DimmmingWithFeedback,
		LUX_REQUEST = DimmmingWithFeedback,
		STANDARD_DIM_TYPE = DimmmingWithFeedback,
		DirectNoFeedback = DirectDimming,
		PercLevel = DirectDimming,
		PERC_LEVEL = DirectDimming,
		DYNAMIC_DIM_TYPE = DirectDimming,
	}

	/// <summary>
	/// Timer modes.
	/// </summary>
	public enum TimerMode
	{
		/// <summary>
		/// Timers disabled.
		/// </summary>
		Disabled = 0,
		/// <summary>
		/// Simple timer, no synchronization.
		/// </summary>
		Simple,
		/// <summary>
		/// Synchronized timer (average).
		/// </summary>
		SynchronizedAverage,
		/// <summary>
		/// Synchronized timer (sum).
		/// </summary>
		SynchronizedSum,
	}

	/// <summary>
	/// Connection status.
	/// </summary>
	public enum ConnectionStatus
	{
		/// <summary>
		/// Device is connected.
		/// </summary>
		Connected = 0,
		/// <summary>
		/// Connection to the device is lost.
		/// </summary>
		LostConnection,
		/// <summary>
		/// Online regulation is stopped.
		/// </summary>
		Stopped,
		UnconnectedStopped = Stopped,
	}

	/// <summary>
	/// Side of the interval.
	/// </summary>
	public enum SideOfInterval
	{
		/// <summary>
		/// Left from the limit.
		/// </summary>
		Left = 0,
		/// <summary>
		/// Right from the limit.
		/// </summary>
		Right,
		/// <summary>
		/// Exactly on the limit.
		/// </summary>
		None
	}

	/// <summary>
	/// Time interval displayed on schedule (lux requests, compensations).
	/// </summary>
	public enum DisplayedPeriod
	{
		/// <summary>
		/// Members start with an underscore because C# identifiers cannot begin with a digit;
		/// declaration order gives 24h = 0 through 1h = 3.
		/// </summary>
		_24h = 0,
		_12h,
		_6h,
		_1h
	}

    /// <summary>
    /// BusPacket processing state.
    /// </summary>
    public enum BusState : byte
    {
        IDLE = 0,
        READING_STATUS,
        STATUS_RECEIVED,
        SENDING_QUERY,
        /// <summary>
        /// Value 4 is not defined, so RESPONSE_RECEIVED is fixed at 5; RESPONSE_TIMEOUT and
        /// RESPONSE_MODBUS_ERROR follow as 6 and 7.
        /// </summary>
        RESPONSE_RECEIVED = 5,
        RESPONSE_TIMEOUT,
        RESPONSE_MODBUS_ERROR,
    }

    /// <summary>
    /// Slave response error.
    /// </summary>
    public enum ModbusError : byte
    {
        /// <summary>
        /// Values 1 to 4 match the standard Modbus exception codes; value 5 is not defined here,
        /// and CRC_INCORRECT is fixed at 6.
        /// </summary>
        NO_ERROR = 0,
        ILLEGAL_FUNCTION = 1,
        ILLEGAL_DATA_ADD = 2,
        ILLEGAL_DATA_VALUE = 3,
        SLAVE_DEVICE_FAIL = 4,
        CRC_INCORRECT = 6,
    }

    /// <summary>
    /// States of the Actualize process.
    /// </summary>
    public enum StateActualizationProgress : byte
    {
        IDLE = 0,
        GETTING_FLAGS,
        FLAGS_RECEIVED,
        START,
        GETTING_COUNT,
        COUNT_RECEIVED,
        GETTING_LIST,
        LIST_RECEIVED,
        READING_DATA,
        WAITING_DATA,
        DATA_RECEIVED,
        SENDING_COUNT,
        COUNT_SENT,
        SENDING_LIST,
        LIST_SENT,
        SENDING_DATA,
        DATA_SENT,
        ENDING,
        END
    }
    /// <summary>
    /// Type of the Actualize process.
    /// </summary>
	public enum StateActualizationType : byte
	{
		/// <summary>
		/// READ_WRITE is 3, which equals READ | WRITE (1 | 2) as bit values, although the enum is
		/// not marked with Flags.
		/// </summary>
		ACTUAL_NO = 0,
		READ,
		WRITE,
		READ_WRITE
	}

	/// <summary>
	/// States of the processing module.
	/// Input Packet -> module -> Output Packet (BusMaster)
	/// </summary>
	public enum StatePacket : byte
	{
		IDLE,
		GET_NEXT_PACKET,
		GETTING_PACKET,
		NEXT_PACKET_READY,
		PACKET_PROCESSING,
		PACKET_PROCESSED,
		receivingFragment = GETTING_PACKET,
	}

    public enum Language
    {
        English = 0,
        Slovak = 1,
        Hungarian = 2,
        Russian = 3,
        Italian = 4,
        Spanish = 5,
        /// <summary>
        /// None is fixed at 99, outside the range of the numbered languages, so new languages can
        /// take values 6 and up.
        /// </summary>
        None = 99,
        ENGLISH = English,
        SLOVAK = Slovak,
        en = English,
        sk = Slovak,
        NO_SAVED_LANGUAGE = None
    }

    namespace CustomizedControls
    {
        public enum SchedulePreviewType 
        {
            /// <summary>
            /// Values are explicit, so reordering the members keeps each preview type's number.
            /// </summary>
            LuxRequest = 0,
            PercLevel = 1,
            TwoStateCompensation = 2,
            Compensations = 3,
            //ine nazvy tych istych typov, podla zoznamu harmonogramov, ktory sa zobrazi
            Lux = LuxRequest,
            LUX_REQUEST = LuxRequest,
            PercentageLevel = PercLevel,
            PERCENTAGE_LEVEL = PercLevel,
            LevelTarget = PercLevel,
            Group = PercLevel,
            TWO_STATE_COMPENSATIONS = TwoStateCompensation,
            COMPENSATION_SCHEDULE = Compensations
        }
    }

    namespace UserControls
    {
        public enum MUCType
        {
            NotSet = 0,
            RegulationArea,
            DimmingSection,
            Group,
            ModuleMPS4,
            GroupOfSensors,
            GroupOfPanters
        }

        /// <summary>
        /// Members are lowercase and unnumbered, so their values come from declaration order,
        /// starting with none = 0.
        /// </summary>
        public enum SelectedPreview { none, schedule, compSchedule, twoStateComp }
    }
}
