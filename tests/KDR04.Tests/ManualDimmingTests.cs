using System;
using System.Net;
using System.Net.Sockets;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ControllerStandIn;
using KDR04ProgrammerLib;
using ManualDimming;
using Xunit;

namespace KDR04.Tests
{
    /// <summary>
    /// The manual dimming window (ManualDimming) driven through its own handlers against the
    /// controller stand-in on loopback.
    /// </summary>
    public class ManualDimmingTests : IDisposable
    {
        readonly KDR04StandIn standIn = new KDR04StandIn(IPAddress.Loopback, 0, 0);
        readonly RegulationForm form;
        /// <summary>
        /// Created with the test object, so its timer is already running before any handler can
        /// open a modal box.
        /// </summary>
        readonly MessageBoxes messageBoxes = new MessageBoxes();

        public ManualDimmingTests()
        {
            standIn.Start();
            Constants.PORT = standIn.TcpPort;
            // One regulation area (id 2) on the controller.
            TcpClient client = new TcpClient("127.0.0.1", Constants.PORT);
            SSSP sssp = new SSSP(client.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);
            while (SSSPcomFunctions.getKDR04State(sssp) == StateKDR04.Start) Thread.Sleep(100);
            SSSPcomFunctions.activateConfigMode(Language.English, sssp, Constants.defaultTimeInConfigMode);
            RegulationArea area = new RegulationArea();
            area.Id = 2;
            SSSPcomFunctions.setRegulationArea(sssp, area, true);
            // Saving also puts the device back into automatic mode, so the form starts with no
            // manual control active, which the third test relies on.
            SSSPcomFunctions.saveSettingsToEEPROMandActivateAutomaticMode(sssp);
            // The setup connection is closed before the form is created, so the form works over
            // its own connection.
            SSSPcomFunctions.closeConnection(client);

            form = new RegulationForm("127.0.0.1", Language.English);
        }

        public void Dispose()
        {
            messageBoxes.Dispose();
            form.Dispose();
            standIn.Stop();
        }

        T field<T>(string name)
        {
            // Reads a non-public instance field by name. A misspelt name makes GetField return
            // null, and the call then fails with a NullReferenceException.
            return (T)typeof(RegulationForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        void click(string handler)
        {
            // Invokes a private handler as the button would, with the form as sender. An exception
            // thrown inside the handler arrives wrapped in a TargetInvocationException.
            typeof(RegulationForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        [Fact]
        public void ControlModeListsAreasSendsLevelsAndReturnsToAutomatic()
        {
            field<CheckBox>("infinityModeCheckBox").Checked = true;
            click("activateControlModeButtonCustom_Click");
            Assert.Equal(3, standIn.Mode);
            ComboBox areas = field<ComboBox>("regAreasComboBoxCustom");
            Assert.Equal(new object[] { (ushort)2 }, areas.Items.Cast<object>());

            field<NumericUpDown>("percentageNumericUpDown").Value = 40;
            field<RadioButton>("broadcastRadioButton").Checked = true;
            click("sendCodeButtonCustom_Click");
            Assert.Equal((byte)40, standIn.GetHeldLevel(2));

            field<RadioButton>("groupRadioButton").Checked = true;
            field<NumericUpDown>("groupIdNumericUpDown").Value = 5;
            field<NumericUpDown>("percentageNumericUpDown").Value = 55;
            click("sendCodeButtonCustom_Click");
            Assert.Equal((byte)55, standIn.GetHeldGroupLevel(2, 5));

            // DALI row 2, position 5 is lamp id 2 * 64 + 192 + 4 = 324.
            field<RadioButton>("lampIDRadioButton").Checked = true;
            field<NumericUpDown>("daliFormatRowCustomNumericUpDown").Value = 2;
            field<NumericUpDown>("daliFormatIndexCustomNumericUpDown").Value = 5;
            field<NumericUpDown>("percentageNumericUpDown").Value = 70;
            click("sendCodeButtonCustom_Click");
            Assert.Equal((byte)70, standIn.GetHeldLampLevel(2, 324));

            click("deactivateConfigmodeButtonCustom_Click");
            Assert.Equal(1, standIn.Mode);
            Assert.Empty(areas.Items);
        }

        [Fact]
        public void DaliRowAndPositionHideNotDefinedAndGiveTheLampId()
        {
            // The form is shown so that Visible reports the label's own state; on a form that was
            // never shown, every child control reports Visible as false.
            form.Show();
            NumericUpDown lampId = field<NumericUpDown>("lampIdNumericUpDown");
            Label notDefined = field<Label>("notDefinedLabel");
            lampId.Value = 100;
            Assert.True(notDefined.Visible);

            // Setting row 2 and position 5 hides the label and writes the lamp id, 324, back into
            // the lamp id box.
            field<NumericUpDown>("daliFormatRowCustomNumericUpDown").Value = 2;
            field<NumericUpDown>("daliFormatIndexCustomNumericUpDown").Value = 5;
            Assert.False(notDefined.Visible);
            Assert.Equal(324, lampId.Value);
        }

        [Fact]
        public void LevelOutsideControlModeGivesTheErrorText()
        {
            ComboBox areas = field<ComboBox>("regAreasComboBoxCustom");
            // The area is placed in the combo box directly, without the control-mode handler, so
            // the device is still in automatic mode when the level is sent.
            areas.Items.Add((ushort)2);
            areas.SelectedIndex = 0;
            field<RadioButton>("broadcastRadioButton").Checked = true;
            click("sendCodeButtonCustom_Click");

            Assert.Null(standIn.GetHeldLevel(2));
            Assert.Contains(messageBoxes.Texts, t => t.Contains("nie je aktívny režim manuálnej regulácie"));
        }
    }
}
