using System.Drawing.Imaging;
using System.Windows.Forms;
using Melratix.BreathCare.Domain;

namespace Melratix.BreathCare.WinForm
{
    public partial class FrmDataDetailOfSingle : Form, IFrmBase
    {
        /// <summary>
        /// 数据访问对象实例
        /// </summary>
        private static readonly SingleBreathBLL bllBreath = new SingleBreathBLL();
    }
}
