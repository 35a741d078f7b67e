/*
 * Draws a live chart control for up to six measured series of kilowatt values, of which only their
 * sum is drawn as a line, plus grid, time labels, an optional legend and a hover tooltip. Callers
 * run initializeCurves, register series with addCurve, then push samples with AddValue; each
 * series keeps its samples newest-first in a capped list, and every paint derives the visible
 * count and the relative-scale maximum from those lists before drawing. The period radio buttons
 * recompute the seconds per pixel column and the grid phase, then raise DisplayPeriodChanged.
 * Hovering reads the on-screen pixel colour under the cursor to decide which series, if any, to
 * describe in the tooltip.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Threading;
using System.Linq;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Toto je graficka krivka zobrazujuca nameranu spotrebu
    /// </summary>
    /// <remarks>
    /// implementacie definicia zobrazovania dat
    /// </remarks>
    public class PerfChart : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Raised by the period radio buttons after setDisplayedPeriod has already recomputed
        /// OneTimeStep, so handlers read the new values.
        /// </summary>
        public delegate void DisplayPeriodChangedHandler();
        /// <summary>
        /// Cap on stored samples per series; it exceeds the 240 plot columns, so a full width of
        /// history stays available.
        /// </summary>
        private const int MAX_VALUE_COUNT = 512;
        #region Constants
        /// <summary>
        /// Horizontal distance in pixels between vertical grid lines; gridScrollOffset wraps at
        /// this value.
        /// </summary>
        private const int GRID_SPACING = 20;
        /// <summary>
        /// Vertical distance in pixels between horizontal grid lines, giving lines at y = 130, 100,
        /// 70, 40 and 10.
        /// </summary>
        private const int GRID_SPACING_HEIGHT = 30;
        public const int MAX_COUNT_CURVES = 6;
        /// <summary>
        /// Plot area height in pixels; CalcVerticalPosition maps the scale maximum onto it.
        /// </summary>
        private const int HEIGHT_CHART = 150;
        /// <summary>
        /// Plot area width in pixels; with valueSpacing 1, each column is one sample lasting
        /// oneTimeStep seconds.
        /// </summary>
        private const int WIDTH_CHART = 240;
        #endregion
        #region Windows API
        /// <summary>
        /// These four native calls are used together by GetColorAt to read one pixel from the whole
        /// screen.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr GetDesktopWindow();

        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr GetWindowDC(IntPtr window);

        [DllImport("gdi32.dll", SetLastError = true)]
        public static extern uint GetPixel(IntPtr dc, int x, int y);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern int ReleaseDC(IntPtr window, IntPtr dc);
        #endregion
        #region Values
        /// <summary>
        /// Sem dam Meno Krivky
        /// </summary>
        public string CuvesName
        {
            get { return curvesName; }
            set { curvesName = value; }
        }
        Language language = Language.English;
        /// <summary>
        /// Celkovy pocet hodnot, ktore budu vykreslene do grafu
        /// </summary>
        int visibleValues = 0;
        /// <summary>
        /// Udava odstup medzi krivkami, kolko su od seba vzdialena 2 merania
        /// </summary>
        private int valueSpacing = 1;
        /// <summary>
        /// Timestamp of the hovered column, set in OnMouseMove and printed in the tooltip.
        /// </summary>
        private DateTime showTime;
        /// <summary>
        /// Aktualna max hodnota vo vsetkych poliach.
        /// Pouziva sa iba v pripade <see cref="ScaleMode.Relative"/>
        /// </summary>
        decimal currentMaxValue = 0;
        /// <summary>
        /// Vzdialenost od pravej pozicie k prvemu hornemu bodu
        /// </summary>
        int gridScrollOffset = 0;
        decimal averageValue = 0;
        PerfChartStyle perfChartStyle;
        Border3DStyle b3dstyle = Border3DStyle.Sunken;
        ScaleMode scaleMode = ScaleMode.Absolute;
        /// <summary>
        /// Left margin of the plot area; together with yLocation it is the plot's top-left corner
        /// inside the control.
        /// </summary>
        int xLocation = 33;
        int yLocation = 10;
        decimal showValue = 0;
        int mouseX = 0;
        int mouseY = 0;

        int actCountOfCurves = 0;
        Point currentPoint = new Point();
        DateTime datetimeOld;
        CheckBox showLegenCheckBox;
        /// <summary>
        /// One list per series slot, index 0 holding the newest sample; slot i pairs with curves[i]
        /// and colors[i] by position.
        /// </summary>
        List<decimal>[] drawValuesArray = new List<decimal>[MAX_COUNT_CURVES];
        Queue<decimal>[] waitingValuesArray = new Queue<decimal>[MAX_COUNT_CURVES];
        Color[] colors = new Color[MAX_COUNT_CURVES];
        Color totalValueColor = Color.White;
        DateTime dateTimeToShow = DateTime.Now;
        List<Curve> curves = new List<Curve>();
        /// <summary>
        /// Hover result from isCurveColor: -1 for nothing, 0 to 5 for a series colour, 255 for the
        /// total-line colour.
        /// </summary>
        int indexOfColor = -1;
        /// <summary>
        /// Pixels by which the newest sample sits left of the plot's right edge, set by
        /// calculateXoffsetForLastValue.
        /// </summary>
        int xOffset = 0;
        #endregion
        #region Values
        public int timer = 1000;

        private string curvesName = "";
        /// <summary>
        /// Defaults describe the 6 h view, matching the 6h radio button that starts checked and the
        /// 90 s column step.
        /// </summary>
        private int displayedPeriodInMinutes = 360;
        private int oneTimeStep = 90;
        private DisplayedPeriod displayedPeriod = DisplayedPeriod._6h;
        #endregion
        #region Architecture
        private System.ComponentModel.IContainer components = null;
        private RadioButton _24hRadioButton;
        private RadioButton _12hRadioButton;
        private RadioButton _6hRadioButton;
        private Label dimSecsTitleLabel;
        private Label viewModeLabel;
        private RadioButton _1hRadioButton;

        /// <summary>
        /// Sets the colour table and the size; initializeCurves must run before any AddValue
        /// because it allocates the per-series lists.
        /// </summary>
        public PerfChart()
        {
            InitializeComponent();
            initializeCurves();
            perfChartStyle = new PerfChartStyle();
            // User painting with double buffering lets OnPaint redraw the whole control without
            // flicker; ResizeRedraw repaints on every size change.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);

            Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);

            // Seconds per pixel column: 60 * 360 / 240 = 90 s for the default 6 h view.
            oneTimeStep = 60 * DisplayedPeriodInMinutes / WIDTH_CHART;
            datetimeOld = DateTime.Now;
            // Aligns the grid phase with the clock: at minute 45 in the 6 h view, 45 / 1.5 = 30
            // columns, 30 % 20 = 10, plus 1 gives 11 px.
            gridScrollOffset = (int)(DateTime.Now.Minute / (oneTimeStep/60.0) % GRID_SPACING) + 1;
            colors[0] = Color.Magenta;
            colors[1] = Color.Blue;
            colors[2] = Color.Orange;
            colors[3] = Color.DarkTurquoise;
            colors[4] = Color.BlueViolet;
            colors[5] = Color.LimeGreen;

            // Pins the control to 283 × 200 pixels, the plot plus its margins.
            this.Width = WIDTH_CHART + xLocation + 10;
            this.Height = HEIGHT_CHART + yLocation + 40;
        }

        /// <summary>
        /// Stores the language used by the tooltip's total-line title and relabels the view-mode
        /// label.
        /// </summary>
        public void applyLanguage(Language language)
        {
            this.language = language;
            viewModeLabel.Text = Translations.getTextForViewMode(language);
        }

        /// <summary>
        /// Drops all registered series and replaces every data list with a fresh empty one, so old
        /// samples are discarded too.
        /// </summary>
        public void initializeCurves()
        {
            curves.Clear();
            for (int i = 0; i < MAX_COUNT_CURVES; i++)
            {
                drawValuesArray[i] = new List<decimal>();
                waitingValuesArray[i] = new Queue<decimal>();
            }
        }
        /// <summary>
        /// The new series takes the next position, so its data list and colour are those at index
        /// curves.Count before adding; its name is curvesName, a space and the id.
        /// </summary>
        public void addCurve(int id)
        {
            Byte index = (byte)curves.Count;
            curves.Add(new Curve(this.curvesName + " " + id.ToString(), (byte)(index + 1)));
            // actCountOfCurves drives the summing, scaling and visible-count loops, so it must
            // track curves.Count.
            actCountOfCurves = curves.Count;
        }

        private void timerGrid_Tick(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Busy loop that polls every 10 ms and returns only once the control is disposed, so it
        /// blocks whatever thread calls it.
        /// </summary>
        private void gridClock()
        {
            do
            {
                // True on seconds-of-the-hour that are multiples of the column step, for example
                // every 90 s in the 6 h view.
                if ((DateTime.Now.Second + DateTime.Now.Minute * 60) % oneTimeStep == 0)
                {
                    // The one-second guard keeps the roughly hundred polls within a matching
                    // second from moving the grid more than once.
                    if (datetimeOld.AddSeconds(1) < DateTime.Now)
                    {
                        datetimeOld = DateTime.Now;
                        gridScrollOffset += valueSpacing;
                        if (gridScrollOffset >= GRID_SPACING)
                            gridScrollOffset = 0;

                        // Repaints only while the first series is empty; when data is present,
                        // repaints come from elsewhere.
                        if (drawValuesArray.Length > 0)
                            if (drawValuesArray[0].Count == 0)
                                this.Invalidate();
                    }
                }
                Thread.Sleep(10);

            } while (!this.IsDisposed);
        }

        #region Properties
        /// <summary>
        /// Aktualny Style grafu
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Appearance")]
        [Description("Appearance and Style")]
        public PerfChartStyle PerfChartStyle
        {
            get { return perfChartStyle; }
            set { perfChartStyle = value; }
        }

        /// <summary>
        /// Styl horaneho okraja komponenti
        /// </summary>
        [DefaultValue(typeof(Border3DStyle), "Sunken")]
        [Description("BorderStyle")]
        [Category("Appearance")]
        public Border3DStyle BorderStyle
        {
            // Setting the border style repaints at once so the new frame is visible.
            set
            {
                b3dstyle = value;
                Invalidate();
            }
            get
            {
                return b3dstyle;
            }
        }

        /// <summary>
        /// Sposob skalovania
        /// </summary>
        public ScaleMode ScaleMode
        {
            get { return scaleMode; }
            set { scaleMode = value; }
        }

        /// <summary>
        /// Read-only; it changes only through setDisplayedPeriod.
        /// </summary>
        public int DisplayedPeriodInMinutes
        {
            get { return displayedPeriodInMinutes; }
        }

        public int OneTimeStep
        {
            get { return oneTimeStep; }
        }

        public event DisplayPeriodChangedHandler DisplayPeriodChanged;
        #endregion

        /// <summary>
        /// Obnovim kreslenie GUI
        /// </summary>
        public void refreshChart()
        {
            Invalidate();
        }

        /// <summary>
        /// Zmazem nastaveny interal dat
        /// </summary>
        public void Clear(int index)
        {
            visibleValues = 0;
            drawValuesArray[index].Clear();
            gridScrollOffset = (int)(DateTime.Now.Minute / (oneTimeStep / 60.0) % GRID_SPACING) + 1;
        }

        /// <summary>
        /// Pridam hodnotu do grafu po novom spracovani
        /// </summary>
        /// <param name="value"></param>
        public void AddValue(decimal value, int index)
        {
            // Absolute mode maps 100 to the full plot height, so larger values are rejected here.
            // Negative values pass through and are clamped to 0 on append.
            if (scaleMode == ScaleMode.Absolute && value > 100)
                throw new Exception(String.Format("Values greater then 100 not allowed in ScaleMode: Absolute ({0})", value));

            ChartAppend(value, index);
        }

        /// <summary>
        /// Nstavim Perioda na ktoru sa zobrazuje
        /// </summary>
        public void setDisplayedPeriod()
        {
            switch (displayedPeriod)
            {
                case DisplayedPeriod._24h:
                    displayedPeriodInMinutes = 1440;
                    break;
                case DisplayedPeriod._12h:
                    displayedPeriodInMinutes = 720;
                    break;
                case DisplayedPeriod._6h:
                    displayedPeriodInMinutes = 360;
                    break;
                case DisplayedPeriod._1h:
                    displayedPeriodInMinutes = 60;
                    break;
            }
            oneTimeStep = 60 * DisplayedPeriodInMinutes / WIDTH_CHART;
            gridScrollOffset = (int)(DateTime.Now.Minute / (oneTimeStep / 60.0) % GRID_SPACING) + 1;
        }

        /// <summary>
        /// Vracia hodnotu o kolko minut sa posunut vedla pri vykresleni
        /// </summary>
        /// <returns></returns>
        public double getOneTimeStepInMinutes()
        {
            // For example, a 90 s step gives 1.5 minutes per column.
            return oneTimeStep / 60.0;
        }

        public int getMaxVisibleDisplayedPeriodInMinutes()
        {
            // Fixed at 24 h whatever period is selected.
            return 24*60;
        }

        /// <summary>
        /// Inserts at the front so index 0 is always the newest sample, lifting negatives to 0 and
        /// dropping the oldest once the list passes 512 entries.
        /// </summary>
        private void ChartAppend(decimal value, int index)
        {
            drawValuesArray[index].Insert(0, Math.Max(value, 0));

            if (drawValuesArray[index].Count > MAX_VALUE_COUNT)
                drawValuesArray[index].RemoveAt(MAX_VALUE_COUNT);
        }

        /// <summary>
        /// Prepocitam spotrebovany vykon na suradnice y
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private int CalcVerticalPosition(decimal value)
        {
            // In Absolute mode 100 maps to the top edge: f = 150 - 10 = 140, so y = 10; 0 gives f
            // = -10, so y = 160, the bottom edge. In Relative mode with no maximum yet, every
            // value lands on the bottom edge.
            decimal f = 0;
            if (scaleMode == ScaleMode.Absolute)
                f = (value * HEIGHT_CHART / 100) - yLocation;
            else if (scaleMode == ScaleMode.Relative)
                f = currentMaxValue > 0 ? (value * HEIGHT_CHART / currentMaxValue) - yLocation : (-1 * yLocation);

            // Flips to screen coordinates, where y grows downward. In both modes yLocation was
            // subtracted first, so the result already includes the top margin. For example, with
            // max 200 and value 100: f = 75 - 10 = 65, so y = 85.
            f = HEIGHT_CHART - f;

            return Convert.ToInt32(Math.Round(f));
        }

        /// <summary>
        /// Mam Najvyssiu hodnotu z prejdenej hodnoty drawValuesArray -/- len pre <see cref="ScaleMode.Relative"/>
        /// </summary>
        /// <returns></returns>
        decimal GetHighestValueForRelativeMode(int index)
        {
            decimal highvalue = 0;

            int maxElementAvaiable = Math.Min(WIDTH_CHART / valueSpacing, drawValuesArray[index].Count);

            for (int x = 0; x < maxElementAvaiable; x++)
            {
                if (drawValuesArray[index][x] > highvalue)
                    highvalue = drawValuesArray[index][x];
            }
            return highvalue;
        }
        #endregion

        #region Drawing
        /// <summary>
        /// Draws the summed line when there is data, then the plot frame, then the tooltip box
        /// whenever showValue is not negative and a colour was hit.
        /// </summary>
        private void DrawChart(Graphics g)
        {
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Near;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

            if (visibleValues > 0)
            {
                if (perfChartStyle.ShowTotalValueLine)
                {
                    DrawTotalValueLine(g);
                }
            }

            ControlPaint.DrawBorder3D(g, xLocation - 1, yLocation - 1, WIDTH_CHART + 3, HEIGHT_CHART + 3, b3dstyle);

            if (showValue >= 0)
                if (indexOfColor >= 0)
                {
                    string showCurveName = Translations.getTextForActualPowerInput(language);
                    var showPen = perfChartStyle.TotalValueLinePen.Color;
                    // 255 marks the total line, which keeps the translated title and the
                    // total-line colour; a series index uses that series' name and colour.
                    if (indexOfColor != 255)
                    {
                        showCurveName = curves[indexOfColor].Name;
                        showPen = colors[indexOfColor];
                    }
                    var stringSize = TextRenderer.MeasureText(showCurveName, this.Font);
                    int StringWidth = stringSize.Width + 5;
                    int height = 40;
                    // The box normally sits up-left of the cursor with right-aligned text. For
                    // example, cursor (50, 30) with text width 60 gives x = -15, left of the plot,
                    // and y = -10, above it, so the box moves to x = 65 with a connector line and
                    // opens downward.
                    int x = mouseX - StringWidth;
                    int y = mouseY - height;
                    int offset = -2;
                    int offsetCurveValue = -38;
                    int offsetSecondValue = -18;
                    bool isNotOntheLeftSide = false;

                    format.Alignment = StringAlignment.Far;
                    if (x < xLocation)
                    {
                        format.Alignment = StringAlignment.Near;
                        if (y < yLocation)
                        {
                            x = mouseX + 15;
                            offset = 17;
                            isNotOntheLeftSide = true;
                        }
                        else
                        {
                            offset = 2;
                            x = mouseX;
                        }
                    }

                    // Near the top the box opens below the cursor, and both text rows move down to
                    // stay inside it.
                    if (y < yLocation)
                    {
                        y = mouseY;
                        y += 2;
                        offsetCurveValue = 2;
                        offsetSecondValue = 22;
                    }
                    else
                    {
                        y -= 2;
                    }

                    Rectangle recLeft = new Rectangle(x, y, StringWidth, height);


                    using (Pen p = new Pen(Color.Black, 1))
                    {
                        // Both gradient stops use the same colour, so this is a solid fill.
                        using (Brush b = new LinearGradientBrush(recLeft, perfChartStyle.BackgroundColorTop, perfChartStyle.BackgroundColorTop, LinearGradientMode.Vertical))
                        {

                            g.FillRectangle(b, recLeft);
                            g.DrawRectangle(p, recLeft);
                            if (isNotOntheLeftSide)
                                g.DrawLine(p, new Point(mouseX, mouseY), recLeft.Location);

                        }
                    }
                    g.DrawString(showCurveName, Font, new SolidBrush(showPen), mouseX + offset, mouseY + offsetCurveValue, format);
                    // Second tooltip row: the value in kW and the hovered column's time.
                    g.DrawString(showValue.ToString() + "kW  " + showTime.ToString("HH:mm"), Font, new SolidBrush(showPen), mouseX + offset, mouseY + offsetSecondValue, format);
                }
           
        }
        /// <summary>
        /// Draws the legend box in the plot's top-left corner. The visibleValues check ensures
        /// every registered series has at least one sample, which makes reading index 0 below safe.
        /// </summary>
        private void DrawLegend(Graphics g)
        {
            if (visibleValues > 0)
            {
                using (StringFormat stringFormat = new StringFormat())
                {
                    stringFormat.Alignment = StringAlignment.Near;

                    using (Font myFont = new Font("Consolas", 9, FontStyle.Regular))
                    {
                        using (Font secondFont = new Font("Consolas", 9, FontStyle.Bold))
                        {
                            // The box width follows the longer of this title and curvesName;
                            // maxCount is then at least 14, so every padding width below stays
                            // positive.
                            string firstString = "Celkový príkon";
                            string secondString = curvesName;
                            int maxCount = curvesName.Length;
                            if (firstString.Length > maxCount)
                            {
                                maxCount = firstString.Length;
                                secondString = firstString;
                            }

                            int lineCount = 0;
                            int lineLength = 13;
                            int leftgap = 5;
                            int rightgap = 5;
                            int legendWidth = (int)g.MeasureString(secondString, myFont).Width + 8;
                            int legendHeight = 5;
                            int legendelements = curves.Count;
                            // Two extra rows are reserved when the total line is shown; the box
                            // height is rows × 13 px plus 23 px of padding.
                            if (perfChartStyle.ShowTotalValueLine)
                                legendelements += 2;
                            Rectangle rec = new Rectangle(xLocation + leftgap, yLocation + rightgap, legendWidth, legendelements * lineLength + rightgap + legendHeight + lineLength);

                            using (Brush b = new LinearGradientBrush(rec, Color.WhiteSmoke, Color.WhiteSmoke, LinearGradientMode.Vertical))
                            {
                                g.FillRectangle(b, rec);
                            }
                            ControlPaint.DrawBorder3D(g, xLocation + leftgap - 1, yLocation + rightgap - 1, legendWidth + 2, legendelements * lineLength + rightgap + legendHeight + lineLength + 2, Border3DStyle.RaisedOuter);

                            // The total is the sum of each series' newest sample.
                            decimal total = 0;
                            for (var i = 0; i < curves.Count; i++)
                            {
                                total += drawValuesArray[i][0];
                            }

                            // Composite format widths right-align each label within a width based
                            // on maxCount, so the columns line up in the monospaced font.
                            g.DrawString(String.Format("{0," + (maxCount - 4) + "}", "Aktuálna spotreba"), secondFont, new SolidBrush(Color.Black), xLocation + leftgap + 3, yLocation + rightgap + 3 + (lineCount++ * lineLength), stringFormat);
                            g.DrawString(String.Format("{0," + (maxCount - 8) + "}", "spolu:") + String.Format("{0," + (maxCount - 13) + ":0.0}", total) + "kW", secondFont, new SolidBrush(perfChartStyle.TotalValueLinePen.Color), xLocation + leftgap + 3, yLocation + rightgap + 3 + (lineCount++ * lineLength), stringFormat);
                            g.DrawString(curvesName, myFont, new SolidBrush(perfChartStyle.TextColor), xLocation + leftgap + 3, yLocation + rightgap + 5 + (lineCount++ * lineLength), stringFormat);
                            for (int i = 0; i < curves.Count; i++)
                            {
                                Curve curve = curves[i];
                                Color colorForCurveId = colors[i];
                                g.DrawString(String.Format("{0," + (maxCount - 9) + "}", curve.Id.ToString()) + ": " + String.Format("{0,5:0.0}", drawValuesArray[i][0]) + "kW", myFont, new SolidBrush(colorForCurveId), xLocation + leftgap + 3, yLocation + rightgap + 5 + lineCount * lineLength, stringFormat);
                                lineCount++;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Vykreslim Krivku
        /// </summary>
        private void DrawTotalValueLine(Graphics g)
        {
            try
            {
                // Starts at the right edge shifted left by xOffset, at the height of the sum of
                // the newest samples of all series.
                if (actCountOfCurves > 0)
                {
                    Point p1 = new Point(WIDTH_CHART + xLocation - xOffset, HEIGHT_CHART + yLocation);
                    currentPoint = new Point();

                    if (visibleValues > 0)
                    {
                        // This first array is replaced below by one with a leading extra point.
                        Point[] values = new Point[visibleValues];
                        {
                            decimal value = 0;
                            for (int i = 0; i < actCountOfCurves; i++)
                            {
                                value += drawValuesArray[i][0];
                            }
                            p1.Y = CalcVerticalPosition(value);
                        }
                        // values[0] and values[1] both use the newest samples, so the line starts
                        // with a 1 px flat step; each further point moves one column left and sums
                        // the next older sample of every series.
                        values = new Point[visibleValues + 1];
                        values[0] = p1;
                        for (int x = 1; x < visibleValues + 1; x++)
                        {
                            decimal value = 0;

                            for (int i = 0; i < actCountOfCurves; i++)
                            {
                                // x - 1 never exceeds visibleValues - 1, which
                                // countMaxPossibleVisibleValues bounds by the shortest series.
                                value += drawValuesArray[i][x - 1];
                            }
                            currentPoint.X = p1.X - valueSpacing;
                            currentPoint.Y = CalcVerticalPosition(value);

                            values[x] = currentPoint;

                            p1 = currentPoint;
                        }
                        // The shared pen is reconfigured on every paint to round joins, width 2
                        // and a fixed blue.
                        perfChartStyle.TotalValueLinePen.Pen.LineJoin = LineJoin.Round;
                        perfChartStyle.TotalValueLinePen.Pen.Width = 2;
                        perfChartStyle.TotalValueLinePen.Pen.Color = Color.FromArgb(40, 170, 255);
                        g.DrawLines(perfChartStyle.TotalValueLinePen.Pen, values);

                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Vykreslim mriezku aj pozadie
        /// </summary>
        /// <param name="g"></param>
        private void DrawBackgroundAndGrid(Graphics g)
        {
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = StringAlignment.Far;
                Rectangle rec = new Rectangle(xLocation, yLocation, WIDTH_CHART, HEIGHT_CHART);

                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                using (Brush b = new LinearGradientBrush(rec, perfChartStyle.BackgroundColorTop, perfChartStyle.BackgroundColorBottom, LinearGradientMode.Vertical))
                {

                    g.FillRectangle(b, rec);
                }

                int x1 = 0;
                if (perfChartStyle.ShowVerticalGridLines)
                    for (int x = WIDTH_CHART + xLocation - gridScrollOffset; x >= xLocation; x -= GRID_SPACING)
                    {
                        g.DrawLine(perfChartStyle.VerticalGridPen.Pen, x, yLocation, x, HEIGHT_CHART + yLocation);
                        x1 = x;
                    }

                // Absolute mode draws unlabelled lines; Relative mode adds kW labels derived from
                // currentMaxValue.
                if (scaleMode == ScaleMode.Absolute)
                {
                    if (perfChartStyle.ShowHorizontalGridLines)
                        for (int y = 120 + yLocation; y >= 0; y -= GRID_SPACING_HEIGHT)
                        {
                            g.DrawLine(perfChartStyle.HorizontalGridPen.Pen, xLocation, y, WIDTH_CHART + xLocation, y);
                        }
                }
                else
                {
                    int centimeterId = GRID_SPACING_HEIGHT;
                    decimal maxSize = 0;
                    if (currentMaxValue > 0)
                    {
                        maxSize = currentMaxValue;
                        // The expression is about 150 / 5 = 30 px, and float truncation such as 29
                        // is rounded up to the next multiple of 10, so there are five bands.
                        centimeterId = (int)(HEIGHT_CHART / (float)currentMaxValue * ((float)currentMaxValue / 5));
                        if (centimeterId % 10 > 0)
                            centimeterId += 10 - centimeterId % 10;
                    }
                    else
                        maxSize = HEIGHT_CHART;

                    if (perfChartStyle.ShowHorizontalGridLines)
                    {
                        for (int y = HEIGHT_CHART - centimeterId + yLocation; y >= yLocation; y -= centimeterId)
                        {
                            g.DrawLine(perfChartStyle.HorizontalGridPen.Pen, xLocation, y, WIDTH_CHART + xLocation, y);
                            // Converts a line's y back to kW: with maximum 150, y = 130 gives 150
                            // - 120 × 150 / 150 = 30. The top line gets no number; the [kW] unit
                            // label sits there instead.
                            double df = (double)maxSize - ((y - yLocation) * (double)maxSize / HEIGHT_CHART);
                            int i = (int)df;
                            if (y > yLocation)
                                g.DrawString(i.ToString(), Font, new SolidBrush(perfChartStyle.TextColor), xLocation - 5, y - centimeterId / 4, format);
                        }
                        g.DrawString("[kW]", Font, new SolidBrush(perfChartStyle.TextColor), xLocation - 2, yLocation - 5, format);
                    }

                }
                g.DrawString("0", Font, new SolidBrush(perfChartStyle.TextColor), xLocation - 4, HEIGHT_CHART + yLocation - 9, format);
                format.Alignment = StringAlignment.Near;
                // The left time label lies 240 columns before the right one: 240 × 90 s is 6 h in
                // the default view.
                DateTime time = dateTimeToShow.AddSeconds(-WIDTH_CHART * oneTimeStep);

                g.DrawString(time.ToString("HH:mm"), Font, new SolidBrush(perfChartStyle.TextColor), xLocation - 2, HEIGHT_CHART + yLocation + 2, format);

                format.Alignment = StringAlignment.Far;
                g.DrawString(dateTimeToShow.ToString("HH:mm"), Font, new SolidBrush(perfChartStyle.TextColor), WIDTH_CHART + xLocation + 4, HEIGHT_CHART + yLocation + 2, format);
            }
        }
        /// <summary>
        /// Prekreslim sa
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The order matters: visibleValues and currentMaxValue must be computed before any
            // drawing reads them, and the legend is drawn last so it covers the plot.
            base.OnPaint(e);
            countMaxPossibleVisibleValues();
            countMaxValue();
            DrawBackgroundAndGrid(e.Graphics);
            DrawChart(e.Graphics);
            if (perfChartStyle.VisibledLegend)
                DrawLegend(e.Graphics);
        }
        #endregion
        #region Auxiliary
        /// <summary>
        /// Uses the smallest count across series, so summing at any visible index has a sample in
        /// every list. With xOffset 20, at most 220 columns remain.
        /// </summary>
        private void countMaxPossibleVisibleValues()
        {
            if (actCountOfCurves > 0)
            {
                visibleValues = Math.Min((WIDTH_CHART - xOffset) / valueSpacing, drawValuesArray[0].Count);
                for(int i=1;i < actCountOfCurves; i++)
                {
                    int tmp= Math.Min((WIDTH_CHART - xOffset) / valueSpacing, drawValuesArray[i].Count);
                    if(visibleValues > tmp)
                        visibleValues=tmp;
                }        
            }
            else
            {
                visibleValues = 0;
            }
        }
        /// <summary>
        /// Relative mode only, so Absolute mode keeps whatever value was last stored. With the
        /// total line shown, each series' peak is summed as an upper bound for the sum's peak;
        /// otherwise the largest single peak wins.
        /// </summary>
        private void countMaxValue()
        {
            if (scaleMode == ScaleMode.Relative)
            {
                currentMaxValue = 0;
                decimal tmpValue = 0;
                for (int i = 0; i < actCountOfCurves; i++)
                {
                    if (perfChartStyle.ShowTotalValueLine)
                    {
                        tmpValue += GetHighestValueForRelativeMode(i);
                    }
                    else
                    {
                        tmpValue = GetHighestValueForRelativeMode(i);
                        if (currentMaxValue < tmpValue)
                        {
                            currentMaxValue = tmpValue + (50 - tmpValue % 50);
                        }
                    }
                }

                if (perfChartStyle.ShowTotalValueLine)
                {
                    if (currentMaxValue < tmpValue)
                    {
                            // Rounds up to the next multiple of 50, adding a full 50 on exact
                            // multiples: 130 becomes 150, and 100 becomes 150.
                            currentMaxValue = tmpValue + (50 - tmpValue % 50);
                    }
                }                
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Pri zmene velkosti sa prekresli GUI
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Pins the size to 283 × 205 whatever was requested; setting the same size again
            // changes nothing, so the resize settles.
            this.Width = WIDTH_CHART + xLocation + 10;
            this.Height = HEIGHT_CHART + yLocation + 45;
            Invalidate();
        }
        /// <summary>
        /// Pri pohybovani mysou som nad komponentou
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            try
            {
                mouseX = e.X;
                mouseY = e.Y;
                // The pixel is read in screen coordinates, hence PointToScreen, and its colour
                // decides which series the cursor is over.
                indexOfColor = isCurveColor(GetColorAt(PointToScreen(e.Location).X, PointToScreen(e.Location).Y));
                if (indexOfColor >= 0 && (e.X >= xLocation && e.X <= xLocation + WIDTH_CHART && e.Y >= yLocation && e.Y <= yLocation + HEIGHT_CHART))
                {
                    // Converts the cursor column to a sample index counted back from the newest: X
                    // = 263 with xOffset 0 gives 10. It is clamped to the first series' range.
                    int index = WIDTH_CHART + xLocation - e.X - xOffset;
                    if (index < 0) index = 0;
                    if (index >= drawValuesArray[0].Count) index = drawValuesArray[0].Count - 1;
                    if (indexOfColor != 255)
                    {
                        showValue = drawValuesArray[indexOfColor][index];
                    }
                    else
                    {
                        // For the total line, the tooltip value is the sum across all series at
                        // that index.
                        showValue = 0;
                        for (int i = 0; i < actCountOfCurves; i++)
                        {
                            showValue += drawValuesArray[i][index];
                        }
                    }
                    // Keeps the value only if the cursor's y lies within 2 px of where that value
                    // plots (scale is kW per pixel); otherwise -1 hides the tooltip. Values of 0
                    // are always kept.
                    decimal maxValue = scaleMode == ScaleMode.Absolute ? 100 : currentMaxValue;
                    decimal scale = maxValue / HEIGHT_CHART;
                    decimal scaledShowedValue = maxValue - (e.Y - yLocation) * maxValue / HEIGHT_CHART;
                    if (!(showValue > (scaledShowedValue - 2 * scale) && showValue < (scaledShowedValue + 2 * scale)) && showValue > 0)
                        showValue = -1.0m;
                    // Column time counts back from the right-edge time without xOffset: in the 6 h
                    // view, X = 263 gives 9 × 90 s, that is 13.5 minutes earlier.
                    showTime = dateTimeToShow.AddMilliseconds(-1 * oneTimeStep * 1000 * (WIDTH_CHART + xLocation - e.X - 1));

                    Invalidate();
                }
                else
                {
                    // Outside the plot or off any known colour, -1 hides the tooltip on the next
                    // paint.
                    showValue = -1.0m;
                    Invalidate();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Mys opustila oblast komponenty
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            showValue = 0;
            Invalidate();
        }
        /// <summary>
        /// Reads from the desktop window's DC, so it returns whatever is on screen at that point,
        /// including other windows. GetPixel returns a COLORREF with red in the low byte, then
        /// green, then blue, which the shifts unpack.
        /// </summary>
        public Color GetColorAt(int x, int y)
        {
            var desk = GetDesktopWindow();
            var dc = GetWindowDC(desk);
            int a = (int)GetPixel(dc, x, y);
            ReleaseDC(desk, dc);
            return Color.FromArgb(255, (a >> 0) & 0xff, (a >> 8) & 0xff, (a >> 16) & 0xff);
        }

        /// <summary>
        /// Compares RGB only, ignoring alpha, and returns the first matching series slot; the
        /// total-line colour is checked last and reported as 255.
        /// </summary>
        public int isCurveColor(Color color)//farba krivky a bodka 
        {
            int i = 0;
            foreach (Color colorElement in colors)
            {
                if (color.R == colorElement.R && color.G == colorElement.G && color.B == colorElement.B)
                {
                    return i;
                }
                i++;
            }
            Color colorElement2 = perfChartStyle.TotalValueLinePen.Color;
            if (color.R == colorElement2.R && color.G == colorElement2.G && color.B == colorElement2.B)
            {
                return 255;
            }
            return -1;
            
            
        }
        #endregion 

        #region dispose
        /// <summary>
        /// Standard dispose: releases the designer container, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {

                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        private void colorSet_ColorSetChanged(object sender, System.EventArgs e)
        {
            Invalidate();
        }
        /// <summary>
        /// Designer layout for the period radio buttons, the hidden legend checkbox and the labels.
        /// The 6h button is set Checked before its handler is attached, so startup does not raise
        /// DisplayPeriodChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.showLegenCheckBox = new System.Windows.Forms.CheckBox();
            this._24hRadioButton = new System.Windows.Forms.RadioButton();
            this._12hRadioButton = new System.Windows.Forms.RadioButton();
            this._6hRadioButton = new System.Windows.Forms.RadioButton();
            this.dimSecsTitleLabel = new System.Windows.Forms.Label();
            this.viewModeLabel = new System.Windows.Forms.Label();
            this._1hRadioButton = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // showLegenCheckBox
            // 
            this.showLegenCheckBox.AutoSize = true;
            this.showLegenCheckBox.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.showLegenCheckBox.Location = new System.Drawing.Point(173, 3);
            this.showLegenCheckBox.Name = "showLegenCheckBox";
            this.showLegenCheckBox.Size = new System.Drawing.Size(71, 19);
            this.showLegenCheckBox.TabIndex = 116;
            this.showLegenCheckBox.Text = "Legenda";
            this.showLegenCheckBox.UseVisualStyleBackColor = true;
            this.showLegenCheckBox.Visible = false;
            this.showLegenCheckBox.CheckedChanged += new System.EventHandler(this.showLegenCheckBox_CheckedChanged);
            // 
            // _24hRadioButton
            // 
            this._24hRadioButton.AutoSize = true;
            this._24hRadioButton.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this._24hRadioButton.Location = new System.Drawing.Point(96, 160);
            this._24hRadioButton.Name = "_24hRadioButton";
            this._24hRadioButton.Size = new System.Drawing.Size(44, 19);
            this._24hRadioButton.TabIndex = 117;
            this._24hRadioButton.Text = "24h";
            this._24hRadioButton.UseVisualStyleBackColor = true;
            this._24hRadioButton.CheckedChanged += new System.EventHandler(this._24hRadioButton_CheckedChanged);
            // 
            // _12hRadioButton
            // 
            this._12hRadioButton.AutoSize = true;
            this._12hRadioButton.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this._12hRadioButton.Location = new System.Drawing.Point(136, 160);
            this._12hRadioButton.Name = "_12hRadioButton";
            this._12hRadioButton.Size = new System.Drawing.Size(44, 19);
            this._12hRadioButton.TabIndex = 118;
            this._12hRadioButton.Text = "12h";
            this._12hRadioButton.UseVisualStyleBackColor = true;
            this._12hRadioButton.CheckedChanged += new System.EventHandler(this._12hRadioButton_CheckedChanged);
            // 
            // _6hRadioButton
            // 
            this._6hRadioButton.AutoSize = true;
            this._6hRadioButton.Checked = true;
            this._6hRadioButton.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this._6hRadioButton.Location = new System.Drawing.Point(176, 160);
            this._6hRadioButton.Name = "_6hRadioButton";
            this._6hRadioButton.Size = new System.Drawing.Size(38, 19);
            this._6hRadioButton.TabIndex = 119;
            this._6hRadioButton.Text = "6h";
            this._6hRadioButton.UseVisualStyleBackColor = true;
            this._6hRadioButton.CheckedChanged += new System.EventHandler(this._6hRadioButton_CheckedChanged);
            // 
            // dimSecsTitleLabel
            // 
            this.dimSecsTitleLabel.AutoSize = true;
            this.dimSecsTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.dimSecsTitleLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dimSecsTitleLabel.Location = new System.Drawing.Point(15, 3);
            this.dimSecsTitleLabel.Name = "dimSecsTitleLabel";
            this.dimSecsTitleLabel.Size = new System.Drawing.Size(0, 16);
            this.dimSecsTitleLabel.TabIndex = 120;
            this.dimSecsTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // viewModeLabel
            // 
            this.viewModeLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.viewModeLabel.Location = new System.Drawing.Point(-17, 162);
            this.viewModeLabel.Name = "viewModeLabel";
            this.viewModeLabel.Size = new System.Drawing.Size(113, 15);
            this.viewModeLabel.TabIndex = 121;
            this.viewModeLabel.Text = "View mode:";
            this.viewModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _1hRadioButton
            // 
            this._1hRadioButton.AutoSize = true;
            this._1hRadioButton.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this._1hRadioButton.Location = new System.Drawing.Point(210, 160);
            this._1hRadioButton.Name = "_1hRadioButton";
            this._1hRadioButton.Size = new System.Drawing.Size(38, 19);
            this._1hRadioButton.TabIndex = 122;
            this._1hRadioButton.Text = "1h";
            this._1hRadioButton.UseVisualStyleBackColor = true;
            this._1hRadioButton.CheckedChanged += new System.EventHandler(this._1hRadioButton_CheckedChanged);
            // 
            // PerfChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._1hRadioButton);
            this.Controls.Add(this.viewModeLabel);
            this.Controls.Add(this.dimSecsTitleLabel);
            this.Controls.Add(this._6hRadioButton);
            this.Controls.Add(this._12hRadioButton);
            this.Controls.Add(this._24hRadioButton);
            this.Controls.Add(this.showLegenCheckBox);
            this.Name = "PerfChart";
            this.Size = new System.Drawing.Size(281, 198);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Public so code outside the control can toggle the legend even though the checkbox is
        /// hidden.
        /// </summary>
        public void showLegenCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            perfChartStyle.VisibledLegend = showLegenCheckBox.Checked;
            this.Invalidate();
        }

        private void _24hRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the button being cleared and the one being set, so
            // only the newly checked one acts.
            if (_24hRadioButton.Checked)
            {
                displayedPeriod = DisplayedPeriod._24h;
                this.setDisplayedPeriod();
                if (DisplayPeriodChanged != null)
                {
                    DisplayPeriodChanged();
                }
            }
        }

        private void _12hRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (_12hRadioButton.Checked)
            {
                displayedPeriod = DisplayedPeriod._12h;
                this.setDisplayedPeriod();
                if (DisplayPeriodChanged != null)
                {
                    DisplayPeriodChanged();
                }
            }
        }

        private void _6hRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (_6hRadioButton.Checked)
            {
                displayedPeriod = DisplayedPeriod._6h;
                this.setDisplayedPeriod();
                if (DisplayPeriodChanged != null)
                {
                    DisplayPeriodChanged();
                }
            }
        }

        private void _1hRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (_1hRadioButton.Checked)
            {
                displayedPeriod = DisplayedPeriod._1h;
                this.setDisplayedPeriod();
                if (DisplayPeriodChanged != null)
                {
                    DisplayPeriodChanged();
                }
            }
        }

        /// <summary>
        /// Sets the right-edge time to now and shifts the newest sample left by the minutes between
        /// the last sample and ten seconds ago, divided by minutes per column. For example, 30
        /// minutes in the 6 h view gives 30 / 1.5 = 20 px; shifts over 240 reset to 0.
        /// </summary>
        public void calculateXoffsetForLastValue(DateTime time)
        {
            dateTimeToShow = DateTime.Now;
            double offset = (DateTime.Now.AddSeconds(-10) - time).TotalMinutes / this.getOneTimeStepInMinutes();
            xOffset = (int)Math.Round(offset, 0);
            if (xOffset>WIDTH_CHART)
                xOffset=0;
        }
    }
}
