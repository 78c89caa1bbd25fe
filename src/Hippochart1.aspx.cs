/*
 * Exposes two static page methods that each build a 900 by 400 wHippoChart holding one series of
 * up to 20 items, draw it and return the drawn points as JSON. One method keeps every item; the
 * other keeps only an index range. Each call creates a new chart, series list and series, calls
 * DrawChart, then reads every item's FigurePoint. It pairs each point with the image path and the
 * item's value. Page_Load does nothing; all the work happens in these methods.
 */
using System;
using System.Web.UI;
using Hippo.WebForm4;
using System.Collections.Generic;
using System.Drawing;
using System.Web.Script.Serialization;

namespace Hippo.jQuery.Test
{
    public partial class Hippochart1 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {


          
            
        }


        [System.Web.Services.WebMethod]
        public static string drawchart()
        {

            List<object> points = new List<object>();
            wHippoChart _wHippoChart = new wHippoChart();
            _wHippoChart.Width = 900;
            _wHippoChart.Height = 400;

            SeriesList _SeriesList = new SeriesList();
            _SeriesList.ChartType = ChartType.坐标图;
            _SeriesList.AxisFactor.BackColor = Color.Pink;

            Series _Series = new Series();
            _Series.Line.LineWidth = 5;
            _Series.Points.Width = 10;
            for (int i = 0; i < 20; i++)
            {
                SeriesItem x = new SeriesItem();
                x.Name = i.ToString();
                // Values rise by 20 per index starting from 55, so i=0 gives 55 and i=19 gives
                // 435.
                x.YValue = (i * 20 + 55);
                _Series.items.Add(x);
            }
            _SeriesList.SeriesCollection.Add(_Series);

            _wHippoChart.ImageURL = "chart/hippo43.png";

            _wHippoChart.SeriesListDictionary.Add(_SeriesList);

            _wHippoChart.DrawChart();
            foreach (SeriesItem x in _SeriesList.SeriesCollection[0].items)
            {
                // The timestamp suffix is accurate to the second and changes the image URL between
                // calls while the file name stays the same. X and Y come from FigurePoint, and
                // label comes from YValue.
                points.Add(new { imgpath = ("chart/hippo43.png?hpo=" + System.DateTime.Now.ToString("yyyyMMddHHmmss")), X = x.FigurePoint.X, Y = x.FigurePoint.Y, label = x.YValue });
            }

            // Serializes the anonymous objects into a JSON array of objects with imgpath, X, Y and
            // label fields.
            return (new JavaScriptSerializer().Serialize(points));
        }





        [System.Web.Services.WebMethod]
        public static string drawchartByZomm(int start, int end)
        {

            List<object> points = new List<object>();
            wHippoChart _wHippoChart = new wHippoChart();
            _wHippoChart.Width = 900;
            _wHippoChart.Height = 400;

            SeriesList _SeriesList = new SeriesList();
            _SeriesList.ChartType = ChartType.坐标图;
            _SeriesList.AxisFactor.BackColor = Color.Pink;

            Series _Series = new Series();
            _Series.Line.LineWidth = 5;
            _Series.Points.Width = 10;
            for (int i = 0; i < 20; i++)
            {
                // The range is inclusive. For example, start 5 and end 8 keep indices 5 to 8, with
                // values 155, 175, 195 and 215. A start above end, or a range wholly outside 0 to
                // 19, adds no items.
                if (i >= start && i <= end)
                {
                    SeriesItem x = new SeriesItem();
                    x.Name = i.ToString();
                    x.YValue = (i * 20 + 55);
                    _Series.items.Add(x);
                }
            }
            _SeriesList.SeriesCollection.Add(_Series);

            _wHippoChart.ImageURL = "chart/hippo43.png";

            _wHippoChart.SeriesListDictionary.Add(_SeriesList);

            _wHippoChart.DrawChart();
            foreach (SeriesItem x in _SeriesList.SeriesCollection[0].items)
            {
                points.Add(new { imgpath = ("chart/hippo43.png?hpo=" + System.DateTime.Now.ToString("yyyyMMddHHmmss")), X = x.FigurePoint.X, Y = x.FigurePoint.Y, label = x.YValue });
            }

            return (new JavaScriptSerializer().Serialize(points));
        }
    }
}
