using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ControllerStandIn;
using KDR04Programmer;
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.Forms;
using Xport;
using Xunit;

namespace KDR04.Tests
{
    /// <summary>
    /// The program's main window (KDR04Programmer) driven through its own handlers and workers
    /// against the controller stand-in on loopback.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        const Language L = Language.English;
        KDR04StandIn standIn;
        readonly List<KDR04StandIn> standIns = new List<KDR04StandIn>();
        readonly List<TcpClient> clients = new List<TcpClient>();
        readonly MessageBoxes boxes = new MessageBoxes();
        readonly MainForm form;

        public MainFormTests()
        {
            start();
            form = new MainForm();
            form.Show();
            menu("englishToolStripMenuItem").Checked = true;
            field<Control>("ipAddressControl1").Text = "127.0.0.1";
            click("ipAddressControl1_Leave");
        }

        public void Dispose()
        {
            click("disconnectButtonCustom_Click");
            form.Dispose();
            boxes.Dispose();
            foreach (TcpClient client in clients) SSSPcomFunctions.closeConnection(client);
            foreach (KDR04StandIn s in standIns) s.Stop();
        }

        #region helpers

        // A fresh controller on a free port; it starts in Start and is in Auto after a second.
        void start(int udpPort = 0)
        {
            standIn = new KDR04StandIn(IPAddress.Loopback, 0, udpPort);
            standIns.Add(standIn);
            standIn.Start();
            Constants.PORT = standIn.TcpPort;
            for (int i = 0; i < 40 && standIn.Mode == 0; i++) Thread.Sleep(100);
        }

        SSSP connect()
        {
            TcpClient client = new TcpClient("127.0.0.1", Constants.PORT);
            clients.Add(client);
            return new SSSP(client.GetStream(), Constants.readTimeout10s, Constants.writeTimeout3s);
        }

        // The controller holds the filled settings of the library tests and is back in Auto.
        Settings fillController()
        {
            Settings s = SSSPcomFunctionsTests.filledSettings();
            SSSP sssp = connect();
            SSSPcomFunctions.activateConfigMode(L, sssp, Constants.defaultTimeInConfigMode);
            SSSPcomFunctions.resetSettingsToDefault(sssp);
            SSSPcomFunctionsTests.sendAllSettings(sssp, s);
            SSSPcomFunctions.saveSettingsToEEPROMandActivateAutomaticMode(sssp);
            s.IPADDRESS = "127.0.0.1";
            return s;
        }

        Settings readController()
        {
            SSSP sssp = connect();
            Settings read = new Settings();
            read.IPADDRESS = "127.0.0.1";
            SSSPcomFunctions.loadKDR04ConfigSettingsAndCheckCompatibility(read, sssp);
            SSSPcomFunctions.loadAllSettings(L, read, sssp, L);
            return read;
        }

        static void assertEmpty(Settings s)
        {
            Assert.Empty(s.RegulationAreas);
            Assert.Empty(s.Panters);
            Assert.Empty(s.GroupsOfPanters);
            Assert.Empty(s.SensorsSIO02);
            Assert.Empty(s.ModulesMPS4);
            Assert.Empty(s.ModulesMDI8);
        }

        T field<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        void setField(string name, object value)
        {
            typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, value);
        }

        ToolStripMenuItem menu(string name)
        {
            return field<ToolStripMenuItem>(name);
        }

        void click(string handler)
        {
            typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        // A worker of the window run the way its handlers run it: in a ProgressForm, on the
        // window's connection.
        ProgressForm work(string worker)
        {
            TcpClient client = new TcpClient("127.0.0.1", Constants.PORT);
            setField("tcpClient", client);
            setField("sssp", new SSSP(client.GetStream(), Constants.readTimeout10s, Constants.writeTimeout3s));
            ProgressForm progressForm = new ProgressForm(L);
            progressForm.DoWork += (ProgressForm.DoWorkEventHandler)Delegate.CreateDelegate(typeof(ProgressForm.DoWorkEventHandler), form,
                typeof(MainForm).GetMethod(worker, BindingFlags.Instance | BindingFlags.NonPublic));
            progressForm.ShowDialog();
            SSSPcomFunctions.closeConnection(client);
            return progressForm;
        }

        void connectAndLoad()
        {
            click("connectButtonCustom_Click");
            click("loadDataFromKDR04ButtonCustom_Click");
            Assert.Equal(2, standIn.Mode);
        }

        #endregion

        [Fact]
        public void ConnectShowsStateLampsAndStatusThenDisconnect()
        {
            Settings filled = fillController();
            click("connectButtonCustom_Click");

            Assert.Empty(boxes.Texts);
            Assert.Equal(Color.LimeGreen, field<Label>("autoKDR04StateDataLabel").BackColor);
            Assert.Equal(Color.Silver, field<Label>("configKDR04StateDataLabel").BackColor);
            Assert.Equal(Translations.getTextForIPWithColon(L) + "127.0.0.1", field<ToolStripStatusLabel>("ipAddressLabelToolStripStatusLabel").Text);
            Assert.Equal(Translations.getTextForIDWithColon(L) + filled.KDR04.Id, field<ToolStripStatusLabel>("kdrIdToolStripStatusLabel").Text);
            Assert.True(field<Control>("disconnectButtonCustom").Visible);
            Assert.False(field<Control>("ipAddressControl1").Enabled);
            // The background poll reads the state and the clock.
            ToolStripStatusLabel status = field<ToolStripStatusLabel>("communicationToolStripStatusLabel");
            for (int i = 0; i < 50 && status.Text != Translations.getTextForAutoRefreshLabelTextConnected(L); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.Equal(Translations.getTextForAutoRefreshLabelTextConnected(L), status.Text);

            click("disconnectButtonCustom_Click");
            Assert.True(field<Control>("connectButtonCustom").Visible);
            Assert.True(field<Control>("ipAddressControl1").Enabled);
            Assert.Equal(Color.Silver, field<Label>("autoKDR04StateDataLabel").BackColor);
        }

        [Fact]
        public void ActivateConfigModeLoadsAllSettingsIntoTheWindow()
        {
            Settings filled = fillController();
            connectAndLoad();

            Assert.Empty(boxes.Texts);
            Assert.Equal(SSSPcomFunctionsTests.fields(filled), SSSPcomFunctionsTests.fields(field<Settings>("settings")));
            Assert.True(field<Panel>("settingsPanel").Visible);
            Assert.True(field<Control>("saveSettingsToEEPROMandActivateAutomaticModeButton").Visible);
            Assert.False(field<Control>("activateConfingAndLoadDataFromKDR04ButtonCustom").Visible);
            Assert.Equal(new object[] { (byte)1, (byte)2 }, field<ComboBox>("groupsOfPantersComboBox").Items.Cast<object>());
            Assert.Equal(new object[] { (ushort)1, (ushort)2 }, field<ComboBox>("regAreasComboBoxCustom").Items.Cast<object>());
        }

        [Fact]
        public void RemoveAreaButtonFitsTheScaledWindowInConfigMode()
        {
            fillController();
            connectAndLoad();

            Control remove = field<Control>("removeRegAReaButtonCustom");
            Rectangle inWindow = form.RectangleToClient(remove.RectangleToScreen(remove.ClientRectangle));
            Assert.True(form.ClientRectangle.Contains(inWindow), inWindow + " outside " + form.ClientRectangle);
        }

        [Fact]
        public void SaveToEEPROMReturnsToAutomaticMode()
        {
            Settings filled = fillController();
            connectAndLoad();
            click("saveSettingsToEEPROMandActivateAutomaticModeButton_Click");

            Assert.Empty(boxes.Texts);
            Assert.Equal(1, standIn.Mode);
            Assert.False(field<Panel>("settingsPanel").Visible);
            Assert.True(field<Control>("activateConfingAndLoadDataFromKDR04ButtonCustom").Visible);
            Assert.Equal(SSSPcomFunctionsTests.fields(filled), SSSPcomFunctionsTests.fields(readController()));
        }

        /// <summary>
        /// Settings loaded from one controller, exported to a .kdr file and sent to a fresh
        /// controller come back equal. The file dialogs are skipped: the export writes what
        /// saveScheduleAs writes, the import reads what openSchedule reads, and the sending is
        /// the load-and-send handler's worker.
        /// </summary>
        [Fact]
        public void ExportToFileAndSendItToAFreshController()
        {
            fillController();
            connectAndLoad();
            List<string> loaded = SSSPcomFunctionsTests.fields(field<Settings>("settings"));
            string path = Path.Combine(Path.GetTempPath(), "MainFormTests-" + Guid.NewGuid() + ".kdr");
            try
            {
                field<Settings>("settings").TwoStateCompensations.Clear();
                new Serializer().serializeSettings(path, field<Settings>("settings"));
                click("disconnectButtonCustom_Click");

                start();
                Settings fromFile = new Serializer().deSerialize(path);
                fromFile.IPADDRESS = "127.0.0.1";
                setField("settings", fromFile);
                ProgressForm sending = work("resetAndSendAllSettingToDefault");

                Assert.Equal(DialogResult.OK, sending.DialogResult);
                Assert.Equal(2, standIn.Mode);
                Assert.Equal(loaded, SSSPcomFunctionsTests.fields(readController()));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void NewDefaultSettingsEmptyTheController()
        {
            fillController();
            connectAndLoad();
            boxes.Answer = DialogResult.Yes;
            click("createNewSettingsButtonCustom_Click");

            Assert.Equal(new[] { Translations.getTextForAreYouSureCreateNewSettings(L) }, boxes.Texts);
            assertEmpty(field<Settings>("settings"));
            assertEmpty(readController());
            Assert.True(field<Control>("saveSettingsToEEPROMandActivateAutomaticModeButton").Visible);
        }

        [Fact]
        public void ClearEEPROMEmptiesTheController()
        {
            fillController();
            click("connectButtonCustom_Click");
            boxes.Answer = DialogResult.Yes;
            click("clearEEPROMToolStripMenuItem_Click");

            Assert.Equal(new[] { Translations.getTextForAreYouSureRemoveEEPROMInKDR04Programmer(L), Translations.getTextForErasingEEPROMMemoryWasSuccessful(L) }, boxes.Texts);
            assertEmpty(readController());
        }

        [Fact]
        public void LanguageMenuRelabelsTheWindow()
        {
            ToolStripMenuItem file = menu("fileToolStripMenuItem");
            Button modulators = field<Button>("showListOfPantersButtonCustom");
            Assert.Equal(Translations.getTextForFileToolStripMenuItem(L), file.Text);

            menu("slovakToolStripMenuItem").PerformClick();
            Assert.Equal(Translations.getTextForFileToolStripMenuItem(Language.Slovak), file.Text);
            Assert.Equal(Translations.getTextForModulators(Language.Slovak), modulators.Text);
            Assert.NotEqual(Translations.getTextForFileToolStripMenuItem(L), file.Text);
            Assert.False(menu("englishToolStripMenuItem").Checked);

            menu("englishToolStripMenuItem").PerformClick();
            Assert.Equal(Translations.getTextForFileToolStripMenuItem(L), file.Text);
            Assert.Equal(Translations.getTextForModulators(L), modulators.Text);
        }

        [Fact]
        public void XPortDiscoveryFillsTheAddressList()
        {
            start(30718);
            XportDetect.BroadcastAddress = IPAddress.Parse("127.255.255.255");
            field<Control>("ipAddressControl1").Text = "0.0.0.0";
            click("ipAddressControl1_Leave");
            click("detectIpAddressButtonCustom_Click");

            Assert.Contains("127.0.0.1", field<ComboBox>("ipAddressesComboBoxCustom").Items.Cast<string>());
            Assert.Equal("127.0.0.1", field<Control>("ipAddressControl1").Text);
            Assert.Equal("127.0.0.1", field<Settings>("settings").IPADDRESS);
            Assert.True(field<Control>("connectButtonCustom").Enabled);
        }

        [Fact]
        public void ConnectingWhereNothingListensGivesTheConnectionFailedText()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Constants.PORT = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            click("connectButtonCustom_Click");

            Assert.Equal(new[] { Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(L, "127.0.0.1") }, boxes.Texts);
            Assert.True(field<Control>("connectButtonCustom").Visible);
        }

        [Fact]
        public void WriteOutsideConfigModeOffersToActivateIt()
        {
            fillController();
            click("connectButtonCustom_Click");
            boxes.Answer = DialogResult.Yes;
            click("createNewSettingsButtonCustom_Click");

            Assert.Equal(new[] {
                Translations.getTextForAreYouSureCreateNewSettings(L),
                Translations.getTextForCannotExecuteRequestNotActivateConfigMode(L),
                Translations.getTextForAreYouSureCreateNewSettings(L) }, boxes.Texts);
            Assert.Equal(2, standIn.Mode);
            assertEmpty(readController());
        }
    }
}
