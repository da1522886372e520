using System;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;

namespace Melratix.BreathCare.WinForm.Playback
{
    /// <summary>
    /// A value axis of the playback chart (pressure or flow).
    /// </summary>
    public class PlaybackLinearAxis : LinearAxis
    {
    }

    /// <summary>
    /// A pressure or flow curve of the playback chart.
    /// </summary>
    public class PlaybackLineSeries : LineSeries
    {
    }

    /// <summary>
    /// The time axis of the playback chart; it opens its shown range to the controller, which
    /// moves the view by writing the range and panning by zero.
    /// </summary>
    public class PlaybackDateTimeAxis : DateTimeAxis
    {
        /// <summary>
        /// The first moment on view.
        /// </summary>
        public DateTime ViewMinimumDateTime => ToDateTime(ActualMinimum);

        /// <summary>
        /// The last moment on view.
        /// </summary>
        public DateTime ViewMaximumDateTime => ToDateTime(ActualMaximum);

        public double mActualMinimum { get => ActualMinimum; set => ActualMinimum = value; }

        public double mActualMaximum { get => ActualMaximum; set => ActualMaximum = value; }

        public double mViewMinimum { get => ViewMinimum; set => ViewMinimum = value; }

        public double mViewMaximum { get => ViewMaximum; set => ViewMaximum = value; }
    }

    /// <summary>
    /// The mouse controller of the playback chart, made for its time axis; the view binds the
    /// left button to panning.
    /// </summary>
    public class PlaybackPlotController : PlotController
    {
        public PlaybackPlotController(PlaybackDateTimeAxis dateTimeAxis, double fiveSecondRange, int step)
        {
        }
    }
}
