namespace KDR04ProgrammerLib.Forms
{
    partial class EditConstantValueForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label percLevelConstantValueLabel;
        private CustomizedControls.NumericUpDownCustomRange constantValueNumericUpDown;
        private System.Windows.Forms.Label constantValueLabel;
        private System.Windows.Forms.Label typeNameLabel;
        private System.Windows.Forms.Label nameLabel;
        private CustomControls.GradientPanelCustom backGradientPanelCustom;
        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Panel backPanelForComponentsPanel;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditConstantValueForm));
            this.percLevelConstantValueLabel = new System.Windows.Forms.Label();
            this.constantValueLabel = new System.Windows.Forms.Label();
            this.typeNameLabel = new System.Windows.Forms.Label();
            this.nameLabel = new System.Windows.Forms.Label();
            this.backGradientPanelCustom = new CustomControls.GradientPanelCustom();
            this.backPanelForComponentsPanel = new System.Windows.Forms.Panel();
            this.closeButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.messageLabel = new System.Windows.Forms.Label();
            this.constantValueNumericUpDown = new KDR04ProgrammerLib.CustomizedControls.NumericUpDownCustomRange();
            this.backGradientPanelCustom.SuspendLayout();
            this.backPanelForComponentsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.constantValueNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // percLevelConstantValueLabel
            // 
            this.percLevelConstantValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.percLevelConstantValueLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.percLevelConstantValueLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.percLevelConstantValueLabel.Location = new System.Drawing.Point(295, 9);
            this.percLevelConstantValueLabel.Name = "percLevelConstantValueLabel";
            this.percLevelConstantValueLabel.Size = new System.Drawing.Size(26, 24);
            this.percLevelConstantValueLabel.TabIndex = 107;
            this.percLevelConstantValueLabel.Text = "%";
            this.percLevelConstantValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // constantValueLabel
            // 
            this.constantValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.constantValueLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.constantValueLabel.Location = new System.Drawing.Point(47, 10);
            this.constantValueLabel.Name = "constantValueLabel";
            this.constantValueLabel.Size = new System.Drawing.Size(188, 24);
            this.constantValueLabel.TabIndex = 109;
            this.constantValueLabel.Text = "Konštantná hodnota:";
            this.constantValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // typeNameLabel
            // 
            this.typeNameLabel.BackColor = System.Drawing.Color.YellowGreen;
            this.typeNameLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.typeNameLabel.Location = new System.Drawing.Point(212, 0);
            this.typeNameLabel.Name = "typeNameLabel";
            this.typeNameLabel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.typeNameLabel.Size = new System.Drawing.Size(118, 20);
            this.typeNameLabel.TabIndex = 112;
            this.typeNameLabel.Text = "SKUPINA 1";
            this.typeNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nameLabel
            // 
            this.nameLabel.BackColor = System.Drawing.Color.YellowGreen;
            this.nameLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nameLabel.Location = new System.Drawing.Point(1, 0);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.nameLabel.Size = new System.Drawing.Size(212, 20);
            this.nameLabel.TabIndex = 113;
            this.nameLabel.Text = "ulicka medzi regalmi";
            this.nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // backGradientPanelCustom
            // 
            this.backGradientPanelCustom.BlendFactor01 = 70;
            this.backGradientPanelCustom.BlendFactor02 = 40;
            this.backGradientPanelCustom.BlendFactor03 = 10;
            this.backGradientPanelCustom.BlendFactor04 = 10;
            this.backGradientPanelCustom.BlendFactor05 = 15;
            this.backGradientPanelCustom.BlendFactor06 = 20;
            this.backGradientPanelCustom.BlendFactor07 = 25;
            this.backGradientPanelCustom.BlendFactor08 = 30;
            this.backGradientPanelCustom.BlendFactor09 = 40;
            this.backGradientPanelCustom.BlendFactor10 = 50;
            this.backGradientPanelCustom.BlendFactor11 = 60;
            this.backGradientPanelCustom.BorderColor = System.Drawing.Color.Gray;
            this.backGradientPanelCustom.Controls.Add(this.backPanelForComponentsPanel);
            this.backGradientPanelCustom.Controls.Add(this.messageLabel);
            this.backGradientPanelCustom.Controls.Add(this.typeNameLabel);
            this.backGradientPanelCustom.Controls.Add(this.nameLabel);
            this.backGradientPanelCustom.GradientColorEnd = System.Drawing.Color.SkyBlue;
            this.backGradientPanelCustom.GradientColorStart = System.Drawing.Color.Azure;
            this.backGradientPanelCustom.Image = null;
            this.backGradientPanelCustom.ImageLocation = new System.Drawing.Point(0, 0);
            this.backGradientPanelCustom.Location = new System.Drawing.Point(0, 0);
            this.backGradientPanelCustom.Name = "backGradientPanelCustom";
            this.backGradientPanelCustom.Size = new System.Drawing.Size(343, 149);
            this.backGradientPanelCustom.TabIndex = 114;
            // 
            // backPanelForComponentsPanel
            // 
            this.backPanelForComponentsPanel.BackColor = System.Drawing.Color.Transparent;
            this.backPanelForComponentsPanel.Controls.Add(this.constantValueLabel);
            this.backPanelForComponentsPanel.Controls.Add(this.closeButton);
            this.backPanelForComponentsPanel.Controls.Add(this.saveButton);
            this.backPanelForComponentsPanel.Controls.Add(this.constantValueNumericUpDown);
            this.backPanelForComponentsPanel.Controls.Add(this.percLevelConstantValueLabel);
            this.backPanelForComponentsPanel.Location = new System.Drawing.Point(0, 20);
            this.backPanelForComponentsPanel.Name = "backPanelForComponentsPanel";
            this.backPanelForComponentsPanel.Size = new System.Drawing.Size(334, 79);
            this.backPanelForComponentsPanel.TabIndex = 117;
            // 
            // closeButton
            // 
            this.closeButton.BackColor = System.Drawing.Color.Transparent;
            this.closeButton.FlatAppearance.BorderColor = System.Drawing.Color.SkyBlue;
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.closeButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.closeButton.Location = new System.Drawing.Point(238, 47);
            this.closeButton.Name = "closeButton";
            this.closeButton.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.closeButton.Size = new System.Drawing.Size(80, 23);
            this.closeButton.TabIndex = 116;
            this.closeButton.Text = "Ukončiť";
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.closeButtonCustom_Click);
            // 
            // saveButton
            // 
            this.saveButton.BackColor = System.Drawing.Color.Transparent;
            this.saveButton.FlatAppearance.BorderColor = System.Drawing.Color.SkyBlue;
            this.saveButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.saveButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.saveButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.saveButton.Location = new System.Drawing.Point(152, 47);
            this.saveButton.Name = "saveButton";
            this.saveButton.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.saveButton.Size = new System.Drawing.Size(80, 23);
            this.saveButton.TabIndex = 115;
            this.saveButton.Text = "Uložiť";
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new System.EventHandler(this.saveChangesButtonCustom_Click);
            // 
            // messageLabel
            // 
            this.messageLabel.BackColor = System.Drawing.Color.Transparent;
            this.messageLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.messageLabel.ForeColor = System.Drawing.Color.Red;
            this.messageLabel.Location = new System.Drawing.Point(0, 28);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(334, 14);
            this.messageLabel.TabIndex = 114;
            this.messageLabel.Text = "Skupina ma aktívne spoločné nastavenia pohybového režimu";
            this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.messageLabel.Visible = false;
            // 
            // constantValueNumericUpDown
            // 
            this.constantValueNumericUpDown.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.constantValueNumericUpDown.InnerMax = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.constantValueNumericUpDown.InnerMin = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.constantValueNumericUpDown.Location = new System.Drawing.Point(241, 10);
            this.constantValueNumericUpDown.Name = "constantValueNumericUpDown";
            this.constantValueNumericUpDown.Size = new System.Drawing.Size(55, 27);
            this.constantValueNumericUpDown.TabIndex = 108;
            this.constantValueNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // EditConstantValueForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(330, 102);
            this.Controls.Add(this.backGradientPanelCustom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "EditConstantValueForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Úprava konštantnej hodnoty";
            this.backGradientPanelCustom.ResumeLayout(false);
            this.backPanelForComponentsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.constantValueNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
