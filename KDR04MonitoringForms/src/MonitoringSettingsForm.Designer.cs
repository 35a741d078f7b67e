namespace KDR04Monitoring.Forms
{
    partial class MonitoringSettingsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonitoringSettingsForm));
            this.componentsSettingsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.showIOPanelCheckBox = new System.Windows.Forms.CheckBox();
            this.showRegroupingPanelCheckBox = new System.Windows.Forms.CheckBox();
            this.showMeasuringPanelCheckBox = new System.Windows.Forms.CheckBox();
            this.enableMUCMovingCheckBox = new System.Windows.Forms.CheckBox();
            this.automaticTimeSynchronizationGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.autoTimeSynchronizationCheckBox = new System.Windows.Forms.CheckBox();
            this.languageGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.languageComboBox = new System.Windows.Forms.ComboBox();
            this.maxCountInEachRowGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.numberOfUnusedLabel = new System.Windows.Forms.Label();
            this.rowsPanel = new System.Windows.Forms.Panel();
            this.showMUCGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.selectAllCheckBox = new System.Windows.Forms.CheckBox();
            this.mucCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.componentsSettingsGroupBoxCustom.SuspendLayout();
            this.automaticTimeSynchronizationGroupBoxCustom.SuspendLayout();
            this.languageGroupBoxCustom.SuspendLayout();
            this.maxCountInEachRowGroupBoxCustom.SuspendLayout();
            this.showMUCGroupBoxCustom.SuspendLayout();
            this.SuspendLayout();
            // 
            // componentsSettingsGroupBoxCustom
            // 
            this.componentsSettingsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.componentsSettingsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.componentsSettingsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.componentsSettingsGroupBoxCustom.BorderRadius = 5;
            this.componentsSettingsGroupBoxCustom.Controls.Add(this.showIOPanelCheckBox);
            this.componentsSettingsGroupBoxCustom.Controls.Add(this.showRegroupingPanelCheckBox);
            this.componentsSettingsGroupBoxCustom.Controls.Add(this.showMeasuringPanelCheckBox);
            this.componentsSettingsGroupBoxCustom.Controls.Add(this.enableMUCMovingCheckBox);
            this.componentsSettingsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.componentsSettingsGroupBoxCustom.Location = new System.Drawing.Point(10, 10);
            this.componentsSettingsGroupBoxCustom.Name = "componentsSettingsGroupBoxCustom";
            this.componentsSettingsGroupBoxCustom.Size = new System.Drawing.Size(260, 130);
            this.componentsSettingsGroupBoxCustom.TabIndex = 100;
            this.componentsSettingsGroupBoxCustom.TabStop = false;
            this.componentsSettingsGroupBoxCustom.Text = "Nastavenie komponentov";
            // 
            // showIOPanelCheckBox
            // 
            this.showIOPanelCheckBox.AutoSize = true;
            this.showIOPanelCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showIOPanelCheckBox.Location = new System.Drawing.Point(12, 22);
            this.showIOPanelCheckBox.Name = "showIOPanelCheckBox";
            this.showIOPanelCheckBox.Size = new System.Drawing.Size(200, 17);
            this.showIOPanelCheckBox.TabIndex = 101;
            this.showIOPanelCheckBox.Text = "Zobraziť vstupy/výstupy";
            this.showIOPanelCheckBox.UseVisualStyleBackColor = true;
            // 
            // showRegroupingPanelCheckBox
            // 
            this.showRegroupingPanelCheckBox.AutoSize = true;
            this.showRegroupingPanelCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showRegroupingPanelCheckBox.Location = new System.Drawing.Point(12, 46);
            this.showRegroupingPanelCheckBox.Name = "showRegroupingPanelCheckBox";
            this.showRegroupingPanelCheckBox.Size = new System.Drawing.Size(200, 17);
            this.showRegroupingPanelCheckBox.TabIndex = 102;
            this.showRegroupingPanelCheckBox.Text = "Zobraziť preskupovanie";
            this.showRegroupingPanelCheckBox.UseVisualStyleBackColor = true;
            // 
            // showMeasuringPanelCheckBox
            // 
            this.showMeasuringPanelCheckBox.AutoSize = true;
            this.showMeasuringPanelCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showMeasuringPanelCheckBox.Location = new System.Drawing.Point(12, 70);
            this.showMeasuringPanelCheckBox.Name = "showMeasuringPanelCheckBox";
            this.showMeasuringPanelCheckBox.Size = new System.Drawing.Size(200, 17);
            this.showMeasuringPanelCheckBox.TabIndex = 103;
            this.showMeasuringPanelCheckBox.Text = "Zobraziť meranie spotreby";
            this.showMeasuringPanelCheckBox.UseVisualStyleBackColor = true;
            // 
            // enableMUCMovingCheckBox
            // 
            this.enableMUCMovingCheckBox.AutoSize = true;
            this.enableMUCMovingCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.enableMUCMovingCheckBox.Location = new System.Drawing.Point(12, 94);
            this.enableMUCMovingCheckBox.Name = "enableMUCMovingCheckBox";
            this.enableMUCMovingCheckBox.Size = new System.Drawing.Size(200, 17);
            this.enableMUCMovingCheckBox.TabIndex = 104;
            this.enableMUCMovingCheckBox.Text = "Povoliť premiestňovanie panelov";
            this.enableMUCMovingCheckBox.UseVisualStyleBackColor = true;
            // 
            // automaticTimeSynchronizationGroupBoxCustom
            // 
            this.automaticTimeSynchronizationGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.automaticTimeSynchronizationGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.automaticTimeSynchronizationGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.automaticTimeSynchronizationGroupBoxCustom.BorderRadius = 5;
            this.automaticTimeSynchronizationGroupBoxCustom.Controls.Add(this.autoTimeSynchronizationCheckBox);
            this.automaticTimeSynchronizationGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.automaticTimeSynchronizationGroupBoxCustom.Location = new System.Drawing.Point(10, 145);
            this.automaticTimeSynchronizationGroupBoxCustom.Name = "automaticTimeSynchronizationGroupBoxCustom";
            this.automaticTimeSynchronizationGroupBoxCustom.Size = new System.Drawing.Size(260, 55);
            this.automaticTimeSynchronizationGroupBoxCustom.TabIndex = 105;
            this.automaticTimeSynchronizationGroupBoxCustom.TabStop = false;
            this.automaticTimeSynchronizationGroupBoxCustom.Text = "Automatická synchronizácia času";
            // 
            // autoTimeSynchronizationCheckBox
            // 
            this.autoTimeSynchronizationCheckBox.AutoSize = true;
            this.autoTimeSynchronizationCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.autoTimeSynchronizationCheckBox.Location = new System.Drawing.Point(12, 24);
            this.autoTimeSynchronizationCheckBox.Name = "autoTimeSynchronizationCheckBox";
            this.autoTimeSynchronizationCheckBox.Size = new System.Drawing.Size(200, 17);
            this.autoTimeSynchronizationCheckBox.TabIndex = 106;
            this.autoTimeSynchronizationCheckBox.Text = "Aktivovať";
            this.autoTimeSynchronizationCheckBox.UseVisualStyleBackColor = true;
            // 
            // languageGroupBoxCustom
            // 
            this.languageGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.languageGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.languageGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.languageGroupBoxCustom.BorderRadius = 5;
            this.languageGroupBoxCustom.Controls.Add(this.languageComboBox);
            this.languageGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.languageGroupBoxCustom.Location = new System.Drawing.Point(10, 205);
            this.languageGroupBoxCustom.Name = "languageGroupBoxCustom";
            this.languageGroupBoxCustom.Size = new System.Drawing.Size(260, 55);
            this.languageGroupBoxCustom.TabIndex = 107;
            this.languageGroupBoxCustom.TabStop = false;
            this.languageGroupBoxCustom.Text = "Jazyk";
            // 
            // languageComboBox
            // 
            this.languageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.languageComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.languageComboBox.Location = new System.Drawing.Point(12, 22);
            this.languageComboBox.Name = "languageComboBox";
            this.languageComboBox.Size = new System.Drawing.Size(150, 21);
            this.languageComboBox.TabIndex = 108;
            // 
            // maxCountInEachRowGroupBoxCustom
            // 
            this.maxCountInEachRowGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.maxCountInEachRowGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.maxCountInEachRowGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.maxCountInEachRowGroupBoxCustom.BorderRadius = 5;
            this.maxCountInEachRowGroupBoxCustom.Controls.Add(this.numberOfUnusedLabel);
            this.maxCountInEachRowGroupBoxCustom.Controls.Add(this.rowsPanel);
            this.maxCountInEachRowGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.maxCountInEachRowGroupBoxCustom.Location = new System.Drawing.Point(10, 265);
            this.maxCountInEachRowGroupBoxCustom.Name = "maxCountInEachRowGroupBoxCustom";
            this.maxCountInEachRowGroupBoxCustom.Size = new System.Drawing.Size(260, 200);
            this.maxCountInEachRowGroupBoxCustom.TabIndex = 109;
            this.maxCountInEachRowGroupBoxCustom.TabStop = false;
            this.maxCountInEachRowGroupBoxCustom.Text = "Počet panelov v riadkoch";
            // 
            // numberOfUnusedLabel
            // 
            this.numberOfUnusedLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numberOfUnusedLabel.Location = new System.Drawing.Point(8, 18);
            this.numberOfUnusedLabel.Name = "numberOfUnusedLabel";
            this.numberOfUnusedLabel.Size = new System.Drawing.Size(240, 17);
            this.numberOfUnusedLabel.TabIndex = 110;
            this.numberOfUnusedLabel.Text = "Rozmiestnenie panelov:";
            // 
            // rowsPanel
            // 
            this.rowsPanel.AutoScroll = true;
            this.rowsPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rowsPanel.Location = new System.Drawing.Point(8, 38);
            this.rowsPanel.Name = "rowsPanel";
            this.rowsPanel.Size = new System.Drawing.Size(244, 155);
            this.rowsPanel.TabIndex = 111;
            // 
            // showMUCGroupBoxCustom
            // 
            this.showMUCGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.showMUCGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.showMUCGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.showMUCGroupBoxCustom.BorderRadius = 5;
            this.showMUCGroupBoxCustom.Controls.Add(this.selectAllCheckBox);
            this.showMUCGroupBoxCustom.Controls.Add(this.mucCheckedListBox);
            this.showMUCGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showMUCGroupBoxCustom.Location = new System.Drawing.Point(280, 10);
            this.showMUCGroupBoxCustom.Name = "showMUCGroupBoxCustom";
            this.showMUCGroupBoxCustom.Size = new System.Drawing.Size(270, 455);
            this.showMUCGroupBoxCustom.TabIndex = 112;
            this.showMUCGroupBoxCustom.TabStop = false;
            this.showMUCGroupBoxCustom.Text = "Zobraziť";
            // 
            // selectAllCheckBox
            // 
            this.selectAllCheckBox.AutoSize = true;
            this.selectAllCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.selectAllCheckBox.Location = new System.Drawing.Point(10, 20);
            this.selectAllCheckBox.Name = "selectAllCheckBox";
            this.selectAllCheckBox.Size = new System.Drawing.Size(200, 17);
            this.selectAllCheckBox.TabIndex = 113;
            this.selectAllCheckBox.Text = "Označiť všetky";
            this.selectAllCheckBox.UseVisualStyleBackColor = true;
            this.selectAllCheckBox.CheckedChanged += new System.EventHandler(this.selectAllCheckBox_CheckedChanged);
            // 
            // mucCheckedListBox
            // 
            this.mucCheckedListBox.CheckOnClick = true;
            this.mucCheckedListBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mucCheckedListBox.FormattingEnabled = true;
            this.mucCheckedListBox.Location = new System.Drawing.Point(10, 44);
            this.mucCheckedListBox.Name = "mucCheckedListBox";
            this.mucCheckedListBox.Size = new System.Drawing.Size(250, 400);
            this.mucCheckedListBox.TabIndex = 114;
            this.mucCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.mucCheckedListBox_ItemCheck);
            // 
            // saveButton
            // 
            this.saveButton.BackColor = System.Drawing.Color.Transparent;
            this.saveButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.saveButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveButton.Location = new System.Drawing.Point(384, 475);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(80, 23);
            this.saveButton.TabIndex = 115;
            this.saveButton.Text = "Uložiť";
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.BackColor = System.Drawing.Color.Transparent;
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.closeButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButton.Location = new System.Drawing.Point(470, 475);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(80, 23);
            this.closeButton.TabIndex = 116;
            this.closeButton.Text = "Ukončiť";
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // MonitoringSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(560, 510);
            this.Controls.Add(this.componentsSettingsGroupBoxCustom);
            this.Controls.Add(this.automaticTimeSynchronizationGroupBoxCustom);
            this.Controls.Add(this.languageGroupBoxCustom);
            this.Controls.Add(this.maxCountInEachRowGroupBoxCustom);
            this.Controls.Add(this.showMUCGroupBoxCustom);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MonitoringSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nastavenie monitoringu";
            this.componentsSettingsGroupBoxCustom.ResumeLayout(false);
            this.componentsSettingsGroupBoxCustom.PerformLayout();
            this.automaticTimeSynchronizationGroupBoxCustom.ResumeLayout(false);
            this.automaticTimeSynchronizationGroupBoxCustom.PerformLayout();
            this.languageGroupBoxCustom.ResumeLayout(false);
            this.languageGroupBoxCustom.PerformLayout();
            this.maxCountInEachRowGroupBoxCustom.ResumeLayout(false);
            this.maxCountInEachRowGroupBoxCustom.PerformLayout();
            this.showMUCGroupBoxCustom.ResumeLayout(false);
            this.showMUCGroupBoxCustom.PerformLayout();
            this.ResumeLayout(false);

        }

        private KDR04ProgrammerLib.GroupBoxCustom componentsSettingsGroupBoxCustom;
        private System.Windows.Forms.CheckBox showIOPanelCheckBox;
        private System.Windows.Forms.CheckBox showRegroupingPanelCheckBox;
        private System.Windows.Forms.CheckBox showMeasuringPanelCheckBox;
        private System.Windows.Forms.CheckBox enableMUCMovingCheckBox;
        private KDR04ProgrammerLib.GroupBoxCustom automaticTimeSynchronizationGroupBoxCustom;
        private System.Windows.Forms.CheckBox autoTimeSynchronizationCheckBox;
        private KDR04ProgrammerLib.GroupBoxCustom languageGroupBoxCustom;
        private System.Windows.Forms.ComboBox languageComboBox;
        private KDR04ProgrammerLib.GroupBoxCustom maxCountInEachRowGroupBoxCustom;
        private System.Windows.Forms.Label numberOfUnusedLabel;
        private System.Windows.Forms.Panel rowsPanel;
        private KDR04ProgrammerLib.GroupBoxCustom showMUCGroupBoxCustom;
        private System.Windows.Forms.CheckBox selectAllCheckBox;
        private System.Windows.Forms.CheckedListBox mucCheckedListBox;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button closeButton;
    }
}
