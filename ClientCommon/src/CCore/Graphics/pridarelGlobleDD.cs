/*
 * Wraps a native device-context pointer, holding a reference on it from construction until Cleanup
 * or finalization, and forwards draw statistics, debug draw-call counts and viewport settings
 * straight to native calls. Beside it sit plain settings holders for display size and graphics
 * setup.
 */
using System;

namespace CCore.Graphics
{
    public class DeviceContext
    {
        private IntPtr mDeviceContext;
        public IntPtr Context
        {
            get { return mDeviceContext; }
        }
        /// <summary>
        /// Takes its own reference on the passed pointer, so this wrapper's lifetime is independent
        /// of the caller's reference.
        /// </summary>
        public DeviceContext(IntPtr context)
        {
            mDeviceContext = context;
            CSUtility.DllImportAPI.VIUnknown_AddRef(mDeviceContext);
        }
        ~DeviceContext()
        {
            Cleanup();
        }
        /// <summary>
        /// Releases at most once: zeroing the field makes repeated calls, and the finalizer's later
        /// call, do nothing.
        /// </summary>
        public void Cleanup()
        {
            if (mDeviceContext != IntPtr.Zero)
            {
                CSUtility.DllImportAPI.VIUnknown_Release(mDeviceContext);
                mDeviceContext = IntPtr.Zero;
            }
        }
        public int GetDrawTriangleCount()
        {
            return DllImportAPI.pridarelDeviceContext_GetDrawTriangleCount(mDeviceContext);
        }
        public int GetDPCount()
        {
            return DllImportAPI.pridarelDeviceContext_GetDPCount(mDeviceContext);
        }
        public int GetClearCount()
        {
            return DllImportAPI.pridarelDeviceContext_GetClearCount(mDeviceContext);
        }
        public int DebugDSMeshDPCount
        {
            get
            {
                return DllImportAPI.pridarelDeviceContext_GetDebugDSMeshDPcount(mDeviceContext);
            }
            set
            {
                // Negative values are dropped silently, so setting -1 leaves the native count at
                // its previous value.
                if (value >= 0)
                    DllImportAPI.pridarelDeviceContext_SetDebugDSMeshDPcount(mDeviceContext, value);
            }
        }
        public int DebugShadowDPCount
        {
            get
            {
                return DllImportAPI.pridarelDeviceContext_GetDebugShadowDPcount(mDeviceContext);
            }
            set
            {
                // Same rule as DebugDSMeshDPCount: negatives are ignored, zero and above are
                // forwarded.
                if (value >= 0)
                    DllImportAPI.pridarelDeviceContext_SetDebugShadowDPcount(mDeviceContext, value);
            }
        }

        public void SetViewPort(int x, int y, int w, int h, float minz, float maxz)
        {
            DllImportAPI.pridarelDeviceContext_SetViewPort(Context, x, y, w, h, minz, maxz);
        }
    }
    public class DisplayMode
    {
        /// <summary>
        /// Defaults to an 800 by 600 mode when neither field is set.
        /// </summary>
        public int w = 800;
        public int h = 600;
    }

    public class GraphicsInit
    {
        /// <summary>
        /// Unset fields keep their defaults: Adapter 0, MultiSample off, and both window handles
        /// zero.
        /// </summary>
        public EDeviceType DeviceType;
        public int Adapter;
        public bool Windowed = true;
        public IntPtr hDeviceWindow;
        public IntPtr hIOSUIView;
        public bool Immediate = true;
        public bool MultiSample;
    }
}
