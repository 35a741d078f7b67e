using System;
using System.Windows.Forms;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// MaskedTextBox pre zadanie MAC adresy v tvare "xx:xx:xx:xx:xx:xx" (6 dvojic hexa cislic
    /// oddelenych dvojbodkou). Prijima len hexa cislice.
    /// </summary>
    public class MacAddressMaskedTextBox : MaskedTextBox
    {
        public MacAddressMaskedTextBox() : base()
        {
            //dvojbodka je zadana ako literal, aby nezavisela od oddelovaca casu v kulture
            this.Mask = @"AA\:AA\:AA\:AA\:AA\:AA";
        }

        /// <summary>
        /// Znaky, ktore nie su hexa cislice, sa nevpisu (riadiace znaky ako Backspace prejdu).
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!Uri.IsHexDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Vrati 6 bajtov MAC adresy: i-ta dvojica hexa cislic v Text (oddelene ':') je i-ty bajt,
        /// napr. "00:1a:2B:3c:4d:ff" da {0x00, 0x1A, 0x2B, 0x3C, 0x4D, 0xFF}. Dvojica s jednou
        /// cislicou sa cita ako jednomiestne cislo; neuplna adresa vyvola vynimku.
        /// </summary>
        public byte[] getMacAddreesAsByteArray()
        {
            string[] parts = this.Text.Split(':');
            byte[] macAddress = new byte[6];
            for (int i = 0; i < 6; i++)
            {
                macAddress[i] = Convert.ToByte(parts[i].Trim(), 16);
            }
            return macAddress;
        }
    }
}
