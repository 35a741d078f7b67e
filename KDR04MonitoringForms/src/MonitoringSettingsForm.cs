/*
 * Edits monitoring display settings on a new copy of the row layout list and on clone() results of
 * the caller's MUCData entries. The panel checkbox list and the per-row up-down editors are kept
 * consistent by refreshRows, which rebalances maxCountInEachRow so its sum equals the number of
 * checked panels, and by showRows, which resizes the editor set to match. Three flags stop event
 * handlers from reacting to changes the code makes itself. Only saveButton_Click writes checkbox
 * states into the bool fields and Index values and sets DialogResult.OK; the caller then reads the
 * public properties.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.UserControls;

namespace KDR04Monitoring.Forms
{
    /// <summary>
    /// Nastavenie monitoringu: zobrazene panely vpravo, presuvanie panelov, automaticka
    /// synchronizacia casu, jazyk, zobrazene panely (MUC) a ich pocet v riadkoch. Pracuje s kopiami;
    /// vysledok vracaju vlastnosti, ktore precita MonitoringForm po OK.
    /// </summary>
    public partial class MonitoringSettingsForm : Form
    {
        private Language language = Constants.defaultLanguage;
        /// <summary>
        /// Element i is the number of panels in row i. After refreshRows the elements sum to the
        /// checked panel count and each one is at least 1.
        /// </summary>
        private List<int> maxCountInEachRow;
        private List<MUCData> listOfMUC = new List<MUCData>();
        /// <summary>
        /// These stay false until saveButton_Click; the constructor's same-named parameters only
        /// set the checkboxes, so before saving the properties return false.
        /// </summary>
        private bool showIOPanel = false;
        private bool showRegroupingPanel = false;
        private bool showMeasuringPanel = false;
        private bool disableMUCMoving = false;
        private bool autoTimeSynchronizationEnabled = false;

        /// <summary>
        /// How many default-width panels fit across the primary screen beside the right panel, as
        /// MonitoringForm.getMaxPossibleCountInRow counts them.
        /// </summary>
        private int maxPossibleCountInRow = 1;
        /// <summary>
        /// Set while showRows writes Value, so that rowNumericUpDown_ValueChanged does not call
        /// back into refreshRows.
        /// </summary>
        private bool isBlockedRefreshOfRows = false;
        /// <summary>
        /// Set while code sets selectAllCheckBox itself, so its handler does not check or uncheck
        /// every item.
        /// </summary>
        private bool isBlockedSelectAll = false;
        /// <summary>
        /// Makes mucCheckedListBox_ItemCheck ignore events while the constructor fills the list.
        /// </summary>
        private bool isLoadingListOfMUC = false;
        /// <summary>
        /// Parallel to rowLabels: index i holds the editor for row i, and its Tag carries that same
        /// i.
        /// </summary>
        private List<NumericUpDown> rowNumericUpDowns = new List<NumericUpDown>();
        private List<Label> rowLabels = new List<Label>();

        public MonitoringSettingsForm(Language language, int offset, List<int> maxCountInEachRow, List<MUCData> listOfMUC,
            bool showIOPanel, bool showRegroupingPanel, bool showMeasuringPanel, bool isMeasureEnabled,
            bool isDisabledMUCMoving, bool autoTimeSynchronizationEnabled)
        {
            InitializeComponent();
            this.language = language;

            this.maxCountInEachRow = new List<int>(maxCountInEachRow);
            foreach (MUCData mucData in listOfMUC)
            {
                this.listOfMUC.Add(mucData.clone());
            }

            UserControl oneMUC = new MoveableUserControl();
            // For example, with a screen 1920 wide, an offset of 400 and a panel 300 wide: 1520 /
            // 300 = 5 per row. Math.Max keeps the result at least 1 when the panel is wider than
            // the space left.
            maxPossibleCountInRow = Math.Max(1, (Screen.PrimaryScreen.Bounds.Width - offset) / oneMUC.Width);

            showIOPanelCheckBox.Checked = showIOPanel;
            showRegroupingPanelCheckBox.Checked = showRegroupingPanel;
            // Measuring can be shown only when it is enabled; the disabled checkbox stays
            // unchecked, so saving stores false.
            showMeasuringPanelCheckBox.Checked = showMeasuringPanel && isMeasureEnabled;
            showMeasuringPanelCheckBox.Enabled = isMeasureEnabled;
            // The value is stored inverted: the checkbox means moving is enabled, while the
            // parameter and the field mean it is disabled.
            enableMUCMovingCheckBox.Checked = !isDisabledMUCMoving;
            autoTimeSynchronizationCheckBox.Checked = autoTimeSynchronizationEnabled;

            applyLanguage();

            isBlockedSelectAll = true;
            isLoadingListOfMUC = true;
            foreach (MUCData mucData in this.listOfMUC)
            {
                // Item i corresponds to listOfMUC[i], which saveButton_Click relies on; a
                // non-negative Index means the panel is shown.
                mucCheckedListBox.Items.Add(mucData.getName(language), mucData.Index >= 0);
            }
            // With an empty list 0 equals 0, so select-all starts checked. isBlockedSelectAll
            // keeps this assignment from changing the items.
            selectAllCheckBox.Checked = mucCheckedListBox.CheckedItems.Count == mucCheckedListBox.Items.Count;
            isLoadingListOfMUC = false;
            isBlockedSelectAll = false;

            // -1 means no row is protected from rebalancing.
            refreshRows(-1, mucCheckedListBox.CheckedItems.Count);
        }

        private void applyLanguage()
        {
            this.Text = Translations.getTextForMonitoringSettingsFormText(language);
            componentsSettingsGroupBoxCustom.Text = Translations.getTextForComponentsSettingsGroupBoxCustom(language);
            showIOPanelCheckBox.Text = Translations.getTextForShowIOPanelCheckBox(language);
            showRegroupingPanelCheckBox.Text = Translations.getTextForShowRegroupingPanelCheckBox(language);
            showMeasuringPanelCheckBox.Text = Translations.getTextForShowMeasuringPanelCheckBox(language);
            enableMUCMovingCheckBox.Text = Translations.getTextForEnableMUCMovingCheckBox(language);
            automaticTimeSynchronizationGroupBoxCustom.Text = Translations.getTextForAutomaticTimeSynchronizationGroupBoxCustom(language);
            autoTimeSynchronizationCheckBox.Text = Translations.getTextForActivate(language);
            languageGroupBoxCustom.Text = Translations.getTextForLanguageText(language);
            languageComboBox.Items.Clear();
            languageComboBox.Items.Add(Translations.getTextForEnglishLanguage(language));
            languageComboBox.Items.Add(Translations.getTextForSlovakLanguage(language));
            languageComboBox.SelectedIndex = (language == Language.Slovak) ? 1 : 0;
            showMUCGroupBoxCustom.Text = Translations.getTextForShowMUCGroupBoxCustom(language);
            selectAllCheckBox.Text = Translations.getTextForSelectAllCheckBox(language);
            maxCountInEachRowGroupBoxCustom.Text = Translations.getTextForMaxCountInEachRowGroupBoxCustom(language);
            numberOfUnusedLabel.Text = Translations.getTextForNumberOfUnusedLabel(language);
            saveButton.Text = Translations.getTextForSaveButtonText(language);
            closeButton.Text = Translations.getTextForCloseButtonText(language);
        }

        /// <summary>
        /// Makes the row counts hold exactly the shown panels. Panels above that count are taken
        /// from the last rows and missing ones are added to the last row or to new rows; the row
        /// just edited by the user (changedRow, -1 for none) is left as set where possible.
        /// </summary>
        private void refreshRows(int changedRow, int shownCount)
        {
            // Example: rows [3,3,2] with 6 shown panels gives sum 8. The loop takes 2 from the
            // last row, giving [3,3,0], and RemoveAll then leaves [3,3].
            int sum = 0;
            foreach (int count in maxCountInEachRow)
                sum += count;

            for (int i = maxCountInEachRow.Count - 1; i >= 0 && sum > shownCount; i--)
            {
                // The row the user just edited keeps its value while other rows can absorb the
                // difference.
                if (i == changedRow)
                    continue;
                int take = Math.Min(maxCountInEachRow[i], sum - shownCount);
                maxCountInEachRow[i] -= take;
                sum -= take;
            }
            // Reached only when the other rows are exhausted. For example, a single row set to 5
            // with 4 shown panels is cut back to 4.
            if (sum > shownCount && changedRow >= 0)
            {
                maxCountInEachRow[changedRow] -= sum - shownCount;
                sum = shownCount;
            }
            // Rows reduced to zero are dropped, so a row never holds a count below 1.
            maxCountInEachRow.RemoveAll(delegate(int count) { return count <= 0; });

            while (sum < shownCount)
            {
                int last = maxCountInEachRow.Count - 1;
                // Example with maxPossibleCountInRow 4: [3,3] growing to 8 becomes [3,4], then
                // [3,4,1]. A new row is started when the list is empty, the last row is full, or
                // the last row is the edited one.
                if (last >= 0 && last != changedRow && maxCountInEachRow[last] < maxPossibleCountInRow)
                    maxCountInEachRow[last]++;
                else
                    maxCountInEachRow.Add(1);
                sum++;
            }

            showRows();
        }

        /// <summary>
        /// One label and one up-down for each row; editors are added or removed at the end only.
        /// </summary>
        private void showRows()
        {
            isBlockedRefreshOfRows = true;
            // Editors are removed from the end, so the Tag index of every remaining editor stays
            // correct.
            while (rowNumericUpDowns.Count > maxCountInEachRow.Count)
            {
                int last = rowNumericUpDowns.Count - 1;
                rowsPanel.Controls.Remove(rowNumericUpDowns[last]);
                rowsPanel.Controls.Remove(rowLabels[last]);
                rowNumericUpDowns.RemoveAt(last);
                rowLabels.RemoveAt(last);
            }
            while (rowNumericUpDowns.Count < maxCountInEachRow.Count)
            {
                int index = rowNumericUpDowns.Count;
                Label label = new Label();
                // Rows are placed 26 pixels apart, and the panel scrolls when they overflow.
                label.Location = new Point(5, 5 + index * 26);
                label.Size = new Size(80, 20);
                label.TextAlign = ContentAlignment.MiddleRight;
                label.Text = (index + 1).ToString() + Translations.getTextForLine(language);

                NumericUpDown numericUpDown = new NumericUpDown();
                numericUpDown.Location = new Point(90, 5 + index * 26);
                numericUpDown.Size = new Size(50, 20);
                // A minimum of 1 matches refreshRows, which never keeps a row with count 0.
                numericUpDown.Minimum = 1;
                numericUpDown.Tag = index;
                numericUpDown.ValueChanged += new EventHandler(rowNumericUpDown_ValueChanged);

                rowLabels.Add(label);
                rowNumericUpDowns.Add(numericUpDown);
                rowsPanel.Controls.Add(label);
                rowsPanel.Controls.Add(numericUpDown);
            }
            for (int i = 0; i < maxCountInEachRow.Count; i++)
            {
                // Maximum is set before Value and is at least the value, because NumericUpDown
                // throws when Value is outside Minimum..Maximum.
                rowNumericUpDowns[i].Maximum = Math.Max(maxPossibleCountInRow, maxCountInEachRow[i]);
                rowNumericUpDowns[i].Value = maxCountInEachRow[i];
            }
            isBlockedRefreshOfRows = false;
        }

        private void rowNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (isBlockedRefreshOfRows)
                return;
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            int index = (int)numericUpDown.Tag;
            // Example: rows [4,2] with 6 shown panels; the user sets row 0 to 5. Sum 7 exceeds 6,
            // so row 1 gives up 1 and the result is [5,1].
            maxCountInEachRow[index] = (int)numericUpDown.Value;
            refreshRows(index, mucCheckedListBox.CheckedItems.Count);
        }

        private void mucCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (isLoadingListOfMUC)
                return;
            // ItemCheck comes before the item changes, so the new state is counted here.
            int shownCount = mucCheckedListBox.CheckedItems.Count;
            if (e.CurrentValue != CheckState.Checked && e.NewValue == CheckState.Checked) shownCount++;
            if (e.CurrentValue == CheckState.Checked && e.NewValue != CheckState.Checked) shownCount--;

            // Setting select-all here must not run its handler, which would overwrite every item's
            // check.
            isBlockedSelectAll = true;
            selectAllCheckBox.Checked = shownCount == mucCheckedListBox.Items.Count;
            isBlockedSelectAll = false;
            refreshRows(-1, shownCount);
        }

        private void selectAllCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (isBlockedSelectAll)
                return;
            // The handler is detached so that each SetItemChecked does not call refreshRows
            // separately; one refresh follows the loop.
            mucCheckedListBox.ItemCheck -= new ItemCheckEventHandler(mucCheckedListBox_ItemCheck);
            for (int i = 0; i < mucCheckedListBox.Items.Count; i++)
            {
                mucCheckedListBox.SetItemChecked(i, selectAllCheckBox.Checked);
            }
            mucCheckedListBox.ItemCheck += new ItemCheckEventHandler(mucCheckedListBox_ItemCheck);
            refreshRows(-1, mucCheckedListBox.CheckedItems.Count);
        }

        /// <summary>
        /// Shown panels get indexes 0, 1, 2... in the order of the list, hidden ones -1.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            // Example: checks [yes, no, yes] give Index 0, -1 and 1.
            int index = 0;
            for (int i = 0; i < listOfMUC.Count; i++)
            {
                if (mucCheckedListBox.GetItemChecked(i))
                    listOfMUC[i].Index = index++;
                else
                    listOfMUC[i].Index = -1;
            }

            showIOPanel = showIOPanelCheckBox.Checked;
            showRegroupingPanel = showRegroupingPanelCheckBox.Checked;
            showMeasuringPanel = showMeasuringPanelCheckBox.Checked;
            disableMUCMoving = !enableMUCMovingCheckBox.Checked;
            autoTimeSynchronizationEnabled = autoTimeSynchronizationCheckBox.Checked;
            // Index 1 means Slovak and any other index means English, matching the item order in
            // applyLanguage.
            if (languageComboBox.SelectedIndex == 1)
                language = Language.Slovak;
            else
                language = Language.English;

            // closeButton only closes, so it never returns OK and the caller's settings are kept.
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// This is the form's own list, which refreshRows changes as edits happen, even when the
        /// dialog is not saved.
        /// </summary>
        public List<int> MaxCountInEachRow
        {
            get { return maxCountInEachRow; }
        }

        /// <summary>
        /// The Index values change only in saveButton_Click.
        /// </summary>
        public List<MUCData> ListOfMUC
        {
            get { return listOfMUC; }
        }

        public bool ShowIOPanel
        {
            get { return showIOPanel; }
        }

        public bool ShowRegroupingPanel
        {
            get { return showRegroupingPanel; }
        }

        public bool ShowMeasuringPanel
        {
            get { return showMeasuringPanel; }
        }

        public bool DisableMUCMoving
        {
            get { return disableMUCMoving; }
        }

        public bool AutoTimeSynchronizationEnabled
        {
            get { return autoTimeSynchronizationEnabled; }
        }

        /// <summary>
        /// Until saving, this returns the language passed to the constructor.
        /// </summary>
        public Language Language
        {
            get { return language; }
        }
    }
}
