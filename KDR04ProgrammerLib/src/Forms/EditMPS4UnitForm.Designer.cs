namespace KDR04ProgrammerLib.Forms
{
    partial class EditMPS4UnitForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditMPS4UnitForm));
            this.backGradientPanelCustom = new CustomControls.GradientPanelCustom();
            this.inputsLabel = new System.Windows.Forms.Label();
            this.outputsLabel = new System.Windows.Forms.Label();
            this.input1Label = new System.Windows.Forms.Label();
            this.input2Label = new System.Windows.Forms.Label();
            this.input3Label = new System.Windows.Forms.Label();
            this.input4Label = new System.Windows.Forms.Label();
            this.output1Label = new System.Windows.Forms.Label();
            this.output2Label = new System.Windows.Forms.Label();
            this.output3Label = new System.Windows.Forms.Label();
            this.output4Label = new System.Windows.Forms.Label();
            this.input1UnitTextBox = new System.Windows.Forms.TextBox();
            this.input2UnitTextBox = new System.Windows.Forms.TextBox();
            this.input3UnitTextBox = new System.Windows.Forms.TextBox();
            this.input4UnitTextBox = new System.Windows.Forms.TextBox();
            this.output1UnitTextBox = new System.Windows.Forms.TextBox();
            this.output2UnitTextBox = new System.Windows.Forms.TextBox();
            this.output3UnitTextBox = new System.Windows.Forms.TextBox();
            this.output4UnitTextBox = new System.Windows.Forms.TextBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.backGradientPanelCustom.SuspendLayout();
            this.SuspendLayout();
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
            this.backGradientPanelCustom.Controls.Add(this.inputsLabel);
            this.backGradientPanelCustom.Controls.Add(this.outputsLabel);
            this.backGradientPanelCustom.Controls.Add(this.input1Label);
            this.backGradientPanelCustom.Controls.Add(this.input2Label);
            this.backGradientPanelCustom.Controls.Add(this.input3Label);
            this.backGradientPanelCustom.Controls.Add(this.input4Label);
            this.backGradientPanelCustom.Controls.Add(this.output1Label);
            this.backGradientPanelCustom.Controls.Add(this.output2Label);
            this.backGradientPanelCustom.Controls.Add(this.output3Label);
            this.backGradientPanelCustom.Controls.Add(this.output4Label);
            this.backGradientPanelCustom.Controls.Add(this.input1UnitTextBox);
            this.backGradientPanelCustom.Controls.Add(this.input2UnitTextBox);
            this.backGradientPanelCustom.Controls.Add(this.input3UnitTextBox);
            this.backGradientPanelCustom.Controls.Add(this.input4UnitTextBox);
            this.backGradientPanelCustom.Controls.Add(this.output1UnitTextBox);
            this.backGradientPanelCustom.Controls.Add(this.output2UnitTextBox);
            this.backGradientPanelCustom.Controls.Add(this.output3UnitTextBox);
            this.backGradientPanelCustom.Controls.Add(this.output4UnitTextBox);
            this.backGradientPanelCustom.Controls.Add(this.saveButton);
            this.backGradientPanelCustom.Controls.Add(this.closeButton);
            this.backGradientPanelCustom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backGradientPanelCustom.GradientColorEnd = System.Drawing.Color.SkyBlue;
            this.backGradientPanelCustom.GradientColorStart = System.Drawing.Color.Azure;
            this.backGradientPanelCustom.Image = null;
            this.backGradientPanelCustom.ImageLocation = new System.Drawing.Point(0, 0);
            this.backGradientPanelCustom.Location = new System.Drawing.Point(0, 0);
            this.backGradientPanelCustom.Name = "backGradientPanelCustom";
            this.backGradientPanelCustom.Size = new System.Drawing.Size(330, 182);
            this.backGradientPanelCustom.TabIndex = 0;
            // 
            // inputsLabel
            // 
            this.inputsLabel.BackColor = System.Drawing.Color.Transparent;
            this.inputsLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.inputsLabel.Location = new System.Drawing.Point(10, 10);
            this.inputsLabel.Name = "inputsLabel";
            this.inputsLabel.Size = new System.Drawing.Size(150, 20);
            this.inputsLabel.TabIndex = 1;
            this.inputsLabel.Text = "Vstupy";
            this.inputsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // outputsLabel
            // 
            this.outputsLabel.BackColor = System.Drawing.Color.Transparent;
            this.outputsLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.outputsLabel.Location = new System.Drawing.Point(170, 10);
            this.outputsLabel.Name = "outputsLabel";
            this.outputsLabel.Size = new System.Drawing.Size(150, 20);
            this.outputsLabel.TabIndex = 2;
            this.outputsLabel.Text = "Výstupy";
            this.outputsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // input1Label
            // 
            this.input1Label.BackColor = System.Drawing.Color.Transparent;
            this.input1Label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.input1Label.Location = new System.Drawing.Point(10, 36);
            this.input1Label.Name = "input1Label";
            this.input1Label.Size = new System.Drawing.Size(70, 20);
            this.input1Label.TabIndex = 3;
            this.input1Label.Text = "Vstup 1:";
            this.input1Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // input2Label
            // 
            this.input2Label.BackColor = System.Drawing.Color.Transparent;
            this.input2Label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.input2Label.Location = new System.Drawing.Point(10, 62);
            this.input2Label.Name = "input2Label";
            this.input2Label.Size = new System.Drawing.Size(70, 20);
            this.input2Label.TabIndex = 4;
            this.input2Label.Text = "Vstup 2:";
            this.input2Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // input3Label
            // 
            this.input3Label.BackColor = System.Drawing.Color.Transparent;
            this.input3Label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.input3Label.Location = new System.Drawing.Point(10, 88);
            this.input3Label.Name = "input3Label";
            this.input3Label.Size = new System.Drawing.Size(70, 20);
            this.input3Label.TabIndex = 5;
            this.input3Label.Text = "Vstup 3:";
            this.input3Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // input4Label
            // 
            this.input4Label.BackColor = System.Drawing.Color.Transparent;
            this.input4Label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.input4Label.Location = new System.Drawing.Point(10, 114);
            this.input4Label.Name = "input4Label";
            this.input4Label.Size = new System.Drawing.Size(70, 20);
            this.input4Label.TabIndex = 6;
            this.input4Label.Text = "Vstup 4:";
            this.input4Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // output1Label
            // 
            this.output1Label.BackColor = System.Drawing.Color.Transparent;
            this.output1Label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.output1Label.Location = new System.Drawing.Point(170, 36);
            this.output1Label.Name = "output1Label";
            this.output1Label.Size = new System.Drawing.Size(70, 20);
            this.output1Label.TabIndex = 7;
            this.output1Label.Text = "Výstup 1:";
            this.output1Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // output2Label
            // 
            this.output2Label.BackColor = System.Drawing.Color.Transparent;
            this.output2Label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.output2Label.Location = new System.Drawing.Point(170, 62);
            this.output2Label.Name = "output2Label";
            this.output2Label.Size = new System.Drawing.Size(70, 20);
            this.output2Label.TabIndex = 8;
            this.output2Label.Text = "Výstup 2:";
            this.output2Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // output3Label
            // 
            this.output3Label.BackColor = System.Drawing.Color.Transparent;
            this.output3Label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.output3Label.Location = new System.Drawing.Point(170, 88);
            this.output3Label.Name = "output3Label";
            this.output3Label.Size = new System.Drawing.Size(70, 20);
            this.output3Label.TabIndex = 9;
            this.output3Label.Text = "Výstup 3:";
            this.output3Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // output4Label
            // 
            this.output4Label.BackColor = System.Drawing.Color.Transparent;
            this.output4Label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.output4Label.Location = new System.Drawing.Point(170, 114);
            this.output4Label.Name = "output4Label";
            this.output4Label.Size = new System.Drawing.Size(70, 20);
            this.output4Label.TabIndex = 10;
            this.output4Label.Text = "Výstup 4:";
            this.output4Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // input1UnitTextBox
            // 
            this.input1UnitTextBox.Location = new System.Drawing.Point(84, 36);
            this.input1UnitTextBox.MaxLength = 10;
            this.input1UnitTextBox.Name = "input1UnitTextBox";
            this.input1UnitTextBox.Size = new System.Drawing.Size(60, 20);
            this.input1UnitTextBox.TabIndex = 11;
            // 
            // input2UnitTextBox
            // 
            this.input2UnitTextBox.Location = new System.Drawing.Point(84, 62);
            this.input2UnitTextBox.MaxLength = 10;
            this.input2UnitTextBox.Name = "input2UnitTextBox";
            this.input2UnitTextBox.Size = new System.Drawing.Size(60, 20);
            this.input2UnitTextBox.TabIndex = 12;
            // 
            // input3UnitTextBox
            // 
            this.input3UnitTextBox.Location = new System.Drawing.Point(84, 88);
            this.input3UnitTextBox.MaxLength = 10;
            this.input3UnitTextBox.Name = "input3UnitTextBox";
            this.input3UnitTextBox.Size = new System.Drawing.Size(60, 20);
            this.input3UnitTextBox.TabIndex = 13;
            // 
            // input4UnitTextBox
            // 
            this.input4UnitTextBox.Location = new System.Drawing.Point(84, 114);
            this.input4UnitTextBox.MaxLength = 10;
            this.input4UnitTextBox.Name = "input4UnitTextBox";
            this.input4UnitTextBox.Size = new System.Drawing.Size(60, 20);
            this.input4UnitTextBox.TabIndex = 14;
            // 
            // output1UnitTextBox
            // 
            this.output1UnitTextBox.Location = new System.Drawing.Point(244, 36);
            this.output1UnitTextBox.MaxLength = 10;
            this.output1UnitTextBox.Name = "output1UnitTextBox";
            this.output1UnitTextBox.Size = new System.Drawing.Size(60, 20);
            this.output1UnitTextBox.TabIndex = 15;
            // 
            // output2UnitTextBox
            // 
            this.output2UnitTextBox.Location = new System.Drawing.Point(244, 62);
            this.output2UnitTextBox.MaxLength = 10;
            this.output2UnitTextBox.Name = "output2UnitTextBox";
            this.output2UnitTextBox.Size = new System.Drawing.Size(60, 20);
            this.output2UnitTextBox.TabIndex = 16;
            // 
            // output3UnitTextBox
            // 
            this.output3UnitTextBox.Location = new System.Drawing.Point(244, 88);
            this.output3UnitTextBox.MaxLength = 10;
            this.output3UnitTextBox.Name = "output3UnitTextBox";
            this.output3UnitTextBox.Size = new System.Drawing.Size(60, 20);
            this.output3UnitTextBox.TabIndex = 17;
            // 
            // output4UnitTextBox
            // 
            this.output4UnitTextBox.Location = new System.Drawing.Point(244, 114);
            this.output4UnitTextBox.MaxLength = 10;
            this.output4UnitTextBox.Name = "output4UnitTextBox";
            this.output4UnitTextBox.Size = new System.Drawing.Size(60, 20);
            this.output4UnitTextBox.TabIndex = 18;
            // 
            // saveButton
            // 
            this.saveButton.BackColor = System.Drawing.Color.Transparent;
            this.saveButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.saveButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.saveButton.Location = new System.Drawing.Point(154, 148);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(80, 23);
            this.saveButton.TabIndex = 19;
            this.saveButton.Text = "Uložiť";
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.BackColor = System.Drawing.Color.Transparent;
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.closeButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.closeButton.Location = new System.Drawing.Point(240, 148);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(80, 23);
            this.closeButton.TabIndex = 20;
            this.closeButton.Text = "Ukončiť";
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // EditMPS4UnitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(330, 182);
            this.Controls.Add(this.backGradientPanelCustom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditMPS4UnitForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Nastavenie veličiny";
            this.backGradientPanelCustom.ResumeLayout(false);
            this.backGradientPanelCustom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CustomControls.GradientPanelCustom backGradientPanelCustom;
        private System.Windows.Forms.Label inputsLabel;
        private System.Windows.Forms.Label outputsLabel;
        private System.Windows.Forms.Label input1Label;
        private System.Windows.Forms.Label input2Label;
        private System.Windows.Forms.Label input3Label;
        private System.Windows.Forms.Label input4Label;
        private System.Windows.Forms.Label output1Label;
        private System.Windows.Forms.Label output2Label;
        private System.Windows.Forms.Label output3Label;
        private System.Windows.Forms.Label output4Label;
        private System.Windows.Forms.TextBox input1UnitTextBox;
        private System.Windows.Forms.TextBox input2UnitTextBox;
        private System.Windows.Forms.TextBox input3UnitTextBox;
        private System.Windows.Forms.TextBox input4UnitTextBox;
        private System.Windows.Forms.TextBox output1UnitTextBox;
        private System.Windows.Forms.TextBox output2UnitTextBox;
        private System.Windows.Forms.TextBox output3UnitTextBox;
        private System.Windows.Forms.TextBox output4UnitTextBox;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button closeButton;
    }
}
