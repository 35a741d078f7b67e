using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KDR04ProgrammerLib.CustomizedControls
{
    /// <summary>
    /// Button s ikonou v BackgroundImage: povoleny ukazuje povodnu ikonu (OriginalBackgroundImage),
    /// zakazany jej sivu verziu.
    /// </summary>
    public class ButtonWithIcon : Button
    {
        [Browsable(true), Category("Appearance"), Description("Povodna (farebna) ikona tlacidla, zobrazena ked je tlacidlo povolene"), DefaultValue(null)]
        public Image OriginalBackgroundImage
        {
            get
            {
                return this.originalBackgroundImage;
            }
            set
            {
                this.originalBackgroundImage = value;
                refreshIcon();
            }
        }

        Image originalBackgroundImage = null;

        /// <summary>
        /// Siva ikona vytvorena z OriginalBackgroundImage pre zakazane tlacidlo.
        /// </summary>
        Image disabledBackgroundImage = null;

        /// <summary>
        /// Nastavi BackgroundImage podla OriginalBackgroundImage a stavu Enabled: povolene tlacidlo
        /// ma povodnu ikonu, zakazane sivu. Bez OriginalBackgroundImage ostane BackgroundImage ako je.
        /// </summary>
        public void refreshIcon()
        {
            if (this.originalBackgroundImage == null)
            {
                return;
            }
            Image oldDisabledBackgroundImage = this.disabledBackgroundImage;
            this.disabledBackgroundImage = null;
            if (this.Enabled)
            {
                this.BackgroundImage = this.originalBackgroundImage;
            }
            else
            {
                this.disabledBackgroundImage = ToolStripRenderer.CreateDisabledImage(this.originalBackgroundImage);
                this.BackgroundImage = this.disabledBackgroundImage;
            }
            //predchadzajuca siva ikona sa uvolni az ked uz nie je zobrazena
            if (oldDisabledBackgroundImage != null)
            {
                oldDisabledBackgroundImage.Dispose();
            }
        }

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            refreshIcon();
            base.OnEnabledChanged(e);
        }
    }
}
