/*
 * Static, stateless helpers for the domain models. They cover index arithmetic on numeric strings,
 * minute formatting, and a top-tenth average reported as the 90th percentile. The rest are
 * nullable string parsing, binary and XML persistence of objects, byte-to-text conversion, and
 * date/time format patterns that follow the current culture.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

namespace Melratix.BreathCare.Domain
{
    public static class CommonUtil
    {
        /// <summary>
        /// 计算CAI
        /// </summary>
        /// <param name="AHI"></param>
        /// <param name="HI"></param>
        /// <param name="OAI"></param>
        /// <returns></returns>
        public static string GetCAI(string AHI, string HI, string OAI)
        {
            // Only AHI passes through Math.Abs before HI and OAI are subtracted in decimal. E.g.
            // "-6.5", "2", "1.5" gives 6.5 - 2 - 1.5 = 3, which is cast to float and formatted by
            // ToFloorStr. An unparseable argument throws.
            return ((float)(Math.Abs(decimal.Parse(AHI)) - decimal.Parse(HI) - decimal.Parse(OAI))).ToFloorStr();
        }
        /// <summary>
        /// 计算OAI
        /// </summary>
        /// <param name="AHI"></param>
        /// <param name="HI"></param>
        /// <param name="CAI"></param>
        /// <returns></returns>
        public static float GetOAI(string AHI, string HI, string CAI)
        {
            // Same arithmetic as GetCAI with CAI in place of OAI, but the float is returned
            // unformatted.
            return (float)(Math.Abs(decimal.Parse(AHI)) - decimal.Parse(HI) - decimal.Parse(CAI));
        }
        /// <summary>
        /// 根据分钟获取时分
        /// </summary>
        /// <param name="minute"></param>
        /// <returns></returns>
        public static string GetTimeStr(int minute)
        {
            // Integer division splits the minutes: 125 gives h = 2 and m = 5, shown as "02:05".
            // Padding only adds zeros, so hours above 99 just widen the string.
            int h = minute / 60;
            int m = minute % 60;

            return h.ToString().PadLeft(2, '0') + ":" + m.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// 根据分钟获取时、小时
        /// </summary>
        /// <param name="minute">分钟</param>
        /// <returns>带小时的时间</returns>
        public static string GetTCountTimeStr(int minute)
        {
            string date;
            // The "f1" format rounds to one decimal: 90 gives "1.5 h", and 100 (1.666...) gives
            // "1.7 h".
            date = ((double)minute / 60 * 1).ToString("f1") + " h";
            return date;
        }

        /// <summary>
        /// 获取90的百分位
        /// </summary>
        /// <param name="varray"></param>
        /// <returns></returns>
        public static float Get90Percent(int[] varray)
        {
            // Select copies the values into a new float array, so the caller's int array is not
            // reordered by the sort.
            return Get90Percent(varray.Select(m=>(float)m).ToArray());
        }


        /// <summary>
        /// 获取90的百分位    确界均采用小于 floor方式
        /// </summary>
        /// <param name="varray"></param>
        /// <returns></returns>
        public static float Get90Percent(this float[] varray)
        {
            // An empty array yields 0 instead of dividing by zero below.
            if (varray.Count() == 0)
            {
                return 0.0f;
            }
            // The sort happens in place, so the caller's float array is left in ascending order.
            Array.Sort(varray);
            // This is where the top tenth starts, and the loop averages from there to the end. 20
            // values give 18, averaging the two largest; 5 values give floor(4.5) = 4, averaging
            // only the largest.
            int num90 = (int)Math.Floor((varray.Count() * 0.9f));
            if (num90 == 0)
            {
                // Keeps at least one value in the average; a single-element array averages that
                // one value.
                num90 = varray.Count() - 1;
            }
            float sum = 0;
            for (int i = num90; i < varray.Count(); i++)
            {
                sum += float.Parse(varray[i].ToString());
            }
            // The sum is rounded by ToRoundFloat before dividing by the count of averaged values.
            // The quotient then goes through ToFloorFloat.
            return (sum.ToRoundFloat() / (varray.Count() - num90)).ToFloorFloat();
        }


        #region  字符串转Int/Float

        /// <summary>
        /// Returns null for null, empty or unparseable input, including values outside int range,
        /// so callers can tell a missing value from 0.
        /// </summary>
        public static int? StringConvertInt(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {
                int val = 0;
                if (int.TryParse(str, out val))
                {
                    return val;
                }
            }
            return null;
        }
        public static float? StringConvertFloat(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {
                float val = 0;
                if (float.TryParse(str, out val))
                {
                    return val;
                }
            }
            return null;
        }

        #endregion

        #region 序列化和反序列化
        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static byte[] ObjectToBytes(object obj)
        {
            // Uses BinaryFormatter, so obj's type must be [Serializable]; BytesToObject reverses
            // it.
            using (MemoryStream ms = new MemoryStream())
            {
                IFormatter formatter = new BinaryFormatter();
                formatter.Serialize(ms, obj);
                return ms.GetBuffer();
            }
        }
        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="Bytes"></param>
        /// <returns></returns>
        public static object BytesToObject(byte[] Bytes)
        {
            using (MemoryStream ms = new MemoryStream(Bytes))
            {
                IFormatter formatter = new BinaryFormatter();
                ms.Position = 0;
                return formatter.Deserialize(ms);
            }
        }

        #endregion

        #region  XML序列化

        /// <summary>
        /// Nothing is written when filePath is blank or sourceObj is null. Otherwise the file is
        /// created or overwritten, type defaults to the runtime type, and a non-blank xmlRootName
        /// renames the root element.
        /// </summary>
        public static void SaveToXml(string filePath, object sourceObj, Type type = null, string xmlRootName = null)
        {
            if (!string.IsNullOrWhiteSpace(filePath))
            {
                if (sourceObj != null)
                {
                    type = type != null ? type : sourceObj.GetType();
                    using (var xmlFileStream = new StreamWriter(filePath))
                    {
                        var xmlSerializer = string.IsNullOrWhiteSpace(xmlRootName) ? new XmlSerializer(type) : new XmlSerializer(type, new XmlRootAttribute(xmlRootName));
                        xmlSerializer.Serialize(xmlFileStream, sourceObj);
                    }
                }
            }
        }


        /// <summary>
        /// Returns null when the file does not exist. Otherwise it deserializes with type's default
        /// root name, and the caller casts the result.
        /// </summary>
        public static object LoadFromXml(string filePath, Type type)
        {
            object sourceObj = null;
            if (File.Exists(filePath))
            {
                using (var xmlFileStream = new StreamReader(filePath))
                {
                    var xmlSerializer = new XmlSerializer(type);
                    sourceObj = xmlSerializer.Deserialize(xmlFileStream);
                }
            }
            return sourceObj;
        }
        #endregion

        /// <summary>
        /// Each byte except 0xFF becomes the char with the same code, so 0x41, 0x42, 0xFF gives
        /// "AB"; null gives an empty string.
        /// </summary>
        public static string ToHexString(byte[] bytes)
        {
            string hexString = string.Empty;
            if (bytes != null)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    if (bytes[i] != 0xFF)
                    {
                        hexString += (char)bytes[i];
                    }
                }
            }
            return hexString;
        }

        #region 内置格式日期类型属性

        /// <summary>
        /// 报表日常记录 默认格式
        /// </summary>
        public static string DatePatternOfReport
        {
            get
            {
                // "/" is the .NET date-separator placeholder, so output uses the current culture's
                // separator. The time part comes from the culture's short time pattern.
                return "yyyy/MM/dd " + DateTimeFormatInfo.CurrentInfo.ShortTimePattern;
            }
        }

        /// <summary>
        /// 日期 默认格式
        /// </summary>
        public static string DatePattern
        {
            get
            {
                return "yyyy/MM/dd";
            }
        }

        /// <summary>
        /// 时间 默认格式
        /// </summary>
        public static string TimePattern
        {
            get
            {
                return DateTimeFormatInfo.CurrentInfo.ShortTimePattern;
            }
        }

        /// <summary>
        /// 日期时间 默认格式
        /// </summary>
        public static string DateTimePattern
        {
            get
            {
                return "yyyy/MM/dd " + DateTimeFormatInfo.CurrentInfo.ShortTimePattern;
            }
        }
        #endregion
    }
}
