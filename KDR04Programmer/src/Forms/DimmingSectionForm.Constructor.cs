/*
 * Builds the dialog that creates or edits one dimming section inside a regulation area, working on
 * a cloned copy of the settings. The constructor first lays the form out for the section type (Lux
 * or PercLevel), then either creates a new section with a free address or loads an existing one
 * into the controls. In the load path it resolves stored IOI/RRI references to display names
 * before filling the comboboxes, because the combobox fillers read those names to decide which
 * items to list and which to select. Suppression flags are raised around programmatic control
 * changes so the change handlers skip their work, and values that do not fit a control's range are
 * gathered into one error text instead of stopping the load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using KDR04ProgrammerLib;

namespace KDR04Programmer.Forms
{
    public partial class DimmingSectionForm : Form
    {
        /// <summary>
        /// Starts as the application default and is replaced by the constructor argument before any
        /// text is translated.
        /// </summary>
        Language language = Constants.defaultLanguage;

        /// <summary>
        /// Chooses between the create path and the edit path in the constructor.
        /// </summary>
        bool isCreatingNewDimSec = true;

        bool isBlockedNumericUpDownEvent = false;
        byte oldValue = 0;
        /// <summary>
        /// Set while the address control is filled from code so its change handler can skip its
        /// work.
        /// </summary>
        bool blockedAddressValueChangeEvent = false;
        /// <summary>
        /// Raised while digital-input comboboxes are filled from code.
        /// </summary>
        bool blockedDigInComboboxesEvent = false;
        /// <summary>
        /// Raised by the analog-input combobox fillers for the whole time they clear and refill
        /// their lists, and cleared at the end.
        /// </summary>
        bool blockedAnInComboboxesEvent = false;

        /// <summary>
        /// Display names of the digital inputs bound to each section feature, resolved from the
        /// stored IOIs in the edit path and used to select items once the comboboxes are filled; an
        /// empty name matches the blank first entry.
        /// </summary>
        string digInNameForManualReg = "";
        string digInNameForSwitchOff = "";
        string digInNameForTwoStateComp = "";
        string digInNameForDayNightChange = "";
        string digInNameForBlockingMotion = "";
        string digInNameForMixedMode = "";
        /// <summary>
        /// Display name of the current request source; also compared against the schedule and
        /// server entries to decide which extra controls to show.
        /// </summary>
        string anInNameForRequest = "";
        /// <summary>
        /// Display name of the actual-value source; the request list leaves it out so one input is
        /// not offered for both roles.
        /// </summary>
        string anInNameForActValue = "";
        string anOutNameForResponse = "";
        /// <summary>
        /// Id of the server value input used as the request; -1 means none, and "-1" matches no
        /// entry in the server index combobox.
        /// </summary>
        int serverValueId = -1;

        /// <summary>
        /// Section ids that the address picker must avoid: every id in use in the cloned settings
        /// plus the ids of sections queued for removal.
        /// </summary>
        List<byte> usedDimSectionsIDs = new List<byte>();

        /// <summary>
        /// Raised while checkboxes are set from code so their CheckedChanged handlers skip their
        /// work.
        /// </summary>
        bool isBlockedCheckedChangedEvent = false;
        bool isChangedTwoStateCompensationForAllGroups = false;

        bool isDisabledCellImageChange = false;

        /// <summary>
        /// Collects one line per stored value that a control refused as out of range; stays empty
        /// when everything loaded.
        /// </summary>
        string outOfRangeErrorMesage = "";

        int lightSourceSelectedIndex = -1;

        /// <summary>
        /// Source names for the two levels; the edit path replaces them with the constant-value
        /// text when a constant above zero is stored.
        /// </summary>
        string percLevelSourceName = "";
        string occupiedLevelSourceName = "";

        /// <summary>
        /// Server input ids for the two levels, -1 when the level does not come from a server
        /// input.
        /// </summary>
        int serverValueIdForPercLevel = -1;
        
        int serverValueIdForOccupiedLevel = -1;
        
        /// <summary>
        /// Raised only while the global-motion checkbox is set from stored data in the edit path.
        /// </summary>
        bool isBlockedGlobalMotionSettings = false;

        /// <summary>
        /// Guards the name text box's change handler while the stored name is written into it.
        /// </summary>
        bool blockedDimSecNameChangedEvent = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the form for a section of the given type in regulation area regAreaId; dimSecId
        /// is only used when editing, and dimSectionsForRemoving lists ids that are not yet free.
        /// </summary>
        public DimmingSectionForm(Language language, DimmingType dimSecType, Settings settings, UInt16 regAreaId, byte dimSecId, bool isCreatingNewDimSec,  List<byte> dimSectionsForRemoving)
        {
            // Controls must exist before applyLanguage and the layout code below touch them.
            InitializeComponent();
            this.language = language;
            applyLanguage();
            this.dimSecType = dimSecType;
            // Cancel is the default result, so closing the dialog any way other than a path that
            // sets another result reports Cancel.
            this.DialogResult = DialogResult.Cancel;
            // All lookups and edits below go through the clone returned by settings.clone(), and
            // the regulation area is taken from that clone.
            settingsCloned = settings.clone();
            this.isCreatingNewDimSec = isCreatingNewDimSec;


            regArea = settingsCloned.getRegulationArea(regAreaId);

            initializeLightSources();
         
            usedDimSectionsIDs = settingsCloned.getUsedDimSecIds();

            // Adds each pending-removal id once, so a section queued for removal keeps its address
            // reserved until it is actually removed.
            foreach (byte id in dimSectionsForRemoving)
            {
                if (!usedDimSectionsIDs.Contains(id)) usedDimSectionsIDs.Add(id);
            }

            // Lux sections show the data-source box and drop the percentage-level and motion tabs;
            // the fixed Y offsets stack the visible group boxes under the title.
            if (this.dimSecType == DimmingType.Lux)
            {
                luxDimSecTitleLabel.Visible = true;


                dataSourceSettingsGroupBoxCustom.Visible = true;
                dataSourceSettingsGroupBoxCustom.Location = new Point(dataSourceSettingsGroupBoxCustom.Location.X, 80);

                manualRegulationGroupBoxCustom.Location = new Point(manualRegulationGroupBoxCustom.Location.X, 216);

                modulatorsGroupsSettingsGroupBoxCustom.Location = new Point(modulatorsGroupsSettingsGroupBoxCustom.Location.X, 309);

                dimmingParametersGroupBoxCustom.Visible = true;

                // Removing a page from the tab control's collection takes the tab out of the form
                // rather than hiding it.
                mainTabControlCustom.Controls.Remove(groupsPercLevelTabPage);
                mainTabControlCustom.Controls.Remove(motionDetectionTabPage);


                switchOffByRequestPanel.Visible = true;

                switchOffByDINPanel.Visible = true;
                switchOffByDINPanel.Location = new Point(0, 120);



                mixedDimmingModeGroupBoxCustom.Visible = false;

            }
            else if (this.dimSecType == DimmingType.PercLevel)
            {
                percLevelDimmingTitleLabel.Visible = true;

                dataSourceSettingsGroupBoxCustom.Visible = false;

                manualRegulationGroupBoxCustom.Location = new Point(manualRegulationGroupBoxCustom.Location.X, 80);

                modulatorsGroupsSettingsGroupBoxCustom.Location = new Point(modulatorsGroupsSettingsGroupBoxCustom.Location.X, 173);


                dimmingParametersGroupBoxCustom.Size = new Size(dimmingParametersGroupBoxCustom.Size.Width, 60);

                actValueHysteresisLabel.Visible = false;
                actValueHysteresisNumericUpDown.Visible = false;


                mainTabControlCustom.Controls.Remove(groupsLuxReqTabPage);


                switchOffByRequestPanel.Visible = false;

                switchOffByDINPanel.Visible = true;
                switchOffByDINPanel.Location = new Point(0, 20);

                modeOfSwtchinOffGroupBoxCustom.Location = new Point(modeOfSwtchinOffGroupBoxCustom.Location.X, 115);
                typeOfSwitchOffSettingsGroupBoxCustom.Height = 90;


                mixedDimmingModeGroupBoxCustom.Visible = true;
                mixedDimmingModeGroupBoxCustom.Location = new Point(mixedDimmingModeGroupBoxCustom.Location.X, 240);


                standbyForIlluminanceOverRequestGroupBoxCustom.Visible = false;

            }

            // Create path: a fresh section gets no stored values to load, only filled lists and a
            // free address.
            if (this.isCreatingNewDimSec)
            {
                dimSec = new DimmingSection();
                dimSec.Type = dimSecType;

                // All name fields are still empty here, so each combobox ends with its blank entry
                // selected.
                initializeAllComboboxes();


                foreach (GroupOfPanters group in settingsCloned.GroupsOfPanters)
                {
                    groupsOfpantersCheckBoxComboBoxCustom.Items.Add(group.Id.ToString());
                }

                initializeGroupsOfPantersCheckBoxCustomCombobox();


                // Picks an address that is not in usedDimSectionsIDs; the chosen value becomes the
                // new section's id.
                setAddressNumericUpDown(addressNumericUpDown, usedDimSectionsIDs);
                dimSec.Id = (byte)addressNumericUpDown.Value;
                // The new section is added to the cloned area right away, which is why the loop
                // below must skip its own id when listing other Lux sections.
                regArea.DimmingSections.Add(dimSec);

                // Offers every other Lux section in the area for the mixed-mode selection.
                foreach (DimmingSection sec in regArea.DimmingSections)
                {
                    if (sec.Type == DimmingType.Lux && sec.Id != dimSec.Id) dimmingSectionsCheckBoxComboBoxCustom.Items.Add(sec.Id.ToString());
                }


                // A new section has no groups yet, so both counter labels show the text for its
                // current group count.
                groupsLuxReqCountLabel.Text = Translations.getTextForGroupsCountInSection(this.language, dimSec.Groups.Count);
                groupsPercLevelCountLabel.Text = Translations.getTextForGroupsCountInSection(this.language, dimSec.Groups.Count);

                initializeMixedModeDimmingSectionsCheckBoxCustomCombobox();


            }
            else
            {
                // Edit path: the stored section is loaded into the controls, then the same lists
                // as in the create path are built around the loaded names.
                dimSec = regArea.getDimmingSection(dimSecId);


                // The address of an existing section is fixed; the flag stops the address handler
                // from reacting to this programmatic value.
                blockedAddressValueChangeEvent = true;
                addressNumericUpDown.Enabled = false;
                // Provisional; the final enable state is recomputed at the end of the constructor
                // for both paths.
                saveChangesButtonCustom.Enabled = true;
                addressNumericUpDown.Value = dimSec.Id;

                blockedDimSecNameChangedEvent = true;
                nameTextBox.Text = dimSec.Name;
                blockedDimSecNameChangedEvent = false;
                
                // Names must be resolved before initializeAllComboboxes runs, because the fillers
                // filter and select items by these names.
                digInNameForManualReg = settingsCloned.getNameForDigIOI(dimSec.DigInIOIForManualSetLevel, this.language);
                digInNameForSwitchOff = settingsCloned.getNameForDigIOI(dimSec.DigInIOIForSwitchOff, this.language);
                digInNameForTwoStateComp = settingsCloned.getNameForDigIOI(dimSec.DigInIOIForTwoStateComp, this.language);
                digInNameForDayNightChange = settingsCloned.getNameForDigIOI(dimSec.DigInIOIForDayNightChange, this.language);
                digInNameForBlockingMotion = settingsCloned.getNameForDigIOI(dimSec.DigInIOIforBlockingMotion, this.language);
                digInNameForMixedMode = settingsCloned.getNameForDigIOI(dimSec.DigInIOIforMixedMode, this.language);

                anInNameForRequest = settingsCloned.getNameForRRI(dimSec.AnInRRIRequest, this.language);

                anInNameForActValue = settingsCloned.getNameForRRI(dimSec.AnInRRIActValue, this.language);
                anOutNameForResponse = settingsCloned.getNameForRRIForOnlyAnalogOutputs(dimSec.AnInRRIActValue, this.language);

                percLevelSourceName = settingsCloned.getNameForRRI(dimSec.PercLevelRRI, this.language);
                occupiedLevelSourceName = settingsCloned.getNameForRRI(dimSec.OccupiedLevelRRI, this.language);

                // When the request comes from the server input entry, the stored RRI is used to
                // find the server value input and remember its id for the index combobox.
                if (anInNameForRequest.Equals(Constants.serverInputComboboxName))
                {
                    KDR04ProgrammerLib.ServerValueInput server = settingsCloned.getServerValueInput((int)dimSec.AnInRRIRequest);
                    if (server != null) serverValueId = server.Id;
                }

                if (percLevelSourceName.Equals(Constants.serverInputComboboxName))
                {
                    KDR04ProgrammerLib.ServerValueInput server = settingsCloned.getServerValueInput((int)dimSec.PercLevelRRI);
                    if (server != null) serverValueIdForPercLevel = server.Id;                
                }

                if (occupiedLevelSourceName.Equals(Constants.serverInputComboboxName))
                {
                    KDR04ProgrammerLib.ServerValueInput server = settingsCloned.getServerValueInput((int)dimSec.OccupiedLevelRRI);
                    if (server != null) serverValueIdForOccupiedLevel = server.Id;
                }

                // The flag is raised before Checked is set and cleared after the related controls
                // are enabled, so the motion checkbox handler sees only the final state.
                isBlockedGlobalMotionSettings = true;
                isGlobalMotionSettingsActivatedCheckBox.Checked = dimSec.IsGlobalMotionSettingsActivated;
                
                // A constant level above zero takes priority over the stored source: the source
                // name becomes the constant-value text so that entry is selected later.
                if (dimSec.PercLevelConstantValue > 0)
                {
                    percLevelSourceName = Translations.getTextForConstantValue(this.language);
                 
                    // Values above 100 are not written to the control; e.g. 150 adds the
                    // inactive-value text followed by "150" as a line of the error message.
                    if (dimSec.PercLevelConstantValue > 100)
                    {
                        outOfRangeErrorMesage += Translations.getTextForConstanValueInactiveValue(this.language) + dimSec.PercLevelConstantValue.ToString() + "\n";
                    }
                    else percLevelConstantValueNumericUpDown.Value = dimSec.PercLevelConstantValue;
                }

                if (dimSec.OccupiedLevelConstantValue > 0)
                {
                    occupiedLevelSourceName = Translations.getTextForConstantValue(this.language);
                   
                    if (dimSec.OccupiedLevelConstantValue > 100)
                    {
                        outOfRangeErrorMesage += Translations.getTextForConstanValueActiveValue(this.language) + dimSec.OccupiedLevelConstantValue.ToString() + "\n";
                    }
                    else occupiedLevelConstantValueNumericUpDown.Value = dimSec.OccupiedLevelConstantValue;                
                }


                                  
                // With global motion settings on, every level source, server index, schedule
                // button and hold-on control is enabled; with it off they keep their designer
                // state.
                if (isGlobalMotionSettingsActivatedCheckBox.Checked)
                {
                    percLevelSourceComboBoxCustom.Enabled = true;
                    percLevelServerInputIndexComboBoxCustom.Enabled = true;
                    percLevelSchedulesSelectionButton.Enabled = true;                    
                    occupiedLevelSourceComboBoxCustom.Enabled = true;
                    occupiedLevelServerInputIndexComboBoxCustom.Enabled = true;
                    occupiedLevelSchedulesSelectionButton.Enabled = true;
                    holdOnAfterDigInOffNumericUpDown.Enabled = true;                                            
                }

                isBlockedGlobalMotionSettings = false;

                // Fills every combobox now that all names and server ids are known.
                initializeAllComboboxes();


                foreach (GroupOfPanters group in settingsCloned.GroupsOfPanters)
                {
                    groupsOfpantersCheckBoxComboBoxCustom.Items.Add(group.Id.ToString());
                }

                initializeGroupsOfPantersCheckBoxCustomCombobox();

                // Runs the groups checked-change handler once with a placeholder sender, as if a
                // user had changed the checks, so whatever it updates follows the loaded groups.
                groupsOfpantersCheckBoxComboBoxCustom_CheckBoxCheckedChanged(new object(), new EventArgs());

                foreach (DimmingSection sec in regArea.DimmingSections)
                {
                    if (sec.Type == DimmingType.Lux && sec.Id != dimSec.Id) dimmingSectionsCheckBoxComboBoxCustom.Items.Add(sec.Id.ToString());
                }

                initializeMixedModeDimmingSectionsCheckBoxCustomCombobox();

                // Same for the mixed-mode section list: the handler runs once after the list is
                // initialized.
                dimmingSectionsCheckBoxComboBoxCustom_CheckBoxCheckedChanged(new object(), new EventArgs());

                // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum;
                // each catch keeps the control's current value and appends the label text and
                // stored value to the error message.
                try
                {
                    actValueHysteresisNumericUpDown.Value = dimSec.ActValueHysteresis;
                }
                catch
                {
                    outOfRangeErrorMesage += actValueHysteresisLabel.Text + " " + dimSec.ActValueHysteresis.ToString() + "\n";
                }

                try
                {
                    bigStepHysteresisNumericUpDown.Value = dimSec.BigStepHysteresis;
                }
                catch
                {
                    outOfRangeErrorMesage += bigStepHysteresisLabel.Text + " " + dimSec.BigStepHysteresis.ToString() + "\n";
                }

                try
                {
                    maxDayDimmingValueNumericUpDown.Value = dimSec.MaxDayDimmingValue;
                }
                catch
                {
                    outOfRangeErrorMesage += maxDayDimmingValueLabel.Text + " " + Translations.getTextForForDay(this.language) + " " + dimSec.MaxDayDimmingValue.ToString() + "\n";
                }

                try
                {
                    minDayDimmingValueNumericUpDown.Value = dimSec.MinDayDimmingValue;
                }
                catch
                {
                    outOfRangeErrorMesage += minDayDimmingValueLabel.Text + " " + Translations.getTextForForDay(this.language) + " " + dimSec.MinDayDimmingValue.ToString() + "\n";
                }

                // The night values reuse the day labels with the night text inserted, so both
                // lines in the message read as the same setting for a different period.
                try
                {
                    maxNightDimmingValueNumericUpDown.Value = dimSec.MaxNightDimmingValue;
                }
                catch
                {
                    outOfRangeErrorMesage += maxDayDimmingValueLabel.Text + " " + Translations.getTextForForNight(this.language) + " " + dimSec.MaxNightDimmingValue.ToString() + "\n";
                }

                try
                {
                    minNightDimmingValueNumericUpDown.Value = dimSec.MinNightDimmingValue;
                }
                catch
                {
                    outOfRangeErrorMesage += minDayDimmingValueLabel.Text + " " + Translations.getTextForForNight(this.language)  + " " + dimSec.MinNightDimmingValue.ToString() + "\n";
                }

                try
                {
                    levelDigInForManualSetNumericUpDown.Value = dimSec.LevelDigInForManualSet;
                }
                catch
                {
                    outOfRangeErrorMesage += manualRegLevelLabel.Text + " " + dimSec.LevelDigInForManualSet.ToString() + "\n";
                }

                try
                {
                    switchOffByRequestCheckBox.Checked = dimSec.UseSwitchOffByRequest;
                }
                catch
                {
                }

                try
                {
                    requestValueForSwitchOffNumericUpDown.Value = dimSec.RequestValueForSwitchOff;
                }
                catch
                {
                    outOfRangeErrorMesage += requestValueForSwitchOffLabel.Text + " " + dimSec.RequestValueForSwitchOff.ToString() + "\n";
                }

                try
                {
                    toleranceOfRequestForSwitchOffNumericUpDown.Value = dimSec.ToleranceOfRequestForSwitchOff;
                }
                catch
                {
                    outOfRangeErrorMesage += toleranceOfRequestForSwitchOffLabel.Text + " " + dimSec.ToleranceOfRequestForSwitchOff.ToString() + "\n";
                }

                try
                {
                    levelDigOutSwitchOffNumericUpDown.Value = dimSec.LevelDigOutForSwitchOff;
                }
                catch
                {
                    outOfRangeErrorMesage += levelDigOutSwitchOffLabel.Text + " " + dimSec.LevelDigOutForSwitchOff.ToString() + "\n";
                }

                try
                {
                    timeDigOutSwitchOffNumericUpDown.Value = dimSec.TimeForActivationDigOutForSwitchOff;
                }
                catch
                {
                    outOfRangeErrorMesage += timeDigOutSwitchOffLabel.Text + " " + dimSec.TimeForActivationDigOutForSwitchOff.ToString() + "\n";
                }
                
                try
                {
                    smallStepNumericUpDown.Value = dimSec.StepSmall;
                }
                catch
                {
                    outOfRangeErrorMesage += smallStepLabel.Text + " " + dimSec.StepSmall.ToString() + "\n";
                }

                try
                {
                    bigStepNumericUpDown.Value = dimSec.BigStep;
                }
                catch
                {
                    outOfRangeErrorMesage += bigStepHysteresisLabel.Text + " " + dimSec.BigStep.ToString() + "\n";                
                }

                try
                {
                    repeatIntervalNumericUpDown.Value = dimSec.RepeatInterval;
                }
                catch
                {
                    outOfRangeErrorMesage += repeatIntervalLabel.Text + " " + dimSec.RepeatInterval.ToString() + "\n";
                }
                            
                // DateTimePicker.Value throws when the time lies outside MinDate..MaxDate; the
                // failing time is appended to the error message.
                try
                {
                    startTimeOfOnCompensationDateTimePicker.Value = dimSec.StartTimeOfOnCompensation;
                }
                catch
                {
                    outOfRangeErrorMesage += " " + dimSec.StartTimeOfOnCompensation.ToString() + "\n";
                }
                
                try
                {
                    endTimeOfOnCompensationDateTimePicker.Value = dimSec.EndTimeOfOnCompensation;
                }
                catch
                {
                    outOfRangeErrorMesage += " " + dimSec.EndTimeOfOnCompensation.ToString() + "\n";
                }

                // The second argument, 1 or 2, selects the start or end wording of the error text.
                try
                {
                    startTimeForDaySelectionTimePicker.Value = dimSec.StartOfDayTime;
                }
                catch
                {
                    outOfRangeErrorMesage += Translations.getTextForDecisionModeForNightError(this.language, 1) + " " + dimSec.StartOfDayTime.ToString() + "\n";
                }

                try
                {
                    endTimeForDaySelectionTimePicker.Value = dimSec.EndOfDayTime;
                }
                catch
                {
                    outOfRangeErrorMesage += Translations.getTextForDecisionModeForNightError(this.language, 2) + " " + dimSec.EndOfDayTime.ToString() + "\n";
                }

                try
                {
                    startTimeOfMixedModeDateTimePicker.Value = dimSec.StartTimeOfMixedMode;
                }
                catch
                {
                    outOfRangeErrorMesage += Translations.getTextForDecisionModeForCombinedModeError(this.language, 1) + " " + dimSec.StartTimeOfMixedMode.ToString() + "\n";
                }

                try
                {
                    endTimeOfMixedModeDateTimePicker.Value = dimSec.EndTimeOfMixedMode;
                }
                catch
                {
                    outOfRangeErrorMesage += Translations.getTextForDecisionModeForCombinedModeError(this.language, 2) + " " + dimSec.EndTimeOfMixedMode.ToString() + "\n";
                }

                try
                {
                    startTimeForBlockingMotionTimePicker.Value = dimSec.StartTimeOfBlockingMotion;
                }
                catch
                {
                    outOfRangeErrorMesage += Translations.getTextForDecisionModeForBlockingOfMotionModeError(this.language, 1) + " " + dimSec.StartTimeOfBlockingMotion.ToString() + "\n";
                }

                try
                {
                    endTimeForBlockedMotionTimePicker.Value = dimSec.EndTimeOfBlockingMotion;
                }
                catch
                {
                    outOfRangeErrorMesage += Translations.getTextForDecisionModeForBlockingOfMotionModeError(this.language, 2) + " " + dimSec.EndTimeOfBlockingMotion.ToString() + "\n";
                }

                try
                {
                    holdOnAfterDigInOffNumericUpDown.Value = dimSec.HoldOnAfterDigInOff;
                }
                catch
                {
                    outOfRangeErrorMesage += " " + holdOnAfterDigInOffLabel.Text + " " + dimSec.HoldOnAfterDigInOff.ToString() + "\n";
                }

                // Zero means the standby-over-request value is unused; any other value checks the
                // feature and is then range-checked into its control.
                if (dimSec.RequestValueForSwitchOffOverReq == 0)
                {
                    activateStandbySwitchOffValueOverRequestCheckBox.Checked = false;
                }
                else
                {
                    activateStandbySwitchOffValueOverRequestCheckBox.Checked = true;

                    try
                    {
                        valueOverRequestForStandbyNumericUpDown.Value = dimSec.RequestValueForSwitchOffOverReq;
                    }
                    catch
                    {
                        outOfRangeErrorMesage += valueOverRequestForStandbyLabel.Text + " " + dimSec.RequestValueForSwitchOffOverReq.ToString() + "\n";
                    }

                }




                // The checkbox is set with its handler suppressed, and the radio buttons below are
                // set directly from the stored data.
                isBlockedCheckedChangedEvent = true;
                useTwoStateCompForAllGroupsCheckBox.Checked = dimSec.UseTwoStateCompForAllGroupsInDimSec;
                isBlockedCheckedChangedEvent = false;

                // A nonzero digital-input IOI means compensation is driven by that input; zero
                // means it runs by time.
                if (dimSec.UseTwoStateCompForAllGroupsInDimSec)
                {
                    if (dimSec.DigInIOIForTwoStateComp > 0)
                    {
                        isTwoStateDINCompRadioButton.Checked = true;
                        digInForTwoStateCompCombobox.SelectedItem = digInNameForTwoStateComp;
                    }
                    else
                    {
                        isTwoStateTimeCompRadioButton.Checked = true;
                    }
                }

               

                isBlockedCheckedChangedEvent = true;
                useNightMinMaxDimLevelCheckBox.Checked = dimSec.UseNightMinMaxDimmingValue;
                isBlockedCheckedChangedEvent = false;

                // Same rule for day/night switching: a nonzero input IOI selects the input option,
                // otherwise the time option.
                if (dimSec.UseNightMinMaxDimmingValue)
                {
                    if (dimSec.DigInIOIForDayNightChange > 0)
                    {
                        useDayNightChangeByDigInRadioButton.Checked = true;
                        digInForDayNightChangeComboBox.SelectedItem = digInNameForDayNightChange;
                    }
                    else
                    {
                        useDayNightChangeByTimeRadioButton.Checked = true;
                    }
                }

                // A nonzero switch-off input IOI checks switch-off by digital input and selects
                // that input by name.
                if (dimSec.DigInIOIForSwitchOff > 0)
                {
                    switchOffByDigInCheckBox.Checked = true;
                    digInForSwitchingOffComboBoxCustom.SelectedItem = digInNameForSwitchOff;
                }
                else digInForSwitchingOffComboBoxCustom.SelectedItem = 0;


                // Digital-output switch-off selects the output by its resolved name; every other
                // switch-off type falls back to standby mode.
                if (dimSec.SwitchOffType == SwitchOffType.DigOut)
                {
                    digOutSwitchOffModeRadioButton.Checked = true;
                    digOutForSwitchOffComboBoxCustom.SelectedItem = settingsCloned.getNameForDigIOI(dimSec.DigOutIOIForSwitchOff, this.language);

                }
                else standbySwitchOffModeRadioButton.Checked = true;

                // Light source and group lists are set after the comboboxes exist, because they
                // select items inside them.
                setLightSource();
                refreshGroupsLuxReqList();
                refreshGroupsPercLevelList();

                isMixedDimmingModeActivatedCheckBox.Checked = dimSec.IsMixedWithCImode;

                // A nonzero mixed-mode input IOI selects input-driven mixed mode; zero selects the
                // time window.
                if (dimSec.IsMixedWithCImode)
                {
                    if (dimSec.DigInIOIforMixedMode > 0)
                    {
                        mixedDimmingModeByDINRadioButton.Checked = true;
                        digInForMixedModeComboBox.SelectedItem = digInNameForMixedMode;
                    }
                    else
                    {
                        mixedDimmingModeByTimeRadioButton.Checked = true;
                    }

                }
              
              
                isBlockingMotionActivatedCheckBox.Checked = dimSec.IsBlockedMotion;

                // Blocking of motion follows the same rule: a nonzero input IOI selects the input
                // option, otherwise the time window.
                if (dimSec.IsBlockedMotion)
                {
                    if (dimSec.DigInIOIforBlockingMotion > 0)
                    {
                        blockedMotionByDINRadioButton.Checked = true;
                        digInForBlockingMotionComboBox.SelectedItem = digInNameForBlockingMotion;
                    }
                    else
                    {
                        blockedMotionByTimeRadioButton.Checked = true;
                    }
                }    
                    
                

            }


            // Both paths end here, so the save button state always reflects
            // isPossibleToEnableSaveButton rather than the provisional value set while editing.
            saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();

        }

        /// <summary>
        /// Adds light-source names in list order, so combobox index i matches
        /// settingsCloned.LightSources[i]; setLightSource depends on that.
        /// </summary>
        void initializeLightSources()
        {
            foreach (LightSource lightSource in settingsCloned.LightSources)
            {
                lightSourceTypeComboBoxCustom.Items.Add(lightSource.getName());
            }
        }

        /// <summary>
        /// Selects the entry whose list position holds a light source with the section's light
        /// source id; with no match, the selection is left as it was.
        /// </summary>
        void setLightSource()
        {
            for (int i = 0; i < settingsCloned.LightSources.Count; i++)
            {
                if (DimSec.LightSource.Id == settingsCloned.LightSources[i].Id)
                {
                    lightSourceTypeComboBoxCustom.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Builds every source combobox from the current name fields; called in both constructor
        /// paths once those fields hold their final values.
        /// </summary>
        void initializeAllComboboxes()
        {
            initializeAnInForRequestComboboxe();
            initializeAnInForActValueComboboxe();
            initializePercLevelSourceCombobox();
            initializeOccupiedLevelSourceCombobox();
            initializeAnOutForActValueCombobox();
            initializeDigOutComboboxe();
            initializeDigInComboboxe();
        }

        /// <summary>
        /// Rebuilds the request source list with its change handler suppressed, starting with a
        /// blank entry that stands for no source.
        /// </summary>
        void initializeAnInForRequestComboboxe()
        {
            blockedAnInComboboxesEvent = true;
            anInForRequestComboBoxCustom.Items.Clear();

            anInForRequestComboBoxCustom.Items.Add("");

            foreach (AnalogInput analogInput in settingsCloned.AnalogInputs)
            {
                // An analog input is offered when it has no RRI or its RRI is not used as an
                // actual value anywhere, and it is not this section's own actual-value input.
                if ((analogInput.RRI <= 0 || !settingsCloned.isUsedRRIAsActValue(analogInput.RRI)) && anInNameForActValue != analogInput.Name) anInForRequestComboBoxCustom.Items.Add(analogInput.Name);
 
            }

            foreach (ModuleMPS4 module in settingsCloned.ModulesMPS4)
            {  
                // Each MPS4 module has four inputs, indexes 0 to 3, filtered by the same rule as
                // plain analog inputs.
                for (int i = 0; i < 4; i++)
                {
                    string name = module.getNameForInput(i, language);
                    if ((module.InputRRI[i] <= 0 || !settingsCloned.isUsedRRIAsActValue(module.InputRRI[i])) && anInNameForActValue != name) anInForRequestComboBoxCustom.Items.Add(name);                
                }
            }
            // The intensity schedule entry is always offered; its schedule button is shown only
            // when the current request already is that schedule.
            anInForRequestComboBoxCustom.Items.Add(Translations.getTextForIntensityschedule(language));

            if (anInNameForRequest.Equals(Translations.getTextForIntensityschedule(language))) showLuxRequestSchedulesSelectionButton.Visible = true;

            // The server input entry and its index combobox exist only when the server sync
            // interval is above zero.
            if (settingsCloned.KDR04.ServerSyncInterval > 0)
            {
                anInForRequestComboBoxCustom.Items.Add(Constants.serverInputComboboxName);

                if (anInNameForRequest.Equals(Constants.serverInputComboboxName))
                {
                    serverInputIndexComboBoxCustom.Visible = true;
                    idInputLabel.Visible = true;
                }

                serverInputIndexComboBoxCustom.Items.Clear();

                // The index list shows the ids of the first MAX_COUNT_SERVER_INPUTS server value
                // inputs, then selects the id remembered in the constructor.
                for (int i = 0; i < Constants.MAX_COUNT_SERVER_INPUTS; i++)
                {
                    serverInputIndexComboBoxCustom.Items.Add(settingsCloned.ServerValInputs[i].Id.ToString());
                }

                serverInputIndexComboBoxCustom.SelectedItem = serverValueId.ToString();
            }

           

            // Selecting by name picks the stored source, or the blank entry when the name is
            // empty.
            anInForRequestComboBoxCustom.SelectedItem = anInNameForRequest;
            blockedAnInComboboxesEvent = false;
        }

        /// <summary>
        /// Rebuilds the actual-value source list with its handler suppressed, starting with a blank
        /// entry.
        /// </summary>
        void initializeAnInForActValueComboboxe()
        {
            blockedAnInComboboxesEvent = true;
            anInForActValueComboBoxCustom.Items.Clear();

            anInForActValueComboBoxCustom.Items.Add("");

            foreach (GroupOfSensorsSIO02 sensorGroup in settingsCloned.GroupsOfSensorsSIO02)
            {
                // Only unassigned sensor groups (RRI 0) are listed, plus the one already chosen
                // for this section, so a source bound elsewhere does not appear.
                if (sensorGroup.RRI == 0 || sensorGroup.Name == anInNameForActValue) anInForActValueComboBoxCustom.Items.Add(sensorGroup.Name);
            }

            foreach (AnalogInput analogInput in settingsCloned.AnalogInputs)
            {
                // Plain analog inputs follow the same rule: RRI 0, or the current actual-value
                // name.
                if (analogInput.RRI == 0 || analogInput.Name == anInNameForActValue) anInForActValueComboBoxCustom.Items.Add(analogInput.Name);
            }

            foreach (ModuleMPS4 module in settingsCloned.ModulesMPS4)
            {
                // MPS4 module inputs come from getInputs, which receives the current name so the
                // section's own input can be part of the list.
                foreach (string name in module.getInputs(true, 0, anInNameForActValue, language))
                {
                    anInForActValueComboBoxCustom.Items.Add(name);
                }
            }

            anInForActValueComboBoxCustom.SelectedItem = anInNameForActValue;
            blockedAnInComboboxesEvent = false;
        }

        /// <summary>
        /// Fills the response output list with a blank entry, the MPS4 outputs and, with server
        /// sync on, the server output entry.
        /// </summary>
        void initializeAnOutForActValueCombobox()
        {
            anOutForResponseComboBoxCustom.Items.Add("");

            foreach (ModuleMPS4 module in settingsCloned.ModulesMPS4)
            {
                foreach (string name in module.getOutputs(true, anOutNameForResponse, language))
                {
                    anOutForResponseComboBoxCustom.Items.Add(name);
                }
            }

            // The server output index list is only built when the server sync interval is above
            // zero.
            if (settingsCloned.KDR04.ServerSyncInterval > 0)
            {
                anOutForResponseComboBoxCustom.Items.Add(Constants.serverOutputComboboxName);

                KDR04ProgrammerLib.ServerValueOutput server = null;

                // A server output is looked up only when the current response is the server output
                // entry; otherwise server stays null and the id stays 0.
                if (anOutNameForResponse.Equals(Constants.serverOutputComboboxName))
                {
                    serverOutputIndexComboBoxCustom.Visible = true;
                    idOutputLabel.Visible = true;

                    if (anOutNameForResponse.Length > 0)  server = settingsCloned.getServerValueOutput((int)dimSec.AnInRRIActValue);
                }

                serverOutputIndexComboBoxCustom.Items.Clear();

                byte id = 0;

                if (server != null)
                {
                    id = server.Id;
                }

                // The index list holds the ids returned by getListOfUnusedServerOutputs, which
                // receives the section's current output id (0 when none).
                List<byte> ids = settingsCloned.getListOfUnusedServerOutputs(id);

                foreach (byte i in ids)
                {
                    serverOutputIndexComboBoxCustom.Items.Add(i.ToString());
                }

                // An existing server output keeps its id selected; otherwise the first listed id
                // is preselected, if there is one.
                if (server != null)
                {
                    serverOutputIndexComboBoxCustom.SelectedItem = id.ToString();
                }
                else
                {
                    if (serverOutputIndexComboBoxCustom.Items.Count > 0) serverOutputIndexComboBoxCustom.SelectedIndex = 0;
                }

            }

            // Finally selects the stored response output by name, or the blank entry when none is
            // set.
            anOutForResponseComboBoxCustom.SelectedItem = anOutNameForResponse;
        }

    }
}
