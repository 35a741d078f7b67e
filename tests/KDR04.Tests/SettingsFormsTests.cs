/*
 * Tests for the Programmer's settings dialogs, run against a KDR04StandIn on loopback that the
 * constructor starts and puts into config mode. Each test loads the settings as MainForm does and
 * opens a form with show. It sets the form's controls by reflection and invokes the form's own
 * handlers. Dialogs that a handler opens with ShowDialog are driven from inside their modal loop
 * by whenOpened timers, and MessageBoxes closes and records any message box. Most tests assert
 * that no box appeared, then read the changes back from the controller with a fresh load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ControllerStandIn;
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.CustomizedControls;
using KDR04ProgrammerLib.Forms;
using KDR04Programmer;
using KDR04Programmer.Forms;
using Xunit;

namespace KDR04.Tests
{
    /// <summary>
    /// The Programmer's settings dialogs (KDR04Programmer) driven through their own handlers
    /// against the controller stand-in on loopback; what they change is read back from the
    /// controller.
    /// </summary>
    public class SettingsFormsTests : IDisposable
    {
        /// <summary>
        /// Every form, and every load, uses English.
        /// </summary>
        const Language L = Language.English;
        /// <summary>
        /// xUnit creates a new class instance for each test, so each test starts its own
        /// controller.
        /// </summary>
        readonly KDR04StandIn standIn = new KDR04StandIn(IPAddress.Loopback, 0, 0);
        /// <summary>
        /// This runs for the whole test. It closes every message box and records its text, which
        /// the tests then expect to be empty.
        /// </summary>
        readonly MessageBoxes boxes = new MessageBoxes();
        readonly List<Form> forms = new List<Form>();
        /// <summary>
        /// This holds the first exception thrown inside a whenOpened action. The ?? keeps that
        /// first one and drops any later ones. Tests assert it is null once the opening handler has
        /// returned.
        /// </summary>
        Exception inDialog;

        public SettingsFormsTests()
        {
            // The controller is started first. Its listening port is then stored in the static
            // Constants.PORT, which device and the forms use to connect.
            standIn.Start();
            Constants.PORT = standIn.TcpPort;
            // As after MainForm's "activate config mode and load": the controller in Config.
            device(sssp =>
            {
                while (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.Start) Thread.Sleep(100);
                // This waits, with no time limit, until the controller has left Start, then enters
                // config mode.
                SSSPcomFunctions.activateConfigMode(L, sssp, Constants.defaultTimeInConfigMode);
            });
        }

        public void Dispose()
        {
            // The forms go first, then the message-box timer, and the controller is stopped last.
            foreach (Form form in forms) form.Dispose();
            boxes.Dispose();
            standIn.Stop();
        }

        #region helpers

        static T device<T>(Func<SSSP, T> request)
        {
            // Each request gets a new connection, which is closed in the finally block even when
            // the request throws. The request's result is returned after the close.
            TcpClient client = new TcpClient("127.0.0.1", Constants.PORT);
            try
            {
                return request(new SSSP(client.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s));
            }
            finally
            {
                SSSPcomFunctions.closeConnection(client);
            }
        }

        static void device(Action<SSSP> request)
        {
            // This wraps an Action so it can share the generic overload, and returns null as a
            // dummy result.
            device<object>(sssp => { request(sssp); return null; });
        }

        /// <summary>
        /// The settings as MainForm's loadDevices leaves them.
        /// </summary>
        static Settings load()
        {
            Settings settings = new Settings();
            settings.IPADDRESS = "127.0.0.1";
            device(sssp =>
            {
                // Compatibility is checked first, then everything is loaded, in the same order
                // MainForm uses.
                SSSPcomFunctions.loadKDR04ConfigSettingsAndCheckCompatibility(settings, sssp);
                SSSPcomFunctions.loadAllSettings(L, settings, sssp, L);
            });
            return settings;
        }

        static T field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        static void click(object form, string handler)
        {
            // The exact (object, EventArgs) signature picks the handler even when other overloads
            // share its name. The form itself is passed as the sender.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(object), typeof(EventArgs) }, null)
                .Invoke(form, new object[] { form, EventArgs.Empty });
        }

        T show<T>(T form) where T : Form
        {
            // The form is registered for disposal before it is shown, so it is released even if
            // Show throws.
            forms.Add(form);
            form.Show();
            // After a non-modal Show, ten DoEvents passes let messages queued while showing, such
            // as those from Load, run before the test goes on.
            for (int i = 0; i < 10; i++) Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Drives the dialog of type T that a handler opens with ShowDialog, from inside its modal
        /// loop; closes it if the action did not.
        /// </summary>
        void whenOpened<T>(Action<T> act) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The timer must be armed before the click that opens the dialog. Its ticks are
                // then pumped by the dialog's own modal loop, where this finds the modal form of
                // type T.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                // The timer is disposed at once, so each call drives one dialog only. A second
                // whenOpened for the same type has to be armed after the first dialog has closed.
                timer.Dispose();
                // An exception from the action is stored rather than rethrown, because it would
                // otherwise go through the dialog's modal loop. Tests check inDialog after the
                // opening handler returns.
                try { act(dialog); }
                catch (Exception ex) { inDialog = inDialog ?? ex; }
                // If the action did not close the dialog, closing it here ends ShowDialog so the
                // opening handler can continue.
                if (!dialog.IsDisposed) dialog.Close();
            };
            timer.Start();
        }

        /// <summary>
        /// A left click as the window system hands it to a control: button down and up in its
        /// middle, through its WndProc.
        /// </summary>
        static void leftClick(Control control)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            // lParam packs y into the high 16 bits and x into the low 16 bits of the click point.
            // For a 100 by 30 control that is (15 << 16) | 50 = 983090, which is the middle.
            // wParam 1 says the left button is held. Reading control.Handle creates the handle if
            // it does not exist yet.
            foreach (int msg in new[] { 0x201, 0x202 }) // WM_LBUTTONDOWN, WM_LBUTTONUP
                wndProc.Invoke(control, new object[] { Message.Create(control.Handle, msg, (IntPtr)1, (IntPtr)(control.Height / 2 << 16 | control.Width / 2)) });
        }

        #endregion

        [Fact]
        public void KDR04SettingsSavedAndDateTimeSet()
        {
            Settings settings = load();
            KDR04SettingsForm form = show(new KDR04SettingsForm(L, settings));

            // Date and time: typed into the picker, set, and read back into it.
            DateTimePicker picker = field<DateTimePicker>(form, "dateTimePicker");
            form.GetType().GetMethod("dateTimePicker1_KeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { picker, new KeyPressEventArgs('3') });
            picker.Value = new DateTime(2031, 2, 3, 4, 5, 6);
            // The controller's clock is set from the picker. The picker is then moved away, so the
            // next read must bring the value back from the controller.
            click(form, "setDateTimeButtonCustom_Click");
            picker.Value = new DateTime(2020, 1, 1);
            click(form, "getDateTimeButtonCustom_Click");
            // The accepted range allows 10 seconds, for the controller's clock running between the
            // set and the get.
            Assert.InRange(picker.Value, new DateTime(2031, 2, 3, 4, 5, 6), new DateTime(2031, 2, 3, 4, 5, 16));

            // Electricity meter, sent on its own.
            field<CheckBox>(form, "enableElectricityMeterCheckBox").Checked = true;
            field<NumericUpDown>(form, "impulseConstantPerKWhNumericUpDown").Value = 800;
            field<NumericUpDown>(form, "electricityMeterValueNumericUpDown").Value = 12.5m;
            // The meter settings are sent by their own button before Save, and are read back with
            // everything else below.
            click(form, "setElectricityMeterSettingsButton_Click");

            // Basic, KML, regrouping, RS-485 and DST through Save.
            field<NumericUpDown>(form, "idKDR04NumericUpDown").Value = 777;
            field<NumericUpDown>(form, "startTimeNumericUpDown").Value = 20;
            field<NumericUpDown>(form, "regroupingLevelNumericUpDown").Value = 60;
            field<NumericUpDown>(form, "commIntervalMPS4NumericUpDown").Value = 7;
            field<CheckBox>(form, "enableDSTCheckBox").Checked = true;
            click(form, "saveChangesButtonCustom_Click");

            Assert.Empty(boxes.Texts);
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(777, form.KDR04.Id);
            KDR04ProgrammerLib.KDR04 read = load().KDR04;
            // The value 777 must arrive as a ushort and the small values as bytes, because object
            // equality also compares the boxed types.
            Assert.Equal(new object[] { (ushort)777, (byte)20, (byte)60, (byte)7, true, true, (ushort)800 },
                new object[] { read.Id, read.StartTime, read.RegroupingLevel, read.Rs485Settings.CommIntervalForMPS4, read.IsEnableDST, read.IsEnableElectricityMeter, read.ImpulseConstantPerKWh });
            // The meter reading may have grown a little between the send and the read, so anything
            // from 12.5 up to 13 is accepted.
            Assert.InRange(read.ElectricityMeter, 12.5m, 13m);
            // This allows for the time the whole test has run since the clock was set, up to 54
            // seconds later.
            Assert.InRange(device(sssp => SSSPcomFunctions.getDateTime(sssp)), new DateTime(2031, 2, 3, 4, 5, 6), new DateTime(2031, 2, 3, 4, 6, 0));

            // Offline, Save hands the edited settings back without a controller.
            Constants.isOfflineMode = true;
            try
            {
                KDR04SettingsForm offline = show(new KDR04SettingsForm(L, settings));
                field<NumericUpDown>(offline, "idKDR04NumericUpDown").Value = 778;
                click(offline, "saveChangesButtonCustom_Click");
                Assert.Equal(778, offline.KDR04.Id);
            }
            finally
            {
                Constants.isOfflineMode = false;
            }
        }

        [Fact]
        public void AnalogInputCalibrationWritten()
        {
            Settings settings = load();
            // The form connects and reads the input as it opens.
            AnalogInputForm form = show(new AnalogInputForm(L, settings, settings.AnalogInputs[1]));
            field<CheckBox>(form, "manualCalibrationCheckBox").Checked = true;
            field<NumericUpDown>(form, "actualRawValueNumericUpDown").Value = 100;
            field<NumericUpDown>(form, "bottomCalValueNumericUpDown").Value = 5;
            // Each fix button stores the current raw value together with its calibrated value: raw
            // 100 with 5 at the bottom, and raw 3000 with 900 at the top.
            click(form, "fixBottomValueButtonCustom_Click");
            field<NumericUpDown>(form, "actualRawValueNumericUpDown").Value = 3000;
            field<NumericUpDown>(form, "topCalValueNumericUpDown").Value = 900;
            click(form, "fixTopValueButtonCustom_Click");
            field<NumericUpDown>(form, "maxRangeValueNumericUpDown").Value = 800;
            field<NumericUpDown>(form, "hysteresisNumericUpDown").Value = 3;
            click(form, "saveChangesButtonCustom_Click");

            Assert.Empty(boxes.Texts);
            // Save marks the form as needing a save, and the values are also already written to
            // the controller, as the read-back shows.
            Assert.True(form.NeedToSave);
            AnalogInput read = device(sssp => SSSPcomFunctions.getAnalogInput(sssp, 2));
            Assert.Equal(new int[] { 100, 5, 3000, 900, 800, 3 },
                new int[] { read.RawValueBottom, read.CalValueBottom, read.RawValueTop, read.CalValueTop, read.MaxValue, read.CalValueHysteresis });
            Assert.Equal(new int[] { 100, 5, 3000, 900, 800, 3 },
                new int[] { form.AnalogInput.RawValueBottom, form.AnalogInput.CalValueBottom, form.AnalogInput.RawValueTop, form.AnalogInput.CalValueTop, form.AnalogInput.MaxValue, form.AnalogInput.CalValueHysteresis });
        }

        [Fact]
        public void LightSourceAdded()
        {
            Settings settings = load();
            KDR04SettingsForm form = show(new KDR04SettingsForm(L, settings));
            // The expected ID is taken before the dialog opens, so it is the one the new light
            // source receives.
            byte id = settings.getFirstAvailableLightSourceId();
            // The handler is armed before the click, because the click blocks in LightSourceForm's
            // modal loop.
            whenOpened<LightSourceForm>(dialog =>
            {
                field<TextBox>(dialog, "nameTextBox").Text = "LED hala";
                field<NumericUpDown>(dialog, "hwMinValueNumericUpDown").Value = 4;
                field<NumericUpDown>(dialog, "preheatingTimeNumericUpDown").Value = 30;
                field<CheckBox>(dialog, "supportsSTANDBYModeCheckBox").Checked = true;
                click(dialog, "saveChangesButtonCustom_Click");
            });
            click(form, "newLightSourceButtonCustom_Click");

            Assert.Null(inDialog);
            Assert.Empty(boxes.Texts);
            // The new light source appears both in the in-memory settings and on the controller.
            Assert.Contains(settings.LightSources, ls => ls.Id == id && ls.Name == "LED hala");
            LightSource read = load().getLightSource(id);
            Assert.Equal(new object[] { "LED hala", (byte)4, (ushort)30, true }, new object[] { read.Name, read.HwMin, read.PreheatingTime, read.StandByEnabled });
        }

        [Fact]
        public void PanterAddedAndGroupOfPantersSaved()
        {
            Settings settings = load();
            // The list refreshes from the controller as it is shown; its Add opens PanterForm.
            PantersListForm list = show(new PantersListForm(settings, L));
            whenOpened<PanterForm>(dialog =>
            {
                field<NumericUpDown>(dialog, "addressNumericUpDown").Value = 7;
                // The dialog connects to modulator 7 before saving it.
                click(dialog, "connectButtonCustom_Click");
                click(dialog, "saveChangesButtonCustom_Click");
            });
            click(list, "addPanterButtonCustom_Click");

            PantersGroupForm group = show(new PantersGroupForm(L, settings, null, true));
            // The combo box holds addresses as bytes, so SelectedItem has to be a byte to match.
            field<ComboBox>(group, "freePantersComboBox").SelectedItem = (byte)7;
            click(group, "addPanterButtonCustom_Click");
            field<NumericUpDown>(group, "timeForReconnectionNumericUpDown").Value = 600;
            // Save is only enabled once the group holds a modulator.
            Assert.True(field<Button>(group, "saveChangesButtonCustom").Enabled);
            click(group, "saveChangesButtonCustom_Click");

            Assert.Null(inDialog);
            Assert.Empty(boxes.Texts);
            Assert.Equal(DialogResult.OK, group.DialogResult);
            // The list's grid was refreshed after the dialog closed, and modulator 7 is in its
            // first row.
            Assert.Equal((byte)7, field<DataGridView>(list, "pantersListDataGridView").Rows[0].Cells[0].Value);
            Settings read = load();
            // Only modulator 7 is on the controller, and it is the only member of group 1.
            Assert.Equal(new byte[] { 7 }, read.Panters.Select(p => p.Address));
            GroupOfPanters gop = Assert.Single(read.GroupsOfPanters);
            Assert.Equal(new object[] { (byte)1, (ushort)600, (byte)7 }, new object[] { gop.Id, gop.TimeForReconnection, gop.Panters.Single().Address });

            // A group that can't be found opens with an error and closes; .NET sets Cancel before
            // FormClosing, and the modulators stay as they were.
            PantersGroupForm missing = new PantersGroupForm(L, settings, null, false);
            forms.Add(missing);
            // Setting Cancel first matches what .NET sets before FormClosing runs for a dialog.
            missing.DialogResult = DialogResult.Cancel;
            missing.GetType().GetMethod("PantersGroupForm_FormClosing", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(missing, new object[] { missing, new FormClosingEventArgs(CloseReason.UserClosing, false) });
            // Exactly one box is recorded, the error about the missing group.
            Assert.Single(boxes.Texts);
            Assert.True(settings.Panters.Single().IsUsed);
        }

        [Fact]
        public void SensorAddedWithCalibrationAndGroupOfSensorsSaved()
        {
            Settings settings = load();
            SensorsListForm list = show(new SensorsListForm(L, settings));
            // The first handler is used by Add. The second is armed only after that click has
            // returned, so it takes the edit dialog that is opened next.
            whenOpened<SensorForm>(dialog =>
            {
                field<NumericUpDown>(dialog, "addressNumericUpDown").Value = 4;
                click(dialog, "connectButtonCustom_Click");
                click(dialog, "saveChangesButtonCustom_Click");
            });
            click(list, "addSensorButtonCustom_Click");
            // Edit (grid column 5) opens the sensor, which reads itself, for calibration.
            whenOpened<SensorForm>(dialog =>
            {
                field<CheckBox>(dialog, "manualCalibrationCheckBox").Checked = true;
                field<NumericUpDown>(dialog, "actualRawValueNumericUpDown").Value = 150;
                field<NumericUpDown>(dialog, "bottomLuxValueNumericUpDown").Value = 20;
                click(dialog, "fixBottomValueButtonCustom_Click");
                field<NumericUpDown>(dialog, "actualRawValueNumericUpDown").Value = 700;
                field<NumericUpDown>(dialog, "topLuxValueNumericUpDown").Value = 1200;
                click(dialog, "fixTopValueButtonCustom_Click");
            });
            DataGridView grid = field<DataGridView>(list, "sensorsListDataGridView");
            // Column 5, row 0 is the edit cell of the sensor that was just added.
            list.GetType().GetMethod("sensorsListDataGridView_CellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(list, new object[] { grid, new DataGridViewCellEventArgs(5, 0) });

            SensorsSIO02GroupForm group = show(new SensorsSIO02GroupForm(L, settings, null, true));
            field<ComboBox>(group, "freeSensorsSIO02ComboBox").SelectedItem = (byte)4;
            click(group, "addSensorButtonCustom_Click");
            field<NumericUpDown>(group, "calibrationConstantNumericUpDown").Value = 1.2m;
            click(group, "saveChangesButtonCustom_Click");

            Assert.Null(inDialog);
            Assert.Empty(boxes.Texts);
            Assert.Equal(DialogResult.OK, group.DialogResult);
            Settings read = load();
            SensorSIO02 sensor = Assert.Single(read.SensorsSIO02);
            Assert.Equal(new int[] { 4, 150, 20, 700, 1200 }, new int[] { sensor.Address, sensor.RawValueBottom, sensor.LuxValueBottom, sensor.RawValueTop, sensor.LuxValueTop });
            GroupOfSensorsSIO02 gos = Assert.Single(read.GroupsOfSensorsSIO02);
            // The decimal 1.2 entered in the form comes back from the controller as the double
            // 1.2.
            Assert.Equal(new object[] { (byte)1, 1.2, (byte)4 }, new object[] { gos.Id, gos.CalibrationConstant, gos.Sensors.Single().Address });
        }

        [Fact]
        public void SensorTestDimmingFromConfigMode()
        {
            RegulationArea area = new RegulationArea();
            area.Id = 2;
            device(sssp =>
            {
                // The sensor and area 2 are put straight onto the controller, without any form.
                SSSPcomFunctions.addNewSensorSIO02(sssp, 4);
                SSSPcomFunctions.setRegulationArea(sssp, area, true);
            });
            Settings settings = load();
            // Opened from the sensors list, as its edit does; it reads the sensor.
            SensorForm form = show(new SensorForm(L, false, settings, settings.getSensorSIO02(4)));
            field<NumericUpDown>(form, "dimmingLevelNumericUpDown").Value = 30;
            click(form, "sendDimLevelButton_Click");

            Assert.Empty(boxes.Texts);
            // The test level 30 is held for area 2, and the controller then reports mode 2.
            Assert.Equal((byte)30, standIn.GetHeldLevel(2));
            Assert.Equal(2, standIn.Mode);
        }

        [Fact]
        public void MPS4ModuleAddedAndEdited()
        {
            Settings settings = load();
            MPS4ModuleForm add = show(new MPS4ModuleForm(L, true, settings, null));
            field<NumericUpDown>(add, "addressNumericUpDown").Value = 12;
            click(add, "connectButtonCustom_Click");
            // The dialog connects to module 12 before adding it.
            click(add, "addMPS04ButtonCustom_Click");
            Assert.Equal(DialogResult.OK, add.DialogResult);

            // Offline the module is added at the address chosen last.
            Constants.isOfflineMode = true;
            try
            {
                // A new, empty Settings is used, so the offline add is checked on its own.
                Settings offline = new Settings();
                MPS4ModuleForm offlineAdd = show(new MPS4ModuleForm(L, true, offline, null));
                field<NumericUpDown>(offlineAdd, "addressNumericUpDown").Value = 5;
                click(offlineAdd, "addMPS04ButtonCustom_Click");
                // Offline, the module takes the address set last, 5, with no controller involved.
                Assert.Equal((byte)5, offline.ModulesMPS4.Single().Address);
            }
            finally
            {
                Constants.isOfflineMode = false;
            }

            // Opened again from the settings, as MainForm's "show" does; it reads the module.
            MPS4ModuleForm edit = show(new MPS4ModuleForm(L, false, settings, settings.ModulesMPS4[0]));
            field<NumericUpDown>(edit, "maxCountOfTimeoutsNumericUpDown").Value = 9;
            field<NumericUpDown>(edit, "timeForReconnectionNumericUpDown").Value = 300;
            click(edit, "saveChangesButtonCustom_Click");

            Assert.Empty(boxes.Texts);
            Assert.Equal(DialogResult.OK, edit.DialogResult);
            ModuleMPS4 read = Assert.Single(load().ModulesMPS4);
            // Editing keeps address 12 and writes the new time-out count and reconnection time.
            Assert.Equal(new int[] { 12, 9, 300 }, new int[] { read.Address, read.MaxCountOfTimeouts, read.TimeForReconnection });
        }

        [Fact]
        public void MDI8ModuleAddedAndCommSettingsSaved()
        {
            Settings settings = load();
            MDI8ListForm list = show(new MDI8ListForm(L, settings));
            field<NumericUpDown>(list, "addressNumericUpDown").Value = 20;
            // The module is added straight from the list form's address box, with no dialog in
            // between.
            click(list, "addModuleMDI8ButtonCustom_Click");

            MDI8CommSettingsForm comm = show(new MDI8CommSettingsForm(L, settings));
            field<NumericUpDown>(comm, "maxCountOfTimeoutsNumericUpDown").Value = 4;
            field<NumericUpDown>(comm, "timeForReconnectionNumericUpDown").Value = 90;
            click(comm, "saveChangesButtonCustom_Click");

            Assert.Empty(boxes.Texts);
            Assert.Equal(DialogResult.OK, comm.DialogResult);
            // The list's grid shows module 20 in its first row.
            Assert.Equal((byte)20, field<DataGridView>(list, "modulesMDI8ListDataGridView").Rows[0].Cells[0].Value);
            Settings read = load();
            Assert.Equal(new byte[] { 20 }, read.ModulesMDI8.Select(m => m.Address));
            // The time-out count and reconnection time are read back from the controller's MDI8
            // settings.
            Assert.Equal(new int[] { 4, 90 }, new int[] { read.KDR04.Mdi8ModulesSetting.MaxCountOfTimeouts, read.KDR04.Mdi8ModulesSetting.TimeForReconnection });
        }

        [Fact]
        public void RegulationAreaWithSectionAndGroupSaved()
        {
            // A modulator in a group of modulators, which a new area needs.
            device(sssp =>
            {
                // Modulator 7 and group 1 are written straight to the controller. A new area needs
                // a group of modulators that is not used yet, which the assertion below checks.
                SSSPcomFunctions.addNewPanterIIIUnit(sssp, 7, 0);
                GroupOfPanters gop = new GroupOfPanters(1);
                gop.Panters.Add(new Panter(7));
                SSSPcomFunctions.setGroupOfPantersIIIUnits(sssp, gop);
            });
            Settings settings = load();
            Assert.True(settings.isAtLeastOneGroupOfPantersNotUsed());
            RegulationAreaForm area = show(new RegulationAreaForm(L, settings, 0, true));
            field<TextBox>(area, "nameTextBox").Text = "Hala C";

            // "Add direct dimming section" opens DimmingSectionForm; its "add group" opens GroupForm.
            whenOpened<DimmingSectionForm>(section =>
            {
                field<TextBox>(section, "nameTextBox").Text = "Rad okien";
                field<ComboBox>(section, "lightSourceTypeComboBoxCustom").SelectedIndex = 0;
                field<CustomControls.CheckBoxComboBoxCustom>(section, "groupsOfpantersCheckBoxComboBoxCustom").CheckBoxItems[1].Checked = true;
                // This is armed while the section dialog is already open and before its "add
                // group" click, so the GroupForm opens inside the section's own modal loop.
                whenOpened<GroupForm>(group =>
                {
                    field<TextBox>(group, "nameTextBox").Text = "Svietidla 1";
                    // The combo box holds translated texts, so the item is chosen by the English
                    // text for a constant value.
                    field<ComboBox>(group, "percLevelSourceComboBoxCustom").SelectedItem = Translations.getTextForConstantValue(L);
                    field<KDR04ProgrammerLib.CustomizedControls.NumericUpDownCustomRange>(group, "percLevelConstantValueNumericUpDown").Value = 40;
                    Assert.True(field<Button>(group, "saveChangesButtonCustom").Enabled);
                    click(group, "saveChangesButtonCustom_Click");
                });
                click(section, "addNewGroupsPercLevelButtonCustom_Click");
                // The section's Save is only enabled once it has a group.
                Assert.True(field<Button>(section, "saveChangesButtonCustom").Enabled);
                click(section, "saveChangesButtonCustom_Click");
            });
            click(area, "addDimSecDirectDimmingButtonCustom_Click");
            Assert.True(field<Button>(area, "saveChangesButtonCustom").Enabled);
            click(area, "saveChangesButtonCustom_Click");

            Assert.Null(inDialog);
            Assert.Empty(boxes.Texts);
            Assert.Equal(DialogResult.OK, area.DialogResult);
            RegulationArea read = Assert.Single(load().RegulationAreas);
            DimmingSection ds = Assert.Single(read.DimmingSections);
            Group g = Assert.Single(ds.Groups);
            Assert.Equal(new object[] { "Hala C", "Rad okien", DimmingType.DirectDimming, (byte)1, "Svietidla 1", (sbyte)40 },
                new object[] { read.Name, ds.Name, ds.Type, ds.GroupsOfPanters.Single().Id, g.Name, g.PercLevelConstantValue });
            // After the load, the section's group and the area's only group are the same object.
            Assert.Same(g, read.Groups.Single());
        }

        [Fact]
        public void GroupScheduleChosenByAClickAndMotionInputsChosen()
        {
            Settings settings = load();
            RegulationArea area = new RegulationArea { Id = 1, Name = "Hala A" };
            // A percentage schedule with ID 5 that covers all seven days is the only one offered
            // to the group.
            area.PercentageLevelSchedulesData.Add(new ScheduleData(ScheduleType.PercRequest, 0, 100) { Id = 5, Name = "Cely tyzden", UsedDays = new[] { true, true, true, true, true, true, true } });
            DimmingSection section = new DimmingSection { Id = 1, Name = "Rad okien", Type = DimmingType.DirectDimming };
            area.DimmingSections.Add(section);
            settings.RegulationAreas.Add(area);
            // As the section's "add group" opens it.
            GroupForm group = show(new GroupForm(L, false, settings, area, settings.LightSources[0], null, true, false, null, "20", section));

            // The schedule source opens the selection; a click on the preview selects it.
            whenOpened<SchedulesSelectionForm>(dialog =>
            {
                // Single throws unless the preview holds exactly one Button, which is the
                // thumbnail of schedule 5. leftClick sends it real mouse messages, so selecting it
                // works as with a user's click.
                leftClick(field<SchedulesPreviewPanel>(dialog, "schPreviewPanel").Controls.OfType<Button>().Single());
                click(dialog, "saveChangesButtonCustom_Click");
            });
            // Choosing this source in the combo box opens the schedule selection, which the
            // handler armed above drives.
            field<ComboBox>(group, "percLevelSourceComboBoxCustom").SelectedItem = Translations.getTextForDimmingSchedule(L);
            whenOpened<DINforMotionSelectionForm>(dialog =>
            {
                // Setting cell [3, 0] to true ticks the digital input offered in the first row.
                field<DataGridView>(dialog, "modulesMDI8ListDataGridView")[3, 0].Value = true;
                click(dialog, "saveChangesButtonCustom_Click");
            });
            click(group, "SelectDINforMotionModeButtonCustom_Click");

            Assert.Null(inDialog);
            Assert.Empty(boxes.Texts);
            Group g = field<Group>(group, "group");
            Assert.Equal(new byte[] { 5 }, g.PercLevelSchedulesIds);
            // Only schedule 5 and the DigIOI of the third digital input in the cloned settings end
            // up in the group.
            Assert.Equal(new byte[] { field<Settings>(group, "settingsCloned").DigitalInputs[2].DigIOI }, g.MotionModeDigIOI);

            // A two-level compensation selected and then removed in its picker leaves nothing to save.
            area.TwoStateCompensationsData.Add(new ScheduleData(ScheduleType.TwoStateCompensation, -100, 100, false, 1, "", 0));
            // The picker starts with no compensation selected.
            TwoStateCompSelectionForm picker = show(new TwoStateCompSelectionForm(L, settings, area, new List<byte>(), "Svietidla 1"));
            SchedulesPreviewPanel preview = field<SchedulesPreviewPanel>(picker, "schPreviewPanel");
            Button thumbnail = preview.Controls.OfType<Button>().Single();
            // Clicking the only thumbnail selects it, which enables Save.
            leftClick(thumbnail);
            Assert.True(field<Button>(picker, "saveChangesButtonCustom").Enabled);
            // removeSchedule acts on the button held in buttonForContextMenu, so that field is set
            // directly before the call.
            typeof(SchedulesPreviewPanel).GetField("buttonForContextMenu", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(preview, thumbnail);
            click(preview, "removeSchedule");
            // Once the selected compensation is removed, there is nothing left to save and Save is
            // disabled again.
            Assert.False(field<Button>(picker, "saveChangesButtonCustom").Enabled);
        }
    }
}
