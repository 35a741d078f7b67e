/*
 * Shows a dialog that edits one schedule through a Schedule object: its backPanel sits in the
 * form's main panel, and its GraphPanel holds the edited interval, events and name. One
 * constructor edits cloned data and fills the schedule from it, together with the given blocked
 * days and intervals. The other wraps the given data under a new id and name. The Schedule raises
 * DaysCheckBoxCheckedChanged, which enables or disables the save button depending on whether the
 * week is complete. Save copies the graph panel's values into ScheduleData and closes with OK only
 * if the interval meets no blocked interval; callers then read _Schedule.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


namespace KDR04ProgrammerLib.Forms
{
    /// <summary>
    /// Formulár pre editáciu harmonogramu, ktorý je reprezentovaný triedou Schedule
    /// </summary>
    public class ScheduleForm : Form
    {
        #region private and public members
        /// <summary>
        /// Starts at the library default and is replaced by each constructor before applyLanguage
        /// runs.
        /// </summary>
        private Language language = Constants.defaultLanguage;
        /// <summary>
        /// Owns the ScheduleData being edited; after an OK close it holds the saved interval,
        /// events and name.
        /// </summary>
        private Schedule schedule;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel gradientPanelCustom2;
        private System.Windows.Forms.Button saveChangesButtonCustom;
        /// <summary>
        /// Jazyk formulára.
        /// </summary>
        public Language Language
        {
            get { return language; }
            set { language = value; }
        }
        /// <summary>
        /// Harmonogram ktorý sa edituje.
        /// </summary>
        public Schedule _Schedule
        {
            get { return schedule; }
            set { schedule = value; }
        }

        #endregion
        
        #region constructors, SW GUI

        /// <summary>
        /// Konštruktor pre krok programovania.
        /// </summary>
        /// <param name="language"></param>
        /// <param name="scheduleData"></param>
        /// <param name="blockedDays"></param>
        /// <param name="blockedDateIntervals"></param>
        public ScheduleForm(Language language, ScheduleData scheduleData, bool[] blockedDays, List<DateTimeInterval> blockedDateIntervals)
        {
            InitializeComponent();
            this.language = language;
            // Wraps the object returned by clone() rather than the passed scheduleData, so the
            // save step writes into that returned object.
            schedule = new Schedule((ScheduleData)scheduleData.clone());
            // Blocked days and intervals are set before the panels are built;
            // isPossibleToSaveSchedule later checks the chosen interval against
            // BlockedDateIntervals.
            schedule.ScheduleData.BlockedDays = blockedDays;
            schedule.ScheduleData.BlockedDateIntervals = blockedDateIntervals;
            // The panel is created first, then filled from ScheduleData, and only after that is
            // backPanel added to the form.
            schedule.createPanelForSchedule();
            schedule.createScheduleFromScheduleData();
            // Existing data starts with saving allowed, overriding the disabled state set by
            // InitializeComponent.
            saveChangesButtonCustom.Enabled = true;
            schedule.DaysCheckBoxCheckedChanged += new Schedule.DaysCheckBoxCheckedChangedHandler(luxReqSchedule_DaysCheckBoxCheckedChanged);
            gradientPanelCustom2.Controls.Add(schedule.backPanel);
            applyLanguage();

        }
        /// <summary>
        /// Konštruktor pre kopírovanie harmonogramu. 
        /// </summary>
        /// <param name="language"></param>
        /// <param name="scheduleData"></param>
        /// <param name="id"></param>
        /// <param name="name"></param>
        public ScheduleForm(Language language, ScheduleData scheduleData,byte id,string name)
        {
            InitializeComponent();
            this.language = language;
            // Passes scheduleData without cloning and overwrites its Id and Name; for example, id
            // 5 and name "Schedule" give the name "Schedule 5".
            schedule = new Schedule(scheduleData);
            schedule.ScheduleData.Id = id;
            schedule.ScheduleData.Name = name+" "+id;
            // No createScheduleFromScheduleData call follows. The save button keeps the disabled
            // state from InitializeComponent until the day check boxes report a complete week.
            schedule.createPanelForSchedule();
            schedule.DaysCheckBoxCheckedChanged += new Schedule.DaysCheckBoxCheckedChangedHandler(luxReqSchedule_DaysCheckBoxCheckedChanged);
            gradientPanelCustom2.Controls.Add(schedule.backPanel);
            applyLanguage();
        }
        /// <summary>
        /// Metóda aplikuje jazyk.
        /// </summary>
        private void applyLanguage()
        {
            setTitleText();
            saveChangesButtonCustom.Text = Translations.getTextForSaveButtonText(language);
            // The graph panel receives the language and translates its own texts.
            schedule.GraphPanel.Language = language;
            schedule.GraphPanel.applyLanguage();
        }
        /// <summary>
        /// Metóda nastaví na titulok formulára text, v závislosti od typu harmonogramu
        /// </summary>
        private void setTitleText()
        {
            // Any other mode leaves the title set by InitializeComponent.
            switch (schedule.ScheduleData.Mode)
            {
                case ScheduleType.LuxRequest:
                    this.Text = Translations.getTextForScheduleOfRequestedIlluminance(language);
                    break;
                case ScheduleType.PercRequest:
                    this.Text = Translations.getTextForScheduleOfControlLevel(language);
                    break;
                case ScheduleType.Compensation:
                    this.Text = Translations.getTextForScheduleOfCompensation(language);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Metóda sa volá keď sa zmennia dni v týždni v dialógu. 
        /// Skontroluje sa, či dni v týždni pokrývajú celý týždeň, v prípade že nie,
        /// tlačidlo saveChangesButtonCustom.Enabled je false.
        /// </summary>
        private void luxReqSchedule_DaysCheckBoxCheckedChanged()
        {
            // Runs on each change of the day check boxes, so saving stays blocked while IsComplete
            // is false.
            if (schedule.ScheduleData.IsComplete)
                saveChangesButtonCustom.Enabled = true;
            else
                saveChangesButtonCustom.Enabled = false;
        }
        private void saveChangesButtonCustom_Click(object sender, EventArgs e)
        {
            // Read once because the same interval is both checked against the blocked intervals
            // and stored on success.
            DateTimeInterval dti = schedule.GraphPanel.getDateInterval();

            // On failure the dialog stays open, and the message lists every blocked interval, not
            // only those that meet dti.
            if (isPossibleToSaveSchedule(dti))
            {
                // Interval, events and name are copied into ScheduleData only after the check
                // passes, so a refused save changes nothing.
                schedule.ScheduleData.DateInterval = dti;
                schedule.ScheduleData.EventsSch = schedule.GraphPanel.getEventsFromSchedule();
                schedule.ScheduleData.Name = schedule.GraphPanel.ScheduleName;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
                MessageBox.Show(Translations.getTextForCannotToSetSelectedPeriodOfSchedulesValidity(language) + "\n" + getBlockedDateIntervalsAsString(), Constants.KDR04NAME, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }
        /// <summary>
        /// Metóda funguje na základe  blokovacej zoznamu nemenných intervalov dátumu, skontroluje, či vnutri tohto intervalu nie je aj aktuálny interval dátumu harmonogramu.
        /// </summary>
        /// <param name="dti"></param>
        /// <returns></returns>
        private bool isPossibleToSaveSchedule(DateTimeInterval dti)
        {
            // Returns false at the first blocked interval whose intersectInterval reports true for
            // dti; an empty list yields true.
            foreach (DateTimeInterval dtiTmp in schedule.ScheduleData.BlockedDateIntervals)
                if (dtiTmp.intersectInterval(dti))
                    return false;

            return true;
        }
        /// <summary>
        /// Metóda vráti zoznam nemenných intervalov dátumu v stringovej reprezentácii.
        /// </summary>
        /// <returns></returns>
        private string getBlockedDateIntervalsAsString()
        {
            // Builds one line per blocked interval, each ending in a newline; an empty list gives
            // an empty string.
            string strTmp = "";
            foreach (DateTimeInterval dti in schedule.ScheduleData.BlockedDateIntervals)
            {                
                strTmp += dti.getDateIntervalAsString() + "\n";
            }
            return strTmp;
        }


        #endregion


        #region Windows Form Designer generated code


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Forms.ScheduleForm));
            this.gradientPanelCustom2 = new System.Windows.Forms.Panel();
            this.saveChangesButtonCustom = new System.Windows.Forms.Button();
            this.gradientPanelCustom2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanelCustom2
            // 
            this.gradientPanelCustom2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.gradientPanelCustom2.Controls.Add(this.saveChangesButtonCustom);
            this.gradientPanelCustom2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gradientPanelCustom2.Location = new System.Drawing.Point(0, 0);
            this.gradientPanelCustom2.Name = "gradientPanelCustom2";
            this.gradientPanelCustom2.Size = new System.Drawing.Size(930, 568);
            this.gradientPanelCustom2.TabIndex = 2;
            // 
            // saveChangesButtonCustom
            // 
            this.saveChangesButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.saveChangesButtonCustom.Enabled = false;
            this.saveChangesButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.saveChangesButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveChangesButtonCustom.Location = new System.Drawing.Point(835, 533);
            this.saveChangesButtonCustom.Name = "saveChangesButtonCustom";
            this.saveChangesButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.saveChangesButtonCustom.TabIndex = 67;
            this.saveChangesButtonCustom.Text = "Uložiť";
            this.saveChangesButtonCustom.UseVisualStyleBackColor = false;
            this.saveChangesButtonCustom.Click += new System.EventHandler(this.saveChangesButtonCustom_Click);
            // 
            // ScheduleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 568);
            this.Controls.Add(this.gradientPanelCustom2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ScheduleForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Harmonogram požadovanej úrovne intenzity";
            this.gradientPanelCustom2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion


        /// <summary>
        /// Disposes the components container when disposing, then lets Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

     


    }
}
