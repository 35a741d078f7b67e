using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Binary-serializable. Every field not marked NonSerialized is part of the saved format, so
    /// renaming, retyping or removing one can stop previously saved data from loading.
    /// </summary>
    [Serializable()]
    public class Group
    {
        private byte address = 0;
        private string name = "";

        /// <summary>
        /// NonSerialized fields hold runtime status and are not saved. After binary deserialization
        /// they hold their type's default value, not the initializer shown, because field
        /// initializers and constructors do not run then.
        /// </summary>
        [NonSerialized]
        private StateGroup state = StateGroup.FULL;

        [NonSerialized]
        private byte level = 0;

        [NonSerialized]
        private sbyte actCompensation = 0;

        private bool useHwMin = false;

        private CompensationType compensationType = CompensationType.None;

        private byte compensationSchedulesRRI = 0;

        /// <summary>
        /// Under TwoState the first entry is looked up as a two-state compensation. When
        /// compensationSchedulesRRI is nonzero, the entries are compensation schedule IDs that get
        /// unlinked on removal.
        /// </summary>
        private List<byte> compensationsId = new List<byte>();

        [NonSerialized]
        private UInt16 repeatDimmingTimer = 0;

        /// <summary>
        /// For every RRI field, 0 means none is assigned, and the reset methods skip zero values.
        /// </summary>
        private byte percLevelRRI = 0;
        private byte occupiedLevelRRI = 0;
        private byte percLevelSchedulesRRI = 0;
        private List<byte> percLevelSchedulesIds = new List<byte>();
        private byte occupiedLevelSchedulesRRI = 0;
        private List<byte> occupiedLevelSchedulesIds = new List<byte>();

        private bool isOccupiedLevelActive = false;

        /// <summary>
        /// 0 means no digital input is assigned; resetBeforeRemoving only releases nonzero values.
        /// </summary>
        private byte digInIOIForManualSetLevel = 0;
        private byte levelDigInForManualSet = 100; // in %
        private UInt16 holdOnAfterDigInOff = 60; // in sec

        [NonSerialized]
        private UInt16 holdOnAfterDigInOffTimer = 0;

        private sbyte percLevelConstantValue = -1; // -1 means no constant value 
        private sbyte occupiedLevelConstantValue = -1; // -1 means no constant value 

        private bool isMotionGroup = false;

        private bool useDimSecMotionSettings = false;

        /// <summary>
        /// Zero entries are slots cleared by resetIOIforMotionMode. They stay in the list so the
        /// other entries keep their positions.
        /// </summary>
        private List<byte> motionModeIOI = new List<byte>();	// ID of DIn which is used at motion detection mode 


        [NonSerialized]
        private UInt16 preheatingTimer = 0;

        private bool isUsed = false;

        /// <summary>
        /// Constructor of object Group
        /// </summary>
        public Group()
        {
        }

        /// <summary>
        /// Clone of object Group
        /// </summary>
        /// <returns></returns>
        public Group clone() {
            // The clone gets its own lists, rebuilt element by element, so editing them leaves
            // this group's lists untouched. The NonSerialized runtime values (state, level,
            // timers) are copied as well.
            Group tmp = new Group();
            tmp.Address = address;
            tmp.Name = name;
            tmp.ActCompensation = actCompensation;
            tmp.State = state;
            tmp.Level = level;
            tmp.UseHwMin = useHwMin;
            tmp.percLevelRRI = percLevelRRI;
            tmp.OccupiedLevelRRI = occupiedLevelRRI;
            tmp.CompensationType = compensationType;
            tmp.CompensationsId = new List<byte>();
            tmp.RepeatDimmingTimer = repeatDimmingTimer;
            tmp.CompensationSchedulesRRI = compensationSchedulesRRI;
            foreach (byte b in compensationsId)
            {
                tmp.compensationsId.Add(b);
            }
            tmp.PercLevelSchedulesRRI = percLevelSchedulesRRI;
            // The clone always gets non-null lists, even when a property setter has stored null in
            // the source.
            tmp.PercLevelSchedulesIds = new List<byte>();
            if(percLevelSchedulesIds != null)
            {
                foreach(byte b in percLevelSchedulesIds)
                {
                    tmp.PercLevelSchedulesIds.Add(b);
                }
            }
            tmp.OccupiedLevelSchedulesRRI = occupiedLevelSchedulesRRI;
            tmp.OccupiedLevelSchedulesIds = new List<byte>();
            if(occupiedLevelSchedulesIds != null)
            {
                foreach (byte b in occupiedLevelSchedulesIds)
                {
                    tmp.OccupiedLevelSchedulesIds.Add(b);
                }
            }
            tmp.DigInIOIForManualSetLevel = digInIOIForManualSetLevel;
            tmp.LevelDigInForManualSet = levelDigInForManualSet;
            tmp.HoldOnAfterDigInOff = holdOnAfterDigInOff;
            tmp.HoldOnAfterDigInOffTimer = holdOnAfterDigInOffTimer;
            tmp.IsUsed = IsUsed;
            tmp.PercLevelConstantValue = percLevelConstantValue;
            tmp.OccupiedLevelConstantValue = occupiedLevelConstantValue;
            tmp.IsMotionGroup = isMotionGroup;
            tmp.UseDimSecMotionSettings = useDimSecMotionSettings;
            tmp.MotionModeDigIOI = new List<byte>();
            if (motionModeIOI != null)
            {
                for(int i = 0; i < motionModeIOI.Count; ++i)
                {
                    tmp.MotionModeDigIOI.Add(motionModeIOI[i]);
                }
            }
            tmp.PreheatingTimer = preheatingTimer;
            tmp.IsOccupiedLevelActive = isOccupiedLevelActive;
            return tmp;
        }

        /// <summary>
        /// Returns name of compensation based on its type
        /// </summary>
        /// <param name="regArea">regulation area</param>
        /// <param name="language">language</param>
        /// <returns></returns>
        public string getNameOfCompensation(RegulationArea regArea, Language language)
        {
            // Any failure here falls back to the no-compensation text instead of throwing: an
            // empty compensationsId, a failing lookup or a null result.
            try
            {
                switch (compensationType)
                {
                    case CompensationType.TwoState:
                        {
                            // Only the first ID is used for a two-state compensation; any further
                            // IDs are ignored here.
                            return regArea.getTwoStateCompensation(compensationsId[0]).Name;
                        }
                    case CompensationType.FromSchedule:
                        {
                            return Translations.getTextForScheduleOfCompensationShort(language);
                        }
                    default:
                        {
                            return Translations.getTextForNoCompensationRadioButton(language);
                        }
                }
            }
            catch
            {
                return Translations.getTextForNoCompensationRadioButton(language);
            }
        }

        /// <summary>
        /// Returns array of compensation's IDs sorted
        /// </summary>
        /// <returns></returns>
        public byte[] getCompensationsIds()
        {
            // Sorts the stored list in place, so the group's own order changes too. The returned
            // array is a separate copy in ascending order.
            compensationsId.Sort();
            return compensationsId.ToArray();
        }

        /// <summary>
        /// Resets value of RRI for all groups and timers
        /// </summary>
        /// <param name="settings">settings</param>
        /// <param name="regArea">regulation area</param>
        public void resetBeforeRemoving(Settings settings, RegulationArea regArea)
        {
            // Releases what this group has linked: its RRIs, the level schedules pointing at it
            // and its digital inputs. Compensation schedules are released separately by
            // resetCompensationSchedulesBeforRemoving.
            if (percLevelRRI > 0)
            {
                settings.resetRRIIfPossible(percLevelRRI);
            }
            if (percLevelSchedulesRRI > 0)
            {
                // Each schedule's RRI is set back to 0 before the ID list is cleared, because
                // clearing first would lose the IDs to unlink.
                foreach(byte id in percLevelSchedulesIds)
                {
                    regArea.setRRIForLevelSchData(0, id);
                }
                percLevelSchedulesIds.Clear();
                // The ID list is emptied only when its RRI is nonzero; with a zero RRI the IDs are
                // left as they are.
                settings.resetRRIIfPossible(percLevelSchedulesRRI);
            }
            if (occupiedLevelRRI > 0)
            {
                settings.resetRRIIfPossible(occupiedLevelRRI);
            }
            if (occupiedLevelSchedulesRRI > 0)
            {
                foreach (byte id in occupiedLevelSchedulesIds)
                {
                    regArea.setRRIForLevelSchData(0, id);
                }
                occupiedLevelSchedulesIds.Clear();
                settings.resetRRIIfPossible(occupiedLevelSchedulesRRI);
            }
            // Motion inputs are released whether or not the group is a motion group.
            foreach(byte id in motionModeIOI)
            {
                settings.resetDigInputIOIIfPossible(id);
            }
            if(digInIOIForManualSetLevel > 0)
            {
                settings.resetDigInputIOIIfPossible(digInIOIForManualSetLevel);
            }
        }

        /// <summary>
        /// Resets value of RRI for compensations schedules and timers
        /// </summary>
        /// <param name="settings">settings</param>
        /// <param name="regArea">regulation area</param>
        public void resetCompensationSchedulesBeforRemoving(Settings settings, RegulationArea regArea)
        {
            // A zero RRI means no compensation schedules are linked. compensationsId is then left
            // untouched, so two-state compensation IDs survive this call.
            if (compensationSchedulesRRI > 0)
            {
                foreach (byte id in compensationsId)
                {
                    regArea.setRRIForCompensationSchData(0, id);
                }
                compensationsId.Clear();
                settings.resetRRIIfPossible(compensationSchedulesRRI);
                // Zeroing the RRI makes a second call do nothing.
                compensationSchedulesRRI = 0;
            }
        }

        /// <summary>
        /// Returns color object for group's state
        /// </summary>
        /// <returns></returns>
        public Color getColorForState()
        {
            // Several states share a colour: FULL and DIMMING are green, the three error states
            // are red, and SWITCHOFF and STANDBY_OVER_LUX are white. INACTIVE and any unlisted
            // state fall through to black.
            switch (state)
            {
                case StateGroup.FULL:
                    return Constants.green;

                case StateGroup.PANTER_PREHEATING:
                    return Color.HotPink;

                case StateGroup.PREHEATING:
                    return Color.Magenta;

                case StateGroup.DIN_ERROR:
                    return Color.Red;

                case StateGroup.DIN_MANUAL:
                    return Color.Goldenrod;

                case StateGroup.REQUEST_ERROR:
                    return Color.Red;

                case StateGroup.DIMMING:
                    return Constants.green;

                case StateGroup.INIT_SWITCHOFF:
                    return Color.DarkSlateBlue;

                case StateGroup.SWITCHOFF:
                    return Color.White;

                case StateGroup.REGROUPING:
                    return Color.DarkOrange;

                case StateGroup.MOTION_DIN_ERROR:
                    return Color.Red;

                case StateGroup.STANDBY_OVER_LUX:
                    return Color.White;

                default:
                    return Color.Black;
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
                case StateGroup.FULL:
                    return Translations.getTextForState_FULL(language);

                case StateGroup.PANTER_PREHEATING:
                    return Translations.getTextForState_PANTER_PREHEATING(language);

                case StateGroup.PREHEATING:
                    return Translations.getTextForState_PREHEATING(language);

                case StateGroup.DIN_ERROR:
                    return Translations.getTextForState_DIN_ERROR(language);

                case StateGroup.DIN_MANUAL:
                    return Translations.getTextForState_DIN_MANUAL(language);

                case StateGroup.REQUEST_ERROR:
                    return Translations.getTextForState_REQUEST_ERROR(language);

                case StateGroup.DIMMING:
                    return Translations.getTextForState_DIMMING(language);

                case StateGroup.INIT_SWITCHOFF:
                    return Translations.getTextForState_INIT_SWITCHOFF(language);

                case StateGroup.SWITCHOFF:
                    return Translations.getTextForState_SWITCHOFF(language);

                case StateGroup.REGROUPING:
                    return Translations.getTextForState_REGROUPING(language);

                case StateGroup.INACTIVE:
                    return Translations.getTextForState_INACTIVE(language);

                case StateGroup.MOTION_DIN_ERROR:
                    return Translations.getTextForState_MOTION_DIN_ERROR(language);

                case StateGroup.STANDBY_OVER_LUX:
                    return Translations.getTextForState_STANDBY_OVER_LUX(language);

                default:
                    // Unlisted states show their enum name, untranslated.
                    return state.ToString(); 
            }
        }

        /// <summary>
        /// Checks if group contains DIn for motion (=true) or not (=false)
        /// </summary>
        /// <param name="digInIOITmp">ioi of dig in</param>
        /// <returns></returns>
        public bool containsIOIinMotionMode(byte digInIOITmp)
        {
            // 0 marks a cleared slot, so it never counts as a match even when cleared slots are
            // present.
            if (digInIOITmp > 0)
            {
                foreach (byte ioi in motionModeIOI)
                {
                    if (ioi == digInIOITmp) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Resets dig in ioi from list of dig ins for motion detection
        /// </summary>
        /// <param name="digInIOI">ioi of dig in</param>
        public void resetIOIforMotionMode(byte digInIOI)
        {
            // Matching slots are set to 0 rather than removed, so the list length and positions
            // stay the same. Every matching slot is cleared, not only the first.
            for (int i = 0; i < motionModeIOI.Count; i++)
            {
                if (motionModeIOI[i] == digInIOI) motionModeIOI[i] = 0;
            }
        }

        /// <summary>
        /// Gets or sets address of the group
        /// </summary>
        public byte Address
        {
            get { return address; }
            set { address = value; }
        }

        /// <summary>
        /// Gets or sets name of the group
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Gets or sets state of the group
        /// </summary>
        public StateGroup State
        {
            get { return state; }
            set { state = value; }
        }

        /// <summary>
        /// Gets or sets level of the group
        /// </summary>
        public byte Level
        {
            get { return level; }
            set { level = value; }
        }

        /// <summary>
        /// Gets or sets actual compensation of the group
        /// </summary>
        public sbyte ActCompensation
        {
            get { return actCompensation; }
            set { actCompensation = value; }
        }

        /// <summary>
        /// Gets or sets whether hardware minimum is used
        /// </summary>
        public bool UseHwMin
        {
            get { return useHwMin; }
            set { useHwMin = value; }
        }

        /// <summary>
        /// Gets or sets type of compensation
        /// </summary>
        public CompensationType CompensationType
        {
            get { return compensationType; }
            set { compensationType = value; }
        }

        /// <summary>
        /// Gets or sets RRI of compensation schedules
        /// </summary>
        public byte CompensationSchedulesRRI
        {
            get { return compensationSchedulesRRI; }
            set { compensationSchedulesRRI = value; }
        }

        /// <summary>
        /// Gets or sets list of compensation's IDs
        /// </summary>
        public List<byte> CompensationsId
        {
            get { return compensationsId; }
            // The setter keeps the caller's list instance, so later changes made through that
            // reference show up in this group.
            set { compensationsId = value; }
        }

        /// <summary>
        /// Gets or sets repeat dimming timer
        /// </summary>
        public UInt16 RepeatDimmingTimer
        {
            get { return repeatDimmingTimer; }
            set { repeatDimmingTimer = value; }
        }

        /// <summary>
        /// Gets or sets RRI of level
        /// </summary>
        public byte PercLevelRRI
        {
            get { return percLevelRRI; }
            set { percLevelRRI = value; }
        }

        /// <summary>
        /// Gets or sets RRI of occupied level
        /// </summary>
        public byte OccupiedLevelRRI
        {
            get { return occupiedLevelRRI; }
            set { occupiedLevelRRI = value; }
        }

        /// <summary>
        /// Gets or sets RRI of level schedules
        /// </summary>
        public byte PercLevelSchedulesRRI
        {
            get { return percLevelSchedulesRRI; }
            set { percLevelSchedulesRRI = value; }
        }

        /// <summary>
        /// Gets or sets IDs of level schedules
        /// </summary>
        public List<byte> PercLevelSchedulesIds
        {
            get { return percLevelSchedulesIds; }
            set { percLevelSchedulesIds = value; }
        }

        /// <summary>
        /// Gets or sets RRI of occupied level schedules
        /// </summary>
        public byte OccupiedLevelSchedulesRRI
        {
            get { return occupiedLevelSchedulesRRI; }
            set { occupiedLevelSchedulesRRI = value; }
        }

        /// <summary>
        /// Gets or sets IDs of occupied level schedules
        /// </summary>
        public List<byte> OccupiedLevelSchedulesIds
        {
            get { return occupiedLevelSchedulesIds; }
            set { occupiedLevelSchedulesIds = value; }
        }

        /// <summary>
        /// Gets or sets whether occupied level is active
        /// </summary>
        public bool IsOccupiedLevelActive
        {
            get { return isOccupiedLevelActive; }
            set { isOccupiedLevelActive = value; }
        }

        /// <summary>
        /// Gets or sets ioi of dig in for manual set of level
        /// </summary>
        public byte DigInIOIForManualSetLevel
        {
            get { return digInIOIForManualSetLevel; }
            set { digInIOIForManualSetLevel = value; }
        }

        /// <summary>
        /// Gets or sets level for manual set by dig in
        /// </summary>
        public byte LevelDigInForManualSet
        {
            get { return levelDigInForManualSet; }
            set { levelDigInForManualSet = value; }
        }

        /// <summary>
        /// Gets or sets hold on time after dig in off
        /// </summary>
        public UInt16 HoldOnAfterDigInOff
        {
            get { return holdOnAfterDigInOff; }
            set { holdOnAfterDigInOff = value; }
        }

        /// <summary>
        /// Gets or sets timer of hold on after dig in off
        /// </summary>
        public UInt16 HoldOnAfterDigInOffTimer
        {
            get { return holdOnAfterDigInOffTimer; }
            set { holdOnAfterDigInOffTimer = value; }
        }

        /// <summary>
        /// Gets or sets constant value of level
        /// </summary>
        public sbyte PercLevelConstantValue
        {
            get { return percLevelConstantValue; }
            set { percLevelConstantValue = value; }
        }

        /// <summary>
        /// Gets or sets constant value of occupied level
        /// </summary>
        public sbyte OccupiedLevelConstantValue
        {
            get { return occupiedLevelConstantValue; }
            set { occupiedLevelConstantValue = value; }
        }

        /// <summary>
        /// Gets or sets whether group is motion group
        /// </summary>
        public bool IsMotionGroup
        {
            get { return isMotionGroup; }
            set { isMotionGroup = value; }
        }

        /// <summary>
        /// Gets or sets whether dimming section motion settings are used
        /// </summary>
        public bool UseDimSecMotionSettings
        {
            get { return useDimSecMotionSettings; }
            set { useDimSecMotionSettings = value; }
        }

        /// <summary>
        /// Gets or sets list of dig ins used at motion detection mode
        /// </summary>
        public List<byte> MotionModeDigIOI
        {
            get { return motionModeIOI; }
            set { motionModeIOI = value; }
        }

        /// <summary>
        /// Gets or sets preheating timer
        /// </summary>
        public UInt16 PreheatingTimer
        {
            get { return preheatingTimer; }
            set { preheatingTimer = value; }
        }

        /// <summary>
        /// Gets or sets whether group is used
        /// </summary>
        public bool IsUsed
        {
            get { return isUsed; }
            set { isUsed = value; }
        }
    }
}
