// Stand-in for the ChartFX.WinForms charting library: the background and border adornments.

using System.Drawing;

namespace ChartFX.WinForms.Adornments
{
    /// <summary>The look of a chart's outer border.</summary>
    public enum SimpleBorderType
    {
        Simple,
        Line,
        Rectangle,
        Color,
        Thin
    }

    /// <summary>A plain background. The chart paints it with its BackColor.</summary>
    public class SolidBackground
    {
        public string AssemblyName { get; set; }
    }

    /// <summary>A border around the chart. Every type is drawn as one thin line in Color.</summary>
    public class SimpleBorder
    {
        public SimpleBorder(SimpleBorderType type, Color color)
        {
            Color = color;
        }

        internal Color Color { get; }
    }
}
