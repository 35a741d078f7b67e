/*
 * Draws an image-only button whose look follows its own state flags. The mouse overrides set
 * isMouseOver and isMouseDown and invalidate. The property setters store their value and
 * invalidate too. OnPaint then reads those flags, Enabled and BackgroundImageLayout to pick the
 * fill color, the image and its rectangle. It paints everything itself and draws no button text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace KDR04ProgrammerLib.CustomizedControls
{
    /// <summary>
    /// Button kresleny len obrazkom na pozadi a okrajom. Ked je mys nad tlacidlom alebo je
    /// stlacene, kresli sa BackgroundImageSelected; zakazane tlacidlo ma pozadie BackColorDisabled.
    /// </summary>
    public class ButtonImage : Button
    {
        [Browsable(true), Category("Appearance"), Description("Farba pozadia zakazaneho tlacidla"), DefaultValue(typeof(Color), "Gainsboro")]
        public Color BackColorDisabled
        {
            get
            {
                return this.backColorDisabled;
            }
            set
            {
                this.backColorDisabled = value;
                // Repaints at once so the new color shows; the other two setters do the same.
                Invalidate();
            }
        }

        [Browsable(true), Category("Appearance"), Description("Farba okraja tlacidla"), DefaultValue(typeof(Color), "Silver")]
        public Color BorderColor
        {
            get
            {
                return this.borderColor;
            }
            set
            {
                this.borderColor = value;
                Invalidate();
            }
        }

        [Browsable(true), Category("Appearance"), Description("Obrazok na pozadi, ked je mys nad tlacidlom alebo je tlacidlo stlacene"), DefaultValue(null)]
        public Image BackgroundImageSelected
        {
            get
            {
                return this.backgroundImageSelected;
            }
            set
            {
                this.backgroundImageSelected = value;
                Invalidate();
            }
        }

        /// <summary>
        /// These initial values match the DefaultValue attributes above, which the designer uses to
        /// decide what to serialize, so keep both in step.
        /// </summary>
        Color backColorDisabled = Color.Gainsboro;
        Color borderColor = Color.Silver;
        Image backgroundImageSelected = null;
        /// <summary>
        /// Written only by the mouse overrides below and read only in OnPaint.
        /// </summary>
        bool isMouseOver = false;
        bool isMouseDown = false;

        public ButtonImage() : base()
        {
            //Aktivacia double bufferingu pre odstranenie "blikania" pri prekresleni ovladacu
            SetStyle(ControlStyles.UserPaint, true);
            // With UserPaint, OnPaint does all the drawing. AllPaintingInWmPaint skips the
            // separate background erase that would otherwise clear the control before each paint.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // Resizing repaints the whole control, which is needed because the Center, Stretch and
            // Zoom rectangles depend on the client size.
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            this.isMouseOver = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            this.isMouseOver = false;
            // Leaving also clears the pressed flag, so the selected image is not kept once the
            // pointer is gone.
            this.isMouseDown = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.isMouseDown = true;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.isMouseDown = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Vrati obdlznik, do ktoreho sa kresli obrazok podla BackgroundImageLayout
        /// (None vlavo hore, Center v strede, Stretch cez cele tlacidlo, Zoom s pomerom stran).
        /// </summary>
        private Rectangle getImageRectangle(Image image)
        {
            Rectangle client = this.ClientRectangle;
            switch (this.BackgroundImageLayout)
            {
                case ImageLayout.Center:
                    // Centered at natural size, for example client 100x40 and image 32x32 give
                    // (34, 4, 32, 32). A larger image gets negative offsets and is cropped evenly
                    // on both sides.
                    return new Rectangle((client.Width - image.Width) / 2, (client.Height - image.Height) / 2, image.Width, image.Height);
                case ImageLayout.Stretch:
                    return client;
                case ImageLayout.Zoom:
                {
                    // The smaller ratio keeps the whole image inside with its aspect kept, for
                    // example client 100x40 and image 50x50 give scale min(2, 0.8) = 0.8, so a
                    // 40x40 image at (30, 0).
                    float scale = System.Math.Min((float)client.Width / image.Width, (float)client.Height / image.Height);
                    int width = (int)(image.Width * scale);
                    int height = (int)(image.Height * scale);
                    return new Rectangle((client.Width - width) / 2, (client.Height - height) / 2, width, height);
                }
                default:
                    // None and any other layout are drawn unscaled at the top left. Tile never
                    // gets here because OnPaint handles it with a texture brush.
                    return new Rectangle(0, 0, image.Width, image.Height);
            }
        }

        /// <summary>
        /// Kresli pozadie (BackColor, zakazane BackColorDisabled), obrazok (BackgroundImage, pri
        /// mysi nad tlacidlom alebo stlaceni BackgroundImageSelected ak je zadany) a okraj
        /// BorderColor hrubky 1 px.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;

            //Pozadie
            using (SolidBrush backBrush = new SolidBrush(this.Enabled ? this.BackColor : this.backColorDisabled))
            {
                graphics.FillRectangle(backBrush, this.ClientRectangle);
            }

            //Obrazok
            Image image = this.BackgroundImage;
            // The selected image is used only while enabled, so a disabled button keeps
            // BackgroundImage even under the mouse.
            if (this.Enabled && (this.isMouseOver || this.isMouseDown) && this.backgroundImageSelected != null)
            {
                image = this.backgroundImageSelected;
            }
            if (image != null)
            {
                if (this.BackgroundImageLayout == ImageLayout.Tile)
                {
                    using (TextureBrush textureBrush = new TextureBrush(image, WrapMode.Tile))
                    {
                        graphics.FillRectangle(textureBrush, this.ClientRectangle);
                    }
                }
                else
                {
                    graphics.DrawImage(image, getImageRectangle(image));
                }
            }

            //Okraj
            using (Pen borderPen = new Pen(this.borderColor))
            {
                // Width - 1 and Height - 1 keep the right and bottom edges of the 1 px border
                // inside the client area, since DrawRectangle strokes up to x + width.
                graphics.DrawRectangle(borderPen, 0, 0, this.Width - 1, this.Height - 1);
            }
        }
    }
}
