namespace KDR04Programmer
{
    partial class SensorsListForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SensorsListForm));
            this.calibrationSettingsListButtonCustom = new System.Windows.Forms.Button();
            this.addSensorSIO02ButtonCustom = new System.Windows.Forms.Button();
            this.listOfSensorsSIO02GroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.sensorsListDataGridView = new KDR04ProgrammerLib.CustomizedControls.CustomDataGridView();
            this.AddressColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rawValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.luxValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeleteColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.EditColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.refreshDataButtonCustom = new System.Windows.Forms.Button();
            this.automaticRefreshGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.actualizationIntervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.intervalLabel = new System.Windows.Forms.Label();
            this.progressLabel = new System.Windows.Forms.Label();
            this.automaticRefreshDataCheckBox = new System.Windows.Forms.CheckBox();
            this.refreshLabel = new System.Windows.Forms.Label();
            this.listOfSensorsSIO02GroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sensorsListDataGridView)).BeginInit();
            this.automaticRefreshGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actualizationIntervalNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // calibrationSettingsListButtonCustom
            // 
            this.calibrationSettingsListButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.calibrationSettingsListButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.calibrationSettingsListButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.calibrationSettingsListButtonCustom.Location = new System.Drawing.Point(428, 505);
            this.calibrationSettingsListButtonCustom.Name = "calibrationSettingsListButtonCustom";
            this.calibrationSettingsListButtonCustom.Size = new System.Drawing.Size(220, 23);
            this.calibrationSettingsListButtonCustom.TabIndex = 38;
            this.calibrationSettingsListButtonCustom.Text = "Výpis kalibračných nastavení";
            this.calibrationSettingsListButtonCustom.UseVisualStyleBackColor = false;
            this.calibrationSettingsListButtonCustom.Click += new System.EventHandler(this.buttonCustom1_Click);
            // 
            // addSensorSIO02ButtonCustom
            // 
            this.addSensorSIO02ButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.addSensorSIO02ButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.addSensorSIO02ButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addSensorSIO02ButtonCustom.Location = new System.Drawing.Point(568, 72);
            this.addSensorSIO02ButtonCustom.Name = "addSensorSIO02ButtonCustom";
            this.addSensorSIO02ButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.addSensorSIO02ButtonCustom.TabIndex = 26;
            this.addSensorSIO02ButtonCustom.Text = "Pridať";
            this.addSensorSIO02ButtonCustom.UseVisualStyleBackColor = false;
            this.addSensorSIO02ButtonCustom.Click += new System.EventHandler(this.addSensorButtonCustom_Click);
            // 
            // listOfSensorsSIO02GroupBoxCustom
            // 
            this.listOfSensorsSIO02GroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.listOfSensorsSIO02GroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.listOfSensorsSIO02GroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.listOfSensorsSIO02GroupBoxCustom.BorderRadius = 5;
            this.listOfSensorsSIO02GroupBoxCustom.Controls.Add(this.sensorsListDataGridView);
            this.listOfSensorsSIO02GroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.listOfSensorsSIO02GroupBoxCustom.Location = new System.Drawing.Point(15, 101);
            this.listOfSensorsSIO02GroupBoxCustom.Name = "listOfSensorsSIO02GroupBoxCustom";
            this.listOfSensorsSIO02GroupBoxCustom.Size = new System.Drawing.Size(650, 393);
            this.listOfSensorsSIO02GroupBoxCustom.TabIndex = 31;
            this.listOfSensorsSIO02GroupBoxCustom.TabStop = false;
            this.listOfSensorsSIO02GroupBoxCustom.Text = "Zoznam snímačov SIO-02";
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
            this.groupColumn,
            this.StatusColumn,
            this.rawValueColumn,
            this.luxValueColumn,
            this.DeleteColumn,
            this.EditColumn});
            this.sensorsListDataGridView.EnableHeadersVisualStyles = false;
            this.sensorsListDataGridView.Location = new System.Drawing.Point(18, 24);
            this.sensorsListDataGridView.MultiSelect = false;
            this.sensorsListDataGridView.Name = "sensorsListDataGridView";
            this.sensorsListDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sensorsListDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.sensorsListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.sensorsListDataGridView.Size = new System.Drawing.Size(615, 347);
            this.sensorsListDataGridView.TabIndex = 33;
            this.sensorsListDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.sensorsListDataGridView_CellContentClick);
            this.sensorsListDataGridView.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.sensorsSIO02ListDataGridView_CellMouseEnter);
            this.sensorsListDataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.sensorsSIO02ListDataGridView_CellMouseLeave);
            this.sensorsListDataGridView.SelectionChanged += new System.EventHandler(this.sensorsListDataGridView_SelectionChanged);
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
            // groupColumn
            // 
            this.groupColumn.FillWeight = 90F;
            this.groupColumn.HeaderText = "SKUPINA";
            this.groupColumn.Name = "groupColumn";
            this.groupColumn.ReadOnly = true;
            this.groupColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.groupColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.groupColumn.Width = 90;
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
            // refreshDataButtonCustom
            // 
            this.refreshDataButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.refreshDataButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.refreshDataButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.refreshDataButtonCustom.Location = new System.Drawing.Point(350, 17);
            this.refreshDataButtonCustom.Name = "refreshDataButtonCustom";
            this.refreshDataButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.refreshDataButtonCustom.TabIndex = 33;
            this.refreshDataButtonCustom.Text = "Obnoviť";
            this.refreshDataButtonCustom.UseVisualStyleBackColor = false;
            this.refreshDataButtonCustom.Click += new System.EventHandler(this.refreshDataButtonCustom_Click);
            // 
            // automaticRefreshGroupBoxCustom
            // 
            this.automaticRefreshGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.automaticRefreshGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.automaticRefreshGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.automaticRefreshGroupBoxCustom.BorderRadius = 5;
            this.automaticRefreshGroupBoxCustom.Controls.Add(this.actualizationIntervalNumericUpDown);
            this.automaticRefreshGroupBoxCustom.Controls.Add(this.intervalLabel);
            this.automaticRefreshGroupBoxCustom.Controls.Add(this.refreshDataButtonCustom);
            this.automaticRefreshGroupBoxCustom.Controls.Add(this.progressLabel);
            this.automaticRefreshGroupBoxCustom.Controls.Add(this.automaticRefreshDataCheckBox);
            this.automaticRefreshGroupBoxCustom.Controls.Add(this.refreshLabel);
            this.automaticRefreshGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.automaticRefreshGroupBoxCustom.Location = new System.Drawing.Point(15, 15);
            this.automaticRefreshGroupBoxCustom.Name = "automaticRefreshGroupBoxCustom";
            this.automaticRefreshGroupBoxCustom.Size = new System.Drawing.Size(450, 80);
            this.automaticRefreshGroupBoxCustom.TabIndex = 39;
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
            // SensorsListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(680, 538);
            this.Controls.Add(this.automaticRefreshGroupBoxCustom);
            this.Controls.Add(this.calibrationSettingsListButtonCustom);
            this.Controls.Add(this.addSensorSIO02ButtonCustom);
            this.Controls.Add(this.listOfSensorsSIO02GroupBoxCustom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SensorsListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zoznam snímačov SIO-02";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SensorListForm_FormClosing);
            this.Shown += new System.EventHandler(this.SensorsListForm_Shown);
            this.listOfSensorsSIO02GroupBoxCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sensorsListDataGridView)).EndInit();
            this.automaticRefreshGroupBoxCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.actualizationIntervalNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button addSensorSIO02ButtonCustom;
        private KDR04ProgrammerLib.GroupBoxCustom listOfSensorsSIO02GroupBoxCustom;
        private KDR04ProgrammerLib.CustomizedControls.CustomDataGridView sensorsListDataGridView;
        private System.Windows.Forms.Button calibrationSettingsListButtonCustom;
        private System.Windows.Forms.DataGridViewImageColumn EditColumn;
        private System.Windows.Forms.DataGridViewImageColumn DeleteColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn luxValueColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rawValueColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn StatusColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddressColumn;
        private System.Windows.Forms.Label refreshLabel;
        private System.Windows.Forms.CheckBox automaticRefreshDataCheckBox;
        private System.Windows.Forms.Label progressLabel;
        private System.Windows.Forms.Label intervalLabel;
        private System.Windows.Forms.NumericUpDown actualizationIntervalNumericUpDown;
        private KDR04ProgrammerLib.GroupBoxCustom automaticRefreshGroupBoxCustom;
        private System.Windows.Forms.Button refreshDataButtonCustom;
    }
}
