using System.Collections;
using System.Windows.Forms;

namespace Melratix.BreathCare.WinForm
{
    /// <summary>
    /// The order of the chart bands of a detail picture: IndexMap[slot] is the index of the chart
    /// drawn in that slot. Dragging a band with the left button onto another band swaps the two.
    /// </summary>
    public class ChartIndexAdjustmentController
    {
        private readonly Control picBox;

        private readonly int oneGraphHeigth;

        private int dragSlot = -1;

        public Hashtable IndexMap { get; } = new Hashtable();

        public ChartIndexAdjustmentController(Control picBox, int chartCount) : this(picBox, chartCount, 0, 0, 170, 170, 200)
        {
        }

        public ChartIndexAdjustmentController(Control picBox, int chartCount, int sleepStagePicHeight, int margin, int sleepPicHeight, int sleepPicHight, int oneGraphHeigth)
        {
            this.picBox = picBox;
            this.oneGraphHeigth = oneGraphHeigth;
            for (int i = 0; i < chartCount; i++)
            {
                IndexMap[i] = i;
            }
            picBox.MouseDown += PicBox_MouseDown;
            picBox.MouseUp += PicBox_MouseUp;
        }

        private int SlotAt(int y)
        {
            int slot = y / oneGraphHeigth;
            return IndexMap.ContainsKey(slot) ? slot : -1;
        }

        private void PicBox_MouseDown(object sender, MouseEventArgs e)
        {
            dragSlot = e.Button == MouseButtons.Left ? SlotAt(e.Y) : -1;
        }

        private void PicBox_MouseUp(object sender, MouseEventArgs e)
        {
            int dropSlot = SlotAt(e.Y);
            if (dragSlot >= 0 && dropSlot >= 0 && dropSlot != dragSlot)
            {
                var chart = IndexMap[dragSlot];
                IndexMap[dragSlot] = IndexMap[dropSlot];
                IndexMap[dropSlot] = chart;
                picBox.Invalidate();
            }
            dragSlot = -1;
        }
    }
}
