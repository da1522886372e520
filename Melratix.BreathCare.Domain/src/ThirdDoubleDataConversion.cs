/*
 * Turns a raw pressure value from a file into a real pressure with one decimal.
 */
namespace Melratix.BreathCare.Domain
{
    public static class ThirdDoubleDataConversion
    {
        /// <summary>
        /// 压力转换器
        /// 传递过来的数据乘以2，再+1   除以10 得到真实压力
        /// </summary>
        /// <param name="fileValue"></param>
        /// <returns></returns>
        public static float ConvertPressure(int fileValue)
        {
            int press = fileValue * 2;
            // Odd tenths are bumped up by one: 3 doubles to 6 and gives 0.7, while 5 gives exactly
            // 1.0.
            if (press % 10 == 0)
            {
                return press / 10f;
            }
            else
            {
                return (press + 1) / 10f;
            }
        }
    }
}
