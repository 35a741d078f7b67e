/*
 * Wraps one GDI+ Pen, created black and 1 px wide, whose color, dash style and width are edited in
 * place, so the Pen getter returns that same object with the current settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Pero pre kreslenie ciar grafu PerfChart (farba, styl a hrubka ciary).
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ChartPen
    {
        private Pen pen = new Pen(Color.Black, 1F);

        public Color Color
        {
            get { return pen.Color; }
            set { pen.Color = value; }
        }

        public DashStyle DashStyle
        {
            get { return pen.DashStyle; }
            set { pen.DashStyle = value; }
        }

        public float Width
        {
            get { return pen.Width; }
            set { pen.Width = value; }
        }

        /// <summary>
        /// Hidden from the property grid because the three properties above already edit this pen.
        /// </summary>
        [Browsable(false)]
        public Pen Pen
        {
            get { return pen; }
        }
    }
}
