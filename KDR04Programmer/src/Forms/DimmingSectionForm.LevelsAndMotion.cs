/*
 * Event handlers and helpers of the dimming-section editor that keep its controls and the cloned
 * settings in step for lux request, level target, occupied level, mixed dimming and motion
 * blocking. Most control changes enable or hide dependent controls and then recompute whether the
 * save button may be enabled. Level source choices flow from the combo boxes into dimSec through
 * setRRIforPercLevel and setRRIforOccupiedLevel, and from dimSec on to each motion group through
 * the setMotionSettings methods. Each schedule dialog works on settingsCloned and hands back a
 * settings object, after which regArea and dimSec are looked up again by Id. The flags
 * blockedAnInComboboxesEvent and isBlockedGlobalMotionSettings are raised around programmatic
 * control changes so that the guarded handlers return without acting.
 */
using KDR04Programmer;
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.CustomizedControls;
using KDR04ProgrammerLib.Forms;
using PresentationControls;
using System;
using System.Resources;
using System.Windows.Forms;

namespace KDR04Programmer.Forms
{
	/// <summary>
	///     In questa form sono contenute le impostazioni di una determinata DimmingSection.
	/// </summary>
	public partial class DimmingSectionForm : Form
	{
		/// <summary>
        /// Evento per aprire un SchedulesSelectionForm per la selezione degli schedules da assegnare ad una DimmingSection per il LuxRequest.
		/// </summary>
		private void showLuxRequestSchedulesSelectionButton_Click(object sender, EventArgs e)
		{
            // The dialog header is the localized section label, the Id and the name in brackets,
            // so section 3 named "Hall" gives "<label> 3 (Hall)".
            string formHeader = Translations.getTextForDimmingSectionName(language) + " " + dimSec.Id.ToString() + " (" + dimSec.Name + ")";
            // The returned value is discarded here; the call runs before
            // dimSec.LuxRequestSchedulesRRI is read as a constructor argument of the dialog.
            getRRIforRequest(Translations.getTextForIntensityschedule(language));

            // The dialog receives settingsCloned, the region and the section's current lux request
            // schedule ids with their RRI, and previews schedules as lux values.
            SchedulesSelectionForm schedulesSelectionForm = new SchedulesSelectionForm(
                language,
                settingsCloned,
                regArea,
                dimSec.LuxRequestSchedulesIds,
                dimSec.LuxRequestSchedulesRRI,
                SchedulePreviewType.Lux,
                formHeader);

			// On any result other than OK nothing is written back, so cancelling keeps the
			// previous selection.
			if (schedulesSelectionForm.ShowDialog() == DialogResult.OK)
			{
				// The dialog's Settings replaces settingsCloned, so regArea and dimSec are looked
				// up again by Id in that object; without this the ids written next could land on a
				// section of the previous settings object.
				settingsCloned = schedulesSelectionForm.Settings;
				regArea = settingsCloned.getRegulationArea(regArea.Id);
				dimSec = regArea.getDimmingSection(dimSec.Id);
				dimSec.LuxRequestSchedulesIds = schedulesSelectionForm.SelectedSchedulesIDs;
			}
		}

        /// <summary>
        /// Evento per il settaggio dell'indice dell'ingresso server usato per il LuxRequest.
        /// </summary>
        private void serverInputIndexComboBoxCustom_SelectedIndexChanged(object sender, EventArgs e)
		{
            // blockedAnInComboboxesEvent is raised while the code changes combo selections itself,
            // so only user changes reach this block.
            if (!blockedAnInComboboxesEvent)
            {
                // Convert.ToInt32 turns the selected item, for example "2", into the number kept
                // in serverValueId; the save button state is recomputed after the change.
                serverValueId = Convert.ToInt32(serverInputIndexComboBoxCustom.SelectedItem);
                saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
            }
		}

        /// <summary>
        /// Evento per mostrare o nascondere la selezione dell'uscita server usata per l'invio del risultato effettivo del LuxRequest.
        /// </summary>
        private void anOutForResponseComboBoxCustom_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only the entry equal to Constants.serverOutputComboboxName needs an output index, so
            // the index combo and its label are shown for that entry and hidden for every other
            // one.
            if (((string)anOutForResponseComboBoxCustom.SelectedItem).Equals(Constants.serverOutputComboboxName))
            {
                serverOutputIndexComboBoxCustom.Visible = true;
                idOutputLabel.Visible = true;
            }
            else
            {
                serverOutputIndexComboBoxCustom.Visible = false;
                idOutputLabel.Visible = false;
            }
        }

        /// <summary>
        /// Evento per deselezionare la prima cella della datagrid al cambiando della selezione.
        /// </summary>
        private void groupsPercLevelDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // Only the first cell in SelectedCells is cleared on each event; when no cell is
            // selected the handler does nothing.
            if (groupsDirectDimmingDataGridView.SelectedCells.Count > 0)
            {
                // deseleziono la prima cella per evitare selezioni "sporche"
                groupsDirectDimmingDataGridView.SelectedCells[0].Selected = false;
            }
        }

        /// <summary>
        /// Evento per deselezionare la prima cella della datagrid al cambiando della selezione.
        /// </summary>
        private void groupsMotionDetectionDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // Same rule as the direct dimming grid: the first selected cell of the motion
            // detection grid is deselected, and an empty selection is left alone.
            if (groupsMotionDetectionDataGridView.SelectedCells.Count > 0)
            {
                // deseleziono la prima cella per evitare selezioni "sporche"
                groupsMotionDetectionDataGridView.SelectedCells[0].Selected = false;
            }
        }

        /// <summary>
        /// Evento per aggiornare il minimo del valore massimo diurno e le liste dei gruppi.
        /// </summary>
        private void minDayDimmingValueNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The day maximum must stay at least one above the day minimum, so a minimum of 20
            // makes 21 the lowest allowed maximum; NumericUpDown raises its own Value when the new
            // Minimum exceeds it. Both group lists are then refreshed.
            maxDayDimmingValueNumericUpDown.Minimum = minDayDimmingValueNumericUpDown.Value + 1;
            refreshGroupsLuxReqList();
            refreshGroupsPercLevelList();
        }

        /// <summary>
        /// Evento per aggiornare il minimo del valore massimo notturno e le liste dei gruppi.
        /// </summary>
        private void minNightDimmingValueNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The same rule for night values: a night minimum of 5 forces the night maximum to 6
            // or more, and the group lists are refreshed.
            maxNightDimmingValueNumericUpDown.Minimum = minNightDimmingValueNumericUpDown.Value + 1;
            refreshGroupsLuxReqList();
            refreshGroupsPercLevelList();
        }

        /// <summary>
        /// Ritorna il limite inferiore della regolazione.
        /// </summary>
        private string getDimSecMin()
        {
            // Gives the day minimum as a percentage, such as "10%", and appends the night minimum
            // only when useNightMinMaxDimLevelCheckBox is checked, giving "10% / 5%" for a night
            // minimum of 5.
            string description = minDayDimmingValueNumericUpDown.Value.ToString() + "%";

            if (useNightMinMaxDimLevelCheckBox.Checked)
                description = description + " / " + minNightDimmingValueNumericUpDown.Value.ToString() + "%";

            return description;
        }

        /// <summary>
        /// Ritorna il limite inferiore della tipologia della sorgente.
        /// </summary>
        private string getLightSourceMin()
        {
            string description = "";

            // SelectedIndex is -1 when nothing is selected, and the empty string is returned then.
            if (lightSourceTypeComboBoxCustom.SelectedIndex >= 0)
            {
                // The combo's index is used directly as an index into settingsCloned.LightSources,
                // so the combo items must be in the same order as that list.
                LightSource ls = settingsCloned.LightSources[lightSourceTypeComboBoxCustom.SelectedIndex];

                // Only the source's HwMin is reported, for example "15%".
                description = ls.HwMin.ToString() + "%";
            }

            return description;
        }

        /// <summary>
        /// Evento per selezionare la sorgente da usare per il valore di LevelTarget.
        /// </summary>
        private void percLevelSourceComboBoxCustom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The whole body is skipped while blockedAnInComboboxesEvent is set, which is how the
            // reset to the empty entry further down avoids re-entering this handler.
            if (!blockedAnInComboboxesEvent)
            {
                // Choosing the dimming schedule source opens the schedule dialog at once with
                // level target preview, so that source is never kept without the user being
                // offered a schedule choice.
                if (((string)percLevelSourceComboBoxCustom.SelectedItem).Equals(Translations.getTextForDimmingSchedule(language)))
                {
                    string formHeader = Translations.getTextForDimmingSectionName(language) + " " + dimSec.Id.ToString() + " (" + dimSec.Name + ")";
                    // As for the lux request, the return value is unused; the call comes before
                    // dimSec.PercLevelSchedulesRRI is passed to the dialog.
                    getRRIforPercLevelSource(Translations.getTextForDimmingSchedule(language));

                    SchedulesSelectionForm schedulesSelectionForm = new SchedulesSelectionForm(
                        language,
                        settingsCloned,
                        regArea,
                        dimSec.PercLevelSchedulesIds,
                        dimSec.PercLevelSchedulesRRI,
                        SchedulePreviewType.LevelTarget,
                        formHeader);

                    if (schedulesSelectionForm.ShowDialog() == DialogResult.OK)
                    {
                        // After OK the settings are re-resolved by Id as in the lux request
                        // handler, the chosen ids are stored on the section and the button for
                        // editing the selection is shown.
                        settingsCloned = schedulesSelectionForm.Settings;
                        regArea = settingsCloned.getRegulationArea(regArea.Id);
                        dimSec = regArea.getDimmingSection(dimSec.Id);
                        dimSec.PercLevelSchedulesIds = schedulesSelectionForm.SelectedSchedulesIDs;
                        percLevelSchedulesSelectionButton.Visible = true;
                    }
                    else
                    {
                        // percLevelSourceName still holds the previous source here, because it is
                        // only updated near the end of the handler. A cancel keeps the schedule
                        // source only when schedules were already assigned and schedule was
                        // already the source; switching from a constant value to schedule and
                        // cancelling differs from the stored name, so the combo goes back to the
                        // empty entry.
                        if (dimSec.PercLevelSchedulesIds.Count == 0
                            || !percLevelSourceName.Equals((string)percLevelSourceComboBoxCustom.SelectedItem))
                        {
                            // The flag is raised around the programmatic change so a
                            // SelectedIndexChanged reaching this handler returns at once, and
                            // lowered straight after so later user changes are handled again.
                            blockedAnInComboboxesEvent = true;
                            percLevelSourceComboBoxCustom.SelectedItem = "";
                            blockedAnInComboboxesEvent = false;
                            percLevelSchedulesSelectionButton.Visible = false;
                        }
                        else
                        {
                            percLevelSchedulesSelectionButton.Visible = true;
                        }
                    }
                }
                else
                {
                    percLevelSchedulesSelectionButton.Visible = false;
                }

                // Server input index controls are shown only for the entry equal to
                // Constants.serverInputComboboxName; these checks run after the schedule branch so
                // they see any reset made there.
                if (percLevelSourceComboBoxCustom.SelectedItem.Equals(Constants.serverInputComboboxName))
                {
                    percLevelServerInputIndexComboBoxCustom.Visible = true;
                    percLevelIdInputLabel.Visible = true;
                }
                else
                {
                    percLevelServerInputIndexComboBoxCustom.Visible = false;
                    percLevelIdInputLabel.Visible = false;
                }

                // The constant value controls are shown only for the localized constant value
                // entry.
                if (percLevelSourceComboBoxCustom.SelectedItem.Equals(Translations.getTextForConstantValue(language)))
                {
                    percLevelConstantValueLabel.Visible = true;
                    percLevelConstantValueNumericUpDown.Visible = true;
                }
                else
                {
                    percLevelConstantValueLabel.Visible = false;
                    percLevelConstantValueNumericUpDown.Visible = false;
                }

                // The stored name is what the next cancelled schedule dialog compares against.
                percLevelSourceName = (string)percLevelSourceComboBoxCustom.SelectedItem;
                // After the save state, setMotionSettingsForPercLevelForAllGroups recomputes the
                // section's level target RRI from the combo and pushes it to the motion groups,
                // and only then is the group list redrawn.
                saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
                setMotionSettingsForPercLevelForAllGroups();
                refreshGroupsPercLevelList();
            }
        }

        /// <summary>
        /// Evento per selezionare la sorgente da usare per il valore di OccupiedLevel.
        /// </summary>
        private void occupiedLevelSourceComboBoxCustom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirrors the level target handler for the occupied level, using the OccupiedLevel
            // fields of dimSec, its own stored source name and selection button; the same blocking
            // flag protects the reset to the empty entry.
            if (!blockedAnInComboboxesEvent)
            {
                if (((string)occupiedLevelSourceComboBoxCustom.SelectedItem).Equals(Translations.getTextForDimmingSchedule(language)))
                {
                    string formHeader = Translations.getTextForDimmingSectionName(language) + " " + dimSec.Id.ToString() + " (" + dimSec.Name + ")";
                    // The return value is unused; the call comes before
                    // dimSec.OccupiedLevelSchedulesRRI is passed to the dialog.
                    getRRIforOccupiedLevelSource(Translations.getTextForDimmingSchedule(language));

                    SchedulesSelectionForm schedulesSelectionForm = new SchedulesSelectionForm(
                        language,
                        settingsCloned,
                        regArea,
                        dimSec.OccupiedLevelSchedulesIds,
                        dimSec.OccupiedLevelSchedulesRRI,
                        SchedulePreviewType.LevelTarget,
                        formHeader);

                    if (schedulesSelectionForm.ShowDialog() == DialogResult.OK)
                    {
                        settingsCloned = schedulesSelectionForm.Settings;
                        regArea = settingsCloned.getRegulationArea(regArea.Id);
                        dimSec = regArea.getDimmingSection(dimSec.Id);
                        dimSec.OccupiedLevelSchedulesIds = schedulesSelectionForm.SelectedSchedulesIDs;
                        occupiedLevelSchedulesSelectionButton.Visible = true;
                    }
                    else
                    {
                        // Same rule as for the level target: the schedule source survives a cancel
                        // only if ids were already assigned and the previous source was also
                        // schedule; otherwise the combo reverts to the empty entry.
                        if (dimSec.OccupiedLevelSchedulesIds.Count == 0
                            || !occupiedLevelSourceName.Equals((string)occupiedLevelSourceComboBoxCustom.SelectedItem))
                        {
                            blockedAnInComboboxesEvent = true;
                            occupiedLevelSourceComboBoxCustom.SelectedItem = "";
                            blockedAnInComboboxesEvent = false;
                            occupiedLevelSchedulesSelectionButton.Visible = false;
                        }
                        else
                        {
                            occupiedLevelSchedulesSelectionButton.Visible = true;
                        }
                    }
                }
                else
                {
                    occupiedLevelSchedulesSelectionButton.Visible = false;
                }

                // Server input index controls appear only for the entry equal to
                // Constants.serverInputComboboxName.
                if (occupiedLevelSourceComboBoxCustom.SelectedItem.Equals(Constants.serverInputComboboxName))
                {
                    occupiedLevelServerInputIndexComboBoxCustom.Visible = true;
                    occupiedLevelIdInputLabel.Visible = true;
                }
                else
                {
                    occupiedLevelServerInputIndexComboBoxCustom.Visible = false;
                    occupiedLevelIdInputLabel.Visible = false;
                }

                if (occupiedLevelSourceComboBoxCustom.SelectedItem.Equals(Translations.getTextForConstantValue(language)))
                {
                    occupiedLevelConstantValueLabel.Visible = true;
                    occupiedLevelConstantValueNumericUpDown.Visible = true;
                }
                else
                {
                    occupiedLevelConstantValueLabel.Visible = false;
                    occupiedLevelConstantValueNumericUpDown.Visible = false;
                }

                // The stored name feeds the next cancel comparison; the occupied settings are then
                // pushed to the groups, which only affects groups that already have a level target
                // source.
                occupiedLevelSourceName = (string)occupiedLevelSourceComboBoxCustom.SelectedItem;
                saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
                setMotionSettingsForOccupiedLevelForAllGroups();
                refreshGroupsPercLevelList();
            }
        }

        /// <summary>
        /// Reopens the level target schedule dialog for a schedule source already chosen; unlike
        /// the combo handler, a cancel here leaves the source and the button untouched.
        /// </summary>
        private void percLevelSchedulesSelectionButton_Click(object sender, EventArgs e)
        {
            string formHeader = Translations.getTextForDimmingSectionName(language) + " " + dimSec.Id.ToString() + " (" + dimSec.Name + ")";
            getRRIforPercLevelSource(Translations.getTextForDimmingSchedule(language));

            SchedulesSelectionForm schedulesSelectionForm = new SchedulesSelectionForm(
                language,
                settingsCloned,
                regArea,
                dimSec.PercLevelSchedulesIds,
                dimSec.PercLevelSchedulesRRI,
                SchedulePreviewType.LevelTarget,
                formHeader);

            // On OK the settings are re-resolved by Id before the new ids are written, the same
            // order as every other schedule dialog in this class.
            if (schedulesSelectionForm.ShowDialog() == DialogResult.OK)
            {
                settingsCloned = schedulesSelectionForm.Settings;
                regArea = settingsCloned.getRegulationArea(regArea.Id);
                dimSec = regArea.getDimmingSection(dimSec.Id);
                dimSec.PercLevelSchedulesIds = schedulesSelectionForm.SelectedSchedulesIDs;
            }
        }

        /// <summary>
        /// Occupied level counterpart of the level target button: reopens the dialog with the
        /// current occupied level schedules and writes back only on OK.
        /// </summary>
        private void occupiedLevelSchedulesSelectionButton_Click(object sender, EventArgs e)
        {
            string formHeader = Translations.getTextForDimmingSectionName(language) + " " + dimSec.Id.ToString() + " (" + dimSec.Name + ")";
            getRRIforOccupiedLevelSource(Translations.getTextForDimmingSchedule(language));

            SchedulesSelectionForm schedulesSelectionForm = new SchedulesSelectionForm(
                language,
                settingsCloned,
                regArea,
                dimSec.OccupiedLevelSchedulesIds,
                dimSec.OccupiedLevelSchedulesRRI,
                SchedulePreviewType.LevelTarget,
                formHeader);

            if (schedulesSelectionForm.ShowDialog() == DialogResult.OK)
            {
                settingsCloned = schedulesSelectionForm.Settings;
                regArea = settingsCloned.getRegulationArea(regArea.Id);
                dimSec = regArea.getDimmingSection(dimSec.Id);
                dimSec.OccupiedLevelSchedulesIds = schedulesSelectionForm.SelectedSchedulesIDs;
            }
        }

        /// <summary>
        /// Aggiorna il campo RRI per il valore di PercLevel nell'oggetto della DimmingSection.
        /// </summary>
        private void setRRIforPercLevel()
        {
            // The constant is stored as sbyte when the constant entry is selected, with -1 marking
            // no constant for every other source; a value outside -128..127 would make the decimal
            // cast throw.
            if ((string)percLevelSourceComboBoxCustom.SelectedItem == Translations.getTextForConstantValue(language))
                dimSec.PercLevelConstantValue = (sbyte)percLevelConstantValueNumericUpDown.Value;
            else
                dimSec.PercLevelConstantValue = -1;

            // rri stays 0 when the global motion settings are off, when the empty entry is
            // selected, or when getRRIforPercLevelSource throws for the selected source, because
            // the catch swallows the exception.
            byte rri = 0;
            if (isGlobalMotionSettingsActivatedCheckBox.Checked)
            {
                if ((string)percLevelSourceComboBoxCustom.SelectedItem != "")
                {
                    try
                    {
                        rri = getRRIforPercLevelSource((string)percLevelSourceComboBoxCustom.SelectedItem);
                    }
                    catch
                    {
                        //sorgente non riconosciuta
                    }
                }
            }
            else
            {
                // With global settings off the constant is cleared too, overriding the value
                // stored above.
                rri = 0;
                dimSec.PercLevelConstantValue = -1;
            }

            // Nothing further changes when the computed rri equals the stored one, so the schedule
            // cleanup below happens only when the RRI actually changes.
            if (rri != dimSec.PercLevelRRI)
            {
                // The previous RRI is handed to resetRRIIfPossible before being overwritten; 0,
                // the value used above when no source applies, is never passed.
                if (dimSec.PercLevelRRI > 0)
                {
                    settingsCloned.resetRRIIfPossible(dimSec.PercLevelRRI);
                }

                /* Se la sorgente non è lo schedule e ci devono essere associati uno o più schedules e prima 
                 * invece non ce l'avevano, allora bisogna cancellare gli schedules selezionati. 
                 * Nel caso in cui prima ce li avevano ma i nuovi devono essere diversi dai precedenti allora viene fatta la stessa azione.*/
                if (dimSec.PercLevelSchedulesRRI != rri
                    && !percLevelSourceComboBoxCustom.SelectedItem.Equals(Translations.getTextForDimmingSchedule(language)))
                {
                    // Skipped while the schedule source is selected, which keeps schedules chosen
                    // in the dialog. Otherwise each schedule gets its level schedule RRI set to 0
                    // in regArea, then the id list is emptied and the schedules RRI released and
                    // zeroed.
                    foreach (byte schId in dimSec.PercLevelSchedulesIds)
                    {
                        regArea.setRRIForLevelSchData(0, schId);
                    }

                    dimSec.PercLevelSchedulesIds.Clear();
                    settingsCloned.resetRRIIfPossible(dimSec.PercLevelSchedulesRRI);
                    dimSec.PercLevelSchedulesRRI = 0;
                }

                // The new RRI is stored last so the comparisons above still see the old value.
                dimSec.PercLevelRRI = rri;
            }
        }

        /// <summary>
        /// Aggiorna il campo RRI per il valore di OccupiedLevel nell'oggetto della DimmingSection.
        /// </summary>
        private void setRRIforOccupiedLevel()
        {
            // Works like setRRIforPercLevel on the OccupiedLevel fields: constant or -1, rri 0
            // when global settings are off, the source is empty or unrecognised, and cleanup only
            // on an RRI change.
            byte rri = 0;

            if ((string)occupiedLevelSourceComboBoxCustom.SelectedItem == Translations.getTextForConstantValue(language))
                dimSec.OccupiedLevelConstantValue = (sbyte)occupiedLevelConstantValueNumericUpDown.Value;
            else
                dimSec.OccupiedLevelConstantValue = -1;

            if (isGlobalMotionSettingsActivatedCheckBox.Checked)
            {
                if ((string)occupiedLevelSourceComboBoxCustom.SelectedItem != "")
                {
                    try
                    {
                        rri = getRRIforOccupiedLevelSource((string)occupiedLevelSourceComboBoxCustom.SelectedItem);
                    }
                    catch
                    {
                        //sorgente non riconosciuta
                    }
                }
            }
            else
            {
                // With global settings off the occupied constant is cleared as well, overriding
                // the value just stored.
                rri = 0;
                dimSec.OccupiedLevelConstantValue = -1;
            }

            // On a change the old RRI is released, the occupied schedules are cleared unless the
            // schedule source is selected, and the new RRI is stored last.
            if (rri != dimSec.OccupiedLevelRRI)
            {
                if (dimSec.OccupiedLevelRRI > 0)
                {
                    settingsCloned.resetRRIIfPossible(dimSec.OccupiedLevelRRI);
                }

                /* Se la sorgente non è lo schedule e ci devono essere associati uno o più schedules e prima 
                 * invece non ce l'avevano, allora bisogna cancellare gli schedules selezionati. 
                 * Nel caso in cui prima ce li avevano ma i nuovi devono essere diversi dai precedenti allora viene fatta la stessa azione.*/
                if (dimSec.OccupiedLevelSchedulesRRI != rri
                    && !occupiedLevelSourceComboBoxCustom.SelectedItem.Equals(Translations.getTextForDimmingSchedule(language)))
                {
                    foreach (byte schId in dimSec.OccupiedLevelSchedulesIds)
                    {
                        regArea.setRRIForLevelSchData(0, schId);
                    }

                    dimSec.OccupiedLevelSchedulesIds.Clear();
                    settingsCloned.resetRRIIfPossible(dimSec.OccupiedLevelSchedulesRRI);
                    dimSec.OccupiedLevelSchedulesRRI = 0;
                }

                dimSec.OccupiedLevelRRI = rri;
            }
        }

        /// <summary>
        /// Handles the global motion settings checkbox. isBlockedGlobalMotionSettings is raised
        /// while this code re-checks the box itself, so the nested CheckedChanged returns without
        /// effect.
        /// </summary>
        private void isMotionGroupCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!isBlockedGlobalMotionSettings)
            {
                // Checking marks the section as using global settings and enables both level
                // source controls, their server inputs, schedule buttons and the hold time; no
                // source is chosen automatically.
                if (isGlobalMotionSettingsActivatedCheckBox.Checked)
                {
                    dimSec.IsGlobalMotionSettingsActivated = true;
                    percLevelSourceComboBoxCustom.Enabled = true;
                    percLevelServerInputIndexComboBoxCustom.Enabled = true;
                    percLevelSchedulesSelectionButton.Enabled = true;
                    occupiedLevelSourceComboBoxCustom.Enabled = true;
                    occupiedLevelServerInputIndexComboBoxCustom.Enabled = true;
                    occupiedLevelSchedulesSelectionButton.Enabled = true;
                    holdOnAfterDigInOffNumericUpDown.Enabled = true;
                }
                else
                {
                    // Unchecking is refused while either source is a dimming schedule: the box is
                    // checked again under the guard, dimSec.IsGlobalMotionSettingsActivated keeps
                    // its value and a message explains why.
                    if (percLevelSourceComboBoxCustom.SelectedItem.Equals(Translations.getTextForDimmingSchedule(language))
                || occupiedLevelSourceComboBoxCustom.SelectedItem.Equals(Translations.getTextForDimmingSchedule(language)))
                    {
                        isBlockedGlobalMotionSettings = true;
                        isGlobalMotionSettingsActivatedCheckBox.Checked = true;

                        MessageBox.Show(Translations.getTextForCannotDeactivateCommonSettingsBecauseSourceIsSchedule(language),
                            Constants.ApplicationName,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);

                        isBlockedGlobalMotionSettings = false;
                    }
                    else
                    {
                        // Otherwise the section flag is cleared first, the controls are disabled
                        // and both sources reset to the empty entry, then
                        // setMotionSettingsForAllGroups runs with the box unchecked, so both
                        // setRRI methods compute 0 and motion groups following the section are
                        // switched to their own settings.
                        dimSec.IsGlobalMotionSettingsActivated = false;
                        percLevelSourceComboBoxCustom.Enabled = false;
                        percLevelServerInputIndexComboBoxCustom.Enabled = false;
                        percLevelSchedulesSelectionButton.Enabled = false;
                        occupiedLevelSourceComboBoxCustom.Enabled = false;
                        occupiedLevelServerInputIndexComboBoxCustom.Enabled = false;
                        occupiedLevelSchedulesSelectionButton.Enabled = false;
                        holdOnAfterDigInOffNumericUpDown.Enabled = false;
                        percLevelSourceComboBoxCustom.SelectedItem = "";
                        occupiedLevelSourceComboBoxCustom.SelectedItem = "";
                        setMotionSettingsForAllGroups();
                    }
                }
                // The save state is recomputed after either branch, including a refused uncheck.
                saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
            }
        }

        /// <summary>
        /// Does nothing while the guard is raised. The level target pass runs before the occupied
        /// pass because the occupied pass only considers groups whose level target RRI or constant
        /// is already set.
        /// </summary>
        private void setMotionSettingsForAllGroups()
        {
            if (!isBlockedGlobalMotionSettings)
            {
                setMotionSettingsForPercLevelForAllGroups();
                setMotionSettingsForOccupiedLevelForAllGroups();

                // The hold time from the numeric control is copied to the section as ushort.
                dimSec.HoldOnAfterDigInOff = (ushort)holdOnAfterDigInOffNumericUpDown.Value;

                // With the box unchecked every motion group that followed the section settings is
                // switched to its own settings; with it checked the groups are left as they are.
                foreach (Group g in dimSec.Groups)
                {
                    if (g.IsMotionGroup)
                    {
                        if (g.UseDimSecMotionSettings)
                        {
                            if (!isGlobalMotionSettingsActivatedCheckBox.Checked)
                                g.UseDimSecMotionSettings = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// setRRIforPercLevel runs first so the section's level target RRI and constant are current
        /// before being copied. Only motion groups with UseDimSecMotionSettings are touched.
        /// </summary>
        private void setMotionSettingsForPercLevelForAllGroups()
        {
            setRRIforPercLevel();

            foreach (Group g in dimSec.Groups)
            {
                if (g.IsMotionGroup)
                {
                    if (g.UseDimSecMotionSettings)
                    {
                        if (dimSec.IsGlobalMotionSettingsActivated)
                        {
                            // Any negative section constant reaches the group as -1; zero and
                            // positive values are copied, so 40 stays 40.
                            if (dimSec.PercLevelConstantValue >= 0)
                            {
                                g.PercLevelConstantValue = dimSec.PercLevelConstantValue;
                            }
                            else
                            {
                                g.PercLevelConstantValue = -1;
                            }

                            byte dimSecPercLevelRRI = dimSec.PercLevelRRI;
                            // The group adopts the section's RRI only on a difference, releasing
                            // its own previous RRI first. Unlike the section, the group's
                            // schedules are cleared whenever its schedules RRI is above 0,
                            // regardless of the selected source.
                            if (dimSecPercLevelRRI != g.PercLevelRRI)
                            {
                                if (g.PercLevelRRI > 0)
                                {
                                    settingsCloned.resetRRIIfPossible(g.PercLevelRRI);
                                }

                                /* Se la sorgente non è lo schedule e ci devono essere associati uno o più schedules e prima 
                                 * invece non ce l'avevano, allora bisogna cancellare gli schedules selezionati. 
                                 * Nel caso in cui prima ce li avevano ma i nuovi devono essere diversi dai precedenti allora viene fatta la stessa azione.*/
                                if (g.PercLevelSchedulesRRI > 0)
                                {
                                    foreach (byte schId in g.PercLevelSchedulesIds)
                                    {
                                        regArea.setRRIForLevelSchData(0, schId);
                                    }

                                    g.PercLevelSchedulesIds.Clear();
                                    settingsCloned.resetRRIIfPossible(g.PercLevelSchedulesRRI);
                                    g.PercLevelSchedulesRRI = 0;
                                }

                                g.PercLevelRRI = dimSecPercLevelRRI;
                            }

                            // Every group following the section gets the same hold time while
                            // global settings are on.
                            g.HoldOnAfterDigInOff = (ushort)holdOnAfterDigInOffNumericUpDown.Value;
                        }
                        else
                        {
                            // With global settings off, a group whose level target RRI name
                            // resolves to the dimming schedule text has that RRI released and set
                            // to 0; other sources on the group stay.
                            if (settingsCloned.getNameForRRI(g.PercLevelRRI, language).Equals(Translations.getTextForDimmingSchedule(language)))
                            {
                                settingsCloned.resetRRIIfPossible(g.PercLevelRRI);
                                g.PercLevelRRI = 0;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Occupied level counterpart, called after setRRIforOccupiedLevel has updated the section.
        /// </summary>
        private void setMotionSettingsForOccupiedLevelForAllGroups()
        {
            setRRIforOccupiedLevel();

            foreach (Group g in dimSec.Groups)
            {
                // Groups with neither a level target RRI above 0 nor a constant of 0 or more are
                // skipped, so a group with PercLevelRRI 0 and constant -1 keeps its occupied level
                // fields unchanged.
                if (g.PercLevelRRI > 0 || g.PercLevelConstantValue >= 0)
                {
                    if (g.IsMotionGroup)
                    {
                        if (g.UseDimSecMotionSettings)
                        {
                            if (dimSec.IsGlobalMotionSettingsActivated)
                            {
                                // A negative section constant reaches the group as -1; other
                                // values are copied unchanged.
                                if (dimSec.OccupiedLevelConstantValue >= 0)
                                {
                                    g.OccupiedLevelConstantValue = dimSec.OccupiedLevelConstantValue;
                                }
                                else
                                {
                                    g.OccupiedLevelConstantValue = -1;
                                }

                                byte dimSecOccupiedLevelRRI = dimSec.OccupiedLevelRRI;

                                // Same release, clear and adopt order as the level target: old
                                // group RRI released, group schedules cleared when their RRI is
                                // above 0, then the section RRI adopted.
                                if (dimSecOccupiedLevelRRI != g.OccupiedLevelRRI)
                                {
                                    if (g.OccupiedLevelRRI > 0)
                                    {
                                        settingsCloned.resetRRIIfPossible(g.OccupiedLevelRRI);
                                    }

                                    /* Se la sorgente non è lo schedule e ci devono essere associati uno o più schedules e prima 
                                     * invece non ce l'avevano, allora bisogna cancellare gli schedules selezionati. 
                                     * Nel caso in cui prima ce li avevano ma i nuovi devono essere diversi dai precedenti allora viene fatta la stessa azione.*/
                                    if (g.OccupiedLevelSchedulesRRI > 0)
                                    {
                                        foreach (byte schId in g.OccupiedLevelSchedulesIds)
                                        {
                                            regArea.setRRIForLevelSchData(0, schId);
                                        }

                                        g.OccupiedLevelSchedulesIds.Clear();
                                        settingsCloned.resetRRIIfPossible(g.OccupiedLevelSchedulesRRI);
                                        g.OccupiedLevelSchedulesRRI = 0;
                                    }

                                    g.OccupiedLevelRRI = dimSecOccupiedLevelRRI;
                                }

                                g.HoldOnAfterDigInOff = (ushort)holdOnAfterDigInOffNumericUpDown.Value;
                            }
                            else
                            {
                                // With global settings off, a group whose occupied level RRI
                                // resolves to the dimming schedule text has it released and
                                // zeroed.
                                if (settingsCloned.getNameForRRI(g.OccupiedLevelRRI, language).Equals(Translations.getTextForDimmingSchedule(language)))
                                {
                                    settingsCloned.resetRRIIfPossible(g.OccupiedLevelRRI);
                                    g.OccupiedLevelRRI = 0;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any constant value change re-runs the full propagation to dimSec and the groups and then
        /// redraws the group list; nothing happens while blockedAnInComboboxesEvent is set.
        /// </summary>
        private void LevelConstantValueNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!blockedAnInComboboxesEvent)
            {
                setMotionSettingsForAllGroups();
                refreshGroupsPercLevelList();
            }
        }

        /// <summary>
        /// After the save state, the full propagation re-runs so the section and groups follow the
        /// new selection, then the list is redrawn.
        /// </summary>
        private void serverInputForGlobalMotionSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!blockedAnInComboboxesEvent)
            {
                saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
                setMotionSettingsForAllGroups();
                refreshGroupsPercLevelList();
            }
        }

        /// <summary>
        /// Enabling offers the section list and both trigger modes, then sets up the time pickers
        /// or the digital input combo for whichever radio is checked; in time mode the digital
        /// input selection is cleared.
        /// </summary>
        private void isMixedDimmingModeActivatedCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (isMixedDimmingModeActivatedCheckBox.Checked)
            {
                dimmingSectionsCheckBoxComboBoxCustom.Enabled = true;
                mixedDimmingModeByTimeRadioButton.Enabled = true;
                mixedDimmingModeByDINRadioButton.Enabled = true;

                if (mixedDimmingModeByTimeRadioButton.Checked)
                {
                    startTimeOfMixedModeDateTimePicker.Enabled = true;
                    endTimeOfMixedModeDateTimePicker.Enabled = true;
                    digInForMixedModeComboBox.Enabled = false;
                    digInForMixedModeComboBox.SelectedItem = "";
                }
                else if (mixedDimmingModeByDINRadioButton.Checked)
                {
                    startTimeOfMixedModeDateTimePicker.Enabled = false;
                    endTimeOfMixedModeDateTimePicker.Enabled = false;
                    digInForMixedModeComboBox.Enabled = true;
                }
            }
            else
            {
                // The time radio is forced first, so re-enabling later starts in time mode; if its
                // CheckedChanged handler runs on that change, the disabling lines that follow
                // override what it enabled.
                mixedDimmingModeByTimeRadioButton.Checked = true;
                dimmingSectionsCheckBoxComboBoxCustom.Enabled = false;
                mixedDimmingModeByTimeRadioButton.Enabled = false;
                mixedDimmingModeByDINRadioButton.Enabled = false;
                startTimeOfMixedModeDateTimePicker.Enabled = false;
                endTimeOfMixedModeDateTimePicker.Enabled = false;
                digInForMixedModeComboBox.Enabled = false;
            }
            saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
        }

        /// <summary>
        /// Both radios raise CheckedChanged when the selection moves, so each handler acts only
        /// when its own radio becomes checked. Time mode enables the pickers and disables and
        /// clears the digital input.
        /// </summary>
        private void mixedDimmingModeByTimeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (mixedDimmingModeByTimeRadioButton.Checked)
            {
                startTimeOfMixedModeDateTimePicker.Enabled = true;
                endTimeOfMixedModeDateTimePicker.Enabled = true;
                digInForMixedModeComboBox.Enabled = false;
                digInForMixedModeComboBox.SelectedItem = "";
                saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
            }
        }

        /// <summary>
        /// Digital input mode disables the pickers and enables the input combo, keeping any input
        /// already selected.
        /// </summary>
        private void mixedDimmingModeByDINRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (mixedDimmingModeByDINRadioButton.Checked)
            {
                startTimeOfMixedModeDateTimePicker.Enabled = false;
                endTimeOfMixedModeDateTimePicker.Enabled = false;
                digInForMixedModeComboBox.Enabled = true;
                saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
            }
        }

        /// <summary>
        /// Skipped while isBlockedCheckedChangedEvent is set. The summary lists checked items from
        /// index 1 on, so index 0 is never included, each followed by ", ": items A and C checked
        /// give "A, C, ".
        /// </summary>
        private void dimmingSectionsCheckBoxComboBoxCustom_CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            if (!isBlockedCheckedChangedEvent)
            {
                saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
                string text = "";
                for (int ind = 1; ind < dimmingSectionsCheckBoxComboBoxCustom.CheckBoxItems.Count; ind++)
                {
                    if (dimmingSectionsCheckBoxComboBoxCustom.CheckBoxItems[ind].Checked)
                    {
                        text = text + dimmingSectionsCheckBoxComboBoxCustom.CheckBoxItems[ind].Text + ", ";
                    }
                }
                mixedModeSelectedDimmingSectionTextBox.Text = text;
                saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
            }

        }

        /// <summary>
        /// Only for KDR04 version 1 with subversion 28 or lower, the end of the motion block must
        /// be at least two minutes after startTimeForBlockingMotionTimePicker, so a start of 22:00
        /// makes 22:02 the earliest end.
        /// </summary>
        private void startTimeForBlockedMotionTimePicker_ValueChanged(object sender, EventArgs e)
        {
            if (settingsCloned.KDR04.VersionKDR04 == 1 && settingsCloned.KDR04.SubVersionKDR04 <= 28)
                endTimeForBlockedMotionTimePicker.MinDate = startTimeForBlockingMotionTimePicker.Value.AddMinutes(2);
        }

        /// <summary>
        /// The same two-minute rule for the mixed mode period on those versions; other versions get
        /// no limit here.
        /// </summary>
        private void startTimeOfMixedModeDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            if (settingsCloned.KDR04.VersionKDR04 == 1 && settingsCloned.KDR04.SubVersionKDR04 <= 28)
                endTimeOfMixedModeDateTimePicker.MinDate = startTimeOfMixedModeDateTimePicker.Value.AddMinutes(2);
        }

        /// <summary>
        /// Enables the two blocking trigger modes and sets up the time pickers or the digital input
        /// combo for the checked radio; in time mode the digital input selection is cleared.
        /// </summary>
        private void isBlockingMotionActivatedCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (isBlockingMotionActivatedCheckBox.Checked)
            {
                blockedMotionByDINRadioButton.Enabled = true;
                blockedMotionByTimeRadioButton.Enabled = true;

                if (blockedMotionByTimeRadioButton.Checked)
                {
                    startTimeForBlockingMotionTimePicker.Enabled = true;
                    endTimeForBlockedMotionTimePicker.Enabled = true;
                    digInForBlockingMotionComboBox.Enabled = false;
                    digInForBlockingMotionComboBox.SelectedItem = "";
                }
                else if (blockedMotionByDINRadioButton.Checked)
                {
                    startTimeForBlockingMotionTimePicker.Enabled = false;
                    endTimeForBlockedMotionTimePicker.Enabled = false;
                    digInForBlockingMotionComboBox.Enabled = true;
                }
            }
            else
            {
                // The time radio is forced before disabling, so re-enabling starts in time mode
                // and the disabling below overrides anything its handler enables.
                blockedMotionByTimeRadioButton.Checked = true;
                blockedMotionByDINRadioButton.Enabled = false;
                blockedMotionByTimeRadioButton.Enabled = false;
                startTimeForBlockingMotionTimePicker.Enabled = false;
                endTimeForBlockedMotionTimePicker.Enabled = false;
                digInForBlockingMotionComboBox.Enabled = false;
            }

            saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
        }

        /// <summary>
        /// Acts only when this radio becomes checked: time pickers on, digital input disabled and
        /// cleared.
        /// </summary>
        private void blockedMotionByTimeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (blockedMotionByTimeRadioButton.Checked)
            {
                startTimeForBlockingMotionTimePicker.Enabled = true;
                endTimeForBlockedMotionTimePicker.Enabled = true;
                digInForBlockingMotionComboBox.Enabled = false;
                digInForBlockingMotionComboBox.SelectedItem = "";
                saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
            }
        }

        /// <summary>
        /// Acts only when this radio becomes checked: time pickers off, digital input combo enabled
        /// with its selection kept.
        /// </summary>
        private void blockedMotionByDINRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (blockedMotionByDINRadioButton.Checked)
            {
                startTimeForBlockingMotionTimePicker.Enabled = false;
                endTimeForBlockedMotionTimePicker.Enabled = false;
                digInForBlockingMotionComboBox.Enabled = true;
                saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
            }
        }

        /// <summary>
        /// The standby value control is enabled exactly when the checkbox is checked; its value is
        /// kept either way.
        /// </summary>
        private void activateStandbySwitchOffValueOverRequestCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (activateStandbySwitchOffValueOverRequestCheckBox.Checked)
            {
                valueOverRequestForStandbyNumericUpDown.Enabled = true;
            }
            else
            {
                valueOverRequestForStandbyNumericUpDown.Enabled = false;
            }
        }

        private void requestValueForSwitchOffNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The request value may not go below the tolerance: tolerance 5 and value 3 give 3 - 5
            // < 0, so the value becomes 5; that raises ValueChanged again, and 5 - 5 = 0 ends it.
            if (requestValueForSwitchOffNumericUpDown.Value - toleranceOfRequestForSwitchOffNumericUpDown.Value < 0)
                requestValueForSwitchOffNumericUpDown.Value = toleranceOfRequestForSwitchOffNumericUpDown.Value;
        }

        private void nameTextBox_TextChanged(object sender, EventArgs e)
        {
            // Name edits recompute the save state unless blockedDimSecNameChangedEvent is set.
            if (!blockedDimSecNameChangedEvent)
                saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
        }
    }
}
