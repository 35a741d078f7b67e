using System;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Interval of days (from - to, both included) in which a schedule applies. Only the dates
    /// count, the time of day is ignored.
    /// </summary>
    [Serializable]
    public class DateTimeInterval
    {
        private DateTime from;
        private DateTime to;

        public DateTimeInterval(DateTime from, DateTime to)
        {
            this.from = from.Date;
            this.to = to.Date;
        }

        public DateTime From
        {
            get { return from; }
        }

        public DateTime To
        {
            get { return to; }
        }

        public DateTimeInterval clone()
        {
            return new DateTimeInterval(from, to);
        }

        public bool equals(DateTimeInterval dateTimeInterval)
        {
            return dateTimeInterval != null && from == dateTimeInterval.From && to == dateTimeInterval.To;
        }

        /// <summary>
        /// True when the two intervals have at least one day in common.
        /// </summary>
        public bool intersectInterval(DateTimeInterval dateTimeInterval)
        {
            return from <= dateTimeInterval.To && dateTimeInterval.From <= to;
        }

        public string getDateIntervalAsString()
        {
            return from.ToString("dd.MM.yyyy") + " - " + to.ToString("dd.MM.yyyy");
        }
    }
}
