// Stand-in for ScottPlot.WinForms.FormsPlot, a renderer the package registry does not serve.
// It is plain: a control that holds its ScottPlot Plot, so that code can set the plot up, link its
// axes to other controls and refresh it. It draws nothing on screen.
using System.Windows.Forms;
using ScottPlot.Interactivity;
using SkiaSharp;

namespace ScottPlot.WinForms
{
    public class FormsPlot : Control, IPlotControl
    {
        public FormsPlot()
        {
            UserInputProcessor = new UserInputProcessor(this);
        }

        public Plot Plot { get; private set; } = new Plot();

        public IMultiplot Multiplot { get; set; }

        public UserInputProcessor UserInputProcessor { get; }

        public IPlotMenu Menu { get; set; }

        public GRContext GRContext => null;

        public float DisplayScale { get; set; } = 1;

        public float DetectDisplayScale() => DisplayScale;

        public void ShowContextMenu(Pixel position)
        {
        }

        public void Reset() => Reset(new Plot());

        public void Reset(Plot plot) => Plot = plot;

        public void SetCursor(ScottPlot.Cursor cursor)
        {
        }
    }
}
