// Stand-in for the ChartFX.WinForms charting library: panes, legend box, tool bar and random data.

using System.Collections.Generic;

namespace ChartFX.WinForms
{
    /// <summary>A horizontal band of the chart. The stand-in draws every series in one plot area.</summary>
    public class Pane
    {
        public double Proportion { get; set; }
    }

    /// <summary>The chart's panes. It starts with the main pane and adds each pane once.</summary>
    public class PaneCollection
    {
        private readonly List<Pane> panes = new List<Pane>();

        internal PaneCollection(Pane mainPane)
        {
            panes.Add(mainPane);
        }

        public Pane this[int index] => panes[index];

        public void AddRange(Pane[] items)
        {
            foreach (Pane pane in items)
            {
                if (!panes.Contains(pane))
                {
                    panes.Add(pane);
                }
            }
        }
    }

    /// <summary>The legend box. Kept, not drawn.</summary>
    public class LegendBox
    {
        public bool Visible { get; set; } = true;

        public DockArea Dock { get; set; } = DockArea.Right;

        public ContentLayout ContentLayout { get; set; }
    }

    /// <summary>The tool bar. Kept, not drawn.</summary>
    public class ToolBar
    {
        public bool Visible { get; set; }
    }

    /// <summary>How many series of made-up values a designer shows. The stand-in never makes values up.</summary>
    public class RandomData
    {
        public int Series { get; set; }
    }
}
