using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.CustomizedControls;
using System.Net.Sockets;
using System.Drawing;

namespace KDR04Programmer
{  
    public partial class MainForm : System.Windows.Forms.Form
	{
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualDimmingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advancedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearEEPROMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slovakToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.communicationToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ipAddressLabelToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.kdrIdToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.clockToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.timeToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.versionToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.topPanel = new System.Windows.Forms.Panel();
            this.ipAddressControl1 = new IPAddressControlLib.IPAddressControl();
            this.connectedToServerLEDLabel = new System.Windows.Forms.Label();
            this.connectionToServerLabel = new System.Windows.Forms.Label();
            this.refreshInterruptedLabel = new System.Windows.Forms.Label();
            this.autoKDR04StateDataLabel = new System.Windows.Forms.Label();
            this.controlKDR04StateDataLabel = new System.Windows.Forms.Label();
            this.configKDR04StateDataLabel = new System.Windows.Forms.Label();
            this.startKDR04StateDataLabel = new System.Windows.Forms.Label();
            this.ipAddressesComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.timeInConfigModeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.settingsPanel = new System.Windows.Forms.Panel();
            this.groupsOfPantersComboBox = new System.Windows.Forms.ComboBox();
            this.regAreasComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.groupsOfSensorsSIO02ComboBox = new System.Windows.Forms.ComboBox();
            this.konfugurationMenuPanel = new System.Windows.Forms.Panel();
            this.offlineSettingsPanel = new System.Windows.Forms.Panel();
            this.ipAddressPanel = new System.Windows.Forms.Panel();
            this.loadedKdr04AddressesComboBoxCustom = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.removeGroupOfPantersButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.addGroupOfPantersButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.removeMPS04FormButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.removeRegAReaButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.mdi8SettingsFormButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.addRegAreaButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.addMPS04FormButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.showRegAReaButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.showMPS04FormButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.removeGroupOfSensorsSIO02ButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.showListOfModulesMDI8ButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.addGroupOfSensorsButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.showGroupOfSensorsSIO02ButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.showListOfSensorsSIO02ButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.showGroupOfPantersButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.showListOfPantersButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.saveSettingsInOfflineModeButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.createNewSettingsOffliveButton = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.loadSettingsInOfflineModeButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.createNewSettingsButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.showHWinfoButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.saveSettingsToEEPROMandActivateAutomaticModeButton = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.loadFromFileAndSendToKdr04ButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.kdr04SettingsButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.exportSettingsToFileButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.activateConfingAndLoadDataFromKDR04ButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.showMonitorButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.disconnectButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.detectIpAddressButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.connectButtonCustom = new KDR04ProgrammerLib.CustomizedControls.ButtonWithIcon();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeInConfigModeNumericUpDown)).BeginInit();
            this.settingsPanel.SuspendLayout();
            this.konfugurationMenuPanel.SuspendLayout();
            this.offlineSettingsPanel.SuspendLayout();
            this.ipAddressPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(450, 24);
            this.menuStrip1.TabIndex = 28;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.fileToolStripMenuItem.Text = "Súbor";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.exitToolStripMenuItem.Text = "Skončiť";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manualDimmingToolStripMenuItem,
            this.advancedToolStripMenuItem,
            this.languageToolStripMenuItem});
            this.toolsToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(75, 20);
            this.toolsToolStripMenuItem.Text = "Nástroje";
            // 
            // manualDimmingToolStripMenuItem
            // 
            this.manualDimmingToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.manualDimmingToolStripMenuItem.Name = "manualDimmingToolStripMenuItem";
            this.manualDimmingToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.manualDimmingToolStripMenuItem.Text = "Manuálna regulácia";
            this.manualDimmingToolStripMenuItem.Click += new System.EventHandler(this.manualRegulationButtonCustom_Click);
            // 
            // advancedToolStripMenuItem
            // 
            this.advancedToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearEEPROMToolStripMenuItem});
            this.advancedToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.advancedToolStripMenuItem.Name = "advancedToolStripMenuItem";
            this.advancedToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.advancedToolStripMenuItem.Text = "Pokročilé";
            // 
            // clearEEPROMToolStripMenuItem
            // 
            this.clearEEPROMToolStripMenuItem.Name = "clearEEPROMToolStripMenuItem";
            this.clearEEPROMToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.clearEEPROMToolStripMenuItem.Text = "Vymazať EEPROM";
            this.clearEEPROMToolStripMenuItem.ToolTipText = "Vymaže pamäť EEPROM v jednotke KDR04";
            this.clearEEPROMToolStripMenuItem.Click += new System.EventHandler(this.clearEEPROMToolStripMenuItem_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slovakToolStripMenuItem,
            this.englishToolStripMenuItem});
            this.languageToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.languageToolStripMenuItem.Text = "Language";
            // 
            // slovakToolStripMenuItem
            // 
            this.slovakToolStripMenuItem.CheckOnClick = true;
            this.slovakToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.slovakToolStripMenuItem.Name = "slovakToolStripMenuItem";
            this.slovakToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.slovakToolStripMenuItem.Text = "Slovak";
            this.slovakToolStripMenuItem.CheckedChanged += new System.EventHandler(this.slovakToolStripMenuItem_CheckedChanged);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Checked = true;
            this.englishToolStripMenuItem.CheckOnClick = true;
            this.englishToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.englishToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.CheckedChanged += new System.EventHandler(this.englishToolStripMenuItem_CheckedChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.communicationToolStripStatusLabel,
            this.ipAddressLabelToolStripStatusLabel,
            this.kdrIdToolStripStatusLabel,
            this.clockToolStripStatusLabel,
            this.timeToolStripStatusLabel,
            this.toolStripStatusLabel1,
            this.versionToolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 673);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(450, 24);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 30;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // communicationToolStripStatusLabel
            // 
            this.communicationToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.communicationToolStripStatusLabel.ForeColor = System.Drawing.Color.Gray;
            this.communicationToolStripStatusLabel.Name = "communicationToolStripStatusLabel";
            this.communicationToolStripStatusLabel.Size = new System.Drawing.Size(111, 19);
            this.communicationToolStripStatusLabel.Text = "KDR04 nepripojený";
            this.communicationToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ipAddressLabelToolStripStatusLabel
            // 
            this.ipAddressLabelToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.ipAddressLabelToolStripStatusLabel.Name = "ipAddressLabelToolStripStatusLabel";
            this.ipAddressLabelToolStripStatusLabel.Size = new System.Drawing.Size(24, 19);
            this.ipAddressLabelToolStripStatusLabel.Text = "IP:";
            this.ipAddressLabelToolStripStatusLabel.Visible = false;
            // 
            // kdrIdToolStripStatusLabel
            // 
            this.kdrIdToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.kdrIdToolStripStatusLabel.Name = "kdrIdToolStripStatusLabel";
            this.kdrIdToolStripStatusLabel.Size = new System.Drawing.Size(25, 19);
            this.kdrIdToolStripStatusLabel.Text = "ID:";
            this.kdrIdToolStripStatusLabel.Visible = false;
            // 
            // clockToolStripStatusLabel
            // 
            this.clockToolStripStatusLabel.BackgroundImage = global::KDR04Programmer.Properties.Resources.clock1;
            this.clockToolStripStatusLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.clockToolStripStatusLabel.Name = "clockToolStripStatusLabel";
            this.clockToolStripStatusLabel.Size = new System.Drawing.Size(22, 19);
            this.clockToolStripStatusLabel.Text = "     ";
            this.clockToolStripStatusLabel.Visible = false;
            // 
            // timeToolStripStatusLabel
            // 
            this.timeToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.timeToolStripStatusLabel.Name = "timeToolStripStatusLabel";
            this.timeToolStripStatusLabel.Size = new System.Drawing.Size(4, 19);
            this.timeToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.timeToolStripStatusLabel.Visible = false;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(271, 19);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = " ";
            // 
            // versionToolStripStatusLabel
            // 
            this.versionToolStripStatusLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.versionToolStripStatusLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.versionToolStripStatusLabel.Name = "versionToolStripStatusLabel";
            this.versionToolStripStatusLabel.Size = new System.Drawing.Size(53, 19);
            this.versionToolStripStatusLabel.Text = "Verzia: ";
            this.versionToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // topPanel
            // 
            this.topPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.topPanel.Controls.Add(this.ipAddressPanel);
            this.topPanel.Controls.Add(this.label1);
            this.topPanel.Controls.Add(this.loadedKdr04AddressesComboBoxCustom);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 24);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(450, 140);
            this.topPanel.TabIndex = 31;
            // 
            // ipAddressControl1
            // 
            this.ipAddressControl1.AllowInternalTab = false;
            this.ipAddressControl1.AutoHeight = true;
            this.ipAddressControl1.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddressControl1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddressControl1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ipAddressControl1.Location = new System.Drawing.Point(56, 6);
            this.ipAddressControl1.Name = "ipAddressControl1";
            this.ipAddressControl1.ReadOnly = false;
            this.ipAddressControl1.Size = new System.Drawing.Size(157, 27);
            this.ipAddressControl1.TabIndex = 130;
            this.ipAddressControl1.Text = "...";
            this.ipAddressControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ipAddressControl1_ValueChanged);
            this.ipAddressControl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipAddressControl1_KeyPress);
            this.ipAddressControl1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ipAddressControl1_ValueChanged);
            this.ipAddressControl1.Leave += new System.EventHandler(this.ipAddressControl1_Leave);
            // 
            // connectedToServerLEDLabel
            // 
            this.connectedToServerLEDLabel.BackColor = System.Drawing.Color.Silver;
            this.connectedToServerLEDLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.connectedToServerLEDLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.connectedToServerLEDLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.connectedToServerLEDLabel.Location = new System.Drawing.Point(416, 76);
            this.connectedToServerLEDLabel.Name = "connectedToServerLEDLabel";
            this.connectedToServerLEDLabel.Size = new System.Drawing.Size(12, 12);
            this.connectedToServerLEDLabel.TabIndex = 129;
            this.connectedToServerLEDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.connectedToServerLEDLabel.Visible = false;
            // 
            // connectionToServerLabel
            // 
            this.connectionToServerLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.connectionToServerLabel.ForeColor = System.Drawing.Color.Black;
            this.connectionToServerLabel.Location = new System.Drawing.Point(258, 75);
            this.connectionToServerLabel.Name = "connectionToServerLabel";
            this.connectionToServerLabel.Size = new System.Drawing.Size(154, 13);
            this.connectionToServerLabel.TabIndex = 122;
            this.connectionToServerLabel.Text = "Pripojenie k serveru:";
            this.connectionToServerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.connectionToServerLabel.Visible = false;
            // 
            // refreshInterruptedLabel
            // 
            this.refreshInterruptedLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.refreshInterruptedLabel.ForeColor = System.Drawing.Color.DimGray;
            this.refreshInterruptedLabel.Location = new System.Drawing.Point(21, 75);
            this.refreshInterruptedLabel.Name = "refreshInterruptedLabel";
            this.refreshInterruptedLabel.Size = new System.Drawing.Size(231, 13);
            this.refreshInterruptedLabel.TabIndex = 121;
            this.refreshInterruptedLabel.Text = "Obnova stavu dočasne prerušená.";
            this.refreshInterruptedLabel.Visible = false;
            // 
            // autoKDR04StateDataLabel
            // 
            this.autoKDR04StateDataLabel.BackColor = System.Drawing.Color.Silver;
            this.autoKDR04StateDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.autoKDR04StateDataLabel.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.autoKDR04StateDataLabel.ForeColor = System.Drawing.SystemColors.Window;
            this.autoKDR04StateDataLabel.Location = new System.Drawing.Point(128, 44);
            this.autoKDR04StateDataLabel.Name = "autoKDR04StateDataLabel";
            this.autoKDR04StateDataLabel.Size = new System.Drawing.Size(94, 27);
            this.autoKDR04StateDataLabel.TabIndex = 120;
            this.autoKDR04StateDataLabel.Text = "AUTO";
            this.autoKDR04StateDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // controlKDR04StateDataLabel
            // 
            this.controlKDR04StateDataLabel.BackColor = System.Drawing.Color.Silver;
            this.controlKDR04StateDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.controlKDR04StateDataLabel.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.controlKDR04StateDataLabel.ForeColor = System.Drawing.SystemColors.Window;
            this.controlKDR04StateDataLabel.Location = new System.Drawing.Point(232, 44);
            this.controlKDR04StateDataLabel.Name = "controlKDR04StateDataLabel";
            this.controlKDR04StateDataLabel.Size = new System.Drawing.Size(94, 27);
            this.controlKDR04StateDataLabel.TabIndex = 119;
            this.controlKDR04StateDataLabel.Text = "MANUAL";
            this.controlKDR04StateDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // configKDR04StateDataLabel
            // 
            this.configKDR04StateDataLabel.BackColor = System.Drawing.Color.Silver;
            this.configKDR04StateDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.configKDR04StateDataLabel.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.configKDR04StateDataLabel.ForeColor = System.Drawing.SystemColors.Window;
            this.configKDR04StateDataLabel.Location = new System.Drawing.Point(335, 44);
            this.configKDR04StateDataLabel.Name = "configKDR04StateDataLabel";
            this.configKDR04StateDataLabel.Size = new System.Drawing.Size(94, 27);
            this.configKDR04StateDataLabel.TabIndex = 118;
            this.configKDR04StateDataLabel.Text = "CONFIG";
            this.configKDR04StateDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // startKDR04StateDataLabel
            // 
            this.startKDR04StateDataLabel.BackColor = System.Drawing.Color.Silver;
            this.startKDR04StateDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.startKDR04StateDataLabel.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.startKDR04StateDataLabel.ForeColor = System.Drawing.SystemColors.Window;
            this.startKDR04StateDataLabel.Location = new System.Drawing.Point(23, 44);
            this.startKDR04StateDataLabel.Name = "startKDR04StateDataLabel";
            this.startKDR04StateDataLabel.Size = new System.Drawing.Size(94, 27);
            this.startKDR04StateDataLabel.TabIndex = 108;
            this.startKDR04StateDataLabel.Text = "START";
            this.startKDR04StateDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ipAddressesComboBoxCustom
            // 
            this.ipAddressesComboBoxCustom.DropDownHeight = 200;
            this.ipAddressesComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ipAddressesComboBoxCustom.DropDownWidth = 193;
            this.ipAddressesComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ipAddressesComboBoxCustom.IntegralHeight = false;
            this.ipAddressesComboBoxCustom.Location = new System.Drawing.Point(258, 7);
            this.ipAddressesComboBoxCustom.Name = "ipAddressesComboBoxCustom";
            this.ipAddressesComboBoxCustom.Size = new System.Drawing.Size(170, 27);
            this.ipAddressesComboBoxCustom.TabIndex = 33;
            this.ipAddressesComboBoxCustom.SelectedIndexChanged += new System.EventHandler(this.ipAddressesComboBoxCustom_SelectedIndexChanged);
            // 
            // timeInConfigModeNumericUpDown
            // 
            this.timeInConfigModeNumericUpDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeInConfigModeNumericUpDown.Location = new System.Drawing.Point(1058, 12);
            this.timeInConfigModeNumericUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.timeInConfigModeNumericUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.timeInConfigModeNumericUpDown.Name = "timeInConfigModeNumericUpDown";
            this.timeInConfigModeNumericUpDown.Size = new System.Drawing.Size(40, 21);
            this.timeInConfigModeNumericUpDown.TabIndex = 27;
            this.timeInConfigModeNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.timeInConfigModeNumericUpDown.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(875, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(177, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "Čas automatickej deaktivácie [min]:";
            this.label2.Visible = false;
            // 
            // settingsPanel
            // 
            this.settingsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.settingsPanel.Controls.Add(this.removeGroupOfPantersButtonCustom);
            this.settingsPanel.Controls.Add(this.groupsOfPantersComboBox);
            this.settingsPanel.Controls.Add(this.addGroupOfPantersButtonCustom);
            this.settingsPanel.Controls.Add(this.regAreasComboBoxCustom);
            this.settingsPanel.Controls.Add(this.removeMPS04FormButtonCustom);
            this.settingsPanel.Controls.Add(this.removeRegAReaButtonCustom);
            this.settingsPanel.Controls.Add(this.mdi8SettingsFormButtonCustom);
            this.settingsPanel.Controls.Add(this.addRegAreaButtonCustom);
            this.settingsPanel.Controls.Add(this.addMPS04FormButtonCustom);
            this.settingsPanel.Controls.Add(this.showRegAReaButtonCustom);
            this.settingsPanel.Controls.Add(this.showMPS04FormButtonCustom);
            this.settingsPanel.Controls.Add(this.removeGroupOfSensorsSIO02ButtonCustom);
            this.settingsPanel.Controls.Add(this.showListOfModulesMDI8ButtonCustom);
            this.settingsPanel.Controls.Add(this.groupsOfSensorsSIO02ComboBox);
            this.settingsPanel.Controls.Add(this.addGroupOfSensorsButtonCustom);
            this.settingsPanel.Controls.Add(this.showGroupOfSensorsSIO02ButtonCustom);
            this.settingsPanel.Controls.Add(this.showListOfSensorsSIO02ButtonCustom);
            this.settingsPanel.Controls.Add(this.showGroupOfPantersButtonCustom);
            this.settingsPanel.Controls.Add(this.showListOfPantersButtonCustom);
            this.settingsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settingsPanel.Location = new System.Drawing.Point(0, 246);
            this.settingsPanel.Name = "settingsPanel";
            this.settingsPanel.Size = new System.Drawing.Size(450, 427);
            this.settingsPanel.TabIndex = 32;
            this.settingsPanel.Visible = false;
            // 
            // groupsOfPantersComboBox
            // 
            this.groupsOfPantersComboBox.BackColor = System.Drawing.SystemColors.Window;
            this.groupsOfPantersComboBox.DropDownHeight = 200;
            this.groupsOfPantersComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.groupsOfPantersComboBox.DropDownWidth = 40;
            this.groupsOfPantersComboBox.Enabled = false;
            this.groupsOfPantersComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupsOfPantersComboBox.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.groupsOfPantersComboBox.IntegralHeight = false;
            this.groupsOfPantersComboBox.Items.AddRange(new object[] {
            "100"});
            this.groupsOfPantersComboBox.Location = new System.Drawing.Point(373, 21);
            this.groupsOfPantersComboBox.Name = "groupsOfPantersComboBox";
            this.groupsOfPantersComboBox.Size = new System.Drawing.Size(54, 24);
            this.groupsOfPantersComboBox.TabIndex = 6;
            // 
            // regAreasComboBoxCustom
            // 
            this.regAreasComboBoxCustom.BackColor = System.Drawing.SystemColors.Window;
            this.regAreasComboBoxCustom.DropDownHeight = 200;
            this.regAreasComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.regAreasComboBoxCustom.DropDownWidth = 40;
            this.regAreasComboBoxCustom.Enabled = false;
            this.regAreasComboBoxCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.regAreasComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.regAreasComboBoxCustom.IntegralHeight = false;
            this.regAreasComboBoxCustom.Location = new System.Drawing.Point(374, 321);
            this.regAreasComboBoxCustom.Name = "regAreasComboBoxCustom";
            this.regAreasComboBoxCustom.Size = new System.Drawing.Size(54, 24);
            this.regAreasComboBoxCustom.TabIndex = 20;
            // 
            // groupsOfSensorsSIO02ComboBox
            // 
            this.groupsOfSensorsSIO02ComboBox.BackColor = System.Drawing.SystemColors.Window;
            this.groupsOfSensorsSIO02ComboBox.DropDownHeight = 200;
            this.groupsOfSensorsSIO02ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.groupsOfSensorsSIO02ComboBox.DropDownWidth = 40;
            this.groupsOfSensorsSIO02ComboBox.Enabled = false;
            this.groupsOfSensorsSIO02ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupsOfSensorsSIO02ComboBox.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.groupsOfSensorsSIO02ComboBox.IntegralHeight = false;
            this.groupsOfSensorsSIO02ComboBox.Location = new System.Drawing.Point(373, 121);
            this.groupsOfSensorsSIO02ComboBox.Name = "groupsOfSensorsSIO02ComboBox";
            this.groupsOfSensorsSIO02ComboBox.Size = new System.Drawing.Size(54, 24);
            this.groupsOfSensorsSIO02ComboBox.TabIndex = 13;
            // 
            // konfugurationMenuPanel
            // 
            this.konfugurationMenuPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.konfugurationMenuPanel.Controls.Add(this.offlineSettingsPanel);
            this.konfugurationMenuPanel.Controls.Add(this.createNewSettingsButtonCustom);
            this.konfugurationMenuPanel.Controls.Add(this.showHWinfoButtonCustom);
            this.konfugurationMenuPanel.Controls.Add(this.saveSettingsToEEPROMandActivateAutomaticModeButton);
            this.konfugurationMenuPanel.Controls.Add(this.loadFromFileAndSendToKdr04ButtonCustom);
            this.konfugurationMenuPanel.Controls.Add(this.kdr04SettingsButtonCustom);
            this.konfugurationMenuPanel.Controls.Add(this.exportSettingsToFileButtonCustom);
            this.konfugurationMenuPanel.Controls.Add(this.timeInConfigModeNumericUpDown);
            this.konfugurationMenuPanel.Controls.Add(this.activateConfingAndLoadDataFromKDR04ButtonCustom);
            this.konfugurationMenuPanel.Controls.Add(this.label2);
            this.konfugurationMenuPanel.Controls.Add(this.showMonitorButtonCustom);
            this.konfugurationMenuPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.konfugurationMenuPanel.Location = new System.Drawing.Point(0, 164);
            this.konfugurationMenuPanel.Name = "konfugurationMenuPanel";
            this.konfugurationMenuPanel.Size = new System.Drawing.Size(450, 82);
            this.konfugurationMenuPanel.TabIndex = 122;
            this.konfugurationMenuPanel.Visible = false;
            // 
            // offlineSettingsPanel
            // 
            this.offlineSettingsPanel.Controls.Add(this.saveSettingsInOfflineModeButtonCustom);
            this.offlineSettingsPanel.Controls.Add(this.createNewSettingsOffliveButton);
            this.offlineSettingsPanel.Controls.Add(this.loadSettingsInOfflineModeButtonCustom);
            this.offlineSettingsPanel.Location = new System.Drawing.Point(435, 5);
            this.offlineSettingsPanel.Name = "offlineSettingsPanel";
            this.offlineSettingsPanel.Size = new System.Drawing.Size(200, 72);
            this.offlineSettingsPanel.TabIndex = 131;
            // 
            // ipAddressPanel
            // 
            this.ipAddressPanel.Controls.Add(this.disconnectButtonCustom);
            this.ipAddressPanel.Controls.Add(this.ipAddressControl1);
            this.ipAddressPanel.Controls.Add(this.detectIpAddressButtonCustom);
            this.ipAddressPanel.Controls.Add(this.connectedToServerLEDLabel);
            this.ipAddressPanel.Controls.Add(this.ipAddressesComboBoxCustom);
            this.ipAddressPanel.Controls.Add(this.connectionToServerLabel);
            this.ipAddressPanel.Controls.Add(this.startKDR04StateDataLabel);
            this.ipAddressPanel.Controls.Add(this.connectButtonCustom);
            this.ipAddressPanel.Controls.Add(this.refreshInterruptedLabel);
            this.ipAddressPanel.Controls.Add(this.configKDR04StateDataLabel);
            this.ipAddressPanel.Controls.Add(this.autoKDR04StateDataLabel);
            this.ipAddressPanel.Controls.Add(this.controlKDR04StateDataLabel);
            this.ipAddressPanel.Location = new System.Drawing.Point(0, 40);
            this.ipAddressPanel.Name = "ipAddressPanel";
            this.ipAddressPanel.Size = new System.Drawing.Size(450, 100);
            this.ipAddressPanel.TabIndex = 131;
            // 
            // loadedKdr04AddressesComboBoxCustom
            // 
            this.loadedKdr04AddressesComboBoxCustom.DropDownHeight = 200;
            this.loadedKdr04AddressesComboBoxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.loadedKdr04AddressesComboBoxCustom.DropDownWidth = 193;
            this.loadedKdr04AddressesComboBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.loadedKdr04AddressesComboBoxCustom.IntegralHeight = false;
            this.loadedKdr04AddressesComboBoxCustom.Location = new System.Drawing.Point(81, 9);
            this.loadedKdr04AddressesComboBoxCustom.Name = "loadedKdr04AddressesComboBoxCustom";
            this.loadedKdr04AddressesComboBoxCustom.Size = new System.Drawing.Size(346, 24);
            this.loadedKdr04AddressesComboBoxCustom.TabIndex = 132;
            this.loadedKdr04AddressesComboBoxCustom.SelectedIndexChanged += new System.EventHandler(this.loadedKdr04AddressesComboBoxCustom_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(19,10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 21);
            this.label1.TabIndex = 133;
            this.label1.Text = "Objekt:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // removeGroupOfPantersButtonCustom
            // 
            this.removeGroupOfPantersButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.removeGroupOfPantersButtonCustom.BackgroundImage = global::KDR04Programmer.Properties.Resources.removeButton2;
            this.removeGroupOfPantersButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.removeGroupOfPantersButtonCustom.Enabled = false;
            this.removeGroupOfPantersButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.removeGroupOfPantersButtonCustom.Location = new System.Drawing.Point(372, 74);
            this.removeGroupOfPantersButtonCustom.Name = "removeGroupOfPantersButtonCustom";
            this.removeGroupOfPantersButtonCustom.OriginalBackgroundImage = global::KDR04Programmer.Properties.Resources.removeButton2;
            this.removeGroupOfPantersButtonCustom.Size = new System.Drawing.Size(30, 30);
            this.removeGroupOfPantersButtonCustom.TabIndex = 20;
            this.toolTip.SetToolTip(this.removeGroupOfPantersButtonCustom, "Odstrániť skupinu modulátorov");
            this.removeGroupOfPantersButtonCustom.UseVisualStyleBackColor = false;
            this.removeGroupOfPantersButtonCustom.Click += new System.EventHandler(this.removeGroupOfPantersButtonCustom_Click);
            // 
            // addGroupOfPantersButtonCustom
            // 
            this.addGroupOfPantersButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.addGroupOfPantersButtonCustom.BackgroundImage = global::KDR04Programmer.Properties.Resources.addButton;
            this.addGroupOfPantersButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.addGroupOfPantersButtonCustom.Enabled = false;
            this.addGroupOfPantersButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addGroupOfPantersButtonCustom.Location = new System.Drawing.Point(372, 45);
            this.addGroupOfPantersButtonCustom.Name = "addGroupOfPantersButtonCustom";
            this.addGroupOfPantersButtonCustom.OriginalBackgroundImage = global::KDR04Programmer.Properties.Resources.addButton;
            this.addGroupOfPantersButtonCustom.Size = new System.Drawing.Size(30, 30);
            this.addGroupOfPantersButtonCustom.TabIndex = 4;
            this.toolTip.SetToolTip(this.addGroupOfPantersButtonCustom, "Pridať skupinu modulátorov");
            this.addGroupOfPantersButtonCustom.UseVisualStyleBackColor = false;
            this.addGroupOfPantersButtonCustom.Click += new System.EventHandler(this.addGroupOfPantersButtonCustom_Click);
            // 
            // removeMPS04FormButtonCustom
            // 
            this.removeMPS04FormButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.removeMPS04FormButtonCustom.BackgroundImage = global::KDR04Programmer.Properties.Resources.removeButton2;
            this.removeMPS04FormButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.removeMPS04FormButtonCustom.Enabled = false;
            this.removeMPS04FormButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.removeMPS04FormButtonCustom.Location = new System.Drawing.Point(372, 249);
            this.removeMPS04FormButtonCustom.Name = "removeMPS04FormButtonCustom";
            this.removeMPS04FormButtonCustom.OriginalBackgroundImage = global::KDR04Programmer.Properties.Resources.removeButton2;
            this.removeMPS04FormButtonCustom.Size = new System.Drawing.Size(30, 30);
            this.removeMPS04FormButtonCustom.TabIndex = 9;
            this.toolTip.SetToolTip(this.removeMPS04FormButtonCustom, "Odstrániť modul MPS4");
            this.removeMPS04FormButtonCustom.UseVisualStyleBackColor = false;
            this.removeMPS04FormButtonCustom.Click += new System.EventHandler(this.removeMPS04FormButtonCustom_Click);
            // 
            // removeRegAReaButtonCustom
            // 
            this.removeRegAReaButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.removeRegAReaButtonCustom.BackgroundImage = global::KDR04Programmer.Properties.Resources.removeButton2;
            this.removeRegAReaButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.removeRegAReaButtonCustom.Enabled = false;
            this.removeRegAReaButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.removeRegAReaButtonCustom.Location = new System.Drawing.Point(373, 374);
            this.removeRegAReaButtonCustom.Name = "removeRegAReaButtonCustom";
            this.removeRegAReaButtonCustom.OriginalBackgroundImage = global::KDR04Programmer.Properties.Resources.removeButton2;
            this.removeRegAReaButtonCustom.Size = new System.Drawing.Size(30, 30);
            this.removeRegAReaButtonCustom.TabIndex = 19;
            this.toolTip.SetToolTip(this.removeRegAReaButtonCustom, "Odstrániť oblasť regulácie");
            this.removeRegAReaButtonCustom.UseVisualStyleBackColor = false;
            this.removeRegAReaButtonCustom.Click += new System.EventHandler(this.removeRegAReaButtonCustom_Click);
            // 
            // mdi8SettingsFormButtonCustom
            // 
            this.mdi8SettingsFormButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.mdi8SettingsFormButtonCustom.BackgroundImage = global::KDR04Programmer.Properties.Resources.settingsButton1;
            this.mdi8SettingsFormButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.mdi8SettingsFormButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mdi8SettingsFormButtonCustom.Location = new System.Drawing.Point(174, 220);
            this.mdi8SettingsFormButtonCustom.Name = "mdi8SettingsFormButtonCustom";
            this.mdi8SettingsFormButtonCustom.OriginalBackgroundImage = global::KDR04Programmer.Properties.Resources.settingsButton1;
            this.mdi8SettingsFormButtonCustom.Size = new System.Drawing.Size(30, 30);
            this.mdi8SettingsFormButtonCustom.TabIndex = 15;
            this.toolTip.SetToolTip(this.mdi8SettingsFormButtonCustom, "Zobraziť komunikačné nastavenia modulov MDI8");
            this.mdi8SettingsFormButtonCustom.UseVisualStyleBackColor = false;
            this.mdi8SettingsFormButtonCustom.Click += new System.EventHandler(this.mdi8SettingsFormButtonCustom_Click);
            // 
            // addRegAreaButtonCustom
            // 
            this.addRegAreaButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.addRegAreaButtonCustom.BackgroundImage = global::KDR04Programmer.Properties.Resources.addButton;
            this.addRegAreaButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.addRegAreaButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addRegAreaButtonCustom.Location = new System.Drawing.Point(373, 345);
            this.addRegAreaButtonCustom.Name = "addRegAreaButtonCustom";
            this.addRegAreaButtonCustom.OriginalBackgroundImage = global::KDR04Programmer.Properties.Resources.addButton;
            this.addRegAreaButtonCustom.Size = new System.Drawing.Size(30, 30);
            this.addRegAreaButtonCustom.TabIndex = 18;
            this.toolTip.SetToolTip(this.addRegAreaButtonCustom, "Pridať oblasť regulácie");
            this.addRegAreaButtonCustom.UseVisualStyleBackColor = false;
            this.addRegAreaButtonCustom.Click += new System.EventHandler(this.addRegAreaButtonCustom_Click);
            // 
            // addMPS04FormButtonCustom
            // 
            this.addMPS04FormButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.addMPS04FormButtonCustom.BackgroundImage = global::KDR04Programmer.Properties.Resources.addButton;
            this.addMPS04FormButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.addMPS04FormButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addMPS04FormButtonCustom.Location = new System.Drawing.Point(372, 220);
            this.addMPS04FormButtonCustom.Name = "addMPS04FormButtonCustom";
            this.addMPS04FormButtonCustom.OriginalBackgroundImage = global::KDR04Programmer.Properties.Resources.addButton;
            this.addMPS04FormButtonCustom.Size = new System.Drawing.Size(30, 30);
            this.addMPS04FormButtonCustom.TabIndex = 7;
            this.toolTip.SetToolTip(this.addMPS04FormButtonCustom, "Pridať modul MPS4");
            this.addMPS04FormButtonCustom.UseVisualStyleBackColor = false;
            this.addMPS04FormButtonCustom.Click += new System.EventHandler(this.addMPS04FormButtonCustom_Click);
            // 
            // showRegAReaButtonCustom
            // 
            this.showRegAReaButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.showRegAReaButtonCustom.Enabled = false;
            this.showRegAReaButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.showRegAReaButtonCustom.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showRegAReaButtonCustom.Location = new System.Drawing.Point(22, 320);
            this.showRegAReaButtonCustom.Name = "showRegAReaButtonCustom";
            this.showRegAReaButtonCustom.OriginalBackgroundImage = null;
            this.showRegAReaButtonCustom.Size = new System.Drawing.Size(352, 84);
            this.showRegAReaButtonCustom.TabIndex = 7;
            this.showRegAReaButtonCustom.Text = "Oblasť regulácie";
            this.toolTip.SetToolTip(this.showRegAReaButtonCustom, "Zobraziť nastavenia oblasti regulácie");
            this.showRegAReaButtonCustom.UseVisualStyleBackColor = false;
            this.showRegAReaButtonCustom.Click += new System.EventHandler(this.showRegAReaButtonCustom_Click);
            // 
            // showMPS04FormButtonCustom
            // 
            this.showMPS04FormButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.showMPS04FormButtonCustom.Enabled = false;
            this.showMPS04FormButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.showMPS04FormButtonCustom.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showMPS04FormButtonCustom.Location = new System.Drawing.Point(220, 220);
            this.showMPS04FormButtonCustom.Name = "showMPS04FormButtonCustom";
            this.showMPS04FormButtonCustom.OriginalBackgroundImage = null;
            this.showMPS04FormButtonCustom.Size = new System.Drawing.Size(153, 84);
            this.showMPS04FormButtonCustom.TabIndex = 8;
            this.showMPS04FormButtonCustom.Text = "Modul MPS4";
            this.toolTip.SetToolTip(this.showMPS04FormButtonCustom, "Zobraziť nastavenia modulu MPS4");
            this.showMPS04FormButtonCustom.UseVisualStyleBackColor = false;
            this.showMPS04FormButtonCustom.Click += new System.EventHandler(this.showMPS04FormButtonCustom_Click);
            // 
            // removeGroupOfSensorsSIO02ButtonCustom
            // 
            this.removeGroupOfSensorsSIO02ButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.removeGroupOfSensorsSIO02ButtonCustom.BackgroundImage = global::KDR04Programmer.Properties.Resources.removeButton2;
            this.removeGroupOfSensorsSIO02ButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.removeGroupOfSensorsSIO02ButtonCustom.Enabled = false;
            this.removeGroupOfSensorsSIO02ButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.removeGroupOfSensorsSIO02ButtonCustom.Location = new System.Drawing.Point(372, 174);
            this.removeGroupOfSensorsSIO02ButtonCustom.Name = "removeGroupOfSensorsSIO02ButtonCustom";
            this.removeGroupOfSensorsSIO02ButtonCustom.OriginalBackgroundImage = global::KDR04Programmer.Properties.Resources.removeButton2;
            this.removeGroupOfSensorsSIO02ButtonCustom.Size = new System.Drawing.Size(30, 30);
            this.removeGroupOfSensorsSIO02ButtonCustom.TabIndex = 21;
            this.toolTip.SetToolTip(this.removeGroupOfSensorsSIO02ButtonCustom, "Odstrániť skupinu snímačov SIO-02");
            this.removeGroupOfSensorsSIO02ButtonCustom.UseVisualStyleBackColor = false;
            this.removeGroupOfSensorsSIO02ButtonCustom.Click += new System.EventHandler(this.removeGroupOfSensorsSIO02ButtonCustom_Click);
            // 
            // showListOfModulesMDI8ButtonCustom
            // 
            this.showListOfModulesMDI8ButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.showListOfModulesMDI8ButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.showListOfModulesMDI8ButtonCustom.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showListOfModulesMDI8ButtonCustom.Location = new System.Drawing.Point(22, 220);
            this.showListOfModulesMDI8ButtonCustom.Name = "showListOfModulesMDI8ButtonCustom";
            this.showListOfModulesMDI8ButtonCustom.OriginalBackgroundImage = null;
            this.showListOfModulesMDI8ButtonCustom.Size = new System.Drawing.Size(153, 84);
            this.showListOfModulesMDI8ButtonCustom.TabIndex = 8;
            this.showListOfModulesMDI8ButtonCustom.Text = "Moduly MDI8";
            this.toolTip.SetToolTip(this.showListOfModulesMDI8ButtonCustom, "Zobraziť zoznam modulov MDI8 s možnosťou ich pridávania, editácie a odstraňovania"+
        "");
            this.showListOfModulesMDI8ButtonCustom.UseVisualStyleBackColor = false;
            this.showListOfModulesMDI8ButtonCustom.Click += new System.EventHandler(this.showListOfModulesMDI8ButtonCustom_Click);
            // 
            // addGroupOfSensorsButtonCustom
            // 
            this.addGroupOfSensorsButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.addGroupOfSensorsButtonCustom.BackgroundImage = global::KDR04Programmer.Properties.Resources.addButton;
            this.addGroupOfSensorsButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.addGroupOfSensorsButtonCustom.Enabled = false;
            this.addGroupOfSensorsButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addGroupOfSensorsButtonCustom.Location = new System.Drawing.Point(372, 145);
            this.addGroupOfSensorsButtonCustom.Name = "addGroupOfSensorsButtonCustom";
            this.addGroupOfSensorsButtonCustom.OriginalBackgroundImage = global::KDR04Programmer.Properties.Resources.addButton;
            this.addGroupOfSensorsButtonCustom.Size = new System.Drawing.Size(30, 30);
            this.addGroupOfSensorsButtonCustom.TabIndex = 11;
            this.toolTip.SetToolTip(this.addGroupOfSensorsButtonCustom, "Pridať skupinu snímačov SIO-02");
            this.addGroupOfSensorsButtonCustom.UseVisualStyleBackColor = false;
            this.addGroupOfSensorsButtonCustom.Click += new System.EventHandler(this.addGroupOfSensorsButtonCustom_Click);
            // 
            // showGroupOfSensorsSIO02ButtonCustom
            // 
            this.showGroupOfSensorsSIO02ButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.showGroupOfSensorsSIO02ButtonCustom.Enabled = false;
            this.showGroupOfSensorsSIO02ButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.showGroupOfSensorsSIO02ButtonCustom.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showGroupOfSensorsSIO02ButtonCustom.Location = new System.Drawing.Point(220, 120);
            this.showGroupOfSensorsSIO02ButtonCustom.Name = "showGroupOfSensorsSIO02ButtonCustom";
            this.showGroupOfSensorsSIO02ButtonCustom.OriginalBackgroundImage = null;
            this.showGroupOfSensorsSIO02ButtonCustom.Size = new System.Drawing.Size(153, 84);
            this.showGroupOfSensorsSIO02ButtonCustom.TabIndex = 12;
            this.showGroupOfSensorsSIO02ButtonCustom.Text = "Skupina \r\nsnímačov \r\nSIO-02";
            this.toolTip.SetToolTip(this.showGroupOfSensorsSIO02ButtonCustom, "Zobraziť nastavenia skupinu snímačov SIO-02");
            this.showGroupOfSensorsSIO02ButtonCustom.UseVisualStyleBackColor = false;
            this.showGroupOfSensorsSIO02ButtonCustom.Click += new System.EventHandler(this.showGroupOfSensorsSIO02ButtonCustom_Click);
            // 
            // showListOfSensorsSIO02ButtonCustom
            // 
            this.showListOfSensorsSIO02ButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.showListOfSensorsSIO02ButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.showListOfSensorsSIO02ButtonCustom.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showListOfSensorsSIO02ButtonCustom.Location = new System.Drawing.Point(22, 120);
            this.showListOfSensorsSIO02ButtonCustom.Name = "showListOfSensorsSIO02ButtonCustom";
            this.showListOfSensorsSIO02ButtonCustom.OriginalBackgroundImage = null;
            this.showListOfSensorsSIO02ButtonCustom.Size = new System.Drawing.Size(153, 84);
            this.showListOfSensorsSIO02ButtonCustom.TabIndex = 8;
            this.showListOfSensorsSIO02ButtonCustom.Text = "Snímače\r\nSIO-02";
            this.toolTip.SetToolTip(this.showListOfSensorsSIO02ButtonCustom, "Zobraziť zoznam snímačov SIO-02 s možnosťou ich pridávania, editácie a odstraňova" +
        "nia");
            this.showListOfSensorsSIO02ButtonCustom.UseVisualStyleBackColor = false;
            this.showListOfSensorsSIO02ButtonCustom.Click += new System.EventHandler(this.showListOfSensorsSIO02ButtonCustom_Click);
            // 
            // showGroupOfPantersButtonCustom
            // 
            this.showGroupOfPantersButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.showGroupOfPantersButtonCustom.Enabled = false;
            this.showGroupOfPantersButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.showGroupOfPantersButtonCustom.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showGroupOfPantersButtonCustom.Location = new System.Drawing.Point(220, 20);
            this.showGroupOfPantersButtonCustom.Name = "showGroupOfPantersButtonCustom";
            this.showGroupOfPantersButtonCustom.OriginalBackgroundImage = null;
            this.showGroupOfPantersButtonCustom.Size = new System.Drawing.Size(153, 84);
            this.showGroupOfPantersButtonCustom.TabIndex = 5;
            this.showGroupOfPantersButtonCustom.Text = "Skupina\r\nmodulátorov";
            this.toolTip.SetToolTip(this.showGroupOfPantersButtonCustom, "Zobraziť nasatvenia skupiny modulátorov");
            this.showGroupOfPantersButtonCustom.UseVisualStyleBackColor = false;
            this.showGroupOfPantersButtonCustom.Click += new System.EventHandler(this.showGroupOfPantersButtonCustom_Click);
            // 
            // showListOfPantersButtonCustom
            // 
            this.showListOfPantersButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.showListOfPantersButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.showListOfPantersButtonCustom.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showListOfPantersButtonCustom.Location = new System.Drawing.Point(22, 20);
            this.showListOfPantersButtonCustom.Name = "showListOfPantersButtonCustom";
            this.showListOfPantersButtonCustom.OriginalBackgroundImage = null;
            this.showListOfPantersButtonCustom.Size = new System.Drawing.Size(153, 84);
            this.showListOfPantersButtonCustom.TabIndex = 1;
            this.showListOfPantersButtonCustom.Text = "Modulátory";
            this.toolTip.SetToolTip(this.showListOfPantersButtonCustom, "Zobraziť zoznam modulátorov s možnosťou ich pridávania, editácie a odstraňovania");
            this.showListOfPantersButtonCustom.UseVisualStyleBackColor = false;
            this.showListOfPantersButtonCustom.Click += new System.EventHandler(this.showListOfPantersButtonCustom_Click);
            // 
            // saveSettingsInOfflineModeButtonCustom
            // 
            this.saveSettingsInOfflineModeButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.saveSettingsInOfflineModeButtonCustom.BackgroundImage = global::KDR04Programmer.Properties.Resources.exportSettingButton;
            this.saveSettingsInOfflineModeButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.saveSettingsInOfflineModeButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveSettingsInOfflineModeButtonCustom.Location = new System.Drawing.Point(95, 12);
            this.saveSettingsInOfflineModeButtonCustom.Name = "saveSettingsInOfflineModeButtonCustom";
            this.saveSettingsInOfflineModeButtonCustom.OriginalBackgroundImage = global::KDR04Programmer.Properties.Resources.exportSettingButton;
            this.saveSettingsInOfflineModeButtonCustom.Size = new System.Drawing.Size(30, 30);
            this.saveSettingsInOfflineModeButtonCustom.TabIndex = 35;
            this.saveSettingsInOfflineModeButtonCustom.UseVisualStyleBackColor = false;
            this.saveSettingsInOfflineModeButtonCustom.Click += new System.EventHandler(this.saveSettingsInOfflineModeButtonCustom_Click);
            // 
            // createNewSettingsOffliveButton
            // 
            this.createNewSettingsOffliveButton.BackColor = System.Drawing.Color.Transparent;
            this.createNewSettingsOffliveButton.BackgroundImage = global::KDR04Programmer.Properties.Resources.newSettingsButton;
            this.createNewSettingsOffliveButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.createNewSettingsOffliveButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.createNewSettingsOffliveButton.Location = new System.Drawing.Point(23, 12);
            this.createNewSettingsOffliveButton.Name = "createNewSettingsOffliveButton";
            this.createNewSettingsOffliveButton.OriginalBackgroundImage = global::KDR04Programmer.Properties.Resources.newSettingsButton;
            this.createNewSettingsOffliveButton.Size = new System.Drawing.Size(30, 30);
            this.createNewSettingsOffliveButton.TabIndex = 36;
            this.createNewSettingsOffliveButton.UseVisualStyleBackColor = false;
            this.createNewSettingsOffliveButton.Click += new System.EventHandler(this.createNewSettingsOffline_Click);
            // 
            // loadSettingsInOfflineModeButtonCustom
            // 
            this.loadSettingsInOfflineModeButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.loadSettingsInOfflineModeButtonCustom.BackgroundImage = global::KDR04Programmer.Properties.Resources.openSettingsButton;
            this.loadSettingsInOfflineModeButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.loadSettingsInOfflineModeButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.loadSettingsInOfflineModeButtonCustom.Location = new System.Drawing.Point(59, 12);
            this.loadSettingsInOfflineModeButtonCustom.Name = "loadSettingsInOfflineModeButtonCustom";
            this.loadSettingsInOfflineModeButtonCustom.OriginalBackgroundImage = global::KDR04Programmer.Properties.Resources.openSettingsButton;
            this.loadSettingsInOfflineModeButtonCustom.Size = new System.Drawing.Size(30, 30);
            this.loadSettingsInOfflineModeButtonCustom.TabIndex = 34;
            this.loadSettingsInOfflineModeButtonCustom.UseVisualStyleBackColor = false;
            this.loadSettingsInOfflineModeButtonCustom.Click += new System.EventHandler(this.loadSettingsInOfflineModeButtonCustom_Click);
            // 
            // createNewSettingsButtonCustom
            // 
            this.createNewSettingsButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.createNewSettingsButtonCustom.BackgroundImage = global::KDR04Programmer.Properties.Resources.newSettingsButton;
            this.createNewSettingsButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.createNewSettingsButtonCustom.Enabled = false;
            this.createNewSettingsButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.createNewSettingsButtonCustom.Location = new System.Drawing.Point(22, 27);
            this.createNewSettingsButtonCustom.Name = "createNewSettingsButtonCustom";
            this.createNewSettingsButtonCustom.OriginalBackgroundImage = global::KDR04Programmer.Properties.Resources.newSettingsButton;
            this.createNewSettingsButtonCustom.Size = new System.Drawing.Size(30, 30);
            this.createNewSettingsButtonCustom.TabIndex = 30;
            this.toolTip.SetToolTip(this.createNewSettingsButtonCustom, "Zrušiť aktuálne nastavenia jednotky KDR04 a nahradí ich predvolenými nastaveniami" +
        "");
            this.createNewSettingsButtonCustom.UseVisualStyleBackColor = false;
            this.createNewSettingsButtonCustom.Click += new System.EventHandler(this.createNewSettingsButtonCustom_Click);
            // 
            // showHWinfoButtonCustom
            // 
            this.showHWinfoButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.showHWinfoButtonCustom.BackgroundImage = global::KDR04Programmer.Properties.Resources.showHWusingButton;
            this.showHWinfoButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.showHWinfoButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showHWinfoButtonCustom.Location = new System.Drawing.Point(166, 27);
            this.showHWinfoButtonCustom.Name = "showHWinfoButtonCustom";
            this.showHWinfoButtonCustom.OriginalBackgroundImage = global::KDR04Programmer.Properties.Resources.showHWusingButton;
            this.showHWinfoButtonCustom.Size = new System.Drawing.Size(30, 30);
            this.showHWinfoButtonCustom.TabIndex = 30;
            this.toolTip.SetToolTip(this.showHWinfoButtonCustom, "Zobraziť použitie vstupov a výstupv");
            this.showHWinfoButtonCustom.UseVisualStyleBackColor = false;
            this.showHWinfoButtonCustom.Click += new System.EventHandler(this.showHWinfoButtonCustom_Click);
            // 
            // saveSettingsToEEPROMandActivateAutomaticModeButton
            // 
            this.saveSettingsToEEPROMandActivateAutomaticModeButton.BackColor = System.Drawing.Color.Transparent;
            this.saveSettingsToEEPROMandActivateAutomaticModeButton.BackgroundImage = global::KDR04Programmer.Properties.Resources.automaticModeButton1;
            this.saveSettingsToEEPROMandActivateAutomaticModeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.saveSettingsToEEPROMandActivateAutomaticModeButton.Enabled = false;
            this.saveSettingsToEEPROMandActivateAutomaticModeButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveSettingsToEEPROMandActivateAutomaticModeButton.Location = new System.Drawing.Point(248, 12);
            this.saveSettingsToEEPROMandActivateAutomaticModeButton.Name = "saveSettingsToEEPROMandActivateAutomaticModeButton";
            this.saveSettingsToEEPROMandActivateAutomaticModeButton.OriginalBackgroundImage = global::KDR04Programmer.Properties.Resources.automaticModeButton1;
            this.saveSettingsToEEPROMandActivateAutomaticModeButton.Size = new System.Drawing.Size(56, 56);
            this.saveSettingsToEEPROMandActivateAutomaticModeButton.TabIndex = 29;
            this.toolTip.SetToolTip(this.saveSettingsToEEPROMandActivateAutomaticModeButton, "Deaktivovať konfiguračný režim a uložiť aktuálne nastavenia jednotky KDR04 do pam" +
        "äte EEPROM\r\na na server (iba v prípade serverového riešenia )");
            this.saveSettingsToEEPROMandActivateAutomaticModeButton.UseVisualStyleBackColor = false;
            this.saveSettingsToEEPROMandActivateAutomaticModeButton.Visible = false;
            this.saveSettingsToEEPROMandActivateAutomaticModeButton.Click += new System.EventHandler(this.saveSettingsToEEPROMandActivateAutomaticModeButton_Click);
            // 
            // loadFromFileAndSendToKdr04ButtonCustom
            // 
            this.loadFromFileAndSendToKdr04ButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.loadFromFileAndSendToKdr04ButtonCustom.BackgroundImage = global::KDR04Programmer.Properties.Resources.openSettingsButton;
            this.loadFromFileAndSendToKdr04ButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.loadFromFileAndSendToKdr04ButtonCustom.Enabled = false;
            this.loadFromFileAndSendToKdr04ButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.loadFromFileAndSendToKdr04ButtonCustom.Location = new System.Drawing.Point(58, 27);
            this.loadFromFileAndSendToKdr04ButtonCustom.Name = "loadFromFileAndSendToKdr04ButtonCustom";
            this.loadFromFileAndSendToKdr04ButtonCustom.OriginalBackgroundImage = global::KDR04Programmer.Properties.Resources.openSettingsButton;
            this.loadFromFileAndSendToKdr04ButtonCustom.Size = new System.Drawing.Size(30, 30);
            this.loadFromFileAndSendToKdr04ButtonCustom.TabIndex = 31;
            this.toolTip.SetToolTip(this.loadFromFileAndSendToKdr04ButtonCustom, "Zrušiť aktuálne nastavenia jednotky KDR04 a nahradí ich nastaveniami načitanými z" +
        "o súboru");
            this.loadFromFileAndSendToKdr04ButtonCustom.UseVisualStyleBackColor = false;
            this.loadFromFileAndSendToKdr04ButtonCustom.Click += new System.EventHandler(this.loadFromFileAndSendToKdr04ButtonCustom_Click);
            // 
            // kdr04SettingsButtonCustom
            // 
            this.kdr04SettingsButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.kdr04SettingsButtonCustom.BackgroundImage = global::KDR04Programmer.Properties.Resources.settingsButton1;
            this.kdr04SettingsButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.kdr04SettingsButtonCustom.Enabled = false;
            this.kdr04SettingsButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kdr04SettingsButtonCustom.Location = new System.Drawing.Point(130, 27);
            this.kdr04SettingsButtonCustom.Name = "kdr04SettingsButtonCustom";
            this.kdr04SettingsButtonCustom.OriginalBackgroundImage = global::KDR04Programmer.Properties.Resources.settingsButton1;
            this.kdr04SettingsButtonCustom.Size = new System.Drawing.Size(30, 30);
            this.kdr04SettingsButtonCustom.TabIndex = 29;
            this.toolTip.SetToolTip(this.kdr04SettingsButtonCustom, "Zobraziť rozšírené nastavenia jednotky KDR04");
            this.kdr04SettingsButtonCustom.UseVisualStyleBackColor = false;
            this.kdr04SettingsButtonCustom.Click += new System.EventHandler(this.kdr04SettingsButtonCustom_Click);
            // 
            // exportSettingsToFileButtonCustom
            // 
            this.exportSettingsToFileButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.exportSettingsToFileButtonCustom.BackgroundImage = global::KDR04Programmer.Properties.Resources.exportSettingButton;
            this.exportSettingsToFileButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.exportSettingsToFileButtonCustom.Enabled = false;
            this.exportSettingsToFileButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.exportSettingsToFileButtonCustom.Location = new System.Drawing.Point(94, 27);
            this.exportSettingsToFileButtonCustom.Name = "exportSettingsToFileButtonCustom";
            this.exportSettingsToFileButtonCustom.OriginalBackgroundImage = global::KDR04Programmer.Properties.Resources.exportSettingButton;
            this.exportSettingsToFileButtonCustom.Size = new System.Drawing.Size(30, 30);
            this.exportSettingsToFileButtonCustom.TabIndex = 32;            
            this.toolTip.SetToolTip(this.exportSettingsToFileButtonCustom, "Exportovať aktuálne nastavenia jednotky KDR04 do súboru");
            this.exportSettingsToFileButtonCustom.UseVisualStyleBackColor = false;
            this.exportSettingsToFileButtonCustom.Click += new System.EventHandler(this.exportSettingsToFileButton_Click);
            // 
            // activateConfingAndLoadDataFromKDR04ButtonCustom
            // 
            this.activateConfingAndLoadDataFromKDR04ButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.activateConfingAndLoadDataFromKDR04ButtonCustom.BackgroundImage = global::KDR04Programmer.Properties.Resources.activateConfigMode;
            this.activateConfingAndLoadDataFromKDR04ButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.activateConfingAndLoadDataFromKDR04ButtonCustom.Enabled = false;
            this.activateConfingAndLoadDataFromKDR04ButtonCustom.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.activateConfingAndLoadDataFromKDR04ButtonCustom.Location = new System.Drawing.Point(248, 12);
            this.activateConfingAndLoadDataFromKDR04ButtonCustom.Name = "activateConfingAndLoadDataFromKDR04ButtonCustom";
            this.activateConfingAndLoadDataFromKDR04ButtonCustom.OriginalBackgroundImage = global::KDR04Programmer.Properties.Resources.activateConfigMode;
            this.activateConfingAndLoadDataFromKDR04ButtonCustom.Size = new System.Drawing.Size(56, 56);
            this.activateConfingAndLoadDataFromKDR04ButtonCustom.TabIndex = 7;
            this.toolTip.SetToolTip(this.activateConfingAndLoadDataFromKDR04ButtonCustom, "Aktivuje konfiguračný režim");
            this.activateConfingAndLoadDataFromKDR04ButtonCustom.UseVisualStyleBackColor = false;
            this.activateConfingAndLoadDataFromKDR04ButtonCustom.Click += new System.EventHandler(this.loadDataFromKDR04ButtonCustom_Click);
            // 
            // showMonitorButtonCustom
            // 
            this.showMonitorButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.showMonitorButtonCustom.BackgroundImage = global::KDR04Programmer.Properties.Resources.monitoringButton;
            this.showMonitorButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.showMonitorButtonCustom.Enabled = false;
            this.showMonitorButtonCustom.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showMonitorButtonCustom.Location = new System.Drawing.Point(329, 12);
            this.showMonitorButtonCustom.Name = "showMonitorButtonCustom";
            this.showMonitorButtonCustom.OriginalBackgroundImage = global::KDR04Programmer.Properties.Resources.monitoringButton;
            this.showMonitorButtonCustom.Size = new System.Drawing.Size(56, 56);
            this.showMonitorButtonCustom.TabIndex = 26;
            this.toolTip.SetToolTip(this.showMonitorButtonCustom, "Spustiť monitorovací režim");
            this.showMonitorButtonCustom.UseVisualStyleBackColor = false;
            this.showMonitorButtonCustom.Click += new System.EventHandler(this.showMonitorButtonCustom_Click);
            // 
            // disconnectButtonCustom
            // 
            this.disconnectButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.disconnectButtonCustom.BackgroundImage = global::KDR04Programmer.Properties.Resources.connectedButton;
            this.disconnectButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.disconnectButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.disconnectButtonCustom.Location = new System.Drawing.Point(23, 6);
            this.disconnectButtonCustom.Name = "disconnectButtonCustom";
            this.disconnectButtonCustom.OriginalBackgroundImage = global::KDR04Programmer.Properties.Resources.connectedButton;
            this.disconnectButtonCustom.Size = new System.Drawing.Size(29, 29);
            this.disconnectButtonCustom.TabIndex = 35;
            this.toolTip.SetToolTip(this.disconnectButtonCustom, "Ukončiť spojenie s jednotkou KDR04");
            this.disconnectButtonCustom.UseVisualStyleBackColor = false;
            this.disconnectButtonCustom.Visible = false;
            this.disconnectButtonCustom.Click += new System.EventHandler(this.disconnectButtonCustom_Click);
            // 
            // detectIpAddressButtonCustom
            // 
            this.detectIpAddressButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.detectIpAddressButtonCustom.BackgroundImage = global::KDR04Programmer.Properties.Resources.searchButton1;
            this.detectIpAddressButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.detectIpAddressButtonCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.detectIpAddressButtonCustom.Location = new System.Drawing.Point(223, 6);
            this.detectIpAddressButtonCustom.Name = "detectIpAddressButtonCustom";
            this.detectIpAddressButtonCustom.OriginalBackgroundImage = global::KDR04Programmer.Properties.Resources.searchButton1;
            this.detectIpAddressButtonCustom.Size = new System.Drawing.Size(29, 29);
            this.detectIpAddressButtonCustom.TabIndex = 32;
            this.toolTip.SetToolTip(this.detectIpAddressButtonCustom, "Vyhľadať všetky aktuálne pripojene Lantronix XPORT zariadenia");
            this.detectIpAddressButtonCustom.UseVisualStyleBackColor = false;
            this.detectIpAddressButtonCustom.Click += new System.EventHandler(this.detectIpAddressButtonCustom_Click);
            // 
            // connectButtonCustom
            // 
            this.connectButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.connectButtonCustom.BackgroundImage = global::KDR04Programmer.Properties.Resources.disconnectedButton;
            this.connectButtonCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.connectButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.connectButtonCustom.Location = new System.Drawing.Point(23, 6);
            this.connectButtonCustom.Name = "connectButtonCustom";
            this.connectButtonCustom.OriginalBackgroundImage = global::KDR04Programmer.Properties.Resources.disconnectedButton;
            this.connectButtonCustom.Size = new System.Drawing.Size(29, 29);
            this.connectButtonCustom.TabIndex = 34;
            this.toolTip.SetToolTip(this.connectButtonCustom, "Pripojiť sa k jednotke KDR04 s danou IP adresou");
            this.connectButtonCustom.UseVisualStyleBackColor = false;
            this.connectButtonCustom.Click += new System.EventHandler(this.connectButtonCustom_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(450, 697);
            this.Controls.Add(this.settingsPanel);
            this.Controls.Add(this.konfugurationMenuPanel);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " KDR04 Programmer";
                        
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.topPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeInConfigModeNumericUpDown)).EndInit();
            this.settingsPanel.ResumeLayout(false);
            this.konfugurationMenuPanel.ResumeLayout(false);
            this.konfugurationMenuPanel.PerformLayout();
            this.offlineSettingsPanel.ResumeLayout(false);
            this.ipAddressPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
