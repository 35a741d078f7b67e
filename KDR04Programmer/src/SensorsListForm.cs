/*
 * Shows the SIO-02 sensors held in Settings in a grid and keeps them in step with the KDR04
 * controller over TCP through SSSP. A manual refresh, which also runs when the form is first shown
 * online, and a sensor removal each open a connection, run their controller work inside a
 * ProgressForm and, if the controller is not in config mode, offer to activate it and retry by
 * calling themselves again. Automatic refresh uses a one-second UI timer that counts refreshIn
 * down and then starts a background thread, which fetches data into Settings and resets refreshIn.
 * The fields isConnected, refreshIn, errorCounter and errorInCommunication are shared between that
 * thread and the UI thread, and grid rows are always rebuilt from Settings rather than from
 * controller replies.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;
using KDR04ProgrammerLib;

namespace KDR04Programmer
{
    public partial class SensorsListForm : Form
    {
        /// <summary>
        /// The setter only stores the value and does not run applyLanguage again, so texts already
        /// on the form keep their old language.
        /// </summary>
        public Language Language
        {
            get { return language; }
            set { language = value; }
        }

        Language language = KDR04ProgrammerLib.Constants.defaultLanguage;
        /// <summary>
        /// Holds the sensor list that the grid shows and that the refresh and removal paths update.
        /// </summary>
        Settings settings;
        /// <summary>
        /// Address of the sensor being removed, passed from removeSensorSIO02Permanently to the
        /// removeSensorSIO02 worker, whose delegate gets only the progress form and event args.
        /// </summary>
        private byte address = 0x00;
        /// <summary>
        /// Connection for the operations started from the UI (manual refresh, removal); the
        /// automatic-refresh thread uses its own local client and SSSP object.
        /// </summary>
        TcpClient tcpClient;
        SSSP sssp;

        /// <summary>
        /// Timer pre obnovenie dát
        /// </summary>
        System.Windows.Forms.Timer refreshTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// True while the automatic-refresh thread works; set before the thread starts and cleared
        /// by closeConnection or a failed connection probe, so waitIfConnected can wait for it.
        /// </summary>
        private bool isConnected = false;
        /// <summary>
        /// Refresh interval in seconds, taken from the interval control, whose range is 1 to 60.
        /// </summary>
        int refreshTime = 1;
        /// <summary>
        /// Tick countdown to the next automatic refresh: 0 starts one, -1 means one is running, and
        /// below -1 means a running one outlasted two waits, so automatic refresh gives up.
        /// </summary>
        int refreshIn = 1;
        /// <summary>
        /// Set by the background thread after a failed probe or four failed fetches in a row; the
        /// next tick then stops automatic refresh. Only a successful manual refresh clears it.
        /// </summary>
        bool errorInCommunication = false;
        int errorCounter = 0;
        /// <summary>
        /// When true, the next worker run first puts the controller into config mode; set after the
        /// user agrees and cleared once the request is sent.
        /// </summary>
        bool isSendingActivationOfConfigMode = false;
        /// <summary>
        /// Blocks the hover icon swaps while a dialog opened from a grid click is up.
        /// </summary>
        bool isDisabledCellImageChange = false;

        private void applyLanguage()
        {
            this.Text = Translations.getTextForSIO02Sensors(language);
            automaticRefreshGroupBoxCustom.Text = Translations.getTextForAutomaticRefreshGroupBoxCustom(language);
            automaticRefreshDataCheckBox.Text = Translations.getTextForActivate(language);
            intervalLabel.Text = Translations.getTextForIntervalWithSecond(language);
            progressLabel.Text = Translations.getTextForProgressLabel(language);
            refreshDataButtonCustom.Text = Translations.getTextForRefreshButtonText(language);
            // Header indexes follow the designer's column order: address, group, status, raw
            // value, calibrated value; the two icon columns have no header text.
            this.sensorsListDataGridView.Columns[0].HeaderText = Translations.getTextForAddressForDataGridViewHeader(language);
            this.sensorsListDataGridView.Columns[1].HeaderText = Translations.getTextForGroupShortNameAllHighLitetals(language);
            this.sensorsListDataGridView.Columns[2].HeaderText = Translations.getTextForStatusForDataGridViewHeader(language);
            this.sensorsListDataGridView.Columns[3].HeaderText = Translations.getTextForRawValueDataGridView(language);
            this.sensorsListDataGridView.Columns[4].HeaderText = Translations.getTextForCalibratedValueDataGridView(language);
            listOfSensorsSIO02GroupBoxCustom.Text = Translations.getTextForSensors(language);
            addSensorSIO02ButtonCustom.Text = Translations.getTextForAddButtonText(language);
            calibrationSettingsListButtonCustom.Text = Translations.getTextForCalibrationSettingsListButtonCustom(language);

        }

        public SensorsListForm(Language language, Settings settings)
        {
            InitializeComponent();
            this.language = language;
            applyLanguage();
            // Replaces the header font from the designer with a smaller one after the language
            // texts are set.
            this.sensorsListDataGridView.ColumnHeadersDefaultCellStyle.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.settings = settings;

            // One-second ticks; each tick moves the refreshIn countdown by one.
            refreshTimer.Tick += new EventHandler(refreshTimer_Tick);
            refreshTimer.Interval = 1000;

            if (automaticRefreshDataCheckBox.Checked && !Constants.isOfflineMode)
                refreshTimer.Start();

            // Offline there is no controller to query, so the refresh controls are disabled and
            // the grid is filled straight from Settings; online, the first fill comes from
            // SensorsListForm_Shown.
            if (Constants.isOfflineMode)
            {
                refreshDataButtonCustom.Enabled = false;
                automaticRefreshGroupBoxCustom.Enabled = false;
                automaticRefreshDataCheckBox.Checked = false;
                refreshSensorsList();
            }

        }

        /// <summary>
        /// Clears and rebuilds every row from settings.SensorsSIO02 and sets which buttons are
        /// usable; it runs after each change and on every timer tick, so rows are never edited in
        /// place apart from the hover icons.
        /// </summary>
        private void refreshSensorsList()
        {
            // Kept so the view does not jump to the top after the rows are cleared; -1 when there
            // were no rows.
            int index = sensorsListDataGridView.FirstDisplayedScrollingRowIndex;
            sensorsListDataGridView.Rows.Clear();
            if (settings.SensorsSIO02.Count == 0)
            {
                // Unchecking fires automaticRefreshDataCheckBox_CheckedChanged, which stops the
                // timer, so an empty list also ends automatic refresh.
                automaticRefreshDataCheckBox.Checked = false;
                automaticRefreshDataCheckBox.Enabled = false;
                refreshDataButtonCustom.Enabled = false;
            }
            else
            {
                automaticRefreshDataCheckBox.Enabled = true;
                if (Constants.isOfflineMode == false)
                    refreshDataButtonCustom.Enabled = true;
                foreach (SensorSIO02 item in settings.SensorsSIO02)
                {
                    showSensor(item);
                }
            }

            // Adding is allowed only below Constants.MAX_COUNT_SENSORS; with a limit of 10 and 10
            // sensors listed, the button is disabled.
            if (settings.SensorsSIO02.Count < Constants.MAX_COUNT_SENSORS)
            {
                addSensorSIO02ButtonCustom.Enabled = true;
            }
            else
            {
                addSensorSIO02ButtonCustom.Enabled = false;
            }
            // Restoring the old index can throw when fewer rows remain, such as after a removal;
            // the error is swallowed and the grid stays at its top.
            try
            {
                if (index >= 0)
                    sensorsListDataGridView.FirstDisplayedScrollingRowIndex = index;
            }
            catch { }

        }

        /// <summary>
        /// Appends one row; the cell indexes must match the designer column order, and the click
        /// and hover handlers rely on cell 5 holding the edit icon and cell 6 the remove icon.
        /// </summary>
        private void showSensor(SensorSIO02 sensor)
        {
            this.sensorsListDataGridView.Rows.Add();
            int newestIndex = this.sensorsListDataGridView.Rows.Count - 1;

            this.sensorsListDataGridView.Rows[newestIndex].Cells[0].Value = sensor.Address;

            // Group 0 means no group and is shown as "-".
            if (sensor.Group == 0x00)
                this.sensorsListDataGridView.Rows[newestIndex].Cells[1].Value = "-";
            else
                this.sensorsListDataGridView.Rows[newestIndex].Cells[1].Value = sensor.Group;

            this.sensorsListDataGridView.Rows[newestIndex].Cells[2].Value = sensor.getTextForState(language);
            this.sensorsListDataGridView.Rows[newestIndex].Cells[2].Style.ForeColor = sensor.getColorForState();

            this.sensorsListDataGridView.Rows[newestIndex].Cells[3].Value = sensor.RawValue;

            // The "lx" suffix makes this cell a string, unlike the raw value cell.
            this.sensorsListDataGridView.Rows[newestIndex].Cells[4].Value = sensor.LuxValueActual + "lx";

            // Zoom scales the icon down into the 25-pixel-wide column.
            this.sensorsListDataGridView.Rows[newestIndex].Cells[5].Value = KDR04Programmer.Properties.Resources.edit;
            ((DataGridViewImageCell)this.sensorsListDataGridView.Rows[newestIndex].Cells[5]).ImageLayout = DataGridViewImageCellLayout.Zoom;

            this.sensorsListDataGridView.Rows[newestIndex].Cells[6].Value = KDR04Programmer.Properties.Resources.remove;
            ((DataGridViewImageCell)this.sensorsListDataGridView.Rows[newestIndex].Cells[6]).ImageLayout = DataGridViewImageCellLayout.Zoom;

        }

        private void sensorsListDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // Deselecting at once keeps any cell from looking highlighted; MultiSelect is off, so
            // at most one cell is selected.
            if (this.sensorsListDataGridView.SelectedCells.Count > 0)
            {
                this.sensorsListDataGridView.SelectedCells[0].Selected = false;
            }
        }

        /// <summary>
        /// The timer is stopped first so no automatic refresh rebuilds the grid while a dialog or a
        /// removal is in progress; at the end it restarts with a full countdown if automatic
        /// refresh is still checked.
        /// </summary>
        private void sensorsListDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            refreshTimer.Stop();
            refreshLabel.Text = "";
            DataGridView dgv = (DataGridView)sender;
            // Clicks on a header have RowIndex -1 and are ignored.
            if (dgv.Columns[e.ColumnIndex] is DataGridViewImageColumn && e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 5)
                {
                    //edit
                    isDisabledCellImageChange = true;
                    // The cast unboxes the address that showSensor stored in cell 0 to look the
                    // sensor up in Settings; the dialog is modal, so the list is rebuilt only
                    // after it closes.
                    new SensorForm(language, false, settings, settings.getSensorSIO02((byte)sensorsListDataGridView.Rows[e.RowIndex].Cells[0].Value)).ShowDialog();
                    refreshSensorsList();
                    isDisabledCellImageChange = false;
                    sensorsSIO02ListDataGridView_CellMouseLeave(sender, e);
                }
                else if (e.ColumnIndex == 6)
                {
                    //remove
                    isDisabledCellImageChange = true;
                    SensorSIO02 sensor = settings.getSensorSIO02((byte)sensorsListDataGridView.Rows[e.RowIndex].Cells[0].Value);
                    // A sensor still in use cannot be removed; the message names its group and
                    // nothing changes.
                    if (sensor.IsUsed)
                    {
                        MessageBox.Show(Translations.getTextForCannotRemoveSIO02Sensor(language, sensor.Group), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        DialogResult result = MessageBox.Show(Translations.getTextForAreYouSureRemoveSIO02Sensor(language, sensor.Address), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            //remove sensor from list
                            if (Constants.isOfflineMode)
                            {
                                // Offline, only Settings changes; online, Settings changes only
                                // after the controller has removed the sensor.
                                settings.removeSensorSIO02(sensor);
                                refreshSensorsList();
                            }
                            else
                            {
                                removeSensorSIO02Permanently(sensor, e.RowIndex);
                            }
                        }
                    }
                    isDisabledCellImageChange = false;
                    // After a successful removal the clicked row may no longer exist, so the icon
                    // reset is skipped when the index is past the last row.
                    if (e.RowIndex < sensorsListDataGridView.Rows.Count)
                        sensorsSIO02ListDataGridView_CellMouseLeave(sender, e);
                }
            }
            if (automaticRefreshDataCheckBox.Checked)
            {
                refreshTimer.Start();
                refreshIn = refreshTime;
            }
        }

        /// <summary>
        /// Swaps in the highlighted icons while the pointer is over the edit or remove cell;
        /// CellMouseLeave puts the plain ones back.
        /// </summary>
        private void sensorsSIO02ListDataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!isDisabledCellImageChange)
            {
                DataGridView dgv = (DataGridView)sender;
                if (dgv.Columns[e.ColumnIndex] is DataGridViewImageColumn && e.RowIndex >= 0)
                {
                    if (e.ColumnIndex == 5)
                    {
                        this.sensorsListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = KDR04Programmer.Properties.Resources.editGreen;
                    }
                    else if (e.ColumnIndex == 6)
                    {
                        this.sensorsListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = KDR04Programmer.Properties.Resources.removeRed;
                    }
                }
            }
        }

        private void sensorsSIO02ListDataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isDisabledCellImageChange)
            {
                DataGridView dgv = (DataGridView)sender;
                if (dgv.Columns[e.ColumnIndex] is DataGridViewImageColumn && e.RowIndex >= 0)
                {
                    if (e.ColumnIndex == 5)
                    {
                        this.sensorsListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = KDR04Programmer.Properties.Resources.edit;
                    }
                    else if (e.ColumnIndex == 6)
                    {
                        this.sensorsListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = KDR04Programmer.Properties.Resources.remove;
                    }
                }
            }
        }


        /// <summary>
        /// Waits up to 1.5 s for a running background refresh, probes and connects, then runs
        /// removeSensorSIO02 in a ProgressForm: OK means success, Ignore carries the worker's
        /// exception. If that is the config-mode exception and the user agrees, the method calls
        /// itself with isSendingActivationOfConfigMode set so the retry activates config mode
        /// first; declining just ends. Other failures show a message and reset automatic refresh.
        /// </summary>
        private void removeSensorSIO02Permanently(SensorSIO02 sensor, int rowIndex)
        {
            waitIfConnected(1500);
            // A fresh client each call, because a closed TcpClient cannot connect again.
            tcpClient = new TcpClient();
            tcpClient.NoDelay = true;

            // A quick probe with TCP_CONNECT_TIMEOUT before the real Connect, so an unreachable
            // controller gives a plain message instead of a long connect.
            if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    refreshTimer.Stop();
                    refreshLabel.Text = "";
                    tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                    sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);
                    address = sensor.Address;
                    KDR04ProgrammerLib.Forms.ProgressForm progressForm = new KDR04ProgrammerLib.Forms.ProgressForm(language);
                    progressForm.DefaultStatusText = Translations.getTextForRemovingSIO02SensorProgressText(language);
                    progressForm.DoWork += new KDR04ProgrammerLib.Forms.ProgressForm.DoWorkEventHandler(removeSensorSIO02);
                    progressForm.ShowDialog();
                    if (progressForm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        settings.removeSensorSIO02(sensor);
                        refreshSensorsList();
                        closeConnection(sssp, tcpClient);
                        refreshIn = refreshTime;
                        if (automaticRefreshDataCheckBox.Checked)
                        {
                            refreshTimer.Start();
                        }
                    }
                    else if (progressForm.DialogResult == System.Windows.Forms.DialogResult.Ignore)
                    {
                        // The worker raises exactly this text when the controller is not in config
                        // mode, so the comparison must match it.
                        if (progressForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                        {
                            if (DialogResult.Yes == MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                isSendingActivationOfConfigMode = true;
                                closeConnection(sssp, tcpClient);
                                // The nested call opens its own connection and reassigns the
                                // tcpClient and sssp fields, so the closeConnection after this
                                // block acts on the nested call's client.
                                removeSensorSIO02Permanently(sensor, rowIndex);
                            }
                        }
                        else throw progressForm.exception;
                    }                 
                }
                catch (Exception exe)
                {
                    // The exception text picks the dialog: a failed read on the stream is reported
                    // as the controller not being found.
                    if (exe.Message.Contains("Unable to read data from the transport connection"))
                    {
                        MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(language, exe.Message), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    resetData();
                }
                closeConnection(sssp, tcpClient);
            }
            else
            {
                MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                resetData();
                closeConnection(sssp, tcpClient);
            }
        }

        /// <summary>
        /// Runs as the ProgressForm's DoWork; errors are not thrown but stored in e.Result, and the
        /// caller expects the form to report them through DialogResult.Ignore and its exception
        /// field.
        /// </summary>
        private void removeSensorSIO02(KDR04ProgrammerLib.Forms.ProgressForm sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                if (isSendingActivationOfConfigMode)
                {
                    SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);
                    isSendingActivationOfConfigMode = false;
                }
                // The removal is sent only when the controller reports config mode; otherwise the
                // marker exception lets the caller offer to activate it.
                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.ConfigMode)
                {
                    SSSPcomFunctions.removeSensorSIO02(language, sssp, address);
                }
                else throw new Exception("NOT ACTIVE CONFIG MODE");
            }
            catch (Exception exe)
            {
                e.Result = exe;
            }
        }

        /// <summary>
        /// The timer is paused while the add dialog is open; rows are rebuilt only when it returns
        /// OK, but the countdown restarts either way.
        /// </summary>
        private void addSensorButtonCustom_Click(object sender, EventArgs e)
        {
            refreshTimer.Stop();
            refreshLabel.Text = "";
            if (new SensorForm(language, true, settings, null).ShowDialog() == DialogResult.OK)
            {
                refreshSensorsList();
            }
            refreshIn = refreshTime;
            if (automaticRefreshDataCheckBox.Checked)
            {
                refreshTimer.Start();
            }
        }

        /// <summary>
        /// Same shape as the removal path: wait up to 1.5 s for the background thread, probe,
        /// connect, run loadDevicesBackgroung in a ProgressForm, and on the config-mode exception
        /// retry recursively once the user agrees.
        /// </summary>
        private void refreshDataButtonCustom_Click(object sender, EventArgs e)
        {
            refreshTimer.Stop();
            refreshLabel.Text = "";
            waitIfConnected(1500);
            
            tcpClient = new TcpClient();
            tcpClient.NoDelay = true;

            if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    refreshTimer.Stop();
                    refreshLabel.Text = "";
                    tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                    sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);
                    KDR04ProgrammerLib.Forms.ProgressForm progressForm = new KDR04ProgrammerLib.Forms.ProgressForm(language);
                    progressForm.DefaultStatusText = Translations.getTextForGettingSIO02SensorsDataProgressText(language);
                    progressForm.DoWork += new KDR04ProgrammerLib.Forms.ProgressForm.DoWorkEventHandler(loadDevicesBackgroung);
                    progressForm.ShowDialog();
                    if (progressForm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        refreshSensorsList();
                        automaticRefreshDataCheckBox.Enabled = true;
                        refreshIn = refreshTime;
                        // Clearing the flag here lets automatic refresh work again after the
                        // background thread marked a communication failure.
                        errorInCommunication = false;
                        if (automaticRefreshDataCheckBox.Checked)
                        {
                            refreshTimer.Start();
                        }
                    }
                    else if (progressForm.DialogResult == System.Windows.Forms.DialogResult.Ignore)
                    {
                        if (progressForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                        {
                            if (DialogResult.Yes == MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                isSendingActivationOfConfigMode = true;
                                closeConnection(sssp, tcpClient);
                                // The nested call gets the same sender and arguments, stops the
                                // timer again and opens a new connection.
                                refreshDataButtonCustom_Click(sender, e);
                            }
                        }
                        else throw progressForm.exception;
                    }                    
                }
                catch (Exception exe)
                {
                    MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(language, exe.Message), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Stops automatic refresh and disables its checkbox after any failure.
                    resetData();
                }
                closeConnection(sssp, tcpClient);
            }
            else
            {
                MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                resetData();
            }
        }

        /// <summary>
        /// Same pattern as removeSensorSIO02: optional config-mode activation, a state check, and
        /// errors passed back in e.Result.
        /// </summary>
        private void loadDevicesBackgroung(KDR04ProgrammerLib.Forms.ProgressForm sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                if (isSendingActivationOfConfigMode)
                {
                    SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);
                    isSendingActivationOfConfigMode = false;
                }

                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.ConfigMode)
                {
                    loadDevices(sssp);
                }
                else throw new Exception("NOT ACTIVE CONFIG MODE");
            }
            catch (Exception exe)
            {
                e.Result = exe;
            }
        }

        /// <summary>
        /// Asks the controller for the sensor IDs it knows, tells every sensor to refresh, waits
        /// for the answers, then reads each listed sensor and merges it into Settings. It runs on
        /// the progress worker or on the background thread and does not touch controls itself.
        /// </summary>
        private void loadDevices(SSSP sssp)
        {
            List<byte> sensorsList = SSSPcomFunctions.getListOfSIO02SensorsIds(sssp);
            SSSPcomFunctions.refreshAllSensorsSIO02(sssp);
            // The wait scales with the sensor count in Settings, not the controller's list; for
            // example 4 sensors and a sensorTimeout of 500 give 2000 ms.
            Thread.Sleep(settings.SensorsSIO02.Count * Constants.sensorTimeout);
            foreach (byte sensorId in sensorsList)
	        {
                SensorSIO02 sensor = SSSPcomFunctions.getSIO02Sensor(language, sssp, sensorId, false);
                settings.actualizeSensorSIO02Data(sensor);
	        }
        }

        /// <summary>
        /// Runs once a second. With refreshTime 1: refreshIn 1 becomes 0 and the label shows 1 s;
        /// next tick 0 becomes -1, the thread starts and the tick waits in waitIfConnected for up
        /// to twice sensorTimeout per sensor. If the thread finishes it sets refreshIn back to
        /// refreshTime and counting starts over; if not, the next tick takes -1 to -2 and waits
        /// again, and a tick that finds -2 gives up.
        /// </summary>
        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            if (refreshIn < -1 || errorInCommunication)
            {
                refreshTimer.Stop();
                // Unchecking fires CheckedChanged, which clears the label, so the error text has
                // to be set after it.
                automaticRefreshDataCheckBox.Checked = false;
                refreshLabel.Text = Translations.getTextForConnectionToKDR04ControllerFailed(language);
                refreshLabel.ForeColor = Color.Red;
                automaticRefreshDataCheckBox.Enabled = false;
            }
            else
            {
                try
                {
                    refreshLabel.ForeColor = Color.Green;
                    if (refreshIn == 0)
                    {
                        refreshIn--;
                        isConnected = true;
                        // A separate thread so the connection and the sleep in loadDevices do not
                        // freeze the form.
                        System.Threading.Thread refreshData = new Thread(refreshDataFromSensor);
                        refreshData.Start();
                    }
                    else
                    {
                        --refreshIn;
                    }

                    if (refreshIn >= 0)
                    {
                        // Shown one higher than refreshIn, since the refresh starts on the tick
                        // after refreshIn reaches 0.
                        refreshLabel.Text = Translations.getTextForRefreshInXSeconds(language, refreshIn + 1);
                    }
                    else
                    {
                        refreshLabel.Text = Translations.getTextForRefreshInProgress(language);
                        this.Refresh();
                        // The timer is paused during the wait because waitIfConnected pumps
                        // messages and further ticks would otherwise enter this handler again.
                        refreshTimer.Stop();
                        waitIfConnected(settings.SensorsSIO02.Count * Constants.sensorTimeout * 2);
                        refreshTimer.Start();
                    }
                    // Rebuilding from Settings each tick makes data written by the background
                    // thread appear.
                    this.refreshSensorsList();
                    this.Refresh();
                }
                catch (Exception exe)
                {
                    if (exe.Message.Contains("Unable to read data from the transport connection"))
                    {
                        MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(language, exe.Message), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    refreshTimer.Stop();
                    closeConnection(sssp, tcpClient);
                    resetData();
                }
            }           
        }

        /// <summary>
        /// Background thread body. A failed probe sets errorInCommunication at once and leaves
        /// refreshIn negative, so the next tick stops. A failed fetch only counts errorCounter:
        /// failures with counter 0, 1 and 2 pass, and the fourth in a row sets the flag; a success
        /// resets the counter. After any connected attempt, refreshIn returns to refreshTime once
        /// the connection is closed.
        /// </summary>
        private void refreshDataFromSensor()
        {
            if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                SSSP sssp = new SSSP((NetworkStream)null);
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
                    if (errorCounter > 2)
                        errorInCommunication = true;
                    errorCounter++;
                }
                closeConnection(sssp, tcpClient);
                refreshIn = refreshTime;
            }
            else
            {
               errorInCommunication = true;
               isConnected = false;
            }
        }

        /// <summary>
        /// Closes the UI-side connection if one was ever made and stops the timer; a background
        /// refresh already started is not waited for.
        /// </summary>
        private void SensorListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (tcpClient != null)
            {
                closeConnection(sssp, tcpClient);
            }
            refreshTimer.Stop();
        }

        /// <summary>
        /// Checking restarts the countdown at the full interval; unchecking stops it and clears the
        /// label.
        /// </summary>
        private void automaticRefreshDataCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (automaticRefreshDataCheckBox.Checked)
            {
                refreshTimer.Start();
                refreshIn = refreshTime;
            }
            else
            {
                refreshTimer.Stop();
                refreshLabel.Text = "";

            }
        }

        /// <summary>
        /// Only the TCP client is handed to the shared helper; clearing isConnected ends any
        /// waitIfConnected loop.
        /// </summary>
        private void closeConnection(SSSP sssp, TcpClient tcpClient)
        {
            SSSPcomFunctions.closeConnection(tcpClient);
            isConnected = false;
        }

        /// <summary>
        /// Polls every 10 ms while a background refresh holds isConnected, pumping messages so the
        /// form stays responsive, and gives up after the given time; returns at once when no
        /// refresh runs. Through DoEvents, other handlers can run during the wait.
        /// </summary>
        private void waitIfConnected(int timeoutInMiliseconds)
        {
            DateTime time = DateTime.Now;
            while (isConnected && time.AddMilliseconds(timeoutInMiliseconds) >= DateTime.Now)
            {
                Thread.Sleep(10);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// After failures: stops automatic refresh and disables its checkbox, which stays disabled
        /// until a rebuild of a non-empty list or a successful manual refresh enables it again.
        /// </summary>
        private void resetData()
        {
            refreshLabel.Text = "";
            refreshTimer.Stop();
            refreshIn = refreshTime;
            automaticRefreshDataCheckBox.Enabled = false;
        }

        private void buttonCustom1_Click(object sender, EventArgs e)
        {
            new ShowCalibrationForSensors(language, settings).ShowDialog();
        }

        private void actualizationIntervalNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // A new interval takes effect the next time refreshIn is reset, not during the current
            // countdown.
            refreshTime = (int)actualizationIntervalNumericUpDown.Value;
        }

        private void SensorsListForm_Shown(object sender, EventArgs e)
        {
            // DoEvents lets the form paint before the blocking first refresh; offline the list was
            // already filled in the constructor.
            if (Constants.isOfflineMode == false)
            {
                Application.DoEvents();
                refreshDataButtonCustom_Click(new object(), new EventArgs());
            }
        }


    }
}
