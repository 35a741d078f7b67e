namespace KDR04ProgrammerLib.CustomizedControls
{
	partial class KDR04Selector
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
			if(disposing && (components != null))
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
			this.button = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// button
			// 
			this.button.BackColor = System.Drawing.Color.White;
			this.button.FlatAppearance.BorderColor = System.Drawing.Color.LimeGreen;
			this.button.FlatAppearance.BorderSize = 3;
			this.button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
			this.button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.button.ForeColor = System.Drawing.Color.LimeGreen;
			this.button.Location = new System.Drawing.Point(106, 25);
			this.button.Name = "button";
			this.button.Size = new System.Drawing.Size(125, 46);
			this.button.TabIndex = 1;
			this.button.Text = "KDR04\r\nLakovna 8";
			this.button.UseVisualStyleBackColor = false;
			this.button.Visible = false;
			this.button.Click += new System.EventHandler(this.button_Click);
			// 
			// KDR04Selector
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.button);
			this.Name = "KDR04Selector";
			this.Size = new System.Drawing.Size(336, 96);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Button button;
	}
}
