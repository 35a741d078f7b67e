/*
 * Shows one regulation area: its name, its state, a grid with one row per dimming section, and a
 * collapsible advanced panel that switches between that grid and a live consumption chart. The
 * constructor fills the labels and rows from the RegulationArea, starts a Forms timer whose
 * interval is one chart time step, and ends by running the advanced-view toggle. Samples reach
 * per-curve lists through addValueToList, for curves first registered with addLiveChartCurve. On
 * each timer tick or display-period change, displayedPeriodChanged drops old samples and turns
 * consecutive samples into per-hour rates drawn on the chart. Each of the three view-toggle
 * handlers resizes the control and then raises DimensionChanged.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.CustomizedControls;
using System.Threading;

namespace KDR04ProgrammerLib.UserControls
{
    /// <summary>
    /// user control used for displaying one regulationArea object on user interface
    /// </summary>
    public partial class RegulationAreaUserControl : MoveableUserControl
    {
        //================================================================
        //=========================== FIELDS =============================
        //================================================================
        public RegulationArea regArea;
        /// <summary>
        /// Starts as DateTime.MinValue, so the first call to addLastValuesToLiveChartCurves always
        /// passes its 45-minute check.
        /// </summary>
        private DateTime lastDateTime;
        private StreamWriter logFile;
        private Language language = Constants.defaultLanguage;

        private bool isShownLiveChart = false;
        private List<LiveChartCurveData> liveChartCurvesData = new List<LiveChartCurveData>();

        /// <summary>
        /// Minutes per chart step, copied from perfChart in the constructor and after each
        /// display-period change; it scales the random values in addLastValuesToLiveChartCurves.
        /// </summary>
        private double oneTimeStep = 3;

        /// <summary>
        /// A Forms timer, so Tick runs on the UI thread and can touch the chart and grid directly.
        /// </summary>
        private System.Windows.Forms.Timer liveChartTimer = new System.Windows.Forms.Timer();

        private Random random = new Random();

        int counter = 0;
        public bool isGeneratingTestingData = false;
        /// <summary>
        /// Divided into liveChartTimer.Interval, so it is taken in the same unit, milliseconds.
        /// </summary>
        public decimal generatingDataInterval = 1500;
        /// <summary>
        /// Set true while displayedPeriodChanged rebuilds the curves and back to false after the
        /// chart refresh.
        /// </summary>
        private bool isPausedGenerating = false;
        //================================================================
        //====================== PROPERTIES ==============================
        //================================================================
        public Language Language
        {
            get { return language; }
            set { language = value; }
        }

        /// <summary>
        /// Raised after the control's height changes, so a container can lay out its children
        /// again.
        /// </summary>
        public event MoveableUserControl.DimensionChangedHandler DimensionChanged;
        //================================================================
        //====================== CONSTRUCTORS ============================
        //================================================================
        public RegulationAreaUserControl(RegulationArea regArea, int index)
            : base()
        {
            // Must run first, because every following line uses controls the designer creates.
            InitializeComponent();

            // A transparent color for this index would leave white-on-nothing text, so the text is
            // switched to black; the type label then copies both colors.
            nameLabel.BackColor = Constants.getColorForUserControl(index);
            if (nameLabel.BackColor == Color.Transparent)
                nameLabel.ForeColor = Color.Black;
            typeNameLabel.BackColor = nameLabel.BackColor;
            typeNameLabel.ForeColor = nameLabel.ForeColor;
            this.regArea = regArea;
            // Data marks this control as a regulation area with the area's Id; applyLanguage reads
            // its type name from here.
            Data = new MUCData(MUCType.RegulationArea, regArea.Id, 0, -1);
            // Collapsed height; the designer places advancedPanel at y=141, so 145 leaves the
            // panel cut off below the header.
            nonAdvancedHeight = 145;

            nameLabel.Text = regArea.Name;
            createDimSecRows();

            stateDataLabel.Text = regArea.getTextForState(language);
            stateDataLabel.ForeColor = regArea.getColorForState();

            // initialize liveChart
            //============================================================
            liveChartTimer.Interval = (int)(perfChart.getOneTimeStepInMinutes() * 60000);
            liveChartTimer.Tick += new EventHandler(liveChartTimer_Tick);
            liveChartTimer.Start();
            // A period change on the chart rebuilds the curves at once, without waiting for the
            // next tick.
            perfChart.DisplayPeriodChanged += new PerfChart.DisplayPeriodChangedHandler(perfChart_DisplayPeriodChanged);
            initializeLiveChart("Skupina modulátorov");
            oneTimeStep = perfChart.getOneTimeStepInMinutes();
            //============================================================
            applyLanguage(language);

            // Runs the advanced-view toggle once, so the height, arrow and tooltip match the panel
            // state from the start.
            showHideAdvancedViewRoundButton.PerformClick();
        }
        //================================================================
        //====================== PUBLIC METHODS ==========================
        //================================================================
        public override void applyLanguage(Language language)
        {
            // Stored so that later row and state updates use the new language; the texts of
            // existing grid cells are rewritten only when updateDataForRegArea next runs.
            this.language = language;

            // aktualizuju sa nazvy
            typeNameLabel.Text = Data.getNameForType(this.language) + " " + regArea.Id.ToString();

            statusLabel.Text = Translations.getTextForStatusLabel(language);           
            dimSecsTitleLabel.Text = Translations.getTextForDimSecsTitleLabel(language);
          
            // Column indices follow the designer's order: Id, regulation type, state.
            dimSecListDataGridView.Columns[0].HeaderText = Translations.getTextForIDForDataGridViewHeader(language);
            dimSecListDataGridView.Columns[1].HeaderText = Translations.getTextForDimmingTypeForDataGridViewHeader(language);
            dimSecListDataGridView.Columns[2].HeaderText = Translations.getTextForStatusForDataGridViewHeader(language);

            toolTip1.SetToolTip(showHideDataGridViewbuttonImage, Translations.getTextForShowHideDataGridViewbuttonImageTooltipRAUC(this.language));

            // The tooltip describes what the round button will do next, so it depends on whether
            // the panel is open.
            if (isVisibleGroupsPanel)
            {
                toolTip1.SetToolTip(showHideAdvancedViewRoundButton, Translations.getTextForHideAdvancedViewRoundButton(this.language));
            }
            else
            {
                toolTip1.SetToolTip(showHideAdvancedViewRoundButton, Translations.getTextForShowAdvancedViewRoundButton(this.language));
            }
        }

        public void initializeLiveChart(string curvesName)
        {
            perfChart.CuvesName = curvesName;
            perfChart.initializeCurves();
        }

        /// <summary>
        /// The chart curve and its sample list are added together; the redraw addresses chart
        /// curves by their position in liveChartCurvesData, not by the stored Id.
        /// </summary>
        public void addLiveChartCurve(int id)
        {
            perfChart.addCurve(id);
            liveChartCurvesData.Add(new LiveChartCurveData(id));
        }

        private void createDimSecRows()
        {
            foreach (DimmingSection dimSec in regArea.DimmingSections)
            {
                addDimSecToDataGridview(dimSec);
            }
            // A 19 px header plus border, and 18 px per row from RowTemplate; 4 sections give 21 +
            // 4 * 18 = 93 px, and no sections give 21 px.
            dimSecListDataGridView.Height = 21 + (dimSecListDataGridView.Rows.Count) * 18;
        }

        private void addDimSecToDataGridview(DimmingSection dimSec)
        {
            dimSecListDataGridView.Rows.Add();
            int row = dimSecListDataGridView.Rows.Count - 1;
            // Id is stored boxed with its own type; updateOneDimSecInDataGridView unboxes it as
            // byte, which works only if the Id is a byte.
            dimSecListDataGridView.Rows[row].Cells[0].Value = dimSec.Id;
            dimSecListDataGridView.Rows[row].Cells[1].Value = dimSec.getShortTypeOfReg(language);
            dimSecListDataGridView.Rows[row].Cells[2].Value = dimSec.getTextForState(language);
            dimSecListDataGridView.Rows[row].Cells[2].Style.ForeColor = dimSec.getColorForState();
            // Switched-off and standby-over-lux sections get a gray state cell, all others white.
            if ((dimSec.State == StateDimmingSection.SWITCHOFF) || (dimSec.State == StateDimmingSection.STANDBY_OVER_LUX))
            {
                dimSecListDataGridView.Rows[row].Cells[2].Style.BackColor = Color.Gray;
            }
            else
            {
                dimSecListDataGridView.Rows[row].Cells[2].Style.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Rows are matched by section Id; a section with no existing row is not added here.
        /// </summary>
        public void updateDataForRegArea(RegulationArea regArea, Settings settings)
        {
            this.regArea = regArea;

            stateDataLabel.Text = regArea.getTextForState(language);
            stateDataLabel.ForeColor = regArea.getColorForState();

            if (regArea.State == RegulationArea.StateRegArea.SWITCHOFF)
            {
                stateDataLabel.BackColor = Color.Gray;
            }
            else
            {
                stateDataLabel.BackColor = Color.WhiteSmoke;
            }

            foreach (DimmingSection dimSec in this.regArea.DimmingSections)
            {
                updateOneDimSecInDataGridView(dimSec);
            }
        }

        public void addValueToList(int id, decimal value, DateTime time)
        {           
            // The id must have been registered through addLiveChartCurve; otherwise the index is
            // -1 and the list access throws.
            int index = getIndexOfLiveChartCurveData(id);
            liveChartCurvesData[index].addCurveValue(time, value);
        }



        public void addLastValuesToLiveChartCurves()
        {
            // At most every 45 minutes, each curve gets a random value in [i*30+10, i*30+30). It
            // is divided by (Interval / generatingDataInterval) * (60 / oneTimeStep); with 180000
            // ms, 1500 and 3 minutes that is 120 * 20 = 2400.
            if (lastDateTime.AddMinutes(45) < DateTime.Now)
            {
                for (int i = 0; i < liveChartCurvesData.Count; i++)
                {
                    decimal testValue = random.Next(i * 30 + 10, i * 30 + 30);
                    liveChartCurvesData[i].ActRandomValue = testValue / ((decimal)liveChartTimer.Interval / generatingDataInterval * (60 / (decimal)(oneTimeStep)));
                }
                lastDateTime = DateTime.Now;
            }
            // The chart is rebuilt on every tick, whether or not new random values were made.
            displayedPeriodChanged();
        }

        /// <summary>
        /// Scans each curve backwards for the newest sample older than the longest visible period
        /// and removes all samples before it. That sample is kept as an anchor for the first rate:
        /// samples at -50, -40 and -20 minutes with a -30 limit leave -40 and -20.
        /// </summary>
        private void removeRedundantData()
        {
            for (int id = 0; id < liveChartCurvesData.Count; id++)
            {
                DateTime limit = DateTime.Now.AddMinutes(-1 * perfChart.getMaxVisibleDisplayedPeriodInMinutes());
                for (int i = liveChartCurvesData[id].CurveValues.Count - 1; i >= 0; i--)
                {
                    CurveValue val = liveChartCurvesData[id].CurveValues[i];
                    if (val.DateTime < limit)
                    {
                        liveChartCurvesData[id].CurveValues.RemoveRange(0, i);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds every chart curve from its samples. Each curve is cleared, then rates are
        /// computed over the displayed period, one chart point per time-step boundary crossed.
        /// </summary>
        public void displayedPeriodChanged()
        {            
            removeRedundantData();

            try
            {
                isPausedGenerating = true;   
                double min = perfChart.getOneTimeStepInMinutes();                
                for (int id = 0; id < liveChartCurvesData.Count; id++)
                {
                    perfChart.Clear(id);
                    DateTime limit = DateTime.Now.AddMinutes(-1 * perfChart.DisplayedPeriodInMinutes);
                    // The first step boundary is one step after the window start, shifted 10 s
                    // earlier; every later boundary keeps that shift, so a sample up to 10 s early
                    // still closes a step.
                    DateTime limit2 = limit.AddMinutes(min).AddSeconds(-1 * 10);
                    int startIndex = 0;
                    bool start = false;
                    int counter = 0;
                    DateTime lastStepTime = DateTime.Now;
                    decimal roundedRate = 0;
                    for (int i = 0; i < liveChartCurvesData[id].CurveValues.Count; i++)
                    {
                        CurveValue val = liveChartCurvesData[id].CurveValues[i];
                        // The first sample inside the window becomes the start of the first
                        // segment.
                        if ((val.DateTime >= limit) && (!start))
                        {
                            startIndex = i;
                            start = true;
                            // Moves the boundary past the start sample, so the first rate needs at
                            // least one full step after it.
                            while (limit2 <= val.DateTime)
                            {
                                limit2 = limit2.AddMinutes(min);
                            }
                        }
                        // A later sample at or past the boundary closes the segment that runs from
                        // the start sample.
                        if ((i > startIndex) && (val.DateTime >= limit2) && start)
                        {
                            CurveValue val2 = liveChartCurvesData[id].CurveValues[startIndex];
                            TimeSpan diff = val.DateTime - val2.DateTime;
                            // The rate is the value change per hour. Example: 100 at the start,
                            // 103 185 s later, gives 3 / 0.0514 ≈ 58.4. The boundary lies strictly
                            // after the start sample and at or before this one, so the time
                            // difference is always positive.
                            double step = (double)(val.Value - val2.Value) / diff.TotalHours;
                            // A gap longer than one step adds the same rate once for each boundary
                            // it spans, keeping the x spacing even.
                            while (limit2 <= val.DateTime)
                            {
                                lastStepTime = limit2;
                                roundedRate = Math.Round((decimal)step);
                                limit2 = limit2.AddMinutes(min);
                                perfChart.AddValue((decimal)step, id);
                                counter++;
                            }
                            // This sample becomes the start of the next segment.
                            startIndex = i;
                        }
                    }
                    // lastStepTime and roundedRate only feed this trace line, showing the last step
                    // time and its rounded rate.
                    Debug.WriteLine(lastStepTime.ToLongTimeString() + ":" + lastStepTime.Millisecond + "-" + roundedRate);
                    // The last segment start is kept so the chart can place its newest point by
                    // that sample's time.
                    liveChartCurvesData[id].IndexOfLastShownValue = startIndex;                    
                    perfChart.calculateXoffsetForLastValue(liveChartCurvesData[id].CurveValues[liveChartCurvesData[id].IndexOfLastShownValue].DateTime);
                }
            }
            catch (Exception e)
            { }
            
            // Runs even after an exception: a curve with no samples throws on the last-sample
            // lookup, the catch skips the remaining curves, and the refresh and flag reset still
            // happen.
            perfChart.refreshChart();
            isPausedGenerating = false;
        }

        /// <summary>
        /// Linear search by curve Id; returns -1 when the Id is absent.
        /// </summary>
        int getIndexOfLiveChartCurveData(int id)
        {
            for (int i = 0; i < liveChartCurvesData.Count; i++)
            {
                if (liveChartCurvesData[i].Id == id)
                    return i;
            }
            return -1;
        }

        private void updateOneDimSecInDataGridView(DimmingSection dimSec)
        {
            for (int i = 0; i < dimSecListDataGridView.Rows.Count; i++)
            {
                // The cell value is unboxed as byte, matching how addDimSecToDataGridview stores
                // the Id; every row with this Id is rewritten.
                if (((byte)dimSecListDataGridView.Rows[i].Cells[0].Value) == dimSec.Id)
                {
                    dimSecListDataGridView.Rows[i].Cells[0].Value = dimSec.Id;
                    dimSecListDataGridView.Rows[i].Cells[1].Value = dimSec.getShortTypeOfReg(language);
                    dimSecListDataGridView.Rows[i].Cells[2].Value = dimSec.getTextForState(language);
                    dimSecListDataGridView.Rows[i].Cells[2].Style.ForeColor = dimSec.getColorForState();
                    if ((dimSec.State == StateDimmingSection.SWITCHOFF) || (dimSec.State == StateDimmingSection.STANDBY_OVER_LUX))
                    {
                        dimSecListDataGridView.Rows[i].Cells[2].Style.BackColor = Color.Gray;
                    }
                    else
                    {
                        dimSecListDataGridView.Rows[i].Cells[2].Style.BackColor = Color.White;
                    }
                }
            }
        }

        //================================================================
        //====================== EVENT HANDLERS ==========================
        //================================================================
        protected override void OnShowAdvancedView(bool show)
        {
            base.OnShowAdvancedView(show);

            // The flag is set to the opposite of the requested state because the toggle below
            // flips it, so the panel ends up in the requested state.
            isVisibleGroupsPanel = !show;
            showAdvancedView_Click(this, new EventArgs());
        }

        private void showAdvancedView_Click(object sender, EventArgs e)
        {
            // An open panel collapses to nonAdvancedHeight; a closed one opens at a height that
            // depends on which view is active.
            if (isVisibleGroupsPanel)
            {
                isVisibleGroupsPanel = false;
                this.Size = new Size(this.Width, nonAdvancedHeight);
                showHideAdvancedViewRoundButton.Arrow = GaryPerkin.UserControls.Buttons.ArrowType.Down;
                toolTip1.SetToolTip(showHideAdvancedViewRoundButton, Translations.getTextForShowAdvancedViewRoundButton(language));
            }
            else
            {
                isVisibleGroupsPanel = true;
                if (!isShownLiveChart)
                {
                    // Grid view height grows by 18 px per row; 4 sections give 230 + 72 = 302.
                    advancedHeight = 230 + dimSecListDataGridView.Rows.Count * 18;
                }
                else
                {
                    // Chart view uses a fixed 390, the control's designer height.
                    advancedHeight = 230 + 160;
                }
                this.Size = new Size(this.Width, advancedHeight);
                showHideAdvancedViewRoundButton.Arrow = GaryPerkin.UserControls.Buttons.ArrowType.Up;
                toolTip1.SetToolTip(showHideAdvancedViewRoundButton, Translations.getTextForHideAdvancedViewRoundButton(language));
            }

            advancedPanel.Visible = isVisibleGroupsPanel;
            try
            {
                // Exceptions thrown by subscribers are caught and ignored, so a failing listener
                // does not undo the resize.
                if (DimensionChanged != null)
                    DimensionChanged();
            }
            catch (Exception ex) { }
        }

        private void showHideDataGridViewbuttonImage_Click(object sender, EventArgs e)
        {
            isShownLiveChart = false;
            perfChart.Visible = false;
            dimSecListDataGridView.Visible = true;
            dimSecsTitleLabel.Visible = true;
            dimSecsTitleLabel.Text = "Regulačné sekcie";

            advancedHeight = 225 + dimSecListDataGridView.Rows.Count * 18;

            // The darker pink marks the active view's button and the lighter pink the other one.
            showHideDataGridViewbuttonImage.BackColor = Color.FromArgb(255, 170, 170);
            showHideConsumptionLiveChartButtonImage.BackColor = Color.FromArgb(255, 210, 210);
            this.Size = new Size(this.Width, advancedHeight);
            try
            {
                if (DimensionChanged != null)
                    DimensionChanged();
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Shows the chart in place of the grid and gives the control the fixed chart height.
        /// </summary>
        private void showHideConsumptionLiveChartButtonImage_Click(object sender, EventArgs e)
        {
            isShownLiveChart = true;
            perfChart.Visible = true;
            dimSecListDataGridView.Visible = false;
            dimSecsTitleLabel.Visible = false;

            advancedHeight = 230 + 160;

            showHideDataGridViewbuttonImage.BackColor = Color.FromArgb(255, 210, 210);
            showHideConsumptionLiveChartButtonImage.BackColor = Color.FromArgb(255, 170, 170);
            this.Size = new Size(this.Width, advancedHeight);

            try
            {
                if (DimensionChanged != null)
                    DimensionChanged();
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// ak nejaka bunka teluesa tabulky sa oznaci odznači sa, a to je tu aby v tabulke nebola nikdy oznacena jedna bunka - je to optické vychytávka
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dimSecListDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one cell is selected. Clearing it raises
            // SelectionChanged again, but then the count is 0 and the handler stops.
            if (dimSecListDataGridView.SelectedCells.Count > 0)
            {
                dimSecListDataGridView.SelectedCells[0].Selected = false;
            }
        }

        /// <summary>
        /// Fires once per chart time step and redraws the curves.
        /// </summary>
        private void liveChartTimer_Tick(object sender, EventArgs e)
        {
            addLastValuesToLiveChartCurves();
        }

        private void perfChart_DisplayPeriodChanged()
        {
            // The redraw reads the step straight from perfChart, so oneTimeStep can be updated
            // after it.
            displayedPeriodChanged();
            oneTimeStep = perfChart.getOneTimeStepInMinutes();
        }

        //================================================================
        //====================== PRIVATE METHODS =========================
        //================================================================   

        protected override void Dispose(bool disposing)
        {
            // Cleared before the components are disposed.
            isGeneratingTestingData = false;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
