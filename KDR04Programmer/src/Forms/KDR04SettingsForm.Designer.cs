namespace KDR04Programmer.Forms
{
    public partial class KDR04SettingsForm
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KDR04Programmer.Forms.KDR04SettingsForm));
            this.closeButtonCustom = new System.Windows.Forms.Button();
            this.saveChangesButtonCustom = new System.Windows.Forms.Button();
            this.tabControlCustom = new CustomControls.TabControlCustom();
            this.basicSettingsTabPage = new System.Windows.Forms.TabPage();
            this.rs485SettingsTabPage = new System.Windows.Forms.TabPage();
            this.regroupingSettingsTabPage = new System.Windows.Forms.TabPage();
            this.dateTimeTabPage = new System.Windows.Forms.TabPage();
            this.enableDSTCheckBox = new System.Windows.Forms.CheckBox();
            this.refreshToSystemTimeButtonCustom = new System.Windows.Forms.Button();
            this.setDateTimeButtonCustom = new System.Windows.Forms.Button();
            this.getDateTimeButtonCustom = new System.Windows.Forms.Button();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.analogInputsTabPage = new System.Windows.Forms.TabPage();
            this.anIn4SettingsButtonCustom = new System.Windows.Forms.Button();
            this.anIn3SettingsButtonCustom = new System.Windows.Forms.Button();
            this.anIn2SettingsButtonCustom = new System.Windows.Forms.Button();
            this.anIn1SettingsButtonCustom = new System.Windows.Forms.Button();
            this.lightSourcesTabPage = new System.Windows.Forms.TabPage();
            this.addLightSourceButtonCustom = new System.Windows.Forms.Button();
            this.electricityMeterTabPage = new System.Windows.Forms.TabPage();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.KMLSettingsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.serverModeCheckBox = new System.Windows.Forms.CheckBox();
            this.softwareVersionKMLTextBox = new System.Windows.Forms.TextBox();
            this.softwareVersionKMLLabel = new System.Windows.Forms.Label();
            this.serverCommTimeoutLabel = new System.Windows.Forms.Label();
            this.serverCommTimeoutNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.serverSyncIntervalLabel = new System.Windows.Forms.Label();
            this.serverSyncIntervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.lan2MacAddressMaskedTextBox = new KDR04ProgrammerLib.MacAddressMaskedTextBox();
            this.LAN2MacAddressLabel = new System.Windows.Forms.Label();
            this.idKDR04Label = new System.Windows.Forms.Label();
            this.idKDR04NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.KDR04SettingsGoupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.consumptionReadingIntervalLabel = new System.Windows.Forms.Label();
            this.consumptionReadingIntervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.actualizationIntervalLabel = new System.Windows.Forms.Label();
            this.consumptionsSendingIntervalLabel = new System.Windows.Forms.Label();
            this.actualizationIntervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.consumptionsSendingIntervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.softwareVersionKDR04TextBox = new System.Windows.Forms.TextBox();
            this.serverOutputsSendingIntervalLabel = new System.Windows.Forms.Label();
            this.softwareVersionKDR04label = new System.Windows.Forms.Label();
            this.serverOutputsSendingIntervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.startTimeLabel = new System.Windows.Forms.Label();
            this.startTimeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.rs485CommIntervalsSettsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.commIntervalMPS4Label = new System.Windows.Forms.Label();
            this.commIntervalSIO02Label = new System.Windows.Forms.Label();
            this.commIntervalMDI8NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.commIntervalSIO02NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.commIntervalMPS4NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.commIntervalMDI8Label = new System.Windows.Forms.Label();
            this.regroupingSettingsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.regroupingLevelNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.regroupingLevelLabel = new System.Windows.Forms.Label();
            this.countOfCommandsInOneSequenceLabel = new System.Windows.Forms.Label();
            this.pauseBetweenCommandsInOneSequenceNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pauseBetweenCommandsInOneSequenceLabel = new System.Windows.Forms.Label();
            this.countOfCommandsInOneSequenceNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.lightSourcesListDataGridView = new KDR04ProgrammerLib.CustomizedControls.CustomDataGridView();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hwMINColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.preheatingTimeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standbyEnabledColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startOverMAXColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.removeButtonColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.editButtonColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.consumptionMeasuringSettingsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.getElectricityMeterSettingsButton = new System.Windows.Forms.Button();
            this.setElectricityMeterSettingsButton = new System.Windows.Forms.Button();
            this.enableElectricityMeterCheckBox = new System.Windows.Forms.CheckBox();
            this.electricityMeterValueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.impulseConstantPerKWhLabel = new System.Windows.Forms.Label();
            this.impulseConstantPerKWhNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.electricityMeterValueLabel = new System.Windows.Forms.Label();
            this.tabControlCustom.SuspendLayout();
            this.basicSettingsTabPage.SuspendLayout();
            this.rs485SettingsTabPage.SuspendLayout();
            this.regroupingSettingsTabPage.SuspendLayout();
            this.dateTimeTabPage.SuspendLayout();
            this.analogInputsTabPage.SuspendLayout();
            this.lightSourcesTabPage.SuspendLayout();
            this.electricityMeterTabPage.SuspendLayout();
            this.KMLSettingsGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serverCommTimeoutNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverSyncIntervalNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idKDR04NumericUpDown)).BeginInit();
            this.KDR04SettingsGoupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.consumptionReadingIntervalNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actualizationIntervalNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumptionsSendingIntervalNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverOutputsSendingIntervalNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startTimeNumericUpDown)).BeginInit();
            this.rs485CommIntervalsSettsGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commIntervalMDI8NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commIntervalSIO02NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commIntervalMPS4NumericUpDown)).BeginInit();
            this.regroupingSettingsGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.regroupingLevelNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pauseBetweenCommandsInOneSequenceNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countOfCommandsInOneSequenceNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lightSourcesListDataGridView)).BeginInit();
            this.consumptionMeasuringSettingsGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.electricityMeterValueNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.impulseConstantPerKWhNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // closeButtonCustom
            // 
            this.closeButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.closeButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.closeButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButtonCustom.Location = new System.Drawing.Point(633, 548);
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
            this.saveChangesButtonCustom.Location = new System.Drawing.Point(547, 548);
            this.saveChangesButtonCustom.Name = "saveChangesButtonCustom";
            this.saveChangesButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.saveChangesButtonCustom.TabIndex = 65;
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
            this.tabControlCustom.Controls.Add(this.basicSettingsTabPage);
            this.tabControlCustom.Controls.Add(this.rs485SettingsTabPage);
            this.tabControlCustom.Controls.Add(this.regroupingSettingsTabPage);
            this.tabControlCustom.Controls.Add(this.dateTimeTabPage);
            this.tabControlCustom.Controls.Add(this.analogInputsTabPage);
            this.tabControlCustom.Controls.Add(this.lightSourcesTabPage);
            this.tabControlCustom.Controls.Add(this.electricityMeterTabPage);
            this.tabControlCustom.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControlCustom.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tabControlCustom.ItemSize = new System.Drawing.Size(96, 20);
            this.tabControlCustom.Location = new System.Drawing.Point(0, 0);
            this.tabControlCustom.Multiline = true;
            this.tabControlCustom.Name = "tabControlCustom";
            this.tabControlCustom.SelectedIndex = 0;
            this.tabControlCustom.Size = new System.Drawing.Size(730, 542);
            this.tabControlCustom.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabControlCustom.TabIndex = 0;
            this.tabControlCustom.TabPageTitleTextColorForError = System.Drawing.Color.Red;
            // 
            // basicSettingsTabPage
            // 
            this.basicSettingsTabPage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.basicSettingsTabPage.Controls.Add(this.KMLSettingsGroupBoxCustom);
            this.basicSettingsTabPage.Controls.Add(this.KDR04SettingsGoupBoxCustom);
            this.basicSettingsTabPage.Location = new System.Drawing.Point(4, 44);
            this.basicSettingsTabPage.Name = "basicSettingsTabPage";
            this.basicSettingsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.basicSettingsTabPage.Size = new System.Drawing.Size(722, 494);
            this.basicSettingsTabPage.TabIndex = 0;
            this.basicSettingsTabPage.Text = "Základné nastavenia";
            // 
            // rs485SettingsTabPage
            // 
            this.rs485SettingsTabPage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rs485SettingsTabPage.Controls.Add(this.rs485CommIntervalsSettsGroupBoxCustom);
            this.rs485SettingsTabPage.Location = new System.Drawing.Point(4, 44);
            this.rs485SettingsTabPage.Name = "rs485SettingsTabPage";
            this.rs485SettingsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.rs485SettingsTabPage.Size = new System.Drawing.Size(722, 494);
            this.rs485SettingsTabPage.TabIndex = 5;
            this.rs485SettingsTabPage.Text = "Zbernica RS-485";
            // 
            // regroupingSettingsTabPage
            // 
            this.regroupingSettingsTabPage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.regroupingSettingsTabPage.Controls.Add(this.regroupingSettingsGroupBoxCustom);
            this.regroupingSettingsTabPage.Location = new System.Drawing.Point(4, 44);
            this.regroupingSettingsTabPage.Name = "regroupingSettingsTabPage";
            this.regroupingSettingsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.regroupingSettingsTabPage.Size = new System.Drawing.Size(722, 494);
            this.regroupingSettingsTabPage.TabIndex = 1;
            this.regroupingSettingsTabPage.Text = "Preskupovanie";
            // 
            // dateTimeTabPage
            // 
            this.dateTimeTabPage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dateTimeTabPage.Controls.Add(this.enableDSTCheckBox);
            this.dateTimeTabPage.Controls.Add(this.refreshToSystemTimeButtonCustom);
            this.dateTimeTabPage.Controls.Add(this.setDateTimeButtonCustom);
            this.dateTimeTabPage.Controls.Add(this.getDateTimeButtonCustom);
            this.dateTimeTabPage.Controls.Add(this.dateTimePicker);
            this.dateTimeTabPage.Location = new System.Drawing.Point(4, 44);
            this.dateTimeTabPage.Name = "dateTimeTabPage";
            this.dateTimeTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.dateTimeTabPage.Size = new System.Drawing.Size(722, 494);
            this.dateTimeTabPage.TabIndex = 2;
            this.dateTimeTabPage.Text = "Dátum a čas          ";
            // 
            // enableDSTCheckBox
            // 
            this.enableDSTCheckBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.enableDSTCheckBox.Location = new System.Drawing.Point(433, 87);
            this.enableDSTCheckBox.Name = "enableDSTCheckBox";
            this.enableDSTCheckBox.Size = new System.Drawing.Size(233, 19);
            this.enableDSTCheckBox.TabIndex = 89;
            this.enableDSTCheckBox.Text = "Aktivovať DST";
            this.toolTip.SetToolTip(this.enableDSTCheckBox, "Aktivovať automatický prechod na letný/zimný čas");
            this.enableDSTCheckBox.UseVisualStyleBackColor = true;
            // 
            // refreshToSystemTimeButtonCustom
            // 
            this.refreshToSystemTimeButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.refreshToSystemTimeButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.refreshToSystemTimeButtonCustom.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.refreshToSystemTimeButtonCustom.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.refreshToSystemTimeButtonCustom.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.refreshToSystemTimeButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.refreshToSystemTimeButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.refreshToSystemTimeButtonCustom.Image = global::KDR04Programmer.Properties.Resources.clock1;
            this.refreshToSystemTimeButtonCustom.Location = new System.Drawing.Point(682, 15);
            this.refreshToSystemTimeButtonCustom.Name = "refreshToSystemTimeButtonCustom";
            this.refreshToSystemTimeButtonCustom.Size = new System.Drawing.Size(27, 27);
            this.refreshToSystemTimeButtonCustom.TabIndex = 73;
            this.toolTip.SetToolTip(this.refreshToSystemTimeButtonCustom, "Systémový čas");
            this.refreshToSystemTimeButtonCustom.UseVisualStyleBackColor = false;
            this.refreshToSystemTimeButtonCustom.Click += new System.EventHandler(this.refreshToSystemTimeButtonCustom_Click);
            // 
            // setDateTimeButtonCustom
            // 
            this.setDateTimeButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.setDateTimeButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.setDateTimeButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.setDateTimeButtonCustom.Location = new System.Drawing.Point(596, 48);
            this.setDateTimeButtonCustom.Name = "setDateTimeButtonCustom";
            this.setDateTimeButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.setDateTimeButtonCustom.TabIndex = 72;
            this.setDateTimeButtonCustom.Text = "Nastaviť";
            this.setDateTimeButtonCustom.UseVisualStyleBackColor = false;
            this.setDateTimeButtonCustom.Click += new System.EventHandler(this.setDateTimeButtonCustom_Click);
            // 
            // getDateTimeButtonCustom
            // 
            this.getDateTimeButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.getDateTimeButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.getDateTimeButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.getDateTimeButtonCustom.Location = new System.Drawing.Point(510, 48);
            this.getDateTimeButtonCustom.Name = "getDateTimeButtonCustom";
            this.getDateTimeButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.getDateTimeButtonCustom.TabIndex = 70;
            this.getDateTimeButtonCustom.Text = "Načítať";
            this.getDateTimeButtonCustom.UseVisualStyleBackColor = false;
            this.getDateTimeButtonCustom.Click += new System.EventHandler(this.getDateTimeButtonCustom_Click);
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.CustomFormat = "dd.MM.yyyy   HH:mm:ss";
            this.dateTimePicker.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker.Location = new System.Drawing.Point(433, 15);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(243, 27);
            this.dateTimePicker.TabIndex = 69;
            this.dateTimePicker.TabStop = false;
            this.dateTimePicker.DropDown += new System.EventHandler(this.dateTimePicker1_DropDown);
            this.dateTimePicker.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dateTimePicker1_KeyPress);
            // 
            // analogInputsTabPage
            // 
            this.analogInputsTabPage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.analogInputsTabPage.Controls.Add(this.anIn4SettingsButtonCustom);
            this.analogInputsTabPage.Controls.Add(this.anIn3SettingsButtonCustom);
            this.analogInputsTabPage.Controls.Add(this.anIn2SettingsButtonCustom);
            this.analogInputsTabPage.Controls.Add(this.anIn1SettingsButtonCustom);
            this.analogInputsTabPage.Location = new System.Drawing.Point(4, 44);
            this.analogInputsTabPage.Name = "analogInputsTabPage";
            this.analogInputsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.analogInputsTabPage.Size = new System.Drawing.Size(722, 494);
            this.analogInputsTabPage.TabIndex = 3;
            this.analogInputsTabPage.Text = "Analógové vstupy";
            // 
            // anIn4SettingsButtonCustom
            // 
            this.anIn4SettingsButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.anIn4SettingsButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.anIn4SettingsButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.anIn4SettingsButtonCustom.Location = new System.Drawing.Point(629, 15);
            this.anIn4SettingsButtonCustom.Name = "anIn4SettingsButtonCustom";
            this.anIn4SettingsButtonCustom.Size = new System.Drawing.Size(80, 25);
            this.anIn4SettingsButtonCustom.TabIndex = 74;
            this.anIn4SettingsButtonCustom.Text = "AIN4";
            this.anIn4SettingsButtonCustom.UseVisualStyleBackColor = false;
            this.anIn4SettingsButtonCustom.Click += new System.EventHandler(this.anIn4SettingsButtonCustom_Click);
            // 
            // anIn3SettingsButtonCustom
            // 
            this.anIn3SettingsButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.anIn3SettingsButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.anIn3SettingsButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.anIn3SettingsButtonCustom.Location = new System.Drawing.Point(543, 15);
            this.anIn3SettingsButtonCustom.Name = "anIn3SettingsButtonCustom";
            this.anIn3SettingsButtonCustom.Size = new System.Drawing.Size(80, 25);
            this.anIn3SettingsButtonCustom.TabIndex = 73;
            this.anIn3SettingsButtonCustom.Text = "AIN3";
            this.anIn3SettingsButtonCustom.UseVisualStyleBackColor = false;
            this.anIn3SettingsButtonCustom.Click += new System.EventHandler(this.anIn3SettingsButtonCustom_Click);
            // 
            // anIn2SettingsButtonCustom
            // 
            this.anIn2SettingsButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.anIn2SettingsButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.anIn2SettingsButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.anIn2SettingsButtonCustom.Location = new System.Drawing.Point(457, 15);
            this.anIn2SettingsButtonCustom.Name = "anIn2SettingsButtonCustom";
            this.anIn2SettingsButtonCustom.Size = new System.Drawing.Size(80, 25);
            this.anIn2SettingsButtonCustom.TabIndex = 72;
            this.anIn2SettingsButtonCustom.Text = "AIN2";
            this.anIn2SettingsButtonCustom.UseVisualStyleBackColor = false;
            this.anIn2SettingsButtonCustom.Click += new System.EventHandler(this.anIn2SettingsButtonCustom_Click);
            // 
            // anIn1SettingsButtonCustom
            // 
            this.anIn1SettingsButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.anIn1SettingsButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.anIn1SettingsButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.anIn1SettingsButtonCustom.Location = new System.Drawing.Point(371, 15);
            this.anIn1SettingsButtonCustom.Name = "anIn1SettingsButtonCustom";
            this.anIn1SettingsButtonCustom.Size = new System.Drawing.Size(80, 25);
            this.anIn1SettingsButtonCustom.TabIndex = 71;
            this.anIn1SettingsButtonCustom.Text = "AIN1";
            this.anIn1SettingsButtonCustom.UseVisualStyleBackColor = false;
            this.anIn1SettingsButtonCustom.Click += new System.EventHandler(this.anIn1SettingsButtonCustom_Click);
            // 
            // lightSourcesTabPage
            // 
            this.lightSourcesTabPage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lightSourcesTabPage.Controls.Add(this.lightSourcesListDataGridView);
            this.lightSourcesTabPage.Controls.Add(this.addLightSourceButtonCustom);
            this.lightSourcesTabPage.Location = new System.Drawing.Point(4, 44);
            this.lightSourcesTabPage.Name = "lightSourcesTabPage";
            this.lightSourcesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.lightSourcesTabPage.Size = new System.Drawing.Size(722, 494);
            this.lightSourcesTabPage.TabIndex = 4;
            this.lightSourcesTabPage.Text = "Svetelné zdroje";
            // 
            // addLightSourceButtonCustom
            // 
            this.addLightSourceButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.addLightSourceButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.addLightSourceButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addLightSourceButtonCustom.Location = new System.Drawing.Point(629, 15);
            this.addLightSourceButtonCustom.Name = "addLightSourceButtonCustom";
            this.addLightSourceButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.addLightSourceButtonCustom.TabIndex = 103;
            this.addLightSourceButtonCustom.Text = "Pridať";
            this.addLightSourceButtonCustom.UseVisualStyleBackColor = false;
            this.addLightSourceButtonCustom.Click += new System.EventHandler(this.newLightSourceButtonCustom_Click);
            // 
            // electricityMeterTabPage
            // 
            this.electricityMeterTabPage.Controls.Add(this.consumptionMeasuringSettingsGroupBoxCustom);
            this.electricityMeterTabPage.Location = new System.Drawing.Point(4, 44);
            this.electricityMeterTabPage.Name = "electricityMeterTabPage";
            this.electricityMeterTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.electricityMeterTabPage.Size = new System.Drawing.Size(722, 494);
            this.electricityMeterTabPage.TabIndex = 6;
            this.electricityMeterTabPage.Text = "Meranie spotreby";
            this.electricityMeterTabPage.UseVisualStyleBackColor = true;
            // 
            // KMLSettingsGroupBoxCustom
            // 
            this.KMLSettingsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.KMLSettingsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.KMLSettingsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.KMLSettingsGroupBoxCustom.BorderRadius = 5;
            this.KMLSettingsGroupBoxCustom.Controls.Add(this.serverModeCheckBox);
            this.KMLSettingsGroupBoxCustom.Controls.Add(this.softwareVersionKMLTextBox);
            this.KMLSettingsGroupBoxCustom.Controls.Add(this.softwareVersionKMLLabel);
            this.KMLSettingsGroupBoxCustom.Controls.Add(this.serverCommTimeoutLabel);
            this.KMLSettingsGroupBoxCustom.Controls.Add(this.serverCommTimeoutNumericUpDown);
            this.KMLSettingsGroupBoxCustom.Controls.Add(this.serverSyncIntervalLabel);
            this.KMLSettingsGroupBoxCustom.Controls.Add(this.serverSyncIntervalNumericUpDown);
            this.KMLSettingsGroupBoxCustom.Controls.Add(this.lan2MacAddressMaskedTextBox);
            this.KMLSettingsGroupBoxCustom.Controls.Add(this.LAN2MacAddressLabel);
            this.KMLSettingsGroupBoxCustom.Controls.Add(this.idKDR04Label);
            this.KMLSettingsGroupBoxCustom.Controls.Add(this.idKDR04NumericUpDown);
            this.KMLSettingsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.KMLSettingsGroupBoxCustom.Location = new System.Drawing.Point(15, 222);
            this.KMLSettingsGroupBoxCustom.Name = "KMLSettingsGroupBoxCustom";
            this.KMLSettingsGroupBoxCustom.Size = new System.Drawing.Size(694, 205);
            this.KMLSettingsGroupBoxCustom.TabIndex = 67;
            this.KMLSettingsGroupBoxCustom.TabStop = false;
            this.KMLSettingsGroupBoxCustom.Text = "Nastavenia komunikačného modulu";
            // 
            // serverModeCheckBox
            // 
            this.serverModeCheckBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.serverModeCheckBox.Location = new System.Drawing.Point(386, 80);
            this.serverModeCheckBox.Name = "serverModeCheckBox";
            this.serverModeCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.serverModeCheckBox.Size = new System.Drawing.Size(292, 20);
            this.serverModeCheckBox.TabIndex = 94;
            this.serverModeCheckBox.Text = "Režim komunikácie so serverom";
            this.serverModeCheckBox.UseVisualStyleBackColor = true;
            this.serverModeCheckBox.CheckedChanged += new System.EventHandler(this.serverModeCheckBox_CheckedChanged);
            // 
            // softwareVersionKMLTextBox
            // 
            this.softwareVersionKMLTextBox.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.softwareVersionKMLTextBox.Location = new System.Drawing.Point(618, 22);
            this.softwareVersionKMLTextBox.Name = "softwareVersionKMLTextBox";
            this.softwareVersionKMLTextBox.ReadOnly = true;
            this.softwareVersionKMLTextBox.Size = new System.Drawing.Size(60, 23);
            this.softwareVersionKMLTextBox.TabIndex = 93;
            // 
            // softwareVersionKMLLabel
            // 
            this.softwareVersionKMLLabel.BackColor = System.Drawing.Color.Transparent;
            this.softwareVersionKMLLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.softwareVersionKMLLabel.Location = new System.Drawing.Point(246, 22);
            this.softwareVersionKMLLabel.Name = "softwareVersionKMLLabel";
            this.softwareVersionKMLLabel.Size = new System.Drawing.Size(366, 22);
            this.softwareVersionKMLLabel.TabIndex = 92;
            this.softwareVersionKMLLabel.Text = "Firmware:";
            this.softwareVersionKMLLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // serverCommTimeoutLabel
            // 
            this.serverCommTimeoutLabel.BackColor = System.Drawing.Color.Transparent;
            this.serverCommTimeoutLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.serverCommTimeoutLabel.Location = new System.Drawing.Point(246, 166);
            this.serverCommTimeoutLabel.Name = "serverCommTimeoutLabel";
            this.serverCommTimeoutLabel.Size = new System.Drawing.Size(366, 22);
            this.serverCommTimeoutLabel.TabIndex = 90;
            this.serverCommTimeoutLabel.Text = "Timout pripojenia k serveru [ms]:";
            this.serverCommTimeoutLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // serverCommTimeoutNumericUpDown
            // 
            this.serverCommTimeoutNumericUpDown.Enabled = false;
            this.serverCommTimeoutNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.serverCommTimeoutNumericUpDown.Location = new System.Drawing.Point(618, 167);
            this.serverCommTimeoutNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.serverCommTimeoutNumericUpDown.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.serverCommTimeoutNumericUpDown.Name = "serverCommTimeoutNumericUpDown";
            this.serverCommTimeoutNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.serverCommTimeoutNumericUpDown.TabIndex = 91;
            this.serverCommTimeoutNumericUpDown.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // serverSyncIntervalLabel
            // 
            this.serverSyncIntervalLabel.BackColor = System.Drawing.Color.Transparent;
            this.serverSyncIntervalLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.serverSyncIntervalLabel.Location = new System.Drawing.Point(246, 137);
            this.serverSyncIntervalLabel.Name = "serverSyncIntervalLabel";
            this.serverSyncIntervalLabel.Size = new System.Drawing.Size(366, 22);
            this.serverSyncIntervalLabel.TabIndex = 88;
            this.serverSyncIntervalLabel.Text = "Interval synchronizácie so serverom [s]:";
            this.serverSyncIntervalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // serverSyncIntervalNumericUpDown
            // 
            this.serverSyncIntervalNumericUpDown.Enabled = false;
            this.serverSyncIntervalNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.serverSyncIntervalNumericUpDown.Location = new System.Drawing.Point(618, 138);
            this.serverSyncIntervalNumericUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.serverSyncIntervalNumericUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.serverSyncIntervalNumericUpDown.Name = "serverSyncIntervalNumericUpDown";
            this.serverSyncIntervalNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.serverSyncIntervalNumericUpDown.TabIndex = 89;
            this.serverSyncIntervalNumericUpDown.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // lan2MacAddressMaskedTextBox
            // 
            this.lan2MacAddressMaskedTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.lan2MacAddressMaskedTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lan2MacAddressMaskedTextBox.Enabled = false;
            this.lan2MacAddressMaskedTextBox.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lan2MacAddressMaskedTextBox.Location = new System.Drawing.Point(483, 107);
            this.lan2MacAddressMaskedTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.lan2MacAddressMaskedTextBox.Name = "lan2MacAddressMaskedTextBox";
            this.lan2MacAddressMaskedTextBox.Size = new System.Drawing.Size(195, 24);
            this.lan2MacAddressMaskedTextBox.TabIndex = 87;
            // 
            // LAN2MacAddressLabel
            // 
            this.LAN2MacAddressLabel.BackColor = System.Drawing.Color.Transparent;
            this.LAN2MacAddressLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LAN2MacAddressLabel.Location = new System.Drawing.Point(110, 106);
            this.LAN2MacAddressLabel.Name = "LAN2MacAddressLabel";
            this.LAN2MacAddressLabel.Size = new System.Drawing.Size(366, 22);
            this.LAN2MacAddressLabel.TabIndex = 86;
            this.LAN2MacAddressLabel.Text = "MAC adresa LAN2:";
            this.LAN2MacAddressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // idKDR04Label
            // 
            this.idKDR04Label.BackColor = System.Drawing.Color.Transparent;
            this.idKDR04Label.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.idKDR04Label.Location = new System.Drawing.Point(246, 50);
            this.idKDR04Label.Name = "idKDR04Label";
            this.idKDR04Label.Size = new System.Drawing.Size(366, 22);
            this.idKDR04Label.TabIndex = 84;
            this.idKDR04Label.Text = "ID riadiacej jednotky KDR04:";
            this.idKDR04Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // idKDR04NumericUpDown
            // 
            this.idKDR04NumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.idKDR04NumericUpDown.Location = new System.Drawing.Point(618, 51);
            this.idKDR04NumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.idKDR04NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.idKDR04NumericUpDown.Name = "idKDR04NumericUpDown";
            this.idKDR04NumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.idKDR04NumericUpDown.TabIndex = 85;
            this.idKDR04NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // KDR04SettingsGoupBoxCustom
            // 
            this.KDR04SettingsGoupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.KDR04SettingsGoupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.KDR04SettingsGoupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.KDR04SettingsGoupBoxCustom.BorderRadius = 5;
            this.KDR04SettingsGoupBoxCustom.Controls.Add(this.consumptionReadingIntervalLabel);
            this.KDR04SettingsGoupBoxCustom.Controls.Add(this.consumptionReadingIntervalNumericUpDown);
            this.KDR04SettingsGoupBoxCustom.Controls.Add(this.actualizationIntervalLabel);
            this.KDR04SettingsGoupBoxCustom.Controls.Add(this.consumptionsSendingIntervalLabel);
            this.KDR04SettingsGoupBoxCustom.Controls.Add(this.actualizationIntervalNumericUpDown);
            this.KDR04SettingsGoupBoxCustom.Controls.Add(this.consumptionsSendingIntervalNumericUpDown);
            this.KDR04SettingsGoupBoxCustom.Controls.Add(this.softwareVersionKDR04TextBox);
            this.KDR04SettingsGoupBoxCustom.Controls.Add(this.serverOutputsSendingIntervalLabel);
            this.KDR04SettingsGoupBoxCustom.Controls.Add(this.softwareVersionKDR04label);
            this.KDR04SettingsGoupBoxCustom.Controls.Add(this.serverOutputsSendingIntervalNumericUpDown);
            this.KDR04SettingsGoupBoxCustom.Controls.Add(this.startTimeLabel);
            this.KDR04SettingsGoupBoxCustom.Controls.Add(this.startTimeNumericUpDown);
            this.KDR04SettingsGoupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.KDR04SettingsGoupBoxCustom.Location = new System.Drawing.Point(15, 15);
            this.KDR04SettingsGoupBoxCustom.Name = "KDR04SettingsGoupBoxCustom";
            this.KDR04SettingsGoupBoxCustom.Size = new System.Drawing.Size(694, 201);
            this.KDR04SettingsGoupBoxCustom.TabIndex = 59;
            this.KDR04SettingsGoupBoxCustom.TabStop = false;
            this.KDR04SettingsGoupBoxCustom.Text = "Nastavenie riadiacej jednotky KDR04";
            // 
            // consumptionReadingIntervalLabel
            // 
            this.consumptionReadingIntervalLabel.BackColor = System.Drawing.Color.Transparent;
            this.consumptionReadingIntervalLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.consumptionReadingIntervalLabel.Location = new System.Drawing.Point(246, 137);
            this.consumptionReadingIntervalLabel.Name = "consumptionReadingIntervalLabel";
            this.consumptionReadingIntervalLabel.Size = new System.Drawing.Size(366, 22);
            this.consumptionReadingIntervalLabel.TabIndex = 96;
            this.consumptionReadingIntervalLabel.Text = "Interval načítavania spotreby z modulátorov [s]:";
            this.consumptionReadingIntervalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.consumptionReadingIntervalLabel.Visible = false;
            // 
            // consumptionReadingIntervalNumericUpDown
            // 
            this.consumptionReadingIntervalNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.consumptionReadingIntervalNumericUpDown.Location = new System.Drawing.Point(618, 138);
            this.consumptionReadingIntervalNumericUpDown.Maximum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.consumptionReadingIntervalNumericUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.consumptionReadingIntervalNumericUpDown.Name = "consumptionReadingIntervalNumericUpDown";
            this.consumptionReadingIntervalNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.consumptionReadingIntervalNumericUpDown.TabIndex = 97;
            this.consumptionReadingIntervalNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.consumptionReadingIntervalNumericUpDown.Visible = false;
            // 
            // actualizationIntervalLabel
            // 
            this.actualizationIntervalLabel.BackColor = System.Drawing.Color.Transparent;
            this.actualizationIntervalLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.actualizationIntervalLabel.Location = new System.Drawing.Point(246, 79);
            this.actualizationIntervalLabel.Name = "actualizationIntervalLabel";
            this.actualizationIntervalLabel.Size = new System.Drawing.Size(366, 22);
            this.actualizationIntervalLabel.TabIndex = 90;
            this.actualizationIntervalLabel.Text = "Interval synchronizácie s komunikačným modulom [s]:";
            this.actualizationIntervalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // consumptionsSendingIntervalLabel
            // 
            this.consumptionsSendingIntervalLabel.BackColor = System.Drawing.Color.Transparent;
            this.consumptionsSendingIntervalLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.consumptionsSendingIntervalLabel.Location = new System.Drawing.Point(246, 166);
            this.consumptionsSendingIntervalLabel.Name = "consumptionsSendingIntervalLabel";
            this.consumptionsSendingIntervalLabel.Size = new System.Drawing.Size(366, 22);
            this.consumptionsSendingIntervalLabel.TabIndex = 94;
            this.consumptionsSendingIntervalLabel.Text = "Interval odosielania spotreby na server [s]:";
            this.consumptionsSendingIntervalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.consumptionsSendingIntervalLabel.Visible = false;
            // 
            // actualizationIntervalNumericUpDown
            // 
            this.actualizationIntervalNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.actualizationIntervalNumericUpDown.Location = new System.Drawing.Point(618, 80);
            this.actualizationIntervalNumericUpDown.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.actualizationIntervalNumericUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.actualizationIntervalNumericUpDown.Name = "actualizationIntervalNumericUpDown";
            this.actualizationIntervalNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.actualizationIntervalNumericUpDown.TabIndex = 91;
            this.actualizationIntervalNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // consumptionsSendingIntervalNumericUpDown
            // 
            this.consumptionsSendingIntervalNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.consumptionsSendingIntervalNumericUpDown.Location = new System.Drawing.Point(618, 167);
            this.consumptionsSendingIntervalNumericUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.consumptionsSendingIntervalNumericUpDown.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.consumptionsSendingIntervalNumericUpDown.Name = "consumptionsSendingIntervalNumericUpDown";
            this.consumptionsSendingIntervalNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.consumptionsSendingIntervalNumericUpDown.TabIndex = 95;
            this.consumptionsSendingIntervalNumericUpDown.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.consumptionsSendingIntervalNumericUpDown.Visible = false;
            // 
            // softwareVersionKDR04TextBox
            // 
            this.softwareVersionKDR04TextBox.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.softwareVersionKDR04TextBox.Location = new System.Drawing.Point(618, 22);
            this.softwareVersionKDR04TextBox.Name = "softwareVersionKDR04TextBox";
            this.softwareVersionKDR04TextBox.ReadOnly = true;
            this.softwareVersionKDR04TextBox.Size = new System.Drawing.Size(60, 23);
            this.softwareVersionKDR04TextBox.TabIndex = 89;
            // 
            // serverOutputsSendingIntervalLabel
            // 
            this.serverOutputsSendingIntervalLabel.BackColor = System.Drawing.Color.Transparent;
            this.serverOutputsSendingIntervalLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.serverOutputsSendingIntervalLabel.Location = new System.Drawing.Point(246, 108);
            this.serverOutputsSendingIntervalLabel.Name = "serverOutputsSendingIntervalLabel";
            this.serverOutputsSendingIntervalLabel.Size = new System.Drawing.Size(366, 22);
            this.serverOutputsSendingIntervalLabel.TabIndex = 92;
            this.serverOutputsSendingIntervalLabel.Text = "Interval odosielania serverových výstupov [s]:";
            this.serverOutputsSendingIntervalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // softwareVersionKDR04label
            // 
            this.softwareVersionKDR04label.BackColor = System.Drawing.Color.Transparent;
            this.softwareVersionKDR04label.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.softwareVersionKDR04label.Location = new System.Drawing.Point(246, 22);
            this.softwareVersionKDR04label.Name = "softwareVersionKDR04label";
            this.softwareVersionKDR04label.Size = new System.Drawing.Size(366, 22);
            this.softwareVersionKDR04label.TabIndex = 88;
            this.softwareVersionKDR04label.Text = "Firmware:";
            this.softwareVersionKDR04label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // serverOutputsSendingIntervalNumericUpDown
            // 
            this.serverOutputsSendingIntervalNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.serverOutputsSendingIntervalNumericUpDown.Location = new System.Drawing.Point(618, 109);
            this.serverOutputsSendingIntervalNumericUpDown.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.serverOutputsSendingIntervalNumericUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.serverOutputsSendingIntervalNumericUpDown.Name = "serverOutputsSendingIntervalNumericUpDown";
            this.serverOutputsSendingIntervalNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.serverOutputsSendingIntervalNumericUpDown.TabIndex = 93;
            this.serverOutputsSendingIntervalNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // startTimeLabel
            // 
            this.startTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.startTimeLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.startTimeLabel.Location = new System.Drawing.Point(246, 50);
            this.startTimeLabel.Name = "startTimeLabel";
            this.startTimeLabel.Size = new System.Drawing.Size(366, 22);
            this.startTimeLabel.TabIndex = 86;
            this.startTimeLabel.Text = "Inicializačný čas [s]:";
            this.startTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // startTimeNumericUpDown
            // 
            this.startTimeNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.startTimeNumericUpDown.Location = new System.Drawing.Point(618, 51);
            this.startTimeNumericUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.startTimeNumericUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.startTimeNumericUpDown.Name = "startTimeNumericUpDown";
            this.startTimeNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.startTimeNumericUpDown.TabIndex = 87;
            this.startTimeNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // rs485CommIntervalsSettsGroupBoxCustom
            // 
            this.rs485CommIntervalsSettsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.rs485CommIntervalsSettsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.rs485CommIntervalsSettsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.rs485CommIntervalsSettsGroupBoxCustom.BorderRadius = 5;
            this.rs485CommIntervalsSettsGroupBoxCustom.Controls.Add(this.commIntervalMPS4Label);
            this.rs485CommIntervalsSettsGroupBoxCustom.Controls.Add(this.commIntervalSIO02Label);
            this.rs485CommIntervalsSettsGroupBoxCustom.Controls.Add(this.commIntervalMDI8NumericUpDown);
            this.rs485CommIntervalsSettsGroupBoxCustom.Controls.Add(this.commIntervalSIO02NumericUpDown);
            this.rs485CommIntervalsSettsGroupBoxCustom.Controls.Add(this.commIntervalMPS4NumericUpDown);
            this.rs485CommIntervalsSettsGroupBoxCustom.Controls.Add(this.commIntervalMDI8Label);
            this.rs485CommIntervalsSettsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.rs485CommIntervalsSettsGroupBoxCustom.Location = new System.Drawing.Point(15, 15);
            this.rs485CommIntervalsSettsGroupBoxCustom.Name = "rs485CommIntervalsSettsGroupBoxCustom";
            this.rs485CommIntervalsSettsGroupBoxCustom.Size = new System.Drawing.Size(694, 118);
            this.rs485CommIntervalsSettsGroupBoxCustom.TabIndex = 94;
            this.rs485CommIntervalsSettsGroupBoxCustom.TabStop = false;
            this.rs485CommIntervalsSettsGroupBoxCustom.Text = "Interval komunikácie so zariadeniami";
            // 
            // commIntervalMPS4Label
            // 
            this.commIntervalMPS4Label.BackColor = System.Drawing.Color.Transparent;
            this.commIntervalMPS4Label.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.commIntervalMPS4Label.Location = new System.Drawing.Point(463, 50);
            this.commIntervalMPS4Label.Name = "commIntervalMPS4Label";
            this.commIntervalMPS4Label.Size = new System.Drawing.Size(149, 22);
            this.commIntervalMPS4Label.TabIndex = 88;
            this.commIntervalMPS4Label.Text = "Modul MPS4 [s]:";
            this.commIntervalMPS4Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // commIntervalSIO02Label
            // 
            this.commIntervalSIO02Label.BackColor = System.Drawing.Color.Transparent;
            this.commIntervalSIO02Label.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.commIntervalSIO02Label.Location = new System.Drawing.Point(463, 21);
            this.commIntervalSIO02Label.Name = "commIntervalSIO02Label";
            this.commIntervalSIO02Label.Size = new System.Drawing.Size(149, 22);
            this.commIntervalSIO02Label.TabIndex = 92;
            this.commIntervalSIO02Label.Text = "Snímače SIO-02 [s]:";
            this.commIntervalSIO02Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // commIntervalMDI8NumericUpDown
            // 
            this.commIntervalMDI8NumericUpDown.Location = new System.Drawing.Point(618, 80);
            this.commIntervalMDI8NumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.commIntervalMDI8NumericUpDown.Name = "commIntervalMDI8NumericUpDown";
            this.commIntervalMDI8NumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.commIntervalMDI8NumericUpDown.TabIndex = 91;
            // 
            // commIntervalSIO02NumericUpDown
            // 
            this.commIntervalSIO02NumericUpDown.Location = new System.Drawing.Point(618, 22);
            this.commIntervalSIO02NumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.commIntervalSIO02NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.commIntervalSIO02NumericUpDown.Name = "commIntervalSIO02NumericUpDown";
            this.commIntervalSIO02NumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.commIntervalSIO02NumericUpDown.TabIndex = 93;
            this.commIntervalSIO02NumericUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // commIntervalMPS4NumericUpDown
            // 
            this.commIntervalMPS4NumericUpDown.Location = new System.Drawing.Point(618, 51);
            this.commIntervalMPS4NumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.commIntervalMPS4NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.commIntervalMPS4NumericUpDown.Name = "commIntervalMPS4NumericUpDown";
            this.commIntervalMPS4NumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.commIntervalMPS4NumericUpDown.TabIndex = 89;
            this.commIntervalMPS4NumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // commIntervalMDI8Label
            // 
            this.commIntervalMDI8Label.BackColor = System.Drawing.Color.Transparent;
            this.commIntervalMDI8Label.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.commIntervalMDI8Label.Location = new System.Drawing.Point(463, 79);
            this.commIntervalMDI8Label.Name = "commIntervalMDI8Label";
            this.commIntervalMDI8Label.Size = new System.Drawing.Size(149, 22);
            this.commIntervalMDI8Label.TabIndex = 90;
            this.commIntervalMDI8Label.Text = "Moduly MDI8 [s]:";
            this.commIntervalMDI8Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // regroupingSettingsGroupBoxCustom
            // 
            this.regroupingSettingsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.regroupingSettingsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.regroupingSettingsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.regroupingSettingsGroupBoxCustom.BorderRadius = 5;
            this.regroupingSettingsGroupBoxCustom.Controls.Add(this.regroupingLevelNumericUpDown);
            this.regroupingSettingsGroupBoxCustom.Controls.Add(this.regroupingLevelLabel);
            this.regroupingSettingsGroupBoxCustom.Controls.Add(this.countOfCommandsInOneSequenceLabel);
            this.regroupingSettingsGroupBoxCustom.Controls.Add(this.pauseBetweenCommandsInOneSequenceNumericUpDown);
            this.regroupingSettingsGroupBoxCustom.Controls.Add(this.pauseBetweenCommandsInOneSequenceLabel);
            this.regroupingSettingsGroupBoxCustom.Controls.Add(this.countOfCommandsInOneSequenceNumericUpDown);
            this.regroupingSettingsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.regroupingSettingsGroupBoxCustom.Location = new System.Drawing.Point(15, 15);
            this.regroupingSettingsGroupBoxCustom.Name = "regroupingSettingsGroupBoxCustom";
            this.regroupingSettingsGroupBoxCustom.Size = new System.Drawing.Size(694, 118);
            this.regroupingSettingsGroupBoxCustom.TabIndex = 95;
            this.regroupingSettingsGroupBoxCustom.TabStop = false;
            this.regroupingSettingsGroupBoxCustom.Text = "Nastavenie preskupovania";
            // 
            // regroupingLevelNumericUpDown
            // 
            this.regroupingLevelNumericUpDown.Location = new System.Drawing.Point(618, 22);
            this.regroupingLevelNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.regroupingLevelNumericUpDown.Name = "regroupingLevelNumericUpDown";
            this.regroupingLevelNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.regroupingLevelNumericUpDown.TabIndex = 87;
            this.regroupingLevelNumericUpDown.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            // 
            // regroupingLevelLabel
            // 
            this.regroupingLevelLabel.BackColor = System.Drawing.Color.Transparent;
            this.regroupingLevelLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.regroupingLevelLabel.Location = new System.Drawing.Point(243, 21);
            this.regroupingLevelLabel.Name = "regroupingLevelLabel";
            this.regroupingLevelLabel.Size = new System.Drawing.Size(369, 22);
            this.regroupingLevelLabel.TabIndex = 86;
            this.regroupingLevelLabel.Text = "Úroveň osvetlenia [%]:";
            this.regroupingLevelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // countOfCommandsInOneSequenceLabel
            // 
            this.countOfCommandsInOneSequenceLabel.BackColor = System.Drawing.Color.Transparent;
            this.countOfCommandsInOneSequenceLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.countOfCommandsInOneSequenceLabel.Location = new System.Drawing.Point(243, 50);
            this.countOfCommandsInOneSequenceLabel.Name = "countOfCommandsInOneSequenceLabel";
            this.countOfCommandsInOneSequenceLabel.Size = new System.Drawing.Size(369, 22);
            this.countOfCommandsInOneSequenceLabel.TabIndex = 82;
            this.countOfCommandsInOneSequenceLabel.Text = "Počet príkazov v jednej sekvencii:";
            this.countOfCommandsInOneSequenceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pauseBetweenCommandsInOneSequenceNumericUpDown
            // 
            this.pauseBetweenCommandsInOneSequenceNumericUpDown.Location = new System.Drawing.Point(618, 80);
            this.pauseBetweenCommandsInOneSequenceNumericUpDown.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.pauseBetweenCommandsInOneSequenceNumericUpDown.Name = "pauseBetweenCommandsInOneSequenceNumericUpDown";
            this.pauseBetweenCommandsInOneSequenceNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.pauseBetweenCommandsInOneSequenceNumericUpDown.TabIndex = 85;
            this.pauseBetweenCommandsInOneSequenceNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // pauseBetweenCommandsInOneSequenceLabel
            // 
            this.pauseBetweenCommandsInOneSequenceLabel.BackColor = System.Drawing.Color.Transparent;
            this.pauseBetweenCommandsInOneSequenceLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pauseBetweenCommandsInOneSequenceLabel.Location = new System.Drawing.Point(243, 79);
            this.pauseBetweenCommandsInOneSequenceLabel.Name = "pauseBetweenCommandsInOneSequenceLabel";
            this.pauseBetweenCommandsInOneSequenceLabel.Size = new System.Drawing.Size(369, 22);
            this.pauseBetweenCommandsInOneSequenceLabel.TabIndex = 84;
            this.pauseBetweenCommandsInOneSequenceLabel.Text = "Pauza medzi sekvenciami príkazov [s]:";
            this.pauseBetweenCommandsInOneSequenceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // countOfCommandsInOneSequenceNumericUpDown
            // 
            this.countOfCommandsInOneSequenceNumericUpDown.Location = new System.Drawing.Point(618, 51);
            this.countOfCommandsInOneSequenceNumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.countOfCommandsInOneSequenceNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.countOfCommandsInOneSequenceNumericUpDown.Name = "countOfCommandsInOneSequenceNumericUpDown";
            this.countOfCommandsInOneSequenceNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.countOfCommandsInOneSequenceNumericUpDown.TabIndex = 83;
            this.countOfCommandsInOneSequenceNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lightSourcesListDataGridView
            // 
            this.lightSourcesListDataGridView.AllowUserToAddRows = false;
            this.lightSourcesListDataGridView.AllowUserToDeleteRows = false;
            this.lightSourcesListDataGridView.AllowUserToResizeColumns = false;
            this.lightSourcesListDataGridView.AllowUserToResizeRows = false;
            this.lightSourcesListDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.lightSourcesListDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lightSourcesListDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.lightSourcesListDataGridView.ColumnHeadersHeight = 21;
            this.lightSourcesListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.lightSourcesListDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameColumn,
            this.hwMINColumn,
            this.preheatingTimeColumn,
            this.standbyEnabledColumn,
            this.startOverMAXColumn,
            this.removeButtonColumn,
            this.editButtonColumn});
            this.lightSourcesListDataGridView.EnableHeadersVisualStyles = false;
            this.lightSourcesListDataGridView.Location = new System.Drawing.Point(7, 44);
            this.lightSourcesListDataGridView.MultiSelect = false;
            this.lightSourcesListDataGridView.Name = "lightSourcesListDataGridView";
            this.lightSourcesListDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lightSourcesListDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.lightSourcesListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.lightSourcesListDataGridView.Size = new System.Drawing.Size(702, 356);
            this.lightSourcesListDataGridView.TabIndex = 105;
            this.lightSourcesListDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.lightSourcesListDataGridView_CellContentClick);
            this.lightSourcesListDataGridView.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.lightSourcesListDataGridView_CellMouseEnter);
            this.lightSourcesListDataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.lightSourcesListDataGridView_CellMouseLeave);
            this.lightSourcesListDataGridView.SelectionChanged += new System.EventHandler(this.lightSourcesListDataGridView_SelectionChanged);
            // 
            // nameColumn
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.nameColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.nameColumn.FillWeight = 160F;
            this.nameColumn.HeaderText = "NÁZOV";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.ReadOnly = true;
            this.nameColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.nameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nameColumn.Width = 160;
            // 
            // hwMINColumn
            // 
            this.hwMINColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.hwMINColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.hwMINColumn.FillWeight = 90F;
            this.hwMINColumn.HeaderText = "HW MIN";
            this.hwMINColumn.Name = "hwMINColumn";
            this.hwMINColumn.ReadOnly = true;
            this.hwMINColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.hwMINColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.hwMINColumn.Width = 90;
            // 
            // preheatingTimeColumn
            // 
            this.preheatingTimeColumn.FillWeight = 150F;
            this.preheatingTimeColumn.HeaderText = "ČAS ZAHRIEVANIA";
            this.preheatingTimeColumn.Name = "preheatingTimeColumn";
            this.preheatingTimeColumn.ReadOnly = true;
            this.preheatingTimeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.preheatingTimeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.preheatingTimeColumn.Width = 150;
            // 
            // standbyEnabledColumn
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.standbyEnabledColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.standbyEnabledColumn.FillWeight = 90F;
            this.standbyEnabledColumn.HeaderText = "STANDBY";
            this.standbyEnabledColumn.Name = "standbyEnabledColumn";
            this.standbyEnabledColumn.ReadOnly = true;
            this.standbyEnabledColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.standbyEnabledColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.standbyEnabledColumn.Width = 90;
            // 
            // startOverMAXColumn
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.startOverMAXColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.startOverMAXColumn.FillWeight = 140F;
            this.startOverMAXColumn.HeaderText = "ŠTART CEZ 100%";
            this.startOverMAXColumn.Name = "startOverMAXColumn";
            this.startOverMAXColumn.ReadOnly = true;
            this.startOverMAXColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.startOverMAXColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.startOverMAXColumn.Width = 140;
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
            // consumptionMeasuringSettingsGroupBoxCustom
            // 
            this.consumptionMeasuringSettingsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.consumptionMeasuringSettingsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.consumptionMeasuringSettingsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.consumptionMeasuringSettingsGroupBoxCustom.BorderRadius = 5;
            this.consumptionMeasuringSettingsGroupBoxCustom.Controls.Add(this.getElectricityMeterSettingsButton);
            this.consumptionMeasuringSettingsGroupBoxCustom.Controls.Add(this.setElectricityMeterSettingsButton);
            this.consumptionMeasuringSettingsGroupBoxCustom.Controls.Add(this.enableElectricityMeterCheckBox);
            this.consumptionMeasuringSettingsGroupBoxCustom.Controls.Add(this.electricityMeterValueNumericUpDown);
            this.consumptionMeasuringSettingsGroupBoxCustom.Controls.Add(this.impulseConstantPerKWhLabel);
            this.consumptionMeasuringSettingsGroupBoxCustom.Controls.Add(this.impulseConstantPerKWhNumericUpDown);
            this.consumptionMeasuringSettingsGroupBoxCustom.Controls.Add(this.electricityMeterValueLabel);
            this.consumptionMeasuringSettingsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.consumptionMeasuringSettingsGroupBoxCustom.Location = new System.Drawing.Point(15, 15);
            this.consumptionMeasuringSettingsGroupBoxCustom.Name = "consumptionMeasuringSettingsGroupBoxCustom";
            this.consumptionMeasuringSettingsGroupBoxCustom.Size = new System.Drawing.Size(694, 144);
            this.consumptionMeasuringSettingsGroupBoxCustom.TabIndex = 96;
            this.consumptionMeasuringSettingsGroupBoxCustom.TabStop = false;
            this.consumptionMeasuringSettingsGroupBoxCustom.Text = "Nastavenie merania spotreby";
            // 
            // getElectricityMeterSettingsButton
            // 
            this.getElectricityMeterSettingsButton.BackColor = System.Drawing.Color.Transparent;
            this.getElectricityMeterSettingsButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.getElectricityMeterSettingsButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.getElectricityMeterSettingsButton.Location = new System.Drawing.Point(512, 106);
            this.getElectricityMeterSettingsButton.Name = "getElectricityMeterSettingsButton";
            this.getElectricityMeterSettingsButton.Size = new System.Drawing.Size(80, 23);
            this.getElectricityMeterSettingsButton.TabIndex = 98;
            this.getElectricityMeterSettingsButton.Text = "Načítať";
            this.getElectricityMeterSettingsButton.UseVisualStyleBackColor = false;
            this.getElectricityMeterSettingsButton.Click += new System.EventHandler(this.getElectricityMeterSettingsButton_Click);
            // 
            // setElectricityMeterSettingsButton
            // 
            this.setElectricityMeterSettingsButton.BackColor = System.Drawing.Color.Transparent;
            this.setElectricityMeterSettingsButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.setElectricityMeterSettingsButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.setElectricityMeterSettingsButton.Location = new System.Drawing.Point(598, 106);
            this.setElectricityMeterSettingsButton.Name = "setElectricityMeterSettingsButton";
            this.setElectricityMeterSettingsButton.Size = new System.Drawing.Size(80, 23);
            this.setElectricityMeterSettingsButton.TabIndex = 97;
            this.setElectricityMeterSettingsButton.Text = "Nastaviť";
            this.setElectricityMeterSettingsButton.UseVisualStyleBackColor = false;
            this.setElectricityMeterSettingsButton.Click += new System.EventHandler(this.setElectricityMeterSettingsButton_Click);
            // 
            // enableElectricityMeterCheckBox
            // 
            this.enableElectricityMeterCheckBox.Location = new System.Drawing.Point(379, 22);
            this.enableElectricityMeterCheckBox.Name = "enableElectricityMeterCheckBox";
            this.enableElectricityMeterCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.enableElectricityMeterCheckBox.Size = new System.Drawing.Size(233, 17);
            this.enableElectricityMeterCheckBox.TabIndex = 88;
            this.enableElectricityMeterCheckBox.Text = "Aktivovať";
            this.enableElectricityMeterCheckBox.UseVisualStyleBackColor = true;
            this.enableElectricityMeterCheckBox.CheckedChanged += new System.EventHandler(this.enableElectricityMeterCheckBox_CheckedChanged);
            // 
            // electricityMeterValueNumericUpDown
            // 
            this.electricityMeterValueNumericUpDown.DecimalPlaces = 1;
            this.electricityMeterValueNumericUpDown.Enabled = false;
            this.electricityMeterValueNumericUpDown.Location = new System.Drawing.Point(598, 77);
            this.electricityMeterValueNumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            65536});
            this.electricityMeterValueNumericUpDown.Name = "electricityMeterValueNumericUpDown";
            this.electricityMeterValueNumericUpDown.Size = new System.Drawing.Size(80, 23);
            this.electricityMeterValueNumericUpDown.TabIndex = 87;
            // 
            // impulseConstantPerKWhLabel
            // 
            this.impulseConstantPerKWhLabel.BackColor = System.Drawing.Color.Transparent;
            this.impulseConstantPerKWhLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.impulseConstantPerKWhLabel.Location = new System.Drawing.Point(223, 47);
            this.impulseConstantPerKWhLabel.Name = "impulseConstantPerKWhLabel";
            this.impulseConstantPerKWhLabel.Size = new System.Drawing.Size(369, 22);
            this.impulseConstantPerKWhLabel.TabIndex = 86;
            this.impulseConstantPerKWhLabel.Text = "Počet impulzov na 1kWh:";
            this.impulseConstantPerKWhLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // impulseConstantPerKWhNumericUpDown
            // 
            this.impulseConstantPerKWhNumericUpDown.Enabled = false;
            this.impulseConstantPerKWhNumericUpDown.Location = new System.Drawing.Point(598, 48);
            this.impulseConstantPerKWhNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.impulseConstantPerKWhNumericUpDown.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.impulseConstantPerKWhNumericUpDown.Name = "impulseConstantPerKWhNumericUpDown";
            this.impulseConstantPerKWhNumericUpDown.Size = new System.Drawing.Size(80, 23);
            this.impulseConstantPerKWhNumericUpDown.TabIndex = 85;
            this.impulseConstantPerKWhNumericUpDown.Value = new decimal(new int[] {
            3200,
            0,
            0,
            0});
            // 
            // electricityMeterValueLabel
            // 
            this.electricityMeterValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.electricityMeterValueLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.electricityMeterValueLabel.Location = new System.Drawing.Point(223, 76);
            this.electricityMeterValueLabel.Name = "electricityMeterValueLabel";
            this.electricityMeterValueLabel.Size = new System.Drawing.Size(369, 22);
            this.electricityMeterValueLabel.TabIndex = 84;
            this.electricityMeterValueLabel.Text = "Elektromer [kWh]:";
            this.electricityMeterValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // KDR04SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 582);
            this.Controls.Add(this.closeButtonCustom);
            this.Controls.Add(this.saveChangesButtonCustom);
            this.Controls.Add(this.tabControlCustom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "KDR04SettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nastavenia jednotky KDR04";
            this.Shown += new System.EventHandler(this.KDR04SettingsForm_Shown);
            this.tabControlCustom.ResumeLayout(false);
            this.basicSettingsTabPage.ResumeLayout(false);
            this.rs485SettingsTabPage.ResumeLayout(false);
            this.regroupingSettingsTabPage.ResumeLayout(false);
            this.dateTimeTabPage.ResumeLayout(false);
            this.analogInputsTabPage.ResumeLayout(false);
            this.lightSourcesTabPage.ResumeLayout(false);
            this.electricityMeterTabPage.ResumeLayout(false);
            this.KMLSettingsGroupBoxCustom.ResumeLayout(false);
            this.KMLSettingsGroupBoxCustom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serverCommTimeoutNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverSyncIntervalNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idKDR04NumericUpDown)).EndInit();
            this.KDR04SettingsGoupBoxCustom.ResumeLayout(false);
            this.KDR04SettingsGoupBoxCustom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.consumptionReadingIntervalNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actualizationIntervalNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumptionsSendingIntervalNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverOutputsSendingIntervalNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startTimeNumericUpDown)).EndInit();
            this.rs485CommIntervalsSettsGroupBoxCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commIntervalMDI8NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commIntervalSIO02NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commIntervalMPS4NumericUpDown)).EndInit();
            this.regroupingSettingsGroupBoxCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.regroupingLevelNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pauseBetweenCommandsInOneSequenceNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countOfCommandsInOneSequenceNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lightSourcesListDataGridView)).EndInit();
            this.consumptionMeasuringSettingsGroupBoxCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.electricityMeterValueNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.impulseConstantPerKWhNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Button closeButtonCustom;
        private System.Windows.Forms.Button saveChangesButtonCustom;
        private CustomControls.TabControlCustom tabControlCustom;
        private System.Windows.Forms.TabPage basicSettingsTabPage;
        private System.Windows.Forms.TabPage regroupingSettingsTabPage;
        private KDR04ProgrammerLib.GroupBoxCustom KMLSettingsGroupBoxCustom;
        private KDR04ProgrammerLib.GroupBoxCustom KDR04SettingsGoupBoxCustom;
        private System.Windows.Forms.Label pauseBetweenCommandsInOneSequenceLabel;
        private System.Windows.Forms.NumericUpDown pauseBetweenCommandsInOneSequenceNumericUpDown;
        private System.Windows.Forms.Label countOfCommandsInOneSequenceLabel;
        private System.Windows.Forms.NumericUpDown countOfCommandsInOneSequenceNumericUpDown;
        private System.Windows.Forms.NumericUpDown startTimeNumericUpDown;
        private System.Windows.Forms.Label startTimeLabel;
        private System.Windows.Forms.Label idKDR04Label;
        private System.Windows.Forms.NumericUpDown idKDR04NumericUpDown;
        private System.Windows.Forms.Label LAN2MacAddressLabel;
        private KDR04ProgrammerLib.MacAddressMaskedTextBox lan2MacAddressMaskedTextBox;
        private System.Windows.Forms.Label serverCommTimeoutLabel;
        private System.Windows.Forms.NumericUpDown serverCommTimeoutNumericUpDown;
        private System.Windows.Forms.Label serverSyncIntervalLabel;
        private System.Windows.Forms.NumericUpDown serverSyncIntervalNumericUpDown;
        private System.Windows.Forms.TabPage dateTimeTabPage;
        private System.Windows.Forms.DateTimePicker dateTimePicker;
        private System.Windows.Forms.TabPage analogInputsTabPage;
        private System.Windows.Forms.TabPage lightSourcesTabPage;
        private System.Windows.Forms.Label regroupingLevelLabel;
        private System.Windows.Forms.NumericUpDown regroupingLevelNumericUpDown;
        private System.Windows.Forms.TextBox softwareVersionKDR04TextBox;
        private System.Windows.Forms.Label softwareVersionKDR04label;
        private System.Windows.Forms.TextBox softwareVersionKMLTextBox;
        private System.Windows.Forms.Label softwareVersionKMLLabel;
        private System.Windows.Forms.Label actualizationIntervalLabel;
        private System.Windows.Forms.NumericUpDown actualizationIntervalNumericUpDown;
        private System.Windows.Forms.CheckBox serverModeCheckBox;
        private System.Windows.Forms.Button refreshToSystemTimeButtonCustom;
        private System.Windows.Forms.Button setDateTimeButtonCustom;
        private System.Windows.Forms.Button getDateTimeButtonCustom;
        private System.Windows.Forms.Button anIn2SettingsButtonCustom;
        private System.Windows.Forms.Button anIn1SettingsButtonCustom;
        private System.Windows.Forms.Button anIn4SettingsButtonCustom;
        private System.Windows.Forms.Button anIn3SettingsButtonCustom;
        private System.Windows.Forms.Button addLightSourceButtonCustom;
        private System.Windows.Forms.TabPage rs485SettingsTabPage;
        private System.Windows.Forms.Label consumptionReadingIntervalLabel;
        private System.Windows.Forms.NumericUpDown consumptionReadingIntervalNumericUpDown;
        private System.Windows.Forms.Label consumptionsSendingIntervalLabel;
        private System.Windows.Forms.NumericUpDown consumptionsSendingIntervalNumericUpDown;
        private System.Windows.Forms.Label serverOutputsSendingIntervalLabel;
        private System.Windows.Forms.NumericUpDown serverOutputsSendingIntervalNumericUpDown;
        private System.Windows.Forms.Label commIntervalSIO02Label;
        private System.Windows.Forms.NumericUpDown commIntervalSIO02NumericUpDown;
        private System.Windows.Forms.Label commIntervalMDI8Label;
        private System.Windows.Forms.NumericUpDown commIntervalMPS4NumericUpDown;
        private System.Windows.Forms.NumericUpDown commIntervalMDI8NumericUpDown;
        private System.Windows.Forms.Label commIntervalMPS4Label;
        private KDR04ProgrammerLib.GroupBoxCustom rs485CommIntervalsSettsGroupBoxCustom;
        private KDR04ProgrammerLib.GroupBoxCustom regroupingSettingsGroupBoxCustom;
        private KDR04ProgrammerLib.CustomizedControls.CustomDataGridView lightSourcesListDataGridView;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn hwMINColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn preheatingTimeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn standbyEnabledColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn startOverMAXColumn;
        private System.Windows.Forms.DataGridViewImageColumn removeButtonColumn;
        private System.Windows.Forms.DataGridViewImageColumn editButtonColumn;
        private System.Windows.Forms.TabPage electricityMeterTabPage;
        private KDR04ProgrammerLib.GroupBoxCustom consumptionMeasuringSettingsGroupBoxCustom;
        private System.Windows.Forms.CheckBox enableElectricityMeterCheckBox;
        private System.Windows.Forms.NumericUpDown electricityMeterValueNumericUpDown;
        private System.Windows.Forms.Label impulseConstantPerKWhLabel;
        private System.Windows.Forms.NumericUpDown impulseConstantPerKWhNumericUpDown;
        private System.Windows.Forms.Label electricityMeterValueLabel;
        private System.Windows.Forms.Button setElectricityMeterSettingsButton;
        private System.Windows.Forms.Button getElectricityMeterSettingsButton;
        private System.Windows.Forms.CheckBox enableDSTCheckBox;
    }
}
