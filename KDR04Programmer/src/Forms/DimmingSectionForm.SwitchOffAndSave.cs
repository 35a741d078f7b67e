/*
 * Runs the switch-off, analog-input and save logic of the dimming-section dialog. The control
 * handlers enable or show the controls that depend on each choice, and most of them then recompute
 * whether the save button is enabled through isPossibleToEnableSaveButton. A set of lookup helpers
 * turns a combo-box item text into the RRI or digital IOI of the device, module slot, sensor
 * group, server input or schedule it names. When that entry has no index yet, the helper takes the
 * first free one from settingsCloned and stores it on the entry. The save handler copies every
 * control value into dimSec, which lives inside settingsCloned, and swaps index assignments by
 * releasing the old index before recording the new one. Only at the end does it replace settings
 * with settingsCloned, refresh group references, clamp the regulation area's dimming interval and
 * close with OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.CustomizedControls;
using KDR04ProgrammerLib.Forms;

namespace KDR04Programmer.Forms
{
    public partial class DimmingSectionForm : Form
    {
        /// <summary>
        /// Enables the request value and tolerance fields only while switch-off by request is
        /// checked. Unchecking does not clear them, and the save handler writes both values
        /// whatever the checkbox state.
        /// </summary>
        private void switchOffByRequestCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (switchOffByRequestCheckBox.Checked)
            {
                requestValueForSwitchOffNumericUpDown.Enabled = true;
                toleranceOfRequestForSwitchOffNumericUpDown.Enabled = true;
            }
            else
            {
                requestValueForSwitchOffNumericUpDown.Enabled = false;
                toleranceOfRequestForSwitchOffNumericUpDown.Enabled = false;
            }

            // Recomputed after the enable state changes, so the save button reflects the new
            // checkbox value.
            saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
        }

        private void switchOffByDigInCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (switchOffByDigInCheckBox.Checked)
            {
                digInForSwitchingOffComboBoxCustom.Enabled = true;
            }
            else
            {
                // Moves the combo back to index 0 before disabling it, so an unchecked box cannot
                // leave an old digital input selected. Across this form, index 0 is treated as
                // "nothing chosen": every save path tests SelectedIndex > 0.
                digInForSwitchingOffComboBoxCustom.SelectedIndex = 0;
                digInForSwitchingOffComboBoxCustom.Enabled = false;
            }

            saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
        }

        /// <summary>
        /// Standby mode needs no digital output, so the output, level and time controls are locked
        /// while it is checked. Unlike its neighbours, this handler does not recompute the save
        /// button; the handler for the digital-output radio button does.
        /// </summary>
        private void standbySwitchOffModeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (standbySwitchOffModeRadioButton.Checked)
            {
                digOutForSwitchOffComboBoxCustom.Enabled = false;
                levelDigOutSwitchOffNumericUpDown.Enabled = false;
                timeDigOutSwitchOffNumericUpDown.Enabled = false;
            }
            else
            {
                digOutForSwitchOffComboBoxCustom.Enabled = true;
                levelDigOutSwitchOffNumericUpDown.Enabled = true;
                timeDigOutSwitchOffNumericUpDown.Enabled = true;
            }
        }

        private void digOutSwitchOffModeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
        }

        private void digOutForSwitchOffComboBoxCustom_SelectedValueChanged(object sender, EventArgs e)
        {
            saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
        }

        private void digInComboBoxCustom_SelectedIndexChanged(object sender, EventArgs e)
        {
            saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
        }

        private void digInForManualRegComboBoxCustom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The manual level field can be edited only when a real digital input (index above 0)
            // is chosen for manual regulation.
            if (digInForManualRegComboBoxCustom.SelectedIndex > 0) levelDigInForManualSetNumericUpDown.Enabled = true;
            else levelDigInForManualSetNumericUpDown.Enabled = false;
        }

        private void anInForRequestComboBoxCustom_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (!blockedAnInComboboxesEvent)
            {
                // Choosing the intensity-schedule entry first calls getRRIforRequest. This makes
                // sure dimSec.LuxRequestSchedulesRRI is non-zero, allocating one if needed, before
                // that value is passed to the schedule selection dialog.
                if (((string)anInForRequestComboBoxCustom.SelectedItem).Equals(Translations.getTextForIntensityschedule(language)))
                {
                    getRRIforRequest(Translations.getTextForIntensityschedule(language));
                    string title = Translations.getTextForDimmingSectionName(language) + " " + dimSec.Id.ToString() + " (" + dimSec.Name + ")";

                    // On OK, settingsCloned is replaced by the dialog's Settings. regArea and
                    // dimSec are then fetched again by Id so that they belong to the object now
                    // held in settingsCloned. Only after that is the selected schedule list
                    // written to dimSec.
                    SchedulesSelectionForm sched = new SchedulesSelectionForm(language, settingsCloned, regArea, dimSec.LuxRequestSchedulesIds,
                    dimSec.LuxRequestSchedulesRRI, SchedulePreviewType.LuxRequest, title);
                    if (sched.ShowDialog() == DialogResult.OK)
                    {
                        settingsCloned = sched.Settings;
                        regArea = settingsCloned.getRegulationArea(regArea.Id);
                        dimSec = regArea.getDimmingSection(dimSec.Id);
                        dimSec.LuxRequestSchedulesIds = sched.SelectedSchedulesIDs;
                        showLuxRequestSchedulesSelectionButton.Visible = true;
                    }
                    else
                    {
                        // On cancel, the selection reverts to the empty item in two cases: no
                        // schedules are linked yet, or the user has just switched to this entry
                        // (anInNameForRequest still holds the earlier item). Cancelling while
                        // already on the schedule entry with schedules linked keeps the choice and
                        // its button.
                        if (dimSec.LuxRequestSchedulesIds.Count == 0 || !anInNameForRequest.Equals((string)anInForRequestComboBoxCustom.SelectedItem))
                        {
                            blockedAnInComboboxesEvent = true;
                            anInForRequestComboBoxCustom.SelectedItem = "";
                            blockedAnInComboboxesEvent = false;
                            showLuxRequestSchedulesSelectionButton.Visible = false;
                        }
                        else
                        {
                            showLuxRequestSchedulesSelectionButton.Visible = true;
                        }
                    }
                }
                else
                {
                    showLuxRequestSchedulesSelectionButton.Visible = false;
                }

                // The server index combo and its label appear only for the server-input entry.
                // getRRIforRequest later reads the server Id from that combo.
                if (anInForRequestComboBoxCustom.SelectedItem.Equals(Constants.serverInputComboboxName))
                {
                    serverInputIndexComboBoxCustom.Visible = true;
                    idInputLabel.Visible = true;
                }
                else
                {
                    serverInputIndexComboBoxCustom.Visible = false;
                    idInputLabel.Visible = false;
                }

                anInNameForRequest = (string)anInForRequestComboBoxCustom.SelectedItem;
            }

            saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
        }

        private void anInForActValueComboBoxCustom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The remembered name is updated only for changes made by the user, not for
            // programmatic changes made while the guard is set.
            if (!blockedAnInComboboxesEvent)
            {
                anInNameForActValue = (string)anInForActValueComboBoxCustom.SelectedItem;
            }

            // A response output is allowed only when a real actual-value input is chosen.
            // Otherwise the output combo is reset to index 0, so the save handler skips
            // setAnOutForResponse. The Items.Count check avoids setting index 0 on an empty combo,
            // which would throw.
            if (anInForActValueComboBoxCustom.SelectedIndex > 0)
            {
                anOutForResponseComboBoxCustom.Enabled = true;
            }
            else
            {
                if (anOutForResponseComboBoxCustom.Items.Count > 0) anOutForResponseComboBoxCustom.SelectedIndex = 0;
                anOutForResponseComboBoxCustom.Enabled = false;
            }
            saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
        }

        /// <summary>
        /// Връща RRI за избраното входно устройство, през което се подава искането. Ако устройството
        /// още няма RRI, му се задава първият свободен. Ако устройството не е намерено, се хвърля изключение.
        /// </summary>
        /// <param name="name">Име на входното устройство</param>
        private byte getRRIforRequest(string name)
        {
            // Matching depends on the kind of entry. KDR04IO entries match by full name, MPS4IO
            // entries by the address and input number parsed from the text, and SIO02group entries
            // by group name. Any other text is compared with the intensity-schedule label or the
            // server-input label. An RRI of 0 means "unassigned": an existing non-zero RRI is
            // returned, otherwise a new one is allocated and stored, so calling this method can
            // change settingsCloned.
            if (name.Contains(Constants.KDR04IO)) //Аналогови входове на МСД-02
            {
                foreach (AnalogInput aInput in settingsCloned.AnalogInputs)
                {
                    if (aInput.Name.Equals(name))
                    {
                        if (aInput.RRI > 0) return aInput.RRI;
                        byte RRI = settingsCloned.getFirstFreeRRIndex();
                        aInput.RRI = RRI;
                        return RRI;
                    }
                }
            }
            else if (name.Contains(Constants.MPS4IO)) //Аналогови входове на МСР-04 от Panasonic
            {
                // Any failure while parsing the text or indexing the module array is swallowed by
                // the empty catch. Execution then falls through to the final throw.
                try
                {
                    // Example, with A as the text from getTextForAdrSymbol: a name containing
                    // "[A:3]" and ending in "AIN2" gives outAddress 3 and index 2, and so slot
                    // InputRRI[1]. Everything after the first "AIN" must be a number, or
                    // Convert.ToByte fails.
                    string[] temp = name.Split(new string[] { string.Format("[{0}:", Translations.getTextForAdrSymbol(language)) }, StringSplitOptions.None);
                    string[] temp1 = temp[1].Split(new char[] { ']' });
                    byte outAddress = Convert.ToByte(temp1[0]);

                    string[] temp2 = name.Split(new string[] { "AIN" }, StringSplitOptions.None);
                    if (temp2.Length > 1)
                    {
                        byte index = Convert.ToByte(temp2[1]);

                        foreach (ModuleMPS4 module in settingsCloned.ModulesMPS4)
                        {
                            if (module.Address == outAddress)
                            {
                                // The number in the name starts at 1, while InputRRI starts at 0.
                                // An index of 0 gives -1, which throws inside the try and ends at
                                // the final exception.
                                if (module.InputRRI[index - 1] > 0) return module.InputRRI[index - 1];
                                byte RRI = settingsCloned.getFirstFreeRRIndex();
                                module.InputRRI[index - 1] = RRI;
                                return RRI;
                            }
                        }
                    }
                }
                catch { }
            }
            else if (name.Contains(Constants.SIO02group)) //сензор с група от БС
            {
                foreach (GroupOfSensorsSIO02 sHPSensorCollection in settingsCloned.GroupsOfSensorsSIO02)
                {
                    if (sHPSensorCollection.Name.Equals(name))
                    {
                        if (sHPSensorCollection.RRI > 0) return sHPSensorCollection.RRI;
                        byte RRI = settingsCloned.getFirstFreeRRIndex();
                        sHPSensorCollection.RRI = RRI;
                        return RRI;
                    }
                }
            }
            else
            {
                // The intensity-schedule RRI is stored on the dimming section itself rather than
                // on a device.
                if (name.Equals(Translations.getTextForIntensityschedule(language))) //Графици за интензитет
                {
                    if (dimSec.LuxRequestSchedulesRRI > 0)
                    {
                        return dimSec.LuxRequestSchedulesRRI;
                    }
                    else
                    {
                        byte RRI = settingsCloned.getFirstFreeRRIndex();
                        dimSec.LuxRequestSchedulesRRI = RRI;
                        return RRI;
                    }
                }
                else if (name.Equals(Constants.serverInputComboboxName)) //Сървъри входни данни
                {
                    foreach (ServerValueInput serverInput in settingsCloned.ServerValInputs)
                    {
                        // Server inputs are matched by the Id chosen in
                        // serverInputIndexComboBoxCustom, not by the name argument. The selected
                        // item must be numeric text, or Convert.ToByte throws.
                        if (serverInput.Id == Convert.ToByte(serverInputIndexComboBoxCustom.SelectedItem))
                        {
                            if (serverInput.RRI > 0)
                            {
                                return serverInput.RRI;
                            }
                            else
                            {
                                byte RRI = settingsCloned.getFirstFreeRRIndex();
                                serverInput.RRI = RRI;
                                return RRI;
                            }
                        }
                    }
                }
            }
            // Reached when no branch returned: the name is unknown, no module has the parsed
            // address, MPS4 parsing failed, no server input has the chosen Id, or the item is
            // empty.
            throw new Exception("Not found and input or output for RRI");
        }

        /// <summary>
        /// Връща RRI за източника на процентното ниво.
        /// </summary>
        /// <param name="name">Име на входното устройство</param>
        private byte getRRIforPercLevelSource(string name)
        {
            // Has the same shape as getRRIforRequest, with these differences: there is no SIO02
            // group branch, the schedule entry uses the dimming-schedule label and
            // PercLevelSchedulesRRI, the server Id comes from
            // percLevelServerInputIndexComboBoxCustom, and a constant-value entry is handled.
            if (name.Contains(Constants.KDR04IO)) //Аналогови входове на МСД-02
            {
                foreach (AnalogInput aInput in settingsCloned.AnalogInputs)
                {
                    if (aInput.Name.Equals(name))
                    {
                        if (aInput.RRI > 0) return aInput.RRI;
                        byte RRI = settingsCloned.getFirstFreeRRIndex();
                        aInput.RRI = RRI;
                        return RRI;
                    }
                }
            }
            else if (name.Contains(Constants.MPS4IO)) //Аналогови входове на МСР-04 от Panasonic
            {
                // As in getRRIforRequest, any parse or index failure is swallowed here and ends at
                // the final throw.
                try
                {
                    string[] temp = name.Split(new string[] { string.Format("[{0}:", Translations.getTextForAdrSymbol(language)) }, StringSplitOptions.None);
                    string[] temp1 = temp[1].Split(new char[] { ']' });
                    byte outAddress = Convert.ToByte(temp1[0]);

                    string[] temp2 = name.Split(new string[] { "AIN" }, StringSplitOptions.None);
                    if (temp2.Length > 1)
                    {
                        byte index = Convert.ToByte(temp2[1]);

                        foreach (ModuleMPS4 module in settingsCloned.ModulesMPS4)
                        {
                            if (module.Address == outAddress)
                            {
                                if (module.InputRRI[index - 1] > 0) return module.InputRRI[index - 1];
                                byte RRI = settingsCloned.getFirstFreeRRIndex();
                                module.InputRRI[index - 1] = RRI;
                                return RRI;
                            }
                        }
                    }
                }
                catch { }
            }
            else
            {
                if (name.Equals(Translations.getTextForDimmingSchedule(language))) //Графици за димиране
                {
                    if (dimSec.PercLevelSchedulesRRI > 0)
                    {
                        return dimSec.PercLevelSchedulesRRI;
                    }
                    else
                    {
                        byte RRI = settingsCloned.getFirstFreeRRIndex();
                        dimSec.PercLevelSchedulesRRI = RRI;
                        return RRI;
                    }
                }
                else if (name.Equals(Constants.serverInputComboboxName)) //Сървъри входни данни
                {
                    foreach (ServerValueInput serverInput in settingsCloned.ServerValInputs)
                    {
                        if (serverInput.Id == Convert.ToByte(percLevelServerInputIndexComboBoxCustom.SelectedItem))
                        {
                            if (serverInput.RRI > 0)
                            {
                                return serverInput.RRI;
                            }
                            else
                            {
                                byte RRI = settingsCloned.getFirstFreeRRIndex();
                                serverInput.RRI = RRI;
                                return RRI;
                            }
                        }
                    }
                }
                else if (name.Equals(Translations.getTextForConstantValue(language)))
                {
                    // A constant value needs no input, so 0 is returned without allocating. This
                    // matches the rule that 0 means "no RRI".
                    return 0;
                }
            }
            throw new Exception("Not found and input or output for RRI");
        }

        /// <summary>
        /// Връща RRI за източника на нивото при заетост.
        /// </summary>
        /// <param name="name">Име на входното устройство</param>
        private byte getRRIforOccupiedLevelSource(string name)
        {
            // Mirrors getRRIforPercLevelSource, but stores the schedule RRI in
            // OccupiedLevelSchedulesRRI and reads the server Id from
            // occupiedLevelServerInputIndexComboBoxCustom.
            if (name.Contains(Constants.KDR04IO)) //Аналогови входове на МСД-02
            {
                foreach (AnalogInput aInput in settingsCloned.AnalogInputs)
                {
                    if (aInput.Name.Equals(name))
                    {
                        if (aInput.RRI > 0) return aInput.RRI;
                        byte RRI = settingsCloned.getFirstFreeRRIndex();
                        aInput.RRI = RRI;
                        return RRI;
                    }
                }
            }
            else if (name.Contains(Constants.MPS4IO)) //Аналогови входове на МСР-04 от Panasonic
            {
                try
                {
                    string[] temp = name.Split(new string[] { string.Format("[{0}:", Translations.getTextForAdrSymbol(language)) }, StringSplitOptions.None);
                    string[] temp1 = temp[1].Split(new char[] { ']' });
                    byte outAddress = Convert.ToByte(temp1[0]);

                    string[] temp2 = name.Split(new string[] { "AIN" }, StringSplitOptions.None);
                    if (temp2.Length > 1)
                    {
                        byte index = Convert.ToByte(temp2[1]);

                        foreach (ModuleMPS4 module in settingsCloned.ModulesMPS4)
                        {
                            if (module.Address == outAddress)
                            {
                                if (module.InputRRI[index - 1] > 0) return module.InputRRI[index - 1];
                                byte RRI = settingsCloned.getFirstFreeRRIndex();
                                module.InputRRI[index - 1] = RRI;
                                return RRI;
                            }
                        }
                    }
                }
                catch { }
            }
            else
            {
                if (name.Equals(Translations.getTextForDimmingSchedule(language))) //Графици за димиране
                {
                    if (dimSec.OccupiedLevelSchedulesRRI > 0)
                    {
                        return dimSec.OccupiedLevelSchedulesRRI;
                    }
                    else
                    {
                        byte RRI = settingsCloned.getFirstFreeRRIndex();
                        dimSec.OccupiedLevelSchedulesRRI = RRI;
                        return RRI;
                    }
                }
                else if (name.Equals(Constants.serverInputComboboxName)) //Сървъри входни данни
                {
                    foreach (ServerValueInput serverInput in settingsCloned.ServerValInputs)
                    {
                        if (serverInput.Id == Convert.ToByte(occupiedLevelServerInputIndexComboBoxCustom.SelectedItem))
                        {
                            if (serverInput.RRI > 0)
                            {
                                return serverInput.RRI;
                            }
                            else
                            {
                                byte RRI = settingsCloned.getFirstFreeRRIndex();
                                serverInput.RRI = RRI;
                                return RRI;
                            }
                        }
                    }
                }
                else if (name.Equals(Translations.getTextForConstantValue(language)))
                {
                    return 0;
                }
            }
            throw new Exception("Not found and input or output for RRI");
        }

        /// <summary>
        /// Writes the given RRI into the named analog output slot or server output. Any value
        /// already there is overwritten directly. Unlike the lookup helpers, this method has no
        /// try/catch, so a parse error propagates to the caller.
        /// </summary>
        private void setAnOutForResponse(string name, byte RRI)
        {
            if (name.Contains(Constants.MPS4IO))
            {
                string[] temp = name.Split(new string[] { string.Format("[{0}:", Translations.getTextForAdrSymbol(language)) }, StringSplitOptions.None);
                string[] temp1 = temp[1].Split(new char[] { ']' });
                byte outAddress = Convert.ToByte(temp1[0]);

                // Uses the same address parsing as the input helpers, but splits on "AOUT". For
                // example, a name containing "[A:3]" and ending "AOUT1" writes to OutputRRI[0] of
                // module 3.
                string[] temp2 = name.Split(new string[] { "AOUT" }, StringSplitOptions.None);
                if (temp2.Length > 1)
                {
                    byte index = Convert.ToByte(temp2[1]);

                    foreach (ModuleMPS4 module in settingsCloned.ModulesMPS4)
                    {
                        if (module.Address == outAddress)
                        {
                            module.OutputRRI[index - 1] = RRI;
                            return;
                        }
                    }
                }
            }
            else if (name.Equals(Constants.serverOutputComboboxName))
            {
                foreach (ServerValueOutput serverOutput in settingsCloned.ServerValOutputs)
                {
                    // Server outputs are matched by the Id chosen in
                    // serverOutputIndexComboBoxCustom.
                    if (serverOutput.Id == Convert.ToByte(serverOutputIndexComboBoxCustom.SelectedItem))
                    {
                        serverOutput.RRI = RRI;
                        return;
                    }
                }
            }
            // Reached for names that are neither MPS4IO nor the server-output label, or when no
            // module or server output matches.
            throw new Exception("Error during saving input");
        }

        /// <summary>
        /// Only KDR04IO digital outputs are searched. An existing non-zero DigIOI is reused;
        /// otherwise the first free digital IO index is allocated and stored on the output.
        /// </summary>
        private byte getDigOutputIOIForSwitchOff()
        {
            string name = (string)digOutForSwitchOffComboBoxCustom.SelectedItem;

            //Изход е само от МСД-02
            if (name.Contains(Constants.KDR04IO))
            {
                foreach (DigitalOutput digOut in settingsCloned.DigitalOutputs)
                {
                    if (digOut.Name.Equals(name))
                    {
                        if (digOut.DigIOI > 0) return digOut.DigIOI;

                        byte digIOI = settingsCloned.getFirstFreeDigIOIndex();
                        digOut.DigIOI = digIOI;

                        return digIOI;
                    }
                }
            }
            throw new Exception("Error during saving output");
        }

        private void saveChangesButtonCustom_Click(object sender, EventArgs e)
        {
            dimSec.Name = nameTextBox.Text;
            dimSec.Type = dimSecType;

            dimSec.ActValueHysteresis = (byte)actValueHysteresisNumericUpDown.Value;
            // Casting a decimal to byte keeps only the whole part and throws OverflowException for
            // values above 255. The control's maximum must therefore stay within 0–255, even
            // though the property is ushort. The same applies to every (byte) cast here.
            dimSec.BigStepHysteresis = (ushort)(byte)bigStepHysteresisNumericUpDown.Value;
            dimSec.MaxDayDimmingValue = (byte)maxDayDimmingValueNumericUpDown.Value;
            dimSec.MinDayDimmingValue = (byte)minDayDimmingValueNumericUpDown.Value;
            dimSec.StepSmall = (byte)smallStepNumericUpDown.Value;
            dimSec.BigStep = (byte)bigStepNumericUpDown.Value;
            dimSec.RepeatInterval = (byte)repeatIntervalNumericUpDown.Value;

            // The list is indexed by the combo's SelectedIndex, so the combo items must be in the
            // same order as settingsCloned.LightSources. An index of -1 would throw.
            dimSec.LightSource = settingsCloned.LightSources[lightSourceTypeComboBoxCustom.SelectedIndex];
            dimSec.StartTimeOfOnCompensation = startTimeOfOnCompensationDateTimePicker.Value;
            dimSec.EndTimeOfOnCompensation = endTimeOfOnCompensationDateTimePicker.Value;
            dimSec.StartOfDayTime = startTimeForDaySelectionTimePicker.Value;
            dimSec.EndOfDayTime = endTimeForDaySelectionTimePicker.Value;
            dimSec.MinNightDimmingValue = (byte)minNightDimmingValueNumericUpDown.Value;
            dimSec.MaxNightDimmingValue = (byte)maxNightDimmingValueNumericUpDown.Value;

            dimSec.LevelDigInForManualSet = (byte)levelDigInForManualSetNumericUpDown.Value;

            dimSec.RequestValueForSwitchOff = (ushort)requestValueForSwitchOffNumericUpDown.Value;
            dimSec.ToleranceOfRequestForSwitchOff = (ushort)toleranceOfRequestForSwitchOffNumericUpDown.Value;
            dimSec.TimeForActivationDigOutForSwitchOff = (byte)timeDigOutSwitchOffNumericUpDown.Value;
            dimSec.LevelDigOutForSwitchOff = (byte)levelDigOutSwitchOffNumericUpDown.Value;
            dimSec.UseTwoStateCompForAllGroupsInDimSec = useTwoStateCompForAllGroupsCheckBox.Checked;
            dimSec.UseNightMinMaxDimmingValue = useNightMinMaxDimLevelCheckBox.Checked;
            dimSec.HoldOnAfterDigInOff = (ushort)holdOnAfterDigInOffNumericUpDown.Value;
            // Derived from the state of dimSec rather than from a control.
            dimSec.IsMotion = dimSec.isMotionDimSec();
            dimSec.IsGlobalMotionSettingsActivated = isGlobalMotionSettingsActivatedCheckBox.Checked;

            //save digin for DAY NIGHT
            if (digInForDayNightChangeComboBox.SelectedIndex > 0)
            {
                // Each digital-input setting follows the same swap pattern. If the new IOI differs
                // from the stored one, a non-zero old IOI is released with
                // resetDigInputIOIIfPossible and the new one is stored. Choosing index 0 releases
                // the old IOI and stores 0. Example: stored 5, new choice resolves to 7, so 5 is
                // released and 7 is stored; if the new choice resolves to 5, nothing changes.
                byte digInIOIForDayNight = settingsCloned.getDigInputIOI((string)digInForDayNightChangeComboBox.SelectedItem, language);

                if (digInIOIForDayNight != dimSec.DigInIOIForDayNightChange)
                {
                    if (dimSec.DigInIOIForDayNightChange > 0)
                    {
                        settingsCloned.resetDigInputIOIIfPossible(dimSec.DigInIOIForDayNightChange);
                    }
                    dimSec.DigInIOIForDayNightChange = digInIOIForDayNight;
                }
            }
            else
            {
                // Choosing no input releases the earlier assignment so the IOI is not left held by
                // this section.
                if (dimSec.DigInIOIForDayNightChange > 0)
                {
                    settingsCloned.resetDigInputIOIIfPossible(dimSec.DigInIOIForDayNightChange);
                    dimSec.DigInIOIForDayNightChange = 0;
                }
            }
            //FORM_DIM_TYPE == 1 Standard mode==TWOSTATE MODE
            if (dimSecType == DimmingType.STANDARD_DIM_TYPE)
            {
                //save digin for two state comp
                if (digInForTwoStateCompCombobox.SelectedIndex > 0)
                {
                    byte digInIOIForTwoStateComp = settingsCloned.getDigInputIOI((string)digInForTwoStateCompCombobox.SelectedItem, language);

                    if (digInIOIForTwoStateComp != dimSec.DigInIOIForTwoStateComp)
                    {
                        if (dimSec.DigInIOIForTwoStateComp > 0)
                        {
                            settingsCloned.resetDigInputIOIIfPossible(dimSec.DigInIOIForTwoStateComp);
                        }
                        dimSec.DigInIOIForTwoStateComp = digInIOIForTwoStateComp;
                    }
                }
                else
                {
                    if (dimSec.DigInIOIForTwoStateComp > 0)
                    {
                        settingsCloned.resetDigInputIOIIfPossible(dimSec.DigInIOIForTwoStateComp);
                        dimSec.DigInIOIForTwoStateComp = 0;
                    }
                }
                //save analog input for request
                byte RRIanInForRequest = getRRIforRequest((string)anInForRequestComboBoxCustom.SelectedItem);

                // getRRIforRequest may allocate an index, so this comparison sees the final RRI.
                // When it differs from the stored one, the old request RRI is released first.
                if (RRIanInForRequest != dimSec.AnInRRIRequest)
                {
                    if (dimSec.AnInRRIRequest > 0)
                    {
                        settingsCloned.resetRRIIfPossible(dimSec.AnInRRIRequest);
                    }
                    // Moving the request away from the intensity schedules detaches them. Each
                    // schedule's RRI is set to 0 in regArea, the Id list is cleared, and the
                    // schedule RRI is released and zeroed. If the schedule entry is still
                    // selected, the schedules stay linked.
                    if (dimSec.LuxRequestSchedulesRRI != RRIanInForRequest && !anInForRequestComboBoxCustom.SelectedItem.Equals(Translations.getTextForIntensityschedule(language)))
                    {
                        foreach (byte schedID in dimSec.LuxRequestSchedulesIds)
                        {
                            regArea.setRRIForLuxRequestSchData(0, schedID);
                        }
                        dimSec.LuxRequestSchedulesIds.Clear();
                        settingsCloned.resetRRIIfPossible(dimSec.LuxRequestSchedulesRRI);
                        dimSec.LuxRequestSchedulesRRI = 0;
                    }
                    dimSec.AnInRRIRequest = RRIanInForRequest;
                }

                //save analog input for actual value
                RRIanInForRequest = getRRIforRequest((string)anInForActValueComboBoxCustom.SelectedItem);

                if (RRIanInForRequest != dimSec.AnInRRIActValue)
                {
                    if (dimSec.AnInRRIActValue > 0)
                    {
                        settingsCloned.resetRRIIfPossible(dimSec.AnInRRIActValue);
                        settingsCloned.resetRRIOnlyForAnOut(dimSec.AnInRRIActValue);
                    }
                    dimSec.AnInRRIActValue = RRIanInForRequest;
                }
                else
                {
                    settingsCloned.resetRRIOnlyForAnOut(dimSec.AnInRRIActValue);
                }

                //save analog output for response
                if (anOutForResponseComboBoxCustom.SelectedIndex > 0)
                {
                    // The response output receives the act-value RRI, linking it to the same index
                    // as the actual-value input. This happens only when a real output is chosen.
                    setAnOutForResponse((string)anOutForResponseComboBoxCustom.SelectedItem, dimSec.AnInRRIActValue);
                }

                if (activateStandbySwitchOffValueOverRequestCheckBox.Checked)
                {
                    // The value over request is stored only while its checkbox is checked;
                    // otherwise 0 is stored to mark the feature as off.
                    DimSec.RequestValueForSwitchOffOverReq = (ushort)valueOverRequestForStandbyNumericUpDown.Value;
                }
                else
                {
                    DimSec.RequestValueForSwitchOffOverReq = 0;
                }
            }
            //FORM_DIM_TYPE == 2 Dynamic mode==CI mode
            else if (dimSec.Type == DimmingType.DYNAMIC_DIM_TYPE)
            {
                // The mixed-mode and blocking-motion flags and times are saved whether or not each
                // flag is set.
                dimSec.IsMixedWithCImode = isMixedDimmingModeActivatedCheckBox.Checked;
                dimSec.StartTimeOfMixedMode = startTimeOfMixedModeDateTimePicker.Value;
                dimSec.EndTimeOfMixedMode = endTimeOfMixedModeDateTimePicker.Value;

                dimSec.IsBlockedMotion = isBlockingMotionActivatedCheckBox.Checked;
                dimSec.StartTimeOfBlockingMotion = startTimeForBlockingMotionTimePicker.Value;
                dimSec.EndTimeOfBlockingMotion = endTimeForBlockedMotionTimePicker.Value;

                // The list is rebuilt from scratch on every save. The loop starts at 1 and skips
                // the first check-box item. Each checked item's Text is parsed as a byte section
                // Id, so those texts must be numeric.
                dimSec.DimmingSectionForMixedMode.Clear();
                if (dimSec.IsMixedWithCImode)
                {
                    for (int index = 1; index < dimmingSectionsCheckBoxComboBoxCustom.CheckBoxItems.Count; index++)
                    {
                        if (((CheckBox)dimmingSectionsCheckBoxComboBoxCustom.CheckBoxItems[index]).Checked)
                            dimSec.DimmingSectionForMixedMode.Add(Convert.ToByte(dimmingSectionsCheckBoxComboBoxCustom.CheckBoxItems[index].Text));
                    }
                }

                //save digin for mixed mode
                if (digInForMixedModeComboBox.SelectedIndex > 0)
                {
                    // The mixed-mode digital input uses the same release-then-store swap as the
                    // day/night input.
                    byte digInIOIForMixedMode = settingsCloned.getDigInputIOI((string)digInForMixedModeComboBox.SelectedItem, language);

                    if (digInIOIForMixedMode != dimSec.DigInIOIforMixedMode)
                    {
                        if (dimSec.DigInIOIforMixedMode > 0)
                        {
                            settingsCloned.resetDigInputIOIIfPossible(dimSec.DigInIOIforMixedMode);
                        }
                        dimSec.DigInIOIforMixedMode = digInIOIForMixedMode;
                    }
                }
                else
                {
                    if (dimSec.DigInIOIforMixedMode > 0)
                    {
                        settingsCloned.resetDigInputIOIIfPossible(dimSec.DigInIOIforMixedMode);
                        dimSec.DigInIOIforMixedMode = 0;
                    }
                }

                 //save digin for blocking motion
                if (digInForBlockingMotionComboBox.SelectedIndex > 0)
                {
                    // The blocking-motion digital input follows the same swap pattern.
                    byte digInIOIForBlockingMotion = settingsCloned.getDigInputIOI((string)digInForBlockingMotionComboBox.SelectedItem, language);

                    if (digInIOIForBlockingMotion != dimSec.DigInIOIforBlockingMotion)
                    {
                        if (dimSec.DigInIOIforBlockingMotion > 0)
                        {
                            settingsCloned.resetDigInputIOIIfPossible(dimSec.DigInIOIforBlockingMotion);
                        }
                        dimSec.DigInIOIforBlockingMotion = digInIOIForBlockingMotion;
                    }
                }
                else
                {
                    if (dimSec.DigInIOIforBlockingMotion > 0)
                    {
                        settingsCloned.resetDigInputIOIIfPossible(dimSec.DigInIOIforBlockingMotion);
                        dimSec.DigInIOIforBlockingMotion = 0;
                    }
                }
            }

            // The manual-set input is saved for every dimming type. The variable holds a digital
            // IOI despite its name.
            if (digInForManualRegComboBoxCustom.SelectedIndex > 0)
            {
                byte RRIdigInForManualReg = settingsCloned.getDigInputIOI((string)digInForManualRegComboBoxCustom.SelectedItem, language);

                if (RRIdigInForManualReg != dimSec.DigInIOIForManualSetLevel)
                {
                    if (dimSec.DigInIOIForManualSetLevel > 0)
                    {
                        settingsCloned.resetDigInputIOIIfPossible(dimSec.DigInIOIForManualSetLevel);
                    }
                    dimSec.DigInIOIForManualSetLevel = RRIdigInForManualReg;
                }
            }
            else
            {
                if (dimSec.DigInIOIForManualSetLevel > 0)
                {
                    settingsCloned.resetDigInputIOIIfPossible(dimSec.DigInIOIForManualSetLevel);
                    dimSec.DigInIOIForManualSetLevel = 0;
                }
            }

            dimSec.UseSwitchOffByRequest = switchOffByRequestCheckBox.Checked;
            // The switch-off input is stored only when its checkbox is checked and a real input is
            // chosen. Any other state releases and zeroes it.
            if (switchOffByDigInCheckBox.Checked && digInForSwitchingOffComboBoxCustom.SelectedIndex > 0)
            {
                byte RRIdigInForSwitchOff = settingsCloned.getDigInputIOI((string)digInForSwitchingOffComboBoxCustom.SelectedItem, language);

                if (RRIdigInForSwitchOff != dimSec.DigInIOIForSwitchOff)
                {
                    if (dimSec.DigInIOIForSwitchOff > 0)
                    {
                        settingsCloned.resetDigInputIOIIfPossible(dimSec.DigInIOIForSwitchOff);
                    }
                    dimSec.DigInIOIForSwitchOff = RRIdigInForSwitchOff;
                }
            }
            else
            {
                if (dimSec.DigInIOIForSwitchOff > 0)
                {
                    settingsCloned.resetDigInputIOIIfPossible(dimSec.DigInIOIForSwitchOff);
                    dimSec.DigInIOIForSwitchOff = 0;
                }
            }

            //save SwitchOff type
            if (digOutSwitchOffModeRadioButton.Checked)
            {
                // In digital-output mode the output IOI is resolved or allocated through
                // getDigOutputIOIForSwitchOff. An old IOI is released with resetDigIOIForDigOut,
                // the digital-output counterpart of the input reset.
                dimSec.SwitchOffType = SwitchOffType.DIGOUT_MODE;
                if (digOutForSwitchOffComboBoxCustom.SelectedIndex > 0)
                {
                    byte digOutIOIForSwitchOff = getDigOutputIOIForSwitchOff();

                    if (digOutIOIForSwitchOff != dimSec.DigOutIOIForSwitchOff)
                    {
                        if (dimSec.DigOutIOIForSwitchOff > 0)
                        {
                            settingsCloned.resetDigIOIForDigOut(dimSec.DigOutIOIForSwitchOff);
                        }
                        dimSec.DigOutIOIForSwitchOff = digOutIOIForSwitchOff;
                    }
                }
                else
                {
                    if (dimSec.DigOutIOIForSwitchOff > 0)
                    {
                        settingsCloned.resetDigIOIForDigOut(dimSec.DigOutIOIForSwitchOff);
                        dimSec.DigOutIOIForSwitchOff = 0;
                    }
                }
            }
            else if (standbySwitchOffModeRadioButton.Checked)
            {
                // Standby mode uses no digital output, so any held output IOI is released and
                // cleared. If neither radio button is checked, SwitchOffType keeps its earlier
                // value.
                dimSec.SwitchOffType = SwitchOffType.STANDBY_MODE;
                if (dimSec.DigOutIOIForSwitchOff > 0)
                {
                    settingsCloned.resetDigIOIForDigOut(dimSec.DigOutIOIForSwitchOff);
                    dimSec.DigOutIOIForSwitchOff = 0;
                }
            }

            // Runs after every dimSec field has been written, so it sees the final values.
            setMotionSettingsForAllGroups();

            //сортиране
            dimSec.GroupsOfPanters.Sort((GroupOfPanters g1, GroupOfPanters g2) => { return g1.Id.CompareTo(g2.Id); });

            // The groups are sorted by Id in ascending order just above, before the cloned
            // settings are published. regArea's group references are then refreshed from the new
            // settings.GroupsOfPanters.
            settings = settingsCloned;
            this.regArea.actualizeGroupsOfPantersReferences(this.settings.GroupsOfPanters);

            // The dimming interval is raised to the area's minimum when it is lower. Example: a
            // minimum of 30 and an interval of 20 give 30. Larger intervals are left as they are.
            UInt16 minDurationForDimming = regArea.getDimmingIntervalMinimumDuration();
            if (regArea.DimmingInterval < minDurationForDimming) regArea.DimmingInterval = minDurationForDimming;

            // DialogResult is set before Close so the caller receives OK.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
