/*
 * Shows the modulators stored in the settings in a grid and lets the user add, edit, remove and
 * refresh them. In offline mode everything works only on the settings. Otherwise, removing and
 * refreshing open a TCP connection to the controller and run the exchange inside a modal
 * ProgressForm. The worker handlers run there and read the shared sssp and address fields, which
 * the calling click handler fills in first. After any change, refreshPantersList rebuilds the grid
 * from settings.Panters. The grid's columns are used by index: 0 address, 1 state, 2 consumption,
 * 3 group, 4 edit icon, 5 remove icon.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.Forms;
using KDR04ProgrammerLib.CustomizedControls;
using System.Net.Sockets;
using System.Drawing;

namespace KDR04Programmer
{
    public partial class PantersListForm : Form
    {
        /// <summary>
        /// Shared settings object: this form reads the modulator list from it and writes changes
        /// back into it.
        /// </summary>
        private Settings settings;
        /// <summary>
        /// Connection for the refresh handler; each click replaces it with a new client and closes
        /// it before returning.
        /// </summary>
        private TcpClient tcpClient;
        /// <summary>
        /// Protocol channel built on the current connection's stream, set by a click handler before
        /// a ProgressForm runs a worker that uses it.
        /// </summary>
        private SSSP sssp;
        private Language language = Constants.defaultLanguage;
        /// <summary>
        /// Address of the modulator being removed, handed from removePanterIIIUnitPermanently to
        /// the removePanterIIIUnit worker.
        /// </summary>
        private byte address = 0;
        /// <summary>
        /// Set when the user agrees to turn on config mode; the next loadDevices run sends the
        /// activation first and then clears the flag.
        /// </summary>
        private Boolean isSendingActivationOfConfigMode = false;
        /// <summary>
        /// While true, the hover handlers leave the icons alone, so rebuilding rows or opening
        /// dialogs doesn't swap edit and remove images.
        /// </summary>
        private Boolean isDisabledCellImageChange = false;

        #region properties

        /// <summary>
        /// Setting it only changes the language used for texts made later, such as row states and
        /// messages; captions already set by applyLanguage stay as they are.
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
       #endregion

        #region initialize functions

        
        public PantersListForm(Settings settings, Language language)
        {
            InitializeComponent();
            // The language is stored before applyLanguage runs, because applyLanguage reads the
            // field.
            this.language = language;
            applyLanguage();
            // Replaces the designer's 9.75 pt header font with 8.25 pt once the translated headers
            // are in place.
            pantersListDataGridView.ColumnHeadersDefaultCellStyle.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.settings = settings;
            
            // Offline mode has no controller to refresh from, so the grid is filled straight from
            // the settings here and the refresh button stays disabled.
            if (Constants.isOfflineMode)
            {
                refreshDataButtonCustom.Enabled = false;
                refreshPantersList();
            }
        }
     
        /// <summary>
        /// Sets the window, button, group box and first four column header texts for the current
        /// language; the two icon columns have no header text.
        /// </summary>
        private void applyLanguage()
        {
            this.Text = Translations.getTextForModulators(language);
            addPanterButtonCustom.Text = Translations.getTextForAddButtonText(language);
            refreshDataButtonCustom.Text = Translations.getTextForRefreshButtonText(language);
            listOfModulatorsGroupBoxCustom.Text = Translations.getTextForlistOfModulatorsGroupBoxCustom(language);
            pantersListDataGridView.Columns[0].HeaderText = Translations.getTextForAddressForDataGridViewHeader(language);
            pantersListDataGridView.Columns[1].HeaderText = Translations.getTextForStatusForDataGridViewHeader(language);
            pantersListDataGridView.Columns[2].HeaderText = Translations.getTextForWattmeterForDataGridViewHeader(language);           
            pantersListDataGridView.Columns[3].HeaderText = Translations.getTextForGroupShortNameAllHighLitetals(language);           
        }

        #endregion

        #region DataGridView functions
        
        /// <summary>
        /// Rebuilds every row from settings.Panters in list order and tries to keep the user's
        /// scroll position.
        /// </summary>
        private void refreshPantersList()
        {
            // Saved before Clear, which resets scrolling; the value is -1 when no row is shown.
            int firstDisplayedScrollingRowIndex = pantersListDataGridView.FirstDisplayedScrollingRowIndex;
            pantersListDataGridView.Rows.Clear();
            foreach (Panter panter in settings.Panters)
            {
                addPanter(panter);
            }
            // Adding is allowed only while the count is below the maximum; for example, at
            // MAX_COUNT_PANTERS stored modulators the button is disabled.
            if (settings.Panters.Count < Constants.MAX_COUNT_PANTERS)
            {
                addPanterButtonCustom.Enabled = true;
            }
            else
            {
                addPanterButtonCustom.Enabled = false;
            }
            // If the list got shorter, the saved index may be past the last row and setting it
            // throws; the error is ignored so the rebuilt list still shows, just scrolled to the
            // top.
            try
            {
                if (firstDisplayedScrollingRowIndex >= 0)
                    pantersListDataGridView.FirstDisplayedScrollingRowIndex = firstDisplayedScrollingRowIndex;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Appends one row and fills its cells by column index; the row's address in cell 0 is
        /// later used to look the modulator up again in the settings.
        /// </summary>
        private void addPanter(Panter panter)
        {            
            pantersListDataGridView.Rows.Add();         
            // The new row is the last one, since user-added rows are turned off in the designer.
            int rowIndex = pantersListDataGridView.Rows.Count - 1;
            pantersListDataGridView.Rows[rowIndex].Cells[0].Value = panter.Address;
            // The state text uses the current language and cell 1's text color comes from the
            // modulator's state.
            pantersListDataGridView.Rows[rowIndex].Cells[1].Value = panter.getTextForState(language);
            pantersListDataGridView.Rows[rowIndex].Cells[1].Style.ForeColor = panter.getColorForState(); 
            pantersListDataGridView.Rows[rowIndex].Cells[2].Value = panter.getConsumption();   

            // Group 0 is shown as "-"; any other value shows the group number.
            if(panter.Group == 0)
                pantersListDataGridView.Rows[rowIndex].Cells[3].Value = "-";         
            else 
                pantersListDataGridView.Rows[rowIndex].Cells[3].Value = panter.Group;     
        
            // edit icon
            pantersListDataGridView.Rows[rowIndex].Cells[4].Value = global::KDR04Programmer.Properties.Resources.edit;
            ((DataGridViewImageCell)pantersListDataGridView.Rows[rowIndex].Cells[4]).ImageLayout = DataGridViewImageCellLayout.Zoom;
     
            // remove icon
            pantersListDataGridView.Rows[rowIndex].Cells[5].Value = global::KDR04Programmer.Properties.Resources.remove;
            ((DataGridViewImageCell)pantersListDataGridView.Rows[rowIndex].Cells[5]).ImageLayout = DataGridViewImageCellLayout.Zoom;

        }

        /// <summary>
        /// Removes the selection as soon as it appears, so no cell stays highlighted; MultiSelect
        /// is off, so clearing the first selected cell is enough.
        /// </summary>
        private void pantersListDataGridView_SelectionChanged(object sender, EventArgs e)
        {        
            if (pantersListDataGridView.SelectedCells.Count > 0)
            {
                pantersListDataGridView.SelectedCells[0].Selected = false;
            }
        }
        
        /// <summary>
        /// Handles clicks on the icon cells only; header clicks (row -1) and text columns are
        /// ignored.
        /// </summary>
        private void pantersListDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView senderGrid = (DataGridView)sender;

            if ((senderGrid.Columns[e.ColumnIndex] is DataGridViewImageColumn) &&
                (e.RowIndex >= 0))
            {
                if (e.ColumnIndex == 4)
                {
                    // Hover swapping is suspended while the modal dialog is open and the rows are
                    // rebuilt, then the clicked cell's icon is reset by hand, since the rebuilt
                    // row was filled with the normal icon and a leave event may not come.
                    this.isDisabledCellImageChange = true;
                    new Forms.PanterForm(language, false, settings, settings.getPanter((byte)pantersListDataGridView.Rows[e.RowIndex].Cells[0].Value)).ShowDialog();
                    refreshPantersList();
                    this.isDisabledCellImageChange = false;                   
                    this.pantersListDataGridView_CellMouseLeave(sender, e);
                }
                else if (e.ColumnIndex == 5)
                {                   
                    this.isDisabledCellImageChange = true;
                    // The modulator is found again by the address in cell 0, so the grid row and
                    // the settings entry are matched by address, not by position.
                    Panter furtherPanterIIIUnit = settings.getPanter((byte)pantersListDataGridView.Rows[e.RowIndex].Cells[0].Value);
                    // A modulator in use can't be removed; the message names the group it belongs
                    // to.
                    if (furtherPanterIIIUnit.IsUsed)
                    {
                        MessageBox.Show(Translations.getTextForCannotRemoveModulator(language, furtherPanterIIIUnit.Group), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                  
                    else
                    {
                        DialogResult res = MessageBox.Show(Translations.getTextForAreYouSureRemoveModulator(language, furtherPanterIIIUnit.Address), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (res == DialogResult.Yes)
                        {        
                            // Offline removal only changes the settings; online removal first
                            // tells the controller and updates the settings only if that works.
                            if (Constants.isOfflineMode)
                            {
                                settings.removePanterIIIUnit(furtherPanterIIIUnit);
                                refreshPantersList();                                
                            }
                            else
                            {                               
                                removePanterIIIUnitPermanently(furtherPanterIIIUnit, e.RowIndex);
                            }                           
                        }
                    }
                    this.isDisabledCellImageChange = false;
                    // Removal may have made the list shorter, so the icon is reset only if a row
                    // at the clicked index still exists.
                    if(e.RowIndex < pantersListDataGridView.Rows.Count)
                        this.pantersListDataGridView_CellMouseLeave(sender, e);
                }
            }
        }
             

        /// <summary>
        /// Swaps in the highlighted icon (green edit, red remove) while the pointer is over an icon
        /// cell; CellMouseLeave puts the normal icon back.
        /// </summary>
        private void pantersListDataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!isDisabledCellImageChange)
            {
                DataGridView senderGrid = (DataGridView)sender;
                if ((senderGrid.Columns[e.ColumnIndex] is DataGridViewImageColumn) &&
                    (e.RowIndex >= 0))
                {
                    if (e.ColumnIndex == 4)
                    {
                        pantersListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = global::KDR04Programmer.Properties.Resources.editGreen;
                    }
                    else if (e.ColumnIndex == 5)
                    {
                        pantersListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = global::KDR04Programmer.Properties.Resources.removeRed;
                    }
                }
            }
        }

        private void pantersListDataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isDisabledCellImageChange)
            {
                DataGridView senderGrid = (DataGridView)sender;
                if ((senderGrid.Columns[e.ColumnIndex] is DataGridViewImageColumn) &&
                    (e.RowIndex >= 0))
                {
                    if (e.ColumnIndex == 4)
                    {
                        pantersListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = global::KDR04Programmer.Properties.Resources.edit;
                    }
                    else if (e.ColumnIndex == 5)
                    {
                        pantersListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = global::KDR04Programmer.Properties.Resources.remove;
                    }
                }
            }
        }
        
        #endregion

        #region panter functions

        /// <summary>
        /// Tells the controller to drop the modulator, then removes it from the settings and
        /// redraws the grid, but only if the progress dialog ends with OK.
        /// </summary>
        private void removePanterIIIUnitPermanently(Panter panter, int rowIndex)
        {
            TcpClient tcpClient = new TcpClient();
            tcpClient.NoDelay = true;

            // A quick reachability test runs first so an unreachable controller gives a clear
            // message instead of a long Connect failure.
            if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                    sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);


                    // Must be set before the dialog is shown, because the worker reads this field
                    // instead of taking a parameter.
                    address = panter.Address;
                    ProgressForm progressForm;

                    progressForm = new ProgressForm(language);
                    progressForm.DefaultStatusText = Translations.getTextForRemovingModulatorProgressText(language);

                    progressForm.DoWork += new ProgressForm.DoWorkEventHandler(removePanterIIIUnit);
                    progressForm.ShowDialog();
                    if (progressForm.DialogResult == DialogResult.OK)
                    {
                        settings.removePanterIIIUnit(panter);
                        refreshPantersList();
                    }
                    else if (progressForm.DialogResult == DialogResult.Ignore)
                    {
                        // An Ignore result means the worker failed; the form's stored exception is
                        // rethrown so the catch below reports it in the same way as connection
                        // errors.
                        throw progressForm.exception;
                    }
                }
                catch (Exception ex)
                {
                    // This text comes from the .NET IOException raised when reading the socket
                    // fails, for example on a read timeout; it is reported as controller not
                    // found.
                    if (ex.Message.Contains("Unable to read data from the transport connection"))
                    {
                        MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(language, ex.Message), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // Closed after both success and a caught failure, because the catch block doesn't
                // leave the method.
                SSSPcomFunctions.closeConnection(tcpClient);
            }
            else
            {
                MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                SSSPcomFunctions.closeConnection(tcpClient);
            }
        }


        /// <summary>
        /// Worker run by the ProgressForm; errors are put into e.Result instead of being thrown, so
        /// they stay inside the progress form's DoWork call.
        /// </summary>
        private void removePanterIIIUnit(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                SSSPcomFunctions.removePanterIIIUnit(sssp, address);
            }
            catch (Exception exception)
            {
                e.Result = exception;
                return;
            }
        }

        private void addPanterButtonCustom_Click(object sender, EventArgs e)
        {
            // The list is rebuilt only when the add dialog returns OK; a cancelled dialog leaves
            // the grid as it was.
            if (new Forms.PanterForm(language, true, settings, null).ShowDialog() == DialogResult.OK)
            {
                refreshPantersList();
            }
        }
       
        /// <summary>
        /// Connects, runs loadDevices under a progress dialog and redraws the grid if it worked;
        /// this also runs automatically when the form is shown online.
        /// </summary>
        private void refreshDataButtonCustom_Click(object sender, EventArgs e)
        {
            tcpClient = new TcpClient();
            tcpClient.NoDelay = true;
            if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {         
                try
                {
                    tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                    sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);

                    ProgressForm progressForm;

                    progressForm = new ProgressForm(language);
                    progressForm.DefaultStatusText = Translations.getTextForRefreshingDataProgressText(language);
                        
                    progressForm.DoWork += new ProgressForm.DoWorkEventHandler(loadDevices);
                    progressForm.ShowDialog();
                    if (progressForm.DialogResult == DialogResult.OK)
                    {
                        refreshPantersList();
                    }
                    else if (progressForm.DialogResult == DialogResult.Ignore)
                    {
                        // The worker throws this exact message when the controller isn't in config
                        // mode, so it is told apart from real errors by comparing the text.
                        if (progressForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                        {
                            if (DialogResult.Yes == MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                // The retry runs this handler again with the flag set, so the new
                                // run's worker activates config mode before reading; the current
                                // connection is closed first because the retry opens its own.
                                isSendingActivationOfConfigMode = true;                                    
                                SSSPcomFunctions.closeConnection(tcpClient);
                                this.refreshDataButtonCustom_Click(sender, e);
                            }
                        }
                        else
                            throw progressForm.exception;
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
                        MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(language, ex.Message), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                SSSPcomFunctions.closeConnection(tcpClient);
            }          
            else
            {
                MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                SSSPcomFunctions.closeConnection(tcpClient);
            }
        }

        /// <summary>
        /// Worker that reads the modulator list from the controller and updates the settings; it
        /// works only in config mode and otherwise throws the marker exception the caller looks
        /// for.
        /// </summary>
        private void loadDevices(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                if (isSendingActivationOfConfigMode)
                {
                    // Activation happens inside the worker on the new connection, before the state
                    // check, so the check below sees the new mode.
                    SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);
                    isSendingActivationOfConfigMode = false;
                }
                
                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.CONFIG_MODE)
                {                    
                    // The id list is read before the refresh request and is used for the reads
                    // below.
                    List<byte> panterIIIUnits = SSSPcomFunctions.getListOfPanterIIIUnitsIds(sssp);
                    
                    SSSPcomFunctions.refreshAllPanterIIIUnits(sssp, language);

                    // Waits in proportion to the number of stored modulators; for example, 3
                    // stored modulators give a wait of 3 × Constants.panterTimeout.
                    Thread.Sleep(settings.Panters.Count * Constants.panterTimeout);

                    foreach (Byte address in panterIIIUnits)
                    {
                        Panter newPanterIIIUnit = SSSPcomFunctions.getPanterIIIUnit(language, sssp, address, false);
                        // Each modulator read from the controller updates its entry in the
                        // settings; the grid is redrawn later by the caller, on the UI thread.
                        settings.actualizePanterIIIUnitData(newPanterIIIUnit);                       
                    }
                }
                else
                    throw new Exception("NOT ACTIVE CONFIG MODE");
            }
            catch (Exception exception)
            {
                e.Result = exception;
                return;
            }
        }

        /// <summary>
        /// An online refresh starts on Shown instead of in the constructor, so the window is on
        /// screen before the modal progress dialog opens.
        /// </summary>
        private void PantersListForm_Shown(Object sender, EventArgs e)
        {
            if (!Constants.isOfflineMode)
            {
                // Lets pending paint messages run so the form is fully drawn before the blocking
                // refresh begins.
                Application.DoEvents();
                this.refreshDataButtonCustom_Click(sender, e);
            }
        }    
        #endregion          

    }
}
