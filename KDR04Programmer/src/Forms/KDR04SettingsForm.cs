/*
 * Edits a KDR04 controller's configuration in a tabbed dialog and sends it to the device over TCP.
 * The constructor copies settings.KDR04 into a working clone and loads each value into its
 * control. Any value a control rejects is collected and reported once the form is shown. Each
 * device action follows one pattern: test reachability, open a TcpClient, wrap its stream in an
 * SSSP held in a field, run a worker inside a modal ProgressForm, then branch on the form's
 * DialogResult. Workers store failures in e.Result instead of throwing. Light sources and analog
 * inputs are edited directly in the shared Settings object, and in offline mode saving and
 * light-source removal change only local data.
 */
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;

namespace KDR04Programmer.Forms
{
    public partial class KDR04SettingsForm : Form
    {
        /// <summary>
        /// Only stores the value. Control texts come from the language passed to the constructor,
        /// so assigning this afterwards does not retranslate the form.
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
        /// After a successful save this returns the edited clone. The metering buttons also
        /// write into this object, not into settings.KDR04.
        /// </summary>
        public KDR04 KDR04
        {
            get
            {
                return kdr04;
            }
            set
            {
                kdr04 = value;
            }
        }
        /// <summary>
        /// Placeholder until the constructor overwrites it with its language argument.
        /// </summary>
        private Language language = Constants.defaultLanguage;
        /// <summary>
        /// Starts as a fresh, empty KDR04. It is replaced by the clone only when a save succeeds,
        /// so after Close this property still returns this object.
        /// </summary>
        private KDR04 kdr04 = new KDR04();

        /// <summary>
        /// Working copy that the save and metering handlers fill from the controls and send to the
        /// device. settings.KDR04 is only read, to create it.
        /// </summary>
        private KDR04 kdr04Cloned;
        private Settings settings;
        /// <summary>
        /// Protocol session for the connection that is currently open. Each click handler assigns
        /// it just before showing the ProgressForm, and the worker run by that form reads it. The
        /// worker therefore depends on the handler's connection still being open.
        /// </summary>
        private SSSP sssp;
        /// <summary>
        /// Hands the clock read by the getDateTime worker back to getDateTimeButtonCustom_Click,
        /// which copies it into the picker only when the result is OK.
        /// </summary>
        private DateTime loadedDatetime;
        /// <summary>
        /// Connection shared by the date/time, metering and light-source removal handlers. Each
        /// handler replaces it with a new client. The save handler uses a local client instead.
        /// </summary>
        private TcpClient tcpClient;
        /// <summary>
        /// One line is added per loaded value that its control refused, as label text, a space, the
        /// raw value and a newline. An empty string means every value loaded.
        /// </summary>
        private string outOfRangeErrorMesage = "";
        /// <summary>
        /// When true, the save and removal workers ask the controller to enter config mode before
        /// checking its state. It is set after the user answers Yes to the config-mode prompt.
        /// </summary>
        private bool isSendingActivationOfConfigMode = false;
        /// <summary>
        /// While false, the timer keeps the picker on the PC clock. It turns true when the user
        /// types into the picker, opens its dropdown, or loads the device time. This stops a chosen
        /// value from being overwritten before it is sent.
        /// </summary>
        private bool isValueChanged = false;
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread and can set the picker directly.
        /// </summary>
        private Timer refreshTimeTimer = new Timer();
        /// <summary>
        /// The entry whose Id the removal worker sends. It is assigned just before that worker
        /// runs.
        /// </summary>
        private LightSource lightSourceToRemove;
        /// <summary>
        /// Suppresses the hover icon swaps while a modal dialog opened from a grid click is on
        /// screen.
        /// </summary>
        private bool isDisabledCellImageChange = false;

        /// <summary>
        /// The order of steps matters. InitializeComponent creates the controls with their designer
        /// defaults. applyLanguage runs before loading, so error lines carry translated label
        /// texts. settings must be assigned before the server-mode checkbox is set and before the
        /// grid is built, because both read it.
        /// </summary>
        public KDR04SettingsForm(Language language, Settings settings)
        {
            // The designer values set here stay in any control whose loaded value is rejected
            // below.
            InitializeComponent();

            this.language = language;
            // Translates the labels now, because the catch blocks below copy label text into the
            // error message.
            applyLanguage();

            // serverModeCheckBox_CheckedChanged and initializeLightSources both dereference
            // settings, and both can run later in this constructor.
            this.settings = settings;

            // Every edit goes into a clone, so closing without a successful save leaves
            // settings.KDR04 untouched. The clone reaches the KDR04 property only after a
            // successful save.
            kdr04Cloned = settings.KDR04.clone();

            // Shown in read-only textboxes; these values are never written back on save.
            softwareVersionKDR04TextBox.Text = kdr04Cloned.getVersionOfSoftwareForKDR04();
            softwareVersionKMLTextBox.Text = kdr04Cloned.getVersionOfSoftwareForKML();
            // Each assignment is wrapped on its own. NumericUpDown.Value throws
            // ArgumentOutOfRangeException outside Minimum..Maximum, so one bad value leaves only
            // that control at its default while the rest still load. For example,
            // startTimeNumericUpDown accepts 5 to 20. A stored StartTime of 30 keeps the default
            // 10 and appends the start time label, a space and 30 to the message.
            try
            {
                startTimeNumericUpDown.Value = kdr04Cloned.StartTime;
            }
            catch (Exception)
            {
                outOfRangeErrorMesage = outOfRangeErrorMesage + startTimeLabel.Text + " " + kdr04Cloned.StartTime.ToString() + "\n";
            }
            try
            {
                // Accepts 1 to 65535, so a stored Id of 0 lands in the error message.
                idKDR04NumericUpDown.Value = kdr04Cloned.Id;
            }
            catch (Exception)
            {
                outOfRangeErrorMesage = outOfRangeErrorMesage + idKDR04Label.Text + " " + kdr04Cloned.Id.ToString() + "\n";
            }
            try
            {
                // The designer sets only Minimum 1 here, so NumericUpDown's default Maximum of 100
                // applies. A stored level of 120 is reported.
                regroupingLevelNumericUpDown.Value = kdr04Cloned.RegroupingLevel;
            }
            catch (Exception)
            {
                outOfRangeErrorMesage = outOfRangeErrorMesage + regroupingLevelLabel.Text + " " + kdr04Cloned.RegroupingLevel.ToString() + "\n";
            }

            try
            {
                // Accepts 1 to 10.
                countOfCommandsInOneSequenceNumericUpDown.Value = kdr04Cloned.CountOfCommandsInOneSequence;
            }
            catch (Exception)
            {
                outOfRangeErrorMesage = outOfRangeErrorMesage + countOfCommandsInOneSequenceLabel.Text + " " + kdr04Cloned.CountOfCommandsInOneSequence.ToString() + "\n";
            }

            try
            {
                // Accepts 0 to 60.
                pauseBetweenCommandsInOneSequenceNumericUpDown.Value = kdr04Cloned.PauseBetweenCommandsInOneSequence;
            }
            catch (Exception)
            {
                outOfRangeErrorMesage = outOfRangeErrorMesage + pauseBetweenCommandsInOneSequenceLabel.Text + " " + kdr04Cloned.PauseBetweenCommandsInOneSequence.ToString() + "\n";
            }

            try
            {
                // Accepts 2 to 60.
                actualizationIntervalNumericUpDown.Value = kdr04Cloned.ActualizationInterval;
            }
            catch (Exception)
            {
                outOfRangeErrorMesage = outOfRangeErrorMesage + actualizationIntervalLabel.Text + " " + kdr04Cloned.ActualizationInterval.ToString() + "\n";
            }

            try
            {
                // Accepts 5 to 60.
                serverOutputsSendingIntervalNumericUpDown.Value = kdr04Cloned.ServerOutputsSendingInterval;
            }
            catch (Exception)
            {
                outOfRangeErrorMesage = outOfRangeErrorMesage + serverOutputsSendingIntervalLabel.Text + " " + kdr04Cloned.ServerOutputsSendingInterval.ToString() + "\n";
            }

            try
            {
                // This control and its label are hidden by the designer. It is still loaded here
                // and written back on save, so the stored value passes through unchanged unless it
                // was out of 60..3600.
                consumptionsSendingIntervalNumericUpDown.Value = kdr04Cloned.ConsumptionSendingInterval;
            }
            catch (Exception)
            {
                outOfRangeErrorMesage = outOfRangeErrorMesage + consumptionsSendingIntervalLabel.Text + " " + kdr04Cloned.ConsumptionSendingInterval.ToString() + "\n";
            }

            try
            {
                // Also hidden. Accepts 10 to 1800 and is written back on save like the one above.
                consumptionReadingIntervalNumericUpDown.Value = kdr04Cloned.ConsumptionReadingnterval;
            }
            catch (Exception)
            {
                outOfRangeErrorMesage = outOfRangeErrorMesage + consumptionReadingIntervalLabel.Text + " " + kdr04Cloned.ConsumptionReadingnterval.ToString() + "\n";
            }

            try
            {
                // Accepts 1 to 255. The MPS4 control has the same range; the MDI8 control has no
                // Minimum set and so starts at 0.
                commIntervalSIO02NumericUpDown.Value = kdr04Cloned.Rs485Settings.CommIntervalForSIO02;
            }
            catch (Exception)
            {
                outOfRangeErrorMesage = outOfRangeErrorMesage + commIntervalSIO02Label.Text + " " + kdr04Cloned.Rs485Settings.CommIntervalForSIO02.ToString() + "\n";
            }

            try
            {
                commIntervalMPS4NumericUpDown.Value = kdr04Cloned.Rs485Settings.CommIntervalForMPS4;
            }
            catch (Exception)
            {
                outOfRangeErrorMesage = outOfRangeErrorMesage + commIntervalMPS4Label.Text + " " + kdr04Cloned.Rs485Settings.CommIntervalForMPS4.ToString() + "\n";
            }

            try
            {
                commIntervalMDI8NumericUpDown.Value = kdr04Cloned.Rs485Settings.CommIntervalForMDI8;
            }
            catch (Exception)
            {
                outOfRangeErrorMesage = outOfRangeErrorMesage + commIntervalMDI8Label.Text + " " + kdr04Cloned.Rs485Settings.CommIntervalForMDI8.ToString() + "\n";
            }

            // Gate for the metering and DST features. A higher major version passes regardless of
            // its minor. The same major version passes only if its minor is at or above the minor
            // constant. Anything older takes the else branch.
            if (kdr04Cloned.VersionKDR04 > Constants.majorVersonMeasurement
                || (kdr04Cloned.VersionKDR04 == Constants.majorVersonMeasurement && kdr04Cloned.SubVersionKDR04 >= Constants.minorVersonMeasurement))
            {
                try
                {
                    // Accepts 50 to 10000 pulses per kWh.
                    impulseConstantPerKWhNumericUpDown.Value = kdr04Cloned.ImpulseConstantPerKWh;
                }
                catch (Exception)
                {
                    outOfRangeErrorMesage = outOfRangeErrorMesage + impulseConstantPerKWhLabel.Text + " " + kdr04Cloned.ImpulseConstantPerKWh.ToString() + "\n";
                }

                try
                {
                    // One decimal place, accepting 0 to 999999.9 kWh.
                    electricityMeterValueNumericUpDown.Value = kdr04Cloned.ElectricityMeter;
                }
                catch (Exception)
                {
                    outOfRangeErrorMesage = outOfRangeErrorMesage + electricityMeterValueLabel.Text + " " + kdr04Cloned.ElectricityMeter.ToString() + "\n";
                }
                // Setting true raises CheckedChanged, which enables both metering inputs. Setting
                // false causes no change from the default, so they stay disabled.
                enableElectricityMeterCheckBox.Checked = kdr04Cloned.IsEnableElectricityMeter;
                // May be cleared again a few lines below if server mode turns on, because that
                // handler unchecks DST.
                enableDSTCheckBox.Checked = kdr04Cloned.IsEnableDST;
            }
            else
            {
                // Drops the metering tab for older firmware. The Contains check makes the removal
                // happen only when the page is still attached.
                if (tabControlCustom.TabPages.Contains(electricityMeterTabPage)) 
                    tabControlCustom.TabPages.Remove(electricityMeterTabPage);
                // Unchecked and hidden, so a later save always sends IsEnableDST as false for this
                // firmware.
                enableDSTCheckBox.Checked = false;
                enableDSTCheckBox.Visible = false;
            }

            // A ServerSyncInterval of 0 means server mode is off. Saving writes 0 back whenever
            // the box is unchecked.
            if (kdr04Cloned.ServerSyncInterval == 0)
            {
                // The box is already unchecked by default, so no CheckedChanged fires. That is why
                // the dependent controls are disabled explicitly here.
                serverModeCheckBox.Checked = false;
                lan2MacAddressMaskedTextBox.Enabled = false;
                serverSyncIntervalNumericUpDown.Enabled = false;
                serverCommTimeoutNumericUpDown.Enabled = false;
                // Keeps a valid value (30, within 5..3600) ready for when the user switches server
                // mode on.
                serverSyncIntervalNumericUpDown.Value = 30;
            }
            else
            {
                // Changing to true raises serverModeCheckBox_CheckedChanged. That handler repeats
                // the enabling below, and also unchecks and disables the DST box.
                serverModeCheckBox.Checked = true;
                lan2MacAddressMaskedTextBox.Enabled = true;
                serverSyncIntervalNumericUpDown.Enabled = true;
                serverCommTimeoutNumericUpDown.Enabled = true;
                try
                {
                    // Accepts 5 to 3600 seconds. A stored 4000 would be reported and leave 30 in
                    // the control.
                    serverSyncIntervalNumericUpDown.Value = kdr04Cloned.ServerSyncInterval;
                }
                catch (Exception)
                {
                    outOfRangeErrorMesage = outOfRangeErrorMesage + serverSyncIntervalLabel.Text + " " + kdr04Cloned.ServerSyncInterval.ToString() + "\n";
                }
            }

            // Builds the grid from settings.LightSources. From here on, grid row i shows list item
            // i.
            initializeLightSources();

            try
            {
                // Loaded even when server mode is off; the control is simply disabled in that
                // case. The catch calls the getter again to build its message line.
                lan2MacAddressMaskedTextBox.Text = kdr04Cloned.getMacAddressForLAN2();
            }
            catch (Exception)
            {
                outOfRangeErrorMesage = outOfRangeErrorMesage + LAN2MacAddressLabel.Text + " " + kdr04Cloned.getMacAddressForLAN2() + "\n";
            }
            try
            {
                // Accepts 500 to 10000 ms. It is loaded regardless of server mode.
                serverCommTimeoutNumericUpDown.Value = kdr04Cloned.ServerCommTimeout;
            }
            catch (Exception)
            {
                outOfRangeErrorMesage = outOfRangeErrorMesage + serverCommTimeoutLabel.Text + " " + kdr04Cloned.ServerCommTimeout.ToString() + "\n";
            }
            this.settings = settings;
            // Every 500 ms the tick handler copies DateTime.Now into the picker until
            // isValueChanged turns true.
            refreshTimeTimer.Tick += new EventHandler(refreshTimeTimer_Tick);
            refreshTimeTimer.Interval = 500;
            refreshTimeTimer.Start();
            getDateTimeButtonCustom.Focus();
            // Starts the date/time tab in clock-following mode.
            isValueChanged = false;

            // Offline, the date/time and analog-input pages are detached. The date/time buttons
            // need a live connection to the controller.
            if (Constants.isOfflineMode)
            {
                tabControlCustom.Controls.Remove(dateTimeTabPage);
                tabControlCustom.Controls.Remove(analogInputsTabPage);
            }
        }

        /// <summary>
        /// Clears and refills the whole grid in list order. Every add, edit and remove calls this,
        /// keeping row index equal to list index. The click and hover handlers rely on that when
        /// they index settings.LightSources by e.RowIndex.
        /// </summary>
        private void initializeLightSources()
        {
            lightSourcesListDataGridView.Rows.Clear();

            foreach (LightSource lightSourceToCheck in settings.LightSources)
            {
                addLightSourceDataGridview(lightSourceToCheck);
            }
        }

        #region language
        /// <summary>
        /// Reads only the language field, so that field must be set first. Tab pages that were
        /// removed still exist as controls and are translated anyway.
        /// </summary>
        private void applyLanguage()
        {
            this.Text = Translations.getTextForKDR04SettingsFormTitleText(language);

            basicSettingsTabPage.Text = Translations.getTextForBasicSettingsTabPage(language);
            rs485SettingsTabPage.Text = Translations.getTextForRs485SettingsTabPage(language);
            regroupingSettingsTabPage.Text = Translations.getTextForRegroupingSettingsTabPage(language);
            dateTimeTabPage.Text = Translations.getTextForDateTimeTabPage(language);
            analogInputsTabPage.Text = Translations.getTextForAnalogInputsGroupBoxCustom(language);
            lightSourcesTabPage.Text = Translations.getTextForLightSourcesTabPage(language);

            #region Basic settings tab page
            KDR04SettingsGoupBoxCustom.Text = Translations.getTextForKDR04SettingsFormTitleText(language);

            softwareVersionKDR04label.Text = Translations.getTextForFirmwareWithColon(language);
            startTimeLabel.Text = Translations.getTextForStartTimeLabel(language);
            actualizationIntervalLabel.Text = Translations.getTextForActualizationIntervalLabel(language);
            serverOutputsSendingIntervalLabel.Text = Translations.getTextForServerOutputsSendingIntervalLabel(language);
            consumptionsSendingIntervalLabel.Text = Translations.getTextForConsumptionsSendingIntervalLabel(language);
            consumptionReadingIntervalLabel.Text = Translations.getTextForConsumptionReadingIntervalLabel(language);

            KMLSettingsGroupBoxCustom.Text = Translations.getTextForKMLSettingsGroupBoxCustom(language);

            softwareVersionKMLLabel.Text = Translations.getTextForFirmwareWithColon(language);
            idKDR04Label.Text = Translations.getTextForIdKDR04Label(language);
            serverModeCheckBox.Text = Translations.getTextForServerModeCheckBox(language);
            LAN2MacAddressLabel.Text = Translations.getTextForLAN2MacAddressLabel(language);
            serverSyncIntervalLabel.Text = Translations.getTextForServerSyncIntervalLabel(language);
            serverCommTimeoutLabel.Text = Translations.getTextForServerCommTimeoutLabel(language);
            #endregion

            #region Rs485 settings tab page
            rs485CommIntervalsSettsGroupBoxCustom.Text = Translations.getTextForRS485CommIntervalsSettsGroupBoxCustom(language);
            commIntervalSIO02Label.Text = Translations.getTextForCommIntervalSIO02Label(language);
            commIntervalMPS4Label.Text = Translations.getTextForCommIntervalMPS4Label(language);
            commIntervalMDI8Label.Text = Translations.getTextForcommIntervalMDI8Label(language);
            #endregion

            #region Regrouping settings tab page
            regroupingSettingsGroupBoxCustom.Text = Translations.getTextForRegroupingSettingsGroupBoxCustom(language);
            regroupingLevelLabel.Text = Translations.getTextForDimmingLevelWithPerc(language);
            countOfCommandsInOneSequenceLabel.Text = Translations.getTextForCountOfCommandsInOneSequenceLabel(language);
            pauseBetweenCommandsInOneSequenceLabel.Text = Translations.getTextForPauseBetweenCommandsInOneSequenceLabelWithSecond(language);
            #endregion

            #region date time tab page
            getDateTimeButtonCustom.Text = Translations.getTextForGetButton(language);
            setDateTimeButtonCustom.Text = Translations.getTextForSetButtonText(language);
            toolTip.SetToolTip(refreshToSystemTimeButtonCustom, Translations.getTextForSystemTimeTooltip(language));
            enableDSTCheckBox.Text = Translations.getTextForEnableDSTCheckBox( language);
            toolTip.SetToolTip(enableDSTCheckBox, Translations.getTextForEnableDSTCheckBoxTooltip(language));
            #endregion

            #region light sources tab page
            addLightSourceButtonCustom.Text = Translations.getTextForAddButtonText(language);

            // Indexes 0 to 4 must follow the order in which the designer adds the columns: name,
            // HW MIN, preheating, standby, start over 100%. The two image columns keep empty
            // headers.
            lightSourcesListDataGridView.Columns[0].HeaderText = Translations.getTextForNameForDataGridViewHeader(language);
            lightSourcesListDataGridView.Columns[1].HeaderText = Translations.getTextForHWMinForDataGridView(language);
            lightSourcesListDataGridView.Columns[2].HeaderText = Translations.getTextForPreheatingTimeForDataGridView(language);
            lightSourcesListDataGridView.Columns[3].HeaderText = Translations.getTextForStandbyForDataGridView(language);
            lightSourcesListDataGridView.Columns[4].HeaderText = Translations.getTextForStartOver100PercForDataGridView(language);
            #endregion light sources tab page

            electricityMeterTabPage.Text = Translations.getTextForElectricityMeterTabPage(language);
            enableElectricityMeterCheckBox.Text = Translations.getTextForActivate(language);
            consumptionMeasuringSettingsGroupBoxCustom.Text = Translations.getTextForConsumptionMeasuringSettingsGroupBoxCustom(language);
            impulseConstantPerKWhLabel.Text = Translations.getTextForImpulseConstantPerKWhLabel(language);
            electricityMeterValueLabel.Text = Translations.getTextForElectricityMeterValueLabel(language);
            setElectricityMeterSettingsButton.Text = Translations.getTextForSetButtonText(language);
            getElectricityMeterSettingsButton.Text = Translations.getTextForGetButton(language);

            saveChangesButtonCustom.Text = Translations.getTextForSaveButtonText(language);
            closeButtonCustom.Text = Translations.getTextForCloseButtonText(language);
        }
        #endregion

        #region Date time tab page
        /// <summary>
        /// Skips the update once the user or a device read has set the picker. Otherwise a chosen
        /// time would be overwritten within half a second.
        /// </summary>
        private void refreshTimeTimer_Tick(object sender, EventArgs e)
        {
            if (!isValueChanged)
            {
                dateTimePicker.Value = DateTime.Now;
                // Repaints the form so the picker shows the new time straight away.
                this.Refresh();
            }
        }

        /// <summary>
        /// Any key typed into the picker counts as an edit and freezes the timer updates.
        /// </summary>
        private void dateTimePicker1_KeyPress(object sender, KeyPressEventArgs e)
        {
            isValueChanged = true;
        }

        /// <summary>
        /// Reads the controller clock into the picker. TestConnection runs first, so an unreachable
        /// address gets the address-failed message instead of a Connect exception. An OK result
        /// copies loadedDatetime and freezes the timer. An Ignore result rethrows the form's
        /// captured exception into the catch. The connection is closed after every path, because
        /// the catch does not rethrow.
        /// </summary>
        private void getDateTimeButtonCustom_Click(object sender, EventArgs e)
        {
            tcpClient = new TcpClient();
            // Turns off Nagle buffering so short protocol frames go out immediately.
            tcpClient.NoDelay = true;
            if (SSSPcomFunctions.TestConnection(settings.IPADDRESS,Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {   
                try
                {
                    tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                    // Read timeout 10 s, write timeout 3 s. The save handler uses a 2 s read
                    // timeout instead.
                    sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout10s, Constants.writeTimeout3s);
                    ProgressForm progressform = new ProgressForm(language);
                    progressform.DefaultStatusText = Translations.getTextForGettingTimeProgressText(language);
                    progressform.DoWork += getDateTime;
                    progressform.ShowDialog();
                    if (progressform.DialogResult == DialogResult.OK)
                    {
                        dateTimePicker.Value = loadedDatetime;
                        // Without this flag, the next tick would replace the loaded device time
                        // with the PC time.
                        isValueChanged = true;
                    }
                    else if (progressform.DialogResult == DialogResult.Ignore)
                        throw progressform.exception;
                }
                catch (Exception ex)
                {
                    // Chooses between messages by text. A read failure on the network stream is
                    // reported as the controller not being found, and anything else is shown with
                    // its own message.
                    if (ex.Message.Contains("Unable to read data from the transport connection"))
                    {
                        MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(language), Constants.ApplicationName, MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                    }
                    else
                        MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(language, ex.Message), Constants.ApplicationName, MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                }

            }
            else
            {
                MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
            }
            // Runs whether or not the test or the connect succeeded, so the client created above
            // is always closed.
            SSSPcomFunctions.closeConnection(tcpClient);
        }

        /// <summary>
        /// Runs as the ProgressForm's DoWork. On failure it stores the exception in e.Result and
        /// leaves loadedDatetime unchanged.
        /// </summary>
        private void getDateTime(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                loadedDatetime = SSSPcomFunctions.getDateTime(sssp);
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }

        /// <summary>
        /// Snaps the picker back to the PC clock and resumes the timer updates.
        /// </summary>
        private void refreshToSystemTimeButtonCustom_Click(object sender, EventArgs e)
        {
            dateTimePicker.Value = DateTime.Now;
            isValueChanged = false;
        }

        /// <summary>
        /// Sends the picker value to the controller. An OK result needs no follow-up.
        /// isValueChanged is not reset, so the picker keeps showing the time that was sent.
        /// </summary>
        private void setDateTimeButtonCustom_Click(object sender, EventArgs e)
        {
            tcpClient = new TcpClient();
            tcpClient.NoDelay = true;
            if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {   
                try
                {
                    tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                    sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout10s, Constants.writeTimeout3s);
                    ProgressForm progressform = new ProgressForm(language);
                    progressform.DefaultStatusText = Translations.getTextForSendingData(language);
                    progressform.DoWork += setDateTime;
                    progressform.ShowDialog();
                    if (progressform.DialogResult == DialogResult.OK)
                    {

                    }
                    else if (progressform.DialogResult == DialogResult.Ignore)
                        throw progressform.exception;
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("Unable to read data from the transport connection"))
                    {
                        MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(language), Constants.ApplicationName, MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                    }
                    else
                        MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(language, ex.Message), Constants.ApplicationName, MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                }

            }
            else
            {
                MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
            }
            SSSPcomFunctions.closeConnection(tcpClient);
        }

        /// <summary>
        /// Sends the picker's current value. An exception is stored in e.Result for the caller to
        /// rethrow.
        /// </summary>
        private void setDateTime(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                SSSPcomFunctions.setDateTime(sssp, dateTimePicker.Value);
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }

        /// <summary>
        /// Opening the calendar counts as an edit, so the timer stops moving the value while the
        /// user picks a date.
        /// </summary>
        private void dateTimePicker1_DropDown(object sender, EventArgs e)
        {
            isValueChanged = true;
        }
        #endregion
        
        #region Main form
        /// <summary>
        /// Shows the load errors collected by the constructor. This runs once the form is on
        /// screen, so the message appears above it.
        /// </summary>
        private void KDR04SettingsForm_Shown(object sender, EventArgs e)
        {
            if (outOfRangeErrorMesage.Length > 0)
                JR.Utils.GUI.Forms.FlexibleMessageBox.Show(Translations.getTextForErrorDuringLoadingSettingsLoadedDataAreOutOfRange(language, outOfRangeErrorMesage),
                    Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Closes without setting DialogResult or replacing kdr04, so no edits to the clone are
        /// handed back.
        /// </summary>
        private void closeButtonCustom_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Copies the basic, server, regrouping, DST and RS-485 controls into kdr04Cloned and sends
        /// them. Only on an OK result does it set DialogResult.OK, publish the clone through kdr04
        /// and close. Metering values are not part of this save; they go through the metering tab's
        /// own buttons.
        /// </summary>
        private void saveChangesButtonCustom_Click(object sender, EventArgs e)
        {
            // Offline, the same values are copied and accepted without contacting any device.
            if (Constants.isOfflineMode)
            {
                kdr04Cloned.StartTime = (byte)startTimeNumericUpDown.Value;
                kdr04Cloned.Id = (ushort)idKDR04NumericUpDown.Value;
                // Converted from the masked textbox into the byte array that the clone stores.
                kdr04Cloned.MacAddressLAN2 = lan2MacAddressMaskedTextBox.getMacAddreesAsByteArray();
                // An unchecked server box stores 0, which the constructor reads back as server
                // mode off.
                if (serverModeCheckBox.Checked)
                    kdr04Cloned.ServerSyncInterval = (ushort)serverSyncIntervalNumericUpDown.Value;
                else
                    kdr04Cloned.ServerSyncInterval = 0;
                kdr04Cloned.ServerCommTimeout = (ushort)serverCommTimeoutNumericUpDown.Value;
                kdr04Cloned.RegroupingLevel = (byte)regroupingLevelNumericUpDown.Value;
                kdr04Cloned.CountOfCommandsInOneSequence = (byte)countOfCommandsInOneSequenceNumericUpDown.Value;
                kdr04Cloned.PauseBetweenCommandsInOneSequence = (byte)pauseBetweenCommandsInOneSequenceNumericUpDown.Value;
                kdr04Cloned.ActualizationInterval = (byte)actualizationIntervalNumericUpDown.Value;
                kdr04Cloned.ServerOutputsSendingInterval = (ushort)serverOutputsSendingIntervalNumericUpDown.Value;
                kdr04Cloned.ConsumptionSendingInterval = (ushort)consumptionsSendingIntervalNumericUpDown.Value;
                kdr04Cloned.ConsumptionReadingnterval = (ushort)consumptionReadingIntervalNumericUpDown.Value;
                // Builds a new RS485Settings object from the three intervals, each cast to byte
                // (the controls allow at most 255).
                kdr04Cloned.Rs485Settings = new RS485Settings((byte)commIntervalSIO02NumericUpDown.Value, (byte)commIntervalMPS4NumericUpDown.Value,
                    (byte)commIntervalMDI8NumericUpDown.Value);
                if (enableDSTCheckBox.Checked)
                    kdr04Cloned.IsEnableDST = true;
                else
                    kdr04Cloned.IsEnableDST = false;
                // The caller reads the accepted clone through the KDR04 property once DialogResult
                // is OK.
                kdr04 = kdr04Cloned;
                DialogResult = DialogResult.OK;
                Close();
                return;
            }

            // A local client, separate from the tcpClient field, closed at the end of this call.
            TcpClient client = new TcpClient();
            client.NoDelay = true;
            if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {                
                try
                {
                    client.Connect(settings.IPADDRESS, Constants.PORT);
                    // Uses a 2 s read timeout, shorter than the 10 s used by the other device
                    // actions.
                    sssp = new SSSP(client.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);
                    ProgressForm progressform = new ProgressForm(language);
                    #region KMLSettings
                    // The clone is filled only after Connect succeeds. If sending then fails, the
                    // clone keeps these values, and the next attempt overwrites them from the
                    // controls again.
                    kdr04Cloned.StartTime = (byte)startTimeNumericUpDown.Value;
                    kdr04Cloned.Id = (ushort)idKDR04NumericUpDown.Value;
                    kdr04Cloned.MacAddressLAN2 = lan2MacAddressMaskedTextBox.getMacAddreesAsByteArray();
                    if (serverModeCheckBox.Checked)
                        kdr04Cloned.ServerSyncInterval = (ushort)serverSyncIntervalNumericUpDown.Value;
                    else
                        kdr04Cloned.ServerSyncInterval = 0;
                    kdr04Cloned.ServerCommTimeout = (ushort)serverCommTimeoutNumericUpDown.Value;
                    #endregion
                    #region KDR04Settings
                    kdr04Cloned.RegroupingLevel = (byte)regroupingLevelNumericUpDown.Value;
                    kdr04Cloned.CountOfCommandsInOneSequence = (byte)countOfCommandsInOneSequenceNumericUpDown.Value;
                    kdr04Cloned.PauseBetweenCommandsInOneSequence = (byte)pauseBetweenCommandsInOneSequenceNumericUpDown.Value;
                    kdr04Cloned.ActualizationInterval = (byte)actualizationIntervalNumericUpDown.Value;
                    kdr04Cloned.ServerOutputsSendingInterval = (ushort)serverOutputsSendingIntervalNumericUpDown.Value;
                    kdr04Cloned.ConsumptionSendingInterval = (ushort)consumptionsSendingIntervalNumericUpDown.Value;
                    kdr04Cloned.ConsumptionReadingnterval = (ushort)consumptionReadingIntervalNumericUpDown.Value;
                    if (enableDSTCheckBox.Checked)
                        kdr04Cloned.IsEnableDST = true;
                    else
                        kdr04Cloned.IsEnableDST = false;
                    #endregion

                    kdr04Cloned.Rs485Settings = new RS485Settings((byte)commIntervalSIO02NumericUpDown.Value,(byte)commIntervalMPS4NumericUpDown.Value,
                        (byte)commIntervalMDI8NumericUpDown.Value);

                    progressform.DefaultStatusText = Translations.getTextForSendingData(language);
                    progressform.DoWork += sendKDR04Settings;
                    progressform.ShowDialog();
                    if (progressform.DialogResult == DialogResult.OK)
                    {
                        DialogResult = DialogResult.OK;
                        kdr04 = kdr04Cloned;
                        Close();
                    }
                    else if (progressform.DialogResult == DialogResult.Ignore)
                    {
                        // The worker signals a controller outside config mode with this exact
                        // message. Any other failure is rethrown into the catch below.
                        if (progressform.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                        {
                            if (DialogResult.Yes == MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(language),
                            Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                isSendingActivationOfConfigMode = true;
                                // On Yes, the whole save repeats with the activation flag set. It
                                // reconnects, refills the clone and runs the worker again; if that
                                // succeeds, the inner call closes the form.
                                saveChangesButtonCustom_Click(sender, e);
                            }
                        }
                        else
                            throw progressform.exception;
                    }
                }
                catch (Exception ex)
                {
                    // Same message selection as the date/time handlers.
                    if (ex.Message.Contains("Unable to read data from the transport connection"))
                    {
                        MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(language), Constants.ApplicationName, MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                    }
                    else
                        MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(language, ex.Message), Constants.ApplicationName, MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                }

            }
            else
            {
                MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
            }
            // Closes the local client on every path that reaches here.
            SSSPcomFunctions.closeConnection(client);
        }

        /// <summary>
        /// Runs inside the ProgressForm. It first activates config mode if the user agreed, then
        /// checks the state. The sends happen in order: communication module settings, controller
        /// settings, regrouping, RS-485, then DST. An exception partway through skips the remaining
        /// groups and is stored in e.Result; the groups already sent are not undone here.
        /// </summary>
        private void sendKDR04Settings(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                if (isSendingActivationOfConfigMode)
                    SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);

                // Any state other than Config raises the sentinel message that
                // saveChangesButtonCustom_Click matches exactly.
                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.Config)
                {
                    SSSPcomFunctions.setKMLConfigSettings(sssp, kdr04Cloned);
                    SSSPcomFunctions.setKDR04ConfigSettings(sssp, kdr04Cloned);
                    SSSPcomFunctions.setKDR04RegroupinggSettings(sssp, kdr04Cloned);
                    SSSPcomFunctions.setRS485Settings(sssp, kdr04Cloned);
                    // The controller's own clock is read and passed to setDST together with the
                    // clone.
                    DateTime dt = SSSPcomFunctions.getDateTime(sssp);
                    SSSPcomFunctions.setDST(sssp, kdr04Cloned, dt);
                }
                else
                    throw new Exception("NOT ACTIVE CONFIG MODE");
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }
        #endregion

        #region Basic settings tab page
        /// <summary>
        /// Refuses to switch server mode off while settings still use a server input or output.
        /// Setting Checked back to true re-enters this handler with the box checked, and then the
        /// warning is shown. Server mode and DST are kept apart: turning server mode on unchecks
        /// and disables DST, and turning it off re-enables DST without checking it.
        /// </summary>
        private void serverModeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (settings.isUsedSomeServerInputOrOutput() && !serverModeCheckBox.Checked)
            {
                // This assignment raises CheckedChanged again. The nested call sees the box
                // checked and applies the enabled state before this call continues.
                serverModeCheckBox.Checked = true;
                MessageBox.Show(Translations.getTextForCannotCancelServerModeSomeInputOrOutputIsUsed(language), Constants.KDR04NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            if (serverModeCheckBox.Checked)
            {
                lan2MacAddressMaskedTextBox.Enabled = true;
                serverSyncIntervalNumericUpDown.Enabled = true;
                serverCommTimeoutNumericUpDown.Enabled = true;
                // Cleared as well as disabled, so a save with server mode on always stores
                // IsEnableDST as false.
                enableDSTCheckBox.Checked = false;
                enableDSTCheckBox.Enabled = false;
            }
            else
            {
                lan2MacAddressMaskedTextBox.Enabled = false;
                serverSyncIntervalNumericUpDown.Enabled = false;
                serverCommTimeoutNumericUpDown.Enabled = false;
                enableDSTCheckBox.Enabled = true;
            }
        }
        #endregion Basic settings tab page

        #region Analog inputs tab page
        /// <summary>
        /// The AIN1 button edits AnalogInputs[0]; AIN2 to AIN4 map to indexes 1 to 3. The result is
        /// written straight into settings, not into the clone, so it is kept even if this form then
        /// closes without saving.
        /// </summary>
        private void anIn1SettingsButtonCustom_Click(object sender, EventArgs e)
        {
            AnalogInputForm analogInputForm = new AnalogInputForm(language, settings, settings.AnalogInputs[0]);
            analogInputForm.ShowDialog();
            if (analogInputForm.NeedToSave)
            {
                settings.AnalogInputs[0] = analogInputForm.AnalogInput;
            }
        }

        /// <summary>
        /// Same as AIN1, for AnalogInputs[1].
        /// </summary>
        private void anIn2SettingsButtonCustom_Click(object sender, EventArgs e)
        {
            AnalogInputForm analogInputForm = new AnalogInputForm(language, settings, settings.AnalogInputs[1]);
            analogInputForm.ShowDialog();
            if (analogInputForm.NeedToSave)
            {
                settings.AnalogInputs[1] = analogInputForm.AnalogInput;
            }
        }
        /// <summary>
        /// Same as AIN1, for AnalogInputs[2].
        /// </summary>
        private void anIn3SettingsButtonCustom_Click(object sender, EventArgs e)
        {
            AnalogInputForm analogInputForm = new AnalogInputForm(language, settings, settings.AnalogInputs[2]);
            analogInputForm.ShowDialog();
            if (analogInputForm.NeedToSave)
            {
                settings.AnalogInputs[2] = analogInputForm.AnalogInput;
            }
        }
        /// <summary>
        /// Same as AIN1, for AnalogInputs[3].
        /// </summary>
        private void anIn4SettingsButtonCustom_Click(object sender, EventArgs e)
        {
            AnalogInputForm analogInputForm = new AnalogInputForm(language, settings, settings.AnalogInputs[3]);
            analogInputForm.ShowDialog();
            if (analogInputForm.NeedToSave)
            {
                settings.AnalogInputs[3] = analogInputForm.AnalogInput;
            }
        }
        #endregion Analog inputs tab page

        #region Light sources tab page
        /// <summary>
        /// index is both the grid row and the list position. Online, the entry is removed from
        /// settings.LightSources only after the controller confirms the removal. Entries that
        /// settings reports as still in use are refused with a message, and no connection is made.
        /// </summary>
        private void removeLightSource(int index)
        {
            // Offline, the entry is dropped from the list and the grid is rebuilt straight away.
            if (Constants.isOfflineMode)
            {
                settings.LightSources.RemoveAt(index);
                initializeLightSources();
            }
            else if (settings.isPossibleToRemoveLightSource(settings.LightSources[index]))
            {
                tcpClient = new TcpClient();
                tcpClient.NoDelay = true;
                if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
                {
                    try
                    {
                        tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                        sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout10s, Constants.writeTimeout3s);
                        // Saved in a field because the worker receives only the ProgressForm and
                        // the event args.
                        lightSourceToRemove = settings.LightSources[index];
                        ProgressForm progressform = new ProgressForm(language);
                        progressform.DefaultStatusText = Translations.getTextForRemovingLightSourceProgressText(language);
                        progressform.DoWork += removeLightSourceFromKDR04;
                        progressform.ShowDialog();
                        if (progressform.DialogResult == DialogResult.OK)
                        {
                            // The list changes only after the device command succeeded. Rebuilding
                            // the grid then shifts the later rows up by one.
                            settings.LightSources.RemoveAt(index);
                            initializeLightSources();
                        }
                        else if (progressform.DialogResult == DialogResult.Ignore)
                        {
                            // Same config-mode prompt as in the save handler. On Yes, the removal
                            // is retried with activation enabled.
                            if (progressform.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                            {
                                if (DialogResult.Yes == MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(language),
                                Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                {
                                    isSendingActivationOfConfigMode = true;
                                    // The retry opens its own connection and repeats the whole
                                    // removal for the same index.
                                    removeLightSource(index);
                                }
                            }
                            else
                                throw progressform.exception;
                        }
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message.Contains("Unable to read data from the transport connection"))
                        {
                            MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(language), Constants.ApplicationName, MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                        }
                        else
                            MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(language, ex.Message), Constants.ApplicationName, MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                    }

                }
                else
                {
                    MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                }
                SSSPcomFunctions.closeConnection(tcpClient);
            }
            else
            {
                // Shown when settings reports the light source as still referenced.
                MessageBox.Show(Translations.getTextForCannotRemoveLightSourceCurrentlyUsedInDimSec(language), Constants.ApplicationName, MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Activates config mode if the user agreed, checks the state, then sends the removal.
        /// Failures go into e.Result.
        /// </summary>
        private void removeLightSourceFromKDR04(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                if (isSendingActivationOfConfigMode)
                    SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);

                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.Config)
                {
                    // The controller is told the light source's Id, not its position in the list.
                    SSSPcomFunctions.removeLightSource(sssp, lightSourceToRemove.Id);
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
        /// Adds only to settings.LightSources; no device command is sent here. The count limit is
        /// checked before the dialog opens, so a full list never shows the editor.
        /// </summary>
        private void newLightSourceButtonCustom_Click(object sender, EventArgs e)
        {
            if (settings.LightSources.Count < Constants.MAX_COUNT_LIGHT_SOURCES)
            {
                // Passing null opens the editor for a new light source rather than an existing
                // one.
                LightSourceForm lightSourcesForm = new LightSourceForm(language, settings, null);
                if (lightSourcesForm.ShowDialog() == DialogResult.OK)
                {
                    settings.LightSources.Add(lightSourcesForm.LightSource);
                    initializeLightSources();
                }
            }
            else
            {
                MessageBox.Show(Translations.getTextForCannotAddNewLightSourceMaximumCountWasExceeded(language), Constants.ApplicationName, MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Copies the five edited fields into the existing instance rather than replacing it in the
        /// list. Anything else holding that reference sees the change. The change is local only.
        /// </summary>
        private void editLightSource(int index)
        {
            LightSource lightSource = settings.LightSources[index];
            LightSourceForm lightSourcesForm = new LightSourceForm(language, settings, lightSource);
            if (lightSourcesForm.ShowDialog() == DialogResult.OK)
            {
                lightSource.Name = lightSourcesForm.LightSource.Name;
                lightSource.HwMin = lightSourcesForm.LightSource.HwMin;
                lightSource.PreheatingTime = lightSourcesForm.LightSource.PreheatingTime;
                lightSource.StandByEnabled = lightSourcesForm.LightSource.StandByEnabled;
                lightSource.StartOverMax = lightSourcesForm.LightSource.StartOverMax;
                initializeLightSources();
            }
        }

        /// <summary>
        /// Appends one row for a light source. For example, HwMin 30 shows as "30%", and the
        /// preheating time is followed by the translated seconds symbol. Entries with Id below
        /// settings.LightSourceMaxID get edit and remove icons. Other entries are shown in grey
        /// with empty icons, and the click and hover handlers ignore them.
        /// </summary>
        private void addLightSourceDataGridview(LightSource lightSource)
        {
            lightSourcesListDataGridView.Rows.Add();
            // AllowUserToAddRows is false, so there is no placeholder row and the row just added
            // is the last one.
            int row = lightSourcesListDataGridView.Rows.Count - 1;

            lightSourcesListDataGridView.Rows[row].Cells[0].Value = lightSource.Name;
            lightSourcesListDataGridView.Rows[row].Cells[1].Value = lightSource.HwMin.ToString() + "%";
            lightSourcesListDataGridView.Rows[row].Cells[2].Value = lightSource.PreheatingTime.ToString() + Translations.getTextForSecondSymbol(language);
            if (lightSource.StandByEnabled)
                lightSourcesListDataGridView.Rows[row].Cells[3].Value = Translations.getTextForYes(language);
            else
                lightSourcesListDataGridView.Rows[row].Cells[3].Value = Translations.getTextForNo(language);
            if (lightSource.StartOverMax)
                lightSourcesListDataGridView.Rows[row].Cells[4].Value = Translations.getTextForYes(language);
            else
                lightSourcesListDataGridView.Rows[row].Cells[4].Value = Translations.getTextForNo(language);

            // The same Id check is repeated in the click and hover handlers, so locked rows never
            // respond.
            if(lightSource.Id < settings.LightSourceMaxID)
            {
                // Cell 5 acts as the edit button and cell 6 as the remove button, as the click and
                // hover handlers treat them.
                lightSourcesListDataGridView.Rows[row].Cells[5].Value = KDR04Programmer.Properties.Resources.edit;
                ((DataGridViewImageCell)lightSourcesListDataGridView.Rows[row].Cells[5]).ImageLayout = DataGridViewImageCellLayout.Zoom;

                lightSourcesListDataGridView.Rows[row].Cells[6].Value = KDR04Programmer.Properties.Resources.remove;
                ((DataGridViewImageCell)lightSourcesListDataGridView.Rows[row].Cells[6]).ImageLayout = DataGridViewImageCellLayout.Zoom;
            }
            else
            {
                // A blank 40×40 bitmap fills the image cell, so no icon appears on a locked row.
                lightSourcesListDataGridView.Rows[row].Cells[5].Value = new Bitmap(40,40);
                ((DataGridViewImageCell)lightSourcesListDataGridView.Rows[row].Cells[5]).ImageLayout = DataGridViewImageCellLayout.Zoom;

                lightSourcesListDataGridView.Rows[row].Cells[6].Value = new Bitmap(40, 40);
                ((DataGridViewImageCell)lightSourcesListDataGridView.Rows[row].Cells[6]).ImageLayout = DataGridViewImageCellLayout.Zoom;

                // One font instance is shared by the five text cells of this row.
                Font f = new Font("Tahoma", 9, FontStyle.Regular);

                lightSourcesListDataGridView.Rows[row].Cells[0].Style.ForeColor = Color.Gray;
                lightSourcesListDataGridView.Rows[row].Cells[0].Style.Font = f;
                lightSourcesListDataGridView.Rows[row].Cells[1].Style.ForeColor = Color.Gray;
                lightSourcesListDataGridView.Rows[row].Cells[1].Style.Font = f;
                lightSourcesListDataGridView.Rows[row].Cells[2].Style.ForeColor = Color.Gray;
                lightSourcesListDataGridView.Rows[row].Cells[2].Style.Font = f;
                lightSourcesListDataGridView.Rows[row].Cells[3].Style.ForeColor = Color.Gray;
                lightSourcesListDataGridView.Rows[row].Cells[3].Style.Font = f;
                lightSourcesListDataGridView.Rows[row].Cells[4].Style.ForeColor = Color.Gray;
                lightSourcesListDataGridView.Rows[row].Cells[4].Style.Font = f;
            }
        }

        /// <summary>
        /// Reacts only to image cells in data rows; header clicks have RowIndex -1. Column 5 edits
        /// and column 6 removes after a Yes confirmation.
        /// </summary>
        private void lightSourcesListDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView senderGrid = (DataGridView)sender;

            if (senderGrid.Columns[e.ColumnIndex] is DataGridViewImageColumn &&
                e.RowIndex >= 0)
            {
                // Valid because the grid rows mirror settings.LightSources by index.
                LightSource rowToCheck = settings.LightSources[e.RowIndex];

                if(rowToCheck.Id < settings.LightSourceMaxID)
                {
                    if (e.ColumnIndex == 5)
                    {
                        // Blocks the hover handlers while the edit dialog is open. Otherwise the
                        // highlighted icon could be swapped under the dialog.
                        isDisabledCellImageChange = true;
                        editLightSource(e.RowIndex);
                        isDisabledCellImageChange = false;
                        // Resets the icon to its normal image, because the pointer may have left
                        // the cell while the dialog was open.
                        lightSourcesListDataGridView_CellMouseLeave(sender, e);
                    }
                    else if (e.ColumnIndex == 6)
                    {
                        isDisabledCellImageChange = true;
                        DialogResult dr = MessageBox.Show(Translations.getTextForAreYouSureRemoveLightSource(language),
                                                          Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            removeLightSource(e.RowIndex);
                        }
                        isDisabledCellImageChange = false;
                        // After a removal the row may no longer exist. For example, with three
                        // rows, removing index 2 leaves two rows; 2 < 2 fails, so the leave
                        // handler, which would index the shortened list, is skipped.
                        if (e.RowIndex < lightSourcesListDataGridView.Rows.Count)
                            lightSourcesListDataGridView_CellMouseLeave(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Swaps in the highlighted icon (green for edit, red for remove) while the pointer is over
        /// an unlocked image cell.
        /// </summary>
        private void lightSourcesListDataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!isDisabledCellImageChange)
            {
                DataGridView senderGrid = (DataGridView)sender;

                if (senderGrid.Columns[e.ColumnIndex] is DataGridViewImageColumn &&
                    e.RowIndex >= 0)
                {
                    LightSource rowToCheck = settings.LightSources[e.RowIndex];

                    if(rowToCheck.Id < settings.LightSourceMaxID)
                    {
                        if (e.ColumnIndex == 5)
                        {
                            lightSourcesListDataGridView.Rows[e.RowIndex].Cells[5].Value = KDR04Programmer.Properties.Resources.editGreen;
                        }
                        else if (e.ColumnIndex == 6)
                        {
                            lightSourcesListDataGridView.Rows[e.RowIndex].Cells[6].Value = KDR04Programmer.Properties.Resources.removeRed;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Restores the normal edit or remove icon. It is also called directly after grid clicks,
        /// to clear a highlight left behind by the dialog.
        /// </summary>
        private void lightSourcesListDataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isDisabledCellImageChange)
            {
                DataGridView senderGrid = (DataGridView)sender;

                if (senderGrid.Columns[e.ColumnIndex] is DataGridViewImageColumn &&
                    e.RowIndex >= 0)
                {
                    LightSource rowToCheck = settings.LightSources[e.RowIndex];

                    if (rowToCheck.Id < settings.LightSourceMaxID)
                    {
                        if (e.ColumnIndex == 5)
                        {
                            lightSourcesListDataGridView.Rows[e.RowIndex].Cells[5].Value = KDR04Programmer.Properties.Resources.edit;
                        }
                        else if (e.ColumnIndex == 6)
                        {
                            lightSourcesListDataGridView.Rows[e.RowIndex].Cells[6].Value = KDR04Programmer.Properties.Resources.remove;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With MultiSelect off there is at most one selected cell. Deselecting it keeps the grid
        /// free of a selection highlight.
        /// </summary>
        private void lightSourcesListDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (lightSourcesListDataGridView.SelectedCells.Count > 0)
            {
                lightSourcesListDataGridView.SelectedCells[0].Selected = false;
            }
        }
        #endregion Light sources

        #region Consumption measuring tab page
        /// <summary>
        /// The impulse constant and meter value can only be edited while metering is enabled.
        /// </summary>
        private void enableElectricityMeterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (enableElectricityMeterCheckBox.Checked)
            {
                impulseConstantPerKWhNumericUpDown.Enabled = true;
                electricityMeterValueNumericUpDown.Enabled = true;
            }
            else
            {
                impulseConstantPerKWhNumericUpDown.Enabled = false;
                electricityMeterValueNumericUpDown.Enabled = false;
            }
        }

        /// <summary>
        /// Sends only the metering settings, without the config-mode check used by the save. The
        /// clone is updated from the controls before connecting. On success, the same three values
        /// are copied into kdr04.
        /// </summary>
        private void setElectricityMeterSettingsButton_Click(object sender, EventArgs e)
        {
            tcpClient = new TcpClient();
            tcpClient.NoDelay = true;
            if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {

                try
                {
                    kdr04Cloned.IsEnableElectricityMeter = enableElectricityMeterCheckBox.Checked;
                    kdr04Cloned.ImpulseConstantPerKWh = (ushort)impulseConstantPerKWhNumericUpDown.Value;
                    kdr04Cloned.ElectricityMeter = electricityMeterValueNumericUpDown.Value;
                    tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                    sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout10s, Constants.writeTimeout3s);
                    ProgressForm progressform = new ProgressForm(language);

                    progressform.DefaultStatusText = Translations.getTextForSendingData(language);
                    progressform.DoWork += setMeasurementSettings;
                    progressform.ShowDialog();
                    if (progressform.DialogResult == DialogResult.OK)
                    {
                        // These copies go into the object behind the KDR04 property, which is
                        // still the initial instance unless a save has already replaced it.
                        kdr04.IsEnableElectricityMeter = kdr04Cloned.IsEnableElectricityMeter;
                        kdr04.ImpulseConstantPerKWh = kdr04Cloned.ImpulseConstantPerKWh;
                        kdr04.ElectricityMeter = kdr04Cloned.ElectricityMeter;
                    }
                    else if (progressform.DialogResult == DialogResult.Ignore)
                        throw progressform.exception;
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("Unable to read data from the transport connection"))
                    {
                        MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(language), Constants.ApplicationName, MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                    }
                    else
                        MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(language, ex.Message), Constants.ApplicationName, MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                }

            }
            else
            {
                MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
            }
            SSSPcomFunctions.closeConnection(tcpClient);
        }

        /// <summary>
        /// Sends the clone's metering values. An exception is stored in e.Result for the caller to
        /// rethrow.
        /// </summary>
        private void setMeasurementSettings(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                SSSPcomFunctions.setMeasuringConfigSettings(sssp, kdr04Cloned);
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }

        /// <summary>
        /// Reads the controller's metering settings into the clone, then mirrors them into kdr04
        /// and the controls. A device value outside a control's range throws on assignment and is
        /// reported through the catch.
        /// </summary>
        private void getElectricityMeterSettingsButton_Click(object sender, EventArgs e)
        {
            tcpClient = new TcpClient();
            tcpClient.NoDelay = true;
            if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                    sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout10s, Constants.writeTimeout3s);
                    ProgressForm progressform = new ProgressForm(language);
                    progressform.DefaultStatusText = Translations.getTextForGettingTimeProgressText(language);
                    progressform.DoWork += getMeasurementSettings;
                    progressform.ShowDialog();
                    if (progressform.DialogResult == DialogResult.OK)
                    {
                        kdr04.ImpulseConstantPerKWh = kdr04Cloned.ImpulseConstantPerKWh;
                        kdr04.ElectricityMeter = kdr04Cloned.ElectricityMeter;
                        kdr04.IsEnableElectricityMeter = kdr04Cloned.IsEnableElectricityMeter;

                        // Setting Checked raises CheckedChanged, so the two numeric inputs are
                        // enabled or disabled to match the device.
                        enableElectricityMeterCheckBox.Checked = kdr04Cloned.IsEnableElectricityMeter;
                        impulseConstantPerKWhNumericUpDown.Value = kdr04Cloned.ImpulseConstantPerKWh;
                        electricityMeterValueNumericUpDown.Value = kdr04Cloned.ElectricityMeter;

                    }
                    else if (progressform.DialogResult == DialogResult.Ignore)
                        throw progressform.exception;
                    
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("Unable to read data from the transport connection"))
                    {
                        MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(language), Constants.ApplicationName, MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                    }
                    else
                        MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(language, ex.Message), Constants.ApplicationName, MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                }

            }
            else
            {
                MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
            }
            SSSPcomFunctions.closeConnection(tcpClient);
        }

        /// <summary>
        /// Fills kdr04Cloned's metering fields from the device. On failure the exception goes into
        /// e.Result, and the clone may already hold part of the read.
        /// </summary>
        private void getMeasurementSettings(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                SSSPcomFunctions.getMeasuringConfigSettings(sssp, kdr04Cloned);
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }
        #endregion Consumption measuring tab page
    }
}
