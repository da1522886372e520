/*
 * Date-range handlers for the single-user data detail form. The day pickers, the 7/30/90-day
 * buttons and the day radio button each turn the chosen calendar days into a noon-to-noon
 * BreathItem range and pass it to ucBreathPicker.CheckDateRange. The two pickers also limit each
 * other, so the start can't pass the end. The quick buttons then run the query path, which redraws
 * statistics only when a breath item has already been selected. The each/day choice is written to
 * the app config file each time the radio button changes.
 */
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Series;
using ScottPlot.Plottables;
using System;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.Controls;
using Button = System.Windows.Forms.Button;
using ControlCollection = System.Windows.Forms.Control.ControlCollection;
using PointF = System.Drawing.PointF;
using ProgressBar = System.Windows.Forms.ProgressBar;

namespace Melratix.BreathCare.WinForm
{
    /// <summary>
    /// 单用户数据详情
    /// </summary>
    public partial class FrmDataDetailOfSingle : Form, IFrmBase
    {
        private void rbDay_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires when the button is checked and when it is unchecked, so the
            // config is saved in both cases, but the layout only changes when it becomes checked.
            if (rbDay.Checked)
            {
                ucBreathPicker.Visible = false;
                dtpStart.Visible = true;
                dtpEnd.Visible = true;
                lblSp.Visible = true;
                var start = dtpStart.Value;
                var end = dtpEnd.Value;
                // Each day is counted from noon to the next noon. For start 3 Mar and end 5 Mar,
                // the range is 3 Mar 12:00 to 6 Mar 12:00.
                var endDate = new DateTime(end.Year, end.Month, end.Day).AddHours(36);
                var startDate = new DateTime(start.Year, start.Month, start.Day).AddHours(12);
                this.ucBreathPicker.CheckDateRange(new BreathItem(startDate, endDate));
            }
            SaveDataSelectTypeConfiguration();
        }

        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
            var start = dtpStart.Value;
            var end = dtpEnd.Value;
            var endDate = new DateTime(end.Year, end.Month, end.Day).AddHours(36);
            var startDate = new DateTime(start.Year, start.Month, start.Day).AddHours(12);
            this.ucBreathPicker.CheckDateRange((new BreathItem(startDate, endDate)));
            // This keeps the end picker from going before the start. dtpEnd_ValueChanged caps the
            // start picker in the same way.
            this.dtpEnd.MinDate = start;
        }

        private void dtpEnd_ValueChanged(object sender, EventArgs e)
        {
            var start = dtpStart.Value;
            var end = dtpEnd.Value;
            var endDate = new DateTime(end.Year, end.Month, end.Day).AddHours(36);
            var startDate = new DateTime(start.Year, start.Month, start.Day).AddHours(12);
            this.ucBreathPicker.CheckDateRange((new BreathItem(startDate, endDate)));
            this.dtpStart.MaxDate = end;
        }

        public void QuickSelect(int dayOffset)
        {
            var now = DateTime.Now;
            var start = now.AddDays(dayOffset);
            // Setting Value raises each picker's ValueChanged handler when the value changes,
            // which also moves the other picker's limit.
            dtpEnd.Value = now;
            dtpStart.Value = start;
            var endDate = new DateTime(now.Year, now.Month, now.Day).AddHours(36);
            var startDate = new DateTime(start.Year, start.Month, start.Day).AddHours(12);
            this.ucBreathPicker.CheckDateRange((new BreathItem(startDate, endDate)));
        }

        private void btn7Day_Click(object sender, EventArgs e)
        {
            // The offset is one less than the day count because today is included. With -6, the
            // range runs from six days ago through today, which is 7 days.
            var offset = -6;
            QuickSelect(offset);
            btnQuery_Click(sender, e);
        }

        private void btn30Day_Click(object sender, EventArgs e)
        {
            var offset = -29;
            QuickSelect(offset);
            btnQuery_Click(sender, e);
        }

        private void btn90Day_Click(object sender, EventArgs e)
        {
            var offset = -89;
            QuickSelect(offset);
            btnQuery_Click(sender, e);
        }

        private void tbpStatistical_Click(object sender, EventArgs e)
        {

        }

        public void SaveDataSelectTypeConfiguration()
        {
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // The key is looked up in the cached AppSettings but written through the opened config
            // object. The setting is updated if the key already exists and added if it doesn't.
            if (ConfigurationManager.AppSettings.AllKeys.Contains(DataSelectTypeKey))
            {
                config.AppSettings.Settings[DataSelectTypeKey].Value = rbEach.Checked ? DataSelectTypeEachKey : DataSelectTypeDayKey;
            }
            else
            {
                config.AppSettings.Settings.Add(DataSelectTypeKey, rbEach.Checked ? DataSelectTypeEachKey : DataSelectTypeDayKey);
            }
            config.Save(ConfigurationSaveMode.Full);
            // Reloads the section so later reads of ConfigurationManager.AppSettings return the
            // value just saved.
            ConfigurationManager.RefreshSection("appSettings");
        }

        private void FrmDataDetailOfSingle_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Does nothing until a breath item has been selected.
            if (CurrentBreathItemSelectedEventArgs != null)
            {
                ShowEachStatisticsInfo(CurrentBreathItemSelectedEventArgs);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
