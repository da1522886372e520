namespace Melratix.BreathCare.WinForm
{
    /// <summary>
    /// 诊断模板文本库配置默认值
    /// </summary>
    public static class DiagnosticTemplateConfiguration
    {
        /// <summary>
        /// 诊断模板文件路径
        /// </summary>
        public static string DiagnosticTemplateFilePath = "DiagnosticTemplate.xml";

    }
}
