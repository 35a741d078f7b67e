/*
 * Dialog that creates a new group of modulators or edits an existing one, then stores it in the
 * shared settings and, unless the program is offline, sends it to the controller. The constructor
 * either builds an empty group under the first free id, or clones the given group and fills the
 * grid and number fields from it. Adding and removing modulators sets IsUsed and Group on the
 * panter objects fetched from settings as soon as the user acts, so FormClosing restores those
 * flags when the dialog ends as Cancel. Saving copies the number fields into the group, runs a
 * ProgressForm worker over an SSSP connection on TCP, and changes settings only when that worker
 * reports OK. If the controller is not in configuration mode, the save can be repeated with a flag
 * that makes the worker activate that mode first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KDR04ProgrammerLib;
using KDR04Programmer.Properties;
using JR.Utils.GUI.Forms;
using System.Net.Sockets;
using KDR04ProgrammerLib.Forms;

namespace KDR04Programmer.Forms {
    public partial class PantersGroupForm : Form {

        /// <summary>
        /// Reads and writes the same field that the constructor sets and that every translation
        /// call in this form uses.
        /// </summary>
        public Language Language {
            get { return language; }
            set { language = value; }
        }
        private Language language = Constants.defaultLanguage;
        private Settings settings;
        private GroupOfPanters groupOfPanters;
        private SSSP sssp;
        /// <summary>
        /// Set while setAddressNumericUpDown moves the address itself, so the ValueChanged event
        /// this causes does not start a second search.
        /// </summary>
        private bool isBlockedNumericUpDownEvent = false; 
        /// <summary>
        /// The address value after the last change; comparing the new value with it tells whether
        /// the user stepped up or down.
        /// </summary>
        private byte oldValue = 0;
        private bool isAddingNewGroup = true;
        /// <summary>
        /// Set once in edit mode and never cleared, so the address of an existing group cannot be
        /// changed through ValueChanged.
        /// </summary>
        private bool blockedAddressValueChangeEvent = false;
        /// <summary>
        /// Collects one line per stored setting that did not fit its control;
        /// PantersGroupForm_Shown shows the whole list once.
        /// </summary>
        string outOfRangeErrorMesage = "";
        /// <summary>
        /// Once set, both workers switch on configuration mode before they check the controller
        /// state; nothing in this form clears it again.
        /// </summary>
        private bool isSendingActivationOfConfigMode = false;
        /// <summary>
        /// Stops the hover handlers from swapping cell images while a dialog is open or the rows
        /// are being rebuilt.
        /// </summary>
        private bool isDisabledCellImageChange = false;

        public PantersGroupForm(Language language, Settings settings, GroupOfPanters groupOfPanters, bool isAddingNewGroup ) {
            InitializeComponent();
            this.language = language;
            applyLanguage();
            // Replaces the header font set in InitializeComponent with a smaller one.
            pantersListDataGridView.ColumnHeadersDefaultCellStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.settings = settings;
            this.isAddingNewGroup = isAddingNewGroup;
            pantersListDataGridView.Rows.Clear();
            if (this.isAddingNewGroup) {
                // The group must exist before the next line, because moving the address to a free
                // id raises ValueChanged, and that handler writes to groupOfPanters.Id.
                this.groupOfPanters = new GroupOfPanters(0);
                // With oldValue still 0 the search runs upward; for example, with ids 1, 2 and 3
                // in use, the default value 1 becomes 4.
                setAddressNumericUpDown(addressNumericUpDown, this.settings.getUsedGroupOfPantersIds());
                this.groupOfPanters.Id = (byte)addressNumericUpDown.Value;
            }else {//editGroup
                if (groupOfPanters != null) {
                    // Raised before Value is assigned, because the assignment raises ValueChanged
                    // while this.groupOfPanters is still null.
                    blockedAddressValueChangeEvent = true;
                    addressNumericUpDown.Enabled = false;
                    saveChangesButtonCustom.Enabled = true;
                    addressNumericUpDown.Value = groupOfPanters.Id;
                    this.groupOfPanters = (GroupOfPanters)groupOfPanters.clone();
                    foreach (Panter panter in this.groupOfPanters.Panters) {
                        showPanter(panter);
                    }
                    // The alarm threshold cannot exceed the number of modulators in the group. It
                    // is set before showLoadedData so that a larger stored threshold is reported
                    // as out of range.
                    countOfBadUnitsForAlarmNumericUpDown.Maximum = this.groupOfPanters.Panters.Count;
                    showLoadedData();
                } else {
                    MessageBox.Show("Chyba pri zobrazení skupiny modulátorov", Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Closing is put off until the Load event, and the early return skips
                    // addFreePantersToCombobox, which reads groupOfPanters.
                    Load += delegate { Close(); };
                    return;
                }
            }
            // Fills the list of free modulators and enables Add only if the group still has room.
            addFreePantersToCombobox();
            resetData();
        }

        #region ValidateData
        /// <summary>
        /// Each value goes into its own try block because NumericUpDown.Value throws when the value
        /// is outside Minimum to Maximum. One bad value therefore does not stop the others from
        /// loading. For example, a stored TimeForReconnection of 2 is below the minimum of 5, so
        /// the control keeps its default of 10 and a line with the label text and 2 is added to the
        /// message.
        /// </summary>
        private void showLoadedData() {
            try { countOfCommandsInOneSequenceNumericUpDown.Value = groupOfPanters.CountOfCommandsInOneSequence; } catch { outOfRangeErrorMesage += countOfCommandsInOneSequenceLabel.Text + " " + groupOfPanters.CountOfCommandsInOneSequence.ToString() + "\n"; }
            try { pauseBetweenCommandsNumericUpDown.Value = groupOfPanters.PauseBetweenCommands; } catch { outOfRangeErrorMesage += pauseBetweenCommandsLabel.Text + " " + groupOfPanters.PauseBetweenCommands.ToString() + "\n"; }
            try { pauseBetweenCommandsSequencesNumericUpDown.Value = groupOfPanters.PauseBetweenCommandsSequences; } catch { outOfRangeErrorMesage += pauseBetweenCommandsSequencesLabel.Text + " " + groupOfPanters.PauseBetweenCommandsSequences.ToString() + "\n"; }
            try { maxCountOfTimeoutsNumericUpDown.Value = groupOfPanters.MaxCountOfTimeouts; } catch { outOfRangeErrorMesage += maxCountOfTimeoutsLabel.Text + " " + groupOfPanters.MaxCountOfTimeouts.ToString() + "\n"; }
            try { timeForReconnectionNumericUpDown.Value = groupOfPanters.TimeForReconnection; } catch { outOfRangeErrorMesage += timeForReconnectionLabel.Text + " " + groupOfPanters.TimeForReconnection.ToString() + "\n"; }
            try { countOfBadUnitsForAlarmNumericUpDown.Value = groupOfPanters.MaxCountOfBadUnitsForAlarm; } catch { outOfRangeErrorMesage += countOfBadUnitsForAlarmLabel.Text + " " + groupOfPanters.MaxCountOfBadUnitsForAlarm.ToString() + "\n"; }
            try { timeForCoolingNumericUpDown.Value = groupOfPanters.TimeForCooling; } catch { outOfRangeErrorMesage += timeForCoolingLabel.Text + " " + groupOfPanters.TimeForCooling.ToString() + "\n"; }
            // Read-only values shown for information; they are never written back when saving.
            actualCountOfBadUnitsTextBox.Text = groupOfPanters.ActualCountOfBadUnits.ToString();
            consumptionTotalTextBox.Text = groupOfPanters.getConsumption();
            gopStateToolStripStatusLabel.Text = groupOfPanters.getTextForState(language);
            rs485StatusToolStripStatusLabel.Text = groupOfPanters.BusState.ToString();
        }
        #endregion

        /// <summary>
        /// The message is shown from Shown instead of from the constructor, so it appears over a
        /// form that is already visible.
        /// </summary>
        private void PantersGroupForm_Shown(object sender, EventArgs e) {
            if (outOfRangeErrorMesage.Length > 0) FlexibleMessageBox.Show(Translations.getTextForErrorDuringLoadingSettingsLoadedDataAreOutOfRange(language, outOfRangeErrorMesage), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void applyLanguage() {
            Text = Translations.getTextForModulatorsGroup(language);
            pantersGroupSettingsTabPage.Text = Translations.getTextForSettings(language);
            pantersGroupsListTabPage.Text = Translations.getTextForlistOfModulatorsGroupBoxCustom(language);
            // Only the address and status headers are translated; the other columns keep their
            // designer text.
            pantersListDataGridView.Columns[0].HeaderText = Translations.getTextForAddressForDataGridViewHeader(language);
            pantersListDataGridView.Columns[1].HeaderText = Translations.getTextForStatusForDataGridViewHeader(language);
            addingModulatorGroupBoxCustom.Text = Translations.getTextForaddingModulatorGroupBoxCustom(language);
            addressOfModulatorLabel.Text = Translations.getTextForAddressLabel(language);
            modulatorsBoxCustom.Text = Translations.getTextForModulators(language);
            addPanterButtonCustom.Text = Translations.getTextForAddButtonText(language);
            saveChangesButtonCustom.Text = Translations.getTextForSaveButtonText(language);
            closeButtonCustom.Text = Translations.getTextForCloseButtonText(language);
            rs485StatusTitleToolStripStatusLabel.Text = Translations.getTextForBusStatus(language);
            idLabel.Text = Translations.getTextForIDWithColon(language);
            countOfCommandsInOneSequenceLabel.Text = Translations.getTextForCountOfCommandsInOneSequenceLabel(language);
            pauseBetweenCommandsLabel.Text = Translations.getTextForPauseBetweenCommandsLabel(language);
            pauseBetweenCommandsSequencesLabel.Text = Translations.getTextForPauseBetweenCommandsInOneSequenceLabelWithSecond(language);
            maxCountOfTimeoutsLabel.Text = Translations.getTextForMaxCountOfTimeoutsLabel(language);
            timeForReconnectionLabel.Text = Translations.getTextForTimeForReconnectionLabel(language);
            timeForCoolingLabel.Text = Translations.getTextForTimeForCoolingLabel(language);
            countOfBadUnitsForAlarmLabel.Text = Translations.getTextForCountOfBadModulatorsForAlarmLabel(language);
            actualCountOfBadUnitsLabel.Text = Translations.getTextForActualCountOfBadModulatosLabel(language);
            consumptionTotalLabel.Text = Translations.getTextForConsumptionTotalLabel(language);
        }

        /// <summary>
        /// Rebuilt from scratch every time so it matches the IsUsed flags in settings. Each panter
        /// that is not used by any group gets its address as an item.
        /// </summary>
        private void addFreePantersToCombobox() {
            freePantersComboBox.Items.Clear();
            foreach (Panter panter in settings.Panters) {
                if (panter.IsUsed == false) {                    
                    freePantersComboBox.Items.Add(panter.Address);
                }
            }
            if (freePantersComboBox.Items.Count > 0) {
                freePantersComboBox.SelectedIndex = 0;
                // Enabling Add needs both a free modulator and room in the group. With no free
                // modulators, the else branch disables the combobox as well.
                if (groupOfPanters.Panters.Count < Constants.MAX_COUNT_PANTERS_IN_PANTER_GROUP) addPanterButtonCustom.Enabled = true;
                freePantersComboBox.Enabled = true; 
            } else {
                freePantersComboBox.Enabled = false;
                addPanterButtonCustom.Enabled = false;
            }
        }

        private void addPanterButtonCustom_Click(object sender, EventArgs e) {
            // The button is normally disabled at the limit, so this check guards the message path
            // only.
            if (groupOfPanters.Panters.Count < Constants.MAX_COUNT_PANTERS_IN_PANTER_GROUP) {

                // The combobox items are the addresses taken from settings.Panters, so the
                // selected item is unboxed back to a byte and used to fetch the same panter from
                // settings.
                addPanter(settings.getPanter((byte)freePantersComboBox.SelectedItem));
                if (groupOfPanters.Panters.Count > 0) {
                    saveChangesButtonCustom.Enabled = true;
                    // After an add the threshold is set to the new group size, both as maximum and
                    // as value; adding a third modulator gives a maximum of 3 and a value of 3.
                    countOfBadUnitsForAlarmNumericUpDown.Maximum = groupOfPanters.Panters.Count;
                    countOfBadUnitsForAlarmNumericUpDown.Value = groupOfPanters.Panters.Count;
                }else if (isAddingNewGroup || groupOfPanters.RegroupingId > 0) saveChangesButtonCustom.Enabled = false;

                // Checked after addPanter has rebuilt the combobox, so adding the last free
                // modulator disables the button.
                if (groupOfPanters.Panters.Count < Constants.MAX_COUNT_PANTERS_IN_PANTER_GROUP && freePantersComboBox.Items.Count > 0) {
                    addPanterButtonCustom.Enabled = true;
                } else {
                    addPanterButtonCustom.Enabled = false;
                }
            } else {
                MessageBox.Show(Translations.getTextForCannotAddModulatorToGroupExceededMaxCountInGroup(language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The panter is shown first, then marked as used and assigned to this group id. The
        /// combobox is rebuilt last so that it drops the panter just marked.
        /// </summary>
        private void addPanter(Panter panter) {
            showPanter(panter);           
            panter.IsUsed = true;
            panter.Group = groupOfPanters.Id;
            groupOfPanters.Panters.Add(panter);
            addFreePantersToCombobox();
        }

        /// <summary>
        /// Cells are filled by index: 0 address, 1 translated state with its color, 2 consumption,
        /// 3 the edit image and 4 the remove image. Column names do not matter here. The click and
        /// hover handlers use the same indexes.
        /// </summary>
        private void showPanter(Panter panter) {
            pantersListDataGridView.Rows.Add();
            int row = pantersListDataGridView.Rows.Count - 1;
            pantersListDataGridView.Rows[row].Cells[0].Value = panter.Address;
            pantersListDataGridView.Rows[row].Cells[1].Value = panter.getTextForState(language);
            pantersListDataGridView.Rows[row].Cells[1].Style.ForeColor = panter.getColorForState();
            pantersListDataGridView.Rows[row].Cells[2].Value = panter.getConsumption();
            pantersListDataGridView.Rows[row].Cells[3].Value = Resources.edit;
            ((DataGridViewImageCell)pantersListDataGridView.Rows[row].Cells[3]).ImageLayout = DataGridViewImageCellLayout.Zoom;
            pantersListDataGridView.Rows[row].Cells[4].Value = Resources.remove;
            ((DataGridViewImageCell)pantersListDataGridView.Rows[row].Cells[4]).ImageLayout = DataGridViewImageCellLayout.Zoom;
        }

        /// <summary>
        /// With MultiSelect off there is at most one selected cell; unselecting it keeps the grid
        /// free of highlighting.
        /// </summary>
        private void pantersListDataGridView_SelectionChanged(object sender, EventArgs e) {
            if (pantersListDataGridView.SelectedCells.Count > 0) {
                pantersListDataGridView.SelectedCells[0].Selected = false;
            }
        }

        /// <summary>
        /// Only image cells in real rows react; a RowIndex of -1 means the header row.
        /// </summary>
        private void pantersListDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            DataGridView dataGridView = (DataGridView)sender;
            if (dataGridView.Columns[e.ColumnIndex] is DataGridViewImageColumn && e.RowIndex >= 0) {
                if (e.ColumnIndex == 3) {//Upravit
                    isDisabledCellImageChange = true;
                    // The modal PanterForm edits the panter held by settings, found by the address
                    // in column 0. All rows are then rebuilt from the group so any change to state
                    // or consumption shows up.
                    new PanterForm(language, false, settings, settings.getPanter((byte)pantersListDataGridView.Rows[e.RowIndex].Cells[0].Value)).ShowDialog();
                    pantersListDataGridView.Rows.Clear();
                    foreach (Panter panter in groupOfPanters.Panters) {
                        showPanter(panter);
                    }
                    isDisabledCellImageChange = false;
                    // Turns the clicked edit cell back to the plain image, because the mouse-leave
                    // event was ignored while the flag was set.
                    pantersListDataGridView_CellMouseLeave(sender, e);
                } else if (e.ColumnIndex == 4) {//Odstrániť
                    isDisabledCellImageChange = true;
                    DialogResult result = MessageBox.Show(Translations.getTextForAreYouSureRemoveModulatorFromGroup(language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes) {
                        // Looked up by address from settings, so the IsUsed and Group changes
                        // below land on the same object that the combobox and FormClosing read.
                        Panter removedPanter = settings.getPanter((byte)pantersListDataGridView.Rows[e.RowIndex].Cells[0].Value);
                        groupOfPanters.removePanter(removedPanter.Address);
                        removedPanter.IsUsed = false;
                        removedPanter.Group = 0;
                        // Called after IsUsed is cleared, so the removed modulator is offered
                        // again in the combobox.
                        addFreePantersToCombobox();
                        pantersListDataGridView.Rows.RemoveAt(e.RowIndex);
                        if (groupOfPanters.Panters.Count > 0) {
                            saveChangesButtonCustom.Enabled = true;
                            countOfBadUnitsForAlarmNumericUpDown.Maximum = groupOfPanters.Panters.Count;
                            countOfBadUnitsForAlarmNumericUpDown.Value = groupOfPanters.Panters.Count;
                        }else if (isAddingNewGroup || groupOfPanters.RegroupingId > 0) saveChangesButtonCustom.Enabled = false;

                        if (groupOfPanters.Panters.Count < Constants.MAX_COUNT_PANTERS_IN_PANTER_GROUP && freePantersComboBox.Items.Count > 0) {
                            addPanterButtonCustom.Enabled = true;
                        } else {
                            addPanterButtonCustom.Enabled = false;
                        }
                    }
                    isDisabledCellImageChange = false;
                    // After the last row is removed, e.RowIndex can point past the end of the
                    // grid, so the image reset is skipped.
                    if (e.RowIndex < pantersListDataGridView.Rows.Count) pantersListDataGridView_CellMouseLeave(sender, e);
                }
            }
        }

        /// <summary>
        /// Shows the green edit image or the red remove image while the pointer is over columns 3
        /// and 4; CellMouseLeave puts the plain images back.
        /// </summary>
        private void pantersListDataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e) {
            if (!isDisabledCellImageChange) {
                DataGridView dataGridView = (DataGridView)sender;
                if (dataGridView.Columns[e.ColumnIndex] is DataGridViewImageColumn && e.RowIndex >= 0) {
                    if (e.ColumnIndex == 3) {
                        pantersListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.editGreen;
                    } else if (e.ColumnIndex == 4) {
                        pantersListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.removeRed;
                    }
                }
            }
        }

        private void pantersListDataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e) {
            if (!isDisabledCellImageChange) {
                DataGridView dataGridView = (DataGridView)sender;
                if (dataGridView.Columns[e.ColumnIndex] is DataGridViewImageColumn && e.RowIndex >= 0) {
                    if (e.ColumnIndex == 3) {
                        pantersListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.edit;
                    } else if (e.ColumnIndex == 4) {
                        pantersListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.remove;
                    }
                }
            }
        }


        /// <summary>
        /// Works on the form field this.addressNumericUpDown. The search direction comes from
        /// oldValue: a smaller value searches downward. If the current value is taken, or is 0 or
        /// 256, the value moves to the nearest free id in that direction. The Value assignment
        /// raises ValueChanged again, and isBlockedNumericUpDownEvent stops that nested call from
        /// searching. If every id is in use, the value stays where it is and a message is shown
        /// instead.
        /// </summary>
        private  void setAddressNumericUpDown(NumericUpDown addressNumericUpDown, List<byte> usedIds) {
            bool isUp = true;
            if (this.addressNumericUpDown.Value < oldValue) isUp = false;
            
            if (!isBlockedNumericUpDownEvent) {
                if (!isFreeAddrees((int)this.addressNumericUpDown.Value, usedIds)) {
                    isBlockedNumericUpDownEvent = true;
                    byte firstFreeAddress = getFirstFreeAddress((int)this.addressNumericUpDown.Value, isUp, usedIds);
                    if (firstFreeAddress == 0) 
                        MessageBox.Show(Translations.getTextForAllAddressesWasUsed(language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        this.addressNumericUpDown.Value = firstFreeAddress;
                    isBlockedNumericUpDownEvent = false;
                }
                resetData();
            }
            // Always updated, including inside the nested call from the Value assignment, so the
            // next change compares against the address actually shown.
            oldValue = (byte)this.addressNumericUpDown.Value;
        }

        /// <summary>
        /// Ids 0 and 256 are never free: the control allows 0 to 256, but a group id must fit in a
        /// byte and 0 is excluded.
        /// </summary>
        private bool isFreeAddrees(int address, List<byte> usedIds) {
            foreach (byte usedId in usedIds) {
                if (usedId == address) {
                    return false;
                }
            }
            if (address == 0 || address == 256) return false;
            return true;
        }

        private byte getFirstFreeAddress(int address, bool isUp, List<byte> usedIds) {
            // A list of 255 entries, the size of the range 1 to 255, is treated as all ids used.
            // The method then returns 0, and the caller reads 0 as no free address.
            if (usedIds.Count == 255) return 0;
            else {
                // Wraps at the edges: stepping up onto 256 continues from 1, and stepping down
                // onto 0 continues from 255. For example, with 255 used and the search going up,
                // 255 becomes 256, which wraps to 1.
                if (address == 256) address = 1;
                else if (address == 0) address = 255;
                // When the candidate is in use, the method steps one id in the search direction
                // and calls itself again, so a run of used ids is skipped one id per call.
                foreach (byte usedId in usedIds) {
                    if (usedId == address) {
                        if (isUp) address++;
                        else address--;
                        return getFirstFreeAddress(address, isUp, usedIds);
                    }
                }
                return (byte)address;
            }
        }

        private void resetData() {

        }

        private void saveChangesButtonCustom_Click(object sender, EventArgs e) {
            // In offline mode the settings are changed directly without contacting the controller.
            // Setting DialogResult to OK before Close keeps FormClosing from undoing the IsUsed
            // flags.
            if (Constants.isOfflineMode) {
                groupOfPanters.Id = (byte)addressNumericUpDown.Value;
                groupOfPanters.CountOfCommandsInOneSequence = (byte)countOfCommandsInOneSequenceNumericUpDown.Value;
                groupOfPanters.PauseBetweenCommands = (byte)pauseBetweenCommandsNumericUpDown.Value;
                groupOfPanters.PauseBetweenCommandsSequences = (byte)pauseBetweenCommandsSequencesNumericUpDown.Value;
                groupOfPanters.MaxCountOfTimeouts = (byte)maxCountOfTimeoutsNumericUpDown.Value;
                groupOfPanters.TimeForReconnection = (ushort)timeForReconnectionNumericUpDown.Value;
                groupOfPanters.MaxCountOfBadUnitsForAlarm = (byte)countOfBadUnitsForAlarmNumericUpDown.Value;
                groupOfPanters.TimeForCooling = (ushort)timeForCoolingNumericUpDown.Value;
                settings.addOrActualizeGroupOfPanters(groupOfPanters);
                settings.sortGroupsOfPanters();
                this.DialogResult = DialogResult.OK;
                Close();
            } else {
                TcpClient client = new TcpClient();
                client.NoDelay = true;
                // A short test connection runs first; only if it succeeds is the real client
                // connected and wrapped in SSSP for the worker methods.
                if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT)) {
                    try {
                        client.Connect(settings.IPADDRESS, Constants.PORT);
                        sssp = new SSSP(client.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);

                        ProgressForm progressForm = new ProgressForm(language);
                        // The form fields are copied into the group only when it has modulators;
                        // an empty group is erased on the controller instead of saved.
                        if (groupOfPanters.Panters.Count > 0) {
                            groupOfPanters.Id = (byte)addressNumericUpDown.Value;
                            groupOfPanters.CountOfCommandsInOneSequence = (byte)countOfCommandsInOneSequenceNumericUpDown.Value;
                            groupOfPanters.PauseBetweenCommands = (byte)pauseBetweenCommandsNumericUpDown.Value;
                            groupOfPanters.PauseBetweenCommandsSequences = (byte)pauseBetweenCommandsSequencesNumericUpDown.Value;
                            groupOfPanters.MaxCountOfTimeouts = (byte)maxCountOfTimeoutsNumericUpDown.Value;
                            groupOfPanters.TimeForReconnection = (ushort)timeForReconnectionNumericUpDown.Value;
                            groupOfPanters.MaxCountOfBadUnitsForAlarm = (byte)countOfBadUnitsForAlarmNumericUpDown.Value;
                            groupOfPanters.TimeForCooling = (ushort)timeForCoolingNumericUpDown.Value;
                            progressForm.DefaultStatusText = Translations.getTextForModulatorsGroupSettingsSavingProgressText(language);
                            progressForm.DoWork += new ProgressForm.DoWorkEventHandler(addOrEditGroupOfPantersIIIUnits);
                            progressForm.ShowDialog();
                        } else {
                            DialogResult dialogResult = MessageBox.Show(Translations.getTextForSavingSettingsWithEmptyModulatorsList(language),
                                Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dialogResult == DialogResult.Yes) {
                                progressForm.DefaultStatusText = Translations.getTextForModulatorsGroupErasingProgressText(language);
                                progressForm.DoWork += new ProgressForm.DoWorkEventHandler(removeGroupOfPantersIIIUnits);
                                progressForm.ShowDialog();
                            }else if (progressForm.exception != null) { // declining sends nothing, so there is no worker exception
                                if (progressForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE")) {
                                    if (DialogResult.Yes == MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
                                        isSendingActivationOfConfigMode = true;
                                        SSSPcomFunctions.closeConnection(client);
                                        saveChangesButtonCustom_Click(sender, e);
                                    }
                                } else throw progressForm.exception;
                            }
                        }

                        // Settings change only after the worker finished with OK. If the user
                        // declined to erase an empty group, the progress form was never shown,
                        // none of these branches runs, and the dialog stays open.
                        if (progressForm.DialogResult == DialogResult.OK) {
                            if (groupOfPanters.Panters.Count > 0) {

                                settings.addOrActualizeGroupOfPanters(groupOfPanters);
                                settings.sortGroupsOfPanters();
                            } else {
                                settings.removeGroupOfPanters(groupOfPanters.Id);
                            }
                            this.DialogResult = DialogResult.OK;
                            Close();
                        } else if(progressForm.DialogResult == DialogResult.Ignore){//Error                           
                            // This text is the exception the workers throw when the controller is
                            // not in configuration mode. If the user agrees, the connection is
                            // closed and the whole save runs again with activation turned on. Any
                            // other failure is rethrown into the catch below.
                            if (progressForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE")) {
                                if (DialogResult.Yes == MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
                                    isSendingActivationOfConfigMode = true;
                                    SSSPcomFunctions.closeConnection(client);
                                    saveChangesButtonCustom_Click(sender, e);
                                }
                            } else throw progressForm.exception;
                        }
                    } catch (Exception exc) {
                        // A read failure on the TCP stream, matched by its message text, is
                        // reported as the controller not being found; other failures show their
                        // own message.
                        if (exc.Message.Contains("Unable to read data from the transport connection")) {
                            MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        } else {
                            MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(language, exc.Message), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        resetData();
                    }
                } else {
                    MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Runs after every online attempt, including one that already closed the client
                // before starting the repeated save.
                SSSPcomFunctions.closeConnection(client);
            }
        }

        /// <summary>
        /// Runs as the ProgressForm worker. It requires configuration mode, sends the group, and
        /// then goes through the regulation areas that hold this group in a dimming section. Any
        /// exception is put into e.Result instead of being thrown out of the worker.
        /// </summary>
        private void addOrEditGroupOfPantersIIIUnits(ProgressForm sender, DoWorkEventArgs e) {
            try {  
                if (isSendingActivationOfConfigMode) SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);
                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.configMode) {                    
                    SSSPcomFunctions.setGroupOfPantersIIIUnits(sssp, groupOfPanters);
                    //update dimming interval ak je pouzity v regulacnych oblastiach
                    foreach (RegulationArea ra in settings.RegulationAreas) {
                        bool isInRegArea = false;
                        foreach (DimmingSection ds in ra.DimmingSections) {
                            foreach (GroupOfPanters gop in ds.GroupsOfPanters) {
                                if (gop.Id == groupOfPanters.Id) {
                                    // The area minimum can rise when the group changes. If the
                                    // area interval is smaller, it is raised in settings and sent
                                    // to the controller. For example, an interval of 30 with a
                                    // minimum of 45 becomes 45. This change is kept even if the
                                    // save fails later.
                                    ushort dimmingInterval = ra.getDimmingIntervalMinimumDuration();
                                    if (ra.DimmingInterval < dimmingInterval) {
                                        ra.DimmingInterval = dimmingInterval;
                                        SSSPcomFunctions.setDimmingIntervalForRegArea(sssp, ra);
                                    }
                                    isInRegArea = true;
                                }
                            }
                            // Stops scanning the dimming sections of this area once one of them
                            // holds the group; the remaining areas are still checked.
                            if (isInRegArea) {
                                break;
                            }
                        }
                    }

                } else throw new Exception("NOT ACTIVE CONFIG MODE");
            } catch (Exception exc) {
                e.Result = exc;
            }
        }

        /// <summary>
        /// Same configuration-mode check and error handling as addOrEditGroupOfPantersIIIUnits; it
        /// only tells the controller to remove the group with this id.
        /// </summary>
        private void removeGroupOfPantersIIIUnits(ProgressForm sender, DoWorkEventArgs e) {
            try {
                if (isSendingActivationOfConfigMode) SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);
                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.configMode) {
                    SSSPcomFunctions.removeGroupOfPantersIIIUnits(sssp, groupOfPanters.Id);
                } else throw new Exception("NOT ACTIVE CONFIG MODE");
            } catch (Exception exc) {
                e.Result = exc;
            }
        }

        /// <summary>
        /// Used only when adding a group. Once the address is moved to a free id, the group id and
        /// the Group of each panter already added are updated to match.
        /// </summary>
        private void addressNumericUpDown_ValueChanged(object sender, EventArgs e) {
            if (!blockedAddressValueChangeEvent) {
                setAddressNumericUpDown(addressNumericUpDown, settings.getUsedGroupOfPantersIds());
                groupOfPanters.Id = (byte)addressNumericUpDown.Value;
                foreach (Panter panter in groupOfPanters.Panters) {
                    panter.Group = groupOfPanters.Id;
                }
            }
        }

        private void closeButtonCustom_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// The dialog result stays Cancel unless a save set OK. For a new group, every modulator in
        /// it is released. For an edited group, all current members are released first, including
        /// any just added. Then every panter listed in the stored group from settings is marked as
        /// used again with that group id. Panters removed in this dialog get their old group back
        /// this way.
        /// </summary>
        private void PantersGroupForm_FormClosing(object sender, FormClosingEventArgs e) {
            // Without a group (one that could not be shown) nothing was marked.
            if (DialogResult == DialogResult.Cancel && groupOfPanters != null) {
                if (isAddingNewGroup) {
                    foreach (Panter panter in groupOfPanters.Panters) {
                        panter.IsUsed = false;
                    }
                } else {
                    foreach (Panter panter in groupOfPanters.Panters) {
                        panter.IsUsed = false;
                    }
                    GroupOfPanters oldGroupOfPanters = settings.getGroupOfPanters(groupOfPanters.Id);
                    foreach (Panter panter in oldGroupOfPanters.Panters) {
                        panter.IsUsed = true;
                        panter.Group = oldGroupOfPanters.Id;
                    }
                }
            }
        }
    }
}
