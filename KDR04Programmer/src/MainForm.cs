/*
 * Configures a KDR04 controller over TCP, or edits its settings with no device attached when
 * Constants.isOfflineMode is set. The constructor builds the layout, pauses most buttons, sets up
 * the status refresh timer and either prepares empty offline settings or fills a combo box of
 * named device addresses from a text file. setLanguage picks the saved or system language, and
 * applyLanguage writes every menu text, tooltip and status text. Each device handler asks for
 * confirmation and pauses auto refresh. It then opens a fresh TcpClient, wraps its stream in an
 * SSSP object and runs the device work inside a modal ProgressForm. Afterwards it updates the
 * shared settings object and the button states, closes the connection and resumes refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Net.Sockets;
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.Forms;
using KDR04ProgrammerLib.CustomizedControls;
using IPAddressControlLib;
using System.Globalization;

namespace KDR04Programmer
{
	public partial class MainForm : Form
	{
		private ButtonWithIcon showListOfPantersButtonCustom;
		private ComboBox groupsOfPantersComboBox;
		private ButtonWithIcon showGroupOfPantersButtonCustom;
		private ButtonWithIcon addGroupOfPantersButtonCustom;
		private ComboBox groupsOfSensorsSIO02ComboBox;
		private ButtonWithIcon showGroupOfSensorsSIO02ButtonCustom;
		private ButtonWithIcon addGroupOfSensorsButtonCustom;
		private ButtonWithIcon showListOfSensorsSIO02ButtonCustom;
		private ButtonWithIcon removeMPS04FormButtonCustom;
		private ButtonWithIcon showMPS04FormButtonCustom;
		private ButtonWithIcon addMPS04FormButtonCustom;
		private ButtonWithIcon activateConfingAndLoadDataFromKDR04ButtonCustom;
		private ButtonWithIcon showRegAReaButtonCustom;
		private ComboBox regAreasComboBoxCustom;
		private ButtonWithIcon removeRegAReaButtonCustom;
		private ButtonWithIcon addRegAreaButtonCustom;
		private ButtonWithIcon removeGroupOfPantersButtonCustom;
		private ButtonWithIcon removeGroupOfSensorsSIO02ButtonCustom;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem fileToolStripMenuItem;
		private NumericUpDown timeInConfigModeNumericUpDown;
		private Label label2;
		private ButtonWithIcon showMonitorButtonCustom;
		private ButtonWithIcon detectIpAddressButtonCustom;
		private ComboBox ipAddressesComboBoxCustom;
		private ButtonWithIcon kdr04SettingsButtonCustom;
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel versionToolStripStatusLabel;
		private ButtonWithIcon saveSettingsToEEPROMandActivateAutomaticModeButton;
		private Label startKDR04StateDataLabel;
		private Label autoKDR04StateDataLabel;
		private Label controlKDR04StateDataLabel;
		private Label configKDR04StateDataLabel;
		private ButtonWithIcon connectButtonCustom;
		private ToolStripStatusLabel communicationToolStripStatusLabel;
		private ToolStripStatusLabel timeToolStripStatusLabel;
		private ToolStripStatusLabel ipAddressLabelToolStripStatusLabel;
		private Label refreshInterruptedLabel;
		private ToolStripMenuItem toolsToolStripMenuItem;
		private ToolStripMenuItem manualDimmingToolStripMenuItem;
		private ButtonWithIcon disconnectButtonCustom;
		private ToolStripMenuItem exitToolStripMenuItem;
		private ButtonWithIcon exportSettingsToFileButtonCustom;
		private ButtonWithIcon loadFromFileAndSendToKdr04ButtonCustom;
		private ButtonWithIcon createNewSettingsButtonCustom;
		private ToolStripStatusLabel kdrIdToolStripStatusLabel;
		private Label connectionToServerLabel;
		private Label connectedToServerLEDLabel;
		private ToolTip toolTip;
		private ToolStripMenuItem advancedToolStripMenuItem;
		private ToolStripMenuItem clearEEPROMToolStripMenuItem;
		private ButtonWithIcon showHWinfoButtonCustom;
		private ButtonWithIcon showListOfModulesMDI8ButtonCustom;
		private ButtonWithIcon saveSettingsInOfflineModeButtonCustom;
		private ButtonWithIcon loadSettingsInOfflineModeButtonCustom;
		private ButtonWithIcon createNewSettingsOffliveButton;
		private ButtonWithIcon mdi8SettingsFormButtonCustom;
		private Panel topPanel;
		private Panel settingsPanel;
		private IPAddressControl ipAddressControl1;
		private Panel konfugurationMenuPanel;
		private ToolStripStatusLabel clockToolStripStatusLabel;
		private ToolStripStatusLabel toolStripStatusLabel1;
		private ToolStripMenuItem languageToolStripMenuItem;
		private ToolStripMenuItem slovakToolStripMenuItem;
		private ToolStripMenuItem englishToolStripMenuItem;
		private Panel offlineSettingsPanel;
		private Label label1;
		private ComboBox loadedKdr04AddressesComboBoxCustom;
		private Panel ipAddressPanel;
		private IContainer components = null;

		/// <summary>
		/// Current UI language. Setting it only stores the value; the texts change only when
		/// applyLanguage runs afterwards.
		/// </summary>
		public Language Language
		{
			get { return language; }
			set { language = value; }
		}

		/// <summary>
		/// Settings model shared by all handlers. resetSettings replaces it with a new instance,
		/// and its IPADDRESS is the target of every connection opened here.
		/// </summary>
		private Settings settings = new Settings();

		/// <summary>
		/// The handlers here replace this with a new instance before each connect, and
		/// closeConnection is called on it when the work ends.
		/// </summary>
		private TcpClient tcpClient = new TcpClient();

		/// <summary>
		/// Protocol wrapper over the stream of the current tcpClient. It is rebuilt after every
		/// Connect, and the ProgressForm work handlers read it rather than taking it as a
		/// parameter.
		/// </summary>
		SSSP sssp;

		private RegulationArea regAreaForRemoving;

		private int removingId = 0;

		/// <summary>
		/// When true, resetSettingToDefault first switches the device into config mode. It is set
		/// only just before the create-new-settings handler retries itself.
		/// </summary>
		private bool isSendingActivationOfConfigMode = false;

		private bool errorInCommunication = false;
		private int errorCounter = 0;

		private bool isCommunicating = false;

		private List<KDR04IpAddress> kdr04IpAddresses;

		private bool loadingDevicesOnlyForMonitoring = false;

		private bool needToResetSettings = false;

		private byte isConnectedToServer = 2;



		#region TIMER'S STUFF

		/// <summary>
		/// Fires every 100 ms once the interval set in the constructor is in place;
		/// refreshTimer_Tick handles the ticks.
		/// </summary>
		private Timer refreshTimer = new Timer();
		private bool isRefreshingOfKDR04StatusActive = false;
		/// <summary>
		/// Starts as NOT_CONNECTED. applyLanguage only rewrites the status text while the state is
		/// NOT_CONNECTED (or offline), so other states keep their current text.
		/// </summary>
		private KDR04ProgrammerLib.StateKDR04 kdr04State = StateKDR04.NOT_CONNECTED;
		private string communicationStatusText = "";
		private Color communicationStatusColor = Color.Black;

		#endregion



		public MainForm()
		{
			InitializeComponent();
			// The default address is put into the control before saveAddress runs, so settings
			// start with the default IP.
			ipAddressControl1.Text = Constants.DEFAULT_IPADDRESS;
			saveAddress();

			// Device actions stay unavailable until settings exist: the device is loaded online,
			// or resetSettings runs offline.
			disableButtonsAndPanels();

			refreshTimer.Tick += new EventHandler(refreshTimer_Tick);
			refreshTimer.Interval = 100;

			// Offline layout: the top connection panel is hidden and the settings and HW-info
			// buttons are moved into the offline panel at fixed positions. Then an empty settings
			// set is created and shown. enableButtonsAndPanels must come after resetSettings,
			// because resetSettings ends by disabling the buttons again.
			if (Constants.isOfflineMode)
			{
				offlineSettingsPanel.Dock = DockStyle.Fill;
				manualDimmingToolStripMenuItem.Enabled = false;
				advancedToolStripMenuItem.Enabled = false;
				topPanel.Visible = false;
				konfugurationMenuPanel.Visible = true;
				konfugurationMenuPanel.Height = 54;
				this.Height = 600;
				offlineSettingsPanel.Controls.Add(kdr04SettingsButtonCustom);
				kdr04SettingsButtonCustom.Location = new Point(131, 12);
				offlineSettingsPanel.Controls.Add(showHWinfoButtonCustom);
				showHWinfoButtonCustom.Location = new Point(167, 12);
				resetSettings();
				enableButtonsAndPanels();
				showAllSettings();
			}
			else
			{
				// Online only: the saved device list fills loadedKdr04AddressesComboBoxCustom. The
				// returned list is kept in the same name order as the combo items.
				kdr04IpAddresses = loadKDR04IpAddressesFromFile();
			}



			// setLanguage applies the texts with saving blocked. The second applyLanguage runs
			// with saving allowed, so the chosen language is written through LanguageTools.
			setLanguage();
			applyLanguage();
		}


		#region TCPCLIENT STUFF

		private List<KDR04IpAddress> loadKDR04IpAddressesFromFile()
		{
			List<KDR04IpAddress> kdr04IpAddressesFromFile = new List<KDR04IpAddress>();
			string[] ipLines;
			string[] splited;

			

			try
			{
				ipLines = File.ReadAllLines("ip_addresses_SS_R1.txt");

				foreach (string line in ipLines)
				{
					splited =  line.Split(';');
					//zaujimaju nas len riadky s obsahom zodpoeduzcim "nazov_zariadenia"+";"+"ip_adresa"
					if (splited.Length == 2)
					{
						
						if (splited[1].Split('.').Length==4)
						{
							
							kdr04IpAddressesFromFile.Add(new KDR04IpAddress(splited[0], splited[1]));
						
						}

					}
					
				}



				// Sorting uses string.CompareTo, which is culture-sensitive. The same sorted list
				// feeds the combo box, so combo index i corresponds to list index i.
				kdr04IpAddressesFromFile.Sort(delegate(KDR04IpAddress ip1, KDR04IpAddress ip2)
				{
					return ip1.Name.CompareTo(ip2.Name);
				});

				foreach (KDR04IpAddress ip in kdr04IpAddressesFromFile)
				{
					loadedKdr04AddressesComboBoxCustom.Items.Add(ip.Name);
				}

			}
			catch (Exception)
			{
				// Any failure, such as a missing or unreadable file, shrinks the top panel to its
				// layout without the list, moves the IP panel up and shortens the form. Whatever
				// was collected is still returned, which is an empty list when the read itself
				// failed.
				topPanel.Height = 110;
				ipAddressPanel.Location = new Point(0, 5);

				this.Height = 710;
			}
			
			return kdr04IpAddressesFromFile;
		}


		#endregion

		#region ENABLING AND DISABLING BUTTONS AND PANELS

		/*------------------------------------------------------------------------
		 * Process Name: disableButtonsAndPanels
		 * Summary: Disable buttons in all tabPages and their panels
		 *------------------------------------------------------------------------*/
		private void disableButtonsAndPanels()
		{
			//SPOLOCNE
			kdr04SettingsButtonCustom.Enabled = false;
			showHWinfoButtonCustom.Enabled = false;
			saveSettingsToEEPROMandActivateAutomaticModeButton.Enabled = false;

			//Panter (KDR04-CU)
			addGroupOfPantersButtonCustom.Enabled = false;
			

			//Sensor (KDS04-U)
			addGroupOfSensorsButtonCustom.Enabled = false;
			
			createNewSettingsButtonCustom.Enabled = false;
			exportSettingsToFileButtonCustom.Enabled = false;
			loadFromFileAndSendToKdr04ButtonCustom.Enabled = false;

			// Restores the start-up pair: the activate/load button is visible and the
			// save-to-EEPROM button hidden. enableButtonsAndPanels does not swap these back; the
			// success paths of the handlers set the visibility themselves.
			saveSettingsToEEPROMandActivateAutomaticModeButton.Visible = false;
			activateConfingAndLoadDataFromKDR04ButtonCustom.Visible = true;
		}

		/*------------------------------------------------------------------------
		 * Process Name: enableButtonsAndPanels
		 * Summary: Enable buttons in all tabPages and their panels
		 *------------------------------------------------------------------------*/
		private void enableButtonsAndPanels()
		{
			//SPOLOCNE
			kdr04SettingsButtonCustom.Enabled = true;
			showHWinfoButtonCustom.Enabled = true;
			saveSettingsToEEPROMandActivateAutomaticModeButton.Enabled = true;

			//Panter (KDR04-CU)
			addGroupOfPantersButtonCustom.Enabled = true;
			
			//Sensor (KDS04-U)
			addGroupOfSensorsButtonCustom.Enabled = true;
			
			createNewSettingsButtonCustom.Enabled = true;
			exportSettingsToFileButtonCustom.Enabled = true;
			loadFromFileAndSendToKdr04ButtonCustom.Enabled = true;

		}
		#endregion



		#region CHANGE LANGUAGES

		private bool isBlockedLanguageSavingSettings = false;

		/// <summary>
		/// During setLanguage the language is not persisted. Every later call, including the one
		/// from the constructor and menu changes, saves it first.
		/// </summary>
		private void applyLanguage()
		{
			if (!isBlockedLanguageSavingSettings)
				LanguageTools.saveLanguageSettings(Language);

			applyLanguageForTooltips();

			fileToolStripMenuItem.Text = Translations.getTextForFileToolStripMenuItem(Language);
			exitToolStripMenuItem.Text = Translations.getTextForExitToolStripMenuItem(Language);
			toolsToolStripMenuItem.Text = Translations.getTextForToolsToolStripMenuItem(Language);
			manualDimmingToolStripMenuItem.Text = Translations.getTextForManualDimmingToolStripMenuItem(Language);
			advancedToolStripMenuItem.Text = Translations.getTextForAdvancedToolStripMenuItem(Language);
			languageToolStripMenuItem.Text = Translations.getTextForLanguageText(Language);
			slovakToolStripMenuItem.Text = Translations.getTextForSlovakLanguage(Language);
			englishToolStripMenuItem.Text = Translations.getTextForEnglishLanguage(Language);
			clearEEPROMToolStripMenuItem.Text = Translations.getTextForClearEEPROMToolStripMenuItem(Language);
			



			/*nasledujuce texty neboli nastavovane v designeri ale sa to robilo kodom, takze ich tu musime osobitne nastavit*/
			showListOfPantersButtonCustom.Text = Translations.getTextForModulators(Language);

			// These button captions are set only here, so adding a similar button needs a matching
			// line in this method.
			showGroupOfPantersButtonCustom.Text = Translations.getTextForModulatorsGroup(Language);

			showListOfSensorsSIO02ButtonCustom.Text = Translations.getTextForSIO02Sensors(Language);

			showGroupOfSensorsSIO02ButtonCustom.Text = Translations.getTextForSIO02SensorsGroup(Language);

			showListOfModulesMDI8ButtonCustom.Text = 
				Translations.getTextForShowListOfModulesMDI8ButtonCustom(Language);

			showMPS04FormButtonCustom.Text = 
				Translations.getTextForShowMPS04FormButtonCustom(Language);

			showRegAReaButtonCustom.Text = 
				Translations.getTextForShowRegAReaButtonCustom(Language);
			
			

			connectionToServerLabel.Text = Translations.getTextForConnectionToServerLabel(Language);
			refreshInterruptedLabel.Text = Translations.getTextForRefreshInterruptedLabel(Language);
			// The status text is replaced only offline or when not connected. In other states it
			// keeps what the refresh logic last wrote, in whichever language it was written.
			if (Constants.isOfflineMode)
				communicationStatusText = Translations.getTextForOfflineModeInStatusBar(Language);
			else
				if (kdr04State == StateKDR04.NOT_CONNECTED)
					communicationStatusText = Translations.getTextForNotConnectedStatus(Language);

			communicationToolStripStatusLabel.Text = communicationStatusText;
			

			// The version label joins the translated prefix with Application.ProductVersion.
			versionToolStripStatusLabel.Text = 
				Translations.getTextForVersionWithDoubleDots(Language) + Application.ProductVersion;



		}

		private void setLanguage()
		{
			// Two-letter code of the installed OS UI culture, for example "sk" or "en". It is used
			// only when no language was saved before.
			String languageShortName = System.Globalization.CultureInfo.InstalledUICulture.TwoLetterISOLanguageName;
			Language loadedLanguage = LanguageTools.loadLangugageSettings();
			if (loadedLanguage == Language.NO_SAVED_LANGUAGE)
			{
				Language = LanguageTools.getActLanguageFromTwoLetterISOLanguageName(languageShortName);
			}
			else
			{
				Language = loadedLanguage;
			}

			// Blocks saving so the language chosen here is not written during this first apply.
			// Only ENGLISH and SLOVAK have a menu item to check; any other value leaves both
			// unchecked.
			isBlockedLanguageSavingSettings = true;
			switch (Language)
			{
				case Language.ENGLISH:
					englishToolStripMenuItem.Checked = true;
					break;
				case Language.SLOVAK:
					slovakToolStripMenuItem.Checked = true;
					break;
				default:
					break;
			}
			applyLanguage();
			isBlockedLanguageSavingSettings = false;
		}

		private void applyLanguageForTooltips()
		{
			toolTip.SetToolTip(connectButtonCustom, Translations.getTextForConnectButtonCustomTooltip(Language));

			toolTip.SetToolTip(disconnectButtonCustom, Translations.getTextForDisconnectButtonCustomTooltip(Language));

			toolTip.SetToolTip(detectIpAddressButtonCustom, Translations.getTextForDetectIpAddressButtonCustomTooltip(Language));

			toolTip.SetToolTip(activateConfingAndLoadDataFromKDR04ButtonCustom, Translations.getTextForActivateConfingAndLoadDataFromKDR04ButtonTooltip(Language));

			toolTip.SetToolTip(saveSettingsToEEPROMandActivateAutomaticModeButton, Translations.getTextForSaveSettingsToEEPROMandActivateAutomaticModeButtonTooltip(Language));

			toolTip.SetToolTip(showMonitorButtonCustom, Translations.getTextForShowMonitorButtonCustomTooltip(Language));

			toolTip.SetToolTip(createNewSettingsButtonCustom, Translations.getTextForCreateNewSettingsButtonCustomTooltip(Language));

			toolTip.SetToolTip(loadFromFileAndSendToKdr04ButtonCustom, Translations.getTextForLoadFromFileAndSendToKdr04ButtonCustomTooltip(Language));

			toolTip.SetToolTip(exportSettingsToFileButtonCustom, Translations.getTextForExportSettingsToFileButtonCustomTooltip(Language));

			toolTip.SetToolTip(kdr04SettingsButtonCustom, Translations.getTextForKdr04SettingsButtonCustomTooltip(Language));

			toolTip.SetToolTip(showHWinfoButtonCustom, Translations.getTextForShowHWinfoButtonCustomTooltip(Language));

			toolTip.SetToolTip(showListOfPantersButtonCustom, Translations.getTextForShowListOfPantersButtonCustomTooltip(Language));

			toolTip.SetToolTip(showGroupOfPantersButtonCustom, Translations.getTextForShowGroupOfPantersButtonCustomTooltip(Language));

			toolTip.SetToolTip(addGroupOfPantersButtonCustom, Translations.getTextForAddGroupOfPantersButtonCustomTooltip(Language));

			toolTip.SetToolTip(removeGroupOfPantersButtonCustom, Translations.getTextForRemoveGroupOfPantersButtonCustomTooltip(Language));

			toolTip.SetToolTip(showListOfSensorsSIO02ButtonCustom, Translations.getTextForShowListOfSensorsSIO02ButtonCustomTooltip(Language));

			toolTip.SetToolTip(showGroupOfSensorsSIO02ButtonCustom, Translations.getTextForShowGroupOfSensorsSIO02ButtonCustomTooltip(Language));

			toolTip.SetToolTip(addGroupOfSensorsButtonCustom, Translations.getTextForAddGroupOfSensorsButtonCustomTooltip(Language));

			toolTip.SetToolTip(removeGroupOfSensorsSIO02ButtonCustom, Translations.getTextForRemoveGroupOfSensorsSIO02ButtonCustomTooltip(Language));

			toolTip.SetToolTip(showListOfModulesMDI8ButtonCustom, Translations.getTextForShowListOfModulesMDI8ButtonCustomTooltip(Language));

			toolTip.SetToolTip(mdi8SettingsFormButtonCustom, Translations.getTextForMdi8SettingsFormButtonCustomTooltip(Language));

			toolTip.SetToolTip(showMPS04FormButtonCustom, Translations.getTextForShowMPS04FormButtonCustomTooltip(Language));

			toolTip.SetToolTip(addMPS04FormButtonCustom, Translations.getTextForAddMPS04FormButtonCustomTooltip(Language));

			toolTip.SetToolTip(removeMPS04FormButtonCustom, Translations.getTextForRemoveMPS04FormButtonCustomTooltip(Language));
			
			toolTip.SetToolTip(showRegAReaButtonCustom, Translations.getTextForShowRegAReaButtonCustomTooltip(Language));

			toolTip.SetToolTip(addRegAreaButtonCustom, Translations.getTextAddRegAreaButtonCustomForTooltip(Language));

			toolTip.SetToolTip(removeRegAReaButtonCustom, Translations.getTextForRemoveRegAReaButtonCustomTooltip(Language));
		}
		#endregion

		#region BUTTONS - RESET,SEND,LOAD SETTINGS FROM FILE


		/// <summary>
		/// Asks for confirmation, then resets the device settings to defaults through a
		/// ProgressForm running resetSettingToDefault. On success the local settings are reset too,
		/// the ID label shows the new settings' KDR04 Id, and the save-to-EEPROM button replaces
		/// the activate/load button.
		/// </summary>
		private void createNewSettingsButtonCustom_Click(object sender, EventArgs e)
		{
			DialogResult result = MessageBox.Show(Translations.getTextForAreYouSureCreateNewSettings(Language),
					Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

			if (result == DialogResult.Yes)
			{
				// Auto refresh stays paused for the whole time this handler uses the connection
				// and is resumed only after closeConnection at the end.
				disableAutoRefreshOfKdr04State();

				tcpClient = new TcpClient();
				tcpClient.NoDelay = true;
				// The reachability test runs before Connect. When it fails, only an error naming
				// settings.IPADDRESS is shown and no stream is opened.
				if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
				{
					try
					{
						tcpClient.Connect(settings.IPADDRESS, Constants.PORT);

						// A new SSSP is bound to this connection's stream, with the read and write
						// timeouts from Constants.
						sssp = new SSSP(tcpClient.GetStream(),
							Constants.readTimeout10s, Constants.writeTimeout3s);

						ProgressForm progressForm = new ProgressForm(Language);
						progressForm.DefaultStatusText = Translations.getTextForResetingSettingsKDR04Controller(Language);
						progressForm.DoWork += new ProgressForm.DoWorkEventHandler(resetSettingToDefault);
						progressForm.ShowDialog();
						if (progressForm.DialogResult == DialogResult.OK)
						{
							// resetSettings leaves the buttons disabled, so enableButtonsAndPanels
							// has to follow it.
							resetSettings();
							enableButtonsAndPanels();

							kdrIdToolStripStatusLabel.Text =
								Translations.getTextForIDWithColon(Language) + settings.KDR04.Id.ToString();
							activateConfingAndLoadDataFromKDR04ButtonCustom.Visible = false;
							saveSettingsToEEPROMandActivateAutomaticModeButton.Visible = true;
						}
						else if (progressForm.DialogResult == DialogResult.Ignore)
						{
							// The marker text matches the exception thrown by
							// resetSettingToDefault when the device is not in config mode. Any
							// other exception is rethrown into the catch below and shown as a
							// communication error.
							if (progressForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
							{
								if (
									DialogResult.Yes ==
										MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(Language),
									Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
								{
									// Retry path: with the flag set, the handler closes this
									// connection and calls itself. The nested call asks for
									// confirmation again and opens its own connection, and its
									// worker activates config mode first. After it returns, this
									// call still runs closeConnection and
									// enableAutoRefreshOfKdr04State once more.
									isSendingActivationOfConfigMode = true;
									closeConnection(tcpClient);
									createNewSettingsButtonCustom_Click(sender, e);
								}
							}
							else
								throw progressForm.exception;
						}
					}
					catch (Exception ex)
					{
						MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(Language, ex.Message),
					Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				else
				{
					MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(Language, settings.IPADDRESS),
					Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				// Reached after success, failure or an unreachable device, so the client is always
				// closed before refresh resumes.
				closeConnection(tcpClient);

				enableAutoRefreshOfKdr04State();
			}
		}

		/// <summary>
		/// Worker run by ProgressForm. It uses the sssp field prepared by the caller, and it never
		/// throws: any exception is stored in e.Result for the dialog to report.
		/// </summary>
		private void resetSettingToDefault(ProgressForm sender, DoWorkEventArgs e)
		{
			try
			{
				if (isSendingActivationOfConfigMode)
				{
					// Config mode is activated for Constants.defaultTimeInConfigMode. The flag is
					// cleared only after the call returns; if activation throws, it stays true.
					SSSPcomFunctions.activateConfigMode(Language, sssp, Constants.defaultTimeInConfigMode);
					isSendingActivationOfConfigMode = false;
				}
				// The device state is checked before the reset, and the reset is sent only in
				// CONFIG_MODE. Any other state yields the NOT ACTIVE CONFIG MODE exception, which
				// the click handler recognises.
				if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.CONFIG_MODE)
				{

					SSSPcomFunctions.resetSettingsToDefault(sssp);
				}
				else
					throw new Exception("NOT ACTIVE CONFIG MODE");
			}
			catch (Exception ex)
			{
				e.Result = ex;
			}
		}

		/// <summary>
		/// Drops all local settings and rebuilds the combo boxes and module lists from the new
		/// empty Settings. saveAddress keeps the address from the IP control. The method ends with
		/// buttons disabled, so callers must enable them themselves if needed.
		/// </summary>
		private void resetSettings()
		{
			settings = new Settings();
			saveAddress();
			refreshGroupOfPantersCombobox();
			refreshGroupsOfSensorsSIO02Combobox();
			refreshRegAreasCombobox();
			refreshModulesMPS4Buttons();
			refreshButtonsForPanters();
			refreshButtonsForSensorsSIO02();
			refreshRichTextBoxForModulesMDI8();
			disableButtonsAndPanels();
		}


		/// <summary>
		/// Asks for confirmation, clears local settings and lets openSchedule load settings from a
		/// file. It then sends them through a ProgressForm running resetAndSendAllSettingToDefault.
		/// On success the settings are shown and monitoring is enabled. On any failure the loaded
		/// settings are discarded again.
		/// </summary>
		private void loadFromFileAndSendToKdr04ButtonCustom_Click(object sender, EventArgs e)
		{
			DialogResult result = MessageBox.Show(
				Translations.getTextForAreYouSureConfigureSettingsFromFile(Language),
					Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

			if (result == DialogResult.Yes)
			{
				disableAutoRefreshOfKdr04State();

				resetSettings();
				disableButtonsAndPanels();

				

				// When openSchedule returns false, no connection is made and the buttons are
				// re-enabled with the empty settings.
				if (openSchedule())
				{
					

					tcpClient = new TcpClient();
					tcpClient.NoDelay = true;

					if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
					{
						try
						{
							tcpClient.Connect(settings.IPADDRESS, Constants.PORT);

							sssp = new SSSP(tcpClient.GetStream(),
								Constants.readTimeout10s, Constants.writeTimeout3s);

							ProgressForm progressForm = new ProgressForm(Language);
							progressForm.DefaultStatusText = Translations.getTextForSendingSettingsToKDR04ControllerProgressText(Language);
							progressForm.DoWork += new ProgressForm.DoWorkEventHandler(resetAndSendAllSettingToDefault);
							progressForm.ShowDialog();
							if (progressForm.DialogResult == DialogResult.OK)
							{
								showMonitorButtonCustom.Enabled = true;
								showAllSettings();
								enableButtonsAndPanels();

								kdrIdToolStripStatusLabel.Text =
									Translations.getTextForIDWithColon(Language) + settings.KDR04.Id.ToString();
								activateConfingAndLoadDataFromKDR04ButtonCustom.Visible = false;
								saveSettingsToEEPROMandActivateAutomaticModeButton.Visible = true;
							}
							else if (progressForm.DialogResult == DialogResult.Ignore)
							{
								// Rethrowing sends the worker's exception to the catch below. That
								// catch shows it, discards the loaded settings and re-enables the
								// buttons.
								throw progressForm.exception;
							}
						}
						catch (Exception ex)
						{
							MessageBox.Show(
								Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(Language, ex.Message),
						Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);

							resetSettings();
							enableButtonsAndPanels();
						}
					}
					else
					{
						MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(Language, settings.IPADDRESS),
					Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);

						// An unreachable device also discards the loaded file settings, so the
						// form never keeps settings that were not sent.
						resetSettings();
						enableButtonsAndPanels();
					}

				}
				else
				{
					enableButtonsAndPanels();
				}
				// This runs on every path, including a declined file load. In that case it closes
				// whichever client the field holds from an earlier connection.
				closeConnection(tcpClient);
				enableAutoRefreshOfKdr04State();
			}

		}
		#endregion

	}
}
