namespace KDR04Programmer
{
    partial class SensorForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SensorForm));
            this.temporaryExcludedlabel = new System.Windows.Forms.Label();
            this.connectButtonCustom = new System.Windows.Forms.Button();
            this.closeButtonCustom = new System.Windows.Forms.Button();
            this.saveChangesButtonCustom = new System.Windows.Forms.Button();
            this.statusValueLabel = new System.Windows.Forms.Label();
            this.addressNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.statusLabel = new System.Windows.Forms.Label();
            this.addressLabel = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.rs485StatusTitleToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.rs485StatusToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.modbusErrorTitleToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.modbusErrorToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.dimmingAllLumGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.sendDimLevelButton = new System.Windows.Forms.Button();
            this.dimmingLevelNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.percLevelLabel = new System.Windows.Forms.Label();
            this.reagAreaLabel = new System.Windows.Forms.Label();
            this.regAreasComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.automaticRefreshGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.actualizationIntervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.intervalLabel = new System.Windows.Forms.Label();
            this.progressLabel = new System.Windows.Forms.Label();
            this.automaticRefreshDataCheckBox = new System.Windows.Forms.CheckBox();
            this.refreshLabel = new System.Windows.Forms.Label();
            this.sensorCalibrationGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.actualRawValueLabel = new System.Windows.Forms.Label();
            this.manualCalibrationCheckBox = new System.Windows.Forms.CheckBox();
            this.calibratedValuesLabel = new System.Windows.Forms.Label();
            this.rawValuesLabel = new System.Windows.Forms.Label();
            this.fixTopValueButtonCustom = new System.Windows.Forms.Button();
            this.actualRawValueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.bottomLevelLabel = new System.Windows.Forms.Label();
            this.bottomLuxValueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.fixBottomValueButtonCustom = new System.Windows.Forms.Button();
            this.bottomRawValueTextBox = new System.Windows.Forms.TextBox();
            this.topLuxValueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.topLevelLabel = new System.Windows.Forms.Label();
            this.topRawValueTextBox = new System.Windows.Forms.TextBox();
            this.measuredValuesGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.actCalibratedValueLabel = new System.Windows.Forms.Label();
            this.rawValueLabel = new System.Windows.Forms.Label();
            this.luxAvgValueTextBox = new System.Windows.Forms.TextBox();
            this.rawValueTextBox = new System.Windows.Forms.TextBox();
            this.avgCalibratedValueLabel = new System.Windows.Forms.Label();
            this.luxValueTextBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.addressNumericUpDown)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.dimmingAllLumGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dimmingLevelNumericUpDown)).BeginInit();
            this.automaticRefreshGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actualizationIntervalNumericUpDown)).BeginInit();
            this.sensorCalibrationGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actualRawValueNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomLuxValueNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLuxValueNumericUpDown)).BeginInit();
            this.measuredValuesGroupBoxCustom.SuspendLayout();
            this.SuspendLayout();
            // 
            // temporaryExcludedlabel
            // 
            this.temporaryExcludedlabel.BackColor = System.Drawing.Color.Transparent;
            this.temporaryExcludedlabel.ForeColor = System.Drawing.Color.Red;
            this.temporaryExcludedlabel.Location = new System.Drawing.Point(254, 67);
            this.temporaryExcludedlabel.Name = "temporaryExcludedlabel";
            this.temporaryExcludedlabel.Size = new System.Drawing.Size(200, 13);
            this.temporaryExcludedlabel.TabIndex = 33;
            this.temporaryExcludedlabel.Text = "*Snímač dočasne vyradený zo skupiny";
            this.temporaryExcludedlabel.Visible = false;
            // 
            // connectButtonCustom
            // 
            this.connectButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.connectButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.connectButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.connectButtonCustom.Location = new System.Drawing.Point(365, 12);
            this.connectButtonCustom.Name = "connectButtonCustom";
            this.connectButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.connectButtonCustom.TabIndex = 29;
            this.connectButtonCustom.Text = "Pripojiť";
            this.connectButtonCustom.UseVisualStyleBackColor = false;
            this.connectButtonCustom.Click += new System.EventHandler(this.connectButtonCustom_Click);
            // 
            // closeButtonCustom
            // 
            this.closeButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.closeButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.closeButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButtonCustom.Location = new System.Drawing.Point(365, 607);
            this.closeButtonCustom.Name = "closeButtonCustom";
            this.closeButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.closeButtonCustom.TabIndex = 27;
            this.closeButtonCustom.Text = "Ukončiť";
            this.closeButtonCustom.UseVisualStyleBackColor = false;
            this.closeButtonCustom.Click += new System.EventHandler(this.closeButtonCustom_Click);
            // 
            // saveChangesButtonCustom
            // 
            this.saveChangesButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.saveChangesButtonCustom.Enabled = false;
            this.saveChangesButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.saveChangesButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveChangesButtonCustom.Location = new System.Drawing.Point(279, 607);
            this.saveChangesButtonCustom.Name = "saveChangesButtonCustom";
            this.saveChangesButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.saveChangesButtonCustom.TabIndex = 26;
            this.saveChangesButtonCustom.Text = "Pridať";
            this.saveChangesButtonCustom.UseVisualStyleBackColor = false;
            this.saveChangesButtonCustom.Click += new System.EventHandler(this.saveChangesButtonCustom_Click);
            // 
            // statusValueLabel
            // 
            this.statusValueLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.statusValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.statusValueLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.statusValueLabel.ForeColor = System.Drawing.Color.Red;
            this.statusValueLabel.Location = new System.Drawing.Point(256, 42);
            this.statusValueLabel.Name = "statusValueLabel";
            this.statusValueLabel.Size = new System.Drawing.Size(189, 22);
            this.statusValueLabel.TabIndex = 25;
            this.statusValueLabel.Text = "timeout";
            this.statusValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // addressNumericUpDown
            // 
            this.addressNumericUpDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.addressNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addressNumericUpDown.Location = new System.Drawing.Point(256, 15);
            this.addressNumericUpDown.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.addressNumericUpDown.Name = "addressNumericUpDown";
            this.addressNumericUpDown.Size = new System.Drawing.Size(50, 22);
            this.addressNumericUpDown.TabIndex = 24;
            this.addressNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.addressNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.addressNumericUpDown.ValueChanged += new System.EventHandler(this.addressNumericUpDown_ValueChanged);
            // 
            // statusLabel
            // 
            this.statusLabel.BackColor = System.Drawing.Color.Transparent;
            this.statusLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.statusLabel.Location = new System.Drawing.Point(118, 42);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(132, 22);
            this.statusLabel.TabIndex = 22;
            this.statusLabel.Text = "Stav:";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // addressLabel
            // 
            this.addressLabel.BackColor = System.Drawing.Color.Transparent;
            this.addressLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addressLabel.Location = new System.Drawing.Point(150, 12);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.Size = new System.Drawing.Size(100, 22);
            this.addressLabel.TabIndex = 20;
            this.addressLabel.Text = "Adresa:";
            this.addressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rs485StatusTitleToolStripStatusLabel,
            this.rs485StatusToolStripStatusLabel,
            this.modbusErrorTitleToolStripStatusLabel,
            this.modbusErrorToolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 640);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip1.Size = new System.Drawing.Size(480, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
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
            this.rs485StatusTitleToolStripStatusLabel.Size = new System.Drawing.Size(80, 17);
            this.rs485StatusTitleToolStripStatusLabel.Text = "Stav zbernice:";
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
            this.rs485StatusToolStripStatusLabel.Size = new System.Drawing.Size(160, 17);
            this.rs485StatusToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // modbusErrorTitleToolStripStatusLabel
            // 
            this.modbusErrorTitleToolStripStatusLabel.BackColor = System.Drawing.Color.Silver;
            this.modbusErrorTitleToolStripStatusLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.modbusErrorTitleToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.modbusErrorTitleToolStripStatusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.modbusErrorTitleToolStripStatusLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.modbusErrorTitleToolStripStatusLabel.Name = "modbusErrorTitleToolStripStatusLabel";
            this.modbusErrorTitleToolStripStatusLabel.Size = new System.Drawing.Size(82, 17);
            this.modbusErrorTitleToolStripStatusLabel.Text = " Modbus error:";
            this.modbusErrorTitleToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // modbusErrorToolStripStatusLabel
            // 
            this.modbusErrorToolStripStatusLabel.AutoSize = false;
            this.modbusErrorToolStripStatusLabel.BackColor = System.Drawing.Color.Silver;
            this.modbusErrorToolStripStatusLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Top | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.modbusErrorToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.modbusErrorToolStripStatusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.modbusErrorToolStripStatusLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.modbusErrorToolStripStatusLabel.Name = "modbusErrorToolStripStatusLabel";
            this.modbusErrorToolStripStatusLabel.Size = new System.Drawing.Size(143, 17);
            this.modbusErrorToolStripStatusLabel.Spring = true;
            this.modbusErrorToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dimmingAllLumGroupBoxCustom
            // 
            this.dimmingAllLumGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.dimmingAllLumGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.dimmingAllLumGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.dimmingAllLumGroupBoxCustom.BorderRadius = 1;
            this.dimmingAllLumGroupBoxCustom.Controls.Add(this.sendDimLevelButton);
            this.dimmingAllLumGroupBoxCustom.Controls.Add(this.dimmingLevelNumericUpDown);
            this.dimmingAllLumGroupBoxCustom.Controls.Add(this.percLevelLabel);
            this.dimmingAllLumGroupBoxCustom.Controls.Add(this.reagAreaLabel);
            this.dimmingAllLumGroupBoxCustom.Controls.Add(this.regAreasComboBoxCustom);
            this.dimmingAllLumGroupBoxCustom.Enabled = false;
            this.dimmingAllLumGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.dimmingAllLumGroupBoxCustom.Location = new System.Drawing.Point(15, 506);
            this.dimmingAllLumGroupBoxCustom.Name = "dimmingAllLumGroupBoxCustom";
            this.dimmingAllLumGroupBoxCustom.Size = new System.Drawing.Size(450, 90);
            this.dimmingAllLumGroupBoxCustom.TabIndex = 39;
            this.dimmingAllLumGroupBoxCustom.TabStop = false;
            this.dimmingAllLumGroupBoxCustom.Text = "Regulácia všetkých svietidiel";
            // 
            // sendDimLevelButton
            // 
            this.sendDimLevelButton.BackColor = System.Drawing.Color.Transparent;
            this.sendDimLevelButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.sendDimLevelButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sendDimLevelButton.Location = new System.Drawing.Point(350, 56);
            this.sendDimLevelButton.Name = "sendDimLevelButton";
            this.sendDimLevelButton.Size = new System.Drawing.Size(80, 23);
            this.sendDimLevelButton.TabIndex = 25;
            this.sendDimLevelButton.Text = "Odoslať";
            this.sendDimLevelButton.UseVisualStyleBackColor = false;
            this.sendDimLevelButton.Click += new System.EventHandler(this.sendDimLevelButton_Click);
            // 
            // dimmingLevelNumericUpDown
            // 
            this.dimmingLevelNumericUpDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dimmingLevelNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dimmingLevelNumericUpDown.Location = new System.Drawing.Point(382, 27);
            this.dimmingLevelNumericUpDown.Name = "dimmingLevelNumericUpDown";
            this.dimmingLevelNumericUpDown.Size = new System.Drawing.Size(48, 23);
            this.dimmingLevelNumericUpDown.TabIndex = 24;
            this.dimmingLevelNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dimmingLevelNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // percLevelLabel
            // 
            this.percLevelLabel.BackColor = System.Drawing.Color.Transparent;
            this.percLevelLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.percLevelLabel.Location = new System.Drawing.Point(207, 26);
            this.percLevelLabel.Name = "percLevelLabel";
            this.percLevelLabel.Size = new System.Drawing.Size(169, 22);
            this.percLevelLabel.TabIndex = 23;
            this.percLevelLabel.Text = "Regulačná úroveň [%]:";
            this.percLevelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // reagAreaLabel
            // 
            this.reagAreaLabel.BackColor = System.Drawing.Color.Transparent;
            this.reagAreaLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reagAreaLabel.Location = new System.Drawing.Point(0, 26);
            this.reagAreaLabel.Name = "reagAreaLabel";
            this.reagAreaLabel.Size = new System.Drawing.Size(140, 22);
            this.reagAreaLabel.TabIndex = 22;
            this.reagAreaLabel.Text = "Oblasť regulácie:";
            this.reagAreaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // regAreasComboBoxCustom
            // 
            this.regAreasComboBoxCustom.BackColor = System.Drawing.SystemColors.Window;
            this.regAreasComboBoxCustom.DropDownHeight = 200;
            this.regAreasComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.regAreasComboBoxCustom.DropDownWidth = 40;
            this.regAreasComboBoxCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.regAreasComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.regAreasComboBoxCustom.IntegralHeight = false;
            this.regAreasComboBoxCustom.Location = new System.Drawing.Point(146, 26);
            this.regAreasComboBoxCustom.Name = "regAreasComboBoxCustom";
            this.regAreasComboBoxCustom.Size = new System.Drawing.Size(54, 24);
            this.regAreasComboBoxCustom.TabIndex = 21;
            // 
            // automaticRefreshGroupBoxCustom
            // 
            this.automaticRefreshGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.automaticRefreshGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.automaticRefreshGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.automaticRefreshGroupBoxCustom.BorderRadius = 5;
            this.automaticRefreshGroupBoxCustom.Controls.Add(this.actualizationIntervalNumericUpDown);
            this.automaticRefreshGroupBoxCustom.Controls.Add(this.intervalLabel);
            this.automaticRefreshGroupBoxCustom.Controls.Add(this.progressLabel);
            this.automaticRefreshGroupBoxCustom.Controls.Add(this.automaticRefreshDataCheckBox);
            this.automaticRefreshGroupBoxCustom.Controls.Add(this.refreshLabel);
            this.automaticRefreshGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.automaticRefreshGroupBoxCustom.Location = new System.Drawing.Point(15, 85);
            this.automaticRefreshGroupBoxCustom.Name = "automaticRefreshGroupBoxCustom";
            this.automaticRefreshGroupBoxCustom.Size = new System.Drawing.Size(450, 80);
            this.automaticRefreshGroupBoxCustom.TabIndex = 38;
            this.automaticRefreshGroupBoxCustom.TabStop = false;
            this.automaticRefreshGroupBoxCustom.Text = "Automatická aktualizácia údajov";
            // 
            // actualizationIntervalNumericUpDown
            // 
            this.actualizationIntervalNumericUpDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.actualizationIntervalNumericUpDown.Location = new System.Drawing.Point(180, 25);
            this.actualizationIntervalNumericUpDown.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.actualizationIntervalNumericUpDown.Minimum = new decimal(new int[] {
            1,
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
            // intervalLabel
            // 
            this.intervalLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.intervalLabel.Location = new System.Drawing.Point(101, 27);
            this.intervalLabel.Name = "intervalLabel";
            this.intervalLabel.Size = new System.Drawing.Size(73, 13);
            this.intervalLabel.TabIndex = 42;
            this.intervalLabel.Text = "Interval [s]:";
            this.intervalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // progressLabel
            // 
            this.progressLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.progressLabel.Location = new System.Drawing.Point(47, 52);
            this.progressLabel.Name = "progressLabel";
            this.progressLabel.Size = new System.Drawing.Size(127, 13);
            this.progressLabel.TabIndex = 37;
            this.progressLabel.Text = "Aktuálny priebeh:";
            this.progressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // automaticRefreshDataCheckBox
            // 
            this.automaticRefreshDataCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.automaticRefreshDataCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.automaticRefreshDataCheckBox.Location = new System.Drawing.Point(11, 26);
            this.automaticRefreshDataCheckBox.Name = "automaticRefreshDataCheckBox";
            this.automaticRefreshDataCheckBox.Size = new System.Drawing.Size(84, 17);
            this.automaticRefreshDataCheckBox.TabIndex = 35;
            this.automaticRefreshDataCheckBox.Text = "Aktivovať";
            this.automaticRefreshDataCheckBox.UseVisualStyleBackColor = false;
            this.automaticRefreshDataCheckBox.CheckedChanged += new System.EventHandler(this.automaticRefreshDataCheckBox_CheckedChanged);
            // 
            // refreshLabel
            // 
            this.refreshLabel.BackColor = System.Drawing.Color.Transparent;
            this.refreshLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.refreshLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.refreshLabel.Location = new System.Drawing.Point(180, 50);
            this.refreshLabel.Name = "refreshLabel";
            this.refreshLabel.Size = new System.Drawing.Size(250, 16);
            this.refreshLabel.TabIndex = 6;
            this.refreshLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sensorCalibrationGroupBoxCustom
            // 
            this.sensorCalibrationGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.sensorCalibrationGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.sensorCalibrationGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.sensorCalibrationGroupBoxCustom.BorderRadius = 5;
            this.sensorCalibrationGroupBoxCustom.Controls.Add(this.actualRawValueLabel);
            this.sensorCalibrationGroupBoxCustom.Controls.Add(this.manualCalibrationCheckBox);
            this.sensorCalibrationGroupBoxCustom.Controls.Add(this.calibratedValuesLabel);
            this.sensorCalibrationGroupBoxCustom.Controls.Add(this.rawValuesLabel);
            this.sensorCalibrationGroupBoxCustom.Controls.Add(this.fixTopValueButtonCustom);
            this.sensorCalibrationGroupBoxCustom.Controls.Add(this.actualRawValueNumericUpDown);
            this.sensorCalibrationGroupBoxCustom.Controls.Add(this.bottomLevelLabel);
            this.sensorCalibrationGroupBoxCustom.Controls.Add(this.bottomLuxValueNumericUpDown);
            this.sensorCalibrationGroupBoxCustom.Controls.Add(this.fixBottomValueButtonCustom);
            this.sensorCalibrationGroupBoxCustom.Controls.Add(this.bottomRawValueTextBox);
            this.sensorCalibrationGroupBoxCustom.Controls.Add(this.topLuxValueNumericUpDown);
            this.sensorCalibrationGroupBoxCustom.Controls.Add(this.topLevelLabel);
            this.sensorCalibrationGroupBoxCustom.Controls.Add(this.topRawValueTextBox);
            this.sensorCalibrationGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.sensorCalibrationGroupBoxCustom.Location = new System.Drawing.Point(15, 297);
            this.sensorCalibrationGroupBoxCustom.Name = "sensorCalibrationGroupBoxCustom";
            this.sensorCalibrationGroupBoxCustom.Size = new System.Drawing.Size(450, 203);
            this.sensorCalibrationGroupBoxCustom.TabIndex = 32;
            this.sensorCalibrationGroupBoxCustom.TabStop = false;
            this.sensorCalibrationGroupBoxCustom.Text = "Kalibrácia";
            // 
            // actualRawValueLabel
            // 
            this.actualRawValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.actualRawValueLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.actualRawValueLabel.Location = new System.Drawing.Point(58, 159);
            this.actualRawValueLabel.Name = "actualRawValueLabel";
            this.actualRawValueLabel.Size = new System.Drawing.Size(286, 22);
            this.actualRawValueLabel.TabIndex = 31;
            this.actualRawValueLabel.Text = "Aktuálna nekalibrovaná hodnota:";
            this.actualRawValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // manualCalibrationCheckBox
            // 
            this.manualCalibrationCheckBox.AutoSize = true;
            this.manualCalibrationCheckBox.Location = new System.Drawing.Point(58, 132);
            this.manualCalibrationCheckBox.Name = "manualCalibrationCheckBox";
            this.manualCalibrationCheckBox.Size = new System.Drawing.Size(154, 20);
            this.manualCalibrationCheckBox.TabIndex = 19;
            this.manualCalibrationCheckBox.Text = "Manuálna kalibrácia";
            this.manualCalibrationCheckBox.UseVisualStyleBackColor = true;
            this.manualCalibrationCheckBox.CheckedChanged += new System.EventHandler(this.manualCalibrationCheckBox_CheckedChanged);
            // 
            // calibratedValuesLabel
            // 
            this.calibratedValuesLabel.BackColor = System.Drawing.Color.Transparent;
            this.calibratedValuesLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.calibratedValuesLabel.Location = new System.Drawing.Point(242, 25);
            this.calibratedValuesLabel.Name = "calibratedValuesLabel";
            this.calibratedValuesLabel.Size = new System.Drawing.Size(129, 35);
            this.calibratedValuesLabel.TabIndex = 18;
            this.calibratedValuesLabel.Text = "Kalibrované hodnoty [lx]";
            this.calibratedValuesLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // rawValuesLabel
            // 
            this.rawValuesLabel.BackColor = System.Drawing.Color.Transparent;
            this.rawValuesLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rawValuesLabel.Location = new System.Drawing.Point(116, 25);
            this.rawValuesLabel.Name = "rawValuesLabel";
            this.rawValuesLabel.Size = new System.Drawing.Size(120, 35);
            this.rawValuesLabel.TabIndex = 17;
            this.rawValuesLabel.Text = "Nekalibrované hodnoty";
            this.rawValuesLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // fixTopValueButtonCustom
            // 
            this.fixTopValueButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.fixTopValueButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.fixTopValueButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fixTopValueButtonCustom.Location = new System.Drawing.Point(350, 97);
            this.fixTopValueButtonCustom.Name = "fixTopValueButtonCustom";
            this.fixTopValueButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.fixTopValueButtonCustom.TabIndex = 15;
            this.fixTopValueButtonCustom.Text = "Nastaviť";
            this.fixTopValueButtonCustom.UseVisualStyleBackColor = false;
            this.fixTopValueButtonCustom.Click += new System.EventHandler(this.fixTopValueButtonCustom_Click);
            // 
            // actualRawValueNumericUpDown
            // 
            this.actualRawValueNumericUpDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.actualRawValueNumericUpDown.Enabled = false;
            this.actualRawValueNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.actualRawValueNumericUpDown.Location = new System.Drawing.Point(350, 158);
            this.actualRawValueNumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.actualRawValueNumericUpDown.Name = "actualRawValueNumericUpDown";
            this.actualRawValueNumericUpDown.Size = new System.Drawing.Size(80, 23);
            this.actualRawValueNumericUpDown.TabIndex = 30;
            this.actualRawValueNumericUpDown.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // bottomLevelLabel
            // 
            this.bottomLevelLabel.BackColor = System.Drawing.Color.Transparent;
            this.bottomLevelLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bottomLevelLabel.Location = new System.Drawing.Point(23, 68);
            this.bottomLevelLabel.Name = "bottomLevelLabel";
            this.bottomLevelLabel.Size = new System.Drawing.Size(120, 20);
            this.bottomLevelLabel.TabIndex = 6;
            this.bottomLevelLabel.Text = "Spodná úroveň:";
            this.bottomLevelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bottomLuxValueNumericUpDown
            // 
            this.bottomLuxValueNumericUpDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bottomLuxValueNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bottomLuxValueNumericUpDown.Location = new System.Drawing.Point(281, 68);
            this.bottomLuxValueNumericUpDown.Maximum = new decimal(new int[] {
            2999,
            0,
            0,
            0});
            this.bottomLuxValueNumericUpDown.Name = "bottomLuxValueNumericUpDown";
            this.bottomLuxValueNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.bottomLuxValueNumericUpDown.TabIndex = 9;
            this.bottomLuxValueNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.bottomLuxValueNumericUpDown.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.bottomLuxValueNumericUpDown.ValueChanged += new System.EventHandler(this.bottomLuxValueNumericUpDown_ValueChanged);
            // 
            // fixBottomValueButtonCustom
            // 
            this.fixBottomValueButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.fixBottomValueButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.fixBottomValueButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fixBottomValueButtonCustom.Location = new System.Drawing.Point(350, 68);
            this.fixBottomValueButtonCustom.Name = "fixBottomValueButtonCustom";
            this.fixBottomValueButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.fixBottomValueButtonCustom.TabIndex = 10;
            this.fixBottomValueButtonCustom.Text = "Nastaviť";
            this.fixBottomValueButtonCustom.UseVisualStyleBackColor = false;
            this.fixBottomValueButtonCustom.Click += new System.EventHandler(this.fixBottomValueButtonCustom_Click);
            // 
            // bottomRawValueTextBox
            // 
            this.bottomRawValueTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bottomRawValueTextBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bottomRawValueTextBox.Location = new System.Drawing.Point(146, 68);
            this.bottomRawValueTextBox.Name = "bottomRawValueTextBox";
            this.bottomRawValueTextBox.ReadOnly = true;
            this.bottomRawValueTextBox.Size = new System.Drawing.Size(60, 23);
            this.bottomRawValueTextBox.TabIndex = 7;
            this.bottomRawValueTextBox.Text = "50";
            this.bottomRawValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // topLuxValueNumericUpDown
            // 
            this.topLuxValueNumericUpDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.topLuxValueNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.topLuxValueNumericUpDown.Location = new System.Drawing.Point(281, 97);
            this.topLuxValueNumericUpDown.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.topLuxValueNumericUpDown.Name = "topLuxValueNumericUpDown";
            this.topLuxValueNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.topLuxValueNumericUpDown.TabIndex = 14;
            this.topLuxValueNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.topLuxValueNumericUpDown.Value = new decimal(new int[] {
            800,
            0,
            0,
            0});
            // 
            // topLevelLabel
            // 
            this.topLevelLabel.BackColor = System.Drawing.Color.Transparent;
            this.topLevelLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.topLevelLabel.Location = new System.Drawing.Point(23, 99);
            this.topLevelLabel.Name = "topLevelLabel";
            this.topLevelLabel.Size = new System.Drawing.Size(120, 20);
            this.topLevelLabel.TabIndex = 11;
            this.topLevelLabel.Text = "Horná úroveň:";
            this.topLevelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // topRawValueTextBox
            // 
            this.topRawValueTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.topRawValueTextBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.topRawValueTextBox.Location = new System.Drawing.Point(146, 96);
            this.topRawValueTextBox.Name = "topRawValueTextBox";
            this.topRawValueTextBox.ReadOnly = true;
            this.topRawValueTextBox.Size = new System.Drawing.Size(60, 23);
            this.topRawValueTextBox.TabIndex = 12;
            this.topRawValueTextBox.Text = "500";
            this.topRawValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // measuredValuesGroupBoxCustom
            // 
            this.measuredValuesGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.measuredValuesGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.measuredValuesGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.measuredValuesGroupBoxCustom.BorderRadius = 5;
            this.measuredValuesGroupBoxCustom.Controls.Add(this.actCalibratedValueLabel);
            this.measuredValuesGroupBoxCustom.Controls.Add(this.rawValueLabel);
            this.measuredValuesGroupBoxCustom.Controls.Add(this.luxAvgValueTextBox);
            this.measuredValuesGroupBoxCustom.Controls.Add(this.rawValueTextBox);
            this.measuredValuesGroupBoxCustom.Controls.Add(this.avgCalibratedValueLabel);
            this.measuredValuesGroupBoxCustom.Controls.Add(this.luxValueTextBox);
            this.measuredValuesGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.measuredValuesGroupBoxCustom.Location = new System.Drawing.Point(15, 171);
            this.measuredValuesGroupBoxCustom.Name = "measuredValuesGroupBoxCustom";
            this.measuredValuesGroupBoxCustom.Size = new System.Drawing.Size(450, 120);
            this.measuredValuesGroupBoxCustom.TabIndex = 31;
            this.measuredValuesGroupBoxCustom.TabStop = false;
            this.measuredValuesGroupBoxCustom.Text = "Namerané hodnoty";
            // 
            // actCalibratedValueLabel
            // 
            this.actCalibratedValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.actCalibratedValueLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.actCalibratedValueLabel.Location = new System.Drawing.Point(29, 51);
            this.actCalibratedValueLabel.Name = "actCalibratedValueLabel";
            this.actCalibratedValueLabel.Size = new System.Drawing.Size(246, 23);
            this.actCalibratedValueLabel.TabIndex = 2;
            this.actCalibratedValueLabel.Text = "Aktuálna kalibrovaná [lx]:";
            this.actCalibratedValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rawValueLabel
            // 
            this.rawValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.rawValueLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rawValueLabel.Location = new System.Drawing.Point(32, 23);
            this.rawValueLabel.Name = "rawValueLabel";
            this.rawValueLabel.Size = new System.Drawing.Size(243, 22);
            this.rawValueLabel.TabIndex = 0;
            this.rawValueLabel.Text = "Aktuálna nekalibrovaná:";
            this.rawValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // luxAvgValueTextBox
            // 
            this.luxAvgValueTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.luxAvgValueTextBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.luxAvgValueTextBox.Location = new System.Drawing.Point(281, 80);
            this.luxAvgValueTextBox.Name = "luxAvgValueTextBox";
            this.luxAvgValueTextBox.ReadOnly = true;
            this.luxAvgValueTextBox.Size = new System.Drawing.Size(60, 23);
            this.luxAvgValueTextBox.TabIndex = 5;
            this.luxAvgValueTextBox.Text = "0";
            // 
            // rawValueTextBox
            // 
            this.rawValueTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rawValueTextBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rawValueTextBox.Location = new System.Drawing.Point(281, 22);
            this.rawValueTextBox.Name = "rawValueTextBox";
            this.rawValueTextBox.ReadOnly = true;
            this.rawValueTextBox.Size = new System.Drawing.Size(60, 23);
            this.rawValueTextBox.TabIndex = 1;
            this.rawValueTextBox.Text = "0";
            // 
            // avgCalibratedValueLabel
            // 
            this.avgCalibratedValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.avgCalibratedValueLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.avgCalibratedValueLabel.Location = new System.Drawing.Point(26, 80);
            this.avgCalibratedValueLabel.Name = "avgCalibratedValueLabel";
            this.avgCalibratedValueLabel.Size = new System.Drawing.Size(249, 23);
            this.avgCalibratedValueLabel.TabIndex = 4;
            this.avgCalibratedValueLabel.Text = "Priemerná kalibrovaná [lx]:";
            this.avgCalibratedValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // luxValueTextBox
            // 
            this.luxValueTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.luxValueTextBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.luxValueTextBox.Location = new System.Drawing.Point(281, 51);
            this.luxValueTextBox.Name = "luxValueTextBox";
            this.luxValueTextBox.ReadOnly = true;
            this.luxValueTextBox.Size = new System.Drawing.Size(60, 23);
            this.luxValueTextBox.TabIndex = 3;
            this.luxValueTextBox.Text = "0";
            // 
            // SensorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(480, 662);
            this.Controls.Add(this.dimmingAllLumGroupBoxCustom);
            this.Controls.Add(this.automaticRefreshGroupBoxCustom);
            this.Controls.Add(this.temporaryExcludedlabel);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.sensorCalibrationGroupBoxCustom);
            this.Controls.Add(this.measuredValuesGroupBoxCustom);
            this.Controls.Add(this.addressLabel);
            this.Controls.Add(this.connectButtonCustom);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.closeButtonCustom);
            this.Controls.Add(this.addressNumericUpDown);
            this.Controls.Add(this.saveChangesButtonCustom);
            this.Controls.Add(this.statusValueLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SensorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Snímač SIO-02";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SensorForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.addressNumericUpDown)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.dimmingAllLumGroupBoxCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dimmingLevelNumericUpDown)).EndInit();
            this.automaticRefreshGroupBoxCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.actualizationIntervalNumericUpDown)).EndInit();
            this.sensorCalibrationGroupBoxCustom.ResumeLayout(false);
            this.sensorCalibrationGroupBoxCustom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actualRawValueNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomLuxValueNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLuxValueNumericUpDown)).EndInit();
            this.measuredValuesGroupBoxCustom.ResumeLayout(false);
            this.measuredValuesGroupBoxCustom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label avgCalibratedValueLabel;
        private System.Windows.Forms.Label actCalibratedValueLabel;
        private System.Windows.Forms.Label rawValueLabel;
        private System.Windows.Forms.NumericUpDown bottomLuxValueNumericUpDown;
        private System.Windows.Forms.Label bottomLevelLabel;
        private System.Windows.Forms.Button fixTopValueButtonCustom;
        private System.Windows.Forms.NumericUpDown topLuxValueNumericUpDown;
        private System.Windows.Forms.Label topLevelLabel;
        private System.Windows.Forms.Button fixBottomValueButtonCustom;
        private System.Windows.Forms.TextBox topRawValueTextBox;
        private System.Windows.Forms.TextBox bottomRawValueTextBox;
        private System.Windows.Forms.TextBox luxAvgValueTextBox;
        private System.Windows.Forms.TextBox luxValueTextBox;
        private System.Windows.Forms.TextBox rawValueTextBox;
        private System.Windows.Forms.Label calibratedValuesLabel;
        private System.Windows.Forms.Label rawValuesLabel;
        private System.Windows.Forms.Label statusValueLabel;
        private System.Windows.Forms.NumericUpDown addressNumericUpDown;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Label addressLabel;
        private System.Windows.Forms.Button connectButtonCustom;
        private System.Windows.Forms.Button closeButtonCustom;
        private System.Windows.Forms.Button saveChangesButtonCustom;
        private System.Windows.Forms.NumericUpDown actualRawValueNumericUpDown;
        private KDR04ProgrammerLib.GroupBoxCustom measuredValuesGroupBoxCustom;
        private KDR04ProgrammerLib.GroupBoxCustom sensorCalibrationGroupBoxCustom;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel rs485StatusTitleToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel modbusErrorTitleToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel rs485StatusToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel modbusErrorToolStripStatusLabel;
        private System.Windows.Forms.Label temporaryExcludedlabel;
        private System.Windows.Forms.Label actualRawValueLabel;
        private System.Windows.Forms.CheckBox manualCalibrationCheckBox;
        private KDR04ProgrammerLib.GroupBoxCustom automaticRefreshGroupBoxCustom;
        private System.Windows.Forms.NumericUpDown actualizationIntervalNumericUpDown;
        private System.Windows.Forms.Label intervalLabel;
        private System.Windows.Forms.Label progressLabel;
        private System.Windows.Forms.CheckBox automaticRefreshDataCheckBox;
        private System.Windows.Forms.Label refreshLabel;
        private KDR04ProgrammerLib.GroupBoxCustom dimmingAllLumGroupBoxCustom;
        private System.Windows.Forms.NumericUpDown dimmingLevelNumericUpDown;
        private System.Windows.Forms.Label percLevelLabel;
        private System.Windows.Forms.Label reagAreaLabel;
        private System.Windows.Forms.ComboBox regAreasComboBoxCustom;
        private System.Windows.Forms.Button sendDimLevelButton;
    }
}
