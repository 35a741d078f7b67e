/*
 * Lists the calibration of every SIO02 sensor in the given settings as plain text, one line per
 * sensor, in a window titled through Translations.
 */
using System;
using System.Windows.Forms;
using KDR04ProgrammerLib;

namespace KDR04Programmer
{
    public class ShowCalibrationForSensors : Form
    {
        private Language language = Constants.defaultLanguage;
        public Language Language
        {
            get { return language; }
            set { language = value; }
        }

        private System.ComponentModel.IContainer components = null;
        private CustomControls.GradientPanelCustom gradientPanelCustom1;
        private System.Windows.Forms.RichTextBox richTextBox1;

        public ShowCalibrationForSensors(Language language, Settings settings)
        {
            InitializeComponent();

            this.language = language;
            this.Text = Translations.getTextForShowCalibrationForSensorsForm(this.language);
            show(settings);
        }

        /// <summary>
        /// Each line holds the sensor address and its two calibration points as lux with the raw AD
        /// value. Example: address 5, bottom 100 lx at 1234 AD gives "  5 1.bod: 100lx( 1234AD)"
        /// before the second point. The padded widths line up only because the text box uses the
        /// fixed-width Lucida Console font, and longer values are not cut.
        /// </summary>
        private void show(Settings settings)
        {
            richTextBox1.Clear();

            foreach (SensorSIO02 d in settings.SensorsSIO02)
            {
                richTextBox1.Text += string.Format("{0,3}", d.Address.ToString("")) + " 1.bod:" + string.Format("{0,4}", d.LuxValueBottom.ToString()) + "lx("
                + string.Format("{0,5}", d.RawValueBottom.ToString()) + "AD) 2.bod:" + string.Format("{0,4}", d.LuxValueTop.ToString()) + "lx("
                + string.Format("{0,5}", d.RawValueTop.ToString()) + "AD)\n";
            }

        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowCalibrationForSensors));
            this.gradientPanelCustom1 = new CustomControls.GradientPanelCustom();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.gradientPanelCustom1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanelCustom1
            // 
            this.gradientPanelCustom1.BorderColor = System.Drawing.Color.Gray;
            this.gradientPanelCustom1.Controls.Add(this.richTextBox1);
            this.gradientPanelCustom1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gradientPanelCustom1.GradientColorEnd = System.Drawing.Color.Silver;
            this.gradientPanelCustom1.GradientColorStart = System.Drawing.Color.White;
            this.gradientPanelCustom1.Image = null;
            this.gradientPanelCustom1.ImageLocation = new System.Drawing.Point(0, 0);
            this.gradientPanelCustom1.Location = new System.Drawing.Point(0, 0);
            this.gradientPanelCustom1.Name = "gradientPanelCustom1";
            this.gradientPanelCustom1.Size = new System.Drawing.Size(614, 396);
            this.gradientPanelCustom1.TabIndex = 0;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Font = new System.Drawing.Font("Lucida Console", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(614, 396);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // ShowCalibrationForSensors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 396);
            this.Controls.Add(this.gradientPanelCustom1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ShowCalibrationForSensors";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Výpis kalibračných nastavení";
            this.gradientPanelCustom1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
