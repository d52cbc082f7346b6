/*
 * Stores one collider's name, source file, shape type and pose relative to its host body. The pose
 * is kept in three forms that must agree: the single matrix that is saved, the separate location,
 * rotation and scale, and a rotation vector in degrees for editing. Each pose setter rebuilds or
 * decomposes the matrix. When a helper actor exists, each setter also moves the actor to the
 * relative pose combined with the host body's pose. Host body events move the helper as the body
 * moves, and the helper's own placement events turn an editor drag back into relative values.
 */
using System;

using System.ComponentModel;
using SlimDX;
using CSUtility.Support;

namespace PhysX
{
    public class PhysicsColliderData : XndSaveLoadProxy, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local first, so an unsubscribe between the null check and
            // the call cannot leave a null delegate to invoke.
            PropertyChangedEventHandler eventHandler = PropertyChanged;
            if (eventHandler != null)
            {
                eventHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected PhysX.Rigid.PhysicsRigidBody mHostRigidBody;
        [Browsable(false)]
        public PhysX.Rigid.PhysicsRigidBody HostRigidBody
        {
            get { return mHostRigidBody; }
            set { mHostRigidBody = value; }
        }

        protected string mName = "Shape";
        [AutoSaveLoad()]
        public string Name
        {
            get { return mName; }
            set 
            { 
                mName = value;
                OnPropertyChanged("Name");
            }
        }

        protected string mFilePath = "";
        [AutoSaveLoad()]
        public string FilePath
        {
            get { return mFilePath; }
            set 
            { 
                mFilePath = value;
                OnPropertyChanged("FilePath");
            }
        }

        /// <summary>
        /// Only this matrix carries the pose through save and load. The separate location, rotation
        /// and scale are rebuilt from it.
        /// </summary>
        protected SlimDX.Matrix mColliderMatrix = SlimDX.Matrix.Identity;
        [AutoSaveLoad()]
        [Browsable(false)]
        public SlimDX.Matrix ColliderMatrix
        {
            get { return mColliderMatrix; }
            set
            {
                mColliderMatrix = value;
                // Writes the three backing fields directly, so the other setters' side effects do
                // not run here.
                mColliderMatrix.Decompose(out mScale, out mQuaRelaRotate, out mRelaLocation);
            }
        }

        protected SlimDX.Vector3 mRelaLocation = SlimDX.Vector3.Zero;
        [DisplayName("相对位置")]
        public SlimDX.Vector3 RelaLocation
        {
            get { return mRelaLocation; }
            set
            {
                mRelaLocation = value;
                if (mVisualActor != null)
                    mVisualActor.Placement.SetLocation(value + HostBodyData.Location);
                // Rebuilds the matrix from all three parts, so a change to any one part is saved.
                mColliderMatrix = SlimDX.Matrix.Transformation(Scale, QuaRelaRotate, RelaLocation);
            }
        }

        /// <summary>
        /// Equals 2π/360, about 0.01745, and multiplies a degree value into radians: 90 becomes
        /// about 1.5708. radianToDegree is the inverse, about 57.2958.
        /// </summary>
        protected float degreeToRadian = (float)(2 * CSUtility.Support.Math.PI / 360);
        protected float radianToDegree = (float)(360 / (2 * CSUtility.Support.Math.PI));
        protected SlimDX.Vector3 mVecRotate;
        [DisplayName("旋转")]
        [DoNotCopy()]
        public SlimDX.Vector3 VecRotate
        {
            get { return mVecRotate; }
            set
            {
                mVecRotate = value;
                
                // The vector holds degrees with Y as yaw, X as pitch and Z as roll. Going through
                // the QuaRelaRotate setter updates the helper actor and the matrix, and recomputes
                // mVecRotate from the quaternion.
                QuaRelaRotate = SlimDX.Quaternion.RotationYawPitchRoll(mVecRotate.Y * degreeToRadian, mVecRotate.X * degreeToRadian, mVecRotate.Z * degreeToRadian);
            }
        }

        protected SlimDX.Quaternion mQuaRelaRotate = SlimDX.Quaternion.Identity;
        [Browsable(false)]
        public SlimDX.Quaternion QuaRelaRotate
        {
            get { return mQuaRelaRotate; }
            set
            {
                mQuaRelaRotate = value;
                SlimDX.Vector3 vecTemp = SlimDX.Vector3.Zero;
                mQuaRelaRotate.GetYawPitchRoll(out vecTemp.Y, out vecTemp.X, out vecTemp.Z);
                // Converts radians back to degrees, so editing the quaternion directly still shows
                // matching angles.
                mVecRotate = vecTemp * radianToDegree;
                if (mVisualActor != null)
                    mVisualActor.Placement.SetRotation(mQuaRelaRotate * HostBodyData.Rotate, false);
                mColliderMatrix = SlimDX.Matrix.Transformation(Scale, QuaRelaRotate, RelaLocation);
            }
        }

        protected SlimDX.Vector3 mScale = SlimDX.Vector3.UnitXYZ;
        [DisplayName("缩放")]
        public virtual SlimDX.Vector3 Scale
        {
            get { return mScale; }
            set
            {
                mScale = value;
                if (mVisualActor != null)
                    mVisualActor.Placement.SetScale(value);
                mColliderMatrix = SlimDX.Matrix.Transformation(Scale, QuaRelaRotate, RelaLocation);
            }
        }

        protected PhysicsColliderType mGeometryType = PhysicsColliderType.INVALID;
        [AutoSaveLoad()]
        [Browsable(false)]
        public PhysicsColliderType GeometryType
        {
            get { return mGeometryType; }
            set { mGeometryType = value; }
        }

        protected PhysX.Rigid.PhysicsBodyData mHostBodyData;
        [Browsable(false)]
        [DoNotCopy()]
        public PhysX.Rigid.PhysicsBodyData HostBodyData
        {
            get { return mHostBodyData; }
            set 
            {
                // Detaching from the old body first means only the current body drives the helper.
                // Assigning the same body twice does not register duplicate handlers.
                if (mHostBodyData != null)
                {
                    mHostBodyData.OnLocationChange -= MHostBodyData_OnLocationChange;
                    mHostBodyData.OnRotationChange -= MHostBodyData_OnRotationChange;
                }
                mHostBodyData = value;
                if (mHostBodyData != null)
                {
                    mHostBodyData.OnLocationChange += MHostBodyData_OnLocationChange;
                    mHostBodyData.OnRotationChange += MHostBodyData_OnRotationChange;
                }
            }
        }
        protected void MHostBodyData_OnRotationChange(object sender, Rigid.RotationEventArgs e)
        {
            if (mVisualActor != null)
                mVisualActor.Placement.SetRotation(QuaRelaRotate * HostBodyData.Rotate, false);
        }

        protected void MHostBodyData_OnLocationChange(object sender, Rigid.LocationEventArgs e)
        {
            if (mVisualActor != null)
                mVisualActor.Placement.SetLocation(RelaLocation + HostBodyData.Location);
        }

        protected CCore.World.Actor mVisualActor;
        [Browsable(false)]
        [DoNotCopy()]
        public CCore.World.Actor VisualActor
        {
            get { return mVisualActor; }
            set { mVisualActor = value; }
        }

        public PhysicsColliderData()
        {

        }

        ~PhysicsColliderData()
        {

        }

        public virtual void Cleanup()
        {

        }

        public virtual CCore.World.Actor CreateDataDebugActor(SlimDX.Matrix transform, CCore.Mesh.Mesh mesh = null)
        {
            return null;
        }

        /// <summary>
        /// Builds a one-part mesh helper with the collider material and a hit proxy keyed to the
        /// actor's id, then places it at the given transform. The helper is stored as mVisualActor,
        /// which turns on the setters' syncing.
        /// </summary>
        protected CCore.World.Actor CreateActorByMeshName(SlimDX.Matrix transform, string meshName)
        {
            CCore.Mesh.Mesh tempMesh = new CCore.Mesh.Mesh();
            CCore.Mesh.MeshInitPart tempMeshPart = new CCore.Mesh.MeshInitPart();

            CCore.World.MeshActorInit actorInit = new CCore.World.MeshActorInit();
            mVisualActor = new CCore.World.Actor();
            mVisualActor.Initialize(actorInit);
            mVisualActor.SetPlacement(new CSUtility.Component.StandardPlacement(mVisualActor));

            CCore.Mesh.MeshInit meshInit = new CCore.Mesh.MeshInit();
            tempMeshPart.MeshName = meshName;
            meshInit.MeshInitParts.Add(tempMeshPart);
            tempMesh.Initialize(meshInit, mVisualActor);
            tempMesh.SetHitProxyAll(CCore.Graphics.HitProxyMap.Instance.GenHitProxy(mVisualActor.Id));

            CCore.Material.MaterialMgr mat = new CCore.Material.MaterialMgr();
            CCore.Material.Material tempMaterial = CCore.Engine.Instance.Client.Graphics.MaterialMgr.LoadTechnique(CSUtility.Support.IFileConfig.PhysicsColliderMaterial, false);
            tempMesh.SetMaterial(0, 0, tempMaterial);

            mVisualActor.Visual = tempMesh;
            mVisualActor.Placement.SetMatrix(ref transform);

            // Subscribing after SetMatrix means the initial placement does not fire these
            // handlers.
            mVisualActor.Placement.OnLocationChanged += Placement_OnLocationChanged;
            mVisualActor.Placement.OnRotationChanged += Placement_OnRotationChanged;
            mVisualActor.Placement.OnScaleChanged += Placement_OnScaleChanged;

            return mVisualActor;
        }

        protected void Placement_OnScaleChanged(CSUtility.Component.IPlacement placement, ref Vector3 scale)
        {
            if (HostBodyData == null)
                return;
            // Writes the field rather than the property, so SetScale is not called again from
            // inside its own change event.
            mScale = scale;
            mColliderMatrix = SlimDX.Matrix.Transformation(mScale, mQuaRelaRotate, mRelaLocation);
            OnPropertyChanged("Scale");
        }

        protected void Placement_OnRotationChanged(CSUtility.Component.IPlacement placement, ref Quaternion rot)
        {
            if (HostBodyData == null)
                return;
            // Removes the host rotation from the world rotation. Inverting a copy leaves the
            // host's own rotation unchanged.
            var temp = HostBodyData.Rotate;
            temp.Invert();
            mQuaRelaRotate = rot * temp;
            SlimDX.Vector3 vecTemp = SlimDX.Vector3.Zero;
            mQuaRelaRotate.GetYawPitchRoll(out vecTemp.Y, out vecTemp.X, out vecTemp.Z);
            mVecRotate = vecTemp * radianToDegree;
            mColliderMatrix = SlimDX.Matrix.Transformation(mScale, mQuaRelaRotate, mRelaLocation);
            OnPropertyChanged("QuaRelaRotate");
            OnPropertyChanged("VecRotate");
        }

        protected void Placement_OnLocationChanged(CSUtility.Component.IPlacement placement, ref Vector3 loc)
        {
            if (HostBodyData == null)
                return;
            // The relative location is the world location minus the host location. For example, a
            // world location of (5,0,0) on a host at (3,0,0) gives (2,0,0).
            mRelaLocation = loc - HostBodyData.Location;
            mColliderMatrix = SlimDX.Matrix.Transformation(mScale, mQuaRelaRotate, mRelaLocation);
            OnPropertyChanged("RelaLocation");
        }

        public virtual void SaveToXND(CSUtility.Support.XndNode node)
        {

        }

        [AutoCode_CopyFrom()]
        public override bool CopyFrom(ICopyable srcData)
        {
            // The pose is first decomposed from the source matrix. Then the location, rotation and
            // scale setters run again, so the helper actor is moved and the matrix is rebuilt. The
            // result is always true.
            var src = srcData as PhysicsColliderData;
            // The source's rigid body is copied into this collider's own host only when one is
            // attached.
            HostRigidBody?.CopyFrom(src.HostRigidBody);

            Name = src.Name;
            FilePath = src.FilePath;
            ColliderMatrix = src.ColliderMatrix;
            RelaLocation = src.RelaLocation;
            QuaRelaRotate = src.QuaRelaRotate;
            Scale = src.Scale;
            GeometryType = src.GeometryType;

            return true;
        }
    }
}
