using System.Windows.Forms;

namespace KDR04ProgrammerLib.CustomizedControls
{
    /// <summary>
    /// Button, ktory vyvolava aj udalosti DoubleClick a MouseDoubleClick (standardny Button ich
    /// nevyvolava).
    /// </summary>
    public class DoubleClickButton : Button
    {
        public DoubleClickButton() : base()
        {
            //povolenie dvojkliku
            SetStyle(ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, true);
        }
    }
}
