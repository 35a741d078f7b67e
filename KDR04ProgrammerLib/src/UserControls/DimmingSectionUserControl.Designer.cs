namespace KDR04ProgrammerLib.UserControls
{
    partial class DimmingSectionUserControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.requestLabel = new System.Windows.Forms.Label();
            this.groupsListDataGridView = new KDR04ProgrammerLib.CustomizedControls.CustomDataGridView();
            this.AddressColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.actValueTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.editCompensationColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.measuredIntensityLabel = new System.Windows.Forms.Label();
            this.requestDataLabel = new System.Windows.Forms.Label();
            this.measuredIntensityDataLabel = new System.Windows.Forms.Label();
            this.stateDataLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.actLevelLabel = new System.Windows.Forms.Label();
            this.actLevelDataLabel = new System.Windows.Forms.Label();
            this.groupsTitleLabel = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.showLuxRequestSchedulesSelectionButton = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
            this.showHideDataGridViewbuttonImage = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
            this.showHideSchedulePreviewButtonImage = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
            this.advancedPanel = new System.Windows.Forms.Panel();
            this.iconsPanel = new System.Windows.Forms.Panel();
            this.schedulePreviewButton = new System.Windows.Forms.Button();
            this.showHideAdvancedViewRoundButton = new GaryPerkin.UserControls.Buttons.RoundButton();
            this.advancedSettingButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.backPanelGradientPanelCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupsListDataGridView)).BeginInit();
            this.advancedPanel.SuspendLayout();
            this.iconsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // backPanelGradientPanelCustom
            // 
            this.backPanelGradientPanelCustom.Controls.Add(this.advancedSettingButtonCustom);
            this.backPanelGradientPanelCustom.Controls.Add(this.showLuxRequestSchedulesSelectionButton);
            this.backPanelGradientPanelCustom.Controls.Add(this.showHideAdvancedViewRoundButton);
            this.backPanelGradientPanelCustom.Controls.Add(this.advancedPanel);
            this.backPanelGradientPanelCustom.Controls.Add(this.actLevelDataLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.requestLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.actLevelLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.stateDataLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.measuredIntensityLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.statusLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.requestDataLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.measuredIntensityDataLabel);
            this.backPanelGradientPanelCustom.GradientColorEnd = System.Drawing.Color.LightCoral;
            this.backPanelGradientPanelCustom.GradientColorStart = System.Drawing.Color.MistyRose;
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.typeNameLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.measuredIntensityDataLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.requestDataLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.statusLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.measuredIntensityLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.stateDataLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.actLevelLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.requestLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.actLevelDataLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.advancedPanel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.showHideAdvancedViewRoundButton, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.showLuxRequestSchedulesSelectionButton, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.nameLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.advancedSettingButtonCustom, 0);
            // 
            // requestLabel
            // 
            this.requestLabel.BackColor = System.Drawing.Color.Transparent;
            this.requestLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.requestLabel.Location = new System.Drawing.Point(33, 35);
            this.requestLabel.Name = "requestLabel";
            this.requestLabel.Size = new System.Drawing.Size(116, 13);
            this.requestLabel.TabIndex = 0;
            this.requestLabel.Text = "Požadovaná intenzita:";
            this.requestLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupsListDataGridView
            // 
            this.groupsListDataGridView.AllowUserToAddRows = false;
            this.groupsListDataGridView.AllowUserToDeleteRows = false;
            this.groupsListDataGridView.AllowUserToResizeColumns = false;
            this.groupsListDataGridView.AllowUserToResizeRows = false;
            this.groupsListDataGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.groupsListDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.groupsListDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.groupsListDataGridView.ColumnHeadersHeight = 19;
            this.groupsListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.groupsListDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AddressColumn,
            this.groupNameColumn,
            this.actValueTypeColumn,
            this.editCompensationColumn});
            this.groupsListDataGridView.EnableHeadersVisualStyles = false;
            this.groupsListDataGridView.Location = new System.Drawing.Point(15, 47);
            this.groupsListDataGridView.MultiSelect = false;
            this.groupsListDataGridView.Name = "groupsListDataGridView";
            this.groupsListDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupsListDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.groupsListDataGridView.RowTemplate.Height = 18;
            this.groupsListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.groupsListDataGridView.Size = new System.Drawing.Size(252, 193);
            this.groupsListDataGridView.TabIndex = 34;
            this.groupsListDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.groupsListDataGridView_CellContentClick);
            this.groupsListDataGridView.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.groupsListDataGridView_CellMouseEnter);
            this.groupsListDataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.groupsListDataGridView_CellMouseLeave);
            this.groupsListDataGridView.SelectionChanged += new System.EventHandler(this.groupsListDataGridView_SelectionChanged);
            // 
            // AddressColumn
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AddressColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.AddressColumn.FillWeight = 30F;
            this.AddressColumn.Frozen = true;
            this.AddressColumn.HeaderText = "";
            this.AddressColumn.Name = "AddressColumn";
            this.AddressColumn.ReadOnly = true;
            this.AddressColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AddressColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AddressColumn.Width = 30;
            // 
            // groupNameColumn
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.groupNameColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.groupNameColumn.FillWeight = 125F;
            this.groupNameColumn.HeaderText = "NÁZOV";
            this.groupNameColumn.Name = "groupNameColumn";
            this.groupNameColumn.ReadOnly = true;
            this.groupNameColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.groupNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.groupNameColumn.Width = 125;
            // 
            // actValueTypeColumn
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.actValueTypeColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.actValueTypeColumn.FillWeight = 60F;
            this.actValueTypeColumn.HeaderText = "ÚROVEŇ";
            this.actValueTypeColumn.Name = "actValueTypeColumn";
            this.actValueTypeColumn.ReadOnly = true;
            this.actValueTypeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.actValueTypeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.actValueTypeColumn.Width = 60;
            // 
            // editCompensationColumn
            // 
            this.editCompensationColumn.FillWeight = 35F;
            this.editCompensationColumn.HeaderText = "";
            this.editCompensationColumn.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.editCompensationColumn.Name = "editCompensationColumn";
            this.editCompensationColumn.ReadOnly = true;
            this.editCompensationColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.editCompensationColumn.Width = 35;
            // 
            // measuredIntensityLabel
            // 
            this.measuredIntensityLabel.BackColor = System.Drawing.Color.Transparent;
            this.measuredIntensityLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.measuredIntensityLabel.Location = new System.Drawing.Point(36, 55);
            this.measuredIntensityLabel.Name = "measuredIntensityLabel";
            this.measuredIntensityLabel.Size = new System.Drawing.Size(110, 13);
            this.measuredIntensityLabel.TabIndex = 35;
            this.measuredIntensityLabel.Text = "Nameraná intenzita:";
            this.measuredIntensityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // requestDataLabel
            // 
            this.requestDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.requestDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.requestDataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.requestDataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.requestDataLabel.Location = new System.Drawing.Point(152, 34);
            this.requestDataLabel.Name = "requestDataLabel";
            this.requestDataLabel.Size = new System.Drawing.Size(116, 16);
            this.requestDataLabel.TabIndex = 100;
            this.requestDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // measuredIntensityDataLabel
            // 
            this.measuredIntensityDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.measuredIntensityDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.measuredIntensityDataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.measuredIntensityDataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.measuredIntensityDataLabel.Location = new System.Drawing.Point(152, 54);
            this.measuredIntensityDataLabel.Name = "measuredIntensityDataLabel";
            this.measuredIntensityDataLabel.Size = new System.Drawing.Size(116, 16);
            this.measuredIntensityDataLabel.TabIndex = 101;
            this.measuredIntensityDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // stateDataLabel
            // 
            this.stateDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.stateDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.stateDataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.stateDataLabel.ForeColor = System.Drawing.Color.Green;
            this.stateDataLabel.Location = new System.Drawing.Point(88, 94);
            this.stateDataLabel.Name = "stateDataLabel";
            this.stateDataLabel.Size = new System.Drawing.Size(180, 17);
            this.stateDataLabel.TabIndex = 103;
            this.stateDataLabel.Text = "100% osvetlenie";
            this.stateDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.stateDataLabel.MouseHover += new System.EventHandler(this.stateDataLabel_MouseHover);
            // 
            // statusLabel
            // 
            this.statusLabel.BackColor = System.Drawing.Color.Transparent;
            this.statusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.statusLabel.Location = new System.Drawing.Point(16, 95);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(66, 13);
            this.statusLabel.TabIndex = 102;
            this.statusLabel.Text = "Stav:";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // actLevelLabel
            // 
            this.actLevelLabel.BackColor = System.Drawing.Color.Transparent;
            this.actLevelLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.actLevelLabel.Location = new System.Drawing.Point(36, 75);
            this.actLevelLabel.Name = "actLevelLabel";
            this.actLevelLabel.Size = new System.Drawing.Size(110, 13);
            this.actLevelLabel.TabIndex = 104;
            this.actLevelLabel.Text = "Regulačná úroveň:";
            this.actLevelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // actLevelDataLabel
            // 
            this.actLevelDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.actLevelDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.actLevelDataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.actLevelDataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.actLevelDataLabel.Location = new System.Drawing.Point(152, 74);
            this.actLevelDataLabel.Name = "actLevelDataLabel";
            this.actLevelDataLabel.Size = new System.Drawing.Size(116, 16);
            this.actLevelDataLabel.TabIndex = 105;
            this.actLevelDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.actLevelDataLabel.MouseHover += new System.EventHandler(this.actLevelDataLabel_MouseHover);
            // 
            // groupsTitleLabel
            // 
            this.groupsTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.groupsTitleLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupsTitleLabel.Location = new System.Drawing.Point(16, 27);
            this.groupsTitleLabel.Name = "groupsTitleLabel";
            this.groupsTitleLabel.Size = new System.Drawing.Size(202, 19);
            this.groupsTitleLabel.TabIndex = 107;
            this.groupsTitleLabel.Text = "Skupiny";
            this.groupsTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // showLuxRequestSchedulesSelectionButton
            // 
            this.showLuxRequestSchedulesSelectionButton.BackColorDisabled = System.Drawing.Color.Gainsboro;
            this.showLuxRequestSchedulesSelectionButton.BackgroundImage = global::KDR04ProgrammerLib.Properties.Resources.data;
            this.showLuxRequestSchedulesSelectionButton.BackgroundImageSelected = global::KDR04ProgrammerLib.Properties.Resources.dataMagenta;
            this.showLuxRequestSchedulesSelectionButton.BorderColor = System.Drawing.Color.Silver;
            this.showLuxRequestSchedulesSelectionButton.Location = new System.Drawing.Point(242, 32);
            this.showLuxRequestSchedulesSelectionButton.Name = "showLuxRequestSchedulesSelectionButton";
            this.showLuxRequestSchedulesSelectionButton.Size = new System.Drawing.Size(26, 20);
            this.showLuxRequestSchedulesSelectionButton.TabIndex = 110;
            this.toolTip1.SetToolTip(this.showLuxRequestSchedulesSelectionButton, "Editovať požiadavku z harmonogramov");
            this.showLuxRequestSchedulesSelectionButton.UseVisualStyleBackColor = true;
            this.showLuxRequestSchedulesSelectionButton.Visible = false;
            this.showLuxRequestSchedulesSelectionButton.Click += new System.EventHandler(this.showLuxRequestSchedulesSelectionButton_Click);
            // 
            // showHideDataGridViewbuttonImage
            // 
            this.showHideDataGridViewbuttonImage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.showHideDataGridViewbuttonImage.BackColorDisabled = System.Drawing.Color.Gainsboro;
            this.showHideDataGridViewbuttonImage.BackgroundImage = global::KDR04ProgrammerLib.Properties.Resources.tableIcon;
            this.showHideDataGridViewbuttonImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.showHideDataGridViewbuttonImage.BackgroundImageSelected = global::KDR04ProgrammerLib.Properties.Resources.tableIcon;
            this.showHideDataGridViewbuttonImage.BorderColor = System.Drawing.Color.Silver;
            this.showHideDataGridViewbuttonImage.Location = new System.Drawing.Point(15, 2);
            this.showHideDataGridViewbuttonImage.Name = "showHideDataGridViewbuttonImage";
            this.showHideDataGridViewbuttonImage.Size = new System.Drawing.Size(26, 20);
            this.showHideDataGridViewbuttonImage.TabIndex = 112;
            this.toolTip1.SetToolTip(this.showHideDataGridViewbuttonImage, "Zobraziť skupiny");
            this.showHideDataGridViewbuttonImage.UseVisualStyleBackColor = false;
            this.showHideDataGridViewbuttonImage.Click += new System.EventHandler(this.showHideDataGridViewbuttonImage_Click);
            // 
            // showHideSchedulePreviewButtonImage
            // 
            this.showHideSchedulePreviewButtonImage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.showHideSchedulePreviewButtonImage.BackColorDisabled = System.Drawing.Color.Gainsboro;
            this.showHideSchedulePreviewButtonImage.BackgroundImage = global::KDR04ProgrammerLib.Properties.Resources.data;
            this.showHideSchedulePreviewButtonImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.showHideSchedulePreviewButtonImage.BackgroundImageSelected = global::KDR04ProgrammerLib.Properties.Resources.data;
            this.showHideSchedulePreviewButtonImage.BorderColor = System.Drawing.Color.Silver;
            this.showHideSchedulePreviewButtonImage.Enabled = false;
            this.showHideSchedulePreviewButtonImage.Location = new System.Drawing.Point(47, 2);
            this.showHideSchedulePreviewButtonImage.Name = "showHideSchedulePreviewButtonImage";
            this.showHideSchedulePreviewButtonImage.Size = new System.Drawing.Size(26, 20);
            this.showHideSchedulePreviewButtonImage.TabIndex = 111;
            this.toolTip1.SetToolTip(this.showHideSchedulePreviewButtonImage, "Zobraziť aktuálny harmonogram");
            this.showHideSchedulePreviewButtonImage.UseVisualStyleBackColor = false;
            this.showHideSchedulePreviewButtonImage.Visible = false;
            this.showHideSchedulePreviewButtonImage.Click += new System.EventHandler(this.showHideSchedulePreviewButton_Click);
            // 
            // advancedPanel
            // 
            this.advancedPanel.BackColor = System.Drawing.Color.Transparent;
            this.advancedPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.advancedPanel.Controls.Add(this.iconsPanel);
            this.advancedPanel.Controls.Add(this.groupsTitleLabel);
            this.advancedPanel.Controls.Add(this.groupsListDataGridView);
            this.advancedPanel.Controls.Add(this.schedulePreviewButton);
            this.advancedPanel.Location = new System.Drawing.Point(-1, 141);
            this.advancedPanel.Name = "advancedPanel";
            this.advancedPanel.Size = new System.Drawing.Size(286, 900);
            this.advancedPanel.TabIndex = 108;
            this.advancedPanel.Visible = false;
            // 
            // iconsPanel
            // 
            this.iconsPanel.Controls.Add(this.showHideDataGridViewbuttonImage);
            this.iconsPanel.Controls.Add(this.showHideSchedulePreviewButtonImage);
            this.iconsPanel.Location = new System.Drawing.Point(0, 0);
            this.iconsPanel.Name = "iconsPanel";
            this.iconsPanel.Size = new System.Drawing.Size(285, 24);
            this.iconsPanel.TabIndex = 113;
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
            this.schedulePreviewButton.Location = new System.Drawing.Point(8, 25);
            this.schedulePreviewButton.Name = "schedulePreviewButton";
            this.schedulePreviewButton.Size = new System.Drawing.Size(255, 169);
            this.schedulePreviewButton.TabIndex = 108;
            this.schedulePreviewButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.schedulePreviewButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.schedulePreviewButton.UseVisualStyleBackColor = false;
            this.schedulePreviewButton.Visible = false;
            // 
            // showHideAdvancedViewRoundButton
            // 
            this.showHideAdvancedViewRoundButton.Arrow = GaryPerkin.UserControls.Buttons.ArrowType.Right;
            this.showHideAdvancedViewRoundButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.showHideAdvancedViewRoundButton.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showHideAdvancedViewRoundButton.Location = new System.Drawing.Point(16, 116);
            this.showHideAdvancedViewRoundButton.Name = "showHideAdvancedViewRoundButton";
            this.showHideAdvancedViewRoundButton.RecessDepth = 0;
            this.showHideAdvancedViewRoundButton.Size = new System.Drawing.Size(22, 22);
            this.showHideAdvancedViewRoundButton.TabIndex = 109;
            this.showHideAdvancedViewRoundButton.Text = null;
            this.showHideAdvancedViewRoundButton.UseVisualStyleBackColor = false;
            this.showHideAdvancedViewRoundButton.Click += new System.EventHandler(this.showAdvancedView_Click);
            // 
            // advancedSettingButtonCustom
            // 
            this.advancedSettingButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.advancedSettingButtonCustom.BackgroundImage = global::KDR04ProgrammerLib.Properties.Resources.settingsButton1;
            this.advancedSettingButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.advancedSettingButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.advancedSettingButtonCustom.Location = new System.Drawing.Point(245, 114);
            this.advancedSettingButtonCustom.Name = "advancedSettingButtonCustom";
            this.advancedSettingButtonCustom.OriginalBackgroundImage = null;
            this.advancedSettingButtonCustom.Size = new System.Drawing.Size(24, 24);
            this.advancedSettingButtonCustom.TabIndex = 111;
            this.advancedSettingButtonCustom.UseVisualStyleBackColor = false;
            this.advancedSettingButtonCustom.Click += new System.EventHandler(this.settingButtonCustom_Click);
            // 
            // DimmingSectionUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.Name = "DimmingSectionUserControl";
            this.Size = new System.Drawing.Size(285, 342);
            this.backPanelGradientPanelCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupsListDataGridView)).EndInit();
            this.advancedPanel.ResumeLayout(false);
            this.iconsPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label requestLabel;
        private KDR04ProgrammerLib.CustomizedControls.CustomDataGridView groupsListDataGridView;
        private System.Windows.Forms.Label measuredIntensityLabel;
        private System.Windows.Forms.Label requestDataLabel;
        private System.Windows.Forms.Label measuredIntensityDataLabel;
        private System.Windows.Forms.Label stateDataLabel;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Label actLevelLabel;
        private System.Windows.Forms.Label actLevelDataLabel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label groupsTitleLabel;
        private System.Windows.Forms.Panel advancedPanel;
        private GaryPerkin.UserControls.Buttons.RoundButton showHideAdvancedViewRoundButton;
        private KDR04ProgrammerLib.CustomizedControls.ButtonImage showLuxRequestSchedulesSelectionButton;
        private System.Windows.Forms.Button schedulePreviewButton;
        private KDR04ProgrammerLib.CustomizedControls.ButtonImage showHideSchedulePreviewButtonImage;
        private KDR04ProgrammerLib.CustomizedControls.ButtonImage showHideDataGridViewbuttonImage;
        private System.Windows.Forms.Panel iconsPanel;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddressColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn actValueTypeColumn;
        private System.Windows.Forms.DataGridViewImageColumn editCompensationColumn;
        private KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon advancedSettingButtonCustom;
    }
}
