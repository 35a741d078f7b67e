/*
 * Opens a monitoring window for one KDR04 controller and reloads it whenever another controller is
 * chosen. The constructor reads the saved language and the device list, marks the entry whose
 * address matches as selected, builds the selector and subscribes to its change event. On Load,
 * and again after each selector change, loadSettingsAndShowMonitoring opens a short TCP
 * connection, runs loadSettingsFromKDR04 inside a modal progress dialog, closes the connection,
 * and then either builds the panels or disables the window. The worker and its caller share the
 * settings and sssp fields, which are replaced before each load. applyLanguage pushes the texts to
 * the labels, the panels and any child windows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.Forms;
using KDR04ProgrammerLib.UserControls;
using KDR04ProgrammerLib.CustomizedControls;
using Timer = System.Windows.Forms.Timer;

namespace KDR04Monitoring.Forms
{
    public partial class MonitoringForm : Form
    {
        //pripojenie a stav KDR04
        private string IPaddress = "";
        /// <summary>
        /// Caption of every error message box raised while loading or sending.
        /// </summary>
        private string applicationName = Constants.ApplicationNameMonitoring;
        /// <summary>
        /// Replaced by a fresh object on every load and filled by the worker. applyLanguage reads
        /// the controller id shown in the status bar from it.
        /// </summary>
        private Settings settings = new Settings();
        /// <summary>
        /// Reassigned for every new connection. The progress-form workers take no stream parameter,
        /// so they read the protocol object from this field.
        /// </summary>
        private SSSP sssp;
        /// <summary>
        /// Each operation creates its own client, connects it and closes it afterwards with
        /// closeConnection. A closed TcpClient cannot connect again, so the field is replaced each
        /// time.
        /// </summary>
        private TcpClient tcpClient = new TcpClient();
        private Language language = Constants.defaultLanguage;
        private StateKDR04 kdr04State = StateKDR04.None;
        // 0 zelena LED, 1 cervena LED, 2 a viac LED skryta (showKDR04State)
        private byte isConnectedToServer = 2;
        private ConnectionStatus connectionStatus = ConnectionStatus.UnconnectedStopped;
        private string connectionStatusText = "";
        private string statusLabelText = "";
        private Color statusLabelColor = Color.Red;

        //nastavenia monitoringu a zoznam monitorovanych KDR04
        private MonitoringSettings monitoringSettings = new MonitoringSettings();
        /// <summary>
        /// Handed to the selector in the constructor. kdR04Selector_SelectedKDR04Changed takes the
        /// new address from its SelectedKDR04.
        /// </summary>
        private KDR04ListForMonitoring kdr04ListForMonitoring = new KDR04ListForMonitoring();
        // Odtlacok mena a hesla pre spravu zoznamu KDR04. Prazdne znamena bez prihlasenia,
        // rovnako ako pri polozke zoznamu bez mena a hesla (KDR04ForMonitoringForm).
        private string usernameAndPasswordManage = "";

        //panely (MoveableUserControl) a ich rozmiestnenie
        private List<MUCData> listOfMUC = new List<MUCData>();
        /// <summary>
        /// One entry per row of panels, so its Count is the number of rows. rowHeights is resized
        /// to that Count when the settings dialog is confirmed.
        /// </summary>
        private List<int> maxCountInEachRow = new List<int>();
        /// <summary>
        /// Starts empty. settingButtonCustom_Click allocates it to match maxCountInEachRow.Count
        /// before setRowHeights fills it.
        /// </summary>
        private int[] rowHeights = new int[0];
        /// <summary>
        /// Holds every panel, hidden ones included. visibleMoveableUserControls below is the
        /// displayed subset: the show/hide-all handlers act only on that subset, while
        /// applyLanguage translates every panel.
        /// </summary>
        private List<MoveableUserControl> allMoveableUserControls = new List<MoveableUserControl>();
        private List<MoveableUserControl> visibleMoveableUserControls = new List<MoveableUserControl>();
        private List<RegulationAreaUserControl> regAreaUserControls = new List<RegulationAreaUserControl>();
        private List<DimmingSectionUserControl> dimSecUserControls = new List<DimmingSectionUserControl>();
        private List<GroupPercLevelUserControl> percGroupsUserControls = new List<GroupPercLevelUserControl>();
        private List<GroupMotionUserControl> motionGroupsUserControls = new List<GroupMotionUserControl>();
        private List<MPS4ModuleUserControl> mps4UserControls = new List<MPS4ModuleUserControl>();
        private List<GroupOfSensorsUserControl> gosUserControls = new List<GroupOfSensorsUserControl>();
        private List<GroupOfPantersUserControl> gopUserControls = new List<GroupOfPantersUserControl>();
        private MoveableUserControl actuallyMovedMUC;
        private int xDef = 10;
        private int yDef = 10;
        private int offset = 0;
        private int horizontalSpace = 5;
        private int verticalSpace = 5;
        /// <summary>
        /// The show/hide-for-all handlers set this to true around their loop and then call
        /// someUserControlDimensionChanged once themselves.
        /// </summary>
        private bool isBlockedDimensionChangedEvent = false;

        //objekty posielane do KDR04 po zmene v paneli
        private RegulationArea regAreaForSending;
        private DimmingSection dimSecForSending;
        private Group groupForSending;

        //dalsie okna monitoringu
        private AdvancedMonitoringForm advancedMonitoring;
        /// <summary>
        /// These child windows, like advancedMonitoring above, may be null. applyLanguage and the
        /// selector handler check for null first, and the selector handler disposes them before
        /// another controller is loaded.
        /// </summary>
        private MDI8MonitoringForm mdi8Monitoring;
        private ShowKDR04HardwareUsingForm showKDR04HardwareUsing;

        //cyklus monitoringu
        private Timer refreshTimer = new Timer();
        /// <summary>
        /// Chooses the start/stop tooltip and the status text in applyLanguage.
        /// AdvancedSettingsChanged_Event reads it to decide whether monitoring is restarted after
        /// sending.
        /// </summary>
        private bool isMonitoringActive = false;
        private bool isCommunicating = false;
        private bool errorInCommunication = false;
        private bool needToRefreshMonitoring = false;
        private bool possibleToShowData = false;
        private int errorCounter = 0;
        /// <summary>
        /// MinValue until set. Enabling synchronization in the settings dialog moves it two
        /// intervals back, so with the 24 h default it becomes 48 h before now.
        /// </summary>
        private DateTime lastAutoTimeSynchDateTime = DateTime.MinValue;
        private int autoTimeSynchIntervalInHours = 24;

        //spotreba a graf
        private List<LiveChartCurveData> liveChartCurvesData = new List<LiveChartCurveData>();
        private DateTime lastConsumptionRefresh = DateTime.MinValue;
        private DateTime testingTime = DateTime.Now;
        private double oneTimeStep = 0;
        private bool isPausedGenerating = false;
        /// <summary>
        /// Opened by openOrCreateFileForLogging and closed again after every single line by
        /// writeLineToFileForLogging.
        /// </summary>
        private StreamWriter logFile;

        /// <summary>
        /// The setter only stores the value. Texts change only when applyLanguage runs, and
        /// settings.Language is updated there too.
        /// </summary>
        public Language Language
        {
            get { return language; }
            set { language = value; }
        }

        /// <summary>
        /// Monitoring of the KDR04 at ipAddress. The language is the one the programs saved last;
        /// the list of monitored controllers comes from its file, and the entry with this address
        /// is the selected one. The settings are loaded from the controller in the Load event.
        /// </summary>
        public MonitoringForm(string ipAddress)
        {
            // Must run first, because every step below touches designer controls.
            InitializeComponent();

            this.IPaddress = ipAddress;

            // When nothing has been saved, the marker value is returned, and the default language
            // is used in its place.
            this.language = LanguageTools.loadLangugageSettings();
            if (this.language == Language.NO_SAVED_LANGUAGE)
                this.language = Constants.defaultLanguage;

            // A missing or unreadable list file yields an empty list, in which case no entry is
            // selected below.
            this.kdr04ListForMonitoring = loadKDR04ListForMonitoringFromFile();
            // The selection stored in the file is discarded. The first entry whose address equals
            // ipAddress exactly becomes the selected one, and if none matches the selection stays
            // null.
            this.kdr04ListForMonitoring.SelectedKDR04 = null;
            foreach (KDR04IDData kdr04IdData in kdr04ListForMonitoring.ListOfKDR04)
            {
                if (kdr04IdData.IpAddress == ipAddress)
                {
                    this.kdr04ListForMonitoring.SelectedKDR04 = kdr04IdData;
                    break;
                }
            }

            // Same steps as after managing the list (manageKDR04ButtonCustom_Click).
            kdR04Selector.setKDR04ListForMonitoring(kdr04ListForMonitoring);
            kdR04Selector.resetControls();
            kdR04Selector.initializeButtons();
            // The group box fits the selector and the manage button plus 20 px, and the main panel
            // starts 10 px to its right. For example, a 300 px selector and a 40 px button give
            // 360 px, with the main panel at x = 370.
            selectKDR04groupBoxCustom.Width = kdR04Selector.Width + manageKDR04ButtonCustom.Width + 20;
            this.mainPanel.Location = new Point(this.selectKDR04groupBoxCustom.Width + 10, this.mainPanel.Location.Y);
            if (kdr04ListForMonitoring.SelectedKDR04 != null)
                kdR04Selector.selectButton(kdr04ListForMonitoring.SelectedKDR04);
            // The handler is attached only after the initial selectButton call, so that call
            // cannot start a load from inside the constructor.
            kdR04Selector.SelectedKDR04Changed += new KDR04Selector.SelectedKDR04ChangedHandler(kdR04Selector_SelectedKDR04Changed);

            applyLanguage();
        }

        private void MonitoringForm_Load(object sender, EventArgs e)
        {
            loadSettingsAndShowMonitoring();
        }

        /// <summary>
        /// Loads the settings from the controller (without activating config mode), builds the
        /// panels and starts monitoring. If loading fails, the window stays with monitoring
        /// disabled.
        /// </summary>
        private void loadSettingsAndShowMonitoring()
        {
            // Stays false on every path except a progress dialog that ends with OK, which leads to
            // disableMonitoring below.
            bool isLoaded = false;

            // A fresh object prevents values from a previously monitored controller from
            // surviving. The address and language are set before the worker reads them.
            settings = new Settings();
            settings.IPADDRESS = IPaddress;
            settings.Language = language;

            tcpClient = new TcpClient();
            // Disabling Nagle's algorithm sends each small protocol message at once.
            tcpClient.NoDelay = true;
            // Connect is attempted only after this test succeeds within the connect timeout.
            // Otherwise only the failed-address message is shown.
            if (SSSPcomFunctions.TestConnection(IPaddress, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    tcpClient.Connect(IPaddress, Constants.PORT);
                    sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);

                    ProgressForm p = new ProgressForm(this.language);
                    p.DefaultStatusText = Translations.getTextForLoadingDataForControllerKDR04(this.language) + IPaddress;
                    // ShowDialog blocks until the worker ends. The worker stores any exception
                    // instead of throwing it, and the code reads a failure as the Ignore result
                    // together with p.exception.
                    p.DoWork += new ProgressForm.DoWorkEventHandler(loadSettingsFromKDR04);
                    p.ShowDialog();
                    if (p.DialogResult == DialogResult.OK)
                    {
                        isLoaded = true;
                    }
                    else if (p.DialogResult == DialogResult.Ignore)
                    {
                        // Only this exact message triggers the version dialog, which shows version
                        // and subversion joined by a dot, so 3 and 12 give "3.12". Any other
                        // exception is rethrown into the catch below. A result other than OK or
                        // Ignore leaves isLoaded false without any message.
                        if (p.exception.Message == "Not compatibile")
                        {
                            MessageBox.Show(Translations.getTextForApplicationIsNotCompatibleWithVersion(this.language,
                                settings.KDR04.VersionKDR04.ToString() + "." + settings.KDR04.SubVersionKDR04.ToString(),
                                Constants.getCompatibileKDR04Version()),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else throw p.exception;
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(this.language, exc.Message),
                        applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(this.language, IPaddress),
                    applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs on every path. Everything needed is already in settings, so the window does not
            // keep this connection open.
            closeConnection(tcpClient);

            // The window either shows the loaded controller or is disabled; there is no partial
            // display.
            if (isLoaded)
                showLoadedSettings();
            else
                disableMonitoring();
        }

        /// <summary>
        /// Worker run by the progress form: the KDR04 and KML settings and then all settings, read
        /// in the controller's current mode (monitoring only, no config mode).
        /// </summary>
        private void loadSettingsFromKDR04(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                // The compatibility check runs first, so an incompatible controller fails before
                // anything else is read. The KML settings then go into settings.KDR04, and the
                // full settings are read last.
                SSSPcomFunctions.loadKDR04ConfigSettingsAndCheckCompatibility(this.settings, this.sssp);
                SSSPcomFunctions.getKMLConfigSettings(this.sssp, this.settings.KDR04);
                SSSPcomFunctions.loadAllSettings(this.language, this.settings, this.sssp, this.language);
            }
            catch (Exception ex)
            {
                // The exception becomes the result, so the calling method can inspect it once the
                // dialog closes.
                e.Result = ex;
            }
        }

        /// <summary>
        /// Builds the panels from the loaded settings with the layout saved for this controller and
        /// starts monitoring. A saved layout without any panel counts as none, so the default
        /// layout is used.
        /// </summary>
        private void showLoadedSettings()
        {
            // Looked up by the loaded controller id and the current address. A failed load returns
            // empty settings, which the check below turns into null.
            MonitoringSettings savedMonitoringSettings = loadMonitoringSettingsFromFile(settings.KDR04.Id);
            if (savedMonitoringSettings.ListOfMUCData.Count == 0)
                savedMonitoringSettings = null;

            // showMonitoringComponents adds the consumption curve and the tick handler, so both
            // start fresh for every controller shown.
            liveChartCurvesData = new List<LiveChartCurveData>();
            refreshTimer = new Timer();

            // Re-enabled because disableMonitoring may have disabled it after an earlier failed
            // load.
            mainPanel.Enabled = true;
            showMonitoringComponents(settings, savedMonitoringSettings);
            // Runs after the panels exist, so they are translated and the id label shows the newly
            // loaded controller.
            applyLanguage();
        }

        /// <summary>
        /// Another controller was selected in the selector: monitoring of the current one stops
        /// and the selected one is loaded.
        /// </summary>
        private void kdR04Selector_SelectedKDR04Changed()
        {
            // Monitoring stops before the child windows and lists are torn down, so no refresh
            // touches them midway.
            activateOrDeactivateMonitoring(false);
            if (advancedMonitoring != null) advancedMonitoring.Dispose();
            if (mdi8Monitoring != null) mdi8Monitoring.Dispose();
            if (showKDR04HardwareUsing != null) showKDR04HardwareUsing.Dispose();
            resetAllLists();

            // The handler expects a selection to exist when the event fires. The new address must
            // be set before loading, because loading connects to IPaddress.
            IPaddress = kdr04ListForMonitoring.SelectedKDR04.IpAddress;
            loadSettingsAndShowMonitoring();
        }

        /// <summary>
        /// No controller to monitor: the buttons of the main panel and the panels area are
        /// disabled and the controller's address and id are hidden.
        /// </summary>
        private void disableMonitoring()
        {
            mainPanel.Enabled = false;
            backPanelForMoveableUserControls.Enabled = false;
            ipAddressLabelToolStripStatusLabel.Visible = false;
            kdrIdToolStripStatusLabel.Visible = false;
            monitoringToolStripProgressBar.Visible = false;
            lastMonitoringTimeToolStripStatusLabel.Visible = false;
            clockImageToolStripStatusLabel3.Visible = false;
        }

        private void applyLanguage()
        {
            // Keeps the language carried by settings in step with the form.
            settings.Language = language;

            selectKDR04groupBoxCustom.Text = Translations.getTextForSelectKDR04groupBoxCustom(language);
            statusOfKDR4GroupBoxCustom.Text = Translations.getTextForStatusOfKDR4GroupBoxCustom(language);
            connectionToServerLabel.Text = Translations.getTextForConnectionToServerLabel(language);

            toolTip.SetToolTip(manageKDR04ButtonCustom, Translations.getTextForManageKDR04ButtonCustom(language));
            // The tooltip follows the current state: it offers stop while monitoring runs and
            // start otherwise.
            if (isMonitoringActive)
                toolTip.SetToolTip(startStopMonitoringButtonCustom, Translations.getTextForStoptMonitoringButtonCustom(language));
            else
                toolTip.SetToolTip(startStopMonitoringButtonCustom, Translations.getTextForStartMonitoringButtonCustom(language));
            toolTip.SetToolTip(settingButtonCustom, Translations.getTextForSettingButtonCustom(language));
            toolTip.SetToolTip(mdi8MonitoringButtonCustom, Translations.getTextForMdi8MonitoringButtonCustom(language));
            toolTip.SetToolTip(showHWinfoButtonCustom, Translations.getTextForShowHWinfoButtonCustom(language));
            toolTip.SetToolTip(advancedMonitoringButtonCustom, Translations.getTextForAdvancedMonitoringButtonCustom(language));
            toolTip.SetToolTip(showAdvancedForAllButtonCustom, Translations.getTextForShowAdvancedViewRoundButton(language));
            toolTip.SetToolTip(hideAdvancedForAllButtonCustom, Translations.getTextForHideAdvancedViewRoundButton(language));

            digitalInputsGroupBoxCustom.Text = Translations.getTextForDigitalInputsGroupBoxCustom(language);
            digitalOutputsGroupBoxCustom.Text = Translations.getTextForDigitalOutputsGroupBoxCustom(language);
            analogInputsGroupBoxCustom.Text = Translations.getTextForAnalogInputsGroupBoxCustom(language);
            // The three refresh checkboxes share one text.
            useDInAutoRefreshCheckBox.Text = Translations.getTextForUseDinDoutAnInLabel(language);
            useDOutRefreshCheckBox.Text = Translations.getTextForUseDinDoutAnInLabel(language);
            useAInAutoRefreshCheckBox.Text = Translations.getTextForUseDinDoutAnInLabel(language);
            measuringGroupBoxCustom.Text = Translations.getTextForElectricityMeterTabPage(language);

            regroupingGroupBoxCustom.Text = Translations.getTextForRegroupingGroupBoxCustom(language);
            regroupingIdLabel.Text = Translations.getTextForRegroupingIdLabel(language);
            regroupingStateLabel.Text = Translations.getTextForStateLabel(language);
            remainingRegroupingTimeLabel.Text = Translations.getTextForRemainingRegroupingTimeLabel(language);
            restertRegroupingButtonCustom.Text = Translations.getTextForRestertRegroupingButtonCustom(language);
            totalCountOfPacketsLabel.Text = Translations.getTextForTotalCountOfPacketsLabel(language);
            countOfProcessedPacketsLabel.Text = Translations.getTextForCountOfProcessedPacketsLabel(language);
            countOfCommandsLabel.Text = Translations.getTextForCountOfCommandsLabel(language);
            regroupingPantersBuffersLabel.Text = Translations.getTextForRegroupingPantersBuffersLabel(language);
            timeToRegroupingExecutionCheckLabel.Text = Translations.getTextForTimeToRegroupingExecutionCheckLabel(language);
            failedChecksLabel.Text = Translations.getTextForFailedChecksLabel(language);
            packetStateLabel.Text = Translations.getTextForPacketStateLabel(language);
            timoutsCounterLabel.Text = Translations.getTextForTimoutsCounterLabel(language);
            timoutTimerLabel.Text = Translations.getTextForTimoutTimerLabel(language);
            pauseBetweenCommandsInOneSequenceLabel.Text = Translations.getTextForPauseBetweenCommandsInOneSequenceLabel(language);
            countOfCommandsInOneSequenceLabel.Text = Translations.getTextForCountOfCommandsInOneSequenceLabel(language);

            // Built from the current address and the loaded id. After switching controllers, these
            // labels update only when applyLanguage runs, as showLoadedSettings does.
            ipAddressLabelToolStripStatusLabel.Text = Translations.getTextForAddressIp(language) + IPaddress;
            kdrIdToolStripStatusLabel.Text = Translations.getTextForKDR04ID(language) + settings.KDR04.Id.ToString();
            if (isMonitoringActive)
                statusLabelText = Translations.getTextForMonitoringIsActive(language);
            else
                statusLabelText = Translations.getTextForMonitoringIsInactive(language);
            monitoringToolStripStatusLabel.Text = statusLabelText;
            versionToolStripStatusLabel.Text = Translations.getTextForVersionWithDoubleDots(language) + Application.ProductVersion;

            // Every panel, hidden ones included, translates itself.
            foreach (MoveableUserControl muc in allMoveableUserControls)
            {
                muc.applyLanguage(language);
            }
            // A child window gets the new language only if it has been created.
            if (mdi8Monitoring != null)
                mdi8Monitoring.Language = language;
            if (advancedMonitoring != null)
                advancedMonitoring.Language = language;
            if (showKDR04HardwareUsing != null)
                showKDR04HardwareUsing.Language = language;
        }
    }
}
