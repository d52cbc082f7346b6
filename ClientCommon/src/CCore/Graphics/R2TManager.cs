/*
 * Wraps a reference-counted native object that holds one off-screen buffer set per RTType value.
 * Initialize copies an R2TManagerInit, creates the native object and sizes it on the engine's
 * graphics device. The viewport and texture calls then pass mInner with the pass number, so
 * Initialize or the pointer constructor must run first. Cleanup drops the reference once, and the
 * finalizer also calls it.
 */
using System;
using Android.Opengl;
using CSUtility;
using CSUtility.Support;

namespace CCore.Graphics
{
    public class R2TManager
    {
        IntPtr mInner;
        public IntPtr Inner
        {
            get { return mInner; }
        }

        public int mWidth;
        public int mHeight;
        public bool mUseIntZ; // intz or floatz as depth buffer
        public bool mUseHDR; // use fp16 rt

        public enum RTType
        {
            DefferdShading,
            EdgeDetect,
            Lighting,
            Shading,
            FinalShow,
            FowardShading,
            PreFinalShow,

            HitProxy,  // color id buffer
            Count,
        }  

        /// <summary>
        /// Takes its own reference on a native object made elsewhere; Cleanup releases that
        /// reference.
        /// </summary>
        public R2TManager(IntPtr ptr)
        {
            CSUtility.DllImportAPI.VIUnknown_AddRef(ptr);
            mInner = ptr;
        }

        public R2TManager()
        {
        }

        ~R2TManager()
        {
            Cleanup();
        }

        /// <summary>
        /// Zeroing mInner makes any later call do nothing, such as the finalizer after an explicit
        /// Cleanup, so the reference is released only once.
        /// </summary>
        public void Cleanup()
        {
            if (mInner != IntPtr.Zero)
            {
                CSUtility.DllImportAPI.VIUnknown_Release(mInner);
                mInner = IntPtr.Zero;
            }
        }

        public bool Initialize(R2TManagerInit _init)
        {
            mWidth = _init.mWidth;
            mHeight = _init.mHeight;
            mUseIntZ = _init.mUseIntZ;
            mUseHDR = _init.mUseHDR;
            mInner = DllImportAPI.R2TManager_New();
            DllImportAPI.R2TManager_Resize(mInner, Engine.Instance.Client.Graphics.Device, mWidth, mHeight, mUseIntZ, mUseHDR);

            return true;
        }

        public void SetViewPort(RTType index, int x, int y, int w, int h, float zn, float zf)
        {
            DllImportAPI.R2TManager_SetViewPort(mInner, (int)index, x, y, w, h, zn, zf);
        }

        public void SetViewPort(int x, int y, int w, int h, float zn, float zf)
        {
            // Count is a sentinel, so this loop covers every pass from DefferdShading through
            // HitProxy, which is eight calls.
            for (RTType i = RTType.DefferdShading; i < RTType.Count; ++i)
            {
                SetViewPort(i, x, y, w, h, zn, zf);
            }
        }

        public IntPtr GetTexture(RTType index, int textureIndex)
        {
            return DllImportAPI.R2TManager_GetTexture(mInner, (int)index, textureIndex);
        }
    }
}
