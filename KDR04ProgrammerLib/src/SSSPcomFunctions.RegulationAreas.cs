/*
 * Moves regulation areas and what they contain (dimming sections, groups, schedules and two-state
 * compensations) between the program's objects and the controller as byte records sent or received
 * through the shared request helper. Each kind has a record builder and a parser that must list
 * fields in the same order, since records are read by position with a running index.
 * getRegulationArea with details chains further requests for groups, schedules, compensations and
 * sections, in that order. Section parsing relinks the sections' groups to the ones already loaded
 * into the area and to the settings' groups of panters. The list commands send whole lists for one
 * area, always prefixed by the area id.
 */
using System;
using System.Collections.Generic;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Regulation areas (37), dimming sections (38), groups (39), schedules (40) and two-state
    /// compensations (41).
    /// </summary>
    public static partial class SSSPcomFunctions
    {
        #region regulation areas

        public static List<UInt16> getListOfRegulationAreasIds(SSSP sssp)
        {
            List<UInt16> regAreasIds = new List<UInt16>();
            byte[] data = request(sssp, 37, 1);
            // The reply is a list of big-endian area ids, two bytes each; a trailing odd byte is
            // ignored.
            for (int i = 1; i < data.Length; i += 2)
            {
                // E.g. the reply [0x00, 0x05, 0x01, 0x00] gives ids 5 and 256; i points at the
                // second byte of each pair.
                regAreasIds.Add(getUShortFromTwoBytes(data[i - 1], data[i]));
            }
            return regAreasIds;
        }

        // AREA = [id u16, interval stmievania u16] + vsetky nastavenia oblasti
        private static byte[] getRegulationAreaRecord(RegulationArea ra)
        {
            // Field order must match getRegulationAreaFromRecord byte for byte; both sides work in
            // sequence with no field tags.
            List<byte> data = new List<byte>();
            data.AddRange(getBytes(ra.Id));
            data.AddRange(getBytes(ra.DimmingInterval));
            // Name has a variable length, so every field after it sits at an offset that depends
            // on the name.
            data.AddRange(getBytes(ra.Name));
            // Enums go out as single bytes and are cast back without range checks.
            data.Add((byte)ra.Type);
            data.Add(ra.SwitchOffLuxRequestRRI);
            data.AddRange(getBytes(ra.ToleranceOfRequestForSwitchOff));
            data.AddRange(getBytes(ra.RequestValueForSwitchOff));
            data.Add((byte)ra.SwitchOffType);
            data.Add(ra.DigInIOIForSwitchOff);
            data.Add(ra.DigOutIOIForSwitchOff);
            data.Add(ra.LevelDigOutForSwitchOff);
            data.Add(ra.TimeForActivationDigOutForSwitchOff);
            data.Add(ra.DigInIOIForUPSBackup);
            data.Add(ra.BasicLevelUPSBackup);
            data.Add(ra.SaveEnergyModeLevelUPSBackup);
            data.Add(ra.TimeToSaveEnergyModeUPSBackup);
            data.Add(ra.DigInIOIForDABackup);
            data.Add(ra.LevelDABackup);
            data.Add(ra.RS485SamplingTime);
            data.Add(ra.RepeatInterval);
            data.Add(ra.PreheatingTime);
            data.Add(ra.SwitchOffLuxRequestSchedulesRRI);
            data.Add(ra.SwtichOffLuxRequestServerInputRRI);
            // Schedule ids close the record as a list, read back by getByteList.
            data.AddRange(getBytes(ra.LuxRequestSchedulesIds));
            return data.ToArray();
        }

        private static RegulationArea getRegulationAreaFromRecord(byte[] data, int i)
        {
            // State is not part of the record; getRegulationArea fills it from the byte before the
            // record.
            RegulationArea ra = new RegulationArea();
            ra.Id = getUShort(data, ref i);
            ra.DimmingInterval = getUShort(data, ref i);
            ra.Name = getString(data, ref i);
            ra.Type = (RegulationArea.TypeRegArea)data[i++];
            ra.SwitchOffLuxRequestRRI = data[i++];
            ra.ToleranceOfRequestForSwitchOff = getUShort(data, ref i);
            ra.RequestValueForSwitchOff = getUShort(data, ref i);
            ra.SwitchOffType = (SwitchOffType)data[i++];
            ra.DigInIOIForSwitchOff = data[i++];
            ra.DigOutIOIForSwitchOff = data[i++];
            ra.LevelDigOutForSwitchOff = data[i++];
            ra.TimeForActivationDigOutForSwitchOff = data[i++];
            ra.DigInIOIForUPSBackup = data[i++];
            ra.BasicLevelUPSBackup = data[i++];
            ra.SaveEnergyModeLevelUPSBackup = data[i++];
            ra.TimeToSaveEnergyModeUPSBackup = data[i++];
            ra.DigInIOIForDABackup = data[i++];
            ra.LevelDABackup = data[i++];
            ra.RS485SamplingTime = data[i++];
            ra.RepeatInterval = data[i++];
            ra.PreheatingTime = data[i++];
            ra.SwitchOffLuxRequestSchedulesRRI = data[i++];
            ra.SwtichOffLuxRequestServerInputRRI = data[i++];
            // The schedule id list is the last field, matching the builder.
            ra.LuxRequestSchedulesIds = getByteList(data, ref i);
            return ra;
        }

        /// <summary>
        /// State and settings of an area; withDetails also loads its groups, schedules, two-state
        /// compensations and dimming sections (their light sources and groups of panters are
        /// those of the settings).
        /// </summary>
        public static RegulationArea getRegulationArea(SSSP sssp, Settings settings, ushort id, bool withDetails)
        {
            // Payload: the area id bytes, then the withDetails flag; reply byte 0 is the area
            // state and the record starts at offset 1.
            byte[] data = request(sssp, 37, 2, Combine(getBytes(id), getBytes(withDetails)));
            RegulationArea ra = getRegulationAreaFromRecord(data, 1);
            ra.State = (RegulationArea.StateRegArea)data[0];
            if (withDetails)
            {
                // The area's group addresses come from command 39/1, one byte each, and each group
                // is fetched by its own request using the id from the reply.
                foreach (byte address in request(sssp, 39, 1, getBytes(ra.Id)))
                {
                    ra.Groups.Add(getGroup(sssp, address, ra.Id));
                }
                // The schedule list is walked in two-byte steps and only the first byte of each
                // pair is used as the id; e.g. [3, x, 7, y] fetches schedules 3 and 7, and a
                // trailing odd byte is skipped.
                byte[] schedules = request(sssp, 40, 1, getBytes(ra.Id));
                for (int i = 0; i + 1 < schedules.Length; i += 2)
                {
                    // Each schedule is fetched with the area id followed by the schedule id.
                    ScheduleData sch = getScheduleFromRecord(request(sssp, 40, 2, Combine(getBytes(ra.Id), new byte[] { schedules[i] })));
                    // Sorted by Mode: lux request and compensation schedules go into their own
                    // lists, and every other mode, NotSet included, goes into the percentage level
                    // schedules.
                    if (sch.Mode == ScheduleType.LuxRequest) ra.LuxRequestSchedulesData.Add(sch);
                    else if (sch.Mode == ScheduleType.Compensation) ra.CompensationsSchledulesData.Add(sch);
                    else ra.PercentageLevelSchedulesData.Add(sch);
                }
                // Two-state compensations use the same schedule record and are fetched one by one
                // with command 41/2.
                foreach (byte compId in getListOfTwoStateCompensationsIds(sssp, ra))
                {
                    ra.TwoStateCompensationsData.Add(getScheduleFromRecord(request(sssp, 41, 2, Combine(getBytes(ra.Id), new byte[] { compId }))));
                }
                // Sections come last because their parser passes regArea.Groups to
                // actualizeGroupsReferences, and that list is filled by the group loop above.
                foreach (byte dimSecId in getDimmingSectionsIdsInRegArea(sssp, ra.Id))
                {
                    ra.DimmingSections.Add(getDimmingSection(sssp, settings, dimSecId, ra));
                }
            }
            return ra;
        }

        public static void setRegulationArea(SSSP sssp, RegulationArea regArea, bool isNew)
        {
            // isNew precedes the record in the payload, so one command carries both new and
            // existing areas, told apart by the flag.
            request(sssp, 37, 3, Combine(getBytes(isNew), getRegulationAreaRecord(regArea)));
        }

        public static void removeRegulationArea(SSSP sssp, ushort id)
        {
            request(sssp, 37, 4, getBytes(id));
        }

        public static void changeIdRegulationArea(Language language, SSSP sssp, ushort oldId, ushort newId)
        {
            // language is not used; the payload is the old id followed by the new id.
            request(sssp, 37, 5, Combine(getBytes(oldId), getBytes(newId)));
        }

        public static void setDimmingIntervalForRegArea(SSSP sssp, RegulationArea regArea)
        {
            // Sends only the id and the interval, not the whole record.
            request(sssp, 37, 6, Combine(getBytes(regArea.Id), getBytes(regArea.DimmingInterval)));
        }

        public static void getRegAreaMonitoringData(SSSP sssp, RegulationArea regArea)
        {
            // The reply is six two-byte timers, 12 bytes, read in order; MonitoringData is created
            // only when missing and is otherwise overwritten in place.
            byte[] data = request(sssp, 37, 7, getBytes(regArea.Id));
            if (regArea.MonitoringData == null) regArea.MonitoringData = new RegAreaMonitoringData();
            RegAreaMonitoringData md = regArea.MonitoringData;
            int i = 0;
            md.ModbusRefreshTimer = getUShort(data, ref i);
            md.PanterPreheatingTimer = getUShort(data, ref i);
            md.RepeatDimmingIntervalTimer = getUShort(data, ref i);
            md.DimmingIntervalTimer = getUShort(data, ref i);
            md.SaveEnergyModeUPSTimer = getUShort(data, ref i);
            md.ActivationDigOutTimer = getUShort(data, ref i);
        }

        #endregion

        #region dimming sections

        public static List<byte> getDimmingSectionsIdsInRegArea(SSSP sssp, ushort regAreaId)
        {
            // The area id is the payload; section ids come back one byte each.
            return new List<byte>(request(sssp, 38, 1, getBytes(regAreaId)));
        }

        // SEC = [id] + vsetky nastavenia sekcie; svetelny zdroj (0 = ziadny), skupiny panterov a
        // skupiny idu ako id
        private static byte[] getDimmingSectionRecord(DimmingSection ds)
        {
            // Field order must mirror getDimmingSectionFromRecord; each bool goes through getBytes
            // here but is read back as a single byte, so the two sides only line up while
            // getBytes(bool) yields one byte.
            List<byte> data = new List<byte>();
            data.Add(ds.Id);
            data.AddRange(getBytes(ds.Name));
            data.Add((byte)ds.Type);
            // A missing light source is sent as id 0.
            data.Add(ds.LightSource != null ? ds.LightSource.Id : (byte)0);
            // Groups of panters and groups are sent as a count byte followed by their ids or
            // addresses, not as full records.
            data.Add((byte)ds.GroupsOfPanters.Count);
            foreach (GroupOfPanters gop in ds.GroupsOfPanters)
            {
                data.Add(gop.Id);
            }
            data.Add((byte)ds.Groups.Count);
            foreach (Group group in ds.Groups)
            {
                data.Add(group.Address);
            }
            data.Add(ds.AnInRRIRequest);
            data.Add(ds.AnInRRIActValue);
            data.Add(ds.ActValueHysteresis);
            data.Add(ds.MinDimmingValue);
            data.Add(ds.MaxDimmingValue);
            data.Add(ds.MinDayDimmingValue);
            data.Add(ds.MaxDayDimmingValue);
            data.AddRange(getBytes(ds.UseNightMinMaxDimmingValue));
            data.Add(ds.MinNightDimmingValue);
            data.Add(ds.MaxNightDimmingValue);
            data.Add(ds.DigInIOIForDayNightChange);
            // Times go through getBytes and come back through getDateTime; the two must agree on
            // width, or every later field shifts.
            data.AddRange(getBytes(ds.StartOfDayTime));
            data.AddRange(getBytes(ds.EndOfDayTime));
            data.Add(ds.RepeatInterval);
            data.Add(ds.StepSmall);
            data.Add(ds.BigStep);
            data.AddRange(getBytes(ds.BigStepHysteresis));
            data.AddRange(getBytes(ds.RequestValueForSwitchOffOverReq));
            data.AddRange(getBytes(ds.UseSwitchOffByRequest));
            data.AddRange(getBytes(ds.RequestValueForSwitchOff));
            data.AddRange(getBytes(ds.ToleranceOfRequestForSwitchOff));
            data.Add((byte)ds.SwitchOffType);
            data.Add(ds.DigInIOIForSwitchOff);
            data.Add(ds.DigInIOIForManualSetLevel);
            data.Add(ds.LevelDigInForManualSet);
            data.Add(ds.DigOutIOIForSwitchOff);
            data.Add(ds.LevelDigOutForSwitchOff);
            data.Add(ds.TimeForActivationDigOutForSwitchOff);
            data.AddRange(getBytes(ds.UseTwoStateCompForAllGroupsInDimSec));
            data.Add(ds.DigInIOIForTwoStateComp);
            data.AddRange(getBytes(ds.NameOfDigInForTwoStateComp));
            data.AddRange(getBytes(ds.StartTimeOfOnCompensation));
            data.AddRange(getBytes(ds.EndTimeOfOnCompensation));
            data.AddRange(getBytes(ds.LuxRequestSchedulesIds));
            data.Add(ds.LuxRequestSchedulesRRI);
            data.Add(ds.PercLevelRRI);
            data.Add(ds.OccupiedLevelRRI);
            data.Add(ds.PercLevelSchedulesRRI);
            data.AddRange(getBytes(ds.PercLevelSchedulesIds));
            data.Add(ds.OccupiedLevelSchedulesRRI);
            data.AddRange(getBytes(ds.OccupiedLevelSchedulesIds));
            // Signed constants are cast to byte: -10 goes out as 246 and the parser's sbyte cast
            // restores -10.
            data.Add((byte)ds.PercLevelConstantValue);
            data.Add((byte)ds.OccupiedLevelConstantValue);
            data.AddRange(getBytes(ds.IsGlobalMotionSettingsActivated));
            data.AddRange(getBytes(ds.IsMotion));
            data.AddRange(getBytes(ds.IsMotionActivated));
            data.AddRange(getBytes(ds.HoldOnAfterDigInOff));
            data.AddRange(getBytes(ds.IsBlockedMotion));
            data.AddRange(getBytes(ds.StartTimeOfBlockingMotion));
            data.AddRange(getBytes(ds.EndTimeOfBlockingMotion));
            data.Add(ds.DigInIOIforBlockingMotion);
            data.AddRange(getBytes(ds.IsMixedWithCImode));
            data.AddRange(getBytes(ds.StartTimeOfMixedMode));
            data.AddRange(getBytes(ds.EndTimeOfMixedMode));
            data.Add(ds.DigInIOIforMixedMode);
            data.AddRange(getBytes(ds.DimmingSectionForMixedMode));
            // The record ends with the percentage level schedule ids and their RRI, the last two
            // fields the parser reads.
            data.AddRange(getBytes(ds.PercentageLevelSchedulesIds));
            data.Add(ds.PercentageLevelSchedulesRRI);
            return data.ToArray();
        }

        /// <summary>
        /// Parses a section record at offset i; groups and groups of panters are resolved against
        /// settings and regArea, so regArea.Groups must already be loaded.
        /// </summary>
        private static DimmingSection getDimmingSectionFromRecord(byte[] data, int i, Settings settings, RegulationArea regArea)
        {
            DimmingSection ds = new DimmingSection();
            ds.Id = data[i++];
            ds.Name = getString(data, ref i);
            ds.Type = (DimmingType)data[i++];
            // The light source id is looked up in settings; id 0 is what the builder sends for
            // none.
            ds.LightSource = settings.getLightSource(data[i++]);
            foreach (byte gopId in getByteList(data, ref i))
            {
                // These are stubs with only an id, swapped just below for the settings' objects.
                ds.GroupsOfPanters.Add(new GroupOfPanters(gopId));
            }
            foreach (byte address in getByteList(data, ref i))
            {
                Group group = new Group();
                group.Address = address;
                ds.Groups.Add(group);
            }
            // Skupiny panterov a skupiny su tie isté objekty ako v nastaveniach a v oblasti.
            ds.actualizeGroupsOfPantersReferences(settings.GroupsOfPanters);
            ds.actualizeGroupsReferences(regArea.Groups);
            ds.AnInRRIRequest = data[i++];
            ds.AnInRRIActValue = data[i++];
            ds.ActValueHysteresis = data[i++];
            ds.MinDimmingValue = data[i++];
            ds.MaxDimmingValue = data[i++];
            ds.MinDayDimmingValue = data[i++];
            ds.MaxDayDimmingValue = data[i++];
            // Bools are single bytes, and any nonzero value reads as true.
            ds.UseNightMinMaxDimmingValue = data[i++] != 0;
            ds.MinNightDimmingValue = data[i++];
            ds.MaxNightDimmingValue = data[i++];
            ds.DigInIOIForDayNightChange = data[i++];
            // Each getDateTime call consumes its field and moves i on, like the other readers.
            ds.StartOfDayTime = getDateTime(data, ref i);
            ds.EndOfDayTime = getDateTime(data, ref i);
            ds.RepeatInterval = data[i++];
            ds.StepSmall = data[i++];
            ds.BigStep = data[i++];
            ds.BigStepHysteresis = getUShort(data, ref i);
            ds.RequestValueForSwitchOffOverReq = getUShort(data, ref i);
            ds.UseSwitchOffByRequest = data[i++] != 0;
            ds.RequestValueForSwitchOff = getUShort(data, ref i);
            ds.ToleranceOfRequestForSwitchOff = getUShort(data, ref i);
            ds.SwitchOffType = (SwitchOffType)data[i++];
            ds.DigInIOIForSwitchOff = data[i++];
            ds.DigInIOIForManualSetLevel = data[i++];
            ds.LevelDigInForManualSet = data[i++];
            ds.DigOutIOIForSwitchOff = data[i++];
            ds.LevelDigOutForSwitchOff = data[i++];
            ds.TimeForActivationDigOutForSwitchOff = data[i++];
            ds.UseTwoStateCompForAllGroupsInDimSec = data[i++] != 0;
            ds.DigInIOIForTwoStateComp = data[i++];
            ds.NameOfDigInForTwoStateComp = getString(data, ref i);
            ds.StartTimeOfOnCompensation = getDateTime(data, ref i);
            ds.EndTimeOfOnCompensation = getDateTime(data, ref i);
            ds.LuxRequestSchedulesIds = getByteList(data, ref i);
            ds.LuxRequestSchedulesRRI = data[i++];
            ds.PercLevelRRI = data[i++];
            ds.OccupiedLevelRRI = data[i++];
            ds.PercLevelSchedulesRRI = data[i++];
            ds.PercLevelSchedulesIds = getByteList(data, ref i);
            ds.OccupiedLevelSchedulesRRI = data[i++];
            ds.OccupiedLevelSchedulesIds = getByteList(data, ref i);
            // Cast back to sbyte, undoing the builder's byte cast.
            ds.PercLevelConstantValue = (sbyte)data[i++];
            ds.OccupiedLevelConstantValue = (sbyte)data[i++];
            ds.IsGlobalMotionSettingsActivated = data[i++] != 0;
            ds.IsMotion = data[i++] != 0;
            ds.IsMotionActivated = data[i++] != 0;
            ds.HoldOnAfterDigInOff = getUShort(data, ref i);
            ds.IsBlockedMotion = data[i++] != 0;
            ds.StartTimeOfBlockingMotion = getDateTime(data, ref i);
            ds.EndTimeOfBlockingMotion = getDateTime(data, ref i);
            ds.DigInIOIforBlockingMotion = data[i++];
            ds.IsMixedWithCImode = data[i++] != 0;
            ds.StartTimeOfMixedMode = getDateTime(data, ref i);
            ds.EndTimeOfMixedMode = getDateTime(data, ref i);
            ds.DigInIOIforMixedMode = data[i++];
            ds.DimmingSectionForMixedMode = getByteList(data, ref i);
            ds.PercentageLevelSchedulesIds = getByteList(data, ref i);
            ds.PercentageLevelSchedulesRRI = data[i++];
            return ds;
        }

        /// <summary>
        /// State (SECLIVE) and settings of a dimming section of regArea.
        /// </summary>
        public static DimmingSection getDimmingSection(SSSP sssp, Settings settings, byte id, RegulationArea regArea)
        {
            // Payload: the area id, then the section id. Reply bytes 0 to 3 are the state, current
            // level, request state and actual value state; the record follows at offset 4.
            byte[] data = request(sssp, 38, 2, Combine(getBytes(regArea.Id), new byte[] { id }));
            DimmingSection ds = getDimmingSectionFromRecord(data, 4, settings, regArea);
            ds.State = (StateDimmingSection)data[0];
            ds.ActLevel = data[1];
            ds.AnInRRIRequestState = (StateRequest)data[2];
            ds.AnInRRIActValueState = (StateResponse)data[3];
            return ds;
        }

        public static void setDimmingSection(SSSP sssp, DimmingSection dimSec, ushort regAreaId)
        {
            // The area id is prefixed to the record, which does not carry it itself.
            request(sssp, 38, 3, Combine(getBytes(regAreaId), getDimmingSectionRecord(dimSec)));
        }

        public static void removeDimmingSection(SSSP sssp, ushort regAreaId, byte id)
        {
            request(sssp, 38, 4, Combine(getBytes(regAreaId), new byte[] { id }));
        }

        public static void getDimSecMonitoringData(SSSP sssp, DimmingSection dimSec)
        {
            // Only the section id is sent, without the area id; the reply is five two-byte timers
            // read in order.
            byte[] data = request(sssp, 38, 5, new byte[] { dimSec.Id });
            // MonitoringData is created only when missing and is otherwise overwritten in place.
            if (dimSec.MonitoringData == null) dimSec.MonitoringData = new DimSecMonitoringData();
            DimSecMonitoringData md = dimSec.MonitoringData;
            int i = 0;
            md.PanterPreheatingTimer = getUShort(data, ref i);
            md.PreheatingTimer = getUShort(data, ref i);
            md.RepeatTimer = getUShort(data, ref i);
            md.RequestErrorTimer = getUShort(data, ref i);
            md.ActivationDigOutTimer = getUShort(data, ref i);
        }

        #endregion

        #region groups

        // GRP = [adresa] + vsetky nastavenia skupiny
        private static byte[] getGroupRecord(Group group)
        {
            // Field order must mirror getGroupFromRecord.
            List<byte> data = new List<byte>();
            data.Add(group.Address);
            data.AddRange(getBytes(group.Name));
            data.AddRange(getBytes(group.UseHwMin));
            data.Add((byte)group.CompensationType);
            data.Add(group.CompensationSchedulesRRI);
            data.AddRange(getBytes(group.CompensationsId));
            data.Add(group.PercLevelRRI);
            data.Add(group.OccupiedLevelRRI);
            data.Add(group.PercLevelSchedulesRRI);
            data.AddRange(getBytes(group.PercLevelSchedulesIds));
            data.Add(group.OccupiedLevelSchedulesRRI);
            data.AddRange(getBytes(group.OccupiedLevelSchedulesIds));
            data.Add(group.DigInIOIForManualSetLevel);
            data.Add(group.LevelDigInForManualSet);
            data.AddRange(getBytes(group.HoldOnAfterDigInOff));
            // Signed constants are cast to byte, as in the section record, and cast back to sbyte
            // on read.
            data.Add((byte)group.PercLevelConstantValue);
            data.Add((byte)group.OccupiedLevelConstantValue);
            data.AddRange(getBytes(group.IsMotionGroup));
            data.AddRange(getBytes(group.UseDimSecMotionSettings));
            // MotionModeDigIOI is a list, so IsUsed after it sits at a variable offset.
            data.AddRange(getBytes(group.MotionModeDigIOI));
            data.AddRange(getBytes(group.IsUsed));
            return data.ToArray();
        }

        private static Group getGroupFromRecord(byte[] data, int i)
        {
            Group group = new Group();
            group.Address = data[i++];
            group.Name = getString(data, ref i);
            group.UseHwMin = data[i++] != 0;
            group.CompensationType = (CompensationType)data[i++];
            group.CompensationSchedulesRRI = data[i++];
            group.CompensationsId = getByteList(data, ref i);
            group.PercLevelRRI = data[i++];
            group.OccupiedLevelRRI = data[i++];
            group.PercLevelSchedulesRRI = data[i++];
            group.PercLevelSchedulesIds = getByteList(data, ref i);
            group.OccupiedLevelSchedulesRRI = data[i++];
            group.OccupiedLevelSchedulesIds = getByteList(data, ref i);
            group.DigInIOIForManualSetLevel = data[i++];
            group.LevelDigInForManualSet = data[i++];
            group.HoldOnAfterDigInOff = getUShort(data, ref i);
            group.PercLevelConstantValue = (sbyte)data[i++];
            group.OccupiedLevelConstantValue = (sbyte)data[i++];
            group.IsMotionGroup = data[i++] != 0;
            group.UseDimSecMotionSettings = data[i++] != 0;
            group.MotionModeDigIOI = getByteList(data, ref i);
            group.IsUsed = data[i++] != 0;
            return group;
        }

        /// <summary>
        /// State (GRPLIVE) and settings of a group. Note the order: address, then area.
        /// </summary>
        public static Group getGroup(SSSP sssp, byte address, ushort regAreaId)
        {
            // The payload puts the area id first and the address second, the reverse of the
            // parameter order. The live part is the state, level, compensation, three two-byte
            // timers and the occupied flag, 10 bytes, so the record starts at offset 10.
            byte[] data = request(sssp, 39, 2, Combine(getBytes(regAreaId), new byte[] { address }));
            Group group = getGroupFromRecord(data, 10);
            int i = 0;
            group.State = (StateGroup)data[i++];
            group.Level = data[i++];
            // Compensation is signed; e.g. byte 251 reads as -5.
            group.ActCompensation = (sbyte)data[i++];
            group.RepeatDimmingTimer = getUShort(data, ref i);
            group.HoldOnAfterDigInOffTimer = getUShort(data, ref i);
            group.PreheatingTimer = getUShort(data, ref i);
            group.IsOccupiedLevelActive = data[i++] != 0;
            return group;
        }

        public static void setGroup(SSSP sssp, ushort regAreaId, Group group)
        {
            // The area id prefix is followed by the group record.
            request(sssp, 39, 3, Combine(getBytes(regAreaId), getGroupRecord(group)));
        }

        /// <summary>
        /// The device deletes the groups of the area that are not in the list.
        /// </summary>
        public static void actualizeListOfGroupsInRegArea(SSSP sssp, RegulationArea regArea)
        {
            // Payload: the area id followed by the group ids from getGroupsIds.
            request(sssp, 39, 4, Combine(getBytes(regArea.Id), regArea.getGroupsIds()));
        }

        public static void actualizeAllGroupsInRegArea(SSSP sssp, RegulationArea regArea)
        {
            List<byte[]> records = new List<byte[]>();
            foreach (Group group in regArea.Groups)
            {
                records.Add(getGroupRecord(group));
            }
            // Every group of the area goes in one request: the area id first, then the records
            // packed by getBytesForRecords.
            request(sssp, 39, 5, Combine(getBytes(regArea.Id), getBytesForRecords(records)));
        }

        #endregion

        #region schedules and two-state compensations

        // SCH = [id, typ] + vsetky udaje harmonogramu (aj dvojstavovej kompenzacie)
        private static byte[] getScheduleRecord(ScheduleData sch)
        {
            // Field order must mirror getScheduleFromRecord; schedules and two-state compensations
            // share this layout.
            List<byte> data = new List<byte>();
            data.Add(sch.Id);
            data.Add((byte)sch.Mode);
            data.AddRange(getBytes(sch.Name));
            // Day flags go as a byte list of 0 and 1, e.g. [true, false, true] becomes [1, 0, 1];
            // the parser maps any nonzero byte to true.
            data.AddRange(getBytes(new List<byte>(Array.ConvertAll(sch.UsedDays, x => (byte)(x ? 1 : 0)))));
            data.AddRange(getBytes(new List<byte>(Array.ConvertAll(sch.BlockedDays, x => (byte)(x ? 1 : 0)))));
            data.AddRange(getBytes(sch.IsComplete));
            // Signed ints are sent as four unsigned bytes and cast back to int on read, so
            // negative values survive the round trip.
            data.AddRange(getFourBytes((UInt32)sch.YBottomValue));
            data.AddRange(getFourBytes((UInt32)sch.YTopValue));
            data.Add(sch.RRI);
            data.AddRange(getBytes(sch.IsTwoStateCompensation));
            data.AddRange(getBytes(sch.IsDigInTwoStateCompensation));
            data.AddRange(getBytes(sch.StartTimeOfOnCompensation));
            data.AddRange(getBytes(sch.EndTimeOfOnCompensation));
            data.Add(sch.ActValue);
            data.AddRange(getFourBytes((UInt32)sch.CompensationOn));
            data.AddRange(getFourBytes((UInt32)sch.CompensationOff));
            data.Add(sch.DigIOI);
            data.AddRange(getBytes(sch.DigInName));
            data.AddRange(getBytes(sch.IsUsed));
            data.AddRange(getBytes(sch.UseDateInterval));
            // Dates use getDateBytes and getDate, an encoding separate from the times written with
            // getBytes.
            data.AddRange(getDateBytes(sch.DateInterval.From));
            data.AddRange(getDateBytes(sch.DateInterval.To));
            // Blocked intervals: a count byte, then the From and To dates of each interval.
            data.Add((byte)sch.BlockedDateIntervals.Count);
            foreach (DateTimeInterval interval in sch.BlockedDateIntervals)
            {
                data.AddRange(getDateBytes(interval.From));
                data.AddRange(getDateBytes(interval.To));
            }
            // Events: a count byte, then the start time and intensity of each event.
            data.Add((byte)sch.EventsSch.Count);
            foreach (EventSch eventSch in sch.EventsSch)
            {
                data.AddRange(getBytes(eventSch.StartTime));
                // Intensity is cast to UInt16 and read back as Int16, so -5 goes out as 65531 and
                // returns as -5.
                data.AddRange(getBytes((UInt16)eventSch.Intenzity));
            }
            return data.ToArray();
        }

        private static ScheduleData getScheduleFromRecord(byte[] data)
        {
            int i = 0;
            // These are placeholder constructor arguments; every field is overwritten from the
            // record below.
            ScheduleData sch = new ScheduleData(ScheduleType.NotSet, 0, 0);
            sch.Id = data[i++];
            sch.Mode = (ScheduleType)data[i++];
            sch.Name = getString(data, ref i);
            // Day arrays take whatever length the record holds.
            sch.UsedDays = getByteList(data, ref i).ConvertAll(x => x != 0).ToArray();
            sch.BlockedDays = getByteList(data, ref i).ConvertAll(x => x != 0).ToArray();
            sch.IsComplete = data[i++] != 0;
            sch.YBottomValue = (int)getUInt32(data, ref i);
            sch.YTopValue = (int)getUInt32(data, ref i);
            sch.RRI = data[i++];
            sch.IsTwoStateCompensation = data[i++] != 0;
            sch.IsDigInTwoStateCompensation = data[i++] != 0;
            sch.StartTimeOfOnCompensation = getDateTime(data, ref i);
            sch.EndTimeOfOnCompensation = getDateTime(data, ref i);
            sch.ActValue = data[i++];
            sch.CompensationOn = (int)getUInt32(data, ref i);
            sch.CompensationOff = (int)getUInt32(data, ref i);
            sch.DigIOI = data[i++];
            sch.DigInName = getString(data, ref i);
            sch.IsUsed = data[i++] != 0;
            sch.UseDateInterval = data[i++] != 0;
            // C# evaluates arguments left to right, so From is read before To, matching the
            // builder.
            sch.DateInterval = new DateTimeInterval(getDate(data, ref i), getDate(data, ref i));
            // The count byte is read once into n; zero skips the loop.
            for (int n = data[i++]; n > 0; n--)
            {
                sch.BlockedDateIntervals.Add(new DateTimeInterval(getDate(data, ref i), getDate(data, ref i)));
            }
            for (int n = data[i++]; n > 0; n--)
            {
                // Start time is read before intensity, again by left-to-right evaluation, and the
                // two-byte value is cast to Int16 to restore the sign.
                sch.EventsSch.Add(new EventSch(getDateTime(data, ref i), (Int16)getUShort(data, ref i)));
            }
            return sch;
        }

        /// <summary>
        /// Builds the payload shared by the schedule list commands: the area id, then all schedule
        /// records packed by getBytesForRecords.
        /// </summary>
        private static byte[] getSchedulesRecords(ushort regAreaId, List<ScheduleData> schedules)
        {
            List<byte[]> records = new List<byte[]>();
            foreach (ScheduleData sch in schedules)
            {
                records.Add(getScheduleRecord(sch));
            }
            return Combine(getBytes(regAreaId), getBytesForRecords(records));
        }

        /// <summary>
        /// The device deletes the schedules of the area that are not in the list.
        /// </summary>
        public static void actualizeListOfSchedulesInRegArea(SSSP sssp, RegulationArea regArea)
        {
            // Payload: the area id followed by the area's getSchedulesIds.
            request(sssp, 40, 3, Combine(getBytes(regArea.Id), regArea.getSchedulesIds()));
        }

        /// <summary>
        /// Replaces the lux request, percentage level and compensation schedules of the area.
        /// </summary>
        public static void actualizeAllSchedulesInRegArea(SSSP sssp, RegulationArea regArea)
        {
            // All three lists go in one request, in the order lux request, percentage level,
            // compensation.
            List<ScheduleData> schedules = new List<ScheduleData>();
            schedules.AddRange(regArea.LuxRequestSchedulesData);
            schedules.AddRange(regArea.PercentageLevelSchedulesData);
            schedules.AddRange(regArea.CompensationsSchledulesData);
            request(sssp, 40, 4, getSchedulesRecords(regArea.Id, schedules));
        }

        public static void actualizeLuxRequestsSchedules(SSSP sssp, RegulationArea regArea)
        {
            // Sends only the lux request schedules, under command 5.
            request(sssp, 40, 5, getSchedulesRecords(regArea.Id, regArea.LuxRequestSchedulesData));
        }

        public static void actualizePercLevelSchedules(SSSP sssp, RegulationArea regArea)
        {
            // Sends only the percentage level schedules, under command 6.
            request(sssp, 40, 6, getSchedulesRecords(regArea.Id, regArea.PercentageLevelSchedulesData));
        }

        public static void actualizeCompensationsSchedules(SSSP sssp, RegulationArea regArea)
        {
            // Sends only the compensation schedules, under command 7.
            request(sssp, 40, 7, getSchedulesRecords(regArea.Id, regArea.CompensationsSchledulesData));
        }

        public static List<byte> getListOfTwoStateCompensationsIds(SSSP sssp, RegulationArea regArea)
        {
            // Ids come back one byte each.
            return new List<byte>(request(sssp, 41, 1, getBytes(regArea.Id)));
        }

        public static void setTwoStateCompensation(SSSP sssp, ScheduleData twoStateCompensation, RegulationArea regArea)
        {
            // The area id, then one record in the schedule layout.
            request(sssp, 41, 3, Combine(getBytes(regArea.Id), getScheduleRecord(twoStateCompensation)));
        }

        public static void removeTwoStateCompensation(SSSP sssp, ushort regAreaId, byte id)
        {
            // The area id, then the compensation id.
            request(sssp, 41, 4, Combine(getBytes(regAreaId), new byte[] { id }));
        }

        public static void actualizeAllTwoStateCompInRegArea(SSSP sssp, RegulationArea regArea)
        {
            // All two-state compensations of the area go in one request, using the same schedule
            // records.
            request(sssp, 41, 5, getSchedulesRecords(regArea.Id, regArea.TwoStateCompensationsData));
        }

        #endregion
    }
}
