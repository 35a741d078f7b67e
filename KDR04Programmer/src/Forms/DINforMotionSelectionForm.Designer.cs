namespace KDR04Programmer.Forms
{
    partial class DINforMotionSelectionForm
    {
        /// <summary>
        /// Kontajner komponentov formulára
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvoľní použité prostriedky.
        /// </summary>
        /// <param name="disposing">true, ak sa majú uvoľniť spravované prostriedky</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle columnHeadersCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle addressCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle din1CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DINforMotionSelectionForm));
            this.digitalInputsLabel = new System.Windows.Forms.Label();
            this.modulesMDI8ListDataGridView = new KDR04ProgrammerLib.CustomizedControls.CustomDataGridView();
            this.AddressColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DIN1Column = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DIN2Column = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DIN3Column = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DIN4Column = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DIN5Column = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DIN6Column = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DIN7Column = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DIN8Column = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.closeButtonCustom = new System.Windows.Forms.Button();
            this.saveChangesButtonCustom = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.modulesMDI8ListDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // digitalInputsLabel
            // 
            this.digitalInputsLabel.BackColor = System.Drawing.SystemColors.Menu;
            this.digitalInputsLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.digitalInputsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.digitalInputsLabel.Location = new System.Drawing.Point(123, 9);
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
            columnHeadersCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            columnHeadersCellStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeadersCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            columnHeadersCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeadersCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.modulesMDI8ListDataGridView.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
            this.modulesMDI8ListDataGridView.ColumnHeadersHeight = 21;
            this.modulesMDI8ListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.modulesMDI8ListDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AddressColumn,
            this.DIN1Column,
            this.DIN2Column,
            this.DIN3Column,
            this.DIN4Column,
            this.DIN5Column,
            this.DIN6Column,
            this.DIN7Column,
            this.DIN8Column});
            this.modulesMDI8ListDataGridView.EnableHeadersVisualStyles = false;
            this.modulesMDI8ListDataGridView.Location = new System.Drawing.Point(13, 26);
            this.modulesMDI8ListDataGridView.MultiSelect = false;
            this.modulesMDI8ListDataGridView.Name = "modulesMDI8ListDataGridView";
            this.modulesMDI8ListDataGridView.RowHeadersVisible = false;
            this.modulesMDI8ListDataGridView.RowHeadersWidth = 21;
            rowsCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            rowsCellStyle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.modulesMDI8ListDataGridView.RowsDefaultCellStyle = rowsCellStyle;
            this.modulesMDI8ListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.modulesMDI8ListDataGridView.Size = new System.Drawing.Size(334, 331);
            this.modulesMDI8ListDataGridView.TabIndex = 35;
            this.modulesMDI8ListDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.modulesMDI8ListDataGridView_CellEndEdit);
            this.modulesMDI8ListDataGridView.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.modulesMDI8ListDataGridView_CellMouseUp);
            this.modulesMDI8ListDataGridView.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.modulesMDI8ListDataGridView_RowPostPaint);
            this.modulesMDI8ListDataGridView.SelectionChanged += new System.EventHandler(this.modulesMDI8ListDataGridView_SelectionChanged);
            // 
            // AddressColumn
            // 
            addressCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AddressColumn.DefaultCellStyle = addressCellStyle;
            this.AddressColumn.FillWeight = 110F;
            this.AddressColumn.HeaderText = "";
            this.AddressColumn.Name = "AddressColumn";
            this.AddressColumn.ReadOnly = true;
            this.AddressColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AddressColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AddressColumn.Width = 110;
            // 
            // DIN1Column
            // 
            din1CellStyle.BackColor = System.Drawing.Color.White;
            din1CellStyle.NullValue = false;
            this.DIN1Column.DefaultCellStyle = din1CellStyle;
            this.DIN1Column.FillWeight = 25F;
            this.DIN1Column.HeaderText = "1";
            this.DIN1Column.Name = "DIN1Column";
            this.DIN1Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DIN1Column.Width = 25;
            // 
            // DIN2Column
            // 
            this.DIN2Column.FillWeight = 25F;
            this.DIN2Column.HeaderText = "2";
            this.DIN2Column.Name = "DIN2Column";
            this.DIN2Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DIN2Column.Width = 25;
            // 
            // DIN3Column
            // 
            this.DIN3Column.FillWeight = 25F;
            this.DIN3Column.HeaderText = "3";
            this.DIN3Column.Name = "DIN3Column";
            this.DIN3Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DIN3Column.Width = 25;
            // 
            // DIN4Column
            // 
            this.DIN4Column.FillWeight = 25F;
            this.DIN4Column.HeaderText = "4";
            this.DIN4Column.Name = "DIN4Column";
            this.DIN4Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DIN4Column.Width = 25;
            // 
            // DIN5Column
            // 
            this.DIN5Column.FillWeight = 25F;
            this.DIN5Column.HeaderText = "5";
            this.DIN5Column.Name = "DIN5Column";
            this.DIN5Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DIN5Column.Width = 25;
            // 
            // DIN6Column
            // 
            this.DIN6Column.FillWeight = 25F;
            this.DIN6Column.HeaderText = "6";
            this.DIN6Column.Name = "DIN6Column";
            this.DIN6Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DIN6Column.Width = 25;
            // 
            // DIN7Column
            // 
            this.DIN7Column.FillWeight = 25F;
            this.DIN7Column.HeaderText = "7";
            this.DIN7Column.Name = "DIN7Column";
            this.DIN7Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DIN7Column.Width = 25;
            // 
            // DIN8Column
            // 
            this.DIN8Column.FillWeight = 25F;
            this.DIN8Column.HeaderText = "8";
            this.DIN8Column.Name = "DIN8Column";
            this.DIN8Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DIN8Column.Width = 25;
            // 
            // closeButtonCustom
            // 
            this.closeButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.closeButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.closeButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButtonCustom.Location = new System.Drawing.Point(267, 363);
            this.closeButtonCustom.Name = "closeButtonCustom";
            this.closeButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.closeButtonCustom.TabIndex = 72;
            this.closeButtonCustom.Text = "Ukončiť";
            this.closeButtonCustom.UseVisualStyleBackColor = false;
            this.closeButtonCustom.Click += new System.EventHandler(this.closeButtonCustom_Click);
            // 
            // saveChangesButtonCustom
            // 
            this.saveChangesButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.saveChangesButtonCustom.Enabled = false;
            this.saveChangesButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.saveChangesButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveChangesButtonCustom.Location = new System.Drawing.Point(181, 363);
            this.saveChangesButtonCustom.Name = "saveChangesButtonCustom";
            this.saveChangesButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.saveChangesButtonCustom.TabIndex = 71;
            this.saveChangesButtonCustom.Text = "Uložiť";
            this.saveChangesButtonCustom.UseVisualStyleBackColor = false;
            this.saveChangesButtonCustom.Click += new System.EventHandler(this.saveChangesButtonCustom_Click);
            // 
            // DINforMotionSelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(360, 399);
            this.Controls.Add(this.closeButtonCustom);
            this.Controls.Add(this.saveChangesButtonCustom);
            this.Controls.Add(this.digitalInputsLabel);
            this.Controls.Add(this.modulesMDI8ListDataGridView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "DINforMotionSelectionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Výber pohybových DIN";
            ((System.ComponentModel.ISupportInitialize)(this.modulesMDI8ListDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label digitalInputsLabel;
        private KDR04ProgrammerLib.CustomizedControls.CustomDataGridView modulesMDI8ListDataGridView;
        private System.Windows.Forms.Button closeButtonCustom;
        private System.Windows.Forms.Button saveChangesButtonCustom;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddressColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DIN1Column;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DIN2Column;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DIN3Column;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DIN4Column;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DIN5Column;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DIN6Column;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DIN7Column;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DIN8Column;
    }
}
