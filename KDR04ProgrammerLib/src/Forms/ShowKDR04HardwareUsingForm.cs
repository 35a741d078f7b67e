using System;
using System.Windows.Forms;

namespace KDR04ProgrammerLib.Forms
{
    /// <summary>
    /// Pouzitie vstupov a vystupov KDR04: pre kazdy pridaleny digitalny vstup (aj vstupy MDI8),
    /// analogovy vstup (aj vstupy MPS4, skupiny snimacov a serverove vstupy) a analogovy vystup
    /// (vystupy MPS4 a serverove vystupy) text z Settings.getUsingOf...
    /// </summary>
    public partial class ShowKDR04HardwareUsingForm : Form
    {
        private Language language = Constants.defaultLanguage;
        private Settings settings;
        /// <summary>
        /// V monitoringu sa okno pri zatvoreni len skryje, lebo monitoring ho znova zobrazuje.
        /// </summary>
        private bool isMonitoring = false;

        public ShowKDR04HardwareUsingForm(Language language, Settings settings, bool isMonitoring)
        {
            InitializeComponent();
            this.language = language;
            this.settings = settings;
            this.isMonitoring = isMonitoring;
            applyLanguage();
            showUsingOfInputsAndOutputs();
        }

        /// <summary>
        /// Setting the language re-labels the window and rebuilds the usage texts.
        /// </summary>
        public Language Language
        {
            get { return language; }
            set
            {
                language = value;
                applyLanguage();
                showUsingOfInputsAndOutputs();
            }
        }

        private void applyLanguage()
        {
            Text = Translations.getTextForHWUsingTitleText(language);
            digitalInputsGroupBoxCustom.Text = Translations.getTextForDigitalInputsGroupBoxCustom(language);
            analogInputsGroupBoxCustom.Text = Translations.getTextForAnalogInputsGroupBoxCustom(language);
            analogOutputsGroupBoxCustom.Text = Translations.getTextForAnalogOutputsGroupBoxCustom(language);
            closeButton.Text = Translations.getTextForCloseButtonText(language);
        }

        /// <summary>
        /// The texts of Settings use its Language property, so it is set to this form's language
        /// first. Only inputs and outputs with an IOI or RRI assigned are listed.
        /// </summary>
        private void showUsingOfInputsAndOutputs()
        {
            settings.Language = language;

            string text = "";
            foreach (DigitalInput din in settings.DigitalInputs)
            {
                if (din.DigIOI > 0)
                    text += settings.getUsingOfDIN(din.DigIOI, din.getName());
            }
            foreach (ModuleMDI8 mdi8 in settings.ModulesMDI8)
            {
                for (int i = 0; i < mdi8.DINIOI.Length; i++)
                {
                    if (mdi8.DINIOI[i] > 0)
                        text += settings.getUsingOfDIN(mdi8.DINIOI[i], mdi8.getNameForInput(i, language));
                }
            }
            digitalInputsTextBox.Text = text.Replace("\n", Environment.NewLine);

            text = "";
            foreach (AnalogInput ain in settings.AnalogInputs)
            {
                if (ain.RRI > 0)
                    text += settings.getUsingOfAnalogInputs(ain.RRI, ain.getName());
            }
            foreach (ModuleMPS4 mps4 in settings.ModulesMPS4)
            {
                for (int i = 0; i < mps4.InputRRI.Length; i++)
                {
                    if (mps4.InputRRI[i] > 0)
                        text += settings.getUsingOfAnalogInputs(mps4.InputRRI[i], mps4.getNameForInput(i, language));
                }
            }
            foreach (GroupOfSensorsSIO02 groupOfSensors in settings.GroupsOfSensorsSIO02)
            {
                if (groupOfSensors.RRI > 0)
                    text += settings.getUsingOfAnalogInputs(groupOfSensors.RRI, Translations.getTextForSIO02SensorsGroup(language) + " " + groupOfSensors.Id.ToString());
            }
            foreach (ServerValueInput serverInput in settings.ServerValInputs)
            {
                if (serverInput.RRI > 0)
                    text += settings.getUsingOfAnalogInputs(serverInput.RRI, serverInput.getName());
            }
            analogInputsTextBox.Text = text.Replace("\n", Environment.NewLine);

            text = "";
            foreach (ModuleMPS4 mps4 in settings.ModulesMPS4)
            {
                for (int i = 0; i < mps4.OutputRRI.Length; i++)
                {
                    if (mps4.OutputRRI[i] > 0)
                        text += settings.getUsingOfAnalogOutputs(mps4.OutputRRI[i], mps4.getNameForOutput(i, language));
                }
            }
            foreach (ServerValueOutput serverOutput in settings.ServerValOutputs)
            {
                if (serverOutput.RRI > 0)
                    text += settings.getUsingOfAnalogOutputs(serverOutput.RRI, serverOutput.getName());
            }
            analogOutputsTextBox.Text = text.Replace("\n", Environment.NewLine);
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ShowKDR04HardwareUsingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // In monitoring the same instance is shown again, so it is only hidden.
            if (isMonitoring)
            {
                e.Cancel = true;
                this.Visible = false;
            }
        }
    }
}
