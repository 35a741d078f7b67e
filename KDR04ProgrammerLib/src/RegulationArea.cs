/*
 * Holds the editable configuration of one regulation area: its groups, dimming sections,
 * switch-off and backup I/O settings, timing values and three lists of schedule data, along with a
 * runtime state and monitoring data that are excluded from serialization. Most members are plain
 * properties; the methods search, sort, deep-copy and cross-check these collections. Schedules are
 * addressed by byte id, and the id selections live in the area itself, in its dimming sections or
 * in its groups. Lookups resolve an id through getSchedule, which searches lux-request,
 * percentage-level and compensation schedules in that order. Several getters sort the area's own
 * lists in place as a side effect.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using CustomControls;

namespace KDR04ProgrammerLib
{	
	[Serializable()]
	public class RegulationArea
	{
		/// <summary>
		/// Has a single member, so every area carries the zero value NotYetSet unless another value
		/// is cast in.
		/// </summary>
		public enum TypeRegArea : byte { NotYetSet = 0 };
		/// <summary>
		/// Byte-backed with implicit values FULL = 0 through REGROUPING = 7, so inserting or
		/// reordering members renumbers every state after that point. getColorForState and
		/// getTextForState each map every member.
		/// </summary>
		public enum StateRegArea : byte { FULL, PANTER_PREHEATING, PREHEATING, DIN_ERROR, DIMMING, INIT_SWITCHOFF, SWITCHOFF, REGROUPING };
		
		/// <summary>
		/// Shown next to the area label in getTextForLuxRequestScheduleDataId and copied unchanged
		/// by clone.
		/// </summary>
		public ushort Id
		{
			get { return id; }
			set { id = value; }
		}
		private ushort id = 0;
		
		public String Name
		{
			get { return name; }
			set { name = value; }
		}
		private String name = "";
		
		
		/// <summary>
		/// Groups are matched by Address, not by object identity, in getGroup, removeGroup and the
		/// group lookups across dimming sections.
		/// </summary>
		public List<Group> Groups
		{
			get { return groups; }
			set { groups = value; }
		}
		private List<Group> groups = new List<Group>();
		
		/// <summary>
		/// Each section keeps its own Groups list. clone re-links those entries to the cloned
		/// area's groups.
		/// </summary>
		public List<DimmingSection> DimmingSections
		{
			get { return dimmingSections; }
			set { dimmingSections = value; }
		}
		private List<DimmingSection> dimmingSections = new List<DimmingSection>();
		
		
		public TypeRegArea Type
		{
			get { return type; }
			set { type = value; }
		}
		private TypeRegArea type = TypeRegArea.NotYetSet;
		
		/// <summary>
		/// Not written by the serializer. A runtime formatter does not run field initializers on
		/// deserialization, so a deserialized area starts in the zero-valued state, FULL.
		/// </summary>
		[NonSerialized]
		private StateRegArea state = StateRegArea.FULL;
		public StateRegArea State
		{
			get { return state; }
			set { state = value; }
		}
		
		/// <summary>
		/// An RRI index of 0 counts as unassigned; resetAllIOBeforeRemoving releases it only when
		/// it is above zero.
		/// </summary>
		public byte SwitchOffLuxRequestRRI
		{
			get { return rriForRequestSwitchOff; }
			set { rriForRequestSwitchOff = value; }
		}
		private byte rriForRequestSwitchOff = 0;
		
		public ushort ToleranceOfRequestForSwitchOff
		{
			get { return toleranceOfRequestForSwitchOff; }
			set { toleranceOfRequestForSwitchOff = value; }
		}
		private ushort toleranceOfRequestForSwitchOff = 20;
		
		public ushort RequestValueForSwitchOff
		{
			get { return requestValueForSwitchOff; }
			set { requestValueForSwitchOff = value; }
		}
		private ushort requestValueForSwitchOff = 50;
		
		public SwitchOffType SwitchOffType
		{
			get { return switchOffType; }
			set { switchOffType = value; }
		}
		private SwitchOffType switchOffType = SwitchOffType.StandBy;
		
		public byte DigInIOIForSwitchOff
		{
			get { return digInIOIForSwitchOff; }
			set { digInIOIForSwitchOff = value; }
		}
		private byte digInIOIForSwitchOff = 0;					//pokud je 0, nelze DI pouzit, jinak je v hodnote cislo indexu DI
		
		public byte DigOutIOIForSwitchOff
		{
			get { return digOutIOIForSwitchOff; }
			set { digOutIOIForSwitchOff = value; }
		}
		private byte digOutIOIForSwitchOff = 0;					//pokud je 0, nelze DO pouzit, jinak je v hodnote cislo indexu DO
		
		public byte LevelDigOutForSwitchOff
		{
			get { return levelDigOutForSwitchOff; }
			set { levelDigOutForSwitchOff = value; }
		}
		/// <summary>
		/// Defaults of 100 and 10 apply only to newly constructed areas. clone copies whatever is
		/// stored.
		/// </summary>
		private byte levelDigOutForSwitchOff = 100;
		
		public byte TimeForActivationDigOutForSwitchOff
		{
			get { return timeForActivationDigOutForSwitchOff; }
			set { timeForActivationDigOutForSwitchOff = value; }
		}
		private byte timeForActivationDigOutForSwitchOff = 10;

		/// <summary>
		/// Follows the same zero-means-unassigned rule as the switch-off inputs;
		/// resetAllIOBeforeRemoving skips it when it is 0.
		/// </summary>
		public byte DigInIOIForUPSBackup
		{
			get { return digInIOIForUPSBackup; }
			set { digInIOIForUPSBackup = value; }
		}
		private byte digInIOIForUPSBackup = 0;

		public byte BasicLevelUPSBackup
		{
			get { return basicLevelUPSBackup; }
			set { basicLevelUPSBackup = value; }
		}
		private byte basicLevelUPSBackup = 100;

		public byte SaveEnergyModeLevelUPSBackup
		{
			get { return saveEnergyModeLevelUPSBackup; }
			set { saveEnergyModeLevelUPSBackup = value; }
		}
		private byte saveEnergyModeLevelUPSBackup = 30;

		public byte TimeToSaveEnergyModeUPSBackup
		{
			get { return timeToSaveEnergyModeUPSBackup; }
			set { timeToSaveEnergyModeUPSBackup = value; }
		}
		private byte timeToSaveEnergyModeUPSBackup = 30;

		/// <summary>
		/// Also released by resetAllIOBeforeRemoving when it is non-zero.
		/// </summary>
		public byte DigInIOIForDABackup
		{
			get { return digInIOIForDABackup; }
			set { digInIOIForDABackup = value; }
		}
		private byte digInIOIForDABackup = 0;

		public byte LevelDABackup
		{
			get { return levelDABackup; }
			set { levelDABackup = value; }
		}
		private byte levelDABackup = 100;

		/// <summary>
		/// getDimmingIntervalMinimumDuration computes a lower bound from the groups of panters,
		/// which callers can compare against this stored value.
		/// </summary>
		public ushort DimmingInterval
		{
			get { return dimmingInterval; }
			set { dimmingInterval = value; }
		}		
		private ushort dimmingInterval = 10;

		public byte RS485SamplingTime
		{
			get { return rs485SamplingTime; }
			set { rs485SamplingTime = value; }
		}
		private byte rs485SamplingTime = 2;

		public byte RepeatInterval
		{
			get { return repeatInterval; }
			set { repeatInterval = value; }
		}
		private byte repeatInterval = 30;

		public byte PreheatingTime
		{
			get { return preheatingTime; }
			set { preheatingTime = value; }
		}
		private byte preheatingTime = 5;

		/// <summary>
		/// This list is not touched by clone or by any method here; the compensation methods all
		/// work on TwoStateCompensationsData.
		/// </summary>
		public List<TwoStateCompensation> TwoStateCompensations
		{
			get { return twoStateCompensations; }
			set { twoStateCompensations = value; }
		}
		private List<TwoStateCompensation> twoStateCompensations = new List<TwoStateCompensation>();


        /// <summary>
        /// Two-state compensation schedules, addressed by Id through the get, set, exists and
        /// remove methods and numbered by getFirstFreeIndexForTwoStateCompensation.
        /// </summary>
        public List<ScheduleData> TwoStateCompensationsData
        {
            get { return twoStateCompensationsData; }
            set { twoStateCompensationsData = value; }
        }
        private List<ScheduleData> twoStateCompensationsData = new List<ScheduleData>();

        /// <summary>
        /// getSchedule searches this list, PercentageLevelSchedulesData and
        /// CompensationsSchledulesData in that order. If one id is present in several of them, the
        /// lux-request entry wins.
        /// </summary>
        public List<ScheduleData> LuxRequestSchedulesData
        {
            get { return luxRequestSchedulesData; }
            set { luxRequestSchedulesData = value; }
        }
        private List<ScheduleData> luxRequestSchedulesData = new List<ScheduleData>();

        public List<ScheduleData> PercentageLevelSchedulesData
        {
            get { return percentageLevelSchedulesData; }
            set { percentageLevelSchedulesData = value; }
        }
        private List<ScheduleData> percentageLevelSchedulesData = new List<ScheduleData>();

        public List<ScheduleData> CompensationsSchledulesData
        {
            get { return compensationsSchledulesData; }
            set { compensationsSchledulesData = value; }
        }
        private List<ScheduleData> compensationsSchledulesData = new List<ScheduleData>();

        /// <summary>
        /// The lux-request schedule selection owned by the area itself rather than by a dimming
        /// section. The used-days, used-date-interval and label lookups check it before any
        /// section.
        /// </summary>
        public List<byte> LuxRequestSchedulesIds
        {
            get { return luxRequestSchedulesIds; }
            set { luxRequestSchedulesIds = value; }
        }
        private List<byte> luxRequestSchedulesIds = new List<byte>();

        public byte SwitchOffLuxRequestSchedulesRRI
        {
            get { return swtichOffLuxRequestSchedulesRRI; }
            set { swtichOffLuxRequestSchedulesRRI = value; }
        }
        private byte swtichOffLuxRequestSchedulesRRI = 0;

        public byte SwtichOffLuxRequestServerInputRRI
        {
            get { return swtichOffLuxRequestServerInputRRI; }
            set { swtichOffLuxRequestServerInputRRI = value; }
        }
        private byte swtichOffLuxRequestServerInputRRI = 0;

		/// <summary>
		/// Also not serialized. getTextForState reads its timers, and clone copies the reference
		/// into the copy.
		/// </summary>
		[NonSerialized]
		private RegAreaMonitoringData monitoringData = new RegAreaMonitoringData();
        public RegAreaMonitoringData MonitoringData
        {
            get { return monitoringData; }
            set { monitoringData = value; }
        }


        
		public RegulationArea()
		{
		}
		
        #region methods
        /// <summary>
        /// Deep-copies the area field by field, then rebuilds each collection from clones of its
        /// elements. Groups are cloned before dimming sections because each cloned section is
        /// re-linked against the copy's group list. The three schedule lists and the id list are
        /// guarded against null; TwoStateCompensationsData is iterated without a guard, so it must
        /// not be null.
        /// </summary>
        public RegulationArea clone()
		{
			RegulationArea tmp = new RegulationArea();
			tmp.Id = this.id;
			tmp.Name = this.name;

			tmp.Type = this.type;
			// The copy is assigned the current runtime state as well, even though that state is
			// not serialized.
			tmp.State = this.state;

			tmp.SwitchOffLuxRequestRRI = this.rriForRequestSwitchOff;
			tmp.ToleranceOfRequestForSwitchOff = this.toleranceOfRequestForSwitchOff;
			tmp.RequestValueForSwitchOff = this.requestValueForSwitchOff;
			tmp.SwitchOffType = this.switchOffType;
			tmp.DigInIOIForSwitchOff = this.digInIOIForSwitchOff;
			tmp.DigOutIOIForSwitchOff = this.digOutIOIForSwitchOff;
			tmp.LevelDigOutForSwitchOff = this.levelDigOutForSwitchOff;
			tmp.TimeForActivationDigOutForSwitchOff = this.timeForActivationDigOutForSwitchOff;
			
			tmp.DigInIOIForUPSBackup = this.digInIOIForUPSBackup;
			tmp.BasicLevelUPSBackup = this.basicLevelUPSBackup;
			tmp.SaveEnergyModeLevelUPSBackup = this.saveEnergyModeLevelUPSBackup;
			tmp.TimeToSaveEnergyModeUPSBackup = this.timeToSaveEnergyModeUPSBackup;
			tmp.DigInIOIForDABackup = this.digInIOIForDABackup;
			tmp.LevelDABackup = this.levelDABackup;
			tmp.DimmingInterval = this.dimmingInterval;
			tmp.RS485SamplingTime = this.rs485SamplingTime;
			tmp.RepeatInterval = this.repeatInterval;
			tmp.PreheatingTime = this.preheatingTime;

			tmp.SwitchOffLuxRequestSchedulesRRI = this.swtichOffLuxRequestSchedulesRRI;
			tmp.SwtichOffLuxRequestServerInputRRI = this.swtichOffLuxRequestServerInputRRI;

			tmp.MonitoringData = this.monitoringData;
			
			// Must run before the dimming-section loop: actualizeGroupsReferences there receives
			// tmp.groups, which is still empty until this loop fills it.
			foreach(Group group in this.groups)
			{
				tmp.Groups.Add(group.clone());	
			}
			
			foreach(DimmingSection dimmSec in this.dimmingSections)
			{
				DimmingSection clonedDimSec = dimmSec.clone();
				// Hands the cloned section the copy's own group list, so it is linked to the
				// copy's groups rather than to this area's groups.
				clonedDimSec.actualizeGroupsReferences(tmp.groups);
				tmp.DimmingSections.Add(clonedDimSec);
			}
			
			// Each list is replaced with a fresh one before it is filled, so the copy never shares
			// a list instance with this area.
			tmp.TwoStateCompensationsData = new List<ScheduleData>();
			foreach(ScheduleData twoStateComp in this.twoStateCompensationsData) {	tmp.TwoStateCompensationsData.Add(twoStateComp.clone());	}

			tmp.LuxRequestSchedulesData = new List<ScheduleData>();
			if(this.luxRequestSchedulesData != null)
			{
				foreach(ScheduleData luxRequest in this.luxRequestSchedulesData) { tmp.LuxRequestSchedulesData.Add(luxRequest.clone()); }
			}
			
			tmp.PercentageLevelSchedulesData = new List<ScheduleData>();
			if(this.percentageLevelSchedulesData != null)
			{
				foreach(ScheduleData percLevel in this.percentageLevelSchedulesData) { tmp.PercentageLevelSchedulesData.Add(percLevel.clone()); }
			}
			
			tmp.CompensationsSchledulesData = new List<ScheduleData>();
			if(this.compensationsSchledulesData != null)
			{
				foreach(ScheduleData compensation in this.compensationsSchledulesData) { tmp.CompensationsSchledulesData.Add(compensation.clone()); }
			}			
			
			// Ids are bytes, so adding them one by one yields an independent list with the same
			// values.
			tmp.LuxRequestSchedulesIds = new List<byte>();
			if(this.luxRequestSchedulesIds != null)
			{
				foreach(byte schId in this.luxRequestSchedulesIds) { tmp.LuxRequestSchedulesIds.Add(schId); }
			}

			return tmp;
		}
		
		/// <summary>
		/// FULL and DIMMING share the same green, so colour alone cannot tell those two states
		/// apart. The default branch covers byte values outside the enum, which are drawn black.
		/// </summary>
		public Color getColorForState()
		{
			switch(state)
			{
				case StateRegArea.FULL: return Constants.green;
				case StateRegArea.PANTER_PREHEATING: return Color.HotPink;
				case StateRegArea.PREHEATING: return Color.Magenta;
				case StateRegArea.DIN_ERROR: return Color.Red;
				case StateRegArea.DIMMING: return Constants.green;
				case StateRegArea.INIT_SWITCHOFF: return Color.DarkSlateBlue;
				case StateRegArea.SWITCHOFF: return Color.White;
				case StateRegArea.REGROUPING: return Color.DarkOrange;
				default: return Color.Black;					
			}
		}
		
		/// <summary>
		/// Timed states append a countdown in parentheses, formatted by Constants.getRealTime from
		/// the matching monitoringData timer. PREHEATING and DIMMING both read
		/// DimmingIntervalTimer. For a value outside the enum, ToString returns its number as text.
		/// </summary>
		public String getTextForState(Language language)
		{
			switch(state)
			{
				case StateRegArea.FULL: return Translations.getTextForState_FULL(language);
				case StateRegArea.PANTER_PREHEATING: return Translations.getTextForState_PANTER_PREHEATING(language) + " (" + Constants.getRealTime(monitoringData.PanterPreheatingTimer) + ") ";
				case StateRegArea.PREHEATING: return Translations.getTextForState_PREHEATING(language) + " (" + Constants.getRealTime(monitoringData.DimmingIntervalTimer) + ") ";
				case StateRegArea.DIN_ERROR: return Translations.getTextForState_DIN_ERROR(language);
				case StateRegArea.DIMMING: return Translations.getTextForState_DIMMING(language) + " (" + Constants.getRealTime(monitoringData.DimmingIntervalTimer) + ") ";
				case StateRegArea.INIT_SWITCHOFF: return Translations.getTextForState_INIT_SWITCHOFF(language) + " (" + Constants.getRealTime(monitoringData.ActivationDigOutTimer) + ") ";
				case StateRegArea.SWITCHOFF: return Translations.getTextForState_SWITCHOFF(language);
				case StateRegArea.REGROUPING: return Translations.getTextForState_REGROUPING(language); 
				default: return state.ToString();					
			}
		}

		/// <summary>
		/// Linear search that returns the first section with the id, or null. With duplicate ids,
		/// only the earliest in list order is reachable.
		/// </summary>
		public DimmingSection getDimmingSection(byte dimSecId)
		{
			foreach(DimmingSection dimSec in this.dimmingSections)
			{
				if(dimSec.Id == dimSecId) return dimSec;
			}
			return null;
		}
		
		/// <summary>
		/// Returns the first section, in list order, whose Groups contain the address. A group
		/// listed in several sections is therefore reported for the earliest one only. Returns null
		/// if none matches.
		/// </summary>
		public DimmingSection getDimmingSectionByGroup(byte groupAddressp)
		{
			foreach(DimmingSection dimSec in this.dimmingSections)
			{
				foreach(Group gr in dimSec.Groups)
				{
					if(groupAddressp == gr.Address) return dimSec;
				}
			}
			return null;
		}
		
		/// <summary>
		/// True when any dimming section uses the given RRI as its analogue-input request.
		/// </summary>
		public Boolean isRRIOfItsDimmingSection(byte rri)
		{
			foreach(DimmingSection dimmSec in this.dimmingSections)
			{
				if(rri == dimmSec.AnInRRIRequest) return true;
			}
			return false;
		}
		
		/// <summary>
		/// Sorts dimmingSections in place before copying ids, so calling it reorders the area's own
		/// list. Example: sections stored as 3,1,2 leave the list as 1,2,3 and return [1,2,3].
		/// </summary>
		public byte[] getDimSectionsIds()
		{
			sortDimmingSections();
			byte[] ids =  new byte[dimmingSections.Count];
			for(int i = 0; i < dimmingSections.Count; i++)
			{
				ids[i] = dimmingSections[i].Id;
			}
			return ids;
		}
		
		public void sortDimmingSections()
		{
			// List.Sort is not stable, so sections sharing an Id may end up in either order.
			dimmingSections.Sort(delegate(DimmingSection d1, DimmingSection d2) { return d1.Id.CompareTo(d2.Id); });
		}
		
        /// <summary>
        /// Returns the first group with the address, or null when there is none.
        /// </summary>
        public Group getGroup(byte address)
        {
            foreach (Group gr in this.groups)
            {
                if( gr.Address == address) return gr;
            }
            return null;
        }

        /// <summary>
        /// Like getDimSectionsIds, this sorts the area's groups by Address in place as a side
        /// effect.
        /// </summary>
        public byte[] getGroupsIds()
        {
            sortGroups();
            byte[] ids = new byte[groups.Count];
            for (int i = 0; i < groups.Count; i++)
            {
                ids[i] = groups[i].Address;
            }
            return ids;
        }
        
        /// <summary>
        /// Merges all three schedule lists into a temporary list and sorts only that, so the stored
        /// lists keep their order. Duplicate ids appear as many times as they occur. All three
        /// lists must be non-null, because AddRange throws ArgumentNullException on null.
        /// </summary>
        public byte[] getSchedulesIds()
        {
        	List<ScheduleData> schedules = new List<ScheduleData>();
        	schedules.AddRange(luxRequestSchedulesData);
        	schedules.AddRange(percentageLevelSchedulesData);
        	schedules.AddRange(compensationsSchledulesData);
        	
        	schedules.Sort(delegate(ScheduleData sch1, ScheduleData sch2) { return sch1.Id.CompareTo(sch2.Id); });
        	byte[] ids = new byte[schedules.Count];
        	for(int i = 0; i < schedules.Count; i++)
        	{
        		ids[i] = schedules[i].Id;
        	}
        	return ids;
        }
        
        public void sortLuxRequestSchedules()
        {
        	this.luxRequestSchedulesData.Sort(delegate(ScheduleData sch1, ScheduleData sch2) { return sch1.Id.CompareTo(sch2.Id); });
        }
        
        public void sortPercentageLevelSchedules()
        {
        	this.percentageLevelSchedulesData.Sort(delegate(ScheduleData sch1, ScheduleData sch2) { return sch1.Id.CompareTo(sch2.Id); });
        }
        
        public void sortCompensationsSchedules()
        {
        	this.compensationsSchledulesData.Sort(delegate(ScheduleData sch1, ScheduleData sch2) { return sch1.Id.CompareTo(sch2.Id); });
        }

        public void sortGroups()
        {
            this.groups.Sort(delegate(Group g1, Group g2) { return g1.Address.CompareTo(g2.Address); });
        }
        
        /// <summary>
        /// Passes the full list of groups of panters to every dimming section, so each one can
        /// re-link its own references.
        /// </summary>
        public void actualizeGroupsOfPantersReferences(List<GroupOfPanters> allGos)
		{
			foreach(DimmingSection dimSec in this.dimmingSections)
			{
				dimSec.actualizeGroupsOfPantersReferences(allGos);
			}
		}
        
        /// <summary>
        /// A value of 0 marks an I/O slot as unassigned, so only non-zero slots are handed back to
        /// Settings. The digital output goes through resetDigIOIForDigOut, while the inputs use
        /// resetDigInputIOIIfPossible.
        /// </summary>
        public void resetAllIOBeforeRemoving(Settings settings)
        {
        	//reset of one I/O for switch off
        	if(rriForRequestSwitchOff > 0) { settings.resetRRIIfPossible(rriForRequestSwitchOff); }					//RRI
        	
        	//reset of one I/O for DALI backup
			if (digInIOIForDABackup > 0) { settings.resetDigInputIOIIfPossible(digInIOIForDABackup); }
			
			//reset of one I/O for UPS backup
			if (digInIOIForUPSBackup > 0) { settings.resetDigInputIOIIfPossible(digInIOIForUPSBackup); }
			
			//reset of selected I/O for switch off digital input
			if (digInIOIForSwitchOff > 0) { settings.resetDigInputIOIIfPossible(digInIOIForSwitchOff); }
			
			//reset of selected I/O for switch off digital output
			if (digOutIOIForSwitchOff > 0) { settings.resetDigIOIForDigOut(digOutIOIForSwitchOff); }
        	
        }

        /// <summary>
        /// Iterates backwards so that RemoveAt does not shift entries that have not been visited
        /// yet. Every section with the id is removed, not just the first.
        /// </summary>
        public void removeDimmingSection(byte id)
		{
			for(int i = dimmingSections.Count-1; i >= 0; i--)
			{
				if(dimmingSections[i].Id == id) { this.dimmingSections.RemoveAt(i); }
			}
		}
		
		/// <summary>
		/// Counts distinct group-of-panters ids across all sections plus tmpDimSec, giving the
		/// total if that section were included. Example: sections holding ids {1,2} and {2,3}, with
		/// tmpDimSec holding {3,4}, give 4. If tmpDimSec is already in the list, its ids are not
		/// counted twice.
		/// </summary>
		public int getCountOfGroupsOfPantersInAllDimSec(DimmingSection tmpDimSec)
		{
			List<byte> listOfGopIds = new List<byte>();
			foreach(DimmingSection dimSec in dimmingSections)
			{
				foreach(GroupOfPanters gop in dimSec.GroupsOfPanters)
				{
					if(!listOfGopIds.Contains(gop.Id))
					{
						listOfGopIds.Add(gop.Id);
					}
				}
			}
			foreach(GroupOfPanters gop in tmpDimSec.GroupsOfPanters)
			{
				if(!listOfGopIds.Contains(gop.Id))
				{
					listOfGopIds.Add(gop.Id);
				}
			}
			return listOfGopIds.Count;
		}
		
		/// <summary>
		/// Matches by Id, so a different object carrying the same id also counts as used.
		/// </summary>
		public Boolean isUsedGroupOfPantersInSomeDimSec(GroupOfPanters gopAct)
		{
			foreach(DimmingSection dimSec in dimmingSections)
			{
				foreach(GroupOfPanters gop in dimSec.GroupsOfPanters)
				{
					if(gopAct.Id == gop.Id) { return true; }
				}
			}
			return false;
		}
		
		/// <summary>
		/// Returns each id once, in the order it is first met while walking the sections and their
		/// groups of panters.
		/// </summary>
		public List<byte> getListOfGroupsOfPantersIdsInAllDimSec()
		{
			List<byte> listOfGopIds = new List<byte>();
			foreach(DimmingSection dimSec in dimmingSections)
			{
				foreach(GroupOfPanters gop in dimSec.GroupsOfPanters)
				{
					if(!listOfGopIds.Contains(gop.Id))
					{
						listOfGopIds.Add(gop.Id);
					}
				}
			}
			return listOfGopIds;
		}
		
		/// <summary>
		/// Removes every group with the address, walking backwards for the same reason as
		/// removeDimmingSection. Sections' own Groups lists are not changed here.
		/// </summary>
		public void removeGroup(byte address)
		{
			for(int i = groups.Count-1; i >= 0; i--)
			{
				if(groups[i].Address == address) { this.groups.RemoveAt(i); }
			}
		}
		
		/// <summary>
		/// Returns the Id of the first section containing the group, or 0 when none does. A section
		/// whose Id is 0 therefore cannot be told apart from "not found".
		/// </summary>
		public int getIdOfDimmingSectionForGroups(byte groupAddress)
		{
			foreach(DimmingSection dimSec in dimmingSections)
			{
				foreach(Group gr in dimSec.Groups)
				{
					if(gr.Address == groupAddress) return dimSec.Id;
				}
			}
			return 0;
		}
		
		/// <summary>
		/// Collects the distinct groups of panters across all sections, then takes the largest 2 +
		/// getDimmingIntervalValue, with a floor of 2. Example: two groups of panters returning 10
		/// and 25 give 27. With no sections, the result is 2. The int result is clamped to
		/// ushort.MaxValue before narrowing.
		/// </summary>
		public ushort getDimmingIntervalMinimumDuration()
		{
			List<GroupOfPanters> tmpListOfGroupsOfPanters = new List<GroupOfPanters>();
			int maxDINTime;
			foreach(DimmingSection dimSec in dimmingSections)
			{
				foreach(GroupOfPanters gop in dimSec.GroupsOfPanters)
				{
					addGOPIfNotContains(tmpListOfGroupsOfPanters, gop);
				}
			}
			
			maxDINTime = 2;
			foreach(GroupOfPanters gop in tmpListOfGroupsOfPanters)
			{
				// getCountOfLuxGroups is re-evaluated for each group of panters. The sections do
				// not change inside this loop, so every call returns the same count.
				int panterNotReadyForSofDI = 2 + gop.getDimmingIntervalValue(getCountOfLuxGroups());
				if(panterNotReadyForSofDI > maxDINTime) maxDINTime = panterNotReadyForSofDI;
			}
			
			if(maxDINTime <= ushort.MaxValue)
				return (ushort)maxDINTime;
			else
				return ushort.MaxValue;
		}
		
		/// <summary>
		/// Sums group counts over sections of the feedback dimming type only. A group listed in two
		/// such sections is counted twice.
		/// </summary>
		private int getCountOfLuxGroups()
		{
			int countOfLuxGroups = 0;
			foreach(DimmingSection dimSec in dimmingSections)
			{
				if(dimSec.Type == DimmingType.DimmmingWithFeedback) countOfLuxGroups += dimSec.Groups.Count;
			}
			
			return countOfLuxGroups;
		}
		
		/// <summary>
		/// Deduplicates by Id rather than by reference, keeping the first object seen for each id.
		/// </summary>
		private void addGOPIfNotContains(List<GroupOfPanters> tmpListOfGroupsOfPanters, GroupOfPanters gopAct)
		{
			Boolean insert = true;
			foreach(GroupOfPanters gop in tmpListOfGroupsOfPanters)
			{
				if(gop.Id == gopAct.Id)
				{
					insert = false;
					break;
				}
			}
			if(insert) tmpListOfGroupsOfPanters.Add(gopAct);
		}

        /// <summary>
        /// Returns the first compensation with the id, or null.
        /// </summary>
        public ScheduleData getTwoStateCompensation(byte id)
        {
            foreach (ScheduleData twoStateComp in twoStateCompensationsData)
            {
                if (twoStateComp.Id == id) return twoStateComp;
            }
            return null;
        }

        /// <summary>
        /// Replaces the first entry with the same Id. If no entry matches, the call does nothing
        /// and the compensation is not added.
        /// </summary>
        public void setTwoStateCompensation(ScheduleData twoStateComp)
        {
            for (int i = 0; i < twoStateCompensationsData.Count; i++)
            {
                if (twoStateCompensationsData[i].Id == twoStateComp.Id)
                {
                    this.twoStateCompensationsData[i] = twoStateComp;
                    return;
                }
            }
        }

        /// <summary>
        /// Passing 0 matches any compensation whose DigIOI is 0.
        /// </summary>
        public Boolean isComepensationDigIn(byte digInIOI)
        {
        	foreach(ScheduleData twoStateComp in twoStateCompensationsData) 
        	{
        		if(twoStateComp.DigIOI == digInIOI) return true;
        	}
        	return false;
        }

        public void sortTwoStateCompensations()
        {
            this.twoStateCompensationsData.Sort(delegate(ScheduleData t1, ScheduleData t2) { return t1.Id.CompareTo(t2.Id); });
        }

        /// <summary>
        /// Returns false when any group references the compensation id, and collects those group
        /// addresses separated by commas. Example: groups 3 and 7 give "3,7". A group that lists
        /// the id twice appears twice. The non-empty string always ends with one comma, which the
        /// trim removes.
        /// </summary>
        public Boolean isPossibleToRemoveCompensation(int id, out string listOfGroups)
        {
            listOfGroups = "";

            Boolean possible = true;
            foreach (Group gr in this.Groups)
            {
                foreach (byte compensationId in gr.CompensationsId)
                {
                    if ( compensationId == id)
                    {
                        possible = false;
                        listOfGroups = listOfGroups + gr.Address.ToString() +",";
                    }
                }
            }

            if (listOfGroups.Length > 1) { listOfGroups = listOfGroups.Remove(listOfGroups.Length - 1); }
            
            return possible;
        }
        
        /// <summary>
        /// Same scan as isPossibleToRemoveCompensation, but it uses ", " as the separator and drops
        /// the last two characters. Example: groups 3 and 7 give "3, 7"; no match gives "".
        /// </summary>
        public string getListOfGroupsOfUsingCompensation(int id)
        {
        	string listOfGroups = "";

            foreach (Group gr in this.Groups)
            {
                foreach (byte compensationId in gr.CompensationsId)
                {
                    if ( compensationId == id)
                    {
                        listOfGroups = listOfGroups + gr.Address.ToString() +", ";
                    }
                }
            }

            if (listOfGroups.Length > 1) { listOfGroups = listOfGroups.Remove(listOfGroups.Length - 2); }
            
            return listOfGroups;
        }
        
        /// <summary>
        /// Checks both the occupied-level and the percentage-level selections of each group. A
        /// group holding the id in both lists is named twice.
        /// </summary>
        public string getListOfGroupsOfUsingPercLevelSchedule(int id)
        {
        	string listOfGroups = "";

            foreach (Group gr in this.Groups)
            {
                foreach (byte schId in gr.OccupiedLevelSchedulesIds)
                {
                    if ( schId == id)
                    {
                        listOfGroups = listOfGroups + gr.Address.ToString() +", ";
                    }
                }
                
                foreach (byte schId in gr.PercLevelSchedulesIds)
                {
                    if ( schId == id)
                    {
                        listOfGroups = listOfGroups + gr.Address.ToString() +", ";
                    }
                }                
            }

            if (listOfGroups.Length > 1) { listOfGroups = listOfGroups.Remove(listOfGroups.Length - 2); }
            
            return listOfGroups;
        }


        /// <summary>
        /// Walks from the end and removes only the first match found, which is the last entry with
        /// that id. The loop then returns.
        /// </summary>
        public void removeTwoStateCompensation(byte id)
        {
            for (int i = twoStateCompensationsData.Count-1; i >= 0; i--)
            {
                if (twoStateCompensationsData[i].Id == id)
                {
                    this.twoStateCompensationsData.RemoveAt(i);
                    return;
                }
            }
        }

        /// <summary>
        /// For each two-state compensation, builds a TwoStateCompensationSchedule from a clone, so
        /// the stored entry is not the object handed to it. The panels are undocked and fixed at
        /// 1500 by 500 before drawing. A non-zero DigIOI selects the digital-input drawing;
        /// otherwise the graph is drawn from the on and off minutes.
        /// </summary>
        public void generateCompensationsPreview()
        {
            foreach (ScheduleData twoStateComp in twoStateCompensationsData)
            {
                TwoStateCompensationSchedule schedule = new TwoStateCompensationSchedule(twoStateComp.clone());
                schedule.createTabPageForSchedule(false);
                schedule.backPanel.Dock = DockStyle.None;
                schedule.backPanel.Width = 1500;
                schedule.backPanel.Height = 500;
                schedule.GraphPanel.Width = 1500;
                schedule.GraphPanel.Height = 500;
                if (schedule.ScheduleData.DigIOI > 0)
                {
                    schedule.createDigInTwoStateSchedule();
                }
                else
                {
                    schedule.createTwoStateSchedule(schedule.ScheduleData.getMinutesOn(), schedule.ScheduleData.getMinutesOff());
                }
            }
        }

        /// <summary>
        /// Ids start at 1, so 0 is never handed out by the loop. Example: existing ids {1,2,4} give
        /// 3.
        /// </summary>
        public byte getFirstFreeIndexForTwoStateCompensation()
        {
            for (byte i = 1; i <= 255; i++)
            {
                Boolean used = false;
                foreach (ScheduleData compensation in this.twoStateCompensationsData)
                {
                    if (compensation.Id == i)
                    {
                        used = true;
                        break;
                    }
                }

                if (!used) return i;
            }
            return 0;
        }

        /// <summary>
        /// Returns the ids from the given list that have no matching entry in
        /// TwoStateCompensationsData, keeping their order and any duplicates.
        /// </summary>
        public List<byte> getListOfTwoStateCompForRemoving(List<byte> actListOfTwoStateCompIds)
        {
            List<byte> listOfTwoStateCompForRemoving = new List<byte>();
            foreach (byte compoensationId in actListOfTwoStateCompIds)
            {
                if(!existsTwoStateCompensation(compoensationId))
                {
                    listOfTwoStateCompForRemoving.Add(compoensationId);
                }
            }
            return listOfTwoStateCompForRemoving;
        }

        public Boolean existsTwoStateCompensation(byte id)
        {
            foreach (ScheduleData tsComp in this.twoStateCompensationsData)
            {
                if (tsComp.Id == id)
                {
                	return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// True when any dimming section uses this digital input for its day/night change.
        /// </summary>
        public Boolean isDigInForChangingDayAndNight(byte digInIOI)
        {
        	foreach(DimmingSection dimSec in this.dimmingSections)
			{
				if(dimSec.DigInIOIForDayNightChange == digInIOI) return true;
			}
			return false;
        }
        
        /// <summary>
        /// The search order decides which schedule wins when an id exists in more than one list.
        /// Returns null if no list has it.
        /// </summary>
        public ScheduleData getSchedule(byte id)
        {
       		foreach(ScheduleData luxReq in this.luxRequestSchedulesData)
       		{
       			if(luxReq.Id == id) return luxReq;
       		}
       		foreach(ScheduleData percLevel in this.percentageLevelSchedulesData)
       		{
       			if(percLevel.Id == id) return percLevel;
       		}
       		foreach(ScheduleData compensation in this.compensationsSchledulesData)
       		{
       			if(compensation.Id == id) return compensation;
       		}

			return null;        	
        }
        
        /// <summary>
        /// Finds the selection that holds scheduleId, checking the area-level list first and then
        /// the first section that contains it. It returns the date intervals of that selection's
        /// other schedules. If the id is in no selection, the result is an empty list.
        /// </summary>
        public List<DateTimeInterval> getUsedDateIntervalsByOtherSchedulesForLuxRequest(byte scheduleId, DateTimeInterval dateInterval)
        {
        	List<DateTimeInterval> usedDateIntervals = new List<DateTimeInterval>();
        	
        	if(this.luxRequestSchedulesIds.Contains(scheduleId))
        	{
        		return (getUsedDateIntervalsInSelection(this.luxRequestSchedulesIds, dateInterval));
        	}
        	else
        	{
        		foreach(DimmingSection dimSec in dimmingSections)
        		{
        			if(dimSec.LuxRequestSchedulesIds.Contains(scheduleId))
        			{
        				return (getUsedDateIntervalsInSelection(dimSec.LuxRequestSchedulesIds, dateInterval));
        			}
        		}
        	}
        	
        	return usedDateIntervals;
        }
        /// <summary>
        /// Only groups' PercLevelSchedulesIds are searched, and only the first group holding the id
        /// decides the selection.
        /// </summary>
        public List<DateTimeInterval> getUsedDateIntervalByOtherSchedulesForPercentageLevel(byte scheduleId, DateTimeInterval dateInterval)
        {
        	List<DateTimeInterval> usedDateIntervals = new List<DateTimeInterval>();
        	
        	foreach(Group gr in groups)
        	{
        		if(gr.PercLevelSchedulesIds.Contains(scheduleId))
        		{
        			return (getUsedDateIntervalsInSelection(gr.PercLevelSchedulesIds, dateInterval));
        		}
        	}
        	
        	return usedDateIntervals;
        }
        /// <summary>
        /// Same pattern as the percentage-level variant, using each group's CompensationsId list.
        /// </summary>
        public List<DateTimeInterval> getUsedDateIntervalByOtherSchedulesForCompensation(byte scheduleId, DateTimeInterval dateInterval)
        {
        	List<DateTimeInterval> usedDateIntervals = new List<DateTimeInterval>();
        	
        	foreach(Group gr in groups)
        	{
        		if(gr.CompensationsId.Contains(scheduleId))
        		{
        			return (getUsedDateIntervalsInSelection(gr.CompensationsId, dateInterval));
        		}
        	}
        	
        	return usedDateIntervals;
        }
        
        /// <summary>
        /// Ids that getSchedule cannot resolve are skipped. A schedule is left out when it does not
        /// use a date interval, or when its interval equals the one passed in. That equality test
        /// excludes the edited schedule by value, not by id, so another schedule with an identical
        /// interval is excluded too. Intervals are returned as clones.
        /// </summary>
        private List<DateTimeInterval> getUsedDateIntervalsInSelection(List<byte> selectedSchedules, DateTimeInterval dateInterval)
        {
        	List<DateTimeInterval> usedDateIntervals = new List<DateTimeInterval>();

			foreach(byte selScId in selectedSchedules)
			{
				ScheduleData sc = getSchedule(selScId);
				if(sc != null)
				{
					if(sc.UseDateInterval && !sc.DateInterval.equals(dateInterval))
					{
						usedDateIntervals.Add(sc.DateInterval.clone());
					}
				}
			}
        	
        	return usedDateIntervals;
        }
        
        /// <summary>
        /// Uses the same selection lookup as the date-interval version. usedDaysBySchedule must
        /// have at least seven entries, because getUsedDaysInSelection indexes 0 to 6. An unknown
        /// id gives seven false values.
        /// </summary>
        public bool[] getUsedDaysByOtherSchedulesForLuxRequest(byte scheduleId, bool[] usedDaysBySchedule)
        {
        	bool[] usedDays = new bool[7];
        	
        	if(this.luxRequestSchedulesIds.Contains(scheduleId))
        	{
        		return (getUsedDaysInSelection(this.luxRequestSchedulesIds, usedDaysBySchedule));
        	}
        	else
        	{
        		foreach(DimmingSection dimSec in dimmingSections)
        		{
        			if(dimSec.LuxRequestSchedulesIds.Contains(scheduleId))
        			{
        				return (getUsedDaysInSelection(dimSec.LuxRequestSchedulesIds, usedDaysBySchedule));
        			}
        		}
        	}
        	
        	return usedDays;
        }
        /// <summary>
        /// Searches group percentage-level selections only; the first group holding the id decides
        /// the selection.
        /// </summary>
        public bool[] getUsedDaysByOtherSchedulesForPercentageLevel(byte scheduleId, bool[] usedDaysBySchedule)
        {
        	bool[] usedDays = new bool[7];
        	
        	foreach(Group gr in groups)
        	{
        		if(gr.PercLevelSchedulesIds.Contains(scheduleId))
        		{
        			return (getUsedDaysInSelection(gr.PercLevelSchedulesIds, usedDaysBySchedule));
        		}
        	}
        	
        	return usedDays;
        }
        
        /// <summary>
        /// Days already set in usedDaysBySchedule are reported as false. Any other day is true when
        /// some resolvable schedule in the selection uses it. Example: input marking only day 0,
        /// with another schedule using days 0 and 1, gives true only for day 1.
        /// </summary>
        private bool[] getUsedDaysInSelection(List<byte> selectedSchedules, bool[] usedDaysBySchedule)
        {
        	bool[] usedDays = new bool[7];

			for(int i = 0; i < 7; i++)
			{
				usedDays[i] = false;
				if(!usedDaysBySchedule[i])
				{
					foreach(byte selScId in selectedSchedules)
					{
						ScheduleData sc = getSchedule(selScId);
						if(sc != null)
						{
							if(sc.UsedDays[i]) 
							{ 
								usedDays[i] = true;
								break;
							}
						}
					}
				}
			}
        	
        	return usedDays;
        }

        /// <summary>
        /// Compares each schedule's RRI with an int index and returns the matching ids in list
        /// order.
        /// </summary>
        public List<byte> getListOfLuxRequestSchDataIds(int indexRRI)
        {
        	List<byte> schIdsForRRI = new List<byte>();
        	foreach(ScheduleData sd in this.luxRequestSchedulesData)
        	{
        		if(sd.RRI == indexRRI)
        		{
        			schIdsForRRI.Add(sd.Id);
        		}
        	}
        	return schIdsForRRI;
        }

        public List<byte> getListOfLevelSchDataIds(int indexRRI)
        {
        	List<byte> schIdsForRRI = new List<byte>();
        	foreach(ScheduleData sd in this.percentageLevelSchedulesData)
        	{
        		if(sd.RRI == indexRRI)
        		{
        			schIdsForRRI.Add(sd.Id);
        		}
        	}
        	return schIdsForRRI;
        }
        public List<byte> getListOfCompensationSchDataIds(int indexRRI)
        {
        	List<byte> schIdsForRRI = new List<byte>();
        	foreach(ScheduleData sd in this.compensationsSchledulesData)
        	{
        		if(sd.RRI == indexRRI)
        		{
        			schIdsForRRI.Add(sd.Id);
        		}
        	}
        	return schIdsForRRI;
        }

        /// <summary>
        /// Updates every lux-request schedule with the id, not just the first.
        /// </summary>
        public void setRRIForLuxRequestSchData(byte RRI, byte id)
        {
        	foreach(ScheduleData sd in this.luxRequestSchedulesData)
        	{
        		if(sd.Id == id) sd.RRI = RRI;
        	}
        }
        public void setRRIForLevelSchData(byte RRI, byte id)
        {
        	foreach(ScheduleData sd in this.percentageLevelSchedulesData)
        	{
        		if(sd.Id == id) sd.RRI = RRI;
        	}
        }
        public void setRRIForCompensationSchData(byte RRI, byte id)
        {
        	foreach(ScheduleData sd in this.compensationsSchledulesData)
        	{
        		if(sd.Id == id) sd.RRI = RRI;
        	}
        }
        
        /// <summary>
        /// Returns the area label with its Id when the area-level selection holds the schedule.
        /// Otherwise it returns the section label with the Id of the first section holding it, and
        /// "" when neither does.
        /// </summary>
        public String getTextForLuxRequestScheduleDataId(byte schDataID, Language language)
        {
        	if(this.luxRequestSchedulesIds.Contains(schDataID)) return Translations.getTextForInDimmdingArea(language) + this.id.ToString();
        	else
        	{
	        	foreach(DimmingSection dimSec in dimmingSections)
	        	{
	        		if(dimSec.LuxRequestSchedulesIds.Contains(schDataID)) return Translations.getTextForInDimmdingSection(language) + dimSec.Id.ToString();
	        	}
        	}
        	
        	return "";
        }
        
        /// <summary>
        /// Every section's light source must allow standby. An area with no sections returns true.
        /// </summary>
        public Boolean isPossibleToUseSTANDBYMode()
        {
        	foreach(DimmingSection dimSec in this.dimmingSections)
        	{
        		if(!dimSec.LightSource.StandByEnabled) return false;
        	}
        	return true;
        }
        
        /// <summary>
        /// Asks whether any direct-dimming section other than dirDimSectionID already lists
        /// sectionID in its mixed-mode sections. The section being edited is excluded, so its own
        /// choice is not counted.
        /// </summary>
        public Boolean isAlreadyMixedSection(byte sectionID, byte dirDimSectionID)
        {
        	foreach(DimmingSection dimSec in this.dimmingSections)
        	{
        		if(dimSec.Type == DimmingType.DirectDimming && dimSec.Id != dirDimSectionID)
        		{
        			if(dimSec.DimmingSectionForMixedMode.Contains(sectionID)) return true;
        		}
        	}
        	
        	return false;
        }
        
        /// <summary>
        /// Only sections with the feedback dimming type can be blocked. Such a section cannot be
        /// removed while any other direct-dimming section lists its Id for mixed mode.
        /// </summary>
        public Boolean isPossibleToRemoveDimmingSection(DimmingSection dimSecToRemove)
        {
        	if(dimSecToRemove.Type == DimmingType.DimmmingWithFeedback)
        	{
	        	foreach(DimmingSection dimSec in this.dimmingSections) 
	        	{
	        		if(dimSec.Id != dimSecToRemove.Id && dimSec.Type == DimmingType.DirectDimming)
	        		{
	        			if(dimSec.DimmingSectionForMixedMode.Contains(dimSecToRemove.Id)) return false;
	        		}
	        	}
        	}
        	
        	return true;
        }
        
        #endregion //of methods
    }
}
