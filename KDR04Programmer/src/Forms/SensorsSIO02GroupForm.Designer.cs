namespace KDR04Programmer.Forms
{
    partial class SensorsSIO02GroupForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SensorsSIO02GroupForm));
            this.tabControlCustom = new CustomControls.TabControlCustom();
            this.settingsTabPage = new System.Windows.Forms.TabPage();
            this.actualCountOfBadUnitsTextBox = new System.Windows.Forms.TextBox();
            this.addressNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.countOfBadUnitsForAlarmLabel = new System.Windows.Forms.Label();
            this.idLabel = new System.Windows.Forms.Label();
            this.countOfBadUnitsForAlarmNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.actualCountOfBadUnitsLabel = new System.Windows.Forms.Label();
            this.countOfValuesForAvgNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.topLimitLabel = new System.Windows.Forms.Label();
            this.maxCountOfTimeoutsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.maxValueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.maxCountOfTimeoutsLabel = new System.Windows.Forms.Label();
            this.lowLimitLabel = new System.Windows.Forms.Label();
            this.timeForReconnectionNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.minValueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.timeForReconnectionLabel = new System.Windows.Forms.Label();
            this.calibrationConstantLabel = new System.Windows.Forms.Label();
            this.countOfValuesForAvgLabel = new System.Windows.Forms.Label();
            this.calibrationConstantNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.semsorsSIO02GroupsListTabPage = new System.Windows.Forms.TabPage();
            this.automaticRefreshGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.automaticRefreshDataCheckBox = new System.Windows.Forms.CheckBox();
            this.progressLabel = new System.Windows.Forms.Label();
            this.refreshDataButtonCustom = new System.Windows.Forms.Button();
            this.intervalLabel = new System.Windows.Forms.Label();
            this.actualizationIntervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.refreshLabel = new System.Windows.Forms.Label();
            this.addingSensorsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.addressOfPanterLabel = new System.Windows.Forms.Label();
            this.addSensorButtonCustom = new System.Windows.Forms.Button();
            this.freeSensorsSIO02ComboBox = new System.Windows.Forms.ComboBox();
            this.listOfSensorsSIO02GroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.sensorsListDataGridView = new KDR04ProgrammerLib.CustomizedControls.CustomDataGridView();
            this.AddressColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rawValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.luxValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeleteColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.EditColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.saveChangesButtonCustom = new System.Windows.Forms.Button();
            this.closeButtonCustom = new System.Windows.Forms.Button();
            this.backPanelGradientPanelCustom = new CustomControls.GradientPanelCustom();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.gosStateTitleToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.gosStateToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.rs485StatusTitleToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.rs485StatusToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControlCustom.SuspendLayout();
            this.settingsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addressNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countOfBadUnitsForAlarmNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countOfValuesForAvgNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxCountOfTimeoutsNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxValueNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeForReconnectionNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minValueNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibrationConstantNumericUpDown)).BeginInit();
            this.semsorsSIO02GroupsListTabPage.SuspendLayout();
            this.automaticRefreshGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actualizationIntervalNumericUpDown)).BeginInit();
            this.addingSensorsGroupBoxCustom.SuspendLayout();
            this.listOfSensorsSIO02GroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sensorsListDataGridView)).BeginInit();
            this.backPanelGradientPanelCustom.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlCustom
            // 
            this.tabControlCustom.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabControlCustom.BackColorNotSelectedFirst = System.Drawing.SystemColors.ControlLight;
            this.tabControlCustom.BackColorNotSelectedSecond = System.Drawing.SystemColors.ControlLight;
            this.tabControlCustom.BackColorSelectedFirst = System.Drawing.SystemColors.ControlLightLight;
            this.tabControlCustom.BackColorSelectedSecond = System.Drawing.SystemColors.ControlLightLight;
            this.tabControlCustom.BorderColor = System.Drawing.Color.DarkGray;
            this.tabControlCustom.Controls.Add(this.settingsTabPage);
            this.tabControlCustom.Controls.Add(this.semsorsSIO02GroupsListTabPage);
            this.tabControlCustom.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControlCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabControlCustom.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tabControlCustom.Location = new System.Drawing.Point(0, 0);
            this.tabControlCustom.Name = "tabControlCustom";
            this.tabControlCustom.SelectedIndex = 0;
            this.tabControlCustom.Size = new System.Drawing.Size(580, 541);
            this.tabControlCustom.TabIndex = 36;
            this.tabControlCustom.TabPageTitleTextColorForError = System.Drawing.Color.Red;
            this.tabControlCustom.SelectedIndexChanged += new System.EventHandler(this.tabControlCustom_SelectedIndexChanged);
            // 
            // settingsTabPage
            // 
            this.settingsTabPage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.settingsTabPage.Controls.Add(this.actualCountOfBadUnitsTextBox);
            this.settingsTabPage.Controls.Add(this.addressNumericUpDown);
            this.settingsTabPage.Controls.Add(this.countOfBadUnitsForAlarmLabel);
            this.settingsTabPage.Controls.Add(this.idLabel);
            this.settingsTabPage.Controls.Add(this.countOfBadUnitsForAlarmNumericUpDown);
            this.settingsTabPage.Controls.Add(this.actualCountOfBadUnitsLabel);
            this.settingsTabPage.Controls.Add(this.countOfValuesForAvgNumericUpDown);
            this.settingsTabPage.Controls.Add(this.topLimitLabel);
            this.settingsTabPage.Controls.Add(this.maxCountOfTimeoutsNumericUpDown);
            this.settingsTabPage.Controls.Add(this.maxValueNumericUpDown);
            this.settingsTabPage.Controls.Add(this.maxCountOfTimeoutsLabel);
            this.settingsTabPage.Controls.Add(this.lowLimitLabel);
            this.settingsTabPage.Controls.Add(this.timeForReconnectionNumericUpDown);
            this.settingsTabPage.Controls.Add(this.minValueNumericUpDown);
            this.settingsTabPage.Controls.Add(this.timeForReconnectionLabel);
            this.settingsTabPage.Controls.Add(this.calibrationConstantLabel);
            this.settingsTabPage.Controls.Add(this.countOfValuesForAvgLabel);
            this.settingsTabPage.Controls.Add(this.calibrationConstantNumericUpDown);
            this.settingsTabPage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.settingsTabPage.Location = new System.Drawing.Point(4, 25);
            this.settingsTabPage.Name = "settingsTabPage";
            this.settingsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.settingsTabPage.Size = new System.Drawing.Size(572, 512);
            this.settingsTabPage.TabIndex = 0;
            this.settingsTabPage.Text = "Nastavenia";
            // 
            // actualCountOfBadUnitsTextBox
            // 
            this.actualCountOfBadUnitsTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.actualCountOfBadUnitsTextBox.Location = new System.Drawing.Point(485, 269);
            this.actualCountOfBadUnitsTextBox.Name = "actualCountOfBadUnitsTextBox";
            this.actualCountOfBadUnitsTextBox.ReadOnly = true;
            this.actualCountOfBadUnitsTextBox.Size = new System.Drawing.Size(58, 21);
            this.actualCountOfBadUnitsTextBox.TabIndex = 85;
            // 
            // addressNumericUpDown
            // 
            this.addressNumericUpDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.addressNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addressNumericUpDown.Location = new System.Drawing.Point(485, 22);
            this.addressNumericUpDown.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.addressNumericUpDown.Name = "addressNumericUpDown";
            this.addressNumericUpDown.Size = new System.Drawing.Size(58, 23);
            this.addressNumericUpDown.TabIndex = 37;
            this.addressNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.addressNumericUpDown.ValueChanged += new System.EventHandler(this.addressNumericUpDown_ValueChanged);
            // 
            // countOfBadUnitsForAlarmLabel
            // 
            this.countOfBadUnitsForAlarmLabel.BackColor = System.Drawing.Color.Transparent;
            this.countOfBadUnitsForAlarmLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.countOfBadUnitsForAlarmLabel.Location = new System.Drawing.Point(153, 239);
            this.countOfBadUnitsForAlarmLabel.Name = "countOfBadUnitsForAlarmLabel";
            this.countOfBadUnitsForAlarmLabel.Size = new System.Drawing.Size(326, 22);
            this.countOfBadUnitsForAlarmLabel.TabIndex = 83;
            this.countOfBadUnitsForAlarmLabel.Text = "Počet chybných snímačov pre hlásenie chyby:";
            this.countOfBadUnitsForAlarmLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // idLabel
            // 
            this.idLabel.BackColor = System.Drawing.Color.Transparent;
            this.idLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.idLabel.Location = new System.Drawing.Point(255, 22);
            this.idLabel.Name = "idLabel";
            this.idLabel.Size = new System.Drawing.Size(224, 22);
            this.idLabel.TabIndex = 36;
            this.idLabel.Text = "ID:";
            this.idLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // countOfBadUnitsForAlarmNumericUpDown
            // 
            this.countOfBadUnitsForAlarmNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.countOfBadUnitsForAlarmNumericUpDown.Location = new System.Drawing.Point(485, 240);
            this.countOfBadUnitsForAlarmNumericUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.countOfBadUnitsForAlarmNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.countOfBadUnitsForAlarmNumericUpDown.Name = "countOfBadUnitsForAlarmNumericUpDown";
            this.countOfBadUnitsForAlarmNumericUpDown.Size = new System.Drawing.Size(58, 23);
            this.countOfBadUnitsForAlarmNumericUpDown.TabIndex = 84;
            this.countOfBadUnitsForAlarmNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // actualCountOfBadUnitsLabel
            // 
            this.actualCountOfBadUnitsLabel.BackColor = System.Drawing.Color.Transparent;
            this.actualCountOfBadUnitsLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.actualCountOfBadUnitsLabel.Location = new System.Drawing.Point(153, 268);
            this.actualCountOfBadUnitsLabel.Name = "actualCountOfBadUnitsLabel";
            this.actualCountOfBadUnitsLabel.Size = new System.Drawing.Size(326, 22);
            this.actualCountOfBadUnitsLabel.TabIndex = 82;
            this.actualCountOfBadUnitsLabel.Text = "Aktuálny počet chybných snímačov:";
            this.actualCountOfBadUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // countOfValuesForAvgNumericUpDown
            // 
            this.countOfValuesForAvgNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.countOfValuesForAvgNumericUpDown.Location = new System.Drawing.Point(485, 66);
            this.countOfValuesForAvgNumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.countOfValuesForAvgNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.countOfValuesForAvgNumericUpDown.Name = "countOfValuesForAvgNumericUpDown";
            this.countOfValuesForAvgNumericUpDown.Size = new System.Drawing.Size(58, 23);
            this.countOfValuesForAvgNumericUpDown.TabIndex = 73;
            this.countOfValuesForAvgNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // topLimitLabel
            // 
            this.topLimitLabel.BackColor = System.Drawing.Color.Transparent;
            this.topLimitLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.topLimitLabel.Location = new System.Drawing.Point(153, 211);
            this.topLimitLabel.Name = "topLimitLabel";
            this.topLimitLabel.Size = new System.Drawing.Size(326, 22);
            this.topLimitLabel.TabIndex = 77;
            this.topLimitLabel.Text = "Horné ohraničenie [lx]:";
            this.topLimitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // maxCountOfTimeoutsNumericUpDown
            // 
            this.maxCountOfTimeoutsNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.maxCountOfTimeoutsNumericUpDown.Location = new System.Drawing.Point(485, 124);
            this.maxCountOfTimeoutsNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.maxCountOfTimeoutsNumericUpDown.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.maxCountOfTimeoutsNumericUpDown.Name = "maxCountOfTimeoutsNumericUpDown";
            this.maxCountOfTimeoutsNumericUpDown.Size = new System.Drawing.Size(58, 23);
            this.maxCountOfTimeoutsNumericUpDown.TabIndex = 67;
            this.maxCountOfTimeoutsNumericUpDown.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // maxValueNumericUpDown
            // 
            this.maxValueNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.maxValueNumericUpDown.Location = new System.Drawing.Point(485, 211);
            this.maxValueNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.maxValueNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxValueNumericUpDown.Name = "maxValueNumericUpDown";
            this.maxValueNumericUpDown.Size = new System.Drawing.Size(58, 23);
            this.maxValueNumericUpDown.TabIndex = 78;
            this.maxValueNumericUpDown.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.maxValueNumericUpDown.ValueChanged += new System.EventHandler(this.maxValueNumericUpDown_ValueChanged);
            // 
            // maxCountOfTimeoutsLabel
            // 
            this.maxCountOfTimeoutsLabel.BackColor = System.Drawing.Color.Transparent;
            this.maxCountOfTimeoutsLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.maxCountOfTimeoutsLabel.Location = new System.Drawing.Point(153, 124);
            this.maxCountOfTimeoutsLabel.Name = "maxCountOfTimeoutsLabel";
            this.maxCountOfTimeoutsLabel.Size = new System.Drawing.Size(326, 22);
            this.maxCountOfTimeoutsLabel.TabIndex = 64;
            this.maxCountOfTimeoutsLabel.Text = "Maximálny počet timeoutov:";
            this.maxCountOfTimeoutsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lowLimitLabel
            // 
            this.lowLimitLabel.BackColor = System.Drawing.Color.Transparent;
            this.lowLimitLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lowLimitLabel.Location = new System.Drawing.Point(153, 182);
            this.lowLimitLabel.Name = "lowLimitLabel";
            this.lowLimitLabel.Size = new System.Drawing.Size(326, 22);
            this.lowLimitLabel.TabIndex = 75;
            this.lowLimitLabel.Text = "Spodné ohraničenie [lx]:";
            this.lowLimitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timeForReconnectionNumericUpDown
            // 
            this.timeForReconnectionNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeForReconnectionNumericUpDown.Location = new System.Drawing.Point(485, 153);
            this.timeForReconnectionNumericUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.timeForReconnectionNumericUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.timeForReconnectionNumericUpDown.Name = "timeForReconnectionNumericUpDown";
            this.timeForReconnectionNumericUpDown.Size = new System.Drawing.Size(58, 23);
            this.timeForReconnectionNumericUpDown.TabIndex = 66;
            this.timeForReconnectionNumericUpDown.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // minValueNumericUpDown
            // 
            this.minValueNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.minValueNumericUpDown.Location = new System.Drawing.Point(485, 182);
            this.minValueNumericUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.minValueNumericUpDown.Name = "minValueNumericUpDown";
            this.minValueNumericUpDown.Size = new System.Drawing.Size(58, 23);
            this.minValueNumericUpDown.TabIndex = 76;
            // 
            // timeForReconnectionLabel
            // 
            this.timeForReconnectionLabel.BackColor = System.Drawing.Color.Transparent;
            this.timeForReconnectionLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeForReconnectionLabel.Location = new System.Drawing.Point(153, 153);
            this.timeForReconnectionLabel.Name = "timeForReconnectionLabel";
            this.timeForReconnectionLabel.Size = new System.Drawing.Size(326, 22);
            this.timeForReconnectionLabel.TabIndex = 63;
            this.timeForReconnectionLabel.Text = "Čas obnovy spojenia [s]:";
            this.timeForReconnectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // calibrationConstantLabel
            // 
            this.calibrationConstantLabel.BackColor = System.Drawing.Color.Transparent;
            this.calibrationConstantLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.calibrationConstantLabel.Location = new System.Drawing.Point(115, 95);
            this.calibrationConstantLabel.Name = "calibrationConstantLabel";
            this.calibrationConstantLabel.Size = new System.Drawing.Size(364, 22);
            this.calibrationConstantLabel.TabIndex = 69;
            this.calibrationConstantLabel.Text = "Kalibračná konštanta:";
            this.calibrationConstantLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // countOfValuesForAvgLabel
            // 
            this.countOfValuesForAvgLabel.BackColor = System.Drawing.Color.Transparent;
            this.countOfValuesForAvgLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.countOfValuesForAvgLabel.Location = new System.Drawing.Point(115, 66);
            this.countOfValuesForAvgLabel.Name = "countOfValuesForAvgLabel";
            this.countOfValuesForAvgLabel.Size = new System.Drawing.Size(364, 22);
            this.countOfValuesForAvgLabel.TabIndex = 70;
            this.countOfValuesForAvgLabel.Text = "Počet hodnôt pre priemerovanie:";
            this.countOfValuesForAvgLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // calibrationConstantNumericUpDown
            // 
            this.calibrationConstantNumericUpDown.DecimalPlaces = 2;
            this.calibrationConstantNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.calibrationConstantNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.calibrationConstantNumericUpDown.Location = new System.Drawing.Point(485, 95);
            this.calibrationConstantNumericUpDown.Maximum = new decimal(new int[] {
            199,
            0,
            0,
            131072});
            this.calibrationConstantNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.calibrationConstantNumericUpDown.Name = "calibrationConstantNumericUpDown";
            this.calibrationConstantNumericUpDown.Size = new System.Drawing.Size(58, 23);
            this.calibrationConstantNumericUpDown.TabIndex = 72;
            this.calibrationConstantNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            // 
            // semsorsSIO02GroupsListTabPage
            // 
            this.semsorsSIO02GroupsListTabPage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.semsorsSIO02GroupsListTabPage.Controls.Add(this.automaticRefreshGroupBoxCustom);
            this.semsorsSIO02GroupsListTabPage.Controls.Add(this.addingSensorsGroupBoxCustom);
            this.semsorsSIO02GroupsListTabPage.Controls.Add(this.listOfSensorsSIO02GroupBoxCustom);
            this.semsorsSIO02GroupsListTabPage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.semsorsSIO02GroupsListTabPage.Location = new System.Drawing.Point(4, 25);
            this.semsorsSIO02GroupsListTabPage.Name = "semsorsSIO02GroupsListTabPage";
            this.semsorsSIO02GroupsListTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.semsorsSIO02GroupsListTabPage.Size = new System.Drawing.Size(572, 512);
            this.semsorsSIO02GroupsListTabPage.TabIndex = 1;
            this.semsorsSIO02GroupsListTabPage.Text = "Zoznam snímačov SIO-02";
            // 
            // automaticRefreshGroupBoxCustom
            // 
            this.automaticRefreshGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.automaticRefreshGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.automaticRefreshGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.automaticRefreshGroupBoxCustom.BorderRadius = 5;
            this.automaticRefreshGroupBoxCustom.Controls.Add(this.automaticRefreshDataCheckBox);
            this.automaticRefreshGroupBoxCustom.Controls.Add(this.progressLabel);
            this.automaticRefreshGroupBoxCustom.Controls.Add(this.refreshDataButtonCustom);
            this.automaticRefreshGroupBoxCustom.Controls.Add(this.intervalLabel);
            this.automaticRefreshGroupBoxCustom.Controls.Add(this.actualizationIntervalNumericUpDown);
            this.automaticRefreshGroupBoxCustom.Controls.Add(this.refreshLabel);
            this.automaticRefreshGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.automaticRefreshGroupBoxCustom.Location = new System.Drawing.Point(15, 15);
            this.automaticRefreshGroupBoxCustom.Name = "automaticRefreshGroupBoxCustom";
            this.automaticRefreshGroupBoxCustom.Size = new System.Drawing.Size(550, 80);
            this.automaticRefreshGroupBoxCustom.TabIndex = 46;
            this.automaticRefreshGroupBoxCustom.TabStop = false;
            this.automaticRefreshGroupBoxCustom.Text = "Automatická aktualizácia údajov";
            // 
            // automaticRefreshDataCheckBox
            // 
            this.automaticRefreshDataCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.automaticRefreshDataCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.automaticRefreshDataCheckBox.Location = new System.Drawing.Point(18, 29);
            this.automaticRefreshDataCheckBox.Name = "automaticRefreshDataCheckBox";
            this.automaticRefreshDataCheckBox.Size = new System.Drawing.Size(88, 17);
            this.automaticRefreshDataCheckBox.TabIndex = 35;
            this.automaticRefreshDataCheckBox.Text = "Aktivovať";
            this.automaticRefreshDataCheckBox.UseVisualStyleBackColor = false;
            this.automaticRefreshDataCheckBox.CheckedChanged += new System.EventHandler(this.automaticRefreshDataCheckBox_CheckedChanged);
            // 
            // progressLabel
            // 
            this.progressLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.progressLabel.Location = new System.Drawing.Point(161, 55);
            this.progressLabel.Name = "progressLabel";
            this.progressLabel.Size = new System.Drawing.Size(92, 13);
            this.progressLabel.TabIndex = 37;
            this.progressLabel.Text = "Priebeh:";
            this.progressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // refreshDataButtonCustom
            // 
            this.refreshDataButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.refreshDataButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.refreshDataButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.refreshDataButtonCustom.Location = new System.Drawing.Point(455, 25);
            this.refreshDataButtonCustom.Name = "refreshDataButtonCustom";
            this.refreshDataButtonCustom.Size = new System.Drawing.Size(80, 22);
            this.refreshDataButtonCustom.TabIndex = 40;
            this.refreshDataButtonCustom.Text = "Obnoviť";
            this.refreshDataButtonCustom.UseVisualStyleBackColor = false;
            this.refreshDataButtonCustom.Click += new System.EventHandler(this.refreshDataButtonCustom_Click);
            // 
            // intervalLabel
            // 
            this.intervalLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.intervalLabel.Location = new System.Drawing.Point(165, 30);
            this.intervalLabel.Name = "intervalLabel";
            this.intervalLabel.Size = new System.Drawing.Size(88, 13);
            this.intervalLabel.TabIndex = 42;
            this.intervalLabel.Text = "Interval [s]:";
            this.intervalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // actualizationIntervalNumericUpDown
            // 
            this.actualizationIntervalNumericUpDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.actualizationIntervalNumericUpDown.Location = new System.Drawing.Point(259, 28);
            this.actualizationIntervalNumericUpDown.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.actualizationIntervalNumericUpDown.Name = "actualizationIntervalNumericUpDown";
            this.actualizationIntervalNumericUpDown.Size = new System.Drawing.Size(41, 21);
            this.actualizationIntervalNumericUpDown.TabIndex = 43;
            this.actualizationIntervalNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.actualizationIntervalNumericUpDown.ValueChanged += new System.EventHandler(this.actualizationIntervalNumericUpDown_ValueChanged);
            // 
            // refreshLabel
            // 
            this.refreshLabel.BackColor = System.Drawing.Color.Transparent;
            this.refreshLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.refreshLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.refreshLabel.Location = new System.Drawing.Point(259, 53);
            this.refreshLabel.Name = "refreshLabel";
            this.refreshLabel.Size = new System.Drawing.Size(276, 16);
            this.refreshLabel.TabIndex = 6;
            this.refreshLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // addingSensorsGroupBoxCustom
            // 
            this.addingSensorsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.addingSensorsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.addingSensorsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.addingSensorsGroupBoxCustom.BorderRadius = 5;
            this.addingSensorsGroupBoxCustom.Controls.Add(this.addressOfPanterLabel);
            this.addingSensorsGroupBoxCustom.Controls.Add(this.addSensorButtonCustom);
            this.addingSensorsGroupBoxCustom.Controls.Add(this.freeSensorsSIO02ComboBox);
            this.addingSensorsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.addingSensorsGroupBoxCustom.Location = new System.Drawing.Point(15, 101);
            this.addingSensorsGroupBoxCustom.Name = "addingSensorsGroupBoxCustom";
            this.addingSensorsGroupBoxCustom.Size = new System.Drawing.Size(550, 60);
            this.addingSensorsGroupBoxCustom.TabIndex = 35;
            this.addingSensorsGroupBoxCustom.TabStop = false;
            this.addingSensorsGroupBoxCustom.Text = "Pridanie snímača";
            // 
            // addressOfPanterLabel
            // 
            this.addressOfPanterLabel.BackColor = System.Drawing.Color.Transparent;
            this.addressOfPanterLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addressOfPanterLabel.Location = new System.Drawing.Point(283, 21);
            this.addressOfPanterLabel.Name = "addressOfPanterLabel";
            this.addressOfPanterLabel.Size = new System.Drawing.Size(66, 24);
            this.addressOfPanterLabel.TabIndex = 20;
            this.addressOfPanterLabel.Text = "Adresa:";
            this.addressOfPanterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // addSensorButtonCustom
            // 
            this.addSensorButtonCustom.Enabled = false;
            this.addSensorButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.addSensorButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addSensorButtonCustom.Location = new System.Drawing.Point(455, 22);
            this.addSensorButtonCustom.Name = "addSensorButtonCustom";
            this.addSensorButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.addSensorButtonCustom.TabIndex = 26;
            this.addSensorButtonCustom.Text = "Pridať";
            this.addSensorButtonCustom.UseVisualStyleBackColor = false;
            this.addSensorButtonCustom.Click += new System.EventHandler(this.addSensorButtonCustom_Click);
            // 
            // freeSensorsSIO02ComboBox
            // 
            this.freeSensorsSIO02ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.freeSensorsSIO02ComboBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.freeSensorsSIO02ComboBox.FormattingEnabled = true;
            this.freeSensorsSIO02ComboBox.Location = new System.Drawing.Point(355, 21);
            this.freeSensorsSIO02ComboBox.Name = "freeSensorsSIO02ComboBox";
            this.freeSensorsSIO02ComboBox.Size = new System.Drawing.Size(55, 24);
            this.freeSensorsSIO02ComboBox.TabIndex = 34;
            // 
            // listOfSensorsSIO02GroupBoxCustom
            // 
            this.listOfSensorsSIO02GroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.listOfSensorsSIO02GroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.listOfSensorsSIO02GroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.listOfSensorsSIO02GroupBoxCustom.BorderRadius = 5;
            this.listOfSensorsSIO02GroupBoxCustom.Controls.Add(this.sensorsListDataGridView);
            this.listOfSensorsSIO02GroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.listOfSensorsSIO02GroupBoxCustom.Location = new System.Drawing.Point(15, 167);
            this.listOfSensorsSIO02GroupBoxCustom.Name = "listOfSensorsSIO02GroupBoxCustom";
            this.listOfSensorsSIO02GroupBoxCustom.Size = new System.Drawing.Size(550, 331);
            this.listOfSensorsSIO02GroupBoxCustom.TabIndex = 31;
            this.listOfSensorsSIO02GroupBoxCustom.TabStop = false;
            this.listOfSensorsSIO02GroupBoxCustom.Text = "Zoznam snímačov";
            // 
            // sensorsListDataGridView
            // 
            this.sensorsListDataGridView.AllowUserToAddRows = false;
            this.sensorsListDataGridView.AllowUserToDeleteRows = false;
            this.sensorsListDataGridView.AllowUserToResizeColumns = false;
            this.sensorsListDataGridView.AllowUserToResizeRows = false;
            this.sensorsListDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.sensorsListDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sensorsListDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.sensorsListDataGridView.ColumnHeadersHeight = 37;
            this.sensorsListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.sensorsListDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AddressColumn,
            this.StatusColumn,
            this.rawValueColumn,
            this.luxValueColumn,
            this.DeleteColumn,
            this.EditColumn});
            this.sensorsListDataGridView.EnableHeadersVisualStyles = false;
            this.sensorsListDataGridView.Location = new System.Drawing.Point(15, 22);
            this.sensorsListDataGridView.MultiSelect = false;
            this.sensorsListDataGridView.Name = "sensorsListDataGridView";
            this.sensorsListDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sensorsListDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.sensorsListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.sensorsListDataGridView.Size = new System.Drawing.Size(520, 296);
            this.sensorsListDataGridView.TabIndex = 34;
            this.sensorsListDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.sensorsListDataGridView_CellContentClick);
            this.sensorsListDataGridView.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.sensorsSIO02ListDataGridView_CellMouseEnter);
            this.sensorsListDataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.sensorsSIO02ListDataGridView_CellMouseLeave);
            this.sensorsListDataGridView.SelectionChanged += new System.EventHandler(this.sensorsSIO02ListDataGridView_SelectionChanged);
            // 
            // AddressColumn
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AddressColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.AddressColumn.FillWeight = 80F;
            this.AddressColumn.HeaderText = "ADRESA";
            this.AddressColumn.Name = "AddressColumn";
            this.AddressColumn.ReadOnly = true;
            this.AddressColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AddressColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AddressColumn.Width = 80;
            // 
            // StatusColumn
            // 
            this.StatusColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.StatusColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.StatusColumn.FillWeight = 120F;
            this.StatusColumn.HeaderText = "STATUS";
            this.StatusColumn.Name = "StatusColumn";
            this.StatusColumn.ReadOnly = true;
            this.StatusColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.StatusColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.StatusColumn.Width = 120;
            // 
            // rawValueColumn
            // 
            this.rawValueColumn.FillWeight = 125F;
            this.rawValueColumn.HeaderText = "NEKALIBROVANÁ HODNOTA";
            this.rawValueColumn.Name = "rawValueColumn";
            this.rawValueColumn.ReadOnly = true;
            this.rawValueColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.rawValueColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rawValueColumn.Width = 125;
            // 
            // luxValueColumn
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.luxValueColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.luxValueColumn.FillWeight = 125F;
            this.luxValueColumn.HeaderText = "KALIBROVANÁ HODNOTA [lx]";
            this.luxValueColumn.Name = "luxValueColumn";
            this.luxValueColumn.ReadOnly = true;
            this.luxValueColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.luxValueColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.luxValueColumn.Width = 125;
            // 
            // DeleteColumn
            // 
            this.DeleteColumn.FillWeight = 25F;
            this.DeleteColumn.HeaderText = "";
            this.DeleteColumn.Name = "DeleteColumn";
            this.DeleteColumn.ReadOnly = true;
            this.DeleteColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DeleteColumn.Width = 25;
            // 
            // EditColumn
            // 
            this.EditColumn.FillWeight = 25F;
            this.EditColumn.HeaderText = "";
            this.EditColumn.Name = "EditColumn";
            this.EditColumn.ReadOnly = true;
            this.EditColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.EditColumn.Width = 25;
            // 
            // saveChangesButtonCustom
            // 
            this.saveChangesButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.saveChangesButtonCustom.Enabled = false;
            this.saveChangesButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.saveChangesButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveChangesButtonCustom.Location = new System.Drawing.Point(403, 547);
            this.saveChangesButtonCustom.Name = "saveChangesButtonCustom";
            this.saveChangesButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.saveChangesButtonCustom.TabIndex = 40;
            this.saveChangesButtonCustom.Text = "Uložiť";
            this.saveChangesButtonCustom.UseVisualStyleBackColor = false;
            this.saveChangesButtonCustom.Click += new System.EventHandler(this.saveChangesButtonCustom_Click);
            // 
            // closeButtonCustom
            // 
            this.closeButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.closeButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.closeButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButtonCustom.Location = new System.Drawing.Point(489, 547);
            this.closeButtonCustom.Name = "closeButtonCustom";
            this.closeButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.closeButtonCustom.TabIndex = 39;
            this.closeButtonCustom.Text = "Ukončiť";
            this.closeButtonCustom.UseVisualStyleBackColor = false;
            this.closeButtonCustom.Click += new System.EventHandler(this.closeButtonCustom_Click);
            // 
            // backPanelGradientPanelCustom
            // 
            this.backPanelGradientPanelCustom.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.backPanelGradientPanelCustom.BlendFactor10 = 80;
            this.backPanelGradientPanelCustom.BorderColor = System.Drawing.Color.GreenYellow;
            this.backPanelGradientPanelCustom.Controls.Add(this.tabControlCustom);
            this.backPanelGradientPanelCustom.Controls.Add(this.saveChangesButtonCustom);
            this.backPanelGradientPanelCustom.Controls.Add(this.closeButtonCustom);
            this.backPanelGradientPanelCustom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backPanelGradientPanelCustom.GradientColorEnd = System.Drawing.SystemColors.ControlLightLight;
            this.backPanelGradientPanelCustom.GradientColorStart = System.Drawing.SystemColors.ControlLightLight;
            this.backPanelGradientPanelCustom.Image = null;
            this.backPanelGradientPanelCustom.ImageLocation = new System.Drawing.Point(0, 0);
            this.backPanelGradientPanelCustom.Location = new System.Drawing.Point(0, 0);
            this.backPanelGradientPanelCustom.Name = "backPanelGradientPanelCustom";
            this.backPanelGradientPanelCustom.Size = new System.Drawing.Size(580, 602);
            this.backPanelGradientPanelCustom.TabIndex = 41;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gosStateTitleToolStripStatusLabel,
            this.gosStateToolStripStatusLabel,
            this.rs485StatusTitleToolStripStatusLabel,
            this.rs485StatusToolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 580);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip1.Size = new System.Drawing.Size(580, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 42;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // gosStateTitleToolStripStatusLabel
            // 
            this.gosStateTitleToolStripStatusLabel.BackColor = System.Drawing.Color.Silver;
            this.gosStateTitleToolStripStatusLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
            this.gosStateTitleToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.gosStateTitleToolStripStatusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gosStateTitleToolStripStatusLabel.ForeColor = System.Drawing.Color.FromArgb(40,40,40);
            this.gosStateTitleToolStripStatusLabel.Name = "gosStateTitleToolStripStatusLabel";
            this.gosStateTitleToolStripStatusLabel.Size = new System.Drawing.Size(76, 17);
            this.gosStateTitleToolStripStatusLabel.Text = "Stav skupiny:";
            this.gosStateTitleToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gosStateToolStripStatusLabel
            // 
            this.gosStateToolStripStatusLabel.AutoSize = false;
            this.gosStateToolStripStatusLabel.BackColor = System.Drawing.Color.Silver;
            this.gosStateToolStripStatusLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
            this.gosStateToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.gosStateToolStripStatusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gosStateToolStripStatusLabel.ForeColor = System.Drawing.Color.FromArgb(40,40,40);
            this.gosStateToolStripStatusLabel.Name = "gosStateToolStripStatusLabel";
            this.gosStateToolStripStatusLabel.Size = new System.Drawing.Size(140, 17);
            this.gosStateToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rs485StatusTitleToolStripStatusLabel
            // 
            this.rs485StatusTitleToolStripStatusLabel.BackColor = System.Drawing.Color.Silver;
            this.rs485StatusTitleToolStripStatusLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
            this.rs485StatusTitleToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.rs485StatusTitleToolStripStatusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rs485StatusTitleToolStripStatusLabel.ForeColor = System.Drawing.Color.FromArgb(40,40,40);
            this.rs485StatusTitleToolStripStatusLabel.Name = "rs485StatusTitleToolStripStatusLabel";
            this.rs485StatusTitleToolStripStatusLabel.Size = new System.Drawing.Size(83, 17);
            this.rs485StatusTitleToolStripStatusLabel.Text = " Stav zbernice:";
            this.rs485StatusTitleToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rs485StatusToolStripStatusLabel
            // 
            this.rs485StatusToolStripStatusLabel.AutoSize = false;
            this.rs485StatusToolStripStatusLabel.BackColor = System.Drawing.Color.Silver;
            this.rs485StatusToolStripStatusLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
            this.rs485StatusToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.rs485StatusToolStripStatusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rs485StatusToolStripStatusLabel.ForeColor = System.Drawing.Color.FromArgb(40,40,40);
            this.rs485StatusToolStripStatusLabel.Name = "rs485StatusToolStripStatusLabel";
            this.rs485StatusToolStripStatusLabel.Size = new System.Drawing.Size(266, 17);
            this.rs485StatusToolStripStatusLabel.Spring = true;
            this.rs485StatusToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SensorsSIO02GroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(580, 602);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.backPanelGradientPanelCustom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SensorsSIO02GroupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Skupina snímačov SIO-02";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SensorListForm_FormClosing);
            this.Shown += new System.EventHandler(this.SensorsSIO02GroupForm_Shown);
            this.tabControlCustom.ResumeLayout(false);
            this.settingsTabPage.ResumeLayout(false);
            this.settingsTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addressNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countOfBadUnitsForAlarmNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countOfValuesForAvgNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxCountOfTimeoutsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxValueNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeForReconnectionNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minValueNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibrationConstantNumericUpDown)).EndInit();
            this.semsorsSIO02GroupsListTabPage.ResumeLayout(false);
            this.automaticRefreshGroupBoxCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.actualizationIntervalNumericUpDown)).EndInit();
            this.addingSensorsGroupBoxCustom.ResumeLayout(false);
            this.listOfSensorsSIO02GroupBoxCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sensorsListDataGridView)).EndInit();
            this.backPanelGradientPanelCustom.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CustomControls.TabControlCustom tabControlCustom;
        private System.Windows.Forms.TabPage settingsTabPage;
        private System.Windows.Forms.NumericUpDown addressNumericUpDown;
        private System.Windows.Forms.Label idLabel;
        private System.Windows.Forms.Label lowLimitLabel;
        private System.Windows.Forms.NumericUpDown minValueNumericUpDown;
        private System.Windows.Forms.Label calibrationConstantLabel;
        private System.Windows.Forms.NumericUpDown calibrationConstantNumericUpDown;
        private System.Windows.Forms.Label countOfValuesForAvgLabel;
        private System.Windows.Forms.NumericUpDown countOfValuesForAvgNumericUpDown;
        private System.Windows.Forms.Label timeForReconnectionLabel;
        private System.Windows.Forms.NumericUpDown timeForReconnectionNumericUpDown;
        private System.Windows.Forms.Label maxCountOfTimeoutsLabel;
        private System.Windows.Forms.NumericUpDown maxCountOfTimeoutsNumericUpDown;
        private System.Windows.Forms.TabPage semsorsSIO02GroupsListTabPage;
        private KDR04ProgrammerLib.GroupBoxCustom addingSensorsGroupBoxCustom;
        private System.Windows.Forms.Label addressOfPanterLabel;
        private System.Windows.Forms.Button addSensorButtonCustom;
        private System.Windows.Forms.ComboBox freeSensorsSIO02ComboBox;
        private KDR04ProgrammerLib.GroupBoxCustom listOfSensorsSIO02GroupBoxCustom;
        private KDR04ProgrammerLib.CustomizedControls.CustomDataGridView sensorsListDataGridView;
        private System.Windows.Forms.Button saveChangesButtonCustom;
        private System.Windows.Forms.Button closeButtonCustom;
        private System.Windows.Forms.Label topLimitLabel;
        private System.Windows.Forms.NumericUpDown maxValueNumericUpDown;
        private CustomControls.GradientPanelCustom backPanelGradientPanelCustom;

        private System.Windows.Forms.TextBox actualCountOfBadUnitsTextBox;
        private System.Windows.Forms.Label countOfBadUnitsForAlarmLabel;
        private System.Windows.Forms.NumericUpDown countOfBadUnitsForAlarmNumericUpDown;
        private System.Windows.Forms.Label actualCountOfBadUnitsLabel;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel rs485StatusTitleToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel rs485StatusToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel gosStateTitleToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel gosStateToolStripStatusLabel;
        private System.Windows.Forms.Label refreshLabel;
        private System.Windows.Forms.NumericUpDown actualizationIntervalNumericUpDown;
        private System.Windows.Forms.Label intervalLabel;
        private System.Windows.Forms.Button refreshDataButtonCustom;
        private System.Windows.Forms.Label progressLabel;
        private System.Windows.Forms.CheckBox automaticRefreshDataCheckBox;
        private KDR04ProgrammerLib.GroupBoxCustom automaticRefreshGroupBoxCustom;
        private System.Windows.Forms.DataGridViewImageColumn EditColumn;
        private System.Windows.Forms.DataGridViewImageColumn DeleteColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn luxValueColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rawValueColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn StatusColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddressColumn;
    }
}
