using System;
using System.Collections.Generic;
using System.Diagnostics;
using KDR04ProgrammerLib.Properties;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// class of Dimming Section
    /// 
    /// </summary>
    [Serializable]
    public class DimmingSection
    {
        /// <summary>
        /// The section is marked Serializable and is serialized together with its lists. Only
        /// fields marked NonSerialized are left out.
        /// </summary>
        private byte id = 0;

        /// <summary>
        /// ID of DimmingSection
        /// 1 - 64
        /// </summary>
        public byte Id
        {
            get { return id; }
            set { id = value; }
        }

        private string name = "";

        /// <summary>
        /// Name of Dimming Section. on the displays of KDR04 is displayed
        /// the Name should be near maximum 9 characters
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private DimmingType type = DimmingType.DimmmingWithFeedback;

        /// <summary>
        /// type of Regulation 
        /// - DimmingWithFeedback - Dimming with measurement - Light control
        /// - + the choice this regulation will be also contains Motion and Schedules
        /// - DirectDimming - dimming without measurement
        /// - + the choice this regulation will be also contains Motion and Schedules
        /// </summary>
        public DimmingType Type
        {
            get { return type; }
            set { type = value; }
        }

        private LightSource lightSource;

        /// <summary>
        /// light source
        /// </summary>
        public LightSource LightSource
        {
            get { return lightSource; }
            set { lightSource = value; }
        }


        private List<GroupOfPanters> groupsOfPanters = new List<GroupOfPanters>();

        /// <summary>
        /// list of groups of Panters III connected to the panters in this dimming section
        /// a dimming section has 1-n groups of pantes III
        /// </summary>
        public List<GroupOfPanters> GroupsOfPanters
        {
            get { return groupsOfPanters; }
            set { groupsOfPanters = value; }
        }

        private List<Group> groups = new List<Group>();

        /// <summary>
        /// a list of Group adresses with is used in this dimming section 
        /// to receive commands of movement detector or/and schedules signal
        /// </summary>
        public List<Group> Groups
        {
            get { return groups; }
            set { groups = value; }
        }

        /// <summary>
        /// is used if this dimming section is the type of LuxControl.
        /// Actual value of illuminance in lux.
        /// </summary>
        private byte anInRRIRequest = 0;

        /// <summary>
        /// Analog resource to determine actual value of illuminance in lux
        /// 1 - 8
        /// </summary>
        public byte AnInRRIRequest
        {
            get { return anInRRIRequest; }
            set { anInRRIRequest = value; }
        }

        private StateRequest anInRRIRequestState = StateRequest.Ok;

        public StateRequest AnInRRIRequestState
        {
            get { return anInRRIRequestState; }
            set { anInRRIRequestState = value; }
        }


        /// <summary>
        /// is used if this dimming section is the type of DirectDimming.
        /// Resource of analog input for Direct Dimming. The value of this AnIn
        /// should be in the range of 0 and 100.
        /// 1 - 8
        /// </summary>
        private byte anInRRIActValue = 0;

        /// <summary>
        /// Analog resource to determine actual value of direct dimming in scale of percentage 
        /// 1 - 8
        /// </summary>
        public byte AnInRRIActValue
        {
            get { return anInRRIActValue; }
            set { anInRRIActValue = value; }
        }

        private StateResponse anInRRIActValueState = StateResponse.Ok;

        public StateResponse AnInRRIActValueState
        {
            get { return anInRRIActValueState; }
            set { anInRRIActValueState = value; }
        }


        private byte actValueHysteresis = 30;

        /// <summary>
        /// Hystereses of the Analog Input for DirectDimming 
        ///  0  value negative
        /// 30 (0,3 % HW) ------------ optimal: 1  Panter it is recommended to think, because of heating of DALI EBU
        /// 40 )0,4 %)   ------------ optimal: 2  Panters it is recommended to think, because of heating of DALI EBU
        /// 50 (0,5 %)   ------------ optimal: 3  Panters it is recommended to think, because of heating of DALI EBU
        /// 50, 60, 70, 80, 90 (0,5 %), 0,6 %, ..
        /// </summary> 
        public byte ActValueHysteresis
        {
            get { return actValueHysteresis; }
            set { actValueHysteresis = value; }
        }

        private byte actLevel = 100;

        /// <summary>
        /// actual value of percentage Lighting in this dimming section
        /// </summary>
        public byte ActLevel
        {
            get { return actLevel; }
            set { actLevel = value; }
        }

        
        /// <summary>
        /// Common values, related to the regulation will be used from this file:
        /// MinDimmingValue
        /// MaxDimmingValue
        /// RepeatInterval -
        /// BigStepHysteresis
        /// BigStep
        /// StepSmall
        /// </summary>


        /// <summary>
        /// a minimum percentage value of Dimming 
        /// </summary>
        private byte minDimmingValue = 60;
        
        public byte MinDimmingValue
        {
            get { return minDimmingValue; }
            set { minDimmingValue = value; }
        }

        /// <summary>
        /// a maximum percentage value of Dimming 
        /// </summary>
        private byte maxDimmingValue = 100;
        
        public byte MaxDimmingValue
        {
            get { return maxDimmingValue; }
            set { maxDimmingValue = value; }
        }

        /// Day/Night settings

        /// <summary>
        /// a minimum percentage value of Dimming 
        /// </summary>
        private byte minDayDimmingValue = 60;

        public byte MinDayDimmingValue
        {
            get { return minDayDimmingValue; }
            set { minDayDimmingValue = value; }
        }

        /// <summary>
        /// a maximum percentage value of Dimming 
        /// </summary>
        private byte maxDayDimmingValue = 100;

        public byte MaxDayDimmingValue
        {
            get { return maxDayDimmingValue; }
            set { maxDayDimmingValue = value; }
        }

        /// <summary>
        /// Tick if Night-Time Light
        /// </summary>
        private bool useNightMinMaxDimmingValue = false;   

        public bool UseNightMinMaxDimmingValue
        {
            get { return useNightMinMaxDimmingValue; }
            set { useNightMinMaxDimmingValue = value; }
        }

        /// <summary>
        /// a minimum percentage value of Dimming 
        /// </summary>
        private byte minNightDimmingValue = 30;

        public byte MinNightDimmingValue
        {
            get { return minNightDimmingValue; }
            set { minNightDimmingValue = value; }
        }

        /// <summary>
        /// a maximum percentage value of Dimming 
        /// </summary>
        private byte maxNightDimmingValue = 100;

        public byte MaxNightDimmingValue
        {
            get { return maxNightDimmingValue; }
            set { maxNightDimmingValue = value; }
        }


        private byte digInIOIForDayNightChange = 0;

        /// <summary>
        /// Which Digital Input is used to set false colour temperature
        /// 0 - not used
        /// 1-8 digital input 1-8
        /// 1-128 digital input id
        /// </summary>
        public byte DigInIOIForDayNightChange
        {
            get { return digInIOIForDayNightChange; }
            set { digInIOIForDayNightChange = value; }
        }

        /// Day/Night settings

        private DateTime startOfDayTime;

        public DateTime StartOfDayTime
        {
            get { return startOfDayTime; }
            set { startOfDayTime = value; }
        }

        private DateTime endOfDayTime;

        public DateTime EndOfDayTime
        {
            get { return endOfDayTime; }
            set { endOfDayTime = value; }
        }



        private byte repeatInterval = 30;

        /// <summary>
        /// This time gives the interval to recalculation the light value
        /// in seconds / 2 minutes maximum
        /// 1 - 120
        /// default:30
        /// </summary>
        public byte RepeatInterval
        {
            get { return repeatInterval; }
            set { repeatInterval = value; }
        }


        private byte stepSmall = 1;

        /// <summary>
        /// This value gives the smallest increment/
        /// decrement - step in percentage
        /// 1 - 100 %
        /// default:1
        /// </summary>
        public byte StepSmall
        {
            get { return stepSmall; }
            set { stepSmall = value; }
        }


        private byte bigStep = 10;

        /// <summary>
        /// This value gives the bigest increment/
        /// decrement - step in percentage
        /// 1 - 100 %
        /// default:10
        /// </summary>
        public byte BigStep
        {
            get { return bigStep; }
            set { bigStep = value; }
        }

         

        private ushort bigStepHysteresis = 250;

       
        /// <summary>
        ///  This value gives to differentiate a small Step or a Big Step.
        ///  This is a dead zone hysteresis but for calculate the difference 
        ///  between the set value and measure value.
        ///  Default:250 50 (5%)
        /// </summary>
        public ushort BigStepHysteresis
        {
            get { return bigStepHysteresis; }
            set { bigStepHysteresis = value; }
        }


        private ushort requestValueForSwitchOffOverReq = 0;

        /// <summary>
        /// is used, if switch off is determinated by Request
        /// 1 - 65535
        /// </summary>
        public ushort RequestValueForSwitchOffOverReq
        {
            get { return requestValueForSwitchOffOverReq; }
            set { requestValueForSwitchOffOverReq = value; }
        }


        private bool useSwitchOffByRequest = false;

        /// <summary>
        /// 0 - dont use, 1 - use switch off by Request (reaching a value lower than "RequestValueForSwitchOffOverReq")
        /// </summary>
        public bool UseSwitchOffByRequest
        {
            get { return useSwitchOffByRequest; }
            set { useSwitchOffByRequest = value; }
        }

        private ushort requestValueForSwitchOff = 50;

        /// <summary>
        /// is used, if switch off is determinated by Request
        /// Default:50
        /// </summary>
        public ushort RequestValueForSwitchOff
        {
            get { return requestValueForSwitchOff; }
            set { requestValueForSwitchOff = value; }
        }


        private ushort toleranceOfRequestForSwitchOff = 20;

        /// <summary>
        /// This is the value below the value_for_Shutdown must fall beyond Request. 
        /// This is a kind of switching point hysteresis .
        /// is used, if switch off is determinated by Request
        /// Default:20  => 2% => 2.0 %
        /// </summary>
        public ushort ToleranceOfRequestForSwitchOff
        {
            get { return toleranceOfRequestForSwitchOff; }
            set { toleranceOfRequestForSwitchOff = value; }
        }

        private SwitchOffType switchOffType = SwitchOffType.StandBy;

        /// <summary>
        /// StandBy - it set each light to standby value 0% as constant value
        /// FullPower - it set each light to the fullpower value 100 % as constant value
        /// </summary>
        public SwitchOffType SwitchOffType
        {
            get { return switchOffType; }
            set { switchOffType = value; }
        }

        private byte digInIOIForSwitchOff = 0;


        /// <summary>
        /// When the digital input is activated (level High), the KDR04 goes 
        /// to the "switch-off mode" of the relevant regulation area
        /// value range 0 - 128
        /// </summary>
        public byte DigInIOIForSwitchOff
        {
            get { return digInIOIForSwitchOff; }
            set { digInIOIForSwitchOff = value; }
        }


        private byte digInIOIForManualSetLevel = 0;

        /// <summary>
        /// When actived, the dim sec will be setted to the defined value of DigManualSetValue
        /// value range 0 - 128
        /// </summary>
        public byte DigInIOIForManualSetLevel
        {
            get { return digInIOIForManualSetLevel; }
            set { digInIOIForManualSetLevel = value; }
        }

        private byte levelDigInForManualSet = 100;

        /// <summary>
        /// In this case, that is written in this attribute, should be realized the manual control of
        /// of Dimming Section lighting (group of panters to which switch is connected, 
        /// so not all the panters in this Dimming Section).
        /// </summary>
        public byte LevelDigInForManualSet
        {
            get { return levelDigInForManualSet; }
            set { levelDigInForManualSet = value; }
        }

        /// <summary>
        /// Which Digital Output is used to indicating the switchOff state
        /// 0 - not used
        /// 1-8 digital output 1-8
        /// 1-128 digital output id
        /// </summary>
        private byte digOutIOIForSwitchOff = 0;

        public byte DigOutIOIForSwitchOff
        {
            get { return digOutIOIForSwitchOff; }
            set { digOutIOIForSwitchOff = value; }
        }


        /// <summary>
        /// which level is used by digital output
        /// givent in %
        /// 0 (standby) - 100
        /// </summary>
        private byte levelDigOutForSwitchOff = 100;

        public byte LevelDigOutForSwitchOff
        {
            get { return levelDigOutForSwitchOff; }
            set { levelDigOutForSwitchOff = value; }
        }

        /// <summary>
        /// Delay in seconds before output activated after reaching/Entering the state Switch off
        /// 0 (without delay) - 240 sec
        /// </summary>
        private byte timeForActivationDigOutForSwitchOff = 10;

        public byte TimeForActivationDigOutForSwitchOff
        {
            get { return timeForActivationDigOutForSwitchOff; }
            set { timeForActivationDigOutForSwitchOff = value; }
        }

        /// <summary>
        /// Not stored on serialization. After deserialization field initializers do not run, so
        /// this field holds the zero value of StateDimmingSection, not FULL, until it is set.
        /// </summary>
        [NonSerialized]
        private StateDimmingSection state = StateDimmingSection.FULL;

        public StateDimmingSection State
        {
            get { return state; }
            set { state = value; }
        }

        private bool useTwoStateCompForAllGroupsInDimSec = false;

        /// <summary>
        /// if this value is set to true, it means the compensation is use or/and the one of panters have a Compensation
        /// </summary>
        public bool UseTwoStateCompForAllGroupsInDimSec
        {
            get { return useTwoStateCompForAllGroupsInDimSec; }
            set { useTwoStateCompForAllGroupsInDimSec = value; }
        }

        private byte digInIOIForTwoStateComp = 0;

        public byte DigInIOIForTwoStateComp
        {
            get { return digInIOIForTwoStateComp; }
            set { digInIOIForTwoStateComp = value; }
        }

        private string nameOfDigInForTwoStateComp = "";

        
        /// <summary>
        /// Name of The digital input that contain the settings of the Day
        /// </summary>
        public string NameOfDigInForTwoStateComp
        {
            get { return nameOfDigInForTwoStateComp; }
            set { nameOfDigInForTwoStateComp = value; }
        }


        private DateTime startTimeOfOnCompensation;

        /// <summary>
        /// kompenzace - hodinný format
        /// if this section use the compensation, this attribit must be set. Smple day when is period to start of Regulation
        /// </summary>
        public DateTime StartTimeOfOnCompensation
        {
            get { return startTimeOfOnCompensation; }
            set { startTimeOfOnCompensation = value; }
        }

        private DateTime endTimeOfOnCompensation;

        /// <summary>
        /// if this section use the compensation, this attribit must be set. Sample day, when is ending period of this Regulation compensation
        /// </summary>
        public DateTime EndTimeOfOnCompensation
        {
            get { return endTimeOfOnCompensation; }
            set { endTimeOfOnCompensation = value; }
        }

        //is used if type of regulation is lux
        //abrechne sie nach die Zentile -  Zeitplane + Kompensation
        /// <summary>
        /// This list contain ids of schedule
        /// </summary>
        private List<byte> luxRequestSchedulesIds = new List<byte>();

        /// <summary>
        /// id of schedules for request for Lux
        /// </summary>
        public List<byte> LuxRequestSchedulesIds
        {
            get { return luxRequestSchedulesIds; }
            set { luxRequestSchedulesIds = value; }
        }

        private byte luxRequestSchedulesRRI = 0;

        /// <summary>
        /// rri for schedules request for Lux
        /// </summary>
        public byte LuxRequestSchedulesRRI
        {
            get { return luxRequestSchedulesRRI; }
            set { luxRequestSchedulesRRI = value; }
        }

        /// <summary>
        /// Not stored on serialization. After deserialization this is null until a new object is
        /// assigned, since the initializer does not run.
        /// </summary>
        [NonSerialized]
        private DimSecMonitoringData monitoringData = new DimSecMonitoringData();

        /// <summary>
        /// Monitoring data
        /// </summary>
        public DimSecMonitoringData MonitoringData
        {
            get { return monitoringData; }
            set { monitoringData = value; }
        }


        
        /// <summary>
        /// Suppose: request, state, value, error
        /// Request, State, Value, Error
        /// 
        /// thos following values is RRI outs for Percentage and Occupied level
        /// - They can be compensate
        /// 
        /// </summary>
        
        
        private byte percLevelRRI = 0;
        private byte occupiedLevelRRI = 0;

        public byte PercLevelRRI
        {
            get { return percLevelRRI; }
            set { percLevelRRI = value; }
        }

        /// <summary>
        /// RRI out value for output PercLevel with use of the actual period (Occupied/Vacent)
        /// </summary>
        public byte OccupiedLevelRRI
        {
            get { return occupiedLevelRRI; }
            set { occupiedLevelRRI = value; }
        }


        private byte percLevelSchedulesRRI = 0;

        private List<byte> percLevelSchedulesIds = new List<byte>();

        /// <summary>
        /// RRI for input insteat PercLevel
        /// Percentage level of DimSec by schedules
        /// </summary>
        public byte PercLevelSchedulesRRI
        {
            get { return percLevelSchedulesRRI; }
            set { percLevelSchedulesRRI = value; }
        }

        /// <summary>
        /// Percentage level of DimSec by schedules
        /// list of Id of schedule
        /// This schedule is used in the DimSec Settings as Percentage level
        /// deDE: Prozentuales Level der Lichtgruppe nach Zeitplan
        /// </summary>
        public List<byte> PercLevelSchedulesIds
        {
            get { return percLevelSchedulesIds; }
            set { percLevelSchedulesIds = value; }
        }

        private byte occupiedLevelSchedulesRRI = 0;

        private List<byte> occupiedLevelSchedulesIds = new List<byte>();

        /// <summary>
        /// RRI for input insteat occupied level of DimSec by schedules
        /// </summary>
        public byte OccupiedLevelSchedulesRRI
        {
            get { return occupiedLevelSchedulesRRI; }
            set { occupiedLevelSchedulesRRI = value; }
        }


        /// <summary>
        /// occupied level of DimSec by schedules
        /// list of Id of schedule
        /// This schedule is used in the DimSec Settings as Percentage level
        /// deDE: Besetztlevel der Lichtgruppe nach Zeitplan
        /// </summary>
        public List<byte> OccupiedLevelSchedulesIds
        {
            get { return occupiedLevelSchedulesIds; }
            set { occupiedLevelSchedulesIds = value; }
        }


        /// <summary>
        /// Default -1. In the group level checks of this class, 0 means standby and negative values
        /// are left alone.
        /// </summary>
        private sbyte percLevelConstantValue = -1;

        /// <summary>
        /// constant value
        /// Percentage level of DimSec by schedules
        /// </summary>
        public sbyte PercLevelConstantValue
        {
            get { return percLevelConstantValue; }
            set { percLevelConstantValue = value; }
        }

        private sbyte occupiedLevelConstantValue = -1;

        /// <summary>
        /// occupiedLevelConstantValue
        /// </summary>
        public sbyte OccupiedLevelConstantValue
        {
            get { return occupiedLevelConstantValue; }
            set { occupiedLevelConstantValue = value; }
        }

        /// <summary>
        /// isGlobalMotionSettingsActivated
        /// </summary>
        private bool isGlobalMotionSettingsActivated = false;

        public bool IsGlobalMotionSettingsActivated
        {
            get { return isGlobalMotionSettingsActivated; }
            set { isGlobalMotionSettingsActivated = value; }
        }

        /// <summary>
        /// Parameters for DimmingType.DirectDimming with Motion
        /// </summary>
        private bool isMotion = false;

        public bool IsMotion
        {
            get { return isMotion; }
            set { isMotion = value; }
        }


		private bool isMotionActivated = false;

		public bool IsMotionActivated {
			get { return isMotionActivated; }
			set { isMotionActivated = value; }
		}
        
        private ushort holdOnAfterDigInOff = 60;

        /// <summary>
        /// a hold off timer in seconds for function motion
        /// similar to a presence detector. If a movement occurs and the based digital signal is no more present
        /// then the Dimingsection can be switch off after several seconds
        /// </summary>
        public ushort HoldOnAfterDigInOff
        {
            get { return holdOnAfterDigInOff; }
            set { holdOnAfterDigInOff = value; }
        }

        /// <summary>
        /// Parameters for DimmingType.DirectDimming with Motion and Schedules blocking
        /// </summary>
        private bool isBlockedMotion = false;

        public bool IsBlockedMotion
        {
            get { return isBlockedMotion; }
            set { isBlockedMotion = value; }
        }


        /// <summary>
        /// Default is 06:00 on the day the object is created. The 22:00 end below is built the same
        /// way.
        /// </summary>
        private DateTime startTimeOfBlockingMotion = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                                                              6, 0, 0);

        /// <summary>
        /// if this section use the function for blocking the activation of
        ///           motion mode this atribute must be set
        /// </summary>
        public DateTime StartTimeOfBlockingMotion
        {
            get { return startTimeOfBlockingMotion; }
            set { startTimeOfBlockingMotion = value; }
        }


        private DateTime endTimeOfBlockingMotion = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                                                                22, 0, 0);

        /// <summary>
        /// if this section use the function for blocking the activation of
        ///           motion mode this atribute must be set
        /// </summary>
        public DateTime EndTimeOfBlockingMotion
        {
            get { return endTimeOfBlockingMotion; }
            set { endTimeOfBlockingMotion = value; }
        }

        private byte digInIOIforBlockingMotion = 0;

        /// <summary>
        /// Digital input highfunction wich deactive the usability of Dimming with motion mode
        /// </summary>
        public byte DigInIOIforBlockingMotion
        {
            get { return digInIOIforBlockingMotion; }
            set { digInIOIforBlockingMotion = value; }
        }
        
        /// <summary>
        /// Parameters for DImming Type Direct Dimming - CI - Tunable white mode
        /// </summary>

        /// <summary>
        /// if this dimming section will use a mode by parallal "cooling" dimming sections in the time defined in time to be colour temperature
        /// </summary>
        private bool isMixedWithCImode = false;

        public bool IsMixedWithCImode
        {
            get { return isMixedWithCImode; }
            set { isMixedWithCImode = value; }
        }


        /// <summary>
        /// Same defaults as the motion blocking times: 06:00 and 22:00 on the creation day.
        /// </summary>
        private DateTime startTimeOfMixedMode = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 
                                                              6, 0, 0);

        /// <summary>
        /// if this section use the function for Mixing mode
        /// this atribute must be set
        /// </summary>
        public DateTime StartTimeOfMixedMode
        {
            get { return startTimeOfMixedMode; }
            set { startTimeOfMixedMode = value; }
        }

        private DateTime endTimeOfMixedMode = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                                                          22, 0, 0);

        /// <summary>
        /// if this section use the function for Mixing mode
        /// this atribute must be set
        /// </summary>
        public DateTime EndTimeOfMixedMode
        {
            get { return endTimeOfMixedMode; }
            set { endTimeOfMixedMode = value; }
        }

        private byte digInIOIforMixedMode = 0;

        /// <summary>
        /// Digital input highfunction wich deactive the usability of Dimming with motion mode
        /// </summary>
        public byte DigInIOIforMixedMode
        {
            get { return digInIOIforMixedMode; }
            set { digInIOIforMixedMode = value; }
        }

        private List<byte> dimmingSectionForMixedMode = new List<byte>();

        /// <summary>
        /// which of Dimming sections  - dimming section global id (8 async out of 128)
        /// and is can be used from the user
        /// New dimsec creat rastriction to used Two Cooling dimming sections and two warm dim sec
        /// also the limit give also the mapping for which cools or warm will be use.
        /// </summary>
        /// 
        public List<byte> DimmingSectionForMixedMode
        {
            get { return dimmingSectionForMixedMode; }
            set { dimmingSectionForMixedMode = value; }
        }


        private List<byte> percentageLevelSchedulesIds = new List<byte>();

        /// <summary>
        /// Calculate from ids
        /// Dimming Section Percentage-Level by schedules. 
        /// List Percentage-Level by schedules with calculate by ids.
        /// this list comes from up. It should be send to Up after the shutdown
        /// The value is constant. The list in prog is not used
        /// </summary>
        /// 
        public List<byte> PercentageLevelSchedulesIds
        {
            get { return percentageLevelSchedulesIds; }
            set { percentageLevelSchedulesIds = value; }
        }

        private byte percentageLevelSchedulesRRI = 0;

        /// <summary>
        /// Calculate from ids
        /// Analogausgang, der das Lichtprozentsatz des Schedules-TS erteilt 
        /// </summary>
        /// 
        public byte PercentageLevelSchedulesRRI
        {
            get { return percentageLevelSchedulesRRI; }
            set { percentageLevelSchedulesRRI = value; }
        }



        /// <summary>
        /// Constructor: DimmingSection
        /// </summary>
        public DimmingSection()
        {
        }



        /// <summary>
        /// DimSection.clone
        /// </summary>
        /// <returns></returns>
        public DimmingSection clone()
        {
            // Builds a new section setting by setting. Groups and groups of panters are copied
            // through their own clone, and the id lists into new lists, so adding or removing
            // entries in the copy does not reach this section.
            DimmingSection ds = new DimmingSection();

            ds.Id = id;
            ds.Name = name;
            ds.Type = type;
            ds.LightSource = lightSource;
            ds.State = state;
            ds.ActLevel = actLevel;
            ds.AnInRRIRequest = anInRRIRequest;
            ds.AnInRRIRequestState = anInRRIRequestState;
            ds.AnInRRIActValue = anInRRIActValue;
            ds.AnInRRIActValueState = anInRRIActValueState;
            ds.ActValueHysteresis = actValueHysteresis;
            ds.BigStepHysteresis = bigStepHysteresis;
            ds.BigStep = bigStep;
            ds.StepSmall = stepSmall;
            ds.RepeatInterval = repeatInterval;

            ds.SwitchOffType = switchOffType;
            ds.DigOutIOIForSwitchOff = digOutIOIForSwitchOff;
            ds.LevelDigOutForSwitchOff = levelDigOutForSwitchOff;
            ds.TimeForActivationDigOutForSwitchOff = timeForActivationDigOutForSwitchOff;

            ds.UseSwitchOffByRequest = useSwitchOffByRequest;
            ds.ToleranceOfRequestForSwitchOff = toleranceOfRequestForSwitchOff;
            ds.RequestValueForSwitchOff = requestValueForSwitchOff;
            ds.RequestValueForSwitchOffOverReq = requestValueForSwitchOffOverReq;
            
            ds.DigInIOIForSwitchOff = digInIOIForSwitchOff;

            ds.DigInIOIForManualSetLevel = digInIOIForManualSetLevel;
            ds.LevelDigInForManualSet = levelDigInForManualSet;

            ds.MinDayDimmingValue = minDayDimmingValue;
            ds.MaxDayDimmingValue = maxDayDimmingValue;

            ds.UseNightMinMaxDimmingValue = useNightMinMaxDimmingValue;
            ds.DigInIOIForDayNightChange = digInIOIForDayNightChange;

            ds.StartOfDayTime = startOfDayTime;
            ds.EndOfDayTime = endOfDayTime;
            ds.MinNightDimmingValue = minNightDimmingValue;
            ds.MaxNightDimmingValue = maxNightDimmingValue;

            ds.UseTwoStateCompForAllGroupsInDimSec = useTwoStateCompForAllGroupsInDimSec;
            ds.DigInIOIForTwoStateComp = digInIOIForTwoStateComp;
            ds.NameOfDigInForTwoStateComp = nameOfDigInForTwoStateComp;
            ds.StartTimeOfOnCompensation = startTimeOfOnCompensation;
            ds.EndTimeOfOnCompensation = endTimeOfOnCompensation;

            ds.LuxRequestSchedulesRRI = luxRequestSchedulesRRI;

            // MonitoringData is assigned, not copied, so both sections refer to the same
            // monitoring object.
            ds.MonitoringData = monitoringData;

            // groupsOfPanters and groups are enumerated without a null check and must not be null
            // here. The byte lists below accept null and then give an empty list.
            ds.GroupsOfPanters = new List<GroupOfPanters>();
            foreach (GroupOfPanters gop in groupsOfPanters) 
            {
                ds.GroupsOfPanters.Add(gop.clone());
            }

            ds.Groups = new List<Group>();
            foreach (Group g in groups)
            {
                ds.Groups.Add(g.clone());
            }

            ds.LuxRequestSchedulesIds = new List<byte>();
            if (luxRequestSchedulesIds != null)
            {
                // Inside these loops id is the loop variable, not the Id field of the section.
                foreach (byte id in luxRequestSchedulesIds)
                {
                    ds.LuxRequestSchedulesIds.Add(id);
                }
            }

            ds.PercLevelRRI = percLevelRRI;
            ds.OccupiedLevelRRI = occupiedLevelRRI;
            
            ds.PercLevelSchedulesRRI = percLevelSchedulesRRI;
            ds.PercLevelSchedulesIds = new List<byte>();
            if (percLevelSchedulesIds != null)
            {
                foreach (byte id in percLevelSchedulesIds)
                {
                    ds.PercLevelSchedulesIds.Add(id);
                }
            }

            ds.OccupiedLevelSchedulesRRI = occupiedLevelSchedulesRRI;
            ds.OccupiedLevelSchedulesIds = new List<byte>();
            if (occupiedLevelSchedulesIds != null)
            {
                foreach (byte id in occupiedLevelSchedulesIds)
                {
                    ds.OccupiedLevelSchedulesIds.Add(id);
                }
            }

            ds.PercLevelConstantValue = percLevelConstantValue;
            ds.OccupiedLevelConstantValue = occupiedLevelConstantValue;


            ds.IsMotion = isMotion;
            ds.IsMotionActivated = isMotionActivated;
            ds.IsGlobalMotionSettingsActivated = isGlobalMotionSettingsActivated;
            ds.HoldOnAfterDigInOff = holdOnAfterDigInOff;
            ds.IsBlockedMotion = isBlockedMotion;
            ds.StartTimeOfBlockingMotion = startTimeOfBlockingMotion;
            ds.EndTimeOfBlockingMotion = endTimeOfBlockingMotion;
            ds.DigInIOIforBlockingMotion = digInIOIforBlockingMotion;


            ds.IsMixedWithCImode = isMixedWithCImode;
            ds.StartTimeOfMixedMode = startTimeOfMixedMode;
            ds.EndTimeOfMixedMode = endTimeOfMixedMode;
            ds.DigInIOIforMixedMode = digInIOIforMixedMode;

            ds.DimmingSectionForMixedMode = new List<byte>();
            if (dimmingSectionForMixedMode != null)
            {
                foreach (byte id in dimmingSectionForMixedMode)
                {
                    ds.DimmingSectionForMixedMode.Add(id);
                }
            }

            ds.MinDimmingValue = minDimmingValue;
            ds.MaxDimmingValue = maxDimmingValue;

            ds.PercentageLevelSchedulesRRI = percentageLevelSchedulesRRI;
            ds.PercentageLevelSchedulesIds = new List<byte>();
            if (percentageLevelSchedulesIds != null)
            {
                foreach (byte id in percentageLevelSchedulesIds)
                {
                    ds.PercentageLevelSchedulesIds.Add(id);
                }
            }

            return ds;
        }




        /// <summary>
        /// DimmingSection.getTypeOfReg
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public String getTypeOfReg(Language language)
        {
            switch (type)
            {
                case DimmingType.DimmmingWithFeedback:
                    {
                        return Translations.getTextForConstantIlluminanceControl(language);
                    }
                case DimmingType.DirectDimming:
                    {
                        // A group counts as motion when IsMotionGroup is set and as schedule
                        // otherwise. Both kinds give the combined text and motion groups alone
                        // give the motion text. Schedule groups alone, or no groups at all, give
                        // the direct dimming text.
                        bool schedulesAvailable = false, motionAvailable = false;
                        foreach (Group g in groups)
                        {
                            if (g.IsMotionGroup) motionAvailable = true;
                            else schedulesAvailable = true;
                        }
                        if (schedulesAvailable & motionAvailable) return Translations.getTextForDirectDimmingMotionDimming(language);
                        else if (motionAvailable) return Translations.getTextForMotionDimmingDimmingTypeShortVersion(language);
                        else return Translations.getTextForDirectDimingDimmingTypeShortVersion(language);
                    }
            }
            // Any other DimmingType value falls back to the constant illuminance text.
            return Translations.getTextForConstantIlluminanceControl(language);
        }


        /// <summary>
        /// DimmingSection.getTypeOfRegInImage
        /// </summary>
        /// <returns></returns>
        public System.Drawing.Image getTypeOfRegInImage()
        {
            switch (type)
            {
                case DimmingType.DimmmingWithFeedback:
                    {
                        return Resources.LuxNoBorders;
                    }
                case DimmingType.DirectDimming:
                    {
                        // Same classification as getTypeOfReg. Both kinds give the schedule and
                        // motion icon and motion alone gives the motion icon. Anything else,
                        // including no groups, gives the schedule icon.
                        bool schedulesAvailable = false, motionAvailable = false;
                        foreach (Group g in groups)
                        {
                            if (g.IsMotionGroup) motionAvailable = true;
                            else schedulesAvailable = true;
                        }
                        if (schedulesAvailable & motionAvailable) return Resources.scheduleMoveNoBorders;
                        else if (motionAvailable) return Resources.MoveNoBorders;
                        else return Resources.ScheduleNoBorders;
                    }
            }
            // Any other DimmingType value falls back to the lux icon.
            return Resources.LuxNoBorders;
        }

        /// <summary>
        /// DimmingSection.getShortTypeOfReg
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public String getShortTypeOfReg(Language language)
        {
            switch (type)
            {
                case DimmingType.DimmmingWithFeedback:
                    {
                        return Translations.getTextForIlluminanceControlDimmingTypeShortVersion(language);
                    }
                case DimmingType.DirectDimming:
                    {
                        // One motion group is enough for the motion text even when schedule groups
                        // are present, unlike the combined text of getTypeOfReg.
                        if (isMotionDimSec()) return Translations.getTextForMotionDimmingDimmingTypeShortVersion(language);
                        else return Translations.getTextForDirectDimingDimmingTypeShortVersion(language);
                    }
            }
            return Translations.getTextForIlluminanceControlDimmingTypeShortVersion(language);
        }

        /// <summary>
        /// DimmingSection.getColorForState
        /// </summary>
        /// <returns></returns>
        public System.Drawing.Color getColorForState()
        {
            // FULL and DIMMING share green, both error states are red, and SWITCHOFF and
            // STANDBY_OVER_LUX are white. INACTIVE has no case here and gets black like any other
            // unlisted state.
            switch (state)
            {
                case StateDimmingSection.FULL:
                    {
                        return Constants.green;
                    }
                case StateDimmingSection.PANTER_PREHEATING:
                    {
                        return System.Drawing.Color.HotPink;
                    }
                case StateDimmingSection.PREHEATING:
                    {
                        return System.Drawing.Color.Magenta;
                    }
                case StateDimmingSection.DIN_ERROR:
                    {
                        return System.Drawing.Color.Red;
                    }
                case StateDimmingSection.DIN_MANUAL:
                    {
                        return System.Drawing.Color.Goldenrod;
                    }
                case StateDimmingSection.REQUEST_ERROR:
                    {
                        return System.Drawing.Color.Red;
                    }
                case StateDimmingSection.DIMMING:
                    {
                        return Constants.green;
                    }
                case StateDimmingSection.INIT_SWITCHOFF:
                    {
                        return System.Drawing.Color.DarkSlateBlue;
                    }
                case StateDimmingSection.SWITCHOFF:
                    {
                        return System.Drawing.Color.White;
                    }
                case StateDimmingSection.REGROUPING:
                    {
                        return System.Drawing.Color.DarkOrange;
                    }
                case StateDimmingSection.STANDBY_OVER_LUX:
                    {
                        return System.Drawing.Color.White;
                    }
                default:
                    {
                        return System.Drawing.Color.Black;
                    }
            }
        }

        /// <summary>
        /// DimmingSection.getTextForState
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public String getTextForState(Language language)
        {
            switch (state)
            {
                case StateDimmingSection.FULL:
                    {
                        return Translations.getTextForState_FULL(language);
                    }
                case StateDimmingSection.PANTER_PREHEATING:
                    {
                        return Translations.getTextForState_PANTER_PREHEATING(language);
                    }
                case StateDimmingSection.PREHEATING:
                    {
                        return Translations.getTextForState_PREHEATING(language);
                    }
                case StateDimmingSection.DIN_ERROR:
                    {
                        return Translations.getTextForState_DIN_ERROR(language);
                    }
                case StateDimmingSection.DIN_MANUAL:
                    {
                        return Translations.getTextForState_DIN_MANUAL(language);
                    }
                case StateDimmingSection.REQUEST_ERROR:
                    {
                        return Translations.getTextForState_REQUEST_ERROR(language);
                    }
                case StateDimmingSection.DIMMING:
                    {
                        return Translations.getTextForState_DIMMING(language);
                    }
                case StateDimmingSection.INIT_SWITCHOFF:
                    {
                        return Translations.getTextForState_INIT_SWITCHOFF(language);
                    }
                case StateDimmingSection.SWITCHOFF:
                    {
                        return Translations.getTextForState_SWITCHOFF(language);
                    }
                case StateDimmingSection.REGROUPING:
                    {
                        return Translations.getTextForState_REGROUPING(language);
                    }
                case StateDimmingSection.INACTIVE:
                    {
                        return Translations.getTextForState_INACTIVE(language);
                    }
                case StateDimmingSection.STANDBY_OVER_LUX:
                    {
                        return Translations.getTextForState_STANDBY_OVER_LUX(language);
                    }
                default:
                    {
                        // Unlisted states show their enum name.
                        return state.ToString();
                    }
            }
        }

        /// <summary>
        /// DimmingSection.resetAllIOBeforeRemoving
        /// </summary>
        /// <param name="settings"></param>
        /// <param name="regArea"></param>
        public void resetAllIOBeforeRemoving(Settings settings, RegulationArea regArea)
        {
            // Frees every input and output this section holds in the settings. Each step is
            // skipped when its resource number is 0.
            if (anInRRIRequest > 0)
            {
                settings.resetRRIIfPossible(AnInRRIRequest);
            }

            // The schedule entries are unlinked from this RRI and the id list is cleared before
            // the RRI itself is released and zeroed. When the RRI is already 0, the ids stay in
            // the list.
            if (luxRequestSchedulesRRI > 0)
            {
                foreach (byte id in luxRequestSchedulesIds)
                {
                    regArea.setRRIForLuxRequestSchData(0, id);
                }
                luxRequestSchedulesIds.Clear();

                settings.resetRRIIfPossible(luxRequestSchedulesRRI);
                luxRequestSchedulesRRI = 0;
            }
            
            if (AnInRRIActValue > 0)
            {
                // The actual-value resource is released both as RRI and as analog output.
                settings.resetRRIIfPossible(AnInRRIActValue);
                settings.resetRRIOnlyForAnOut(AnInRRIActValue);
            }
            
            if (DigInIOIForManualSetLevel > 0)
            {
                settings.resetDigInputIOIIfPossible(DigInIOIForManualSetLevel);
            }

            if (DigInIOIForSwitchOff > 0)
            {
                settings.resetDigInputIOIIfPossible(DigInIOIForSwitchOff);
            }

            // The switch-off output goes through the output-specific reset, not the input one.
            if (DigOutIOIForSwitchOff > 0)
            {
                settings.resetDigIOIForDigOut(DigOutIOIForSwitchOff);
            }

            // A group of panters keeps its RegroupingId when any other section of the same area
            // holds a group with the same Id and the same RegroupingId. Only otherwise is it reset
            // to 0.
            foreach (GroupOfPanters gop in groupsOfPanters)
            {
                bool resetNeeded = true;
                foreach (DimmingSection ds in regArea.DimmingSections)
                {
                    // Other sections are told apart by Id alone, so another section carrying the
                    // same Id is skipped as if it were this one.
                    if (ds.Id != this.Id)
                    {
                        foreach (GroupOfPanters gop1 in ds.GroupsOfPanters)
                        {
                            if (gop1.Id == gop.Id && gop1.RegroupingId == gop.RegroupingId)
                            {
                                resetNeeded = false;
                                break;
                            }
                        }
                        if (!resetNeeded)
                        {
                            break;
                        }
                    }
                }
                if(resetNeeded) gop.RegroupingId = 0;
            }
            // Each group address of this section is looked up in the area list. The match has its
            // IO and compensation schedules reset and is removed from the area. The groups list of
            // this section is not changed.
            foreach (Group g in groups)
            {
                // Walking backwards keeps RemoveAt safe for the remaining indices. The break stops
                // after one removal, so a further entry with the same address at a lower index
                // stays in the area list.
                for (int i = regArea.Groups.Count - 1; i >= 0; i--)
                {
                    if (g.Address == regArea.Groups[i].Address)
                    {
                        // Both resets run before RemoveAt, while the group is still in
                        // regArea.Groups.
                        regArea.Groups[i].resetBeforeRemoving(settings, regArea);
                        regArea.Groups[i].resetCompensationSchedulesBeforRemoving(settings, regArea);
                        regArea.Groups.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// DimmingSection.actualizeGroupsOfPantersReferences
        /// </summary>
        /// <param name="allGos"></param>
        public void actualizeGroupsOfPantersReferences(List<GroupOfPanters> allGos)
        {
            // Replaces each entry of this section with the instance from allGos that has the same
            // Id, so this section and that list share objects afterwards. Entries without a match
            // keep their current object, and with duplicate Ids in allGos the first one wins.
            for (int i = 0; i < this.groupsOfPanters.Count; i++)
            {
                foreach (GroupOfPanters gop in allGos)
                {
                    if (this.groupsOfPanters[i].Id == gop.Id)
                    {
                        this.groupsOfPanters[i] = gop;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// DimmingSection.actualizeGroupsReferences
        /// </summary>
        /// <param name="allGroups"></param>
        public void actualizeGroupsReferences(List<Group> allGroups)
        {
            // Same as actualizeGroupsOfPantersReferences, matched by Address.
            for (int i = 0; i < this.groups.Count; i++)
            {
                foreach (Group g in allGroups)
                {
                    if (this.groups[i].Address == g.Address)
                    {
                        this.groups[i] = g;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// DimmingSection.sortGroups
        /// </summary>
        public void sortGroups()
        {
            groups.Sort(delegate(Group g1, Group g2)
            {
                return g1.Address.CompareTo(g2.Address);
            });
        }

        /// <summary>
        /// DimmingSection.sortGroupsOfPanters
        /// </summary>
        public void sortGroupsOfPanters()
        {
            groupsOfPanters.Sort(delegate(GroupOfPanters g1, GroupOfPanters g2)
            {
                return g1.Id.CompareTo(g2.Id);
            });
        }

        /// <summary>
        /// DimmingSection.getGroupsOfPanters
        /// </summary>
        /// <returns></returns>
        public byte[] getGroupsOfPanters()
        {
            // Sorts groupsOfPanters in place by Id as a side effect, so both the array and the
            // list itself come out in ascending order.
            sortGroupsOfPanters();
            byte[] ret = new byte[groupsOfPanters.Count];
            for (int i = 0; i < groupsOfPanters.Count; i++)
            {
                ret[i] = groupsOfPanters[i].Id;
            }
            return ret;
        }

        /// <summary>
        /// DimmingSection.getGroups
        /// </summary>
        /// <returns></returns>
        public byte[] getGroups()
        {
            // Sorts groups in place by Address before reading them out, so the list stays sorted
            // afterwards.
            sortGroups();
            byte[] ret = new byte[groups.Count];
            for (int i = 0; i < groups.Count; i++)
            {
                ret[i] = groups[i].Address;
            }
            return ret;
        }

        /// <summary>
        /// DimmingSection.getPanterIIIGroups
        /// </summary>
        /// <returns></returns>
        public string getPanterIIIGroups()
        {
            // Joins the Ids in list order without sorting. For example, 3, 1, 7 gives "3, 1, 7".
            // The trailing ", " is cut off, and an empty list gives an empty string.
            string text = "";
            foreach (GroupOfPanters gop in groupsOfPanters)
            {
                text += gop.Id.ToString() + ", ";
            }
            if (text.Length > 0) text = text.Remove(text.Length - 2);
            return text;
        }

        /// <summary>
        /// DimmingSection.getGroupsInString
        /// </summary>
        /// <returns></returns>
        public string getGroupsInString()
        {
            // Same format with the group addresses, in list order.
            string text = "";
            foreach (Group g in groups)
            {
                text += g.Address.ToString() + ", ";
            }
            if (text.Length > 0) text = text.Remove(text.Length - 2);
            return text;
        }

        /// <summary>
        /// DimmingSection.containsGroupOfPanters
        /// </summary>
        /// <param name="groupOfPantersId"></param>
        /// <returns></returns>
        public bool containsGroupOfPanters(byte groupOfPantersId)
        {
            // Matches by Id alone. RegroupingId is not compared here, unlike in
            // resetAllIOBeforeRemoving.
            foreach (GroupOfPanters gop in GroupsOfPanters)
            {
                if (gop.Id == groupOfPantersId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// DimmingSection.removeGroupOfPanters
        /// </summary>
        /// <param name="id"></param>
        public void removeGroupOfPanters(byte id)
        {
            // Walks backwards so RemoveAt does not shift entries not yet visited. Every entry with
            // this Id is removed, not only the first.
            for (int i = groupsOfPanters.Count - 1; i >= 0; i--)
            {
                if (groupsOfPanters[i].Id == id)
                {
                    groupsOfPanters.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// DimmingSection.removeGroup
        /// </summary>
        /// <param name="address"></param>
        public void removeGroup(byte address)
        {
            // Same as removeGroupOfPanters, matched by Address.
            for (int i = groups.Count - 1; i >= 0; i--)
            {
                if (groups[i].Address == address)
                {
                    groups.RemoveAt(i);
                }
            }
        }


        /// <summary>
        /// DimmingSection.isUsedStandbyInGroupsAsConstantValue
        /// </summary>
        /// <returns></returns>
        public bool isUsedStandbyInGroupsAsConstantValue()
        {

            foreach (Group g in groups)
            {
                // A constant value of 0 stands for standby. One such value in any group, either
                // percentage or occupied, is enough, and negative values do not count.
                if(g.PercLevelConstantValue == 0 || g.OccupiedLevelConstantValue == 0) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// DimmingSection.isMotionDimSec
        /// </summary>
        /// <returns></returns>
        public bool isMotionDimSec() {
            // One motion group makes the whole section a motion section.
            foreach (Group g in groups)
            {
                if (g.IsMotionGroup) return true;
            }
            return false;
        }


        /// <summary>
        /// DimSection.setLightSourceRangeForGroups
        /// </summary>
        /// <param name="ls"></param>
        public void setLightSourceRangeForGroups(LightSource ls)
        {
            // Brings the constant levels of each group into the range of the light source. For
            // example, with HwMin 10 a value of 0 stays 0 only when StandByEnabled and otherwise
            // becomes 10. A value of 5 becomes 10, 50 stays 50, and negative values are left
            // unchanged.
            foreach (Group g in groups)
            {
                if (g.PercLevelConstantValue == 0)
                {
                    if (!ls.StandByEnabled)
                        g.PercLevelConstantValue = (sbyte)ls.HwMin;
                }
                else if (g.PercLevelConstantValue > 0)
                {
                    if (g.PercLevelConstantValue < ls.HwMin)
                        g.PercLevelConstantValue = (sbyte)ls.HwMin;
                }
                
                if (g.OccupiedLevelConstantValue == 0)
                {
                    if (!ls.StandByEnabled)
                        g.OccupiedLevelConstantValue = (sbyte)ls.HwMin;
                }
                else if (g.OccupiedLevelConstantValue > 0)
                {
                    if (g.OccupiedLevelConstantValue < ls.HwMin)
                        g.OccupiedLevelConstantValue = (sbyte)ls.HwMin;
                }
            }
        }


        /// <summary>
        /// DimSection.getActualDimmingMin
        /// if usedHwMin = true, it means it will returned a hw min, 
        /// else it will be returned value of Day or Night depending on actKDR04Time
        /// </summary>
        /// <returns></returns>
        public byte getActualDimmingMin(bool usedHwMin, DateTime actKDR04Time, Settings settings)
        {
            // With usedHwMin the light source limit wins over every day and night setting, and
            // LightSource must then be set.
            if (usedHwMin) return lightSource.HwMin;
            else
            {
                if (UseNightMinMaxDimmingValue)
                {
                    // A configured day/night digital input takes precedence over the clock. The
                    // day times are only read when this input is 0.
                    if (DigInIOIForDayNightChange > 0)
                    {
                        // The state stored for this IOI decides: true selects the day minimum,
                        // false the night minimum.
                        if (settings.DigIOIData[DigInIOIForDayNightChange])
                            return minDayDimmingValue;
                        else
                            return MinNightDimmingValue;
                    }
                    else
                    {
                        // The clock is reduced to minutes since midnight, so only hour and minute
                        // count and the date part of all three values is ignored. With a day of
                        // 06:00 to 22:00, start is 360 and end is 1320. 21:59 (1319) returns the
                        // day minimum and 22:00 (1320) already returns the night minimum.
                        int actTime = actKDR04Time.Hour * 60 + actKDR04Time.Minute;
                        int end = EndOfDayTime.Hour * 60 + EndOfDayTime.Minute;
                        int start = startOfDayTime.Hour * 60 + startOfDayTime.Minute;
                        // Start is inclusive and end exclusive. The test does not wrap past
                        // midnight: when start is not earlier than end no time matches, and the
                        // night value applies around the clock.
                        if (actTime >= start && actTime < end)
                            return minDayDimmingValue;
                        else
                            return MinNightDimmingValue;
                    }
                }
                else
                {
                    // Without night values the day minimum applies at all times. MinDimmingValue
                    // is not read here.
                    return minDayDimmingValue;
                }
            }
        }


        /// <summary>
        /// DimSection.getActualDimmingMax
        /// </summary>
        /// <returns></returns>
        public byte getActualDimmingMax(bool usedHwMin, DateTime dt, Settings settings)
        {
            // Same day/night choice as getActualDimmingMin: the digital input comes before the
            // clock.
            if(UseNightMinMaxDimmingValue)
            {
                if (DigInIOIForDayNightChange > 0) 
                {
                    if (settings.DigIOIData[DigInIOIForDayNightChange])
                        return maxDayDimmingValue;
                    else
                        return maxNightDimmingValue;
                }
                else
                {
                    // Minutes since midnight as in getActualDimmingMin. With 06:00 to 22:00, 360
                    // up to 1319 is day and 1320 onwards is night.
                    int actTime = dt.Hour * 60 + dt.Minute;
                    int end = EndOfDayTime.Hour * 60 + EndOfDayTime.Minute;
                    int start = startOfDayTime.Hour * 60 + startOfDayTime.Minute;
                    if (actTime >= start && actTime < end)
                        return maxDayDimmingValue;
                    else
                        return MaxNightDimmingValue;
                }
            }
            else
            {
                return maxDayDimmingValue;
            }
        }
    }
}
