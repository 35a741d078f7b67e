/*
 * Drives the dimming section dialog's group grids, the group-of-panters selection, the two-state
 * compensation controls and the day/night switching. All of these edit the working objects
 * settingsCloned, regArea and dimSec. Clicks on a grid's image columns open GroupForm or delete a
 * group, found by the address stored in that row. After GroupForm returns OK, regArea and dimSec
 * are looked up again from the returned settings so all three refer to one object graph. The
 * input, checkbox and radio handlers keep control enablement consistent, release a digital input
 * that is deselected through resetDigInputIOIIfPossible, and recompute whether Save may be
 * enabled. Two-state compensation records are rebuilt for all groups only when Apply is confirmed.
 */
using KDR04ProgrammerLib;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace KDR04Programmer.Forms
{
    public partial class DimmingSectionForm : Form
    {
        /// <summary>
        /// Appends one row for a group and fills it from that group: address, name, day and night
        /// level text, manual-level input text, level colouring and the two action icons.
        /// </summary>
        private void addMotionGroupToDataGridview(Group group)
        {
            groupsMotionDetectionDataGridView.Rows.Add();
            int rowIndex = groupsMotionDetectionDataGridView.Rows.Count - 1;

            groupsMotionDetectionDataGridView.Rows[rowIndex].Cells[(int)DGVGroupsLuxReqColumnsEnum.Address].Value = group.Address;
            groupsMotionDetectionDataGridView.Rows[rowIndex].Cells[(int)DGVGroupsLuxReqColumnsEnum.Name].Value = group.Name;

            // A positive RRI means the level follows a named reference, so its translated name is
            // shown. Zero falls back to the group's constant value, rendered as short translated
            // text.
            if (group.PercLevelRRI > 0)
                groupsMotionDetectionDataGridView.Rows[rowIndex].Cells[(int)DGVGroupsLuxReqColumnsEnum.DayLuxLevel].Value = settingsCloned.getNameForRRI(group.PercLevelRRI, language);
            else
                groupsMotionDetectionDataGridView.Rows[rowIndex].Cells[(int)DGVGroupsLuxReqColumnsEnum.DayLuxLevel].Value = Translations.getTextForConstantValueShortForDataGridView(language, (int)group.PercLevelConstantValue); 

            // Same choice for the night column, driven by OccupiedLevelRRI and
            // OccupiedLevelConstantValue.
            if (group.OccupiedLevelRRI > 0)
                groupsMotionDetectionDataGridView.Rows[rowIndex].Cells[(int)DGVGroupsLuxReqColumnsEnum.NightLuxLevel].Value = settingsCloned.getNameForRRI(group.OccupiedLevelRRI, language);
            else
                groupsMotionDetectionDataGridView.Rows[rowIndex].Cells[(int)DGVGroupsLuxReqColumnsEnum.NightLuxLevel].Value = Translations.getTextForConstantValueShortForDataGridView(language, (int)group.OccupiedLevelConstantValue);

            // Groups that use the section's motion settings get dark blue level cells and an
            // explanatory tooltip. The else branch only sets the colour to black and sets no
            // tooltip.
            if (group.UseDimSecMotionSettings)
            {
                groupsMotionDetectionDataGridView.Rows[rowIndex].Cells[(int)DGVGroupsLuxReqColumnsEnum.DayLuxLevel].Style.ForeColor = Color.DarkBlue;
                groupsMotionDetectionDataGridView.Rows[rowIndex].Cells[(int)DGVGroupsLuxReqColumnsEnum.DayLuxLevel].ToolTipText = Translations.getTextForGlobalMotionSettingsGroupBoxCustom(language);
                groupsMotionDetectionDataGridView.Rows[rowIndex].Cells[(int)DGVGroupsLuxReqColumnsEnum.NightLuxLevel].Style.ForeColor = Color.DarkBlue;
                groupsMotionDetectionDataGridView.Rows[rowIndex].Cells[(int)DGVGroupsLuxReqColumnsEnum.NightLuxLevel].ToolTipText = Translations.getTextForGlobalMotionSettingsGroupBoxCustom(language);
            }
            else
            {
                groupsMotionDetectionDataGridView.Rows[rowIndex].Cells[(int)DGVGroupsLuxReqColumnsEnum.DayLuxLevel].Style.ForeColor = Color.Black;
                groupsMotionDetectionDataGridView.Rows[rowIndex].Cells[(int)DGVGroupsLuxReqColumnsEnum.NightLuxLevel].Style.ForeColor = Color.Black;
            }

            // A positive input IOI shows the input's short name, with the full name as tooltip.
            // Zero means no input, shown as a dash with an empty tooltip.
            if (group.DigInIOIForManualSetLevel > 0)
            {
                groupsMotionDetectionDataGridView.Rows[rowIndex].Cells[(int)DGVGroupsLuxReqColumnsEnum.DigInForManualSetLevel].Value = settingsCloned.getShortNameForDigIOI(group.DigInIOIForManualSetLevel, language);
                groupsMotionDetectionDataGridView.Rows[rowIndex].Cells[(int)DGVGroupsLuxReqColumnsEnum.DigInForManualSetLevel].ToolTipText = settingsCloned.getNameForDigIOI(group.DigInIOIForManualSetLevel, language);
            }
            else
            {
                groupsMotionDetectionDataGridView.Rows[rowIndex].Cells[(int)DGVGroupsLuxReqColumnsEnum.DigInForManualSetLevel].Value = "-";
                groupsMotionDetectionDataGridView.Rows[rowIndex].Cells[(int)DGVGroupsLuxReqColumnsEnum.DigInForManualSetLevel].ToolTipText = "";
            }

            // Both icons start in their normal variants, and the hover handlers swap them for
            // highlighted ones. Zoom layout scales each bitmap to the cell while keeping its
            // aspect ratio.
            groupsMotionDetectionDataGridView.Rows[rowIndex].Cells[(int)DGVGroupsLuxReqColumnsEnum.ShowConfigurationForm].Value = KDR04Programmer.Properties.Resources.edit;
            ((DataGridViewImageCell)groupsMotionDetectionDataGridView.Rows[rowIndex].Cells[(int)DGVGroupsLuxReqColumnsEnum.DeleteTheGroup]).ImageLayout = DataGridViewImageCellLayout.Zoom;
            groupsMotionDetectionDataGridView.Rows[rowIndex].Cells[(int)DGVGroupsLuxReqColumnsEnum.DeleteTheGroup].Value = KDR04Programmer.Properties.Resources.remove;
            ((DataGridViewImageCell)groupsMotionDetectionDataGridView.Rows[rowIndex].Cells[(int)DGVGroupsLuxReqColumnsEnum.ShowConfigurationForm]).ImageLayout = DataGridViewImageCellLayout.Zoom;
        }

        /// <summary>
        /// Handles clicks on the direct dimming grid. The edit column opens GroupForm for the row's
        /// group, and the delete column removes the group after a confirmation. Header clicks
        /// (RowIndex -1) and clicks on non-image columns are ignored.
        /// </summary>
        private void groupsDirectDimmingDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView currentDataGridView = (DataGridView)sender;
            if (currentDataGridView.Columns[e.ColumnIndex] is DataGridViewImageColumn)
                if (!(e.RowIndex < 0))
                {
                    if (e.ColumnIndex == (int)DGVGroupsMotionDetectionColumnEnum.ShowConfigurationForm)
                    {
                        // Blocks the hover handlers while the modal dialog is open, so the icon
                        // under the cursor is not swapped behind it. The flag is cleared again
                        // below on both the OK and the cancel path.
                        isDisabledCellImageChange = true;
                        // The Address cell must hold a boxed byte, because the (byte) unboxing
                        // fails on any other type. If no group matches, null comes back and the
                        // click does nothing.
                        Group presentGroup = getGroupFromDimSecGroups((byte)groupsDirectDimmingDataGridView.Rows[e.RowIndex].Cells[(int)DGVGroupsMotionDetectionColumnEnum.Address].Value);
                        if (presentGroup != null)
                        {
                            // Runs before GroupForm is constructed, so anything it writes to the
                            // groups is already in place when the dialog reads presentGroup.
                            setMotionSettingsForAllGroups();
                            LightSource selectedLightSource = null;
                            // The light source is picked by the combobox index, which requires
                            // LightSources to be in the same order as the combobox items. With
                            // nothing selected (-1), null is passed.
                            if (lightSourceTypeComboBoxCustom.SelectedIndex >= 0)
                                 selectedLightSource = settingsCloned.LightSources[lightSourceTypeComboBoxCustom.SelectedIndex];
                            GroupForm groupConfigForm = new GroupForm(language, false, settingsCloned, regArea, selectedLightSource, presentGroup, false, useTwoStateCompForAllGroupsCheckBox.Checked, null, getDimSecMin(), dimSec);
                            if (groupConfigForm.ShowDialog() == DialogResult.OK)
                            {
                                // settingsCloned is replaced by the dialog's Settings. regArea and
                                // dimSec are then fetched again by Id from it, so all three refer
                                // to the same object graph before actualizeGroup writes the edited
                                // group into the lists.
                                settingsCloned = groupConfigForm.Settings;
                                regArea = settingsCloned.getRegulationArea(regArea.Id);
                                dimSec = regArea.getDimmingSection(dimSec.Id);
                                actualizeGroup(groupConfigForm.Group);
                                refreshGroupsPercLevelList();
                            }
                        }
                        // Cleared before the leave handler is called, because that handler does
                        // nothing while the flag is set.
                        isDisabledCellImageChange = false;

                        // The refresh may have changed the rows, and the leave handler indexes
                        // Rows[e.RowIndex], so it is only called for an index that is still in
                        // range.
                        if (e.RowIndex < groupsDirectDimmingDataGridView.Rows.Count)
                            groupsDirectDimmingDataGridView_CellMouseLeave(sender, e);
                    }
                    else if (e.ColumnIndex == (int)DGVGroupsMotionDetectionColumnEnum.DeleteTheGroup)
                    {
                        // Raised around the message box for the same reason as around the edit
                        // dialog.
                        isDisabledCellImageChange = true;
                        DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(Translations.getTextForAreYouSureRemoveGroup(language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dialogResult == DialogResult.Yes)
                        {
                            Group presentGroup = getGroupFromDimSecGroups((byte)groupsDirectDimmingDataGridView.Rows[e.RowIndex].Cells[(int)DGVGroupsMotionDetectionColumnEnum.Address].Value);
                            if (presentGroup != null)
                            {
                                // Lets the group undo its references in settingsCloned and regArea
                                // before it leaves the lists. removeGroup below runs even when the
                                // group was not found in dimSec, so an entry with that address
                                // that exists only in regArea is still removed.
                                presentGroup.resetBeforeRemoving(settingsCloned, regArea);
                            }

                            removeGroup((byte)groupsDirectDimmingDataGridView.Rows[e.RowIndex].Cells[(int)DGVGroupsMotionDetectionColumnEnum.Address].Value);
                            refreshGroupsPercLevelList();
                            // Save availability is recomputed after every add, edit or removal,
                            // because the group lists changed.
                            saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
                        }
                        isDisabledCellImageChange = false;

                        if (e.RowIndex < groupsDirectDimmingDataGridView.Rows.Count)
                            groupsDirectDimmingDataGridView_CellMouseLeave(sender, e);
                    }
                }
        }

        /// <summary>
        /// Swaps the hovered image cell to its highlighted icon (editGreen or removeRed). Nothing
        /// happens while an open dialog has set isDisabledCellImageChange.
        /// </summary>
        private void groupsDirectDimmingDataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!isDisabledCellImageChange)
            {
                DataGridView currentDataGridView = (DataGridView)sender;
                if (currentDataGridView.Columns[e.ColumnIndex] is DataGridViewImageColumn)
                    if (!(e.RowIndex < 0))
                    {
                        if (e.ColumnIndex == (int)DGVGroupsMotionDetectionColumnEnum.ShowConfigurationForm)
                        {
                            groupsDirectDimmingDataGridView.Rows[e.RowIndex].Cells[(int)DGVGroupsMotionDetectionColumnEnum.ShowConfigurationForm].Value = KDR04Programmer.Properties.Resources.editGreen;
                        }
                        else if (e.ColumnIndex == (int)DGVGroupsMotionDetectionColumnEnum.DeleteTheGroup)
                        {
                            groupsDirectDimmingDataGridView.Rows[e.RowIndex].Cells[(int)DGVGroupsMotionDetectionColumnEnum.DeleteTheGroup].Value = KDR04Programmer.Properties.Resources.removeRed;
                        }
                    }
            }
        }

        /// <summary>
        /// Counterpart of the enter handler that restores the normal edit and remove icons. The
        /// click handlers also call it directly once their dialog has closed.
        /// </summary>
        private void groupsDirectDimmingDataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isDisabledCellImageChange)
            {
                DataGridView currentDataGridView = (DataGridView)sender;
                if (currentDataGridView.Columns[e.ColumnIndex] is DataGridViewImageColumn)
                    if (!(e.RowIndex < 0))
                    {
                        if (e.ColumnIndex == (int)DGVGroupsMotionDetectionColumnEnum.ShowConfigurationForm)
                        {
                            groupsDirectDimmingDataGridView.Rows[e.RowIndex].Cells[(int)DGVGroupsMotionDetectionColumnEnum.ShowConfigurationForm].Value = KDR04Programmer.Properties.Resources.edit;
                        }
                        else if (e.ColumnIndex == (int)DGVGroupsMotionDetectionColumnEnum.DeleteTheGroup)
                        {
                            groupsDirectDimmingDataGridView.Rows[e.RowIndex].Cells[(int)DGVGroupsMotionDetectionColumnEnum.DeleteTheGroup].Value = KDR04Programmer.Properties.Resources.remove;
                        }
                    }
            }
        }

        /// <summary>
        /// Same edit and delete flow as the direct dimming handler, applied to the motion detection
        /// grid and its own leave handler.
        /// </summary>
        private void groupsMotionDetectionDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView currentDataGridView = (DataGridView)sender;
            if (currentDataGridView.Columns[e.ColumnIndex] is DataGridViewImageColumn)
                if (!(e.RowIndex < 0))
                {
                    if (e.ColumnIndex == (int)DGVGroupsMotionDetectionColumnEnum.ShowConfigurationForm)
                    {
                        isDisabledCellImageChange = true;
                        Group presentGroup = getGroupFromDimSecGroups((byte)groupsMotionDetectionDataGridView.Rows[e.RowIndex].Cells[(int)DGVGroupsMotionDetectionColumnEnum.Address].Value);
                        if (presentGroup != null)
                        {
                            setMotionSettingsForAllGroups();
                            LightSource selectedLightSource = null;
                            if (lightSourceTypeComboBoxCustom.SelectedIndex >= 0)
                                selectedLightSource = settingsCloned.LightSources[lightSourceTypeComboBoxCustom.SelectedIndex];
                            GroupForm groupConfigForm = new GroupForm(language, false, settingsCloned, regArea, selectedLightSource, presentGroup, false, useTwoStateCompForAllGroupsCheckBox.Checked, null, getDimSecMin(), dimSec);
                            if (groupConfigForm.ShowDialog() == DialogResult.OK)
                            {
                                settingsCloned = groupConfigForm.Settings;
                                regArea = settingsCloned.getRegulationArea(regArea.Id);
                                dimSec = regArea.getDimmingSection(dimSec.Id);
                                actualizeGroup(groupConfigForm.Group);
                                refreshGroupsPercLevelList();
                            }
                        }
                        isDisabledCellImageChange = false;

                        groupsMotionDetectionDataGridView_CellMouseLeave(sender, e);
                    }
                    else if (e.ColumnIndex == (int)DGVGroupsMotionDetectionColumnEnum.DeleteTheGroup)
                    {
                        isDisabledCellImageChange = true;
                        DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(Translations.getTextForAreYouSureRemoveGroup(language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dialogResult == DialogResult.Yes)
                        {
                            Group presentGroup = getGroupFromDimSecGroups((byte)groupsMotionDetectionDataGridView.Rows[e.RowIndex].Cells[(int)DGVGroupsMotionDetectionColumnEnum.Address].Value);
                            if (presentGroup != null)
                            {
                                presentGroup.resetBeforeRemoving(settingsCloned, regArea);
                            }

                            removeGroup((byte)groupsMotionDetectionDataGridView.Rows[e.RowIndex].Cells[(int)DGVGroupsMotionDetectionColumnEnum.Address].Value);
                            refreshGroupsPercLevelList();
                            saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
                        }
                        isDisabledCellImageChange = false;

                        // A removal can shrink the grid below e.RowIndex, hence the range check
                        // before the icon is restored.
                        if (e.RowIndex < groupsMotionDetectionDataGridView.Rows.Count)
                            groupsMotionDetectionDataGridView_CellMouseLeave(sender, e);
                    }
                }
        }

        /// <summary>
        /// Hover highlight for the motion detection grid, mirroring the direct dimming version.
        /// </summary>
        private void groupsMotionDetectionDataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!isDisabledCellImageChange)
            {
                DataGridView currentDataGridView = (DataGridView)sender;
                if (currentDataGridView.Columns[e.ColumnIndex] is DataGridViewImageColumn)
                    if (!(e.RowIndex < 0))
                    {
                        if (e.ColumnIndex == (int)DGVGroupsMotionDetectionColumnEnum.ShowConfigurationForm)
                        {
                            groupsMotionDetectionDataGridView.Rows[e.RowIndex].Cells[(int)DGVGroupsMotionDetectionColumnEnum.ShowConfigurationForm].Value = KDR04Programmer.Properties.Resources.editGreen;
                        }
                        else if (e.ColumnIndex == (int)DGVGroupsMotionDetectionColumnEnum.DeleteTheGroup)
                        {
                            groupsMotionDetectionDataGridView.Rows[e.RowIndex].Cells[(int)DGVGroupsMotionDetectionColumnEnum.DeleteTheGroup].Value = KDR04Programmer.Properties.Resources.removeRed;
                        }
                    }
            }
        }

        /// <summary>
        /// Restores the normal icons on the motion detection grid when the pointer leaves, or after
        /// a dialog closes.
        /// </summary>
        private void groupsMotionDetectionDataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isDisabledCellImageChange)
            {
                DataGridView currentDataGridView = (DataGridView)sender;
                if (currentDataGridView.Columns[e.ColumnIndex] is DataGridViewImageColumn)
                    if (!(e.RowIndex < 0))
                    {
                        if (e.ColumnIndex == (int)DGVGroupsMotionDetectionColumnEnum.ShowConfigurationForm)
                        {
                            groupsMotionDetectionDataGridView.Rows[e.RowIndex].Cells[(int)DGVGroupsMotionDetectionColumnEnum.ShowConfigurationForm].Value = KDR04Programmer.Properties.Resources.edit;
                        }
                        else if (e.ColumnIndex == (int)DGVGroupsMotionDetectionColumnEnum.DeleteTheGroup)
                        {
                            groupsMotionDetectionDataGridView.Rows[e.RowIndex].Cells[(int)DGVGroupsMotionDetectionColumnEnum.DeleteTheGroup].Value = KDR04Programmer.Properties.Resources.remove;
                        }
                    }
            }
        }

        /// <summary>
        /// Linear search of dimSec.Groups that returns the first group with that address, or null
        /// when none matches. Groups that exist only in regArea.Groups are not found here.
        /// </summary>
        private Group getGroupFromDimSecGroups(byte address)
        {
            foreach (Group presentGroup in dimSec.Groups)
            {
                if (presentGroup.Address == address)
                    return presentGroup;
            }
            return null;
        }

        /// <summary>
        /// Removes every entry with the given address, first from regArea.Groups and then from
        /// dimSec.Groups. Both loops walk backwards so that RemoveAt does not shift indices still
        /// to be visited. For example, with addresses [5, 5, 7] and address 5, i=1 and then i=0 are
        /// removed and 7 stays.
        /// </summary>
        private void removeGroup(byte address)
        {
            for (int i = regArea.Groups.Count - 1; i >= 0; i--)
            {
                if (regArea.Groups[i].Address == address)
                    regArea.Groups.RemoveAt(i);
            }

            for (int i = dimSec.Groups.Count - 1; i >= 0; i--)
            {
                if (dimSec.Groups[i].Address == address)
                    dimSec.Groups.RemoveAt(i);
            }
        }

        /// <summary>
        /// Replaces every entry in dimSec.Groups and regArea.Groups whose address matches newGroup
        /// with that same instance, so both lists then share one object. Nothing is added when no
        /// address matches.
        /// </summary>
        private void actualizeGroup(Group newGroup)
        {
            for (int i = 0; i < dimSec.Groups.Count; i++)
            {
                if (dimSec.Groups[i].Address == newGroup.Address)
                    dimSec.Groups[i] = newGroup;
            }

            for (int i = 0; i < regArea.Groups.Count; i++)
            {
                if (regArea.Groups[i].Address == newGroup.Address)
                    regArea.Groups[i] = newGroup;
            }
        }

        // Groups of panters  -------------------------------------------------------------------------------------------

        private void groupsOfpantersCheckBoxComboBoxCustom_CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            // isBlockedCheckedChangedEvent suppresses this handler while the form sets checkbox
            // states itself. The section's list is updated from the checkboxes first, and the
            // combobox is rebuilt from that list before the text box is filled.
            if (!isBlockedCheckedChangedEvent)
            {
                calculateGroupsOfPanters();
                initializeGroupsOfPantersCheckBoxCustomCombobox();

                saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();

                // Collects the checked items from index 1 on, each followed by ", ". Checked items
                // "3" and "7" give "3, 7, ", and no checked item gives an empty string.
                string text = "";
                for (int i = 1; i < groupsOfpantersCheckBoxComboBoxCustom.CheckBoxItems.Count; i++)
                {
                    if (groupsOfpantersCheckBoxComboBoxCustom.CheckBoxItems[i].Checked)
                    {
                        text += (groupsOfpantersCheckBoxComboBoxCustom.CheckBoxItems[i].Text + ", ");
                    }
                }
                groupsOfPantersInDimSecTextBox.Text = text;
            }
        }

        /// <summary>
        /// Brings dimSec.GroupsOfPanters in line with the combobox items from index 1 on; each
        /// item's text is the group's Id written as a number. Convert.ToByte throws on text that is
        /// not a whole number in 0..255.
        /// </summary>
        private void calculateGroupsOfPanters()
        {
            for (int i = 1; i < groupsOfpantersCheckBoxComboBoxCustom.CheckBoxItems.Count; i++)
            {
                GroupOfPanters presentGOP = settingsCloned.getGroupOfPanters(Convert.ToByte(groupsOfpantersCheckBoxComboBoxCustom.CheckBoxItems[i].Text));
                if (groupsOfpantersCheckBoxComboBoxCustom.CheckBoxItems[i].Checked)
                {
                    // A newly checked group is tagged with this regulation area's Id in
                    // RegroupingId and then added. A group already in the list is left as it is.
                    if (!dimSec.containsGroupOfPanters(presentGOP.Id))
                    {
                        presentGOP.RegroupingId = regArea.Id;
                        dimSec.GroupsOfPanters.Add(presentGOP);
                    }
                }
                else
                {
                    if (dimSec.containsGroupOfPanters(presentGOP.Id))
                    {
                        // An unchecked group is always removed from this section. Its RegroupingId
                        // is reset to 0 only when no other section of this regulation area still
                        // holds a group with the same Id and RegroupingId. For example, if another
                        // section also lists it, the tag stays.
                        bool couldBeDeleted = true;
                        foreach (DimmingSection presentDimSec in regArea.DimmingSections)
                        {
                            if (presentDimSec.Id != dimSec.Id)
                            {
                                foreach (GroupOfPanters presentGOPInDimSec in presentDimSec.GroupsOfPanters)
                                {
                                    if (presentGOPInDimSec.Id == presentGOP.Id && presentGOPInDimSec.RegroupingId == presentGOP.RegroupingId)
                                    {
                                        couldBeDeleted = false;
                                        break;
                                    }
                                }
                                if (!couldBeDeleted)
                                    break;
                            }
                        }

                        if (couldBeDeleted)
                            presentGOP.RegroupingId = 0;
                        dimSec.removeGroupOfPanters(presentGOP.Id);
                    }
                }
            }
            // Keeps the section's list in ascending Id order, whatever order the items were
            // checked in.
            dimSec.GroupsOfPanters.Sort(delegate(GroupOfPanters g1, GroupOfPanters g2) { return g1.Id.CompareTo(g2.Id); });
        }

        /// <summary>
        /// On every selection change, the first selected cell of groupsLuxReqDataGridView is
        /// deselected.
        /// </summary>
        private void groupsListDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (groupsLuxReqDataGridView.SelectedCells.Count > 0)
            {
                groupsLuxReqDataGridView.SelectedCells[0].Selected = false;
            }
        }

        private void closeButtonCustom_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Tow Level Settings ----------------------------------------------------------------------------------------------------

        private void isTwoStateTimeCompRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing time-based two-state compensation sets the input combobox to index 0.
            // Unless it was already 0 or the handler is blocked, this runs
            // digInForTwoStateCompCombobox_SelectedIndexChanged, which releases the section's
            // input. Then only the time pickers are left enabled.
            if (isTwoStateTimeCompRadioButton.Checked)
            {
                digInForTwoStateCompCombobox.SelectedIndex = 0;
                startTimeOfOnCompensationDateTimePicker.Enabled = true;
                endTimeOfOnCompensationDateTimePicker.Enabled = true;
                digInForTwoStateCompCombobox.Enabled = false;
                // Apply becomes available only when the settings are meant for all groups.
                if (useTwoStateCompForAllGroupsCheckBox.Checked)
                    applyTSCChangesButtonCustom.Enabled = true;
                saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
            }
        }

        private void isTwoStateDINCompRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (isTwoStateDINCompRadioButton.Checked)
            {
                startTimeOfOnCompensationDateTimePicker.Enabled = false;
                endTimeOfOnCompensationDateTimePicker.Enabled = false;
                digInForTwoStateCompCombobox.Enabled = true;
                // With input-based compensation, Apply needs both the all-groups checkbox and a
                // real input. Index 0 is the no-input entry.
                if (useTwoStateCompForAllGroupsCheckBox.Checked && digInForTwoStateCompCombobox.SelectedIndex > 0)
                    applyTSCChangesButtonCustom.Enabled = true;
                else
                                        applyTSCChangesButtonCustom.Enabled = false;
                saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
            }
        }

        private void digInForTwoStateCompCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // blockedDigInComboboxesEvent suppresses this handler while the form fills the
            // combobox. A new input is stored only when it differs from the current one, and the
            // old one is first passed to resetDigInputIOIIfPossible so it can be released.
            if (!blockedDigInComboboxesEvent)
            {
                if (digInForTwoStateCompCombobox.SelectedIndex > 0)
                {
                    byte newSelectedDigInForTwoStateComp = settingsCloned.getDigInputIOI((string)digInForTwoStateCompCombobox.SelectedItem, language);
                    if (newSelectedDigInForTwoStateComp != dimSec.DigInIOIForTwoStateComp)
                    {
                        if (dimSec.DigInIOIForTwoStateComp > 0)
                        {
                            settingsCloned.resetDigInputIOIIfPossible(dimSec.DigInIOIForTwoStateComp);
                        }
                        dimSec.DigInIOIForTwoStateComp = newSelectedDigInForTwoStateComp;
                        digInNameForTwoStateComp = (string)digInForTwoStateCompCombobox.SelectedItem;
                        // Marks the all-groups compensation as changed but not yet applied, and
                        // enables Apply.
                        isChangedTwoStateCompensationForAllGroups = true;
                        saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
                        applyTSCChangesButtonCustom.Enabled = true;
                    }
                }
                else
                {
                    // Index 0 means no input. The held input is released, the section's input IOI
                    // and name are cleared, and Apply is disabled because input-based compensation
                    // needs an input.
                    if (dimSec.DigInIOIForTwoStateComp > 0)
                    {
                        settingsCloned.resetDigInputIOIIfPossible(dimSec.DigInIOIForTwoStateComp);
                    }
                    applyTSCChangesButtonCustom.Enabled = false;
                    isChangedTwoStateCompensationForAllGroups = true;
                    saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
                    dimSec.DigInIOIForTwoStateComp = 0;
                    digInNameForTwoStateComp = "";
                }
            }
        }

        private void useTwoStateCompForAllGroupsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Turns on the all-groups controls, then replays both radio handlers. Only the handler
            // whose radio is checked acts, so with the input radio checked the pickers just
            // enabled are switched off again.
            if (useTwoStateCompForAllGroupsCheckBox.Checked)
            {
                isTwoStateTimeCompRadioButton.Enabled = true;
                isTwoStateDINCompRadioButton.Enabled = true;
                startTimeOfOnCompensationDateTimePicker.Enabled = true;
                endTimeOfOnCompensationDateTimePicker.Enabled = true;
                if (!isBlockedCheckedChangedEvent)
                {
                    isTwoStateTimeCompRadioButton_CheckedChanged(new object(), new EventArgs());
                    isTwoStateDINCompRadioButton_CheckedChanged(new object(), new EventArgs());
                }
            }
            else
            {
                // The time radio is checked before the controls are disabled, because its handler
                // enables the pickers and resets the input combobox. The lines after it then
                // switch everything off and drop the pending-change flag.
                isTwoStateTimeCompRadioButton.Checked = true;
                isTwoStateTimeCompRadioButton.Enabled = false;
                isTwoStateDINCompRadioButton.Enabled = false;
                startTimeOfOnCompensationDateTimePicker.Enabled = false;
                endTimeOfOnCompensationDateTimePicker.Enabled = false;
                applyTSCChangesButtonCustom.Enabled = false;
                isChangedTwoStateCompensationForAllGroups = false;
            }
            saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
        }

        /// <summary>
        /// Builds one new two-state compensation record per group of the section from the current
        /// controls. For a group already of type TwoState, its old records are removed first where
        /// allowed. Groups of another type keep their existing ids; the new id is appended and
        /// their type becomes TwoState.
        /// </summary>
        private void createTwoStateCompForAllGroups()
        {
            foreach (Group presentGr in dimSec.Groups)
            {
                ScheduleData oldTSC = null;
                if (presentGr.CompensationType == CompensationType.TwoState)
                {
                    List<byte> groupCompIdTempCurrentlyUsed = new List<byte>();
                    foreach (byte presentCompId in presentGr.CompensationsId)
                    {
                        groupCompIdTempCurrentlyUsed.Add(presentCompId);
                    }

                    if (presentGr.CompensationsId.Count > 0)
                    {
                        // Only the first id is kept, as the template whose CompensationOn and
                        // CompensationOff values carry over into the new record.
                        oldTSC = regArea.getTwoStateCompensation(presentGr.CompensationsId[0]);
                    }

                    // The ids are cleared before the removal loop, which walks the copy in
                    // groupCompIdTempCurrentlyUsed. A record stays in regArea whenever
                    // isPossibleToRemoveCompensation refuses it.
                    presentGr.CompensationsId.Clear();
                    foreach (byte presentTempCompId in groupCompIdTempCurrentlyUsed)
                    {
                        string errorDescription = "";
                        if (regArea.isPossibleToRemoveCompensation((int)presentTempCompId, out errorDescription))
                            regArea.removeTwoStateCompensation(presentTempCompId);
                    }
                }
                ScheduleData presentTSCForGroup;
                // If the section has an input, the record is driven by that input and carries its
                // name and IOI. Otherwise the record is time-driven and takes its on window from
                // the two pickers.
                if (dimSec.DigInIOIForTwoStateComp > 0)
                {
                    presentTSCForGroup = new ScheduleData(ScheduleType.TwoStateCompensation, -100, 100, true, regArea.getFirstFreeIndexForTwoStateCompensation(), digInNameForTwoStateComp, dimSec.DigInIOIForTwoStateComp);
                    if (oldTSC != null)
                    {
                        presentTSCForGroup.CompensationOn = oldTSC.CompensationOn;
                        presentTSCForGroup.CompensationOff = oldTSC.CompensationOff;
                    }
                    presentGr.CompensationsId.Add(presentTSCForGroup.Id);
                    presentGr.CompensationType = CompensationType.TwoState;
                }
                else
                {
                    presentTSCForGroup = new ScheduleData(ScheduleType.TwoStateCompensation, -100, 100, false, regArea.getFirstFreeIndexForTwoStateCompensation(), "", 0);
                    if (oldTSC != null)
                    {
                        presentTSCForGroup.CompensationOn = oldTSC.CompensationOn;
                        presentTSCForGroup.CompensationOff = oldTSC.CompensationOff;
                    }
                    presentTSCForGroup.StartTimeOfOnCompensation = startTimeOfOnCompensationDateTimePicker.Value;
                    presentTSCForGroup.EndTimeOfOnCompensation = endTimeOfOnCompensationDateTimePicker.Value;
                    presentGr.CompensationsId.Add(presentTSCForGroup.Id);
                    presentGr.CompensationType = CompensationType.TwoState;
                }
                // Each new record is added to regArea before the next group's
                // getFirstFreeIndexForTwoStateCompensation call runs.
                regArea.TwoStateCompensationsData.Add(presentTSCForGroup);
            }
            // The lux requirement grid is redrawn once, after every group has been rebuilt.
            refreshGroupsLuxReqList();
        }

        /// <summary>
        /// Asks for confirmation, then rebuilds the records for all groups and clears the
        /// pending-change flag. Answering No leaves both the data and the flag untouched.
        /// </summary>
        private void applyTSCChangesButtonCustom_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(Translations.getTextForAreYouSureSetTwoLevelCompForAllGroups(language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                createTwoStateCompForAllGroups();
                isChangedTwoStateCompensationForAllGroups = false;
                saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
            }
        }

        private void startTimeOfOnCompensationDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the end at least two minutes after the start. For example, a start of 06:00
            // gives a minimum end of 06:02.
            endTimeOfOnCompensationDateTimePicker.MinDate = startTimeOfOnCompensationDateTimePicker.Value.AddMinutes(2);

            // A time edit counts as a pending all-groups change only while the all-groups checkbox
            // is ticked.
            if (useTwoStateCompForAllGroupsCheckBox.Checked)
            {
                applyTSCChangesButtonCustom.Enabled = true;
                isChangedTwoStateCompensationForAllGroups = true;
                saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
            }
        }

        private void endTimeOfOnCompensationDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            if (useTwoStateCompForAllGroupsCheckBox.Checked)
            {
                applyTSCChangesButtonCustom.Enabled = true;
                isChangedTwoStateCompensationForAllGroups = true;
                saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
            }
        }

        // Day Night Change -------------------------------------------------------------------------------------------------------------------------

        private void digInForDayNightChangeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same release-and-store pattern as the two-state input combobox, applied to
            // dimSec.DigInIOIForDayNightChange. Index 0 clears both the input and its name.
            if (!blockedDigInComboboxesEvent)
            {
                if (digInForDayNightChangeComboBox.SelectedIndex > 0)
                {
                    byte newSelectedDigInForDayNightChange = settingsCloned.getDigInputIOI((string)digInForDayNightChangeComboBox.SelectedItem, language);
                    if (newSelectedDigInForDayNightChange != dimSec.DigInIOIForDayNightChange)
                    {
                        if (dimSec.DigInIOIForDayNightChange > 0)
                        {
                            settingsCloned.resetDigInputIOIIfPossible(dimSec.DigInIOIForDayNightChange);
                        }

                        dimSec.DigInIOIForDayNightChange = newSelectedDigInForDayNightChange;
                        digInNameForDayNightChange = (string)digInForDayNightChangeComboBox.SelectedItem;
                        saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
                    }
                }
                else
                {
                    if (dimSec.DigInIOIForDayNightChange > 0)
                    {
                        settingsCloned.resetDigInputIOIIfPossible(dimSec.DigInIOIForDayNightChange);
                    }
                    saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
                    dimSec.DigInIOIForDayNightChange = 0;
                    digInNameForDayNightChange = "";
                }
            }
        }

        /// <summary>
        /// When checked outside a blocked phase, both radio handlers are replayed, and the checked
        /// one decides whether the pickers or the input combobox stay usable. When unchecked, the
        /// time radio is checked first, because its handler resets the combobox to index 0 and
        /// enables the pickers, which the lines after it turn off. Both group grids are refreshed
        /// either way.
        /// </summary>
        private void useNightMinMaxDimLevelCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (useNightMinMaxDimLevelCheckBox.Checked)
            {
                useDayNightChangeByDigInRadioButton.Enabled = true;
                useDayNightChangeByTimeRadioButton.Enabled = true;
                startTimeForDaySelectionTimePicker.Enabled = true;
                endTimeForDaySelectionTimePicker.Enabled = true;
                minNightDimmingValueNumericUpDown.Enabled = true;
                maxNightDimmingValueNumericUpDown.Enabled = true;
                if (!isBlockedCheckedChangedEvent)
                {
                    useDayNightChangeByTimeRadioButton_CheckedChanged(new object(), new EventArgs());
                    useDayNightChangeByDigInRadioButton_CheckedChanged(new object(), new EventArgs());
                }
            }
            else
            {
                useDayNightChangeByTimeRadioButton.Checked = true;
                useDayNightChangeByDigInRadioButton.Enabled = false;
                useDayNightChangeByTimeRadioButton.Enabled = false;
                startTimeForDaySelectionTimePicker.Enabled = false;
                endTimeForDaySelectionTimePicker.Enabled = false;
                minNightDimmingValueNumericUpDown.Enabled = false;
                maxNightDimmingValueNumericUpDown.Enabled = false;
            }
            refreshGroupsLuxReqList();
            refreshGroupsPercLevelList();
            saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
        }

        /// <summary>
        /// Time-based switching clears the input selection through index 0, which runs the input
        /// combobox handler, and enables the day start and end pickers.
        /// </summary>
        private void useDayNightChangeByTimeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (useDayNightChangeByTimeRadioButton.Checked)
            {
                digInForDayNightChangeComboBox.SelectedIndex = 0;
                digInForDayNightChangeComboBox.Enabled = false;
                startTimeForDaySelectionTimePicker.Enabled = true;
                endTimeForDaySelectionTimePicker.Enabled = true;
                saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
            }
        }

        /// <summary>
        /// Input-based switching disables the day pickers and enables the input combobox. No input
        /// is chosen here, so index 0 stays until the user picks one.
        /// </summary>
        private void useDayNightChangeByDigInRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (useDayNightChangeByDigInRadioButton.Checked)
            {
                startTimeForDaySelectionTimePicker.Enabled = false;
                endTimeForDaySelectionTimePicker.Enabled = false;
                digInForDayNightChangeComboBox.Enabled = true;
                saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
            }
        }

        /// <summary>
        /// Same two-minute gap rule as the compensation pickers, applied to the day window. This
        /// handler does not recompute the Save button.
        /// </summary>
        private void startTimeForDaySelectionTimePicker_ValueChanged(object sender, EventArgs e)
        {
            endTimeForDaySelectionTimePicker.MinDate = startTimeForDaySelectionTimePicker.Value.AddMinutes(2);
        }

    }
}
