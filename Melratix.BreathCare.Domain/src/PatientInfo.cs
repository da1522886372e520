using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Melratix.BreathCare.Domain
{
    /// <summary>
    /// 病人信息
    /// </summary>
    [Serializable]
    public class PatientInfo
    {

        public PatientInfo()
        {
            this.PapDevice = "";
        }


        /// <summary>
        /// ID卡PID（找到ID卡  增加4指条码）
        /// </summary>
        public String PID { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime UpdateTime { get; set; } = DateTime.Now;
        /// <summary>
        /// 病历编号
        /// </summary>
        public String MedicalRecordNumber { get; set; }
        /// <summary>
        /// 机器SN（找到ID卡  增加4指条码）
        /// </summary>
        public String SN { get; set; }
        /// <summary>
        /// 机器型号
        /// </summary>
        public String DeviceType
        {
            get
            {
                // Any SN containing "YH" at any position takes this path; an SN shorter than five
                // characters throws from Substring.
                if (!string.IsNullOrEmpty(SN) && SN.Contains("YH"))
                {
                    // Only the first five characters are used, so "YH30X123" gives "YH-30X".
                    return SN.Substring(0, 5).Replace("YH", "YH-");
                }
                else
                {
                    return "";
                }
            }
        }
        public String ThirdDeviceType
        {
            get
            {
                if (!string.IsNullOrEmpty(SN) && SN.Contains("YH"))
                {
                    // Six-character variant of DeviceType; an SN shorter than six characters
                    // throws.
                    return SN.Substring(0, 6).Replace("YH", "YH-");
                }
                else
                {
                    return "";
                }
            }
        }


        /// <summary>
        /// 姓名
        /// 1
        /// </summary>
        public String Name { get; set; }
        /// <summary>
        /// 年龄
        /// 2
        /// </summary>
        public int? Age { get; set; }
        /// <summary>
        /// 性别 1男 2女
        /// 3
        /// </summary>
        public String Sex { get; set; }
        /// <summary>
        /// 身高 (cm)
        /// 4
        /// </summary>
        public float? Height { get; set; }
        /// <summary>
        /// 体重(kg)
        /// 5
        /// </summary>
        public float? Weight { get; set; }
        /// <summary>
        /// 颈部脖围(cm)
        /// 5
        /// </summary>
        public String Neck { get; set; }
        /// <summary>
        /// 电话
        /// 6
        /// </summary>
        public String Tel { get; set; }
        /// <summary>
        /// 电子邮箱
        /// 7
        /// </summary>
        public String Email { get; set; }
        /// <summary>
        /// 居住地址
        /// 8
        /// </summary>
        public String Address { get; set; }
        /// <summary>
        /// 所属医院/医生
        /// 9
        /// </summary>
        public String Hospital { get; set; }
        /// <summary>
        /// 生日
        /// 10
        /// </summary>
        public String Birthday { get; set; }
        /// <summary>
        /// 生日
        /// 10
        /// </summary>
        public DateTime? BirthdayVal { get; set; }
        public string mBirthday
        {
            get
            {
                // HasValue alone would do; the null check adds nothing for a nullable.
                if (BirthdayVal != null && BirthdayVal.HasValue)
                {
                    // The custom format's "/" is the culture date separator, so some cultures
                    // print another character.
                    return BirthdayVal.Value.ToString("yyyy/MM/dd");
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        public String Height_Weight
        {
            get
            {
                List<string> list = new List<string>();
                if (Height.HasValue)
                {
                    // Missing values show as "-", so height 170 with no weight gives "170/-".
                    list.Add(Height.ToString());
                }
                else
                {
                    list.Add("-");
                }
                if (Weight.HasValue)
                {
                    list.Add(Weight.ToString());
                }
                else
                {
                    list.Add("-");
                }
                return String.Join("/", list); ;
            }
        }
        /// <summary>
        /// PAP型号
        /// </summary>
        public String PapDevice { get; set; }
        /// <summary>
        /// BMI指数
        /// 21
        /// </summary>
        public String BMI
        {
            get
            {
                if (Height.HasValue && Weight.HasValue)
                {
                    // Height is in cm and is turned into metres before squaring: 70 kg at 175 cm
                    // gives 70 / 1.75² = "22.9". A height of 0 divides by zero and gives infinity
                    // text.
                    return (this.Weight.Value / Math.Pow((double)(this.Height.Value / 100f), 2)).ToString("0.0");
                }
                else
                {
                    return "";
                }
            }
        }
        #region 以下为病例记录
        /// <summary>
        /// 记录编号
        /// 21
        /// </summary>
        public String ID { get; set; }
        /// <summary>
        /// 病人类别
        /// normal ／Patient
        /// 22
        /// </summary>
        public String PatientCategory { get; set; }
        public String CategoryInfo { get; set; }
        public String PatientCategoryStr
        {
            get
            {
                if (!string.IsNullOrEmpty(this.PatientCategory))
                {
                    // CategoryInfo may be null, which gives "Patient:" with nothing after the
                    // colon.
                    return this.PatientCategory + ":" + this.CategoryInfo;
                }
                else
                    return "";
            }
        }
        /// <summary>
        /// 疾病类别
        /// Hypertensive ／ / 高血压性
        /// 23
        /// </summary>
        public String DiseaseCategory { get; set; }
        /// <summary>
        /// 血压高压
        /// 24
        /// </summary>
        public String Systolic { get; set; }
        /// <summary>
        /// 血压低压
        /// 25
        /// </summary>
        public String Diastolic { get; set; }
        /// <summary>
        /// 单一模式：CPAP AutoCPAP
        /// 26
        /// </summary>
        public String SingularPattern { get; set; }
        /// <summary>
        /// 压力等级
        /// 27
        /// </summary>
        public String PressureLevel { get; set; }
        /// <summary>
        /// 压力范围
        /// 28
        /// </summary>
        public String PressureRange { get; set; }
        /// <summary>
        /// 治疗前AHi值
        /// 29
        /// </summary>
        public String BeforeAHI { get; set; }
        /// <summary>
        /// 治疗后AHi值
        /// 30
        /// </summary>
        public String AfterAHI { get; set; }
        /// <summary>
        /// 双压模式:BiLevel ／ DIASTAT
        /// 31
        /// </summary>
        public String DoublePattern { get; set; }

        /// <summary>
        /// 压力1：吸气压力(IPAP)值 un Pressure1 value of inhalation pressure
        /// 32
        /// </summary>
        public String IPAP { get; set; }
        /// <summary>
        /// 压力2：呼吸压力(EPAP) un Pressure2 value of exhalation pressure
        /// 33
        /// </summary>
        public String EPAP { get; set; }
        /// <summary>
        /// 压力差：吸呼比(IE) un Pressure difference:Inspiratory/Expiratory ratio
        /// 34
        /// </summary>
        public String IE { get; set; }
        /// <summary>
        /// 呼吸频率：(RR) un Respiratory rate
        /// 35
        /// </summary>
        public String RR { get; set; }
        /// <summary>
        /// 潮气量：(VC) un Uptirdal capacity
        /// 36
        /// </summary>
        public String VT { get; set; }

        #region 其它
        /// <summary>
        /// 4%氧减指数，以小时为单位，
        /// 37
        /// </summary>
        public String ODI4 { get; set; }
        /// <summary>
        /// 最低血氧饱和度%
        /// 38
        /// </summary>
        public String MinSPO2 { get; set; }
        /// <summary>
        /// 最高血氧饱和度%
        /// 39
        /// </summary>
        public String MaxSPO2 { get; set; }
        /// <summary>
        /// 最快脉率
        /// 40
        /// </summary>
        public String FastestPR { get; set; }
        /// <summary>
        /// 最慢脉率
        /// 41
        /// </summary>
        public String SlowestPR { get; set; }
        /// <summary>
        /// 平均脉率
        /// 42
        /// </summary>
        public String AvegPR { get; set; }
        /// <summary>
        /// 平均睡眠时长
        /// 43
        /// </summary>
        public String AvegSleepHour { get; set; }
        public String Mask { get; set; }

        public string Diagnostic { get; set; }
        #endregion

        #endregion
    }
}
