namespace KDR04Programmer.Forms
{
    partial class RegulationAreaForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void removeAllUnusedCompensationsButtonCustom_Click(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show(
                                                            KDR04ProgrammerLib.Translations.getTextForAreYouSureRemoveAllUnusedTwoLevelCompensations(language),
                                                            KDR04ProgrammerLib.Constants.ApplicationName,
                                                            System.Windows.Forms.MessageBoxButtons.YesNo,
                                                            System.Windows.Forms.MessageBoxIcon.Question))
                twoStateCompPreview.removeAllUnusedSchedules();
        }

        private void requestValueForSwitchOffNumericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            if (requestValueForSwitchOffNumericUpDown.Value - toleranceOfRequestForSwitchOffNumericUpDown.Value < 0)
                requestValueForSwitchOffNumericUpDown.Value = toleranceOfRequestForSwitchOffNumericUpDown.Value;
        }

        private void nameTextBox_TextChanged(object sender, System.EventArgs e)
        {
            if (!blockedRegAreaNameChangedEvent)
                saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
        }
    }
}
