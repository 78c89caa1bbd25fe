// Stand-in for the HippoChart component (Hippo.WebForm4): only the members that this site calls.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Web;

namespace Hippo.WebForm4
{
    public enum ChartType
    {
        坐标图
    }

    public class SeriesItem
    {
        public string Name;
        public double YValue;
        public Point FigurePoint;
    }

    public class Line
    {
        public float LineWidth;
    }

    public class Points
    {
        public int Width;
    }

    public class Series
    {
        public Line Line = new Line();
        public Points Points = new Points();
        public List<SeriesItem> items = new List<SeriesItem>();
    }

    public class AxisFactor
    {
        public Color BackColor;
    }

    public class SeriesList
    {
        public ChartType ChartType;
        public AxisFactor AxisFactor = new AxisFactor();
        public List<Series> SeriesCollection = new List<Series>();
    }

    public class wHippoChart
    {
        public int Width;
        public int Height;
        public string ImageURL;
        public List<SeriesList> SeriesListDictionary = new List<SeriesList>();

        public void DrawChart()
        {
            using (Bitmap bitmap = new Bitmap(Width, Height))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                foreach (SeriesList _SeriesList in SeriesListDictionary)
                {
                    g.Clear(_SeriesList.AxisFactor.BackColor);
                    foreach (Series _Series in _SeriesList.SeriesCollection)
                    {
                        int n = _Series.items.Count, w = _Series.Points.Width;
                        double max = _Series.items.Select(x => x.YValue).DefaultIfEmpty().Max() * 1.1;
                        for (int i = 0; i < n; i++)
                        {
                            SeriesItem x = _Series.items[i];
                            x.FigurePoint = new Point((2 * i + 1) * Width / (2 * n), Height - (int)(Height * x.YValue / max));
                            if (i > 0)
                            {
                                g.DrawLine(new Pen(Color.Blue, _Series.Line.LineWidth), _Series.items[i - 1].FigurePoint, x.FigurePoint);
                            }
                        }
                        foreach (SeriesItem x in _Series.items)
                        {
                            g.FillEllipse(Brushes.Navy, x.FigurePoint.X - w / 2, x.FigurePoint.Y - w / 2, w, w);
                        }
                    }
                }
                bitmap.Save(HttpContext.Current.Server.MapPath(ImageURL), ImageFormat.Png);
            }
        }
    }
}
