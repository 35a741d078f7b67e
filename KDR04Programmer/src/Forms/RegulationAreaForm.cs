/*
 * A dialog for creating or editing one regulation area, working on a clone of the caller's
 * settings so that changes stay out of the original object. In create mode the constructor builds
 * a new area, assigns it a free address and adds it to the clone. In edit mode it fetches the area
 * from the clone and loads every value into the controls. Values a control rejects are collected
 * into a message that the Shown handler displays. Both modes then attach four schedule preview
 * panels bound to the area's schedule collections. applyLanguage and initializeComboboxes set
 * control texts and fill the request-source lists while an event-blocking flag is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.CustomizedControls;
using CustomControls;
using JR.Utils.GUI.Forms;
using System.Drawing;


namespace KDR04Programmer.Forms
{
    public partial class RegulationAreaForm : Form
    {

        #region Controls

        /// <summary>
        /// The constructor calls InitializeComponent before anything else because applyLanguage and
        /// the loading code read and write these control fields.
        /// </summary>
        private CustomControls.TabControlCustom tabControlCustom1;
        private TabPage baseSettingsTabPage;
        private TabPage switchingOffSettingsTabPage;
        private KDR04ProgrammerLib.GroupBoxCustom modeOfSwtchinOffGroupBoxCustom;
        private Label digOutForSwitchOffLabel;
        private NumericUpDown timeDigOutSwitchOffNumericUpDown;
        private Label timeDigOutSwitchOffLabel;
        private Label levelDigOutSwitchOffLabel;
        private NumericUpDown levelDigOutSwitchOffNumericUpDown;
        private RadioButton standbySwitchOffModeRadioButton;
        private ComboBox digOutForSwitchOffComboBoxCustom;
        private RadioButton digOutSwitchOffModeRadioButton;
        private KDR04ProgrammerLib.GroupBoxCustom typeOfSwitchOffSettingsGroupBoxCustom;
        private Label digInForSwitchingOffLabel;
        private ComboBox digInForSwitchingOffComboBoxCustom;
        private NumericUpDown toleranceOfRequestForSwitchOffNumericUpDown;
        private CheckBox switchOffByRequestCheckBox;
        private Label toleranceOfRequestForSwitchOffLabel;
        private Label requestValueForSwitchOffLabel;
        private NumericUpDown requestValueForSwitchOffNumericUpDown;
        private CheckBox switchOffByDigInCheckBox;
        private ComboBox requestForSwitchingOffComboBoxCustom;
        private Label requestForSwitchingOffLabel;
        /// <summary>
        /// applyLanguage sets header texts on columns 0 to 4 of this grid by index, so reordering
        /// its columns changes which header receives which translated text.
        /// </summary>
        private KDR04ProgrammerLib.CustomizedControls.CustomDataGridView dimmingSectionsListDataGridView;
        private Label regAreaIdLabel;
        private NumericUpDown addressNumericUpDown;
        private Button closeButtonCustom;
        private Button saveChangesButtonCustom;
        private Button changeIdButtonCustom;
        private KDR04ProgrammerLib.GroupBoxCustom powerFailureDetectionSettingsGroupBoxCustom;
        private Label timeInBasicModeUPSBackupLabel;
        private NumericUpDown timeToSaveEnergyModeUPSBackupNumericUpDown;
        private Label saveEnergyModeUPSBackupLabel;
        private Label digInForDABackupLabel;
        private NumericUpDown saveEnergyModeLevelUPSBackupNumericUpDown;
        private ComboBox digInForDABackupComboBoxCustom;
        private NumericUpDown levelDABackupNumericUpDown;
        private Label basicLevelUPSBackupLabel;
        private Label levelDABackupLabel;
        private NumericUpDown basicLevelUPSBackupNumericUpDown;
        private Label digInForUPSBackupLabel;
        private ComboBox digInForUPSBackupComboBoxCustom;
        private KDR04ProgrammerLib.GroupBoxCustom otherSettingsGroupBoxCustom;
        private NumericUpDown dimmingIntervalNumericUpDown;
        private Label dimmingIntervalLabel;
        private NumericUpDown rs485SamplingTimeNumericUpDown;
        private Label rs485SamplingTimeLabel;
        private NumericUpDown preheatingTimeNumericUpDown;
        private Label preheatingTimeLabel;
        private NumericUpDown repeateIntervalNumericUpDown;
        private Label repeateIntervalLabel;
        private TabPage compensationsTabPage;
        private TabPage schedulesTabPage;
        private Button addNewCompensationButtonCustom;
        private KDR04ProgrammerLib.DraggableTabControl draggableTabControl1;
        private TabPage compensationsSchedulesTabPage;
        private TabPage twoStateCompensationsTabPage;
        private RadioButton twoStateTimeCompensationRadioButton;
        private Label decisionModeLabel;
        private DateTimePicker timePicker2;
        private ComboBox digInForTwoStateCompensationComboBox;
        private RadioButton twoStateDigInCompensationRadioButton;
        private DateTimePicker timePicker1;
        private Button addNewScheduleCompensationButtonCustom;
        private Button addLuxRequestScheduleButtonCustom;
        private KDR04ProgrammerLib.DraggableTabControl draggableTabControl2;
        private TabPage luxRequestSchedulesTabPage;
        private TabPage percentageLevelSchedulesTabPage;
        private Button addPercentageLevelScheduleButtonCustom;
        private KDR04ProgrammerLib.CustomizedControls.ButtonImage showLuxRequestSchedulesSelectionButton;
        private ComboBox serverInputIndexComboBoxCustom;
        private Label idLabel;
        private Button removeAllUnusedCompensationsButtonCustom;
        private Label addNewDimmingSectionLabel;
        private TextBox nameTextBox;
        private Label nameRegAreaLabel;
        private TabPage dimmingSectionsTabPage;
        private Button addDimSecWithFeedbacklButton;
        private ToolTip toolTip1;
        private Button addDimSecDirectDimmingButton;
        private CustomControls.GradientPanelCustom redBorderForDimSecDataGridViewPanelCustom;
        private Label dimmingSectionsListLabel;
        private CustomControls.GradientPanelCustom listTitlePanelGradientPanelCustom;
        private Panel digOutForSwitchOffComboBoxCustomPanel;
        private Panel digInForSwitchingOffComboBoxCustomPanel;
        private Panel requestForSwitchingOffComboBoxCustomPanel;
        private Panel serverInputIndexComboBoxCustomPanel;
        private DataGridViewTextBoxColumn idColumn;
        private DataGridViewImageColumn regulationModeColumn;
        private DataGridViewTextBoxColumn dimSecNameColumn;
        private DataGridViewTextBoxColumn panterIIIGroupsColumn;
        private DataGridViewTextBoxColumn groupsColumn;
        private DataGridViewImageColumn removeButtonColumn;
        private DataGridViewImageColumn editButtonColumn;
        private KDR04ProgrammerLib.GroupBoxCustom newTwoStateCompGroupBoxCustom;
        private Panel nameTextBoxPanel;

        private IContainer components = null;

        #endregion

        #region Properties

        /// <summary>
        /// Starts at Constants.defaultLanguage but is replaced by the constructor argument before
        /// applyLanguage runs.
        /// </summary>
        private Language language = Constants.defaultLanguage;
        /// <summary>
        /// Always an object inside settingsCloned, either newly added to it or fetched from it, so
        /// edits made through the form change the clone and not the caller's settings.
        /// </summary>
        private RegulationArea regArea;
        /// <summary>
        /// settings is the reference the caller passed in, and the Settings property returns it.
        /// settingsCloned is what the controls read, what the preview panels receive and what holds
        /// regArea.
        /// </summary>
        private Settings settingsCloned, settings;

        /// <summary>
        /// Chooses the constructor branch: true builds a new area with a free address, false loads
        /// an existing area by Id.
        /// </summary>
        private bool isCreatingNewRegArea = true;

        private bool isBlockedNumericUpDownEvent = false;
        private int oldValue = 0;
        /// <summary>
        /// In edit mode this is set to true just before addressNumericUpDown receives the stored
        /// Id, and the constructor leaves it set afterwards.
        /// </summary>
        private bool blockedAddressValueChangeEvent = false;

        /// <summary>
        /// Created at the end of the constructor in both modes, each bound to one schedule-data
        /// collection of regArea and added to its own tab page.
        /// </summary>
        private SchedulesPreviewPanel twoStateCompPreview, luxRequestSchedulesPreview, percentageLevelSchedulesPreview, compensationsSchedulesPreview;

        private SSSP sssp;

        /// <summary>
        /// These four display names stay empty for a new area. In edit mode they are resolved from
        /// the area's stored indexes through settingsCloned's name lookups. requestForSwitchingOff
        /// is also recomputed by initializeComboboxes and used as the combobox selection.
        /// </summary>
        private string digInForUPSBackup = "";
        private string digInForDABackup = "";
        private string digInForSwitchOff = "";
        private string requestForSwitchingOff = "";

        private byte idOfDimmingSectionForRemoving = 0;

        private List<byte> dimSectionsForRemoving = new List<byte>();

        /// <summary>
        /// Held true while code fills or selects items in the request-source and digital-input
        /// comboboxes, so that selection changes made by code can be told apart from user choices.
        /// </summary>
        private bool blockedAnInComboboxesEvent = false;

        /// <summary>
        /// Held true only around the code assignment of nameTextBox.Text during loading.
        /// </summary>
        private bool blockedRegAreaNameChangedEvent = false;

        /// <summary>
        /// Grows by one line, made of the label text, a space and the rejected value, for each
        /// field whose stored value could not be put into its control. An empty string means every
        /// value loaded.
        /// </summary>
        private string outOfRangeErrorMesage = "";
        private bool isSendingActivationOfConfigMode = false;


        /// <summary>
        /// Holds -1 unless the area's lux request source resolves to a server value input.
        /// initializeComboboxes selects it in the server-index list by its string form.
        /// </summary>
        private int serverValueId = -1;
        private bool isDisabledCellImageChange = false;


        #endregion

        /// <summary>
        /// Setting this does not rerun applyLanguage, so existing control texts keep the language
        /// they were built with until applyLanguage is called again.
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

      
        /// <summary>
        /// Returns the original settings object, not settingsCloned, so edits made in the dialog
        /// are not visible through this property.
        /// </summary>
        public Settings Settings
        {
            get
            {
                return settings;
            }
        }


        /// <summary>
        /// The order matters: controls are created, texts translated, the default result set, and
        /// only then is data loaded into the controls and the preview panels built.
        /// </summary>
        public RegulationAreaForm(Language language, Settings settings, ushort regAreaId, bool isCreatingNewRegArea)
        {
            InitializeComponent();
            this.language = language;

            applyLanguage();

            // Closing the form without assigning another result reports Cancel to the caller.
            DialogResult = DialogResult.Cancel;

            this.settings = settings;

            // Everything after this point works on the clone, so discarding the dialog leaves the
            // caller's settings object untouched.
            settingsCloned = settings.clone();

            this.isCreatingNewRegArea = isCreatingNewRegArea;

            if (this.isCreatingNewRegArea)
            {

                // The new area is created before the comboboxes are filled because
                // initializeComboboxes reads regArea's request index.
                regArea = new RegulationArea();

                
                initializeComboboxes();

                // Receives the Ids already used by areas in the clone, so the address shown can be
                // chosen from what remains free.
                setAddressNumericUpDown(addressNumericUpDown, settingsCloned.getUsedRegAreasIds());

                // The decimal value passes through byte, so it must lie between 0 and 255 or the
                // explicit conversion throws an OverflowException.
                regArea.Id = (ushort)(byte)addressNumericUpDown.Value;

                // From here on the new area is a member of settingsCloned.RegulationAreas while
                // the dialog is open, and the preview panels see it there.
                settingsCloned.RegulationAreas.Add(regArea);
            }
            else
            {
                regArea = settingsCloned.getRegulationArea(regAreaId);

                // The flag brackets the assignment so a name-changed handler can ignore text set
                // by loading.
                blockedRegAreaNameChangedEvent = true;
                nameTextBox.Text = regArea.Name;
                blockedRegAreaNameChangedEvent = false;


                // In edit mode the address control is disabled and the change-Id button enabled,
                // so the Id is not edited directly in the numeric field.
                blockedAddressValueChangeEvent = true;
                changeIdButtonCustom.Enabled = true;

                addressNumericUpDown.Enabled = false;
                saveChangesButtonCustom.Enabled = true;
                addressNumericUpDown.Value = (decimal)regArea.Id;

                // Stored indexes are turned into the display names used as combobox items, because
                // the comboboxes are later selected by name rather than by index.
                digInForUPSBackup = settingsCloned.getNameForDigIOI(regArea.DigInIOIForUPSBackup, this.language);
                digInForDABackup = settingsCloned.getNameForDigIOI(regArea.DigInIOIForDABackup, this.language);
                digInForSwitchOff = settingsCloned.getNameForDigIOI(regArea.DigInIOIForSwitchOff, this.language);
                requestForSwitchingOff = settingsCloned.getNameForRRI(regArea.SwitchOffLuxRequestRRI, language);
                // When the lux request source is a server input, its ServerValueInput is looked up
                // and its Id is remembered for preselection. If the lookup returns null,
                // serverValueId stays -1.
                if (requestForSwitchingOff.Equals(Constants.serverInputComboboxName))
                {
                    ServerValueInput svi = settingsCloned.getServerValueInput(regArea.SwitchOffLuxRequestRRI);
                    if (svi!=null)
                        serverValueId = svi.Id;
                }


                // Runs after the names and serverValueId are known, because initializeComboboxes
                // uses them to choose the initial selections.
                initializeComboboxes();


                

                // Setting NumericUpDown.Value outside Minimum to Maximum throws
                // ArgumentOutOfRangeException. Each try block catches that, keeps the control's
                // previous value and records the field instead. For example, a stored 120 against
                // a maximum of 100 appends the label text followed by " 120" and a newline.
                try
                {
                    basicLevelUPSBackupNumericUpDown.Value = (decimal)regArea.BasicLevelUPSBackup;
                }
                catch
                {
                    outOfRangeErrorMesage = outOfRangeErrorMesage + basicLevelUPSBackupLabel.Text + " " + regArea.BasicLevelUPSBackup + "\n";
                }

                try
                {
                    saveEnergyModeLevelUPSBackupNumericUpDown.Value = (decimal)regArea.SaveEnergyModeLevelUPSBackup;
                }
                catch
                {
                    outOfRangeErrorMesage = outOfRangeErrorMesage + saveEnergyModeUPSBackupLabel.Text + " " + regArea.SaveEnergyModeLevelUPSBackup + "\n";
                }

                try
                {
                    timeToSaveEnergyModeUPSBackupNumericUpDown.Value = (decimal)regArea.TimeToSaveEnergyModeUPSBackup;
                }
                catch
                {
                    outOfRangeErrorMesage = outOfRangeErrorMesage + timeInBasicModeUPSBackupLabel.Text + " " + regArea.TimeToSaveEnergyModeUPSBackup + "\n";
                }

                try
                {
                    levelDABackupNumericUpDown.Value = (decimal)regArea.LevelDABackup;
                }
                catch
                {
                    outOfRangeErrorMesage = outOfRangeErrorMesage + levelDABackupLabel.Text + " " + regArea.LevelDABackup + "\n";
                }

                try
                {
                    rs485SamplingTimeNumericUpDown.Value = regArea.RS485SamplingTime;
                }
                catch
                {
                    outOfRangeErrorMesage = outOfRangeErrorMesage + rs485SamplingTimeLabel.Text + " " + regArea.RS485SamplingTime + "\n";
                }

                try
                {
                    // The minimum comes from the area itself and is applied before DimmingInterval
                    // is written, so the value is checked against the area-specific lower bound
                    // rather than the designer default.
                    dimmingIntervalNumericUpDown.Minimum = regArea.getDimmingIntervalMinimumDuration();
                }
                catch
                {
                    // The message calls getDimmingIntervalMinimumDuration again to show the
                    // minimum that could not be applied, preceded by a translated prefix.
                    outOfRangeErrorMesage = outOfRangeErrorMesage + Translations.getTextForMinimalValueFor(this.language) + dimmingIntervalLabel.Text + " " + regArea.getDimmingIntervalMinimumDuration() + "\n";
                }

                try
                {
                    dimmingIntervalNumericUpDown.Value = regArea.DimmingInterval;
                }
                catch
                {
                    outOfRangeErrorMesage = outOfRangeErrorMesage + dimmingIntervalLabel.Text + " " + regArea.DimmingInterval + "\n";
                }


                try
                {
                    repeateIntervalNumericUpDown.Value = regArea.RepeatInterval;
                }
                catch
                {
                    outOfRangeErrorMesage = outOfRangeErrorMesage + repeateIntervalLabel.Text + " " + regArea.RepeatInterval + "\n";
                }

                try
                {
                    preheatingTimeNumericUpDown.Value = regArea.PreheatingTime;
                }
                catch
                {
                    outOfRangeErrorMesage = outOfRangeErrorMesage + preheatingTimeLabel.Text + " " + regArea.PreheatingTime + "\n";
                }

                try
                {
                    requestValueForSwitchOffNumericUpDown.Value = regArea.RequestValueForSwitchOff;
                }
                catch
                {
                    outOfRangeErrorMesage = outOfRangeErrorMesage + requestForSwitchingOffLabel.Text + " " + regArea.RequestValueForSwitchOff + "\n";
                }

                try
                {
                    toleranceOfRequestForSwitchOffNumericUpDown.Value = regArea.ToleranceOfRequestForSwitchOff;
                }
                catch
                {
                    outOfRangeErrorMesage = outOfRangeErrorMesage + toleranceOfRequestForSwitchOffLabel.Text + " " + regArea.ToleranceOfRequestForSwitchOff + "\n";
                }

                // An index greater than 0 means a request source is configured. The checkbox and
                // the combobox are set while the combobox-event flag is held, so their handlers
                // can tell the change came from loading.
                if (regArea.SwitchOffLuxRequestRRI > 0)
                {
                    blockedAnInComboboxesEvent = true;
                    switchOffByRequestCheckBox.Checked = true;
                    requestForSwitchingOffComboBoxCustom.SelectedItem = settingsCloned.getNameForRRI(regArea.SwitchOffLuxRequestRRI, Language);
                    blockedAnInComboboxesEvent = false;
                }

                // A digital-input index greater than 0 turns on switch-off by digital input and
                // selects that input by its display name.
                if (regArea.DigInIOIForSwitchOff > 0)
                {
                    switchOffByDigInCheckBox.Checked = true;
                    digInForSwitchingOffComboBoxCustom.SelectedItem = settingsCloned.getNameForDigIOI(regArea.DigInIOIForSwitchOff, Language);
                }
                else
                {
                    digInForSwitchingOffComboBoxCustom.SelectedItem = 0;
                }

                try
                {
                    levelDigOutSwitchOffNumericUpDown.Value = regArea.LevelDigOutForSwitchOff;
                }
                catch
                {
                    outOfRangeErrorMesage = outOfRangeErrorMesage + levelDigOutSwitchOffLabel.Text + " " + regArea.LevelDigOutForSwitchOff + "\n";
                }

                try
                {
                    timeDigOutSwitchOffNumericUpDown.Value = regArea.TimeForActivationDigOutForSwitchOff;
                }
                catch
                {
                    outOfRangeErrorMesage = outOfRangeErrorMesage + timeDigOutSwitchOffLabel.Text + " " + regArea.TimeForActivationDigOutForSwitchOff + "\n";
                }

                // When STANDBY cannot be used, the area's own SwitchOffType is forced to DIG_OUT
                // in the clone and the STANDBY radio is disabled, so the check below always takes
                // the DIG_OUT path.
                if (!regArea.isPossibleToUseSTANDBYMode())
                {
                    regArea.SwitchOffType = SwitchOffType.DIG_OUT;
                    standbySwitchOffModeRadioButton.Enabled = false;
                }
                else
                {
                    standbySwitchOffModeRadioButton.Enabled = true;
                }

                // The radio matching the stored switch-off type is checked. For DIG_OUT, the
                // output combobox shows the configured output by name, or the first list entry
                // when the index is 0.
                if (regArea.SwitchOffType == SwitchOffType.DIG_OUT)
                {
                    digOutSwitchOffModeRadioButton.Checked = true;
                    if (regArea.DigOutIOIForSwitchOff > 0)
                    {
                        digOutForSwitchOffComboBoxCustom.SelectedItem = settingsCloned.getNameForDigIOI(regArea.DigOutIOIForSwitchOff, Language);
                    }
                    else
                    {
                        digOutForSwitchOffComboBoxCustom.SelectedIndex = 0;
                    }
                }
                else if (regArea.SwitchOffType == SwitchOffType.STANDBY)
                {
                    standbySwitchOffModeRadioButton.Checked = true;
                }

                refreshDimSecList();

            }

            // Each preview receives the clone, the area, its preview type and the matching data
            // collection. Only the two-state compensation preview subscribes to RemovedSchedule,
            // and it is placed lower on its page than the other three.
            twoStateCompPreview = new SchedulesPreviewPanel(Language, settingsCloned, regArea, SchedulePreviewType.TWO_STATE_COMPENSATIONS, regArea.TwoStateCompensationsData, new Size(560, 425), new Point(5, 125), new Point(5, 5), 173, 110, false, null);
            twoStateCompPreview.RemovedSchedule += compensationsPreview_RemovedSchedule;
            twoStateCompensationsTabPage.Controls.Add(twoStateCompPreview);

            luxRequestSchedulesPreview = new SchedulesPreviewPanel(Language, settingsCloned, regArea, SchedulePreviewType.LUX_REQUEST, regArea.LuxRequestSchedulesData, new Size(560, 520), new Point(5, 33), new Point(5, 5), 173, 98, false, null);
            luxRequestSchedulesTabPage.Controls.Add(luxRequestSchedulesPreview);

            percentageLevelSchedulesPreview = new SchedulesPreviewPanel(Language, settingsCloned, regArea, SchedulePreviewType.PERCENTAGE_LEVEL, regArea.PercentageLevelSchedulesData, new Size(560, 520), new Point(5, 33), new Point(5, 5), 173, 98, false, null);
            percentageLevelSchedulesTabPage.Controls.Add(percentageLevelSchedulesPreview);

            compensationsSchedulesPreview = new SchedulesPreviewPanel(Language, settingsCloned, regArea, SchedulePreviewType.COMPENSATION_SCHEDULE, regArea.CompensationsSchledulesData, new Size(560, 520), new Point(5, 33), new Point(5, 5), 173, 98, false, null);
            compensationsSchedulesTabPage.Controls.Add(compensationsSchedulesPreview);

            // This must follow applyLanguage, which first gave the save button its send-to-device
            // text. In offline mode that text is replaced with a plain save text.
            if (Constants.isOfflineMode)
            {
                saveChangesButtonCustom.Text = Translations.getTextForSaveButtonText(Language);
            }

        }

        /// <summary>
        /// Repeats the STANDBY availability check made during loading. When STANDBY is not possible
        /// it checks the DIG_OUT radio instead of assigning regArea.SwitchOffType directly, and
        /// otherwise re-enables the STANDBY radio.
        /// </summary>
        private void enableOrDisableSTANDBY()
        {
            if (!regArea.isPossibleToUseSTANDBYMode())
            {
                digOutSwitchOffModeRadioButton.Checked = true;
                standbySwitchOffModeRadioButton.Enabled = false;
            }
            else
            {
                standbySwitchOffModeRadioButton.Enabled = true;
            }
        }

        /// <summary>
        /// Runs once the form is visible, so the error box listing every rejected field appears
        /// over the dialog. Nothing is shown when every value loaded.
        /// </summary>
        private void RegulationAreaForm_Shown(object sender, EventArgs e)
        {
            if (outOfRangeErrorMesage.Length > 0)
                FlexibleMessageBox.Show(Translations.getTextForErrorDuringLoadingSettingsLoadedDataAreOutOfRange(language, outOfRangeErrorMesage), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #region GUI

        /// <summary>
        /// Every caption is read from Translations using the language field. The constructor calls
        /// this before loading data, so item names built from the same language match the
        /// translated texts.
        /// </summary>
        private void applyLanguage()
        {
            Text = Translations.getTextForRegulationAreaNameHighFirstLiteral(language);

            dimmingSectionsTabPage.Text = Translations.getTextForDimmingSectionsTabPage(language);
            baseSettingsTabPage.Text = Translations.getTextForBasicSettingsTabPage(language);
            switchingOffSettingsTabPage.Text = Translations.getTextForSwitchingOffTabPage(language);
            compensationsTabPage.Text = Translations.getTextForCompensationsTabPage(language);
            schedulesTabPage.Text = Translations.getTextForSchedulesTabPage(language);

            // Both add-section buttons carry only tooltips; the label beside them supplies the
            // visible "add" text.
            addNewDimmingSectionLabel.Text = Translations.getTextForAddWithColonText(language);
            dimmingSectionsListLabel.Text = Translations.getTextForDimmingSectionsListLabel(language);

            toolTip1.SetToolTip(addDimSecWithFeedbacklButton, Translations.getTextForConstantIlluminanceControl(language));
            toolTip1.SetToolTip(addDimSecDirectDimmingButton, Translations.getTextForDirectDimmingMotionDimming(language));

            dimmingSectionsListDataGridView.Columns[0].HeaderText = Translations.getTextForIDForDataGridViewHeader(language);
            dimmingSectionsListDataGridView.Columns[1].HeaderText = Translations.getTextForModeDataGridViewHeader(language);
            dimmingSectionsListDataGridView.Columns[2].HeaderText = Translations.getTextForNameForDataGridViewHeader(language);
            dimmingSectionsListDataGridView.Columns[3].HeaderText = Translations.getTextModulatorsGroupsForDataGridViewHeader(language);
            dimmingSectionsListDataGridView.Columns[4].HeaderText = Translations.getTextForLuminairesGroupsDataGridViewHeader(language);

            regAreaIdLabel.Text = Translations.getTextForIDWithColon(language);
            nameRegAreaLabel.Text = Translations.getTextForNameWitchColon(language);
            changeIdButtonCustom.Text = Translations.getTextForChangeIdButton(language);

            powerFailureDetectionSettingsGroupBoxCustom.Text = Translations.getTextForPowerFailureDetectionSettingsGroupBoxCustom(language);
            otherSettingsGroupBoxCustom.Text = Translations.getTextForOthersSettings(language);
            digInForUPSBackupLabel.Text = Translations.getTextForDigInForUPSBackupLabel(language);
            basicLevelUPSBackupLabel.Text = Translations.getTextForBasicLevelUPSBackupLabel(language);
            timeInBasicModeUPSBackupLabel.Text = Translations.getTextForTimeInBasicModeUPSBackupLabel(language);
            digInForDABackupLabel.Text = Translations.getTextForDigInForDABackupLabel(language);
            saveEnergyModeUPSBackupLabel.Text = Translations.getTextForSaveEnergyModeUPSBackupLabel(language);
            repeateIntervalLabel.Text = Translations.getTextForRepeateIntervalLabel(language);
            preheatingTimeLabel.Text = Translations.getTextForPreheatingTimeLabel(language);
            dimmingIntervalLabel.Text = Translations.getTextForDimmingIntervalLabel(language);

            typeOfSwitchOffSettingsGroupBoxCustom.Text = Translations.getTextForTypeOfSwitchOffSettingsGroupBoxCustom(language);
            modeOfSwtchinOffGroupBoxCustom.Text = Translations.getTextForModeOfSwtchinOffGroupBoxCustom(language);

            idLabel.Text = Translations.getTextForIDWithColon(language);

            requestForSwitchingOffLabel.Text = Translations.getTextForRequestedIlluminanceSource(language);
            requestValueForSwitchOffLabel.Text = Translations.getTextForRequestValueForSwitchOffLabel(language);
            toleranceOfRequestForSwitchOffLabel.Text = Translations.getTextForToleranceOfRequestForSwitchOffLabel(language);
            digInForSwitchingOffLabel.Text = Translations.getTextForDigitalInputWithColon(language);
            digOutForSwitchOffLabel.Text = Translations.getTextForDigitaloutputWithColon(language);
            switchOffByRequestCheckBox.Text = Translations.getTextForSwitchOffByRequestCheckBox(language);
            switchOffByDigInCheckBox.Text = Translations.getTextForSwitchOffByDigInCheckBox(language);
            standbySwitchOffModeRadioButton.Text = Translations.getTextForStandby(language);
            digOutSwitchOffModeRadioButton.Text = Translations.getTextForDigOutSwitchOffModeRadioButton(language);
            levelDigOutSwitchOffLabel.Text = Translations.getTextForLevelDigOutSwitchOffLabel(language);
            timeDigOutSwitchOffLabel.Text = Translations.getTextForTimeDigOutSwitchOffLabel(language);

          
            // compensations/schedules
            newTwoStateCompGroupBoxCustom.Text = Translations.getTextForNewCompensation(language);

            twoStateCompensationsTabPage.Text = Translations.getTextForTwoStateCompensationShort(language);
            compensationsSchedulesTabPage.Text = Translations.getTextForSchedule(language);

            addNewCompensationButtonCustom.Text = Translations.getTextForAddButtonText(language);
            addNewScheduleCompensationButtonCustom.Text = Translations.getTextForAddButtonText(language);

            twoStateDigInCompensationRadioButton.Text = Translations.getTextForDigitalInput(language);
            decisionModeLabel.Text = Translations.getTextForDecisionMode(language);
            twoStateTimeCompensationRadioButton.Text = Translations.getTextForTimeAndDay(language);

            removeAllUnusedCompensationsButtonCustom.Text = Translations.getTextForRemoveAllUnusedCompensationsButtonCustom(language);

            luxRequestSchedulesTabPage.Text = Translations.getTextForIlluminance(language);
            percentageLevelSchedulesTabPage.Text = Translations.getTextForControlLevel(language);

            addLuxRequestScheduleButtonCustom.Text = Translations.getTextForAddButtonText(language);
            addPercentageLevelScheduleButtonCustom.Text = Translations.getTextForAddButtonText(language);

            // The default save-button text; the constructor overwrites it when
            // Constants.isOfflineMode is set.
            saveChangesButtonCustom.Text = Translations.getTextForSendDataToKDR04RegArea(language);
            closeButtonCustom.Text = Translations.getTextForCloseButtonText(language);
        }

        /// <summary>
        /// Rebuilds the request-source list and the server-index list while the combobox-event flag
        /// is held. It then initializes the digital-input comboboxes, releases the flag and
        /// initializes the digital-output combobox last.
        /// </summary>
        private void initializeComboboxes()
        {
            blockedAnInComboboxesEvent = true;
            // Recomputed from regArea so the selection made at the end of this method matches the
            // area's current request index.
            requestForSwitchingOff = settingsCloned.getNameForRRI(regArea.SwitchOffLuxRequestRRI, language);
            requestForSwitchingOffComboBoxCustom.Items.Clear();
            
            // The empty first entry stands for no request source. The items that follow are in a
            // fixed order: analog inputs, four entries per MPS4 module, the intensity-schedule
            // entry and, optionally, the server-input entry. With 2 analog inputs and 1 module,
            // indexes 1–2 are the inputs, 3–6 the module inputs and 7 the schedule entry.
            requestForSwitchingOffComboBoxCustom.Items.Add("");
            foreach (AnalogInput ai in settingsCloned.AnalogInputs)
            {
                requestForSwitchingOffComboBoxCustom.Items.Add(ai.Name);
            }
            foreach (ModuleMPS4 m4 in settingsCloned.ModulesMPS4)
            {
                for (int i = 0; i < 4; i++)
                {
                    requestForSwitchingOffComboBoxCustom.Items.Add(m4.getNameForInput(i, language));
                }
            }
            requestForSwitchingOffComboBoxCustom.Items.Add(Translations.getTextForIntensityschedule(language));

            // The schedule-selection button is made visible only when the current source is the
            // intensity-schedule entry; this method never hides it.
            if (requestForSwitchingOff.Equals(Translations.getTextForIntensityschedule(language)))
                showLuxRequestSchedulesSelectionButton.Visible = true;

			// The server-input entry and the server-index list are built only when a server sync
			// interval is configured. The index list reads ServerValInputs by position up to
			// MAX_COUNT_SERVER_INPUTS, so that list must hold at least that many entries.
			if (settingsCloned.KDR04.ServerSyncInterval > 0)
            {
                requestForSwitchingOffComboBoxCustom.Items.Add(Constants.serverInputComboboxName);
                if (requestForSwitchingOff.Equals(Constants.serverInputComboboxName))
                {
                    serverInputIndexComboBoxCustom.Visible = true;
                    idLabel.Visible = true;
                }

                serverInputIndexComboBoxCustom.Items.Clear();
                for (int i = 0; i < Constants.MAX_COUNT_SERVER_INPUTS; i++)
                {
                    ServerValueInput svi = settingsCloned.ServerValInputs[i];
                    serverInputIndexComboBoxCustom.Items.Add(svi.Id.ToString());
                }
                serverInputIndexComboBoxCustom.SelectedItem = serverValueId.ToString();
            }

            // The selection is made by display name, so it depends on requestForSwitchingOff
            // matching one of the item strings added above.
            requestForSwitchingOffComboBoxCustom.SelectedItem = requestForSwitchingOff;

            initializeDigInComboboxes();

            blockedAnInComboboxesEvent = false;

            // Runs after the flag is released, so selection changes made while filling the
            // digital-output combobox are not marked as coming from loading.
            initializeDigOutComboBox();
        }

        #endregion


        
    }
}
