/*
 * Lets the user choose a new ID for one regulation area and, unless the application runs in
 * offline mode, sends the change to the control unit over TCP. The constructor works on a clone of
 * the settings and moves the new-ID box off any ID already in use. Each change of that box runs
 * setAddressNumericUpDown, which skips used IDs in the direction the user stepped and wraps within
 * 1 to 3. The button either returns the chosen ID at once or opens a progress dialog that runs
 * changeId over an SSSP session, retrying with configuration mode activated when the unit is not
 * in it; the caller reads NewId after an OK result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KDR04ProgrammerLib;
using System.Net.Sockets;

namespace KDR04Programmer
{
    public class ChangeRegAreaIdForm : Form
    {
        private Language language = Constants.defaultLanguage;
        public Language Language
        {
            get { return language; }
            set { language = value; }
        }


        /// <summary>
        /// Taken from the cloned settings, not the object passed in; its Id follows the new-ID box
        /// on every accepted change.
        /// </summary>
        private RegulationArea regArea;
        /// <summary>
        /// Raised while setAddressNumericUpDown assigns the box itself, so the ValueChanged fired
        /// by that assignment does not start a second search.
        /// </summary>
        private bool isBlockedNumericUpDownEvent = false;
        private bool blockedAddressValueChangeEvent = false;
        private List<int> usedIds = new List<int>();
        /// <summary>
        /// Previous value of the new-ID box, compared with the current one to tell an upward step
        /// from a downward one; it starts at 0, so the first check counts as upward.
        /// </summary>
        private int oldValue = 0;

        /// <summary>
        /// Set only when the change succeeded, either in offline mode or after the progress dialog
        /// returned OK.
        /// </summary>
        private ushort newId = 0;
        public ushort NewId
        {
            get { return newId; }
        }

        System.Net.Sockets.TcpClient tcpClient;
        /// <summary>
        /// Once the user agrees to activate configuration mode this stays true, and changeId then
        /// activates that mode before checking the unit state; nothing shown clears it again.
        /// </summary>
        bool isSendingActivationOfConfigMode = false;
        SSSP sssp;
        Settings settings;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label newIdLabel;
        private System.Windows.Forms.NumericUpDown newIdNumericUpDown;
        private System.Windows.Forms.Button changeIdButtonCustom;
        private System.Windows.Forms.Label actualAddressLabel;
        private System.Windows.Forms.NumericUpDown oldIdNumericUpDown;

        public ChangeRegAreaIdForm(Language language, RegulationArea regArea, Settings settings)
        {
            InitializeComponent();

            this.language = language;
            applyLanguage();

            this.settings = settings.clone();
            this.regArea = this.settings.getRegulationArea(regArea.Id);

            // Read from the settings passed in, so the IDs in use are those at the moment the
            // dialog opens.
            usedIds = settings.getUsedRegAreasIds();

            oldIdNumericUpDown.Value = this.regArea.Id;
            // Runs the free-ID search once, so the box's starting value of 1 is moved on if that
            // ID is taken.
            setAddressNumericUpDown(newIdNumericUpDown, usedIds);
        }
        private void applyLanguage()
        {
            this.Text = Translations.getTextForChangeRegAreaIdFormTitle(language);
            actualAddressLabel.Text = Translations.getTextForActualAddressLabel(language);
            newIdLabel.Text = Translations.getTextForNewIdLabel(language);
            changeIdButtonCustom.Text = Translations.getTextForChangeIdButtonCustom(language);
        }

        /*-----------------------------------------------------------------------------------*
         *       Podľa obsluha zadava adresu, nachadza prvu volnu adresu                     * 
         * ----------------------------------------------------------------------------------*/

        private void newIdNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!blockedAddressValueChangeEvent)
            {
                setAddressNumericUpDown(newIdNumericUpDown, usedIds);
                regArea.Id = (ushort)newIdNumericUpDown.Value;
            }
        }

        private void addressNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!blockedAddressValueChangeEvent)
            {
                setAddressNumericUpDown(newIdNumericUpDown, usedIds);
                regArea.Id = (ushort)newIdNumericUpDown.Value;
            }
        }

        /// <summary>
        /// Works on newIdNumericUpDown directly. If its value is not free, it searches in the step
        /// direction and writes the result back. Example with used IDs {1, 3}: stepping from 2 up
        /// to 3 finds 3 taken, goes to 4, wraps to 1, finds it taken and settles on 2.
        /// </summary>
        private void setAddressNumericUpDown(NumericUpDown addressNumericUpDown, List<int> usedIds)
        {
            bool isUp = true;

            if (newIdNumericUpDown.Value < oldValue)
                isUp = false;

            if (!isBlockedNumericUpDownEvent)
            {
                if (!isFreeAddrees((int)newIdNumericUpDown.Value, usedIds))
                {
                    isBlockedNumericUpDownEvent = true;
                    int x = getFirstFreeAddress((int)newIdNumericUpDown.Value, isUp, usedIds);
                    // 0 is returned when none of 1 to 3 is free; the box then keeps the taken
                    // value and only the message is shown.
                    if (x == 0)
                        MessageBox.Show("Všetky adresy z povoleného rozsahu boli vyčerpané", Constants.ApplicationName,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        newIdNumericUpDown.Value = x;
                    isBlockedNumericUpDownEvent = false;
                }
            }
            // Updated after any correction so the next step is compared with the value actually
            // shown.
            oldValue = (int)newIdNumericUpDown.Value;
        }

        /// <summary>
        /// An ID is free when it is not in usedIds and is neither 0 nor 4; the box allows 0 to 4,
        /// so those two values serve only as the edges to wrap from.
        /// </summary>
        private bool isFreeAddrees(int address, List<int> usedIds)
        {
            foreach (int d in usedIds)
            {
                if (d == address)
                {
                    return false;
                }
            }
            if (address == 0 || address == 4)
                return false;
            return true;
        }

        private int getFirstFreeAddress(int address, bool isUp, List<int> usedIds)
        {
            // Returns 0 only when IDs 1, 2 and 3 are all in use. Since 0 is never a free ID, the
            // caller reads it as none left.
            if (!isFreeAddrees(1, usedIds) && !isFreeAddrees(2, usedIds) && !isFreeAddrees(3, usedIds))
            {
                return 0; // všetky adresy boli vyčerpané 
            }
            else
            {
                // Stepping past the top (4) continues at 1, and stepping below the bottom (0)
                // continues at 3.
                if (address == 4)
                    address = 1;
                else if (address == 0)
                    address = 3;
                foreach (int d in usedIds)
                {
                    if (d == address)
                    {
                        if (isUp) address++;
                        else address--;
                        // The recursion ends because the check above guarantees at least one of 1,
                        // 2 and 3 is free, and the wrap keeps the search inside that range.
                        return getFirstFreeAddress(address, isUp, usedIds);
                    }
                }
                return address;
            }
        }

        private void changeIdButtonCustom_Click(object sender, EventArgs e)
        {
            // In offline mode nothing is sent; the chosen ID is only returned to the caller.
            if (Constants.isOfflineMode)
            {
                newId = (ushort)newIdNumericUpDown.Value;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                tcpClient = new System.Net.Sockets.TcpClient();
                tcpClient.NoDelay = true;
                // The reachability test runs before Connect so an unreachable unit gives the
                // address message below rather than a connect exception.
                if (SSSPcomFunctions.TestConnection(settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
                {
                    try
                    {
                        // otvorenie spojenia
                        tcpClient.Connect(settings.IPADDRESS, Constants.PORT);
                        // zapojenie SSSP
                        sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout10s, Constants.writeTimeout3s);

                        KDR04ProgrammerLib.Forms.ProgressForm pf = new KDR04ProgrammerLib.Forms.ProgressForm(language);
                        pf.DefaultStatusText = "Zmena ID oblasti regulácie";
                        pf.DoWork += new KDR04ProgrammerLib.Forms.ProgressForm.DoWorkEventHandler(changeId);
                        // Blocks until changeId has run; its outcome is read from pf.DialogResult
                        // and pf.exception.
                        pf.ShowDialog();

                        if (pf.DialogResult == DialogResult.OK)
                        {
                            newId = (ushort)newIdNumericUpDown.Value;
                            this.DialogResult = DialogResult.OK;
                            Close(); // zatvori sa okno
                        }
                        else if (pf.DialogResult == DialogResult.Ignore)
                        {

                            // Matches the exact text that changeId throws when the unit is not in
                            // configuration mode; any other failure is rethrown into the catch
                            // below.
                            if (pf.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                            {
                                if (DialogResult.Yes == MessageBox.Show("Nie je možné odoslať nastavenia do jednotky " +
                                    Constants.KDR04NAME + ", lebo nie je aktívny konfiguračný režim. Aktivovať konfiguračný režim a zopakovať odoslanie?",
                                    Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                {
                                    isSendingActivationOfConfigMode = true;
                                    SSSPcomFunctions.closeConnection(tcpClient);
                                    // Repeats the whole click with a new connection; with the flag
                                    // now set, changeId activates configuration mode first, and
                                    // the nested call shows its own messages and result.
                                    changeIdButtonCustom_Click(sender, e);
                                }
                            }
                            else
                                throw pf.exception;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed read on the socket is reported as the unit not being found; any
                        // other error shows its message.
                        if (ex.Message.Contains("Unable to read data from the transport connection"))
                        {
                            MessageBox.Show("Jednotka " + Constants.KDR04NAME + " nenájdená. Skontrolujte pripojenie k riadiacej jednotke " +
                                Constants.KDR04NAME + " a opakujte voľbu ešte raz", Constants.ApplicationName,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("Chyba počas komunikácie s riadiacou jednotkou " + Constants.KDR04NAME + ".\nSpráva: " +
                                ex.Message, Constants.ApplicationName,
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Pripojenie k riadiacej jednotke " + Constants.KDR04NAME + " na adrese: " +
                        settings.IPADDRESS + ":" + Constants.PORT + " sa nepodarilo. Skontrolujte pripojenie k riadiacej jednotke " + Constants.KDR04NAME + " a opakujte voľbu ešte raz",
                        Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                SSSPcomFunctions.closeConnection(tcpClient);
            }
        }

        /// <summary>
        /// Runs as the progress dialog's work: sends the old and new ID through SSSP only when the
        /// unit reports the CONFIG state. Any exception is stored in e.Result instead of being
        /// thrown, so the failure goes back to the click handler through the progress dialog.
        /// </summary>
        void changeId(KDR04ProgrammerLib.Forms.ProgressForm sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                if (isSendingActivationOfConfigMode)
                    SSSPcomFunctions.activateConfigMode(language, sssp, Constants.defaultTimeInConfigMode);
                if (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.CONFIG)
                {
                    SSSPcomFunctions.changeIdRegulationArea(language, sssp, (ushort)oldIdNumericUpDown.Value, (ushort)newIdNumericUpDown.Value);
                }
                else
                    throw new Exception("NOT ACTIVE CONFIG MODE");
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The new-ID box has range 0 to 4 (0 is the default minimum), which lets the user step
        /// onto 0 or 4 and be wrapped. The old-ID box is disabled and only shows the current ID.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeRegAreaIdForm));
            this.oldIdNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.newIdLabel = new System.Windows.Forms.Label();
            this.newIdNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.changeIdButtonCustom = new System.Windows.Forms.Button();
            this.actualAddressLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.oldIdNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newIdNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // oldIdNumericUpDown
            // 
            this.oldIdNumericUpDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oldIdNumericUpDown.Enabled = false;
            this.oldIdNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.oldIdNumericUpDown.Location = new System.Drawing.Point(238, 12);
            this.oldIdNumericUpDown.Maximum = new decimal(new int[] { 65536, 0, 0, 0 });
            this.oldIdNumericUpDown.Name = "oldIdNumericUpDown";
            this.oldIdNumericUpDown.Size = new System.Drawing.Size(80, 23);
            this.oldIdNumericUpDown.TabIndex = 72;
            this.oldIdNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.oldIdNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // newIdLabel
            // 
            this.newIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.newIdLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.newIdLabel.Location = new System.Drawing.Point(109, 40);
            this.newIdLabel.Name = "newIdLabel";
            this.newIdLabel.Size = new System.Drawing.Size(123, 22);
            this.newIdLabel.TabIndex = 70;
            this.newIdLabel.Text = "Nové ID:";
            this.newIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // newIdNumericUpDown
            // 
            this.newIdNumericUpDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.newIdNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.newIdNumericUpDown.Location = new System.Drawing.Point(238, 40);
            this.newIdNumericUpDown.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.newIdNumericUpDown.Name = "newIdNumericUpDown";
            this.newIdNumericUpDown.Size = new System.Drawing.Size(80, 23);
            this.newIdNumericUpDown.TabIndex = 71;
            this.newIdNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.newIdNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.newIdNumericUpDown.ValueChanged += new System.EventHandler(this.newIdNumericUpDown_ValueChanged);
            // 
            // changeIdButtonCustom
            // 
            this.changeIdButtonCustom.BackColor = System.Drawing.Color.Transparent;
            this.changeIdButtonCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.changeIdButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.changeIdButtonCustom.Location = new System.Drawing.Point(198, 77);
            this.changeIdButtonCustom.Name = "changeIdButtonCustom";
            this.changeIdButtonCustom.Size = new System.Drawing.Size(120, 23);
            this.changeIdButtonCustom.TabIndex = 69;
            this.changeIdButtonCustom.Text = "Zmeniť ID";
            this.changeIdButtonCustom.UseVisualStyleBackColor = false;
            this.changeIdButtonCustom.Click += new System.EventHandler(this.changeIdButtonCustom_Click);
            // 
            // actualAddressLabel
            // 
            this.actualAddressLabel.BackColor = System.Drawing.Color.Transparent;
            this.actualAddressLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.actualAddressLabel.Location = new System.Drawing.Point(106, 11);
            this.actualAddressLabel.Name = "actualAddressLabel";
            this.actualAddressLabel.Size = new System.Drawing.Size(126, 22);
            this.actualAddressLabel.TabIndex = 67;
            this.actualAddressLabel.Text = "Aktuálne ID:";
            this.actualAddressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChangeRegAreaIdForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(330, 112);
            this.Controls.Add(this.oldIdNumericUpDown);
            this.Controls.Add(this.newIdLabel);
            this.Controls.Add(this.newIdNumericUpDown);
            this.Controls.Add(this.actualAddressLabel);
            this.Controls.Add(this.changeIdButtonCustom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ChangeRegAreaIdForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zmena ID oblasti regulácie";
            ((System.ComponentModel.ISupportInitialize)(this.oldIdNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newIdNumericUpDown)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
