// Stand-in for OxyPlot.WindowsForms.PlotView, a renderer the package registry does not serve.
// It is plain: it holds the model and controller it is given and, as the real control does when it
// paints an invalidated plot, updates the model and lays it out at the control's size through
// OxyPlot's own render pipeline (into an SVG that is thrown away), so that the axes have their
// screen transforms. It draws nothing on screen.
using System.IO;
using System.Windows.Forms;

namespace OxyPlot.WindowsForms
{
    public class PlotView : Control
    {
        private bool isModelInvalidated;

        private bool updateDataFlag = true;

        public PlotModel Model { get; set; }

        public IPlotController Controller { get; set; }

        public Cursor PanCursor { get; set; }

        public Cursor ZoomHorizontalCursor { get; set; }

        public Cursor ZoomRectangleCursor { get; set; }

        public Cursor ZoomVerticalCursor { get; set; }

        public void InvalidatePlot(bool updateData = true)
        {
            isModelInvalidated = true;
            updateDataFlag = updateDataFlag || updateData;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Model == null || Width <= 0 || Height <= 0)
            {
                return;
            }
            var model = (IPlotModel)Model;
            if (isModelInvalidated)
            {
                model.Update(updateDataFlag);
                isModelInvalidated = false;
                updateDataFlag = false;
            }
            var textMeasurer = new PdfRenderContext(Width, Height, OxyColors.Undefined);
            model.Render(new SvgRenderContext(Stream.Null, Width, Height, false, textMeasurer, OxyColors.Undefined, false), new OxyRect(0, 0, Width, Height));
        }
    }
}
