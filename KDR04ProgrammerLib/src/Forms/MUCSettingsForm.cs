/*
 * Modal dialog that shows up to two optional sections, a manual dimming level and a start/end time
 * pair, and hands the edited values back through its properties. The constructor fills the texts
 * and colors, shows only the sections its flags ask for and stacks them from the top, then moves
 * the buttons below them and sizes the form to fit. Save copies the control values into the
 * backing fields, and the caller reads ManualLevel, StartTimeMixedMode and EndTimeMixedMode after
 * the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CustomControls;

namespace KDR04ProgrammerLib.Forms
{
    [System.ComponentModel.DesignerCategory("code")]
    public class MUCSettingsForm : Form
    {
        private Language language = Constants.defaultLanguage;
        private byte manualLevel = 100;
        private DateTime startTimeMixedMode;
        private DateTime endTimeMixedMode;
        /// <summary>
        /// Flags copied from the constructor; they decide which group box is shown and where the
        /// buttons land.
        /// </summary>
        private bool isSettingManualLevel = false;
        private bool isSettingTimeInMixedMode = false;
        private System.ComponentModel.IContainer components = null;
        private Button closeButton;
        private Button saveButton;
        private Label typeNameLabel;
        private Label nameLabel;
        private GradientPanelCustom backGradientPanelCustom;
        private GroupBoxCustom manualLevelGroupBoxCustom;
        private GroupBoxCustom mixedDimmingModeGroupBoxCustom;
        private Label intervalLumDimSecInMixedModeLabel;
        private NumericUpDown manualLevelNumericUpDown;
        private Label manualRegLevelLabel;
        private DateTimePicker endTimeOfMixedModeDateTimePicker;
        private DateTimePicker startTimeOfMixedModeDateTimePicker;

        public Language Language { get { return language; } 
            set { language = value; } }
        public byte ManualLevel { get { return manualLevel; } set { manualLevel = value; } }
        public DateTime StartTimeMixedMode { get { return startTimeMixedMode; } set { startTimeMixedMode = value; } }
        public DateTime EndTimeMixedMode { get { return endTimeMixedMode; } set { endTimeMixedMode = value; } }

        public MUCSettingsForm(Language language, bool isSettingManualLevel, byte manualLevel, LightSource ls, bool isSettingTimeInMixedMode, DateTime startTime, DateTime endTime, bool useManualLocation, Color gradientColorStart, Color gradientColorEnd, Color topLabelsBackColor, Color foreColor, string type, string name)
        {
            InitializeComponent();
            this.language = language;
            // Runs after InitializeComponent so the translated texts replace the designer's fixed
            // ones.
            applyLanguage();

            typeNameLabel.Text = type;
            nameLabel.Text = name;
            
            typeNameLabel.BackColor = topLabelsBackColor;
            typeNameLabel.ForeColor = foreColor;
            nameLabel.BackColor = topLabelsBackColor;
            nameLabel.ForeColor = foreColor;
            backGradientPanelCustom.GradientColorEnd = gradientColorEnd;
            backGradientPanelCustom.GradientColorStart = gradientColorStart;

            this.isSettingManualLevel = isSettingManualLevel;
            this.isSettingTimeInMixedMode = isSettingTimeInMixedMode;
            //upravime pozicie jednotlivych objektov na forme, v zavislosti, co vsetko potrebujeme nastavovat
            int Y = 33;
            if (this.isSettingManualLevel)
            {
                manualLevelGroupBoxCustom.Visible = true;
                manualLevelGroupBoxCustom.Location = new Point(manualLevelGroupBoxCustom.Location.X, Y);
                // The level is set before the light source's minimum; a minimum above the current
                // value lifts the value up to that minimum.
                manualLevelNumericUpDown.Value = manualLevel;
                manualLevelNumericUpDown.Minimum = ls.HwMin;
                Y += manualLevelGroupBoxCustom.Height + 6;
            }

            if (this.isSettingTimeInMixedMode)
            {
                startTimeOfMixedModeDateTimePicker.Value = startTime;
                endTimeOfMixedModeDateTimePicker.Value = endTime;
                mixedDimmingModeGroupBoxCustom.Visible = true;
                mixedDimmingModeGroupBoxCustom.Location = new Point(mixedDimmingModeGroupBoxCustom.Location.X, Y);
                Y += mixedDimmingModeGroupBoxCustom.Height + 6;
            }

            Y += 5;
            closeButton.Location = new Point(closeButton.Location.X, Y);
            saveButton.Location = new Point(saveButton.Location.X, Y);
            this.Height = Y + 73;

            // The designer sets StartPosition to Manual, so this puts the dialog's top-left corner
            // at the mouse cursor.
            if(useManualLocation) this.Location = new Point(Control.MousePosition.X, Control.MousePosition.Y);
        }

        private void applyLanguage()
        {
            this.Text = Translations.getTextForAdvancedSettingsForm(language);
            manualLevelGroupBoxCustom.Text = Translations.getTextForManualControl(language);
            manualRegLevelLabel.Text = Translations.getTextForDimmingLevelWithPerc(language);
            mixedDimmingModeGroupBoxCustom.Text = Translations.getTextForMixedDimmingModeGroupBoxCustom(language);
            intervalLumDimSecInMixedModeLabel.Text = Translations.getTextForIntervalForConstantIlluminanceMode(language);
            saveButton.Text = Translations.getTextForSaveButtonText(language);
            closeButton.Text = Translations.getTextForCloseButtonText(language);
        }

        /// <summary>
        /// Averages each ARGB channel with integer division, rounding down: mixing (A255, R255, G0,
        /// B0) with (A255, R0, G0, B255) gives (A255, R127, G0, B127).
        /// </summary>
        private Color getColorBetween2Colors(Color c1, Color c2)
        {
            byte R = (byte)((c1.R + c2.R) / 2);
            byte G = (byte)((c1.G + c2.G) / 2);
            byte B = (byte)((c1.B + c2.B) / 2);
            byte A = (byte)((c1.A + c2.A) / 2);
            return Color.FromArgb(A, R, G, B);
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it once this handler returns, so the
            // fields below are filled before the caller reads them. All three values are read even
            // for a hidden section, giving back whatever that control held.
            this.DialogResult = DialogResult.OK;
            manualLevel = (byte)manualLevelNumericUpDown.Value;
            startTimeMixedMode = startTimeOfMixedModeDateTimePicker.Value;
            endTimeMixedMode = endTimeOfMixedModeDateTimePicker.Value;
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult makes a modal dialog return Cancel, and the
            // properties keep the values they had before it was shown.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls with designer defaults; both group boxes start hidden, and only the
        /// constructor shows and positions them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MUCSettingsForm));
            this.closeButton = new Button();
            this.saveButton = new Button();
            this.typeNameLabel = new Label();
            this.nameLabel = new Label();
            this.backGradientPanelCustom = new GradientPanelCustom();
            this.mixedDimmingModeGroupBoxCustom = new GroupBoxCustom();
            this.endTimeOfMixedModeDateTimePicker = new DateTimePicker();
            this.startTimeOfMixedModeDateTimePicker = new DateTimePicker();
            this.intervalLumDimSecInMixedModeLabel = new Label();
            this.manualLevelGroupBoxCustom = new GroupBoxCustom();
            this.manualLevelNumericUpDown = new NumericUpDown();
            this.manualRegLevelLabel = new Label();
            this.backGradientPanelCustom.SuspendLayout();
            this.mixedDimmingModeGroupBoxCustom.SuspendLayout();
            this.manualLevelGroupBoxCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.manualLevelNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // closeButton
            // 
            this.closeButton.BackColor = Color.Transparent;
            this.closeButton.FlatAppearance.BorderColor = Color.SkyBlue;
            this.closeButton.FlatStyle = FlatStyle.System;
            this.closeButton.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.closeButton.Location = new Point(240, 202);
            this.closeButton.Name = "closeButton";
            this.closeButton.Padding = new Padding(0, 0, 2, 0);
            this.closeButton.Size = new Size(80, 23);
            this.closeButton.TabIndex = 116;
            this.closeButton.Text = "Ukončiť";
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new EventHandler(this.closeButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.BackColor = Color.Transparent;
            this.saveButton.FlatAppearance.BorderColor = Color.SkyBlue;
            this.saveButton.FlatAppearance.MouseOverBackColor = Color.SkyBlue;
            this.saveButton.FlatStyle = FlatStyle.System;
            this.saveButton.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.saveButton.Location = new Point(154, 202);
            this.saveButton.Name = "saveButton";
            this.saveButton.Padding = new Padding(0, 0, 2, 0);
            this.saveButton.Size = new Size(80, 23);
            this.saveButton.TabIndex = 115;
            this.saveButton.Text = "Uložiť";
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new EventHandler(this.saveButton_Click);
            // 
            // typeNameLabel
            // 
            this.typeNameLabel.BackColor = Color.YellowGreen;
            this.typeNameLabel.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.typeNameLabel.Location = new Point(212, 0);
            this.typeNameLabel.Name = "typeNameLabel";
            this.typeNameLabel.Padding = new Padding(5, 0, 0, 0);
            this.typeNameLabel.Size = new Size(118, 20);
            this.typeNameLabel.TabIndex = 112;
            this.typeNameLabel.Text = "SKUPINA 1";
            this.typeNameLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nameLabel
            // 
            this.nameLabel.BackColor = Color.YellowGreen;
            this.nameLabel.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.nameLabel.Location = new Point(1, 0);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Padding = new Padding(0, 0, 5, 0);
            this.nameLabel.Size = new Size(212, 20);
            this.nameLabel.TabIndex = 113;
            this.nameLabel.Text = "ulicka medzi regalmi";
            this.nameLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // backGradientPanelCustom
            // 
            this.backGradientPanelCustom.BlendFactor01 = 70;
            this.backGradientPanelCustom.BlendFactor02 = 40;
            this.backGradientPanelCustom.BlendFactor03 = 10;
            this.backGradientPanelCustom.BlendFactor04 = 10;
            this.backGradientPanelCustom.BlendFactor05 = 15;
            this.backGradientPanelCustom.BlendFactor06 = 20;
            this.backGradientPanelCustom.BlendFactor07 = 25;
            this.backGradientPanelCustom.BlendFactor08 = 30;
            this.backGradientPanelCustom.BlendFactor09 = 40;
            this.backGradientPanelCustom.BlendFactor10 = 50;
            this.backGradientPanelCustom.BlendFactor11 = 60;
            this.backGradientPanelCustom.BorderColor = Color.Gray;
            this.backGradientPanelCustom.Controls.Add(this.mixedDimmingModeGroupBoxCustom);
            this.backGradientPanelCustom.Controls.Add(this.manualLevelGroupBoxCustom);
            this.backGradientPanelCustom.Controls.Add(this.closeButton);
            this.backGradientPanelCustom.Controls.Add(this.typeNameLabel);
            this.backGradientPanelCustom.Controls.Add(this.saveButton);
            this.backGradientPanelCustom.Controls.Add(this.nameLabel);
            this.backGradientPanelCustom.Dock = DockStyle.Fill;
            this.backGradientPanelCustom.GradientColorEnd = Color.SkyBlue;
            this.backGradientPanelCustom.GradientColorStart = Color.Azure;
            this.backGradientPanelCustom.Image = null;
            this.backGradientPanelCustom.ImageLocation = new Point(0, 0);
            this.backGradientPanelCustom.Location = new Point(0, 0);
            this.backGradientPanelCustom.Name = "backGradientPanelCustom";
            this.backGradientPanelCustom.Size = new Size(332, 236);
            this.backGradientPanelCustom.TabIndex = 115;
            // 
            // mixedDimmingModeGroupBoxCustom
            // 
            this.mixedDimmingModeGroupBoxCustom.BackColor = Color.Transparent;
            this.mixedDimmingModeGroupBoxCustom.BorderColor = Color.DimGray;
            this.mixedDimmingModeGroupBoxCustom.BorderColorLight = Color.Gainsboro;
            this.mixedDimmingModeGroupBoxCustom.BorderRadius = 1;
            this.mixedDimmingModeGroupBoxCustom.Controls.Add(this.endTimeOfMixedModeDateTimePicker);
            this.mixedDimmingModeGroupBoxCustom.Controls.Add(this.startTimeOfMixedModeDateTimePicker);
            this.mixedDimmingModeGroupBoxCustom.Controls.Add(this.intervalLumDimSecInMixedModeLabel);
            this.mixedDimmingModeGroupBoxCustom.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.mixedDimmingModeGroupBoxCustom.Location = new Point(12, 104);
            this.mixedDimmingModeGroupBoxCustom.Name = "mixedDimmingModeGroupBoxCustom";
            this.mixedDimmingModeGroupBoxCustom.Size = new Size(308, 87);
            this.mixedDimmingModeGroupBoxCustom.TabIndex = 118;
            this.mixedDimmingModeGroupBoxCustom.TabStop = false;
            this.mixedDimmingModeGroupBoxCustom.Text = "Nastavenie kombinovaného režimu";
            this.mixedDimmingModeGroupBoxCustom.Visible = false;
            // 
            // endTimeOfMixedModeDateTimePicker
            // 
            this.endTimeOfMixedModeDateTimePicker.CustomFormat = "HH:mm";
            this.endTimeOfMixedModeDateTimePicker.Font = new Font("Tahoma", 9.75F);
            this.endTimeOfMixedModeDateTimePicker.Format = DateTimePickerFormat.Custom;
            this.endTimeOfMixedModeDateTimePicker.Location = new Point(237, 51);
            this.endTimeOfMixedModeDateTimePicker.Name = "endTimeOfMixedModeDateTimePicker";
            this.endTimeOfMixedModeDateTimePicker.ShowUpDown = true;
            this.endTimeOfMixedModeDateTimePicker.Size = new Size(60, 23);
            this.endTimeOfMixedModeDateTimePicker.TabIndex = 95;
            this.endTimeOfMixedModeDateTimePicker.Value = new DateTime(2014, 10, 13, 22, 0, 0, 0);
            // 
            // startTimeOfMixedModeDateTimePicker
            // 
            this.startTimeOfMixedModeDateTimePicker.CustomFormat = "HH:mm";
            this.startTimeOfMixedModeDateTimePicker.Font = new Font("Tahoma", 9.75F);
            this.startTimeOfMixedModeDateTimePicker.Format = DateTimePickerFormat.Custom;
            this.startTimeOfMixedModeDateTimePicker.Location = new Point(172, 52);
            this.startTimeOfMixedModeDateTimePicker.Name = "startTimeOfMixedModeDateTimePicker";
            this.startTimeOfMixedModeDateTimePicker.ShowUpDown = true;
            this.startTimeOfMixedModeDateTimePicker.Size = new Size(60, 23);
            this.startTimeOfMixedModeDateTimePicker.TabIndex = 94;
            this.startTimeOfMixedModeDateTimePicker.Value = new DateTime(2014, 10, 13, 6, 0, 0, 0);
            // 
            // intervalLumDimSecInMixedModeLabel
            // 
            this.intervalLumDimSecInMixedModeLabel.BackColor = Color.Transparent;
            this.intervalLumDimSecInMixedModeLabel.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.intervalLumDimSecInMixedModeLabel.Location = new Point(13, 24);
            this.intervalLumDimSecInMixedModeLabel.Name = "intervalLumDimSecInMixedModeLabel";
            this.intervalLumDimSecInMixedModeLabel.Size = new Size(289, 22);
            this.intervalLumDimSecInMixedModeLabel.TabIndex = 69;
            this.intervalLumDimSecInMixedModeLabel.Text = "Interval režimu so snímaním intenzity osvetlenia:";
            this.intervalLumDimSecInMixedModeLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // manualLevelGroupBoxCustom
            // 
            this.manualLevelGroupBoxCustom.BackColor = Color.Transparent;
            this.manualLevelGroupBoxCustom.BorderColor = Color.DimGray;
            this.manualLevelGroupBoxCustom.BorderColorLight = Color.Gainsboro;
            this.manualLevelGroupBoxCustom.BorderRadius = 1;
            this.manualLevelGroupBoxCustom.Controls.Add(this.manualLevelNumericUpDown);
            this.manualLevelGroupBoxCustom.Controls.Add(this.manualRegLevelLabel);
            this.manualLevelGroupBoxCustom.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.manualLevelGroupBoxCustom.Location = new Point(12, 33);
            this.manualLevelGroupBoxCustom.Name = "manualLevelGroupBoxCustom";
            this.manualLevelGroupBoxCustom.Size = new Size(308, 65);
            this.manualLevelGroupBoxCustom.TabIndex = 117;
            this.manualLevelGroupBoxCustom.TabStop = false;
            this.manualLevelGroupBoxCustom.Text = "Manualne riadenie";
            this.manualLevelGroupBoxCustom.Visible = false;
            // 
            // manualLevelNumericUpDown
            // 
            this.manualLevelNumericUpDown.Font = new Font("Tahoma", 9.75F);
            this.manualLevelNumericUpDown.Location = new Point(237, 27);
            this.manualLevelNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.manualLevelNumericUpDown.Name = "manualLevelNumericUpDown";
            this.manualLevelNumericUpDown.Size = new Size(60, 23);
            this.manualLevelNumericUpDown.TabIndex = 70;
            this.manualLevelNumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // manualRegLevelLabel
            // 
            this.manualRegLevelLabel.BackColor = Color.Transparent;
            this.manualRegLevelLabel.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.manualRegLevelLabel.Location = new Point(8, 26);
            this.manualRegLevelLabel.Name = "manualRegLevelLabel";
            this.manualRegLevelLabel.Size = new Size(224, 22);
            this.manualRegLevelLabel.TabIndex = 69;
            this.manualRegLevelLabel.Text = "Úroveň osvetlenia [%]:";
            this.manualRegLevelLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // MUCSettingsForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(332, 236);
            this.Controls.Add(this.backGradientPanelCustom);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MUCSettingsForm";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Pokročilé nastavenia";
            this.backGradientPanelCustom.ResumeLayout(false);
            this.mixedDimmingModeGroupBoxCustom.ResumeLayout(false);
            this.manualLevelGroupBoxCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.manualLevelNumericUpDown)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
