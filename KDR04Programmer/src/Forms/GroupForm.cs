/*
 * Edits one luminaire group in a modal dialog that works on a clone of the passed Settings. Only
 * Save copies the clone into the Settings property and returns DialogResult.OK. The constructor
 * picks a reduced layout (isLuxReqGroup) or the full one with level sources, motion mode and
 * manual control, then creates or loads the group inside the clone. Source names chosen in
 * comboboxes become RRI values, allocated on demand, and Save releases those no longer referenced.
 * Child dialogs return new settings, after which regArea and group are re-fetched. Bool flags
 * suppress events raised by code, and isPossibleToEnableSaveButton re-validates after each change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.Forms;
using KDR04ProgrammerLib.CustomizedControls;

namespace KDR04Programmer.Forms
{
    /***********************************************************************//**
     * <summary>
     *  Formulár pre nastavenie alebo editáciu skupín svietidiel.
     * </summary>
     **************************************************************************/
    public class GroupForm : Form
    {

        /// <summary>
        /// Vlastnosť pre jazykové spracovanie.
        /// </summary>
        public Language Language
        {
            // Only stores the value; the texts that applyLanguage set in the constructor are not
            // translated again when this changes.
            get { return language; }
            set { language = value; }
        }

        /// <summary>
        /// The group being edited, held as the instance inside regArea of settingsCloned and
        /// fetched again whenever a child dialog hands back new settings.
        /// </summary>
        private Group group;
        /// <summary>
        /// Vlastnosť pre skupinu svietidiel.
        /// </summary>
        public Group Group
        {
            // Meant to be read after DialogResult.OK; it points into the edited clone returned by
            // Settings, not into the Settings object given to the constructor.
            get { return group; }
        }

        private RegulationArea regArea;
        private DimmingSection dimSec;
        private LightSource lightSource;
        private Settings settings;
        /// <summary>
        /// Working copy that every edit and every child dialog operates on. It replaces settings
        /// only in saveChangesButtonCustom_Click, so closing without saving discards all changes,
        /// including RRIs allocated in the meantime.
        /// </summary>
        private Settings settingsCloned;
        /// <summary>
        /// Vlastnosť pre nastavenia.
        /// </summary>
        public Settings Settings
        {
            // Returns the constructor's Settings object until Save runs, and the edited clone
            // afterwards.
            get { return settings; }
        }

        private Language language = Constants.defaultLanguage;
        /// <summary>
        /// Chooses between creating a group (free address picked here, group added to the cloned
        /// area) and editing an existing one (address locked).
        /// </summary>
        private bool isCreatingNewGroup = true;
        /// <summary>
        /// When true, the constructor registers the passed two-state compensation and disables all
        /// three compensation radio buttons.
        /// </summary>
        private bool isBlockedChangingTSC = false;
        /// <summary>
        /// True gives the reduced layout with only the minimum and compensation settings. False
        /// enables level sources, motion mode and manual control, and then dimSec must be supplied.
        /// </summary>
        private bool isLuxReqGroup = true;
        private SSSP sssp;
        private NumericUpDown addressNumericUpDown;
        /// <summary>
        /// Set while setAddressNumericUpDown writes a corrected address, so the nested ValueChanged
        /// this raises skips the free-address check.
        /// </summary>
        private bool isBlockedNumericUpDownEvent = false;
        /// <summary>
        /// Last accepted address. Comparing a new value with it tells whether the user stepped up
        /// or down, and that sets the search direction for a free address.
        /// </summary>
        private byte oldValue = 0;
        private Label addressLabel;
        /// <summary>
        /// Set when an existing group is loaded and not cleared afterwards, so the ValueChanged
        /// handler ignores any address change for an edited group.
        /// </summary>
        private bool blockedAddressValueChangeEvent = false;
        private RadioButton twoStateCompensationRadioButton;
        private RadioButton scheduleCompensationRadioButton;
        private RadioButton noCompensationRadioButton;
        /// <summary>
        /// Set by setCompensationMode while it checks a radio button from code. This keeps the
        /// CheckedChanged handlers from clearing the compensation ids or opening a selection
        /// dialog.
        /// </summary>
        private bool isBlockedCompensationRadioButton = false;
        /// <summary>
        /// Addresses of the groups already in the area when the form opened. A newly created group
        /// is added only after this list is filled, so its own address is not in it.
        /// </summary>
        private List<byte> usedGroupsIDs = new List<byte>();
        private GroupBoxCustom dimmingMinSettingsGroupBoxCustom;
        private GroupBoxCustom compensationSettingsGroupBoxCustom;
        private Button closeButtonCustom;
        private Button saveChangesButtonCustom;
        private ButtonImage editCompensationButton;
        private GroupBoxCustom dimmingSettingsGroupBoxCustom;
        private ComboBox percLevelSourceComboBoxCustom;
        private GroupBoxCustom manualRegulationGroupBoxCustom;
        private NumericUpDown levelDigInForManualSetNumericUpDown;
        private Label manualRegLevelLabel;
        private Label digInForManualRegLabel;
        private ComboBox digInForManualRegComboBoxCustom;
        /// <summary>
        /// Display text of the manual-control digital input to preselect; the empty string selects
        /// the blank first item.
        /// </summary>
        private String digInForManualName = "";
        /// <summary>
        /// Set while the level-source comboboxes are refilled or reverted from code, so their
        /// SelectedIndexChanged handlers neither open dialogs nor overwrite the stored source
        /// names.
        /// </summary>
        private bool isBlockedComboboxesEvent = false;
        /// <summary>
        /// Display text of the current direct-dimming source. While the schedule dialog is open it
        /// still holds the previous selection, and that decides whether a cancelled dialog reverts
        /// the combobox.
        /// </summary>
        private String percLevelSourceName = "";
        /// <summary>
        /// Same role as percLevelSourceName, for the occupied (active) level source.
        /// </summary>
        private String occupiedLevelSourceName = "";
        private Label percLevelIdInputLabel;
        private ComboBox percLevelServerInputIndexComboBoxCustom;
        private ButtonImage percLevelSchedulesSelectionButton;
        private ButtonImage showCompensationSchedulesSelectionButton;
        private Label useMinimumFromLabel;
        private RadioButton hwMinFromLightSourceRadioButton;
        private RadioButton hwMinFromDimSecRadioButton;
        /// <summary>
        /// Id of the server value input to preselect in the index combobox; -1 matches no item, so
        /// nothing is selected.
        /// </summary>
        private int serverValueIdForPercLevel = -1;
        /// <summary>
        /// Same role as serverValueIdForPercLevel, for the occupied-level server index combobox.
        /// </summary>
        private int serverValueIdForOccupiedLevel = -1;
        private TextBox nameTextBox;
        private Label nameLabel;
        private Label occupiedLevelIdInputLabel;
        private ComboBox occupiedLevelServerInputIndexComboBoxCustom;
        private ButtonImage occupiedLevelSchedulesSelectionButton;
        private bool isBlockedDisabledEnabledButtonEvent = false;
        private ComboBox occupiedLevelSourceComboBoxCustom;
        private NumericUpDown holdOnAfterDigInOffNumericUpDown;
        private Label returnTimeLabel;
        private PictureBox occupiedLevelPictureBox;
        private ToolTip toolTip1;
        private Label percLevelConstantValueLabel;
        private KDR04ProgrammerLib.CustomizedControls.NumericUpDownCustomRange percLevelConstantValueNumericUpDown;
        private PictureBox percLevelPictureBox;
        private Label occupiedLevelConstantValueLabel;
        private KDR04ProgrammerLib.CustomizedControls.NumericUpDownCustomRange occupiedLevelConstantValueNumericUpDown;
        private CheckBox isMotionGroupCheckBox;
        private Button SelectDINforMotionModeButtonCustom;
        private CheckBox useDimSecMotionSettingsCheckBox;
        /// <summary>
        /// Shown over the occupied-level rows while motion mode is off; it is positioned from the
        /// perc-level icon in isMotionGroupCheckBox_CheckedChanged.
        /// </summary>
        private Panel hidePanel;
        private Panel occupiedLevelSourceComboBoxCustomPanel;
        private Panel percLevelSourceComboBoxCustomPanel;
        private Panel occupiedLevelServerInputIndexComboBoxCustomPanel;
        private Panel percLevelServerInputIndexComboBoxCustomPanel;
        /// <summary>
        /// Set while the section's sources are copied into the comboboxes, so selecting the
        /// dimming-schedule item from code does not open the schedule selection dialog.
        /// </summary>
        private bool isBlockedScheduleRRIChoosing = false;
        private Panel nameTextBoxPanel;
        /// <summary>
        /// Suppresses the save-button check while the constructor writes the stored name into
        /// nameTextBox.
        /// </summary>
        private bool blockedDimSecNameChangedEvent = false;
        private System.ComponentModel.IContainer components = null;

        /***********************************************************************//**
         * <summary>
         *  Konštruktor pre inštanciu triedy.
         * </summary>
         **************************************************************************/
        public GroupForm(Language language,
            bool isLuxReqGroup,
            Settings settings,
            RegulationArea regArea,
            LightSource lightSource,
            Group group,
            bool isCreatingNewGroup,
            bool isBlockedChangingTSC,
            ScheduleData twoStateComp,
            String dimSecMin,
            DimmingSection dimSec)
        {
            // The controls must exist before applyLanguage and the rest of the constructor touch
            // them.
            InitializeComponent();

            // Jazyk
            this.language = language;
            // Runs before the light-source block below, which replaces the generic light-source
            // radio text with one that includes the minimum value.
            applyLanguage();

            this.isLuxReqGroup = isLuxReqGroup;

            this.settings = settings;
            // All edits go to this clone. regArea is resolved from it by Id, so the area object
            // belongs to the clone and not to the caller's settings.
            settingsCloned = settings.clone();
            this.regArea = settingsCloned.getRegulationArea(regArea.Id);
            // A null dimSec passes here, but the non-lux branch below reads this.dimSec directly.
            if(dimSec != null)
                this.dimSec = dimSec.clone();
            this.isCreatingNewGroup = isCreatingNewGroup;
            this.isBlockedChangingTSC = isBlockedChangingTSC;

            // Svetlený zdroj
            this.lightSource = lightSource;
            // With a light source, its HwMin becomes the lower bound of both constant-value fields
            // and of the manual level. Without one the minimum box is disabled, and the
            // section-minimum radio keeps its designer default of checked.
            if (this.lightSource != null)
            {
                hwMinFromLightSourceRadioButton.Text = Translations.getTextForMinimumOfLightSourceWithValueAndPerc(this.language, (int)this.lightSource.HwMin);
                percLevelConstantValueNumericUpDown.InnerMin = (decimal)this.lightSource.HwMin;
                occupiedLevelConstantValueNumericUpDown.InnerMin = (decimal)this.lightSource.HwMin;
                levelDigInForManualSetNumericUpDown.Minimum = (decimal)this.lightSource.HwMin;
                // UseZeroValue on both constant-value fields follows the light source's
                // StandByEnabled flag.
                if (lightSource.StandByEnabled)
                {
                    percLevelConstantValueNumericUpDown.UseZeroValue = true;
                    occupiedLevelConstantValueNumericUpDown.UseZeroValue = true;
                } else
                {
                    percLevelConstantValueNumericUpDown.UseZeroValue = false;
                    occupiedLevelConstantValueNumericUpDown.UseZeroValue = false;
                }
            } else
                dimmingMinSettingsGroupBoxCustom.Enabled = false;
            // dimSecMin arrives as ready text and is placed into the translated label as it is.
            hwMinFromDimSecRadioButton.Text = Translations.getTextForMinimumOfDimmingSectionWithValueAndPerc(this.language, dimSecMin);

            // Adresy pouzivane v zadanej sekcii
            foreach (Group groupIter in this.regArea.Groups)
            {
                usedGroupsIDs.Add(groupIter.Address);
            }

            // Control objekty
            if (this.isLuxReqGroup)
            {
                // The group must be assigned before setAddressNumericUpDown, because correcting
                // the address raises ValueChanged and that handler writes group.Address.
                if (this.isCreatingNewGroup)
                {
                    this.group = new Group();
                    // The control starts at its designer value 1 with oldValue 0, so a taken
                    // address is searched upward. For example, with 1 and 2 used the group gets 3.
                    setAddressNumericUpDown(addressNumericUpDown, usedGroupsIDs);
                    this.group.Address = (byte)addressNumericUpDown.Value;
                    // A supplied two-state compensation also sets TwoState as the new group's
                    // compensation type.
                    if(twoStateComp != null)
                    {
                        this.group.CompensationType = CompensationType.TwoState;
                    }
                    // Added to the cloned area at once, so child dialogs, which receive
                    // settingsCloned and the group address, can find it.
                    this.regArea.Groups.Add(this.group);

                    
                } else
                {
                    // Fetched from the cloned area by address, so edits do not touch the Group
                    // object the caller passed in.
                    this.group = this.regArea.getGroup(group.Address);

                    blockedDimSecNameChangedEvent = true;
                    nameTextBox.Text = this.group.Name;
                    blockedDimSecNameChangedEvent = false;

                    // The flag stays set and the control is disabled, so the address of an
                    // existing group stays fixed.
                    blockedAddressValueChangeEvent = true;
                    addressNumericUpDown.Value = this.group.Address;
                    addressNumericUpDown.Enabled = false;

                    saveChangesButtonCustom.Enabled = true;

                    // If UseHwMin is false, hwMinFromDimSecRadioButton keeps its designer default
                    // of checked.
                    hwMinFromLightSourceRadioButton.Checked = this.group.UseHwMin;
                    // Goes through setCompensationMode, so restoring the stored type does not
                    // clear the stored compensation ids.
                    setCompensationMode(this.group.CompensationType);


                }

                // The passed two-state compensation is registered in the cloned area and written
                // into the first compensation id slot. The type is then shown and the choice is
                // locked.
                if (isBlockedChangingTSC)
                {
                    if(twoStateComp != null)
                    {
                        this.regArea.TwoStateCompensationsData.Add(twoStateComp);
                        this.group.CompensationsId[0] = twoStateComp.Id;
                    }
                    setCompensationMode(this.group.CompensationType);
                    
                    noCompensationRadioButton.Enabled = false;
                    twoStateCompensationRadioButton.Enabled = false;
                    scheduleCompensationRadioButton.Enabled = false;
                }

                // Dislokovanie objektov
                dimmingMinSettingsGroupBoxCustom.Location = new Point(18, 81);
                // Reduced layout: the minimum and compensation boxes move up into the space of the
                // hidden dimming and manual boxes, and the form shrinks to a fixed height of 384.
                compensationSettingsGroupBoxCustom.Location = new Point(18, 177);
                saveChangesButtonCustom.Location = new Point(saveChangesButtonCustom.Location.X, 303);
                closeButtonCustom.Location = new Point(closeButtonCustom.Location.X, 303);

                dimmingSettingsGroupBoxCustom.Visible = false;
                manualRegulationGroupBoxCustom.Visible = false;

                this.Size = new Size(this.Width, 384);

            } else
            {
                // DimSec
                useDimSecMotionSettingsCheckBox.Enabled = this.dimSec.IsGlobalMotionSettingsActivated;

                // GR
                if (this.isCreatingNewGroup)
                {
                    // New full-layout group: the comboboxes are filled while the stored names are
                    // still empty, so the blank items are selected. A free address is then chosen
                    // as in the lux branch.
                    this.group = new Group();
                    initializePercLevelSourceCombobox();
                    initializeOccupiedLevelSourceCombobox();
                    initializeDigInManualComboBox();

                    setAddressNumericUpDown(addressNumericUpDown, usedGroupsIDs);
                    this.group.Address = (byte)addressNumericUpDown.Value;
                    this.regArea.Groups.Add(this.group);
                }
                else
                {
                    this.group = this.regArea.getGroup(group.Address);

                    blockedAddressValueChangeEvent = true;
                    addressNumericUpDown.Value = this.group.Address;
                    addressNumericUpDown.Enabled = false;
                    
                    blockedDimSecNameChangedEvent = true;
                    nameTextBox.Text = this.group.Name;
                    blockedDimSecNameChangedEvent = false;

                    // Loaded before the stored sources are converted into combobox texts below.
                    levelDigInForManualSetNumericUpDown.Value = this.group.LevelDigInForManualSet;
                    hwMinFromLightSourceRadioButton.Checked = this.group.UseHwMin;

                    // Stored RRIs are turned back into display names, so the comboboxes can
                    // preselect the matching item by its text.
                    percLevelSourceName = settingsCloned.getNameForRRI(this.group.PercLevelRRI, this.language);
                    occupiedLevelSourceName = settingsCloned.getNameForRRI(this.group.OccupiedLevelRRI, this.language);
                    holdOnAfterDigInOffNumericUpDown.Value = this.group.HoldOnAfterDigInOff;

                    // The stored IOI becomes the same display text that
                    // initializeDigInManualComboBox lists.
                    digInForManualName = settingsCloned.getNameForDigIOI(this.group.DigInIOIForManualSetLevel, this.language);

                    // A constant value of 0 or more marks a constant source (-1 means none). The
                    // name then becomes the constant-value item text, overriding any name derived
                    // from the RRI.
                    if(this.group.PercLevelConstantValue >= 0)
                    {
                        percLevelConstantValueNumericUpDown.Value = this.group.PercLevelConstantValue;
                        percLevelSourceName = Translations.getTextForConstantValue(language);
                    }

                    if (this.group.OccupiedLevelConstantValue >= 0)
                    {
                        occupiedLevelConstantValueNumericUpDown.Value = this.group.OccupiedLevelConstantValue;
                        occupiedLevelSourceName = Translations.getTextForConstantValue(language);
                    }

                    // For a server-input source, the stored RRI is looked up to find which server
                    // input id to preselect. If none matches, the id stays -1.
                    if (percLevelSourceName.Equals(Constants.serverInputComboboxName))
                    {
                        ServerValueInput setValInput = settingsCloned.getServerValueInput((int) this.group.PercLevelRRI);
                        if (setValInput != null) 
                            serverValueIdForPercLevel = setValInput.Id;
                    }
                    
                    if (occupiedLevelSourceName.Equals(Constants.serverInputComboboxName))
                    {
                        ServerValueInput setValInput = settingsCloned.getServerValueInput((int)this.group.OccupiedLevelRRI);
                        if (setValInput != null)
                            serverValueIdForOccupiedLevel = setValInput.Id;
                    }

                    // Filled only after the names and server ids above are known, because the fill
                    // routines select items by these values.
                    initializePercLevelSourceCombobox();
                    initializeOccupiedLevelSourceCombobox();
                    initializeDigInManualComboBox();

                    // May raise CheckedChanged, which changes the layout. The explicit call after
                    // this branch covers the case where the value does not change.
                    isMotionGroupCheckBox.Checked = this.group.IsMotionGroup;


                    // Section-wide motion settings can be followed only when the section enables
                    // them; otherwise the flag is cleared on the group itself.
                    if(this.dimSec.IsGlobalMotionSettingsActivated)
                    {
                        // Checking the box raises useDimSecMotionSettingsCheckBox_CheckedChanged,
                        // which copies the section's sources into the controls and locks them.
                        useDimSecMotionSettingsCheckBox.Checked = this.group.UseDimSecMotionSettings;
                    } else
                    {
                        this.group.UseDimSecMotionSettings = false;
                        useDimSecMotionSettingsCheckBox.Checked = false;
                    }

                    setCompensationMode(this.group.CompensationType);
                }

                // Called directly because CheckedChanged does not fire when the box stays
                // unchecked. For an unchecked box this also clears MotionModeDigIOI and the
                // occupied constant.
                isMotionGroupCheckBox_CheckedChanged(new object(), new EventArgs());
            }

            // Final evaluation after all controls are loaded; it also paints the invalid fields.
            saveChangesButtonCustom.Enabled = this.isPossibleToEnableSaveButton();
        }

        /***********************************************************************//**
         * <summary>
         * Metóda pre aplikovanie nastaveného jazyka.
         * </summary>
         **************************************************************************/
        private void applyLanguage()
        {
            // Fills every label, group box, radio and button text and two tooltips from
            // Translations for the current language.
            this.Text = Translations.getTextForLuminaireGroup(language);
            addressLabel.Text = Translations.getTextForAddressLabel(language);
            nameLabel.Text = Translations.getTextForNameWitchColon(language);

            dimmingSettingsGroupBoxCustom.Text = Translations.getTextForDimmingParametersGroupBoxCustom(language);
            isMotionGroupCheckBox.Text = Translations.getTextForMotionDimmingDimmingTypeShortVersion(language);
            returnTimeLabel.Text = Translations.getTextForHoldOnAfterDigInOffLabel(language);
            useDimSecMotionSettingsCheckBox.Text = Translations.getTextForUseDimSecMotionSettingsCheckBox(language);
            SelectDINforMotionModeButtonCustom.Text = Translations.getTextForDINforMotionSelectionForm(language);

            dimmingMinSettingsGroupBoxCustom.Text = Translations.getTextDimmingMinSettingsGroupBoxCustom(language);
            useMinimumFromLabel.Text = KDR04ProgrammerLib.Translations.getTextForuseMinimumFromLabel(language);
            hwMinFromLightSourceRadioButton.Text = Translations.getTextForMinimumOfLightSource(language);

            compensationSettingsGroupBoxCustom.Text = Translations.getTextForDirectDimmingLevelCompensationSettingsGroupBoxCustom(language);
            noCompensationRadioButton.Text = Translations.getTextForNoCompensationRadioButton(language);
            twoStateCompensationRadioButton.Text = Translations.getTextForTwoStateCompensationRadioButton(language);
            scheduleCompensationRadioButton.Text = Translations.getTextForScheduleCompensationRadioButton(language);

            manualRegulationGroupBoxCustom.Text = Translations.getTextForManualControl(language);
            digInForManualRegLabel.Text = Translations.getTextForDigitalInputWithColon(language);
            manualRegLevelLabel.Text = Translations.getTextForDimmingLevelWithPerc(language);

            
            // The perc-level tooltip set here is replaced by isMotionGroupCheckBox_CheckedChanged
            // according to motion mode.
            toolTip1.SetToolTip(percLevelPictureBox, Translations.getTextForDirectDimingDimmingTypeShortVersion(language));
            toolTip1.SetToolTip(occupiedLevelPictureBox, Translations.getTextForActiveLevel(language));

            saveChangesButtonCustom.Text = Translations.getTextForSaveButtonText(language);
            closeButtonCustom.Text = Translations.getTextForCloseButtonText(language);
        }

        /***********************************************************************//**
         * <summary>
         * Nastavenie radio buttonov pre výber metódy kompenzácií podľa enumu.
         * </summary>
         **************************************************************************/
        private void setCompensationMode(CompensationType compType)
        {
            // Blocking first matters: a radio checked from code would otherwise take the
            // user-choice path, which clears CompensationsId and opens a dialog. Any value other
            // than TwoState or Schedule shows no compensation.
            isBlockedCompensationRadioButton = true;
            switch (compType)
            {
                // 2 State
                case CompensationType.TwoState:
                    twoStateCompensationRadioButton.Checked = true;
                    break;
                // Schedule
                case CompensationType.Schedule:
                    scheduleCompensationRadioButton.Checked = true;
                    break;
                // None
                default:
                    noCompensationRadioButton.Checked = true;
                    break;
            }
            isBlockedCompensationRadioButton = false;
        }

        /***********************************************************************//**
         * <summary>
         * Inicializuje combobox pre manuálne riadenie pomocou digitálneho vstupu.
         * </summary>
         **************************************************************************/
        private void initializeDigInManualComboBox()
        {
            // Item 0 is a blank entry meaning no input. Save treats SelectedIndex 0 as no input
            // and releases any stored IOI.
            digInForManualRegComboBoxCustom.Items.Clear();
            digInForManualRegComboBoxCustom.Items.Add("");
            digInForManualRegComboBoxCustom.SelectedIndex = 0;
            foreach (DigitalInput digIn in settingsCloned.DigitalInputs)
            {
                digInForManualRegComboBoxCustom.Items.Add(digIn.Name);
            }
            // Only MDI8 modules flagged as remote DIN modules are listed, each with 8 input names.
            foreach (ModuleMDI8 module in settingsCloned.ModulesMDI8)
            {
                if (module.IsRemoteDINmodule)
                {
                    for (int iIn = 0; iIn < 8; iIn++)
                    {
                        string inName = module.getNameForInput(iIn, language);
                        digInForManualRegComboBoxCustom.Items.Add(inName);
                    }
                }
            }
            // Selects the stored input by its display text; for a new group the empty name selects
            // the blank entry.
            digInForManualRegComboBoxCustom.SelectedItem = digInForManualName;
        }

        /// <summary>
        /// Rebuilds the direct-dimming source list in a fixed order: blank, free analog inputs,
        /// free MPS4 inputs, dimming schedule, server input (only when server sync is on) and
        /// constant value. It then selects percLevelSourceName and shows the helper control that
        /// belongs to it, with events blocked so no dialog opens.
        /// </summary>
        private void initializePercLevelSourceCombobox()
        {
            isBlockedComboboxesEvent = true;
            percLevelSourceComboBoxCustom.Items.Clear();
            percLevelSourceComboBoxCustom.Items.Add("");
            foreach (AnalogInput aIn in settingsCloned.AnalogInputs)
            {
                // An analog input is listed if it has no RRI yet, or if isUsedRRIAsActValue says
                // its RRI is not already used as an actual value.
                if(aIn.RRI <= 0 || !settingsCloned.isUsedRRIAsActValue(aIn.RRI))
                    percLevelSourceComboBoxCustom.Items.Add(aIn.Name);
            }
            foreach (ModuleMPS4 module in settingsCloned.ModulesMPS4)
            {
                for (int iIn = 0; iIn < 4; iIn++)
                {
                    string inName = module.getNameForInput(iIn, language);
                    // Each MPS4 module offers 4 inputs, filtered by the same rule through its
                    // InputRRI array.
                    if(module.InputRRI[iIn] <= 0 || !settingsCloned.isUsedRRIAsActValue(module.InputRRI[iIn]))
                        percLevelSourceComboBoxCustom.Items.Add(inName);
                }
            }
            percLevelSourceComboBoxCustom.Items.Add(Translations.getTextForDimmingSchedule(language));
            // The helper controls' visibility is set here directly, because the blocked handler
            // will not set it.
            if (percLevelSourceName.Equals(Translations.getTextForDimmingSchedule(language)))
                percLevelSchedulesSelectionButton.Visible = true;
            // Server inputs are offered only when ServerSyncInterval is positive. The index list
            // then holds the ids of the first MAX_COUNT_SERVER_INPUTS entries of ServerValInputs.
            if(settingsCloned.KDR04.ServerSyncInterval > 0)
            {
            percLevelSourceComboBoxCustom.Items.Add(Constants.serverInputComboboxName);

                if (percLevelSourceName.Equals(Constants.serverInputComboboxName)) 
                {
                    percLevelServerInputIndexComboBoxCustom.Visible = true;
                    percLevelIdInputLabel.Visible = true;
                }
                percLevelServerInputIndexComboBoxCustom.Items.Clear();
                for (int i = 0; i < Constants.MAX_COUNT_SERVER_INPUTS; i++)
                {
                    percLevelServerInputIndexComboBoxCustom.Items.Add(settingsCloned.ServerValInputs[i].Id.ToString());
                }
                // The items are id strings, so the stored id is turned into text to match; -1
                // selects nothing.
                percLevelServerInputIndexComboBoxCustom.SelectedItem = "" + serverValueIdForPercLevel;
            }


            percLevelSourceComboBoxCustom.Items.Add(Translations.getTextForConstantValue(language));
            if (percLevelSourceName.Equals(Translations.getTextForConstantValue(language)))
            {
                percLevelConstantValueNumericUpDown.Visible = true;
                percLevelConstantValueLabel.Visible = true;
            }

            // Selects by text while events are still blocked, so percLevelSourceName is kept and
            // no schedule dialog opens.
            percLevelSourceComboBoxCustom.SelectedItem = percLevelSourceName;
            isBlockedComboboxesEvent = false;
        }

        /// <summary>
        /// Mirror of initializePercLevelSourceCombobox for the occupied level, using
        /// occupiedLevelSourceName, serverValueIdForOccupiedLevel and the occupied-level helper
        /// controls.
        /// </summary>
        private void initializeOccupiedLevelSourceCombobox()
        {
            isBlockedComboboxesEvent = true;
            occupiedLevelSourceComboBoxCustom.Items.Clear();
            occupiedLevelSourceComboBoxCustom.Items.Add("");
            foreach (AnalogInput aIn in settingsCloned.AnalogInputs)
            {
                if (aIn.RRI <= 0 || !settingsCloned.isUsedRRIAsActValue(aIn.RRI))
                    occupiedLevelSourceComboBoxCustom.Items.Add(aIn.Name);
            }
            foreach (ModuleMPS4 module in settingsCloned.ModulesMPS4)
            {
                for (int iIn = 0; iIn < 4; iIn++)
                {
                    string inName = module.getNameForInput(iIn, language);
                    if (module.InputRRI[iIn] <= 0 || !settingsCloned.isUsedRRIAsActValue(module.InputRRI[iIn]))
                    {
                        occupiedLevelSourceComboBoxCustom.Items.Add(inName);
                    }
                }
            }
            occupiedLevelSourceComboBoxCustom.Items.Add(Translations.getTextForDimmingSchedule(language));
            if (occupiedLevelSourceName.Equals(Translations.getTextForDimmingSchedule(language)))
                occupiedLevelSchedulesSelectionButton.Visible = true;
            if (settingsCloned.KDR04.ServerSyncInterval > 0)
            {
                occupiedLevelSourceComboBoxCustom.Items.Add(Constants.serverInputComboboxName);

                if (occupiedLevelSourceName.Equals(Constants.serverInputComboboxName))
                {
                    occupiedLevelServerInputIndexComboBoxCustom.Visible = true;
                    occupiedLevelIdInputLabel.Visible = true;
                }
                occupiedLevelServerInputIndexComboBoxCustom.Items.Clear();
                for (int i = 0; i < Constants.MAX_COUNT_SERVER_INPUTS; i++)
                {
                    occupiedLevelServerInputIndexComboBoxCustom.Items.Add(settingsCloned.ServerValInputs[i].Id.ToString());
                }
                occupiedLevelServerInputIndexComboBoxCustom.SelectedItem = "" + serverValueIdForOccupiedLevel;
            }

            occupiedLevelSourceComboBoxCustom.Items.Add(Translations.getTextForConstantValue(language));
            if (occupiedLevelSourceName.Equals(Translations.getTextForConstantValue(language)))
            {
                occupiedLevelConstantValueNumericUpDown.Visible = true;
                occupiedLevelConstantValueLabel.Visible = true;
            }

            occupiedLevelSourceComboBoxCustom.SelectedItem = occupiedLevelSourceName;
            isBlockedComboboxesEvent = false;
        }

        /***********************************************************************//**
         * <summary>
         * Metóda pre overenie a nastavenie adresy používanej skupiny.
         * </summary>
         **************************************************************************/
        private void setAddressNumericUpDown(NumericUpDown addressNumericUpDown, List<byte> usedIds)
        {
            // The search direction comes from the value change: a value lower than oldValue means
            // the user stepped down.
            bool isUp = true;
            if ((byte)this.addressNumericUpDown.Value < oldValue)
                isUp = false;
            // Skipped during the nested ValueChanged raised by the correction below.
            if (!isBlockedNumericUpDownEvent)
            {
                if (!isFreeAddrees((int)this.addressNumericUpDown.Value, usedIds))
                {
                    isBlockedNumericUpDownEvent = true;
                    // Example: with 5 and 6 used, stepping from 4 to 5 gives isUp true; 5 is
                    // taken, so the search returns 7 and the control jumps there. Stepping down
                    // from 7 to 6 instead walks 6, 5 and lands on 4.
                    byte correctedAddress = getFirstFreeAddress((int)this.addressNumericUpDown.Value, isUp, usedIds);
                    // A result of 0 means all 199 addresses are taken. The value is then left as
                    // it is and a message is shown.
                    if (correctedAddress == 0)
                        MessageBox.Show(Translations.getTextForAllAddressesWasUsed(language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        this.addressNumericUpDown.Value = correctedAddress;
                    isBlockedNumericUpDownEvent = false;
                }
            }
            // Updated even when no correction was made, so the next step's direction is measured
            // from the accepted value.
            oldValue = (byte)this.addressNumericUpDown.Value;
        }

        /***********************************************************************//**
         * <summary>
         * Overenie dostupnosti z hľadiska použitia adries skupín.
         * </summary>
         **************************************************************************/
        private bool isFreeAddrees(int address, List<byte> usedIds)
        {
            // An address is free when no existing group uses it and it is neither 0 nor 200, both
            // of which the 0..200 control range can produce.
            foreach (byte id in usedIds)
            {
                if (id == address)
                {
                    return false;
                }
            }

            if (address == 0 || address == 200)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Walks from address in the given direction, one step per recursive call, until it reaches
        /// an unused address. 200 wraps to 1 and 0 wraps to 199, so results lie in 1..199. With 199
        /// entries already in usedIds it returns 0 without searching.
        /// </summary>
        private byte getFirstFreeAddress(int address, bool isUp, List<byte> usedIds)
        {
            if (usedIds.Count == 199)
                return 0;
            else
            {
                // Wrap example: stepping up from 199 reaches 200 and continues at 1; stepping down
                // from 1 reaches 0 and continues at 199.
                if (address == 200)
                    address = 1;
                else if (address == 0)
                    address = 199;
                // Each used address found moves the search one step and recurses, so the depth
                // equals the run of consecutive used addresses.
                foreach (byte id in usedIds)
                {
                    if (id == address)
                    {
                        if (isUp)
                            address++;
                        else
                            address--;
                        return getFirstFreeAddress(address, isUp, usedIds);
                    }
                }
                return (byte)address;
            }
        }

        /***********************************************************************//**
         * <summary>
         * Handler pre zmenu hodnoty v numericUpDown.
         * </summary>
         **************************************************************************/
        private void addressNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Ignored for edited groups. For a new group the checked address, including any
            // correction made by setAddressNumericUpDown, is copied into the group.
            if (!blockedAddressValueChangeEvent)
            {
                setAddressNumericUpDown(addressNumericUpDown, usedGroupsIDs);
                group.Address = (byte)addressNumericUpDown.Value;
            }
        }

        /***********************************************************************//**
         * <summary>
         * Handler pre reakciu po zmene RadioButton pre bez Kompenzacie
         * </summary>
         **************************************************************************/
        private void noCompensationRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Only the newly checked button acts. Save clears the compensation ids when this mode
            // is kept.
            if (noCompensationRadioButton.Checked)
            {
                showCompensationSchedulesSelectionButton.Enabled = false;
                editCompensationButton.Enabled = false;
                saveChangesButtonCustom.Enabled = this.isPossibleToEnableSaveButton();
            }
        }

        /***********************************************************************//**
         * <summary>
         * Handler pre reakciu po zmene RadioButton pre Harmonogram kompenzacie
         * </summary>
         **************************************************************************/
        private void scheduleCompensationRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The lookup runs on both the checked and the unchecked event and may allocate a
            // compensation-schedule RRI into the group. On the unchecked event the target becomes
            // 0, so that RRI is released again below.
            byte newScheduleCompRRI = getRRIforPercLevelSource(Translations.getTextForCompensationSchedule(language));
            if (!scheduleCompensationRadioButton.Checked)
                newScheduleCompRRI = 0;
            // On a change the old RRI is released. When leaving schedule mode, each linked
            // compensation schedule is detached by setting its RRI to 0, and the id list is
            // cleared.
            if (newScheduleCompRRI != group.CompensationSchedulesRRI)
            {
                if (group.CompensationSchedulesRRI > 0)
                {
                    settingsCloned.resetRRIIfPossible(group.CompensationSchedulesRRI);
                }
                if(newScheduleCompRRI <= 0)
                {
                    foreach (byte id in group.CompensationsId)
                    {
                        regArea.setRRIForCompensationSchData(0, id);
                    }
                    group.CompensationsId.Clear();
                    group.CompensationSchedulesRRI = 0;
                }

                group.CompensationSchedulesRRI = newScheduleCompRRI;
            }
            // A user choice starts from an empty list and opens the schedule dialog at once; a
            // check made by setCompensationMode keeps the stored ids.
            if (scheduleCompensationRadioButton.Checked)
            {
                showCompensationSchedulesSelectionButton.Enabled = true;
                editCompensationButton.Enabled = false;
                if (!isBlockedCompensationRadioButton)
                {
                    group.CompensationsId.Clear();
                    showCompensationSchedulesSelectionButton_Click(new object(), new EventArgs());
                }
                saveChangesButtonCustom.Enabled = this.isPossibleToEnableSaveButton();
            }
        }

        /***********************************************************************//**
         * <summary>
         * Handler pre reakciu po zmene RadioButton pre Dvojstavova kompenzacie
         * </summary>
         **************************************************************************/
        private void twoStateCompensationRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // A user choice clears the ids and opens the two-state dialog. Cancelling that dialog
            // leaves the list empty, so Save stays disabled and the edit button is outlined red.
            if (twoStateCompensationRadioButton.Checked)
            {
                editCompensationButton.Enabled = true;
                showCompensationSchedulesSelectionButton.Enabled = false;
                if (!isBlockedCompensationRadioButton)
                {
                    group.CompensationsId.Clear();
                    editCompensationButton_Click(new object(), new EventArgs());
                }
                saveChangesButtonCustom.Enabled = this.isPossibleToEnableSaveButton();
            }
        }

        /***********************************************************************//**
         * <summary>
         * Handler pre reakciu na stlačenie tlačidla Save Changes.
         * </summary>
         **************************************************************************/
        private void saveChangesButtonCustom_Click(object sender, EventArgs e)
        {
            // UseMinimumFrom
            group.UseHwMin = hwMinFromLightSourceRadioButton.Checked;

            // Compensation
            if (scheduleCompensationRadioButton.Checked)
            {
                // Harmonogram kompenzacie
                group.CompensationType = CompensationType.Schedule;
            } else if (twoStateCompensationRadioButton.Checked)
            {
                // 2-Stage kompenzacia
                group.CompensationType = CompensationType.TwoState;
            } else
            {
                // Bez kompenzacie
                group.CompensationType = CompensationType.None;
                // Turning compensation off drops any ids collected while another mode was
                // selected.
                group.CompensationsId.Clear();
            }

            // Logic DIM REQ GROUP
            if (!isLuxReqGroup)
            {
                // Source for PercLevel
                if((string)percLevelSourceComboBoxCustom.SelectedItem == Translations.getTextForConstantValue(language))
                    group.PercLevelConstantValue = (sbyte)percLevelConstantValueNumericUpDown.Value;
                else
                    group.PercLevelConstantValue = -1;

                // The perc-level RRI is taken from the section when its motion settings are
                // followed. Otherwise it is resolved from the combobox text, which may allocate a
                // free RRI. A constant source resolves to 0; its value was stored just above, with
                // -1 meaning not constant.
                byte rri = 0;
                if (useDimSecMotionSettingsCheckBox.Checked)
                {
                    rri = dimSec.PercLevelRRI;
                } else
                {
                    rri = getRRIforPercLevelSource((string)percLevelSourceComboBoxCustom.SelectedItem);
                }
                // On a change the previous RRI is released. Schedule data is detached when the
                // schedule RRI differs from the new one and either the source is not the dimming
                // schedule or the section's settings are used: each linked schedule's RRI is
                // zeroed, the ids cleared and the schedule RRI released.
                if (rri != group.PercLevelRRI)
                {
                    if(group.PercLevelRRI > 0)
                    {
                        settingsCloned.resetRRIIfPossible(group.PercLevelRRI);
                    }

                    if (group.PercLevelSchedulesRRI != rri && (!percLevelSourceComboBoxCustom.SelectedItem.Equals(Translations.getTextForDimmingSchedule(language)) || useDimSecMotionSettingsCheckBox.Checked))
                    {
                        foreach (byte id in group.PercLevelSchedulesIds)
                        {
                            regArea.setRRIForLevelSchData(0, id);
                        }
                        group.PercLevelSchedulesIds.Clear();

                        settingsCloned.resetRRIIfPossible(group.PercLevelSchedulesRRI);
                        group.PercLevelSchedulesRRI = 0;
                    }
                    
                    group.PercLevelRRI = rri;
                }

                // Motion
                group.IsMotionGroup = isMotionGroupCheckBox.Checked;
                group.UseDimSecMotionSettings = useDimSecMotionSettingsCheckBox.Checked;

                // Occupied LVL
                if ((string)occupiedLevelSourceComboBoxCustom.SelectedItem == Translations.getTextForConstantValue(language))
                    group.OccupiedLevelConstantValue = (sbyte)occupiedLevelConstantValueNumericUpDown.Value;
                else
                    group.OccupiedLevelConstantValue = -1;
                // The occupied level has a source only in motion mode. Otherwise the target RRI is
                // 0, which releases any RRI and schedule link held from before. The hold time is
                // saved only in motion mode.
                if (isMotionGroupCheckBox.Checked)
                {
                    if (useDimSecMotionSettingsCheckBox.Checked)
                    {
                        rri = dimSec.OccupiedLevelRRI;
                    }
                    else
                    {
                        rri = getRRIforOccupiedLevelSource((string)occupiedLevelSourceComboBoxCustom.SelectedItem);
                    }

                    group.HoldOnAfterDigInOff = (ushort)holdOnAfterDigInOffNumericUpDown.Value;
                }
                else
                {
                    rri = 0;
                }
                
                if (rri != group.OccupiedLevelRRI)
                {
                    if (group.OccupiedLevelRRI > 0)
                    {
                        settingsCloned.resetRRIIfPossible(group.OccupiedLevelRRI);
                    }

                    // Same schedule-detach rule as for the perc level.
                    if (group.OccupiedLevelSchedulesRRI != rri && (!occupiedLevelSourceComboBoxCustom.SelectedItem.Equals(Translations.getTextForDimmingSchedule(language)) || useDimSecMotionSettingsCheckBox.Checked))
                    {
                        foreach (byte id in group.OccupiedLevelSchedulesIds)
                        {
                            regArea.setRRIForLevelSchData(0, id);
                        }
                        group.OccupiedLevelSchedulesIds.Clear();

                        settingsCloned.resetRRIIfPossible(group.OccupiedLevelSchedulesRRI);
                        group.OccupiedLevelSchedulesRRI = 0;
                    }

                    group.OccupiedLevelRRI = rri;
                }

                // Manual reg DigIn and Time
                group.LevelDigInForManualSet = (byte)levelDigInForManualSetNumericUpDown.Value;
                
                // Index 0 is the blank item. A chosen input is resolved to its IOI by name; if
                // that differs from the stored IOI, the old one is released first. The blank item
                // releases the stored IOI and writes 0.
                if(digInForManualRegComboBoxCustom.SelectedIndex > 0)
                {
                    byte digInIOI = settingsCloned.getDigInputIOI((string)digInForManualRegComboBoxCustom.SelectedItem, language);
                    if(digInIOI != group.DigInIOIForManualSetLevel)
                    {
                        if(group.DigInIOIForManualSetLevel > 0)
                        {
                            settingsCloned.resetDigInputIOIIfPossible(group.DigInIOIForManualSetLevel);
                        }
                        group.DigInIOIForManualSetLevel = digInIOI;
                    }
                } else
                {
                    if (group.DigInIOIForManualSetLevel > 0)
                    {
                        settingsCloned.resetDigInputIOIIfPossible(group.DigInIOIForManualSetLevel);
                        group.DigInIOIForManualSetLevel = 0;
                    }
                }
            }


            // The name is copied as typed, limited to the 20 characters nameTextBox accepts.
            group.Name = nameTextBox.Text;


            // Nastavenie return value
            settings = settingsCloned;
            // Only this path makes the clone the Settings result; a plain Close keeps the caller's
            // object.
            DialogResult = DialogResult.OK;
            Close();      
        }

        /***********************************************************************//**
         * <summary>
         * Metóda pre nastavenie nastavíť skupiny.
         * </summary>
         **************************************************************************/
        private void addGroupToRegArea(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                // Matches a ProgressForm work callback. It sends this area's group through
                // SSSPcomFunctions.setGroup and reports failure by storing the exception in
                // e.Result instead of throwing.
                SSSPcomFunctions.setGroup(sssp, regArea.Id, group);
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }

        /***********************************************************************//**
         * <summary>
         * Povoli a zakaze save button na zaklade neocekavanych stavov objektov
         * </summary>
         **************************************************************************/
        private bool isPossibleToEnableSaveButton()
        {
            // Set result to default
            bool result = true;
            
            // Check List of ScheduleData - IDs
            if (scheduleCompensationRadioButton.Checked)
            {
                // Validates the form and paints each failing control: red borders on compensation
                // buttons, red panels behind comboboxes and the name box, red text on the motion
                // DIN button. Every check runs even after one fails, so all problems are marked at
                // once; the result is true only if none failed.
                if (group.CompensationsId.Count == 0)
                {
                    showCompensationSchedulesSelectionButton.BorderColor = Color.Red;
                    result = false;
                }
                else
                {
                    showCompensationSchedulesSelectionButton.BorderColor = Color.Silver;
                }
            }
            else
            {
                showCompensationSchedulesSelectionButton.BorderColor = Color.Silver;
            }

            // Check 2-State bool
            if (twoStateCompensationRadioButton.Checked)
            {
                // Two-state mode likewise needs at least one id in CompensationsId.
                if (group.CompensationsId.Count == 0)
                {
                    editCompensationButton.BorderColor = Color.Red;
                    result = false;
                }
                else
                {
                    editCompensationButton.BorderColor = Color.Silver;
                }
            } 
            else
            {
                editCompensationButton.BorderColor = Color.Silver;
            }

            // Source checks apply only to the full layout. Index 0 is the blank item and -1 is no
            // selection, so both count as missing.
            if (!isLuxReqGroup)
            {
                // PER.LEVEL COMBOBOX PERC LEVEL  
                if (percLevelSourceComboBoxCustom.SelectedIndex <= 0)
                {
                    percLevelSourceComboBoxCustomPanel.BackColor = Color.Red;
                    result = false;
                }
                else
                {
                    percLevelSourceComboBoxCustomPanel.BackColor = Color.Transparent;
                    // A server-input source also needs an id chosen in the index list.
                    if (percLevelSourceComboBoxCustom.SelectedItem.Equals(Constants.serverInputComboboxName) && percLevelServerInputIndexComboBoxCustom.SelectedIndex < 0)
                    {
                        percLevelServerInputIndexComboBoxCustomPanel.BackColor = Color.Red;
                        result = false;
                    }
                    else
                    {
                        percLevelServerInputIndexComboBoxCustomPanel.BackColor = Color.Transparent;
                    }
                }

                // OCC.LEVEL COMBOBOX OCC LEVEL 
                if (occupiedLevelSourceComboBoxCustom.SelectedIndex <= 0 && isMotionGroupCheckBox.Checked)
                {
                    // A missing occupied source counts only in motion mode.
                    occupiedLevelSourceComboBoxCustomPanel.BackColor = Color.Red;
                    result = false;
                }
                else
                {
                    occupiedLevelSourceComboBoxCustomPanel.BackColor = Color.Transparent;
                    if (occupiedLevelSourceComboBoxCustom.SelectedItem.Equals(Constants.serverInputComboboxName) && occupiedLevelServerInputIndexComboBoxCustom.SelectedIndex < 0)
                    {
                        occupiedLevelServerInputIndexComboBoxCustomPanel.BackColor = Color.Red;
                        result = false;
                    }
                    else
                    {
                        occupiedLevelServerInputIndexComboBoxCustomPanel.BackColor = Color.Transparent;
                    }
                }

                // DIN MOTION MODE
                if (group.MotionModeDigIOI.Count == 0 && isMotionGroupCheckBox.Checked)
                {
                    // Motion mode needs at least one motion digital input, chosen through the DIN
                    // dialog.
                    SelectDINforMotionModeButtonCustom.ForeColor = Color.Red;
                    result = false;
                }
                else
                {
                    SelectDINforMotionModeButtonCustom.ForeColor = Color.Black;
                }
            }

            // Na konci
            // Check name set
            
            if (nameTextBox.Text.Length == 0)
            {
                // The name must be non-empty and contain at least one letter or digit: spaces only
                // or "--" fail, "G-1" passes.
                result = false;
                nameTextBoxPanel.BackColor = Color.Red;
            }
            else if (!nameTextBox.Text.Any(Char.IsLetterOrDigit))
            {
                result = false;
                nameTextBoxPanel.BackColor = Color.Red;
            }
            else
            {
                nameTextBoxPanel.BackColor = SystemColors.Window;
            }

            // Return
            return result;
        }

        /***********************************************************************//**
         * <summary>
         * Handler pre reakciu po zmene comboBox pre vyber kompenzacie v harmonograme.
         * </summary>
         **************************************************************************/
        private void harmCompensationComboBoxCustom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only refreshes the save button state.
            saveChangesButtonCustom.Enabled = this.isPossibleToEnableSaveButton();
        }

        /***********************************************************************//**
         * <summary>
         * Handler pre reakciu na stlačenie tlačidla Close.
         * </summary>
         **************************************************************************/
        private void closeButtonCustom_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult or copying the clone, so Settings still returns
            // the caller's object.
            Close();
        }

        /***********************************************************************//**
         * <summary>
         * Handler pre reakciu na stlačenie tlačidla pre 2-State Compensation.
         * </summary>
         **************************************************************************/
        private void editCompensationButton_Click(object sender, EventArgs e)
        {
            // Dialog caption: the translated group word, the address and the name in parentheses;
            // address 5 named Hall gives the group word followed by "5 (Hall)".
            String groupName = Translations.getTextForGroupName(language) + " " + group.Address.ToString() + " (" + group.Name + ")";
            TwoStateCompSelectionForm dialog = new TwoStateCompSelectionForm(language, settingsCloned, regArea, group.CompensationsId, groupName);

            // On OK the dialog's Settings replaces the working clone. regArea and group are
            // fetched again from it by Id and Address before the selected id is stored. Cancel
            // changes nothing.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                settingsCloned = dialog.Settings;
                regArea = settingsCloned.getRegulationArea(regArea.Id);
                group = regArea.getGroup(group.Address);
                // The two-state dialog yields one id, so the list is replaced by a one-element
                // list.
                group.CompensationsId = new List<byte> { dialog.SelectedTwoStateCompID };
                saveChangesButtonCustom.Enabled = this.isPossibleToEnableSaveButton();
            }
        }

        /***********************************************************************//**
         * <summary>
         * Handler pre reakciu na zmenu vo vyberovom zozname zdoja pre percentualnu uroven.
         * </summary>
         **************************************************************************/
        private void percLevelSourceComboBoxCustom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Blocked while the combobox is filled or reverted from code.
            if (!isBlockedComboboxesEvent)
            {
                if ((((String)percLevelSourceComboBoxCustom.SelectedItem).Equals(Translations.getTextForDimmingSchedule(language))))
                {
                    // Choosing the dimming schedule opens SchedulesSelectionForm unless the
                    // section's settings are being copied. The lookup before it makes sure the
                    // group has a schedule RRI to pass in.
                    if (!isBlockedScheduleRRIChoosing)
                    {
                        String groupName = Translations.getTextForGroupName(language) + " " + group.Address.ToString() + " (" + group.Name + ")";
                        getRRIforPercLevelSource(Translations.getTextForDimmingSchedule(language));
                        SchedulesSelectionForm schSelForm = new SchedulesSelectionForm(language, settingsCloned, regArea, group.PercLevelSchedulesIds, group.PercLevelSchedulesRRI, SchedulePreviewType.Group, groupName);
                        if (schSelForm.ShowDialog() == DialogResult.OK)
                        {
                            settingsCloned = schSelForm.Settings;
                            regArea = settingsCloned.getRegulationArea(regArea.Id);
                            group = regArea.getGroup(group.Address);
                            // Assigned after group was fetched again, so the ids land on the group
                            // inside the new settings.
                            group.PercLevelSchedulesIds = schSelForm.SelectedSchedulesIDs;

                            percLevelSchedulesSelectionButton.Visible = true;
                        }
                        else
                        {
                            // On cancel the choice goes back to the blank item when no schedule
                            // ids exist, or when the previous selection still held in
                            // percLevelSourceName was another source. Reopening an already
                            // configured schedule source keeps it.
                            if (group.PercLevelSchedulesIds.Count == 0 || !percLevelSourceName.Equals((String)percLevelSourceComboBoxCustom.SelectedItem))
                            {
                                isBlockedComboboxesEvent = true;
                                percLevelSourceComboBoxCustom.SelectedItem = "";
                                isBlockedComboboxesEvent = false;
                                percLevelSchedulesSelectionButton.Visible = false;
                            }
                            else
                            {
                                percLevelSchedulesSelectionButton.Visible = true;
                            }
                        }
                    }
                }
                else
                {
                    percLevelSchedulesSelectionButton.Visible = false;
                }

                // A server input shows the id selector and a constant shows the value field; both
                // are hidden for any other source.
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

                // Stored last, so during the dialog above this field still held the previous
                // selection.
                percLevelSourceName = (String)percLevelSourceComboBoxCustom.SelectedItem;
                saveChangesButtonCustom.Enabled = this.isPossibleToEnableSaveButton();
            }
        }

        /***********************************************************************//**
         * <summary>
         * Handler pre reakciu na zmenu vo vyberovom zozname zdoja pre urove pritomnosti.
         * </summary>
         **************************************************************************/
        private void occupiedLevelSourceComboBoxCustom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirror of the perc-level handler for the occupied level, using
            // occupiedLevelSourceName and the occupied-level helper controls.
            if (!isBlockedComboboxesEvent)
            {
                if ((((String)occupiedLevelSourceComboBoxCustom.SelectedItem).Equals(Translations.getTextForDimmingSchedule(language))))
                {
                    if (!isBlockedScheduleRRIChoosing)
                    {
                        String groupName = Translations.getTextForGroupName(language) + " " + group.Address.ToString() + " (" + group.Name + ")";
                        getRRIforOccupiedLevelSource(Translations.getTextForDimmingSchedule(language));
                        SchedulesSelectionForm schSelForm = new SchedulesSelectionForm(language, settingsCloned, regArea,
                            group.OccupiedLevelSchedulesIds, group.OccupiedLevelSchedulesRRI, SchedulePreviewType.Group, groupName);
                        if (schSelForm.ShowDialog() == DialogResult.OK)
                        {
                            settingsCloned = schSelForm.Settings;
                            regArea = settingsCloned.getRegulationArea(regArea.Id);
                            group = regArea.getGroup(group.Address);
                            group.OccupiedLevelSchedulesIds = schSelForm.SelectedSchedulesIDs;

                            occupiedLevelSchedulesSelectionButton.Visible = true;
                        }
                        else
                        {
                            if (group.OccupiedLevelSchedulesIds.Count == 0 || !occupiedLevelSourceName.Equals((String)occupiedLevelSourceComboBoxCustom.SelectedItem))
                            {
                                isBlockedComboboxesEvent = true;
                                occupiedLevelSourceComboBoxCustom.SelectedItem = "";
                                isBlockedComboboxesEvent = false;
                                occupiedLevelSchedulesSelectionButton.Visible = false;
                            }
                            else
                            {
                                occupiedLevelSchedulesSelectionButton.Visible = true;
                            }
                        }
                    }
                }
                else
                {
                    occupiedLevelSchedulesSelectionButton.Visible = false;
                }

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

                occupiedLevelSourceName = (String)occupiedLevelSourceComboBoxCustom.SelectedItem;
                saveChangesButtonCustom.Enabled = this.isPossibleToEnableSaveButton();
            }
        }

        /***********************************************************************//**
         * <summary>
         * Metóda pre získanie RRI pre zdroj Perc. úrovne.
         * </summary>
         **************************************************************************/
        private byte getRRIforPercLevelSource(String name)
        {
            // Maps a source display name to an RRI; a source without one gets getFirstFreeRRIndex,
            // which is stored on it. Names containing Constants.KDR04IO are matched exactly
            // against analog inputs, names containing Constants.MPS4IO are parsed, and other names
            // are compared with the fixed item texts. A name matching nothing, the blank item
            // included, ends in the exception at the bottom.
            if (name.Contains(Constants.KDR04IO))
            {
                foreach (AnalogInput analogInput in settingsCloned.AnalogInputs)
                {
                    if (analogInput.Name.Equals(name))
                    {
                        if (analogInput.RRI > 0)
                            return analogInput.RRI;
                        else
                        {
                            byte rri = settingsCloned.getFirstFreeRRIndex();
                            analogInput.RRI = rri;
                            return rri;
                        }
                    }
                }
            }
            else if (name.Contains(Constants.MPS4IO))
            {
                // Any parse or lookup failure is swallowed here and ends in the exception at the
                // end of the method.
                try
                {
                    // The module address is the text between the "[<adr symbol>:" marker and the
                    // next "]", and the 1-based input number is everything after "AIN". Example:
                    // an address part of 3 and a tail of 2 select module 3, InputRRI[1].
                    String[] split1 = name.Split(new string[] { String.Format("[{0}:", Translations.getTextForAdrSymbol(language)) }, StringSplitOptions.None);
                    String[] split2 = split1[1].Split(']');
                    byte adr = Convert.ToByte(split2[0]);

                    String[] split3 = name.Split(new string[] { "AIN" }, StringSplitOptions.None);
                    if (split3.Length > 1)
                    {
                        byte moduleIOI = Convert.ToByte(split3[1]);
                        foreach (ModuleMPS4 module in settingsCloned.ModulesMPS4)
                        {
                            if (module.Address == adr)
                            {
                                if (module.InputRRI[moduleIOI - 1] > 0)
                                    return module.InputRRI[moduleIOI - 1];
                                else
                                {
                                    byte rri = settingsCloned.getFirstFreeRRIndex();
                                    module.InputRRI[moduleIOI - 1] = rri;
                                    return rri;
                                }
                            }
                        }
                    }
                }
                catch { }
            } 
            else
            {
                // The dimming schedule uses the group's own RRI in PercLevelSchedulesRRI, created
                // on first use.
                if (name.Equals(Translations.getTextForDimmingSchedule(language)))
                {
                    if (group.PercLevelSchedulesRRI > 0)
                    {
                        return group.PercLevelSchedulesRRI;
                    }
                    else
                    {
                        byte rri = settingsCloned.getFirstFreeRRIndex();
                        group.PercLevelSchedulesRRI = rri;
                        return rri;
                    }
                }
                else if (name.Equals(Constants.serverInputComboboxName))
                {
                    // The server input is identified by the id chosen in
                    // percLevelServerInputIndexComboBoxCustom, not by the name.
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
                                byte rri = settingsCloned.getFirstFreeRRIndex();
                                serverInput.RRI = rri;
                                return rri;
                            }
                        }
                    }
                }
                else if (name.Equals(Translations.getTextForCompensationSchedule(language)))
                {
                    // The compensation schedule also resolves here, through
                    // CompensationSchedulesRRI; the compensation radio handler and
                    // showCompensationSchedulesSelectionButton_Click call this branch.
                    if (group.CompensationSchedulesRRI > 0)
                    {
                        return group.CompensationSchedulesRRI;
                    }
                    else
                    {
                        byte rri = settingsCloned.getFirstFreeRRIndex();
                        group.CompensationSchedulesRRI = rri;
                        return rri;
                    }
                } 
                else if(name.Equals(Translations.getTextForConstantValue(language)))
                {
                    // A constant value has no RRI; returning 0 lets Save release any RRI the group
                    // held.
                    return 0;
                }
            }
            throw new Exception("Not found and input or output for RRI");
        }

        /***********************************************************************//**
         * <summary>
         * Metóda pre získanie RRI pre zdroj pre úrove prítomností.
         * </summary>
         **************************************************************************/
        private byte getRRIforOccupiedLevelSource(String name)
        {
            // Identical to getRRIforPercLevelSource, except that the schedule branch uses
            // OccupiedLevelSchedulesRRI and the server branch reads
            // occupiedLevelServerInputIndexComboBoxCustom.
            if (name.Contains(Constants.KDR04IO))
            {
                foreach (AnalogInput analogInput in settingsCloned.AnalogInputs)
                {
                    if (analogInput.Name.Equals(name))
                    {
                        if (analogInput.RRI > 0)
                            return analogInput.RRI;
                        else
                        {
                            byte rri = settingsCloned.getFirstFreeRRIndex();
                            analogInput.RRI = rri;
                            return rri;
                        }
                    }
                }
            }
            else if (name.Contains(Constants.MPS4IO))
            {
                try
                {
                    String[] split1 = name.Split(new string[] { String.Format("[{0}:", Translations.getTextForAdrSymbol(language)) }, StringSplitOptions.None);
                    String[] split2 = split1[1].Split(']');
                    byte adr = Convert.ToByte(split2[0]);

                    String[] split3 = name.Split(new string[] { "AIN" }, StringSplitOptions.None);
                    if (split3.Length > 1)
                    {
                        byte moduleIOI = Convert.ToByte(split3[1]);
                        foreach (ModuleMPS4 module in settingsCloned.ModulesMPS4)
                        {
                            if (module.Address == adr)
                            {
                                if (module.InputRRI[moduleIOI - 1] > 0)
                                    return module.InputRRI[moduleIOI - 1];
                                else
                                {
                                    byte rri = settingsCloned.getFirstFreeRRIndex();
                                    module.InputRRI[moduleIOI - 1] = rri;
                                    return rri;
                                }
                            }
                        }
                    }
                }
                catch { }
            }
            else
            {
                if (name.Equals(Translations.getTextForDimmingSchedule(language)))
                {
                    if (group.OccupiedLevelSchedulesRRI > 0)
                    {
                        return group.OccupiedLevelSchedulesRRI;
                    }
                    else
                    {
                        byte rri = settingsCloned.getFirstFreeRRIndex();
                        group.OccupiedLevelSchedulesRRI = rri;
                        return rri;
                    }
                }
                else if (name.Equals(Constants.serverInputComboboxName))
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
                                byte rri = settingsCloned.getFirstFreeRRIndex();
                                serverInput.RRI = rri;
                                return rri;
                            }
                        }
                    }
                } 
                else if (name.Equals(Translations.getTextForCompensationSchedule(language)))
                {
                    if (group.CompensationSchedulesRRI > 0)
                    {
                        return group.CompensationSchedulesRRI;
                    }
                    else
                    {
                        byte rri = settingsCloned.getFirstFreeRRIndex();
                        group.CompensationSchedulesRRI = rri;
                        return rri;
                    }
                }
                else if (name.Equals(Translations.getTextForConstantValue(language)))
                {
                    return 0;
                }
            }
            throw new Exception("Not found and input or output for RRI");
        }

        /***********************************************************************//**
         * <summary>
         * Handler pre reakciu na kliknutie vyberove tlačidlo pre zmenu percentualnej urovne v harmonograme.
         * </summary>
         **************************************************************************/
        private void percLevelSchedulesSelectionButton_Click(object sender, EventArgs e)
        {
            // Reopens the schedule selection for the perc level. The lookup makes sure a schedule
            // RRI exists before the dialog receives it, and OK adopts the returned settings as
            // elsewhere.
            String groupName = Translations.getTextForGroupName(language) + " " + group.Address.ToString() + " (" + group.Name + ")";
            getRRIforPercLevelSource(Translations.getTextForDimmingSchedule(language));
            SchedulesSelectionForm schSelForm = new SchedulesSelectionForm(language, settingsCloned, regArea,
                group.PercLevelSchedulesIds, group.PercLevelSchedulesRRI, SchedulePreviewType.Group, groupName);
            if (schSelForm.ShowDialog() == DialogResult.OK)
            {
                settingsCloned = schSelForm.Settings;
                regArea = settingsCloned.getRegulationArea(regArea.Id);
                group = regArea.getGroup(group.Address);
                group.PercLevelSchedulesIds = schSelForm.SelectedSchedulesIDs;
            }
        }

        /***********************************************************************//**
         * <summary>
         * Handler pre reakciu na kliknutie vyberove tlačidlo pre zmenu urovne pritomnosti v harmonograme.
         * </summary>
         **************************************************************************/
        private void occupiedLevelSchedulesSelectionButton_Click(object sender, EventArgs e)
        {
            // Same as the perc-level button, for the occupied-level schedules and
            // OccupiedLevelSchedulesRRI.
            String groupName = Translations.getTextForGroupName(language) + " " + group.Address.ToString() + " (" + group.Name + ")";
            getRRIforOccupiedLevelSource(Translations.getTextForDimmingSchedule(language));
            SchedulesSelectionForm schSelForm = new SchedulesSelectionForm(language, settingsCloned, regArea,
                group.OccupiedLevelSchedulesIds, group.OccupiedLevelSchedulesRRI, SchedulePreviewType.Group, groupName);
            if (schSelForm.ShowDialog() == DialogResult.OK)
            {
                settingsCloned = schSelForm.Settings;
                regArea = settingsCloned.getRegulationArea(regArea.Id);
                group = regArea.getGroup(group.Address);
                group.OccupiedLevelSchedulesIds = schSelForm.SelectedSchedulesIDs;
            }
        }

        /***********************************************************************//**
         * <summary>
         * Handler pre reakciu na kliknutie vyberove tlačidlo pre zmenu kompenzácie v harmonograme.
         * </summary>
         **************************************************************************/
        private void showCompensationSchedulesSelectionButton_Click(object sender, EventArgs e)
        {
            // Uses the perc-level lookup only for its compensation-schedule branch, which creates
            // CompensationSchedulesRRI if needed. The dialog runs in Compensations preview mode,
            // and OK refreshes the save button because an empty id list blocks saving.
            String groupName = Translations.getTextForGroupName(language) + " " + group.Address.ToString() + " (" + group.Name + ")";
            getRRIforPercLevelSource(Translations.getTextForCompensationSchedule(language));
            SchedulesSelectionForm schSelForm = new SchedulesSelectionForm(language, settingsCloned, regArea,
                group.CompensationsId, group.CompensationSchedulesRRI, SchedulePreviewType.Compensations, groupName);
            if (schSelForm.ShowDialog() == DialogResult.OK)
            {
                settingsCloned = schSelForm.Settings;
                regArea = settingsCloned.getRegulationArea(regArea.Id);
                group = regArea.getGroup(group.Address);
                group.CompensationsId = schSelForm.SelectedSchedulesIDs;

                saveChangesButtonCustom.Enabled = this.isPossibleToEnableSaveButton();
            }
        }

        /***********************************************************************//**
         * <summary>
         * Handler pre reakciu na výber digitálneho vstupu pre manuálne riadenie.
         * </summary>
         **************************************************************************/
        private void digInForManualRegComboBoxCustom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The manual level can be edited only when a real input is chosen, not the blank item
            // at index 0.
            if (digInForManualRegComboBoxCustom.SelectedIndex > 0)
                levelDigInForManualSetNumericUpDown.Enabled = true;
            else
                levelDigInForManualSetNumericUpDown.Enabled = false;
        }

        /***********************************************************************//**
         * <summary>
         * Handler pre reakciu na zmenu v comboboxe pre vstup indexu v prvom regulačnom scenári.
         * </summary>
         **************************************************************************/
        private void percLevelServerInputIndexComboBoxCustom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Blocked during refills, so validation does not run against a half-built list.
            if(!isBlockedComboboxesEvent)
                saveChangesButtonCustom.Enabled = this.isPossibleToEnableSaveButton();
        }

        /***********************************************************************//**
         * <summary>
         * Handler pre reakciu na zmenu v comboboxe pre vstup indexu v druhom regulačnom scenári.
         * </summary>
         **************************************************************************/
        private void occupiedLevelServerInputIndexComboBoxCustom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isBlockedComboboxesEvent)
                saveChangesButtonCustom.Enabled = this.isPossibleToEnableSaveButton();
        }

        /// <summary>
        /// Switches between the motion and the direct-dimming layout by resizing the dimming box
        /// and moving the boxes below it. Leaving motion mode also clears motion-only data on the
        /// group. It ends by validating again.
        /// </summary>
        private void isMotionGroupCheckBox_CheckedChanged(object sender, EventArgs e)
        {      
            if (isMotionGroupCheckBox.Checked)
            {
                percLevelPictureBox.Image = Properties.Resources.NoMove;
                toolTip1.SetToolTip(percLevelPictureBox, Translations.getTextForInactiveLevel(language));

                // Motion layout with compensation shown: dimming box 220 high, manual box at 294,
                // minimum box at 387, compensation at 483, buttons at 483 + 136 = 619 and form
                // height 220 + 324 + 136 = 680.
                int sizeAdd = 220;

                dimmingSettingsGroupBoxCustom.Size = new System.Drawing.Size(dimmingSettingsGroupBoxCustom.Width, sizeAdd);
                manualRegulationGroupBoxCustom.Location = new Point(manualRegulationGroupBoxCustom.Location.X, sizeAdd + 74);
                dimmingMinSettingsGroupBoxCustom.Location = new Point(dimmingMinSettingsGroupBoxCustom.Location.X, sizeAdd + 167);

                int plus = 0;
                // The compensation box appears in offline mode, or when VersionKDR04 is at least 1
                // and SubVersionKDR04 at least Constants.minorVersonDirectDimmGroupCompensation.
                // Otherwise it is hidden and plus stays 0, which moves the buttons up by 136.
                if (!(settingsCloned.KDR04.VersionKDR04 < 1 || settingsCloned.KDR04.SubVersionKDR04 < Constants.minorVersonDirectDimmGroupCompensation) || Constants.isOfflineMode)
                {
                    compensationSettingsGroupBoxCustom.Location = new Point(dimmingMinSettingsGroupBoxCustom.Location.X, sizeAdd + 263);
                    compensationSettingsGroupBoxCustom.Text = Translations.getTextForOccupiedLevelCompensationSettingsGroupBoxCustom(language);
                    plus = 136;
                }
                else
                {
                    compensationSettingsGroupBoxCustom.Visible = false;
                }

                saveChangesButtonCustom.Location = new Point(saveChangesButtonCustom.Location.X, sizeAdd + 263 + plus);
                closeButtonCustom.Location = new Point(closeButtonCustom.Location.X, sizeAdd + 263 + plus);

                this.Size = new Size(this.Width, sizeAdd + 324 + plus);

                hidePanel.Visible = false;
            }
            else
            {
                // Leaving motion mode drops the occupied constant and releases every motion
                // digital input IOI. If the section-settings box was checked, unchecking it runs
                // its handler, which enables the source controls again.
                group.OccupiedLevelConstantValue = -1;

                foreach (byte ioi in group.MotionModeDigIOI)
                {
                    settingsCloned.resetDigInputIOIIfPossible(ioi);
                }
                group.MotionModeDigIOI.Clear();
                useDimSecMotionSettingsCheckBox.Checked = false;

                percLevelPictureBox.Image = Properties.Resources.Schedule;
                toolTip1.SetToolTip(percLevelPictureBox, Translations.getTextForDirectDimingDimmingTypeShortVersion(language));               

                // Direct-dimming layout: box 91 high, manual at 164, minimum at 257 and
                // compensation at 353. With compensation the buttons sit at 489 and the form is
                // 560 high; without it, 353 and 424.
                dimmingSettingsGroupBoxCustom.Size = new System.Drawing.Size(dimmingSettingsGroupBoxCustom.Width, 91);
                manualRegulationGroupBoxCustom.Location = new Point(manualRegulationGroupBoxCustom.Location.X, 164);
                dimmingMinSettingsGroupBoxCustom.Location = new Point(dimmingMinSettingsGroupBoxCustom.Location.X, 257);

                int plus = 0;
                if (!(settingsCloned.KDR04.VersionKDR04 < 1 || settingsCloned.KDR04.SubVersionKDR04 < Constants.minorVersonDirectDimmGroupCompensation) || Constants.isOfflineMode)
                {
                    compensationSettingsGroupBoxCustom.Location = new Point(dimmingMinSettingsGroupBoxCustom.Location.X, 353);
                    compensationSettingsGroupBoxCustom.Text = Translations.getTextForDirectDimmingLevelCompensationSettingsGroupBoxCustom(language);
                    plus = 136;
                }
                else
                {
                    compensationSettingsGroupBoxCustom.Visible = false;
                }

                saveChangesButtonCustom.Location = new Point(saveChangesButtonCustom.Location.X, 353 + plus);
                closeButtonCustom.Location = new Point(closeButtonCustom.Location.X, 353 + plus);

                this.Size = new Size(this.Width, 424 + plus);

                hidePanel.Visible = true;
                // Placed 5 px below the perc-level icon (49 + 32 + 5 = 86 with the designer
                // values), over the occupied-level rows.
                hidePanel.Location = new Point(0, percLevelPictureBox.Location.Y + percLevelPictureBox.Height + 5);
            }

            saveChangesButtonCustom.Enabled = this.isPossibleToEnableSaveButton();
        }

        /// <summary>
        /// Copies the dimming section's motion settings into the controls and locks them, or
        /// unlocks them again. isBlockedScheduleRRIChoosing is held for the whole method, so
        /// selecting the schedule item from code opens no dialog.
        /// </summary>
        private void useDimSecMotionSettingsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            isBlockedScheduleRRIChoosing = true;
            // Testing Enabled makes a box that the constructor disabled (section motion settings
            // off) take the unlock path.
            if (useDimSecMotionSettingsCheckBox.Checked && useDimSecMotionSettingsCheckBox.Enabled)
            {
                holdOnAfterDigInOffNumericUpDown.Value = dimSec.HoldOnAfterDigInOff;
                // A positive section RRI is shown by its name, plus the server input id for a
                // server input. Otherwise a non-negative section constant selects the constant
                // item. If neither applies, the current selection stays.
                if (dimSec.PercLevelRRI > 0)
                {
                    String rriName = settingsCloned.getNameForRRI(dimSec.PercLevelRRI, language);
                    percLevelSourceComboBoxCustom.SelectedItem = rriName;
                    if (rriName.Equals(Constants.serverInputComboboxName))
                    {
                        ServerValueInput setValInput = settingsCloned.getServerValueInput((int)dimSec.PercLevelRRI);
                        if (setValInput != null)
                        {
                            serverValueIdForPercLevel = setValInput.Id;
                            percLevelServerInputIndexComboBoxCustom.SelectedItem = "" + serverValueIdForPercLevel;
                        }
                    }
                } else if(dimSec.PercLevelConstantValue >= 0)
                {
                    percLevelSourceComboBoxCustom.SelectedItem = Translations.getTextForConstantValue(language);
                    percLevelConstantValueNumericUpDown.Value = dimSec.PercLevelConstantValue;
                }

                if (dimSec.OccupiedLevelRRI > 0)
                {
                    String rriName = settingsCloned.getNameForRRI(dimSec.OccupiedLevelRRI, language);
                    occupiedLevelSourceComboBoxCustom.SelectedItem = rriName;
                    if (rriName.Equals(Constants.serverInputComboboxName))
                    {
                        ServerValueInput setValInput = settingsCloned.getServerValueInput((int)dimSec.OccupiedLevelRRI);
                        if (setValInput != null)
                        {
                            serverValueIdForOccupiedLevel = setValInput.Id;
                            occupiedLevelServerInputIndexComboBoxCustom.SelectedItem = "" + serverValueIdForOccupiedLevel;
                        }
                    }
                }
                else if (dimSec.OccupiedLevelConstantValue >= 0)
                {
                    occupiedLevelSourceComboBoxCustom.SelectedItem = Translations.getTextForConstantValue(language);
                    occupiedLevelConstantValueNumericUpDown.Value = dimSec.OccupiedLevelConstantValue;
                }

                disablePercLevelComponents();
                occupiedLevelSourceComboBoxCustom.Enabled = false;
                occupiedLevelServerInputIndexComboBoxCustom.Enabled = false;
                occupiedLevelSchedulesSelectionButton.Enabled = false;
                occupiedLevelConstantValueNumericUpDown.Enabled = false;
                holdOnAfterDigInOffNumericUpDown.Enabled = false;

                // Called directly so visibility and the stored names are refreshed even when the
                // selection did not change and no event fired.
                percLevelSourceComboBoxCustom_SelectedIndexChanged(new object(), new EventArgs());
                occupiedLevelSourceComboBoxCustom_SelectedIndexChanged(new object(), new EventArgs());
            } else
            {
                enablePercLevelComponents();
                occupiedLevelSourceComboBoxCustom.Enabled = true;
                occupiedLevelServerInputIndexComboBoxCustom.Enabled = true;
                occupiedLevelSchedulesSelectionButton.Enabled = true;
                occupiedLevelConstantValueNumericUpDown.Enabled = true;
                holdOnAfterDigInOffNumericUpDown.Enabled = true;

                // A schedule source is not carried over from the section; it is reset to the blank
                // item, which validation then marks red.
                if (percLevelSourceName.Equals(Translations.getTextForDimmingSchedule(language)))
                {
                    percLevelSourceComboBoxCustom.SelectedItem = "";
                }
                if (occupiedLevelSourceName.Equals(Translations.getTextForDimmingSchedule(language)))
                {
                    occupiedLevelSourceComboBoxCustom.SelectedItem = "";
                }

            }
            isBlockedScheduleRRIChoosing = false;
        }

        /// <summary>
        /// Counterpart of disablePercLevelComponents, covering the source combobox, server index,
        /// schedule button and constant field.
        /// </summary>
        private void enablePercLevelComponents()
        {
            percLevelSourceComboBoxCustom.Enabled = true;
            percLevelServerInputIndexComboBoxCustom.Enabled = true;
            percLevelSchedulesSelectionButton.Enabled = true;
            percLevelConstantValueNumericUpDown.Enabled = true;
            percLevelServerInputIndexComboBoxCustom.Enabled = true;
        }

        private void disablePercLevelComponents()
        {
            percLevelSourceComboBoxCustom.Enabled = false;
            percLevelServerInputIndexComboBoxCustom.Enabled = false;
            percLevelSchedulesSelectionButton.Enabled = false;
            percLevelConstantValueNumericUpDown.Enabled = false;
            percLevelServerInputIndexComboBoxCustom.Enabled = false;
        }

        /// <summary>
        /// The DIN dialog gets the group address and area id and works on settingsCloned. On OK the
        /// returned settings are adopted and group is fetched again, so validation sees the updated
        /// MotionModeDigIOI list.
        /// </summary>
        private void SelectDINforMotionModeButtonCustom_Click(object sender, EventArgs e)
        {
            DINforMotionSelectionForm dialog = new DINforMotionSelectionForm(language, settingsCloned, group.Address, regArea.Id);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                settingsCloned = dialog.Settings;
                regArea = settingsCloned.getRegulationArea(regArea.Id);
                group = regArea.getGroup(group.Address);

                saveChangesButtonCustom.Enabled = this.isPossibleToEnableSaveButton();
            }
        }

        private void nameTextBox_TextChanged(object sender, EventArgs e)
        {
            // Suppressed while the constructor loads the stored name.
            if (!blockedDimSecNameChangedEvent)
                saveChangesButtonCustom.Enabled = this.isPossibleToEnableSaveButton();
        }

        /***********************************************************************//**
         * <summary>
         * Uvolníme všetky použité managed a nemanaged zdroje.
         * </summary>
         * <param name="disposing">Uvoľniť aj managed zdroje.</param>
         **************************************************************************/
        protected override void Dispose(bool disposing)
        {
            // components holds the tooltip; the designer-created controls are disposed through the
            // form's control tree by base.Dispose.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Designer-built control tree and event wiring. Positions and sizes here are only starting
        /// values, since the constructor and isMotionGroupCheckBox_CheckedChanged move and resize
        /// the boxes. Ranges the code relies on: address 0..200 starting at 1, hold time 0..3600
        /// starting at 60, constant-value inner range 1..100, manual level from 1, and names of at
        /// most 20 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupForm));
            this.dimmingSettingsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.occupiedLevelSourceComboBoxCustomPanel = new System.Windows.Forms.Panel();
            this.occupiedLevelSourceComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.percLevelSourceComboBoxCustomPanel = new System.Windows.Forms.Panel();
            this.percLevelSourceComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.hidePanel = new System.Windows.Forms.Panel();
            this.useDimSecMotionSettingsCheckBox = new System.Windows.Forms.CheckBox();
            this.SelectDINforMotionModeButtonCustom = new System.Windows.Forms.Button();
            this.occupiedLevelConstantValueLabel = new System.Windows.Forms.Label();
            this.isMotionGroupCheckBox = new System.Windows.Forms.CheckBox();
            this.occupiedLevelConstantValueNumericUpDown = new KDR04ProgrammerLib.CustomizedControls.NumericUpDownCustomRange();
            this.percLevelPictureBox = new System.Windows.Forms.PictureBox();
            this.holdOnAfterDigInOffNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.percLevelConstantValueLabel = new System.Windows.Forms.Label();
            this.returnTimeLabel = new System.Windows.Forms.Label();
            this.percLevelConstantValueNumericUpDown = new KDR04ProgrammerLib.CustomizedControls.NumericUpDownCustomRange();
            this.occupiedLevelPictureBox = new System.Windows.Forms.PictureBox();
            this.occupiedLevelIdInputLabel = new System.Windows.Forms.Label();
            this.percLevelIdInputLabel = new System.Windows.Forms.Label();
            this.occupiedLevelSchedulesSelectionButton = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
            this.percLevelSchedulesSelectionButton = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
            this.percLevelServerInputIndexComboBoxCustomPanel = new System.Windows.Forms.Panel();
            this.percLevelServerInputIndexComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.occupiedLevelServerInputIndexComboBoxCustomPanel = new System.Windows.Forms.Panel();
            this.occupiedLevelServerInputIndexComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.compensationSettingsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.showCompensationSchedulesSelectionButton = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
            this.editCompensationButton = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
            this.noCompensationRadioButton = new System.Windows.Forms.RadioButton();
            this.scheduleCompensationRadioButton = new System.Windows.Forms.RadioButton();
            this.twoStateCompensationRadioButton = new System.Windows.Forms.RadioButton();
            this.closeButtonCustom = new System.Windows.Forms.Button();
            this.saveChangesButtonCustom = new System.Windows.Forms.Button();
            this.dimmingMinSettingsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.useMinimumFromLabel = new System.Windows.Forms.Label();
            this.hwMinFromLightSourceRadioButton = new System.Windows.Forms.RadioButton();
            this.hwMinFromDimSecRadioButton = new System.Windows.Forms.RadioButton();
            this.addressNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.addressLabel = new System.Windows.Forms.Label();
            this.manualRegulationGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.levelDigInForManualSetNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.manualRegLevelLabel = new System.Windows.Forms.Label();
            this.digInForManualRegLabel = new System.Windows.Forms.Label();
            this.digInForManualRegComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.nameTextBoxPanel = new System.Windows.Forms.Panel();
            this.dimmingSettingsGroupBoxCustom.SuspendLayout();
            this.occupiedLevelSourceComboBoxCustomPanel.SuspendLayout();
            this.percLevelSourceComboBoxCustomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.occupiedLevelConstantValueNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.percLevelPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.holdOnAfterDigInOffNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.percLevelConstantValueNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.occupiedLevelPictureBox)).BeginInit();
            this.percLevelServerInputIndexComboBoxCustomPanel.SuspendLayout();
            this.occupiedLevelServerInputIndexComboBoxCustomPanel.SuspendLayout();
            this.compensationSettingsGroupBoxCustom.SuspendLayout();
            this.dimmingMinSettingsGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addressNumericUpDown)).BeginInit();
            this.manualRegulationGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.levelDigInForManualSetNumericUpDown)).BeginInit();
            this.nameTextBoxPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimmingSettingsGroupBoxCustom
            // 
            this.dimmingSettingsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.dimmingSettingsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.dimmingSettingsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.dimmingSettingsGroupBoxCustom.BorderRadius = 5;
            this.dimmingSettingsGroupBoxCustom.Controls.Add(this.occupiedLevelSourceComboBoxCustomPanel);
            this.dimmingSettingsGroupBoxCustom.Controls.Add(this.percLevelSourceComboBoxCustomPanel);
            this.dimmingSettingsGroupBoxCustom.Controls.Add(this.hidePanel);
            this.dimmingSettingsGroupBoxCustom.Controls.Add(this.useDimSecMotionSettingsCheckBox);
            this.dimmingSettingsGroupBoxCustom.Controls.Add(this.SelectDINforMotionModeButtonCustom);
            this.dimmingSettingsGroupBoxCustom.Controls.Add(this.occupiedLevelConstantValueLabel);
            this.dimmingSettingsGroupBoxCustom.Controls.Add(this.isMotionGroupCheckBox);
            this.dimmingSettingsGroupBoxCustom.Controls.Add(this.occupiedLevelConstantValueNumericUpDown);
            this.dimmingSettingsGroupBoxCustom.Controls.Add(this.percLevelPictureBox);
            this.dimmingSettingsGroupBoxCustom.Controls.Add(this.holdOnAfterDigInOffNumericUpDown);
            this.dimmingSettingsGroupBoxCustom.Controls.Add(this.percLevelConstantValueLabel);
            this.dimmingSettingsGroupBoxCustom.Controls.Add(this.returnTimeLabel);
            this.dimmingSettingsGroupBoxCustom.Controls.Add(this.percLevelConstantValueNumericUpDown);
            this.dimmingSettingsGroupBoxCustom.Controls.Add(this.occupiedLevelPictureBox);
            this.dimmingSettingsGroupBoxCustom.Controls.Add(this.occupiedLevelIdInputLabel);
            this.dimmingSettingsGroupBoxCustom.Controls.Add(this.percLevelIdInputLabel);
            this.dimmingSettingsGroupBoxCustom.Controls.Add(this.occupiedLevelSchedulesSelectionButton);
            this.dimmingSettingsGroupBoxCustom.Controls.Add(this.percLevelSchedulesSelectionButton);
            this.dimmingSettingsGroupBoxCustom.Controls.Add(this.percLevelServerInputIndexComboBoxCustomPanel);
            this.dimmingSettingsGroupBoxCustom.Controls.Add(this.occupiedLevelServerInputIndexComboBoxCustomPanel);
            this.dimmingSettingsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.dimmingSettingsGroupBoxCustom.Location = new System.Drawing.Point(15, 66);
            this.dimmingSettingsGroupBoxCustom.Name = "dimmingSettingsGroupBoxCustom";
            this.dimmingSettingsGroupBoxCustom.Size = new System.Drawing.Size(374, 226);
            this.dimmingSettingsGroupBoxCustom.TabIndex = 63;
            this.dimmingSettingsGroupBoxCustom.TabStop = false;
            this.dimmingSettingsGroupBoxCustom.Text = "Nastavenie regulácie";
            // 
            // occupiedLevelSourceComboBoxCustomPanel
            // 
            this.occupiedLevelSourceComboBoxCustomPanel.Controls.Add(this.occupiedLevelSourceComboBoxCustom);
            this.occupiedLevelSourceComboBoxCustomPanel.Location = new System.Drawing.Point(89, 90);
            this.occupiedLevelSourceComboBoxCustomPanel.Name = "occupiedLevelSourceComboBoxCustomPanel";
            this.occupiedLevelSourceComboBoxCustomPanel.Size = new System.Drawing.Size(199, 26);
            this.occupiedLevelSourceComboBoxCustomPanel.TabIndex = 95;
            // 
            // occupiedLevelSourceComboBoxCustom
            // 
            this.occupiedLevelSourceComboBoxCustom.DropDownHeight = 200;
            this.occupiedLevelSourceComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.occupiedLevelSourceComboBoxCustom.DropDownWidth = 197;
            this.occupiedLevelSourceComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.occupiedLevelSourceComboBoxCustom.IntegralHeight = false;
            this.occupiedLevelSourceComboBoxCustom.Location = new System.Drawing.Point(1, 1);
            this.occupiedLevelSourceComboBoxCustom.Name = "occupiedLevelSourceComboBoxCustom";
            this.occupiedLevelSourceComboBoxCustom.Size = new System.Drawing.Size(197, 24);
            this.occupiedLevelSourceComboBoxCustom.TabIndex = 81;
            this.toolTip1.SetToolTip(this.occupiedLevelSourceComboBoxCustom, "Zdroj riadiacej úrovne");
            this.occupiedLevelSourceComboBoxCustom.SelectedIndexChanged += new System.EventHandler(this.occupiedLevelSourceComboBoxCustom_SelectedIndexChanged);
            // 
            // percLevelSourceComboBoxCustomPanel
            // 
            this.percLevelSourceComboBoxCustomPanel.Controls.Add(this.percLevelSourceComboBoxCustom);
            this.percLevelSourceComboBoxCustomPanel.Location = new System.Drawing.Point(89, 52);
            this.percLevelSourceComboBoxCustomPanel.Name = "percLevelSourceComboBoxCustomPanel";
            this.percLevelSourceComboBoxCustomPanel.Size = new System.Drawing.Size(199, 26);
            this.percLevelSourceComboBoxCustomPanel.TabIndex = 94;
            // 
            // percLevelSourceComboBoxCustom
            // 
            this.percLevelSourceComboBoxCustom.DropDownHeight = 200;
            this.percLevelSourceComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.percLevelSourceComboBoxCustom.DropDownWidth = 197;
            this.percLevelSourceComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.percLevelSourceComboBoxCustom.IntegralHeight = false;
            this.percLevelSourceComboBoxCustom.Location = new System.Drawing.Point(1, 1);
            this.percLevelSourceComboBoxCustom.Name = "percLevelSourceComboBoxCustom";
            this.percLevelSourceComboBoxCustom.Size = new System.Drawing.Size(197, 24);
            this.percLevelSourceComboBoxCustom.TabIndex = 59;
            this.toolTip1.SetToolTip(this.percLevelSourceComboBoxCustom, "Zdroj riadiacej úrovne");
            this.percLevelSourceComboBoxCustom.SelectedIndexChanged += new System.EventHandler(this.percLevelSourceComboBoxCustom_SelectedIndexChanged);
            // 
            // hidePanel
            // 
            this.hidePanel.Location = new System.Drawing.Point(467, 122);
            this.hidePanel.Name = "hidePanel";
            this.hidePanel.Size = new System.Drawing.Size(459, 100);
            this.hidePanel.TabIndex = 93;
            // 
            // useDimSecMotionSettingsCheckBox
            // 
            this.useDimSecMotionSettingsCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.useDimSecMotionSettingsCheckBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.useDimSecMotionSettingsCheckBox.Location = new System.Drawing.Point(52, 149);
            this.useDimSecMotionSettingsCheckBox.Name = "useDimSecMotionSettingsCheckBox";
            this.useDimSecMotionSettingsCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.useDimSecMotionSettingsCheckBox.Size = new System.Drawing.Size(288, 18);
            this.useDimSecMotionSettingsCheckBox.TabIndex = 92;
            this.useDimSecMotionSettingsCheckBox.Text = "Použiť nastavenia zo sekcie";
            this.toolTip1.SetToolTip(this.useDimSecMotionSettingsCheckBox, "Zaškrtnutím voľby budú parametre pohybového režimu nastavené podľa nastavení z re" +
        "gulačnej sekcie ");
            this.useDimSecMotionSettingsCheckBox.UseVisualStyleBackColor = false;
            this.useDimSecMotionSettingsCheckBox.CheckedChanged += new System.EventHandler(this.useDimSecMotionSettingsCheckBox_CheckedChanged);
            // 
            // SelectDINforMotionModeButtonCustom
            // 
            this.SelectDINforMotionModeButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.SelectDINforMotionModeButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.SelectDINforMotionModeButtonCustom.Location = new System.Drawing.Point(90, 173);
            this.SelectDINforMotionModeButtonCustom.Name = "SelectDINforMotionModeButtonCustom";
            this.SelectDINforMotionModeButtonCustom.Size = new System.Drawing.Size(250, 23);
            this.SelectDINforMotionModeButtonCustom.TabIndex = 91;
            this.SelectDINforMotionModeButtonCustom.Text = "Výber pohybových DIN";
            this.SelectDINforMotionModeButtonCustom.UseVisualStyleBackColor = false;
            this.SelectDINforMotionModeButtonCustom.Click += new System.EventHandler(this.SelectDINforMotionModeButtonCustom_Click);
            // 
            // occupiedLevelConstantValueLabel
            // 
            this.occupiedLevelConstantValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.occupiedLevelConstantValueLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.occupiedLevelConstantValueLabel.Location = new System.Drawing.Point(340, 89);
            this.occupiedLevelConstantValueLabel.Name = "occupiedLevelConstantValueLabel";
            this.occupiedLevelConstantValueLabel.Size = new System.Drawing.Size(18, 24);
            this.occupiedLevelConstantValueLabel.TabIndex = 90;
            this.occupiedLevelConstantValueLabel.Text = "%";
            this.occupiedLevelConstantValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.occupiedLevelConstantValueLabel.Visible = false;
            // 
            // isMotionGroupCheckBox
            // 
            this.isMotionGroupCheckBox.AutoSize = true;
            this.isMotionGroupCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.isMotionGroupCheckBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.isMotionGroupCheckBox.Location = new System.Drawing.Point(91, 26);
            this.isMotionGroupCheckBox.Name = "isMotionGroupCheckBox";
            this.isMotionGroupCheckBox.Size = new System.Drawing.Size(123, 18);
            this.isMotionGroupCheckBox.TabIndex = 68;
            this.isMotionGroupCheckBox.Text = "Pohybový režim";
            this.isMotionGroupCheckBox.UseVisualStyleBackColor = false;
            this.isMotionGroupCheckBox.CheckedChanged += new System.EventHandler(this.isMotionGroupCheckBox_CheckedChanged);
            // 
            // occupiedLevelConstantValueNumericUpDown
            // 
            this.occupiedLevelConstantValueNumericUpDown.InnerMax = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.occupiedLevelConstantValueNumericUpDown.InnerMin = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.occupiedLevelConstantValueNumericUpDown.Location = new System.Drawing.Point(290, 91);
            this.occupiedLevelConstantValueNumericUpDown.Name = "occupiedLevelConstantValueNumericUpDown";
            this.occupiedLevelConstantValueNumericUpDown.Size = new System.Drawing.Size(50, 23);
            this.occupiedLevelConstantValueNumericUpDown.TabIndex = 89;
            this.occupiedLevelConstantValueNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.occupiedLevelConstantValueNumericUpDown.Visible = false;
            // 
            // percLevelPictureBox
            // 
            this.percLevelPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.percLevelPictureBox.Image = global::KDR04Programmer.Properties.Resources.Schedule;
            this.percLevelPictureBox.Location = new System.Drawing.Point(52, 49);
            this.percLevelPictureBox.Name = "percLevelPictureBox";
            this.percLevelPictureBox.Size = new System.Drawing.Size(32, 32);
            this.percLevelPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.percLevelPictureBox.TabIndex = 89;
            this.percLevelPictureBox.TabStop = false;
            this.toolTip1.SetToolTip(this.percLevelPictureBox, "Priame riadenie");
            // 
            // holdOnAfterDigInOffNumericUpDown
            // 
            this.holdOnAfterDigInOffNumericUpDown.Location = new System.Drawing.Point(290, 121);
            this.holdOnAfterDigInOffNumericUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.holdOnAfterDigInOffNumericUpDown.Name = "holdOnAfterDigInOffNumericUpDown";
            this.holdOnAfterDigInOffNumericUpDown.Size = new System.Drawing.Size(50, 23);
            this.holdOnAfterDigInOffNumericUpDown.TabIndex = 87;
            this.holdOnAfterDigInOffNumericUpDown.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // percLevelConstantValueLabel
            // 
            this.percLevelConstantValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.percLevelConstantValueLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.percLevelConstantValueLabel.Location = new System.Drawing.Point(340, 51);
            this.percLevelConstantValueLabel.Name = "percLevelConstantValueLabel";
            this.percLevelConstantValueLabel.Size = new System.Drawing.Size(18, 24);
            this.percLevelConstantValueLabel.TabIndex = 88;
            this.percLevelConstantValueLabel.Text = "%";
            this.percLevelConstantValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.percLevelConstantValueLabel.Visible = false;
            // 
            // returnTimeLabel
            // 
            this.returnTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.returnTimeLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.returnTimeLabel.Location = new System.Drawing.Point(90, 122);
            this.returnTimeLabel.Name = "returnTimeLabel";
            this.returnTimeLabel.Size = new System.Drawing.Size(194, 22);
            this.returnTimeLabel.TabIndex = 86;
            this.returnTimeLabel.Text = "Čas návratu [s]:";
            this.returnTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.returnTimeLabel, "Čas návratu z aktívnej na neaktívnu úroveň ak nebol zaznamenaný ďalší pohyb");
            // 
            // percLevelConstantValueNumericUpDown
            // 
            this.percLevelConstantValueNumericUpDown.InnerMax = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.percLevelConstantValueNumericUpDown.InnerMin = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.percLevelConstantValueNumericUpDown.Location = new System.Drawing.Point(290, 53);
            this.percLevelConstantValueNumericUpDown.Name = "percLevelConstantValueNumericUpDown";
            this.percLevelConstantValueNumericUpDown.Size = new System.Drawing.Size(50, 23);
            this.percLevelConstantValueNumericUpDown.TabIndex = 88;
            this.percLevelConstantValueNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.percLevelConstantValueNumericUpDown.Visible = false;
            // 
            // occupiedLevelPictureBox
            // 
            this.occupiedLevelPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.occupiedLevelPictureBox.Image = global::KDR04Programmer.Properties.Resources.Move;
            this.occupiedLevelPictureBox.Location = new System.Drawing.Point(52, 87);
            this.occupiedLevelPictureBox.Name = "occupiedLevelPictureBox";
            this.occupiedLevelPictureBox.Size = new System.Drawing.Size(32, 32);
            this.occupiedLevelPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.occupiedLevelPictureBox.TabIndex = 85;
            this.occupiedLevelPictureBox.TabStop = false;
            this.toolTip1.SetToolTip(this.occupiedLevelPictureBox, "Aktívna úroveň");
            // 
            // occupiedLevelIdInputLabel
            // 
            this.occupiedLevelIdInputLabel.BackColor = System.Drawing.Color.Transparent;
            this.occupiedLevelIdInputLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.occupiedLevelIdInputLabel.Location = new System.Drawing.Point(291, 95);
            this.occupiedLevelIdInputLabel.Name = "occupiedLevelIdInputLabel";
            this.occupiedLevelIdInputLabel.Size = new System.Drawing.Size(25, 16);
            this.occupiedLevelIdInputLabel.TabIndex = 84;
            this.occupiedLevelIdInputLabel.Text = "ID:";
            this.occupiedLevelIdInputLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.occupiedLevelIdInputLabel.Visible = false;
            // 
            // percLevelIdInputLabel
            // 
            this.percLevelIdInputLabel.BackColor = System.Drawing.Color.Transparent;
            this.percLevelIdInputLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.percLevelIdInputLabel.Location = new System.Drawing.Point(291, 57);
            this.percLevelIdInputLabel.Name = "percLevelIdInputLabel";
            this.percLevelIdInputLabel.Size = new System.Drawing.Size(25, 16);
            this.percLevelIdInputLabel.TabIndex = 79;
            this.percLevelIdInputLabel.Text = "ID:";
            this.percLevelIdInputLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.percLevelIdInputLabel.Visible = false;
            // 
            // occupiedLevelSchedulesSelectionButton
            // 
            this.occupiedLevelSchedulesSelectionButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.occupiedLevelSchedulesSelectionButton.BackColorDisabled = System.Drawing.Color.Gainsboro;
            this.occupiedLevelSchedulesSelectionButton.BackgroundImage = global::KDR04Programmer.Properties.Resources.data;
            this.occupiedLevelSchedulesSelectionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.occupiedLevelSchedulesSelectionButton.BackgroundImageSelected = global::KDR04Programmer.Properties.Resources.dataYellow;
            this.occupiedLevelSchedulesSelectionButton.BorderColor = System.Drawing.Color.Silver;
            this.occupiedLevelSchedulesSelectionButton.Location = new System.Drawing.Point(290, 93);
            this.occupiedLevelSchedulesSelectionButton.Name = "occupiedLevelSchedulesSelectionButton";
            this.occupiedLevelSchedulesSelectionButton.Size = new System.Drawing.Size(26, 20);
            this.occupiedLevelSchedulesSelectionButton.TabIndex = 82;
            this.occupiedLevelSchedulesSelectionButton.UseVisualStyleBackColor = false;
            this.occupiedLevelSchedulesSelectionButton.Visible = false;
            this.occupiedLevelSchedulesSelectionButton.Click += new System.EventHandler(this.occupiedLevelSchedulesSelectionButton_Click);
            // 
            // percLevelSchedulesSelectionButton
            // 
            this.percLevelSchedulesSelectionButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.percLevelSchedulesSelectionButton.BackColorDisabled = System.Drawing.Color.Gainsboro;
            this.percLevelSchedulesSelectionButton.BackgroundImage = global::KDR04Programmer.Properties.Resources.data;
            this.percLevelSchedulesSelectionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.percLevelSchedulesSelectionButton.BackgroundImageSelected = global::KDR04Programmer.Properties.Resources.dataYellow;
            this.percLevelSchedulesSelectionButton.BorderColor = System.Drawing.Color.Silver;
            this.percLevelSchedulesSelectionButton.Location = new System.Drawing.Point(290, 55);
            this.percLevelSchedulesSelectionButton.Name = "percLevelSchedulesSelectionButton";
            this.percLevelSchedulesSelectionButton.Size = new System.Drawing.Size(26, 20);
            this.percLevelSchedulesSelectionButton.TabIndex = 77;
            this.percLevelSchedulesSelectionButton.UseVisualStyleBackColor = false;
            this.percLevelSchedulesSelectionButton.Visible = false;
            this.percLevelSchedulesSelectionButton.Click += new System.EventHandler(this.percLevelSchedulesSelectionButton_Click);
            // 
            // percLevelServerInputIndexComboBoxCustomPanel
            // 
            this.percLevelServerInputIndexComboBoxCustomPanel.Controls.Add(this.percLevelServerInputIndexComboBoxCustom);
            this.percLevelServerInputIndexComboBoxCustomPanel.Location = new System.Drawing.Point(318, 52);
            this.percLevelServerInputIndexComboBoxCustomPanel.Name = "percLevelServerInputIndexComboBoxCustomPanel";
            this.percLevelServerInputIndexComboBoxCustomPanel.Size = new System.Drawing.Size(42, 26);
            this.percLevelServerInputIndexComboBoxCustomPanel.TabIndex = 96;
            // 
            // percLevelServerInputIndexComboBoxCustom
            // 
            this.percLevelServerInputIndexComboBoxCustom.DropDownHeight = 200;
            this.percLevelServerInputIndexComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.percLevelServerInputIndexComboBoxCustom.DropDownWidth = 40;
            this.percLevelServerInputIndexComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.percLevelServerInputIndexComboBoxCustom.IntegralHeight = false;
            this.percLevelServerInputIndexComboBoxCustom.Location = new System.Drawing.Point(1, 1);
            this.percLevelServerInputIndexComboBoxCustom.Name = "percLevelServerInputIndexComboBoxCustom";
            this.percLevelServerInputIndexComboBoxCustom.Size = new System.Drawing.Size(40, 24);
            this.percLevelServerInputIndexComboBoxCustom.TabIndex = 78;
            this.percLevelServerInputIndexComboBoxCustom.Visible = false;
            this.percLevelServerInputIndexComboBoxCustom.SelectedIndexChanged += new System.EventHandler(this.percLevelServerInputIndexComboBoxCustom_SelectedIndexChanged);
            // 
            // occupiedLevelServerInputIndexComboBoxCustomPanel
            // 
            this.occupiedLevelServerInputIndexComboBoxCustomPanel.Controls.Add(this.occupiedLevelServerInputIndexComboBoxCustom);
            this.occupiedLevelServerInputIndexComboBoxCustomPanel.Location = new System.Drawing.Point(318, 90);
            this.occupiedLevelServerInputIndexComboBoxCustomPanel.Name = "occupiedLevelServerInputIndexComboBoxCustomPanel";
            this.occupiedLevelServerInputIndexComboBoxCustomPanel.Size = new System.Drawing.Size(42, 26);
            this.occupiedLevelServerInputIndexComboBoxCustomPanel.TabIndex = 97;
            // 
            // occupiedLevelServerInputIndexComboBoxCustom
            // 
            this.occupiedLevelServerInputIndexComboBoxCustom.DropDownHeight = 200;
            this.occupiedLevelServerInputIndexComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.occupiedLevelServerInputIndexComboBoxCustom.DropDownWidth = 40;
            this.occupiedLevelServerInputIndexComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.occupiedLevelServerInputIndexComboBoxCustom.IntegralHeight = false;
            this.occupiedLevelServerInputIndexComboBoxCustom.Location = new System.Drawing.Point(1, 1);
            this.occupiedLevelServerInputIndexComboBoxCustom.Name = "occupiedLevelServerInputIndexComboBoxCustom";
            this.occupiedLevelServerInputIndexComboBoxCustom.Size = new System.Drawing.Size(40, 24);
            this.occupiedLevelServerInputIndexComboBoxCustom.TabIndex = 83;
            this.occupiedLevelServerInputIndexComboBoxCustom.Visible = false;
            this.occupiedLevelServerInputIndexComboBoxCustom.SelectedIndexChanged += new System.EventHandler(this.occupiedLevelServerInputIndexComboBoxCustom_SelectedIndexChanged);
            // 
            // nameTextBox
            // 
            this.nameTextBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nameTextBox.Location = new System.Drawing.Point(1, 1);
            this.nameTextBox.MaxLength = 20;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(200, 23);
            this.nameTextBox.TabIndex = 66;
            this.nameTextBox.TextChanged += new System.EventHandler(this.nameTextBox_TextChanged);
            // 
            // nameLabel
            // 
            this.nameLabel.BackColor = System.Drawing.Color.Transparent;
            this.nameLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nameLabel.Location = new System.Drawing.Point(29, 38);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(120, 22);
            this.nameLabel.TabIndex = 65;
            this.nameLabel.Text = "Názov:";
            this.nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // compensationSettingsGroupBoxCustom
            // 
            this.compensationSettingsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.compensationSettingsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.compensationSettingsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.compensationSettingsGroupBoxCustom.BorderRadius = 5;
            this.compensationSettingsGroupBoxCustom.Controls.Add(this.showCompensationSchedulesSelectionButton);
            this.compensationSettingsGroupBoxCustom.Controls.Add(this.editCompensationButton);
            this.compensationSettingsGroupBoxCustom.Controls.Add(this.noCompensationRadioButton);
            this.compensationSettingsGroupBoxCustom.Controls.Add(this.scheduleCompensationRadioButton);
            this.compensationSettingsGroupBoxCustom.Controls.Add(this.twoStateCompensationRadioButton);
            this.compensationSettingsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.compensationSettingsGroupBoxCustom.Location = new System.Drawing.Point(15, 520);
            this.compensationSettingsGroupBoxCustom.Name = "compensationSettingsGroupBoxCustom";
            this.compensationSettingsGroupBoxCustom.Size = new System.Drawing.Size(374, 120);
            this.compensationSettingsGroupBoxCustom.TabIndex = 60;
            this.compensationSettingsGroupBoxCustom.TabStop = false;
            this.compensationSettingsGroupBoxCustom.Text = "Kompenzácia regulačnej úrovne";
            // 
            // showCompensationSchedulesSelectionButton
            // 
            this.showCompensationSchedulesSelectionButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.showCompensationSchedulesSelectionButton.BackColorDisabled = System.Drawing.Color.Gainsboro;
            this.showCompensationSchedulesSelectionButton.BackgroundImage = global::KDR04Programmer.Properties.Resources.data;
            this.showCompensationSchedulesSelectionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.showCompensationSchedulesSelectionButton.BackgroundImageSelected = global::KDR04Programmer.Properties.Resources.dataMagenta;
            this.showCompensationSchedulesSelectionButton.BorderColor = System.Drawing.Color.Silver;
            this.showCompensationSchedulesSelectionButton.Enabled = false;
            this.showCompensationSchedulesSelectionButton.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.showCompensationSchedulesSelectionButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.showCompensationSchedulesSelectionButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.showCompensationSchedulesSelectionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.showCompensationSchedulesSelectionButton.Location = new System.Drawing.Point(248, 80);
            this.showCompensationSchedulesSelectionButton.Name = "showCompensationSchedulesSelectionButton";
            this.showCompensationSchedulesSelectionButton.Size = new System.Drawing.Size(26, 20);
            this.showCompensationSchedulesSelectionButton.TabIndex = 111;
            this.showCompensationSchedulesSelectionButton.UseVisualStyleBackColor = false;
            this.showCompensationSchedulesSelectionButton.Click += new System.EventHandler(this.showCompensationSchedulesSelectionButton_Click);
            // 
            // editCompensationButton
            // 
            this.editCompensationButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.editCompensationButton.BackColorDisabled = System.Drawing.Color.Gainsboro;
            this.editCompensationButton.BackgroundImage = global::KDR04Programmer.Properties.Resources.comp2state_;
            this.editCompensationButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.editCompensationButton.BackgroundImageSelected = global::KDR04Programmer.Properties.Resources.comp2state_Selected;
            this.editCompensationButton.BorderColor = System.Drawing.Color.Silver;
            this.editCompensationButton.Enabled = false;
            this.editCompensationButton.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.editCompensationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.editCompensationButton.Location = new System.Drawing.Point(248, 54);
            this.editCompensationButton.Name = "editCompensationButton";
            this.editCompensationButton.Size = new System.Drawing.Size(26, 20);
            this.editCompensationButton.TabIndex = 59;
            this.editCompensationButton.UseVisualStyleBackColor = false;
            this.editCompensationButton.Click += new System.EventHandler(this.editCompensationButton_Click);
            // 
            // noCompensationRadioButton
            // 
            this.noCompensationRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.noCompensationRadioButton.Checked = true;
            this.noCompensationRadioButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.noCompensationRadioButton.Location = new System.Drawing.Point(41, 26);
            this.noCompensationRadioButton.Name = "noCompensationRadioButton";
            this.noCompensationRadioButton.Size = new System.Drawing.Size(200, 21);
            this.noCompensationRadioButton.TabIndex = 53;
            this.noCompensationRadioButton.TabStop = true;
            this.noCompensationRadioButton.Text = "bez kompenzácie";
            this.noCompensationRadioButton.UseVisualStyleBackColor = false;
            this.noCompensationRadioButton.CheckedChanged += new System.EventHandler(this.noCompensationRadioButton_CheckedChanged);
            // 
            // scheduleCompensationRadioButton
            // 
            this.scheduleCompensationRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.scheduleCompensationRadioButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.scheduleCompensationRadioButton.Location = new System.Drawing.Point(41, 80);
            this.scheduleCompensationRadioButton.Name = "scheduleCompensationRadioButton";
            this.scheduleCompensationRadioButton.Size = new System.Drawing.Size(191, 21);
            this.scheduleCompensationRadioButton.TabIndex = 54;
            this.scheduleCompensationRadioButton.Text = "harmonogram kompenzácií";
            this.scheduleCompensationRadioButton.UseVisualStyleBackColor = false;
            this.scheduleCompensationRadioButton.CheckedChanged += new System.EventHandler(this.scheduleCompensationRadioButton_CheckedChanged);
            // 
            // twoStateCompensationRadioButton
            // 
            this.twoStateCompensationRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.twoStateCompensationRadioButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.twoStateCompensationRadioButton.Location = new System.Drawing.Point(41, 53);
            this.twoStateCompensationRadioButton.Name = "twoStateCompensationRadioButton";
            this.twoStateCompensationRadioButton.Size = new System.Drawing.Size(195, 21);
            this.twoStateCompensationRadioButton.TabIndex = 55;
            this.twoStateCompensationRadioButton.Text = "2-úrovňová kompenzácia";
            this.twoStateCompensationRadioButton.UseVisualStyleBackColor = false;
            this.twoStateCompensationRadioButton.CheckedChanged += new System.EventHandler(this.twoStateCompensationRadioButton_CheckedChanged);
            // 
            // closeButtonCustom
            // 
            this.closeButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.closeButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButtonCustom.Location = new System.Drawing.Point(309, 353);
            this.closeButtonCustom.Name = "closeButtonCustom";
            this.closeButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.closeButtonCustom.TabIndex = 62;
            this.closeButtonCustom.Text = "Ukončiť";
            this.closeButtonCustom.UseVisualStyleBackColor = false;
            this.closeButtonCustom.Click += new System.EventHandler(this.closeButtonCustom_Click);
            // 
            // saveChangesButtonCustom
            // 
            this.saveChangesButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.saveChangesButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.saveChangesButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveChangesButtonCustom.Location = new System.Drawing.Point(223, 353);
            this.saveChangesButtonCustom.Name = "saveChangesButtonCustom";
            this.saveChangesButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.saveChangesButtonCustom.TabIndex = 61;
            this.saveChangesButtonCustom.Text = "Uložiť";
            this.saveChangesButtonCustom.UseVisualStyleBackColor = false;
            this.saveChangesButtonCustom.Click += new System.EventHandler(this.saveChangesButtonCustom_Click);
            // 
            // dimmingMinSettingsGroupBoxCustom
            // 
            this.dimmingMinSettingsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.dimmingMinSettingsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.dimmingMinSettingsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.dimmingMinSettingsGroupBoxCustom.BorderRadius = 5;
            this.dimmingMinSettingsGroupBoxCustom.Controls.Add(this.useMinimumFromLabel);
            this.dimmingMinSettingsGroupBoxCustom.Controls.Add(this.hwMinFromLightSourceRadioButton);
            this.dimmingMinSettingsGroupBoxCustom.Controls.Add(this.hwMinFromDimSecRadioButton);
            this.dimmingMinSettingsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.dimmingMinSettingsGroupBoxCustom.Location = new System.Drawing.Point(15, 397);
            this.dimmingMinSettingsGroupBoxCustom.Name = "dimmingMinSettingsGroupBoxCustom";
            this.dimmingMinSettingsGroupBoxCustom.Size = new System.Drawing.Size(374, 90);
            this.dimmingMinSettingsGroupBoxCustom.TabIndex = 59;
            this.dimmingMinSettingsGroupBoxCustom.TabStop = false;
            this.dimmingMinSettingsGroupBoxCustom.Text = "Nastavenie regulačného minima";
            // 
            // useMinimumFromLabel
            // 
            this.useMinimumFromLabel.BackColor = System.Drawing.Color.Transparent;
            this.useMinimumFromLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.useMinimumFromLabel.Location = new System.Drawing.Point(11, 25);
            this.useMinimumFromLabel.Name = "useMinimumFromLabel";
            this.useMinimumFromLabel.Size = new System.Drawing.Size(158, 22);
            this.useMinimumFromLabel.TabIndex = 68;
            this.useMinimumFromLabel.Text = "Uplatniť minimum:";
            this.useMinimumFromLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // hwMinFromLightSourceRadioButton
            // 
            this.hwMinFromLightSourceRadioButton.AutoSize = true;
            this.hwMinFromLightSourceRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.hwMinFromLightSourceRadioButton.Location = new System.Drawing.Point(175, 53);
            this.hwMinFromLightSourceRadioButton.Name = "hwMinFromLightSourceRadioButton";
            this.hwMinFromLightSourceRadioButton.Size = new System.Drawing.Size(127, 20);
            this.hwMinFromLightSourceRadioButton.TabIndex = 1;
            this.hwMinFromLightSourceRadioButton.Text = "svetelného zdroja";
            this.hwMinFromLightSourceRadioButton.UseVisualStyleBackColor = true;
            // 
            // hwMinFromDimSecRadioButton
            // 
            this.hwMinFromDimSecRadioButton.AutoSize = true;
            this.hwMinFromDimSecRadioButton.Checked = true;
            this.hwMinFromDimSecRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.hwMinFromDimSecRadioButton.Location = new System.Drawing.Point(175, 27);
            this.hwMinFromDimSecRadioButton.Name = "hwMinFromDimSecRadioButton";
            this.hwMinFromDimSecRadioButton.Size = new System.Drawing.Size(165, 20);
            this.hwMinFromDimSecRadioButton.TabIndex = 0;
            this.hwMinFromDimSecRadioButton.TabStop = true;
            this.hwMinFromDimSecRadioButton.Text = "regulačnej sekcie (30%)";
            this.hwMinFromDimSecRadioButton.UseVisualStyleBackColor = true;
            // 
            // addressNumericUpDown
            // 
            this.addressNumericUpDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.addressNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addressNumericUpDown.Location = new System.Drawing.Point(302, 8);
            this.addressNumericUpDown.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.addressNumericUpDown.Name = "addressNumericUpDown";
            this.addressNumericUpDown.Size = new System.Drawing.Size(53, 23);
            this.addressNumericUpDown.TabIndex = 37;
            this.addressNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.addressNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.addressNumericUpDown.ValueChanged += new System.EventHandler(this.addressNumericUpDown_ValueChanged);
            // 
            // addressLabel
            // 
            this.addressLabel.BackColor = System.Drawing.Color.Transparent;
            this.addressLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addressLabel.Location = new System.Drawing.Point(196, 7);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.Size = new System.Drawing.Size(100, 22);
            this.addressLabel.TabIndex = 36;
            this.addressLabel.Text = "Adresa:";
            this.addressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // manualRegulationGroupBoxCustom
            // 
            this.manualRegulationGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.manualRegulationGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.manualRegulationGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.manualRegulationGroupBoxCustom.BorderRadius = 5;
            this.manualRegulationGroupBoxCustom.Controls.Add(this.levelDigInForManualSetNumericUpDown);
            this.manualRegulationGroupBoxCustom.Controls.Add(this.manualRegLevelLabel);
            this.manualRegulationGroupBoxCustom.Controls.Add(this.digInForManualRegLabel);
            this.manualRegulationGroupBoxCustom.Controls.Add(this.digInForManualRegComboBoxCustom);
            this.manualRegulationGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.manualRegulationGroupBoxCustom.Location = new System.Drawing.Point(15, 164);
            this.manualRegulationGroupBoxCustom.Name = "manualRegulationGroupBoxCustom";
            this.manualRegulationGroupBoxCustom.Size = new System.Drawing.Size(374, 87);
            this.manualRegulationGroupBoxCustom.TabIndex = 64;
            this.manualRegulationGroupBoxCustom.TabStop = false;
            this.manualRegulationGroupBoxCustom.Text = "Manuálne riadenie pomocou digitálneho vstupu";
            // 
            // levelDigInForManualSetNumericUpDown
            // 
            this.levelDigInForManualSetNumericUpDown.Enabled = false;
            this.levelDigInForManualSetNumericUpDown.Location = new System.Drawing.Point(276, 49);
            this.levelDigInForManualSetNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.levelDigInForManualSetNumericUpDown.Name = "levelDigInForManualSetNumericUpDown";
            this.levelDigInForManualSetNumericUpDown.Size = new System.Drawing.Size(64, 23);
            this.levelDigInForManualSetNumericUpDown.TabIndex = 68;
            this.levelDigInForManualSetNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // manualRegLevelLabel
            // 
            this.manualRegLevelLabel.BackColor = System.Drawing.Color.Transparent;
            this.manualRegLevelLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.manualRegLevelLabel.Location = new System.Drawing.Point(104, 50);
            this.manualRegLevelLabel.Name = "manualRegLevelLabel";
            this.manualRegLevelLabel.Size = new System.Drawing.Size(166, 22);
            this.manualRegLevelLabel.TabIndex = 67;
            this.manualRegLevelLabel.Text = "Úroveň osvetlenia [%]:";
            this.manualRegLevelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // digInForManualRegLabel
            // 
            this.digInForManualRegLabel.BackColor = System.Drawing.Color.Transparent;
            this.digInForManualRegLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.digInForManualRegLabel.Location = new System.Drawing.Point(6, 20);
            this.digInForManualRegLabel.Name = "digInForManualRegLabel";
            this.digInForManualRegLabel.Size = new System.Drawing.Size(119, 22);
            this.digInForManualRegLabel.TabIndex = 66;
            this.digInForManualRegLabel.Text = "Digitálny vstup:";
            this.digInForManualRegLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // digInForManualRegComboBoxCustom
            // 
            this.digInForManualRegComboBoxCustom.DropDownHeight = 200;
            this.digInForManualRegComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.digInForManualRegComboBoxCustom.DropDownWidth = 209;
            this.digInForManualRegComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.digInForManualRegComboBoxCustom.IntegralHeight = false;
            this.digInForManualRegComboBoxCustom.Location = new System.Drawing.Point(131, 19);
            this.digInForManualRegComboBoxCustom.Name = "digInForManualRegComboBoxCustom";
            this.digInForManualRegComboBoxCustom.Size = new System.Drawing.Size(209, 24);
            this.digInForManualRegComboBoxCustom.TabIndex = 65;
            this.digInForManualRegComboBoxCustom.SelectedIndexChanged += new System.EventHandler(this.digInForManualRegComboBoxCustom_SelectedIndexChanged);
            // 
            // nameTextBoxPanel
            // 
            this.nameTextBoxPanel.Controls.Add(this.nameTextBox);
            this.nameTextBoxPanel.Location = new System.Drawing.Point(155, 37);
            this.nameTextBoxPanel.Name = "nameTextBoxPanel";
            this.nameTextBoxPanel.Size = new System.Drawing.Size(202, 25);
            this.nameTextBoxPanel.TabIndex = 78;
            // 
            // GroupForm
            // 
            this.AcceptButton = this.saveChangesButtonCustom;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(406, 681);
            this.Controls.Add(this.nameTextBoxPanel);
            this.Controls.Add(this.dimmingSettingsGroupBoxCustom);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.manualRegulationGroupBoxCustom);
            this.Controls.Add(this.compensationSettingsGroupBoxCustom);
            this.Controls.Add(this.addressLabel);
            this.Controls.Add(this.closeButtonCustom);
            this.Controls.Add(this.addressNumericUpDown);
            this.Controls.Add(this.saveChangesButtonCustom);
            this.Controls.Add(this.dimmingMinSettingsGroupBoxCustom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "GroupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nastavenie skupiny svietidiel";
            this.dimmingSettingsGroupBoxCustom.ResumeLayout(false);
            this.dimmingSettingsGroupBoxCustom.PerformLayout();
            this.occupiedLevelSourceComboBoxCustomPanel.ResumeLayout(false);
            this.percLevelSourceComboBoxCustomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.occupiedLevelConstantValueNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.percLevelPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.holdOnAfterDigInOffNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.percLevelConstantValueNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.occupiedLevelPictureBox)).EndInit();
            this.percLevelServerInputIndexComboBoxCustomPanel.ResumeLayout(false);
            this.occupiedLevelServerInputIndexComboBoxCustomPanel.ResumeLayout(false);
            this.compensationSettingsGroupBoxCustom.ResumeLayout(false);
            this.dimmingMinSettingsGroupBoxCustom.ResumeLayout(false);
            this.dimmingMinSettingsGroupBoxCustom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addressNumericUpDown)).EndInit();
            this.manualRegulationGroupBoxCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.levelDigInForManualSetNumericUpDown)).EndInit();
            this.nameTextBoxPanel.ResumeLayout(false);
            this.nameTextBoxPanel.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
