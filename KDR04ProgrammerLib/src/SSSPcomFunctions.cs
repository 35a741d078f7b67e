using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.Threading;

// The wire protocol of the KDR04 controller as this class speaks it; the controller stand-in in
// stubs/ControllerStandIn answers the same table.
//
// Frame (SSSP): [category][command][length, 24 bit big-endian][payload]; one answer per request.
// Success: the same category and command. Error: category | 0x80, command 0x94, payload
// [code, category, command]; codes: 1 wrong mode (config writes outside Config mode, 60/20-22
// outside Control mode), 2 no such object or area, 3 buffer full, 4 out of range, 5 unknown
// command, 6 address already used.
// Encoding: big-endian; u16 = 2 bytes, u32 = 4; bool = 0/1; str = [length] + UTF-8; hm = [hour,
// minute]; date = [year u16, month, day]; DT = date + [hour, minute, second]; "ids..." = a bare
// sequence to the end; list REC = [count] + count x ([length u16] + record).
// Config records (LS, AIN, GOP, GOS, SENSOR, MPS4, MDI8, AREA, SEC, GRP, SCH, KCFG, KML, REGR,
// RS485, MDI8SET, IOCFG, MEAS) are written and read only by this class; the controller keeps them
// as they are. It reads only their fixed parts: the id first ([id] or AREA [id u16, dimming
// interval u16]; SCH [id, mode]), and the whole of SENSOR [addr, rawB, luxB, rawT, luxT u16],
// MPS4 [addr, inRRI x4, outRRI x4, sampling x4, maxTimeouts, reconnection u16], MDI8 [addr,
// remote, dinIOI x8] and MEAS [enable, impulses u16, meter tenths u32]. A record never written
// comes back empty and the model keeps its defaults. The answer of a get is the live block (see
// the readers below) followed by the stored record.
//
// cat/cmd member                                        request -> answer
// 60/1   activateConfigMode                            [min] -> -
// 60/2   saveSettingsToEEPROMandActivateAutomaticMode  - -> -
// 60/3   resetSettingsToDefault                        - -> -
// 60/4   activateControlMode                           [min, return after min] -> -
// 60/5   activateAutomaticMode                         - -> -
// 60/6   clearEEPROM                                   - -> -
// 60/7   restartRegrouping                             - -> -
// 60/13  getKDR04State                                 - -> STATE
// 60/20  setLevelForBroadcast                          [area u16, level] -> -
// 60/21  setLevelForGroup                              [area u16, group, level] -> -
// 60/22  setLevelForLampID                             [area u16, lamp u16, level] -> -
// 30/1   loadKDR04ConfigSettingsAndCheckCompatibility  - -> [verMajor, verMinor, isEnableDST] + KCFG
// 30/2   setKDR04ConfigSettings                        KCFG -> -
// 30/3   getKMLConfigSettings                          - -> [verKml, subVerKml] + KML
// 30/4   setKMLConfigSettings                          KML -> -
// 30/5   getKDR04RegroupingSettings                    - -> RMON + REGR
// 30/6   setKDR04RegroupinggSettings                   REGR -> -
// 30/7   getRS485Settings                              - -> RS485
// 30/8   setRS485Settings                              RS485 -> -
// 30/9   getMDI8ModulesSettings                        - -> MDI8SET
// 30/10  setMDI8ModulesSettings                        MDI8SET -> -
// 30/11  getMeasuringConfigSettings                    - -> MEAS (meter rising while enabled)
// 30/12  setMeasuringConfigSettings                    MEAS -> -
// 30/13  setDST                                        [enable bool] + DT -> -
// 30/14  getDateTime                                   - -> DT
// 30/15  setDateTime                                   DT -> -
// 30/20  getActualizationMonitoringData                - -> ACTMON
// 30/21  getKDR04DataCounts                            - -> COUNTS
// 32/1   list light sources                            - -> ids...
// 32/2   get light source                              [id] -> LS
// 32/3   setLightSource                                LS -> -
// 32/4   removeLightSource                             [id] -> -
// 32/5   setAllLightSources                            list LS -> -
// 33/1   setAllInputsAndOutputsAndRRIAndDigIOI         IOCFG -> -
// 33/2   get IOCFG                                     - -> IOCFG
// 33/3   getAnalogInput                                [addr] -> AINLIVE + AIN (AIN empty if never written)
// 33/4   setAnalogInput                                AIN -> -
// 33/5   getAllAnalogInputValues                       - -> 4 x u16
// 33/6   getAllDigitalInputsAndOutputsValues           - -> [dinMask, doutMask]
// 33/7   getAllServerInputsValues                      - -> 16 x u16
// 33/8   getAllServerOutputsValues                     - -> 16 x u16
// 33/9   getRRIValuesArray                             - -> 128 x u16
// 33/10  getDigIOIValuesArray                          - -> 256 x bool
// 33/11  getRRIScheduleIDArray                         - -> 128 x u8
// 33/12  getRRIScheduleEventIndexArray                 - -> 128 x u8
// 33/13  getRRIStateArray                              - -> 128 x u8
// 33/14  getDigIOIStateIDArray                         - -> 256 x u8
// 34/1   getListOfPanterIIIUnitsIds                    - -> addrs...
// 34/2   getPanterIIIUnit                              [addr, probe bool] -> PANTERLIVE
// 34/3   addNewPanterIIIUnit                           [addr, consumption u32] -> -
// 34/4   removePanterIIIUnit                           [addr] -> -
// 34/5   setPanterIIIConsumption                       [addr, consumption u32] -> -
// 34/6   refreshAllPanterIIIUnits                      - -> -
// 34/7   getPanterIIIAdvancedData                      [addr] -> ADV
// 34/11  list panter groups                            - -> ids...
// 34/12  getGroupOfPantersIIIUnits                     [id] -> GOPLIVE + GOP
// 34/13  setGroupOfPantersIIIUnits                     GOP -> -
// 34/14  removeGroupOfPantersIIIUnits                  [id] -> -
// 35/1   getListOfSIO02SensorsIds                      - -> addrs...
// 35/2   getSIO02Sensor                                [addr, probe bool] -> SENSORLIVE + SENSOR
// 35/3   addNewSensorSIO02                             [addr] -> -
// 35/4   removeSensorSIO02                             [addr] -> -
// 35/5   refreshAllSensorsSIO02                        - -> -
// 35/6   getSIO02SensorCalibrationValues               [addr] -> [rawB, luxB, rawT, luxT] u16
// 35/7   setSIO02SensorCalibrationBottomValues         [addr, raw u16, lux u16] -> -
// 35/8   setSIO02SensorCalibrationTopValues            [addr, raw u16, lux u16] -> -
// 35/9   getSensorSIO02AdvancedData                    [addr] -> ADV
// 35/11  list sensor groups                            - -> ids...
// 35/12  getGroupOfSensorsSIO02                        [id] -> GOSLIVE + GOS
// 35/13  setGroupOfSensorsSIO02                        GOS -> -
// 35/14  removeGroupOfSensorsSIO02                     [id] -> -
// 35/15  actualizeAllGroupsOfSensorsSIO02              list GOS -> -
// 36/1   list MPS4                                     - -> addrs...
// 36/2   getMPS4Module                                 [addr, probe] -> MPS4LIVE + MPS4
// 36/3   addOrEditMPS4Module                           MPS4 -> -
// 36/4   setRRIForMPS4Module                           [addr, inRRIx4, outRRIx4] -> -
// 36/5   removeMPS4Module                              [addr] -> -
// 36/6   getSMPS4AdvancedData                          [addr] -> ADV
// 36/7   actualizeAllModulesMPS4                       list MPS4 -> -
// 36/11  list MDI8                                     - -> addrs...
// 36/12  getMDI8Module                                 [addr, probe] -> MDI8LIVE + MDI8
// 36/13  addOrEditMDI8Module                           [addr, isRemote bool] -> -
// 36/14  removeMDI8Module                              [addr] -> -
// 36/15  sendAllModulesMDI8                            list MDI8 -> -
// 36/16  getInformationsForAllModules                  - -> count x ([addr] + MDI8LIVE) bare
// 36/17  getMDI8AdvancedData                           [addr] -> ADV
// 37/1   getListOfRegulationAreasIds                   - -> u16 ids...
// 37/2   getRegulationArea                             [id u16, details bool] -> AREALIVE + AREA
// 37/3   setRegulationArea                             [isNew bool] + AREA -> -
// 37/4   removeRegulationArea                          [id u16] -> -
// 37/5   changeIdRegulationArea                        [old u16, new u16] -> -
// 37/6   setDimmingIntervalForRegArea                  [id u16, interval u16] -> -
// 37/7   getRegAreaMonitoringData                      [id u16] -> AMON
// 38/1   getDimmingSectionsIdsInRegArea                [area u16] -> ids...
// 38/2   getDimmingSection                             [area u16, id] -> SECLIVE + SEC
// 38/3   setDimmingSection                             [area u16] + SEC -> -
// 38/4   removeDimmingSection                          [area u16, id] -> -
// 38/5   getDimSecMonitoringData                       [id] -> SMON
// 39/1   list groups in area                           [area u16] -> addrs...
// 39/2   getGroup                                      [area u16, addr] -> GRPLIVE + GRP
// 39/3   setGroup                                      [area u16] + GRP -> -
// 39/4   actualizeListOfGroupsInRegArea                [area u16] + addrs... -> -
// 39/5   actualizeAllGroupsInRegArea                   [area u16] + list GRP -> -
// 40/1   list schedules in area                        [area u16] -> ([id, mode])...
// 40/2   get schedule                                  [area u16, id] -> SCH
// 40/3   actualizeListOfSchedulesInRegArea             [area u16] + ids... -> -
// 40/4   actualizeAllSchedulesInRegArea                [area u16] + list SCH -> -
// 40/5   actualizeLuxRequestsSchedules                 [area u16] + list SCH -> -
// 40/6   actualizePercLevelSchedules                   same -> -
// 40/7   actualizeCompensationsSchedules               same -> -
// 41/1   getListOfTwoStateCompensationsIds             [area u16] -> ids...
// 41/2   get two-state comp                            [area u16, id] -> SCH
// 41/3   setTwoStateCompensation                       [area u16] + SCH -> -
// 41/4   removeTwoStateCompensation                    [area u16, id] -> -
// 41/5   actualizeAllTwoStateCompInRegArea             [area u16] + list SCH -> -
//
// Live blocks (generated by the controller):
// STATE: [state (StateKDR04), server link (0 connected, 1 not connected, 2 no server), restart monitoring bool]
// RMON: [state (StateRegrouping), running bool, id u16, remainingTime u16, totalCountOfPackets,
//   countOfCommands, countOfProcessedPackets, packetState (StatePacket), timeoutsCounter,
//   timeoutTimer, countOfFailedRegroupingExecution, timeToNextRegroupingExecutionCheck, n, n x
//   restCountOfCommandsInPanterBuffers]
// ACTMON: [isActualizationRunning bool, actualizationIntervalTimer u16, actualizationType,
//   actualizationProgress, actualizationCategory]
// COUNTS: [panters, panterGroups, sensors, sensorGroups, dimmingSections, regulationAreas,
//   lightSources] (counted from what is stored)
// ADV (panter / sensor / MPS4 / MDI8 advanced): [timeoutsCounter u16, illegalFunction,
//   illegalDataAddress, illegalDataValue, slaveDeviceFail, crcIncorrect, coolingTimer u16,
//   reconnectionTimer u16]
// AINLIVE: [state (StateAnalogIn), rawValue u16, calValue u16, avgCalValue u16]
// PANTERLIVE: [state (StatePanter), busState, modbusError, isTemporaryDisabledInGroup bool,
//   consumption u32 (tenths kWh), temperature, str swVersion]
// GOPLIVE: [state (StateGoP), busState, consumptionTotal u32, actualCountOfBadUnits]
// SENSORLIVE: [state (StateSIO02), busState, modbusError, isTemporaryDisabledInGroup bool,
//   rawValue u16, luxValueActual u16, luxValueAverage u16]
// GOSLIVE: [state (StateGoSS), busState, avgMeasuredValue u16, actualCountOfBadUnits]
// MPS4LIVE: [state (StateMPS4Module), busState, modbusError, isTemporaryDisabled bool, inputValues
//   4xu16, outputValues 4xu16]
// MDI8LIVE: [state (StateMDI8Module), busState, modbusError, isTemporaryDisabled bool, dinValues
//   bitmask u8 (bit i = DIN i+1)]
// AREALIVE: [state (RegulationArea.StateRegArea byte)]
// AMON: 6 x u16 (modbusRefresh, panterPreheating, repeatDimmingInterval, dimmingInterval,
//   saveEnergyModeUPS, activationDigOut timers)
// SECLIVE: [state (StateDimmingSection), actLevel, anInRRIRequestState, anInRRIActValueState]
// SMON: 5 x u16 (panterPreheating, preheating, repeat, requestError, activationDigOut timers)
// GRPLIVE: [state (StateGroup), level, actCompensation i8, repeatDimmingTimer u16,
//   holdOnAfterDigInOffTimer u16, preheatingTimer u16, isOccupiedLevelActive bool]

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Requests and answers of the KDR04 controller over SSSP (numbering and payloads: above).
    /// The partial files are split by domain: .2 modes and manual control, .3 KDR04 settings,
    /// .4 light sources and I/O, .5 panters and sensors, .6 MPS4 and MDI8 modules,
    /// .7 regulation areas, .8 loading of all settings.
    /// </summary>
    public static partial class SSSPcomFunctions
    {
        /// <summary>
        /// The state as ManualDimming's RegulationForm names it (SSSPcomFunctions.StateKDR04.Start
        /// ...). It converts both ways to KDR04ProgrammerLib.StateKDR04; the members are byte
        /// constants so that they can stand in case labels of a switch on this type.
        /// </summary>
        public struct StateKDR04
        {
            public const byte Start = (byte)KDR04ProgrammerLib.StateKDR04.Start;
            public const byte Auto = (byte)KDR04ProgrammerLib.StateKDR04.Auto;
            public const byte Config = (byte)KDR04ProgrammerLib.StateKDR04.Config;
            public const byte Control = (byte)KDR04ProgrammerLib.StateKDR04.Control;
            public const byte None = (byte)KDR04ProgrammerLib.StateKDR04.None;

            private byte value;

            public static implicit operator StateKDR04(byte state)
            {
                StateKDR04 s;
                s.value = state;
                return s;
            }

            public static implicit operator StateKDR04(KDR04ProgrammerLib.StateKDR04 state)
            {
                return (byte)state;
            }

            public static implicit operator byte(StateKDR04 state)
            {
                return state.value;
            }

            public static implicit operator KDR04ProgrammerLib.StateKDR04(StateKDR04 state)
            {
                return (KDR04ProgrammerLib.StateKDR04)state.value;
            }
        }

        /// <summary>
        /// Sends one request and returns the payload of its answer. An answer with another category
        /// is an error: code 1 (wrong mode) gives "NOT ACTIVE CONFIG MODE", anything else the
        /// generic text. Socket exceptions pass as they are.
        /// </summary>
        private static byte[] request(SSSP sssp, int category, int command, byte[] data)
        {
            sssp.Category = category;
            sssp.Command = command;
            sssp.Data = data;
            sssp.DataWrite();
            sssp.DataRead();
            if (sssp.Category == category)
            {
                return sssp.Data;
            }
            else if (sssp.Command == 0x94 && sssp.Data.Length != 0 && sssp.Data[0] == 1)
            {
                throw new Exception("NOT ACTIVE CONFIG MODE");
            }
            else
            {
                throw new Exception("Error.\nCategory and command sent: " + category + "," + command + ".\nCategory and command received: " + sssp.Category + "," + sssp.Command + ".");
            }
        }

        private static byte[] request(SSSP sssp, int category, int command)
        {
            return request(sssp, category, command, new byte[0]);
        }

        public static bool TestConnection(string ipAddress, int Port, int timeoutInMiliseconds)
        {
            try
            {
                var tcpClientInTime = new TcpClientWithTimeout(ipAddress, Port, timeoutInMiliseconds);
                var tcpClient = tcpClientInTime.Connect();
                try
                {
                    tcpClient.Close();
                }
                catch { }
                return true;
            }
            catch (Exception)
            {
                // Any failure to connect within the timeout counts as false, after a 300 ms pause.
                Thread.Sleep(300);
                return false;
            }
        }

        public static void closeConnection(TcpClient tcpClient)
        {
            try
            {
                // Linger on with zero seconds makes Close reset the connection at once.
                tcpClient.Client.LingerState = new LingerOption(true, 0);
            }
            catch { }
            try
            {
                tcpClient.Close();
            }
            catch { }
            Thread.Sleep(100);
        }

        /// <summary>
        /// Bit i of the value goes to entry i (0 or 1); 0x05 gives 1,0,1,0,0,0,0,0.
        /// </summary>
        public static byte[] getBoolByteArrayFromByte(byte value)
        {
            byte[] bits = new byte[8];
            for (int i = 0; i < 8; i++)
            {
                bits[i] = (byte)((value >> i) & 1);
            }
            return bits;
        }

        #region byte helpers

        public static byte[] Combine(byte[] first, byte[] second)
        {
            byte[] ret = new byte[first.Length + second.Length];
            Buffer.BlockCopy(first, 0, ret, 0, first.Length);
            Buffer.BlockCopy(second, 0, ret, first.Length, second.Length);
            return ret;
        }

        public static byte[] getBytes(UInt16 intValue)
        {
            // Returns two bytes, high byte first, on any platform; 0x0102 gives 01 02.
            byte[] temp = BitConverter.GetBytes(intValue);
            if (BitConverter.IsLittleEndian) Array.Reverse(temp);
            return temp;
        }

        public static byte[] getBytes(UInt32 intValue)
        {
            // Only the low three bytes are kept, big-endian; 0x00123456 gives 12 34 56.
            byte[] temp = BitConverter.GetBytes(intValue);
            if (BitConverter.IsLittleEndian) Array.Reverse(temp);
            return new byte[] { temp[1], temp[2], temp[3] };
        }

        public static UInt16 getUShortFromTwoBytes(byte highByte, byte lowByte)
        {
            if (BitConverter.IsLittleEndian)
                return BitConverter.ToUInt16(new byte[] { lowByte, highByte }, 0);
            else
                return BitConverter.ToUInt16(new byte[] { highByte, lowByte }, 0);
        }

        public static UInt32 getUInt32FromFourBytes(byte highByte, byte middleByteH, byte middleByteL, byte lowByte)
        {
            if (BitConverter.IsLittleEndian)
                return BitConverter.ToUInt32(new byte[] { lowByte, middleByteL, middleByteH, highByte }, 0);
            else
                return BitConverter.ToUInt32(new byte[] { highByte, middleByteH, middleByteL, lowByte }, 0);
        }

        public static UInt32 getUInt32FromThreeBytes(byte highByte, byte middleByte, byte lowByte)
        {
            if (BitConverter.IsLittleEndian)
                return BitConverter.ToUInt32(new byte[] { lowByte, middleByte, highByte, 0 }, 0);
            else
                return BitConverter.ToUInt32(new byte[] { 0, highByte, middleByte, lowByte }, 0);
        }

        // u32 and i32 in four bytes (getBytes(UInt32) above gives three).
        private static byte[] getFourBytes(UInt32 value)
        {
            return Combine(getBytes((UInt16)(value >> 16)), getBytes((UInt16)value));
        }

        private static UInt32 getUInt32(byte[] data, ref int i)
        {
            i += 4;
            return getUInt32FromFourBytes(data[i - 4], data[i - 3], data[i - 2], data[i - 1]);
        }

        private static UInt16 getUShort(byte[] data, ref int i)
        {
            i += 2;
            return getUShortFromTwoBytes(data[i - 2], data[i - 1]);
        }

        // str = [dlzka] + UTF-8, najviac 255 bajtov; null ide ako prazdny text.
        private static byte[] getBytes(string text)
        {
            byte[] utf8 = Encoding.UTF8.GetBytes(text ?? "");
            int length = Math.Min(utf8.Length, 255);
            byte[] ret = new byte[length + 1];
            ret[0] = (byte)length;
            Buffer.BlockCopy(utf8, 0, ret, 1, length);
            return ret;
        }

        private static string getString(byte[] data, ref int i)
        {
            int length = data[i];
            i += 1 + length;
            return Encoding.UTF8.GetString(data, i - length, length);
        }

        // DT = [rok u16, mesiac, den, hodina, minuta, sekunda]
        private static byte[] getBytes(DateTime dt)
        {
            return Combine(getBytes((UInt16)dt.Year), new byte[] { (byte)dt.Month, (byte)dt.Day, (byte)dt.Hour, (byte)dt.Minute, (byte)dt.Second });
        }

        private static DateTime getDateTime(byte[] data, ref int i)
        {
            i += 7;
            return new DateTime(getUShortFromTwoBytes(data[i - 7], data[i - 6]), data[i - 5], data[i - 4], data[i - 3], data[i - 2], data[i - 1]);
        }

        // date = [rok u16, mesiac, den]
        private static byte[] getDateBytes(DateTime date)
        {
            return Combine(getBytes((UInt16)date.Year), new byte[] { (byte)date.Month, (byte)date.Day });
        }

        private static DateTime getDate(byte[] data, ref int i)
        {
            i += 4;
            return new DateTime(getUShortFromTwoBytes(data[i - 4], data[i - 3]), data[i - 2], data[i - 1]);
        }

        // Zoznam bajtov v zazname = [pocet] + bajty.
        private static byte[] getBytes(List<byte> list)
        {
            List<byte> ret = new List<byte>();
            ret.Add((byte)list.Count);
            ret.AddRange(list);
            return ret.ToArray();
        }

        private static List<byte> getByteList(byte[] data, ref int i)
        {
            int count = data[i];
            i += 1 + count;
            return new List<byte>(new ArraySegment<byte>(data, i - count, count));
        }

        // list REC = [pocet] + pocet x ([dlzka u16] + zaznam)
        private static byte[] getBytesForRecords(List<byte[]> records)
        {
            List<byte> ret = new List<byte>();
            ret.Add((byte)records.Count);
            foreach (byte[] record in records)
            {
                ret.AddRange(getBytes((UInt16)record.Length));
                ret.AddRange(record);
            }
            return ret.ToArray();
        }

        private static byte[] getBytes(bool value)
        {
            return new byte[] { (byte)(value ? 1 : 0) };
        }

        #endregion
    }
}
