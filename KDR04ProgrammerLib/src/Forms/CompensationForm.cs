/*
 * Shows an editable schedule for two-state compensation and writes the edited values back when the
 * user saves. The constructor builds the schedule panel from the result of tsc.clone(), either as
 * a digital-input variant or as a time-based variant with on and off minutes, and docks it into
 * the gradient panel. Pressing Save copies the events, name and compensation values from the graph
 * panel into TscSchedule.ScheduleData and closes the form with DialogResult.OK. A change in the
 * day check boxes turns Save on or off, depending on whether the schedule data is complete.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Formatting = KDR04ProgrammerLib;
using CustomControls;

namespace KDR04ProgrammerLib.Forms
{
    /// <summary>
    /// Dvojstavová kompenzácia na zadanie od do a od do.
    /// </summary>
    public partial class CompensationForm : Form
    {
        /// <summary>
        /// Jazyk, v ktorom to používame.
        /// </summary>
        public Language Language
        {
            get { return language; }
            set { language = value; }
        }
        /// <summary>
        /// Pluhy k dvojstavovej kompenzácii.
        /// </summary>
        public TwoStateCompensationSchedule TscSchedule
        {
            // Stays null when the constructor got a null schedule. Otherwise callers read the
            // saved values from here once the dialog returns OK.
            get { return tscSchedule; }
        }
        /// <summary>
        /// Jazyk, v ktorom to používame.
        /// </summary>
        private Language language = Constants.defaultLanguage;
        /// <summary>
        /// Pluhy k dvojstavovej kompenzácii.
        /// </summary>
        private TwoStateCompensationSchedule tscSchedule;           
        private String digInForTwoStateCompensation = "";
        /// <summary>
        /// ZObrazí formulár, kde zadanie parametrov pre dvojstavovú kompenzáciu.
        /// </summary>
        /// <param name="language">Jazyk.</param>
        /// <param name="tsc">Dvojstavová kompenzácia.</param>
        public CompensationForm(Language language, ScheduleData tsc, bool isBlockedChangingTSC)
		{            
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            this.language = language;
            this.applyLanguage();
            if (tsc != null)
            {
                // The form edits the object returned by tsc.clone(), not tsc itself, so callers
                // get the saved values through TscSchedule.
                tscSchedule = new TwoStateCompensationSchedule(tsc.clone());
                tscSchedule.createPanelForSchedule();

                // A positive DigIOI selects the digital-input layout. Zero or a negative value
                // falls through to the time-based layout, which uses the stored on and off
                // minutes.
                if (tscSchedule.ScheduleData.DigIOI > 0)
                {
                    tscSchedule.createDigInTwoStateSchedule();
                    // The name is read from the tsc passed in, not from the clone.
                    digInForTwoStateCompensation = tsc.DigInName;
                }
                else
                {
                    tscSchedule.createTwoStateSchedule(tscSchedule.ScheduleData.getMinutesOn(), tscSchedule.ScheduleData.getMinutesOff());
                }
                this.tscSchedule.backPanel.Dock = DockStyle.Fill;                                
                tscSchedule.DaysCheckBoxCheckedChanged += new Schedule.DaysCheckBoxCheckedChangedHandler(this.tscSchedule_DaysCheckBoxCheckedChanged);
                this.gradientPanelCustom2.Controls.Add(this.tscSchedule.backPanel);
            }
		}
        /// <summary>
        /// Aplikuje aktuálny jazyk na formulár.
        /// </summary>
        private void applyLanguage()
        {
            // Both texts replace the Slovak strings set by the designer, so the title and button
            // follow the language passed to the constructor.
            this.Text = Formatting.Translations.getTextForTwoStateCompensationHighFirstLiteral(language);
            this.saveChangesButtonCustom.Text = Formatting.Translations.getTextForSaveButtonText(language);

        }


        #region EVENTS
        /// <summary>
        /// Stlačenie tlačidla uložiť.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveChangesButtonCustom_Click(object sender, EventArgs e)
        {
            // With no schedule, Save still closes the form with OK but changes nothing.
            if (tscSchedule != null)
            {
                tscSchedule.ScheduleData.EventsSch = tscSchedule.GraphPanel.getEventsFromSchedule();
                tscSchedule.ScheduleData.Name = tscSchedule.GraphPanel.ScheduleName;

                if (tscSchedule.ScheduleData.IsDigInTwoStateCompensation)
                {                    
                    this.tscSchedule.ScheduleData.CompensationOn = tscSchedule.GraphPanel.IntervalLines[0].RealValue;                    
                    this.tscSchedule.ScheduleData.CompensationOff = tscSchedule.GraphPanel.IntervalLines[1].RealValue;

                }
                else
                {
                    this.tscSchedule.ScheduleData.CompensationOn = tscSchedule.GraphPanel.IntervalLines[1].RealValue;
                    this.tscSchedule.ScheduleData.StartTimeOfOnCompensation = tscSchedule.GraphPanel.getHourAndMinuteForSeparationLineIndex(1);
                    this.tscSchedule.ScheduleData.CompensationOff = tscSchedule.GraphPanel.IntervalLines[0].RealValue;
                    this.tscSchedule.ScheduleData.EndTimeOfOnCompensation = tscSchedule.GraphPanel.getHourAndMinuteForSeparationLineIndex(2);
                }

            }
            // Setting DialogResult before Close makes ShowDialog return OK to the caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Ak sa zmenili dni, na ktoré to patrí.
        /// </summary>
        private void tscSchedule_DaysCheckBoxCheckedChanged()
        {
            // Save stays usable only while IsComplete holds, for example after the user clears
            // every day.
            if (tscSchedule.ScheduleData.IsComplete)
            {
                this.saveChangesButtonCustom.Enabled = true;
            }
            else
            {
                this.saveChangesButtonCustom.Enabled = false;
            }
        }
        #endregion
    }
}
