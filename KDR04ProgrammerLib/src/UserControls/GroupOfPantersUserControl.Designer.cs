using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using KDR04ProgrammerLib.Properties;
using System.Drawing;
namespace KDR04ProgrammerLib.UserControls
{
    partial class GroupOfPantersUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary> 
        private IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.statusLabel = new System.Windows.Forms.Label();
            this.stateDataLabel = new System.Windows.Forms.Label();
            this.advancedPanel = new System.Windows.Forms.Panel();
            this.iconsPanel = new System.Windows.Forms.Panel();
            this.showHideDataGridViewbuttonImage = new KDR04ProgrammerLib.CustomizedControls.ButtonImage();
            this.modulatorsTitleLabel = new System.Windows.Forms.Label();
            this.pantersListDataGridView = new KDR04ProgrammerLib.CustomizedControls.CustomDataGridView();
            this.AddressColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalConsumptionDataLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.showHideAdvancedViewRoundButton = new GaryPerkin.UserControls.Buttons.RoundButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.backPanelGradientPanelCustom.SuspendLayout();
            this.advancedPanel.SuspendLayout();
            this.iconsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pantersListDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // backPanelGradientPanelCustom
            // 
            this.backPanelGradientPanelCustom.Controls.Add(this.showHideAdvancedViewRoundButton);
            this.backPanelGradientPanelCustom.Controls.Add(this.totalConsumptionDataLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.label3);
            this.backPanelGradientPanelCustom.Controls.Add(this.advancedPanel);
            this.backPanelGradientPanelCustom.Controls.Add(this.stateDataLabel);
            this.backPanelGradientPanelCustom.Controls.Add(this.statusLabel);
            this.backPanelGradientPanelCustom.GradientColorEnd = System.Drawing.Color.LightSlateGray;
            this.backPanelGradientPanelCustom.GradientColorStart = System.Drawing.Color.AliceBlue;
            
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.typeNameLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.nameLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.statusLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.stateDataLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.advancedPanel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.label3, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.totalConsumptionDataLabel, 0);
            this.backPanelGradientPanelCustom.Controls.SetChildIndex(this.showHideAdvancedViewRoundButton, 0);
            // 
            // statusLabel
            // 
            this.statusLabel.BackColor = System.Drawing.Color.Transparent;
            this.statusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.statusLabel.Location = new System.Drawing.Point(19, 33);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(63, 13);
            this.statusLabel.TabIndex = 103;
            this.statusLabel.Text = "Stav:";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // stateDataLabel
            // 
            this.stateDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.stateDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.stateDataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.stateDataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.stateDataLabel.Location = new System.Drawing.Point(88, 32);
            this.stateDataLabel.Name = "stateDataLabel";
            this.stateDataLabel.Size = new System.Drawing.Size(180, 16);
            this.stateDataLabel.TabIndex = 104;
            this.stateDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.stateDataLabel.MouseEnter += new System.EventHandler(this.stateDataLabel_MouseEnter);
            this.stateDataLabel.MouseLeave += new System.EventHandler(this.stateDataLabel_MouseLeave);
            // 
            // advancedPanel
            // 
            this.advancedPanel.BackColor = System.Drawing.Color.Transparent;
            this.advancedPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.advancedPanel.Controls.Add(this.iconsPanel);
            this.advancedPanel.Controls.Add(this.modulatorsTitleLabel);
            this.advancedPanel.Controls.Add(this.pantersListDataGridView);
            this.advancedPanel.Location = new System.Drawing.Point(-1, 141);
            this.advancedPanel.Name = "advancedPanel";
            this.advancedPanel.Size = new System.Drawing.Size(286, 459);
            this.advancedPanel.TabIndex = 110;
            this.advancedPanel.Visible = false;
            // 
            // iconsPanel
            // 
            this.iconsPanel.Controls.Add(this.showHideDataGridViewbuttonImage);
            this.iconsPanel.Location = new System.Drawing.Point(0, 0);
            this.iconsPanel.Name = "iconsPanel";
            this.iconsPanel.Size = new System.Drawing.Size(285, 24);
            this.iconsPanel.TabIndex = 115;
            // 
            // showHideDataGridViewbuttonImage
            // 
            this.showHideDataGridViewbuttonImage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(190)))), ((int)(((byte)(200)))));
            this.showHideDataGridViewbuttonImage.BackColorDisabled = System.Drawing.Color.Gainsboro;
            this.showHideDataGridViewbuttonImage.BackgroundImage = global::KDR04ProgrammerLib.Properties.Resources.tableIcon;
            this.showHideDataGridViewbuttonImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.showHideDataGridViewbuttonImage.BackgroundImageSelected = global::KDR04ProgrammerLib.Properties.Resources.tableIcon;
            this.showHideDataGridViewbuttonImage.BorderColor = System.Drawing.Color.Silver;
            this.showHideDataGridViewbuttonImage.Location = new System.Drawing.Point(15, 2);
            this.showHideDataGridViewbuttonImage.Name = "showHideDataGridViewbuttonImage";
            this.showHideDataGridViewbuttonImage.Size = new System.Drawing.Size(26, 20);
            this.showHideDataGridViewbuttonImage.TabIndex = 112;
            this.toolTip1.SetToolTip(this.showHideDataGridViewbuttonImage, "Zobraziť modulátory");
            this.showHideDataGridViewbuttonImage.UseVisualStyleBackColor = false;
            this.showHideDataGridViewbuttonImage.Click += new System.EventHandler(this.showHideDataGridViewbuttonImage_Click);
            // 
            // modulatorsTitleLabel
            // 
            this.modulatorsTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.modulatorsTitleLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.modulatorsTitleLabel.Location = new System.Drawing.Point(16, 25);
            this.modulatorsTitleLabel.Name = "modulatorsTitleLabel";
            this.modulatorsTitleLabel.Size = new System.Drawing.Size(218, 19);
            this.modulatorsTitleLabel.TabIndex = 107;
            this.modulatorsTitleLabel.Text = "Modulátory";
            this.modulatorsTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pantersListDataGridView
            // 
            this.pantersListDataGridView.AllowUserToAddRows = false;
            this.pantersListDataGridView.AllowUserToDeleteRows = false;
            this.pantersListDataGridView.AllowUserToResizeColumns = false;
            this.pantersListDataGridView.AllowUserToResizeRows = false;
            this.pantersListDataGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.pantersListDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pantersListDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.pantersListDataGridView.ColumnHeadersHeight = 19;
            this.pantersListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.pantersListDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AddressColumn,
            this.stateColumn});
            this.pantersListDataGridView.EnableHeadersVisualStyles = false;
            this.pantersListDataGridView.Location = new System.Drawing.Point(15, 47);
            this.pantersListDataGridView.MultiSelect = false;
            this.pantersListDataGridView.Name = "pantersListDataGridView";
            this.pantersListDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pantersListDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.pantersListDataGridView.RowTemplate.Height = 18;
            this.pantersListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.pantersListDataGridView.Size = new System.Drawing.Size(252, 193);
            this.pantersListDataGridView.TabIndex = 34;
            this.pantersListDataGridView.SelectionChanged += new System.EventHandler(this.pantersListDataGridView_SelectionChanged);
            // 
            // AddressColumn
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AddressColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.AddressColumn.FillWeight = 80F;
            this.AddressColumn.Frozen = true;
            this.AddressColumn.HeaderText = "ADRESA";
            this.AddressColumn.Name = "AddressColumn";
            this.AddressColumn.ReadOnly = true;
            this.AddressColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AddressColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AddressColumn.Width = 80;
            // 
            // stateColumn
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.stateColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.stateColumn.FillWeight = 170F;
            this.stateColumn.HeaderText = "STAV";
            this.stateColumn.Name = "stateColumn";
            this.stateColumn.ReadOnly = true;
            this.stateColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.stateColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.stateColumn.Width = 170;
            // 
            // totalConsumptionDataLabel
            // 
            this.totalConsumptionDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.totalConsumptionDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.totalConsumptionDataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.totalConsumptionDataLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.totalConsumptionDataLabel.Location = new System.Drawing.Point(171, 51);
            this.totalConsumptionDataLabel.Name = "totalConsumptionDataLabel";
            this.totalConsumptionDataLabel.Size = new System.Drawing.Size(97, 16);
            this.totalConsumptionDataLabel.TabIndex = 112;
            this.totalConsumptionDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.totalConsumptionDataLabel.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(70, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 13);
            this.label3.TabIndex = 111;
            this.label3.Text = "Celková spotreba:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label3.Visible = false;
            // 
            // showHideAdvancedViewRoundButton
            // 
            this.showHideAdvancedViewRoundButton.Arrow = GaryPerkin.UserControls.Buttons.ArrowType.Down;
            this.showHideAdvancedViewRoundButton.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showHideAdvancedViewRoundButton.Location = new System.Drawing.Point(16, 116);
            this.showHideAdvancedViewRoundButton.Name = "showHideAdvancedViewRoundButton";
            this.showHideAdvancedViewRoundButton.RecessDepth = 0;
            this.showHideAdvancedViewRoundButton.Size = new System.Drawing.Size(22, 22);
            this.showHideAdvancedViewRoundButton.TabIndex = 113;
            this.showHideAdvancedViewRoundButton.Text = null;
            this.showHideAdvancedViewRoundButton.UseVisualStyleBackColor = false;
            this.showHideAdvancedViewRoundButton.Click += new System.EventHandler(this.showAdvancedView_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // GroupOfPantersUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.Name = "GroupOfPantersUserControl";
            this.Size = new System.Drawing.Size(285, 360);
            this.backPanelGradientPanelCustom.ResumeLayout(false);
            this.backPanelGradientPanelCustom.PerformLayout();
            this.advancedPanel.ResumeLayout(false);
            this.iconsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pantersListDataGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Label stateDataLabel;
        private Panel advancedPanel;
        private Label modulatorsTitleLabel;
        private CustomizedControls.CustomDataGridView pantersListDataGridView;
        private Label totalConsumptionDataLabel;
        private Label label3;
        private GaryPerkin.UserControls.Buttons.RoundButton showHideAdvancedViewRoundButton;
        private ToolTip toolTip1;
        private Panel iconsPanel;
        private CustomizedControls.ButtonImage showHideDataGridViewbuttonImage;
        private DataGridViewTextBoxColumn AddressColumn;
        private DataGridViewTextBoxColumn stateColumn;

    }
}
