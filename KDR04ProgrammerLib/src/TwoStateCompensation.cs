/*
 * Holds the settings of a two-state compensation schedule on top of the base schedule data, in one
 * of two kinds: driven by a digital input or by times of day. The constructor picks the kind and
 * builds the display name from it. clone rebuilds through the constructor, then copies values,
 * lists and arrays so the copy shares none of those collections with the original. getMinutesOn
 * and getMinutesOff turn the start and end times into two-minute steps since midnight.
 */
using System;
using System.Collections.Generic;

namespace KDR04ProgrammerLib
{
    [Serializable]
    public class TwoStateCompensation : ScheduleData
    {
        /// <summary>
        /// These two times are read and written only through CompensationTimeOn and
        /// CompensationTimeOff in this class.
        /// </summary>
        private DateTime dayCompensationStartTime;
        private DateTime dayCompensationEndTime;
        
        #region Fields
        private byte actValue = 0;
        private int compensationOn = 0;
        private int compensationOff = 0;
        private byte digIOI=0;
        private string digInName = "";

        #endregion

        #region properties

        public DateTime CompensationTimeOn
        {
            get { return dayCompensationStartTime; }
            set { dayCompensationStartTime = value; }
        }

        public DateTime CompensationTimeOff
        {
            get { return dayCompensationEndTime; }
            set { dayCompensationEndTime = value; }
        }

        public byte ActValue 
        {
            get { return actValue; }
            set { actValue = value;}
        }

        public int CompensationOn
        {
            get { return compensationOn; }
            set { compensationOn = value;}
        }

        public int CompensationOff
        {
            get { return compensationOff; }
            set { compensationOff = value; }
        }
        public byte DigIOI
        {
            get { return digIOI; }
            set { digIOI = value; }
        }
        public string DigInName
        {
            get { return digInName; }
            set { digInName = value; }
        }
        #endregion


        #region constructors
        /// <summary>
        /// A digital-input instance keeps the input index and name and builds Name from two
        /// constant fragments around that name plus the id; a time-based instance ignores name and
        /// digIOI and takes Name from one constant plus the id.
        /// </summary>
        public TwoStateCompensation(bool isFromDigIn,byte id,string name,byte digIOI)
            :base(ScheduleType.TWO_STATE_COMPENSATION,-100,100)
        {
            this.Id = id;
            if (isFromDigIn)
            {
                this.digIOI = digIOI;
                IsDigInTwoStateCompensation = true;
                DigInName = name;
                Name = Constants.twoStateDINComp1 + name + Constants.twoStateDINComp2 + " " + id.ToString();
            }
            else
            {
                IsTwoStateCompensation = true;
                Name = Constants.twoStateTimeComp + " " + id.ToString();
            }
        }

        public TwoStateCompensation clone()
        {
            // Building through the constructor recomputes Name from the kind, id and input name
            // instead of copying it.
            TwoStateCompensation ts = new TwoStateCompensation(this.IsDigInTwoStateCompensation,this.Id,this.digInName,this.digIOI);
            ts.DigInName = this.digInName;
            ts.StartTimeOfOnCompensation=this.dayCompensationStartTime;
            ts.EndTimeOfOnCompensation=this.dayCompensationEndTime;
            ts.CompensationOn=this.compensationOn;
            ts.CompensationOff=this.compensationOff;
            ts.ActValue=this.actValue;
            // Events and blocked intervals are copied item by item, so editing the clone's lists
            // or items leaves the original untouched; a null source list gives an empty list.
            ts.EventsSch = new List<EventSch>();
            if (this.EventsSch != null)
            {
                foreach (EventSch es in this.EventsSch)
                {
                    ts.EventsSch.Add(new EventSch(es.StartTime, es.Intenzity));
                }
            }
            // The bool arrays are cloned so blocked and used days can change independently.
            ts.BlockedDays = (bool[])this.BlockedDays.Clone();
            ts.BlockedDateIntervals = new List<DateTimeInterval>();
            if (this.BlockedDateIntervals != null)
            {
                foreach (DateTimeInterval dti in this.BlockedDateIntervals)
                {
                    ts.BlockedDateIntervals.Add(dti.clone());
                }
            }
            ts.UsedDays = (bool[])this.UsedDays.Clone();
            ts.Mode = this.Mode;
            ts.YBottomValue = this.YBottomValue;
            ts.YTopValue = this.YTopValue;
            ts.IsTwoStateCompensation = this.IsTwoStateCompensation;
            ts.IsDigInTwoStateCompensation = this.IsDigInTwoStateCompensation;
            ts.DigIOI = this.digIOI;
            ts.IsComplete = this.IsComplete;
            return ts;
        }

        #endregion

        /// <summary>
        /// Counts two-minute steps since midnight: 13:45 gives 13*30 + 45/2 = 390 + 22 = 412, so an
        /// odd minute rounds down and the range is 0 to 719.
        /// </summary>
        public int getMinutesOn()
        {
            return this.StartTimeOfOnCompensation.Hour * 30 + this.StartTimeOfOnCompensation.Minute / 2;
        }

        public int getMinutesOff()
        {
            return this.EndTimeOfOnCompensation.Hour * 30 + this.EndTimeOfOnCompensation.Minute / 2;
        }
    }


}
