/*
 * Edits one group of SIO-02 sensors. The constructor builds either a new group with the first free
 * id or a clone of an existing one; the settings tab edits its parameters, and the list tab adds
 * free sensors from settings, edits or removes them and shows their readings. Saving writes
 * straight into Settings in offline mode; online it opens a TCP connection, lets a ProgressForm
 * run the SSSP call that stores or deletes the group on the controller, and updates Settings only
 * when that ends with OK. Readings come either from a manual refresh through a ProgressForm, which
 * first checks that the controller is in config mode, or from a one-second timer countdown that
 * starts refreshDataFromSensor on its own thread. The isConnected flag is set by that thread and
 * cleared by closeConnection, and waitIfConnected polls it before another connection is opened;
 * refreshIn and the error fields carry state between the thread and the timer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using JR.Utils.GUI.Forms;
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.Forms;
using KDR04Programmer.Properties;

namespace KDR04Programmer.Forms
{
    public partial class SensorsSIO02GroupForm : Form
    {

        /// <summary>
        /// Only stores the value. applyLanguage runs just from the constructor, so a later set
        /// affects only texts built afterwards, such as sensor states in new grid rows and
        /// messages.
        /// </summary>
        public Language Language
        {
            get { return language; }
            set { language = value; }
        }

        private Language language = Constants.defaultLanguage;

        /// <summary>
        /// Suppresses the free-address search while the code itself sets the address value. For an
        /// existing group it stays true for the life of the form, so the loaded id is never
        /// searched again.
        /// </summary>
        private bool isBlockedNumericUpDownEvent = false;
        /// <summary>
        /// Last address shown; comparing the new value with it tells whether the user stepped up or
        /// down.
        /// </summary>
        private byte oldValue = 0;

        /// <summary>
        /// Decides whether a new group is built, and whether saving is disabled again when the
        /// group becomes empty.
        /// </summary>
        private bool isAddingNewGroup = true;
        private bool blockedAddressValueChangeEvent = false;
        private byte address = 0;
        private Settings settings;

        /// <summary>
        /// Working group edited by the form; Settings receive it only through
        /// addOrActualizeGroupOfSensorsSIO02 on save.
        /// </summary>
        private GroupOfSensorsSIO02 groupOfSensors;
        /// <summary>
        /// Connection used by save and manual refresh; the timer refresh thread opens its own local
        /// client instead.
        /// </summary>
        private TcpClient tcpClient;
        private SSSP sssp;

        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer refreshTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Set by the refresh thread while it talks to the controller and cleared by
        /// closeConnection; polled by waitIfConnected.
        /// </summary>
        private bool isConnected = false;
        /// <summary>
        /// Seconds between automatic refreshes, taken from the interval control.
        /// </summary>
        private int refreshTime = 1;
        /// <summary>
        /// Countdown in seconds: 0 means start a refresh, -1 means one is running, and below -1
        /// means a refresh did not finish.
        /// </summary>
        private int refreshIn = 1;
        private bool errorInCommunication = false;
        /// <summary>
        /// Consecutive failures of the refresh thread; reset to 0 by a successful read.
        /// </summary>
        private int errorCounter = 0;
        /// <summary>
        /// Collects one line per loaded setting that did not fit its control, shown once the form
        /// is visible.
        /// </summary>
        private string outOfRangeErrorMesage = "";
        private bool firstTimeLoadingData = true;
        /// <summary>
        /// Makes the next manual refresh job send config-mode activation before reading.
        /// </summary>
        private bool isSendingActivationOfConfigMode = false;

        /// <summary>
        /// Order matters: InitializeComponent has already hooked addressNumericUpDown.ValueChanged,
        /// and that handler reads settings and groupOfSensors, so both are assigned before any code
        /// changes the address value.
        /// </summary>
        public SensorsSIO02GroupForm(Language language, Settings settings, GroupOfSensorsSIO02 groupOfSensors, bool isAddingNewGroup)
        {
            InitializeComponent();
            this.language = language;
            // Replaces the texts set in InitializeComponent with those for the chosen language.
            applyLanguage();

            sensorsListDataGridView.ColumnHeadersDefaultCellStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);

            this.settings = settings;
            this.isAddingNewGroup = isAddingNewGroup;

            sensorsListDataGridView.Rows.Clear();

            if (this.isAddingNewGroup)
            {
                // The new group starts with id 0 and gets its real id only after the free-address
                // search below.
                this.groupOfSensors = new GroupOfSensorsSIO02(0);

                // The control starts at 1 and oldValue at 0, so the search runs upward; for
                // example, if ids 1 and 2 are used, the group gets 3.
                setAddressNumericUpDown(addressNumericUpDown, this.settings.getUsedGroupOfSensorsIds());
                this.groupOfSensors.Id = (byte)addressNumericUpDown.Value; ;
            }
            else
            {
                if (groupOfSensors != null)
                {
                    isBlockedNumericUpDownEvent = true;

                    addressNumericUpDown.Enabled = false;
                    saveChangesButtonCustom.Enabled = true;

                    // The form edits a clone of the group object; Settings change only through
                    // addOrActualizeGroupOfSensorsSIO02 when saving.
                    this.groupOfSensors = groupOfSensors.clone();

                    // Setting Value fires addressNumericUpDown_ValueChanged, which copies the id
                    // into the clone and into the Group of each of its sensors.
                    addressNumericUpDown.Value = groupOfSensors.Id;

                    foreach (SensorSIO02 sensor in this.groupOfSensors.Sensors)
                    {
                        showSensor(sensor);
                    }
                    // The alarm threshold may not exceed the number of sensors. It is limited
                    // before showLoadedData so that a stored threshold up to that count is
                    // accepted.
                    countOfBadUnitsForAlarmNumericUpDown.Maximum = this.groupOfSensors.Sensors.Count;

                    showLoadedData();

                    if (!Constants.isOfflineMode)
                    {
                        // Tick is subscribed only here, for an existing group in online mode. The
                        // interval is one second because refreshTimer_Tick counts refreshIn down
                        // in seconds.
                        refreshTimer.Tick += new EventHandler(refreshTimer_Tick);
                        refreshTimer.Interval = 1000;

                        if (automaticRefreshDataCheckBox.Checked) refreshTimer.Start();
                    }
                        
                }
                else
                {
                    MessageBox.Show("Chyba pri zobrazení skupiny snímačov SIO-02", Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // A form cannot close itself from its constructor, so closing is deferred to
                    // the Load event; the return skips the rest of the setup.
                    Load += new EventHandler((s, e) => this.Close());

                    return;
                }
            }

            addFreeSIO02SensorsToCombobox();

            if (Constants.isOfflineMode)
            {
                automaticRefreshGroupBoxCustom.Enabled = false;
                refreshDataButtonCustom.Enabled = false;
            }
        }


        /// <summary>
        /// Each field is set in its own try because NumericUpDown.Value throws when a value lies
        /// outside Minimum..Maximum. The failing field keeps its default, its label and stored
        /// value go into outOfRangeErrorMesage, and the other fields still load. For example, a
        /// stored CalibrationConstant of 2.5 lies outside the 0.01 to 1.99 range set in
        /// InitializeComponent and is reported.
        /// </summary>
        private void showLoadedData()
        {
            try
            {
                countOfValuesForAvgNumericUpDown.Value = groupOfSensors.CountOfValuesForAvg;
            }
            catch { outOfRangeErrorMesage += countOfValuesForAvgLabel.Text + " " + groupOfSensors.CountOfValuesForAvg + "\n"; }
            try
            {
                calibrationConstantNumericUpDown.Value = (decimal)groupOfSensors.CalibrationConstant;
            }
            catch { outOfRangeErrorMesage += calibrationConstantLabel.Text + " " + groupOfSensors.CalibrationConstant + "\n"; }
            try
            {
                maxCountOfTimeoutsNumericUpDown.Value = groupOfSensors.MaxCountOfTimeouts;
            }
            catch { outOfRangeErrorMesage += maxCountOfTimeoutsLabel.Text + " " + groupOfSensors.MaxCountOfTimeouts + "\n"; }
            try
            {
                timeForReconnectionNumericUpDown.Value = groupOfSensors.TimeForReconnection;
            }
            catch { outOfRangeErrorMesage += timeForReconnectionLabel.Text + " " + groupOfSensors.TimeForReconnection + "\n"; }
            try
            {
                countOfBadUnitsForAlarmNumericUpDown.Value = groupOfSensors.MaxCountOfBadUnitsForAlarm;
            }
            catch { outOfRangeErrorMesage += countOfBadUnitsForAlarmLabel.Text + " " + groupOfSensors.MaxCountOfBadUnitsForAlarm + "\n"; }
            try
            {
                // MinValue is set before MaxValue. Setting MaxValue lowers
                // minValueNumericUpDown.Maximum to MaxValue - 1, and NumericUpDown clamps its
                // Value to that. So a stored minimum of 800 with a maximum of 500 is shown as 499
                // without being reported.
                minValueNumericUpDown.Value = groupOfSensors.MinValue;
            }
            catch { outOfRangeErrorMesage += lowLimitLabel.Text + " " + groupOfSensors.MinValue + "\n"; }
            try
            {
                maxValueNumericUpDown.Value = groupOfSensors.MaxValue;
            }
            catch { outOfRangeErrorMesage += topLimitLabel.Text + " " + groupOfSensors.MaxValue + "\n"; }

            // These status values are display only and need no range check.
            actualCountOfBadUnitsTextBox.Text = groupOfSensors.ActualCountOfBadUnits.ToString();
            gosStateToolStripStatusLabel.Text = groupOfSensors.getTextForState(language);
            rs485StatusToolStripStatusLabel.Text = groupOfSensors.BusState.ToString();
        }

        private void SensorsSIO02GroupForm_Shown(object sender, EventArgs e)
        {
            // Errors gathered while loading are shown here, after the form is visible, rather than
            // from the constructor.
            if (outOfRangeErrorMesage.Length > 0)
                FlexibleMessageBox.Show(Translations.getTextForErrorDuringLoadingSettingsLoadedDataAreOutOfRange(language, outOfRangeErrorMesage), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void applyLanguage()
        {
            Text = Translations.getTextForSIO02SensorsGroup(language);
            settingsTabPage.Text = Translations.getTextForSettings(language);
            idLabel.Text = Translations.getTextForIDWithColon(language);
            countOfValuesForAvgLabel.Text = Translations.getTextForCountOfValuesForAvgLabel(language);
            calibrationConstantLabel.Text = Translations.getTextForCalibrationConstantLabel(language);
            lowLimitLabel.Text = Translations.getTextForLowLimitLabel(language);
            topLimitLabel.Text = Translations.getTextForTopLimitLabel(language);
            maxCountOfTimeoutsLabel.Text = Translations.getTextForMaxCountOfTimeoutsLabel(language);
            timeForReconnectionLabel.Text = Translations.getTextForTimeForReconnectionLabel(language);
            countOfBadUnitsForAlarmLabel.Text = Translations.getTextForCountOfBadSensorsForAlarmLabel(language);
            actualCountOfBadUnitsLabel.Text = Translations.getTextForActualCountOfBadSensorsLabel(language);

            semsorsSIO02GroupsListTabPage.Text = Translations.getTextForSIO02Sensors(language);
            automaticRefreshGroupBoxCustom.Text = Translations.getTextForAutomaticRefreshGroupBoxCustom(language);
            automaticRefreshDataCheckBox.Text = Translations.getTextForActivate(language);
            intervalLabel.Text = Translations.getTextForIntervalWithSecond(language);
            progressLabel.Text = Translations.getTextForProgressLabel(language);
            addressOfPanterLabel.Text = Translations.getTextForAddressLabel(language);
            addingSensorsGroupBoxCustom.Text = Translations.getTextForAddingSensorGroupBoxCustom(language);
            refreshDataButtonCustom.Text = Translations.getTextForRefreshButtonText(language);

            // Column headers are addressed by index 0..3, so this relies on the column order set
            // in InitializeComponent; the two image columns keep empty headers.
            sensorsListDataGridView.Columns[0].HeaderText = Translations.getTextForAddressForDataGridViewHeader(language);
            sensorsListDataGridView.Columns[1].HeaderText = Translations.getTextForStatusForDataGridViewHeader(language);
            sensorsListDataGridView.Columns[2].HeaderText = Translations.getTextForRawValueDataGridView(language);
            sensorsListDataGridView.Columns[3].HeaderText = Translations.getTextForCalibratedValueDataGridView(language);
            listOfSensorsSIO02GroupBoxCustom.Text = Translations.getTextForSensors(language);
            addSensorButtonCustom.Text = Translations.getTextForAddButtonText(language);
            saveChangesButtonCustom.Text = Translations.getTextForSaveButtonText(language);
            closeButtonCustom.Text = Translations.getTextForCloseButtonText(language);
            rs485StatusTitleToolStripStatusLabel.Text = Translations.getTextForBusStatus(language);
            gosStateTitleToolStripStatusLabel.Text = Translations.getTextForGosStateTitleToolStripStatusLabel(language);
        }

        /// <summary>
        /// Rebuilds the list from the addresses of sensors in settings whose IsUsed is false;
        /// addSensorButtonCustom_Click unboxes the selected item as byte. When free sensors exist,
        /// the add button is enabled only while the group is below
        /// MAX_COUNT_SENSORS_IN_SENSOR_GROUP; refreshSensorsList sets it from both conditions.
        /// </summary>
        private void addFreeSIO02SensorsToCombobox()
        {
            freeSensorsSIO02ComboBox.Items.Clear();

            foreach (SensorSIO02 sensor in settings.SensorsSIO02)
            {
                if (!sensor.IsUsed)
                {
                    freeSensorsSIO02ComboBox.Items.Add(sensor.Address);
                }
            }

            if (freeSensorsSIO02ComboBox.Items.Count > 0)
            {
                freeSensorsSIO02ComboBox.SelectedIndex = 0;
                if (groupOfSensors.Sensors.Count < Constants.MAX_COUNT_SENSORS_IN_SENSOR_GROUP)
                    addSensorButtonCustom.Enabled = true;
                freeSensorsSIO02ComboBox.Enabled = true;
            }
            else
            {
                freeSensorsSIO02ComboBox.Enabled = false;
                addSensorButtonCustom.Enabled = false;
            }
        }

        private void addSensorButtonCustom_Click(object sender, EventArgs e)
        {
            // The sensor fetched here is the object held by settings, so marking it used and
            // assigning the group take effect in settings at once, before any save.
            addSensorSIO02(settings.getSensorSIO02((byte)freeSensorsSIO02ComboBox.SelectedItem));
            // Sorting before refreshSensorsList makes the rebuilt grid follow the group's order.
            groupOfSensors.sortSensors();
            refreshSensorsList();
            if (groupOfSensors.Sensors.Count > 0)
            {
                saveChangesButtonCustom.Enabled = true;

                // After each change the alarm threshold is reset to the full sensor count; for
                // example, adding a third sensor sets both Maximum and Value to 3.
                countOfBadUnitsForAlarmNumericUpDown.Maximum = groupOfSensors.Sensors.Count;
                countOfBadUnitsForAlarmNumericUpDown.Value = groupOfSensors.Sensors.Count;
            }
            else if (isAddingNewGroup) saveChangesButtonCustom.Enabled = false;
        }

        private void addSensorSIO02(SensorSIO02 sensor)
        {
            showSensor(sensor);
            sensor.IsUsed = true;
            sensor.Group = groupOfSensors.Id;
            groupOfSensors.Sensors.Add(sensor);
            // The combo box is refilled after IsUsed is set, so the added address drops out of the
            // free list.
            addFreeSIO02SensorsToCombobox();
        }

        /// <summary>
        /// Appends one row. Cell 0 holds the address, which the click handler unboxes as byte to
        /// find the sensor again; cells 1 to 3 hold the translated state coloured by
        /// getColorForState, the raw value, and the calibrated value with an lx suffix. Cell 4 gets
        /// the edit icon and cell 5 the remove icon, which is what the click and hover handlers
        /// test by index.
        /// </summary>
        private void showSensor(SensorSIO02 sensor)
        {
            sensorsListDataGridView.Rows.Add();
            int rowIndex = sensorsListDataGridView.Rows.Count - 1;

            sensorsListDataGridView.Rows[rowIndex].Cells[0].Value = sensor.Address;
            sensorsListDataGridView.Rows[rowIndex].Cells[1].Value = sensor.getTextForState(language);
            sensorsListDataGridView.Rows[rowIndex].Cells[1].Style.ForeColor = sensor.getColorForState();
            sensorsListDataGridView.Rows[rowIndex].Cells[2].Value = sensor.RawValue;
            sensorsListDataGridView.Rows[rowIndex].Cells[3].Value = sensor.LuxValueActual + "lx";
            sensorsListDataGridView.Rows[rowIndex].Cells[4].Value = Resources.edit;
            ((DataGridViewImageCell)sensorsListDataGridView.Rows[rowIndex].Cells[4]).ImageLayout = DataGridViewImageCellLayout.Zoom;
            sensorsListDataGridView.Rows[rowIndex].Cells[5].Value = Resources.remove;
            ((DataGridViewImageCell)sensorsListDataGridView.Rows[rowIndex].Cells[5]).ImageLayout = DataGridViewImageCellLayout.Zoom;
        }

        private void sensorsListDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (sensorsListDataGridView.SelectedCells.Count > 0)
            {
                sensorsListDataGridView.SelectedCells[0].Selected = false;
            }
        }

        /// <summary>
        /// Blocks the hover icon swaps while a click is handled, because a modal dialog may be open
        /// and the grid is rebuilt or loses a row.
        /// </summary>
        bool isDisabledCellImageChange = false;
        /// <summary>
        /// Stops the countdown while the user acts, so no refresh runs behind an open dialog, and
        /// restarts it from a full refreshTime afterwards if automatic refresh is on. Only image
        /// cells in data rows react; header clicks have RowIndex -1.
        /// </summary>
        private void sensorsListDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            refreshTimer.Stop();
            refreshLabel.Text = "";

            DataGridView dataGridView = ((DataGridView)sender);

            if (dataGridView.Columns[e.ColumnIndex] is DataGridViewImageColumn && !(e.RowIndex < 0))
            {
                if (e.ColumnIndex == 4)
                {
                    isDisabledCellImageChange = true;

                    // The sensor is looked up in settings by the address in cell 0, so SensorForm
                    // edits the settings object.
                    SensorForm frm = new SensorForm(language, false, settings, settings.getSensorSIO02((byte)sensorsListDataGridView.Rows[e.RowIndex].Cells[0].Value));
                    frm.ShowDialog();

                    // After the dialog the grid is rebuilt from groupOfSensors to show what the
                    // edit left there.
                    sensorsListDataGridView.Rows.Clear();

                    foreach (var item in groupOfSensors.Sensors)
                    {
                        showSensor(item);
                    }

                    isDisabledCellImageChange = false;
                    // Called directly to restore the plain icon of the clicked cell, because the
                    // hover swap was blocked while the dialog was open.
                    sensorsSIO02ListDataGridView_CellMouseLeave(sender, e);
                }
                else if (e.ColumnIndex == 5)
                {
                    isDisabledCellImageChange = true;

                    DialogResult dlgresult = MessageBox.Show("Ste si istý, že chcete odstrániť snímač zo skupiny snímačov SIO-02?", Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (dlgresult == System.Windows.Forms.DialogResult.Yes)
                    {
                        SensorSIO02 sensor = settings.getSensorSIO02((byte)sensorsListDataGridView.Rows[e.RowIndex].Cells[0].Value);

                        // Removes the sensor from the group, then frees the settings object, so
                        // its address returns to the combo box.
                        groupOfSensors.removeSensor(sensor.Address);

                        sensor.IsUsed = false;
                        sensor.Group = 0;

                        addFreeSIO02SensorsToCombobox();

                        // Only the clicked row is removed instead of rebuilding the grid, which
                        // keeps the other rows and the scroll position.
                        sensorsListDataGridView.Rows.RemoveAt(e.RowIndex);

                        if (groupOfSensors.Sensors.Count > 0)
                        {
                            saveChangesButtonCustom.Enabled = true;

                            countOfBadUnitsForAlarmNumericUpDown.Maximum = groupOfSensors.Sensors.Count;
                            countOfBadUnitsForAlarmNumericUpDown.Value = groupOfSensors.Sensors.Count;
                        }
                        else if (isAddingNewGroup) saveChangesButtonCustom.Enabled = false;
                    }
                    isDisabledCellImageChange = false;
                    // After the last row is deleted, e.RowIndex equals Rows.Count and there is no
                    // cell left to reset.
                    if (e.RowIndex < sensorsListDataGridView.Rows.Count)
                        sensorsSIO02ListDataGridView_CellMouseLeave(sender, e);
                }
            }
            refreshIn = refreshTime;
            if (automaticRefreshDataCheckBox.Checked)
            {
                refreshTimer.Start();
            }
        }

        /// <summary>
        /// Swaps in the highlighted icon (green edit or red remove) for the image cell under the
        /// mouse; header cells with RowIndex -1 are ignored.
        /// </summary>
        private void sensorsSIO02ListDataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!isDisabledCellImageChange)
            {
                DataGridView dataGridView = ((DataGridView)sender);

                if (dataGridView.Columns[e.ColumnIndex] is DataGridViewImageColumn)
                {
                    if (e.RowIndex < 0)
                        return;
                    if (e.ColumnIndex == 4)
                    {
                        sensorsListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.editGreen;
                    }
                    else if (e.ColumnIndex == 5)
                    {
                        sensorsListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.removeRed;
                    }
                }
            }
        }

        /// <summary>
        /// Restores the normal icons; the click handler also calls it directly with its own event
        /// arguments.
        /// </summary>
        private void sensorsSIO02ListDataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isDisabledCellImageChange)
            {
                DataGridView dataGridView = ((DataGridView)sender);

                if (dataGridView.Columns[e.ColumnIndex] is DataGridViewImageColumn)
                {
                    if (e.RowIndex < 0)
                        return;
                    if (e.ColumnIndex == 4)
                    {
                        sensorsListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.edit;
                    }
                    else if (e.ColumnIndex == 5)
                    {
                        sensorsListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.remove;
                    }
                }
            }
        }

        private void sensorsSIO02ListDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // With MultiSelect off, at most one cell is selected, and it is deselected at once so
            // the grid never shows a selection highlight.
            if (sensorsListDataGridView.SelectedCells.Count > 0)
            {
                sensorsListDataGridView.SelectedCells[0].Selected = false;
            }
        }

        /// <summary>
        /// Keeps the address control on an id that is free and within 1..255, moving in the
        /// direction the user stepped. Example: with ids 5 and 6 used, stepping from 4 to 5
        /// searches up and lands on 7; stepping down from 7 to 6 lands on 4. Setting Value
        /// re-enters this method through ValueChanged, and isBlockedNumericUpDownEvent makes that
        /// nested call only update oldValue.
        /// </summary>
        private void setAddressNumericUpDown(NumericUpDown addressNumericUpDown, List<byte> usedIds)
        {
            bool isUp = true;
            if (this.addressNumericUpDown.Value < oldValue) isUp = false;

            if (!isBlockedNumericUpDownEvent)
            {
                if (!isFreeAddrees((int)this.addressNumericUpDown.Value, usedIds))
                {
                    isBlockedNumericUpDownEvent = true;

                    byte address = getFirstFreeAddress((int)this.addressNumericUpDown.Value, isUp, usedIds);

                    // Zero comes back only when 255 ids are listed; the value is then left as it
                    // is and the user is told.
                    if (address == 0)
                        MessageBox.Show("Všetky adresy z povoleného rozsahu boli vyčerpané", Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        this.addressNumericUpDown.Value = address;

                    isBlockedNumericUpDownEvent = false;
                }
            }

            // Updated on every call, blocked or not, so the next comparison uses the value now
            // shown.
            oldValue = (byte)this.addressNumericUpDown.Value;
        }

        /// <summary>
        /// The control's range is 0..256, so 0 and 256 can be reached, but they are never valid
        /// ids; rejecting them makes the search wrap around the ends.
        /// </summary>
        private bool isFreeAddrees(int address, List<byte> usedIds)
        {
            foreach (byte id in usedIds)
            {
                if (id == address)
                {
                    return false;
                }
            }

            if (address == 0 || address == 256)
                return false;
            else return true;
        }

        /// <summary>
        /// Recursively steps one id at a time in the given direction until it reaches an id not in
        /// usedIds, wrapping 256 to 1 and 0 to 255. Example: at 255 with ids 255 and 1 used, going
        /// up gives 256, which wraps to 1, then 2. A list of 255 ids is taken to mean every id is
        /// used, and 0 is returned at once.
        /// </summary>
        private byte getFirstFreeAddress(int address, bool isUp, List<byte> usedIds)
        {
            if (usedIds.Count == 255)
                return 0;

            if (address == 256) address = 1;
            else if (address == 0) address = 255;

            foreach (byte id in usedIds)
            {
                if (id == address)
                {
                    if (isUp) address++;
                    else address--;

                    return getFirstFreeAddress(address, isUp, usedIds);
                }
            }

            return (byte)address;
        }

        /// <summary>
        /// Used after a communication failure. It stops the countdown and disables the
        /// automatic-refresh check box; refreshSensorsList enables it again in online mode while
        /// the group has sensors.
        /// </summary>
        private void resetData()
        {
            refreshLabel.Text = "";
            refreshTimer.Stop();
            refreshIn = refreshTime;
            automaticRefreshDataCheckBox.Enabled = false;
        }

        /// <summary>
        /// Offline, the control values go straight into groupOfSensors and Settings. Online, the
        /// same values are copied into groupOfSensors before the ProgressForm runs, because
        /// addOrEditGroupOfSensorsSIO02 sends that object; Settings change only when the form ends
        /// with OK.
        /// </summary>
        private void saveChangesButtonCustom_Click(object sender, EventArgs e)
        {
            if (Constants.isOfflineMode)
            {
                // The casts narrow decimals to the group's field types; the control ranges keep
                // each value within its type, for example TimeForReconnection up to 3600 in a
                // ushort.
                groupOfSensors.Id = (byte)addressNumericUpDown.Value;
                groupOfSensors.CountOfValuesForAvg = (byte)countOfValuesForAvgNumericUpDown.Value;
                groupOfSensors.CalibrationConstant = (double)calibrationConstantNumericUpDown.Value;
                groupOfSensors.MaxCountOfBadUnitsForAlarm = (byte)countOfBadUnitsForAlarmNumericUpDown.Value;
                groupOfSensors.MaxCountOfTimeouts = (byte)maxCountOfTimeoutsNumericUpDown.Value;
                groupOfSensors.TimeForReconnection = (ushort)timeForReconnectionNumericUpDown.Value;
                groupOfSensors.MinValue = (ushort)minValueNumericUpDown.Value;
                groupOfSensors.MaxValue = (ushort)maxValueNumericUpDown.Value;

                settings.addOrActualizeGroupOfSensorsSIO02(groupOfSensors);
                settings.sortGroupsOfSensorsSIO02();

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            else
            {
                refreshTimer.Stop();
                refreshLabel.Text = "";

                // Waits for a running timer refresh to release the controller before opening
                // another connection; the limit is twice the sensor count times
                // Constants.sensorTimeout in milliseconds.
                waitIfConnected(settings.SensorsSIO02.Count * Constants.sensorTimeout * 2);

                tcpClient = new TcpClient();
                tcpClient.NoDelay = true;

                // The connection is tested first, so an unreachable controller gives a message
                // here instead of an exception from Connect.
                if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
                {
                    try
                    {
                        tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                        sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);


                        ProgressForm form = new ProgressForm(language);

                        if (groupOfSensors.Sensors.Count > 0)
                        {
                            groupOfSensors.Id = (byte)addressNumericUpDown.Value;
                            groupOfSensors.CountOfValuesForAvg = (byte)countOfValuesForAvgNumericUpDown.Value;
                            groupOfSensors.CalibrationConstant = (double)calibrationConstantNumericUpDown.Value;
                            groupOfSensors.MaxCountOfBadUnitsForAlarm = (byte)countOfBadUnitsForAlarmNumericUpDown.Value;
                            groupOfSensors.MaxCountOfTimeouts = (byte)maxCountOfTimeoutsNumericUpDown.Value;
                            groupOfSensors.TimeForReconnection = (ushort)timeForReconnectionNumericUpDown.Value;
                            groupOfSensors.MinValue = (ushort)minValueNumericUpDown.Value;
                            groupOfSensors.MaxValue = (ushort)maxValueNumericUpDown.Value;

                            form.DefaultStatusText = "Ukladanie nastavení pre skupinu snímačov SIO-02";
                            form.DoWork += new ProgressForm.DoWorkEventHandler(addOrEditGroupOfSensorsSIO02);
                            form.ShowDialog();
                        }
                        else
                        {
                            // An empty group is not stored; saving it deletes the group on the
                            // controller once the user agrees.
                            DialogResult dialogResult = MessageBox.Show("Uložením nastavení sa vymaže táto skupina snímačov SIO-02, keďže neobsahuje žiaden snímač. Pokračovať?", Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                            {
                                form.DefaultStatusText = "Mazanie skupiny snímačov SIO-02";
                                form.DoWork += new ProgressForm.DoWorkEventHandler(removeGroupOfSensorsSIO02);
                                form.ShowDialog();
                            }
                            else { form.DialogResult = System.Windows.Forms.DialogResult.No; }
                        }
                        // Answering No sets the result to No, so neither branch below runs and the
                        // form stays open; the connection is still closed afterwards.
                        if (form.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            if (groupOfSensors.Sensors.Count > 0)
                            {
                                settings.addOrActualizeGroupOfSensorsSIO02(groupOfSensors);
                                settings.sortGroupsOfSensorsSIO02();
                                closeConnection(sssp, tcpClient);
                            }
                            else
                            {
                                settings.removeGroupOfSensors(groupOfSensors.Id);
                                closeConnection(sssp, tcpClient);
                            }

                            refreshIn = refreshTime;
                            if (automaticRefreshDataCheckBox.Checked)
                            {
                                refreshTimer.Start();
                            }
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;

                            Close();
                        }
                        else if (form.DialogResult == System.Windows.Forms.DialogResult.Ignore)
                        {
                            // Ignore is how ProgressForm returns an error stored in e.Result; it
                            // is rethrown so the catch below reports it.
                            throw form.exception;
                        }
                    }
                    catch (Exception ex)
                    {
                        automaticRefreshDataCheckBox.Checked = false;

                        // This text starts the IOException message raised when a network stream
                        // read fails, for example after the read timeout, and gets the "controller
                        // not found" message.
                        if (ex.Message.Contains("Unable to read data from the transport connection"))
                        {
                            MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(language, ex.Message), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        resetData();
                    }

                    // Runs after both success and failure; the success path has already closed
                    // once.
                    closeConnection(sssp, tcpClient);
                }
                else
                {
                    MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    closeConnection(sssp, tcpClient);
                    resetData();
                }
            }
        }

        /// <summary>
        /// DoWork job of ProgressForm. It uses the sssp field opened just before by
        /// saveChangesButtonCustom_Click and puts any exception in e.Result instead of throwing.
        /// </summary>
        private void addOrEditGroupOfSensorsSIO02(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                SSSPcomFunctions.setGroupOfSensorsSIO02(sssp, groupOfSensors);
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }

        /// <summary>
        /// Same pattern as addOrEditGroupOfSensorsSIO02, deleting the group on the controller by
        /// its id.
        /// </summary>
        private void removeGroupOfSensorsSIO02(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                SSSPcomFunctions.removeGroupOfSensorsSIO02(sssp, groupOfSensors.Id);
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }

        /// <summary>
        /// Keeps groupOfSensors.Id and the Group of each of its sensors equal to the address shown,
        /// after setAddressNumericUpDown may have moved it to a free id.
        /// </summary>
        private void addressNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!blockedAddressValueChangeEvent)
            {
                setAddressNumericUpDown((NumericUpDown)sender, settings.getUsedGroupOfSensorsIds());
                groupOfSensors.Id = (byte)addressNumericUpDown.Value; ;

                foreach (SensorSIO02 sensor in groupOfSensors.Sensors)
                {
                    sensor.Group = groupOfSensors.Id;
                }
            }
        }

        private void closeButtonCustom_Click(object sender, FormClosingEventArgs e)
        {
            Close();
        }

        private void SensorsSIO02GroupForm_FormClosing(object sender, EventArgs e)
        {
            if (this.DialogResult == System.Windows.Forms.DialogResult.Cancel)
            {
                if (isAddingNewGroup)
                {
                    foreach (SensorSIO02 sensor in groupOfSensors.Sensors)
                    {
                        sensor.IsUsed = false;
                    }
                }
                else
                {
                    foreach (SensorSIO02 sensor in groupOfSensors.Sensors)
                    {
                        sensor.IsUsed = false;
                    }

                    GroupOfSensorsSIO02 groupOfSensorsFromSettings = settings.getGroupOfSensorsSIO02(groupOfSensors.Id);

                    foreach (SensorSIO02 sensor in groupOfSensorsFromSettings.Sensors)
                    {
                        sensor.IsUsed = true;
                    }
                }
            }
        }
        /// <summary>
        /// Keeps the lower limit strictly below the upper one: MaxValue 500 allows at most 499, and
        /// NumericUpDown lowers a larger current lower limit to that new Maximum.
        /// </summary>
        private void maxValueNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            minValueNumericUpDown.Maximum = maxValueNumericUpDown.Value - 1;
        }

        /// <summary>
        /// Manual refresh through a ProgressForm running loadDevicesBackgroung. If the controller
        /// is not in config mode, the user may activate it: the flag is set, the connection closed,
        /// and this method calls itself, so the new job sends the activation before reading. A
        /// successful refresh also clears errorInCommunication, so the timer can run again after an
        /// earlier failure.
        /// </summary>
        private void refreshDataButtonCustom_Click(object sender, EventArgs e)
        {
            waitIfConnected(settings.SensorsSIO02.Count * Constants.sensorTimeout * 2);

            tcpClient = new TcpClient();
            tcpClient.NoDelay = true;

            if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    // The countdown is held while the modal progress runs and restarted from a
                    // full interval on success.
                    refreshTimer.Stop();
                    refreshLabel.Text = "";

                    tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                    sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);

                    ProgressForm form = new ProgressForm(language);
                    form.DefaultStatusText = Translations.getTextForGettingSIO02SensorsDataProgressText(language);
                    form.DoWork += new ProgressForm.DoWorkEventHandler(loadDevicesBackgroung);

                    form.ShowDialog();

                    if (form.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        refreshSensorsList();
                        errorInCommunication = false;
                        refreshIn = refreshTime;
                        if (automaticRefreshDataCheckBox.Checked)
                        {
                            refreshTimer.Start();
                        }
                    }
                    else if (form.DialogResult == System.Windows.Forms.DialogResult.Ignore)
                    {
                        // This text is the exception loadDevicesBackgroung throws when the
                        // controller state is not Config.
                        if (form.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                        {
                            if (DialogResult.Yes == MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                isSendingActivationOfConfigMode = true;
                                closeConnection(sssp, tcpClient);
                                refreshDataButtonCustom_Click(sender, e);
                            }
                        }
                        else throw form.exception;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(language, ex.Message), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    resetData();
                }

                // After the recursive retry, this closes whatever client the fields hold at that
                // point.
                closeConnection(sssp, tcpClient);
            }
            else
            {
                MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                closeConnection(sssp, tcpClient);
                resetData();
            }
        }

        /// <summary>
        /// Exceptions are stored in e.Result rather than thrown; the caller sees them as
        /// DialogResult.Ignore with form.exception. Any controller state other than config mode is
        /// reported with the exact text the caller compares against.
        /// </summary>
        private void loadDevicesBackgroung(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                // The flag is cleared only after activateConfigMode returns, so a failed
                // activation is tried again on the next manual refresh.
                if (isSendingActivationOfConfigMode)
                {
                    SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);
                    isSendingActivationOfConfigMode = false;
                }

                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.Config)
                {
                    loadDevices(sssp);
                }
                else throw new Exception("NOT ACTIVE CONFIG MODE");
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }

        }

        /// <summary>
        /// Gets the ids the controller knows, asks it to refresh all SIO-02 sensors, then blocks
        /// for the settings sensor count times Constants.sensorTimeout in milliseconds before
        /// reading; for example, 4 sensors wait 4 × sensorTimeout. Only ids in this group are read,
        /// and each reading updates both the settings copy and groupOfSensors, which the grid is
        /// drawn from. The SSSP is passed in because the ProgressForm job and the refresh thread
        /// each use their own.
        /// </summary>
        private void loadDevices(SSSP sssp)
        {
            var sensorIds = SSSPcomFunctions.getListOfSIO02SensorsIds(sssp);
            SSSPcomFunctions.refreshAllSensorsSIO02(sssp);

            Thread.Sleep(settings.SensorsSIO02.Count * Constants.sensorTimeout);

            foreach (var addr in sensorIds)
            {
                if (groupOfSensors.containsSensor(addr))
                {
                    var sensor = SSSPcomFunctions.getSIO02Sensor(language, sssp, addr, false);
                    settings.actualizeSensorSIO02Data(sensor);
                    groupOfSensors.actualizeSensorSIO02Data(sensor);
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid from groupOfSensors, sets the refresh and add controls from the sensor
        /// count and free list, and keeps the scroll position.
        /// </summary>
        private void refreshSensorsList()
        {
            int scrollIndex = sensorsListDataGridView.FirstDisplayedScrollingRowIndex;

            sensorsListDataGridView.Rows.Clear();

            if (groupOfSensors.Sensors.Count == 0)
            {
                // Unchecking fires automaticRefreshDataCheckBox_CheckedChanged, which stops the
                // timer.
                automaticRefreshDataCheckBox.Checked = false;
                automaticRefreshDataCheckBox.Enabled = false;
                refreshDataButtonCustom.Enabled = false;
            }
            else
            {
                if (!Constants.isOfflineMode)
                {
                    automaticRefreshDataCheckBox.Enabled = true;
                    refreshDataButtonCustom.Enabled = true;
                }

                foreach (var sensor in groupOfSensors.Sensors)
                {
                    showSensor(sensor);
                }
            }
            if (
                groupOfSensors.Sensors.Count < Constants.MAX_COUNT_SENSORS_IN_SENSOR_GROUP &&
                freeSensorsSIO02ComboBox.Items.Count > 0
               )
            {
                addSensorButtonCustom.Enabled = true;
            }
            else
            {
                addSensorButtonCustom.Enabled = false;
            }

            // The saved index may point past the end after rows went away; an out-of-range
            // FirstDisplayedScrollingRowIndex throws, and the grid then keeps its default
            // position.
            try
            {
                if (scrollIndex >= 0)
                    sensorsListDataGridView.FirstDisplayedScrollingRowIndex = scrollIndex;
            }
            catch { }
        }
        /// <summary>
        /// Drives the countdown in refreshIn once a second. With refreshTime 3, ticks show 3, 2 and
        /// 1 while refreshIn goes 2, 1, 0. The next tick finds 0, sets -1, starts
        /// refreshDataFromSensor on a new thread and waits for it; the thread sets refreshIn back
        /// to refreshTime when its attempt ends.
        /// </summary>
        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            // Stops when the thread reported errorInCommunication, or when refreshIn fell below
            // -1, which happens when a later tick still finds the refresh unfinished after the
            // wait (-1 becomes -2).
            if (refreshIn < -1 || errorInCommunication)
            {
                refreshTimer.Stop();
                automaticRefreshDataCheckBox.Checked = false;
                refreshLabel.Text = Translations.getTextForConnectionToKDR04ControllerFailed(language);
                refreshLabel.ForeColor = Color.Red;
                automaticRefreshDataCheckBox.Enabled = false;
            }
            else
            {

                try
                {
                    if (errorCounter > 0) this.Text = errorCounter.ToString();
                    refreshLabel.ForeColor = Color.Green;

                    if (refreshIn == 0)
                    {
                        refreshIn--;

                        new Thread(refreshDataFromSensor).Start();
                    }
                    else
                    {
                        refreshIn--;
                    }
                    if (refreshIn >= 0)
                    {
                        refreshLabel.Text = Translations.getTextForRefreshInXSeconds(language, refreshIn + 1);
                    }
                    else
                    {
                        refreshLabel.Text = Translations.getTextForRefreshInProgress(language);
                        this.Refresh();
                        refreshTimer.Stop();


                        // The timer is stopped around the wait so ticks do not pile up while
                        // waitIfConnected pumps messages; the wait ends when the thread clears
                        // isConnected or the limit passes.
                        waitIfConnected(settings.SensorsSIO02.Count * Constants.sensorTimeout * 2);

                        refreshTimer.Start();
                    }
                    // Redrawn on every tick, so readings stored by the thread appear within a
                    // second.
                    refreshSensorsList();
                    this.Refresh();
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("Unable to read data from the transport connection"))
                    {
                        MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(language, ex.Message), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    refreshTimer.Stop();
                    refreshLabel.Text = "";
                    resetData();
                }
            }
        }

        /// <summary>
        /// Runs on its own thread with a local TcpClient and SSSP, leaving the fields used by save
        /// and manual refresh alone. isConnected is set first, so UI-thread waits hold off until
        /// closeConnection clears it.
        /// </summary>
        private void refreshDataFromSensor()
        {
            isConnected = true;

            if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {

                SSSP sssp = new SSSP(null as NetworkStream);
                TcpClient tcpClient = new TcpClient();
                tcpClient.NoDelay = true;

                try
                {
                    tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                    sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);

                    loadDevices(sssp);
                    errorCounter = 0;
                }
                catch (Exception)
                {
                    // The fourth failure in a row, with the counter already at 3, sets
                    // errorInCommunication, and the next tick stops automatic refresh.
                    if (errorCounter > 2) errorInCommunication = true;
                    errorCounter++;
                }
                closeConnection(sssp, tcpClient);
                // Resetting the countdown here is what lets refreshTimer_Tick leave the -1 state.
                refreshIn = refreshTime;
            }
            else
            {
                // An unreachable controller stops automatic refresh at the next tick without
                // retries; refreshIn is not reset.
                errorInCommunication = true;
                isConnected = false;
            }
        }

        private void automaticRefreshDataCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (automaticRefreshDataCheckBox.Checked)
            {
                refreshTimer.Start();
                // Both calls run on the UI thread, so the first tick already sees the full
                // interval.
                refreshIn = refreshTime;
            }
            else
            {
                refreshTimer.Stop();
                refreshLabel.Text = "";
            }
        }

        private void SensorListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // tcpClient exists only after a save or manual refresh; the method then waits for a
            // running timer refresh to finish before closing.
            if (tcpClient != null)
            {
                waitIfConnected(settings.SensorsSIO02.Count * Constants.sensorTimeout * 2);
                closeConnection(sssp, tcpClient);
            }

            refreshTimer.Stop();

        }

        private void closeButtonCustom_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clears isConnected, the flag waitIfConnected polls, whichever connection is being
        /// closed.
        /// </summary>
        private void closeConnection(SSSP sssp, TcpClient tcpClient)
        {
            SSSPcomFunctions.closeConnection(tcpClient);
            isConnected = false;
        }

        /// <summary>
        /// Polls every 10 ms and keeps the UI responsive with Application.DoEvents, so timer ticks
        /// and clicks can be handled during the wait; it returns when isConnected is false or the
        /// limit passes.
        /// </summary>
        private void waitIfConnected(int timeoutInMiliseconds)
        {
            DateTime dateTime = DateTime.Now;

            while (isConnected && dateTime.AddMilliseconds(timeoutInMiliseconds) >= DateTime.Now)
            {
                Thread.Sleep(10);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Takes effect the next time refreshIn is reset, not in the running countdown. A value of
        /// 0 makes each countdown start a refresh on its first tick.
        /// </summary>
        private void actualizationIntervalNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            refreshTime = (int)actualizationIntervalNumericUpDown.Value;
        }

        private void tabControlCustom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loads readings once, the first time the sensor tab (index 1) is opened online; the
            // flag is cleared before the call, so a failed load is not retried by later tab
            // switches.
            if (tabControlCustom.SelectedIndex == 1 && firstTimeLoadingData && !Constants.isOfflineMode)
            {
                firstTimeLoadingData = false;
                refreshDataButtonCustom_Click(sender, e);
            }
        }

        private void SensorsSIO02GroupForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
