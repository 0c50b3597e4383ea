// Stand-in for the framework's chart control (System.Windows.Forms.DataVisualization.Charting),
// which Mono does not implement: the members the oscilloscope uses, drawn by ZedGraph.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line, Spline }

    public class ChartArea
    {
        public string Name { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
    }

    public class Chart : ZedGraphControl, ISupportInitialize
    {
        private static readonly Color[] Palette = { Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10) };
        private bool _Changed = true;

        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public SeriesCollection Series { get; }

        public Chart()
        {
            Series = new SeriesCollection(this);
            GraphPane.Title.IsVisible = false;
            GraphPane.XAxis.Title.IsVisible = false;
            GraphPane.YAxis.Title.IsVisible = false;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Changed();
        }

        // the curves are built again on the next paint
        internal void Changed()
        {
            _Changed = true;
            Invalidate();
        }//Changed

        protected override void OnPaint(PaintEventArgs e)
        {
            if (_Changed)
            {
                _Changed = false;
                GraphPane.Fill = new Fill(BackColor);
                GraphPane.Border.IsVisible = false;
                GraphPane.CurveList.Clear();
                for (int Index = 0; Index < Series.Count; Index++)
                {
                    Series Series = this.Series[Index];
                    LineItem Curve = GraphPane.AddCurve(Series.Name, Series.Points.PointList, Palette[Index % Palette.Length], SymbolType.None);
                    Curve.Line.IsSmooth = Series.ChartType == SeriesChartType.Spline;
                    Curve.Line.Width = Series.BorderWidth;
                    foreach (Legend Legend in Legends)
                    {
                        if (Legend.Name == Series.Legend)
                        {
                            GraphPane.Legend.Fill = new Fill(Legend.BackColor);
                            GraphPane.Legend.FontSpec.Fill = new Fill(Legend.BackColor);
                            GraphPane.Legend.FontSpec.FontColor = Legend.ForeColor;
                        }
                    }
                }
                AxisChange();
            }
            base.OnPaint(e);
        }//OnPaint
    }//Chart

    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart _Chart;

        internal SeriesCollection(Chart Chart)
        {
            _Chart = Chart;
        }

        protected override void InsertItem(int Index, Series Item)
        {
            Item.Chart = _Chart;
            base.InsertItem(Index, Item);
            _Chart.Changed();
        }
    }//SeriesCollection

    public class Series
    {
        private int _BorderWidth = 1;
        internal Chart Chart;

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public string Name { get; set; }
        /// <summary>
        /// Stored but never read in this stub, which draws every series in one pane, whereas the
        /// framework's Series is placed in the chart area of that name.
        /// </summary>
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        /// <summary>
        /// Defaults to Line in this stub, whereas the framework's Series defaults to Column.
        /// </summary>
        public SeriesChartType ChartType { get; set; }
        public DataPointCollection Points { get; }

        public int BorderWidth
        {
            get { return _BorderWidth; }
            set { _BorderWidth = value; Changed(); }
        }

        internal void Changed()
        {
            if (Chart != null)
            {
                Chart.Changed();
            }
        }
    }//Series

    public class DataPointCollection
    {
        private readonly Series _Series;
        internal readonly PointPairList PointList = new PointPairList();

        internal DataPointCollection(Series Series)
        {
            _Series = Series;
        }

        // an X value that is not a number is plotted at its index
        public void DataBindXY(IEnumerable XValues, IEnumerable YValues)
        {
            PointList.Clear();
            IEnumerator X = XValues.GetEnumerator();
            foreach (object Y in YValues)
            {
                object XValue = X.MoveNext() ? X.Current : null;
                bool Numeric = XValue is IConvertible && !(XValue is string);
                PointList.Add(Numeric ? Convert.ToDouble(XValue) : PointList.Count, Convert.ToDouble(Y));
            }
            _Series.Changed();
        }//DataBindXY

        public void InsertY(int Index, double Y)
        {
            PointList.Insert(Index, new PointPair(Index, Y));
            _Series.Changed();
        }//InsertY

        public void Clear()
        {
            PointList.Clear();
            _Series.Changed();
        }//Clear
    }//DataPointCollection
}
