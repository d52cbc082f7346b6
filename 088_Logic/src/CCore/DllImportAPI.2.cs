/*
 * The native engine calls that the CCore classes make, in libcore.so (stubs/libcore stands in).
 */
using System;
using System.Runtime.InteropServices;

namespace CCore
{
    public partial class DllImportAPI
    {
        private const string ModuleNC = "libcore.so";

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Engine_Init(int platform, bool openLog);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void Engine_CrashMe();

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vfxFile_Android_InitializeSystem(IntPtr jniEnv, IntPtr activity, IntPtr assetManager);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr pridarelDevice_New(int deviceType);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr pridarelDevice_GetImmContext(IntPtr device);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr ViewTarget_ANWinFromSurface(IntPtr jniEnv, IntPtr surface);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void pridarelEffectMgr_LoadCacheFile(string file);
    }
}
