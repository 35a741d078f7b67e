/*
 * Builds the Windows Forms controls that display one ScheduleData: a back panel hosting a
 * GraphPanel, optionally wrapped in a tab page titled from the data's Name. One of the create
 * methods must run before createScheduleFromScheduleData or disposeAll, because those use the
 * graph panel and back panel directly. The graph panel receives both the data and a back-reference
 * to this Schedule. daysCheckBoxCheckedChanged raises DaysCheckBoxCheckedChanged for whatever
 * handlers are attached.
 */
using System;
using CustomControls;
using System.Windows.Forms;
using System.Drawing;

namespace KDR04ProgrammerLib {
    /// <summary>
    /// Pairs schedule data with the controls that show it. Only scheduleData is meant to persist;
    /// the control references and the event are excluded from serialization so controls and
    /// subscribers are not written to file.
    /// </summary>
    [Serializable]
    public class Schedule {
        
        /// <summary>
        /// The only field written when a Schedule is serialized; after loading, backPanel, tabPage
        /// and graphPanel are null until a create method builds them again.
        /// </summary>
        private ScheduleData scheduleData;

        [NonSerialized]
        public GradientPanelCustom backPanel;
        [NonSerialized]
        private TabPage tabPage;
        [NonSerialized]
        private GraphPanel graphPanel;

        /// <summary>
        /// Parameterless callback type for the days event; it carries no data, so handlers must
        /// read any state they need themselves.
        /// </summary>
        public delegate void DaysCheckBoxCheckedChangedHandler();
        // расширенный вариант класса для поддержки подписки
        [field : NonSerialized]
        public event DaysCheckBoxCheckedChangedHandler DaysCheckBoxCheckedChanged;
         
        
        /// <summary>
        /// Leaves scheduleData null, so ScheduleData must be set before either create method, which
        /// read its Id, Name and flags.
        /// </summary>
        public Schedule() {
        }

        public Schedule(ScheduleData scheduleData) {
            this.scheduleData = scheduleData;
        }
        
        public ScheduleData ScheduleData {
            get { return scheduleData; }
            set { scheduleData = value; }
        }
        public TabPage TabPage {
            get { return tabPage; }
            set { tabPage = value; }
        }
        public GraphPanel GraphPanel {
            get { return graphPanel; }
            set { graphPanel = value; }
        }

        /// <summary>
        /// Creates the tab page first, then the back panel inside it, then the graph panel inside
        /// the back panel; initializeGraphPanel needs backPanel to exist already.
        /// </summary>
        public void createTabPageForSchedule(bool notCreateCursors) {
            tabPage = new TabPage();
            tabPage.Location = new System.Drawing.Point(4, 22);
            // Control names embed the schedule Id, so Id 3 gives tabPageSch_3 and tabs for
            // different schedules get distinct names.
            tabPage.Name = "tabPageSch_" + scheduleData.Id.ToString();
            tabPage.Padding = new System.Windows.Forms.Padding(3);
            tabPage.Size = new System.Drawing.Size(730, 50);
            tabPage.Text = scheduleData.Name;
            tabPage.UseVisualStyleBackColor = false;
            tabPage.BackColor = System.Drawing.Color.WhiteSmoke;

            initializeBackPanel();
            // Added before initializeGraphPanel so the nesting ends up tab page, then back panel,
            // then graph panel.
            tabPage.Controls.Add(backPanel);

            initializeGraphPanel();
        }

        /// <summary>
        /// Same as the tab variant but without a tab page, so tabPage stays as it was.
        /// </summary>
        public void createPanelForSchedule() {
            initializeBackPanel();
            initializeGraphPanel();
        }

        /// <summary>
        /// Creates a borderless back panel that fills its parent and is named from the schedule Id,
        /// for example panelSchd_3 for Id 3; it replaces whatever backPanel held before.
        /// </summary>
        private void initializeBackPanel() {
            backPanel = new CustomControls.GradientPanelCustom();
            backPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            backPanel.Location = new System.Drawing.Point(3, 3);
            backPanel.Name = "panelSchd_" + scheduleData.Id.ToString();
            backPanel.BorderColor = System.Drawing.Color.Silver;
            backPanel.BorderWidth = 0;
            backPanel.CenterPoint_X = 50;
            backPanel.CenterPoint_Y = 50;
            backPanel.GradientColorEnd = System.Drawing.SystemColors.ControlLightLight;
            backPanel.GradientColorStart = System.Drawing.SystemColors.ControlLightLight;
            backPanel.GradientMode = CustomControls.GradientMode.Color;
            backPanel.BlendEnabled = true;
            backPanel.BlendFactor01 = 0;
            backPanel.BlendFactor02 = 10;
            backPanel.BlendFactor03 = 20;
            backPanel.BlendFactor04 = 30;
            backPanel.BlendFactor05 = 40;
            backPanel.BlendFactor06 = 50;
            backPanel.BlendFactor07 = 60;
            backPanel.BlendFactor08 = 70;
            backPanel.BlendFactor09 = 80;
            backPanel.BlendFactor10 = 90;
            backPanel.Image = null;
            backPanel.ImageLocation = new System.Drawing.Point(0, 0);
            backPanel.RoundCornerRadius = 0;
            backPanel.ShadowOffSet = 0;
            backPanel.BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// Creates the graph panel, nests it in backPanel and then feeds it the schedule data.
        /// backPanel and scheduleData must both be set, or the Controls.Add call and the data reads
        /// throw NullReferenceException.
        /// </summary>
        private void initializeGraphPanel() {
            graphPanel = new GraphPanel();
            graphPanel.AddSeparationLineRadioButtonChecked = true;
            graphPanel.AutoScroll = true;
            graphPanel.BackColor = System.Drawing.Color.Transparent;
            graphPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            graphPanel.EditIntervalsRadioButtonChecked = false;
            graphPanel.IntervalLines = null;
            graphPanel.IsNewScheduletWithoutChanges = true;
            graphPanel.IsOpenedSimulationMode = false;
            graphPanel.Location = new System.Drawing.Point(0, 0);
            graphPanel.Name = "graphPanel";
            graphPanel.SeparationLines = null;
            graphPanel.Size = new Size(1129, 400);
            graphPanel.TabStop = false;
            
            backPanel.Controls.Add(graphPanel);

            // The two compensation flags are copied before createNewSchedule runs, so the graph
            // already knows them while it is built from the data and its Y bounds.
            graphPanel.IsDigInTwoStateCompensation = scheduleData.IsDigInTwoStateCompensation;
            graphPanel.IsTwoStateCompensation = scheduleData.IsTwoStateCompensation;
            graphPanel.createNewSchedule(scheduleData, scheduleData.YBottomValue, scheduleData.YTopValue);
            // The graph keeps both the data and this Schedule, linking it back to its owning
            // object.
            graphPanel.ScheduleDataa = scheduleData;
            graphPanel.Schedule = this;
            
            // Either compensation flag on its own is enough to switch the graph to its two-state
            // settings.
            if(scheduleData.IsTwoStateCompensation || scheduleData.IsDigInTwoStateCompensation) {
                graphPanel.setSettingsForTwoState();
            }
            
            // Only one branch runs: a date-interval schedule sets date and time on the graph,
            // while a day-based one disables blocked checkboxes and then checks whether any day is
            // selected.
            if (this.ScheduleData.UseDateInterval) {
                graphPanel.setDateTime();
            }
            else {
                this.GraphPanel.disableBlockedCheckboxes();                
                graphPanel.checkIfSomeDayIsSelected();
            }
        }
        
        /// <summary>
        /// Disposes graph, back panel and tab in that order; graph and back panel must have been
        /// created, the tab only by createTabPageForSchedule.
        /// </summary>
        public void disposeAll() {
            this.GraphPanel.Dispose();
            backPanel.Dispose();
            if (tabPage != null)
                tabPage.Dispose();            
        }

        /// <summary>
        /// Selects the Y range nearest to the stored events before drawing them, so the events are
        /// laid out on that range; needs the graph panel made by a create method.
        /// </summary>
        public void createScheduleFromScheduleData() {
            this.GraphPanel.selectYRange(Constants.getNearestYRangeValue(scheduleData.EventsSch));
            this.GraphPanel.makeScheduleFromEvents(this.ScheduleData.EventsSch, this.ScheduleData.Name);
        }

        /// <summary>
        /// With no handler attached the event field is null and nothing is called. After
        /// deserialization the event always starts empty, because its backing field is not
        /// serialized.
        /// </summary>
        public void daysCheckBoxCheckedChanged() {
            if(DaysCheckBoxCheckedChanged != null)
                DaysCheckBoxCheckedChanged();
        }
    }
}
