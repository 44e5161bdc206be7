// Stand-in for the chart control of System.Windows.Forms.DataVisualization, whose Mono build
// throws NotImplementedException from Chart.BeginInit. Only the members the calculator calls:
// line series of (x, y) points, drawn with two axes and one polyline per series.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] palette = { Color.Blue, Color.Red, Color.Green, Color.Orange, Color.Purple, Color.Brown, Color.Teal };

        public Collection<Series> Series { get; } = new Collection<Series>();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DataPoint[] all = Series.SelectMany(s => s.Points).ToArray();
            if (all.Length == 0)
                return;
            double x0 = all.Min(p => p.XValue), x1 = all.Max(p => p.XValue);
            double y0 = Math.Min(0, all.Min(p => p.YValues[0])), y1 = Math.Max(0, all.Max(p => p.YValues[0]));
            Rectangle plot = new Rectangle(60, 10, Width - 140, Height - 40);
            Func<DataPoint, PointF> at = p => new PointF(
                plot.Left + (float)(x1 > x0 ? (p.XValue - x0) / (x1 - x0) : 0.5) * plot.Width,
                plot.Bottom - (float)(y1 > y0 ? (p.YValues[0] - y0) / (y1 - y0) : 0.5) * plot.Height);
            e.Graphics.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            e.Graphics.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            e.Graphics.DrawString(y1.ToString("G6"), Font, Brushes.Black, 2, plot.Top);
            e.Graphics.DrawString(y0.ToString("G6"), Font, Brushes.Black, 2, plot.Bottom - Font.Height);
            e.Graphics.DrawString(x0.ToString("G6"), Font, Brushes.Black, plot.Left, plot.Bottom + 4);
            e.Graphics.DrawString(x1.ToString("G6"), Font, Brushes.Black, plot.Right - 30, plot.Bottom + 4);
            for (int i = 0; i < Series.Count; i++)
            {
                PointF[] line = Series[i].Points.Select(at).ToArray();
                using (Pen pen = new Pen(palette[i % palette.Length], 2))
                using (Brush brush = new SolidBrush(pen.Color))
                {
                    if (line.Length > 1)
                        e.Graphics.DrawLines(pen, line);
                    else
                        e.Graphics.FillEllipse(brush, line[0].X - 3, line[0].Y - 3, 6, 6);
                    e.Graphics.DrawString(Series[i].Name, Font, brush, line[line.Length - 1].X + 6, line[line.Length - 1].Y - Font.Height / 2);
                }
            }
        }
    }

    public enum SeriesChartType
    {
        Line
    }

    public class Series
    {
        public Series(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        /// <summary>
        /// ChartType is never read in this stub: OnPaint draws every series as a polyline. The
        /// library draws each series by its ChartType, and its default there is Column, not Line.
        /// </summary>
        public SeriesChartType ChartType { get; set; }

        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValues = new[] { yValue } });
            return Count - 1;
        }
    }

    public class DataPoint
    {
        public double XValue { get; set; }

        public double[] YValues { get; set; }
    }
}
