using System;
using System.Drawing;
using System.Windows.Forms;

namespace KDR04ProgrammerLib.Forms
{
    /// <summary>
    /// Uprava fyzikalnych velicin modulu MPS4: jednotky vstupov 1 az 4 a vystupov 1 az 4, v poradi
    /// pola Mps4Units (indexy 0-3 vstupy, 4-7 vystupy).
    /// </summary>
    public partial class EditMPS4UnitForm : Form
    {
        /// <summary>
        /// Pouzivany jazyk
        /// </summary>
        private Language language = Constants.defaultLanguage;

        /// <summary>
        /// Jednotky vstupov a vystupov; nove pole sa vytvori az pri ulozeni.
        /// </summary>
        private string[] mps4Units;

        public EditMPS4UnitForm(Language language, string[] mps4Units, bool useManualLocation)
        {
            // inicializacia komponentov
            InitializeComponent();
            // nastavenie jazyka
            this.language = language;
            applyLanguage();

            this.mps4Units = mps4Units;
            TextBox[] textBoxes = getUnitTextBoxes();
            for (int i = 0; i < textBoxes.Length && i < mps4Units.Length; i++)
            {
                textBoxes[i].Text = mps4Units[i];
            }

            // ak sa ma formular umiestnit manualne, tak sa to aj uskutocni
            if (useManualLocation) Location = new Point(Control.MousePosition.X, Control.MousePosition.Y);
        }

        /// <summary>
        /// Metoda ktora nastavi texty v zavislosti od zvoleneho jazyka
        /// </summary>
        private void applyLanguage()
        {
            Text = Translations.getTextForEditMPS4UnitForm(language);
            inputsLabel.Text = Translations.getTextForInputsLabel(language);
            outputsLabel.Text = Translations.getTextForOutputsLabel(language);
            input1Label.Text = Translations.getTextForInputWithNumber(language, 1);
            input2Label.Text = Translations.getTextForInputWithNumber(language, 2);
            input3Label.Text = Translations.getTextForInputWithNumber(language, 3);
            input4Label.Text = Translations.getTextForInputWithNumber(language, 4);
            output1Label.Text = Translations.getTextForOutputWithNumber(language, 1);
            output2Label.Text = Translations.getTextForOutputWithNumber(language, 2);
            output3Label.Text = Translations.getTextForOutputWithNumber(language, 3);
            output4Label.Text = Translations.getTextForOutputWithNumber(language, 4);
            saveButton.Text = Translations.getTextForSaveButtonText(language);
            closeButton.Text = Translations.getTextForCloseButtonText(language);
        }

        private TextBox[] getUnitTextBoxes()
        {
            return new TextBox[] { input1UnitTextBox, input2UnitTextBox, input3UnitTextBox, input4UnitTextBox,
                output1UnitTextBox, output2UnitTextBox, output3UnitTextBox, output4UnitTextBox };
        }

        /// <summary>
        /// Jednotky po ulozeni (8 poloziek).
        /// </summary>
        public string[] Mps4Units
        {
            get { return mps4Units; }
            set { mps4Units = value; }
        }

        /// <summary>
        /// metoda ktora ulozi jednotky a zavrie formular
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            TextBox[] textBoxes = getUnitTextBoxes();
            string[] units = new string[textBoxes.Length];
            for (int i = 0; i < textBoxes.Length; i++)
            {
                units[i] = textBoxes[i].Text.Trim();
            }
            mps4Units = units;
            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// metoda ktora zavrie formular bez ulozenia
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
