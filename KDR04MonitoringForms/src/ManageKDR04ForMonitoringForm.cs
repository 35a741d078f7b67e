/*
 * Lets the user add, edit and remove entries of a KDR04ListForMonitoring that the caller passes
 * in, and shows them in a grid that is rebuilt from the list after every change. Each button
 * handler uses getSelectedKDR04IDData to turn the current grid row into a list entry and opens
 * KDR04ForMonitoringForm modally. On OK it writes the result into the list and calls
 * generateKDR04List, so the grid and the list stay in step. An edit changes the existing
 * KDR04IDData object in place, so other holders of that reference see the new values.
 */
using System;
using System.Windows.Forms;
using KDR04ProgrammerLib;

namespace KDR04Monitoring.Forms
{
    /// <summary>
    /// Sprava zoznamu monitorovanych KDR04: pridanie, uprava a odstranenie polozky cez
    /// KDR04ForMonitoringForm. Meni priamo zoznam, ktory dostal.
    /// </summary>
    public partial class ManageKDR04ForMonitoringForm : Form
    {
        private Language language = Constants.defaultLanguage;
        /// <summary>
        /// This is the caller's own list, not a copy, so every add, edit and remove is visible to
        /// the caller as soon as it happens.
        /// </summary>
        private KDR04ListForMonitoring kdr04ListForMonitoring;

        public ManageKDR04ForMonitoringForm(Language language, KDR04ListForMonitoring kdr04ListForMonitoring)
        {
            // Must run before applyLanguage and generateKDR04List, because both use the grid
            // columns and buttons created here.
            InitializeComponent();
            this.language = language;
            this.kdr04ListForMonitoring = kdr04ListForMonitoring;
            applyLanguage();
            generateKDR04List();
        }

        private void applyLanguage()
        {
            this.Text = Translations.getTextForManageKDR04ForMonitoringFormText(language);
            // Column indexes 0, 1 and 2 must match the value order of Rows.Add in
            // generateKDR04List: ID, IP address, name.
            this.kdr04ListDataGridView.Columns[0].HeaderText = Translations.getTextForIDForDataGridViewHeader(language);
            this.kdr04ListDataGridView.Columns[1].HeaderText = Translations.getTextForAddressIPForDataGridViewHeader(language);
            this.kdr04ListDataGridView.Columns[2].HeaderText = Translations.getTextForNameForDataGridViewHeader(language);
            addButton.Text = Translations.getTextForAddButtonText(language);
            editButton.Text = Translations.getTextForEditText(language);
            removeButton.Text = Translations.getTextForRemoveText(language);
            closeButton.Text = Translations.getTextForCloseButtonText(language);
        }

        /// <summary>
        /// One row for each entry, in the order of the list, so a row index is an index into
        /// ListOfKDR04.
        /// </summary>
        private void generateKDR04List()
        {
            // Without clearing first, each refresh after a change would append a second copy of
            // every row.
            this.kdr04ListDataGridView.Rows.Clear();
            foreach (KDR04IDData kdr04IdData in kdr04ListForMonitoring.ListOfKDR04)
            {
                this.kdr04ListDataGridView.Rows.Add(kdr04IdData.Id.ToString(), kdr04IdData.IpAddress, kdr04IdData.Name);
            }
            // With an empty list there is nothing to edit or remove, so only the add button stays
            // enabled.
            bool isSomeRow = kdr04ListForMonitoring.ListOfKDR04.Count > 0;
            editButton.Enabled = isSomeRow;
            removeButton.Enabled = isSomeRow;
        }

        private KDR04IDData getSelectedKDR04IDData()
        {
            // CurrentRow is null when the grid has no rows, so both callers return without opening
            // anything.
            if (this.kdr04ListDataGridView.CurrentRow == null)
                return null;
            return kdr04ListForMonitoring.ListOfKDR04[this.kdr04ListDataGridView.CurrentRow.Index];
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            // A null entry opens the dialog with no existing KDR04IDData.
            KDR04ForMonitoringForm kdr04Form = new KDR04ForMonitoringForm(language, null);
            if (kdr04Form.ShowDialog() == DialogResult.OK)
            {
                // A controller already in the list (same ID and address) is not added twice.
                kdr04ListForMonitoring.addKDR04IDData(new KDR04IDData(kdr04Form.IpAddress, kdr04Form.Id, kdr04Form.NameKDR04, kdr04Form.UserNameAndPasswordEnc));
                generateKDR04List();
            }
            // A form shown with ShowDialog is hidden, not disposed, when it closes, so it is
            // disposed here on both OK and cancel.
            kdr04Form.Dispose();
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            KDR04IDData kdr04IdData = getSelectedKDR04IDData();
            if (kdr04IdData == null)
                return;

            KDR04ForMonitoringForm kdr04Form = new KDR04ForMonitoringForm(language, kdr04IdData);
            if (kdr04Form.ShowDialog() == DialogResult.OK)
            {
                // The fields are copied onto the same object, so its place in the list, and a
                // reference held as SelectedKDR04, stay valid.
                kdr04IdData.IpAddress = kdr04Form.IpAddress;
                kdr04IdData.Id = kdr04Form.Id;
                kdr04IdData.Name = kdr04Form.NameKDR04;
                kdr04IdData.UserNameAndPasswordEnc = kdr04Form.UserNameAndPasswordEnc;
                generateKDR04List();
            }
            kdr04Form.Dispose();
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            KDR04IDData kdr04IdData = getSelectedKDR04IDData();
            if (kdr04IdData == null)
                return;

            // Only Yes removes the entry; No or closing the message box leaves the list unchanged.
            if (DialogResult.Yes == MessageBox.Show(Translations.getTextForAreYouSureToRemoveKDR04(language), Constants.ApplicationNameMonitoring,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // The removed controller can no longer be the selected one.
                if (kdr04ListForMonitoring.SelectedKDR04 == kdr04IdData)
                    kdr04ListForMonitoring.SelectedKDR04 = null;
                // The grid is regenerated after removal so that row indexes again match list
                // indexes.
                kdr04ListForMonitoring.removeKDR04IDData(kdr04IdData);
                generateKDR04List();
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            // There is no separate save step, because changes were already applied to the caller's
            // list.
            this.Close();
        }
    }
}
