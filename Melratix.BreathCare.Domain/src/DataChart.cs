using System;
using System.Collections.Generic;
using System.Drawing;

namespace Melratix.BreathCare.Domain
{
    /// <summary>
    /// 数据图表
    /// </summary>
    public class DataChart
    {
        /// <summary>
        /// 参数ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 参数名称
        /// </summary>
        public string ParameterName { get; set; }
        /// <summary>
        /// 参数单位
        /// </summary>
        public string ParameterUnit { get; set; }
        /// <summary>
        /// 图例类型名称
        /// </summary>
        public string LegendName { get; set; }
        /// <summary>
        /// 图例类型名称
        /// </summary>
        public string LegendName1 { get; set; }
        /// <summary>
        /// 图例集合
        /// </summary>
        public List<LegendInfo> LegendInfoList { get; set; }
        /// <summary>
        /// X轴最小值
        /// </summary>
        public int MinNum { get; set; }
        /// <summary>
        /// X轴最大值
        /// </summary>
        public int MaxNum { get; set; }
        /// <summary>
        /// 间隔值
        /// </summary>
        public int IntervalNum { get; set; }
        /// <summary>
        /// 图例类型
        /// </summary>
        public int LegendMod { get; set; }
    }

    /// <summary>
    /// 图例信息
    /// </summary>
    public class LegendInfo
    {
        /// <summary>
        /// Legend line for a chart; lines are 2 pixels wide unless changed.
        /// </summary>
        public LegendInfo()
        {
            LineWidth = 2;
        }
        /// <summary>
        /// 图例名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 图例颜色
        /// </summary>
        public Color LineColor { get; set; }
        /// <summary>
        /// 图例宽度 默认2
        /// </summary>
        public int LineWidth { get; set; }
        /// <summary>
        /// 图例类型 0：虚线 1：实线 2：圆点
        /// </summary>
        public int LineMod { get; set; }
        /// <summary>
        /// 固定值
        /// </summary>
        public int StaticVal { get; set; }
        /// <summary>
        /// 最大值
        /// </summary>
        public int MaxNum { get; set; }
        /// <summary>
        /// 动态值
        /// </summary>
        public List<ChartData> ChangeData { get; set; }

    }
    /// <summary>
    /// 图表数据点
    /// </summary>
    public class ChartData
    {
        /// <summary>
        /// 日期时间
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 值
        /// </summary>
        public float Val { get; set; }

        /// <summary>
        /// Extra per-point values, stored alongside Val.
        /// </summary>
        public float CAI { get; set; }
        public float HI { get; set; }
        public float OAI { get; set; }
    }
}
