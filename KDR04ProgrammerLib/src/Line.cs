/*
 * Serializable base line segment given by a start Point and an end Point, and the parent of
 * IntervalLine. Because Point is a value type, clone yields a copy whose endpoints are independent
 * of this one.
 */
using System;
using System.Drawing;

namespace KDR04ProgrammerLib
{
    [Serializable]
    public class Line
    {
        protected Point startPointOfLine;
        protected Point endPointOfLine;

        public Point StartPointOfLine
        {
            get { return startPointOfLine; }
            set { startPointOfLine = value; }
        }

        public Point EndPointOfLine
        {
            get { return endPointOfLine; }
            set { endPointOfLine = value; }
        }

        public Line(Point startPointOfLine, Point endPointOfLine)
        {
            this.startPointOfLine = startPointOfLine;
            this.endPointOfLine = endPointOfLine;
        }

        /// <summary>
        /// Leaves both endpoints at the default Point, (0, 0).
        /// </summary>
        public Line()
        {
        }

        public Line clone()
        {
            return new Line(this.startPointOfLine, this.endPointOfLine);
        }
    }
}
