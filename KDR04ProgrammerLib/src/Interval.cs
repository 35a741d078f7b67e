/*
 * Holds one interval as a start time, a length and an intenzity value, and formats the start time
 * as semicolon-terminated text fields. Each constructor sets only some of the fields, and clone
 * copies all three stored values into a new instance.
 */
using System;


namespace KDR04ProgrammerLib
{
    [Serializable]
    public class Interval
    {
        /// <summary>
        /// When the length-and-intenzity constructor is used, the start time keeps this fixed
        /// default, since that constructor never assigns it.
        /// </summary>
        DateTime startTime = new DateTime(2014, 1, 1);
        int length;
        int intenzity;

        public int Length
        {
            get
            {
                return length;
            }
            set
            {
                length = value;
            }
        }

        public DateTime StartTime
        {
            get
            {
                return startTime;
            }
            set
            {
                startTime = value;
            }
        }

        public int Intenzity
        {
            get
            {
                return intenzity;
            }
            set
            {
                intenzity = value;
            }

        }

        public Interval(int length, int intenzity)
        {
            this.length = length;
            this.intenzity = intenzity;
        }

        public Interval(DateTime startTime, int intenzity)
        {
            this.startTime = startTime;
            this.intenzity = intenzity;
        }

        /// <summary>
        /// Gives a two-digit hour and minute, each followed by a semicolon: 7:05 gives "07;05;".
        /// </summary>
        public string getTime()
        {
            return startTime.Hour.ToString("00")+";" + startTime.Minute.ToString("00")+";";
        }

        /// <summary>
        /// Gives day, month, four-digit year, hour and minute, each zero-padded and ended by a
        /// semicolon, so the result always has five fields.
        /// </summary>
        public string getDateAndTime()
        {
            return startTime.Day.ToString("00") + ";" + startTime.Month.ToString("00") + ";" + startTime.Year.ToString("0000") + ";" +
                startTime.Hour.ToString("00") + ";" + startTime.Minute.ToString("00") + ";";
        }

        public Interval clone()
        {
            // The start-time constructor leaves length at zero, so Length has to be copied
            // afterwards.
            Interval tmp = new Interval(startTime, intenzity);
            tmp.Length = length;

            return tmp;
        }
    }
}
