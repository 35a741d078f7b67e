using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// TabControlCustom s vlastnym vykreslenim zaloziek (gradient, okraj, aj zalozky vlavo a
    /// vpravo) a s moznostou zmenit poradie zaloziek tahanim ich hlaviciek mysou.
    /// </summary>
    public class DraggableTabControl : CustomControls.TabControlCustom
    {
        [Browsable(true), Category("Appearance"), Description("Oznacuje ci sa gradient zalozky kresli obratene (od druhej farby k prvej)"), DefaultValue(false)]
        public bool UseReverseBlend
        {
            get
            {
                return this.useReverseBlend;
            }
            set
            {
                this.useReverseBlend = value;
                Invalidate();
            }
        }

        /// <summary>
        /// TabControl farbu pozadia ignoruje (vracia vzdy SystemColors.Control), tu sa pouziva na
        /// pozadie ovladaca okolo zaloziek; Transparent necha presvitat rodica.
        /// </summary>
        [Browsable(true), Category("Appearance"), Description("Farba pozadia ovladaca okolo zaloziek"), DefaultValue(typeof(Color), "Control")]
        public override Color BackColor
        {
            get
            {
                return this.backColor;
            }
            set
            {
                this.backColor = value;
                Invalidate();
            }
        }

        Color backColor = SystemColors.Control;
        bool useReverseBlend = false;

        /// <summary>
        /// Obrateny Blend: na zaciatku plna druha farba, na konci plna prva farba.
        /// </summary>
        Blend reverseBlend = new Blend(2);

        /// <summary>
        /// Zalozka chytena mysou (null ak sa netaha).
        /// </summary>
        TabPage draggedTabPage = null;

        public DraggableTabControl() : base()
        {
            //Aktivacia double bufferingu pre odstranenie "blikania" pri prekresleni ovladacu
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            this.reverseBlend.Positions[0] = 0.0f;
            this.reverseBlend.Positions[1] = 1.0f;
            this.reverseBlend.Factors[0] = 1.0f;
            this.reverseBlend.Factors[1] = 0.0f;
        }

        /// <summary>
        /// Vrati zalozku, ktorej hlavicka obsahuje bod, alebo null.
        /// </summary>
        private TabPage getTabPageAt(Point point)
        {
            for (int i = 0; i < this.TabPages.Count; i++)
            {
                if (GetTabRect(i).Contains(point))
                {
                    return this.TabPages[i];
                }
            }
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                this.draggedTabPage = getTabPageAt(e.Location);
            }
        }

        /// <summary>
        /// Pocas tahania sa chytena zalozka presunie na miesto zalozky pod mysou a ostane oznacena.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button != MouseButtons.Left || this.draggedTabPage == null)
            {
                return;
            }
            TabPage targetTabPage = getTabPageAt(e.Location);
            if (targetTabPage != null && targetTabPage != this.draggedTabPage)
            {
                int targetIndex = this.TabPages.IndexOf(targetTabPage);
                SuspendLayout();
                this.TabPages.Remove(this.draggedTabPage);
                this.TabPages.Insert(targetIndex, this.draggedTabPage);
                this.SelectedTab = this.draggedTabPage;
                ResumeLayout();
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.draggedTabPage = null;
        }

        /// <summary>
        /// Kresli pozadie (BackColor), okraj oblasti stranok a hlavicky zaloziek s gradientom
        /// (oznacena zalozka BackColorSelected*, ostatne BackColorNotSelected*). Nadpis je vzdy
        /// vodorovny a vycentrovany, aj pri zalozkach vlavo alebo vpravo.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;

            //Pozadie celeho ovladaca (BackColor, pri priesvitnej farbe pozadie rodica)
            base.OnPaintBackground(e);

            using (Pen borderPen = new Pen(this.BorderColor))
            {
                //Okraj oblasti stranok
                Rectangle pageRectangle = this.DisplayRectangle;
                pageRectangle.Inflate(1, 1);
                graphics.DrawRectangle(borderPen, pageRectangle);

                //Hlavicky zaloziek
                for (int i = 0; i < this.TabPages.Count; i++)
                {
                    Rectangle tabRectangle = GetTabRect(i);
                    if (tabRectangle.Width <= 0 || tabRectangle.Height <= 0)
                    {
                        continue;
                    }
                    bool isSelected = (i == this.SelectedIndex);
                    Color firstColor = isSelected ? this.BackColorSelectedFirst : this.BackColorNotSelectedFirst;
                    Color secondColor = isSelected ? this.BackColorSelectedSecond : this.BackColorNotSelectedSecond;

                    //Gradient ide v smere sirky hlavicky, teda kolmo na rad zaloziek
                    LinearGradientMode mode = (this.Alignment == TabAlignment.Left || this.Alignment == TabAlignment.Right)
                        ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical;
                    using (LinearGradientBrush gradBrush = new LinearGradientBrush(tabRectangle, firstColor, secondColor, mode))
                    {
                        if (this.useReverseBlend)
                        {
                            gradBrush.Blend = this.reverseBlend;
                        }
                        graphics.FillRectangle(gradBrush, tabRectangle);
                    }
                    graphics.DrawRectangle(borderPen, tabRectangle);

                    //Nadpis zalozky
                    TextRenderer.DrawText(graphics, this.TabPages[i].Text, this.Font, tabRectangle, this.ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            }
        }
    }
}
