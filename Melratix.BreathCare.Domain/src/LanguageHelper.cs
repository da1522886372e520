/*
 * Loads one XML language file from the Config folder under the application's base directory when
 * constructed, then looks up trimmed text by its "key" attribute. GetVal searches the children of
 * the first "language" element and GetFont those of the first "font" element; each returns the
 * first match or an empty string.
 */
using System;
using System.IO;
using System.Xml;

namespace Melratix.BreathCare.Domain
{
	/// <summary>
	/// 多语言读取类
	/// </summary>
	public class LanguageHelper
	{
		private XmlDocument xmlDoc;
		private string languageName;

		/// <summary>
		/// 始化
		/// </summary>
		/// <param name="name">语言文件名(不带扩展名)</param>
		public LanguageHelper(string name)
		{
			this.languageName = name;
			this.xmlDoc = new XmlDocument();
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.IgnoreComments = true;//忽略文档里面的注释
			XmlReader reader = XmlReader.Create(AppDomain.CurrentDomain.BaseDirectory + "\\Config\\" + name + ".xml", settings);
			xmlDoc.Load(reader);
		}

		public string GetVal(string key)
		{
			try
			{
				// If the file has no "language" element, the indexer yields null and the resulting
				// NullReferenceException is rethrown below.
				foreach (XmlNode node in xmlDoc.DocumentElement.GetElementsByTagName("language")[0].ChildNodes)
				{
					if (node.Attributes["key"] != null)
					{
						if (node.Attributes["key"].Value == key)
						{
                            //土耳其语特殊大小写转换
                            if (this.languageName == "11tr-TR")
                            {
                                // For the file named "11tr-TR", text is upper-cased with Turkish
                                // rules, so i becomes İ.
                                return node.InnerText.Trim().ToUpper(new System.Globalization.CultureInfo("tr-TR"));
                            }

							return node.InnerText.Trim();
						}
					}

				}
			}
			catch (Exception)
			{
				throw;
			}
			return "";
		}

		public string GetFont(string key)
		{
			foreach (XmlNode node in xmlDoc.DocumentElement.GetElementsByTagName("font")[0].ChildNodes)
			{
				if (node.Attributes["key"] != null)
				{
					if (node.Attributes["key"].Value == key)
						return node.InnerText.Trim();
				}
			}
			return "";
		}
	}
}
