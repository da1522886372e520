/*
 * Holds the application-wide static state for the loaded patient's breath tests across four device
 * kinds: double, single, third-generation single and third-generation double. Each kind is kept as
 * a raw per-test list plus a per-day list that the matching BLL object derives from it. Init first
 * calls Clear, then replaces all the lists and the patient. OpenFile deserializes a
 * CurrentWriteData from a file, substitutes empty lists for any missing ones, and hands them to
 * Init. WriteFile packs the raw lists, the patient and BreathType back into a CurrentWriteData.
 * Day lists are not part of the file and are rebuilt by Init on every load.
 */
using Melratix.BreathCare.Domain;
using System;
using System.Collections.Generic;
using System.IO;

namespace Melratix.BreathCare.WinForm
{
    /// <summary>
    /// 全局变量
    /// </summary>
    public class CurrentData
    {
        public static string AutoUpdateUrl = "https://update.example/breathcaresetup/BreathCareSetup.xml";

        public static string LogoFileName = "defaultReportLogo.png";

        public static string LastSelectFolder;

        public static BreathTypeEnum BreathType = BreathTypeEnum.DoubleBreath;

        public static string CustomVersion;

        /// <summary>
        /// These four BLL instances are used only by Init, to turn each raw list into its per-day
        /// list.
        /// </summary>
        private static readonly DoubleBreathBLL bllBreath = new DoubleBreathBLL();
        private static readonly SingleBreathBLL bllSingleBreath = new SingleBreathBLL();
        private static readonly ThirdSingleBreathBLL thirdSingleBreathBLL = new ThirdSingleBreathBLL();
        private static readonly ThirdDoubleBreathBLL thirdDoubleBreathBLL = new ThirdDoubleBreathBLL();

        /// <summary>
        /// Init and Clear replace this reference instead of emptying the list, so code holding the
        /// old list keeps the previous patient's data.
        /// </summary>
        public static List<DoubleBreathEach> BreathEachListOfDouble = new List<DoubleBreathEach>(); //数据库读取出的检测列表
        public static List<DoubleBreathDay> BreathDayListOfDouble = new List<DoubleBreathDay>(); //BreathEachList按日期分组
        public static PatientInfo PatientInfo; //患者信息
        public static string SaveFilePath;

        /// <summary>
        /// 单肺检查设备 单肺和双肺的坐标图相反  最开始版本为单肺 需要按照客户要求去反 这个用于区分设备没有到医院的时候 0 双肺  1单肺
        /// </summary>
        public static int SingleVersion = 0;

        /// <summary>
        /// Each Each list is paired with the Day list after it, and the pair is only consistent
        /// when set together as Init does.
        /// </summary>
        public static List<SingleBreathEach> BreathEachListOfSingle = new List<SingleBreathEach>();
        public static List<SingleBreathDay> BreathDayListOfSingle = new List<SingleBreathDay>();

        /// <summary>
        /// 第三代单肺吹气列表
        /// </summary>
        public static List<ThirdSingleBreathEach> BreathEachListOfThirdSingle = new List<ThirdSingleBreathEach>();
        public static List<ThirdSingleBreathDay> BreathDayListOfThirdSingle = new List<ThirdSingleBreathDay>();
        /// <summary>
        /// 第三代双肺吹气列表
        /// </summary>
        public static List<ThirdDoubleBreathEach> BreathEachListOfThirdDouble = new List<ThirdDoubleBreathEach>();
        public static List<ThirdDoubleBreathDay> BreathDayListOfThirdDouble = new List<ThirdDoubleBreathDay>();

        public static ChartColor ChartColor;

        /// <summary>
        /// 用于更改报告名称
        /// </summary>
        public static string ReportName;

        /// <summary>
        /// 用所得到参数 初始化缓存信息
        /// </summary>
        /// <param name="singleBreathEachList">单肺吹气集合</param>
        /// <param name="breathEachList">双肺吹气集合</param>
        /// <param name="thirdSingleBreathEaches">第三代单肺吹气集合</param>
        /// <param name="thirdDoubleBreathEaches">第三代双肺吹气集合</param>
        public static void Init(List<SingleBreathEach> singleBreathEachList, List<DoubleBreathEach> breathEachList, List<ThirdSingleBreathEach> thirdSingleBreathEaches, List<ThirdDoubleBreathEach> thirdDoubleBreathEaches, PatientInfo patientInfo)
        {
            //先清空原有全局变量
            Clear();
            // Each day list is computed from the list assigned just before it, so the order within
            // each pair matters. The lists passed in are stored by reference. Because Clear ran
            // first, SaveFilePath is empty after Init; OpenFile does not set it, so callers must
            // set it afterward.
            BreathEachListOfDouble = breathEachList;
            BreathDayListOfDouble = bllBreath.GetBreathDayList(BreathEachListOfDouble);
            BreathEachListOfSingle = singleBreathEachList;
            BreathDayListOfSingle = bllSingleBreath.GetBreathDayList(BreathEachListOfSingle);
            BreathEachListOfThirdSingle = thirdSingleBreathEaches;
            BreathDayListOfThirdSingle = thirdSingleBreathBLL.GetBreathDayList(BreathEachListOfThirdSingle);
            BreathEachListOfThirdDouble = thirdDoubleBreathEaches;
            BreathDayListOfThirdDouble = thirdDoubleBreathBLL.GetBreathDayList(BreathEachListOfThirdDouble);
            PatientInfo = patientInfo;
        }

        /// <summary>
        /// 释放变量
        /// </summary>
        public static void Clear()
        {
            // BreathType, ChartColor, ReportName, LastSelectFolder and SingleVersion are not reset
            // here.
            BreathEachListOfDouble = new List<DoubleBreathEach>();
            BreathDayListOfDouble = new List<DoubleBreathDay>();
            BreathEachListOfSingle = new List<SingleBreathEach>();
            BreathDayListOfSingle = new List<SingleBreathDay>();
            BreathEachListOfThirdSingle = new List<ThirdSingleBreathEach>();
            BreathDayListOfThirdSingle = new List<ThirdSingleBreathDay>();
            BreathEachListOfThirdDouble = new List<ThirdDoubleBreathEach>();
            BreathDayListOfThirdDouble = new List<ThirdDoubleBreathDay>();
            PatientInfo = null;
            SaveFilePath = "";
        }


        /// <summary>
        /// File.Create truncates an existing file, so each save replaces the whole previous
        /// content.
        /// </summary>
        public static void WriteFile(string filename)
        {
            var fsObject = File.Create(filename);
            var writer = new BinaryWriter(fsObject);

            // BreathEachList receives the double-breath list.
            var writedata = new CurrentWriteData() { BreathEachList = BreathEachListOfDouble, PatientInfo = PatientInfo , BreathType = BreathType ,SingleBreathEachList = BreathEachListOfSingle,ThirdSingleBreathEachList=BreathEachListOfThirdSingle,ThirdDoubleBreathEachList = BreathEachListOfThirdDouble};
            var data = CommonUtil.ObjectToBytes(writedata);

            // The serialized bytes are written as-is with no header or length prefix, so OpenFile
            // treats the entire file as a single payload.
            writer.Write(data, 0, data.Length);
            writer.Close();
            fsObject.Close();
        }

        /// <summary>
        /// FileMode.Open throws if the file does not exist; the whole file is read into one buffer
        /// sized from its length.
        /// </summary>
        public static void OpenFile(string filename)
        {
            var fs = new FileStream(filename, FileMode.Open);
            var b = new byte[fs.Length];
            fs.Read(b, 0, b.Length);
        
            var currentwriteData = (CurrentWriteData)CommonUtil.BytesToObject(b);
            // BreathType is restored here because neither Init nor Clear sets it.
            BreathType = currentwriteData.BreathType;
            //以前版本没有这个数据。新版本添加完  赋值为null 会报错 所以先进行检查
            if (currentwriteData.SingleBreathEachList == null)
            {
                currentwriteData.SingleBreathEachList = new List<SingleBreathEach>();
            }
            // After these checks, a file holding only double-breath data, for example, loads with
            // empty single and third-generation lists rather than nulls, and each GetBreathDayList
            // call gets a non-null list.
            if (currentwriteData.BreathEachList == null)
            {
                currentwriteData.BreathEachList = new List<DoubleBreathEach>();
            }
            if (currentwriteData.ThirdSingleBreathEachList == null)
            {
                currentwriteData.ThirdSingleBreathEachList = new List<ThirdSingleBreathEach>();
            }
            if (currentwriteData.ThirdDoubleBreathEachList == null)
            {
                currentwriteData.ThirdDoubleBreathEachList = new List<ThirdDoubleBreathEach>();
            }
            
            // This call replaces all per-patient state, including PatientInfo, with the file's
            // contents.
            Init(currentwriteData.SingleBreathEachList, currentwriteData.BreathEachList, currentwriteData.ThirdSingleBreathEachList,currentwriteData.ThirdDoubleBreathEachList, currentwriteData.PatientInfo);

            fs.Close();
        }
    }


    /// <summary>
    /// 写入三种类型数据
    /// </summary>
    [Serializable]
    public class CurrentWriteData
    {
        public BreathTypeEnum BreathType { get; set; }
        /// <summary>
        /// WriteFile fills this from BreathEachListOfDouble, and OpenFile treats a null value here
        /// as an empty list.
        /// </summary>
        public List<DoubleBreathEach> BreathEachList { get; set; }
        public List<SingleBreathEach> SingleBreathEachList { get; set; }
        public List<ThirdSingleBreathEach> ThirdSingleBreathEachList { get; set; }
        public List<ThirdDoubleBreathEach> ThirdDoubleBreathEachList { get; set; }
        public PatientInfo PatientInfo { get; set; }
    }
}
