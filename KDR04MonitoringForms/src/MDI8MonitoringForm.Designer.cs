namespace KDR04Monitoring.Forms
{
    partial class MDI8MonitoringForm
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDI8MonitoringForm));
            this.digitalInputsLabel = new System.Windows.Forms.Label();
            this.modulesMDI8ListDataGridView = new KDR04ProgrammerLib.CustomizedControls.CustomDataGridView();
            this.AddressColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DIN1Column = new System.Windows.Forms.DataGridViewImageColumn();
            this.DIN2Column = new System.Windows.Forms.DataGridViewImageColumn();
            this.DIN3Column = new System.Windows.Forms.DataGridViewImageColumn();
            this.DIN4Column = new System.Windows.Forms.DataGridViewImageColumn();
            this.DIN5Column = new System.Windows.Forms.DataGridViewImageColumn();
            this.DIN6Column = new System.Windows.Forms.DataGridViewImageColumn();
            this.DIN7Column = new System.Windows.Forms.DataGridViewImageColumn();
            this.DIN8Column = new System.Windows.Forms.DataGridViewImageColumn();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.modulesMDI8ListDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // digitalInputsLabel
            // 
            this.digitalInputsLabel.BackColor = System.Drawing.SystemColors.Menu;
            this.digitalInputsLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.digitalInputsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.digitalInputsLabel.Location = new System.Drawing.Point(208, 9);
            this.digitalInputsLabel.Name = "digitalInputsLabel";
            this.digitalInputsLabel.Size = new System.Drawing.Size(201, 18);
            this.digitalInputsLabel.TabIndex = 36;
            this.digitalInputsLabel.Text = "DIGITÁLNE VSTUPY";
            this.digitalInputsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // modulesMDI8ListDataGridView
            // 
            this.modulesMDI8ListDataGridView.AllowUserToAddRows = false;
            this.modulesMDI8ListDataGridView.AllowUserToDeleteRows = false;
            this.modulesMDI8ListDataGridView.AllowUserToResizeColumns = false;
            this.modulesMDI8ListDataGridView.AllowUserToResizeRows = false;
            this.modulesMDI8ListDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.modulesMDI8ListDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.modulesMDI8ListDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.modulesMDI8ListDataGridView.ColumnHeadersHeight = 21;
            this.modulesMDI8ListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.modulesMDI8ListDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AddressColumn,
            this.StatusColumn,
            this.DIN1Column,
            this.DIN2Column,
            this.DIN3Column,
            this.DIN4Column,
            this.DIN5Column,
            this.DIN6Column,
            this.DIN7Column,
            this.DIN8Column});
            this.modulesMDI8ListDataGridView.EnableHeadersVisualStyles = false;
            this.modulesMDI8ListDataGridView.Location = new System.Drawing.Point(18, 26);
            this.modulesMDI8ListDataGridView.MultiSelect = false;
            this.modulesMDI8ListDataGridView.Name = "modulesMDI8ListDataGridView";
            this.modulesMDI8ListDataGridView.RowHeadersVisible = false;
            this.modulesMDI8ListDataGridView.RowHeadersWidth = 21;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.modulesMDI8ListDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.modulesMDI8ListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.modulesMDI8ListDataGridView.Size = new System.Drawing.Size(409, 331);
            this.modulesMDI8ListDataGridView.TabIndex = 35;
            this.modulesMDI8ListDataGridView.SelectionChanged += new System.EventHandler(this.modulesMDI8ListDataGridView_SelectionChanged);
            // 
            // AddressColumn
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AddressColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.AddressColumn.FillWeight = 70F;
            this.AddressColumn.HeaderText = "ADRESA";
            this.AddressColumn.Name = "AddressColumn";
            this.AddressColumn.ReadOnly = true;
            this.AddressColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AddressColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AddressColumn.Width = 70;
            // 
            // StatusColumn
            // 
            this.StatusColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.StatusColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.StatusColumn.FillWeight = 120F;
            this.StatusColumn.HeaderText = "STATUS";
            this.StatusColumn.Name = "StatusColumn";
            this.StatusColumn.ReadOnly = true;
            this.StatusColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.StatusColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.StatusColumn.Width = 120;
            // 
            // DIN1Column
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.DIN1Column.DefaultCellStyle = dataGridViewCellStyle5;
            this.DIN1Column.FillWeight = 25F;
            this.DIN1Column.HeaderText = "1";
            this.DIN1Column.Name = "DIN1Column";
            this.DIN1Column.ReadOnly = true;
            this.DIN1Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DIN1Column.Width = 25;
            // 
            // DIN2Column
            // 
            this.DIN2Column.FillWeight = 25F;
            this.DIN2Column.HeaderText = "2";
            this.DIN2Column.Name = "DIN2Column";
            this.DIN2Column.ReadOnly = true;
            this.DIN2Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DIN2Column.Width = 25;
            // 
            // DIN3Column
            // 
            this.DIN3Column.FillWeight = 25F;
            this.DIN3Column.HeaderText = "3";
            this.DIN3Column.Name = "DIN3Column";
            this.DIN3Column.ReadOnly = true;
            this.DIN3Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DIN3Column.Width = 25;
            // 
            // DIN4Column
            // 
            this.DIN4Column.FillWeight = 25F;
            this.DIN4Column.HeaderText = "4";
            this.DIN4Column.Name = "DIN4Column";
            this.DIN4Column.ReadOnly = true;
            this.DIN4Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DIN4Column.Width = 25;
            // 
            // DIN5Column
            // 
            this.DIN5Column.FillWeight = 25F;
            this.DIN5Column.HeaderText = "5";
            this.DIN5Column.Name = "DIN5Column";
            this.DIN5Column.ReadOnly = true;
            this.DIN5Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DIN5Column.Width = 25;
            // 
            // DIN6Column
            // 
            this.DIN6Column.FillWeight = 25F;
            this.DIN6Column.HeaderText = "6";
            this.DIN6Column.Name = "DIN6Column";
            this.DIN6Column.ReadOnly = true;
            this.DIN6Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DIN6Column.Width = 25;
            // 
            // DIN7Column
            // 
            this.DIN7Column.FillWeight = 25F;
            this.DIN7Column.HeaderText = "7";
            this.DIN7Column.Name = "DIN7Column";
            this.DIN7Column.ReadOnly = true;
            this.DIN7Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DIN7Column.Width = 25;
            // 
            // DIN8Column
            // 
            this.DIN8Column.FillWeight = 25F;
            this.DIN8Column.HeaderText = "8";
            this.DIN8Column.Name = "DIN8Column";
            this.DIN8Column.ReadOnly = true;
            this.DIN8Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DIN8Column.Width = 25;
            // 
            // MDI8MonitoringForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(445, 375);
            this.Controls.Add(this.digitalInputsLabel);
            this.Controls.Add(this.modulesMDI8ListDataGridView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MDI8MonitoringForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zoznam modulov MDI8";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MDI8MonitoringForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.modulesMDI8ListDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label digitalInputsLabel;
        private KDR04ProgrammerLib.CustomizedControls.CustomDataGridView modulesMDI8ListDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddressColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn StatusColumn;
        private System.Windows.Forms.DataGridViewImageColumn DIN1Column;
        private System.Windows.Forms.DataGridViewImageColumn DIN2Column;
        private System.Windows.Forms.DataGridViewImageColumn DIN3Column;
        private System.Windows.Forms.DataGridViewImageColumn DIN4Column;
        private System.Windows.Forms.DataGridViewImageColumn DIN5Column;
        private System.Windows.Forms.DataGridViewImageColumn DIN6Column;
        private System.Windows.Forms.DataGridViewImageColumn DIN7Column;
        private System.Windows.Forms.DataGridViewImageColumn DIN8Column;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
