using System;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// One value of a live chart curve and the time it was measured.
    /// </summary>
    [Serializable]
    public class CurveValue
    {
        private DateTime dateTime;
        private decimal value;

        public CurveValue(DateTime dateTime, decimal value)
        {
            this.dateTime = dateTime;
            this.value = value;
        }

        public DateTime DateTime
        {
            get { return dateTime; }
        }

        public decimal Value
        {
            get { return value; }
        }
    }
}
