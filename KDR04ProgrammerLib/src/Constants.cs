/*
 * Holds program-wide settings as public static fields, plus small helpers built on them: matching
 * a version against a fixed list of accepted strings, picking a chart's y-axis ceiling from event
 * intensities, choosing colors by index, formatting times and rendering schedule preview images.
 * None of the fields are readonly, so any code can change a value for the whole process. Both
 * image helpers build a temporary schedule and its graph, fix the panels to a large 1500 by 500
 * canvas, and then ask the graph for a preview of the requested size.
 */
using System;
using System.Windows.Forms;
using CustomControls;

using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Imaging;


namespace KDR04ProgrammerLib
{
    public static class Constants
    {
        /// <summary>
        /// Integer-divides by 10 and appends "s", so 125 gives "12s" and anything below 10 gives
        /// "0s"; the remainder is dropped, not rounded.
        /// </summary>
        public static string getRealTime(UInt16 time)
        {
            return (time/10).ToString()+"s";
        }
        #region Setting Default Name
        /// <summary>
        /// These are the exact strings accepted by checkVersionCompatibility and listed by
        /// getCompatibileKDR04Version. Each entry must match how major.minor prints from plain
        /// integers, with no leading zeros in the minor part.
        /// </summary>
        private static string[] versions = new string[]{"1.26","1.27","1.28","1.29","1.30","1.31","1.32","1.33","1.34","1.35","1.36"};

        public static int majorVersonMeasurement = 1;
        public static int minorVersonMeasurement = 27;

        public static int minorVersonDirectDimmGroupCompensation = 32;

        public static Language defaultLanguage = Language.English;
        public static bool isOfflineMode = false;

        public static string ApplicationName = "KDR04 Programmer";
        public static string ApplicationNameMonitoring="KDR04 Monitoring";
        public static string ApplicationNameManDim = "KDR04 Manual Dimming";
        // Manualna regulacia ako samostatna aplikacia (v tomto programe sa otvara z hlavneho okna)
        public static bool isStandAloneApp = false;
        public static string SaveSettingsName = "KDR04Settings";

        public static string KDR04NAME = "KDR04";
        public static string KDR04IO = "KDR04";
        public static string MPS4IO = "MPS4";
        public static string MDI8IO = "MDI8";
        public static string SIO02group = "SIO-02 GROUP ";

        public static string DEFAULT_IPADDRESS = "0.0.0.0";
        public static int PORT = 31001;
        public static int TCP_CONNECT_TIMEOUT = 1000;

        public static int sensorTimeout = 50;
        public static int panterTimeout = 50;

        public static double OneGroupDimmingDuration = 2;
        public static int RRICount = 128;
        public static int DigIOICount = 256;

        public static int writeTimeout3s = 3000;
        public static int readTimeout2s = 2000;
        public static int readTimeout3s = 3000;
        public static int readTimeout10s = 10000;
        public static int readTimeout20s = 20000;
        public static int waitIfConnectedTime = 300;

        public static byte defaultTimeInConfigMode = 10;

        public static byte numberOfCommandsInOnePacket = 50;

        public static int compImagePreviewWidth = 160;
        public static int compImagePreviewHeight = 101;

        public static int luxRequestTopValue = 1000;

        /// <summary>
        /// Must stay in ascending order, because getNearestYRangeValue returns the first entry not
        /// below the largest intensity and falls back to the last entry.
        /// </summary>
        public static int[] yAxisRangesForLuxRequest = new int[] { 100, 200, 1000, 2000, 2500, 5000, 10000 };

        public static string luxRequestScheduleDefaultName = "LuxRequestSch";
        public static string percentageLevelScheduleDefaultName = "PercLevelSch";
        public static string compensationsScheduleDefaultName = "CompenSch";
        public static string twoStateTimeComp = "TSTimeComp";
        public static string twoStateDINComp1 = "TS";
        public static string twoStateDINComp2 = "Comp";
        public static string serverInputComboboxName = "SERVER IN";
        public static string serverOutputComboboxName = "SERVER OUT";
        #endregion

        #region Setting Limit Of Values

        public static int NAME_LENGTH = 20;
        public static int MAX_COUNT_SENSORS = 30;
        public static int MAX_COUNT_MPS4 = 1;
        public static int MAX_COUNT_MDI8 = 50;
        public static int MAX_COUNT_PANTERS = 31;
        public static int MAX_COUNT_SENSOR_GROUPS = 8;
        public static int MAX_COUNT_PANTER_GROUPS = 8;
        public static int MAX_COUNT_DIN = 8;
        public static int MAX_COUNT_DOUT = 4;
        public static int MAX_COUNT_AIN = 4;
        public static int MAX_COUNT_SERVER_INPUTS = 16;
        public static int MAX_COUNT_SERVER_OUTPUTS = 16;
        public static int MAX_COUNT_DIM_SECTIONS = 8;
        public static int MAX_COUNT_DIM_AREAS = 3;
        public static int MAX_COUNT_LIGHT_SOURCES = 10;

        public static int MAX_COUNT_SENSORS_IN_SENSOR_GROUP = 30;
        public static int MAX_COUNT_PANTERS_IN_PANTER_GROUP = 31;
        public static int MAX_COUNT_DIM_SECTIONS_IN_DIM_AREA = 4;
        public static int MAX_COUNT_PANTER_GROUPS_IN_DIM_SECTION = 3;
        public static int MAX_COUNT_PANTER_GROUPS_IN_DIM_AREA = 6;
        public static int MAX_COUNT_GROUPS_IN_DIM_SECTION = 50;
        public static int MAX_COUNT_GROUPS_IN_DIM_AREA = 50;
        public static int MAX_COUNT_COMPENSATIONS_IN_GROUP = 10;

        public static int MAX_COUNT_REQUEST_SCHEDULES = 10;
        public static int MAX_COUNT_REQUEST_EVENTS = 100;
        public static int MAX_COUNT_EVENTS_IN_REQ_SCHEDULE = 10;

        public static int MAX_COUNT_COMPENS_SCHEDULES = 10;
        public static int MAX_COUNT_COMPENS_EVENTS = 100;
        public static int MAX_COUNT_EVENTS_IN_COMPENS_SCHEDULE = 10;

        public static int MAX_COUNT_COMPENS_2STATE = 15;
        public static int MAX_COUNT_IOI_IN_MOTION_GROUP = 10;
        #endregion

        /// <summary>
        /// Maps indexes 0 to 2 to fixed colors; any other index, including a negative one, gets
        /// Transparent.
        /// </summary>
        public static Color getColorForUserControl(int index)
        {
            switch (index)
            {
                case 0: return Color.YellowGreen;
                case 1: return Color.Coral;
                case 2: return Color.FromArgb(50, 190, 255);
                default: return Color.Transparent;
            }
        }

        public static Color green = Color.FromArgb(0, 175, 0);


        /// <summary>
        /// Finds the highest Intenzity starting from 0, so an empty list or all-negative values
        /// give 0, then returns the first range at or above it. For example, a maximum of 1500
        /// skips 100, 200 and 1000 and returns 2000, while anything over 10000 is clamped to 10000.
        /// The list must not be null.
        /// </summary>
        public static int getNearestYRangeValue(List<EventSch> events)
        {
            int maxVal = 0;
            foreach (EventSch sch in events)
            {
                if (maxVal < sch.Intenzity)
                    maxVal = sch.Intenzity;
            }

            for (int i = 0; i < yAxisRangesForLuxRequest.Length; i++)
            {
                if (maxVal <= yAxisRangesForLuxRequest[i])
                    return yAxisRangesForLuxRequest[i];
            }
            return yAxisRangesForLuxRequest[yAxisRangesForLuxRequest.Length-1];
        }

        #region Images
        /// <summary>
        /// The y range is selected before makeScheduleFromEvents builds the graph from the events.
        /// The panels are then undocked and fixed at 1500 by 500, and minRange and maxRange set the
        /// intensity bounds. Only then does getPreview produce an image of previewWidth by
        /// previewHeight at the given time.
        /// </summary>
        public static Image getImageForUniversalSchedule(ScheduleData scheduleData, int previewWidth, int previewHeight, Color colorStart, int yMaxRangeValue, bool isMonitoringPreview, DateTime time, Color backColorForMonitoringPreview, int minRange, int maxRange)
        {
            Schedule sch = new Schedule(scheduleData);
            sch.createTabPageForSchedule(false);

            sch.GraphPanel.selectYRange(yMaxRangeValue);
            sch.GraphPanel.makeScheduleFromEvents(scheduleData.EventsSch, scheduleData.Name);

            sch.backPanel.Dock = DockStyle.None;
            sch.backPanel.Width = 1500;
            sch.backPanel.Height = 500;

            sch.GraphPanel.Width = 1500;
            sch.GraphPanel.Height = 500;
           

            sch.backPanel.GradientColorStart = colorStart;
            sch.backPanel.GradientColorEnd = Color.WhiteSmoke;
            sch.backPanel.BorderWidth = 0;


            sch.GraphPanel.MinimumIntensity = minRange;
            sch.GraphPanel.MaximalIntensity = maxRange;

            return sch.GraphPanel.getPreview(previewWidth, previewHeight, isMonitoringPreview, time, backColorForMonitoringPreview, false, false);
        }

        /// <summary>
        /// A DigIOI above 0 selects the digital-input form of the schedule; otherwise the on and
        /// off minutes drive a time-based form. isOff is true only when actCompensation equals the
        /// schedule's CompensationOff value, and the preview is drawn for the current time on the
        /// graph's own back color.
        /// </summary>
        public static Image getImageForTwoStateComp(ScheduleData scheduleData, int previewWidth, int previewHeight, Color colorStart, bool isMonitoringPreview, short actCompensation)
        {
            TwoStateCompensationSchedule sch = new TwoStateCompensationSchedule(scheduleData);
            sch.createTabPageForSchedule(false);

            if (sch.ScheduleData.DigIOI > 0)
            {
                sch.createDigInTwoStateSchedule();
            }
            else {
                sch.createTwoStateSchedule(scheduleData.getMinutesOn(), scheduleData.getMinutesOff());
            }

            bool isOff = false;
            if (actCompensation == scheduleData.CompensationOff)
                isOff = true;

            sch.backPanel.Dock = DockStyle.None;
            sch.backPanel.Width = 1500;
            sch.backPanel.Height = 500;

            sch.GraphPanel.Width = 1500;
            sch.GraphPanel.Height = 500;

            sch.backPanel.GradientColorStart = colorStart;
            sch.backPanel.GradientColorEnd = Color.WhiteSmoke;
            sch.backPanel.BorderWidth = 0;

            return sch.GraphPanel.getPreview(previewWidth, previewHeight, isMonitoringPreview, DateTime.Now, sch.GraphPanel.BackColor, true, isOff);
        }


        #endregion


        /// <summary>
        /// Builds "major.minor" from the plain integers and looks for an exact string match. For
        /// example, (1, 30) gives "1.30" and passes, while (1, 3) gives "1.3" and fails, as does
        /// any major other than 1 with the current list.
        /// </summary>
        public static bool checkVersionCompatibility(int majorVersion, int minorVersion)
        {
            string version = majorVersion.ToString() + "." + minorVersion.ToString();

            foreach (string str in versions)
            {
                if (str.Equals(version))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Joins the accepted versions with ", ", trims the final separator and ends with a period,
        /// giving "1.26, 1.27, ..., 1.36."; an empty list would yield just ".".
        /// </summary>
        public static string getCompatibileKDR04Version()
        {
            string str = "";
            foreach (string ver in versions)
            {
                str += ver + ", ";
            }
            if (str.Length > 0)
                str = str.Remove(str.Length - 2, 2);
            str += ".";

            return str;
        }

    }


 
}
