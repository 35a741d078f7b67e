/*
 * Holds one group of Panter units together with the bus timing and retry settings used for it, and
 * a list of byte group ids used for dimming. Runtime status fields are marked NonSerialized, so
 * they are left out when the group is serialized. clone builds a new group with its own lists that
 * still point at the same Panter objects. actualize copies another group's values into this one
 * and takes over that group's Panter list itself. actualizePantersReferencesInGroup swaps members
 * for objects from a master list with the same address, and the other methods sort, remove or read
 * members and derive ids, text, colour, dimming time and consumption.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace KDR04ProgrammerLib
{
    [Serializable]
    public class GroupOfPanters
    {
        #region variables
        private Byte id=0; //should be between 1-255
        private int regroupingId=0; //should be between 1-255
        /// <summary>
        /// Members are matched by Address throughout this class, and entries may be replaced in
        /// place by actualizePantersReferencesInGroup.
        /// </summary>
        private List<Panter> panters = new List<Panter>();
        [NonSerialized]
        private StateGoP state = StateGoP.UNKNOWN;
        [NonSerialized]
        private BusState busState = BusState.IDLE;

        /// <summary>
        /// Counted in tenths of a kWh, as getConsumption divides it by 10.
        /// </summary>
        [NonSerialized]
        private UInt32 consumptionTotal = 0;

        //parameters for groups
        private Byte countOfCommandsInOneSequence = 10; //should be between 1 and 10
        private Byte pauseBetweenCommands = 0; //should be between 0 and 20
        private Byte pauseBetweenCommandsSequences = 0; //should be between 0 and 20
        private Byte maxCountOfTimeouts = 10; //should be between 1 and 10
        private UInt16 timeForReconnection = 10; //should be greater then 3 and ideally smaller than ActivationRep.
        private UInt16 timeForCooling = 120; //sould be at least 10seconds
        [NonSerialized]
        private Byte actualCountOfBadUnits = 0;
        private Byte maxCountOfBadUnitsForAlarm=1;
        //parameters for dimming
        private List<Byte> groupsForDimming = new List<Byte>();

        #endregion
        #region getteres and setters

        public Byte Id
        {
            get { return id; }
            set { id = value; }
        }

        public int RegroupingId
        {
            get { return regroupingId; }
            set { regroupingId = value; }
        }

        public List<Panter> Panters
        {
            get { return panters; }
            set { panters = value; }
        }

        public StateGoP State
        {
            get { return state; }
            set { state = value; }
        }

        public BusState BusState
        {
            get { return busState; }
            set { busState = value; }
        }


        public UInt32 ConsumptionTotal
        {
            get { return consumptionTotal; }
            set { consumptionTotal = value; }
        }

        public Byte CountOfCommandsInOneSequence
        {
            get { return countOfCommandsInOneSequence; }
            set { countOfCommandsInOneSequence = value; }
        }

        public Byte PauseBetweenCommands
        {
            get { return pauseBetweenCommands; }
            set { pauseBetweenCommands = value; }
        }

        public Byte PauseBetweenCommandsSequences
        {
            get { return pauseBetweenCommandsSequences; }
            set { pauseBetweenCommandsSequences = value; }
        }

        public Byte MaxCountOfTimeouts
        {
            get { return maxCountOfTimeouts; }
            set { maxCountOfTimeouts = value; }
        }

        public UInt16 TimeForReconnection
        {
            get { return timeForReconnection; }
            set { timeForReconnection = value; }
        }

        public UInt16 TimeForCooling
        {
            get { return timeForCooling; }
            set { timeForCooling = value; }
        }


        public Byte ActualCountOfBadUnits
        {
            get { return actualCountOfBadUnits; }
            set { actualCountOfBadUnits = value; }
        }

        public Byte MaxCountOfBadUnitsForAlarm
        {
            get { return maxCountOfBadUnitsForAlarm; }
            set { maxCountOfBadUnitsForAlarm = value; }
        }

        public List<Byte> GroupsForDimming
        {
            get { return groupsForDimming; }
            set { groupsForDimming = value; }
        }


        #endregion

        #region constructors
        public GroupOfPanters() { }

        public GroupOfPanters(Byte id)
        {
            this.id = id;
        }
        #endregion

        #region publicMethods


        /// <summary>
        /// Id goes through the constructor and the rest is copied field by field. The Panter list
        /// is new but holds the same Panter objects, so changing a member through the copy also
        /// changes it in the original. groupsForDimming is copied byte by byte into the new group's
        /// own list.
        /// </summary>
        public GroupOfPanters clone()
        {
            var newGroup = new GroupOfPanters(id);
            newGroup.RegroupingId = regroupingId;
            newGroup.State = state;
            newGroup.BusState = busState;
            
            newGroup.CountOfCommandsInOneSequence = countOfCommandsInOneSequence;
            newGroup.PauseBetweenCommands = pauseBetweenCommands;
            newGroup.PauseBetweenCommandsSequences = pauseBetweenCommandsSequences;
            newGroup.MaxCountOfTimeouts = maxCountOfTimeouts;
            newGroup.ActualCountOfBadUnits = actualCountOfBadUnits;
            newGroup.TimeForReconnection = timeForReconnection;
            newGroup.MaxCountOfBadUnitsForAlarm = maxCountOfBadUnitsForAlarm;
            newGroup.TimeForCooling = timeForCooling;
            newGroup.ConsumptionTotal = consumptionTotal;
            foreach (var panter in panters)
            {
                newGroup.Panters.Add(panter);
            }
            foreach (var groupToDim in groupsForDimming)
            {
                newGroup.groupsForDimming.Add(groupToDim);
            }
            return newGroup;
        }



        /// <summary>
        /// Copies everything except id and groupsForDimming. The Panter list is taken by reference,
        /// so afterwards both groups share one list and adding or removing on either shows in both.
        /// </summary>
        public void actualize(GroupOfPanters actGroupOfPanters)
        {
            regroupingId = actGroupOfPanters.RegroupingId;
            state = actGroupOfPanters.State;

            busState = actGroupOfPanters.BusState;

            

            countOfCommandsInOneSequence = actGroupOfPanters.CountOfCommandsInOneSequence ;
            pauseBetweenCommands = actGroupOfPanters.PauseBetweenCommands;
            pauseBetweenCommandsSequences = actGroupOfPanters.PauseBetweenCommandsSequences;
            maxCountOfTimeouts = actGroupOfPanters.MaxCountOfTimeouts;
            actualCountOfBadUnits = actGroupOfPanters.ActualCountOfBadUnits; 
            timeForReconnection = actGroupOfPanters.TimeForReconnection;
            maxCountOfBadUnitsForAlarm = actGroupOfPanters.MaxCountOfBadUnitsForAlarm;
            timeForCooling = actGroupOfPanters.TimeForCooling;
            consumptionTotal = actGroupOfPanters.ConsumptionTotal;
            panters = actGroupOfPanters.Panters;
        }

        /// <summary>
        /// For each member, takes the first object in allPanters with the same Address and puts it
        /// in that slot. Members with no match keep their old object, and the group's length and
        /// order do not change.
        /// </summary>
        public void actualizePantersReferencesInGroup(List<Panter> allPanters)
        {
            for (int i = 0; i < panters.Count; i++)
            {
                foreach (var act in allPanters)
                {
                    if (panters[i].Address == act.Address)
                    {
                        panters[i] = act;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Sorts panters in place first, so this call also reorders the group's own list; for
        /// members at addresses 7, 2, 5 it returns {2, 5, 7}.
        /// </summary>
        public byte[] getListOfPantersIds()
        {
            sortPanters();
            var result = new byte[panters.Count];
            for (int i = 0; i < panters.Count; i++)
            {
                result[i] = panters[i].Address;
            }
            return result;
        }

        public void sortPanters()
        {
            panters.Sort(delegate(Panter p1, Panter p2) { return p1.Address.CompareTo(p2.Address); });
        }

        /// <summary>
        /// Any state not listed falls back to the OK text, while getColorForState gives black in
        /// that case.
        /// </summary>
        public string getTextForState(Language language)
        {
            switch (state)
            {
                case StateGoP.UNKNOWN: return Translations.getTextForState_UNKNOWN(language);
                case StateGoP.OK: return Translations.getTextForState_OK(language);
                case StateGoP.BAD_UNITS: return Translations.getTextForState_StateGoP_BAD_UNITS(language);
                default: return Translations.getTextForState_OK(language);
            }
        }

        public Color getColorForState()
        {
            switch (state)
            {
                case StateGoP.UNKNOWN: return Color.Magenta;
                case StateGoP.OK: return Constants.green;
                case StateGoP.BAD_UNITS: return Color.Red;
                default: return Color.Black;
            }
        }

        public void removePanter(byte address)
        {
            // Walks backwards so that RemoveAt does not shift an unvisited element into the
            // current index, which also removes every duplicate with the address.
            for (int i = panters.Count - 1; i >= 0; i--)
            {
                if (panters[i].Address == address)
                {
                    panters.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Counts 1.6 per group, adds pauseBetweenCommands for each command that does not close a
        /// full sequence, and adds pauseBetweenCommandsSequences for each full sequence, using
        /// integer division. With 25 groups, 10 commands per sequence and pauses of 2 and 5, that
        /// gives 40 + (25 - 2) * 2 + 2 * 5 = 96.
        /// </summary>
        public  int getDimmingIntervalValue(int countOfGroups)
        {
            double duration = 0;

            duration += countOfGroups * 1.6;
            duration += (countOfGroups - (countOfGroups / countOfCommandsInOneSequence)) * pauseBetweenCommands;
            duration += ((countOfGroups / countOfCommandsInOneSequence)) * pauseBetweenCommandsSequences;

            // Math.Round with no mode rounds halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
            double rounded = Math.Round(duration, 0);

            return (int)(rounded);

        }

        public string getConsumption()
        {
            // A total of 1234 gives "123.4kWh", with the decimal separator taken from the current
            // culture.
            return(Math.Round((double)consumptionTotal/10,1).ToString()+"kWh");
        }
        #endregion
    }
}
