namespace KDR04Programmer.Forms
{
    public partial class RegulationAreaForm : System.Windows.Forms.Form
	{
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegulationAreaForm));
            this.closeButtonCustom = new System.Windows.Forms.Button();
            this.saveChangesButtonCustom = new System.Windows.Forms.Button();
            this.tabControlCustom1 = new CustomControls.TabControlCustom();
            this.dimmingSectionsTabPage = new System.Windows.Forms.TabPage();
            this.addDimSecDirectDimmingButton = new System.Windows.Forms.Button();
            this.addDimSecWithFeedbacklButton = new System.Windows.Forms.Button();
            this.addNewDimmingSectionLabel = new System.Windows.Forms.Label();
            this.dimmingSectionsListDataGridView = new KDR04ProgrammerLib.CustomizedControls.CustomDataGridView();
            this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.regulationModeColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.dimSecNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panterIIIGroupsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.removeButtonColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.editButtonColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.listTitlePanelGradientPanelCustom = new CustomControls.GradientPanelCustom();
            this.dimmingSectionsListLabel = new System.Windows.Forms.Label();
            this.redBorderForDimSecDataGridViewPanelCustom = new CustomControls.GradientPanelCustom();
            this.baseSettingsTabPage = new System.Windows.Forms.TabPage();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.nameRegAreaLabel = new System.Windows.Forms.Label();
            this.addressNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.regAreaIdLabel = new System.Windows.Forms.Label();
            this.changeIdButtonCustom = new System.Windows.Forms.Button();
            this.powerFailureDetectionSettingsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.timeInBasicModeUPSBackupLabel = new System.Windows.Forms.Label();
            this.timeToSaveEnergyModeUPSBackupNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.saveEnergyModeUPSBackupLabel = new System.Windows.Forms.Label();
            this.digInForDABackupLabel = new System.Windows.Forms.Label();
            this.saveEnergyModeLevelUPSBackupNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.digInForDABackupComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.levelDABackupNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.basicLevelUPSBackupLabel = new System.Windows.Forms.Label();
            this.levelDABackupLabel = new System.Windows.Forms.Label();
            this.basicLevelUPSBackupNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.digInForUPSBackupLabel = new System.Windows.Forms.Label();
            this.digInForUPSBackupComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.otherSettingsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.preheatingTimeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.preheatingTimeLabel = new System.Windows.Forms.Label();
            this.repeateIntervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.repeateIntervalLabel = new System.Windows.Forms.Label();
            this.rs485SamplingTimeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.rs485SamplingTimeLabel = new System.Windows.Forms.Label();
            this.dimmingIntervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.dimmingIntervalLabel = new System.Windows.Forms.Label();
            this.switchingOffSettingsTabPage = new System.Windows.Forms.TabPage();
            this.modeOfSwtchinOffGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.digOutForSwitchOffComboBoxCustomPanel = new System.Windows.Forms.Panel();
            this.digOutForSwitchOffComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.digOutForSwitchOffLabel = new System.Windows.Forms.Label();
            this.timeDigOutSwitchOffNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.timeDigOutSwitchOffLabel = new System.Windows.Forms.Label();
            this.levelDigOutSwitchOffLabel = new System.Windows.Forms.Label();
            this.levelDigOutSwitchOffNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.standbySwitchOffModeRadioButton = new System.Windows.Forms.RadioButton();
            this.digOutSwitchOffModeRadioButton = new System.Windows.Forms.RadioButton();
            this.typeOfSwitchOffSettingsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.serverInputIndexComboBoxCustomPanel = new System.Windows.Forms.Panel();
            this.serverInputIndexComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.digInForSwitchingOffComboBoxCustomPanel = new System.Windows.Forms.Panel();
            this.digInForSwitchingOffComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.requestForSwitchingOffComboBoxCustomPanel = new System.Windows.Forms.Panel();
            this.requestForSwitchingOffComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.idLabel = new System.Windows.Forms.Label();
            this.showLuxRequestSchedulesSelectionButton = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
            this.requestForSwitchingOffLabel = new System.Windows.Forms.Label();
            this.digInForSwitchingOffLabel = new System.Windows.Forms.Label();
            this.toleranceOfRequestForSwitchOffNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.switchOffByRequestCheckBox = new System.Windows.Forms.CheckBox();
            this.toleranceOfRequestForSwitchOffLabel = new System.Windows.Forms.Label();
            this.requestValueForSwitchOffLabel = new System.Windows.Forms.Label();
            this.requestValueForSwitchOffNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.switchOffByDigInCheckBox = new System.Windows.Forms.CheckBox();
            this.compensationsTabPage = new System.Windows.Forms.TabPage();
            this.draggableTabControl1 = new KDR04ProgrammerLib.DraggableTabControl();
            this.twoStateCompensationsTabPage = new System.Windows.Forms.TabPage();
            this.newTwoStateCompGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.decisionModeLabel = new System.Windows.Forms.Label();
            this.timePicker1 = new System.Windows.Forms.DateTimePicker();
            this.addNewCompensationButtonCustom = new System.Windows.Forms.Button();
            this.twoStateTimeCompensationRadioButton = new System.Windows.Forms.RadioButton();
            this.twoStateDigInCompensationRadioButton = new System.Windows.Forms.RadioButton();
            this.digInForTwoStateCompensationComboBox = new System.Windows.Forms.ComboBox();
            this.timePicker2 = new System.Windows.Forms.DateTimePicker();
            this.removeAllUnusedCompensationsButtonCustom = new System.Windows.Forms.Button();
            this.compensationsSchedulesTabPage = new System.Windows.Forms.TabPage();
            this.addNewScheduleCompensationButtonCustom = new System.Windows.Forms.Button();
            this.schedulesTabPage = new System.Windows.Forms.TabPage();
            this.draggableTabControl2 = new KDR04ProgrammerLib.DraggableTabControl();
            this.luxRequestSchedulesTabPage = new System.Windows.Forms.TabPage();
            this.addLuxRequestScheduleButtonCustom = new System.Windows.Forms.Button();
            this.percentageLevelSchedulesTabPage = new System.Windows.Forms.TabPage();
            this.addPercentageLevelScheduleButtonCustom = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.nameTextBoxPanel = new System.Windows.Forms.Panel();
            this.tabControlCustom1.SuspendLayout();
            this.dimmingSectionsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dimmingSectionsListDataGridView)).BeginInit();
            this.listTitlePanelGradientPanelCustom.SuspendLayout();
            this.baseSettingsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addressNumericUpDown)).BeginInit();
            this.powerFailureDetectionSettingsGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeToSaveEnergyModeUPSBackupNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveEnergyModeLevelUPSBackupNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.levelDABackupNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.basicLevelUPSBackupNumericUpDown)).BeginInit();
            this.otherSettingsGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.preheatingTimeNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repeateIntervalNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rs485SamplingTimeNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dimmingIntervalNumericUpDown)).BeginInit();
            this.switchingOffSettingsTabPage.SuspendLayout();
            this.modeOfSwtchinOffGroupBoxCustom.SuspendLayout();
            this.digOutForSwitchOffComboBoxCustomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeDigOutSwitchOffNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.levelDigOutSwitchOffNumericUpDown)).BeginInit();
            this.typeOfSwitchOffSettingsGroupBoxCustom.SuspendLayout();
            this.serverInputIndexComboBoxCustomPanel.SuspendLayout();
            this.digInForSwitchingOffComboBoxCustomPanel.SuspendLayout();
            this.requestForSwitchingOffComboBoxCustomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toleranceOfRequestForSwitchOffNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.requestValueForSwitchOffNumericUpDown)).BeginInit();
            this.compensationsTabPage.SuspendLayout();
            this.draggableTabControl1.SuspendLayout();
            this.twoStateCompensationsTabPage.SuspendLayout();
            this.newTwoStateCompGroupBoxCustom.SuspendLayout();
            this.compensationsSchedulesTabPage.SuspendLayout();
            this.schedulesTabPage.SuspendLayout();
            this.draggableTabControl2.SuspendLayout();
            this.luxRequestSchedulesTabPage.SuspendLayout();
            this.percentageLevelSchedulesTabPage.SuspendLayout();
            this.nameTextBoxPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // closeButtonCustom
            // 
            this.closeButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.closeButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.closeButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButtonCustom.Location = new System.Drawing.Point(640, 618);
            this.closeButtonCustom.Name = "closeButtonCustom";
            this.closeButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.closeButtonCustom.TabIndex = 66;
            this.closeButtonCustom.Text = "Ukončiť";
            this.closeButtonCustom.UseVisualStyleBackColor = false;
            this.closeButtonCustom.Click += new System.EventHandler(this.closeButtonCustom_Click);
            // 
            // saveChangesButtonCustom
            // 
            this.saveChangesButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.saveChangesButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.saveChangesButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveChangesButtonCustom.Location = new System.Drawing.Point(474, 618);
            this.saveChangesButtonCustom.Name = "saveChangesButtonCustom";
            this.saveChangesButtonCustom.Size = new System.Drawing.Size(160, 23);
            this.saveChangesButtonCustom.TabIndex = 65;
            this.saveChangesButtonCustom.Text = "Odoslať do KDR04";
            this.saveChangesButtonCustom.UseVisualStyleBackColor = false;
            this.saveChangesButtonCustom.Click += new System.EventHandler(this.saveChangesButtonCustom_Click);
            // 
            // tabControlCustom1
            // 
            this.tabControlCustom1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabControlCustom1.BackColorNotSelectedFirst = System.Drawing.SystemColors.ControlLight;
            this.tabControlCustom1.BackColorNotSelectedSecond = System.Drawing.SystemColors.ControlLight;
            this.tabControlCustom1.BackColorSelectedFirst = System.Drawing.SystemColors.ControlLightLight;
            this.tabControlCustom1.BackColorSelectedSecond = System.Drawing.SystemColors.ControlLightLight;
            this.tabControlCustom1.BorderColor = System.Drawing.Color.DimGray;
            this.tabControlCustom1.Controls.Add(this.dimmingSectionsTabPage);
            this.tabControlCustom1.Controls.Add(this.baseSettingsTabPage);
            this.tabControlCustom1.Controls.Add(this.switchingOffSettingsTabPage);
            this.tabControlCustom1.Controls.Add(this.compensationsTabPage);
            this.tabControlCustom1.Controls.Add(this.schedulesTabPage);
            this.tabControlCustom1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControlCustom1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tabControlCustom1.Location = new System.Drawing.Point(0, 0);
            this.tabControlCustom1.Name = "tabControlCustom1";
            this.tabControlCustom1.SelectedIndex = 0;
            this.tabControlCustom1.Size = new System.Drawing.Size(738, 610);
            this.tabControlCustom1.TabIndex = 0;
            this.tabControlCustom1.TabPageTitleTextColorForError = System.Drawing.Color.Red;
            // 
            // dimmingSectionsTabPage
            // 
            this.dimmingSectionsTabPage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dimmingSectionsTabPage.Controls.Add(this.addDimSecDirectDimmingButton);
            this.dimmingSectionsTabPage.Controls.Add(this.addDimSecWithFeedbacklButton);
            this.dimmingSectionsTabPage.Controls.Add(this.addNewDimmingSectionLabel);
            this.dimmingSectionsTabPage.Controls.Add(this.dimmingSectionsListDataGridView);
            this.dimmingSectionsTabPage.Controls.Add(this.listTitlePanelGradientPanelCustom);
            this.dimmingSectionsTabPage.Controls.Add(this.redBorderForDimSecDataGridViewPanelCustom);
            this.dimmingSectionsTabPage.Location = new System.Drawing.Point(4, 25);
            this.dimmingSectionsTabPage.Name = "dimmingSectionsTabPage";
            this.dimmingSectionsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.dimmingSectionsTabPage.Size = new System.Drawing.Size(730, 581);
            this.dimmingSectionsTabPage.TabIndex = 5;
            this.dimmingSectionsTabPage.Text = "Regulačné sekcie";
            // 
            // addDimSecDirectDimmingButton
            // 
            this.addDimSecDirectDimmingButton.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.addDimSecDirectDimmingButton.BackgroundImage = global::KDR04Programmer.Properties.Resources.scheduleMove;
            this.addDimSecDirectDimmingButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.addDimSecDirectDimmingButton.Location = new System.Drawing.Point(616, 15);
            this.addDimSecDirectDimmingButton.Name = "addDimSecDirectDimmingButton";
            this.addDimSecDirectDimmingButton.Size = new System.Drawing.Size(88, 48);
            this.addDimSecDirectDimmingButton.TabIndex = 62;
            this.toolTip1.SetToolTip(this.addDimSecDirectDimmingButton, "Priame riadenie / riadenie so snímaním pohybu");
            this.addDimSecDirectDimmingButton.UseVisualStyleBackColor = false;
            this.addDimSecDirectDimmingButton.Click += new System.EventHandler(this.addDimSecDirectDimmingButtonCustom_Click);
            // 
            // addDimSecWithFeedbacklButton
            // 
            this.addDimSecWithFeedbacklButton.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.addDimSecWithFeedbacklButton.BackgroundImage = global::KDR04Programmer.Properties.Resources.Lux;
            this.addDimSecWithFeedbacklButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.addDimSecWithFeedbacklButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addDimSecWithFeedbacklButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.addDimSecWithFeedbacklButton.Location = new System.Drawing.Point(565, 15);
            this.addDimSecWithFeedbacklButton.Name = "addDimSecWithFeedbacklButton";
            this.addDimSecWithFeedbacklButton.Size = new System.Drawing.Size(48, 48);
            this.addDimSecWithFeedbacklButton.TabIndex = 61;
            this.toolTip1.SetToolTip(this.addDimSecWithFeedbacklButton, "Riadenie so snímaním intenzity");
            this.addDimSecWithFeedbacklButton.UseVisualStyleBackColor = false;
            this.addDimSecWithFeedbacklButton.Click += new System.EventHandler(this.addDimSecWithFeedbacklButtonCustom_Click);
            // 
            // addNewDimmingSectionLabel
            // 
            this.addNewDimmingSectionLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addNewDimmingSectionLabel.Location = new System.Drawing.Point(473, 31);
            this.addNewDimmingSectionLabel.Name = "addNewDimmingSectionLabel";
            this.addNewDimmingSectionLabel.Size = new System.Drawing.Size(86, 16);
            this.addNewDimmingSectionLabel.TabIndex = 60;
            this.addNewDimmingSectionLabel.Text = "Pridať:";
            this.addNewDimmingSectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimmingSectionsListDataGridView
            // 
            this.dimmingSectionsListDataGridView.AllowUserToAddRows = false;
            this.dimmingSectionsListDataGridView.AllowUserToDeleteRows = false;
            this.dimmingSectionsListDataGridView.AllowUserToResizeColumns = false;
            this.dimmingSectionsListDataGridView.AllowUserToResizeRows = false;
            this.dimmingSectionsListDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dimmingSectionsListDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dimmingSectionsListDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dimmingSectionsListDataGridView.ColumnHeadersHeight = 37;
            this.dimmingSectionsListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dimmingSectionsListDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idColumn,
            this.regulationModeColumn,
            this.dimSecNameColumn,
            this.panterIIIGroupsColumn,
            this.groupsColumn,
            this.removeButtonColumn,
            this.editButtonColumn});
            this.dimmingSectionsListDataGridView.EnableHeadersVisualStyles = false;
            this.dimmingSectionsListDataGridView.Location = new System.Drawing.Point(13, 69);
            this.dimmingSectionsListDataGridView.MultiSelect = false;
            this.dimmingSectionsListDataGridView.Name = "dimmingSectionsListDataGridView";
            this.dimmingSectionsListDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dimmingSectionsListDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dimmingSectionsListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dimmingSectionsListDataGridView.Size = new System.Drawing.Size(704, 60);
            this.dimmingSectionsListDataGridView.TabIndex = 58;
            this.dimmingSectionsListDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dimmingSectionsListDataGridView_CellContentClick);
            this.dimmingSectionsListDataGridView.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dimmingSectionsListDataGridView_CellMouseEnter);
            this.dimmingSectionsListDataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dimmingSectionsListDataGridView_CellMouseLeave);
            this.dimmingSectionsListDataGridView.SelectionChanged += new System.EventHandler(this.dimmingSectionsListDataGridView_SelectionChanged);
            // 
            // idColumn
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.idColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.idColumn.FillWeight = 30F;
            this.idColumn.HeaderText = "ID";
            this.idColumn.Name = "idColumn";
            this.idColumn.ReadOnly = true;
            this.idColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.idColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.idColumn.Width = 30;
            // 
            // regulationModeColumn
            // 
            this.regulationModeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.regulationModeColumn.FillWeight = 85F;
            this.regulationModeColumn.HeaderText = "REŽIM";
            this.regulationModeColumn.Name = "regulationModeColumn";
            this.regulationModeColumn.ReadOnly = true;
            this.regulationModeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.regulationModeColumn.Width = 85;
            // 
            // dimSecNameColumn
            // 
            this.dimSecNameColumn.FillWeight = 190F;
            this.dimSecNameColumn.HeaderText = "NÁZOV";
            this.dimSecNameColumn.Name = "dimSecNameColumn";
            this.dimSecNameColumn.ReadOnly = true;
            this.dimSecNameColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dimSecNameColumn.Width = 190;
            // 
            // panterIIIGroupsColumn
            // 
            this.panterIIIGroupsColumn.FillWeight = 110F;
            this.panterIIIGroupsColumn.HeaderText = "SKUPINY MODULÁTOROV";
            this.panterIIIGroupsColumn.Name = "panterIIIGroupsColumn";
            this.panterIIIGroupsColumn.ReadOnly = true;
            this.panterIIIGroupsColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.panterIIIGroupsColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.panterIIIGroupsColumn.Width = 110;
            // 
            // groupsColumn
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.groupsColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.groupsColumn.FillWeight = 237F;
            this.groupsColumn.HeaderText = "SKUPINY SVIETIDIEL";
            this.groupsColumn.Name = "groupsColumn";
            this.groupsColumn.ReadOnly = true;
            this.groupsColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.groupsColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.groupsColumn.Width = 237;
            // 
            // removeButtonColumn
            // 
            this.removeButtonColumn.FillWeight = 25F;
            this.removeButtonColumn.HeaderText = "";
            this.removeButtonColumn.Name = "removeButtonColumn";
            this.removeButtonColumn.ReadOnly = true;
            this.removeButtonColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.removeButtonColumn.Width = 25;
            // 
            // editButtonColumn
            // 
            this.editButtonColumn.FillWeight = 25F;
            this.editButtonColumn.HeaderText = "";
            this.editButtonColumn.Name = "editButtonColumn";
            this.editButtonColumn.ReadOnly = true;
            this.editButtonColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.editButtonColumn.Width = 25;
            // 
            // listTitlePanelGradientPanelCustom
            // 
            this.listTitlePanelGradientPanelCustom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.listTitlePanelGradientPanelCustom.BorderColor = System.Drawing.Color.Transparent;
            this.listTitlePanelGradientPanelCustom.BorderWidth = 2;
            this.listTitlePanelGradientPanelCustom.Controls.Add(this.dimmingSectionsListLabel);
            this.listTitlePanelGradientPanelCustom.GradientColorEnd = System.Drawing.SystemColors.Control;
            this.listTitlePanelGradientPanelCustom.GradientColorStart = System.Drawing.SystemColors.Control;
            this.listTitlePanelGradientPanelCustom.Image = null;
            this.listTitlePanelGradientPanelCustom.ImageLocation = new System.Drawing.Point(0, 0);
            this.listTitlePanelGradientPanelCustom.Location = new System.Drawing.Point(11, 47);
            this.listTitlePanelGradientPanelCustom.Name = "listTitlePanelGradientPanelCustom";
            this.listTitlePanelGradientPanelCustom.Size = new System.Drawing.Size(188, 23);
            this.listTitlePanelGradientPanelCustom.TabIndex = 66;
            // 
            // dimmingSectionsListLabel
            // 
            this.dimmingSectionsListLabel.AutoSize = true;
            this.dimmingSectionsListLabel.BackColor = System.Drawing.Color.Transparent;
            this.dimmingSectionsListLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dimmingSectionsListLabel.Location = new System.Drawing.Point(5, 3);
            this.dimmingSectionsListLabel.Name = "dimmingSectionsListLabel";
            this.dimmingSectionsListLabel.Size = new System.Drawing.Size(179, 16);
            this.dimmingSectionsListLabel.TabIndex = 65;
            this.dimmingSectionsListLabel.Text = "Zoznam regulačných sekcií";
            // 
            // redBorderForDimSecDataGridViewPanelCustom
            // 
            this.redBorderForDimSecDataGridViewPanelCustom.BorderColor = System.Drawing.Color.Red;
            this.redBorderForDimSecDataGridViewPanelCustom.BorderWidth = 2;
            this.redBorderForDimSecDataGridViewPanelCustom.GradientColorEnd = System.Drawing.Color.Gainsboro;
            this.redBorderForDimSecDataGridViewPanelCustom.GradientColorStart = System.Drawing.Color.Gainsboro;
            this.redBorderForDimSecDataGridViewPanelCustom.Image = null;
            this.redBorderForDimSecDataGridViewPanelCustom.ImageLocation = new System.Drawing.Point(0, 0);
            this.redBorderForDimSecDataGridViewPanelCustom.Location = new System.Drawing.Point(11, 67);
            this.redBorderForDimSecDataGridViewPanelCustom.Name = "redBorderForDimSecDataGridViewPanelCustom";
            this.redBorderForDimSecDataGridViewPanelCustom.Size = new System.Drawing.Size(708, 64);
            this.redBorderForDimSecDataGridViewPanelCustom.TabIndex = 64;
            this.redBorderForDimSecDataGridViewPanelCustom.Visible = false;
            // 
            // baseSettingsTabPage
            // 
            this.baseSettingsTabPage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.baseSettingsTabPage.Controls.Add(this.nameTextBoxPanel);
            this.baseSettingsTabPage.Controls.Add(this.nameRegAreaLabel);
            this.baseSettingsTabPage.Controls.Add(this.addressNumericUpDown);
            this.baseSettingsTabPage.Controls.Add(this.regAreaIdLabel);
            this.baseSettingsTabPage.Controls.Add(this.changeIdButtonCustom);
            this.baseSettingsTabPage.Controls.Add(this.powerFailureDetectionSettingsGroupBoxCustom);
            this.baseSettingsTabPage.Controls.Add(this.otherSettingsGroupBoxCustom);
            this.baseSettingsTabPage.Location = new System.Drawing.Point(4, 25);
            this.baseSettingsTabPage.Name = "baseSettingsTabPage";
            this.baseSettingsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.baseSettingsTabPage.Size = new System.Drawing.Size(730, 581);
            this.baseSettingsTabPage.TabIndex = 0;
            this.baseSettingsTabPage.Text = "Základné nastavenia";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nameTextBox.Location = new System.Drawing.Point(1, 1);
            this.nameTextBox.MaxLength = 20;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(199, 23);
            this.nameTextBox.TabIndex = 70;
            this.nameTextBox.TextChanged += new System.EventHandler(this.nameTextBox_TextChanged);
            // 
            // nameRegAreaLabel
            // 
            this.nameRegAreaLabel.BackColor = System.Drawing.Color.Transparent;
            this.nameRegAreaLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nameRegAreaLabel.Location = new System.Drawing.Point(409, 44);
            this.nameRegAreaLabel.Name = "nameRegAreaLabel";
            this.nameRegAreaLabel.Size = new System.Drawing.Size(100, 22);
            this.nameRegAreaLabel.TabIndex = 69;
            this.nameRegAreaLabel.Text = "Názov:";
            this.nameRegAreaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // addressNumericUpDown
            // 
            this.addressNumericUpDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.addressNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addressNumericUpDown.Location = new System.Drawing.Point(515, 15);
            this.addressNumericUpDown.Maximum = new decimal(new int[] {
            65536,
            0,
            0,
            0});
            this.addressNumericUpDown.Name = "addressNumericUpDown";
            this.addressNumericUpDown.Size = new System.Drawing.Size(44, 23);
            this.addressNumericUpDown.TabIndex = 61;
            this.addressNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.addressNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.addressNumericUpDown.ValueChanged += new System.EventHandler(this.addressNumericUpDown_ValueChanged);
            // 
            // regAreaIdLabel
            // 
            this.regAreaIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.regAreaIdLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.regAreaIdLabel.Location = new System.Drawing.Point(443, 14);
            this.regAreaIdLabel.Name = "regAreaIdLabel";
            this.regAreaIdLabel.Size = new System.Drawing.Size(66, 22);
            this.regAreaIdLabel.TabIndex = 60;
            this.regAreaIdLabel.Text = "ID:";
            this.regAreaIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // changeIdButtonCustom
            // 
            this.changeIdButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.changeIdButtonCustom.Enabled = false;
            this.changeIdButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.changeIdButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.changeIdButtonCustom.Location = new System.Drawing.Point(595, 15);
            this.changeIdButtonCustom.Name = "changeIdButtonCustom";
            this.changeIdButtonCustom.Size = new System.Drawing.Size(120, 23);
            this.changeIdButtonCustom.TabIndex = 66;
            this.changeIdButtonCustom.Text = "Zmena ID";
            this.changeIdButtonCustom.UseVisualStyleBackColor = false;
            this.changeIdButtonCustom.Click += new System.EventHandler(this.changeIdButtonCustom_Click);
            // 
            // powerFailureDetectionSettingsGroupBoxCustom
            // 
            this.powerFailureDetectionSettingsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.powerFailureDetectionSettingsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.powerFailureDetectionSettingsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.powerFailureDetectionSettingsGroupBoxCustom.BorderRadius = 5;
            this.powerFailureDetectionSettingsGroupBoxCustom.Controls.Add(this.timeInBasicModeUPSBackupLabel);
            this.powerFailureDetectionSettingsGroupBoxCustom.Controls.Add(this.timeToSaveEnergyModeUPSBackupNumericUpDown);
            this.powerFailureDetectionSettingsGroupBoxCustom.Controls.Add(this.saveEnergyModeUPSBackupLabel);
            this.powerFailureDetectionSettingsGroupBoxCustom.Controls.Add(this.digInForDABackupLabel);
            this.powerFailureDetectionSettingsGroupBoxCustom.Controls.Add(this.saveEnergyModeLevelUPSBackupNumericUpDown);
            this.powerFailureDetectionSettingsGroupBoxCustom.Controls.Add(this.digInForDABackupComboBoxCustom);
            this.powerFailureDetectionSettingsGroupBoxCustom.Controls.Add(this.levelDABackupNumericUpDown);
            this.powerFailureDetectionSettingsGroupBoxCustom.Controls.Add(this.basicLevelUPSBackupLabel);
            this.powerFailureDetectionSettingsGroupBoxCustom.Controls.Add(this.levelDABackupLabel);
            this.powerFailureDetectionSettingsGroupBoxCustom.Controls.Add(this.basicLevelUPSBackupNumericUpDown);
            this.powerFailureDetectionSettingsGroupBoxCustom.Controls.Add(this.digInForUPSBackupLabel);
            this.powerFailureDetectionSettingsGroupBoxCustom.Controls.Add(this.digInForUPSBackupComboBoxCustom);
            this.powerFailureDetectionSettingsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.powerFailureDetectionSettingsGroupBoxCustom.Location = new System.Drawing.Point(15, 73);
            this.powerFailureDetectionSettingsGroupBoxCustom.Name = "powerFailureDetectionSettingsGroupBoxCustom";
            this.powerFailureDetectionSettingsGroupBoxCustom.Size = new System.Drawing.Size(700, 192);
            this.powerFailureDetectionSettingsGroupBoxCustom.TabIndex = 67;
            this.powerFailureDetectionSettingsGroupBoxCustom.TabStop = false;
            this.powerFailureDetectionSettingsGroupBoxCustom.Text = "Nastavenia sledovania výpadku napájania svietiel";
            // 
            // timeInBasicModeUPSBackupLabel
            // 
            this.timeInBasicModeUPSBackupLabel.BackColor = System.Drawing.Color.Transparent;
            this.timeInBasicModeUPSBackupLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeInBasicModeUPSBackupLabel.Location = new System.Drawing.Point(14, 110);
            this.timeInBasicModeUPSBackupLabel.Name = "timeInBasicModeUPSBackupLabel";
            this.timeInBasicModeUPSBackupLabel.Size = new System.Drawing.Size(443, 22);
            this.timeInBasicModeUPSBackupLabel.TabIndex = 80;
            this.timeInBasicModeUPSBackupLabel.Text = "Maximálny čas pre zapnutie záložného zdroja - DA [min]:";
            this.timeInBasicModeUPSBackupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timeToSaveEnergyModeUPSBackupNumericUpDown
            // 
            this.timeToSaveEnergyModeUPSBackupNumericUpDown.Enabled = false;
            this.timeToSaveEnergyModeUPSBackupNumericUpDown.Location = new System.Drawing.Point(463, 111);
            this.timeToSaveEnergyModeUPSBackupNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.timeToSaveEnergyModeUPSBackupNumericUpDown.Name = "timeToSaveEnergyModeUPSBackupNumericUpDown";
            this.timeToSaveEnergyModeUPSBackupNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.timeToSaveEnergyModeUPSBackupNumericUpDown.TabIndex = 81;
            this.timeToSaveEnergyModeUPSBackupNumericUpDown.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // saveEnergyModeUPSBackupLabel
            // 
            this.saveEnergyModeUPSBackupLabel.BackColor = System.Drawing.Color.Transparent;
            this.saveEnergyModeUPSBackupLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveEnergyModeUPSBackupLabel.Location = new System.Drawing.Point(14, 139);
            this.saveEnergyModeUPSBackupLabel.Name = "saveEnergyModeUPSBackupLabel";
            this.saveEnergyModeUPSBackupLabel.Size = new System.Drawing.Size(443, 22);
            this.saveEnergyModeUPSBackupLabel.TabIndex = 78;
            this.saveEnergyModeUPSBackupLabel.Text = "Úroveň osvetlenia v núdzovom režime - šetriaci režim [%]:";
            this.saveEnergyModeUPSBackupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // digInForDABackupLabel
            // 
            this.digInForDABackupLabel.BackColor = System.Drawing.Color.Transparent;
            this.digInForDABackupLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.digInForDABackupLabel.Location = new System.Drawing.Point(18, 83);
            this.digInForDABackupLabel.Name = "digInForDABackupLabel";
            this.digInForDABackupLabel.Size = new System.Drawing.Size(439, 22);
            this.digInForDABackupLabel.TabIndex = 71;
            this.digInForDABackupLabel.Text = "Digitálny vstup signalizujúci zapnutie záložného zdroja - DA:";
            this.digInForDABackupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // saveEnergyModeLevelUPSBackupNumericUpDown
            // 
            this.saveEnergyModeLevelUPSBackupNumericUpDown.Enabled = false;
            this.saveEnergyModeLevelUPSBackupNumericUpDown.Location = new System.Drawing.Point(463, 140);
            this.saveEnergyModeLevelUPSBackupNumericUpDown.Name = "saveEnergyModeLevelUPSBackupNumericUpDown";
            this.saveEnergyModeLevelUPSBackupNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.saveEnergyModeLevelUPSBackupNumericUpDown.TabIndex = 79;
            this.saveEnergyModeLevelUPSBackupNumericUpDown.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // digInForDABackupComboBoxCustom
            // 
            this.digInForDABackupComboBoxCustom.DropDownHeight = 200;
            this.digInForDABackupComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.digInForDABackupComboBoxCustom.DropDownWidth = 216;
            this.digInForDABackupComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.digInForDABackupComboBoxCustom.IntegralHeight = false;
            this.digInForDABackupComboBoxCustom.Location = new System.Drawing.Point(463, 81);
            this.digInForDABackupComboBoxCustom.Name = "digInForDABackupComboBoxCustom";
            this.digInForDABackupComboBoxCustom.Size = new System.Drawing.Size(216, 24);
            this.digInForDABackupComboBoxCustom.TabIndex = 70;
            this.digInForDABackupComboBoxCustom.SelectedIndexChanged += new System.EventHandler(this.digInForDABackupComboBoxCustom_SelectedIndexChanged);
            // 
            // levelDABackupNumericUpDown
            // 
            this.levelDABackupNumericUpDown.Enabled = false;
            this.levelDABackupNumericUpDown.Location = new System.Drawing.Point(463, 279);
            this.levelDABackupNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.levelDABackupNumericUpDown.Name = "levelDABackupNumericUpDown";
            this.levelDABackupNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.levelDABackupNumericUpDown.TabIndex = 73;
            this.levelDABackupNumericUpDown.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.levelDABackupNumericUpDown.Visible = false;
            // 
            // basicLevelUPSBackupLabel
            // 
            this.basicLevelUPSBackupLabel.BackColor = System.Drawing.Color.Transparent;
            this.basicLevelUPSBackupLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.basicLevelUPSBackupLabel.Location = new System.Drawing.Point(14, 51);
            this.basicLevelUPSBackupLabel.Name = "basicLevelUPSBackupLabel";
            this.basicLevelUPSBackupLabel.Size = new System.Drawing.Size(443, 22);
            this.basicLevelUPSBackupLabel.TabIndex = 76;
            this.basicLevelUPSBackupLabel.Text = "Úroveň osvetlenia v núdzovom režime [%]:";
            this.basicLevelUPSBackupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // levelDABackupLabel
            // 
            this.levelDABackupLabel.BackColor = System.Drawing.Color.Transparent;
            this.levelDABackupLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.levelDABackupLabel.Location = new System.Drawing.Point(14, 278);
            this.levelDABackupLabel.Name = "levelDABackupLabel";
            this.levelDABackupLabel.Size = new System.Drawing.Size(443, 22);
            this.levelDABackupLabel.TabIndex = 72;
            this.levelDABackupLabel.Text = "Úroveň osvetlenia po zapnutí záložného DA [%]:";
            this.levelDABackupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.levelDABackupLabel.Visible = false;
            // 
            // basicLevelUPSBackupNumericUpDown
            // 
            this.basicLevelUPSBackupNumericUpDown.Enabled = false;
            this.basicLevelUPSBackupNumericUpDown.Location = new System.Drawing.Point(463, 52);
            this.basicLevelUPSBackupNumericUpDown.Name = "basicLevelUPSBackupNumericUpDown";
            this.basicLevelUPSBackupNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.basicLevelUPSBackupNumericUpDown.TabIndex = 77;
            this.basicLevelUPSBackupNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // digInForUPSBackupLabel
            // 
            this.digInForUPSBackupLabel.BackColor = System.Drawing.Color.Transparent;
            this.digInForUPSBackupLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.digInForUPSBackupLabel.Location = new System.Drawing.Point(17, 24);
            this.digInForUPSBackupLabel.Name = "digInForUPSBackupLabel";
            this.digInForUPSBackupLabel.Size = new System.Drawing.Size(440, 22);
            this.digInForUPSBackupLabel.TabIndex = 75;
            this.digInForUPSBackupLabel.Text = "Digitálny vstup signalizujúci výpadok napájania:";
            this.digInForUPSBackupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // digInForUPSBackupComboBoxCustom
            // 
            this.digInForUPSBackupComboBoxCustom.DropDownHeight = 200;
            this.digInForUPSBackupComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.digInForUPSBackupComboBoxCustom.DropDownWidth = 216;
            this.digInForUPSBackupComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.digInForUPSBackupComboBoxCustom.IntegralHeight = false;
            this.digInForUPSBackupComboBoxCustom.Location = new System.Drawing.Point(463, 22);
            this.digInForUPSBackupComboBoxCustom.Name = "digInForUPSBackupComboBoxCustom";
            this.digInForUPSBackupComboBoxCustom.Size = new System.Drawing.Size(216, 24);
            this.digInForUPSBackupComboBoxCustom.TabIndex = 74;
            this.digInForUPSBackupComboBoxCustom.SelectedIndexChanged += new System.EventHandler(this.digInForUPSBackupComboBoxCustom_SelectedIndexChanged);
            // 
            // otherSettingsGroupBoxCustom
            // 
            this.otherSettingsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.otherSettingsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.otherSettingsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.otherSettingsGroupBoxCustom.BorderRadius = 5;
            this.otherSettingsGroupBoxCustom.Controls.Add(this.preheatingTimeNumericUpDown);
            this.otherSettingsGroupBoxCustom.Controls.Add(this.preheatingTimeLabel);
            this.otherSettingsGroupBoxCustom.Controls.Add(this.repeateIntervalNumericUpDown);
            this.otherSettingsGroupBoxCustom.Controls.Add(this.repeateIntervalLabel);
            this.otherSettingsGroupBoxCustom.Controls.Add(this.rs485SamplingTimeNumericUpDown);
            this.otherSettingsGroupBoxCustom.Controls.Add(this.rs485SamplingTimeLabel);
            this.otherSettingsGroupBoxCustom.Controls.Add(this.dimmingIntervalNumericUpDown);
            this.otherSettingsGroupBoxCustom.Controls.Add(this.dimmingIntervalLabel);
            this.otherSettingsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.otherSettingsGroupBoxCustom.Location = new System.Drawing.Point(15, 271);
            this.otherSettingsGroupBoxCustom.Name = "otherSettingsGroupBoxCustom";
            this.otherSettingsGroupBoxCustom.Size = new System.Drawing.Size(700, 110);
            this.otherSettingsGroupBoxCustom.TabIndex = 68;
            this.otherSettingsGroupBoxCustom.TabStop = false;
            this.otherSettingsGroupBoxCustom.Text = "Ostatné nastavenia";
            // 
            // preheatingTimeNumericUpDown
            // 
            this.preheatingTimeNumericUpDown.Location = new System.Drawing.Point(463, 51);
            this.preheatingTimeNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.preheatingTimeNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.preheatingTimeNumericUpDown.Name = "preheatingTimeNumericUpDown";
            this.preheatingTimeNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.preheatingTimeNumericUpDown.TabIndex = 81;
            this.preheatingTimeNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // preheatingTimeLabel
            // 
            this.preheatingTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.preheatingTimeLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.preheatingTimeLabel.Location = new System.Drawing.Point(14, 50);
            this.preheatingTimeLabel.Name = "preheatingTimeLabel";
            this.preheatingTimeLabel.Size = new System.Drawing.Size(443, 22);
            this.preheatingTimeLabel.TabIndex = 80;
            this.preheatingTimeLabel.Text = "Inicializačný čas modulátorov [s]:";
            this.preheatingTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // repeateIntervalNumericUpDown
            // 
            this.repeateIntervalNumericUpDown.Location = new System.Drawing.Point(463, 22);
            this.repeateIntervalNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.repeateIntervalNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repeateIntervalNumericUpDown.Name = "repeateIntervalNumericUpDown";
            this.repeateIntervalNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.repeateIntervalNumericUpDown.TabIndex = 79;
            this.repeateIntervalNumericUpDown.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // repeateIntervalLabel
            // 
            this.repeateIntervalLabel.BackColor = System.Drawing.Color.Transparent;
            this.repeateIntervalLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.repeateIntervalLabel.Location = new System.Drawing.Point(14, 21);
            this.repeateIntervalLabel.Name = "repeateIntervalLabel";
            this.repeateIntervalLabel.Size = new System.Drawing.Size(443, 22);
            this.repeateIntervalLabel.TabIndex = 78;
            this.repeateIntervalLabel.Text = "Čas obnovy regulačnej úrovne [min]:";
            this.repeateIntervalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rs485SamplingTimeNumericUpDown
            // 
            this.rs485SamplingTimeNumericUpDown.Location = new System.Drawing.Point(463, 107);
            this.rs485SamplingTimeNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.rs485SamplingTimeNumericUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.rs485SamplingTimeNumericUpDown.Name = "rs485SamplingTimeNumericUpDown";
            this.rs485SamplingTimeNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.rs485SamplingTimeNumericUpDown.TabIndex = 77;
            this.rs485SamplingTimeNumericUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.rs485SamplingTimeNumericUpDown.Visible = false;
            // 
            // rs485SamplingTimeLabel
            // 
            this.rs485SamplingTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.rs485SamplingTimeLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rs485SamplingTimeLabel.Location = new System.Drawing.Point(14, 106);
            this.rs485SamplingTimeLabel.Name = "rs485SamplingTimeLabel";
            this.rs485SamplingTimeLabel.Size = new System.Drawing.Size(443, 22);
            this.rs485SamplingTimeLabel.TabIndex = 76;
            this.rs485SamplingTimeLabel.Text = "Interval komunikáce zbernice 485 [s]:";
            this.rs485SamplingTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rs485SamplingTimeLabel.Visible = false;
            // 
            // dimmingIntervalNumericUpDown
            // 
            this.dimmingIntervalNumericUpDown.Location = new System.Drawing.Point(463, 78);
            this.dimmingIntervalNumericUpDown.Maximum = new decimal(new int[] {
            7200,
            0,
            0,
            0});
            this.dimmingIntervalNumericUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.dimmingIntervalNumericUpDown.Name = "dimmingIntervalNumericUpDown";
            this.dimmingIntervalNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.dimmingIntervalNumericUpDown.TabIndex = 75;
            this.dimmingIntervalNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // dimmingIntervalLabel
            // 
            this.dimmingIntervalLabel.BackColor = System.Drawing.Color.Transparent;
            this.dimmingIntervalLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dimmingIntervalLabel.Location = new System.Drawing.Point(14, 77);
            this.dimmingIntervalLabel.Name = "dimmingIntervalLabel";
            this.dimmingIntervalLabel.Size = new System.Drawing.Size(443, 22);
            this.dimmingIntervalLabel.TabIndex = 74;
            this.dimmingIntervalLabel.Text = "Trvanie regulačného intervalu [s]:";
            this.dimmingIntervalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // switchingOffSettingsTabPage
            // 
            this.switchingOffSettingsTabPage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.switchingOffSettingsTabPage.Controls.Add(this.modeOfSwtchinOffGroupBoxCustom);
            this.switchingOffSettingsTabPage.Controls.Add(this.typeOfSwitchOffSettingsGroupBoxCustom);
            this.switchingOffSettingsTabPage.Location = new System.Drawing.Point(4, 25);
            this.switchingOffSettingsTabPage.Name = "switchingOffSettingsTabPage";
            this.switchingOffSettingsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.switchingOffSettingsTabPage.Size = new System.Drawing.Size(730, 581);
            this.switchingOffSettingsTabPage.TabIndex = 2;
            this.switchingOffSettingsTabPage.Text = "Vypínanie svietidiel";
            // 
            // modeOfSwtchinOffGroupBoxCustom
            // 
            this.modeOfSwtchinOffGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.modeOfSwtchinOffGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.modeOfSwtchinOffGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.modeOfSwtchinOffGroupBoxCustom.BorderRadius = 5;
            this.modeOfSwtchinOffGroupBoxCustom.Controls.Add(this.digOutForSwitchOffComboBoxCustomPanel);
            this.modeOfSwtchinOffGroupBoxCustom.Controls.Add(this.digOutForSwitchOffLabel);
            this.modeOfSwtchinOffGroupBoxCustom.Controls.Add(this.timeDigOutSwitchOffNumericUpDown);
            this.modeOfSwtchinOffGroupBoxCustom.Controls.Add(this.timeDigOutSwitchOffLabel);
            this.modeOfSwtchinOffGroupBoxCustom.Controls.Add(this.levelDigOutSwitchOffLabel);
            this.modeOfSwtchinOffGroupBoxCustom.Controls.Add(this.levelDigOutSwitchOffNumericUpDown);
            this.modeOfSwtchinOffGroupBoxCustom.Controls.Add(this.standbySwitchOffModeRadioButton);
            this.modeOfSwtchinOffGroupBoxCustom.Controls.Add(this.digOutSwitchOffModeRadioButton);
            this.modeOfSwtchinOffGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.modeOfSwtchinOffGroupBoxCustom.Location = new System.Drawing.Point(15, 271);
            this.modeOfSwtchinOffGroupBoxCustom.Name = "modeOfSwtchinOffGroupBoxCustom";
            this.modeOfSwtchinOffGroupBoxCustom.Size = new System.Drawing.Size(700, 200);
            this.modeOfSwtchinOffGroupBoxCustom.TabIndex = 61;
            this.modeOfSwtchinOffGroupBoxCustom.TabStop = false;
            this.modeOfSwtchinOffGroupBoxCustom.Text = "Spôsob vypínania svietidiel";
            // 
            // digOutForSwitchOffComboBoxCustomPanel
            // 
            this.digOutForSwitchOffComboBoxCustomPanel.Controls.Add(this.digOutForSwitchOffComboBoxCustom);
            this.digOutForSwitchOffComboBoxCustomPanel.Location = new System.Drawing.Point(397, 85);
            this.digOutForSwitchOffComboBoxCustomPanel.Name = "digOutForSwitchOffComboBoxCustomPanel";
            this.digOutForSwitchOffComboBoxCustomPanel.Size = new System.Drawing.Size(215, 26);
            this.digOutForSwitchOffComboBoxCustomPanel.TabIndex = 76;
            // 
            // digOutForSwitchOffComboBoxCustom
            // 
            this.digOutForSwitchOffComboBoxCustom.BackColor = System.Drawing.SystemColors.Window;
            this.digOutForSwitchOffComboBoxCustom.DropDownHeight = 200;
            this.digOutForSwitchOffComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.digOutForSwitchOffComboBoxCustom.DropDownWidth = 213;
            this.digOutForSwitchOffComboBoxCustom.Enabled = false;
            this.digOutForSwitchOffComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.digOutForSwitchOffComboBoxCustom.IntegralHeight = false;
            this.digOutForSwitchOffComboBoxCustom.Location = new System.Drawing.Point(1, 1);
            this.digOutForSwitchOffComboBoxCustom.Name = "digOutForSwitchOffComboBoxCustom";
            this.digOutForSwitchOffComboBoxCustom.Size = new System.Drawing.Size(213, 24);
            this.digOutForSwitchOffComboBoxCustom.TabIndex = 68;
            this.digOutForSwitchOffComboBoxCustom.SelectedIndexChanged += new System.EventHandler(this.ComboBoxCustom_SelectedIndexChanged);
            // 
            // digOutForSwitchOffLabel
            // 
            this.digOutForSwitchOffLabel.BackColor = System.Drawing.Color.Transparent;
            this.digOutForSwitchOffLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.digOutForSwitchOffLabel.Location = new System.Drawing.Point(76, 86);
            this.digOutForSwitchOffLabel.Name = "digOutForSwitchOffLabel";
            this.digOutForSwitchOffLabel.Size = new System.Drawing.Size(320, 22);
            this.digOutForSwitchOffLabel.TabIndex = 73;
            this.digOutForSwitchOffLabel.Text = "Digitálny výstup:";
            this.digOutForSwitchOffLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timeDigOutSwitchOffNumericUpDown
            // 
            this.timeDigOutSwitchOffNumericUpDown.Enabled = false;
            this.timeDigOutSwitchOffNumericUpDown.Location = new System.Drawing.Point(398, 145);
            this.timeDigOutSwitchOffNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.timeDigOutSwitchOffNumericUpDown.Name = "timeDigOutSwitchOffNumericUpDown";
            this.timeDigOutSwitchOffNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.timeDigOutSwitchOffNumericUpDown.TabIndex = 72;
            this.timeDigOutSwitchOffNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // timeDigOutSwitchOffLabel
            // 
            this.timeDigOutSwitchOffLabel.BackColor = System.Drawing.Color.Transparent;
            this.timeDigOutSwitchOffLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeDigOutSwitchOffLabel.Location = new System.Drawing.Point(73, 144);
            this.timeDigOutSwitchOffLabel.Name = "timeDigOutSwitchOffLabel";
            this.timeDigOutSwitchOffLabel.Size = new System.Drawing.Size(320, 22);
            this.timeDigOutSwitchOffLabel.TabIndex = 71;
            this.timeDigOutSwitchOffLabel.Text = "Čas aktivácie digitálne výstupu [s]:";
            this.timeDigOutSwitchOffLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // levelDigOutSwitchOffLabel
            // 
            this.levelDigOutSwitchOffLabel.BackColor = System.Drawing.Color.Transparent;
            this.levelDigOutSwitchOffLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.levelDigOutSwitchOffLabel.Location = new System.Drawing.Point(73, 115);
            this.levelDigOutSwitchOffLabel.Name = "levelDigOutSwitchOffLabel";
            this.levelDigOutSwitchOffLabel.Size = new System.Drawing.Size(320, 22);
            this.levelDigOutSwitchOffLabel.TabIndex = 69;
            this.levelDigOutSwitchOffLabel.Text = "Úroveň osvletlenia pred vypnutím svietidiel [%]:";
            this.levelDigOutSwitchOffLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // levelDigOutSwitchOffNumericUpDown
            // 
            this.levelDigOutSwitchOffNumericUpDown.Enabled = false;
            this.levelDigOutSwitchOffNumericUpDown.Location = new System.Drawing.Point(398, 116);
            this.levelDigOutSwitchOffNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.levelDigOutSwitchOffNumericUpDown.Name = "levelDigOutSwitchOffNumericUpDown";
            this.levelDigOutSwitchOffNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.levelDigOutSwitchOffNumericUpDown.TabIndex = 70;
            this.levelDigOutSwitchOffNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // standbySwitchOffModeRadioButton
            // 
            this.standbySwitchOffModeRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.standbySwitchOffModeRadioButton.Checked = true;
            this.standbySwitchOffModeRadioButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.standbySwitchOffModeRadioButton.Location = new System.Drawing.Point(46, 27);
            this.standbySwitchOffModeRadioButton.Name = "standbySwitchOffModeRadioButton";
            this.standbySwitchOffModeRadioButton.Size = new System.Drawing.Size(350, 25);
            this.standbySwitchOffModeRadioButton.TabIndex = 66;
            this.standbySwitchOffModeRadioButton.TabStop = true;
            this.standbySwitchOffModeRadioButton.Text = "Standby";
            this.standbySwitchOffModeRadioButton.UseVisualStyleBackColor = false;
            this.standbySwitchOffModeRadioButton.CheckedChanged += new System.EventHandler(this.standbySwitchOffModeRadioButton_CheckedChanged);
            // 
            // digOutSwitchOffModeRadioButton
            // 
            this.digOutSwitchOffModeRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.digOutSwitchOffModeRadioButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.digOutSwitchOffModeRadioButton.Location = new System.Drawing.Point(46, 58);
            this.digOutSwitchOffModeRadioButton.Name = "digOutSwitchOffModeRadioButton";
            this.digOutSwitchOffModeRadioButton.Size = new System.Drawing.Size(350, 25);
            this.digOutSwitchOffModeRadioButton.TabIndex = 67;
            this.digOutSwitchOffModeRadioButton.TabStop = true;
            this.digOutSwitchOffModeRadioButton.Text = "Vypínanie svietidiel aktiváciou digitálneho výstupu";
            this.digOutSwitchOffModeRadioButton.UseVisualStyleBackColor = false;
            this.digOutSwitchOffModeRadioButton.CheckedChanged += new System.EventHandler(this.digOutSwitchOffModeRadioButton_CheckedChanged);
            // 
            // typeOfSwitchOffSettingsGroupBoxCustom
            // 
            this.typeOfSwitchOffSettingsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.typeOfSwitchOffSettingsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.typeOfSwitchOffSettingsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.typeOfSwitchOffSettingsGroupBoxCustom.BorderRadius = 5;
            this.typeOfSwitchOffSettingsGroupBoxCustom.Controls.Add(this.serverInputIndexComboBoxCustomPanel);
            this.typeOfSwitchOffSettingsGroupBoxCustom.Controls.Add(this.digInForSwitchingOffComboBoxCustomPanel);
            this.typeOfSwitchOffSettingsGroupBoxCustom.Controls.Add(this.requestForSwitchingOffComboBoxCustomPanel);
            this.typeOfSwitchOffSettingsGroupBoxCustom.Controls.Add(this.idLabel);
            this.typeOfSwitchOffSettingsGroupBoxCustom.Controls.Add(this.showLuxRequestSchedulesSelectionButton);
            this.typeOfSwitchOffSettingsGroupBoxCustom.Controls.Add(this.requestForSwitchingOffLabel);
            this.typeOfSwitchOffSettingsGroupBoxCustom.Controls.Add(this.digInForSwitchingOffLabel);
            this.typeOfSwitchOffSettingsGroupBoxCustom.Controls.Add(this.toleranceOfRequestForSwitchOffNumericUpDown);
            this.typeOfSwitchOffSettingsGroupBoxCustom.Controls.Add(this.switchOffByRequestCheckBox);
            this.typeOfSwitchOffSettingsGroupBoxCustom.Controls.Add(this.toleranceOfRequestForSwitchOffLabel);
            this.typeOfSwitchOffSettingsGroupBoxCustom.Controls.Add(this.requestValueForSwitchOffLabel);
            this.typeOfSwitchOffSettingsGroupBoxCustom.Controls.Add(this.requestValueForSwitchOffNumericUpDown);
            this.typeOfSwitchOffSettingsGroupBoxCustom.Controls.Add(this.switchOffByDigInCheckBox);
            this.typeOfSwitchOffSettingsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.typeOfSwitchOffSettingsGroupBoxCustom.Location = new System.Drawing.Point(15, 15);
            this.typeOfSwitchOffSettingsGroupBoxCustom.Name = "typeOfSwitchOffSettingsGroupBoxCustom";
            this.typeOfSwitchOffSettingsGroupBoxCustom.Size = new System.Drawing.Size(700, 250);
            this.typeOfSwitchOffSettingsGroupBoxCustom.TabIndex = 60;
            this.typeOfSwitchOffSettingsGroupBoxCustom.TabStop = false;
            this.typeOfSwitchOffSettingsGroupBoxCustom.Text = "Typ vypínania svietidiel";
            // 
            // serverInputIndexComboBoxCustomPanel
            // 
            this.serverInputIndexComboBoxCustomPanel.Controls.Add(this.serverInputIndexComboBoxCustom);
            this.serverInputIndexComboBoxCustomPanel.Location = new System.Drawing.Point(643, 57);
            this.serverInputIndexComboBoxCustomPanel.Name = "serverInputIndexComboBoxCustomPanel";
            this.serverInputIndexComboBoxCustomPanel.Size = new System.Drawing.Size(42, 26);
            this.serverInputIndexComboBoxCustomPanel.TabIndex = 77;
            // 
            // serverInputIndexComboBoxCustom
            // 
            this.serverInputIndexComboBoxCustom.BackColor = System.Drawing.SystemColors.Window;
            this.serverInputIndexComboBoxCustom.DropDownHeight = 200;
            this.serverInputIndexComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serverInputIndexComboBoxCustom.DropDownWidth = 40;
            this.serverInputIndexComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.serverInputIndexComboBoxCustom.IntegralHeight = false;
            this.serverInputIndexComboBoxCustom.Location = new System.Drawing.Point(1, 1);
            this.serverInputIndexComboBoxCustom.Name = "serverInputIndexComboBoxCustom";
            this.serverInputIndexComboBoxCustom.Size = new System.Drawing.Size(40, 24);
            this.serverInputIndexComboBoxCustom.TabIndex = 73;
            this.serverInputIndexComboBoxCustom.Visible = false;
            this.serverInputIndexComboBoxCustom.SelectedIndexChanged += new System.EventHandler(this.serverInputIndexComboBoxCustom_SelectedIndexChanged);
            // 
            // digInForSwitchingOffComboBoxCustomPanel
            // 
            this.digInForSwitchingOffComboBoxCustomPanel.Controls.Add(this.digInForSwitchingOffComboBoxCustom);
            this.digInForSwitchingOffComboBoxCustomPanel.Location = new System.Drawing.Point(397, 195);
            this.digInForSwitchingOffComboBoxCustomPanel.Name = "digInForSwitchingOffComboBoxCustomPanel";
            this.digInForSwitchingOffComboBoxCustomPanel.Size = new System.Drawing.Size(215, 26);
            this.digInForSwitchingOffComboBoxCustomPanel.TabIndex = 76;
            // 
            // digInForSwitchingOffComboBoxCustom
            // 
            this.digInForSwitchingOffComboBoxCustom.BackColor = System.Drawing.SystemColors.Window;
            this.digInForSwitchingOffComboBoxCustom.DropDownHeight = 200;
            this.digInForSwitchingOffComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.digInForSwitchingOffComboBoxCustom.DropDownWidth = 213;
            this.digInForSwitchingOffComboBoxCustom.Enabled = false;
            this.digInForSwitchingOffComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.digInForSwitchingOffComboBoxCustom.IntegralHeight = false;
            this.digInForSwitchingOffComboBoxCustom.Location = new System.Drawing.Point(1, 1);
            this.digInForSwitchingOffComboBoxCustom.Name = "digInForSwitchingOffComboBoxCustom";
            this.digInForSwitchingOffComboBoxCustom.Size = new System.Drawing.Size(213, 24);
            this.digInForSwitchingOffComboBoxCustom.TabIndex = 64;
            this.digInForSwitchingOffComboBoxCustom.SelectedIndexChanged += new System.EventHandler(this.digInForSwitchingOffComboBoxCustom_SelectedIndexChanged);
            // 
            // requestForSwitchingOffComboBoxCustomPanel
            // 
            this.requestForSwitchingOffComboBoxCustomPanel.Controls.Add(this.requestForSwitchingOffComboBoxCustom);
            this.requestForSwitchingOffComboBoxCustomPanel.Location = new System.Drawing.Point(397, 57);
            this.requestForSwitchingOffComboBoxCustomPanel.Name = "requestForSwitchingOffComboBoxCustomPanel";
            this.requestForSwitchingOffComboBoxCustomPanel.Size = new System.Drawing.Size(215, 26);
            this.requestForSwitchingOffComboBoxCustomPanel.TabIndex = 75;
            // 
            // requestForSwitchingOffComboBoxCustom
            // 
            this.requestForSwitchingOffComboBoxCustom.BackColor = System.Drawing.SystemColors.Window;
            this.requestForSwitchingOffComboBoxCustom.DropDownHeight = 200;
            this.requestForSwitchingOffComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.requestForSwitchingOffComboBoxCustom.DropDownWidth = 213;
            this.requestForSwitchingOffComboBoxCustom.Enabled = false;
            this.requestForSwitchingOffComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.requestForSwitchingOffComboBoxCustom.IntegralHeight = false;
            this.requestForSwitchingOffComboBoxCustom.Location = new System.Drawing.Point(1, 1);
            this.requestForSwitchingOffComboBoxCustom.Name = "requestForSwitchingOffComboBoxCustom";
            this.requestForSwitchingOffComboBoxCustom.Size = new System.Drawing.Size(213, 24);
            this.requestForSwitchingOffComboBoxCustom.TabIndex = 71;
            this.requestForSwitchingOffComboBoxCustom.SelectedIndexChanged += new System.EventHandler(this.requestForSwitchingOffComboBoxCustom_SelectedIndexChanged);
            // 
            // idLabel
            // 
            this.idLabel.BackColor = System.Drawing.Color.Transparent;
            this.idLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.idLabel.Location = new System.Drawing.Point(619, 62);
            this.idLabel.Name = "idLabel";
            this.idLabel.Size = new System.Drawing.Size(25, 16);
            this.idLabel.TabIndex = 74;
            this.idLabel.Text = "ID:";
            this.idLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.idLabel.Visible = false;
            // 
            // showLuxRequestSchedulesSelectionButton
            // 
            this.showLuxRequestSchedulesSelectionButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.showLuxRequestSchedulesSelectionButton.BackColorDisabled = System.Drawing.Color.Gainsboro;
            this.showLuxRequestSchedulesSelectionButton.BackgroundImage = global::KDR04Programmer.Properties.Resources.data;
            this.showLuxRequestSchedulesSelectionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.showLuxRequestSchedulesSelectionButton.BackgroundImageSelected = global::KDR04Programmer.Properties.Resources.dataYellow;
            this.showLuxRequestSchedulesSelectionButton.BorderColor = System.Drawing.Color.Silver;
            this.showLuxRequestSchedulesSelectionButton.Location = new System.Drawing.Point(615, 60);
            this.showLuxRequestSchedulesSelectionButton.Name = "showLuxRequestSchedulesSelectionButton";
            this.showLuxRequestSchedulesSelectionButton.Size = new System.Drawing.Size(26, 20);
            this.showLuxRequestSchedulesSelectionButton.TabIndex = 72;
            this.showLuxRequestSchedulesSelectionButton.UseVisualStyleBackColor = false;
            this.showLuxRequestSchedulesSelectionButton.Visible = false;
            this.showLuxRequestSchedulesSelectionButton.Click += new System.EventHandler(this.showLuxRequestSchedulesSelectionButton_Click);
            // 
            // requestForSwitchingOffLabel
            // 
            this.requestForSwitchingOffLabel.BackColor = System.Drawing.Color.Transparent;
            this.requestForSwitchingOffLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.requestForSwitchingOffLabel.Location = new System.Drawing.Point(87, 59);
            this.requestForSwitchingOffLabel.Name = "requestForSwitchingOffLabel";
            this.requestForSwitchingOffLabel.Size = new System.Drawing.Size(305, 22);
            this.requestForSwitchingOffLabel.TabIndex = 70;
            this.requestForSwitchingOffLabel.Text = "Zdroj požadovanej úrovne osvetlenia:";
            this.requestForSwitchingOffLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // digInForSwitchingOffLabel
            // 
            this.digInForSwitchingOffLabel.BackColor = System.Drawing.Color.Transparent;
            this.digInForSwitchingOffLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.digInForSwitchingOffLabel.Location = new System.Drawing.Point(178, 197);
            this.digInForSwitchingOffLabel.Name = "digInForSwitchingOffLabel";
            this.digInForSwitchingOffLabel.Size = new System.Drawing.Size(214, 22);
            this.digInForSwitchingOffLabel.TabIndex = 69;
            this.digInForSwitchingOffLabel.Text = "Digitálny vstup:";
            this.digInForSwitchingOffLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toleranceOfRequestForSwitchOffNumericUpDown
            // 
            this.toleranceOfRequestForSwitchOffNumericUpDown.Enabled = false;
            this.toleranceOfRequestForSwitchOffNumericUpDown.Location = new System.Drawing.Point(398, 117);
            this.toleranceOfRequestForSwitchOffNumericUpDown.Name = "toleranceOfRequestForSwitchOffNumericUpDown";
            this.toleranceOfRequestForSwitchOffNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.toleranceOfRequestForSwitchOffNumericUpDown.TabIndex = 59;
            this.toleranceOfRequestForSwitchOffNumericUpDown.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.toleranceOfRequestForSwitchOffNumericUpDown.ValueChanged += new System.EventHandler(this.requestValueForSwitchOffNumericUpDown_ValueChanged);
            // 
            // switchOffByRequestCheckBox
            // 
            this.switchOffByRequestCheckBox.AutoSize = true;
            this.switchOffByRequestCheckBox.Location = new System.Drawing.Point(46, 30);
            this.switchOffByRequestCheckBox.Name = "switchOffByRequestCheckBox";
            this.switchOffByRequestCheckBox.Size = new System.Drawing.Size(304, 20);
            this.switchOffByRequestCheckBox.TabIndex = 55;
            this.switchOffByRequestCheckBox.Text = "Na základe požadovanej úrovne osvetlenia";
            this.switchOffByRequestCheckBox.UseVisualStyleBackColor = true;
            this.switchOffByRequestCheckBox.CheckedChanged += new System.EventHandler(this.switchOffByRequestCheckBox_CheckedChanged);
            // 
            // toleranceOfRequestForSwitchOffLabel
            // 
            this.toleranceOfRequestForSwitchOffLabel.BackColor = System.Drawing.Color.Transparent;
            this.toleranceOfRequestForSwitchOffLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toleranceOfRequestForSwitchOffLabel.Location = new System.Drawing.Point(-18, 116);
            this.toleranceOfRequestForSwitchOffLabel.Name = "toleranceOfRequestForSwitchOffLabel";
            this.toleranceOfRequestForSwitchOffLabel.Size = new System.Drawing.Size(410, 22);
            this.toleranceOfRequestForSwitchOffLabel.TabIndex = 58;
            this.toleranceOfRequestForSwitchOffLabel.Text = "Tolerancia [lx]:";
            this.toleranceOfRequestForSwitchOffLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // requestValueForSwitchOffLabel
            // 
            this.requestValueForSwitchOffLabel.BackColor = System.Drawing.Color.Transparent;
            this.requestValueForSwitchOffLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.requestValueForSwitchOffLabel.Location = new System.Drawing.Point(-18, 87);
            this.requestValueForSwitchOffLabel.Name = "requestValueForSwitchOffLabel";
            this.requestValueForSwitchOffLabel.Size = new System.Drawing.Size(410, 22);
            this.requestValueForSwitchOffLabel.TabIndex = 56;
            this.requestValueForSwitchOffLabel.Text = "Požadovaná úroveň osvetlenia [lx]:";
            this.requestValueForSwitchOffLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // requestValueForSwitchOffNumericUpDown
            // 
            this.requestValueForSwitchOffNumericUpDown.Enabled = false;
            this.requestValueForSwitchOffNumericUpDown.Location = new System.Drawing.Point(398, 88);
            this.requestValueForSwitchOffNumericUpDown.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.requestValueForSwitchOffNumericUpDown.Name = "requestValueForSwitchOffNumericUpDown";
            this.requestValueForSwitchOffNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.requestValueForSwitchOffNumericUpDown.TabIndex = 57;
            this.requestValueForSwitchOffNumericUpDown.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.requestValueForSwitchOffNumericUpDown.ValueChanged += new System.EventHandler(this.requestValueForSwitchOffNumericUpDown_ValueChanged);
            // 
            // switchOffByDigInCheckBox
            // 
            this.switchOffByDigInCheckBox.AutoSize = true;
            this.switchOffByDigInCheckBox.Location = new System.Drawing.Point(46, 170);
            this.switchOffByDigInCheckBox.Name = "switchOffByDigInCheckBox";
            this.switchOffByDigInCheckBox.Size = new System.Drawing.Size(220, 20);
            this.switchOffByDigInCheckBox.TabIndex = 55;
            this.switchOffByDigInCheckBox.Text = "Na základe digitálneho vstupu";
            this.switchOffByDigInCheckBox.UseVisualStyleBackColor = true;
            this.switchOffByDigInCheckBox.CheckedChanged += new System.EventHandler(this.switchOffByDigInCheckBox_CheckedChanged);
            // 
            // compensationsTabPage
            // 
            this.compensationsTabPage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.compensationsTabPage.Controls.Add(this.draggableTabControl1);
            this.compensationsTabPage.Location = new System.Drawing.Point(4, 25);
            this.compensationsTabPage.Name = "compensationsTabPage";
            this.compensationsTabPage.Size = new System.Drawing.Size(730, 581);
            this.compensationsTabPage.TabIndex = 3;
            this.compensationsTabPage.Text = "Kompenzácie";
            // 
            // draggableTabControl1
            // 
            this.draggableTabControl1.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.draggableTabControl1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.draggableTabControl1.BackColorNotSelectedFirst = System.Drawing.SystemColors.ControlLight;
            this.draggableTabControl1.BackColorNotSelectedSecond = System.Drawing.SystemColors.ControlLight;
            this.draggableTabControl1.BackColorSelectedFirst = System.Drawing.Color.WhiteSmoke;
            this.draggableTabControl1.BackColorSelectedSecond = System.Drawing.Color.WhiteSmoke;
            this.draggableTabControl1.BorderColor = System.Drawing.Color.DimGray;
            this.draggableTabControl1.Controls.Add(this.twoStateCompensationsTabPage);
            this.draggableTabControl1.Controls.Add(this.compensationsSchedulesTabPage);
            this.draggableTabControl1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.draggableTabControl1.ItemSize = new System.Drawing.Size(25, 130);
            this.draggableTabControl1.Location = new System.Drawing.Point(10, 8);
            this.draggableTabControl1.Multiline = true;
            this.draggableTabControl1.Name = "draggableTabControl1";
            this.draggableTabControl1.SelectedIndex = 0;
            this.draggableTabControl1.Size = new System.Drawing.Size(710, 565);
            this.draggableTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.draggableTabControl1.TabIndex = 73;
            this.draggableTabControl1.TabPageTitleTextColorForError = System.Drawing.Color.Red;
            this.draggableTabControl1.UseReverseBlend = false;
            // 
            // twoStateCompensationsTabPage
            // 
            this.twoStateCompensationsTabPage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.twoStateCompensationsTabPage.Controls.Add(this.newTwoStateCompGroupBoxCustom);
            this.twoStateCompensationsTabPage.Controls.Add(this.removeAllUnusedCompensationsButtonCustom);
            this.twoStateCompensationsTabPage.Location = new System.Drawing.Point(134, 4);
            this.twoStateCompensationsTabPage.Name = "twoStateCompensationsTabPage";
            this.twoStateCompensationsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.twoStateCompensationsTabPage.Size = new System.Drawing.Size(572, 557);
            this.twoStateCompensationsTabPage.TabIndex = 1;
            this.twoStateCompensationsTabPage.Text = "2-úrovňová";
            // 
            // newTwoStateCompGroupBoxCustom
            // 
            this.newTwoStateCompGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.newTwoStateCompGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.newTwoStateCompGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.newTwoStateCompGroupBoxCustom.BorderRadius = 1;
            this.newTwoStateCompGroupBoxCustom.Controls.Add(this.decisionModeLabel);
            this.newTwoStateCompGroupBoxCustom.Controls.Add(this.timePicker1);
            this.newTwoStateCompGroupBoxCustom.Controls.Add(this.addNewCompensationButtonCustom);
            this.newTwoStateCompGroupBoxCustom.Controls.Add(this.twoStateTimeCompensationRadioButton);
            this.newTwoStateCompGroupBoxCustom.Controls.Add(this.twoStateDigInCompensationRadioButton);
            this.newTwoStateCompGroupBoxCustom.Controls.Add(this.digInForTwoStateCompensationComboBox);
            this.newTwoStateCompGroupBoxCustom.Controls.Add(this.timePicker2);
            this.newTwoStateCompGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.newTwoStateCompGroupBoxCustom.Location = new System.Drawing.Point(5, 6);
            this.newTwoStateCompGroupBoxCustom.Name = "newTwoStateCompGroupBoxCustom";
            this.newTwoStateCompGroupBoxCustom.Size = new System.Drawing.Size(336, 114);
            this.newTwoStateCompGroupBoxCustom.TabIndex = 81;
            this.newTwoStateCompGroupBoxCustom.TabStop = false;
            this.newTwoStateCompGroupBoxCustom.Text = "Nová kompenzácia";
            // 
            // decisionModeLabel
            // 
            this.decisionModeLabel.AutoSize = true;
            this.decisionModeLabel.BackColor = System.Drawing.Color.Transparent;
            this.decisionModeLabel.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.decisionModeLabel.Location = new System.Drawing.Point(12, 22);
            this.decisionModeLabel.Name = "decisionModeLabel";
            this.decisionModeLabel.Size = new System.Drawing.Size(135, 16);
            this.decisionModeLabel.TabIndex = 79;
            this.decisionModeLabel.Text = "Spôsob rozhodovania:";
            // 
            // timePicker1
            // 
            this.timePicker1.CustomFormat = "HH:mm";
            this.timePicker1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.timePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timePicker1.Location = new System.Drawing.Point(132, 46);
            this.timePicker1.Name = "timePicker1";
            this.timePicker1.ShowUpDown = true;
            this.timePicker1.Size = new System.Drawing.Size(55, 23);
            this.timePicker1.TabIndex = 77;
            this.timePicker1.Value = new System.DateTime(2014, 10, 13, 6, 0, 0, 0);
            this.timePicker1.ValueChanged += new System.EventHandler(this.timePicker1_ValueChanged);
            // 
            // addNewCompensationButtonCustom
            // 
            this.addNewCompensationButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.addNewCompensationButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.addNewCompensationButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addNewCompensationButtonCustom.Location = new System.Drawing.Point(256, 75);
            this.addNewCompensationButtonCustom.Name = "addNewCompensationButtonCustom";
            this.addNewCompensationButtonCustom.Size = new System.Drawing.Size(74, 23);
            this.addNewCompensationButtonCustom.TabIndex = 60;
            this.addNewCompensationButtonCustom.Text = "Pridať";
            this.addNewCompensationButtonCustom.UseVisualStyleBackColor = false;
            this.addNewCompensationButtonCustom.Click += new System.EventHandler(this.addNewTwoStateCompensationButtonCustom_Click);
            // 
            // twoStateTimeCompensationRadioButton
            // 
            this.twoStateTimeCompensationRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.twoStateTimeCompensationRadioButton.Checked = true;
            this.twoStateTimeCompensationRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.twoStateTimeCompensationRadioButton.Location = new System.Drawing.Point(15, 45);
            this.twoStateTimeCompensationRadioButton.Name = "twoStateTimeCompensationRadioButton";
            this.twoStateTimeCompensationRadioButton.Size = new System.Drawing.Size(111, 24);
            this.twoStateTimeCompensationRadioButton.TabIndex = 74;
            this.twoStateTimeCompensationRadioButton.TabStop = true;
            this.twoStateTimeCompensationRadioButton.Text = "Čas (deň)";
            this.twoStateTimeCompensationRadioButton.UseVisualStyleBackColor = false;
            this.twoStateTimeCompensationRadioButton.CheckedChanged += new System.EventHandler(this.twoStateTimeCompensationRadioButton_CheckedChanged);
            // 
            // twoStateDigInCompensationRadioButton
            // 
            this.twoStateDigInCompensationRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.twoStateDigInCompensationRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.twoStateDigInCompensationRadioButton.Location = new System.Drawing.Point(15, 75);
            this.twoStateDigInCompensationRadioButton.Name = "twoStateDigInCompensationRadioButton";
            this.twoStateDigInCompensationRadioButton.Size = new System.Drawing.Size(111, 24);
            this.twoStateDigInCompensationRadioButton.TabIndex = 75;
            this.twoStateDigInCompensationRadioButton.Text = "Digitálny vstup";
            this.twoStateDigInCompensationRadioButton.UseVisualStyleBackColor = false;
            this.twoStateDigInCompensationRadioButton.CheckedChanged += new System.EventHandler(this.twoStateDigInCompensationRadioButton_CheckedChanged);
            // 
            // digInForTwoStateCompensationComboBox
            // 
            this.digInForTwoStateCompensationComboBox.DropDownHeight = 200;
            this.digInForTwoStateCompensationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.digInForTwoStateCompensationComboBox.DropDownWidth = 118;
            this.digInForTwoStateCompensationComboBox.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.digInForTwoStateCompensationComboBox.IntegralHeight = false;
            this.digInForTwoStateCompensationComboBox.Location = new System.Drawing.Point(132, 75);
            this.digInForTwoStateCompensationComboBox.Name = "digInForTwoStateCompensationComboBox";
            this.digInForTwoStateCompensationComboBox.Size = new System.Drawing.Size(118, 24);
            this.digInForTwoStateCompensationComboBox.TabIndex = 76;
            this.digInForTwoStateCompensationComboBox.SelectedIndexChanged += new System.EventHandler(this.digInForTwoStateCompensationComboBox_SelectedIndexChanged);
            // 
            // timePicker2
            // 
            this.timePicker2.CustomFormat = "HH:mm";
            this.timePicker2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.timePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timePicker2.Location = new System.Drawing.Point(193, 46);
            this.timePicker2.Name = "timePicker2";
            this.timePicker2.ShowUpDown = true;
            this.timePicker2.Size = new System.Drawing.Size(55, 23);
            this.timePicker2.TabIndex = 78;
            this.timePicker2.Value = new System.DateTime(2014, 10, 13, 22, 0, 0, 0);
            // 
            // removeAllUnusedCompensationsButtonCustom
            // 
            this.removeAllUnusedCompensationsButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.removeAllUnusedCompensationsButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.removeAllUnusedCompensationsButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.removeAllUnusedCompensationsButtonCustom.Location = new System.Drawing.Point(414, 97);
            this.removeAllUnusedCompensationsButtonCustom.Name = "removeAllUnusedCompensationsButtonCustom";
            this.removeAllUnusedCompensationsButtonCustom.Size = new System.Drawing.Size(150, 23);
            this.removeAllUnusedCompensationsButtonCustom.TabIndex = 80;
            this.removeAllUnusedCompensationsButtonCustom.Text = "Odstrániť nepoužité";
            this.removeAllUnusedCompensationsButtonCustom.UseVisualStyleBackColor = false;
            this.removeAllUnusedCompensationsButtonCustom.Click += new System.EventHandler(this.removeAllUnusedCompensationsButtonCustom_Click);
            // 
            // compensationsSchedulesTabPage
            // 
            this.compensationsSchedulesTabPage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.compensationsSchedulesTabPage.Controls.Add(this.addNewScheduleCompensationButtonCustom);
            this.compensationsSchedulesTabPage.Location = new System.Drawing.Point(134, 4);
            this.compensationsSchedulesTabPage.Name = "compensationsSchedulesTabPage";
            this.compensationsSchedulesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.compensationsSchedulesTabPage.Size = new System.Drawing.Size(572, 557);
            this.compensationsSchedulesTabPage.TabIndex = 0;
            this.compensationsSchedulesTabPage.Text = "Harmonogram";
            // 
            // addNewScheduleCompensationButtonCustom
            // 
            this.addNewScheduleCompensationButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.addNewScheduleCompensationButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.addNewScheduleCompensationButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addNewScheduleCompensationButtonCustom.Location = new System.Drawing.Point(490, 6);
            this.addNewScheduleCompensationButtonCustom.Name = "addNewScheduleCompensationButtonCustom";
            this.addNewScheduleCompensationButtonCustom.Size = new System.Drawing.Size(74, 23);
            this.addNewScheduleCompensationButtonCustom.TabIndex = 90;
            this.addNewScheduleCompensationButtonCustom.Text = "Pridať";
            this.addNewScheduleCompensationButtonCustom.UseVisualStyleBackColor = false;
            this.addNewScheduleCompensationButtonCustom.Click += new System.EventHandler(this.addNewScheduleCompensationButtonCustom_Click);
            // 
            // schedulesTabPage
            // 
            this.schedulesTabPage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.schedulesTabPage.Controls.Add(this.draggableTabControl2);
            this.schedulesTabPage.Location = new System.Drawing.Point(4, 25);
            this.schedulesTabPage.Name = "schedulesTabPage";
            this.schedulesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.schedulesTabPage.Size = new System.Drawing.Size(730, 581);
            this.schedulesTabPage.TabIndex = 4;
            this.schedulesTabPage.Text = "Harmonogramy";
            // 
            // draggableTabControl2
            // 
            this.draggableTabControl2.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.draggableTabControl2.BackColor = System.Drawing.Color.Transparent;
            this.draggableTabControl2.BackColorNotSelectedFirst = System.Drawing.SystemColors.ControlLight;
            this.draggableTabControl2.BackColorNotSelectedSecond = System.Drawing.SystemColors.ControlLight;
            this.draggableTabControl2.BackColorSelectedFirst = System.Drawing.Color.WhiteSmoke;
            this.draggableTabControl2.BackColorSelectedSecond = System.Drawing.Color.WhiteSmoke;
            this.draggableTabControl2.BorderColor = System.Drawing.Color.DimGray;
            this.draggableTabControl2.Controls.Add(this.luxRequestSchedulesTabPage);
            this.draggableTabControl2.Controls.Add(this.percentageLevelSchedulesTabPage);
            this.draggableTabControl2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.draggableTabControl2.ItemSize = new System.Drawing.Size(25, 130);
            this.draggableTabControl2.Location = new System.Drawing.Point(10, 8);
            this.draggableTabControl2.Multiline = true;
            this.draggableTabControl2.Name = "draggableTabControl2";
            this.draggableTabControl2.SelectedIndex = 0;
            this.draggableTabControl2.Size = new System.Drawing.Size(710, 565);
            this.draggableTabControl2.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.draggableTabControl2.TabIndex = 74;
            this.draggableTabControl2.TabPageTitleTextColorForError = System.Drawing.Color.Red;
            this.draggableTabControl2.UseReverseBlend = false;
            // 
            // luxRequestSchedulesTabPage
            // 
            this.luxRequestSchedulesTabPage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.luxRequestSchedulesTabPage.Controls.Add(this.addLuxRequestScheduleButtonCustom);
            this.luxRequestSchedulesTabPage.Location = new System.Drawing.Point(134, 4);
            this.luxRequestSchedulesTabPage.Name = "luxRequestSchedulesTabPage";
            this.luxRequestSchedulesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.luxRequestSchedulesTabPage.Size = new System.Drawing.Size(572, 557);
            this.luxRequestSchedulesTabPage.TabIndex = 1;
            this.luxRequestSchedulesTabPage.Text = "Intenzita osvetlenia";
            // 
            // addLuxRequestScheduleButtonCustom
            // 
            this.addLuxRequestScheduleButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.addLuxRequestScheduleButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.addLuxRequestScheduleButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addLuxRequestScheduleButtonCustom.Location = new System.Drawing.Point(490, 6);
            this.addLuxRequestScheduleButtonCustom.Name = "addLuxRequestScheduleButtonCustom";
            this.addLuxRequestScheduleButtonCustom.Size = new System.Drawing.Size(74, 23);
            this.addLuxRequestScheduleButtonCustom.TabIndex = 61;
            this.addLuxRequestScheduleButtonCustom.Text = "Pridať";
            this.addLuxRequestScheduleButtonCustom.UseVisualStyleBackColor = false;
            this.addLuxRequestScheduleButtonCustom.Click += new System.EventHandler(this.addLuxRequestScheduleButtonCustom_Click);
            // 
            // percentageLevelSchedulesTabPage
            // 
            this.percentageLevelSchedulesTabPage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.percentageLevelSchedulesTabPage.Controls.Add(this.addPercentageLevelScheduleButtonCustom);
            this.percentageLevelSchedulesTabPage.Location = new System.Drawing.Point(134, 4);
            this.percentageLevelSchedulesTabPage.Name = "percentageLevelSchedulesTabPage";
            this.percentageLevelSchedulesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.percentageLevelSchedulesTabPage.Size = new System.Drawing.Size(572, 557);
            this.percentageLevelSchedulesTabPage.TabIndex = 0;
            this.percentageLevelSchedulesTabPage.Text = "Riadiaca úroveň";
            // 
            // addPercentageLevelScheduleButtonCustom
            // 
            this.addPercentageLevelScheduleButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.addPercentageLevelScheduleButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.addPercentageLevelScheduleButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addPercentageLevelScheduleButtonCustom.Location = new System.Drawing.Point(490, 6);
            this.addPercentageLevelScheduleButtonCustom.Name = "addPercentageLevelScheduleButtonCustom";
            this.addPercentageLevelScheduleButtonCustom.Size = new System.Drawing.Size(74, 23);
            this.addPercentageLevelScheduleButtonCustom.TabIndex = 90;
            this.addPercentageLevelScheduleButtonCustom.Text = "Pridať";
            this.addPercentageLevelScheduleButtonCustom.UseVisualStyleBackColor = false;
            this.addPercentageLevelScheduleButtonCustom.Click += new System.EventHandler(this.addPercentageLevelScheduleButtonCustom_Click);
            // 
            // nameTextBoxPanel
            // 
            this.nameTextBoxPanel.Controls.Add(this.nameTextBox);
            this.nameTextBoxPanel.Location = new System.Drawing.Point(515, 44);
            this.nameTextBoxPanel.Name = "nameTextBoxPanel";
            this.nameTextBoxPanel.Size = new System.Drawing.Size(201, 25);
            this.nameTextBoxPanel.TabIndex = 76;
            // 
            // RegulationAreaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(738, 648);
            this.Controls.Add(this.closeButtonCustom);
            this.Controls.Add(this.saveChangesButtonCustom);
            this.Controls.Add(this.tabControlCustom1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "RegulationAreaForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nastavenie oblasti regulácie";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RegulationAreaForm_FormClosing);
            this.Shown += new System.EventHandler(this.RegulationAreaForm_Shown);
            this.tabControlCustom1.ResumeLayout(false);
            this.dimmingSectionsTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dimmingSectionsListDataGridView)).EndInit();
            this.listTitlePanelGradientPanelCustom.ResumeLayout(false);
            this.listTitlePanelGradientPanelCustom.PerformLayout();
            this.baseSettingsTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.addressNumericUpDown)).EndInit();
            this.powerFailureDetectionSettingsGroupBoxCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeToSaveEnergyModeUPSBackupNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveEnergyModeLevelUPSBackupNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.levelDABackupNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.basicLevelUPSBackupNumericUpDown)).EndInit();
            this.otherSettingsGroupBoxCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.preheatingTimeNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repeateIntervalNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rs485SamplingTimeNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dimmingIntervalNumericUpDown)).EndInit();
            this.switchingOffSettingsTabPage.ResumeLayout(false);
            this.modeOfSwtchinOffGroupBoxCustom.ResumeLayout(false);
            this.digOutForSwitchOffComboBoxCustomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeDigOutSwitchOffNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.levelDigOutSwitchOffNumericUpDown)).EndInit();
            this.typeOfSwitchOffSettingsGroupBoxCustom.ResumeLayout(false);
            this.typeOfSwitchOffSettingsGroupBoxCustom.PerformLayout();
            this.serverInputIndexComboBoxCustomPanel.ResumeLayout(false);
            this.digInForSwitchingOffComboBoxCustomPanel.ResumeLayout(false);
            this.requestForSwitchingOffComboBoxCustomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toleranceOfRequestForSwitchOffNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.requestValueForSwitchOffNumericUpDown)).EndInit();
            this.compensationsTabPage.ResumeLayout(false);
            this.draggableTabControl1.ResumeLayout(false);
            this.twoStateCompensationsTabPage.ResumeLayout(false);
            this.newTwoStateCompGroupBoxCustom.ResumeLayout(false);
            this.newTwoStateCompGroupBoxCustom.PerformLayout();
            this.compensationsSchedulesTabPage.ResumeLayout(false);
            this.schedulesTabPage.ResumeLayout(false);
            this.draggableTabControl2.ResumeLayout(false);
            this.luxRequestSchedulesTabPage.ResumeLayout(false);
            this.percentageLevelSchedulesTabPage.ResumeLayout(false);
            this.nameTextBoxPanel.ResumeLayout(false);
            this.nameTextBoxPanel.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
