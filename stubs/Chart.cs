// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's throws NotImplementedException),
// compiled into the window program off Windows, with the members ArchiveForm uses. It draws each series'
// points as slices of a ring and lists their labels beside it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Doughnut,
    }

    public class ChartArea
    {
        public string Name { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class DataPoint
    {
        public string Label { get; set; }
        public double Value { get; set; }
        public string AxisLabel { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>
        /// Unlike the library's AddXY, which returns the new point's index and keeps x as the
        /// point's X value, this returns nothing and keeps x only as the Label.
        /// </summary>
        public void AddXY(object xValue, double yValue)
        {
            Add(new DataPoint { Label = Convert.ToString(xValue), Value = yValue });
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class SeriesCollection : Collection<Series>
    {
        public Series this[string name]
        {
            get { return this.First(s => s.Name == name); }
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] sliceColors = { Color.FromArgb(30, 50, 72), Color.LightSteelBlue, Color.SlateGray };

        public Chart()
        {
            DoubleBuffered = true;
        }

        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public List<Legend> Legends { get; } = new List<Legend>();
        public SeriesCollection Series { get; } = new SeriesCollection();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        /// <summary>
        /// Draws all series' points into one ring, whatever ChartType, ChartArea or Legend they
        /// name; the library lays series out by area and type.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int diameter = Math.Min(Width / 2, Height) - 20;
            if (diameter <= 0)
            {
                return;
            }
            Rectangle ring = new Rectangle(10, (Height - diameter) / 2, diameter, diameter);
            List<DataPoint> points = Series.SelectMany(s => s.Points).ToList();
            double total = points.Sum(p => Math.Max(p.Value, 0));
            float start = -90;
            for (int i = 0; i < points.Count; i++)
            {
                using (Brush brush = new SolidBrush(sliceColors[i % sliceColors.Length]))
                {
                    float sweep = total > 0 ? (float)(Math.Max(points[i].Value, 0) / total * 360) : 0;
                    e.Graphics.FillPie(brush, ring, start, sweep);
                    start += sweep;
                    e.Graphics.FillRectangle(brush, ring.Right + 20, ring.Top + i * 24, 14, 14);
                    e.Graphics.DrawString(points[i].Label, Font, Brushes.Black, ring.Right + 40, ring.Top + i * 24);
                }
            }
            int hole = diameter / 2;
            e.Graphics.FillEllipse(new SolidBrush(BackColor), ring.X + hole / 2, ring.Y + hole / 2, hole, hole);
        }
    }
}
