/*
 * A drop-down picker lists BreathItem entries as numbered check boxes in a flow panel under a text
 * box, and keeps the selection as one unbroken range. InitDataSource builds the boxes, and then
 * both it and any user check go through CheckDateRange. CheckDateRange checks every item that lies
 * inside the range, locks the inner ones, clears the rest, raises BreathItemSelectionChanged and
 * writes the range into the text box. When the control loads, it hooks Click on every other
 * control of its form, so a click anywhere else collapses the panel; those handlers are removed on
 * dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Melratix.BreathCare.Controls
{
    public partial class ucBreathPicker : UserControl
    {
        public ucBreathPicker()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Collapses the control to its 30-pixel header height, leaving only the text box and
        /// toggle button in view.
        /// </summary>
        public void HidePlDropContainer()
        {
            plCheckItems.Visible = false;
            Height = 30;
        }

        public event EventHandler<BreathItemSelectedEventArgs> BreathItemSelectionChanged;
        /// <summary>
        /// Does nothing for an empty list, so the panel keeps whatever boxes it had. Each box shows
        /// a 1-based index before the item text and carries the item in Tag, which GetItems and
        /// GetCheckedBreathItems read back.
        /// </summary>
        public void InitDataSource(BreathItem dateRange, List<BreathItem> breathItems)
        {
            if (breathItems.Count == 0)
            {
                return;
            }
            plCheckItems.SuspendLayout();
            var index = 1;
            foreach (var item in breathItems)
            {
                var cb = new CheckBox
                {
                    AutoSize = true,
                    TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
                    Text = index.ToString() + " " + item.ToString(),
                    Tag = item
                };
                cb.CheckedChanged += Cb_CheckedChanged;
                cb.KeyUp += Cb_KeyUp;
                plCheckItems.Controls.Add(cb);
                index++;
            }
            plCheckItems.ResumeLayout(false);
            plCheckItems.PerformLayout();

            // If no initial range is given, the first item alone becomes the selection, so a
            // non-empty list always starts with something checked.
            if (!dateRange.IsEmpty)
            {
                CheckDateRange(dateRange);
            }
            else
            {
                var firstDateRange = breathItems.FirstOrDefault();
                CheckDateRange(firstDateRange);
            }
        }

        private void Cb_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.HidePlDropContainer();
            }
        }

        /// <summary>
        /// Merges the items into one span from the earliest Begin to the latest End, for example
        /// items 2–4 and 7–9 give 2–9. An empty list yields a new BreathItem(), which
        /// CheckDateRange then shows as empty text.
        /// </summary>
        private BreathItem GetDateRange(List<BreathItem> breathItems)
        {
            if (breathItems.Count == 0)
            {
                return new BreathItem();
            }
            var min = breathItems.Min(item => item.Begin);
            var max = breathItems.Max(item => item.End);
            return new BreathItem(min, max);
        }

        /// <summary>
        /// Disabled boxes are the locked inner members of a range, so their changes are ignored.
        /// For an enabled box, the range is rebuilt from all checked items and re-applied. Checking
        /// boxes 1 and 4, for example, spans a range that also checks and locks boxes 2 and 3.
        /// </summary>
        private void Cb_CheckedChanged(object sender, EventArgs e)
        {
            var cb = sender as CheckBox;
            if (!cb.Enabled)
            {
                return;
            }
            var checkedBreathItems = GetCheckedBreathItems();
            var dateRange = GetDateRange(checkedBreathItems);
            CheckDateRange(dateRange);
        }

        /// <summary>
        /// An item counts as in range only if it lies wholly inside it (Begin and End both within
        /// the bounds). Both lists are filled in panel order.
        /// </summary>
        private void GetItems(BreathItem dateRange, List<CheckBox> rangeCheckBoxes, List<CheckBox> unRangeCheckBoxes)
        {
            var begin = dateRange.Begin;
            var end = dateRange.End;
            foreach (var item in plCheckItems.Controls)
            {
                var cb = item as CheckBox;
                var breathItem = cb.Tag as BreathItem;
                if (breathItem.Begin >= begin && breathItem.End <= end)
                {
                    rangeCheckBoxes.Add(cb);
                }
                else
                {
                    unRangeCheckBoxes.Add(cb);
                }
            }

        }
        /// <summary>
        /// During every programmatic change the handler is detached, so setting Checked does not
        /// re-enter Cb_CheckedChanged and start the range rebuild again.
        /// </summary>
        public void CheckDateRange(BreathItem dateRange)
        {
            if (dateRange == null)
            {
                return;
            }
            var rangeCheckBoxes = new List<CheckBox>();
            var unRangeCheckBoxes = new List<CheckBox>();
            GetItems(dateRange, rangeCheckBoxes, unRangeCheckBoxes);
            var cbFirst = rangeCheckBoxes.FirstOrDefault();
            var cbLast = rangeCheckBoxes.LastOrDefault();
            var rangedBreathItems = new List<BreathItem>();
            foreach (var cb in rangeCheckBoxes)
            {
                // Only the outer in-range boxes stay enabled, so the user can shrink the range
                // only from its ends. Inner boxes are checked and disabled.
                if (cb == cbFirst || cb == cbLast)
                {
                    cb.CheckedChanged -= Cb_CheckedChanged;
                    cb.Enabled = true;
                    cb.Checked = true;
                    cb.CheckedChanged += Cb_CheckedChanged;
                }
                else
                {
                    cb.CheckedChanged -= Cb_CheckedChanged;
                    cb.Checked = true;
                    cb.Enabled = false;
                    cb.CheckedChanged += Cb_CheckedChanged;
                }
                rangedBreathItems.Add(cb.Tag as BreathItem);
            }
            foreach (var cb in unRangeCheckBoxes)
            {
                cb.CheckedChanged -= Cb_CheckedChanged;
                cb.Checked = false;
                cb.Enabled = true;
                cb.CheckedChanged += Cb_CheckedChanged;
            }

            // The range is recomputed from what is now checked, rather than taken from the
            // argument, so the event and the text show the tight span of the actual items.
            // BreathItems in the event holds only the in-range items.
            var checkedBreathItems = GetCheckedBreathItems();
            var newDateRange = GetDateRange(checkedBreathItems);
            BreathItemSelectionChanged?.Invoke(this, new BreathItemSelectedEventArgs(newDateRange, rangedBreathItems));
            if (newDateRange.IsEmpty)
                txtDateRange.Text = string.Empty;
            else
                txtDateRange.Text = newDateRange.ToString();
        }

        private List<BreathItem> GetCheckedBreathItems()
        {
            var checkedItems = new List<BreathItem>();
            foreach (var item in plCheckItems.Controls)
            {
                var cb = item as CheckBox;
                if (cb.Checked)
                {
                    var breathItem = cb.Tag as BreathItem;
                    checkedItems.Add(breathItem);
                }
            }
            return checkedItems;
        }

        private void btnShowPl_Click(object sender, EventArgs e)
        {
            // Expanding sets the panel to 120 and the control to 160 pixels; collapsing returns
            // the control to 30.
            plCheckItems.Visible = !plCheckItems.Visible;
            if (plCheckItems.Visible)
            {
                plCheckItems.Height = 120;
                Height = 160;
                Refresh();
            }
            else
            {
                Height = 30;
            }
        }

        private void plDropContainer_Paint(object sender, PaintEventArgs e)
        {

        }

        private void plCheckItems_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Collects the root and all its descendants, but skips this control and everything inside
        /// it, so clicks within the picker do not close its own panel. A null root, such as a
        /// control not yet on a form, adds nothing.
        /// </summary>
        public void FillOtherControlsByRecursion(Control root)
        {
            if (root == null)
            {
                return;
            }
            OtherControls.Add(root);
            foreach (Control control in root.Controls)
            {
                if (control == this)
                    continue;
                this.FillOtherControlsByRecursion(control);
            }
        }
        private List<Control> OtherControls { get; set; } = new List<Control>();
        /// <summary>
        /// Runs on Load because FindForm only finds the form once the control sits on it. The
        /// collected controls get a Click handler that hides the panel.
        /// </summary>
        private void ucDateRange_Load(object sender, EventArgs e)
        {
            plCheckItems.Visible = false;
            FillOtherControlsByRecursion(FindForm());
            foreach (var ctrl in OtherControls)
            {
                ctrl.Click += OtherControl_Click;
            }
            Disposed += UcBreathPicker_Disposed;
        }

        /// <summary>
        /// Unhooks the form-wide Click handlers on dispose, and any exception raised while doing so
        /// is ignored.
        /// </summary>
        private void UcBreathPicker_Disposed(object sender, EventArgs e)
        {
            try
            {
                foreach (var ctrl in OtherControls)
                {
                    ctrl.Click -= OtherControl_Click;
                }
            }
            catch (Exception)
            {

            }
        }

        private void OtherControl_Click(object sender, EventArgs e)
        {
            HidePlDropContainer();
        }

        private void button19_Click(object sender, EventArgs e)
        {

        }

        private void txtDateRange_TextChanged(object sender, EventArgs e)
        {
            // Clearing the text unchecks every box. Each enabled box raises Cb_CheckedChanged as
            // it is unchecked, which re-applies the range of whatever is still checked.
            if (string.IsNullOrWhiteSpace(txtDateRange.Text))
            {
                foreach (var item in plCheckItems.Controls)
                {
                    (item as CheckBox).Checked = false;
                }
                HidePlDropContainer();
            }
        }

        /// <summary>
        /// A double-click in the text box clears the whole selection and collapses the panel.
        /// </summary>
        private void txtDateRange_DoubleClick(object sender, EventArgs e)
        {
            foreach (var item in plCheckItems.Controls)
            {
                (item as CheckBox).Checked = false;
            }
            HidePlDropContainer();
        }

        private void txtDateRange_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txtDateRange_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void plCheckItems_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click on the panel closes it without changing the selection.
            if (e.Button == MouseButtons.Right)
                HidePlDropContainer();
        }

        private void plCheckItems_DoubleClick(object sender, EventArgs e)
        {
            HidePlDropContainer();
        }
    }
    /// <summary>
    /// Carries the merged span of the checked items in DateRange and the items inside that span, in
    /// panel order, in BreathItems.
    /// </summary>
    public class BreathItemSelectedEventArgs : EventArgs
    {
        public BreathItem DateRange { get; set; }
        public List<BreathItem> BreathItems { get; set; }
        public BreathItemSelectedEventArgs(BreathItem dateRange, List<BreathItem> breathItems)
        {
            DateRange = dateRange;
            BreathItems = breathItems;
        }

    }
}
