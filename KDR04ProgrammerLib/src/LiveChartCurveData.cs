using System;
using System.Collections.Generic;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Values of one curve of the live chart (PerfChart), oldest first. It is saved with the
    /// BinaryFormatter (consumption history), so renaming a field breaks files saved earlier.
    /// </summary>
    [Serializable]
    public class LiveChartCurveData
    {
        private int id;
        private List<CurveValue> curveValues = new List<CurveValue>();
        private int indexOfLastShownValue = 0;
        private decimal actRandomValue = 0;

        public LiveChartCurveData(int id)
        {
            this.id = id;
        }

        public int Id
        {
            get { return id; }
        }

        public List<CurveValue> CurveValues
        {
            get { return curveValues; }
        }

        public int IndexOfLastShownValue
        {
            get { return indexOfLastShownValue; }
            set { indexOfLastShownValue = value; }
        }

        public decimal ActRandomValue
        {
            get { return actRandomValue; }
            set { actRandomValue = value; }
        }

        public void addCurveValue(DateTime dateTime, decimal value)
        {
            curveValues.Add(new CurveValue(dateTime, value));
        }
    }
}
