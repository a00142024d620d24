// Stand-in for the ChartFX.WinForms charting library: axes, their labels, grids and titles.

using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ChartFX.WinForms
{
    /// <summary>An axis. Min and Max are NaN until set; the chart then uses the data's range.</summary>
    public class Axis
    {
        public double Min { get; set; } = double.NaN;

        public double Max { get; set; } = double.NaN;

        public double Step { get; set; }

        public double MinorStep { get; set; }

        public bool Staggered { get; set; }

        public Font Font { get; set; }

        public Title Title { get; } = new Title();

        public LabelsFormat LabelsFormat { get; } = new LabelsFormat();

        public Grids Grids { get; } = new Grids();

        public List<CustomGridLine> CustomGridLines { get; } = new List<CustomGridLine>();
    }

    /// <summary>How an axis writes its labels.</summary>
    public class LabelsFormat
    {
        public AxisFormat Format { get; set; }

        public int Decimals { get; set; }

        public string CustomFormat { get; set; }
    }

    /// <summary>The major and minor grid of an axis.</summary>
    public class Grids
    {
        public GridLine Major { get; } = new GridLine();

        public GridLine Minor { get; } = new GridLine();
    }

    /// <summary>The look of one grid of an axis.</summary>
    public class GridLine
    {
        public DashStyle Style { get; set; }

        public Color Color { get; set; }

        public TickMark TickMark { get; set; }

        public bool Visible { get; set; }
    }

    /// <summary>A line across the chart at one value of an axis, with a text beside it.</summary>
    public class CustomGridLine
    {
        public double Value { get; set; }

        public string Text { get; set; }

        public Color Color { get; set; } = Color.Gray;

        public Color TextColor { get; set; } = Color.Black;

        public int Width { get; set; } = 1;
    }

    /// <summary>The title of an axis.</summary>
    public class Title
    {
        public string Text { get; set; }
    }

    /// <summary>A title of the whole chart.</summary>
    public class TitleDockable : Title
    {
        public Font Font { get; set; }
    }
}
