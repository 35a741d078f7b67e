namespace KDR04ProgrammerLib.Forms
{
    partial class ShowKDR04HardwareUsingForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowKDR04HardwareUsingForm));
            this.digitalInputsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.digitalInputsTextBox = new System.Windows.Forms.TextBox();
            this.analogInputsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.analogInputsTextBox = new System.Windows.Forms.TextBox();
            this.analogOutputsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.analogOutputsTextBox = new System.Windows.Forms.TextBox();
            this.closeButton = new System.Windows.Forms.Button();
            this.digitalInputsGroupBoxCustom.SuspendLayout();
            this.analogInputsGroupBoxCustom.SuspendLayout();
            this.analogOutputsGroupBoxCustom.SuspendLayout();
            this.SuspendLayout();
            // 
            // digitalInputsGroupBoxCustom
            // 
            this.digitalInputsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.digitalInputsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.digitalInputsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.digitalInputsGroupBoxCustom.BorderRadius = 5;
            this.digitalInputsGroupBoxCustom.Controls.Add(this.digitalInputsTextBox);
            this.digitalInputsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.digitalInputsGroupBoxCustom.Location = new System.Drawing.Point(10, 10);
            this.digitalInputsGroupBoxCustom.Name = "digitalInputsGroupBoxCustom";
            this.digitalInputsGroupBoxCustom.Size = new System.Drawing.Size(700, 200);
            this.digitalInputsGroupBoxCustom.TabIndex = 1;
            this.digitalInputsGroupBoxCustom.TabStop = false;
            this.digitalInputsGroupBoxCustom.Text = "Digitálne vstupy";
            // 
            // digitalInputsTextBox
            // 
            this.digitalInputsTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.digitalInputsTextBox.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.digitalInputsTextBox.Location = new System.Drawing.Point(8, 20);
            this.digitalInputsTextBox.Multiline = true;
            this.digitalInputsTextBox.Name = "digitalInputsTextBox";
            this.digitalInputsTextBox.ReadOnly = true;
            this.digitalInputsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.digitalInputsTextBox.Size = new System.Drawing.Size(684, 172);
            this.digitalInputsTextBox.TabIndex = 2;
            this.digitalInputsTextBox.WordWrap = false;
            // 
            // analogInputsGroupBoxCustom
            // 
            this.analogInputsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.analogInputsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.analogInputsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.analogInputsGroupBoxCustom.BorderRadius = 5;
            this.analogInputsGroupBoxCustom.Controls.Add(this.analogInputsTextBox);
            this.analogInputsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.analogInputsGroupBoxCustom.Location = new System.Drawing.Point(10, 220);
            this.analogInputsGroupBoxCustom.Name = "analogInputsGroupBoxCustom";
            this.analogInputsGroupBoxCustom.Size = new System.Drawing.Size(700, 200);
            this.analogInputsGroupBoxCustom.TabIndex = 3;
            this.analogInputsGroupBoxCustom.TabStop = false;
            this.analogInputsGroupBoxCustom.Text = "Analógové vstupy";
            // 
            // analogInputsTextBox
            // 
            this.analogInputsTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.analogInputsTextBox.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.analogInputsTextBox.Location = new System.Drawing.Point(8, 20);
            this.analogInputsTextBox.Multiline = true;
            this.analogInputsTextBox.Name = "analogInputsTextBox";
            this.analogInputsTextBox.ReadOnly = true;
            this.analogInputsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.analogInputsTextBox.Size = new System.Drawing.Size(684, 172);
            this.analogInputsTextBox.TabIndex = 4;
            this.analogInputsTextBox.WordWrap = false;
            // 
            // analogOutputsGroupBoxCustom
            // 
            this.analogOutputsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.analogOutputsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.analogOutputsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.analogOutputsGroupBoxCustom.BorderRadius = 5;
            this.analogOutputsGroupBoxCustom.Controls.Add(this.analogOutputsTextBox);
            this.analogOutputsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.analogOutputsGroupBoxCustom.Location = new System.Drawing.Point(10, 430);
            this.analogOutputsGroupBoxCustom.Name = "analogOutputsGroupBoxCustom";
            this.analogOutputsGroupBoxCustom.Size = new System.Drawing.Size(700, 200);
            this.analogOutputsGroupBoxCustom.TabIndex = 5;
            this.analogOutputsGroupBoxCustom.TabStop = false;
            this.analogOutputsGroupBoxCustom.Text = "Analógové výstupy";
            // 
            // analogOutputsTextBox
            // 
            this.analogOutputsTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.analogOutputsTextBox.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.analogOutputsTextBox.Location = new System.Drawing.Point(8, 20);
            this.analogOutputsTextBox.Multiline = true;
            this.analogOutputsTextBox.Name = "analogOutputsTextBox";
            this.analogOutputsTextBox.ReadOnly = true;
            this.analogOutputsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.analogOutputsTextBox.Size = new System.Drawing.Size(684, 172);
            this.analogOutputsTextBox.TabIndex = 6;
            this.analogOutputsTextBox.WordWrap = false;
            // 
            // closeButton
            // 
            this.closeButton.BackColor = System.Drawing.Color.Transparent;
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.closeButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButton.Location = new System.Drawing.Point(630, 640);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(80, 23);
            this.closeButton.TabIndex = 7;
            this.closeButton.Text = "Ukončiť";
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // ShowKDR04HardwareUsingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(720, 673);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.digitalInputsGroupBoxCustom);
            this.Controls.Add(this.analogInputsGroupBoxCustom);
            this.Controls.Add(this.analogOutputsGroupBoxCustom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ShowKDR04HardwareUsingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Použitie vstupov a výstupov";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShowKDR04HardwareUsingForm_FormClosing);
            this.digitalInputsGroupBoxCustom.ResumeLayout(false);
            this.digitalInputsGroupBoxCustom.PerformLayout();
            this.analogInputsGroupBoxCustom.ResumeLayout(false);
            this.analogInputsGroupBoxCustom.PerformLayout();
            this.analogOutputsGroupBoxCustom.ResumeLayout(false);
            this.analogOutputsGroupBoxCustom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private KDR04ProgrammerLib.GroupBoxCustom digitalInputsGroupBoxCustom;
        private System.Windows.Forms.TextBox digitalInputsTextBox;
        private KDR04ProgrammerLib.GroupBoxCustom analogInputsGroupBoxCustom;
        private System.Windows.Forms.TextBox analogInputsTextBox;
        private KDR04ProgrammerLib.GroupBoxCustom analogOutputsGroupBoxCustom;
        private System.Windows.Forms.TextBox analogOutputsTextBox;
        private System.Windows.Forms.Button closeButton;
    }
}
