/*
 * Paints and mouse-edits the schedule graph of GraphPanel. Interval i spans separationLines[i] to
 * separationLines[i + 1] at height valueToY(intervalLines[i].RealValue); the first and last lines
 * are the graph edges. drawIntervals serves both OnPaint, at scale 1 in panel coordinates, and
 * getPreview, scaled into a bitmap. The mouse handlers add, remove or drag lines and set interval
 * values according to the checked radio button. Drag state lives in draggedLineIndex and
 * draggedIntervalIndex from mouse down to mouse up, and each edit calls scheduleChanged.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace KDR04ProgrammerLib
{
    public partial class GraphPanel
    {
        private Color intervalFillColor = Color.FromArgb(90, 70, 130, 180);
        private Color intervalLineColor = Color.RoyalBlue;
        private Color activeColor = Color.Orange;
        /// <summary>
        /// -1 means no drag. OnMouseDown sets a value, OnMouseUp resets both, and OnPaint uses them
        /// to highlight the dragged line or interval.
        /// </summary>
        private int draggedLineIndex = -1;
        private int draggedIntervalIndex = -1;

        #region painting
        /// <summary>
        /// Vykreslim mriezku, intervaly a deliace ciary.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (intervalLines == null || separationLines == null)
                return;
            Graphics g = e.Graphics;
            // Drawing uses unscrolled coordinates; the mouse handlers subtract AutoScrollPosition
            // to match.
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            Rectangle rec = new Rectangle(LeftX, TopY, GRAPH_WIDTH, GRAPH_HEIGHT);
            g.FillRectangle(Brushes.White, rec);

            using (Pen gridPen = new Pen(Color.Gainsboro))
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = StringAlignment.Far;
                format.LineAlignment = StringAlignment.Center;
                for (int k = 0; k <= 10; k++)
                {
                    // Eleven grid lines with integer division, e.g. bottom 0 and top 250 give 0,
                    // 25, 50, … 250.
                    int value = yBottomValue + k * (yTopValue - yBottomValue) / 10;
                    int y = valueToY(value);
                    g.DrawLine(gridPen, LeftX, y, RightX, y);
                    g.DrawString(value.ToString(), Font, Brushes.Black, LeftX - 4, y, format);
                }
                g.DrawString(getUnitText(), Font, Brushes.Black, LeftX - 4, TopY - 14, format);

                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Near;
                for (int hour = 0; hour <= 24; hour++)
                {
                    // 30 px per hour gives 25 vertical lines with labels every second hour. A DIN
                    // compensation has no hour labels and gets the active/inactive headers
                    // instead.
                    int x = LeftX + hour * 30;
                    g.DrawLine(gridPen, x, TopY, x, BottomY);
                    if (hour % 2 == 0 && !isDigInTwoStateCompensation)
                        g.DrawString(hour.ToString(), Font, Brushes.Black, x, BottomY + 4, format);
                }
            }
            g.DrawRectangle(Pens.Gray, rec);

            drawIntervals(g, 1, 1, LeftX, TopY, draggedIntervalIndex, -1);

            using (Pen linePen = new Pen(Color.DimGray, 2))
            using (Pen activePen = new Pen(activeColor, 2))
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = StringAlignment.Center;
                // Only inner lines are drawn and labelled. Labels alternate between 16 and 30 px
                // above the graph by i % 2, so neighbouring times do not overlap.
                for (int i = 1; i < separationLines.Count - 1; i++)
                {
                    int x = separationLines[i].StartPointOfLine.X;
                    g.DrawLine(i == draggedLineIndex ? activePen : linePen, x, TopY, x, BottomY);
                    if (!isDigInTwoStateCompensation)
                        g.DrawString(getHourAndMinuteForSeparationLineIndex(i).ToString("HH:mm"), Font, Brushes.Black, x, TopY - 16 - (i % 2) * 14, format);
                }
                // Hodnota nad kazdym intervalom
                for (int i = 0; i < intervalLines.Count; i++)
                {
                    IntervalLine il = intervalLines[i];
                    // The value is written only over intervals wider than 24 px.
                    if (il.EndPointOfLine.X - il.StartPointOfLine.X > 24)
                        g.DrawString(il.RealValue.ToString(), Font, Brushes.Black, (il.StartPointOfLine.X + il.EndPointOfLine.X) / 2, il.StartPointOfLine.Y - 16, format);
                }
                // With two intervals, the left half is labelled active and the right half
                // inactive.
                if (isDigInTwoStateCompensation && intervalLines.Count == 2)
                {
                    g.DrawString(Translations.getTextForActiveDINHeaderText(language), Font, Brushes.Black, LeftX + GRAPH_WIDTH / 4, BottomY + 4, format);
                    g.DrawString(Translations.getTextForInactiveDINHeaderText(language), Font, Brushes.Black, LeftX + GRAPH_WIDTH * 3 / 4, BottomY + 4, format);
                    using (Font boldFont = new Font(Font, FontStyle.Bold))
                        g.DrawString(dinName, boldFont, Brushes.Black, LeftX + GRAPH_WIDTH / 2, TopY - 30, format);
                }
            }
        }

        /// <summary>
        /// Vyplni intervaly a nakresli ich ciary; graph point (x, y) is drawn at
        /// (offsetX + (x - LeftX) * scaleX, offsetY + (y - TopY) * scaleY). The active intervals
        /// (first, second; -1 for none) are filled with the active colour.
        /// </summary>
        private void drawIntervals(Graphics g, float scaleX, float scaleY, float offsetX, float offsetY, int active1, int active2)
        {
            // Each fill runs between the value line and the zero line. Min/Abs handle values below
            // zero, and the 1 px minimum keeps zero-valued intervals visible.
            float zeroY = offsetY + (valueToY(0) - TopY) * scaleY;
            using (Brush fillBrush = new SolidBrush(intervalFillColor))
            using (Brush activeBrush = new SolidBrush(activeColor))
            using (Pen linePen = new Pen(intervalLineColor, 2))
            {
                for (int i = 0; i < intervalLines.Count && i + 1 < separationLines.Count; i++)
                {
                    float x1 = offsetX + (separationLines[i].StartPointOfLine.X - LeftX) * scaleX;
                    float x2 = offsetX + (separationLines[i + 1].StartPointOfLine.X - LeftX) * scaleX;
                    float y = offsetY + (valueToY(intervalLines[i].RealValue) - TopY) * scaleY;
                    if (x2 <= x1)
                        continue;
                    bool isActive = i == active1 || i == active2;
                    g.FillRectangle(isActive ? activeBrush : fillBrush, x1, Math.Min(y, zeroY), x2 - x1, Math.Max(Math.Abs(zeroY - y), 1));
                    g.DrawLine(linePen, x1, y, x2, y);
                    // A vertical step joins the previous interval's level to this one at their
                    // shared boundary.
                    if (i > 0)
                    {
                        float yPrev = offsetY + (valueToY(intervalLines[i - 1].RealValue) - TopY) * scaleY;
                        g.DrawLine(linePen, x1, yPrev, x1, y);
                    }
                }
            }
        }

        private string getUnitText()
        {
            if (scheduleData != null && scheduleData.Mode == ScheduleType.LuxRequest)
                return "[" + Translations.getTextForLuxSymbol(language) + "]";
            return "[%]";
        }

        /// <summary>
        /// Nahlad harmonogramu pre panely nahladov. Bez monitoringu je pozadie gradient zadneho
        /// panela; v monitoringu farba backColor, aktivny interval oranzovy a cas cervenou ciarou.
        /// isTwoState with isOff marks the off intervals of a two-state compensation as active,
        /// otherwise its on interval; the time line is left out for a DIN compensation.
        /// </summary>
        public Image getPreview(int width, int height, bool isMonitoring, DateTime time, Color backColor, bool isTwoState, bool isOff)
        {
            // The bitmap is returned undisposed; the caller owns it.
            Bitmap bmp = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                Rectangle rec = new Rectangle(0, 0, width, height);
                if (isMonitoring)
                {
                    using (Brush b = new SolidBrush(backColor))
                        g.FillRectangle(b, rec);
                }
                else if (schedule != null && schedule.backPanel != null)
                {
                    using (Brush b = new LinearGradientBrush(rec, schedule.backPanel.GradientColorStart, schedule.backPanel.GradientColorEnd, LinearGradientMode.Vertical))
                        g.FillRectangle(b, rec);
                }
                if (intervalLines == null || separationLines == null)
                    return bmp;

                // With width 175 the whole graph width is squeezed into 171 px, leaving a 2 px
                // margin on each side.
                float margin = 2;
                float scaleX = (width - 2 * margin) / GRAPH_WIDTH;
                float scaleY = (height - 2 * margin) / GRAPH_HEIGHT;
                int active1 = -1, active2 = -1;
                int timeX = LeftX + getUnits(time);
                if (isMonitoring)
                {
                    // For a DIN compensation, off highlights interval 1 and on highlights interval
                    // 0, matching the active-left layout. For a time two-state compensation, off
                    // highlights the first and last intervals and on highlights interval 1.
                    if (isTwoState && isDigInTwoStateCompensation)
                        active1 = isOff ? 1 : 0;
                    else if (isTwoState)
                    {
                        active1 = isOff ? 0 : 1;
                        active2 = isOff ? intervalLines.Count - 1 : -1;
                    }
                    else
                    {
                        // Spans are half-open, so a time on a boundary belongs to the right-hand
                        // interval.
                        for (int i = 0; i + 1 < separationLines.Count; i++)
                            if (separationLines[i].StartPointOfLine.X <= timeX && timeX < separationLines[i + 1].StartPointOfLine.X)
                                active1 = i;
                    }
                }
                drawIntervals(g, scaleX, scaleY, margin, margin, active1, active2);
                g.DrawRectangle(Pens.Gray, margin, margin, GRAPH_WIDTH * scaleX, GRAPH_HEIGHT * scaleY);

                // Dashed limit lines appear only in percent mode and only when the limit lies
                // inside the shown range.
                if (isMonitoring && scheduleData != null && scheduleData.Mode == ScheduleType.PercRequest)
                {
                    using (Pen limitPen = new Pen(Color.DimGray))
                    {
                        limitPen.DashStyle = DashStyle.Dash;
                        if (minimumIntensity > yBottomValue)
                            g.DrawLine(limitPen, margin, margin + (valueToY(minimumIntensity) - TopY) * scaleY, width - margin, margin + (valueToY(minimumIntensity) - TopY) * scaleY);
                        if (maximalIntensity < yTopValue)
                            g.DrawLine(limitPen, margin, margin + (valueToY(maximalIntensity) - TopY) * scaleY, width - margin, margin + (valueToY(maximalIntensity) - TopY) * scaleY);
                    }
                }
                if (isMonitoring && !(isTwoState && isDigInTwoStateCompensation))
                {
                    using (Pen timePen = new Pen(Color.Red, 2))
                        g.DrawLine(timePen, margin + (timeX - LeftX) * scaleX, margin, margin + (timeX - LeftX) * scaleX, height - margin);
                }
            }
            return bmp;
        }
        #endregion

        #region mouse editing
        /// <summary>
        /// Pridanie deliacej ciary, odstranenie deliacej ciary alebo zaciatok tahania ciary alebo
        /// hodnoty intervalu, podla zvoleneho rezimu.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left || intervalLines == null || separationLines == null)
                return;
            int x = e.X - AutoScrollPosition.X;
            int y = e.Y - AutoScrollPosition.Y;
            // Clicks up to 5 px above or below the graph still count.
            if (x < LeftX || x > RightX || y < TopY - 5 || y > BottomY + 5)
                return;

            if (addSeparationLineRadioButton.Checked)
                addSeparationLine(x);
            else if (deleteIntervalsRadioButton.Checked)
            {
                int index = getNearSeparationLineIndex(x);
                // Only inner lines are found. Removing line i together with interval i lets
                // interval i - 1 extend to the next line. With lines at 0, 100, 200 and 300,
                // deleting the line at 200 drops the interval from 200 to 300 and stretches the
                // one from 100 to 200 out to 300.
                if (index > 0)
                {
                    separationLines.RemoveAt(index);
                    intervalLines.RemoveAt(index);
                    scheduleChanged();
                }
            }
            else if (editIntervalsRadioButton.Checked)
            {
                int index = getNearSeparationLineIndex(x);
                // Near an inner line (except in a DIN compensation) the line is dragged; otherwise
                // the interval under the cursor takes the clicked value at once.
                if (index > 0 && !isDigInTwoStateCompensation)
                    draggedLineIndex = index;
                else
                {
                    draggedIntervalIndex = getIntervalIndex(x);
                    setDraggedIntervalValue(y);
                }
                // Capture keeps move and up events coming when the pointer leaves the panel.
                Capture = true;
                Invalidate();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int x = e.X - AutoScrollPosition.X;
            int y = e.Y - AutoScrollPosition.Y;
            if (draggedLineIndex > 0)
            {
                // Only inner lines are dragged, so both neighbours exist. The 1 px clamp keeps
                // lines strictly ordered and every interval non-empty.
                int min = separationLines[draggedLineIndex - 1].StartPointOfLine.X + 1;
                int max = separationLines[draggedLineIndex + 1].StartPointOfLine.X - 1;
                x = Math.Max(min, Math.Min(max, x));
                separationLines[draggedLineIndex].StartPointOfLine = new Point(x, TopY);
                separationLines[draggedLineIndex].EndPointOfLine = new Point(x, BottomY);
                scheduleChanged();
            }
            else if (draggedIntervalIndex >= 0)
                setDraggedIntervalValue(y);
            else if (editIntervalsRadioButton.Checked || deleteIntervalsRadioButton.Checked)
                Cursor = getNearSeparationLineIndex(x) > 0 && !isDigInTwoStateCompensation && y >= TopY && y <= BottomY ? Cursors.VSplit : Cursors.Default;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            draggedLineIndex = -1;
            draggedIntervalIndex = -1;
            Capture = false;
            Invalidate();
        }

        /// <summary>
        /// Rozdeli interval pod x na dva s rovnakou hodnotou.
        /// </summary>
        private void addSeparationLine(int x)
        {
            int index = getIntervalIndex(x);
            if (index < 0 || separationLines[index].StartPointOfLine.X == x || separationLines[index + 1].StartPointOfLine.X == x)
                return;
            if (intervalLines.Count >= getMaxCountOfIntervals())
            {
                MessageBox.Show(Translations.getTextForMessageForMaximumNumberOfIntervalsText(language, getMaxCountOfIntervals()), Constants.KDR04NAME, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The new interval copies the one it splits. A click at 150 inside an interval from
            // 100 to 200 with value 300 leaves two intervals, 100 to 150 and 150 to 200, both at
            // 300.
            separationLines.Insert(index + 1, new Line(new Point(x, TopY), new Point(x, BottomY)));
            intervalLines.Insert(index + 1, intervalLines[index].clone());
            scheduleChanged();
        }

        /// <summary>
        /// Nastavi hodnotu tahaneho intervalu; the off intervals of a time two-state compensation
        /// (first and last) keep one value.
        /// </summary>
        private void setDraggedIntervalValue(int y)
        {
            if (draggedIntervalIndex < 0)
                return;
            int value = yToValue(y);
            intervalLines[draggedIntervalIndex].RealValue = value;
            // Dragging interval 0 to 40 also sets the last interval to 40.
            if (isTwoStateCompensation && (draggedIntervalIndex == 0 || draggedIntervalIndex == intervalLines.Count - 1))
            {
                intervalLines[0].RealValue = value;
                intervalLines[intervalLines.Count - 1].RealValue = value;
            }
            scheduleChanged();
        }

        private int getIntervalIndex(int x)
        {
            // A boundary x belongs to the left interval; an x outside all spans gives -1.
            for (int i = 0; i + 1 < separationLines.Count; i++)
                if (separationLines[i].StartPointOfLine.X <= x && x <= separationLines[i + 1].StartPointOfLine.X)
                    return i;
            return -1;
        }

        /// <summary>
        /// Index vnutornej deliacej ciary do 4 px od x, inak -1.
        /// </summary>
        private int getNearSeparationLineIndex(int x)
        {
            for (int i = 1; i < separationLines.Count - 1; i++)
                if (Math.Abs(separationLines[i].StartPointOfLine.X - x) <= 4)
                    return i;
            return -1;
        }
        #endregion
    }
}
