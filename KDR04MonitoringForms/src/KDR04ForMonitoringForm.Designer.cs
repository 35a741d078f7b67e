namespace KDR04Monitoring.Forms
{
    partial class KDR04ForMonitoringForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KDR04ForMonitoringForm));
            this.saveChangesButtonCustom = new System.Windows.Forms.Button();
            this.closeButtonCustom = new System.Windows.Forms.Button();
            this.kdr04IDNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.kdr04IDLabel = new System.Windows.Forms.Label();
            this.ipAddressControl = new IPAddressControlLib.IPAddressControl();
            this.ipAddressLabel = new System.Windows.Forms.Label();
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameTextBoxBackPanel = new System.Windows.Forms.Panel();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.usernameLabel = new System.Windows.Forms.Label();
            this.userNameTextBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.newPasswordTextBox = new System.Windows.Forms.TextBox();
            this.confirmPasswordLabel = new System.Windows.Forms.Label();
            this.repeatedPasswordTextBox = new System.Windows.Forms.TextBox();
            this.authorizedAccressCheckBox = new System.Windows.Forms.CheckBox();
            this.passwordsNotMatchLabel = new System.Windows.Forms.Label();
            this.logInPanel = new System.Windows.Forms.Panel();
            this.logInButton = new System.Windows.Forms.Button();
            this.passwordLoginLabel = new System.Windows.Forms.Label();
            this.logInPasswordTextBox = new System.Windows.Forms.TextBox();
            this.usernameLoginLabel = new System.Windows.Forms.Label();
            this.logInUsernameTextBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.kdr04IDNumericUpDown)).BeginInit();
            this.nameTextBoxBackPanel.SuspendLayout();
            this.logInPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveChangesButtonCustom
            // 
            this.saveChangesButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.saveChangesButtonCustom.Enabled = false;
            this.saveChangesButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.saveChangesButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveChangesButtonCustom.Location = new System.Drawing.Point(136, 231);
            this.saveChangesButtonCustom.Name = "saveChangesButtonCustom";
            this.saveChangesButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.saveChangesButtonCustom.TabIndex = 101;
            this.saveChangesButtonCustom.Text = "Save";
            this.saveChangesButtonCustom.UseVisualStyleBackColor = false;
            this.saveChangesButtonCustom.Click += new System.EventHandler(this.saveChangesButtonCustom_Click);
            // 
            // closeButtonCustom
            // 
            this.closeButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.closeButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.closeButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButtonCustom.Location = new System.Drawing.Point(222, 231);
            this.closeButtonCustom.Name = "closeButtonCustom";
            this.closeButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.closeButtonCustom.TabIndex = 106;
            this.closeButtonCustom.Text = "Close";
            this.closeButtonCustom.UseVisualStyleBackColor = false;
            this.closeButtonCustom.Click += new System.EventHandler(this.closeButtonCustom_Click);
            // 
            // kdr04IDNumericUpDown
            // 
            this.kdr04IDNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.kdr04IDNumericUpDown.Location = new System.Drawing.Point(243, 69);
            this.kdr04IDNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.kdr04IDNumericUpDown.Name = "kdr04IDNumericUpDown";
            this.kdr04IDNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.kdr04IDNumericUpDown.TabIndex = 103;
            this.kdr04IDNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // kdr04IDLabel
            // 
            this.kdr04IDLabel.BackColor = System.Drawing.Color.Transparent;
            this.kdr04IDLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kdr04IDLabel.Location = new System.Drawing.Point(164, 68);
            this.kdr04IDLabel.Name = "kdr04IDLabel";
            this.kdr04IDLabel.Size = new System.Drawing.Size(73, 22);
            this.kdr04IDLabel.TabIndex = 102;
            this.kdr04IDLabel.Text = "ID:";
            this.kdr04IDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ipAddressControl
            // 
            this.ipAddressControl.AllowInternalTab = true;
            this.ipAddressControl.AutoHeight = true;
            this.ipAddressControl.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddressControl.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddressControl.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ipAddressControl.Location = new System.Drawing.Point(168, 41);
            this.ipAddressControl.Name = "ipAddressControl";
            this.ipAddressControl.ReadOnly = false;
            this.ipAddressControl.Size = new System.Drawing.Size(135, 22);
            this.ipAddressControl.TabIndex = 108;
            this.ipAddressControl.Text = "0.0.0.0";
            // 
            // ipAddressLabel
            // 
            this.ipAddressLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ipAddressLabel.Location = new System.Drawing.Point(65, 39);
            this.ipAddressLabel.Name = "ipAddressLabel";
            this.ipAddressLabel.Size = new System.Drawing.Size(97, 22);
            this.ipAddressLabel.TabIndex = 107;
            this.ipAddressLabel.Text = "IP address:";
            this.ipAddressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nameLabel
            // 
            this.nameLabel.BackColor = System.Drawing.Color.Transparent;
            this.nameLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nameLabel.Location = new System.Drawing.Point(10, 14);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(90, 22);
            this.nameLabel.TabIndex = 110;
            this.nameLabel.Text = "Name:";
            this.nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nameTextBoxBackPanel
            // 
            this.nameTextBoxBackPanel.BackColor = System.Drawing.Color.Gainsboro;
            this.nameTextBoxBackPanel.Controls.Add(this.nameTextBox);
            this.nameTextBoxBackPanel.Location = new System.Drawing.Point(105, 15);
            this.nameTextBoxBackPanel.Name = "nameTextBoxBackPanel";
            this.nameTextBoxBackPanel.Size = new System.Drawing.Size(200, 22);
            this.nameTextBoxBackPanel.TabIndex = 111;
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(1, 1);
            this.nameTextBox.MaxLength = 20;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(198, 20);
            this.nameTextBox.TabIndex = 97;
            this.nameTextBox.TextChanged += new System.EventHandler(this.nameTextBox_TextChanged);
            // 
            // usernameLabel
            // 
            this.usernameLabel.BackColor = System.Drawing.Color.Transparent;
            this.usernameLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.usernameLabel.Location = new System.Drawing.Point(71, 122);
            this.usernameLabel.Name = "usernameLabel";
            this.usernameLabel.Size = new System.Drawing.Size(90, 22);
            this.usernameLabel.TabIndex = 113;
            this.usernameLabel.Text = "Username:";
            this.usernameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // userNameTextBox
            // 
            this.userNameTextBox.Enabled = false;
            this.userNameTextBox.Location = new System.Drawing.Point(166, 124);
            this.userNameTextBox.MaxLength = 20;
            this.userNameTextBox.Name = "userNameTextBox";
            this.userNameTextBox.Size = new System.Drawing.Size(136, 20);
            this.userNameTextBox.TabIndex = 112;
            this.userNameTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.usernameAndPasswordTextBox_KeyUp);
            // 
            // passwordLabel
            // 
            this.passwordLabel.BackColor = System.Drawing.Color.Transparent;
            this.passwordLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.passwordLabel.Location = new System.Drawing.Point(71, 148);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(90, 22);
            this.passwordLabel.TabIndex = 115;
            this.passwordLabel.Text = "Password:";
            this.passwordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // newPasswordTextBox
            // 
            this.newPasswordTextBox.Enabled = false;
            this.newPasswordTextBox.Location = new System.Drawing.Point(167, 150);
            this.newPasswordTextBox.MaxLength = 20;
            this.newPasswordTextBox.Name = "newPasswordTextBox";
            this.newPasswordTextBox.Size = new System.Drawing.Size(135, 20);
            this.newPasswordTextBox.TabIndex = 114;
            this.newPasswordTextBox.UseSystemPasswordChar = true;
            this.newPasswordTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.usernameAndPasswordTextBox_KeyUp);
            // 
            // confirmPasswordLabel
            // 
            this.confirmPasswordLabel.BackColor = System.Drawing.Color.Transparent;
            this.confirmPasswordLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.confirmPasswordLabel.Location = new System.Drawing.Point(11, 174);
            this.confirmPasswordLabel.Name = "confirmPasswordLabel";
            this.confirmPasswordLabel.Size = new System.Drawing.Size(150, 22);
            this.confirmPasswordLabel.TabIndex = 117;
            this.confirmPasswordLabel.Text = "Confirm password:";
            this.confirmPasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // repeatedPasswordTextBox
            // 
            this.repeatedPasswordTextBox.Enabled = false;
            this.repeatedPasswordTextBox.Location = new System.Drawing.Point(167, 176);
            this.repeatedPasswordTextBox.MaxLength = 20;
            this.repeatedPasswordTextBox.Name = "repeatedPasswordTextBox";
            this.repeatedPasswordTextBox.Size = new System.Drawing.Size(135, 20);
            this.repeatedPasswordTextBox.TabIndex = 116;
            this.repeatedPasswordTextBox.UseSystemPasswordChar = true;
            this.repeatedPasswordTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.usernameAndPasswordTextBox_KeyUp);
            // 
            // authorizedAccressCheckBox
            // 
            this.authorizedAccressCheckBox.AutoSize = true;
            this.authorizedAccressCheckBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.authorizedAccressCheckBox.Location = new System.Drawing.Point(105, 98);
            this.authorizedAccressCheckBox.Name = "authorizedAccressCheckBox";
            this.authorizedAccressCheckBox.Size = new System.Drawing.Size(130, 20);
            this.authorizedAccressCheckBox.TabIndex = 118;
            this.authorizedAccressCheckBox.Text = "Authorized access";
            this.authorizedAccressCheckBox.UseVisualStyleBackColor = true;
            this.authorizedAccressCheckBox.CheckedChanged += new System.EventHandler(this.authorizedAccressCheckBox_CheckedChanged);
            // 
            // passwordsNotMatchLabel
            // 
            this.passwordsNotMatchLabel.ForeColor = System.Drawing.Color.Red;
            this.passwordsNotMatchLabel.Location = new System.Drawing.Point(86, 199);
            this.passwordsNotMatchLabel.Name = "passwordsNotMatchLabel";
            this.passwordsNotMatchLabel.Size = new System.Drawing.Size(216, 13);
            this.passwordsNotMatchLabel.TabIndex = 119;
            this.passwordsNotMatchLabel.Text = "Password does not match";
            this.passwordsNotMatchLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.passwordsNotMatchLabel.Visible = false;
            // 
            // logInPanel
            // 
            this.logInPanel.Controls.Add(this.logInButton);
            this.logInPanel.Controls.Add(this.passwordLoginLabel);
            this.logInPanel.Controls.Add(this.logInPasswordTextBox);
            this.logInPanel.Controls.Add(this.usernameLoginLabel);
            this.logInPanel.Controls.Add(this.logInUsernameTextBox);
            this.logInPanel.Location = new System.Drawing.Point(321, 16);
            this.logInPanel.Name = "logInPanel";
            this.logInPanel.Size = new System.Drawing.Size(327, 109);
            this.logInPanel.TabIndex = 120;
            this.logInPanel.Visible = false;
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
            // KDR04ForMonitoringForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(324, 271);
            this.Controls.Add(this.logInPanel);
            this.Controls.Add(this.passwordsNotMatchLabel);
            this.Controls.Add(this.authorizedAccressCheckBox);
            this.Controls.Add(this.confirmPasswordLabel);
            this.Controls.Add(this.repeatedPasswordTextBox);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.newPasswordTextBox);
            this.Controls.Add(this.usernameLabel);
            this.Controls.Add(this.userNameTextBox);
            this.Controls.Add(this.nameTextBoxBackPanel);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.ipAddressControl);
            this.Controls.Add(this.ipAddressLabel);
            this.Controls.Add(this.saveChangesButtonCustom);
            this.Controls.Add(this.closeButtonCustom);
            this.Controls.Add(this.kdr04IDNumericUpDown);
            this.Controls.Add(this.kdr04IDLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "KDR04ForMonitoringForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Riadiaca jednotka KDR04";
            ((System.ComponentModel.ISupportInitialize)(this.kdr04IDNumericUpDown)).EndInit();
            this.nameTextBoxBackPanel.ResumeLayout(false);
            this.nameTextBoxBackPanel.PerformLayout();
            this.logInPanel.ResumeLayout(false);
            this.logInPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button saveChangesButtonCustom;
        private System.Windows.Forms.Button closeButtonCustom;
        private System.Windows.Forms.NumericUpDown kdr04IDNumericUpDown;
        private System.Windows.Forms.Label kdr04IDLabel;
        private IPAddressControlLib.IPAddressControl ipAddressControl;
        private System.Windows.Forms.Label ipAddressLabel;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Panel nameTextBoxBackPanel;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label usernameLabel;
        private System.Windows.Forms.TextBox userNameTextBox;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox newPasswordTextBox;
        private System.Windows.Forms.Label confirmPasswordLabel;
        private System.Windows.Forms.TextBox repeatedPasswordTextBox;
        private System.Windows.Forms.CheckBox authorizedAccressCheckBox;
        private System.Windows.Forms.Label passwordsNotMatchLabel;
        private System.Windows.Forms.Panel logInPanel;
        private System.Windows.Forms.Label passwordLoginLabel;
        private System.Windows.Forms.TextBox logInPasswordTextBox;
        private System.Windows.Forms.Label usernameLoginLabel;
        private System.Windows.Forms.TextBox logInUsernameTextBox;
        private System.Windows.Forms.Button logInButton;
    }
}
