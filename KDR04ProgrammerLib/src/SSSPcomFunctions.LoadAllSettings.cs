/*
 * Fills a Settings object from the device in a fixed order: the controller blocks, then measuring
 * (only on a new enough version), light sources, the IO configuration, panters and their groups,
 * SIO02 sensors and their groups, MPS4 and MDI8 modules, and regulation areas. Units are read
 * before their groups, and each group reader gets settings. Members of each group are then marked
 * used and given the group id. Regulation areas are read last and sorted, and after that the RRI
 * and DigIOI marks are set.
 */
using System;
using System.Collections.Generic;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Loading of all settings from the KDR04, the reverse of the Programmer's sendAllSettings.
    /// </summary>
    public static partial class SSSPcomFunctions
    {
        /// <summary>
        /// Fills settings (fresh, after loadKDR04ConfigSettingsAndCheckCompatibility) with
        /// everything the device holds and links the objects as a settings file does.
        /// </summary>
        public static void loadAllSettings(Language language, Settings settings, SSSP sssp, Language languageForTexts)
        {
            // This is the same KDR04 object that the compatibility call filled, so the versions
            // used below are already set.
            KDR04 kdr04 = settings.KDR04;

            //---KML, KDR04, regrouping, RS485, MDI8, meranie
            getKMLConfigSettings(sssp, kdr04);
            getKDR04RegroupingSettings(sssp, kdr04);
            getRS485Settings(sssp, kdr04);
            getMDI8ModulesSettings(sssp, kdr04);
            // Measuring is read when the major version is above majorVersonMeasurement, or when it
            // equals it and the subversion is at least minorVersonMeasurement.
            if (kdr04.VersionKDR04 > Constants.majorVersonMeasurement
                || (kdr04.VersionKDR04 == Constants.majorVersonMeasurement && kdr04.SubVersionKDR04 >= Constants.minorVersonMeasurement))
            {
                getMeasuringConfigSettings(sssp, kdr04);
            }

            //---svetelne zdroje: predvolene (253-255) sa aktualizuju, ostatne pridaju
            foreach (byte id in getListOfLightSourcesIds(sssp))
            {
                // Each light source takes its own request, one per listed id.
                LightSource ls = getLightSource(sssp, id);
                // An id already used in settings updates the existing entry, and other ids are
                // appended.
                if (settings.isUsedLightSourceId(ls.Id))
                    settings.actualizeDefaultLightSource(ls);
                else
                    settings.LightSources.Add(ls);
            }
            settings.resetLightSourcesToDefault(false);

            //---vstupy, vystupy, RRI a DigIOI
            getAllInputsAndOutputsAndRRIAndDigIOI(sssp, settings);

            //---panters a ich skupiny
            foreach (byte address in getListOfPanterIIIUnitsIds(sssp))
            {
                // Units are added in the order the device lists them.
                settings.Panters.Add(getPanterIIIUnit(language, sssp, address, false));
            }
            foreach (byte id in getListOfGroupsOfPantersIds(sssp))
            {
                GroupOfPanters gop = getGroupOfPantersIIIUnits(sssp, id, settings);
                settings.addOrActualizeGroupOfPanters(gop);
                foreach (Panter panter in gop.Panters)
                {
                    // Only panters that belong to a group are marked used here and given that
                    // group's id.
                    panter.IsUsed = true;
                    panter.Group = gop.Id;
                }
            }

            //---senzory SIO02 a ich skupiny
            foreach (byte address in getListOfSIO02SensorsIds(sssp))
            {
                settings.SensorsSIO02.Add(getSIO02Sensor(language, sssp, address, false));
            }
            foreach (byte id in getListOfGroupsOfSensorsIds(sssp))
            {
                GroupOfSensorsSIO02 gos = getGroupOfSensorsSIO02(sssp, id, settings);
                settings.addOrActualizeGroupOfSensorsSIO02(gos);
                foreach (SensorSIO02 sensor in gos.Sensors)
                {
                    // Sensors follow the same rule as panters: group members are marked used and
                    // given the group id.
                    sensor.IsUsed = true;
                    sensor.Group = gos.Id;
                }
            }

            //---moduly MPS4 a MDI8
            foreach (byte address in getListOfMPS4ModulesIds(sssp))
            {
                settings.ModulesMPS4.Add(getMPS4Module(language, sssp, address, false));
            }
            foreach (byte address in getListOfMDI8ModulesIds(sssp))
            {
                settings.ModulesMDI8.Add(getMDI8Module(language, sssp, address, false));
            }

            //---regulacne oblasti so skupinami, harmonogramami, kompenzaciami a sekciami
            foreach (ushort id in getListOfRegulationAreasIds(sssp))
            {
                RegulationArea ra = getRegulationArea(sssp, settings, id, true);
                foreach (DimmingSection ds in ra.DimmingSections)
                {
                    foreach (GroupOfPanters gop in ds.GroupsOfPanters)
                    {
                        // Every group of panters in the area's dimming sections gets the area id
                        // as its RegroupingId.
                        gop.RegroupingId = ra.Id;
                    }
                }
                settings.RegulationAreas.Add(ra);
            }
            // Sorting runs once after all areas are added, so the order in which the device lists
            // them does not matter.
            settings.sortRegulationAreas();

            // These run last, after every loaded object is in settings.
            settings.setRRItoUsedAfterLoadingDataFromKDR04();
            settings.setDigIOItoUsedAfterLoadingDataFromKDR04();
        }
    }
}
