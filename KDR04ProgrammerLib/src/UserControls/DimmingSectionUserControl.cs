/*
 * Displays one dimming section as a movable card. The card shows its requested and measured lux,
 * its regulation level and its state, plus a collapsible advanced panel that holds either a grid
 * of the section's groups or a preview image of its lux-request schedule. The constructor builds
 * one grid row per group and then calls updateDataForDimSec, which later callers use to refresh
 * every label, tooltip, grid row and the preview. The dialogs opened from the card can hand back a
 * new Settings object. The handlers then re-resolve settings, regArea and dimSec by id and raise
 * the matching change event so the owner can take up the edited configuration. Every height change
 * raises DimensionChanged.
 */
using System;
using GaryPerkin.UserControls.Buttons;
using System.Drawing;
using System.Windows.Forms;
using KDR04ProgrammerLib.Forms;
using KDR04ProgrammerLib.CustomizedControls;
using KDR04ProgrammerLib.Properties;

namespace KDR04ProgrammerLib.UserControls
{
    public partial class DimmingSectionUserControl : MoveableUserControl
    {
        /// <summary>
        /// Section being displayed; it is replaced on every updateDataForDimSec call and
        /// re-resolved from settings after a schedule dialog returns OK.
        /// </summary>
        public DimmingSection dimSec;
        /// <summary>
        /// Supplies the analog readings (RRIData) and the mapping from RRI index to schedule id
        /// (RRIScheduleID); it is swapped for the dialog's copy when a schedule selection is
        /// confirmed.
        /// </summary>
        public Settings settings;
        /// <summary>
        /// Regulation area looked up from settings by id; group, schedule and compensation lookups
        /// go through it, so it is re-fetched whenever settings is replaced.
        /// </summary>
        public RegulationArea regArea;

        #region properties
        /// <summary>
        /// Only stores the value; captions change only when applyLanguage runs with it.
        /// </summary>
        public Language Language
        {
            get { return language; }
            set { language = value; }
        }
        #endregion

        #region variables
        private Language language = Constants.defaultLanguage;
        /// <summary>
        /// Multi-line text rebuilt by each updateDataForDimSec and shown by both the level and
        /// state hover tooltips.
        /// </summary>
        private string actLevelTooltipText = "";

        /// <summary>
        /// Id of the schedule last drawn in the preview; together with actTime it decides whether
        /// refreshImagePreview redraws.
        /// </summary>
        private byte actualScheduleId = 0;
        /// <summary>
        /// Starts two minutes in the past so its minute normally differs from the first timestamp
        /// given to refreshImagePreview, which forces the first draw.
        /// </summary>
        private DateTime actTime = DateTime.Now.AddMinutes(-2);
        /// <summary>
        /// Set while a compensation dialog is open so the hover handlers stop swapping the icon in
        /// column 3.
        /// </summary>
        private bool isDisabledCellImageChange = false;
        /// <summary>
        /// True when the advanced panel shows the schedule preview rather than the group grid; it
        /// picks the expanded height (342 or a height based on rows).
        /// </summary>
        private bool isShownImagePreview = false;
        #endregion

        #region events
        /// <summary>
        /// Raised after every resize so the container can re-lay out its cards; exceptions thrown
        /// by handlers are swallowed.
        /// </summary>
        public event MoveableUserControl.DimensionChangedHandler DimensionChanged;
        public event MoveableUserControl.SchedulesChangedHandler LuxRequestSchedulesChanged;
        public event MoveableUserControl.SchedulesChangedHandler CompensationSchedulesChanged;
        public event MoveableUserControl.TwoStateCompensationsChangedHandler TwoSTateCompensationChanged;

        /// <summary>
        /// Raised with the area id and the section after the advanced settings dialog returns OK.
        /// </summary>
        public event AdvancedSettingsDimSecChangedHandler AdvancedSettingsChanged;
        #endregion

        #region main methods
        /// <summary>
        /// Rows must be created before updateDataForDimSec, because the update finds each group's
        /// row by address and fills name, level and tooltip only into rows that already exist.
        /// </summary>
        public DimmingSectionUserControl(DimmingSection dimSec, Settings settings, ushort regAreaId, int index)
        {
            InitializeComponent();

            // The title color comes from the card's position index; a transparent result gets
            // black text so the name stays readable, and the type label copies both colors.
            this.nameLabel.BackColor = Constants.getColorForUserControl(index);
            if (this.nameLabel.BackColor == Color.Transparent) nameLabel.ForeColor = Color.Black;
            this.typeNameLabel.BackColor = this.nameLabel.BackColor;
            this.typeNameLabel.ForeColor = this.nameLabel.ForeColor;

            this.dimSec = dimSec;
            this.settings = settings;
            this.regArea = this.settings.getRegulationArea(regAreaId);
            this.Data = new MUCData(MUCType.DimmingSection, dimSec.Id, regAreaId, -1);
            // Collapsed card height, which showAdvancedView_Click restores when the panel is
            // closed.
            this.nonAdvancedHeight = 145;
            nameLabel.Text = dimSec.Name;
            createGroupsRows();
            updateDataForDimSec(this.dimSec, DateTime.Now);

            // Direct dimming has no lux loop, so the request, measured and level rows are hidden
            // and the state row moves up to y=34, the request row's position.
            if (this.dimSec.Type == DimmingType.DirectDimming)
            {
                requestLabel.Visible = false;
                requestDataLabel.Visible = false;
                showLuxRequestSchedulesSelectionButton.Visible = false;
                measuredIntensityLabel.Visible = false;
                measuredIntensityDataLabel.Visible = false;
                actLevelLabel.Visible = false;
                actLevelDataLabel.Visible = false;
                stateDataLabel.Location = new Point(stateDataLabel.Location.X, 34);
                statusLabel.Location = new Point(statusLabel.Location.X, 34);
            }
            else
            {
                // With a lux-request schedule configured, the request label shrinks from 116 to 87
                // px (152+87=239) to leave space for the schedule button at x=242, and the preview
                // toggle is enabled.
                if (this.dimSec.LuxRequestSchedulesRRI > 0)
                {
                    requestDataLabel.Width = 87;
                    showLuxRequestSchedulesSelectionButton.Visible = true;
                    showHideSchedulePreviewButtonImage.Visible = true;
                    showHideSchedulePreviewButtonImage.Enabled = true;
                }
            }

            // The settings button appears only for the two features settingButtonCustom_Click can
            // edit: manual level on a digital input, or mixed mode driven by time because no
            // digital input is assigned.
            if (this.dimSec.DigInIOIForManualSetLevel > 0 || (this.dimSec.IsMixedWithCImode && this.dimSec.DigInIOIforMixedMode == 0))
            {
                this.advancedSettingButtonCustom.Visible = true;
            }
            else
            {
                this.advancedSettingButtonCustom.Visible = false;
            }
            applyLanguage(language);
        }

        /// <summary>
        /// Re-applies every static caption and tooltip; group cell tooltips and the level tooltip
        /// pick up the language on the next updateDataForDimSec.
        /// </summary>
        public override void applyLanguage(Language language)
        {
            this.language = language;
            typeNameLabel.Text = this.Data.getNameForType(this.language) + " " + dimSec.Id.ToString();
            requestLabel.Text = Translations.getTextForRequestLabel(language);
            measuredIntensityLabel.Text = Translations.getTextForMeasuredIntensityLabel(language);
            actLevelLabel.Text = Translations.getTextForActLevel(language);
            statusLabel.Text = Translations.getTextForStatusLabel(language);

            //advanced panel
            groupsTitleLabel.Text = Translations.getTextForGroupsTitleLabel(language);
            // Columns 1 and 2 are the name and level columns, in the order the grid's columns were
            // added.
            groupsListDataGridView.Columns[1].HeaderText = Translations.getTextForNameForDataGridViewHeader(language);
            groupsListDataGridView.Columns[2].HeaderText = Translations.getTextForLevelForDataGridViewHeader(language);
            toolTip1.SetToolTip(this.showLuxRequestSchedulesSelectionButton, Translations.getTextForShowLuxRequestSchedulesSelectionButtonTooltip(language));
            toolTip1.SetToolTip(this.showHideDataGridViewbuttonImage, Translations.getTextForShowHideDataGridViewbuttonImageTooltipDSUC(language));
            toolTip1.SetToolTip(this.showHideSchedulePreviewButtonImage, Translations.getTextForShowHideSchedulePreviewButtonImageTooltip(language));

            toolTip1.SetToolTip(this.advancedSettingButtonCustom, Translations.getTextForAdvancedSettingsForm(language));
            // The round button's tooltip depends on whether the panel is open, so it offers the
            // action the next click performs.
            if (this.isVisibleGroupsPanel)
            {
                toolTip1.SetToolTip(this.showHideAdvancedViewRoundButton, Translations.getTextForHideAdvancedViewRoundButton(this.language));
            }
            else
            {
                toolTip1.SetToolTip(this.showHideAdvancedViewRoundButton, Translations.getTextForShowAdvancedViewRoundButton(this.language));
            }

        }
        #endregion

        #region secondary methods
        /// <summary>
        /// Adds one row per group and then sizes the grid to fit all rows without scrolling.
        /// </summary>
        private void createGroupsRows()
        {
            foreach (Group group in dimSec.Groups)
            {
                addToDataGridview(group);
            }

            // 21 px for the header plus 18 px per row, matching the row template height; three
            // groups give 21+3*18=75 px.
            groupsListDataGridView.Height = 21 + groupsListDataGridView.Rows.Count * 18;
        }

        /// <summary>
        /// Appends a row keyed by the group address in column 0 and sets the compensation icon and
        /// its tooltip in column 3, then fills the other cells through the common update.
        /// </summary>
        private void addToDataGridview(Group group)
        {
            groupsListDataGridView.Rows.Add();
            int index = groupsListDataGridView.Rows.Count - 1;
            // The address stored here is later read back with a (byte) unboxing cast, so the value
            // put in this cell must be a byte.
            groupsListDataGridView.Rows[index].Cells[0].Value = group.Address;
            if (group.CompensationType == CompensationType.TwoState)
            {
                groupsListDataGridView.Rows[index].Cells[3].Value = Resources.comp2state_;
                ((DataGridViewImageCell)groupsListDataGridView.Rows[index].Cells[3]).ImageLayout = DataGridViewImageCellLayout.Zoom;
                groupsListDataGridView.Rows[index].Cells[3].ToolTipText = Translations.getTextForEditTwoStateCompensationTooltip(language);
            }
            else if (group.CompensationType == CompensationType.FromSchedule)
            {
                groupsListDataGridView.Rows[index].Cells[3].Value = Resources.compSched_;
                ((DataGridViewImageCell)groupsListDataGridView.Rows[index].Cells[3]).ImageLayout = DataGridViewImageCellLayout.Zoom;
                groupsListDataGridView.Rows[index].Cells[3].ToolTipText = Translations.getTextForEditCompensationFromScheduleTooltip(language);
            }
            else
            {
                //nothing because group.type is Compensation.None.
                groupsListDataGridView.Rows[index].Cells[3].Value = new Bitmap(25, 25);
            }

            updateOneGroupInGroupsListDataGridView(group);
        }

        /// <summary>
        /// Refreshes the card from a new section snapshot. It fills the value labels, rebuilds the
        /// shared tooltip text, colors the state, updates every group row, redraws the preview if a
        /// lux schedule exists, and finally applies or clears the inactive look.
        /// </summary>
        public void updateDataForDimSec(DimmingSection dimSec, DateTime timeFromKDR04)
        {
            this.dimSec = dimSec;
            // Request and measured values are read from settings.RRIData at the section's analog
            // input indices and suffixed with the localized lux symbol.
            requestDataLabel.Text = settings.RRIData[dimSec.AnInRRIRequest].ToString() + Translations.getTextForLuxSymbol(language);
            measuredIntensityDataLabel.Text = settings.RRIData[dimSec.AnInRRIActValue].ToString() + Translations.getTextForLuxSymbol(language);
            actLevelDataLabel.Text = dimSec.ActLevel.ToString() + "%";

            //actlevel label tooltiptext
            if (dimSec.UseNightMinMaxDimmingValue)
            {
                actLevelTooltipText = Translations.getTextForMaxDayTooltipPart(language, dimSec.MaxDayDimmingValue) + "%\n";
                actLevelTooltipText += Translations.getTextForMinDayTooltipPart(language, dimSec.MinDayDimmingValue) + "%\n";
                actLevelTooltipText += Translations.getTextForMaxNightTooltipPart(language, dimSec.MaxNightDimmingValue) + "%\n";
                actLevelTooltipText += Translations.getTextForMinNightTooltipPart(language, dimSec.MinNightDimmingValue) + "%\n";
                actLevelTooltipText += Translations.getTextForDecisionMode(language);
                // The day/night switch is shown as the name of its digital input when one is
                // assigned (index above 0); otherwise it is shown as the configured day start and
                // end times.
                if (dimSec.DigInIOIForDayNightChange > 0)
                    actLevelTooltipText += settings.getDigInputName(dimSec.DigInIOIForDayNightChange, language);
                else
                    actLevelTooltipText += Translations.getTextForTimeMethodOfDecision1TooltipPart(language, dimSec.StartOfDayTime.ToShortTimeString(),
                        dimSec.EndOfDayTime.ToShortTimeString());
            }
            else
            {
                actLevelTooltipText = Translations.getTextForMaxTooltipPart(language, dimSec.MaxDayDimmingValue) + "%\n";
                actLevelTooltipText += Translations.getTextForMinTooltipPart(language, dimSec.MinDayDimmingValue) + "%";
            }
            // Appends a line explaining what drives two-state compensation for all groups: a
            // digital input if one is assigned, otherwise the on-compensation time window.
            if (dimSec.UseTwoStateCompForAllGroupsInDimSec)
            {
                actLevelTooltipText += "\n" + Translations.getTextForTwoStateCompDecisionTooltipPart(language);
                if (dimSec.DigInIOIForTwoStateComp > 0)
                {
                    actLevelTooltipText += settings.getDigInputName(dimSec.DigInIOIForTwoStateComp, language);
                }
                else
                {
                    actLevelTooltipText += Translations.getTextForTimeMethodOfDecision2TooltipPart(language, dimSec.StartTimeOfOnCompensation.ToShortTimeString(),
                        dimSec.EndTimeOfOnCompensation.ToShortTimeString());
                }
            }
            
            stateDataLabel.Text = dimSec.getTextForState(language);
            stateDataLabel.ForeColor = dimSec.getColorForState();
            // Switched-off and standby-over-lux states get a gray background so an idle section
            // stands out from one that is regulating.
            if (dimSec.State == StateDimmingSection.SWITCHOFF || dimSec.State == StateDimmingSection.STANDBY_OVER_LUX)
            {
                stateDataLabel.BackColor = Color.Gray;
            }
            else
            {
                stateDataLabel.BackColor = Color.WhiteSmoke;
            }
            

            //update groups
            foreach (Group group in this.dimSec.Groups)
            {
                updateOneGroupInGroupsListDataGridView(group);
            }

            // The preview exists only for sections with a lux-request schedule, so sections
            // without one skip the schedule lookup entirely.
            if (this.dimSec.LuxRequestSchedulesRRI > 0)
            {
                refreshImagePreview(timeFromKDR04);
            }


            // Runs after the labels are filled so the inactive branch can blank the three value
            // labels and override the state color with gray.
            if (dimSec.State == StateDimmingSection.INACTIVE)
            {
                this.backPanelGradientPanelCustom.GradientColorEnd = Color.Silver;
                this.backPanelGradientPanelCustom.GradientColorStart = Color.WhiteSmoke;
                setForeColorForAllTexts(Color.Gray);
                this.requestDataLabel.Text = "";
                this.measuredIntensityDataLabel.Text = "";
                this.actLevelDataLabel.Text = "";
                this.schedulePreviewButton.Enabled = false;
                isInactive = true;
            }
            else
            {
                // isInactive records the previous state, so the normal gradient, black text and
                // preview button come back only once, on the change out of INACTIVE.
                if (isInactive)
                {
                    isInactive = false;
                    this.backPanelGradientPanelCustom.GradientColorEnd = Color.LightCoral;
                    this.backPanelGradientPanelCustom.GradientColorStart = Color.MistyRose;
                    setForeColorForAllTexts(Color.Black);
                    this.schedulePreviewButton.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Recolors the captions, the state label and the grid header; the value labels need no
        /// color here because the inactive case empties them.
        /// </summary>
        private void setForeColorForAllTexts(Color color)
        {
            this.requestLabel.ForeColor = color;
            this.measuredIntensityLabel.ForeColor = color;
            this.actLevelLabel.ForeColor = color;
            this.statusLabel.ForeColor = color;
            this.stateDataLabel.ForeColor = color;
            this.groupsListDataGridView.ColumnHeadersDefaultCellStyle.ForeColor = color;
        }

        /// <summary>
        /// Draws the current lux-request schedule into the preview button, at most once per minute
        /// of the given time unless the schedule itself changes.
        /// </summary>
        private void refreshImagePreview(DateTime timeFromKDR04)
        {
            ScheduleData schedule;
            // The section's RRI index is first mapped to a schedule id through settings and then
            // resolved in the area; a missing schedule leaves the old preview as it is.
            schedule = this.regArea.getSchedule(settings.RRIScheduleID[dimSec.LuxRequestSchedulesRRI]);
            if (schedule != null)
            {
                // Only the minute component is compared: calls at 10:15:05 and 10:15:40 draw once,
                // and a call at 10:16:01 draws again.
                if (actTime.Minute != timeFromKDR04.Minute || actualScheduleId != schedule.Id)
                {
                    actTime = timeFromKDR04;
                    this.actualScheduleId = schedule.Id;
                    int yMax;
                    yMax = Constants.getNearestYRangeValue(schedule.EventsSch);
                    this.schedulePreviewButton.Text = schedule.Name.ToString();
                    // The image leaves 3 px of width and 25 px of height for the title text above
                    // it; the designer's 255x169 button gives a 252x144 image, scaled 0 to 100
                    // with yMax as the vertical range.
                    this.schedulePreviewButton.Image = Constants.getImageForUniversalSchedule(schedule, this.schedulePreviewButton.Width - 3, this.schedulePreviewButton.Height - 25, Color.WhiteSmoke, yMax, true, actTime, this.backPanelGradientPanelCustom.GradientColorStart, 0, 100);
                }
            }
        }

        /// <summary>
        /// Scans every row and updates the ones whose column-0 address equals the group's address,
        /// setting name, level text, colors and a shared tooltip on cells 0 to 2.
        /// </summary>
        private void updateOneGroupInGroupsListDataGridView(Group group)
        {
            //the group is finded
            for (int i = 0; i < groupsListDataGridView.Rows.Count; i++)
            {
                if ((byte)groupsListDataGridView.Rows[i].Cells[0].Value == group.Address)
                {  
                    //update of group
                    string tooltipTxt = "";
                    // Inactive groups show only their state in the tooltip, gray text and an empty
                    // level cell.
                    if (group.State == StateGroup.INACTIVE)
                    {
                        tooltipTxt += Translations.getTextForStateWithSpaceLabel(language) + group.getTextForState(language) + "\n";
                        groupsListDataGridView.Rows[i].Cells[0].Style.ForeColor = Color.Gray;
                        groupsListDataGridView.Rows[i].Cells[0].ToolTipText = tooltipTxt;
                        groupsListDataGridView.Rows[i].Cells[1].Style.ForeColor = Color.Gray;
                        groupsListDataGridView.Rows[i].Cells[1].ToolTipText = tooltipTxt;
                        groupsListDataGridView.Rows[i].Cells[1].Value = group.Name;
                        groupsListDataGridView.Rows[i].Cells[2].Style.ForeColor = Color.Gray;
                        groupsListDataGridView.Rows[i].Cells[2].Style.BackColor = Color.White;
                        groupsListDataGridView.Rows[i].Cells[2].ToolTipText = tooltipTxt;
                        groupsListDataGridView.Rows[i].Cells[2].Value = "";
                    }
                    else
                    {
                        tooltipTxt += Translations.getTextForStateWithSpaceLabel(language) + group.getTextForState(language) + "\n";
                        // Compensation details apply only to feedback dimming: the current
                        // compensation percent for two-state or schedule compensation, and a
                        // 'without compensation' line otherwise.
                        if (dimSec.Type == DimmingType.DimmmingWithFeedback)
                        {
                            if (group.CompensationType == CompensationType.TwoState || group.CompensationType == CompensationType.FromSchedule)
                            {
                                tooltipTxt += Translations.getTextForCompensationTooltipPart(language) + group.ActCompensation.ToString() + "%";
                            }
                            else
                            {
                                tooltipTxt += Translations.getTextForWithoutCompensationTooltipPart(language);
                            }
                            tooltipTxt += "\n";
                        }

                        // The hardware minimum shown is the section light source's value, and it
                        // appears only when the group uses it.
                        if(group.UseHwMin)
                        tooltipTxt += Translations.getTextForHwMinEnabledTooltipPart(language,dimSec.LightSource.HwMin) + "\n";
                        else
                            tooltipTxt += Translations.getTextForHwMinDisabledTooltipPart(language) + "\n";
                        tooltipTxt += Translations.getTextForRefreshOfDiminLevelTooltipPart(language) + group.RepeatDimmingTimer.ToString() + Translations.getTextForMinSymbol(language);

                        groupsListDataGridView.Rows[i].Cells[0].ToolTipText = tooltipTxt;
                        groupsListDataGridView.Rows[i].Cells[0].Style.ForeColor = Color.Black;
                        groupsListDataGridView.Rows[i].Cells[1].Value = group.Name;
                        groupsListDataGridView.Rows[i].Cells[1].ToolTipText = tooltipTxt;
                        groupsListDataGridView.Rows[i].Cells[1].Style.ForeColor = Color.Black;
                        groupsListDataGridView.Rows[i].Cells[2].Value = group.Level.ToString() + "%";
                        groupsListDataGridView.Rows[i].Cells[2].Style.ForeColor = group.getColorForState();
                        // As for the section, switched-off and standby-over-lux groups get a gray
                        // level cell.
                        if (group.State == StateGroup.SWITCHOFF || group.State == StateGroup.STANDBY_OVER_LUX)
                        {
                            groupsListDataGridView.Rows[i].Cells[2].Style.BackColor = Color.Gray;
                        }
                        else
                        {
                            groupsListDataGridView.Rows[i].Cells[2].Style.BackColor = Color.White;
                        }
                        groupsListDataGridView.Rows[i].Cells[2].ToolTipText = tooltipTxt;
                        groupsListDataGridView.Rows[i].Cells[2].ToolTipText = tooltipTxt;
                    }
                }
            }
        }
        #endregion

        #region event handlers

        #region attributes events handlers
        /// <summary>
        /// Sets the flag to the opposite of the requested state and then calls the toggle, which
        /// flips it back: show=true sets false, and the toggle then opens the panel.
        /// </summary>
        protected override void OnShowAdvancedView(bool show)
        {
            base.OnShowAdvancedView(show);
            isVisibleGroupsPanel = !show;
            showAdvancedView_Click(this, new EventArgs());
        }
        #endregion

        #region advacend panel handlers
        /// <summary>
        /// Toggles the advanced panel: closing returns to nonAdvancedHeight, and opening sizes the
        /// card for the grid or the preview, whichever was last chosen.
        /// </summary>
        private void showAdvancedView_Click(object sender, EventArgs e)
        {
            if (isVisibleGroupsPanel)
            {
                isVisibleGroupsPanel = false;
                this.Size = new Size(this.Width, this.nonAdvancedHeight);
                this.showHideAdvancedViewRoundButton.Arrow = ArrowType.Right;
                toolTip1.SetToolTip(this.showHideAdvancedViewRoundButton, Translations.getTextForShowAdvancedViewRoundButton(language));
            }
            else
            {
                isVisibleGroupsPanel = true;
                if (!isShownImagePreview)
                {
                    // Grid view height is 225 px plus 18 px per group row; four groups give
                    // 225+72=297.
                    advancedHeight = 225 + groupsListDataGridView.Rows.Count * 18;
                }
                else
                {
                    advancedHeight = 342;
                }
                this.Size = new Size(this.Width, advancedHeight);
                
                this.showHideAdvancedViewRoundButton.Arrow = ArrowType.Left;
                toolTip1.SetToolTip(this.showHideAdvancedViewRoundButton, Translations.getTextForHideAdvancedViewRoundButton(language));
            }
            this.advancedPanel.Visible = isVisibleGroupsPanel;

            // Any exception from a DimensionChanged subscriber is caught and discarded, so the
            // toggle always finishes.
            try
            { if (DimensionChanged != null) this.DimensionChanged(); }
            catch (Exception)
            {}
        }

        /// <summary>
        /// Switches the panel to the group grid and marks its tab with the stronger pink
        /// (255,170,170) while the other tab gets the lighter pink.
        /// </summary>
        private void showHideDataGridViewbuttonImage_Click(object sender, EventArgs e)
        {
            isShownImagePreview = false;
            schedulePreviewButton.Visible = false;
            groupsListDataGridView.Visible = true;
            groupsTitleLabel.Visible = true;
            advancedHeight = 225 + groupsListDataGridView.Rows.Count * 18;
            showHideDataGridViewbuttonImage.BackColor = Color.FromArgb(255, 170, 170);
            showHideSchedulePreviewButtonImage.BackColor = Color.FromArgb(255, 210, 210);
            this.Size = new Size(this.Width, advancedHeight);
            // Past 1000 px the panel and the back panel are stretched by hand; this starts at 44
            // rows, since 225+43*18=999 and 225+44*18=1017, which gives a 917 px panel.
            if (advancedHeight > 1000)
            {
                this.advancedPanel.Height = advancedHeight - 100;
                this.backPanelGradientPanelCustom.Height = advancedHeight;
            }
            try
            { if (DimensionChanged != null) this.DimensionChanged(); }
            catch (Exception)
            {}
        }

        /// <summary>
        /// Switches the panel to the schedule preview at the fixed 342 px height and swaps the tab
        /// colors.
        /// </summary>
        private void showHideSchedulePreviewButton_Click(object sender, EventArgs e)
        {
            isShownImagePreview = true;
            schedulePreviewButton.Visible = true;
            groupsListDataGridView.Visible = false;
            groupsTitleLabel.Visible = false;
            advancedHeight = 342;
            showHideDataGridViewbuttonImage.BackColor = Color.FromArgb(255, 210, 210);
            showHideSchedulePreviewButtonImage.BackColor = Color.FromArgb(255, 170, 170);
            this.Size = new Size(this.Width, advancedHeight);
            try
            { if (DimensionChanged != null) this.DimensionChanged(); }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Clears the single selected cell (MultiSelect is off) as soon as it is selected, so the
        /// grid never shows a selection.
        /// </summary>
        private void groupsListDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (groupsListDataGridView.SelectedCells.Count > 0)
            {
                groupsListDataGridView.SelectedCells[0].Selected = false;
            }
        }

        /// <summary>
        /// A click on the compensation icon (column 3, not the header row at index -1) opens the
        /// editor that matches the group's compensation type; it always ends with Unfocus.
        /// </summary>
        private void groupsListDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView seznam = (DataGridView)sender;

            if (seznam.Columns[e.ColumnIndex] is DataGridViewImageColumn)
                if (e.RowIndex >= 0)
                {
                    if (e.ColumnIndex == 3)
                    {
                        // Blocks icon swapping while the modal dialog runs; afterwards the flag is
                        // cleared and CellMouseLeave restores the normal icon.
                        this.isDisabledCellImageChange = true;
                        Group selectedGroup = regArea.getGroup((byte)this.groupsListDataGridView.Rows[e.RowIndex].Cells[0].Value);
                        if (selectedGroup.CompensationType == CompensationType.TwoState)
                        {
                            // Two-state editing uses only the first entry of CompensationsId; on
                            // OK the edited schedule is written back to the area before the event
                            // fires.
                            ScheduleData twoStateCompensation = regArea.getTwoStateCompensation(selectedGroup.CompensationsId[0]);
                            CompensationForm compForm = new CompensationForm(language, twoStateCompensation, false);
                            if (compForm.ShowDialog() == DialogResult.OK)
                            {
                                this.regArea.setTwoStateCompensation(compForm.TscSchedule.ScheduleData);
                                if (TwoSTateCompensationChanged != null) this.TwoSTateCompensationChanged(settings, regArea.Id);
                            }
                        }
                        else if (selectedGroup.CompensationType == CompensationType.FromSchedule)
                        {
                            string DImSecName = Translations.getTextForDimmingSectionName(language) + " " + dimSec.Id.ToString() + " (" + dimSec.Name + ")";
                            SchedulesSelectionForm schedulesSelectionForm = new SchedulesSelectionForm(language, settings, regArea, selectedGroup.CompensationsId, selectedGroup.CompensationSchedulesRRI, SchedulePreviewType.Compensations, DImSecName);
                            if (schedulesSelectionForm.ShowDialog() == DialogResult.OK)
                            {
                                // The dialog returns its own Settings, so area, section and group
                                // are looked up again by id in it before the selected schedule ids
                                // are stored on the new group object.
                                this.settings = schedulesSelectionForm.Settings;
                                this.regArea = this.settings.getRegulationArea(this.regArea.Id);
                                this.dimSec = this.regArea.getDimmingSection(this.dimSec.Id);
                                selectedGroup = this.regArea.getGroup(selectedGroup.Address);

                                selectedGroup.CompensationsId = schedulesSelectionForm.SelectedSchedulesIDs;
                                if (CompensationSchedulesChanged != null) this.CompensationSchedulesChanged(settings, regArea.Id);
                            }
                        }
                        this.isDisabledCellImageChange = false;
                        groupsListDataGridView_CellMouseLeave(sender, e);
                    }
                }
            Unfocus();
        }

        /// <summary>
        /// On hover, swaps the column-3 icon for its highlighted version; groups without
        /// compensation keep their blank bitmap.
        /// </summary>
        private void groupsListDataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.isDisabledCellImageChange)
            {
                DataGridView seznam = (DataGridView)sender;
                if (seznam.Columns[e.ColumnIndex] is DataGridViewImageColumn)
                    if (e.RowIndex >= 0)
                    {
                        if (e.ColumnIndex == 3)
                        {
                            Group selectedGroup = regArea.getGroup((byte)this.groupsListDataGridView.Rows[e.RowIndex].Cells[0].Value);
                            if (selectedGroup.CompensationType == CompensationType.TwoState)
                            {
                                this.groupsListDataGridView.Rows[e.RowIndex].Cells[3].Value = Resources.comp2state_Selected;
                            }
                            else if (selectedGroup.CompensationType == CompensationType.FromSchedule)
                            {
                                this.groupsListDataGridView.Rows[e.RowIndex].Cells[3].Value = Resources.compSchedMagenta;
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Puts back the normal icon that the enter handler replaced; it is also called directly
        /// after a compensation dialog closes.
        /// </summary>
        private void groupsListDataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.isDisabledCellImageChange)
            {
                DataGridView seznam = (DataGridView)sender;
                if (seznam.Columns[e.ColumnIndex] is DataGridViewImageColumn)
                    if (e.RowIndex >= 0)
                    {
                        if (e.ColumnIndex == 3)
                        {
                            Group selectedGroup = regArea.getGroup((byte)this.groupsListDataGridView.Rows[e.RowIndex].Cells[0].Value);
                            if (selectedGroup.CompensationType == CompensationType.TwoState)
                            {
                                this.groupsListDataGridView.Rows[e.RowIndex].Cells[3].Value = Resources.comp2state_;
                            }
                            else if (selectedGroup.CompensationType == CompensationType.FromSchedule)
                            {
                                this.groupsListDataGridView.Rows[e.RowIndex].Cells[3].Value = Resources.compSched_;
                            }
                        }
                    }
            }
        }
        #endregion
        #region requestLabel and actLevelDataLabel handlers
        /// <summary>
        /// Opens the lux-request schedule selection for the section; on OK it adopts the returned
        /// settings, stores the chosen ids and redraws the preview.
        /// </summary>
        private void showLuxRequestSchedulesSelectionButton_Click(object sender, EventArgs e)
        {
            string DImSecName = Translations.getTextForDimmingSectionName(language) + " " + dimSec.Id.ToString() + " (" + dimSec.Name + ")";
            SchedulesSelectionForm schedulesSelectionForm = new SchedulesSelectionForm(language, settings, regArea, dimSec.LuxRequestSchedulesIds, dimSec.LuxRequestSchedulesRRI, SchedulePreviewType.LuxRequest, DImSecName);
            if (schedulesSelectionForm.ShowDialog() == DialogResult.OK)
            {
                this.settings = schedulesSelectionForm.Settings;
                this.regArea = this.settings.getRegulationArea(this.regArea.Id);
                this.dimSec = this.regArea.getDimmingSection(this.dimSec.Id);

                this.dimSec.LuxRequestSchedulesIds = schedulesSelectionForm.SelectedSchedulesIDs;
                // Moving actTime back two minutes while passing its old value forces a redraw:
                // 10:15 is stored as 10:13, and the call with 10:15 then sees a different minute.
                DateTime time = this.actTime;
                this.actTime = this.actTime.AddMinutes(-2);
                this.refreshImagePreview(time);
                if (LuxRequestSchedulesChanged != null) this.LuxRequestSchedulesChanged(settings, regArea.Id);
            }
            Unfocus();
        }

        /// <summary>
        /// Creates a tooltip on each hover with no delay and a 15 s display so the long multi-line
        /// text stays readable.
        /// </summary>
        private void actLevelDataLabel_MouseHover(object sender, EventArgs e)
        {
            ToolTip actLevelDataLabelTooltip = new ToolTip();
            actLevelDataLabelTooltip.InitialDelay = 0;
            actLevelDataLabelTooltip.AutoPopDelay = 15000;
            actLevelDataLabelTooltip.SetToolTip(this.actLevelDataLabel, this.actLevelTooltipText);
        }
        /// <summary>
        /// The state label shows the same level tooltip text as the level label.
        /// </summary>
        private void stateDataLabel_MouseHover(object sender, EventArgs e)
        {
            ToolTip stateDataLabelTooltip = new ToolTip();
            stateDataLabelTooltip.InitialDelay = 0;
            stateDataLabelTooltip.AutoPopDelay = 15000;
            stateDataLabelTooltip.SetToolTip(this.stateDataLabel, this.actLevelTooltipText);
        }

        /// <summary>
        /// Opens the advanced settings dialog for the features the constructor made the button
        /// visible for; options that are not configured are passed as off, with a level of 100 and
        /// the current time.
        /// </summary>
        private void settingButtonCustom_Click(object sender, EventArgs e)
        {
            string DimSecName = Translations.getTextForDimmingSectionName(language) + " " + dimSec.Id.ToString() + " (" + dimSec.Name + ")";

            bool useManualSetLvl = false;
            byte manualLevel = 100;
            if (dimSec.DigInIOIForManualSetLevel > 0)
            {
                useManualSetLvl = true;
                manualLevel = dimSec.LevelDigInForManualSet;
            }

            bool useMixMode = false;
            DateTime startTimeMixedMode = DateTime.Now;
            DateTime endTimeMixedMode = DateTime.Now;

            if (dimSec.IsMixedWithCImode && dimSec.DigInIOIforMixedMode == 0)
            {
                useMixMode = true;
                startTimeMixedMode = dimSec.StartTimeOfMixedMode;
                endTimeMixedMode = dimSec.EndTimeOfMixedMode;
            }

            // The gradient colors passed match the card's active gradient, and the title colors
            // and texts are copied so the dialog looks like this card.
            MUCSettingsForm muSettingForm = new MUCSettingsForm(language, useManualSetLvl, manualLevel, dimSec.LightSource,
                                                                useMixMode, startTimeMixedMode, endTimeMixedMode, true,
                                                                Color.MistyRose, Color.LightCoral, nameLabel.BackColor,
                                                                nameLabel.ForeColor,
                                                                typeNameLabel.Text, nameLabel.Text);
            if (muSettingForm.ShowDialog() == DialogResult.OK)
            {
                // Only the fields of enabled features are copied back, so values for features that
                // are not configured stay unchanged on the section.
                if (useManualSetLvl)
                    dimSec.LevelDigInForManualSet = muSettingForm.ManualLevel;
                if (useMixMode)
                {
                    dimSec.StartTimeOfMixedMode = muSettingForm.StartTimeMixedMode;
                    dimSec.EndTimeOfMixedMode = muSettingForm.EndTimeMixedMode;
                }
                if (AdvancedSettingsChanged != null) AdvancedSettingsChanged(regArea.Id, dimSec);
            }
            Unfocus();
        }
        #endregion
        #endregion
    }
}
