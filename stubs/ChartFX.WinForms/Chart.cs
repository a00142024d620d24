// Stand-in for the ChartFX.WinForms charting library: the chart control.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ChartFX.WinForms.Adornments;

namespace ChartFX.WinForms
{
    /// <summary>
    /// A chart control. It keeps what the program sets and paints it plainly: the custom grid
    /// lines of the Y axes and each visible series as markers, a line, steps or bars (pie
    /// series are drawn as bars) over the axis range. An axis without Min or Max takes the
    /// range of the data drawn against it.
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        private const int PlotMargin = 10;

        private static readonly Color[] DefaultColors =
        {
            Color.SteelBlue, Color.OrangeRed, Color.SeaGreen, Color.Goldenrod,
            Color.MediumPurple, Color.Sienna, Color.DeepPink, Color.Teal
        };

        public Chart()
        {
            Data = new ChartData(this);
            Series = new SeriesAttributesCollection(this);
            Panes = new PaneCollection(MainPane);
            BackColor = Color.White;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public Axis AxisX { get; } = new Axis();

        public Axis AxisY { get; } = new Axis();

        public Axis AxisY2 { get; } = new Axis();

        public ChartData Data { get; }

        public SeriesAttributesCollection Series { get; }

        public SeriesAttributes this[int index] => Series[index];

        public AllSeriesAttributes AllSeries { get; } = new AllSeriesAttributes();

        public Pane MainPane { get; } = new Pane();

        public PaneCollection Panes { get; }

        public List<TitleDockable> Titles { get; } = new List<TitleDockable>();

        public LegendBox LegendBox { get; } = new LegendBox();

        public ToolBar ToolBar { get; } = new ToolBar();

        public RandomData RandomData { get; } = new RandomData();

        public SolidBackground Background { get; set; }

        public SimpleBorder Border { get; set; }

        public string Palette { get; set; }

        public string ToolTipFormat { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// ChartFX also draws axis labels, axis and chart titles and a legend. This stub paints
        /// only a gray frame, the custom grid lines, the series and the border. It keeps Titles,
        /// Axis.Title, LabelsFormat, Step and the grids but never draws them.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle plot = Rectangle.Inflate(ClientRectangle, -PlotMargin, -PlotMargin);
            if (plot.Width < 2 || plot.Height < 2)
            {
                return;
            }
            using (Pen framePen = new Pen(Color.Gray))
            {
                g.DrawRectangle(framePen, plot);
            }

            List<int> shown = new List<int>();
            for (int s = 0; s < Data.Series; s++)
            {
                if (Series[s].Visible)
                {
                    shown.Add(s);
                }
            }
            Range xRange = RangeOfX(shown);
            Range yRange = RangeOfY(AxisY, shown);
            Range y2Range = RangeOfY(AxisY2, shown);

            g.SetClip(plot);
            DrawCustomGridLines(g, plot, AxisY, yRange);
            DrawCustomGridLines(g, plot, AxisY2, y2Range);
            List<int> bars = shown.FindAll(s => IsBar(Series[s].Gallery));
            foreach (int s in shown)
            {
                Range range = Series[s].AxisY == AxisY2 ? y2Range : yRange;
                DrawSeries(g, plot, s, xRange, range, bars.IndexOf(s), bars.Count);
            }
            g.ResetClip();

            if (Border != null)
            {
                using (Pen borderPen = new Pen(Border.Color))
                {
                    g.DrawRectangle(borderPen, 0, 0, Width - 1, Height - 1);
                }
            }
        }

        private static bool IsBar(Gallery gallery)
        {
            return gallery == Gallery.Bar || gallery == Gallery.Pie;
        }

        /// <summary>The X of a point; a point without an X stands at its index.</summary>
        private double XOf(int series, int point)
        {
            double x = Data.X[series, point];
            return double.IsNaN(x) ? point : x;
        }

        private Range RangeOfX(List<int> shown)
        {
            Range data = Range.Empty;
            bool byIndex = false;
            foreach (int s in shown)
            {
                for (int i = 0; i < Data.Points; i++)
                {
                    if (!double.IsNaN(Data.Y[s, i]))
                    {
                        data = data.With(XOf(s, i));
                        byIndex |= double.IsNaN(Data.X[s, i]);
                    }
                }
            }
            // Points placed by index get half a step of room on each side, so end bars show whole.
            if (byIndex)
            {
                data = new Range(data.Min - 0.5, data.Max + 0.5);
            }
            return Range.For(AxisX, data);
        }

        private Range RangeOfY(Axis axis, List<int> shown)
        {
            Range data = Range.Empty;
            foreach (int s in shown)
            {
                if (Series[s].AxisY != axis)
                {
                    continue;
                }
                if (IsBar(Series[s].Gallery))
                {
                    data = data.With(0);
                }
                for (int i = 0; i < Data.Points; i++)
                {
                    double y = Data.Y[s, i];
                    if (!double.IsNaN(y))
                    {
                        data = data.With(y);
                    }
                }
            }
            return Range.For(axis, data);
        }

        private void DrawCustomGridLines(Graphics g, Rectangle plot, Axis axis, Range range)
        {
            foreach (CustomGridLine line in axis.CustomGridLines)
            {
                float y = range.ToPixel(line.Value, plot.Bottom, -plot.Height);
                using (Pen pen = new Pen(line.Color, Math.Max(1, line.Width)))
                {
                    g.DrawLine(pen, plot.Left, y, plot.Right, y);
                }
                if (!string.IsNullOrEmpty(line.Text))
                {
                    SizeF size = g.MeasureString(line.Text, Font);
                    using (Brush brush = new SolidBrush(line.TextColor))
                    {
                        g.DrawString(line.Text, Font, brush, plot.Right - size.Width - 2, y - size.Height);
                    }
                }
            }
        }

        private void DrawSeries(Graphics g, Rectangle plot, int s, Range xRange, Range yRange, int bar, int barCount)
        {
            SeriesAttributes attributes = Series[s];
            // Palette is ignored here. A series without a Color takes a fixed color chosen by its
            // index, whereas ChartFX takes series colors from the chart's palette.
            Color color = attributes.Color.IsEmpty ? DefaultColors[s % DefaultColors.Length] : attributes.Color;
            Gallery gallery = attributes.Gallery;
            float room = (float)plot.Width / Math.Max(1, Data.Points);
            PointF? previous = null;
            using (Pen pen = new Pen(color, Math.Max(1, attributes.Line.Width)))
            using (Brush brush = new SolidBrush(color))
            {
                for (int i = 0; i < Data.Points; i++)
                {
                    double value = Data.Y[s, i];
                    if (double.IsNaN(value))
                    {
                        // A hidden point breaks the line.
                        previous = null;
                        continue;
                    }
                    PointF point = new PointF(
                        xRange.ToPixel(XOf(s, i), plot.Left, plot.Width),
                        yRange.ToPixel(value, plot.Bottom, -plot.Height));
                    if (IsBar(gallery))
                    {
                        float slot = room / barCount;
                        float width = Math.Max(1, slot * attributes.Volume / 100);
                        float left = point.X - room / 2 + bar * slot + (slot - width) / 2;
                        float zero = yRange.ToPixel(Math.Max(yRange.Min, Math.Min(yRange.Max, 0)), plot.Bottom, -plot.Height);
                        g.FillRectangle(brush, left, Math.Min(point.Y, zero), width, Math.Max(1, Math.Abs(zero - point.Y)));
                        continue;
                    }
                    if (previous.HasValue && gallery == Gallery.Lines)
                    {
                        g.DrawLine(pen, previous.Value, point);
                    }
                    else if (previous.HasValue && gallery == Gallery.Step)
                    {
                        g.DrawLine(pen, previous.Value.X, previous.Value.Y, point.X, previous.Value.Y);
                        g.DrawLine(pen, point.X, previous.Value.Y, point.X, point.Y);
                    }
                    DrawMarker(g, pen, brush, attributes.MarkerShape, point, Math.Max(2, attributes.MarkerSize + 1));
                    previous = point;
                }
            }
        }

        private static void DrawMarker(Graphics g, Pen pen, Brush brush, MarkerShape shape, PointF p, float r)
        {
            switch (shape)
            {
                case MarkerShape.Rect:
                    g.FillRectangle(brush, p.X - r, p.Y - r, 2 * r, 2 * r);
                    break;
                case MarkerShape.Diamond:
                    g.FillPolygon(brush, new[]
                    {
                        new PointF(p.X, p.Y - r), new PointF(p.X + r, p.Y),
                        new PointF(p.X, p.Y + r), new PointF(p.X - r, p.Y)
                    });
                    break;
                case MarkerShape.Triangle:
                    g.FillPolygon(brush, new[]
                    {
                        new PointF(p.X, p.Y - r), new PointF(p.X + r, p.Y + r), new PointF(p.X - r, p.Y + r)
                    });
                    break;
                case MarkerShape.X:
                    g.DrawLine(pen, p.X - r, p.Y - r, p.X + r, p.Y + r);
                    g.DrawLine(pen, p.X - r, p.Y + r, p.X + r, p.Y - r);
                    break;
                case MarkerShape.Cross:
                    g.DrawLine(pen, p.X - r, p.Y, p.X + r, p.Y);
                    g.DrawLine(pen, p.X, p.Y - r, p.X, p.Y + r);
                    break;
                case MarkerShape.HorizontalLine:
                    g.DrawLine(pen, p.X - 2 * r, p.Y, p.X + 2 * r, p.Y);
                    break;
            }
        }

        /// <summary>A range of axis values.</summary>
        private struct Range
        {
            public static readonly Range Empty = new Range(double.NaN, double.NaN);

            public Range(double min, double max)
            {
                Min = min;
                Max = max;
            }

            public double Min { get; }

            public double Max { get; }

            /// <summary>
            /// The axis's Min and Max where set, else the data's with 5% room, so no point sits
            /// on the frame; never empty or flat.
            /// </summary>
            public static Range For(Axis axis, Range data)
            {
                double room = (data.Max - data.Min) * 0.05;
                double min = double.IsNaN(axis.Min) ? data.Min - room : axis.Min;
                double max = double.IsNaN(axis.Max) ? data.Max + room : axis.Max;
                if (double.IsNaN(min) && double.IsNaN(max))
                {
                    return new Range(0, 1);
                }
                if (double.IsNaN(min) || double.IsNaN(max) || min >= max)
                {
                    double middle = double.IsNaN(min) ? max : min;
                    return new Range(middle - 0.5, middle + 0.5);
                }
                return new Range(min, max);
            }

            public Range With(double value)
            {
                return double.IsNaN(Min) ? new Range(value, value) : new Range(Math.Min(Min, value), Math.Max(Max, value));
            }

            /// <summary>The pixel of a value, from start across length; kept near the plot for drawing.</summary>
            public float ToPixel(double value, int start, int length)
            {
                double pixel = start + (value - Min) / (Max - Min) * length;
                return (float)Math.Max(-10000, Math.Min(10000, pixel));
            }
        }
    }
}
