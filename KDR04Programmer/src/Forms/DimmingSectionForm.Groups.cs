/*
 * Validates the dimming section editor and keeps its group lists in step with the edited settings.
 * isPossibleToEnableSaveButton checks every relevant control, paints each missing or invalid entry
 * red and returns whether saving may be enabled; several handlers here write its result to
 * saveChangesButtonCustom.Enabled after changing state. Adding or editing a group opens a modal
 * GroupForm, and on OK the form takes the returned settings object and looks up regArea and dimSec
 * in it again by id before changing the group list. The grids are rebuilt from dimSec.Groups, and
 * the add buttons are disabled once the section or regulation area group limit is reached. The
 * selected light source sets the lower bounds of several numeric inputs and the group ranges.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using KDR04ProgrammerLib;
using PresentationControls;

namespace KDR04Programmer.Forms
{
    public partial class DimmingSectionForm : Form
    {
        /// <summary>
        /// Returns true only when every check passes. A failed check paints its marker red and
        /// clears result, but the method keeps going, so one call highlights all invalid fields at
        /// once. Besides colours, it also writes dimSec.IsGlobalMotionSettingsActivated in the
        /// percentage level branch. Any exception thrown during the checks makes it return false.
        /// </summary>
        private bool isPossibleToEnableSaveButton()
        {
            try
            {
                // Stays true when none of the checks below runs. That is the case while
                // blockedAnInComboboxesEvent is set: no field is recoloured and the result is
                // true.
                Boolean result = true;

                if (blockedAnInComboboxesEvent == false) //inicializace hodnot v comboboxech ještě aktuálně neproběhla
                {
                    //Switchin Off By DIN input
                    if (switchOffByDigInCheckBox.Checked && digInForSwitchingOffComboBoxCustom.SelectedIndex < 1)
                    {
                        // For digital input combo boxes an index below 1 counts as unset, so entry
                        // 0 fails just like no selection (-1).
                        digInForSwitchingOffComboBoxCustomPanel.BackColor = Color.Red;
                        result = false;
                    }
                    else
                        digInForSwitchingOffComboBoxCustomPanel.BackColor = Color.Transparent;

                    //Switchin Off By DIN output
                    if (digOutSwitchOffModeRadioButton.Checked && (digOutForSwitchOffComboBoxCustom.SelectedIndex < 1 &&
                        (switchOffByDigInCheckBox.Checked || switchOffByRequestCheckBox.Checked)))
                    {
                        // A digital output is demanded only in output switch-off mode, and only
                        // when at least one switch-off trigger, by digital input or by request, is
                        // enabled. Otherwise the marker is cleared even with no output chosen.
                        digOutForSwitchOffComboBoxCustomPanel.BackColor = Color.Red;
                        result = false;
                    }
                    else
                        digOutForSwitchOffComboBoxCustomPanel.BackColor = Color.Transparent;

                    //DIN for day/night change
                    if (useDayNightChangeByDigInRadioButton.Checked && digInForDayNightChangeComboBox.SelectedIndex < 1)
                    {
                        digInForDayNightChangeComboBoxPanel.BackColor = Color.Red;
                        result = false;
                    }
                    else
                        digInForDayNightChangeComboBoxPanel.BackColor = Color.Transparent;

                    //DIN for two status comp
                    if (isTwoStateDINCompRadioButton.Checked && digInForTwoStateCompCombobox.SelectedIndex < 1)
                    {
                        digInForTwoStateCompComboboxPanel.BackColor = Color.Red;
                        result = false;
                    }
                    else
                        digInForTwoStateCompComboboxPanel.BackColor = Color.Transparent;

                    //Lux request values
                    if (dimSecType == DimmingType.LUX_REQUEST)
                    {
                        // SelectedIndex <= 0 is the same rule as the < 1 checks: index 0 and no
                        // selection both fail.
                        if (anInForRequestComboBoxCustom.SelectedIndex <= 0)
                        {
                            anInForRequestComboBoxCustomPanel.BackColor = Color.Red;
                            result = false;
                        }
                        else
                        {
                            anInForRequestComboBoxCustomPanel.BackColor = Color.Transparent;
                            // When the request input is the server input entry, a server input
                            // index must also be chosen. Here index 0 is valid and only -1 fails,
                            // unlike the source combo boxes.
                            if (anInForRequestComboBoxCustom.SelectedItem.Equals(Constants.serverInputComboboxName)
                                && serverInputIndexComboBoxCustom.SelectedIndex < 0)
                            {
                                serverInputIndexComboBoxCustomPanel.BackColor = Color.Red;
                                result = false;
                            }
                            else
                                serverInputIndexComboBoxCustomPanel.BackColor = Color.Transparent;
                        }

                        // The actual value input is checked against dimSec.Type, not dimSecType.
                        // When dimSec.Type is not LUX_REQUEST, the marker is cleared without
                        // checking.
                        if (dimSec.Type == DimmingType.LUX_REQUEST)
                        {
                            if (anInForActValueComboBoxCustom.SelectedIndex <= 0)
                            {
                                anInForActValueComboBoxCustomPanel.BackColor = Color.Red;
                                result = false;
                            }
                            else
                                anInForActValueComboBoxCustomPanel.BackColor = Color.Transparent;
                        }
                        else
                            anInForActValueComboBoxCustomPanel.BackColor = Color.Transparent;

                        //Two State Compensation for allgroups
                        if (isChangedTwoStateCompensationForAllGroups)
                        {
                            // While isChangedTwoStateCompensationForAllGroups is set, saving is
                            // blocked and the apply button text turns red.
                            applyTSCChangesButtonCustom.ForeColor = Color.Red;
                            result = false;
                        }
                        else
                            applyTSCChangesButtonCustom.ForeColor = Color.Black; 

                    }
                    //Motion detection Values
                    else if (dimSec.Type == DimmingType.PERC_LEVEL)
                    {
                        //Mixed dimming mode
                        if (isMixedDimmingModeActivatedCheckBox.Checked && !isSelectedAtLeastOneDimmingSectionForMixedMode())
                        {
                            // Mixed mode needs at least one dimming section ticked in the check
                            // box list, as tested by
                            // isSelectedAtLeastOneDimmingSectionForMixedMode.
                            dimmingSectionsCheckBoxComboBoxCustom.BorderColor = Color.Red;
                            result = false;
                        }
                        else
                            dimmingSectionsCheckBoxComboBoxCustom.BorderColor = Color.Transparent;


                        // A digital input is required only when mixed mode is on and switched by
                        // digital input; mixed mode alone does not require one.
                        if (isMixedDimmingModeActivatedCheckBox.Checked && mixedDimmingModeByDINRadioButton.Checked && digInForMixedModeComboBox.SelectedIndex < 1)
                        {
                            digInForMixedModeComboBoxPanel.BackColor = Color.Red;
                            result = false;
                        }
                        else
                            digInForMixedModeComboBoxPanel.BackColor = Color.Transparent;

                        //Blocking motion
                        if (isBlockingMotionActivatedCheckBox.Checked && blockedMotionByDINRadioButton.Checked && digInForBlockingMotionComboBox.SelectedIndex < 1)
                        {
                            // Same rule for blocking motion: a digital input is needed only when
                            // blocking is active and switched by digital input.
                            digInForBlockingMotionComboBoxPanel.BackColor = Color.Red;
                            result = false;
                        }
                        else
                            digInForBlockingMotionComboBoxPanel.BackColor = Color.Transparent;


                        // Starts true and is cleared by any failed source or server input index
                        // check below. Only if it stays true while global motion settings are
                        // checked does dimSec.IsGlobalMotionSettingsActivated become true, so
                        // validation also updates the model.
                        Boolean isDisabledPercLevelValuesTLAlarm = true;
                        if (isGlobalMotionSettingsActivatedCheckBox.Checked && percLevelSourceComboBoxCustom.SelectedIndex < 1)
                        {
                            percLevelSourceComboBoxCustomPanel.BackColor = Color.Red;
                            result = false; 
                            isDisabledPercLevelValuesTLAlarm = false;
                        }
                        else
                        {
                            // This branch also runs when global motion settings are off. The panel
                            // turns gray, and the server input index is still checked whenever the
                            // server input entry is selected, so result can be cleared even then.
                            percLevelSourceComboBoxCustomPanel.BackColor = Color.Gray;
                            if (percLevelSourceComboBoxCustom.SelectedItem.Equals(Constants.serverInputComboboxName)
                                && percLevelServerInputIndexComboBoxCustom.SelectedIndex < 0)
                            {
                                percLevelServerInputIndexComboBoxCustomPanel.BackColor = Color.Red;
                                result = false;
                                isDisabledPercLevelValuesTLAlarm = false;
                            }
                            else
                                percLevelServerInputIndexComboBoxCustomPanel.BackColor = Color.Transparent;
                        }

                        // Same pattern as the percentage level source, applied to the occupied
                        // level source and its server input index.
                        if (isGlobalMotionSettingsActivatedCheckBox.Checked && occupiedLevelSourceComboBoxCustom.SelectedIndex < 1)
                        {
                            occupiedLevelSourceComboBoxCustomPanel.BackColor = Color.Red;
                            result = false;
                            isDisabledPercLevelValuesTLAlarm = false;
                        }
                        else
                        {
                            occupiedLevelSourceComboBoxCustomPanel.BackColor = Color.Gray;
                            if (occupiedLevelSourceComboBoxCustom.SelectedItem.Equals(Constants.serverInputComboboxName)
                                && occupiedLevelServerInputIndexComboBoxCustom.SelectedIndex < 0)
                            {
                                occupiedLevelServerInputIndexComboBoxCustomPanel.BackColor = Color.Red;
                                result = false;
                                isDisabledPercLevelValuesTLAlarm = false;
                            }
                            else
                                occupiedLevelServerInputIndexComboBoxCustomPanel.BackColor = Color.Transparent;
                        }

                        // Example: global settings checked, percentage source valid, occupied
                        // server input index -1. The flag is cleared at the occupied check, so the
                        // section is stored with global motion settings off.
                        if (isGlobalMotionSettingsActivatedCheckBox.Checked && isDisabledPercLevelValuesTLAlarm == true)
                            dimSec.IsGlobalMotionSettingsActivated = true;
                        else
                            dimSec.IsGlobalMotionSettingsActivated = false;
                    }

                    //Standby zdroj světla
                    if (lightSourceTypeComboBoxCustom.SelectedIndex < 0)
                    {
                        // Any selection is enough for the light source; index 0 is valid here,
                        // unlike the digital input lists.
                        lightSourceTypeComboBoxCustomPanel.BackColor = Color.Red;
                        result = false;
                    }
                    else
                        lightSourceTypeComboBoxCustomPanel.BackColor = Color.Transparent;

                    //Existence skupiny v seznamu
                    if (dimSec.Groups.Count == 0)
                    {
                        // A section without any group cannot be saved; both add buttons, lux
                        // request and percentage level, turn red.
                        addNewGroupsLuxReqButtonCustom.ForeColor = Color.Red;
                        addNewGroupsPercLevelButtonCustom.ForeColor = Color.Red;
                        result = false;
                    }
                    else
                    {
                        addNewGroupsLuxReqButtonCustom.ForeColor = Color.Black;
                        addNewGroupsPercLevelButtonCustom.ForeColor = Color.Black;
                    }

                    //Skupiny panterů
                    if (!isSelectedAtLeastOneGroupOfPanters())
                    {
                        // At least one group of panters after entry 0 must be ticked.
                        groupsOfpantersCheckBoxComboBoxCustom.BorderColor = Color.Red;
                        result = false;
                    }
                    else
                        groupsOfpantersCheckBoxComboBoxCustom.BorderColor = Color.Gray;

                    //Pojmenování sekce
                    if (nameTextBox.Text.Length == 0)
                    {
                        // The name must be non-empty and contain at least one letter or digit. For
                        // example "  --" fails and "A-1" passes; whitespace-only names fail the
                        // second test.
                        result = false;
                        nameTextBoxPanel.BackColor = Color.Red;
                    }
                    else if (!nameTextBox.Text.Any(Char.IsLetterOrDigit))
                    {
                        result = false;
                        nameTextBoxPanel.BackColor = Color.Red;
                    }
                    else
                        nameTextBoxPanel.BackColor = SystemColors.Window;
                }
                return result;
            }
            catch (Exception)
            { return false; }
        }

        /// <summary>
        /// Scans the check box items from index 1, so item 0 is never counted. Returns true at the
        /// first checked item, and false for lists with one item or none.
        /// </summary>
        private bool isSelectedAtLeastOneGroupOfPanters()
        {
            for (int i = 1; i < groupsOfpantersCheckBoxComboBoxCustom.CheckBoxItems.Count; i++)
            {
                if (((CheckBox)groupsOfpantersCheckBoxComboBoxCustom.CheckBoxItems[i]).Checked == true)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same scan as isSelectedAtLeastOneGroupOfPanters, applied to the dimming section list
        /// used by mixed mode.
        /// </summary>
        private bool isSelectedAtLeastOneDimmingSectionForMixedMode()
        {
            for (int i = 1; i < dimmingSectionsCheckBoxComboBoxCustom.CheckBoxItems.Count; i++)
            {
                if (((CheckBox)dimmingSectionsCheckBoxComboBoxCustom.CheckBoxItems[i]).Checked == true)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Applies a newly picked light source, or rejects it and restores the previous choice
        /// stored in lightSourceSelectedIndex. A negative index does nothing.
        /// </summary>
        private void lightSourceTypeComboBoxCustom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lightSourceTypeComboBoxCustom.SelectedIndex >= 0)
            {
                // The combo box index is used directly as the index into
                // settingsCloned.LightSources, so both must stay in the same order.
                LightSource lightSource = settingsCloned.LightSources[lightSourceTypeComboBoxCustom.SelectedIndex];

                // Rejects a source without standby while standby is still needed. That means
                // standby switch-off mode with a switch-off trigger, or physical-quantity
                // switch-off in the regulation area with a request RRI or digital input assigned,
                // or groups using standby as a constant value.
                if (lightSource.StandByEnabled == false && 
                    (((standbySwitchOffModeRadioButton.Checked && (switchOffByRequestCheckBox.Checked || switchOffByDigInCheckBox.Checked))
                                || (regArea.SwitchOffType == SwitchOffType.PHYSICAL_QUANTITY && (regArea.SwitchOffLuxRequestRRI > 0 || regArea.DigInIOIForSwitchOff > 0)))
                    || dimSec.isUsedStandbyInGroupsAsConstantValue()))
                {
                    MessageBox.Show(Translations.getTextForCannotSetSelectedLightSource(language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Assigning SelectedIndex raises this handler again for the restored entry
                    // when the index actually changes, which applies that source once more.
                    lightSourceTypeComboBoxCustom.SelectedIndex = lightSourceSelectedIndex;
                }
                else
                {
                    // Falls back to 1 when reading HwMin throws.
                    byte hwMin = 1;
                    try
                    {
                        hwMin = lightSource.HwMin;
                    }
                    catch { }

                    // Only sources with standby enable the standby switch-off mode and turn on
                    // UseZeroValue for both constant value inputs. Otherwise digital output mode
                    // is checked, standby mode is disabled and UseZeroValue is turned off.
                    if (lightSource.StandByEnabled == true)
                    {
                        standbySwitchOffModeRadioButton.Enabled = true;
                        percLevelConstantValueNumericUpDown.UseZeroValue = true;
                        occupiedLevelConstantValueNumericUpDown.UseZeroValue = true;
                    }
                    else
                    {
                        digOutSwitchOffModeRadioButton.Checked = true;
                        standbySwitchOffModeRadioButton.Enabled = false;
                        percLevelConstantValueNumericUpDown.UseZeroValue = false;
                        occupiedLevelConstantValueNumericUpDown.UseZeroValue = false;
                    }

                    // hwMin becomes the lower bound of the day and night minimum inputs, the
                    // manual set level input and the inner minimum of both constant value inputs.
                    // With HwMin 10, NumericUpDown raises a current day minimum of 5 to 10.
                    minDayDimmingValueNumericUpDown.Minimum = hwMin;
                    minNightDimmingValueNumericUpDown.Minimum = hwMin;
                    percLevelConstantValueNumericUpDown.InnerMin = hwMin;
                    occupiedLevelConstantValueNumericUpDown.InnerMin = hwMin;

                    levelDigInForManualSetNumericUpDown.Minimum = hwMin;

                    // Group ranges follow the new source before validation runs.
                    // lightSourceSelectedIndex is updated only after the source is accepted, so a
                    // later rejection restores this entry.
                    dimSec.setLightSourceRangeForGroups(lightSource);

                    saveChangesButtonCustom.Enabled = this.isPossibleToEnableSaveButton();

                    lightSourceSelectedIndex = lightSourceTypeComboBoxCustom.SelectedIndex;

                    // Both lists are rebuilt because their minimum column shows getLightSourceMin
                    // for groups using the hardware minimum.
                    this.refreshGroupsLuxReqList();
                    this.refreshGroupsPercLevelList();
                }
            }

        }

        /// <summary>
        /// Ignored while blockedAddressValueChangeEvent is set. Otherwise setAddressNumericUpDown
        /// is given the used section ids, and the resulting value is stored as the section id,
        /// narrowed to byte.
        /// </summary>
        private void addressNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (blockedAddressValueChangeEvent == false)
            {
                setAddressNumericUpDown(addressNumericUpDown, usedDimSectionsIDs);
                dimSec.Id = (byte)addressNumericUpDown.Value;
            }
        }

        //((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((
        #region Create/edit LuxRequest group
        private void addNewGroupsLuxReqButtonCustom_Click(object sender, EventArgs e)
        {
            // Any exception from building or showing the group dialog, or from handling its
            // result, is swallowed without a message.
            try
            {
                // lightSource stays null when no light source is selected and is passed to
                // GroupForm as null.
                LightSource lightSource = null;
                if (lightSourceTypeComboBoxCustom.SelectedIndex >= 0)
                    lightSource = settingsCloned.LightSources[lightSourceTypeComboBoxCustom.SelectedIndex];

                // A preset two-state compensation schedule is built only when the all-groups
                // option is ticked. The digital input variant carries digInNameForTwoStateComp and
                // dimSec.DigInIOIForTwoStateComp; the other gets an empty name and 0. Both take
                // the regulation area's first free compensation index.
                ScheduleData twoStateComp = null;
                if (useTwoStateCompForAllGroupsCheckBox.Checked)
                {
                    if (isTwoStateDINCompRadioButton.Checked)
                        twoStateComp = new ScheduleData(ScheduleType.SWITCH, -100, 100, true, regArea.getFirstFreeIndexForTwoStateCompensation(), digInNameForTwoStateComp, dimSec.DigInIOIForTwoStateComp);
                    else
                        twoStateComp = new ScheduleData(ScheduleType.SWITCH, -100, 100, false, regArea.getFirstFreeIndexForTwoStateCompensation(), "", 0);
                }

                // Compared with the edit call, this passes null as the group, true where edit
                // passes false, and the preset twoStateComp. The percentage level add call passes
                // false as the second argument and dimSec as the last.
                GroupForm groupForm = new GroupForm(language, true, settingsCloned, regArea, lightSource, null, true, useTwoStateCompForAllGroupsCheckBox.Checked, twoStateComp, getDimSecMin(), null);

                if (groupForm.ShowDialog() == DialogResult.OK)
                {
                    // The dialog returns a settings object. regArea and dimSec are looked up again
                    // by id in it, so later changes go into the object the form now holds rather
                    // than the one passed in.
                    settingsCloned = groupForm.Settings;
                    regArea = settingsCloned.getRegulationArea(regArea.Id);
                    dimSec = regArea.getDimmingSection(dimSec.Id);

                    if (groupForm.Group != null)
                    {
                        // The new group is marked used and added, and the list is kept sorted by
                        // ascending Address; adding address 3 to 1, 5 gives 1, 3, 5.
                        groupForm.Group.IsUsed = true;
                        dimSec.Groups.Add(groupForm.Group);
                        dimSec.Groups.Sort(delegate(Group g1, Group g2)
                        {
                            return g1.Address.CompareTo(g2.Address);
                        });

                        this.refreshGroupsLuxReqList();
                    }

                    // The save button is re-evaluated after any OK, even when no group came back,
                    // since the settings object was replaced.
                    saveChangesButtonCustom.Enabled = this.isPossibleToEnableSaveButton();
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Rebuilds the lux request grid from dimSec.Groups and keeps its scroll position. Called
        /// after add, edit or remove, and after a light source is accepted.
        /// </summary>
        private void refreshGroupsLuxReqList()
        {
            // This is the first visible row, not the selected row; it is re-applied after the
            // rebuild.
            int selectedGroupIndex = groupsLuxReqDataGridView.FirstDisplayedScrollingRowIndex;

            groupsLuxReqDataGridView.Rows.Clear();
            foreach (Group group in dimSec.Groups)
            {
                // The filter looks only at PercLevelRRI, so a group with RRI 0 and a constant
                // level of 0 or more is listed here and also in a percentage level grid.
                if (group.PercLevelRRI == 0) //only group for manual dimming (lux requset)
                    addGroupLuxReqToDataGridview(group);
            }

            // The count shown covers all groups in the section, not only lux request rows. Adding
            // is allowed only below both the section limit and the regulation area limit; when
            // both are reached, the section message is shown.
            if (dimSec.Groups.Count < Constants.MAX_COUNT_GROUPS_IN_DIM_SECTION && regArea.Groups.Count < Constants.MAX_COUNT_GROUPS_IN_DIM_AREA)
            {
                addNewGroupsLuxReqButtonCustom.Enabled = true;
                groupsLuxReqCountLabel.Text = Translations.getTextForGroupsCountInSection(language, dimSec.Groups.Count);
                groupsLuxReqCountLabel.ForeColor = Color.Black;
            }
            else
            {
                addNewGroupsLuxReqButtonCustom.Enabled = false;
                if (DimSec.Groups.Count >= Constants.MAX_COUNT_GROUPS_IN_DIM_SECTION)
                {
                    groupsLuxReqCountLabel.Text = Translations.getTextForReachedMaximumCountOfGroupsInSection(language, dimSec.Groups.Count);
                    groupsLuxReqCountLabel.ForeColor = Color.Red;
                }
                else if (regArea.Groups.Count >= Constants.MAX_COUNT_GROUPS_IN_DIM_AREA)
                {
                    groupsLuxReqCountLabel.Text = Translations.getTextForReachedMaximumCountOfGroupsInRegArea(language);
                    groupsLuxReqCountLabel.ForeColor = Color.Red;
                }
            }

            try
            {
                // Re-applying the position is wrapped in try because the grid may now have fewer
                // rows. If it was scrolled to row 7 before a removal that leaves 5 rows, the
                // assignment throws and is ignored.
                if (selectedGroupIndex >= 0)
                    groupsLuxReqDataGridView.FirstDisplayedScrollingRowIndex = selectedGroupIndex;
            }
            catch { }
        }

        //přidá skupinu do datagridview
        private void addGroupLuxReqToDataGridview(Group group)
        {
            // Appends one row: address, name, compensation name, minimum, edit icon and remove
            // icon in columns 0 to 5. The click handler unboxes column 0 as byte, so it must hold
            // the Address value itself.
            groupsLuxReqDataGridView.Rows.Add();
            int lastRowIndex = groupsLuxReqDataGridView.Rows.Count - 1;

            groupsLuxReqDataGridView.Rows[lastRowIndex].Cells[0].Value = group.Address;
            groupsLuxReqDataGridView.Rows[lastRowIndex].Cells[1].Value = group.Name;
            groupsLuxReqDataGridView.Rows[lastRowIndex].Cells[2].Value = group.getNameOfCompensation(regArea, language);

            // UseHwMin decides whether the minimum column shows the light source minimum or the
            // section minimum.
            if (group.UseHwMin)
                groupsLuxReqDataGridView.Rows[lastRowIndex].Cells[3].Value = getLightSourceMin();
            else
                groupsLuxReqDataGridView.Rows[lastRowIndex].Cells[3].Value = getDimSecMin();

            groupsLuxReqDataGridView.Rows[lastRowIndex].Cells[4].Value = Properties.Resources.edit;
            ((DataGridViewImageCell)groupsLuxReqDataGridView.Rows[lastRowIndex].Cells[4]).ImageLayout = DataGridViewImageCellLayout.Zoom;

            groupsLuxReqDataGridView.Rows[lastRowIndex].Cells[5].Value = Properties.Resources.remove;
            ((DataGridViewImageCell)groupsLuxReqDataGridView.Rows[lastRowIndex].Cells[5]).ImageLayout = DataGridViewImageCellLayout.Zoom;
        }

        /// <summary>
        /// Handles clicks on the edit icon (column 4) and the remove icon (column 5). Header clicks
        /// with row -1 and non-image columns are ignored.
        /// </summary>
        private void groupsLuxReqDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (dgv.Columns[e.ColumnIndex] is DataGridViewImageColumn)
            {
                if (e.RowIndex >= 0)
                {
                    if (e.ColumnIndex == 4) //Edit
                    {
                        // Set while a dialog is open, so the hover handlers leave the icons alone
                        // until it is cleared below.
                        isDisabledCellImageChange = true;

                        // Rows are mapped to groups through the address in column 0, not by row
                        // position.
                        Group selectedGroup = this.getGroupFromDimSecGroups((byte)groupsLuxReqDataGridView.Rows[e.RowIndex].Cells[0].Value);
                        if (selectedGroup != null)
                        {
                            LightSource lightSource = null;
                            if (lightSourceTypeComboBoxCustom.SelectedIndex >= 0)
                                lightSource = settingsCloned.LightSources[lightSourceTypeComboBoxCustom.SelectedIndex];

                            // Opened with the existing group and no preset compensation. On OK the
                            // settings are looked up again as when adding, then actualizeGroup
                            // stores the returned group before the grid is rebuilt.
                            GroupForm groupForm = new GroupForm(language, true, settingsCloned, regArea, lightSource, selectedGroup, false, useTwoStateCompForAllGroupsCheckBox.Checked, null, getDimSecMin(), null);
                            if (groupForm.ShowDialog() == DialogResult.OK)
                            {
                                settingsCloned = groupForm.Settings;
                                regArea = settingsCloned.getRegulationArea(regArea.Id);
                                dimSec = regArea.getDimmingSection(dimSec.Id);
                                actualizeGroup(groupForm.Group);
                                this.refreshGroupsLuxReqList();
                            }
                        }
                        isDisabledCellImageChange = false;

                        // After the flag is cleared, the leave handler is called directly to
                        // restore the normal icon. The row check skips this when the rebuild left
                        // fewer rows, as when the last row was removed.
                        if (e.RowIndex < groupsLuxReqDataGridView.Rows.Count)
                            groupsLuxReqDataGridView_CellMouseLeave(sender, e);
                    }
                    else if (e.ColumnIndex == 5) //Remove
                    {
                        isDisabledCellImageChange = true;

                        DialogResult dialogResult = MessageBox.Show(Translations.getTextForAreYouSureRemoveGroup(language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dialogResult == DialogResult.Yes)
                        {
                            Group selectedGroup = this.getGroupFromDimSecGroups((byte)groupsLuxReqDataGridView.Rows[e.RowIndex].Cells[0].Value);
                            if (selectedGroup != null)
                            {
                                // Resets the group's compensation schedules against settingsCloned
                                // and regArea before the group is removed by its address.
                                selectedGroup.resetCompensationSchedulesBeforRemoving(settingsCloned, regArea);
                            }

                            this.removeGroup((byte)groupsLuxReqDataGridView.Rows[e.RowIndex].Cells[0].Value);
                            this.refreshGroupsLuxReqList();
                            // Unlike the edit path, removal re-runs validation, since removing the
                            // last group makes the section unsaveable.
                            saveChangesButtonCustom.Enabled = this.isPossibleToEnableSaveButton();
                        }
                        isDisabledCellImageChange = false;

                        if (e.RowIndex < groupsLuxReqDataGridView.Rows.Count)
                            groupsLuxReqDataGridView_CellMouseLeave(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Entering an edit or remove cell shows the green or red icon, unless the click handler
        /// has set isDisabledCellImageChange.
        /// </summary>
        private void groupsLuxReqDataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!isDisabledCellImageChange)
            {
                DataGridView dgv = (DataGridView)sender;
                if (dgv.Columns[e.ColumnIndex] is DataGridViewImageColumn)
                {
                    if (e.RowIndex >= 0)
                    {
                        if (e.ColumnIndex == 4) //Edit
                        {
                            groupsLuxReqDataGridView.Rows[e.RowIndex].Cells[4].Value = Properties.Resources.editGreen;
                        }
                        else if (e.ColumnIndex == 5) //Remove
                        {
                            groupsLuxReqDataGridView.Rows[e.RowIndex].Cells[5].Value = Properties.Resources.removeRed;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Restores the plain edit and remove icons. The click handler also calls it directly once
        /// a dialog closes.
        /// </summary>
        private void groupsLuxReqDataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isDisabledCellImageChange)
            {
                DataGridView dgv = (DataGridView)sender;
                if (dgv.Columns[e.ColumnIndex] is DataGridViewImageColumn)
                {
                    if (e.RowIndex >= 0)
                    {
                        if (e.ColumnIndex == 4) //Edit
                        {
                            groupsLuxReqDataGridView.Rows[e.RowIndex].Cells[4].Value = Properties.Resources.edit;
                        }
                        else if (e.ColumnIndex == 5) //Remove
                        {
                            groupsLuxReqDataGridView.Rows[e.RowIndex].Cells[5].Value = Properties.Resources.remove;
                        }
                    }
                }
            }
        }
        #endregion


        //((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((
        #region Create/edit PercLevel group
        private void addNewGroupsPercLevelButtonCustom_Click(object sender, EventArgs e)
        {
            // Exceptions are swallowed silently, as in the lux request add handler.
            try
            {
                // Runs before the dialog is built and before dimSec may be replaced by the lookup
                // on OK.
                setMotionSettingsForAllGroups();

                LightSource lightSource = null;
                if (lightSourceTypeComboBoxCustom.SelectedIndex >= 0)
                    lightSource = settingsCloned.LightSources[lightSourceTypeComboBoxCustom.SelectedIndex];

                // Differs from the lux request add call in the second argument, in having no
                // two-state compensation preset, and in passing dimSec last.
                GroupForm groupForm = new GroupForm(language, false, settingsCloned, regArea, lightSource, null, true, false, null, getDimSecMin(), dimSec);

                if (groupForm.ShowDialog() == DialogResult.OK)
                {
                    // Same adopt-and-lookup and sorted insert as the lux request path, but it
                    // refreshes the percentage level grids.
                    settingsCloned = groupForm.Settings;
                    regArea = settingsCloned.getRegulationArea(regArea.Id);
                    dimSec = regArea.getDimmingSection(dimSec.Id);

                    if (groupForm.Group != null)
                    {
                        groupForm.Group.IsUsed = true;
                        dimSec.Groups.Add(groupForm.Group);
                        dimSec.Groups.Sort(delegate(Group g1, Group g2)
                        {
                            return g1.Address.CompareTo(g2.Address);
                        });

                        this.refreshGroupsPercLevelList();
                    }

                    saveChangesButtonCustom.Enabled = this.isPossibleToEnableSaveButton();
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Rebuilds the direct dimming and motion detection grids from dimSec.Groups, keeping each
        /// grid's scroll position separately.
        /// </summary>
        private void refreshGroupsPercLevelList()
        {
            int selectedDirectDimmingGroupIndex = groupsDirectDimmingDataGridView.FirstDisplayedScrollingRowIndex;
            int selectedMotionDetectionGroupIndex = groupsMotionDetectionDataGridView.FirstDisplayedScrollingRowIndex;

            groupsDirectDimmingDataGridView.Rows.Clear();
            groupsMotionDetectionDataGridView.Rows.Clear();
            foreach (Group group in dimSec.Groups)
            {
                // A group is listed here if it has a percentage level RRI or a constant level of 0
                // or more. A group with RRI 0 and a negative constant appears in neither grid.
                // IsMotionGroup picks which grid.
                if (group.PercLevelRRI > 0 || group.PercLevelConstantValue >= 0)
                {
                    if (group.IsMotionGroup)
                        addMotionGroupToDataGridview(group);
                    else
                        addGroupPercLevelToDataGridview(group);  
                }
            }

            // Same limit logic and messages as the lux request list; both count labels show the
            // total group count of the section.
            if (DimSec.Groups.Count < Constants.MAX_COUNT_GROUPS_IN_DIM_SECTION && regArea.Groups.Count < Constants.MAX_COUNT_GROUPS_IN_DIM_AREA)
            {
                addNewGroupsPercLevelButtonCustom.Enabled = true;
                groupsPercLevelCountLabel.Text = Translations.getTextForGroupsCountInSection(language, dimSec.Groups.Count);
                groupsPercLevelCountLabel.ForeColor = Color.Black;
            }
            else
            {
                addNewGroupsPercLevelButtonCustom.Enabled = false;
                if (DimSec.Groups.Count >= Constants.MAX_COUNT_GROUPS_IN_DIM_SECTION)
                {
                    groupsPercLevelCountLabel.Text = Translations.getTextForReachedMaximumCountOfGroupsInSection(language, dimSec.Groups.Count);
                    groupsPercLevelCountLabel.ForeColor = Color.Red;
                }
                else if (regArea.Groups.Count >= Constants.MAX_COUNT_GROUPS_IN_DIM_AREA)
                {
                    groupsPercLevelCountLabel.Text = Translations.getTextForReachedMaximumCountOfGroupsInRegArea(language);
                    groupsPercLevelCountLabel.ForeColor = Color.Red;
                }
            }

            // Each grid's position is restored in its own try, so if one grid throws, the other is
            // still restored.
            try
            {
                if (selectedDirectDimmingGroupIndex >= 0)
                    groupsDirectDimmingDataGridView.FirstDisplayedScrollingRowIndex = selectedDirectDimmingGroupIndex;
            }
            catch { }
            try
            {
                if (selectedMotionDetectionGroupIndex >= 0)
                    groupsMotionDetectionDataGridView.FirstDisplayedScrollingRowIndex = selectedMotionDetectionGroupIndex;
            }
            catch { }
        }

        //přidá skupinu do datagridview - pro směrové řízení 
        private void addGroupPercLevelToDataGridview(Group group)
        {
            // Appends one direct dimming row: address, name, level source, minimum, manual level
            // input, then the edit and remove icons in columns 5 and 6.
            groupsDirectDimmingDataGridView.Rows.Add();
            int lastRowIndex = groupsDirectDimmingDataGridView.Rows.Count - 1;

            groupsDirectDimmingDataGridView.Rows[lastRowIndex].Cells[0].Value = group.Address;
            groupsDirectDimmingDataGridView.Rows[lastRowIndex].Cells[1].Value = group.Name;
            // Without an RRI the group's constant level is shown in short form instead of an RRI
            // name.
            if (group.PercLevelRRI > 0) // jas je řízen pomocí směrového řízení
                groupsDirectDimmingDataGridView.Rows[lastRowIndex].Cells[2].Value = settingsCloned.getNameForRRI(group.PercLevelRRI, language);
            else
                groupsDirectDimmingDataGridView.Rows[lastRowIndex].Cells[2].Value = Translations.getTextForConstantValueShortForDataGridView(language, group.PercLevelConstantValue);

            if (group.UseHwMin)
                groupsDirectDimmingDataGridView.Rows[lastRowIndex].Cells[3].Value = getLightSourceMin();
            else
                groupsDirectDimmingDataGridView.Rows[lastRowIndex].Cells[3].Value = getDimSecMin();

            // An input index of 0 means no digital input for manual level setting, and the cell
            // shows "-" with an empty tooltip. Otherwise it shows the short name, with the full
            // name as tooltip.
            if (group.DigInIOIForManualSetLevel > 0)
            {
                groupsDirectDimmingDataGridView.Rows[lastRowIndex].Cells[4].Value = settingsCloned.getShortNameForDigIOI(group.DigInIOIForManualSetLevel, language);
                groupsDirectDimmingDataGridView.Rows[lastRowIndex].Cells[4].ToolTipText = settingsCloned.getNameForDigIOI(group.DigInIOIForManualSetLevel, language);
            }
            else
            {
                groupsDirectDimmingDataGridView.Rows[lastRowIndex].Cells[4].Value = "-";
                groupsDirectDimmingDataGridView.Rows[lastRowIndex].Cells[4].ToolTipText = "";
            }

            groupsDirectDimmingDataGridView.Rows[lastRowIndex].Cells[5].Value = Properties.Resources.edit;
            ((DataGridViewImageCell)groupsDirectDimmingDataGridView.Rows[lastRowIndex].Cells[6]).ImageLayout = DataGridViewImageCellLayout.Zoom;

            groupsDirectDimmingDataGridView.Rows[lastRowIndex].Cells[6].Value = Properties.Resources.remove;
            ((DataGridViewImageCell)groupsDirectDimmingDataGridView.Rows[lastRowIndex].Cells[5]).ImageLayout = DataGridViewImageCellLayout.Zoom;
        }

        #endregion
    }
}
