/*
 * The graphics device of the client: the native device, its immediate context, and the GL error
 * check switch. Also the view target a render environment draws into and the device kinds.
 */
using System;
using System.Collections.Generic;

namespace CCore.Graphics
{
    public enum EDeviceType
    {
        Unknown,
        GLES2,
        GLES3,
    }

    public class ViewTarget
    {
        public IntPtr Handle;
        public int Width;
        public int Height;
        public int ClientWidth;
        public int ClientHeight;
        public float MRTScale = 1.0f;

        public static IntPtr Android_ANWinFromSurface(IntPtr jniEnv, IntPtr surface)
        {
            return DllImportAPI.ViewTarget_ANWinFromSurface(jniEnv, surface);
        }
    }

    public class Graphics
    {
        public IntPtr Device { get; private set; }
        public DeviceContext ImmDeviceContext { get; private set; }
        public bool DoGLCheckError { get; set; }
        public MeshPoolManager MeshPoolMgr { get; } = new MeshPoolManager();
        public Material.MaterialMgr MaterialMgr { get; } = new Material.MaterialMgr();

        public Graphics()
        {
            Device = DllImportAPI.pridarelDevice_New((int)EDeviceType.Unknown);
            ImmDeviceContext = new DeviceContext(DllImportAPI.pridarelDevice_GetImmContext(Device));
        }

        VirtualReality.VrDevice[] mVRDevices = new VirtualReality.VrDevice[(int)VRDeviceIndex.Device15 + 1];
        /// <summary>
        /// The VR device of that index, made on first use over the native device.
        /// </summary>
        public VirtualReality.VrDevice GetVRDevice(VRDeviceIndex index)
        {
            var i = (int)index;
            if (mVRDevices[i] == null)
                mVRDevices[i] = new VirtualReality.VrDevice(DllImportAPI.vVRDevice_Get(Device, i));
            return mVRDevices[i];
        }

        /// <summary>
        /// The headset's field of view and eye aspect, and the poses of the head and both eyes.
        /// </summary>
        public unsafe void GetVRCameraParams(ref float fov, ref float aspectW, ref float aspectH, ref SlimDX.Vector3 pos, ref SlimDX.Vector3 dir, ref SlimDX.Vector3 up,
            ref SlimDX.Vector3 posLeft, ref SlimDX.Vector3 dirLeft, ref SlimDX.Vector3 upLeft, ref SlimDX.Vector3 posRight, ref SlimDX.Vector3 dirRight, ref SlimDX.Vector3 upRight)
        {
            float f = fov, w = aspectW, h = aspectH;
            fixed (SlimDX.Vector3* p = &pos, d = &dir, u = &up, pl = &posLeft, dl = &dirLeft, ul = &upLeft, pr = &posRight, dr = &dirRight, ur = &upRight)
            {
                DllImportAPI.pridarelDevice_GetVRCameraParams(Device, &f, &w, &h, p, d, u, pl, dl, ul, pr, dr, ur);
            }
            fov = f;
            aspectW = w;
            aspectH = h;
        }
    }

    /// <summary>
    /// A render environment: the view it draws into, its camera and its clear colour. Nothing is
    /// drawn by the stand-in engine.
    /// </summary>
    public class REnviroment
    {
        public REnviromentInit Init { get; private set; }
        public ViewTarget ViewTarget { get; private set; }
        public Camera.CameraObject Camera { get; set; }
        public CSUtility.Support.Color ClearColorMRT { get; private set; }
        public IntPtr DSRenderEnv { get; private set; }
        public R2TManager CurrentR2TManager { get; private set; }
        public List<object> PostProcesses { get; } = new List<object>();

        public REnviroment()
        {
            Camera = new Camera.CameraObject();
        }

        public REnviroment(REnviromentInit init, ViewTarget target)
        {
            Camera = new Camera.CameraObject();
            ViewTarget = target;
            Initialize(init, target != null ? target.Width : init.Width, target != null ? target.Height : init.Height, target != null ? target.MRTScale : 1.0f);
        }

        /// <summary>
        /// Makes the native render environment and its render targets of that size, and sets
        /// the camera's projection from the init.
        /// </summary>
        public void Initialize(REnviromentInit init, int width, int height, float scale)
        {
            Init = init;
            DSRenderEnv = DllImportAPI.vDSRenderEnv_New(Engine.Instance.Client.Graphics.Device, width, height);
            CurrentR2TManager = new R2TManager();
            CurrentR2TManager.Initialize(new R2TManagerInit() { mWidth = (int)(width * scale), mHeight = (int)(height * scale), mUseIntZ = init.bUseIntZ });
            Camera.Initialize(new Camera.CameraInit() { Fov = init.Fov, ZNear = init.ZNear, ZFar = init.ZFar, Width = width, Height = height });
        }

        public void Cleanup()
        {
            CurrentR2TManager?.Cleanup();
            CurrentR2TManager = null;
            if (DSRenderEnv != IntPtr.Zero)
            {
                CSUtility.DllImportAPI.VIUnknown_Release(DSRenderEnv);
                DSRenderEnv = IntPtr.Zero;
            }
        }

        public void Tick()
        {
        }

        /// <summary>
        /// Forgets what was committed for the last frame.
        /// </summary>
        public void ClearAllDrawingCommits()
        {
        }

        public void RefreshPostProcess(List<object> postProcesses)
        {
            PostProcesses.Clear();
            if (postProcesses != null)
                PostProcesses.AddRange(postProcesses);
        }

        /// <summary>
        /// Draws what was committed (the stand-in engine draws nothing).
        /// </summary>
        public void Render(DeviceContext context)
        {
        }

        public void SwapPipe()
        {
            ClearAllDrawingCommits();
        }

        public void CommitVisual(Component.Visual visual)
        {
        }

        public void SetClearColorMRT(CSUtility.Support.Color color)
        {
            ClearColorMRT = color;
        }

        public void Render(DeviceContext context, World.World world)
        {
            if (world == null)
                return;
            foreach (var actor in world.GetActors())
            {
                if (actor.Visual != null && actor.Visual.Visible)
                    Engine.Instance.RenderActorNumber++;
            }
        }
    }
}
