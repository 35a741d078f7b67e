using System;
using System.Windows.Forms;
using KDR04ProgrammerLib;

namespace KDR04Monitoring.Forms
{
    /// <summary>
    /// Prihlasenie menom a heslom. Kontrola porovna novy odtlacok hesla (sol z mena) s
    /// odtlackom, ktory formular dostal, rovnako ako prihlasenie v KDR04ForMonitoringForm.
    /// </summary>
    public partial class LogInForm : Form
    {
        private Language language = Constants.defaultLanguage;
        private string title = "";
        private string encUserAndPassword = "";

        public LogInForm(Language language, string title, string encUserAndPassword)
        {
            InitializeComponent();
            this.language = language;
            this.title = title;
            this.encUserAndPassword = encUserAndPassword;
            applyLanguage();
            this.AcceptButton = logInButton;
        }

        private void applyLanguage()
        {
            if (title != null && title != "")
                this.Text = Translations.getTextForLoginFormText(language) + title;
            else
                this.Text = Translations.getTextForLoginEmptyFormText(language);
            usernameLoginLabel.Text = Translations.getTextForUserNameLabel(language);
            passwordLoginLabel.Text = Translations.getTextForPasswordLabel(language);
            logInButton.Text = Translations.getTextForLogInButton(language);
        }

        /// <summary>
        /// Without a stored username and password the access is free, as for an entry of the list
        /// without them in KDR04ForMonitoringForm, so the dialog closes with OK at once.
        /// </summary>
        private void LogInForm_Load(object sender, EventArgs e)
        {
            if (encUserAndPassword == null || encUserAndPassword == "")
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private bool isValidLogIn()
        {
            return this.encUserAndPassword == Crypto.EncryptStringAES(this.logInPasswordTextBox.Text, this.logInUsernameTextBox.Text);
        }

        private void logInButton_Click(object sender, EventArgs e)
        {
            if (isValidLogIn())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show(Translations.getTextForWrongUsernameOrPasswordMessage(this.language), Constants.ApplicationNameMonitoring, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
