/*
 * Positions a mixed-reality camera from the pose of a tracked VR controller plus a user-set
 * position and rotation offset, and loads and saves those settings through a config file.
 * Initialize must run before Tick, since Tick uses the camera, the camera model actor and the quad
 * mask actor it creates. Each Tick picks the controller, places the virtual camera, moves the
 * camera model to the controller pose, and puts a large mask quad just in front of the headset,
 * facing the camera's direction. Both actors are then added to the main world.
 */
using System;
using System.Collections.Generic;
using CCore.Mesh;
using CCore.World;
using CCore.VirtualReality;
using System.ComponentModel;
using CSUtility.Support;
using Valve.VR;
using CSUtility.Editor;
using Math = System.Math;

namespace CCore.Camera
{
    public class VRExternalCameraController : CameraController
    {
        /// <summary>
        /// Last decomposed controller pose. It is left unchanged while LockAttachedDevice is on, so
        /// the camera freezes in place.
        /// </summary>
        private SlimDX.Vector3 mPosDevice = SlimDX.Vector3.Zero;
        private SlimDX.Quaternion mQuatDevice = SlimDX.Quaternion.Identity;

        /// <summary>
        /// First device index to search. FindVRDeviceForCamera falls forward to later indices when
        /// this one is unusable.
        /// </summary>
        VRDeviceIndex mAttackedDeviceIndex = VRDeviceIndex.Device2;
        /// <summary>
        /// VR设备索引
        /// </summary>
        [DisplayName("摄像机挂接的VR设备"), DataValue]
        [Description("将VR控制器与外接摄像机绑定在一起移动，可以得到外接摄像机在虚拟世界中的位置")]
        [Category("真实摄像机")]
        public VRDeviceIndex AttackedDeviceIndex
        {
            get { return mAttackedDeviceIndex; }
            set
            {
                mAttackedDeviceIndex = value;
                this.OnPropertyChanged("AttackedDeviceIndex");
            }
        }

        private SlimDX.Vector3 mOffset2Device = SlimDX.Vector3.Zero;
        /// <summary>
        /// 真实摄像机相对与VR设备的偏移量
        /// </summary>
        [DataValue]
        [DisplayName("偏移量(cm)"), Description("")]
        [Category("真实摄像机和VR设备的偏移")]
        public SlimDX.Vector3 Offset2Device 
        { 
            get 
            { 
                // Stored at one tenth of the edited value and multiplied back here. Setting
                // (10,0,0) stores (1,0,0), and Tick adds (10,0,0) to the controller position in
                // world axes, not rotated by the controller.
                return mOffset2Device * 10.0f; 
            }
            set
            {
                mOffset2Device = value * 0.1f;
                this.OnPropertyChanged("Offset2Device");
            }
        }

        /// <summary>
        /// Holds radians. The RX property converts to and from degrees, so setting RX to 90 stores
        /// about 1.5708.
        /// </summary>
        public float mRX = 0f;
        /// <summary>
        /// 真实摄像机与VR设备绕X轴相对的偏移角度
        /// </summary>
        [DisplayName("绕X轴的偏移角")]
        [DataValue]
        [Editor_ValueWithRange(-180,180)]
        [Category("真实摄像机和VR设备的偏移")]
        public float RX
        {
            get
            {
                return mRX * 180.0f / (float)Math.PI; 
            }
            set
            {
                mRX = value * (float)Math.PI / 180.0f;
                this.OnPropertyChanged("RX");
            }

        }

        public float mRY = 0f;
        /// <summary>
        /// 真实摄像机与VR设备绕Y轴相对的偏移角度
        /// </summary>
        [DisplayName("绕Y轴的偏移角")]
        [DataValue]
        [Editor_ValueWithRange(-180, 180)]
        [Category("真实摄像机和VR设备的偏移")]
        public float RY
        {
            get
            {
                return mRY * 180.0f / (float)Math.PI;
            }
            set
            {
                mRY = value * (float)Math.PI / 180.0f;
                this.OnPropertyChanged("RY");
            }

        }

        public float mRZ = 0;
        /// <summary>
        /// 真实摄像机与VR设备绕Z轴相对的偏移角度
        /// </summary>
        [DisplayName("绕Z轴的偏移角")]
        [DataValue]
        [Editor_ValueWithRange(-180, 180)]
        [Category("真实摄像机和VR设备的偏移")]
        public float RZ
        {
            get
            {
                return mRZ * 180.0f / (float)Math.PI;
            }
            set
            {
                mRZ = value * (float)Math.PI / 180.0f;
                this.OnPropertyChanged("RZ");
            }

        }
        MeshActor mCameraMeshActor;

        bool mShowControllerMesh = false;
        /// <summary>
        /// 显示控制器模型
        /// </summary>
        [DisplayName("显示手柄模型")]
        [Description("是否在mixed reality的前景背景中显示手柄模型")]
        [Category("一般属性")]
        public bool ShowControllerMesh {
            get { return mShowControllerMesh; }
            set
            {
                mShowControllerMesh = value;
                OnPropertyChanged("ShowControllerMesh");
            }
        }

        bool mLockAttachedDevice = false;
        [DisplayName("锁定控制器位置")]
        [Category("真实摄像机")]
        [Description("真实摄像机不再移动，锁定当前与真实摄像机绑定的VR控制器的位置旋转信息")]
        public bool LockAttachedDevice
        {
            get { return mLockAttachedDevice; }
            set { mLockAttachedDevice = value; OnPropertyChanged("LockAttachedDevice"); }
        }

        /// <summary>
        /// Default field of view is pi/3, which is 60 degrees, with near and far planes at 0.01 and
        /// 100.
        /// </summary>
        public VRExternalCameraController()
        {
            mFov = (float)Math.PI / 3;
            mZNear = 0.01f;
            mZFar = 100.0f;
        }

        ~VRExternalCameraController()
        {
            if (Engine.Instance.Client != null
                && Engine.Instance.Client.MainWorld != null)
            {
                Engine.Instance.Client.MainWorld.RemoveActor(mCameraMeshActor, true);
                if (mQuadMaskMeshActor != null)
                    Engine.Instance.Client.MainWorld.RemoveActor(mQuadMaskMeshActor, true);
            }
        }

        public void Initialize(int w, int h)
        {
            var filename = "vr_externalcamera.cfg";
            // Settings are read from the config file first. If filling fails, the current values
            // are written out to that file.
            if (IConfigurator.FillProperty(this, filename) == false)
            {
                 IConfigurator.SaveProperty(this, "", filename);
            }

            // The camera is built after the config load, so it uses whatever field of view and
            // clip planes are in place at that point.
            var ci = new CameraInit();
            ci.Fov = mFov;
            ci.ZNear = mZNear;
            ci.ZFar = mZFar;
            ci.Width = w;
            ci.Height = h;
            mCamera = new CameraObject();
            mCamera.Initialize(ci);

            _CreateCameraMeshActor();
            CCore.Mesh.Mesh mesh = new CCore.Mesh.Mesh();
            var minit = new MeshInit();
            minit.MeshTemplateID = CSUtility.Support.IFileConfig.QuadMesh;
            mesh.Initialize(minit, null);

            // Mask quad that hides the foreground. It is scaled by 1000 and kept out of line
            // checks, shadows and scene-manager handling.
            mQuadMaskMeshActor = new MeshActor();
            mQuadMaskMeshActor.ParticipationLineCheck = false;
            var aci = new MeshActorInit();
            mQuadMaskMeshActor.Initialize(aci);
            mQuadMaskMeshActor.ActorName = "MixedReality_QuadMask";
            mQuadMaskMeshActor.Visual = mesh;
            mQuadMaskMeshActor.CastShadow = false;
            mQuadMaskMeshActor.AcceptShadow = false;
            CSUtility.Component.StandardPlacement sp = new CSUtility.Component.StandardPlacement(mQuadMaskMeshActor);
            mQuadMaskMeshActor.SetPlacement(sp);
            mQuadMaskMeshActor.Placement.SetScale(SlimDX.Vector3.UnitXYZ * 1000);

            mQuadMaskMeshActor.AddFlag(CSUtility.Component.ActorInitBase.EActorFlag.WithOutSceneManager);
            QuadMaskColor = mQuadMaskColor;
        }

        Guid mCameraMeshTemplateId = IFileConfig.CameraMesh;
        [DataValue]
        [DisplayName("显示模型")]
        [Description("直接摄像机在虚拟世界中显示的模型")]
        [Category("虚拟摄像机")]
        public Guid CameraMeshTemplateId
        {
            get { return mCameraMeshTemplateId; }
            // Assigning the same id does nothing. A new id rebuilds the camera model actor from
            // that template.
            set
            {
                if (mCameraMeshTemplateId == value)
                    return;

                mCameraMeshTemplateId = value;

                _CreateCameraMeshActor();
            }
        }

        CSUtility.Support.Color mQuadMaskColor = CSUtility.Support.Color.Black;
        [DataValue]
        [DisplayName("前景蒙板颜色")]
        [Editor_ColorPicker]
        [Category("虚拟摄像机")]
        public unsafe CSUtility.Support.Color QuadMaskColor
        {
            get { return mQuadMaskColor; }
            set 
            {
                mQuadMaskColor = value;
                // Before Initialize creates the mask, only the field is stored, and this returns
                // before OnPropertyChanged.
                if (mQuadMaskMeshActor == null)
                    return;

                var mesh = mQuadMaskMeshActor.Visual as CCore.Mesh.Mesh;
                if (mesh == null)
                    return;

                // Every material slot of every mesh part with a native proxy gets the color as
                // ShaderVar_GDiffuse.
                for (int i = 0; i < mesh.MeshParts.Count; i++)
                {
                    var meshProxy = mesh.MeshParts[i].Mesh;
                    if (meshProxy != IntPtr.Zero)
                    {
                        var matNum = (uint)DllImportAPI.pridarelStagedObject_GetMaxMaterialNum(meshProxy);
                        for (uint matIndex = 0; matIndex < matNum; matIndex++)
                        {
                            SlimDX.Vector4 emis;
                            CSUtility.Program.DrawColor2Vector(mQuadMaskColor, out emis);
                            DllImportAPI.pridarelStagedMaterialInstance_SetFloat4(DllImportAPI.pridarelStagedObject_GetMaterial(meshProxy, matIndex),
                               "ShaderVar_GDiffuse", &emis);
                        }
                    }
                }
                OnPropertyChanged("QuadMaskColor");
            }
        }

        protected MeshActor mQuadMaskMeshActor;
        [Browsable(false)]
        public MeshActor QuadMaskMeshActor { get { return mQuadMaskMeshActor; } }

        private void _CreateCameraMeshActor()
        {
            // The previous actor is taken out of the main world before being replaced, when a
            // client and world exist.
            if (mCameraMeshActor != null)
            {
                if (Engine.Instance.Client != null
                    && Engine.Instance.Client.MainWorld != null)
                    Engine.Instance.Client.MainWorld.RemoveActor(mCameraMeshActor, false);
            }

            CCore.Mesh.Mesh mesh = new CCore.Mesh.Mesh();
            var minit = new MeshInit();
            minit.MeshTemplateID = mCameraMeshTemplateId;
            mesh.Initialize(minit, null);
            
            mCameraMeshActor = new MeshActor();
            mCameraMeshActor.ParticipationLineCheck = false;
            var aci = new MeshActorInit();
            mCameraMeshActor.Initialize(aci);
            mCameraMeshActor.ActorName = "vrExternalCamera";
            mCameraMeshActor.Visual = mesh;
            mCameraMeshActor.CastShadow = false;
            mCameraMeshActor.AcceptShadow = false;
            CSUtility.Component.StandardPlacement sp = new CSUtility.Component.StandardPlacement(mCameraMeshActor);
            mCameraMeshActor.SetPlacement(sp);

            mCameraMeshActor.AddFlag(CSUtility.Component.ActorInitBase.EActorFlag.WithOutSceneManager);
        }

        float nearOffset = 0.01f;
        public override unsafe void Tick()
        {
            // With no usable device found, Tick returns before any other step, including the
            // Enable check.
            VrDevice cameraAttackedDevice = FindVRDeviceForCamera();
            if (cameraAttackedDevice == null)
                return;

            // When disabled, the camera model and the mask quad are removed from the world, the
            // model is hidden, and the camera pose is not updated.
            if (Enable == false)
            {
                if (Engine.Instance.Client.MainWorld != null)
                {
                    Engine.Instance.Client.MainWorld.RemoveActor(mCameraMeshActor, false);
                    Engine.Instance.Client.MainWorld.RemoveActor(mQuadMaskMeshActor, false);
                }
                SetCameraMeshVisible(false);
                return;
            }

            if(mCamera == null)
                return;

            SetCameraMeshVisible(false);

            SlimDX.Vector3 scale = SlimDX.Vector3.UnitXYZ;
            // Decompose overwrites scale as well, but only the rotation and position are kept for
            // later use.
            if (!mLockAttachedDevice && cameraAttackedDevice != null && cameraAttackedDevice.connected)
            {
                cameraAttackedDevice.transform.Decompose(out scale, out mQuatDevice, out mPosDevice);
            }

            // Yaw, pitch and roll take the Y, X and Z corrections in radians. The correction is
            // then combined with the controller rotation to give the camera orientation.
            SlimDX.Quaternion quatRevise = SlimDX.Quaternion.RotationYawPitchRoll(mRY, mRX, mRZ);
            SlimDX.Quaternion cameraQuat = quatRevise * mQuatDevice;
            // Camera looks along the rotated +Z axis, with the rotated +Y axis as up.
            SlimDX.Vector3 look = SlimDX.Vector3.TransformCoordinate(SlimDX.Vector3.UnitZ, cameraQuat);
            SlimDX.Vector3 up = SlimDX.Vector3.TransformCoordinate(SlimDX.Vector3.UnitY, cameraQuat);
            SlimDX.Vector3 from = mPosDevice + Offset2Device;

            DllImportAPI.pridarelCamera_SetPosDirUp(mCamera.CameraPtr, &from, &look, &up);
            mCamera.MakePerspective(mFov, mCamera.Width, mCamera.Height, mZNear, mZFar);

            // The model follows the raw controller pose, without the user offset or rotation
            // correction.
            mCameraMeshActor.Placement.SetLocation(mPosDevice);
            mCameraMeshActor.Placement.SetRotation(mQuatDevice, false);

            var hmdDevice = Engine.Instance.Client.Graphics.GetVRDevice(VRDeviceIndex.Hmd);

            mCameraMeshActor.Placement.SetScale(SlimDX.Vector3.UnitXYZ);

            SlimDX.Vector3 posHmd;
            SlimDX.Quaternion rotHmd;
            hmdDevice.transform.Decompose(out scale, out rotHmd, out posHmd);

            // The view direction is flattened to the horizontal plane and normalized. For example,
            // look (0.6,0.8,0) gives (1,0,0), so the mask sits 0.01 along +X from the headset.
            SlimDX.Vector3 to = SlimDX.Vector3.Normalize(new SlimDX.Vector3(look.X, 0 , look.Z));

            posHmd += to * nearOffset;
            mQuadMaskMeshActor.Placement.SetLocation(posHmd);
            mQuadMaskMeshActor.Placement.SetRotation(cameraQuat, false);


            if (Engine.Instance.Client.MainWorld != null)
            {
                Engine.Instance.Client.MainWorld.AddActor(mCameraMeshActor);
                Engine.Instance.Client.MainWorld.AddActor(mQuadMaskMeshActor);
            }
        }

        private VrDevice FindVRDeviceForCamera()
        {
            // Clears the mixed-camera flag on every device from the start index up to Device15, so
            // that only the device returned below ends up flagged.
            for (int i = (int)mAttackedDeviceIndex; i <= (int)VRDeviceIndex.Device15; i++)
            {
                var device = Engine.Instance.Client.Graphics.GetVRDevice((VRDeviceIndex)i);
                if(device != null)
                    device.IsAttached2MixedCamera = false;
            }

            // Returns the first device from the start index onward that is connected and has a
            // mesh actor, or null if none qualifies.
            for(int i = (int)mAttackedDeviceIndex; i <= (int)VRDeviceIndex.Device15; i++)
            {
                var device = Engine.Instance.Client.Graphics.GetVRDevice((VRDeviceIndex)i);
                if (device != null && device.connected && device.MeshActor != null)
                {
                    device.IsAttached2MixedCamera = true;
                    return device;
                }
            }

            return null;
        }

        public void CopyCommitCamera()
        {
            if (mCamera != null)
                mCamera.CopyCommitCamera();
        }

        public void SetCameraMeshVisible(bool visible)
        {
            mCameraMeshActor.Visible = visible;
        }

        public void SetQuadMeshVisible(bool visible)
        {
            mQuadMaskMeshActor.Visible = visible;
        }

        public void SetDeviceMeshVisible(bool visible)
        {
            // Acts on the device at AttackedDeviceIndex itself, which can differ from the device
            // Tick uses when that one is not connected.
            VrDevice cameraAttackedDevice = Engine.Instance.Client.Graphics.GetVRDevice(mAttackedDeviceIndex);
            if (cameraAttackedDevice != null)
                cameraAttackedDevice.Visible = visible;
        }
    }

    /// <summary>
    /// Serializable map from names to Guids. It starts as an empty dictionary, so a new instance
    /// never holds null.
    /// </summary>
    internal class CameraNameDicData
    {
        [CSUtility.Support.DataValue]
        public Dictionary<string, Guid> NameGuidDict { get; set; } = new Dictionary<string, Guid>();
    }
}
