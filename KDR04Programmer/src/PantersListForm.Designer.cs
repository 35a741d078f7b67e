namespace KDR04Programmer
{
    partial class PantersListForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PantersListForm));
            this.refreshDataButtonCustom = new System.Windows.Forms.Button();
            this.addPanterButtonCustom = new System.Windows.Forms.Button();
            this.listOfModulatorsGroupBoxCustom = new KDR04ProgrammerLib.GroupBoxCustom();
            this.pantersListDataGridView = new KDR04ProgrammerLib.CustomizedControls.CustomDataGridView();
            this.AddressColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WattmeterColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupOfPanters = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeleteColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.EditColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.listOfModulatorsGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pantersListDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // refreshDataButtonCustom
            // 
            this.refreshDataButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.refreshDataButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.refreshDataButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.refreshDataButtonCustom.Location = new System.Drawing.Point(384, 12);
            this.refreshDataButtonCustom.Name = "refreshDataButtonCustom";
            this.refreshDataButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.refreshDataButtonCustom.TabIndex = 32;
            this.refreshDataButtonCustom.Text = "Obnoviť";
            this.refreshDataButtonCustom.UseVisualStyleBackColor = false;
            this.refreshDataButtonCustom.Click += new System.EventHandler(this.refreshDataButtonCustom_Click);
            // 
            // addPanterButtonCustom
            // 
            this.addPanterButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.addPanterButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.addPanterButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addPanterButtonCustom.Location = new System.Drawing.Point(470, 12);
            this.addPanterButtonCustom.Name = "addPanterButtonCustom";
            this.addPanterButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.addPanterButtonCustom.TabIndex = 26;
            this.addPanterButtonCustom.Text = "Pridať";
            this.addPanterButtonCustom.UseVisualStyleBackColor = false;
            this.addPanterButtonCustom.Click += new System.EventHandler(this.addPanterButtonCustom_Click);
            // 
            // listOfModulatorsGroupBoxCustom
            // 
            this.listOfModulatorsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
            this.listOfModulatorsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
            this.listOfModulatorsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
            this.listOfModulatorsGroupBoxCustom.BorderRadius = 5;
            this.listOfModulatorsGroupBoxCustom.Controls.Add(this.pantersListDataGridView);
            this.listOfModulatorsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.listOfModulatorsGroupBoxCustom.Location = new System.Drawing.Point(15, 41);
            this.listOfModulatorsGroupBoxCustom.Name = "listOfModulatorsGroupBoxCustom";
            this.listOfModulatorsGroupBoxCustom.Size = new System.Drawing.Size(550, 393);
            this.listOfModulatorsGroupBoxCustom.TabIndex = 31;
            this.listOfModulatorsGroupBoxCustom.TabStop = false;
            this.listOfModulatorsGroupBoxCustom.Text = "Zoznam modulátorov";
            // 
            // pantersListDataGridView
            // 
            this.pantersListDataGridView.AllowUserToAddRows = false;
            this.pantersListDataGridView.AllowUserToDeleteRows = false;
            this.pantersListDataGridView.AllowUserToResizeColumns = false;
            this.pantersListDataGridView.AllowUserToResizeRows = false;
            this.pantersListDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.pantersListDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pantersListDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.pantersListDataGridView.ColumnHeadersHeight = 21;
            this.pantersListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.pantersListDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AddressColumn,
            this.StatusColumn,
            this.WattmeterColumn,
            this.GroupOfPanters,
            this.DeleteColumn,
            this.EditColumn});
            this.pantersListDataGridView.EnableHeadersVisualStyles = false;
            this.pantersListDataGridView.Location = new System.Drawing.Point(15, 24);
            this.pantersListDataGridView.MultiSelect = false;
            this.pantersListDataGridView.Name = "pantersListDataGridView";
            this.pantersListDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pantersListDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.pantersListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.pantersListDataGridView.Size = new System.Drawing.Size(520, 355);
            this.pantersListDataGridView.TabIndex = 33;
            this.pantersListDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pantersListDataGridView_CellContentClick);
            this.pantersListDataGridView.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.pantersListDataGridView_CellMouseEnter);
            this.pantersListDataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.pantersListDataGridView_CellMouseLeave);
            this.pantersListDataGridView.SelectionChanged += new System.EventHandler(this.pantersListDataGridView_SelectionChanged);
            // 
            // AddressColumn
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AddressColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.AddressColumn.FillWeight = 130F;
            this.AddressColumn.HeaderText = "ADRESA";
            this.AddressColumn.Name = "AddressColumn";
            this.AddressColumn.ReadOnly = true;
            this.AddressColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AddressColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AddressColumn.Width = 130;
            // 
            // StatusColumn
            // 
            this.StatusColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.StatusColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.StatusColumn.FillWeight = 190F;
            this.StatusColumn.HeaderText = "STATUS";
            this.StatusColumn.Name = "StatusColumn";
            this.StatusColumn.ReadOnly = true;
            this.StatusColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.StatusColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.StatusColumn.Width = 190;
            // 
            // WattmeterColumn
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.WattmeterColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.WattmeterColumn.FillWeight = 110F;
            this.WattmeterColumn.HeaderText = "ELEKTROMER";
            this.WattmeterColumn.Name = "WattmeterColumn";
            this.WattmeterColumn.ReadOnly = true;
            this.WattmeterColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.WattmeterColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WattmeterColumn.Visible = false;
            this.WattmeterColumn.Width = 110;
            // 
            // GroupOfPanters
            // 
            this.GroupOfPanters.FillWeight = 130F;
            this.GroupOfPanters.HeaderText = "SKUPINA";
            this.GroupOfPanters.Name = "GroupOfPanters";
            this.GroupOfPanters.ReadOnly = true;
            this.GroupOfPanters.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.GroupOfPanters.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GroupOfPanters.Width = 130;
            // 
            // DeleteColumn
            // 
            this.DeleteColumn.FillWeight = 25F;
            this.DeleteColumn.HeaderText = "";
            this.DeleteColumn.Name = "DeleteColumn";
            this.DeleteColumn.ReadOnly = true;
            this.DeleteColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DeleteColumn.Width = 25;
            // 
            // EditColumn
            // 
            this.EditColumn.FillWeight = 25F;
            this.EditColumn.HeaderText = "";
            this.EditColumn.Name = "EditColumn";
            this.EditColumn.ReadOnly = true;
            this.EditColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.EditColumn.Width = 25;
            // 
            // PantersListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(580, 452);
            this.Controls.Add(this.refreshDataButtonCustom);
            this.Controls.Add(this.addPanterButtonCustom);
            this.Controls.Add(this.listOfModulatorsGroupBoxCustom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "PantersListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zoznam modulátorov";
            this.Shown += new System.EventHandler(this.PantersListForm_Shown);
            this.listOfModulatorsGroupBoxCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pantersListDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button addPanterButtonCustom;
        private KDR04ProgrammerLib.GroupBoxCustom listOfModulatorsGroupBoxCustom;
        private KDR04ProgrammerLib.CustomizedControls.CustomDataGridView pantersListDataGridView;
        private System.Windows.Forms.Button refreshDataButtonCustom;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddressColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn StatusColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn WattmeterColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupOfPanters;
        private System.Windows.Forms.DataGridViewImageColumn DeleteColumn;
        private System.Windows.Forms.DataGridViewImageColumn EditColumn;
    }
}
