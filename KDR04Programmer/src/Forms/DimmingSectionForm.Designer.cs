using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.CustomizedControls;
using PresentationControls;
using KDR04ProgrammerLib.Forms;

namespace KDR04Programmer.Forms
{
    /// <summary>
    /// Formulár pre nastavenie parametrov regulačnej sekcie.
    /// </summary>
    public partial class DimmingSectionForm : Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Builds every tab, group box and grid of the dialog; most mode-dependent inputs start
        /// disabled and are enabled by the CheckedChanged handlers of their activating check or
        /// radio boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties2 = new PresentationControls.CheckBoxProperties();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DimmingSectionForm));
            this.addressNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.idDimSecLabel = new System.Windows.Forms.Label();
            this.mainTabControlCustom = new CustomControls.TabControlCustom();
            this.basicSettingsTabPage = new System.Windows.Forms.TabPage();
            this.nameTextBoxPanel = new System.Windows.Forms.Panel();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.mixedDimmingModeGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.digInForMixedModeComboBoxPanel = new System.Windows.Forms.Panel();
            this.digInForMixedModeComboBox = new System.Windows.Forms.ComboBox();
            this.mixedModeSelectedDimmingSectionTextBox = new System.Windows.Forms.TextBox();
            this.decisionModeLabel = new System.Windows.Forms.Label();
            this.mixedDimmingModeByTimeRadioButton = new System.Windows.Forms.RadioButton();
            this.endTimeOfMixedModeDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.mixedDimmingModeByDINRadioButton = new System.Windows.Forms.RadioButton();
            this.startTimeOfMixedModeDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.dimmingSectionsCheckBoxComboBoxCustom = new CustomControls.CheckBoxComboBoxCustom();
            this.dimmingSectionLabel = new System.Windows.Forms.Label();
            this.isMixedDimmingModeActivatedCheckBox = new System.Windows.Forms.CheckBox();
            this.dimSecNameLabel = new System.Windows.Forms.Label();
            this.percLevelDimmingTitleLabel = new System.Windows.Forms.Label();
            this.dataSourceSettingsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.serverOutputIndexComboBoxCustomPanel = new System.Windows.Forms.Panel();
            this.serverOutputIndexComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.serverInputIndexComboBoxCustomPanel = new System.Windows.Forms.Panel();
            this.serverInputIndexComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.anOutForResponseComboBoxCustomPanel = new System.Windows.Forms.Panel();
            this.anOutForResponseComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.anInForActValueComboBoxCustomPanel = new System.Windows.Forms.Panel();
            this.anInForActValueComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.anInForRequestComboBoxCustomPanel = new System.Windows.Forms.Panel();
            this.anInForRequestComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.idOutputLabel = new System.Windows.Forms.Label();
            this.idInputLabel = new System.Windows.Forms.Label();
            this.showLuxRequestSchedulesSelectionButton = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
            this.anOutForResponseLabel = new System.Windows.Forms.Label();
            this.anInForActValueLabel = new System.Windows.Forms.Label();
            this.anInForRequestLabel = new System.Windows.Forms.Label();
            this.luxDimSecTitleLabel = new System.Windows.Forms.Label();
            this.manualRegulationGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.levelDigInForManualSetNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.manualRegLevelLabel = new System.Windows.Forms.Label();
            this.digInForManualRegLabel = new System.Windows.Forms.Label();
            this.digInForManualRegComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.modulatorsGroupsSettingsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.groupsOfpantersCheckBoxComboBoxCustom = new CustomControls.CheckBoxComboBoxCustom();
            this.modulatorsGroupsLabel = new System.Windows.Forms.Label();
            this.groupsOfPantersInDimSecTextBox = new System.Windows.Forms.TextBox();
            this.dimmingSettingsTabPage = new System.Windows.Forms.TabPage();
            this.lightSourceTypeGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.lightSourceTypeComboBoxCustomPanel = new System.Windows.Forms.Panel();
            this.lightSourceTypeComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.lightSourceTypeLabel = new System.Windows.Forms.Label();
            this.dimmingParametersGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.bigStepHysteresisNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.bigStepHysteresisLabel = new System.Windows.Forms.Label();
            this.actValueHysteresisNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.repeatIntervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.repeatIntervalLabel = new System.Windows.Forms.Label();
            this.actValueHysteresisLabel = new System.Windows.Forms.Label();
            this.bigStepLabel = new System.Windows.Forms.Label();
            this.bigStepNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.smallStepNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.smallStepLabel = new System.Windows.Forms.Label();
            this.dimmingRangeGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.digInForDayNightChangeComboBoxPanel = new System.Windows.Forms.Panel();
            this.digInForDayNightChangeComboBox = new System.Windows.Forms.ComboBox();
            this.dayLabel = new System.Windows.Forms.Label();
            this.decisionModeLabel1 = new System.Windows.Forms.Label();
            this.minNightDimmingValueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.maxNightDimmingValueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.minDayDimmingValueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.minDayDimmingValueLabel = new System.Windows.Forms.Label();
            this.maxDayDimmingValueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.maxDayDimmingValueLabel = new System.Windows.Forms.Label();
            this.useDayNightChangeByTimeRadioButton = new System.Windows.Forms.RadioButton();
            this.endTimeForDaySelectionTimePicker = new System.Windows.Forms.DateTimePicker();
            this.useDayNightChangeByDigInRadioButton = new System.Windows.Forms.RadioButton();
            this.startTimeForDaySelectionTimePicker = new System.Windows.Forms.DateTimePicker();
            this.useNightMinMaxDimLevelCheckBox = new System.Windows.Forms.CheckBox();
            this.groupsLuxReqTabPage = new System.Windows.Forms.TabPage();
            this.groupsLuxReqCountLabel = new System.Windows.Forms.Label();
            this.groupsLuxReqDataGridView = new KDR04ProgrammerLib.CustomizedControls.CustomDataGridView();
            this.AddressColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompensationTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UseHwMinColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeleteColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.EditColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.titleForGroupsLuxReqDataGridViewLabel = new System.Windows.Forms.Label();
            this.addNewGroupsLuxReqButtonCustom = new System.Windows.Forms.Button();
            this.twoLevelCompensationsSettingsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.digInForTwoStateCompComboboxPanel = new System.Windows.Forms.Panel();
            this.digInForTwoStateCompCombobox = new System.Windows.Forms.ComboBox();
            this.decisionModeLabel2 = new System.Windows.Forms.Label();
            this.applyTSCChangesButtonCustom = new System.Windows.Forms.Button();
            this.isTwoStateTimeCompRadioButton = new System.Windows.Forms.RadioButton();
            this.endTimeOfOnCompensationDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.isTwoStateDINCompRadioButton = new System.Windows.Forms.RadioButton();
            this.startTimeOfOnCompensationDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.useTwoStateCompForAllGroupsCheckBox = new System.Windows.Forms.CheckBox();
            this.groupsPercLevelTabPage = new System.Windows.Forms.TabPage();
            this.groupsPercLevelCountLabel = new System.Windows.Forms.Label();
            this.activeLevelDataGridLabel = new System.Windows.Forms.Label();
            this.inactiveLevelDataGridLabel = new System.Windows.Forms.Label();
            this.sourceOfControlLevelDataGridLabel = new System.Windows.Forms.Label();
            this.groupsMotionDetectionDataGridView = new KDR04ProgrammerLib.CustomizedControls.CustomDataGridView();
            this.motionGroupAddressdataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.motionGroupNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.percLevelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.occupiedLevelGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.motionGroupDINmanualDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.titleForGroupsMotionDetectionDataGridViewLabel = new System.Windows.Forms.Label();
            this.addNewGroupsPercLevelButtonCustom = new System.Windows.Forms.Button();
            this.groupsDirectDimmingDataGridView = new KDR04ProgrammerLib.CustomizedControls.CustomDataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupNameColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usedDaysPercLevelScheduleColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewButtonColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.titleForGroupsDirectDimDataGridViewLabel = new System.Windows.Forms.Label();
            this.switchOffTabPage = new System.Windows.Forms.TabPage();
            this.standbyForIlluminanceOverRequestGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.valueOverRequestForStandbyNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.valueOverRequestForStandbyLabel = new System.Windows.Forms.Label();
            this.activateStandbySwitchOffValueOverRequestCheckBox = new System.Windows.Forms.CheckBox();
            this.modeOfSwtchinOffGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.digOutForSwitchOffComboBoxCustomPanel = new System.Windows.Forms.Panel();
            this.digOutForSwitchOffComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.digOutForSwitchOffLabel = new System.Windows.Forms.Label();
            this.timeDigOutSwitchOffNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.timeDigOutSwitchOffLabel = new System.Windows.Forms.Label();
            this.levelDigOutSwitchOffLabel = new System.Windows.Forms.Label();
            this.levelDigOutSwitchOffNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.standbySwitchOffModeRadioButton = new System.Windows.Forms.RadioButton();
            this.digOutSwitchOffModeRadioButton = new System.Windows.Forms.RadioButton();
            this.typeOfSwitchOffSettingsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.switchOffByDINPanel = new System.Windows.Forms.Panel();
            this.digInForSwitchingOffComboBoxCustomPanel = new System.Windows.Forms.Panel();
            this.digInForSwitchingOffComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.switchOffByDigInCheckBox = new System.Windows.Forms.CheckBox();
            this.digInForSwitchingOffLabel = new System.Windows.Forms.Label();
            this.switchOffByRequestPanel = new System.Windows.Forms.Panel();
            this.switchOffByRequestCheckBox = new System.Windows.Forms.CheckBox();
            this.toleranceOfRequestForSwitchOffLabel = new System.Windows.Forms.Label();
            this.requestValueForSwitchOffNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.requestValueForSwitchOffLabel = new System.Windows.Forms.Label();
            this.toleranceOfRequestForSwitchOffNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.motionDetectionTabPage = new System.Windows.Forms.TabPage();
            this.blockingMotionGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.digInForBlockingMotionComboBoxPanel = new System.Windows.Forms.Panel();
            this.digInForBlockingMotionComboBox = new System.Windows.Forms.ComboBox();
            this.isBlockingMotionActivatedCheckBox = new System.Windows.Forms.CheckBox();
            this.decisionModeLabel3 = new System.Windows.Forms.Label();
            this.blockedMotionByTimeRadioButton = new System.Windows.Forms.RadioButton();
            this.endTimeForBlockedMotionTimePicker = new System.Windows.Forms.DateTimePicker();
            this.blockedMotionByDINRadioButton = new System.Windows.Forms.RadioButton();
            this.startTimeForBlockingMotionTimePicker = new System.Windows.Forms.DateTimePicker();
            this.globalMotionSettingsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.occupiedLevelSourceComboBoxCustomPanel = new System.Windows.Forms.Panel();
            this.occupiedLevelSourceComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.percLevelSourceComboBoxCustomPanel = new System.Windows.Forms.Panel();
            this.percLevelSourceComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.occupiedLevelConstantValueLabel = new System.Windows.Forms.Label();
            this.isGlobalMotionSettingsActivatedCheckBox = new System.Windows.Forms.CheckBox();
            this.occupiedLevelConstantValueNumericUpDown = new KDR04ProgrammerLib.CustomizedControls.NumericUpDownCustomRange();
            this.percLevelPictureBox = new System.Windows.Forms.PictureBox();
            this.holdOnAfterDigInOffNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.percLevelConstantValueLabel = new System.Windows.Forms.Label();
            this.holdOnAfterDigInOffLabel = new System.Windows.Forms.Label();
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
            this.closeButtonCustom = new System.Windows.Forms.Button();
            this.saveChangesButtonCustom = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.addressNumericUpDown)).BeginInit();
            this.mainTabControlCustom.SuspendLayout();
            this.basicSettingsTabPage.SuspendLayout();
            this.nameTextBoxPanel.SuspendLayout();
            this.mixedDimmingModeGroupBoxCustom.SuspendLayout();
            this.digInForMixedModeComboBoxPanel.SuspendLayout();
            this.dataSourceSettingsGroupBoxCustom.SuspendLayout();
            this.serverOutputIndexComboBoxCustomPanel.SuspendLayout();
            this.serverInputIndexComboBoxCustomPanel.SuspendLayout();
            this.anOutForResponseComboBoxCustomPanel.SuspendLayout();
            this.anInForActValueComboBoxCustomPanel.SuspendLayout();
            this.anInForRequestComboBoxCustomPanel.SuspendLayout();
            this.manualRegulationGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.levelDigInForManualSetNumericUpDown)).BeginInit();
            this.modulatorsGroupsSettingsGroupBoxCustom.SuspendLayout();
            this.dimmingSettingsTabPage.SuspendLayout();
            this.lightSourceTypeGroupBoxCustom.SuspendLayout();
            this.lightSourceTypeComboBoxCustomPanel.SuspendLayout();
            this.dimmingParametersGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bigStepHysteresisNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actValueHysteresisNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repeatIntervalNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bigStepNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smallStepNumericUpDown)).BeginInit();
            this.dimmingRangeGroupBoxCustom.SuspendLayout();
            this.digInForDayNightChangeComboBoxPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minNightDimmingValueNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxNightDimmingValueNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minDayDimmingValueNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxDayDimmingValueNumericUpDown)).BeginInit();
            this.groupsLuxReqTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupsLuxReqDataGridView)).BeginInit();
            this.twoLevelCompensationsSettingsGroupBoxCustom.SuspendLayout();
            this.digInForTwoStateCompComboboxPanel.SuspendLayout();
            this.groupsPercLevelTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupsMotionDetectionDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsDirectDimmingDataGridView)).BeginInit();
            this.switchOffTabPage.SuspendLayout();
            this.standbyForIlluminanceOverRequestGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueOverRequestForStandbyNumericUpDown)).BeginInit();
            this.modeOfSwtchinOffGroupBoxCustom.SuspendLayout();
            this.digOutForSwitchOffComboBoxCustomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeDigOutSwitchOffNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.levelDigOutSwitchOffNumericUpDown)).BeginInit();
            this.typeOfSwitchOffSettingsGroupBoxCustom.SuspendLayout();
            this.switchOffByDINPanel.SuspendLayout();
            this.digInForSwitchingOffComboBoxCustomPanel.SuspendLayout();
            this.switchOffByRequestPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.requestValueForSwitchOffNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toleranceOfRequestForSwitchOffNumericUpDown)).BeginInit();
            this.motionDetectionTabPage.SuspendLayout();
            this.blockingMotionGroupBoxCustom.SuspendLayout();
            this.digInForBlockingMotionComboBoxPanel.SuspendLayout();
            this.globalMotionSettingsGroupBoxCustom.SuspendLayout();
            this.occupiedLevelSourceComboBoxCustomPanel.SuspendLayout();
            this.percLevelSourceComboBoxCustomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.occupiedLevelConstantValueNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.percLevelPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.holdOnAfterDigInOffNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.percLevelConstantValueNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.occupiedLevelPictureBox)).BeginInit();
            this.percLevelServerInputIndexComboBoxCustomPanel.SuspendLayout();
            this.occupiedLevelServerInputIndexComboBoxCustomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // addressNumericUpDown
            // 
            this.addressNumericUpDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.addressNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addressNumericUpDown.Location = new System.Drawing.Point(595, 26);
            this.addressNumericUpDown.Maximum = new decimal(new int[] { 256, 0, 0, 0 });
            this.addressNumericUpDown.Name = "addressNumericUpDown";
            this.addressNumericUpDown.Size = new System.Drawing.Size(50, 23);
            this.addressNumericUpDown.TabIndex = 35;
            this.addressNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.addressNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.addressNumericUpDown.ValueChanged += new System.EventHandler(this.addressNumericUpDown_ValueChanged);
            // 
            // idDimSecLabel
            // 
            this.idDimSecLabel.BackColor = System.Drawing.Color.Transparent;
            this.idDimSecLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.idDimSecLabel.Location = new System.Drawing.Point(489, 26);
            this.idDimSecLabel.Name = "idDimSecLabel";
            this.idDimSecLabel.Size = new System.Drawing.Size(100, 22);
            this.idDimSecLabel.TabIndex = 33;
            this.idDimSecLabel.Text = "ID:";
            this.idDimSecLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mainTabControlCustom
            // 
            this.mainTabControlCustom.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.mainTabControlCustom.BackColorNotSelectedFirst = System.Drawing.SystemColors.ControlLight;
            this.mainTabControlCustom.BackColorNotSelectedSecond = System.Drawing.SystemColors.ControlLight;
            this.mainTabControlCustom.BackColorSelectedFirst = System.Drawing.SystemColors.ControlLightLight;
            this.mainTabControlCustom.BackColorSelectedSecond = System.Drawing.SystemColors.ControlLightLight;
            this.mainTabControlCustom.BorderColor = System.Drawing.Color.Gray;
            this.mainTabControlCustom.Controls.Add(this.basicSettingsTabPage);
            this.mainTabControlCustom.Controls.Add(this.dimmingSettingsTabPage);
            this.mainTabControlCustom.Controls.Add(this.groupsLuxReqTabPage);
            this.mainTabControlCustom.Controls.Add(this.groupsPercLevelTabPage);
            this.mainTabControlCustom.Controls.Add(this.switchOffTabPage);
            this.mainTabControlCustom.Controls.Add(this.motionDetectionTabPage);
            this.mainTabControlCustom.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mainTabControlCustom.Location = new System.Drawing.Point(0, 0);
            this.mainTabControlCustom.Name = "mainTabControlCustom";
            this.mainTabControlCustom.SelectedIndex = 0;
            this.mainTabControlCustom.Size = new System.Drawing.Size(668, 585);
            this.mainTabControlCustom.TabIndex = 58;
            this.mainTabControlCustom.TabPageTitleTextColorForError = System.Drawing.Color.Red;
            // 
            // basicSettingsTabPage
            // 
            this.basicSettingsTabPage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.basicSettingsTabPage.Controls.Add(this.nameTextBoxPanel);
            this.basicSettingsTabPage.Controls.Add(this.mixedDimmingModeGroupBoxCustom);
            this.basicSettingsTabPage.Controls.Add(this.dimSecNameLabel);
            this.basicSettingsTabPage.Controls.Add(this.percLevelDimmingTitleLabel);
            this.basicSettingsTabPage.Controls.Add(this.dataSourceSettingsGroupBoxCustom);
            this.basicSettingsTabPage.Controls.Add(this.luxDimSecTitleLabel);
            this.basicSettingsTabPage.Controls.Add(this.addressNumericUpDown);
            this.basicSettingsTabPage.Controls.Add(this.manualRegulationGroupBoxCustom);
            this.basicSettingsTabPage.Controls.Add(this.idDimSecLabel);
            this.basicSettingsTabPage.Controls.Add(this.modulatorsGroupsSettingsGroupBoxCustom);
            this.basicSettingsTabPage.Location = new System.Drawing.Point(4, 25);
            this.basicSettingsTabPage.Name = "basicSettingsTabPage";
            this.basicSettingsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.basicSettingsTabPage.Size = new System.Drawing.Size(660, 556);
            this.basicSettingsTabPage.TabIndex = 0;
            this.basicSettingsTabPage.Text = "Základné nastavenia";
            // 
            // nameTextBoxPanel
            // 
            this.nameTextBoxPanel.Controls.Add(this.nameTextBox);
            this.nameTextBoxPanel.Location = new System.Drawing.Point(445, 51);
            this.nameTextBoxPanel.Name = "nameTextBoxPanel";
            this.nameTextBoxPanel.Size = new System.Drawing.Size(201, 25);
            this.nameTextBoxPanel.TabIndex = 77;
            // 
            // nameTextBox
            // 
            this.nameTextBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nameTextBox.Location = new System.Drawing.Point(1, 1);
            this.nameTextBox.MaxLength = 20;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(199, 23);
            this.nameTextBox.TabIndex = 63;
            this.nameTextBox.TextChanged += new System.EventHandler(this.nameTextBox_TextChanged);
            // 
            // mixedDimmingModeGroupBoxCustom
            // 
            this.mixedDimmingModeGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.mixedDimmingModeGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.mixedDimmingModeGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.mixedDimmingModeGroupBoxCustom.BorderRadius = 5;
            this.mixedDimmingModeGroupBoxCustom.Controls.Add(this.digInForMixedModeComboBoxPanel);
            this.mixedDimmingModeGroupBoxCustom.Controls.Add(this.mixedModeSelectedDimmingSectionTextBox);
            this.mixedDimmingModeGroupBoxCustom.Controls.Add(this.decisionModeLabel);
            this.mixedDimmingModeGroupBoxCustom.Controls.Add(this.mixedDimmingModeByTimeRadioButton);
            this.mixedDimmingModeGroupBoxCustom.Controls.Add(this.endTimeOfMixedModeDateTimePicker);
            this.mixedDimmingModeGroupBoxCustom.Controls.Add(this.mixedDimmingModeByDINRadioButton);
            this.mixedDimmingModeGroupBoxCustom.Controls.Add(this.startTimeOfMixedModeDateTimePicker);
            this.mixedDimmingModeGroupBoxCustom.Controls.Add(this.dimmingSectionsCheckBoxComboBoxCustom);
            this.mixedDimmingModeGroupBoxCustom.Controls.Add(this.dimmingSectionLabel);
            this.mixedDimmingModeGroupBoxCustom.Controls.Add(this.isMixedDimmingModeActivatedCheckBox);
            this.mixedDimmingModeGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.mixedDimmingModeGroupBoxCustom.Location = new System.Drawing.Point(15, 365);
            this.mixedDimmingModeGroupBoxCustom.Name = "mixedDimmingModeGroupBoxCustom";
            this.mixedDimmingModeGroupBoxCustom.Size = new System.Drawing.Size(630, 153);
            this.mixedDimmingModeGroupBoxCustom.TabIndex = 64;
            this.mixedDimmingModeGroupBoxCustom.TabStop = false;
            this.mixedDimmingModeGroupBoxCustom.Text = "Nastavenie kombinovaného režimu";
            // 
            // digInForMixedModeComboBoxPanel
            // 
            this.digInForMixedModeComboBoxPanel.Controls.Add(this.digInForMixedModeComboBox);
            this.digInForMixedModeComboBoxPanel.Location = new System.Drawing.Point(476, 106);
            this.digInForMixedModeComboBoxPanel.Name = "digInForMixedModeComboBoxPanel";
            this.digInForMixedModeComboBoxPanel.Size = new System.Drawing.Size(130, 26);
            this.digInForMixedModeComboBoxPanel.TabIndex = 96;
            // 
            // digInForMixedModeComboBox
            // 
            this.digInForMixedModeComboBox.BackColor = System.Drawing.SystemColors.Window;
            this.digInForMixedModeComboBox.DropDownHeight = 200;
            this.digInForMixedModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.digInForMixedModeComboBox.DropDownWidth = 128;
            this.digInForMixedModeComboBox.Enabled = false;
            this.digInForMixedModeComboBox.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.digInForMixedModeComboBox.IntegralHeight = false;
            this.digInForMixedModeComboBox.Location = new System.Drawing.Point(1, 1);
            this.digInForMixedModeComboBox.Name = "digInForMixedModeComboBox";
            this.digInForMixedModeComboBox.Size = new System.Drawing.Size(128, 24);
            this.digInForMixedModeComboBox.TabIndex = 91;
            this.digInForMixedModeComboBox.SelectedIndexChanged += new System.EventHandler(this.digInComboBoxCustom_SelectedIndexChanged);
            // 
            // mixedModeSelectedDimmingSectionTextBox
            // 
            this.mixedModeSelectedDimmingSectionTextBox.BackColor = System.Drawing.Color.White;
            this.mixedModeSelectedDimmingSectionTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mixedModeSelectedDimmingSectionTextBox.Location = new System.Drawing.Point(479, 49);
            this.mixedModeSelectedDimmingSectionTextBox.Name = "mixedModeSelectedDimmingSectionTextBox";
            this.mixedModeSelectedDimmingSectionTextBox.ReadOnly = true;
            this.mixedModeSelectedDimmingSectionTextBox.Size = new System.Drawing.Size(124, 21);
            this.mixedModeSelectedDimmingSectionTextBox.TabIndex = 95;
            // 
            // decisionModeLabel
            // 
            this.decisionModeLabel.BackColor = System.Drawing.Color.Transparent;
            this.decisionModeLabel.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.decisionModeLabel.Location = new System.Drawing.Point(189, 80);
            this.decisionModeLabel.Name = "decisionModeLabel";
            this.decisionModeLabel.Size = new System.Drawing.Size(141, 16);
            this.decisionModeLabel.TabIndex = 94;
            this.decisionModeLabel.Text = "Spôsob rozhodovania:";
            this.decisionModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.decisionModeLabel, "Vyberte časový interval alebo digitálny vstup pre aktiváciu režimu snímania intenzity počas kombinovaného režimu");
            // 
            // mixedDimmingModeByTimeRadioButton
            // 
            this.mixedDimmingModeByTimeRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.mixedDimmingModeByTimeRadioButton.Checked = true;
            this.mixedDimmingModeByTimeRadioButton.Enabled = false;
            this.mixedDimmingModeByTimeRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mixedDimmingModeByTimeRadioButton.Location = new System.Drawing.Point(337, 78);
            this.mixedDimmingModeByTimeRadioButton.Name = "mixedDimmingModeByTimeRadioButton";
            this.mixedDimmingModeByTimeRadioButton.Size = new System.Drawing.Size(90, 24);
            this.mixedDimmingModeByTimeRadioButton.TabIndex = 89;
            this.mixedDimmingModeByTimeRadioButton.TabStop = true;
            this.mixedDimmingModeByTimeRadioButton.Text = "Čas";
            this.mixedDimmingModeByTimeRadioButton.UseVisualStyleBackColor = false;
            this.mixedDimmingModeByTimeRadioButton.CheckedChanged += new System.EventHandler(this.mixedDimmingModeByTimeRadioButton_CheckedChanged);
            // 
            // endTimeOfMixedModeDateTimePicker
            // 
            this.endTimeOfMixedModeDateTimePicker.CustomFormat = "HH:mm";
            this.endTimeOfMixedModeDateTimePicker.Enabled = false;
            this.endTimeOfMixedModeDateTimePicker.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.endTimeOfMixedModeDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.endTimeOfMixedModeDateTimePicker.Location = new System.Drawing.Point(545, 78);
            this.endTimeOfMixedModeDateTimePicker.Name = "endTimeOfMixedModeDateTimePicker";
            this.endTimeOfMixedModeDateTimePicker.ShowUpDown = true;
            this.endTimeOfMixedModeDateTimePicker.Size = new System.Drawing.Size(60, 23);
            this.endTimeOfMixedModeDateTimePicker.TabIndex = 93;
            this.endTimeOfMixedModeDateTimePicker.Value = new System.DateTime(2014, 10, 13, 22, 0, 0, 0);
            // 
            // mixedDimmingModeByDINRadioButton
            // 
            this.mixedDimmingModeByDINRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.mixedDimmingModeByDINRadioButton.Enabled = false;
            this.mixedDimmingModeByDINRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mixedDimmingModeByDINRadioButton.Location = new System.Drawing.Point(337, 108);
            this.mixedDimmingModeByDINRadioButton.Name = "mixedDimmingModeByDINRadioButton";
            this.mixedDimmingModeByDINRadioButton.Size = new System.Drawing.Size(136, 24);
            this.mixedDimmingModeByDINRadioButton.TabIndex = 90;
            this.mixedDimmingModeByDINRadioButton.Text = "Digitálny vstup";
            this.mixedDimmingModeByDINRadioButton.UseVisualStyleBackColor = false;
            this.mixedDimmingModeByDINRadioButton.CheckedChanged += new System.EventHandler(this.mixedDimmingModeByDINRadioButton_CheckedChanged);
            // 
            // startTimeOfMixedModeDateTimePicker
            // 
            this.startTimeOfMixedModeDateTimePicker.CustomFormat = "HH:mm";
            this.startTimeOfMixedModeDateTimePicker.Enabled = false;
            this.startTimeOfMixedModeDateTimePicker.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.startTimeOfMixedModeDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.startTimeOfMixedModeDateTimePicker.Location = new System.Drawing.Point(480, 79);
            this.startTimeOfMixedModeDateTimePicker.Name = "startTimeOfMixedModeDateTimePicker";
            this.startTimeOfMixedModeDateTimePicker.ShowUpDown = true;
            this.startTimeOfMixedModeDateTimePicker.Size = new System.Drawing.Size(60, 23);
            this.startTimeOfMixedModeDateTimePicker.TabIndex = 92;
            this.startTimeOfMixedModeDateTimePicker.Value = new System.DateTime(2014, 10, 13, 6, 0, 0, 0);
            this.startTimeOfMixedModeDateTimePicker.ValueChanged += new System.EventHandler(this.startTimeOfMixedModeDateTimePicker_ValueChanged);
            // 
            // dimmingSectionsCheckBoxComboBoxCustom
            // 
            this.dimmingSectionsCheckBoxComboBoxCustom.AlphaForMiddleColor = 255;
            this.dimmingSectionsCheckBoxComboBoxCustom.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dimmingSectionsCheckBoxComboBoxCustom.BackColorAmbient = System.Drawing.SystemColors.ControlLight;
            this.dimmingSectionsCheckBoxComboBoxCustom.BackColorDroppedDown = System.Drawing.SystemColors.ControlLight;
            this.dimmingSectionsCheckBoxComboBoxCustom.BackColorMiddle = System.Drawing.SystemColors.ControlLight;
            this.dimmingSectionsCheckBoxComboBoxCustom.BlendFactor02 = 100;
            this.dimmingSectionsCheckBoxComboBoxCustom.BlendFactor03 = 100;
            this.dimmingSectionsCheckBoxComboBoxCustom.BorderColor = System.Drawing.SystemColors.ControlLight;
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dimmingSectionsCheckBoxComboBoxCustom.CheckBoxProperties = checkBoxProperties1;
            this.dimmingSectionsCheckBoxComboBoxCustom.CornerRadius = 1;
            this.dimmingSectionsCheckBoxComboBoxCustom.DisplayMemberSingleItem = "";
            this.dimmingSectionsCheckBoxComboBoxCustom.DropDownPanelBackColor = System.Drawing.Color.WhiteSmoke;
            this.dimmingSectionsCheckBoxComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dimmingSectionsCheckBoxComboBoxCustom.Enabled = false;
            this.dimmingSectionsCheckBoxComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dimmingSectionsCheckBoxComboBoxCustom.FormattingEnabled = true;
            this.dimmingSectionsCheckBoxComboBoxCustom.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.dimmingSectionsCheckBoxComboBoxCustom.Location = new System.Drawing.Point(335, 48);
            this.dimmingSectionsCheckBoxComboBoxCustom.Name = "dimmingSectionsCheckBoxComboBoxCustom";
            this.dimmingSectionsCheckBoxComboBoxCustom.Size = new System.Drawing.Size(138, 24);
            this.dimmingSectionsCheckBoxComboBoxCustom.TabIndex = 60;
            this.dimmingSectionsCheckBoxComboBoxCustom.CheckBoxCheckedChanged += new System.EventHandler(this.dimmingSectionsCheckBoxComboBoxCustom_CheckBoxCheckedChanged);
            // 
            // dimmingSectionLabel
            // 
            this.dimmingSectionLabel.BackColor = System.Drawing.Color.Transparent;
            this.dimmingSectionLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dimmingSectionLabel.Location = new System.Drawing.Point(173, 47);
            this.dimmingSectionLabel.Name = "dimmingSectionLabel";
            this.dimmingSectionLabel.Size = new System.Drawing.Size(155, 22);
            this.dimmingSectionLabel.TabIndex = 59;
            this.dimmingSectionLabel.Text = "Regulačné sekcie:";
            this.dimmingSectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // isMixedDimmingModeActivatedCheckBox
            // 
            this.isMixedDimmingModeActivatedCheckBox.AutoSize = true;
            this.isMixedDimmingModeActivatedCheckBox.Location = new System.Drawing.Point(15, 23);
            this.isMixedDimmingModeActivatedCheckBox.Name = "isMixedDimmingModeActivatedCheckBox";
            this.isMixedDimmingModeActivatedCheckBox.Size = new System.Drawing.Size(295, 20);
            this.isMixedDimmingModeActivatedCheckBox.TabIndex = 56;
            this.isMixedDimmingModeActivatedCheckBox.Text = "Kombinovať s režimom snímania intenzity";
            this.isMixedDimmingModeActivatedCheckBox.UseVisualStyleBackColor = true;
            this.isMixedDimmingModeActivatedCheckBox.CheckedChanged += new System.EventHandler(this.isMixedDimmingModeActivatedCheckBox_CheckedChanged);
            // 
            // dimSecNameLabel
            // 
            this.dimSecNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.dimSecNameLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dimSecNameLabel.Location = new System.Drawing.Point(339, 51);
            this.dimSecNameLabel.Name = "dimSecNameLabel";
            this.dimSecNameLabel.Size = new System.Drawing.Size(100, 22);
            this.dimSecNameLabel.TabIndex = 62;
            this.dimSecNameLabel.Text = "Názov:";
            this.dimSecNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // percLevelDimmingTitleLabel
            // 
            this.percLevelDimmingTitleLabel.AutoSize = true;
            this.percLevelDimmingTitleLabel.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.percLevelDimmingTitleLabel.Location = new System.Drawing.Point(9, 5);
            this.percLevelDimmingTitleLabel.Name = "percLevelDimmingTitleLabel";
            this.percLevelDimmingTitleLabel.Size = new System.Drawing.Size(283, 23);
            this.percLevelDimmingTitleLabel.TabIndex = 61;
            this.percLevelDimmingTitleLabel.Text = "Regulácia priamym riadením";
            this.percLevelDimmingTitleLabel.Visible = false;
            // 
            // dataSourceSettingsGroupBoxCustom
            // 
            this.dataSourceSettingsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.dataSourceSettingsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.dataSourceSettingsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.dataSourceSettingsGroupBoxCustom.BorderRadius = 5;
            this.dataSourceSettingsGroupBoxCustom.Controls.Add(this.serverOutputIndexComboBoxCustomPanel);
            this.dataSourceSettingsGroupBoxCustom.Controls.Add(this.serverInputIndexComboBoxCustomPanel);
            this.dataSourceSettingsGroupBoxCustom.Controls.Add(this.anOutForResponseComboBoxCustomPanel);
            this.dataSourceSettingsGroupBoxCustom.Controls.Add(this.anInForActValueComboBoxCustomPanel);
            this.dataSourceSettingsGroupBoxCustom.Controls.Add(this.anInForRequestComboBoxCustomPanel);
            this.dataSourceSettingsGroupBoxCustom.Controls.Add(this.idOutputLabel);
            this.dataSourceSettingsGroupBoxCustom.Controls.Add(this.idInputLabel);
            this.dataSourceSettingsGroupBoxCustom.Controls.Add(this.showLuxRequestSchedulesSelectionButton);
            this.dataSourceSettingsGroupBoxCustom.Controls.Add(this.anOutForResponseLabel);
            this.dataSourceSettingsGroupBoxCustom.Controls.Add(this.anInForActValueLabel);
            this.dataSourceSettingsGroupBoxCustom.Controls.Add(this.anInForRequestLabel);
            this.dataSourceSettingsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.dataSourceSettingsGroupBoxCustom.Location = new System.Drawing.Point(15, 80);
            this.dataSourceSettingsGroupBoxCustom.Name = "dataSourceSettingsGroupBoxCustom";
            this.dataSourceSettingsGroupBoxCustom.Size = new System.Drawing.Size(630, 119);
            this.dataSourceSettingsGroupBoxCustom.TabIndex = 38;
            this.dataSourceSettingsGroupBoxCustom.TabStop = false;
            this.dataSourceSettingsGroupBoxCustom.Text = "Nastavenie ";
            // 
            // serverOutputIndexComboBoxCustomPanel
            // 
            this.serverOutputIndexComboBoxCustomPanel.Controls.Add(this.serverOutputIndexComboBoxCustom);
            this.serverOutputIndexComboBoxCustomPanel.Location = new System.Drawing.Point(561, 81);
            this.serverOutputIndexComboBoxCustomPanel.Name = "serverOutputIndexComboBoxCustomPanel";
            this.serverOutputIndexComboBoxCustomPanel.Size = new System.Drawing.Size(42, 26);
            this.serverOutputIndexComboBoxCustomPanel.TabIndex = 82;
            // 
            // serverOutputIndexComboBoxCustom
            // 
            this.serverOutputIndexComboBoxCustom.BackColor = System.Drawing.SystemColors.Window;
            this.serverOutputIndexComboBoxCustom.DropDownHeight = 200;
            this.serverOutputIndexComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serverOutputIndexComboBoxCustom.DropDownWidth = 40;
            this.serverOutputIndexComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.serverOutputIndexComboBoxCustom.IntegralHeight = false;
            this.serverOutputIndexComboBoxCustom.Location = new System.Drawing.Point(1, 1);
            this.serverOutputIndexComboBoxCustom.Name = "serverOutputIndexComboBoxCustom";
            this.serverOutputIndexComboBoxCustom.Size = new System.Drawing.Size(40, 24);
            this.serverOutputIndexComboBoxCustom.TabIndex = 77;
            this.serverOutputIndexComboBoxCustom.Visible = false;
            // 
            // serverInputIndexComboBoxCustomPanel
            // 
            this.serverInputIndexComboBoxCustomPanel.Controls.Add(this.serverInputIndexComboBoxCustom);
            this.serverInputIndexComboBoxCustomPanel.Location = new System.Drawing.Point(561, 20);
            this.serverInputIndexComboBoxCustomPanel.Name = "serverInputIndexComboBoxCustomPanel";
            this.serverInputIndexComboBoxCustomPanel.Size = new System.Drawing.Size(42, 26);
            this.serverInputIndexComboBoxCustomPanel.TabIndex = 65;
            // 
            // serverInputIndexComboBoxCustom
            // 
            this.serverInputIndexComboBoxCustom.BackColor = System.Drawing.SystemColors.Window;
            this.serverInputIndexComboBoxCustom.DropDownHeight = 200;
            this.serverInputIndexComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serverInputIndexComboBoxCustom.DropDownWidth = 40;
            this.serverInputIndexComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.serverInputIndexComboBoxCustom.IntegralHeight = false;
            this.serverInputIndexComboBoxCustom.Location = new System.Drawing.Point(1, 1);
            this.serverInputIndexComboBoxCustom.Name = "serverInputIndexComboBoxCustom";
            this.serverInputIndexComboBoxCustom.Size = new System.Drawing.Size(40, 24);
            this.serverInputIndexComboBoxCustom.TabIndex = 75;
            this.serverInputIndexComboBoxCustom.Visible = false;
            this.serverInputIndexComboBoxCustom.SelectedIndexChanged += new System.EventHandler(this.serverInputIndexComboBoxCustom_SelectedIndexChanged);
            // 
            // anOutForResponseComboBoxCustomPanel
            // 
            this.anOutForResponseComboBoxCustomPanel.Controls.Add(this.anOutForResponseComboBoxCustom);
            this.anOutForResponseComboBoxCustomPanel.Location = new System.Drawing.Point(334, 81);
            this.anOutForResponseComboBoxCustomPanel.Name = "anOutForResponseComboBoxCustomPanel";
            this.anOutForResponseComboBoxCustomPanel.Size = new System.Drawing.Size(197, 26);
            this.anOutForResponseComboBoxCustomPanel.TabIndex = 81;
            // 
            // anOutForResponseComboBoxCustom
            // 
            this.anOutForResponseComboBoxCustom.BackColor = System.Drawing.SystemColors.Window;
            this.anOutForResponseComboBoxCustom.DropDownHeight = 200;
            this.anOutForResponseComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.anOutForResponseComboBoxCustom.DropDownWidth = 195;
            this.anOutForResponseComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.anOutForResponseComboBoxCustom.IntegralHeight = false;
            this.anOutForResponseComboBoxCustom.Location = new System.Drawing.Point(1, 1);
            this.anOutForResponseComboBoxCustom.Name = "anOutForResponseComboBoxCustom";
            this.anOutForResponseComboBoxCustom.Size = new System.Drawing.Size(195, 24);
            this.anOutForResponseComboBoxCustom.TabIndex = 50;
            this.anOutForResponseComboBoxCustom.SelectedValueChanged += new System.EventHandler(this.anOutForResponseComboBoxCustom_SelectedValueChanged);
            // 
            // anInForActValueComboBoxCustomPanel
            // 
            this.anInForActValueComboBoxCustomPanel.Controls.Add(this.anInForActValueComboBoxCustom);
            this.anInForActValueComboBoxCustomPanel.Location = new System.Drawing.Point(334, 51);
            this.anInForActValueComboBoxCustomPanel.Name = "anInForActValueComboBoxCustomPanel";
            this.anInForActValueComboBoxCustomPanel.Size = new System.Drawing.Size(197, 26);
            this.anInForActValueComboBoxCustomPanel.TabIndex = 80;
            // 
            // anInForActValueComboBoxCustom
            // 
            this.anInForActValueComboBoxCustom.BackColor = System.Drawing.SystemColors.Window;
            this.anInForActValueComboBoxCustom.DropDownHeight = 200;
            this.anInForActValueComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.anInForActValueComboBoxCustom.DropDownWidth = 195;
            this.anInForActValueComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.anInForActValueComboBoxCustom.IntegralHeight = false;
            this.anInForActValueComboBoxCustom.Location = new System.Drawing.Point(1, 1);
            this.anInForActValueComboBoxCustom.Name = "anInForActValueComboBoxCustom";
            this.anInForActValueComboBoxCustom.Size = new System.Drawing.Size(195, 24);
            this.anInForActValueComboBoxCustom.TabIndex = 49;
            this.anInForActValueComboBoxCustom.SelectedIndexChanged += new System.EventHandler(this.anInForActValueComboBoxCustom_SelectedIndexChanged);
            // 
            // anInForRequestComboBoxCustomPanel
            // 
            this.anInForRequestComboBoxCustomPanel.Controls.Add(this.anInForRequestComboBoxCustom);
            this.anInForRequestComboBoxCustomPanel.Location = new System.Drawing.Point(334, 21);
            this.anInForRequestComboBoxCustomPanel.Name = "anInForRequestComboBoxCustomPanel";
            this.anInForRequestComboBoxCustomPanel.Size = new System.Drawing.Size(197, 26);
            this.anInForRequestComboBoxCustomPanel.TabIndex = 79;
            // 
            // anInForRequestComboBoxCustom
            // 
            this.anInForRequestComboBoxCustom.BackColor = System.Drawing.SystemColors.Window;
            this.anInForRequestComboBoxCustom.DropDownHeight = 200;
            this.anInForRequestComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.anInForRequestComboBoxCustom.DropDownWidth = 195;
            this.anInForRequestComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.anInForRequestComboBoxCustom.IntegralHeight = false;
            this.anInForRequestComboBoxCustom.Location = new System.Drawing.Point(1, 1);
            this.anInForRequestComboBoxCustom.Name = "anInForRequestComboBoxCustom";
            this.anInForRequestComboBoxCustom.Size = new System.Drawing.Size(195, 24);
            this.anInForRequestComboBoxCustom.TabIndex = 48;
            this.anInForRequestComboBoxCustom.SelectedIndexChanged += new System.EventHandler(this.anInForRequestComboBoxCustom_SelectedIndexChanged);
            // 
            // idOutputLabel
            // 
            this.idOutputLabel.BackColor = System.Drawing.Color.Transparent;
            this.idOutputLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.idOutputLabel.Location = new System.Drawing.Point(535, 84);
            this.idOutputLabel.Name = "idOutputLabel";
            this.idOutputLabel.Size = new System.Drawing.Size(25, 22);
            this.idOutputLabel.TabIndex = 78;
            this.idOutputLabel.Text = "ID:";
            this.idOutputLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.idOutputLabel.Visible = false;
            // 
            // idInputLabel
            // 
            this.idInputLabel.BackColor = System.Drawing.Color.Transparent;
            this.idInputLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.idInputLabel.Location = new System.Drawing.Point(535, 26);
            this.idInputLabel.Name = "idInputLabel";
            this.idInputLabel.Size = new System.Drawing.Size(25, 16);
            this.idInputLabel.TabIndex = 76;
            this.idInputLabel.Text = "ID:";
            this.idInputLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.idInputLabel.Visible = false;
            // 
            // showLuxRequestSchedulesSelectionButton
            // 
            this.showLuxRequestSchedulesSelectionButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.showLuxRequestSchedulesSelectionButton.BackColorDisabled = System.Drawing.Color.Gainsboro;
            this.showLuxRequestSchedulesSelectionButton.BackgroundImage = global::KDR04Programmer.Properties.Resources.data;
            this.showLuxRequestSchedulesSelectionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.showLuxRequestSchedulesSelectionButton.BackgroundImageSelected = global::KDR04Programmer.Properties.Resources.dataYellow;
            this.showLuxRequestSchedulesSelectionButton.BorderColor = System.Drawing.Color.Silver;
            this.showLuxRequestSchedulesSelectionButton.Location = new System.Drawing.Point(535, 24);
            this.showLuxRequestSchedulesSelectionButton.Name = "showLuxRequestSchedulesSelectionButton";
            this.showLuxRequestSchedulesSelectionButton.Size = new System.Drawing.Size(26, 20);
            this.showLuxRequestSchedulesSelectionButton.TabIndex = 61;
            this.toolTip.SetToolTip(this.showLuxRequestSchedulesSelectionButton, "Zobraziť okno pre výber harmonogramov požadovanej úrovne osvetlenia");
            this.showLuxRequestSchedulesSelectionButton.UseVisualStyleBackColor = false;
            this.showLuxRequestSchedulesSelectionButton.Visible = false;
            this.showLuxRequestSchedulesSelectionButton.Click += new System.EventHandler(this.showLuxRequestSchedulesSelectionButton_Click);
            // 
            // anOutForResponseLabel
            // 
            this.anOutForResponseLabel.BackColor = System.Drawing.Color.Transparent;
            this.anOutForResponseLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.anOutForResponseLabel.Location = new System.Drawing.Point(5, 81);
            this.anOutForResponseLabel.Name = "anOutForResponseLabel";
            this.anOutForResponseLabel.Size = new System.Drawing.Size(324, 22);
            this.anOutForResponseLabel.TabIndex = 44;
            this.anOutForResponseLabel.Text = "Výstup nasnímanej úrovne osvetlenia:";
            this.anOutForResponseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // anInForActValueLabel
            // 
            this.anInForActValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.anInForActValueLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.anInForActValueLabel.Location = new System.Drawing.Point(5, 51);
            this.anInForActValueLabel.Name = "anInForActValueLabel";
            this.anInForActValueLabel.Size = new System.Drawing.Size(324, 22);
            this.anInForActValueLabel.TabIndex = 42;
            this.anInForActValueLabel.Text = "Zdroj snímanej úrovne osvetlenia:";
            this.anInForActValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // anInForRequestLabel
            // 
            this.anInForRequestLabel.BackColor = System.Drawing.Color.Transparent;
            this.anInForRequestLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.anInForRequestLabel.Location = new System.Drawing.Point(5, 23);
            this.anInForRequestLabel.Name = "anInForRequestLabel";
            this.anInForRequestLabel.Size = new System.Drawing.Size(324, 22);
            this.anInForRequestLabel.TabIndex = 40;
            this.anInForRequestLabel.Text = "Zdroj požadovanej úrovne osvetlenia:";
            this.anInForRequestLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // luxDimSecTitleLabel
            // 
            this.luxDimSecTitleLabel.AutoSize = true;
            this.luxDimSecTitleLabel.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.luxDimSecTitleLabel.Location = new System.Drawing.Point(9, 5);
            this.luxDimSecTitleLabel.Name = "luxDimSecTitleLabel";
            this.luxDimSecTitleLabel.Size = new System.Drawing.Size(424, 23);
            this.luxDimSecTitleLabel.TabIndex = 60;
            this.luxDimSecTitleLabel.Text = "Regulácia so snímaním intenzity osvetlenia";
            this.luxDimSecTitleLabel.Visible = false;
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
            this.manualRegulationGroupBoxCustom.Location = new System.Drawing.Point(15, 205);
            this.manualRegulationGroupBoxCustom.Name = "manualRegulationGroupBoxCustom";
            this.manualRegulationGroupBoxCustom.Size = new System.Drawing.Size(630, 87);
            this.manualRegulationGroupBoxCustom.TabIndex = 59;
            this.manualRegulationGroupBoxCustom.TabStop = false;
            this.manualRegulationGroupBoxCustom.Text = "Manuálne riadenie";
            // 
            // levelDigInForManualSetNumericUpDown
            // 
            this.levelDigInForManualSetNumericUpDown.Enabled = false;
            this.levelDigInForManualSetNumericUpDown.Location = new System.Drawing.Point(335, 52);
            this.levelDigInForManualSetNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.levelDigInForManualSetNumericUpDown.Name = "levelDigInForManualSetNumericUpDown";
            this.levelDigInForManualSetNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.levelDigInForManualSetNumericUpDown.TabIndex = 68;
            this.levelDigInForManualSetNumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // manualRegLevelLabel
            // 
            this.manualRegLevelLabel.BackColor = System.Drawing.Color.Transparent;
            this.manualRegLevelLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.manualRegLevelLabel.Location = new System.Drawing.Point(6, 51);
            this.manualRegLevelLabel.Name = "manualRegLevelLabel";
            this.manualRegLevelLabel.Size = new System.Drawing.Size(324, 22);
            this.manualRegLevelLabel.TabIndex = 67;
            this.manualRegLevelLabel.Text = "Úroveň osvetlenia [%]:";
            this.manualRegLevelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // digInForManualRegLabel
            // 
            this.digInForManualRegLabel.BackColor = System.Drawing.Color.Transparent;
            this.digInForManualRegLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.digInForManualRegLabel.Location = new System.Drawing.Point(5, 22);
            this.digInForManualRegLabel.Name = "digInForManualRegLabel";
            this.digInForManualRegLabel.Size = new System.Drawing.Size(324, 22);
            this.digInForManualRegLabel.TabIndex = 66;
            this.digInForManualRegLabel.Text = "Digitálny vstup:";
            this.digInForManualRegLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // digInForManualRegComboBoxCustom
            // 
            this.digInForManualRegComboBoxCustom.BackColor = System.Drawing.SystemColors.Window;
            this.digInForManualRegComboBoxCustom.DropDownHeight = 200;
            this.digInForManualRegComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.digInForManualRegComboBoxCustom.DropDownWidth = 195;
            this.digInForManualRegComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.digInForManualRegComboBoxCustom.IntegralHeight = false;
            this.digInForManualRegComboBoxCustom.Location = new System.Drawing.Point(335, 22);
            this.digInForManualRegComboBoxCustom.Name = "digInForManualRegComboBoxCustom";
            this.digInForManualRegComboBoxCustom.Size = new System.Drawing.Size(195, 24);
            this.digInForManualRegComboBoxCustom.TabIndex = 65;
            this.digInForManualRegComboBoxCustom.SelectedIndexChanged += new System.EventHandler(this.digInForManualRegComboBoxCustom_SelectedIndexChanged);
            // 
            // modulatorsGroupsSettingsGroupBoxCustom
            // 
            this.modulatorsGroupsSettingsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.modulatorsGroupsSettingsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.modulatorsGroupsSettingsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.modulatorsGroupsSettingsGroupBoxCustom.BorderRadius = 5;
            this.modulatorsGroupsSettingsGroupBoxCustom.Controls.Add(this.groupsOfpantersCheckBoxComboBoxCustom);
            this.modulatorsGroupsSettingsGroupBoxCustom.Controls.Add(this.modulatorsGroupsLabel);
            this.modulatorsGroupsSettingsGroupBoxCustom.Controls.Add(this.groupsOfPantersInDimSecTextBox);
            this.modulatorsGroupsSettingsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.modulatorsGroupsSettingsGroupBoxCustom.Location = new System.Drawing.Point(15, 298);
            this.modulatorsGroupsSettingsGroupBoxCustom.Name = "modulatorsGroupsSettingsGroupBoxCustom";
            this.modulatorsGroupsSettingsGroupBoxCustom.Size = new System.Drawing.Size(630, 61);
            this.modulatorsGroupsSettingsGroupBoxCustom.TabIndex = 57;
            this.modulatorsGroupsSettingsGroupBoxCustom.TabStop = false;
            this.modulatorsGroupsSettingsGroupBoxCustom.Text = "Nastavenie skupín modulátorov";
            // 
            // groupsOfpantersCheckBoxComboBoxCustom
            // 
            this.groupsOfpantersCheckBoxComboBoxCustom.AlphaForMiddleColor = 255;
            this.groupsOfpantersCheckBoxComboBoxCustom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupsOfpantersCheckBoxComboBoxCustom.BackColorAmbient = System.Drawing.SystemColors.ControlLight;
            this.groupsOfpantersCheckBoxComboBoxCustom.BackColorDroppedDown = System.Drawing.SystemColors.ControlLight;
            this.groupsOfpantersCheckBoxComboBoxCustom.BackColorMiddle = System.Drawing.SystemColors.ControlLight;
            this.groupsOfpantersCheckBoxComboBoxCustom.BlendFactor02 = 100;
            this.groupsOfpantersCheckBoxComboBoxCustom.BlendFactor03 = 100;
            this.groupsOfpantersCheckBoxComboBoxCustom.BorderColor = System.Drawing.SystemColors.ControlLight;
            checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupsOfpantersCheckBoxComboBoxCustom.CheckBoxProperties = checkBoxProperties2;
            this.groupsOfpantersCheckBoxComboBoxCustom.CornerRadius = 1;
            this.groupsOfpantersCheckBoxComboBoxCustom.DisplayMemberSingleItem = "";
            this.groupsOfpantersCheckBoxComboBoxCustom.DropDownPanelBackColor = System.Drawing.Color.WhiteSmoke;
            this.groupsOfpantersCheckBoxComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.groupsOfpantersCheckBoxComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupsOfpantersCheckBoxComboBoxCustom.FormattingEnabled = true;
            this.groupsOfpantersCheckBoxComboBoxCustom.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.groupsOfpantersCheckBoxComboBoxCustom.Location = new System.Drawing.Point(335, 22);
            this.groupsOfpantersCheckBoxComboBoxCustom.Name = "groupsOfpantersCheckBoxComboBoxCustom";
            this.groupsOfpantersCheckBoxComboBoxCustom.Size = new System.Drawing.Size(110, 24);
            this.groupsOfpantersCheckBoxComboBoxCustom.TabIndex = 58;
            this.groupsOfpantersCheckBoxComboBoxCustom.CheckBoxCheckedChanged += new System.EventHandler(this.groupsOfpantersCheckBoxComboBoxCustom_CheckBoxCheckedChanged);
            // 
            // modulatorsGroupsLabel
            // 
            this.modulatorsGroupsLabel.BackColor = System.Drawing.Color.Transparent;
            this.modulatorsGroupsLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.modulatorsGroupsLabel.Location = new System.Drawing.Point(115, 21);
            this.modulatorsGroupsLabel.Name = "modulatorsGroupsLabel";
            this.modulatorsGroupsLabel.Size = new System.Drawing.Size(216, 22);
            this.modulatorsGroupsLabel.TabIndex = 54;
            this.modulatorsGroupsLabel.Text = "Skupiny modulátorov:";
            this.modulatorsGroupsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupsOfPantersInDimSecTextBox
            // 
            this.groupsOfPantersInDimSecTextBox.BackColor = System.Drawing.Color.White;
            this.groupsOfPantersInDimSecTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupsOfPantersInDimSecTextBox.Location = new System.Drawing.Point(450, 23);
            this.groupsOfPantersInDimSecTextBox.Name = "groupsOfPantersInDimSecTextBox";
            this.groupsOfPantersInDimSecTextBox.ReadOnly = true;
            this.groupsOfPantersInDimSecTextBox.Size = new System.Drawing.Size(123, 21);
            this.groupsOfPantersInDimSecTextBox.TabIndex = 56;
            // 
            // dimmingSettingsTabPage
            // 
            this.dimmingSettingsTabPage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dimmingSettingsTabPage.Controls.Add(this.lightSourceTypeGroupBoxCustom);
            this.dimmingSettingsTabPage.Controls.Add(this.dimmingParametersGroupBoxCustom);
            this.dimmingSettingsTabPage.Controls.Add(this.dimmingRangeGroupBoxCustom);
            this.dimmingSettingsTabPage.Location = new System.Drawing.Point(4, 25);
            this.dimmingSettingsTabPage.Name = "dimmingSettingsTabPage";
            this.dimmingSettingsTabPage.Size = new System.Drawing.Size(660, 556);
            this.dimmingSettingsTabPage.TabIndex = 4;
            this.dimmingSettingsTabPage.Text = "Regulácia";
            // 
            // lightSourceTypeGroupBoxCustom
            // 
            this.lightSourceTypeGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.lightSourceTypeGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.lightSourceTypeGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.lightSourceTypeGroupBoxCustom.BorderRadius = 5;
            this.lightSourceTypeGroupBoxCustom.Controls.Add(this.lightSourceTypeComboBoxCustomPanel);
            this.lightSourceTypeGroupBoxCustom.Controls.Add(this.lightSourceTypeLabel);
            this.lightSourceTypeGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lightSourceTypeGroupBoxCustom.Location = new System.Drawing.Point(15, 129);
            this.lightSourceTypeGroupBoxCustom.Name = "lightSourceTypeGroupBoxCustom";
            this.lightSourceTypeGroupBoxCustom.Size = new System.Drawing.Size(630, 64);
            this.lightSourceTypeGroupBoxCustom.TabIndex = 60;
            this.lightSourceTypeGroupBoxCustom.TabStop = false;
            this.lightSourceTypeGroupBoxCustom.Text = "Nastavenie svetelného zdroja";
            // 
            // lightSourceTypeComboBoxCustomPanel
            // 
            this.lightSourceTypeComboBoxCustomPanel.Controls.Add(this.lightSourceTypeComboBoxCustom);
            this.lightSourceTypeComboBoxCustomPanel.Location = new System.Drawing.Point(231, 21);
            this.lightSourceTypeComboBoxCustomPanel.Name = "lightSourceTypeComboBoxCustomPanel";
            this.lightSourceTypeComboBoxCustomPanel.Size = new System.Drawing.Size(128, 26);
            this.lightSourceTypeComboBoxCustomPanel.TabIndex = 61;
            // 
            // lightSourceTypeComboBoxCustom
            // 
            this.lightSourceTypeComboBoxCustom.BackColor = System.Drawing.SystemColors.Window;
            this.lightSourceTypeComboBoxCustom.DropDownHeight = 200;
            this.lightSourceTypeComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lightSourceTypeComboBoxCustom.DropDownWidth = 126;
            this.lightSourceTypeComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lightSourceTypeComboBoxCustom.IntegralHeight = false;
            this.lightSourceTypeComboBoxCustom.Location = new System.Drawing.Point(1, 1);
            this.lightSourceTypeComboBoxCustom.Name = "lightSourceTypeComboBoxCustom";
            this.lightSourceTypeComboBoxCustom.Size = new System.Drawing.Size(126, 24);
            this.lightSourceTypeComboBoxCustom.TabIndex = 60;
            this.lightSourceTypeComboBoxCustom.SelectedIndexChanged += new System.EventHandler(this.lightSourceTypeComboBoxCustom_SelectedIndexChanged);
            // 
            // lightSourceTypeLabel
            // 
            this.lightSourceTypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.lightSourceTypeLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lightSourceTypeLabel.Location = new System.Drawing.Point(7, 24);
            this.lightSourceTypeLabel.Name = "lightSourceTypeLabel";
            this.lightSourceTypeLabel.Size = new System.Drawing.Size(219, 22);
            this.lightSourceTypeLabel.TabIndex = 59;
            this.lightSourceTypeLabel.Text = "Svetelný zdroj:";
            this.lightSourceTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimmingParametersGroupBoxCustom
            // 
            this.dimmingParametersGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.dimmingParametersGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.dimmingParametersGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.dimmingParametersGroupBoxCustom.BorderRadius = 5;
            this.dimmingParametersGroupBoxCustom.Controls.Add(this.bigStepHysteresisNumericUpDown);
            this.dimmingParametersGroupBoxCustom.Controls.Add(this.bigStepHysteresisLabel);
            this.dimmingParametersGroupBoxCustom.Controls.Add(this.actValueHysteresisNumericUpDown);
            this.dimmingParametersGroupBoxCustom.Controls.Add(this.repeatIntervalNumericUpDown);
            this.dimmingParametersGroupBoxCustom.Controls.Add(this.repeatIntervalLabel);
            this.dimmingParametersGroupBoxCustom.Controls.Add(this.actValueHysteresisLabel);
            this.dimmingParametersGroupBoxCustom.Controls.Add(this.bigStepLabel);
            this.dimmingParametersGroupBoxCustom.Controls.Add(this.bigStepNumericUpDown);
            this.dimmingParametersGroupBoxCustom.Controls.Add(this.smallStepNumericUpDown);
            this.dimmingParametersGroupBoxCustom.Controls.Add(this.smallStepLabel);
            this.dimmingParametersGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.dimmingParametersGroupBoxCustom.Location = new System.Drawing.Point(15, 199);
            this.dimmingParametersGroupBoxCustom.Name = "dimmingParametersGroupBoxCustom";
            this.dimmingParametersGroupBoxCustom.Size = new System.Drawing.Size(630, 210);
            this.dimmingParametersGroupBoxCustom.TabIndex = 59;
            this.dimmingParametersGroupBoxCustom.TabStop = false;
            this.dimmingParametersGroupBoxCustom.Text = "Nastavenie regulacie";
            // 
            // bigStepHysteresisNumericUpDown
            // 
            this.bigStepHysteresisNumericUpDown.Location = new System.Drawing.Point(550, 158);
            this.bigStepHysteresisNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.bigStepHysteresisNumericUpDown.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.bigStepHysteresisNumericUpDown.Name = "bigStepHysteresisNumericUpDown";
            this.bigStepHysteresisNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.bigStepHysteresisNumericUpDown.TabIndex = 54;
            this.bigStepHysteresisNumericUpDown.Value = new decimal(new int[] { 250, 0, 0, 0 });
            // 
            // bigStepHysteresisLabel
            // 
            this.bigStepHysteresisLabel.BackColor = System.Drawing.Color.Transparent;
            this.bigStepHysteresisLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bigStepHysteresisLabel.Location = new System.Drawing.Point(272, 159);
            this.bigStepHysteresisLabel.Name = "bigStepHysteresisLabel";
            this.bigStepHysteresisLabel.Size = new System.Drawing.Size(272, 22);
            this.bigStepHysteresisLabel.TabIndex = 53;
            this.bigStepHysteresisLabel.Text = "Hysterézia snímanej úrovne osvetlenia [lx]:";
            this.bigStepHysteresisLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // actValueHysteresisNumericUpDown
            // 
            this.actValueHysteresisNumericUpDown.Location = new System.Drawing.Point(550, 88);
            this.actValueHysteresisNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.actValueHysteresisNumericUpDown.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.actValueHysteresisNumericUpDown.Name = "actValueHysteresisNumericUpDown";
            this.actValueHysteresisNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.actValueHysteresisNumericUpDown.TabIndex = 52;
            this.actValueHysteresisNumericUpDown.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // repeatIntervalNumericUpDown
            // 
            this.repeatIntervalNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.repeatIntervalNumericUpDown.Location = new System.Drawing.Point(550, 22);
            this.repeatIntervalNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.repeatIntervalNumericUpDown.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.repeatIntervalNumericUpDown.Name = "repeatIntervalNumericUpDown";
            this.repeatIntervalNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.repeatIntervalNumericUpDown.TabIndex = 62;
            this.repeatIntervalNumericUpDown.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // repeatIntervalLabel
            // 
            this.repeatIntervalLabel.BackColor = System.Drawing.Color.Transparent;
            this.repeatIntervalLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.repeatIntervalLabel.Location = new System.Drawing.Point(203, 20);
            this.repeatIntervalLabel.Name = "repeatIntervalLabel";
            this.repeatIntervalLabel.Size = new System.Drawing.Size(340, 22);
            this.repeatIntervalLabel.TabIndex = 63;
            this.repeatIntervalLabel.Text = "Čas obnovy regulačnej úrovne [min]:";
            this.repeatIntervalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // actValueHysteresisLabel
            // 
            this.actValueHysteresisLabel.BackColor = System.Drawing.Color.Transparent;
            this.actValueHysteresisLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.actValueHysteresisLabel.Location = new System.Drawing.Point(272, 89);
            this.actValueHysteresisLabel.Name = "actValueHysteresisLabel";
            this.actValueHysteresisLabel.Size = new System.Drawing.Size(275, 22);
            this.actValueHysteresisLabel.TabIndex = 51;
            this.actValueHysteresisLabel.Text = "Hysterézia snímanej úrovne osvetlenia [lx]:";
            this.actValueHysteresisLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bigStepLabel
            // 
            this.bigStepLabel.BackColor = System.Drawing.Color.Transparent;
            this.bigStepLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bigStepLabel.Location = new System.Drawing.Point(370, 128);
            this.bigStepLabel.Name = "bigStepLabel";
            this.bigStepLabel.Size = new System.Drawing.Size(174, 22);
            this.bigStepLabel.TabIndex = 61;
            this.bigStepLabel.Text = "Veľký regulačný krok [%]:";
            this.bigStepLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bigStepNumericUpDown
            // 
            this.bigStepNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bigStepNumericUpDown.Location = new System.Drawing.Point(550, 130);
            this.bigStepNumericUpDown.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.bigStepNumericUpDown.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.bigStepNumericUpDown.Name = "bigStepNumericUpDown";
            this.bigStepNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.bigStepNumericUpDown.TabIndex = 60;
            this.bigStepNumericUpDown.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // smallStepNumericUpDown
            // 
            this.smallStepNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.smallStepNumericUpDown.Location = new System.Drawing.Point(550, 60);
            this.smallStepNumericUpDown.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.smallStepNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.smallStepNumericUpDown.Name = "smallStepNumericUpDown";
            this.smallStepNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.smallStepNumericUpDown.TabIndex = 58;
            this.smallStepNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // smallStepLabel
            // 
            this.smallStepLabel.BackColor = System.Drawing.Color.Transparent;
            this.smallStepLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.smallStepLabel.Location = new System.Drawing.Point(370, 58);
            this.smallStepLabel.Name = "smallStepLabel";
            this.smallStepLabel.Size = new System.Drawing.Size(175, 22);
            this.smallStepLabel.TabIndex = 57;
            this.smallStepLabel.Text = "Malý regulačný krok [%]:";
            this.smallStepLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimmingRangeGroupBoxCustom
            // 
            this.dimmingRangeGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.dimmingRangeGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.dimmingRangeGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.dimmingRangeGroupBoxCustom.BorderRadius = 5;
            this.dimmingRangeGroupBoxCustom.Controls.Add(this.digInForDayNightChangeComboBoxPanel);
            this.dimmingRangeGroupBoxCustom.Controls.Add(this.dayLabel);
            this.dimmingRangeGroupBoxCustom.Controls.Add(this.decisionModeLabel1);
            this.dimmingRangeGroupBoxCustom.Controls.Add(this.minNightDimmingValueNumericUpDown);
            this.dimmingRangeGroupBoxCustom.Controls.Add(this.maxNightDimmingValueNumericUpDown);
            this.dimmingRangeGroupBoxCustom.Controls.Add(this.minDayDimmingValueNumericUpDown);
            this.dimmingRangeGroupBoxCustom.Controls.Add(this.minDayDimmingValueLabel);
            this.dimmingRangeGroupBoxCustom.Controls.Add(this.maxDayDimmingValueNumericUpDown);
            this.dimmingRangeGroupBoxCustom.Controls.Add(this.maxDayDimmingValueLabel);
            this.dimmingRangeGroupBoxCustom.Controls.Add(this.useDayNightChangeByTimeRadioButton);
            this.dimmingRangeGroupBoxCustom.Controls.Add(this.endTimeForDaySelectionTimePicker);
            this.dimmingRangeGroupBoxCustom.Controls.Add(this.useDayNightChangeByDigInRadioButton);
            this.dimmingRangeGroupBoxCustom.Controls.Add(this.startTimeForDaySelectionTimePicker);
            this.dimmingRangeGroupBoxCustom.Controls.Add(this.useNightMinMaxDimLevelCheckBox);
            this.dimmingRangeGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.dimmingRangeGroupBoxCustom.Location = new System.Drawing.Point(15, 15);
            this.dimmingRangeGroupBoxCustom.Name = "dimmingRangeGroupBoxCustom";
            this.dimmingRangeGroupBoxCustom.Size = new System.Drawing.Size(630, 108);
            this.dimmingRangeGroupBoxCustom.TabIndex = 58;
            this.dimmingRangeGroupBoxCustom.TabStop = false;
            this.dimmingRangeGroupBoxCustom.Text = "Nastavenie rozsahu regulácie";
            // 
            // digInForDayNightChangeComboBoxPanel
            // 
            this.digInForDayNightChangeComboBoxPanel.Controls.Add(this.digInForDayNightChangeComboBox);
            this.digInForDayNightChangeComboBoxPanel.Location = new System.Drawing.Point(482, 66);
            this.digInForDayNightChangeComboBoxPanel.Name = "digInForDayNightChangeComboBoxPanel";
            this.digInForDayNightChangeComboBoxPanel.Size = new System.Drawing.Size(128, 26);
            this.digInForDayNightChangeComboBoxPanel.TabIndex = 61;
            // 
            // digInForDayNightChangeComboBox
            // 
            this.digInForDayNightChangeComboBox.BackColor = System.Drawing.SystemColors.Window;
            this.digInForDayNightChangeComboBox.DropDownHeight = 200;
            this.digInForDayNightChangeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.digInForDayNightChangeComboBox.DropDownWidth = 126;
            this.digInForDayNightChangeComboBox.Enabled = false;
            this.digInForDayNightChangeComboBox.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.digInForDayNightChangeComboBox.IntegralHeight = false;
            this.digInForDayNightChangeComboBox.Location = new System.Drawing.Point(1, 1);
            this.digInForDayNightChangeComboBox.Name = "digInForDayNightChangeComboBox";
            this.digInForDayNightChangeComboBox.Size = new System.Drawing.Size(126, 24);
            this.digInForDayNightChangeComboBox.TabIndex = 73;
            this.digInForDayNightChangeComboBox.SelectedIndexChanged += new System.EventHandler(this.digInForDayNightChangeComboBox_SelectedIndexChanged);
            // 
            // dayLabel
            // 
            this.dayLabel.BackColor = System.Drawing.Color.Transparent;
            this.dayLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dayLabel.Location = new System.Drawing.Point(202, 17);
            this.dayLabel.Name = "dayLabel";
            this.dayLabel.Size = new System.Drawing.Size(60, 20);
            this.dayLabel.TabIndex = 89;
            this.dayLabel.Text = "Deň";
            this.dayLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // decisionModeLabel1
            // 
            this.decisionModeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.decisionModeLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.decisionModeLabel1.Location = new System.Drawing.Point(340, 19);
            this.decisionModeLabel1.Name = "decisionModeLabel1";
            this.decisionModeLabel1.Size = new System.Drawing.Size(269, 16);
            this.decisionModeLabel1.TabIndex = 88;
            this.decisionModeLabel1.Text = "Spôsob rozhodovania:";
            this.decisionModeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.decisionModeLabel1, "Vyberte časový interval alebo digitálny vstup kedy ma byť platný rozsah regulácie pre deň");
            // 
            // minNightDimmingValueNumericUpDown
            // 
            this.minNightDimmingValueNumericUpDown.Enabled = false;
            this.minNightDimmingValueNumericUpDown.Location = new System.Drawing.Point(268, 69);
            this.minNightDimmingValueNumericUpDown.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.minNightDimmingValueNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.minNightDimmingValueNumericUpDown.Name = "minNightDimmingValueNumericUpDown";
            this.minNightDimmingValueNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.minNightDimmingValueNumericUpDown.TabIndex = 87;
            this.minNightDimmingValueNumericUpDown.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.minNightDimmingValueNumericUpDown.ValueChanged += new System.EventHandler(this.minNightDimmingValueNumericUpDown_ValueChanged);
            // 
            // maxNightDimmingValueNumericUpDown
            // 
            this.maxNightDimmingValueNumericUpDown.Enabled = false;
            this.maxNightDimmingValueNumericUpDown.Location = new System.Drawing.Point(268, 40);
            this.maxNightDimmingValueNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.maxNightDimmingValueNumericUpDown.Name = "maxNightDimmingValueNumericUpDown";
            this.maxNightDimmingValueNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.maxNightDimmingValueNumericUpDown.TabIndex = 85;
            this.maxNightDimmingValueNumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // minDayDimmingValueNumericUpDown
            // 
            this.minDayDimmingValueNumericUpDown.Location = new System.Drawing.Point(202, 69);
            this.minDayDimmingValueNumericUpDown.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.minDayDimmingValueNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.minDayDimmingValueNumericUpDown.Name = "minDayDimmingValueNumericUpDown";
            this.minDayDimmingValueNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.minDayDimmingValueNumericUpDown.TabIndex = 83;
            this.minDayDimmingValueNumericUpDown.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.minDayDimmingValueNumericUpDown.ValueChanged += new System.EventHandler(this.minDayDimmingValueNumericUpDown_ValueChanged);
            // 
            // minDayDimmingValueLabel
            // 
            this.minDayDimmingValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.minDayDimmingValueLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.minDayDimmingValueLabel.Location = new System.Drawing.Point(39, 70);
            this.minDayDimmingValueLabel.Name = "minDayDimmingValueLabel";
            this.minDayDimmingValueLabel.Size = new System.Drawing.Size(157, 22);
            this.minDayDimmingValueLabel.TabIndex = 82;
            this.minDayDimmingValueLabel.Text = "Spodný limit [%]:";
            this.minDayDimmingValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // maxDayDimmingValueNumericUpDown
            // 
            this.maxDayDimmingValueNumericUpDown.Location = new System.Drawing.Point(202, 40);
            this.maxDayDimmingValueNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.maxDayDimmingValueNumericUpDown.Name = "maxDayDimmingValueNumericUpDown";
            this.maxDayDimmingValueNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.maxDayDimmingValueNumericUpDown.TabIndex = 81;
            this.maxDayDimmingValueNumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // maxDayDimmingValueLabel
            // 
            this.maxDayDimmingValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.maxDayDimmingValueLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.maxDayDimmingValueLabel.Location = new System.Drawing.Point(39, 41);
            this.maxDayDimmingValueLabel.Name = "maxDayDimmingValueLabel";
            this.maxDayDimmingValueLabel.Size = new System.Drawing.Size(157, 22);
            this.maxDayDimmingValueLabel.TabIndex = 80;
            this.maxDayDimmingValueLabel.Text = "Horný limit [%]:";
            this.maxDayDimmingValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // useDayNightChangeByTimeRadioButton
            // 
            this.useDayNightChangeByTimeRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.useDayNightChangeByTimeRadioButton.Checked = true;
            this.useDayNightChangeByTimeRadioButton.Enabled = false;
            this.useDayNightChangeByTimeRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.useDayNightChangeByTimeRadioButton.Location = new System.Drawing.Point(343, 38);
            this.useDayNightChangeByTimeRadioButton.Name = "useDayNightChangeByTimeRadioButton";
            this.useDayNightChangeByTimeRadioButton.Size = new System.Drawing.Size(134, 24);
            this.useDayNightChangeByTimeRadioButton.TabIndex = 71;
            this.useDayNightChangeByTimeRadioButton.TabStop = true;
            this.useDayNightChangeByTimeRadioButton.Text = "Čas (deň)";
            this.useDayNightChangeByTimeRadioButton.UseVisualStyleBackColor = false;
            this.useDayNightChangeByTimeRadioButton.CheckedChanged += new System.EventHandler(this.useDayNightChangeByTimeRadioButton_CheckedChanged);
            // 
            // endTimeForDaySelectionTimePicker
            // 
            this.endTimeForDaySelectionTimePicker.CustomFormat = "HH:mm";
            this.endTimeForDaySelectionTimePicker.Enabled = false;
            this.endTimeForDaySelectionTimePicker.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.endTimeForDaySelectionTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.endTimeForDaySelectionTimePicker.Location = new System.Drawing.Point(550, 39);
            this.endTimeForDaySelectionTimePicker.Name = "endTimeForDaySelectionTimePicker";
            this.endTimeForDaySelectionTimePicker.ShowUpDown = true;
            this.endTimeForDaySelectionTimePicker.Size = new System.Drawing.Size(60, 23);
            this.endTimeForDaySelectionTimePicker.TabIndex = 77;
            this.endTimeForDaySelectionTimePicker.Value = new System.DateTime(2014, 10, 13, 22, 0, 0, 0);
            // 
            // useDayNightChangeByDigInRadioButton
            // 
            this.useDayNightChangeByDigInRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.useDayNightChangeByDigInRadioButton.Enabled = false;
            this.useDayNightChangeByDigInRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.useDayNightChangeByDigInRadioButton.Location = new System.Drawing.Point(343, 68);
            this.useDayNightChangeByDigInRadioButton.Name = "useDayNightChangeByDigInRadioButton";
            this.useDayNightChangeByDigInRadioButton.Size = new System.Drawing.Size(134, 24);
            this.useDayNightChangeByDigInRadioButton.TabIndex = 72;
            this.useDayNightChangeByDigInRadioButton.Text = "Digitálny vstup";
            this.useDayNightChangeByDigInRadioButton.UseVisualStyleBackColor = false;
            this.useDayNightChangeByDigInRadioButton.CheckedChanged += new System.EventHandler(this.useDayNightChangeByDigInRadioButton_CheckedChanged);
            // 
            // startTimeForDaySelectionTimePicker
            // 
            this.startTimeForDaySelectionTimePicker.CustomFormat = "HH:mm";
            this.startTimeForDaySelectionTimePicker.Enabled = false;
            this.startTimeForDaySelectionTimePicker.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.startTimeForDaySelectionTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.startTimeForDaySelectionTimePicker.Location = new System.Drawing.Point(484, 39);
            this.startTimeForDaySelectionTimePicker.Name = "startTimeForDaySelectionTimePicker";
            this.startTimeForDaySelectionTimePicker.ShowUpDown = true;
            this.startTimeForDaySelectionTimePicker.Size = new System.Drawing.Size(60, 23);
            this.startTimeForDaySelectionTimePicker.TabIndex = 75;
            this.startTimeForDaySelectionTimePicker.Value = new System.DateTime(2014, 10, 13, 6, 0, 0, 0);
            this.startTimeForDaySelectionTimePicker.ValueChanged += new System.EventHandler(this.startTimeForDaySelectionTimePicker_ValueChanged);
            // 
            // useNightMinMaxDimLevelCheckBox
            // 
            this.useNightMinMaxDimLevelCheckBox.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.useNightMinMaxDimLevelCheckBox.Location = new System.Drawing.Point(268, 17);
            this.useNightMinMaxDimLevelCheckBox.Name = "useNightMinMaxDimLevelCheckBox";
            this.useNightMinMaxDimLevelCheckBox.Size = new System.Drawing.Size(66, 20);
            this.useNightMinMaxDimLevelCheckBox.TabIndex = 59;
            this.useNightMinMaxDimLevelCheckBox.Text = "Noc";
            this.useNightMinMaxDimLevelCheckBox.UseVisualStyleBackColor = true;
            this.useNightMinMaxDimLevelCheckBox.CheckedChanged += new System.EventHandler(this.useNightMinMaxDimLevelCheckBox_CheckedChanged);
            // 
            // groupsLuxReqTabPage
            // 
            this.groupsLuxReqTabPage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupsLuxReqTabPage.Controls.Add(this.groupsLuxReqCountLabel);
            this.groupsLuxReqTabPage.Controls.Add(this.groupsLuxReqDataGridView);
            this.groupsLuxReqTabPage.Controls.Add(this.titleForGroupsLuxReqDataGridViewLabel);
            this.groupsLuxReqTabPage.Controls.Add(this.addNewGroupsLuxReqButtonCustom);
            this.groupsLuxReqTabPage.Controls.Add(this.twoLevelCompensationsSettingsGroupBoxCustom);
            this.groupsLuxReqTabPage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupsLuxReqTabPage.Location = new System.Drawing.Point(4, 25);
            this.groupsLuxReqTabPage.Name = "groupsLuxReqTabPage";
            this.groupsLuxReqTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.groupsLuxReqTabPage.Size = new System.Drawing.Size(660, 556);
            this.groupsLuxReqTabPage.TabIndex = 3;
            this.groupsLuxReqTabPage.Text = "Skupiny svietidiel";
            // 
            // groupsLuxReqCountLabel
            // 
            this.groupsLuxReqCountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupsLuxReqCountLabel.Location = new System.Drawing.Point(208, 18);
            this.groupsLuxReqCountLabel.Name = "groupsLuxReqCountLabel";
            this.groupsLuxReqCountLabel.Size = new System.Drawing.Size(335, 16);
            this.groupsLuxReqCountLabel.TabIndex = 70;
            this.groupsLuxReqCountLabel.Text = "Dosiahnutý maximálny počet skupín v sekcii: 7/50";
            this.groupsLuxReqCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupsLuxReqDataGridView
            // 
            this.groupsLuxReqDataGridView.AllowUserToAddRows = false;
            this.groupsLuxReqDataGridView.AllowUserToDeleteRows = false;
            this.groupsLuxReqDataGridView.AllowUserToResizeColumns = false;
            this.groupsLuxReqDataGridView.AllowUserToResizeRows = false;
            this.groupsLuxReqDataGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.groupsLuxReqDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.groupsLuxReqDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.groupsLuxReqDataGridView.ColumnHeadersHeight = 21;
            this.groupsLuxReqDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.groupsLuxReqDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AddressColumn,
            this.groupName,
            this.CompensationTypeColumn,
            this.UseHwMinColumn,
            this.DeleteColumn,
            this.EditColumn});
            this.groupsLuxReqDataGridView.EnableHeadersVisualStyles = false;
            this.groupsLuxReqDataGridView.Location = new System.Drawing.Point(15, 44);
            this.groupsLuxReqDataGridView.MultiSelect = false;
            this.groupsLuxReqDataGridView.Name = "groupsLuxReqDataGridView";
            this.groupsLuxReqDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupsLuxReqDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.groupsLuxReqDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.groupsLuxReqDataGridView.Size = new System.Drawing.Size(630, 283);
            this.groupsLuxReqDataGridView.TabIndex = 33;
            this.groupsLuxReqDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.groupsLuxReqDataGridView_CellContentClick);
            this.groupsLuxReqDataGridView.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.groupsLuxReqDataGridView_CellMouseEnter);
            this.groupsLuxReqDataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.groupsLuxReqDataGridView_CellMouseLeave);
            this.groupsLuxReqDataGridView.SelectionChanged += new System.EventHandler(this.groupsListDataGridView_SelectionChanged);
            // 
            // AddressColumn
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AddressColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.AddressColumn.FillWeight = 88F;
            this.AddressColumn.Frozen = true;
            this.AddressColumn.HeaderText = "ADRESA";
            this.AddressColumn.Name = "AddressColumn";
            this.AddressColumn.ReadOnly = true;
            this.AddressColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AddressColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AddressColumn.Width = 88;
            // 
            // groupName
            // 
            this.groupName.FillWeight = 160F;
            this.groupName.HeaderText = "NÁZOV";
            this.groupName.Name = "groupName";
            this.groupName.ReadOnly = true;
            this.groupName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.groupName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.groupName.Width = 160;
            // 
            // CompensationTypeColumn
            // 
            this.CompensationTypeColumn.FillWeight = 200F;
            this.CompensationTypeColumn.HeaderText = "KOMPENZÁCIA";
            this.CompensationTypeColumn.Name = "CompensationTypeColumn";
            this.CompensationTypeColumn.ReadOnly = true;
            this.CompensationTypeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CompensationTypeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CompensationTypeColumn.Width = 200;
            // 
            // UseHwMinColumn
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.UseHwMinColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.UseHwMinColumn.FillWeight = 110F;
            this.UseHwMinColumn.HeaderText = "SPODNÝ LIMIT";
            this.UseHwMinColumn.Name = "UseHwMinColumn";
            this.UseHwMinColumn.ReadOnly = true;
            this.UseHwMinColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.UseHwMinColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UseHwMinColumn.Width = 110;
            // 
            // DeleteColumn
            // 
            this.DeleteColumn.FillWeight = 25F;
            this.DeleteColumn.HeaderText = "";
            this.DeleteColumn.Name = "DeleteColumn";
            this.DeleteColumn.ReadOnly = true;
            this.DeleteColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DeleteColumn.Width = 25;
            // 
            // EditColumn
            // 
            this.EditColumn.FillWeight = 25F;
            this.EditColumn.HeaderText = "";
            this.EditColumn.Name = "EditColumn";
            this.EditColumn.ReadOnly = true;
            this.EditColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.EditColumn.Width = 25;
            // 
            // titleForGroupsLuxReqDataGridViewLabel
            // 
            this.titleForGroupsLuxReqDataGridViewLabel.AutoSize = true;
            this.titleForGroupsLuxReqDataGridViewLabel.BackColor = System.Drawing.SystemColors.Control;
            this.titleForGroupsLuxReqDataGridViewLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.titleForGroupsLuxReqDataGridViewLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.titleForGroupsLuxReqDataGridViewLabel.Location = new System.Drawing.Point(15, 27);
            this.titleForGroupsLuxReqDataGridViewLabel.Name = "titleForGroupsLuxReqDataGridViewLabel";
            this.titleForGroupsLuxReqDataGridViewLabel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.titleForGroupsLuxReqDataGridViewLabel.Size = new System.Drawing.Size(170, 18);
            this.titleForGroupsLuxReqDataGridViewLabel.TabIndex = 62;
            this.titleForGroupsLuxReqDataGridViewLabel.Text = "Zoznam skupín svietidiel";
            this.titleForGroupsLuxReqDataGridViewLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // addNewGroupsLuxReqButtonCustom
            // 
            this.addNewGroupsLuxReqButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.addNewGroupsLuxReqButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addNewGroupsLuxReqButtonCustom.Location = new System.Drawing.Point(549, 15);
            this.addNewGroupsLuxReqButtonCustom.Name = "addNewGroupsLuxReqButtonCustom";
            this.addNewGroupsLuxReqButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.addNewGroupsLuxReqButtonCustom.TabIndex = 59;
            this.addNewGroupsLuxReqButtonCustom.Text = "Pridať";
            this.addNewGroupsLuxReqButtonCustom.UseVisualStyleBackColor = false;
            this.addNewGroupsLuxReqButtonCustom.Click += new System.EventHandler(this.addNewGroupsLuxReqButtonCustom_Click);
            // 
            // twoLevelCompensationsSettingsGroupBoxCustom
            // 
            this.twoLevelCompensationsSettingsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.twoLevelCompensationsSettingsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.twoLevelCompensationsSettingsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.twoLevelCompensationsSettingsGroupBoxCustom.BorderRadius = 5;
            this.twoLevelCompensationsSettingsGroupBoxCustom.Controls.Add(this.digInForTwoStateCompComboboxPanel);
            this.twoLevelCompensationsSettingsGroupBoxCustom.Controls.Add(this.decisionModeLabel2);
            this.twoLevelCompensationsSettingsGroupBoxCustom.Controls.Add(this.applyTSCChangesButtonCustom);
            this.twoLevelCompensationsSettingsGroupBoxCustom.Controls.Add(this.isTwoStateTimeCompRadioButton);
            this.twoLevelCompensationsSettingsGroupBoxCustom.Controls.Add(this.endTimeOfOnCompensationDateTimePicker);
            this.twoLevelCompensationsSettingsGroupBoxCustom.Controls.Add(this.isTwoStateDINCompRadioButton);
            this.twoLevelCompensationsSettingsGroupBoxCustom.Controls.Add(this.startTimeOfOnCompensationDateTimePicker);
            this.twoLevelCompensationsSettingsGroupBoxCustom.Controls.Add(this.useTwoStateCompForAllGroupsCheckBox);
            this.twoLevelCompensationsSettingsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.twoLevelCompensationsSettingsGroupBoxCustom.Location = new System.Drawing.Point(15, 338);
            this.twoLevelCompensationsSettingsGroupBoxCustom.Name = "twoLevelCompensationsSettingsGroupBoxCustom";
            this.twoLevelCompensationsSettingsGroupBoxCustom.Size = new System.Drawing.Size(630, 170);
            this.twoLevelCompensationsSettingsGroupBoxCustom.TabIndex = 61;
            this.twoLevelCompensationsSettingsGroupBoxCustom.TabStop = false;
            this.twoLevelCompensationsSettingsGroupBoxCustom.Text = "Nastavenie dvojúrovňových kompenzácií";
            // 
            // digInForTwoStateCompComboboxPanel
            // 
            this.digInForTwoStateCompComboboxPanel.Controls.Add(this.digInForTwoStateCompCombobox);
            this.digInForTwoStateCompComboboxPanel.Location = new System.Drawing.Point(175, 104);
            this.digInForTwoStateCompComboboxPanel.Name = "digInForTwoStateCompComboboxPanel";
            this.digInForTwoStateCompComboboxPanel.Size = new System.Drawing.Size(128, 26);
            this.digInForTwoStateCompComboboxPanel.TabIndex = 90;
            // 
            // digInForTwoStateCompCombobox
            // 
            this.digInForTwoStateCompCombobox.BackColor = System.Drawing.SystemColors.Window;
            this.digInForTwoStateCompCombobox.DropDownHeight = 200;
            this.digInForTwoStateCompCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.digInForTwoStateCompCombobox.DropDownWidth = 126;
            this.digInForTwoStateCompCombobox.Enabled = false;
            this.digInForTwoStateCompCombobox.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.digInForTwoStateCompCombobox.IntegralHeight = false;
            this.digInForTwoStateCompCombobox.Location = new System.Drawing.Point(1, 1);
            this.digInForTwoStateCompCombobox.Name = "digInForTwoStateCompCombobox";
            this.digInForTwoStateCompCombobox.Size = new System.Drawing.Size(126, 24);
            this.digInForTwoStateCompCombobox.TabIndex = 73;
            this.digInForTwoStateCompCombobox.SelectedIndexChanged += new System.EventHandler(this.digInForTwoStateCompCombobox_SelectedIndexChanged);
            // 
            // decisionModeLabel2
            // 
            this.decisionModeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.decisionModeLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.decisionModeLabel2.Location = new System.Drawing.Point(57, 58);
            this.decisionModeLabel2.Name = "decisionModeLabel2";
            this.decisionModeLabel2.Size = new System.Drawing.Size(141, 16);
            this.decisionModeLabel2.TabIndex = 89;
            this.decisionModeLabel2.Text = "Spôsob rozhodovania:";
            this.decisionModeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // applyTSCChangesButtonCustom
            // 
            this.applyTSCChangesButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.applyTSCChangesButtonCustom.Enabled = false;
            this.applyTSCChangesButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.applyTSCChangesButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.applyTSCChangesButtonCustom.Location = new System.Drawing.Point(529, 131);
            this.applyTSCChangesButtonCustom.Name = "applyTSCChangesButtonCustom";
            this.applyTSCChangesButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.applyTSCChangesButtonCustom.TabIndex = 78;
            this.applyTSCChangesButtonCustom.Text = "Aplikovať";
            this.applyTSCChangesButtonCustom.UseVisualStyleBackColor = false;
            this.applyTSCChangesButtonCustom.Click += new System.EventHandler(this.applyTSCChangesButtonCustom_Click);
            // 
            // isTwoStateTimeCompRadioButton
            // 
            this.isTwoStateTimeCompRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.isTwoStateTimeCompRadioButton.Checked = true;
            this.isTwoStateTimeCompRadioButton.Enabled = false;
            this.isTwoStateTimeCompRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.isTwoStateTimeCompRadioButton.Location = new System.Drawing.Point(62, 78);
            this.isTwoStateTimeCompRadioButton.Name = "isTwoStateTimeCompRadioButton";
            this.isTwoStateTimeCompRadioButton.Size = new System.Drawing.Size(109, 24);
            this.isTwoStateTimeCompRadioButton.TabIndex = 71;
            this.isTwoStateTimeCompRadioButton.TabStop = true;
            this.isTwoStateTimeCompRadioButton.Text = "Čas";
            this.isTwoStateTimeCompRadioButton.UseVisualStyleBackColor = false;
            this.isTwoStateTimeCompRadioButton.CheckedChanged += new System.EventHandler(this.isTwoStateTimeCompRadioButton_CheckedChanged);
            // 
            // endTimeOfOnCompensationDateTimePicker
            // 
            this.endTimeOfOnCompensationDateTimePicker.CustomFormat = "HH:mm";
            this.endTimeOfOnCompensationDateTimePicker.Enabled = false;
            this.endTimeOfOnCompensationDateTimePicker.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.endTimeOfOnCompensationDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.endTimeOfOnCompensationDateTimePicker.Location = new System.Drawing.Point(243, 77);
            this.endTimeOfOnCompensationDateTimePicker.Name = "endTimeOfOnCompensationDateTimePicker";
            this.endTimeOfOnCompensationDateTimePicker.ShowUpDown = true;
            this.endTimeOfOnCompensationDateTimePicker.Size = new System.Drawing.Size(60, 23);
            this.endTimeOfOnCompensationDateTimePicker.TabIndex = 77;
            this.endTimeOfOnCompensationDateTimePicker.Value = new System.DateTime(2014, 10, 13, 22, 0, 0, 0);
            this.endTimeOfOnCompensationDateTimePicker.ValueChanged += new System.EventHandler(this.endTimeOfOnCompensationDateTimePicker_ValueChanged);
            // 
            // isTwoStateDINCompRadioButton
            // 
            this.isTwoStateDINCompRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.isTwoStateDINCompRadioButton.Enabled = false;
            this.isTwoStateDINCompRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.isTwoStateDINCompRadioButton.Location = new System.Drawing.Point(62, 103);
            this.isTwoStateDINCompRadioButton.Name = "isTwoStateDINCompRadioButton";
            this.isTwoStateDINCompRadioButton.Size = new System.Drawing.Size(109, 24);
            this.isTwoStateDINCompRadioButton.TabIndex = 72;
            this.isTwoStateDINCompRadioButton.Text = "Digitálny vstup";
            this.isTwoStateDINCompRadioButton.UseVisualStyleBackColor = false;
            this.isTwoStateDINCompRadioButton.CheckedChanged += new System.EventHandler(this.isTwoStateDINCompRadioButton_CheckedChanged);
            // 
            // startTimeOfOnCompensationDateTimePicker
            // 
            this.startTimeOfOnCompensationDateTimePicker.CustomFormat = "HH:mm";
            this.startTimeOfOnCompensationDateTimePicker.Enabled = false;
            this.startTimeOfOnCompensationDateTimePicker.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.startTimeOfOnCompensationDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.startTimeOfOnCompensationDateTimePicker.Location = new System.Drawing.Point(177, 77);
            this.startTimeOfOnCompensationDateTimePicker.Name = "startTimeOfOnCompensationDateTimePicker";
            this.startTimeOfOnCompensationDateTimePicker.ShowUpDown = true;
            this.startTimeOfOnCompensationDateTimePicker.Size = new System.Drawing.Size(60, 23);
            this.startTimeOfOnCompensationDateTimePicker.TabIndex = 75;
            this.startTimeOfOnCompensationDateTimePicker.Value = new System.DateTime(2014, 10, 13, 6, 0, 0, 0);
            this.startTimeOfOnCompensationDateTimePicker.ValueChanged += new System.EventHandler(this.startTimeOfOnCompensationDateTimePicker_ValueChanged);
            // 
            // useTwoStateCompForAllGroupsCheckBox
            // 
            this.useTwoStateCompForAllGroupsCheckBox.AutoSize = true;
            this.useTwoStateCompForAllGroupsCheckBox.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.useTwoStateCompForAllGroupsCheckBox.Location = new System.Drawing.Point(44, 30);
            this.useTwoStateCompForAllGroupsCheckBox.Name = "useTwoStateCompForAllGroupsCheckBox";
            this.useTwoStateCompForAllGroupsCheckBox.Size = new System.Drawing.Size(216, 20);
            this.useTwoStateCompForAllGroupsCheckBox.TabIndex = 59;
            this.useTwoStateCompForAllGroupsCheckBox.Text = "Použiť pre všetky skupiny v sekcii";
            this.useTwoStateCompForAllGroupsCheckBox.UseVisualStyleBackColor = true;
            this.useTwoStateCompForAllGroupsCheckBox.CheckedChanged += new System.EventHandler(this.useTwoStateCompForAllGroupsCheckBox_CheckedChanged);
            // 
            // groupsPercLevelTabPage
            // 
            this.groupsPercLevelTabPage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupsPercLevelTabPage.Controls.Add(this.groupsPercLevelCountLabel);
            this.groupsPercLevelTabPage.Controls.Add(this.activeLevelDataGridLabel);
            this.groupsPercLevelTabPage.Controls.Add(this.inactiveLevelDataGridLabel);
            this.groupsPercLevelTabPage.Controls.Add(this.sourceOfControlLevelDataGridLabel);
            this.groupsPercLevelTabPage.Controls.Add(this.groupsMotionDetectionDataGridView);
            this.groupsPercLevelTabPage.Controls.Add(this.titleForGroupsMotionDetectionDataGridViewLabel);
            this.groupsPercLevelTabPage.Controls.Add(this.addNewGroupsPercLevelButtonCustom);
            this.groupsPercLevelTabPage.Controls.Add(this.groupsDirectDimmingDataGridView);
            this.groupsPercLevelTabPage.Controls.Add(this.titleForGroupsDirectDimDataGridViewLabel);
            this.groupsPercLevelTabPage.Location = new System.Drawing.Point(4, 25);
            this.groupsPercLevelTabPage.Name = "groupsPercLevelTabPage";
            this.groupsPercLevelTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.groupsPercLevelTabPage.Size = new System.Drawing.Size(660, 556);
            this.groupsPercLevelTabPage.TabIndex = 5;
            this.groupsPercLevelTabPage.Text = "Skupiny svietidiel";
            // 
            // groupsPercLevelCountLabel
            // 
            this.groupsPercLevelCountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupsPercLevelCountLabel.Location = new System.Drawing.Point(274, 18);
            this.groupsPercLevelCountLabel.Name = "groupsPercLevelCountLabel";
            this.groupsPercLevelCountLabel.Size = new System.Drawing.Size(285, 16);
            this.groupsPercLevelCountLabel.TabIndex = 69;
            this.groupsPercLevelCountLabel.Text = "Počet skupín: 7/50";
            this.groupsPercLevelCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // activeLevelDataGridLabel
            // 
            this.activeLevelDataGridLabel.BackColor = System.Drawing.SystemColors.Menu;
            this.activeLevelDataGridLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.activeLevelDataGridLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.activeLevelDataGridLabel.Location = new System.Drawing.Point(359, 323);
            this.activeLevelDataGridLabel.Name = "activeLevelDataGridLabel";
            this.activeLevelDataGridLabel.Size = new System.Drawing.Size(161, 19);
            this.activeLevelDataGridLabel.TabIndex = 68;
            this.activeLevelDataGridLabel.Text = "AKTÍVNA ÚROVEŇ";
            this.activeLevelDataGridLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // inactiveLevelDataGridLabel
            // 
            this.inactiveLevelDataGridLabel.BackColor = System.Drawing.SystemColors.Menu;
            this.inactiveLevelDataGridLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inactiveLevelDataGridLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.inactiveLevelDataGridLabel.Location = new System.Drawing.Point(199, 323);
            this.inactiveLevelDataGridLabel.Name = "inactiveLevelDataGridLabel";
            this.inactiveLevelDataGridLabel.Size = new System.Drawing.Size(161, 19);
            this.inactiveLevelDataGridLabel.TabIndex = 67;
            this.inactiveLevelDataGridLabel.Text = "NEAKTÍVNA ÚROVEŇ";
            this.inactiveLevelDataGridLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sourceOfControlLevelDataGridLabel
            // 
            this.sourceOfControlLevelDataGridLabel.BackColor = System.Drawing.SystemColors.Menu;
            this.sourceOfControlLevelDataGridLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sourceOfControlLevelDataGridLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sourceOfControlLevelDataGridLabel.Location = new System.Drawing.Point(199, 305);
            this.sourceOfControlLevelDataGridLabel.Name = "sourceOfControlLevelDataGridLabel";
            this.sourceOfControlLevelDataGridLabel.Size = new System.Drawing.Size(321, 19);
            this.sourceOfControlLevelDataGridLabel.TabIndex = 66;
            this.sourceOfControlLevelDataGridLabel.Text = "ZDROJ RIADIACEJ ÚROVNE";
            this.sourceOfControlLevelDataGridLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupsMotionDetectionDataGridView
            // 
            this.groupsMotionDetectionDataGridView.AllowUserToAddRows = false;
            this.groupsMotionDetectionDataGridView.AllowUserToDeleteRows = false;
            this.groupsMotionDetectionDataGridView.AllowUserToResizeColumns = false;
            this.groupsMotionDetectionDataGridView.AllowUserToResizeRows = false;
            this.groupsMotionDetectionDataGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.groupsMotionDetectionDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.groupsMotionDetectionDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.groupsMotionDetectionDataGridView.ColumnHeadersHeight = 37;
            this.groupsMotionDetectionDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.groupsMotionDetectionDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.motionGroupAddressdataGridViewTextBoxColumn,
            this.motionGroupNameDataGridViewTextBoxColumn,
            this.percLevelDataGridViewTextBoxColumn,
            this.occupiedLevelGridViewTextBoxColumn7,
            this.motionGroupDINmanualDataGridViewTextBoxColumn,
            this.dataGridViewImageColumn1,
            this.dataGridViewImageColumn2});
            this.groupsMotionDetectionDataGridView.EnableHeadersVisualStyles = false;
            this.groupsMotionDetectionDataGridView.Location = new System.Drawing.Point(9, 304);
            this.groupsMotionDetectionDataGridView.MultiSelect = false;
            this.groupsMotionDetectionDataGridView.Name = "groupsMotionDetectionDataGridView";
            this.groupsMotionDetectionDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupsMotionDetectionDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.groupsMotionDetectionDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.groupsMotionDetectionDataGridView.Size = new System.Drawing.Size(642, 238);
            this.groupsMotionDetectionDataGridView.TabIndex = 64;
            this.groupsMotionDetectionDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.groupsMotionDetectionDataGridView_CellContentClick);
            this.groupsMotionDetectionDataGridView.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.groupsMotionDetectionDataGridView_CellMouseEnter);
            this.groupsMotionDetectionDataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.groupsMotionDetectionDataGridView_CellMouseLeave);
            this.groupsMotionDetectionDataGridView.SelectionChanged += new System.EventHandler(this.groupsMotionDetectionDataGridView_SelectionChanged);
            // 
            // motionGroupAddressdataGridViewTextBoxColumn
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.motionGroupAddressdataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.motionGroupAddressdataGridViewTextBoxColumn.FillWeight = 30F;
            this.motionGroupAddressdataGridViewTextBoxColumn.Frozen = true;
            this.motionGroupAddressdataGridViewTextBoxColumn.HeaderText = "";
            this.motionGroupAddressdataGridViewTextBoxColumn.Name = "motionGroupAddressdataGridViewTextBoxColumn";
            this.motionGroupAddressdataGridViewTextBoxColumn.ReadOnly = true;
            this.motionGroupAddressdataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.motionGroupAddressdataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.motionGroupAddressdataGridViewTextBoxColumn.Width = 30;
            // 
            // motionGroupNameDataGridViewTextBoxColumn
            // 
            this.motionGroupNameDataGridViewTextBoxColumn.FillWeight = 160F;
            this.motionGroupNameDataGridViewTextBoxColumn.HeaderText = "NÁZOV";
            this.motionGroupNameDataGridViewTextBoxColumn.Name = "motionGroupNameDataGridViewTextBoxColumn";
            this.motionGroupNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.motionGroupNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.motionGroupNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.motionGroupNameDataGridViewTextBoxColumn.Width = 160;
            // 
            // percLevelDataGridViewTextBoxColumn
            // 
            this.percLevelDataGridViewTextBoxColumn.FillWeight = 160F;
            this.percLevelDataGridViewTextBoxColumn.HeaderText = "NEAKTÍVNA ÚROVEŇ";
            this.percLevelDataGridViewTextBoxColumn.Name = "percLevelDataGridViewTextBoxColumn";
            this.percLevelDataGridViewTextBoxColumn.ReadOnly = true;
            this.percLevelDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.percLevelDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.percLevelDataGridViewTextBoxColumn.Width = 160;
            // 
            // occupiedLevelGridViewTextBoxColumn7
            // 
            this.occupiedLevelGridViewTextBoxColumn7.FillWeight = 160F;
            this.occupiedLevelGridViewTextBoxColumn7.HeaderText = "AKTÍVNA ÚROVEŇ";
            this.occupiedLevelGridViewTextBoxColumn7.Name = "occupiedLevelGridViewTextBoxColumn7";
            this.occupiedLevelGridViewTextBoxColumn7.ReadOnly = true;
            this.occupiedLevelGridViewTextBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.occupiedLevelGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.occupiedLevelGridViewTextBoxColumn7.Width = 160;
            // 
            // motionGroupDINmanualDataGridViewTextBoxColumn
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.motionGroupDINmanualDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.motionGroupDINmanualDataGridViewTextBoxColumn.FillWeight = 60F;
            this.motionGroupDINmanualDataGridViewTextBoxColumn.HeaderText = "DIN MANUAL";
            this.motionGroupDINmanualDataGridViewTextBoxColumn.Name = "motionGroupDINmanualDataGridViewTextBoxColumn";
            this.motionGroupDINmanualDataGridViewTextBoxColumn.ReadOnly = true;
            this.motionGroupDINmanualDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.motionGroupDINmanualDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.motionGroupDINmanualDataGridViewTextBoxColumn.Width = 60;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 25F;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn1.Width = 25;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.FillWeight = 25F;
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn2.Width = 25;
            // 
            // titleForGroupsMotionDetectionDataGridViewLabel
            // 
            this.titleForGroupsMotionDetectionDataGridViewLabel.AutoSize = true;
            this.titleForGroupsMotionDetectionDataGridViewLabel.BackColor = System.Drawing.SystemColors.Control;
            this.titleForGroupsMotionDetectionDataGridViewLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.titleForGroupsMotionDetectionDataGridViewLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.titleForGroupsMotionDetectionDataGridViewLabel.Location = new System.Drawing.Point(9, 287);
            this.titleForGroupsMotionDetectionDataGridViewLabel.Name = "titleForGroupsMotionDetectionDataGridViewLabel";
            this.titleForGroupsMotionDetectionDataGridViewLabel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.titleForGroupsMotionDetectionDataGridViewLabel.Size = new System.Drawing.Size(118, 18);
            this.titleForGroupsMotionDetectionDataGridViewLabel.TabIndex = 65;
            this.titleForGroupsMotionDetectionDataGridViewLabel.Text = "Pohybový režim";
            this.titleForGroupsMotionDetectionDataGridViewLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // addNewGroupsPercLevelButtonCustom
            // 
            this.addNewGroupsPercLevelButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.addNewGroupsPercLevelButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addNewGroupsPercLevelButtonCustom.Location = new System.Drawing.Point(565, 15);
            this.addNewGroupsPercLevelButtonCustom.Name = "addNewGroupsPercLevelButtonCustom";
            this.addNewGroupsPercLevelButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.addNewGroupsPercLevelButtonCustom.TabIndex = 59;
            this.addNewGroupsPercLevelButtonCustom.Text = "Pridať";
            this.addNewGroupsPercLevelButtonCustom.UseVisualStyleBackColor = false;
            this.addNewGroupsPercLevelButtonCustom.Click += new System.EventHandler(this.addNewGroupsPercLevelButtonCustom_Click);
            // 
            // groupsDirectDimmingDataGridView
            // 
            this.groupsDirectDimmingDataGridView.AllowUserToAddRows = false;
            this.groupsDirectDimmingDataGridView.AllowUserToDeleteRows = false;
            this.groupsDirectDimmingDataGridView.AllowUserToResizeColumns = false;
            this.groupsDirectDimmingDataGridView.AllowUserToResizeRows = false;
            this.groupsDirectDimmingDataGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.groupsDirectDimmingDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.groupsDirectDimmingDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.groupsDirectDimmingDataGridView.ColumnHeadersHeight = 21;
            this.groupsDirectDimmingDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.groupsDirectDimmingDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.groupNameColumn1,
            this.dataGridViewTextBoxColumn2,
            this.usedDaysPercLevelScheduleColumn,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewButtonColumn1,
            this.dataGridViewButtonColumn2});
            this.groupsDirectDimmingDataGridView.EnableHeadersVisualStyles = false;
            this.groupsDirectDimmingDataGridView.Location = new System.Drawing.Point(9, 44);
            this.groupsDirectDimmingDataGridView.MultiSelect = false;
            this.groupsDirectDimmingDataGridView.Name = "groupsDirectDimmingDataGridView";
            this.groupsDirectDimmingDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupsDirectDimmingDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.groupsDirectDimmingDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.groupsDirectDimmingDataGridView.Size = new System.Drawing.Size(642, 222);
            this.groupsDirectDimmingDataGridView.TabIndex = 33;
            this.groupsDirectDimmingDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.groupsDirectDimmingDataGridView_CellContentClick);
            this.groupsDirectDimmingDataGridView.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.groupsDirectDimmingDataGridView_CellMouseEnter);
            this.groupsDirectDimmingDataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.groupsDirectDimmingDataGridView_CellMouseLeave);
            this.groupsDirectDimmingDataGridView.SelectionChanged += new System.EventHandler(this.groupsPercLevelDataGridView_SelectionChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn1.FillWeight = 30F;
            this.dataGridViewTextBoxColumn1.Frozen = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 30;
            // 
            // groupNameColumn1
            // 
            this.groupNameColumn1.FillWeight = 160F;
            this.groupNameColumn1.HeaderText = "NÁZOV";
            this.groupNameColumn1.Name = "groupNameColumn1";
            this.groupNameColumn1.ReadOnly = true;
            this.groupNameColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.groupNameColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.groupNameColumn1.Width = 160;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 170F;
            this.dataGridViewTextBoxColumn2.HeaderText = "ZDROJ RIADIACEJ ÚROVNE";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 170;
            // 
            // usedDaysPercLevelScheduleColumn
            // 
            this.usedDaysPercLevelScheduleColumn.FillWeight = 125F;
            this.usedDaysPercLevelScheduleColumn.HeaderText = "SPODNÝ LIMIT";
            this.usedDaysPercLevelScheduleColumn.Name = "usedDaysPercLevelScheduleColumn";
            this.usedDaysPercLevelScheduleColumn.ReadOnly = true;
            this.usedDaysPercLevelScheduleColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.usedDaysPercLevelScheduleColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.usedDaysPercLevelScheduleColumn.Width = 125;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn3.FillWeight = 85F;
            this.dataGridViewTextBoxColumn3.HeaderText = "DIN MANUAL";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 85;
            // 
            // dataGridViewButtonColumn1
            // 
            this.dataGridViewButtonColumn1.FillWeight = 25F;
            this.dataGridViewButtonColumn1.HeaderText = "";
            this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            this.dataGridViewButtonColumn1.ReadOnly = true;
            this.dataGridViewButtonColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewButtonColumn1.Width = 25;
            // 
            // dataGridViewButtonColumn2
            // 
            this.dataGridViewButtonColumn2.FillWeight = 25F;
            this.dataGridViewButtonColumn2.HeaderText = "";
            this.dataGridViewButtonColumn2.Name = "dataGridViewButtonColumn2";
            this.dataGridViewButtonColumn2.ReadOnly = true;
            this.dataGridViewButtonColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewButtonColumn2.Width = 25;
            // 
            // titleForGroupsDirectDimDataGridViewLabel
            // 
            this.titleForGroupsDirectDimDataGridViewLabel.AutoSize = true;
            this.titleForGroupsDirectDimDataGridViewLabel.BackColor = System.Drawing.SystemColors.Control;
            this.titleForGroupsDirectDimDataGridViewLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.titleForGroupsDirectDimDataGridViewLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.titleForGroupsDirectDimDataGridViewLabel.Location = new System.Drawing.Point(9, 27);
            this.titleForGroupsDirectDimDataGridViewLabel.Name = "titleForGroupsDirectDimDataGridViewLabel";
            this.titleForGroupsDirectDimDataGridViewLabel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.titleForGroupsDirectDimDataGridViewLabel.Size = new System.Drawing.Size(115, 18);
            this.titleForGroupsDirectDimDataGridViewLabel.TabIndex = 63;
            this.titleForGroupsDirectDimDataGridViewLabel.Text = "Priame riadenie";
            this.titleForGroupsDirectDimDataGridViewLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switchOffTabPage
            // 
            this.switchOffTabPage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.switchOffTabPage.Controls.Add(this.standbyForIlluminanceOverRequestGroupBoxCustom);
            this.switchOffTabPage.Controls.Add(this.modeOfSwtchinOffGroupBoxCustom);
            this.switchOffTabPage.Controls.Add(this.typeOfSwitchOffSettingsGroupBoxCustom);
            this.switchOffTabPage.Location = new System.Drawing.Point(4, 25);
            this.switchOffTabPage.Name = "switchOffTabPage";
            this.switchOffTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.switchOffTabPage.Size = new System.Drawing.Size(660, 556);
            this.switchOffTabPage.TabIndex = 2;
            this.switchOffTabPage.Text = "Vypínanie svietidiel";
            // 
            // standbyForIlluminanceOverRequestGroupBoxCustom
            // 
            this.standbyForIlluminanceOverRequestGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.standbyForIlluminanceOverRequestGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.standbyForIlluminanceOverRequestGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.standbyForIlluminanceOverRequestGroupBoxCustom.BorderRadius = 1;
            this.standbyForIlluminanceOverRequestGroupBoxCustom.Controls.Add(this.valueOverRequestForStandbyNumericUpDown);
            this.standbyForIlluminanceOverRequestGroupBoxCustom.Controls.Add(this.valueOverRequestForStandbyLabel);
            this.standbyForIlluminanceOverRequestGroupBoxCustom.Controls.Add(this.activateStandbySwitchOffValueOverRequestCheckBox);
            this.standbyForIlluminanceOverRequestGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.standbyForIlluminanceOverRequestGroupBoxCustom.Location = new System.Drawing.Point(15, 408);
            this.standbyForIlluminanceOverRequestGroupBoxCustom.Name = "standbyForIlluminanceOverRequestGroupBoxCustom";
            this.standbyForIlluminanceOverRequestGroupBoxCustom.Size = new System.Drawing.Size(630, 100);
            this.standbyForIlluminanceOverRequestGroupBoxCustom.TabIndex = 62;
            this.standbyForIlluminanceOverRequestGroupBoxCustom.TabStop = false;
            this.standbyForIlluminanceOverRequestGroupBoxCustom.Text = "Standby pri nadmernom prekročení požadovanej úrovne osvetlenia";
            // 
            // valueOverRequestForStandbyNumericUpDown
            // 
            this.valueOverRequestForStandbyNumericUpDown.Enabled = false;
            this.valueOverRequestForStandbyNumericUpDown.Location = new System.Drawing.Point(433, 62);
            this.valueOverRequestForStandbyNumericUpDown.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.valueOverRequestForStandbyNumericUpDown.Minimum = new decimal(new int[] { 300, 0, 0, 0 });
            this.valueOverRequestForStandbyNumericUpDown.Name = "valueOverRequestForStandbyNumericUpDown";
            this.valueOverRequestForStandbyNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.valueOverRequestForStandbyNumericUpDown.TabIndex = 59;
            this.valueOverRequestForStandbyNumericUpDown.Value = new decimal(new int[] { 300, 0, 0, 0 });
            // 
            // valueOverRequestForStandbyLabel
            // 
            this.valueOverRequestForStandbyLabel.BackColor = System.Drawing.Color.Transparent;
            this.valueOverRequestForStandbyLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.valueOverRequestForStandbyLabel.Location = new System.Drawing.Point(6, 61);
            this.valueOverRequestForStandbyLabel.Name = "valueOverRequestForStandbyLabel";
            this.valueOverRequestForStandbyLabel.Size = new System.Drawing.Size(421, 22);
            this.valueOverRequestForStandbyLabel.TabIndex = 58;
            this.valueOverRequestForStandbyLabel.Text = "Rozdiel nameranej a požadovanej úrovne osvetlenia [lx]:";
            this.valueOverRequestForStandbyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // activateStandbySwitchOffValueOverRequestCheckBox
            // 
            this.activateStandbySwitchOffValueOverRequestCheckBox.AutoSize = true;
            this.activateStandbySwitchOffValueOverRequestCheckBox.Location = new System.Drawing.Point(38, 36);
            this.activateStandbySwitchOffValueOverRequestCheckBox.Name = "activateStandbySwitchOffValueOverRequestCheckBox";
            this.activateStandbySwitchOffValueOverRequestCheckBox.Size = new System.Drawing.Size(93, 20);
            this.activateStandbySwitchOffValueOverRequestCheckBox.TabIndex = 56;
            this.activateStandbySwitchOffValueOverRequestCheckBox.Text = "Aktivovať";
            this.activateStandbySwitchOffValueOverRequestCheckBox.UseVisualStyleBackColor = true;
            this.activateStandbySwitchOffValueOverRequestCheckBox.CheckedChanged += new System.EventHandler(this.activateStandbySwitchOffValueOverRequestCheckBox_CheckedChanged);
            // 
            // modeOfSwtchinOffGroupBoxCustom
            // 
            this.modeOfSwtchinOffGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.modeOfSwtchinOffGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.modeOfSwtchinOffGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.modeOfSwtchinOffGroupBoxCustom.BorderRadius = 5;
            this.modeOfSwtchinOffGroupBoxCustom.Controls.Add(this.digOutForSwitchOffComboBoxCustomPanel);
            this.modeOfSwtchinOffGroupBoxCustom.Controls.Add(this.digOutForSwitchOffLabel);
            this.modeOfSwtchinOffGroupBoxCustom.Controls.Add(this.timeDigOutSwitchOffNumericUpDown);
            this.modeOfSwtchinOffGroupBoxCustom.Controls.Add(this.timeDigOutSwitchOffLabel);
            this.modeOfSwtchinOffGroupBoxCustom.Controls.Add(this.levelDigOutSwitchOffLabel);
            this.modeOfSwtchinOffGroupBoxCustom.Controls.Add(this.levelDigOutSwitchOffNumericUpDown);
            this.modeOfSwtchinOffGroupBoxCustom.Controls.Add(this.standbySwitchOffModeRadioButton);
            this.modeOfSwtchinOffGroupBoxCustom.Controls.Add(this.digOutSwitchOffModeRadioButton);
            this.modeOfSwtchinOffGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.modeOfSwtchinOffGroupBoxCustom.Location = new System.Drawing.Point(15, 222);
            this.modeOfSwtchinOffGroupBoxCustom.Name = "modeOfSwtchinOffGroupBoxCustom";
            this.modeOfSwtchinOffGroupBoxCustom.Size = new System.Drawing.Size(630, 175);
            this.modeOfSwtchinOffGroupBoxCustom.TabIndex = 61;
            this.modeOfSwtchinOffGroupBoxCustom.TabStop = false;
            this.modeOfSwtchinOffGroupBoxCustom.Text = "Spôsob vypínania svietidiel";
            // 
            // digOutForSwitchOffComboBoxCustomPanel
            // 
            this.digOutForSwitchOffComboBoxCustomPanel.Controls.Add(this.digOutForSwitchOffComboBoxCustom);
            this.digOutForSwitchOffComboBoxCustomPanel.Location = new System.Drawing.Point(432, 76);
            this.digOutForSwitchOffComboBoxCustomPanel.Name = "digOutForSwitchOffComboBoxCustomPanel";
            this.digOutForSwitchOffComboBoxCustomPanel.Size = new System.Drawing.Size(184, 26);
            this.digOutForSwitchOffComboBoxCustomPanel.TabIndex = 74;
            // 
            // digOutForSwitchOffComboBoxCustom
            // 
            this.digOutForSwitchOffComboBoxCustom.BackColor = System.Drawing.SystemColors.Window;
            this.digOutForSwitchOffComboBoxCustom.DropDownHeight = 200;
            this.digOutForSwitchOffComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.digOutForSwitchOffComboBoxCustom.DropDownWidth = 240;
            this.digOutForSwitchOffComboBoxCustom.Enabled = false;
            this.digOutForSwitchOffComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.digOutForSwitchOffComboBoxCustom.IntegralHeight = false;
            this.digOutForSwitchOffComboBoxCustom.Location = new System.Drawing.Point(1, 1);
            this.digOutForSwitchOffComboBoxCustom.Name = "digOutForSwitchOffComboBoxCustom";
            this.digOutForSwitchOffComboBoxCustom.Size = new System.Drawing.Size(182, 24);
            this.digOutForSwitchOffComboBoxCustom.TabIndex = 68;
            this.digOutForSwitchOffComboBoxCustom.SelectedValueChanged += new System.EventHandler(this.digOutForSwitchOffComboBoxCustom_SelectedValueChanged);
            // 
            // digOutForSwitchOffLabel
            // 
            this.digOutForSwitchOffLabel.BackColor = System.Drawing.Color.Transparent;
            this.digOutForSwitchOffLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.digOutForSwitchOffLabel.Location = new System.Drawing.Point(252, 79);
            this.digOutForSwitchOffLabel.Name = "digOutForSwitchOffLabel";
            this.digOutForSwitchOffLabel.Size = new System.Drawing.Size(175, 22);
            this.digOutForSwitchOffLabel.TabIndex = 73;
            this.digOutForSwitchOffLabel.Text = "Digitálny výstup:";
            this.digOutForSwitchOffLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timeDigOutSwitchOffNumericUpDown
            // 
            this.timeDigOutSwitchOffNumericUpDown.Enabled = false;
            this.timeDigOutSwitchOffNumericUpDown.Location = new System.Drawing.Point(433, 136);
            this.timeDigOutSwitchOffNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.timeDigOutSwitchOffNumericUpDown.Name = "timeDigOutSwitchOffNumericUpDown";
            this.timeDigOutSwitchOffNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.timeDigOutSwitchOffNumericUpDown.TabIndex = 72;
            this.timeDigOutSwitchOffNumericUpDown.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // timeDigOutSwitchOffLabel
            // 
            this.timeDigOutSwitchOffLabel.BackColor = System.Drawing.Color.Transparent;
            this.timeDigOutSwitchOffLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeDigOutSwitchOffLabel.Location = new System.Drawing.Point(107, 135);
            this.timeDigOutSwitchOffLabel.Name = "timeDigOutSwitchOffLabel";
            this.timeDigOutSwitchOffLabel.Size = new System.Drawing.Size(320, 22);
            this.timeDigOutSwitchOffLabel.TabIndex = 71;
            this.timeDigOutSwitchOffLabel.Text = "Čas aktivácie digitálne výstupu [s]:";
            this.timeDigOutSwitchOffLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // levelDigOutSwitchOffLabel
            // 
            this.levelDigOutSwitchOffLabel.BackColor = System.Drawing.Color.Transparent;
            this.levelDigOutSwitchOffLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.levelDigOutSwitchOffLabel.Location = new System.Drawing.Point(107, 106);
            this.levelDigOutSwitchOffLabel.Name = "levelDigOutSwitchOffLabel";
            this.levelDigOutSwitchOffLabel.Size = new System.Drawing.Size(320, 22);
            this.levelDigOutSwitchOffLabel.TabIndex = 69;
            this.levelDigOutSwitchOffLabel.Text = "Úroveň osvletlenia pred vypnutím svietidiel [%]:";
            this.levelDigOutSwitchOffLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // levelDigOutSwitchOffNumericUpDown
            // 
            this.levelDigOutSwitchOffNumericUpDown.Enabled = false;
            this.levelDigOutSwitchOffNumericUpDown.Location = new System.Drawing.Point(433, 107);
            this.levelDigOutSwitchOffNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.levelDigOutSwitchOffNumericUpDown.Name = "levelDigOutSwitchOffNumericUpDown";
            this.levelDigOutSwitchOffNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.levelDigOutSwitchOffNumericUpDown.TabIndex = 70;
            this.levelDigOutSwitchOffNumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // standbySwitchOffModeRadioButton
            // 
            this.standbySwitchOffModeRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.standbySwitchOffModeRadioButton.Checked = true;
            this.standbySwitchOffModeRadioButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.standbySwitchOffModeRadioButton.Location = new System.Drawing.Point(38, 20);
            this.standbySwitchOffModeRadioButton.Name = "standbySwitchOffModeRadioButton";
            this.standbySwitchOffModeRadioButton.Size = new System.Drawing.Size(350, 25);
            this.standbySwitchOffModeRadioButton.TabIndex = 66;
            this.standbySwitchOffModeRadioButton.TabStop = true;
            this.standbySwitchOffModeRadioButton.Text = "Standby";
            this.standbySwitchOffModeRadioButton.UseVisualStyleBackColor = false;
            this.standbySwitchOffModeRadioButton.CheckedChanged += new System.EventHandler(this.standbySwitchOffModeRadioButton_CheckedChanged);
            // 
            // digOutSwitchOffModeRadioButton
            // 
            this.digOutSwitchOffModeRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.digOutSwitchOffModeRadioButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.digOutSwitchOffModeRadioButton.Location = new System.Drawing.Point(38, 46);
            this.digOutSwitchOffModeRadioButton.Name = "digOutSwitchOffModeRadioButton";
            this.digOutSwitchOffModeRadioButton.Size = new System.Drawing.Size(350, 25);
            this.digOutSwitchOffModeRadioButton.TabIndex = 67;
            this.digOutSwitchOffModeRadioButton.Text = "Aktivácia digitálneho výstupu";
            this.digOutSwitchOffModeRadioButton.UseVisualStyleBackColor = false;
            this.digOutSwitchOffModeRadioButton.CheckedChanged += new System.EventHandler(this.digOutSwitchOffModeRadioButton_CheckedChanged);
            // 
            // typeOfSwitchOffSettingsGroupBoxCustom
            // 
            this.typeOfSwitchOffSettingsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.typeOfSwitchOffSettingsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.typeOfSwitchOffSettingsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.typeOfSwitchOffSettingsGroupBoxCustom.BorderRadius = 5;
            this.typeOfSwitchOffSettingsGroupBoxCustom.Controls.Add(this.switchOffByDINPanel);
            this.typeOfSwitchOffSettingsGroupBoxCustom.Controls.Add(this.switchOffByRequestPanel);
            this.typeOfSwitchOffSettingsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.typeOfSwitchOffSettingsGroupBoxCustom.Location = new System.Drawing.Point(15, 15);
            this.typeOfSwitchOffSettingsGroupBoxCustom.Name = "typeOfSwitchOffSettingsGroupBoxCustom";
            this.typeOfSwitchOffSettingsGroupBoxCustom.Size = new System.Drawing.Size(630, 196);
            this.typeOfSwitchOffSettingsGroupBoxCustom.TabIndex = 60;
            this.typeOfSwitchOffSettingsGroupBoxCustom.TabStop = false;
            this.typeOfSwitchOffSettingsGroupBoxCustom.Text = "Typ vypínania svietidiel";
            // 
            // switchOffByDINPanel
            // 
            this.switchOffByDINPanel.Controls.Add(this.digInForSwitchingOffComboBoxCustomPanel);
            this.switchOffByDINPanel.Controls.Add(this.switchOffByDigInCheckBox);
            this.switchOffByDINPanel.Controls.Add(this.digInForSwitchingOffLabel);
            this.switchOffByDINPanel.Location = new System.Drawing.Point(0, 120);
            this.switchOffByDINPanel.Name = "switchOffByDINPanel";
            this.switchOffByDINPanel.Size = new System.Drawing.Size(624, 65);
            this.switchOffByDINPanel.TabIndex = 72;
            // 
            // digInForSwitchingOffComboBoxCustomPanel
            // 
            this.digInForSwitchingOffComboBoxCustomPanel.Controls.Add(this.digInForSwitchingOffComboBoxCustom);
            this.digInForSwitchingOffComboBoxCustomPanel.Location = new System.Drawing.Point(432, 32);
            this.digInForSwitchingOffComboBoxCustomPanel.Name = "digInForSwitchingOffComboBoxCustomPanel";
            this.digInForSwitchingOffComboBoxCustomPanel.Size = new System.Drawing.Size(183, 26);
            this.digInForSwitchingOffComboBoxCustomPanel.TabIndex = 70;
            // 
            // digInForSwitchingOffComboBoxCustom
            // 
            this.digInForSwitchingOffComboBoxCustom.BackColor = System.Drawing.SystemColors.Window;
            this.digInForSwitchingOffComboBoxCustom.DropDownHeight = 200;
            this.digInForSwitchingOffComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.digInForSwitchingOffComboBoxCustom.DropDownWidth = 240;
            this.digInForSwitchingOffComboBoxCustom.Enabled = false;
            this.digInForSwitchingOffComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.digInForSwitchingOffComboBoxCustom.IntegralHeight = false;
            this.digInForSwitchingOffComboBoxCustom.Location = new System.Drawing.Point(1, 1);
            this.digInForSwitchingOffComboBoxCustom.Name = "digInForSwitchingOffComboBoxCustom";
            this.digInForSwitchingOffComboBoxCustom.Size = new System.Drawing.Size(181, 24);
            this.digInForSwitchingOffComboBoxCustom.TabIndex = 64;
            this.digInForSwitchingOffComboBoxCustom.SelectedValueChanged += new System.EventHandler(this.digInComboBoxCustom_SelectedIndexChanged);
            // 
            // switchOffByDigInCheckBox
            // 
            this.switchOffByDigInCheckBox.AutoSize = true;
            this.switchOffByDigInCheckBox.Location = new System.Drawing.Point(38, 7);
            this.switchOffByDigInCheckBox.Name = "switchOffByDigInCheckBox";
            this.switchOffByDigInCheckBox.Size = new System.Drawing.Size(220, 20);
            this.switchOffByDigInCheckBox.TabIndex = 55;
            this.switchOffByDigInCheckBox.Text = "Na základe digitálneho vstupu";
            this.switchOffByDigInCheckBox.UseVisualStyleBackColor = true;
            this.switchOffByDigInCheckBox.CheckedChanged += new System.EventHandler(this.switchOffByDigInCheckBox_CheckedChanged);
            // 
            // digInForSwitchingOffLabel
            // 
            this.digInForSwitchingOffLabel.BackColor = System.Drawing.Color.Transparent;
            this.digInForSwitchingOffLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.digInForSwitchingOffLabel.Location = new System.Drawing.Point(213, 33);
            this.digInForSwitchingOffLabel.Name = "digInForSwitchingOffLabel";
            this.digInForSwitchingOffLabel.Size = new System.Drawing.Size(214, 22);
            this.digInForSwitchingOffLabel.TabIndex = 69;
            this.digInForSwitchingOffLabel.Text = "Digitálny vstup:";
            this.digInForSwitchingOffLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // switchOffByRequestPanel
            // 
            this.switchOffByRequestPanel.Controls.Add(this.switchOffByRequestCheckBox);
            this.switchOffByRequestPanel.Controls.Add(this.toleranceOfRequestForSwitchOffLabel);
            this.switchOffByRequestPanel.Controls.Add(this.requestValueForSwitchOffNumericUpDown);
            this.switchOffByRequestPanel.Controls.Add(this.requestValueForSwitchOffLabel);
            this.switchOffByRequestPanel.Controls.Add(this.toleranceOfRequestForSwitchOffNumericUpDown);
            this.switchOffByRequestPanel.Location = new System.Drawing.Point(0, 20);
            this.switchOffByRequestPanel.Name = "switchOffByRequestPanel";
            this.switchOffByRequestPanel.Size = new System.Drawing.Size(624, 100);
            this.switchOffByRequestPanel.TabIndex = 71;
            // 
            // switchOffByRequestCheckBox
            // 
            this.switchOffByRequestCheckBox.AutoSize = true;
            this.switchOffByRequestCheckBox.Location = new System.Drawing.Point(38, 9);
            this.switchOffByRequestCheckBox.Name = "switchOffByRequestCheckBox";
            this.switchOffByRequestCheckBox.Size = new System.Drawing.Size(304, 20);
            this.switchOffByRequestCheckBox.TabIndex = 55;
            this.switchOffByRequestCheckBox.Text = "Na základe požadovanej úrovne osvetlenia";
            this.switchOffByRequestCheckBox.UseVisualStyleBackColor = true;
            this.switchOffByRequestCheckBox.CheckedChanged += new System.EventHandler(this.switchOffByRequestCheckBox_CheckedChanged);
            // 
            // toleranceOfRequestForSwitchOffLabel
            // 
            this.toleranceOfRequestForSwitchOffLabel.BackColor = System.Drawing.Color.Transparent;
            this.toleranceOfRequestForSwitchOffLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toleranceOfRequestForSwitchOffLabel.Location = new System.Drawing.Point(108, 67);
            this.toleranceOfRequestForSwitchOffLabel.Name = "toleranceOfRequestForSwitchOffLabel";
            this.toleranceOfRequestForSwitchOffLabel.Size = new System.Drawing.Size(319, 22);
            this.toleranceOfRequestForSwitchOffLabel.TabIndex = 70;
            this.toleranceOfRequestForSwitchOffLabel.Text = "Tolerancia [lx]:";
            this.toleranceOfRequestForSwitchOffLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // requestValueForSwitchOffNumericUpDown
            // 
            this.requestValueForSwitchOffNumericUpDown.Enabled = false;
            this.requestValueForSwitchOffNumericUpDown.Location = new System.Drawing.Point(433, 37);
            this.requestValueForSwitchOffNumericUpDown.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.requestValueForSwitchOffNumericUpDown.Name = "requestValueForSwitchOffNumericUpDown";
            this.requestValueForSwitchOffNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.requestValueForSwitchOffNumericUpDown.TabIndex = 57;
            this.requestValueForSwitchOffNumericUpDown.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.requestValueForSwitchOffNumericUpDown.ValueChanged += new System.EventHandler(this.requestValueForSwitchOffNumericUpDown_ValueChanged);
            // 
            // requestValueForSwitchOffLabel
            // 
            this.requestValueForSwitchOffLabel.BackColor = System.Drawing.Color.Transparent;
            this.requestValueForSwitchOffLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.requestValueForSwitchOffLabel.Location = new System.Drawing.Point(88, 36);
            this.requestValueForSwitchOffLabel.Name = "requestValueForSwitchOffLabel";
            this.requestValueForSwitchOffLabel.Size = new System.Drawing.Size(339, 22);
            this.requestValueForSwitchOffLabel.TabIndex = 56;
            this.requestValueForSwitchOffLabel.Text = "Požadovaná úroveň osvetlenia [lx]:";
            this.requestValueForSwitchOffLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toleranceOfRequestForSwitchOffNumericUpDown
            // 
            this.toleranceOfRequestForSwitchOffNumericUpDown.Enabled = false;
            this.toleranceOfRequestForSwitchOffNumericUpDown.Location = new System.Drawing.Point(433, 66);
            this.toleranceOfRequestForSwitchOffNumericUpDown.Name = "toleranceOfRequestForSwitchOffNumericUpDown";
            this.toleranceOfRequestForSwitchOffNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.toleranceOfRequestForSwitchOffNumericUpDown.TabIndex = 59;
            this.toleranceOfRequestForSwitchOffNumericUpDown.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.toleranceOfRequestForSwitchOffNumericUpDown.ValueChanged += new System.EventHandler(this.requestValueForSwitchOffNumericUpDown_ValueChanged);
            // 
            // motionDetectionTabPage
            // 
            this.motionDetectionTabPage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.motionDetectionTabPage.Controls.Add(this.blockingMotionGroupBoxCustom);
            this.motionDetectionTabPage.Controls.Add(this.globalMotionSettingsGroupBoxCustom);
            this.motionDetectionTabPage.Location = new System.Drawing.Point(4, 25);
            this.motionDetectionTabPage.Name = "motionDetectionTabPage";
            this.motionDetectionTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.motionDetectionTabPage.Size = new System.Drawing.Size(660, 556);
            this.motionDetectionTabPage.TabIndex = 6;
            this.motionDetectionTabPage.Text = "Pohybový režim";
            // 
            // blockingMotionGroupBoxCustom
            // 
            this.blockingMotionGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.blockingMotionGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.blockingMotionGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.blockingMotionGroupBoxCustom.BorderRadius = 5;
            this.blockingMotionGroupBoxCustom.Controls.Add(this.digInForBlockingMotionComboBoxPanel);
            this.blockingMotionGroupBoxCustom.Controls.Add(this.isBlockingMotionActivatedCheckBox);
            this.blockingMotionGroupBoxCustom.Controls.Add(this.decisionModeLabel3);
            this.blockingMotionGroupBoxCustom.Controls.Add(this.blockedMotionByTimeRadioButton);
            this.blockingMotionGroupBoxCustom.Controls.Add(this.endTimeForBlockedMotionTimePicker);
            this.blockingMotionGroupBoxCustom.Controls.Add(this.blockedMotionByDINRadioButton);
            this.blockingMotionGroupBoxCustom.Controls.Add(this.startTimeForBlockingMotionTimePicker);
            this.blockingMotionGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.blockingMotionGroupBoxCustom.Location = new System.Drawing.Point(15, 15);
            this.blockingMotionGroupBoxCustom.Name = "blockingMotionGroupBoxCustom";
            this.blockingMotionGroupBoxCustom.Size = new System.Drawing.Size(630, 135);
            this.blockingMotionGroupBoxCustom.TabIndex = 69;
            this.blockingMotionGroupBoxCustom.TabStop = false;
            this.blockingMotionGroupBoxCustom.Text = "Blokovanie pohybové režimu";
            // 
            // digInForBlockingMotionComboBoxPanel
            // 
            this.digInForBlockingMotionComboBoxPanel.Controls.Add(this.digInForBlockingMotionComboBox);
            this.digInForBlockingMotionComboBoxPanel.Location = new System.Drawing.Point(489, 75);
            this.digInForBlockingMotionComboBoxPanel.Name = "digInForBlockingMotionComboBoxPanel";
            this.digInForBlockingMotionComboBoxPanel.Size = new System.Drawing.Size(128, 26);
            this.digInForBlockingMotionComboBoxPanel.TabIndex = 96;
            // 
            // digInForBlockingMotionComboBox
            // 
            this.digInForBlockingMotionComboBox.BackColor = System.Drawing.SystemColors.Window;
            this.digInForBlockingMotionComboBox.DropDownHeight = 200;
            this.digInForBlockingMotionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.digInForBlockingMotionComboBox.DropDownWidth = 126;
            this.digInForBlockingMotionComboBox.Enabled = false;
            this.digInForBlockingMotionComboBox.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.digInForBlockingMotionComboBox.IntegralHeight = false;
            this.digInForBlockingMotionComboBox.Location = new System.Drawing.Point(1, 1);
            this.digInForBlockingMotionComboBox.Name = "digInForBlockingMotionComboBox";
            this.digInForBlockingMotionComboBox.Size = new System.Drawing.Size(126, 24);
            this.digInForBlockingMotionComboBox.TabIndex = 73;
            this.digInForBlockingMotionComboBox.SelectedIndexChanged += new System.EventHandler(this.digInComboBoxCustom_SelectedIndexChanged);
            // 
            // isBlockingMotionActivatedCheckBox
            // 
            this.isBlockingMotionActivatedCheckBox.AutoSize = true;
            this.isBlockingMotionActivatedCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.isBlockingMotionActivatedCheckBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.isBlockingMotionActivatedCheckBox.Location = new System.Drawing.Point(379, 22);
            this.isBlockingMotionActivatedCheckBox.Name = "isBlockingMotionActivatedCheckBox";
            this.isBlockingMotionActivatedCheckBox.Size = new System.Drawing.Size(87, 18);
            this.isBlockingMotionActivatedCheckBox.TabIndex = 95;
            this.isBlockingMotionActivatedCheckBox.Text = "Aktivovať";
            this.toolTip.SetToolTip(this.isBlockingMotionActivatedCheckBox, "Zaškrtnutím tejto voľby bude skupinám možné nastaviť spoločné nastavenia pohybové režimu");
            this.isBlockingMotionActivatedCheckBox.UseVisualStyleBackColor = false;
            this.isBlockingMotionActivatedCheckBox.CheckedChanged += new System.EventHandler(this.isBlockingMotionActivatedCheckBox_CheckedChanged);
            // 
            // decisionModeLabel3
            // 
            this.decisionModeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.decisionModeLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.decisionModeLabel3.Location = new System.Drawing.Point(232, 50);
            this.decisionModeLabel3.Name = "decisionModeLabel3";
            this.decisionModeLabel3.Size = new System.Drawing.Size(141, 16);
            this.decisionModeLabel3.TabIndex = 88;
            this.decisionModeLabel3.Text = "Spôsob rozhodovania:";
            this.decisionModeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.decisionModeLabel3, "Vyberte časový interval alebo digitálny vstup pre aktiváciu blokovania pohybového režimu");
            // 
            // blockedMotionByTimeRadioButton
            // 
            this.blockedMotionByTimeRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.blockedMotionByTimeRadioButton.Checked = true;
            this.blockedMotionByTimeRadioButton.Enabled = false;
            this.blockedMotionByTimeRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.blockedMotionByTimeRadioButton.Location = new System.Drawing.Point(379, 46);
            this.blockedMotionByTimeRadioButton.Name = "blockedMotionByTimeRadioButton";
            this.blockedMotionByTimeRadioButton.Size = new System.Drawing.Size(90, 24);
            this.blockedMotionByTimeRadioButton.TabIndex = 71;
            this.blockedMotionByTimeRadioButton.TabStop = true;
            this.blockedMotionByTimeRadioButton.Text = "Čas (deň)";
            this.blockedMotionByTimeRadioButton.UseVisualStyleBackColor = false;
            this.blockedMotionByTimeRadioButton.CheckedChanged += new System.EventHandler(this.blockedMotionByTimeRadioButton_CheckedChanged);
            // 
            // endTimeForBlockedMotionTimePicker
            // 
            this.endTimeForBlockedMotionTimePicker.CustomFormat = "HH:mm";
            this.endTimeForBlockedMotionTimePicker.Enabled = false;
            this.endTimeForBlockedMotionTimePicker.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.endTimeForBlockedMotionTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.endTimeForBlockedMotionTimePicker.Location = new System.Drawing.Point(556, 47);
            this.endTimeForBlockedMotionTimePicker.Name = "endTimeForBlockedMotionTimePicker";
            this.endTimeForBlockedMotionTimePicker.ShowUpDown = true;
            this.endTimeForBlockedMotionTimePicker.Size = new System.Drawing.Size(60, 23);
            this.endTimeForBlockedMotionTimePicker.TabIndex = 77;
            this.endTimeForBlockedMotionTimePicker.Value = new System.DateTime(2014, 10, 13, 22, 0, 0, 0);
            // 
            // blockedMotionByDINRadioButton
            // 
            this.blockedMotionByDINRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.blockedMotionByDINRadioButton.Enabled = false;
            this.blockedMotionByDINRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.blockedMotionByDINRadioButton.Location = new System.Drawing.Point(379, 76);
            this.blockedMotionByDINRadioButton.Name = "blockedMotionByDINRadioButton";
            this.blockedMotionByDINRadioButton.Size = new System.Drawing.Size(108, 24);
            this.blockedMotionByDINRadioButton.TabIndex = 72;
            this.blockedMotionByDINRadioButton.Text = "Digitálny vstup";
            this.blockedMotionByDINRadioButton.UseVisualStyleBackColor = false;
            this.blockedMotionByDINRadioButton.CheckedChanged += new System.EventHandler(this.blockedMotionByDINRadioButton_CheckedChanged);
            // 
            // startTimeForBlockingMotionTimePicker
            // 
            this.startTimeForBlockingMotionTimePicker.CustomFormat = "HH:mm";
            this.startTimeForBlockingMotionTimePicker.Enabled = false;
            this.startTimeForBlockingMotionTimePicker.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.startTimeForBlockingMotionTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.startTimeForBlockingMotionTimePicker.Location = new System.Drawing.Point(490, 47);
            this.startTimeForBlockingMotionTimePicker.Name = "startTimeForBlockingMotionTimePicker";
            this.startTimeForBlockingMotionTimePicker.ShowUpDown = true;
            this.startTimeForBlockingMotionTimePicker.Size = new System.Drawing.Size(60, 23);
            this.startTimeForBlockingMotionTimePicker.TabIndex = 75;
            this.startTimeForBlockingMotionTimePicker.Value = new System.DateTime(2014, 10, 13, 6, 0, 0, 0);
            this.startTimeForBlockingMotionTimePicker.ValueChanged += new System.EventHandler(this.startTimeForBlockedMotionTimePicker_ValueChanged);
            // 
            // globalMotionSettingsGroupBoxCustom
            // 
            this.globalMotionSettingsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.globalMotionSettingsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.globalMotionSettingsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.globalMotionSettingsGroupBoxCustom.BorderRadius = 5;
            this.globalMotionSettingsGroupBoxCustom.Controls.Add(this.occupiedLevelSourceComboBoxCustomPanel);
            this.globalMotionSettingsGroupBoxCustom.Controls.Add(this.percLevelSourceComboBoxCustomPanel);
            this.globalMotionSettingsGroupBoxCustom.Controls.Add(this.occupiedLevelConstantValueLabel);
            this.globalMotionSettingsGroupBoxCustom.Controls.Add(this.isGlobalMotionSettingsActivatedCheckBox);
            this.globalMotionSettingsGroupBoxCustom.Controls.Add(this.occupiedLevelConstantValueNumericUpDown);
            this.globalMotionSettingsGroupBoxCustom.Controls.Add(this.percLevelPictureBox);
            this.globalMotionSettingsGroupBoxCustom.Controls.Add(this.holdOnAfterDigInOffNumericUpDown);
            this.globalMotionSettingsGroupBoxCustom.Controls.Add(this.percLevelConstantValueLabel);
            this.globalMotionSettingsGroupBoxCustom.Controls.Add(this.holdOnAfterDigInOffLabel);
            this.globalMotionSettingsGroupBoxCustom.Controls.Add(this.percLevelConstantValueNumericUpDown);
            this.globalMotionSettingsGroupBoxCustom.Controls.Add(this.occupiedLevelPictureBox);
            this.globalMotionSettingsGroupBoxCustom.Controls.Add(this.occupiedLevelIdInputLabel);
            this.globalMotionSettingsGroupBoxCustom.Controls.Add(this.percLevelIdInputLabel);
            this.globalMotionSettingsGroupBoxCustom.Controls.Add(this.occupiedLevelSchedulesSelectionButton);
            this.globalMotionSettingsGroupBoxCustom.Controls.Add(this.percLevelSchedulesSelectionButton);
            this.globalMotionSettingsGroupBoxCustom.Controls.Add(this.percLevelServerInputIndexComboBoxCustomPanel);
            this.globalMotionSettingsGroupBoxCustom.Controls.Add(this.occupiedLevelServerInputIndexComboBoxCustomPanel);
            this.globalMotionSettingsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.globalMotionSettingsGroupBoxCustom.Location = new System.Drawing.Point(15, 156);
            this.globalMotionSettingsGroupBoxCustom.Name = "globalMotionSettingsGroupBoxCustom";
            this.globalMotionSettingsGroupBoxCustom.Size = new System.Drawing.Size(630, 157);
            this.globalMotionSettingsGroupBoxCustom.TabIndex = 68;
            this.globalMotionSettingsGroupBoxCustom.TabStop = false;
            this.globalMotionSettingsGroupBoxCustom.Text = "Spoločné nastavenia pohybového režimu";
            // 
            // occupiedLevelSourceComboBoxCustomPanel
            // 
            this.occupiedLevelSourceComboBoxCustomPanel.Controls.Add(this.occupiedLevelSourceComboBoxCustom);
            this.occupiedLevelSourceComboBoxCustomPanel.Location = new System.Drawing.Point(346, 85);
            this.occupiedLevelSourceComboBoxCustomPanel.Name = "occupiedLevelSourceComboBoxCustomPanel";
            this.occupiedLevelSourceComboBoxCustomPanel.Size = new System.Drawing.Size(199, 26);
            this.occupiedLevelSourceComboBoxCustomPanel.TabIndex = 111;
            // 
            // occupiedLevelSourceComboBoxCustom
            // 
            this.occupiedLevelSourceComboBoxCustom.BackColor = System.Drawing.SystemColors.Window;
            this.occupiedLevelSourceComboBoxCustom.DropDownHeight = 200;
            this.occupiedLevelSourceComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.occupiedLevelSourceComboBoxCustom.DropDownWidth = 197;
            this.occupiedLevelSourceComboBoxCustom.Enabled = false;
            this.occupiedLevelSourceComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.occupiedLevelSourceComboBoxCustom.IntegralHeight = false;
            this.occupiedLevelSourceComboBoxCustom.Location = new System.Drawing.Point(1, 1);
            this.occupiedLevelSourceComboBoxCustom.Name = "occupiedLevelSourceComboBoxCustom";
            this.occupiedLevelSourceComboBoxCustom.Size = new System.Drawing.Size(197, 24);
            this.occupiedLevelSourceComboBoxCustom.TabIndex = 98;
            this.toolTip.SetToolTip(this.occupiedLevelSourceComboBoxCustom, "Zdroj riadiacej úrovne");
            this.occupiedLevelSourceComboBoxCustom.SelectedIndexChanged += new System.EventHandler(this.occupiedLevelSourceComboBoxCustom_SelectedIndexChanged);
            // 
            // percLevelSourceComboBoxCustomPanel
            // 
            this.percLevelSourceComboBoxCustomPanel.Controls.Add(this.percLevelSourceComboBoxCustom);
            this.percLevelSourceComboBoxCustomPanel.Location = new System.Drawing.Point(346, 47);
            this.percLevelSourceComboBoxCustomPanel.Name = "percLevelSourceComboBoxCustomPanel";
            this.percLevelSourceComboBoxCustomPanel.Size = new System.Drawing.Size(199, 26);
            this.percLevelSourceComboBoxCustomPanel.TabIndex = 110;
            // 
            // percLevelSourceComboBoxCustom
            // 
            this.percLevelSourceComboBoxCustom.BackColor = System.Drawing.SystemColors.Window;
            this.percLevelSourceComboBoxCustom.DropDownHeight = 200;
            this.percLevelSourceComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.percLevelSourceComboBoxCustom.DropDownWidth = 197;
            this.percLevelSourceComboBoxCustom.Enabled = false;
            this.percLevelSourceComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.percLevelSourceComboBoxCustom.IntegralHeight = false;
            this.percLevelSourceComboBoxCustom.Location = new System.Drawing.Point(1, 1);
            this.percLevelSourceComboBoxCustom.Name = "percLevelSourceComboBoxCustom";
            this.percLevelSourceComboBoxCustom.Size = new System.Drawing.Size(197, 24);
            this.percLevelSourceComboBoxCustom.TabIndex = 93;
            this.toolTip.SetToolTip(this.percLevelSourceComboBoxCustom, "Zdroj riadiacej úrovne");
            this.percLevelSourceComboBoxCustom.SelectedIndexChanged += new System.EventHandler(this.percLevelSourceComboBoxCustom_SelectedIndexChanged);
            // 
            // occupiedLevelConstantValueLabel
            // 
            this.occupiedLevelConstantValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.occupiedLevelConstantValueLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.occupiedLevelConstantValueLabel.Location = new System.Drawing.Point(597, 84);
            this.occupiedLevelConstantValueLabel.Name = "occupiedLevelConstantValueLabel";
            this.occupiedLevelConstantValueLabel.Size = new System.Drawing.Size(18, 24);
            this.occupiedLevelConstantValueLabel.TabIndex = 109;
            this.occupiedLevelConstantValueLabel.Text = "%";
            this.occupiedLevelConstantValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.occupiedLevelConstantValueLabel.Visible = false;
            // 
            // isGlobalMotionSettingsActivatedCheckBox
            // 
            this.isGlobalMotionSettingsActivatedCheckBox.AutoSize = true;
            this.isGlobalMotionSettingsActivatedCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.isGlobalMotionSettingsActivatedCheckBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.isGlobalMotionSettingsActivatedCheckBox.Location = new System.Drawing.Point(309, 20);
            this.isGlobalMotionSettingsActivatedCheckBox.Name = "isGlobalMotionSettingsActivatedCheckBox";
            this.isGlobalMotionSettingsActivatedCheckBox.Size = new System.Drawing.Size(87, 18);
            this.isGlobalMotionSettingsActivatedCheckBox.TabIndex = 94;
            this.isGlobalMotionSettingsActivatedCheckBox.Text = "Aktivovať";
            this.toolTip.SetToolTip(this.isGlobalMotionSettingsActivatedCheckBox, "Zaškrtnutím tejto voľby bude skupinám možné nastaviť spoločné nastavenia pohybové režimu");
            this.isGlobalMotionSettingsActivatedCheckBox.UseVisualStyleBackColor = false;
            this.isGlobalMotionSettingsActivatedCheckBox.CheckedChanged += new System.EventHandler(this.isMotionGroupCheckBox_CheckedChanged);
            // 
            // occupiedLevelConstantValueNumericUpDown
            // 
            this.occupiedLevelConstantValueNumericUpDown.InnerMax = new decimal(new int[] { 100, 0, 0, 0 });
            this.occupiedLevelConstantValueNumericUpDown.InnerMin = new decimal(new int[] { 1, 0, 0, 0 });
            this.occupiedLevelConstantValueNumericUpDown.Location = new System.Drawing.Point(547, 86);
            this.occupiedLevelConstantValueNumericUpDown.Name = "occupiedLevelConstantValueNumericUpDown";
            this.occupiedLevelConstantValueNumericUpDown.Size = new System.Drawing.Size(50, 23);
            this.occupiedLevelConstantValueNumericUpDown.TabIndex = 107;
            this.occupiedLevelConstantValueNumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.occupiedLevelConstantValueNumericUpDown.Visible = false;
            this.occupiedLevelConstantValueNumericUpDown.ValueChanged += new System.EventHandler(this.LevelConstantValueNumericUpDown_ValueChanged);
            // 
            // percLevelPictureBox
            // 
            this.percLevelPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.percLevelPictureBox.Image = global::KDR04Programmer.Properties.Resources.NoMove;
            this.percLevelPictureBox.Location = new System.Drawing.Point(309, 44);
            this.percLevelPictureBox.Name = "percLevelPictureBox";
            this.percLevelPictureBox.Size = new System.Drawing.Size(32, 32);
            this.percLevelPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.percLevelPictureBox.TabIndex = 108;
            this.percLevelPictureBox.TabStop = false;
            this.toolTip.SetToolTip(this.percLevelPictureBox, "Neaktívna úroveň");
            // 
            // holdOnAfterDigInOffNumericUpDown
            // 
            this.holdOnAfterDigInOffNumericUpDown.Enabled = false;
            this.holdOnAfterDigInOffNumericUpDown.Location = new System.Drawing.Point(547, 116);
            this.holdOnAfterDigInOffNumericUpDown.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.holdOnAfterDigInOffNumericUpDown.Name = "holdOnAfterDigInOffNumericUpDown";
            this.holdOnAfterDigInOffNumericUpDown.Size = new System.Drawing.Size(50, 23);
            this.holdOnAfterDigInOffNumericUpDown.TabIndex = 104;
            this.holdOnAfterDigInOffNumericUpDown.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // percLevelConstantValueLabel
            // 
            this.percLevelConstantValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.percLevelConstantValueLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.percLevelConstantValueLabel.Location = new System.Drawing.Point(597, 46);
            this.percLevelConstantValueLabel.Name = "percLevelConstantValueLabel";
            this.percLevelConstantValueLabel.Size = new System.Drawing.Size(18, 24);
            this.percLevelConstantValueLabel.TabIndex = 105;
            this.percLevelConstantValueLabel.Text = "%";
            this.percLevelConstantValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.percLevelConstantValueLabel.Visible = false;
            // 
            // holdOnAfterDigInOffLabel
            // 
            this.holdOnAfterDigInOffLabel.BackColor = System.Drawing.Color.Transparent;
            this.holdOnAfterDigInOffLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.holdOnAfterDigInOffLabel.Location = new System.Drawing.Point(198, 117);
            this.holdOnAfterDigInOffLabel.Name = "holdOnAfterDigInOffLabel";
            this.holdOnAfterDigInOffLabel.Size = new System.Drawing.Size(343, 22);
            this.holdOnAfterDigInOffLabel.TabIndex = 103;
            this.holdOnAfterDigInOffLabel.Text = "Čas návratu [s]:";
            this.holdOnAfterDigInOffLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.holdOnAfterDigInOffLabel, "Čas návratu z aktívnej na neaktívnu úroveň, ak nebol zaznamenaný ďalší pohyb");
            // 
            // percLevelConstantValueNumericUpDown
            // 
            this.percLevelConstantValueNumericUpDown.InnerMax = new decimal(new int[] { 100, 0, 0, 0 });
            this.percLevelConstantValueNumericUpDown.InnerMin = new decimal(new int[] { 1, 0, 0, 0 });
            this.percLevelConstantValueNumericUpDown.Location = new System.Drawing.Point(547, 48);
            this.percLevelConstantValueNumericUpDown.Name = "percLevelConstantValueNumericUpDown";
            this.percLevelConstantValueNumericUpDown.Size = new System.Drawing.Size(50, 23);
            this.percLevelConstantValueNumericUpDown.TabIndex = 106;
            this.percLevelConstantValueNumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.percLevelConstantValueNumericUpDown.Visible = false;
            this.percLevelConstantValueNumericUpDown.ValueChanged += new System.EventHandler(this.LevelConstantValueNumericUpDown_ValueChanged);
            // 
            // occupiedLevelPictureBox
            // 
            this.occupiedLevelPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.occupiedLevelPictureBox.Image = global::KDR04Programmer.Properties.Resources.Move;
            this.occupiedLevelPictureBox.Location = new System.Drawing.Point(309, 82);
            this.occupiedLevelPictureBox.Name = "occupiedLevelPictureBox";
            this.occupiedLevelPictureBox.Size = new System.Drawing.Size(32, 32);
            this.occupiedLevelPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.occupiedLevelPictureBox.TabIndex = 102;
            this.occupiedLevelPictureBox.TabStop = false;
            this.toolTip.SetToolTip(this.occupiedLevelPictureBox, "Aktívna úroveň");
            // 
            // occupiedLevelIdInputLabel
            // 
            this.occupiedLevelIdInputLabel.BackColor = System.Drawing.Color.Transparent;
            this.occupiedLevelIdInputLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.occupiedLevelIdInputLabel.Location = new System.Drawing.Point(548, 90);
            this.occupiedLevelIdInputLabel.Name = "occupiedLevelIdInputLabel";
            this.occupiedLevelIdInputLabel.Size = new System.Drawing.Size(25, 16);
            this.occupiedLevelIdInputLabel.TabIndex = 101;
            this.occupiedLevelIdInputLabel.Text = "ID:";
            this.occupiedLevelIdInputLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.occupiedLevelIdInputLabel.Visible = false;
            // 
            // percLevelIdInputLabel
            // 
            this.percLevelIdInputLabel.BackColor = System.Drawing.Color.Transparent;
            this.percLevelIdInputLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.percLevelIdInputLabel.Location = new System.Drawing.Point(548, 52);
            this.percLevelIdInputLabel.Name = "percLevelIdInputLabel";
            this.percLevelIdInputLabel.Size = new System.Drawing.Size(25, 16);
            this.percLevelIdInputLabel.TabIndex = 97;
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
            this.occupiedLevelSchedulesSelectionButton.Location = new System.Drawing.Point(547, 88);
            this.occupiedLevelSchedulesSelectionButton.Name = "occupiedLevelSchedulesSelectionButton";
            this.occupiedLevelSchedulesSelectionButton.Size = new System.Drawing.Size(26, 20);
            this.occupiedLevelSchedulesSelectionButton.TabIndex = 99;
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
            this.percLevelSchedulesSelectionButton.Location = new System.Drawing.Point(547, 50);
            this.percLevelSchedulesSelectionButton.Name = "percLevelSchedulesSelectionButton";
            this.percLevelSchedulesSelectionButton.Size = new System.Drawing.Size(26, 20);
            this.percLevelSchedulesSelectionButton.TabIndex = 95;
            this.percLevelSchedulesSelectionButton.UseVisualStyleBackColor = false;
            this.percLevelSchedulesSelectionButton.Visible = false;
            this.percLevelSchedulesSelectionButton.Click += new System.EventHandler(this.percLevelSchedulesSelectionButton_Click);
            // 
            // percLevelServerInputIndexComboBoxCustomPanel
            // 
            this.percLevelServerInputIndexComboBoxCustomPanel.Controls.Add(this.percLevelServerInputIndexComboBoxCustom);
            this.percLevelServerInputIndexComboBoxCustomPanel.Location = new System.Drawing.Point(576, 47);
            this.percLevelServerInputIndexComboBoxCustomPanel.Name = "percLevelServerInputIndexComboBoxCustomPanel";
            this.percLevelServerInputIndexComboBoxCustomPanel.Size = new System.Drawing.Size(42, 26);
            this.percLevelServerInputIndexComboBoxCustomPanel.TabIndex = 112;
            // 
            // percLevelServerInputIndexComboBoxCustom
            // 
            this.percLevelServerInputIndexComboBoxCustom.BackColor = System.Drawing.SystemColors.Window;
            this.percLevelServerInputIndexComboBoxCustom.DropDownHeight = 200;
            this.percLevelServerInputIndexComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.percLevelServerInputIndexComboBoxCustom.DropDownWidth = 40;
            this.percLevelServerInputIndexComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.percLevelServerInputIndexComboBoxCustom.IntegralHeight = false;
            this.percLevelServerInputIndexComboBoxCustom.Location = new System.Drawing.Point(1, 1);
            this.percLevelServerInputIndexComboBoxCustom.Name = "percLevelServerInputIndexComboBoxCustom";
            this.percLevelServerInputIndexComboBoxCustom.Size = new System.Drawing.Size(40, 24);
            this.percLevelServerInputIndexComboBoxCustom.TabIndex = 96;
            this.percLevelServerInputIndexComboBoxCustom.Visible = false;
            this.percLevelServerInputIndexComboBoxCustom.SelectedIndexChanged += new System.EventHandler(this.serverInputForGlobalMotionSettings_SelectedIndexChanged);
            // 
            // occupiedLevelServerInputIndexComboBoxCustomPanel
            // 
            this.occupiedLevelServerInputIndexComboBoxCustomPanel.Controls.Add(this.occupiedLevelServerInputIndexComboBoxCustom);
            this.occupiedLevelServerInputIndexComboBoxCustomPanel.Location = new System.Drawing.Point(576, 85);
            this.occupiedLevelServerInputIndexComboBoxCustomPanel.Name = "occupiedLevelServerInputIndexComboBoxCustomPanel";
            this.occupiedLevelServerInputIndexComboBoxCustomPanel.Size = new System.Drawing.Size(42, 26);
            this.occupiedLevelServerInputIndexComboBoxCustomPanel.TabIndex = 113;
            // 
            // occupiedLevelServerInputIndexComboBoxCustom
            // 
            this.occupiedLevelServerInputIndexComboBoxCustom.BackColor = System.Drawing.SystemColors.Window;
            this.occupiedLevelServerInputIndexComboBoxCustom.DropDownHeight = 200;
            this.occupiedLevelServerInputIndexComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.occupiedLevelServerInputIndexComboBoxCustom.DropDownWidth = 40;
            this.occupiedLevelServerInputIndexComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.occupiedLevelServerInputIndexComboBoxCustom.IntegralHeight = false;
            this.occupiedLevelServerInputIndexComboBoxCustom.Location = new System.Drawing.Point(1, 1);
            this.occupiedLevelServerInputIndexComboBoxCustom.Name = "occupiedLevelServerInputIndexComboBoxCustom";
            this.occupiedLevelServerInputIndexComboBoxCustom.Size = new System.Drawing.Size(40, 24);
            this.occupiedLevelServerInputIndexComboBoxCustom.TabIndex = 100;
            this.occupiedLevelServerInputIndexComboBoxCustom.Visible = false;
            this.occupiedLevelServerInputIndexComboBoxCustom.SelectedIndexChanged += new System.EventHandler(this.serverInputForGlobalMotionSettings_SelectedIndexChanged);
            // 
            // closeButtonCustom
            // 
            this.closeButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.closeButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.closeButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButtonCustom.Location = new System.Drawing.Point(569, 591);
            this.closeButtonCustom.Name = "closeButtonCustom";
            this.closeButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.closeButtonCustom.TabIndex = 64;
            this.closeButtonCustom.Text = "Ukončiť";
            this.closeButtonCustom.UseVisualStyleBackColor = false;
            this.closeButtonCustom.Click += new System.EventHandler(this.closeButtonCustom_Click);
            // 
            // saveChangesButtonCustom
            // 
            this.saveChangesButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.saveChangesButtonCustom.Enabled = false;
            this.saveChangesButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.saveChangesButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveChangesButtonCustom.Location = new System.Drawing.Point(483, 591);
            this.saveChangesButtonCustom.Name = "saveChangesButtonCustom";
            this.saveChangesButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.saveChangesButtonCustom.TabIndex = 63;
            this.saveChangesButtonCustom.Text = "Uložiť";
            this.saveChangesButtonCustom.UseVisualStyleBackColor = false;
            this.saveChangesButtonCustom.Click += new System.EventHandler(this.saveChangesButtonCustom_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 15000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 100;
            // 
            // DimmingSectionForm
            // 
            this.AcceptButton = this.saveChangesButtonCustom;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(668, 627);
            this.Controls.Add(this.closeButtonCustom);
            this.Controls.Add(this.saveChangesButtonCustom);
            this.Controls.Add(this.mainTabControlCustom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "DimmingSectionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nastavenie regulačnej sekcie";
            this.Shown += new System.EventHandler(this.DimmingSectionForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.addressNumericUpDown)).EndInit();
            this.mainTabControlCustom.ResumeLayout(false);
            this.basicSettingsTabPage.ResumeLayout(false);
            this.basicSettingsTabPage.PerformLayout();
            this.nameTextBoxPanel.ResumeLayout(false);
            this.nameTextBoxPanel.PerformLayout();
            this.mixedDimmingModeGroupBoxCustom.ResumeLayout(false);
            this.mixedDimmingModeGroupBoxCustom.PerformLayout();
            this.digInForMixedModeComboBoxPanel.ResumeLayout(false);
            this.dataSourceSettingsGroupBoxCustom.ResumeLayout(false);
            this.serverOutputIndexComboBoxCustomPanel.ResumeLayout(false);
            this.serverInputIndexComboBoxCustomPanel.ResumeLayout(false);
            this.anOutForResponseComboBoxCustomPanel.ResumeLayout(false);
            this.anInForActValueComboBoxCustomPanel.ResumeLayout(false);
            this.anInForRequestComboBoxCustomPanel.ResumeLayout(false);
            this.manualRegulationGroupBoxCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.levelDigInForManualSetNumericUpDown)).EndInit();
            this.modulatorsGroupsSettingsGroupBoxCustom.ResumeLayout(false);
            this.modulatorsGroupsSettingsGroupBoxCustom.PerformLayout();
            this.dimmingSettingsTabPage.ResumeLayout(false);
            this.lightSourceTypeGroupBoxCustom.ResumeLayout(false);
            this.lightSourceTypeComboBoxCustomPanel.ResumeLayout(false);
            this.dimmingParametersGroupBoxCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bigStepHysteresisNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actValueHysteresisNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repeatIntervalNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bigStepNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smallStepNumericUpDown)).EndInit();
            this.dimmingRangeGroupBoxCustom.ResumeLayout(false);
            this.digInForDayNightChangeComboBoxPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.minNightDimmingValueNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxNightDimmingValueNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minDayDimmingValueNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxDayDimmingValueNumericUpDown)).EndInit();
            this.groupsLuxReqTabPage.ResumeLayout(false);
            this.groupsLuxReqTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupsLuxReqDataGridView)).EndInit();
            this.twoLevelCompensationsSettingsGroupBoxCustom.ResumeLayout(false);
            this.twoLevelCompensationsSettingsGroupBoxCustom.PerformLayout();
            this.digInForTwoStateCompComboboxPanel.ResumeLayout(false);
            this.groupsPercLevelTabPage.ResumeLayout(false);
            this.groupsPercLevelTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupsMotionDetectionDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsDirectDimmingDataGridView)).EndInit();
            this.switchOffTabPage.ResumeLayout(false);
            this.standbyForIlluminanceOverRequestGroupBoxCustom.ResumeLayout(false);
            this.standbyForIlluminanceOverRequestGroupBoxCustom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueOverRequestForStandbyNumericUpDown)).EndInit();
            this.modeOfSwtchinOffGroupBoxCustom.ResumeLayout(false);
            this.digOutForSwitchOffComboBoxCustomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeDigOutSwitchOffNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.levelDigOutSwitchOffNumericUpDown)).EndInit();
            this.typeOfSwitchOffSettingsGroupBoxCustom.ResumeLayout(false);
            this.switchOffByDINPanel.ResumeLayout(false);
            this.switchOffByDINPanel.PerformLayout();
            this.digInForSwitchingOffComboBoxCustomPanel.ResumeLayout(false);
            this.switchOffByRequestPanel.ResumeLayout(false);
            this.switchOffByRequestPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.requestValueForSwitchOffNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toleranceOfRequestForSwitchOffNumericUpDown)).EndInit();
            this.motionDetectionTabPage.ResumeLayout(false);
            this.blockingMotionGroupBoxCustom.ResumeLayout(false);
            this.blockingMotionGroupBoxCustom.PerformLayout();
            this.digInForBlockingMotionComboBoxPanel.ResumeLayout(false);
            this.globalMotionSettingsGroupBoxCustom.ResumeLayout(false);
            this.globalMotionSettingsGroupBoxCustom.PerformLayout();
            this.occupiedLevelSourceComboBoxCustomPanel.ResumeLayout(false);
            this.percLevelSourceComboBoxCustomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.occupiedLevelConstantValueNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.percLevelPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.holdOnAfterDigInOffNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.percLevelConstantValueNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.occupiedLevelPictureBox)).EndInit();
            this.percLevelServerInputIndexComboBoxCustomPanel.ResumeLayout(false);
            this.occupiedLevelServerInputIndexComboBoxCustomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
