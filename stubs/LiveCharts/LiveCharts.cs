// Stand-in for the LiveCharts chart library, which the package registry here does not serve.
// It holds only what the form uses: a collection of line series whose values the poll loop adds
// and removes, and a chart control that draws each series as a line scaled to the chart.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LiveCharts.Wpf;

namespace LiveCharts
{
  public class ChartValues<T> : ObservableCollection<T>
  {
    public ChartValues(IEnumerable<T> values) : base(values)
    {
    }
  }

  public class SeriesCollection : List<LineSeries>
  {
  }
}

namespace LiveCharts.Wpf
{
  public class LineSeries
  {
    public string Title { get; set; }
    public IList Values { get; set; }
  }
}

namespace LiveCharts.WinForms
{
  public class CartesianChart : Control
  {
    private static readonly Color[] colors = { Color.SteelBlue, Color.OrangeRed, Color.SeaGreen, Color.Goldenrod };
    private SeriesCollection series = new SeriesCollection();

    public CartesianChart()
    {
      SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
    }

    public SeriesCollection Series
    {
      get { return series; }
      set
      {
        series = value;
        // Only series already in the collection when it is assigned are watched; LiveCharts also
        // redraws for series added later.
        foreach (LineSeries line in series)
          ((INotifyCollectionChanged)line.Values).CollectionChanged += (sender, e) => Invalidate();
        Invalidate();
      }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      List<double[]> lines = series.Select(line => line.Values.Cast<object>().Select(System.Convert.ToDouble).ToArray()).ToList();
      double[] all = lines.SelectMany(values => values).DefaultIfEmpty(0).ToArray();
      double min = all.Min(), max = all.Max();
      if (max - min < 1e-9)
        max = min + 1;
      const int legendHeight = 20, margin = 40;
      Rectangle plot = new Rectangle(margin, legendHeight + 5, Width - margin - 10, Height - legendHeight - 15);
      e.Graphics.DrawRectangle(Pens.LightGray, plot);
      e.Graphics.DrawString(max.ToString("0.##"), Font, Brushes.Gray, 2, plot.Top);
      e.Graphics.DrawString(min.ToString("0.##"), Font, Brushes.Gray, 2, plot.Bottom - Font.Height);
      int legendX = margin;
      for (int i = 0; i < lines.Count; i++)
      {
        using (Pen pen = new Pen(colors[i % colors.Length], 2))
        using (Brush brush = new SolidBrush(pen.Color))
        {
          e.Graphics.DrawString(series[i].Title, Font, brush, legendX, 2);
          legendX += (int)e.Graphics.MeasureString(series[i].Title, Font).Width + 15;
          double[] values = lines[i];
          if (values.Length < 2)
            continue;
          PointF[] points = values.Select((value, index) => new PointF(
            plot.Left + plot.Width * index / (float)(values.Length - 1),
            (float)(plot.Bottom - plot.Height * (value - min) / (max - min)))).ToArray();
          e.Graphics.DrawLines(pen, points);
        }
      }
    }
  }
}
