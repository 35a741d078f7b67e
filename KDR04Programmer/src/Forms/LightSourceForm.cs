/*
 * Edits one light source in a modal dialog. The constructor fills the controls from a clone of the
 * given light source, or starts a new one with the first free id. Saving copies the control values
 * back into that working object. In offline mode it then closes with OK; otherwise it connects
 * over TCP, runs setLightSource inside a ProgressForm and, if the controller is not in config
 * mode, offers to activate it and retries by calling the click handler again. After OK, callers
 * read the result through LightSource.
 */
namespace KDR04Programmer.Forms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using KDR04ProgrammerLib;
    using KDR04ProgrammerLib.Forms;
    using System.Net.Sockets;
public class LightSourceForm : Form
{
    private KDR04ProgrammerLib.Language language = Constants.defaultLanguage;
    private KDR04ProgrammerLib.Settings settings;
    private KDR04ProgrammerLib.SSSP sssp;
    private TcpClient tcpClient;
    private IContainer components = null;
    private Button closeButtonCustom;
    private CheckBox startOverMaxCheckBox;
    private CheckBox supportsSTANDBYModeCheckBox;
    private Label hwMinValueLabel;
    private NumericUpDown hwMinValueNumericUpDown;
    private Label nameLabel;
    private TextBox nameTextBox;
    private Panel nameTextBoxBackPanel;
    private Label preheatingTimeLabel;
    private NumericUpDown preheatingTimeNumericUpDown;
    private Button saveChangesButtonCustom;
    /// <summary>
    /// Set just before the retry call to the click handler; setLightSource reads it, activates
    /// config mode and then clears it.
    /// </summary>
    private bool isSendingActivationOfConfigMode = false;
    /// <summary>
    /// Working copy. The caller's object is never written, so closing without saving leaves it
    /// untouched.
    /// </summary>
    private KDR04ProgrammerLib.LightSource lightSource;

    public KDR04ProgrammerLib.Language Language
    {
        get
        {
            return language;
        }

        set
        {
            this.language = value;
        }
    }

    public KDR04ProgrammerLib.LightSource LightSource { get { return lightSource; } }

    /// <summary>
    /// applyLangauge must run after InitializeComponent, because the controls it labels are created
    /// there.
    /// </summary>
    public LightSourceForm(KDR04ProgrammerLib.Language language, KDR04ProgrammerLib.Settings settings, KDR04ProgrammerLib.LightSource ls)
    {
        this.InitializeComponent();
        this.language = language;
        this.applyLangauge();
        this.settings = settings;

        if (ls != null)
        {
            // Cloned so edits made in the dialog do not reach the caller's instance unless the
            // caller takes LightSource after OK.
            lightSource = ls.clone();
            nameTextBox.Text = lightSource.Name;
            // Setting NumericUpDown.Value outside its range throws ArgumentOutOfRangeException.
            // HwMin must be 1..100, the designer minimum and default maximum, and PreheatingTime
            // must be 0..600.
            hwMinValueNumericUpDown.Value = lightSource.HwMin;
            preheatingTimeNumericUpDown.Value = lightSource.PreheatingTime;
            startOverMaxCheckBox.Checked = lightSource.StartOverMax;
            supportsSTANDBYModeCheckBox.Checked = lightSource.StandByEnabled;

            // When settings refuse removal of this light source, the hardware minimum and standby
            // support are locked. Name, preheating time and start-over-max stay editable.
            if (!settings.isPossibleToRemoveLightSource(ls))
            {
                hwMinValueNumericUpDown.Enabled = false;
                supportsSTANDBYModeCheckBox.Enabled = false;
            }
        }
        else
        {
            lightSource = new KDR04ProgrammerLib.LightSource();
            lightSource.Id = settings.getFirstAvailableLightSourceId();
            // A new source starts with an empty name, so the panel turns red. Save stays disabled,
            // as set in the designer, until text is typed.
            nameTextBoxBackPanel.BackColor = Color.Red;
        }
    }



    private void applyLangauge()
    {
        Text = Translations.getTextForLightSourceFormTitleText(language);
        nameLabel.Text = Translations.getTextForNameWitchColon(language);
        hwMinValueLabel.Text = Translations.getTextForHwMinValueLabel(language);
        preheatingTimeLabel.Text = Translations.getTextForPreheatingTimeAfterStartLabel(language);
        supportsSTANDBYModeCheckBox.Text = Translations.getTextForSupportsSTANDBYModeCheckBox(language);
        startOverMaxCheckBox.Text = Translations.getTextForStartOverMaxCheckBox(language);
        saveChangesButtonCustom.Text = Translations.getTextForSaveButtonText(language);
        closeButtonCustom.Text = Translations.getTextForCloseButtonText(language);
    }

    private void saveChangesButtonCustom_Click(object sender, EventArgs e)
    {
        if (Constants.isOfflineMode)
        {
            lightSource.Name = nameTextBox.Text;
            // The casts cannot overflow: the control ranges 1..100 and 0..600 fit byte and ushort.
            lightSource.HwMin = (byte)hwMinValueNumericUpDown.Value;
            lightSource.PreheatingTime = (ushort)preheatingTimeNumericUpDown.Value;
            lightSource.StandByEnabled = supportsSTANDBYModeCheckBox.Checked;
            lightSource.StartOverMax = startOverMaxCheckBox.Checked;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        else
        {
            tcpClient = new TcpClient();
            tcpClient.NoDelay = true;
            // A reachability check with a timeout runs first; the actual connection is opened
            // separately below.
            if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    // The values are copied before sending, so the working object keeps them even
                    // if the transfer later fails.
                    lightSource.Name = nameTextBox.Text;
                    lightSource.HwMin = (byte)hwMinValueNumericUpDown.Value;
                    lightSource.PreheatingTime = (ushort)preheatingTimeNumericUpDown.Value;
                    lightSource.StandByEnabled = supportsSTANDBYModeCheckBox.Checked;
                    lightSource.StartOverMax = startOverMaxCheckBox.Checked;

                    tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                    sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout10s, Constants.writeTimeout3s);
                    ProgressForm w = new ProgressForm(language);
                    w.DefaultStatusText = Translations.getTextForSendingData(language);

                    // setLightSource runs as the progress dialog's work while ShowDialog blocks
                    // here.
                    w.DoWork += new ProgressForm.DoWorkEventHandler(setLightSource);

                    w.ShowDialog();

                    if (w.DialogResult == DialogResult.OK)
                    {
                        // Setting DialogResult on a modal form closes it, so a successful send
                        // ends this dialog.
                        this.DialogResult = DialogResult.OK;
                    }
                    else if (w.DialogResult == DialogResult.Ignore)
                    {
                        // This matches the exact message thrown by setLightSource when the
                        // controller state is not CONFIG_MODE.
                        if (w.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                        {
                            if (DialogResult.Yes == MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(language), Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                isSendingActivationOfConfigMode = true;
                                // The current connection is closed first, because the recursive
                                // call creates and connects a new TcpClient of its own.
                                SSSPcomFunctions.closeConnection(tcpClient);
                                saveChangesButtonCustom_Click(sender, e);
                            }
                        }
                        else throw w.exception;
                    }

                }
                catch (Exception ex)
                {
                    // A read that times out or fails on the socket carries this text. It is
                    // reported as a controller that cannot be found rather than as a generic
                    // communication error.
                    if (ex.Message.Contains("Unable to read data from the transport connection"))
                    {
                        MessageBox.Show(Translations.getTextForKDR04ControllerNotFoundCheckConnection(language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    else
                    {
                        MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(language, ex.Message), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
            else
            {
                MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(language, settings.IPADDRESS), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            // Runs on every online path, including after a failed connection test.
            SSSPcomFunctions.closeConnection(tcpClient);
        }


    }

    /// <summary>
    /// Never lets an exception escape. Any failure, including the missing config mode, is stored in
    /// e.Result for the progress dialog.
    /// </summary>
    private void setLightSource(ProgressForm sender, DoWorkEventArgs e)
    {
        try
        {

            if (isSendingActivationOfConfigMode)
            {
                SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);
                // Cleared only after activation succeeds. If activation throws, the flag stays set
                // and the next save tries again.
                isSendingActivationOfConfigMode = false;
            }

            // The state is checked even right after activation, so the light source is only sent
            // while the controller reports CONFIG_MODE.
            if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.CONFIG_MODE)
            {
                SSSPcomFunctions.setLightSource(sssp, lightSource);
            }
            else throw new Exception("NOT ACTIVE CONFIG MODE");
        }
        catch (Exception ex)
        {
            e.Result = ex;
        }
    }

    /// <summary>
    /// Start-over-max only makes sense with standby. Unchecking standby also clears it, so a
    /// disabled box can never be saved as checked.
    /// </summary>
    private void supportsSTANDBYModeCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        if (supportsSTANDBYModeCheckBox.Checked)
        {
            startOverMaxCheckBox.Enabled = true;
        }
        else
        {
            startOverMaxCheckBox.Checked = false;
            startOverMaxCheckBox.Enabled = false;
        }
    }

    /// <summary>
    /// An empty name blocks saving and marks the field red. Any text restores the designer's
    /// Gainsboro border and re-enables Save.
    /// </summary>
    private void nameTextBox_TextChanged(object sender, EventArgs e)
    {
        if (nameTextBox.Text.Length == 0)
        {
            nameTextBoxBackPanel.BackColor = Color.Red;
            saveChangesButtonCustom.Enabled = false;
        }
        else
        {
            nameTextBoxBackPanel.BackColor = Color.Gainsboro;
            saveChangesButtonCustom.Enabled = true;
        }
    }

    private void closeButtonCustom_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The designer sets the value limits the save casts rely on: hardware minimum 1..100,
    /// preheating 0..600, and a name at most 20 characters.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LightSourceForm));
            this.preheatingTimeLabel = new System.Windows.Forms.Label();
            this.preheatingTimeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hwMinValueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hwMinValueLabel = new System.Windows.Forms.Label();
            this.saveChangesButtonCustom = new System.Windows.Forms.Button();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.closeButtonCustom = new System.Windows.Forms.Button();
            this.supportsSTANDBYModeCheckBox = new System.Windows.Forms.CheckBox();
            this.startOverMaxCheckBox = new System.Windows.Forms.CheckBox();
            this.nameTextBoxBackPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.preheatingTimeNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hwMinValueNumericUpDown)).BeginInit();
            this.nameTextBoxBackPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // preheatingTimeLabel
            // 
            this.preheatingTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.preheatingTimeLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.preheatingTimeLabel.Location = new System.Drawing.Point(12, 72);
            this.preheatingTimeLabel.Name = "preheatingTimeLabel";
            this.preheatingTimeLabel.Size = new System.Drawing.Size(227, 22);
            this.preheatingTimeLabel.TabIndex = 88;
            this.preheatingTimeLabel.Text = "Čas zahrievania po zapnutí [s]:";
            this.preheatingTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // preheatingTimeNumericUpDown
            // 
            this.preheatingTimeNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.preheatingTimeNumericUpDown.Location = new System.Drawing.Point(245, 73);
            this.preheatingTimeNumericUpDown.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.preheatingTimeNumericUpDown.Name = "preheatingTimeNumericUpDown";
            this.preheatingTimeNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.preheatingTimeNumericUpDown.TabIndex = 89;
            this.preheatingTimeNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // hwMinValueNumericUpDown
            // 
            this.hwMinValueNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.hwMinValueNumericUpDown.Location = new System.Drawing.Point(245, 45);
            this.hwMinValueNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.hwMinValueNumericUpDown.Name = "hwMinValueNumericUpDown";
            this.hwMinValueNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.hwMinValueNumericUpDown.TabIndex = 93;
            this.hwMinValueNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // hwMinValueLabel
            // 
            this.hwMinValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.hwMinValueLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.hwMinValueLabel.Location = new System.Drawing.Point(15, 44);
            this.hwMinValueLabel.Name = "hwMinValueLabel";
            this.hwMinValueLabel.Size = new System.Drawing.Size(228, 22);
            this.hwMinValueLabel.TabIndex = 92;
            this.hwMinValueLabel.Text = "Hardvérove minimu [%]:";
            this.hwMinValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // saveChangesButtonCustom
            // 
            this.saveChangesButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.saveChangesButtonCustom.Enabled = false;
            this.saveChangesButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.saveChangesButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveChangesButtonCustom.Location = new System.Drawing.Point(138, 166);
            this.saveChangesButtonCustom.Name = "saveChangesButtonCustom";
            this.saveChangesButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.saveChangesButtonCustom.TabIndex = 91;
            this.saveChangesButtonCustom.Text = "Uložiť";
            this.saveChangesButtonCustom.UseVisualStyleBackColor = false;
            this.saveChangesButtonCustom.Click += new System.EventHandler(this.saveChangesButtonCustom_Click);
            // 
            // nameTextBox
            // 
            this.nameTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nameTextBox.Location = new System.Drawing.Point(1, 1);
            this.nameTextBox.MaxLength = 20;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(198, 22);
            this.nameTextBox.TabIndex = 96;
            this.nameTextBox.TextChanged += new System.EventHandler(this.nameTextBox_TextChanged);
            // 
            // nameLabel
            // 
            this.nameLabel.BackColor = System.Drawing.Color.Transparent;
            this.nameLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nameLabel.Location = new System.Drawing.Point(9, 15);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(90, 22);
            this.nameLabel.TabIndex = 97;
            this.nameLabel.Text = "Názov:";
            this.nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // closeButtonCustom
            // 
            this.closeButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.closeButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.closeButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButtonCustom.Location = new System.Drawing.Point(224, 166);
            this.closeButtonCustom.Name = "closeButtonCustom";
            this.closeButtonCustom.Size = new System.Drawing.Size(80, 23);
            this.closeButtonCustom.TabIndex = 100;
            this.closeButtonCustom.Text = "Ukončiť";
            this.closeButtonCustom.UseVisualStyleBackColor = false;
            this.closeButtonCustom.Click += new System.EventHandler(this.closeButtonCustom_Click);
            // 
            // supportsSTANDBYModeCheckBox
            // 
            this.supportsSTANDBYModeCheckBox.Checked = true;
            this.supportsSTANDBYModeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.supportsSTANDBYModeCheckBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.supportsSTANDBYModeCheckBox.Location = new System.Drawing.Point(15, 101);
            this.supportsSTANDBYModeCheckBox.Name = "supportsSTANDBYModeCheckBox";
            this.supportsSTANDBYModeCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.supportsSTANDBYModeCheckBox.Size = new System.Drawing.Size(289, 18);
            this.supportsSTANDBYModeCheckBox.TabIndex = 101;
            this.supportsSTANDBYModeCheckBox.Text = "Podporuje režim STANDBY";
            this.supportsSTANDBYModeCheckBox.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.supportsSTANDBYModeCheckBox.UseVisualStyleBackColor = true;
            this.supportsSTANDBYModeCheckBox.CheckedChanged += new System.EventHandler(this.supportsSTANDBYModeCheckBox_CheckedChanged);
            // 
            // startOverMaxCheckBox
            // 
            this.startOverMaxCheckBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.startOverMaxCheckBox.Location = new System.Drawing.Point(15, 125);
            this.startOverMaxCheckBox.Name = "startOverMaxCheckBox";
            this.startOverMaxCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.startOverMaxCheckBox.Size = new System.Drawing.Size(289, 17);
            this.startOverMaxCheckBox.TabIndex = 102;
            this.startOverMaxCheckBox.Text = "Štart po STANDBY cez maximum";
            this.startOverMaxCheckBox.UseVisualStyleBackColor = true;
            // 
            // nameTextBoxBackPanel
            // 
            this.nameTextBoxBackPanel.BackColor = System.Drawing.Color.Gainsboro;
            this.nameTextBoxBackPanel.Controls.Add(this.nameTextBox);
            this.nameTextBoxBackPanel.Location = new System.Drawing.Point(105, 16);
            this.nameTextBoxBackPanel.Name = "nameTextBoxBackPanel";
            this.nameTextBoxBackPanel.Size = new System.Drawing.Size(200, 24);
            this.nameTextBoxBackPanel.TabIndex = 103;
            // 
            // LightSourceForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(320, 206);
            this.Controls.Add(this.nameTextBoxBackPanel);
            this.Controls.Add(this.startOverMaxCheckBox);
            this.Controls.Add(this.supportsSTANDBYModeCheckBox);
            this.Controls.Add(this.closeButtonCustom);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.preheatingTimeLabel);
            this.Controls.Add(this.preheatingTimeNumericUpDown);
            this.Controls.Add(this.hwMinValueNumericUpDown);
            this.Controls.Add(this.saveChangesButtonCustom);
            this.Controls.Add(this.hwMinValueLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "LightSourceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Svetelný zdroj";
            ((System.ComponentModel.ISupportInitialize)(this.preheatingTimeNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hwMinValueNumericUpDown)).EndInit();
            this.nameTextBoxBackPanel.ResumeLayout(false);
            this.nameTextBoxBackPanel.PerformLayout();
            this.ResumeLayout(false);

    }

         }
}
