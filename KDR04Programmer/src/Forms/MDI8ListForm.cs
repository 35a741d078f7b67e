/*
 * Shows the MDI8 modules held in the Settings object passed to the constructor in a grid, and lets
 * the user add a module, remove one, or toggle its remote-DIN flag. In offline mode every change
 * goes straight into that Settings object, and an added module gets random input values. Online,
 * each change opens a TCP connection to the controller, wraps it in SSSP and runs the device work
 * inside a modal ProgressForm. The work handler first checks that the controller is in
 * configuration mode, and on refusal the caller may activate that mode and retry by calling itself
 * again. A one-second timer counts refreshIn down from refreshTime and, at zero, starts a thread
 * that reloads every module's data into the settings, while each tick redraws the grid. The fields
 * address, isRemoteDINmodule, sssp and isSendingActivationOfConfigMode carry values from the
 * UI-side caller to the worker handler, and isConnected makes foreground actions wait while the
 * background refresh holds a connection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.CustomizedControls;
using KDR04ProgrammerLib.Forms;

namespace KDR04Programmer.Forms
{
    /// <summary>
    /// Grid column indices are fixed by the order in InitializeComponent and are used as numbers
    /// throughout: 0 is the address, 1 the state text, 2 to 9 the eight input lamps, 10 the
    /// remote-DIN checkbox and 11 the delete icon.
    /// </summary>
    public class MDI8ListForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Jazyk zobrazovaného okna
        /// </summary>
        public Language Language
        {
            get
            {
                return language;
            }

            // Only stores the value. Captions are applied once, in the constructor, so a later
            // change affects only text built afterwards, such as state cells, message boxes and
            // the refresh label.
            set
            {
                this.language = value;
            }
        }

        /// <summary>
        /// Holds the default until the constructor overwrites it with the language passed in.
        /// </summary>
        private Language language = Constants.defaultLanguage;

        /// <summary>
        /// Klonované nastavenia
        /// </summary>
        private Settings settingsCloned;

        /// <summary>
        /// Trieda pre pre tvorbu TCP spojenia
        /// </summary>
        private TcpClient tcpClient;

        /// <summary>
        /// SSSP komunikačný protokol
        /// </summary>
        private SSSP sssp;

        /// <summary>
        /// Určuje či je možná editácia udalosti NumericUpDown v prípade nasilu
        /// </summary>
        private bool isBlockedNumericUpDownEvent = false;

        /// <summary>
        /// Uchovávanie starej hodnoty v zložke adresa
        /// </summary>
        private byte oldValue = 0;

        /// <summary>
        /// Adresa zariadenia, na ktorom sa vykonávajú príkazy
        /// </summary>
        private byte address = 0;

        /// <summary>
        /// Časovač slúži na obnovovanie dát zo zariadení
        /// </summary>
        private System.Windows.Forms.Timer refreshTimer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Raised by refreshTimer_Tick just before the background refresh thread starts, and
        /// cleared by closeConnection, or by that thread when its connection test fails.
        /// waitIfConnected polls it so that a foreground action does not open a second connection
        /// while the refresh is running.
        /// </summary>
        private bool isConnected = false;

        /// <summary>
        /// Interval na aktualizáciu informácií
        /// </summary>
        private int refreshTime = 1;

        /// <summary>
        /// Hodnota predstavuje čas o ktorý je možné automaticky aktualizovať dáta.
        /// </summary>
        private int refreshIn = 1;

        /// <summary>
        /// Nastala chyba v komunikácii pri automatickej aktualizácii
        /// </summary>
        private bool errorInCommunication = false;

        /// <summary>
        /// Počet po sebe idúcich chýb pri automatickej aktualizácii
        /// </summary>
        private int errorCounter = 0;

        /// <summary>
        /// Práve bolo vysielané aktivovanie konfiguračného režimu
        /// </summary>
        private bool isSendingActivationOfConfigMode = false;

        /// <summary>
        /// Zakázanie/povolenie udalosti MouseEnter a MouseLeave v objekte CustomDataGridView
        /// </summary>
        private bool isDisabledCellImageChange = false;

        /// <summary>
        /// Zakázanie/povolenie udalosti ValueChanged v objekte CustomDataGridView
        /// </summary>
        private bool isBlockedCellValueChangedEvent = false;

        /// <summary>
        /// S modulom MDI8 sa bude  zaobchádzať ako modul DIN
        /// </summary>
        private bool isRemoteDINmodule = false;

        /// <summary>
        /// Pomocná premenná pre generovanie náhodných čísel
        /// </summary>
        private Random random = new Random(DateTime.Now.Millisecond);

        /// <summary>
        /// Konštruktor vytvára nové okno zo zoznamom modulov MDI8
        /// </summary>
        /// <param name="language">Aktuálny jazyk programu</param>
        /// <param name="settings">Nastavenia softvéru</param>
        public MDI8ListForm(Language language, Settings settings)
        {
            // Must run first because applyLanguage and the lines below write to controls and grid
            // columns that it creates.
            InitializeComponent();
            this.language = language;
            // Runs after the language field is set, so the captions use the caller's language
            // rather than the default.
            applyLanguage();

            // Replaces the 9.75 pt bold header font set by InitializeComponent with a smaller 8.25
            // pt one.
            modulesMDI8ListDataGridView.ColumnHeadersDefaultCellStyle.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);

            // Keeps the reference itself, so every add, remove and flag change below is made on
            // the caller's Settings object.
            settingsCloned = settings;
            // Checks the control's initial value of 1 against the used bus ids. oldValue is still
            // 0, so the direction is upward: if 1 is taken, the control moves to the next free
            // address above it.
            setAddressNumericUpDown(addressNumericUpDown, settingsCloned.getUsed485BusIds());

            if (!Constants.isOfflineMode)
            {
                // Online, the add button stays disabled until refreshModulesMDI8List runs after a
                // successful refresh and finds fewer than MAX_COUNT_MDI8 modules.
                addModuleMDI8ButtonCustom.Enabled = false;
                refreshTimer.Tick += new EventHandler(refreshTimer_Tick);
                // A 1000 ms interval makes refreshIn and refreshTime count in seconds.
                refreshTimer.Interval = (1000);
                // The designer leaves the checkbox unchecked, so with that default the timer
                // starts only when the user ticks it.
                if (automaticRefreshDataCheckBox.Checked)
                    refreshTimer.Start();
            }
            else
            {
                // Offline there is no controller, so the refresh controls are disabled and the
                // grid is filled straight from the settings.
                automaticRefreshGroupBoxCustom.Enabled = false;
                refreshDataButtonCustom.Enabled = false;
                refreshModulesMDI8List();
            }
        }

        /// <summary>
        /// Aplikovanie jazyka do objektov
        /// </summary>
        private void applyLanguage()
        {
            // Every caption comes from Translations. The headers of columns 0 and 1 are replaced,
            // while the eight input columns keep their designer headers "1" to "8" and the label
            // above them is translated instead.
            this.Text = Translations.getTextForMDI8Modules(language);

            mdi8ModulesAddingGroupBoxCustom.Text = Translations.getTextForMDI8AddingGroupBox(language);
            automaticRefreshGroupBoxCustom.Text = Translations.getTextForAutomaticRefreshGroupBoxCustom(language);
            mdi8ModulesListGroupBoxCustom.Text = Translations.getTextForMDI8ModulesListGroupBoxCustom(language);

            addressLabel.Text = Translations.getTextForAddressLabel(language);
            addModuleMDI8ButtonCustom.Text = Translations.getTextForAddButtonText(language);
            refreshDataButtonCustom.Text = Translations.getTextForRefreshButtonText(language);
            automaticRefreshDataCheckBox.Text = Translations.getTextForActivate(language);
            intervalLabel.Text = Translations.getTextForIntervalWithSecond(language);
            progressLabel.Text = Translations.getTextForProgressLabel(language);

            modulesMDI8ListDataGridView.Columns[0].HeaderText = Translations.getTextForAddressForDataGridViewHeader(language);
            modulesMDI8ListDataGridView.Columns[1].HeaderText = Translations.getTextForStatusForDataGridViewHeader(language);
            digitalInpurtsLabel.Text = Translations.getTextForDigitalInputsForDataGridViewHeader(language);
        }

        /// <summary>
        /// Nastaví hodnotu do objektu adresa
        /// </summary>
        /// <param name="addressNumericUpDown">Obsahuje objekt nad ktorým sa vykonávajú operácie</param>
        /// <param name="usedIds">Obsahuje používané adresy</param>
        private void setAddressNumericUpDown(System.Windows.Forms.NumericUpDown addressNumericUpDown, List<byte> usedIds)
        {
            // The direction of the search for a free address follows the direction of the user's
            // change. For example, going from 5 to 4 sets isUp to false, so a taken 4 moves on to
            // 3, 2 and so on.
            bool isUp = true;
            if (this.addressNumericUpDown.Value < oldValue)
                isUp = false;

            // Writing a new Value below raises ValueChanged, which calls this method again. The
            // flag makes that nested call skip the search and only update oldValue.
            if (!isBlockedNumericUpDownEvent)
            {
                // Addresses 0 and 255 always count as taken, so reaching either one through the
                // spin buttons also triggers the search.
                if (!isFreeAddrees((int)this.addressNumericUpDown.Value, usedIds))
                {
                    isBlockedNumericUpDownEvent = true;
                    // For example, with used ids {3, 4} and the control at 3 going up, the search
                    // returns 5.
                    byte newValue = getFirstFreeAddress((int)this.addressNumericUpDown.Value, isUp, usedIds);
                    // Zero is returned only when the used list has 254 entries. In that case the
                    // control keeps its value and the user is told that no address is left.
                    if (newValue == 0)
                        MessageBox.Show(Translations.getTextForAllAddressesWasUsed(language), Constants.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    else
                        this.addressNumericUpDown.Value = newValue;
                    isBlockedNumericUpDownEvent = false;
                }
            }

            // Runs in the nested call as well, so oldValue always ends up holding the value
            // finally shown, which is what the next direction check compares against.
            oldValue = (byte)this.addressNumericUpDown.Value;
        }

        /// <summary>
        /// Zistenie, či je daná adresa voľná
        /// </summary>
        /// <param name="address">Adresa ktorá sa má overiť</param>
        /// <param name="usedIds">Kolekcia obsahujúca používané adresy</param>
        /// <returns></returns>
        private bool isFreeAddrees(int address, List<byte> usedIds)
        {
            // The used list is checked first. An address not in the list is still refused if it is
            // 0 or 255, so only 1 to 254 can be returned as free.
            foreach (byte use in usedIds)
            {
                if (use == address)
                {
                    return false;
                }
            }

            if (address == 0 || address == 255)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Vráti nevyužitý identifikátor z rozsahu 1 až 254
        /// </summary>
        /// <param name="address">Adresa, od ktorej sa hľadá voľný identifikátor</param>
        /// <param name="isUp">True - zvyšovanie čísla, False - znižovanie čísla</param>
        /// <param name="usedIds">Kolekcia obsahujúca používané adresy</param>
        /// <returns>0 - neplatná adresa</returns>
        private byte getFirstFreeAddress(int address, bool isUp, List<byte> usedIds)
        {
            // A list of 254 entries is taken to mean every address from 1 to 254 is used, and 0 is
            // returned as "none left".
            if (usedIds.Count == 254)
                return 0;
            else
            {
                // Wraps at the ends of the range: stepping up from 254 arrives at 255, which
                // becomes 1, and stepping down from 1 arrives at 0, which becomes 254. For
                // example, with used {254, 1}, a start at 254 going up tries 255, which becomes 1,
                // and then 2.
                if (address == 255)
                    address = 1;
                else if (address == 0)
                    address = 254;

                // Each hit moves one step in the chosen direction and recurses, so the depth
                // equals the number of consecutive taken addresses that are skipped.
                foreach (byte used in usedIds)
                {
                    if (used == address)
                    {
                        if (isUp)
                            address++;
                        else
                            address--;
                        return getFirstFreeAddress(address, isUp, usedIds);
                    }
                }
                // Reached only when the address is not in the list. Because of the remapping
                // above, a value returned this way in this form's calls lies in 1 to 254.
                return (byte)address;
            }
        }

        /// <summary>
        /// Obnoví listu modulov MDI8
        /// </summary>
        private void refreshModulesMDI8List()
        {
            // Stays raised while the rows are rebuilt and is cleared at the end.
            isBlockedCellValueChangedEvent = true;

            // Rows.Clear resets scrolling, so the first visible row is saved here and restored
            // below. The value is -1 when no row is shown.
            int firstIndexViewed = modulesMDI8ListDataGridView.FirstDisplayedScrollingRowIndex;

            // The grid is always rebuilt from scratch in the order of settingsCloned.ModulesMDI8,
            // so every row reflects the stored module, not the user's last click.
            modulesMDI8ListDataGridView.Rows.Clear();
            foreach (ModuleMDI8 mdi8 in settingsCloned.ModulesMDI8)
            {
                showMDI8Module(mdi8);
            }

            // This is the only place the add button is enabled, so in online mode adding stays
            // impossible until a successful refresh or change has run this method.
            if (settingsCloned.ModulesMDI8.Count < Constants.MAX_COUNT_MDI8)
            {
                addModuleMDI8ButtonCustom.Enabled = true;
            }
            else
            {
                addModuleMDI8ButtonCustom.Enabled = false;
            }
            // Setting FirstDisplayedScrollingRowIndex throws when the saved index no longer fits,
            // for example after a removal shrinks the list, and in that case the scroll position
            // is left as it is.
            try
            {
                if (firstIndexViewed >= 0)
                    modulesMDI8ListDataGridView.FirstDisplayedScrollingRowIndex = firstIndexViewed;
            }
            catch { }

            isBlockedCellValueChangedEvent = false;
        }

        /// <summary>
        /// Funkcia na vytvorenie vizualizácie o module MDI8
        /// </summary>
        /// <param name="mdi8">Informácie o module MDI8</param>
        private void showMDI8Module(ModuleMDI8 mdi8)
        {
            // AllowUserToAddRows is false, so there is no placeholder new row and the row just
            // added is the last one.
            modulesMDI8ListDataGridView.Rows.Add();
            int row = modulesMDI8ListDataGridView.Rows.Count - 1;

            modulesMDI8ListDataGridView.Rows[row].Cells[0].Value = mdi8.Address;
            // The state text and its colour both come from the module, so a refresh that changes
            // its state also changes the colour of the cell.
            modulesMDI8ListDataGridView.Rows[row].Cells[1].Value = mdi8.getTextForState(language);
            modulesMDI8ListDataGridView.Rows[row].Cells[1].Style.ForeColor = mdi8.getColorForState();

            // DINValues[0..7] map to columns 2 to 9: false shows the silver lamp and true shows
            // the green one, each zoomed to fit the 25-pixel column.
            for (int i = 0; i < 8; i++)
            {
                if (mdi8.DINValues[i] == false)
                {
                    modulesMDI8ListDataGridView.Rows[row].Cells[2 + i].Value = Properties.Resources.roundSilver;
                    ((DataGridViewImageCell)modulesMDI8ListDataGridView.Rows[row].Cells[2 + i]).ImageLayout = DataGridViewImageCellLayout.Zoom;
                }
                else
                {
                    modulesMDI8ListDataGridView.Rows[row].Cells[2 + i].Value = Properties.Resources.roundGreen;
                    ((DataGridViewImageCell)modulesMDI8ListDataGridView.Rows[row].Cells[2 + i]).ImageLayout = DataGridViewImageCellLayout.Zoom;
                }
            }

            ((DataGridViewCheckBoxCell)modulesMDI8ListDataGridView.Rows[row].Cells[10]).Value = mdi8.IsRemoteDINmodule;

            // The plain delete icon is drawn here. Hovering swaps in the red one through
            // CellMouseEnter and CellMouseLeave.
            modulesMDI8ListDataGridView.Rows[row].Cells[11].Value = Properties.Resources.remove;
            ((DataGridViewImageCell)modulesMDI8ListDataGridView.Rows[row].Cells[11]).ImageLayout = DataGridViewImageCellLayout.Zoom;
        }

        #region Udalosti datovej mriežky

        /// <summary>
        /// Deselects the cell that was just selected, so no cell stays highlighted. Clearing it
        /// raises SelectionChanged again, and that call finds no selected cells and stops.
        /// </summary>
        private void modulesMDI8ListDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            DataGridView view = (DataGridView)sender;
            if (view.SelectedCells.Count > 0)
            {
                view.SelectedCells[0].Selected = false;
            }
        }

        /// <summary>
        /// Handles only the delete column (11) and the remote-DIN checkbox column (10). The
        /// RowIndex check skips clicks on the header row.
        /// </summary>
        private void modulesMDI8ListDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView view = (DataGridView)sender;

            if (view.Columns[e.ColumnIndex] is DataGridViewImageColumn && e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 11)
                {
                    // Hover image changes are switched off while the dialogs run and the grid may
                    // be rebuilt, so enter and leave events do not write into rows that are being
                    // replaced.
                    isDisabledCellImageChange = true;
                    // The module is found by the address shown in column 0 of the clicked row, not
                    // by the row index.
                    ModuleMDI8 mdi8 = settingsCloned.getModuleMDI8((byte)modulesMDI8ListDataGridView.Rows[e.RowIndex].Cells[0].Value);

                    // A module that reports itself as used is never removed, and the user only
                    // gets a message.
                    if (mdi8.isUsed())
                    {
                        MessageBox.Show(Translations.getTextForCannotRemoveMDI8Module(this.language), Constants.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                    else
                    {
                        DialogResult result = MessageBox.Show(Translations.getTextForAreYouSureRemoveMDI8Module(this.language), Constants.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                        if (result == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Offline, the module leaves the settings at once. Online, it is
                            // removed from the settings only after the controller confirms the
                            // removal.
                            if (Constants.isOfflineMode)
                            {
                                settingsCloned.removeModuleMDI8(mdi8);
                                refreshModulesMDI8List();
                            }
                            else
                            {
                                removeMDI8Permanently(mdi8, e.RowIndex);
                            }
                        }
                    }
                    // After a removal the clicked row may no longer exist, so the plain icon is
                    // restored only if the index is still within the grid.
                    isDisabledCellImageChange = false;
                    if (e.RowIndex < modulesMDI8ListDataGridView.Rows.Count)
                        modulesMDI8ListDataGridView_CellMouseLeave(sender, e);
                }
            }
            else if (view.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn && e.RowIndex >= 0)
            {
                // The code takes the negation of the value currently in the cell as the new
                // setting.
                if (e.ColumnIndex == 10)
                {
                    ModuleMDI8 mdi8 = settingsCloned.getModuleMDI8((byte)modulesMDI8ListDataGridView.Rows[e.RowIndex].Cells[0].Value);

                    // If the module is in use as a remote DIN, the change is refused, and the
                    // redraw below puts the checkbox back to the stored value.
                    if (!settingsCloned.isUsedMDIAsRemoteDIN(mdi8))
                    {
                        if (Constants.isOfflineMode)
                            mdi8.IsRemoteDINmodule = !(bool)view.Rows[e.RowIndex].Cells[10].Value;
                        else
                            setModuleMDI8RemoteDINvalue(mdi8.Address, !(bool)view.Rows[e.RowIndex].Cells[10].Value, e.RowIndex);
                        // Redraws so that the checkbox shows the stored flag whether the change
                        // succeeded or not.
                        refreshModulesMDI8List();
                    }
                    else
                    {
                        refreshModulesMDI8List();
                        MessageBox.Show(Translations.getTextForCannotDisableDINModeOfMDI8Module(this.language), Constants.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Swaps the delete icon to its red version when the pointer enters a delete cell, unless
        /// swapping is switched off during a delete dialog.
        /// </summary>
        private void modulesMDI8ListDataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!isDisabledCellImageChange)
            {
                DataGridView view = (DataGridView)sender;
                if (view.Columns[e.ColumnIndex] is DataGridViewImageColumn && e.RowIndex >= 0)
                {
                    if (e.ColumnIndex == 11)
                    {
                        modulesMDI8ListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Properties.Resources.removeRed;
                    }
                }
            }
        }

        /// <summary>
        /// Restores the plain delete icon. CellContentClick also calls this directly after a delete
        /// dialog to undo the red icon left by hovering.
        /// </summary>
        private void modulesMDI8ListDataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isDisabledCellImageChange)
            {
                DataGridView view = (DataGridView)sender;

                if (view.Columns[e.ColumnIndex] is DataGridViewImageColumn && e.RowIndex >= 0)
                {
                    if (e.ColumnIndex == 11)
                    {
                        modulesMDI8ListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Properties.Resources.remove;
                    }
                }
            }
        }
        #endregion

        #region Mazanie modulu MDI8

        /// <summary>
        /// Nenávratné odstránenie modulu MDI8
        /// </summary>
        /// <param name="mdi8">Modul MDI8</param>
        /// <param name="rowIndex">Pomocná premenná pre aktualizáciu dát a objektu DataGridView</param>
        private void removeMDI8Permanently(ModuleMDI8 mdi8, int rowIndex)
        {
            // Waits up to 1.5 s for the background refresh to release its connection, so two
            // connections do not overlap.
            waitIfConnected(1500);

            tcpClient = new TcpClient();
            tcpClient.NoDelay = true;
            // Pri neúspešnom spojení
            if (SSSPcomFunctions.TestConnection(settingsCloned.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    // The timer is stopped before connecting so that no tick starts a background
                    // refresh while the modal progress dialog owns the connection.
                    refreshTimer.Stop();
                    refreshLabel.Text = "";
                    tcpClient.Connect(settingsCloned.IPADDRESS, Constants.PORT);
                    // The worker handler uses this shared sssp field, so it must be assigned
                    // before ShowDialog runs the work.
                    sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);

                    // Passes the target address to removeModuleMDI8 through the field, because the
                    // worker handler takes no extra arguments.
                    address = mdi8.Address;

                    ProgressForm pf = new ProgressForm(language);
                    pf.DefaultStatusText = Translations.getTextForRemovingMDI8ModuleProgressText(this.language);
                    pf.DoWork += new ProgressForm.DoWorkEventHandler(removeModuleMDI8);

                    // ShowDialog blocks until the work ends. The branches below treat OK as
                    // success and Ignore as a failure whose exception is in pf.exception.
                    pf.ShowDialog();
                    if (pf.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // The settings and the grid are changed only here, after the device has
                        // accepted the removal.
                        settingsCloned.removeModuleMDI8(mdi8);
                        refreshModulesMDI8List();
                        closeConnection(sssp, tcpClient);
                        // Restarts the countdown at the full interval, so the next automatic
                        // refresh comes refreshTime seconds later.
                        refreshIn = refreshTime;
                        if (automaticRefreshDataCheckBox.Checked)
                        {
                            refreshTimer.Start();
                        }
                    }
                    else if (pf.DialogResult == System.Windows.Forms.DialogResult.Ignore)
                    {
                        // The worker reports a controller outside configuration mode with this
                        // exact message. If the user agrees, the flag makes the retry activate the
                        // mode first, and the method calls itself on a fresh connection.
                        if (pf.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                        {
                            if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(this.language), Constants.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
                            {
                                isSendingActivationOfConfigMode = true;
                                closeConnection(sssp, tcpClient);
                                removeMDI8Permanently(mdi8, rowIndex);
                            }
                        }
                        else
                            throw pf.exception;
                    }
                }
                catch (Exception ex)
                {
                    // A failed socket read is recognised by this message text and reported as the
                    // controller not being found. Any other error shows its own message.
                    if (ex.Message.Contains("Unable to read data from the transport connection"))
                    {
                        System.Windows.Forms.MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(this.language), Constants.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(this.language, ex.Message), Constants.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    // On failure, automatic refresh is turned off and the countdown is reset.
                    resetData();
                }
                closeConnection(sssp, tcpClient);
            }
            else
            {
                // Reached when the connection test fails before connecting, and the user is shown
                // the configured IP address.
                System.Windows.Forms.MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settingsCloned.IPADDRESS), Constants.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                resetData();
                closeConnection(sssp, tcpClient);
            }
        }

        /// <summary>
        /// Vymaže adresu modulu MDI8
        /// </summary>
        /// <param name="sender">Objekt na ktorom sa vyvolala udalosť</param>
        /// <param name="e">Argumenty udalosti</param>
        private void removeModuleMDI8(ProgressForm sender, DoWorkEventArgs e)
        {
            // Runs as the ProgressForm's work. Errors are not thrown but stored in e.Result, which
            // is how the caller later receives them as pf.exception.
            try
            {
                if (isSendingActivationOfConfigMode == true)
                {
                    // Activation is sent only on a retry the user has agreed to. The flag is
                    // cleared right after, so later actions do not send it again.
                    SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);
                    isSendingActivationOfConfigMode = false;
                }
                // Every device change is made only in configuration mode. In any other state, the
                // "NOT ACTIVE CONFIG MODE" message tells the caller to offer activation.
                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.ConfigMode)
                {
                    SSSPcomFunctions.removeMDI8Module(language, sssp, address);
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

        #region Nasstavenie parametra IsRemoteDINmodule

        /// <summary>
        /// Nastaví, či sa s modulom MDI8 má zaobchádzať ako s modulom DIN
        /// </summary>
        /// <param name="address">Adresa modulu MDI8</param>
        /// <param name="value">Nová hodnota nastavenia</param>
        /// <param name="rowIndex">Pomocná premenná pre aktualizáciu dát a objektu DataGridView</param>
        private void setModuleMDI8RemoteDINvalue(byte address, bool value, int rowIndex)
        {
            // Follows the same connect, run, retry and report sequence as removeMDI8Permanently,
            // but writes the remote-DIN flag.
            waitIfConnected(1500);

            tcpClient = new TcpClient();
            tcpClient.NoDelay = true;
            // Pri neúspešnom spojení
            if (SSSPcomFunctions.TestConnection(settingsCloned.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    refreshTimer.Stop();
                    refreshLabel.Text = "";
                    tcpClient.Connect(settingsCloned.IPADDRESS, Constants.PORT);
                    sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);

                    // The parameter hides the field of the same name, so this.address is needed to
                    // hand the value to the worker handler.
                    this.address = address;
                    this.isRemoteDINmodule = value;

                    ProgressForm pf = new ProgressForm(language);
                    pf.DoWork += new ProgressForm.DoWorkEventHandler(setRemoteDINValueForModuleMDI8);

                    pf.ShowDialog();
                    if (pf.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // After the controller accepts the new flag, it is also stored on the
                        // module in the settings, which the redraw below then shows.
                        ModuleMDI8 mdi8Orig = settingsCloned.getModuleMDI8(address);
                        mdi8Orig.IsRemoteDINmodule = value;
                        refreshModulesMDI8List();
                        refreshIn = refreshTime;
                        if (automaticRefreshDataCheckBox.Checked)
                        {
                            refreshTimer.Start();
                        }
                    }
                    else if (pf.DialogResult == System.Windows.Forms.DialogResult.Ignore)
                    {
                        if (pf.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                        {
                            if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(this.language), Constants.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
                            {
                                isSendingActivationOfConfigMode = true;
                                closeConnection(sssp, tcpClient);
                                setModuleMDI8RemoteDINvalue(address, value, rowIndex);
                            }
                        }
                        else
                            throw pf.exception;
                    }
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("Unable to read data from the transport connection"))
                    {
                        System.Windows.Forms.MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(this.language), Constants.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(this.language, ex.Message), Constants.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    // On failure the grid is also redrawn, which puts the checkbox back to the
                    // flag still stored in the settings.
                    refreshModulesMDI8List();
                    resetData();
                }
                closeConnection(sssp, tcpClient);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settingsCloned.IPADDRESS), Constants.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                resetData();
                closeConnection(sssp, tcpClient);
            }
        }

        /// <summary>
        /// Nastaví hodnotu nastavenia či sa s modulom MDI8 má zaobchádzať ako s modulom DIN v zozname signálov
        /// </summary>
        /// <param name="sender">Objekt na ktorom sa vyvolala udalosť</param>
        /// <param name="e">Argumenty udalosti</param>
        private void setRemoteDINValueForModuleMDI8(ProgressForm sender, DoWorkEventArgs e)
        {
            // Writes the module entry with the flag held in isRemoteDINmodule. Adding a module
            // uses the same addOrEditMDI8Module call with false.
            try
            {
                if (isSendingActivationOfConfigMode == true)
                {
                    SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);
                    isSendingActivationOfConfigMode = false;
                }
                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.ConfigMode)
                {
                    SSSPcomFunctions.addOrEditMDI8Module(sssp, address, isRemoteDINmodule);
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

        #region Pridanie nového modulu MDI8

        /// <summary>
        /// Pridanie modulu MDI8 do zoznamu
        /// </summary>
        private void addModuleMDI8ButtonCustom_Click(object sender, EventArgs e)
        {
            // Offline, a module is created at the chosen address without contacting the device.
            // Online, the work goes through addModuleMDI8.
            if (Constants.isOfflineMode)
            {
                address = (byte)addressNumericUpDown.Value;
                ModuleMDI8 mdi8 = new ModuleMDI8(address);

                for (int i = 0; i < 8; i++)
                {
                    // Next(0, 3) returns 0, 1 or 2, so each simulated input is on with a
                    // probability of two in three.
                    int value = random.Next(0, 3);
                    if (value == 0)
                        mdi8.DINValues[i] = false;
                    else
                        mdi8.DINValues[i] = true;
                }

                settingsCloned.ModulesMDI8.Add(mdi8);
                refreshModulesMDI8List();
                // Runs the free-address check again, so the control can move off an address that
                // the new module now occupies.
                setAddressNumericUpDown(addressNumericUpDown, settingsCloned.getUsed485BusIds());
            }
            else
            {
                addModuleMDI8();
            }
        }

        /// <summary>
        /// Adresu MDI8 je možné pridať do zoznamu až v prípade že je v konfiguračnom režime
        /// </summary>
        private void addModuleMDI8()
        {
            // Follows the same connect, run, retry and report sequence as the other online
            // actions. The address is read from the control after the connection opens.
            waitIfConnected(1500);

            tcpClient = new TcpClient();
            tcpClient.NoDelay = true;
            // Pri neúspešnom spojení
            if (SSSPcomFunctions.TestConnection(settingsCloned.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    refreshTimer.Stop();
                    refreshLabel.Text = "";
                    tcpClient.Connect(settingsCloned.IPADDRESS, Constants.PORT);
                    sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);

                    address = (byte)addressNumericUpDown.Value;

                    ProgressForm pf = new ProgressForm(language);
                    pf.DefaultStatusText = Translations.getTextForAddingMDI8ModuleProgressText(this.language);
                    pf.DoWork += new ProgressForm.DoWorkEventHandler(addModuleMDI8);

                    pf.ShowDialog();
                    if (pf.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // The new module is stored with default values, and its real state and
                        // inputs appear after the next refresh.
                        settingsCloned.ModulesMDI8.Add(new ModuleMDI8(address));
                        refreshModulesMDI8List();
                        // Moves the address control to a free address again, just as the offline
                        // branch does.
                        setAddressNumericUpDown(addressNumericUpDown, settingsCloned.getUsed485BusIds());
                        closeConnection(sssp, tcpClient);
                        refreshIn = refreshTime;
                        if (automaticRefreshDataCheckBox.Checked)
                        {
                            refreshTimer.Start();
                        }
                    }
                    else if (pf.DialogResult == System.Windows.Forms.DialogResult.Ignore)
                    {
                        if (pf.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                        {
                            if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(this.language), Constants.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
                            {
                                isSendingActivationOfConfigMode = true;
                                closeConnection(sssp, tcpClient);
                                addModuleMDI8();
                            }
                        }
                        else if (pf.exception.Message.Equals("MODULE NOT CONNECTED"))
                        {
                            // The worker found no connected module at the address, so nothing is
                            // added and the user is told which address failed.
                            System.Windows.Forms.MessageBox.Show(Translations.getTextForAddingOfMDI8ModuleWithAddressWasUnsuccessful(this.language, address), Constants.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                        else
                            throw pf.exception;
                    }
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("Unable to read data from the transport connection"))
                    {
                        System.Windows.Forms.MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(this.language), Constants.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(this.language, ex.Message), Constants.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    resetData();
                }
                closeConnection(sssp, tcpClient);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settingsCloned.IPADDRESS), Constants.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                resetData();
                closeConnection(sssp, tcpClient);
            }
        }

        /// <summary>
        /// Pridanie modulu MDI8 na sekčný bus, ak je zapnutý konfiguračný režim
        /// </summary>
        /// <param name="sender">Objekt na ktorom sa vyvolala udalosť</param>
        /// <param name="e">Argumenty udalosti</param>
        private void addModuleMDI8(ProgressForm sender, DoWorkEventArgs e)
        {
            // Adds the module only after reading it from the bus, so an address with no device
            // answering is refused instead of being written.
            try
            {
                if (isSendingActivationOfConfigMode == true)
                {
                    SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);
                    isSendingActivationOfConfigMode = false;
                }
                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.ConfigMode)
                {
                    ModuleMDI8 mdi8Module = SSSPcomFunctions.getMDI8Module(language, sssp, address, true);
                    // Only a module not reported as Disconnected or UsedAndDisconnected is written,
                    // with the remote-input flag off. Those two states end with "MODULE NOT
                    // CONNECTED".
                    if (!(mdi8Module.State == StateMDI8Module.Disconnected || mdi8Module.State == StateMDI8Module.UsedAndDisconnected))
                        SSSPcomFunctions.addOrEditMDI8Module(sssp, address, false);
                    else
                    {
                        // The caller matches this text exactly to show its own failure message.
                        throw new Exception("MODULE NOT CONNECTED");
                    }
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

        #region Veľká aktualizácia

        /// <summary>
        /// Also called from MDI8ListForm_Shown and recursively for a retry after activating
        /// configuration mode.
        /// </summary>
        private void refreshDataButtonCustom_Click(object sender, EventArgs e)
        {
            // The timer is stopped before waiting, so no new background refresh can start during
            // the wait.
            refreshTimer.Stop();
            refreshLabel.Text = "";

            waitIfConnected(1500);

            tcpClient = new TcpClient();
            tcpClient.NoDelay = true;
            // Pri neúspešnom spojení
            if (SSSPcomFunctions.TestConnection(settingsCloned.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    refreshTimer.Stop();
                    refreshLabel.Text = "";
                    tcpClient.Connect(settingsCloned.IPADDRESS, Constants.PORT);
                    sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);
                    ProgressForm pf = new ProgressForm(language);
                    pf.DefaultStatusText = Translations.getTextForRefreshingDataProgressText(this.language);
                    pf.DoWork += new ProgressForm.DoWorkEventHandler(loadDevicesBackgroung);
                    // loadDevicesBackgroung runs inside the progress dialog and fills the settings
                    // with every module's current data.
                    pf.ShowDialog();
                    if (pf.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        refreshModulesMDI8List();
                        // Enables the checkbox again, which refreshTimer_Tick disables after a
                        // failed connection.
                        automaticRefreshDataCheckBox.Enabled = true;
                        refreshIn = refreshTime;
                        // Clears the error flag left by the background refresh. Without this, the
                        // next tick would stop automatic refresh at once.
                        errorInCommunication = false;
                        if (automaticRefreshDataCheckBox.Checked)
                        {
                            refreshTimer.Start();
                        }
                    }
                    else if (pf.DialogResult == System.Windows.Forms.DialogResult.Ignore)
                    {
                        if (pf.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                        {
                            if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(this.language), Constants.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
                            {
                                isSendingActivationOfConfigMode = true;
                                closeConnection(sssp, tcpClient);
                                refreshDataButtonCustom_Click(sender, e);
                            }
                        }
                        else
                            throw pf.exception;
                    }
                }
                catch (Exception ex)
                {
                    // Unlike the other actions, every error here is reported with its own message
                    // and no special handling of failed socket reads.
                    System.Windows.Forms.MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(this.language, ex.Message), Constants.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    resetData();
                }
                closeConnection(sssp, tcpClient);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settingsCloned.IPADDRESS), Constants.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                // Reached when the connection test fails, and automatic refresh is switched off.
                resetData();
            }
        }

        /// <summary>
        /// Načítanie informácií zo zariadení v oddelenom vlákne
        /// </summary>
        private void loadDevicesBackgroung(ProgressForm sender, DoWorkEventArgs e)
        {
            // Work for the full refresh. It follows the same activation and configuration-mode
            // check as the other handlers, and errors go to e.Result.
            try
            {
                if (isSendingActivationOfConfigMode == true)
                {
                    SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);
                    isSendingActivationOfConfigMode = false;
                }
                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.ConfigMode)
                {
                    loadDevices(sssp);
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
        /// Načítanie informácií o modulu MDI8
        /// </summary>
        /// <param name="sssp">Objekt pre SSSP prenos</param>
        private void loadDevices(SSSP sssp)
        {
            // Passes the settings object so that the information read from the controller for
            // every module lands there, where refreshModulesMDI8List reads it.
            SSSPcomFunctions.getInformationsForAllModules(sssp, settingsCloned);
        }
        #endregion

        #region Udalosti pre automatickú aktualizáciu dát

        /// <summary>
        /// Udalosť aktualizácie dát pre jednotlivé zariadenia na sekčnom bus-e
        /// </summary>
        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            // V prípade neúspešného pripojenia
            if (refreshIn < -1 || errorInCommunication)
            {
                // Stops when refreshIn has fallen below -1, meaning the background refresh has not
                // finished within about two ticks, or when that thread has flagged repeated
                // failures. The checkbox is disabled until a manual refresh succeeds.
                refreshTimer.Stop();
                automaticRefreshDataCheckBox.Checked = false;
                refreshLabel.Text = Translations.getTextForConnectionToKDR04ControllerFailed(this.language);
                refreshLabel.ForeColor = Color.Red;
                automaticRefreshDataCheckBox.Enabled = false;
            }
            else
            {
                try
                {
                    refreshLabel.ForeColor = Color.Green;
                    // For example, with refreshTime 3 the label shows 3, 2 and 1, and on the
                    // fourth tick refreshIn is 0. It then becomes -1, the refresh thread starts,
                    // and the label switches to "in progress".
                    if (refreshIn == 0)
                    {
                        refreshIn--;
                        // Raised before the thread starts, so a foreground action started in the
                        // meantime waits in waitIfConnected.
                        isConnected = true;
                        // The refresh runs on a separate thread so that the window stays
                        // responsive. When finished, that thread sets refreshIn back to
                        // refreshTime, and the countdown starts again.
                        new Thread(new ThreadStart(refreshDataFromModulesMDI8)).Start();
                    }
                    else
                    {
                        refreshIn--;
                    }
                    // The label shows refreshIn + 1, so the displayed number reaches 1, not 0, on
                    // the last tick before the refresh.
                    if (refreshIn >= 0)
                    {
                        refreshLabel.Text = Translations.getTextForRefreshInXSeconds(this.language, refreshIn + 1);
                    }
                    else
                    {
                        refreshLabel.Text = Translations.getTextForRefreshInProgress(this.language);
                        this.Refresh();
                        // Stopping and starting the timer restarts its full one-second interval
                        // from this moment.
                        refreshTimer.Stop();
                        refreshTimer.Start();
                    }
                    // The grid is redrawn on every tick, so data written by the background thread
                    // shows up within a second of arriving.
                    refreshModulesMDI8List();
                    this.Refresh();
                }

                catch (Exception ex)
                {
                    if (ex.Message.Contains("Unable to read data from the transport connection"))
                    {
                        System.Windows.Forms.MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(this.language), Constants.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(this.language, ex.Message), Constants.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    // Any error in the tick stops automatic refresh, closes the form's connection
                    // and resets the countdown.
                    refreshTimer.Stop();
                    closeConnection(sssp, tcpClient);
                    resetData();
                }
            }
        }

        /// <summary>
        /// Automatická aktualizácia dát o zariadeniach zo sekčného bus-u
        /// </summary>
        private void refreshDataFromModulesMDI8()
        {
            // Uses its own local SSSP and TcpClient, so it does not touch the sssp and tcpClient
            // fields used by foreground actions.
            if (SSSPcomFunctions.TestConnection(settingsCloned.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                SSSP sssp = new SSSP((NetworkStream)null);
                TcpClient tcpClient = new TcpClient();
                tcpClient.NoDelay = true;
                try
                {
                    tcpClient.Connect(settingsCloned.IPADDRESS, Constants.PORT);
                    sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);
                    // Reads every module's data into the settings object through loadDevices.
                    loadDevices(sssp);
                    // A success clears the count of consecutive failures.
                    errorCounter = 0;
                }
                catch (Exception)
                {
                    // The check runs before the increment, so errorInCommunication is set on the
                    // fourth consecutive failure: the counter reads 0, 1 and 2 on the first three
                    // failures and 3 on the fourth.
                    if (errorCounter > 2) errorInCommunication = true;
                    errorCounter++;
                }
                closeConnection(sssp, tcpClient);
                // Resetting refreshIn is the signal that lets the timer tick resume its countdown.
                // If this is never reached, refreshIn keeps falling and the tick stops at -2.
                refreshIn = refreshTime;
            }
            else
            {
                // A failed connection test stops automatic refresh on the next tick. isConnected
                // is cleared here because closeConnection is not called on this path.
                errorInCommunication = true;
                isConnected = false;
            }
        }
        #endregion

        #region Okno programu

        /// <summary>
        /// Stops the timer so that no new refresh starts, then waits briefly for a running
        /// background refresh before closing the form's own connection.
        /// </summary>
        private void MDI8ListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            refreshTimer.Stop();
            if (tcpClient != null)
            {
                waitIfConnected(1500);
                closeConnection(sssp, tcpClient);
            }
        }
        #endregion

        #region Automatická aktualizácia - omppnenty

        /// <summary>
        /// Udalosť zmeny prepínača automatického obnovovania dát
        /// </summary>
        private void automaticRefreshDataCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Also runs when resetData or refreshTimer_Tick unticks the box in code, so unticking
            // always stops the timer and clears the label.
            if (automaticRefreshDataCheckBox.Checked)
            {
                refreshTimer.Start();
                // Restarts the countdown at the full interval each time automatic refresh is
                // turned on.
                refreshIn = refreshTime;
            }
            else
            {
                refreshTimer.Stop();
                refreshLabel.Text = "";
            }
        }
        #endregion

        #region Opakované metódy a funckie

        /// <summary>
        /// Ukončenie TCP pripojenia
        /// </summary>
        private void closeConnection(SSSP sssp, TcpClient tcpClient)
        {
            // Only the TCP client is closed. Clearing isConnected ends any waitIfConnected loop.
            SSSPcomFunctions.closeConnection(tcpClient);
            isConnected = false;
        }

        /// <summary>
        /// Pozastavenie vlákna, ak príde k pokusu spojenia sa s kontrolérom
        /// </summary>
        /// <param name="timeoutInMiliseconds">doba v ms</param>
        private void waitIfConnected(int timeoutInMiliseconds)
        {
            // Polls every 10 ms until the flag clears or the timeout passes. For example, 1500 ms
            // allows about 150 rounds.
            DateTime startTime = System.DateTime.Now;
            while (isConnected && startTime.AddMilliseconds(timeoutInMiliseconds) >= System.DateTime.Now)
            {
                System.Threading.Thread.Sleep(10);
                // Pumping messages lets the window repaint and timer ticks run while the UI thread
                // waits.
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Obnovenie dát po nečakanom chybe
        /// </summary>
        private void resetData()
        {
            // Used after every failure: it clears the label, stops the timer, resets the countdown
            // and unticks automatic refresh.
            refreshLabel.Text = "";
            refreshTimer.Stop();
            refreshIn = refreshTime;
            // If the box was ticked, unticking it raises CheckedChanged, which stops the timer and
            // clears the label a second time.
            automaticRefreshDataCheckBox.Checked = false;
        }
        #endregion

        /// <summary>
        /// Po otvorení okna sa vykonajú dané inicializácie
        /// </summary>
        private void MDI8ListForm_Shown(object sender, EventArgs e)
        {
            // Online, a full refresh runs as soon as the window is shown, which fills the grid and
            // enables the add button.
            if (!Constants.isOfflineMode)
            {
                // Lets the window finish painting before the modal progress dialog opens.
                System.Windows.Forms.Application.DoEvents();
                refreshDataButtonCustom_Click(new object(), new EventArgs());
            }
        }

        #region Udalosti pre časti v hornej časti okna

        private void addressNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            setAddressNumericUpDown(addressNumericUpDown, settingsCloned.getUsed485BusIds());
        }

        private void actualizationIntervalNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The new interval is used the next time refreshIn is reset, not for the countdown
            // already running. The control allows 0 to 60.
            refreshTime = (int)actualizationIntervalNumericUpDown.Value;
        }
        #endregion

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Redraws the grid from the settings.
            refreshModulesMDI8List();
        }

        #region Rozloženie okna

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column order added here defines the indices 0 to 11 that the event handlers and
        /// showMDI8Module rely on, so a new or moved column must be matched there.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle addressCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle statusCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle din1CellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MDI8ListForm));
            this.refreshDataButtonCustom = new Button();
            this.addModuleMDI8ButtonCustom = new Button();
            this.automaticRefreshGroupBoxCustom = new GroupBoxCustom();
            this.automaticRefreshDataCheckBox = new CheckBox();
            this.progressLabel = new Label();
            this.intervalLabel = new Label();
            this.actualizationIntervalNumericUpDown = new NumericUpDown();
            this.refreshLabel = new Label();
            this.mdi8ModulesAddingGroupBoxCustom = new GroupBoxCustom();
            this.addressNumericUpDown = new NumericUpDown();
            this.addressLabel = new Label();
            this.mdi8ModulesListGroupBoxCustom = new GroupBoxCustom();
            this.digitalInpurtsLabel = new Label();
            this.modulesMDI8ListDataGridView = new CustomDataGridView();
            this.AddressColumn = new DataGridViewTextBoxColumn();
            this.StatusColumn = new DataGridViewTextBoxColumn();
            this.DIN1Column = new DataGridViewImageColumn();
            this.DIN2Column = new DataGridViewImageColumn();
            this.DIN3Column = new DataGridViewImageColumn();
            this.DIN4Column = new DataGridViewImageColumn();
            this.DIN5Column = new DataGridViewImageColumn();
            this.DIN6Column = new DataGridViewImageColumn();
            this.DIN7Column = new DataGridViewImageColumn();
            this.DIN8Column = new DataGridViewImageColumn();
            this.remoteDinColumn = new DataGridViewCheckBoxColumn();
            this.DeleteColumn = new DataGridViewImageColumn();
            this.automaticRefreshGroupBoxCustom.SuspendLayout();
            ((ISupportInitialize)(this.actualizationIntervalNumericUpDown)).BeginInit();
            this.mdi8ModulesAddingGroupBoxCustom.SuspendLayout();
            ((ISupportInitialize)(this.addressNumericUpDown)).BeginInit();
            this.mdi8ModulesListGroupBoxCustom.SuspendLayout();
            ((ISupportInitialize)(this.modulesMDI8ListDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // refreshDataButtonCustom
            // 
            this.refreshDataButtonCustom.BackColor = Color.Transparent;
            this.refreshDataButtonCustom.FlatStyle = FlatStyle.System;
            this.refreshDataButtonCustom.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.refreshDataButtonCustom.Location = new Point(402, 25);
            this.refreshDataButtonCustom.Name = "refreshDataButtonCustom";
            this.refreshDataButtonCustom.Size = new Size(80, 22);
            this.refreshDataButtonCustom.TabIndex = 40;
            this.refreshDataButtonCustom.Text = "Obnoviť";
            this.refreshDataButtonCustom.UseVisualStyleBackColor = false;
            this.refreshDataButtonCustom.Click += new EventHandler(this.refreshDataButtonCustom_Click);
            // 
            // addModuleMDI8ButtonCustom
            // 
            this.addModuleMDI8ButtonCustom.BackColor = Color.Transparent;
            this.addModuleMDI8ButtonCustom.FlatStyle = FlatStyle.System;
            this.addModuleMDI8ButtonCustom.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.addModuleMDI8ButtonCustom.Location = new Point(404, 20);
            this.addModuleMDI8ButtonCustom.Name = "addModuleMDI8ButtonCustom";
            this.addModuleMDI8ButtonCustom.Size = new Size(80, 22);
            this.addModuleMDI8ButtonCustom.TabIndex = 41;
            this.addModuleMDI8ButtonCustom.Text = "Pridať";
            this.addModuleMDI8ButtonCustom.UseVisualStyleBackColor = false;
            this.addModuleMDI8ButtonCustom.Click += new EventHandler(this.addModuleMDI8ButtonCustom_Click);
            // 
            // automaticRefreshGroupBoxCustom
            // 
            this.automaticRefreshGroupBoxCustom.BackColor = Color.Transparent;
            this.automaticRefreshGroupBoxCustom.BorderColor = Color.DimGray;
            this.automaticRefreshGroupBoxCustom.BorderColorLight = Color.Gainsboro;
            this.automaticRefreshGroupBoxCustom.BorderRadius = 5;
            this.automaticRefreshGroupBoxCustom.Controls.Add(this.automaticRefreshDataCheckBox);
            this.automaticRefreshGroupBoxCustom.Controls.Add(this.progressLabel);
            this.automaticRefreshGroupBoxCustom.Controls.Add(this.refreshDataButtonCustom);
            this.automaticRefreshGroupBoxCustom.Controls.Add(this.intervalLabel);
            this.automaticRefreshGroupBoxCustom.Controls.Add(this.actualizationIntervalNumericUpDown);
            this.automaticRefreshGroupBoxCustom.Controls.Add(this.refreshLabel);
            this.automaticRefreshGroupBoxCustom.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.automaticRefreshGroupBoxCustom.Location = new Point(17, 76);
            this.automaticRefreshGroupBoxCustom.Name = "automaticRefreshGroupBoxCustom";
            this.automaticRefreshGroupBoxCustom.Size = new Size(501, 80);
            this.automaticRefreshGroupBoxCustom.TabIndex = 45;
            this.automaticRefreshGroupBoxCustom.TabStop = false;
            this.automaticRefreshGroupBoxCustom.Text = "Automatická aktualizácia údajov";
            // 
            // automaticRefreshDataCheckBox
            // 
            this.automaticRefreshDataCheckBox.BackColor = Color.Transparent;
            this.automaticRefreshDataCheckBox.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.automaticRefreshDataCheckBox.Location = new Point(18, 29);
            this.automaticRefreshDataCheckBox.Name = "automaticRefreshDataCheckBox";
            this.automaticRefreshDataCheckBox.Size = new Size(88, 17);
            this.automaticRefreshDataCheckBox.TabIndex = 35;
            this.automaticRefreshDataCheckBox.Text = "Aktivovať";
            this.automaticRefreshDataCheckBox.UseVisualStyleBackColor = false;
            this.automaticRefreshDataCheckBox.CheckedChanged += new EventHandler(this.automaticRefreshDataCheckBox_CheckedChanged);
            // 
            // progressLabel
            // 
            this.progressLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.progressLabel.Location = new Point(108, 55);
            this.progressLabel.Name = "progressLabel";
            this.progressLabel.Size = new Size(92, 13);
            this.progressLabel.TabIndex = 37;
            this.progressLabel.Text = "Priebeh:";
            this.progressLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // intervalLabel
            // 
            this.intervalLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.intervalLabel.Location = new Point(112, 30);
            this.intervalLabel.Name = "intervalLabel";
            this.intervalLabel.Size = new Size(88, 13);
            this.intervalLabel.TabIndex = 42;
            this.intervalLabel.Text = "Interval [s]:";
            this.intervalLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // actualizationIntervalNumericUpDown
            // 
            this.actualizationIntervalNumericUpDown.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.actualizationIntervalNumericUpDown.Location = new Point(206, 28);
            this.actualizationIntervalNumericUpDown.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.actualizationIntervalNumericUpDown.Name = "actualizationIntervalNumericUpDown";
            this.actualizationIntervalNumericUpDown.Size = new Size(41, 21);
            this.actualizationIntervalNumericUpDown.TabIndex = 43;
            this.actualizationIntervalNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.actualizationIntervalNumericUpDown.ValueChanged += new EventHandler(this.actualizationIntervalNumericUpDown_ValueChanged);
            // 
            // refreshLabel
            // 
            this.refreshLabel.BackColor = Color.Transparent;
            this.refreshLabel.BorderStyle = BorderStyle.Fixed3D;
            this.refreshLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.refreshLabel.Location = new Point(206, 53);
            this.refreshLabel.Name = "refreshLabel";
            this.refreshLabel.Size = new Size(276, 16);
            this.refreshLabel.TabIndex = 6;
            this.refreshLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // mdi8ModulesAddingGroupBoxCustom
            // 
            this.mdi8ModulesAddingGroupBoxCustom.BackColor = Color.Transparent;
            this.mdi8ModulesAddingGroupBoxCustom.BorderColor = Color.DimGray;
            this.mdi8ModulesAddingGroupBoxCustom.BorderColorLight = Color.Gainsboro;
            this.mdi8ModulesAddingGroupBoxCustom.BorderRadius = 5;
            this.mdi8ModulesAddingGroupBoxCustom.Controls.Add(this.addressNumericUpDown);
            this.mdi8ModulesAddingGroupBoxCustom.Controls.Add(this.addressLabel);
            this.mdi8ModulesAddingGroupBoxCustom.Controls.Add(this.addModuleMDI8ButtonCustom);
            this.mdi8ModulesAddingGroupBoxCustom.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.mdi8ModulesAddingGroupBoxCustom.Location = new Point(15, 15);
            this.mdi8ModulesAddingGroupBoxCustom.Name = "mdi8ModulesAddingGroupBoxCustom";
            this.mdi8ModulesAddingGroupBoxCustom.Size = new Size(503, 55);
            this.mdi8ModulesAddingGroupBoxCustom.TabIndex = 44;
            this.mdi8ModulesAddingGroupBoxCustom.TabStop = false;
            this.mdi8ModulesAddingGroupBoxCustom.Text = "Pridanie modulu MDI8";
            // 
            // addressNumericUpDown
            // 
            this.addressNumericUpDown.BackColor = Color.WhiteSmoke;
            this.addressNumericUpDown.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.addressNumericUpDown.Location = new Point(298, 20);
            this.addressNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.addressNumericUpDown.Name = "addressNumericUpDown";
            this.addressNumericUpDown.Size = new Size(50, 22);
            this.addressNumericUpDown.TabIndex = 43;
            this.addressNumericUpDown.TextAlign = HorizontalAlignment.Center;
            this.addressNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.addressNumericUpDown.ValueChanged += new EventHandler(this.addressNumericUpDown_ValueChanged);
            // 
            // addressLabel
            // 
            this.addressLabel.BackColor = Color.Transparent;
            this.addressLabel.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.addressLabel.Location = new Point(213, 20);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.Size = new Size(79, 22);
            this.addressLabel.TabIndex = 42;
            this.addressLabel.Text = "Adresa:";
            this.addressLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // mdi8ModulesListGroupBoxCustom
            // 
            this.mdi8ModulesListGroupBoxCustom.BackColor = Color.Transparent;
            this.mdi8ModulesListGroupBoxCustom.BorderColor = Color.DimGray;
            this.mdi8ModulesListGroupBoxCustom.BorderColorLight = Color.Gainsboro;
            this.mdi8ModulesListGroupBoxCustom.BorderRadius = 5;
            this.mdi8ModulesListGroupBoxCustom.Controls.Add(this.digitalInpurtsLabel);
            this.mdi8ModulesListGroupBoxCustom.Controls.Add(this.modulesMDI8ListDataGridView);
            this.mdi8ModulesListGroupBoxCustom.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.mdi8ModulesListGroupBoxCustom.Location = new Point(16, 162);
            this.mdi8ModulesListGroupBoxCustom.Name = "mdi8ModulesListGroupBoxCustom";
            this.mdi8ModulesListGroupBoxCustom.Size = new Size(502, 393);
            this.mdi8ModulesListGroupBoxCustom.TabIndex = 38;
            this.mdi8ModulesListGroupBoxCustom.TabStop = false;
            this.mdi8ModulesListGroupBoxCustom.Text = "Zoznam modulov MDI8";
            // 
            // digitalInpurtsLabel
            // 
            this.digitalInpurtsLabel.BackColor = SystemColors.Menu;
            this.digitalInpurtsLabel.BorderStyle = BorderStyle.FixedSingle;
            this.digitalInpurtsLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.digitalInpurtsLabel.Location = new Point(209, 20);
            this.digitalInpurtsLabel.Name = "digitalInpurtsLabel";
            this.digitalInpurtsLabel.Size = new Size(201, 18);
            this.digitalInpurtsLabel.TabIndex = 34;
            this.digitalInpurtsLabel.Text = "DIGITÁLNE VSTUPY";
            this.digitalInpurtsLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // modulesMDI8ListDataGridView
            // 
            this.modulesMDI8ListDataGridView.AllowUserToAddRows = false;
            this.modulesMDI8ListDataGridView.AllowUserToDeleteRows = false;
            this.modulesMDI8ListDataGridView.AllowUserToResizeColumns = false;
            this.modulesMDI8ListDataGridView.AllowUserToResizeRows = false;
            this.modulesMDI8ListDataGridView.BackgroundColor = SystemColors.ControlLightLight;
            this.modulesMDI8ListDataGridView.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.modulesMDI8ListDataGridView.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.modulesMDI8ListDataGridView.ColumnHeadersHeight = 21;
            this.modulesMDI8ListDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.modulesMDI8ListDataGridView.Columns.AddRange(new DataGridViewColumn[] {
                this.AddressColumn,
                this.StatusColumn,
                this.DIN1Column,
                this.DIN2Column,
                this.DIN3Column,
                this.DIN4Column,
                this.DIN5Column,
                this.DIN6Column,
                this.DIN7Column,
                this.DIN8Column,
                this.remoteDinColumn,
                this.DeleteColumn});
            this.modulesMDI8ListDataGridView.EnableHeadersVisualStyles = false;
            this.modulesMDI8ListDataGridView.Location = new Point(19, 37);
            this.modulesMDI8ListDataGridView.MultiSelect = false;
            this.modulesMDI8ListDataGridView.Name = "modulesMDI8ListDataGridView";
            this.modulesMDI8ListDataGridView.RowHeadersVisible = false;
            this.modulesMDI8ListDataGridView.RowHeadersWidth = 21;
            rowsCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowsCellStyle.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.modulesMDI8ListDataGridView.RowsDefaultCellStyle = rowsCellStyle;
            this.modulesMDI8ListDataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.modulesMDI8ListDataGridView.Size = new Size(464, 331);
            this.modulesMDI8ListDataGridView.TabIndex = 33;
            this.modulesMDI8ListDataGridView.CellContentClick += new DataGridViewCellEventHandler(this.modulesMDI8ListDataGridView_CellContentClick);
            this.modulesMDI8ListDataGridView.CellMouseEnter += new DataGridViewCellEventHandler(this.modulesMDI8ListDataGridView_CellMouseEnter);
            this.modulesMDI8ListDataGridView.CellMouseLeave += new DataGridViewCellEventHandler(this.modulesMDI8ListDataGridView_CellMouseLeave);
            this.modulesMDI8ListDataGridView.SelectionChanged += new EventHandler(this.modulesMDI8ListDataGridView_SelectionChanged);
            // 
            // AddressColumn
            // 
            addressCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.AddressColumn.DefaultCellStyle = addressCellStyle;
            this.AddressColumn.FillWeight = 70F;
            this.AddressColumn.HeaderText = "ADRESA";
            this.AddressColumn.Name = "AddressColumn";
            this.AddressColumn.ReadOnly = true;
            this.AddressColumn.Resizable = DataGridViewTriState.False;
            this.AddressColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.AddressColumn.Width = 70;
            // 
            // StatusColumn
            // 
            this.StatusColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            statusCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.StatusColumn.DefaultCellStyle = statusCellStyle;
            this.StatusColumn.FillWeight = 120F;
            this.StatusColumn.HeaderText = "STATUS";
            this.StatusColumn.Name = "StatusColumn";
            this.StatusColumn.ReadOnly = true;
            this.StatusColumn.Resizable = DataGridViewTriState.False;
            this.StatusColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.StatusColumn.Width = 120;
            // 
            // DIN1Column
            // 
            din1CellStyle.BackColor = Color.White;
            this.DIN1Column.DefaultCellStyle = din1CellStyle;
            this.DIN1Column.FillWeight = 25F;
            this.DIN1Column.HeaderText = "1";
            this.DIN1Column.Name = "DIN1Column";
            this.DIN1Column.ReadOnly = true;
            this.DIN1Column.Resizable = DataGridViewTriState.False;
            this.DIN1Column.Width = 25;
            // 
            // DIN2Column
            // 
            this.DIN2Column.FillWeight = 25F;
            this.DIN2Column.HeaderText = "2";
            this.DIN2Column.Name = "DIN2Column";
            this.DIN2Column.ReadOnly = true;
            this.DIN2Column.Resizable = DataGridViewTriState.False;
            this.DIN2Column.Width = 25;
            // 
            // DIN3Column
            // 
            this.DIN3Column.FillWeight = 25F;
            this.DIN3Column.HeaderText = "3";
            this.DIN3Column.Name = "DIN3Column";
            this.DIN3Column.ReadOnly = true;
            this.DIN3Column.Resizable = DataGridViewTriState.False;
            this.DIN3Column.Width = 25;
            // 
            // DIN4Column
            // 
            this.DIN4Column.FillWeight = 25F;
            this.DIN4Column.HeaderText = "4";
            this.DIN4Column.Name = "DIN4Column";
            this.DIN4Column.ReadOnly = true;
            this.DIN4Column.Resizable = DataGridViewTriState.False;
            this.DIN4Column.Width = 25;
            // 
            // DIN5Column
            // 
            this.DIN5Column.FillWeight = 25F;
            this.DIN5Column.HeaderText = "5";
            this.DIN5Column.Name = "DIN5Column";
            this.DIN5Column.ReadOnly = true;
            this.DIN5Column.Resizable = DataGridViewTriState.False;
            this.DIN5Column.Width = 25;
            // 
            // DIN6Column
            // 
            this.DIN6Column.FillWeight = 25F;
            this.DIN6Column.HeaderText = "6";
            this.DIN6Column.Name = "DIN6Column";
            this.DIN6Column.ReadOnly = true;
            this.DIN6Column.Resizable = DataGridViewTriState.False;
            this.DIN6Column.Width = 25;
            // 
            // DIN7Column
            // 
            this.DIN7Column.FillWeight = 25F;
            this.DIN7Column.HeaderText = "7";
            this.DIN7Column.Name = "DIN7Column";
            this.DIN7Column.ReadOnly = true;
            this.DIN7Column.Resizable = DataGridViewTriState.False;
            this.DIN7Column.Width = 25;
            // 
            // DIN8Column
            // 
            this.DIN8Column.FillWeight = 25F;
            this.DIN8Column.HeaderText = "8";
            this.DIN8Column.Name = "DIN8Column";
            this.DIN8Column.ReadOnly = true;
            this.DIN8Column.Resizable = DataGridViewTriState.False;
            this.DIN8Column.Width = 25;
            // 
            // remoteDinColumn
            // 
            this.remoteDinColumn.FillWeight = 30F;
            this.remoteDinColumn.HeaderText = "DIN";
            this.remoteDinColumn.Name = "remoteDinColumn";
            this.remoteDinColumn.Resizable = DataGridViewTriState.False;
            this.remoteDinColumn.ToolTipText = "Použiť vstupy modulu MDI8 v rozbaľovacích zoznamoch pre výber digitálnych vstupov";
            this.remoteDinColumn.Width = 30;
            // 
            // DeleteColumn
            // 
            this.DeleteColumn.FillWeight = 25F;
            this.DeleteColumn.HeaderText = "";
            this.DeleteColumn.Name = "DeleteColumn";
            this.DeleteColumn.ReadOnly = true;
            this.DeleteColumn.Resizable = DataGridViewTriState.False;
            this.DeleteColumn.Width = 25;
            // 
            // MDI8ListForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlLightLight;
            this.ClientSize = new Size(532, 603);
            this.Controls.Add(this.automaticRefreshGroupBoxCustom);
            this.Controls.Add(this.mdi8ModulesAddingGroupBoxCustom);
            this.Controls.Add(this.mdi8ModulesListGroupBoxCustom);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MDI8ListForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Moduly MDI8";
            this.FormClosing += new FormClosingEventHandler(this.MDI8ListForm_FormClosing);
            this.Shown += new EventHandler(this.MDI8ListForm_Shown);
            this.automaticRefreshGroupBoxCustom.ResumeLayout(false);
            ((ISupportInitialize)(this.actualizationIntervalNumericUpDown)).EndInit();
            this.mdi8ModulesAddingGroupBoxCustom.ResumeLayout(false);
            ((ISupportInitialize)(this.addressNumericUpDown)).EndInit();
            this.mdi8ModulesListGroupBoxCustom.ResumeLayout(false);
            ((ISupportInitialize)(this.modulesMDI8ListDataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        private GroupBoxCustom mdi8ModulesListGroupBoxCustom;
        /// <summary>
        /// Rebuilt row by row by refreshModulesMDI8List. User edits to its cells are not written
        /// back, except through the click handlers.
        /// </summary>
        private CustomDataGridView modulesMDI8ListDataGridView;
        private Button refreshDataButtonCustom;
        private Button addModuleMDI8ButtonCustom;
        private Label addressLabel;
        /// <summary>
        /// Ranges from 0 to 255. setAddressNumericUpDown moves it off 0, 255 and any address
        /// already in use.
        /// </summary>
        private NumericUpDown addressNumericUpDown;
        private GroupBoxCustom mdi8ModulesAddingGroupBoxCustom;
        private Label digitalInpurtsLabel;
        private GroupBoxCustom automaticRefreshGroupBoxCustom;
        /// <summary>
        /// Unchecked by default. It is unticked again by resetData and by a failed refresh tick.
        /// </summary>
        private CheckBox automaticRefreshDataCheckBox;
        private Label progressLabel;
        private Label intervalLabel;
        /// <summary>
        /// Its value becomes refreshTime, the number of seconds between automatic refreshes.
        /// </summary>
        private NumericUpDown actualizationIntervalNumericUpDown;
        /// <summary>
        /// Shows the countdown, "in progress", or a red connection error. Cleared whenever
        /// automatic refresh stops.
        /// </summary>
        private Label refreshLabel;
        private DataGridViewTextBoxColumn AddressColumn;
        private DataGridViewTextBoxColumn StatusColumn;
        private DataGridViewImageColumn DIN1Column;
        private DataGridViewImageColumn DIN2Column;
        private DataGridViewImageColumn DIN3Column;
        private DataGridViewImageColumn DIN4Column;
        private DataGridViewImageColumn DIN5Column;
        private DataGridViewImageColumn DIN6Column;
        private DataGridViewImageColumn DIN7Column;
        private DataGridViewImageColumn DIN8Column;
        private DataGridViewCheckBoxColumn remoteDinColumn;
        private DataGridViewImageColumn DeleteColumn;

        #endregion
    }
}
