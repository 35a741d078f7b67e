using System;
using System.Drawing;
using System.Windows.Forms;

namespace KDR04ProgrammerLib.Forms
{
    public partial class EditConstantValueForm : Form
    {
        /// <summary>
        /// Builds the dialog in a fixed order: controls first, so that applyLanguage has labels to
        /// write to; then layout, colours and position; and the value last, placed only in the
        /// up-down control.
        /// </summary>
        public EditConstantValueForm(Language language, bool useDimSecMotionSettings, byte constantValue,
                                     byte innerMax, byte innerMin, bool useZeroValue, bool useManualLocation,
                                     Color gradientColorStart, Color gradientColorEnd,
                                     Color topLabelsBackColor, Color foreColor, string type, string name)
        {
            // inicializacia komponentov
            InitializeComponent();
            // nastavenie jazyka
            this.language = language;
            // aplikovanie jazyka na komponenty vo formulari
            applyLanguage();
            // ak su aktivne spolocne nastavenia pohyboveho rezimu, zobrazi sa sprava
            if (useDimSecMotionSettings)
            {
                // The warning sits at Y 28 and is 14 high, over the designer spot of the panel at
                // Y 20, so the form grows and the panel moves down to Y 50.
                Height = 175;
                backPanelForComponentsPanel.Location = new Point(backPanelForComponentsPanel.Location.X, 50);
                messageLabel.Visible = true;
            }
            // nastavenie textov a farieb pre labely s popisom
            typeNameLabel.Text = type;
            nameLabel.Text = name;
            typeNameLabel.BackColor = topLabelsBackColor;
            typeNameLabel.ForeColor = foreColor;
            nameLabel.BackColor = topLabelsBackColor;
            nameLabel.ForeColor = foreColor;
            // nastavenie farieb gradientu pre panel
            backGradientPanelCustom.GradientColorEnd = gradientColorEnd;
            backGradientPanelCustom.GradientColorStart = gradientColorStart;
            // nastavenie farieb dvoch tlacitiek vo formulari
            saveButton.BackColor = gradientColorStart;
            saveButton.FlatAppearance.BorderColor = gradientColorEnd;
            // Both buttons hover with the channel-wise average of the gradient ends, truncated.
            // For example, Azure (240,255,255) and SkyBlue (135,206,235) give (187,230,245).
            saveButton.FlatAppearance.MouseOverBackColor = getColorBetween2Colors(gradientColorStart, gradientColorEnd);
            saveButton.FlatAppearance.MouseDownBackColor = gradientColorEnd;
            closeButton.BackColor = gradientColorStart;
            closeButton.FlatAppearance.BorderColor = gradientColorEnd;
            closeButton.FlatAppearance.MouseOverBackColor = getColorBetween2Colors(gradientColorStart, gradientColorEnd);
            closeButton.FlatAppearance.MouseDownBackColor = gradientColorEnd;
            // ak sa ma formular umiestnit manualne, tak sa to aj uskutocni
            if (useManualLocation) Location = new Point(Control.MousePosition.X, Control.MousePosition.Y);
            // nastavenie rozsahu a konstantnej hodnoty pre numericUpDown
            constantValueNumericUpDown.InnerMin = innerMin;
            constantValueNumericUpDown.InnerMax = innerMax;
            constantValueNumericUpDown.UseZeroValue = useZeroValue;
            constantValueNumericUpDown.Value = constantValue;
        }

        /// <summary>
        /// Metoda ktora nastavi texty v zavislosti od zvoleneho jazyka
        /// </summary>
        private void applyLanguage()
        {
            // Reads the language field, so the constructor must assign it before calling this.
            Text = Translations.getTextForEditConstantValueFormText(language);
            constantValueLabel.Text = Translations.getTextForConstantValueLabel(language);
            saveButton.Text = Translations.getTextForSaveButtonText(language);
            closeButton.Text = Translations.getTextForCloseButtonText(language);
        }

        /// <summary>
        /// Metoda ktora slúži na výpočet farby ktora je medzi farbami c1 a c2
        /// </summary>
        /// <param name="c1">prva z farieb ktore sa pocitaju</param>
        /// <param name="c2">druha z farieb ktore sa pocitaju</param>
        /// <returns>Metoda vrati vypocitanu farbu, ktora je medzi farbami c1 a c2</returns>
        private Color getColorBetween2Colors(Color c1, Color c2)
        {
            // zratam priemer farby pre cervenu
            byte redColor = (byte)((c1.R + c2.R) / 2);
            // zratam priemer farby pre zelenu
            byte greenColor = (byte)((c1.G + c2.G) / 2);
            // zratam priemer farby pre modru
            byte blueColor = (byte)((c1.B + c2.B) / 2);
            // zratam priemer farby pre priesvitnost
            byte alpha = (byte)((c1.A + c2.A) / 2);
            // vratim farbu
            return Color.FromArgb(alpha, redColor, greenColor, blueColor);
        }

        /// <summary>
        /// Propertik vracajuci zadanu konstantnu hodnotu
        /// </summary>
        public byte ConstantValue
        {
            // The field changes only on save, so after closing without saving this returns 100,
            // not the value passed to the constructor.
            get { return constantValue; }
            set { constantValue = value; }
        }

        /// <summary>
        /// Pouzivany jazyk
        /// </summary>
        public Language Language { get { return language; } set { language = value; } }
        private Language language = Constants.defaultLanguage;

        /// <summary>
        /// Konstanta hodnota
        /// </summary>
        private byte constantValue = 100;

        /// <summary>
        /// metoda ktora zavrie formular
        /// </summary>
        private void closeButtonCustom_Click(object sender, EventArgs e)
        {
            // Leaves DialogResult unset, so ShowDialog reports Cancel and callers skip
            // ConstantValue.
            this.Close();
        }

        /// <summary>
        /// metoda ktora ulozi hodnotu a zavrie formular
        /// </summary>
        private void saveChangesButtonCustom_Click(object sender, EventArgs e)
        {
            // zapisem
            constantValue = (byte)constantValueNumericUpDown.Value;
            // nastavim, aby dialogresult bolo ok
            this.DialogResult = DialogResult.OK;
            // zavriem
            Close();
        }
    }
}
