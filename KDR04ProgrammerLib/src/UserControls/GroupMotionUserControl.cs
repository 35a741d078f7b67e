/*
 * Shows the live state of one motion-driven lighting group on a collapsible card: the perc level,
 * the occupied level, the actual level, the group state, a hold-on countdown and a grid of the
 * group's motion digital inputs. The constructor builds the grid rows and runs updateDataForGroup
 * once. It then shows edit buttons depending on whether each level comes from a schedule RRI, a
 * constant value or a compensation, applies the language and collapses the card. The owner calls
 * updateDataForGroup on every data refresh. It clamps the requested levels to the dimming
 * section's current min and max, marks out-of-range values orange and builds tooltip texts that
 * the hover handlers show. The click handlers open modal forms. On OK they write the results back
 * into group, regArea or settings and raise events so the owner can react.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using KDR04ProgrammerLib.Forms;
using KDR04ProgrammerLib.CustomizedControls;

using GaryPerkin.UserControls.Buttons;

namespace KDR04ProgrammerLib.UserControls
{
	public partial class GroupMotionUserControl : MoveableUserControl
	{
		// Instances
		public Group group;
		/// <summary>
		/// After a schedule selection is confirmed, this is replaced by the dialog's Settings, and
		/// regArea and group are looked up again from it so all three refer to the same object
		/// graph.
		/// </summary>
		public Settings settings;
		/// <summary>
		/// Resolved from settings by area id in the constructor and again after each confirmed
		/// schedule selection.
		/// </summary>
		public RegulationArea regArea;

		/// <summary>
		/// Setting this only stores the value; applyLanguage is what re-translates the labels,
		/// tooltips and grid, and it also stores the language itself.
		/// </summary>
		public Language Language
		{
			get { return language; }
			set { language = value; }
		}

		// Events
		public event MoveableUserControl.DimensionChangedHandler DimensionChanged;
		/// <summary>
		/// Raised with the current settings and the area id after either the perc level or the
		/// occupied level schedule selection is confirmed.
		/// </summary>
		public event MoveableUserControl.SchedulesChangedHandler PercLevelSchedulesChanged;
		/// <summary>
		/// Raised after the compensation schedule selection dialog returns OK.
		/// </summary>
		public event MoveableUserControl.SchedulesChangedHandler CompensationSchedulesChanged;
		/// <summary>
		/// Raised after the two-state compensation form returns OK and its schedule has been
		/// written back to the area.
		/// </summary>
		public event MoveableUserControl.SchedulesChangedHandler CompensationTwoStateChanged;
		/// <summary>
		/// Arguments are the area id, the group and a flag telling whether the dimming section's
		/// values were changed as well.
		/// </summary>
		public event MoveableUserControl.GroupParametersChangedHandler GroupParametersChanged;

		/// <summary>
		/// Read by every translation call below, so it must be set before applyLanguage or
		/// updateDataForGroup builds any text.
		/// </summary>
		private Language language = Constants.defaultLanguage;

		// Texts for labels Tooltips
		string percLevelTooltipText = "";
		/// <summary>
		/// Both texts are rebuilt by updateDataForGroup and read only when the mouse hovers over
		/// the matching label, so a hover shows the state of the last update.
		/// </summary>
		string occupiedLevelTooltipText = "";
		/// <summary>
		/// Reset to empty at the start of every updateDataForGroup call and not filled anywhere
		/// else.
		/// </summary>
		string actLevelTooltipText = "";

		// Actual schedule on preview indentification
		byte percLevelActualScheduleId = 0x00;
		/// <summary>
		/// Id of the schedule last previewed for each level; a change of id forces the preview
		/// refresh branch even within the same minute.
		/// </summary>
		byte occupiedLevelActualScheduleId = 0x00;
		/// <summary>
		/// Starts two minutes in the past so the first refresh call normally sees a different
		/// minute. Both schedule refresh methods share this value.
		/// </summary>
		DateTime actTime = DateTime.Now.AddMinutes(-2);

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		///  Constructor
		/// </summary>
		/// <param name="group">Object of the group</param>
		/// <param name="settings">Object of the settings</param>
		/// <param name="regAreaId">Regulation area id</param>
		/// <param name="index">Index for background color</param>
		public GroupMotionUserControl(Group group, Settings settings, ushort regAreaId, int index)
		{
			// Must run first: every statement below reads or changes controls that
			// InitializeComponent creates.
			InitializeComponent();

			// The card colour comes from the index; when that colour is Transparent the name text
			// is forced to black, and typeNameLabel copies both colours so the two headers match.
			nameLabel.BackColor = Constants.getColorForUserControl(index);

			if(nameLabel.BackColor == Color.Transparent)
				nameLabel.ForeColor = Color.Black;

			typeNameLabel.BackColor = nameLabel.BackColor;
			typeNameLabel.ForeColor = nameLabel.ForeColor;


			// group, settings and regArea are kept as fields because the handlers and
			// updateDataForGroup read them later.
			this.group = group;
			this.settings = settings;
			this.regArea = this.settings.getRegulationArea(regAreaId);
			// The -1 is passed as the last MUCData argument unchanged; the address and area id
			// identify this card to the base class.
			this.Data = new MUCData(MUCType.Group, group.Address, regAreaId, -1);
			// Collapsed height used by showAdvancedView_Click when the advanced panel is hidden.
			this.nonAdvancedHeight = 145;

			nameLabel.Text = group.Name;
			// Rows must exist before updateDataForGroup, because that method finds rows by their
			// displayed name and only updates rows that are already there.
			createGroupsRows();
			// The first update uses the local clock because no device time has been passed in yet.
			updateDataForGroup(this.group, this.regArea, this.settings, DateTime.Now);

			// PercLevel information
			if (group.PercLevelSchedulesRRI > 0)
			{
				// Narrowing the label from 75 to 47 px makes it end at x 107 (60 + 47), which
				// frees the slot at x 109 where the edit buttons sit.
				this.percLevelDataLabel.Width = 47;
				this.showPercLevelSchedulesSelectionButton.Visible = true;
			}
			// This check is independent of the schedule check above; if both conditions hold, both
			// buttons are made visible at the same location (109, 28).
			if (group.PercLevelConstantValue >= 0)
			{
				this.percLevelDataLabel.Width = 47;
				this.editPercLevelConstValueButtonImage.Visible = true;
			}

			// OccupiedLevel information
			if (group.OccupiedLevelSchedulesRRI > 0 || group.OccupiedLevelConstantValue >= 0)
			{
				// For the occupied level a schedule RRI takes priority over a constant value, so
				// at most one of those two buttons is shown.
				occupiedLevelDataLabel.Width = 47;

				if (group.OccupiedLevelSchedulesRRI > 0)
					showOccupiedLevelSchedulesSelectionButton.Visible = true;
				else if (group.OccupiedLevelConstantValue >= 0)
					editOccupiedLevelConstValueButtonImage.Visible = true;

				// Compensation information
				if (group.CompensationType != CompensationType.NotUsed)
				{
					// X position change for holdOnTimer
					this.holdOnTimerCircuralProgressBarPanel.Location = new Point(163, 64);
					// X position change for schedule
					this.showOccupiedLevelSchedulesSelectionButton.Location = new Point(136, 64);
					this.editOccupiedLevelConstValueButtonImage.Location = new Point(136, 64);

					// When compensation is used, the occupied buttons move to x 136 and the
					// hold-on indicator to x 163, so the compensation button takes the slot at
					// (109, 62). FromSchedule and TwoState each show their own button.
					if (group.CompensationType == CompensationType.FromSchedule)
						showCompensationSchedulesSelectionButton.Visible = true;
					else if (group.CompensationType == CompensationType.TwoState)
						showCompensationTwoStateSelectionButton.Visible = true;
				}
			}
			// OccupiedLevel information - dont have ConstantValue neither Schedule and have Compensation
			else if (group.CompensationType != CompensationType.NotUsed)
			{
				// With no schedule or constant for the occupied level, the compensation button
				// uses the (109, 62) slot directly and nothing else is moved.
				occupiedLevelDataLabel.Width = 47;

				if (group.CompensationType == CompensationType.FromSchedule)
					showCompensationSchedulesSelectionButton.Visible = true;
				else if (group.CompensationType == CompensationType.TwoState)
					showCompensationTwoStateSelectionButton.Visible = true;
			}

			// The advanced settings form only edits the manual level, so its button is shown only
			// when a manual-set digital input is configured.
			if (group.DigInIOIForManualSetLevel > 0)
				advancedSettingButtonCustom.Visible = true;
			else
				advancedSettingButtonCustom.Visible = false;

			// Runs after the rows exist, because applyLanguage writes row names by index. The
			// PerformClick that follows goes through showAdvancedView_Click, which toggles the
			// advanced panel, resizes the card and raises DimensionChanged.
			applyLanguage(this.language);

			// declaration of the button for close (changing of the size)
			showHideAdvancedViewRoundButton.PerformClick();
		}

		/// <summary>
		/// Uniform interface for changing language
		/// </summary>
		/// <param name="language">Language of the text</param>
		override public void applyLanguage(Language language)
		{
			// Stored first because every translation below and later updates read the field.
			this.language = language;

			// Labels
			typeNameLabel.Text = Data.getNameForType(this.language) + " " + group.Address.ToString();
			// Only texts are set here; positions and visibility are left as the constructor set
			// them.
			levelTitleLabel.Text = Translations.getTextForLevelTitleLabel(language);
			statusLabel.Text = Translations.getTextForStatusLabel(language);
			// motionDIN
			motionDINTitleLabel.Text = Translations.getTextFormotionDINTitleLabel(language);
			// Only the name column has a header text; the image column's header stays empty.
			motionDINDataGridView.Columns[0].HeaderText = Translations.getTextForNameForDataGridViewHeader(language);

			// Tooltips
			toolTip1.SetToolTip(percLevelPictureBox, Translations.getTextForPercLevelPictureBoxTooltip(language));
			toolTip1.SetToolTip(occupiedLevelPictureBox, Translations.getTextForOccupiedLevelPictureBoxTooltip(language));
			toolTip1.SetToolTip(editPercLevelConstValueButtonImage, Translations.getTextForEditPercLevelConstValueButtonImageTooltipGMUC(language));
			toolTip1.SetToolTip(showPercLevelSchedulesSelectionButton, Translations.getTextForShowPercLevelSchedulesSelectionButtonTooltipGMUC(language));
			toolTip1.SetToolTip(editOccupiedLevelConstValueButtonImage, Translations.getTextForEditOccupiedLevelConstValueButtonImageTooltip(language));
			toolTip1.SetToolTip(showOccupiedLevelSchedulesSelectionButton, Translations.getTextForShowOccupiedLevelSchedulesSelectionButtonTooltip(language));
			toolTip1.SetToolTip(showCompensationSchedulesSelectionButton, Translations.getTextForshowCompensationSchedulesSelectionButtonTooltipGPLUC(language));
			toolTip1.SetToolTip(showCompensationTwoStateSelectionButton, Translations.getTextForshowCompensationTwoStateSelectionButtonTooltipGPLUC(language));
			toolTip1.SetToolTip(showHideDataGridViewbuttonImage, Translations.getTextForShowHideDataGridViewbuttonImageTooltip(language));
			toolTip1.SetToolTip(advancedSettingButtonCustom, Translations.getTextForAdvancedSettingsForm(language));

			// The round button's tooltip describes the action the next click will take, so it
			// depends on whether the panel is currently open.
			if (isVisibleGroupsPanel)
			{
				toolTip1.SetToolTip(this.showHideAdvancedViewRoundButton, Translations.getTextForHideAdvancedViewRoundButton(language));
			}
			else
			{
				toolTip1.SetToolTip(this.showHideAdvancedViewRoundButton, Translations.getTextForShowAdvancedViewRoundButton(language));
			}

			// Fill DataGridView
			int i = 0;
			// Rows are matched by position: createGroupsRows added one row per entry of
			// MotionModeDigIOI in the same order, so row i holds the i-th motion input.
			foreach (byte dinIoi in group.MotionModeDigIOI)
			{
				motionDINDataGridView.Rows[i++].Cells[0].Value = settings.getNameForDigIOI(dinIoi, language);
			}
		}

		/// <summary>
		/// Update data for one Group from data read from KDR04
		/// </summary>
		/// <param name="group">Object of the Group</param>
		/// <param name="regArea">Object of the Regulation area</param>
		/// <param name="settings">Object of the Settings</param>
		/// <param name="timeFromKDR04"></param>
		public void updateDataForGroup(Group group, RegulationArea regArea, Settings settings, DateTime timeFromKDR04)
		{
			// Min and max are taken for the given time, so a time-dependent dimming range affects
			// the clamping below. UseHwMin is passed to both lookups.
			DimmingSection dimSection = regArea.getDimmingSectionByGroup(group.Address);
			byte minLevel = dimSection.getActualDimmingMin(group.UseHwMin, timeFromKDR04, settings);
			byte maxLevel = dimSection.getActualDimmingMax(group.UseHwMin, timeFromKDR04, settings);

			// update indetificaton object
			this.group = group;
			// These resets keep orange backgrounds and old tooltip lines from a previous update
			// from surviving into this one.
			this.actLevelTooltipText = "";
			occupiedLevelDataLabel.BackColor = Color.WhiteSmoke;
			percLevelDataLabel.BackColor = Color.WhiteSmoke;

			// Perceive Level
			int percLevel = 0;
			// Source priority: the RRI value when PercLevelRRI > 0, otherwise the constant when it
			// is zero or more, otherwise 0. In the last case the tooltip text keeps its previous
			// value.
			if (this.group.PercLevelRRI > 0)
			{
				percLevel = settings.RRIData[group.PercLevelRRI];
				percLevelTooltipText = Translations.getTextForSourceOfControlLevelTooltipPart(language) + this.settings.getNameForRRI(group.PercLevelRRI, language);
			}
			else if (this.group.PercLevelConstantValue >= 0)
			{
				percLevel = group.PercLevelConstantValue;
				percLevelTooltipText = Translations.getTextForSourceOfControlLevelTooltipPart(language) + Translations.getTextForConstantValue(language);
			}

			// The displayed value is clamped, but 0 is always shown as 0%. Example: min 20, max
			// 80; a request of 90 shows "80%", 10 shows "20%" and 0 shows "0%".
			if (percLevel == 0)
				percLevelDataLabel.Text = "0%";
			else if (percLevel > maxLevel)
				percLevelDataLabel.Text = maxLevel.ToString() + "%";
			else if (percLevel < minLevel)
				percLevelDataLabel.Text = minLevel.ToString() + "%";
			else
				percLevelDataLabel.Text = percLevel.ToString() + "%";

			// Check MinLevel and MaxLevel
			if ((group.State == StateGroup.DIMMING || group.State == StateGroup.SWITCHOFF || group.State == StateGroup.STANDBY_OVER_LUX) || group.State == StateGroup.MOTION_DIN_ERROR)
			{
				// Out-of-range warnings are added only in the DIMMING, SWITCHOFF, STANDBY_OVER_LUX
				// and MOTION_DIN_ERROR states; in those states a zero request is exempt from the
				// orange marking.
				if (percLevel == 0)
				{
					// Stav group ignored
				}
				else if (percLevel < minLevel)
				{
					// Change backgroudn color for controlLabel
					percLevelDataLabel.BackColor = System.Drawing.Color.Orange;

					// Set ToolTip text
					percLevelTooltipText += '\n' + Translations.getTextForValueIsBelowThanMinimumPercLevelUserControl(language, percLevel, minLevel);
				}
				else if (percLevel > maxLevel)
				{
					// Change backgroudn color for controlLabel
					percLevelDataLabel.BackColor = System.Drawing.Color.Orange;

					// Set ToolTip text
					percLevelTooltipText += '\n' + Translations.getTextForValueIsOverThanMaximumPercLevelUserControl(language, percLevel, maxLevel);
				}
			}

			// Occupied Level
			int occLevel = group.ActCompensation;
			// The occupied level is the source value plus ActCompensation. Example: constant 60
			// with compensation -10 gives occLevel 50.
			if (this.group.OccupiedLevelRRI > 0)
			{
				occLevel += settings.RRIData[group.OccupiedLevelRRI];
				occupiedLevelTooltipText = Translations.getTextForSourceOfControlLevelTooltipPart(language) + this.settings.getNameForRRI(group.OccupiedLevelRRI, language);
			}
			else if (this.group.OccupiedLevelConstantValue >= 0)
			{
				occLevel += group.OccupiedLevelConstantValue;
				occupiedLevelTooltipText = Translations.getTextForSourceOfControlLevelTooltipPart(language) + Translations.getTextForConstantValue(language);
			}
			else
				occupiedLevelTooltipText = "";

			// An ActCompensation of -100, or a zero request with zero compensation, is shown as
			// 0%; other values are clamped like the perc level. Example: min 20 and occLevel 15
			// shows "20%".
			if (this.group.ActCompensation == -100 || (occLevel == 0 && this.group.ActCompensation == 0))
				occupiedLevelDataLabel.Text = "0%";
			else if (occLevel > maxLevel)
				occupiedLevelDataLabel.Text = maxLevel.ToString() + "%";
			else if (occLevel < minLevel)
				occupiedLevelDataLabel.Text = minLevel.ToString() + "%";
			else
				occupiedLevelDataLabel.Text = occLevel.ToString() + "%";

			// Check MinLevel and MaxLevel
			if ((group.State == StateGroup.DIMMING || group.State == StateGroup.SWITCHOFF || group.State == StateGroup.STANDBY_OVER_LUX) || group.State == StateGroup.MOTION_DIN_ERROR)
			{
				// For -100 the tooltip gets the switch-off text with the uncompensated request
				// (occLevel minus ActCompensation) and the compensation, and the background stays
				// WhiteSmoke.
				if (this.group.ActCompensation == -100)
				{
					occupiedLevelTooltipText = occupiedLevelTooltipText + "\n" + Translations.getTextForSwitchOffWithCompensationGroupMotionUserControl(language, occLevel - this.group.ActCompensation, this.group.ActCompensation);
				}
				else if (occLevel < minLevel)
				{
					// A zero request without compensation is not marked. Otherwise the tooltip
					// reports the uncompensated request: for occLevel 15 with compensation -10 it
					// reports 25 and -10 against the minimum.
					if (occLevel == 0 && this.group.ActCompensation == 0) { }
					else
					{
						// Change backgroudn color for controlLabel
						occupiedLevelDataLabel.BackColor = System.Drawing.Color.Orange;

						// Set ToolTip text
						if (this.group.ActCompensation != 0)
							occupiedLevelTooltipText += '\n' + Translations.getTextForValueIsBelowThanMinimumWithCompensationPercLevelUserControl(language, occLevel - this.group.ActCompensation, this.group.ActCompensation, minLevel);
						else
							occupiedLevelTooltipText += '\n' + Translations.getTextForValueIsBelowThanMinimumPercLevelUserControl(language, occLevel, minLevel);
					}
				}
				else if (occLevel > maxLevel)
				{
					// Change backgroudn color for controlLabel
					occupiedLevelDataLabel.BackColor = System.Drawing.Color.Orange;

					// Set ToolTip text
					if (this.group.ActCompensation != 0)
						occupiedLevelTooltipText += '\n' + Translations.getTextForValueIsOverThanMaximumWithCompensationPercLevelUserContro(language, occLevel - this.group.ActCompensation, this.group.ActCompensation, maxLevel);
					else
						occupiedLevelTooltipText += '\n' + Translations.getTextForValueIsOverThanMaximumPercLevelUserControl(language, occLevel, maxLevel);
				}
				else if (this.group.ActCompensation != 0)
					occupiedLevelTooltipText += '\n' + Translations.getTextForRequestValueWithCompensationPercLevelUserControl(language, occLevel - this.group.ActCompensation, this.group.ActCompensation);

				// Picture box for show level decission
				if (this.group.IsOccupiedLevelActive)
				{
					// Lime on the occupied picture and no highlight on the perc picture mark the
					// occupied level as the one in force.
					occupiedLevelPictureBox.BackColor = System.Drawing.Color.Lime;
					percLevelPictureBox.BackColor = Color.Transparent;

					// Show countdown for return to inOccupied level
					try
					{
						// The countdown is shown only when none of the group's motion inputs
						// reports an error; otherwise the indicator switches to its error look
						// with the error tooltip.
						if (!settings.isErrorOnSomeDIN(group.MotionModeDigIOI))
						{
							holdOnTimerCircuralProgressBarPanel.IsError = false;
							toolTip1.SetToolTip(holdOnTimerCircuralProgressBarPanel, Translations.getTextForIndicationOfReturnToInactiveLevel(language));
							if (group.HoldOnAfterDigInOff > 0)
							{
								// The ring's range is HoldOnAfterDigInOff and its value is the
								// timer divided by 10, capped at the range. Example: range 250
								// with timer 1800 gives 180; timer 3000 gives 300, which is capped
								// to 250.
								holdOnTimerCircuralProgressBarPanel.MaxValue = group.HoldOnAfterDigInOff;
								int value = group.HoldOnAfterDigInOffTimer / 10;
								if (value > holdOnTimerCircuralProgressBarPanel.MaxValue)
									holdOnTimerCircuralProgressBarPanel.Value = holdOnTimerCircuralProgressBarPanel.MaxValue;
								else
									holdOnTimerCircuralProgressBarPanel.Value = group.HoldOnAfterDigInOffTimer / 10;
								holdOnTimerCircuralProgressBarPanel.Visible = true;
							}
							else
							{
								// A hold-on of zero gives a range of 1 with value 0; Visible is
								// left as it was.
								holdOnTimerCircuralProgressBarPanel.MaxValue = 1;
								holdOnTimerCircuralProgressBarPanel.Value = 0;
							}
						}
						else
						{
							toolTip1.SetToolTip(holdOnTimerCircuralProgressBarPanel, Translations.getTextForErrorStatusOneOfMovementDin(language));
							holdOnTimerCircuralProgressBarPanel.IsError = true;
							holdOnTimerCircuralProgressBarPanel.Visible = true;
							holdOnTimerCircuralProgressBarPanel.Invalidate();
						}
					}
					catch (Exception)
					{
						// Any exception while reading the DIN errors or setting the ring only
						// hides the indicator, and the update goes on.
						holdOnTimerCircuralProgressBarPanel.Visible = false;
					}
				}
				else
				{
					// With the occupied level not active, the countdown is hidden and the perc
					// picture is highlighted gold instead.
					holdOnTimerCircuralProgressBarPanel.Visible = false;
					occupiedLevelPictureBox.BackColor = System.Drawing.Color.Transparent;
					percLevelPictureBox.BackColor = System.Drawing.Color.Gold;
				}
			}
			else
			{
				// In every other state neither level is highlighted and the countdown is hidden.
				occupiedLevelPictureBox.BackColor = System.Drawing.Color.Transparent;
				percLevelPictureBox.BackColor = System.Drawing.Color.Transparent;
				holdOnTimerCircuralProgressBarPanel.Visible = false;
				holdOnTimerCircuralProgressBarPanel.Invalidate();
			}

			// The actual level is shown as reported, without clamping to min or max.
			actualLevelDataLabel.Text = group.Level.ToString() + "%";
			stateDataLabel.Text = group.getTextForState(language);
			stateDataLabel.ForeColor = group.getColorForState();

			// SWITCHOFF and STANDBY_OVER_LUX give a gray state background. The level highlights
			// are cleared only when the dimming section's own state is also one of those two
			// states.
			if (group.State == StateGroup.SWITCHOFF || group.State == StateGroup.STANDBY_OVER_LUX)
			{
				stateDataLabel.BackColor = System.Drawing.Color.Gray;

				// Extinguished when it is real DimSec State is Switch off
				StateDimmingSection dimSecState = this.settings.getDimSecStateForGroup(this.regArea.Id, group.Address);
				if (dimSecState == StateDimmingSection.SWITCHOFF || dimSecState == StateDimmingSection.STANDBY_OVER_LUX)
				{
					occupiedLevelPictureBox.BackColor = System.Drawing.Color.Transparent;
					percLevelPictureBox.BackColor = System.Drawing.Color.Transparent;
					holdOnTimerCircuralProgressBarPanel.Visible = false;
					holdOnTimerCircuralProgressBarPanel.Invalidate();
				}
			}
			else
			{
				stateDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
			}

			// update rows - groups
			foreach (byte dinIoi in this.group.MotionModeDigIOI)
			{
				// Refreshes the status image of each motion input row from the current settings.
				updateOneGroupInGroupsListDataGridView(dinIoi, settings);
			}

			// refresh Image of schedule for PercLevel
			if (group.PercLevelSchedulesRRI > 0)
			{
				// Only groups whose perc level uses a schedule RRI refresh a preview.
				refreshPercLevelScheduleImagePreview(timeFromKDR04);
			}

			// refresh Image of schedule for OccupiedLevel
			if (group.OccupiedLevelSchedulesRRI > 0)
			{
				refreshOccupiedLevelScheduleImagePreview(timeFromKDR04);
			}

			// Inactive group
			if (group.State == StateGroup.INACTIVE)
			{
				// An INACTIVE group turns the card gray and blanks the three level labels.
				// isInactive makes the restore branch below run only once, on the first update
				// after leaving INACTIVE.
				this.backPanelGradientPanelCustom.GradientColorEnd = System.Drawing.Color.Silver;
				this.backPanelGradientPanelCustom.GradientColorStart = System.Drawing.Color.WhiteSmoke;
				occupiedLevelPictureBox.BackColor = System.Drawing.Color.Transparent;
				percLevelPictureBox.BackColor = System.Drawing.Color.Transparent;
				holdOnTimerCircuralProgressBarPanel.Visible = false;
				// This runs after stateDataLabel.ForeColor was set from the state, so gray
				// overrides the state colour.
				setForeColorForAllTexts(System.Drawing.Color.Gray);
				percLevelDataLabel.Text = "";
				occupiedLevelDataLabel.Text = "";
				actualLevelDataLabel.Text = "";
				isInactive = true;
			}
			else
			{
				if (isInactive)
				{
					isInactive = false;

					// These are the same gradient colours the designer sets, so leaving INACTIVE
					// restores the original look.
					this.backPanelGradientPanelCustom.GradientColorEnd = System.Drawing.Color.FromArgb(180, 160, 255);
					this.backPanelGradientPanelCustom.GradientColorStart = System.Drawing.Color.LavenderBlush;
					setForeColorForAllTexts(System.Drawing.Color.Black);
				}
			}
		}

		/// <summary>
		/// Set the ForeColor for all labels
		/// </summary>
		/// <param name="color">Selected color</param>
		private void setForeColorForAllTexts(Color color)
		{
			// Only the title labels, the state label and the grid header are recoloured; the level
			// data labels keep their own colours.
			levelTitleLabel.ForeColor = color;
			statusLabel.ForeColor = color;
			stateDataLabel.ForeColor = color;

			motionDINDataGridView.ColumnHeadersDefaultCellStyle.ForeColor = color;
		}

		/// <summary>
		/// Create rows for availability dataGridView - groups
		/// </summary>
		private void createGroupsRows()
		{
			// One row is added per motion input, and each row's image is filled at once by
			// addToDataGridview.
			foreach (byte dinIoi in this.group.MotionModeDigIOI)
			{
				addToDataGridview(dinIoi);
			}

			// Setting Height
			this.motionDINDataGridView.Height = 21 + this.motionDINDataGridView.Rows.Count * 18;
		}

		/// <summary>
		/// Add to DataGridView
		/// </summary>
		/// <param name="dinIOI"></param>
		private void addToDataGridview(byte dinIOI)
		{
			// Add row to dataGridView
			this.motionDINDataGridView.Rows.Add();
			// Rows.Add appends the new row at the end, so the last index is that row.
			int addedRow = this.motionDINDataGridView.Rows.Count - 1;
			// Fill in data
			this.motionDINDataGridView.Rows[addedRow].Cells[0].Value = settings.getNameForDigIOI(dinIOI, language);
			// Looks the row up again by its name, so the name must be written before this call.
			updateOneGroupInGroupsListDataGridView(dinIOI, settings);
		}

		/// <summary>
		/// Update one rows in the dataGridview - rows groups
		/// </summary>
		/// <param name="dinIOI">Address of the dig_in</param>
		/// <param name="settingsAct">Settings</param>
		private void updateOneGroupInGroupsListDataGridView(byte dinIOI, Settings settingsAct)
		{
			// Rows are matched by the name produced for the current language, so every row whose
			// text equals that name is updated. The name comes from the settings field, while the
			// state data comes from settingsAct.
			for (int i = 0; i < motionDINDataGridView.Rows.Count; i++)
			{
				if ((string)motionDINDataGridView.Rows[i].Cells[0].Value == settings.getNameForDigIOI(dinIOI, language))
				{
					// An inactive group shows every input row gray with a silver dot, whatever the
					// input states are.
					if (group.State == StateGroup.INACTIVE)
					{
						motionDINDataGridView.Rows[i].Cells[0].Style.ForeColor = System.Drawing.Color.Gray;

						motionDINDataGridView.Rows[i].Cells[1].Value = KDR04ProgrammerLib.Properties.Resources.roundSilver;
						((DataGridViewImageCell)motionDINDataGridView.Rows[i].Cells[1]).ImageLayout = DataGridViewImageCellLayout.Zoom;
					}
					else
					{
						// A DigIOIState of 0 gives black text with a green dot when DigIOIData is
						// true and a silver dot when it is false; any other state gives red text,
						// the error tooltip and a red exclamation image.
						if (settingsAct.DigIOIState[dinIOI] == 0)
						{

							motionDINDataGridView.Rows[i].Cells[0].Style.ForeColor = System.Drawing.Color.Black;

							if (settingsAct.DigIOIData[dinIOI])
							{
								motionDINDataGridView.Rows[i].Cells[1].Value = KDR04ProgrammerLib.Properties.Resources.roundGreen;
								((DataGridViewImageCell)motionDINDataGridView.Rows[i].Cells[1]).ImageLayout = DataGridViewImageCellLayout.Zoom;
							}
							else
							{
								motionDINDataGridView.Rows[i].Cells[1].Value = KDR04ProgrammerLib.Properties.Resources.roundSilver;
								((DataGridViewImageCell)motionDINDataGridView.Rows[i].Cells[1]).ImageLayout = DataGridViewImageCellLayout.Zoom;
							}
						}
						else
						{
							motionDINDataGridView.Rows[i].Cells[0].Style.ForeColor = System.Drawing.Color.Red;
							motionDINDataGridView.Rows[i].Cells[0].ToolTipText = Translations.getTextForErrorOfMovementDin(language);

							motionDINDataGridView.Rows[i].Cells[1].Value = KDR04ProgrammerLib.Properties.Resources.roundRedExclamation;
							((DataGridViewImageCell)motionDINDataGridView.Rows[i].Cells[1]).ImageLayout = DataGridViewImageCellLayout.Zoom;

						}
					}
				}
			}
		}

		/// <summary>
		/// Refresh Image of shemde for percLevel
		/// </summary>
		/// <param name="timeFromKDR04"></param>
		private void refreshPercLevelScheduleImagePreview(DateTime timeFromKDR04)
		{
			// The schedule id is read through RRIScheduleID at the group's RRI index; when no
			// schedule matches, nothing happens.
			ScheduleData schedule = regArea.getSchedule(settings.RRIScheduleID[group.PercLevelSchedulesRRI]);

			if (schedule != null)
			{
				// fill nearest schedules events
				if (actTime.Minute != timeFromKDR04.Minute || (percLevelActualScheduleId != schedule.Id))
				{
					// The update runs only when the minute differs from actTime or the schedule id
					// changed. Because actTime is shared with the occupied level refresh,
					// whichever call runs first in a new minute records it.
					actTime = timeFromKDR04;

					percLevelActualScheduleId = schedule.Id;

					int maxYCord = Constants.getNearestYRangeValue(schedule.EventsSch);
				}
			}
		}
		/// <summary>
		/// Refresh Image of shemde for occupied
		/// </summary>
		/// <param name="timeFromKDR04"></param>
		private void refreshOccupiedLevelScheduleImagePreview(DateTime timeFromKDR04)
		{
			// Same lookup and minute check as the perc level refresh, keyed by
			// OccupiedLevelSchedulesRRI and occupiedLevelActualScheduleId.
			ScheduleData schedule = regArea.getSchedule(settings.RRIScheduleID[group.OccupiedLevelSchedulesRRI]);

			if (schedule != null)
			{
				// fill nearest schedules events
				if (actTime.Minute != timeFromKDR04.Minute || (occupiedLevelActualScheduleId != schedule.Id))
				{
					actTime = timeFromKDR04;

					occupiedLevelActualScheduleId = schedule.Id;

					int maxYCord = Constants.getNearestYRangeValue(schedule.EventsSch);
				}
			}
		}

		/// <summary>
		/// Button for show/hide advanced settings
		/// </summary>
		protected override void OnShowAdvancedView(bool show)
		{
			// The flag is set to the opposite of the request so that the toggle in
			// showAdvancedView_Click ends in the requested state. Example: show = true sets the
			// flag to false, and the toggle then opens the panel.
			base.OnShowAdvancedView(show);
			isVisibleGroupsPanel = !show;
			this.showAdvancedView_Click(this, new System.EventArgs());
		}

		private void showAdvancedView_Click(object sender, EventArgs e)
		{
			// Each call flips the panel, so two calls return the card to where it was.
			if (isVisibleGroupsPanel)
			{
				// Hide it
				isVisibleGroupsPanel = false;

				// Collapsing uses the fixed nonAdvancedHeight, 145 px as set in the constructor.
				this.Size = new Size(this.Width, nonAdvancedHeight);
				showHideAdvancedViewRoundButton.Arrow = ArrowType.DOWN;
				toolTip1.SetToolTip(this.showHideAdvancedViewRoundButton, Translations.getTextForShowAdvancedViewRoundButton(language));
			}
			else
			{
				// Show it
				isVisibleGroupsPanel = true;

				// The expanded height grows with the grid: three rows give 225 + 3 * 18 = 279 px.
				advancedHeight = 225 + motionDINDataGridView.Rows.Count * 18;
				this.Size = new Size(this.Width, advancedHeight);
				showHideAdvancedViewRoundButton.Arrow = ArrowType.UP;
				toolTip1.SetToolTip(this.showHideAdvancedViewRoundButton, Translations.getTextForHideAdvancedViewRoundButton(language));
			}

			// Show/Hide advanced features
			advancedPanel.Visible = isVisibleGroupsPanel;

			try
			{
				// Raised after the resize so the owner can lay the cards out again; exceptions
				// from handlers are swallowed here.
				if (this.DimensionChanged != null)
					this.DimensionChanged();
			}
			catch (Exception) { }
		}

		private void motionDINDataGridView_SelectionChanged(object sender, EventArgs e)
		{
			// Deselecting the first selected cell on every selection change keeps the grid from
			// showing a selection.
			if (motionDINDataGridView.SelectedCells.Count > 0)
			{
				motionDINDataGridView.SelectedCells[0].Selected = false;
			}
		}

		/// <summary>
		/// The tooltip text is read at hover time, so it always reflects the last
		/// updateDataForGroup call.
		/// </summary>
		private void percLevelDataLabel_MouseHover(object sender, EventArgs e)
		{
			System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
			toolTip.InitialDelay = 0;
			toolTip.AutoPopDelay = 15000;
			toolTip1.SetToolTip(this.percLevelDataLabel, this.percLevelTooltipText);
		}

		private void occupiedLevelDataLabel_MouseHover(object sender, EventArgs e)
		{
			System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
			toolTip.InitialDelay = 0;
			toolTip.AutoPopDelay = 15000;
			toolTip1.SetToolTip(this.occupiedLevelDataLabel, this.occupiedLevelTooltipText);
		}

		/// <summary>
		/// Open the Schedules selection for Percived level
		/// </summary>
		private void showPercLevelSchedulesSelectionButton_Click(object sender, EventArgs e)
		{
			// Caption passed to the dialog to name the group whose schedules are being edited.
			string owner = Translations.getTextForGroupName(language) + " " + group.Address.ToString() + " (" + group.Name + ")";
			SchedulesSelectionForm schedulesSelectionForm = new SchedulesSelectionForm(language, settings, regArea,
				group.PercLevelSchedulesIds, group.PercLevelSchedulesRRI, SchedulePreviewType.PercLevel, owner);

			// On OK the dialog's Settings replace the field, and regArea and group are looked up
			// again in it before the selected ids are stored, so the ids land in the returned
			// object graph.
			if (schedulesSelectionForm.ShowDialog() == DialogResult.OK)
			{
				settings = schedulesSelectionForm.Settings;
				regArea = settings.getRegulationArea(regArea.Id);
				group = regArea.getGroup(group.Address);

				group.PercLevelSchedulesIds = schedulesSelectionForm.SelectedSchedulesIDs;

				// Update of the actual Image to the Schedule image
				DateTime dateTimeAct = actTime;
				// actTime is moved two minutes back so the minute check in the refresh differs and
				// the preview is rebuilt for the previous time.
				actTime = actTime.AddMinutes(-2);
				refreshPercLevelScheduleImagePreview(dateTimeAct);

				// Listeners get the replaced settings object, not the one passed to the
				// constructor.
				if (this.PercLevelSchedulesChanged != null)
					this.PercLevelSchedulesChanged(settings, regArea.Id);
			}

			// Called whether the dialog was confirmed or cancelled.
			this.Unfocus();
		}
		/// <summary>
		/// Open the Schedules selection for Occupied level
		/// </summary>
		private void showOccupiedLevelSchedulesSelectionButton_Click(object sender, EventArgs e)
		{
			string owner = Translations.getTextForGroupName(language) + " " + group.Address.ToString() + " (" + group.Name + ")";
			// Takes the same path as the perc level handler but uses the occupied level ids and
			// RRI.
			SchedulesSelectionForm schedulesSelectionForm = new SchedulesSelectionForm(language, settings, regArea,
				group.OccupiedLevelSchedulesIds, group.OccupiedLevelSchedulesRRI, SchedulePreviewType.PercLevel, owner);

			if (schedulesSelectionForm.ShowDialog() == DialogResult.OK)
			{
				settings = schedulesSelectionForm.Settings;
				regArea = settings.getRegulationArea(regArea.Id);
				group = regArea.getGroup(group.Address);

				group.OccupiedLevelSchedulesIds = schedulesSelectionForm.SelectedSchedulesIDs;

				// Update of the actual Image to the Schedule image
				DateTime dateTimeAct = actTime;
				actTime = actTime.AddMinutes(-2);
				refreshOccupiedLevelScheduleImagePreview(dateTimeAct);

				// Listeners are notified through PercLevelSchedulesChanged, the same event the
				// perc level handler raises.
				if (this.PercLevelSchedulesChanged != null)
					this.PercLevelSchedulesChanged(settings, regArea.Id);
			}

			this.Unfocus();
		}

		/// <summary>
		/// Shows actLevelTooltipText through a fresh ToolTip; updateDataForGroup resets that text
		/// to empty on every update.
		/// </summary>
		private void actualLevelDataLabel_MouseHover(object sender, EventArgs e)
		{
			ToolTip toolTip = new ToolTip();
			toolTip.InitialDelay = 0;
			toolTip.AutoPopDelay = 15000;
			// The delays set on this ToolTip apply to this hover only.
			toolTip.SetToolTip(this.actualLevelDataLabel, this.actLevelTooltipText);
		}

		private void editPercLevelConstValueButtonImage_Click(object sender, EventArgs e)
		{
			// The dimming section supplies the light source's hardware minimum and standby flag
			// that the form is given along with the upper bound of 100.
			DimmingSection dimSection = regArea.getDimmingSectionByGroup(group.Address);

			// The constant is cast to byte; this button is made visible only when the constant is
			// zero or more, which the cast keeps unchanged.
			EditConstantValueForm ecvf = new EditConstantValueForm(
				language,
				group.UseDimSecMotionSettings,
				(byte)group.PercLevelConstantValue,
				100,
				dimSection.LightSource.HwMin,
				dimSection.LightSource.StandByEnabled,
				true,
				this.backPanelGradientPanelCustom.GradientColorStart,
				this.backPanelGradientPanelCustom.GradientColorEnd,
				nameLabel.BackColor,
				nameLabel.ForeColor,
				typeNameLabel.Text,
				nameLabel.Text
			);
			if (ecvf.ShowDialog() == DialogResult.OK)
			{
				// The new value always goes to the group. It is copied to the dimming section only
				// when the group uses the section's motion settings, and the event's third
				// argument passes that same flag.
				this.group.PercLevelConstantValue = (sbyte)ecvf.ConstantValue;
				if (group.UseDimSecMotionSettings)
					dimSection.PercLevelConstantValue = (sbyte)ecvf.ConstantValue;

				if (this.GroupParametersChanged != null)
					this.GroupParametersChanged(regArea.Id, group, group.UseDimSecMotionSettings);
			}

			this.Unfocus();
		}

		private void editOccupiedLevelConstValueButtonImage_Click(object sender, EventArgs e)
		{
			DimmingSection dimSection = regArea.getDimmingSectionByGroup(group.Address);

			EditConstantValueForm ecvf = new EditConstantValueForm(
				language,
				group.UseDimSecMotionSettings,
				(byte)group.OccupiedLevelConstantValue,
				100,
				dimSection.LightSource.HwMin,
				dimSection.LightSource.StandByEnabled,
				true,
				this.backPanelGradientPanelCustom.GradientColorStart,
				this.backPanelGradientPanelCustom.GradientColorEnd,
				nameLabel.BackColor,
				nameLabel.ForeColor,
				typeNameLabel.Text,
				nameLabel.Text
			);
			if (ecvf.ShowDialog() == DialogResult.OK)
			{
				// Same write-back as the perc level: to the group always, and to the dimming
				// section only when UseDimSecMotionSettings is set.
				this.group.OccupiedLevelConstantValue = (sbyte)ecvf.ConstantValue;
				if (group.UseDimSecMotionSettings)
					dimSection.OccupiedLevelConstantValue = (sbyte)ecvf.ConstantValue;

				if (this.GroupParametersChanged != null)
					this.GroupParametersChanged(regArea.Id, group, group.UseDimSecMotionSettings);
			}

			this.Unfocus();
		}

		private void showCompensationSchedulesSelectionButton_Click(object sender, EventArgs e)
		{
			// On OK this follows the same pattern as the level schedule handlers, replacing
			// settings, regArea and group before storing the compensation ids.
			string owner = Translations.getTextForDimmingSectionName(language) + " " + group.Address.ToString() + " (" + group.Name + ")";
			SchedulesSelectionForm schedulesSelectionForm = new SchedulesSelectionForm(language, settings, regArea,
				group.CompensationsId, group.CompensationSchedulesRRI, SchedulePreviewType.Compensations, owner);

			if (schedulesSelectionForm.ShowDialog() == DialogResult.OK)
			{
				settings = schedulesSelectionForm.Settings;
				regArea = settings.getRegulationArea(regArea.Id);
				group = regArea.getGroup(group.Address);

				group.CompensationsId = schedulesSelectionForm.SelectedSchedulesIDs;

				if (this.CompensationSchedulesChanged != null)
					this.CompensationSchedulesChanged(settings, regArea.Id);
			}
		}

		private void showCompensationTwoStateSelectionButton_Click(object sender, EventArgs e)
		{
			// The two-state compensation is looked up by the first compensation id, and the form
			// edits that schedule.
			ScheduleData schedule = regArea.getTwoStateCompensation(group.CompensationsId[0]);

			CompensationForm compensationForm = new CompensationForm(language, schedule, false);
			if (compensationForm.ShowDialog() == DialogResult.OK)
			{
				// The edited schedule is written back to the regulation area before listeners are
				// told.
				regArea.setTwoStateCompensation(compensationForm.TscSchedule.ScheduleData);

				if (this.CompensationTwoStateChanged != null)
					this.CompensationTwoStateChanged(settings, regArea.Id);
			}
		}

		private void showHideDataGridViewbuttonImage_Click(object sender, EventArgs e)
		{
			// Only moves focus away from the card.
			this.Unfocus();
		}

		private void settingButtonCustom_Click(object sender, EventArgs e)
		{
			// The manual level is enabled only when a manual-set digital input is configured;
			// otherwise the form is given level 100 and the flag false. The motion detector flag
			// is false and both times are the local clock.
			DimmingSection dimSection = regArea.getDimmingSectionByGroup(group.Address);
			// atributes for manual set level
			bool manualLevelForLightSourceEnable = false;
			byte levelForLightSource = 100;
			if (group.DigInIOIForManualSetLevel > 0)
			{
				manualLevelForLightSourceEnable = true;
				levelForLightSource = group.LevelDigInForManualSet;
			}
			// atributes for motion detector
			bool motionDetectorEnableByThisGroup = false;
			DateTime actTimeKDR04 = DateTime.Now;
			DateTime selectedTimeForLightSource = DateTime.Now;
				
			MUCSettingsForm mucSettingsForm = new MUCSettingsForm(
				language, 
				manualLevelForLightSourceEnable, 
				levelForLightSource, 
				dimSection.LightSource, 
				motionDetectorEnableByThisGroup, 
				actTimeKDR04, 
				selectedTimeForLightSource, 
				true,
				this.backPanelGradientPanelCustom.GradientColorStart,
				this.backPanelGradientPanelCustom.GradientColorEnd,
				nameLabel.BackColor,
				nameLabel.ForeColor,
				typeNameLabel.Text,
				nameLabel.Text
			);
			// On OK only the manual level is written back, and only when it was enabled; the
			// event's third argument is always false here.
			if (mucSettingsForm.ShowDialog() == DialogResult.OK)
			{
				// save manual Level for light source if exist
				if (manualLevelForLightSourceEnable)
					group.LevelDigInForManualSet = mucSettingsForm.ManualLevel;


				if (this.GroupParametersChanged != null)
					this.GroupParametersChanged(regArea.Id, group, false);
			}

			this.Unfocus();
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container, which owns toolTip1, before the base class disposes
			// the controls.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
