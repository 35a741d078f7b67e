namespace KDR04ProgrammerLib.UserControls
{
	partial class GroupMotionUserControl
	{
		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.stateDataLabel = new System.Windows.Forms.Label();
			this.statusLabel = new System.Windows.Forms.Label();
			this.percLevelDataLabel = new System.Windows.Forms.Label();
			this.occupiedLevelDataLabel = new System.Windows.Forms.Label();
			this.advancedPanel = new System.Windows.Forms.Panel();
			this.motionDINTitleLabel = new System.Windows.Forms.Label();
			this.motionDINDataGridView = new KDR04ProgrammerLib.CustomizedControls.CustomDataGridView();
			this.groupNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.actValueTypeColumn = new System.Windows.Forms.DataGridViewImageColumn();
			this.iconsPanel = new System.Windows.Forms.Panel();
			this.showHideAdvancedViewRoundButton = new GaryPerkin.UserControls.Buttons.RoundButton();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.holdOnTimerCircuralProgressBarPanel = new KDR04ProgrammerLib.CustomizedControls.CircuralProgressBarPanel();
			this.actualLevelDataLabel = new System.Windows.Forms.Label();
			this.levelTitleLabel = new System.Windows.Forms.Label();
			this.showCompensationTwoStateSelectionButton = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
			this.showCompensationSchedulesSelectionButton = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
			this.advancedSettingButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
			this.editOccupiedLevelConstValueButtonImage = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
			this.editPercLevelConstValueButtonImage = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
			this.percLevelPictureBox = new System.Windows.Forms.PictureBox();
			this.showHideDataGridViewbuttonImage = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
			this.occupiedLevelPictureBox = new System.Windows.Forms.PictureBox();
			this.showOccupiedLevelSchedulesSelectionButton = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
			this.showPercLevelSchedulesSelectionButton = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
			this.backPanelGradientPanelCustom.SuspendLayout();
			this.advancedPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.motionDINDataGridView)).BeginInit();
			this.iconsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.percLevelPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.occupiedLevelPictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// backPanelGradientPanelCustom
			// 
			this.backPanelGradientPanelCustom.Controls.Add(this.showCompensationTwoStateSelectionButton);
			this.backPanelGradientPanelCustom.Controls.Add(this.showCompensationSchedulesSelectionButton);
			this.backPanelGradientPanelCustom.Controls.Add(this.advancedSettingButtonCustom);
			this.backPanelGradientPanelCustom.Controls.Add(this.editOccupiedLevelConstValueButtonImage);
			this.backPanelGradientPanelCustom.Controls.Add(this.editPercLevelConstValueButtonImage);
			this.backPanelGradientPanelCustom.Controls.Add(this.holdOnTimerCircuralProgressBarPanel);
			this.backPanelGradientPanelCustom.Controls.Add(this.levelTitleLabel);
			this.backPanelGradientPanelCustom.Controls.Add(this.actualLevelDataLabel);
			this.backPanelGradientPanelCustom.Controls.Add(this.percLevelPictureBox);
			this.backPanelGradientPanelCustom.Controls.Add(this.advancedPanel);
			this.backPanelGradientPanelCustom.Controls.Add(this.showHideAdvancedViewRoundButton);
			this.backPanelGradientPanelCustom.Controls.Add(this.occupiedLevelPictureBox);
			this.backPanelGradientPanelCustom.Controls.Add(this.showOccupiedLevelSchedulesSelectionButton);
			this.backPanelGradientPanelCustom.Controls.Add(this.occupiedLevelDataLabel);
			this.backPanelGradientPanelCustom.Controls.Add(this.stateDataLabel);
			this.backPanelGradientPanelCustom.Controls.Add(this.statusLabel);
			this.backPanelGradientPanelCustom.Controls.Add(this.showPercLevelSchedulesSelectionButton);
			this.backPanelGradientPanelCustom.Controls.Add(this.percLevelDataLabel);
			this.backPanelGradientPanelCustom.GradientColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
			this.backPanelGradientPanelCustom.GradientColorStart = System.Drawing.Color.LavenderBlush;
			this.backPanelGradientPanelCustom.GradientMode = CustomControls.GradientMode.ForwardDiagonal;
			this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.percLevelDataLabel, 0);
			this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.showPercLevelSchedulesSelectionButton, 0);
			this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.statusLabel, 0);
			this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.stateDataLabel, 0);
			this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.occupiedLevelDataLabel, 0);
			this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.showOccupiedLevelSchedulesSelectionButton, 0);
			this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.occupiedLevelPictureBox, 0);
			this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.showHideAdvancedViewRoundButton, 0);
			this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.advancedPanel, 0);
			this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.percLevelPictureBox, 0);
			this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.actualLevelDataLabel, 0);
			this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.levelTitleLabel, 0);
			this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.typeNameLabel, 0);
			this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.nameLabel, 0);
			this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.holdOnTimerCircuralProgressBarPanel, 0);
			this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.editPercLevelConstValueButtonImage, 0);
			this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.editOccupiedLevelConstValueButtonImage, 0);
			this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.advancedSettingButtonCustom, 0);
			this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.showCompensationSchedulesSelectionButton, 0);
			this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.showCompensationTwoStateSelectionButton, 0);
			// 
			// stateDataLabel
			// 
			this.stateDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.stateDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.stateDataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.stateDataLabel.ForeColor = System.Drawing.Color.Green;
			this.stateDataLabel.Location = new System.Drawing.Point(60, 90);
			this.stateDataLabel.Name = "stateDataLabel";
			this.stateDataLabel.Size = new System.Drawing.Size(210, 16);
			this.stateDataLabel.TabIndex = 121;
			this.stateDataLabel.Text = "100% osvetlenie";
			this.stateDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// statusLabel
			// 
			this.statusLabel.BackColor = System.Drawing.Color.Transparent;
			this.statusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.statusLabel.Location = new System.Drawing.Point(3, 92);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(51, 13);
			this.statusLabel.TabIndex = 120;
			this.statusLabel.Text = "Stav:";
			this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// percLevelDataLabel
			// 
			this.percLevelDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.percLevelDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.percLevelDataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.percLevelDataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
			this.percLevelDataLabel.Location = new System.Drawing.Point(60, 30);
			this.percLevelDataLabel.Name = "percLevelDataLabel";
			this.percLevelDataLabel.Size = new System.Drawing.Size(75, 16);
			this.percLevelDataLabel.TabIndex = 118;
			this.percLevelDataLabel.Text = "100%";
			this.percLevelDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.percLevelDataLabel.MouseHover += new System.EventHandler(this.percLevelDataLabel_MouseHover);
			// 
			// occupiedLevelDataLabel
			// 
			this.occupiedLevelDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.occupiedLevelDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.occupiedLevelDataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.occupiedLevelDataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
			this.occupiedLevelDataLabel.Location = new System.Drawing.Point(60, 64);
			this.occupiedLevelDataLabel.Name = "occupiedLevelDataLabel";
			this.occupiedLevelDataLabel.Size = new System.Drawing.Size(75, 16);
			this.occupiedLevelDataLabel.TabIndex = 123;
			this.occupiedLevelDataLabel.Text = "77% (250s)";
			this.occupiedLevelDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.occupiedLevelDataLabel.MouseHover += new System.EventHandler(this.occupiedLevelDataLabel_MouseHover);
			// 
			// advancedPanel
			// 
			this.advancedPanel.BackColor = System.Drawing.Color.Transparent;
			this.advancedPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.advancedPanel.Controls.Add(this.motionDINTitleLabel);
			this.advancedPanel.Controls.Add(this.motionDINDataGridView);
			this.advancedPanel.Controls.Add(this.iconsPanel);
			this.advancedPanel.Location = new System.Drawing.Point(-1, 141);
			this.advancedPanel.Name = "advancedPanel";
			this.advancedPanel.Size = new System.Drawing.Size(286, 374);
			this.advancedPanel.TabIndex = 127;
			this.advancedPanel.Visible = false;
			// 
			// motionDINTitleLabel
			// 
			this.motionDINTitleLabel.BackColor = System.Drawing.Color.Transparent;
			this.motionDINTitleLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.motionDINTitleLabel.Location = new System.Drawing.Point(16, 27);
			this.motionDINTitleLabel.Name = "motionDINTitleLabel";
			this.motionDINTitleLabel.Size = new System.Drawing.Size(202, 19);
			this.motionDINTitleLabel.TabIndex = 116;
			this.motionDINTitleLabel.Text = "Pohybové DIN";
			this.motionDINTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// motionDINDataGridView
			// 
			this.motionDINDataGridView.AllowUserToAddRows = false;
			this.motionDINDataGridView.AllowUserToDeleteRows = false;
			this.motionDINDataGridView.AllowUserToResizeColumns = false;
			this.motionDINDataGridView.AllowUserToResizeRows = false;
			this.motionDINDataGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.motionDINDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.motionDINDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.motionDINDataGridView.ColumnHeadersHeight = 19;
			this.motionDINDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.motionDINDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.groupNameColumn,
			this.actValueTypeColumn});
			this.motionDINDataGridView.EnableHeadersVisualStyles = false;
			this.motionDINDataGridView.Location = new System.Drawing.Point(19, 49);
			this.motionDINDataGridView.MultiSelect = false;
			this.motionDINDataGridView.Name = "motionDINDataGridView";
			this.motionDINDataGridView.RowHeadersVisible = false;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.motionDINDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.motionDINDataGridView.RowTemplate.Height = 18;
			this.motionDINDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.motionDINDataGridView.Size = new System.Drawing.Size(251, 160);
			this.motionDINDataGridView.TabIndex = 115;
			this.motionDINDataGridView.SelectionChanged += new System.EventHandler(this.motionDINDataGridView_SelectionChanged);
			// 
			// groupNameColumn
			// 
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.groupNameColumn.DefaultCellStyle = dataGridViewCellStyle3;
			this.groupNameColumn.FillWeight = 224F;
			this.groupNameColumn.HeaderText = "NÁZOV";
			this.groupNameColumn.Name = "groupNameColumn";
			this.groupNameColumn.ReadOnly = true;
			this.groupNameColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.groupNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.groupNameColumn.Width = 224;
			// 
			// actValueTypeColumn
			// 
			this.actValueTypeColumn.FillWeight = 25F;
			this.actValueTypeColumn.HeaderText = "";
			this.actValueTypeColumn.Name = "actValueTypeColumn";
			this.actValueTypeColumn.ReadOnly = true;
			this.actValueTypeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.actValueTypeColumn.Width = 25;
			// 
			// iconsPanel
			// 
			this.iconsPanel.Controls.Add(this.showHideDataGridViewbuttonImage);
			this.iconsPanel.Location = new System.Drawing.Point(0, 0);
			this.iconsPanel.Name = "iconsPanel";
			this.iconsPanel.Size = new System.Drawing.Size(285, 24);
			this.iconsPanel.TabIndex = 114;
			// 
			// showHideAdvancedViewRoundButton
			// 
			this.showHideAdvancedViewRoundButton.Arrow = GaryPerkin.UserControls.Buttons.ArrowType.DOWN;
			this.showHideAdvancedViewRoundButton.DisabledColor = System.Drawing.Color.Gainsboro;
			this.showHideAdvancedViewRoundButton.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.showHideAdvancedViewRoundButton.Location = new System.Drawing.Point(15, 116);
			this.showHideAdvancedViewRoundButton.Name = "showHideAdvancedViewRoundButton";
			this.showHideAdvancedViewRoundButton.RecessDepth = 0;
			this.showHideAdvancedViewRoundButton.Size = new System.Drawing.Size(22, 22);
			this.showHideAdvancedViewRoundButton.TabIndex = 126;
			this.showHideAdvancedViewRoundButton.Text = null;
			this.showHideAdvancedViewRoundButton.UseVisualStyleBackColor = false;
			this.showHideAdvancedViewRoundButton.Click += new System.EventHandler(this.showAdvancedView_Click);
			// 
			// holdOnTimerCircuralProgressBarPanel
			// 
			this.holdOnTimerCircuralProgressBarPanel.BackColor = System.Drawing.Color.Transparent;
			this.holdOnTimerCircuralProgressBarPanel.CircleColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(140)))), ((int)(((byte)(255)))));
			this.holdOnTimerCircuralProgressBarPanel.IsError = false;
			this.holdOnTimerCircuralProgressBarPanel.Location = new System.Drawing.Point(136, 64);
			this.holdOnTimerCircuralProgressBarPanel.MaxValue = 100F;
			this.holdOnTimerCircuralProgressBarPanel.MinValue = 0F;
			this.holdOnTimerCircuralProgressBarPanel.Name = "holdOnTimerCircuralProgressBarPanel";
			this.holdOnTimerCircuralProgressBarPanel.Size = new System.Drawing.Size(16, 16);
			this.holdOnTimerCircuralProgressBarPanel.TabIndex = 131;
			this.toolTip1.SetToolTip(this.holdOnTimerCircuralProgressBarPanel, "Indikátor návratu na neaktívnu úroveň");
			this.holdOnTimerCircuralProgressBarPanel.Value = 100F;
			// 
			// actualLevelDataLabel
			// 
			this.actualLevelDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.actualLevelDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.actualLevelDataLabel.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.actualLevelDataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
			this.actualLevelDataLabel.Location = new System.Drawing.Point(180, 42);
			this.actualLevelDataLabel.Name = "actualLevelDataLabel";
			this.actualLevelDataLabel.Size = new System.Drawing.Size(90, 38);
			this.actualLevelDataLabel.TabIndex = 129;
			this.actualLevelDataLabel.Text = "100%";
			this.actualLevelDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.actualLevelDataLabel.MouseHover += new System.EventHandler(this.actualLevelDataLabel_MouseHover);
			// 
			// levelTitleLabel
			// 
			this.levelTitleLabel.BackColor = System.Drawing.Color.Transparent;
			this.levelTitleLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.levelTitleLabel.Location = new System.Drawing.Point(179, 28);
			this.levelTitleLabel.Name = "levelTitleLabel";
			this.levelTitleLabel.Size = new System.Drawing.Size(91, 13);
			this.levelTitleLabel.TabIndex = 130;
			this.levelTitleLabel.Text = "Úroveň:";
			this.levelTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// showCompensationTwoStateSelectionButton
			// 
			this.showCompensationTwoStateSelectionButton.BackColorDisabled = System.Drawing.Color.Gainsboro;
			this.showCompensationTwoStateSelectionButton.BackgroundImage = global::KDR04ProgrammerLib.Properties.Resources.comp2state_;
			this.showCompensationTwoStateSelectionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.showCompensationTwoStateSelectionButton.BackgroundImageSelected = KDR04ProgrammerLib.Properties.Resources.comp2state_violet;
			this.showCompensationTwoStateSelectionButton.BorderColor = System.Drawing.Color.Silver;
			this.showCompensationTwoStateSelectionButton.Location = new System.Drawing.Point(109, 62);
			this.showCompensationTwoStateSelectionButton.Name = "showCompensationTwoStateSelectionButton";
			this.showCompensationTwoStateSelectionButton.Size = new System.Drawing.Size(26, 20);
			this.showCompensationTwoStateSelectionButton.TabIndex = 136;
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
			this.showCompensationSchedulesSelectionButton.BackgroundImageSelected = KDR04ProgrammerLib.Properties.Resources.compSchedViolet;
			this.showCompensationSchedulesSelectionButton.BorderColor = System.Drawing.Color.Silver;
			this.showCompensationSchedulesSelectionButton.Location = new System.Drawing.Point(109, 62);
			this.showCompensationSchedulesSelectionButton.Name = "showCompensationSchedulesSelectionButton";
			this.showCompensationSchedulesSelectionButton.Size = new System.Drawing.Size(26, 20);
			this.showCompensationSchedulesSelectionButton.TabIndex = 135;
			this.toolTip1.SetToolTip(this.showCompensationSchedulesSelectionButton, "Editovať požiadavku z harmonogramov");
			this.showCompensationSchedulesSelectionButton.UseVisualStyleBackColor = true;
			this.showCompensationSchedulesSelectionButton.Visible = false;
			this.showCompensationSchedulesSelectionButton.Click += new System.EventHandler(this.showCompensationSchedulesSelectionButton_Click);
			// 
			// advancedSettingButtonCustom
			// 
			this.advancedSettingButtonCustom.BackColor = System.Drawing.Color.Transparent;
			this.advancedSettingButtonCustom.BackgroundImage = global::KDR04ProgrammerLib.Properties.Resources.settingsButton1;
			this.advancedSettingButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.advancedSettingButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.advancedSettingButtonCustom.Location = new System.Drawing.Point(246, 116);
			this.advancedSettingButtonCustom.Name = "advancedSettingButtonCustom";
			this.advancedSettingButtonCustom.OriginalBackgroundImage = null;
			this.advancedSettingButtonCustom.Size = new System.Drawing.Size(24, 24);
			this.advancedSettingButtonCustom.TabIndex = 134;
			this.advancedSettingButtonCustom.UseVisualStyleBackColor = false;
			this.advancedSettingButtonCustom.Click += new System.EventHandler(this.settingButtonCustom_Click);
			// 
			// editOccupiedLevelConstValueButtonImage
			// 
			this.editOccupiedLevelConstValueButtonImage.BackColorDisabled = System.Drawing.Color.Gainsboro;
			this.editOccupiedLevelConstValueButtonImage.BackgroundImage = global::KDR04ProgrammerLib.Properties.Resources.constValue;
			this.editOccupiedLevelConstValueButtonImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.editOccupiedLevelConstValueButtonImage.BackgroundImageSelected = KDR04ProgrammerLib.Properties.Resources.constValueViolet;
			this.editOccupiedLevelConstValueButtonImage.BorderColor = System.Drawing.Color.Silver;
			this.editOccupiedLevelConstValueButtonImage.Location = new System.Drawing.Point(109, 62);
			this.editOccupiedLevelConstValueButtonImage.Name = "editOccupiedLevelConstValueButtonImage";
			this.editOccupiedLevelConstValueButtonImage.Size = new System.Drawing.Size(26, 20);
			this.editOccupiedLevelConstValueButtonImage.TabIndex = 133;
			this.toolTip1.SetToolTip(this.editOccupiedLevelConstValueButtonImage, "Editovať požiadavku z harmonogramov");
			this.editOccupiedLevelConstValueButtonImage.UseVisualStyleBackColor = true;
			this.editOccupiedLevelConstValueButtonImage.Visible = false;
			this.editOccupiedLevelConstValueButtonImage.Click += new System.EventHandler(this.editOccupiedLevelConstValueButtonImage_Click);
			// 
			// editPercLevelConstValueButtonImage
			// 
			this.editPercLevelConstValueButtonImage.BackColorDisabled = System.Drawing.Color.Gainsboro;
			this.editPercLevelConstValueButtonImage.BackgroundImage = global::KDR04ProgrammerLib.Properties.Resources.constValue;
			this.editPercLevelConstValueButtonImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.editPercLevelConstValueButtonImage.BackgroundImageSelected = KDR04ProgrammerLib.Properties.Resources.constValueViolet;
			this.editPercLevelConstValueButtonImage.BorderColor = System.Drawing.Color.Silver;
			this.editPercLevelConstValueButtonImage.Location = new System.Drawing.Point(109, 28);
			this.editPercLevelConstValueButtonImage.Name = "editPercLevelConstValueButtonImage";
			this.editPercLevelConstValueButtonImage.Size = new System.Drawing.Size(26, 20);
			this.editPercLevelConstValueButtonImage.TabIndex = 132;
			this.toolTip1.SetToolTip(this.editPercLevelConstValueButtonImage, "Editovať požiadavku z harmonogramov");
			this.editPercLevelConstValueButtonImage.UseVisualStyleBackColor = true;
			this.editPercLevelConstValueButtonImage.Visible = false;
			this.editPercLevelConstValueButtonImage.Click += new System.EventHandler(this.editPercLevelConstValueButtonImage_Click);
			// 
			// percLevelPictureBox
			// 
			this.percLevelPictureBox.BackColor = System.Drawing.Color.Transparent;
			this.percLevelPictureBox.Image = global::KDR04ProgrammerLib.Properties.Resources.NoMove;
			this.percLevelPictureBox.Location = new System.Drawing.Point(26, 28);
			this.percLevelPictureBox.Name = "percLevelPictureBox";
			this.percLevelPictureBox.Size = new System.Drawing.Size(28, 28);
			this.percLevelPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.percLevelPictureBox.TabIndex = 128;
			this.percLevelPictureBox.TabStop = false;
			this.toolTip1.SetToolTip(this.percLevelPictureBox, "Neaktívna úroveň");
			// 
			// showHideDataGridViewbuttonImage
			// 
			this.showHideDataGridViewbuttonImage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(140)))), ((int)(((byte)(255)))));
			this.showHideDataGridViewbuttonImage.BackColorDisabled = System.Drawing.Color.Gainsboro;
			this.showHideDataGridViewbuttonImage.BackgroundImage = global::KDR04ProgrammerLib.Properties.Resources.tableIcon;
			this.showHideDataGridViewbuttonImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.showHideDataGridViewbuttonImage.BackgroundImageSelected = KDR04ProgrammerLib.Properties.Resources.tableIcon;
			this.showHideDataGridViewbuttonImage.BorderColor = System.Drawing.Color.Silver;
			this.showHideDataGridViewbuttonImage.Location = new System.Drawing.Point(14, 2);
			this.showHideDataGridViewbuttonImage.Name = "showHideDataGridViewbuttonImage";
			this.showHideDataGridViewbuttonImage.Size = new System.Drawing.Size(26, 20);
			this.showHideDataGridViewbuttonImage.TabIndex = 113;
			this.toolTip1.SetToolTip(this.showHideDataGridViewbuttonImage, "Zobraziť pohybové DIN");
			this.showHideDataGridViewbuttonImage.UseVisualStyleBackColor = false;
			this.showHideDataGridViewbuttonImage.Click += new System.EventHandler(this.showHideDataGridViewbuttonImage_Click);
			// 
			// occupiedLevelPictureBox
			// 
			this.occupiedLevelPictureBox.BackColor = System.Drawing.Color.Transparent;
			this.occupiedLevelPictureBox.Image = global::KDR04ProgrammerLib.Properties.Resources.Move;
			this.occupiedLevelPictureBox.Location = new System.Drawing.Point(26, 59);
			this.occupiedLevelPictureBox.Name = "occupiedLevelPictureBox";
			this.occupiedLevelPictureBox.Size = new System.Drawing.Size(28, 28);
			this.occupiedLevelPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.occupiedLevelPictureBox.TabIndex = 125;
			this.occupiedLevelPictureBox.TabStop = false;
			this.toolTip1.SetToolTip(this.occupiedLevelPictureBox, "Aktívna úroveň");
			// 
			// showOccupiedLevelSchedulesSelectionButton
			// 
			this.showOccupiedLevelSchedulesSelectionButton.BackColorDisabled = System.Drawing.Color.Gainsboro;
			this.showOccupiedLevelSchedulesSelectionButton.BackgroundImage = global::KDR04ProgrammerLib.Properties.Resources.data;
			this.showOccupiedLevelSchedulesSelectionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.showOccupiedLevelSchedulesSelectionButton.BackgroundImageSelected = KDR04ProgrammerLib.Properties.Resources.dataViolet;
			this.showOccupiedLevelSchedulesSelectionButton.BorderColor = System.Drawing.Color.Silver;
			this.showOccupiedLevelSchedulesSelectionButton.Location = new System.Drawing.Point(109, 62);
			this.showOccupiedLevelSchedulesSelectionButton.Name = "showOccupiedLevelSchedulesSelectionButton";
			this.showOccupiedLevelSchedulesSelectionButton.Size = new System.Drawing.Size(26, 20);
			this.showOccupiedLevelSchedulesSelectionButton.TabIndex = 124;
			this.toolTip1.SetToolTip(this.showOccupiedLevelSchedulesSelectionButton, "Editovať požiadavku z harmonogramov");
			this.showOccupiedLevelSchedulesSelectionButton.UseVisualStyleBackColor = true;
			this.showOccupiedLevelSchedulesSelectionButton.Visible = false;
			this.showOccupiedLevelSchedulesSelectionButton.Click += new System.EventHandler(this.showOccupiedLevelSchedulesSelectionButton_Click);
			// 
			// showPercLevelSchedulesSelectionButton
			// 
			this.showPercLevelSchedulesSelectionButton.BackColorDisabled = System.Drawing.Color.Gainsboro;
			this.showPercLevelSchedulesSelectionButton.BackgroundImage = global::KDR04ProgrammerLib.Properties.Resources.data;
			this.showPercLevelSchedulesSelectionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.showPercLevelSchedulesSelectionButton.BackgroundImageSelected = KDR04ProgrammerLib.Properties.Resources.dataViolet;
			this.showPercLevelSchedulesSelectionButton.BorderColor = System.Drawing.Color.Silver;
			this.showPercLevelSchedulesSelectionButton.Location = new System.Drawing.Point(109, 28);
			this.showPercLevelSchedulesSelectionButton.Name = "showPercLevelSchedulesSelectionButton";
			this.showPercLevelSchedulesSelectionButton.Size = new System.Drawing.Size(26, 20);
			this.showPercLevelSchedulesSelectionButton.TabIndex = 119;
			this.toolTip1.SetToolTip(this.showPercLevelSchedulesSelectionButton, "Editovať požiadavku z harmonogramov");
			this.showPercLevelSchedulesSelectionButton.UseVisualStyleBackColor = true;
			this.showPercLevelSchedulesSelectionButton.Visible = false;
			this.showPercLevelSchedulesSelectionButton.Click += new System.EventHandler(this.showPercLevelSchedulesSelectionButton_Click);
			// 
			// GroupMotionUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "GroupMotionUserControl";
			this.Size = new System.Drawing.Size(285, 363);
			this.backPanelGradientPanelCustom.ResumeLayout(false);
			this.advancedPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.motionDINDataGridView)).EndInit();
			this.iconsPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.percLevelPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.occupiedLevelPictureBox)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label stateDataLabel;
		private System.Windows.Forms.Label statusLabel;
		private KDR04ProgrammerLib.CustomizedControls.ButtonImage showPercLevelSchedulesSelectionButton;
		private System.Windows.Forms.Label percLevelDataLabel;
		private KDR04ProgrammerLib.CustomizedControls.ButtonImage showOccupiedLevelSchedulesSelectionButton;
		private System.Windows.Forms.Label occupiedLevelDataLabel;
		private System.Windows.Forms.PictureBox occupiedLevelPictureBox;
		private System.Windows.Forms.Panel advancedPanel;
		private System.Windows.Forms.Panel iconsPanel;
		private GaryPerkin.UserControls.Buttons.RoundButton showHideAdvancedViewRoundButton;
		private System.Windows.Forms.PictureBox percLevelPictureBox;
		private System.Windows.Forms.ToolTip toolTip1;
		private KDR04ProgrammerLib.CustomizedControls.ButtonImage showHideDataGridViewbuttonImage;
		private System.Windows.Forms.Label motionDINTitleLabel;
		private KDR04ProgrammerLib.CustomizedControls.CustomDataGridView motionDINDataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn groupNameColumn;
		private System.Windows.Forms.DataGridViewImageColumn actValueTypeColumn;
		private System.Windows.Forms.Label levelTitleLabel;
		private System.Windows.Forms.Label actualLevelDataLabel;
		private KDR04ProgrammerLib.CustomizedControls.CircuralProgressBarPanel holdOnTimerCircuralProgressBarPanel;
		private KDR04ProgrammerLib.CustomizedControls.ButtonImage editPercLevelConstValueButtonImage;
		private KDR04ProgrammerLib.CustomizedControls.ButtonImage editOccupiedLevelConstValueButtonImage;
		private KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon advancedSettingButtonCustom;
		private KDR04ProgrammerLib.CustomizedControls.ButtonImage showCompensationSchedulesSelectionButton;
		private KDR04ProgrammerLib.CustomizedControls.ButtonImage showCompensationTwoStateSelectionButton;
	}
}
