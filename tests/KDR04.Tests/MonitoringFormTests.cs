/*
 * Drives the monitoring window and its dialogs by reflection on their private fields and methods,
 * against a KDR04StandIn on loopback. The constructor points XDG_CONFIG_HOME into a fresh
 * temporary folder, so saved lists, layouts and consumption files stay per test, and Dispose
 * restores it. startFilledController starts the controller, writes a full configuration to it and
 * leaves it in automatic mode. loadedMonitoringForm then runs the window's load worker and tile
 * setup synchronously, so each test can run refresh cycles by hand. Every form and TcpClient the
 * tests create is recorded and released in Dispose. The static Constants.PORT holds the port of
 * the controller started last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ControllerStandIn;
using KDR04Monitoring.Forms;
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.Forms;
using KDR04ProgrammerLib.UserControls;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace KDR04.Tests
{
    /// <summary>
    /// The monitoring window and its dialogs against the controller stand-in on loopback. The
    /// forms' private load routines, workers and handlers are called directly, so no modal dialog
    /// is shown, except the manage button's, which one test drives in their own modal loops. The
    /// application-data folder (XDG_CONFIG_HOME under Mono) points into a temporary
    /// folder for each test.
    /// </summary>
    public class MonitoringFormTests : IDisposable
    {
        /// <summary>
        /// Only private instance members are found. A public or static member, or a wrong name,
        /// makes get, set and call throw NullReferenceException.
        /// </summary>
        const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly string tempFolder;
        readonly string oldConfigHome;
        /// <summary>
        /// This stays null in tests that never start a controller, which is why Dispose checks it.
        /// </summary>
        KDR04StandIn standIn;
        /// <summary>
        /// Each connection made by connect is recorded here and closed in Dispose, after the forms
        /// that use it are disposed.
        /// </summary>
        readonly List<TcpClient> clients = new List<TcpClient>();
        /// <summary>
        /// Each form a test creates is added here so that Dispose releases it, even when an
        /// assertion fails midway.
        /// </summary>
        readonly List<Form> forms = new List<Form>();

        public MonitoringFormTests()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each test instance gets its
            // own folder name.
            tempFolder = Path.Combine(Path.GetTempPath(), "kdr04mon_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(tempFolder);
            // The previous value is kept so Dispose can put it back. If it was null, setting null
            // again removes the variable.
            oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            // The code appends "\BRILETOR\SSMON" to this folder; under Mono the backslashes stay in
            // the file names, which then land in tempFolder itself.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(tempFolder, "cfg"));
        }

        public void Dispose()
        {
            foreach (Form form in forms)
            {
                // A MonitoringForm's refresh timer is stopped before the form is disposed, so no
                // tick runs on a form that is being torn down.
                if (form is MonitoringForm)
                    get<Timer>(form, "refreshTimer").Stop();
                form.Dispose();
            }
            // The connections are closed only after the forms are disposed, because the forms may
            // still hold the same TcpClient or SSSP objects.
            foreach (TcpClient client in clients) SSSPcomFunctions.closeConnection(client);
            if (standIn != null) standIn.Stop();
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfigHome);
            // A failed delete, for example a file still open, is ignored. Cleanup must not turn a
            // passing test into a failure.
            try { Directory.Delete(tempFolder, true); } catch { }
        }

        static T get<T>(object o, string field)
        {
            // The field is looked up on the runtime type. A wrong T throws InvalidCastException,
            // which fails the test rather than going unnoticed.
            return (T)o.GetType().GetField(field, Flags).GetValue(o);
        }

        static void set(object o, string field, object value)
        {
            o.GetType().GetField(field, Flags).SetValue(o, value);
        }

        static object call(object o, string method, params object[] args)
        {
            // The arguments are passed as given, so an event handler needs (sender, EventArgs).
            // GetMethod by name alone throws AmbiguousMatchException if the method is overloaded.
            return o.GetType().GetMethod(method, Flags).Invoke(o, args);
        }

        static void post(Control form, string handler)
        {
            // BeginInvoke queues the handler on the form's message loop instead of running it
            // inside the current timer tick. The tick can then return, and a dialog the handler
            // opens with ShowDialog runs its own modal loop, in which the next ticks fire. The
            // form's handle must already exist.
            form.BeginInvoke((Action)(() => call(form, handler, null, EventArgs.Empty)));
        }

        SSSP connect()
        {
            TcpClient client = new TcpClient();
            // This uses the static Constants.PORT, so startFilledController must set it before any
            // call to connect.
            client.Connect("127.0.0.1", Constants.PORT);
            clients.Add(client);
            return new SSSP(client.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);
        }

        /// <summary>
        /// A stand-in holding one area with one section and two groups, a panter group, a sensor
        /// group and an MPS4 module, committed as the Programmer would send it.
        /// </summary>
        void startFilledController()
        {
            // The controller is started first. The port it listens on is then read from TcpPort
            // and stored in Constants.PORT, which every later connection uses.
            standIn = new KDR04StandIn(IPAddress.Loopback, 0, 0);
            standIn.Start();
            Constants.PORT = standIn.TcpPort;
            SSSP sssp = connect();
            // This polls up to 40 times, 100 ms apart (about 4 s at most), while the controller
            // reports Start. Config mode is requested afterwards whatever state it has reached.
            for (int i = 0; i < 40 && SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.Start; i++) Thread.Sleep(100);
            SSSPcomFunctions.activateConfigMode(Language.English, sssp, Constants.defaultTimeInConfigMode);

            // The whole configuration is built in memory first: ID 7, modulators 1 and 2 in group
            // 1, sensor 4 in sensor group 1, an MPS4 module at 9, and area 1 with groups 1 and 2
            // and one section that uses both groups and the group of modulators.
            Settings s = new Settings();
            s.KDR04.Id = 7;
            Panter p1 = new Panter(1), p2 = new Panter(2);
            s.Panters.Add(p1);
            s.Panters.Add(p2);
            GroupOfPanters gop = new GroupOfPanters(1);
            gop.Panters.Add(p1);
            gop.Panters.Add(p2);
            gop.GroupsForDimming.Add(1);
            s.GroupsOfPanters.Add(gop);
            SensorSIO02 sensor = new SensorSIO02(4);
            s.SensorsSIO02.Add(sensor);
            GroupOfSensorsSIO02 gos = new GroupOfSensorsSIO02(1);
            gos.RRI = 6;
            gos.Sensors.Add(sensor);
            s.GroupsOfSensorsSIO02.Add(gos);
            ModuleMPS4 mps4 = new ModuleMPS4(9, new byte[] { 7, 0, 0, 0 }, new byte[] { 0, 0, 0, 0 }, new byte[] { 5, 5, 5, 5 }, 25, 70);
            RegulationArea ra = new RegulationArea();
            ra.Id = 1;
            ra.Name = "Hala A";
            Group ga = new Group();
            ga.Address = 1;
            ga.Name = "Rad 1";
            ga.PercLevelConstantValue = 35;
            Group gb = new Group();
            gb.Address = 2;
            gb.Name = "Rad 2";
            gb.PercLevelConstantValue = 60;
            ra.Groups.Add(ga);
            ra.Groups.Add(gb);
            DimmingSection ds = new DimmingSection();
            ds.Id = 1;
            ds.Name = "Sekcia 1";
            ds.Type = DimmingType.DimmmingWithFeedback;
            ds.LightSource = s.getLightSource(255);
            ds.GroupsOfPanters.Add(gop);
            ds.Groups.Add(ga);
            ds.Groups.Add(gb);
            ds.AnInRRIActValue = 6;
            ra.DimmingSections.Add(ds);
            s.RegulationAreas.Add(ra);
            s.setRRItoUsedAfterLoadingDataFromKDR04();

            // Each object is sent before anything that lists it: the modulators before their
            // group, the sensor before its group, and the area before its groups, schedules and
            // section. The last call saves to EEPROM and switches to automatic mode, so the tests
            // see the controller in Auto.
            SSSPcomFunctions.setAllInputsAndOutputsAndRRIAndDigIOI(sssp, s);
            SSSPcomFunctions.setKMLConfigSettings(sssp, s.KDR04);
            foreach (Panter panter in s.Panters)
                SSSPcomFunctions.addNewPanterIIIUnit(sssp, panter.Address, panter.Consumption);
            SSSPcomFunctions.setGroupOfPantersIIIUnits(sssp, gop);
            SSSPcomFunctions.addNewSensorSIO02(sssp, sensor.Address);
            SSSPcomFunctions.setGroupOfSensorsSIO02(sssp, gos);
            SSSPcomFunctions.addOrEditMPS4Module(sssp, mps4);
            SSSPcomFunctions.setRRIForMPS4Module(sssp, mps4);
            SSSPcomFunctions.setRegulationArea(sssp, ra, true);
            SSSPcomFunctions.actualizeAllGroupsInRegArea(sssp, ra);
            SSSPcomFunctions.actualizeAllSchedulesInRegArea(sssp, ra);
            SSSPcomFunctions.setDimmingSection(sssp, ds, ra.Id);
            SSSPcomFunctions.saveSettingsToEEPROMandActivateAutomaticMode(sssp);
        }

        /// <summary>
        /// The form's own load routine without its progress dialog: the worker on a connection of
        /// the test, then the panels. The refresh timer is stopped, so only the test runs cycles.
        /// </summary>
        MonitoringForm loadedMonitoringForm()
        {
            // The constructor only takes the address. Nothing is loaded until the worker below
            // runs.
            MonitoringForm form = new MonitoringForm("127.0.0.1");
            forms.Add(form);
            set(form, "sssp", connect());
            // The worker is called with a null sender, as a BackgroundWorker would call it. The
            // test expects Result to stay null, and any value left there fails it.
            DoWorkEventArgs e = new DoWorkEventArgs(null);
            call(form, "loadSettingsFromKDR04", null, e);
            Assert.Null(e.Result);
            // This builds the tiles from the settings that the worker has just filled, so it must
            // come after the worker.
            call(form, "showLoadedSettings");
            // With the timer stopped, only the explicit loadData calls below talk to the
            // controller, and the test never races a background tick.
            get<Timer>(form, "refreshTimer").Stop();
            return form;
        }

        [Fact]
        public void OneMonitoringCycleFillsSettingsAndTilesFromTheController()
        {
            startFilledController();
            MonitoringForm form = loadedMonitoringForm();

            Settings settings = get<Settings>(form, "settings");
            Assert.Equal(7, settings.KDR04.Id);
            Assert.Single(settings.RegulationAreas);
            Assert.Equal("Sekcia 1", settings.RegulationAreas[0].DimmingSections[0].Name);
            Assert.True(get<bool>(form, "isMonitoringActive"));
            Assert.Single(get<List<RegulationAreaUserControl>>(form, "regAreaUserControls"));
            Assert.Single(get<List<DimmingSectionUserControl>>(form, "dimSecUserControls"));
            Assert.Equal(2, get<List<GroupPercLevelUserControl>>(form, "percGroupsUserControls").Count);
            Assert.Single(get<List<MPS4ModuleUserControl>>(form, "mps4UserControls"));
            Assert.Single(get<List<GroupOfSensorsUserControl>>(form, "gosUserControls"));
            Assert.Single(get<List<GroupOfPantersUserControl>>(form, "gopUserControls"));
            // The 7 visible tiles are 1 area + 1 section + 2 groups + 1 MPS4 module + 1 sensor
            // group + 1 group of modulators, matching the counts asserted just above.
            Assert.Equal(7, get<List<MoveableUserControl>>(form, "visibleMoveableUserControls").Count);

            // loadData is one refresh cycle. After it succeeds, the connection status, controller
            // state, readiness flag and last-success time are all set.
            call(form, "loadData");
            Assert.Equal(ConnectionStatus.Connected, get<ConnectionStatus>(form, "connectionStatus"));
            Assert.Equal(StateKDR04.Auto, get<StateKDR04>(form, "kdr04State"));
            Assert.True(get<bool>(form, "possibleToShowData"));
            Assert.NotEqual(default(DateTime), settings.KDR04.LastSuccessfulLoadDataTime);
            // showData pushes the cycle's data into the tiles and into the hardware-usage view
            // checked next.
            call(form, "showData");

            // The usage view lists the sensor group as the measured illuminance of the section.
            ShowKDR04HardwareUsingForm hwUsing = get<ShowKDR04HardwareUsingForm>(form, "showKDR04HardwareUsing");
            Assert.Contains("Sekcia 1", ((TextBox)hwUsing.Controls.Find("analogInputsTextBox", true)[0]).Text);

            // A controller that no longer answers shows as a lost connection.
            SSSPcomFunctions.closeConnection(get<TcpClient>(form, "tcpClient"));
            standIn.Stop();
            call(form, "loadData");
            Assert.Equal(ConnectionStatus.LostConnection, get<ConnectionStatus>(form, "connectionStatus"));

            // Passing false turns monitoring off, which the flag then shows.
            call(form, "activateOrDeactivateMonitoring", false);
            Assert.False(get<bool>(form, "isMonitoringActive"));
        }

        [Fact]
        public void EditFromATileReachesTheControllerAndIsSaved()
        {
            startFilledController();
            MonitoringForm form = loadedMonitoringForm();
            RegulationArea ra = get<Settings>(form, "settings").RegulationAreas[0];
            Group group = ra.getGroup(1);
            // Group 1 ("Rad 1") was committed with 35. After the send, the controller must report
            // 45.
            group.PercLevelConstantValue = 45;

            // What GroupParametersChanged_Event hands to its progress form.
            set(form, "regAreaForSending", ra);
            set(form, "groupForSending", group);
            set(form, "sssp", connect());
            DoWorkEventArgs e = new DoWorkEventArgs(null);
            // The form's sendGroup worker runs synchronously on the fresh connection. As in the
            // load, a null Result is what the test expects.
            call(form, "sendGroup", null, e);
            Assert.Null(e.Result);

            // A separate connection reads the state back: the controller is still in Auto after
            // the send, and group 1 of area 1 holds the new value.
            SSSP sssp = connect();
            Assert.Equal(StateKDR04.Auto, SSSPcomFunctions.getKDR04State(sssp));
            Assert.Equal(45, SSSPcomFunctions.getGroup(sssp, 1, ra.Id).PercLevelConstantValue);
        }

        [Fact]
        public void RestartOfRegroupingReachesTheController()
        {
            startFilledController();
            MonitoringForm form = loadedMonitoringForm();
            set(form, "sssp", connect());
            DoWorkEventArgs e = new DoWorkEventArgs(null);
            // restartRegrouping is called with the same worker signature and a fresh connection.
            call(form, "restartRegrouping", null, e);
            Assert.Null(e.Result);

            Settings settings = get<Settings>(form, "settings");
            // loadRegroupingSettingsData reads into settings.KDR04.RegroupingMonitoring over its
            // own connection. After a restart the state must have left IDLE.
            call(form, "loadRegroupingSettingsData", connect());
            Assert.NotEqual(StateRegrouping.IDLE, settings.KDR04.RegroupingMonitoring.State);
        }

        [Fact]
        public void MonitoredControllersLayoutAndConsumptionSurviveTheirFiles()
        {
            // No controller is needed here. The form reads its saved list from the temporary
            // folder, which is empty for a new test, so the list starts empty.
            MonitoringForm form = new MonitoringForm("127.0.0.1");
            forms.Add(form);
            KDR04ListForMonitoring list = get<KDR04ListForMonitoring>(form, "kdr04ListForMonitoring");
            Assert.Empty(list.ListOfKDR04);
            // The first entry has stored credentials and the second has none (null), so both cases
            // are written to the file.
            list.addKDR04IDData(new KDR04IDData("127.0.0.1", 7, "Hala", Crypto.EncryptStringAES("secret1", "admin")));
            list.addKDR04IDData(new KDR04IDData("127.0.0.2", 8, "Sklad", null));
            call(form, "saveKDR04ListForMonitoringToFile");

            get<Settings>(form, "settings").KDR04.Id = 7;
            MonitoringSettings monitoringSettings = get<MonitoringSettings>(form, "monitoringSettings");
            monitoringSettings.ShowIOPanel = true;
            monitoringSettings.Mps4Units = new string[] { "lx", "%", "V", "lx", "lx", "lx", "mA", "lx" };
            set(form, "listOfMUC", new List<MUCData> { new MUCData(MUCType.RegulationArea, 1, 1, 0), new MUCData(MUCType.Group, 2, 1, -1) });
            set(form, "maxCountInEachRow", new List<int> { 1 });
            // The layout is saved for the controller ID that settings.KDR04.Id holds, which is 7
            // here.
            call(form, "saveSettingsOfMonitoring");

            LiveChartCurveData consumption = new LiveChartCurveData(0);
            consumption.addCurveValue(new DateTime(2024, 5, 1, 10, 0, 0), 100.5m);
            consumption.addCurveValue(new DateTime(2024, 5, 1, 10, 15, 0), 101.5m);
            get<List<LiveChartCurveData>>(form, "liveChartCurvesData").Add(consumption);
            // The consumption curve with its two points is written for ID 7. The assertion that
            // follows only checks that some file appeared in the temporary folder.
            call(form, "saveConsumptionDataToFile", 7);
            Assert.NotEmpty(Directory.GetFileSystemEntries(tempFolder));

            // Another window, opened for the second controller, reads them back.
            MonitoringForm other = new MonitoringForm("127.0.0.2");
            // A second window opened for the second address reads the same list file.
            forms.Add(other);
            KDR04ListForMonitoring read = get<KDR04ListForMonitoring>(other, "kdr04ListForMonitoring");
            Assert.Equal(2, read.ListOfKDR04.Count);
            Assert.Equal("Hala", read.ListOfKDR04[0].Name);
            Assert.Equal(Crypto.EncryptStringAES("secret1", "admin"), read.ListOfKDR04[0].UserNameAndPasswordEnc);
            // The second window selects the entry whose address matches its own, which is the
            // second entry, as the same object rather than a copy.
            Assert.Same(read.ListOfKDR04[1], read.SelectedKDR04);

            // The layout is loaded back for ID 7 through the first window. It keeps the units, the
            // row counts and the group's -1 index.
            MonitoringSettings layout = (MonitoringSettings)call(form, "loadMonitoringSettingsFromFile", 7);
            Assert.Equal(7, layout.IdKDR04);
            Assert.True(layout.ShowIOPanel);
            Assert.Equal("V", layout.Mps4Units[2]);
            Assert.Equal(new List<int> { 1 }, layout.MaxCountInEachRow);
            Assert.Equal(2, layout.ListOfMUCData.Count);
            Assert.Equal(MUCType.Group, layout.ListOfMUCData[1].Type);
            Assert.Equal(-1, layout.ListOfMUCData[1].Index);
            // Nothing saved for the other address.
            Assert.Empty(((MonitoringSettings)call(other, "loadMonitoringSettingsFromFile", 7)).ListOfMUCData);

            // Both consumption points come back in order, and the second one still holds 101.5.
            LiveChartCurveData readConsumption = (LiveChartCurveData)call(form, "loadConsumptionDataFromFile", 7);
            Assert.Equal(2, readConsumption.CurveValues.Count);
            Assert.Equal(101.5m, readConsumption.CurveValues[1].Value);
        }

        [Fact]
        public void ControllersAddedAndEditedThroughTheManageButtonLeaveNoDialogBehind()
        {
            MonitoringForm form = new MonitoringForm("127.0.0.1");
            forms.Add(form);
            List<Form> opened = new List<Form>();
            // Each dialog the manage button opens is driven when it is the modal one in front (the log
            // in closes by itself, no password is set); a click that opens a dialog is posted, so that
            // the dialog runs its own modal loop.
            Type[] types = { typeof(ManageKDR04ForMonitoringForm), typeof(KDR04ForMonitoringForm), typeof(ManageKDR04ForMonitoringForm),
                typeof(KDR04ForMonitoringForm), typeof(ManageKDR04ForMonitoringForm), typeof(KDR04ForMonitoringForm), typeof(ManageKDR04ForMonitoringForm) };
            // The steps are, in order: post Add, fill in and save the first entry, post Add again,
            // fill in the second entry with credentials and save it, select row 1 and post Edit,
            // log in to that entry and save it, then close the manage dialog. Closing ends its
            // modal loop and lets manageKDR04ButtonCustom_Click return.
            Queue<Action<Form>> steps = new Queue<Action<Form>>(new Action<Form>[] {
                d => post(d, "addButton_Click"),
                d => { get<TextBox>(d, "nameTextBox").Text = "Hala"; get<Control>(d, "ipAddressControl").Text = "127.0.0.1"; call(d, "saveChangesButtonCustom_Click", null, EventArgs.Empty); },
                d => post(d, "addButton_Click"),
                d => { get<TextBox>(d, "nameTextBox").Text = "Sklad"; get<Control>(d, "ipAddressControl").Text = "127.0.0.2"; get<CheckBox>(d, "authorizedAccressCheckBox").Checked = true;
                    get<TextBox>(d, "userNameTextBox").Text = "user"; get<TextBox>(d, "newPasswordTextBox").Text = "secret2"; call(d, "saveChangesButtonCustom_Click", null, EventArgs.Empty); },
                d => { DataGridView grid = get<DataGridView>(d, "kdr04ListDataGridView"); grid.CurrentCell = grid.Rows[1].Cells[0]; post(d, "editButton_Click"); },
                // The entry's own log in, first with a wrong password: the message box is owned by this dialog.
                d => { get<TextBox>(d, "logInUsernameTextBox").Text = "user"; get<TextBox>(d, "logInPasswordTextBox").Text = "wrong"; call(d, "logInButton_Click", null, EventArgs.Empty);
                    // The wrong password raises exactly one message box, which MessageBoxes
                    // closes. Only the second log in then succeeds before the entry is saved.
                    get<TextBox>(d, "logInPasswordTextBox").Text = "secret2"; call(d, "logInButton_Click", null, EventArgs.Empty); call(d, "saveChangesButtonCustom_Click", null, EventArgs.Empty); },
                d => call(d, "closeButton_Click", null, EventArgs.Empty) });
            // With Answer left at None, each box is closed rather than answered, and its text is
            // recorded for the check below.
            using (MessageBoxes boxes = new MessageBoxes())
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // ShowDialog disables the other windows of the thread, so the enabled, visible
                    // modal form opened last is the dialog in front.
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Enabled && f.Visible);
                    // Step k runs only in front of types[k]. With all 7 steps left the index is 7
                    // - 7 = 0, the manage dialog. After one step it is 7 - 6 = 1, the entry
                    // dialog. Log in forms and message boxes never match, so they are skipped.
                    if (dialog == null || steps.Count == 0 || dialog.GetType() != types[types.Length - steps.Count]) return;
                    opened.Add(dialog);
                    // The step is taken off the queue before it runs, so a step that opens a
                    // nested modal loop cannot be picked again.
                    steps.Dequeue()(dialog);
                };
                timer.Start();
                // This blocks in the manage dialog's modal loop, in which both timers keep
                // ticking. It returns once the last step closes that dialog.
                call(form, "manageKDR04ButtonCustom_Click", null, EventArgs.Empty);
                // All seven steps ran, and only the one wrong-password box was shown.
                Assert.Empty(steps);
                Assert.Single(boxes.Texts);
            }
            // A closed dialog left undisposed is finalized some time later, in any order with its own
            // fonts, and its message box then has it lay out an up-down box whose font is gone.
            Assert.All(opened.OfType<KDR04ForMonitoringForm>(), d => Assert.True(d.IsDisposed));
            // Clearing the list drops the test's own references to the dialogs before the forced
            // collection. Waiting for finalizers makes any late finalization happen here, inside
            // this test.
            opened.Clear();
            GC.Collect();
            GC.WaitForPendingFinalizers();

            List<KDR04IDData> list = get<KDR04ListForMonitoring>(form, "kdr04ListForMonitoring").ListOfKDR04;
            // The entries keep the order in which they were added.
            Assert.Equal(new[] { "Hala", "Sklad" }, list.ConvertAll(k => k.Name).ToArray());
            // The stored value for the second entry is computed from the user name and password
            // typed in the fourth step. The log in during the edit leaves it as it was.
            Assert.Equal(Crypto.EncryptStringAES("secret2", "user"), list[1].UserNameAndPasswordEnc);
        }

        [Fact]
        public void LogInWithTheRightAndAWrongPassword()
        {
            string enc = Crypto.EncryptStringAES("secret1", "admin");
            // The same inputs give the same text, and changing one letter of the user name changes
            // it, so entries can be compared by their stored value.
            Assert.Equal(enc, Crypto.EncryptStringAES("secret1", "admin"));
            Assert.NotEqual(enc, Crypto.EncryptStringAES("secret1", "admim"));
            // What is stored is a one-way digest: a longer password gives no longer text.
            Assert.Equal(enc.Length, Crypto.EncryptStringAES(new string('x', 40), "admin").Length);
            KDR04IDData entry = new KDR04IDData("127.0.0.1", 7, "Hala", enc);

            // The entry's own login in KDR04ForMonitoringForm, right password.
            KDR04ForMonitoringForm entryForm = new KDR04ForMonitoringForm(Language.English, entry);
            forms.Add(entryForm);
            get<TextBox>(entryForm, "logInUsernameTextBox").Text = "admin";
            get<TextBox>(entryForm, "logInPasswordTextBox").Text = "secret1";
            // A correct log in ticks the authorized-access box and copies the user name into the
            // entry's user name field.
            call(entryForm, "logInButton_Click", null, EventArgs.Empty);
            Assert.True(get<CheckBox>(entryForm, "authorizedAccressCheckBox").Checked);
            Assert.Equal("admin", get<TextBox>(entryForm, "userNameTextBox").Text);

            // LogInForm checks the same way: a wrong password fails, the right one closes with OK.
            LogInForm logIn = new LogInForm(Language.English, "Manage KDR04", entry.UserNameAndPasswordEnc);
            forms.Add(logIn);
            get<TextBox>(logIn, "logInUsernameTextBox").Text = "admin";
            get<TextBox>(logIn, "logInPasswordTextBox").Text = "secret2";
            // A wrong password makes isValidLogIn return false without closing the form.
            Assert.False((bool)call(logIn, "isValidLogIn"));
            get<TextBox>(logIn, "logInPasswordTextBox").Text = "secret1";
            call(logIn, "logInButton_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, logIn.DialogResult);
            // The caption joins "Login -  " (with two spaces) and the title passed to the
            // constructor.
            Assert.Equal("Login -  Manage KDR04", logIn.Text);

            // Without stored credentials there is nothing to check.
            LogInForm free = new LogInForm(Language.English, "Manage KDR04", "");
            forms.Add(free);
            // The load handler is called directly. It ends the form with OK, and no credentials
            // are asked for.
            call(free, "LogInForm_Load", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, free.DialogResult);
        }

        [Fact]
        public void MonitoringSettingsFormHandsItsChoicesBack()
        {
            // The last argument is each tile's index. The second group starts at -1 and the other
            // three are 0, 1 and 2.
            List<MUCData> listOfMUC = new List<MUCData> {
                new MUCData(MUCType.RegulationArea, 1, 1, 0), new MUCData(MUCType.DimmingSection, 1, 1, 1),
                new MUCData(MUCType.Group, 1, 1, 2), new MUCData(MUCType.Group, 2, 1, -1) };
            List<int> rows = new List<int> { 2, 1 };
            MonitoringSettingsForm form = new MonitoringSettingsForm(Language.English, 300, rows, listOfMUC,
                false, true, false, true, true, false);
            forms.Add(form);

            get<CheckBox>(form, "showIOPanelCheckBox").Checked = true;
            get<CheckBox>(form, "showMeasuringPanelCheckBox").Checked = true;
            get<CheckBox>(form, "enableMUCMovingCheckBox").Checked = true;
            get<CheckBox>(form, "autoTimeSynchronizationCheckBox").Checked = true;
            get<ComboBox>(form, "languageComboBox").SelectedIndex = 1;
            // Item 3 (the second group) is checked and item 0 (the area) is unchecked. After
            // saving, the area gets -1 and the checked tiles are renumbered 0, 1 and 2 in list
            // order, which gives -1, 0, 1, 2.
            get<CheckedListBox>(form, "mucCheckedListBox").SetItemChecked(3, true);
            get<CheckedListBox>(form, "mucCheckedListBox").SetItemChecked(0, false);
            // The save handler sets DialogResult to OK and fills the public properties read below.
            call(form, "saveButton_Click", null, EventArgs.Empty);

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.True(form.ShowIOPanel);
            Assert.True(form.ShowRegroupingPanel);
            Assert.True(form.ShowMeasuringPanel);
            Assert.False(form.DisableMUCMoving);
            Assert.True(form.AutoTimeSynchronizationEnabled);
            // Index 1 in the language combo box is Slovak.
            Assert.Equal(Language.Slovak, form.Language);
            Assert.Equal(new int[] { -1, 0, 1, 2 }, form.ListOfMUC.ConvertAll(m => m.Index).ToArray());
            int sum = 0;
            foreach (int count in form.MaxCountInEachRow) sum += count;
            // Three tiles remain checked, and the row counts add up to that number.
            Assert.Equal(3, sum);
            // The caller's lists are left as they were.
            Assert.Equal(-1, listOfMUC[3].Index);
            Assert.Equal(new List<int> { 2, 1 }, rows);
        }
    }
}
