/*
 * Builds the predefined graph for a two-state compensation from the schedule data it wraps. The
 * constructor only stores the data. Both create methods read the drawing bounds from GraphPanel.
 * They lay out horizontal IntervalLine segments at the top edge that carry the compensation
 * values, add vertical dividers from top to bottom, and pass both lists with the schedule name to
 * makePredefinedSchedule.
 */
using System.Collections.Generic;
using System.Drawing;

namespace KDR04ProgrammerLib
{
    public class TwoStateCompensationSchedule : Schedule
    {
        public TwoStateCompensationSchedule(ScheduleData twoStateComp)
        {
            this.ScheduleData = twoStateComp;
        }

        public void createDigInTwoStateSchedule()
        {
            int leftX = this.GraphPanel.LeftX;
            int rightX = this.GraphPanel.RightX;
            int topY = this.GraphPanel.TopY;
            int bottomY = this.GraphPanel.BottomY;
            int startCentralLineX = leftX + (rightX - leftX) / 2;
            // The width is split into two equal halves, on then off: with leftX 10 and rightX 730
            // the half is 360, the centre divider sits at 370, and the segments run 11..369 and
            // 371..729, each kept one unit clear of its dividers.
            int intervalCentralLineX = (rightX - leftX) / 2;
            //1. NAPRAVITI INTERVALNE LINIJE. 
            List<IntervalLine> ils = new List<IntervalLine>();
            // The third argument is the value times -1.5, truncated toward zero: a CompensationOn
            // of 20 gives -30, one of 7 gives -10.
            ils.Add(new IntervalLine(new Point(leftX + 1, topY), new Point(leftX + intervalCentralLineX - 1, topY),
                (int)(this.ScheduleData.CompensationOn * -1.5), this.ScheduleData.CompensationOn, SideOfInterval.None));
            ils.Add(new IntervalLine(new Point(leftX + intervalCentralLineX + 1, topY), new Point(rightX - 1, topY),
                (int)(this.ScheduleData.CompensationOff * -1.5), this.ScheduleData.CompensationOff, SideOfInterval.None));
            //2. NAPRAVITI LINIJE KOJE DIJELE INTERVALE.
            List<Line> lines = new List<Line>();
            lines.Add(new Line(new Point(leftX, topY), new Point(leftX, bottomY)));
            lines.Add(new Line(new Point(startCentralLineX, topY), new Point(startCentralLineX, bottomY)));
            lines.Add(new Line(new Point(rightX, topY), new Point(rightX, bottomY)));
            //IZMJENI NAZIV KOJI TADA SE ISPISUJE KAO NAIM GRAFA
            this.GraphPanel.setDINName(this.ScheduleData.DigInName);
            this.GraphPanel.makePredefinedSchedule(ils, lines, this.ScheduleData.Name);
        }

        /// <summary>
        /// Both times are offsets from leftX in graph units, giving off before the first, on
        /// between, and off after the second. Nothing checks their order, so the segments line up
        /// only when 0 &lt; first &lt; second &lt; rightX - leftX. Example: leftX 10, first 200,
        /// second 500, rightX 730 give dividers at 10, 210, 510, 730 and segments 11..209,
        /// 211..509, 511..729.
        /// </summary>
        public void createTwoStateSchedule(int firstTimeMinutes,int secondTimeMinutes)
        {
            int leftX = this.GraphPanel.LeftX;
            int rightX = this.GraphPanel.RightX;
            int topY = this.GraphPanel.TopY;
            int bottomY = this.GraphPanel.BottomY;
            //1. NAPRAVITI INTERVALNE LINIJE. 
            List<IntervalLine> ils = new List<IntervalLine>();
            ils.Add(new IntervalLine(new Point(leftX + 1, topY), new Point(leftX + firstTimeMinutes - 1, topY),
                (int)(this.ScheduleData.CompensationOff * -1.5), this.ScheduleData.CompensationOff, SideOfInterval.None));
            ils.Add(new IntervalLine(new Point(leftX + firstTimeMinutes + 1, topY), new Point(leftX + secondTimeMinutes - 1, topY),
                (int)(this.ScheduleData.CompensationOn * -1.5), this.ScheduleData.CompensationOn, SideOfInterval.None));
            ils.Add(new IntervalLine(new Point(leftX + secondTimeMinutes + 1, topY), new Point(rightX - 1, topY),
                (int)(this.ScheduleData.CompensationOff * -1.5), this.ScheduleData.CompensationOff, SideOfInterval.None));
            //2. NAPRAVITI LINIJE KOJE DIJELE INTERVALE.
            List<Line> lines = new List<Line>();
            lines.Add(new Line(new Point(leftX, topY), new Point(leftX, bottomY)));
            lines.Add(new Line(new Point(leftX + firstTimeMinutes, topY), new Point(leftX + firstTimeMinutes, bottomY)));
            lines.Add(new Line(new Point(leftX + secondTimeMinutes, topY), new Point(leftX + secondTimeMinutes, bottomY)));
            lines.Add(new Line(new Point(rightX, topY), new Point(rightX, bottomY)));
            this.GraphPanel.makePredefinedSchedule(ils, lines, this.ScheduleData.Name);
        }

    }

}
