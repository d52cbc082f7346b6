/*
 * Graphics flag values as static ulong bit masks in usage, lock, stream-source and clear groups,
 * plus a pool enum.
 */
using CCore;

namespace CCore
{
    public abstract class RenderAPI
    {
        protected RenderAPI()
        {
        }

        /// <summary>
        /// Each usage flag is one bit, so they combine with OR: RENDERTARGET | DYNAMIC = 1 | 512 =
        /// 513. Values repeat across groups (STATIC and LOCK_READONLY are both 16), so a mask's
        /// meaning depends on its group.
        /// </summary>
        public static readonly ulong V3DUSAGE_RENDERTARGET = 1;
        public static readonly ulong V3DUSAGE_DEPTHSTENCIL = 2;
        public static readonly ulong V3DUSAGE_DYNAMIC = 512;
        public static readonly ulong V3DUSAGE_WRITEONLY = 8;
        public static readonly ulong V3DUSAGE_READONLY = 64;
        public static readonly ulong V3DUSAGE_STATIC = 16;
        public static readonly ulong V3DLOCK_READONLY = 16;
        public static readonly ulong V3DLOCK_DISCARD = 8192;
        public static readonly ulong V3DLOCK_NOOVERWRITE = 4096;
        public static readonly ulong V3DLOCK_NOSYSLOCK = 2048;
        public static readonly ulong V3DLOCK_DONOTWAIT = 16384;
        public static readonly ulong V3DSTREAMSOURCE_INDEXEDDATA = 1073741824;
        /// <summary>
        /// 2147483648 is 2^31, above int.MaxValue, so it cannot be held as int.
        /// </summary>
        public static readonly ulong V3DSTREAMSOURCE_INSTANCEDATA = 2147483648;
        /// <summary>
        /// Clear flags OR together: 1 | 2 | 4 = 7 selects target, depth and stencil.
        /// </summary>
        public static readonly ulong V3DCLEAR_TARGET = 1;
        public static readonly ulong V3DCLEAR_ZBUFFER = 2;
        public static readonly ulong V3DCLEAR_STENCIL = 4;

        public enum V3DPOOL : int
        {
            V3DPOOL_DEFAULT = 0,
            V3DPOOL_MANAGED = 1,
            V3DPOOL_SYSTEMMEM = 2,
            V3DPOOL_SCRATCH = 3,
            V3DPOOL_FORCE_DWORD = 0x7fffffff
        }
    }
}
