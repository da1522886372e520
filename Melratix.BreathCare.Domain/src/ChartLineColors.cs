/*
 * Fixed, read-only System.Drawing colors for three chart lines, shared through static fields.
 */
using System.Drawing;

namespace Melratix.BreathCare.Domain
{
    public static class ChartLineColors
    {
        public static readonly Color OAI = Color.Blue;
        /// <summary>
        /// Alpha 255 makes this color fully opaque.
        /// </summary>
        public static readonly Color HI = Color.FromArgb(255, 255, 140, 0);
        public static readonly Color CAI = Color.FromArgb(255, 0, 128, 0);
    }


}
