using System;
using System.IO;
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.CustomizedControls;
using Xunit;

namespace KDR04.Tests
{
    // The rules of KDR04ProgrammerLib's own helpers and controls that the schedule, group and
    // settings forms rely on.
    public class ControlsAndHelpersTests
    {
        [Fact]
        public void DateIntervalsIntersectOnASharedDayAndCompareByDateOnly()
        {
            DateTimeInterval march = new DateTimeInterval(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));

            Assert.True(march.intersectInterval(new DateTimeInterval(new DateTime(2026, 3, 31, 23, 0, 0), new DateTime(2026, 4, 10))));
            Assert.True(march.intersectInterval(new DateTimeInterval(new DateTime(2026, 3, 10), new DateTime(2026, 3, 12))));
            Assert.False(march.intersectInterval(new DateTimeInterval(new DateTime(2026, 4, 1), new DateTime(2026, 4, 30))));
            Assert.True(march.equals(new DateTimeInterval(new DateTime(2026, 3, 1, 8, 30, 0), new DateTime(2026, 3, 31, 17, 0, 0))));
            Assert.False(march.equals(new DateTimeInterval(new DateTime(2026, 3, 1), new DateTime(2026, 3, 30))));
            Assert.True(march.equals(march.clone()));
        }

        [Fact]
        public void ConstantLevelStaysInTheInnerRangeOrZeroWhenAllowed()
        {
            NumericUpDownCustomRange level = new NumericUpDownCustomRange { Minimum = 0, Maximum = 100, InnerMin = 20, InnerMax = 100 };

            level.Value = 5;
            Assert.Equal(20, level.Value);

            level.UseZeroValue = true;
            level.Value = 0;
            Assert.Equal(0, level.Value);
            level.UpButton();
            Assert.Equal(20, level.Value);
            level.DownButton();
            Assert.Equal(0, level.Value);

            level.UseZeroValue = false;
            Assert.Equal(20, level.Value);

            // The tiles' value dialog is given 100 and the light source's minimum, in that order.
            Assert.Equal(0, newConstantValueForm(0, 20, true).ConstantValue);
            Assert.Equal(20, newConstantValueForm(5, 20, false).ConstantValue);
        }

        // The dialog saved at once, as its Save button does.
        static KDR04ProgrammerLib.Forms.EditConstantValueForm newConstantValueForm(byte value, byte hwMin, bool standBy)
        {
            KDR04ProgrammerLib.Forms.EditConstantValueForm form = new KDR04ProgrammerLib.Forms.EditConstantValueForm(Language.English, false, value, 100, hwMin, standBy, false,
                System.Drawing.Color.White, System.Drawing.Color.Gray, System.Drawing.Color.White, System.Drawing.Color.Black, "", "");
            form.GetType().GetMethod("saveChangesButtonCustom_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
            return form;
        }

        [Fact]
        public void MacAddressBoxGivesTheSixBytesTyped()
        {
            MacAddressMaskedTextBox mac = new MacAddressMaskedTextBox();
            mac.Text = "0a:1B:2c:3d:4e:ff";

            Assert.Equal(new byte[] { 0x0A, 0x1B, 0x2C, 0x3D, 0x4E, 0xFF }, mac.getMacAddreesAsByteArray());
        }

        [Fact]
        public void ConsumptionHistoryKeepsItsValuesInOrderThroughItsFile()
        {
            LiveChartCurveData history = new LiveChartCurveData(0);
            DateTime start = new DateTime(2026, 12, 1, 10, 0, 0);
            history.addCurveValue(start, 10.5m);
            history.addCurveValue(start.AddMinutes(1), 11m);
            history.addCurveValue(start.AddMinutes(2), 9.25m);
            string file = Path.GetTempFileName();
            try
            {
                new Serializer().serializeConsumptionData(file, history);
                LiveChartCurveData loaded = new Serializer().deSerializeConsumptionData(file);

                Assert.Equal(new[] { 10.5m, 11m, 9.25m }, loaded.CurveValues.ConvertAll(v => v.Value));
                Assert.Equal(start.AddMinutes(2), loaded.CurveValues[2].DateTime);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
