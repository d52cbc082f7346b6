/*
 * Hands the Android JNI environment, activity and asset manager to the native file system.
 */
using System;

namespace CCore.Support
{
    public class File
    {
        public static void Android_InitializeSystem(IntPtr jniEnv, IntPtr activity, IntPtr assetManager)
        {
            DllImportAPI.vfxFile_Android_InitializeSystem(jniEnv, activity, assetManager);
        }
    }
}
