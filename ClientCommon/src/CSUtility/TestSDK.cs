/*
 * Creates a native node through DllImportAPI, then calls AddRef once and Release twice on the
 * returned pointer.
 */
using System;

namespace CSUtility
{
    public class TestSDK
    {
        public static void Test()
        {
            IntPtr pNode1 = CSUtility.DllImportAPI.XNDNode_New();
            CSUtility.DllImportAPI.VIUnknown_AddRef(pNode1);
            CSUtility.DllImportAPI.VIUnknown_Release(pNode1);
            CSUtility.DllImportAPI.VIUnknown_Release(pNode1);
        }
    }
}
