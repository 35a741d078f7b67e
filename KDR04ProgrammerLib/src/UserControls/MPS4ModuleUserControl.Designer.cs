namespace KDR04ProgrammerLib.UserControls
{
    partial class MPS4ModuleUserControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.output4DataLabel = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.output3DataLabel = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.output2DataLabel = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.output1DataLabel = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.input4DataLabel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.input3DataLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.input2DataLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.input1DataLabel = new System.Windows.Forms.Label();
            this.outputsLabel = new System.Windows.Forms.Label();
            this.inputsLabel = new System.Windows.Forms.Label();
            this.input1Label = new System.Windows.Forms.Label();
            this.stateDataLabel = new System.Windows.Forms.Label();
            this.stateLabel = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.editPhysicalUnitgButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.backPanelGradientPanelCustom.SuspendLayout();
            this.SuspendLayout();
            // 
            // backPanelGradientPanelCustom
            // 
            this.backPanelGradientPanelCustom.Controls.Add(this.editPhysicalUnitgButtonCustom);
            this.backPanelGradientPanelCustom.Controls.Add(this.stateDataLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.stateLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.output4DataLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.label10);
            this.backPanelGradientPanelCustom.Controls.Add(this.output3DataLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.label12);
            this.backPanelGradientPanelCustom.Controls.Add(this.output2DataLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.label14);
            this.backPanelGradientPanelCustom.Controls.Add(this.output1DataLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.label16);
            this.backPanelGradientPanelCustom.Controls.Add(this.input4DataLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.label8);
            this.backPanelGradientPanelCustom.Controls.Add(this.input3DataLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.label4);
            this.backPanelGradientPanelCustom.Controls.Add(this.input2DataLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.label2);
            this.backPanelGradientPanelCustom.Controls.Add(this.input1DataLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.outputsLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.inputsLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.input1Label);
            this.backPanelGradientPanelCustom.GradientColorEnd = System.Drawing.Color.GreenYellow;
            this.backPanelGradientPanelCustom.GradientColorStart = System.Drawing.Color.LightYellow;
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.typeNameLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.nameLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.input1Label, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.inputsLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.outputsLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.input1DataLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.label2, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.input2DataLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.label4, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.input3DataLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.label8, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.input4DataLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.label16, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.output1DataLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.label14, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.output2DataLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.label12, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.output3DataLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.label10, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.output4DataLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.stateLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.stateDataLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.editPhysicalUnitgButtonCustom, 0);
            // 
            // output4DataLabel
            // 
            this.output4DataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.output4DataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.output4DataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.output4DataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.output4DataLabel.Location = new System.Drawing.Point(189, 120);
            this.output4DataLabel.Name = "output4DataLabel";
            this.output4DataLabel.Size = new System.Drawing.Size(70, 16);
            this.output4DataLabel.TabIndex = 134;
            this.output4DataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(157, 121);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(26, 13);
            this.label10.TabIndex = 133;
            this.label10.Text = "4:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // output3DataLabel
            // 
            this.output3DataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.output3DataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.output3DataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.output3DataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.output3DataLabel.Location = new System.Drawing.Point(189, 104);
            this.output3DataLabel.Name = "output3DataLabel";
            this.output3DataLabel.Size = new System.Drawing.Size(70, 16);
            this.output3DataLabel.TabIndex = 132;
            this.output3DataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(157, 105);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(26, 13);
            this.label12.TabIndex = 131;
            this.label12.Text = "3:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // output2DataLabel
            // 
            this.output2DataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.output2DataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.output2DataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.output2DataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.output2DataLabel.Location = new System.Drawing.Point(189, 88);
            this.output2DataLabel.Name = "output2DataLabel";
            this.output2DataLabel.Size = new System.Drawing.Size(70, 16);
            this.output2DataLabel.TabIndex = 130;
            this.output2DataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new System.Drawing.Point(157, 89);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(26, 13);
            this.label14.TabIndex = 129;
            this.label14.Text = "2:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // output1DataLabel
            // 
            this.output1DataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.output1DataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.output1DataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.output1DataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.output1DataLabel.Location = new System.Drawing.Point(189, 72);
            this.output1DataLabel.Name = "output1DataLabel";
            this.output1DataLabel.Size = new System.Drawing.Size(70, 16);
            this.output1DataLabel.TabIndex = 128;
            this.output1DataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(157, 73);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(26, 13);
            this.label16.TabIndex = 127;
            this.label16.Text = "1:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // input4DataLabel
            // 
            this.input4DataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.input4DataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.input4DataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.input4DataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.input4DataLabel.Location = new System.Drawing.Point(64, 120);
            this.input4DataLabel.Name = "input4DataLabel";
            this.input4DataLabel.Size = new System.Drawing.Size(70, 16);
            this.input4DataLabel.TabIndex = 126;
            this.input4DataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(32, 121);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 13);
            this.label8.TabIndex = 125;
            this.label8.Text = "4:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // input3DataLabel
            // 
            this.input3DataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.input3DataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.input3DataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.input3DataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.input3DataLabel.Location = new System.Drawing.Point(64, 104);
            this.input3DataLabel.Name = "input3DataLabel";
            this.input3DataLabel.Size = new System.Drawing.Size(70, 16);
            this.input3DataLabel.TabIndex = 124;
            this.input3DataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(32, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 123;
            this.label4.Text = "3:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // input2DataLabel
            // 
            this.input2DataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.input2DataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.input2DataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.input2DataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.input2DataLabel.Location = new System.Drawing.Point(64, 88);
            this.input2DataLabel.Name = "input2DataLabel";
            this.input2DataLabel.Size = new System.Drawing.Size(70, 16);
            this.input2DataLabel.TabIndex = 122;
            this.input2DataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(32, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 121;
            this.label2.Text = "2:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // input1DataLabel
            // 
            this.input1DataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.input1DataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.input1DataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.input1DataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.input1DataLabel.Location = new System.Drawing.Point(64, 72);
            this.input1DataLabel.Name = "input1DataLabel";
            this.input1DataLabel.Size = new System.Drawing.Size(70, 16);
            this.input1DataLabel.TabIndex = 120;
            this.input1DataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // outputsLabel
            // 
            this.outputsLabel.BackColor = System.Drawing.Color.Transparent;
            this.outputsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.outputsLabel.Location = new System.Drawing.Point(189, 51);
            this.outputsLabel.Name = "outputsLabel";
            this.outputsLabel.Size = new System.Drawing.Size(70, 20);
            this.outputsLabel.TabIndex = 119;
            this.outputsLabel.Text = "VÝSTUPY";
            this.outputsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // inputsLabel
            // 
            this.inputsLabel.BackColor = System.Drawing.Color.Transparent;
            this.inputsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.inputsLabel.Location = new System.Drawing.Point(64, 51);
            this.inputsLabel.Name = "inputsLabel";
            this.inputsLabel.Size = new System.Drawing.Size(70, 20);
            this.inputsLabel.TabIndex = 118;
            this.inputsLabel.Text = "VSTUPY";
            this.inputsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // input1Label
            // 
            this.input1Label.BackColor = System.Drawing.Color.Transparent;
            this.input1Label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.input1Label.Location = new System.Drawing.Point(32, 73);
            this.input1Label.Name = "input1Label";
            this.input1Label.Size = new System.Drawing.Size(26, 13);
            this.input1Label.TabIndex = 117;
            this.input1Label.Text = "1:";
            this.input1Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // stateDataLabel
            // 
            this.stateDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.stateDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.stateDataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.stateDataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.stateDataLabel.Location = new System.Drawing.Point(64, 32);
            this.stateDataLabel.Name = "stateDataLabel";
            this.stateDataLabel.Size = new System.Drawing.Size(195, 16);
            this.stateDataLabel.TabIndex = 136;
            this.stateDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.stateDataLabel.MouseHover += new System.EventHandler(this.stateDataLabel_MouseHover);
            // 
            // stateLabel
            // 
            this.stateLabel.BackColor = System.Drawing.Color.Transparent;
            this.stateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.stateLabel.Location = new System.Drawing.Point(2, 33);
            this.stateLabel.Name = "stateLabel";
            this.stateLabel.Size = new System.Drawing.Size(56, 13);
            this.stateLabel.TabIndex = 135;
            this.stateLabel.Text = "Stav:";
            this.stateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // editPhysicalUnitgButtonCustom
            // 
            this.editPhysicalUnitgButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.editPhysicalUnitgButtonCustom.BackgroundImage = global::KDR04ProgrammerLib.Properties.Resources.settingsButton1;
            this.editPhysicalUnitgButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.editPhysicalUnitgButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.editPhysicalUnitgButtonCustom.Location = new System.Drawing.Point(261, 50);
            this.editPhysicalUnitgButtonCustom.Name = "editPhysicalUnitgButtonCustom";
            this.editPhysicalUnitgButtonCustom.OriginalBackgroundImage = null;
            this.editPhysicalUnitgButtonCustom.Size = new System.Drawing.Size(22, 22);
            this.editPhysicalUnitgButtonCustom.TabIndex = 137;
            this.editPhysicalUnitgButtonCustom.UseVisualStyleBackColor = false;
            this.editPhysicalUnitgButtonCustom.Click += new System.EventHandler(this.editPhysicalUnitgButtonCustom_Click);
            // 
            // MPS4ModuleUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.Name = "MPS4ModuleUserControl";
            this.Size = new System.Drawing.Size(285, 145);
            this.backPanelGradientPanelCustom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label output4DataLabel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label output3DataLabel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label output2DataLabel;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label output1DataLabel;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label input4DataLabel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label input3DataLabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label input2DataLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label input1DataLabel;
        private System.Windows.Forms.Label outputsLabel;
        private System.Windows.Forms.Label inputsLabel;
        private System.Windows.Forms.Label input1Label;
        private System.Windows.Forms.Label stateDataLabel;
        private System.Windows.Forms.Label stateLabel;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon editPhysicalUnitgButtonCustom;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
