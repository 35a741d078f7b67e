using System.Windows.Forms;

namespace KDR04ProgrammerLib.CustomizedControls
{
    /// <summary>
    /// Button, ktory vyvolava aj udalosti DoubleClick a MouseDoubleClick (standardny Button ich
    /// nevyvolava).
    /// </summary>
    public class DoubleClickButton : Button
    {
        //Click a MouseClick vyvolava uz Control (StandardClick), ButtonBase ich v OnMouseUp vyvolava znova
        private bool inMouseUp = false;

        public DoubleClickButton() : base()
        {
            //povolenie dvojkliku
            SetStyle(ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, true);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            inMouseUp = true;
            base.OnMouseUp(mevent);
            inMouseUp = false;
        }

        protected override void OnClick(System.EventArgs e)
        {
            if (!inMouseUp) base.OnClick(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (!inMouseUp) base.OnMouseClick(e);
        }
    }
}
