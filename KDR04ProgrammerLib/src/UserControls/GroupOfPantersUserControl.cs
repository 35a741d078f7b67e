/*
 * Shows one group of panters as a movable card: a state label, a hidden consumption label and a
 * collapsible panel with a read-only grid that has one row per panter, giving its address and
 * state. The constructor builds the grid from the group, fills the labels and then clicks the
 * round button, which runs the same expand/collapse path a user click does. After that,
 * updateDataForPanters refreshes existing rows by matching addresses. Every height change goes
 * through showAdvancedView_Click, which raises DimensionChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KDR04ProgrammerLib.Properties;

namespace KDR04ProgrammerLib.UserControls
{
    public partial class GroupOfPantersUserControl : MoveableUserControl
    {
        public GroupOfPanters groupOfPanters;
        /// <summary>
        /// Starts as Constants.defaultLanguage; setting it through the property only stores the
        /// value, while applyLanguage also rewrites the visible texts.
        /// </summary>
        Language language = Constants.defaultLanguage;
        public Language Language
        {
            get { return language; }
            set { language = value; }
        }
        /// <summary>
        /// Built from the group's bus state in the constructor and in updateDataForPanters, and
        /// shown only while the mouse is over stateDataLabel.
        /// </summary>
        string toolTipText = "";

        public GroupOfPantersUserControl(GroupOfPanters groupOfPanters, int index)
        {
            InitializeComponent();
            typeNameLabel.BackColor = Constants.getColorForUserControl(index);
            // Black text keeps the type name readable when the index gives no background colour.
            if (typeNameLabel.BackColor == Color.Transparent)
                typeNameLabel.ForeColor = Color.Black;
            typeNameLabel.Location = new Point(0, -1);
            typeNameLabel.Width = Width - 3;
            nameLabel.Visible = false;
            this.groupOfPanters = groupOfPanters;
            // Collapsed height used by showAdvancedView_Click; the expanded height is computed
            // there from the row count.
            Data = new MUCData(MUCType.GroupOfPanters, groupOfPanters.Id, 0, -1);
            nonAdvancedHeight = 145;
            createPantersRows();
            stateDataLabel.Text = groupOfPanters.getTextForState(language);
            stateDataLabel.ForeColor = groupOfPanters.getColorForState();
            toolTipText = Translations.getTextForBusStatus(language) + groupOfPanters.BusState.ToString();
            totalConsumptionDataLabel.Text = groupOfPanters.getConsumption();
            applyLanguage(language);
            // Clicking the round button runs showAdvancedView_Click, which toggles
            // isVisibleGroupsPanel and sets height, arrow, tooltip and panel visibility in one
            // place.
            showHideAdvancedViewRoundButton.PerformClick();
            
        }
        

        

        

        #region Language methods
        public override void applyLanguage(Language language)        
        {
            this.language = language;
            typeNameLabel.Text =  Data.getNameForType(this.language)+" "+groupOfPanters.Id.ToString();
            statusLabel.Text = Translations.getTextForStatusLabel(language);
            modulatorsTitleLabel.Text = Translations.getTextForModulators(this.language);
            pantersListDataGridView.Columns[0].HeaderText = Translations.getTextForAddressForDataGridViewHeader(language);
            pantersListDataGridView.Columns[1].HeaderText = Translations.getTextForStatusForDataGridViewHeader(language);
            toolTip1.SetToolTip(showHideDataGridViewbuttonImage, Translations.getTextForShowHideDataGridViewbuttonImageTooltipGPUC(this.language));

            // The tooltip names the action the round button will take next: hide while the panel
            // is shown, show while it is hidden.
            if (isVisibleGroupsPanel)
            {
                toolTip1.SetToolTip(showHideAdvancedViewRoundButton, Translations.getTextForHideAdvancedViewRoundButton(this.language));
            }
            else
            {
                toolTip1.SetToolTip(showHideAdvancedViewRoundButton, Translations.getTextForShowAdvancedViewRoundButton(this.language));
            }
        }
        #endregion
 
        
        #region DataGridView methods
        private void createPantersRows()
        {
            foreach (Panter panter in groupOfPanters.Panters)
            {
                addToDataGridview(panter);
            }
            // The grid is sized to fit its rows with no scrolling: each row is 18 pixels, matching
            // RowTemplate.Height, plus 21 for the header; for example, 3 panters give 21 + 3 * 18
            // = 75.
            pantersListDataGridView.Height =  21 + pantersListDataGridView.Rows.Count * 18;
        }

        private void addToDataGridview(Panter panter)
        {
            pantersListDataGridView.Rows.Add();
            // Rows.Add appends at the end, so the new row is the last index.
            int count = pantersListDataGridView.Rows.Count - 1;
            // updateOneGroupInGroupsListDataGridView unboxes this value with a (byte) cast, which
            // succeeds only if the stored value is a boxed byte.
            pantersListDataGridView.Rows[count].Cells[0].Value = panter.Address;
            if (!panter.IsTemporaryDisabledInGroup)
            {
                pantersListDataGridView.Rows[count].Cells[0].Style.ForeColor = Color.Black;
                pantersListDataGridView.Rows[count].Cells[0].ToolTipText = "";
            }
            else
            {
                // A red address marks a panter temporarily excluded from the group, and its
                // tooltip gives the reason, bus state and Modbus error.
                pantersListDataGridView.Rows[count].Cells[0].Style.ForeColor = Color.Red;
                pantersListDataGridView.Rows[count].Cells[0].ToolTipText = Translations.getTextForTemporaryExcludedFromGroupTooltipPart(language) + "\n" + Translations.getTextForBusStatus(language) + panter.BusState.ToString() + "\n" + Translations.getTextForModbusErrorTooltipPart(language) + panter.ModbusError.ToString();
            }
            
            
            pantersListDataGridView.Rows[count].Cells[1].Value = panter.getTextForState(language);
            pantersListDataGridView.Rows[count].Cells[1].ToolTipText = Translations.getTextForBusStatus(language) + panter.BusState.ToString() + "\n" + Translations.getTextForModbusErrorTooltipPart(language) + panter.ModbusError.ToString();
            pantersListDataGridView.Rows[count].Cells[1].Style.ForeColor = panter.getColorForState();
        }

        public void updateDataForPanters(GroupOfPanters groupOfPanters)
        {
            this.groupOfPanters = groupOfPanters;
            stateDataLabel.Text = groupOfPanters.getTextForState(language);
            stateDataLabel.ForeColor = groupOfPanters.getColorForState();
            toolTipText = Translations.getTextForBusStatus(language) + groupOfPanters.BusState.ToString();
            totalConsumptionDataLabel.Text = groupOfPanters.getConsumption();
                   
            // Only existing rows are updated: a panter with no row is not added, and rows are not
            // removed for panters that are no longer in the group.
            for (int i = 0; i < this.groupOfPanters.Panters.Count; i++)
            {
                Panter panter = this.groupOfPanters.Panters[i];
                updateOneGroupInGroupsListDataGridView(panter);
            }
        }

        private void updateOneGroupInGroupsListDataGridView(Panter panter)
        {
            for (int i = 0; i < pantersListDataGridView.Rows.Count; i++)
            {
                // Rows are matched by address rather than by position, and every row with that
                // address is updated.
                if ((byte)pantersListDataGridView.Rows[i].Cells[0].Value == panter.Address)
                {
                    if (!panter.IsTemporaryDisabledInGroup)
                    {
                        pantersListDataGridView.Rows[i].Cells[0].Style.ForeColor = Color.Black;
                        pantersListDataGridView.Rows[i].Cells[0].ToolTipText = "";
                    }
                    else
                    {
                        pantersListDataGridView.Rows[i].Cells[0].Style.ForeColor = Color.Red;
                        pantersListDataGridView.Rows[i].Cells[0].ToolTipText = Translations.getTextForTemporaryExcludedFromGroupTooltipPart(language) + "\n" + Translations.getTextForBusStatus(language) + panter.BusState.ToString() + "\n" + Translations.getTextForModbusErrorTooltipPart(language) + panter.ModbusError.ToString();
                    }

                    pantersListDataGridView.Rows[i].Cells[1].Value = panter.getTextForState(language);
                    pantersListDataGridView.Rows[i].Cells[1].ToolTipText = Translations.getTextForBusStatus(language) + panter.BusState.ToString() + "\n" + Translations.getTextForModbusErrorTooltipPart(language) + panter.ModbusError.ToString();
                    pantersListDataGridView.Rows[i].Cells[1].Style.ForeColor =panter.getColorForState();
                }
            }
        }

        #endregion
        
        #region Resize Methods
        protected override void OnShowAdvancedView(bool show)
        {
            base.OnShowAdvancedView(show);
            // The value is set to the opposite of show because showAdvancedView_Click inverts it.
            // For example, show = true sets it to false, the handler takes the expand branch and
            // the panel ends up visible.
            isVisibleGroupsPanel = !show;
            showAdvancedView_Click(this, new EventArgs());
        }
        private void showAdvancedView_Click(object sender, EventArgs e)
        {
            
            if (isVisibleGroupsPanel)
            {
                isVisibleGroupsPanel = false;
                Size = new Size(Width, nonAdvancedHeight);
                showHideAdvancedViewRoundButton.Arrow = GaryPerkin.UserControls.Buttons.ArrowType.Down;
                toolTip1.SetToolTip(showHideAdvancedViewRoundButton, Translations.getTextForShowAdvancedViewRoundButton(language));
            }
            else
            {
                isVisibleGroupsPanel = true;
                // The expanded height grows with the grid: with 3 rows it is 230 + 3 * 18 = 284.
                advancedHeight = 230 + pantersListDataGridView.Rows.Count * 18;
                Size = new Size(Width, advancedHeight);
                showHideAdvancedViewRoundButton.Arrow = GaryPerkin.UserControls.Buttons.ArrowType.Up;
                toolTip1.SetToolTip(showHideAdvancedViewRoundButton, Translations.getTextForHideAdvancedViewRoundButton(language));
            }
            advancedPanel.Visible = isVisibleGroupsPanel;
            // Any exception thrown by a DimensionChanged subscriber is caught and ignored, so a
            // resize is never undone by a listener.
            try
            {
                if (DimensionChanged != null)
                    DimensionChanged.Invoke();

            }
            catch (Exception)
            {
            }
        }

        public event DimensionChangedHandler DimensionChanged;
        #endregion

        #region Event Handlers
        private void pantersListDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // Clearing the selection as soon as it appears keeps the grid display-only; since
            // MultiSelect is false, at most one cell is selected.
            if (pantersListDataGridView.SelectedCells.Count > 0)
            {
                pantersListDataGridView.SelectedCells[0].Selected = false;
            }
        }

        private void stateDataLabel_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(stateDataLabel, toolTipText);
            // With ShowAlways set, the tooltip appears even when the control's form is not active.
            toolTip1.ShowAlways = true;
        }

        private void stateDataLabel_MouseLeave(object sender, EventArgs e)
        {
            // RemoveAll clears every tooltip on toolTip1, including those on both buttons; the
            // round button's tooltip is set again by showAdvancedView_Click or applyLanguage, and
            // the image button's tooltip only by applyLanguage.
            toolTip1.RemoveAll();
        }

        private void showHideDataGridViewbuttonImage_Click(object sender, EventArgs e)
        {
            // The click only calls Unfocus; the grid's visibility is not changed here.
            Unfocus();
        }

        #endregion
    }
}
