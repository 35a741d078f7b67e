using KDR04ProgrammerLib;

namespace ManualDimming
{
    partial class RegulationForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegulationForm));
            this.ipAddressesComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.detectIpAddressButtonCustom = new System.Windows.Forms.Button();
            this.ipAddressControl1 = new IPAddressControlLib.IPAddressControl();
            this.refreshInterruptedLabel = new System.Windows.Forms.Label();
            this.autoKDR04StateDataLabel = new System.Windows.Forms.Label();
            this.controlKDR04StateDataLabel = new System.Windows.Forms.Label();
            this.configKDR04StateDataLabel = new System.Windows.Forms.Label();
            this.startKDR04StateDataLabel = new System.Windows.Forms.Label();
            this.regAreaIdLabel = new System.Windows.Forms.Label();
            this.regAreasComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.showTableButtonCustom = new System.Windows.Forms.Button();
            this.closeButtonCustom = new System.Windows.Forms.Button();
            this.controlModeGroupBoxCustom = new GroupBoxCustom();
            this.timeForReturingToAutoModeLabel = new System.Windows.Forms.Label();
            this.activateControlModeButtonCustom = new System.Windows.Forms.Button();
            this.deactivateControlModeButtonCustom = new System.Windows.Forms.Button();
            this.infinityModeCheckBox = new System.Windows.Forms.CheckBox();
            this.timeInConfigModeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.modeGroupBoxCustom = new GroupBoxCustom();
            this.hideTextLabel2 = new System.Windows.Forms.Label();
            this.hideTextLabel1 = new System.Windows.Forms.Label();
            this.notDefinedLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.daliFormatIndexCustomNumericUpDown = new CustomNumericUpDown();
            this.daliFormatRowCustomNumericUpDown = new CustomNumericUpDown();
            this.daliFormatLabel = new System.Windows.Forms.Label();
            this.broadcastRadioButton = new System.Windows.Forms.RadioButton();
            this.lampIdNumericUpDown = new CustomNumericUpDown();
            this.groupRadioButton = new System.Windows.Forms.RadioButton();
            this.lampIDRadioButton = new System.Windows.Forms.RadioButton();
            this.groupIdNumericUpDown = new CustomNumericUpDown();
            this.dimmingGroupBoxCustom = new GroupBoxCustom();
            this.codeTrackBar = new TrackBar.Dotnetrix.Controls.TrackBar();
            this.sendCodeButtonCustom = new System.Windows.Forms.Button();
            this.powerInputLabel = new System.Windows.Forms.Label();
            this.percentageNumericUpDown = new CustomNumericUpDown();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.communicationToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.versionToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.disconnectButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.connectButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.controlModeGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeInConfigModeNumericUpDown)).BeginInit();
            this.modeGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.daliFormatIndexCustomNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daliFormatRowCustomNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lampIdNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupIdNumericUpDown)).BeginInit();
            this.dimmingGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.codeTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.percentageNumericUpDown)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ipAddressesComboBoxCustom
            // 
            this.ipAddressesComboBoxCustom.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ipAddressesComboBoxCustom.DropDownHeight = 200;
            this.ipAddressesComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ipAddressesComboBoxCustom.DropDownWidth = 141;
            this.ipAddressesComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.ipAddressesComboBoxCustom.IntegralHeight = false;
            this.ipAddressesComboBoxCustom.Location = new System.Drawing.Point(236, 11);
            this.ipAddressesComboBoxCustom.Name = "ipAddressesComboBoxCustom";
            this.ipAddressesComboBoxCustom.Size = new System.Drawing.Size(150, 25);
            this.ipAddressesComboBoxCustom.TabIndex = 77;
            this.ipAddressesComboBoxCustom.SelectedIndexChanged += new System.EventHandler(this.ipAddressesComboBoxCustom_SelectedIndexChanged);
            // 
            // detectIpAddressButtonCustom
            // 
            this.detectIpAddressButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.detectIpAddressButtonCustom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("detectIpAddressButtonCustom.BackgroundImage")));
            this.detectIpAddressButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.detectIpAddressButtonCustom.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.detectIpAddressButtonCustom.Location = new System.Drawing.Point(201, 9);
            this.detectIpAddressButtonCustom.Name = "detectIpAddressButtonCustom";
            this.detectIpAddressButtonCustom.Size = new System.Drawing.Size(29, 29);
            this.detectIpAddressButtonCustom.TabIndex = 76;
            this.detectIpAddressButtonCustom.UseVisualStyleBackColor = false;
            this.detectIpAddressButtonCustom.Click += new System.EventHandler(this.detectIpAddressButtonCustom_Click);
            // 
            // ipAddressControl1
            // 
            this.ipAddressControl1.AllowInternalTab = true;
            this.ipAddressControl1.AutoHeight = true;
            this.ipAddressControl1.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddressControl1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddressControl1.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.ipAddressControl1.Location = new System.Drawing.Point(47, 12);
            this.ipAddressControl1.Name = "ipAddressControl1";
            this.ipAddressControl1.ReadOnly = false;
            this.ipAddressControl1.Size = new System.Drawing.Size(150, 24);
            this.ipAddressControl1.TabIndex = 75;
            this.ipAddressControl1.Text = "10.0.0.108";
            this.ipAddressControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ipAddressControl1_KeyDown);
            this.ipAddressControl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipAddressControl1_KeyPress_1);
            this.ipAddressControl1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ipAddressControl1_KeyUp);
            this.ipAddressControl1.Leave += new System.EventHandler(this.ipAddressControl1_Leave_1);
            // 
            // refreshInterruptedLabel
            // 
            this.refreshInterruptedLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.refreshInterruptedLabel.ForeColor = System.Drawing.Color.DimGray;
            this.refreshInterruptedLabel.Location = new System.Drawing.Point(12, 82);
            this.refreshInterruptedLabel.Name = "refreshInterruptedLabel";
            this.refreshInterruptedLabel.Size = new System.Drawing.Size(216, 13);
            this.refreshInterruptedLabel.TabIndex = 126;
            this.refreshInterruptedLabel.Text = "Obnova stavu dočasne prerušená.";
            this.refreshInterruptedLabel.Visible = false;
            // 
            // autoKDR04StateDataLabel
            // 
            this.autoKDR04StateDataLabel.BackColor = System.Drawing.Color.Silver;
            this.autoKDR04StateDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.autoKDR04StateDataLabel.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.autoKDR04StateDataLabel.ForeColor = System.Drawing.SystemColors.Window;
            this.autoKDR04StateDataLabel.Location = new System.Drawing.Point(110, 55);
            this.autoKDR04StateDataLabel.Name = "autoKDR04StateDataLabel";
            this.autoKDR04StateDataLabel.Size = new System.Drawing.Size(85, 25);
            this.autoKDR04StateDataLabel.TabIndex = 125;
            this.autoKDR04StateDataLabel.Text = "AUTO";
            this.autoKDR04StateDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // controlKDR04StateDataLabel
            // 
            this.controlKDR04StateDataLabel.BackColor = System.Drawing.Color.Silver;
            this.controlKDR04StateDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.controlKDR04StateDataLabel.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.controlKDR04StateDataLabel.ForeColor = System.Drawing.SystemColors.Window;
            this.controlKDR04StateDataLabel.Location = new System.Drawing.Point(206, 55);
            this.controlKDR04StateDataLabel.Name = "controlKDR04StateDataLabel";
            this.controlKDR04StateDataLabel.Size = new System.Drawing.Size(85, 25);
            this.controlKDR04StateDataLabel.TabIndex = 124;
            this.controlKDR04StateDataLabel.Text = "MANUAL";
            this.controlKDR04StateDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // configKDR04StateDataLabel
            // 
            this.configKDR04StateDataLabel.BackColor = System.Drawing.Color.Silver;
            this.configKDR04StateDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.configKDR04StateDataLabel.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.configKDR04StateDataLabel.ForeColor = System.Drawing.SystemColors.Window;
            this.configKDR04StateDataLabel.Location = new System.Drawing.Point(301, 55);
            this.configKDR04StateDataLabel.Name = "configKDR04StateDataLabel";
            this.configKDR04StateDataLabel.Size = new System.Drawing.Size(85, 25);
            this.configKDR04StateDataLabel.TabIndex = 123;
            this.configKDR04StateDataLabel.Text = "CONFIG";
            this.configKDR04StateDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // startKDR04StateDataLabel
            // 
            this.startKDR04StateDataLabel.BackColor = System.Drawing.Color.Silver;
            this.startKDR04StateDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.startKDR04StateDataLabel.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.startKDR04StateDataLabel.ForeColor = System.Drawing.SystemColors.Window;
            this.startKDR04StateDataLabel.Location = new System.Drawing.Point(14, 55);
            this.startKDR04StateDataLabel.Name = "startKDR04StateDataLabel";
            this.startKDR04StateDataLabel.Size = new System.Drawing.Size(85, 25);
            this.startKDR04StateDataLabel.TabIndex = 122;
            this.startKDR04StateDataLabel.Text = "START";
            this.startKDR04StateDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // regAreaIdLabel
            // 
            this.regAreaIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.regAreaIdLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.regAreaIdLabel.Location = new System.Drawing.Point(151, 246);
            this.regAreaIdLabel.Name = "regAreaIdLabel";
            this.regAreaIdLabel.Size = new System.Drawing.Size(186, 22);
            this.regAreaIdLabel.TabIndex = 67;
            this.regAreaIdLabel.Text = "ID oblasti regulácie:";
            this.regAreaIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // regAreasComboBoxCustom
            // 
            this.regAreasComboBoxCustom.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.regAreasComboBoxCustom.DropDownHeight = 200;
            this.regAreasComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.regAreasComboBoxCustom.DropDownWidth = 95;
            this.regAreasComboBoxCustom.Enabled = false;
            this.regAreasComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.regAreasComboBoxCustom.IntegralHeight = false;
            this.regAreasComboBoxCustom.Location = new System.Drawing.Point(343, 246);
            this.regAreasComboBoxCustom.Name = "regAreasComboBoxCustom";
            this.regAreasComboBoxCustom.Size = new System.Drawing.Size(51, 24);
            this.regAreasComboBoxCustom.TabIndex = 68;
            this.regAreasComboBoxCustom.SelectedIndexChanged += new System.EventHandler(this.regAreasComboBoxCustom_SelectedIndexChanged);
            // 
            // showTableButtonCustom
            // 
            this.showTableButtonCustom.BackColor = System.Drawing.Color.DarkGray;
            this.showTableButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.showTableButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showTableButtonCustom.Location = new System.Drawing.Point(25, 504);
            this.showTableButtonCustom.Name = "showTableButtonCustom";
            this.showTableButtonCustom.Size = new System.Drawing.Size(138, 23);
            this.showTableButtonCustom.TabIndex = 66;
            this.showTableButtonCustom.Text = "Prevodová tabuľka";
            this.showTableButtonCustom.UseVisualStyleBackColor = false;
            this.showTableButtonCustom.Visible = false;
            this.showTableButtonCustom.Click += new System.EventHandler(this.showTableButtonCustom_Click);
            // 
            // closeButtonCustom
            // 
            this.closeButtonCustom.BackColor = System.Drawing.Color.DarkGray;
            this.closeButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.closeButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButtonCustom.Location = new System.Drawing.Point(306, 504);
            this.closeButtonCustom.Name = "closeButtonCustom";
            this.closeButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.closeButtonCustom.TabIndex = 63;
            this.closeButtonCustom.Text = "Ukončiť";
            this.closeButtonCustom.UseVisualStyleBackColor = false;
            this.closeButtonCustom.Click += new System.EventHandler(this.closeButtonCustom_Click);
            // 
            // controlModeGroupBoxCustom
            // 
            this.controlModeGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.controlModeGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.controlModeGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.controlModeGroupBoxCustom.BorderRadius = 5;
            this.controlModeGroupBoxCustom.Controls.Add(this.timeForReturingToAutoModeLabel);
            this.controlModeGroupBoxCustom.Controls.Add(this.activateControlModeButtonCustom);
            this.controlModeGroupBoxCustom.Controls.Add(this.deactivateControlModeButtonCustom);
            this.controlModeGroupBoxCustom.Controls.Add(this.infinityModeCheckBox);
            this.controlModeGroupBoxCustom.Controls.Add(this.timeInConfigModeNumericUpDown);
            this.controlModeGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.controlModeGroupBoxCustom.Location = new System.Drawing.Point(8, 112);
            this.controlModeGroupBoxCustom.Name = "controlModeGroupBoxCustom";
            this.controlModeGroupBoxCustom.Size = new System.Drawing.Size(386, 118);
            this.controlModeGroupBoxCustom.TabIndex = 131;
            this.controlModeGroupBoxCustom.TabStop = false;
            this.controlModeGroupBoxCustom.Text = "Manuálny režim";
            // 
            // timeForReturingToAutoModeLabel
            // 
            this.timeForReturingToAutoModeLabel.BackColor = System.Drawing.Color.Transparent;
            this.timeForReturingToAutoModeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeForReturingToAutoModeLabel.Location = new System.Drawing.Point(61, 46);
            this.timeForReturingToAutoModeLabel.Name = "timeForReturingToAutoModeLabel";
            this.timeForReturingToAutoModeLabel.Size = new System.Drawing.Size(219, 13);
            this.timeForReturingToAutoModeLabel.TabIndex = 71;
            this.timeForReturingToAutoModeLabel.Text = "Čas návratu do automatického režimu [min]:";
            this.timeForReturingToAutoModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // activateControlModeButtonCustom
            // 
            this.activateControlModeButtonCustom.BackColor = System.Drawing.Color.DarkGray;
            this.activateControlModeButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.activateControlModeButtonCustom.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.activateControlModeButtonCustom.Location = new System.Drawing.Point(282, 16);
            this.activateControlModeButtonCustom.Name = "activateControlModeButtonCustom";
            this.activateControlModeButtonCustom.Size = new System.Drawing.Size(95, 23);
            this.activateControlModeButtonCustom.TabIndex = 69;
            this.activateControlModeButtonCustom.Text = "Aktivovať";
            this.activateControlModeButtonCustom.UseVisualStyleBackColor = false;
            this.activateControlModeButtonCustom.Click += new System.EventHandler(this.activateControlModeButtonCustom_Click);
            // 
            // deactivateControlModeButtonCustom
            // 
            this.deactivateControlModeButtonCustom.BackColor = System.Drawing.Color.DarkGray;
            this.deactivateControlModeButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.deactivateControlModeButtonCustom.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.deactivateControlModeButtonCustom.Location = new System.Drawing.Point(282, 80);
            this.deactivateControlModeButtonCustom.Name = "deactivateControlModeButtonCustom";
            this.deactivateControlModeButtonCustom.Size = new System.Drawing.Size(95, 23);
            this.deactivateControlModeButtonCustom.TabIndex = 72;
            this.deactivateControlModeButtonCustom.Text = "Deaktivovať";
            this.deactivateControlModeButtonCustom.UseVisualStyleBackColor = false;
            this.deactivateControlModeButtonCustom.Click += new System.EventHandler(this.deactivateConfigmodeButtonCustom_Click);
            // 
            // infinityModeCheckBox
            // 
            this.infinityModeCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.infinityModeCheckBox.Checked = true;
            this.infinityModeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.infinityModeCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.infinityModeCheckBox.Location = new System.Drawing.Point(64, 20);
            this.infinityModeCheckBox.Name = "infinityModeCheckBox";
            this.infinityModeCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.infinityModeCheckBox.Size = new System.Drawing.Size(209, 17);
            this.infinityModeCheckBox.TabIndex = 73;
            this.infinityModeCheckBox.Text = "Návrat do automatického režimu";
            this.infinityModeCheckBox.UseVisualStyleBackColor = false;
            this.infinityModeCheckBox.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // timeInConfigModeNumericUpDown
            // 
            this.timeInConfigModeNumericUpDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeInConfigModeNumericUpDown.Location = new System.Drawing.Point(283, 43);
            this.timeInConfigModeNumericUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.timeInConfigModeNumericUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.timeInConfigModeNumericUpDown.Name = "timeInConfigModeNumericUpDown";
            this.timeInConfigModeNumericUpDown.Size = new System.Drawing.Size(40, 21);
            this.timeInConfigModeNumericUpDown.TabIndex = 70;
            this.timeInConfigModeNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // modeGroupBoxCustom
            // 
            this.modeGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.modeGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.modeGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.modeGroupBoxCustom.BorderRadius = 5;
            this.modeGroupBoxCustom.Controls.Add(this.hideTextLabel2);
            this.modeGroupBoxCustom.Controls.Add(this.hideTextLabel1);
            this.modeGroupBoxCustom.Controls.Add(this.notDefinedLabel);
            this.modeGroupBoxCustom.Controls.Add(this.label4);
            this.modeGroupBoxCustom.Controls.Add(this.daliFormatIndexCustomNumericUpDown);
            this.modeGroupBoxCustom.Controls.Add(this.daliFormatRowCustomNumericUpDown);
            this.modeGroupBoxCustom.Controls.Add(this.daliFormatLabel);
            this.modeGroupBoxCustom.Controls.Add(this.broadcastRadioButton);
            this.modeGroupBoxCustom.Controls.Add(this.lampIdNumericUpDown);
            this.modeGroupBoxCustom.Controls.Add(this.groupRadioButton);
            this.modeGroupBoxCustom.Controls.Add(this.lampIDRadioButton);
            this.modeGroupBoxCustom.Controls.Add(this.groupIdNumericUpDown);
            this.modeGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.modeGroupBoxCustom.Location = new System.Drawing.Point(7, 276);
            this.modeGroupBoxCustom.Name = "modeGroupBoxCustom";
            this.modeGroupBoxCustom.Size = new System.Drawing.Size(189, 217);
            this.modeGroupBoxCustom.TabIndex = 64;
            this.modeGroupBoxCustom.TabStop = false;
            this.modeGroupBoxCustom.Text = "Režim";
            // 
            // hideTextLabel2
            // 
            this.hideTextLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.hideTextLabel2.Location = new System.Drawing.Point(106, 172);
            this.hideTextLabel2.Name = "hideTextLabel2";
            this.hideTextLabel2.Size = new System.Drawing.Size(18, 21);
            this.hideTextLabel2.TabIndex = 82;
            // 
            // hideTextLabel1
            // 
            this.hideTextLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.hideTextLabel1.Location = new System.Drawing.Point(48, 172);
            this.hideTextLabel1.Name = "hideTextLabel1";
            this.hideTextLabel1.Size = new System.Drawing.Size(27, 21);
            this.hideTextLabel1.TabIndex = 81;
            // 
            // notDefinedLabel
            // 
            this.notDefinedLabel.AutoSize = true;
            this.notDefinedLabel.BackColor = System.Drawing.Color.Transparent;
            this.notDefinedLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.notDefinedLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.notDefinedLabel.Location = new System.Drawing.Point(48, 195);
            this.notDefinedLabel.Name = "notDefinedLabel";
            this.notDefinedLabel.Size = new System.Drawing.Size(74, 13);
            this.notDefinedLabel.TabIndex = 80;
            this.notDefinedLabel.Text = "Nedefinované";
            this.notDefinedLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(95, 171);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 23);
            this.label4.TabIndex = 79;
            this.label4.Text = "/";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // daliFormatIndexCustomNumericUpDown
            // 
            this.daliFormatIndexCustomNumericUpDown.Enabled = false;
            this.daliFormatIndexCustomNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.daliFormatIndexCustomNumericUpDown.ForeColor = System.Drawing.Color.Black;
            this.daliFormatIndexCustomNumericUpDown.Location = new System.Drawing.Point(105, 171);
            this.daliFormatIndexCustomNumericUpDown.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.daliFormatIndexCustomNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.daliFormatIndexCustomNumericUpDown.Name = "daliFormatIndexCustomNumericUpDown";
            this.daliFormatIndexCustomNumericUpDown.Size = new System.Drawing.Size(35, 23);
            this.daliFormatIndexCustomNumericUpDown.TabIndex = 78;
            this.daliFormatIndexCustomNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.daliFormatIndexCustomNumericUpDown.ValueChanged += new System.EventHandler(this.daliFormatRowCustomNumericUpDown_ValueChanged);
            // 
            // daliFormatRowCustomNumericUpDown
            // 
            this.daliFormatRowCustomNumericUpDown.Enabled = false;
            this.daliFormatRowCustomNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.daliFormatRowCustomNumericUpDown.ForeColor = System.Drawing.Color.Black;
            this.daliFormatRowCustomNumericUpDown.Location = new System.Drawing.Point(47, 171);
            this.daliFormatRowCustomNumericUpDown.Maximum = new decimal(new int[] {
            124,
            0,
            0,
            0});
            this.daliFormatRowCustomNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.daliFormatRowCustomNumericUpDown.Name = "daliFormatRowCustomNumericUpDown";
            this.daliFormatRowCustomNumericUpDown.Size = new System.Drawing.Size(44, 23);
            this.daliFormatRowCustomNumericUpDown.TabIndex = 76;
            this.daliFormatRowCustomNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.daliFormatRowCustomNumericUpDown.ValueChanged += new System.EventHandler(this.daliFormatRowCustomNumericUpDown_ValueChanged);
            // 
            // daliFormatLabel
            // 
            this.daliFormatLabel.AutoSize = true;
            this.daliFormatLabel.BackColor = System.Drawing.Color.Transparent;
            this.daliFormatLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.daliFormatLabel.Location = new System.Drawing.Point(24, 155);
            this.daliFormatLabel.Name = "daliFormatLabel";
            this.daliFormatLabel.Size = new System.Drawing.Size(138, 13);
            this.daliFormatLabel.TabIndex = 75;
            this.daliFormatLabel.Text = "DALI formát (rad / pozícia):";
            // 
            // broadcastRadioButton
            // 
            this.broadcastRadioButton.AutoSize = true;
            this.broadcastRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.broadcastRadioButton.Checked = true;
            this.broadcastRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.broadcastRadioButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.broadcastRadioButton.Location = new System.Drawing.Point(27, 22);
            this.broadcastRadioButton.Name = "broadcastRadioButton";
            this.broadcastRadioButton.Size = new System.Drawing.Size(129, 20);
            this.broadcastRadioButton.TabIndex = 44;
            this.broadcastRadioButton.TabStop = true;
            this.broadcastRadioButton.Text = "Všetky svietidlá";
            this.broadcastRadioButton.UseVisualStyleBackColor = false;
            this.broadcastRadioButton.CheckedChanged += new System.EventHandler(this.broadcastRadioButton_CheckedChanged);
            // 
            // lampIdNumericUpDown
            // 
            this.lampIdNumericUpDown.Enabled = false;
            this.lampIdNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lampIdNumericUpDown.Location = new System.Drawing.Point(48, 125);
            this.lampIdNumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.lampIdNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.lampIdNumericUpDown.Name = "lampIdNumericUpDown";
            this.lampIdNumericUpDown.Size = new System.Drawing.Size(92, 23);
            this.lampIdNumericUpDown.TabIndex = 50;
            this.lampIdNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.lampIdNumericUpDown.ValueChanged += new System.EventHandler(this.lampIdNumericUpDown_ValueChanged);
            // 
            // groupRadioButton
            // 
            this.groupRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.groupRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupRadioButton.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupRadioButton.Location = new System.Drawing.Point(27, 48);
            this.groupRadioButton.Name = "groupRadioButton";
            this.groupRadioButton.Size = new System.Drawing.Size(108, 18);
            this.groupRadioButton.TabIndex = 47;
            this.groupRadioButton.Text = "Skupina:";
            this.groupRadioButton.UseVisualStyleBackColor = false;
            this.groupRadioButton.CheckedChanged += new System.EventHandler(this.groupIDRadioButton_CheckedChanged);
            // 
            // lampIDRadioButton
            // 
            this.lampIDRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.lampIDRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lampIDRadioButton.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lampIDRadioButton.Location = new System.Drawing.Point(27, 101);
            this.lampIDRadioButton.Name = "lampIDRadioButton";
            this.lampIDRadioButton.Size = new System.Drawing.Size(108, 18);
            this.lampIDRadioButton.TabIndex = 46;
            this.lampIDRadioButton.Text = "ID svietidla:";
            this.lampIDRadioButton.UseVisualStyleBackColor = false;
            this.lampIDRadioButton.CheckedChanged += new System.EventHandler(this.lampIDRadioButton_CheckedChanged);
            // 
            // groupIdNumericUpDown
            // 
            this.groupIdNumericUpDown.Enabled = false;
            this.groupIdNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupIdNumericUpDown.Location = new System.Drawing.Point(48, 72);
            this.groupIdNumericUpDown.Maximum = new decimal(new int[] {
            199,
            0,
            0,
            0});
            this.groupIdNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.groupIdNumericUpDown.Name = "groupIdNumericUpDown";
            this.groupIdNumericUpDown.Size = new System.Drawing.Size(47, 23);
            this.groupIdNumericUpDown.TabIndex = 49;
            this.groupIdNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dimmingGroupBoxCustom
            // 
            this.dimmingGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.dimmingGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.dimmingGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.dimmingGroupBoxCustom.BorderRadius = 1;
            this.dimmingGroupBoxCustom.Controls.Add(this.codeTrackBar);
            this.dimmingGroupBoxCustom.Controls.Add(this.sendCodeButtonCustom);
            this.dimmingGroupBoxCustom.Controls.Add(this.powerInputLabel);
            this.dimmingGroupBoxCustom.Controls.Add(this.percentageNumericUpDown);
            this.dimmingGroupBoxCustom.Enabled = false;
            this.dimmingGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.dimmingGroupBoxCustom.Location = new System.Drawing.Point(202, 276);
            this.dimmingGroupBoxCustom.Name = "dimmingGroupBoxCustom";
            this.dimmingGroupBoxCustom.Size = new System.Drawing.Size(192, 217);
            this.dimmingGroupBoxCustom.TabIndex = 65;
            this.dimmingGroupBoxCustom.TabStop = false;
            this.dimmingGroupBoxCustom.Text = "Regulácia";
            // 
            // codeTrackBar
            // 
            this.codeTrackBar.AutoSize = false;
            this.codeTrackBar.BackColor = System.Drawing.Color.Transparent;
            this.codeTrackBar.Location = new System.Drawing.Point(141, 36);
            this.codeTrackBar.Maximum = 100;
            this.codeTrackBar.Name = "codeTrackBar";
            this.codeTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.codeTrackBar.Size = new System.Drawing.Size(33, 129);
            this.codeTrackBar.TabIndex = 67;
            this.codeTrackBar.TickFrequency = 10;
            this.codeTrackBar.Value = 100;
            this.codeTrackBar.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            this.codeTrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.codeTrackBar_MouseUp);
            // 
            // sendCodeButtonCustom
            // 
            this.sendCodeButtonCustom.BackColor = System.Drawing.Color.DarkGray;
            this.sendCodeButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.sendCodeButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sendCodeButtonCustom.Location = new System.Drawing.Point(104, 169);
            this.sendCodeButtonCustom.Name = "sendCodeButtonCustom";
            this.sendCodeButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.sendCodeButtonCustom.TabIndex = 66;
            this.sendCodeButtonCustom.Text = "Odoslať";
            this.sendCodeButtonCustom.UseVisualStyleBackColor = false;
            this.sendCodeButtonCustom.Click += new System.EventHandler(this.sendCodeButtonCustom_Click);
            // 
            // powerInputLabel
            // 
            this.powerInputLabel.BackColor = System.Drawing.Color.Transparent;
            this.powerInputLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.powerInputLabel.Location = new System.Drawing.Point(10, 71);
            this.powerInputLabel.Name = "powerInputLabel";
            this.powerInputLabel.Size = new System.Drawing.Size(125, 16);
            this.powerInputLabel.TabIndex = 35;
            this.powerInputLabel.Text = "Úroveň [%]:";
            this.powerInputLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // percentageNumericUpDown
            // 
            this.percentageNumericUpDown.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.percentageNumericUpDown.Location = new System.Drawing.Point(62, 101);
            this.percentageNumericUpDown.Name = "percentageNumericUpDown";
            this.percentageNumericUpDown.Size = new System.Drawing.Size(59, 27);
            this.percentageNumericUpDown.TabIndex = 50;
            this.percentageNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.percentageNumericUpDown.ValueChanged += new System.EventHandler(this.percentageNumericUpDown_ValueChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.communicationToolStripStatusLabel,
            this.toolStripStatusLabel1,
            this.versionToolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 535);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(406, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 132;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // communicationToolStripStatusLabel
            // 
            this.communicationToolStripStatusLabel.Name = "communicationToolStripStatusLabel";
            this.communicationToolStripStatusLabel.Size = new System.Drawing.Size(118, 17);
            this.communicationToolStripStatusLabel.Text = "toolStripStatusLabel2";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(228, 17);
            this.toolStripStatusLabel1.Spring = true;
            // 
            // versionToolStripStatusLabel
            // 
            this.versionToolStripStatusLabel.Name = "versionToolStripStatusLabel";
            this.versionToolStripStatusLabel.Size = new System.Drawing.Size(45, 17);
            this.versionToolStripStatusLabel.Text = "Version";
            // 
            // disconnectButtonCustom
            // 
            this.disconnectButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.disconnectButtonCustom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("disconnectButtonCustom.BackgroundImage")));
            this.disconnectButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.disconnectButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.disconnectButtonCustom.Location = new System.Drawing.Point(14, 9);
            this.disconnectButtonCustom.Name = "disconnectButtonCustom";
            this.disconnectButtonCustom.OriginalBackgroundImage = null;
            this.disconnectButtonCustom.Size = new System.Drawing.Size(29, 29);
            this.disconnectButtonCustom.TabIndex = 129;
            this.disconnectButtonCustom.UseVisualStyleBackColor = false;
            this.disconnectButtonCustom.Visible = false;
            this.disconnectButtonCustom.Click += new System.EventHandler(this.disconnectButtonCustom_Click);
            // 
            // connectButtonCustom
            // 
            this.connectButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.connectButtonCustom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("connectButtonCustom.BackgroundImage")));
            this.connectButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.connectButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.connectButtonCustom.Location = new System.Drawing.Point(15, 9);
            this.connectButtonCustom.Name = "connectButtonCustom";
            this.connectButtonCustom.OriginalBackgroundImage = null;
            this.connectButtonCustom.Size = new System.Drawing.Size(29, 29);
            this.connectButtonCustom.TabIndex = 128;
            this.connectButtonCustom.UseVisualStyleBackColor = false;
            this.connectButtonCustom.Click += new System.EventHandler(this.connectButtonCustom_Click);
            // 
            // RegulationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(406, 557);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.controlModeGroupBoxCustom);
            this.Controls.Add(this.disconnectButtonCustom);
            this.Controls.Add(this.regAreasComboBoxCustom);
            this.Controls.Add(this.connectButtonCustom);
            this.Controls.Add(this.regAreaIdLabel);
            this.Controls.Add(this.refreshInterruptedLabel);
            this.Controls.Add(this.autoKDR04StateDataLabel);
            this.Controls.Add(this.controlKDR04StateDataLabel);
            this.Controls.Add(this.configKDR04StateDataLabel);
            this.Controls.Add(this.startKDR04StateDataLabel);
            this.Controls.Add(this.ipAddressesComboBoxCustom);
            this.Controls.Add(this.detectIpAddressButtonCustom);
            this.Controls.Add(this.closeButtonCustom);
            this.Controls.Add(this.ipAddressControl1);
            this.Controls.Add(this.modeGroupBoxCustom);
            this.Controls.Add(this.dimmingGroupBoxCustom);
            this.Controls.Add(this.showTableButtonCustom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "RegulationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manuálna regulácia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RegulationForm_FormClosing);
            this.controlModeGroupBoxCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeInConfigModeNumericUpDown)).EndInit();
            this.modeGroupBoxCustom.ResumeLayout(false);
            this.modeGroupBoxCustom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.daliFormatIndexCustomNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daliFormatRowCustomNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lampIdNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupIdNumericUpDown)).EndInit();
            this.dimmingGroupBoxCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.codeTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.percentageNumericUpDown)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox ipAddressesComboBoxCustom;
        private System.Windows.Forms.Button detectIpAddressButtonCustom;
        private IPAddressControlLib.IPAddressControl ipAddressControl1;
        private System.Windows.Forms.Label refreshInterruptedLabel;
        private System.Windows.Forms.Label autoKDR04StateDataLabel;
        private System.Windows.Forms.Label controlKDR04StateDataLabel;
        private System.Windows.Forms.Label configKDR04StateDataLabel;
        private System.Windows.Forms.Label startKDR04StateDataLabel;
        private KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon connectButtonCustom;
        private KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon disconnectButtonCustom;
        private System.Windows.Forms.CheckBox infinityModeCheckBox;
        private System.Windows.Forms.NumericUpDown timeInConfigModeNumericUpDown;
        private System.Windows.Forms.Label regAreaIdLabel;
        private System.Windows.Forms.Button deactivateControlModeButtonCustom;
        private System.Windows.Forms.ComboBox regAreasComboBoxCustom;
        private System.Windows.Forms.Button activateControlModeButtonCustom;
        private System.Windows.Forms.Label timeForReturingToAutoModeLabel;
        private System.Windows.Forms.Button showTableButtonCustom;
        private CustomNumericUpDown percentageNumericUpDown;
        private System.Windows.Forms.Label powerInputLabel;
        private System.Windows.Forms.Button sendCodeButtonCustom;
        private TrackBar.Dotnetrix.Controls.TrackBar codeTrackBar;
        private GroupBoxCustom dimmingGroupBoxCustom;
        private CustomNumericUpDown groupIdNumericUpDown;
        private System.Windows.Forms.RadioButton lampIDRadioButton;
        private System.Windows.Forms.RadioButton groupRadioButton;
        private CustomNumericUpDown lampIdNumericUpDown;
        private System.Windows.Forms.RadioButton broadcastRadioButton;
        private System.Windows.Forms.Label daliFormatLabel;
        private CustomNumericUpDown daliFormatRowCustomNumericUpDown;
        private CustomNumericUpDown daliFormatIndexCustomNumericUpDown;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label notDefinedLabel;
        private System.Windows.Forms.Label hideTextLabel1;
        private System.Windows.Forms.Label hideTextLabel2;
        private GroupBoxCustom modeGroupBoxCustom;
        private System.Windows.Forms.Button closeButtonCustom;
        private GroupBoxCustom controlModeGroupBoxCustom;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel versionToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel communicationToolStripStatusLabel;
    }
}
