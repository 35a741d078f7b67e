using System.Windows.Forms;

namespace ManualDimming
{
    /// <summary>
    /// NumericUpDown pouzivany vo formulari RegulationForm; sprava sa ako standardny NumericUpDown.
    /// </summary>
    public class CustomNumericUpDown : NumericUpDown
    {
    }
}
