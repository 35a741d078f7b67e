/*
 * Lets the user choose which schedules of one kind (lux request, percentage level or compensation)
 * belong to a regulation area under a given RRI value, and add new ones through ScheduleForm. The
 * constructor clones the Settings, takes the clone's area with the same Id, and builds a
 * SchedulesPreviewPanel for the kind chosen by schPreviewType. Every selection change or edit
 * reported by the panel rechecks weekday coverage, recolours the day labels and applies the
 * difference to the cloned area at once. Save publishes the clone through the Settings property
 * with DialogResult OK; otherwise Settings stays unset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using KDR04ProgrammerLib.CustomizedControls;

namespace KDR04ProgrammerLib.Forms
{    
    /// <summary>
    /// Formulár, ktorý slúži na výber harmonogramu pomocou panelu SchedulesPreviewPanel. 
    /// Formulár sa správa rôzne v závislosti od typu ScheduleType parametry v konštruktore.
    /// </summary>
    public class SchedulesSelectionForm : Form
    {
        #region private and public members
        private Language language = Constants.defaultLanguage;
        private SchedulesPreviewPanel schPreviewPanel;
        /// <summary>
        /// Baseline of IDs that carry schedulesRRI in the area; applyChangesToRegArea compares the
        /// panel's selection with it and then replaces it.
        /// </summary>
        private List<byte> selectedSchedulesIDs = new List<byte>();
        /// <summary>
        /// settingsCloned receives every change while the dialog is open. settings is assigned only
        /// on save, because the constructor parameter of the same name is never stored.
        /// </summary>
        private Settings settings, settingsCloned;
        private RegulationArea regArea;
        /// <summary>
        /// Value written into the RRI of newly selected schedules; deselected ones get 0.
        /// </summary>
        private byte schedulesRRI = 0;
        /// <summary>
        /// Chooses the schedule list, the setter used in applyChangesToRegArea and the ScheduleType
        /// of added schedules.
        /// </summary>
        SchedulePreviewType schPreviewType;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button saveChangesButtonCustom;
        private System.Windows.Forms.Button addLuxRequestScheduleButtonCustom;
        private System.Windows.Forms.Label mondayLabel;
        private System.Windows.Forms.Label tuesdayLabel;
        private System.Windows.Forms.Label thursdayLabel;
        private System.Windows.Forms.Label wednesdayLabel;
        private System.Windows.Forms.Label sundayLabel;
        private System.Windows.Forms.Label saturdayLabel;
        private System.Windows.Forms.Label fridayLabel;
        private System.Windows.Forms.Label validityOfSchedulesLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button closeButtonCustom;
        private System.Windows.Forms.Label notSelectedAllDaysLabel;

        #region getters and setters

        /// <summary>
        /// Jazyk v ktorom sa zobrazujú všetky texty vo formulár.
        /// </summary>
        public Language Language
        {
            get { return language; }
            set { language = value; }
        }

        /// <summary>
        /// Zoznam identifikátorov vybraných harmonogramov.
        /// </summary>
        public List<byte> SelectedSchedulesIDs
        {
            // Holds the selection as of the last applied change, which after Save matches the
            // panel's selection.
            get { return selectedSchedulesIDs; }
            set { selectedSchedulesIDs = value; }
        }
        /// <summary>
        /// Nastavenia zariadenia.
        /// </summary>
        public Settings Settings
        {
            // Null until Save sets it to the clone, so it is meaningful only after
            // DialogResult.OK.
            get { return settings; }
        }
        /// <summary>
        /// Aktuálna regulačná sekcia, ktorá priradzuje jej vlastné harmonogramy.
        /// </summary>
        public RegulationArea RegArea
        {
            // Refers to the area inside the cloned settings, not the RegulationArea passed to the
            // constructor.
            get { return regArea; }
        }

        #endregion
        #endregion
        #region constructors, SW GUI
        /// <summary>
        /// Konštruktor, ktorý vykreslí všetky harmonogramy určitého typu dodané parametrom.
        /// </summary>
        /// <param name="language"></param>
        /// <param name="settings"></param>
        /// <param name="regArea"></param>
        /// <param name="selectedSchedulesIDsTmp"></param>
        /// <param name="schedulesRRI"></param>
        /// <param name="schPreviewType"></param>
        /// <param name="name"></param>
        public SchedulesSelectionForm(Language language, Settings settings, RegulationArea regArea, List<byte> selectedSchedulesIDsTmp, byte schedulesRRI, SchedulePreviewType schPreviewType,string name)
        {
            InitializeComponent();
            this.language = language;
            // The passed name is appended directly to the translated title, with no separator
            // added.
            this.Text = Translations.getTextForSchedulesSelection(this.language) + name;
            // Labels and buttons exist once InitializeComponent has run, so texts are applied
            // before any data is loaded.
            applyLanguage();
            settingsCloned = (Settings)settings.clone();
            // Looks up the area by Id in the clone, so all later changes go to the cloned
            // settings.
            this.regArea = settingsCloned.getRegulationArea(regArea.Id);
            this.schedulesRRI = schedulesRRI;
            this.schPreviewType = schPreviewType;

            //vytvorenie kopie zoznamu identifikátorov
            foreach (byte id in selectedSchedulesIDsTmp)
                this.selectedSchedulesIDs.Add(id);

            //vytvorí sa panel s náhľadmi na harmonogramy závislý od typu.
            switch (schPreviewType)
            {
                case SchedulePreviewType.LuxRequest:
                    // All three kinds use the same panel geometry and start from
                    // selectedSchedulesIDsTmp; only the preview type and the area's schedule list
                    // differ.
                    schPreviewPanel = new SchedulesPreviewPanel(this.language, settingsCloned, this.regArea, SchedulePreviewType.LuxRequest, this.regArea.LuxRequestSchedulesData, new Size(570, 425), new Point(3, 46), new Point(5, 5), 175, 110, true, selectedSchedulesIDsTmp);
                    break;
                case SchedulePreviewType.PercLevel:
                    schPreviewPanel = new SchedulesPreviewPanel(this.language, settingsCloned, this.regArea, SchedulePreviewType.PercLevel, this.regArea.PercentageLevelSchedulesData, new Size(570, 425), new Point(3, 46), new Point(5, 5), 175, 110, true, selectedSchedulesIDsTmp);
                    break;
                case SchedulePreviewType.Compensations:
                    schPreviewPanel = new SchedulesPreviewPanel(this.language, settingsCloned, this.regArea, SchedulePreviewType.Compensations, this.regArea.CompensationsSchledulesData, new Size(570, 425), new Point(3, 46), new Point(5, 5), 175, 110, true, selectedSchedulesIDsTmp);
                    break;
                default:
                    break;
            }
                   
            // Edits are routed to the same handler as selection changes, so an edited schedule
            // also triggers a coverage check and an apply.
            schPreviewPanel.SelectedSchedulesChanged += new SchedulesPreviewPanel.SelectedSchedulesChangedHandler(schPreviewPanel_SelectedSchedulesChanged);
            schPreviewPanel.EditedSchedule += new SchedulesPreviewPanel.EditedScheduleHandler(schPreviewPanel_SelectedSchedulesChanged);
            this.Controls.Add(schPreviewPanel);
            // Called once directly to set the save button, the warning label and the day colours
            // for the initial selection.
            schPreviewPanel_SelectedSchedulesChanged();
            ActiveControl = schPreviewPanel;
           
        }
        /// <summary>
        /// Metóda aplikuje jazyk na komponenty formuláru s použitím triedy Translations.
        /// </summary>
        private void applyLanguage()
        {
            validityOfSchedulesLabel.Text = Translations.getTextForValidityOfSchedules(language);
            mondayLabel.Text = Translations.getDayTextShort(language, 1);
            tuesdayLabel.Text = Translations.getDayTextShort(language, 2);
            wednesdayLabel.Text = Translations.getDayTextShort(language, 3);
            thursdayLabel.Text = Translations.getDayTextShort(language, 4);
            fridayLabel.Text = Translations.getDayTextShort(language, 5);
            saturdayLabel.Text = Translations.getDayTextShort(language, 6);
            sundayLabel.Text = Translations.getDayTextShort(language, 7);           
            addLuxRequestScheduleButtonCustom.Text = Translations.getTextForAddButtonText(language);
            saveChangesButtonCustom.Text = Translations.getTextForSaveButtonText(language);
            closeButtonCustom.Text = Translations.getTextForCloseButtonText(language);
        }
        /// <summary>
        /// Metóda sa volá keď dôjde ku zmene v vybraných harmonogramoch. 
        /// Skontroluje platnosť vybraných harmonogramov v rámci týždňa a podľa toho nastaví povolenie tlačidla saveChangesButtonCustom.
        /// Následne zmení farby podľa platnosti a dané zmeny aplikuje na regulačnú sekciu.
        /// </summary>
        private void schPreviewPanel_SelectedSchedulesChanged()
        {
            // The save button and the red "!" label follow whether the selected schedules cover
            // every weekday.
            if (schPreviewPanel.allDaysUsed())
            {
                saveChangesButtonCustom.Enabled = true;
                notSelectedAllDaysLabel.Visible = false;
            }
            else
            {
                saveChangesButtonCustom.Enabled = false;
                notSelectedAllDaysLabel.Visible = true;
            }
          
            setColorForDaysInWeek();
            
            //aplikuj aktuálnu zmenu na reg. sekciu.
            applyChangesToRegArea();
        }


        /// <summary>
        /// Metóda sa volá pri zmene veľkosti formuláru.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LuxRequestSchedulesSelectionForm_Resize(object sender, EventArgs e)
        {
            // Also runs from InitializeComponent's automatic scaling, before the panel is made.
            if (schPreviewPanel == null) return;
            // Example: at the minimum size of 590x550 the panel becomes 570x475, the save button
            // moves to (356, 477) and the close button to (482, 477).
            schPreviewPanel.Size = new Size(this.Size.Width - 20, this.Size.Height - 75);
            // Schedule previews are repositioned to fit the new panel size.
            schPreviewPanel.setLocationsForSchedules();

            saveChangesButtonCustom.Location = new System.Drawing.Point(this.Width - 234, this.Height - 73);
            closeButtonCustom.Location = new System.Drawing.Point(this.Width - 108, this.Height - 73);
        }
        /// <summary>
        /// Metóda sa volá pri kliknutí na tlačidlo saveChangesButtonCustom.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveChangesButtonCustom_Click(object sender, EventArgs e)
        {           
            // Applies any change not yet applied before publishing the clone; if the last event
            // already applied the panel's selection, the comparison finds no difference.
            applyChangesToRegArea();
            // Only here does the Settings property receive a value.
            settings = settingsCloned;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Metóda aplikuje zmeny na reg. sekciu. V prvom kroku pomocou metódy getListOfSelectedSchedulesIDs naplní zoznam 
        /// s harmonogramami, ktoré sa majú v reg. sekcii nastaviť. Následne pre každý z nich v moduli nastaví zaiadenie.
        /// </summary>
        private void applyChangesToRegArea()
        {
            // Current selection from the panel, compared with the baseline in both directions.
            List<byte> tmpList = schPreviewPanel.getListOfSelectedSchedulesIDs();
            switch (this.schPreviewType)
            {
                case SchedulePreviewType.LuxRequest:
                    // Example: with baseline {1, 2} and panel {2, 3}, schedule 3 gets
                    // schedulesRRI, schedule 1 gets 0, schedule 2 is not touched, and the baseline
                    // becomes {2, 3}.
                    foreach (byte luxReqIDSel in tmpList)
                        if (!selectedSchedulesIDs.Contains(luxReqIDSel))
                            regArea.setRRIForLuxRequestSchData(schedulesRRI, luxReqIDSel);

                    // IDs dropped from the selection are reset to RRI 0.
                    foreach (byte luxReqIDSel in selectedSchedulesIDs)
                        if (!tmpList.Contains(luxReqIDSel))
                            regArea.setRRIForLuxRequestSchData(0, luxReqIDSel);
                    break;
                // The other two kinds apply the same two-way comparison through their own setters.
                case SchedulePreviewType.PercLevel:
                    foreach (byte levelIDSel in tmpList)
                        if (!selectedSchedulesIDs.Contains(levelIDSel))
                            regArea.setRRIForLevelSchData(schedulesRRI, levelIDSel);

                    foreach (byte levelIDSel in selectedSchedulesIDs)
                        if (!tmpList.Contains(levelIDSel))
                            regArea.setRRIForLevelSchData(0, levelIDSel);
                    break;
                case SchedulePreviewType.Compensations:
                    foreach (byte compensIDSel in tmpList)
                        if (!selectedSchedulesIDs.Contains(compensIDSel))
                            regArea.setRRIForCompensationSchData(schedulesRRI, compensIDSel);

                    foreach (byte compensIDSel in selectedSchedulesIDs)
                        if (!tmpList.Contains(compensIDSel))
                            regArea.setRRIForCompensationSchData(0, compensIDSel);
                    break;
                default:
                    break;
            }

            // The panel's list becomes the baseline, so the next call applies only later changes.
            selectedSchedulesIDs = tmpList;

        }
        /// <summary>
        /// Metóda sa volá pri kliknutí na tlačidlo closeButtonCustom. Metóda zatvorí formulár.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeButtonCustom_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult makes ShowDialog return Cancel, and Settings
            // stays null.
            Close();
        }
        /// <summary>
        /// Metóda nastaví farbu pre každý deň v týždni podľa jeho platnosti.
        /// </summary>
        private void setColorForDaysInWeek()
        {
            // Green marks a weekday covered by the selection, red one that is not.
            Color okColor = Color.Green;
            Color wrongColor = Color.Red;
 
            // Indexes 0 to 6 of UsedDaysInSelection map to Monday through Sunday, matching the day
            // numbers 1 to 7 used in applyLanguage.
            if (schPreviewPanel.UsedDaysInSelection[0])
                mondayLabel.ForeColor = okColor;
            else
                mondayLabel.ForeColor = wrongColor;

            if (schPreviewPanel.UsedDaysInSelection[1])
                tuesdayLabel.ForeColor = okColor;
            else
                tuesdayLabel.ForeColor = wrongColor;

            if (schPreviewPanel.UsedDaysInSelection[2])
                wednesdayLabel.ForeColor = okColor;
            else
                wednesdayLabel.ForeColor = wrongColor;

            if (schPreviewPanel.UsedDaysInSelection[3])
                thursdayLabel.ForeColor = okColor;
            else
                thursdayLabel.ForeColor = wrongColor;

            if (schPreviewPanel.UsedDaysInSelection[4])
                fridayLabel.ForeColor = okColor;
            else
                fridayLabel.ForeColor = wrongColor;

            if (schPreviewPanel.UsedDaysInSelection[5])
                saturdayLabel.ForeColor = okColor;
            else
                saturdayLabel.ForeColor = wrongColor;

            if (schPreviewPanel.UsedDaysInSelection[6])
                sundayLabel.ForeColor = okColor;
            else
                sundayLabel.ForeColor = wrongColor;
        }

        private void addLuxRequestScheduleButtonCustom_Click(object sender, EventArgs e)
        {
            ScheduleForm sf = null;
          
            // Each kind builds new ScheduleData with its own ScheduleType and numeric arguments;
            // an unknown kind throws before any dialog opens.
            switch (schPreviewType)
            {
                case SchedulePreviewType.LuxRequest:
                    // The new schedule gets the first free index from the cloned settings, and
                    // ScheduleForm appends that index to the default name.
                    sf = new ScheduleForm(language, new ScheduleData(ScheduleType.LuxRequest, 0, Constants.luxRequestTopValue), settingsCloned.getFirstFreeIndexForSchedule(), Constants.luxRequestScheduleDefaultName );
                    break;
                case SchedulePreviewType.PercLevel:
                    sf = new ScheduleForm(language, new ScheduleData(ScheduleType.PercRequest, 0, 100), settingsCloned.getFirstFreeIndexForSchedule(), Constants.percentageLevelScheduleDefaultName);
                    break;
                case SchedulePreviewType.Compensations:
                    sf = new ScheduleForm(language, new ScheduleData(ScheduleType.Compensation, -100, 100), settingsCloned.getFirstFreeIndexForSchedule(), Constants.compensationsScheduleDefaultName);
                    break;
                default:
                    throw new Exception("Nesprávny typ panelu s náhľadmi harmonogramov.");
            }

            // Only an OK result adds the schedule; any other result discards it.
            if (sf.ShowDialog() == DialogResult.OK)
            {
                switch (schPreviewType)
                {
                    case SchedulePreviewType.LuxRequest:
                        // The schedule is appended to the area's list of its kind, and its
                        // position, Count - 1, is passed to the panel.
                        regArea.LuxRequestSchedulesData.Add(sf._Schedule.ScheduleData);
                        schPreviewPanel.addNewSchedule(sf._Schedule.ScheduleData, regArea.LuxRequestSchedulesData.Count - 1);
                        break;
                    case SchedulePreviewType.PercLevel:
                        regArea.PercentageLevelSchedulesData.Add(sf._Schedule.ScheduleData);
                        schPreviewPanel.addNewSchedule(sf._Schedule.ScheduleData, regArea.PercentageLevelSchedulesData.Count - 1);
                        break;
                    case SchedulePreviewType.Compensations:
                        regArea.CompensationsSchledulesData.Add(sf._Schedule.ScheduleData);
                        schPreviewPanel.addNewSchedule(sf._Schedule.ScheduleData, regArea.CompensationsSchledulesData.Count - 1);
                        break;
                }

                // After adding, the panel recomputes its Y range and then lays out the previews
                // again.
                schPreviewPanel.recalculateYMaxRange();
                schPreviewPanel.setLocationsForSchedules();
            }
        }

        #endregion



        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Forms.SchedulesSelectionForm));
            this.saveChangesButtonCustom = new System.Windows.Forms.Button();
            this.addLuxRequestScheduleButtonCustom = new System.Windows.Forms.Button();
            this.mondayLabel = new System.Windows.Forms.Label();
            this.tuesdayLabel = new System.Windows.Forms.Label();
            this.thursdayLabel = new System.Windows.Forms.Label();
            this.wednesdayLabel = new System.Windows.Forms.Label();
            this.sundayLabel = new System.Windows.Forms.Label();
            this.saturdayLabel = new System.Windows.Forms.Label();
            this.fridayLabel = new System.Windows.Forms.Label();
            this.validityOfSchedulesLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.closeButtonCustom = new System.Windows.Forms.Button();
            this.notSelectedAllDaysLabel = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveChangesButtonCustom
            // 
            this.saveChangesButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.saveChangesButtonCustom.Enabled = false;
            this.saveChangesButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.saveChangesButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveChangesButtonCustom.Location = new System.Drawing.Point(396, 477);
            this.saveChangesButtonCustom.Name = "saveChangesButtonCustom";
            this.saveChangesButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.saveChangesButtonCustom.TabIndex = 69;
            this.saveChangesButtonCustom.Text = "Uložiť";
            this.saveChangesButtonCustom.UseVisualStyleBackColor = false;
            this.saveChangesButtonCustom.Click += new System.EventHandler(this.saveChangesButtonCustom_Click);
            // 
            // addLuxRequestScheduleButtonCustom
            // 
            this.addLuxRequestScheduleButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.addLuxRequestScheduleButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.addLuxRequestScheduleButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addLuxRequestScheduleButtonCustom.Location = new System.Drawing.Point(482, 12);
            this.addLuxRequestScheduleButtonCustom.Name = "addLuxRequestScheduleButtonCustom";
            this.addLuxRequestScheduleButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.addLuxRequestScheduleButtonCustom.TabIndex = 71;
            this.addLuxRequestScheduleButtonCustom.Text = "Pridať";
            this.addLuxRequestScheduleButtonCustom.UseVisualStyleBackColor = false;
            this.addLuxRequestScheduleButtonCustom.Click += new System.EventHandler(this.addLuxRequestScheduleButtonCustom_Click);
            // 
            // mondayLabel
            // 
            this.mondayLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mondayLabel.Location = new System.Drawing.Point(0, 0);
            this.mondayLabel.Name = "mondayLabel";
            this.mondayLabel.Size = new System.Drawing.Size(36, 22);
            this.mondayLabel.TabIndex = 72;
            this.mondayLabel.Text = "po";
            this.mondayLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tuesdayLabel
            // 
            this.tuesdayLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tuesdayLabel.Location = new System.Drawing.Point(33, 0);
            this.tuesdayLabel.Name = "tuesdayLabel";
            this.tuesdayLabel.Size = new System.Drawing.Size(36, 22);
            this.tuesdayLabel.TabIndex = 73;
            this.tuesdayLabel.Text = "ut";
            this.tuesdayLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // thursdayLabel
            // 
            this.thursdayLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.thursdayLabel.Location = new System.Drawing.Point(99, 0);
            this.thursdayLabel.Name = "thursdayLabel";
            this.thursdayLabel.Size = new System.Drawing.Size(36, 22);
            this.thursdayLabel.TabIndex = 75;
            this.thursdayLabel.Text = "št";
            this.thursdayLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // wednesdayLabel
            // 
            this.wednesdayLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wednesdayLabel.Location = new System.Drawing.Point(66, 0);
            this.wednesdayLabel.Name = "wednesdayLabel";
            this.wednesdayLabel.Size = new System.Drawing.Size(36, 22);
            this.wednesdayLabel.TabIndex = 74;
            this.wednesdayLabel.Text = "st";
            this.wednesdayLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // sundayLabel
            // 
            this.sundayLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sundayLabel.Location = new System.Drawing.Point(198, 0);
            this.sundayLabel.Name = "sundayLabel";
            this.sundayLabel.Size = new System.Drawing.Size(36, 22);
            this.sundayLabel.TabIndex = 78;
            this.sundayLabel.Text = "ne";
            this.sundayLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // saturdayLabel
            // 
            this.saturdayLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saturdayLabel.Location = new System.Drawing.Point(165, 0);
            this.saturdayLabel.Name = "saturdayLabel";
            this.saturdayLabel.Size = new System.Drawing.Size(36, 22);
            this.saturdayLabel.TabIndex = 77;
            this.saturdayLabel.Text = "so";
            this.saturdayLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // fridayLabel
            // 
            this.fridayLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fridayLabel.Location = new System.Drawing.Point(132, 0);
            this.fridayLabel.Name = "fridayLabel";
            this.fridayLabel.Size = new System.Drawing.Size(36, 22);
            this.fridayLabel.TabIndex = 76;
            this.fridayLabel.Text = "pi";
            this.fridayLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // validityOfSchedulesLabel
            // 
            this.validityOfSchedulesLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.validityOfSchedulesLabel.Location = new System.Drawing.Point(3, 15);
            this.validityOfSchedulesLabel.Name = "validityOfSchedulesLabel";
            this.validityOfSchedulesLabel.Size = new System.Drawing.Size(193, 16);
            this.validityOfSchedulesLabel.TabIndex = 79;
            this.validityOfSchedulesLabel.Text = "Platnosť harmonogramov:";
            this.validityOfSchedulesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.mondayLabel);
            this.panel1.Controls.Add(this.tuesdayLabel);
            this.panel1.Controls.Add(this.sundayLabel);
            this.panel1.Controls.Add(this.wednesdayLabel);
            this.panel1.Controls.Add(this.saturdayLabel);
            this.panel1.Controls.Add(this.thursdayLabel);
            this.panel1.Controls.Add(this.fridayLabel);
            this.panel1.Location = new System.Drawing.Point(201, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(232, 22);
            this.panel1.TabIndex = 80;
            // 
            // closeButtonCustom
            // 
            this.closeButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.closeButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.closeButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButtonCustom.Location = new System.Drawing.Point(482, 477);
            this.closeButtonCustom.Name = "closeButtonCustom";
            this.closeButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.closeButtonCustom.TabIndex = 70;
            this.closeButtonCustom.Text = "Ukončiť";
            this.closeButtonCustom.UseVisualStyleBackColor = false;
            this.closeButtonCustom.Click += new System.EventHandler(this.closeButtonCustom_Click);
            // 
            // notSelectedAllDaysLabel
            // 
            this.notSelectedAllDaysLabel.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.notSelectedAllDaysLabel.ForeColor = System.Drawing.Color.Red;
            this.notSelectedAllDaysLabel.Location = new System.Drawing.Point(433, 11);
            this.notSelectedAllDaysLabel.Name = "notSelectedAllDaysLabel";
            this.notSelectedAllDaysLabel.Size = new System.Drawing.Size(12, 22);
            this.notSelectedAllDaysLabel.TabIndex = 81;
            this.notSelectedAllDaysLabel.Text = "!";
            this.notSelectedAllDaysLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // SchedulesSelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(580, 517);
            this.Controls.Add(this.notSelectedAllDaysLabel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.validityOfSchedulesLabel);
            this.Controls.Add(this.addLuxRequestScheduleButtonCustom);
            this.Controls.Add(this.closeButtonCustom);
            this.Controls.Add(this.saveChangesButtonCustom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(590, 550);
            this.Name = "SchedulesSelectionForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Výber harmonogramov - regulačná  sekcia 1 (Velmi dlhy nazovvvvv)";
            this.Resize += new System.EventHandler(this.LuxRequestSchedulesSelectionForm_Resize);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            }
        #endregion


        /// <summary>
        /// Disposes the components container when disposing, then the base Form.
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
