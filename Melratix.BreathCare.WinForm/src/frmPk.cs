/*
 * Builds two time-aligned charts when the form loads: all breath detail samples from CurrentData's
 * third-single day list are merged, sorted by time and turned into pressure and flow points. A NaN
 * point is inserted wherever consecutive samples are 3 seconds or more apart. Pressure is plotted
 * in panel1 and flow in panel2 as ScottPlot SignalXY charts. Both charts use the same X array and
 * are linked on the X axis, so panning or zooming one moves the other.
 */
using OxyPlot.Series;
using OxyPlot;
using ScottPlot;
using ScottPlot.WinForms;
using ScottPlot.Plottables;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.Domain;
using ScottPlot.TickGenerators;
using ScottPlot.AxisPanels;
using System.Drawing.Drawing2D;
using ScottPlot.Rendering;

namespace Melratix.BreathCare.WinForm
{
    public partial class frmPk : Form
    {
        public class Person
        {
            public String Name {  get; set; } = string.Empty;
            public int Age { get; set; }
        }

        public Hashtable hashtable = new Hashtable();

        public Dictionary<int, int> IndexMap = new Dictionary<int, int>();
        public List<string> strings = new List<string>();

        public frmPk()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One sample: its time, the numeric X the date-time axis plots, and its pressure and flow.
        /// X is filled only in the second pass of frmPk_Load.
        /// </summary>
        public class SignalXYData
        {
            public DateTime DateTime { get; set; }
            public double X { get; set; }
            public double Press { get; set; }
            public double Flow { get; set; }
        }

        private void frmPk_Load(object sender, EventArgs e)
        {
            List<ThirdSingleBreathDetailFull> thirdSingleBreathDetailFullsTemp = new List<ThirdSingleBreathDetailFull>();
            // Days are taken in StartDate order, but the merged samples are sorted again by
            // StartTime below, so the final order comes from that later sort.
            foreach (ThirdSingleBreathDay item in CurrentData.BreathDayListOfThirdSingle.OrderBy(item => item.StartDate))
            {
                thirdSingleBreathDetailFullsTemp.AddRange(item.ThirdBreathDetailFullList);
            }
            // With no samples the form returns early and both panels stay empty.
            if (thirdSingleBreathDetailFullsTemp ==null || thirdSingleBreathDetailFullsTemp.Count == 0)
            {
                return;
            }
            // Sorts by time and keeps at most the first 4,325,000 samples.
            SignalXYData[] queryListDistinct =   thirdSingleBreathDetailFullsTemp.Select(item => new SignalXYData()
            {
                DateTime = item.StartTime,
                Flow = item.Flow,
                Press = item.Press
            })
                .OrderBy(item => item.DateTime)
                .ToArray()
                .Take(4325000)
                .ToArray();
            int total = queryListDistinct.Length;

            List<SignalXYData> signalXYDataList = new List<SignalXYData>();

            // The loop stops one short of the end because each step looks at the next sample, so
            // the last sample is never added. One sample alone gives an empty list, which the
            // X.Length check below catches.
            for (int i = 0; i < total - 1; i++)
            {
                var itemcur = queryListDistinct[i];
                // Example: samples at 10:00:00 and 10:00:02 (2 s apart) add one point. Samples at
                // 10:00:00 and 10:00:05 add that point plus a NaN point at 10:00:00.001, so the
                // plotted line breaks across the gap instead of bridging it.
                if (queryListDistinct[i + 1].DateTime.Subtract(itemcur.DateTime).TotalSeconds < 3)
                {
                    signalXYDataList.Add(new SignalXYData()
                    {
                        DateTime = itemcur.DateTime,
                        X = NumericConversion.ToNumber(itemcur.DateTime),
                        Press = itemcur.Press,
                        Flow = itemcur.Flow
                    });
                }
                else
                {
                    signalXYDataList.Add(new SignalXYData()
                    {
                        DateTime = itemcur.DateTime,
                        X = NumericConversion.ToNumber(itemcur.DateTime),
                        Press = itemcur.Press,
                        Flow = itemcur.Flow
                    });
                    // The +1 ms time keeps X ascending, since the next real sample is at least 3 s
                    // later.
                    signalXYDataList.Add(new SignalXYData()
                    {
                        DateTime = itemcur.DateTime.AddMilliseconds(1),
                        X = NumericConversion.ToNumber(itemcur.DateTime.AddMilliseconds(1)),
                        Press = double.NaN,
                        Flow = double.NaN
                    });
                }

            }
            double[] X = signalXYDataList.Select(item => item.X).ToArray();
            double[] Y = signalXYDataList.Select(item => item.Press).ToArray();
            double[] Y2 = signalXYDataList.Select(item => item.Flow).ToArray();
            if (X.Length == 0)
            {
                return;
            }


            #region Press
            FormsPlot formsPlot = new FormsPlot() { };
            panel1.Controls.Add(formsPlot);
            formsPlot.Dock = DockStyle.Fill;


    

            // Replaces the bottom axis with a date-time axis. The zero-width, transparent tick
            // styles hide the tick marks but keep the labels.
            DateTimeXAxis customXAxis = formsPlot.Plot.Axes.DateTimeTicksBottom();
            customXAxis.MajorTickStyle.Width = 0f;
            customXAxis.MajorTickStyle.Color = Colors.Transparent;
            customXAxis.MinorTickStyle.Width = 0f;
            customXAxis.MinorTickStyle.Color = Colors.Transparent;

            // 通过 TickGenerator 控制 自动生成的刻度的格式
            (customXAxis.TickGenerator as ScottPlot.TickGenerators.DateTimeAutomatic).LabelFormatter = dt => dt.ToString("HH:mm:ss");




            // The visible X range starts as the full span from the first kept sample to the last.
            formsPlot.Plot.Axes.Bottom.Min = X[0];
            formsPlot.Plot.Axes.Bottom.Max = X[X.Length - 1];



            // Holds the pressure chart's left axis at 0 to 30. The flow chart below is held at 0
            // to 50.
            var lockedHorizontalRule50 = new ScottPlot.AxisRules.LockedVertical(formsPlot.Plot.Axes.Left, yMin: 0, yMax: 30);
            formsPlot.Plot.Axes.Rules.Add(lockedHorizontalRule50);

            formsPlot.Plot.Add.SignalXY(X, Y, null);

            formsPlot.Refresh();
            #endregion

            #region Flow
            FormsPlot formsPlotmap = new FormsPlot() { };
            panel2.Controls.Add(formsPlotmap);
            formsPlotmap.Dock = DockStyle.Fill;

            DateTimeXAxis customXAxismap = formsPlotmap.Plot.Axes.DateTimeTicksBottom();
            customXAxismap.MajorTickStyle.Width = 0f;
            customXAxismap.MajorTickStyle.Color = Colors.Transparent;
            customXAxismap.MinorTickStyle.Width = 0f;
            customXAxismap.MinorTickStyle.Color = Colors.Transparent;

            // 通过 TickGenerator 控制 自动生成的刻度的格式
            (customXAxismap.TickGenerator as ScottPlot.TickGenerators.DateTimeAutomatic).LabelFormatter = dt => dt.ToString("HH:mm:ss");




            formsPlotmap.Plot.Axes.Bottom.Min = X[0];
            formsPlotmap.Plot.Axes.Bottom.Max = X[X.Length - 1];



            var lockedHorizontalRule = new ScottPlot.AxisRules.LockedVertical(formsPlotmap.Plot.Axes.Left, yMin: 0, yMax: 50);
            formsPlotmap.Plot.Axes.Rules.Add(lockedHorizontalRule);

            // Flow uses the same X array as pressure, so both charts share time positions and
            // gaps.
            formsPlotmap.Plot.Add.SignalXY(X, Y2, null);

            #endregion

            // Linking is done in both directions, so an X change in either chart is applied to the
            // other.
            formsPlot.Plot.Axes.Link(formsPlotmap, x: true, y: false);
            formsPlotmap.Plot.Axes.Link(formsPlot, x: true, y: false);

            formsPlot.Refresh();
            formsPlotmap.Refresh();
        }

        /// <summary>
        /// Removes only Scatter plottables from the given chart. The SignalXY plots added in
        /// frmPk_Load are a different plottable type.
        /// </summary>
        private void LoadData(FormsPlot formsPlot)
        {
            formsPlot.Plot.Remove<Scatter>();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        
        }
    }
}
