/*
 * Holds one schedule's settings as a serializable record: mode and Y range, per-day flag arrays, a
 * list of timed events, blocked days and date intervals, an optional date interval, and two-state
 * compensation settings driven either by time or by a digital input. Three constructors fill it:
 * from mode and range alone, as a new time- or input-driven compensation, or copied from a
 * TwoStateCompensation. clone() and the TwoStateCompensation constructor rebuild the event list,
 * day arrays and interval lists into new containers, so the result can be edited without touching
 * the source. getMinutesOn and getMinutesOff turn the compensation start and end times into step
 * counts.
 */
using System;
using System.Collections.Generic;

namespace KDR04ProgrammerLib
{
    [Serializable]
    public class ScheduleData
    {
        public byte Id
        {
            get { return id; }
            set 
            {
                id = value;
            }
        }
        public string Name
        {
            get { return name; }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// The default array has seven entries, one per day. The getter returns the array itself,
        /// so a caller that changes an entry changes this schedule; only clone() and the
        /// TwoStateCompensation constructor hand out separate copies.
        /// </summary>
        public bool[] UsedDays
        {
            get { return usedDays; }
            set
            {
                usedDays = value;
            }
        }

        public bool[] BlockedDays
        {
            get { return blockedDays; }
            set
            {
                blockedDays = value;
            }
        }

        /// <summary>
        /// The list reference is exposed as is and the setter accepts null; clone() checks for null
        /// and then yields an empty list.
        /// </summary>
        public List<EventSch> EventsSch
        {
            get { return eventsSch; }
            set
            {
                eventsSch = value;
            }
        }

        public bool IsComplete
        {
            get { return isComplete; }
            set
            {
                isComplete = value;
            }
        }

        public ScheduleType Mode
        {
            get { return mode; }
            set
            {
                mode = value;
            }
        }

        public int YBottomValue
        {
            get { return yBottomValue; }
            set
            {
                yBottomValue = value;
            }
        }

        public int YTopValue
        {
            get { return yTopValue; }
            set
            {
                yTopValue = value;
            }
        }

        public byte RRI
        {
            get { return rri; }
            set 
            {
                rri = value;
            }
        }

        public bool IsTwoStateCompensation
        {
            get { return isTwoStateCompensation; }
            set 
            {
                isTwoStateCompensation = value;
            }
        }
        public bool IsDigInTwoStateCompensation
        {
            get { return isDigInTwoStateCompensation; }
            set
            {
                isDigInTwoStateCompensation = value;
            }
        }


        /// <summary>
        /// Only Hour and Minute are read, by getMinutesOn. The field is never initialised, so until
        /// it is set it holds DateTime.MinValue (00:00) and getMinutesOn returns 0.
        /// </summary>
        public DateTime StartTimeOfOnCompensation
        {
            get { return startTimeOfOnCompensation; }
            set 
            {
                startTimeOfOnCompensation = value;
            }
        }

        /// <summary>
        /// Read the same way by getMinutesOff, with the same 00:00 default.
        /// </summary>
        public DateTime EndTimeOfOnCompensation
        {
            get { return endTimeOfOnCompensation; }
            set 
            {
                endTimeOfOnCompensation = value;
            }
        }

        public byte ActValue
        {
            get { return actValue; }
            set 
            {
                actValue = value;
            }
        }

        public int CompensationOn
        {
            get { return compensationOn; }
            set
            {
                compensationOn = value;
            }
        }

        public int CompensationOff
        {
            get { return compensationOff; }
            set
            {
                compensationOff = value;
            }
        }

        public byte DigIOI       
        {
            get { return digIOI; }
            set
            {
                digIOI = value;
            }
        }
        public string DigInName
        {
            get { return digInName; }
            set
            {
                digInName = value;
            }
        }
        public bool IsUsed
        {
            get { return isUsed; }
            set
            {
                isUsed = value;
            }
        }
        public bool UseDateInterval
        {
            get { return useDateInterval; }
            set
            {
                useDateInterval = value;
            }
        }
        public DateTimeInterval DateInterval
        {
            get { return dateInterval; }
            set
            {
                dateInterval = value;
            }
        }
        public List<DateTimeInterval> BlockedDateIntervals
        {
            get { return blockedDateIntervals; }
            set
            {
                blockedDateIntervals = value;
            }
        }

        string name;
        byte id = 0x00;
        bool[] usedDays = new bool[7]; 
        bool[] blockedDays = new bool[7];
        List<EventSch> eventsSch = new List<EventSch>();
        bool isComplete = false;
        /// <summary>
        /// New schedules default to PercRequest with a 0..100 range; every constructor except the
        /// TwoStateCompensation one overwrites these from its arguments.
        /// </summary>
        ScheduleType mode = ScheduleType.PercRequest;
        int yBottomValue = 0;
        int yTopValue = 100;
        byte rri = 0;
        bool isTwoStateCompensation = false;
        bool isDigInTwoStateCompensation = false;
        DateTime startTimeOfOnCompensation;
        DateTime endTimeOfOnCompensation;
        byte actValue = 0;
        int compensationOn = 0;
        int compensationOff = 0;
        byte digIOI = 0; 
        string digInName = "";
        bool isUsed = false;
        bool useDateInterval = false;
        /// <summary>
        /// Starts as a zero-length interval at the moment of construction, so DateInterval is
        /// non-null on a new object.
        /// </summary>
        DateTimeInterval dateInterval = new DateTimeInterval(DateTime.Now, DateTime.Now);
        List<DateTimeInterval> blockedDateIntervals = new List<DateTimeInterval>(); 

        /// <summary>
        /// Sets only mode and range. Everything else keeps the field defaults, so Id is 0 and Name
        /// is null until the caller assigns them.
        /// </summary>
        public ScheduleData(ScheduleType mode, int yBottomValue, int yTopValue)
        {
            this.mode = mode;
            this.yBottomValue = yBottomValue;
            this.yTopValue = yTopValue;            
        }

        /// <summary>
        /// Creates a new two-state compensation. Exactly one of IsDigInTwoStateCompensation and
        /// IsTwoStateCompensation ends up true, chosen by isFromDigIn. digIOI and digInName are
        /// stored only in the input-driven case and are otherwise ignored.
        /// </summary>
        public ScheduleData(ScheduleType mode, int yBottomValue, int yTopValue, bool isFromDigIn, byte id, string digInName, byte digIOI)
        {
            this.mode = mode;
            this.yBottomValue = yBottomValue;
            this.yTopValue = yTopValue;
            this.Id = id;

            if (isFromDigIn == true)
            {
                this.digIOI = digIOI;
                this.IsDigInTwoStateCompensation = true;
                this.digInName = digInName;
                // Example: id 3 with digInName "DI1" gives "TS Comp3 DI1"; the time branch below
                // gives "TS TIME Comp3".
                Name = "TS Comp" + id.ToString() + " " + digInName;
            }
            else
            {
                this.IsTwoStateCompensation = true;
                Name = "TS TIME Comp" + id.ToString();
            }
        }

        /// <summary>
        /// Copies a TwoStateCompensation into schedule form. Events and blocked intervals go into
        /// new lists, and a null source list yields an empty one. BlockedDays and UsedDays are
        /// cloned with no null check, so the source must supply both arrays. RRI, ActValue and
        /// DigIOI keep their field defaults.
        /// </summary>
        public ScheduleData(TwoStateCompensation tsc)
        {
            if (tsc.EventsSch != null)
            {
                foreach (EventSch eventSch in tsc.EventsSch)
                {
                    // Each event is rebuilt from StartTime and Intenzity only, so the new list
                    // shares no EventSch objects with the source.
                    eventsSch.Add(new EventSch(eventSch.StartTime, eventSch.Intenzity));
                }
            }
            else
                eventsSch = new List<EventSch>();

            this.blockedDays = (bool[])tsc.BlockedDays.Clone();
            
            this.blockedDateIntervals = new List<DateTimeInterval>();
            if (tsc.BlockedDateIntervals != null)
            {
                foreach (DateTimeInterval blockedInterval in tsc.BlockedDateIntervals)
                {
                    this.blockedDateIntervals.Add(blockedInterval.clone());
                }
            }
            else
                this.blockedDateIntervals = new List<DateTimeInterval>();

            this.usedDays = (bool[])tsc.UsedDays.Clone();
            this.mode = tsc.Mode;
            this.yBottomValue = tsc.YBottomValue;
            this.yTopValue = tsc.YTopValue;                
            this.isTwoStateCompensation = tsc.IsTwoStateCompensation;
                this.isDigInTwoStateCompensation = tsc.IsDigInTwoStateCompensation;
            this.isComplete = tsc.IsComplete;
            this.id = tsc.Id;
            this.name = tsc.Name;
            this.digInName = tsc.DigInName;
            // The source's CompensationTimeOn and CompensationTimeOff map onto the start and end
            // fields that getMinutesOn and getMinutesOff read.
            this.startTimeOfOnCompensation = tsc.CompensationTimeOn;
            this.endTimeOfOnCompensation = tsc.CompensationTimeOff;
            this.compensationOn = tsc.CompensationOn;
            this.compensationOff = tsc.CompensationOff;

            // A null source interval becomes a zero-length interval at the current time, so
            // DateInterval stays non-null.
            if (tsc.DateInterval != null)
                this.dateInterval = tsc.DateInterval.clone();
            else
                this.dateInterval = new DateTimeInterval(DateTime.Now, DateTime.Now);

            this.useDateInterval = tsc.UseDateInterval;

        }

        /// <summary>
        /// Builds a copy by starting from the three-argument constructor, then replacing each
        /// container with a new one and copying every scalar field. Events are rebuilt from
        /// StartTime and Intenzity, intervals go through their own clone(), and the bool arrays go
        /// through Array.Clone, so edits to the copy's lists or arrays do not reach this object.
        /// </summary>
        public ScheduleData clone()
        {                        
            ScheduleData schOut = new ScheduleData(this.mode, this.yBottomValue, this.yTopValue);
            schOut.Id = this.id;

            schOut.EventsSch = new List<EventSch>();
            if (this.eventsSch != null)
            {
                foreach (EventSch eventSch in this.eventsSch)
                {
                    schOut.EventsSch.Add(new EventSch(eventSch.StartTime, eventSch.Intenzity));
                }
            }

            // Array.Clone is called without a null check, so BlockedDays and UsedDays must be
            // non-null here.
            schOut.BlockedDays = (bool[])this.blockedDays.Clone();
            
            schOut.BlockedDateIntervals = new List<DateTimeInterval>();
            if (this.blockedDateIntervals != null)
            {
                foreach (DateTimeInterval blockedInterval in this.blockedDateIntervals)
                {
                    schOut.BlockedDateIntervals.Add(blockedInterval.clone());
                }
            }

            schOut.UsedDays = (bool[])this.usedDays.Clone();
            schOut.Mode = this.mode;
            schOut.YBottomValue = this.yBottomValue;
            schOut.YTopValue = this.yTopValue;
            schOut.RRI = this.rri;
            schOut.IsTwoStateCompensation = this.isTwoStateCompensation;
            schOut.IsDigInTwoStateCompensation = this.isDigInTwoStateCompensation;
            schOut.IsComplete = this.isComplete;
            schOut.Name = this.name;
            schOut.DigInName = this.digInName;
            // digIOI is written straight to the private field because no setter body is involved;
            // the effect is the same as using DigIOI.
            schOut.digIOI = this.digIOI;

            schOut.StartTimeOfOnCompensation = this.startTimeOfOnCompensation;
            schOut.EndTimeOfOnCompensation = this.endTimeOfOnCompensation;
            schOut.CompensationOn = this.compensationOn;
            schOut.CompensationOff = this.compensationOff;


            schOut.ActValue = this.actValue;
            schOut.IsUsed = this.isUsed;

            // A fresh interval is set first and then replaced when this object has one, so the
            // copy never has a null DateInterval.
            schOut.DateInterval = new DateTimeInterval(DateTime.Now, DateTime.Now);
            if (this.dateInterval != null)
                schOut.DateInterval = this.dateInterval.clone();

            schOut.UseDateInterval = this.useDateInterval;
            

            return schOut;
        }

        /// <summary>
        /// Converts the start time into whole two-minute steps since midnight: 30 per hour plus the
        /// minutes halved by integer division. Example: 10:45 gives 10*30 + 45/2 = 300 + 22 = 322.
        /// The range runs from 0 (00:00) to 719 (23:59), and seconds are ignored.
        /// </summary>
        public int getMinutesOn()
        {
            return (this.StartTimeOfOnCompensation.Hour * 30) + (this.StartTimeOfOnCompensation.Minute / 2); 
        }

        /// <summary>
        /// Uses the same conversion on the end time. For 18:01 it gives 540 + 1/2 = 540, so an odd
        /// minute rounds down to the step below.
        /// </summary>
        public int getMinutesOff()
        {
            return (this.EndTimeOfOnCompensation.Hour * 30) + (this.EndTimeOfOnCompensation.Minute / 2);
        }

        public void setDataFromTwoStateComp(TwoStateCompensation tsc)
        {
        }

    }

}
