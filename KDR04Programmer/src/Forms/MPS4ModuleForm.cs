/*
 * Adds or edits one MPS4 module's entry on a KDR04 controller reached over TCP, in a dialog whose
 * mode the constructor fixes. In add mode the address control is kept on a free RS485 bus id.
 * Connect reads the module at that id through a progress dialog, and Add writes it to the
 * controller and appends it to settings.ModulesMPS4. In edit mode the caller's module is read, its
 * two settings are edited, and Save writes them back. Each network action opens its own TcpClient,
 * stores an SSSP wrapper in the sssp field that the progress-dialog workers read, and closes the
 * client before returning, while offline mode skips the controller and writes straight into the
 * module and settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.Forms;
using JR.Utils.GUI.Forms;

namespace KDR04Programmer.Forms
{
	/// <summary>
	/// In edit mode the form works on the caller's ModuleMPS4 instance itself, so reads and saves
	/// change the caller's object in place rather than a copy.
	/// </summary>
	public class MPS4ModuleForm : Form
	{
		/// <summary>
		/// Supplies the controller's IP address, the RS485 ids already in use, and the ModulesMPS4
		/// list that a successful add appends to.
		/// </summary>
		private Settings settings;

		/// <summary>
		/// Wrapper over the stream of the most recently opened connection. The progress-dialog
		/// workers take no connection argument and read this field, so it must be set before each
		/// ShowDialog.
		/// </summary>
		private SSSP sssp;

		/// <summary>
		/// Used only by connectToMPS4Module, which replaces it on every call; Add and Save open
		/// local clients instead.
		/// </summary>
		private System.Net.Sockets.TcpClient tcpClient;

		/// <summary>
		/// The setter stores the value only. Control texts are translated once, by applyLanguage in
		/// the constructor, and are not refreshed when this changes.
		/// </summary>
		public KDR04ProgrammerLib.Language Language
		{
			get
			{
				return this.language;
			}
			set
			{
				this.language = value;
			}
		}

		/// <summary>
		/// The mps4Module argument is read only in edit mode; in add mode the form builds its own
		/// module.
		/// </summary>
		public MPS4ModuleForm(KDR04ProgrammerLib.Language language, bool isAddingNewMPS04, Settings settings, ModuleMPS4 mps4Module)
		{
			this.InitializeComponent();
			this.language = language;
			this.settings = settings;
			this.isAddingNewMPS04 = isAddingNewMPS04;
			// Any close other than a successful add or save reports Cancel to the caller.
			base.DialogResult = DialogResult.Cancel;
			this.applyLanguage();
			// resetData reads mps4Module. It is non-null here only because of its field
			// initializer.
			this.resetData();
			if (this.isAddingNewMPS04)
			{
				// Replaces the designer's starting address 31 if it is already used; with oldValue
				// 0 the search runs upward.
				this.setAddressNumericUpDown(this.addressNumericUpDown, this.settings.getUsed485BusIds());
				// Add and Save sit at the same position in the layout, so each mode shows exactly
				// one of them.
				this.addMPS04ButtonCustom.Visible = true;
				this.saveChangesButtonCustom.Visible = false;
			}
			else
			{
				this.addMPS04ButtonCustom.Visible = false;
				this.saveChangesButtonCustom.Visible = true;
				if (mps4Module != null)
				{
					this.mps4Module = mps4Module;
					// In edit mode the ValueChanged handler returns at once, so the stored address
					// is shown as is, without the free-address search; the control's maximum of
					// 255 admits any byte.
					this.addressNumericUpDown.Value = (decimal)this.mps4Module.Address;
					// Locked so every read and save in edit mode targets the module's own address.
					this.addressNumericUpDown.Enabled = false;
					if (!Constants.isOfflineMode)
					{
						// Loads live data at once when online. showLoadedData below then fills the
						// settings from the module.
						this.connectButtonCustom_Click(new object(), new EventArgs());
					}
					// Also runs when the connect failed or was skipped, so the stored settings are
					// shown even offline; after a failed connect this overrides the defaults
					// written by resetData.
					this.showLoadedData();
				}
				else
				{
					// Edit mode without a module: the user is told, and the form closes itself as
					// soon as it loads.
					MessageBox.Show(Translations.getTextForErrorDuringLoadingMPS4ModuleSettings(this.language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					// Closing is deferred to Load because the form is not shown yet. The return
					// skips the offline setup.
					base.Load += delegate(object s, EventArgs e)
					{
						this.Close();
					};
					return;
				}
			}
			if (Constants.isOfflineMode)
			{
				// Offline there is no controller to read, and nothing enables Connect again for
				// the rest of the form's lifetime.
				this.connectButtonCustom.Enabled = false;
				if (this.isAddingNewMPS04)
				{
					this.addMPS04ButtonCustom.Enabled = true;
					// Offline there is no connect step to create the module, so its address is
					// taken straight from the control.
					this.mps4Module.Address = (byte)this.addressNumericUpDown.Value;
				}
			}
		}

		/// <summary>
		/// Edit mode only. NumericUpDown.Value throws when the stored value is outside
		/// Minimum..Maximum (255 and 3600 here). Each rejected field's label and value is collected
		/// for one message in the Shown handler.
		/// </summary>
		private void showLoadedData()
		{
			if (!this.isAddingNewMPS04)
			{
				try
				{
					// A value above the control's Maximum throws here. The catch leaves the
					// control on whatever resetData put there and records the field instead.
					this.maxCountOfTimeoutsNumericUpDown.Value = this.mps4Module.MaxCountOfTimeouts;
				}
				catch
				{
					this.outOfRangeErrorMesage = this.outOfRangeErrorMesage + this.maxCountOfTimeoutsLabel.Text + " " + this.mps4Module.MaxCountOfTimeouts.ToString() + "\n";
				}
				try
				{
					this.timeForReconnectionNumericUpDown.Value = (decimal)this.mps4Module.TimeForReconnection;
				}
				catch
				{
					// Example: a stored reconnection time of 5000 exceeds 3600, so the control
					// keeps its default and one line with the label text and 5000 is appended.
					this.outOfRangeErrorMesage = this.outOfRangeErrorMesage + this.timeForReconnectionLabel.Text + " " + this.mps4Module.TimeForReconnection.ToString() + "\n";
				}
			}
		}

		private void MPS4ModuleForm_Shown(object sender, EventArgs e)
		{
			// Shown after the form is visible, so out-of-range values from the constructor appear
			// above the form.
			if (this.outOfRangeErrorMesage.Length > 0)
			{
				FlexibleMessageBox.Show(Translations.getTextForErrorDuringLoadingSettingsLoadedDataAreOutOfRange(this.language, this.outOfRangeErrorMesage), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Overwrites the designer's texts with ones for the current language; the Add button and
		/// the numbered row labels keep their designer texts.
		/// </summary>
		private void applyLanguage()
		{
			this.Text = Translations.getTextForCurrentLoopsModule(this.language);
			this.addressLabel.Text = Translations.getTextForAddressLabel(this.language);
			this.statusLabel.Text = Translations.getTextForStatusLabel(this.language);
			this.connectButtonCustom.Text = Translations.getTextForConnectButtonText(this.language);
			this.measuredValuesGroupBoxCustom.Text = Translations.getTextForMeasuredValuesGroupBoxCustom(this.language);
			this.otherSettingsGroupBoxCustom.Text = Translations.getTextForSettings(this.language);
			this.inputsLabel.Text = Translations.getTextForInputsLabel(this.language);
			this.outputsLabel.Text = Translations.getTextForOutputsLabel(this.language);
			this.maxCountOfTimeoutsLabel.Text = Translations.getTextForMaxCountOfTimeoutsLabel(this.language);
			this.timeForReconnectionLabel.Text = Translations.getTextForTimeForReconnectionLabel(this.language);
			this.saveChangesButtonCustom.Text = Translations.getTextForSaveButtonText(this.language);
			this.closeButtonCustom.Text = Translations.getTextForCloseButtonText(this.language);
			this.rs485StatusTitleToolStripStatusLabel.Text = Translations.getTextForBusStatus(this.language);
			this.modbusErrorTitleToolStripStatusLabel.Text = Translations.getTextForModbusErrorTooltipPart(this.language);
		}

		/// <summary>
		/// Serves as both Connect and Refresh: each click reads the module again over a new
		/// connection and refills every display field.
		/// </summary>
		private void connectButtonCustom_Click(object sender, EventArgs e)
		{
			// A fresh module for the selected address, so nothing from an earlier address carries
			// over.
			if (this.isAddingNewMPS04)
			{
				this.mps4Module = new ModuleMPS4((byte)this.addressNumericUpDown.Value);
			}
			if (this.connectToMPS4Module())
			{
				this.connectButtonCustom.Text = Translations.getTextForRefreshButtonText(this.language);
				if (this.isAddingNewMPS04)
				{
					this.addMPS04ButtonCustom.Enabled = true;
					this.saveChangesButtonCustom.Enabled = false;
					// These stay disabled while adding. showLoadedData skips them in that mode, so
					// the add sends the defaults set by resetData.
					this.timeForReconnectionNumericUpDown.Enabled = false;
					this.maxCountOfTimeoutsNumericUpDown.Enabled = false;
				}
				else
				{
					this.saveChangesButtonCustom.Enabled = true;
				}
				this.statusValueLabel.Text = this.mps4Module.getTextForState(this.language);
				this.statusValueLabel.ForeColor = this.mps4Module.getColorForState();
				// InputValues and OutputValues are read at indexes 0 to 3, one text box each, each
				// with the lux symbol appended.
				this.input1TextBox.Text = this.mps4Module.InputValues[0].ToString() + Translations.getTextForLuxSymbol(this.language);
				this.input2TextBox.Text = this.mps4Module.InputValues[1].ToString() + Translations.getTextForLuxSymbol(this.language);
				this.input3TextBox.Text = this.mps4Module.InputValues[2].ToString() + Translations.getTextForLuxSymbol(this.language);
				this.input4TextBox.Text = this.mps4Module.InputValues[3].ToString() + Translations.getTextForLuxSymbol(this.language);
				this.output1TextBox.Text = this.mps4Module.OutputValues[0].ToString() + Translations.getTextForLuxSymbol(this.language);
				this.output2TextBox.Text = this.mps4Module.OutputValues[1].ToString() + Translations.getTextForLuxSymbol(this.language);
				this.output3TextBox.Text = this.mps4Module.OutputValues[2].ToString() + Translations.getTextForLuxSymbol(this.language);
				this.output4TextBox.Text = this.mps4Module.OutputValues[3].ToString() + Translations.getTextForLuxSymbol(this.language);
				// Bus state and Modbus error are shown through ToString of whatever the module
				// currently holds.
				this.rs485StatusToolStripStatusLabel.Text = this.mps4Module.BusState.ToString();
				this.modbusErrorToolStripStatusLabel.Text = this.mps4Module.ModbusError.ToString();
				// Fills the two settings controls in edit mode only; in add mode it does nothing.
				this.showLoadedData();
				this.measuredValuesGroupBoxCustom.Enabled = true;
				this.otherSettingsGroupBoxCustom.Enabled = true;
				return;
			}
			// Any failed connect puts the form back to its unconnected look, disabling both groups
			// and, online, the Add button.
			this.resetData();
		}

		/// <summary>
		/// Returns true only when the read dialog ends with OK and, while adding, the module is in
		/// neither rejected state. Errors show a message, and any other dialog result returns false
		/// without one.
		/// </summary>
		private bool connectToMPS4Module()
		{
			// A new client on each call, kept in the field and closed before the method returns.
			this.tcpClient = new System.Net.Sockets.TcpClient();
			this.tcpClient.NoDelay = true;
			bool result = false;
			// Probes the controller with TCP_CONNECT_TIMEOUT before the blocking Connect. An
			// unreachable address then fails with a single message.
			if (SSSPcomFunctions.TestConnection(this.settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
			{
				try
				{
					this.tcpClient.Connect(this.settings.IPADDRESS, Constants.PORT);
					// The stream wrapper goes into sssp, where getModuleMPS4Data picks it up.
					this.sssp = new SSSP(this.tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);
					ProgressForm progressForm = new ProgressForm(this.language);
					progressForm.DefaultStatusText = Translations.getTextForGettingMPS4ModuleDataProgressText(this.language);
					progressForm.DoWork += new ProgressForm.DoWorkEventHandler(this.getModuleMPS4Data);
					// Blocks until the worker finishes; the code after it branches only on the
					// dialog's result.
					progressForm.ShowDialog();
					if (progressForm.DialogResult == DialogResult.OK)
					{
						// While adding, a module that answers in one of these two states is
						// treated as a failed connect, and the Add button stays disabled.
						if (this.isAddingNewMPS04 && (this.mps4Module.State == StateMPS4Module.stateWaitingForConfiguration || this.mps4Module.State == StateMPS4Module.stateNoConfigurationrs485BusIdle))
						{
							result = false;
						}
						else
						{
							result = true;
						}
					}
					else if (progressForm.DialogResult == DialogResult.Ignore)
					{
						throw progressForm.exception;
					}
				}
				catch (Exception ex)
				{
					// Branches on the exception's message text. Only messages containing this
					// phrase get the "controller not found" text.
					if (ex.Message.Contains("Unable to read data from the transport connection"))
					{
						MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(this.language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
					else
					{
						MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(this.language, ex.Message), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
					// Makes the status label show no communication when resetData runs after the
					// failed connect.
					this.mps4Module.State = StateMPS4Module.stateNoCommunication;
				}
			}
			else
			{
				// The probe failed, so no Connect is attempted; the message names the configured
				// IP address and mps4Module is left untouched.
				MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(this.language, this.settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			// Runs on every path, including a failed probe, so each call's client is closed.
			SSSPcomFunctions.closeConnection(this.tcpClient);
			return result;
		}

		/// <summary>
		/// Runs as the progress dialog's work item, using the sssp stored by its caller and the
		/// address currently in the control.
		/// </summary>
		private void getModuleMPS4Data(ProgressForm sender, DoWorkEventArgs e)
		{
			try
			{
				// When adding, the returned module replaces mps4Module. When editing, only state,
				// measured values and settings are copied into the existing instance. That keeps
				// its Address and keeps the caller's object up to date.
				if (this.isAddingNewMPS04)
				{
					this.mps4Module = SSSPcomFunctions.getMPS4Module(this.language, this.sssp, (byte)this.addressNumericUpDown.Value, true);
				}
				else
				{
					ModuleMPS4 mPS4Module = SSSPcomFunctions.getMPS4Module(this.language, this.sssp, (byte)this.addressNumericUpDown.Value, false);
					this.mps4Module.State = mPS4Module.State;
					this.mps4Module.InputValues = mPS4Module.InputValues;
					this.mps4Module.OutputValues = mPS4Module.OutputValues;
					// RRI values and sampling time are kept on the module for the caller even
					// though this form shows none of them.
					this.mps4Module.InputRRI = mPS4Module.InputRRI;
					this.mps4Module.OutputRRI = mPS4Module.OutputRRI;
					this.mps4Module.SamplingTime = mPS4Module.SamplingTime;
					this.mps4Module.MaxCountOfTimeouts = mPS4Module.MaxCountOfTimeouts;
					this.mps4Module.TimeForReconnection = mPS4Module.TimeForReconnection;
				}
			}
			catch (Exception result)
			{
				// Failures are handed back through e.Result instead of being thrown, so the
				// calling form can read them from the progress dialog.
				e.Result = result;
			}
		}

		/// <summary>
		/// Online this button is enabled only after a connect succeeded, so mps4Module already
		/// holds what was read at the address now shown.
		/// </summary>
		private void addMPS04ButtonCustom_Click(object sender, EventArgs e)
		{
			if (Constants.isOfflineMode)
			{
				// Offline the module is added to settings without contacting the controller, at the
				// address shown now.
				this.mps4Module.Address = (byte)this.addressNumericUpDown.Value;
				this.mps4Module.MaxCountOfTimeouts = (byte)this.maxCountOfTimeoutsNumericUpDown.Value;
				this.mps4Module.TimeForReconnection = (ushort)this.timeForReconnectionNumericUpDown.Value;
				this.settings.ModulesMPS4.Add(this.mps4Module);
				base.DialogResult = DialogResult.OK;
				this.Close();
				return;
			}
			// A local client, separate from the tcpClient field; it is closed at the end on every
			// path.
			System.Net.Sockets.TcpClient tcpClient = new System.Net.Sockets.TcpClient();
			tcpClient.NoDelay = true;
			if (SSSPcomFunctions.TestConnection(this.settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
			{
				try
				{
					tcpClient.Connect(this.settings.IPADDRESS, Constants.PORT);
					this.sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);
					// Written before the progress dialog so addOrEditMPS4Module sends them. The
					// casts fit because the controls cap at 255 and 3600.
					this.mps4Module.MaxCountOfTimeouts = (byte)this.maxCountOfTimeoutsNumericUpDown.Value;
					this.mps4Module.TimeForReconnection = (ushort)this.timeForReconnectionNumericUpDown.Value;
					ProgressForm progressForm = new ProgressForm(this.language);
					progressForm.DefaultStatusText = Translations.getTextForAddingMPS4ModuleProgressText(this.language);
					// addOrEditMPS4Module sends the module through the sssp set just above.
					progressForm.DoWork += new ProgressForm.DoWorkEventHandler(this.addOrEditMPS4Module);
					progressForm.ShowDialog();
					if (progressForm.DialogResult == DialogResult.OK)
					{
						// Added to settings only after the controller accepted the module.
						this.settings.ModulesMPS4.Add(this.mps4Module);
						base.DialogResult = DialogResult.OK;
						this.Close();
					}
					else if (progressForm.DialogResult == DialogResult.Ignore)
					{
						// In this path "NOT ACTIVE CONFIG MODE" is reported as a communication
						// error; only saving offers to activate config mode.
						throw progressForm.exception;
					}
				}
				catch (Exception ex)
				{
					if (ex.Message.Contains("Unable to read data from the transport connection"))
					{
						MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(this.language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
					else
					{
						MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(this.language, ex.Message), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
					// Disables Add again, so after a failed add the user has to connect once more
					// before retrying.
					this.resetData();
				}
			}
			else
			{
				MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(this.language, this.settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			SSSPcomFunctions.closeConnection(tcpClient);
		}

		/// <summary>
		/// Work item shared by Add and Save. Success leaves e.Result unset, and each failure is
		/// placed in e.Result as an exception.
		/// </summary>
		private void addOrEditMPS4Module(ProgressForm sender, DoWorkEventArgs e)
		{
			try
			{
				// Set only after the user agrees in saveChangesButtonCustom_Click. It is never
				// reset, so later saves from this form also send the activation first.
				if (this.isSendingActivationOfConfigMode)
				{
					// Sent on the same connection and ahead of the state check below, which then
					// decides whether the write goes out.
					SSSPcomFunctions.activateConfigMode(this.language, this.sssp, Constants.defaultTimeInConfigMode);
				}
				// The write is sent only while the controller reports config mode.
				// Otherwise the result carries "NOT ACTIVE CONFIG MODE", which
				// saveChangesButtonCustom_Click matches by exact text. The two strings must stay
				// identical.
				if (SSSPcomFunctions.getKDR04State(this.sssp) == StateKDR04.Config)
				{
					SSSPcomFunctions.addOrEditMPS4Module(this.sssp, this.mps4Module);
				}
				else
				{
					e.Result = new Exception("NOT ACTIVE CONFIG MODE");
				}
			}
			catch (Exception result2)
			{
				e.Result = result2;
			}
		}

		/// <summary>
		/// Edit mode ignores address changes. In add mode every change goes through
		/// setAddressNumericUpDown, including the changes that search makes itself.
		/// </summary>
		private void addressNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (this.isAddingNewMPS04)
			{
				// The used ids are fetched again on every change, so the search sees the settings
				// as they are now.
				this.setAddressNumericUpDown(this.addressNumericUpDown, this.settings.getUsed485BusIds());
			}
		}

		/// <summary>
		/// Picks a free RS485 bus address. The direction comes from comparing the new value with
		/// oldValue. Setting Value below raises ValueChanged again and re-enters this method.
		/// isBlockedNumericUpDownEvent makes that nested call only record oldValue.
		/// </summary>
		private void setAddressNumericUpDown(NumericUpDown addressNumericUpDown, List<byte> usedIds)
		{
			// Example: oldValue is 10 and the user steps to 9, which is used. isUp is false, so
			// the search tries 8, then 7, and so on until it finds a free id.
			bool isUp = true;
			if (this.addressNumericUpDown.Value < this.oldValue)
			{
				isUp = false;
			}
			if (!this.isBlockedNumericUpDownEvent)
			{
				// 0 and 32 always fail this test, so stepping onto either of them starts the
				// search, which wraps them.
				if (!this.isFreeAddrees((int)this.addressNumericUpDown.Value, usedIds))
				{
					this.isBlockedNumericUpDownEvent = true;
					byte firstFreeAddress = this.getFirstFreeAddress((int)this.addressNumericUpDown.Value, isUp, usedIds);
					// 0 means every address is taken, and the control then keeps the taken value.
					if (firstFreeAddress == 0)
					{
						MessageBox.Show(Translations.getTextForAllAddressesWasUsed(this.language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else
					{
						this.addressNumericUpDown.Value = (decimal)firstFreeAddress;
					}
					this.isBlockedNumericUpDownEvent = false;
				}
				// Runs on every address change, so measured values and settings shown for one
				// address are never left on screen for another.
				this.resetData();
			}
			// Recorded after any correction above, so the next change compares against the address
			// actually shown.
			this.oldValue = (byte)this.addressNumericUpDown.Value;
		}

		/// <summary>
		/// Any value not in usedIds, other than 0 and 32, counts as free, including values above
		/// 32, which the control allows up to 255.
		/// </summary>
		private bool isFreeAddrees(int address, List<byte> usedIds)
		{
			foreach (byte b in usedIds)
			{
				if ((int)b == address)
				{
					return false;
				}
			}
			// Addresses 0 and 32 are never free, even when usedIds is empty.
			return address != 0 && address != 32;
		}

		/// <summary>
		/// Steps from address in the isUp direction until it reaches a value not in usedIds. 32
		/// wraps to 1 and 0 wraps to 31. Example: used {31}, start 31 going up, gives 32, then
		/// wraps to 1. Returns 0 when usedIds holds 31 entries; the caller treats 0 as "no free
		/// address".
		/// </summary>
		private byte getFirstFreeAddress(int address, bool isUp, List<byte> usedIds)
		{
			// With all 31 addresses from 1 to 31 in usedIds, the stepping below would wrap
			// forever, so the count is checked first.
			if (usedIds.Count == 31)
			{
				return 0;
			}
			if (address == 32)
			{
				address = 1;
			}
			else if (address == 0)
			{
				address = 31;
			}
			// On a match the address moves one step and the scan restarts from the first entry
			// through recursion, so the depth grows by one for each taken address skipped.
			foreach (byte b in usedIds)
			{
				if ((int)b == address)
				{
					if (isUp)
					{
						address++;
					}
					else
					{
						address--;
					}
					return this.getFirstFreeAddress(address, isUp, usedIds);
				}
			}
			return (byte)address;
		}

		/// <summary>
		/// Puts the form back to its unconnected state. Settings fields get ModuleMPS4's defaults,
		/// replacing the designer's 30 and 60. Offline the Add button stays enabled because there
		/// is no connect step.
		/// </summary>
		private void resetData()
		{
			// Only a successful connect enables these groups again.
			this.measuredValuesGroupBoxCustom.Enabled = false;
			this.otherSettingsGroupBoxCustom.Enabled = false;
			this.statusValueLabel.Text = this.mps4Module.getTextForState(this.language);
			this.statusValueLabel.ForeColor = this.mps4Module.getColorForState();
			// Fresh instances are built only to read the class defaults, so the current module's
			// values are not touched.
			this.maxCountOfTimeoutsNumericUpDown.Value = (decimal)new ModuleMPS4().MaxCountOfTimeouts;
			this.timeForReconnectionNumericUpDown.Value = (decimal)new ModuleMPS4().TimeForReconnection;
			if (Constants.isOfflineMode)
			{
				this.addMPS04ButtonCustom.Enabled = true;
				return;
			}
			this.addMPS04ButtonCustom.Enabled = false;
		}

		/// <summary>
		/// The Cancel result set in the constructor stands.
		/// </summary>
		private void closeButtonCustom_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Edit-mode counterpart of Add: writes the two settings into the module and, online, sends
		/// them to the controller through addOrEditMPS4Module.
		/// </summary>
		private void saveChangesButtonCustom_Click(object sender, EventArgs e)
		{
			if (Constants.isOfflineMode)
			{
				// Offline the passed-in module is changed in place and OK returned; nothing is
				// sent.
				this.mps4Module.MaxCountOfTimeouts = (byte)this.maxCountOfTimeoutsNumericUpDown.Value;
				this.mps4Module.TimeForReconnection = (ushort)this.timeForReconnectionNumericUpDown.Value;
				base.DialogResult = DialogResult.OK;
				this.Close();
				return;
			}
			System.Net.Sockets.TcpClient tcpClient = new System.Net.Sockets.TcpClient();
			tcpClient.NoDelay = true;
			if (SSSPcomFunctions.TestConnection(this.settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
			{
				try
				{
					tcpClient.Connect(this.settings.IPADDRESS, Constants.PORT);
					this.sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);
					// Written into the caller's module before the progress dialog runs, so they
					// stay there even when the send then fails.
					this.mps4Module.MaxCountOfTimeouts = (byte)this.maxCountOfTimeoutsNumericUpDown.Value;
					this.mps4Module.TimeForReconnection = (ushort)this.timeForReconnectionNumericUpDown.Value;
					ProgressForm progressForm = new ProgressForm(this.language);
					progressForm.DefaultStatusText = Translations.getTextForSavingMPS4ModuleSettingsProgressText(this.language);
					progressForm.DoWork += new ProgressForm.DoWorkEventHandler(this.addOrEditMPS4Module);
					progressForm.ShowDialog();
					if (progressForm.DialogResult == DialogResult.OK)
					{
						base.DialogResult = DialogResult.OK;
						this.Close();
					}
					else if (progressForm.DialogResult == DialogResult.Ignore)
					{
						// The user is offered config-mode activation; on Yes this connection is
						// closed and the whole save is repeated on a new connection with the
						// activation step turned on.
						if (progressForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
						{
							if (DialogResult.Yes == MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(this.language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
							{
								this.isSendingActivationOfConfigMode = true;
								// Closed before the retry, which opens a fresh client of its own.
								SSSPcomFunctions.closeConnection(tcpClient);
								// If the controller still does not report config mode after
								// activation, the retry asks the user again in the same way.
								this.saveChangesButtonCustom_Click(sender, e);
							}
						}
						else
						{
							throw progressForm.exception;
						}
					}
				}
				catch (Exception ex)
				{
					if (ex.Message.Contains("Unable to read data from the transport connection"))
					{
						MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(this.language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
					else
					{
						MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(this.language, ex.Message), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
					// Leaves the settings group disabled, so a Refresh is needed before the values
					// can be edited again.
					this.resetData();
				}
			}
			else
			{
				MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(this.language, this.settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			// Runs on every path; after a confirmed retry this client has already been closed once
			// above.
			SSSPcomFunctions.closeConnection(tcpClient);
		}

		protected override void Dispose(bool disposing)
		{
			// components is never assigned in this form, so only the base disposal runs.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and layout. The address control runs 0 to 255 and starts at 31, and
		/// its ValueChanged handler is attached only after that value is set; the two settings
		/// controls run 0 to 255 and 0 to 3600. Both value groups and the Add button start
		/// disabled.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MPS4ModuleForm));
			this.statusStrip1 = new StatusStrip();
			this.rs485StatusTitleToolStripStatusLabel = new ToolStripStatusLabel();
			this.rs485StatusToolStripStatusLabel = new ToolStripStatusLabel();
			this.modbusErrorTitleToolStripStatusLabel = new ToolStripStatusLabel();
			this.modbusErrorToolStripStatusLabel = new ToolStripStatusLabel();
			this.saveChangesButtonCustom = new Button();
			this.otherSettingsGroupBoxCustom = new GroupBoxCustom();
			this.timeForReconnectionLabel = new Label();
			this.timeForReconnectionNumericUpDown = new NumericUpDown();
			this.maxCountOfTimeoutsLabel = new Label();
			this.maxCountOfTimeoutsNumericUpDown = new NumericUpDown();
			this.measuredValuesGroupBoxCustom = new GroupBoxCustom();
			this.outputsLabel = new Label();
			this.input4TextBox = new TextBox();
			this.input3Label = new Label();
			this.output3TextBox = new TextBox();
			this.output4TextBox = new TextBox();
			this.output4Label = new Label();
			this.inputsLabel = new Label();
			this.input1TextBox = new TextBox();
			this.input2TextBox = new TextBox();
			this.input2Label = new Label();
			this.output2TextBox = new TextBox();
			this.output1Label = new Label();
			this.output1TextBox = new TextBox();
			this.output2Label = new Label();
			this.input1Label = new Label();
			this.input3TextBox = new TextBox();
			this.output3Label = new Label();
			this.input4Label = new Label();
			this.connectButtonCustom = new Button();
			this.closeButtonCustom = new Button();
			this.addMPS04ButtonCustom = new Button();
			this.statusValueLabel = new Label();
			this.addressNumericUpDown = new NumericUpDown();
			this.statusLabel = new Label();
			this.addressLabel = new Label();
			this.statusStrip1.SuspendLayout();
			this.otherSettingsGroupBoxCustom.SuspendLayout();
			((ISupportInitialize)this.timeForReconnectionNumericUpDown).BeginInit();
			((ISupportInitialize)this.maxCountOfTimeoutsNumericUpDown).BeginInit();
			this.measuredValuesGroupBoxCustom.SuspendLayout();
			((ISupportInitialize)this.addressNumericUpDown).BeginInit();
			base.SuspendLayout();
			// statusStrip1
			this.statusStrip1.BackColor = SystemColors.Control;
			this.statusStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.rs485StatusTitleToolStripStatusLabel,
				this.rs485StatusToolStripStatusLabel,
				this.modbusErrorTitleToolStripStatusLabel,
				this.modbusErrorToolStripStatusLabel
			});
			this.statusStrip1.Location = new Point(0, 405);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.RenderMode = ToolStripRenderMode.ManagerRenderMode;
			this.statusStrip1.Size = new Size(530, 22);
			this.statusStrip1.SizingGrip = false;
			this.statusStrip1.TabIndex = 63;
			this.statusStrip1.Text = "statusStrip1";
			// rs485StatusTitleToolStripStatusLabel
			this.rs485StatusTitleToolStripStatusLabel.BackColor = Color.Silver;
			this.rs485StatusTitleToolStripStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Top | ToolStripStatusLabelBorderSides.Bottom;
			this.rs485StatusTitleToolStripStatusLabel.BorderStyle = Border3DStyle.Sunken;
			this.rs485StatusTitleToolStripStatusLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.rs485StatusTitleToolStripStatusLabel.ForeColor = Color.FromArgb(40, 40, 40);
			this.rs485StatusTitleToolStripStatusLabel.Name = "rs485StatusTitleToolStripStatusLabel";
			this.rs485StatusTitleToolStripStatusLabel.Size = new Size(114, 17);
			this.rs485StatusTitleToolStripStatusLabel.Text = "Stav zbernice RS485:";
			this.rs485StatusTitleToolStripStatusLabel.TextAlign = ContentAlignment.MiddleRight;
			// rs485StatusToolStripStatusLabel
			this.rs485StatusToolStripStatusLabel.AutoSize = false;
			this.rs485StatusToolStripStatusLabel.BackColor = Color.Silver;
			this.rs485StatusToolStripStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.Top | ToolStripStatusLabelBorderSides.Right | ToolStripStatusLabelBorderSides.Bottom;
			this.rs485StatusToolStripStatusLabel.BorderStyle = Border3DStyle.Sunken;
			this.rs485StatusToolStripStatusLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.rs485StatusToolStripStatusLabel.ForeColor = Color.FromArgb(40, 40, 40);
			this.rs485StatusToolStripStatusLabel.Name = "rs485StatusToolStripStatusLabel";
			this.rs485StatusToolStripStatusLabel.Size = new Size(170, 17);
			this.rs485StatusToolStripStatusLabel.TextAlign = ContentAlignment.MiddleLeft;
			// modbusErrorTitleToolStripStatusLabel
			this.modbusErrorTitleToolStripStatusLabel.BackColor = Color.Silver;
			this.modbusErrorTitleToolStripStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Top | ToolStripStatusLabelBorderSides.Bottom;
			this.modbusErrorTitleToolStripStatusLabel.BorderStyle = Border3DStyle.Sunken;
			this.modbusErrorTitleToolStripStatusLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.modbusErrorTitleToolStripStatusLabel.ForeColor = Color.FromArgb(40, 40, 40);
			this.modbusErrorTitleToolStripStatusLabel.Name = "modbusErrorTitleToolStripStatusLabel";
			this.modbusErrorTitleToolStripStatusLabel.Size = new Size(82, 17);
			this.modbusErrorTitleToolStripStatusLabel.Text = " Modbus error:";
			this.modbusErrorTitleToolStripStatusLabel.TextAlign = ContentAlignment.MiddleRight;
			// modbusErrorToolStripStatusLabel
			this.modbusErrorToolStripStatusLabel.AutoSize = false;
			this.modbusErrorToolStripStatusLabel.BackColor = Color.Silver;
			this.modbusErrorToolStripStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.Top | ToolStripStatusLabelBorderSides.Right | ToolStripStatusLabelBorderSides.Bottom;
			this.modbusErrorToolStripStatusLabel.BorderStyle = Border3DStyle.Sunken;
			this.modbusErrorToolStripStatusLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.modbusErrorToolStripStatusLabel.ForeColor = Color.FromArgb(40, 40, 40);
			this.modbusErrorToolStripStatusLabel.Name = "modbusErrorToolStripStatusLabel";
			this.modbusErrorToolStripStatusLabel.Size = new Size(149, 17);
			this.modbusErrorToolStripStatusLabel.Spring = true;
			this.modbusErrorToolStripStatusLabel.TextAlign = ContentAlignment.MiddleLeft;
			// saveChangesButtonCustom
			this.saveChangesButtonCustom.BackColor = Color.Transparent;
			this.saveChangesButtonCustom.FlatStyle = FlatStyle.System;
			this.saveChangesButtonCustom.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.saveChangesButtonCustom.Location = new Point(348, 369);
			this.saveChangesButtonCustom.Name = "saveChangesButtonCustom";
			this.saveChangesButtonCustom.Size = new Size(80, 23);
			this.saveChangesButtonCustom.TabIndex = 62;
			this.saveChangesButtonCustom.Text = "Uložiť";
			this.saveChangesButtonCustom.UseVisualStyleBackColor = false;
			this.saveChangesButtonCustom.Click += new EventHandler(this.saveChangesButtonCustom_Click);
			// otherSettingsGroupBoxCustom
			this.otherSettingsGroupBoxCustom.BackColor = Color.Transparent;
			this.otherSettingsGroupBoxCustom.BorderColor = Color.DimGray;
			this.otherSettingsGroupBoxCustom.BorderColorLight = Color.Gainsboro;
			this.otherSettingsGroupBoxCustom.BorderRadius = 5;
			this.otherSettingsGroupBoxCustom.Controls.Add(this.timeForReconnectionLabel);
			this.otherSettingsGroupBoxCustom.Controls.Add(this.timeForReconnectionNumericUpDown);
			this.otherSettingsGroupBoxCustom.Controls.Add(this.maxCountOfTimeoutsLabel);
			this.otherSettingsGroupBoxCustom.Controls.Add(this.maxCountOfTimeoutsNumericUpDown);
			this.otherSettingsGroupBoxCustom.Enabled = false;
			this.otherSettingsGroupBoxCustom.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
			this.otherSettingsGroupBoxCustom.Location = new Point(12, 263);
			this.otherSettingsGroupBoxCustom.Name = "otherSettingsGroupBoxCustom";
			this.otherSettingsGroupBoxCustom.Size = new Size(504, 100);
			this.otherSettingsGroupBoxCustom.TabIndex = 52;
			this.otherSettingsGroupBoxCustom.TabStop = false;
			this.otherSettingsGroupBoxCustom.Text = "Nastavenia";
			// timeForReconnectionLabel
			this.timeForReconnectionLabel.BackColor = Color.Transparent;
			this.timeForReconnectionLabel.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.timeForReconnectionLabel.Location = new Point(200, 54);
			this.timeForReconnectionLabel.Name = "timeForReconnectionLabel";
			this.timeForReconnectionLabel.Size = new Size(230, 22);
			this.timeForReconnectionLabel.TabIndex = 57;
			this.timeForReconnectionLabel.Text = "Čas obnovy spojenia [s]:";
			this.timeForReconnectionLabel.TextAlign = ContentAlignment.MiddleRight;
			// timeForReconnectionNumericUpDown
			this.timeForReconnectionNumericUpDown.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.timeForReconnectionNumericUpDown.Location = new Point(436, 56);
			this.timeForReconnectionNumericUpDown.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
			this.timeForReconnectionNumericUpDown.Name = "timeForReconnectionNumericUpDown";
			this.timeForReconnectionNumericUpDown.Size = new Size(50, 22);
			this.timeForReconnectionNumericUpDown.TabIndex = 60;
			this.timeForReconnectionNumericUpDown.Value = new decimal(new int[] { 60, 0, 0, 0 });
			// maxCountOfTimeoutsLabel
			this.maxCountOfTimeoutsLabel.BackColor = Color.Transparent;
			this.maxCountOfTimeoutsLabel.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.maxCountOfTimeoutsLabel.Location = new Point(200, 25);
			this.maxCountOfTimeoutsLabel.Name = "maxCountOfTimeoutsLabel";
			this.maxCountOfTimeoutsLabel.Size = new Size(230, 22);
			this.maxCountOfTimeoutsLabel.TabIndex = 58;
			this.maxCountOfTimeoutsLabel.Text = "Maximálny počet timeoutov:";
			this.maxCountOfTimeoutsLabel.TextAlign = ContentAlignment.MiddleRight;
			// maxCountOfTimeoutsNumericUpDown
			this.maxCountOfTimeoutsNumericUpDown.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.maxCountOfTimeoutsNumericUpDown.Location = new Point(436, 27);
			this.maxCountOfTimeoutsNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.maxCountOfTimeoutsNumericUpDown.Name = "maxCountOfTimeoutsNumericUpDown";
			this.maxCountOfTimeoutsNumericUpDown.Size = new Size(50, 22);
			this.maxCountOfTimeoutsNumericUpDown.TabIndex = 61;
			this.maxCountOfTimeoutsNumericUpDown.Value = new decimal(new int[] { 30, 0, 0, 0 });
			// measuredValuesGroupBoxCustom
			this.measuredValuesGroupBoxCustom.BackColor = Color.Transparent;
			this.measuredValuesGroupBoxCustom.BorderColor = Color.DimGray;
			this.measuredValuesGroupBoxCustom.BorderColorLight = Color.Gainsboro;
			this.measuredValuesGroupBoxCustom.BorderRadius = 5;
			this.measuredValuesGroupBoxCustom.Controls.Add(this.outputsLabel);
			this.measuredValuesGroupBoxCustom.Controls.Add(this.input4TextBox);
			this.measuredValuesGroupBoxCustom.Controls.Add(this.input3Label);
			this.measuredValuesGroupBoxCustom.Controls.Add(this.output3TextBox);
			this.measuredValuesGroupBoxCustom.Controls.Add(this.output4TextBox);
			this.measuredValuesGroupBoxCustom.Controls.Add(this.output4Label);
			this.measuredValuesGroupBoxCustom.Controls.Add(this.inputsLabel);
			this.measuredValuesGroupBoxCustom.Controls.Add(this.input1TextBox);
			this.measuredValuesGroupBoxCustom.Controls.Add(this.input2TextBox);
			this.measuredValuesGroupBoxCustom.Controls.Add(this.input2Label);
			this.measuredValuesGroupBoxCustom.Controls.Add(this.output2TextBox);
			this.measuredValuesGroupBoxCustom.Controls.Add(this.output1Label);
			this.measuredValuesGroupBoxCustom.Controls.Add(this.output1TextBox);
			this.measuredValuesGroupBoxCustom.Controls.Add(this.output2Label);
			this.measuredValuesGroupBoxCustom.Controls.Add(this.input1Label);
			this.measuredValuesGroupBoxCustom.Controls.Add(this.input3TextBox);
			this.measuredValuesGroupBoxCustom.Controls.Add(this.output3Label);
			this.measuredValuesGroupBoxCustom.Controls.Add(this.input4Label);
			this.measuredValuesGroupBoxCustom.Enabled = false;
			this.measuredValuesGroupBoxCustom.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
			this.measuredValuesGroupBoxCustom.Location = new Point(12, 77);
			this.measuredValuesGroupBoxCustom.Name = "measuredValuesGroupBoxCustom";
			this.measuredValuesGroupBoxCustom.Size = new Size(502, 180);
			this.measuredValuesGroupBoxCustom.TabIndex = 50;
			this.measuredValuesGroupBoxCustom.TabStop = false;
			this.measuredValuesGroupBoxCustom.Text = "Načítané hodnoty";
			// outputsLabel
			this.outputsLabel.BackColor = Color.Transparent;
			this.outputsLabel.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.outputsLabel.Location = new Point(391, 19);
			this.outputsLabel.Name = "outputsLabel";
			this.outputsLabel.Size = new Size(77, 20);
			this.outputsLabel.TabIndex = 48;
			this.outputsLabel.Text = "Výstupy";
			this.outputsLabel.TextAlign = ContentAlignment.MiddleLeft;
			// input4TextBox
			this.input4TextBox.BackColor = Color.WhiteSmoke;
			this.input4TextBox.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.input4TextBox.Location = new Point(296, 132);
			this.input4TextBox.Name = "input4TextBox";
			this.input4TextBox.ReadOnly = true;
			this.input4TextBox.Size = new Size(70, 22);
			this.input4TextBox.TabIndex = 37;
			this.input4TextBox.Text = "0";
			// input3Label
			this.input3Label.BackColor = Color.Transparent;
			this.input3Label.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.input3Label.Location = new Point(263, 103);
			this.input3Label.Name = "input3Label";
			this.input3Label.Size = new Size(27, 22);
			this.input3Label.TabIndex = 34;
			this.input3Label.Text = "3:";
			this.input3Label.TextAlign = ContentAlignment.MiddleRight;
			// output3TextBox
			this.output3TextBox.BackColor = Color.WhiteSmoke;
			this.output3TextBox.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.output3TextBox.Location = new Point(416, 103);
			this.output3TextBox.Name = "output3TextBox";
			this.output3TextBox.ReadOnly = true;
			this.output3TextBox.Size = new Size(70, 22);
			this.output3TextBox.TabIndex = 43;
			this.output3TextBox.Text = "0";
			// output4TextBox
			this.output4TextBox.BackColor = Color.WhiteSmoke;
			this.output4TextBox.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.output4TextBox.Location = new Point(416, 132);
			this.output4TextBox.Name = "output4TextBox";
			this.output4TextBox.ReadOnly = true;
			this.output4TextBox.Size = new Size(70, 22);
			this.output4TextBox.TabIndex = 45;
			this.output4TextBox.Text = "0";
			// output4Label
			this.output4Label.BackColor = Color.Transparent;
			this.output4Label.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.output4Label.Location = new Point(383, 132);
			this.output4Label.Name = "output4Label";
			this.output4Label.Size = new Size(27, 22);
			this.output4Label.TabIndex = 44;
			this.output4Label.Text = "4:";
			this.output4Label.TextAlign = ContentAlignment.MiddleRight;
			// inputsLabel
			this.inputsLabel.BackColor = Color.Transparent;
			this.inputsLabel.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.inputsLabel.Location = new Point(271, 19);
			this.inputsLabel.Name = "inputsLabel";
			this.inputsLabel.Size = new Size(84, 20);
			this.inputsLabel.TabIndex = 47;
			this.inputsLabel.Text = "Vstupy";
			this.inputsLabel.TextAlign = ContentAlignment.MiddleLeft;
			// input1TextBox
			this.input1TextBox.BackColor = Color.WhiteSmoke;
			this.input1TextBox.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.input1TextBox.Location = new Point(296, 45);
			this.input1TextBox.Name = "input1TextBox";
			this.input1TextBox.ReadOnly = true;
			this.input1TextBox.Size = new Size(70, 22);
			this.input1TextBox.TabIndex = 31;
			this.input1TextBox.Text = "0";
			// input2TextBox
			this.input2TextBox.BackColor = Color.WhiteSmoke;
			this.input2TextBox.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.input2TextBox.Location = new Point(296, 74);
			this.input2TextBox.Name = "input2TextBox";
			this.input2TextBox.ReadOnly = true;
			this.input2TextBox.Size = new Size(70, 22);
			this.input2TextBox.TabIndex = 33;
			this.input2TextBox.Text = "0";
			// input2Label
			this.input2Label.BackColor = Color.Transparent;
			this.input2Label.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.input2Label.Location = new Point(263, 74);
			this.input2Label.Name = "input2Label";
			this.input2Label.Size = new Size(27, 22);
			this.input2Label.TabIndex = 32;
			this.input2Label.Text = "2:";
			this.input2Label.TextAlign = ContentAlignment.MiddleRight;
			// output2TextBox
			this.output2TextBox.BackColor = Color.WhiteSmoke;
			this.output2TextBox.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.output2TextBox.Location = new Point(416, 74);
			this.output2TextBox.Name = "output2TextBox";
			this.output2TextBox.ReadOnly = true;
			this.output2TextBox.Size = new Size(70, 22);
			this.output2TextBox.TabIndex = 41;
			this.output2TextBox.Text = "0";
			// output1Label
			this.output1Label.BackColor = Color.Transparent;
			this.output1Label.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.output1Label.Location = new Point(383, 45);
			this.output1Label.Name = "output1Label";
			this.output1Label.Size = new Size(27, 22);
			this.output1Label.TabIndex = 38;
			this.output1Label.Text = "1:";
			this.output1Label.TextAlign = ContentAlignment.MiddleRight;
			// output1TextBox
			this.output1TextBox.BackColor = Color.WhiteSmoke;
			this.output1TextBox.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.output1TextBox.Location = new Point(416, 45);
			this.output1TextBox.Name = "output1TextBox";
			this.output1TextBox.ReadOnly = true;
			this.output1TextBox.Size = new Size(70, 22);
			this.output1TextBox.TabIndex = 39;
			this.output1TextBox.Text = "0";
			// output2Label
			this.output2Label.BackColor = Color.Transparent;
			this.output2Label.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.output2Label.Location = new Point(383, 74);
			this.output2Label.Name = "output2Label";
			this.output2Label.Size = new Size(27, 22);
			this.output2Label.TabIndex = 40;
			this.output2Label.Text = "2:";
			this.output2Label.TextAlign = ContentAlignment.MiddleRight;
			// input1Label
			this.input1Label.BackColor = Color.Transparent;
			this.input1Label.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.input1Label.Location = new Point(260, 45);
			this.input1Label.Name = "input1Label";
			this.input1Label.Size = new Size(30, 22);
			this.input1Label.TabIndex = 30;
			this.input1Label.Text = "1:";
			this.input1Label.TextAlign = ContentAlignment.MiddleRight;
			// input3TextBox
			this.input3TextBox.BackColor = Color.WhiteSmoke;
			this.input3TextBox.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.input3TextBox.Location = new Point(296, 103);
			this.input3TextBox.Name = "input3TextBox";
			this.input3TextBox.ReadOnly = true;
			this.input3TextBox.Size = new Size(70, 22);
			this.input3TextBox.TabIndex = 35;
			this.input3TextBox.Text = "0";
			// output3Label
			this.output3Label.BackColor = Color.Transparent;
			this.output3Label.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.output3Label.Location = new Point(383, 103);
			this.output3Label.Name = "output3Label";
			this.output3Label.Size = new Size(27, 22);
			this.output3Label.TabIndex = 42;
			this.output3Label.Text = "3:";
			this.output3Label.TextAlign = ContentAlignment.MiddleRight;
			// input4Label
			this.input4Label.BackColor = Color.Transparent;
			this.input4Label.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.input4Label.Location = new Point(263, 132);
			this.input4Label.Name = "input4Label";
			this.input4Label.Size = new Size(27, 22);
			this.input4Label.TabIndex = 36;
			this.input4Label.Text = "4:";
			this.input4Label.TextAlign = ContentAlignment.MiddleRight;
			// connectButtonCustom
			this.connectButtonCustom.BackColor = Color.Transparent;
			this.connectButtonCustom.FlatStyle = FlatStyle.System;
			this.connectButtonCustom.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.connectButtonCustom.Location = new Point(434, 12);
			this.connectButtonCustom.Name = "connectButtonCustom";
			this.connectButtonCustom.Size = new Size(81, 23);
			this.connectButtonCustom.TabIndex = 29;
			this.connectButtonCustom.Text = "Pripojiť";
			this.connectButtonCustom.UseVisualStyleBackColor = false;
			this.connectButtonCustom.Click += new EventHandler(this.connectButtonCustom_Click);
			// closeButtonCustom
			this.closeButtonCustom.BackColor = Color.Transparent;
			this.closeButtonCustom.FlatStyle = FlatStyle.System;
			this.closeButtonCustom.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.closeButtonCustom.Location = new Point(434, 369);
			this.closeButtonCustom.Name = "closeButtonCustom";
			this.closeButtonCustom.Size = new Size(81, 23);
			this.closeButtonCustom.TabIndex = 27;
			this.closeButtonCustom.Text = "Ukončiť";
			this.closeButtonCustom.UseVisualStyleBackColor = false;
			this.closeButtonCustom.Click += new EventHandler(this.closeButtonCustom_Click);
			// addMPS04ButtonCustom
			this.addMPS04ButtonCustom.Enabled = false;
			this.addMPS04ButtonCustom.FlatStyle = FlatStyle.System;
			this.addMPS04ButtonCustom.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.addMPS04ButtonCustom.Location = new Point(348, 369);
			this.addMPS04ButtonCustom.Name = "addMPS04ButtonCustom";
			this.addMPS04ButtonCustom.Size = new Size(80, 23);
			this.addMPS04ButtonCustom.TabIndex = 26;
			this.addMPS04ButtonCustom.Text = "Pridať";
			this.addMPS04ButtonCustom.UseVisualStyleBackColor = false;
			this.addMPS04ButtonCustom.Click += new EventHandler(this.addMPS04ButtonCustom_Click);
			// statusValueLabel
			this.statusValueLabel.BackColor = Color.WhiteSmoke;
			this.statusValueLabel.BorderStyle = BorderStyle.Fixed3D;
			this.statusValueLabel.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.statusValueLabel.ForeColor = Color.Red;
			this.statusValueLabel.Location = new Point(366, 39);
			this.statusValueLabel.Name = "statusValueLabel";
			this.statusValueLabel.Size = new Size(148, 22);
			this.statusValueLabel.TabIndex = 25;
			this.statusValueLabel.Text = "nepripojený";
			this.statusValueLabel.TextAlign = ContentAlignment.MiddleCenter;
			// addressNumericUpDown
			this.addressNumericUpDown.BackColor = Color.WhiteSmoke;
			this.addressNumericUpDown.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.addressNumericUpDown.Location = new Point(366, 12);
			this.addressNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.addressNumericUpDown.Name = "addressNumericUpDown";
			this.addressNumericUpDown.Size = new Size(50, 22);
			this.addressNumericUpDown.TabIndex = 24;
			this.addressNumericUpDown.TextAlign = HorizontalAlignment.Center;
			this.addressNumericUpDown.Value = new decimal(new int[] { 31, 0, 0, 0 });
			this.addressNumericUpDown.ValueChanged += new EventHandler(this.addressNumericUpDown_ValueChanged);
			// statusLabel
			this.statusLabel.BackColor = Color.Transparent;
			this.statusLabel.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.statusLabel.Location = new Point(260, 39);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new Size(100, 22);
			this.statusLabel.TabIndex = 22;
			this.statusLabel.Text = "Stav:";
			this.statusLabel.TextAlign = ContentAlignment.MiddleRight;
			// addressLabel
			this.addressLabel.BackColor = Color.Transparent;
			this.addressLabel.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.addressLabel.Location = new Point(260, 10);
			this.addressLabel.Name = "addressLabel";
			this.addressLabel.Size = new Size(100, 22);
			this.addressLabel.TabIndex = 20;
			this.addressLabel.Text = "Adresa:";
			this.addressLabel.TextAlign = ContentAlignment.MiddleRight;
			// MPS4ModuleForm
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.ControlLightLight;
			base.ClientSize = new Size(530, 427);
			base.Controls.Add(this.statusStrip1);
			base.Controls.Add(this.saveChangesButtonCustom);
			base.Controls.Add(this.connectButtonCustom);
			base.Controls.Add(this.otherSettingsGroupBoxCustom);
			base.Controls.Add(this.addressLabel);
			base.Controls.Add(this.statusLabel);
			base.Controls.Add(this.measuredValuesGroupBoxCustom);
			base.Controls.Add(this.addressNumericUpDown);
			base.Controls.Add(this.statusValueLabel);
			base.Controls.Add(this.closeButtonCustom);
			base.Controls.Add(this.addMPS04ButtonCustom);
			base.FormBorderStyle = FormBorderStyle.Fixed3D;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.Name = "MPS4ModuleForm";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Modulu prúdových slučiek MPS4";
			base.Shown += new EventHandler(this.MPS4ModuleForm_Shown);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.otherSettingsGroupBoxCustom.ResumeLayout(false);
			((ISupportInitialize)this.timeForReconnectionNumericUpDown).EndInit();
			((ISupportInitialize)this.maxCountOfTimeoutsNumericUpDown).EndInit();
			this.measuredValuesGroupBoxCustom.ResumeLayout(false);
			this.measuredValuesGroupBoxCustom.PerformLayout();
			((ISupportInitialize)this.addressNumericUpDown).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Default until the constructor stores the caller's language.
		/// </summary>
		private KDR04ProgrammerLib.Language language = Constants.defaultLanguage;

		/// <summary>
		/// Chooses add or edit mode; fixed by the constructor.
		/// </summary>
		private bool isAddingNewMPS04 = true;

		/// <summary>
		/// True while setAddressNumericUpDown changes the address itself.
		/// </summary>
		private bool isBlockedNumericUpDownEvent = false;

		/// <summary>
		/// Previous address, used to tell whether the user stepped up or down.
		/// </summary>
		private byte oldValue = 0;

		/// <summary>
		/// In add mode each connect replaces it with the module read at the chosen address; in edit
		/// mode it becomes the caller's instance.
		/// </summary>
		private ModuleMPS4 mps4Module = new ModuleMPS4();

		/// <summary>
		/// Accumulates one line per out-of-range setting.
		/// </summary>
		private string outOfRangeErrorMesage = "";

		/// <summary>
		/// Starts false, so the first save from each form tries without requesting config mode.
		/// </summary>
		private bool isSendingActivationOfConfigMode = false;

		private IContainer components = null;

		private Button connectButtonCustom;

		private Button closeButtonCustom;

		private Button addMPS04ButtonCustom;

		private Label statusValueLabel;

		/// <summary>
		/// In edit mode it is disabled once the stored address is shown.
		/// </summary>
		private NumericUpDown addressNumericUpDown;

		private Label statusLabel;

		private Label addressLabel;

		private GroupBoxCustom measuredValuesGroupBoxCustom;

		private Label outputsLabel;

		private TextBox input4TextBox;

		private Label input3Label;

		private TextBox output3TextBox;

		private TextBox output4TextBox;

		private Label output4Label;

		private Label inputsLabel;

		private TextBox input1TextBox;

		private TextBox input2TextBox;

		private Label input2Label;

		private TextBox output2TextBox;

		private Label output1Label;

		private TextBox output1TextBox;

		private Label output2Label;

		private Label input1Label;

		private TextBox input3TextBox;

		private Label output3Label;

		private Label input4Label;

		private Button saveChangesButtonCustom;

		private GroupBoxCustom otherSettingsGroupBoxCustom;

		private Label timeForReconnectionLabel;

		private NumericUpDown timeForReconnectionNumericUpDown;

		private Label maxCountOfTimeoutsLabel;

		private NumericUpDown maxCountOfTimeoutsNumericUpDown;

		private StatusStrip statusStrip1;

		private ToolStripStatusLabel rs485StatusTitleToolStripStatusLabel;

		/// <summary>
		/// Filled with the module's BusState after each successful connect.
		/// </summary>
		private ToolStripStatusLabel rs485StatusToolStripStatusLabel;

		private ToolStripStatusLabel modbusErrorTitleToolStripStatusLabel;

		/// <summary>
		/// Filled with the module's ModbusError after each successful connect; Spring lets it take
		/// the strip's remaining width.
		/// </summary>
		private ToolStripStatusLabel modbusErrorToolStripStatusLabel;
	}
}
