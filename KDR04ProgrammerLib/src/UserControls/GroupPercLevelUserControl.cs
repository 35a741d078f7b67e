/*
 * Shows one group as a card: its control level in percent, its state, and a panel that can open to
 * show a preview image of the level schedule, the compensation schedule or the two-state
 * compensation. The constructor reads the group's configuration to choose which edit and preview
 * buttons are visible and where they sit. After that, the owner calls updateDataForGroup with each
 * new group object and KDR04 time to refresh the labels, colors, tooltip text and the preview. The
 * preview is redrawn only when the minute, the shown schedule or the two-state compensation
 * changes, or when a caller forces it. Edit buttons open dialogs, write the result back into the
 * group or region, and then raise the matching event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using GaryPerkin.UserControls.Buttons;

using KDR04ProgrammerLib.CustomizedControls;
using KDR04ProgrammerLib.Forms;

namespace KDR04ProgrammerLib.UserControls
{    
    public partial class GroupPercLevelUserControl : MoveableUserControl
    {
        #region [EVENTS]
        /// <summary>
        /// Hides the base class event with new, so handlers added through this type are raised only
        /// by showAdvancedView_Click after the card has been resized.
        /// </summary>
        public new event MoveableUserControl.DimensionChangedHandler DimensionChanged;
        /// <summary>
        /// Raised only after the selection dialog returns OK, with the settings object taken from
        /// that dialog and the region id.
        /// </summary>
        public event MoveableUserControl.SchedulesChangedHandler PercLevelSchedulesChanged;
        public event MoveableUserControl.SchedulesChangedHandler CompensationSchedulesChanged;
        public event MoveableUserControl.SchedulesChangedHandler CompensationTwoStateChanged;
        /// <summary>
        /// Raised after the constant level or the manual level is changed. The third argument is
        /// the group's UseDimSecMotionSettings from the constant-value editor, and false from the
        /// advanced settings dialog.
        /// </summary>
        public event MoveableUserControl.GroupParametersChangedHandler GroupParametersChanged;
        #endregion

        #region [PRIVATE PROPERTIES - FIELDS]
        /// <summary>
        /// Set by the Language property and by applyLanguage. Texts built in updateDataForGroup use
        /// whatever value it holds at that moment.
        /// </summary>
        private Language language = Constants.defaultLanguage;
        /// <summary>
        /// Tooltip pre perc. level = hodnota KDR + compensation
        /// </summary>
        private string percLevelTooltipText = "";
        /// <summary>
        /// ID RRI relácie v akt. refreshi
        /// </summary>
        private byte actualScheduleId = 0;
        /// <summary>
        /// čas v akt. refreshi
        /// </summary>
        private DateTime actTime = DateTime.Now.AddMinutes(-2);
        /// <summary>
        /// posledný čas z KDR04 pre obnovenie preview
        /// </summary>
        private DateTime lastTimeFromKDR04;
        /// <summary>
        /// aktuálna kompenzácia pre porovnanie v zmene dátumu
        /// </summary>
        private SByte actCompensation = 0;
        /// <summary>
        /// Ak sú true, je potrebné obnoviť preview pre dvojstavovú kompenzáciu
        /// </summary>
        private bool twoStateCompChanged = false;
        /// <summary>
        /// Minimum v regulačnej zóne danej skupiny
        /// </summary>
        private byte min = 0;
        /// <summary>
        /// Maximum v regulačnej zóne danej skupiny
        /// </summary>
        private byte max = 0;
        /// <summary>
        /// Don't delete - for my debugging!!!
        /// </summary>
        private List<string> testStringList = new List<string>();
        /// <summary>
        /// Image Preview of Schedule/Comp Schedule/Comp TwoState
        /// </summary>
        private SelectedPreview selectedPreview = SelectedPreview.none;
        #endregion

        #region [PUBLIC PROPERTIES]
        /// <summary>
        /// Public field that is replaced on every updateDataForGroup call and after a schedule
        /// selection dialog returns OK. Code outside this class that keeps an older reference will
        /// not see those replacements.
        /// </summary>
        public Group group;
        public Settings settings;
        public RegulationArea regArea;
        /// <summary>
        /// The setter only stores the value. Visible texts change only when applyLanguage is
        /// called.
        /// </summary>
        public Language Language
        {
            get
            {
                return language;
            }

            set
            {
                language = value;
            }
        }
        #endregion


        #region [CONSTUCTORS]
        /// <param name="group">group</param>
        /// <param name="index">>0</param>
        public GroupPercLevelUserControl(Group group, Settings settings, UInt16 regAreaId, int index)
            : base()
        {
            // Must run first because every step below uses controls created here, including the
            // designer's backPanelGradientPanelCustom children.
            InitializeComponent();

            // Colors
            nameLabel.BackColor = Constants.getColorForUserControl(index);
            // If the palette returns Transparent for this index, the name text is set to black.
            // The type label then copies both colors so the two labels match.
            if (nameLabel.BackColor == Color.Transparent)
                nameLabel.ForeColor = Color.Black;
            typeNameLabel.BackColor = nameLabel.BackColor;
            typeNameLabel.ForeColor = nameLabel.ForeColor;

            this.group = group;
            this.settings = settings;

            // regArea has to be set before updateDataForGroup runs, because that method looks up
            // the dimming section through it.
            this.regArea = settings.getRegulationArea(regAreaId);
            Data = new MUCData(MUCType.Group, this.group.Address, regAreaId, -1);

            // Height of the card when the advanced panel is collapsed. showAdvancedView_Click uses
            // it to resize the card.
            nonAdvancedHeight = 145;
            // data
            nameLabel.Text = this.group.Name;
            // selectedPreview is still none here, so refreshImagePreview in this call draws
            // nothing. The first preview is drawn on a later update or when a preview icon is
            // clicked.
            updateDataForGroup(this.group, DateTime.Now);

            // The edit buttons all start at (245,32) from the designer. When a level source
            // exists, the value label shrinks to 87 px. If a compensation also exists, the label
            // shrinks to 60 px and the level button moves to 217 so both buttons fit side by side.
            // The schedule preview takes priority. A compensation preview is chosen only if no
            // preview was picked yet.
            if (group.PercLevelSchedulesRRI > 0 || group.PercLevelConstantValue >= 0)
            {
                // perc LEVEL
                percLevelDataLabel.Width = 87;
                // A level schedule wins over a constant value. The constant editor appears only
                // when PercLevelConstantValue is above zero, although the outer condition also
                // accepts zero.
                if (group.PercLevelSchedulesRRI > 0)
                {
                    showPercLevelSchedulesSelectionButton.Visible = true;
                    showHideSchedulePreviewButtonImage.Visible = true;
                    selectedPreview = SelectedPreview.schedule;
                }
                else if (group.PercLevelConstantValue > 0)
                {
                    this.editPercLevelConstValueButtonImage.Visible = true;
                }

                // Only FromSchedule and TwoState compensation types get a button. For any other
                // type, just the narrower label and the moved level button remain.
                if (group.CompensationsId.Count > 0)
                {
                    percLevelDataLabel.Width = 60;
                    showPercLevelSchedulesSelectionButton.Location = new Point(217, 32);
                    this.editPercLevelConstValueButtonImage.Location = new Point(217, 32);
                    if (group.CompensationType == CompensationType.FromSchedule)
                    {
                        showCompensationSchedulesSelectionButton.Visible = true;
                        showHideCompSchedulePreviewButtonImage.Visible = true;
                        // Moves the compensation preview icon to the right of the schedule icon,
                        // which keeps the designer position (14,2).
                        this.showHideCompSchedulePreviewButtonImage.Location = new Point(47, 2);
                        if (selectedPreview == SelectedPreview.none)
                            selectedPreview = SelectedPreview.compSchedule;
                    }
                    else if (group.CompensationType == CompensationType.TwoState)
                    {
                        showCompensationTwoStateSelectionButton.Visible = true;
                        showHideTwoStateCompPreviewButtonImage.Visible = true; 
                        this.showHideTwoStateCompPreviewButtonImage.Location = new Point(47, 2);
                        if (selectedPreview == SelectedPreview.none)
                            selectedPreview = SelectedPreview.twoStateComp;
                    }
                }
            }
            else if (group.CompensationsId.Count > 0)
            {
                // then comp
                percLevelDataLabel.Width = 87;
                // This branch runs only when the group has no level schedule and a negative
                // constant. The compensation icons keep their designer position (14,2), and the
                // value label keeps 87 px because only one edit button is shown.
                if (group.CompensationType == CompensationType.FromSchedule)
                {
                    showCompensationSchedulesSelectionButton.Visible = true;
                    this.showHideCompSchedulePreviewButtonImage.Visible = true;
                    if (selectedPreview == SelectedPreview.none)
                        selectedPreview = SelectedPreview.compSchedule;
                }
                else if (group.CompensationType == CompensationType.TwoState)
                {
                    showCompensationTwoStateSelectionButton.Visible = true;
                    this.showHideTwoStateCompPreviewButtonImage.Visible = true;
                    if (selectedPreview == SelectedPreview.none)
                        selectedPreview = SelectedPreview.twoStateComp;
                }
            }
            // Highlights the icon that matches the preview chosen above. If selectedPreview stayed
            // none, no icon color changes.
            setBackColorForPreviewButtons();
            // The advanced settings dialog is reachable only when a digital input for manual level
            // setting is configured.
            if (group.DigInIOIForManualSetLevel > 0)
                advancedSettingButtonCustom.Visible = true;
            else
                advancedSettingButtonCustom.Visible = false;

            // Tooltips depend on which buttons are visible, so this runs after all visibility
            // decisions.
            applyLanguage(language);
            // INITIAL PERFORM CLICK ===========================
            showHideAdvancedViewRoundButton.PerformClick();
            /////////////////////////////////////////////////////
        }

        /// <summary>
        /// Rewrites every label and tooltip for the given language and stores that language for
        /// later updates.
        /// </summary>
        public override void applyLanguage(Language language)
        {
            this.language = language;
            // Labels
            typeNameLabel.Text = Data.getNameForType(this.language) + " " + group.Address.ToString();
            perceLevelLabel.Text = Translations.getTextForControlLevelWithColon(this.language);
            statusLabel.Text = Translations.getTextForStatusLabel(language);

            // The tooltip of the schedule preview icon is picked by which compensation selection
            // button is visible, checking the compensation schedule button first.
            if (showCompensationSchedulesSelectionButton.Visible)
                toolTip1.SetToolTip(this.showHideSchedulePreviewButtonImage, Translations.getTextForShowHideCompensationSchedulePreviewButtonImageTooltip(this.language));
            else if (showCompensationTwoStateSelectionButton.Visible)
                toolTip1.SetToolTip(this.showHideSchedulePreviewButtonImage, Translations.getTextForShowHideTwoStateCompensationPreviewButtonImageTooltip(this.language));
            else
                toolTip1.SetToolTip(this.showHideSchedulePreviewButtonImage, Translations.getTextForShowHideSchedulePreviewButtonImageTooltip(this.language));
            toolTip1.SetToolTip(this.editPercLevelConstValueButtonImage, Translations.getTextForEditPercLevelConstValueButtonImageTooltipGPLUC(this.language));
            toolTip1.SetToolTip(this.showPercLevelSchedulesSelectionButton, Translations.getTextForShowPercLevelSchedulesSelectionButtonTooltipGPLUC(this.language));
            toolTip1.SetToolTip(this.showCompensationSchedulesSelectionButton, Translations.getTextForshowCompensationSchedulesSelectionButtonTooltipGPLUC(this.language));
            toolTip1.SetToolTip(this.showCompensationTwoStateSelectionButton, Translations.getTextForshowCompensationTwoStateSelectionButtonTooltipGPLUC(this.language));
            toolTip1.SetToolTip(this.advancedSettingButtonCustom, Translations.getTextForAdvancedSettingsForm(language));

            
            // The arrow button's tooltip follows the current expanded state, so switching the
            // language does not leave the opposite text on it.
            if (isVisibleGroupsPanel)
            {
                toolTip1.SetToolTip(this.showHideAdvancedViewRoundButton, Translations.getTextForHideAdvancedViewRoundButton(this.language));
            }
            else
            {
                toolTip1.SetToolTip(this.showHideAdvancedViewRoundButton, Translations.getTextForShowAdvancedViewRoundButton(this.language));
            }
        }

        // Zmení hodnoty a prekreslí preview
        public void updateDataForGroup(Group group, DateTime timeFromKDR04)
        {
            // Reads the dimming limits valid at the KDR04 time. min and max are used below for the
            // orange warning and in the schedule preview.
            DimmingSection dimSec = regArea.getDimmingSectionByGroup(group.Address);
            min = dimSec.getActualDimmingMin(group.UseHwMin, timeFromKDR04, settings);
            max = dimSec.getActualDimmingMax(group.UseHwMin, timeFromKDR04, settings);
            // The back color is reset first, so orange stays only while a limit case below still
            // applies.
            percLevelDataLabel.BackColor = Color.WhiteSmoke;
            // Stored so dialogs and preview icon clicks can redraw the preview for the last known
            // device time.
            lastTimeFromKDR04 = timeFromKDR04;
            this.group = group;
            // Any level above 100 is shown as "100%". For example, 120 becomes "100%" while 75
            // becomes "75%".
            if (group.Level > 100)
                percLevelDataLabel.Text = "100%";
            else
                percLevelDataLabel.Text =  group.Level.ToString() + "%" ;
            
            // The tooltip is rebuilt from scratch on every update. The limit or compensation notes
            // below are appended to it, so they never add up across updates.
            if (this.group.PercLevelRRI > 0)
            {
                percLevelTooltipText = Translations.getTextForSourceOfControlLevelTooltipPart(language) + settings.getNameForRRI(group.PercLevelRRI, language);
            }
            else if (this.group.PercLevelConstantValue >= 0)
                percLevelTooltipText = Translations.getTextForSourceOfControlLevelTooltipPart(language) + Translations.getTextForConstantValue(language);
            else
                percLevelTooltipText = "";

            stateDataLabel.Text = group.getTextForState(language);
            stateDataLabel.ForeColor = group.getColorForState();
            // These two states get a gray background. All other states use WhiteSmoke.
            if (group.State == StateGroup.SWITCHOFF || group.State == StateGroup.STANDBY_OVER_LUX)
            {
                stateDataLabel.BackColor = Color.Gray;

            }
            else
            {
                stateDataLabel.BackColor = Color.WhiteSmoke;

            }
            // two state
            if (this.group.ActCompensation != actCompensation)
            { twoStateCompChanged = true; }
            actCompensation = this.group.ActCompensation;
            // Draws only the preview picked in selectedPreview, and only if the redraw conditions
            // in that method are met.
            refreshImagePreview(timeFromKDR04, false);
            // Perc level <min/>max
            int percLevel = group.ActCompensation;
            if (group.PercLevelRRI > 0)
                percLevel += settings.RRIData[group.PercLevelRRI];
            else if (group.PercLevelConstantValue >= 0)
                percLevel += group.PercLevelConstantValue;
            // Orange marks a request that was clamped. With min 25, a request of 20 and a group
            // level of 25, the first branch applies, and the tooltip gets the request 30, the
            // compensation -10 and the minimum 25. Subtracting ActCompensation recovers the value
            // before compensation.
            if ((group.State == StateGroup.DIMMING || group.State == StateGroup.SWITCHOFF) || group.State == StateGroup.STANDBY_OVER_LUX)
            {
                if (percLevel < min && group.Level > percLevel && group.Level == min)
                {
                    percLevelDataLabel.BackColor = Color.Orange;
                    if (this.group.ActCompensation != 0)
                        percLevelTooltipText += "\n" + Translations.getTextForValueIsBelowThanMinimumWithCompensationPercLevelUserControl(language, percLevel - this.group.ActCompensation, this.group.ActCompensation, min);
                    else
                        percLevelTooltipText += "\n" + Translations.getTextForValueIsBelowThanMinimumPercLevelUserControl(language, percLevel, min);
                }
                else if (percLevel > max && group.Level < percLevel && group.Level == max)
                {
                    percLevelDataLabel.BackColor = Color.Orange;
                    if (this.group.ActCompensation != 0)
                        percLevelTooltipText += "\n" + Translations.getTextForValueIsOverThanMaximumWithCompensationPercLevelUserContro(language, percLevel - this.group.ActCompensation, this.group.ActCompensation, max);
                    else
                        percLevelTooltipText += "\n" + Translations.getTextForValueIsOverThanMaximumPercLevelUserControl(language, percLevel, max);
                }
                else if (this.group.ActCompensation != 0)
                    percLevelTooltipText += "\n" + Translations.getTextForRequestValueWithCompensationPercLevelUserControl(language, percLevel - this.group.ActCompensation, this.group.ActCompensation);
            }
            // The inactive look is applied on every update, but the active colors are restored
            // only on the transition out of inactive, which isInactive tracks.
            if (group.State == StateGroup.INACTIVE)
            {
                backPanelGradientPanelCustom.GradientColorEnd = Color.Silver;
                backPanelGradientPanelCustom.GradientColorStart = Color.WhiteSmoke;
                setForeColorForAllTexts(Color.Gray);
                // Inactive groups show no level text, even though the text was set above.
                percLevelDataLabel.Text = "";
                schedulePreviewButton.Enabled = false;
                isInactive = true;
            }
            else
            {
                if (isInactive)
                {
                    isInactive = false;

                    backPanelGradientPanelCustom.GradientColorEnd = Color.SkyBlue;
                    backPanelGradientPanelCustom.GradientColorStart = Color.Azure;
                    setForeColorForAllTexts(Color.Black);
                    schedulePreviewButton.Enabled = true;

                }
            }
        }

        /// <summary>
        /// Only these three labels follow the inactive color. The value label and the name labels
        /// keep their own colors.
        /// </summary>
        private void setForeColorForAllTexts(Color color)
        {
            perceLevelLabel.ForeColor = color;
            statusLabel.ForeColor = color;
            stateDataLabel.ForeColor = color;
        }

        /// <summary>
        /// Refresh image preview
        /// </summary>
        /// <param name="needRefresh">Ak je true, bude preview refreshnuté vždy</param>
        private void refreshImagePreview(DateTime timeFromKDR04, bool needRefresh)
        {
            // When selectedPreview is none, no preview is drawn.
            switch (selectedPreview)
            {
                case SelectedPreview.schedule:
                    refreshImagePreviewForSchedule(timeFromKDR04, needRefresh);
                    break;
                case SelectedPreview.compSchedule:
                    refreshImagePreviewForCompensationSchedule(timeFromKDR04, needRefresh);
                    break;
                case SelectedPreview.twoStateComp:
                    refreshImagePreviewForTwoStateCompensation(timeFromKDR04, needRefresh);
                    break;
            }
        }

        /// <summary>
        /// Reached only when selectedPreview is schedule, which the constructor sets only when
        /// PercLevelSchedulesRRI is above 0, so the index into RRIScheduleID refers to a configured
        /// RRI.
        /// </summary>
        private void refreshImagePreviewForSchedule(DateTime timeFromKDR04, bool needRefresh)
        {
            ScheduleData percLvlSchedule = regArea.getSchedule(settings.RRIScheduleID[group.PercLevelSchedulesRRI]);
            // A schedule id that the region does not know leaves the previous image in place.
            if (percLvlSchedule != null)
            {
                // Only the Minute field is compared, so 10:05 and 11:05 count as the same minute.
                // actTime starts two minutes before construction, so the first call at the current
                // time sees a different minute. The single | evaluates both sides, which gives the
                // same result as || here.
                if ((actTime.Minute != timeFromKDR04.Minute || actualScheduleId != percLvlSchedule.Id)  | needRefresh)
                {
                    actTime = timeFromKDR04;
                    actualScheduleId = percLvlSchedule.Id;
                    int spacing = Constants.getNearestYRangeValue(percLvlSchedule.EventsSch);
                    schedulePreviewButton.Text = percLvlSchedule.Name.ToString();

                    // The image is 3 px narrower and 25 px shorter than the button, which leaves
                    // room for the schedule name set as text above it. min and max are passed so
                    // the current limits appear in the chart.
                    schedulePreviewButton.Image = Constants.getImageForUniversalSchedule(percLvlSchedule, schedulePreviewButton.Width - 3, schedulePreviewButton.Height - 25, Color.WhiteSmoke, spacing, true, actTime, backPanelGradientPanelCustom.GradientColorStart, min, max);
                }
            }
        }

        /// <summary>
        /// actTime and actualScheduleId are shared with the other preview methods. Switching
        /// previews changes the schedule id, which forces a redraw.
        /// </summary>
        private void refreshImagePreviewForCompensationSchedule(DateTime timeFromKDR04, bool needRefresh)
        {
            ScheduleData compSchedule = regArea.getSchedule(settings.RRIScheduleID[group.CompensationSchedulesRRI]);
            
            if (compSchedule != null)
            {
                if ((actTime.Minute != timeFromKDR04.Minute || actualScheduleId != compSchedule.Id) | needRefresh)
                {
                    actTime = timeFromKDR04;
                    actualScheduleId = compSchedule.Id;
                    int spacing = Constants.getNearestYRangeValue(compSchedule.EventsSch);
                    schedulePreviewButton.Text = compSchedule.Name.ToString();

                    // The compensation chart always uses 0 and 100 instead of the group's min and
                    // max.
                    schedulePreviewButton.Image = Constants.getImageForUniversalSchedule(compSchedule, schedulePreviewButton.Width - 3, schedulePreviewButton.Height - 25, Color.WhiteSmoke, spacing, true, actTime, backPanelGradientPanelCustom.GradientColorStart, 0, 100);
                }
            }
        }

        private void refreshImagePreviewForTwoStateCompensation(DateTime timeFromKDR04, bool needRefresh)
        {
            // Only the first compensation id is used. The two-state button and icon are shown only
            // when CompensationsId has at least one entry.
            ScheduleData twoCompensation = regArea.getTwoStateCompensation(group.CompensationsId[0]);
            if (twoCompensation != null)
            {
                // Besides the minute and the schedule id, this preview also redraws when
                // updateDataForGroup saw the compensation value change. The flag is cleared here
                // once the image is rebuilt.
                if (((actTime.Minute != timeFromKDR04.Minute || actualScheduleId != twoCompensation.Id) || twoStateCompChanged) | needRefresh)
                {
                    twoStateCompChanged = false;
                    actTime = timeFromKDR04;
                    actualScheduleId = twoCompensation.Id; 
                    int spacing = Constants.getNearestYRangeValue(twoCompensation.EventsSch);
                    schedulePreviewButton.Text = twoCompensation.Name.ToString();

                    // The current compensation value is passed so the image reflects the active
                    // state.
                    schedulePreviewButton.Image = Constants.getImageForTwoStateComp(twoCompensation, schedulePreviewButton.Width - 3, schedulePreviewButton.Height - 25,  Color.WhiteSmoke, true, group.ActCompensation);
                }
            }
        }
        #endregion

        #region [EVENT HANDLERS] 2
        // Advanced view
        protected override void OnShowAdvancedView(bool show)
        {
            // Sets the flag to the opposite of show because the click handler flips it. For
            // example, show=true makes the flag false, and the handler then expands to 342 px.
            base.OnShowAdvancedView(show);
            isVisibleGroupsPanel = !show;
            showAdvancedView_Click(this, new EventArgs());
        }

        

        /// <summary>
        /// Toggles between the collapsed and expanded height. It then shows or hides the panel and
        /// notifies the owner so neighboring cards can be rearranged.
        /// </summary>
        private void showAdvancedView_Click(object sender, EventArgs e)
        {
            if (isVisibleGroupsPanel)
            {
                isVisibleGroupsPanel = false;
                this.Size = new Size(this.Width, nonAdvancedHeight);
                this.showHideAdvancedViewRoundButton.Arrow = ArrowType.Down;
                toolTip1.SetToolTip(this.showHideAdvancedViewRoundButton, Translations.getTextForShowAdvancedViewRoundButton(this.language));
            }
            else
            {
                isVisibleGroupsPanel = true;
                // Set on each expand, because the base class field is read only at this point.
                advancedHeight = 342;
                this.Size = new Size(this.Width, advancedHeight);
                this.showHideAdvancedViewRoundButton.Arrow = ArrowType.Up;
                toolTip1.SetToolTip(this.showHideAdvancedViewRoundButton, Translations.getTextForHideAdvancedViewRoundButton(this.language));
            }
            advancedPanel.Visible = isVisibleGroupsPanel;
            // Any exception thrown by a DimensionChanged handler is discarded, so a failing owner
            // cannot break the toggle.
            try
            {
                if (DimensionChanged != null)
                    DimensionChanged();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The dialog receives the current settings, region and selected ids. On OK, it supplies a
        /// new settings object.
        /// </summary>
        private void showPercLevelSchedulesSelectionButton_Click(object sender, EventArgs e)
        {
            String smallTitleForm = Translations.getTextForGroupName(language) + " " + group.Address.ToString() + " (" + group.Name + ")";
            SchedulesSelectionForm schSelectionForm = new SchedulesSelectionForm(language, this.settings, this.regArea, group.PercLevelSchedulesIds,
                    group.PercLevelSchedulesRRI, SchedulePreviewType.PercLevel, smallTitleForm);
            if (schSelectionForm.ShowDialog() == DialogResult.OK)
            {
                // regArea and group are looked up again in the returned settings before the ids
                // are assigned. Assigning first would write into the group object of the settings
                // being replaced.
                settings = schSelectionForm.Settings;
                regArea = settings.getRegulationArea(regArea.Id);
                group = regArea.getGroup(group.Address);
                group.PercLevelSchedulesIds = schSelectionForm.SelectedSchedulesIDs;
                // Preperetition for preview
                refreshImagePreview(lastTimeFromKDR04, true);

                if (PercLevelSchedulesChanged != null)
                    PercLevelSchedulesChanged(settings, regArea.Id);
            }
            Unfocus();
        }

        /// <summary>
        /// Follows the same steps as the level schedule selection, but for the compensation ids and
        /// RRI. It ends without calling Unfocus.
        /// </summary>
        private void showCompensationSchedulesSelectionButton_Click(object sender, EventArgs e)
        {
            String smallTitleForm = Translations.getTextForDimmingSectionName(language) + " " + group.Address.ToString() + " (" + group.Name + ")";
            SchedulesSelectionForm schSelectionForm = new SchedulesSelectionForm(language, this.settings, this.regArea, group.CompensationsId,
                    group.CompensationSchedulesRRI, SchedulePreviewType.Compensations, smallTitleForm);
            if (schSelectionForm.ShowDialog() == DialogResult.OK)
            {
                settings = schSelectionForm.Settings;
                regArea = settings.getRegulationArea(regArea.Id);
                group = regArea.getGroup(group.Address);
                group.CompensationsId = schSelectionForm.SelectedSchedulesIDs;
                // Preperetition for preview
                refreshImagePreview(lastTimeFromKDR04, true);

                if (CompensationSchedulesChanged != null)
                    CompensationSchedulesChanged(settings, regArea.Id);
            }

        }

        private void showCompensationTwoStateSelectionButton_Click(object sender, EventArgs e)
        {
            // Assumes at least one compensation id. The button that calls this handler is visible
            // only in that case.
            ScheduleData tscSchedule = regArea.getTwoStateCompensation(group.CompensationsId[0]);
            CompensationForm tscForm = new CompensationForm(language, tscSchedule, false);
            if (tscForm.ShowDialog() == DialogResult.OK)
            {
                // Writes the edited schedule into the current region. settings, regArea and group
                // keep their references, unlike the schedule selection handlers.
                regArea.setTwoStateCompensation(tscForm.TscSchedule.ScheduleData);

                // Preperetition for preview
                refreshImagePreview(lastTimeFromKDR04, true);

                if (CompensationTwoStateChanged != null)
                    CompensationTwoStateChanged(settings, regArea.Id);
            }
        }

        
        /// Edit Perc Level const Value
        private void editPercLevelConstValueButtonImage_Click(object sender, EventArgs e)
        {
            DimmingSection dimSec = regArea.getDimmingSectionByGroup(group.Address);
            // Narrows the signed constant to a byte. This is reachable only when the button is
            // visible, which the constructor allows only for a positive constant. The card colors
            // and labels are passed so the dialog matches this card.
            EditConstantValueForm constValueForm = new EditConstantValueForm(language, false, (Byte)group.PercLevelConstantValue,
                100, dimSec.LightSource.HwMin, dimSec.LightSource.StandByEnabled, true, backPanelGradientPanelCustom.GradientColorStart, backPanelGradientPanelCustom.GradientColorEnd, nameLabel.BackColor, nameLabel.ForeColor, typeNameLabel.Text, nameLabel.Text);
            if (constValueForm.ShowDialog() == DialogResult.OK)
            {
                // Stores the edited value directly on the current group, then lets the owner react
                // through GroupParametersChanged.
                group.PercLevelConstantValue = (SByte)constValueForm.ConstantValue;
                if (GroupParametersChanged != null) GroupParametersChanged(regArea.Id, group, this.group.UseDimSecMotionSettings);
            }
            Unfocus();

        }
        #endregion
        /// <summary>
        /// Events for test of value 
        /// </summary>
        #region [TEST LIST POSSIBLE VALE[]
        private void percLevelDataLabel_MouseHover(object sender, EventArgs e)
        {
            // The tooltip is set on hover because its text changes on every update. Each hover
            // also records the shown text in testStringList.
            toolTip1.SetToolTip(this.percLevelDataLabel, this.percLevelTooltipText);
            testStringList.Add(percLevelTooltipText);
        }
        #endregion

        #region [Advanced]
        private void settingButtonCustom_Click(object sender, EventArgs e)
        {            
            // The dimming section supplies the light source shown in the settings dialog.
            DimmingSection dimSec = regArea.getDimmingSectionByGroup(group.Address);

            Boolean useEXTest = false;
            // Defaults to 100 and to no test when no digital input is configured. The button is
            // visible only when one is, so in practice the group's stored level is used.
            Byte manualLevel = 100;
            if (group.DigInIOIForManualSetLevel > 0)
            {
                useEXTest = true;
                manualLevel = group.LevelDigInForManualSet;

            }
            Boolean useDateDimsec = false;

            DateTime dimSecDate = DateTime.Now;
            DateTime lastFeedback = DateTime.Now;
            
            MUCSettingsForm groupSettingsForm = new MUCSettingsForm(language, useEXTest, manualLevel, dimSec.LightSource, useDateDimsec, dimSecDate, lastFeedback, true, backPanelGradientPanelCustom.GradientColorStart, backPanelGradientPanelCustom.GradientColorEnd, nameLabel.BackColor, nameLabel.ForeColor, typeNameLabel.Text, nameLabel.Text);
           
            if (groupSettingsForm.ShowDialog() == DialogResult.OK)
            {
                // The manual level is written back only when the digital input exists. For any OK
                // result, the event still fires.
                if (useEXTest)
                    group.LevelDigInForManualSet = groupSettingsForm.ManualLevel;

                if (GroupParametersChanged != null) GroupParametersChanged(regArea.Id, group, false);
                
            }
            Unfocus();
        }
        #endregion

        #region [Show hide Day/Night Events]
        /// <summary>
        /// Each preview icon selects its preview, forces a redraw at the last KDR04 time, and
        /// updates the highlight.
        /// </summary>
        private void showHideSchedulePreviewButtonImage_Click(object sender, EventArgs e)
        {
            selectedPreview = SelectedPreview.schedule;
            refreshImagePreviewForSchedule(lastTimeFromKDR04, true);
            setBackColorForPreviewButtons();
        }

        private void showHideCompSchedulePreviewButtonImage_Click(object sender, EventArgs e)
        {
            selectedPreview = SelectedPreview.compSchedule;
            refreshImagePreviewForCompensationSchedule(lastTimeFromKDR04, true);
            setBackColorForPreviewButtons();
        }

        private void showHideTwoStateCompPreviewButtonImage_Click(object sender, EventArgs e)
        {
            selectedPreview = SelectedPreview.twoStateComp;
            refreshImagePreviewForTwoStateCompensation(lastTimeFromKDR04, true);
            setBackColorForPreviewButtons();
        }

        /// <summary>
        /// The chosen icon turns LightBlue, and the other two return to the designer's base color
        /// 229,250,253.
        /// </summary>
        private void setBackColorForPreviewButtons()
        {
            switch (selectedPreview)
            {
                case SelectedPreview.schedule:
                    showHideSchedulePreviewButtonImage.BackColor = Color.LightBlue;
                    showHideCompSchedulePreviewButtonImage.BackColor = Color.FromArgb(229, 250, 253);
                    showHideTwoStateCompPreviewButtonImage.BackColor = Color.FromArgb(229, 250, 253);
                    break;
                case SelectedPreview.compSchedule:
                    showHideSchedulePreviewButtonImage.BackColor = Color.FromArgb(229, 250, 253);
                    showHideCompSchedulePreviewButtonImage.BackColor = Color.LightBlue;
                    showHideTwoStateCompPreviewButtonImage.BackColor = Color.FromArgb(229, 250, 253);
                    break;
                case SelectedPreview.twoStateComp:
                    showHideSchedulePreviewButtonImage.BackColor = Color.FromArgb(229, 250, 253);
                    showHideCompSchedulePreviewButtonImage.BackColor = Color.FromArgb(229, 250, 253);
                    showHideTwoStateCompPreviewButtonImage.BackColor = Color.LightBlue;
                    break;

            }
        }
        #endregion
    }
}
