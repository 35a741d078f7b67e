/*
 * Fills the input and output pickers of the regulation area dialog, keeps the area address on a
 * free ID, copies the control values into the cloned regulation area, and then commits them or
 * transmits them to the controller. The save button runs saveChanges first, which moves RRI and
 * IOI assignments between regArea and settingsCloned, releasing the old one before storing the new
 * one, and only then runs sendDataToKDR04. In offline mode the clone replaces settings at once.
 * Online, a ProgressForm worker pushes the configuration over an SSSP stream, and the clone is
 * committed only when that worker succeeds. Boolean flags suppress event handlers while the code
 * changes controls itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.Forms;
using KDR04ProgrammerLib.CustomizedControls;
using System.Net.Sockets;

namespace KDR04Programmer.Forms
{
    public partial class RegulationAreaForm : Form
    {

        /// <summary>
        /// Rebuilds the four digital input pickers from settingsCloned so they all offer the same
        /// names in the same order, with an empty entry first meaning "none".
        /// </summary>
        private void initializeDigInComboboxes() 
        {
            digInForSwitchingOffComboBoxCustom.Items.Clear();
            // Index 0 is always this empty entry, so saveChanges treats SelectedIndex > 0 as "an
            // input is chosen".
            digInForSwitchingOffComboBoxCustom.Items.Add("");
            digInForUPSBackupComboBoxCustom.Items.Clear();
            digInForUPSBackupComboBoxCustom.Items.Add("");
            digInForDABackupComboBoxCustom.Items.Clear();
            digInForDABackupComboBoxCustom.Items.Add("");
            digInForTwoStateCompensationComboBox.Items.Clear();
            digInForTwoStateCompensationComboBox.Items.Add("");
            

            foreach (DigitalInput di in settingsCloned.DigitalInputs)
            {
                string name = di.Name;
                digInForSwitchingOffComboBoxCustom.Items.Add(name);
                digInForUPSBackupComboBoxCustom.Items.Add(name);
                digInForDABackupComboBoxCustom.Items.Add(name);
                digInForTwoStateCompensationComboBox.Items.Add(name);
            }

            // Only MDI8 modules flagged as remote DIN modules add entries, eight per module, named
            // through getNameForInput in the current language.
            foreach (ModuleMDI8 mdi8_x in settingsCloned.ModulesMDI8)
            {
                if (mdi8_x.IsRemoteDINmodule)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        string name = mdi8_x.getNameForInput(i, this.language);
                        digInForSwitchingOffComboBoxCustom.Items.Add(name);
                        digInForUPSBackupComboBoxCustom.Items.Add(name);
                        digInForDABackupComboBoxCustom.Items.Add(name);
                        digInForTwoStateCompensationComboBox.Items.Add(name);
                    }
                }
                
            }

            // Restores the stored selections by name. If a stored name is no longer among the
            // items, WinForms leaves the combobox without a selection. The two-state compensation
            // picker gets no selection here.
            digInForSwitchingOffComboBoxCustom.SelectedItem = digInForSwitchOff;
            digInForUPSBackupComboBoxCustom.SelectedItem = this.digInForUPSBackup;
            digInForDABackupComboBoxCustom.SelectedItem = this.digInForDABackup;
        }

        /// <summary>
        /// Lists only outputs that are still unassigned (DigIOI 0) or that already hold this area's
        /// switch-off IOI, so outputs taken by other users are not offered.
        /// </summary>
        private void initializeDigOutComboBox() 
        {
            // Raises the flag that requestForSwitchingOffComboBoxCustom_SelectedIndexChanged
            // checks, so changes made while the list is rebuilt are ignored there.
            this.blockedAnInComboboxesEvent = true;
            digOutForSwitchOffComboBoxCustom.Items.Clear();
            digOutForSwitchOffComboBoxCustom.Items.Add("");

            foreach (DigitalOutput digOut in settingsCloned.DigitalOutputs)
            {
                if (digOut.DigIOI == 0 || this.regArea.DigOutIOIForSwitchOff == digOut.DigIOI)
                    digOutForSwitchOffComboBoxCustom.Items.Add(digOut.Name);
            }

            // Selects the current output by looking up the name of the area's stored IOI, then
            // clears the flag again.
            digOutForSwitchOffComboBoxCustom.SelectedItem = settingsCloned.getNameForDigIOI(this.regArea.DigOutIOIForSwitchOff,this.language);
            this.blockedAnInComboboxesEvent = false;
        }

        /// <summary>
        /// Returns true when the stored interval is larger than the control shows; in that case the
        /// control's minimum and value are raised to the stored interval. Otherwise the minimum
        /// drops to the area's computed minimum duration. Example: stored 500, control 300 gives
        /// Minimum = Value = 500 and true.
        /// </summary>
        private bool isChangedDimmingIntervalValue()
        {
            if (this.regArea.DimmingInterval > dimmingIntervalNumericUpDown.Value)
            {
                this.dimmingIntervalNumericUpDown.Minimum = this.regArea.DimmingInterval;
                this.dimmingIntervalNumericUpDown.Value = this.regArea.DimmingInterval;
                return true;
            }
            else
            {
                ushort minimumDurationCycle = this.regArea.getDimmingIntervalMinimumDuration();
                // WinForms raises Value to the new Minimum when Value is below it, so this line
                // can change the displayed interval too.
                this.dimmingIntervalNumericUpDown.Minimum = minimumDurationCycle;
                return false;
            }

        }


        /// <summary>
        /// blockedAddressValueChangeEvent lets other code set the address without this handler
        /// running. Otherwise the value is moved to a free ID before it is copied into regArea.Id.
        /// </summary>
        private void addressNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!this.blockedAddressValueChangeEvent)
            {
                 // May change addressNumericUpDown.Value, which fires this handler again inside
                 // the call. The inner run skips the search because isBlockedNumericUpDownEvent is
                 // set, but it still updates regArea.Id and oldValue.
                 this.setAddressNumericUpDown(addressNumericUpDown, settingsCloned.getUsedRegAreasIds());
                 this.regArea.Id = (ushort)addressNumericUpDown.Value;
            }
        }


        /// <summary>
        /// The search direction comes from comparing the new value with oldValue, so stepping down
        /// over a used ID keeps moving down. The body reads this.addressNumericUpDown rather than
        /// the parameter.
        /// </summary>
        private void setAddressNumericUpDown(NumericUpDown addressNumericUpDown, List<int> usedIds) 
        {
            bool isUp = true;

            if (this.addressNumericUpDown.Value < this.oldValue)
                isUp = false;
            // isBlockedNumericUpDownEvent is true while this method itself sets Value, which keeps
            // the re-entrant call from searching again.
            if (!this.isBlockedNumericUpDownEvent)
            {
                if (!isFreeAddrees((int)this.addressNumericUpDown.Value, usedIds))
                {

                    this.isBlockedNumericUpDownEvent = true;
                    int freeAddr = this.getFirstFreeAddress((int)this.addressNumericUpDown.Value, isUp, usedIds);
                    // A result of 0 means every address from 1 to 65535 is taken. The user is
                    // told, and the control keeps the used value.
                    if (freeAddr == 0)
                        MessageBox.Show(Translations.getTextForAllAddressesWasUsed(language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        this.addressNumericUpDown.Value = freeAddr;
                    this.isBlockedNumericUpDownEvent = false;
                }
                this.resetData();
            }

            // Runs on every call, blocked or not, so the next change compares against the latest
            // shown value.
            this.oldValue = (int)this.addressNumericUpDown.Value;
        }


        /// <summary>
        /// An address is free when no used ID matches it and it is neither 0 nor 65536, so only 1
        /// to 65535 can pass.
        /// </summary>
        private bool isFreeAddrees(int address, List<int> usedIds)
        {

            foreach (int i in usedIds)
            {
                if (i == address) 
                {
                    return false;
                }
            }
            if (address == 0 || address == 65536)
                return false;
            return true;
        }


        /// <summary>
        /// Walks from address in the chosen direction until it reaches an ID not in usedIds. Each
        /// step scans the list and recurses. Example: used {5, 6}, start 5 going up checks 5, then
        /// 6, and returns 7.
        /// </summary>
        private int getFirstFreeAddress(int address, bool isUp, List<int> usedIds)
        {
            // With 65535 used IDs, every value in 1 to 65535 is taken, so 0 signals that nothing
            // is free.
            if (usedIds.Count == 65535)
                return 0;

            // Wraps around at the ends: stepping past 65535 continues at 1, and stepping below 1
            // continues at 65535. The wrap is checked on entry to each recursive call, after the
            // increment or decrement.
            if (address == 65536)
                address = 1;
            else if (address == 0)
                address = 65535;
            foreach (int i in usedIds)
            {
                if (i == address)
                {
                    if (isUp)
                        address += 1;
                    else
                        address -= 1;
                    return this.getFirstFreeAddress(address, isUp, usedIds);
                }
            }
            return address;
        }


        private void resetData()
        {
        }

        /// <summary>
        /// The order matters. saveChanges writes the controls into regArea and claims indices in
        /// settingsCloned, and sendDataToKDR04 then sends or commits that state.
        /// </summary>
        private void saveChangesButtonCustom_Click(object sender, EventArgs e)
        {
            this.saveChanges();
            this.sendDataToKDR04();
        }


        /// <summary>
        /// Copies every field into regArea and reconciles the request, digital input and digital
        /// output assignments. Each one follows the same pattern: get the new index (which may
        /// allocate one), release the old index in settingsCloned if it differs and is non-zero,
        /// then store the new one.
        /// </summary>
        private void saveChanges()
        {

            this.regArea.Name = nameTextBox.Text;
            // Explicit decimal-to-byte and decimal-to-ushort conversions throw OverflowException
            // when out of range, so each control's Maximum must fit its target type.
            this.regArea.DimmingInterval = (ushort)dimmingIntervalNumericUpDown.Value;
            this.regArea.RS485SamplingTime = (byte)rs485SamplingTimeNumericUpDown.Value;
            this.regArea.RepeatInterval = (byte)repeateIntervalNumericUpDown.Value;
            this.regArea.PreheatingTime = (byte)preheatingTimeNumericUpDown.Value;
            this.regArea.RequestValueForSwitchOff = (ushort)requestValueForSwitchOffNumericUpDown.Value;
            this.regArea.ToleranceOfRequestForSwitchOff = (ushort)toleranceOfRequestForSwitchOffNumericUpDown.Value;
            this.regArea.TimeForActivationDigOutForSwitchOff = (byte)timeDigOutSwitchOffNumericUpDown.Value;
            this.regArea.LevelDigOutForSwitchOff = (byte)levelDigOutSwitchOffNumericUpDown.Value;
            this.regArea.BasicLevelUPSBackup = (byte)basicLevelUPSBackupNumericUpDown.Value;
            this.regArea.SaveEnergyModeLevelUPSBackup = (byte)saveEnergyModeLevelUPSBackupNumericUpDown.Value;
            this.regArea.TimeToSaveEnergyModeUPSBackup = (byte)timeToSaveEnergyModeUPSBackupNumericUpDown.Value;

            #region saveChangesForRequest
            // A request source counts only when the checkbox is ticked and a non-empty entry
            // (index above 0) is selected; otherwise the branch below releases both request RRIs.
            if (this.switchOffByRequestCheckBox.Checked && this.requestForSwitchingOffComboBoxCustom.SelectedIndex > 0)
            {

                // This call can allocate a new RRI and write it into an analog input, an MPS4
                // input, a server input or the area's schedules RRI. It throws when the selected
                // text matches nothing.
                byte rri_x = this.getRRIrequestForSwitchingOff();

                if (rri_x != this.regArea.SwitchOffLuxRequestRRI)
                {
                    if (this.regArea.SwitchOffLuxRequestRRI > 0)
                    {
                        this.settingsCloned.resetRRIIfPossible(this.regArea.SwitchOffLuxRequestRRI);
                    }
                    // When the new source is not the intensity schedule, the schedule link is
                    // dismantled: every listed schedule gets RRI 0, the ID list is emptied, and
                    // the schedules RRI is released and zeroed.
                    if (regArea.SwitchOffLuxRequestSchedulesRRI != rri_x && (!this.requestForSwitchingOffComboBoxCustom.SelectedItem.Equals(Translations.getTextForIntensityschedule(this.language))))
                    {
                        foreach (byte id in regArea.LuxRequestSchedulesIds)
                        {
                            this.regArea.setRRIForLuxRequestSchData(0, id);
                        }
                        this.regArea.LuxRequestSchedulesIds.Clear();
                        this.settingsCloned.resetRRIIfPossible(regArea.SwitchOffLuxRequestSchedulesRRI);
                        this.regArea.SwitchOffLuxRequestSchedulesRRI = 0;

                    }
                    this.regArea.SwitchOffLuxRequestRRI = rri_x;
                }

            }
            else
            {
                // With switch-off by request disabled, both the direct request RRI and the
                // schedules RRI are released, and every schedule's RRI is reset to 0.
                if (this.regArea.SwitchOffLuxRequestRRI > 0)
                {
                    this.settingsCloned.resetRRIIfPossible(this.regArea.SwitchOffLuxRequestRRI);
                    this.regArea.SwitchOffLuxRequestRRI = 0;
                }
                if (this.regArea.SwitchOffLuxRequestSchedulesRRI > 0)
                {
                    foreach (byte id in regArea.LuxRequestSchedulesIds)
                    {
                        this.regArea.setRRIForLuxRequestSchData(0, id);
                    }
                    this.regArea.LuxRequestSchedulesIds.Clear();
                    this.settingsCloned.resetRRIIfPossible(regArea.SwitchOffLuxRequestSchedulesRRI);
                    this.regArea.SwitchOffLuxRequestSchedulesRRI = 0;
                }
            }
            #endregion

            // Same release-then-assign pattern for the switch-off input. getDigInputIOI resolves
            // the selected display name, including remote MDI8 names, to an IOI in the current
            // language.
            if (this.switchOffByDigInCheckBox.Checked && this.digInForSwitchingOffComboBoxCustom.SelectedIndex > 0)
            {
                byte digInIOI = this.settingsCloned.getDigInputIOI((string)this.digInForSwitchingOffComboBoxCustom.SelectedItem,this.language);

                if (digInIOI != this.regArea.DigInIOIForSwitchOff)
                {
                    if (this.regArea.DigInIOIForSwitchOff > 0)
                    {
                        this.settingsCloned.resetDigInputIOIIfPossible(this.regArea.DigInIOIForSwitchOff);
                    }
                    this.regArea.DigInIOIForSwitchOff = digInIOI;
                }
            }
            else
            {
                if (this.regArea.DigInIOIForSwitchOff > 0)
                {
                    this.settingsCloned.resetDigInputIOIIfPossible(this.regArea.DigInIOIForSwitchOff);

                }
                // Always zeroed here, even when it was already 0, so a disabled checkbox never
                // leaves an input assigned.
                this.regArea.DigInIOIForSwitchOff = 0;
            }


            // The radio buttons choose the switch-off type. Only the digital output mode keeps an
            // output IOI; standby mode releases any held output and stores 0.
            if (this.digOutSwitchOffModeRadioButton.Checked)
            {
                this.regArea.SwitchOffType = SwitchOffType.DigitalOutput;
                if (this.digOutForSwitchOffComboBoxCustom.SelectedIndex > 0)
                {
                    byte digOutIOI = this.getDigOutputIOIForSwitchOff();

                    if (digOutIOI != this.regArea.DigOutIOIForSwitchOff)
                    {
                        if (this.regArea.DigOutIOIForSwitchOff > 0)
                        {
                            this.settingsCloned.resetDigIOIForDigOut(this.regArea.DigOutIOIForSwitchOff);
                        }
                        this.regArea.DigOutIOIForSwitchOff = digOutIOI;

                    }
                }
                else
                {
                    // Digital output mode with the empty entry selected releases the previous
                    // output but keeps SwitchOffType as DigitalOutput.
                    if (this.regArea.DigOutIOIForSwitchOff > 0)
                    {
                        this.settingsCloned.resetDigIOIForDigOut(this.regArea.DigOutIOIForSwitchOff);
                        this.regArea.DigOutIOIForSwitchOff = 0;
                    }
                }
            }
            else if (this.standbySwitchOffModeRadioButton.Checked)
            {
                this.regArea.SwitchOffType = SwitchOffType.StandbyMode;
                if (this.regArea.DigOutIOIForSwitchOff > 0)
                {
                    this.settingsCloned.resetDigIOIForDigOut((byte)this.regArea.DigOutIOIForSwitchOff);
                }
                this.regArea.DigOutIOIForSwitchOff = 0;
            }


            // The UPS and DA backup inputs have no enabling checkbox: the empty entry alone means
            // "none", and it releases any previous IOI.
            if (this.digInForUPSBackupComboBoxCustom.SelectedIndex > 0)
            {
                byte digInIOI = this.settingsCloned.getDigInputIOI((string)this.digInForUPSBackupComboBoxCustom.SelectedItem,this.language);

                if (digInIOI != this.regArea.DigInIOIForUPSBackup)
                {
                    if (this.regArea.DigInIOIForUPSBackup > 0)
                    {
                        this.settingsCloned.resetDigInputIOIIfPossible(this.regArea.DigInIOIForUPSBackup);

                    }
                    this.regArea.DigInIOIForUPSBackup = digInIOI;
                }

            }
            else
            {
                if (this.regArea.DigInIOIForUPSBackup > 0)
                {
                    this.settingsCloned.resetDigInputIOIIfPossible(this.regArea.DigInIOIForUPSBackup);

                }
                this.regArea.DigInIOIForUPSBackup = 0;
            }

            if (this.digInForDABackupComboBoxCustom.SelectedIndex > 0)
            {

                byte digInIOI = this.settingsCloned.getDigInputIOI((string)this.digInForDABackupComboBoxCustom.SelectedItem,this.language);

                if (digInIOI != this.regArea.DigInIOIForDABackup)
                {
                    if (this.regArea.DigInIOIForDABackup > 0)
                    {
                        this.settingsCloned.resetDigInputIOIIfPossible(this.regArea.DigInIOIForDABackup);

                    }
                    this.regArea.DigInIOIForDABackup = digInIOI;
                }

                // The DA backup level is stored only when a DA input is chosen. With no input, the
                // previous level stays in regArea.
                this.regArea.LevelDABackup = (byte)this.levelDABackupNumericUpDown.Value;

            }
            else
            {
                if (this.regArea.DigInIOIForDABackup > 0)
                {
                    this.settingsCloned.resetDigInputIOIIfPossible(this.regArea.DigInIOIForDABackup);

                }
                this.regArea.DigInIOIForDABackup = 0;
            }



        }


        /// <summary>
        /// In offline mode the edited area is committed straight into settingsCloned, which then
        /// replaces settings, and the dialog closes with OK. Online, the data goes to the
        /// controller first, and the same commit runs only after the progress worker finishes with
        /// DialogResult.OK.
        /// </summary>
        private void sendDataToKDR04()
        {

            if (Constants.isOfflineMode)
            {
                // After a successful save the area counts as existing, so its address is locked
                // and a later send takes the update path in the worker.
                this.isCreatingNewRegArea = false;
                this.addressNumericUpDown.Enabled = false;
                this.changeIdButtonCustom.Enabled = true;
                this.settingsCloned.setRegulationArea(this.regArea);
                this.settings = this.settingsCloned;
                this.DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                TcpClient client = new TcpClient();
                client.NoDelay = true;
                // The connection is probed with a timeout before Connect, so an unreachable
                // controller gives the connection-failed message instead of a blocking connect
                // attempt.
                if (SSSPcomFunctions.TestConnection(this.settingsCloned.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
                {
                    try
                    {
                        client.Connect(this.settingsCloned.IPADDRESS, Constants.PORT);
                        // The SSSP instance is kept in a field because the worker reads this.sssp
                        // rather than receiving it as an argument.
                        this.sssp = new SSSP(client.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);

                        ProgressForm sender = new ProgressForm(this.language);
                        sender.DefaultStatusText = Translations.getTextForSendingData(this.language);
                        // ShowDialog blocks until the worker finishes. The worker returns its
                        // exception through e.Result, and Ignore is the result this method treats
                        // as a failure carrying sender.exception.
                        sender.DoWork += new ProgressForm.DoWorkEventHandler(sendRegulationAreaDataToKDR04);
                        sender.ShowDialog();

                        if (sender.DialogResult == DialogResult.OK)
                        {
                            this.isCreatingNewRegArea = false;
                            this.addressNumericUpDown.Enabled = false;
                            this.changeIdButtonCustom.Enabled = true;
                            this.settingsCloned.setRegulationArea(this.regArea);
                            this.settings = this.settingsCloned;
                            this.DialogResult = DialogResult.OK;
                            Close();
                        }
                        else if (sender.DialogResult == DialogResult.Ignore)
                        {
                            // This compares against the exact text the worker throws when the
                            // controller is not in config mode. On Yes, the connection is closed
                            // and the whole send is repeated with isSendingActivationOfConfigMode
                            // set, so the worker activates config mode first.
                            if (sender.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                            {
                                DialogResult msgResult = MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (DialogResult.Yes == msgResult)
                                {
                                    this.isSendingActivationOfConfigMode = true;
                                    SSSPcomFunctions.closeConnection(client);
                                    this.sendDataToKDR04();
                                }
                            }
                            else
                                throw sender.exception;
                        }
                    }
                    catch (Exception exc)
                    {
                        // A read failure on the transport is shown as "controller not found"; any
                        // other message is shown with its text. The dialog stays open in both
                        // cases and the clone is not committed.
                        if (exc.Message.Contains("Unable to read data from the transport connection"))
                        {
                            MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(this.language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(this.language, exc.Message), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        this.resetData();
                    }
                }
                else
                {
                    MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(this.language, this.settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Runs after every online attempt, including after the recursive retry has already
                // closed and reopened its own connection.
                SSSPcomFunctions.closeConnection(client);

            }
       }


        /// <summary>
        /// Worker body run by ProgressForm. It sends the settings-wide objects first (light
        /// sources, inputs/outputs with their RRI and IOI indices, SIO02 sensor groups, MPS4 and
        /// MDI8 modules) and then the regulation area. Any exception is stored in e.Result instead
        /// of escaping the worker.
        /// </summary>
        private void sendRegulationAreaDataToKDR04(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                if (this.isSendingActivationOfConfigMode)
                    SSSPcomFunctions.activateConfigMode(language, this.sssp, Constants.defaultTimeInConfigMode);

                // Nothing is written unless the controller reports config mode. Otherwise the
                // specific exception that sendDataToKDR04 recognises by its message is raised.
                if (SSSPcomFunctions.getKDR04State(this.sssp) == StateKDR04.configMode)
                {

                    SSSPcomFunctions.setAllLightSources(this.sssp, this.settingsCloned);

                    SSSPcomFunctions.setAllInputsAndOutputsAndRRIAndDigIOI(this.sssp, this.settingsCloned);

                    SSSPcomFunctions.actualizeAllGroupsOfSensorsSIO02(this.sssp, this.settingsCloned);
                    SSSPcomFunctions.actualizeAllModulesMPS4(this.sssp,this.settingsCloned);
                    SSSPcomFunctions.sendAllModulesMDI8(this.sssp, this.settingsCloned);
                   
                    // For an existing area, stale items are removed before the current data is
                    // written, and the area record itself is sent last with false.
                    if (!this.isCreatingNewRegArea)
                    {

                        List<byte> usedIdsForDimmingSectionList = SSSPcomFunctions.getDimmingSectionsIdsInRegArea(this.sssp, this.regArea.Id);
                        // Only queued sections that the controller still lists for this area are
                        // removed. The queue is then cleared so a later send does not remove them
                        // again.
                        foreach (byte dimSecId in this.dimSectionsForRemoving)
                        {
                            if (usedIdsForDimmingSectionList.Contains(dimSecId))
                                SSSPcomFunctions.removeDimmingSection(this.sssp, this.regArea.Id, dimSecId);
                        }
                        this.dimSectionsForRemoving.Clear();


                        List<byte> usedIdsForCompensationList = SSSPcomFunctions.getListOfTwoStateCompensationsIds(this.sssp, this.regArea);

                        // regArea compares the controller's compensation IDs with its own and
                        // returns the ones to delete; each is removed by area ID and compensation
                        // ID.
                        List<byte> compIdsForRemoving = this.regArea.getListOfTwoStateCompForRemoving(usedIdsForCompensationList);
                        foreach (byte compId in compIdsForRemoving)
                        {
                            SSSPcomFunctions.removeTwoStateCompensation(this.sssp, this.regArea.Id, compId);
                        }

                        SSSPcomFunctions.actualizeAllTwoStateCompInRegArea(this.sssp, this.regArea);
                        SSSPcomFunctions.actualizeListOfGroupsInRegArea(this.sssp, this.regArea);
                        SSSPcomFunctions.actualizeAllGroupsInRegArea(this.sssp, this.regArea);
                        SSSPcomFunctions.actualizeAllSchedulesInRegArea(this.sssp, this.regArea);
                        SSSPcomFunctions.actualizeListOfSchedulesInRegArea(this.sssp, this.regArea);

                        foreach (DimmingSection dimSec in this.regArea.DimmingSections)
                        {
                            SSSPcomFunctions.setDimmingSection(this.sssp, dimSec, this.regArea.Id);
                        }
                        SSSPcomFunctions.setRegulationArea(this.sssp, this.regArea,false);
                    }
                    else
                    {
                        // A new area is created first (true), and its compensations, groups,
                        // schedules and dimming sections are sent afterwards. Unlike the update
                        // path, this path does not send the group and schedule lists.
                        SSSPcomFunctions.setRegulationArea(this.sssp, this.regArea,true);
                        SSSPcomFunctions.actualizeAllTwoStateCompInRegArea(this.sssp, this.regArea);
                        SSSPcomFunctions.actualizeAllGroupsInRegArea(this.sssp, this.regArea);
                        SSSPcomFunctions.actualizeAllSchedulesInRegArea(this.sssp, this.regArea);
                        foreach (DimmingSection dimSec in this.regArea.DimmingSections)
                        {
                            SSSPcomFunctions.setDimmingSection(this.sssp, dimSec, this.regArea.Id);
                        }

                    }

                }
                else
                    throw new Exception("NOT ACTIVE CONFIG MODE");

            }
            catch (Exception exc)
            {
                e.Result = exc;
            }
        }

        /// <summary>
        /// Turns off switch-off by request on every dimming section of the area and releases each
        /// section's switch-off input back to settingsCloned before zeroing it.
        /// </summary>
        private void disbleSwitchOffForAllDimmingSections()
        {
            foreach (DimmingSection ds in this.regArea.DimmingSections)
            {
                ds.UseSwitchOffByRequest = false;

                if (ds.DigInIOIForSwitchOff > 0)
                {
                    this.settingsCloned.resetDigInputIOIIfPossible(ds.DigInIOIForSwitchOff);
                }
                ds.DigInIOIForSwitchOff = 0;
                
            }
        }


        /// <summary>
        /// Shared handler: any picker change re-evaluates whether the save button may be enabled.
        /// </summary>
        private void ComboBoxCustom_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.saveChangesButtonCustom.Enabled = this.isPossibleToEnableSaveButton();
        }

        private void requestForSwitchingOffComboBoxCustom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while code changes the combobox itself, as in initializeDigOutComboBox and
            // the revert below.
            if(!this.blockedAnInComboboxesEvent)
            { 
            if (this.requestForSwitchingOffComboBoxCustom.SelectedItem.Equals(Translations.getTextForIntensityschedule(this.language)))
            {

                // The caption passed to the schedules dialog is built from the translated area
                // label, the area ID and its name.
                string name = Translations.getTextForRegulationAreaName(this.language) + " " + this.regArea.Id.ToString() + " (" + this.regArea.Name + ")";
                // Ensures SwitchOffLuxRequestSchedulesRRI is assigned (allocating a free RRI if it
                // is 0) before it is handed to the dialog on the next line.
                byte rri = this.getRRIrequestForSwitchingOff();
                SchedulesSelectionForm schedulesSelection = new SchedulesSelectionForm(this.language, settingsCloned, this.regArea, regArea.LuxRequestSchedulesIds,regArea.SwitchOffLuxRequestSchedulesRRI, SchedulePreviewType.LuxRequest,name);

                if (schedulesSelection.ShowDialog() == DialogResult.OK)
                {
                    // The dialog returns its own settings object. regArea is fetched again by ID
                    // so that it refers to the area inside the new settingsCloned, and not to the
                    // old copy.
                    this.settingsCloned = schedulesSelection.Settings;
                    this.regArea = settingsCloned.getRegulationArea(this.regArea.Id);
                    this.regArea.LuxRequestSchedulesIds = schedulesSelection.SelectedSchedulesIDs;
                    this.showLuxRequestSchedulesSelectionButton.Visible = true;
                    this.refreshLuxSchedulesPreview();
                }
                else
                {
                    // On cancel, the selection reverts to the empty entry if no schedules are
                    // linked, or if requestForSwitchingOff differs from the schedule entry. The
                    // revert sets the blocking flag so this handler does not open the dialog
                    // again.
                    if (this.regArea.LuxRequestSchedulesIds.Count == 0 || !(this.requestForSwitchingOff.Equals((string)this.requestForSwitchingOffComboBoxCustom.SelectedItem)))
                    {
                        this.blockedAnInComboboxesEvent = true;
                        this.requestForSwitchingOffComboBoxCustom.SelectedItem = "";
                        this.blockedAnInComboboxesEvent = false;
                        this.showLuxRequestSchedulesSelectionButton.Visible = false;
                    }
                    else 
                    {
                        this.showLuxRequestSchedulesSelectionButton.Visible = true;
                    }
                }
                }
                else
                {
                    this.showLuxRequestSchedulesSelectionButton.Visible = false;
                }

                // The server input choice also needs an input ID, so the ID picker and its label
                // are shown only for that entry.
                if (this.requestForSwitchingOffComboBoxCustom.SelectedItem.Equals(Constants.serverInputComboboxName))
                {
                    this.serverInputIndexComboBoxCustom.Visible = true;
                    this.idLabel.Visible = true;
                }
                else
                {
                    this.serverInputIndexComboBoxCustom.Visible = false;
                    this.idLabel.Visible = false;
                }

                this.saveChangesButtonCustom.Enabled = this.isPossibleToEnableSaveButton();
            }
        }

        private void digInForSwitchingOffComboBoxCustom_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.saveChangesButtonCustom.Enabled = this.isPossibleToEnableSaveButton();
        }
  

        /// <summary>
        /// Maps the selected request source to an RRI, reusing the one it already holds or taking
        /// the first free RRI from settingsCloned and storing it on the source. This write happens
        /// even if the save later fails. The method throws when no source matches.
        /// </summary>
        private byte getRRIrequestForSwitchingOff()
        {

            string comboboxText = (string)this.requestForSwitchingOffComboBoxCustom.SelectedItem;
            // KDR04 analog inputs are matched by their full display name.
            if (comboboxText.Contains(Constants.KDR04IO))
            {
                foreach (AnalogInput ai in settingsCloned.AnalogInputs)
                {
                    if (ai.Name.Equals(comboboxText))
                    {
                        if (ai.RRI > 0)
                            return ai.RRI;
                        byte rri=this.settingsCloned.getFirstFreeRRIndex();
                        ai.RRI=rri;
                        return rri;
                    }
                } 
            }
            else if (comboboxText.Contains(Constants.MPS4IO))
            {
                try{
                // MPS4 entries are parsed from the display text: the digits after the translated
                // address marker up to "]" give the module address, and the digits after "AIN"
                // give the 1-based input number. Example: address 3 with input 2 uses InputRRI[1]
                // of the module at address 3.
                string[] arr1 = comboboxText.Split(new string[] { string.Format("[{0}:",Translations.getTextForAdrSymbol(this.language)) }, StringSplitOptions.None);
                string[] address_x = arr1[1].Split(new char[] { ']' });
                byte address = Convert.ToByte(address_x[0]);

                string[] arr2 = comboboxText.Split(new string[] { "AIN" }, StringSplitOptions.None);

                if (arr2.Length > 1)
                {
                    byte indexAIN = Convert.ToByte(arr2[1]);
                    foreach (ModuleMPS4 mps4 in settingsCloned.ModulesMPS4)
                    {
                        if (mps4.Address == address)
                        {
                            if (mps4.InputRRI[indexAIN - 1] > 0)
                                return mps4.InputRRI[indexAIN - 1];
                            byte rri=this.settingsCloned.getFirstFreeRRIndex();
                            mps4.InputRRI[indexAIN - 1]=rri;
                            return rri;
                        }
                    }
                }
                }
                catch{}
            }
            else 
            {
                // The intensity schedule entry uses the area's own schedules RRI, allocated on
                // first use.
                if (comboboxText.Equals(Translations.getTextForIntensityschedule(this.language)))
                {
                    if (regArea.SwitchOffLuxRequestSchedulesRRI > 0)
                    {
                        return regArea.SwitchOffLuxRequestSchedulesRRI;
                    }
                    else
                    {
                        byte rri = this.settingsCloned.getFirstFreeRRIndex();
                        this.regArea.SwitchOffLuxRequestSchedulesRRI = rri;
                        return rri;
                    }
                }
                else if (comboboxText.Equals(Constants.serverInputComboboxName))
                { 
                   foreach(ServerValueInput svi in this.settingsCloned.ServerValInputs)
                   {
                       // Server inputs are matched by the numeric ID selected in the ID picker,
                       // not by the request combobox text.
                       if (svi.Id == Convert.ToByte(this.serverInputIndexComboBoxCustom.SelectedItem))
                       {
                           if (svi.RRI > 0)
                           {
                               return svi.RRI;
                           }
                           else
                           {
                               byte rri=this.settingsCloned.getFirstFreeRRIndex();
                               svi.RRI=rri;
                               return rri;
                               
                           }
                       }
                   }
                
                }
            }

            throw new Exception("Error during saving input");


        }

        /// <summary>
        /// Only KDR04 digital outputs can be resolved. An output with DigIOI 0 receives the first
        /// free DigIOI from settingsCloned; any other text throws.
        /// </summary>
        private byte getDigOutputIOIForSwitchOff()
        {
            string comboboxText = (string)this.digOutForSwitchOffComboBoxCustom.SelectedItem;

            if (comboboxText.Contains(Constants.KDR04IO))
            {
                foreach(DigitalOutput digOut in this.settingsCloned.DigitalOutputs)
                {
                    if (digOut.Name.Equals(comboboxText))
                    {
                        if (digOut.DigIOI > 0)
                            return digOut.DigIOI;
                        byte digIOI=this.settingsCloned.getFirstFreeDigIOIndex();
                        digOut.DigIOI=digIOI;
                        return digIOI;
                    }
                }

            }

            throw new Exception("Error during saving output");
        }

        private void switchOffByRequestCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.switchOffByRequestCheckBox.Checked)
            {
                this.requestForSwitchingOffComboBoxCustom.Enabled = true;
                this.requestValueForSwitchOffNumericUpDown.Enabled = true;
                this.toleranceOfRequestForSwitchOffNumericUpDown.Enabled = true;
            }
            else
            {
                // Unticking resets the picker to the empty entry, which fires its
                // SelectedIndexChanged handler, and saveChanges then releases the request RRIs.
                this.requestForSwitchingOffComboBoxCustom.SelectedIndex = 0;
                this.requestForSwitchingOffComboBoxCustom.Enabled = false;
                this.requestValueForSwitchOffNumericUpDown.Enabled = false;
                this.toleranceOfRequestForSwitchOffNumericUpDown.Enabled = false;
            }
            this.saveChangesButtonCustom.Enabled = this.isPossibleToEnableSaveButton();
        }

        private void switchOffByDigInCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.switchOffByDigInCheckBox.Checked)
            {
                this.digInForSwitchingOffComboBoxCustom.Enabled = true;
            }
            else
            {
                // Resetting to index 0 makes saveChanges treat the input as removed and release
                // its IOI.
                this.digInForSwitchingOffComboBoxCustom.SelectedIndex = 0;
                this.digInForSwitchingOffComboBoxCustom.Enabled = false;
            }
            this.saveChangesButtonCustom.Enabled = this.isPossibleToEnableSaveButton();
        }

        private void standbySwitchOffModeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Standby mode needs no output, so the output picker, level and time controls are
            // disabled. saveChanges also ignores them in this mode.
            if (this.standbySwitchOffModeRadioButton.Checked)
            {
                this.digOutForSwitchOffComboBoxCustom.Enabled =false;
                this.levelDigOutSwitchOffNumericUpDown.Enabled =false;
                this.timeDigOutSwitchOffNumericUpDown.Enabled =false;
            }
            else 
            {
                this.digOutForSwitchOffComboBoxCustom.Enabled = true;
                this.levelDigOutSwitchOffNumericUpDown.Enabled = true;
                this.timeDigOutSwitchOffNumericUpDown.Enabled = true;
            }
        }

        private void digOutSwitchOffModeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Switching into digital output mode may require an output choice, so save
            // availability is checked again.
            this.saveChangesButtonCustom.Enabled = this.isPossibleToEnableSaveButton();
        }

    }
}
