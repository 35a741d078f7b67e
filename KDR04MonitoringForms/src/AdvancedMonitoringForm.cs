/*
 * Builds a three-column grid of named values for one KDR04, its regulation areas with their
 * dimming sections, grouped SIO02 sensors and panters, and MPS4 and MDI8 modules, all taken from
 * the shared Settings object. Each row is added together with a reader delegate in valuesOfRows,
 * so grid row i and reader i stay paired. generateRows fills only the name and parameter cells.
 * actualizeData calls every reader and writes its text into the value column, so it can run
 * repeatedly without rebuilding anything. Changing Language clears both lists and builds them
 * again, because the labels are translated text fixed when a row is added.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KDR04ProgrammerLib;

namespace KDR04Monitoring.Forms
{
    /// <summary>
    /// Rozsireny monitoring: pocty a stav aktualizacie KDR04, casovace oblasti a sekcii regulacie a
    /// chybove pocitadla zariadeni na RS485, ako ich nacita loadAdvancedSettingsData. Riadky sa
    /// vytvoria raz v konstruktore, actualizeData prepise len hodnoty.
    /// </summary>
    public partial class AdvancedMonitoringForm : Form
    {
        /// <summary>
        /// Shared with the caller. The readers hold references into its KDR04, areas, sections and
        /// devices, so each refresh shows what those objects hold then. Rows exist only for the
        /// devices that were present when generateRows last ran.
        /// </summary>
        private Settings settings;
        private Language language = Constants.defaultLanguage;

        /// <summary>
        /// One reader per row, in the order of the rows.
        /// </summary>
        private List<Func<string>> valuesOfRows = new List<Func<string>>();

        public AdvancedMonitoringForm(Settings settings)
        {
            // InitializeComponent must come first, because applyLanguage and addRow use
            // advancedDataGridView and its three columns. generateRows must run before
            // actualizeData, which walks valuesOfRows.
            InitializeComponent();
            this.settings = settings;
            // The monitoring window keeps its language in the settings.
            this.language = settings.Language;
            applyLanguage();
            generateRows();
            actualizeData();
        }

        /// <summary>
        /// Setting the language re-labels the window and builds the rows again.
        /// </summary>
        public Language Language
        {
            get { return language; }
            set
            {
                // The field is stored before applyLanguage and generateRows, because both read it
                // to pick the translated texts.
                language = value;
                applyLanguage();
                // Grid rows and readers are cleared together, so the index pairing that
                // actualizeData relies on still holds. If only one were cleared, actualizeData
                // would write values into the wrong rows or index past the grid's last row.
                this.advancedDataGridView.Rows.Clear();
                valuesOfRows.Clear();
                generateRows();
                // The new rows have empty value cells until this call fills them.
                actualizeData();
            }
        }

        private void applyLanguage()
        {
            this.Text = Translations.getTextForAdvancedMonitoringFormTitleText(language);
            this.advancedDataGridView.Columns[0].HeaderText = Translations.getTextForNameForDataGridViewHeader(language);
            this.advancedDataGridView.Columns[1].HeaderText = Translations.getTextForParameterForDataGridViewHeader(language);
            this.advancedDataGridView.Columns[2].HeaderText = Translations.getTextForValueForDataGridViewHeader(language);
        }

        private void addRow(string name, string parameter, Func<string> value)
        {
            // The value cell starts empty and column 2 is filled later by actualizeData. Rows must
            // be added only through this method, so that a row's grid index equals its reader's
            // index in valuesOfRows.
            this.advancedDataGridView.Rows.Add(name, parameter, "");
            valuesOfRows.Add(value);
        }

        private void generateRows()
        {
            KDR04 kdr04 = settings.KDR04;
            // This name is the first cell of all twelve KDR04 rows. Each reader goes through
            // kdr04.AdvancedMonitoringData on every call, so a refresh reflects whatever that
            // property holds at that moment.
            string name = Constants.KDR04NAME + " " + kdr04.Id.ToString();
            addRow(name, Translations.getTextForCountOfPanters(language), () => kdr04.AdvancedMonitoringData.CountOfPanters.ToString());
            addRow(name, Translations.getTextForCountOfPantersGroups(language), () => kdr04.AdvancedMonitoringData.CountOfPantersGroups.ToString());
            addRow(name, Translations.getTextForCountOfSensors(language), () => kdr04.AdvancedMonitoringData.CountOfSensors.ToString());
            addRow(name, Translations.getTextForCountOfSensorsGroups(language), () => kdr04.AdvancedMonitoringData.CountOfSensorsGroups.ToString());
            addRow(name, Translations.getTextForCountOfDimmingSections(language), () => kdr04.AdvancedMonitoringData.CountOfDimmingSections.ToString());
            addRow(name, Translations.getTextForCountOfRegulationAreas(language), () => kdr04.AdvancedMonitoringData.CountOfRegulationAreas.ToString());
            addRow(name, Translations.getTextForCountOfLightSources(language), () => kdr04.AdvancedMonitoringData.CountOfLightSources.ToString());
            // Yes or No is translated when the reader runs, using the language field at that
            // moment. The parameter label, by contrast, is fixed when the row is built.
            addRow(name, Translations.getTextForIsActualizationRunning(language), () => kdr04.AdvancedMonitoringData.IsActualizationRunning ? Translations.getTextForYes(language) : Translations.getTextForNo(language));
            // Timer values are turned into text by Constants.getRealTime, while counts and states
            // use ToString.
            addRow(name, Translations.getTextForActualizationIntervalTimer(language), () => Constants.getRealTime(kdr04.AdvancedMonitoringData.ActualizationIntervalTimer));
            addRow(name, Translations.getTextForActualizationType(language), () => kdr04.AdvancedMonitoringData.ActualizationType.ToString());
            addRow(name, Translations.getTextForActualizationProgress(language), () => kdr04.AdvancedMonitoringData.ActualizationProgress.ToString());
            addRow(name, Translations.getTextForActualizationCategory(language), () => kdr04.AdvancedMonitoringData.ActualizationCategory.ToString());

            foreach (RegulationArea regArea in settings.RegulationAreas)
            {
                // The readers of each iteration capture their own local ra, so every row keeps
                // reading its own area. name is passed to addRow by value, so reassigning it later
                // leaves existing rows unchanged.
                RegulationArea ra = regArea;
                name = Translations.getTextForRegulationAreaNameHighFirstLiteral(language) + " " + ra.Id.ToString();
                addRow(name, Translations.getTextForModbusRefreshTimer(language), () => Constants.getRealTime(ra.MonitoringData.ModbusRefreshTimer));
                addRow(name, Translations.getTextForPanterPreheatingTimer(language), () => Constants.getRealTime(ra.MonitoringData.PanterPreheatingTimer));
                addRow(name, Translations.getTextForRepeatDimmingIntervalTimer(language), () => Constants.getRealTime(ra.MonitoringData.RepeatDimmingIntervalTimer));
                addRow(name, Translations.getTextForDimmingIntervalTimer(language), () => Constants.getRealTime(ra.MonitoringData.DimmingIntervalTimer));
                addRow(name, Translations.getTextForSaveEnergyModeUPSTimer(language), () => Constants.getRealTime(ra.MonitoringData.SaveEnergyModeUPSTimer));
                addRow(name, Translations.getTextForActivationDigOutTimer(language), () => Constants.getRealTime(ra.MonitoringData.ActivationDigOutTimer));

                // For example, one area with two dimming sections adds 6 + 2 × 5 = 16 rows after
                // the 12 KDR04 rows, 28 in all. Each section's rows follow directly after its
                // area's own six.
                foreach (DimmingSection dimSec in ra.DimmingSections)
                {
                    DimmingSection ds = dimSec;
                    name = Translations.getTextForDimmingSectionNameHighFirstLiteral(language) + " " + ds.Id.ToString();
                    addRow(name, Translations.getTextForPanterPreheatingTimer(language), () => Constants.getRealTime(ds.MonitoringData.PanterPreheatingTimer));
                    addRow(name, Translations.getTextForPreheatingTimer(language), () => Constants.getRealTime(ds.MonitoringData.PreheatingTimer));
                    addRow(name, Translations.getTextForRepeatDimmingIntervalTimer(language), () => Constants.getRealTime(ds.MonitoringData.RepeatTimer));
                    addRow(name, Translations.getTextForRequestErrorTimer(language), () => Constants.getRealTime(ds.MonitoringData.RequestErrorTimer));
                    addRow(name, Translations.getTextForActivationDigOutTimer(language), () => Constants.getRealTime(ds.MonitoringData.ActivationDigOutTimer));
                }
            }

            // Sensors and panters only when assigned to a group, as loadAdvancedSettingsData reads them.
            foreach (SensorSIO02 sensor in settings.SensorsSIO02)
            {
                if (sensor.Group > 0)
                {
                    SensorSIO02 s = sensor;
                    addDeviceRows(Translations.getTextForSensorSIO02(language) + " " + s.Address.ToString(), () => s.AdvancedData);
                }
            }
            foreach (Panter panter in settings.Panters)
            {
                if (panter.Group > 0)
                {
                    Panter p = panter;
                    // Panters get the same eight rows as addDeviceRows, in the same order, written
                    // out here. Each reader goes through p.AdvancedData at refresh time.
                    name = Translations.getTextForModulatorTitleLabel(language) + " " + p.Address.ToString();
                    addRow(name, Translations.getTextForTimeoutsCounter(language), () => p.AdvancedData.TimeoutsCounter.ToString());
                    addRow(name, Translations.getTextForIllegalFunctionCounter(language), () => p.AdvancedData.IllegalFunctionCounter.ToString());
                    addRow(name, Translations.getTextForIllegalDataAddressCounter(language), () => p.AdvancedData.IllegalDataAdderssCounter.ToString());
                    addRow(name, Translations.getTextForIllegalDataValueCounter(language), () => p.AdvancedData.IllegalDataValueCounter.ToString());
                    addRow(name, Translations.getTextForSlaveDeviceFailCounter(language), () => p.AdvancedData.SlaveDeviceFailCounter.ToString());
                    addRow(name, Translations.getTextForCRCIncorrectCounter(language), () => p.AdvancedData.CRCIncorrectCounter.ToString());
                    addRow(name, Translations.getTextForCoolingTimer(language), () => Constants.getRealTime(p.AdvancedData.CoolingTimer));
                    addRow(name, Translations.getTextForReconnectionTimer(language), () => Constants.getRealTime(p.AdvancedData.ReconnectionTimer));
                }
            }
            // MPS4 and MDI8 modules have no group check, so every module listed in the settings
            // gets eight rows.
            foreach (ModuleMPS4 mps4 in settings.ModulesMPS4)
            {
                ModuleMPS4 m = mps4;
                addDeviceRows(Translations.getTextForShowMPS04FormButtonCustom(language) + " " + m.Address.ToString(), () => m.AdvancedData);
            }
            foreach (ModuleMDI8 mdi8 in settings.ModulesMDI8)
            {
                ModuleMDI8 m = mdi8;
                addDeviceRows(Translations.getTextForModuleMDI8(language) + " " + m.Address.ToString(), () => m.AdvancedData);
            }
        }

        /// <summary>
        /// Counters and timers of a sensor or module; the data object is read anew each time,
        /// because the monitoring can replace it.
        /// </summary>
        private void addDeviceRows(string name, Func<SensorSIO02AndMPS4AdvancedData> data)
        {
            // All eight readers share one data delegate. Counters are shown with ToString, and the
            // two timers go through Constants.getRealTime.
            addRow(name, Translations.getTextForTimeoutsCounter(language), () => data().TimeoutsCounter.ToString());
            addRow(name, Translations.getTextForIllegalFunctionCounter(language), () => data().IllegalFunctionCounter.ToString());
            addRow(name, Translations.getTextForIllegalDataAddressCounter(language), () => data().IllegalDataAdderssCounter.ToString());
            addRow(name, Translations.getTextForIllegalDataValueCounter(language), () => data().IllegalDataValueCounter.ToString());
            addRow(name, Translations.getTextForSlaveDeviceFailCounter(language), () => data().SlaveDeviceFailCounter.ToString());
            addRow(name, Translations.getTextForCRCIncorrectCounter(language), () => data().CRCIncorrectCounter.ToString());
            addRow(name, Translations.getTextForCoolingTimer(language), () => Constants.getRealTime(data().CoolingTimer));
            addRow(name, Translations.getTextForReconnectionTimer(language), () => Constants.getRealTime(data().ReconnectionTimer));
        }

        /// <summary>
        /// Writes the current values into the rows built in the constructor.
        /// </summary>
        public void actualizeData()
        {
            // Every reader is evaluated on each call, so the cost grows with the row count: 28 in
            // the example above, plus eight for each listed device. If a reader throws, the loop
            // stops and later rows keep their previous values.
            for (int i = 0; i < valuesOfRows.Count; i++)
            {
                this.advancedDataGridView.Rows[i].Cells[2].Value = valuesOfRows[i]();
            }
        }

        /// <summary>
        /// The monitoring window shows this instance again, so closing only hides it.
        /// </summary>
        private void AdvancedMonitoringForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the form and its grid alive, so actualizeData can still
            // be called and the same window shown again. Only its visibility changes.
            e.Cancel = true;
            this.Visible = false;
        }
    }
}
