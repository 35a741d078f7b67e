/*
 * Reads and writes the KDR04 controller's own settings through request(sssp, 30, command). For
 * commands 1 to 12, an odd number reads a block into the KDR04 model and the next even number
 * sends back the writable part of that block in the same field order. Commands 13 to 15 set DST
 * and the clock or read the clock, and commands 20 and 21 fill the monitoring data. Readers walk
 * the reply with a running index i that the get helpers advance, and they read optional tail
 * blocks only when the reply is long enough. loadKDR04ConfigSettingsAndCheckCompatibility runs
 * first, because later steps compare the versions it stores.
 */
using System;
using System.Collections.Generic;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Settings of the KDR04 itself: configuration, KML, regrouping, RS485, MDI8 bus, measuring,
    /// DST and clock, monitoring of the actualization (category 30). A block the device never
    /// received comes back empty and leaves the model's values as they are.
    /// </summary>
    public static partial class SSSPcomFunctions
    {
        /// <summary>
        /// Stores the version (and the configuration) in settings.KDR04, then throws
        /// "Not compatibile" if this program does not support the version.
        /// </summary>
        public static void loadKDR04ConfigSettingsAndCheckCompatibility(Settings settings, SSSP sssp)
        {
            // Reply layout: version, subversion, DST flag, then the optional KCFG block. A reply
            // of three bytes leaves the KCFG values in kdr04 as they are.
            byte[] data = request(sssp, 30, 1);
            KDR04 kdr04 = settings.KDR04;
            kdr04.VersionKDR04 = data[0];
            kdr04.SubVersionKDR04 = data[1];
            kdr04.IsEnableDST = data[2] != 0;
            // The KCFG fields come in the same order that setKDR04ConfigSettings sends them: two
            // single bytes, then three u16 intervals.
            if (data.Length > 3)
            {
                int i = 3;
                kdr04.StartTime = data[i++];
                kdr04.ActualizationInterval = data[i++];
                kdr04.ServerOutputsSendingInterval = getUShort(data, ref i);
                kdr04.ConsumptionSendingInterval = getUShort(data, ref i);
                kdr04.ConsumptionReadingnterval = getUShort(data, ref i);
            }
            // The check runs after storing, so settings.KDR04 holds the reported version even when
            // the exception is thrown.
            if (!Constants.checkVersionCompatibility(kdr04.VersionKDR04, kdr04.SubVersionKDR04))
            {
                throw new Exception("Not compatibile");
            }
        }

        // KCFG
        public static void setKDR04ConfigSettings(SSSP sssp, KDR04 kdr04)
        {
            // The versions and the DST flag are not sent here; DST goes out through setDST.
            List<byte> data = new List<byte>();
            data.Add(kdr04.StartTime);
            data.Add(kdr04.ActualizationInterval);
            data.AddRange(getBytes(kdr04.ServerOutputsSendingInterval));
            data.AddRange(getBytes(kdr04.ConsumptionSendingInterval));
            data.AddRange(getBytes(kdr04.ConsumptionReadingnterval));
            request(sssp, 30, 2, data.ToArray());
        }

        public static void getKMLConfigSettings(SSSP sssp, KDR04 kdr04)
        {
            // The reply starts with the KML version and subversion. The rest is read only when the
            // reply is longer than those two bytes.
            byte[] data = request(sssp, 30, 3);
            kdr04.VersionKML = data[0];
            kdr04.SubVersionKML = data[1];
            if (data.Length > 2)
            {
                int i = 2;
                kdr04.Id = getUShort(data, ref i);
                // A new array is allocated on each read, so an array taken earlier from
                // MacAddressLAN2 keeps its old bytes.
                kdr04.MacAddressLAN2 = new byte[6];
                Array.Copy(data, i, kdr04.MacAddressLAN2, 0, 6);
                // Array.Copy does not move i, so the six MAC bytes are skipped by hand before the
                // next u16 is read.
                i += 6;
                kdr04.ServerSyncInterval = getUShort(data, ref i);
                kdr04.ServerCommTimeout = getUShort(data, ref i);
            }
        }

        // KML (the versions are the device's own, they are not sent)
        public static void setKMLConfigSettings(SSSP sssp, KDR04 kdr04)
        {
            // The order matches the reply of command 3 after its two version bytes. MacAddressLAN2
            // is expected to hold the six bytes that getKMLConfigSettings reads.
            List<byte> data = new List<byte>();
            data.AddRange(getBytes(kdr04.Id));
            data.AddRange(kdr04.MacAddressLAN2);
            data.AddRange(getBytes(kdr04.ServerSyncInterval));
            data.AddRange(getBytes(kdr04.ServerCommTimeout));
            request(sssp, 30, 4, data.ToArray());
        }

        /// <summary>
        /// Fills the regrouping settings and KDR04.RegroupingMonitoring (RMON + REGR).
        /// </summary>
        public static void getKDR04RegroupingSettings(SSSP sssp, KDR04 kdr04)
        {
            // The reply always starts with the RMON monitoring block and may end with the four
            // REGR bytes.
            byte[] data = request(sssp, 30, 5);
            // The object is created only once, so later reads update the same RegroupingMonitoring
            // instance.
            if (kdr04.RegroupingMonitoring == null) kdr04.RegroupingMonitoring = new RegroupingMonitoring();
            RegroupingMonitoring rm = kdr04.RegroupingMonitoring;
            int i = 0;
            rm.State = (StateRegrouping)data[i++];
            rm.Running = data[i++] != 0;
            rm.ID = getUShort(data, ref i);
            rm.ReminingTime = getUShort(data, ref i);
            rm.TotalCountOfPackets = data[i++];
            rm.CountOfCommands = data[i++];
            rm.CountOfProcessedPackets = data[i++];
            rm.PacketState = (StatePacket)data[i++];
            rm.TimoutsCounterForPacketReceiving = data[i++];
            rm.TimoutTimerForPacketReceiving = data[i++];
            rm.CountOfFailedRegroupingExecution = data[i++];
            rm.TimeToNextRegroupingExecutionCheck = data[i++];
            // The list has variable length, and getByteList leaves i after it, so the offset of
            // the REGR tail depends on how many entries the list has.
            rm.RestCountOfCommandsInPanterBuffers = getByteList(data, ref i);
            // REGR
            if (data.Length > i)
            {
                // These are the four REGR bytes, in the same order that
                // setKDR04RegroupinggSettings sends them.
                kdr04.RegroupingLevel = data[i++];
                kdr04.CountOfCommandsInOneSequence = data[i++];
                kdr04.PauseBetweenCommandsInOneSequence = data[i++];
                kdr04.ThreeWordCommandTime = data[i++];
            }
        }

        // REGR
        public static void setKDR04RegroupinggSettings(SSSP sssp, KDR04 kdr04)
        {
            // Only REGR is sent; the RMON values are device state and are only read.
            request(sssp, 30, 6, new byte[] { kdr04.RegroupingLevel, kdr04.CountOfCommandsInOneSequence,
                kdr04.PauseBetweenCommandsInOneSequence, kdr04.ThreeWordCommandTime });
        }

        private static void getRS485Settings(SSSP sssp, KDR04 kdr04)
        {
            // An empty reply leaves Rs485Settings unchanged. Otherwise the three bytes are the
            // communication intervals for SIO02, MPS4 and MDI8, in the order that setRS485Settings
            // sends them.
            byte[] data = request(sssp, 30, 7);
            if (data.Length > 0)
            {
                kdr04.Rs485Settings = new RS485Settings(data[0], data[1], data[2]);
            }
        }

        // RS485
        public static void setRS485Settings(SSSP sssp, KDR04 kdr04)
        {
            request(sssp, 30, 8, new byte[] { kdr04.Rs485Settings.CommIntervalForSIO02, kdr04.Rs485Settings.CommIntervalForMPS4,
                kdr04.Rs485Settings.CommIntervalForMDI8 });
        }

        private static void getMDI8ModulesSettings(SSSP sssp, KDR04 kdr04)
        {
            byte[] data = request(sssp, 30, 9);
            if (data.Length > 0)
            {
                // The first two bytes form the reconnection time and the third is the maximum
                // count of timeouts, the same layout that setMDI8ModulesSettings sends.
                kdr04.Mdi8ModulesSetting = new MDI8ModulesSettings(getUShortFromTwoBytes(data[0], data[1]), data[2]);
            }
        }

        // MDI8SET
        public static void setMDI8ModulesSettings(SSSP sssp, MDI8ModulesSettings mdi8ModulesSettings)
        {
            request(sssp, 30, 10, Combine(getBytes(mdi8ModulesSettings.TimeForReconnection), new byte[] { mdi8ModulesSettings.MaxCountOfTimeouts }));
        }

        // MEAS = [zapnuty, impulzy na kWh u16, elektromer v desatinach kWh u32]
        public static void getMeasuringConfigSettings(SSSP sssp, KDR04 kdr04)
        {
            byte[] data = request(sssp, 30, 11);
            if (data.Length > 0)
            {
                // The index starts at 1 because byte 0, the enable flag, is read directly.
                int i = 1;
                kdr04.IsEnableElectricityMeter = data[0] != 0;
                kdr04.ImpulseConstantPerKWh = getUShort(data, ref i);
                // The meter arrives in tenths of a kWh, so a raw value of 12345 becomes 1234.5
                // kWh.
                kdr04.ElectricityMeter = getUInt32(data, ref i) / 10m;
            }
        }

        public static void setMeasuringConfigSettings(SSSP sssp, KDR04 kdr04)
        {
            List<byte> data = new List<byte>();
            data.AddRange(getBytes(kdr04.IsEnableElectricityMeter));
            data.AddRange(getBytes(kdr04.ImpulseConstantPerKWh));
            // This is the reverse conversion: 1234.56 kWh times 10 is 12345.6, which rounds to
            // 12346, so any digit beyond the tenths is lost.
            data.AddRange(getFourBytes((UInt32)Math.Round(kdr04.ElectricityMeter * 10)));
            request(sssp, 30, 12, data.ToArray());
        }

        /// <summary>
        /// Sends the DST flag of kdr04 together with the device's date and time.
        /// </summary>
        public static void setDST(SSSP sssp, KDR04 kdr04, DateTime dateTime)
        {
            // The DST flag is followed by the same date-time bytes that setDateTime sends alone.
            request(sssp, 30, 13, Combine(getBytes(kdr04.IsEnableDST), getBytes(dateTime)));
        }

        public static DateTime getDateTime(SSSP sssp)
        {
            int i = 0;
            // The reply is only the date-time, parsed from index 0.
            return getDateTime(request(sssp, 30, 14), ref i);
        }

        public static void setDateTime(SSSP sssp, DateTime dateTime)
        {
            request(sssp, 30, 15, getBytes(dateTime));
        }

        public static void getActualizationMonitoringData(SSSP sssp, KDR04 kdr04)
        {
            byte[] data = request(sssp, 30, 20);
            if (kdr04.AdvancedMonitoringData == null) kdr04.AdvancedMonitoringData = new KDR04AdvancedMonitoringData();
            KDR04AdvancedMonitoringData amd = kdr04.AdvancedMonitoringData;
            // Byte 0 is the running flag, read directly. The u16 timer and the three single-byte
            // states follow it.
            int i = 1;
            amd.IsActualizationRunning = data[0] != 0;
            amd.ActualizationIntervalTimer = getUShort(data, ref i);
            amd.ActualizationType = (StateActualizationType)data[i++];
            amd.ActualizationProgress = (StateActualizationProgress)data[i++];
            amd.ActualizationCategory = data[i++];
        }

        public static void getKDR04DataCounts(SSSP sssp, KDR04 kdr04)
        {
            // There are seven counts of one byte each, in a fixed order, so each count is at most
            // 255.
            byte[] data = request(sssp, 30, 21);
            if (kdr04.AdvancedMonitoringData == null) kdr04.AdvancedMonitoringData = new KDR04AdvancedMonitoringData();
            KDR04AdvancedMonitoringData amd = kdr04.AdvancedMonitoringData;
            amd.CountOfPanters = data[0];
            amd.CountOfPantersGroups = data[1];
            amd.CountOfSensors = data[2];
            amd.CountOfSensorsGroups = data[3];
            amd.CountOfDimmingSections = data[4];
            amd.CountOfRegulationAreas = data[5];
            amd.CountOfLightSources = data[6];
        }
    }
}
