namespace Melratix.BreathCare.Domain
{
    /// <summary>
    /// 大屏统计数据
    /// </summary>
    public class ThirdDoubleStatisticsInfo
    {
        /// <summary>
        /// 设备等级
        /// </summary>
        public int DeviceLevel { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public string StartDate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public string EndDate { get; set; } 

        /// <summary>
        /// 使用天数
        /// </summary>
        public string UseDays { get; set; }

        /// <summary>
        /// 上机时间  分钟
        /// </summary>
        public string UseHours { get; set; }
        
        /// <summary>
        /// 使用天数大于四小时天数
        /// </summary>
        public string UseGE4HourDays { get; set; }

        /// <summary>
        /// 使用天数大于四小时天数百分比
        /// </summary>
        public string UseGE4HourDaysPercent { get; set; }

        /// <summary>
        /// 使用天数小于等于四小时天数百分比
        /// </summary>
        public string UseLE4HourDaysPercent { get; set; }

        /// <summary>
        /// 使用时间小时数小于3小时天数
        /// </summary>
        public string UseShortTime { get; set; }

        /// <summary>
        /// 使用时间小时数3～5小时天数
        /// </summary>
        public string UseAvegTime { get; set; }

        /// <summary>
        /// 使用时间小时数大于等于5小时天数
        /// </summary>
        public string UseLongTime { get; set; }

        /// <summary>
        /// CPAP平均压力
        /// </summary>
        public string CPAPAvegP { get; set; }

        /// <summary>
        /// CPAP最大压力
        /// </summary>
        public string CPAPMaxP { get; set; }

        /// <summary>
        /// CPAP最小压力
        /// </summary>
        public string CPAPMinP { get; set; }

        /// <summary>
        /// CPAP压力90 百分比
        /// </summary>
        public string CPAPAveg90P { get; set; }

        /// <summary>
        /// IPAP平均压力
        /// </summary>
        public string IPAPAvegP { get; set; }

        /// <summary>
        /// IPAP最大压力
        /// </summary>
        public string IPAPMaxP { get; set; }

        /// <summary>
        /// IPAP最小压力
        /// </summary>
        public string IPAPMinP { get; set; }

        /// <summary>
        /// EPAP平均压力
        /// </summary>
        public string EPAPAvegP { get; set; }

        /// <summary>
        /// 平均压力
        /// </summary>
        public string AvegP { get; set; }
        /// <summary>
        /// 最大压力
        /// </summary>
        public string MaxP { get; set; }
        /// <summary>
        /// 最小压力
        /// </summary>
        public string MinP { get; set; }
        /// <summary>
        /// 压力90百分比
        /// </summary>
        public string P90P { get; set; }

        /// <summary>
        /// 平均潮气量 L
        /// </summary>
        public string AvegLVT { get; set; }

        /// <summary>
        /// 最大潮气量
        /// </summary>
        public string MaxLVT { get; set; }

        /// <summary>
        /// 90潮气量
        /// </summary>
        public string P90LVT { get;set; }

        /// <summary>
        /// 最小潮气量
        /// </summary>
        public string MinLVT { get; set; }
        
        /// <summary>
        /// 平均实时潮气量 L
        /// </summary>
        public string AvegVT { get; set; }

        /// <summary>
        /// 最大实时潮气量
        /// </summary>
        public string MaxVT { get; set; }

        /// <summary>
        /// 90实时潮气量
        /// </summary>
        public string P90VT { get; set; }

        /// <summary>
        /// 最小实时潮气量
        /// </summary>
        public string MinVT { get; set; }
        /// <summary>
        /// 平均每分通气量 L
        /// </summary>
        public string AvegMV { get; set; }

        /// <summary>
        /// 最大每分通气量
        /// </summary>
        public string MaxMV { get; set; }

        /// <summary>
        /// 最大每分通气量90
        /// </summary>
        public string P90MV { get; set; }

        /// <summary>
        /// 最小每分通气量
        /// </summary>
        public string MinMV { get; set; }
        /// <summary>
        /// 平均呼吸速率 L
        /// </summary>
        public string AvegRR { get; set; }

        /// <summary>
        /// 最大呼吸速率
        /// </summary>
        public string MaxRR { get; set; }

        /// <summary>
        /// 90最大呼吸速率
        /// </summary>
        public string P90RR { get; set; }

        /// <summary>
        /// 最小呼吸速率
        /// </summary>
        public string MinRR { get; set; }
        /// <summary>
        /// 平均吸呼比
        /// </summary>
        public string AvegIE { get; set; }

        /// <summary>
        /// 最大吸呼比
        /// </summary>
        public string MaxIE { get; set; }

        /// <summary>
        /// 90最大吸呼比
        /// </summary>
        public string P90IE { get; set; }

        /// <summary>
        /// 最小吸呼比
        /// </summary>
        public string MinIE { get; set; }
        /// <summary>
        /// 平均血氧饱和度 L
        /// </summary>
        public string AvegSpo { get; set; }

        /// <summary>
        /// 最高血氧饱和度
        /// </summary>
        public string MaxSpo { get; set; }

        /// <summary>
        /// 血氧饱和度90
        /// </summary>
        public string P90Spo { get; set; }

        /// <summary>
        /// 最小血氧饱和度
        /// </summary>
        public string MinSpo { get; set; }
        /// <summary>
        /// 平均脉率 L
        /// </summary>
        public string AvegPR { get; set; }

        /// <summary>
        /// 最高脉率
        /// </summary>
        public string MaxPR { get; set; }

        /// <summary>
        /// 脉率90
        /// </summary>
        public string P90PR { get; set; }

        /// <summary>
        /// 最小脉率
        /// </summary>
        public string MinPR { get; set; }

        /// <summary>
        /// OAI
        /// </summary>
        public string OAI { get; set; }
        /// <summary>
        /// CAI
        /// </summary>
        public string CAI { get; set; }
        /// <summary>
        /// HI
        /// </summary>
        public string HI { get; set; }
        // AHI
        public string AHI { get; set; }
        /// <summary>
        /// SI
        /// </summary>
        public string SI { get; set; }
        /// <summary>
        /// FL
        /// </summary>
        public string FL { get; set; }
        /// <summary>
        /// RERA
        /// </summary>
        public string RERA { get; set; }
        /// <summary>
        /// CSR
        /// </summary>
        public string CSR { get; set; }

        /// <summary>
        /// ODI
        /// </summary>
        public string ODI { get; set; }

        /// <summary>
        /// 饱和度低于90%数量
        /// </summary>
        public string SpoLess9 { get; set; }

        /// <summary>
        /// 饱和度低于80%数量
        /// </summary>
        public string SpoLess8 { get; set; }

        /// <summary>
        /// 最大EPArP
        /// </summary>
        public string EPAPMaxP { get; set; }

        /// <summary>
        /// 最小EPArP
        /// </summary>
        public string EPAPMinP { get; set; }
    }
}
