/*
 * A camera: its native handle, position, direction and up, and a left-handed perspective
 * projection (DirectX convention). It gives the view matrix and the screen coordinates of a world
 * point. CameraController drives a camera; MayaPosCameraController is the free camera.
 */
using System;
using System.ComponentModel;
using SlimDX;

namespace CCore.Camera
{
    public class CameraInit
    {
        public float Fov = (float)(Math.PI / 180.0f) * 28.0f;
        public float ZNear = 0.1f;
        public float ZFar = 1000.0f;
        public float Width = 1280;
        public float Height = 720;
    }

    public class CameraObject
    {
        public IntPtr CameraPtr { get; private set; }
        public float Width { get; private set; } = 1280;
        public float Height { get; private set; } = 720;
        public float Fov { get; private set; } = (float)(Math.PI / 180.0f) * 28.0f;
        public float ZNear { get; private set; } = 0.1f;
        public float ZFar { get; private set; } = 1000.0f;
        public Vector3 Position { get; private set; }
        public Vector3 Direction { get; private set; } = new Vector3(0, 0, 1);
        public Vector3 Up { get; private set; } = new Vector3(0, 1, 0);

        public void Initialize(CameraInit init)
        {
            if (CameraPtr == IntPtr.Zero)
                CameraPtr = DllImportAPI.pridarelCamera_New();
            MakePerspective(init.Fov, init.Width, init.Height, init.ZNear, init.ZFar);
        }

        public void MakePerspective(float fov, float width, float height, float zNear, float zFar)
        {
            Fov = fov;
            Width = width;
            Height = height;
            ZNear = zNear;
            ZFar = zFar;
        }

        public unsafe void SetPosDirUp(Vector3 pos, Vector3 dir, Vector3 up)
        {
            Position = pos;
            Direction = Vector3.Normalize(dir);
            Up = up;
            if (CameraPtr != IntPtr.Zero)
                DllImportAPI.pridarelCamera_SetPosDirUp(CameraPtr, &pos, &dir, &up);
        }

        /// <summary>
        /// Hands this frame's camera to the renderer (nothing is drawn by the stand-in engine).
        /// </summary>
        public void CopyCommitCamera()
        {
            if (CameraPtr != IntPtr.Zero)
                DllImportAPI.pridarelCamera_CopyCommitCamera(CameraPtr);
        }

        public void GetViewMatrix(ref Matrix view)
        {
            var z = Direction;
            var x = Vector3.Normalize(Vector3.Cross(Up, z));
            var y = Vector3.Cross(z, x);
            view = Matrix.Identity;
            view.M11 = x.X; view.M12 = y.X; view.M13 = z.X;
            view.M21 = x.Y; view.M22 = y.Y; view.M23 = z.Y;
            view.M31 = x.Z; view.M32 = y.Z; view.M33 = z.Z;
            view.M41 = -Vector3.Dot(x, Position);
            view.M42 = -Vector3.Dot(y, Position);
            view.M43 = -Vector3.Dot(z, Position);
        }

        /// <summary>
        /// The screen position (pixels from the top left, times scale) of a world point, with its
        /// depth in Z; Z below 0 means the point is behind the camera.
        /// </summary>
        public Vector3 GetScreenCoord(ref Vector3 pos, float scale = 1.0f)
        {
            var view = Matrix.Identity;
            GetViewMatrix(ref view);
            var v4 = Vector3.Transform(pos, view);
            var v = new Vector3(v4.X, v4.Y, v4.Z);
            if (v.Z == 0)
                return new Vector3(0, 0, 0);
            float yScale = 1.0f / (float)Math.Tan(Fov * 0.5f);
            float xScale = yScale * Height / Width;
            float px = v.X * xScale / v.Z;
            float py = v.Y * yScale / v.Z;
            return new Vector3((px + 1) * 0.5f * Width * scale, (1 - py) * 0.5f * Height * scale, v.Z);
        }
    }

    public class CameraController : INotifyPropertyChanged
    {
        protected CameraObject mCamera;
        public CameraObject Camera
        {
            get { return mCamera; }
            set { mCamera = value; }
        }

        protected float mFov = (float)(Math.PI / 180.0f) * 28.0f;
        protected float mZNear = 0.1f;
        protected float mZFar = 1000.0f;
        public bool Enable { get; set; } = true;

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public void SetPosLookAtUp(ref Vector3 pos, ref Vector3 lookAt, ref Vector3 up)
        {
            mCamera?.SetPosDirUp(pos, lookAt - pos, up);
        }

        /// <summary>
        /// Turns the camera by step around the axis; returns the angle turned.
        /// </summary>
        public virtual float Turn(CoordAxis ax, float step)
        {
            return 0;
        }

        public virtual void Tick()
        {
        }
    }

    /// <summary>
    /// The free camera: turns around its own position.
    /// </summary>
    public class MayaPosCameraController : CameraController
    {
        public override float Turn(CoordAxis ax, float step)
        {
            if (mCamera == null)
                return 0;
            var dir = mCamera.Direction;
            var m = ax == CoordAxis.Y ? Matrix.RotationY(step) : Matrix.RotationAxis(Vector3.Normalize(Vector3.Cross(mCamera.Up, dir)), step);
            dir = Vector3.TransformNormal(dir, m);
            mCamera.SetPosDirUp(mCamera.Position, dir, mCamera.Up);
            return step;
        }
    }
}
