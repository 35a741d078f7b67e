/*
 * Turns controller state into label text and colours, rebuilds the live consumption chart from
 * stored readings, and sends edited settings back to the controller. Several event handlers follow
 * the same sequence: take the new settings, rebind every user control to the new model objects,
 * pause monitoring, open a TCP connection wrapped in SSSP, and run a send routine inside a modal
 * ProgressForm. The send routines read the sssp, regAreaForSending, groupForSending and
 * dimSecForSending fields that the handler sets before ShowDialog, so those fields must be
 * assigned first. Each send routine enters config mode if the controller is not already in it,
 * writes its data, and ends by saving to EEPROM and switching to automatic mode.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.ComponentModel;

using KDR04ProgrammerLib;
using KDR04ProgrammerLib.UserControls;
using KDR04ProgrammerLib.Forms;
using CustomControls;

namespace KDR04Monitoring.Forms
{
    public partial class MonitoringForm : Form
    {
        /// <summary>
        /// Copies the current regrouping monitoring values into the regrouping labels, blanking the
        /// fields that only mean something in a particular state so that stale text is not left
        /// behind.
        /// </summary>
        private void refreshRegroupingData()
        {
            regroupingIdDataLabel.Text = settings.KDR04.RegroupingMonitoring.ID.ToString();
            // The state text and its colour both come from RegroupingMonitoring, so the label text
            // and colour always describe the same state.
            regroupingStateDataLabel.Text = settings.KDR04.RegroupingMonitoring.getTextForRegroupingState(language);
            regroupingStateDataLabel.ForeColor = settings.KDR04.RegroupingMonitoring.getColorForRegroupingState();
            // The remaining time is shown only while regrouping is running; in every other state
            // the label is emptied.
            if (settings.KDR04.RegroupingMonitoring.State == StateRegrouping.running)
            {
                // The minutes are rounded up by adding one after dividing by 60. With an integer
                // result of 125 seconds, 125/60 + 1 = 3, so the label reads as less than 3
                // minutes, with (125 and the seconds symbol) after it.
                remainingRegroupingTimeDataLabel.Text = Translations.getTextForLessThan(language) +
                    ((settings.KDR04.getRemainingTime() / 60) + 1).ToString() + " " +
                    Translations.getTextForMinSymbol(language) +
                    "(" + settings.KDR04.getRemainingTime().ToString() + Translations.getTextForSecondSymbol(language) + ")";
            }
            else
            {
                // Cleared here so a finished or stopped regrouping does not keep showing its last
                // countdown.
                remainingRegroupingTimeDataLabel.Text = "";
            }
            totalCountOfPacketsDataLabel.Text = settings.KDR04.RegroupingMonitoring.TotalCountOfPackets.ToString();
            countOfProcessedPacketsDataLabel.Text = settings.KDR04.RegroupingMonitoring.CountOfProcessedPackets.ToString();
            countOfCommandsDataLabel.Text = settings.KDR04.RegroupingMonitoring.CountOfCommands.ToString();
            packetStateDataLabel.Text = settings.KDR04.RegroupingMonitoring.PacketState.ToString();
            // The timeout counter and timer apply only while a packet fragment is being received,
            // so they are blank in every other packet state.
            if (settings.KDR04.RegroupingMonitoring.PacketState == StatePacket.receivingFragment)
            {
                timoutsCounterDataLabel.Text = settings.KDR04.RegroupingMonitoring.TimoutsCounterForPacketReceiving.ToString();
                // The stored timer value is divided by 10 before the "s" suffix is added, so the
                // label does not show the raw stored number.
                timoutTimerDataLabel.Text = ((settings.KDR04.RegroupingMonitoring.TimoutTimerForPacketReceiving) / 10).ToString() + "s";
            }
            else
            {
                timoutsCounterDataLabel.Text = "";
                timoutTimerDataLabel.Text = "";
            }
            timeToNextRegroupingExecutionCheckLabel.Text = settings.KDR04.RegroupingMonitoring.TimeToNextRegroupingExecutionCheck.ToString() + " s";
            countOfFailedRegroupingExecutionLabel.Text = settings.KDR04.RegroupingMonitoring.CountOfFailedRegroupingExecution.ToString();
            // These two values are read from settings.KDR04 directly rather than from
            // RegroupingMonitoring, unlike the fields above.
            countOfCommandsInOneSequenceDataLabel.Text = settings.KDR04.CountOfCommandsInOneSequence.ToString();
            pauseBetweenCommandsInOneSequenceDataLabel.Text = settings.KDR04.PauseBetweenCommandsInOneSequence.ToString();
            regroupingPantersBuffersDataLabel.Text = settings.KDR04.RegroupingMonitoring.getPantersBuffersText();
        }

        /// <summary>
        /// Highlights the one label for the given controller mode and updates the server connection
        /// LED from the isConnectedToServer and kdr04State fields.
        /// </summary>
        private void showKDR04State(StateKDR04 state)
        {
            // All four mode labels are reset to silver first, so only the label for the current
            // state stays coloured after the switch.
            startKDR04StateDataLabel.BackColor = Color.Silver;
            autoKDR04StateDataLabel.BackColor = Color.Silver;
            controlKDR04StateDataLabel.BackColor = Color.Silver;
            configKDR04StateDataLabel.BackColor = Color.Silver;

            // States not listed here, such as None, leave every mode label silver.
            switch (state)
            {
                case StateKDR04.start:
                    startKDR04StateDataLabel.BackColor = Color.Magenta;
                    break;
                case StateKDR04.auto:
                    autoKDR04StateDataLabel.BackColor = Color.LimeGreen;
                    break;
                case StateKDR04.control:
                    controlKDR04StateDataLabel.BackColor = Color.DeepSkyBlue;
                    break;
                case StateKDR04.config:
                    configKDR04StateDataLabel.BackColor = Color.Orange;
                    break;
            }

            // isConnectedToServer works as a three-way flag: 0 means connected (green), 1 means
            // not connected (red), and 2 or more hides the indicator and its caption.
            if (isConnectedToServer < 2)
            {
                connectionToServerLabel.Visible = true;
                connectedToServerLEDLabel.Visible = true;
                // This check reads the kdr04State field, not the state argument. While no
                // controller state is known, the LED stays silver whatever the connection value
                // is.
                if (kdr04State != StateKDR04.None)
                {
                    if (isConnectedToServer == 0)
                        connectedToServerLEDLabel.BackColor = Color.LimeGreen;
                    else
                        connectedToServerLEDLabel.BackColor = Color.Red;
                }
                else
                {
                    connectedToServerLEDLabel.BackColor = Color.Silver;
                }
            }
            else
            {
                connectionToServerLabel.Visible = false;
                connectedToServerLEDLabel.Visible = false;
            }
        }

        /// <summary>
        /// Shows a counter value on seven single-digit labels, like an odometer, with
        /// powerConsumptionLabel6 as the most significant digit.
        /// </summary>
        private void setElectrometer(int value)
        {
            // Values above 9999999 are clamped, so the meter stops at all nines instead of needing
            // an eighth digit.
            if (value > 9999999) value = 9999999;
            // The format pads with leading zeros to seven characters. For example, 12345 becomes
            // "0012345": labels 6 and 5 show 0, label 4 shows 1, and label 0 shows 5.
            string StringValue = value.ToString("0000000");
            this.powerConsumptionLabel6.Text = StringValue[0].ToString();
            this.powerConsumptionLabel5.Text = StringValue[1].ToString();
            this.powerConsumptionLabel4.Text = StringValue[2].ToString();
            this.powerConsumptionLabel3.Text = StringValue[3].ToString();
            this.powerConsumptionLabel2.Text = StringValue[4].ToString();
            this.powerConsumptionLabel1.Text = StringValue[5].ToString();
            this.powerConsumptionLabel0.Text = StringValue[6].ToString();

        }
        
        /// <summary>
        /// Runs when the chart's display period changes: the chart is rebuilt first, then
        /// oneTimeStep is taken from the chart's new step length.
        /// </summary>
        private void perfChart_DisplayPeriodChanged()
        {
            displayedPeriodChanged();
            oneTimeStep = perfChart.getOneTimeStepInMinutes();
        }

        /// <summary>
        /// Drops readings that are older than the longest period the chart can show, so the curve
        /// lists do not keep growing while monitoring runs.
        /// </summary>
        private void removeRedundantData()
        {
            for (int i = 0; i < liveChartCurvesData.Count; i++)
            {
                // The cutoff is computed again for each curve as now minus the largest visible
                // period.
                DateTime minDateTime = DateTime.Now.AddMinutes(perfChart.getMaxVisibleDisplayedPeriodInMinutes() * -1);
                // Scans from newest to oldest and stops at the first reading older than the
                // cutoff. If no reading is older, nothing is removed.
                for (int j = liveChartCurvesData[i].CurveValues.Count - 1; j >= 0; j--)
                {
                    CurveValue value = liveChartCurvesData[i].CurveValues[j];
                    if (value.DateTime < minDateTime)
                    {
                        // RemoveRange(0, j) removes the j readings before index j and keeps
                        // reading j itself. For example, with readings at -70, -65 and -50 minutes
                        // and a 60-minute limit, j is 1, so only -70 is removed and -65 remains as
                        // a base reading that displayedPeriodChanged can take differences against.
                        liveChartCurvesData[i].CurveValues.RemoveRange(0, j);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds every chart series from the stored cumulative readings. It plots, for each time
        /// step, the rate of change per hour between consecutive readings, so the chart shows
        /// consumption rather than the raw meter value.
        /// </summary>
        public void displayedPeriodChanged()
        {
            // Old readings are trimmed first so that the scan below starts close to the visible
            // window.
            removeRedundantData();

            try
            {
                // isPausedGenerating stays true while the series are cleared and refilled, and is
                // reset at the end even when the catch below has swallowed an error.
                isPausedGenerating = true;
                // The step is taken from the chart for the bucket boundaries. The oneTimeStep
                // field is only used in the tolerance check further down.
                double chartTimeStep = perfChart.getOneTimeStepInMinutes();
                for (int i = 0; i < liveChartCurvesData.Count; i++)
                {
                    perfChart.Clear(i);
                    // The end of the window is the current time with the seconds dropped, so the
                    // buckets line up on whole minutes.
                    DateTime displayedPeriodEndTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, 0);
                    DateTime displayedPeriodBeginTime = displayedPeriodEndTime.AddMinutes(-1 * perfChart.DisplayedPeriodInMinutes);
                    // The first bucket boundary is one step after the window start, minus 10
                    // seconds. This lets a reading taken just before the exact boundary still
                    // count for that bucket.
                    DateTime currentTime = displayedPeriodBeginTime.AddMinutes(chartTimeStep).AddSeconds(-10);
                    int index = 0;
                    // isFirst becomes true at the first reading inside the window. index always
                    // points at the last reading used as the base for a difference.
                    bool isFirst = false;

                    int counter = 0;
                    DateTime tmpDateTime = displayedPeriodEndTime;
                    decimal prevValue = 0;
                    for (int j = 0; j < liveChartCurvesData[i].CurveValues.Count; j++)
                    {
                        CurveValue value = liveChartCurvesData[i].CurveValues[j];
                        // The first reading at or after the window start does not produce a point.
                        // It only becomes the base reading and moves currentTime past its own
                        // timestamp.
                        if (!isFirst && value.DateTime >= displayedPeriodBeginTime)
                        {
                            index = j;
                            isFirst = true;
                            while (currentTime <= value.DateTime)
                            {
                                currentTime = currentTime.AddMinutes(chartTimeStep);
                            }
                        }

                        // A later reading produces points only if it reaches the next boundary.
                        // Readings in between are skipped, so the difference covers the whole time
                        // since the last base reading.
                        if (j > index && value.DateTime >= currentTime && isFirst)
                        {
                            CurveValue prev = liveChartCurvesData[i].CurveValues[index];
                            // If a gap spans several boundaries, the same rate is added once for
                            // each boundary crossed. The curve therefore stays flat over the gap
                            // instead of leaving holes.
                            while (currentTime <= value.DateTime)
                            {
                                // The rate is (value difference) / (hours between the two
                                // readings). For example, 1000 at 10:00 and 1005 at 10:15 gives 5
                                // / 0.25 = 20.0.
                                TimeSpan period = value.DateTime - prev.DateTime;
                                double measuredTime = period.TotalHours;
                                // If the gap is within 0.005 minutes (0.3 s) of one time step, the
                                // exact step length is used, so small timing jitter does not
                                // change the plotted rate.
                                if (Math.Abs(period.TotalMinutes - oneTimeStep) < 0.005) measuredTime = oneTimeStep / 60d;

                                double avrValue = (double)(value.Value - prev.Value) / measuredTime;

                                tmpDateTime = currentTime;
                                prevValue = Math.Round((decimal)avrValue, 1);

                                currentTime = currentTime.AddMinutes(chartTimeStep);
                                // Values are rounded to one decimal before they are added to
                                // series i.
                                perfChart.AddValue(Math.Round((decimal)avrValue, 1), i);
                                counter++;
                            }
                            // The reading just used becomes the base for the next difference.
                            index = j;
                        }
                    }
                    // The last base index is stored per curve and is used to place the x offset of
                    // the newest point.
                    liveChartCurvesData[i].IndexOfLastShownValue = index;
                    // An empty curve makes this indexer throw. The catch then ends the rebuild,
                    // and any remaining curves are not redrawn.
                    perfChart.calculateXoffsetForLastValue(liveChartCurvesData[i].CurveValues[liveChartCurvesData[i].IndexOfLastShownValue].DateTime);
                }
            }
            catch (Exception) { }
            // The chart is redrawn whether or not the rebuild finished.
            perfChart.refreshChart();
            isPausedGenerating = false;
        }

        /// <summary>
        /// After settings has been replaced, points every user control at the matching objects in
        /// the new settings. Regulation areas are matched by Id, dimming sections by Id within
        /// their area, and groups by Address within their area.
        /// </summary>
        private void actualizeReferencesForAllObjects()
        {
            foreach (RegulationAreaUserControl regAreaUC in regAreaUserControls)
            {
                // The area control is rebound first because the inner loops match on
                // regAreaUC.regArea and need it to be the new object.
                regAreaUC.regArea = settings.getRegulationArea(regAreaUC.regArea.Id);
                foreach (DimmingSectionUserControl dimSecUC in dimSecUserControls)
                {
                    // A dimming section control is rebound only if its Id appears in this area's
                    // section list, so controls of other areas are left for their own pass.
                    if (regAreaUC.regArea.getDimSectionsIds().ToList().Contains(dimSecUC.dimSec.Id))
                    {
                        dimSecUC.dimSec = regAreaUC.regArea.getDimmingSection(dimSecUC.dimSec.Id);
                        dimSecUC.regArea = regAreaUC.regArea;
                        dimSecUC.settings = settings;
                    }
                }
                // Percentage-level group controls are matched by area Id and then looked up again
                // by group address in the new area.
                foreach (GroupPercLevelUserControl gruopUC in percGroupsUserControls)
                {
                    if (gruopUC.regArea.Id == regAreaUC.regArea.Id)
                    {
                        gruopUC.group = regAreaUC.regArea.getGroup(gruopUC.group.Address);
                        gruopUC.regArea = regAreaUC.regArea;
                        gruopUC.settings = settings;
                    }
                }
                // Motion group controls follow the same matching rule as the percentage-level
                // ones.
                foreach (GroupMotionUserControl gruopUC in motionGroupsUserControls)
                {
                    if (gruopUC.regArea.Id == regAreaUC.regArea.Id)
                    {
                        gruopUC.group = regAreaUC.regArea.getGroup(gruopUC.group.Address);
                        gruopUC.regArea = regAreaUC.regArea;
                        gruopUC.settings = settings;
                    }
                }
            }
        }

        /// <summary>
        /// Rozlišuje podobné události pro požadavky na osvětlenost a časové programy
        /// </summary>
        private void DimSecLuxRequestsSchedulesChanged_Event(Settings settings, ushort regAreaId)
        {
            // The new settings are stored and the controls rebound before regAreaForSending is
            // looked up, so the area that is sent is the one from the new settings.
            this.settings = settings;
            actualizeReferencesForAllObjects();
            this.regAreaForSending = this.settings.getRegulationArea(regAreaId);

            // Monitoring is stopped during the transfer and started again afterwards only if it
            // was running before.
            bool wasMonitoringActive = isMonitoringActive;
            if (isMonitoringActive)
                activateOrDeactivateMonitoring(false);

            // A new client is created for each send, with Nagle buffering turned off.
            tcpClient = new TcpClient();
            tcpClient.NoDelay = true;
            // The connection is tested first. If the test fails, only an error box is shown and no
            // send is attempted.
            if (SSSPcomFunctions.TestConnection(IPaddress, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    tcpClient.Connect(IPaddress, Constants.PORT);
                    // The SSSP wrapper over the stream is stored in this.sssp, where the send
                    // routine reads it.
                    this.sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);

                    ProgressForm progressForm = new ProgressForm(this.language);
                    progressForm.DefaultStatusText = Translations.getTextForSendingData(this.language);
                    // sendLuxRequestSchedules runs as the progress form's work routine while the
                    // dialog is shown modally.
                    progressForm.DoWork += new ProgressForm.DoWorkEventHandler(sendLuxRequestSchedules);
                    progressForm.ShowDialog();
                    // OK means the send finished, and nothing more is done. Ignore is the result
                    // read when the work routine stored an exception.
                    if (progressForm.DialogResult == DialogResult.OK)
                    {
                    }
                    else if (progressForm.DialogResult == DialogResult.Ignore)
                    {
                        // The exception message is compared with "NOT ACTIVE CONFIG MODE" to show
                        // a specific message. Any other error is rethrown to the catch below and
                        // reported as a general communication error.
                        if (progressForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                        {
                            System.Windows.Forms.MessageBox.Show(Translations.getTextForCannotSendSetttingToControllerNotActivatedConfigMode(language),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        else throw progressForm.exception;
                    }
                }
                catch (Exception ex)
                {
                    // The general error box adds the exception message after the translated text.
                    System.Windows.Forms.MessageBox.Show(Translations.getTextForErrorDuringCommunicationWithController(language) + "\n" +
                        Translations.getTextForMessage(language) + ex.Message, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Translations.getTextForConnectionToControllerFailed(language, IPaddress), applicationName,
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            // The connection is closed on every path, because both failure branches above end with
            // a message box and do not exit the method.
            closeConnection(tcpClient);
            if (wasMonitoringActive)
                activateOrDeactivateMonitoring(true);
        }
        /// <summary>
        /// Work routine: sends the lux requests and schedules of regAreaForSending through
        /// this.sssp, then the area's schedule list, then saves to EEPROM and activates automatic
        /// mode.
        /// </summary>
        private void sendLuxRequestSchedules(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                // If the controller is already in config mode, the data is sent directly.
                // Otherwise config mode is activated first with the default duration.
                if (SSSPcomFunctions.getKDR04State(this.sssp) == StateKDR04.config)
                {
                    SSSPcomFunctions.actualizeLuxRequestsSchedules(this.sssp, regAreaForSending);
                }
                else
                {
                    SSSPcomFunctions.activateConfigMode(language, this.sssp, Constants.defaultTimeInConfigMode);
                    SSSPcomFunctions.actualizeLuxRequestsSchedules(this.sssp, regAreaForSending);
                }
                // The schedule list is sent after the schedules themselves, whichever branch ran.
                SSSPcomFunctions.actualizeListOfSchedulesInRegArea(this.sssp, regAreaForSending);
                // The save and switch to automatic mode come last, so nothing is stored until
                // every write above has succeeded.
                SSSPcomFunctions.saveSettingsToEEPROMandActivateAutomaticMode(this.sssp);
            }
            catch(Exception ex)
            {
                // Errors are stored in e.Result instead of being thrown, which keeps them on the
                // work side. The calling handler reads them from progressForm.exception.
                e.Result = ex;
            }
        }

        /// <summary>
        /// Same transfer sequence as the lux request handler, but the work routine sends
        /// percentage-level schedules.
        /// </summary>
        private void GroupPercLevelSchedulesChanged_Event(Settings settings, ushort regAreaId)
        {
            this.settings = settings;
            actualizeReferencesForAllObjects();
            this.regAreaForSending = this.settings.getRegulationArea(regAreaId);

            bool wasMonitoringActive = isMonitoringActive;
            if (isMonitoringActive)
                activateOrDeactivateMonitoring(false);

            tcpClient = new TcpClient();
            tcpClient.NoDelay = true;
            if (SSSPcomFunctions.TestConnection(IPaddress, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    tcpClient.Connect(IPaddress, Constants.PORT);
                    this.sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);

                    ProgressForm progressForm = new ProgressForm(this.language);
                    progressForm.DefaultStatusText = Translations.getTextForSendingData(this.language);
                    progressForm.DoWork += new ProgressForm.DoWorkEventHandler(sendPercLevelSchedules);
                    progressForm.ShowDialog();
                    if (progressForm.DialogResult == DialogResult.OK)
                    {
                    }
                    else if (progressForm.DialogResult == DialogResult.Ignore)
                    {
                        if (progressForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                        {
                            System.Windows.Forms.MessageBox.Show(Translations.getTextForCannotSendSetttingToControllerNotActivatedConfigMode(language),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        else throw progressForm.exception;
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(Translations.getTextForErrorDuringCommunicationWithController(language) + "\n" +
                        Translations.getTextForMessage(language) + ex.Message, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Translations.getTextForConnectionToControllerFailed(language, IPaddress), applicationName,
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            closeConnection(tcpClient);
            if (wasMonitoringActive)
                activateOrDeactivateMonitoring(true);
        }
        /// <summary>
        /// Work routine for percentage-level schedules. It uses the same steps as the lux version:
        /// enter config mode if needed, send the schedules, send the schedule list, then save.
        /// </summary>
        private void sendPercLevelSchedules(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                if (SSSPcomFunctions.getKDR04State(this.sssp) == StateKDR04.config)
                {
                    SSSPcomFunctions.actualizePercLevelSchedules(this.sssp, regAreaForSending);
                }
                else
                {
                    SSSPcomFunctions.activateConfigMode(language, this.sssp, Constants.defaultTimeInConfigMode);
                    SSSPcomFunctions.actualizePercLevelSchedules(this.sssp, regAreaForSending);
                }
                SSSPcomFunctions.actualizeListOfSchedulesInRegArea(this.sssp, regAreaForSending);
                SSSPcomFunctions.saveSettingsToEEPROMandActivateAutomaticMode(this.sssp);
            }
            catch(Exception ex)
            {
                e.Result = ex;
            }
        }

        /// <summary>
        /// Same transfer sequence, with sendCompensationSchedules as the work routine.
        /// </summary>
        private void CompensationSchedulesChanged_Event(Settings settings, ushort regAreaId)
        {
            this.settings = settings;
            actualizeReferencesForAllObjects();
            this.regAreaForSending = this.settings.getRegulationArea(regAreaId);

            bool wasMonitoringActive = isMonitoringActive;
            if (isMonitoringActive)
                activateOrDeactivateMonitoring(false);

            tcpClient = new TcpClient();
            tcpClient.NoDelay = true;
            if (SSSPcomFunctions.TestConnection(IPaddress, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    tcpClient.Connect(IPaddress, Constants.PORT);
                    this.sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);

                    ProgressForm progressForm = new ProgressForm(this.language);
                    progressForm.DefaultStatusText = Translations.getTextForSendingData(this.language);
                    progressForm.DoWork += new ProgressForm.DoWorkEventHandler(sendCompensationSchedules);
                    progressForm.ShowDialog();
                    if (progressForm.DialogResult == DialogResult.OK)
                    {
                    }
                    else if (progressForm.DialogResult == DialogResult.Ignore)
                    {
                        if (progressForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                        {
                            System.Windows.Forms.MessageBox.Show(Translations.getTextForCannotSendSetttingToControllerNotActivatedConfigMode(language),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        else throw progressForm.exception;
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(Translations.getTextForErrorDuringCommunicationWithController(language) + "\n" +
                        Translations.getTextForMessage(language) + ex.Message, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Translations.getTextForConnectionToControllerFailed(language, IPaddress), applicationName,
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            closeConnection(tcpClient);
            if (wasMonitoringActive)
                activateOrDeactivateMonitoring(true);
        }
        /// <summary>
        /// Work routine for compensation schedules. It follows the same order as the other schedule
        /// sends and ends by updating the area's schedule list and saving.
        /// </summary>
        private void sendCompensationSchedules(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                if (SSSPcomFunctions.getKDR04State(this.sssp) == StateKDR04.config)
                {
                    SSSPcomFunctions.actualizeCompensationsSchedules(this.sssp, regAreaForSending);
                }
                else
                {
                    SSSPcomFunctions.activateConfigMode(language, this.sssp, Constants.defaultTimeInConfigMode);
                    SSSPcomFunctions.actualizeCompensationsSchedules(this.sssp, regAreaForSending);
                }
                SSSPcomFunctions.actualizeListOfSchedulesInRegArea(this.sssp, regAreaForSending);
                SSSPcomFunctions.saveSettingsToEEPROMandActivateAutomaticMode(this.sssp);
            }
            catch(Exception ex)
            {
                e.Result = ex;
            }
        }

        /// <summary>
        /// Same transfer sequence, with sendCompensations as the work routine.
        /// </summary>
        private void TwoStateCompensationChanged_Event(Settings settings, ushort regAreaId)
        {
            this.settings = settings;
            actualizeReferencesForAllObjects();
            this.regAreaForSending = this.settings.getRegulationArea(regAreaId);

            bool wasMonitoringActive = isMonitoringActive;
            if (isMonitoringActive)
                activateOrDeactivateMonitoring(false);

            tcpClient = new TcpClient();
            tcpClient.NoDelay = true;
            if (SSSPcomFunctions.TestConnection(IPaddress, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    tcpClient.Connect(IPaddress, Constants.PORT);
                    this.sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);

                    ProgressForm progressForm = new ProgressForm(this.language);
                    progressForm.DefaultStatusText = Translations.getTextForSendingData(this.language);
                    progressForm.DoWork += new ProgressForm.DoWorkEventHandler(sendCompensations);
                    progressForm.ShowDialog();
                    if (progressForm.DialogResult == DialogResult.OK)
                    {
                    }
                    else if (progressForm.DialogResult == DialogResult.Ignore)
                    {
                        if (progressForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                        {
                            System.Windows.Forms.MessageBox.Show(Translations.getTextForCannotSendSetttingToControllerNotActivatedConfigMode(language),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        else throw progressForm.exception;
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(Translations.getTextForErrorDuringCommunicationWithController(language) + "\n" +
                        Translations.getTextForMessage(language) + ex.Message, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Translations.getTextForConnectionToControllerFailed(language, IPaddress), applicationName,
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            closeConnection(tcpClient);
            if (wasMonitoringActive)
                activateOrDeactivateMonitoring(true);
        }
        /// <summary>
        /// Sends every two-state compensation of regAreaForSending. Unlike the schedule routines,
        /// it does not send the schedule list before saving.
        /// </summary>
        private void sendCompensations(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                if (SSSPcomFunctions.getKDR04State(this.sssp) == StateKDR04.config)
                {
                    SSSPcomFunctions.actualizeAllTwoStateCompInRegArea(this.sssp, regAreaForSending);
                }
                else
                {
                    SSSPcomFunctions.activateConfigMode(language, this.sssp, Constants.defaultTimeInConfigMode);
                    SSSPcomFunctions.actualizeAllTwoStateCompInRegArea(this.sssp, regAreaForSending);
                }
                SSSPcomFunctions.saveSettingsToEEPROMandActivateAutomaticMode(this.sssp);
            }
            catch(Exception ex)
            {
                e.Result = ex;
            }
        }

        /// <summary>
        /// Rozlišuje podobné události pro Group nebo DimmingSection
        /// </summary>
        private void GroupParametersChanged_Event(ushort regAreaId, Group group, bool isUsedDimSecMotionSettings)
        {
            // The current settings are used as they are here, with no replacement or rebinding.
            // This differs from the schedule handlers.
            this.regAreaForSending = settings.getRegulationArea(regAreaId);

            // The flag chooses what is sent: the whole dimming section with its motion groups, or
            // only the single group that was passed in.
            if (isUsedDimSecMotionSettings)
            {
                DimmingSection dimSec = this.regAreaForSending.getDimmingSectionByGroup(group.Address);
                foreach(Group gr in dimSec.Groups)
                {
                    // Only motion groups that use the section's motion settings take the section's
                    // constant levels.
                    if(gr.IsMotionGroup && gr.UseDimSecMotionSettings)
                    {
                        // A negative section value leaves the group's existing value unchanged,
                        // and each of the two levels is checked on its own.
                        if (dimSec.PercLevelConstantValue >= 0)
                            gr.PercLevelConstantValue = dimSec.PercLevelConstantValue;
                        if (dimSec.OccupiedLevelConstantValue >= 0) 
                            gr.OccupiedLevelConstantValue = dimSec.OccupiedLevelConstantValue;
                    }
                }
                // The section is stored for sendAllGroupWithDimSecMotionSettings, which reads it
                // after ShowDialog starts.
                this.dimSecForSending = dimSec;
            }
            else
            {
                // Only groupForSending is set on this path, and sendGroup reads it.
                this.groupForSending = group;
            }

            bool wasMonitoringActive = isMonitoringActive;
            if (isMonitoringActive)
                activateOrDeactivateMonitoring(false);

            tcpClient = new TcpClient();
            tcpClient.NoDelay = true;
            if (SSSPcomFunctions.TestConnection(IPaddress, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    tcpClient.Connect(IPaddress, Constants.PORT);
                    this.sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);

                    ProgressForm progressForm = new ProgressForm(this.language);
                    progressForm.DefaultStatusText = Translations.getTextForSendingData(this.language);
                    // The work routine is chosen by the same flag that decided which field was
                    // filled above, so each routine finds its own field set.
                    if(isUsedDimSecMotionSettings) progressForm.DoWork += new ProgressForm.DoWorkEventHandler(sendAllGroupWithDimSecMotionSettings);
                    else progressForm.DoWork += new ProgressForm.DoWorkEventHandler(sendGroup);
                    progressForm.ShowDialog();
                    if (progressForm.DialogResult == DialogResult.OK)
                    {
                    }
                    else if (progressForm.DialogResult == DialogResult.Ignore)
                    {
                        if (progressForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                        {
                            System.Windows.Forms.MessageBox.Show(Translations.getTextForCannotSendSetttingToControllerNotActivatedConfigMode(language),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        else throw progressForm.exception;
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(Translations.getTextForErrorDuringCommunicationWithController(language) + "\n" +
                        Translations.getTextForMessage(language) + ex.Message, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Translations.getTextForConnectionToControllerFailed(language, IPaddress), applicationName,
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            closeConnection(tcpClient);
            if (wasMonitoringActive)
                activateOrDeactivateMonitoring(true);
        }
        /// <summary>
        /// Sends groupForSending to its area, entering config mode first if the controller is not
        /// already in it, then saves and activates automatic mode.
        /// </summary>
        private void sendGroup(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                if (SSSPcomFunctions.getKDR04State(this.sssp) == StateKDR04.config)
                {
                    SSSPcomFunctions.setGroup(this.sssp, this.regAreaForSending.Id, this.groupForSending);
                }
                else
                {
                    SSSPcomFunctions.activateConfigMode(language, this.sssp, Constants.defaultTimeInConfigMode);
                    SSSPcomFunctions.setGroup(this.sssp, this.regAreaForSending.Id, this.groupForSending);
                }
                SSSPcomFunctions.saveSettingsToEEPROMandActivateAutomaticMode(this.sssp);
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }
        /// <summary>
        /// Sends each motion group that uses the section's settings, then the dimming section
        /// itself, then saves. It depends on the levels copied into those groups by
        /// GroupParametersChanged_Event.
        /// </summary>
        private void sendAllGroupWithDimSecMotionSettings(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                // Both branches send the same groups and section. They differ only in whether
                // config mode must be activated first.
                if (SSSPcomFunctions.getKDR04State(this.sssp) == StateKDR04.config)
                {
                    foreach(Group gr in this.dimSecForSending.Groups)
                    {
                        if (gr.IsMotionGroup && gr.UseDimSecMotionSettings)
                            SSSPcomFunctions.setGroup(this.sssp, this.regAreaForSending.Id, gr);
                    }
                    // The section is written after its groups, and every write is done before the
                    // save below.
                    SSSPcomFunctions.setDimmingSection(this.sssp, this.dimSecForSending, this.regAreaForSending.Id);
                }
                else
                {
                    SSSPcomFunctions.activateConfigMode(language, this.sssp, Constants.defaultTimeInConfigMode);
                    foreach (Group gr in this.dimSecForSending.Groups)
                    {
                        if (gr.IsMotionGroup && gr.UseDimSecMotionSettings)
                            SSSPcomFunctions.setGroup(this.sssp, this.regAreaForSending.Id, gr);
                    }
                    SSSPcomFunctions.setDimmingSection(this.sssp, this.dimSecForSending, this.regAreaForSending.Id);
                }
                // The save and switch to automatic mode run once after all writes, not once for
                // each group.
                SSSPcomFunctions.saveSettingsToEEPROMandActivateAutomaticMode(this.sssp);
            }
            catch (Exception ex)
            {
                // As in the other work routines, the exception is stored in e.Result and not
                // thrown.
                e.Result = ex;
            }
        }
    }
}
