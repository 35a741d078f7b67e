/*
 * Drives a window for manually dimming a KDR-04 controller over TCP. The user types or detects an
 * address, connects, switches the controller into manual mode, picks a regulation area and a
 * target (all lamps, a group or one lamp ID), then sends a level. While connected, a WinForms
 * timer keeps starting a worker thread that reads the controller state over a connection it keeps
 * open, and later ticks paint that state. The isCommunicating flag keeps at most one such thread
 * running. Each command handler first pauses this polling and waits for the worker, then opens its
 * own connection, runs the command in a modal ProgressForm and resumes polling. tcpClient, sssp,
 * kdr04State, regAreasIds and the error flags are plain fields shared by the UI thread and the
 * worker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using System.Net;
using System.Net.Sockets;

using System.Threading;

using Xport;
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.Forms;

using System.Drawing;
using System.Diagnostics;
using System.Reflection;

namespace ManualDimming
{
    /// <summary>
    /// Trieda s funkcionalitou okna pre manuálnu reguláciu riadiacej jednotky KDR-04.
    /// Zobrazuje stav riadiacej jednotky, umožňuje aktivovať a deaktivovať manuálny režim
    /// a nastaviť úroveň regulácie pre všetky svietidlá, skupinu alebo jedno svietidlo.
    /// </summary>
    public partial class RegulationForm : Form
    {
        /// <summary>
        /// Protocol session on the current tcpClient stream. It is rebuilt whenever a new
        /// connection is opened, by the command handlers and by the status thread alike, so it
        /// always belongs to the latest tcpClient.
        /// </summary>
        private SSSP sssp;

        /// <summary>
        /// Language used by applyLanguage and handed to every ProgressForm; the constructor
        /// overwrites this library default.
        /// </summary>
        private KDR04ProgrammerLib.Language language = KDR04ProgrammerLib.Constants.defaultLanguage;

        private bool isSendingCode = false;           // Ci prebieha odosielanie regulačnej úrovne
        private bool sendingCodeSuccessful = false;

        private string serialPortName = "";

        private string deviceName = "";

        /// <summary>
        /// The target radio button handlers switch this among the three static values below. It
        /// starts at the broadcast value because the broadcast button is checked in the designer.
        /// </summary>
        private int timeout = broadcastTimeout;        // Časový limit pre regulačný príkaz
        private static int broadcastTimeout = 5000;
        private static int groupTimeout = 7000;
        private static int idTimeout = 9000;

        // Stavová komunikácia s riadiacou jednotkou
        private System.Windows.Forms.Timer refreshTimer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Written by the status thread and by the disconnect handler, but copied into the status
        /// strip only on the UI thread by showKDR04AndCommunicationStatus, so the worker never
        /// touches controls.
        /// </summary>
        private string communicationStatusText = "";                              // Text stavu komunikácie s riadiacou jednotkou
        private Color communicationStatusColor = Color.Black;                     // Farba textu stavu komunikácie

        /// <summary>
        /// Set by the status thread on a failed connection probe or on any exception. The next
        /// timer tick reacts by disconnecting and showing an error, and
        /// StartBackgroungCommunication clears it.
        /// </summary>
        private bool errorInCommunication = false;    // Ci sa pocas komunikacie nevyskytne chyba
        /// <summary>
        /// Raised by the timer tick just before it starts the worker. It is cleared by the worker
        /// at its end and by closeConnection, and waitIfConnected polls it.
        /// </summary>
        private bool isCommunicating = false;         // Semafor, aby nemohli bezat dve vlakna sucasne

        /// <summary>
        /// True between connect and disconnect. The pause and resume helpers act only when it is
        /// set, so commands issued while disconnected never start polling.
        /// </summary>
        private bool isRefreshingOfKDR04StatusActive = false;
        /// <summary>
        /// Last state read by the status thread. None means unknown or disconnected: all four state
        /// labels stay grey and applyLanguage shows the not-connected text.
        /// </summary>
        private SSSPcomFunctions.StateKDR04 kdr04State = SSSPcomFunctions.StateKDR04.None;

        /// <summary>
        /// Replaced rather than reused: every command handler and the status thread assign a fresh
        /// TcpClient here, so a Close through this field ends whichever connection was opened last.
        /// </summary>
        private TcpClient tcpClient = new TcpClient();

        /// <summary>
        /// Filled on a worker thread, by activateControlMode or by the status thread, and copied
        /// into regAreasComboBoxCustom later on the UI thread.
        /// </summary>
        private List<ushort> regAreasIds = new List<ushort>();   // IDs of regulation areas

        string IPAddress = "";
        /// <summary>
        /// Taken from the area combo box in sendCodeButtonCustom_Click just before the send worker
        /// reads it.
        /// </summary>
        ushort regAreaId = 0;   // regulation area ID

        private string applicationName = Constants.ApplicationName;

        /// <summary>
        /// Set by connect. The status thread clears it after its first successful state read. Only
        /// if the controller is then in Control does it also load the area list and raise initComm,
        /// so the next tick fills the combo box.
        /// </summary>
        private bool loadDimAreas = false;   // Vynútenie načítania zoznamu regulačných oblastí pri aktivácii manuálneho režimu a pripojení
        /// <summary>
        /// Raised by the status thread once regAreasIds holds a fresh list; the timer tick consumes
        /// it and resets it, so the combo box is refilled only once.
        /// </summary>
        private bool initComm = false;
        /// <summary>
        /// Reentry guard between the lamp ID box and the two DALI boxes. Each handler raises it
        /// before writing the other control, so the ValueChanged caused by that write returns at
        /// once instead of converting back.
        /// </summary>
        private bool isEventForLampIdChangingBlocked = false;

        /// <summary>
        /// Konštruktor triedy pre okno manuálnej regulácie.
        /// </summary>
        /// <param name="IPAddress">IP adresa riadiacej jednotky.</param>
        /// <param name="language">Jazyk pre dialogové hlášky a pod.</param>
        public RegulationForm(string IPAddress, KDR04ProgrammerLib.Language language)
        {
            // Controls must exist before applyLanguage and the height logic below write to them.
            InitializeComponent();

            this.language = language;
            applyLanguage();

            if (Constants.isStandAloneApp)    // Ak je samostatná aplikácia, zobrazí sa status strip s informáciou o verzii
            {
                applicationName = Constants.ApplicationNameManDim;
                statusStrip1.Visible = true;
                this.Height = 600;
            }
            else
            {
                statusStrip1.Visible = false;
                // The embedded height scales 570 by the ratio of the current font height to the
                // designed 13; a font height of 16 gives 570*16/13 = 701.5, truncated to 701.
                this.Height = (int)(570 * CurrentAutoScaleDimensions.Height / 13F);
            }

            refreshTimer.Tick += new EventHandler(refreshTimer_Tick);
            // The first tick comes 100 ms after the timer starts; refreshTimer_Tick then lowers
            // the interval to 10 ms for every later poll.
            refreshTimer.Interval = 100;

            // An empty address triggers network detection right here, before the form is shown. If
            // any unit answers, the first one is selected through
            // ipAddressesComboBoxCustom_SelectedIndexChanged, which also sets IPAddress.
            if (IPAddress != "")
            {
                this.IPAddress = IPAddress;
                ipAddressControl1.Text = this.IPAddress;
            }
            else
            {
                detectIpAddressButtonCustom_Click(new Object(), new System.EventArgs());
            }
        }

        /// <summary>
        /// Vytlačenie textov v práve používanom jazyku.
        /// </summary>
        private void applyLanguage()
        {
            refreshInterruptedLabel.Text = Translations.getTextForRefreshInterruptedLabel(language);
            
            infinityModeCheckBox.Text = Translations.getTextForInfinityModeCheckBox(language);

            timeForReturingToAutoModeLabel.Text = Translations.getTextForTimeForReturingToAutoModeLabel(language);
            regAreaIdLabel.Text = Translations.getTextForRegAreaIdLabel(language);

            controlModeGroupBoxCustom.Text = Translations.getTextForControlModeGroupBoxCustom(language);
            modeGroupBoxCustom.Text = Translations.getTextForModeGroupBoxCustom(language);
            broadcastRadioButton.Text = Translations.getTextForBroadcastRadioButton(language);
            groupRadioButton.Text = Translations.getTextForGroupRadioButton(language);
            lampIDRadioButton.Text = Translations.getTextForLampIDRadioButton(language);
            daliFormatLabel.Text = Translations.getTextForDaliFormatLabel(language);
            notDefinedLabel.Text = Translations.getTextForNotDefinedLabel(language);

            dimmingGroupBoxCustom.Text = Translations.getTextForDimmingGroupBoxCustom(language);
            powerInputLabel.Text = Translations.getTextForPowerInputLabel(language);
            sendCodeButtonCustom.Text = Translations.getTextForSendCodeButtonCustom(language);

            closeButtonCustom.Text = Translations.getTextForCloseButtonText(language);
            showTableButtonCustom.Text = Translations.getTextForShowTableButtonCustom(language);

            activateControlModeButtonCustom.Text = Translations.getTextForActivateControlModeButtonCustom(language);
            deactivateControlModeButtonCustom.Text = Translations.getTextForDeactivateControlModeButtonCustom(language);

            this.Text = Translations.getTextForManualDimmingToolStripMenuItem(language);

            versionToolStripStatusLabel.Text = Translations.getTextForVersionWithDoubleDots(language) + Application.ProductVersion;

            // The not-connected text replaces the status only when no state is known, so changing
            // the language while connected keeps the current status text.
            if (kdr04State == SSSPcomFunctions.StateKDR04.None) communicationStatusText = Translations.getTextForNotConnectedStatus(language);
            communicationToolStripStatusLabel.Text = communicationStatusText;
        }

        /// <summary>
        /// Each of the three target handlers runs both for the button being checked and for the one
        /// being unchecked. Only the checked branch enables the matching inputs and sets timeout;
        /// the unchecked branch just greys its label.
        /// </summary>
        private void broadcastRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (broadcastRadioButton.Checked)
            {
                broadcastRadioButton.ForeColor = System.Drawing.SystemColors.ControlText;
                groupIdNumericUpDown.Enabled = false;
                daliFormatRowCustomNumericUpDown.Enabled = false;
                daliFormatIndexCustomNumericUpDown.Enabled = false;
                lampIdNumericUpDown.Enabled = false;
                timeout = broadcastTimeout;
            }
            else
            {
                broadcastRadioButton.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            }
        }

        private void groupIDRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (groupRadioButton.Checked)
            {
                groupRadioButton.ForeColor = System.Drawing.SystemColors.ControlText;
                groupIdNumericUpDown.Enabled = true;
                lampIdNumericUpDown.Enabled = false;
                daliFormatRowCustomNumericUpDown.Enabled = false;
                daliFormatIndexCustomNumericUpDown.Enabled = false;
                timeout = groupTimeout;
            }
            else
            {
                groupRadioButton.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            }
        }

        /// <summary>
        /// Single-lamp mode is the only one that enables the DALI row and position boxes, which
        /// mirror lampIdNumericUpDown.
        /// </summary>
        private void lampIDRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (lampIDRadioButton.Checked)
            {
                lampIDRadioButton.ForeColor = System.Drawing.SystemColors.ControlText;
                groupIdNumericUpDown.Enabled = false;
                lampIdNumericUpDown.Enabled = true;
                daliFormatRowCustomNumericUpDown.Enabled = true;
                daliFormatIndexCustomNumericUpDown.Enabled = true;
                timeout = idTimeout;
            }
            else
            {
                lampIDRadioButton.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            }
        }

        // Sync numeric up down pri posune posuvnika
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // Setting the numeric value raises percentageNumericUpDown_ValueChanged, which writes
            // the same value back to the track bar and moves focus to the send button.
            percentageNumericUpDown.Value = (decimal)codeTrackBar.Value;
        }

        // Poslanie hodnoty pri zmene hodnoty posuvnika
        private void codeTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a left-button release sends, and it goes through the same click handler as the
            // send button, so dragging alone never talks to the controller.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                sendCodeButtonCustom.PerformClick();
            }
        }

        // Sync posuvnika pri zmene hodnoty numeric up down
        private void percentageNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Only keeps the track bar in step with a typed value; sending happens through the
            // button or a left-button release on the track bar.
            codeTrackBar.Value = (int)percentageNumericUpDown.Value;
            sendCodeButtonCustom.Focus();
        }

        /// <summary>
        /// Udalosť odoslania hodnoty zvolenej ako level pre svietidlo/svietidlá z textboxu.
        /// </summary>
        /// <param name="sender">Odosielateľ udalosti (tlačidlo s textom "Odoslať").</param>
        /// <param name="e">Argumenty udalosti.</param>
        private void sendCodeButtonCustom_Click(object sender, EventArgs e)
        {
            // Polling is paused first so the status thread and this handler never use the
            // controller at once. Every exception is caught inside, so the resume call at the end
            // is always reached.
            disableAutoRefreshOfKdr04State();

            // When TestConnection reports failure, only the error message is shown and nothing is
            // sent.
            if (SSSPcomFunctions.TestConnection(IPAddress,
                Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    tcpClient = new TcpClient();
                    tcpClient.NoDelay = true;
                    tcpClient.Connect(IPAddress, Constants.PORT);
                    sssp = new SSSP(tcpClient.GetStream(),
                        Constants.readTimeout2s, Constants.writeTimeout3s);

                    // Unboxes the selected area ID. With no selection the item is null, so the
                    // unboxing throws and the catch below shows the communication error.
                    regAreaId = (ushort)regAreasComboBoxCustom.SelectedItem;

                    ProgressForm progressForm = new ProgressForm(language);
                    progressForm.DefaultStatusText = "Odosielanie regulačnej úrovne";
                    // The checked target button decides which worker is attached to DoWork;
                    // ShowDialog blocks this handler until the progress dialog closes.
                    if (broadcastRadioButton.Checked)
                    {
                        progressForm.DoWork += sendBroadcast;
                    }
                    else if (groupRadioButton.Checked)
                    {
                        progressForm.DoWork += sendForGroup;
                    }
                    else if (lampIDRadioButton.Checked)
                    {
                        progressForm.DoWork += sendForId;
                    }
                    progressForm.ShowDialog();

                    // OK closes the connection. Ignore carries the worker's failure in
                    // progressForm.exception, which is rethrown into the catch and reported like
                    // any other communication error.
                    if (progressForm.DialogResult == DialogResult.OK)
                    {
                        this.tcpClient.Close();
                    }
                    else if (progressForm.DialogResult == DialogResult.Ignore)
                    {
                        throw (progressForm.exception);
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Chyba počas komunikácie s riadiacou jednotkou " +
                        Constants.KDR04NAME + ".\nSpráva: " + exc.Message,
                        applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Closed on success and on error alike, so the status thread finds no usable
                // client once polling resumes and opens its own connection.
                this.tcpClient.Close();
            }
            else // inak odhlas spojenie a upozorni ze sa nepodarilo pripojit na KDR
            {
                MessageBox.Show("Pripojenie k riadiacej jednotke " + Constants.KDR04NAME + " na adrese: " + IPAddress + ":" + Constants.PORT.ToString() +
                    " sa nepodarilo. Skontrolujte pripojenie k riadiacej jednotke " + Constants.KDR04NAME + " a opakujte voľbu ešte raz",
                    applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tcpClient.Close();
            }

            enableAutoRefreshOfKdr04State();
        }

        /// <summary>
        /// Metóda odoslania parametra regulácie pre všetky svietidlá (okrem svietidiel s definovaným ID).
        /// </summary>
        private void sendBroadcast(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                SSSPcomFunctions.setLevelForBroadcast(sssp,
                    regAreaId,
                    (byte)(percentageNumericUpDown.Value));
                // The level is sent as a byte, so 100 % goes out as 100. The sleep keeps the
                // worker, and with it the progress dialog, running for 2 s after the command
                // returns.
                Thread.Sleep(2000);
            }
            catch (Exception exc)
            {
                // The exception does not leave the worker; it is stored in e.Result for
                // ProgressForm to pick up.
                e.Result = exc;
            }
        }

        /// <summary>
        /// Metóda odoslania parametra regulácie pre svietidlá s definovanou skupinou.
        /// </summary>
        private void sendForGroup(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                // The group number, limited to 1–199 by the designer, is sent as a byte together
                // with the area and the level.
                SSSPcomFunctions.setLevelForGroup(sssp,
                    regAreaId,
                    (byte)(groupIdNumericUpDown.Value),
                    (byte)(percentageNumericUpDown.Value));
                Thread.Sleep(2000);
            }
            catch (Exception exc)
            {
                e.Result = exc;
            }
        }

        /// <summary>
        /// Metóda odoslania parametra regulácie pre svietidlo s definovaným ID.
        /// </summary>
        private void sendForId(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                // The lamp ID is sent as a ushort, so the lamp box's full 1–65535 range fits. The
                // DALI boxes only feed this value and are not sent themselves.
                SSSPcomFunctions.setLevelForLampID(sssp,
                    regAreaId,
                    (ushort)lampIdNumericUpDown.Value,
                    (byte)(percentageNumericUpDown.Value));
                // The worker waits 5 s here, against 2 s after broadcast and group sends.
                Thread.Sleep(5000);
            }
            catch (Exception exc)
            {
                e.Result = exc;
            }
        }

        /// <summary>
        /// Funkcia na disablovanie všetkých komponentov, keď prebieha odosielanie regulačného kódu.
        /// </summary>
        private void disableControls()
        {
            // Touches only the close button and the three level inputs; enableControls switches
            // exactly these four back on.
            closeButtonCustom.Enabled = false;

            percentageNumericUpDown.Enabled = false;
            codeTrackBar.Enabled = false;
            sendCodeButtonCustom.Enabled = false;
        }

        /// <summary>
        /// Funkcia na enablovanie všetkých komponentov po skončení odosielania regulačného kódu.
        /// </summary>
        private void enableControls()
        {
            closeButtonCustom.Enabled = true;

            percentageNumericUpDown.Enabled = true;
            codeTrackBar.Enabled = true;
            sendCodeButtonCustom.Enabled = true;
        }

        /// <summary>
        /// Otvorenie prevodovej tabuľky v pdf formáte.
        /// </summary>
        /// <param name="sender">Odosielateľ udalosti (tlačidlo s textom "Prevodová tabuľka").</param>
        /// <param name="e">Argumenty udalosti.</param>
        private void showTableButtonCustom_Click(object sender, EventArgs e)
        {
            try
            {
                // The bare file name is resolved against the current working directory and opened
                // through the shell's association for PDF files.
                Process.Start("prev_tab.pdf");
            }
            catch (Exception)
            {
                // The path in the message is built by stripping the assembly name plus .exe from
                // the executable path and appending Data\prev_tab.pdf; for folder\App.exe it names
                // folder\Data\prev_tab.pdf.
                string tableLocation = System.Reflection.Assembly.GetExecutingAssembly().Location;
                tableLocation = tableLocation.Replace(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + ".exe", "");
                tableLocation += "Data\\prev_tab.pdf";

                MessageBox.Show("Chyba pri otváraní prevodovej tabuľky. Skontrolujte či sa tabuľka nachádza: " +
                                tableLocation,
                                applicationName,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
        }

        /// <summary>
        /// Zatvorenie aplikácie.
        /// </summary>
        /// <param name="sender">Odosielateľ udalosti (tlačidlo s textom "Ukončiť").</param>
        /// <param name="e">Argumenty udalosti.</param>
        private void closeButtonCustom_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Udalosť výberu ID regulačnej oblasti.
        /// </summary>
        /// <param name="sender">Odosielateľ udalosti (kombinovaný box s ID regulačných oblastí).</param>
        /// <param name="e">Argumenty udalosti.</param>
        private void regAreasComboBoxCustom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A negative index, set by disableButtonsToDefault or left by a cleared list, locks
            // the dimming box. A valid selection only re-enables activation and leaves the dimming
            // box to the other handlers.
            if (regAreasComboBoxCustom.SelectedIndex >= 0)
            {
                activateControlModeButtonCustom.Enabled = true;
            }
            else
            {
                dimmingGroupBoxCustom.Enabled = false;
            }
        }

        /// <summary>
        /// Udalosť aktivácie manuálneho režimu.
        /// </summary>
        /// <param name="sender">Odosielateľ udalosti (tlačidlo na aktiváciu manuálneho režimu s textom "Aktivovať").</param>
        /// <param name="e">Argumenty udalosti.</param>
        private void activateControlModeButtonCustom_Click(object sender, EventArgs e)
        {
            // Same sequence as sending a level: pause polling, probe, connect, run the command in
            // a ProgressForm, close, resume.
            disableAutoRefreshOfKdr04State();

            if (SSSPcomFunctions.TestConnection(IPAddress,
                Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    tcpClient = new TcpClient();
                    tcpClient.NoDelay = true;
                    tcpClient.Connect(IPAddress, Constants.PORT);
                    sssp = new SSSP(tcpClient.GetStream(),
                        Constants.readTimeout2s, Constants.writeTimeout3s);

                    // Odoslanie príkazu pre aktiváciu manuálneho režimu
                    ProgressForm progressForm = new ProgressForm(language);
                    progressForm.DefaultStatusText = "Aktivácia manuálneho režimu";
                    progressForm.DoWork += activateControlMode;
                    progressForm.ShowDialog();

                    // Ak boli získané ID regulačných oblastí
                    if (progressForm.DialogResult == DialogResult.OK)
                    {
                        dimmingGroupBoxCustom.Enabled = true;
                        deactivateControlModeButtonCustom.Enabled = true;

                        // Zobraz zoznam ID regulační oblastí
                        regAreasComboBoxCustom.Items.Clear();
                        // regAreasIds was just replaced by the worker in activateControlMode, so
                        // the box shows the list read right after activation. The loop variable
                        // hides the regAreaId field, which is not changed here.
                        foreach (ushort regAreaId in regAreasIds)
                        {
                            regAreasComboBoxCustom.Items.Add(regAreaId);
                        }

                        // V závislosti od veľkosti zoznamu nastav hodnoty combo boxu a zoznamu
                        if (regAreasComboBoxCustom.Items.Count > 0)
                        {
                            // Selecting index 0 raises
                            // regAreasComboBoxCustom_SelectedIndexChanged, which also enables the
                            // activate button.
                            regAreasComboBoxCustom.SelectedIndex = 0;

                            activateControlModeButtonCustom.Enabled = true;
                            regAreasComboBoxCustom.Enabled = true;
                            dimmingGroupBoxCustom.Enabled = true;
                        }
                        else
                        {
                            dimmingGroupBoxCustom.Enabled = false;
                            regAreasComboBoxCustom.Enabled = false;
                        }

                        MessageBox.Show("Aktivácia manuálneho režimu prebehla úspešne.",
                            applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (progressForm.DialogResult == DialogResult.Ignore)
                    {
                        // A failure whose message is exactly "Conflict in address" is passed over
                        // with no message and no UI change; any other failure is rethrown to the
                        // catch.
                        if (progressForm.exception.Message.Equals("Conflict in address"))
                        {
                        }
                        else
                        {
                            throw (progressForm.exception);
                        }
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Chyba počas komunikácie s riadiacou jednotkou " +
                        Constants.KDR04NAME + ".\nSpráva: " + exc.Message,
                        applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // After any failure the UI returns to its default: dimming locked and no area
                    // selected.
                    disableButtonsToDefault();
                }
                tcpClient.Close();
            }
            else // inak odhlas spojenie a upozorni ze sa nepodarilo pripojit na KDR
            {
                MessageBox.Show("Pripojenie k riadiacej jednotke " + Constants.KDR04NAME + " na adrese: " + IPAddress + ":" + Constants.PORT.ToString() +
                    " sa nepodarilo. Skontrolujte pripojenie k riadiacej jednotke " + Constants.KDR04NAME + " a opakujte voľbu ešte raz",
                    applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tcpClient.Close();
                disableButtonsToDefault();
            }

            enableAutoRefreshOfKdr04State();
        }

        /// <summary>
        /// Vráti enablesy na tlačidlách na pôvodné hodnoty. V automatickom režime je zakázané sendovanie levlu, enabluje sa iba aktivácia manuálneho režimu.
        /// </summary>
        private void disableButtonsToDefault()
        {
            activateControlModeButtonCustom.Enabled = true;
            deactivateControlModeButtonCustom.Enabled = true;
            dimmingGroupBoxCustom.Enabled = false;
            // Setting -1 raises regAreasComboBoxCustom_SelectedIndexChanged, whose else branch
            // disables the dimming box once more.
            regAreasComboBoxCustom.SelectedIndex = -1;
            regAreasComboBoxCustom.Enabled = false;
        }

        /// <summary>
        /// Metóda odoslania príkazu pre aktiváciu manuálneho režimu.
        /// </summary>
        private void activateControlMode(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                // The minutes value is sent whether or not the checkbox is set. Activation and the
                // area list run in one worker call on the same session; if activation throws,
                // regAreasIds keeps its previous content.
                SSSPcomFunctions.activateControlMode(sssp,
                    (byte)(timeInConfigModeNumericUpDown.Value),              // čas prechodu do automatického režimu
                    infinityModeCheckBox.Checked);                            // návrat do automatického režimu
                regAreasIds = SSSPcomFunctions.getListOfRegulationAreasIds(sssp);
            }
            catch (Exception exc)
            {
                e.Result = exc;
            }
        }

        /// <summary>
        /// Udalosť pre zaškrtnutie možnosti návratu do automatického režimu po uplynutí nastaveného času.
        /// </summary>
        /// <param name="sender">Odosielateľ udalosti (checkbox pre návrat do automatického režimu).</param>
        /// <param name="e">Argumenty udalosti.</param>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The minutes box (2–20, default 10) can be edited only while return to automatic mode
            // is checked.
            if (infinityModeCheckBox.Checked)
            {
                timeInConfigModeNumericUpDown.Enabled = true;
            }
            else
            {
                timeInConfigModeNumericUpDown.Enabled = false;
            }
        }

        /// <summary>
        /// Udalosť deaktivácie manuálneho režimu.
        /// </summary>
        /// <param name="sender">Odosielateľ udalosti (tlačidlo na deaktiváciu manuálneho režimu s textom "Deaktivovať").</param>
        /// <param name="e">Argumenty udalosti.</param>
        private void deactivateConfigmodeButtonCustom_Click(object sender, EventArgs e)
        {
            // Mirrors activation, but on success it clears the area list and locks the area and
            // dimming inputs, leaving only activation available.
            disableAutoRefreshOfKdr04State();

            if (SSSPcomFunctions.TestConnection(IPAddress,
                Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    tcpClient = new TcpClient();
                    tcpClient.NoDelay = true;
                    tcpClient.Connect(IPAddress, Constants.PORT);
                    sssp = new SSSP(tcpClient.GetStream(),
                        Constants.readTimeout2s, Constants.writeTimeout3s);

                    // Odoslanie príkazu pre deaktiváciu manuálneho režimu
                    ProgressForm progressForm = new ProgressForm(language);
                    progressForm.DefaultStatusText = "Deaktivácia manuálneho režimu";
                    progressForm.DoWork += deactivateConfigMode;
                    progressForm.ShowDialog();

                    // Ak bol deaktivovaný manuálny režim
                    if (progressForm.DialogResult == DialogResult.OK)
                    {
                        activateControlModeButtonCustom.Enabled = true;
                        dimmingGroupBoxCustom.Enabled = false;
                        regAreasComboBoxCustom.Enabled = false;

                        // Vymaž ID regulačných oblastí
                        regAreasComboBoxCustom.Items.Clear();
                        regAreasComboBoxCustom.Text = "";
                        regAreasComboBoxCustom.Refresh();

                        MessageBox.Show("Deaktivácia manuálneho režimu prebehla úspešne.",
                            applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (progressForm.DialogResult == DialogResult.Ignore)
                    {
                        if (progressForm.exception.Message.Equals("Conflict in address"))
                        {
                        }
                        else
                        {
                            throw (progressForm.exception);
                        }
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Chyba počas komunikácie s riadiacou jednotkou " +
                        Constants.KDR04NAME + ".\nSpráva: " + exc.Message,
                        applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                tcpClient.Close();
            }
            else // inak odhlas spojenie a upozorni ze sa nepodarilo pripojit na KDR
            {
                MessageBox.Show("Pripojenie k riadiacej jednotke " + Constants.KDR04NAME + " na adrese: " + IPAddress + ":" + Constants.PORT.ToString() +
                    " sa nepodarilo. Skontrolujte pripojenie k riadiacej jednotke " + Constants.KDR04NAME + " a opakujte voľbu ešte raz",
                    applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tcpClient.Close();
            }

            enableAutoRefreshOfKdr04State();
        }

        /// <summary>
        /// Metóda odoslania príkazu pre deaktiváciu manuálneho režimu.
        /// </summary>
        /// <param name="sender">Okno priebehu, ktoré metódu spúšťa.</param>
        /// <param name="e">Argumenty udalosti.</param>
        private void deactivateConfigMode(ProgressForm sender, DoWorkEventArgs e)
        {
            try
            {
                // Leaving manual mode is a single activateAutomaticMode call; no area list is
                // read.
                SSSPcomFunctions.activateAutomaticMode(sssp);
            }
            catch (Exception exc)
            {
                e.Result = exc;
            }
        }

        // Metóda na uloženie zadanej IP adresy
        private void saveAddress()
        {
            // Runs on every key event and on leaving the control, so IPAddress follows the typed
            // address. If any dot-separated part of the text is empty, the text is overwritten
            // with the value just taken from ToString.
            IPAddress = ipAddressControl1.ToString();

            string[] split = ipAddressControl1.Text.Split('.');
            for (int i = 0; i < split.Length; i++)
            {
                if (split[i] == string.Empty)
                {
                    ipAddressControl1.Text = IPAddress;
                }
            }
        }

        // Eventy pre pohyb v IP adrese a jej uloženie pre komunikáciu
        private void ipAddressControl1_KeyDown(object sender, KeyEventArgs e)
        {
            saveAddress();
        }

        private void ipAddressControl1_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            saveAddress();
        }

        private void ipAddressControl1_KeyUp(object sender, KeyEventArgs e)
        {
            saveAddress();
        }

        private void ipAddressControl1_Leave_1(object sender, EventArgs e)
        {
            saveAddress();
        }

        // Vyhľadanie všetkých IP adries a pridanie do comboboxu
        private void detectIpAddressButtonCustom_Click(object sender, EventArgs e)
        {
            // Replaces the list with the addresses returned by XportDetect.GetAddress. An empty
            // result leaves the box empty and the typed address unchanged.
            List<string> xportIpAddresses = XportDetect.GetAddress(1000);
            ipAddressesComboBoxCustom.Items.Clear();
            ipAddressesComboBoxCustom.Text = "";
            ipAddressesComboBoxCustom.Refresh();
            foreach (string xportIpAddress in xportIpAddresses)
            {
                ipAddressesComboBoxCustom.Items.Add(xportIpAddress);
            }
            if (ipAddressesComboBoxCustom.Items.Count > 0)
            {
                // Selecting the first entry raises ipAddressesComboBoxCustom_SelectedIndexChanged,
                // which copies it into the address control and IPAddress.
                ipAddressesComboBoxCustom.SelectedIndex = 0;
            }
        }

        // Vybratie IP adresy zo zoznamu
        private void ipAddressesComboBoxCustom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The control text is set first because saveAddress reads the control; IPAddress then
            // ends up matching the chosen entry.
            ipAddressControl1.Text = (string)ipAddressesComboBoxCustom.SelectedItem;
            IPAddress = ipAddressControl1.Text;
            saveAddress();
        }

        private void lampIdNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!isEventForLampIdChangingBlocked)
            {
                // Raised before the DALI boxes are written, because each write raises
                // daliFormatRowCustomNumericUpDown_ValueChanged, which would otherwise recompute
                // the lamp ID.
                isEventForLampIdChangingBlocked = true;

                // IDs outside 256–8191 have no DALI form. Both DALI boxes are reset to 1, the
                // not-defined text appears, and the two hide labels cover those placeholder
                // digits.
                if ((lampIdNumericUpDown.Value < 256) || (lampIdNumericUpDown.Value > 8191))
                {
                    notDefinedLabel.Visible = true;
                    daliFormatRowCustomNumericUpDown.Value = 1;
                    hideTextLabel1.Visible = true;
                    daliFormatIndexCustomNumericUpDown.Value = 1;
                    hideTextLabel2.Visible = true;
                }
                else
                {
                    hideTextLabel1.Visible = false;
                    hideTextLabel2.Visible = false;
                    notDefinedLabel.Visible = false;
                    // row = floor(ID/64) - 3 and position = ID mod 64 + 1. ID 256 gives row 1,
                    // position 1; ID 8191 gives 127 - 3 = 124 and 63 + 1 = 64, the maxima of the
                    // two boxes.
                    daliFormatRowCustomNumericUpDown.Value = (int)((lampIdNumericUpDown.Value) / 64) - 3;
                    daliFormatIndexCustomNumericUpDown.Value = ((lampIdNumericUpDown.Value) % 64) + 1;
                }

                isEventForLampIdChangingBlocked = false;
            }
        }

        /// <summary>
        /// Handles value changes of both the row box and the position box, and inverts the split
        /// above: ID = row*64 + 192 + position - 1. Row 2, position 5 gives 128 + 192 + 4 = 324,
        /// and 324 splits back to 5 - 3 = 2 and 4 + 1 = 5.
        /// </summary>
        private void daliFormatRowCustomNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!isEventForLampIdChangingBlocked)
            {
                hideTextLabel1.Visible = false;
                hideTextLabel2.Visible = false;
                notDefinedLabel.Visible = false;
                isEventForLampIdChangingBlocked = true;
                // Row 124, position 64 gives 8191, the largest result, which is well inside the
                // lamp box's 65535, so every combination of the two boxes is accepted.
                lampIdNumericUpDown.Value = (daliFormatRowCustomNumericUpDown.Value * 64) + 192 + daliFormatIndexCustomNumericUpDown.Value - 1;
                isEventForLampIdChangingBlocked = false;
            }
        }

        private void disableAutoRefreshOfKdr04State()
        {
            // Stops the timer, then blocks the UI thread until a running status thread ends or
            // Constants.waitIfConnectedTime passes, before touching the status connection.
            refreshTimer.Stop();
            waitIfConnected(Constants.waitIfConnectedTime);

            // When polling is active, the status connection is closed and the state is shown as
            // unknown with the interrupted label until polling resumes.
            if (isRefreshingOfKDR04StatusActive)
            {
                closeConnection(tcpClient);
                refreshInterruptedLabel.Visible = true;
                kdr04State = SSSPcomFunctions.StateKDR04.None;
                showKDR04AndCommunicationStatus();
            }
        }

        private void enableAutoRefreshOfKdr04State()
        {
            // Resumes only if the user had connected. The resumed status thread reconnects,
            // because the command handler closed the last client.
            if (isRefreshingOfKDR04StatusActive)
            {
                refreshTimer.Start();
                refreshInterruptedLabel.Visible = false;
            }
        }

        private void waitIfConnected(int timeoutInMiliseconds)
        {
            // Busy-waits in 10 ms sleeps on the calling thread until isCommunicating is false or
            // the timeout passes; with 1000 that is at most about 100 polls.
            DateTime theTime = DateTime.Now;
            while ((isCommunicating == true) && (theTime.AddMilliseconds(timeoutInMiliseconds) >= DateTime.Now))
            {
                Thread.Sleep(10);
            }
        }

        private void startStopBackgroungCommunication()
        {
            // Toggles between the steps of StartBackgroungCommunication, when inactive, and those
            // of StopBackgroungCommunication, when active.
            if (!isRefreshingOfKDR04StatusActive)
            {
                isRefreshingOfKDR04StatusActive = true;
                refreshTimer.Start();
                errorInCommunication = false;
            }
            else
            {
                isRefreshingOfKDR04StatusActive = false;
                refreshTimer.Stop();
                waitIfConnected(1000);
                closeConnection(tcpClient);
                isCommunicating = false;
                kdr04State = SSSPcomFunctions.StateKDR04.None;
                showKDR04AndCommunicationStatus();
            }
        }

        private void StopBackgroungCommunication()
        {
            // The flag is cleared and the timer stopped before waiting, so no new status thread
            // can start while the current one is awaited.
            isRefreshingOfKDR04StatusActive = false;
            refreshTimer.Stop();
            waitIfConnected(1000);
            closeConnection(tcpClient);
            // isCommunicating is forced to false even if the wait timed out, so a later tick may
            // start a new status thread.
            isCommunicating = false;
            kdr04State = SSSPcomFunctions.StateKDR04.None;
            showKDR04AndCommunicationStatus();
        }

        private void StartBackgroungCommunication()
        {
            // Clearing errorInCommunication drops any error left from the last session, so the
            // first tick does not disconnect at once.
            isRefreshingOfKDR04StatusActive = true;
            refreshTimer.Start();
            errorInCommunication = false;
        }


        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            // After the first tick the interval is 10 ms. Because only one status thread runs at a
            // time, most of these fast ticks only repaint the status.
            refreshTimer.Interval = 10;

            // On an error flagged by the status thread, the disconnect stops the timer before the
            // blocking message box, so the error is reported once.
            if (errorInCommunication)
            {
                disconnectButtonCustom_Click(new object(), new System.EventArgs());
                controlModeGroupBoxCustom.Enabled = false;
                MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerCheckConnection(language),
                        applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                showKDR04AndCommunicationStatus();
                if (!isCommunicating)
                {
                    isCommunicating = true;
                    // The kdr04State and initComm values read below were left by an earlier status
                    // thread, since the one just started runs in parallel.
                    new Thread(getStatusAndTimeFromKDR04).Start();
                    controlModeGroupBoxCustom.Enabled = true;

                    if (initComm == true)
                    {
                        // Zobraz zoznam ID regulační oblastí
                        regAreasComboBoxCustom.Items.Clear();
                        foreach (ushort regAreaId in regAreasIds)
                        {
                            regAreasComboBoxCustom.Items.Add(regAreaId);
                        }

                        // V závislosti od veľkosti zoznamu nastav hodnoty combo boxu a zoznamu
                        if (regAreasComboBoxCustom.Items.Count > 0)
                        {
                            regAreasComboBoxCustom.SelectedIndex = 0;

                            regAreasComboBoxCustom.Enabled = true;
                            dimmingGroupBoxCustom.Enabled = true;
                        }
                        else
                        {
                            dimmingGroupBoxCustom.Enabled = false;
                            regAreasComboBoxCustom.Enabled = false;
                        }

                        initComm = false;
                    }

                    // Level sending is unlocked only while the controller reports Control, and
                    // deactivation is locked only in Auto. These writes run on every idle tick and
                    // override the enables set by the activate and deactivate handlers.
                    if (kdr04State == SSSPcomFunctions.StateKDR04.Control) dimmingGroupBoxCustom.Enabled = true;
                    else dimmingGroupBoxCustom.Enabled = false;

                    if (kdr04State == SSSPcomFunctions.StateKDR04.Auto) deactivateControlModeButtonCustom.Enabled = false;
                    else deactivateControlModeButtonCustom.Enabled = true;
                }
            }
        }

        private void getStatusAndTimeFromKDR04()
        {
            DateTime theTime = DateTime.Now;

            bool isConnected = false;
            try
            {
                // A client that is still connected is reused between polls; otherwise the address
                // is probed and a new client is opened.
                if (tcpClient.Client != null && tcpClient.Connected)
                {
                    isConnected = true;
                }
                else
                {
                    if (SSSPcomFunctions.TestConnection(IPAddress, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
                    {
                        Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond.ToString() + " - Creating new TCP connection");
                        tcpClient = new TcpClient();
                        tcpClient.Connect(IPAddress, Constants.PORT);
                        // A zero linger time makes a later Close reset the connection at once
                        // instead of waiting for unsent data.
                        tcpClient.Client.LingerState = new LingerOption(true, 0);
                        tcpClient.NoDelay = true;
                        sssp = new SSSP(tcpClient.GetStream(),
                            Constants.readTimeout2s, Constants.writeTimeout3s);
                        isConnected = true;
                    }
                    else
                    {
                        // A failed probe only raises the error flag; the UI thread disconnects on
                        // the next tick.
                        errorInCommunication = true;
                        Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond.ToString() + " - Connection test failed");
                    }
                }

                if (isConnected)
                {
                    // Detekcia zmeny stavu produktu
                    SSSPcomFunctions.StateKDR04 lastState = kdr04State;
                    kdr04State = SSSPcomFunctions.getKDR04State(sssp);

                    // The area list is loaded only on the first successful state read after
                    // connecting, and only if the controller is already in Control; loadDimAreas
                    // is cleared either way.
                    if (loadDimAreas)
                    {
                        if (kdr04State == SSSPcomFunctions.StateKDR04.Control)
                        {
                            regAreasIds = SSSPcomFunctions.getListOfRegulationAreasIds(sssp);
                            initComm = true;
                        }

                        loadDimAreas = false;

                    }

                    communicationStatusText = Translations.getTextForAutoRefreshLabelTextConnected(language);
                    communicationStatusColor = Color.Black;
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond.ToString() + " - Communication error");
                Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond.ToString() + e.Message.ToString());

                // Any exception, including one from a dropped connection, marks the state unknown
                // and raises the error flag for the next tick.
                kdr04State = SSSPcomFunctions.StateKDR04.None;
                errorInCommunication = true;
            }
            // Reached after the normal path and after the catch alike, so the next tick may start
            // another thread.
            isCommunicating = false;
        }

        private void closeConnection(TcpClient tcpClient)
        {
            // Also frees the polling guard, because after the close no status thread is left to
            // wait for.
            SSSPcomFunctions.closeConnection(tcpClient);
            isCommunicating = false;
        }

        private void showKDR04AndCommunicationStatus()
        {
            showKDR04Status();
            communicationToolStripStatusLabel.Text = communicationStatusText;
            communicationToolStripStatusLabel.ForeColor = communicationStatusColor;
        }

        private void showKDR04Status()
        {
            // All four labels are reset to grey first, so at most one is highlighted and none is
            // for None.
            startKDR04StateDataLabel.BackColor = Color.Silver;
            autoKDR04StateDataLabel.BackColor = Color.Silver;
            controlKDR04StateDataLabel.BackColor = Color.Silver;
            configKDR04StateDataLabel.BackColor = Color.Silver;

            switch (kdr04State)
            {
                case SSSPcomFunctions.StateKDR04.Start:
                    startKDR04StateDataLabel.BackColor = Color.Magenta;
                    break;
                case SSSPcomFunctions.StateKDR04.Auto:
                    autoKDR04StateDataLabel.BackColor = Color.LimeGreen;
                    break;
                case SSSPcomFunctions.StateKDR04.Control:
                    controlKDR04StateDataLabel.BackColor = Color.DeepSkyBlue;
                    break;
                case SSSPcomFunctions.StateKDR04.Config:
                    configKDR04StateDataLabel.BackColor = Color.Orange;
                    break;
            }
        }
        

        private void RegulationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing runs the same pause as a command: it stops the timer, waits for a status
            // thread and closes the status connection, and nothing resumes it afterwards.
            disableAutoRefreshOfKdr04State();
        }

        private void connectButtonCustom_Click(object sender, EventArgs e)
        {
            // Requests the area list on the first status read and locks the address inputs, so
            // IPAddress cannot change while polling.
            loadDimAreas = true;
            StartBackgroungCommunication();
            connectButtonCustom.Visible = false;
            disconnectButtonCustom.Visible = true;
            ipAddressControl1.Enabled = false;
            detectIpAddressButtonCustom.Enabled = false;
            ipAddressesComboBoxCustom.Enabled = false;
        }

        private void disconnectButtonCustom_Click(object sender, EventArgs e)
        {
            // Polling is stopped first, then the areas are cleared and the address inputs
            // unlocked. The status strip is written directly here because the timer no longer
            // repaints it.
            StopBackgroungCommunication();
            regAreasComboBoxCustom.Items.Clear();
            connectButtonCustom.Visible = true;
            disconnectButtonCustom.Visible = false;
            ipAddressControl1.Enabled = true;
            detectIpAddressButtonCustom.Enabled = true;
            ipAddressesComboBoxCustom.Enabled = true;
            controlModeGroupBoxCustom.Enabled = false;
            communicationStatusText = Translations.getTextForAutoRefreshLabelTextNotConnected(language);
            communicationStatusColor = Color.Gray;
            communicationToolStripStatusLabel.Text = communicationStatusText;
            communicationToolStripStatusLabel.ForeColor = communicationStatusColor;
        }
    }
}
