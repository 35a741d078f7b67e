/*
 * Handles the main window's device section: click handlers open modal editor forms for sensor
 * groups, panter groups, the MPS4 module, MDI8 modules and regulation areas, and refresh routines
 * enable or disable those controls from the counts held in settings. Most handlers pause the
 * automatic controller state refresh while their dialog is open and resume it afterwards. Removals
 * change settings directly in offline mode. Otherwise they connect over TCP, build an SSSP channel
 * on the stream and run a worker method inside a ProgressForm, whose DialogResult decides whether
 * local settings change. Workers report failures through e.Result, and the fields sssp, tcpClient,
 * removingId and isSendingActivationOfConfigMode carry state from a click handler to its worker.
 */
using System;
using System.Linq;
using System.Data;
using System.Net.Sockets;
using System.Windows.Forms;
using System.ComponentModel;

using KDR04ProgrammerLib;
using KDR04ProgrammerLib.Forms;
using KDR04ProgrammerLib.CustomizedControls;

using KDR04Monitoring.Forms;

using KDR04Programmer.Forms;

 
namespace KDR04Programmer
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Language handed to every form and translation call in this section; it starts as ENGLISH
        /// and is overwritten with whatever language the monitoring window ends with.
        /// </summary>
        private Language language = Language.ENGLISH;

        /// <summary>
        /// ProgressForm worker that saves settings to EEPROM only while the controller reports
        /// config mode, then reads the state back into kdr04State and isConnectedToServer. Every
        /// exception, including the config-mode refusal, is stored in e.Result instead of
        /// propagating, so the caller learns of failure only through the ProgressForm outcome.
        /// </summary>
        private void saveSettingsToEEPROMandActivateAutomaticMode(ProgressForm sender, DoWorkEventArgs e)
        {
            //////////////////////
            //SEND INSTRUCTION: SAVE SETTINGS TO EPPROM
            //////////////////////
            try
            {
                // The state is queried first so the save command is never sent to a controller
                // that is outside config mode.
                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.KDR04_IN_CONFIG_MODE)
                {
                    SSSPcomFunctions.saveSettingsToEEPROMandActivateAutomaticMode(sssp);
                    // Re-reading after the save captures the state the controller moved to, and
                    // the out parameter refreshes the server connection flag in the same call.
                    this.kdr04State = SSSPcomFunctions.getKDR04State(sssp, out this.isConnectedToServer);                   
                }
                else
                {
                    // This exact message text is compared with Equals by the removal handlers to
                    // offer config-mode activation, so changing it here would silently disable
                    // that retry path.
                    throw new Exception("NOT ACTIVE CONFIG MODE");
                }
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }

        #region Sensors

        #region SIO2

        /// <summary>
        /// Opens the monitoring window for the configured IP address with state polling paused. A
        /// Retry result reopens it by calling this handler recursively; each nested call runs its
        /// own tail, so after one Retry the flag reset, polling resume and language apply below run
        /// twice, innermost first.
        /// </summary>
        private void showMonitorButtonCustom_Click(object sender, EventArgs e)
        {
            this.disableAutoRefreshOfKdr04State();
            MonitoringForm monitoringKDR04 = new MonitoringForm(this.settings.IPADDRESS);
            DialogResult res = monitoringKDR04.ShowDialog();

            if (res == DialogResult.Retry)
            {
                showMonitorButtonCustom_Click(sender, e);
            }

            // Clears the flag that limits device loading to monitoring, now that the monitoring
            // window has closed.
            loadingDevicesOnlyForMonitoring = false;
            this.enableAutoRefreshOfKdr04State(); 

            // Adopts the language last chosen in the monitoring window and reapplies it to this
            // form's texts.
            this.language = monitoringKDR04.Language;
            this.applyLanguage();
            
        }

        /// <summary>
        /// The sensor list dialog can add or remove sensors, so the group buttons are recomputed
        /// afterwards because they depend on the sensor count.
        /// </summary>
        private void showListOfSensorsSIO02ButtonCustom_Click(object sender, EventArgs e)
        {
            this.disableAutoRefreshOfKdr04State();
            SensorsListForm sensorsSIO02List = new SensorsListForm(this.language, this.settings);
            sensorsSIO02List.ShowDialog();

            this.refreshButtonsForSensorsSIO02();
            this.enableAutoRefreshOfKdr04State(); 
        }

        /// <summary>
        /// A new group is offered only while some sensor is not yet in a group; the group form gets
        /// a null group and true for creation, and the combobox is rebuilt afterwards to show any
        /// group it added.
        /// </summary>
        private void addGroupOfSensorsButtonCustom_Click(object sender, EventArgs e)
        {
            if (this.settings.isAtLeastOneSensorSIO02NotUsed())
            {
                this.disableAutoRefreshOfKdr04State();
                new SensorsSIO02GroupForm(this.language, this.settings, null, true).ShowDialog();

                this.refreshGroupsOfSensorsSIO02Combobox();
                this.enableAutoRefreshOfKdr04State(); 
            } else {
                MessageBox.Show(Translations.getTextForCannotCreateNewGroupOfSensorSIO02(this.language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The count guard keeps SelectedItem from being null. The combobox holds group Ids as
        /// added by refreshGroupsOfSensorsSIO02Combobox, and the unboxing cast to byte succeeds
        /// only if those Ids are stored as boxed bytes.
        /// </summary>
        private void showGroupOfSensorsSIO02ButtonCustom_Click(object sender, EventArgs e)
        {
            if (this.groupsOfSensorsSIO02ComboBox.Items.Count > 0)
            {
                this.disableAutoRefreshOfKdr04State();
                GroupOfSensorsSIO02 group = this.settings.getGroupOfSensorsSIO02((byte)this.groupsOfSensorsSIO02ComboBox.SelectedItem);
                new SensorsSIO02GroupForm(this.language, this.settings, group, false).ShowDialog();

                this.refreshGroupsOfSensorsSIO02Combobox();
                this.enableAutoRefreshOfKdr04State(); 
            }
        }

        /// <summary>
        /// Has no empty-combobox guard of its own; it depends on
        /// refreshGroupsOfSensorsSIO02Combobox disabling this button whenever no group exists.
        /// </summary>
        private void removeGroupOfSensorsSIO02ButtonCustom_Click(object sender, EventArgs e)
        {
            GroupOfSensorsSIO02 group = this.settings.getGroupOfSensorsSIO02((byte)this.groupsOfSensorsSIO02ComboBox.SelectedItem);
            // A group whose RRI is above zero is refused with an information message and nothing
            // is changed.
            if (group.RRI > 0)
            {
                MessageBox.Show(Translations.getTextForCannotRemoveGroupOfSensorSIO02(this.language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                DialogResult dialogResult = MessageBox.Show(Translations.getTextForAreYouSureRemoveGroupOfSensorsSIO02(this.language, group.Id), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    this.disableAutoRefreshOfKdr04State();

                    // Offline mode edits only local settings: each member sensor is marked unused
                    // so it can join another group, then the group is dropped and the buttons
                    // recomputed.
                    if (Constants.isOfflineMode)
                    {
                        foreach (SensorSIO02 sensor in group.Sensors)
                        {
                            sensor.IsUsed = false;
                        }
                        this.settings.removeGroupOfSensors(group.Id);
                        this.refreshButtonsForSensorsSIO02();

                    }
                    else {
                        // A fresh client is created for each attempt; NoDelay turns off Nagle
                        // batching so short protocol frames are sent at once.
                        tcpClient = new TcpClient();
                        tcpClient.NoDelay = true;

                        // The probe with TCP_CONNECT_TIMEOUT runs before the blocking Connect, so
                        // an unreachable address ends in the message in the else branch instead of
                        // a long connect wait.
                        if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
                        {
                            try
                            {
                                tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                                // Stored in the sssp field because the worker runs through a
                                // ProgressForm event and can reach the channel only through this
                                // field.
                                sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout10s, Constants.writeTimeout3s);
                                // The group Id travels to the worker through removingId, since the
                                // DoWork handler receives no arguments of its own.
                                this.removingId = group.Id;
                                ProgressForm progressForm = new ProgressForm(this.language);
                                progressForm.DefaultStatusText = Translations.getTextForRemovingGroupOfSensorsProgressText(this.language);
                                progressForm.DoWork += new ProgressForm.DoWorkEventHandler(this.removeGroupOfSensorsSIO02);
                                progressForm.ShowDialog();

                                // Only an OK result changes local settings, mirroring the offline
                                // branch: sensors are freed, the group is removed and the buttons
                                // are recomputed.
                                if (progressForm.DialogResult == System.Windows.Forms.DialogResult.OK)
                                {
                                    foreach (SensorSIO02 sensor in group.Sensors)
                                    {
                                        sensor.IsUsed = false;
                                    }
                                    this.settings.removeGroupOfSensors(group.Id);
                                    this.refreshButtonsForSensorsSIO02();

                                }
                                else if (progressForm.DialogResult == System.Windows.Forms.DialogResult.Ignore)
                                {
                                    // An Ignore result carries the worker's exception. The
                                    // config-mode refusal is matched by its exact text; if the
                                    // user agrees, the flag makes the next worker run activate
                                    // config mode first, and the handler calls itself again,
                                    // asking for confirmation and opening a new connection.
                                    if (progressForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                                    {
                                        if (DialogResult.Yes == MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(this.language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                        {
                                            this.isSendingActivationOfConfigMode = true;
                                            this.closeConnection(tcpClient);
                                            removeGroupOfSensorsSIO02ButtonCustom_Click(sender, e);                                             
                                        }
                                    }
                                    else
                                    {
                                        // Any other worker failure is rethrown so the catch below
                                        // shows it like a direct communication error.
                                        throw progressForm.exception;                                        
									}
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failed stream read raises an IOException whose .NET message
                                // begins with this text; it is shown as controller-not-found,
                                // while every other exception is shown with its own message.
                                if (ex.Message.Contains("Unable to read data from the transport connection"))
                                {
                                    MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
									MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(this.language, ex.Message), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
								}
                            }

                        } else {
                            // The probe failed, so no connection was attempted and the address is
                            // named in the error.
                            MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(this.language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        // Runs after every online outcome (success, cancel, error or probe
                        // failure), closing the connection and resuming state polling.
                        this.closeConnection(tcpClient);
                        this.enableAutoRefreshOfKdr04State(); 
                    }               
                }
            }               
       
        }

        /// <summary>
        /// ProgressForm worker that deletes the group stored in removingId from the controller.
        /// When the retry flag is set it first activates config mode for the default duration. The
        /// removal is sent only if the controller then reports config mode, and any exception goes
        /// to e.Result.
        /// </summary>
        private void removeGroupOfSensorsSIO02(ProgressForm sender, DoWorkEventArgs e)
        {
            //////////////////////
            //SEND INSTRUCTION: REMOVING GROUP OF SENSORS DEVICE FROM KDR-04
            //////////////////////
            try
            {
                if(this.isSendingActivationOfConfigMode){
                    SSSPcomFunctions.activateConfigMode(this.language, sssp, Constants.defaultTimeInConfigMode);
                    // The flag is cleared only after activation returns; if activateConfigMode
                    // throws, the flag stays set and the next run tries activation again.
                    this.isSendingActivationOfConfigMode = false;                           
                }

                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.KDR04_IN_CONFIG_MODE)
                {
                    // removingId is cast down to byte for the protocol call, so only Ids in the
                    // range 0 to 255 reach the controller unchanged.
                    SSSPcomFunctions.removeGroupOfSensorsSIO02(sssp, (byte)this.removingId);
                }
                else
                {
                    throw new Exception("NOT ACTIVE CONFIG MODE");
                }
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }   
        }

        /// <summary>
        /// With no sensors every group control is disabled; with sensors, the add button follows
        /// the group count against MAX_COUNT_SENSOR_GROUPS. The final call then sets the show,
        /// remove, combobox and add states again from the group list alone, so its assignments are
        /// the ones that remain. For example, with zero sensors and zero groups the add button is
        /// disabled here and then enabled by the combobox refresh.
        /// </summary>
        private void refreshButtonsForSensorsSIO02()
        {
            if (this.settings.SensorsSIO02.Count > 0)
            {
                if (this.settings.GroupsOfSensorsSIO02.Count < Constants.MAX_COUNT_SENSOR_GROUPS)
                {
                    this.addGroupOfSensorsButtonCustom.Enabled = true;    
                }
                else
                {
                    this.addGroupOfSensorsButtonCustom.Enabled = false;
                }
            }
            else
            {
                this.addGroupOfSensorsButtonCustom.Enabled = false;
                this.showGroupOfSensorsSIO02ButtonCustom.Enabled = false;
                this.removeGroupOfSensorsSIO02ButtonCustom.Enabled = false;
                this.groupsOfSensorsSIO02ComboBox.Enabled = false;
            }
            this.refreshGroupsOfSensorsSIO02Combobox();
        }

        /// <summary>
        /// Rebuilds the combobox from settings on every call. Clearing Items and Text discards any
        /// stale selection, and selecting index 0 when groups exist guarantees a non-null
        /// SelectedItem for the show and remove handlers.
        /// </summary>
        private void refreshGroupsOfSensorsSIO02Combobox()
        {
            this.groupsOfSensorsSIO02ComboBox.Items.Clear();
            this.groupsOfSensorsSIO02ComboBox.Text = "";

            foreach (GroupOfSensorsSIO02 group in this.settings.GroupsOfSensorsSIO02)
            {        
                this.groupsOfSensorsSIO02ComboBox.Items.Add(group.Id);
            }

            if (this.groupsOfSensorsSIO02ComboBox.Items.Count > 0)
            {
                this.groupsOfSensorsSIO02ComboBox.SelectedIndex = 0;
                this.showGroupOfSensorsSIO02ButtonCustom.Enabled = true;
                this.removeGroupOfSensorsSIO02ButtonCustom.Enabled = true;
                this.groupsOfSensorsSIO02ComboBox.Enabled = true;
            }
            else
            {
                this.showGroupOfSensorsSIO02ButtonCustom.Enabled = false;
                this.removeGroupOfSensorsSIO02ButtonCustom.Enabled = false;
                this.groupsOfSensorsSIO02ComboBox.Enabled = false;
            }

            // The add button depends only on the number of groups here, not on whether free
            // sensors remain; the add handler checks for free sensors itself.
            if (this.settings.GroupsOfSensorsSIO02.Count < Constants.MAX_COUNT_SENSOR_GROUPS)
            {
                this.addGroupOfSensorsButtonCustom.Enabled = true;
            }
            else
            {
                this.addGroupOfSensorsButtonCustom.Enabled = false;
            }
        }

        #endregion

        #endregion

        #region Panters

        /// <summary>
        /// Opens the panter form in creation mode with no panter and then recomputes the panter
        /// group controls, since the panter count drives them.
        /// </summary>
        private void addPanterIIIFormButton_Click(object sender, EventArgs e)
        {
            new PanterForm(language, true, this.settings, null).ShowDialog();
            this.refreshButtonsForPanters();
        }

        /// <summary>
        /// As with sensor groups, the count guard avoids a null SelectedItem, and the byte cast
        /// requires the combobox to hold Ids boxed as byte.
        /// </summary>
        private void showGroupOfPantersButtonCustom_Click(object sender, EventArgs e)
        {
            if (this.groupsOfPantersComboBox.Items.Count > 0)
            {
                this.disableAutoRefreshOfKdr04State();
                GroupOfPanters groupOfPanters = this.settings.getGroupOfPanters((byte)this.groupsOfPantersComboBox.SelectedItem);
                new PantersGroupForm(this.language, this.settings, groupOfPanters, false).ShowDialog();

                this.refreshGroupOfPantersCombobox();
                this.enableAutoRefreshOfKdr04State(); 
            }
        }
        
        /// <summary>
        /// A new panter group is offered only while at least one panter is outside every group.
        /// </summary>
        private void addGroupOfPantersButtonCustom_Click(object sender, EventArgs e)
        {
            if (this.settings.isAtLeastOnePanterIIINotUsed())
            {
                this.disableAutoRefreshOfKdr04State();
                new PantersGroupForm(this.language, this.settings, null, true).ShowDialog();

                this.refreshGroupOfPantersCombobox();
                this.enableAutoRefreshOfKdr04State(); 
            }
            else
            {
                MessageBox.Show(Translations.getTextForCannotCreateNewGroupOfModulators(this.language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The list dialog may add or remove panters, so the dependent group buttons are recomputed
        /// after it closes.
        /// </summary>
        private void showListOfPantersButtonCustom_Click(object sender, EventArgs e)
        {
            this.disableAutoRefreshOfKdr04State();
            PantersListForm panterGroup = new PantersListForm(this.settings, this.language);
            panterGroup.ShowDialog();

            this.refreshButtonsForPanters();
            this.enableAutoRefreshOfKdr04State(); 
        }


        /// <summary>
        /// Same flow as sensor group removal: a RegroupingId above zero blocks removal and is named
        /// in the message; otherwise removal is local in offline mode or sent through a
        /// ProgressForm worker online.
        /// </summary>
        private void removeGroupOfPantersButtonCustom_Click(object sender, EventArgs e)
        {
            GroupOfPanters group = this.settings.getGroupOfPanters((byte)this.groupsOfPantersComboBox.SelectedItem);
            // A group still referenced by a nonzero RegroupingId is kept, and that Id is passed to
            // the message text.
            if (group.RegroupingId > 0)
            {
                MessageBox.Show(Translations.getTextForCannotRemoveGroupOfModulators(this.language, group.RegroupingId), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                DialogResult dialogResult = MessageBox.Show(Translations.getTextForAreYouSureRemoveGroupOfModulators(this.language, group.Id), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    this.disableAutoRefreshOfKdr04State();
                    // Offline removal frees each panter of the group and drops the group from
                    // local settings only.
                    if (Constants.isOfflineMode)
                    {
                        foreach (Panter panter in group.Panters)
                        {
                            panter.IsUsed = false;
                        }
                        this.settings.removeGroupOfPanters(group.Id);
                        this.refreshButtonsForPanters();
                    }
                    else
                    {
                        // New client per attempt, with NoDelay so short frames go out immediately.
                        tcpClient = new TcpClient();
                        tcpClient.NoDelay = true;

                        if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
                        {
                            try
                            {
                                tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                                sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout10s, Constants.writeTimeout3s);
                                // Hands the group Id to removeGroupOfPantersIIIUnits, which has no
                                // other way to learn which group to delete.
                                this.removingId = group.Id;
                                ProgressForm progressForm = new ProgressForm(this.language);
                                progressForm.DefaultStatusText = Translations.getTextForRemovingGroupOfModulatorsProgressText(this.language);
                                progressForm.DoWork += new ProgressForm.DoWorkEventHandler(this.removeGroupOfPantersIIIUnits);
                                progressForm.ShowDialog();

                                // Local settings change only on OK, matching the offline branch.
                                if (progressForm.DialogResult == System.Windows.Forms.DialogResult.OK)
                                {
                                    foreach (Panter panter in group.Panters)
                                    {
                                        panter.IsUsed = false;
                                    }
                                    this.settings.removeGroupOfPanters(group.Id);
                                    this.refreshButtonsForPanters();

                                }
                                else if (progressForm.DialogResult == System.Windows.Forms.DialogResult.Ignore)
                                {
                                    // The exact config-mode refusal text triggers the same
                                    // activate-and-retry offer used for sensor groups; the
                                    // recursive call asks the user again before sending anything.
                                    if (progressForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                                    {
                                        if (DialogResult.Yes == MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(this.language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                        {
                                            this.isSendingActivationOfConfigMode = true;
                                            this.closeConnection(tcpClient);
                                            removeGroupOfPantersButtonCustom_Click(sender, e);                                             
                                        }
                                    }
                                    else
                                    {
                                        // Other worker exceptions are rethrown into the catch
                                        // below to be shown to the user.
                                        throw progressForm.exception;                                        
									}
                                }
                            }
                            catch (Exception ex)
                            {
                                // Stream read failures get the controller-not-found text;
                                // everything else is shown with the exception message.
                                if (ex.Message.Contains("Unable to read data from the transport connection"))
                                {
                                    MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
									MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(this.language, ex.Message), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
								}
                            }

                        } else {
                            MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(this.language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        // Reached after every online outcome to close the connection and resume
                        // polling.
                        this.closeConnection(tcpClient);
                        this.enableAutoRefreshOfKdr04State();
                    }

                }
            }
        }

        /// <summary>
        /// Worker for panter group removal: optionally activates config mode first, then deletes
        /// the group in removingId only when the controller reports config mode, storing any
        /// exception in e.Result.
        /// </summary>
        private void removeGroupOfPantersIIIUnits(ProgressForm sender, DoWorkEventArgs e)
        {
            //////////////////////
            //SEND INSTRUCTION: REMOVING GROUP OF PANTERS DEVICE FROM KDR-04
            //////////////////////
            try
            {
                if(this.isSendingActivationOfConfigMode){
                    SSSPcomFunctions.activateConfigMode(this.language, sssp, Constants.defaultTimeInConfigMode);
                    // Left set if activation throws, so a later run tries activation again.
                    this.isSendingActivationOfConfigMode = false;                           
                }

                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.KDR04_IN_CONFIG_MODE)
                {
					
					SSSPcomFunctions.removeGroupOfPantersIIIUnits(sssp, (byte)this.removingId);
                }
                else
                {
                    throw new Exception("NOT ACTIVE CONFIG MODE");
                }
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }            
        }

        /// <summary>
        /// With no panters every panter group control is disabled; with panters the add button
        /// follows MAX_COUNT_PANTER_GROUPS. The combobox refresh called last sets these controls
        /// again, so its values are the ones that remain.
        /// </summary>
        private void refreshButtonsForPanters()
        {
            if (this.settings.Panters.Count > 0)
            {
                if (this.settings.GroupsOfPanters.Count < Constants.MAX_COUNT_PANTER_GROUPS)
                {
                    this.addGroupOfPantersButtonCustom.Enabled = true;
                }
                else
                {
                    this.addGroupOfPantersButtonCustom.Enabled = false;

                }
            }
            else
            {
                this.addGroupOfPantersButtonCustom.Enabled = false; 
                this.showGroupOfPantersButtonCustom.Enabled = false;
                this.groupsOfPantersComboBox.Enabled = false;
                this.removeGroupOfPantersButtonCustom.Enabled = false;
            }

            this.refreshGroupOfPantersCombobox();
        }

        /// <summary>
        /// Rebuilds the panter group combobox from settings and selects the first Id when any
        /// exist, so the show and remove handlers always find a selection when their buttons are
        /// enabled.
        /// </summary>
        private void refreshGroupOfPantersCombobox()
        {
            this.groupsOfPantersComboBox.Items.Clear();
            this.groupsOfPantersComboBox.Text = "";

            foreach (GroupOfPanters group in this.settings.GroupsOfPanters)
            {
                this.groupsOfPantersComboBox.Items.Add(group.Id);
            }

            if (this.groupsOfPantersComboBox.Items.Count > 0)
            {
                this.groupsOfPantersComboBox.SelectedIndex = 0;
                this.showGroupOfPantersButtonCustom.Enabled = true;
                this.groupsOfPantersComboBox.Enabled = true;
                this.removeGroupOfPantersButtonCustom.Enabled = true;
            }
            else
            {
                this.showGroupOfPantersButtonCustom.Enabled = false;
                this.groupsOfPantersComboBox.Enabled = false;                
                this.removeGroupOfPantersButtonCustom.Enabled = false;
            }

            if (this.settings.GroupsOfPanters.Count < Constants.MAX_COUNT_PANTER_GROUPS)
            {
                this.addGroupOfPantersButtonCustom.Enabled = true;
            }
            else
            {
                this.addGroupOfPantersButtonCustom.Enabled = false;
            }
        }
        #endregion

        #region MPS4
        /// <summary>
        /// Every MPS4 handler works only on index 0 of ModulesMPS4; refreshModulesMPS4Buttons
        /// disables the add button as soon as any module exists.
        /// </summary>
        private void showMPS04FormButtonCustom_Click(object sender, EventArgs e)
        {
            if (this.settings.ModulesMPS4.Count > 0)
            {
                this.disableAutoRefreshOfKdr04State();
                ModuleMPS4 moduleMPS4 = this.settings.ModulesMPS4[0];
                new MPS4ModuleForm(this.language, false, this.settings, this.settings.ModulesMPS4[0]).ShowDialog();

                this.refreshModulesMPS4Buttons();
                this.enableAutoRefreshOfKdr04State();
            }
        }

        /// <summary>
        /// Opens the module form in creation mode with no module, then recomputes which MPS4
        /// buttons apply.
        /// </summary>
        private void addMPS04FormButtonCustom_Click(object sender, EventArgs e)
        {
            this.disableAutoRefreshOfKdr04State();
            new MPS4ModuleForm(this.language, true, this.settings, null).ShowDialog();
            this.refreshModulesMPS4Buttons();
            this.enableAutoRefreshOfKdr04State();
        }


        /// <summary>
        /// A module that reports isUsed is refused. Otherwise offline mode clears the local list,
        /// and online mode sends the removal through a ProgressForm and clears the list only on OK.
        /// </summary>
        private void removeMPS04FormButtonCustom_Click(object sender, EventArgs e)
        {
            if (this.settings.ModulesMPS4.Count > 0)
            {
                if (this.settings.ModulesMPS4[0].isUsed())
                {
                    MessageBox.Show(Translations.getTextForCannotRemoveMPS4module(this.language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    try
                    {
                        this.disableAutoRefreshOfKdr04State();
                        if (Constants.isOfflineMode)
                        {
                            this.settings.ModulesMPS4.Clear();
                            this.refreshModulesMPS4Buttons();
                            return;
                        }
                        else
                        {
                            // Unlike the group removals there is no probe before Connect, so a
                            // connect failure is caught and shown by the catch below; the read
                            // timeout here is the 2 second one.
                            tcpClient = new TcpClient();
                            tcpClient.NoDelay = true;

                            tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                            sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);
                            ProgressForm progressForm = new ProgressForm(this.language);
                            progressForm.DefaultStatusText = Translations.getTextForRemovingMPS4ModuleProgressText(this.language);
                            progressForm.DoWork += new ProgressForm.DoWorkEventHandler(this.removeModuleMPS4FromKDR04);
                            progressForm.ShowDialog();

                            if (progressForm.DialogResult == System.Windows.Forms.DialogResult.OK)
                            {
                                this.settings.ModulesMPS4.Clear();
                                this.refreshModulesMPS4Buttons();

                            }
                            else if (progressForm.DialogResult == System.Windows.Forms.DialogResult.Ignore)
                            {
                                // Any Ignore result is rethrown; this path has no config-mode
                                // check or activation retry.
                                throw progressForm.exception;
                            }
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
								MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(this.language, ex.Message), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
							}

                    }

                    this.closeConnection(tcpClient);
                    this.enableAutoRefreshOfKdr04State();
                }

            } else {
                // With no module present the remove button is simply disabled.
                this.removeMPS04FormButtonCustom.Enabled = false;
            }

        }

        /// <summary>
        /// Worker that sends the removal for the address of the first MPS4 module, with no
        /// controller state check before it; exceptions go to e.Result.
        /// </summary>
        private void removeModuleMPS4FromKDR04(ProgressForm sender, DoWorkEventArgs e)
        {
            //////////////////////
            //SEND INSTRUCTION: REMOVE MPS4 DEVICE FROM KDR-04
            //////////////////////
            try
            {
                SSSPcomFunctions.removeMPS4Module(this.language, sssp, this.settings.ModulesMPS4[0].Address);
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }

        /// <summary>
        /// Add and show/remove are mutually exclusive: one existing module enables show and remove
        /// and disables add, and an empty list does the reverse.
        /// </summary>
        private void refreshModulesMPS4Buttons()
        {
            if (this.settings.ModulesMPS4.Count > 0)
            {
                this.addMPS04FormButtonCustom.Enabled = false;
                this.showMPS04FormButtonCustom.Enabled = true;
                this.removeMPS04FormButtonCustom.Enabled = true;
            }
            else
            {
                this.addMPS04FormButtonCustom.Enabled = true;
                this.showMPS04FormButtonCustom.Enabled = false;
                this.removeMPS04FormButtonCustom.Enabled = false;
            }
        }
        #endregion

        #region MDI8

        /// <summary>
        /// Opens the MDI8 module list with polling paused and then runs the MDI8 refresh.
        /// </summary>
        private void showListOfModulesMDI8ButtonCustom_Click(object sender, EventArgs e)
        {
            this.disableAutoRefreshOfKdr04State();
            MDI8ListForm mDI8ListForm = new MDI8ListForm(this.language, this.settings);
            mDI8ListForm.ShowDialog();

            this.refreshRichTextBoxForModulesMDI8();
            this.enableAutoRefreshOfKdr04State();
        }

        private void refreshRichTextBoxForModulesMDI8()
        {
           
        }

        /// <summary>
        /// Opens the MDI8 communication settings with polling paused; no button state depends on
        /// this dialog, so nothing is refreshed afterwards.
        /// </summary>
        private void mdi8SettingsFormButtonCustom_Click(object sender, EventArgs e)
        {
            this.disableAutoRefreshOfKdr04State();
            new MDI8CommSettingsForm(this.language, this.settings).ShowDialog();
            this.enableAutoRefreshOfKdr04State();
        }

        #endregion

        #region RegAreas
        /// <summary>
        /// A new area is offered only while some panter group is not yet used. The form gets id 0
        /// and true for creation; only an OK result replaces this form's settings with the form's
        /// Settings object and rebuilds the area combobox, so a cancelled dialog leaves settings as
        /// they were.
        /// </summary>
        private void addRegAreaButtonCustom_Click(object sender, EventArgs e)
        {
            if (this.settings.isAtLeastOneGroupOfPantersNotUsed())
            {
                this.disableAutoRefreshOfKdr04State();
                RegulationAreaForm regAreaForm = new RegulationAreaForm(this.language, this.settings, 0, true);
                if (regAreaForm.ShowDialog() == DialogResult.OK)
                {
                    this.settings = regAreaForm.Settings;
                    this.refreshRegAreasCombobox();
                }
                this.enableAutoRefreshOfKdr04State();
            }
            else
            {
                MessageBox.Show(Translations.getTextForCannotCreateNewDimmingArea(this.language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void showRegAReaButtonCustom_Click(object sender, EventArgs e)
        {
            if (this.regAreasComboBoxCustom.Items.Count > 0)
            {
                this.disableAutoRefreshOfKdr04State();
                // Convert.ToUInt16 accepts any numeric item type, unlike the unboxing byte casts
                // used for the group comboboxes; the area is looked up and its Id is passed to the
                // form in edit mode.
                ushort regAReaId = Convert.ToUInt16(this.regAreasComboBoxCustom.SelectedItem);
                RegulationArea regulationArea = this.settings.getRegulationArea(regAReaId);

                RegulationAreaForm regAreaForm = new RegulationAreaForm(this.language, this.settings, regulationArea.Id, false);
                // As when adding, settings are replaced and the combobox rebuilt only when the
                // form returns OK.
                if (regAreaForm.ShowDialog() == DialogResult.OK)
                {
                    this.settings = regAreaForm.Settings;
                    this.refreshRegAreasCombobox();
                }
                this.enableAutoRefreshOfKdr04State();
                
            }   
        }


        #endregion

    }
}
