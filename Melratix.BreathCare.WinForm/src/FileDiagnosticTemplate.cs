/*
 * Persists the diagnostic template items as one XML-serialized list in the file at FilePath. Save
 * rewrites the whole file from the given list. Load returns an empty list when the file is absent
 * or zero-length, and otherwise deserializes the full list. Each call opens and closes the file
 * itself, so the only state kept between calls is the path.
 */
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using Melratix.BreathCare.WinForm.Model;

namespace Melratix.BreathCare.WinForm
{
    /// <summary>
    /// 已XML文件形式保存诊断模版项目
    /// </summary>
    public class FileDiagnosticTemplate : IDiagnosticTemplate
    {
        /// <summary>
        /// 诊断模板文件路径
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// 构造文件诊断模版
        /// </summary>
        /// <param name="filePath">诊断模板文件路径 <seealso cref="DiagnosticTemplateConfiguration.DiagnosticTemplateFilePath"/></param>
        public FileDiagnosticTemplate(string filePath)
        {
            this.FilePath = filePath;
        }

        /// <summary>
        /// 将诊断模板保存至文件
        /// </summary>
        /// <param name="diagnosticTemplateItems">诊断模版项目</param>
        public void SaveDiagnosticTemplateItems(List<DiagnosticTemplateItem> diagnosticTemplateItems)
        {
            // FileMode.Create truncates an existing file, so the file always holds exactly the
            // last saved list. An empty list is still written as an XML element rather than as an
            // empty file.
            using (var stream = new FileStream(this.FilePath,FileMode.Create))
            {
                var serializer = new XmlSerializer(typeof(List<DiagnosticTemplateItem>));
                serializer.Serialize(stream,diagnosticTemplateItems);
            }
        }

        /// <summary>
        /// 加载自定义模板
        /// </summary>
        public List<DiagnosticTemplateItem> LoadDiagnosticTemplateItems()
        {
            // OpenOrCreate creates a zero-length file when none exists, and the length check then
            // turns that into an empty list. Content that is not valid XML for this list type
            // makes Deserialize throw.
            using (var stream = new FileStream(this.FilePath,FileMode.OpenOrCreate))
            {
                if (stream.Length == 0)
                    return new List<DiagnosticTemplateItem>();
                var serializer = new XmlSerializer(typeof(List<DiagnosticTemplateItem>));
                return (List<DiagnosticTemplateItem>)serializer.Deserialize(stream);
            }
        }
    }
}
