/*
 * Cuts or rounds a float or double to one decimal place (two for TruncateToTwoDecimalPoint) and
 * returns it as a float or a string. The int cast truncates toward zero while Math.Floor goes
 * toward negative infinity, so the two styles differ only for negative input. Strings use the
 * current culture's decimal separator.
 */
using System;

namespace Melratix.BreathCare.Domain
{
    public static class FixExtensions
    {
        /// <summary>
        /// One fixed point for value
        /// </summary>
        public static string OnedDecimalPointStringWidthNohalfAdjust(double number)
        {
            return OnedDecimalPointWidthNohalfAdjust(number).ToString("F1");
        }

        /// <summary>
        /// One fixed point for value
        /// </summary>
        public static float OnedDecimalPointWidthNohalfAdjust(double number)
        {

            // Scaling by 10 and casting to int drops further digits toward zero: 1.27 gives 12.7,
            // then 12, then 1.2f, and -1.27 gives -1.2.
            return (int)(number * 10) / 10.0f;

        }

        /// <summary>
        /// 取1位小数点精准舍入
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public static string TruncateToOneDecimalPoint(double number)
        {
            // Floor moves down, so -1.27 becomes -12.7, then -13, shown as "-1.3"; positive input
            // gives the same as the cast version.
            return (((int)Math.Floor(number * 10)) / 10.0).ToString("F1");
        }

        public static string TruncateToOneDecimalPoint(this float number)
        {
            // Through decimal, so the float's shown digits are floored (2.3f gives "2.3", not "2.2").
            return TruncateToOneDecimalPoint((double)(decimal)number);
        }

        /// <summary>
        /// 取2位小数点精准舍入
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public static string TruncateToTwoDecimalPoint(double number)
        {
            // 1.239 gives 123.9, floored to 123, shown as "1.23".
            return (((int)Math.Floor(number * 100)) / 100.0).ToString("F2");
        }

        #region of yvalue 四舍五入并保留一位小数

        public static string ToRoundStr(this float val)
        {
            // The float widens to double, and plain ToString drops a trailing zero, so 1.96 rounds
            // to 2 and shows "2", not "2.0".
            return Math.Round(val, 1, MidpointRounding.AwayFromZero).ToString();
        }
        public static string ToFloorStrWithOneFraction(this float val)
        {
            // "f1" always shows one decimal, so 2 gives "2.0" where ToFloorStr gives "2".
            return (Math.Floor(val * 10) / 10).ToString("f1");
        }
        public static string ToFloorStr(this float val)
        {
            return (Math.Floor(val * 10) / 10).ToString();
        }
        public static string ToRoundStr(this double val)
        {
            return Math.Round(val, 1, MidpointRounding.AwayFromZero).ToString();
        }
        public static string ToFloorStrWithOneFraction(this double val)
        {
            return (Math.Floor(val * 10) / 10).ToString("f1");
        }
        public static string ToFloorStr(this double val)
        {
            return (Math.Floor(val * 10) / 10).ToString();
        }
        public static float ToFloorFloat(this float val)
        {
            return (float)(Math.Floor(val * 10) / 10);
        }
        public static float ToRoundFloat(this float val)
        {
            return (float)Math.Round(val, 1, MidpointRounding.AwayFromZero);
        }
        public static float ToFloorFloat(this double val)
        {
            return (float)(Math.Floor(val * 10) / 10);
        }
        public static float ToRoundFloat(this double val)
        {
            return (float)Math.Round(val, 1, MidpointRounding.AwayFromZero);
        }


        #endregion


    }



}
