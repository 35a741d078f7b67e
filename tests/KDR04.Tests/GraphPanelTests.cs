/*
 * Tests for the schedule pieces: a lux schedule goes from its events into the graph panel and
 * back, ScheduleForm and CompensationForm save through their private click handlers, and the
 * thumbnail drawer paints a curve. The forms are never shown. The save helper calls each form's
 * save handler by reflection, and find looks up child controls by name, so the tests fill in
 * controls and save just as a user would. Events are built on one fixed day with the at helper, so
 * the assertions compare only TimeOfDay.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.Forms;
using Xunit;

namespace KDR04.Tests
{
    public class GraphPanelTests
    {
        /// <summary>
        /// Only the hour and minute vary, and the seconds are always zero. The tests compare
        /// TimeOfDay, so the fixed day never takes part in an assertion.
        /// </summary>
        private static DateTime at(int hour, int minute)
        {
            return new DateTime(2014, 1, 1, hour, minute, 0);
        }

        /// <summary>
        /// The forms save in their private click handlers; called directly, no dialog is shown.
        /// </summary>
        private static void save(Form form)
        {
            // GetMethod finds only a private instance method of the form's runtime type. If the
            // name is wrong it returns null, and Invoke then throws NullReferenceException, which
            // fails the test. The arguments match the handler's (object sender, EventArgs e)
            // signature.
            form.GetType().GetMethod("saveChangesButtonCustom_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private static T find<T>(Control parent, string name) where T : Control
        {
            // Find with searchAllChildren true also searches nested panels and group boxes. Taking
            // [0] throws IndexOutOfRangeException when no control has that name, so a renamed
            // control fails the test at once.
            return (T)parent.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ScheduleDrawnFromEventsGivesTheSameEvents()
        {
            ScheduleData sd = new ScheduleData(ScheduleType.LuxRequest, 0, Constants.luxRequestTopValue);
            sd.EventsSch = new List<EventSch> { new EventSch(at(0, 0), 100), new EventSch(at(6, 30), 800), new EventSch(at(18, 0), 250) };
            Schedule schedule = new Schedule(sd);
            // The panel is created first and then filled from the ScheduleData, so GraphPanel
            // exists before getEventsFromSchedule reads it back.
            schedule.createPanelForSchedule();
            schedule.createScheduleFromScheduleData();

            List<EventSch> events = schedule.GraphPanel.getEventsFromSchedule();

            // Three events in must give three out, with nothing merged or added, and they are
            // compared by index, so the order must also be kept.
            Assert.Equal(3, events.Count);
            for (int i = 0; i < 3; i++)
            {
                // Only the time of day is compared, because the panel's events may not carry the
                // day used by at.
                Assert.Equal(sd.EventsSch[i].StartTime.TimeOfDay, events[i].StartTime.TimeOfDay);
                Assert.Equal(sd.EventsSch[i].Intenzity, events[i].Intenzity);
            }
            // A schedule shown without a tab page is disposed as well.
            schedule.disposeAll();
            Assert.True(schedule.GraphPanel.IsDisposed);
        }

        [Fact]
        public void ScheduleFormSavesChosenDaysAndDateInterval()
        {
            ScheduleForm form = new ScheduleForm(Language.English, new ScheduleData(ScheduleType.PercentageLevel, 0, 100), 1, "Sch");
            // The names map to UsedDays by index: dayCheckBox1 becomes UsedDays[0] and
            // dayCheckBox3 becomes UsedDays[2], which gives the expected array true, false, true,
            // false, false, false, false.
            find<CheckBox>(form, "dayCheckBox1").Checked = true;
            find<CheckBox>(form, "dayCheckBox3").Checked = true;
            save(form);
            ScheduleData saved = form._Schedule.ScheduleData;
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(new bool[] { true, false, true, false, false, false, false }, saved.UsedDays);
            Assert.False(saved.UseDateInterval);

            // This reopens the saved data for editing. The second test turns on the date interval
            // that the first save left off.
            ScheduleForm editForm = new ScheduleForm(Language.English, saved, new bool[7], new List<DateTimeInterval>());
            find<CheckBox>(editForm, "selectedPeriodCheckBox").Checked = true;
            find<DateTimePicker>(editForm, "fromDateTimePicker").Value = new DateTime(2024, 3, 1);
            find<DateTimePicker>(editForm, "toDateTimePicker").Value = new DateTime(2024, 3, 31);
            save(editForm);
            saved = editForm._Schedule.ScheduleData;
            // With selectedPeriodCheckBox checked, the from and to pickers become DateInterval.
            // The schedule then also counts as complete.
            Assert.True(saved.UseDateInterval);
            Assert.True(saved.IsComplete);
            Assert.True(new DateTimeInterval(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31)).equals(saved.DateInterval));
        }

        [Fact]
        public void TwoStateCompensationTimesAndValuesSurviveCompensationForm()
        {
            // Two configurations go through the same form. The first has explicit on and off
            // times. The second is built with a true flag and different trailing arguments, and
            // only its on and off values are set. Both must come back unchanged.
            ScheduleData tsc = new ScheduleData(ScheduleType.TwoStateCompensation, -100, 100, false, 1, "", 0);
            tsc.StartTimeOfOnCompensation = at(8, 0);
            tsc.EndTimeOfOnCompensation = at(18, 30);
            tsc.CompensationOn = 40;
            tsc.CompensationOff = -20;
            CompensationForm form = new CompensationForm(Language.English, tsc, false);
            save(form);
            ScheduleData saved = form.TscSchedule.ScheduleData;
            // The 8:00 and 18:30 times survive as time of day only.
            Assert.Equal(new TimeSpan(8, 0, 0), saved.StartTimeOfOnCompensation.TimeOfDay);
            Assert.Equal(new TimeSpan(18, 30, 0), saved.EndTimeOfOnCompensation.TimeOfDay);
            Assert.Equal(40, saved.CompensationOn);
            Assert.Equal(-20, saved.CompensationOff);

            ScheduleData din = new ScheduleData(ScheduleType.TwoStateCompensation, -100, 100, true, 2, "DIN 3", 3);
            din.CompensationOn = 30;
            din.CompensationOff = -60;
            form = new CompensationForm(Language.English, din, false);
            save(form);
            Assert.Equal(30, form.TscSchedule.ScheduleData.CompensationOn);
            Assert.Equal(-60, form.TscSchedule.ScheduleData.CompensationOff);
        }

        [Fact]
        public void PreviewImageIsDrawnForSchedule()
        {
            ScheduleData sd = new ScheduleData(ScheduleType.LuxRequest, 0, Constants.luxRequestTopValue);
            sd.EventsSch = new List<EventSch> { new EventSch(at(0, 0), 100), new EventSch(at(8, 0), 700) };
            Bitmap image = (Bitmap)Constants.getImageForUniversalSchedule(sd, 175, 98, Color.WhiteSmoke, 1000, false, DateTime.Now, Color.White, 0, 100);

            // The bitmap has exactly the requested width and height of 175 by 98.
            Assert.Equal(new Size(175, 98), image.Size);
            int lineColor = Color.RoyalBlue.ToArgb();
            bool hasLine = false;
            // Both loops stop as soon as one pixel matches RoyalBlue's ARGB value exactly. The
            // test passes if at least one pixel of the curve is drawn in that color.
            for (int x = 0; x < image.Width && !hasLine; x++)
                for (int y = 0; y < image.Height && !hasLine; y++)
                    hasLine = image.GetPixel(x, y).ToArgb() == lineColor;
            Assert.True(hasLine);
        }
    }
}
