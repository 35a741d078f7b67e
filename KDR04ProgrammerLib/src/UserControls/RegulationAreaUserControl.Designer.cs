namespace KDR04ProgrammerLib.UserControls
{
    partial class RegulationAreaUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            KDR04ProgrammerLib.ChartPen chartPen1 = new KDR04ProgrammerLib.ChartPen();
            KDR04ProgrammerLib.ChartPen chartPen2 = new KDR04ProgrammerLib.ChartPen();
            KDR04ProgrammerLib.ChartPen chartPen3 = new KDR04ProgrammerLib.ChartPen();
            KDR04ProgrammerLib.ChartPen chartPen4 = new KDR04ProgrammerLib.ChartPen();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.perfChart = new KDR04ProgrammerLib.PerfChart();
            this.stateDataLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.advancedPanel = new System.Windows.Forms.Panel();
            this.iconsPanel = new System.Windows.Forms.Panel();
            this.showHideConsumptionLiveChartButtonImage = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
            this.showHideDataGridViewbuttonImage = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
            this.dimSecsTitleLabel = new System.Windows.Forms.Label();
            this.dimSecListDataGridView = new KDR04ProgrammerLib.CustomizedControls.CustomDataGridView();
            this.IdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.actValueTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.showHideAdvancedViewRoundButton = new GaryPerkin.UserControls.Buttons.RoundButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.backPanelGradientPanelCustom.SuspendLayout();
            this.advancedPanel.SuspendLayout();
            this.iconsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dimSecListDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // backPanelGradientPanelCustom
            // 
            this.backPanelGradientPanelCustom.Controls.Add(this.checkBox1);
            this.backPanelGradientPanelCustom.Controls.Add(this.button1);
            this.backPanelGradientPanelCustom.Controls.Add(this.showHideAdvancedViewRoundButton);
            this.backPanelGradientPanelCustom.Controls.Add(this.advancedPanel);
            this.backPanelGradientPanelCustom.Controls.Add(this.stateDataLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.statusLabel);
            this.backPanelGradientPanelCustom.GradientColorEnd = System.Drawing.Color.SandyBrown;
            this.backPanelGradientPanelCustom.GradientColorStart = System.Drawing.Color.Linen;
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.statusLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.stateDataLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.advancedPanel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.showHideAdvancedViewRoundButton, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.button1, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.checkBox1, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.typeNameLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.nameLabel, 0);
            // 
            // perfChart
            // 
            this.perfChart.BackColor = System.Drawing.Color.Transparent;
            this.perfChart.CuvesName = "";
            this.perfChart.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.perfChart.Location = new System.Drawing.Point(0, 25);
            this.perfChart.Name = "perfChart";
            this.perfChart.PerfChartStyle.BackgroundColorBottom = System.Drawing.Color.Gainsboro;
            this.perfChart.PerfChartStyle.BackgroundColorTop = System.Drawing.Color.WhiteSmoke;
            chartPen1.Color = System.Drawing.Color.Gainsboro;
            chartPen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            chartPen1.Width = 1F;
            this.perfChart.PerfChartStyle.ChartLinePen = chartPen1;
            chartPen2.Color = System.Drawing.Color.Silver;
            chartPen2.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            chartPen2.Width = 1F;
            this.perfChart.PerfChartStyle.HorizontalGridPen = chartPen2;
            this.perfChart.PerfChartStyle.ShowHorizontalGridLines = true;
            this.perfChart.PerfChartStyle.ShowTotalValueLine = true;
            this.perfChart.PerfChartStyle.ShowVerticalGridLines = true;
            this.perfChart.PerfChartStyle.TextColor = System.Drawing.Color.Black;
            chartPen3.Color = System.Drawing.Color.Red;
            chartPen3.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            chartPen3.Width = 3F;
            this.perfChart.PerfChartStyle.TotalValueLinePen = chartPen3;
            chartPen4.Color = System.Drawing.Color.Silver;
            chartPen4.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            chartPen4.Width = 1F;
            this.perfChart.PerfChartStyle.VerticalGridPen = chartPen4;
            this.perfChart.PerfChartStyle.VisibledLegend = false;
            this.perfChart.ScaleMode = ScaleMode.Relative;
            this.perfChart.Size = new System.Drawing.Size(283, 215);
            this.perfChart.TabIndex = 0;
            this.perfChart.Visible = false;
            // 
            // stateDataLabel
            // 
            this.stateDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.stateDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.stateDataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.stateDataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.stateDataLabel.Location = new System.Drawing.Point(71, 32);
            this.stateDataLabel.Name = "stateDataLabel";
            this.stateDataLabel.Size = new System.Drawing.Size(197, 16);
            this.stateDataLabel.TabIndex = 107;
            this.stateDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // statusLabel
            // 
            this.statusLabel.BackColor = System.Drawing.Color.Transparent;
            this.statusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.statusLabel.Location = new System.Drawing.Point(18, 34);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(47, 13);
            this.statusLabel.TabIndex = 106;
            this.statusLabel.Text = "Stav:";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // advancedPanel
            // 
            this.advancedPanel.BackColor = System.Drawing.Color.Transparent;
            this.advancedPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.advancedPanel.Controls.Add(this.iconsPanel);
            this.advancedPanel.Controls.Add(this.dimSecsTitleLabel);
            this.advancedPanel.Controls.Add(this.perfChart);
            this.advancedPanel.Controls.Add(this.dimSecListDataGridView);
            this.advancedPanel.Location = new System.Drawing.Point(-1, 141);
            this.advancedPanel.Name = "advancedPanel";
            this.advancedPanel.Size = new System.Drawing.Size(286, 459);
            this.advancedPanel.TabIndex = 112;
            this.advancedPanel.Visible = false;
            // 
            // iconsPanel
            // 
            this.iconsPanel.Controls.Add(this.showHideConsumptionLiveChartButtonImage);
            this.iconsPanel.Controls.Add(this.showHideDataGridViewbuttonImage);
            this.iconsPanel.Location = new System.Drawing.Point(0, 0);
            this.iconsPanel.Name = "iconsPanel";
            this.iconsPanel.Size = new System.Drawing.Size(285, 24);
            this.iconsPanel.TabIndex = 115;
            // 
            // showHideConsumptionLiveChartButtonImage
            // 
            this.showHideConsumptionLiveChartButtonImage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(175)))), ((int)(((byte)(50)))));
            this.showHideConsumptionLiveChartButtonImage.BackColorDisabled = System.Drawing.Color.Gainsboro;
            this.showHideConsumptionLiveChartButtonImage.BackgroundImage = global::KDR04ProgrammerLib.Properties.Resources.liveChart;
            this.showHideConsumptionLiveChartButtonImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.showHideConsumptionLiveChartButtonImage.BackgroundImageSelected = global::KDR04ProgrammerLib.Properties.Resources.liveChart;
            this.showHideConsumptionLiveChartButtonImage.BorderColor = System.Drawing.Color.Silver;
            this.showHideConsumptionLiveChartButtonImage.Location = new System.Drawing.Point(47, 2);
            this.showHideConsumptionLiveChartButtonImage.Name = "showHideConsumptionLiveChartButtonImage";
            this.showHideConsumptionLiveChartButtonImage.Size = new System.Drawing.Size(26, 20);
            this.showHideConsumptionLiveChartButtonImage.TabIndex = 113;
            this.toolTip1.SetToolTip(this.showHideConsumptionLiveChartButtonImage, "Zobraziť graf spotreby");
            this.showHideConsumptionLiveChartButtonImage.UseVisualStyleBackColor = false;
            this.showHideConsumptionLiveChartButtonImage.Visible = false;
            this.showHideConsumptionLiveChartButtonImage.Click += new System.EventHandler(this.showHideConsumptionLiveChartButtonImage_Click);
            // 
            // showHideDataGridViewbuttonImage
            // 
            this.showHideDataGridViewbuttonImage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(175)))), ((int)(((byte)(50)))));
            this.showHideDataGridViewbuttonImage.BackColorDisabled = System.Drawing.Color.Gainsboro;
            this.showHideDataGridViewbuttonImage.BackgroundImage = global::KDR04ProgrammerLib.Properties.Resources.tableIcon;
            this.showHideDataGridViewbuttonImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.showHideDataGridViewbuttonImage.BackgroundImageSelected = global::KDR04ProgrammerLib.Properties.Resources.tableIcon;
            this.showHideDataGridViewbuttonImage.BorderColor = System.Drawing.Color.Silver;
            this.showHideDataGridViewbuttonImage.Location = new System.Drawing.Point(15, 2);
            this.showHideDataGridViewbuttonImage.Name = "showHideDataGridViewbuttonImage";
            this.showHideDataGridViewbuttonImage.Size = new System.Drawing.Size(26, 20);
            this.showHideDataGridViewbuttonImage.TabIndex = 112;
            this.toolTip1.SetToolTip(this.showHideDataGridViewbuttonImage, "Zobraziť regulačné sekcie");
            this.showHideDataGridViewbuttonImage.UseVisualStyleBackColor = false;
            this.showHideDataGridViewbuttonImage.Click += new System.EventHandler(this.showHideDataGridViewbuttonImage_Click);
            // 
            // dimSecsTitleLabel
            // 
            this.dimSecsTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.dimSecsTitleLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dimSecsTitleLabel.Location = new System.Drawing.Point(16, 27);
            this.dimSecsTitleLabel.Name = "dimSecsTitleLabel";
            this.dimSecsTitleLabel.Size = new System.Drawing.Size(181, 19);
            this.dimSecsTitleLabel.TabIndex = 107;
            this.dimSecsTitleLabel.Text = "Regulačné sekcie";
            this.dimSecsTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dimSecListDataGridView
            // 
            this.dimSecListDataGridView.AllowUserToAddRows = false;
            this.dimSecListDataGridView.AllowUserToDeleteRows = false;
            this.dimSecListDataGridView.AllowUserToResizeColumns = false;
            this.dimSecListDataGridView.AllowUserToResizeRows = false;
            this.dimSecListDataGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dimSecListDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dimSecListDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dimSecListDataGridView.ColumnHeadersHeight = 19;
            this.dimSecListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dimSecListDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdColumn,
            this.actValueTypeColumn,
            this.stateColumn});
            this.dimSecListDataGridView.EnableHeadersVisualStyles = false;
            this.dimSecListDataGridView.Location = new System.Drawing.Point(15, 47);
            this.dimSecListDataGridView.MultiSelect = false;
            this.dimSecListDataGridView.Name = "dimSecListDataGridView";
            this.dimSecListDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dimSecListDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dimSecListDataGridView.RowTemplate.Height = 18;
            this.dimSecListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dimSecListDataGridView.Size = new System.Drawing.Size(257, 193);
            this.dimSecListDataGridView.TabIndex = 34;
            this.dimSecListDataGridView.SelectionChanged += new System.EventHandler(this.dimSecListDataGridView_SelectionChanged);
            // 
            // IdColumn
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.IdColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.IdColumn.FillWeight = 30F;
            this.IdColumn.Frozen = true;
            this.IdColumn.HeaderText = "ID";
            this.IdColumn.Name = "IdColumn";
            this.IdColumn.ReadOnly = true;
            this.IdColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.IdColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IdColumn.Width = 30;
            // 
            // actValueTypeColumn
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.actValueTypeColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.actValueTypeColumn.HeaderText = "TYP REGULÁCIE";
            this.actValueTypeColumn.Name = "actValueTypeColumn";
            this.actValueTypeColumn.ReadOnly = true;
            this.actValueTypeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.actValueTypeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // stateColumn
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.stateColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.stateColumn.FillWeight = 125F;
            this.stateColumn.HeaderText = "STAV";
            this.stateColumn.Name = "stateColumn";
            this.stateColumn.ReadOnly = true;
            this.stateColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.stateColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.stateColumn.Width = 125;
            // 
            // showHideAdvancedViewRoundButton
            // 
            this.showHideAdvancedViewRoundButton.Arrow = GaryPerkin.UserControls.Buttons.ArrowType.Down;
            this.showHideAdvancedViewRoundButton.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showHideAdvancedViewRoundButton.Location = new System.Drawing.Point(16, 113);
            this.showHideAdvancedViewRoundButton.Name = "showHideAdvancedViewRoundButton";
            this.showHideAdvancedViewRoundButton.RecessDepth = 0;
            this.showHideAdvancedViewRoundButton.Size = new System.Drawing.Size(22, 22);
            this.showHideAdvancedViewRoundButton.TabIndex = 113;
            this.showHideAdvancedViewRoundButton.Text = null;
            this.showHideAdvancedViewRoundButton.UseVisualStyleBackColor = false;
            this.showHideAdvancedViewRoundButton.Click += new System.EventHandler(this.showAdvancedView_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(182, 103);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 116;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(200, 99);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(68, 22);
            this.button1.TabIndex = 115;
            this.button1.Text = "gener data";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // RegulationAreaUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.Name = "RegulationAreaUserControl";
            this.Size = new System.Drawing.Size(285, 390);
            this.backPanelGradientPanelCustom.ResumeLayout(false);
            this.backPanelGradientPanelCustom.PerformLayout();
            this.advancedPanel.ResumeLayout(false);
            this.iconsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dimSecListDataGridView)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private KDR04ProgrammerLib.PerfChart perfChart;
        private System.Windows.Forms.Label stateDataLabel;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Panel advancedPanel;
        private System.Windows.Forms.Label dimSecsTitleLabel;
        private KDR04ProgrammerLib.CustomizedControls.CustomDataGridView dimSecListDataGridView;
        private GaryPerkin.UserControls.Buttons.RoundButton showHideAdvancedViewRoundButton;
        private System.Windows.Forms.Panel iconsPanel;
        private KDR04ProgrammerLib.CustomizedControls.ButtonImage showHideDataGridViewbuttonImage;
        private KDR04ProgrammerLib.CustomizedControls.ButtonImage showHideConsumptionLiveChartButtonImage;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn actValueTypeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stateColumn;
    }
}
