/*
 * Holds the look of the PerfChart: four ChartPen settings (curve line, horizontal grid, vertical
 * grid, total value line), a top and a bottom background color, the text color, and flags for
 * which of those lines and whether the legend are shown. Each property only wraps its field, so
 * nothing is checked or redrawn when a value is set. The ExpandableObjectConverter lets a property
 * grid show the style as an expandable node with these members. A new style has white backgrounds,
 * black text, all three line kinds shown and the legend hidden.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Vzhlad grafu PerfChart: farby pozadia a textu, pera ciar a ktore ciary sa zobrazuju.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class PerfChartStyle
    {
        /// <summary>
        /// Each field gets its own ChartPen instance, so changing one pen of a new style leaves the
        /// other pens and other PerfChartStyle objects unchanged.
        /// </summary>
        private ChartPen chartLinePen = new ChartPen();
        private ChartPen horizontalGridPen = new ChartPen();
        private ChartPen verticalGridPen = new ChartPen();
        private ChartPen totalValueLinePen = new ChartPen();
        private Color backgroundColorTop = Color.White;
        private Color backgroundColorBottom = Color.White;
        private Color textColor = Color.Black;
        private bool showHorizontalGridLines = true;
        private bool showVerticalGridLines = true;
        private bool showTotalValueLine = true;
        /// <summary>
        /// Unlike the three line flags, which start as true, the legend starts hidden.
        /// </summary>
        private bool visibledLegend = false;

        public ChartPen ChartLinePen
        {
            get { return chartLinePen; }
            set { chartLinePen = value; }
        }

        public ChartPen HorizontalGridPen
        {
            get { return horizontalGridPen; }
            set { horizontalGridPen = value; }
        }

        public ChartPen VerticalGridPen
        {
            get { return verticalGridPen; }
            set { verticalGridPen = value; }
        }

        public ChartPen TotalValueLinePen
        {
            get { return totalValueLinePen; }
            set { totalValueLinePen = value; }
        }

        public Color BackgroundColorTop
        {
            get { return backgroundColorTop; }
            set { backgroundColorTop = value; }
        }

        public Color BackgroundColorBottom
        {
            get { return backgroundColorBottom; }
            set { backgroundColorBottom = value; }
        }

        public Color TextColor
        {
            get { return textColor; }
            set { textColor = value; }
        }

        public bool ShowHorizontalGridLines
        {
            get { return showHorizontalGridLines; }
            set { showHorizontalGridLines = value; }
        }

        public bool ShowVerticalGridLines
        {
            get { return showVerticalGridLines; }
            set { showVerticalGridLines = value; }
        }

        public bool ShowTotalValueLine
        {
            get { return showTotalValueLine; }
            set { showTotalValueLine = value; }
        }

        public bool VisibledLegend
        {
            get { return visibledLegend; }
            set { visibledLegend = value; }
        }
    }
}
