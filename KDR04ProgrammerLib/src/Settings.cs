/*
 * Holds the full configuration of a KDR04 unit together with live status values: bus devices and
 * their groups, regulation areas, built-in and server I/O, light sources, and tables indexed by
 * RRI and DigIOI numbers. Index 0 in those tables, and in every RRI or DigIOI reference, means
 * unassigned. The getFirstFree methods allocate a slot and mark it used, the reset methods zero
 * references and free slots, and the set…AfterLoadingDataFromKDR04 methods rebuild the flags from
 * the references. Groups and regulation areas hold references to Panter, sensor and group objects,
 * which the add-or-actualize methods and clone bind to the instances held in these lists. The
 * actualize methods copy only runtime status into stored objects, the refresh methods pull values
 * through SSSPcomFunctions, and the getUsingOf methods build multi-line usage reports.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;



namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Marked [Serializable], so the runtime binary serializer writes every instance field, private
    /// ones included. The public properties are plain wrappers and add nothing to the stored form.
    /// Construction fills the fixed built-in I/O lists, the default light sources and the server
    /// value slots, so a new instance never starts with those lists empty.
    /// </summary>
    [Serializable]
    public class Settings
    {
        /// <summary>
        /// Read directly by getUsingOfDIN, getUsingOfAnalogInputs and getUsingOfAnalogOutputs for
        /// their labels. The other name lookups take the language as an argument instead.
        /// </summary>
        private Language language = Constants.defaultLanguage;
        public Language Language {
            get { return this.language; }
            set { this.language = value; }
        }
        /// <summary>
        /// Starts as a fresh KDR04 object; clone copies it through its own clone method.
        /// </summary>
        private KDR04 kdr04 = new KDR04();
        public KDR04 KDR04 {
            get { return this.kdr04; }
            set { this.kdr04 = value; }
        }
        /// <summary>
        /// A public field rather than a property, so it is serialized and copied like the other
        /// fields but has no accessor logic; clone copies the string.
        /// </summary>
        public string IPADDRESS = Constants.DEFAULT_IPADDRESS;
        private List<RegulationArea> regulationAreas = new List<RegulationArea>();
        public List<RegulationArea> RegulationAreas {
            get { return this.regulationAreas; }
            set { this.regulationAreas = value; }
        }
        /// <summary>
        /// Panters are identified by Address. The lookup, removal, sort and list-text helpers all
        /// match on it, and removePanter drops every entry with a given address.
        /// </summary>
        private List<Panter> panters = new List<Panter>();
        public List<Panter> Panters {
            get { return this.panters; }
            set { this.panters = value; }
        }
        /// <summary>
        /// Groups are identified by Id. Their member Panter objects are bound to the instances in
        /// panters by actualizePantersReferencesInGroup, which addOrActualizeGroupOfPanters and
        /// clone call. Dimming sections in regulation areas hold references to these group objects
        /// too.
        /// </summary>
        private List<GroupOfPanters> groupsOfPanters = new List<GroupOfPanters>();
        public List<GroupOfPanters> GroupsOfPanters {
            get { return this.groupsOfPanters; }
            set { groupsOfPanters = value; }
        }
        /// <summary>
        /// Sensors are identified by Address, and their groups in groupsOfSensorsSIO02 are bound to
        /// these instances the same way panter groups are bound to panters.
        /// </summary>
        private List<SensorSIO02> sensorsSIO02 = new List<SensorSIO02>();
        public List<SensorSIO02> SensorsSIO02 {
            get { return this.sensorsSIO02; }
            set { this.sensorsSIO02 = value; }
        }
        private List<GroupOfSensorsSIO02> groupsOfSensorsSIO02 = new List<GroupOfSensorsSIO02>();
        public List<GroupOfSensorsSIO02> GroupsOfSensorsSIO02 {
            get { return this.groupsOfSensorsSIO02; }
            set { groupsOfSensorsSIO02 = value; }
        }
        private List<ModuleMPS4> modulesMPS4 = new List<ModuleMPS4>();
        public List<ModuleMPS4> ModulesMPS4 {
            get { return this.modulesMPS4; }
            set { this.modulesMPS4 = value; }
        }
        private List<ModuleMDI8> modulesMDI8 = new List<ModuleMDI8>();
        public List<ModuleMDI8> ModulesMDI8 {
            get { return this.modulesMDI8; }
            set { this.modulesMDI8 = value; }
        }
        /// <summary>
        /// Filled by the constructor with four built-in inputs; refreshAllAnalogInputsValues writes
        /// to them by position 0 to 3.
        /// </summary>
        private List<AnalogInput> analogInputs = new List<AnalogInput>();
        public List<AnalogInput> AnalogInputs {
            get { return this.analogInputs; }
            set { this.analogInputs = value; }
        }
        /// <summary>
        /// Replaced during construction by initializeServerInputsOutputs with 255 entries. The same
        /// holds for serverValOutputs below.
        /// </summary>
        private List<ServerValueInput> serverValInputs = new List<ServerValueInput>();
        public List<ServerValueInput> ServerValInputs
        {
            get { return this.serverValInputs; }
            set { this.serverValInputs = value; }
        }
        private List<ServerValueOutput> serverValOutputs = new List<ServerValueOutput>();
        public List<ServerValueOutput> ServerValOutputs
        {
            get { return this.serverValOutputs; }
            set { this.serverValOutputs = value; }
        }
        /// <summary>
        /// Slot 0 is never handed out, because getFirstFreeRRIndex starts at 1 and a 0 in any RRI
        /// reference means unassigned. A true flag marks the slot as allocated.
        /// </summary>
        private bool[] rriUsed = new bool[Constants.RRICount]; //used for communications with KDR04, not in synchronization
        public bool[] RRIUsed {
            get { return this.rriUsed; }
            set { this.rriUsed = value; }
        }
        /// <summary>
        /// Parallel to rriUsed and indexed by the same RRI number; resetRRIIfPossible zeroes the
        /// slot it frees.
        /// </summary>
        private ushort[] rriData = new ushort[Constants.RRICount];
        public ushort[] RRIData {
            get { return this.rriData; }
            set { this.rriData = value; }
        }
        /// <summary>
        /// Same scheme as rriUsed, but for digital IO indexes. Slot 0 means unassigned and
        /// getFirstFreeDigIOIndex allocates from 1. digIOIData and digIOIState are read with the
        /// same index in isActiveOneOfDIN and isErrorOnSomeDIN.
        /// </summary>
        private bool[] digIOIUsed = new bool[Constants.DigIOICount]; //used for communications with KDR04, not in synchronization
        public bool[] DigIOIUsed {
            get { return this.digIOIUsed; }
            set { this.digIOIUsed = value; }
        }
        private bool[] digIOIData = new bool[Constants.DigIOICount];
        public bool[] DigIOIData {
            get { return this.digIOIData; }
            set { this.digIOIData = value; }
        }
        /// <summary>
        /// State bytes for each RRI, indexed like rriUsed; clone copies them element by element.
        /// </summary>
        private byte[] rriState = new byte[Constants.RRICount];
        public byte[] RRIState {
            get { return this.rriState; }
            set { this.rriState = value; }
        }
        /// <summary>
        /// Schedule id for each RRI. It is parallel to rriScheduleEventIndex below and to the other
        /// RRI tables.
        /// </summary>
        private byte[] rriScheduleID = new byte[Constants.RRICount];
        public byte[] RRIScheduleID
        {
            get { return this.rriScheduleID; }
            set { this.rriScheduleID = value; }
        }
        private byte[] rriScheduleEventIndex = new byte[Constants.RRICount];
        public byte[] RRIScheduleEventIndex
        {
            get { return this.rriScheduleEventIndex; }
            set { this.rriScheduleEventIndex = value; }
        }
        /// <summary>
        /// State for each DigIOI; isErrorOnSomeDIN treats any value above 0 as an error.
        /// </summary>
        private byte[] digIOIState = new byte[Constants.DigIOICount];
        public byte[] DigIOIState {
            get { return this.digIOIState; }
            set { this.digIOIState = value; }
        }
        /// <summary>
        /// Filled by the constructor with eight built-in inputs. refreshAllDigitalInputsAndOutputs
        /// writes to them by position 0 to 7, and digitalOutputs below by position 0 to 3.
        /// </summary>
        private List<DigitalInput> digitalInputs = new List<DigitalInput>();
        public List<DigitalInput> DigitalInputs {
            get { return this.digitalInputs; }
            set { this.digitalInputs = value; }
        }
        private List<DigitalOutput> digitalOutputs = new List<DigitalOutput>();
        public List<DigitalOutput> DigitalOutputs {
            get { return this.digitalOutputs; }
            set { this.digitalOutputs = value; }
        }
        private List<LightSource> lightSources = new List<LightSource>();
        public List<LightSource> LightSources {
            get { return this.lightSources; }
            set { this.lightSources = value; }
        }
        /// <summary>
        /// Light source ids at or above this value are the built-in defaults: they cannot be
        /// removed and are not handed out for new sources. The initializer value of 255 is replaced
        /// with 253 by resetLightSourcesToDefault during construction.
        /// </summary>
        private byte lightSourceMaxID = 255;
        public byte LightSourceMaxID {
            get { return this.lightSourceMaxID; }
            set { this.lightSourceMaxID = value; }
        }
        /// <summary>
        /// clone copies this list but shares its TwoStateCompensation elements with the original.
        /// </summary>
        private List<TwoStateCompensation> twoStateCompensations = new List<TwoStateCompensation>();
        public List<TwoStateCompensation> TwoStateCompensations {
            get { return this.twoStateCompensations; }
            set { this.twoStateCompensations = value; }
        }
        private int[] applicationVersionFromDeserialization = new int[4];
        public int[] ApplicationVersionFromDeserialization {
			get
			{
				return this.applicationVersionFromDeserialization;
			}
			set
			{
                this.applicationVersionFromDeserialization = value;
			}
		}

        /// <summary>
        /// Builds the fixed built-in I/O in list order: analog inputs 1 to 4, digital inputs 1 to 8
        /// and digital outputs 1 to 4. The refresh methods write to these lists by positions 0 to
        /// 3, 0 to 7 and 0 to 3, so the counts and order set here must stay. It then installs the
        /// three default light sources and 255 server value inputs and outputs.
        /// </summary>
        public Settings()
        {
            AnalogInputs.Add(new AnalogInput(1));
            AnalogInputs.Add(new AnalogInput(2));
            AnalogInputs.Add(new AnalogInput(3));
            AnalogInputs.Add(new AnalogInput(4));
            DigitalInputs.Add(new DigitalInput(1));
            DigitalInputs.Add(new DigitalInput(2));
            DigitalInputs.Add(new DigitalInput(3));
            DigitalInputs.Add(new DigitalInput(4));
            DigitalInputs.Add(new DigitalInput(5));
            DigitalInputs.Add(new DigitalInput(6));
            DigitalInputs.Add(new DigitalInput(7));
            DigitalInputs.Add(new DigitalInput(8));
            DigitalOutputs.Add(new DigitalOutput(1));
            DigitalOutputs.Add(new DigitalOutput(2));
            DigitalOutputs.Add(new DigitalOutput(3));
            DigitalOutputs.Add(new DigitalOutput(4));
            resetLightSourcesToDefault(true);
            initializeServerInputsOutputs();
        }

        /// <summary>
        /// Sorts in place by ascending address. getListOfPantersIIIUnits calls it, so building that
        /// text also reorders panters.
        /// </summary>
        public void sortPanters()
        {
            this.panters.Sort(delegate(Panter p1, Panter p2) { return p1.Address.CompareTo(p2.Address); });
        }
        /// <summary>
        /// Linear search that returns the first panter with the address, or null when none matches,
        /// so callers must check for null.
        /// </summary>
        public Panter getPanter(byte address)
        {
            foreach (Panter panter in this.panters)
            {
                if(panter.Address == address)
                    return panter;
            }
            return null;
        }
        /// <summary>
        /// Removes every list entry with the unit's address, then strips that address from every
        /// group of panters. The groups are changed only when the passed object says IsUsed. That
        /// flag is read from the argument, not from the list entry, so an argument with IsUsed
        /// false leaves all groups as they are.
        /// </summary>
        public void removePanterIIIUnit(Panter panter)
        {
            this.removePanter(panter.Address);
            if (panter.IsUsed)
            {
                foreach (GroupOfPanters group in this.groupsOfPanters)
                {
                    group.removePanter(panter.Address);
                }
            }
        }
        /// <summary>
        /// Walks backwards so RemoveAt does not shift items that are still to be visited. Every
        /// entry with the address is removed, not just the first, and group membership is not
        /// touched here.
        /// </summary>
        public void removePanter(byte address)
        {
            for (int i = this.panters.Count - 1; i >= 0; i--)
            {
                if (this.panters[i].Address == address)
                {
                    this.panters.RemoveAt(i);
                }
            }
        }
        /// <summary>
        /// Sorts first, then appends each address followed by ", ", trailing separator included.
        /// Example: addresses 7 and 3 give "3, 7, ", and an empty list gives an empty string.
        /// </summary>
        public string getListOfPantersIIIUnits()
        {
            this.sortPanters();
            string text = "";
            foreach (Panter panter in this.panters)
            {
                text = text + panter.Address.ToString() + ", ";
            }
            return text;
        }
        /// <summary>
        /// Returns true at the first panter with IsUsed false; an empty list gives false.
        /// </summary>
        public bool isAtLeastOnePanterIIINotUsed()
        {
            foreach (Panter panter in this.panters)
            {
                if (!panter.IsUsed) return true;
            }
            return false;
        }
        /// <summary>
        /// In-place ascending sort by group Id.
        /// </summary>
        public void sortGroupsOfPanters()
        {
            this.groupsOfPanters.Sort(delegate(GroupOfPanters p1, GroupOfPanters p2) { return p1.Id.CompareTo(p2.Id); });
        }
        /// <summary>
        /// When a group with the same Id exists, the new object's members are first rebound to the
        /// Panter instances in this list, and the new group then takes the old one's position.
        /// Every dimming section reference with that Id is then replaced, so all sections share the
        /// new instance instead of the discarded one. A group with a new Id is appended as is,
        /// without rebinding or section updates.
        /// </summary>
        public void addOrActualizeGroupOfPanters(GroupOfPanters newGOP)
        {
            for (int i = 0; i < this.groupsOfPanters.Count; i++)
            {
                if (this.groupsOfPanters[i].Id == newGOP.Id)
                {
                    newGOP.actualizePantersReferencesInGroup(this.panters);
                    this.groupsOfPanters[i] = newGOP;
                    //change for homogeneous dimming sections
                    foreach (RegulationArea ra in this.regulationAreas)
                    {
                        foreach (DimmingSection ds in ra.DimmingSections)
                        {
                            for (int j = 0; j < ds.GroupsOfPanters.Count; j++)
                            {
                                if (ds.GroupsOfPanters[j].Id == newGOP.Id)
                                {
                                    ds.GroupsOfPanters[j] = newGOP;
                                }
                            }
                        }
                    }
                    return;
                }
            }
            this.groupsOfPanters.Add(newGOP);
        }
        /// <summary>
        /// Returns the first group with the Id, or null.
        /// </summary>
        public GroupOfPanters getGroupOfPanters(byte id)
        {
            foreach (GroupOfPanters group in this.groupsOfPanters)
            {
                if (group.Id == id)
                    return group;
            }
            return null;
        }
        /// <summary>
        /// Replaces the first group with a matching Id and stops. It neither rebinds member panters
        /// nor updates dimming section references, and it does nothing when the Id is absent.
        /// </summary>
        public void setGRoupOfPanters(GroupOfPanters gopNew)
        {
            for (int i = 0; i < this.groupsOfPanters.Count; i++)
            {
                if (this.groupsOfPanters[i].Id == gopNew.Id)
                {
                    this.groupsOfPanters[i] = gopNew;
                    return;
                }
            }
        }
        /// <summary>
        /// Before dropping the group, sets IsUsed false on every member, so those panters then
        /// count as free in isAtLeastOnePanterIIINotUsed. Only the first group with the Id is
        /// removed. Dimming sections that still reference it are not changed; isUsedGroupOfPanters
        /// reports whether any do.
        /// </summary>
        public void removeGroupOfPanters(byte id)
        {
            for (int i = this.groupsOfPanters.Count - 1; i >= 0; i--)
            {
                if (this.groupsOfPanters[i].Id == id)
                {
                    foreach (Panter p in this.groupsOfPanters[i].Panters)
                    {
                        p.IsUsed = false;
                    }
                    this.groupsOfPanters.RemoveAt(i);
                    return;
                }
            }
        }
        /// <summary>
        /// Matches by Id, not by reference, across every dimming section of every area, and returns
        /// true at the first hit.
        /// </summary>
        public bool isUsedGroupOfPanters(GroupOfPanters gop)
        {
            foreach (RegulationArea ra in this.regulationAreas)
            {
                foreach (DimmingSection ds in ra.DimmingSections)
                {
                    foreach (GroupOfPanters g in ds.GroupsOfPanters)
                    {
                        if (g.Id == gop.Id)
                            return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// In-place ascending sort by address.
        /// </summary>
        public void sortSensorsSIO02()
        {
            this.sensorsSIO02.Sort(delegate(SensorSIO02 s1, SensorSIO02 s2) { return s1.Address.CompareTo(s2.Address); });
        }
        /// <summary>
        /// Returns the first sensor with the address, or null.
        /// </summary>
        public SensorSIO02 getSensorSIO02(byte address)
        {
            foreach (SensorSIO02 sensor in this.sensorsSIO02)
            {
                if (sensor.Address == address)
                    return sensor;
            }
            return null;
        }
        /// <summary>
        /// Same two steps as removePanterIIIUnit. Every list entry with the address is removed, and
        /// the groups are cleaned only when the passed object's IsUsed is true.
        /// </summary>
        public void removeSensorSIO02(SensorSIO02 sensor)
        {
            this.removeSensor(sensor.Address);
            if (sensor.IsUsed)
            {
                foreach (GroupOfSensorsSIO02 group in this.groupsOfSensorsSIO02)
                {
                    group.removeSensor(sensor.Address);
                }
            }
        }
        /// <summary>
        /// Backward loop so RemoveAt does not skip items; all entries with the address are removed.
        /// </summary>
        public void removeSensor(byte address)
        {
            for (int i = this.sensorsSIO02.Count - 1; i >= 0; i--)
            {
                if (this.sensorsSIO02[i].Address == address)
                {
                    this.sensorsSIO02.RemoveAt(i);
                }
            }
        }
        /// <summary>
        /// Same format as the panter list: for example "2, 9, " for addresses 9 and 2, and "" when
        /// empty.
        /// </summary>
        public string getListOfSensorsSIO02()
        {
            this.sortSensorsSIO02(); //start by order
            string text = "";
            foreach (SensorSIO02 s in this.sensorsSIO02)
            {
                text = text + s.Address.ToString() + ", ";
            }
            return text;
        }
        /// <summary>
        /// Returns true at the first sensor with IsUsed false; an empty list gives false.
        /// </summary>
        public bool isAtLeastOneSensorSIO02NotUsed()
        {
            foreach (SensorSIO02 s in this.sensorsSIO02)
            {
                if (!s.IsUsed) return true;
            }
            return false;
        }
        /// <summary>
        /// Copies the runtime status fields of a freshly read sensor into every stored sensor with
        /// the same address. IsUsed and group membership keep their stored values. A sensor whose
        /// address is not in the list is ignored.
        /// </summary>
        public void actualizeSensorSIO02Data(SensorSIO02 sensorTmp)
        {
            foreach (SensorSIO02 sensor in this.sensorsSIO02)
            {
                if (sensor.Address == sensorTmp.Address) //actualize only external data, not settings
                {
                    sensor.IsTemporaryDisabledInGroup = sensorTmp.IsTemporaryDisabledInGroup;
                    sensor.State = sensorTmp.State;
                    sensor.ModbusError = sensorTmp.ModbusError;
                    sensor.BusState = sensorTmp.BusState;
                    sensor.RawValue = sensorTmp.RawValue;
                    sensor.LuxValueActual = sensorTmp.LuxValueActual;
                    sensor.LuxValueAverage = sensorTmp.LuxValueAverage;
                }
            }
        }

        /// <summary>
        /// In-place ascending sort by group Id.
        /// </summary>
        public void sortGroupsOfSensorsSIO02()
        {
            this.groupsOfSensorsSIO02.Sort(delegate(GroupOfSensorsSIO02 s1, GroupOfSensorsSIO02 s2) { return s1.Id.CompareTo(s2.Id); });
        }
        /// <summary>
        /// Same replace-or-append rule as for panter groups. On an Id match the new group is
        /// rebound to the sensor objects held here and takes the old one's position; otherwise it
        /// is appended unchanged. No regulation area references are updated here.
        /// </summary>
        public void addOrActualizeGroupOfSensorsSIO02(GroupOfSensorsSIO02 newGOS)
        {
            for (int i = 0; i < this.groupsOfSensorsSIO02.Count; i++)
            {
                if (this.groupsOfSensorsSIO02[i].Id == newGOS.Id)
                {
                    newGOS.actualizeSensorsReferencesInGroup(this.sensorsSIO02);
                    this.groupsOfSensorsSIO02[i] = newGOS;
                    return;
                }
            }
            this.groupsOfSensorsSIO02.Add(newGOS);
        }
        /// <summary>
        /// Returns the first sensor group with the Id, or null.
        /// </summary>
        public GroupOfSensorsSIO02 getGroupOfSensorsSIO02(byte id)
        {
            foreach (GroupOfSensorsSIO02 group in this.groupsOfSensorsSIO02)
            {
                if (group.Id == id)
                    return group;
            }
            return null;
        }
        /// <summary>
        /// Marks every member sensor unused, then removes only the first group with the Id.
        /// </summary>
        public void removeGroupOfSensors(byte id)
        {
            for (int i = this.groupsOfSensorsSIO02.Count - 1; i >= 0; i--)
            {
                if (this.groupsOfSensorsSIO02[i].Id == id)
                {
                    foreach (SensorSIO02 s in this.groupsOfSensorsSIO02[i].Sensors)
                    {
                        s.IsUsed = false;
                    }
                    this.groupsOfSensorsSIO02.RemoveAt(i);
                    return;
                }
            }
        }
        /// <summary>
        /// Returns the first MDI8 module with the address, or null.
        /// </summary>
        public ModuleMDI8 getModuleMDI8(byte address)
        {
            foreach (ModuleMDI8 m in this.modulesMDI8)
            {
                if (m.Address == address)
                    return m;
            }
            return null;
        }
        /// <summary>
        /// Removes every module with the same address. The DigIOI slots held in the module's DINIOI
        /// entries are not freed here.
        /// </summary>
        public void removeModuleMDI8(ModuleMDI8 mdi8)
        {
            for (int i = this.modulesMDI8.Count - 1; i >= 0; i--)
            {
                if (this.modulesMDI8[i].Address == mdi8.Address)
                {
                    this.modulesMDI8.RemoveAt(i);
                }
            }
        }
        /// <summary>
        /// Copies status plus the eight DIN values, element by element, into the stored module's
        /// own array. Both DINValues arrays must therefore hold at least eight entries.
        /// </summary>
        public void actualizeModuleMDI8Data(ModuleMDI8 mdi8Tmp)
        {
            foreach (ModuleMDI8 mdi8 in this.modulesMDI8)
            {
                if (mdi8.Address == mdi8Tmp.Address) //actualize only external data, not settings
                {
                    mdi8.State = mdi8Tmp.State;
                    mdi8.ModbusError = mdi8Tmp.ModbusError;
                    mdi8.BusState = mdi8Tmp.BusState;
                    for (int i = 0; i < 8; i++)
                    {
                        mdi8.DINValues[i] = mdi8Tmp.DINValues[i];
                    }
                }
            }
        }
        /// <summary>
        /// Sorts first, then builds the same "a, b, " address text as the other list helpers.
        /// </summary>
        public string getListOfModulesMDI8()
        {
            this.sortModulesMDI8(); //start by order
            string text = "";
            foreach (ModuleMDI8 m in this.modulesMDI8)
            {
                text = text + m.Address.ToString() + ", ";
            }
            return text;
        }
        /// <summary>
        /// In-place ascending sort by address.
        /// </summary>
        public void sortModulesMDI8()
        {
            this.modulesMDI8.Sort(delegate(ModuleMDI8 m1, ModuleMDI8 m2) { return m1.Address.CompareTo(m2.Address); });
        }
        /// <summary>
        /// Returns the first area with the Id, or null.
        /// </summary>
        public RegulationArea getRegulationArea(ushort id)
        {
            foreach (RegulationArea ra in this.regulationAreas)
            {
                if (ra.Id == id)
                    return ra;
            }
            return null;
        }
        /// <summary>
        /// Replaces every area with the same Id, because the loop does not stop at the first; does
        /// nothing when the Id is absent.
        /// </summary>
        public void setRegulationArea(RegulationArea regArea)
        {
            for (int i = 0; i < this.regulationAreas.Count; i++)
            {
                if(this.regulationAreas[i].Id == regArea.Id)
                    this.regulationAreas[i] = regArea;
            }
        }
        /// <summary>
        /// Backward loop removing every area with the Id.
        /// </summary>
        public void removeRegulationArea(ushort id)
        {
            for (int i = this.regulationAreas.Count - 1; i >= 0; i--)
            {
                if (this.regulationAreas[i].Id == id)
                {
                    this.regulationAreas.RemoveAt(i);
                }
            }
        }
        /// <summary>
        /// Allocates a slot: returns the lowest index from 1 whose flag is false and sets that flag
        /// in the same step, so two calls never return the same slot until it is freed. Example:
        /// flags false, true, false return 2 and set flag 2. When every slot from 1 up is taken, it
        /// throws.
        /// </summary>
        public byte getFirstFreeRRIndex()
        {
            for (byte i = 1; i < this.rriUsed.Length; i++)
            {
                if (this.rriUsed[i] == false)
                {
                    this.rriUsed[i] = true;
                    return i;
                }
            }
            throw new Exception("Plné pole RRI");
        }
        /// <summary>
        /// Finds the display name of whatever uses the RRI, searching in fixed order: analog
        /// inputs, MPS4 inputs, sensor groups, server inputs, server outputs, then schedule RRIs of
        /// areas, sections and groups. The first match wins, so if two users share an index the
        /// earlier category names it. Index 0 and unmatched indexes return an empty string.
        /// </summary>
        public string getNameForRRI(byte index, Language language)
        {
            if (index > 0)
            {
                foreach (AnalogInput ai in this.analogInputs)
                {
                    if (ai.RRI == index)
                    {
                        return ai.Name;
                    }
                }
                foreach (ModuleMPS4 mps4 in this.modulesMPS4)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        if (mps4.InputRRI[i] == index)
                        {
                            return mps4.getNameForInput(i, language);
                        }
                    }
                }
                foreach (GroupOfSensorsSIO02 g in this.groupsOfSensorsSIO02)
                {
                    if (g.RRI == index)
                        return g.Name;
                }
                foreach (ServerValueInput si in this.serverValInputs)
                {
                    if (si.RRI == index)
                        return Constants.serverInputComboboxName;
                }
                foreach (ServerValueOutput so in this.serverValOutputs)
                {
                    if (so.RRI == index)
                        return Constants.serverOutputComboboxName;
                }
                foreach (RegulationArea ra in this.regulationAreas)
                {
                    if (ra.SwitchOffLuxRequestSchedulesRRI == index)
                        return Translations.getTextForIntensityschedule(language);
                    foreach (DimmingSection ds in ra.DimmingSections)
                    {
                        if (ds.LuxRequestSchedulesRRI == index)
                            return Translations.getTextForIntensityschedule(language);
                        if (ds.PercLevelSchedulesRRI == index)
                            return Translations.getTextForDimmingSchedule(language);
                        if (ds.OccupiedLevelSchedulesRRI == index)
                            return Translations.getTextForDimmingSchedule(language);
                    }
                    foreach (Group gr in ra.Groups)
                    {
                        if (gr.PercLevelSchedulesRRI == index)
                            return Translations.getTextForDimmingSchedule(language);
                        if (gr.OccupiedLevelSchedulesRRI == index)
                            return Translations.getTextForDimmingSchedule(language);
                        if (gr.CompensationSchedulesRRI == index)
                            return Translations.getTextForCompensationSchedule(language);
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// Searches only MPS4 outputs and then server value outputs, first match wins. Index 0 or
        /// no match returns an empty string.
        /// </summary>
        public string getNameForRRIForOnlyAnalogOutputs(byte index, Language language)
        {
            if (index > 0)
            {
                foreach (ModuleMPS4 mps4 in this.modulesMPS4)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        if (mps4.OutputRRI[i] == index)
                        {
                            return mps4.getNameForOutput(i, language);
                        }
                    }
                }
                foreach (ServerValueOutput so in this.serverValOutputs)
                {
                    if (so.RRI == index)
                        return Constants.serverOutputComboboxName;
                }
            }
            return "";
        }
        /// <summary>
        /// Tells whether the RRI is held by an owner other than the given section. That owner is
        /// either another area's switch-off lux request or the request or actual value of any other
        /// section. Example: index 7, area 1, section 2: section 2 of area 1 using 7 is ignored,
        /// but section 3 of area 1 or any section of area 2 gives true. The area-level check
        /// ignores the section id. Index 0 returns false.
        /// </summary>
        public bool isUsedRRIbyAnotherDimSecOrAnotherRegArea(byte index, ushort regAreaId, byte dimSecId)
        {
            if (index > 0)
            {
                foreach (RegulationArea ra in this.regulationAreas)
                {
                    if (ra.SwitchOffLuxRequestRRI == index && regAreaId != ra.Id)
                        return true;
                    foreach (DimmingSection ds in ra.DimmingSections)
                    {
                        if ((ds.AnInRRIRequest == index || ds.AnInRRIActValue == index) && (regAreaId != ra.Id || dimSecId != ds.Id))
                            return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Returns true when any section in any area takes its actual value from this RRI; index 0
        /// gives false.
        /// </summary>
        public bool isUsedRRIAsActValue(byte index)
        {
            if (index > 0)
            {
                foreach (RegulationArea ra in this.regulationAreas)
                {
                    foreach (DimmingSection ds in ra.DimmingSections)
                    {
                        if (ds.AnInRRIActValue == index)
                            return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// The count comes only from regulation area fields, through getNumberOfUsingsOfRRIndex. At
        /// 0 or 1, the index is zeroed in analog inputs, MPS4 inputs, sensor groups and server
        /// inputs, and the slot is freed with its data cleared. With two or more uses nothing
        /// changes. Output references are cleared by resetRRIOnlyForAnOut. The index must be below
        /// Constants.RRICount or the array writes throw.
        /// </summary>
        public void resetRRIIfPossible(byte index) //if only some input/output uses this RRI, it is possible to set it to 0 and remove usability through RRIUsed
        {
            if (this.getNumberOfUsingsOfRRIndex(index) <= 1)
            {
                foreach (AnalogInput ai in this.analogInputs)
                {
                    if (ai.RRI == index)
                    {
                        ai.RRI = 0;
                    }
                }
                foreach (ModuleMPS4 mps4 in this.modulesMPS4)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        if (mps4.InputRRI[i] == index)
                        {
                            mps4.InputRRI[i] = 0;
                        }
                    }
                }
                foreach (GroupOfSensorsSIO02 g in this.groupsOfSensorsSIO02)
                {
                    if (g.RRI == index)
                    {
                        g.RRI = 0;
                    }
                }
                foreach (ServerValueInput si in this.serverValInputs)
                {
                    if (si.RRI == index)
                        si.RRI = 0;
                }
                this.RRIUsed[index] = false; //instead of removing this information, keep this information
                this.RRIData[index] = 0;
            }
        }
        /// <summary>
        /// Counts every matching field, not every distinct owner, so a section using the same index
        /// for both request and actual value adds 2. Example: an area switch-off RRI of 5 plus one
        /// group PercLevelRRI of 5 gives 2. Schedule RRIs, inputs and outputs are not scanned, and
        /// with index 0 every field holding 0 is counted.
        /// </summary>
        public int getNumberOfUsingsOfRRIndex(byte index)
        {
            int count = 0;
            foreach (RegulationArea ra in this.regulationAreas)
            {
                if (ra.SwitchOffLuxRequestRRI == index)
                    count = count + 1;
                foreach (DimmingSection ds in ra.DimmingSections)
                {
                    if (ds.AnInRRIRequest == index)
                        count = count + 1;
                    if (ds.AnInRRIActValue == index)
                        count = count + 1;
                    if (ds.PercLevelRRI == index)
                        count = count + 1;
                    if (ds.OccupiedLevelRRI == index)
                        count = count + 1;
                }
                foreach (Group gr in ra.Groups)
                {
                    if (gr.PercLevelRRI == index)
                        count = count + 1;
                    if (gr.OccupiedLevelRRI == index)
                        count = count + 1;
                }
            }
            return count;
        }
        /// <summary>
        /// Clears only MPS4 output and server output references. The RRIUsed flag and RRIData slot
        /// keep their values.
        /// </summary>
        public void resetRRIOnlyForAnOut(byte index)
        {
            foreach (ModuleMPS4 mps4 in this.modulesMPS4)
            {
                for (int i = 0; i < 4; i++)
                {
                    if (mps4.OutputRRI[i] == index)
                    {
                        mps4.OutputRRI[i] = 0;
                    }
                }
            }
            foreach (ServerValueOutput so in this.serverValOutputs)
            {
                if (so.RRI == index)
                    so.RRI = 0;
            }
        }
        //when you get settings from KDR04, some RRI are used, but you cannot check it
        public void setRRItoUsedAfterLoadingDataFromKDR04()
        {
            // Rebuilds the table from scratch. All flags are cleared first. Then every nonzero RRI
            // referenced by sensor groups, analog inputs, MPS4 inputs and outputs, server values
            // and the schedule RRIs of areas, sections and groups is marked used. Fields such as
            // SwitchOffLuxRequestRRI or AnInRRIRequest are not among those scanned. A referenced
            // value at or above Constants.RRICount throws.
            for (int i = 0; i < Constants.RRICount; i++)
            {
                this.rriUsed[i] = false;
            }
            foreach (GroupOfSensorsSIO02 g in this.groupsOfSensorsSIO02)
            {
                if (g.RRI > 0)
                {
                    this.rriUsed[g.RRI] = true;
                }
            }
            foreach (AnalogInput ai in this.analogInputs)
            {
                if (ai.RRI > 0)
                {
                    this.rriUsed[ai.RRI] = true;
                }
            }
            foreach (ModuleMPS4 mps4 in this.modulesMPS4)
            {
                for (int i = 0; i < 4; i++)
                {
                    if (mps4.InputRRI[i] > 0)
                    {
                        this.rriUsed[mps4.InputRRI[i]] = true;
                    }
                    if (mps4.OutputRRI[i] > 0)
                    {
                        this.rriUsed[mps4.OutputRRI[i]] = true;
                    }
                }
            }
            foreach (ServerValueInput si in this.serverValInputs)
            {
                if (si.RRI > 0)
                    this.rriUsed[si.RRI] = true;
            }
            foreach (ServerValueOutput so in this.serverValOutputs)
            {
                if (so.RRI > 0)
                    this.rriUsed[so.RRI] = true;
            }
            foreach (RegulationArea ra in this.regulationAreas)
            {
                if (ra.SwitchOffLuxRequestSchedulesRRI > 0)
                    this.rriUsed[ra.SwitchOffLuxRequestSchedulesRRI] = true;
                foreach (DimmingSection ds in ra.DimmingSections)
                {
                    if (ds.LuxRequestSchedulesRRI > 0)
                        this.rriUsed[ds.LuxRequestSchedulesRRI] = true;
                    if (ds.PercLevelSchedulesRRI > 0)
                        this.rriUsed[ds.PercLevelSchedulesRRI] = true;
                    if (ds.OccupiedLevelSchedulesRRI > 0)
                        this.rriUsed[ds.OccupiedLevelSchedulesRRI] = true;
                }
                foreach (Group gr in ra.Groups)
                {
                    if (gr.PercLevelSchedulesRRI > 0)
                        this.rriUsed[gr.PercLevelSchedulesRRI] = true;
                    if (gr.OccupiedLevelSchedulesRRI > 0)
                        this.rriUsed[gr.OccupiedLevelSchedulesRRI] = true;
                    if (gr.CompensationSchedulesRRI > 0)
                        this.rriUsed[gr.CompensationSchedulesRRI] = true;
                }
            }
        }
        /// <summary>
        /// Returns true when a built-in analog input holds this RRI; with 0 it is true for any
        /// input whose RRI is 0.
        /// </summary>
        public bool isAnalogInput(byte RRIindex)
        {
            for (int i = 0; i < this.analogInputs.Count; i++)
            {
                if (this.analogInputs[i].RRI == RRIindex)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Same allocation as getFirstFreeRRIndex for the DigIOI table: lowest free index from 1,
        /// marked used before returning, or an exception when the table is full.
        /// </summary>
        public byte getFirstFreeDigIOIndex()
        {
            for (byte i = 1; i < this.digIOIUsed.Length; i++)
            {
                if (this.digIOIUsed[i] == false)
                {
                    this.digIOIUsed[i] = true;
                    return i;
                }
            }
            throw new Exception("Plné pole DigIOI");
        }
        /// <summary>
        /// Searches built-in digital inputs, then built-in digital outputs, then the eight inputs
        /// of each MDI8 module; the first match wins. Index 0 or no match returns "".
        /// </summary>
        public string getNameForDigIOI(byte index, Language language)
        {
            if (index > 0)
            {
                foreach (DigitalInput di in this.digitalInputs)
                {
                    if (di.DigIOI == index)
                    {
                        return di.Name;
                    }
                }
                foreach (DigitalOutput di in this.digitalOutputs)
                {
                    if (di.DigIOI == index)
                    {
                        return di.Name;
                    }
                }
                foreach (ModuleMDI8 mdi8 in this.modulesMDI8)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        if (mdi8.DINIOI[i] == index)
                            return mdi8.getNameForInput(i, language);
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// Same search order as getNameForDigIOI but returns short names. The MDI8 lookup takes no
        /// language, so the language argument is not used for MDI8 inputs.
        /// </summary>
        public string getShortNameForDigIOI(byte index, Language language)
        {
            if (index > 0)
            {
                foreach (DigitalInput di in this.digitalInputs)
                {
                    if (di.DigIOI == index)
                    {
                        return di.ShortName;
                    }
                }
                foreach (DigitalOutput di in this.digitalOutputs)
                {
                    if (di.DigIOI == index)
                    {
                        return di.ShortName;
                    }
                }
                foreach (ModuleMDI8 mdi8 in this.modulesMDI8)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        if (mdi8.DINIOI[i] == index)
                            return mdi8.getShortNameForInput(i);
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// Counts uses through getNumberOfUsingsOfDigIOIForDigInput. At 0 or 1, it zeroes the index
        /// in built-in digital inputs and MDI8 inputs and frees the slot with its data. Digital
        /// outputs are not touched; resetDigIOIForDigOut covers them.
        /// </summary>
        public void resetDigInputIOIIfPossible(byte index) //if only some input/output uses this RRI, it is possible to set it to 0 and remove usability through RRIUsed
        {
            if (this.getNumberOfUsingsOfDigIOIForDigInput(index) <= 1)
            {
                foreach (DigitalInput di in this.digitalInputs)
                {
                    if (di.DigIOI == index)
                    {
                        di.DigIOI = 0;
                    }
                }
                foreach (ModuleMDI8 mdi8 in this.modulesMDI8)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        if (mdi8.DINIOI[i] == index)
                        {
                            mdi8.DINIOI[i] = 0;
                        }
                    }
                }
                this.digIOIUsed[index] = false; //instead of removing this information, keep this information
                this.digIOIData[index] = false;
            }
        }
        /// <summary>
        /// Unconditional: clears the index from every built-in output and frees the slot without
        /// counting other users.
        /// </summary>
        public void resetDigIOIForDigOut(byte index)
        {
            foreach (DigitalOutput di in this.digitalOutputs)
            {
                if (di.DigIOI == index)
                {
                    di.DigIOI = 0;
                }
            }
            this.digIOIUsed[index] = false; //instead of removing this information, keep this information
            this.digIOIData[index] = false;
        }

        /// <summary>
        /// Does not clear flags first, unlike setRRItoUsedAfterLoadingDataFromKDR04. It only sets
        /// to true the indexes referenced by built-in inputs, outputs and MDI8 inputs, so flags
        /// already true stay true.
        /// </summary>
        public void setDigIOItoUsedAfterLoadingDataFromKDR04()
        {
            foreach (DigitalInput di in this.digitalInputs)
            {
                if (di.DigIOI > 0)
                {
                    this.digIOIUsed[di.DigIOI] = true;
                }
            }
            foreach (DigitalOutput di in this.digitalOutputs)
            {
                if (di.DigIOI > 0)
                {
                    this.digIOIUsed[di.DigIOI] = true;
                }
            }
            foreach (ModuleMDI8 mdi in this.modulesMDI8)
            {
                for (int i = 0; i < 8; i++)
                {
                    if (mdi.DINIOI[i] > 0)
                    {
                        this.digIOIUsed[mdi.DINIOI[i]] = true;
                    }
                }
            }
        }
        /// <summary>
        /// Uses an exact, case-sensitive name match on built-in digital inputs only. Returns the
        /// stored index, which is 0 when that input has none, and 0 when no name matches.
        /// </summary>
        public byte getDigIOIForDigInName(string name) // get DIGIOI for specific name of Digital input
        {
            foreach (DigitalInput di in this.DigitalInputs)
            {
                if (di.Name.Equals(name))
                {
                    return di.DigIOI;
                }
            }
            return 0;
        }
        /// <summary>
        /// Counts matching fields across three area inputs, two-state compensation schedules and
        /// six section inputs. It also counts each group's manual-level input and its motion mode
        /// membership, and containsIOIinMotionMode adds at most 1 per group. Each match counts
        /// separately, so one section using the index for two purposes adds 2.
        /// </summary>
        public int getNumberOfUsingsOfDigIOIForDigInput(byte index)
        {
            int count = 0;
            foreach (RegulationArea ra in this.regulationAreas)
            {
                if (ra.DigInIOIForDABackup == index)
                    count = count + 1;
                if (ra.DigInIOIForSwitchOff == index)
                    count = count + 1;
                if (ra.DigInIOIForUPSBackup == index)
                    count = count + 1;
                foreach (ScheduleData sd in ra.TwoStateCompensationsData)
                {
                    if (sd.DigIOI == index)
                        count = count + 1;
                }
                foreach (DimmingSection ds in ra.DimmingSections)
                {
                    if (ds.DigInIOIForDayNightChange == index)
                        count = count + 1;
                    if (ds.DigInIOIForManualSetLevel == index)
                        count = count + 1;
                    if (ds.DigInIOIForSwitchOff == index)
                        count = count + 1;
                    if (ds.DigInIOIForTwoStateComp == index)
                        count = count + 1;
                    if (ds.DigInIOIforMixedMode == index)
                        count = count + 1;
                    if (ds.DigInIOIforBlockingMotion == index)
                        count = count + 1;
                }
                foreach (Group gr in ra.Groups)
                {
                    if (gr.DigInIOIForManualSetLevel == index)
                        count = count + 1;
                    if (gr.containsIOIinMotionMode(index))
                        count = count + 1;
                }
            }
            return count;
        }
        /// <summary>
        /// Searches built-in inputs and MDI8 inputs only; outputs are not searched. Returns "" when
        /// nothing matches.
        /// </summary>
        public string getDigInputName(byte digInIOI, Language language)
        {
            foreach (DigitalInput di in this.digitalInputs)
            {
                if (di.DigIOI == digInIOI)
                {
                    return di.Name;
                }
            }
            foreach (ModuleMDI8 mdi8 in this.modulesMDI8)
            {
                for (int i = 0; i < 8; i++)
                {
                    if (mdi8.DINIOI[i] == digInIOI)
                        return mdi8.getNameForInput(i, language);
                }
            }
            return "";
        }
        /// <summary>
        /// Resolves a display name back to a DigIOI, allocating one on first use. The name must
        /// contain Constants.KDR04IO for built-in inputs or Constants.MDI8IO for MDI8 inputs.
        /// KDR04IO is tested first, so a name holding both markers is searched only among built-in
        /// inputs. An input found with index 0 gets a new index from getFirstFreeDigIOIndex, which
        /// marks it used and stores it. Any other outcome throws.
        /// </summary>
        public byte getDigInputIOI(string name, Language language)
        {
            if (name.Contains(Constants.KDR04IO))
            {
                foreach (DigitalInput di in this.digitalInputs)
                {
                    if (di.Name.Equals(name))
                    {
                        if (di.DigIOI > 0)
                            return di.DigIOI;
                        else
                        {
                            byte DigIOI = this.getFirstFreeDigIOIndex();
                            di.DigIOI = DigIOI;
                            return DigIOI;
                        }
                    }
                }
            }
            else if (name.Contains(Constants.MDI8IO))
            {
                foreach (ModuleMDI8 mdi8 in this.modulesMDI8)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        string currName = mdi8.getNameForInput(i, language);
                        if (currName.Equals(name))
                        {
                            if (mdi8.DINIOI[i] > 0)
                                return mdi8.DINIOI[i];
                            else
                            {
                                byte DigIOI = this.getFirstFreeDigIOIndex();
                                mdi8.DINIOI[i] = DigIOI;
                                return DigIOI;
                            }
                        }
                    }
                }
            }
            throw new Exception("Error during saving input");
        }
        /// <summary>
        /// Replaces both lists with new ones of 255 entries with ids 1 to 255, so position i holds
        /// id i+1. Position-based loops elsewhere run up to the Constants.MAX_COUNT limits and rely
        /// on these lists being at least that long. Any RRI set on the old objects is discarded.
        /// </summary>
        public void initializeServerInputsOutputs()
        {
            this.serverValInputs = new List<ServerValueInput>();
            this.serverValOutputs = new List<ServerValueOutput>();
            for (int i = 1; i <= 255; i++)
            {
                this.serverValInputs.Add(new ServerValueInput((byte)i));
                this.serverValOutputs.Add(new ServerValueOutput((byte)i));
            }

        }

        /// <summary>
        /// Returns the first light source with the id, or null.
        /// </summary>
        public LightSource getLightSource(byte id)
        {
            foreach (LightSource ls in this.lightSources)
            {
                if (id == ls.Id)
                    return ls;
            }
            return null;
        }

        /// <summary>
        /// A group of panters counts as unused when its RegroupingId is 0. Returns true for the
        /// first such group and false for an empty list.
        /// </summary>
        public bool isAtLeastOneGroupOfPantersNotUsed()
        {
            foreach (GroupOfPanters gop in this.groupsOfPanters)
            {
                if (gop.RegroupingId == 0)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Copies the runtime status fields, including the software version, into every stored
        /// panter with the same address; IsUsed and group membership keep their stored values.
        /// </summary>
        public void actualizePanterIIIUnitData(Panter panterTmp)
        {
            foreach (Panter panter in this.panters)
            {
                if (panter.Address == panterTmp.Address) //actualize only external data, not settings
                {
                    panter.IsTemporaryDisabledInGroup = panterTmp.IsTemporaryDisabledInGroup;
                    panter.State = panterTmp.State;
                    panter.BusState = panterTmp.BusState;
                    panter.ModbusError = panterTmp.ModbusError;
                    panter.Consumption = panterTmp.Consumption;
                    panter.Temperature = panterTmp.Temperature;
                    panter.SwVersion = panterTmp.SwVersion;
                }
            }
        }
        /// <summary>
        /// Copies state, bus state, total consumption and the bad unit count into the stored group
        /// with the same Id; membership keeps its stored values.
        /// </summary>
        public void actualizePantersGroupData(GroupOfPanters gopTmp)
        {
            foreach (GroupOfPanters gop in this.groupsOfPanters)
            {
                if (gop.Id == gopTmp.Id) //actualize only external data, not settings
                {
                    gop.State = gopTmp.State;
                    gop.BusState = gopTmp.BusState;
                    gop.ConsumptionTotal = gopTmp.ConsumptionTotal;
                    gop.ActualCountOfBadUnits = gopTmp.ActualCountOfBadUnits;
                }
            }
        }
        /// <summary>
        /// Copies state, bus state, average value and the bad unit count into the stored sensor
        /// group with the same Id.
        /// </summary>
        public void actualizeSensorsGroupData(GroupOfSensorsSIO02 gosTmp)
        {
            foreach (GroupOfSensorsSIO02 gos in this.groupsOfSensorsSIO02)
            {
                if (gos.Id == gosTmp.Id) //actualize only external data, not settings
                {
                    gos.State = gosTmp.State;
                    gos.BusState = gosTmp.BusState;
                    gos.AvgMeasuredValue = gosTmp.AvgMeasuredValue;
                    gos.ActualCountOfBadUnits = gosTmp.ActualCountOfBadUnits;
                }
            }
        }
        /// <summary>
        /// Copies runtime values into every stored MPS4 with the same address. These include the
        /// input and output values and the timeout and reconnection fields; the RRI assignments
        /// keep their stored values.
        /// </summary>
        public void actualizeMPS4Data(ModuleMPS4 mps4Tmp)
        {
            foreach (ModuleMPS4 mps4 in this.modulesMPS4)
            {
                if (mps4.Address == mps4Tmp.Address) //actualize only external data, not settings
                {
                    mps4.IsTemporaryDisabled = mps4Tmp.IsTemporaryDisabled;
                    mps4.State = mps4Tmp.State;
                    mps4.ModbusError = mps4Tmp.ModbusError;
                    mps4.BusState = mps4Tmp.BusState;
                    mps4.InputValues = mps4Tmp.InputValues;
                    mps4.OutputValues = mps4Tmp.OutputValues;
                    mps4.State = mps4Tmp.State;
                    mps4.MaxCountOfTimeouts = mps4Tmp.MaxCountOfTimeouts;
                    mps4.TimeForReconnection = mps4Tmp.TimeForReconnection;
                }
            }
        }


        /// <summary>
        /// Builds a copy starting from new Settings, so constructor defaults exist briefly and are
        /// then replaced list by list with cloned elements. Order matters: panters before panter
        /// groups and sensors before sensor groups, so each group clone can be rebound to the new
        /// objects. Panter groups come before regulation areas, so areas point at the cloned
        /// groups. Null MDI8 or server lists become empty lists. LightSourceMaxID is not copied, so
        /// the copy keeps 253 from its constructor.
        /// </summary>
        public Settings clone()
        {
            Settings k = new Settings();
            k.Language = this.language;
            // A new list, but its TwoStateCompensation elements are the same objects as in this
            // instance.
            k.TwoStateCompensations = new List<TwoStateCompensation>(this.twoStateCompensations);
            k.KDR04 = this.kdr04.clone();
            k.IPADDRESS = this.IPADDRESS;
            k.Panters = new List<Panter>();
            foreach (Panter p in this.panters)
            {
                k.Panters.Add(p.clone());
            }
            k.GroupsOfPanters = new List<GroupOfPanters>();
            foreach (GroupOfPanters g in this.groupsOfPanters)
            {
                GroupOfPanters gClone = g.clone();
                gClone.actualizePantersReferencesInGroup(k.Panters);
                k.GroupsOfPanters.Add(gClone);
            }
            k.SensorsSIO02 = new List<SensorSIO02>();
            foreach (SensorSIO02 s in this.sensorsSIO02)
            {
                k.SensorsSIO02.Add(s.clone());
            }
            k.GroupsOfSensorsSIO02 = new List<GroupOfSensorsSIO02>();
            foreach (GroupOfSensorsSIO02 g in this.groupsOfSensorsSIO02)
            {
                GroupOfSensorsSIO02 gClone = g.clone();
                gClone.actualizeSensorsReferencesInGroup(k.SensorsSIO02);
                k.GroupsOfSensorsSIO02.Add(gClone);
            }
            k.ModulesMPS4 = new List<ModuleMPS4>();
            foreach (ModuleMPS4 m in this.modulesMPS4)
            {
                k.ModulesMPS4.Add(m.clone());
            }
            k.ModulesMDI8 = new List<ModuleMDI8>();
            if (this.modulesMDI8 != null)
            {
                foreach (ModuleMDI8 m in this.modulesMDI8)
                {
                    k.ModulesMDI8.Add(m.clone());
                }
            }
            k.AnalogInputs = new List<AnalogInput>();
            foreach (AnalogInput a in this.analogInputs)
            {
                k.AnalogInputs.Add(a.clone());
            }
            k.ServerValInputs = new List<ServerValueInput>();
            if (this.serverValInputs != null)
            {
                foreach (ServerValueInput i in this.serverValInputs)
                {
                    k.ServerValInputs.Add(i.clone());
                }
            }
            k.ServerValOutputs = new List<ServerValueOutput>();
            if (this.serverValOutputs != null)
            {
                foreach (ServerValueOutput o in this.serverValOutputs)
                {
                    k.ServerValOutputs.Add(o.clone());
                }
            }
            k.DigitalInputs = new List<DigitalInput>();
            foreach (DigitalInput d in this.digitalInputs)
            {
                k.DigitalInputs.Add(d.clone());
            }
            k.DigitalOutputs = new List<DigitalOutput>();
            foreach (DigitalOutput d in this.digitalOutputs)
            {
                k.DigitalOutputs.Add(d.clone());
            }
            k.LightSources = new List<LightSource>();
            foreach (LightSource ls in this.lightSources)
            {
                k.LightSources.Add(ls.clone());
            }
            k.RegulationAreas = new List<RegulationArea>();
            foreach (RegulationArea ra in this.regulationAreas)
            {
                RegulationArea raClone = ra.clone();
                raClone.actualizeGroupsOfPantersReferences(k.groupsOfPanters);
                k.RegulationAreas.Add(raClone);
            }
            // The index tables are copied element by element into new arrays, with lengths taken
            // from the source arrays rather than from Constants.
            k.RRIUsed = new bool[this.rriUsed.Length];
            for (int i = 0; i < this.rriUsed.Length; i++)
            {
                k.RRIUsed[i] = this.rriUsed[i];
            }
            k.RRIData = new ushort[this.rriData.Length];
            for (int i = 0; i < this.rriData.Length; i++)
            {
                k.RRIData[i] = this.rriData[i];
            }
            k.DigIOIUsed = new bool[this.digIOIUsed.Length];
            for (int i = 0; i < this.digIOIUsed.Length; i++)
            {
                k.DigIOIUsed[i] = this.digIOIUsed[i];
            }
            k.DigIOIData = new bool[this.digIOIData.Length];
            for (int i = 0; i < this.digIOIData.Length; i++)
            {
                k.DigIOIData[i] = this.digIOIData[i];
            }
            k.RRIScheduleID = new byte[this.rriScheduleID.Length];
            for (int i = 0; i < this.rriScheduleID.Length; i++)
            {
                k.RRIScheduleID[i] = this.rriScheduleID[i];
            }
            k.RRIScheduleEventIndex = new byte[this.rriScheduleEventIndex.Length];
            for (int i = 0; i < this.rriScheduleEventIndex.Length; i++)
            {
                k.RRIScheduleEventIndex[i] = this.rriScheduleEventIndex[i];
            }
            k.rriState = new byte[this.rriState.Length];
            for (int i = 0; i < this.rriState.Length; i++)
            {
                k.RRIState[i] = this.rriState[i];
            }
            k.digIOIState = new byte[this.digIOIState.Length];
            for (int i = 0; i < this.digIOIState.Length; i++)
            {
                k.DigIOIState[i] = this.digIOIState[i];
            }
            return k;
        }

        /// <summary>
        /// Area ids in list order, widened to int.
        /// </summary>
        public List<int> getUsedRegAreasIds()
        {
            List<int> ids = new List<int>();
            foreach (RegulationArea ra in this.regulationAreas)
            {
                ids.Add(ra.Id);
            }
            return ids;
        }
        /// <summary>
        /// Returns true when any area has the id.
        /// </summary>
        public bool isUsedRegAreaId(ushort id)
        {
            foreach (RegulationArea ra in this.regulationAreas)
            {
                if (ra.Id == id)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Only ids 1, 2 and 3 are handed out. Returns the lowest one not in use, for example 2
        /// when areas 1 and 3 exist, and throws when all three are taken.
        /// </summary>
        public ushort getFirstAvailableRegulationAreaId()
        {
            for (ushort id = 1; id <= 3; id++)
            {
                if (!isUsedRegAreaId(id))
                    return id;
            }
            throw new Exception("Všetky ID regulačnej oblasti boli použité");
        }

        /// <summary>
        /// Section ids gathered across all areas in list order; the same id in two areas appears
        /// twice.
        /// </summary>
        public List<byte> getUsedDimSecIds()
        {
            List<byte> ids = new List<byte>();
            foreach (RegulationArea ra in this.regulationAreas)
            {
                foreach (DimmingSection ds in ra.DimmingSections)
                {
                    ids.Add(ds.Id);
                }
            }
            return ids;
        }
        /// <summary>
        /// Panter addresses in list order.
        /// </summary>
        public List<byte> getUsedPantersIds()
        {
            List<byte> ids = new List<byte>();
            foreach (Panter p in this.panters)
            {
                ids.Add(p.Address);
            }
            return ids;
        }
        public List<byte> getUsedGroupOfPantersIds()
        {
            List<byte> ids = new List<byte>();
            foreach (GroupOfPanters gop in this.groupsOfPanters)
            {
                ids.Add(gop.Id);
            }
            return ids;
        }
        /// <summary>
        /// Gathers addresses of SIO02 sensors, MPS4 modules and MDI8 modules into one list, so a
        /// caller can check an address against all three kinds at once. Duplicates are kept.
        /// </summary>
        public List<byte> getUsed485BusIds()
        {
            List<byte> ids = new List<byte>();
            foreach (SensorSIO02 s in this.sensorsSIO02)
            {
                ids.Add(s.Address);
            }
            foreach (ModuleMPS4 m in this.modulesMPS4)
            {
                ids.Add(m.Address);
            }
            foreach (ModuleMDI8 m in this.modulesMDI8)
            {
                ids.Add(m.Address);
            }

            return ids;
        }
        /// <summary>
        /// Sensor group ids in list order.
        /// </summary>
        public List<byte> getUsedGroupOfSensorsIds()
        {
            List<byte> ids = new List<byte>();
            foreach (GroupOfSensorsSIO02 gos in this.groupsOfSensorsSIO02)
            {
                ids.Add(gos.Id);
            }
            return ids;
        }
        /// <summary>
        /// Ascending by Id, in place. The getIndexForUserControlColor results are list positions,
        /// so this sort changes them.
        /// </summary>
        public void sortRegulationAreas()
        {
            this.regulationAreas.Sort(delegate(RegulationArea r1, RegulationArea r2) { return r1.Id.CompareTo(r2.Id); });
        }
        public ModuleMPS4 getModuleMPS4(byte address)
        {
            foreach (ModuleMPS4 mps4 in this.modulesMPS4)
            {
                if (mps4.Address == address)
                    return mps4;
            }
            return null;
        }
        /// <summary>
        /// Returns the ids of server inputs with RRI 0, plus the entry whose id is passed even when
        /// it is assigned. Example: input 3 with RRI 9 is listed when 3 is passed and left out
        /// otherwise. Entries are read by position, so the list must hold at least
        /// MAX_COUNT_SERVER_INPUTS entries.
        /// </summary>
        public List<byte> getListOfUnusedServerInputs(byte id) //first id is real id of this value input, rri = 0 is okay
        {
            List<byte> unusedServerInputs = new List<byte>();
            for (int i = 0; i < Constants.MAX_COUNT_SERVER_INPUTS; i++)
            {
                if (this.serverValInputs[i].RRI == 0 || this.serverValInputs[i].Id == id)
                    unusedServerInputs.Add(this.serverValInputs[i].Id);
            }
            return unusedServerInputs;
        }
        /// <summary>
        /// Same rule for server outputs, up to Constants.MAX_COUNT_SERVER_OUTPUTS.
        /// </summary>
        public List<byte> getListOfUnusedServerOutputs(byte id)
        {
            List<byte> unusedServerOutputs = new List<byte>();
            for (int i = 0; i < Constants.MAX_COUNT_SERVER_OUTPUTS; i++)
            {
                if (this.serverValOutputs[i].RRI == 0 || this.serverValOutputs[i].Id == id)
                    unusedServerOutputs.Add(this.serverValOutputs[i].Id);
            }
            return unusedServerOutputs;
        }
        /// <summary>
        /// Matches by RRI, not by id; with rriIndex 0 it returns the first unassigned entry.
        /// Returns null when nothing matches.
        /// </summary>
        public ServerValueInput getServerValueInput(int rriIndex)
        {
            foreach (ServerValueInput s in this.serverValInputs)
            {
                if (s.RRI == rriIndex)
                    return s;
            }
            return null;
        }
        /// <summary>
        /// Matches by RRI, not by id; returns null when nothing matches.
        /// </summary>
        public ServerValueOutput getServerValueOutput(int rriIndex)
        {
            foreach (ServerValueOutput s in this.serverValOutputs)
            {
                if (s.RRI == rriIndex)
                    return s;
            }
            return null;
        }
        /// <summary>
        /// Scans by position up to the MAX_COUNT constants and returns true once any input or
        /// output has a nonzero RRI.
        /// </summary>
        public bool isUsedSomeServerInputOrOutput()
        {
            for (int i = 0; i < Constants.MAX_COUNT_SERVER_INPUTS; i++)
            {
                if (this.serverValInputs[i].RRI > 0)
                    return true;
            }
            for (int i = 0; i < Constants.MAX_COUNT_SERVER_OUTPUTS; i++)
            {
                if (this.serverValOutputs[i].RRI > 0)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Reads every analog value in one call and writes the first four to the four built-in
        /// inputs by position. The returned array must hold at least four values.
        /// </summary>
        public void refreshAllAnalogInputsValues(SSSP sssp)
        {
            ushort[] inputs = SSSPcomFunctions.getAllAnalogInputValues(sssp);
            this.analogInputs[0].AvgCalValue = inputs[0];
            this.analogInputs[1].AvgCalValue = inputs[1];
            this.analogInputs[2].AvgCalValue = inputs[2];
            this.analogInputs[3].AvgCalValue = inputs[3];
        }
        /// <summary>
        /// Reads two bytes, inputs first and outputs second, and expands each with
        /// getBoolByteArrayFromByte. The first eight expanded values go to inputs 1 to 8 and the
        /// first four to outputs 1 to 4, by list position.
        /// </summary>
        public void refreshAllDigitalInputsAndOutputs(SSSP sssp)
        {
            byte[] DI_DO_Values = SSSPcomFunctions.getAllDigitalInputsAndOutputsValues(sssp);
            byte[] DIvalues = SSSPcomFunctions.getBoolByteArrayFromByte(DI_DO_Values[0]);
            byte[] DOvalues = SSSPcomFunctions.getBoolByteArrayFromByte(DI_DO_Values[1]);
            for (int i = 0; i < 8; i++)
            {
                this.digitalInputs[i].ActValue = DIvalues[i];
            }
            for (int i = 0; i < 4; i++)
            {
                this.digitalOutputs[i].ActValue = DOvalues[i];
            }
        }

        /// <summary>
        /// Assigns by position, so the i-th returned value goes to server input id i+1 as laid out
        /// by initializeServerInputsOutputs. The returned list must not be longer than the stored
        /// list.
        /// </summary>
        public void refreshAllServerInputsValues(SSSP sssp)
        {
            List<ushort> serverInputs = SSSPcomFunctions.getAllServerInputsValues(sssp);
            for (int i = 0; i < serverInputs.Count; i++)
            {
                this.serverValInputs[i].ActValue = serverInputs[i];
            }
        }

        /// <summary>
        /// Same positional assignment for server outputs.
        /// </summary>
        public void refreshAllServerOutputValues(SSSP sssp)
        {
            List<ushort> serverOutputs = SSSPcomFunctions.getAllServerOutputsValues(sssp);
            for (int i = 0; i < serverOutputs.Count; i++)
            {
                this.serverValOutputs[i].ActValue = serverOutputs[i];
            }
        }

        /// <summary>
        /// Returns the area's position in the list, not its id, or -1. The ushort overload looks up
        /// an area id and the byte overload a section id. A constant int argument such as 2 binds
        /// to the byte overload because byte converts implicitly to ushort. Area ids must therefore
        /// be passed as ushort values.
        /// </summary>
        public int getIndexForUserControlColor(ushort regAreaId)
        {
            for (int i = 0; i < this.regulationAreas.Count; i++)
            {
                RegulationArea ra = this.regulationAreas[i];
                if (regAreaId == ra.Id)
                    return i;
            }
            return -1;
        }
        /// <summary>
        /// Returns the position of the first area, in list order, whose sections include this
        /// section id, or -1.
        /// </summary>
        public int getIndexForUserControlColor(byte dimSecId)
        {
            for (int i = 0; i < this.regulationAreas.Count; i++)
            {
                RegulationArea ra = this.regulationAreas[i];
                foreach (DimmingSection ds in ra.DimmingSections)
                {
                    if (dimSecId == ds.Id)
                        return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Returns the position of the first area with a section whose actual-value RRI equals the
        /// sensor group's RRI. A group with RRI 0 matches any section whose actual-value RRI is 0.
        /// </summary>
        public int getIndexForUserControlColor(GroupOfSensorsSIO02 gos)
        {
            for (int i = 0; i < this.regulationAreas.Count; i++)
            {
                RegulationArea ra = this.regulationAreas[i];
                foreach (DimmingSection ds in ra.DimmingSections)
                {
                    if (ds.AnInRRIActValue == gos.RRI)
                        return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Returns the position of the first area in which some section holds a group of panters
        /// with this Id, or -1.
        /// </summary>
        public int getIndexForUserControlColorForGOP(byte gopId)
        {
            for (int i = 0; i < this.regulationAreas.Count; i++)
            {
                RegulationArea ra = this.regulationAreas[i];
                foreach (DimmingSection ds in ra.DimmingSections)
                {
                    foreach(GroupOfPanters gop in ds.GroupsOfPanters)
                    {
                        if(gopId == gop.Id)
                            return i;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Sources with an id at or above lightSourceMaxID are never removable; after reset these
        /// are 253, 254 and 255. Other sources are removable only when no dimming section in any
        /// area uses the same id. Each section's LightSource must be set for the comparison.
        /// </summary>
        public bool isPossibleToRemoveLightSource(LightSource ls)
        {
            if (ls.Id >= this.lightSourceMaxID)
                return false;
            foreach (RegulationArea ra in this.regulationAreas)
            {
                foreach (DimmingSection ds in ra.DimmingSections)
                {
                    if (ds.LightSource.Id == ls.Id)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Returns the lowest unused id from 1 up to LightSourceMaxID - 1, which is 1 to 252 after
        /// reset, and throws when all are taken.
        /// </summary>
        public byte getFirstAvailableLightSourceId()
        {
            for (byte id = 1; id < this.LightSourceMaxID; id++)
            {
                if (!isUsedLightSourceId(id))
                    return id;
            }
            throw new Exception("Všetky ID pre svetelné zdroje boli použité");
        }

        /// <summary>
        /// Returns true when any light source has the id.
        /// </summary>
        public bool isUsedLightSourceId(byte id)
        {
            foreach (LightSource ls in this.lightSources)
            {
                if (ls.Id == id)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Overwrites the listed properties on every stored source with the same id; an id not in
        /// the list is ignored.
        /// </summary>
        public void actualizeDefaultLightSource(LightSource defaultLS)
        {
            foreach (LightSource ls in this.lightSources)
            {
                if (ls.Id == defaultLS.Id)
                {
                    ls.Name = defaultLS.Name;
                    ls.HwMin = defaultLS.HwMin;
                    ls.StandByEnabled = defaultLS.StandByEnabled;
                    ls.PreheatingTime = defaultLS.PreheatingTime;
                    ls.StartOverMax = defaultLS.StartOverMax;
                    //do not change value for OFF
                }
            }
        }

        /// <summary>
        /// With clearOldLS true, the list ends up holding exactly the three defaults 253, 254 and
        /// 255. With false, other sources stay and only missing defaults are appended, so existing
        /// defaults keep their current values. LightSourceMaxID is set to 253 in both cases.
        /// </summary>
        public void resetLightSourcesToDefault(bool clearOldLS)
        {
            if(clearOldLS)
                this.lightSources.Clear();
            if(!this.isUsedLightSourceId(253))
                this.lightSources.Add(new LightSource(253, "LED_1%", 1, 0,true,false));
            if(!this.isUsedLightSourceId(254))
                this.lightSources.Add(new LightSource(254, "LED_3%", 3, 0, true,false));
            if(!this.isUsedLightSourceId(255))
                this.lightSources.Add(new LightSource(255, "LED_20%", 20, 0, true,false));
            this.LightSourceMaxID = 253;
        }

        /// <summary>
        /// Builds a report of every place this DigIOI is used. The first hit continues the "name: "
        /// line, and later hits start with spaces as long as that prefix so they line up. Example:
        /// name "DI1" gives the prefix "DI1: " of five characters, so later lines begin with five
        /// spaces. An unused input returns "DI1: " plus one newline.
        /// </summary>
        public string getUsingOfDIN(byte digIOI, string name)
        {
            string text = name + ": ";
            string tmpText = new string(' ', text.Length);
            bool textWasUsed = false;
            foreach (RegulationArea ra in this.regulationAreas)
            {
                if (ra.DigInIOIForDABackup == digIOI)
                {
                    if (!textWasUsed)
                    {
                        text = text + Translations.getTextForIndicationOfSwitchingOnDRUPS(language) + Translations.getTextForRegulationAreaName(language) + " " + ra.Id.ToString() + " (" + ra.Name + ")\n";
                        textWasUsed = true;
                    }
                    else
                    {
                        text = text + tmpText + Translations.getTextForIndicationOfSwitchingOnDRUPS(language) + Translations.getTextForRegulationAreaName(language) + " " + ra.Id.ToString() + " (" + ra.Name + ")\n";
                    }
                }
                if (ra.DigInIOIForUPSBackup == digIOI)
                {
                    if (!textWasUsed)
                    {
                        text = text + Translations.getTextForPowerFailureAlarm(language) + Translations.getTextForRegulationAreaName(language) + " " + ra.Id.ToString() + " (" + ra.Name + ")\n";
                        textWasUsed = true;
                    }
                    else
                    {
                        text = text + tmpText + Translations.getTextForPowerFailureAlarm(language) + Translations.getTextForRegulationAreaName(language) + " " + ra.Id.ToString() + " (" + ra.Name + ")\n";
                    }
                }
                if (ra.DigInIOIForSwitchOff == digIOI)
                {
                    if (!textWasUsed)
                    {
                        text = text + Translations.getTextForLuminairesSwitchingOff(language) + Translations.getTextForRegulationAreaName(language) + " " + ra.Id.ToString() + " (" + ra.Name + ")\n";
                        textWasUsed = true;
                    }
                    else
                    {
                        text = text + tmpText + Translations.getTextForLuminairesSwitchingOff(language) + Translations.getTextForRegulationAreaName(language) + " " + ra.Id.ToString() + " (" + ra.Name + ")\n";
                    }
                }
                foreach (DimmingSection ds in ra.DimmingSections)
                {
                    if (ds.DigInIOIForManualSetLevel == digIOI)
                    {
                        if (!textWasUsed)
                        {
                            text = text + Translations.getTextForManualControlWithDash(language) + Translations.getTextForDimmingSectionName(language) + " " + ds.Id.ToString() + " (" + ds.Name + ")\n";
                            textWasUsed = true;
                        }
                        else
                        {
                            text = text + tmpText + Translations.getTextForManualControlWithDash(language) + Translations.getTextForDimmingSectionName(language) + " " + ds.Id.ToString() + " (" + ds.Name + ")\n";
                        }
                    }
                    if (ds.DigInIOIForSwitchOff == digIOI)
                    {
                        if (!textWasUsed)
                        {
                            text = text + Translations.getTextForLuminairesSwitchingOff(language) + Translations.getTextForDimmingSectionName(language) + " " + ds.Id.ToString() + " (" + ds.Name + ")\n";
                            textWasUsed = true;
                        }
                        else
                        {
                            text = text + tmpText + Translations.getTextForLuminairesSwitchingOff(language) + Translations.getTextForDimmingSectionName(language) + " " + ds.Id.ToString() + " (" + ds.Name + ")\n";
                        }
                    }
                    if (ds.DigInIOIForDayNightChange == digIOI)
                    {
                        if (!textWasUsed)
                        {
                            text = text + Translations.getTextForDayNightModeSwitching(language) + Translations.getTextForDimmingSectionName(language) + " " + ds.Id.ToString() + " (" + ds.Name + ")\n";
                            textWasUsed = true;
                        }
                        else
                        {
                            text = text + tmpText + Translations.getTextForDayNightModeSwitching(language) + Translations.getTextForDimmingSectionName(language) + " " + ds.Id.ToString() + " (" + ds.Name + ")\n";
                        }
                    }
                    if (ds.DigInIOIForTwoStateComp == digIOI)
                    {
                        if (!textWasUsed)
                        {
                            text = text + Translations.getTextForTwoLevelCompensationSwitching(language) + Translations.getTextForDimmingSectionName(language) + " " + ds.Id.ToString() + " (" + ds.Name + ")\n";
                            textWasUsed = true;
                        }
                        else
                        {
                            text = text + tmpText + Translations.getTextForTwoLevelCompensationSwitching(language) + Translations.getTextForDimmingSectionName(language) + " " + ds.Id.ToString() + " (" + ds.Name + ")\n";
                        }
                    }
                    if (ds.DigInIOIforMixedMode == digIOI)
                    {
                        if (!textWasUsed)
                        {
                            text = text + Translations.getTextForSectionSwtichingInMixedDimmingMode(language) + Translations.getTextForDimmingSectionName(language) + " " + ds.Id.ToString() + " (" + ds.Name + ")\n";
                            textWasUsed = true;
                        }
                        else
                        {
                            text = text + tmpText + Translations.getTextForSectionSwtichingInMixedDimmingMode(language) + Translations.getTextForDimmingSectionName(language) + " " + ds.Id.ToString() + " (" + ds.Name + ")\n";
                        }
                    }
                    if (ds.DigInIOIforBlockingMotion == digIOI)
                    {
                        if (!textWasUsed)
                        {
                            text = text + Translations.getTextForMotionDimmingModeBlocking(language) + Translations.getTextForDimmingSectionName(language) + " " + ds.Id.ToString() + " (" + ds.Name + ")\n";
                            textWasUsed = true;
                        }
                        else
                        {
                            text = text + tmpText + Translations.getTextForMotionDimmingModeBlocking(language) + Translations.getTextForDimmingSectionName(language) + " " + ds.Id.ToString() + " (" + ds.Name + ")\n";
                        }
                    }
                }
                foreach (Group gr in ra.Groups)
                {
                    // Looked up once per group before the checks; it is used only in the text
                    // lines.
                    int dimSecId = ra.getIdOfDimmingSectionForGroups(gr.Address);
                    if (gr.DigInIOIForManualSetLevel == digIOI)
                    {
                        if (!textWasUsed)
                        {
                            text = text + Translations.getTextForManualControlWithDash(language) + Translations.getTextForGroupName(language) + " " + gr.Address.ToString() + " (" + gr.Name + ") - " + Translations.getTextForDimmingSectionShortNameFirstSmall(language) + " " + dimSecId.ToString() + "\n";
                            textWasUsed = true;
                        }
                        else
                        {
                            text = text + tmpText + Translations.getTextForManualControlWithDash(language) + Translations.getTextForGroupName(language) + " " + gr.Address.ToString() + " (" + gr.Name + ") - " + Translations.getTextForDimmingSectionShortNameFirstSmall(language) + " " + dimSecId.ToString() + "\n";
                        }
                    }
                    // MotionModeDigIOI holds a list of indexes, and membership anywhere in it
                    // counts as a use.
                    if (gr.MotionModeDigIOI.Contains(digIOI))
                    {
                        if (!textWasUsed)
                        {
                            text = text + Translations.getTextForMotionDIN(language) + Translations.getTextForGroupName(language) + " " + gr.Address.ToString() + " (" + gr.Name + ") - " + Translations.getTextForDimmingSectionShortNameFirstSmall(language) + " " + dimSecId.ToString() + "\n";
                            textWasUsed = true;
                        }
                        else
                        {
                            text = text + tmpText + Translations.getTextForMotionDIN(language) + Translations.getTextForGroupName(language) + " " + gr.Address.ToString() + " (" + gr.Name + ") - " + Translations.getTextForDimmingSectionShortNameFirstSmall(language) + " " + dimSecId.ToString() + "\n";
                        }
                    }
                }
                // Two-state compensation schedules are named by the schedule name instead of an
                // area or section id.
                foreach (ScheduleData sd in ra.TwoStateCompensationsData)
                {
                    if (sd.DigIOI == digIOI)
                    {
                        if (!textWasUsed)
                        {
                            text = text + Translations.getTextForTwoLevelCompensationSwitching(language) + Translations.getTextForTwoStateCompensationSmallFirstLiteral(language) + " " + sd.Name.ToString() + "\n";
                            textWasUsed = true;
                        }
                        else
                        {
                            text = text + tmpText + Translations.getTextForTwoLevelCompensationSwitching(language) + Translations.getTextForTwoStateCompensationSmallFirstLiteral(language) + " " + sd.Name.ToString() + "\n";
                        }
                    }
                }
            }
            text += "\n";
            return text;
        }



        /// <summary>
        /// Same layout as getUsingOfDIN. It reports area switch-off requests, section request and
        /// actual-value uses, and group direct dimming through PercLevelRRI; OccupiedLevelRRI is
        /// not checked here.
        /// </summary>
        public string getUsingOfAnalogInputs(byte rri, string name)
        {
            string text = name + ": ";
            string tmpText = new string(' ', text.Length);
            bool textWasUsed = false;
            foreach (RegulationArea ra in this.regulationAreas)
            {
                if (ra.SwitchOffLuxRequestRRI == rri)
                {
                    if (!textWasUsed)
                    {
                        text = text + Translations.getTextForLuminairesSwitchingOffByRequest(language) + Translations.getTextForRegulationAreaName(language) + " " + ra.Id.ToString() + " (" + ra.Name + ")\n";
                        textWasUsed = true;
                    }
                    else
                    {
                        text = text + tmpText + Translations.getTextForLuminairesSwitchingOffByRequest(language) + Translations.getTextForRegulationAreaName(language) + " " + ra.Id.ToString() + " (" + ra.Name + ")\n";
                    }
                }
                foreach (DimmingSection ds in ra.DimmingSections)
                {
                    if (ds.AnInRRIRequest == rri)
                    {
                        if (!textWasUsed)
                        {
                            text = text + Translations.getTextForRequestedIlluminanceLevel(language) + Translations.getTextForDimmingSectionName(language) + " " + ds.Id.ToString() + " (" + ds.Name + ")\n";
                            textWasUsed = true;
                        }
                        else
                        {
                            text = text + tmpText + Translations.getTextForRequestedIlluminanceLevel(language) + Translations.getTextForDimmingSectionName(language) + " " + ds.Id.ToString() + " (" + ds.Name + ")\n";
                        }
                    }
                    if (ds.AnInRRIActValue == rri)
                    {
                        if (!textWasUsed)
                        {
                            text = text + Translations.getTextForMeasuredIlluminanceLevel(language) + Translations.getTextForDimmingSectionName(language) + " " + ds.Id.ToString() + " (" + ds.Name + ")\n";
                            textWasUsed = true;
                        }
                        else
                        {
                            text = text + tmpText + Translations.getTextForMeasuredIlluminanceLevel(language) + Translations.getTextForDimmingSectionName(language) + " " + ds.Id.ToString() + " (" + ds.Name + ")\n";
                        }
                    }
                }
                foreach (Group gr in ra.Groups)
                {
                    if (gr.PercLevelRRI == rri)
                    {
                        int dimSecId = ra.getIdOfDimmingSectionForGroups(gr.Address);
                        if (!textWasUsed)
                        {
                            text = text + Translations.getTextForDirectDimmingSmallFirstLiteral(language) + Translations.getTextForGroupName(language) + " " + gr.Address.ToString() + " (" + gr.Name + ") - " + Translations.getTextForDimmingSectionShortNameFirstSmall(language) + " " + dimSecId.ToString() + "\n";
                            textWasUsed = true;
                        }
                        else
                        {
                            text = text + tmpText + Translations.getTextForDirectDimmingSmallFirstLiteral(language) + Translations.getTextForGroupName(language) + " " + gr.Address.ToString() + " (" + gr.Name + ") - " + Translations.getTextForDimmingSectionShortNameFirstSmall(language) + " " + dimSecId.ToString() + "\n";
                        }
                    }
                }
            }
            text += "\n";
            return text;
        }
        /// <summary>
        /// Same layout. An analog output counts as used when a section's actual-value RRI equals
        /// it, and that is reported as forwarding the measured level.
        /// </summary>
        public string getUsingOfAnalogOutputs(byte rri, string name)
        {
            string text = name + ": ";
            string tmpText = new string(' ', text.Length);
            bool textWasUsed = false;
            foreach (RegulationArea ra in this.regulationAreas)
            {
                foreach (DimmingSection ds in ra.DimmingSections)
                {
                    if (ds.AnInRRIActValue == rri)
                    {
                        if (!textWasUsed)
                        {
                            text = text + Translations.getTextForForwardingMeasuredLevelOfIlluminance(language) + Translations.getTextForDimmingSectionName(language) + " " + ds.Id.ToString() + " (" + ds.Name + ")\n";
                            textWasUsed = true;
                        }
                        else
                        {
                            text = text + tmpText + Translations.getTextForForwardingMeasuredLevelOfIlluminance(language) + Translations.getTextForDimmingSectionName(language) + " " + ds.Id.ToString() + " (" + ds.Name + ")\n";
                        }
                    }
                }
            }
            text += "\n";
            return text;
        }
        
        /// <summary>
        /// Returns true when any nonzero DIN index of the module is used by one of the area inputs,
        /// one of six section inputs, a group's manual-level input or a two-state compensation
        /// schedule. Group motion mode lists are not scanned here.
        /// </summary>
        public bool isUsedMDIAsRemoteDIN(ModuleMDI8 mdi8)
        {
            for (int i = 0; i < 8; i++)
            {
                if (mdi8.DINIOI[i] > 0)
                {
                    byte digIOI = mdi8.DINIOI[i];
                    foreach (RegulationArea ra in this.regulationAreas)
                    {
                        if (ra.DigInIOIForDABackup == digIOI)
                        {
                            return true;
                        }
                        if (ra.DigInIOIForUPSBackup == digIOI)
                        {
                            return true;
                        }
                        if (ra.DigInIOIForSwitchOff == digIOI)
                        {
                            return true;
                        }
                        foreach (DimmingSection ds in ra.DimmingSections)
                        {
                            if (ds.DigInIOIForManualSetLevel == digIOI)
                            {
                                return true;
                            }
                            if (ds.DigInIOIForSwitchOff == digIOI)
                            {
                                return true;
                            }
                            if (ds.DigInIOIForDayNightChange == digIOI)
                            {
                                return true;
                            }
                            if (ds.DigInIOIForTwoStateComp == digIOI)
                            {
                                return true;
                            }
                            if (ds.DigInIOIforMixedMode == digIOI)
                            {
                                return true;
                            }
                            if (ds.DigInIOIforBlockingMotion == digIOI)
                            {
                                return true;
                            }
                        }
                        foreach (Group gr in ra.Groups)
                        {
                            int dimSecId = ra.getIdOfDimmingSectionForGroups(gr.Address);
                            if (gr.DigInIOIForManualSetLevel == digIOI)
                            {
                                return true;
                            }
                        }
                        foreach (ScheduleData sd in ra.TwoStateCompensationsData)
                        {
                            if (sd.DigIOI == digIOI)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true when any listed index has its data flag set; an empty list gives false.
        /// Every index must be below Constants.DigIOICount.
        /// </summary>
        public bool isActiveOneOfDIN(List<byte> DigIOI)
        {
            foreach (byte index in DigIOI)
            {
                if (this.DigIOIData[index])
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Returns true when any listed index has a state above 0; an empty list gives false.
        /// </summary>
        public bool isErrorOnSomeDIN(List<byte> DigIOI)
        {
            foreach (byte index in DigIOI)
            {
                if (this.DigIOIState[index] > 0)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Tries ids from 1 upward and returns the first one not used by any lux request,
        /// percentage level or compensation schedule in any area, so schedule ids stay unique
        /// across all three kinds. Example: with ids 1, 2 and 4 in use it returns 3.
        /// </summary>
        public byte getFirstFreeIndexForSchedule()
        {
            for (byte i = 1; i <= 255; i++)
            {
                bool isUsed = false;
                foreach (RegulationArea ra in this.regulationAreas)
                {
                    foreach (ScheduleData sd in ra.LuxRequestSchedulesData)
                    {
                        if (sd.Id == i)
                        {
                            isUsed = true;
                            break;
                        }
                    }
                    foreach (ScheduleData sd in ra.PercentageLevelSchedulesData)
                    {
                        if (sd.Id == i)
                        {
                            isUsed = true;
                            break;
                        }
                    }
                    foreach (ScheduleData sd in ra.CompensationsSchledulesData)
                    {
                        if (sd.Id == i)
                        {
                            isUsed = true;
                            break;
                        }
                    }
                }
                if (!isUsed)
                    return i;
            }
            return 0;
        }
        /// <summary>
        /// The area id must exist, because getRegulationArea returns null otherwise and the loop
        /// would throw. Searches each section's own Groups list and returns the state of the first
        /// section holding the group address, or StateDimmingSection.NONE.
        /// </summary>
        public StateDimmingSection getDimSecStateForGroup(ushort regAreaId, byte groupId)
        {
            RegulationArea ra = this.getRegulationArea(regAreaId);
            foreach (DimmingSection ds in ra.DimmingSections)
            {
                foreach (Group gr in ds.Groups)
                {
                    if (gr.Address == groupId)
                        return ds.State;
                }
            }
            return StateDimmingSection.NONE;
        }
    }
}
