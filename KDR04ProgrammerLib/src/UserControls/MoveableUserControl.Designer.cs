namespace KDR04ProgrammerLib.UserControls
{
    partial class MoveableUserControl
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
            this.backPanelGradientPanelCustom = new CustomControls.GradientPanelCustom();
            this.nameLabel = new System.Windows.Forms.Label();
            this.typeNameLabel = new System.Windows.Forms.Label();
            this.backPanelGradientPanelCustom.SuspendLayout();
            this.SuspendLayout();
            // 
            // backPanelGradientPanelCustom
            // 
            this.backPanelGradientPanelCustom.BlendFactor01 = 70;
            this.backPanelGradientPanelCustom.BlendFactor02 = 10;
            this.backPanelGradientPanelCustom.BlendFactor03 = 10;
            this.backPanelGradientPanelCustom.BlendFactor05 = 25;
            this.backPanelGradientPanelCustom.BlendFactor06 = 35;
            this.backPanelGradientPanelCustom.BlendFactor07 = 45;
            this.backPanelGradientPanelCustom.BlendFactor08 = 50;
            this.backPanelGradientPanelCustom.BlendFactor09 = 60;
            this.backPanelGradientPanelCustom.BlendFactor10 = 70;
            this.backPanelGradientPanelCustom.BlendFactor11 = 80;
            this.backPanelGradientPanelCustom.BorderColor = System.Drawing.Color.Gray;
            this.backPanelGradientPanelCustom.Controls.Add(this.nameLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.typeNameLabel);
            this.backPanelGradientPanelCustom.GradientColorEnd = System.Drawing.Color.Silver;
            this.backPanelGradientPanelCustom.GradientColorStart = System.Drawing.Color.White;
            this.backPanelGradientPanelCustom.Image = null;
            this.backPanelGradientPanelCustom.ImageLocation = new System.Drawing.Point(0, 0);
            this.backPanelGradientPanelCustom.Location = new System.Drawing.Point(1, 1);
            this.backPanelGradientPanelCustom.Name = "backPanelGradientPanelCustom";
            this.backPanelGradientPanelCustom.Size = new System.Drawing.Size(285, 1000);
            this.backPanelGradientPanelCustom.TabIndex = 108;
            this.backPanelGradientPanelCustom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveableUserControl_MouseDown);
            this.backPanelGradientPanelCustom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MoveableUserControl_MouseMove);
            this.backPanelGradientPanelCustom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MoveableUserControl_MouseUp);
            // 
            // nameLabel
            // 
            this.nameLabel.BackColor = System.Drawing.Color.Transparent;
            this.nameLabel.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold);
            this.nameLabel.ForeColor = System.Drawing.Color.White;
            this.nameLabel.Location = new System.Drawing.Point(0, -1);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Padding = new System.Windows.Forms.Padding(0, 0, 4, 3);
            this.nameLabel.Size = new System.Drawing.Size(203, 23);
            this.nameLabel.TabIndex = 3;
            this.nameLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.nameLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveableUserControl_MouseDown);
            this.nameLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MoveableUserControl_MouseMove);
            this.nameLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MoveableUserControl_MouseUp);
            // 
            // typeNameLabel
            // 
            this.typeNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.typeNameLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.typeNameLabel.ForeColor = System.Drawing.Color.White;
            this.typeNameLabel.Location = new System.Drawing.Point(195, -1);
            this.typeNameLabel.Name = "typeNameLabel";
            this.typeNameLabel.Padding = new System.Windows.Forms.Padding(4, 0, 0, 3);
            this.typeNameLabel.Size = new System.Drawing.Size(87, 23);
            this.typeNameLabel.TabIndex = 4;
            this.typeNameLabel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.typeNameLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveableUserControl_MouseDown);
            this.typeNameLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MoveableUserControl_MouseMove);
            this.typeNameLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MoveableUserControl_MouseUp);
            // 
            // MoveableUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.backPanelGradientPanelCustom);
            this.Name = "MoveableUserControl";
            this.Size = new System.Drawing.Size(285, 148);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveableUserControl_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MoveableUserControl_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MoveableUserControl_MouseUp);
            this.backPanelGradientPanelCustom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
