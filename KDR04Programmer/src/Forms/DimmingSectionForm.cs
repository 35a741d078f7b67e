/*
 * Holds the state of a Windows Forms dialog for one dimming section: references to a regulation
 * area, the dimming section itself and a Settings object, a second private Settings reference, the
 * dimming type, and the controls the dialog is built from. The three model references are exposed
 * through get-only properties, so outside code can read them but cannot reassign them; Language is
 * the only one that can be set from outside. Until code in the class assigns these fields, each
 * property returns null, the default for a reference field. Two nested enums give grid column
 * indexes: one runs 0 to 6 without gaps, and the other jumps from Address at 0 to 5 and 6, leaving
 * positions 1 to 4 unnamed.
 */
using System.Windows.Forms;

using KDR04ProgrammerLib;

using Xport;

namespace KDR04Programmer.Forms
{
  public partial class DimmingSectionForm : System.Windows.Forms.Form
  {
    /// <summary>
    /// Backing field for RegArea. There is no setter, so only code inside this class, including its
    /// other partial declarations, can change which regulation area the form works on.
    /// </summary>
    private RegulationArea regArea;
    public RegulationArea RegArea
    {
      get
      {
        return regArea;
      }
    }
    /// <summary>
    /// Backing field for DimSec. Like regArea, it can only be assigned from inside the class, so
    /// callers always get the instance the form itself holds.
    /// </summary>
    private DimmingSection dimSec;
    /// <summary>
    /// DimmingSection
    /// </summary>
    public DimmingSection DimSec
    {
      get
      {
        return dimSec;
      }
    }
    /// <summary>
    /// Backing field for the Settings property. It has the same get-only exposure as the two fields
    /// above.
    /// </summary>
    private Settings settings;
    public Settings Settings
    {
      get
      {
        return settings;
      }
    }
    /// <summary>
    /// A second Settings reference that has no accessor. Only code within this class can read or
    /// write it, and it is kept separate from settings.
    /// </summary>
    private Settings settingsCloned;
    /// <summary>
    /// Language is the only one of these four values with a public setter, so callers can swap it
    /// after the form is built.
    /// </summary>
    /// <summary>
    /// Column positions of groupsMotionDetectionDataGridView (in the designer's order).
    /// </summary>
    enum DGVGroupsLuxReqColumnsEnum { Address = 0, Name, DayLuxLevel, NightLuxLevel, DigInForManualSetLevel, ShowConfigurationForm, DeleteTheGroup }
    /// <summary>
    /// Column positions of groupsDirectDimmingDataGridView (in the designer's order).
    /// </summary>
    enum DGVGroupsMotionDetectionColumnEnum { Address = 0, ShowConfigurationForm = 5, DeleteTheGroup = 6 }

    /// <summary>
    /// Both accessors pass straight through to the language field, with no validation or change
    /// event. Assigning a value therefore only stores it and does not by itself relabel any control
    /// already on the form.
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
    /// Private and with no property, so the dimming type can only be read or changed from inside
    /// the class.
    /// </summary>
    private DimmingType dimSecType;

    private GroupBoxCustom dataSourceSettingsGroupBoxCustom;
    private NumericUpDown addressNumericUpDown;
    private Label idDimSecLabel;
    private Label anInForRequestLabel;
    private Label anOutForResponseLabel;
    private Label anInForActValueLabel;
    private ComboBox anOutForResponseComboBoxCustom;
    private ComboBox anInForRequestComboBoxCustom;
    private GroupBoxCustom modulatorsGroupsSettingsGroupBoxCustom;
    private Label modulatorsGroupsLabel;
    private TextBox groupsOfPantersInDimSecTextBox;
    private NumericUpDown actValueHysteresisNumericUpDown;
    private Label actValueHysteresisLabel;
    private Label bigStepLabel;
    private NumericUpDown bigStepNumericUpDown;
    private NumericUpDown smallStepNumericUpDown;
    private Label smallStepLabel;
    private Label repeatIntervalLabel;
    private NumericUpDown repeatIntervalNumericUpDown;
    private NumericUpDown bigStepHysteresisNumericUpDown;
    private Label bigStepHysteresisLabel;
    /// <summary>
    /// Tab control declared alongside the six TabPage fields below: basic settings, switch-off,
    /// lux-request groups, percentage-level groups, dimming settings and motion detection.
    /// </summary>
    private CustomControls.TabControlCustom mainTabControlCustom;
    private TabPage basicSettingsTabPage;
    private GroupBoxCustom manualRegulationGroupBoxCustom;
    private NumericUpDown levelDigInForManualSetNumericUpDown;
    private Label manualRegLevelLabel;
    private Label digInForManualRegLabel;
    private ComboBox digInForManualRegComboBoxCustom;
    private TabPage switchOffTabPage;
    private GroupBoxCustom typeOfSwitchOffSettingsGroupBoxCustom;
    private ComboBox digOutForSwitchOffComboBoxCustom;
    /// <summary>
    /// This radio button pairs with standbySwitchOffModeRadioButton. When both sit in the same
    /// parent container, Windows Forms lets only one of them be checked at a time, which makes the
    /// two switch-off modes mutually exclusive.
    /// </summary>
    private RadioButton digOutSwitchOffModeRadioButton;
    private RadioButton standbySwitchOffModeRadioButton;
    private ComboBox digInForSwitchingOffComboBoxCustom;
    private NumericUpDown toleranceOfRequestForSwitchOffNumericUpDown;
    /// <summary>
    /// Each switch-off trigger has a checkbox with its own inputs. The request trigger uses a
    /// request value and a tolerance, and switchOffByDigInCheckBox uses
    /// digInForSwitchingOffComboBoxCustom. Each set is also declared with its own Panel field.
    /// </summary>
    private CheckBox switchOffByRequestCheckBox;
    private Label requestValueForSwitchOffLabel;
    private NumericUpDown requestValueForSwitchOffNumericUpDown;
    private CheckBox switchOffByDigInCheckBox;
    private TabPage groupsLuxReqTabPage;
    private GroupBoxCustom modeOfSwtchinOffGroupBoxCustom;
    private NumericUpDown timeDigOutSwitchOffNumericUpDown;
    private Label timeDigOutSwitchOffLabel;
    private Label levelDigOutSwitchOffLabel;
    private NumericUpDown levelDigOutSwitchOffNumericUpDown;
    private Label digInForSwitchingOffLabel;
    private Label digOutForSwitchOffLabel;
    private Button closeButtonCustom;
    private Button saveChangesButtonCustom;
    private Label lightSourceTypeLabel;
    private ComboBox lightSourceTypeComboBoxCustom;
    private Button addNewGroupsLuxReqButtonCustom;
    /// <summary>
    /// One of three CustomDataGridView grids on the form. Column lookups by the nested enums depend
    /// on the designer's column order, so reordering columns moves what each enum value points at.
    /// </summary>
    private KDR04ProgrammerLib.CustomizedControls.CustomDataGridView groupsLuxReqDataGridView;
    private Label toleranceOfRequestForSwitchOffLabel;
    /// <summary>
    /// Multi-item combo type from the program's CustomControls namespace. It is declared next to
    /// groupsOfPantersInDimSecTextBox, which is a plain TextBox.
    /// </summary>
    private CustomControls.CheckBoxComboBoxCustom groupsOfpantersCheckBoxComboBoxCustom;
    private TabPage dimmingSettingsTabPage;
    private GroupBoxCustom dimmingRangeGroupBoxCustom;
    private CheckBox useNightMinMaxDimLevelCheckBox;
    /// <summary>
    /// Day/night switching is declared with two radio buttons. One uses a time window set by the
    /// start and end pickers, and the other uses a digital input chosen in
    /// digInForDayNightChangeComboBox.
    /// </summary>
    private RadioButton useDayNightChangeByTimeRadioButton;
    private DateTimePicker endTimeForDaySelectionTimePicker;
    private RadioButton useDayNightChangeByDigInRadioButton;
    private DateTimePicker startTimeForDaySelectionTimePicker;
    private ComboBox digInForDayNightChangeComboBox;
    private GroupBoxCustom twoLevelCompensationsSettingsGroupBoxCustom;
    /// <summary>
    /// The same radio-plus-pickers-or-combo pattern repeats for two-state compensation here, and
    /// again for blocked motion and mixed dimming mode below. Each set has its own independent
    /// fields.
    /// </summary>
    private RadioButton isTwoStateTimeCompRadioButton;
    private DateTimePicker endTimeOfOnCompensationDateTimePicker;
    private RadioButton isTwoStateDINCompRadioButton;
    private DateTimePicker startTimeOfOnCompensationDateTimePicker;
    private ComboBox digInForTwoStateCompCombobox;
    private CheckBox useTwoStateCompForAllGroupsCheckBox;
    /// <summary>
    /// Day minimum and maximum have labels of their own. The night minimum and maximum fields below
    /// are declared without matching label fields, next to useNightMinMaxDimLevelCheckBox.
    /// </summary>
    private NumericUpDown minDayDimmingValueNumericUpDown;
    private Label minDayDimmingValueLabel;
    private NumericUpDown maxDayDimmingValueNumericUpDown;
    private Label maxDayDimmingValueLabel;
    private NumericUpDown minNightDimmingValueNumericUpDown;
    private NumericUpDown maxNightDimmingValueNumericUpDown;
    private Button applyTSCChangesButtonCustom;
    private KDR04ProgrammerLib.CustomizedControls.ButtonImage showLuxRequestSchedulesSelectionButton;
    private ToolTip toolTip;
    private Label idInputLabel;
    private ComboBox serverInputIndexComboBoxCustom;
    private Label idOutputLabel;
    private ComboBox serverOutputIndexComboBoxCustom;
    private Label decisionModeLabel1;
    private GroupBoxCustom dimmingParametersGroupBoxCustom;
    private Label dayLabel;
    private Label decisionModeLabel2;
    private TabPage groupsPercLevelTabPage;
    private KDR04ProgrammerLib.CustomizedControls.CustomDataGridView groupsDirectDimmingDataGridView;
    private Button addNewGroupsPercLevelButtonCustom;
    private Label percLevelDimmingTitleLabel;
    private Label luxDimSecTitleLabel;
    private Panel switchOffByDINPanel;
    private Panel switchOffByRequestPanel;
    private GroupBoxCustom lightSourceTypeGroupBoxCustom;
    private TextBox nameTextBox;
    private Label dimSecNameLabel;
    private Label titleForGroupsLuxReqDataGridViewLabel;
    private Label titleForGroupsDirectDimDataGridViewLabel;
    private TabPage motionDetectionTabPage;
    private GroupBoxCustom globalMotionSettingsGroupBoxCustom;
    private Label occupiedLevelConstantValueLabel;
    private CheckBox isGlobalMotionSettingsActivatedCheckBox;
    /// <summary>
    /// NumericUpDownCustomRange comes from the KDR04ProgrammerLib customized controls rather than
    /// the standard NumericUpDown used elsewhere on the form.
    /// </summary>
    private KDR04ProgrammerLib.CustomizedControls.NumericUpDownCustomRange occupiedLevelConstantValueNumericUpDown;
    private PictureBox percLevelPictureBox;
    private NumericUpDown holdOnAfterDigInOffNumericUpDown;
    private Label percLevelConstantValueLabel;
    private Label holdOnAfterDigInOffLabel;
    private KDR04ProgrammerLib.CustomizedControls.NumericUpDownCustomRange percLevelConstantValueNumericUpDown;
    private PictureBox occupiedLevelPictureBox;
    private Label occupiedLevelIdInputLabel;
    private Label percLevelIdInputLabel;
    /// <summary>
    /// The occupied and percentage levels each get a source combo, a server input index combo, a
    /// schedules button and a picture box. The two sets are declared in parallel, so a change to
    /// one level's inputs usually needs the same change in the other.
    /// </summary>
    private ComboBox occupiedLevelServerInputIndexComboBoxCustom;
    private ComboBox percLevelServerInputIndexComboBoxCustom;
    private KDR04ProgrammerLib.CustomizedControls.ButtonImage occupiedLevelSchedulesSelectionButton;
    private KDR04ProgrammerLib.CustomizedControls.ButtonImage percLevelSchedulesSelectionButton;
    private ComboBox occupiedLevelSourceComboBoxCustom;
    private ComboBox percLevelSourceComboBoxCustom;
    private GroupBoxCustom blockingMotionGroupBoxCustom;
    private CheckBox isBlockingMotionActivatedCheckBox;
    private Label decisionModeLabel3;
    private RadioButton blockedMotionByTimeRadioButton;
    private DateTimePicker endTimeForBlockedMotionTimePicker;
    private RadioButton blockedMotionByDINRadioButton;
    private DateTimePicker startTimeForBlockingMotionTimePicker;
    private ComboBox digInForBlockingMotionComboBox;
    private GroupBoxCustom mixedDimmingModeGroupBoxCustom;
    private Label decisionModeLabel;
    private RadioButton mixedDimmingModeByTimeRadioButton;
    private DateTimePicker endTimeOfMixedModeDateTimePicker;
    private RadioButton mixedDimmingModeByDINRadioButton;
    private DateTimePicker startTimeOfMixedModeDateTimePicker;
    private ComboBox digInForMixedModeComboBox;
    /// <summary>
    /// Declared beside mixedModeSelectedDimmingSectionTextBox. The mixed dimming mode group holds
    /// both a multi-item combo and a plain text box for dimming sections.
    /// </summary>
    private CustomControls.CheckBoxComboBoxCustom dimmingSectionsCheckBoxComboBoxCustom;
    private Label dimmingSectionLabel;
    private CheckBox isMixedDimmingModeActivatedCheckBox;
    private TextBox mixedModeSelectedDimmingSectionTextBox;
    private KDR04ProgrammerLib.CustomizedControls.CustomDataGridView groupsMotionDetectionDataGridView;
    private Label titleForGroupsMotionDetectionDataGridViewLabel;
    private Label activeLevelDataGridLabel;
    private Label inactiveLevelDataGridLabel;
    private Label sourceOfControlLevelDataGridLabel;
    /// <summary>
    /// Designer-named column fields whose numbered names say nothing about their content. Identify
    /// each one by the grid it is added to and its position there.
    /// </summary>
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private DataGridViewTextBoxColumn groupNameColumn1;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    private DataGridViewTextBoxColumn usedDaysPercLevelScheduleColumn;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    private DataGridViewImageColumn dataGridViewButtonColumn1;
    private DataGridViewImageColumn dataGridViewButtonColumn2;
    /// <summary>
    /// Columns whose names mention motion groups, percentage level, occupied level and a manual
    /// digital input. Their order sets the indexes the nested enums refer to.
    /// </summary>
    private DataGridViewTextBoxColumn motionGroupAddressdataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn motionGroupNameDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn percLevelDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn occupiedLevelGridViewTextBoxColumn7;
    private DataGridViewTextBoxColumn motionGroupDINmanualDataGridViewTextBoxColumn;
    private DataGridViewImageColumn dataGridViewImageColumn1;
    private DataGridViewImageColumn dataGridViewImageColumn2;
    private Label groupsLuxReqCountLabel;
    private Label groupsPercLevelCountLabel;
    /// <summary>
    /// Panels whose names repeat a combo box or text box field name with a Panel suffix. Nothing in
    /// these declarations ties a panel to its control, so any link between them comes from the
    /// layout code.
    /// </summary>
    private Panel digInForSwitchingOffComboBoxCustomPanel;
    private Panel digOutForSwitchOffComboBoxCustomPanel;
    private Panel digInForDayNightChangeComboBoxPanel;
    private Panel digInForTwoStateCompComboboxPanel;
    private Panel anOutForResponseComboBoxCustomPanel;
    private Panel anInForActValueComboBoxCustomPanel;
    private ComboBox anInForActValueComboBoxCustom;
    private Panel anInForRequestComboBoxCustomPanel;
    private Panel serverOutputIndexComboBoxCustomPanel;
    private Panel serverInputIndexComboBoxCustomPanel;
    private Panel digInForBlockingMotionComboBoxPanel;
    private Panel occupiedLevelSourceComboBoxCustomPanel;
    private Panel percLevelSourceComboBoxCustomPanel;
    private Panel digInForMixedModeComboBoxPanel;
    private Panel lightSourceTypeComboBoxCustomPanel;
    private Panel percLevelServerInputIndexComboBoxCustomPanel;
    private Panel occupiedLevelServerInputIndexComboBoxCustomPanel;

    /// <summary>
    /// Group for standby switch-off when illuminance exceeds the request. The activation checkbox
    /// and the numeric value are declared together, with one label.
    /// </summary>
    private GroupBoxCustom standbyForIlluminanceOverRequestGroupBoxCustom;
    private CheckBox activateStandbySwitchOffValueOverRequestCheckBox;
    private NumericUpDown valueOverRequestForStandbyNumericUpDown;
    private Label valueOverRequestForStandbyLabel;
    /// <summary>
    /// A further set of grid columns that, unlike the others, use capitalized names, including
    /// separate Delete and Edit image columns.
    /// </summary>
    private DataGridViewTextBoxColumn AddressColumn;
    private DataGridViewTextBoxColumn groupName;
    private DataGridViewTextBoxColumn CompensationTypeColumn;
    private DataGridViewTextBoxColumn UseHwMinColumn;
    private DataGridViewImageColumn DeleteColumn;
    private DataGridViewImageColumn EditColumn;

    /// <summary>
    /// Panel named after nameTextBox, following the same naming pattern as the combo box panels
    /// above.
    /// </summary>
    private Panel nameTextBoxPanel;
  }
}
