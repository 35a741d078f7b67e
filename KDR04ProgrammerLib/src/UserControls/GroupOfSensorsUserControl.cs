/*
 * Shows one sensor group as a movable panel with a header coloured by index, the group's average
 * level and state in labels, and a grid of one row per sensor (address, average level, state). The
 * constructor fills the grid once from the group's Sensors, applies the language and then runs the
 * expand toggle. After that, updateDataForSensors refreshes the labels and finds existing rows by
 * address, while applyLanguage rewrites the fixed texts. showAdvancedView_Click switches between
 * nonAdvancedHeight and advancedHeight, flips isVisibleGroupsPanel and raises DimensionChanged;
 * OnShowAdvancedView forces a given state through the same method. toolTipText is shared by
 * updateDataForSensors and the state label's mouse handlers.
 */
namespace KDR04ProgrammerLib.UserControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using KDR04ProgrammerLib;
    using KDR04ProgrammerLib.CustomizedControls;
    using KDR04ProgrammerLib.Properties;
    using GaryPerkin.UserControls.Buttons;

    /// <summary>
    /// Movable panel for one sensor group: average level and state on top, with a collapsible
    /// per-sensor table below.
    /// </summary>
    public class GroupOfSensorsUserControl : MoveableUserControl
    {
        /// <summary>
        /// Replaced by each updateDataForSensors call; the Sensors of whichever group it holds
        /// drive both the row updates and the label texts.
        /// </summary>
        public GroupOfSensorsSIO02 groupOfSensors;
        private Label stateDataLabel;
        private Label measuredValuelLabel;
        private Label statusLabel;
        private Label actValueDataLabel;
        private Label sensorsTitleLabel;
        /// <summary>
        /// Columns stay in a fixed order (address, level, state), and cell 0 of each row holds the
        /// sensor address that later updates match on.
        /// </summary>
        private CustomDataGridView sensorsListDataGridView;
        private Panel advancedPanel;
        private RoundButton showHideAdvancedViewRoundButton;
        private ToolTip toolTip1;
        private Panel iconsPanel;
        private ButtonImage showHideDataGridViewbuttonImage;
        private DataGridViewTextBoxColumn AddressColumn;
        private DataGridViewTextBoxColumn actValueTypeColumn;
        private DataGridViewTextBoxColumn stateColumn;

        /// <summary>
        /// The setter only stores the value; visible texts change only through applyLanguage.
        /// </summary>
        public Language Language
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
        /// Raised after every expand or collapse, once Size and advancedPanel visibility are
        /// already set.
        /// </summary>
        public event MoveableUserControl.DimensionChangedHandler DimensionChanged;

        private Language language = Constants.defaultLanguage;
        /// <summary>
        /// Holds the bus state text for the state label's tooltip.
        /// </summary>
        private string toolTipText = "";
        /// <summary>
        /// Owns toolTip1, so disposing it in Dispose also disposes the tooltip.
        /// </summary>
        private IContainer components = null;

        public GroupOfSensorsUserControl(GroupOfSensorsSIO02 groupOfSensors, int index)
        {
            this.InitializeComponent();
            // The index only picks the header colour through Constants.getColorForUserControl.
            this.typeNameLabel.BackColor = Constants.getColorForUserControl(index);
            // A transparent header shows the panel behind it, so the text is forced to black.
            if (this.typeNameLabel.BackColor == Color.Transparent)
            {
                this.typeNameLabel.ForeColor = Color.Black;
            }
            // Places the header at the top edge, 3 pixels narrower than the control.
            this.typeNameLabel.Location = new Point(0, -1);
            this.typeNameLabel.Width = this.Width - 3;
            this.nameLabel.Visible = false;
            this.groupOfSensors = groupOfSensors;
            // Data carries the group's Id; applyLanguage reads its type name for the header text.
            this.Data = new MUCData(MUCType.GroupOfSensors, (int)groupOfSensors.Id, 0, -1);
            // The collapsed height ends just below the top of advancedPanel, which starts at 141.
            this.nonAdvancedHeight = 145;
            this.createGroupsRows();
            // applyLanguage does not rewrite this text or the grid's state cells, so they keep the
            // language in use when they were set until the next updateDataForSensors.
            this.stateDataLabel.Text = groupOfSensors.getTextForState(this.language);
            this.stateDataLabel.ForeColor = groupOfSensors.getColorForState();
            this.toolTip1.SetToolTip(this.stateDataLabel, this.toolTipText);
            this.applyLanguage(this.language);
            // Runs the same toggle as a user click, so size, arrow, tooltip and DimensionChanged
            // follow isVisibleGroupsPanel. It must come after createGroupsRows because the
            // expanded height counts grid rows.
            this.showHideAdvancedViewRoundButton.PerformClick();
        }

        public override void applyLanguage(Language language)
        {
            this.language = language;
            // The header is the type name, a space and the group Id; for Id 3 the text ends with "
            // 3".
            this.typeNameLabel.Text = this.Data.getNameForType(this.language) + " " + this.groupOfSensors.Id.ToString();
            this.measuredValuelLabel.Text = Translations.getTextFormMasuredValuelLabel(this.language);
            this.statusLabel.Text = Translations.getTextForStatusLabel(language);
            // Built the same way as in updateDataForSensors: the average as text followed by the
            // translated lux symbol.
            this.actValueDataLabel.Text = this.groupOfSensors.AvgMeasuredValue.ToString() + Translations.getTextForLuxSymbol(this.language);
            this.sensorsTitleLabel.Text = Translations.getTextForSensors(this.language);
            // Indices 0 to 2 follow the AddRange order: address, level, state.
            this.sensorsListDataGridView.Columns[0].HeaderText = Translations.getTextForAddressForDataGridViewHeader(language);
            this.sensorsListDataGridView.Columns[1].HeaderText = Translations.getTextForLevelForDataGridViewHeader(language);
            this.sensorsListDataGridView.Columns[2].HeaderText = Translations.getTextForStatusForDataGridViewHeader(language);
            // Picks the text from the current expand state so a language switch keeps the tooltip
            // matching the arrow.
            if (this.isVisibleGroupsPanel)
            {
                this.toolTip1.SetToolTip(this.showHideAdvancedViewRoundButton, Translations.getTextForHideAdvancedViewRoundButton(this.language));
            }
            else
            {
                this.toolTip1.SetToolTip(this.showHideAdvancedViewRoundButton, Translations.getTextForShowAdvancedViewRoundButton(this.language));
            }
        }

        private void createGroupsRows()
        {
            // Rows are appended in the order of Sensors, and addresses are not checked for
            // duplicates, so two sensors with one address give two rows.
            foreach (SensorSIO02 sensor in this.groupOfSensors.Sensors)
            {
                this.addToDataGridview(sensor);
            }
            // The header is 19 high and each row 18 (RowTemplate), so 3 sensors give 21 + 3 * 18 =
            // 75.
            this.sensorsListDataGridView.Height = 0x15 + (this.sensorsListDataGridView.Rows.Count * 0x12);
        }

        private void addToDataGridview(SensorSIO02 sensor)
        {
            // AllowUserToAddRows is false, so the grid has no placeholder new row and the last
            // index is always the row just added.
            this.sensorsListDataGridView.Rows.Add();
            int index = this.sensorsListDataGridView.Rows.Count - 1;
            this.sensorsListDataGridView.Rows[index].Cells[0].Value = sensor.Address;
            // The address cell is red with bus and Modbus details only when
            // IsTemporaryDisabledInGroup is true. updateOneGroupInGroupsListDataGridView repeats
            // this rule, and both places must change together.
            if (!sensor.IsTemporaryDisabledInGroup)
            {
                this.sensorsListDataGridView.Rows[index].Cells[0].Style.ForeColor = Color.Black;
                this.sensorsListDataGridView.Rows[index].Cells[0].ToolTipText = "";
            }
            else
            {
                this.sensorsListDataGridView.Rows[index].Cells[0].Style.ForeColor = Color.Red;
                this.sensorsListDataGridView.Rows[index].Cells[0].ToolTipText = Translations.getTextForTemporaryExcludedFromGroupTooltipPart(this.language) + "\n" + Translations.getTextForBusStatus(this.language) + sensor.BusState.ToString() + "\n" + Translations.getTextForModbusErrorTooltipPart(this.language) + sensor.ModbusError.ToString();
            }
            // The level cell holds the raw average with no unit, unlike the header label, which
            // appends the lux symbol.
            this.sensorsListDataGridView.Rows[index].Cells[1].Value = sensor.LuxValueAverage;
            this.sensorsListDataGridView.Rows[index].Cells[2].Value = sensor.getTextForState(this.language);
            // Unlike the address cell, the state cell always gets the bus state and Modbus error
            // tooltip, whether or not the sensor is excluded.
            this.sensorsListDataGridView.Rows[index].Cells[2].ToolTipText = Translations.getTextForBusStatus(this.language) + sensor.BusState.ToString() + "\n" + Translations.getTextForModbusErrorTooltipPart(this.language) + sensor.ModbusError.ToString();
            this.sensorsListDataGridView.Rows[index].Cells[2].Style.ForeColor = sensor.getColorForState();
        }

        public void updateDataForSensors(GroupOfSensorsSIO02 groupOfSensors)
        {
            // Rows are not rebuilt here, so sensors added to the new group get no row until the
            // control is recreated.
            this.groupOfSensors = groupOfSensors;
            // Language-dependent parts use the language stored at the time of the call.
            this.actValueDataLabel.Text = groupOfSensors.AvgMeasuredValue.ToString() + Translations.getTextForLuxSymbol(this.language);
            this.stateDataLabel.Text = groupOfSensors.getTextForState(language);
            this.stateDataLabel.ForeColor = groupOfSensors.getColorForState();
            // This is the only place toolTipText gets content; until the first update the state
            // label's tooltip stays empty.
            this.toolTipText = Translations.getTextForBusStatus(this.language) + groupOfSensors.BusState.ToString();
            foreach (SensorSIO02 group in this.groupOfSensors.Sensors)
            {
                this.updateOneGroupInGroupsListDataGridView(group);
            }
        }

        private void updateOneGroupInGroupsListDataGridView(SensorSIO02 sensor)
        {
            // Each sensor scans all rows, so n sensors against m rows cost n * m comparisons per
            // update.
            for (int i = 0; i < this.sensorsListDataGridView.Rows.Count; i++)
            {
                // Unboxing with (byte) throws InvalidCastException unless the cell holds a boxed
                // byte, so Address must stay a byte wherever rows are filled. Sensors whose
                // address has no row are skipped, and every row with a matching address is
                // updated.
                if (((byte)this.sensorsListDataGridView.Rows[i].Cells[0].Value) == sensor.Address)
                {
                    if (!sensor.IsTemporaryDisabledInGroup)
                    {
                        this.sensorsListDataGridView.Rows[i].Cells[0].Style.ForeColor = Color.Black;
                        this.sensorsListDataGridView.Rows[i].Cells[0].ToolTipText = "";
                    }
                    else
                    {
                        this.sensorsListDataGridView.Rows[i].Cells[0].Style.ForeColor = Color.Red;
                        this.sensorsListDataGridView.Rows[i].Cells[0].ToolTipText = Translations.getTextForTemporaryExcludedFromGroupTooltipPart(this.language) + "\n" + Translations.getTextForBusStatus(this.language) + sensor.BusState.ToString() + "\n" + Translations.getTextForModbusErrorTooltipPart(this.language) + sensor.ModbusError.ToString();
                    }

                    this.sensorsListDataGridView.Rows[i].Cells[1].Value = sensor.LuxValueAverage;
                    this.sensorsListDataGridView.Rows[i].Cells[2].Value = sensor.getTextForState(this.language);
                    this.sensorsListDataGridView.Rows[i].Cells[2].ToolTipText = Translations.getTextForBusStatus(this.language) + sensor.BusState.ToString() + "\n" + Translations.getTextForModbusErrorTooltipPart(this.language) + sensor.ModbusError.ToString();
                    this.sensorsListDataGridView.Rows[i].Cells[2].Style.ForeColor = sensor.getColorForState();
                }
            }
        }

        protected override void OnShowAdvancedView(bool show)
        {
            // The base handling runs first; then the flag is preset and the shared toggle applies
            // the size, arrow, tooltip and event.
            base.OnShowAdvancedView(show);
            // Stores the opposite of the requested state because showAdvancedView_Click flips it,
            // so the panel ends up shown exactly when show is true.
            this.isVisibleGroupsPanel = !show;
            this.showAdvancedView_Click(this, new EventArgs());
        }

        private void showAdvancedView_Click(object sender, EventArgs e)
        {
            // The collapse branch reuses the fixed nonAdvancedHeight; only the expand branch
            // recomputes its height.
            if (this.isVisibleGroupsPanel)
            {
                this.isVisibleGroupsPanel = false;
                // Only the height changes; the width is kept in both branches.
                base.Size = new Size(base.Width, this.nonAdvancedHeight);
                this.showHideAdvancedViewRoundButton.Arrow = ArrowType.Down;
                this.toolTip1.SetToolTip(this.showHideAdvancedViewRoundButton, Translations.getTextForShowAdvancedViewRoundButton(this.language));
            }
            else
            {
                this.isVisibleGroupsPanel = true;
                // Recomputed on every expand so it follows the current row count; for example, 3
                // sensors give 230 + 3 * 18 = 284.
                this.advancedHeight = 230 + (this.sensorsListDataGridView.Rows.Count * 18);
                base.Size = new Size(base.Width, this.advancedHeight);
                this.showHideAdvancedViewRoundButton.Arrow = ArrowType.Up;
                this.toolTip1.SetToolTip(this.showHideAdvancedViewRoundButton, Translations.getTextForHideAdvancedViewRoundButton(this.language));
            }
            // Set after both branches so the panel's visibility always matches the flag the branch
            // has just stored.
            this.advancedPanel.Visible = this.isVisibleGroupsPanel;
            // Any exception thrown by a DimensionChanged handler is discarded, so the new size and
            // visibility stay applied.
            try
            {
                if (this.DimensionChanged != null)
                {
                    this.DimensionChanged();
                }
            }
            catch (Exception)
            {
            }
        }

        private void sensorsListDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // The guard avoids indexing an empty SelectedCells collection when the selection is
            // cleared.
            if (this.sensorsListDataGridView.SelectedCells.Count > 0)
            {
                // With MultiSelect off at most one cell is selected, and clearing it keeps the
                // grid showing no selection.
                this.sensorsListDataGridView.SelectedCells[0].Selected = false;
            }
        }

        private void stateDataLabel_MouseEnter(object sender, EventArgs e)
        {
            // Set again on every enter because MouseLeave removed it and toolTipText may have
            // changed since.
            this.toolTip1.SetToolTip(this.stateDataLabel, this.toolTipText);
            // ShowAlways lets the tooltip appear even when the form holding this control is not
            // the active window.
            this.toolTip1.ShowAlways = true;
        }

        private void stateDataLabel_MouseLeave(object sender, EventArgs e)
        {
            // RemoveAll drops every tooltip on toolTip1, not only the label's. The round button's
            // tooltip returns on its next toggle or applyLanguage call.
            this.toolTip1.RemoveAll();
        }

        private void showHideDataGridViewbuttonImage_Click(object sender, EventArgs e)
        {
            // Clicking the table icon only calls the base Unfocus; the grid's visibility is left
            // unchanged.
            base.Unfocus();
        }

        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent has not run; otherwise it holds
            // toolTip1.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout that the height formulas rely on: a column header height of 19, a
        /// RowTemplate height of 18 and advancedPanel at y 141. Layout is suspended and the grid is
        /// wrapped in BeginInit/EndInit until every child is configured. The design-time texts on
        /// the labels and column headers are overwritten by applyLanguage. The table icon's tooltip
        /// is set only here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.sensorsTitleLabel = new System.Windows.Forms.Label();
            this.sensorsListDataGridView = new KDR04ProgrammerLib.CustomizedControls.CustomDataGridView();
            this.AddressColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.actValueTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stateDataLabel = new System.Windows.Forms.Label();
            this.measuredValuelLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.actValueDataLabel = new System.Windows.Forms.Label();
            this.advancedPanel = new System.Windows.Forms.Panel();
            this.iconsPanel = new System.Windows.Forms.Panel();
            this.showHideDataGridViewbuttonImage = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
            this.showHideAdvancedViewRoundButton = new GaryPerkin.UserControls.Buttons.RoundButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.backPanelGradientPanelCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sensorsListDataGridView)).BeginInit();
            this.advancedPanel.SuspendLayout();
            this.iconsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // backPanelGradientPanelCustom
            // 
            this.backPanelGradientPanelCustom.Controls.Add(this.showHideAdvancedViewRoundButton);
            this.backPanelGradientPanelCustom.Controls.Add(this.advancedPanel);
            this.backPanelGradientPanelCustom.Controls.Add(this.stateDataLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.measuredValuelLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.statusLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.actValueDataLabel);
            this.backPanelGradientPanelCustom.GradientColorEnd = System.Drawing.Color.Gold;
            this.backPanelGradientPanelCustom.GradientColorStart = System.Drawing.Color.LightYellow;
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.typeNameLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.nameLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.actValueDataLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.statusLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.measuredValuelLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.stateDataLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.advancedPanel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.showHideAdvancedViewRoundButton, 0);
            // 
            // sensorsTitleLabel
            // 
            this.sensorsTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.sensorsTitleLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sensorsTitleLabel.Location = new System.Drawing.Point(16, 25);
            this.sensorsTitleLabel.Name = "sensorsTitleLabel";
            this.sensorsTitleLabel.Size = new System.Drawing.Size(218, 19);
            this.sensorsTitleLabel.TabIndex = 107;
            this.sensorsTitleLabel.Text = "Snímače";
            this.sensorsTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sensorsListDataGridView
            // 
            this.sensorsListDataGridView.AllowUserToAddRows = false;
            this.sensorsListDataGridView.AllowUserToDeleteRows = false;
            this.sensorsListDataGridView.AllowUserToResizeColumns = false;
            this.sensorsListDataGridView.AllowUserToResizeRows = false;
            this.sensorsListDataGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.sensorsListDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sensorsListDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.sensorsListDataGridView.ColumnHeadersHeight = 19;
            this.sensorsListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.sensorsListDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AddressColumn,
            this.actValueTypeColumn,
            this.stateColumn});
            this.sensorsListDataGridView.EnableHeadersVisualStyles = false;
            this.sensorsListDataGridView.Location = new System.Drawing.Point(15, 47);
            this.sensorsListDataGridView.MultiSelect = false;
            this.sensorsListDataGridView.Name = "sensorsListDataGridView";
            this.sensorsListDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sensorsListDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.sensorsListDataGridView.RowTemplate.Height = 18;
            this.sensorsListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.sensorsListDataGridView.Size = new System.Drawing.Size(252, 193);
            this.sensorsListDataGridView.TabIndex = 34;
            this.sensorsListDataGridView.SelectionChanged += new System.EventHandler(this.sensorsListDataGridView_SelectionChanged);
            // 
            // AddressColumn
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AddressColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.AddressColumn.FillWeight = 70F;
            this.AddressColumn.Frozen = true;
            this.AddressColumn.HeaderText = "ADRESA";
            this.AddressColumn.Name = "AddressColumn";
            this.AddressColumn.ReadOnly = true;
            this.AddressColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AddressColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AddressColumn.Width = 70;
            // 
            // actValueTypeColumn
            // 
            this.actValueTypeColumn.FillWeight = 60F;
            this.actValueTypeColumn.HeaderText = "ÚROVEŇ";
            this.actValueTypeColumn.Name = "actValueTypeColumn";
            this.actValueTypeColumn.ReadOnly = true;
            this.actValueTypeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.actValueTypeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.actValueTypeColumn.Width = 60;
            // 
            // stateColumn
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.stateColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.stateColumn.FillWeight = 120F;
            this.stateColumn.HeaderText = "STAV";
            this.stateColumn.Name = "stateColumn";
            this.stateColumn.ReadOnly = true;
            this.stateColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.stateColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.stateColumn.Width = 120;
            // 
            // stateDataLabel
            // 
            this.stateDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.stateDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.stateDataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.stateDataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.stateDataLabel.Location = new System.Drawing.Point(88, 51);
            this.stateDataLabel.Name = "stateDataLabel";
            this.stateDataLabel.Size = new System.Drawing.Size(180, 16);
            this.stateDataLabel.TabIndex = 103;
            this.stateDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.stateDataLabel.MouseEnter += new System.EventHandler(this.stateDataLabel_MouseEnter);
            this.stateDataLabel.MouseLeave += new System.EventHandler(this.stateDataLabel_MouseLeave);
            // 
            // measuredValuelLabel
            // 
            this.measuredValuelLabel.AutoSize = true;
            this.measuredValuelLabel.BackColor = System.Drawing.Color.Transparent;
            this.measuredValuelLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.measuredValuelLabel.Location = new System.Drawing.Point(85, 33);
            this.measuredValuelLabel.Name = "measuredValuelLabel";
            this.measuredValuelLabel.Size = new System.Drawing.Size(97, 13);
            this.measuredValuelLabel.TabIndex = 35;
            this.measuredValuelLabel.Text = "Nameraná úroveň:";
            // 
            // statusLabel
            // 
            this.statusLabel.BackColor = System.Drawing.Color.Transparent;
            this.statusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.statusLabel.Location = new System.Drawing.Point(16, 52);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(66, 13);
            this.statusLabel.TabIndex = 102;
            this.statusLabel.Text = "Stav:";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // actValueDataLabel
            // 
            this.actValueDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.actValueDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.actValueDataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.actValueDataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.actValueDataLabel.Location = new System.Drawing.Point(188, 32);
            this.actValueDataLabel.Name = "actValueDataLabel";
            this.actValueDataLabel.Size = new System.Drawing.Size(80, 16);
            this.actValueDataLabel.TabIndex = 101;
            this.actValueDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // advancedPanel
            // 
            this.advancedPanel.BackColor = System.Drawing.Color.Transparent;
            this.advancedPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.advancedPanel.Controls.Add(this.iconsPanel);
            this.advancedPanel.Controls.Add(this.sensorsTitleLabel);
            this.advancedPanel.Controls.Add(this.sensorsListDataGridView);
            this.advancedPanel.Location = new System.Drawing.Point(-1, 141);
            this.advancedPanel.Name = "advancedPanel";
            this.advancedPanel.Size = new System.Drawing.Size(286, 459);
            this.advancedPanel.TabIndex = 108;
            this.advancedPanel.Visible = false;
            // 
            // iconsPanel
            // 
            this.iconsPanel.Controls.Add(this.showHideDataGridViewbuttonImage);
            this.iconsPanel.Location = new System.Drawing.Point(0, 0);
            this.iconsPanel.Name = "iconsPanel";
            this.iconsPanel.Size = new System.Drawing.Size(285, 24);
            this.iconsPanel.TabIndex = 114;
            // 
            // showHideDataGridViewbuttonImage
            // 
            this.showHideDataGridViewbuttonImage.BackColor = System.Drawing.Color.Gold;
            this.showHideDataGridViewbuttonImage.BackColorDisabled = System.Drawing.Color.Gainsboro;
            this.showHideDataGridViewbuttonImage.BackgroundImage = global::KDR04ProgrammerLib.Properties.Resources.tableIcon;
            this.showHideDataGridViewbuttonImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.showHideDataGridViewbuttonImage.BackgroundImageSelected = global::KDR04ProgrammerLib.Properties.Resources.tableIcon;
            this.showHideDataGridViewbuttonImage.BorderColor = System.Drawing.Color.Silver;
            this.showHideDataGridViewbuttonImage.Location = new System.Drawing.Point(15, 2);
            this.showHideDataGridViewbuttonImage.Name = "showHideDataGridViewbuttonImage";
            this.showHideDataGridViewbuttonImage.Size = new System.Drawing.Size(26, 20);
            this.showHideDataGridViewbuttonImage.TabIndex = 112;
            this.toolTip1.SetToolTip(this.showHideDataGridViewbuttonImage, "Zobraziť snímače");
            this.showHideDataGridViewbuttonImage.UseVisualStyleBackColor = false;
            this.showHideDataGridViewbuttonImage.Click += new System.EventHandler(this.showHideDataGridViewbuttonImage_Click);
            // 
            // showHideAdvancedViewRoundButton
            // 
            this.showHideAdvancedViewRoundButton.Arrow = GaryPerkin.UserControls.Buttons.ArrowType.Down;
            this.showHideAdvancedViewRoundButton.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showHideAdvancedViewRoundButton.Location = new System.Drawing.Point(16, 116);
            this.showHideAdvancedViewRoundButton.Name = "showHideAdvancedViewRoundButton";
            this.showHideAdvancedViewRoundButton.RecessDepth = 0;
            this.showHideAdvancedViewRoundButton.Size = new System.Drawing.Size(22, 22);
            this.showHideAdvancedViewRoundButton.TabIndex = 110;
            this.showHideAdvancedViewRoundButton.Text = null;
            this.showHideAdvancedViewRoundButton.UseVisualStyleBackColor = false;
            this.showHideAdvancedViewRoundButton.Click += new System.EventHandler(this.showAdvancedView_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // GroupOfSensorsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.Name = "GroupOfSensorsUserControl";
            this.Size = new System.Drawing.Size(285, 340);
            this.backPanelGradientPanelCustom.ResumeLayout(false);
            this.backPanelGradientPanelCustom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sensorsListDataGridView)).EndInit();
            this.advancedPanel.ResumeLayout(false);
            this.iconsPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
