/*
 * A serializable line segment that extends Line with three extra values: a height of reduced
 * intensity, a real value and a side of interval. The constructor passes both endpoints to Line
 * and then stores the three extra values, and clone rebuilds an instance from all five.
 */
using System;
using System.Drawing;

namespace KDR04ProgrammerLib
{
    [Serializable]
    public class IntervalLine : Line
    {
        protected int heightOfReducedIntenzity;
        protected int realValue = 0;
        private SideOfInterval sideOfInterval;

        public int HeightOfReducedIntenzity
        {
            get { return heightOfReducedIntenzity; }
            set { heightOfReducedIntenzity = value; }
        }
        public int RealValue
        {
            get { return realValue; }
            set { realValue = value; }
        }
        public SideOfInterval SideOfInterval
        {
            get { return sideOfInterval; }
            set { sideOfInterval = value; }
        }

        public IntervalLine(Point startPointOfLine, Point endPointOfLine, int heightOfReducedIntenzity, int realValue, SideOfInterval sideOfInterval)
            : base(startPointOfLine, endPointOfLine)
        {
            this.startPointOfLine = startPointOfLine;
            this.endPointOfLine = endPointOfLine;
            this.heightOfReducedIntenzity = heightOfReducedIntenzity;
            this.realValue = realValue;
            this.sideOfInterval = sideOfInterval;
        }

        /// <summary>
        /// Declared with new, so this hides Line.clone rather than overriding it. A call through a
        /// Line-typed variable runs Line.clone and returns a plain Line without the three extra
        /// values.
        /// </summary>
        public new IntervalLine clone()
        {
            return new IntervalLine(startPointOfLine, endPointOfLine, heightOfReducedIntenzity, realValue, sideOfInterval);
        }
    }
}
