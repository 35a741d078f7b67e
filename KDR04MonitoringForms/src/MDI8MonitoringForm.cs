/*
 * Shows the MDI8 modules held in the shared Settings object as a grid, one row per module, with
 * its address, its status and eight digital-input indicator images. The constructor builds the
 * rows once from settings.ModulesMDI8 and then applies the translated texts. actualizeData
 * rewrites those same rows in place, so the module list must keep the count and order it had when
 * the rows were built. Closing the form only hides it, so the same instance can be shown and
 * refreshed again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KDR04ProgrammerLib;

namespace KDR04Monitoring.Forms
{
    public partial class MDI8MonitoringForm : Form
    {
        private Settings settings;

        /// <summary>
        /// Setting the language re-applies the texts at once; the constructor sets the field
        /// directly and calls applyLanguage itself.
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
                applyLanguage();
            }
        }
        private Language language = Constants.defaultLanguage;

        public MDI8MonitoringForm(Language language, Settings settings)
        {
            InitializeComponent();
            this.language = language;
            this.modulesMDI8ListDataGridView.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.settings = settings;
            this.generateModulesMDI8List();
            this.applyLanguage();
        }

        private void applyLanguage()
        {
            this.Text = Translations.getTextForMDI8MonitoringFormTitleText(this.language);
            this.digitalInputsLabel.Text = Translations.getTextForDigitalInputsForDataGridViewHeader(this.language);
            // Only columns 0 and 1 are translated; the eight input columns keep their numeric
            // headers 1 to 8.
            this.modulesMDI8ListDataGridView.Columns[0].HeaderText = Translations.getTextForAddressForDataGridViewHeader(this.language);
            this.modulesMDI8ListDataGridView.Columns[1].HeaderText = Translations.getTextForStatusForDataGridViewHeader(this.language);
        }

        private void generateModulesMDI8List()
        {
            // Clearing first makes each row index equal the module's position in
            // settings.ModulesMDI8, which is how setMDI8Module and actualizeData find the row for
            // a module.
            this.modulesMDI8ListDataGridView.Rows.Clear();
            int i = 0;
            foreach (ModuleMDI8 moduleMDI8 in settings.ModulesMDI8)
            {
                this.modulesMDI8ListDataGridView.Rows.Add();
                this.setMDI8Module(moduleMDI8, i++);
            }
        }

        /// <summary>
        /// Fills an existing row at index from one module: cell 0 holds the address, cell 1 the
        /// status, and cells 2 to 9 hold inputs 1 to 8.
        /// </summary>
        private void setMDI8Module(ModuleMDI8 mdi8, int index)
        {
            this.modulesMDI8ListDataGridView.Rows[index].Cells[0].Value = mdi8.Address;
            //disabled  temporary
            if (mdi8.IsTemporaryDisabled == true)
            {
                this.modulesMDI8ListDataGridView.Rows[index].Cells[0].Style.ForeColor = Color.Red;
                // The tooltip shows the remaining reconnection time, formatted by
                // Constants.getRealTime.
                this.modulesMDI8ListDataGridView.Rows[index].Cells[0].ToolTipText = "Pokus o obnovu spojenia za " + Constants.getRealTime(mdi8.AdvancedData.ReconnectionTimer);
            }
            else
            {
                this.modulesMDI8ListDataGridView.Rows[index].Cells[0].Style.ForeColor = Color.Black;
                this.modulesMDI8ListDataGridView.Rows[index].Cells[0].ToolTipText = "";
            }
            //status
            this.modulesMDI8ListDataGridView.Rows[index].Cells[1].ToolTipText = "Stav zbernice RS485: " + mdi8.BusState.ToString() +
                "\n Modbus error: " + mdi8.ModbusError.ToString();
            this.modulesMDI8ListDataGridView.Rows[index].Cells[1].Value = mdi8.getTextForState(this.language);
            this.modulesMDI8ListDataGridView.Rows[index].Cells[1].Style.ForeColor = mdi8.getColorForState();

            // Input i goes to cell 2+i. DINIOI[i] of 0 shows the crossed silver image whatever the
            // value is; otherwise DINValues[i] picks silver for false and green for true. Example:
            // DINIOI[3]=1 and DINValues[3]=true put a green image in cell 5, under header "4".
            for (int i = 0; i < 8; i++)
            {
                if (mdi8.DINIOI[i] == 0)
                {
                    this.modulesMDI8ListDataGridView.Rows[index].Cells[2 + i].Value = Properties.Resources.roundSilverCross;
                    (this.modulesMDI8ListDataGridView.Rows[index].Cells[2 + i] as DataGridViewImageCell).ImageLayout = DataGridViewImageCellLayout.Zoom;
                }
                else
                {
                    if (mdi8.DINValues[i] == false)
                    {
                        this.modulesMDI8ListDataGridView.Rows[index].Cells[2 + i].Value = Properties.Resources.roundSilver;
                        (this.modulesMDI8ListDataGridView.Rows[index].Cells[2 + i] as DataGridViewImageCell).ImageLayout = DataGridViewImageCellLayout.Zoom;
                    }
                    else
                    {
                        this.modulesMDI8ListDataGridView.Rows[index].Cells[2 + i].Value = Properties.Resources.roundGreen;
                        (this.modulesMDI8ListDataGridView.Rows[index].Cells[2 + i] as DataGridViewImageCell).ImageLayout = DataGridViewImageCellLayout.Zoom;
                    }
                }
            }

        }

        /// <summary>
        /// Refreshes the existing rows without adding or removing any, so it needs the module count
        /// to match the row count.
        /// </summary>
        public void actualizeData()
        {
            int i = 0;
            foreach (ModuleMDI8 moduleMDI8 in settings.ModulesMDI8)
            {
                this.setMDI8Module(moduleMDI8, i++);
            }
        }

        private void modulesMDI8ListDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // With MultiSelect off, at most one cell is selected, so deselecting it keeps the grid
            // free of any highlight.
            if (this.modulesMDI8ListDataGridView.SelectedCells.Count > 0)
            {
                this.modulesMDI8ListDataGridView.SelectedCells[0].Selected = false;
            }
        }

        /// <summary>
        /// closing form event
        /// - does not allow to close
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MDI8MonitoringForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling and hiding keeps the form and its components alive, so every close
            // request, including the user's, becomes a hide.
            e.Cancel = true;
            this.Visible = false;

        }
    }
}
