namespace KDR04Programmer.Forms
{
    partial class PanterForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanterForm));
            this.temporarilyExcludedLabel = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.rs485StatusTitleToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.rs485StatusToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.modbusErrorTitleToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.modbusErrorToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.connectButtonCustom = new System.Windows.Forms.Button();
            this.statusValueLabel = new System.Windows.Forms.Label();
            this.addressNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.statusLabel = new System.Windows.Forms.Label();
            this.addressLabel = new System.Windows.Forms.Label();
            this.temperatureValueLabel = new System.Windows.Forms.Label();
            this.temperatureLabel = new System.Windows.Forms.Label();
            this.closeButtonCustom = new System.Windows.Forms.Button();
            this.addModulatorButton = new System.Windows.Forms.Button();
            this.electricityMeterSettingsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.setElectricityMeterButton = new System.Windows.Forms.Button();
            this.actualValueElectricityMeterLabel = new System.Windows.Forms.Label();
            this.newValueElectricityMeterLabel = new System.Windows.Forms.Label();
            this.newValueElectricityMeterNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.actualValueElectricityMeterTextBox = new System.Windows.Forms.TextBox();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addressNumericUpDown)).BeginInit();
            this.electricityMeterSettingsGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newValueElectricityMeterNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // temporarilyExcludedLabel
            // 
            this.temporarilyExcludedLabel.BackColor = System.Drawing.Color.Transparent;
            this.temporarilyExcludedLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.temporarilyExcludedLabel.ForeColor = System.Drawing.Color.Red;
            this.temporarilyExcludedLabel.Location = new System.Drawing.Point(303, 64);
            this.temporarilyExcludedLabel.Name = "temporarilyExcludedLabel";
            this.temporarilyExcludedLabel.Size = new System.Drawing.Size(210, 13);
            this.temporarilyExcludedLabel.TabIndex = 41;
            this.temporarilyExcludedLabel.Text = "*Modulátor dočasne vyradený zo skupiny";
            this.temporarilyExcludedLabel.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rs485StatusTitleToolStripStatusLabel,
            this.rs485StatusToolStripStatusLabel,
            this.modbusErrorTitleToolStripStatusLabel,
            this.modbusErrorToolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 137);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip1.Size = new System.Drawing.Size(520, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 40;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // rs485StatusTitleToolStripStatusLabel
            // 
            this.rs485StatusTitleToolStripStatusLabel.BackColor = System.Drawing.Color.Silver;
            this.rs485StatusTitleToolStripStatusLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
            this.rs485StatusTitleToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.rs485StatusTitleToolStripStatusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rs485StatusTitleToolStripStatusLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.rs485StatusTitleToolStripStatusLabel.Name = "rs485StatusTitleToolStripStatusLabel";
            this.rs485StatusTitleToolStripStatusLabel.Size = new System.Drawing.Size(114, 17);
            this.rs485StatusTitleToolStripStatusLabel.Text = "Stav zbernice RS485:";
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
            this.rs485StatusToolStripStatusLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.rs485StatusToolStripStatusLabel.Name = "rs485StatusToolStripStatusLabel";
            this.rs485StatusToolStripStatusLabel.Size = new System.Drawing.Size(170, 17);
            this.rs485StatusToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // modbusErrorTitleToolStripStatusLabel
            // 
            this.modbusErrorTitleToolStripStatusLabel.BackColor = System.Drawing.Color.Silver;
            this.modbusErrorTitleToolStripStatusLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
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
            this.modbusErrorToolStripStatusLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
            this.modbusErrorToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.modbusErrorToolStripStatusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.modbusErrorToolStripStatusLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.modbusErrorToolStripStatusLabel.Name = "modbusErrorToolStripStatusLabel";
            this.modbusErrorToolStripStatusLabel.Size = new System.Drawing.Size(139, 17);
            this.modbusErrorToolStripStatusLabel.Spring = true;
            this.modbusErrorToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // connectButtonCustom
            // 
            this.connectButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.connectButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.connectButtonCustom.Location = new System.Drawing.Point(425, 12);
            this.connectButtonCustom.Name = "connectButtonCustom";
            this.connectButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.connectButtonCustom.TabIndex = 39;
            this.connectButtonCustom.Text = "Pripojiť";
            this.connectButtonCustom.UseVisualStyleBackColor = false;
            this.connectButtonCustom.Click += new System.EventHandler(this.connectButtonCustom_Click);
            // 
            // statusValueLabel
            // 
            this.statusValueLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.statusValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.statusValueLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.statusValueLabel.ForeColor = System.Drawing.Color.Red;
            this.statusValueLabel.Location = new System.Drawing.Point(283, 41);
            this.statusValueLabel.Name = "statusValueLabel";
            this.statusValueLabel.Size = new System.Drawing.Size(222, 22);
            this.statusValueLabel.TabIndex = 36;
            this.statusValueLabel.Text = "nepripojený";
            this.statusValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // addressNumericUpDown
            // 
            this.addressNumericUpDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.addressNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addressNumericUpDown.Location = new System.Drawing.Point(283, 14);
            this.addressNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.addressNumericUpDown.Name = "addressNumericUpDown";
            this.addressNumericUpDown.Size = new System.Drawing.Size(50, 22);
            this.addressNumericUpDown.TabIndex = 35;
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
            this.statusLabel.Location = new System.Drawing.Point(177, 41);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(100, 22);
            this.statusLabel.TabIndex = 34;
            this.statusLabel.Text = "Stav:";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // addressLabel
            // 
            this.addressLabel.BackColor = System.Drawing.Color.Transparent;
            this.addressLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addressLabel.Location = new System.Drawing.Point(177, 12);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.Size = new System.Drawing.Size(100, 22);
            this.addressLabel.TabIndex = 33;
            this.addressLabel.Text = "Adresa:";
            this.addressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // temperatureValueLabel
            // 
            this.temperatureValueLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.temperatureValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.temperatureValueLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.temperatureValueLabel.ForeColor = System.Drawing.Color.Green;
            this.temperatureValueLabel.Location = new System.Drawing.Point(611, 77);
            this.temperatureValueLabel.Name = "temperatureValueLabel";
            this.temperatureValueLabel.Size = new System.Drawing.Size(50, 22);
            this.temperatureValueLabel.TabIndex = 31;
            this.temperatureValueLabel.Text = "40°C";
            this.temperatureValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.temperatureValueLabel.Visible = false;
            // 
            // temperatureLabel
            // 
            this.temperatureLabel.BackColor = System.Drawing.Color.Transparent;
            this.temperatureLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.temperatureLabel.Location = new System.Drawing.Point(510, 77);
            this.temperatureLabel.Name = "temperatureLabel";
            this.temperatureLabel.Size = new System.Drawing.Size(95, 22);
            this.temperatureLabel.TabIndex = 30;
            this.temperatureLabel.Text = "Teplota:";
            this.temperatureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.temperatureLabel.Visible = false;
            // 
            // closeButtonCustom
            // 
            this.closeButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.closeButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButtonCustom.Location = new System.Drawing.Point(425, 101);
            this.closeButtonCustom.Name = "closeButtonCustom";
            this.closeButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.closeButtonCustom.TabIndex = 27;
            this.closeButtonCustom.Text = "Ukončiť";
            this.closeButtonCustom.UseVisualStyleBackColor = false;
            this.closeButtonCustom.Click += new System.EventHandler(this.closeButtonCustom_Click);
            // 
            // addModulatorButton
            // 
            this.addModulatorButton.BackColor = System.Drawing.Color.Transparent;
            this.addModulatorButton.Enabled = false;
            this.addModulatorButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addModulatorButton.Location = new System.Drawing.Point(339, 101);
            this.addModulatorButton.Name = "addModulatorButton";
            this.addModulatorButton.Size = new System.Drawing.Size(80, 23);
            this.addModulatorButton.TabIndex = 26;
            this.addModulatorButton.Text = "Pridať";
            this.addModulatorButton.UseVisualStyleBackColor = false;
            this.addModulatorButton.Click += new System.EventHandler(this.saveChangesButtonCustom_Click);
            // 
            // electricityMeterSettingsGroupBoxCustom
            // 
            this.electricityMeterSettingsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.electricityMeterSettingsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.electricityMeterSettingsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.electricityMeterSettingsGroupBoxCustom.BorderRadius = 5;
            this.electricityMeterSettingsGroupBoxCustom.Controls.Add(this.setElectricityMeterButton);
            this.electricityMeterSettingsGroupBoxCustom.Controls.Add(this.actualValueElectricityMeterLabel);
            this.electricityMeterSettingsGroupBoxCustom.Controls.Add(this.newValueElectricityMeterLabel);
            this.electricityMeterSettingsGroupBoxCustom.Controls.Add(this.newValueElectricityMeterNumericUpDown);
            this.electricityMeterSettingsGroupBoxCustom.Controls.Add(this.actualValueElectricityMeterTextBox);
            this.electricityMeterSettingsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.electricityMeterSettingsGroupBoxCustom.Location = new System.Drawing.Point(18, 196);
            this.electricityMeterSettingsGroupBoxCustom.Name = "electricityMeterSettingsGroupBoxCustom";
            this.electricityMeterSettingsGroupBoxCustom.Size = new System.Drawing.Size(490, 100);
            this.electricityMeterSettingsGroupBoxCustom.TabIndex = 38;
            this.electricityMeterSettingsGroupBoxCustom.TabStop = false;
            this.electricityMeterSettingsGroupBoxCustom.Text = "Nastavenie elektromeru";
            this.electricityMeterSettingsGroupBoxCustom.Visible = false;
            // 
            // setElectricityMeterButton
            // 
            this.setElectricityMeterButton.Enabled = false;
            this.setElectricityMeterButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.setElectricityMeterButton.Location = new System.Drawing.Point(399, 53);
            this.setElectricityMeterButton.Name = "setElectricityMeterButton";
            this.setElectricityMeterButton.Size = new System.Drawing.Size(80, 23);
            this.setElectricityMeterButton.TabIndex = 18;
            this.setElectricityMeterButton.Text = "Nastaviť";
            this.setElectricityMeterButton.UseVisualStyleBackColor = false;
            this.setElectricityMeterButton.Click += new System.EventHandler(this.setConsumptionToPanterIIIButtonCustom_Click);
            // 
            // actualValueElectricityMeterLabel
            // 
            this.actualValueElectricityMeterLabel.BackColor = System.Drawing.Color.Transparent;
            this.actualValueElectricityMeterLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.actualValueElectricityMeterLabel.Location = new System.Drawing.Point(49, 25);
            this.actualValueElectricityMeterLabel.Name = "actualValueElectricityMeterLabel";
            this.actualValueElectricityMeterLabel.Size = new System.Drawing.Size(245, 23);
            this.actualValueElectricityMeterLabel.TabIndex = 6;
            this.actualValueElectricityMeterLabel.Text = "Aktuálny stav [kWh]:";
            this.actualValueElectricityMeterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // newValueElectricityMeterLabel
            // 
            this.newValueElectricityMeterLabel.BackColor = System.Drawing.Color.Transparent;
            this.newValueElectricityMeterLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.newValueElectricityMeterLabel.Location = new System.Drawing.Point(49, 53);
            this.newValueElectricityMeterLabel.Name = "newValueElectricityMeterLabel";
            this.newValueElectricityMeterLabel.Size = new System.Drawing.Size(245, 23);
            this.newValueElectricityMeterLabel.TabIndex = 17;
            this.newValueElectricityMeterLabel.Text = "Nový stav [kWh]:";
            this.newValueElectricityMeterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // newValueElectricityMeterNumericUpDown
            // 
            this.newValueElectricityMeterNumericUpDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.newValueElectricityMeterNumericUpDown.DecimalPlaces = 1;
            this.newValueElectricityMeterNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.newValueElectricityMeterNumericUpDown.Location = new System.Drawing.Point(300, 54);
            this.newValueElectricityMeterNumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            65536});
            this.newValueElectricityMeterNumericUpDown.Name = "newValueElectricityMeterNumericUpDown";
            this.newValueElectricityMeterNumericUpDown.Size = new System.Drawing.Size(93, 23);
            this.newValueElectricityMeterNumericUpDown.TabIndex = 9;
            this.newValueElectricityMeterNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // actualValueElectricityMeterTextBox
            // 
            this.actualValueElectricityMeterTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.actualValueElectricityMeterTextBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.actualValueElectricityMeterTextBox.Location = new System.Drawing.Point(300, 25);
            this.actualValueElectricityMeterTextBox.Name = "actualValueElectricityMeterTextBox";
            this.actualValueElectricityMeterTextBox.ReadOnly = true;
            this.actualValueElectricityMeterTextBox.Size = new System.Drawing.Size(93, 23);
            this.actualValueElectricityMeterTextBox.TabIndex = 7;
            this.actualValueElectricityMeterTextBox.Text = "0";
            this.actualValueElectricityMeterTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // PanterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(520, 159);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.temporarilyExcludedLabel);
            this.Controls.Add(this.addressLabel);
            this.Controls.Add(this.connectButtonCustom);
            this.Controls.Add(this.addModulatorButton);
            this.Controls.Add(this.electricityMeterSettingsGroupBoxCustom);
            this.Controls.Add(this.statusValueLabel);
            this.Controls.Add(this.closeButtonCustom);
            this.Controls.Add(this.temperatureLabel);
            this.Controls.Add(this.addressNumericUpDown);
            this.Controls.Add(this.temperatureValueLabel);
            this.Controls.Add(this.statusLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "PanterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Modulátor";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addressNumericUpDown)).EndInit();
            this.electricityMeterSettingsGroupBoxCustom.ResumeLayout(false);
            this.electricityMeterSettingsGroupBoxCustom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newValueElectricityMeterNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button closeButtonCustom;
        private System.Windows.Forms.Button addModulatorButton;
        private System.Windows.Forms.TextBox actualValueElectricityMeterTextBox;
        private System.Windows.Forms.NumericUpDown newValueElectricityMeterNumericUpDown;
        private System.Windows.Forms.Label actualValueElectricityMeterLabel;
        private System.Windows.Forms.Label temperatureValueLabel;
        private System.Windows.Forms.Label temperatureLabel;
        private System.Windows.Forms.Button setElectricityMeterButton;
        private System.Windows.Forms.Label newValueElectricityMeterLabel;
        private System.Windows.Forms.Label statusValueLabel;
        private System.Windows.Forms.NumericUpDown addressNumericUpDown;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Label addressLabel;
        private KDR04ProgrammerLib.GroupBoxCustom electricityMeterSettingsGroupBoxCustom;
        private System.Windows.Forms.Button connectButtonCustom;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel rs485StatusTitleToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel rs485StatusToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel modbusErrorTitleToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel modbusErrorToolStripStatusLabel;
        private System.Windows.Forms.Label temporarilyExcludedLabel;
    }
}
