// Stand-in for System.Windows.Forms.DataVisualization.Charting (the Chart control), which Mono's assembly of that name does
// not implement (its Chart throws NotImplementedException): a Chart holds its chart areas, legends and series of data
// points, binds a DataTable DataSource to its series' X/Y value members before it draws, and draws each point as a
// labelled bar.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Column, Bar, Line, Spline, Pie }

    public enum TextAntiAliasingQuality { Normal, High, SystemDefault }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
    }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
    }

    public class Axis
    {
        public Grid MajorGrid { get; } = new Grid();

        public Grid MinorGrid { get; } = new Grid();

        public LabelStyle LabelStyle { get; } = new LabelStyle();
    }

    public class ChartArea
    {
        public string Name { get; set; }

        public Axis AxisX { get; } = new Axis();

        public Axis AxisY { get; } = new Axis();
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class DataPoint
    {
        public double XValue { get; set; }

        public double[] YValues { get; set; } = new double[1];

        public string AxisLabel { get; set; }

        public string Label { get; set; }

        public string LegendText { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public DataPoint Add(params double[] y)
        {
            DataPoint point = new DataPoint { XValue = Count, YValues = y };
            Add(point);
            return point;
        }
    }

    public class Series
    {
        public Series()
        {
        }

        public Series(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public Color Color { get; set; }

        public SeriesChartType ChartType { get; set; }

        public bool IsValueShownAsLabel { get; set; }

        public bool IsVisibleInLegend { get; set; } = true;

        public string Legend { get; set; }

        public string ChartArea { get; set; }

        public string XValueMember { get; set; }

        public string YValueMembers { get; set; }

        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class SeriesCollection : Collection<Series>
    {
        public Series this[string name]
        {
            get
            {
                foreach (Series series in this)
                {
                    if (series.Name == name)
                    {
                        return series;
                    }
                }
                throw new ArgumentException(string.Format("A chart element with the name '{0}' could not be found in the 'SeriesCollection'.", name));
            }
        }

        public Series Add(string name)
        {
            Series series = new Series(name);
            Add(series);
            return series;
        }
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
    }

    public class LegendCollection : Collection<Legend>
    {
    }

    public class Chart : Control, ISupportInitialize
    {
        private object dataSource;
        private bool bound = true;

        public Chart()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.White;
        }

        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();

        public LegendCollection Legends { get; } = new LegendCollection();

        public SeriesCollection Series { get; } = new SeriesCollection();

        /// <summary>
        /// In this stub the setting is only stored and drawing ignores it, unlike the real Chart,
        /// which uses it for text rendering.
        /// </summary>
        public TextAntiAliasingQuality TextAntiAliasingQuality { get; set; }

        /// <summary>Like the real chart, a DataSource is bound to the series when the chart is drawn, or by DataBind.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                bound = false;
                Invalidate();
            }
        }

        /// <summary>Fills each series that names a Y value member with one point per row of the DataSource (a DataTable).</summary>
        public void DataBind()
        {
            bound = true;
            // This stub binds only a DataTable and silently ignores any other source, unlike the
            // real Chart, which also binds other sources such as lists and data views.
            DataTable table = dataSource as DataTable;
            if (table == null)
            {
                return;
            }
            foreach (Series series in Series)
            {
                if (string.IsNullOrEmpty(series.YValueMembers))
                {
                    continue;
                }
                series.Points.Clear();
                foreach (DataRow row in table.Rows)
                {
                    DataPoint point = new DataPoint();
                    // The whole YValueMembers string is used as one column name. The real Chart
                    // accepts several comma-separated members there.
                    object y = row[series.YValueMembers];
                    point.YValues[0] = y == DBNull.Value ? 0 : Convert.ToDouble(y);
                    if (!string.IsNullOrEmpty(series.XValueMember))
                    {
                        object x = row[series.XValueMember];
                        point.AxisLabel = x.ToString();
                        double xValue;
                        point.XValue = double.TryParse(point.AxisLabel, out xValue) ? xValue : series.Points.Count;
                    }
                    else
                    {
                        point.XValue = series.Points.Count;
                    }
                    series.Points.Add(point);
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Every series is drawn as one labelled horizontal bar per point, scaled to the largest
        /// absolute value. This happens whatever the ChartType, and chart areas, axes and legends
        /// are ignored, unlike the real Chart.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!bound)
            {
                DataBind();
            }
            double max = 0;
            int count = 0;
            foreach (Series series in Series)
            {
                foreach (DataPoint point in series.Points)
                {
                    max = Math.Max(max, Math.Abs(point.YValues[0]));
                    count++;
                }
            }
            if (count == 0)
            {
                return;
            }
            float lineHeight = Math.Max(12f, Math.Min(24f, (float)Height / count));
            float labelWidth = Width / 3f;
            float y = 0;
            foreach (Series series in Series)
            {
                Brush brush = new SolidBrush(series.Color.IsEmpty ? Color.SteelBlue : series.Color);
                foreach (DataPoint point in series.Points)
                {
                    string label = string.IsNullOrEmpty(point.AxisLabel) ? series.Name : series.Name + " " + point.AxisLabel;
                    float barWidth = max > 0 ? (float)(Math.Abs(point.YValues[0]) / max * (Width - labelWidth - 60)) : 0;
                    e.Graphics.DrawString(label, Font, Brushes.Black, 0, y);
                    e.Graphics.FillRectangle(brush, labelWidth, y + 2, barWidth, lineHeight - 4);
                    if (series.IsValueShownAsLabel)
                    {
                        e.Graphics.DrawString(point.YValues[0].ToString("0.##"), Font, Brushes.Black, labelWidth + barWidth + 4, y);
                    }
                    y += lineHeight;
                }
                brush.Dispose();
            }
        }
    }
}
