/*
 * Dialog that edits two MDI8 module communication values, the maximum count of timeouts and the
 * reconnection time, and writes them into the Settings object it was given. The constructor loads
 * the current values into the spin boxes and collects any that do not fit their ranges; the Shown
 * handler then reports those. In offline mode, saving only updates Settings. Otherwise the save
 * handler opens a TCP connection, wraps it in SSSP and runs sendCommSettings inside a
 * ProgressForm, updating Settings only when that succeeds. If the controller is not in
 * configuration mode, the user can choose a retry that activates that mode first.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using KDR04ProgrammerLib;
using JR.Utils.GUI.Forms;
using KDR04ProgrammerLib.Forms;

namespace KDR04Programmer {

    public class MDI8CommSettingsForm : Form {

        private TcpClient tcpClient;
        private SSSP sssp;
        private Settings settings;
        private System.Windows.Forms.Label maxCountOfTimeoutsLabel;
        private System.Windows.Forms.Label timeForReconnectionLabel;
        private System.Windows.Forms.NumericUpDown timeForReconnectionNumericUpDown;
        private System.Windows.Forms.NumericUpDown maxCountOfTimeoutsNumericUpDown;
        private System.Windows.Forms.Button closeButtonCustom;
        private System.Windows.Forms.Button saveChangesButtonCustom;

        public Language Language {
            get { return this.language; }
            set { this.language = value; }
        }
        Language language = Constants.defaultLanguage;
        /// <summary>
        /// Set when the user agrees to activate configuration mode, so that sendCommSettings
        /// activates it before checking the state. Nothing resets it, so later saves from this
        /// dialog also activate first.
        /// </summary>
        bool isSendingActivationOfConfigMode = false;
        /// <summary>
        /// Collects one line for each stored setting the spin box rejected, made of the label text
        /// and the value; the Shown handler displays it when it is not empty.
        /// </summary>
        string outOfRangeErrorMesage = "";
        private System.ComponentModel.IContainer components = null;

        public MDI8CommSettingsForm(Language language, Settings settings)
        {
            InitializeComponent();
            this.language = language;
            // Runs before the range checks, so the error lines use the translated label text.
            applyLanguage();
            // Setting Value outside Minimum..Maximum (1..255 for timeouts, 5..3600 for
            // reconnection) throws, so the designer default stays. For example, a stored
            // reconnection time of 4 leaves 60 in the box and adds that label and "4" to the error
            // text.
            try {
                this.maxCountOfTimeoutsNumericUpDown.Value = settings.KDR04.Mdi8ModulesSetting.MaxCountOfTimeouts;
            }
            catch {
                outOfRangeErrorMesage += maxCountOfTimeoutsLabel.Text + " " + settings.KDR04.Mdi8ModulesSetting.MaxCountOfTimeouts.ToString() + "\n";
            }
            try {
                this.timeForReconnectionNumericUpDown.Value = settings.KDR04.Mdi8ModulesSetting.TimeForReconnection;
            }
            catch {
                outOfRangeErrorMesage += timeForReconnectionLabel.Text + " " + settings.KDR04.Mdi8ModulesSetting.TimeForReconnection.ToString() + "\n";
            }
            this.settings = settings;
        }

        private void applyLanguage() {
            this.Text = Translations.getTextForMDI8CommunicationSettings(language);
            this.maxCountOfTimeoutsLabel.Text = Translations.getTextForMaxCountOfTimeoutsLabel(language);
            this.timeForReconnectionLabel.Text = Translations.getTextForTimeForReconnectionLabel(language);
            this.saveChangesButtonCustom.Text = Translations.getTextForSaveButtonText(language);
            this.closeButtonCustom.Text = Translations.getTextForCloseButtonText(language);
        }

        private void saveChangesButtonCustom_Click(object sender, EventArgs e) {
            // Offline: no controller contact, and the values go straight into Settings.
            if (Constants.isOfflineMode) {
                // The casts cannot overflow because the spin box limits fit byte and ushort.
                this.settings.KDR04.Mdi8ModulesSetting = new MDI8ModulesSettings((ushort)timeForReconnectionNumericUpDown.Value, (byte)maxCountOfTimeoutsNumericUpDown.Value);
                this.DialogResult = DialogResult.OK;
            }
            else {
                tcpClient = new TcpClient();
                tcpClient.NoDelay = true;
                // The real connection is opened only when this probe succeeds; otherwise the
                // address-failed message is shown.
                if (SSSPcomFunctions.TestConnection(this.settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT)) {
                    try {
                        tcpClient.Connect(this.settings.IPADDRESS, Constants.PORT);
                        sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout10s, Constants.writeTimeout3s);
                        ProgressForm formS = new ProgressForm(this.language);
                        formS.DefaultStatusText = Translations.getTextForSavingMDI8ModulesSettingsProgressText(language);
                        // Once ShowDialog returns, the outcome is read from the progress form's
                        // DialogResult.
                        formS.DoWork += new ProgressForm.DoWorkEventHandler(this.sendCommSettings);
                        formS.ShowDialog();
                        if (formS.DialogResult == DialogResult.OK) {
                            // Settings change only after the controller has accepted the values.
                            this.settings.KDR04.Mdi8ModulesSetting = new MDI8ModulesSettings((ushort)timeForReconnectionNumericUpDown.Value, (byte)maxCountOfTimeoutsNumericUpDown.Value);
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        } else if (formS.DialogResult == DialogResult.Ignore) {
                            // Matches the exact message that sendCommSettings throws when the
                            // state check fails.
                            if (formS.exception.Message.Equals("NOT ACTIVE CONFIG MODE")) {
                                if (DialogResult.Yes == MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
                                    // Retry: set the flag, close this connection, then rerun the
                                    // whole handler, which opens a new connection.
                                    isSendingActivationOfConfigMode = true;
                                    SSSPcomFunctions.closeConnection(this.tcpClient);
                                    saveChangesButtonCustom_Click(sender, e);
                                }
                            }
                            else {
                                // Other worker errors are rethrown into the catch below, so they
                                // reach the user as a message box.
                                throw formS.exception;
                            }
                        }
                    }
                    catch (Exception ex) {
                        // A text match on the socket read failure separates an unresponsive
                        // controller from other communication errors.
                        if (ex.Message.Contains("Unable to read data from the transport connection")) {
                            MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(this.language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        } else {
                            MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(this.language, ex.Message), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                } else {
                    MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Closes the client after the attempt, whether or not it succeeded.
                SSSPcomFunctions.closeConnection(this.tcpClient);
            }
        }
        /// <summary>
        /// Progress form work: it may activate configuration mode, then sends both values only when
        /// the controller reports ACTIVE_CONFIG_MODE. Any exception, including its own NOT ACTIVE
        /// CONFIG MODE, is stored in e.Result instead of being thrown.
        /// </summary>
        private void sendCommSettings(ProgressForm sender, System.ComponentModel.DoWorkEventArgs e) {
            try {
                if (isSendingActivationOfConfigMode)
                    SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);
                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.ACTIVE_CONFIG_MODE) {
                    SSSPcomFunctions.setMDI8ModulesSettings(sssp, new MDI8ModulesSettings((ushort)timeForReconnectionNumericUpDown.Value, (byte)maxCountOfTimeoutsNumericUpDown.Value));
                }
                else
                    throw new Exception("NOT ACTIVE CONFIG MODE");
            }
            catch (Exception exception) {
                e.Result = exception;
            }
        }

        private void closeButtonCustom_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void MDI8CommSettingsForm_Shown(object sender, EventArgs e) {
            // The error is reported here, not in the constructor, so it appears over the dialog
            // once the dialog is visible.
            if (outOfRangeErrorMesage.Length > 0)
                FlexibleMessageBox.Show(Translations.getTextForErrorDuringLoadingSettingsLoadedDataAreOutOfRange(language, outOfRangeErrorMesage), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The spin box Minimum and Maximum set here define the ranges that the constructor checks
        /// and that the byte and ushort casts rely on.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDI8CommSettingsForm));
            this.maxCountOfTimeoutsLabel = new System.Windows.Forms.Label();
            this.timeForReconnectionLabel = new System.Windows.Forms.Label();
            this.timeForReconnectionNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.maxCountOfTimeoutsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.closeButtonCustom = new System.Windows.Forms.Button();
            this.saveChangesButtonCustom = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.timeForReconnectionNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxCountOfTimeoutsNumericUpDown)).BeginInit();
            this.SuspendLayout();
            //
            // maxCountOfTimeoutsLabel
            //
            this.maxCountOfTimeoutsLabel.BackColor = System.Drawing.Color.Transparent;
            this.maxCountOfTimeoutsLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.maxCountOfTimeoutsLabel.Location = new System.Drawing.Point(127, 14);
            this.maxCountOfTimeoutsLabel.Name = "maxCountOfTimeoutsLabel";
            this.maxCountOfTimeoutsLabel.Size = new System.Drawing.Size(195, 22);
            this.maxCountOfTimeoutsLabel.TabIndex = 94;
            this.maxCountOfTimeoutsLabel.Text = "Maximálny počet timeoutov:";
            this.maxCountOfTimeoutsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // timeForReconnectionLabel
            //
            this.timeForReconnectionLabel.BackColor = System.Drawing.Color.Transparent;
            this.timeForReconnectionLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeForReconnectionLabel.Location = new System.Drawing.Point(124, 40);
            this.timeForReconnectionLabel.Name = "timeForReconnectionLabel";
            this.timeForReconnectionLabel.Size = new System.Drawing.Size(198, 22);
            this.timeForReconnectionLabel.TabIndex = 96;
            this.timeForReconnectionLabel.Text = "Čas obnovy spojenia [s]:";
            this.timeForReconnectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // timeForReconnectionNumericUpDown
            //
            this.timeForReconnectionNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeForReconnectionNumericUpDown.Location = new System.Drawing.Point(328, 41);
            this.timeForReconnectionNumericUpDown.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.timeForReconnectionNumericUpDown.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.timeForReconnectionNumericUpDown.Name = "timeForReconnectionNumericUpDown";
            this.timeForReconnectionNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.timeForReconnectionNumericUpDown.TabIndex = 97;
            this.timeForReconnectionNumericUpDown.Value = new decimal(new int[] { 60, 0, 0, 0 });
            //
            // maxCountOfTimeoutsNumericUpDown
            //
            this.maxCountOfTimeoutsNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.maxCountOfTimeoutsNumericUpDown.Location = new System.Drawing.Point(328, 15);
            this.maxCountOfTimeoutsNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.maxCountOfTimeoutsNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.maxCountOfTimeoutsNumericUpDown.Name = "maxCountOfTimeoutsNumericUpDown";
            this.maxCountOfTimeoutsNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.maxCountOfTimeoutsNumericUpDown.TabIndex = 95;
            this.maxCountOfTimeoutsNumericUpDown.Value = new decimal(new int[] { 30, 0, 0, 0 });
            //
            // closeButtonCustom
            //
            this.closeButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.closeButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.closeButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButtonCustom.Location = new System.Drawing.Point(308, 81);
            this.closeButtonCustom.Name = "closeButtonCustom";
            this.closeButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.closeButtonCustom.TabIndex = 99;
            this.closeButtonCustom.Text = "Ukončiť";
            this.closeButtonCustom.UseVisualStyleBackColor = false;
            this.closeButtonCustom.Click += new System.EventHandler(this.closeButtonCustom_Click);
            //
            // saveChangesButtonCustom
            //
            this.saveChangesButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.saveChangesButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.saveChangesButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveChangesButtonCustom.Location = new System.Drawing.Point(222, 81);
            this.saveChangesButtonCustom.Name = "saveChangesButtonCustom";
            this.saveChangesButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.saveChangesButtonCustom.TabIndex = 98;
            this.saveChangesButtonCustom.Text = "Uložiť";
            this.saveChangesButtonCustom.UseVisualStyleBackColor = false;
            this.saveChangesButtonCustom.Click += new System.EventHandler(this.saveChangesButtonCustom_Click);
            //
            // MDI8CommSettingsForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(400, 117);
            this.Controls.Add(this.closeButtonCustom);
            this.Controls.Add(this.saveChangesButtonCustom);
            this.Controls.Add(this.maxCountOfTimeoutsLabel);
            this.Controls.Add(this.timeForReconnectionLabel);
            this.Controls.Add(this.timeForReconnectionNumericUpDown);
            this.Controls.Add(this.maxCountOfTimeoutsNumericUpDown);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MDI8CommSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nastavenie komunikácie modulov MDI8";
            this.Shown += new System.EventHandler(this.MDI8CommSettingsForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.timeForReconnectionNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxCountOfTimeoutsNumericUpDown)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
