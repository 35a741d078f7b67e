using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace KDR04ProgrammerLib.CustomizedControls
{
    /// <summary>
    /// NumericUpDown, ktoreho hodnota lezi vo vnutornom rozsahu [InnerMin, InnerMax] (vo vnutri
    /// Minimum..Maximum), pricom ak je UseZeroValue, je dovolena aj hodnota 0. Napr. InnerMin 10,
    /// InnerMax 100 a UseZeroValue: dovolene su 0 a 10..100; sipka dole z 10 da 0, sipka hore z 0
    /// da 10.
    /// </summary>
    public class NumericUpDownCustomRange : NumericUpDown
    {
        [Browsable(true), Category("Data"), Description("Najmensia dovolena hodnota (okrem nuly pri UseZeroValue)"), DefaultValue(typeof(decimal), "0")]
        public decimal InnerMin
        {
            get
            {
                return this.innerMin;
            }
            set
            {
                this.innerMin = value;
                this.Value = getValueInRange(this.Value);
            }
        }

        [Browsable(true), Category("Data"), Description("Najvacsia dovolena hodnota"), DefaultValue(typeof(decimal), "100")]
        public decimal InnerMax
        {
            get
            {
                return this.innerMax;
            }
            set
            {
                this.innerMax = value;
                this.Value = getValueInRange(this.Value);
            }
        }

        [Browsable(true), Category("Data"), Description("Oznacuje ci je okrem vnutorneho rozsahu dovolena aj hodnota 0"), DefaultValue(false)]
        public bool UseZeroValue
        {
            get
            {
                return this.useZeroValue;
            }
            set
            {
                this.useZeroValue = value;
                this.Value = getValueInRange(this.Value);
            }
        }

        decimal innerMin = 0;
        decimal innerMax = 100;
        bool useZeroValue = false;

        /// <summary>
        /// Vrati dovolenu hodnotu najblizsiu k value: 0 ostane 0 pri UseZeroValue, hodnota pod
        /// InnerMin da InnerMin, nad InnerMax da InnerMax. Vysledok je este obmedzeny na
        /// Minimum..Maximum.
        /// </summary>
        private decimal getValueInRange(decimal value)
        {
            if (!(this.useZeroValue && value == 0))
            {
                if (value < this.innerMin)
                {
                    value = this.innerMin;
                }
                if (value > this.innerMax)
                {
                    value = this.innerMax;
                }
            }
            return Math.Max(this.Minimum, Math.Min(this.Maximum, value));
        }

        /// <summary>
        /// Kazda zmena hodnoty (z kodu, pisanim aj sipkami) sa upravi na dovolenu hodnotu. Udalost
        /// ValueChanged sa vyvola len raz, s uz upravenou hodnotou.
        /// </summary>
        protected override void OnValueChanged(EventArgs e)
        {
            decimal allowedValue = getValueInRange(this.Value);
            if (allowedValue != this.Value)
            {
                this.Value = allowedValue;
                return;
            }
            base.OnValueChanged(e);
        }

        /// <summary>
        /// Pri UseZeroValue ide sipka dole z InnerMin (alebo menej) rovno na 0.
        /// </summary>
        public override void DownButton()
        {
            if (this.useZeroValue && this.Value <= this.innerMin)
            {
                this.Value = getValueInRange(0);
                return;
            }
            base.DownButton();
        }
    }
}
