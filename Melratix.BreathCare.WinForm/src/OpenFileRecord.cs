/*
 * Saves and loads the list of opened file paths and their open times as Config\FilePathRecord.xml
 * under the startup folder, through CommonUtil.
 */
using Melratix.BreathCare.Domain;
using System;
using System.Collections.Generic;

namespace Melratix.BreathCare.WinForm
{
	public class OpenFileRecord
	{
		public string FilePath { get; set; }

		public DateTime OpenTime { get; set; }

		public static void SaveToXml(List<OpenFileRecord> list)
		{
			CommonUtil.SaveToXml(System.Windows.Forms.Application.StartupPath + @"\Config\FilePathRecord.xml", list);
		}

		public static List<OpenFileRecord> GetFromXml()
		{
			try
			{
				// Any failure while loading, such as a missing or unreadable file, returns an
				// empty list instead of throwing.
				return (List<OpenFileRecord>)CommonUtil.LoadFromXml(System.Windows.Forms.Application.StartupPath + @"\Config\FilePathRecord.xml", typeof(List<OpenFileRecord>));
			}
			catch (Exception)
			{
			}
			return new List<OpenFileRecord>();
		}
	}
}
