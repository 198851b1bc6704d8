// Stand-in, not the real chart control: Mono's System.Windows.Forms.DataVisualization is an
// empty shell (ChartAreas.Add and Series.Add throw NotImplementedException), so the program
// compiles this plain replacement instead. It holds only the members that the program calls
// and draws the points of each series as a simple line.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Every series is drawn in one plot area, scaled to its own range, ignoring its ChartArea
    /// name; the library draws it in the named area on shared axes.
    /// </summary>
    public class Chart : Control
    {
        public readonly List<ChartArea> ChartAreas = new List<ChartArea>();
        public readonly SeriesCollection Series;

        public Chart()
        {
            Series = new SeriesCollection(this);
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle pole = new Rectangle(30, 10, Math.Max(1, Width - 40), Math.Max(1, Height - 30));
            e.Graphics.DrawLine(Pens.Black, pole.Left, pole.Bottom, pole.Right, pole.Bottom);
            e.Graphics.DrawLine(Pens.Black, pole.Left, pole.Top, pole.Left, pole.Bottom);
            foreach (Series seria in Series)
            {
                if (seria.Points.Count < 2) continue;
                double minX = seria.Points.Min(p => p.X), maxX = seria.Points.Max(p => p.X);
                double minY = Math.Min(0, seria.Points.Min(p => p.Y)), maxY = seria.Points.Max(p => p.Y);
                if (maxX == minX) maxX = minX + 1;
                if (maxY == minY) maxY = minY + 1;
                PointF[] linia = seria.Points.Select(p => new PointF(
                    (float)(pole.Left + (p.X - minX) / (maxX - minX) * pole.Width),
                    (float)(pole.Bottom - (p.Y - minY) / (maxY - minY) * pole.Height))).ToArray();
                e.Graphics.DrawLines(Pens.RoyalBlue, linia);
            }
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public DataPointCollection Points { get; internal set; }
    }

    public class SeriesCollection : List<Series>
    {
        private readonly Chart wykres;

        internal SeriesCollection(Chart wykres)
        {
            this.wykres = wykres;
        }

        public new void Add(Series seria)
        {
            seria.Points = new DataPointCollection(wykres);
            base.Add(seria);
        }
    }

    public class DataPoint
    {
        public double X;
        public double Y;
    }

    public class DataPointCollection : List<DataPoint>
    {
        private readonly Chart wykres;

        internal DataPointCollection(Chart wykres)
        {
            this.wykres = wykres;
        }

        public new void Clear()
        {
            base.Clear();
            wykres.Invalidate();
        }

        public void AddXY(object x, params object[] y)
        {
            // Only the first Y value is kept and nothing is returned; the library's AddXY returns
            // the new point's index.
            Add(new DataPoint { X = Convert.ToDouble(x), Y = Convert.ToDouble(y[0]) });
            wykres.Invalidate();
        }
    }
}
