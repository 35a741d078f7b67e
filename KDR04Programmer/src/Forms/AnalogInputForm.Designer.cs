namespace KDR04Programmer.Forms
{
    partial class AnalogInputForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalogInputForm));
            this.connectButtonCustom = new System.Windows.Forms.Button();
            this.closeButtonCustom = new System.Windows.Forms.Button();
            this.applySettingsButtonCustom = new System.Windows.Forms.Button();
            this.statusValueLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.automaticRefreshGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.actualizationIntervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.intervalLabel = new System.Windows.Forms.Label();
            this.progressLabel = new System.Windows.Forms.Label();
            this.automaticRefreshDataCheckBox = new System.Windows.Forms.CheckBox();
            this.refreshLabel = new System.Windows.Forms.Label();
            this.hysteresisSettingsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.hysteresisNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hysteresisLabel = new System.Windows.Forms.Label();
            this.samplingSettingsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.samplingValuesCountNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.samplingTimeNumericUpDownLabel = new System.Windows.Forms.Label();
            this.samplingTimeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.samplingValuesCountLabel = new System.Windows.Forms.Label();
            this.rangeSettingsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.minRangeValueLabel = new System.Windows.Forms.Label();
            this.minRangeValueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.maxRangeValueLabel = new System.Windows.Forms.Label();
            this.maxRangeValueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.calibrationGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.actualRawValueLabel = new System.Windows.Forms.Label();
            this.manualCalibrationCheckBox = new System.Windows.Forms.CheckBox();
            this.calibratedValuesLabel = new System.Windows.Forms.Label();
            this.bottomLevelLabel = new System.Windows.Forms.Label();
            this.bottomCalValueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.rawValuesLabel = new System.Windows.Forms.Label();
            this.fixTopValueButtonCustom = new System.Windows.Forms.Button();
            this.actualRawValueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.fixBottomValueButtonCustom = new System.Windows.Forms.Button();
            this.bottomRawValueTextBox = new System.Windows.Forms.TextBox();
            this.topCalValueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.topLevelLabel = new System.Windows.Forms.Label();
            this.topRawValueTextBox = new System.Windows.Forms.TextBox();
            this.measuredValuesGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.actCalibratedValueLabel = new System.Windows.Forms.Label();
            this.rawValueLabel = new System.Windows.Forms.Label();
            this.luxAvgValueTextBox = new System.Windows.Forms.TextBox();
            this.rawValueTextBox = new System.Windows.Forms.TextBox();
            this.avgCalibratedValueLabel = new System.Windows.Forms.Label();
            this.luxValueTextBox = new System.Windows.Forms.TextBox();
            this.automaticRefreshGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actualizationIntervalNumericUpDown)).BeginInit();
            this.hysteresisSettingsGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hysteresisNumericUpDown)).BeginInit();
            this.samplingSettingsGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.samplingValuesCountNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.samplingTimeNumericUpDown)).BeginInit();
            this.rangeSettingsGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minRangeValueNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxRangeValueNumericUpDown)).BeginInit();
            this.calibrationGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bottomCalValueNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actualRawValueNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topCalValueNumericUpDown)).BeginInit();
            this.measuredValuesGroupBoxCustom.SuspendLayout();
            this.SuspendLayout();
            // 
            // connectButtonCustom
            // 
            this.connectButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.connectButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.connectButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.connectButtonCustom.Location = new System.Drawing.Point(607, 24);
            this.connectButtonCustom.Name = "connectButtonCustom";
            this.connectButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.connectButtonCustom.TabIndex = 29;
            this.connectButtonCustom.Text = "Obnoviť";
            this.connectButtonCustom.UseVisualStyleBackColor = false;
            this.connectButtonCustom.Click += new System.EventHandler(this.connectButtonCustom_Click);
            // 
            // closeButtonCustom
            // 
            this.closeButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.closeButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.closeButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButtonCustom.Location = new System.Drawing.Point(607, 443);
            this.closeButtonCustom.Name = "closeButtonCustom";
            this.closeButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.closeButtonCustom.TabIndex = 27;
            this.closeButtonCustom.Text = "Ukončiť";
            this.closeButtonCustom.UseVisualStyleBackColor = false;
            this.closeButtonCustom.Click += new System.EventHandler(this.closeButtonCustom_Click);
            // 
            // applySettingsButtonCustom
            // 
            this.applySettingsButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.applySettingsButtonCustom.Enabled = false;
            this.applySettingsButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.applySettingsButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.applySettingsButtonCustom.Location = new System.Drawing.Point(544, 405);
            this.applySettingsButtonCustom.Name = "applySettingsButtonCustom";
            this.applySettingsButtonCustom.Size = new System.Drawing.Size(143, 23);
            this.applySettingsButtonCustom.TabIndex = 26;
            this.applySettingsButtonCustom.Text = "Odoslať nastavenia";
            this.applySettingsButtonCustom.UseVisualStyleBackColor = false;
            this.applySettingsButtonCustom.Click += new System.EventHandler(this.saveChangesButtonCustom_Click);
            // 
            // statusValueLabel
            // 
            this.statusValueLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.statusValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.statusValueLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.statusValueLabel.ForeColor = System.Drawing.Color.Red;
            this.statusValueLabel.Location = new System.Drawing.Point(521, 56);
            this.statusValueLabel.Name = "statusValueLabel";
            this.statusValueLabel.Size = new System.Drawing.Size(166, 22);
            this.statusValueLabel.TabIndex = 25;
            this.statusValueLabel.Text = "timeout";
            this.statusValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // statusLabel
            // 
            this.statusLabel.BackColor = System.Drawing.Color.Transparent;
            this.statusLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.statusLabel.Location = new System.Drawing.Point(455, 56);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(60, 22);
            this.statusLabel.TabIndex = 22;
            this.statusLabel.Text = "Stav:";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.automaticRefreshGroupBoxCustom.Location = new System.Drawing.Point(15, 13);
            this.automaticRefreshGroupBoxCustom.Name = "automaticRefreshGroupBoxCustom";
            this.automaticRefreshGroupBoxCustom.Size = new System.Drawing.Size(434, 80);
            this.automaticRefreshGroupBoxCustom.TabIndex = 42;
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
            this.refreshLabel.Size = new System.Drawing.Size(248, 16);
            this.refreshLabel.TabIndex = 6;
            this.refreshLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hysteresisSettingsGroupBoxCustom
            // 
            this.hysteresisSettingsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.hysteresisSettingsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.hysteresisSettingsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.hysteresisSettingsGroupBoxCustom.BorderRadius = 5;
            this.hysteresisSettingsGroupBoxCustom.Controls.Add(this.hysteresisNumericUpDown);
            this.hysteresisSettingsGroupBoxCustom.Controls.Add(this.hysteresisLabel);
            this.hysteresisSettingsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.hysteresisSettingsGroupBoxCustom.Location = new System.Drawing.Point(455, 317);
            this.hysteresisSettingsGroupBoxCustom.Name = "hysteresisSettingsGroupBoxCustom";
            this.hysteresisSettingsGroupBoxCustom.Size = new System.Drawing.Size(232, 82);
            this.hysteresisSettingsGroupBoxCustom.TabIndex = 41;
            this.hysteresisSettingsGroupBoxCustom.TabStop = false;
            this.hysteresisSettingsGroupBoxCustom.Text = "Nastavenie hysterézie";
            // 
            // hysteresisNumericUpDown
            // 
            this.hysteresisNumericUpDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.hysteresisNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.hysteresisNumericUpDown.Location = new System.Drawing.Point(149, 46);
            this.hysteresisNumericUpDown.Maximum = new decimal(new int[] {
            2999,
            0,
            0,
            0});
            this.hysteresisNumericUpDown.Name = "hysteresisNumericUpDown";
            this.hysteresisNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.hysteresisNumericUpDown.TabIndex = 14;
            this.hysteresisNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.hysteresisNumericUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // hysteresisLabel
            // 
            this.hysteresisLabel.BackColor = System.Drawing.Color.Transparent;
            this.hysteresisLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.hysteresisLabel.Location = new System.Drawing.Point(6, 22);
            this.hysteresisLabel.Name = "hysteresisLabel";
            this.hysteresisLabel.Size = new System.Drawing.Size(220, 20);
            this.hysteresisLabel.TabIndex = 13;
            this.hysteresisLabel.Text = "Hysterézia kalibrovanej hodnoty:";
            this.hysteresisLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // samplingSettingsGroupBoxCustom
            // 
            this.samplingSettingsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.samplingSettingsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.samplingSettingsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.samplingSettingsGroupBoxCustom.BorderRadius = 5;
            this.samplingSettingsGroupBoxCustom.Controls.Add(this.samplingValuesCountNumericUpDown);
            this.samplingSettingsGroupBoxCustom.Controls.Add(this.samplingTimeNumericUpDownLabel);
            this.samplingSettingsGroupBoxCustom.Controls.Add(this.samplingTimeNumericUpDown);
            this.samplingSettingsGroupBoxCustom.Controls.Add(this.samplingValuesCountLabel);
            this.samplingSettingsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.samplingSettingsGroupBoxCustom.Location = new System.Drawing.Point(455, 225);
            this.samplingSettingsGroupBoxCustom.Name = "samplingSettingsGroupBoxCustom";
            this.samplingSettingsGroupBoxCustom.Size = new System.Drawing.Size(232, 84);
            this.samplingSettingsGroupBoxCustom.TabIndex = 40;
            this.samplingSettingsGroupBoxCustom.TabStop = false;
            this.samplingSettingsGroupBoxCustom.Text = "Nastavenie priemerovania";
            // 
            // samplingValuesCountNumericUpDown
            // 
            this.samplingValuesCountNumericUpDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.samplingValuesCountNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.samplingValuesCountNumericUpDown.Location = new System.Drawing.Point(149, 22);
            this.samplingValuesCountNumericUpDown.Maximum = new decimal(new int[] {
            2999,
            0,
            0,
            0});
            this.samplingValuesCountNumericUpDown.Name = "samplingValuesCountNumericUpDown";
            this.samplingValuesCountNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.samplingValuesCountNumericUpDown.TabIndex = 12;
            this.samplingValuesCountNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.samplingValuesCountNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // samplingTimeNumericUpDownLabel
            // 
            this.samplingTimeNumericUpDownLabel.BackColor = System.Drawing.Color.Transparent;
            this.samplingTimeNumericUpDownLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.samplingTimeNumericUpDownLabel.Location = new System.Drawing.Point(23, 51);
            this.samplingTimeNumericUpDownLabel.Name = "samplingTimeNumericUpDownLabel";
            this.samplingTimeNumericUpDownLabel.Size = new System.Drawing.Size(120, 20);
            this.samplingTimeNumericUpDownLabel.TabIndex = 10;
            this.samplingTimeNumericUpDownLabel.Text = "Interval [s]:";
            this.samplingTimeNumericUpDownLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // samplingTimeNumericUpDown
            // 
            this.samplingTimeNumericUpDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.samplingTimeNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.samplingTimeNumericUpDown.Location = new System.Drawing.Point(149, 51);
            this.samplingTimeNumericUpDown.Maximum = new decimal(new int[] {
            2999,
            0,
            0,
            0});
            this.samplingTimeNumericUpDown.Name = "samplingTimeNumericUpDown";
            this.samplingTimeNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.samplingTimeNumericUpDown.TabIndex = 11;
            this.samplingTimeNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.samplingTimeNumericUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // samplingValuesCountLabel
            // 
            this.samplingValuesCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.samplingValuesCountLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.samplingValuesCountLabel.Location = new System.Drawing.Point(23, 22);
            this.samplingValuesCountLabel.Name = "samplingValuesCountLabel";
            this.samplingValuesCountLabel.Size = new System.Drawing.Size(120, 20);
            this.samplingValuesCountLabel.TabIndex = 6;
            this.samplingValuesCountLabel.Text = "Počet hodnôt:";
            this.samplingValuesCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rangeSettingsGroupBoxCustom
            // 
            this.rangeSettingsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.rangeSettingsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.rangeSettingsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.rangeSettingsGroupBoxCustom.BorderRadius = 5;
            this.rangeSettingsGroupBoxCustom.Controls.Add(this.minRangeValueLabel);
            this.rangeSettingsGroupBoxCustom.Controls.Add(this.minRangeValueNumericUpDown);
            this.rangeSettingsGroupBoxCustom.Controls.Add(this.maxRangeValueLabel);
            this.rangeSettingsGroupBoxCustom.Controls.Add(this.maxRangeValueNumericUpDown);
            this.rangeSettingsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.rangeSettingsGroupBoxCustom.Location = new System.Drawing.Point(455, 99);
            this.rangeSettingsGroupBoxCustom.Name = "rangeSettingsGroupBoxCustom";
            this.rangeSettingsGroupBoxCustom.Size = new System.Drawing.Size(232, 120);
            this.rangeSettingsGroupBoxCustom.TabIndex = 39;
            this.rangeSettingsGroupBoxCustom.TabStop = false;
            this.rangeSettingsGroupBoxCustom.Text = "Nastavenie rozsahu";
            // 
            // minRangeValueLabel
            // 
            this.minRangeValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.minRangeValueLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.minRangeValueLabel.Location = new System.Drawing.Point(23, 23);
            this.minRangeValueLabel.Name = "minRangeValueLabel";
            this.minRangeValueLabel.Size = new System.Drawing.Size(120, 20);
            this.minRangeValueLabel.TabIndex = 13;
            this.minRangeValueLabel.Text = "Minimum:";
            this.minRangeValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // minRangeValueNumericUpDown
            // 
            this.minRangeValueNumericUpDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.minRangeValueNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.minRangeValueNumericUpDown.Location = new System.Drawing.Point(149, 22);
            this.minRangeValueNumericUpDown.Maximum = new decimal(new int[] {
            2999,
            0,
            0,
            0});
            this.minRangeValueNumericUpDown.Name = "minRangeValueNumericUpDown";
            this.minRangeValueNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.minRangeValueNumericUpDown.TabIndex = 12;
            this.minRangeValueNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // maxRangeValueLabel
            // 
            this.maxRangeValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.maxRangeValueLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.maxRangeValueLabel.Location = new System.Drawing.Point(23, 51);
            this.maxRangeValueLabel.Name = "maxRangeValueLabel";
            this.maxRangeValueLabel.Size = new System.Drawing.Size(120, 20);
            this.maxRangeValueLabel.TabIndex = 10;
            this.maxRangeValueLabel.Text = "Maximum:";
            this.maxRangeValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // maxRangeValueNumericUpDown
            // 
            this.maxRangeValueNumericUpDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.maxRangeValueNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.maxRangeValueNumericUpDown.Location = new System.Drawing.Point(149, 51);
            this.maxRangeValueNumericUpDown.Maximum = new decimal(new int[] {
            2999,
            0,
            0,
            0});
            this.maxRangeValueNumericUpDown.Name = "maxRangeValueNumericUpDown";
            this.maxRangeValueNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.maxRangeValueNumericUpDown.TabIndex = 11;
            this.maxRangeValueNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maxRangeValueNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // calibrationGroupBoxCustom
            // 
            this.calibrationGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.calibrationGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.calibrationGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.calibrationGroupBoxCustom.BorderRadius = 5;
            this.calibrationGroupBoxCustom.Controls.Add(this.actualRawValueLabel);
            this.calibrationGroupBoxCustom.Controls.Add(this.manualCalibrationCheckBox);
            this.calibrationGroupBoxCustom.Controls.Add(this.calibratedValuesLabel);
            this.calibrationGroupBoxCustom.Controls.Add(this.bottomLevelLabel);
            this.calibrationGroupBoxCustom.Controls.Add(this.bottomCalValueNumericUpDown);
            this.calibrationGroupBoxCustom.Controls.Add(this.rawValuesLabel);
            this.calibrationGroupBoxCustom.Controls.Add(this.fixTopValueButtonCustom);
            this.calibrationGroupBoxCustom.Controls.Add(this.actualRawValueNumericUpDown);
            this.calibrationGroupBoxCustom.Controls.Add(this.fixBottomValueButtonCustom);
            this.calibrationGroupBoxCustom.Controls.Add(this.bottomRawValueTextBox);
            this.calibrationGroupBoxCustom.Controls.Add(this.topCalValueNumericUpDown);
            this.calibrationGroupBoxCustom.Controls.Add(this.topLevelLabel);
            this.calibrationGroupBoxCustom.Controls.Add(this.topRawValueTextBox);
            this.calibrationGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.calibrationGroupBoxCustom.Location = new System.Drawing.Point(15, 225);
            this.calibrationGroupBoxCustom.Name = "calibrationGroupBoxCustom";
            this.calibrationGroupBoxCustom.Size = new System.Drawing.Size(434, 203);
            this.calibrationGroupBoxCustom.TabIndex = 32;
            this.calibrationGroupBoxCustom.TabStop = false;
            this.calibrationGroupBoxCustom.Text = "Kalibrácia";
            // 
            // actualRawValueLabel
            // 
            this.actualRawValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.actualRawValueLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.actualRawValueLabel.Location = new System.Drawing.Point(30, 152);
            this.actualRawValueLabel.Name = "actualRawValueLabel";
            this.actualRawValueLabel.Size = new System.Drawing.Size(286, 22);
            this.actualRawValueLabel.TabIndex = 31;
            this.actualRawValueLabel.Text = "Aktuálna nekalibrovaná hodnota:";
            this.actualRawValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // manualCalibrationCheckBox
            // 
            this.manualCalibrationCheckBox.AutoSize = true;
            this.manualCalibrationCheckBox.Location = new System.Drawing.Point(30, 125);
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
            this.calibratedValuesLabel.Location = new System.Drawing.Point(225, 18);
            this.calibratedValuesLabel.Name = "calibratedValuesLabel";
            this.calibratedValuesLabel.Size = new System.Drawing.Size(108, 35);
            this.calibratedValuesLabel.TabIndex = 18;
            this.calibratedValuesLabel.Text = "Kalibrované hodnoty";
            this.calibratedValuesLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // bottomLevelLabel
            // 
            this.bottomLevelLabel.BackColor = System.Drawing.Color.Transparent;
            this.bottomLevelLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bottomLevelLabel.Location = new System.Drawing.Point(4, 62);
            this.bottomLevelLabel.Name = "bottomLevelLabel";
            this.bottomLevelLabel.Size = new System.Drawing.Size(120, 20);
            this.bottomLevelLabel.TabIndex = 6;
            this.bottomLevelLabel.Text = "Spodná úroveň:";
            this.bottomLevelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bottomCalValueNumericUpDown
            // 
            this.bottomCalValueNumericUpDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bottomCalValueNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bottomCalValueNumericUpDown.Location = new System.Drawing.Point(250, 61);
            this.bottomCalValueNumericUpDown.Maximum = new decimal(new int[] {
            2999,
            0,
            0,
            0});
            this.bottomCalValueNumericUpDown.Name = "bottomCalValueNumericUpDown";
            this.bottomCalValueNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.bottomCalValueNumericUpDown.TabIndex = 9;
            this.bottomCalValueNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.bottomCalValueNumericUpDown.ValueChanged += new System.EventHandler(this.bottomLuxValueNumericUpDown_ValueChanged);
            // 
            // rawValuesLabel
            // 
            this.rawValuesLabel.BackColor = System.Drawing.Color.Transparent;
            this.rawValuesLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rawValuesLabel.Location = new System.Drawing.Point(89, 18);
            this.rawValuesLabel.Name = "rawValuesLabel";
            this.rawValuesLabel.Size = new System.Drawing.Size(135, 35);
            this.rawValuesLabel.TabIndex = 17;
            this.rawValuesLabel.Text = "Nekalibrované hodnoty";
            this.rawValuesLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // fixTopValueButtonCustom
            // 
            this.fixTopValueButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.fixTopValueButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.fixTopValueButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fixTopValueButtonCustom.Location = new System.Drawing.Point(322, 90);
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
            this.actualRawValueNumericUpDown.Location = new System.Drawing.Point(322, 151);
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
            // fixBottomValueButtonCustom
            // 
            this.fixBottomValueButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.fixBottomValueButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.fixBottomValueButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fixBottomValueButtonCustom.Location = new System.Drawing.Point(322, 61);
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
            this.bottomRawValueTextBox.Location = new System.Drawing.Point(127, 61);
            this.bottomRawValueTextBox.Name = "bottomRawValueTextBox";
            this.bottomRawValueTextBox.ReadOnly = true;
            this.bottomRawValueTextBox.Size = new System.Drawing.Size(60, 23);
            this.bottomRawValueTextBox.TabIndex = 7;
            this.bottomRawValueTextBox.Text = "0";
            this.bottomRawValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // topCalValueNumericUpDown
            // 
            this.topCalValueNumericUpDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.topCalValueNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.topCalValueNumericUpDown.Location = new System.Drawing.Point(250, 90);
            this.topCalValueNumericUpDown.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.topCalValueNumericUpDown.Name = "topCalValueNumericUpDown";
            this.topCalValueNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.topCalValueNumericUpDown.TabIndex = 14;
            this.topCalValueNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.topCalValueNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // topLevelLabel
            // 
            this.topLevelLabel.BackColor = System.Drawing.Color.Transparent;
            this.topLevelLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.topLevelLabel.Location = new System.Drawing.Point(4, 92);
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
            this.topRawValueTextBox.Location = new System.Drawing.Point(127, 89);
            this.topRawValueTextBox.Name = "topRawValueTextBox";
            this.topRawValueTextBox.ReadOnly = true;
            this.topRawValueTextBox.Size = new System.Drawing.Size(60, 23);
            this.topRawValueTextBox.TabIndex = 12;
            this.topRawValueTextBox.Text = "4000";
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
            this.measuredValuesGroupBoxCustom.Location = new System.Drawing.Point(15, 99);
            this.measuredValuesGroupBoxCustom.Name = "measuredValuesGroupBoxCustom";
            this.measuredValuesGroupBoxCustom.Size = new System.Drawing.Size(434, 120);
            this.measuredValuesGroupBoxCustom.TabIndex = 31;
            this.measuredValuesGroupBoxCustom.TabStop = false;
            this.measuredValuesGroupBoxCustom.Text = "Namerané hodnoty";
            // 
            // actCalibratedValueLabel
            // 
            this.actCalibratedValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.actCalibratedValueLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.actCalibratedValueLabel.Location = new System.Drawing.Point(24, 49);
            this.actCalibratedValueLabel.Name = "actCalibratedValueLabel";
            this.actCalibratedValueLabel.Size = new System.Drawing.Size(220, 23);
            this.actCalibratedValueLabel.TabIndex = 2;
            this.actCalibratedValueLabel.Text = "Aktuálna kalibrovaná:";
            this.actCalibratedValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rawValueLabel
            // 
            this.rawValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.rawValueLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rawValueLabel.Location = new System.Drawing.Point(24, 21);
            this.rawValueLabel.Name = "rawValueLabel";
            this.rawValueLabel.Size = new System.Drawing.Size(220, 22);
            this.rawValueLabel.TabIndex = 0;
            this.rawValueLabel.Text = "Aktuálna nekalibrovaná:";
            this.rawValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // luxAvgValueTextBox
            // 
            this.luxAvgValueTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.luxAvgValueTextBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.luxAvgValueTextBox.Location = new System.Drawing.Point(250, 78);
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
            this.rawValueTextBox.Location = new System.Drawing.Point(250, 20);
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
            this.avgCalibratedValueLabel.Location = new System.Drawing.Point(24, 78);
            this.avgCalibratedValueLabel.Name = "avgCalibratedValueLabel";
            this.avgCalibratedValueLabel.Size = new System.Drawing.Size(220, 23);
            this.avgCalibratedValueLabel.TabIndex = 4;
            this.avgCalibratedValueLabel.Text = "Priemerná kalibrovaná:";
            this.avgCalibratedValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // luxValueTextBox
            // 
            this.luxValueTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.luxValueTextBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.luxValueTextBox.Location = new System.Drawing.Point(250, 49);
            this.luxValueTextBox.Name = "luxValueTextBox";
            this.luxValueTextBox.ReadOnly = true;
            this.luxValueTextBox.Size = new System.Drawing.Size(60, 23);
            this.luxValueTextBox.TabIndex = 3;
            this.luxValueTextBox.Text = "0";
            // 
            // AnalogInputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(704, 480);
            this.Controls.Add(this.automaticRefreshGroupBoxCustom);
            this.Controls.Add(this.hysteresisSettingsGroupBoxCustom);
            this.Controls.Add(this.samplingSettingsGroupBoxCustom);
            this.Controls.Add(this.rangeSettingsGroupBoxCustom);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.statusValueLabel);
            this.Controls.Add(this.calibrationGroupBoxCustom);
            this.Controls.Add(this.applySettingsButtonCustom);
            this.Controls.Add(this.measuredValuesGroupBoxCustom);
            this.Controls.Add(this.closeButtonCustom);
            this.Controls.Add(this.connectButtonCustom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AnalogInputForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Analógový vstup AIN1";
            this.automaticRefreshGroupBoxCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.actualizationIntervalNumericUpDown)).EndInit();
            this.hysteresisSettingsGroupBoxCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hysteresisNumericUpDown)).EndInit();
            this.samplingSettingsGroupBoxCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.samplingValuesCountNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.samplingTimeNumericUpDown)).EndInit();
            this.rangeSettingsGroupBoxCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.minRangeValueNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxRangeValueNumericUpDown)).EndInit();
            this.calibrationGroupBoxCustom.ResumeLayout(false);
            this.calibrationGroupBoxCustom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bottomCalValueNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actualRawValueNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topCalValueNumericUpDown)).EndInit();
            this.measuredValuesGroupBoxCustom.ResumeLayout(false);
            this.measuredValuesGroupBoxCustom.PerformLayout();
            this.ResumeLayout(false);
        }

        private KDR04ProgrammerLib.GroupBoxCustom calibrationGroupBoxCustom;
        private System.Windows.Forms.Label actualRawValueLabel;
        private System.Windows.Forms.CheckBox manualCalibrationCheckBox;
        private System.Windows.Forms.Label calibratedValuesLabel;
        private System.Windows.Forms.Label rawValuesLabel;
        private System.Windows.Forms.Button fixTopValueButtonCustom;
        private System.Windows.Forms.NumericUpDown actualRawValueNumericUpDown;
        private System.Windows.Forms.Label bottomLevelLabel;
        private System.Windows.Forms.NumericUpDown bottomCalValueNumericUpDown;
        private System.Windows.Forms.TextBox bottomRawValueTextBox;
        private System.Windows.Forms.NumericUpDown topCalValueNumericUpDown;
        private System.Windows.Forms.Label topLevelLabel;
        private System.Windows.Forms.TextBox topRawValueTextBox;
        private KDR04ProgrammerLib.GroupBoxCustom measuredValuesGroupBoxCustom;
        private System.Windows.Forms.Label actCalibratedValueLabel;
        private System.Windows.Forms.Label rawValueLabel;
        private System.Windows.Forms.TextBox luxAvgValueTextBox;
        private System.Windows.Forms.TextBox rawValueTextBox;
        private System.Windows.Forms.Label avgCalibratedValueLabel;
        private System.Windows.Forms.TextBox luxValueTextBox;
        private System.Windows.Forms.Button connectButtonCustom;
        private System.Windows.Forms.Button closeButtonCustom;
        private System.Windows.Forms.Button applySettingsButtonCustom;
        private System.Windows.Forms.Label statusValueLabel;
        private System.Windows.Forms.Label statusLabel;
        private KDR04ProgrammerLib.GroupBoxCustom rangeSettingsGroupBoxCustom;
        private System.Windows.Forms.Label maxRangeValueLabel;
        private System.Windows.Forms.NumericUpDown maxRangeValueNumericUpDown;
        private KDR04ProgrammerLib.GroupBoxCustom samplingSettingsGroupBoxCustom;
        private System.Windows.Forms.NumericUpDown samplingValuesCountNumericUpDown;
        private System.Windows.Forms.Label samplingTimeNumericUpDownLabel;
        private System.Windows.Forms.NumericUpDown samplingTimeNumericUpDown;
        private System.Windows.Forms.Label samplingValuesCountLabel;
        private System.Windows.Forms.NumericUpDown minRangeValueNumericUpDown;
        private KDR04ProgrammerLib.GroupBoxCustom hysteresisSettingsGroupBoxCustom;
        private System.Windows.Forms.NumericUpDown hysteresisNumericUpDown;
        private System.Windows.Forms.Label hysteresisLabel;
        private System.Windows.Forms.Label minRangeValueLabel;
        private System.Windows.Forms.Button fixBottomValueButtonCustom;
        private KDR04ProgrammerLib.GroupBoxCustom automaticRefreshGroupBoxCustom;
        private System.Windows.Forms.NumericUpDown actualizationIntervalNumericUpDown;
        private System.Windows.Forms.Label intervalLabel;
        private System.Windows.Forms.Label progressLabel;
        private System.Windows.Forms.CheckBox automaticRefreshDataCheckBox;
        private System.Windows.Forms.Label refreshLabel;
    }
}
