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
            long freq = System.Diagnostics.Stopwatch.Frequency;
            long ts = System.Diagnostics.Stopwatch.GetTimestamp();
            return ts / freq * 1000000 + ts % freq * 1000000 / freq;
        }
        public static long GetTickCount()
        {
            return HighPrecision_GetTickCount() / 1000;
        }
    }
}
