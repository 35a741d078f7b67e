using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Panel na ktorom pouzivatel kresli a edituje jeden harmonogram cez den.
    /// Separation lines split the day into intervals, each interval holds one value. The graph is
    /// drawn at fixed coordinates: LeftX to RightX is 720 px, one pixel per two minutes of the day
    /// (the unit of ScheduleData.getMinutesOn), TopY to BottomY is 300 px for the Y range.
    /// </summary>
    public partial class GraphPanel : Panel
    {
        #region private members
        private const int GRAPH_LEFT_X = 60;
        private const int GRAPH_TOP_Y = 70;
        private const int GRAPH_WIDTH = 720;
        private const int GRAPH_HEIGHT = 300;

        private Language language = Constants.defaultLanguage;
        private Schedule schedule;
        private ScheduleData scheduleData;
        private List<IntervalLine> intervalLines;
        private List<Line> separationLines;
        private int yBottomValue = 0;
        private int yTopValue = 100;
        private int minimumIntensity = 0;
        private int maximalIntensity = 100;
        private bool isTwoStateCompensation = false;
        private bool isDigInTwoStateCompensation = false;
        private bool isNewScheduletWithoutChanges = true;
        private bool isOpenedSimulationMode = false;
        private string dinName = "";
        /// <summary>
        /// Blokuje udalosti check boxov pocas nastavovania z kodu.
        /// </summary>
        private bool blockedCheckBoxEvents = false;
        #endregion

        #region properties
        public Language Language
        {
            get { return language; }
            set { language = value; }
        }
        /// <summary>
        /// Harmonogram, ktoremu panel patri; dostane daysCheckBoxCheckedChanged.
        /// </summary>
        public Schedule Schedule
        {
            get { return schedule; }
            set { schedule = value; }
        }
        public ScheduleData ScheduleDataa
        {
            get { return scheduleData; }
            set { scheduleData = value; }
        }
        public string ScheduleName
        {
            get { return nameTextBox.Text; }
            set { nameTextBox.Text = value; }
        }
        public List<IntervalLine> IntervalLines
        {
            get { return intervalLines; }
            set { intervalLines = value; }
        }
        public List<Line> SeparationLines
        {
            get { return separationLines; }
            set { separationLines = value; }
        }
        public bool AddSeparationLineRadioButtonChecked
        {
            get { return addSeparationLineRadioButton.Checked; }
            set { addSeparationLineRadioButton.Checked = value; }
        }
        public bool EditIntervalsRadioButtonChecked
        {
            get { return editIntervalsRadioButton.Checked; }
            set { editIntervalsRadioButton.Checked = value; }
        }
        public bool IsTwoStateCompensation
        {
            get { return isTwoStateCompensation; }
            set { isTwoStateCompensation = value; }
        }
        public bool IsDigInTwoStateCompensation
        {
            get { return isDigInTwoStateCompensation; }
            set { isDigInTwoStateCompensation = value; }
        }
        public bool IsNewScheduletWithoutChanges
        {
            get { return isNewScheduletWithoutChanges; }
            set { isNewScheduletWithoutChanges = value; }
        }
        public bool IsOpenedSimulationMode
        {
            get { return isOpenedSimulationMode; }
            set { isOpenedSimulationMode = value; }
        }
        public int LeftX { get { return GRAPH_LEFT_X; } }
        public int RightX { get { return GRAPH_LEFT_X + GRAPH_WIDTH; } }
        public int TopY { get { return GRAPH_TOP_Y; } }
        public int BottomY { get { return GRAPH_TOP_Y + GRAPH_HEIGHT; } }
        /// <summary>
        /// Minimum a maximum skupiny; the monitoring preview of a percentage level schedule draws
        /// them as dashed lines.
        /// </summary>
        public int MinimumIntensity
        {
            get { return minimumIntensity; }
            set { minimumIntensity = value; }
        }
        public int MaximalIntensity
        {
            get { return maximalIntensity; }
            set { maximalIntensity = value; }
        }
        #endregion

        public GraphPanel()
        {
            InitializeComponent();
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            applyLanguage();
        }

        #region schedule data
        /// <summary>
        /// Pripravi panel pre harmonogram: rozsah osi Y, nazov, dni, obdobie a jeden interval cez
        /// cely den.
        /// </summary>
        public void createNewSchedule(ScheduleData scheduleData, int yBottomValue, int yTopValue)
        {
            this.scheduleData = scheduleData;
            this.yBottomValue = yBottomValue;
            this.yTopValue = yTopValue;
            nameTextBox.Text = scheduleData.Name;

            blockedCheckBoxEvents = true;
            for (int i = 0; i < 7; i++)
                dayCheckBoxes[i].Checked = scheduleData.UsedDays[i];
            allDaysCheckBox.Checked = scheduleData.UsedDays.All(d => d);
            blockedCheckBoxEvents = false;
            if (scheduleData.DateInterval != null)
            {
                fromDateTimePicker.Value = scheduleData.DateInterval.From;
                toDateTimePicker.Value = scheduleData.DateInterval.To;
            }
            increaseRangeButton.Visible = scheduleData.Mode == ScheduleType.LuxRequest;
            decreaseRangeButton.Visible = scheduleData.Mode == ScheduleType.LuxRequest;

            makeScheduleFromEvents(new List<EventSch>(), scheduleData.Name);
        }

        /// <summary>
        /// Rozsah osi Y pre harmonogram poziadaviek na osvetlenie (hodnota z
        /// Constants.yAxisRangesForLuxRequest); ostatne typy maju pevny rozsah.
        /// </summary>
        public void selectYRange(int yTopValue)
        {
            if (scheduleData != null && scheduleData.Mode == ScheduleType.LuxRequest)
            {
                this.yTopValue = yTopValue;
                refreshIntervalLines();
                Invalidate();
            }
        }

        /// <summary>
        /// Vytvori intervaly z udalosti. The first interval starts at 00:00; when no event does,
        /// it takes the value of the last event (the day wraps). No events give one interval.
        /// </summary>
        public void makeScheduleFromEvents(List<EventSch> events, string name)
        {
            List<int> xs = new List<int>();
            List<int> values = new List<int>();
            xs.Add(LeftX);
            List<EventSch> sorted = events.OrderBy(e => e.StartTime.TimeOfDay).ToList();
            foreach (EventSch e in sorted)
            {
                int x = LeftX + getUnits(e.StartTime);
                if (values.Count == 0)
                {
                    if (x > LeftX)
                    {
                        values.Add(sorted[sorted.Count - 1].Intenzity);
                        xs.Add(x);
                    }
                    values.Add(e.Intenzity);
                }
                else if (x == xs[xs.Count - 1])
                    values[values.Count - 1] = e.Intenzity;
                else
                {
                    xs.Add(x);
                    values.Add(e.Intenzity);
                }
            }
            if (values.Count == 0)
                values.Add(clampValue(0));
            xs.Add(RightX);

            separationLines = new List<Line>();
            intervalLines = new List<IntervalLine>();
            foreach (int x in xs)
                separationLines.Add(new Line(new Point(x, TopY), new Point(x, BottomY)));
            foreach (int value in values)
                intervalLines.Add(new IntervalLine(new Point(), new Point(), 0, value, SideOfInterval.None));
            nameTextBox.Text = name;
            refreshIntervalLines();
            Invalidate();
        }

        /// <summary>
        /// Prevezme hotove intervaly a deliace ciary (dvojstavova kompenzacia); Y suradnice sa
        /// prepocitaju z RealValue.
        /// </summary>
        public void makePredefinedSchedule(List<IntervalLine> intervalLines, List<Line> lines, string name)
        {
            this.intervalLines = intervalLines;
            this.separationLines = lines;
            nameTextBox.Text = name;
            refreshIntervalLines();
            Invalidate();
        }

        /// <summary>
        /// Jedna udalost na interval: cas jeho lavej deliacej ciary a jeho hodnota.
        /// </summary>
        public List<EventSch> getEventsFromSchedule()
        {
            List<EventSch> events = new List<EventSch>();
            for (int i = 0; i < intervalLines.Count; i++)
                events.Add(new EventSch(getHourAndMinuteForSeparationLineIndex(i), (Int16)intervalLines[i].RealValue));
            return events;
        }

        /// <summary>
        /// Cas deliacej ciary: one pixel from LeftX is two minutes, on the date EventSch uses.
        /// </summary>
        public DateTime getHourAndMinuteForSeparationLineIndex(int index)
        {
            return new DateTime(2014, 1, 1).AddMinutes((separationLines[index].StartPointOfLine.X - LeftX) * 2);
        }

        public DateTimeInterval getDateInterval()
        {
            return new DateTimeInterval(fromDateTimePicker.Value, toDateTimePicker.Value);
        }

        /// <summary>
        /// Harmonogram plati vo zvolenom obdobi: zaskrtne obdobie a nastavi datumy z ScheduleDataa.
        /// </summary>
        public void setDateTime()
        {
            fromDateTimePicker.Value = scheduleData.DateInterval.From;
            toDateTimePicker.Value = scheduleData.DateInterval.To;
            selectedPeriodCheckBox.Checked = true;
            checkIfSomeDayIsSelected();
        }

        /// <summary>
        /// Dni pouzite inymi harmonogramami nie je mozne zvolit.
        /// </summary>
        public void disableBlockedCheckboxes()
        {
            for (int i = 0; i < 7; i++)
                dayCheckBoxes[i].Enabled = !scheduleData.BlockedDays[i] && !selectedPeriodCheckBox.Checked;
            allDaysCheckBox.Enabled = !selectedPeriodCheckBox.Checked;
        }

        /// <summary>
        /// Harmonogram je kompletny, ked ma zvoleny den alebo obdobie (dvojstavova kompenzacia vzdy).
        /// Sets ScheduleData.IsComplete and tells the schedule.
        /// </summary>
        public bool checkIfSomeDayIsSelected()
        {
            bool isComplete = isTwoStateCompensation || isDigInTwoStateCompensation || scheduleData.UseDateInterval || scheduleData.UsedDays.Contains(true);
            scheduleData.IsComplete = isComplete;
            incompleteLabel.Visible = !isComplete;
            if (schedule != null)
                schedule.daysCheckBoxCheckedChanged();
            return isComplete;
        }

        /// <summary>
        /// Dvojstavova kompenzacia: only values (and for the time one the two times) are edited,
        /// no lines are added or removed, days and period are not used.
        /// </summary>
        public void setSettingsForTwoState()
        {
            editIntervalsRadioButton.Checked = true;
            intervalLabel.Visible = false;
            addSeparationLineRadioButton.Visible = false;
            editIntervalsRadioButton.Visible = false;
            deleteIntervalsRadioButton.Visible = false;
            increaseRangeButton.Visible = false;
            decreaseRangeButton.Visible = false;
            daysSelectionLabel.Visible = false;
            allDaysCheckBox.Visible = false;
            foreach (CheckBox dayCheckBox in dayCheckBoxes)
                dayCheckBox.Visible = false;
            selectedPeriodCheckBox.Visible = false;
            fromDateTimePicker.Visible = false;
            toDateTimePicker.Visible = false;
            incompleteLabel.Visible = false;
        }

        /// <summary>
        /// Nazov digitalneho vstupu, vypisany nad grafom.
        /// </summary>
        public void setDINName(string name)
        {
            dinName = name;
            Invalidate();
        }
        #endregion

        #region helpers
        /// <summary>
        /// Two-minute units since midnight, e.g. 07:45 gives 232.
        /// </summary>
        private int getUnits(DateTime time)
        {
            return time.Hour * 30 + time.Minute / 2;
        }

        private int clampValue(int value)
        {
            return Math.Max(yBottomValue, Math.Min(yTopValue, value));
        }

        private int valueToY(int value)
        {
            return BottomY - (int)Math.Round((double)(clampValue(value) - yBottomValue) * GRAPH_HEIGHT / (yTopValue - yBottomValue));
        }

        /// <summary>
        /// Hodnota pre Y, zaokruhlena na krok (1, pre lux stotina rozsahu).
        /// </summary>
        private int yToValue(int y)
        {
            int step = 1;
            if (scheduleData != null && scheduleData.Mode == ScheduleType.LuxRequest)
                step = Math.Max(1, (yTopValue - yBottomValue) / 100);
            double value = yBottomValue + (double)(BottomY - y) * (yTopValue - yBottomValue) / GRAPH_HEIGHT;
            return clampValue((int)Math.Round(value / step) * step);
        }

        /// <summary>
        /// Body intervalovych ciar podla deliacich ciar a hodnot; the height is the offset from
        /// the zero line.
        /// </summary>
        private void refreshIntervalLines()
        {
            if (intervalLines == null || separationLines == null)
                return;
            int zeroY = valueToY(0);
            for (int i = 0; i < intervalLines.Count && i + 1 < separationLines.Count; i++)
            {
                IntervalLine il = intervalLines[i];
                int y = valueToY(il.RealValue);
                il.StartPointOfLine = new Point(separationLines[i].StartPointOfLine.X + 1, y);
                il.EndPointOfLine = new Point(separationLines[i + 1].StartPointOfLine.X - 1, y);
                il.HeightOfReducedIntenzity = y - zeroY;
            }
        }

        private int getMaxCountOfIntervals()
        {
            if (scheduleData.Mode == ScheduleType.Compensation)
                return Constants.MAX_COUNT_EVENTS_IN_COMPENS_SCHEDULE;
            return Constants.MAX_COUNT_EVENTS_IN_REQ_SCHEDULE;
        }

        private void scheduleChanged()
        {
            isNewScheduletWithoutChanges = false;
            refreshIntervalLines();
            Invalidate();
        }
        #endregion
    }
}
