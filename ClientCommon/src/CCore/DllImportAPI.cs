/*
 * Declares the callback shapes that native rendering and loading code can invoke in managed code:
 * GL errors, async object loads, draw commits, per-subset draw statistics and freeing a GC handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Security;

namespace CCore
{
    /// <summary>
    /// DllImport 所有的内部调用均定义在这里
    /// 对于外部调用，都应该在 Global 里定义
    /// </summary>
    public partial class DllImportAPI
    {
        #region Mananged Callback API
        public delegate void Delegate_FOnGLError(string file, int line, int e, string info);

        public delegate void Delegate_FOnAsyncLoadObject(int count, string classType, string sourceFile);

        public delegate void Delegate_FOnDrawCommit(IntPtr pDeviceContext);

        /// <summary>
        /// Reports one drawn subset: time, material, source file and shader names, triangle count
        /// and instance count.
        /// </summary>
        public delegate void Delegate_FOnDrawSubset(
            int time,
            string material,
            string sourceFile,
            string shader,
            int triCount,
            int instance);

        public delegate void Delegate_FreeGCHandle(IntPtr handle);

        #endregion Mananged Callback API

        #region C++ Export API

        public static void vDSRenderEnv_SetR2TManager(IntPtr env, IntPtr r2tMgr)
        {
        }

        #endregion C++ Export API
    }
}
