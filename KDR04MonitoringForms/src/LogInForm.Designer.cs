namespace KDR04Monitoring.Forms
{
    partial class LogInForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogInForm));
            this.logInButton = new System.Windows.Forms.Button();
            this.passwordLoginLabel = new System.Windows.Forms.Label();
            this.logInPasswordTextBox = new System.Windows.Forms.TextBox();
            this.usernameLoginLabel = new System.Windows.Forms.Label();
            this.logInUsernameTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // logInButton
            // 
            this.logInButton.BackColor = System.Drawing.Color.Transparent;
            this.logInButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.logInButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.logInButton.Location = new System.Drawing.Point(142, 70);
            this.logInButton.Name = "logInButton";
            this.logInButton.Size = new System.Drawing.Size(80, 23);
            this.logInButton.TabIndex = 120;
            this.logInButton.Text = "Log in";
            this.logInButton.UseVisualStyleBackColor = false;
            this.logInButton.Click += new System.EventHandler(this.logInButton_Click);
            // 
            // passwordLoginLabel
            // 
            this.passwordLoginLabel.BackColor = System.Drawing.Color.Transparent;
            this.passwordLoginLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.passwordLoginLabel.Location = new System.Drawing.Point(47, 42);
            this.passwordLoginLabel.Name = "passwordLoginLabel";
            this.passwordLoginLabel.Size = new System.Drawing.Size(90, 22);
            this.passwordLoginLabel.TabIndex = 119;
            this.passwordLoginLabel.Text = "Password:";
            this.passwordLoginLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // logInPasswordTextBox
            // 
            this.logInPasswordTextBox.Location = new System.Drawing.Point(143, 44);
            this.logInPasswordTextBox.MaxLength = 20;
            this.logInPasswordTextBox.Name = "logInPasswordTextBox";
            this.logInPasswordTextBox.Size = new System.Drawing.Size(135, 20);
            this.logInPasswordTextBox.TabIndex = 118;
            this.logInPasswordTextBox.UseSystemPasswordChar = true;
            // 
            // usernameLoginLabel
            // 
            this.usernameLoginLabel.BackColor = System.Drawing.Color.Transparent;
            this.usernameLoginLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.usernameLoginLabel.Location = new System.Drawing.Point(47, 16);
            this.usernameLoginLabel.Name = "usernameLoginLabel";
            this.usernameLoginLabel.Size = new System.Drawing.Size(90, 22);
            this.usernameLoginLabel.TabIndex = 117;
            this.usernameLoginLabel.Text = "Username:";
            this.usernameLoginLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // logInUsernameTextBox
            // 
            this.logInUsernameTextBox.Location = new System.Drawing.Point(143, 18);
            this.logInUsernameTextBox.MaxLength = 20;
            this.logInUsernameTextBox.Name = "logInUsernameTextBox";
            this.logInUsernameTextBox.Size = new System.Drawing.Size(136, 20);
            this.logInUsernameTextBox.TabIndex = 116;
            // 
            // LogInForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(324, 109);
            this.Controls.Add(this.logInButton);
            this.Controls.Add(this.passwordLoginLabel);
            this.Controls.Add(this.logInPasswordTextBox);
            this.Controls.Add(this.usernameLoginLabel);
            this.Controls.Add(this.logInUsernameTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LogInForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Prihlásenie";
            this.Load += new System.EventHandler(this.LogInForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label usernameLoginLabel;
        private System.Windows.Forms.TextBox logInUsernameTextBox;
        private System.Windows.Forms.Label passwordLoginLabel;
        private System.Windows.Forms.TextBox logInPasswordTextBox;
        private System.Windows.Forms.Button logInButton;
    }
}
