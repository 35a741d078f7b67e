// STAND-IN, not project code: a plain stand-in for the outside library TrackBar.Dotnetrix.Controls (a track
// bar that can sit on a transparent background), which this project can't have. Written from this project's
// callers; it has only what they use. Maximum, Value, TickFrequency, Orientation, AutoSize, the Scroll event
// and ISupportInitialize all come from the Windows Forms track bar.
namespace TrackBar.Dotnetrix.Controls
{
    public class TrackBar : System.Windows.Forms.TrackBar
    {
        public TrackBar()
        {
            // The callers give it BackColor = Transparent, which a plain track bar refuses.
            SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
        }
    }
}
