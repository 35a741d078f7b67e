/*
 * Edits one analog input on a controller reached over TCP: its calibration points, range,
 * averaging and hysteresis. It also shows the input's live raw and calibrated readings. Each
 * controller action follows the same pattern: wait for any refresh connection to end, open a new
 * TcpClient, wrap its stream in an SSSP session, run a worker handler inside a modal ProgressForm,
 * then close the connection. If the controller is not in config mode, the worker throws a marker
 * exception. The button handler then asks the user, sets isSendingActivationOfConfigMode and calls
 * itself again, so the next worker activates config mode first. Automatic refresh is a one-second
 * UI timer that counts refreshIn down and then starts a background thread, which updates the
 * shared analogInput and resets the countdown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.Forms;
using System.Net.Sockets;
using System.Drawing;
using System.ComponentModel;
using System.Threading;

namespace KDR04Programmer.Forms
{
    public partial class AnalogInputForm : Form
    {
        /// <summary>
        /// Replaced by the constructor argument; this initial value matters only before the
        /// constructor body runs.
        /// </summary>
        private Language language = Constants.defaultLanguage;
        /// <summary>
        /// Supplies the controller address (IPADDRESS) and the sensor list whose size sets the wait
        /// after a refresh command.
        /// </summary>
        private Settings settings;

        /// <summary>
        /// Setting this after construction does not relabel the controls, because applyLanguage
        /// runs only from the constructor.
        /// </summary>
        public Language Language
        {
            // Returns the language currently used for captions and messages.
            get { return language; }
            // Only stores the value; call sites must re-apply texts themselves.
            set { language = value; }
        }

        /// <summary>
        /// The form's working object. Worker handlers, the refresh thread and the UI code all read
        /// and write it, and the caller reads the result through AnalogInput.
        /// </summary>
        private AnalogInput analogInput;
        /// <summary>
        /// Read-only view of the edited input, meant for the caller after the form closes.
        /// </summary>
        public AnalogInput AnalogInput
        {
            // Returns the same instance the form keeps editing, not a snapshot.
            get { return analogInput; }
        }

        /// <summary>
        /// Set to true only after a set-point write, a settings send or an offline save succeeds.
        /// It never goes back to false.
        /// </summary>
        private bool needToSave = false;
        /// <summary>
        /// Lets the caller decide whether to keep the values read from AnalogInput.
        /// </summary>
        public bool NeedToSave
        {
            // No side effects.
            get
            {
                // True once any change was applied during this session.
                return needToSave;
            }
        }

        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread. The controls can be touched there
        /// without marshalling.
        /// </summary>
        private System.Windows.Forms.Timer refreshTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Protocol session used by the DoWork workers. A button handler replaces it before each
        /// ProgressForm run, so a worker always talks over the connection just opened.
        /// </summary>
        private SSSP sssp;
        /// <summary>
        /// Connection for button-driven actions. The refresh thread uses its own client.
        /// </summary>
        private TcpClient tcpClient;
        /// <summary>
        /// Set to true by the timer tick just before it starts the refresh thread. Cleared by
        /// closeConnection. waitIfConnected polls it so foreground actions do not overlap a
        /// refresh.
        /// </summary>
        private bool isConnected = false;
        /// <summary>
        /// Countdown in timer ticks. 0 triggers a refresh, -1 means a refresh is running, and below
        /// -1 means the refresh did not come back in time.
        /// </summary>
        private int refreshIn = 1;
        /// <summary>
        /// Seconds between refreshes, taken from the interval spinner (1–60). Used whenever the
        /// countdown is reset.
        /// </summary>
        private int refreshTime = 1;
        /// <summary>
        /// Starts false. When false, the constructor connects immediately.
        /// </summary>
        private bool isOfflineCalibrationMode = false;
        /// <summary>
        /// Set by the refresh thread after repeated failures or an unreachable controller. The next
        /// tick then switches the form to its failed state.
        /// </summary>
        private bool errorInCommunication = false;
        /// <summary>
        /// Consecutive failed refresh reads. Reset to 0 after any successful read.
        /// </summary>
        private int errorCounter = 0;
        /// <summary>
        /// One-shot request for the next worker to activate config mode before checking state. The
        /// worker clears it once activation has been sent.
        /// </summary>
        private bool isSendingActivationOfConfigMode = false;

        /// <summary>
        /// Expects a non-null analogInput, since clone() and Address are used on it.
        /// </summary>
        public AnalogInputForm(Language langauge, Settings settings, AnalogInput analogInput)
        {
            // Must run first, because every later step writes to the designer-created controls.
            InitializeComponent();
            this.language = langauge;
            this.settings = settings;

            // Defaults to Cancel. Acceptance is signalled through NeedToSave, not through the
            // dialog result.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;

            // Puts the controls into the disconnected state using defaults from a new
            // AnalogInput(0). It does not touch the analogInput field, so it can run before that
            // field is assigned.
            resetData();
            // Hooked once here. Later code only starts and stops the timer.
            refreshTimer.Tick += new EventHandler(refreshTimer_Tick);
            // One-second ticks, so one tick equals one second of the countdown in refreshIn.
            refreshTimer.Interval = 1000;

            // Stores the result of clone(). Everything below and every worker works on this
            // object.
            this.analogInput = analogInput.clone();
            // Runs after analogInput is set, because the title text uses its Address.
            applyLanguage();

            // Reuses the refresh button handler to read the input as soon as the form is created.
            if (!isOfflineCalibrationMode)
                connectButtonCustom_Click(new Object(), new EventArgs());
        }

        /// <summary>
        /// Replaces the designer's fixed captions with texts for the chosen language.
        /// </summary>
        private void applyLanguage()
        {
            // The title includes the input's address.
            Text = Translations.getTextForAnalogInputFormTitleText(language, analogInput.Address);
            connectButtonCustom.Text = Translations.getTextForConnectButtonText(language);
            statusLabel.Text = Translations.getTextForStatusLabel(language);
            automaticRefreshGroupBoxCustom.Text = Translations.getTextForAutomaticRefreshGroupBoxCustom(language);
            automaticRefreshDataCheckBox.Text = Translations.getTextForActivate(language);
            intervalLabel.Text = Translations.getTextForIntervalWithSecond(language);
            progressLabel.Text = Translations.getTextForProgressLabel(language);
            measuredValuesGroupBoxCustom.Text = Translations.getTextForMeasuredValuesGroupBoxCustom(language);
            rawValueLabel.Text = Translations.getTextForRawValueLabel(language);
            actCalibratedValueLabel.Text = Translations.getTextForActCalibratedValueLabel(language);
            avgCalibratedValueLabel.Text = Translations.getTextForAvgCalibratedValueLabel(language);
            calibrationGroupBoxCustom.Text = Translations.getTextForCalibration(language);
            rawValuesLabel.Text = Translations.getTextForRawValuesLabel(language);
            calibratedValuesLabel.Text = Translations.getTextForCalibratedValuesLabel(language);
            bottomLevelLabel.Text = Translations.getTextForBottomLevelLabel(language);
            topLevelLabel.Text = Translations.getTextTopLevelLabel(language);
            fixBottomValueButtonCustom.Text = Translations.getTextForSetButtonText(language);
            fixTopValueButtonCustom.Text = Translations.getTextForSetButtonText(language);
            // Overwritten further down by getTextForApplySettingsButton, which is the text the
            // apply button ends up showing.
            applySettingsButtonCustom.Text = Translations.getTextForAddButtonText(language);
            closeButtonCustom.Text = Translations.getTextForCloseButtonText(language);
            manualCalibrationCheckBox.Text = Translations.getTextManualCalibrationCheckBox(language);
            actualRawValueLabel.Text = Translations.getTextActualRawValueLabel(language);
            rangeSettingsGroupBoxCustom.Text = Translations.getTextForRangeSettingsGroupBoxCustom(language);
            minRangeValueLabel.Text = Translations.getTextForMinimumWithColon(language);
            maxRangeValueLabel.Text = Translations.getTextForMaximumWithColon(language);
            samplingSettingsGroupBoxCustom.Text = Translations.getTextForSamplingSettingsGroupBoxCustom(language);
            samplingValuesCountLabel.Text = Translations.getTextForValuesCountWithColon(language);
            samplingTimeNumericUpDownLabel.Text = Translations.getTextForIntervalWithSecond(language);
            hysteresisSettingsGroupBoxCustom.Text = Translations.getTextForHysteresisSettingsGroupBoxCustom(language);
            hysteresisLabel.Text = Translations.getTextForCalibratedValueHysteresis(language);
            applySettingsButtonCustom.Text = Translations.getTextForApplySettingsButton(language);
            // Same value as the earlier closeButtonCustom assignment.
            closeButtonCustom.Text = Translations.getTextForCloseButtonText(language);
        }

        /// <summary>
        /// Enables each set-point button only when the given raw value is on the correct side of
        /// the other stored point. This keeps bottom raw below top raw.
        /// </summary>
        private void setValues(UInt16 actRawValue)
        {
            // If either raw text box does not parse, the exception is swallowed and both buttons
            // keep their previous enabled state.
            try
            {
                // Example with bottom 0 and top 4000: raw 4000 disables the bottom button, because
                // a bottom point at or above the top one would be inverted.
                if (actRawValue >= Int32.Parse(topRawValueTextBox.Text))
                {
                    fixBottomValueButtonCustom.Enabled = false;
                }
                else
                {
                    fixBottomValueButtonCustom.Enabled = true;
                }

                // Mirror rule: raw 0 with bottom 0 disables the top button. Raw 2000 enables both
                // buttons.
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
        /// Stores the current raw reading (or the manual value) as the bottom calibration point,
        /// together with the bottom calibrated value, on the controller and in analogInput.
        /// </summary>
        private void fixBottomValueButtonCustom_Click(object sender, EventArgs e)
        {
            // Lets a running refresh thread finish for up to 1.5 s, so the two connections do not
            // overlap.
            waitIfConnected(1500);
            closeConnection(tcpClient);
            tcpClient = new TcpClient();
            tcpClient.NoDelay = true;
            // Probes reachability with a timeout first, so an unreachable address gives a quick
            // error instead of a blocking Connect.
            if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    // Stops refresh while writing. The timer is restarted below only if automatic
                    // refresh is still wanted.
                    refreshTimer.Stop();
                    refreshLabel.Text = "";
                    tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                    // New session on the fresh stream, with 2 s read and 3 s write timeouts.
                    // fixBottomValue uses it through the sssp field.
                    sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);
                    ProgressForm progressForm = new ProgressForm(language);
                    progressForm.DefaultStatusText = Translations.getTextForSendingData(language);
                    progressForm.DoWork += new ProgressForm.DoWorkEventHandler(fixBottomValue);
                    // Blocks until the worker finishes. OK means the worker left no exception in
                    // e.Result; Ignore carries the exception in progressForm.exception.
                    progressForm.ShowDialog();
                    if (progressForm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // Takes the raw value from the same source the worker used, so the text
                        // box matches what was written.
                        if (manualCalibrationCheckBox.Checked)
                        {
                            bottomRawValueTextBox.Text = actualRawValueNumericUpDown.Value.ToString();
                            // Re-evaluates the buttons against the new bottom point.
                            setValues(Convert.ToUInt16(actualRawValueNumericUpDown.Value));
                        }
                        else
                        {
                            bottomRawValueTextBox.Text = rawValueTextBox.Text;
                            setValues(Convert.ToUInt16(rawValueTextBox.Text));
                        }
                        analogInput.CalValueBottom = (ushort)bottomCalValueNumericUpDown.Value;
                        analogInput.RawValueBottom = Convert.ToUInt16(bottomRawValueTextBox.Text);

                        // Resets the countdown so the next automatic read happens one full
                        // interval after the write.
                        refreshIn = refreshTime;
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

                        needToSave = true;
                    }
                    else if (progressForm.DialogResult == System.Windows.Forms.DialogResult.Ignore)
                    {
                        // The marker text thrown by fixBottomValue. Any other exception is
                        // rethrown to the catch below.
                        if (progressForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                        {
                            if (DialogResult.Yes == MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                // The retry call below runs fixBottomValue again, which now
                                // activates config mode before checking the state.
                                isSendingActivationOfConfigMode = true;
                                closeConnection(tcpClient);
                                // Recursion: a second "not in config mode" answer asks again, and
                                // it continues for as long as the user answers Yes.
                                fixBottomValueButtonCustom_Click(sender, e);
                            }
                        }
                        else
                            throw progressForm.exception;
                    }
                }
                catch (Exception ex)
                {
                    // Matches the message of IOException raised by a read on the network stream,
                    // which usually means the controller stopped answering.
                    if (ex.Message.Contains("Unable to read data from the transport connection"))
                    {
                        MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(language, ex.Message), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // After a failure the form returns to the disconnected state and the user must
                    // reconnect.
                    resetData();
                }
            }
            else
            {
                MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs on every path. closeConnection also clears isConnected.
            closeConnection(tcpClient);
        }

        /// <summary>
        /// Worker for the bottom set-point. It reads the controller's full record for this address,
        /// changes only the bottom pair and writes the record back, so the other parameters keep
        /// the controller's values.
        /// </summary>
        private void fixBottomValue(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                if (isSendingActivationOfConfigMode)
                {
                    SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);
                    isSendingActivationOfConfigMode = false;
                }
                // Writing is only attempted when the controller reports config mode. Otherwise the
                // marker exception is thrown.
                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.Config)
                {
                    AnalogInput actAI = SSSPcomFunctions.getAnalogInput(sssp, analogInput.Address);
                    actAI.CalValueBottom = (ushort)bottomCalValueNumericUpDown.Value;
                    // Mirrors the written value into analogInput right away, before the write
                    // itself has succeeded.
                    analogInput.CalValueBottom = actAI.CalValueBottom;
                    // In automatic mode the raw value comes from the last displayed reading. Empty
                    // or non-numeric text makes Convert.ToUInt16 throw, which ends up in e.Result.
                    if (manualCalibrationCheckBox.Checked)
                        actAI.RawValueBottom = (UInt16)actualRawValueNumericUpDown.Value;
                    else
                        actAI.RawValueBottom = Convert.ToUInt16(rawValueTextBox.Text);
                    analogInput.RawValueBottom = actAI.RawValueBottom;
                    SSSPcomFunctions.setAnalogInput(sssp, actAI);

                }
                else
                    throw new Exception("NOT ACTIVE CONFIG MODE");
            }
            catch (Exception ex)
            {
                // Errors are not rethrown. ProgressForm reads them from e.Result and the caller
                // decides what to do.
                e.Result = ex;
            }
        }

        /// <summary>
        /// Copies the calibration pairs from actAI into the form's analogInput field. Range,
        /// hysteresis and sampling settings come from the spinners.
        /// </summary>
        private void saveValuesToAnalogInput(AnalogInput actAI)
        {
            analogInput.CalValueBottom = actAI.CalValueBottom;
            analogInput.RawValueBottom = actAI.RawValueBottom;
            analogInput.CalValueTop = actAI.CalValueTop;
            analogInput.RawValueTop = actAI.RawValueTop;
            analogInput.MinValue = (ushort)minRangeValueNumericUpDown.Value;
            analogInput.MaxValue = (ushort)maxRangeValueNumericUpDown.Value;
            analogInput.CalValueHysteresis = (ushort)hysteresisNumericUpDown.Value;
            // The spinners allow up to 2999, but the explicit decimal-to-byte cast throws
            // OverflowException above 255.
            analogInput.CoungOfValuesForAvg = (byte)samplingValuesCountNumericUpDown.Value;
            analogInput.SamplingTime = (byte)samplingTimeNumericUpDown.Value;
        }

        /// <summary>
        /// Top set-point counterpart of the bottom handler: same connect, worker, retry and error
        /// flow, but for the top pair.
        /// </summary>
        private void fixTopValueButtonCustom_Click(object sender, EventArgs e)
        {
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
                    ProgressForm progressForm = new ProgressForm(language);
                    progressForm.DefaultStatusText = Translations.getTextForSendingData(language);
                    progressForm.DoWork += new ProgressForm.DoWorkEventHandler(fixTopValue);
                    progressForm.ShowDialog();
                    if (progressForm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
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
                        // The top calibrated value is always above the bottom one, because
                        // bottomLuxValueNumericUpDown_ValueChanged raises the spinner's minimum.
                        analogInput.CalValueTop = (ushort)topCalValueNumericUpDown.Value;
                        analogInput.RawValueTop = Convert.ToUInt16(topRawValueTextBox.Text);

                        refreshIn = refreshTime;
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

                        needToSave = true;
                    }
                    else if (progressForm.DialogResult == System.Windows.Forms.DialogResult.Ignore)
                    {
                        // Same config-mode retry as the bottom handler, here re-entering the top
                        // handler.
                        if (progressForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                        {
                            if (DialogResult.Yes == MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                isSendingActivationOfConfigMode = true;
                                closeConnection(tcpClient);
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
            }
            else
            {
                MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            closeConnection(tcpClient);
        }

        /// <summary>
        /// Worker for the top set-point. It reads the controller's record, replaces only the top
        /// pair and writes it back.
        /// </summary>
        private void fixTopValue(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                if (isSendingActivationOfConfigMode)
                {
                    SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);
                    isSendingActivationOfConfigMode = false;
                }
                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.Config)
                {
                    AnalogInput actAI = SSSPcomFunctions.getAnalogInput(sssp, analogInput.Address);
                    actAI.CalValueTop = (ushort)topCalValueNumericUpDown.Value;
                    // Updated before setAnalogInput. A failed write still leaves the new value in
                    // analogInput.
                    analogInput.CalValueTop = actAI.CalValueTop;
                    if (manualCalibrationCheckBox.Checked)
                        actAI.RawValueTop = (UInt16)actualRawValueNumericUpDown.Value;
                    else
                        actAI.RawValueTop = Convert.ToUInt16(rawValueTextBox.Text);
                    analogInput.RawValueTop = actAI.RawValueTop;
                    SSSPcomFunctions.setAnalogInput(sssp, actAI);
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
        /// Keeps the top calibrated value strictly above the bottom one. With bottom 150 and top
        /// 100, the top minimum becomes 151 and NumericUpDown raises its value to 151. Bottom's
        /// maximum of 2999 keeps this minimum within top's maximum of 3000.
        /// </summary>
        private void bottomLuxValueNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            topCalValueNumericUpDown.Minimum = bottomCalValueNumericUpDown.Value + 1;
        }

        /// <summary>
        /// Reads the input from the controller. On success it fills every control and enables
        /// editing; otherwise it resets to the disconnected state.
        /// </summary>
        private void connectButtonCustom_Click(object sender, EventArgs e)
        {
            refreshTimer.Stop();
            refreshLabel.Text = "";

            if (connectToAnalogInput())
            {
                // After a successful read, the button's caption switches to the refresh text.
                connectButtonCustom.Text = Translations.getTextForRefreshButtonText(language);
                applySettingsButtonCustom.Enabled = true;
                calibrationGroupBoxCustom.Enabled = true;
                automaticRefreshDataCheckBox.Enabled = true;

                statusValueLabel.Text = analogInput.getTextForState(language);
                statusValueLabel.ForeColor = analogInput.getColorForState();
                rawValueTextBox.Text = analogInput.RawValue.ToString();
                luxValueTextBox.Text = analogInput.CalValue.ToString();
                luxAvgValueTextBox.Text = analogInput.AvgCalValue.ToString();
                bottomRawValueTextBox.Text = analogInput.RawValueBottom.ToString();
                // Bottom is set before top, so the top spinner's minimum is already raised when
                // the top value is assigned. A value outside a spinner's Minimum–Maximum makes the
                // assignment throw ArgumentOutOfRangeException.
                bottomCalValueNumericUpDown.Value = analogInput.CalValueBottom;
                topRawValueTextBox.Text = analogInput.RawValueTop.ToString();
                topCalValueNumericUpDown.Value = analogInput.CalValueTop;
                minRangeValueNumericUpDown.Value = analogInput.MinValue;
                maxRangeValueNumericUpDown.Value = analogInput.MaxValue;
                samplingValuesCountNumericUpDown.Value = analogInput.CoungOfValuesForAvg;
                samplingTimeNumericUpDown.Value = analogInput.SamplingTime;
                hysteresisNumericUpDown.Value = analogInput.CalValueHysteresis;
                // Enables the set-point buttons according to the freshly read raw value.
                setValues(analogInput.RawValue);

                // Clears the failure flag, so the timer does not immediately fall into its failed
                // branch.
                errorInCommunication = false;
                if (automaticRefreshDataCheckBox.Checked)
                {
                    refreshTimer.Start();
                }
                refreshIn = refreshTime;
            }
            else
            {
                resetData();
            }
        }

        /// <summary>
        /// Opens a connection, runs getSensorData in a ProgressForm and closes the connection
        /// again. Returns true only if the read succeeded, including after a config-mode retry.
        /// </summary>
        private bool connectToAnalogInput()
        {
            bool success = false;
            waitIfConnected(1500);
            tcpClient = new TcpClient();
            tcpClient.NoDelay = true;
            if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                    sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);
                    ProgressForm progressForm = new ProgressForm(language);
                    progressForm.DefaultStatusText = Translations.getTextForLoadingDataFromController(language);
                    progressForm.DoWork += new ProgressForm.DoWorkEventHandler(getSensorData);
                    progressForm.ShowDialog();
                    if (progressForm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        success = true;
                    }
                    else if (progressForm.DialogResult == System.Windows.Forms.DialogResult.Ignore)
                    {
                        if (progressForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                        {
                            if (DialogResult.Yes == MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                isSendingActivationOfConfigMode = true;
                                closeConnection(tcpClient);
                                // The retry result becomes this call's result. If the user answers
                                // No, success stays false.
                                success = connectToAnalogInput();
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
                    // Marks the input invalid. The caller then resets the controls because success
                    // stays false.
                    analogInput.State = StateAnalogIn.Invalid;
                }
            }
            else
            {
                MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            closeConnection(tcpClient);
            return success;
        }

        /// <summary>
        /// Worker for the initial read. It copies live readings and all stored settings from the
        /// controller into analogInput, but only in config mode.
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
                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.Config)
                {
                    AnalogInput actualAnalogInput = SSSPcomFunctions.getAnalogInput(sssp, analogInput.Address);
                    analogInput.CalValue = actualAnalogInput.CalValue;
                    analogInput.AvgCalValue = actualAnalogInput.AvgCalValue;
                    analogInput.RawValue = actualAnalogInput.RawValue;
                    analogInput.State = actualAnalogInput.State;
                    analogInput.CoungOfValuesForAvg = actualAnalogInput.CoungOfValuesForAvg;
                    analogInput.CalValueBottom = actualAnalogInput.CalValueBottom;
                    analogInput.CalValueTop = actualAnalogInput.CalValueTop;
                    analogInput.RawValueBottom = actualAnalogInput.RawValueBottom;
                    analogInput.RawValueTop = actualAnalogInput.RawValueTop;
                    analogInput.CalValueHysteresis = actualAnalogInput.CalValueHysteresis;
                    analogInput.SamplingTime = actualAnalogInput.SamplingTime;
                    analogInput.MinValue = actualAnalogInput.MinValue;
                    analogInput.MaxValue = actualAnalogInput.MaxValue;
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
        /// Returns the controls to the disconnected state: calibration disabled, refresh stopped,
        /// readings cleared and set-points set to AnalogInput(0)'s defaults.
        /// </summary>
        private void resetData()
        {
            isConnected = false;
            AnalogInput resetAnalogInput = new AnalogInput(0);
            statusValueLabel.Text = resetAnalogInput.getTextForState(language);
            statusValueLabel.ForeColor = resetAnalogInput.getColorForState();
            rawValueTextBox.Text = "";
            luxValueTextBox.Text = "";
            luxAvgValueTextBox.Text = "";
            bottomRawValueTextBox.Text = resetAnalogInput.RawValueBottom.ToString();
            topRawValueTextBox.Text = resetAnalogInput.RawValueTop.ToString();
            bottomCalValueNumericUpDown.Value = resetAnalogInput.CalValueBottom;
            topCalValueNumericUpDown.Value = resetAnalogInput.CalValueTop;
            calibrationGroupBoxCustom.Enabled = false;
            // In offline mode the apply button stays usable, so settings can be saved without a
            // controller.
            if (Constants.isOfflineMode)
                applySettingsButtonCustom.Enabled = true;
            else
                applySettingsButtonCustom.Enabled = false;
            connectButtonCustom.Enabled = true;
            connectButtonCustom.Text = Translations.getTextForConnectButtonText(language);
            refreshLabel.Text = "";
            refreshTimer.Stop();
            // Resets the countdown so a later start begins a full interval away.
            refreshIn = refreshTime;
            automaticRefreshDataCheckBox.Enabled = false;
        }

        /// <summary>
        /// Applies the range, sampling and hysteresis settings. Offline, it stores them locally and
        /// closes the form; online, it sends them to the controller.
        /// </summary>
        private void saveChangesButtonCustom_Click(object sender, EventArgs e)
        {
            if (Constants.isOfflineMode)
            {
                // Passing analogInput as the source keeps its calibration pairs; the lines below
                // then take them from the controls.
                saveValuesToAnalogInput(analogInput);
                analogInput.CalValueBottom = (ushort)bottomCalValueNumericUpDown.Value;
                analogInput.CalValueTop = (ushort)topCalValueNumericUpDown.Value;
                // The raw text boxes always hold numbers after resetData or a successful read, so
                // these conversions have text to parse.
                analogInput.RawValueBottom = Convert.ToUInt16(bottomRawValueTextBox.Text);
                analogInput.RawValueTop = Convert.ToUInt16(topRawValueTextBox.Text);
                needToSave = true;
                Close();
            }
            else
            {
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
                        ProgressForm progressForm = new ProgressForm(language);
                        progressForm.DefaultStatusText = Translations.getTextForSendingData(language);
                        progressForm.DoWork += new ProgressForm.DoWorkEventHandler(sendDataToKDR04);
                        progressForm.ShowDialog();
                        if (progressForm.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            // Re-applies the spinner values locally, since sendDataToKDR04 already
                            // wrote them into analogInput during the send.
                            saveValuesToAnalogInput(analogInput);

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

                            needToSave = true;
                        }
                        else if (progressForm.DialogResult == System.Windows.Forms.DialogResult.Ignore)
                        {
                            if (progressForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                            {
                                if (DialogResult.Yes == MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                {
                                    isSendingActivationOfConfigMode = true;
                                    closeConnection(tcpClient);
                                    // Re-runs this handler; the worker will activate config mode
                                    // first.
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
                }
                else
                {
                    MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                closeConnection(tcpClient);
            }
        }

        /// <summary>
        /// Worker for sending settings. It reads the controller's record and copies its calibration
        /// pairs into analogInput together with the spinner settings, then sends analogInput. The
        /// controller's set-points are therefore kept while the other settings change.
        /// </summary>
        private void sendDataToKDR04(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                if (isSendingActivationOfConfigMode)
                {
                    SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);
                    isSendingActivationOfConfigMode = false;
                }
                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.Config)
                {
                    AnalogInput actAI = SSSPcomFunctions.getAnalogInput(sssp, analogInput.Address);
                    saveValuesToAnalogInput(actAI);
                    SSSPcomFunctions.setAnalogInput(sssp, analogInput);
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
        /// Closes without sending. NeedToSave keeps whatever earlier actions set it to.
        /// </summary>
        private void closeButtonCustom_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Linear interpolation through (x1, y1) and (x2, y2). Example: x1=0, x2=4000, y1=0, y2=100
        /// gives a slope of 0.025 and an offset of 0, so value 2000 maps to 50. Negative results
        /// and a value of 0 both return 0, and the float result is truncated toward zero.
        /// </summary>
        private int calculateLxValue(int value, int x1, int x2, int y1, int y2)
        {
            float line = 0;
            float segmentOfY = 0;
            int differenceX = 0;
            int differenceY = 0;
            differenceX = x2 - x1;
            differenceY = y2 - y1;
            // The y-axis offset of the line. It is computed with float division, so integer inputs
            // do not lose the fractional slope.
            segmentOfY = y1 - ((float)differenceY / (float)differenceX * (float)x1);
            line = (float)differenceY / (float)differenceX;
            float lx = line * value + segmentOfY;
            if (lx < 0)
                lx = 0;
            if (value == 0)
                lx = 0;
            return (int)lx;         
        }

        /// <summary>
        /// In manual calibration, re-checks which set-point buttons the typed raw value allows.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            setValues((UInt16)actualRawValueNumericUpDown.Value);
        }

        /// <summary>
        /// Runs every second. It counts down refreshIn, starts a background read at 0, waits for
        /// it, and copies the latest readings from analogInput into the controls.
        /// </summary>
        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            // Failed state. Example with refreshTime 1: when a read starts, refreshIn becomes -1.
            // If the thread has not reset it after the wait, the next tick drops it to -2, and the
            // tick after that lands here.
            if (refreshIn < -1 || errorInCommunication)
            {
                refreshTimer.Stop();
                refreshLabel.Text = Translations.getTextForConnectionToKDR04ControllerFailed(language);
                refreshLabel.ForeColor = System.Drawing.Color.Red;
                connectButtonCustom.Text = Translations.getTextForConnectButtonText(language);
                calibrationGroupBoxCustom.Enabled = false;
                // Marks the input invalid so the status label shows the failure. The user must
                // press connect again.
                analogInput.State = StateAnalogIn.Invalid;
                statusValueLabel.Text = analogInput.getTextForState(language);
                statusValueLabel.ForeColor = analogInput.getColorForState();
                automaticRefreshDataCheckBox.Enabled = false;
            }
            else
            {
                try
                {
                    refreshLabel.ForeColor = Color.Green;
                    if (refreshIn == 0)
                    {
                        // Moves to -1 (read in progress) before starting the thread. The thread
                        // sets refreshIn back to refreshTime when it finishes.
                        refreshIn--;
                        // Set before the thread starts, so waitIfConnected below has something to
                        // wait on.
                        isConnected = true;
                        Thread thread = new Thread(new ThreadStart(refreshDataFromSensor));
                        thread.Start();
                    }
                    else
                    {
                        refreshIn--;
                    }
                    if (refreshIn >= 0)
                    {
                        // Shows refreshIn + 1. With refreshTime 1, the tick that brings the count
                        // to 0 shows "1 second".
                        refreshLabel.Text = Translations.getTextForRefreshInXSeconds(language, refreshIn + 1);
                    }
                    else
                    {
                        refreshLabel.Text = Translations.getTextForRefreshInProgress(language);
                        // Repaints so the "in progress" text appears before the blocking wait.
                        Refresh();
                        refreshTimer.Stop();
                        // Stops the timer and pumps messages for up to 1 s, or until the refresh
                        // thread's closeConnection clears isConnected.
                        waitIfConnected(1000);
                        refreshTimer.Start();
                    }

                    // In manual mode the buttons follow the typed value instead of the live
                    // reading.
                    if (!manualCalibrationCheckBox.Checked)
                        setValues(analogInput.RawValue);

                    statusValueLabel.Text = analogInput.getTextForState(language);
                    statusValueLabel.ForeColor = analogInput.getColorForState();
                    // Shows whatever the refresh thread last stored. These may be the previous
                    // values if the read is still running.
                    rawValueTextBox.Text = analogInput.RawValue.ToString();
                    luxValueTextBox.Text = analogInput.CalValue.ToString();
                    luxAvgValueTextBox.Text = analogInput.AvgCalValue.ToString();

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
                    refreshTimer.Stop();
                    refreshLabel.Text = "";
                    resetData();
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread. It opens its own connection, asks the controller to refresh all
        /// SIO02 sensors, waits, then reads this input's live state and values into analogInput.
        /// </summary>
        private void refreshDataFromSensor()
        {
            if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                // Placeholder session. It is replaced after Connect succeeds.
                SSSP sssp = new SSSP((NetworkStream)null);
                TcpClient tcpClientForSensor = new TcpClient();
                tcpClientForSensor.NoDelay = true;
                try
                {
                    tcpClientForSensor.Connect(settings.IPADDRESS, Constants.PORT);
                    sssp = new SSSP(tcpClientForSensor.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);
                    SSSPcomFunctions.refreshAllSensorsSIO02(sssp);
                    // Waits one sensor timeout per configured SIO02 sensor. Example: 3 sensors
                    // give 3 × Constants.sensorTimeout ms.
                    System.Threading.Thread.Sleep(settings.SensorsSIO02.Count * Constants.sensorTimeout);
                    AnalogInput actualAnalogInput = SSSPcomFunctions.getAnalogInput(sssp, analogInput.Address);
                    analogInput.State = actualAnalogInput.State;
                    analogInput.RawValue = actualAnalogInput.RawValue;
                    analogInput.CalValue = actualAnalogInput.CalValue;
                    analogInput.AvgCalValue = actualAnalogInput.AvgCalValue;
                    
                    // A successful read clears the failure streak.
                    errorCounter = 0;
                }
                catch (Exception)
                {
                    // Checked before the increment, so failures 1–3 only count and the fourth
                    // consecutive failure sets errorInCommunication.
                    if (errorCounter > 2)
                        errorInCommunication = true;
                    errorCounter++;
                }
                // Also clears isConnected, which ends the UI thread's waitIfConnected.
                closeConnection(tcpClientForSensor);
                // Restarts the countdown even after a failed read, so the timer keeps trying until
                // errorInCommunication is set.
                refreshIn = refreshTime;
            }
            else
            {
                // An unreachable controller fails the refresh at once. refreshIn is not reset
                // here.
                errorInCommunication = true;
                isConnected = false;
            }
        }

        /// <summary>
        /// Releases the current foreground connection and stops the timer when the form closes.
        /// </summary>
        private void SensorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (tcpClient != null)
            {
                closeConnection(tcpClient);
            }
            refreshTimer.Stop();
        }

        /// <summary>
        /// Manual calibration and automatic refresh exclude each other. Checking manual clears
        /// auto, whose own handler then stops the timer.
        /// </summary>
        private void manualCalibrationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The manual raw spinner is editable only while manual calibration is on.
            actualRawValueNumericUpDown.Enabled = manualCalibrationCheckBox.Checked;
            if (manualCalibrationCheckBox.Checked)
            {
                automaticRefreshDataCheckBox.Checked = false;
                // Re-checks the set-point buttons against the manual value straight away.
                setValues((ushort)actualRawValueNumericUpDown.Value);
            }
        }

        /// <summary>
        /// Wraps the library close and clears isConnected. waitIfConnected depends on that flag.
        /// </summary>
        private void closeConnection(TcpClient tcpClient)
        {
            SSSPcomFunctions.closeConnection(tcpClient);
            isConnected = false;
        }

        /// <summary>
        /// Polls every 10 ms while isConnected is true, for at most the given time.
        /// Application.DoEvents keeps the UI responding meanwhile. Returns at once when no refresh
        /// is running.
        /// </summary>
        private void waitIfConnected(int timeoutInMiliseconds)
        {
            // The start time. The loop adds the timeout to it on each check.
            DateTime endTime = DateTime.Now;
            while (isConnected && endTime.AddMilliseconds(timeoutInMiliseconds) >= DateTime.Now)
            {
                Thread.Sleep(10);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Starting auto refresh resets the countdown and turns manual calibration off. Stopping it
        /// clears the countdown label.
        /// </summary>
        private void automaticRefreshDataCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (automaticRefreshDataCheckBox.Checked)
            {
                refreshTimer.Start();
                refreshIn = refreshTime;
                manualCalibrationCheckBox.Checked = false;
            }
            else
            {
                refreshTimer.Stop();
                refreshLabel.Text = "";
            }
        }

        /// <summary>
        /// Takes effect the next time the countdown is reset; a countdown already running is not
        /// shortened.
        /// </summary>
        private void actualizationIntervalNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            refreshTime = (int)actualizationIntervalNumericUpDown.Value;
        }
    }
}
