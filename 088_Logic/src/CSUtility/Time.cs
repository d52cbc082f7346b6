/*
 * Converts Stopwatch ticks to microseconds for HighPrecision_GetTickCount, and GetTickCount
 * divides that result into milliseconds.
 */
namespace CSUtility.Support
{
    public class Time
    {
        public static long HighPrecision_GetTickCount()
        {
            long freq = System.Diagnostics.Stopwatch.Frequency / 1000000;
            return System.Diagnostics.Stopwatch.GetTimestamp() / freq;
        }
        public static long GetTickCount()
        {
            return HighPrecision_GetTickCount() / 1000;
        }
    }
}
