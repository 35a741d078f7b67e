/*
 * Builds and labels the editing controls of GraphPanel and keeps the schedule data in step with
 * them. The day, all-days and period checkboxes write into scheduleData.UsedDays and
 * UseDateInterval. blockedCheckBoxEvents is set while code changes other checkboxes, so their
 * handlers return at once instead of re-entering. Each handler then clears
 * isNewScheduletWithoutChanges and calls checkIfSomeDayIsSelected. The date pickers keep the start
 * no later than the end, and the range buttons step the y-axis top through
 * Constants.yAxisRangesForLuxRequest via selectYRange.
 */
using System;
using System.Windows.Forms;

namespace KDR04ProgrammerLib
{
    public partial class GraphPanel
    {
        private Label nameLabel;
        private TextBox nameTextBox;
        private Label intervalLabel;
        private RadioButton addSeparationLineRadioButton;
        private RadioButton editIntervalsRadioButton;
        private RadioButton deleteIntervalsRadioButton;
        private Button increaseRangeButton;
        private Button decreaseRangeButton;
        private Label daysSelectionLabel;
        /// <summary>
        /// Seven boxes; index i pairs with scheduleData.UsedDays[i] and BlockedDays[i] and is
        /// labelled with day number i + 1.
        /// </summary>
        private CheckBox[] dayCheckBoxes;
        private CheckBox allDaysCheckBox;
        private CheckBox selectedPeriodCheckBox;
        private DateTimePicker fromDateTimePicker;
        private DateTimePicker toDateTimePicker;
        private Label incompleteLabel;
        private ToolTip toolTip;

        /// <summary>
        /// Metoda aplikuje jazyk.
        /// </summary>
        public void applyLanguage()
        {
            nameLabel.Text = Translations.getTextForNameWitchColon(language);
            intervalLabel.Text = Translations.getTextForIntervalLabelText(language);
            addSeparationLineRadioButton.Text = Translations.getTextForAddSeparationLineRadioButtonText(language);
            editIntervalsRadioButton.Text = Translations.getTextForEditText(language);
            deleteIntervalsRadioButton.Text = Translations.getTextForDeleteIntervalsRadioButtonText(language);
            toolTip.SetToolTip(increaseRangeButton, Translations.getTextForIncreaseRangeOfIlluminanceInSchedule(language));
            toolTip.SetToolTip(decreaseRangeButton, Translations.getTextForDecreaseRangeOfIlluminanceInSchedule(language));
            daysSelectionLabel.Text = Translations.getTextForDaysSelectionText(language);
            for (int i = 0; i < 7; i++)
                dayCheckBoxes[i].Text = Translations.getTextForDayText(language, i + 1);
            allDaysCheckBox.Text = Translations.getTextForAllDaysText(language);
            selectedPeriodCheckBox.Text = Translations.getTextForSelectedPeriodCheckBox(language);
            incompleteLabel.Text = Translations.getTextForIncompleteSettingsNotSetDayText(language);
            // Repaints so that language-dependent text drawn in OnPaint, such as the unit and the
            // DIN headers, is redrawn too.
            Invalidate();
        }

        #region EVENTS
        private void dayCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (blockedCheckBoxEvents)
                return;
            // The sender's position in the array is also its index in UsedDays.
            int index = Array.IndexOf(dayCheckBoxes, sender);
            scheduleData.UsedDays[index] = dayCheckBoxes[index].Checked;
            // Guarded so that setting all-days does not run its handler, which would overwrite
            // every day. Blocked days count as well: all-days is ticked only when all seven
            // UsedDays are true.
            blockedCheckBoxEvents = true;
            allDaysCheckBox.Checked = Array.TrueForAll(scheduleData.UsedDays, d => d);
            blockedCheckBoxEvents = false;
            isNewScheduletWithoutChanges = false;
            checkIfSomeDayIsSelected();
        }

        /// <summary>
        /// Zaskrtne alebo odskrtne vsetky dni, ktore nie su blokovane.
        /// </summary>
        private void allDaysCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (blockedCheckBoxEvents)
                return;
            blockedCheckBoxEvents = true;
            for (int i = 0; i < 7; i++)
            {
                // Blocked days keep both their checkbox state and their UsedDays value.
                if (!scheduleData.BlockedDays[i])
                {
                    dayCheckBoxes[i].Checked = allDaysCheckBox.Checked;
                    scheduleData.UsedDays[i] = allDaysCheckBox.Checked;
                }
            }
            blockedCheckBoxEvents = false;
            isNewScheduletWithoutChanges = false;
            checkIfSomeDayIsSelected();
        }

        /// <summary>
        /// S obdobim sa dni nepouzivaju, preto sa odskrtnu.
        /// </summary>
        private void selectedPeriodCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            scheduleData.UseDateInterval = selectedPeriodCheckBox.Checked;
            fromDateTimePicker.Enabled = selectedPeriodCheckBox.Checked;
            toDateTimePicker.Enabled = selectedPeriodCheckBox.Checked;
            // Turning the period on clears all days under the guard. Turning it off leaves them
            // unchecked.
            if (selectedPeriodCheckBox.Checked)
            {
                blockedCheckBoxEvents = true;
                for (int i = 0; i < 7; i++)
                {
                    dayCheckBoxes[i].Checked = false;
                    scheduleData.UsedDays[i] = false;
                }
                allDaysCheckBox.Checked = false;
                blockedCheckBoxEvents = false;
            }
            disableBlockedCheckboxes();
            isNewScheduletWithoutChanges = false;
            checkIfSomeDayIsSelected();
        }

        private void fromDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Each picker pushes the other one, so the start is never after the end. The other
            // picker's ValueChanged then finds no conflict, so the two handlers do not loop.
            if (toDateTimePicker.Value < fromDateTimePicker.Value)
                toDateTimePicker.Value = fromDateTimePicker.Value;
        }

        private void toDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            if (toDateTimePicker.Value < fromDateTimePicker.Value)
                fromDateTimePicker.Value = toDateTimePicker.Value;
        }

        private void increaseRangeButton_Click(object sender, EventArgs e)
        {
            // Takes the first entry in array order that is larger than yTopValue; if there is
            // none, the range stays.
            foreach (int range in Constants.yAxisRangesForLuxRequest)
            {
                if (range > yTopValue)
                {
                    selectYRange(range);
                    return;
                }
            }
        }

        /// <summary>
        /// Mensi rozsah, ale nie mensi ako najvacsia hodnota intervalu.
        /// </summary>
        private void decreaseRangeButton_Click(object sender, EventArgs e)
        {
            int minRange = Constants.getNearestYRangeValue(getEventsFromSchedule());
            // Scans from the end and takes the first entry that is below yTopValue but at least
            // minRange; if none fits, the range stays.
            for (int i = Constants.yAxisRangesForLuxRequest.Length - 1; i >= 0; i--)
            {
                int range = Constants.yAxisRangesForLuxRequest[i];
                if (range < yTopValue && range >= minRange)
                {
                    selectYRange(range);
                    return;
                }
            }
        }
        #endregion

        /// <summary>
        /// Day checkboxes are placed 92 px apart from x = 110 and added inside their loop. The
        /// range buttons start hidden, the date pickers disabled and the incomplete-settings label
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.intervalLabel = new System.Windows.Forms.Label();
            this.addSeparationLineRadioButton = new System.Windows.Forms.RadioButton();
            this.editIntervalsRadioButton = new System.Windows.Forms.RadioButton();
            this.deleteIntervalsRadioButton = new System.Windows.Forms.RadioButton();
            this.increaseRangeButton = new System.Windows.Forms.Button();
            this.decreaseRangeButton = new System.Windows.Forms.Button();
            this.daysSelectionLabel = new System.Windows.Forms.Label();
            this.dayCheckBoxes = new System.Windows.Forms.CheckBox[7];
            this.allDaysCheckBox = new System.Windows.Forms.CheckBox();
            this.selectedPeriodCheckBox = new System.Windows.Forms.CheckBox();
            this.fromDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.toDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.incompleteLabel = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.BackColor = System.Drawing.Color.Transparent;
            this.nameLabel.Location = new System.Drawing.Point(10, 12);
            this.nameLabel.Name = "nameLabel";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(70, 9);
            this.nameTextBox.MaxLength = Constants.NAME_LENGTH;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(180, 20);
            // 
            // intervalLabel
            // 
            this.intervalLabel.AutoSize = true;
            this.intervalLabel.BackColor = System.Drawing.Color.Transparent;
            this.intervalLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.intervalLabel.Location = new System.Drawing.Point(800, 70);
            this.intervalLabel.Name = "intervalLabel";
            // 
            // addSeparationLineRadioButton
            // 
            this.addSeparationLineRadioButton.AutoSize = true;
            this.addSeparationLineRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.addSeparationLineRadioButton.Checked = true;
            this.addSeparationLineRadioButton.Location = new System.Drawing.Point(800, 90);
            this.addSeparationLineRadioButton.Name = "addSeparationLineRadioButton";
            // 
            // editIntervalsRadioButton
            // 
            this.editIntervalsRadioButton.AutoSize = true;
            this.editIntervalsRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.editIntervalsRadioButton.Location = new System.Drawing.Point(800, 112);
            this.editIntervalsRadioButton.Name = "editIntervalsRadioButton";
            // 
            // deleteIntervalsRadioButton
            // 
            this.deleteIntervalsRadioButton.AutoSize = true;
            this.deleteIntervalsRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.deleteIntervalsRadioButton.Location = new System.Drawing.Point(800, 134);
            this.deleteIntervalsRadioButton.Name = "deleteIntervalsRadioButton";
            // 
            // increaseRangeButton
            // 
            this.increaseRangeButton.Location = new System.Drawing.Point(800, 170);
            this.increaseRangeButton.Name = "increaseRangeButton";
            this.increaseRangeButton.Size = new System.Drawing.Size(28, 23);
            this.increaseRangeButton.Text = "+";
            this.increaseRangeButton.Visible = false;
            this.increaseRangeButton.Click += new System.EventHandler(this.increaseRangeButton_Click);
            // 
            // decreaseRangeButton
            // 
            this.decreaseRangeButton.Location = new System.Drawing.Point(832, 170);
            this.decreaseRangeButton.Name = "decreaseRangeButton";
            this.decreaseRangeButton.Size = new System.Drawing.Size(28, 23);
            this.decreaseRangeButton.Text = "-";
            this.decreaseRangeButton.Visible = false;
            this.decreaseRangeButton.Click += new System.EventHandler(this.decreaseRangeButton_Click);
            // 
            // daysSelectionLabel
            // 
            this.daysSelectionLabel.AutoSize = true;
            this.daysSelectionLabel.BackColor = System.Drawing.Color.Transparent;
            this.daysSelectionLabel.Location = new System.Drawing.Point(10, 412);
            this.daysSelectionLabel.Name = "daysSelectionLabel";
            // 
            // dayCheckBoxes
            // 
            for (int i = 0; i < 7; i++)
            {
                this.dayCheckBoxes[i] = new System.Windows.Forms.CheckBox();
                this.dayCheckBoxes[i].AutoSize = true;
                this.dayCheckBoxes[i].BackColor = System.Drawing.Color.Transparent;
                this.dayCheckBoxes[i].Location = new System.Drawing.Point(110 + i * 92, 410);
                this.dayCheckBoxes[i].Name = "dayCheckBox" + (i + 1).ToString();
                this.dayCheckBoxes[i].CheckedChanged += new System.EventHandler(this.dayCheckBox_CheckedChanged);
                this.Controls.Add(this.dayCheckBoxes[i]);
            }
            // 
            // allDaysCheckBox
            // 
            this.allDaysCheckBox.AutoSize = true;
            this.allDaysCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.allDaysCheckBox.Location = new System.Drawing.Point(754, 410);
            this.allDaysCheckBox.Name = "allDaysCheckBox";
            this.allDaysCheckBox.CheckedChanged += new System.EventHandler(this.allDaysCheckBox_CheckedChanged);
            // 
            // selectedPeriodCheckBox
            // 
            this.selectedPeriodCheckBox.AutoSize = true;
            this.selectedPeriodCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.selectedPeriodCheckBox.Location = new System.Drawing.Point(10, 444);
            this.selectedPeriodCheckBox.Name = "selectedPeriodCheckBox";
            this.selectedPeriodCheckBox.CheckedChanged += new System.EventHandler(this.selectedPeriodCheckBox_CheckedChanged);
            // 
            // fromDateTimePicker
            // 
            this.fromDateTimePicker.Enabled = false;
            this.fromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fromDateTimePicker.Location = new System.Drawing.Point(150, 442);
            this.fromDateTimePicker.Name = "fromDateTimePicker";
            this.fromDateTimePicker.Size = new System.Drawing.Size(100, 20);
            this.fromDateTimePicker.ValueChanged += new System.EventHandler(this.fromDateTimePicker_ValueChanged);
            // 
            // toDateTimePicker
            // 
            this.toDateTimePicker.Enabled = false;
            this.toDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.toDateTimePicker.Location = new System.Drawing.Point(260, 442);
            this.toDateTimePicker.Name = "toDateTimePicker";
            this.toDateTimePicker.Size = new System.Drawing.Size(100, 20);
            this.toDateTimePicker.ValueChanged += new System.EventHandler(this.toDateTimePicker_ValueChanged);
            // 
            // incompleteLabel
            // 
            this.incompleteLabel.AutoSize = true;
            this.incompleteLabel.BackColor = System.Drawing.Color.Transparent;
            this.incompleteLabel.ForeColor = System.Drawing.Color.Red;
            this.incompleteLabel.Location = new System.Drawing.Point(10, 478);
            this.incompleteLabel.Name = "incompleteLabel";
            this.incompleteLabel.Visible = false;
            // 
            // GraphPanel
            // 
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.intervalLabel);
            this.Controls.Add(this.addSeparationLineRadioButton);
            this.Controls.Add(this.editIntervalsRadioButton);
            this.Controls.Add(this.deleteIntervalsRadioButton);
            this.Controls.Add(this.increaseRangeButton);
            this.Controls.Add(this.decreaseRangeButton);
            this.Controls.Add(this.daysSelectionLabel);
            this.Controls.Add(this.allDaysCheckBox);
            this.Controls.Add(this.selectedPeriodCheckBox);
            this.Controls.Add(this.fromDateTimePicker);
            this.Controls.Add(this.toDateTimePicker);
            this.Controls.Add(this.incompleteLabel);
            this.ResumeLayout(false);
        }
    }
}
