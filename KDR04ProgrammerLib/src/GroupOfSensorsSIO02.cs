using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Binary-serializable like Group. The NonSerialized runtime fields come back after
    /// deserialization as 0 or the enum's zero value, not the initializers shown.
    /// </summary>
    [Serializable()]
    public class GroupOfSensorsSIO02
    {
        private byte id = 0;
        private string name = "";
        private byte rri = 0;

        private List<SensorSIO02> sensors = new List<SensorSIO02>();

        [NonSerialized]
        private BusState busState = BusState.IDLE;

        [NonSerialized]
        private StateGoSS state = StateGoSS.UNKNOWN;

        [NonSerialized]
        private UInt16 avgMeasuredValue = 0;

        private byte countOfValuesForAvg = 5;
        /// <summary>
        /// Stored as a factor whose byte form is the factor times 100, so the default 1 corresponds
        /// to 100.
        /// </summary>
        private double calibrationConstant = 1;

        [NonSerialized]
        private byte actualCountOfBadUnits = 0;

        private byte maxCountOfBadUnitsForAlarm = 1;

        private byte maxCountOfTimeouts = 30;
        private UInt16 timeForReconnection = 60;

        private UInt16 minValue = 0;
        private UInt16 maxValue = 10000;

        /// <summary>
        /// Constructor of object GroupOfSensorsSIO02
        /// </summary>
        /// <param name="id"></param>
        public GroupOfSensorsSIO02(byte id)
        {
            // Setting through Id also generates name from the ID.
            Id = id;
        }

        /// <summary>
        /// Clone of object GroupOfSensorsSIO02
        /// </summary>
        /// <returns></returns>
        public GroupOfSensorsSIO02 clone() {
            // The clone gets a new list that holds the same SensorSIO02 objects, so sensor changes
            // made through either group show in both. name is assigned after the constructor,
            // overriding the generated name.
            GroupOfSensorsSIO02 tmp = new GroupOfSensorsSIO02(id);
            tmp.name = name;
            tmp.RRI = rri;
            tmp.BusState = busState;
            tmp.State = state;
            tmp.AvgMeasuredValue = avgMeasuredValue;
            tmp.CountOfValuesForAvg = countOfValuesForAvg;
            tmp.CalibrationConstant = calibrationConstant;
            tmp.ActualCountOfBadUnits = actualCountOfBadUnits;
            tmp.MaxCountOfBadUnitsForAlarm = maxCountOfBadUnitsForAlarm;
            tmp.MaxCountOfTimeouts = maxCountOfTimeouts;
            tmp.TimeForReconnection = timeForReconnection;
            tmp.MinValue = minValue;
            tmp.MaxValue = maxValue;
            foreach(SensorSIO02 s in sensors)
            {
                tmp.Sensors.Add(s);
            }
            return tmp;
        }

        /// <summary>
        /// Returns color object for group's state
        /// </summary>
        /// <returns></returns>
        public Color getColorForState()
        {
            switch (state)
            {
                case StateGoSS.UNKNOWN:
                    {
                        return Color.Magenta;
                    }
                case StateGoSS.OK:
                    {
                        return Constants.green;
                    }
                case StateGoSS.BAD_UNITS:
                    {
                        return Color.Red;
                    }
                default:
                    {
                        return Color.Black;
                    }
            }
        }

        /// <summary>
        /// Returns text for group's state
        /// </summary>
        /// <param name="language">language</param>
        /// <returns></returns>
        public string getTextForState(Language language)
        {
            switch (state)
            {
                case StateGoSS.UNKNOWN:
                    {
                        return Translations.getTextForState_UNKNOWN(language);
                    }
                case StateGoSS.OK:
                    {
                        return Translations.getTextForState_OK(language);
                    }
                case StateGoSS.BAD_UNITS:
                    {
                        return Translations.getTextForState_StateGoSS_BAD_UNITS(language);
                    }
                default:
                    {
                        return state.ToString();
                    }
            }
        }

        /// <summary>
        /// Actualizes actual values of parameters
        /// </summary>
        /// <param name="actGroupOfSensorsSIO02">actualized sensor</param>
        public void actualize(GroupOfSensorsSIO02 actGroupOfSensorsSIO02)
        {
            // Copies every setting except id.
            name = actGroupOfSensorsSIO02.Name;
            rri = actGroupOfSensorsSIO02.RRI;
            busState = actGroupOfSensorsSIO02.BusState;
            state = actGroupOfSensorsSIO02.State;
            avgMeasuredValue = actGroupOfSensorsSIO02.AvgMeasuredValue;
            countOfValuesForAvg = actGroupOfSensorsSIO02.CountOfValuesForAvg;
            calibrationConstant = actGroupOfSensorsSIO02.CalibrationConstant;
            actualCountOfBadUnits = actGroupOfSensorsSIO02.ActualCountOfBadUnits;
            maxCountOfBadUnitsForAlarm = actGroupOfSensorsSIO02.MaxCountOfBadUnitsForAlarm;
            maxCountOfTimeouts = actGroupOfSensorsSIO02.MaxCountOfTimeouts;
            timeForReconnection = actGroupOfSensorsSIO02.TimeForReconnection;
            minValue = actGroupOfSensorsSIO02.MinValue;
            maxValue = actGroupOfSensorsSIO02.MaxValue;
            // After this the two groups share one list instance, so adding or removing sensors
            // through either group affects both.
            sensors = actGroupOfSensorsSIO02.Sensors;
        }

        /// <summary>
        /// Actualizes values in list of sensors in group
        /// </summary>
        /// <param name="allSensors">list with all sensors</param>
        public void actualizeSensorsReferencesInGroup(List<SensorSIO02> allSensors)
        {
            // Swaps each entry for the first object in allSensors with the same address, so both
            // then refer to the same objects. Entries with no match stay as they are.
            for(int i = 0; i < sensors.Count; i++)
            {
                foreach(SensorSIO02 s in allSensors)
                {
                    if(sensors[i].Address == s.Address)
                    {
                        sensors[i] = s;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Sets values of calibration constant
        /// </summary>
        /// <param name="calConst">calibration constant</param>
        private void setCalibrationConstant(byte calConst)
        {
            // Turns a percentage byte into a factor with two decimals, e.g. 150 gives 1.5.
            calibrationConstant = Math.Round(calConst / 100.0, 2);
        }

        /// <summary>
        /// Gets value of calibration constant
        /// </summary>
        /// <param name="calConst">calibration constant</param>
        /// <returns></returns>
        private byte getCalibrationConstant(byte calConst)
        {
            return (byte)Math.Round(calibrationConstant * 100.0);
        }


        /// <summary>
        /// Returns group_sio02 object for using in combobox
        /// </summary>
        /// <returns></returns>
        public GroupOfSensorsSIO02 cloneForCombobox()
        {
            // Carries only id, the generated name and RRI. The sensor list is empty and every
            // other setting keeps its default.
            GroupOfSensorsSIO02 group = new GroupOfSensorsSIO02(id);
            group.RRI = rri;
            return group;
        }

        /// <summary>
        /// Gets array of sensors addresses sorted in increasing order
        /// </summary>
        /// <returns></returns>
        public byte[] getListOfSensorsIds()
        {
            // Sorting reorders the stored sensor list as a side effect. The array is ascending by
            // address, and an empty group gives an empty array.
            sortSensors();
            byte[] tmp = new byte[sensors.Count];
            for (int i = 0; i < sensors.Count; i++)
            {
                tmp[i] = sensors[i].Address;
            }
            return tmp;
        }

        /// <summary>
        /// Sorts list of sensors in group
        /// </summary>
        public void sortSensors()
        {
            // Orders by Address ascending.
            sensors.Sort(delegate(SensorSIO02 s1, SensorSIO02 s2) {
                return s1.Address.CompareTo(s2.Address);
            });
        }

        /// <summary>
        /// Gets value of calibration constant
        /// </summary>
        /// <returns></returns>
        public byte getCalibrationConstantAsByte()
        {
            // Converts the factor back to a byte, rounding to the nearest whole number: 1.25 gives 125.
            return (byte)Math.Round(calibrationConstant * 100.0);
        }

        /// <summary>
        /// Checks if group contains sensor with address=address
        /// </summary>
        /// <param name="address">address of sensor</param>
        /// <returns></returns>
        public bool containsSensor(byte address)
        {
            foreach (SensorSIO02 x in sensors)
            {
                if (x.Address == address) return true;
            }
            return false;
        }

        /// <summary>
        /// Removes sensor in group with address
        /// </summary>
        /// <param name="address">address of sensor</param>
        public void removeSensor(byte address)
        {
            // Walking backwards keeps RemoveAt from skipping the element after a removed one. All
            // sensors with that address are removed, not just the first.
            for (int i = sensors.Count - 1; i >= 0; i--)
            {
                if (sensors[i].Address == address)
                {
                    sensors.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Updates data from sensorTmp to group's sensor (if group contains it)
        /// </summary>
        /// <param name="sensorTmp"></param>
        public void actualizeSensorSIO02Data(SensorSIO02 sensorTmp)
        {
            // Writes the measured and status values into the existing objects instead of replacing
            // them, so anyone else holding these objects sees the update. Every entry with that
            // address is updated; with no match nothing changes.
            foreach (SensorSIO02 item in sensors)
            {
                if (item.Address == sensorTmp.Address){
                    item.RawValue = sensorTmp.RawValue;
                    item.LuxValueActual = sensorTmp.LuxValueActual;
                    item.LuxValueAverage = sensorTmp.LuxValueAverage;
                    item.State = sensorTmp.State;
                    item.ModbusError = sensorTmp.ModbusError;
                    item.BusState = sensorTmp.BusState;
                    item.IsTemporaryDisabledInGroup = sensorTmp.IsTemporaryDisabledInGroup;
                }
            }
        }

        /// <summary>
        /// Gets or sets id of the group
        /// </summary>
        public byte Id
        {
            get { return id; }
            // name follows the ID: Constants.SIO02group with the decimal ID appended, e.g. ID 3
            // gives the prefix followed by "3".
            set { id = value; name = Constants.SIO02group + id; }
        }

        /// <summary>
        /// Gets name of the group
        /// </summary>
        public string Name
        {
            // There is no setter; name changes only through Id, clone or actualize.
            get { return name; }
        }

        /// <summary>
        /// Gets or sets RRI of the group
        /// </summary>
        public byte RRI
        {
            get { return rri; }
            set { rri = value; }
        }

        /// <summary>
        /// Gets or sets list of sensors of the group
        /// </summary>
        public List<SensorSIO02> Sensors
        {
            get { return sensors; }
            set { sensors = value; }
        }

        /// <summary>
        /// Gets or sets bus state of the group
        /// </summary>
        public BusState BusState
        {
            get { return busState; }
            set { busState = value; }
        }

        /// <summary>
        /// Gets or sets state of the group
        /// </summary>
        public StateGoSS State
        {
            get { return state; }
            set { state = value; }
        }

        /// <summary>
        /// Gets or sets average light intensity in the group
        /// </summary>
        public UInt16 AvgMeasuredValue
        {
            get { return avgMeasuredValue; }
            set { avgMeasuredValue = value; }
        }

        /// <summary>
        /// Gets or sets calibration constant for the group
        /// </summary>
        public double CalibrationConstant
        {
            get { return calibrationConstant; }
            set { calibrationConstant = value; }
        }

        /// <summary>
        /// Gets or sets actual count of bad units in the group
        /// </summary>
        public byte ActualCountOfBadUnits
        {
            get { return actualCountOfBadUnits; }
            set { actualCountOfBadUnits = value; }
        }

        /// <summary>
        /// Gets or sets value of maximum count of bad units for alarm in the group
        /// </summary>
        public byte MaxCountOfBadUnitsForAlarm
        {
            get { return maxCountOfBadUnitsForAlarm; }
            set { maxCountOfBadUnitsForAlarm = value; }
        }

        /// <summary>
        /// Gets or sets value of maximum count of timeouts in the group
        /// </summary>
        public byte MaxCountOfTimeouts
        {
            get { return maxCountOfTimeouts; }
            set { maxCountOfTimeouts = value; }
        }

        /// <summary>
        /// Gets or sets value of time for reconnection in the group
        /// </summary>
        public UInt16 TimeForReconnection
        {
            get { return timeForReconnection; }
            set { timeForReconnection = value; }
        }

        /// <summary>
        /// Gets or sets value count of values for calculation of average light intensity in the group
        /// </summary>
        public byte CountOfValuesForAvg
        {
            get { return countOfValuesForAvg; }
            set { countOfValuesForAvg = value; }
        }

        /// <summary>
        /// Gets or sets value of minimum allowed light intensity in the group
        /// </summary>
        public UInt16 MinValue
        {
            get { return minValue; }
            set { minValue = value; }
        }

        /// <summary>
        /// Gets or sets value of maximum allowed light intensity in the group
        /// </summary>
        public UInt16 MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; }
        }
    }
}
