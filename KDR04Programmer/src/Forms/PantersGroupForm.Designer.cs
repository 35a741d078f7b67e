namespace KDR04Programmer.Forms {
    partial class PantersGroupForm {
        /// <summary>
        /// Vyžaduje sa premenná návrhára.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Vyčistí všetky používané prostriedky.
        /// </summary>
        /// <param name="disposing">true ak sa majú spravované prostriedky odstrániť; inak false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód vygenerovaný Návrhárom Windows Form

        /// <summary>
        /// Metóda vyžadovaná pre podporu návrhára - nemodifikujte
        /// obsah tejto metódy v editore kódu.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PantersGroupForm));
            this.saveChangesButtonCustom = new System.Windows.Forms.Button();
            this.tabControlCustom = new CustomControls.TabControlCustom();
            this.pantersGroupSettingsTabPage = new System.Windows.Forms.TabPage();
            this.actualCountOfBadUnitsTextBox = new System.Windows.Forms.TextBox();
            this.addressNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.consumptionTotalTextBox = new System.Windows.Forms.TextBox();
            this.idLabel = new System.Windows.Forms.Label();
            this.consumptionTotalLabel = new System.Windows.Forms.Label();
            this.timeForCoolingLabel = new System.Windows.Forms.Label();
            this.countOfCommandsInOneSequenceNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.timeForCoolingNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.actualCountOfBadUnitsLabel = new System.Windows.Forms.Label();
            this.countOfBadUnitsForAlarmLabel = new System.Windows.Forms.Label();
            this.maxCountOfTimeoutsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.countOfBadUnitsForAlarmNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.maxCountOfTimeoutsLabel = new System.Windows.Forms.Label();
            this.pauseBetweenCommandsSequencesLabel = new System.Windows.Forms.Label();
            this.timeForReconnectionNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pauseBetweenCommandsSequencesNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.timeForReconnectionLabel = new System.Windows.Forms.Label();
            this.countOfCommandsInOneSequenceLabel = new System.Windows.Forms.Label();
            this.pauseBetweenCommandsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pauseBetweenCommandsLabel = new System.Windows.Forms.Label();
            this.pantersGroupsListTabPage = new System.Windows.Forms.TabPage();
            this.addingModulatorGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.addressOfModulatorLabel = new System.Windows.Forms.Label();
            this.addPanterButtonCustom = new System.Windows.Forms.Button();
            this.freePantersComboBox = new System.Windows.Forms.ComboBox();
            this.modulatorsBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.pantersListDataGridView = new KDR04ProgrammerLib.CustomizedControls.CustomDataGridView();
            this.AddressColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WattmeterColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeleteColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.EditColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.closeButtonCustom = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.gopStateTitleToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.gopStateToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.rs485StatusTitleToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.rs485StatusToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControlCustom.SuspendLayout();
            this.pantersGroupSettingsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addressNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countOfCommandsInOneSequenceNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeForCoolingNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxCountOfTimeoutsNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countOfBadUnitsForAlarmNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeForReconnectionNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pauseBetweenCommandsSequencesNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pauseBetweenCommandsNumericUpDown)).BeginInit();
            this.pantersGroupsListTabPage.SuspendLayout();
            this.addingModulatorGroupBoxCustom.SuspendLayout();
            this.modulatorsBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pantersListDataGridView)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveChangesButtonCustom
            // 
            this.saveChangesButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.saveChangesButtonCustom.Enabled = false;
            this.saveChangesButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.saveChangesButtonCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveChangesButtonCustom.Location = new System.Drawing.Point(313, 421);
            this.saveChangesButtonCustom.Name = "saveChangesButtonCustom";
            this.saveChangesButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.saveChangesButtonCustom.TabIndex = 38;
            this.saveChangesButtonCustom.Text = "Uložiť";
            this.saveChangesButtonCustom.UseVisualStyleBackColor = false;
            this.saveChangesButtonCustom.Click += new System.EventHandler(this.saveChangesButtonCustom_Click);
            // 
            // tabControlCustom
            // 
            this.tabControlCustom.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabControlCustom.BackColorNotSelectedFirst = System.Drawing.SystemColors.ControlLight;
            this.tabControlCustom.BackColorNotSelectedSecond = System.Drawing.SystemColors.ControlLight;
            this.tabControlCustom.BackColorSelectedFirst = System.Drawing.SystemColors.ControlLightLight;
            this.tabControlCustom.BackColorSelectedSecond = System.Drawing.SystemColors.ControlLightLight;
            this.tabControlCustom.BorderColor = System.Drawing.Color.DarkGray;
            this.tabControlCustom.Controls.Add(this.pantersGroupSettingsTabPage);
            this.tabControlCustom.Controls.Add(this.pantersGroupsListTabPage);
            this.tabControlCustom.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControlCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabControlCustom.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tabControlCustom.Location = new System.Drawing.Point(0, 0);
            this.tabControlCustom.Name = "tabControlCustom";
            this.tabControlCustom.SelectedIndex = 0;
            this.tabControlCustom.Size = new System.Drawing.Size(491, 410);
            this.tabControlCustom.TabIndex = 35;
            this.tabControlCustom.TabPageTitleTextColorForError = System.Drawing.Color.Red;
            // 
            // pantersGroupSettingsTabPage
            // 
            this.pantersGroupSettingsTabPage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pantersGroupSettingsTabPage.Controls.Add(this.actualCountOfBadUnitsTextBox);
            this.pantersGroupSettingsTabPage.Controls.Add(this.addressNumericUpDown);
            this.pantersGroupSettingsTabPage.Controls.Add(this.consumptionTotalTextBox);
            this.pantersGroupSettingsTabPage.Controls.Add(this.idLabel);
            this.pantersGroupSettingsTabPage.Controls.Add(this.consumptionTotalLabel);
            this.pantersGroupSettingsTabPage.Controls.Add(this.timeForCoolingLabel);
            this.pantersGroupSettingsTabPage.Controls.Add(this.countOfCommandsInOneSequenceNumericUpDown);
            this.pantersGroupSettingsTabPage.Controls.Add(this.timeForCoolingNumericUpDown);
            this.pantersGroupSettingsTabPage.Controls.Add(this.actualCountOfBadUnitsLabel);
            this.pantersGroupSettingsTabPage.Controls.Add(this.countOfBadUnitsForAlarmLabel);
            this.pantersGroupSettingsTabPage.Controls.Add(this.maxCountOfTimeoutsNumericUpDown);
            this.pantersGroupSettingsTabPage.Controls.Add(this.countOfBadUnitsForAlarmNumericUpDown);
            this.pantersGroupSettingsTabPage.Controls.Add(this.maxCountOfTimeoutsLabel);
            this.pantersGroupSettingsTabPage.Controls.Add(this.pauseBetweenCommandsSequencesLabel);
            this.pantersGroupSettingsTabPage.Controls.Add(this.timeForReconnectionNumericUpDown);
            this.pantersGroupSettingsTabPage.Controls.Add(this.pauseBetweenCommandsSequencesNumericUpDown);
            this.pantersGroupSettingsTabPage.Controls.Add(this.timeForReconnectionLabel);
            this.pantersGroupSettingsTabPage.Controls.Add(this.countOfCommandsInOneSequenceLabel);
            this.pantersGroupSettingsTabPage.Controls.Add(this.pauseBetweenCommandsNumericUpDown);
            this.pantersGroupSettingsTabPage.Controls.Add(this.pauseBetweenCommandsLabel);
            this.pantersGroupSettingsTabPage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pantersGroupSettingsTabPage.Location = new System.Drawing.Point(4, 25);
            this.pantersGroupSettingsTabPage.Name = "pantersGroupSettingsTabPage";
            this.pantersGroupSettingsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.pantersGroupSettingsTabPage.Size = new System.Drawing.Size(483, 381);
            this.pantersGroupSettingsTabPage.TabIndex = 0;
            this.pantersGroupSettingsTabPage.Text = "Nastavenia";
            // 
            // actualCountOfBadUnitsTextBox
            // 
            this.actualCountOfBadUnitsTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.actualCountOfBadUnitsTextBox.Location = new System.Drawing.Point(395, 257);
            this.actualCountOfBadUnitsTextBox.Name = "actualCountOfBadUnitsTextBox";
            this.actualCountOfBadUnitsTextBox.ReadOnly = true;
            this.actualCountOfBadUnitsTextBox.Size = new System.Drawing.Size(58, 21);
            this.actualCountOfBadUnitsTextBox.TabIndex = 81;
            // 
            // addressNumericUpDown
            // 
            this.addressNumericUpDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.addressNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addressNumericUpDown.Location = new System.Drawing.Point(395, 15);
            this.addressNumericUpDown.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.addressNumericUpDown.Name = "addressNumericUpDown";
            this.addressNumericUpDown.Size = new System.Drawing.Size(58, 23);
            this.addressNumericUpDown.TabIndex = 37;
            this.addressNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.addressNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.addressNumericUpDown.ValueChanged += new System.EventHandler(this.addressNumericUpDown_ValueChanged);
            // 
            // consumptionTotalTextBox
            // 
            this.consumptionTotalTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.consumptionTotalTextBox.Location = new System.Drawing.Point(330, 286);
            this.consumptionTotalTextBox.Name = "consumptionTotalTextBox";
            this.consumptionTotalTextBox.ReadOnly = true;
            this.consumptionTotalTextBox.Size = new System.Drawing.Size(123, 21);
            this.consumptionTotalTextBox.TabIndex = 80;
            this.consumptionTotalTextBox.Visible = false;
            // 
            // idLabel
            // 
            this.idLabel.BackColor = System.Drawing.Color.Transparent;
            this.idLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.idLabel.Location = new System.Drawing.Point(165, 15);
            this.idLabel.Name = "idLabel";
            this.idLabel.Size = new System.Drawing.Size(224, 22);
            this.idLabel.TabIndex = 36;
            this.idLabel.Text = "ID:";
            this.idLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // consumptionTotalLabel
            // 
            this.consumptionTotalLabel.BackColor = System.Drawing.Color.Transparent;
            this.consumptionTotalLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.consumptionTotalLabel.Location = new System.Drawing.Point(35, 287);
            this.consumptionTotalLabel.Name = "consumptionTotalLabel";
            this.consumptionTotalLabel.Size = new System.Drawing.Size(289, 22);
            this.consumptionTotalLabel.TabIndex = 79;
            this.consumptionTotalLabel.Text = "Celková spotreba:";
            this.consumptionTotalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.consumptionTotalLabel.Visible = false;
            // 
            // timeForCoolingLabel
            // 
            this.timeForCoolingLabel.BackColor = System.Drawing.Color.Transparent;
            this.timeForCoolingLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeForCoolingLabel.Location = new System.Drawing.Point(63, 199);
            this.timeForCoolingLabel.Name = "timeForCoolingLabel";
            this.timeForCoolingLabel.Size = new System.Drawing.Size(326, 22);
            this.timeForCoolingLabel.TabIndex = 77;
            this.timeForCoolingLabel.Text = "Doba chladnutia po prehriatí [s]:";
            this.timeForCoolingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // countOfCommandsInOneSequenceNumericUpDown
            // 
            this.countOfCommandsInOneSequenceNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.countOfCommandsInOneSequenceNumericUpDown.Location = new System.Drawing.Point(395, 54);
            this.countOfCommandsInOneSequenceNumericUpDown.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.countOfCommandsInOneSequenceNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.countOfCommandsInOneSequenceNumericUpDown.Name = "countOfCommandsInOneSequenceNumericUpDown";
            this.countOfCommandsInOneSequenceNumericUpDown.Size = new System.Drawing.Size(58, 23);
            this.countOfCommandsInOneSequenceNumericUpDown.TabIndex = 73;
            this.countOfCommandsInOneSequenceNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // timeForCoolingNumericUpDown
            // 
            this.timeForCoolingNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeForCoolingNumericUpDown.Location = new System.Drawing.Point(395, 199);
            this.timeForCoolingNumericUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.timeForCoolingNumericUpDown.Name = "timeForCoolingNumericUpDown";
            this.timeForCoolingNumericUpDown.Size = new System.Drawing.Size(58, 23);
            this.timeForCoolingNumericUpDown.TabIndex = 78;
            this.timeForCoolingNumericUpDown.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
            // 
            // actualCountOfBadUnitsLabel
            // 
            this.actualCountOfBadUnitsLabel.BackColor = System.Drawing.Color.Transparent;
            this.actualCountOfBadUnitsLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.actualCountOfBadUnitsLabel.Location = new System.Drawing.Point(63, 256);
            this.actualCountOfBadUnitsLabel.Name = "actualCountOfBadUnitsLabel";
            this.actualCountOfBadUnitsLabel.Size = new System.Drawing.Size(326, 22);
            this.actualCountOfBadUnitsLabel.TabIndex = 65;
            this.actualCountOfBadUnitsLabel.Text = "Aktuálny počet chybných jednotiek:";
            this.actualCountOfBadUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // countOfBadUnitsForAlarmLabel
            // 
            this.countOfBadUnitsForAlarmLabel.BackColor = System.Drawing.Color.Transparent;
            this.countOfBadUnitsForAlarmLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.countOfBadUnitsForAlarmLabel.Location = new System.Drawing.Point(38, 227);
            this.countOfBadUnitsForAlarmLabel.Name = "countOfBadUnitsForAlarmLabel";
            this.countOfBadUnitsForAlarmLabel.Size = new System.Drawing.Size(351, 22);
            this.countOfBadUnitsForAlarmLabel.TabIndex = 75;
            this.countOfBadUnitsForAlarmLabel.Text = "Počet chybných modulátorov pre hlásenie chyby:";
            this.countOfBadUnitsForAlarmLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // maxCountOfTimeoutsNumericUpDown
            // 
            this.maxCountOfTimeoutsNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.maxCountOfTimeoutsNumericUpDown.Location = new System.Drawing.Point(395, 141);
            this.maxCountOfTimeoutsNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.maxCountOfTimeoutsNumericUpDown.Name = "maxCountOfTimeoutsNumericUpDown";
            this.maxCountOfTimeoutsNumericUpDown.Size = new System.Drawing.Size(58, 23);
            this.maxCountOfTimeoutsNumericUpDown.TabIndex = 67;
            this.maxCountOfTimeoutsNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // countOfBadUnitsForAlarmNumericUpDown
            // 
            this.countOfBadUnitsForAlarmNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.countOfBadUnitsForAlarmNumericUpDown.Location = new System.Drawing.Point(395, 228);
            this.countOfBadUnitsForAlarmNumericUpDown.Maximum = new decimal(new int[] {
            15,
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
            this.countOfBadUnitsForAlarmNumericUpDown.TabIndex = 76;
            this.countOfBadUnitsForAlarmNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // maxCountOfTimeoutsLabel
            // 
            this.maxCountOfTimeoutsLabel.BackColor = System.Drawing.Color.Transparent;
            this.maxCountOfTimeoutsLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.maxCountOfTimeoutsLabel.Location = new System.Drawing.Point(63, 140);
            this.maxCountOfTimeoutsLabel.Name = "maxCountOfTimeoutsLabel";
            this.maxCountOfTimeoutsLabel.Size = new System.Drawing.Size(326, 22);
            this.maxCountOfTimeoutsLabel.TabIndex = 64;
            this.maxCountOfTimeoutsLabel.Text = "Maximálny počet timeoutov:";
            this.maxCountOfTimeoutsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pauseBetweenCommandsSequencesLabel
            // 
            this.pauseBetweenCommandsSequencesLabel.BackColor = System.Drawing.Color.Transparent;
            this.pauseBetweenCommandsSequencesLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pauseBetweenCommandsSequencesLabel.Location = new System.Drawing.Point(29, 111);
            this.pauseBetweenCommandsSequencesLabel.Name = "pauseBetweenCommandsSequencesLabel";
            this.pauseBetweenCommandsSequencesLabel.Size = new System.Drawing.Size(360, 22);
            this.pauseBetweenCommandsSequencesLabel.TabIndex = 69;
            this.pauseBetweenCommandsSequencesLabel.Text = "Pauza medzi sekvenciami príkazov [s]:";
            this.pauseBetweenCommandsSequencesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timeForReconnectionNumericUpDown
            // 
            this.timeForReconnectionNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeForReconnectionNumericUpDown.Location = new System.Drawing.Point(395, 170);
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
            10,
            0,
            0,
            0});
            // 
            // pauseBetweenCommandsSequencesNumericUpDown
            // 
            this.pauseBetweenCommandsSequencesNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pauseBetweenCommandsSequencesNumericUpDown.Location = new System.Drawing.Point(395, 112);
            this.pauseBetweenCommandsSequencesNumericUpDown.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.pauseBetweenCommandsSequencesNumericUpDown.Name = "pauseBetweenCommandsSequencesNumericUpDown";
            this.pauseBetweenCommandsSequencesNumericUpDown.Size = new System.Drawing.Size(58, 23);
            this.pauseBetweenCommandsSequencesNumericUpDown.TabIndex = 72;
            // 
            // timeForReconnectionLabel
            // 
            this.timeForReconnectionLabel.BackColor = System.Drawing.Color.Transparent;
            this.timeForReconnectionLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeForReconnectionLabel.Location = new System.Drawing.Point(63, 169);
            this.timeForReconnectionLabel.Name = "timeForReconnectionLabel";
            this.timeForReconnectionLabel.Size = new System.Drawing.Size(326, 22);
            this.timeForReconnectionLabel.TabIndex = 63;
            this.timeForReconnectionLabel.Text = "Čas obnovy spojenia [s]:";
            this.timeForReconnectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // countOfCommandsInOneSequenceLabel
            // 
            this.countOfCommandsInOneSequenceLabel.BackColor = System.Drawing.Color.Transparent;
            this.countOfCommandsInOneSequenceLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.countOfCommandsInOneSequenceLabel.Location = new System.Drawing.Point(32, 53);
            this.countOfCommandsInOneSequenceLabel.Name = "countOfCommandsInOneSequenceLabel";
            this.countOfCommandsInOneSequenceLabel.Size = new System.Drawing.Size(357, 22);
            this.countOfCommandsInOneSequenceLabel.TabIndex = 70;
            this.countOfCommandsInOneSequenceLabel.Text = "Počet príkazov v jednej sekvenci:";
            this.countOfCommandsInOneSequenceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pauseBetweenCommandsNumericUpDown
            // 
            this.pauseBetweenCommandsNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pauseBetweenCommandsNumericUpDown.Location = new System.Drawing.Point(395, 83);
            this.pauseBetweenCommandsNumericUpDown.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.pauseBetweenCommandsNumericUpDown.Name = "pauseBetweenCommandsNumericUpDown";
            this.pauseBetweenCommandsNumericUpDown.Size = new System.Drawing.Size(58, 23);
            this.pauseBetweenCommandsNumericUpDown.TabIndex = 74;
            // 
            // pauseBetweenCommandsLabel
            // 
            this.pauseBetweenCommandsLabel.BackColor = System.Drawing.Color.Transparent;
            this.pauseBetweenCommandsLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pauseBetweenCommandsLabel.Location = new System.Drawing.Point(25, 82);
            this.pauseBetweenCommandsLabel.Name = "pauseBetweenCommandsLabel";
            this.pauseBetweenCommandsLabel.Size = new System.Drawing.Size(364, 22);
            this.pauseBetweenCommandsLabel.TabIndex = 71;
            this.pauseBetweenCommandsLabel.Text = "Pauza medzi príkazmi [s]:";
            this.pauseBetweenCommandsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pantersGroupsListTabPage
            // 
            this.pantersGroupsListTabPage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pantersGroupsListTabPage.Controls.Add(this.addingModulatorGroupBoxCustom);
            this.pantersGroupsListTabPage.Controls.Add(this.modulatorsBoxCustom);
            this.pantersGroupsListTabPage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pantersGroupsListTabPage.Location = new System.Drawing.Point(4, 25);
            this.pantersGroupsListTabPage.Name = "pantersGroupsListTabPage";
            this.pantersGroupsListTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.pantersGroupsListTabPage.Size = new System.Drawing.Size(483, 381);
            this.pantersGroupsListTabPage.TabIndex = 1;
            this.pantersGroupsListTabPage.Text = "Zoznam modulátorov";
            // 
            // addingModulatorGroupBoxCustom
            // 
            this.addingModulatorGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.addingModulatorGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.addingModulatorGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.addingModulatorGroupBoxCustom.BorderRadius = 5;
            this.addingModulatorGroupBoxCustom.Controls.Add(this.addressOfModulatorLabel);
            this.addingModulatorGroupBoxCustom.Controls.Add(this.addPanterButtonCustom);
            this.addingModulatorGroupBoxCustom.Controls.Add(this.freePantersComboBox);
            this.addingModulatorGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.addingModulatorGroupBoxCustom.Location = new System.Drawing.Point(15, 15);
            this.addingModulatorGroupBoxCustom.Name = "addingModulatorGroupBoxCustom";
            this.addingModulatorGroupBoxCustom.Size = new System.Drawing.Size(460, 60);
            this.addingModulatorGroupBoxCustom.TabIndex = 35;
            this.addingModulatorGroupBoxCustom.TabStop = false;
            this.addingModulatorGroupBoxCustom.Text = "Pridanie modulátora";
            // 
            // addressOfModulatorLabel
            // 
            this.addressOfModulatorLabel.BackColor = System.Drawing.Color.Transparent;
            this.addressOfModulatorLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addressOfModulatorLabel.Location = new System.Drawing.Point(180, 21);
            this.addressOfModulatorLabel.Name = "addressOfModulatorLabel";
            this.addressOfModulatorLabel.Size = new System.Drawing.Size(100, 22);
            this.addressOfModulatorLabel.TabIndex = 20;
            this.addressOfModulatorLabel.Text = "Adresa:";
            this.addressOfModulatorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // addPanterButtonCustom
            // 
            this.addPanterButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.addPanterButtonCustom.Enabled = false;
            this.addPanterButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.addPanterButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addPanterButtonCustom.Location = new System.Drawing.Point(353, 21);
            this.addPanterButtonCustom.Name = "addPanterButtonCustom";
            this.addPanterButtonCustom.Size = new System.Drawing.Size(93, 23);
            this.addPanterButtonCustom.TabIndex = 26;
            this.addPanterButtonCustom.Text = "Pridať";
            this.addPanterButtonCustom.UseVisualStyleBackColor = false;
            this.addPanterButtonCustom.Click += new System.EventHandler(this.addPanterButtonCustom_Click);
            // 
            // freePantersComboBox
            // 
            this.freePantersComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.freePantersComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.freePantersComboBox.FormattingEnabled = true;
            this.freePantersComboBox.Location = new System.Drawing.Point(286, 22);
            this.freePantersComboBox.Name = "freePantersComboBox";
            this.freePantersComboBox.Size = new System.Drawing.Size(61, 22);
            this.freePantersComboBox.TabIndex = 34;
            // 
            // modulatorsBoxCustom
            // 
            this.modulatorsBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.modulatorsBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.modulatorsBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.modulatorsBoxCustom.BorderRadius = 5;
            this.modulatorsBoxCustom.Controls.Add(this.pantersListDataGridView);
            this.modulatorsBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.modulatorsBoxCustom.Location = new System.Drawing.Point(15, 81);
            this.modulatorsBoxCustom.Name = "modulatorsBoxCustom";
            this.modulatorsBoxCustom.Size = new System.Drawing.Size(460, 285);
            this.modulatorsBoxCustom.TabIndex = 31;
            this.modulatorsBoxCustom.TabStop = false;
            this.modulatorsBoxCustom.Text = "Modulátory";
            // 
            // pantersListDataGridView
            // 
            this.pantersListDataGridView.AllowUserToAddRows = false;
            this.pantersListDataGridView.AllowUserToDeleteRows = false;
            this.pantersListDataGridView.AllowUserToResizeColumns = false;
            this.pantersListDataGridView.AllowUserToResizeRows = false;
            this.pantersListDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.pantersListDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pantersListDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.pantersListDataGridView.ColumnHeadersHeight = 21;
            this.pantersListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.pantersListDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AddressColumn,
            this.StatusColumn,
            this.WattmeterColumn,
            this.DeleteColumn,
            this.EditColumn});
            this.pantersListDataGridView.EnableHeadersVisualStyles = false;
            this.pantersListDataGridView.Location = new System.Drawing.Point(98, 27);
            this.pantersListDataGridView.MultiSelect = false;
            this.pantersListDataGridView.Name = "pantersListDataGridView";
            this.pantersListDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pantersListDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.pantersListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.pantersListDataGridView.Size = new System.Drawing.Size(348, 245);
            this.pantersListDataGridView.TabIndex = 33;
            this.pantersListDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pantersListDataGridView_CellContentClick);
            this.pantersListDataGridView.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.pantersListDataGridView_CellMouseEnter);
            this.pantersListDataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.pantersListDataGridView_CellMouseLeave);
            this.pantersListDataGridView.SelectionChanged += new System.EventHandler(this.pantersListDataGridView_SelectionChanged);
            // 
            // AddressColumn
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AddressColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.AddressColumn.FillWeight = 120F;
            this.AddressColumn.HeaderText = "ADRESA";
            this.AddressColumn.Name = "AddressColumn";
            this.AddressColumn.ReadOnly = true;
            this.AddressColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AddressColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AddressColumn.Width = 120;
            // 
            // StatusColumn
            // 
            this.StatusColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.StatusColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.StatusColumn.FillWeight = 160F;
            this.StatusColumn.HeaderText = "STATUS";
            this.StatusColumn.Name = "StatusColumn";
            this.StatusColumn.ReadOnly = true;
            this.StatusColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.StatusColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.StatusColumn.Width = 160;
            // 
            // WattmeterColumn
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.WattmeterColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.WattmeterColumn.FillWeight = 130F;
            this.WattmeterColumn.HeaderText = "ELEKTROMER";
            this.WattmeterColumn.Name = "WattmeterColumn";
            this.WattmeterColumn.ReadOnly = true;
            this.WattmeterColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.WattmeterColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WattmeterColumn.Visible = false;
            this.WattmeterColumn.Width = 130;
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
            // closeButtonCustom
            // 
            this.closeButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.closeButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.closeButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButtonCustom.Location = new System.Drawing.Point(399, 421);
            this.closeButtonCustom.Name = "closeButtonCustom";
            this.closeButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.closeButtonCustom.TabIndex = 27;
            this.closeButtonCustom.Text = "Ukončiť";
            this.closeButtonCustom.UseVisualStyleBackColor = false;
            this.closeButtonCustom.Click += new System.EventHandler(this.closeButtonCustom_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gopStateTitleToolStripStatusLabel,
            this.gopStateToolStripStatusLabel,
            this.rs485StatusTitleToolStripStatusLabel,
            this.rs485StatusToolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 455);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip1.Size = new System.Drawing.Size(491, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 43;
            this.statusStrip1.Text = "statusStrip1";
            this.statusStrip1.Visible = false;
            // 
            // gopStateTitleToolStripStatusLabel
            // 
            this.gopStateTitleToolStripStatusLabel.AutoSize = false;
            this.gopStateTitleToolStripStatusLabel.BackColor = System.Drawing.Color.Silver;
            this.gopStateTitleToolStripStatusLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.gopStateTitleToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.gopStateTitleToolStripStatusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gopStateTitleToolStripStatusLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.gopStateTitleToolStripStatusLabel.Name = "gopStateTitleToolStripStatusLabel";
            this.gopStateTitleToolStripStatusLabel.Size = new System.Drawing.Size(150, 17);
            this.gopStateTitleToolStripStatusLabel.Text = "Stav skupiny modulátorov:";
            this.gopStateTitleToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gopStateTitleToolStripStatusLabel.Visible = false;
            // 
            // gopStateToolStripStatusLabel
            // 
            this.gopStateToolStripStatusLabel.AutoSize = false;
            this.gopStateToolStripStatusLabel.BackColor = System.Drawing.Color.Silver;
            this.gopStateToolStripStatusLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Top | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.gopStateToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.gopStateToolStripStatusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gopStateToolStripStatusLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.gopStateToolStripStatusLabel.Name = "gopStateToolStripStatusLabel";
            this.gopStateToolStripStatusLabel.Size = new System.Drawing.Size(180, 17);
            this.gopStateToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gopStateToolStripStatusLabel.Visible = false;
            // 
            // rs485StatusTitleToolStripStatusLabel
            // 
            this.rs485StatusTitleToolStripStatusLabel.BackColor = System.Drawing.Color.Silver;
            this.rs485StatusTitleToolStripStatusLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.rs485StatusTitleToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.rs485StatusTitleToolStripStatusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rs485StatusTitleToolStripStatusLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.rs485StatusTitleToolStripStatusLabel.Name = "rs485StatusTitleToolStripStatusLabel";
            this.rs485StatusTitleToolStripStatusLabel.Size = new System.Drawing.Size(117, 17);
            this.rs485StatusTitleToolStripStatusLabel.Text = " Stav zbernice RS485:";
            this.rs485StatusTitleToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rs485StatusToolStripStatusLabel
            // 
            this.rs485StatusToolStripStatusLabel.AutoSize = false;
            this.rs485StatusToolStripStatusLabel.BackColor = System.Drawing.Color.Silver;
            this.rs485StatusToolStripStatusLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Top | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.rs485StatusToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.rs485StatusToolStripStatusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rs485StatusToolStripStatusLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.rs485StatusToolStripStatusLabel.Name = "rs485StatusToolStripStatusLabel";
            this.rs485StatusToolStripStatusLabel.Size = new System.Drawing.Size(29, 17);
            this.rs485StatusToolStripStatusLabel.Spring = true;
            this.rs485StatusToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PantersGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(491, 455);
            this.Controls.Add(this.saveChangesButtonCustom);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabControlCustom);
            this.Controls.Add(this.closeButtonCustom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "PantersGroupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nastavenia skupiny modulátorov";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PantersGroupForm_FormClosing);
            this.Shown += new System.EventHandler(this.PantersGroupForm_Shown);
            this.tabControlCustom.ResumeLayout(false);
            this.pantersGroupSettingsTabPage.ResumeLayout(false);
            this.pantersGroupSettingsTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addressNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countOfCommandsInOneSequenceNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeForCoolingNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxCountOfTimeoutsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countOfBadUnitsForAlarmNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeForReconnectionNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pauseBetweenCommandsSequencesNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pauseBetweenCommandsNumericUpDown)).EndInit();
            this.pantersGroupsListTabPage.ResumeLayout(false);
            this.addingModulatorGroupBoxCustom.ResumeLayout(false);
            this.modulatorsBoxCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pantersListDataGridView)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private KDR04ProgrammerLib.GroupBoxCustom modulatorsBoxCustom;
        private System.Windows.Forms.Button closeButtonCustom;
        private System.Windows.Forms.Button addPanterButtonCustom;
        private System.Windows.Forms.Label addressOfModulatorLabel;
        private KDR04ProgrammerLib.CustomizedControls.CustomDataGridView pantersListDataGridView;
        private System.Windows.Forms.ComboBox freePantersComboBox;
        private CustomControls.TabControlCustom tabControlCustom;
        private System.Windows.Forms.TabPage pantersGroupSettingsTabPage;
        private System.Windows.Forms.TabPage pantersGroupsListTabPage;
        private System.Windows.Forms.NumericUpDown addressNumericUpDown;
        private System.Windows.Forms.Label idLabel;
        private System.Windows.Forms.Button saveChangesButtonCustom;
        private KDR04ProgrammerLib.GroupBoxCustom addingModulatorGroupBoxCustom;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel gopStateTitleToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel gopStateToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel rs485StatusTitleToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel rs485StatusToolStripStatusLabel;
        private System.Windows.Forms.TextBox actualCountOfBadUnitsTextBox;
        private System.Windows.Forms.TextBox consumptionTotalTextBox;
        private System.Windows.Forms.Label consumptionTotalLabel;
        private System.Windows.Forms.Label timeForCoolingLabel;
        private System.Windows.Forms.NumericUpDown countOfCommandsInOneSequenceNumericUpDown;
        private System.Windows.Forms.NumericUpDown timeForCoolingNumericUpDown;
        private System.Windows.Forms.Label actualCountOfBadUnitsLabel;
        private System.Windows.Forms.Label countOfBadUnitsForAlarmLabel;
        private System.Windows.Forms.NumericUpDown maxCountOfTimeoutsNumericUpDown;
        private System.Windows.Forms.NumericUpDown countOfBadUnitsForAlarmNumericUpDown;
        private System.Windows.Forms.Label maxCountOfTimeoutsLabel;
        private System.Windows.Forms.Label pauseBetweenCommandsSequencesLabel;
        private System.Windows.Forms.NumericUpDown timeForReconnectionNumericUpDown;
        private System.Windows.Forms.NumericUpDown pauseBetweenCommandsSequencesNumericUpDown;
        private System.Windows.Forms.Label timeForReconnectionLabel;
        private System.Windows.Forms.Label countOfCommandsInOneSequenceLabel;
        private System.Windows.Forms.NumericUpDown pauseBetweenCommandsNumericUpDown;
        private System.Windows.Forms.Label pauseBetweenCommandsLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddressColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn StatusColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn WattmeterColumn;
        private System.Windows.Forms.DataGridViewImageColumn DeleteColumn;
        private System.Windows.Forms.DataGridViewImageColumn EditColumn;
    }
}
