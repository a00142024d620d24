// Stand-in for the ChartFX.WinForms charting library: the enumerations the program sets.

namespace ChartFX.WinForms
{
    /// <summary>How an axis formats its labels.</summary>
    public enum AxisFormat
    {
        Number,
        Date,
        Time,
        DateTime
    }

    /// <summary>How a series is drawn.</summary>
    public enum Gallery
    {
        Lines,
        Scatter,
        Bar,
        Step,
        Pie
    }

    /// <summary>The marker drawn at each point of a series.</summary>
    public enum MarkerShape
    {
        None,
        Rect,
        Diamond,
        Triangle,
        X,
        Cross,
        HorizontalLine
    }

    /// <summary>Where the tick marks of a grid sit.</summary>
    public enum TickMark
    {
        Outside
    }

    /// <summary>How the legend box arranges its items.</summary>
    public enum ContentLayout
    {
        Near,
        Center,
        Spread,
        TopRight,
        ArrangedGrid
    }

    /// <summary>The side of the chart a box is docked to.</summary>
    public enum DockArea
    {
        Top,
        Bottom,
        Right
    }
}
