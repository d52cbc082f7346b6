/*
 * The graphics device of the client: the native device, its immediate context, and the GL error
 * check switch. Also the view target a render environment draws into and the device kinds.
 */
using System;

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

        public Graphics()
        {
            Device = DllImportAPI.pridarelDevice_New((int)EDeviceType.Unknown);
            ImmDeviceContext = new DeviceContext(DllImportAPI.pridarelDevice_GetImmContext(Device));
        }
    }

    /// <summary>
    /// A render environment: the view it draws into, its camera and its clear colour. Nothing is
    /// drawn by the stand-in engine; Render counts the actors it would commit.
    /// </summary>
    public class REnviroment
    {
        public REnviromentInit Init { get; private set; }
        public ViewTarget ViewTarget { get; private set; }
        public Camera.CameraObject Camera { get; set; }
        public CSUtility.Support.Color ClearColorMRT { get; private set; }

        public REnviroment(REnviromentInit init, ViewTarget target)
        {
            Init = init;
            ViewTarget = target;
            Camera = new Camera.CameraObject();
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
