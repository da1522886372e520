/*
 * Convert takes no input and always returns zero.
 */
using System;

namespace Melratix.BreathCare.Domain
{
    public static class PressureConverter
    {
        public static float Convert( )
        {
            return 0;
        }
    }
}
