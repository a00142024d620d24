// Stand-in for the ChartFX.WinForms charting library: the values a chart holds.

using System;
using System.Collections.Generic;

namespace ChartFX.WinForms
{
    /// <summary>
    /// The chart's data: Series series of Points points each, with an X and a Y value per point.
    /// Writing a value past the end grows the series and point counts. A point that was never
    /// written is hidden (NaN) and is not drawn; a hidden X means the point's index is used.
    /// </summary>
    public class ChartData
    {
        private readonly Chart owner;
        private int series;

        internal ChartData(Chart owner)
        {
            this.owner = owner;
            X = new DataValues(this);
            Y = new DataValues(this);
        }

        public int Series
        {
            get => series;
            set
            {
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException(nameof(value));
                }
                Resize(value, Points);
            }
        }

        public DataValues X { get; }

        public DataValues Y { get; }

        public DataLabels Labels { get; } = new DataLabels();

        internal int Points { get; private set; }

        /// <summary>Removes every series, point and label.</summary>
        public void Clear()
        {
            Resize(0, 0);
            Labels.Clear();
        }

        internal void Grow(int seriesCount, int pointCount)
        {
            if (seriesCount > series || pointCount > Points)
            {
                Resize(Math.Max(seriesCount, series), Math.Max(pointCount, Points));
            }
        }

        internal void Changed()
        {
            owner.Invalidate();
        }

        private void Resize(int seriesCount, int pointCount)
        {
            series = seriesCount;
            Points = pointCount;
            X.Resize(seriesCount, pointCount);
            Y.Resize(seriesCount, pointCount);
            Changed();
        }
    }

    /// <summary>The X or the Y values of all series. One index means series 0.</summary>
    public class DataValues
    {
        private readonly ChartData data;
        private readonly List<List<double>> rows = new List<List<double>>();

        internal DataValues(ChartData data)
        {
            this.data = data;
        }

        public double this[int series, int point]
        {
            get
            {
                CheckIndexes(series, point);
                if (series >= rows.Count || point >= rows[series].Count)
                {
                    return double.NaN;
                }
                return rows[series][point];
            }
            set
            {
                CheckIndexes(series, point);
                data.Grow(series + 1, point + 1);
                rows[series][point] = value;
                data.Changed();
            }
        }

        public double this[int point]
        {
            get => this[0, point];
            set => this[0, point] = value;
        }

        private static void CheckIndexes(int series, int point)
        {
            if (series < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(series));
            }
            if (point < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(point));
            }
        }

        internal void Resize(int seriesCount, int pointCount)
        {
            if (rows.Count > seriesCount)
            {
                rows.RemoveRange(seriesCount, rows.Count - seriesCount);
            }
            while (rows.Count < seriesCount)
            {
                rows.Add(new List<double>());
            }
            foreach (List<double> row in rows)
            {
                if (row.Count > pointCount)
                {
                    row.RemoveRange(pointCount, row.Count - pointCount);
                }
                while (row.Count < pointCount)
                {
                    row.Add(double.NaN);
                }
            }
        }
    }

    /// <summary>The label of each point. Reading a label that was never set gives null.</summary>
    public class DataLabels
    {
        private readonly List<string> labels = new List<string>();

        public string this[int point]
        {
            get
            {
                if (point < 0)
                {
                    throw new ArgumentOutOfRangeException(nameof(point));
                }
                return point < labels.Count ? labels[point] : null;
            }
            set
            {
                if (point < 0)
                {
                    throw new ArgumentOutOfRangeException(nameof(point));
                }
                while (labels.Count <= point)
                {
                    labels.Add(null);
                }
                labels[point] = value;
            }
        }

        internal void Clear()
        {
            labels.Clear();
        }
    }
}
