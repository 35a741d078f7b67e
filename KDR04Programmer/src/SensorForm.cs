/*
 * Lets the user choose a bus address, read a sensor's live raw and lux values from the controller,
 * set the sensor's bottom and top calibration points, broadcast a dimming level to a regulation
 * area, and, in add mode, register the sensor on the controller and in settings. Each user action
 * opens its own TcpClient and SSSP session. It runs the protocol calls inside a ProgressForm
 * worker that reports failures through e.Result, then closes the session. A "NOT ACTIVE CONFIG
 * MODE" failure offers to retry after activating config mode. Periodic refresh is a one-second UI
 * timer that counts refreshIn down and then starts a background thread; the thread opens a
 * separate connection and writes readings into the shared sensor object. While that thread holds
 * its connection, isConnected makes foreground actions wait up to 1.5 s in waitIfConnected before
 * they connect.
 */
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.Forms;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace KDR04Programmer
{

    public partial class SensorForm : Form
    {
        #region GlobalVariables

        /// <summary>
        /// Public access to the language used by applyLanguage and by every Translations and
        /// message call in the form.
        /// </summary>
        public Language Language
        {
            get { return language; }
            set { language = value; }
        }
        /// <summary>
        /// Replaced by the constructor argument before applyLanguage runs.
        /// </summary>
        private Language language = Constants.defaultLanguage;

        /// <summary>
        /// Shared with the caller. Saving adds the sensor to SensorsSIO02 and re-sorts that list.
        /// The count of that list also scales the refresh sleeps and waits, and getUsed485BusIds
        /// supplies the addresses that are already taken.
        /// </summary>
        private Settings settings;
        /// <summary>
        /// In edit mode this is the caller's object, and calibration and refresh update it in
        /// place. In add mode connect and resetData replace it with a new instance for the current
        /// address.
        /// </summary>
        private SensorSIO02 sensor; // senzor nacitany

        /// <summary>
        /// Fixed by the constructor. It decides whether the address can be changed, whether
        /// calibration is offered, and how getSensorData and refreshDataFromSensor read the sensor.
        /// </summary>
        private bool isAddingNewSensor = true; // v pripade false sa edituje
        /// <summary>
        /// Re-entrancy guard for setAddressNumericUpDown. That method sets the address Value
        /// itself, which raises ValueChanged and calls it again.
        /// </summary>
        private bool isBlockedNumericUpDownEvent = false;

        /// <summary>
        /// The address before the last change. Comparing it with the new value tells
        /// setAddressNumericUpDown which way to search for a free address.
        /// </summary>
        private byte oldValue = 0; // ked sa zvacsuje value, nastavuje sa ine policko ako ked sa znizuje

        #endregion

        #region Kalibracia

        #region GlobalVariables

        /// <summary>
        /// Ticks on the UI thread once per second (Interval set in the constructor). Each tick is
        /// one step of the refreshIn countdown.
        /// </summary>
        private System.Windows.Forms.Timer refreshTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// True while the background refresh thread holds its connection. It is set in
        /// refreshTimer_Tick before the thread starts and cleared by closeConnection, by resetData,
        /// or by the thread when the controller cannot be reached. waitIfConnected polls it.
        /// </summary>
        private bool isConnected = false; // false = nie je pripojene, true = je pripojene
        /// <summary>
        /// Foreground session and client. Every click handler replaces them with a fresh pair, and
        /// closeConnection or FormClosing closes them.
        /// </summary>
        private SSSP sssp;
        private TcpClient tcpClient;
        /// <summary>
        /// Ticks left before the next background read. It counts down to -1 while a read is running
        /// and goes back to refreshTime when the thread finishes.
        /// </summary>
        private int refreshIn = 1;
        /// <summary>
        /// Refresh interval in seconds, copied from the interval control (1 to 60).
        /// </summary>
        private int refreshTime = 1;

        /// <summary>
        /// Read only in the constructor, where true would skip the automatic connect in edit mode.
        /// </summary>
        private bool isOfflineCalibrationMode = false;

        /// <summary>
        /// Set by the background thread after repeated failures or an unreachable controller. The
        /// next timer tick reacts to it, and a successful connect clears it.
        /// </summary>
        private bool errorInCommunication = false;
        /// <summary>
        /// Consecutive failed background reads, reset to 0 after each successful one.
        /// </summary>
        private int errorCounter = 0;

        /// <summary>
        /// Set when the user agrees to activate config mode. The next worker activates it before
        /// checking the controller state; fixBottomValue, fixTopValue and getSensorData then clear
        /// it.
        /// </summary>
        private bool isSendingActivationOfConfigMode = false;

        /// <summary>
        /// The area and level are copied here by sendDimLevelButton_Click so that the
        /// sendDimmingLevel worker reads fields, not controls.
        /// </summary>
        private ushort regAreaID = 0;
        private byte dimmingLevel = 100;

        #endregion 

        /// <summary>
        /// Sets up the dialog for adding (sensor may be null) or editing (sensor required). In edit
        /// mode, unless offline, it connects at once, and it fills the dimming area list. The
        /// caller gets DialogResult.OK only after a successful save.
        /// </summary>
        public SensorForm(Language language, bool isAddingNewSensor, Settings settings, SensorSIO02 sensor)
        {
            InitializeComponent();

            // Translations
            this.language = language;
            // Runs after InitializeComponent so the translated texts replace the designer texts.
            applyLanguage();

            this.settings = settings;
            this.isAddingNewSensor = isAddingNewSensor;
            // Stays Cancel unless saveChangesButtonCustom_Click sets OK, so closing the window any
            // other way reports Cancel.
            DialogResult = DialogResult.Cancel;
            // The sensor field is still null here, so resetData builds a default sensor at the
            // designer address (1). In edit mode the caller's sensor replaces it just below.
            resetData();

            refreshTimer.Tick += refreshTimer_Tick;
            // One tick per second; refreshIn counts these ticks.
            refreshTimer.Interval = 1000;

            if (this.isAddingNewSensor)
            {
                // Moves the default address off any address already in use and resets the display
                // for the chosen address.
                setAddressNumericUpDown(addressNumericUpDown, this.settings.getUsed485BusIds());
            }
            else
            {
                if (sensor != null)
                {
                    this.sensor = sensor;
                    // Setting Value raises ValueChanged, but that handler does nothing in edit
                    // mode, so the address stays as loaded.
                    addressNumericUpDown.Value = sensor.Address;
                    addressNumericUpDown.Enabled = false;

                    // Edit mode reads the sensor straight away so that live values and calibration
                    // are filled without a click.
                    if (!isOfflineCalibrationMode && !Constants.isOfflineMode)
                        connectButtonCustom_Click(new object(), new EventArgs());
                }
                else
                {
                    MessageBox.Show(Translations.getTextForErrorDuringLoadingSIO02SensorSettings(this.language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Closing is deferred to the Load event so that the form shuts as soon as it
                    // is shown. The return skips the dimming and offline setup.
                    Load += (s, e) => Close();
                    return;
                }

                // dimming
                if (this.settings.RegulationAreas.Count > 0)
                {
                    // Creating Regulation areas
                    foreach (RegulationArea regArea in this.settings.RegulationAreas)
                    {
                        regAreasComboBoxCustom.Items.Add(regArea.Id);
                    }
                    regAreasComboBoxCustom.SelectedIndex = 0;
                    dimmingAllLumGroupBoxCustom.Enabled = true;
                }
            }

            // Offline, nothing talks to the controller. The stored calibration of the sensor is
            // shown read-only, and only add mode keeps the save button enabled.
            if (Constants.isOfflineMode)
            {
                connectButtonCustom.Enabled = false;
                sensorCalibrationGroupBoxCustom.Enabled = false;
                automaticRefreshGroupBoxCustom.Enabled = false;
                dimmingAllLumGroupBoxCustom.Enabled = false;

                if (!this.isAddingNewSensor) saveChangesButtonCustom.Enabled = false;

                // Bottom lux is assigned before top lux so that the raised Minimum of the top
                // control (see bottomLuxValueNumericUpDown_ValueChanged) is already in place.
                bottomRawValueTextBox.Text = this.sensor.RawValueBottom.ToString();
                bottomLuxValueNumericUpDown.Value = this.sensor.LuxValueBottom;

                topRawValueTextBox.Text = this.sensor.RawValueTop.ToString();
                topLuxValueNumericUpDown.Value = this.sensor.LuxValueTop;
            }
        }

        #region APPLY LANGUAGE

        /// <summary>
        /// Overwrites every designer-set caption, including the status strip titles and group box
        /// headers, with the text for the current language.
        /// </summary>
        private void applyLanguage()
        {
            Text = Translations.getTextForSensorSIO02(language);
            addressLabel.Text = Translations.getTextForAddressLabel(language);
            statusLabel.Text = Translations.getTextForStatusLabel(language);
            connectButtonCustom.Text = Translations.getTextForConnectButtonText(language);
            temporaryExcludedlabel.Text = Translations.getTextForSIO02TemporarilyExcludedLabel(language);
            automaticRefreshGroupBoxCustom.Text = Translations.getTextForAutomaticRefreshGroupBoxCustom(language);
            automaticRefreshDataCheckBox.Text = Translations.getTextForActivate(language);
            intervalLabel.Text = Translations.getTextForIntervalWithSecond(language);
            progressLabel.Text = Translations.getTextForProgressLabel(language);
            measuredValuesGroupBoxCustom.Text = Translations.getTextForMeasuredValuesGroupBoxCustom(language);
            rawValueLabel.Text = Translations.getTextForRawValueLabel(language);
            actCalibratedValueLabel.Text = Translations.getTextForActCalibratedWithLxValueLabel(language);
            avgCalibratedValueLabel.Text = Translations.getTextForAvgCalibratedWithLxValueLabel(language);
            sensorCalibrationGroupBoxCustom.Text = Translations.getTextForCalibration(language);
            rawValuesLabel.Text = Translations.getTextForRawValuesLabel(language);
            calibratedValuesLabel.Text = Translations.getTextForCalibratedValuesLabelWithLux(language);
            bottomLevelLabel.Text = Translations.getTextForBottomLevelLabel(language);
            topLevelLabel.Text = Translations.getTextTopLevelLabel(language);
            fixBottomValueButtonCustom.Text = Translations.getTextForSetButtonText(language);
            fixTopValueButtonCustom.Text = Translations.getTextForSetButtonText(language);
            saveChangesButtonCustom.Text = Translations.getTextForAddButtonText(language);
            closeButtonCustom.Text = Translations.getTextForCloseButtonText(language);
            manualCalibrationCheckBox.Text = Translations.getTextManualCalibrationCheckBox(language);
            actualRawValueLabel.Text = Translations.getTextActualRawValueLabel(language);
            rs485StatusTitleToolStripStatusLabel.Text = Translations.getTextForBusStatus(language);
            modbusErrorTitleToolStripStatusLabel.Text = Translations.getTextForModbusErrorTooltipPart(language);
            reagAreaLabel.Text = Translations.getTextForRegulationAreaNameHighFirstLiteralWithColon(language);
            percLevelLabel.Text = Translations.getTextForDimmingLevelWithPercAndColon(language);
            sendDimLevelButton.Text = Translations.getTextForSendButton(language);
            dimmingAllLumGroupBoxCustom.Text = Translations.getTextForDimmingAllLuminairesGroupBox(language);
        }

        #endregion

        /// <summary>
        /// Enables each calibration button only when the given raw reading keeps the bottom point
        /// below the top point. Example: bottom raw 50, top raw 500, reading 600 disables the
        /// bottom button (600 &gt;= 500) and enables the top button (600 &gt; 50). A reading of 30
        /// does the opposite. If either text box does not parse, for example when it is empty, the
        /// exception is swallowed and the button states stay as they were.
        /// </summary>
        private void setValues(ushort actRawValue)
        {
            try
            {

                if (actRawValue >= Int32.Parse(topRawValueTextBox.Text))
                {
                    fixBottomValueButtonCustom.Enabled = false;
                }
                else
                {
                    fixBottomValueButtonCustom.Enabled = true;
                }

                if (actRawValue <= Int32.Parse(bottomRawValueTextBox.Text))
                {
                    fixTopValueButtonCustom.Enabled = false;
                }
                else
                {
                    fixTopValueButtonCustom.Enabled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Nastavenie spodnej urovne senzora.
        /// </summary>
        private void fixBottomValueButtonCustom_Click(object sender, EventArgs e)
        {
            // Waits up to 1.5 s for a running background refresh to release its connection before
            // opening a new one.
            waitIfConnected(1500);

            // A new client for each action, because closeConnection closes the previous one.
            tcpClient = new TcpClient();
            tcpClient.NoDelay = true;

            if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    // Stops the countdown so that no background read starts while the calibration
                    // command runs.
                    refreshTimer.Stop();
                    refreshLabel.Text = "";

                    // Vytvorenie spojenia s koncentratorom
                    tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                    // Read and write timeouts bound each protocol call, so a silent controller
                    // shows up as an exception.
                    sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);

                    // Vzkona komandu nastavenia spodnej urovne. Syksne a nesyksne.
                    ProgressForm progressForm = new ProgressForm(language);
                    progressForm.DefaultStatusText = Translations.getTextForSendingData(language);
                    progressForm.DoWork += fixBottomValue;

                    // Blocks until the fixBottomValue worker ends. OK means success; Ignore means
                    // the worker stored an exception, which is then read from
                    // progressForm.exception.
                    progressForm.ShowDialog();

                    // syksne
                    if (progressForm.DialogResult == DialogResult.OK)
                    {
                        // The stored bottom raw point comes from the same source the worker sent:
                        // the manual value or the last live reading.
                        if (manualCalibrationCheckBox.Checked)
                        {
                            bottomRawValueTextBox.Text = actualRawValueNumericUpDown.Value.ToString();
                            setValues(Convert.ToUInt16(actualRawValueNumericUpDown.Value));
                        }
                        else
                        {
                            bottomRawValueTextBox.Text = rawValueTextBox.Text;
                            setValues(Convert.ToUInt16(rawValueTextBox.Text));
                        }

                        // Keeps the sensor object in step with what the controller now holds. In
                        // edit mode this is the caller's object.
                        sensor.LuxValueBottom = (ushort)bottomLuxValueNumericUpDown.Value;
                        sensor.RawValueBottom = Convert.ToUInt16(bottomRawValueTextBox.Text);

                        refreshIn = refreshTime;

                        // Manual calibration keeps refresh off. Otherwise the countdown restarts
                        // from the full interval if auto refresh is on.
                        if (manualCalibrationCheckBox.Checked)
                        {
                            refreshTimer.Stop();
                            refreshLabel.Text = "";
                        }
                        else if (automaticRefreshDataCheckBox.Checked)
                        {
                            refreshTimer.Start();
                            refreshIn = refreshTime;
                        }
                    }

                    // nesyksne
                    else if (progressForm.DialogResult == DialogResult.Ignore)
                    {
                        // Only the worker's own "NOT ACTIVE CONFIG MODE" message leads to the
                        // retry offer. Any other stored exception goes to the shared error
                        // handling below.
                        if (progressForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                        {
                            if (DialogResult.Yes == MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                isSendingActivationOfConfigMode = true;
                                // The current session is closed before the handler calls itself.
                                // The flag makes the new worker activate config mode first.
                                // Declining leaves the values unchanged.
                                closeConnection(sssp, tcpClient);
                                fixBottomValueButtonCustom_Click(sender, e);
                            }

                        }
                        else
                            throw progressForm.exception;
                    }
                }
                catch (Exception ex)
                {
                    // The transport read failure is matched by message text and shown as
                    // "controller not found". Every other error is shown with its message. Both
                    // paths reset the display.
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

                // Reached after success, failure or retry. It closes whatever client the field
                // holds at that point.
                closeConnection(sssp, tcpClient);
            }
            else
            {
                MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                closeConnection(sssp, tcpClient);
            }
        }

        /// <summary>
        /// Runs as the ProgressForm worker. It optionally activates config mode, checks that the
        /// controller is in config mode, then sends the current raw reading (manual or live) with
        /// the bottom lux value as the sensor's bottom calibration point. Failures, including a raw
        /// text that cannot be parsed, are stored in e.Result instead of thrown.
        /// </summary>
        private void fixBottomValue(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                if(isSendingActivationOfConfigMode)
                {
                    SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);
                    isSendingActivationOfConfigMode = false;
                }

                // Calibration is only sent in config mode. Otherwise the marker exception triggers
                // the retry offer in the click handler.
                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.ConfigMode)
                {
                    if (manualCalibrationCheckBox.Checked)
                        SSSPcomFunctions.setSIO02SensorCalibrationBottomValues(sssp, (byte)addressNumericUpDown.Value, Convert.ToUInt16(actualRawValueNumericUpDown.Value), Convert.ToUInt16(bottomLuxValueNumericUpDown.Value));

                    else
                        SSSPcomFunctions.setSIO02SensorCalibrationBottomValues(sssp, (byte)addressNumericUpDown.Value, Convert.ToUInt16(rawValueTextBox.Text), Convert.ToUInt16(bottomLuxValueNumericUpDown.Value));
                }
                else
                    throw new Exception("NOT ACTIVE CONFIG MODE");
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }
        /// <summary>
        ///  Nastavenie vrchnej urovne senzora.
        /// </summary>
        private void fixTopValueButtonCustom_Click(object sender, EventArgs e)
        {
            // Gives a running background refresh up to 1.5 s to close its connection first.
            waitIfConnected(1500);

            tcpClient = new TcpClient();
            tcpClient.NoDelay = true;

            if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    // Pauses the countdown for the duration of the command.
                    refreshTimer.Stop();
                    refreshLabel.Text = "";

                    // Vytvorenie spojenia s koncentratorom
                    tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                    sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);

                    //Vzkona komandu nastavenia vrchnej urovne. Syksne a nesyksne.
                    ProgressForm progressForm = new ProgressForm(language);
                    progressForm.DefaultStatusText = Translations.getTextForSendingData(language);
                    progressForm.DoWork += fixTopValue;

                    // OK means the top point was stored. Ignore carries the worker's exception.
                    progressForm.ShowDialog();

                    // syksne
                    if (progressForm.DialogResult == DialogResult.OK)
                    {
                        // The displayed top raw point mirrors the value the worker sent.
                        if (manualCalibrationCheckBox.Checked)
                        {
                            topRawValueTextBox.Text = actualRawValueNumericUpDown.Value.ToString();
                            setValues(Convert.ToUInt16(actualRawValueNumericUpDown.Value));
                        }
                        else
                        {
                            topRawValueTextBox.Text = rawValueTextBox.Text;
                            setValues(Convert.ToUInt16(rawValueTextBox.Text));
                        }

                        // Updates the in-memory sensor to match the controller.
                        sensor.LuxValueTop = (ushort)topLuxValueNumericUpDown.Value;
                        sensor.RawValueTop = Convert.ToUInt16(topRawValueTextBox.Text);

                        refreshIn = refreshTime;

                        // The refresh timer stays off under manual calibration and otherwise
                        // restarts from the full interval.
                        if (manualCalibrationCheckBox.Checked)
                        {
                            refreshTimer.Stop();
                            refreshLabel.Text = "";
                        }
                        else if (automaticRefreshDataCheckBox.Checked)
                        {
                            refreshTimer.Start();
                            refreshIn = refreshTime;
                        }
                    }
                    // nesyksne
                    else if (progressForm.DialogResult == DialogResult.Ignore)
                    {
                        // Offers to activate config mode and, if the user accepts, repeats the
                        // whole click with activation.
                        if (progressForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                        {
                            if (DialogResult.Yes == MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                isSendingActivationOfConfigMode = true;
                                closeConnection(sssp, tcpClient);
                                fixTopValueButtonCustom_Click(sender, e);
                            }
                        }
                        else
                            throw progressForm.exception;
                    }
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
                    resetData();
                }

                // Closes the session held by the field, whichever call created it.
                closeConnection(sssp, tcpClient);
            }
            else
            {
                MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                closeConnection(sssp, tcpClient);
            }
        }

        /// <summary>
        /// ProgressForm worker that sends the top calibration point (raw reading and top lux value)
        /// for the current address. Errors are returned through e.Result.
        /// </summary>
        private void fixTopValue(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                if (isSendingActivationOfConfigMode)
                {
                    // Activation happens only once per retry; the flag is cleared straight after.
                    SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);
                    isSendingActivationOfConfigMode = false;
                }

                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.ConfigMode)                         // Koncentrator je v Konfiguracnom rezime
                {
                    if (manualCalibrationCheckBox.Checked)
                        SSSPcomFunctions.setSIO02SensorCalibrationTopValues(sssp, (byte)addressNumericUpDown.Value, Convert.ToUInt16(actualRawValueNumericUpDown.Value), Convert.ToUInt16(topLuxValueNumericUpDown.Value));

                    else
                        SSSPcomFunctions.setSIO02SensorCalibrationTopValues(sssp, (byte)addressNumericUpDown.Value, Convert.ToUInt16(rawValueTextBox.Text), Convert.ToUInt16(topLuxValueNumericUpDown.Value));
                }
                else
                    throw new Exception("NOT ACTIVE CONFIG MODE");
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }

        // Ked sa menit bottomLxNUD, meni sa argument v topLxNUD
        private void bottomLuxValueNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the top lux point above the bottom one. Raising Minimum above the current
            // Value makes NumericUpDown raise Value too. Example: bottom 900 with top 800 sets
            // Minimum to 901, and top becomes 901. Bottom can reach at most 2999, so Minimum never
            // exceeds the top maximum of 3000.
            topLuxValueNumericUpDown.Minimum = bottomLuxValueNumericUpDown.Value + 1;
        }


        /// <summary>
        /// Komunikuje so senzorom SIO-02.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void connectButtonCustom_Click(object sender, EventArgs e)
        {
            // Stops any countdown so that no background read overlaps the foreground read.
            refreshTimer.Stop();
            refreshLabel.Text = "";

            if (isAddingNewSensor)
            {
                sensor = new SensorSIO02((byte)addressNumericUpDown.Value);
            }

            if (connectToSensorSIO02())
            {
                // The same button now serves as a manual refresh.
                connectButtonCustom.Text = Translations.getTextForRefreshButtonText(language);

                // Ak je to pridavanie noveho senzora, nie je mozne setnut kalibraciu, kym sa ulozia data  senzoru.
                if (isAddingNewSensor)
                {
                    saveChangesButtonCustom.Enabled = true;
                    sensorCalibrationGroupBoxCustom.Enabled = false;
                }
                else
                {
                    sensorCalibrationGroupBoxCustom.Enabled = true;
                }

                automaticRefreshDataCheckBox.Enabled = true;

                // data do grupboxu "Namerané hodnoty".
                statusValueLabel.Text = sensor.getTextForState(language);
                statusValueLabel.ForeColor = sensor.getColorForState();
                rawValueTextBox.Text = sensor.RawValue.ToString();
                luxValueTextBox.Text = sensor.LuxValueActual.ToString();
                luxAvgValueTextBox.Text = sensor.LuxValueAverage.ToString();

                // data do grupboxu "Kalibrácia".
                bottomRawValueTextBox.Text = sensor.RawValueBottom.ToString();
                // Bottom lux is set before top lux so that the Minimum rule on the top control
                // does not reject a valid pair.
                bottomLuxValueNumericUpDown.Value = sensor.LuxValueBottom;
                topRawValueTextBox.Text = sensor.RawValueTop.ToString();
                topLuxValueNumericUpDown.Value = sensor.LuxValueTop;

                // data do spodnej listy
                rs485StatusToolStripStatusLabel.Text = sensor.BusState.ToString();
                modbusErrorToolStripStatusLabel.Text = sensor.ModbusError.ToString();

                // Enables the calibration buttons for the reading just fetched.
                setValues(sensor.RawValue);

                // Clears a failure flag left by an earlier background read, so that the next tick
                // does not stop refresh at once.
                errorInCommunication = false;

                if (automaticRefreshDataCheckBox.Checked)
                {
                    refreshTimer.Start();
                }

                refreshIn = refreshTime; // nastavi pocitadlo do refreshu.
            }
            else
            {
                resetData();
            }
        }


        /// <summary>
        /// Opens a session and runs getSensorData in a ProgressForm. It returns true only if the
        /// read succeeds and, in add mode, the sensor exists and its calibration has no errors.
        /// After a config-mode prompt it retries recursively, and the result of that call becomes
        /// the result. Exceptions are shown to the user and mark the sensor as TimeoutError.
        /// </summary>
        private bool connectToSensorSIO02()
        {
            bool returnValue = false;

            // Waits up to 1.5 s for a background read to release its connection.
            waitIfConnected(1500);

            tcpClient = new TcpClient();
            tcpClient.NoDelay = true;

            if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    // Vytvorenie spojenia s koncentratorom
                    tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                    sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);


                    // Vzkona komandu. Syksne a nesyksne.
                    ProgressForm progressForm = new ProgressForm(language);
                    progressForm.DefaultStatusText = Translations.getTextForGettingSIO02SensorDataProgressText(language);
                    progressForm.DoWork += getSensorData;

                    progressForm.ShowDialog();

                    // syksne
                    if (progressForm.DialogResult == DialogResult.OK)
                    {
                        // In add mode a sensor that is missing or badly calibrated counts as a
                        // failed connect, so saving stays disabled.
                        if (isAddingNewSensor && (sensor.State == StateSIO02.SensorNotExists || sensor.State == StateSIO02.SIO02CalibrationContainsErrors)) returnValue = false;
                        else returnValue = true;
                    }
                    // nesyksne
                    else if (progressForm.DialogResult == DialogResult.Ignore)
                    {
                        if (progressForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                        {
                            if (DialogResult.Yes == MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                // The retry activates config mode inside getSensorData before
                                // reading. If the user declines, the method returns false.
                                isSendingActivationOfConfigMode = true;
                                SSSPcomFunctions.closeConnection(tcpClient);
                                returnValue = connectToSensorSIO02();
                            }

                        }
                        else
                            throw progressForm.exception;
                    }
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("Unable to read data from the transport connection"))
                        MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(language, ex.Message), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);


                    // Marks the sensor as TimeoutError so that the status shown after resetData
                    // reflects the failure.
                    sensor.State = StateSIO02.TimeoutError;
                }

                closeConnection(sssp, tcpClient);
            }
            else
            {
                // No connection was opened on this path, so nothing needs closing.
                MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return returnValue;
        }

        /// <summary>
        /// ProgressForm worker for connect. In add mode it replaces the sensor with a full read of
        /// the address. In edit mode it asks the controller to refresh all sensors, waits the
        /// sensor count times sensorTimeout (for example 4 sensors wait 4 × sensorTimeout ms), then
        /// copies the live values and states into the existing sensor and reads its calibration
        /// values into it. Errors go to e.Result.
        /// </summary>
        private void getSensorData(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                if (isSendingActivationOfConfigMode)
                {
                    SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);
                    isSendingActivationOfConfigMode = false;
                }

                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.ConfigMode) // Koncentrator je v Konfiguracnom rezime
                {
                    if (isAddingNewSensor)
                    {
                        sensor = SSSPcomFunctions.getSIO02Sensor(language, sssp, (byte)addressNumericUpDown.Value, true);
                    }
                    else // mod editovania
                    {
                        // Edit mode refreshes through the controller so that the values read
                        // afterwards are current for every sensor in the cell.
                        SSSPcomFunctions.refreshAllSensorsSIO02(sssp);
                        Thread.Sleep(settings.SensorsSIO02.Count * Constants.sensorTimeout);
                        SensorSIO02 auxSIO02 = SSSPcomFunctions.getSIO02Sensor(language, sssp, (byte)addressNumericUpDown.Value, false);

                        // The existing object is updated field by field rather than replaced, so
                        // the other settings the caller holds stay intact.
                        sensor.LuxValueActual = auxSIO02.LuxValueActual;
                        sensor.RawValue = auxSIO02.RawValue;
                        sensor.State = auxSIO02.State;
                        sensor.BusState = auxSIO02.BusState;
                        sensor.ModbusError = auxSIO02.ModbusError;
                        sensor.RawValue = auxSIO02.RawValue;
                        sensor.LuxValueActual = auxSIO02.LuxValueActual;
                        sensor.LuxValueAverage = auxSIO02.LuxValueAverage;

                        // Calibration points are read into the existing sensor object.
                        SSSPcomFunctions.getSIO02SensorCalibrationValues(sssp, sensor.Address, sensor);
                    }
                }
                else
                    throw new Exception("NOT ACTIVE CONFIG MODE");
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }

        /// <summary>
        /// Returns the form to its not-connected state. It clears the readouts, shows the sensor's
        /// stored or default calibration, disables calibration and auto refresh, stops the timer
        /// and resets the countdown. Offline mode allows saving without connecting; online mode
        /// requires a connect first.
        /// </summary>
        private void resetData()
        {
            // Clearing this flag lets any waitIfConnected loop that is running return at once.
            isConnected = false;
            // In add mode, or before a sensor is loaded, a fresh sensor at the current address
            // supplies the default calibration values shown below. Edit mode keeps the loaded
            // sensor. The decimal-to-byte cast throws for 256, so the address must already be
            // within 0 to 255.
            if (isAddingNewSensor || sensor == null)
                sensor = new SensorSIO02((byte)addressNumericUpDown.Value);

            statusValueLabel.Text = sensor.getTextForState(language);
            statusValueLabel.ForeColor = sensor.getColorForState();

            rawValueTextBox.Text = "";
            luxValueTextBox.Text = "";
            luxAvgValueTextBox.Text = "";

            // A new sensor supplies its own default calibration points; an edited sensor keeps its
            // loaded ones.
            bottomRawValueTextBox.Text = sensor.RawValueBottom.ToString();
            topRawValueTextBox.Text = sensor.RawValueTop.ToString();

            // Order matters: setting bottom first raises the top Minimum. Example: going from
            // 200/800 to 900/1000, bottom 900 pushes top to 901, and top is then set to 1000.
            bottomLuxValueNumericUpDown.Value = sensor.LuxValueBottom;
            topLuxValueNumericUpDown.Value = sensor.LuxValueTop;

            sensorCalibrationGroupBoxCustom.Enabled = false;

            if (Constants.isOfflineMode)
            {
                saveChangesButtonCustom.Enabled = true;
                connectButtonCustom.Enabled = false;
            }
            else
            {
                saveChangesButtonCustom.Enabled = false;
                connectButtonCustom.Enabled = true;
            }

            connectButtonCustom.Text = Translations.getTextForConnectButtonText(language);

            refreshLabel.Text = "";
            refreshTimer.Stop();

            refreshIn = refreshTime;

            automaticRefreshDataCheckBox.Enabled = false;
        }

        /// <summary>
        /// Only add mode lets the address change. Every change is moved to a free address, and the
        /// display is reset for it.
        /// </summary>
        private void addressNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (isAddingNewSensor) setAddressNumericUpDown(addressNumericUpDown, settings.getUsed485BusIds());
        }

        /// <summary>
        /// Registers the sensor. Offline, it goes straight into settings. Online, it is added on
        /// the controller by the addNewSensorSIO02 worker first, and only on success is it added to
        /// settings and the dialog closed with OK. A config-mode refusal offers a retry that
        /// activates config mode.
        /// </summary>
        private void saveChangesButtonCustom_Click(object sender, EventArgs e)
        {
            if (Constants.isOfflineMode)
            {
                // Offline, the sensor is stored with whatever values the form holds, without
                // checking the controller.
                settings.SensorsSIO02.Add(sensor);
                // The list is re-sorted after each add.
                settings.sortSensorsSIO02();

                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // Waits for a background read to finish before connecting.
                waitIfConnected(1500);

                tcpClient = new TcpClient();
                tcpClient.NoDelay = true;

                if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
                {
                    try
                    {
                        // Stops the countdown so that no background read starts during the add.
                        refreshTimer.Stop();
                        refreshLabel.Text = "";

                        // Vytvorenie spojenia s koncentratorom
                        tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                        sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);


                        // Vzkona komandu. Syksne a nesyksne.
                        ProgressForm progressForm = new ProgressForm(language);
                        progressForm.DefaultStatusText = Translations.getTextForAddingSIO02SensorProgressText(language);
                        progressForm.DoWork += addNewSensorSIO02;

                        progressForm.ShowDialog();

                        // syksne
                        if (progressForm.DialogResult == DialogResult.OK)
                        {
                            // Settings change only after the controller accepted the sensor.
                            settings.SensorsSIO02.Add(sensor);
                            settings.sortSensorsSIO02();

                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        // nesyksne
                        else if (progressForm.DialogResult == DialogResult.Ignore)
                        {
                            if (progressForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                            {
                                if (DialogResult.Yes == MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                {
                                    // The retry re-enters this handler with activation requested.
                                    isSendingActivationOfConfigMode = true;
                                    closeConnection(sssp, tcpClient);
                                    saveChangesButtonCustom_Click(sender, e);
                                }

                            }
                            else
                                throw progressForm.exception;
                        }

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
                        resetData();
                    }

                    closeConnection(sssp, tcpClient);
                }
                else
                {
                    MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// ProgressForm worker that optionally activates config mode, checks the controller is in
        /// config mode, and asks it to add a sensor at the current address. Errors are returned
        /// through e.Result.
        /// </summary>
        private void addNewSensorSIO02(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                if(isSendingActivationOfConfigMode) SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);
                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.ConfigMode)
                { 
                    SSSPcomFunctions.addNewSensorSIO02(sssp, (byte)addressNumericUpDown.Value);
                }
                else
                    throw new Exception("NOT ACTIVE CONFIG MODE");
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }

        /// <summary>
        /// Closing here leaves DialogResult as Cancel. FormClosing then closes any session and
        /// stops the timer.
        /// </summary>
        private void closeButtonCustom_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keeps the add-mode address on a free bus address. If the chosen value is taken (or is 0
        /// or 256), it searches up or down, in the direction the user moved, for the first free one
        /// and sets it. If every address is taken it reports that instead. Example: used {3, 4},
        /// moving from 2 to 3 gives 5, while moving from 5 to 4 gives 2.
        /// </summary>
        private void setAddressNumericUpDown(NumericUpDown addressNumericUpDown, List<byte> usedIds)
        {
            bool isUp = true;

            // A decrease searches downward and any other change searches upward, so the spinner
            // skips over used addresses in the direction it was moved.
            if (this.addressNumericUpDown.Value < oldValue)
                isUp = false;

            if (!isBlockedNumericUpDownEvent)
            {
                if (!isFreeAddrees((int)this.addressNumericUpDown.Value, usedIds))
                {
                    // Setting Value inside raises ValueChanged again. The flag makes that nested
                    // call only update oldValue.
                    isBlockedNumericUpDownEvent = true;
                    byte freeAddr = getFirstFreeAddress((int)this.addressNumericUpDown.Value, isUp, usedIds);
                    if (freeAddr == 0) MessageBox.Show(Translations.getTextForAllAddressesWasUsed(language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else this.addressNumericUpDown.Value = freeAddr;

                    isBlockedNumericUpDownEvent = false;
                }

                // Any accepted address change clears the readouts and builds a new default sensor
                // for that address.
                resetData(); //ak sa meni hotnota adresy
            }

            oldValue = (byte)this.addressNumericUpDown.Value;
        }

        /// <summary>
        /// An address is free if it is not in usedIds and is neither 0 nor 256. The address control
        /// allows 0 to 256, so both ends need rejecting.
        /// </summary>
        private bool isFreeAddrees(int address, List<byte> usedIds)
        {
            foreach (byte s in usedIds)
            {
                if (s == address)
                {
                    return false;
                }
            }
            if (address == 0 || address == 256) return false;
            else return true;
        }

        /// <summary>
        /// Steps through addresses from the given one in the chosen direction, recursing past each
        /// used address. It wraps 256 to 1 and 0 to 255. Example: used {255}, starting at 255 going
        /// up, it moves to 256, wraps to 1, and returns 1 if that is free. A usedIds count of 255
        /// is taken to mean that all of 1 to 255 are taken, and it returns 0.
        /// </summary>
        private byte getFirstFreeAddress(int address, bool isUp, List<byte> usedIds)
        {
            if (usedIds.Count == 255) return 0;
            else
            {
                if (address == 256) address = 1;
                else if (address == 0) address = 255;

                foreach (byte s in usedIds)
                {
                    if (s == address)
                    {
                        if (isUp) address++;
                        else address--;

                        return getFirstFreeAddress(address, isUp, usedIds);
                    }
                }
                return (byte)address;
            }
        }

        /// <summary>
        /// Linear interpolation through the points (x1, y1) and (x2, y2): slope = yDif / xDif and
        /// intercept = y1 − slope·x1, then the value is mapped and truncated to int. Example: (100,
        /// 200) and (500, 1000) give slope 2 and intercept 0, so 300 maps to 600. With (100, 200)
        /// and (200, 1000), slope 8 and intercept −600, so 50 maps to −200, which is clamped to 0.
        /// A value of 0 always returns 0.
        /// </summary>
        private int calculateLxValue(int value, int x1, int x2, int y1, int y2)
        {
            float slope;
            float constB;

            int xDif = 0;
            int yDif = 0;

            xDif = x2 - x1;
            yDif = y2 - y1;

            constB = y1 - ((float)yDif / xDif) * x1;

            slope = (float)yDif / xDif;

            float returnValue = (float)(slope * value + constB);

            if (returnValue < 0) returnValue = 0;
            if (value == 0) returnValue = 0;

            return (int)returnValue;
        }

        /// <summary>
        /// Rechecks the calibration buttons whenever the manual raw value changes, so a manual
        /// point cannot cross the other point.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            setValues((ushort)actualRawValueNumericUpDown.Value);
        }

        /**
         * Regular timer ticking counter.
         * It should be stopped for cycle of getting data for 'groupsOfSensors.Count' sensors and restart again after 'refreshIn' seconds
         */
        private void refreshTimer_Tick(Object sender, EventArgs e)
        {
            // Either the background thread flagged errors, or refreshIn reached −2. That happens
            // when the thread had not reset the countdown by the tick after the one that started
            // it. In both cases refresh stops and the sensor is shown as TimeoutError.
            if (refreshIn < -1 || errorInCommunication)
            {
                refreshTimer.Stop();
                refreshLabel.Text = Translations.getTextForConnectionToKDR04ControllerFailed(language);
                refreshLabel.ForeColor = Color.Red;
                connectButtonCustom.Text = Translations.getTextForConnectButtonText(language);
                sensorCalibrationGroupBoxCustom.Enabled = false;
                sensor.State = StateSIO02.TimeoutError;
                statusValueLabel.Text = sensor.getTextForState(language);
                statusValueLabel.ForeColor = sensor.getColorForState();
                automaticRefreshDataCheckBox.Enabled = false;
            }
            else
            {
                try
                {
                    refreshLabel.ForeColor = Color.Green;

                    // Example with refreshTime 3: ticks show 3, 2, 1 seconds. The next tick sees
                    // 0, drops it to −1 and starts the background read. isConnected is set first
                    // so that waitIfConnected blocks at once.
                    if (refreshIn == 0)
                    {
                        refreshIn--;
                        isConnected = true;
                        new Thread(new ThreadStart(refreshDataFromSensor)).Start();
                    }
                    else
                    {
                        refreshIn--;
                    }

                    if(refreshIn >= 0)
                    {
                        // refreshIn + 1 is shown because the read starts on the tick after the one
                        // where refreshIn is 0.
                        refreshLabel.Text = Translations.getTextForRefreshInXSeconds(language, refreshIn + 1);
                    }
                    else
                    {
                        refreshLabel.Text = Translations.getTextForRefreshInProgress(language);
                        Refresh();
                        // The timer is stopped while waiting so that no tick re-enters this
                        // handler while events are pumped. The wait allows twice sensorTimeout per
                        // configured sensor, and then the timer restarts.
                        refreshTimer.Stop();
                        waitIfConnected((int)(settings.SensorsSIO02.Count * (Constants.sensorTimeout * 2)));
                        refreshTimer.Start();
                    }
                    
                    // Under manual calibration the buttons follow the manual value, so the live
                    // reading must not override them.
                    if (!manualCalibrationCheckBox.Checked) setValues(sensor.RawValue); //samo sa berie nekalibrovana hotnota, lebo with kalibrovana nemozno porovnavat


                    // Shows whatever the background thread last wrote into the sensor, so values
                    // may be from the previous read if the current one has not finished.
                    rawValueTextBox.Text = sensor.RawValue.ToString();
                    luxValueTextBox.Text = sensor.LuxValueActual.ToString();

                    luxAvgValueTextBox.Text = sensor.LuxValueAverage.ToString();

                    Refresh();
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
                    // After an error here the display is reset and refresh stays off until the
                    // next connect.
                    refreshTimer.Stop();
                    refreshLabel.Text = "";
                    resetData();
                }
            }
        }

        /**
         * This method is started in a separate thread from 'refreshTimer_Tick(Object sender, EventArgs e)'
         */
        private void refreshDataFromSensor()
        {
            // Runs on its own thread and uses its own client and session, leaving the form's sssp
            // and tcpClient to the foreground handlers. Add mode reads the sensor directly. Edit
            // mode first asks the controller to refresh all sensors and waits the sensor count
            // times sensorTimeout. Only the raw, actual lux and average lux values are copied into
            // the shared sensor.
            if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                // Created with a null stream so that closeConnection below has an object even if
                // Connect throws.
                SSSP tempSssp = new SSSP((NetworkStream)null);
                TcpClient tempTcpClient = new TcpClient();
                tempTcpClient.NoDelay = true;
                try
                {
                    tempTcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                    tempSssp = new SSSP(tempTcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);

                    if (isAddingNewSensor) // Nastaveny na pridanie noveho senzoru
                    {
                        SensorSIO02 tempSenzorSIO02 = SSSPcomFunctions.getSIO02Sensor(language, tempSssp, (byte)addressNumericUpDown.Value, true);
                        sensor.RawValue = tempSenzorSIO02.RawValue;
                        sensor.LuxValueActual = tempSenzorSIO02.LuxValueActual;
                        sensor.LuxValueAverage = tempSenzorSIO02.LuxValueAverage;
                    }
                    else // mod editovania
                    {
                        SSSPcomFunctions.refreshAllSensorsSIO02(tempSssp);
                        // pockat kym doslo k obnove vsetkych snimacov v bunke
                        Thread.Sleep(settings.SensorsSIO02.Count * Constants.sensorTimeout);

                        SensorSIO02 tempSenzorSIO02 = SSSPcomFunctions.getSIO02Sensor(language, tempSssp, (byte)addressNumericUpDown.Value, false);
                        sensor.RawValue = tempSenzorSIO02.RawValue;
                        sensor.LuxValueActual = tempSenzorSIO02.LuxValueActual;
                        sensor.LuxValueAverage = tempSenzorSIO02.LuxValueAverage;
                    }

                    // A success clears the run of failures.
                    errorCounter = 0;
                }
                catch (Exception)
                {
                    // The check comes before the increment, so the fourth failure in a row
                    // (counter 0, 1, 2, then 3) sets the flag the timer reacts to.
                    if (errorCounter > 2) errorInCommunication = true;
                    errorCounter++;
                }

                // Closing clears isConnected, which ends the wait in refreshTimer_Tick. Resetting
                // refreshIn afterwards restarts the countdown.
                closeConnection(tempSssp, tempTcpClient);
                refreshIn = refreshTime;
            }
            else
            {
                // When the controller cannot be reached, the next tick stops refresh. refreshIn is
                // left unchanged on this path.
                errorInCommunication = true;
                isConnected = false;
            }
        }

        /// <summary>
        /// Releases the foreground connection if one was ever created, and stops the timer so that
        /// no tick runs against a closing form.
        /// </summary>
        private void SensorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (tcpClient != null)
            {
                closeConnection(sssp, tcpClient);
            }
            refreshTimer.Stop();
        }

        /// <summary>
        /// Only in edit mode, where calibration is possible. Manual mode enables the raw value
        /// input and turns auto refresh off (its handler stops the timer), so live readings stop
        /// changing the buttons.
        /// </summary>
        private void manualCalibrationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!isAddingNewSensor)
            {
                actualRawValueNumericUpDown.Enabled = manualCalibrationCheckBox.Checked;
                if (manualCalibrationCheckBox.Checked)
                {
                    automaticRefreshDataCheckBox.Checked = false;
                    setValues((ushort)actualRawValueNumericUpDown.Value);
                }
            }
        }


        /// <summary>
        /// Only the TCP client is closed. Clearing isConnected releases any waitIfConnected loop.
        /// </summary>
        private void closeConnection(SSSP sssp, TcpClient tcpClient)
        {
            SSSPcomFunctions.closeConnection(tcpClient);
            isConnected = false;
        }

        /// <summary>
        /// Polls every 10 ms until isConnected clears or the timeout passes. Example: 1500 waits at
        /// most about 1.5 s and returns at once when nothing is connected. Application.DoEvents
        /// keeps the window responsive, which also lets other UI events run during the wait.
        /// </summary>
        private void waitIfConnected(int timeoutInMiliseconds)
        {
            DateTime startTime = DateTime.Now;
            while (isConnected && startTime.AddMilliseconds(timeoutInMiliseconds) >= DateTime.Now)
            {
                Thread.Sleep(10);
                Application.DoEvents();
            }
        }


        /// <summary>
        /// Auto refresh and manual calibration exclude each other. Checking this one starts the
        /// countdown from the full interval and unchecks manual mode; unchecking stops the timer.
        /// </summary>
        private void automaticRefreshDataCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (automaticRefreshDataCheckBox.Checked)
            {
                refreshTimer.Start();
                refreshIn = refreshTime; // nastavi pocitadlo do refreshu.
                manualCalibrationCheckBox.Checked = false;
            }
            else
            {
                refreshTimer.Stop();
                refreshLabel.Text = "";
            }
        }

        /// <summary>
        /// Takes effect the next time refreshIn is reset, not in the middle of a countdown.
        /// </summary>
        private void actualizationIntervalNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            refreshTime = (int)actualizationIntervalNumericUpDown.Value;
        }


        /// <summary>
        /// Broadcasts the chosen dimming level to the selected regulation area. Auto refresh is
        /// paused for the duration and resumed afterwards if it is still checked.
        /// </summary>
        private void sendDimLevelButton_Click(object sender, EventArgs e)
        {
            if (automaticRefreshDataCheckBox.Checked)
            refreshTimer.Stop();

            waitIfConnected(1500);

            tcpClient = new TcpClient();
            tcpClient.NoDelay = true;

            if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {

                    // Vytvorenie spojenia s koncentratorom
                    tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                    sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);

                    // The (ushort) cast unboxes the selected item, so it succeeds only if the Id
                    // values added in the constructor are ushort. The level control keeps its
                    // default range of 0 to 100, so the byte cast fits.
                    regAreaID = (ushort)regAreasComboBoxCustom.SelectedItem;
                    dimmingLevel = (byte)dimmingLevelNumericUpDown.Value;

                    // Vzkona komandu. Syksne a nesyksne.
                    ProgressForm progressForm = new ProgressForm(language);
                    progressForm.DefaultStatusText = Translations.getTextForDimmingAllLuminairesGroupBox(language);
                    progressForm.DoWork += sendDimmingLevel;

                    progressForm.ShowDialog();

                    // nesyksne
                    if (progressForm.DialogResult == DialogResult.Ignore)
                    {
                        throw progressForm.exception;
                    }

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
                    resetData();
                }

                closeConnection(sssp, tcpClient);
            }
            else
            {
                MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                closeConnection(sssp, tcpClient);
            }

            if (automaticRefreshDataCheckBox.Checked)
                refreshTimer.Start();
        }

        /// <summary>
        /// ProgressForm worker. It switches the controller to control mode if needed, broadcasts
        /// the level to the area, holds for 5 s, then switches back to config mode so that later
        /// calibration and read calls, which check for config mode, keep working. Errors go to
        /// e.Result.
        /// </summary>
        private void sendDimmingLevel(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                if (SSSPcomFunctions.getKDR04State(sssp) != StateKDR04.ControlMode)
                {
                    SSSPcomFunctions.activateControlMode(language, sssp, Constants.defaultTimeInConfigMode);
                }

                SSSPcomFunctions.setLevelForBroadcast(sssp, regAreaID, dimmingLevel);
                Thread.Sleep(5000);
                SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }
        #endregion
    }
}
