/*
 * Drives an OxyPlot view that replays recorded pressure and flow traces against one shared time
 * axis, with pressure in the upper part of the plot and flow in the lower part. The constructor
 * builds the axes, two line series and three line annotations once. A SetPlaybackPlotViewData
 * overload then fixes the time-axis limits and either empties the plot or stores the full point
 * lists. After that only a time slice of the stored points goes into the series. CenterAt, Glance
 * and every AxisChanged on the time axis call RefreshPlaybackPlotViewData, which thins the points
 * through GetPlaybackData and SamplePlaybackData by a step that grows with the span. HasData gates
 * the navigation and mouse handlers, so nothing moves until the overload that takes point lists
 * has run.
 */
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Melratix.BreathCare.WinForm.Playback
{
    public class PlaybackViewController
    {
        /// <summary>
        /// Set once in the constructor; InitializePlaybackPlotView assigns its Model and
        /// Controller.
        /// </summary>
        private PlotView PlaybackPlotView { get; set; }
        /// <summary>
        /// These mirror the time-axis limits set by either SetPlaybackPlotViewData overload, and
        /// CenterAt rejects times outside them; before the first such call they hold the default
        /// DateTime value.
        /// </summary>
        public DateTime AbsoluteMinimumDateTime { get; set; }
        public DateTime AbsoluteMaximumDateTime { get; set; }
        /// <summary>
        /// True only after the overload that takes point lists has run; while it is false,
        /// CenterAt, Glance and both event handlers return at once.
        /// </summary>
        private bool HasData { get; set; }
        /// <summary>
        /// Largest sampling step, which GetStep returns for spans of a day or more; it is public
        /// static, so changing it affects every instance.
        /// </summary>
        public static int MaxStep = 24;
        /// <summary>
        /// Allowed seconds of gap per sampling step in SamplePlaybackData; with step 3, two kept
        /// points more than 3 s apart get a NaN break between them.
        /// </summary>
        public static int BreakTotalSeconds = 1;

        /// <summary>
        /// The plot is wired up at once and shows a one-day placeholder time axis starting at the
        /// current time until a SetPlaybackPlotViewData overload runs.
        /// </summary>
        public PlaybackViewController(PlotView playbackPlotView)
        {
            PlaybackPlotView = playbackPlotView;
            InitializePlaybackPlotView();
            HasData = false;
        }

        /// <summary>
        /// Empties the plot: the stored lists, both caches and both series are cleared and HasData
        /// drops to false, so navigation stops until data is set again. The time axis gets the new
        /// limits, and the value axes are reset to fixed ranges: pressure -0.2 to 20 with major
        /// step 4, and flow -50 to 100 with major step 50.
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

            // Making the absolute limits equal to the view limits keeps pan and zoom from going
            // past this span.
            mPlaybackDateTimeAxis.Minimum = axisFrom.ToOADate();
            mPlaybackDateTimeAxis.Maximum = axisTo.ToOADate();
            mPlaybackDateTimeAxis.AbsoluteMinimum = axisFrom.ToOADate();
            mPlaybackDateTimeAxis.AbsoluteMaximum = axisTo.ToOADate();

            AbsoluteMinimumDateTime = axisFrom;
            AbsoluteMaximumDateTime = axisTo;

            //设置压力和流量轴极值
            ConfiguratePressureLinearAxis(-0.2, 20, 4, 2);
            ConfigurateFlowLinearAxis(-50, 100, 50, 25);

            // ResetAllAxes drops any zoom or pan the user made, so the view returns to the limits
            // set above; InvalidatePlot(true) makes OxyPlot re-read the now empty series.
            mPlaybackPlotModel.ResetAllAxes();
            mPlaybackPlotModel.InvalidatePlot(true);
            PlaybackPlotView.Refresh();
        }

        /// <summary>
        /// Loads a new recording: the full lists are copied into mPressurePoints and mFlowPoints,
        /// earlier cache entries are dropped, and only the slice from dataFrom to dataTo goes into
        /// the series. The two lists are read index by index in SamplePlaybackData, so they must
        /// pair up point for point. The value axes keep whatever ranges they already had.
        /// </summary>
        public void SetPlaybackPlotViewData(DateTime axisFrom, DateTime axisTo, DateTime dataFrom, DateTime dataTo, List<DataPoint> pressurePoints, List<DataPoint> flowPoints)
        {
            HasData = true;
            mPressurePoints.Clear();
            mFlowPoints.Clear();
            mPressurePointsCache.Clear();
            mFlowPointsCache.Clear();
            // AddRange copies the DataPoint values, which are structs, so later changes to the
            // caller's lists do not reach the plot.
            mPressurePoints.AddRange(pressurePoints);
            mFlowPoints.AddRange(flowPoints);

            mPlaybackDateTimeAxis.Minimum = axisFrom.ToOADate();
            mPlaybackDateTimeAxis.Maximum = axisTo.ToOADate();
            mPlaybackDateTimeAxis.AbsoluteMinimum = axisFrom.ToOADate();
            mPlaybackDateTimeAxis.AbsoluteMaximum = axisTo.ToOADate();


            AbsoluteMinimumDateTime = axisFrom;
            AbsoluteMaximumDateTime = axisTo;

            // The DateTime overload picks the sampling step from the span dataFrom to dataTo; for
            // example, a 30-minute span keeps every point and a 2-day span keeps every 24th.
            RefreshPlaybackPlotViewData(dataFrom, dataTo);

            mPlaybackPlotModel.ResetAllAxes();
            mPlaybackPlotModel.InvalidatePlot(true);
            PlaybackPlotView.Refresh();
        }

        /// <summary>
        /// 居中显示
        /// </summary>
        /// <param name="dateTime"></param>
        public void CenterAt(DateTime dateTime)
        {
            // Times outside the loaded span are ignored, and so is any call made before point data
            // is set.
            if (dateTime < AbsoluteMinimumDateTime || dateTime > AbsoluteMaximumDateTime)
            {
                return;
            }
            if (!HasData)
            {
                return;
            }
            // The new window keeps the current visible width when it fits; near an edge it
            // shrinks, so dateTime stays in the middle and the window ends exactly at that edge.
            var totalRange = mPlaybackDateTimeAxis.ViewMaximumDateTime.Subtract(mPlaybackDateTimeAxis.ViewMinimumDateTime);
            var halfRange = new TimeSpan((long)(totalRange.Ticks * 0.5));
            var dateTimeDivervarMinToMax = AbsoluteMaximumDateTime.Subtract(dateTime);
            var dateTimeDivervarMinToMin = dateTime.Subtract(AbsoluteMinimumDateTime);
            // Example: the view is 10 minutes wide and the axis runs from 08:00 to 12:00.
            // Centering at 10:00 gives 09:55 to 10:05. Centering at 11:58 goes to the next branch
            // and gives 11:56 to 12:00, since only 2 minutes remain to the right.
            if (halfRange <= dateTimeDivervarMinToMax && halfRange <= dateTimeDivervarMinToMin)
            {
                var from = dateTime.Subtract(halfRange);
                var to = dateTime.Add(halfRange);
                Glance(from, to);
            }
            else if (dateTimeDivervarMinToMax <= halfRange && dateTimeDivervarMinToMax <= dateTimeDivervarMinToMin)
            {
                var from = dateTime.Subtract(dateTimeDivervarMinToMax);
                var to = dateTime.Add(dateTimeDivervarMinToMax);
                Glance(from, to);
            }
            else
            {
                // Reached when the left limit is nearer: the window starts at
                // AbsoluteMinimumDateTime and is twice the distance to it wide.
                var from = dateTime.Subtract(dateTimeDivervarMinToMin);
                var to = dateTime.Add(dateTimeDivervarMinToMin);
                Glance(from, to);
            }
        }

        /// <summary>
        /// Moves the visible time window to begin..end by writing the axis's actual limits
        /// directly, then reloads the series for that window.
        /// </summary>
        private void Glance(DateTime begin, DateTime end)
        {
            if (HasData == false) return;

            //设置 时间轴 范围
            var from = begin.ToOADate();
            var to = end.ToOADate();
            // These are PlaybackDateTimeAxis fields; writing them leaves Minimum, Maximum and the
            // absolute limits set by SetPlaybackPlotViewData unchanged.
            mPlaybackDateTimeAxis.mActualMinimum = from;
            mPlaybackDateTimeAxis.mActualMaximum = to;

            //移动时间指示线，保持位置不变
            mVerticalLineAnnotation.X = this.mVerticalLineAnnotation.InverseTransform(new ScreenPoint(180, 50)).X;

            //重新加载可视范围的数据
            RefreshPlaybackPlotViewData(begin, end);

            // The axis is panned by zero and the view redrawn only when both series received
            // points; an empty slice skips this step.
            if (mFlowLineSeries.Points.Count > 0 && mPressureLineSeries.Points.Count > 0)
            {
                mPlaybackDateTimeAxis.Pan(0);
                mPlaybackPlotModel.InvalidatePlot(false);
                PlaybackPlotView.Update();
            }
        }
        /// <summary>
        /// 压力轴配置
        /// </summary>
        /// <param name="pressureMin"></param>
        /// <param name="pressureMax"></param>
        /// <param name="majorStep"></param>
        /// <param name="minorStep"></param> 
        public void ConfiguratePressureLinearAxis(double pressureMin, double pressureMax, double majorStep, double minorStep)
        {
            // The left and right pressure axes get identical settings, so the right-hand mirror
            // axis stays aligned with the left one. Example: (-0.2, 20, 4, 2) gives major ticks at
            // 0, 4, … 20 and minor ticks every 2, and panning cannot go past -0.2 or 20.
            double dataMinPressure = pressureMin;
            double dataMaxPressure = pressureMax;
            mPressureLeftLinearAxis.Minimum = dataMinPressure;
            mPressureLeftLinearAxis.Maximum = dataMaxPressure;
            mPressureLeftLinearAxis.AbsoluteMinimum = dataMinPressure;
            mPressureLeftLinearAxis.AbsoluteMaximum = dataMaxPressure;
            mPressureLeftLinearAxis.MajorStep = majorStep;
            mPressureLeftLinearAxis.MinorStep = minorStep;
            // Reset clears any earlier zoom, so the new Minimum and Maximum take effect in the
            // view.
            mPressureLeftLinearAxis.Reset();

            mPressureRightLinearAxis.Minimum = dataMinPressure;
            mPressureRightLinearAxis.Maximum = dataMaxPressure;
            mPressureRightLinearAxis.AbsoluteMinimum = dataMinPressure;
            mPressureRightLinearAxis.AbsoluteMaximum = dataMaxPressure;
            mPressureRightLinearAxis.MajorStep = majorStep;
            mPressureRightLinearAxis.MinorStep = minorStep;
            mPressureRightLinearAxis.Reset();

            // InvalidatePlot(false) redraws without re-reading the series data.
            mPlaybackPlotModel.InvalidatePlot(false);
        }

        /// <summary>
        /// 流量轴配置
        /// </summary>
        /// <param name="flowMin"></param>
        /// <param name="flowMax"></param>
        /// <param name="majorStep"></param>
        /// <param name="minorStep"></param>
        public void ConfigurateFlowLinearAxis(double flowMin, double flowMax, double majorStep, double minorStep)
        {
            // Mirrors ConfiguratePressureLinearAxis for the two flow axes and also moves the red
            // limit line.
            double dataMinFlow = flowMin;
            double dataMaxFlow = flowMax;
            mFlowLeftLinearAxis.Minimum = dataMinFlow;
            mFlowLeftLinearAxis.Maximum = dataMaxFlow;
            mFlowLeftLinearAxis.AbsoluteMinimum = dataMinFlow;
            mFlowLeftLinearAxis.AbsoluteMaximum = dataMaxFlow;
            mFlowLeftLinearAxis.MajorStep = majorStep;
            mFlowLeftLinearAxis.MinorStep = minorStep;
            mFlowLeftLinearAxis.Reset();

            mFlowRightLinearAxis.Minimum = dataMinFlow;
            mFlowRightLinearAxis.Maximum = dataMaxFlow;
            mFlowRightLinearAxis.AbsoluteMinimum = dataMinFlow;
            mFlowRightLinearAxis.AbsoluteMaximum = dataMaxFlow;
            mFlowRightLinearAxis.MajorStep = majorStep;
            mFlowRightLinearAxis.MinorStep = minorStep;
            // The red limit line follows flowMax, so it sits at the top of the flow band, for
            // example at 100 for the range -50 to 100.
            mFlowMaxHorizontalLineAnnotation.Y = flowMax;
            mFlowRightLinearAxis.Reset();

            mPlaybackPlotModel.InvalidatePlot(false);
        }

        #region 画图

        /// <summary>
        /// 初始化回放控件
        /// </summary>
        private void InitializePlaybackPlotView()
        {
            // The pressure axes take the upper part of the plot height (StartPosition 0.55 to 1)
            // and the flow axes the lower half (0 to 0.5), which leaves a gap between them. Each
            // right axis repeats its left partner without ticks or title. The time axis starts as
            // a one-day span from the current time.
            mPlaybackPlotModel = new PlotModel();
            //配置时间x轴
            mPlaybackDateTimeAxis = new PlaybackDateTimeAxis
            {
                MajorGridlineStyle = OxyPlot.LineStyle.Solid,
                MinorGridlineStyle = OxyPlot.LineStyle.Dot,
                Position = AxisPosition.Bottom,
                LabelFormatter = x => DateTimeAxis.ToDateTime(x).ToString("HH:mm:ss"),
                TickStyle = TickStyle.Outside,
                Minimum = DateTime.Now.ToOADate(),
                Maximum = DateTime.Now.AddDays(1).ToOADate(),
                AbsoluteMinimum = DateTime.Now.ToOADate(),
                AbsoluteMaximum = DateTime.Now.AddDays(1).ToOADate(),
                Key = "时间轴"
            };
            //为左Y轴(压力)配置属性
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
                MajorGridlineStyle = OxyPlot.LineStyle.Solid,
                MinorGridlineStyle = OxyPlot.LineStyle.Dot,
                Title = "压力(cmH20)",
                Key = "压力轴",
                LabelFormatter = (y => $"{y}"),
                TitleFontSize = 5,
            };
            //为右Y轴(压力)配置属性 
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
                MajorGridlineStyle = OxyPlot.LineStyle.Solid,
                MinorGridlineStyle = OxyPlot.LineStyle.Dot,
                Title = "",
                Key = "压力轴_Right",
                LabelFormatter = y => $"{y}",
            };
            //为左Y轴(流量)配置属性
            mFlowLeftLinearAxis = new PlaybackLinearAxis
            {
                Position = AxisPosition.Left,
                Minimum = -50,
                Maximum = 100,
                MinorStep = 25,
                MajorStep = 50,
                StartPosition = 0,
                EndPosition = 0.5,
                TickStyle = TickStyle.Outside,
                IsZoomEnabled = false,
                MajorGridlineStyle = OxyPlot.LineStyle.Solid,
                MinorGridlineStyle = OxyPlot.LineStyle.Dot,
                Title = "流量(Lpm)",
                Key = "流量轴",
                LabelFormatter = y => $"{y}",
            };
            //为右Y轴(流量)配置属性 
            mFlowRightLinearAxis = new PlaybackLinearAxis
            {
                Position = AxisPosition.Right,
                Minimum = -50,
                Maximum = 100,
                MinorStep = 25,
                MajorStep = 50,
                StartPosition = 0,
                EndPosition = 0.5,
                TickStyle = TickStyle.None,
                IsZoomEnabled = false,
                MajorGridlineStyle = OxyPlot.LineStyle.Solid,
                MinorGridlineStyle = OxyPlot.LineStyle.Dot,
                Title = "",
                Key = "流量轴_Right",
                LabelFormatter = y => $"{y}",
            };

            // The series and annotations below find their axes through the Key strings set here,
            // so renaming a Key also means renaming the matching XAxisKey or YAxisKey.
            mPlaybackPlotModel.Axes.Add(mPlaybackDateTimeAxis);
            mPlaybackPlotModel.Axes.Add(mPressureLeftLinearAxis);
            mPlaybackPlotModel.Axes.Add(mPressureRightLinearAxis);
            mPlaybackPlotModel.Axes.Add(mFlowLeftLinearAxis);
            mPlaybackPlotModel.Axes.Add(mFlowRightLinearAxis);

            //添加压力数据的线
            mPressureLineSeries = new PlaybackLineSeries
            {
                XAxisKey = "时间轴",
                YAxisKey = "压力轴",
                IsVisible = true,
                EdgeRenderingMode = EdgeRenderingMode.PreferSpeed,
            };
            //添加流量数据的线
            mFlowLineSeries = new PlaybackLineSeries
            {
                XAxisKey = "时间轴",
                YAxisKey = "流量轴",
                IsVisible = true,
                EdgeRenderingMode = EdgeRenderingMode.PreferSpeed,
            };

            // Each series is tied to the time axis and to one value axis by Key; PreferSpeed
            // rendering gives up edge smoothing for drawing speed.
            mPlaybackPlotModel.Series.Add(mPressureLineSeries);
            mPlaybackPlotModel.Series.Add(mFlowLineSeries);

            //配置十字指示线
            mVerticalLineAnnotation = new LineAnnotation
            {
                Type = LineAnnotationType.Vertical,
                Color = OxyColors.Black,
                StrokeThickness = 1D,
                LineStyle = OxyPlot.LineStyle.Solid,
                Y = 0,
                ClipByYAxis = false,
                TextLinePosition = 0.5,
                Layer = AnnotationLayer.AboveSeries,
                YAxisKey = "流量轴"
            };
            // Y is left at its default of 0, so this line sits at zero on the pressure axis.
            mHorizontalLineAnnotation = new LineAnnotation
            {
                Type = LineAnnotationType.Horizontal,
                Color = OxyColors.Black,
                StrokeThickness = 1D,
                LineStyle = OxyPlot.LineStyle.Solid,
                X = 0,
                ClipByYAxis = false,
                TextLinePosition = 0.5,
                Layer = AnnotationLayer.AboveSeries,
                YAxisKey = "压力轴"
            };

            //设置流量坐标系的限制线条
            mFlowMaxHorizontalLineAnnotation = new LineAnnotation
            {
                Type = LineAnnotationType.Horizontal,
                Color = OxyColor.FromRgb(201, 51, 51),
                StrokeThickness = 1D,
                LineStyle = OxyPlot.LineStyle.Solid,
                Y = 100,
                ClipByYAxis = false,
                TextLinePosition = 0.5,
                Layer = AnnotationLayer.AboveSeries,
                YAxisKey = "流量轴"
            };


            // The vertical line is tied to the flow axis, but ClipByYAxis is false, so it is not
            // limited to the flow band; the red limit line starts at 100, which matches the
            // initial flow Maximum.
            mPlaybackPlotModel.Annotations.Add(mVerticalLineAnnotation);
            mPlaybackPlotModel.Annotations.Add(mHorizontalLineAnnotation);
            mPlaybackPlotModel.Annotations.Add(mFlowMaxHorizontalLineAnnotation);

            //实例化操作自定义Controller
            var controller = new PlaybackPlotController(mPlaybackDateTimeAxis, FiveSecondRange, 10);

            //给回放控件赋予属性
            PlaybackPlotView.Model = mPlaybackPlotModel;
            // The controller receives the time axis and FiveSecondRange, and mouse and key input
            // on the view goes through it instead of the default controller.
            PlaybackPlotView.Controller = controller;
            //给数据图添加鼠标移动监听事件
            mPlaybackPlotModel.MouseMove += mPlaybackPlotModel_MouseMove;
            //给时间轴添加滚轴移动监听
            mPlaybackDateTimeAxis.AxisChanged += mPlaybackDateTimeAxis_AxisChanged;
        }

        /// <summary>
        /// Five seconds in the time axis's double units, which count days: 5 / 86400 ≈ 0.0000579.
        /// Both values come from the same now, so the result does not depend on the current time
        /// apart from rounding.
        /// </summary>
        public double FiveSecondRange
        {
            get
            {
                var now = DateTime.Now;
                return DateTimeAxis.ToDouble(now.AddSeconds(5)) - DateTimeAxis.ToDouble(now);
            }
        }

        /// <summary>
        /// Time of the last handled mouse move; MouseMove ignores events that arrive less than 100
        /// ms after it.
        /// </summary>
        private DateTime LastMouseMoveDateTime = DateTime.Now;

        private void mPlaybackPlotModel_MouseMove(object sender, OxyMouseEventArgs e)
        {
            if (!HasData)
            {
                return;
            }

            // This allows about ten handled moves per second, and a skipped event does not reset
            // the timestamp.
            if (DateTime.Now.Subtract(LastMouseMoveDateTime).TotalMilliseconds < 100)
            {
                return;
            }
            LastMouseMoveDateTime = DateTime.Now;
            // With interpolate set to false, GetNearestPoint looks only at actual points in each
            // series; a null result, for example from an empty series, ends the handler.
            var pressureTrackerHitResult = mPressureLineSeries.GetNearestPoint(e.Position, false);
            var flowTrackerHitResult = mFlowLineSeries.GetNearestPoint(e.Position, false);
            if (flowTrackerHitResult == null || pressureTrackerHitResult == null)
            {
                return;
            }
            try
            {
                // The line follows the mouse X converted to data coordinates, not the nearest
                // sample, and any exception from the transform or the redraw is swallowed.
                mVerticalLineAnnotation.X = this.mVerticalLineAnnotation.InverseTransform(e.Position).X;
                mPlaybackPlotModel.InvalidatePlot(false);
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Reloads the series for the new view range after each change of the time axis.
        /// </summary>
        private void mPlaybackDateTimeAxis_AxisChanged(object sender, AxisChangedEventArgs e)
        {
            if (!HasData)
            {
                return;
            }

            var viewMinimumDateTime = DateTimeAxis.ToDateTime(mPlaybackDateTimeAxis.mViewMinimum);
            var viewMaximumDateTime = DateTimeAxis.ToDateTime(mPlaybackDateTimeAxis.mViewMaximum);

            // Views that convert to a year before 2000 are ignored and leave the series unchanged;
            // for example, a raw value of 0 converts to 1899-12-30 and is skipped.
            if (viewMinimumDateTime.Year < 2000)
            {
                return;
            }
            RefreshPlaybackPlotViewData(viewMinimumDateTime, viewMaximumDateTime);
        }

        /// <summary>
        /// Sampled slices per cache key; both dictionaries are filled together in GetPlaybackData
        /// and cleared together by each SetPlaybackPlotViewData overload.
        /// </summary>
        private Dictionary<string, List<DataPoint>> mPressurePointsCache = new Dictionary<string, List<DataPoint>>();
        private Dictionary<string, List<DataPoint>> mFlowPointsCache = new Dictionary<string, List<DataPoint>>();
        /// <summary>
        /// Key of the range last loaded by the DateTime overload of RefreshPlaybackPlotViewData;
        /// neither SetPlaybackPlotViewData overload resets it.
        /// </summary>
        private string PlaybackPlotViewCacheKey = string.Empty;

        /// <summary>
        /// Loads the series for a time range unless the range's key equals the last one loaded, in
        /// which case the plot is only redrawn; keys come from GetCacheKey, which returns a new
        /// GUID on each call.
        /// </summary>
        private void RefreshPlaybackPlotViewData(DateTime dataFrom, DateTime dataTo)
        {
            var cacheKey = GetCacheKey(dataFrom, dataTo);
            if (PlaybackPlotViewCacheKey == cacheKey)
            {
                PlaybackPlotView.InvalidatePlot();
                return;
            }
            PlaybackPlotViewCacheKey = cacheKey;

            var data = GetPlaybackData(dataFrom, dataTo);
            RefreshPlaybackPlotViewData(data.Item1, data.Item2);
        }

        /// <summary>
        /// 刷新回放展示区域数据
        /// </summary>
        /// <param name="pressurePoints"></param>
        /// <param name="flowPoints"></param>
        private void RefreshPlaybackPlotViewData(List<DataPoint> pressurePoints, List<DataPoint> flowPoints)
        {
            // Replaces rather than appends: both series are emptied first, so the plot only ever
            // shows the latest slice.
            mPressureLineSeries.Points.Clear();
            mFlowLineSeries.Points.Clear();

            mPressureLineSeries.Points.AddRange(pressurePoints);
            mFlowLineSeries.Points.AddRange(flowPoints);

            // With no argument, PlotView.InvalidatePlot also updates data, so OxyPlot re-reads the
            // new points.
            PlaybackPlotView.InvalidatePlot();
        }

        /// <summary>
        /// 取采样步长，为1时表示不采样
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        private int GetStep(DateTime from, DateTime to)
        {
            // Example: a span of 3 h 20 min gives range.Hours 3, so every third point is kept; 45
            // min gives 0 and falls through to 1; 23 h 59 min gives 23; a negative span also
            // returns 1.
            var range = to.Subtract(from);
            // A whole day or more uses the largest step.
            if (range.TotalDays >= 1)
            {
                return MaxStep;
            }
            var totalHours = range.Hours;
            if (totalHours > 0)
            {
                return Math.Abs(totalHours);
            }
            return 1;
        }

        private bool IsRealTime(DateTime from, DateTime to)
        {
            // Any nonzero span, even one tick, gives a nonzero TotalDays, so this is true only
            // when from equals to.
            var range = to.Subtract(from);
            if (range.TotalDays == 0 && range.TotalHours == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 0:00:01/1:00:01/2:00:01/...
        /// </summary>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        public Tuple<List<DataPoint>, List<DataPoint>> SamplePlaybackData(double begin, double end, int step)
        {
            var sourcePressurePoints = mPressurePoints.Where(item => item.X >= begin && item.X <= end).ToList();
            var sourceFlowPoints = mFlowPoints.Where(item => item.X >= begin && item.X <= end).ToList();

            var length = sourcePressurePoints.Count;
            List<DataPoint> pressurePoints = new List<DataPoint>();
            List<DataPoint> flowPoints = new List<DataPoint>();
            // Takes indexes 0, step, 2·step … while i < length − 1 − step, then appends the last
            // point. Example: length 10 with step 3 keeps indexes 0, 3 and 9; length 5 with step 1
            // keeps 0, 1, 2 and 4.
            for (var i = 0; i < length - 1 - step; i += step)
            {
                var pressurePoint = sourcePressurePoints[i];
                var flowPoint = sourceFlowPoints[i];
                pressurePoints.Add(pressurePoint);
                flowPoints.Add(flowPoint);
                var dataTime = DateTimeAxis.ToDateTime(pressurePoint.X);
                var nextPressurePoint = sourcePressurePoints[i + step];
                var nextFlowPoint = sourceFlowPoints[i + step];
                var nextdataTime = DateTimeAxis.ToDateTime(nextPressurePoint.X);
                // A gap wider than BreakTotalSeconds × step seconds adds a NaN point at the later
                // X, and OxyPlot does not draw invalid points, so the line breaks there instead of
                // bridging the gap. Example: step 3 allows 3 s, so points 10 s apart get a break.
                if (nextdataTime.Subtract(dataTime).TotalSeconds > BreakTotalSeconds * step)
                {
                    pressurePoints.Add(new DataPoint(nextPressurePoint.X, double.NaN));
                    flowPoints.Add(new DataPoint(nextFlowPoint.X, double.NaN));
                }
            }

            // An empty slice returns two empty lists, and a slice of one point returns just that
            // point.
            if (length > 0)
            {
                var pressurePoint = sourcePressurePoints[sourcePressurePoints.Count - 1];
                var flowPoint = sourceFlowPoints[sourceFlowPoints.Count - 1];
                pressurePoints.Add(pressurePoint);
                flowPoints.Add(flowPoint);
            }

            return new Tuple<List<DataPoint>, List<DataPoint>>(pressurePoints, flowPoints);
        }

        /// <summary>
        /// Value in (begin, end)
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        private Tuple<List<DataPoint>, List<DataPoint>> GetPlaybackData(DateTime from, DateTime to)
        {
            var begin = DateTimeAxis.ToDouble(from);
            var end = DateTimeAxis.ToDouble(to);

            // A zero-length request is sampled at step 1 and is not cached.
            if (IsRealTime(from, to))
            {//实时模式
                var result = SamplePlaybackData(begin, end, 1);
                return new Tuple<List<DataPoint>, List<DataPoint>>(result.Item1, result.Item2);
            }
            var cacheKey = GetCacheKey(from, to);
            // A hit needs the key in both dictionaries, and the only writes below add the pair
            // together.
            if (mPressurePointsCache.TryGetValue(cacheKey, out List<DataPoint> pressurePoints) && mFlowPointsCache.TryGetValue(cacheKey, out List<DataPoint> flowPoints))
            {
                return new Tuple<List<DataPoint>, List<DataPoint>>(pressurePoints, flowPoints);
            }
            var step = GetStep(from, to);
            var result2 = SamplePlaybackData(begin, end, step);

            pressurePoints = result2.Item1;
            flowPoints = result2.Item2;

            // Dictionary.Add throws on a key already present, but GetCacheKey gives a new GUID
            // each call. The cached lists are the same objects returned to the caller, which
            // copies their points into the series.
            mPressurePointsCache.Add(cacheKey, pressurePoints);
            mFlowPointsCache.Add(cacheKey, flowPoints);

            return new Tuple<List<DataPoint>, List<DataPoint>>(pressurePoints, flowPoints);
        }

        /// <summary>
        /// 将时间向两端扩展延伸整点，确保延时范围结果数据为扩展后范围结果数据
        /// </summary>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        private Tuple<DateTime, DateTime> ExtendHour(DateTime begin, DateTime end)
        {
            // Both ends are cut back to the start of their hour, so 10:25 to 12:40 becomes 10:00
            // to 12:00. The new values have Kind Unspecified whatever the input Kind was.
            var targetBegin = new DateTime(begin.Year, begin.Month, begin.Day, begin.Hour, 0, 0);
            var targetEnd = new DateTime(end.Year, end.Month, end.Day, end.Hour, 0, 0);
            return new Tuple<DateTime, DateTime>(targetBegin, targetEnd);
        }

        private string GetCacheKey(DateTime begin, DateTime end)
        {
            // The key does not depend on begin or end; each call returns a new GUID string.
            return System.Guid.NewGuid().ToString();
        }

        #endregion

        #region 定义变量

        /// <summary>
        /// 回放坐标系
        /// </summary>
        private PlotModel mPlaybackPlotModel;
        /// <summary>
        /// 回放控件时间轴
        /// </summary>
        private PlaybackDateTimeAxis mPlaybackDateTimeAxis;
        /// <summary>
        /// 回放控件左值压力轴
        /// </summary>
        private PlaybackLinearAxis mPressureLeftLinearAxis;
        /// <summary>
        /// 回放控件右值压力轴
        /// </summary>
        private PlaybackLinearAxis mPressureRightLinearAxis;
        /// <summary>
        /// 回放控件压力数据线
        /// </summary>
        private PlaybackLineSeries mPressureLineSeries;

        /// <summary>
        /// 回放控件左值流量轴
        /// </summary>
        private PlaybackLinearAxis mFlowLeftLinearAxis;
        /// <summary>
        /// 回放控件右值流量轴
        /// </summary>
        private PlaybackLinearAxis mFlowRightLinearAxis;
        /// <summary>
        /// 回放控件流量数据线
        /// </summary>
        private PlaybackLineSeries mFlowLineSeries;

        /// <summary>
        /// 回放控件垂直指示辅助线(mFlowLinearAxis)
        /// </summary>
        private LineAnnotation mVerticalLineAnnotation;
        /// <summary>
        /// 回放控件横线指示辅助线(压力轴与流量轴共用)
        /// </summary>
        private LineAnnotation mHorizontalLineAnnotation;

        /// <summary>
        /// 流量最大值线
        /// </summary>
        private LineAnnotation mFlowMaxHorizontalLineAnnotation;

        /// <summary>
        /// 回放压力数据点
        /// </summary>
        private List<DataPoint> mPressurePoints = new List<DataPoint>();
        /// <summary>
        /// 回放流量数据点
        /// </summary>
        private List<DataPoint> mFlowPoints = new List<DataPoint>();
        
        #endregion
    }
}
