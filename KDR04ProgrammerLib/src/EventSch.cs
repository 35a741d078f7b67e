/*
 * Pairs a start time with a 16-bit intensity as a serializable schedule entry, and writes the time
 * as zero-padded fields that each end in a semicolon. clone builds an Interval from the same start
 * time, with the intensity widened to int.
 */
using System;
using System.Windows.Forms;

namespace KDR04ProgrammerLib
{
    [Serializable]
    public class EventSch
    {
        private DateTime startTime = new DateTime(2014, 1, 1);

        private Int16 intenzity = 0;
       
        public EventSch(DateTime startTime, Int16 intenzity)
        {
            this.startTime = startTime;
            this.intenzity = intenzity;
        }

        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
            
        }

        public Int16 Intenzity
        {
            get { return intenzity; }
            set { intenzity = value; }
        }

        public string getTime()
        {
            return startTime.Hour.ToString("00") +";"+startTime.Minute.ToString("00")+";";
        }

        public string getDateAndTime()
        {
            // Writes day, month, four-digit year, hour and minute in that order. For example, 3
            // Feb 2014 at 09:30 gives "03;02;2014;09;30;", and getTime alone would give "09;30;".
            return startTime.Day.ToString("00") + ";" + startTime.Month.ToString("00") + ";" + startTime.Year.ToString("0000") + ";" + startTime.Hour.ToString("00") + ";" + startTime.Minute.ToString("00") + ";";
        }

        public Interval clone()
        {
            return new Interval(startTime,(int)intenzity);
        }
    }
}
