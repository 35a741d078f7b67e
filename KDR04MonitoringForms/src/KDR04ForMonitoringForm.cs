/*
 * Edits the name, IP address and ID of one KDR04 unit in a dialog, and optionally a username and
 * password kept as one Crypto.EncryptStringAES string. When the unit data passed in already holds
 * such a string, a login panel covers the form until the entered credentials encrypt to that same
 * string. Save is enabled or disabled by the name and credential checks. When clicked, it copies
 * the edited values into fields that callers read through the properties after DialogResult.OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KDR04ProgrammerLib;



namespace KDR04Monitoring.Forms
{
    public partial class KDR04ForMonitoringForm : Form
    {

        /// <summary>
        /// These fields hold the dialog's result. Apart from the credential string set in the
        /// constructor, they change only when Save is clicked.
        /// </summary>
        private KDR04ProgrammerLib.Language language = Constants.defaultLanguage;
        private string nameKDR04 = "";
        private string ipAddress = "";
        private ushort id = 0;
        private string userNameAndPasswordEnc = "";


        /// <param name="language"></param>
        /// <param name="kdr04IdData"></param>
        public KDR04ForMonitoringForm(KDR04ProgrammerLib.Language language, KDR04IDData kdr04IdData)
        {
            // applyLanguage must come after InitializeComponent, since it writes into the controls
            // created there and replaces their designer text.
            InitializeComponent();
            this.language = language;
            applyLanguage();
            
            if (kdr04IdData != null)
            {
                // A non-empty stored credential string locks the form: the login panel fills it,
                // the height shrinks to 150 and Enter triggers Log in, until logInButton_Click
                // restores the full layout.
                if (kdr04IdData.UserNameAndPasswordEnc != null && kdr04IdData.UserNameAndPasswordEnc != "")
                {
                    this.userNameAndPasswordEnc = kdr04IdData.UserNameAndPasswordEnc;
                    logInPanel.Visible = true;
                    logInPanel.Location = new Point(0,0);
                    logInPanel.Dock = DockStyle.Fill;
                    this.Height = 150;
                    this.logInButton.Select();
                    this.AcceptButton = logInButton;

                }



                // Setting the name fires nameTextBox_TextChanged, which enables Save for a
                // non-empty name. The ID must lie within the NumericUpDown range, whose minimum is
                // 1, or the control throws.
                nameTextBox.Text = kdr04IdData.Name;
                ipAddressControl.Text = kdr04IdData.IpAddress;
                kdr04IDNumericUpDown.Value = kdr04IdData.Id;

            }

        }



        private void applyLanguage()
        {
            this.Text = Translations.getTextForKDR04ForMonitoringFormText(language);
            kdr04IDLabel.Text = Translations.getTextForIDWithColon(language);
            ipAddressLabel.Text = Translations.getTextForAddressIp(language);
            nameLabel.Text = Translations.getTextForNameWitchColon(language);
            saveChangesButtonCustom.Text = Translations.getTextForSaveButtonText(this.language);
            closeButtonCustom.Text = Translations.getTextForCloseButtonText(this.language);
            usernameLabel.Text = Translations.getTextForUserNameLabel(language);
            usernameLoginLabel.Text = Translations.getTextForUserNameLabel(this.language);
            passwordLabel.Text = Translations.getTextForPasswordLabel(language);
            passwordLoginLabel.Text = Translations.getTextForPasswordLabel(this.language);
            logInButton.Text = Translations.getTextForLogInButton(this.language);
            authorizedAccressCheckBox.Text = Translations.getTextForAuthorizedAccressCheckBox(this.language);
            confirmPasswordLabel.Text = Translations.getTextForConfirmPasswordLabel(this.language);
        }



        public KDR04ProgrammerLib.Language Language
        {
            get { return language; }
            set { language = value; }
        }



        public String NameKDR04
        {
            get { return nameKDR04; }
            set { nameKDR04 = value; }
        }



        public String IpAddress
        {
            get { return ipAddress; }
            set { ipAddress = value; }
        }



        public ushort Id
        {
            get { return id; }
            set { id = value; }
        }



        public string UserNameAndPasswordEnc
        {
            get { return userNameAndPasswordEnc; }
            set { userNameAndPasswordEnc = value; }
        }



        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveChangesButtonCustom_Click(object sender, EventArgs e)
        {
            // Assigning DialogResult closes the modal dialog after this handler returns, so the
            // fields below are filled before the caller reads them.
            DialogResult = DialogResult.OK;
            this.nameKDR04 = nameTextBox.Text;
            this.ipAddress = ipAddressControl.Text;
            this.id = (ushort)kdr04IDNumericUpDown.Value;
            // With authorized access checked, the stored value is the encryption of the new
            // password and username text. Unchecked, it becomes null, dropping any credentials.
            if (authorizedAccressCheckBox.Checked) { this.userNameAndPasswordEnc = Crypto.EncryptStringAES(newPasswordTextBox.Text, userNameTextBox.Text); }
            else { this.UserNameAndPasswordEnc = null; }
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeButtonCustom_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult reports Cancel to a ShowDialog caller, and the
            // result fields keep their earlier values.
            this.Close();
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nameTextBox_TextChanged(object sender, EventArgs e)
        {
            // The gray panel shows as a one-pixel frame around the inset text box; red marks an
            // empty name, for which Save is disabled.
            if (nameTextBox.Text.Length == 0) {
                nameTextBoxBackPanel.BackColor = Color.Red;
                saveChangesButtonCustom.Enabled = false;
            }
            else {
                nameTextBoxBackPanel.BackColor = Color.Gainsboro;
                saveChangesButtonCustom.Enabled = true;
            }
        }
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void usernameAndPasswordTextBox_KeyUp(object sender, EventArgs e)
        {
            // Checks run in order and only the first failure is shown, in one shared label. For
            // example, username "admin", password "secret1" and confirmation "secret" pass the
            // first two checks and stop at the mismatch.
            if (userNameTextBox.Text.Length < 3)
            {
                passwordsNotMatchLabel.Text = Translations.getTextForPasswordMustHaveAtLeast3Char(language);
                passwordsNotMatchLabel.Visible = true;
                saveChangesButtonCustom.Enabled = false;
            }
            else if (newPasswordTextBox.TextLength < 6)
            {
                passwordsNotMatchLabel.Text = Translations.getTextForPasswordMustHaveAtLeast6Char(language);
                passwordsNotMatchLabel.Visible = true;
                saveChangesButtonCustom.Enabled = false;
            }
            else if (!newPasswordTextBox.Text.Equals(repeatedPasswordTextBox.Text))
            {
                passwordsNotMatchLabel.Visible = true;
                saveChangesButtonCustom.Enabled = false;
                passwordsNotMatchLabel.Text = Translations.getTextForPasswordDoesNotMatch(language);
            }
            else
            {
                passwordsNotMatchLabel.Visible = false;
                saveChangesButtonCustom.Enabled = true;
            }
        }



        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void authorizedAccressCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (authorizedAccressCheckBox.Checked)
            {
                userNameTextBox.Enabled = true;
                newPasswordTextBox.Enabled = true;
                repeatedPasswordTextBox.Enabled = true;

                // Validates at once so Save reflects whatever is already in the boxes; the handler
                // ignores its sender and arguments.
                usernameAndPasswordTextBox_KeyUp(new object(), new EventArgs());
            }
            else {
                userNameTextBox.Enabled = false;
                newPasswordTextBox.Enabled = false;
                repeatedPasswordTextBox.Enabled = false;

                // Without authorized access no credentials are needed, so Save is enabled and the
                // message hidden.
                saveChangesButtonCustom.Enabled = true;
                passwordsNotMatchLabel.Visible = false;
            }
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void logInButton_Click(object sender, EventArgs e)
        {
            // Login succeeds only when encrypting the entered password and username yields exactly
            // the stored string, so it relies on EncryptStringAES giving the same output for the
            // same input.
            if (this.userNameAndPasswordEnc == Crypto.EncryptStringAES(this.logInPasswordTextBox.Text, this.logInUsernameTextBox.Text))
            {
                this.logInPanel.Visible = false;
                this.Height = 314;
                // The confirmation box stays empty. Checking the box below then fires
                // CheckedChanged, whose validation keeps Save disabled until the password is
                // confirmed.
                this.userNameTextBox.Text = this.logInUsernameTextBox.Text;
                this.newPasswordTextBox.Text = this.logInPasswordTextBox.Text;
                this.authorizedAccressCheckBox.Checked = true;
                this.AcceptButton = saveChangesButtonCustom;

            }
            else {
                MessageBox.Show(Translations.getTextForWrongUsernameOrPasswordMessage(this.language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


    }
}
