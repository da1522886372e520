/*
 * Adds a shared breath-data logic object and a test for whether a day record starts on
 * currentDate.
 */
using System.Windows.Forms;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using Melratix.BreathCare.Domain;

namespace Melratix.BreathCare.WinForm
{
	public partial class FrmDataDetailOfThirdDouble : Form, IFrmBase
    {
        private static readonly ThirdDoubleBreathBLL thirdBreathBLL = new ThirdDoubleBreathBLL();

		private bool IsOnCurrentDate(Melratix.BreathCare.Domain.ThirdDoubleBreathDay m)
		{
			// Both sides drop the time of day, so any start time on that calendar date matches.
			return m.StartDate.Date == currentDate.Date;
		}

    }
}
