namespace Melratix.BreathCare.Domain
{
    /// <summary>
    /// DataChart.ID values of the third-generation detail charts that the views treat apart.
    /// </summary>
    public enum EChartType
    {
        /// <summary>
        /// The combined SpO2 and pulse-rate chart, which the detail view leaves out.
        /// </summary>
        Modle = 10
    }

    /// <summary>
    /// The statistic (trend) charts by their place in GetStatisticsChart's list.
    /// </summary>
    public enum EBreathChart
    {
        StatisticChartAvePressure,

        StatisticChartAveLeak,

        StatisticChartAveSpo2,

        StatisticChartHipoxemiaCount
    }
}
