using System.Configuration;
using System.Linq;

namespace Melratix.BreathCare.WinForm.Model
{
    /// <summary>
    /// How sessions are picked: one by one (Each) or by whole days (Day); kept in appSettings
    /// under Constants.DataSelectTypeKey.
    /// </summary>
    public enum SelectionKind
    {
        Each,

        Day
    }


    /// <summary>
    /// Key names for the data range selection, built from SelectionKind so they follow its member
    /// names.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// 数据读取范围（Each 天 月 年 时间段 )
        /// </summary>
        public static readonly string DataSelectTypeKey = nameof(SelectionKind);
        /// <summary>
        /// 数据读取范围（Each 任意指定时间 ) 
        /// </summary>
        public static readonly string DataSelectTypeEachKey = SelectionKind.Each.ToString();  
        /// <summary>
        /// 数据读取范围（Day 天 )
        /// </summary>
        public static readonly string DataSelectTypeDayKey = SelectionKind.Day.ToString();

        /// <summary>
        /// Whether the saved choice is by session; with no setting present it is.
        /// </summary>
        public static bool IsSelectionByEach => !ConfigurationManager.AppSettings.AllKeys.Contains(DataSelectTypeKey)
            || ConfigurationManager.AppSettings[DataSelectTypeKey] == DataSelectTypeEachKey;
    }
}
