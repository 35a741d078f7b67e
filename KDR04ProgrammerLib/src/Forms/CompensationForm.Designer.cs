namespace KDR04ProgrammerLib.Forms
{
    partial class CompensationForm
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
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(KDR04ProgrammerLib.Forms.CompensationForm));
            this.saveChangesButtonCustom = new System.Windows.Forms.Button();
            this.gradientPanelCustom2 = new CustomControls.GradientPanelCustom();
            this.gradientPanelCustom2.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveChangesButtonCustom
            // 
            this.saveChangesButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.saveChangesButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.saveChangesButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveChangesButtonCustom.Location = new System.Drawing.Point(833, 528);
            this.saveChangesButtonCustom.Name = "saveChangesButtonCustom";
            this.saveChangesButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.saveChangesButtonCustom.TabIndex = 72;
            this.saveChangesButtonCustom.Text = "Uložiť";
            this.saveChangesButtonCustom.UseVisualStyleBackColor = false;
            this.saveChangesButtonCustom.Click += new System.EventHandler(this.saveChangesButtonCustom_Click);
            // 
            // gradientPanelCustom2
            // 
            this.gradientPanelCustom2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.gradientPanelCustom2.BorderColor = System.Drawing.Color.Gray;
            this.gradientPanelCustom2.Controls.Add(this.saveChangesButtonCustom);
            this.gradientPanelCustom2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gradientPanelCustom2.GradientColorEnd = System.Drawing.SystemColors.ControlLightLight;
            this.gradientPanelCustom2.GradientColorStart = System.Drawing.SystemColors.ControlLightLight;
            this.gradientPanelCustom2.Image = null;
            this.gradientPanelCustom2.ImageLocation = new System.Drawing.Point(0, 0);
            this.gradientPanelCustom2.Location = new System.Drawing.Point(0, 0);
            this.gradientPanelCustom2.Name = "gradientPanelCustom2";
            this.gradientPanelCustom2.Size = new System.Drawing.Size(925, 563);
            this.gradientPanelCustom2.TabIndex = 1;
            // 
            // CompensationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(925, 563);
            this.Controls.Add(this.gradientPanelCustom2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CompensationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dvojstavová kompenzácia";
            this.gradientPanelCustom2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private CustomControls.GradientPanelCustom gradientPanelCustom2;
        private System.Windows.Forms.Button saveChangesButtonCustom;
    }
}
