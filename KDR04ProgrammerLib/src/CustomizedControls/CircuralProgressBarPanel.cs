/*
 * Draws a circular progress indicator on a panel. Each property setter stores its value and
 * invalidates, and OnPaint recomputes the whole picture from the current fields. OnPaint either
 * fills a red circle when IsError is set, or fills a pie for the fraction of the range and then
 * outlines the circle in CircleColor. The circle is inscribed in the panel's bounds, so a
 * non-square panel gives an ellipse.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace KDR04ProgrammerLib.CustomizedControls
{
    /// <summary>
    /// Panel s kruhovym ukazovatelom priebehu: vysec od 12. hodiny v smere hodinovych ruciciek
    /// zodpoveda podielu (Value - MinValue) / (MaxValue - MinValue). Pri IsError je cely kruh
    /// cerveny.
    /// </summary>
    public class CircuralProgressBarPanel : Panel
    {
        [Browsable(true), Category("Appearance"), Description("Farba kruhu a vysece priebehu"), DefaultValue(typeof(Color), "MediumPurple")]
        public Color CircleColor
        {
            get
            {
                return this.circleColor;
            }
            set
            {
                this.circleColor = value;
                Invalidate();
            }
        }

        [Browsable(true), Category("Appearance"), Description("Oznacuje chybu; kruh sa vtedy kresli cely cervenou farbou"), DefaultValue(false)]
        public bool IsError
        {
            get
            {
                return this.isError;
            }
            set
            {
                this.isError = value;
                Invalidate();
            }
        }

        [Browsable(true), Category("Behavior"), Description("Hodnota prazdneho kruhu"), DefaultValue(0F)]
        public float MinValue
        {
            get
            {
                return this.minValue;
            }
            set
            {
                this.minValue = value;
                Invalidate();
            }
        }

        [Browsable(true), Category("Behavior"), Description("Hodnota plneho kruhu (musi byt ina ako MinValue)"), DefaultValue(100F)]
        public float MaxValue
        {
            get
            {
                return this.maxValue;
            }
            set
            {
                this.maxValue = value;
                Invalidate();
            }
        }

        [Browsable(true), Category("Behavior"), Description("Aktualna hodnota priebehu"), DefaultValue(100F)]
        public float Value
        {
            get
            {
                return this.value;
            }
            set
            {
                this.value = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Initial values match the DefaultValue attributes, which decide what the designer
        /// serializes.
        /// </summary>
        Color circleColor = Color.MediumPurple;
        bool isError = false;
        float minValue = 0F;
        float maxValue = 100F;
        float value = 100F;

        public CircuralProgressBarPanel() : base()
        {
            //Aktivacia double bufferingu pre odstranenie "blikania" pri prekresleni ovladacu
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            // Allows a Transparent BackColor, so the area outside the circle shows the parent.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// Kresli obrys kruhu a vysec priebehu farbou CircleColor, pri IsError plny cerveny kruh.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Panel's base paint raises the Paint event, so anything drawn by its handlers ends up
            // under the circle.
            base.OnPaint(e);
            Graphics graphics = e.Graphics;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;       //vyhladzovanie AntiAlias

            // One pixel smaller so the outline's right and bottom edges stay inside. A panel of 1
            // px or less in either size leaves nothing to draw.
            Rectangle circleRectangle = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
            if (circleRectangle.Width <= 0 || circleRectangle.Height <= 0)
            {
                return;
            }

            // An error shows only the solid red circle, with no outline, and Value is ignored.
            if (this.isError)
            {
                graphics.FillEllipse(Brushes.Red, circleRectangle);
                return;
            }

            //Vysec priebehu od 12. hodiny v smere hodinovych ruciciek
            float sweepAngle = 360F * (this.value - this.minValue) / (this.maxValue - this.minValue);
            // A Value at or below MinValue gives a zero or negative sweep, so only the outline is
            // drawn.
            if (sweepAngle > 0)
            {
                using (SolidBrush circleBrush = new SolidBrush(this.circleColor))
                {
                    // GDI+ angles run clockwise from 3 o'clock, so -90 starts at 12 o'clock. The
                    // cap keeps values over MaxValue at a full circle, for example 150 gives 540,
                    // which becomes 360.
                    graphics.FillPie(circleBrush, circleRectangle, -90F, System.Math.Min(sweepAngle, 360F));
                }
            }

            //Obrys kruhu
            using (Pen circlePen = new Pen(this.circleColor))
            {
                // Drawn after the pie so the outline stays visible on top of it.
                graphics.DrawEllipse(circlePen, circleRectangle);
            }
        }
    }
}
