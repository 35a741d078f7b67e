using CustomControls;

namespace KDR04Monitoring.Forms {
	partial class MonitoringForm {

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            KDR04ProgrammerLib.ChartPen chartPen1 = new KDR04ProgrammerLib.ChartPen();
            KDR04ProgrammerLib.ChartPen chartPen2 = new KDR04ProgrammerLib.ChartPen();
            KDR04ProgrammerLib.ChartPen chartPen3 = new KDR04ProgrammerLib.ChartPen();
            KDR04ProgrammerLib.ChartPen chartPen4 = new KDR04ProgrammerLib.ChartPen();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonitoringForm));
            this.rightPanelGradientPanelCustom = new CustomControls.GradientPanelCustom();
            this.regroupingGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.failedChecksLabel = new System.Windows.Forms.Label();
            this.timeToRegroupingExecutionCheckLabel = new System.Windows.Forms.Label();
            this.timeToNextRegroupingExecutionCheckLabel = new System.Windows.Forms.Label();
            this.countOfFailedRegroupingExecutionLabel = new System.Windows.Forms.Label();
            this.restertRegroupingButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.regroupingPantersBuffersLabel = new System.Windows.Forms.Label();
            this.regroupingPantersBuffersDataLabel = new System.Windows.Forms.Label();
            this.regroupingRunningLabel = new System.Windows.Forms.Label();
            this.timoutTimerLabel = new System.Windows.Forms.Label();
            this.timoutsCounterLabel = new System.Windows.Forms.Label();
            this.timoutsCounterDataLabel = new System.Windows.Forms.Label();
            this.timoutTimerDataLabel = new System.Windows.Forms.Label();
            this.pauseBetweenCommandsInOneSequenceLabel = new System.Windows.Forms.Label();
            this.pauseBetweenCommandsInOneSequenceDataLabel = new System.Windows.Forms.Label();
            this.countOfCommandsInOneSequenceLabel = new System.Windows.Forms.Label();
            this.countOfCommandsInOneSequenceDataLabel = new System.Windows.Forms.Label();
            this.packetStateDataLabel = new System.Windows.Forms.Label();
            this.packetStateLabel = new System.Windows.Forms.Label();
            this.countOfCommandsLabel = new System.Windows.Forms.Label();
            this.countOfProcessedPacketsLabel = new System.Windows.Forms.Label();
            this.countOfCommandsDataLabel = new System.Windows.Forms.Label();
            this.countOfProcessedPacketsDataLabel = new System.Windows.Forms.Label();
            this.totalCountOfPacketsDataLabel = new System.Windows.Forms.Label();
            this.totalCountOfPacketsLabel = new System.Windows.Forms.Label();
            this.showHideAdvancedViewRoundButton = new GaryPerkin.UserControls.Buttons.RoundButton();
            this.remainingRegroupingTimeDataLabel = new System.Windows.Forms.Label();
            this.remainingRegroupingTimeLabel = new System.Windows.Forms.Label();
            this.regroupingIdDataLabel = new System.Windows.Forms.Label();
            this.regroupingIdLabel = new System.Windows.Forms.Label();
            this.regroupingStateDataLabel = new System.Windows.Forms.Label();
            this.regroupingStateLabel = new System.Windows.Forms.Label();
            this.measuringGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.tmpElectricityMeterLabel = new System.Windows.Forms.Label();
            this.powerConsumptionDialPanel = new System.Windows.Forms.Panel();
            this.powerConsumptionLabel0 = new System.Windows.Forms.Label();
            this.powerConsumptionLabel1 = new System.Windows.Forms.Label();
            this.powerConsumptionLabel2 = new System.Windows.Forms.Label();
            this.powerConsumptionLabel3 = new System.Windows.Forms.Label();
            this.powerConsumptionLabel4 = new System.Windows.Forms.Label();
            this.powerConsumptionLabel5 = new System.Windows.Forms.Label();
            this.powerConsumptionLabel6 = new System.Windows.Forms.Label();
            this.wattSymbolLabel = new System.Windows.Forms.Label();
            this.perfChart = new KDR04ProgrammerLib.PerfChart();
            this.analogInputsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.analogInput1DataLabel = new System.Windows.Forms.Label();
            this.useAInAutoRefreshCheckBox = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.analogInput3DataLabel = new System.Windows.Forms.Label();
            this.analogInput4DataLabel = new System.Windows.Forms.Label();
            this.analogInput2DataLabel = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.digitalOutputsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.useDOutRefreshCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dout4GradientPanelCustom = new CustomControls.GradientPanelCustom();
            this.label24 = new System.Windows.Forms.Label();
            this.dout1GradientPanelCustom = new CustomControls.GradientPanelCustom();
            this.label2 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dout3GradientPanelCustom = new CustomControls.GradientPanelCustom();
            this.label9 = new System.Windows.Forms.Label();
            this.dout2GradientPanelCustom = new CustomControls.GradientPanelCustom();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.digitalInputsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.useDInAutoRefreshCheckBox = new System.Windows.Forms.CheckBox();
            this.din7GradientPanelCustom = new CustomControls.GradientPanelCustom();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.din8GradientPanelCustom = new CustomControls.GradientPanelCustom();
            this.label15 = new System.Windows.Forms.Label();
            this.din6GradientPanelCustom = new CustomControls.GradientPanelCustom();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.din5GradientPanelCustom = new CustomControls.GradientPanelCustom();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.din4GradientPanelCustom = new CustomControls.GradientPanelCustom();
            this.label10 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.din1GradientPanelCustom = new CustomControls.GradientPanelCustom();
            this.label8 = new System.Windows.Forms.Label();
            this.din3GradientPanelCustom = new CustomControls.GradientPanelCustom();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.din2GradientPanelCustom = new CustomControls.GradientPanelCustom();
            this.label7 = new System.Windows.Forms.Label();
            this.backPanelForMoveableUserControls = new System.Windows.Forms.Panel();
            this.mainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.ipAddressLabelToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.kdrIdToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.clockImageToolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lastMonitoringTimeToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.monitoringToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.monitoringToolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.testToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.versionToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip();
            this.manageKDR04ButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.mdi8MonitoringButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.showHWinfoButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.settingButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.startStopMonitoringButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.advancedMonitoringButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.kdr04SelectPanel = new System.Windows.Forms.Panel();
            this.selectKDR04groupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.kdR04Selector = new KDR04ProgrammerLib.CustomizedControls.KDR04Selector();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.statusOfKDR4GroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.lostConnectionLabel = new System.Windows.Forms.Label();
            this.connectedToServerLEDLabel = new System.Windows.Forms.Label();
            this.connectionToServerLabel = new System.Windows.Forms.Label();
            this.autoKDR04StateDataLabel = new System.Windows.Forms.Label();
            this.startKDR04StateDataLabel = new System.Windows.Forms.Label();
            this.configKDR04StateDataLabel = new System.Windows.Forms.Label();
            this.controlKDR04StateDataLabel = new System.Windows.Forms.Label();
            this.setDateAndTimeButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.showAdvancedForAllButtonCustom = new GaryPerkin.UserControls.Buttons.RoundButton();
            this.hideAdvancedForAllButtonCustom = new GaryPerkin.UserControls.Buttons.RoundButton();
            this.rightPanelGradientPanelCustom.SuspendLayout();
            this.regroupingGroupBoxCustom.SuspendLayout();
            this.measuringGroupBoxCustom.SuspendLayout();
            this.powerConsumptionDialPanel.SuspendLayout();
            this.analogInputsGroupBoxCustom.SuspendLayout();
            this.digitalOutputsGroupBoxCustom.SuspendLayout();
            this.dout4GradientPanelCustom.SuspendLayout();
            this.dout1GradientPanelCustom.SuspendLayout();
            this.dout3GradientPanelCustom.SuspendLayout();
            this.dout2GradientPanelCustom.SuspendLayout();
            this.digitalInputsGroupBoxCustom.SuspendLayout();
            this.din7GradientPanelCustom.SuspendLayout();
            this.din8GradientPanelCustom.SuspendLayout();
            this.din6GradientPanelCustom.SuspendLayout();
            this.din5GradientPanelCustom.SuspendLayout();
            this.din4GradientPanelCustom.SuspendLayout();
            this.din1GradientPanelCustom.SuspendLayout();
            this.din3GradientPanelCustom.SuspendLayout();
            this.din2GradientPanelCustom.SuspendLayout();
            this.mainStatusStrip.SuspendLayout();
            this.kdr04SelectPanel.SuspendLayout();
            this.selectKDR04groupBoxCustom.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.statusOfKDR4GroupBoxCustom.SuspendLayout();
            this.SuspendLayout();
            // 
            // rightPanelGradientPanelCustom
            // 
            this.rightPanelGradientPanelCustom.AutoScroll = true;
            this.rightPanelGradientPanelCustom.BlendFactor01 = 70;
            this.rightPanelGradientPanelCustom.BlendFactor02 = 10;
            this.rightPanelGradientPanelCustom.BlendFactor03 = 10;
            this.rightPanelGradientPanelCustom.BlendFactor05 = 25;
            this.rightPanelGradientPanelCustom.BlendFactor06 = 35;
            this.rightPanelGradientPanelCustom.BlendFactor07 = 45;
            this.rightPanelGradientPanelCustom.BlendFactor08 = 50;
            this.rightPanelGradientPanelCustom.BlendFactor09 = 60;
            this.rightPanelGradientPanelCustom.BlendFactor10 = 70;
            this.rightPanelGradientPanelCustom.BlendFactor11 = 80;
            this.rightPanelGradientPanelCustom.BorderColor = System.Drawing.Color.DimGray;
            this.rightPanelGradientPanelCustom.Controls.Add(this.regroupingGroupBoxCustom);
            this.rightPanelGradientPanelCustom.Controls.Add(this.measuringGroupBoxCustom);
            this.rightPanelGradientPanelCustom.Controls.Add(this.analogInputsGroupBoxCustom);
            this.rightPanelGradientPanelCustom.Controls.Add(this.digitalOutputsGroupBoxCustom);
            this.rightPanelGradientPanelCustom.Controls.Add(this.digitalInputsGroupBoxCustom);
            this.rightPanelGradientPanelCustom.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightPanelGradientPanelCustom.GradientColorEnd = System.Drawing.SystemColors.ControlLightLight;
            this.rightPanelGradientPanelCustom.GradientColorStart = System.Drawing.SystemColors.ControlLightLight;
            this.rightPanelGradientPanelCustom.Image = null;
            this.rightPanelGradientPanelCustom.ImageLocation = new System.Drawing.Point(0, 0);
            this.rightPanelGradientPanelCustom.Location = new System.Drawing.Point(952, 0);
            this.rightPanelGradientPanelCustom.Name = "rightPanelGradientPanelCustom";
            this.rightPanelGradientPanelCustom.Size = new System.Drawing.Size(329, 678);
            this.rightPanelGradientPanelCustom.TabIndex = 110;
            // 
            // regroupingGroupBoxCustom
            // 
            this.regroupingGroupBoxCustom.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.regroupingGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.regroupingGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.regroupingGroupBoxCustom.BorderRadius = 5;
            this.regroupingGroupBoxCustom.Controls.Add(this.failedChecksLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.timeToRegroupingExecutionCheckLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.timeToNextRegroupingExecutionCheckLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.countOfFailedRegroupingExecutionLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.restertRegroupingButtonCustom);
            this.regroupingGroupBoxCustom.Controls.Add(this.regroupingPantersBuffersLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.regroupingPantersBuffersDataLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.regroupingRunningLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.timoutTimerLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.timoutsCounterLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.timoutsCounterDataLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.timoutTimerDataLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.pauseBetweenCommandsInOneSequenceLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.pauseBetweenCommandsInOneSequenceDataLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.countOfCommandsInOneSequenceLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.countOfCommandsInOneSequenceDataLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.packetStateDataLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.packetStateLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.countOfCommandsLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.countOfProcessedPacketsLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.countOfCommandsDataLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.countOfProcessedPacketsDataLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.totalCountOfPacketsDataLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.totalCountOfPacketsLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.showHideAdvancedViewRoundButton);
            this.regroupingGroupBoxCustom.Controls.Add(this.remainingRegroupingTimeDataLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.remainingRegroupingTimeLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.regroupingIdDataLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.regroupingIdLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.regroupingStateDataLabel);
            this.regroupingGroupBoxCustom.Controls.Add(this.regroupingStateLabel);
            this.regroupingGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.regroupingGroupBoxCustom.Location = new System.Drawing.Point(9, 327);
            this.regroupingGroupBoxCustom.Name = "regroupingGroupBoxCustom";
            this.regroupingGroupBoxCustom.Size = new System.Drawing.Size(290, 105);
            this.regroupingGroupBoxCustom.TabIndex = 1;
            this.regroupingGroupBoxCustom.TabStop = false;
            this.regroupingGroupBoxCustom.Text = "Preskupovanie";
            this.regroupingGroupBoxCustom.Visible = false;
            // 
            // failedChecksLabel
            // 
            this.failedChecksLabel.BackColor = System.Drawing.Color.Transparent;
            this.failedChecksLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.failedChecksLabel.Location = new System.Drawing.Point(36, 176);
            this.failedChecksLabel.Name = "failedChecksLabel";
            this.failedChecksLabel.Size = new System.Drawing.Size(198, 13);
            this.failedChecksLabel.TabIndex = 140;
            this.failedChecksLabel.Text = "Počet chybných kontrol:";
            this.failedChecksLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timeToRegroupingExecutionCheckLabel
            // 
            this.timeToRegroupingExecutionCheckLabel.BackColor = System.Drawing.Color.Transparent;
            this.timeToRegroupingExecutionCheckLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeToRegroupingExecutionCheckLabel.Location = new System.Drawing.Point(9, 159);
            this.timeToRegroupingExecutionCheckLabel.Name = "timeToRegroupingExecutionCheckLabel";
            this.timeToRegroupingExecutionCheckLabel.Size = new System.Drawing.Size(225, 13);
            this.timeToRegroupingExecutionCheckLabel.TabIndex = 139;
            this.timeToRegroupingExecutionCheckLabel.Text = "Čas do kontroly vykonavania preskupovania:";
            this.timeToRegroupingExecutionCheckLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timeToNextRegroupingExecutionCheckLabel
            // 
            this.timeToNextRegroupingExecutionCheckLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.timeToNextRegroupingExecutionCheckLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.timeToNextRegroupingExecutionCheckLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeToNextRegroupingExecutionCheckLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.timeToNextRegroupingExecutionCheckLabel.Location = new System.Drawing.Point(240, 157);
            this.timeToNextRegroupingExecutionCheckLabel.Name = "timeToNextRegroupingExecutionCheckLabel";
            this.timeToNextRegroupingExecutionCheckLabel.Size = new System.Drawing.Size(35, 16);
            this.timeToNextRegroupingExecutionCheckLabel.TabIndex = 138;
            this.timeToNextRegroupingExecutionCheckLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // countOfFailedRegroupingExecutionLabel
            // 
            this.countOfFailedRegroupingExecutionLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.countOfFailedRegroupingExecutionLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.countOfFailedRegroupingExecutionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.countOfFailedRegroupingExecutionLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.countOfFailedRegroupingExecutionLabel.Location = new System.Drawing.Point(240, 174);
            this.countOfFailedRegroupingExecutionLabel.Name = "countOfFailedRegroupingExecutionLabel";
            this.countOfFailedRegroupingExecutionLabel.Size = new System.Drawing.Size(35, 16);
            this.countOfFailedRegroupingExecutionLabel.TabIndex = 137;
            this.countOfFailedRegroupingExecutionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // restertRegroupingButtonCustom
            // 
            this.restertRegroupingButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.restertRegroupingButtonCustom.Enabled = false;
            this.restertRegroupingButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.restertRegroupingButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.restertRegroupingButtonCustom.Location = new System.Drawing.Point(185, 76);
            this.restertRegroupingButtonCustom.Name = "restertRegroupingButtonCustom";
            this.restertRegroupingButtonCustom.OriginalBackgroundImage = null;
            this.restertRegroupingButtonCustom.Size = new System.Drawing.Size(90, 23);
            this.restertRegroupingButtonCustom.TabIndex = 116;
            this.restertRegroupingButtonCustom.Text = "Reštart";
            this.restertRegroupingButtonCustom.UseVisualStyleBackColor = false;
            this.restertRegroupingButtonCustom.Click += new System.EventHandler(this.restartRegroupingButtonCustom_Click);
            // 
            // regroupingPantersBuffersLabel
            // 
            this.regroupingPantersBuffersLabel.BackColor = System.Drawing.Color.Transparent;
            this.regroupingPantersBuffersLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.regroupingPantersBuffersLabel.Location = new System.Drawing.Point(9, 198);
            this.regroupingPantersBuffersLabel.Name = "regroupingPantersBuffersLabel";
            this.regroupingPantersBuffersLabel.Size = new System.Drawing.Size(98, 13);
            this.regroupingPantersBuffersLabel.TabIndex = 130;
            this.regroupingPantersBuffersLabel.Text = "Modulator buffer:";
            this.regroupingPantersBuffersLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // regroupingPantersBuffersDataLabel
            // 
            this.regroupingPantersBuffersDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.regroupingPantersBuffersDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.regroupingPantersBuffersDataLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.regroupingPantersBuffersDataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.regroupingPantersBuffersDataLabel.Location = new System.Drawing.Point(108, 196);
            this.regroupingPantersBuffersDataLabel.Name = "regroupingPantersBuffersDataLabel";
            this.regroupingPantersBuffersDataLabel.Size = new System.Drawing.Size(167, 16);
            this.regroupingPantersBuffersDataLabel.TabIndex = 129;
            this.regroupingPantersBuffersDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // regroupingRunningLabel
            // 
            this.regroupingRunningLabel.BackColor = System.Drawing.Color.Red;
            this.regroupingRunningLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.regroupingRunningLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.regroupingRunningLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.regroupingRunningLabel.Location = new System.Drawing.Point(261, 40);
            this.regroupingRunningLabel.Name = "regroupingRunningLabel";
            this.regroupingRunningLabel.Size = new System.Drawing.Size(12, 12);
            this.regroupingRunningLabel.TabIndex = 128;
            this.regroupingRunningLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timoutTimerLabel
            // 
            this.timoutTimerLabel.BackColor = System.Drawing.Color.Transparent;
            this.timoutTimerLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timoutTimerLabel.Location = new System.Drawing.Point(84, 248);
            this.timoutTimerLabel.Name = "timoutTimerLabel";
            this.timoutTimerLabel.Size = new System.Drawing.Size(150, 13);
            this.timoutTimerLabel.TabIndex = 127;
            this.timoutTimerLabel.Text = "Čas do timeoutu:";
            this.timoutTimerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timoutsCounterLabel
            // 
            this.timoutsCounterLabel.BackColor = System.Drawing.Color.Transparent;
            this.timoutsCounterLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timoutsCounterLabel.Location = new System.Drawing.Point(84, 232);
            this.timoutsCounterLabel.Name = "timoutsCounterLabel";
            this.timoutsCounterLabel.Size = new System.Drawing.Size(150, 13);
            this.timoutsCounterLabel.TabIndex = 126;
            this.timoutsCounterLabel.Text = "Počet timeoutov:";
            this.timoutsCounterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timoutsCounterDataLabel
            // 
            this.timoutsCounterDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.timoutsCounterDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.timoutsCounterDataLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timoutsCounterDataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.timoutsCounterDataLabel.Location = new System.Drawing.Point(240, 230);
            this.timoutsCounterDataLabel.Name = "timoutsCounterDataLabel";
            this.timoutsCounterDataLabel.Size = new System.Drawing.Size(35, 16);
            this.timoutsCounterDataLabel.TabIndex = 125;
            this.timoutsCounterDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timoutTimerDataLabel
            // 
            this.timoutTimerDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.timoutTimerDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.timoutTimerDataLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timoutTimerDataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.timoutTimerDataLabel.Location = new System.Drawing.Point(240, 246);
            this.timoutTimerDataLabel.Name = "timoutTimerDataLabel";
            this.timoutTimerDataLabel.Size = new System.Drawing.Size(35, 16);
            this.timoutTimerDataLabel.TabIndex = 124;
            this.timoutTimerDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pauseBetweenCommandsInOneSequenceLabel
            // 
            this.pauseBetweenCommandsInOneSequenceLabel.BackColor = System.Drawing.Color.Transparent;
            this.pauseBetweenCommandsInOneSequenceLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pauseBetweenCommandsInOneSequenceLabel.Location = new System.Drawing.Point(16, 292);
            this.pauseBetweenCommandsInOneSequenceLabel.Name = "pauseBetweenCommandsInOneSequenceLabel";
            this.pauseBetweenCommandsInOneSequenceLabel.Size = new System.Drawing.Size(218, 13);
            this.pauseBetweenCommandsInOneSequenceLabel.TabIndex = 123;
            this.pauseBetweenCommandsInOneSequenceLabel.Text = "Dĺžka pauzy medzi jednotlivými sekvenciami:";
            this.pauseBetweenCommandsInOneSequenceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pauseBetweenCommandsInOneSequenceDataLabel
            // 
            this.pauseBetweenCommandsInOneSequenceDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pauseBetweenCommandsInOneSequenceDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pauseBetweenCommandsInOneSequenceDataLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pauseBetweenCommandsInOneSequenceDataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.pauseBetweenCommandsInOneSequenceDataLabel.Location = new System.Drawing.Point(240, 290);
            this.pauseBetweenCommandsInOneSequenceDataLabel.Name = "pauseBetweenCommandsInOneSequenceDataLabel";
            this.pauseBetweenCommandsInOneSequenceDataLabel.Size = new System.Drawing.Size(35, 16);
            this.pauseBetweenCommandsInOneSequenceDataLabel.TabIndex = 122;
            this.pauseBetweenCommandsInOneSequenceDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // countOfCommandsInOneSequenceLabel
            // 
            this.countOfCommandsInOneSequenceLabel.BackColor = System.Drawing.Color.Transparent;
            this.countOfCommandsInOneSequenceLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.countOfCommandsInOneSequenceLabel.Location = new System.Drawing.Point(17, 274);
            this.countOfCommandsInOneSequenceLabel.Name = "countOfCommandsInOneSequenceLabel";
            this.countOfCommandsInOneSequenceLabel.Size = new System.Drawing.Size(217, 13);
            this.countOfCommandsInOneSequenceLabel.TabIndex = 121;
            this.countOfCommandsInOneSequenceLabel.Text = "Počet príkazov v jednej sekvencii:";
            this.countOfCommandsInOneSequenceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // countOfCommandsInOneSequenceDataLabel
            // 
            this.countOfCommandsInOneSequenceDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.countOfCommandsInOneSequenceDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.countOfCommandsInOneSequenceDataLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.countOfCommandsInOneSequenceDataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.countOfCommandsInOneSequenceDataLabel.Location = new System.Drawing.Point(240, 272);
            this.countOfCommandsInOneSequenceDataLabel.Name = "countOfCommandsInOneSequenceDataLabel";
            this.countOfCommandsInOneSequenceDataLabel.Size = new System.Drawing.Size(35, 16);
            this.countOfCommandsInOneSequenceDataLabel.TabIndex = 120;
            this.countOfCommandsInOneSequenceDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // packetStateDataLabel
            // 
            this.packetStateDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.packetStateDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.packetStateDataLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.packetStateDataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.packetStateDataLabel.Location = new System.Drawing.Point(108, 214);
            this.packetStateDataLabel.Name = "packetStateDataLabel";
            this.packetStateDataLabel.Size = new System.Drawing.Size(167, 16);
            this.packetStateDataLabel.TabIndex = 119;
            this.packetStateDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // packetStateLabel
            // 
            this.packetStateLabel.BackColor = System.Drawing.Color.Transparent;
            this.packetStateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.packetStateLabel.Location = new System.Drawing.Point(14, 216);
            this.packetStateLabel.Name = "packetStateLabel";
            this.packetStateLabel.Size = new System.Drawing.Size(93, 13);
            this.packetStateLabel.TabIndex = 118;
            this.packetStateLabel.Text = "Stav paketu:";
            this.packetStateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // countOfCommandsLabel
            // 
            this.countOfCommandsLabel.BackColor = System.Drawing.Color.Transparent;
            this.countOfCommandsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.countOfCommandsLabel.Location = new System.Drawing.Point(9, 143);
            this.countOfCommandsLabel.Name = "countOfCommandsLabel";
            this.countOfCommandsLabel.Size = new System.Drawing.Size(225, 13);
            this.countOfCommandsLabel.TabIndex = 117;
            this.countOfCommandsLabel.Text = "Počet príkazov vo vykonávanom packete:";
            this.countOfCommandsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // countOfProcessedPacketsLabel
            // 
            this.countOfProcessedPacketsLabel.BackColor = System.Drawing.Color.Transparent;
            this.countOfProcessedPacketsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.countOfProcessedPacketsLabel.Location = new System.Drawing.Point(40, 125);
            this.countOfProcessedPacketsLabel.Name = "countOfProcessedPacketsLabel";
            this.countOfProcessedPacketsLabel.Size = new System.Drawing.Size(194, 13);
            this.countOfProcessedPacketsLabel.TabIndex = 116;
            this.countOfProcessedPacketsLabel.Text = "Počet vykonaných packetov:";
            this.countOfProcessedPacketsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // countOfCommandsDataLabel
            // 
            this.countOfCommandsDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.countOfCommandsDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.countOfCommandsDataLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.countOfCommandsDataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.countOfCommandsDataLabel.Location = new System.Drawing.Point(240, 141);
            this.countOfCommandsDataLabel.Name = "countOfCommandsDataLabel";
            this.countOfCommandsDataLabel.Size = new System.Drawing.Size(35, 16);
            this.countOfCommandsDataLabel.TabIndex = 115;
            this.countOfCommandsDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // countOfProcessedPacketsDataLabel
            // 
            this.countOfProcessedPacketsDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.countOfProcessedPacketsDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.countOfProcessedPacketsDataLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.countOfProcessedPacketsDataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.countOfProcessedPacketsDataLabel.Location = new System.Drawing.Point(240, 123);
            this.countOfProcessedPacketsDataLabel.Name = "countOfProcessedPacketsDataLabel";
            this.countOfProcessedPacketsDataLabel.Size = new System.Drawing.Size(35, 16);
            this.countOfProcessedPacketsDataLabel.TabIndex = 114;
            this.countOfProcessedPacketsDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // totalCountOfPacketsDataLabel
            // 
            this.totalCountOfPacketsDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.totalCountOfPacketsDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.totalCountOfPacketsDataLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.totalCountOfPacketsDataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.totalCountOfPacketsDataLabel.Location = new System.Drawing.Point(240, 105);
            this.totalCountOfPacketsDataLabel.Name = "totalCountOfPacketsDataLabel";
            this.totalCountOfPacketsDataLabel.Size = new System.Drawing.Size(35, 16);
            this.totalCountOfPacketsDataLabel.TabIndex = 113;
            this.totalCountOfPacketsDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // totalCountOfPacketsLabel
            // 
            this.totalCountOfPacketsLabel.BackColor = System.Drawing.Color.Transparent;
            this.totalCountOfPacketsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.totalCountOfPacketsLabel.Location = new System.Drawing.Point(86, 107);
            this.totalCountOfPacketsLabel.Name = "totalCountOfPacketsLabel";
            this.totalCountOfPacketsLabel.Size = new System.Drawing.Size(148, 13);
            this.totalCountOfPacketsLabel.TabIndex = 112;
            this.totalCountOfPacketsLabel.Text = "Celkový počet packetov:";
            this.totalCountOfPacketsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // showHideAdvancedViewRoundButton
            // 
            this.showHideAdvancedViewRoundButton.Arrow = GaryPerkin.UserControls.Buttons.ArrowType.Right;
            this.showHideAdvancedViewRoundButton.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showHideAdvancedViewRoundButton.Location = new System.Drawing.Point(17, 74);
            this.showHideAdvancedViewRoundButton.Name = "showHideAdvancedViewRoundButton";
            this.showHideAdvancedViewRoundButton.RecessDepth = 0;
            this.showHideAdvancedViewRoundButton.Size = new System.Drawing.Size(22, 22);
            this.showHideAdvancedViewRoundButton.TabIndex = 111;
            this.showHideAdvancedViewRoundButton.Text = null;
            this.showHideAdvancedViewRoundButton.UseVisualStyleBackColor = false;
            this.showHideAdvancedViewRoundButton.Click += new System.EventHandler(this.showHideAdvancedViewRoundButton_Click);
            // 
            // remainingRegroupingTimeDataLabel
            // 
            this.remainingRegroupingTimeDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.remainingRegroupingTimeDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.remainingRegroupingTimeDataLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remainingRegroupingTimeDataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.remainingRegroupingTimeDataLabel.Location = new System.Drawing.Point(108, 56);
            this.remainingRegroupingTimeDataLabel.Name = "remainingRegroupingTimeDataLabel";
            this.remainingRegroupingTimeDataLabel.Size = new System.Drawing.Size(167, 16);
            this.remainingRegroupingTimeDataLabel.TabIndex = 110;
            this.remainingRegroupingTimeDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // remainingRegroupingTimeLabel
            // 
            this.remainingRegroupingTimeLabel.AutoSize = true;
            this.remainingRegroupingTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.remainingRegroupingTimeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remainingRegroupingTimeLabel.Location = new System.Drawing.Point(17, 58);
            this.remainingRegroupingTimeLabel.Name = "remainingRegroupingTimeLabel";
            this.remainingRegroupingTimeLabel.Size = new System.Drawing.Size(85, 13);
            this.remainingRegroupingTimeLabel.TabIndex = 109;
            this.remainingRegroupingTimeLabel.Text = "Zostávajúci čas:";
            this.remainingRegroupingTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // regroupingIdDataLabel
            // 
            this.regroupingIdDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.regroupingIdDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.regroupingIdDataLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.regroupingIdDataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.regroupingIdDataLabel.Location = new System.Drawing.Point(230, 19);
            this.regroupingIdDataLabel.Name = "regroupingIdDataLabel";
            this.regroupingIdDataLabel.Size = new System.Drawing.Size(45, 16);
            this.regroupingIdDataLabel.TabIndex = 108;
            this.regroupingIdDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // regroupingIdLabel
            // 
            this.regroupingIdLabel.AutoSize = true;
            this.regroupingIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.regroupingIdLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.regroupingIdLabel.Location = new System.Drawing.Point(122, 21);
            this.regroupingIdLabel.Name = "regroupingIdLabel";
            this.regroupingIdLabel.Size = new System.Drawing.Size(102, 13);
            this.regroupingIdLabel.TabIndex = 107;
            this.regroupingIdLabel.Text = "ID oblasti regulácie:";
            this.regroupingIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // regroupingStateDataLabel
            // 
            this.regroupingStateDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.regroupingStateDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.regroupingStateDataLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.regroupingStateDataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.regroupingStateDataLabel.Location = new System.Drawing.Point(108, 38);
            this.regroupingStateDataLabel.Name = "regroupingStateDataLabel";
            this.regroupingStateDataLabel.Size = new System.Drawing.Size(150, 16);
            this.regroupingStateDataLabel.TabIndex = 106;
            this.regroupingStateDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // regroupingStateLabel
            // 
            this.regroupingStateLabel.AutoSize = true;
            this.regroupingStateLabel.BackColor = System.Drawing.Color.Transparent;
            this.regroupingStateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.regroupingStateLabel.Location = new System.Drawing.Point(69, 40);
            this.regroupingStateLabel.Name = "regroupingStateLabel";
            this.regroupingStateLabel.Size = new System.Drawing.Size(33, 13);
            this.regroupingStateLabel.TabIndex = 105;
            this.regroupingStateLabel.Text = "Stav:";
            this.regroupingStateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // measuringGroupBoxCustom
            // 
            this.measuringGroupBoxCustom.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.measuringGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.measuringGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.measuringGroupBoxCustom.BorderRadius = 5;
            this.measuringGroupBoxCustom.Controls.Add(this.tmpElectricityMeterLabel);
            this.measuringGroupBoxCustom.Controls.Add(this.powerConsumptionDialPanel);
            this.measuringGroupBoxCustom.Controls.Add(this.perfChart);
            this.measuringGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.measuringGroupBoxCustom.Location = new System.Drawing.Point(9, 438);
            this.measuringGroupBoxCustom.Name = "measuringGroupBoxCustom";
            this.measuringGroupBoxCustom.Size = new System.Drawing.Size(290, 270);
            this.measuringGroupBoxCustom.TabIndex = 2;
            this.measuringGroupBoxCustom.TabStop = false;
            this.measuringGroupBoxCustom.Text = "Spotreba";
            this.measuringGroupBoxCustom.Visible = false;
            // 
            // tmpElectricityMeterLabel
            // 
            this.tmpElectricityMeterLabel.Location = new System.Drawing.Point(45, 57);
            this.tmpElectricityMeterLabel.Name = "tmpElectricityMeterLabel";
            this.tmpElectricityMeterLabel.Size = new System.Drawing.Size(164, 16);
            this.tmpElectricityMeterLabel.TabIndex = 126;
            this.tmpElectricityMeterLabel.Text = "label27";
            this.tmpElectricityMeterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tmpElectricityMeterLabel.Visible = false;
            // 
            // powerConsumptionDialPanel
            // 
            this.powerConsumptionDialPanel.BackColor = System.Drawing.Color.Black;
            this.powerConsumptionDialPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.powerConsumptionDialPanel.Controls.Add(this.powerConsumptionLabel0);
            this.powerConsumptionDialPanel.Controls.Add(this.powerConsumptionLabel1);
            this.powerConsumptionDialPanel.Controls.Add(this.powerConsumptionLabel2);
            this.powerConsumptionDialPanel.Controls.Add(this.powerConsumptionLabel3);
            this.powerConsumptionDialPanel.Controls.Add(this.powerConsumptionLabel4);
            this.powerConsumptionDialPanel.Controls.Add(this.powerConsumptionLabel5);
            this.powerConsumptionDialPanel.Controls.Add(this.powerConsumptionLabel6);
            this.powerConsumptionDialPanel.Controls.Add(this.wattSymbolLabel);
            this.powerConsumptionDialPanel.Location = new System.Drawing.Point(62, 22);
            this.powerConsumptionDialPanel.Name = "powerConsumptionDialPanel";
            this.powerConsumptionDialPanel.Size = new System.Drawing.Size(193, 35);
            this.powerConsumptionDialPanel.TabIndex = 125;
            // 
            // powerConsumptionLabel0
            // 
            this.powerConsumptionLabel0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.powerConsumptionLabel0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.powerConsumptionLabel0.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.powerConsumptionLabel0.ForeColor = System.Drawing.SystemColors.Window;
            this.powerConsumptionLabel0.Location = new System.Drawing.Point(129, 3);
            this.powerConsumptionLabel0.Name = "powerConsumptionLabel0";
            this.powerConsumptionLabel0.Size = new System.Drawing.Size(16, 25);
            this.powerConsumptionLabel0.TabIndex = 49;
            this.powerConsumptionLabel0.Text = "0";
            this.powerConsumptionLabel0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // powerConsumptionLabel1
            // 
            this.powerConsumptionLabel1.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.powerConsumptionLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.powerConsumptionLabel1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.powerConsumptionLabel1.ForeColor = System.Drawing.SystemColors.Window;
            this.powerConsumptionLabel1.Location = new System.Drawing.Point(108, 3);
            this.powerConsumptionLabel1.Name = "powerConsumptionLabel1";
            this.powerConsumptionLabel1.Size = new System.Drawing.Size(16, 25);
            this.powerConsumptionLabel1.TabIndex = 48;
            this.powerConsumptionLabel1.Text = "0";
            this.powerConsumptionLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // powerConsumptionLabel2
            // 
            this.powerConsumptionLabel2.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.powerConsumptionLabel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.powerConsumptionLabel2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.powerConsumptionLabel2.ForeColor = System.Drawing.SystemColors.Window;
            this.powerConsumptionLabel2.Location = new System.Drawing.Point(87, 3);
            this.powerConsumptionLabel2.Name = "powerConsumptionLabel2";
            this.powerConsumptionLabel2.Size = new System.Drawing.Size(16, 25);
            this.powerConsumptionLabel2.TabIndex = 47;
            this.powerConsumptionLabel2.Text = "0";
            this.powerConsumptionLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // powerConsumptionLabel3
            // 
            this.powerConsumptionLabel3.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.powerConsumptionLabel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.powerConsumptionLabel3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.powerConsumptionLabel3.ForeColor = System.Drawing.SystemColors.Window;
            this.powerConsumptionLabel3.Location = new System.Drawing.Point(66, 3);
            this.powerConsumptionLabel3.Name = "powerConsumptionLabel3";
            this.powerConsumptionLabel3.Size = new System.Drawing.Size(16, 25);
            this.powerConsumptionLabel3.TabIndex = 46;
            this.powerConsumptionLabel3.Text = "0";
            this.powerConsumptionLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // powerConsumptionLabel4
            // 
            this.powerConsumptionLabel4.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.powerConsumptionLabel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.powerConsumptionLabel4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.powerConsumptionLabel4.ForeColor = System.Drawing.SystemColors.Window;
            this.powerConsumptionLabel4.Location = new System.Drawing.Point(46, 3);
            this.powerConsumptionLabel4.Name = "powerConsumptionLabel4";
            this.powerConsumptionLabel4.Size = new System.Drawing.Size(16, 25);
            this.powerConsumptionLabel4.TabIndex = 45;
            this.powerConsumptionLabel4.Text = "0";
            this.powerConsumptionLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // powerConsumptionLabel5
            // 
            this.powerConsumptionLabel5.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.powerConsumptionLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.powerConsumptionLabel5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.powerConsumptionLabel5.ForeColor = System.Drawing.SystemColors.Window;
            this.powerConsumptionLabel5.Location = new System.Drawing.Point(25, 3);
            this.powerConsumptionLabel5.Name = "powerConsumptionLabel5";
            this.powerConsumptionLabel5.Size = new System.Drawing.Size(16, 25);
            this.powerConsumptionLabel5.TabIndex = 44;
            this.powerConsumptionLabel5.Text = "0";
            this.powerConsumptionLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // powerConsumptionLabel6
            // 
            this.powerConsumptionLabel6.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.powerConsumptionLabel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.powerConsumptionLabel6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.powerConsumptionLabel6.ForeColor = System.Drawing.SystemColors.Window;
            this.powerConsumptionLabel6.Location = new System.Drawing.Point(4, 3);
            this.powerConsumptionLabel6.Name = "powerConsumptionLabel6";
            this.powerConsumptionLabel6.Size = new System.Drawing.Size(16, 25);
            this.powerConsumptionLabel6.TabIndex = 43;
            this.powerConsumptionLabel6.Text = "0";
            this.powerConsumptionLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // wattSymbolLabel
            // 
            this.wattSymbolLabel.AutoSize = true;
            this.wattSymbolLabel.Font = new System.Drawing.Font("Arial Narrow", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wattSymbolLabel.ForeColor = System.Drawing.SystemColors.Window;
            this.wattSymbolLabel.Location = new System.Drawing.Point(148, 5);
            this.wattSymbolLabel.Name = "wattSymbolLabel";
            this.wattSymbolLabel.Size = new System.Drawing.Size(40, 22);
            this.wattSymbolLabel.TabIndex = 42;
            this.wattSymbolLabel.Text = "kWh";
            this.wattSymbolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // perfChart
            // 
            this.perfChart.BackColor = System.Drawing.Color.Transparent;
            this.perfChart.CuvesName = "";
            this.perfChart.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.perfChart.Location = new System.Drawing.Point(3, 57);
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
            this.perfChart.ScaleMode = KDR04ProgrammerLib.ScaleMode.Auto;
            this.perfChart.Size = new System.Drawing.Size(283, 205);
            this.perfChart.TabIndex = 124;
            // 
            // analogInputsGroupBoxCustom
            // 
            this.analogInputsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.analogInputsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.analogInputsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.analogInputsGroupBoxCustom.BorderRadius = 5;
            this.analogInputsGroupBoxCustom.Controls.Add(this.analogInput1DataLabel);
            this.analogInputsGroupBoxCustom.Controls.Add(this.useAInAutoRefreshCheckBox);
            this.analogInputsGroupBoxCustom.Controls.Add(this.label25);
            this.analogInputsGroupBoxCustom.Controls.Add(this.label30);
            this.analogInputsGroupBoxCustom.Controls.Add(this.label26);
            this.analogInputsGroupBoxCustom.Controls.Add(this.analogInput3DataLabel);
            this.analogInputsGroupBoxCustom.Controls.Add(this.analogInput4DataLabel);
            this.analogInputsGroupBoxCustom.Controls.Add(this.analogInput2DataLabel);
            this.analogInputsGroupBoxCustom.Controls.Add(this.label28);
            this.analogInputsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.analogInputsGroupBoxCustom.Location = new System.Drawing.Point(157, 191);
            this.analogInputsGroupBoxCustom.Name = "analogInputsGroupBoxCustom";
            this.analogInputsGroupBoxCustom.Size = new System.Drawing.Size(142, 130);
            this.analogInputsGroupBoxCustom.TabIndex = 0;
            this.analogInputsGroupBoxCustom.TabStop = false;
            this.analogInputsGroupBoxCustom.Text = "Analógové vstupy";
            this.analogInputsGroupBoxCustom.Visible = false;
            // 
            // analogInput1DataLabel
            // 
            this.analogInput1DataLabel.BackColor = System.Drawing.Color.NavajoWhite;
            this.analogInput1DataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.analogInput1DataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.analogInput1DataLabel.Location = new System.Drawing.Point(56, 50);
            this.analogInput1DataLabel.Name = "analogInput1DataLabel";
            this.analogInput1DataLabel.Size = new System.Drawing.Size(73, 18);
            this.analogInput1DataLabel.TabIndex = 84;
            this.analogInput1DataLabel.Text = "1024";
            this.analogInput1DataLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // useAInAutoRefreshCheckBox
            // 
            this.useAInAutoRefreshCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.useAInAutoRefreshCheckBox.Checked = true;
            this.useAInAutoRefreshCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.useAInAutoRefreshCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.useAInAutoRefreshCheckBox.Location = new System.Drawing.Point(24, 22);
            this.useAInAutoRefreshCheckBox.Name = "useAInAutoRefreshCheckBox";
            this.useAInAutoRefreshCheckBox.Size = new System.Drawing.Size(88, 20);
            this.useAInAutoRefreshCheckBox.TabIndex = 91;
            this.useAInAutoRefreshCheckBox.Text = "Aktualizovať";
            this.useAInAutoRefreshCheckBox.UseVisualStyleBackColor = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label25.Location = new System.Drawing.Point(13, 52);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 14);
            this.label25.TabIndex = 83;
            this.label25.Text = "AIN1:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label30.Location = new System.Drawing.Point(13, 106);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(41, 14);
            this.label30.TabIndex = 89;
            this.label30.Text = "AIN4:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label26.Location = new System.Drawing.Point(13, 70);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(41, 14);
            this.label26.TabIndex = 85;
            this.label26.Text = "AIN2:";
            // 
            // analogInput3DataLabel
            // 
            this.analogInput3DataLabel.BackColor = System.Drawing.Color.NavajoWhite;
            this.analogInput3DataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.analogInput3DataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.analogInput3DataLabel.Location = new System.Drawing.Point(56, 86);
            this.analogInput3DataLabel.Name = "analogInput3DataLabel";
            this.analogInput3DataLabel.Size = new System.Drawing.Size(73, 18);
            this.analogInput3DataLabel.TabIndex = 88;
            this.analogInput3DataLabel.Text = "1024";
            this.analogInput3DataLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // analogInput4DataLabel
            // 
            this.analogInput4DataLabel.BackColor = System.Drawing.Color.NavajoWhite;
            this.analogInput4DataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.analogInput4DataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.analogInput4DataLabel.Location = new System.Drawing.Point(56, 104);
            this.analogInput4DataLabel.Name = "analogInput4DataLabel";
            this.analogInput4DataLabel.Size = new System.Drawing.Size(73, 18);
            this.analogInput4DataLabel.TabIndex = 90;
            this.analogInput4DataLabel.Text = "1024";
            this.analogInput4DataLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // analogInput2DataLabel
            // 
            this.analogInput2DataLabel.BackColor = System.Drawing.Color.NavajoWhite;
            this.analogInput2DataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.analogInput2DataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.analogInput2DataLabel.Location = new System.Drawing.Point(56, 68);
            this.analogInput2DataLabel.Name = "analogInput2DataLabel";
            this.analogInput2DataLabel.Size = new System.Drawing.Size(73, 18);
            this.analogInput2DataLabel.TabIndex = 86;
            this.analogInput2DataLabel.Text = "1024";
            this.analogInput2DataLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label28.Location = new System.Drawing.Point(13, 88);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 14);
            this.label28.TabIndex = 87;
            this.label28.Text = "AIN3:";
            // 
            // digitalOutputsGroupBoxCustom
            // 
            this.digitalOutputsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.digitalOutputsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.digitalOutputsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.digitalOutputsGroupBoxCustom.BorderRadius = 5;
            this.digitalOutputsGroupBoxCustom.Controls.Add(this.useDOutRefreshCheckBox);
            this.digitalOutputsGroupBoxCustom.Controls.Add(this.label1);
            this.digitalOutputsGroupBoxCustom.Controls.Add(this.dout4GradientPanelCustom);
            this.digitalOutputsGroupBoxCustom.Controls.Add(this.dout1GradientPanelCustom);
            this.digitalOutputsGroupBoxCustom.Controls.Add(this.label23);
            this.digitalOutputsGroupBoxCustom.Controls.Add(this.label3);
            this.digitalOutputsGroupBoxCustom.Controls.Add(this.dout3GradientPanelCustom);
            this.digitalOutputsGroupBoxCustom.Controls.Add(this.dout2GradientPanelCustom);
            this.digitalOutputsGroupBoxCustom.Controls.Add(this.label6);
            this.digitalOutputsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.digitalOutputsGroupBoxCustom.Location = new System.Drawing.Point(157, 1);
            this.digitalOutputsGroupBoxCustom.Name = "digitalOutputsGroupBoxCustom";
            this.digitalOutputsGroupBoxCustom.Size = new System.Drawing.Size(142, 184);
            this.digitalOutputsGroupBoxCustom.TabIndex = 0;
            this.digitalOutputsGroupBoxCustom.TabStop = false;
            this.digitalOutputsGroupBoxCustom.Text = "Digitálne výstupy";
            this.digitalOutputsGroupBoxCustom.Visible = false;
            // 
            // useDOutRefreshCheckBox
            // 
            this.useDOutRefreshCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.useDOutRefreshCheckBox.Checked = true;
            this.useDOutRefreshCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.useDOutRefreshCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.useDOutRefreshCheckBox.Location = new System.Drawing.Point(30, 22);
            this.useDOutRefreshCheckBox.Name = "useDOutRefreshCheckBox";
            this.useDOutRefreshCheckBox.Size = new System.Drawing.Size(88, 20);
            this.useDOutRefreshCheckBox.TabIndex = 88;
            this.useDOutRefreshCheckBox.Text = "Aktualizovať";
            this.useDOutRefreshCheckBox.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(24, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 14);
            this.label1.TabIndex = 89;
            this.label1.Text = "DOUT1:";
            // 
            // dout4GradientPanelCustom
            // 
            this.dout4GradientPanelCustom.BlendFactor01 = 90;
            this.dout4GradientPanelCustom.BlendFactor02 = 80;
            this.dout4GradientPanelCustom.BlendFactor03 = 70;
            this.dout4GradientPanelCustom.BlendFactor04 = 60;
            this.dout4GradientPanelCustom.BlendFactor05 = 40;
            this.dout4GradientPanelCustom.BlendFactor06 = 30;
            this.dout4GradientPanelCustom.BlendFactor07 = 20;
            this.dout4GradientPanelCustom.BlendFactor08 = 10;
            this.dout4GradientPanelCustom.BlendFactor09 = 20;
            this.dout4GradientPanelCustom.BlendFactor10 = 50;
            this.dout4GradientPanelCustom.BlendFactor11 = 70;
            this.dout4GradientPanelCustom.BorderColor = System.Drawing.Color.Gray;
            this.dout4GradientPanelCustom.BorderWidth = 1;
            this.dout4GradientPanelCustom.Controls.Add(this.label24);
            this.dout4GradientPanelCustom.GradientColorEnd = System.Drawing.Color.White;
            this.dout4GradientPanelCustom.GradientColorStart = System.Drawing.Color.LimeGreen;
            this.dout4GradientPanelCustom.Image = null;
            this.dout4GradientPanelCustom.ImageLocation = new System.Drawing.Point(0, 0);
            this.dout4GradientPanelCustom.Location = new System.Drawing.Point(78, 141);
            this.dout4GradientPanelCustom.Name = "dout4GradientPanelCustom";
            this.dout4GradientPanelCustom.Size = new System.Drawing.Size(35, 25);
            this.dout4GradientPanelCustom.TabIndex = 96;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label24.Location = new System.Drawing.Point(3, 2);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(30, 20);
            this.label24.TabIndex = 51;
            this.label24.Text = "ON";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dout1GradientPanelCustom
            // 
            this.dout1GradientPanelCustom.BlendFactor01 = 90;
            this.dout1GradientPanelCustom.BlendFactor02 = 80;
            this.dout1GradientPanelCustom.BlendFactor03 = 70;
            this.dout1GradientPanelCustom.BlendFactor04 = 60;
            this.dout1GradientPanelCustom.BlendFactor05 = 40;
            this.dout1GradientPanelCustom.BlendFactor06 = 30;
            this.dout1GradientPanelCustom.BlendFactor07 = 20;
            this.dout1GradientPanelCustom.BlendFactor08 = 10;
            this.dout1GradientPanelCustom.BlendFactor09 = 20;
            this.dout1GradientPanelCustom.BlendFactor10 = 40;
            this.dout1GradientPanelCustom.BlendFactor11 = 60;
            this.dout1GradientPanelCustom.BorderColor = System.Drawing.Color.Gray;
            this.dout1GradientPanelCustom.BorderWidth = 1;
            this.dout1GradientPanelCustom.Controls.Add(this.label2);
            this.dout1GradientPanelCustom.GradientColorEnd = System.Drawing.Color.White;
            this.dout1GradientPanelCustom.GradientColorStart = System.Drawing.Color.LimeGreen;
            this.dout1GradientPanelCustom.Image = null;
            this.dout1GradientPanelCustom.ImageLocation = new System.Drawing.Point(0, 0);
            this.dout1GradientPanelCustom.Location = new System.Drawing.Point(78, 48);
            this.dout1GradientPanelCustom.Name = "dout1GradientPanelCustom";
            this.dout1GradientPanelCustom.Size = new System.Drawing.Size(35, 25);
            this.dout1GradientPanelCustom.TabIndex = 90;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(3, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 20);
            this.label2.TabIndex = 51;
            this.label2.Text = "ON";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label23.Location = new System.Drawing.Point(24, 146);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(52, 14);
            this.label23.TabIndex = 95;
            this.label23.Text = "DOUT4:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(24, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 14);
            this.label3.TabIndex = 91;
            this.label3.Text = "DOUT2:";
            // 
            // dout3GradientPanelCustom
            // 
            this.dout3GradientPanelCustom.BlendFactor01 = 90;
            this.dout3GradientPanelCustom.BlendFactor02 = 80;
            this.dout3GradientPanelCustom.BlendFactor03 = 70;
            this.dout3GradientPanelCustom.BlendFactor04 = 60;
            this.dout3GradientPanelCustom.BlendFactor05 = 40;
            this.dout3GradientPanelCustom.BlendFactor06 = 30;
            this.dout3GradientPanelCustom.BlendFactor07 = 20;
            this.dout3GradientPanelCustom.BlendFactor08 = 10;
            this.dout3GradientPanelCustom.BlendFactor09 = 20;
            this.dout3GradientPanelCustom.BlendFactor10 = 50;
            this.dout3GradientPanelCustom.BlendFactor11 = 70;
            this.dout3GradientPanelCustom.BorderColor = System.Drawing.Color.Gray;
            this.dout3GradientPanelCustom.BorderWidth = 1;
            this.dout3GradientPanelCustom.Controls.Add(this.label9);
            this.dout3GradientPanelCustom.GradientColorEnd = System.Drawing.Color.White;
            this.dout3GradientPanelCustom.GradientColorStart = System.Drawing.Color.LimeGreen;
            this.dout3GradientPanelCustom.Image = null;
            this.dout3GradientPanelCustom.ImageLocation = new System.Drawing.Point(0, 0);
            this.dout3GradientPanelCustom.Location = new System.Drawing.Point(78, 110);
            this.dout3GradientPanelCustom.Name = "dout3GradientPanelCustom";
            this.dout3GradientPanelCustom.Size = new System.Drawing.Size(35, 25);
            this.dout3GradientPanelCustom.TabIndex = 94;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(3, 2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 20);
            this.label9.TabIndex = 51;
            this.label9.Text = "ON";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dout2GradientPanelCustom
            // 
            this.dout2GradientPanelCustom.BlendFactor01 = 90;
            this.dout2GradientPanelCustom.BlendFactor02 = 80;
            this.dout2GradientPanelCustom.BlendFactor03 = 70;
            this.dout2GradientPanelCustom.BlendFactor04 = 60;
            this.dout2GradientPanelCustom.BlendFactor05 = 40;
            this.dout2GradientPanelCustom.BlendFactor06 = 30;
            this.dout2GradientPanelCustom.BlendFactor07 = 20;
            this.dout2GradientPanelCustom.BlendFactor08 = 10;
            this.dout2GradientPanelCustom.BlendFactor09 = 20;
            this.dout2GradientPanelCustom.BlendFactor10 = 50;
            this.dout2GradientPanelCustom.BlendFactor11 = 70;
            this.dout2GradientPanelCustom.BorderColor = System.Drawing.Color.Gray;
            this.dout2GradientPanelCustom.BorderWidth = 1;
            this.dout2GradientPanelCustom.Controls.Add(this.label4);
            this.dout2GradientPanelCustom.GradientColorEnd = System.Drawing.Color.White;
            this.dout2GradientPanelCustom.GradientColorStart = System.Drawing.Color.LimeGreen;
            this.dout2GradientPanelCustom.Image = null;
            this.dout2GradientPanelCustom.ImageLocation = new System.Drawing.Point(0, 0);
            this.dout2GradientPanelCustom.Location = new System.Drawing.Point(78, 79);
            this.dout2GradientPanelCustom.Name = "dout2GradientPanelCustom";
            this.dout2GradientPanelCustom.Size = new System.Drawing.Size(35, 25);
            this.dout2GradientPanelCustom.TabIndex = 92;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(3, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 20);
            this.label4.TabIndex = 51;
            this.label4.Text = "ON";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(24, 115);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 14);
            this.label6.TabIndex = 93;
            this.label6.Text = "DOUT3:";
            // 
            // digitalInputsGroupBoxCustom
            // 
            this.digitalInputsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.digitalInputsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.digitalInputsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.digitalInputsGroupBoxCustom.BorderRadius = 5;
            this.digitalInputsGroupBoxCustom.Controls.Add(this.useDInAutoRefreshCheckBox);
            this.digitalInputsGroupBoxCustom.Controls.Add(this.din7GradientPanelCustom);
            this.digitalInputsGroupBoxCustom.Controls.Add(this.label16);
            this.digitalInputsGroupBoxCustom.Controls.Add(this.label18);
            this.digitalInputsGroupBoxCustom.Controls.Add(this.din8GradientPanelCustom);
            this.digitalInputsGroupBoxCustom.Controls.Add(this.din6GradientPanelCustom);
            this.digitalInputsGroupBoxCustom.Controls.Add(this.label20);
            this.digitalInputsGroupBoxCustom.Controls.Add(this.din5GradientPanelCustom);
            this.digitalInputsGroupBoxCustom.Controls.Add(this.label22);
            this.digitalInputsGroupBoxCustom.Controls.Add(this.din4GradientPanelCustom);
            this.digitalInputsGroupBoxCustom.Controls.Add(this.label5);
            this.digitalInputsGroupBoxCustom.Controls.Add(this.label12);
            this.digitalInputsGroupBoxCustom.Controls.Add(this.din1GradientPanelCustom);
            this.digitalInputsGroupBoxCustom.Controls.Add(this.din3GradientPanelCustom);
            this.digitalInputsGroupBoxCustom.Controls.Add(this.label11);
            this.digitalInputsGroupBoxCustom.Controls.Add(this.label14);
            this.digitalInputsGroupBoxCustom.Controls.Add(this.din2GradientPanelCustom);
            this.digitalInputsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.digitalInputsGroupBoxCustom.Location = new System.Drawing.Point(9, 1);
            this.digitalInputsGroupBoxCustom.Name = "digitalInputsGroupBoxCustom";
            this.digitalInputsGroupBoxCustom.Size = new System.Drawing.Size(142, 320);
            this.digitalInputsGroupBoxCustom.TabIndex = 0;
            this.digitalInputsGroupBoxCustom.TabStop = false;
            this.digitalInputsGroupBoxCustom.Text = "Digitálne vstupy";
            this.digitalInputsGroupBoxCustom.Visible = false;
            // 
            // useDInAutoRefreshCheckBox
            // 
            this.useDInAutoRefreshCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.useDInAutoRefreshCheckBox.Checked = true;
            this.useDInAutoRefreshCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.useDInAutoRefreshCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.useDInAutoRefreshCheckBox.Location = new System.Drawing.Point(27, 22);
            this.useDInAutoRefreshCheckBox.Name = "useDInAutoRefreshCheckBox";
            this.useDInAutoRefreshCheckBox.Size = new System.Drawing.Size(88, 20);
            this.useDInAutoRefreshCheckBox.TabIndex = 87;
            this.useDInAutoRefreshCheckBox.Text = "Aktualizovať";
            this.useDInAutoRefreshCheckBox.UseVisualStyleBackColor = false;
            // 
            // din7GradientPanelCustom
            // 
            this.din7GradientPanelCustom.BlendFactor01 = 90;
            this.din7GradientPanelCustom.BlendFactor02 = 80;
            this.din7GradientPanelCustom.BlendFactor03 = 70;
            this.din7GradientPanelCustom.BlendFactor04 = 60;
            this.din7GradientPanelCustom.BlendFactor05 = 40;
            this.din7GradientPanelCustom.BlendFactor06 = 30;
            this.din7GradientPanelCustom.BlendFactor07 = 20;
            this.din7GradientPanelCustom.BlendFactor08 = 10;
            this.din7GradientPanelCustom.BlendFactor09 = 20;
            this.din7GradientPanelCustom.BlendFactor10 = 50;
            this.din7GradientPanelCustom.BlendFactor11 = 70;
            this.din7GradientPanelCustom.BorderColor = System.Drawing.Color.Gray;
            this.din7GradientPanelCustom.BorderWidth = 1;
            this.din7GradientPanelCustom.Controls.Add(this.label17);
            this.din7GradientPanelCustom.GradientColorEnd = System.Drawing.Color.White;
            this.din7GradientPanelCustom.GradientColorStart = System.Drawing.Color.LimeGreen;
            this.din7GradientPanelCustom.Image = null;
            this.din7GradientPanelCustom.ImageLocation = new System.Drawing.Point(0, 0);
            this.din7GradientPanelCustom.Location = new System.Drawing.Point(75, 234);
            this.din7GradientPanelCustom.Name = "din7GradientPanelCustom";
            this.din7GradientPanelCustom.Size = new System.Drawing.Size(35, 25);
            this.din7GradientPanelCustom.TabIndex = 84;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.Location = new System.Drawing.Point(3, 2);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(30, 20);
            this.label17.TabIndex = 51;
            this.label17.Text = "ON";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(32, 270);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 14);
            this.label16.TabIndex = 85;
            this.label16.Text = "DIN8:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.Location = new System.Drawing.Point(32, 239);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 14);
            this.label18.TabIndex = 83;
            this.label18.Text = "DIN7:";
            // 
            // din8GradientPanelCustom
            // 
            this.din8GradientPanelCustom.BlendFactor01 = 90;
            this.din8GradientPanelCustom.BlendFactor02 = 80;
            this.din8GradientPanelCustom.BlendFactor03 = 70;
            this.din8GradientPanelCustom.BlendFactor04 = 60;
            this.din8GradientPanelCustom.BlendFactor05 = 40;
            this.din8GradientPanelCustom.BlendFactor06 = 30;
            this.din8GradientPanelCustom.BlendFactor07 = 20;
            this.din8GradientPanelCustom.BlendFactor08 = 10;
            this.din8GradientPanelCustom.BlendFactor09 = 20;
            this.din8GradientPanelCustom.BlendFactor10 = 50;
            this.din8GradientPanelCustom.BlendFactor11 = 70;
            this.din8GradientPanelCustom.BorderColor = System.Drawing.Color.Gray;
            this.din8GradientPanelCustom.BorderWidth = 1;
            this.din8GradientPanelCustom.Controls.Add(this.label15);
            this.din8GradientPanelCustom.GradientColorEnd = System.Drawing.Color.White;
            this.din8GradientPanelCustom.GradientColorStart = System.Drawing.Color.LimeGreen;
            this.din8GradientPanelCustom.Image = null;
            this.din8GradientPanelCustom.ImageLocation = new System.Drawing.Point(0, 0);
            this.din8GradientPanelCustom.Location = new System.Drawing.Point(75, 265);
            this.din8GradientPanelCustom.Name = "din8GradientPanelCustom";
            this.din8GradientPanelCustom.Size = new System.Drawing.Size(35, 25);
            this.din8GradientPanelCustom.TabIndex = 86;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(3, 2);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(30, 20);
            this.label15.TabIndex = 51;
            this.label15.Text = "ON";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // din6GradientPanelCustom
            // 
            this.din6GradientPanelCustom.BlendFactor01 = 90;
            this.din6GradientPanelCustom.BlendFactor02 = 80;
            this.din6GradientPanelCustom.BlendFactor03 = 70;
            this.din6GradientPanelCustom.BlendFactor04 = 60;
            this.din6GradientPanelCustom.BlendFactor05 = 40;
            this.din6GradientPanelCustom.BlendFactor06 = 30;
            this.din6GradientPanelCustom.BlendFactor07 = 20;
            this.din6GradientPanelCustom.BlendFactor08 = 10;
            this.din6GradientPanelCustom.BlendFactor09 = 20;
            this.din6GradientPanelCustom.BlendFactor10 = 50;
            this.din6GradientPanelCustom.BlendFactor11 = 70;
            this.din6GradientPanelCustom.BorderColor = System.Drawing.Color.Gray;
            this.din6GradientPanelCustom.BorderWidth = 1;
            this.din6GradientPanelCustom.Controls.Add(this.label19);
            this.din6GradientPanelCustom.GradientColorEnd = System.Drawing.Color.White;
            this.din6GradientPanelCustom.GradientColorStart = System.Drawing.Color.LimeGreen;
            this.din6GradientPanelCustom.Image = null;
            this.din6GradientPanelCustom.ImageLocation = new System.Drawing.Point(0, 0);
            this.din6GradientPanelCustom.Location = new System.Drawing.Point(75, 203);
            this.din6GradientPanelCustom.Name = "din6GradientPanelCustom";
            this.din6GradientPanelCustom.Size = new System.Drawing.Size(35, 25);
            this.din6GradientPanelCustom.TabIndex = 82;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new System.Drawing.Point(3, 2);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(30, 20);
            this.label19.TabIndex = 51;
            this.label19.Text = "ON";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label20.Location = new System.Drawing.Point(32, 208);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 14);
            this.label20.TabIndex = 81;
            this.label20.Text = "DIN6:";
            // 
            // din5GradientPanelCustom
            // 
            this.din5GradientPanelCustom.BlendFactor01 = 90;
            this.din5GradientPanelCustom.BlendFactor02 = 80;
            this.din5GradientPanelCustom.BlendFactor03 = 70;
            this.din5GradientPanelCustom.BlendFactor04 = 60;
            this.din5GradientPanelCustom.BlendFactor05 = 40;
            this.din5GradientPanelCustom.BlendFactor06 = 30;
            this.din5GradientPanelCustom.BlendFactor07 = 20;
            this.din5GradientPanelCustom.BlendFactor08 = 10;
            this.din5GradientPanelCustom.BlendFactor09 = 20;
            this.din5GradientPanelCustom.BlendFactor10 = 50;
            this.din5GradientPanelCustom.BlendFactor11 = 70;
            this.din5GradientPanelCustom.BorderColor = System.Drawing.Color.Gray;
            this.din5GradientPanelCustom.BorderWidth = 1;
            this.din5GradientPanelCustom.Controls.Add(this.label21);
            this.din5GradientPanelCustom.GradientColorEnd = System.Drawing.Color.White;
            this.din5GradientPanelCustom.GradientColorStart = System.Drawing.Color.LimeGreen;
            this.din5GradientPanelCustom.Image = null;
            this.din5GradientPanelCustom.ImageLocation = new System.Drawing.Point(0, 0);
            this.din5GradientPanelCustom.Location = new System.Drawing.Point(75, 172);
            this.din5GradientPanelCustom.Name = "din5GradientPanelCustom";
            this.din5GradientPanelCustom.Size = new System.Drawing.Size(35, 25);
            this.din5GradientPanelCustom.TabIndex = 80;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label21.Location = new System.Drawing.Point(3, 2);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(30, 20);
            this.label21.TabIndex = 51;
            this.label21.Text = "ON";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label22.Location = new System.Drawing.Point(32, 177);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 14);
            this.label22.TabIndex = 79;
            this.label22.Text = "DIN5:";
            // 
            // din4GradientPanelCustom
            // 
            this.din4GradientPanelCustom.BlendFactor01 = 90;
            this.din4GradientPanelCustom.BlendFactor02 = 80;
            this.din4GradientPanelCustom.BlendFactor03 = 70;
            this.din4GradientPanelCustom.BlendFactor04 = 60;
            this.din4GradientPanelCustom.BlendFactor05 = 40;
            this.din4GradientPanelCustom.BlendFactor06 = 30;
            this.din4GradientPanelCustom.BlendFactor07 = 20;
            this.din4GradientPanelCustom.BlendFactor08 = 10;
            this.din4GradientPanelCustom.BlendFactor09 = 20;
            this.din4GradientPanelCustom.BlendFactor10 = 50;
            this.din4GradientPanelCustom.BlendFactor11 = 70;
            this.din4GradientPanelCustom.BorderColor = System.Drawing.Color.Gray;
            this.din4GradientPanelCustom.BorderWidth = 1;
            this.din4GradientPanelCustom.Controls.Add(this.label10);
            this.din4GradientPanelCustom.GradientColorEnd = System.Drawing.Color.White;
            this.din4GradientPanelCustom.GradientColorStart = System.Drawing.Color.LimeGreen;
            this.din4GradientPanelCustom.Image = null;
            this.din4GradientPanelCustom.ImageLocation = new System.Drawing.Point(0, 0);
            this.din4GradientPanelCustom.Location = new System.Drawing.Point(75, 141);
            this.din4GradientPanelCustom.Name = "din4GradientPanelCustom";
            this.din4GradientPanelCustom.Size = new System.Drawing.Size(35, 25);
            this.din4GradientPanelCustom.TabIndex = 78;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(3, 2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(30, 20);
            this.label10.TabIndex = 51;
            this.label10.Text = "ON";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(32, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 14);
            this.label5.TabIndex = 71;
            this.label5.Text = "DIN1:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(32, 146);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 14);
            this.label12.TabIndex = 77;
            this.label12.Text = "DIN4:";
            // 
            // din1GradientPanelCustom
            // 
            this.din1GradientPanelCustom.BlendFactor01 = 90;
            this.din1GradientPanelCustom.BlendFactor02 = 80;
            this.din1GradientPanelCustom.BlendFactor03 = 70;
            this.din1GradientPanelCustom.BlendFactor04 = 60;
            this.din1GradientPanelCustom.BlendFactor05 = 40;
            this.din1GradientPanelCustom.BlendFactor06 = 30;
            this.din1GradientPanelCustom.BlendFactor07 = 20;
            this.din1GradientPanelCustom.BlendFactor08 = 10;
            this.din1GradientPanelCustom.BlendFactor09 = 20;
            this.din1GradientPanelCustom.BlendFactor10 = 40;
            this.din1GradientPanelCustom.BlendFactor11 = 60;
            this.din1GradientPanelCustom.BorderColor = System.Drawing.Color.Gray;
            this.din1GradientPanelCustom.BorderWidth = 1;
            this.din1GradientPanelCustom.Controls.Add(this.label8);
            this.din1GradientPanelCustom.GradientColorEnd = System.Drawing.Color.White;
            this.din1GradientPanelCustom.GradientColorStart = System.Drawing.Color.LimeGreen;
            this.din1GradientPanelCustom.Image = null;
            this.din1GradientPanelCustom.ImageLocation = new System.Drawing.Point(0, 0);
            this.din1GradientPanelCustom.Location = new System.Drawing.Point(75, 48);
            this.din1GradientPanelCustom.Name = "din1GradientPanelCustom";
            this.din1GradientPanelCustom.Size = new System.Drawing.Size(35, 25);
            this.din1GradientPanelCustom.TabIndex = 72;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(3, 2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 20);
            this.label8.TabIndex = 51;
            this.label8.Text = "ON";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // din3GradientPanelCustom
            // 
            this.din3GradientPanelCustom.BlendFactor01 = 90;
            this.din3GradientPanelCustom.BlendFactor02 = 80;
            this.din3GradientPanelCustom.BlendFactor03 = 70;
            this.din3GradientPanelCustom.BlendFactor04 = 60;
            this.din3GradientPanelCustom.BlendFactor05 = 40;
            this.din3GradientPanelCustom.BlendFactor06 = 30;
            this.din3GradientPanelCustom.BlendFactor07 = 20;
            this.din3GradientPanelCustom.BlendFactor08 = 10;
            this.din3GradientPanelCustom.BlendFactor09 = 20;
            this.din3GradientPanelCustom.BlendFactor10 = 50;
            this.din3GradientPanelCustom.BlendFactor11 = 70;
            this.din3GradientPanelCustom.BorderColor = System.Drawing.Color.Gray;
            this.din3GradientPanelCustom.BorderWidth = 1;
            this.din3GradientPanelCustom.Controls.Add(this.label13);
            this.din3GradientPanelCustom.GradientColorEnd = System.Drawing.Color.White;
            this.din3GradientPanelCustom.GradientColorStart = System.Drawing.Color.LimeGreen;
            this.din3GradientPanelCustom.Image = null;
            this.din3GradientPanelCustom.ImageLocation = new System.Drawing.Point(0, 0);
            this.din3GradientPanelCustom.Location = new System.Drawing.Point(75, 110);
            this.din3GradientPanelCustom.Name = "din3GradientPanelCustom";
            this.din3GradientPanelCustom.Size = new System.Drawing.Size(35, 25);
            this.din3GradientPanelCustom.TabIndex = 76;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(3, 2);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(30, 20);
            this.label13.TabIndex = 51;
            this.label13.Text = "ON";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(32, 84);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 14);
            this.label11.TabIndex = 73;
            this.label11.Text = "DIN2:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new System.Drawing.Point(32, 115);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 14);
            this.label14.TabIndex = 75;
            this.label14.Text = "DIN3:";
            // 
            // din2GradientPanelCustom
            // 
            this.din2GradientPanelCustom.BlendFactor01 = 90;
            this.din2GradientPanelCustom.BlendFactor02 = 80;
            this.din2GradientPanelCustom.BlendFactor03 = 70;
            this.din2GradientPanelCustom.BlendFactor04 = 60;
            this.din2GradientPanelCustom.BlendFactor05 = 40;
            this.din2GradientPanelCustom.BlendFactor06 = 30;
            this.din2GradientPanelCustom.BlendFactor07 = 20;
            this.din2GradientPanelCustom.BlendFactor08 = 10;
            this.din2GradientPanelCustom.BlendFactor09 = 20;
            this.din2GradientPanelCustom.BlendFactor10 = 50;
            this.din2GradientPanelCustom.BlendFactor11 = 70;
            this.din2GradientPanelCustom.BorderColor = System.Drawing.Color.Gray;
            this.din2GradientPanelCustom.BorderWidth = 1;
            this.din2GradientPanelCustom.Controls.Add(this.label7);
            this.din2GradientPanelCustom.GradientColorEnd = System.Drawing.Color.White;
            this.din2GradientPanelCustom.GradientColorStart = System.Drawing.Color.LimeGreen;
            this.din2GradientPanelCustom.Image = null;
            this.din2GradientPanelCustom.ImageLocation = new System.Drawing.Point(0, 0);
            this.din2GradientPanelCustom.Location = new System.Drawing.Point(75, 79);
            this.din2GradientPanelCustom.Name = "din2GradientPanelCustom";
            this.din2GradientPanelCustom.Size = new System.Drawing.Size(35, 25);
            this.din2GradientPanelCustom.TabIndex = 74;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(3, 2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 20);
            this.label7.TabIndex = 51;
            this.label7.Text = "ON";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // backPanelForMoveableUserControls
            // 
            this.backPanelForMoveableUserControls.AutoScroll = true;
            this.backPanelForMoveableUserControls.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.backPanelForMoveableUserControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backPanelForMoveableUserControls.Location = new System.Drawing.Point(0, 80);
            this.backPanelForMoveableUserControls.Name = "backPanelForMoveableUserControls";
            this.backPanelForMoveableUserControls.Size = new System.Drawing.Size(952, 598);
            this.backPanelForMoveableUserControls.TabIndex = 0;
            // 
            // mainStatusStrip
            // 
            this.mainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ipAddressLabelToolStripStatusLabel,
            this.kdrIdToolStripStatusLabel,
            this.clockImageToolStripStatusLabel3,
            this.lastMonitoringTimeToolStripStatusLabel,
            this.monitoringToolStripStatusLabel,
            this.monitoringToolStripProgressBar,
            this.testToolStripStatusLabel,
            this.versionToolStripStatusLabel});
            this.mainStatusStrip.Location = new System.Drawing.Point(0, 678);
            this.mainStatusStrip.Name = "mainStatusStrip";
            this.mainStatusStrip.Size = new System.Drawing.Size(1281, 24);
            this.mainStatusStrip.SizingGrip = false;
            this.mainStatusStrip.TabIndex = 111;
            this.mainStatusStrip.Text = "statusStrip1";
            this.mainStatusStrip.Layout += new System.Windows.Forms.LayoutEventHandler(this.mainStatusStrip_Layout);
            // 
            // ipAddressLabelToolStripStatusLabel
            // 
            this.ipAddressLabelToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.ipAddressLabelToolStripStatusLabel.Name = "ipAddressLabelToolStripStatusLabel";
            this.ipAddressLabelToolStripStatusLabel.Size = new System.Drawing.Size(63, 19);
            this.ipAddressLabelToolStripStatusLabel.Text = "Adresa IP:";
            this.ipAddressLabelToolStripStatusLabel.Visible = false;
            // 
            // kdrIdToolStripStatusLabel
            // 
            this.kdrIdToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.kdrIdToolStripStatusLabel.Name = "kdrIdToolStripStatusLabel";
            this.kdrIdToolStripStatusLabel.Size = new System.Drawing.Size(62, 19);
            this.kdrIdToolStripStatusLabel.Text = "KDR04 ID:";
            this.kdrIdToolStripStatusLabel.Visible = false;
            // 
            // clockImageToolStripStatusLabel3
            // 
            this.clockImageToolStripStatusLabel3.BackColor = System.Drawing.Color.Transparent;
            this.clockImageToolStripStatusLabel3.BackgroundImage = global::KDR04Monitoring.Properties.Resources.clock1;
            this.clockImageToolStripStatusLabel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.clockImageToolStripStatusLabel3.Name = "clockImageToolStripStatusLabel3";
            this.clockImageToolStripStatusLabel3.Size = new System.Drawing.Size(22, 19);
            this.clockImageToolStripStatusLabel3.Text = "     ";
            // 
            // lastMonitoringTimeToolStripStatusLabel
            // 
            this.lastMonitoringTimeToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lastMonitoringTimeToolStripStatusLabel.Name = "lastMonitoringTimeToolStripStatusLabel";
            this.lastMonitoringTimeToolStripStatusLabel.Size = new System.Drawing.Size(4, 19);
            // 
            // monitoringToolStripStatusLabel
            // 
            this.monitoringToolStripStatusLabel.Name = "monitoringToolStripStatusLabel";
            this.monitoringToolStripStatusLabel.Size = new System.Drawing.Size(76, 19);
            this.monitoringToolStripStatusLabel.Text = "Monitoring...";
            // 
            // monitoringToolStripProgressBar
            // 
            this.monitoringToolStripProgressBar.Name = "monitoringToolStripProgressBar";
            this.monitoringToolStripProgressBar.Size = new System.Drawing.Size(100, 18);
            this.monitoringToolStripProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // testToolStripStatusLabel
            // 
            this.testToolStripStatusLabel.Name = "testToolStripStatusLabel";
            this.testToolStripStatusLabel.Size = new System.Drawing.Size(70, 19);
            this.testToolStripStatusLabel.Text = "                     ";
            // 
            // versionToolStripStatusLabel
            // 
            this.versionToolStripStatusLabel.AutoSize = false;
            this.versionToolStripStatusLabel.Name = "versionToolStripStatusLabel";
            this.versionToolStripStatusLabel.Size = new System.Drawing.Size(81, 19);
            this.versionToolStripStatusLabel.Text = "version 1.3.0.0";
            this.versionToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // manageKDR04ButtonCustom
            // 
            this.manageKDR04ButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.manageKDR04ButtonCustom.BackgroundImage = global::KDR04Monitoring.Properties.Resources.manageButton;
            this.manageKDR04ButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.manageKDR04ButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.manageKDR04ButtonCustom.Location = new System.Drawing.Point(9, 21);
            this.manageKDR04ButtonCustom.Name = "manageKDR04ButtonCustom";
            this.manageKDR04ButtonCustom.OriginalBackgroundImage = global::KDR04Monitoring.Properties.Resources.manageButton;
            this.manageKDR04ButtonCustom.Size = new System.Drawing.Size(32, 32);
            this.manageKDR04ButtonCustom.TabIndex = 117;
            this.toolTip.SetToolTip(this.manageKDR04ButtonCustom, "Manage KDR04 controllers");
            this.manageKDR04ButtonCustom.UseVisualStyleBackColor = false;
            this.manageKDR04ButtonCustom.Click += new System.EventHandler(this.manageKDR04ButtonCustom_Click);
            // 
            // mdi8MonitoringButtonCustom
            // 
            this.mdi8MonitoringButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.mdi8MonitoringButtonCustom.BackgroundImage = global::KDR04Monitoring.Properties.Resources.modulesMDI8Button1;
            this.mdi8MonitoringButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.mdi8MonitoringButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mdi8MonitoringButtonCustom.Location = new System.Drawing.Point(479, 19);
            this.mdi8MonitoringButtonCustom.Name = "mdi8MonitoringButtonCustom";
            this.mdi8MonitoringButtonCustom.OriginalBackgroundImage = global::KDR04Monitoring.Properties.Resources.modulesMDI8Button1;
            this.mdi8MonitoringButtonCustom.Size = new System.Drawing.Size(40, 40);
            this.mdi8MonitoringButtonCustom.TabIndex = 119;
            this.toolTip.SetToolTip(this.mdi8MonitoringButtonCustom, "Show modules MDI8");
            this.mdi8MonitoringButtonCustom.UseVisualStyleBackColor = false;
            this.mdi8MonitoringButtonCustom.Click += new System.EventHandler(this.mdi8MonitoringButtonCustom_Click);
            // 
            // showHWinfoButtonCustom
            // 
            this.showHWinfoButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.showHWinfoButtonCustom.BackgroundImage = global::KDR04Monitoring.Properties.Resources.showHWusingButton;
            this.showHWinfoButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.showHWinfoButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showHWinfoButtonCustom.Location = new System.Drawing.Point(525, 19);
            this.showHWinfoButtonCustom.Name = "showHWinfoButtonCustom";
            this.showHWinfoButtonCustom.OriginalBackgroundImage = global::KDR04Monitoring.Properties.Resources.showHWusingButton;
            this.showHWinfoButtonCustom.Size = new System.Drawing.Size(40, 40);
            this.showHWinfoButtonCustom.TabIndex = 118;
            this.toolTip.SetToolTip(this.showHWinfoButtonCustom, "Show using of inputs and outpurs");
            this.showHWinfoButtonCustom.UseVisualStyleBackColor = false;
            this.showHWinfoButtonCustom.Click += new System.EventHandler(this.showHWinfoButtonCustom_Click);
            // 
            // settingButtonCustom
            // 
            this.settingButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.settingButtonCustom.BackgroundImage = global::KDR04Monitoring.Properties.Resources.settingsButton1;
            this.settingButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.settingButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.settingButtonCustom.Location = new System.Drawing.Point(433, 19);
            this.settingButtonCustom.Name = "settingButtonCustom";
            this.settingButtonCustom.OriginalBackgroundImage = global::KDR04Monitoring.Properties.Resources.settingsButton1;
            this.settingButtonCustom.Size = new System.Drawing.Size(40, 40);
            this.settingButtonCustom.TabIndex = 39;
            this.toolTip.SetToolTip(this.settingButtonCustom, "Settings of monitoring");
            this.settingButtonCustom.UseVisualStyleBackColor = false;
            this.settingButtonCustom.Click += new System.EventHandler(this.settingButtonCustom_Click);
            // 
            // startStopMonitoringButtonCustom
            // 
            this.startStopMonitoringButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.startStopMonitoringButtonCustom.BackgroundImage = global::KDR04Monitoring.Properties.Resources.startMonitoringButton;
            this.startStopMonitoringButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.startStopMonitoringButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.startStopMonitoringButtonCustom.Location = new System.Drawing.Point(387, 19);
            this.startStopMonitoringButtonCustom.Name = "startStopMonitoringButtonCustom";
            this.startStopMonitoringButtonCustom.OriginalBackgroundImage = global::KDR04Monitoring.Properties.Resources.startMonitoringButton;
            this.startStopMonitoringButtonCustom.Size = new System.Drawing.Size(40, 40);
            this.startStopMonitoringButtonCustom.TabIndex = 116;
            this.toolTip.SetToolTip(this.startStopMonitoringButtonCustom, "Start monitoring ");
            this.startStopMonitoringButtonCustom.UseVisualStyleBackColor = false;
            this.startStopMonitoringButtonCustom.Click += new System.EventHandler(this.startStopMonitoringButtonCustom_ButtonClick);
            // 
            // advancedMonitoringButtonCustom
            // 
            this.advancedMonitoringButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.advancedMonitoringButtonCustom.BackgroundImage = global::KDR04Monitoring.Properties.Resources.advancedButton;
            this.advancedMonitoringButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.advancedMonitoringButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.advancedMonitoringButtonCustom.Location = new System.Drawing.Point(571, 19);
            this.advancedMonitoringButtonCustom.Name = "advancedMonitoringButtonCustom";
            this.advancedMonitoringButtonCustom.OriginalBackgroundImage = global::KDR04Monitoring.Properties.Resources.advancedButton;
            this.advancedMonitoringButtonCustom.Size = new System.Drawing.Size(40, 40);
            this.advancedMonitoringButtonCustom.TabIndex = 115;
            this.toolTip.SetToolTip(this.advancedMonitoringButtonCustom, "Show advantage monitoring");
            this.advancedMonitoringButtonCustom.UseVisualStyleBackColor = false;
            this.advancedMonitoringButtonCustom.Click += new System.EventHandler(this.advancedMonitoringButtonCustom_Click);
            // 
            // kdr04SelectPanel
            // 
            this.kdr04SelectPanel.AutoScroll = true;
            this.kdr04SelectPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.kdr04SelectPanel.Controls.Add(this.selectKDR04groupBoxCustom);
            this.kdr04SelectPanel.Controls.Add(this.mainPanel);
            this.kdr04SelectPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.kdr04SelectPanel.Location = new System.Drawing.Point(0, 0);
            this.kdr04SelectPanel.Name = "kdr04SelectPanel";
            this.kdr04SelectPanel.Size = new System.Drawing.Size(952, 80);
            this.kdr04SelectPanel.TabIndex = 112;
            // 
            // selectKDR04groupBoxCustom
            // 
            this.selectKDR04groupBoxCustom.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.selectKDR04groupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.selectKDR04groupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.selectKDR04groupBoxCustom.BorderRadius = 5;
            this.selectKDR04groupBoxCustom.Controls.Add(this.kdR04Selector);
            this.selectKDR04groupBoxCustom.Controls.Add(this.manageKDR04ButtonCustom);
            this.selectKDR04groupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.selectKDR04groupBoxCustom.Location = new System.Drawing.Point(8, 7);
            this.selectKDR04groupBoxCustom.Name = "selectKDR04groupBoxCustom";
            this.selectKDR04groupBoxCustom.Size = new System.Drawing.Size(520, 65);
            this.selectKDR04groupBoxCustom.TabIndex = 119;
            this.selectKDR04groupBoxCustom.TabStop = false;
            this.selectKDR04groupBoxCustom.Text = "Výber riadiacej jednotky KDR04";
            // 
            // kdR04Selector
            // 
            this.kdR04Selector.Location = new System.Drawing.Point(47, 18);
            this.kdR04Selector.Name = "kdR04Selector";
            this.kdR04Selector.Size = new System.Drawing.Size(392, 40);
            this.kdR04Selector.TabIndex = 0;
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.mdi8MonitoringButtonCustom);
            this.mainPanel.Controls.Add(this.statusOfKDR4GroupBoxCustom);
            this.mainPanel.Controls.Add(this.showHWinfoButtonCustom);
            this.mainPanel.Controls.Add(this.settingButtonCustom);
            this.mainPanel.Controls.Add(this.setDateAndTimeButtonCustom);
            this.mainPanel.Controls.Add(this.showAdvancedForAllButtonCustom);
            this.mainPanel.Controls.Add(this.hideAdvancedForAllButtonCustom);
            this.mainPanel.Controls.Add(this.startStopMonitoringButtonCustom);
            this.mainPanel.Controls.Add(this.advancedMonitoringButtonCustom);
            this.mainPanel.Enabled = false;
            this.mainPanel.Location = new System.Drawing.Point(530, 2);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(627, 72);
            this.mainPanel.TabIndex = 0;
            // 
            // statusOfKDR4GroupBoxCustom
            // 
            this.statusOfKDR4GroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.statusOfKDR4GroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.statusOfKDR4GroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.statusOfKDR4GroupBoxCustom.BorderRadius = 5;
            this.statusOfKDR4GroupBoxCustom.Controls.Add(this.lostConnectionLabel);
            this.statusOfKDR4GroupBoxCustom.Controls.Add(this.connectedToServerLEDLabel);
            this.statusOfKDR4GroupBoxCustom.Controls.Add(this.connectionToServerLabel);
            this.statusOfKDR4GroupBoxCustom.Controls.Add(this.autoKDR04StateDataLabel);
            this.statusOfKDR4GroupBoxCustom.Controls.Add(this.startKDR04StateDataLabel);
            this.statusOfKDR4GroupBoxCustom.Controls.Add(this.configKDR04StateDataLabel);
            this.statusOfKDR4GroupBoxCustom.Controls.Add(this.controlKDR04StateDataLabel);
            this.statusOfKDR4GroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.statusOfKDR4GroupBoxCustom.Location = new System.Drawing.Point(8, 5);
            this.statusOfKDR4GroupBoxCustom.Name = "statusOfKDR4GroupBoxCustom";
            this.statusOfKDR4GroupBoxCustom.Size = new System.Drawing.Size(343, 65);
            this.statusOfKDR4GroupBoxCustom.TabIndex = 33;
            this.statusOfKDR4GroupBoxCustom.TabStop = false;
            this.statusOfKDR4GroupBoxCustom.Text = "Stav KDR04";
            // 
            // lostConnectionLabel
            // 
            this.lostConnectionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lostConnectionLabel.ForeColor = System.Drawing.Color.Red;
            this.lostConnectionLabel.Location = new System.Drawing.Point(10, 46);
            this.lostConnectionLabel.Name = "lostConnectionLabel";
            this.lostConnectionLabel.Size = new System.Drawing.Size(158, 13);
            this.lostConnectionLabel.TabIndex = 132;
            this.lostConnectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // connectedToServerLEDLabel
            // 
            this.connectedToServerLEDLabel.BackColor = System.Drawing.Color.Silver;
            this.connectedToServerLEDLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.connectedToServerLEDLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.connectedToServerLEDLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.connectedToServerLEDLabel.Location = new System.Drawing.Point(318, 48);
            this.connectedToServerLEDLabel.Name = "connectedToServerLEDLabel";
            this.connectedToServerLEDLabel.Size = new System.Drawing.Size(12, 12);
            this.connectedToServerLEDLabel.TabIndex = 131;
            this.connectedToServerLEDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.connectedToServerLEDLabel.Visible = false;
            // 
            // connectionToServerLabel
            // 
            this.connectionToServerLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.connectionToServerLabel.ForeColor = System.Drawing.Color.Black;
            this.connectionToServerLabel.Location = new System.Drawing.Point(202, 47);
            this.connectionToServerLabel.Name = "connectionToServerLabel";
            this.connectionToServerLabel.Size = new System.Drawing.Size(112, 13);
            this.connectionToServerLabel.TabIndex = 130;
            this.connectionToServerLabel.Text = "Pripojenie k serveru:";
            this.connectionToServerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.connectionToServerLabel.Visible = false;
            // 
            // autoKDR04StateDataLabel
            // 
            this.autoKDR04StateDataLabel.BackColor = System.Drawing.Color.Silver;
            this.autoKDR04StateDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.autoKDR04StateDataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.autoKDR04StateDataLabel.ForeColor = System.Drawing.SystemColors.Window;
            this.autoKDR04StateDataLabel.Location = new System.Drawing.Point(93, 21);
            this.autoKDR04StateDataLabel.Name = "autoKDR04StateDataLabel";
            this.autoKDR04StateDataLabel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.autoKDR04StateDataLabel.Size = new System.Drawing.Size(75, 25);
            this.autoKDR04StateDataLabel.TabIndex = 124;
            this.autoKDR04StateDataLabel.Text = "AUTO";
            this.autoKDR04StateDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // startKDR04StateDataLabel
            // 
            this.startKDR04StateDataLabel.BackColor = System.Drawing.Color.Silver;
            this.startKDR04StateDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.startKDR04StateDataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.startKDR04StateDataLabel.ForeColor = System.Drawing.SystemColors.Window;
            this.startKDR04StateDataLabel.Location = new System.Drawing.Point(12, 21);
            this.startKDR04StateDataLabel.Name = "startKDR04StateDataLabel";
            this.startKDR04StateDataLabel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.startKDR04StateDataLabel.Size = new System.Drawing.Size(75, 25);
            this.startKDR04StateDataLabel.TabIndex = 121;
            this.startKDR04StateDataLabel.Text = "START";
            this.startKDR04StateDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // configKDR04StateDataLabel
            // 
            this.configKDR04StateDataLabel.BackColor = System.Drawing.Color.Silver;
            this.configKDR04StateDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.configKDR04StateDataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.configKDR04StateDataLabel.ForeColor = System.Drawing.SystemColors.Window;
            this.configKDR04StateDataLabel.Location = new System.Drawing.Point(255, 21);
            this.configKDR04StateDataLabel.Name = "configKDR04StateDataLabel";
            this.configKDR04StateDataLabel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.configKDR04StateDataLabel.Size = new System.Drawing.Size(75, 25);
            this.configKDR04StateDataLabel.TabIndex = 122;
            this.configKDR04StateDataLabel.Text = "CONFIG";
            this.configKDR04StateDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // controlKDR04StateDataLabel
            // 
            this.controlKDR04StateDataLabel.BackColor = System.Drawing.Color.Silver;
            this.controlKDR04StateDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.controlKDR04StateDataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.controlKDR04StateDataLabel.ForeColor = System.Drawing.SystemColors.Window;
            this.controlKDR04StateDataLabel.Location = new System.Drawing.Point(174, 21);
            this.controlKDR04StateDataLabel.Name = "controlKDR04StateDataLabel";
            this.controlKDR04StateDataLabel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.controlKDR04StateDataLabel.Size = new System.Drawing.Size(75, 25);
            this.controlKDR04StateDataLabel.TabIndex = 123;
            this.controlKDR04StateDataLabel.Text = "MANUAL";
            this.controlKDR04StateDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // setDateAndTimeButtonCustom
            // 
            this.setDateAndTimeButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.setDateAndTimeButtonCustom.Location = new System.Drawing.Point(898, 30);
            this.setDateAndTimeButtonCustom.Name = "setDateAndTimeButtonCustom";
            this.setDateAndTimeButtonCustom.OriginalBackgroundImage = null;
            this.setDateAndTimeButtonCustom.Size = new System.Drawing.Size(72, 16);
            this.setDateAndTimeButtonCustom.TabIndex = 117;
            this.setDateAndTimeButtonCustom.Text = "Dátum a čas";
            this.setDateAndTimeButtonCustom.UseVisualStyleBackColor = false;
            this.setDateAndTimeButtonCustom.Visible = false;
            // 
            // showAdvancedForAllButtonCustom
            // 
            this.showAdvancedForAllButtonCustom.Arrow = GaryPerkin.UserControls.Buttons.ArrowType.Right;
            this.showAdvancedForAllButtonCustom.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showAdvancedForAllButtonCustom.Location = new System.Drawing.Point(359, 40);
            this.showAdvancedForAllButtonCustom.Name = "showAdvancedForAllButtonCustom";
            this.showAdvancedForAllButtonCustom.RecessDepth = 0;
            this.showAdvancedForAllButtonCustom.Size = new System.Drawing.Size(22, 22);
            this.showAdvancedForAllButtonCustom.TabIndex = 112;
            this.showAdvancedForAllButtonCustom.Text = null;
            this.showAdvancedForAllButtonCustom.UseVisualStyleBackColor = false;
            this.showAdvancedForAllButtonCustom.Click += new System.EventHandler(this.showAdvancedForAllButtonCustom_Click);
            // 
            // hideAdvancedForAllButtonCustom
            // 
            this.hideAdvancedForAllButtonCustom.Arrow = GaryPerkin.UserControls.Buttons.ArrowType.Left;
            this.hideAdvancedForAllButtonCustom.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.hideAdvancedForAllButtonCustom.Location = new System.Drawing.Point(359, 16);
            this.hideAdvancedForAllButtonCustom.Name = "hideAdvancedForAllButtonCustom";
            this.hideAdvancedForAllButtonCustom.RecessDepth = 0;
            this.hideAdvancedForAllButtonCustom.Size = new System.Drawing.Size(22, 22);
            this.hideAdvancedForAllButtonCustom.TabIndex = 113;
            this.hideAdvancedForAllButtonCustom.Text = null;
            this.hideAdvancedForAllButtonCustom.UseVisualStyleBackColor = false;
            this.hideAdvancedForAllButtonCustom.Click += new System.EventHandler(this.hideAdvancedForAllButtonCustom_Click);
            // 
            // MonitoringForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1281, 702);
            this.Controls.Add(this.backPanelForMoveableUserControls);
            this.Controls.Add(this.kdr04SelectPanel);
            this.Controls.Add(this.rightPanelGradientPanelCustom);
            this.Controls.Add(this.mainStatusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(700, 740);
            this.Name = "MonitoringForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KDR04 Monitoring";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MonitoringForm_FormClosing);
            this.Load += new System.EventHandler(this.MonitoringForm_Load);
            this.rightPanelGradientPanelCustom.ResumeLayout(false);
            this.regroupingGroupBoxCustom.ResumeLayout(false);
            this.regroupingGroupBoxCustom.PerformLayout();
            this.measuringGroupBoxCustom.ResumeLayout(false);
            this.powerConsumptionDialPanel.ResumeLayout(false);
            this.powerConsumptionDialPanel.PerformLayout();
            this.analogInputsGroupBoxCustom.ResumeLayout(false);
            this.analogInputsGroupBoxCustom.PerformLayout();
            this.digitalOutputsGroupBoxCustom.ResumeLayout(false);
            this.digitalOutputsGroupBoxCustom.PerformLayout();
            this.dout4GradientPanelCustom.ResumeLayout(false);
            this.dout1GradientPanelCustom.ResumeLayout(false);
            this.dout3GradientPanelCustom.ResumeLayout(false);
            this.dout2GradientPanelCustom.ResumeLayout(false);
            this.digitalInputsGroupBoxCustom.ResumeLayout(false);
            this.digitalInputsGroupBoxCustom.PerformLayout();
            this.din7GradientPanelCustom.ResumeLayout(false);
            this.din8GradientPanelCustom.ResumeLayout(false);
            this.din6GradientPanelCustom.ResumeLayout(false);
            this.din5GradientPanelCustom.ResumeLayout(false);
            this.din4GradientPanelCustom.ResumeLayout(false);
            this.din1GradientPanelCustom.ResumeLayout(false);
            this.din3GradientPanelCustom.ResumeLayout(false);
            this.din2GradientPanelCustom.ResumeLayout(false);
            this.mainStatusStrip.ResumeLayout(false);
            this.mainStatusStrip.PerformLayout();
            this.kdr04SelectPanel.ResumeLayout(false);
            this.selectKDR04groupBoxCustom.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.statusOfKDR4GroupBoxCustom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.ComponentModel.IContainer components = null;
		private CustomControls.GradientPanelCustom rightPanelGradientPanelCustom;
		private KDR04ProgrammerLib.GroupBoxCustom regroupingGroupBoxCustom;
		private System.Windows.Forms.Label failedChecksLabel;
		private System.Windows.Forms.Label timeToRegroupingExecutionCheckLabel;
		private System.Windows.Forms.Label timeToNextRegroupingExecutionCheckLabel;
		private System.Windows.Forms.Label countOfFailedRegroupingExecutionLabel;
		private KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon restertRegroupingButtonCustom;
		private System.Windows.Forms.Label regroupingPantersBuffersLabel;
		private System.Windows.Forms.Label regroupingPantersBuffersDataLabel;
		private System.Windows.Forms.Label regroupingRunningLabel;
		private System.Windows.Forms.Label timoutTimerLabel;
		private System.Windows.Forms.Label timoutsCounterLabel;
		private System.Windows.Forms.Label timoutsCounterDataLabel;
		private System.Windows.Forms.Label timoutTimerDataLabel;
		private System.Windows.Forms.Label pauseBetweenCommandsInOneSequenceLabel;
		private System.Windows.Forms.Label pauseBetweenCommandsInOneSequenceDataLabel;
		private System.Windows.Forms.Label countOfCommandsInOneSequenceLabel;
		private System.Windows.Forms.Label countOfCommandsInOneSequenceDataLabel;
		private System.Windows.Forms.Label packetStateDataLabel;
		private System.Windows.Forms.Label packetStateLabel;
		private System.Windows.Forms.Label countOfCommandsLabel;
		private System.Windows.Forms.Label countOfProcessedPacketsLabel;
		private System.Windows.Forms.Label countOfCommandsDataLabel;
		private System.Windows.Forms.Label countOfProcessedPacketsDataLabel;
		private System.Windows.Forms.Label totalCountOfPacketsDataLabel;
		private System.Windows.Forms.Label totalCountOfPacketsLabel;
		private GaryPerkin.UserControls.Buttons.RoundButton showHideAdvancedViewRoundButton;
		private System.Windows.Forms.Label remainingRegroupingTimeDataLabel;
		private System.Windows.Forms.Label remainingRegroupingTimeLabel;
		private System.Windows.Forms.Label regroupingIdDataLabel;
		private System.Windows.Forms.Label regroupingIdLabel;
		private System.Windows.Forms.Label regroupingStateDataLabel;
		private System.Windows.Forms.Label regroupingStateLabel;
		private KDR04ProgrammerLib.GroupBoxCustom measuringGroupBoxCustom;
		private System.Windows.Forms.Label tmpElectricityMeterLabel;
		private System.Windows.Forms.Panel powerConsumptionDialPanel;
		private System.Windows.Forms.Label powerConsumptionLabel0;
		private System.Windows.Forms.Label powerConsumptionLabel1;
		private System.Windows.Forms.Label powerConsumptionLabel2;
		private System.Windows.Forms.Label powerConsumptionLabel3;
		private System.Windows.Forms.Label powerConsumptionLabel4;
		private System.Windows.Forms.Label powerConsumptionLabel5;
		private System.Windows.Forms.Label powerConsumptionLabel6;
		private System.Windows.Forms.Label wattSymbolLabel;
		private KDR04ProgrammerLib.PerfChart perfChart;
		private KDR04ProgrammerLib.GroupBoxCustom analogInputsGroupBoxCustom;
		private System.Windows.Forms.Label analogInput1DataLabel;
		private System.Windows.Forms.CheckBox useAInAutoRefreshCheckBox;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label analogInput3DataLabel;
		private System.Windows.Forms.Label analogInput4DataLabel;
		private System.Windows.Forms.Label analogInput2DataLabel;
		private System.Windows.Forms.Label label28;
		private KDR04ProgrammerLib.GroupBoxCustom digitalOutputsGroupBoxCustom;
		private System.Windows.Forms.CheckBox useDOutRefreshCheckBox;
		private System.Windows.Forms.Label label1;
		private CustomControls.GradientPanelCustom dout4GradientPanelCustom;
		private System.Windows.Forms.Label label24;
		private CustomControls.GradientPanelCustom dout1GradientPanelCustom;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label3;
		private CustomControls.GradientPanelCustom dout3GradientPanelCustom;
		private System.Windows.Forms.Label label9;
		private CustomControls.GradientPanelCustom dout2GradientPanelCustom;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label6;
		private KDR04ProgrammerLib.GroupBoxCustom digitalInputsGroupBoxCustom;
		private System.Windows.Forms.CheckBox useDInAutoRefreshCheckBox;
		private CustomControls.GradientPanelCustom din7GradientPanelCustom;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label18;
		private CustomControls.GradientPanelCustom din8GradientPanelCustom;
		private System.Windows.Forms.Label label15;
		private CustomControls.GradientPanelCustom din6GradientPanelCustom;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private CustomControls.GradientPanelCustom din5GradientPanelCustom;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private CustomControls.GradientPanelCustom din4GradientPanelCustom;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label12;
		private CustomControls.GradientPanelCustom din1GradientPanelCustom;
		private System.Windows.Forms.Label label8;
		private CustomControls.GradientPanelCustom din3GradientPanelCustom;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label14;
		private CustomControls.GradientPanelCustom din2GradientPanelCustom;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Panel backPanelForMoveableUserControls;
		private System.Windows.Forms.StatusStrip mainStatusStrip;
		private System.Windows.Forms.ToolStripStatusLabel ipAddressLabelToolStripStatusLabel;
		private System.Windows.Forms.ToolStripStatusLabel kdrIdToolStripStatusLabel;
		private System.Windows.Forms.ToolStripStatusLabel clockImageToolStripStatusLabel3;
		private System.Windows.Forms.ToolStripStatusLabel lastMonitoringTimeToolStripStatusLabel;
		private System.Windows.Forms.ToolStripStatusLabel monitoringToolStripStatusLabel;
		private System.Windows.Forms.ToolStripProgressBar monitoringToolStripProgressBar;
		private System.Windows.Forms.ToolStripStatusLabel testToolStripStatusLabel;
		private System.Windows.Forms.ToolStripStatusLabel versionToolStripStatusLabel;
		private System.Windows.Forms.ToolTip toolTip;
		private KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon manageKDR04ButtonCustom;
		private KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon mdi8MonitoringButtonCustom;
		private KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon showHWinfoButtonCustom;
		private KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon settingButtonCustom;
		private KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon startStopMonitoringButtonCustom;
		private KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon advancedMonitoringButtonCustom;
		private System.Windows.Forms.Panel kdr04SelectPanel;
		private KDR04ProgrammerLib.GroupBoxCustom selectKDR04groupBoxCustom;
		private KDR04ProgrammerLib.CustomizedControls.KDR04Selector kdR04Selector;
		private System.Windows.Forms.Panel mainPanel;
		private KDR04ProgrammerLib.GroupBoxCustom statusOfKDR4GroupBoxCustom;
		private System.Windows.Forms.Label lostConnectionLabel;
		private System.Windows.Forms.Label connectedToServerLEDLabel;
		private System.Windows.Forms.Label connectionToServerLabel;
		private System.Windows.Forms.Label autoKDR04StateDataLabel;
		private System.Windows.Forms.Label startKDR04StateDataLabel;
		private System.Windows.Forms.Label configKDR04StateDataLabel;
		private System.Windows.Forms.Label controlKDR04StateDataLabel;
		private KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon setDateAndTimeButtonCustom;
		private GaryPerkin.UserControls.Buttons.RoundButton showAdvancedForAllButtonCustom;
		private GaryPerkin.UserControls.Buttons.RoundButton hideAdvancedForAllButtonCustom;
	}
}
