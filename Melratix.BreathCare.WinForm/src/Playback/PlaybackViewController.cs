/*
 * Draws recorded pressure and flow samples as two stacked line charts over a shared time axis,
 * using OxyPlot in a WinForms PlotView. One of the SetPlaybackPlotViewData overloads loads the
 * full recording into memory and fixes the time range. After that, every pan, zoom or CenterAt
 * call ends in GetPlaybackData. That method cuts the stored points to the visible window and thins
 * them by a step that grows with the window's length. It then refills the two series. HasData
 * gates all of this: until data is loaded, the navigation and event handlers return without
 * touching the series.
 */
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melratix.BreathCare.WinForm.Playback
{
    /// <summary>
    /// Owns the plot model, its five axes, two series and two annotations, and keeps the
    /// full-resolution point lists from which each visible window is resampled.
    /// </summary>
    public class PlaybackViewController
    {
        /// <summary>
        /// The WinForms control whose Model and Controller are replaced during construction.
        /// </summary>
        private PlotView PlaybackPlotView { get; set; }

        private PlotModel mPlaybackPlotModel { get; set; }

        private PlaybackDateTimeAxis mPlaybackDateTimeAxis { get; set; }

        private PlaybackLinearAxis mPressureLeftLinearAxis { get; set; }
        private PlaybackLinearAxis mPressureRightLinearAxis { get; set; }
        private PlaybackLineSeries mPressureLineSeries { get; set; }

        private PlaybackLinearAxis mFlowLeftLinearAxis { get; set; }
        private PlaybackLinearAxis mFlowRightLinearAxis { get; set; }
        private PlaybackLineSeries mFlowLineSeries { get; set; }

        private LineAnnotation mHorizontalLineAnnotation { get; set; }
        private LineAnnotation mFlowMaxHorizontalLineAnnotation { get; set; }

        /// <summary>
        /// Set only by the two SetPlaybackPlotViewData overloads; CenterAt, Glance and both event
        /// handlers do nothing while it is false.
        /// </summary>
        private bool HasData { get; set; }

        /// <summary>
        /// Full-resolution copy of the loaded recording; SamplePlaybackData filters and thins this
        /// list on each view change.
        /// </summary>
        private List<DataPoint> mPressurePoints = new List<DataPoint>();
        private List<DataPoint> mFlowPoints = new List<DataPoint>();

        private Dictionary<string, List<DataPoint>> mPressurePointsCache = new Dictionary<string, List<DataPoint>>();
        private Dictionary<string, List<DataPoint>> mFlowPointsCache = new Dictionary<string, List<DataPoint>>();

        /// <summary>
        /// Updated on every mouse move over the model, before the HasData check.
        /// </summary>
        private DateTime LastMouseMoveDateTime = DateTime.Now;

        /// <summary>
        /// Cap on the sampling step, reached when the requested span is a day or longer.
        /// </summary>
        public static int MaxStep = 24;//最大抽样次数

        /// <summary>
        /// Per-step gap threshold in seconds: with step 3, two sampled points more than 3 seconds
        /// apart get a line break between them.
        /// </summary>
        public static int BreakTotalSeconds = 1;

        /// <summary>
        /// If the visible window holds fewer pressure points than this, GetPlaybackData ignores
        /// GetStep and draws every point.
        /// </summary>
        private int BigDataMinCount = 180000;

        public bool IsShowPressure { get; set; }

        private string PlaybackPlotViewCacheKey = string.Empty;

        /// <summary>
        /// IsShowPressure must be assigned before InitializePlaybackPlotView runs, because the axis
        /// layout and series visibility read it only once, at construction.
        /// </summary>
        [Obsolete]
        public PlaybackViewController(PlotView playbackPlotView, bool isShowPressure = false)
        {
            PlaybackPlotView = playbackPlotView;
            IsShowPressure = isShowPressure;
            InitializePlaybackPlotView();
            HasData = false;
        }

        public DateTime AbsoluteMinimumDateTime { get; set; }
        public DateTime AbsoluteMaximumDateTime { get; set; }

        /// <summary>
        /// Clears the chart to an empty state over the given time range, restores the default axis
        /// scales and sets HasData false, so later navigation calls are ignored until real data
        /// arrives.
        /// </summary>
        public void SetPlaybackPlotViewData(DateTime axisFrom, DateTime axisTo, DateTime dataFrom, DateTime dataTo)
        {
            HasData = false;
            mPressureLineSeries.Points.Clear();
            mFlowLineSeries.Points.Clear();
            mPressurePoints.Clear();
            mFlowPoints.Clear();
            mPressurePointsCache.Clear();
            mFlowPointsCache.Clear();
            // Setting AbsoluteMinimum/AbsoluteMaximum to the same values as Minimum/Maximum stops
            // the user from panning or zooming outside the given range.
            mPlaybackDateTimeAxis.Minimum = axisFrom.ToOADate();
            mPlaybackDateTimeAxis.Maximum = axisTo.ToOADate();
            mPlaybackDateTimeAxis.AbsoluteMinimum = axisFrom.ToOADate();
            mPlaybackDateTimeAxis.AbsoluteMaximum = axisTo.ToOADate();
            AbsoluteMinimumDateTime = axisFrom;
            AbsoluteMaximumDateTime = axisTo;
            // Default scales: pressure -0.2 to 20 with major step 4, flow -50 to 100 with major
            // step 50.
            ConfiguratePressureLinearAxis(-0.2, 20, 4, 2);
            ConfigurateFlowLinearAxis(-50, 100, 50, 25);
            // ResetAllAxes drops any earlier user zoom or pan, so the view snaps back to the
            // Minimum/Maximum just set.
            mPlaybackPlotModel.ResetAllAxes();
            mPlaybackPlotModel.InvalidatePlot(true);
            PlaybackPlotView.Refresh();
        }

        private bool IsBigData { get; set; }

        /// <summary>
        /// Copies the given points and fixes the time range to axisFrom..axisTo. It then draws only
        /// the dataFrom..dataTo slice, sampled by GetPlaybackData. Index i of pressurePoints is
        /// later paired with index i of flowPoints, so both lists are expected to share timestamps.
        /// </summary>
        public void SetPlaybackPlotViewData(DateTime axisFrom, DateTime axisTo, DateTime dataFrom, DateTime dataTo, List<DataPoint> pressurePoints, List<DataPoint> flowPoints)
        {
            HasData = true;
            IsBigData = pressurePoints.Count > BigDataMinCount;
            mPressurePoints.Clear();
            mFlowPoints.Clear();
            mPressurePointsCache.Clear();
            mFlowPointsCache.Clear();
            mPressurePoints.AddRange(pressurePoints);
            mFlowPoints.AddRange(flowPoints);
            mPlaybackDateTimeAxis.Minimum = axisFrom.ToOADate();
            mPlaybackDateTimeAxis.Maximum = axisTo.ToOADate();
            mPlaybackDateTimeAxis.AbsoluteMinimum = axisFrom.ToOADate();
            mPlaybackDateTimeAxis.AbsoluteMaximum = axisTo.ToOADate();
            AbsoluteMinimumDateTime = axisFrom;
            AbsoluteMaximumDateTime = axisTo;
            // Runs before ResetAllAxes, so the series already hold the sampled slice when the plot
            // is invalidated.
            RefreshPlaybackPlotViewData(dataFrom, dataTo);
            mPlaybackPlotModel.ResetAllAxes();
            mPlaybackPlotModel.InvalidatePlot(true);
            PlaybackPlotView.Refresh();
        }

        /// <summary>
        /// Moves the view so it is centred on dateTime. It keeps the current view width where
        /// possible, but shrinks it near either end of the recording so the window never passes the
        /// absolute bounds.
        /// </summary>
        public void CenterAt(DateTime dateTime)
        {
            if (dateTime < AbsoluteMinimumDateTime
                || dateTime > AbsoluteMaximumDateTime
                || !HasData)
            {
                return;
            }
            var viewSpan = mPlaybackDateTimeAxis.ViewMaximumDateTime.Subtract(mPlaybackDateTimeAxis.ViewMinimumDateTime);
            // Half of the current visible width; this is the preferred half-width of the new
            // window.
            var half = new TimeSpan((long)(viewSpan.Ticks * 0.5));
            var right = AbsoluteMaximumDateTime.Subtract(dateTime);
            var left = dateTime.Subtract(AbsoluteMinimumDateTime);

            // The smallest of half, right and left becomes the half-width. Example: with a
            // 10-minute view and dateTime 2 minutes after the start, left = 2 min is the smallest.
            // The window becomes start..dateTime+2min, which is 4 minutes wide.
            if (half <= right && half <= left)
            {
                var begin = dateTime.Subtract(half);
                var end = dateTime.Add(half);
                Glance(begin, end);
                return;
            }
            if (right <= half && right <= left)
            {
                var begin = dateTime.Subtract(right);
                var end = dateTime.Add(right);
                Glance(begin, end);
                return;
            }
            if (left <= half && left <= right)
            {
                var begin = dateTime.Subtract(left);
                var end = dateTime.Add(left);
                Glance(begin, end);
                return;
            }
        }

        /// <summary>
        /// Sets the axis's actual range directly, resamples the series for begin..end, and redraws
        /// only when both series came back non-empty.
        /// </summary>
        private void Glance(DateTime begin, DateTime end)
        {
            if (HasData)
            {

                // Axis values are OLE Automation dates in days, the same unit as the DataPoint X
                // values.
                var from = begin.ToOADate();
                var to = end.ToOADate();
                mPlaybackDateTimeAxis.mActualMinimum = from;
                mPlaybackDateTimeAxis.mActualMaximum = to;
                RefreshPlaybackPlotViewData(begin, end);
                if (mFlowLineSeries.Points.Count > 0 && mPressureLineSeries.Points.Count > 0)
                {
                    mPlaybackDateTimeAxis.Pan(0);
                    mPlaybackPlotModel.InvalidatePlot(false);
                    PlaybackPlotView.Update();
                }
            }
        }

        /// <summary>
        /// 手动设置压力轴参数
        /// </summary>
        public void ConfiguratePressureLinearAxis(double pressureMin, double pressureMax, double majorStep, double minorStep)
        {
            // Left and right pressure axes get identical settings, so the right-hand axis mirrors
            // the left one's scale.
            var min = pressureMin;
            var max = pressureMax;
            mPressureLeftLinearAxis.Minimum = min;
            mPressureLeftLinearAxis.Maximum = max;
            // Equal absolute and normal limits lock the scale; Reset then discards any earlier
            // user zoom on that axis.
            mPressureLeftLinearAxis.AbsoluteMinimum = min;
            mPressureLeftLinearAxis.AbsoluteMaximum = max;
            mPressureLeftLinearAxis.MajorStep = majorStep;
            mPressureLeftLinearAxis.MinorStep = minorStep;
            mPressureLeftLinearAxis.Reset();

            mPressureRightLinearAxis.Minimum = min;
            mPressureRightLinearAxis.Maximum = max;
            mPressureRightLinearAxis.AbsoluteMinimum = min;
            mPressureRightLinearAxis.AbsoluteMaximum = max;
            mPressureRightLinearAxis.MajorStep = majorStep;
            mPressureRightLinearAxis.MinorStep = minorStep;
            mPressureRightLinearAxis.Reset();
            mPlaybackPlotModel.InvalidatePlot(false);
        }

        /// <summary>
        /// 手动设置流量轴参数
        /// </summary>
        public void ConfigurateFlowLinearAxis(double flowMin, double flowMax, double majorStep, double minorStep)
        {
            var min = flowMin;
            var max = flowMax;
            mFlowLeftLinearAxis.Minimum = min;
            mFlowLeftLinearAxis.Maximum = max;
            mFlowLeftLinearAxis.AbsoluteMinimum = min;
            mFlowLeftLinearAxis.AbsoluteMaximum = max;
            mFlowLeftLinearAxis.MajorStep = majorStep;
            mFlowLeftLinearAxis.MinorStep = minorStep;
            mFlowLeftLinearAxis.Reset();

            mFlowRightLinearAxis.Minimum = min;
            mFlowRightLinearAxis.Maximum = max;
            mFlowRightLinearAxis.AbsoluteMinimum = min;
            mFlowRightLinearAxis.AbsoluteMaximum = max;
            mFlowRightLinearAxis.MajorStep = majorStep;
            mFlowRightLinearAxis.MinorStep = minorStep;
            // The red limit line follows the top of the flow scale, so it always marks flowMax.
            mFlowMaxHorizontalLineAnnotation.Y = flowMax;
            mFlowRightLinearAxis.Reset();
            mPlaybackPlotModel.InvalidatePlot(false);
        }

        [Obsolete]
        private void InitializePlaybackPlotView()
        {
            // Builds the model from scratch. The series and annotations find their axes through
            // the Key strings, so a renamed key must be changed in every place that uses it.
            mPlaybackPlotModel = new PlotModel();
            // Placeholder range of now to now plus one day; it is replaced when either
            // SetPlaybackPlotViewData overload runs.
            mPlaybackDateTimeAxis = new PlaybackDateTimeAxis
            {
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dot,
                Position = AxisPosition.Bottom,
                TickStyle = TickStyle.Outside,

                Key = "时间轴",
                LabelFormatter = (x) =>
                {
                    return DateTimeAxis.ToDateTime(x).ToString("HH:mm:ss");
                },
                Minimum = DateTime.Now.ToOADate(),
                Maximum = DateTime.Now.AddDays(1).ToOADate(),
                AbsoluteMinimum = DateTime.Now.ToOADate(),
                AbsoluteMaximum = DateTime.Now.AddDays(1).ToOADate(),
            };

            // Pressure occupies the upper 45% of the plot height (StartPosition 0.55 to 1);
            // zooming on it is disabled.
            mPressureLeftLinearAxis = new PlaybackLinearAxis
            {
                Position = AxisPosition.Left,
                Minimum = -0.3,
                Maximum = 20,
                MinorStep = 3,
                MajorStep = 6,
                StartPosition = 0.55,
                EndPosition = 1,
                TickStyle = TickStyle.Outside,
                IsZoomEnabled = false,
                ClipTitle = false,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dot,
                Title = "压力(cmH20)",
                Key = "压力轴",

                LabelFormatter = (y) =>
                {
                    return string.Format("{0}", y);
                },
                TitleFontSize = 5,

                IsAxisVisible = IsShowPressure
            };

            mPressureRightLinearAxis = new PlaybackLinearAxis
            {
                Position = AxisPosition.Right,
                Minimum = -0.3,
                Maximum = 20,
                MinorStep = 3,
                MajorStep = 6,
                StartPosition = 0.55,
                EndPosition = 1,
                TickStyle = TickStyle.None,
                IsZoomEnabled = false,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dot,
                Title = "",
                Key = "压力轴_Right",
                LabelFormatter = (y) =>
                {
                    return string.Format("{0}", y);
                },
                IsAxisVisible = IsShowPressure
            };

            // Flow takes the lower half when pressure is shown, and the whole height otherwise.
            mFlowLeftLinearAxis = new PlaybackLinearAxis
            {
                Position = AxisPosition.Left,
                Minimum = -50,
                Maximum = 100,
                MinorStep = 25,
                MajorStep = 50,
                StartPosition = 0,
                EndPosition = IsShowPressure ? 0.5 : 1,
                TickStyle = TickStyle.Outside,
                IsZoomEnabled = false,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dot,
                Title = "流量(Lpm)",
                Key = "流量轴",
                LabelFormatter = (y) =>
                {
                    return string.Format("{0}", y);
                }
            };

            mFlowRightLinearAxis = new PlaybackLinearAxis
            {
                Position = AxisPosition.Right,
                Minimum = -50,
                Maximum = 100,
                MinorStep = 25,
                MajorStep = 50,
                StartPosition = 0,
                EndPosition = IsShowPressure ? 0.5 : 1,
                TickStyle = TickStyle.None,
                IsZoomEnabled = false,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dot,
                Title = "",
                Key = "流量轴_Right",
                LabelFormatter = (y) =>
                {
                    return string.Format("{0}", y);
                }
            };
            mPlaybackPlotModel.Axes.Add(mPlaybackDateTimeAxis);
            mPlaybackPlotModel.Axes.Add(mPressureLeftLinearAxis);
            mPlaybackPlotModel.Axes.Add(mPressureRightLinearAxis);
            mPlaybackPlotModel.Axes.Add(mFlowLeftLinearAxis);
            mPlaybackPlotModel.Axes.Add(mFlowRightLinearAxis);

            // Both series use PreferSpeed edge rendering and are redrawn on every view change.
            mPressureLineSeries = new PlaybackLineSeries
            {
                XAxisKey = "时间轴",
                YAxisKey = "压力轴",
                IsVisible = this.IsShowPressure,
                EdgeRenderingMode = EdgeRenderingMode.PreferSpeed
            };
            mFlowLineSeries = new PlaybackLineSeries
            {
                XAxisKey = "时间轴",
                YAxisKey = "流量轴",
                IsVisible = true,
                EdgeRenderingMode = EdgeRenderingMode.PreferSpeed
            };

            mPlaybackPlotModel.Series.Add(mPressureLineSeries);
            mPlaybackPlotModel.Series.Add(mFlowLineSeries);
            mHorizontalLineAnnotation = new LineAnnotation
            {
                Type = LineAnnotationType.LinearEquation,
                Color = OxyColors.Black,
                StrokeThickness = 1.0,
                LineStyle = LineStyle.Solid,
                X = 0,
                ClipByYAxis = false,
                TextLinePosition = 0.5,
                Layer = AnnotationLayer.AboveSeries,
                YAxisKey = "压力轴"
            };
            // Its Y is overwritten by ConfigurateFlowLinearAxis with the flow maximum.
            mFlowMaxHorizontalLineAnnotation = new LineAnnotation
            {
                Type = LineAnnotationType.LinearEquation,
                Color = OxyColor.FromRgb(201, 51, 51),
                StrokeThickness = 1.0,
                LineStyle = LineStyle.Solid,
                Y = 100,
                ClipByYAxis = false,
                TextLinePosition = 0.5,
                Layer = AnnotationLayer.AboveSeries,
                YAxisKey = "流量轴"
            };

            // The black line annotation on the pressure axis is added only when pressure is
            // displayed.
            if (IsShowPressure)
            {
                mPlaybackPlotModel.Annotations.Add(mHorizontalLineAnnotation);
            }
            mPlaybackPlotModel.Annotations.Add(mFlowMaxHorizontalLineAnnotation);

            // Custom controller built around the time axis and a five-second range; the left mouse
            // button is bound to panning.
            var xMouseController = new PlaybackPlotController(mPlaybackDateTimeAxis, this.FiveSecondRange, 10);
            xMouseController.BindMouseDown(OxyMouseButton.Left, PlotCommands.PanAt);

            PlaybackPlotView.Model = mPlaybackPlotModel;
            PlaybackPlotView.Controller = xMouseController;
            mPlaybackPlotModel.MouseMove += mPlaybackPlotModel_MouseMove;
            // Every pan or zoom of the time axis raises AxisChanged, which resamples the visible
            // window.
            mPlaybackDateTimeAxis.AxisChanged += mPlaybackDateTimeAxis_AxisChanged;
        }
        /// <summary>
        /// 五秒的范围
        /// </summary>
        public double FiveSecondRange
        {
            // Width of five seconds in axis units (days): 5 / 86400, about 0.0000579.
            get
            {
                var now = DateTime.Now;
                return DateTimeAxis.ToDouble(now.AddSeconds(5)) - DateTimeAxis.ToDouble(now);
            }
        }


        private void mPlaybackPlotModel_MouseMove(object sender, OxyMouseEventArgs e)
        {
            this.LastMouseMoveDateTime = DateTime.Now;
            if (!HasData)
            {
                return;
            }
            if (DateTime.Now.Subtract(this.LastMouseMoveDateTime).TotalMilliseconds < 100)
            {
                mPlaybackPlotModel.InvalidatePlot(false);
                return;
            }
            var presureResult = mPressureLineSeries.GetNearestPoint(e.Position, false);
            if (mFlowLineSeries.GetNearestPoint(e.Position, false) == null
                || presureResult == null)
            {
                return;
            }
            try
            {

                mPlaybackPlotModel.InvalidatePlot(false);
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Reads the new visible range and refills the series with data for that range, sampled by
        /// its length.
        /// </summary>
        private void mPlaybackDateTimeAxis_AxisChanged(object sender, AxisChangedEventArgs e)
        {
            if (!HasData)
            {
                return;
            }
            var begin = DateTimeAxis.ToDateTime(mPlaybackDateTimeAxis.mViewMinimum);
            var end = DateTimeAxis.ToDateTime(mPlaybackDateTimeAxis.mViewMaximum);
            // An unset view minimum of 0 converts to 30 December 1899; the year check skips such
            // values instead of sampling a meaningless range.
            if (begin.Year < 2000)
            {
                return;
            }
            RefreshPlaybackPlotViewData(begin, end);
        }

        /// <summary>
        /// Samples the stored points for a time window, then pushes the result into the series
        /// through the list overload.
        /// </summary>
        private void RefreshPlaybackPlotViewData(DateTime dataFrom, DateTime dataTo)
        {
            var data = GetPlaybackData(dataFrom, dataTo);
            RefreshPlaybackPlotViewData(data.Item1, data.Item2);
        }

        /// <summary>
        /// Replaces the series contents outright; InvalidatePlot(true) tells the view to re-read
        /// the series data.
        /// </summary>
        private void RefreshPlaybackPlotViewData(List<DataPoint> pressurePoints,
            List<DataPoint> flowPoints)
        {
            mPressureLineSeries.Points.Clear();
            mFlowLineSeries.Points.Clear();
            mPressureLineSeries.Points.AddRange(pressurePoints);
            mFlowLineSeries.Points.AddRange(flowPoints);

            PlaybackPlotView.InvalidatePlot(true);
        }

        /// <summary>
        /// Chooses the thinning step from the window length. A day or more gives MaxStep (24).
        /// Otherwise the step is the whole-hour part of the span: 3 h 20 min gives 3, and anything
        /// under an hour gives 1.
        /// </summary>
        private int GetStep(DateTime from, DateTime to)
        {
            var totalSpan = to.Subtract(from);
            // A whole day or more uses the largest step.
            if (totalSpan.TotalDays >= 1)
            {
                return MaxStep;
            }
            var hourSpan = totalSpan.Hours;
            if (hourSpan > 0)
            {
                return Math.Abs(hourSpan);
            }
            return 1;
        }

        /// <summary>
        /// Returns true only when from equals to, since any nonzero span gives a nonzero TotalDays.
        /// </summary>
        private bool IsRealTime(DateTime from, DateTime to)
        {
            var totalSpan = to.Subtract(from);
            if (totalSpan.TotalDays == 0.0d && totalSpan.TotalHours == 0d)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Keeps points with begin &lt;= X &lt;= end and takes every step-th pair. Where the time
        /// gap between two sampled points exceeds BreakTotalSeconds * step, it inserts a NaN point,
        /// which shows as a gap in the line. The last in-range pair is always appended.
        /// </summary>
        public Tuple<List<DataPoint>, List<DataPoint>> SamplePlaybackData(double begin, double end, int step)
        {

            var rangePressurePoints = mPressurePoints.Where(item => item.X >= begin && item.X <= end)
                .ToList();
            var rangeFlowPoints = mFlowPoints.Where(item => item.X >= begin && item.X <= end)
                .ToList();
            // The loop runs off the pressure count and indexes the flow list with the same i, so
            // both filtered lists must be at least that long and aligned.
            int count = rangePressurePoints.Count;

            var rData = new List<DataPoint>();
            var qData = new List<DataPoint>();

            // Example: count 10 and step 3 visits i = 0 and 3 (6 is not below 10 - 1 - 3), then
            // index 9 is added after the loop. With count 1 and step 1 the loop does not run, and
            // only the single point is added.
            for (int i = 0; i < count - 1 - step; i = i + step)
            {
                var rItem = rangePressurePoints[i];
                var qItem = rangeFlowPoints[i];
                rData.Add(rItem);
                qData.Add(qItem);
                var currentDate = DateTimeAxis.ToDateTime(rItem.X);
                var rItem1 = rangePressurePoints[i + step];
                var qItem1 = rangeFlowPoints[i + step];
                var nextDate = DateTimeAxis.ToDateTime(rItem1.X);
                if (nextDate.Subtract(currentDate).TotalSeconds > BreakTotalSeconds * step)
                {
                    // The break point sits at the next sample's X with a NaN value, so the line
                    // stops before the gap and resumes at that sample.
                    rData.Add(new DataPoint(rItem1.X, double.NaN));
                    qData.Add(new DataPoint(qItem1.X, double.NaN));
                }
            }
            // An empty window returns two empty lists.
            if (count > 0)
            {

                var rItem1 = rangePressurePoints[rangePressurePoints.Count - 1];
                var qItem1 = rangeFlowPoints[rangeFlowPoints.Count - 1];
                rData.Add(rItem1);
                qData.Add(qItem1);
            }
            return new Tuple<List<DataPoint>, List<DataPoint>>(rData, qData);
        }

        /// <summary>
        /// Returns the pressure/flow pair to draw for from..to in three cases. Identical endpoints
        /// use step 1. A window holding fewer than BigDataMinCount pressure points also uses step
        /// 1. Only larger windows use the thinned step from GetStep.
        /// </summary>
        private Tuple<List<DataPoint>, List<DataPoint>> GetPlaybackData(DateTime from, DateTime to)
        {
            var begin = DateTimeAxis.ToDouble(from);
            var end = DateTimeAxis.ToDouble(to);
            List<DataPoint> rTrimmedData;
            List<DataPoint> qTrimmedData;

            if (IsRealTime(from, to))
            {
                var result = SamplePlaybackData(begin, end, 1);
                return new Tuple<List<DataPoint>, List<DataPoint>>(result.Item1, result.Item2);
            }
            var step = GetStep(from, to);
            // This count scans the whole stored list; SamplePlaybackData then filters the same
            // range again.
            if (mPressurePoints.Count(item => item.X >= begin && item.X <= end) < BigDataMinCount)
            {
                step = 1;
            }
            var pressureAndFlows = SamplePlaybackData(begin, end, step);
            rTrimmedData = pressureAndFlows.Item1;
            qTrimmedData = pressureAndFlows.Item2;
            return new Tuple<List<DataPoint>, List<DataPoint>>(rTrimmedData, qTrimmedData);
        }

        /// <summary>
        /// Truncates both times to the start of their hour; for example 10:47:12 becomes 10:00:00,
        /// keeping the date.
        /// </summary>
        private Tuple<DateTime, DateTime> ExtendHour(DateTime begin, DateTime end)
        {
            var beginTime = new DateTime(begin.Year, begin.Month, begin.Day, begin.Hour, 0, 0);
            var endTime = new DateTime(end.Year, end.Month, end.Day, end.Hour, 0, 0);
            return new Tuple<DateTime, DateTime>(beginTime, endTime);
        }

    }
}
