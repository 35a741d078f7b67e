using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using ControllerStandIn;
using KDR04ProgrammerLib;
using Xunit;

namespace KDR04.Tests
{
    /// <summary>
    /// SSSPcomFunctions against the controller stand-in on a free loopback port, one test per
    /// family of calls.
    /// </summary>
    public class SSSPcomFunctionsTests : IDisposable
    {
        const Language L = Language.English;
        /// <summary>
        /// Stays null until start runs, either called directly or lazily from connect;
        /// ErrorsCallersRelyOn replaces it with a second instance.
        /// </summary>
        KDR04StandIn standIn;
        readonly List<TcpClient> clients = new List<TcpClient>();

        void start(byte major, byte minor)
        {
            standIn = new KDR04StandIn(IPAddress.Loopback, 0, 0);
            standIn.VersionMajor = major;
            standIn.VersionMinor = minor;
            standIn.Start();
            Constants.PORT = standIn.TcpPort;
        }

        SSSP connect()
        {
            // The default version, major 1 and minor 36, is what
            // KDR04KmlRegroupingRS485MeasuringDstAndDateTime later reads back as VersionKDR04 and
            // SubVersionKDR04.
            if (standIn == null) start(1, 36);
            TcpClient client = new TcpClient();
            client.Connect("127.0.0.1", Constants.PORT);
            clients.Add(client);
            return new SSSP(client.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);
        }

        // The device starts in Start and goes to Auto after a second.
        SSSP connectInAuto()
        {
            SSSP sssp = connect();
            // At most 40 polls of 100 ms, about four seconds, for the device to leave Start. The
            // assert then fails the test if it is still not in Auto.
            for (int i = 0; i < 40 && SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.Start; i++) Thread.Sleep(100);
            Assert.Equal(StateKDR04.Auto, SSSPcomFunctions.getKDR04State(sssp));
            return sssp;
        }

        SSSP connectInConfig()
        {
            SSSP sssp = connectInAuto();
            // Config mode is entered with the library's default duration; the write calls in the
            // tests need it.
            SSSPcomFunctions.activateConfigMode(L, sssp, Constants.defaultTimeInConfigMode);
            Assert.Equal(StateKDR04.ConfigMode, SSSPcomFunctions.getKDR04State(sssp));
            return sssp;
        }

        public void Dispose()
        {
            foreach (TcpClient client in clients) SSSPcomFunctions.closeConnection(client);
            if (standIn != null) standIn.Stop();
        }

        [Fact]
        public void StateAndModes()
        {
            SSSP sssp = connect();
            // A second connection, kept idle, lets the test see how another client observes the
            // restart caused by saving on the first.
            SSSP other = connectInAuto();
            byte server;
            bool restart;
            // ManualDimming's nested type: assignment, comparison and switch.
            SSSPcomFunctions.StateKDR04 state = SSSPcomFunctions.getKDR04State(sssp, out server, out restart);
            Assert.True(state == SSSPcomFunctions.StateKDR04.Auto);
            switch (state)
            {
                case SSSPcomFunctions.StateKDR04.Auto: break;
                default: Assert.Fail("not Auto"); break;
            }
            Assert.Equal(2, server);
            Assert.False(restart);

            // Config mode is held for 5 here, not the default, since the test leaves it by saving.
            SSSPcomFunctions.activateConfigMode(L, sssp, 5);
            Assert.Equal(StateKDR04.CONFIG_MODE, SSSPcomFunctions.getKDR04State(sssp, out server));
            RegulationArea ra = new RegulationArea();
            ra.Id = 1;
            // Area 1 is the only area, so the later broadcast to area 7 targets an area that does
            // not exist.
            SSSPcomFunctions.setRegulationArea(sssp, ra, true);
            SSSPcomFunctions.saveSettingsToEEPROMandActivateAutomaticMode(sssp);
            // The connection that saved sees no restart flag, while the idle one sees it set on
            // its first query and cleared on its second.
            Assert.Equal(StateKDR04.Auto, SSSPcomFunctions.getKDR04State(sssp, out server, out restart));
            Assert.False(restart);
            SSSPcomFunctions.getKDR04State(other, out server, out restart);
            Assert.True(restart);
            SSSPcomFunctions.getKDR04State(other, out server, out restart);
            Assert.False(restart);

            SSSPcomFunctions.activateControlMode(L, sssp, 5);
            Assert.Equal(StateKDR04.ControlMode, SSSPcomFunctions.getKDR04State(sssp));
            SSSPcomFunctions.setLevelForBroadcast(sssp, 1, 40);
            SSSPcomFunctions.setLevelForGroup(sssp, 1, 3, 50);
            SSSPcomFunctions.setLevelForLampID(sssp, 1, 300, 60);
            Assert.Equal((byte)40, standIn.GetHeldLevel(1));
            Assert.Equal((byte)50, standIn.GetHeldGroupLevel(1, 3));
            Assert.Equal((byte)60, standIn.GetHeldLampLevel(1, 300));
            // In control mode an unknown area is rejected with this exact message text, which
            // callers can show to the user.
            Exception ex = Assert.Throws<Exception>(() => SSSPcomFunctions.setLevelForBroadcast(sssp, 7, 40));
            Assert.Equal("Nie je možné odoslať regulačný príkaz pre neexistujúcu oblasť.", ex.Message);
            SSSPcomFunctions.activateAutomaticMode(sssp);
            Assert.Equal(StateKDR04.Auto, SSSPcomFunctions.getKDR04State(sssp));
            // The same broadcast to an existing area, sent after the return to automatic mode,
            // fails with the message for an inactive control mode instead.
            ex = Assert.Throws<Exception>(() => SSSPcomFunctions.setLevelForBroadcast(sssp, 1, 40));
            Assert.Equal("Nie je možné odoslať regulačný príkaz, lebo nie je aktívny režim manuálnej regulácie.", ex.Message);
            // This overload takes the area id and a flag instead of the language and a duration.
            SSSPcomFunctions.activateControlMode(sssp, 1, true);
            Assert.Equal(StateKDR04.Control, SSSPcomFunctions.getKDR04State(sssp));
            Assert.Equal(new ushort[] { 1 }, SSSPcomFunctions.getListOfRegulationAreasIds(sssp));
            SSSPcomFunctions.activateAutomaticMode(sssp);

            SSSPcomFunctions.restartRegrouping(sssp);
            KDR04ProgrammerLib.KDR04 kdr04 = new KDR04ProgrammerLib.KDR04();
            // Nulled so that the assertions prove getKDR04RegroupingSettings creates the
            // monitoring object, not just updates one.
            kdr04.RegroupingMonitoring = null;
            // Waits 1.5 s after requesting the restart before the regrouping state is read.
            Thread.Sleep(1500);
            SSSPcomFunctions.getKDR04RegroupingSettings(sssp, kdr04);
            Assert.Equal(StateRegrouping.RUNNING, kdr04.RegroupingMonitoring.State);
            Assert.True(kdr04.RegroupingMonitoring.Running);

            SSSPcomFunctions.activateConfigMode(L, sssp, 5);
            // Resetting to defaults removes the saved area, so the area list comes back empty.
            SSSPcomFunctions.resetSettingsToDefault(sssp);
            Assert.Empty(SSSPcomFunctions.getListOfRegulationAreasIds(sssp));
            SSSPcomFunctions.clearEEPROM(sssp);
            Assert.Equal(StateKDR04.start, SSSPcomFunctions.getKDR04State(sssp));
        }

        [Fact]
        public void KDR04KmlRegroupingRS485MeasuringDstAndDateTime()
        {
            SSSP sssp = connectInConfig();
            Settings written = new Settings();
            KDR04ProgrammerLib.KDR04 k = written.KDR04;
            // setKDR04 fills every configuration field with values other than the defaults, so a
            // field the device drops shows up in the comparison.
            setKDR04(k);
            SSSPcomFunctions.setKMLConfigSettings(sssp, k);
            SSSPcomFunctions.setKDR04ConfigSettings(sssp, k);
            SSSPcomFunctions.setKDR04RegroupinggSettings(sssp, k);
            SSSPcomFunctions.setMDI8ModulesSettings(sssp, k.Mdi8ModulesSetting);
            SSSPcomFunctions.setRS485Settings(sssp, k);
            // The measuring fields are set only after the earlier writes; they are sent with
            // setMeasuringConfigSettings and nothing else.
            k.IsEnableElectricityMeter = true;
            k.ImpulseConstantPerKWh = 1000;
            k.ElectricityMeter = 1234.5m;
            SSSPcomFunctions.setMeasuringConfigSettings(sssp, k);
            k.IsEnableDST = true;
            SSSPcomFunctions.setDST(sssp, k, new DateTime(2030, 6, 1, 12, 0, 0));
            // The device clock keeps running after it is set, so the read-back time is accepted
            // within a five-second window.
            Assert.InRange(SSSPcomFunctions.getDateTime(sssp), new DateTime(2030, 6, 1, 12, 0, 0), new DateTime(2030, 6, 1, 12, 0, 5));
            SSSPcomFunctions.setDateTime(sssp, new DateTime(2031, 2, 3, 4, 5, 6));
            Assert.InRange(SSSPcomFunctions.getDateTime(sssp), new DateTime(2031, 2, 3, 4, 5, 6), new DateTime(2031, 2, 3, 4, 5, 11));

            Settings read = new Settings();
            // This call fills the version fields in read; loadAllSettings then fills everything
            // else.
            SSSPcomFunctions.loadKDR04ConfigSettingsAndCheckCompatibility(read, sssp);
            SSSPcomFunctions.loadAllSettings(L, read, sssp, L);
            KDR04ProgrammerLib.KDR04 r = read.KDR04;
            Assert.Equal(1, r.VersionKDR04);
            Assert.Equal(36, r.SubVersionKDR04);
            Assert.Equal(1, r.VersionKML);
            Assert.True(r.IsEnableDST);
            Assert.True(r.IsEnableElectricityMeter);
            Assert.Equal(1000, r.ImpulseConstantPerKWh);
            // The meter value may have grown since it was written, so it is checked as a range and
            // then copied from k before the full comparison.
            Assert.InRange(r.ElectricityMeter, 1234.5m, 1240m);
            k.VersionKDR04 = 1;
            k.SubVersionKDR04 = 36;
            k.VersionKML = 1;
            r.ElectricityMeter = k.ElectricityMeter;
            Assert.Equal(fields(k), fields(r));

            // Nulled so that the next two calls must create the monitoring data themselves.
            r.AdvancedMonitoringData = null;
            SSSPcomFunctions.getActualizationMonitoringData(sssp, r);
            SSSPcomFunctions.getKDR04DataCounts(sssp, r);
            Assert.False(r.AdvancedMonitoringData.IsActualizationRunning);
            Assert.Equal(0, r.AdvancedMonitoringData.CountOfRegulationAreas);
        }

        [Fact]
        public void LightSources()
        {
            SSSP sssp = connectInConfig();
            Settings written = new Settings();
            written.LightSources.Add(new LightSource(1, "T5 49W", 3, 60, false, true));
            written.LightSources.Add(new LightSource(9, "Sodíková výbojka", 10, 0, true, false));
            // The preheating time is set after the light source is added, on the object
            // getLightSource returns from the list.
            written.getLightSource(9).PreheatingTime = 900;
            SSSPcomFunctions.setAllLightSources(sssp, written);
            LightSource led = new LightSource(253, "LED_1% nový", 2, 5, false, true);
            SSSPcomFunctions.setLightSource(sssp, led);
            // After sending the LED source with id 253 to the device, written is updated the same
            // way, so both lists hold the changed default.
            written.actualizeDefaultLightSource(led);
            // Light source 20 is added and then removed again, so a correct removal leaves the
            // read-back list equal to written, which never had it.
            SSSPcomFunctions.setLightSource(sssp, new LightSource(20, "zmazať", 1, 1, true, true));
            SSSPcomFunctions.removeLightSource(sssp, 20);

            Settings read = new Settings();
            SSSPcomFunctions.loadAllSettings(L, read, sssp, L);
            Assert.Equal(fields(written.LightSources), fields(read.LightSources));
        }

        [Fact]
        public void InputsOutputsRRIAndDigIOI()
        {
            SSSP sssp = connectInConfig();
            Settings written = new Settings();
            setInputsAndOutputs(written);
            SSSPcomFunctions.setAllInputsAndOutputsAndRRIAndDigIOI(sssp, written);
            // The input is addressed by id 3, which is AnalogInputs[2] in the list;
            // setInputsAndOutputs named that entry.
            AnalogInput ai = SSSPcomFunctions.getAnalogInput(sssp, 3);
            Assert.Equal("AIN 3 strecha", ai.Name);
            ai.CalValueTop = 555;
            SSSPcomFunctions.setAnalogInput(sssp, ai);
            // The change made through setAnalogInput is mirrored into written at the same list
            // index.
            written.AnalogInputs[2].CalValueTop = 555;

            Settings read = new Settings();
            SSSPcomFunctions.loadAllSettings(L, read, sssp, L);
            // VersionKML and the used flags for RRI and DigIOI are set by loading, so written gets
            // them the same way before the comparison.
            written.KDR04.VersionKML = 1;
            written.setRRItoUsedAfterLoadingDataFromKDR04();
            written.setDigIOItoUsedAfterLoadingDataFromKDR04();
            Assert.Equal(fields(written), fields(read));

            read.refreshAllAnalogInputsValues(sssp);
            read.refreshAllDigitalInputsAndOutputs(sssp);
            read.refreshAllServerInputsValues(sssp);
            read.refreshAllServerOutputValues(sssp);
            // The value and state arrays have 128 RRI entries and 256 DigIOI entries.
            Assert.Equal(128, SSSPcomFunctions.getRRIValuesArray(sssp).Length);
            Assert.Equal(256, SSSPcomFunctions.getDigIOIValuesArray(sssp).Length);
            Assert.Equal(128, SSSPcomFunctions.getRRIScheduleIDArray(sssp).Length);
            Assert.Equal(128, SSSPcomFunctions.getRRIScheduleEventIndexArray(sssp).Length);
            Assert.Equal(128, SSSPcomFunctions.getRRIStateArray(sssp).Length);
            Assert.Equal(256, SSSPcomFunctions.getDigIOIStateIDArray(sssp).Length);
            // The bits come out lowest first: 0x85 is binary 10000101, so bits 0 to 7 read 1, 0,
            // 1, 0, 0, 0, 0, 1.
            Assert.Equal(new byte[] { 1, 0, 1, 0, 0, 0, 0, 1 }, SSSPcomFunctions.getBoolByteArrayFromByte(0x85));
        }

        [Fact]
        public void PantersAndGroupsOfPanters()
        {
            SSSP sssp = connectInConfig();
            // With the last argument true, address 7 answers with state OK before it is
            // registered. With false, the same address throws.
            Assert.Equal(StatePanter.OK, SSSPcomFunctions.getPanterIIIUnit(L, sssp, 7, true).State);
            Assert.Throws<Exception>(() => SSSPcomFunctions.getPanterIIIUnit(L, sssp, 7, false));
            SSSPcomFunctions.addNewPanterIIIUnit(sssp, 7, 100);
            SSSPcomFunctions.addNewPanterIIIUnit(sssp, 8, 0);
            SSSPcomFunctions.addNewPanterIIIUnit(sssp, 9, 0);
            // Units 7, 8 and 9 are added and 9 is removed, so the list read after the refresh is
            // 7, 8.
            SSSPcomFunctions.removePanterIIIUnit(sssp, 9);
            SSSPcomFunctions.setPanterIIIConsumption(L, sssp, 8, 5000);
            SSSPcomFunctions.refreshAllPanterIIIUnits(sssp, L);
            Assert.Equal(new byte[] { 7, 8 }, SSSPcomFunctions.getListOfPanterIIIUnitsIds(sssp));
            Panter panter = SSSPcomFunctions.getPanterIIIUnit(L, sssp, 8, false);
            // The consumption of 5000 set here may rise on the device before it is read, so a
            // small range is accepted.
            Assert.InRange(panter.Consumption, 5000u, 5010u);
            Assert.Equal("1.0", panter.SwVersion);
            panter.AdvancedData = null;
            SSSPcomFunctions.getPanterIIIAdvancedData(sssp, panter);
            Assert.NotNull(panter.AdvancedData);

            Settings written = new Settings();
            setPanters(written);
            // Group 5 is sent and removed again, so only group 1 from written remains on the
            // device.
            GroupOfPanters extra = new GroupOfPanters(5);
            SSSPcomFunctions.setGroupOfPantersIIIUnits(sssp, written.GroupsOfPanters[0]);
            SSSPcomFunctions.setGroupOfPantersIIIUnits(sssp, extra);
            SSSPcomFunctions.removeGroupOfPantersIIIUnits(sssp, 5);
            GroupOfPanters gop = SSSPcomFunctions.getGroupOfPantersIIIUnits(sssp, 1, written);
            Assert.Equal(StateGoP.OK, gop.State);
            // The group's units are resolved to objects in the given Settings. setPanters put unit
            // 8 first in the group, and unit 8 is written.Panters[1].
            Assert.Same(written.Panters[1], gop.Panters[0]);

            Settings read = new Settings();
            SSSPcomFunctions.loadAllSettings(L, read, sssp, L);
            Assert.Equal(fields(written.GroupsOfPanters), fields(read.GroupsOfPanters));
            Assert.Equal(fields(written.Panters), fields(read.Panters));
            // Loading keeps the same sharing: the group refers to the unit objects in
            // read.Panters, not to copies.
            Assert.Same(read.Panters[1], read.GroupsOfPanters[0].Panters[0]);
        }

        [Fact]
        public void SensorsWithCalibrationAndGroupsOfSensors()
        {
            SSSP sssp = connectInConfig();
            // With the last argument true, address 4 is answered before it is registered, with the
            // device's own top lux value of 800.
            SensorSIO02 probe = SSSPcomFunctions.getSIO02Sensor(L, sssp, 4, true);
            Assert.Equal(StateSIO02.CONNECTED_OK, probe.State);
            Assert.Equal(800, probe.LuxValueTop);
            SSSPcomFunctions.addNewSensorSIO02(sssp, 4);
            SSSPcomFunctions.addNewSensorSIO02(sssp, 6);
            SSSPcomFunctions.addNewSensorSIO02(sssp, 9);
            // Sensors 4, 6 and 9 are added and 9 is removed, which leaves the list 4, 6.
            SSSPcomFunctions.removeSensorSIO02(L, sssp, 9);
            SSSPcomFunctions.setSIO02SensorCalibrationBottomValues(sssp, 4, 111, 222f);
            SSSPcomFunctions.setSIO02SensorCalibrationTopValues(sssp, 4, (ushort)600, (ushort)950);
            SSSPcomFunctions.refreshAllSensorsSIO02(sssp);
            Assert.Equal(new byte[] { 4, 6 }, SSSPcomFunctions.getListOfSIO02SensorsIds(sssp));
            SensorSIO02 calibration = new SensorSIO02(4);
            SSSPcomFunctions.getSIO02SensorCalibrationValues(sssp, 4, calibration);
            // The bottom values, 111 and 222.0f, and the top values, 600 and 950, come back as
            // ushorts in the order raw bottom, lux bottom, raw top, lux top.
            Assert.Equal(new ushort[] { 111, 222, 600, 950 }, new ushort[] { calibration.RawValueBottom, calibration.LuxValueBottom, calibration.RawValueTop, calibration.LuxValueTop });
            SensorSIO02 sensor = SSSPcomFunctions.getSIO02Sensor(L, sssp, 4, false);
            Assert.Equal(950, sensor.LuxValueTop);
            sensor.AdvancedData = null;
            SSSPcomFunctions.getSensorSIO02AdvancedData(sssp, sensor);
            Assert.NotNull(sensor.AdvancedData);

            Settings written = new Settings();
            setSensors(written);
            // Group 7 is added and removed, and group 8 is added. The comparison below requires
            // group 8 to be gone after the actualize call, because written holds only group 2.
            SSSPcomFunctions.setGroupOfSensorsSIO02(sssp, new GroupOfSensorsSIO02(7));
            SSSPcomFunctions.removeGroupOfSensorsSIO02(sssp, 7);
            SSSPcomFunctions.setGroupOfSensorsSIO02(sssp, new GroupOfSensorsSIO02(8));
            SSSPcomFunctions.actualizeAllGroupsOfSensorsSIO02(sssp, written);
            GroupOfSensorsSIO02 gos = SSSPcomFunctions.getGroupOfSensorsSIO02(sssp, 2, written);
            Assert.Equal(StateGoSS.OK, gos.State);
            // As with panters, the group's sensors resolve to objects in written; sensor 4 is
            // written.SensorsSIO02[0].
            Assert.Same(written.SensorsSIO02[0], gos.Sensors[0]);

            Settings read = new Settings();
            SSSPcomFunctions.loadAllSettings(L, read, sssp, L);
            Assert.Equal(fields(written.GroupsOfSensorsSIO02), fields(read.GroupsOfSensorsSIO02));
            Assert.Equal(fields(written.SensorsSIO02), fields(read.SensorsSIO02));
        }

        [Fact]
        public void ModulesMPS4AndMDI8()
        {
            SSSP sssp = connectInConfig();
            // With the last argument true, modules that were never added answer with CONNECTED_OK.
            Assert.Equal(StateMPS4Module.CONNECTED_OK, SSSPcomFunctions.getMPS4Module(L, sssp, 2, true).State);
            Assert.Equal(StateMDI8Module.CONNECTED_OK, SSSPcomFunctions.getMDI8Module(L, sssp, 30, true).State);
            Settings written = new Settings();
            setModules(written);
            SSSPcomFunctions.addOrEditMPS4Module(sssp, new ModuleMPS4(3));
            // Module 3 is added and removed, so the only MPS4 module left is 9 from setModules.
            SSSPcomFunctions.removeMPS4Module(L, sssp, 3);
            SSSPcomFunctions.addOrEditMPS4Module(sssp, written.ModulesMPS4[0]);
            SSSPcomFunctions.setRRIForMPS4Module(sssp, written.ModulesMPS4[0]);
            SSSPcomFunctions.actualizeAllModulesMPS4(sssp, written);
            ModuleMPS4 mps4 = SSSPcomFunctions.getMPS4Module(L, sssp, 9, false);
            // 70 is the last constructor argument given to module 9 in setModules.
            Assert.Equal(70, mps4.TimeForReconnection);
            mps4.AdvancedData = null;
            SSSPcomFunctions.getSMPS4AdvancedData(sssp, mps4);
            Assert.NotNull(mps4.AdvancedData);

            foreach (ModuleMDI8 item in written.ModulesMDI8)
            {
                SSSPcomFunctions.addOrEditMDI8Module(sssp, item.Address, item.IsRemoteDINmodule);
            }
            // Module 40 is added and removed, leaving only the two MDI8 modules from written.
            SSSPcomFunctions.addOrEditMDI8Module(sssp, 40, false);
            SSSPcomFunctions.removeMDI8Module(L, sssp, 40);
            SSSPcomFunctions.sendAllModulesMDI8(sssp, written);
            ModuleMDI8 mdi8 = SSSPcomFunctions.getMDI8Module(L, sssp, 4, false);
            Assert.Equal(StateMDI8Module.CONNECTED_OK, mdi8.State);
            mdi8.AdvancedData = null;
            SSSPcomFunctions.getMDI8AdvancedData(sssp, mdi8);
            Assert.NotNull(mdi8.AdvancedData);
            // Fills state and live input values into written's own module objects; ModulesMDI8[1]
            // is the module with address 5.
            SSSPcomFunctions.getInformationsForAllModules(sssp, written);
            Assert.Equal(StateMDI8Module.CONNECTED_OK, written.ModulesMDI8[1].State);
            Assert.Contains(true, written.ModulesMDI8[1].DINValues);

            Settings read = new Settings();
            SSSPcomFunctions.loadAllSettings(L, read, sssp, L);
            // Live inputs, outputs and levels come from the device and change there, so both sides
            // are reset before the dumps are compared.
            clearLiveValues(written);
            clearLiveValues(read);
            Assert.Equal(fields(written.ModulesMPS4), fields(read.ModulesMPS4));
            Assert.Equal(fields(written.ModulesMDI8), fields(read.ModulesMDI8));
        }

        /// <summary>
        /// The Programmer's sendAllSettings on a filled Settings, then its loadDevices into a fresh
        /// one, gives back the same settings.
        /// </summary>
        [Fact]
        public void RegulationAreasWithAllSettingsRoundTrip()
        {
            SSSP sssp = connectInAuto();
            Settings settings = filledSettings();
            SSSPcomFunctions.activateConfigMode(L, sssp, Constants.defaultTimeInConfigMode);
            // Resetting first makes the device content depend only on what sendAllSettings writes.
            SSSPcomFunctions.resetSettingsToDefault(sssp);
            sendAllSettings(sssp, settings);

            Settings read = new Settings();
            SSSPcomFunctions.loadKDR04ConfigSettingsAndCheckCompatibility(read, sssp);
            SSSPcomFunctions.loadAllSettings(L, read, sssp, L);
            Assert.Equal(fields(settings), fields(read));
            // As saved to a .kdr file and opened again (the bytes themselves differ by the lists'
            // internal counters).
            Assert.Equal(fields(settings), fields(savedAndOpened(read)));

            // Single calls on an area, its sections, groups and compensations.
            RegulationArea ra = read.RegulationAreas[0];
            // A loaded area with all its parts answers with state FULL.
            Assert.Equal(RegulationArea.StateRegArea.FULL, SSSPcomFunctions.getRegulationArea(sssp, read, ra.Id, false).State);
            ra.MonitoringData = null;
            SSSPcomFunctions.getRegAreaMonitoringData(sssp, ra);
            Assert.NotNull(ra.MonitoringData);
            // The section's groups resolve to the area's own group objects. In filledSettings
            // section 2 lists group 2 first, which is ra.Groups[1].
            DimmingSection ds = SSSPcomFunctions.getDimmingSection(sssp, read, ra.DimmingSections[0].Id, ra);
            Assert.Same(ra.Groups[1], ds.Groups[0]);
            ds.MonitoringData = null;
            SSSPcomFunctions.getDimSecMonitoringData(sssp, ds);
            Assert.NotNull(ds.MonitoringData);
            Assert.Equal(fields(ra.Groups[1]), fields(SSSPcomFunctions.getGroup(sssp, ra.Groups[1].Address, ra.Id)));
            // The section is removed, checked to be gone from the id list, and then sent again, so
            // the final comparison expects it unchanged.
            SSSPcomFunctions.removeDimmingSection(sssp, ra.Id, ds.Id);
            Assert.DoesNotContain(ds.Id, SSSPcomFunctions.getDimmingSectionsIdsInRegArea(sssp, ra.Id));
            SSSPcomFunctions.setDimmingSection(sssp, ds, ra.Id);
            // Group 9, the third group and the one no section uses, is dropped locally;
            // actualizeListOfGroupsInRegArea then sends the shorter list.
            ra.Groups.RemoveAt(2);
            SSSPcomFunctions.actualizeListOfGroupsInRegArea(sssp, ra);
            SSSPcomFunctions.setGroup(sssp, ra.Id, ra.Groups[0]);
            // The lux request schedules are cleared locally and the area's schedules are sent
            // again, so the reload must show them empty.
            ra.LuxRequestSchedulesData.Clear();
            SSSPcomFunctions.actualizeLuxRequestsSchedules(sssp, ra);
            SSSPcomFunctions.actualizePercLevelSchedules(sssp, ra);
            SSSPcomFunctions.actualizeCompensationsSchedules(sssp, ra);
            SSSPcomFunctions.actualizeListOfSchedulesInRegArea(sssp, ra);
            // The ids are those of the two two-state compensations that filledSettings created,
            // ts1 and ts2.
            Assert.Equal(new byte[] { 1, 2 }, SSSPcomFunctions.getListOfTwoStateCompensationsIds(sssp, ra));
            // The compensation with id 2 is removed on the device and at index 1 locally, then the
            // remaining list is sent again.
            SSSPcomFunctions.removeTwoStateCompensation(sssp, ra.Id, 2);
            ra.TwoStateCompensationsData.RemoveAt(1);
            SSSPcomFunctions.actualizeAllTwoStateCompInRegArea(sssp, ra);
            ra.DimmingInterval = 44;
            SSSPcomFunctions.setDimmingIntervalForRegArea(sssp, ra);
            // Area 2 is renamed to 3 on the device and locally, then removed in both places, so
            // only area 1 is left for the comparison.
            SSSPcomFunctions.changeIdRegulationArea(L, sssp, 2, 3);
            read.RegulationAreas[1].Id = 3;
            SSSPcomFunctions.removeRegulationArea(sssp, 3);
            read.RegulationAreas.RemoveAt(1);

            Settings again = new Settings();
            SSSPcomFunctions.loadKDR04ConfigSettingsAndCheckCompatibility(again, sssp);
            SSSPcomFunctions.loadAllSettings(L, again, sssp, L);
            // The used flags are recomputed on read after the local edits, as loading does on
            // again.
            read.setRRItoUsedAfterLoadingDataFromKDR04();
            Assert.Equal(fields(read), fields(again));
        }

        [Fact]
        public void ErrorsCallersRelyOn()
        {
            SSSP sssp = connectInAuto();
            // In automatic mode, configuration writes fail with this message text.
            Exception ex = Assert.Throws<Exception>(() => SSSPcomFunctions.setLightSource(sssp, new LightSource(1, "x", 1, 1, true, true)));
            Assert.Equal("NOT ACTIVE CONFIG MODE", ex.Message);
            ex = Assert.Throws<Exception>(() => SSSPcomFunctions.setRegulationArea(sssp, new RegulationArea(), true));
            Assert.Equal("NOT ACTIVE CONFIG MODE", ex.Message);
            Assert.True(SSSPcomFunctions.TestConnection("127.0.0.1", Constants.PORT, Constants.TCP_CONNECT_TIMEOUT));
            standIn.Stop();

            start(1, 20);
            sssp = connect();
            Settings settings = new Settings();
            // Version 1.20 is rejected, but the version fields are already stored in settings when
            // the exception is thrown.
            ex = Assert.Throws<Exception>(() => SSSPcomFunctions.loadKDR04ConfigSettingsAndCheckCompatibility(settings, sssp));
            Assert.Equal("Not compatibile", ex.Message);
            Assert.Equal(1, settings.KDR04.VersionKDR04);
            Assert.Equal(20, settings.KDR04.SubVersionKDR04);

            // A socket that never answers: the read timeout comes out as the IOException itself.
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            int port = ((IPEndPoint)silent.LocalEndpoint).Port;
            TcpClient client = new TcpClient();
            client.Connect("127.0.0.1", port);
            clients.Add(client);
            // Read and write timeouts of 300 ms keep this check short.
            SSSP mute = new SSSP(client.GetStream(), 300, 300);
            Assert.ThrowsAny<IOException>(() => SSSPcomFunctions.getKDR04State(mute));
            silent.Stop();
            // Once the listener has stopped, TestConnection reports false instead of throwing.
            Assert.False(SSSPcomFunctions.TestConnection("127.0.0.1", port, Constants.TCP_CONNECT_TIMEOUT));
            // closeConnection returns without error for a client that never connected and for
            // null.
            SSSPcomFunctions.closeConnection(new TcpClient());
            SSSPcomFunctions.closeConnection(null);
        }

        #region filled settings

        /// <summary>
        /// The sequence of KDR04Programmer's MainForm.sendAllSettings.
        /// </summary>
        internal static void sendAllSettings(SSSP sssp, Settings settings)
        {
            // Inputs, outputs and device-wide settings come first, then light sources, panters,
            // sensors and modules, and last the regulation areas.
            SSSPcomFunctions.setAllInputsAndOutputsAndRRIAndDigIOI(sssp, settings);
            SSSPcomFunctions.setKMLConfigSettings(sssp, settings.KDR04);
            SSSPcomFunctions.setKDR04ConfigSettings(sssp, settings.KDR04);
            SSSPcomFunctions.setKDR04RegroupinggSettings(sssp, settings.KDR04);
            SSSPcomFunctions.setMDI8ModulesSettings(sssp, settings.KDR04.Mdi8ModulesSetting);
            SSSPcomFunctions.setRS485Settings(sssp, settings.KDR04);
            SSSPcomFunctions.setAllLightSources(sssp, settings);
            foreach (Panter panter in settings.Panters)
                SSSPcomFunctions.addNewPanterIIIUnit(sssp, panter.Address, panter.Consumption);
            foreach (GroupOfPanters group in settings.GroupsOfPanters)
                SSSPcomFunctions.setGroupOfPantersIIIUnits(sssp, group);
            foreach (SensorSIO02 sensorSIO02 in settings.SensorsSIO02)
            {
                SSSPcomFunctions.addNewSensorSIO02(sssp, sensorSIO02.Address);
                // The calibration lux values are ushorts in the model and are sent as float.
                SSSPcomFunctions.setSIO02SensorCalibrationBottomValues(sssp, sensorSIO02.Address, sensorSIO02.RawValueBottom, (float)sensorSIO02.LuxValueBottom);
                SSSPcomFunctions.setSIO02SensorCalibrationTopValues(sssp, sensorSIO02.Address, sensorSIO02.RawValueTop, (float)sensorSIO02.LuxValueTop);
            }
            foreach (GroupOfSensorsSIO02 groupOfSensorSIO02 in settings.GroupsOfSensorsSIO02)
                SSSPcomFunctions.setGroupOfSensorsSIO02(sssp, groupOfSensorSIO02);
            // Only the first MPS4 module is sent, along with its RRI settings.
            if (settings.ModulesMPS4.Count > 0)
            {
                SSSPcomFunctions.addOrEditMPS4Module(sssp, settings.ModulesMPS4[0]);
                SSSPcomFunctions.setRRIForMPS4Module(sssp, settings.ModulesMPS4[0]);
            }
            foreach (ModuleMDI8 item in settings.ModulesMDI8)
                SSSPcomFunctions.addOrEditMDI8Module(sssp, item.Address, item.IsRemoteDINmodule);
            SSSPcomFunctions.sendAllModulesMDI8(sssp, settings);
            foreach (LightSource ls in settings.LightSources)
                SSSPcomFunctions.setLightSource(sssp, ls);
            // Each area is sent first, followed by its two-state compensations, groups and
            // schedules, and last its dimming sections.
            foreach (RegulationArea regArea in settings.RegulationAreas)
            {
                SSSPcomFunctions.setRegulationArea(sssp, regArea, true);
                foreach (ScheduleData sch in regArea.TwoStateCompensationsData)
                    SSSPcomFunctions.setTwoStateCompensation(sssp, sch, regArea);
                SSSPcomFunctions.actualizeAllGroupsInRegArea(sssp, regArea);
                SSSPcomFunctions.actualizeAllSchedulesInRegArea(sssp, regArea);
                foreach (DimmingSection dimmingSc in regArea.DimmingSections)
                    SSSPcomFunctions.setDimmingSection(sssp, dimmingSc, regArea.Id);
            }
        }

        static void setKDR04(KDR04ProgrammerLib.KDR04 k)
        {
            k.StartTime = 12;
            k.ActualizationInterval = 7;
            k.ServerOutputsSendingInterval = 300;
            k.ConsumptionSendingInterval = 1200;
            k.ConsumptionReadingnterval = 33;
            k.Id = 513;
            // Six bytes, the length of a MAC address.
            k.MacAddressLAN2 = new byte[] { 0, 1, 2, 3, 4, 250 };
            k.ServerSyncInterval = 0;
            k.ServerCommTimeout = 2500;
            k.RegroupingLevel = 55;
            k.CountOfCommandsInOneSequence = 3;
            k.PauseBetweenCommandsInOneSequence = 2;
            k.ThreeWordCommandTime = 45;
            k.Rs485Settings = new RS485Settings(3, 6, 1);
            k.Mdi8ModulesSetting = new MDI8ModulesSettings(120, 3);
        }

        static void setInputsAndOutputs(Settings s)
        {
            AnalogInput ai = s.AnalogInputs[2];
            ai.Name = "AIN 3 strecha";
            ai.RRI = 5;
            ai.RawValueBottom = 10;
            ai.CalValueBottom = 1;
            ai.RawValueTop = 2000;
            ai.CalValueTop = 300;
            ai.MinValue = 2;
            ai.MaxValue = 250;
            ai.CalValueHysteresis = 4;
            ai.SamplingTime = 9;
            ai.CoungOfValuesForAvg = 3;
            s.DigitalInputs[0].DigIOI = 10;
            s.DigitalInputs[3].DigIOI = 11;
            s.DigitalOutputs[1].DigIOI = 12;
            s.ServerValInputs[0].RRI = 20;
            s.ServerValInputs[15].RRI = 21;
            s.ServerValOutputs[2].RRI = 22;
        }

        static void setPanters(Settings s)
        {
            Panter p7 = new Panter(7), p8 = new Panter(8);
            s.Panters.Add(p7);
            s.Panters.Add(p8);
            GroupOfPanters g = new GroupOfPanters(1);
            g.CountOfCommandsInOneSequence = 4;
            g.PauseBetweenCommands = 3;
            g.PauseBetweenCommandsSequences = 5;
            g.MaxCountOfTimeouts = 6;
            g.TimeForReconnection = 700;
            g.TimeForCooling = 150;
            g.MaxCountOfBadUnitsForAlarm = 2;
            // The group lists unit 8 before unit 7, so the comparison also checks that member
            // order survives the round trip.
            g.Panters.Add(p8);
            g.Panters.Add(p7);
            g.GroupsForDimming.Add(3);
            g.GroupsForDimming.Add(1);
            s.GroupsOfPanters.Add(g);
            // The used flag and group number on the units are set here as loading them from the
            // device sets them.
            p7.IsUsed = p8.IsUsed = true;
            p7.Group = p8.Group = 1;
        }

        static void setSensors(Settings s)
        {
            // Sensor 4 is built with calibration 111, 222, 600 and 950, the same values
            // SensorsWithCalibrationAndGroupsOfSensors writes to the device.
            SensorSIO02 s4 = new SensorSIO02(4, 111, 222, 600, 950), s6 = new SensorSIO02(6);
            s.SensorsSIO02.Add(s4);
            s.SensorsSIO02.Add(s6);
            GroupOfSensorsSIO02 g = new GroupOfSensorsSIO02(2);
            g.RRI = 6;
            g.CountOfValuesForAvg = 7;
            g.CalibrationConstant = 1.15;
            g.MaxCountOfBadUnitsForAlarm = 2;
            g.MaxCountOfTimeouts = 20;
            g.TimeForReconnection = 90;
            g.MinValue = 5;
            g.MaxValue = 9000;
            g.Sensors.Add(s4);
            s.GroupsOfSensorsSIO02.Add(g);
            s4.IsUsed = true;
            s4.Group = 2;
        }

        static void setModules(Settings s)
        {
            s.ModulesMPS4.Add(new ModuleMPS4(9, new byte[] { 7, 0, 8, 0 }, new byte[] { 0, 9, 0, 0 }, new byte[] { 5, 6, 7, 8 }, 25, 70));
            // Module 4's eight bytes give 13 and 14, the DigIOI numbers the areas and sections in
            // filledSettings use.
            ModuleMDI8 d4 = new ModuleMDI8(4, new byte[] { 13, 14, 0, 0, 0, 0, 0, 0 });
            d4.IsRemoteDINmodule = true;
            s.ModulesMDI8.Add(d4);
            s.ModulesMDI8.Add(new ModuleMDI8(5));
        }

        static DateTime hm(int hour, int minute)
        {
            // Every time-of-day value shares this date, so only hour and minute differ between the
            // values the tests compare.
            return new DateTime(2014, 1, 1, hour, minute, 0);
        }

        static ScheduleData schedule(byte id, ScheduleType mode, byte rri)
        {
            ScheduleData sch = new ScheduleData(mode, -50, 1200);
            sch.Id = id;
            sch.Name = "Harmonogram č. " + id;
            sch.RRI = rri;
            // One flag per weekday, seven in all; BlockedDays[6] blocks the last one.
            sch.UsedDays = new bool[] { true, false, true, false, true, false, false };
            sch.BlockedDays[6] = true;
            sch.IsComplete = true;
            sch.UseDateInterval = true;
            sch.DateInterval = new DateTimeInterval(new DateTime(2024, 3, 1), new DateTime(2024, 10, 31));
            sch.BlockedDateIntervals.Add(new DateTimeInterval(new DateTime(2024, 12, 24), new DateTime(2024, 12, 26)));
            sch.EventsSch.Add(new EventSch(hm(6, 30), 300));
            sch.EventsSch.Add(new EventSch(hm(18, 0), -20));
            return sch;
        }

        internal static Settings filledSettings()
        {
            Settings s = new Settings();
            setKDR04(s.KDR04);
            s.KDR04.VersionKDR04 = 1;
            s.KDR04.SubVersionKDR04 = 36;
            s.KDR04.VersionKML = 1;
            s.LightSources.Add(new LightSource(1, "T5 49W", 3, 60, false, true));
            s.LightSources.Add(new LightSource(7, "Sodíková výbojka", 10, 0, true, false));
            s.getLightSource(7).PreheatingTime = 900;
            // Replaces the built-in light source with id 254 by a changed copy, so the default
            // list is also checked in the round trip.
            s.actualizeDefaultLightSource(new LightSource(254, "LED_3% upravený", 4, 5, false, true));
            setInputsAndOutputs(s);
            setPanters(s);
            // Unit 9 goes into a second group of its own, so the settings hold two groups of
            // units.
            s.Panters.Add(new Panter(9));
            GroupOfPanters g2 = new GroupOfPanters(2);
            g2.Panters.Add(s.Panters[2]);
            s.Panters[2].IsUsed = true;
            s.Panters[2].Group = 2;
            s.GroupsOfPanters.Add(g2);
            setSensors(s);
            setModules(s);

            RegulationArea ra = new RegulationArea();
            ra.Id = 1;
            ra.Name = "Hala A";
            ra.SwitchOffLuxRequestRRI = 30;
            ra.ToleranceOfRequestForSwitchOff = 25;
            ra.RequestValueForSwitchOff = 700;
            ra.SwitchOffType = SwitchOffType.DigOutSwitchOff;
            // DigIOI 10 and 11 are the digital inputs and 12 the digital output numbered in
            // setInputsAndOutputs; 13 and 14 come from MDI8 module 4.
            ra.DigInIOIForSwitchOff = 10;
            ra.DigOutIOIForSwitchOff = 12;
            ra.LevelDigOutForSwitchOff = 80;
            ra.TimeForActivationDigOutForSwitchOff = 15;
            ra.DigInIOIForUPSBackup = 11;
            ra.BasicLevelUPSBackup = 90;
            ra.SaveEnergyModeLevelUPSBackup = 20;
            ra.TimeToSaveEnergyModeUPSBackup = 40;
            ra.DigInIOIForDABackup = 13;
            ra.LevelDABackup = 70;
            ra.DimmingInterval = 300;
            ra.RS485SamplingTime = 3;
            ra.RepeatInterval = 45;
            ra.PreheatingTime = 8;
            ra.SwitchOffLuxRequestSchedulesRRI = 31;
            ra.SwtichOffLuxRequestServerInputRRI = 21;
            ra.LuxRequestSchedulesIds.Add(1);

            Group ga = new Group();
            ga.Address = 1;
            ga.Name = "Rad 1";
            ga.UseHwMin = true;
            ga.CompensationType = CompensationType.TwoState;
            // Group 1 uses two-state compensation 1, ts1 below; group 2 uses compensation schedule
            // 3.
            ga.CompensationsId.Add(1);
            ga.PercLevelRRI = 40;
            ga.OccupiedLevelRRI = 41;
            ga.PercLevelSchedulesRRI = 42;
            ga.PercLevelSchedulesIds.Add(2);
            ga.OccupiedLevelSchedulesRRI = 43;
            ga.OccupiedLevelSchedulesIds.Add(2);
            ga.DigInIOIForManualSetLevel = 14;
            ga.LevelDigInForManualSet = 66;
            ga.HoldOnAfterDigInOff = 600;
            ga.PercLevelConstantValue = 35;
            ga.OccupiedLevelConstantValue = 0;
            ga.IsUsed = true;
            Group gb = new Group();
            gb.Address = 2;
            gb.Name = "Pohyb";
            gb.CompensationType = CompensationType.FromSchedule;
            gb.CompensationSchedulesRRI = 44;
            gb.CompensationsId.Add(3);
            gb.IsMotionGroup = true;
            gb.UseDimSecMotionSettings = true;
            gb.MotionModeDigIOI.Add(10);
            // The motion list holds a zero between two DigIOI numbers, so entry positions are
            // checked as well.
            gb.MotionModeDigIOI.Add(0);
            gb.MotionModeDigIOI.Add(11);
            gb.IsUsed = true;
            Group gc = new Group();
            gc.Address = 9;
            gc.Name = "Voľná";
            ra.Groups.Add(ga);
            ra.Groups.Add(gb);
            ra.Groups.Add(gc);

            ra.LuxRequestSchedulesData.Add(schedule(1, ScheduleType.LuxRequest, 30));
            ra.PercentageLevelSchedulesData.Add(schedule(2, ScheduleType.PercRequest, 42));
            ra.CompensationsSchledulesData.Add(schedule(3, ScheduleType.Compensation, 44));
            ScheduleData ts1 = new ScheduleData(ScheduleType.Compensation, -100, 100, true, 1, "KDR04-DIN1", 10);
            ts1.CompensationOn = -20;
            ts1.CompensationOff = 15;
            ts1.StartTimeOfOnCompensation = hm(7, 0);
            ts1.EndTimeOfOnCompensation = hm(19, 30);
            ts1.IsUsed = true;
            ts1.DateInterval = new DateTimeInterval(new DateTime(2024, 1, 1), new DateTime(2024, 1, 1));
            ScheduleData ts2 = new ScheduleData(ScheduleType.Compensation, -100, 100, false, 2, "", 0);
            ts2.ActValue = 1;
            ts2.DateInterval = ts1.DateInterval.clone();
            ra.TwoStateCompensationsData.Add(ts1);
            ra.TwoStateCompensationsData.Add(ts2);

            DimmingSection d2 = new DimmingSection();
            d2.Id = 2;
            d2.Name = "Sekcia 2";
            d2.Type = DimmingType.DimmmingWithFeedback;
            d2.LightSource = s.getLightSource(7);
            // The section refers to the first group of units and to groups 2 and 1 by object, so
            // the dump records these as shared references.
            d2.GroupsOfPanters.Add(s.GroupsOfPanters[0]);
            d2.Groups.Add(gb);
            d2.Groups.Add(ga);
            d2.AnInRRIRequest = 30;
            d2.AnInRRIActValue = 6;
            d2.ActValueHysteresis = 50;
            d2.MinDimmingValue = 20;
            d2.MaxDimmingValue = 95;
            d2.MinDayDimmingValue = 25;
            d2.MaxDayDimmingValue = 90;
            d2.UseNightMinMaxDimmingValue = true;
            d2.MinNightDimmingValue = 10;
            d2.MaxNightDimmingValue = 60;
            d2.DigInIOIForDayNightChange = 11;
            d2.StartOfDayTime = hm(5, 45);
            d2.EndOfDayTime = hm(21, 15);
            d2.RepeatInterval = 90;
            d2.StepSmall = 2;
            d2.BigStep = 15;
            d2.BigStepHysteresis = 400;
            d2.RequestValueForSwitchOffOverReq = 1500;
            d2.UseSwitchOffByRequest = true;
            d2.RequestValueForSwitchOff = 800;
            d2.ToleranceOfRequestForSwitchOff = 30;
            d2.SwitchOffType = SwitchOffType.None;
            d2.DigInIOIForSwitchOff = 13;
            d2.DigInIOIForManualSetLevel = 14;
            d2.LevelDigInForManualSet = 77;
            d2.DigOutIOIForSwitchOff = 12;
            d2.LevelDigOutForSwitchOff = 55;
            d2.TimeForActivationDigOutForSwitchOff = 20;
            d2.UseTwoStateCompForAllGroupsInDimSec = true;
            d2.DigInIOIForTwoStateComp = 10;
            d2.NameOfDigInForTwoStateComp = "KDR04-DIN1";
            d2.StartTimeOfOnCompensation = hm(8, 0);
            d2.EndTimeOfOnCompensation = hm(20, 0);
            d2.LuxRequestSchedulesIds.Add(1);
            d2.LuxRequestSchedulesRRI = 30;
            d2.PercLevelRRI = 45;
            d2.OccupiedLevelRRI = 46;
            d2.PercLevelSchedulesRRI = 47;
            d2.PercLevelSchedulesIds.Add(2);
            d2.OccupiedLevelSchedulesRRI = 48;
            d2.OccupiedLevelSchedulesIds.Add(2);
            d2.PercLevelConstantValue = 50;
            d2.OccupiedLevelConstantValue = -1;
            d2.IsGlobalMotionSettingsActivated = true;
            d2.IsMotion = true;
            d2.IsMotionActivated = true;
            d2.HoldOnAfterDigInOff = 120;
            d2.IsBlockedMotion = true;
            d2.StartTimeOfBlockingMotion = hm(22, 0);
            d2.EndTimeOfBlockingMotion = hm(5, 0);
            d2.DigInIOIforBlockingMotion = 11;
            d2.IsMixedWithCImode = true;
            d2.StartTimeOfMixedMode = hm(9, 10);
            d2.EndTimeOfMixedMode = hm(17, 50);
            d2.DigInIOIforMixedMode = 13;
            // Section 2 names section 4 for mixed mode; section 4 is added to the same area below.
            d2.DimmingSectionForMixedMode.Add(4);
            d2.PercentageLevelSchedulesIds.Add(2);
            d2.PercentageLevelSchedulesRRI = 47;
            DimmingSection d4 = new DimmingSection();
            d4.Id = 4;
            d4.Name = "Priame";
            d4.Type = DimmingType.DirectDimming;
            d4.LightSource = s.getLightSource(255);
            ra.DimmingSections.Add(d2);
            ra.DimmingSections.Add(d4);
            // The first group of units is tied to area 1 by id.
            s.GroupsOfPanters[0].RegroupingId = ra.Id;
            s.RegulationAreas.Add(ra);

            RegulationArea ra2 = new RegulationArea();
            ra2.Id = 2;
            ra2.Name = "Hala B";
            DimmingSection d5 = new DimmingSection();
            d5.Id = 5;
            d5.Name = "Sekcia 5";
            d5.LightSource = s.getLightSource(1);
            ra2.DimmingSections.Add(d5);
            s.RegulationAreas.Add(ra2);

            // The used flags for RRI and DigIOI are computed the way loading computes them, so the
            // sent and the loaded settings compare equal.
            s.setRRItoUsedAfterLoadingDataFromKDR04();
            s.setDigIOItoUsedAfterLoadingDataFromKDR04();
            return s;
        }

        #endregion

        #region comparison

        // Live values that are kept in the file too but come from the device (and change there).
        static void clearLiveValues(Settings s)
        {
            // Module inputs and outputs get fresh zero arrays of their usual lengths, four and
            // eight.
            foreach (ModuleMPS4 m in s.ModulesMPS4)
            {
                m.InputValues = new ushort[4];
                m.OutputValues = new ushort[4];
            }
            foreach (ModuleMDI8 m in s.ModulesMDI8)
                m.DINValues = new bool[8];
            foreach (RegulationArea ra in s.RegulationAreas)
                foreach (DimmingSection ds in ra.DimmingSections)
                    ds.ActLevel = 100;
        }

        static Settings savedAndOpened(Settings s)
        {
            // The graph is serialized and read back from memory, the same round trip as saving a
            // file and opening it again.
            MemoryStream ms = new MemoryStream();
            new BinaryFormatter().Serialize(ms, s);
            ms.Position = 0;
            return (Settings)new BinaryFormatter().Deserialize(ms);
        }

        /// <summary>
        /// Every serialized field as "path = value", in order, so that a difference names its field.
        /// </summary>
        internal static List<string> fields(object o)
        {
            // For a Settings this changes the argument itself: its live values are reset before
            // the dump, so tests can pass the objects straight in.
            if (o is Settings) clearLiveValues((Settings)o);
            List<string> lines = new List<string>();
            addFields(lines, "", o, new List<object>());
            return lines;
        }

        static void addFields(List<string> lines, string path, object o, List<object> seen)
        {
            // Null, strings, primitives, enums, decimals and DateTimes are leaves. Strings are
            // tested before IEnumerable, so a string prints as itself and not as characters.
            if (o == null || o is string || o.GetType().IsPrimitive || o is Enum || o is decimal || o is DateTime)
            {
                // DateTime uses the round-trip format and all else the invariant culture, so the
                // dump does not depend on the machine's locale.
                lines.Add(path + " = " + (o is DateTime ? ((DateTime)o).ToString("o") : Convert.ToString(o, System.Globalization.CultureInfo.InvariantCulture)));
                return;
            }
            // Identity, not equality, decides. A second visit to an object prints "ref" and its
            // first-visit index, which records shared objects and stops cycles.
            int index = seen.FindIndex(x => ReferenceEquals(x, o));
            if (index >= 0)
            {
                // Two dumps match only if the same objects are shared at the same points, for
                // example a unit that appears both in Panters and in a group.
                lines.Add(path + " = ref " + index);
                return;
            }
            seen.Add(o);
            if (o is IEnumerable)
            {
                int i = 0;
                // Items print under their position, and a Count line follows, so lists of
                // different length still give different dumps.
                foreach (object item in (IEnumerable)o) addFields(lines, path + "[" + i++ + "]", item, seen);
                lines.Add(path + ".Count = " + i);
                return;
            }
            // Walks each class up to object with DeclaredOnly, so private fields of base classes
            // are listed once each.
            for (Type t = o.GetType(); t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Fields marked NonSerialized are skipped, matching what BinaryFormatter
                    // writes to a saved file.
                    if (!f.IsNotSerialized) addFields(lines, path + "." + f.Name, f.GetValue(o), seen);
                }
            }
        }

        #endregion
    }
}
