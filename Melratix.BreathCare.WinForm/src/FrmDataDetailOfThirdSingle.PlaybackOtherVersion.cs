/*
 * Handles user actions on the detail form: picture-box clicks select the matching date in the
 * tree, pressure and flow limit edits rescale or redraw the charts, a link opens the
 * parameter-history dialog, and the radio buttons and date pickers switch between picking single
 * breaths and picking a day range. The selected date range is pushed into ucBreathPicker as a
 * window that starts and ends at noon. Each radio-button change writes the chosen mode to the
 * executable's appSettings, so it can be read back later.
 */
using Fastenshtein;
using OxyPlot;
using OxyPlot.WindowsForms;
using Melratix.BreathCare.Domain;
using Melratix.BreathCare.WinForm.Enum;
using Melratix.BreathCare.WinForm.Model;
using Melratix.BreathCare.WinForm.Util;
using Melratix.BreathCare.Controls;
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using TabControl = System.Windows.Forms.TabControl;

namespace Melratix.BreathCare.WinForm
{
    public partial class FrmDataDetailOfThirdSingle : Form, IFrmBase
    {
        /// <summary>
        /// Searches the tree two levels deep for a third-level node whose key is selectDate
        /// formatted with CommonUtil.DatePattern, selects the first match and switches to tab index
        /// 2. Nothing happens when selectDate is null or no node has that key.
        /// </summary>
        private void pictureBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (selectDate.HasValue)
            {
                foreach (TreeNode item in treeViewDate.Nodes)
                {
                    foreach (TreeNode item2 in item.Nodes)
                    {
                        if (item2.Nodes.ContainsKey(selectDate.Value.ToString(CommonUtil.DatePattern)))
                        {
                            treeViewDate.SelectedNode = item2.Nodes[selectDate.Value.ToString(CommonUtil.DatePattern)];
                            tabControl1.SelectedIndex = 2;
                            return;
                        }
                    }
                }
            }

        }

        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            // Stores the click point in mousePtStatic for the picture box's painting code.
            mousePtStatic.X = e.X;
            mousePtStatic.Y = e.Y;
            // Invalidate followed by Update repaints the picture box synchronously, so the new
            // point is drawn before the tree search below runs.
            pictureBox1.Invalidate();
            pictureBox1.Update();

            //确定时间，选择树
            if (selectDate.HasValue)
            {
                // Uses the same three-level search as the double-click handler, but leaves the
                // current tab unchanged.
                foreach (TreeNode item in treeViewDate.Nodes)
                {
                    foreach (TreeNode item2 in item.Nodes)
                    {
                        if (item2.Nodes.ContainsKey(selectDate.Value.ToString(CommonUtil.DatePattern)))
                        {
                            treeViewDate.SelectedNode = item2.Nodes[selectDate.Value.ToString(CommonUtil.DatePattern)];
                            return;
                        }
                    }
                }
            }

        }

        private void flowLayoutPanel24_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// 限制上下限绘图的数据
        /// </summary>
        private void cbPressureUpper_TextChanged(object sender, EventArgs e)
        {
            int item2;
            // Text that is not an integer leaves the axis as it is.
            if (!int.TryParse(cbPressureUpper.Text, out item2))
            {
                return;
            }

            // Only upper limits from 1 to 30 inclusive are applied.
            if (!(item2 > 0 && item2 <= 30))
            {
                return;
            }

            // All four arguments scale with the upper limit as -0.01, 1, 0.2 and 0.1 times it; for
            // 20 they are -0.2, 20, 4 and 2.
            PlaybackViewController.ConfiguratePressureLinearAxis(-0.01 * item2, item2, 0.2 * item2, 0.1 * item2);
        }

        /// <summary>
        ///  趋势图中的流速变化绘图
        /// </summary>
        private void cbFlowUpper_TextChanged(object sender, EventArgs e)
        {
            // The upper and lower flow boxes share one redraw path, so an edit to either one
            // redraws with both current values.
            cbFlow_SelectedValueChanged(sender, e);
        }

        /// <summary>
        ///  趋势图中的流速变化绘图
        /// </summary>
        private void cbFlowLower_TextChanged(object sender, EventArgs e)
        {
            cbFlow_SelectedValueChanged(sender, e);
        }

        private void panel6_Paint(object sender, PaintEventArgs e)
        {
        }



        /// <summary>
        /// 统计信息开始时间
        /// </summary>
        private void lblStartTimeOfStatistics_Click(object sender, EventArgs e)
        {
        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {
        }


        private void FrmThirdDataDetail_SizeChanged(object sender, EventArgs e)
        {
        }

        private void panel72_Paint(object sender, PaintEventArgs e)
        {
        }

        private void lblAHI_V_Click(object sender, EventArgs e)
        {
        }

        #region  参数设置历史记录

        private void panel61_Paint(object sender, PaintEventArgs e)
        {
        }

        private void panelStatistics_Scroll(object sender, ScrollEventArgs e)
        {
        }
        /// <summary>
        /// 参数设置历史记录
        /// </summary>
        private void txtArgsOfStatistics_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // When no data is loaded, no dialog is shown.
            if (ThirdSingleBreathEach == null)
                return;
            string cultureName = Thread.CurrentThread.CurrentCulture.Name;
            // Built from the current thread culture so the "Automatic" label is localized.
            LanguageHelper lg = new LanguageHelper(cultureName);
            frmArgHistoryOfThirdSingle frm = new frmArgHistoryOfThirdSingle(ThirdSingleBreathEach.ThirdBreathEachSetList.Select(item =>
            {
                // Maps each setting record to one history row. A value of 165 in HeatedTube,
                // HumidityLevel or RAMP is shown as the localized "Automatic". MaxP and MinP are
                // shown only when ModString is "APAP"; every other mode shows "/".
                var argHistoryOfThirdSingle = new Model.ArgHistoryOfThirdSingle()
                {
                    Time = item.SetModTime.ToString("yyyy-MM-dd HH:mm"),
                    HeatedTube = item.HeatedTube == 165 ? lg.GetVal("Automatic") : item.HeatedTube.ToString(),
                    HumidityLevel = item.HumidityLevel == 165 ? lg.GetVal("Automatic") : item.HumidityLevel.ToString(),
                    IntP = item.PInt.ToString() ?? "",
                    MaxP = item.ModString == "APAP" ? item.PMax.ToString() ?? "" : "/",
                    MinP = item.ModString == "APAP" ? item.PMin.ToString() ?? "" : "/",
                    Mode = item.ModString,
                    Ramp = item.RAMP == 165 ? lg.GetVal("Automatic") : item.RAMP.ToString(),
                    SetP = item.PSet.ToString() ?? "",
                    FPSLevel = item.FPSLevel.ToString() ?? ""
                };
                return argHistoryOfThirdSingle;
            }).ToList());
            // Shown modally, so this handler does not return until the history dialog closes.
            frm.ShowDialog();
        }

        #endregion

        /// <summary>
        /// 事件统计次数
        /// </summary>
        private void lblRERA_Click(object sender, EventArgs e)
        {
        }

        private void lblMinLVTOfStatistics_Click(object sender, EventArgs e)
        {
        }

        private void txtCAIOfStatistics_Click(object sender, EventArgs e)
        {
        }

        private void tbpStatistical_Click(object sender, EventArgs e)
        {
        }

        private void lblTO_Click(object sender, EventArgs e)
        {
        }

        private void lblPressureUpper_Click(object sender, EventArgs e)
        {
        }

        private void rbEach_CheckedChanged(object sender, EventArgs e)
        {
            // Per-breath mode shows the breath picker and hides the date-range pickers.
            if (rbEach.Checked)
            {
                ucBreathPicker.Visible = true;
                dtpStart.Visible = false;
                lblSp.Visible = false;
                dtpEnd.Visible = false;
            }
            // Saved even when this button becomes unchecked. Because rbEach.Checked is read at
            // save time, both handlers that fire during a switch write the same final mode.
            SaveDataSelectTypeConfiguration();
        }

        private void rbDay_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDay.Checked)
            {
                ucBreathPicker.Visible = false;
                dtpStart.Visible = true;
                dtpEnd.Visible = true;
                lblSp.Visible = true;
                var start = dtpStart.Value;
                var end = dtpEnd.Value;
                // Midnight plus 36 hours is noon of the day after the end date, and the start is
                // noon of the start date. Picking the same day for both pickers therefore gives a
                // 24-hour window from noon to noon.
                var endDate = new DateTime(end.Year, end.Month, end.Day).AddHours(36);
                var startDate = new DateTime(start.Year, start.Month, start.Day).AddHours(12);
                ucBreathPicker.CheckDateRange(new BreathItem(startDate, endDate, null, null));
            }
            SaveDataSelectTypeConfiguration();
        }

        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
            var start = dtpStart.Value;
            var end = dtpEnd.Value;
            var endDate = new DateTime(end.Year, end.Month, end.Day).AddHours(36);
            var startDate = new DateTime(start.Year, start.Month, start.Day).AddHours(12);
            ucBreathPicker.CheckDateRange(new BreathItem(startDate, endDate, null, null));
            // Keeps the end picker from going before the start value, time of day included.
            dtpEnd.MinDate = start;
        }

        private void dtpEnd_ValueChanged(object sender, EventArgs e)
        {
            var start = dtpStart.Value;
            var end = dtpEnd.Value;
            var endDate = new DateTime(end.Year, end.Month, end.Day).AddHours(36);
            var startDate = new DateTime(start.Year, start.Month, start.Day).AddHours(12);
            ucBreathPicker.CheckDateRange(new BreathItem(startDate, endDate, null, null));
            // Keeps the start picker from going past the end value.
            dtpStart.MaxDate = end;
        }
        /// <summary>
        /// dayOffset is expected to be zero or negative; it is added to the current date to get the
        /// start, and today is the end.
        /// </summary>
        public void QuickSelect(int dayOffset)
        {
            var originalEndDate = DateTime.Now;
            var originalStartDate = originalEndDate.AddDays(dayOffset);
            // The end is set before the start. Its ValueChanged handler raises dtpStart.MaxDate to
            // now first, because DateTimePicker rejects a Value outside its MinDate and MaxDate.
            dtpEnd.Value = originalEndDate;
            dtpStart.Value = originalStartDate;
            var endDate = new DateTime(originalEndDate.Year, originalEndDate.Month, originalEndDate.Day).AddHours(36);
            var startDate = new DateTime(originalStartDate.Year, originalStartDate.Month, originalStartDate.Day).AddHours(12);
            // The ValueChanged handlers already sent ranges to the picker; this sends the final
            // noon-to-noon range again from the same two dates.
            ucBreathPicker.CheckDateRange(new BreathItem(startDate, endDate, null, null));
        }

        private void btn7Day_Click(object sender, EventArgs e)
        {
            // An offset of -6 covers today and the six days before it, which is seven calendar
            // days; -29 and -89 work the same way for 30 and 90 days.
            int dayOffset = -6;
            QuickSelect(dayOffset);
        }

        private void btn30Day_Click(object sender, EventArgs e)
        {
            int dayOffset = -29;
            QuickSelect(dayOffset);
        }

        private void btn90Day_Click(object sender, EventArgs e)
        {
            int dayOffset = -89;
            QuickSelect(dayOffset);
        }

        /// <summary>
        /// 保存选择的状态
        /// </summary>
        public void SaveDataSelectTypeConfiguration()
        {
            // The key is checked in the loaded appSettings, and the change is written to the
            // opened file: the value is updated if the key exists, otherwise added. The stored
            // value is DataSelectTypeEachKey when rbEach is checked and DataSelectTypeDayKey
            // otherwise.
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (ConfigurationManager.AppSettings.AllKeys.Contains(DataSelectTypeKey))
            {
                configuration.AppSettings.Settings[DataSelectTypeKey].Value = rbEach.Checked ? DataSelectTypeEachKey : DataSelectTypeDayKey;
            }
            else
            {
                configuration.AppSettings.Settings.Add(DataSelectTypeKey, rbEach.Checked ? DataSelectTypeEachKey : DataSelectTypeDayKey);
            }
            configuration.Save(ConfigurationSaveMode.Full);
            // Reloads appSettings so that the next existence check and any later read see the
            // value just saved.
            ConfigurationManager.RefreshSection("appSettings");
        }
        private void FrmDataDetailOfThirdSingle_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only during explicit disposal, then lets
            // the base Form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
