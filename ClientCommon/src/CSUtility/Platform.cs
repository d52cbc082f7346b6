/*
 * Defines combinable platform flags with helpers to test, set and clear bits, map a single flag to
 * a position, and build lower-case per-platform config file names.
 */
using System;

namespace CSUtility
{
    public class Platform
    {
        [Flags]
        public enum enPlatform : ushort
        {
            Common = 0x0000,
            Windows = 0x0001,
            IOS = 0x0002,
            Android = 0x0004,
        }

        public static enPlatform CurrentPlatform = enPlatform.Windows;
        static System.Collections.Generic.List<enPlatform> mPlatformValues = null;
        public static bool HasPlatform(enPlatform platformValue, enPlatform targetPlatform)
        {
            // True when every bit of targetPlatform is set: Windows|Android (5) & Android (4)
            // gives 4, so true; Common (0) is true for any value.
            return ((platformValue & targetPlatform) == targetPlatform);
        }

        public static void AddPlatform(ref enPlatform platformValue, enPlatform targetPlatform)
        {
            platformValue |= targetPlatform;
        }

        public static void RemovePlatform(ref enPlatform platformValue, enPlatform targetPlatform)
        {
            // Clears only the target bits: 5 & ~4 leaves 1, Windows.
            platformValue &= (~targetPlatform);
        }

        public static int GetIndex(enPlatform platform)
        {
            if (mPlatformValues == null)
            {
                var values = Enum.GetValues(typeof(enPlatform));
                mPlatformValues = new System.Collections.Generic.List<enPlatform>(values.Length);
                foreach (enPlatform tempPlatform in values)
                {
                    mPlatformValues.Add(tempPlatform);
                }
            }
            // Enum.GetValues orders by value, giving Common, Windows, IOS, Android indices 0 to 3;
            // a combined value such as 5 is not listed and yields -1.
            return mPlatformValues.IndexOf(platform);
        }

        public static string GetFullFilesInfoFileName(enPlatform platform)
        {
            return String.Format("finfo_{0}.cfg", platform.ToString()).ToLower();
        }

        public static string GetMinFilesInfoFileName(enPlatform platform)
        {
            return String.Format("cfiles_{0}.cfg", platform.ToString()).ToLower();
        }
    }
}
