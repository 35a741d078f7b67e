/*
 * Lets the user pick one two-state compensation of a regulation area from a SchedulesPreviewPanel
 * built on a clone of the given settings. The constructor clones the settings, looks up the same
 * area by Id in the clone and preselects the first given ID if that area has it. Each selection
 * change enables Save only when exactly one compensation is selected. Save stores that ID, exposes
 * the clone through Settings and closes with DialogResult.OK; the close button closes without
 * setting either result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using KDR04ProgrammerLib.CustomizedControls;

namespace KDR04ProgrammerLib.Forms
{
    /// <summary>
    /// Formulár, ktorý slúži na výber jednej dvojstavovej kompenzácie regulačnej oblasti pomocou panelu SchedulesPreviewPanel.
    /// </summary>
    public class TwoStateCompSelectionForm : Form
    {
        #region private and public members
        private Language language = Constants.defaultLanguage;
        private SchedulesPreviewPanel schPreviewPanel;
        /// <summary>
        /// settings stays null until Save assigns the clone to it.
        /// </summary>
        private Settings settings, settingsCloned;
        private RegulationArea regArea;
        /// <summary>
        /// Set only by Save; after any other close it stays 0.
        /// </summary>
        private byte selectedTwoStateCompID = 0;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button saveChangesButtonCustom;
        private System.Windows.Forms.Button closeButtonCustom;

        #region getters and setters

        /// <summary>
        /// Identifikátor vybranej dvojstavovej kompenzácie.
        /// </summary>
        public byte SelectedTwoStateCompID
        {
            get { return selectedTwoStateCompID; }
        }
        /// <summary>
        /// Nastavenia zariadenia.
        /// </summary>
        public Settings Settings
        {
            get { return settings; }
        }

        #endregion
        #endregion
        #region constructors, SW GUI
        /// <summary>
        /// Konštruktor, ktorý vykreslí dvojstavové kompenzácie regulačnej oblasti; vybraná je prvá z compIds.
        /// </summary>
        public TwoStateCompSelectionForm(Language language, Settings settings, RegulationArea regArea, List<byte> compIds, string name)
        {
            InitializeComponent();
            this.language = language;
            this.Text = Translations.getTextForTwoStateCompensationHighFirstLiteral(this.language) + " - " + name;
            saveChangesButtonCustom.Text = Translations.getTextForSaveButtonText(language);
            closeButtonCustom.Text = Translations.getTextForCloseButtonText(language);
            // The panel works on the object returned by clone, not on the caller's settings, and
            // only Save hands that object out through the Settings property.
            settingsCloned = (Settings)settings.clone();
            // The passed area is used only for its Id, so the panel edits the matching area inside
            // the clone.
            this.regArea = settingsCloned.getRegulationArea(regArea.Id);

            // Only a compensation of this area can be preselected.
            List<byte> selectedIds = new List<byte>();
            // The first ID is passed to the panel only if this area has a compensation with that
            // ID; an empty list or a foreign ID means no preselection.
            if (compIds.Count > 0 && this.regArea.getTwoStateCompensation(compIds[0]) != null) selectedIds.Add(compIds[0]);

            schPreviewPanel = new SchedulesPreviewPanel(this.language, settingsCloned, this.regArea, SchedulePreviewType.TwoStateCompensation, this.regArea.TwoStateCompensationsData, new Size(570, 425), new Point(3, 5), new Point(5, 5), 175, 110, true, selectedIds);
            schPreviewPanel.SelectedSchedulesChanged += new SchedulesPreviewPanel.SelectedSchedulesChangedHandler(schPreviewPanel_SelectedSchedulesChanged);
            this.Controls.Add(schPreviewPanel);
            // Called once by hand so Save's enabled state matches the initial selection before the
            // panel raises any change.
            schPreviewPanel_SelectedSchedulesChanged();
            ActiveControl = schPreviewPanel;
        }

        /// <summary>
        /// Uložiť sa dá, len ak je vybraná práve jedna kompenzácia.
        /// </summary>
        private void schPreviewPanel_SelectedSchedulesChanged()
        {
            saveChangesButtonCustom.Enabled = schPreviewPanel.getListOfSelectedSchedulesIDs().Count == 1;
        }

        private void saveChangesButtonCustom_Click(object sender, EventArgs e)
        {
            // Save is enabled only when exactly one ID is selected, so element 0 is that
            // selection.
            selectedTwoStateCompID = schPreviewPanel.getListOfSelectedSchedulesIDs()[0];
            settings = settingsCloned;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void closeButtonCustom_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.saveChangesButtonCustom = new System.Windows.Forms.Button();
            this.closeButtonCustom = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // saveChangesButtonCustom
            // 
            this.saveChangesButtonCustom.Enabled = false;
            this.saveChangesButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveChangesButtonCustom.Location = new System.Drawing.Point(396, 437);
            this.saveChangesButtonCustom.Name = "saveChangesButtonCustom";
            this.saveChangesButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.saveChangesButtonCustom.TabIndex = 1;
            this.saveChangesButtonCustom.Text = "Uložiť";
            this.saveChangesButtonCustom.Click += new System.EventHandler(this.saveChangesButtonCustom_Click);
            // 
            // closeButtonCustom
            // 
            this.closeButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButtonCustom.Location = new System.Drawing.Point(482, 437);
            this.closeButtonCustom.Name = "closeButtonCustom";
            this.closeButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.closeButtonCustom.TabIndex = 2;
            this.closeButtonCustom.Text = "Zavrieť";
            this.closeButtonCustom.Click += new System.EventHandler(this.closeButtonCustom_Click);
            // 
            // TwoStateCompSelectionForm
            // 
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(580, 467);
            this.Controls.Add(this.closeButtonCustom);
            this.Controls.Add(this.saveChangesButtonCustom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TwoStateCompSelectionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);

        }

        #endregion
    }
}
