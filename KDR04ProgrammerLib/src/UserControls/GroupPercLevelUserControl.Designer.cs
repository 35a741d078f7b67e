namespace KDR04ProgrammerLib.UserControls
{
    partial class GroupPercLevelUserControl
    {
        /// <summary> 
        /// Vyžaduje sa premenná dizajnéra.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Uvoľnenie všetkých používaných prostriedkov.
        /// </summary>
        /// <param name="disposing">hodnota true, ak by sa mali spravované prostriedky odstrániť; inak false.</param>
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
        /// Metóda vyžadovaná pre Designer - neupravovať
        /// obsah tejto metódy v editore kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.perceLevelLabel = new System.Windows.Forms.Label();
            this.percLevelDataLabel = new System.Windows.Forms.Label();
            this.showHideAdvancedViewRoundButton = new GaryPerkin.UserControls.Buttons.RoundButton();
            this.stateDataLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.advancedPanel = new System.Windows.Forms.Panel();
            this.iconsPanel = new System.Windows.Forms.Panel();
            this.showHideTwoStateCompPreviewButtonImage = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
            this.showHideCompSchedulePreviewButtonImage = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
            this.showHideSchedulePreviewButtonImage = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
            this.schedulePreviewButton = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.showCompensationTwoStateSelectionButton = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
            this.showCompensationSchedulesSelectionButton = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
            this.editPercLevelConstValueButtonImage = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
            this.showPercLevelSchedulesSelectionButton = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
            this.advancedSettingButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.backPanelGradientPanelCustom.SuspendLayout();
            this.advancedPanel.SuspendLayout();
            this.iconsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // backPanelGradientPanelCustom
            // 
            this.backPanelGradientPanelCustom.Controls.Add(this.showCompensationTwoStateSelectionButton);
            this.backPanelGradientPanelCustom.Controls.Add(this.showCompensationSchedulesSelectionButton);
            this.backPanelGradientPanelCustom.Controls.Add(this.advancedSettingButtonCustom);
            this.backPanelGradientPanelCustom.Controls.Add(this.editPercLevelConstValueButtonImage);
            this.backPanelGradientPanelCustom.Controls.Add(this.advancedPanel);
            this.backPanelGradientPanelCustom.Controls.Add(this.stateDataLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.statusLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.showHideAdvancedViewRoundButton);
            this.backPanelGradientPanelCustom.Controls.Add(this.showPercLevelSchedulesSelectionButton);
            this.backPanelGradientPanelCustom.Controls.Add(this.perceLevelLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.percLevelDataLabel);
            this.backPanelGradientPanelCustom.GradientColorEnd = System.Drawing.Color.SkyBlue;
            this.backPanelGradientPanelCustom.GradientColorStart = System.Drawing.Color.Azure;
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.percLevelDataLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.perceLevelLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.showPercLevelSchedulesSelectionButton, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.showHideAdvancedViewRoundButton, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.statusLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.stateDataLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.advancedPanel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.editPercLevelConstValueButtonImage, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.typeNameLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.nameLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.advancedSettingButtonCustom, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.showCompensationSchedulesSelectionButton, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.showCompensationTwoStateSelectionButton, 0);
            // 
            // perceLevelLabel
            // 
            this.perceLevelLabel.BackColor = System.Drawing.Color.Transparent;
            this.perceLevelLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.perceLevelLabel.Location = new System.Drawing.Point(62, 34);
            this.perceLevelLabel.Name = "perceLevelLabel";
            this.perceLevelLabel.Size = new System.Drawing.Size(89, 13);
            this.perceLevelLabel.TabIndex = 111;
            this.perceLevelLabel.Text = "Riadiaca úroveň:";
            this.perceLevelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // percLevelDataLabel
            // 
            this.percLevelDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.percLevelDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.percLevelDataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.percLevelDataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.percLevelDataLabel.Location = new System.Drawing.Point(154, 34);
            this.percLevelDataLabel.Name = "percLevelDataLabel";
            this.percLevelDataLabel.Size = new System.Drawing.Size(117, 16);
            this.percLevelDataLabel.TabIndex = 112;
            this.percLevelDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.percLevelDataLabel.MouseHover += new System.EventHandler(this.percLevelDataLabel_MouseHover);
            // 
            // showHideAdvancedViewRoundButton
            // 
            this.showHideAdvancedViewRoundButton.Arrow = GaryPerkin.UserControls.Buttons.ArrowType.Down;
            this.showHideAdvancedViewRoundButton.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showHideAdvancedViewRoundButton.Location = new System.Drawing.Point(15, 116);
            this.showHideAdvancedViewRoundButton.Name = "showHideAdvancedViewRoundButton";
            this.showHideAdvancedViewRoundButton.RecessDepth = 0;
            this.showHideAdvancedViewRoundButton.Size = new System.Drawing.Size(22, 22);
            this.showHideAdvancedViewRoundButton.TabIndex = 114;
            this.showHideAdvancedViewRoundButton.Text = null;
            this.showHideAdvancedViewRoundButton.UseVisualStyleBackColor = false;
            this.showHideAdvancedViewRoundButton.Click += new System.EventHandler(this.showAdvancedView_Click);
            // 
            // stateDataLabel
            // 
            this.stateDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.stateDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.stateDataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.stateDataLabel.ForeColor = System.Drawing.Color.Green;
            this.stateDataLabel.Location = new System.Drawing.Point(91, 54);
            this.stateDataLabel.Name = "stateDataLabel";
            this.stateDataLabel.Size = new System.Drawing.Size(180, 16);
            this.stateDataLabel.TabIndex = 116;
            this.stateDataLabel.Text = "100% osvetlenie";
            this.stateDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // statusLabel
            // 
            this.statusLabel.BackColor = System.Drawing.Color.Transparent;
            this.statusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.statusLabel.Location = new System.Drawing.Point(15, 58);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(70, 13);
            this.statusLabel.TabIndex = 115;
            this.statusLabel.Text = "Stav:";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // advancedPanel
            // 
            this.advancedPanel.BackColor = System.Drawing.Color.Transparent;
            this.advancedPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.advancedPanel.Controls.Add(this.iconsPanel);
            this.advancedPanel.Controls.Add(this.schedulePreviewButton);
            this.advancedPanel.Location = new System.Drawing.Point(-1, 141);
            this.advancedPanel.Name = "advancedPanel";
            this.advancedPanel.Size = new System.Drawing.Size(286, 459);
            this.advancedPanel.TabIndex = 117;
            this.advancedPanel.Visible = false;
            // 
            // iconsPanel
            // 
            this.iconsPanel.Controls.Add(this.showHideTwoStateCompPreviewButtonImage);
            this.iconsPanel.Controls.Add(this.showHideCompSchedulePreviewButtonImage);
            this.iconsPanel.Controls.Add(this.showHideSchedulePreviewButtonImage);
            this.iconsPanel.Location = new System.Drawing.Point(0, 0);
            this.iconsPanel.Name = "iconsPanel";
            this.iconsPanel.Size = new System.Drawing.Size(285, 24);
            this.iconsPanel.TabIndex = 114;
            // 
            // showHideTwoStateCompPreviewButtonImage
            // 
            this.showHideTwoStateCompPreviewButtonImage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.showHideTwoStateCompPreviewButtonImage.BackColorDisabled = System.Drawing.Color.Gainsboro;
            this.showHideTwoStateCompPreviewButtonImage.BackgroundImage = global::KDR04ProgrammerLib.Properties.Resources.comp2state_;
            this.showHideTwoStateCompPreviewButtonImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.showHideTwoStateCompPreviewButtonImage.BackgroundImageSelected = global::KDR04ProgrammerLib.Properties.Resources.comp2state_;
            this.showHideTwoStateCompPreviewButtonImage.BorderColor = System.Drawing.Color.Silver;
            this.showHideTwoStateCompPreviewButtonImage.Location = new System.Drawing.Point(14, 2);
            this.showHideTwoStateCompPreviewButtonImage.Name = "showHideTwoStateCompPreviewButtonImage";
            this.showHideTwoStateCompPreviewButtonImage.Size = new System.Drawing.Size(26, 20);
            this.showHideTwoStateCompPreviewButtonImage.TabIndex = 113;
            this.showHideTwoStateCompPreviewButtonImage.UseVisualStyleBackColor = false;
            this.showHideTwoStateCompPreviewButtonImage.Visible = false;
            this.showHideTwoStateCompPreviewButtonImage.Click += new System.EventHandler(this.showHideTwoStateCompPreviewButtonImage_Click);
            // 
            // showHideCompSchedulePreviewButtonImage
            // 
            this.showHideCompSchedulePreviewButtonImage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.showHideCompSchedulePreviewButtonImage.BackColorDisabled = System.Drawing.Color.Gainsboro;
            this.showHideCompSchedulePreviewButtonImage.BackgroundImage = global::KDR04ProgrammerLib.Properties.Resources.compSched_;
            this.showHideCompSchedulePreviewButtonImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.showHideCompSchedulePreviewButtonImage.BackgroundImageSelected = global::KDR04ProgrammerLib.Properties.Resources.compSched_;
            this.showHideCompSchedulePreviewButtonImage.BorderColor = System.Drawing.Color.Silver;
            this.showHideCompSchedulePreviewButtonImage.Location = new System.Drawing.Point(14, 2);
            this.showHideCompSchedulePreviewButtonImage.Name = "showHideCompSchedulePreviewButtonImage";
            this.showHideCompSchedulePreviewButtonImage.Size = new System.Drawing.Size(26, 20);
            this.showHideCompSchedulePreviewButtonImage.TabIndex = 112;
            this.showHideCompSchedulePreviewButtonImage.UseVisualStyleBackColor = false;
            this.showHideCompSchedulePreviewButtonImage.Visible = false;
            this.showHideCompSchedulePreviewButtonImage.Click += new System.EventHandler(this.showHideCompSchedulePreviewButtonImage_Click);
            // 
            // showHideSchedulePreviewButtonImage
            // 
            this.showHideSchedulePreviewButtonImage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.showHideSchedulePreviewButtonImage.BackColorDisabled = System.Drawing.Color.Gainsboro;
            this.showHideSchedulePreviewButtonImage.BackgroundImage = global::KDR04ProgrammerLib.Properties.Resources.data;
            this.showHideSchedulePreviewButtonImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.showHideSchedulePreviewButtonImage.BackgroundImageSelected = global::KDR04ProgrammerLib.Properties.Resources.data;
            this.showHideSchedulePreviewButtonImage.BorderColor = System.Drawing.Color.Silver;
            this.showHideSchedulePreviewButtonImage.Location = new System.Drawing.Point(14, 2);
            this.showHideSchedulePreviewButtonImage.Name = "showHideSchedulePreviewButtonImage";
            this.showHideSchedulePreviewButtonImage.Size = new System.Drawing.Size(26, 20);
            this.showHideSchedulePreviewButtonImage.TabIndex = 111;
            this.showHideSchedulePreviewButtonImage.UseVisualStyleBackColor = false;
            this.showHideSchedulePreviewButtonImage.Visible = false;
            this.showHideSchedulePreviewButtonImage.Click += new System.EventHandler(this.showHideSchedulePreviewButtonImage_Click);
            // 
            // schedulePreviewButton
            // 
            this.schedulePreviewButton.BackColor = System.Drawing.Color.Transparent;
            this.schedulePreviewButton.FlatAppearance.BorderColor = System.Drawing.Color.Azure;
            this.schedulePreviewButton.FlatAppearance.BorderSize = 0;
            this.schedulePreviewButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.schedulePreviewButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.schedulePreviewButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.schedulePreviewButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.schedulePreviewButton.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.schedulePreviewButton.Location = new System.Drawing.Point(14, 25);
            this.schedulePreviewButton.Name = "schedulePreviewButton";
            this.schedulePreviewButton.Size = new System.Drawing.Size(255, 169);
            this.schedulePreviewButton.TabIndex = 76;
            this.schedulePreviewButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.schedulePreviewButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.schedulePreviewButton.UseVisualStyleBackColor = false;
            // 
            // showCompensationTwoStateSelectionButton
            // 
            this.showCompensationTwoStateSelectionButton.BackColorDisabled = System.Drawing.Color.Gainsboro;
            this.showCompensationTwoStateSelectionButton.BackgroundImage = global::KDR04ProgrammerLib.Properties.Resources.comp2state_;
            this.showCompensationTwoStateSelectionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.showCompensationTwoStateSelectionButton.BackgroundImageSelected = global::KDR04ProgrammerLib.Properties.Resources.comp2state_cyan;
            this.showCompensationTwoStateSelectionButton.BorderColor = System.Drawing.Color.Silver;
            this.showCompensationTwoStateSelectionButton.Location = new System.Drawing.Point(245, 32);
            this.showCompensationTwoStateSelectionButton.Name = "showCompensationTwoStateSelectionButton";
            this.showCompensationTwoStateSelectionButton.Size = new System.Drawing.Size(26, 20);
            this.showCompensationTwoStateSelectionButton.TabIndex = 121;
            this.toolTip1.SetToolTip(this.showCompensationTwoStateSelectionButton, "Editovať požiadavku z harmonogramov");
            this.showCompensationTwoStateSelectionButton.UseVisualStyleBackColor = true;
            this.showCompensationTwoStateSelectionButton.Visible = false;
            this.showCompensationTwoStateSelectionButton.Click += new System.EventHandler(this.showCompensationTwoStateSelectionButton_Click);
            // 
            // showCompensationSchedulesSelectionButton
            // 
            this.showCompensationSchedulesSelectionButton.BackColorDisabled = System.Drawing.Color.Gainsboro;
            this.showCompensationSchedulesSelectionButton.BackgroundImage = global::KDR04ProgrammerLib.Properties.Resources.compSched_;
            this.showCompensationSchedulesSelectionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.showCompensationSchedulesSelectionButton.BackgroundImageSelected = global::KDR04ProgrammerLib.Properties.Resources.compSchedCyan;
            this.showCompensationSchedulesSelectionButton.BorderColor = System.Drawing.Color.Silver;
            this.showCompensationSchedulesSelectionButton.Location = new System.Drawing.Point(245, 32);
            this.showCompensationSchedulesSelectionButton.Name = "showCompensationSchedulesSelectionButton";
            this.showCompensationSchedulesSelectionButton.Size = new System.Drawing.Size(26, 20);
            this.showCompensationSchedulesSelectionButton.TabIndex = 120;
            this.toolTip1.SetToolTip(this.showCompensationSchedulesSelectionButton, "Editovať požiadavku z harmonogramov");
            this.showCompensationSchedulesSelectionButton.UseVisualStyleBackColor = true;
            this.showCompensationSchedulesSelectionButton.Visible = false;
            this.showCompensationSchedulesSelectionButton.Click += new System.EventHandler(this.showCompensationSchedulesSelectionButton_Click);
            // 
            // editPercLevelConstValueButtonImage
            // 
            this.editPercLevelConstValueButtonImage.BackColorDisabled = System.Drawing.Color.Gainsboro;
            this.editPercLevelConstValueButtonImage.BackgroundImage = global::KDR04ProgrammerLib.Properties.Resources.constValue;
            this.editPercLevelConstValueButtonImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.editPercLevelConstValueButtonImage.BackgroundImageSelected = global::KDR04ProgrammerLib.Properties.Resources.constValueCyan;
            this.editPercLevelConstValueButtonImage.BorderColor = System.Drawing.Color.Silver;
            this.editPercLevelConstValueButtonImage.Location = new System.Drawing.Point(245, 32);
            this.editPercLevelConstValueButtonImage.Name = "editPercLevelConstValueButtonImage";
            this.editPercLevelConstValueButtonImage.Size = new System.Drawing.Size(26, 20);
            this.editPercLevelConstValueButtonImage.TabIndex = 118;
            this.toolTip1.SetToolTip(this.editPercLevelConstValueButtonImage, "Editovať požiadavku z harmonogramov");
            this.editPercLevelConstValueButtonImage.UseVisualStyleBackColor = true;
            this.editPercLevelConstValueButtonImage.Visible = false;
            this.editPercLevelConstValueButtonImage.Click += new System.EventHandler(this.editPercLevelConstValueButtonImage_Click);
            // 
            // showPercLevelSchedulesSelectionButton
            // 
            this.showPercLevelSchedulesSelectionButton.BackColorDisabled = System.Drawing.Color.Gainsboro;
            this.showPercLevelSchedulesSelectionButton.BackgroundImage = global::KDR04ProgrammerLib.Properties.Resources.data;
            this.showPercLevelSchedulesSelectionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.showPercLevelSchedulesSelectionButton.BackgroundImageSelected = global::KDR04ProgrammerLib.Properties.Resources.dataCyan;
            this.showPercLevelSchedulesSelectionButton.BorderColor = System.Drawing.Color.Silver;
            this.showPercLevelSchedulesSelectionButton.Location = new System.Drawing.Point(245, 32);
            this.showPercLevelSchedulesSelectionButton.Name = "showPercLevelSchedulesSelectionButton";
            this.showPercLevelSchedulesSelectionButton.Size = new System.Drawing.Size(26, 20);
            this.showPercLevelSchedulesSelectionButton.TabIndex = 113;
            this.toolTip1.SetToolTip(this.showPercLevelSchedulesSelectionButton, "Editovať požiadavku z harmonogramov");
            this.showPercLevelSchedulesSelectionButton.UseVisualStyleBackColor = true;
            this.showPercLevelSchedulesSelectionButton.Visible = false;
            this.showPercLevelSchedulesSelectionButton.Click += new System.EventHandler(this.showPercLevelSchedulesSelectionButton_Click);
            // 
            // advancedSettingButtonCustom
            // 
            this.advancedSettingButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.advancedSettingButtonCustom.BackgroundImage = global::KDR04ProgrammerLib.Properties.Resources.settingsButton1;
            this.advancedSettingButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.advancedSettingButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.advancedSettingButtonCustom.Location = new System.Drawing.Point(247, 116);
            this.advancedSettingButtonCustom.Name = "advancedSettingButtonCustom";
            this.advancedSettingButtonCustom.OriginalBackgroundImage = null;
            this.advancedSettingButtonCustom.Size = new System.Drawing.Size(24, 24);
            this.advancedSettingButtonCustom.TabIndex = 119;
            this.advancedSettingButtonCustom.UseVisualStyleBackColor = false;
            this.advancedSettingButtonCustom.Click += new System.EventHandler(this.settingButtonCustom_Click);
            // 
            // GroupPercLevelUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "GroupPercLevelUserControl";
            this.Size = new System.Drawing.Size(285, 320);
            this.backPanelGradientPanelCustom.ResumeLayout(false);
            this.advancedPanel.ResumeLayout(false);
            this.iconsPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label perceLevelLabel;
        private System.Windows.Forms.Label percLevelDataLabel;
        private KDR04ProgrammerLib.CustomizedControls.ButtonImage showPercLevelSchedulesSelectionButton;
        private GaryPerkin.UserControls.Buttons.RoundButton showHideAdvancedViewRoundButton;
        private System.Windows.Forms.Label stateDataLabel;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Panel advancedPanel;
        private System.Windows.Forms.Button schedulePreviewButton;
        private System.Windows.Forms.Panel iconsPanel;
        private KDR04ProgrammerLib.CustomizedControls.ButtonImage showHideSchedulePreviewButtonImage;
        private System.Windows.Forms.ToolTip toolTip1;
        private KDR04ProgrammerLib.CustomizedControls.ButtonImage editPercLevelConstValueButtonImage;
        private KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon advancedSettingButtonCustom;
        private KDR04ProgrammerLib.CustomizedControls.ButtonImage showCompensationSchedulesSelectionButton;
        private KDR04ProgrammerLib.CustomizedControls.ButtonImage showCompensationTwoStateSelectionButton;
        private KDR04ProgrammerLib.CustomizedControls.ButtonImage showHideTwoStateCompPreviewButtonImage;
        private KDR04ProgrammerLib.CustomizedControls.ButtonImage showHideCompSchedulePreviewButtonImage;

    }
}
