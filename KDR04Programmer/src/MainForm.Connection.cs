/*
 * Runs the form's work with the KDR04 controller over TCP through an SSSP stream: connecting and
 * loading settings, removing a dimming area, erasing EEPROM, and a timer-driven background poll
 * that reads state and time on a worker thread. The fields tcpClient, sssp, kdr04State,
 * isCommunicating, errorCounter, errorInCommunication and the communication status text and colour
 * are shared between the UI thread and that poll thread. A foreground operation first calls
 * disableAutoRefreshOfKdr04State, which stops the timer, waits for a running poll and closes its
 * socket. It then opens its own connection and runs its worker inside a modal ProgressForm whose
 * DoWork handler stores any exception in e.Result. Afterwards it closes the connection and calls
 * enableAutoRefreshOfKdr04State. The poll thread only writes fields; the UI thread turns them into
 * labels and button states on the next timer tick.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using KDR04ProgrammerLib.Forms;
using KDR04ProgrammerLib;
using System.Net.Sockets;
using ManualDimming;
using Xport;
using System.Diagnostics;
#endregion

namespace KDR04Programmer
{
	partial class MainForm
    {
        #region metody
        /// <summary>
		/// Method that removes a dimming area.
		/// Start remove procedure of dimming area.
		/// After successful removing the selection box of dimming areas is refreshed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void removeRegAReaButtonCustom_Click(object sender, EventArgs e)
        {
            // The combo holds the area Ids added by refreshRegAreasCombobox, so an item must be
            // selected and the boxed value must unbox to ushort for the lookup to run.
            RegulationArea selectedRegArea = settings.getRegulationArea((ushort)regAreasComboBoxCustom.SelectedItem);

            DialogResult dialogResult = MessageBox.Show(Translations.getTextForAreYouSureRemoveDimmingArea(language, selectedRegArea.Id), Constants.ApplicationName,
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                // The poll thread assigns tcpClient and sssp itself, so it is stopped and waited
                // for here before this handler replaces those fields with its own connection.
                disableAutoRefreshOfKdr04State();

                // In offline mode the area is removed from the local settings alone, with no
                // traffic to the controller and no later re-enabling of the poll.
                if (Constants.isOfflineMode)
                {
                    // zresetuj vsetky vstupy a vystupy, ktore boli priradene okruhu priestorovej regulacie
                    for (int i = selectedRegArea.DimmingSections.Count - 1; i >= 0; i--)
                    {
                        // The loop runs from the last index down, so removing the section at i
                        // leaves the lower indices still to be visited unchanged; the section's
                        // inputs and outputs are reset while it still belongs to the area.
                        selectedRegArea.DimmingSections[i].resetAllIOBeforeRemoving(settings, selectedRegArea);
                        selectedRegArea.removeDimmingSection(selectedRegArea.DimmingSections[i].Id);
                    }
                    // Once all sections are gone, the area's own IO assignments are reset, the
                    // area is dropped, and the combo is rebuilt so its selection no longer holds
                    // the removed Id.
                    selectedRegArea.resetAllIOBeforeRemoving(settings);
                    settings.removeRegulationArea(selectedRegArea.Id);
                    refreshRegAreasCombobox();
                }
                else
                {
                    // Each online operation creates a new TcpClient in the shared field; the
                    // poll's socket was already closed by disableAutoRefreshOfKdr04State when the
                    // refresh was active.
                    tcpClient = new TcpClient();
                    tcpClient.NoDelay = true;
                    // The reachability test runs with TCP_CONNECT_TIMEOUT before Connect, so an
                    // unreachable address is reported through the message in the else branch
                    // rather than by a blocking Connect.
                    if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
                    {
                        // These snapshots are taken before removeRegArea starts changing settings
                        // and the area while it talks to the controller, so the catch below can
                        // put settings back when the exchange fails partway.
                        Settings settingsClone = settings.clone();
                        RegulationArea regAreaClone = selectedRegArea.clone();

                        try
                        {
                            tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                            // This operation uses readTimeout10s, while the connect, EEPROM and
                            // poll paths in this file use readTimeout2s.
                            sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout10s, Constants.writeTimeout3s);
                            // The DoWork handler gets only the ProgressForm and its event args, so
                            // the area to remove reaches removeRegArea through this field.
                            regAreaForRemoving = selectedRegArea;
                            ProgressForm progressForm = new ProgressForm(language);
                            progressForm.DefaultStatusText = Translations.getTextForRemovingDimmingAreaeProgressText(language);
                            progressForm.DoWork += new ProgressForm.DoWorkEventHandler(removeRegArea);
                            // ShowDialog blocks until the worker ends; this code treats OK as
                            // success and Ignore as a failure whose exception is read from
                            // progressForm.exception.
                            progressForm.ShowDialog();
                            if (progressForm.DialogResult == DialogResult.OK)
                            {

                                // Only the area entry is removed here, because removeRegArea has
                                // already removed each dimming section from the area object.
                                settings.removeRegulationArea(selectedRegArea.Id);
                                refreshRegAreasCombobox();
                            }
                            else if (progressForm.DialogResult == DialogResult.Ignore)
                            {
                                // This text must match the exception message thrown by
                                // removeRegArea when the controller is not in config state;
                                // changing one without the other sends that case to the rethrow
                                // below.
                                if (progressForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                                {
                                    if (DialogResult.Yes == MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                    {
                                        // The flag makes the next removeRegArea run send
                                        // activateConfigMode first; the handler then re-runs
                                        // itself, asking for confirmation again and opening a new
                                        // connection. After that nested call returns, this call
                                        // still goes on to the close and re-enable steps below.
                                        isSendingActivationOfConfigMode = true;
                                        closeConnection(tcpClient);
                                        removeRegAReaButtonCustom_Click(sender, e);
                                    }
                                }
                                else
                                    throw progressForm.exception;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed or timed-out read on the network stream ends up here; a
                            // message containing this text is shown as the controller not being
                            // found, any other text is shown with its message.
                            if (ex.Message.Contains("Unable to read data from the transport connection"))
                            {
                                MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(language, ex.Message),
                                Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            // The settings field is swapped back to the clone taken before the
                            // attempt, discarding local changes removeRegArea made before the
                            // failure.
                            settings = settingsClone;
                            selectedRegArea = regAreaClone;
                        }

                    }
                    else
                    {
                        MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // Reached after success, a handled failure or an unreachable controller, so
                    // the operation's socket is closed and the poll timer restarted in each of
                    // these cases.
                    closeConnection(tcpClient);
                    enableAutoRefreshOfKdr04State();
                }

            }
        }
        /// <summary>
        /// Proces na odstranenie okruhu priestorovej regulacie
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void removeRegArea(ProgressForm sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs as the ProgressForm worker; nothing is rethrown, and a failure is handed back
            // through e.Result.
            try
            {
                // Set only by the click handler's retry path; it is cleared right after the
                // request so later removals do not send it again.
                if (isSendingActivationOfConfigMode)
                {
                    SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);
                    isSendingActivationOfConfigMode = false;
                }
                // No change is sent unless the controller reports config state; otherwise the
                // message matched in removeRegAReaButtonCustom_Click is thrown.
                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.config)
                {
                    // zresetuj vsetky vstupy a vystupy, ktore boli priradene okruhu priestorovej regulacie
                    for (int i = regAreaForRemoving.DimmingSections.Count - 1; i >= 0; i--)
                    {
                        // For each section, its IO is first reset locally and the full IO tables,
                        // SIO02 sensor groups, MPS4 and MDI8 modules are pushed, and only then is
                        // the section removed on the controller. Its Id is still read from the
                        // list for that request, before the local removal in the last step.
                        regAreaForRemoving.DimmingSections[i].resetAllIOBeforeRemoving(settings, regAreaForRemoving);
                        SSSPcomFunctions.setAllInputsAndOutputsAndRRIAndDigIOI(sssp, settings);
                        SSSPcomFunctions.actualizeAllGroupsOfSensorsSIO02(sssp, settings);
                        SSSPcomFunctions.actualizeAllModulesMPS4(sssp, settings);
                        SSSPcomFunctions.sendAllModulesMDI8(sssp, settings);
                        SSSPcomFunctions.removeDimmingSection(sssp, regAreaForRemoving.Id, regAreaForRemoving.DimmingSections[i].Id);
                        SSSPcomFunctions.actualizeAllGroupsInRegArea(sssp, regAreaForRemoving);
                        regAreaForRemoving.removeDimmingSection(regAreaForRemoving.DimmingSections[i].Id);
                    }
                    // After the sections, the area's own IO is reset and pushed before the area
                    // itself is removed on the controller.
                    regAreaForRemoving.resetAllIOBeforeRemoving(settings);
                    SSSPcomFunctions.setAllInputsAndOutputsAndRRIAndDigIOI(sssp, settings);
                    SSSPcomFunctions.removeRegulationArea(sssp, regAreaForRemoving.Id);
                }
                else
                    throw new Exception("NOT ACTIVE CONFIG MODE");
            }
            catch (Exception ex)
            {
                // The exception is stored instead of thrown, and the caller reads it back from
                // progressForm.exception when the dialog returns Ignore.
                e.Result = ex;
            }
        }
        /// <summary>
        /// Update Combobox with regulation areas
        /// </summary>
        private void refreshRegAreasCombobox()
        {
            // Rebuilt from settings.RegulationAreas; clearing Text as well keeps an old Id from
            // staying visible when the list ends up empty.
            regAreasComboBoxCustom.Items.Clear();
            regAreasComboBoxCustom.Text = "";
            foreach (RegulationArea regArea in settings.RegulationAreas)
            {
                regAreasComboBoxCustom.Items.Add(regArea.Id);
            }
            // With at least one area the first one is selected and the area controls enabled; with
            // none they are disabled so no handler reads a missing selection.
            if (regAreasComboBoxCustom.Items.Count > 0)
            {
                regAreasComboBoxCustom.SelectedIndex = 0;
                regAreasComboBoxCustom.Enabled = true;
                removeRegAReaButtonCustom.Enabled = true;
                showRegAReaButtonCustom.Enabled = true;
                removeRegAReaButtonCustom.Enabled = true;
            }
            else
            {
                regAreasComboBoxCustom.Enabled = false;
                removeRegAReaButtonCustom.Enabled = false;
                showRegAReaButtonCustom.Enabled = false;
                removeRegAReaButtonCustom.Enabled = false;
            }
            // Adding stays possible only below the maximum; for example, if MAX_COUNT_DIM_AREAS
            // were 4, three areas leave the button enabled and a fourth disables it.
            if (settings.RegulationAreas.Count < Constants.MAX_COUNT_DIM_AREAS)
            {
                addRegAreaButtonCustom.Enabled = true;
            }
            else
            {
                addRegAreaButtonCustom.Enabled = false;
            }
        }

        private void showCompensationsButtonCustom_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Otvori formular manualneho regulovania.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void manualRegulationButtonCustom_Click(object sender, EventArgs e)
        {
            // The poll stays paused for as long as the modal RegulationForm is open; that form
            // receives the address and language but not this form's connection.
            disableAutoRefreshOfKdr04State();
            RegulationForm regulationForm = new RegulationForm(settings.IPADDRESS, language);
            regulationForm.ShowDialog();
            enableAutoRefreshOfKdr04State();
        }

        private void clearEEPROMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show(Translations.getTextForAreYouSureRemoveEEPROMInKDR04Programmer(language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // Same sequence as the area removal: pause the poll, test the address, open a
                // connection for this request, run the worker in a ProgressForm, then close and
                // resume.
                disableAutoRefreshOfKdr04State();
                tcpClient = new TcpClient();
                tcpClient.NoDelay = true;
                if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
                {
                    try
                    {
                        tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                        sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);
                        ProgressForm progressForm = new ProgressForm(language);
                        progressForm.DefaultStatusText = Translations.getTextForErasingEEPROMMemoryProgressText(language);
                        progressForm.DoWork += new ProgressForm.DoWorkEventHandler(clearEEPROM);
                        progressForm.ShowDialog();
                        // OK shows the success message; Ignore rethrows the worker's stored
                        // exception into the catch below so it is shown with its message.
                        if (progressForm.DialogResult == DialogResult.OK)
                        {
                            MessageBox.Show(Translations.getTextForErasingEEPROMMemoryWasSuccessful(language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else if (progressForm.DialogResult == DialogResult.Ignore)
                        {
                            throw progressForm.exception;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(language, ex.Message),
                            Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Runs whether the erase succeeded, failed or the controller was unreachable.
                closeConnection(tcpClient);
                enableAutoRefreshOfKdr04State();
            }
        }

        private void clearEEPROM(ProgressForm sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Any failure is stored in e.Result for the caller instead of escaping the worker.
                SSSPcomFunctions.clearEEPROM(sssp);
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }

        private void englishToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Checking one language unchecks the other. That change fires the other handler with
            // Checked false, which does nothing, so the two handlers do not loop.
            if (englishToolStripMenuItem.Checked)
            {
                slovakToolStripMenuItem.Checked = false;
                language = Language.en;
                applyLanguage();
            }
        }

        private void slovakToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (slovakToolStripMenuItem.Checked)
            {
                englishToolStripMenuItem.Checked = false;
                language = Language.sk;
                applyLanguage();
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            // The interval is set to 10 ms on every tick, so the first tick uses whatever interval
            // was set before and later ticks come every 10 ms; most of them only redraw the status
            // because a poll is still running.
            refreshTimer.Interval = 10;
            // errorInCommunication is set by the poll thread after repeated failures; the timer is
            // stopped before the message box so the message appears once and no further polls
            // start.
            if (errorInCommunication)
            {
                refreshTimer.Stop();
                MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerCheckConnection(language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The status fields were written by the poll thread; they are shown here on the UI
                // thread.
                showKDR04AndCommunicationStatus();
                if (!isCommunicating)
                {
                    // The flag is set before the thread starts, so the next tick cannot start a
                    // second poll; getStatusAndTimeFromKDR04 clears it when it ends.
                    isCommunicating = true;
                    new System.Threading.Thread(getStatusAndTimeFromKDR04).Start();
                }
            }
        }

        private void showKDR04AndCommunicationStatus()
        {
            // In offline mode neither the state labels nor the communication label are touched.
            if (!Constants.isOfflineMode)
            {
                showKDR04Status();
                communicationToolStripStatusLabel.Text = communicationStatusText;
                communicationToolStripStatusLabel.ForeColor = communicationStatusColor;
            }
        }

        private void showKDR04Status()
        {
            // All four state labels go back to silver and only the one for the current state is
            // coloured, so the unknown state leaves them all silver.
            startKDR04StateDataLabel.BackColor = Color.Silver;
            autoKDR04StateDataLabel.BackColor = Color.Silver;
            controlKDR04StateDataLabel.BackColor = Color.Silver;
            configKDR04StateDataLabel.BackColor = Color.Silver;
            // This time is written only after a successful poll, so it stops changing while polls
            // fail.
            timeToolStripStatusLabel.Text = settings.KDR04.LastSuccessfulLoadDataTime.ToLongTimeString();
            switch (kdr04State)
            {
                case StateKDR04.start:
                    // needToResetSettings is raised by the poll thread only on a change into
                    // start; it is cleared before resetSettings runs so the reset happens once per
                    // change.
                    if (needToResetSettings)
                    {
                        needToResetSettings = false;
                        resetSettings();
                    }
                    activateConfingAndLoadDataFromKDR04ButtonCustom.Enabled = false;
                    saveSettingsToEEPROMandActivateAutomaticModeButton.Enabled = false;
                    showMonitorButtonCustom.Enabled = false;
                    disableButtonsAndPanels();
                    startKDR04StateDataLabel.BackColor = Color.Magenta;
                    settingsPanel.Visible = false;
                    break;

                case StateKDR04.auto:
                    autoKDR04StateDataLabel.BackColor = Color.LimeGreen;
                    activateConfingAndLoadDataFromKDR04ButtonCustom.Enabled = true;
                    saveSettingsToEEPROMandActivateAutomaticModeButton.Enabled = false;
                    showMonitorButtonCustom.Enabled = true;
                    disableButtonsAndPanels();
                    // 720 px at the designer's font (AutoScaleDimensions 6 x 13), scaled as the form was.
                    this.Height = (int)(720 * CurrentAutoScaleDimensions.Height / 13F);
                    settingsPanel.Visible = false;
                    manualDimmingToolStripMenuItem.Enabled = true;
                    break;

                case StateKDR04.control:
                    controlKDR04StateDataLabel.BackColor = Color.DeepSkyBlue;
                    activateConfingAndLoadDataFromKDR04ButtonCustom.Enabled = true;
                    saveSettingsToEEPROMandActivateAutomaticModeButton.Enabled = false;
                    showMonitorButtonCustom.Enabled = true;
                    manualDimmingToolStripMenuItem.Enabled = true;
                    disableButtonsAndPanels();
                    // Same height as in auto; for example, a current AutoScaleDimensions height of
                    // 16 gives 720 * 16 / 13 = 886.15, cast to 886 px.
                    this.Height = (int)(720 * CurrentAutoScaleDimensions.Height / 13F);
                    settingsPanel.Visible = false;
                    break;

                case StateKDR04.config:
                    // Config leaves the settings panel, form height and the other buttons as they
                    // were when connecting, and only switches the state buttons and the manual
                    // dimming menu.
                    configKDR04StateDataLabel.BackColor = Color.Orange;
                    activateConfingAndLoadDataFromKDR04ButtonCustom.Enabled = false;
                    saveSettingsToEEPROMandActivateAutomaticModeButton.Enabled = true;
                    showMonitorButtonCustom.Enabled = false;
                    manualDimmingToolStripMenuItem.Enabled = false;
                    break;
            }
            // isConnectedToServer is filled by getKDR04State; the values 0 and 1 show the label
            // and LED, and any larger value hides both.
            if (isConnectedToServer < 2)
            {
                //Ak je offline mode, darny modul KMS nemusi mat zapojeny ethernetovy kabel a bude vidiet,
                //ze povod zlychaj komunikacie je toto: pripojenie k serveru
                connectionToServerLabel.Visible = true;
                connectedToServerLEDLabel.Visible = true;
                //chceme,ak sme v stave neznamom, aby led bulb bol 'sedy", teda inaktivny
                //ak nie, chceme, zeleny pre pripojenie a cerveny ked sa serveru nepodarilo pripojit
                if (kdr04State != StateKDR04.unknown)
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
        /// aktualizuje zisteny stav KDR04 v maine a cas
        /// </summary>
        private void getStatusAndTimeFromKDR04()
        {
            // Runs on its own thread, started by refreshTimer_Tick; it keeps an open connection
            // between polls and opens a new one only when there is none.
            bool connected = false;
            try
            {
                // Client is checked for null before Connected is read; after a failed poll closes
                // the client, this test fails and a new connection is made below.
                if (tcpClient.Client != null && tcpClient.Connected) { connected = true; }
                else
                {
                    if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
                    {
                        Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond.ToString() + " - Creating new TCP connection"); 
                        tcpClient = new TcpClient();
                        tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                        // A linger time of zero makes closing the socket reset the connection at
                        // once instead of waiting to send remaining data.
                        tcpClient.Client.LingerState = new LingerOption(true, 0);
                        tcpClient.NoDelay = true;
                        sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);
                        connected = true;
                    }
                    else
                    {
                        Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond.ToString() + " - Connection test failed");
                        // The failed test sleeps 3 s while isCommunicating stays true, so ticks
                        // during that time start no new attempt and retries are spaced by at least
                        // that long.
                        System.Threading.Thread.Sleep(3000);
                    }
                }

                if (connected)
                { 
                    // The previous state is kept so a change into start can be told apart from a
                    // controller that was already in start.
                    StateKDR04 oldState = kdr04State;
                    kdr04State = SSSPcomFunctions.getKDR04State(sssp, out isConnectedToServer);
                    settings.KDR04.LastSuccessfulLoadDataTime = SSSPcomFunctions.getDateTime(sssp);
                    communicationStatusText = Translations.getTextForAutoRefreshLabelTextConnected(language);
                    communicationStatusColor = Color.Black;
                    // A successful poll clears errorCounter, so only failures in a row count
                    // towards the limit below.
                    errorCounter = 0;
                    if (kdr04State == StateKDR04.start && oldState != StateKDR04.start)
                        needToResetSettings = true;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond.ToString() + " - Communication error");
                Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond.ToString() + ex.Message.ToString());
                // Once errorCounter exceeds 10, the next timer tick stops the timer and shows the
                // communication error.
                if (errorCounter > 10)
                    errorInCommunication = true;
                communicationStatusText = Translations.getTextForAutoRefreshLabelTextError(language);
                communicationStatusColor = Color.Red;
                // The state becomes unknown and the socket is closed, so the next poll goes
                // through the reachability test and reconnects.
                kdr04State = StateKDR04.unknown;
                closeConnection(tcpClient);
            }
            // Cleared after success and after a handled error alike, which lets the next tick
            // start another poll.
            isCommunicating = false;
        }
        /// <summary>
        /// Activate or deactivate background communication.
        /// </summary>
        /// <param name="activate">true-activate; false-deactivate</param>
        private void activateOrDeactivateBackgroungCommunication(bool activate)
        {
            // The flag is set to the opposite of the request because
            // startStopBackgroungCommunication toggles it; for example, activate true sets it
            // false, and the toggle then starts the timer and sets it back to true.
            isRefreshingOfKDR04StatusActive = !activate;
            startStopBackgroungCommunication();
        }

        private void startStopBackgroungCommunication()
        {
            if (!isRefreshingOfKDR04StatusActive)
            {
                isRefreshingOfKDR04StatusActive = true;
                refreshTimer.Start();
                errorCounter = 0;
                errorInCommunication = false;
            }
            else
            {
                isRefreshingOfKDR04StatusActive = false;
                refreshTimer.Stop();
                // A running poll gets up to 1 s to finish before its socket is closed and the
                // state is reset to unknown.
                waitIfConnected(1000);
                closeConnection(tcpClient);
                isCommunicating = false;
                kdr04State = StateKDR04.unknown;
                showKDR04AndCommunicationStatus();
            }
        }

        /// <summary>
        /// Deaktivuj automaticke obnovovanie informacii o KDR programatore.(zisti aktualny stav programatora)
        /// </summary>
        private void disableAutoRefreshOfKdr04State()
        {
            refreshTimer.Stop();
            // The wait ends after the timeout even if a poll is still running.
            waitIfConnected(Constants.waitIfConnectedTime);
            // The socket is closed and the state shown as unknown only when background refresh is
            // on; with it off, the poll has no connection to release.
            if (isRefreshingOfKDR04StatusActive)
            {
                closeConnection(tcpClient);
                refreshInterruptedLabel.Visible = true;
                kdr04State = StateKDR04.unknown;
                showKDR04AndCommunicationStatus();
            }
        }
        /// <summary>
        /// Obnov automaticke obnovovanie informacii o KDR programatore. (zisti aktualny stav programatora)
        /// </summary>
        private void enableAutoRefreshOfKdr04State()
        {
            // Refresh restarts only if it was on before and the program is not offline; the
            // interrupted label is hidden again.
            if (isRefreshingOfKDR04StatusActive && !Constants.isOfflineMode)
            {
                refreshTimer.Start();
                refreshInterruptedLabel.Visible = false;
            }
        }
        /// <summary>
        /// The parameter hides the tcpClient field, so callers pass the client to close. Clearing
        /// isCommunicating lets the next tick start a poll, and this also happens when the poll
        /// thread itself closes after an error.
        /// </summary>
        private void closeConnection(TcpClient tcpClient)
        {
            SSSPcomFunctions.closeConnection(tcpClient);
            isCommunicating = false;
        }
        /// <summary>
        /// Pocka, kym prebieha komunikacia s KDR, najviac zadany cas.
        /// </summary>
        /// <param name="timeoutInMiliseconds"></param>
        private void waitIfConnected(int timeoutInMiliseconds)
        {
            // Polls every 10 ms until isCommunicating clears or the deadline passes; for example,
            // with 1000 ms and a poll still running, the calling thread blocks for about one
            // second.
            DateTime timeout = DateTime.Now;
            while (isCommunicating && timeout.AddMilliseconds(timeoutInMiliseconds) >= DateTime.Now) { System.Threading.Thread.Sleep(10); }
        }

        private void connectButtonCustom_Click(object sender, EventArgs e)
        {
            if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    // The state before loading is kept so enableComponentAfterSuccessfulConnection
                    // can tell whether the controller has just entered start.
                    StateKDR04 oldState = kdr04State;
                    tcpClient = new TcpClient();
                    tcpClient.NoDelay = true;
                    // Local settings are reset before loading, so the loaded data replaces earlier
                    // content rather than being merged into it.
                    resetSettings();
                    tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                    sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);
                    ProgressForm progressForm = new ProgressForm(language);
                    progressForm.DoWork += new ProgressForm.DoWorkEventHandler(loadSettingsFromKDR04);
                    progressForm.ShowDialog();
                    if (progressForm.DialogResult == DialogResult.OK)
                    {
                        // The UI is enabled and background refresh started only after a successful
                        // load.
                        enableComponentAfterSuccessfulConnection(oldState);
                    }
                    else if (progressForm.DialogResult == DialogResult.Ignore)
                    {
                        throw progressForm.exception;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(language, ex.Message), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // This connection is closed on every path; the background poll opens its own when it
            // next finds tcpClient not connected.
            closeConnection(tcpClient);
        }
        private void disconnectButtonCustom_Click(object sender, EventArgs e)
        {
            disconnectButtonCustom.Visible = false;
            connectButtonCustom.Visible = true;
            // Passing false stops the timer, waits for a running poll, closes its socket and shows
            // the state as unknown.
            activateOrDeactivateBackgroungCommunication(false);
            ipAddressControl1.Enabled = true;
            loadedKdr04AddressesComboBoxCustom.Enabled = true;
            detectIpAddressButtonCustom.Enabled = true;
            ipAddressesComboBoxCustom.Enabled = true;
            disableButtonsAndPanels();
            showMonitorButtonCustom.Enabled = false;
            saveSettingsToEEPROMandActivateAutomaticModeButton.Enabled = false;
            activateConfingAndLoadDataFromKDR04ButtonCustom.Enabled = false;
            settingsPanel.Visible = false;
            konfugurationMenuPanel.Visible = false;
            // The status text and colour are set before redrawing, since
            // showKDR04AndCommunicationStatus shows these fields as they are.
            communicationStatusText = Translations.getTextForAutoRefreshLabelTextNotConnected(language);
            communicationStatusColor = Color.Gray;
            showKDR04AndCommunicationStatus();
            ipAddressLabelToolStripStatusLabel.Visible = false;
            manualDimmingToolStripMenuItem.Enabled = false;
            kdrIdToolStripStatusLabel.Visible = false;
            timeToolStripStatusLabel.Visible = false;
            clockToolStripStatusLabel.Visible = false;
        }
        /// <summary>
        /// Po uspesnom pripojeni sa povoli kompletne konfiguracne okno a niektore tlacitka.
        /// </summary>
        private void enableComponentAfterSuccessfulConnection(StateKDR04 oldState)
        {
            showKDR04AndCommunicationStatus();
            showMonitorButtonCustom.Enabled = true;
            konfugurationMenuPanel.Visible = true;
            settingsPanel.BringToFront();
            // The full settings view and the editing buttons are enabled only when the controller
            // is in config state.
            if (kdr04State == StateKDR04.config)
            {
                showAllSettings();
                enableButtonsAndPanels();
                saveSettingsToEEPROMandActivateAutomaticModeButton.Visible = true;
                activateConfingAndLoadDataFromKDR04ButtonCustom.Visible = false;
            }
            // On a change into start the loaded settings are reset, the same rule the poll applies
            // through needToResetSettings.
            if (kdr04State == StateKDR04.start && oldState != StateKDR04.start)
                resetSettings();
            ipAddressLabelToolStripStatusLabel.Text = Translations.getTextForIPWithColon(language) + settings.IPADDRESS.ToString();
            ipAddressLabelToolStripStatusLabel.Visible = true;
            kdrIdToolStripStatusLabel.Text = Translations.getTextForIDWithColon(language) + settings.KDR04.Id.ToString();
            kdrIdToolStripStatusLabel.Visible = true;
            timeToolStripStatusLabel.Visible = true;
            clockToolStripStatusLabel.Visible = true;
            ipAddressControl1.Enabled = false;
            loadedKdr04AddressesComboBoxCustom.Enabled = false;
            detectIpAddressButtonCustom.Enabled = false;
            ipAddressesComboBoxCustom.Enabled = false;
            connectButtonCustom.Visible = false;
            disconnectButtonCustom.Visible = true;
            manualDimmingToolStripMenuItem.Enabled = true;
            // Background refresh is started last, after the address and connect controls are
            // locked.
            activateOrDeactivateBackgroungCommunication(true);
        }
        /// <summary>
        /// Nacita stav a nastavenia z KDR; ak je KDR v konfiguracnom mode, nacita aj zariadenia.
        /// Vo formulari "ProgressForm" je nastavene ako sa zachova program po dokonceni nacitania.
        /// Ak bola chyba, zobrazi sa chybova sprava.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void loadSettingsFromKDR04(ProgressForm sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // The state, together with the server connection value, is read first because it
                // decides whether devices are loaded as well.
                kdr04State = SSSPcomFunctions.getKDR04State(sssp, out isConnectedToServer);
                SSSPcomFunctions.getKMLConfigSettings(sssp, settings.KDR04);
                if (kdr04State == StateKDR04.config)
                    loadDevices(sender, e);
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }

        private void ipAddressControl1_ValueChanged(object sender, KeyEventArgs e)
        {
            // Clearing the loaded-address selection keeps the combo from showing an entry that no
            // longer matches the typed address.
            saveAddress();
            loadedKdr04AddressesComboBoxCustom.SelectedIndex = -1;
        }

        private void ipAddressControl1_ValueChanged(object sender, KeyPressEventArgs e)
        {
            saveAddress();
        }

        private void ipAddressControl1_KeyPress(object sender, KeyPressEventArgs e)
        {
            saveAddress();
        }

        private void ipAddressControl1_Leave(object sender, EventArgs e)
        {
            saveAddress();
        }

        /// <summary>
        /// Overi, ci je ip adresa v poriadku (nema nejaku polozku prazdnu). Ak je prazdna je nahradena staru ip adresou.
        /// Ak bola v poriadku nastavi sa novy nastroj settings.IPADDRES
        /// </summary>
        private void saveAddress()
        {
            // The address is stored from the control's ToString, then the text is checked part by
            // part. For example, "192.168..1" splits into "192", "168", "" and "1", and the empty
            // part writes the stored address back into the control.
            settings.IPADDRESS = ipAddressControl1.ToString();
            string[] ipAdress = ipAddressControl1.Text.Split('.');
            for (int i = 0; i < ipAdress.Length; i++)
            {
                if (ipAdress[i] == string.Empty)
                {
                    ipAddressControl1.Text = settings.IPADDRESS.ToString();
                    ipAddressLabelToolStripStatusLabel.Text = Translations.getTextForIPWithColon(language) + settings.IPADDRESS.ToString();
                }
            }
            // The all-zero address disables Connect; any other stored value enables it.
            if (settings.IPADDRESS == "0.0.0.0")
            {
                connectButtonCustom.Enabled = false;
            }
            else
            {
                connectButtonCustom.Enabled = true;
            }
        }

        private void detectIpAddressButtonCustom_Click(object sender, EventArgs e)
        {
            // Clearing the loaded-address selection fires its SelectedIndexChanged handler, whose
            // catch absorbs the lookup with index -1.
            loadedKdr04AddressesComboBoxCustom.SelectedIndex = -1;
            List<string> applicationAdds = XportDetect.GetAddress(1000);
            ipAddressesComboBoxCustom.Items.Clear();
            ipAddressesComboBoxCustom.Text = "";
            ipAddressesComboBoxCustom.Refresh();
            foreach (string ip in applicationAdds)
            {
                ipAddressesComboBoxCustom.Items.Add(ip);
            }
            if (ipAddressesComboBoxCustom.Items.Count > 0)
            {
                // Selecting the first found address fires
                // ipAddressesComboBoxCustom_SelectedIndexChanged, which copies it into the IP
                // control and stores it.
                ipAddressesComboBoxCustom.SelectedIndex = 0;
            }
        }

        private void ipAddressesComboBoxCustom_SelectedIndexChanged(object sender, EventArgs e)
        {
            ipAddressControl1.Text = (string)ipAddressesComboBoxCustom.SelectedItem;
            saveAddress();
        }

        private void loadedKdr04AddressesComboBoxCustom_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the lookup, for example with SelectedIndex at -1 after the
                // other address handlers clear it, is swallowed and the IP field is left
                // unchanged.
                ipAddressControl1.Text = kdr04IpAddresses[loadedKdr04AddressesComboBoxCustom.SelectedIndex].IpAddress;
                saveAddress();
            }
            catch
            {
            }
        }
        #endregion
    }
}
