/*
 * Plain settable data for one template entry; nothing here orders items by SortIndex or checks
 * that ItemCode is unique.
 */
namespace Melratix.BreathCare.WinForm.Model
{
    public class DiagnosticTemplateItem
    {
        /// <summary>
        /// 模板中的唯一序号
        /// </summary>
        public string ItemCode { get; set; }
        public int SortIndex { get; set; }
        public string ItemContent { get; set; }
        /// <summary>
        /// 回车后光标由该内容（作为结尾）进入记录区域
        /// </summary>
        public bool EndEnter { get; set; }
    }
}
