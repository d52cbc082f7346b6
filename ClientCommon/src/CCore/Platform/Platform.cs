/*
 * The engine's platform values; the numbers match CSUtility.Platform.enPlatform, which callers cast
 * into this enum.
 */
using System;

namespace CCore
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
    }
}
