/*
 * Reads and writes Panter III units, their groups, SIO02 light sensors and sensor groups on the
 * controller through the shared request helper, with one command number per operation. Readers
 * parse the reply with a running index i that each helper moves past the field it consumes, so the
 * field order in code must match the reply layout exactly. Group record builders and parsers come
 * in pairs whose field orders mirror each other. The group getters parse the configuration at a
 * fixed offset after the live fields, then swap the member stubs for the objects held in Settings.
 * setAdvancedData is shared by the sensors here and by the module functions.
 */
using System;
using System.Collections.Generic;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Panter III units and their groups (category 34), SIO02 sensors and their groups
    /// (category 35).
    /// </summary>
    public static partial class SSSPcomFunctions
    {
        #region panters

        /// <summary>
        /// The reply bytes are returned as the list of addresses, one byte each.
        /// </summary>
        public static List<byte> getListOfPanterIIIUnitsIds(SSSP sssp)
        {
            return new List<byte>(request(sssp, 34, 1));
        }

        /// <summary>
        /// Live data of a panter (PANTERLIVE). With probe the device also answers for an address
        /// that is not configured yet.
        /// </summary>
        public static Panter getPanterIIIUnit(Language language, SSSP sssp, byte address, bool probe)
        {
            // probe goes as a second payload byte, 1 or 0.
            byte[] data = request(sssp, 34, 2, new byte[] { address, (byte)(probe ? 1 : 0) });
            // The address comes from the argument; the reply holds only live fields, read in order
            // by the running index i.
            Panter panter = new Panter(address);
            int i = 0;
            panter.State = (StatePanter)data[i++];
            panter.BusState = (BusState)data[i++];
            panter.ModbusError = (ModbusError)data[i++];
            panter.IsTemporaryDisabledInGroup = data[i++] != 0;
            // The four-byte consumption follows the four single-byte status fields, so it starts
            // at offset 4 and the temperature sits at offset 8.
            panter.Consumption = getUInt32(data, ref i);
            panter.Temperature = data[i++];
            // The software version string is the last field, so its variable length does not shift
            // any other field.
            panter.SwVersion = getString(data, ref i);
            return panter;
        }

        /// <summary>
        /// consumption in tenths of kWh.
        /// </summary>
        public static void addNewPanterIIIUnit(SSSP sssp, byte address, uint consumption)
        {
            // Payload is five bytes: the address, then the four bytes of consumption; e.g. 123.4
            // kWh is passed as 1234.
            request(sssp, 34, 3, Combine(new byte[] { address }, getFourBytes(consumption)));
        }

        public static void removePanterIIIUnit(SSSP sssp, byte address)
        {
            request(sssp, 34, 4, new byte[] { address });
        }

        public static void setPanterIIIConsumption(Language language, SSSP sssp, byte address, uint consumption)
        {
            // Same five-byte layout as addNewPanterIIIUnit, under command 5.
            request(sssp, 34, 5, Combine(new byte[] { address }, getFourBytes(consumption)));
        }

        public static void refreshAllPanterIIIUnits(SSSP sssp, Language language)
        {
            // language is not used and no payload is sent.
            request(sssp, 34, 6);
        }

        public static void getPanterIIIAdvancedData(SSSP sssp, Panter panter)
        {
            byte[] data = request(sssp, 34, 7, new byte[] { panter.Address });
            // AdvancedData is created only when missing; an existing object is updated in place,
            // so anything holding it sees the new counters.
            if (panter.AdvancedData == null) panter.AdvancedData = new PanterAdvancedData();
            PanterAdvancedData ad = panter.AdvancedData;
            int i = 0;
            // Same byte layout as setAdvancedData below, parsed here separately because the target
            // is PanterAdvancedData.
            ad.TimeoutsCounter = getUShort(data, ref i);
            ad.IllegalFunctionCounter = data[i++];
            ad.IllegalDataAdderssCounter = data[i++];
            ad.IllegalDataValueCounter = data[i++];
            ad.SlaveDeviceFailCounter = data[i++];
            ad.CRCIncorrectCounter = data[i++];
            ad.CoolingTimer = getUShort(data, ref i);
            ad.ReconnectionTimer = getUShort(data, ref i);
        }

        #endregion

        #region groups of panters

        // GOP = [id] + parametre skupiny, id regulacnej oblasti, adresy panterov, skupiny na stmievanie
        private static byte[] getGroupOfPantersRecord(GroupOfPanters gop)
        {
            // Field order must mirror getGroupOfPantersFromRecord exactly, since the parser reads
            // by position with no field tags.
            List<byte> data = new List<byte>();
            data.Add(gop.Id);
            data.Add(gop.CountOfCommandsInOneSequence);
            data.Add(gop.PauseBetweenCommands);
            data.Add(gop.PauseBetweenCommandsSequences);
            data.Add(gop.MaxCountOfTimeouts);
            data.AddRange(getBytes(gop.TimeForReconnection));
            data.AddRange(getBytes(gop.TimeForCooling));
            data.Add(gop.MaxCountOfBadUnitsForAlarm);
            // The int is sent as four unsigned bytes; in an unchecked context -1 goes out as
            // 0xFFFFFFFF and the parser's (int) cast turns it back into -1.
            data.AddRange(getFourBytes((UInt32)gop.RegroupingId));
            // The member count is written as one byte ahead of the addresses, the form the parser
            // reads back with getByteList.
            data.Add((byte)gop.Panters.Count);
            foreach (Panter panter in gop.Panters)
            {
                data.Add(panter.Address);
            }
            data.AddRange(getBytes(gop.GroupsForDimming));
            return data.ToArray();
        }

        /// <summary>
        /// The members are new Panter objects with their addresses only; the caller points them at
        /// its own panters.
        /// </summary>
        private static GroupOfPanters getGroupOfPantersFromRecord(byte[] data, int i)
        {
            // i is a local copy, so the caller does not learn where the record ends.
            GroupOfPanters gop = new GroupOfPanters(data[i++]);
            gop.CountOfCommandsInOneSequence = data[i++];
            gop.PauseBetweenCommands = data[i++];
            gop.PauseBetweenCommandsSequences = data[i++];
            gop.MaxCountOfTimeouts = data[i++];
            gop.TimeForReconnection = getUShort(data, ref i);
            gop.TimeForCooling = getUShort(data, ref i);
            gop.MaxCountOfBadUnitsForAlarm = data[i++];
            gop.RegroupingId = (int)getUInt32(data, ref i);
            foreach (byte address in getByteList(data, ref i))
            {
                gop.Panters.Add(new Panter(address));
            }
            gop.GroupsForDimming = getByteList(data, ref i);
            return gop;
        }

        private static List<byte> getListOfGroupsOfPantersIds(SSSP sssp)
        {
            return new List<byte>(request(sssp, 34, 11));
        }

        /// <summary>
        /// Live data (GOPLIVE) and configuration of a group; its panters are those of the settings.
        /// </summary>
        public static GroupOfPanters getGroupOfPantersIIIUnits(SSSP sssp, byte id, Settings settings)
        {
            // Reply: byte 0 state, byte 1 bus state, bytes 2 to 5 total consumption, byte 6 count
            // of bad units, and the group record from offset 7; the live part is parsed after the
            // record with its own index.
            byte[] data = request(sssp, 34, 12, new byte[] { id });
            GroupOfPanters gop = getGroupOfPantersFromRecord(data, 7);
            int i = 2;
            gop.State = (StateGoP)data[0];
            gop.BusState = (BusState)data[1];
            gop.ConsumptionTotal = getUInt32(data, ref i);
            gop.ActualCountOfBadUnits = data[i];
            // Swaps the address-only Panter stubs made by the parser for the matching objects from
            // settings.Panters.
            gop.actualizePantersReferencesInGroup(settings.Panters);
            return gop;
        }

        public static void setGroupOfPantersIIIUnits(SSSP sssp, GroupOfPanters groupOfPanters)
        {
            request(sssp, 34, 13, getGroupOfPantersRecord(groupOfPanters));
        }

        public static void removeGroupOfPantersIIIUnits(SSSP sssp, byte id)
        {
            request(sssp, 34, 14, new byte[] { id });
        }

        #endregion

        #region sensors SIO02

        public static List<byte> getListOfSIO02SensorsIds(SSSP sssp)
        {
            // Addresses come back one byte each.
            return new List<byte>(request(sssp, 35, 1));
        }

        /// <summary>
        /// Live data (SENSORLIVE) and calibration (SENSOR) of a sensor. With probe the device also
        /// answers for an address that is not configured yet.
        /// </summary>
        public static SensorSIO02 getSIO02Sensor(Language language, SSSP sssp, byte address, bool probe)
        {
            byte[] data = request(sssp, 35, 2, new byte[] { address, (byte)(probe ? 1 : 0) });
            // Calibration starts at offset 10, after the live part: four single bytes plus three
            // two-byte values.
            int i = 10;
            // C# evaluates arguments left to right, so the address and then the four two-byte
            // values are read in order, and i ends at 19.
            SensorSIO02 sensor = new SensorSIO02(data[i++], getUShort(data, ref i), getUShort(data, ref i), getUShort(data, ref i), getUShort(data, ref i));
            // The live fields sit at the start of the reply, so parsing restarts from 0.
            i = 0;
            sensor.State = (StateSIO02)data[i++];
            sensor.BusState = (BusState)data[i++];
            sensor.ModbusError = (ModbusError)data[i++];
            sensor.IsTemporaryDisabledInGroup = data[i++] != 0;
            sensor.RawValue = getUShort(data, ref i);
            sensor.LuxValueActual = getUShort(data, ref i);
            sensor.LuxValueAverage = getUShort(data, ref i);
            return sensor;
        }

        public static void addNewSensorSIO02(SSSP sssp, byte address)
        {
            request(sssp, 35, 3, new byte[] { address });
        }

        public static void removeSensorSIO02(Language language, SSSP sssp, byte address)
        {
            request(sssp, 35, 4, new byte[] { address });
        }

        public static void refreshAllSensorsSIO02(SSSP sssp)
        {
            request(sssp, 35, 5);
        }

        public static void getSIO02SensorCalibrationValues(SSSP sssp, byte address, SensorSIO02 sensor)
        {
            // The sensor's own Address is not sent; the address argument selects which device
            // values fill this object.
            byte[] data = request(sssp, 35, 6, new byte[] { address });
            int i = 0;
            sensor.RawValueBottom = getUShort(data, ref i);
            sensor.LuxValueBottom = getUShort(data, ref i);
            sensor.RawValueTop = getUShort(data, ref i);
            sensor.LuxValueTop = getUShort(data, ref i);
        }

        public static void setSIO02SensorCalibrationBottomValues(SSSP sssp, byte address, ushort rawValue, float luxValue)
        {
            // Payload: address, the raw value bytes, then lux as ushort; the cast drops the
            // fraction, so 12.7 lux goes out as 12.
            request(sssp, 35, 7, Combine(Combine(new byte[] { address }, getBytes(rawValue)), getBytes((ushort)luxValue)));
        }

        public static void setSIO02SensorCalibrationTopValues(SSSP sssp, byte address, ushort rawValue, float luxValue)
        {
            // Same layout as the bottom values, under command 8.
            request(sssp, 35, 8, Combine(Combine(new byte[] { address }, getBytes(rawValue)), getBytes((ushort)luxValue)));
        }

        public static void getSensorSIO02AdvancedData(SSSP sssp, SensorSIO02 sensor)
        {
            // AdvancedData is created only when missing and is otherwise overwritten in place.
            if (sensor.AdvancedData == null) sensor.AdvancedData = new SensorSIO02AndMPS4AdvancedData();
            setAdvancedData(sensor.AdvancedData, request(sssp, 35, 9, new byte[] { sensor.Address }));
        }

        // ADV pre senzory a moduly
        private static void setAdvancedData(SensorSIO02AndMPS4AdvancedData ad, byte[] data)
        {
            // Shared by sensors and by the MPS4 and MDI8 modules: a two-byte timeout count, five
            // single-byte error counters, then the cooling and reconnection timers, 11 bytes in
            // all.
            int i = 0;
            ad.TimeoutsCounter = getUShort(data, ref i);
            ad.IllegalFunctionCounter = data[i++];
            ad.IllegalDataAdderssCounter = data[i++];
            ad.IllegalDataValueCounter = data[i++];
            ad.SlaveDeviceFailCounter = data[i++];
            ad.CRCIncorrectCounter = data[i++];
            ad.CoolingTimer = getUShort(data, ref i);
            ad.ReconnectionTimer = getUShort(data, ref i);
        }

        #endregion

        #region groups of sensors SIO02

        // GOS = [id] + RRI, pocet na priemer, kalibracna konstanta x100 u16, parametre, adresy senzorov
        // (nazov sa sklada z id)
        private static byte[] getGroupOfSensorsRecord(GroupOfSensorsSIO02 gos)
        {
            // Field order must match getGroupOfSensorsFromRecord, which reads by position.
            List<byte> data = new List<byte>();
            data.Add(gos.Id);
            data.Add(gos.RRI);
            data.Add(gos.CountOfValuesForAvg);
            // The constant travels as hundredths in two bytes: 0.857 becomes 85.7, rounds to 86
            // and is read back as 0.86, so only two decimals survive.
            data.AddRange(getBytes((UInt16)Math.Round(gos.CalibrationConstant * 100.0)));
            data.Add(gos.MaxCountOfBadUnitsForAlarm);
            data.Add(gos.MaxCountOfTimeouts);
            data.AddRange(getBytes(gos.TimeForReconnection));
            data.AddRange(getBytes(gos.MinValue));
            data.AddRange(getBytes(gos.MaxValue));
            // One count byte precedes the sensor addresses.
            data.Add((byte)gos.Sensors.Count);
            foreach (SensorSIO02 sensor in gos.Sensors)
            {
                data.Add(sensor.Address);
            }
            return data.ToArray();
        }

        private static GroupOfSensorsSIO02 getGroupOfSensorsFromRecord(byte[] data, int i)
        {
            GroupOfSensorsSIO02 gos = new GroupOfSensorsSIO02(data[i++]);
            gos.RRI = data[i++];
            gos.CountOfValuesForAvg = data[i++];
            // Reverses the scaling in the builder, and rounding to two decimals removes
            // floating-point residue from the division; e.g. 86 gives 0.86.
            gos.CalibrationConstant = Math.Round(getUShort(data, ref i) / 100.0, 2);
            gos.MaxCountOfBadUnitsForAlarm = data[i++];
            gos.MaxCountOfTimeouts = data[i++];
            gos.TimeForReconnection = getUShort(data, ref i);
            gos.MinValue = getUShort(data, ref i);
            gos.MaxValue = getUShort(data, ref i);
            foreach (byte address in getByteList(data, ref i))
            {
                // The sensor stubs carry only the address; getGroupOfSensorsSIO02 relinks them to
                // the settings' sensors.
                gos.Sensors.Add(new SensorSIO02(address));
            }
            return gos;
        }

        private static List<byte> getListOfGroupsOfSensorsIds(SSSP sssp)
        {
            return new List<byte>(request(sssp, 35, 11));
        }

        /// <summary>
        /// Live data (GOSLIVE) and configuration of a group; its sensors are those of the settings.
        /// </summary>
        public static GroupOfSensorsSIO02 getGroupOfSensorsSIO02(SSSP sssp, byte id, Settings settings)
        {
            // Reply: byte 0 state, byte 1 bus state, bytes 2 and 3 the average measured value,
            // byte 4 the count of bad units, and the group record from offset 5.
            byte[] data = request(sssp, 35, 12, new byte[] { id });
            GroupOfSensorsSIO02 gos = getGroupOfSensorsFromRecord(data, 5);
            int i = 2;
            gos.State = (StateGoSS)data[0];
            gos.BusState = (BusState)data[1];
            gos.AvgMeasuredValue = getUShort(data, ref i);
            gos.ActualCountOfBadUnits = data[i];
            // Replaces the address-only stubs with the sensor objects held in
            // settings.SensorsSIO02.
            gos.actualizeSensorsReferencesInGroup(settings.SensorsSIO02);
            return gos;
        }

        public static void setGroupOfSensorsSIO02(SSSP sssp, GroupOfSensorsSIO02 groupOfSensors)
        {
            request(sssp, 35, 13, getGroupOfSensorsRecord(groupOfSensors));
        }

        public static void removeGroupOfSensorsSIO02(SSSP sssp, byte id)
        {
            request(sssp, 35, 14, new byte[] { id });
        }

        /// <summary>
        /// Replaces all groups of sensors of the device with those of the settings.
        /// </summary>
        public static void actualizeAllGroupsOfSensorsSIO02(SSSP sssp, Settings settings)
        {
            // All groups go in one request, packed by getBytesForRecords; an empty settings list
            // still sends the request.
            List<byte[]> records = new List<byte[]>();
            foreach (GroupOfSensorsSIO02 gos in settings.GroupsOfSensorsSIO02)
            {
                records.Add(getGroupOfSensorsRecord(gos));
            }
            request(sssp, 35, 15, getBytesForRecords(records));
        }

        #endregion
    }
}
