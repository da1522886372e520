/*
 * Stores whether the each-record or per-day radio button is selected into the executable's
 * appSettings, so the choice is saved under DataSelectTypeKey and the configuration is reloaded
 * afterwards; the rest of the file releases the form's components on disposal.
 */
using OxyPlot;
using OxyPlot.Series;
using System;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.Domain;

namespace Melratix.BreathCare.WinForm
{
    public partial class FrmDataDetailOfThirdDouble : Form, IFrmBase
    {
        public void SaveDataSelectTypeConfiguration()
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Settings[key] yields null for an absent key, so a missing key must be added instead
            // of assigned.
            if (ConfigurationManager.AppSettings.AllKeys.Contains(this.DataSelectTypeKey))
            {
                // Any state other than rbEach checked is stored as the day value.
                config.AppSettings.Settings[this.DataSelectTypeKey].Value = this.rbEach.Checked ? DataSelectTypeEachKey : DataSelectTypeDayKey;
            }
            else
            {
                config.AppSettings.Settings.Add(this.DataSelectTypeKey, this.rbEach.Checked ? DataSelectTypeEachKey : DataSelectTypeDayKey);
            }
            config.Save(ConfigurationSaveMode.Full);
            // Drops the cached appSettings so later reads through ConfigurationManager see the
            // value just saved.
            ConfigurationManager.RefreshSection("appSettings");
        }

        private void FrmDataDetailOfThirdDouble_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void panelSelectType_Paint(object sender, PaintEventArgs e)
        {
        }

        private void panelDays_Paint(object sender, PaintEventArgs e)
        {
        }
        #region 代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the form holds no container-managed components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
