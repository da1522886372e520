using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using System.Windows.Forms;
using Melratix.BreathCare.Domain;
using Melratix.BreathCare.Controls;

namespace Melratix.BreathCare.WinForm
{
    /// <summary>
    /// 双人模式下的历史数据详情
    /// </summary>
    public partial class FrmDataDetailOfDouble : Form, IFrmBase
    {
        /// <summary>
        /// 双人模式BLL
        /// </summary>
        private static readonly DoubleBreathBLL bllBreath = new DoubleBreathBLL();
    }
}
