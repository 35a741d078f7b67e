/*
 * Handles the monitoring form's controller commands, side-panel layout, persistence and I/O
 * indicators. Each controller command follows the same sequence: stop monitoring, open a new TCP
 * connection and wrap it in an SSSP channel held in the shared sssp field, run a worker method
 * inside a ProgressForm dialog, close the connection, then restart monitoring. The worker methods
 * run only through the progress dialog and read their inputs from form fields set just before it
 * opens. Monitoring settings, the controller list and consumption data are serialized to a folder
 * under the user's ApplicationData, and each loader returns an empty default object when reading
 * fails. The settings dialog, the panel toggles and the indicator colour helpers all work on the
 * same monitoringSettings object and the same panels.
 */
using System;
using System.Windows.Forms;
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.Forms;
using KDR04ProgrammerLib.UserControls;
using System.Drawing;
using System.Net.Sockets;
using System.ComponentModel;
using System.IO;
using KDR04ProgrammerLib.CustomizedControls;
using CustomControls;


namespace KDR04Monitoring.Forms
{
    public partial class MonitoringForm : Form
    {
        /// <summary>
        /// Handles a changed advanced setting by writing the new dimming section to the controller.
        /// The area and section are stored in fields first because sendDimSec receives only the
        /// progress form and its event arguments, so it reads its inputs from
        /// this.regAreaForSending, this.dimSecForSending and this.sssp.
        /// </summary>
        private void AdvancedSettingsChanged_Event(ushort regAreaId, DimmingSection dimSec)
        {
            regAreaForSending = settings.getRegulationArea(regAreaId);
            dimSecForSending = dimSec;

            // The monitoring state is saved before monitoring is switched off, so it is switched
            // back on at the end only if it was running when this handler began.
            bool reactivateMonitoring = isMonitoringActive;

            if (isMonitoringActive)
                activateOrDeactivateMonitoring(false);

            // Each command gets a new client. NoDelay turns off Nagle's algorithm, so short
            // protocol frames are sent immediately instead of waiting to be batched.
            tcpClient = new TcpClient();
            tcpClient.NoDelay = true;
            // The connection is tested with a timeout before Connect, so an unreachable address
            // produces the connection-failed message instead of a long blocking Connect.
            if (SSSPcomFunctions.TestConnection(IPaddress, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    tcpClient.Connect(IPaddress, Constants.PORT);
                    // The sssp field is replaced here and must be set before ShowDialog, because
                    // the worker started by the dialog sends through this.sssp.
                    sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);
                    ProgressForm p = new ProgressForm(this.language);
                    p.DefaultStatusText = Translations.getTextForSendingData(this.language);
                    p.DoWork += new ProgressForm.DoWorkEventHandler(sendDimSec);
                    p.ShowDialog();
                    // OK means the worker finished without storing an exception. The worker puts
                    // any failure into e.Result instead of throwing, and this method reads the
                    // failure from p.exception when the dialog ends with Ignore.
                    if (p.DialogResult == DialogResult.OK) { }
                    else if (p.DialogResult == DialogResult.Ignore)
                    {
                        // A failure whose message is exactly this text gets its own translated
                        // message. Any other failure is rethrown into the catch below, which shows
                        // the general communication error with the exception text added.
                        if (p.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                        {
                            MessageBox.Show(Translations.getTextForCannotSendSetttingToControllerNotActivatedConfigMode(this.language),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                            throw p.exception;
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(Translations.getTextForErrorDuringCommunicationWithController(this.language) + "\n" +
                        Translations.getTextForMessage(this.language) +
                        exc.Message, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show(Translations.getTextForConnectionToControllerFailed(this.language, IPaddress), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached on every path, including a failed connection test, so the client created
            // above is always passed to closeConnection before monitoring resumes.
            closeConnection(tcpClient);

            if (reactivateMonitoring)
                activateOrDeactivateMonitoring(true);
        }


        /// <summary>
        /// Worker run by the progress dialog. Exceptions are not thrown out of this method but
        /// stored in e.Result, so the dialog can end and report the failure to the caller.
        /// </summary>
        private void sendDimSec(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                // Config mode accepts the dimming section directly. In any other state config mode
                // must be activated first, or the write is not accepted.
                if (SSSPcomFunctions.getKDR04State(this.sssp) == StateKDR04.Config)
                {
                    SSSPcomFunctions.setDimmingSection(this.sssp, dimSecForSending, regAreaForSending.Id);
                }
                else
                {
                    SSSPcomFunctions.activateConfigMode(language, this.sssp, Constants.defaultTimeInConfigMode);
                    SSSPcomFunctions.setDimmingSection(this.sssp, dimSecForSending, regAreaForSending.Id);
                }
                // Runs after either branch, so the controller ends in automatic mode with the
                // settings saved to EEPROM, whatever state it was in before.
                SSSPcomFunctions.saveSettingsToEEPROMandActivateAutomaticMode(this.sssp);
            }
            catch (Exception exc)
            {
                e.Result = exc;
            }
        }


        /// <summary>
        /// Stores the units from the event in monitoringSettings, so they are written out the next
        /// time saveSettingsOfMonitoring runs.
        /// </summary>
        private void PhysicalUnitChanged_Event(string[] mps4Units)
        {
            monitoringSettings.Mps4Units = mps4Units; 
        }


        /// <summary>
        /// The timer is stopped first so that no refresh runs while the form is being torn down.
        /// Settings are saved before the child forms close.
        /// </summary>
        private void MonitoringForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            refreshTimer.Stop();
            saveSettingsOfMonitoring();
            foreach (MoveableUserControl control in this.allMoveableUserControls)
            {
                // Only regulation-area controls produce test data, so only those are cast and have
                // test-data generation switched off.
                if (control.Data.Type == MUCType.RegulationArea)
                {
                    ((RegulationAreaUserControl)control).isGeneratingTestingData = false;
                }
            }

            // The three child forms are closed and monitoring is stopped inside one try with an
            // empty catch. If one step throws, the steps after it are skipped, but the form still
            // closes.
            try
            {
                advancedMonitoring.Close();
                mdi8Monitoring.Close();
                this.showKDR04HardwareUsing.Close();
                activateOrDeactivateMonitoring(false);
            }
            catch
            {
            }
        }


        /// <summary>
        /// The dimension-changed event is blocked while every visible control is expanded. Layout
        /// is then recalculated once by the explicit call at the end instead of once per control.
        /// </summary>
        private void showAdvancedForAllButtonCustom_Click(object sender, EventArgs e)
        {
            isBlockedDimensionChangedEvent = true;
            foreach (MoveableUserControl control in this.visibleMoveableUserControls)
            {
                control.showHideAdvancedView(true);
            }
            isBlockedDimensionChangedEvent = false;
            someUserControlDimensionChanged();
        }

        /// <summary>
        /// Mirrors the show-all handler: collapses every visible control with the dimension event
        /// blocked, then recalculates the layout once.
        /// </summary>
        private void hideAdvancedForAllButtonCustom_Click(object sender, EventArgs e)
        {
            isBlockedDimensionChangedEvent = true;
            foreach (MoveableUserControl control in this.visibleMoveableUserControls)
            {
                control.showHideAdvancedView(false);
            }
            isBlockedDimensionChangedEvent = false;
            someUserControlDimensionChanged();
        }


        /// <summary>
        /// Builds listOfMUC for the settings dialog. Visible controls come first, in sorted order,
        /// followed by the hidden ones. Contains skips any data object already added, so each
        /// control's data appears once.
        /// </summary>
        private void settingButtonCustom_Click(object sender, EventArgs e)
        {
            listOfMUC.Clear();
            sortMoveableUserControls();
            foreach (MoveableUserControl control in this.visibleMoveableUserControls)
            {
                listOfMUC.Add(control.Data);
            }
            foreach (MoveableUserControl control in this.allMoveableUserControls)
            {
                if (!listOfMUC.Contains(control.Data))
                    listOfMUC.Add(control.Data);
            }

            // For example, with a major constant M, version M+1 with any sub version is accepted,
            // while version M is accepted only when its sub version is at least the minor
            // constant.
            bool isMeasureEnabled = false;
            // Measurement is offered only when the version, compared by major and then by sub
            // version, reaches the measurement constants.
            if (settings.KDR04.VersionKDR04 > Constants.majorVersonMeasurement || (settings.KDR04.VersionKDR04 == Constants.majorVersonMeasurement && settings.KDR04.SubVersionKDR04 >= Constants.minorVersonMeasurement))
                isMeasureEnabled = true;
            // The dialog is given the current right-panel width plus 20 px, together with the
            // current row layout, the control list and every panel and behaviour flag, so it opens
            // showing the current state.
            MonitoringSettingsForm sf = new MonitoringSettingsForm(this.language, this.rightPanelGradientPanelCustom.Width + 20,
                maxCountInEachRow,
                listOfMUC,
                monitoringSettings.ShowIOPanel,
                monitoringSettings.ShowRegroupingPanel,
                monitoringSettings.ShowMeasuringPanel,
                isMeasureEnabled,
                monitoringSettings.IsDisabledMUCMoving,
                monitoringSettings.AutomaticTimeSynchronizationEnabled);
            DialogResult result = sf.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.maxCountInEachRow = sf.MaxCountInEachRow;
                // The row-height array is recreated with one entry per configured row.
                // setRowHeights below fills it, so it must run after this.
                this.rowHeights = new int[maxCountInEachRow.Count];
                monitoringSettings.ShowIOPanel = sf.ShowIOPanel;
                monitoringSettings.ShowRegroupingPanel = sf.ShowRegroupingPanel;
                monitoringSettings.ShowMeasuringPanel = sf.ShowMeasuringPanel;
                monitoringSettings.IsDisabledMUCMoving = sf.DisableMUCMoving;
                // When automatic time sync is being switched on, the last sync time is moved back
                // by twice the interval, for example 24 h for a 12 h interval. The stored time is
                // then more than one interval old.
                if (!monitoringSettings.AutomaticTimeSynchronizationEnabled && sf.AutoTimeSynchronizationEnabled)
                    this.lastAutoTimeSynchDateTime = DateTime.Now.AddHours(-2 * autoTimeSynchIntervalInHours);
                monitoringSettings.AutomaticTimeSynchronizationEnabled = sf.AutoTimeSynchronizationEnabled;


                // Order matters here: panel visibility fixes the right panel width, then the
                // control list, visible set, row heights and grid are rebuilt, moving is locked or
                // unlocked, and the settings are saved.
                showOrHidePanels();

                actualizeListOfMuc(sf.ListOfMUC);
                setVisibleMoveableUserControls();
                setRowHeights();
                redrawGrid();
                disableOrEnableMovingOfMoveableUserControls(monitoringSettings.IsDisabledMUCMoving);
                saveSettingsOfMonitoring();

                // The language is applied last, after the layout and the saved settings have been
                // updated.
                this.language = sf.Language;
                applyLanguage();
            }
        }



        /// <summary>
        /// Stacks the side panels from the top in this order: I/O, regrouping, measuring. Each
        /// panel moves up to fill the space of any hidden panel above it. The right panel's width
        /// then depends on whether any of them is shown.
        /// </summary>
        private void showOrHidePanels()
        {
            if (monitoringSettings.ShowIOPanel)
            {
                this.digitalInputsGroupBoxCustom.Visible = true;
                this.digitalOutputsGroupBoxCustom.Visible = true;
                this.analogInputsGroupBoxCustom.Visible = true;
            }
            else
            {
                this.digitalInputsGroupBoxCustom.Visible = false;
                this.digitalOutputsGroupBoxCustom.Visible = false;
                this.analogInputsGroupBoxCustom.Visible = false;
            }

            // Regrouping goes at y 327, just below the I/O group boxes, or at the top (y 1) when
            // the I/O panel is hidden.
            if (monitoringSettings.ShowRegroupingPanel)
            {
                this.regroupingGroupBoxCustom.Visible = true;
                if (monitoringSettings.ShowIOPanel)
                    this.regroupingGroupBoxCustom.Location = new Point(9, 327);
                else
                    this.regroupingGroupBoxCustom.Location = new Point(9, 1);
            }
            else
            {
                this.regroupingGroupBoxCustom.Visible = false;
            }

            // Measuring needs both the user setting and a controller version that passes the same
            // check as the settings dialog. If either fails, the else branch clears the setting,
            // so it is saved as off.
            if (monitoringSettings.ShowMeasuringPanel && (settings.KDR04.VersionKDR04 > Constants.majorVersonMeasurement || (settings.KDR04.VersionKDR04 == Constants.majorVersonMeasurement && settings.KDR04.SubVersionKDR04 >= Constants.minorVersonMeasurement)))
            {
                this.measuringGroupBoxCustom.Visible = true;
                if (monitoringSettings.ShowRegroupingPanel)
                    this.measuringGroupBoxCustom.Location = new Point(9, this.regroupingGroupBoxCustom.Location.Y + 326 - 215);
                else if (monitoringSettings.ShowIOPanel)
                    this.measuringGroupBoxCustom.Location = new Point(9, 327);
                else
                    this.measuringGroupBoxCustom.Location = new Point(9, 1);
            }
            else
            {
                monitoringSettings.ShowMeasuringPanel = false;
                this.measuringGroupBoxCustom.Visible = false;
            }

            // The right panel is 303 px wide at the designer's font (scaled as the form was) if any
            // panel is shown and 0 wide otherwise, so the grid can use the freed space.
            if ((monitoringSettings.ShowIOPanel || monitoringSettings.ShowRegroupingPanel) || monitoringSettings.ShowMeasuringPanel)
            {
                // For example, an auto-scale width of 7 gives 303 * 7 / 6 = 353.5, which the cast
                // truncates to 353.
                this.rightPanelGradientPanelCustom.Width = (int)(303 * CurrentAutoScaleDimensions.Width / 6F);
            }
            else
            {
                this.rightPanelGradientPanelCustom.Width = 0;
            }
        }


        /// <summary>
        /// The hardware form is a single instance that is shown again if hidden and not created
        /// anew. TopMost keeps it above the main form. The closing handler closes it.
        /// </summary>
        private void showHWinfoButtonCustom_Click(object sender, EventArgs e)
        {
            if (!this.showKDR04HardwareUsing.Visible)
            {
                this.showKDR04HardwareUsing.Show();
                this.showKDR04HardwareUsing.TopMost = true;
            }
        }


        /// <summary>
        /// Same pattern as the hardware window: the single MDI8 monitoring form is shown only when
        /// hidden and kept on top.
        /// </summary>
        private void mdi8MonitoringButtonCustom_Click(object sender, EventArgs e)
        {
            if (!this.mdi8Monitoring.Visible)
            {
                this.mdi8Monitoring.Show();
                this.mdi8Monitoring.TopMost = true;
            }
        }


        /// <summary>
        /// The button's arrow direction doubles as the expanded/collapsed state: Down means
        /// collapsed, so a click expands, and Up means expanded, so a click collapses.
        /// </summary>
        private void showHideAdvancedViewRoundButton_Click(object sender, EventArgs e)
        {
            if (this.showHideAdvancedViewRoundButton.Arrow == GaryPerkin.UserControls.Buttons.ArrowType.Down)
            {
                showRegroupingAdvancedData();
            }
            else if (this.showHideAdvancedViewRoundButton.Arrow == GaryPerkin.UserControls.Buttons.ArrowType.Up)
            {
                hideRegroupingAdvancedData();
            }
        }

        /// <summary>
        /// Expands the regrouping panel to 320 px and moves the measuring panel to 326 px below the
        /// regrouping panel's top, leaving a 6 px gap.
        /// </summary>
        private void showRegroupingAdvancedData()
        {
            showHideAdvancedViewRoundButton.Arrow = GaryPerkin.UserControls.Buttons.ArrowType.Up;
            regroupingGroupBoxCustom.Height = 320;
            measuringGroupBoxCustom.Location = new Point(9, this.regroupingGroupBoxCustom.Location.Y + 326);
        }

        /// <summary>
        /// Collapses the regrouping panel to 105 px and moves the measuring panel to 111 px below
        /// its top, keeping the same 6 px gap.
        /// </summary>
        private void hideRegroupingAdvancedData()
        {
            showHideAdvancedViewRoundButton.Arrow = GaryPerkin.UserControls.Buttons.ArrowType.Down;
            regroupingGroupBoxCustom.Height = 105;
            measuringGroupBoxCustom.Location = new Point(9, this.regroupingGroupBoxCustom.Location.Y + 111);
        }


        /// <summary>
        /// Shows the single advanced-monitoring form on top if it is not already visible.
        /// </summary>
        private void advancedMonitoringButtonCustom_Click(object sender, EventArgs e)
        {
            if (!this.advancedMonitoring.Visible)
            {
                this.advancedMonitoring.Show();
                this.advancedMonitoring.TopMost = true;
            }
        }


        /// <summary>
        /// Asks for confirmation, then restarts regrouping through the same connect,
        /// progress-dialog and close sequence as the dimming-section send. Here monitoring is
        /// switched on again at the end whether or not it was running before.
        /// </summary>
        private void restartRegroupingButtonCustom_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show(Translations.getTextForQuestionOfRestartOfRegrouping(this.language),
                applicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                activateOrDeactivateMonitoring(false);
                tcpClient = new TcpClient();
                tcpClient.NoDelay = true;
                if (SSSPcomFunctions.TestConnection(IPaddress, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
                {
                    try
                    {
                        tcpClient.Connect(IPaddress, Constants.PORT);
                        sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);
                        ProgressForm p = new ProgressForm(this.language);
                        p.DefaultStatusText = Translations.getTextForRestartOfRegrouping(this.language);
                        p.DoWork += new ProgressForm.DoWorkEventHandler(restartRegrouping);
                        p.ShowDialog();
                        if (p.DialogResult == DialogResult.OK) { }
                        else if (p.DialogResult == DialogResult.Ignore)
                        {
                            // Unlike the dimming-section send, every stored failure is rethrown,
                            // so all of them end in the general communication error message.
                            throw p.exception;
                        }
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(Translations.getTextForErrorDuringCommunicationWithController(this.language) + "\n" +
                            Translations.getTextForMessage(this.language) +
                            exc.Message, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show(Translations.getTextForConnectionToControllerFailed(this.language, IPaddress), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                closeConnection(tcpClient);
                activateOrDeactivateMonitoring(true);
            }
        }


        /// <summary>
        /// Worker run by the progress dialog. As in sendDimSec, an exception is stored in e.Result
        /// and not thrown.
        /// </summary>
        private void restartRegrouping(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                SSSPcomFunctions.restartRegrouping(this.sssp);
            }
            catch (Exception exe)
            {
                e.Result = exe;
            }
        }



        /// <summary>
        /// Copies the controller id, the current control list and the row layout into
        /// monitoringSettings before serializing, so the file matches what is on screen. Any
        /// failure is reported in a message box and not thrown.
        /// </summary>
        private void saveSettingsOfMonitoring()
        {
            try
            {
                Serializer serializer = new Serializer();
                monitoringSettings.IdKDR04 = (int)settings.KDR04.Id;
                monitoringSettings.ListOfMUCData = listOfMUC;
                monitoringSettings.MaxCountInEachRow = maxCountInEachRow;

                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\SSMON"))
                {
                    serializer.serializeMonitoringSettings(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                        "\\BRILETOR\\SSMON\\" + monitoringSettings.IdKDR04.ToString() + "_" + IPaddress + ".mst", monitoringSettings);
                }
                else
                {
                    // Directory.CreateDirectory also returns normally when the folder already
                    // exists. The file name includes the controller id and IP address, so each
                    // controller at each address has its own settings file.
                    DirectoryInfo info = Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\SSMON");
                    serializer.serializeMonitoringSettings(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                        "\\BRILETOR\\SSMON\\KDR04ID" + monitoringSettings.IdKDR04.ToString() + "_" + IPaddress + ".mst", monitoringSettings);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(Translations.getTextForProblemDuringSavingSettingsOfMonitoring(this.language) + "\n" +
                    exc.Message, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the settings file named after the KDR04 id and current IPaddress. A missing or
        /// unreadable file gives a default MonitoringSettings instead of an exception.
        /// </summary>
        private MonitoringSettings loadMonitoringSettingsFromFile(int kdr04Id)
        {
            try
            {
                Serializer serializer = new Serializer();
                return serializer.deSerializeMonitoringSettings(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                        "\\BRILETOR\\SSMON\\KDR04ID" + kdr04Id.ToString() + "_" + IPaddress + ".mst");
            }
            catch (Exception)
            {
                return new MonitoringSettings();
            }
        }


        /// <summary>
        /// Writes the controller list to a single file shared by all controllers, creating the
        /// folder first when needed. Failures are reported in a message box.
        /// </summary>
        private void saveKDR04ListForMonitoringToFile()
        {
            try
            {
                Serializer serializer = new Serializer();

                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\SSMON"))
                {
                    serializer.serializeKDR04ListForMonitoring(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                        "\\BRILETOR\\SSMON\\KDR04ListForMon.mst", this.kdr04ListForMonitoring);
                }
                else
                {
                    DirectoryInfo info = Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\SSMON");
                    serializer.serializeKDR04ListForMonitoring(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                        "\\BRILETOR\\SSMON\\KDR04ListForMon.mst", this.kdr04ListForMonitoring);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(Translations.getTextForProblemDuringSavingSettingsOfMonitoring(this.language) + "\n" +
                    exc.Message, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A missing or unreadable list file gives an empty KDR04ListForMonitoring, so the caller
        /// never receives null.
        /// </summary>
        private KDR04ListForMonitoring loadKDR04ListForMonitoringFromFile()
        {
            try
            {
                Serializer serializer = new Serializer();
                return serializer.deSerializeKDR04ListForMonitoring(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                        "\\BRILETOR\\SSMON\\KDR04ListForMon.mst");
            }
            catch (Exception)
            {
                return new KDR04ListForMonitoring();
            }
        }


        /// <summary>
        /// Only the first live-chart curve, liveChartCurvesData[0], is written. Any failure,
        /// including an empty curve array, is silently ignored.
        /// </summary>
        private void saveConsumptionDataToFile(int kdr04Id)
        {
            try
            {
                Serializer serializer = new Serializer();
                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\SSMON"))
                {
                    serializer.serializeConsumptionData(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                        "\\BRILETOR\\SSMON\\KDR04ID" + kdr04Id.ToString() + "_" + IPaddress + "_consum.data", this.liveChartCurvesData[0]);
                }
                else
                {
                    DirectoryInfo info = Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\SSMON");
                    serializer.serializeConsumptionData(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                        "\\BRILETOR\\SSMON\\KDR04ID" + kdr04Id.ToString() + "_" + IPaddress + "_consum.data", this.liveChartCurvesData[0]);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A missing or unreadable file gives a new LiveChartCurveData(0) in place of the saved
        /// curve.
        /// </summary>
        private LiveChartCurveData loadConsumptionDataFromFile(int kdr04Id)
        {
            try
            {
                Serializer serializer = new Serializer();
                return serializer.deSerializeConsumptionData(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                        "\\BRILETOR\\SSMON\\KDR04ID" + kdr04Id.ToString() + "_" + IPaddress + "_consum.data");
            }
            catch (Exception)
            {
                return new LiveChartCurveData(0);
            }
        }


        /// <summary>
        /// Sets logFile to a writer on the named file in the application folder. AppendText adds to
        /// an existing file or creates it. If opening fails, the exception is swallowed and logFile
        /// keeps its previous value.
        /// </summary>
        private void openOrCreateFileForLogging(string fileName)
        {
            try
            {
                Serializer serializer = new Serializer();

                if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\SSMON"))
                {
                    logFile = File.AppendText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                        "\\BRILETOR\\SSMON\\" + fileName);
                }
                else
                {
                    // The folder is created here, so the file cannot exist yet, and the new
                    // StreamWriter starts it empty.
                    DirectoryInfo info = Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\SSMON");
                    logFile = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                        "\\BRILETOR\\SSMON\\" + fileName);
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Every call closes logFile after writing one line, so openOrCreateFileForLogging must run
        /// again before the next line. When the write fails, a second close is attempted and any
        /// error from it is ignored.
        /// </summary>
        private void writeLineToFileForLogging(string s)
        {
            try
            {
                logFile.WriteLine(s);
                logFile.Close();
            }
            catch (Exception)
            {
                try
                {
                    logFile.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Maps input indices 0 to 7 to the eight digital-input panels, din1 to din8. An ActValue
        /// above 0 shows green ON, and 0 or less shows red OFF. Any other index changes nothing.
        /// </summary>
        private void setColorForDinPanels(byte index)
        {
            switch (index)
            {
                case 0:
                    if (settings.DigitalInputs[0].ActValue > 0)
                    {
                        setGreenColorForPanelGradientCustom(this.din1GradientPanelCustom);
                    }
                    else
                    {
                        setRedColorForPanelGradientCustom(this.din1GradientPanelCustom);
                    }
                    break;
                case 1:
                    if (settings.DigitalInputs[1].ActValue > 0)
                    {
                        setGreenColorForPanelGradientCustom(this.din2GradientPanelCustom);
                    }
                    else
                    {
                        setRedColorForPanelGradientCustom(this.din2GradientPanelCustom);
                    }
                    break;
                case 2:
                    if (settings.DigitalInputs[2].ActValue > 0)
                    {
                        setGreenColorForPanelGradientCustom(this.din3GradientPanelCustom);
                    }
                    else
                    {
                        setRedColorForPanelGradientCustom(this.din3GradientPanelCustom);
                    }
                    break;
                case 3:
                    if (settings.DigitalInputs[3].ActValue > 0)
                    {
                        setGreenColorForPanelGradientCustom(this.din4GradientPanelCustom);
                    }
                    else
                    {
                        setRedColorForPanelGradientCustom(this.din4GradientPanelCustom);
                    }
                    break;
                case 4:
                    if (settings.DigitalInputs[4].ActValue > 0)
                    {
                        setGreenColorForPanelGradientCustom(this.din5GradientPanelCustom);
                    }
                    else
                    {
                        setRedColorForPanelGradientCustom(this.din5GradientPanelCustom);
                    }
                    break;
                case 5:
                    if (settings.DigitalInputs[5].ActValue > 0)
                    {
                        setGreenColorForPanelGradientCustom(this.din6GradientPanelCustom);
                    }
                    else
                    {
                        setRedColorForPanelGradientCustom(this.din6GradientPanelCustom);
                    }
                    break;
                case 6:
                    if (settings.DigitalInputs[6].ActValue > 0)
                    {
                        setGreenColorForPanelGradientCustom(this.din7GradientPanelCustom);
                    }
                    else
                    {
                        setRedColorForPanelGradientCustom(this.din7GradientPanelCustom);
                    }
                    break;
                case 7:
                    if (settings.DigitalInputs[7].ActValue > 0)
                    {
                        setGreenColorForPanelGradientCustom(this.din8GradientPanelCustom);
                    }
                    else
                    {
                        setRedColorForPanelGradientCustom(this.din8GradientPanelCustom);
                    }
                    break;
            }
        }

        /// <summary>
        /// Same mapping for outputs: indices 0 to 3 go to dout1 to dout4, and any other index is
        /// ignored.
        /// </summary>
        private void setColorForDoutPanels(byte index)
        {
            switch (index)
            {
                case 0:
                    if (settings.DigitalOutputs[0].ActValue > 0)
                    {
                        setGreenColorForPanelGradientCustom(this.dout1GradientPanelCustom);
                    }
                    else
                    {
                        setRedColorForPanelGradientCustom(this.dout1GradientPanelCustom);
                    }
                    break;
                case 1:
                    if (settings.DigitalOutputs[1].ActValue > 0)
                    {
                        setGreenColorForPanelGradientCustom(this.dout2GradientPanelCustom);
                    }
                    else
                    {
                        setRedColorForPanelGradientCustom(this.dout2GradientPanelCustom);
                    }
                    break;
                case 2:
                    if (settings.DigitalOutputs[2].ActValue > 0)
                    {
                        setGreenColorForPanelGradientCustom(this.dout3GradientPanelCustom);
                    }
                    else
                    {
                        setRedColorForPanelGradientCustom(this.dout3GradientPanelCustom);
                    }
                    break;
                case 3:
                    if (settings.DigitalOutputs[3].ActValue > 0)
                    {
                        setGreenColorForPanelGradientCustom(this.dout4GradientPanelCustom);
                    }
                    else
                    {
                        setRedColorForPanelGradientCustom(this.dout4GradientPanelCustom);
                    }
                    break;
            }
        }


        /// <summary>
        /// Each colour helper keeps a white end colour, changes only the start colour, and writes
        /// the state text into the panel's first child control, so every panel passed in must
        /// contain at least one child.
        /// </summary>
        private void setGreenColorForPanelGradientCustom(GradientPanelCustom panel)
        {
            panel.GradientColorEnd = Color.White;
            panel.GradientColorStart = Color.LimeGreen;
            panel.Controls[0].Text = "ON";
        }

        private void setRedColorForPanelGradientCustom(GradientPanelCustom panel)
        {
            panel.GradientColorEnd = Color.White;
            panel.GradientColorStart = Color.FromArgb(220, 0, 0);
            panel.Controls[0].Text = "OFF";
        }

        /// <summary>
        /// Gray with empty text shows a state that is neither ON nor OFF.
        /// </summary>
        private void setGrayColorForPanelGradientCustom(GradientPanelCustom panel)
        {
            panel.GradientColorEnd = Color.White;
            panel.GradientColorStart = Color.DarkGray;
            panel.Controls[0].Text = "";
        }


        /// <summary>
        /// The login dialog is checked against usernameAndPasswordManage. Only after an OK does the
        /// manage dialog open, and it edits kdr04ListForMonitoring.
        /// </summary>
        private void manageKDR04ButtonCustom_Click(object sender, EventArgs e)
        {
            LogInForm liForm = new LogInForm(this.language, "Manage KDR04", this.usernameAndPasswordManage); 
            if (liForm.ShowDialog() == DialogResult.OK)
            {
                ManageKDR04ForMonitoringForm m = new ManageKDR04ForMonitoringForm(this.language, this.kdr04ListForMonitoring);
                m.ShowDialog();
                // The selector is rebuilt from the edited list. The group box is resized to fit
                // the selector and the button, and the main panel is moved to start 10 px to the
                // right of it.
                kdR04Selector.resetControls();
                kdR04Selector.initializeButtons();
                selectKDR04groupBoxCustom.Width = kdR04Selector.Width + manageKDR04ButtonCustom.Width + 20;
                this.mainPanel.Location = new Point(this.selectKDR04groupBoxCustom.Width + 10, this.mainPanel.Location.Y);

                // With no controller selected, monitoring stops and all lists are cleared.
                // Otherwise the selection is shown on the rebuilt selector.
                if (kdr04ListForMonitoring.SelectedKDR04 == null)
                {
                    activateOrDeactivateMonitoring(false);
                    resetAllLists();
                    disableMonitoring();
                }
                else
                {
                    kdR04Selector.selectButton(kdr04ListForMonitoring.SelectedKDR04);
                }

                // The list is saved after every OK login, whether or not the manage dialog changed
                // anything.
                saveKDR04ListForMonitoringToFile();
            }
        }


        /// <summary>
        /// Designer-style dispose: the components container is released only on an explicit
        /// dispose, and only if it was created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
