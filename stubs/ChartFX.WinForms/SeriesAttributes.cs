// Stand-in for the ChartFX.WinForms charting library: how each series looks.

using System.Collections.Generic;
using System.Drawing;

namespace ChartFX.WinForms
{
    /// <summary>
    /// The look of one series. Gallery falls back to the chart's AllSeries.Gallery until set,
    /// AxisY to the chart's AxisY, and an empty Color to a color picked by the series index.
    /// </summary>
    public class SeriesAttributes
    {
        private Gallery? gallery;
        private Axis axisY;

        public string Text { get; set; }

        public Gallery Gallery
        {
            get => gallery ?? Owner?.AllSeries.Gallery ?? Gallery.Lines;
            set => gallery = value;
        }

        public MarkerShape MarkerShape { get; set; } = MarkerShape.Rect;

        public short MarkerSize { get; set; } = 3;

        public Color Color { get; set; }

        /// <summary>Bar width in percent of the room one point has.</summary>
        public int Volume { get; set; } = 50;

        public bool Visible { get; set; } = true;

        public Pane Pane { get; set; }

        public LineAttributes Line { get; } = new LineAttributes();

        public LineAttributes Border { get; } = new LineAttributes();

        public Axis AxisX => Owner?.AxisX;

        public Axis AxisY
        {
            get => axisY ?? Owner?.AxisY;
            set => axisY = value;
        }

        internal Chart Owner { get; set; }
    }

    /// <summary>The chart's series attributes. Reading an index past the end adds attributes up to it.</summary>
    public class SeriesAttributesCollection
    {
        private readonly Chart owner;
        private readonly List<SeriesAttributes> items = new List<SeriesAttributes>();

        internal SeriesAttributesCollection(Chart owner)
        {
            this.owner = owner;
        }

        public SeriesAttributes this[int index]
        {
            get
            {
                while (index >= items.Count)
                {
                    Add(new SeriesAttributes());
                }
                return items[index];
            }
        }

        public void AddRange(SeriesAttributes[] series)
        {
            foreach (SeriesAttributes attributes in series)
            {
                Add(attributes);
            }
        }

        private void Add(SeriesAttributes attributes)
        {
            attributes.Owner = owner;
            items.Add(attributes);
        }
    }

    /// <summary>Settings for all series at once.</summary>
    public class AllSeriesAttributes
    {
        public Gallery Gallery { get; set; } = Gallery.Lines;

        public PointLabels PointLabels { get; } = new PointLabels();
    }

    /// <summary>The value labels written at points. Kept, not drawn.</summary>
    public class PointLabels
    {
        public bool Visible { get; set; }

        public Color BackColor { get; set; }

        public Color BorderColor { get; set; }

        public Color TextColor { get; set; }

        public StringAlignment LineAlignment { get; set; }
    }

    /// <summary>A line of a series: Line.Width is its width, Border.Visible whether its border shows.</summary>
    public class LineAttributes
    {
        public int Width { get; set; } = 1;

        public bool Visible { get; set; } = true;
    }
}
