/*
 * Runs a modal dialog that either adds one unit to the controller's settings or shows and edits a
 * unit already in them, talking to the controller over TCP. Connect or refresh, add, and set meter
 * all follow one sequence: test that the controller is reachable, open a TcpClient, wrap its
 * stream in SSSP, run the device work as a ProgressForm worker, then act on the dialog's result.
 * When the worker fails because config mode is not active, the user may retry;
 * isSendingActivationOfConfigMode then tells the next worker run to activate config mode first. In
 * add mode the address control steps around used addresses and resets the form on every change,
 * and online the unit must connect before Add is enabled. In edit mode the address is fixed and
 * the form connects by itself shortly after opening, while offline mode skips all communication.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Sockets;

using KDR04ProgrammerLib;
using KDR04ProgrammerLib.Forms;

namespace KDR04Programmer.Forms
{
    public partial class PanterForm : Form
    {
        #region Constructors
        
        /// <summary>
        /// isAddingNewPanter selects add mode, where panter is ignored and a free address is taken
        /// from settings, or edit mode, where panter must not be null and its address is locked.
        /// </summary>
        public PanterForm(Language language, bool isAddingNewPanter, Settings settings, Panter panter)
        {
            InitializeComponent();
            this.language = language;
            applyLanguage();
            // Cancel stays the result unless saveChangesButtonCustom_Click stores a unit, so the
            // caller can tell an added unit by DialogResult.OK.
            this.DialogResult = DialogResult.Cancel;
            this.settings = settings;
            this.isAddingNewPanter = isAddingNewPanter;
            // Runs before the edit-mode unit is assigned, so panter is still null here and
            // resetData builds a placeholder at the control's current address; the branch below
            // replaces it.
            resetData();
            if (this.isAddingNewPanter)
            {
                // Moves the initial address off any id already used in settings and off 0 and 32;
                // oldValue is still 0, so the search goes upward.
                setAddressNumericUpDown(addressNumericUpDown, this.settings.getUsedPantersIds());
            }
            else
            {
                if (panter != null)
                {
                    this.panter = panter;
                    this.panter.Address = panter.Address;
                    // Setting Value raises ValueChanged, but that handler acts only in add mode,
                    // so the locked address is not adjusted.
                    this.addressNumericUpDown.Value = panter.Address;
                    this.addressNumericUpDown.Enabled = false;
                    if (!Constants.isOfflineMode)
                    {
                        // A UI timer defers the automatic connect until the form's message loop
                        // runs; the handler stops the timer first, so only one tick starts a
                        // connect.
                        connectAfterOpenTimer.Tick += new EventHandler(connectButtonCustom_Click);
                        connectAfterOpenTimer.Interval = 200;
                        connectAfterOpenTimer.Start();
                    }
                }
                else
                {
                    MessageBox.Show(
                        Translations.getTextForErrorDuringLoadingModulatorSettings(this.language),
                        Constants.ApplicationName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    // Closing is hooked to the Load event, so the dialog closes right after the
                    // caller shows it; the return skips the offline-mode setup.
                    this.Load += new EventHandler((object s, EventArgs e) => this.Close());
                    return;
                }
            }
            // Without communication there is nothing to connect to or set; in edit mode Add is
            // disabled too, while in add mode resetData has already enabled it.
            if (Constants.isOfflineMode)
            {
                this.connectButtonCustom.Enabled = false;
                this.electricityMeterSettingsGroupBoxCustom.Enabled = false;
                if (!this.isAddingNewPanter)
                this.addModulatorButton.Enabled = false;
            }
        }
        #endregion

        #region Language
        
        /// <summary>
        /// Used by every translated text; changing it through the property affects texts produced
        /// afterwards, not those applyLanguage already set in the constructor.
        /// </summary>
        private Language language = Constants.defaultLanguage;
        public Language Language
        {
            get { return language; }
            set { language = value; }
        }

        /// <summary>
        /// Replaces the designer's fixed texts with translations; the status value, meter and
        /// temperature fields are filled by the connect and reset code instead.
        /// </summary>
        private void applyLanguage()
        {
            this.Text = Translations.getTextForModulatorTitleLabel(language);
            this.addressLabel.Text = Translations.getTextForAddressLabel(language);
            this.statusLabel.Text = Translations.getTextForStatusLabel(language);
            this.connectButtonCustom.Text = Translations.getTextForConnectButtonText(language);
            this.temporarilyExcludedLabel.Text = Translations.getTextForSIO02TemporarilyExcludedLabel(language);
            this.electricityMeterSettingsGroupBoxCustom.Text = Translations.getTextForElectricityMeterSettingsGroupBox(language);
            this.actualValueElectricityMeterLabel.Text = Translations.getTextForActualValueElectricityMeter(language);
            this.newValueElectricityMeterLabel.Text = Translations.getTextForNewValueElectricityMeter(language);
            this.setElectricityMeterButton.Text = Translations.getTextForSetButtonText(language);
            this.addModulatorButton.Text = Translations.getTextForAddButtonText(language);
            this.closeButtonCustom.Text = Translations.getTextForCloseButtonText(language);
            this.rs485StatusTitleToolStripStatusLabel.Text = Translations.getTextForBusStatus(language);
            this.modbusErrorTitleToolStripStatusLabel.Text = Translations.getTextForModbusErrorTooltipPart(language);
        } 
        #endregion

        #region Programming
        
        /// <summary>
        /// Handles both the Connect button and the auto-connect timer tick, and after a successful
        /// connect the same button acts as Refresh.
        /// </summary>
        private void connectButtonCustom_Click(object sender, EventArgs e)
        {
            // Stops the timer so that a user click before the first tick does not lead to a second
            // connect.
            connectAfterOpenTimer.Stop();
            if (isAddingNewPanter)
            {
                // Add mode always builds a new unit for the address now shown, because the address
                // may have changed since the last connect.
                panter = new Panter((byte)addressNumericUpDown.Value);
            }
            if (connectToPanter())
            {
                connectButtonCustom.Text = Translations.getTextForRefreshButtonText(language);
                if (isAddingNewPanter)
                    addModulatorButton.Enabled = true;
                else
                {
                    // Setting the meter is allowed only once the unit has communicated beyond its
                    // first exchange.
                    if (panter.State == StatePanter.NotCommunicatedYet || panter.State == StatePanter.CommunicatedButFirst)
                    {
                        setElectricityMeterButton.Enabled = false;
                    }
                    else
                    {
                        setElectricityMeterButton.Enabled = true;
                    }
                }
                electricityMeterSettingsGroupBoxCustom.Enabled = true;
                statusValueLabel.Text = panter.getTextForState(language);
                statusValueLabel.ForeColor = panter.getColorForState();
                actualValueElectricityMeterTextBox.Text = panter.getConsumption();
                temperatureValueLabel.Text = panter.Temperature + "°C";
                temperatureValueLabel.ForeColor = panter.getColorForTemperature();
                rs485StatusToolStripStatusLabel.Text = panter.BusState.ToString();
                modbusErrorToolStripStatusLabel.Text = panter.ModbusError.ToString();
            }
            else
            {
                // A failed connect returns the form to its not-connected display; in edit mode the
                // loaded unit is kept, including any error state connectToPanter set on it.
                resetData();
            }
        }
        /// <summary>
        /// Returns true when the worker finished and, in add mode, the unit has answered past its
        /// first exchange. Reachability is tested before connecting, and the client is closed at
        /// the end on every path that returns.
        /// </summary>
        private bool connectToPanter()
        {
            TcpClient client = new TcpClient();
            client.NoDelay = true;
            bool result = false;
            if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    client.Connect(settings.IPADDRESS, Constants.PORT);
                    sssp = new SSSP(client.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);
                    ProgressForm progressForm = new ProgressForm(language);
                    progressForm.DefaultStatusText = Translations.getTextForGettingModulatorDataProgressText(language);
                    progressForm.DoWork += new ProgressForm.DoWorkEventHandler(loadDevices);
                    progressForm.ShowDialog();
                    if (progressForm.DialogResult == DialogResult.OK)
                    {
                        // In add mode a unit that has not yet answered beyond its first exchange
                        // counts as not found, so Add stays disabled.
                        if (((panter.State == StatePanter.NotCommunicatedYet || panter.State == StatePanter.CommunicatedButFirst) && isAddingNewPanter))
                            result = false;
                        else
                            result = true;
                    }
                    else if (progressForm.DialogResult == DialogResult.Ignore)
                    {
                        // Only the config-mode failure raised by loadDevices is offered a retry;
                        // any other worker exception is rethrown into the catch below and shown to
                        // the user.
                        if (progressForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                        {
                            if (DialogResult.Yes == MessageBox.Show(
                                Translations.getTextForCannotExecuteRequestNotActivateConfigMode(language),
                                Constants.ApplicationName,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question))
                            {
                                isSendingActivationOfConfigMode = true;
                                SSSPcomFunctions.closeConnection(client);
                                // The retry opens a new connection, and because the flag is set,
                                // the worker activates config mode before it checks the state
                                // again. Answering No leaves result false.
                                result = connectToPanter();
                            }
                        }
                        else throw progressForm.exception;
                    }
                }
                catch (Exception ex)
                {
                    // The exception text decides which message is shown; a read failure on the
                    // transport stream is reported as the controller not being found.
                    if (ex.Message.Contains("Unable to read data from the transport connection"))
                    {
                        MessageBox.Show(
                            Translations.getTextForKDR04ControllerNotFoundCheckConnection(language),
                            Constants.ApplicationName,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(
                            Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(language, ex.Message),
                            Constants.ApplicationName,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                    // Marks the unit so that its state text and colour show the communication
                    // error.
                    panter.State = StatePanter.ErrorInCommnunicationWithModulator;
                }
            }
            else
            {
                MessageBox.Show(
                    Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS),
                    Constants.ApplicationName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            SSSPcomFunctions.closeConnection(client);
            return result;
        }
        /// <summary>
        /// DoWork handler run by the ProgressForm while sssp is open; it does not throw but stores
        /// any exception in e.Result for the caller to act on.
        /// </summary>
        private void loadDevices(ProgressForm sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                if (isSendingActivationOfConfigMode)
                {
                    // The flag is cleared right after activation, so later operations activate
                    // config mode again only if the user agrees again.
                    SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);
                    isSendingActivationOfConfigMode = false;
                }
                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.ConfigMode)
                {
                    if (isAddingNewPanter)
                    {
                        // Add mode keeps the freshly read unit object as it is.
                        panter = SSSPcomFunctions.getPanterIIIUnit(language, sssp, (byte)addressNumericUpDown.Value, true);
                    }
                    else
                    {
                        // Edit mode asks the controller to refresh every unit, then waits one
                        // panterTimeout per unit in settings before reading this one; with 4 units
                        // the wait is 4 × panterTimeout.
                        SSSPcomFunctions.refreshAllPanterIIIUnits(sssp, language);
                        System.Threading.Thread.Sleep(settings.Panters.Count * Constants.panterTimeout);
                        Panter refreshedPanter = SSSPcomFunctions.getPanterIIIUnit(language, sssp, (byte)addressNumericUpDown.Value, false);
                        // Fields are copied into the existing object instead of replacing it, so
                        // the Panter passed to the constructor, which the caller still references,
                        // shows the new values.
                        panter.IsTemporaryDisabledInGroup = refreshedPanter.IsTemporaryDisabledInGroup;
                        panter.State = refreshedPanter.State;
                        panter.BusState = refreshedPanter.BusState;
                        panter.ModbusError = refreshedPanter.ModbusError; 
                        panter.Consumption = refreshedPanter.Consumption;
                        panter.Temperature = refreshedPanter.Temperature;
                        panter.SwVersion = refreshedPanter.SwVersion;
                    }
                }
                else throw new Exception("NOT ACTIVE CONFIG MODE");
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }
        /// <summary>
        /// Returns the form to the not-connected state, with a fresh unit object at the current
        /// address in add mode or before a unit is loaded; edit mode keeps the loaded unit.
        /// Offline mode allows adding without a connection, while online mode requires
        /// connecting first.
        /// </summary>
        private void resetData()
        {
            if (isAddingNewPanter || panter == null)
                panter = new Panter((byte)addressNumericUpDown.Value);
            electricityMeterSettingsGroupBoxCustom.Enabled = false;
            statusValueLabel.Text = panter.getTextForState(language);
            statusValueLabel.ForeColor = panter.getColorForState();
            // Clears the meter fields so that values from an earlier unit or address do not
            // remain.
            actualValueElectricityMeterTextBox.Text = "";
            newValueElectricityMeterNumericUpDown.Value = 0;
            if (Constants.isOfflineMode)
            {
                addModulatorButton.Enabled = true;
                connectButtonCustom.Enabled = false;
            }
            else
            {
                addModulatorButton.Enabled = false;
                connectButtonCustom.Enabled = true;
            }
            temperatureValueLabel.Text = "";
            // Restores the Connect text, because a successful connect had switched it to Refresh.
            connectButtonCustom.Text = Translations.getTextForConnectButtonText(language);
        }
        #endregion

        #region Settings
        
        /// <summary>
        /// Holds the controller address and the list of known units; Add appends to its Panters
        /// list.
        /// </summary>
        private Settings settings;

        /// <summary>
        /// Overwritten in the constructor; true means add mode.
        /// </summary>
        private bool isAddingNewPanter = true;

        #region Address numeric up down
        
        /// <summary>
        /// Set while setAddressNumericUpDown changes the address itself, so the ValueChanged raised
        /// by that change does not start the search again.
        /// </summary>
        private bool isBlockedNumericUpDownEvent = false;

        /// <summary>
        /// Address seen at the previous change; a lower current value means the user stepped down,
        /// which sets the search direction.
        /// </summary>
        private byte oldValue = 0;

        /// <summary>
        /// Only add mode checks the new address; in edit mode the control is disabled and its value
        /// is fixed.
        /// </summary>
        private void addressNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (isAddingNewPanter)
                setAddressNumericUpDown(addressNumericUpDown, settings.getUsedPantersIds());
        }
        #endregion

        /// <summary>
        /// Wired to the Add button. Offline it stores the unit without contacting the controller.
        /// Online it registers the unit at the shown address with the entered meter value, and only
        /// if that succeeds does it add the unit to settings, sort them and close with OK.
        /// </summary>
        private void saveChangesButtonCustom_Click(object sender, EventArgs e)
        {
            if (Constants.isOfflineMode)
            {
                settings.Panters.Add(panter);
                settings.sortPanters();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                TcpClient client = new TcpClient();
                client.NoDelay = true;
                if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
                {
                    try
                    {
                        client.Connect(settings.IPADDRESS, Constants.PORT);
                        sssp = new SSSP(client.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);
                        ProgressForm progressForm = new ProgressForm(language);
                        progressForm.DefaultStatusText = Translations.getTextForAddingModulatorProgressText(language);
                        progressForm.DoWork += new ProgressForm.DoWorkEventHandler(addNewPanterIIIUnit);
                        progressForm.ShowDialog();
                        if (progressForm.DialogResult == DialogResult.OK)
                        {
                            // Online, Add is enabled only after a successful connect and any
                            // address change resets the form, so the stored object is the unit
                            // read by the last connect.
                            settings.Panters.Add(panter);
                            settings.sortPanters();
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        else if (progressForm.DialogResult == DialogResult.Ignore)
                        {
                            if (progressForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                            {
                                if (DialogResult.Yes == MessageBox.Show(
                                    Translations.getTextForCannotExecuteRequestNotActivateConfigMode(language),
                                    Constants.ApplicationName,
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question))
                                {
                                    isSendingActivationOfConfigMode = true;
                                    SSSPcomFunctions.closeConnection(client);
                                    // Retries the whole operation on a new connection; the worker
                                    // then activates config mode first.
                                    saveChangesButtonCustom_Click(sender, e);
                                }
                            }
                            else throw progressForm.exception;
                        }
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message.Contains("Unable to read data from the transport connection"))
                        {
                            MessageBox.Show(
                                Translations.getTextForKDR04ControllerNotFoundCheckConnection(language),
                                Constants.ApplicationName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show(
                                Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(language, ex.Message),
                                Constants.ApplicationName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                        // After a failure the form is back in the not-connected state, so Add must
                        // be enabled again by connecting.
                        resetData();
                    }
                }
                else
                {
                    MessageBox.Show(
                        Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS),
                        Constants.ApplicationName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
                SSSPcomFunctions.closeConnection(client);
            }
        }
        /// <summary>
        /// DoWork handler for Add. It sends the address and the meter value in tenths, because the
        /// control has one decimal place; 123.4 is sent as 1234.
        /// </summary>
        private void addNewPanterIIIUnit(ProgressForm sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                if (isSendingActivationOfConfigMode)
                    SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);
                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.ConfigMode)
                {
                    SSSPcomFunctions.addNewPanterIIIUnit(sssp, (byte)addressNumericUpDown.Value, (uint)(newValueElectricityMeterNumericUpDown.Value * 10));
                }
                else throw new Exception("NOT ACTIVE CONFIG MODE");
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }
        /// <summary>
        /// Closing here keeps the Cancel result set in the constructor.
        /// </summary>
        private void closeButtonCustom_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Function that handles duplicities in addresses
        
        /// <summary>
        /// Keeps an add-mode address off used and reserved values: if the shown address is taken,
        /// it jumps to the next free one in the direction the user moved, and warns when none is
        /// left. Every call that is not blocked ends with resetData, so changing the address
        /// discards the previous connect and, online, disables Add.
        /// </summary>
        private void setAddressNumericUpDown(NumericUpDown addressNumericUpDown, List<byte> usedIds)
        {
            bool isUp = true;
            // Stepping from 5 to 4 gives isUp false, so a taken 4 is searched downward toward 3.
            if (this.addressNumericUpDown.Value < oldValue)
                isUp = false;
            if (!isBlockedNumericUpDownEvent)
            {
                if (!isFreeAddrees((int)this.addressNumericUpDown.Value, usedIds))
                {
                    isBlockedNumericUpDownEvent = true;
                    byte address = getFirstFreeAddress((int)this.addressNumericUpDown.Value, isUp, usedIds);
                    // 0 is the all-used signal from getFirstFreeAddress; in that case the control
                    // keeps the taken address.
                    if (address == 0)
                        MessageBox.Show(
                            Translations.getTextForAllAddressesWasUsed(language),
                            Constants.ApplicationName,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    else
                        this.addressNumericUpDown.Value = address;
                    isBlockedNumericUpDownEvent = false;
                }
                resetData();
            }
            // Updated on every call, including the nested one raised by the programmatic change,
            // so the next step is compared with the address actually shown.
            oldValue = (byte)this.addressNumericUpDown.Value;
        }
        /// <summary>
        /// An address is taken if it is in usedIds, and 0 and 32 are never free; with used ids {1,
        /// 2}, 3 is free while 2 and 32 are not.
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
            if (address == 0 || address == 32)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Searches from address in one direction over the cycle 1 to 31, wrapping 32 to 1 and 0 to
        /// 31 and stepping past used ids by recursion; with 31 used ids it returns 0. Example with
        /// used {1, 2, 3}, start 2 going down: 2 and 1 are used, 0 wraps to 31, which is returned;
        /// going up the result is 4.
        /// </summary>
        private byte getFirstFreeAddress(int address, bool isUp, List<byte> usedIds)
        {
            if (usedIds.Count == 31)
                return 0;
            else
            {
                if (address == 32)
                    address = 1;
                else if (address == 0)
                    address = 31;
                // Each match moves one step and rescans the whole list, so the order of usedIds
                // does not matter.
                foreach (byte id in usedIds)
                {
                    if (id == address)
                    {
                        if (isUp)
                            address++;
                        else
                            address--;
                        return getFirstFreeAddress(address, isUp, usedIds);
                    }
                }
                return (byte)address;
            }
        }
        #endregion

        #region Data settings 
        
        /// <summary>
        /// Writes the entered meter value to the unit at the shown address; on success
        /// panter.Consumption and the displayed current value take the new value.
        /// </summary>
        private void setConsumptionToPanterIIIButtonCustom_Click(object sender, EventArgs e)
        {
            TcpClient client = new TcpClient();
            client.NoDelay = true;
            if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    client.Connect(settings.IPADDRESS, Constants.PORT);
                    sssp = new SSSP(client.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);
                    ProgressForm progressForm = new ProgressForm(language);
                    progressForm.DefaultStatusText = Translations.getTextForElectricityMeterSettingProgressText(language);
                    progressForm.DoWork += new ProgressForm.DoWorkEventHandler(setConsumptionForPanterIIIUnit);
                    progressForm.ShowDialog();
                    if (progressForm.DialogResult == DialogResult.OK)
                    {
                        // Uses the same ×10 scaling as the value sent to the device, so 50.5 is
                        // stored as 505 and matches what the unit was given.
                        panter.Consumption = (uint)(newValueElectricityMeterNumericUpDown.Value * 10);
                        actualValueElectricityMeterTextBox.Text = panter.getConsumption();
                    }
                    else if (progressForm.DialogResult == DialogResult.Ignore)
                    {
                        if (progressForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                        {
                            if (DialogResult.Yes == MessageBox.Show(
                                Translations.getTextForCannotExecuteRequestNotActivateConfigMode(language),
                                Constants.ApplicationName,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question))
                            {
                                isSendingActivationOfConfigMode = true;
                                SSSPcomFunctions.closeConnection(client);
                                setConsumptionToPanterIIIButtonCustom_Click(sender, e);
                            }
                        }
                        else throw progressForm.exception;
                    }
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("Unable to read data from the transport connection"))
                    {
                        MessageBox.Show(
                            Translations.getTextForKDR04ControllerNotFoundCheckConnection(language),
                            Constants.ApplicationName,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(
                            Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(language, ex.Message),
                            Constants.ApplicationName,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                    // In edit mode the loaded unit is kept; only the display and the meter fields
                    // are cleared.
                    resetData();
                }
            }
            else
            {
                MessageBox.Show(
                    Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS),
                    Constants.ApplicationName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            SSSPcomFunctions.closeConnection(client);
        }
        /// <summary>
        /// DoWork handler for setting the meter; it sends the value in tenths, as
        /// addNewPanterIIIUnit does, and stores any failure in e.Result.
        /// </summary>
        private void setConsumptionForPanterIIIUnit(ProgressForm sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                if (isSendingActivationOfConfigMode)
                {
                    SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);
                    // Cleared after use, so the next operation checks config mode without
                    // activating it again.
                    isSendingActivationOfConfigMode = false;
                }
                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.ConfigMode)
                {
                    SSSPcomFunctions.setPanterIIIConsumption(
                        language, sssp, (byte)addressNumericUpDown.Value, (uint)(newValueElectricityMeterNumericUpDown.Value*10));
                }
                else throw new Exception("NOT ACTIVE CONFIG MODE");
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }
        #endregion

        #region Temporal objects
        
        /// <summary>
        /// The unit the form shows: in add mode it is replaced on every connect and reset, in edit
        /// mode it is the object passed in.
        /// </summary>
        private Panter panter;
        /// <summary>
        /// Protocol wrapper over the current connection's stream, created anew for each operation
        /// before its worker runs.
        /// </summary>
        private SSSP sssp;
        /// <summary>
        /// UI timer that starts the automatic connect in edit mode.
        /// </summary>
        private Timer connectAfterOpenTimer = new Timer();
        /// <summary>
        /// Set when the user agrees to activate config mode, and read by the next worker run.
        /// </summary>
        private bool isSendingActivationOfConfigMode = false;
        #endregion
    }
}
