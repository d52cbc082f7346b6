/*
 * Drives a headset camera and two eye cameras from the VR pose the graphics layer reports each
 * frame. Initialize must run before Tick, because Tick writes to both eye cameras without checking
 * them. CopyCommitCamera then forwards the per-frame commit to each eye.
 */
using CCore.Graphics;

namespace CCore.Camera
{
    public class VRCameraController : CameraController
    {
        EVRCamera mCameraType;
        protected CameraObject mLeftEyeCamera;
        public CameraObject LeftEyeCamera
        {
            get
            {
                return mLeftEyeCamera;
            }
            set
            {
                mLeftEyeCamera = value;
            }
        }
        protected CameraObject mRightEyeCamera;
        public CameraObject RightEyeCamera
        {
            get
            {
                return mRightEyeCamera;
            }
            set
            {
                mRightEyeCamera = value;
            }
        }

        public VRCameraController()
        {
        }

        public void Initialize(EVRCamera cameraType)
        {
            mCameraType = cameraType;

            // Both eye cameras start from the same default CameraInit. Their real pose and
            // projection come from Tick.
            var ci = new CameraInit();

            mLeftEyeCamera = new CameraObject();
            mLeftEyeCamera.Initialize(ci);

            mRightEyeCamera = new CameraObject();
            mRightEyeCamera.Initialize(ci);
        }

        public override unsafe void Tick()
        {
            if (Enable == false)
                return;

            if(mCamera == null)
                return;

            float fov = 0.0f, aspectW = 0.0f, aspectH = 0.0f;

            SlimDX.Vector3 pos = SlimDX.Vector3.Zero;
            SlimDX.Vector3 dir = SlimDX.Vector3.Zero;
            SlimDX.Vector3 up = SlimDX.Vector3.Zero;

            SlimDX.Vector3 posLeft = SlimDX.Vector3.Zero;
            SlimDX.Vector3 dirLeft = SlimDX.Vector3.Zero;
            SlimDX.Vector3 upLeft = SlimDX.Vector3.Zero;

            SlimDX.Vector3 posRight = SlimDX.Vector3.Zero;
            SlimDX.Vector3 dirRight = SlimDX.Vector3.Zero;
            SlimDX.Vector3 upRight = SlimDX.Vector3.Zero;

            // A single call fills the field of view, the eye aspect values and the head, left-eye
            // and right-eye position, direction and up vectors.
            Engine.Instance.Client.Graphics.GetVRCameraParams(ref fov, ref aspectW, ref aspectH, ref pos, ref dir, ref up, ref posLeft, ref dirLeft, ref upLeft, ref posRight, ref dirRight, ref upRight);

            DllImportAPI.pridarelCamera_SetPosDirUp(mCamera.CameraPtr, &pos, &dir, &up);
            // The main camera keeps its own width and height for the projection, while the eyes
            // below use the aspect values reported by the VR layer. All three share the reported
            // field of view.
            mCamera.MakePerspective(fov, mCamera.Width, mCamera.Height, mZNear, mZFar);

            DllImportAPI.pridarelCamera_SetPosDirUp(mLeftEyeCamera.CameraPtr, &posLeft, &dirLeft, &upLeft);
            mLeftEyeCamera.MakePerspective(fov, aspectW, aspectH, mZNear, mZFar);

            DllImportAPI.pridarelCamera_SetPosDirUp(mRightEyeCamera.CameraPtr, &posRight, &dirRight, &upRight);
            mRightEyeCamera.MakePerspective(fov, aspectW, aspectH, mZNear, mZFar);
        }

        public void CopyCommitCamera()
        {
            // Eye cameras that Initialize has not created yet are skipped.
            if(mLeftEyeCamera != null)
            {
                mLeftEyeCamera.CopyCommitCamera();
            }

            if (mRightEyeCamera != null)
            {
                mRightEyeCamera.CopyCommitCamera();
            }
        }
    }
}
