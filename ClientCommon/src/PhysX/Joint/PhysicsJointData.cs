/*
 * Stores the editable, saveable description of a joint. It holds a name, a unique ID, a type, and
 * the two bound rigid bodies by Guid with each body's relative location and rotation. It also
 * holds break, contact, stiffness and damping values. CreateJointActor cooks a small cone mesh and
 * wraps it in a visual actor placed at body 0's relative frame, through InitVisualActorByMesh.
 * CopyFrom copies every saved value, including ID, but never the visual actor.
 * PhysicsJoint.CreatePhysicsJointWithData reads these values when it builds the native joint.
 */
using System;
using System.ComponentModel;
using SlimDX;
using CSUtility.Support;
using CSUtility.Component;
using CSUtility.Editor;
using CCore.World;
using CCore.Mesh;
using CCore.Graphics;
using CCore.Material;
using PhysX.Rigid;
using PhysX.Collider;

namespace PhysX.Joint
{
    public class PhysicsJointData: XndSaveLoadProxy
    {
        /// <summary>
        /// Runs Cleanup from the finalizer, so Cleanup executes on the garbage collector's
        /// finalizer thread.
        /// </summary>
        ~PhysicsJointData()
        {
            Cleanup();
        }

        private string mJointName = "joint";
        [AutoSaveLoad]
        public string JointName
        {
            get { return mJointName; }
            set { mJointName = value; }
        }

        /// <summary>
        /// Each new instance gets a fresh Guid, but CopyFrom overwrites it, so a copy shares its
        /// source's ID.
        /// </summary>
        private Guid mID = Guid.NewGuid();
        [AutoSaveLoad]
        public Guid ID
        {
            get { return mID;}
            set { mID = value; }
        }

        /// <summary>
        /// Defaults to INVALID, for which CreatePhysicsJointWithData has no case, so a joint whose
        /// type is never set builds nothing.
        /// </summary>
        private JointType mJointType = JointType.INVALID;
        [AutoSaveLoad]
        public JointType JointType
        {
            get { return mJointType; }
            set { mJointType = value; }
        }

        /// <summary>
        /// Stays Guid.Empty until a rigid body is chosen; the editor offers values from the
        /// rigid-body set named in the template attribute.
        /// </summary>
        private Guid mActor0ID = Guid.Empty;
        [Editor_PropertyGridDataTemplate("PhyRigidBodySet", null)]
        [DisplayName("绑定刚体0")]
        [AutoSaveLoad]
        public Guid Actor0ID
        {
            get { return mActor0ID; }
            set { mActor0ID = value; }
        }

        /// <summary>
        /// Anchor offset and orientation in body 0's frame; CreateJointActor also places the cone
        /// here.
        /// </summary>
        private Vector3 mActor0RelativeLocation = Vector3.Zero;
        [AutoSaveLoad]
        public Vector3 Actor0RelativeLocation
        {
            get { return mActor0RelativeLocation;}
            set { mActor0RelativeLocation = value; }
        }

        private Quaternion mActor0RelativeQRotate = Quaternion.Identity;
        [AutoSaveLoad]
        public Quaternion Actor0RelativeQRotate
        {
            get { return mActor0RelativeQRotate; }
            set { mActor0RelativeQRotate = value; }
        }

        private Guid mActor1ID = Guid.Empty;
        [DisplayName("绑定刚体1")]
        [Editor_PropertyGridDataTemplate("PhyRigidBodySet", null)]
        [AutoSaveLoad]
        public Guid Actor1ID
        {
            get { return mActor1ID; }
            set { mActor1ID = value; }
        }

        private Vector3 mActor1RelativeLocation = Vector3.Zero;
        [AutoSaveLoad]
        public Vector3 Actor1RelativeLocation
        {
            get { return mActor1RelativeLocation; }
            set { mActor1RelativeLocation = value; }
        }

        private Quaternion mActor1RelativeQRotate = Quaternion.Identity;
        [AutoSaveLoad]
        public Quaternion Actor1RelativeQRotate
        {
            get { return mActor1RelativeQRotate; }
            set { mActor1RelativeQRotate = value; }
        }

        /// <summary>
        /// Passed to SetBreakForce for every joint that is built; it stays 0 unless loaded or set.
        /// </summary>
        private float mBreakForce; //断开关节需要的力大小
        [AutoSaveLoad]
        public float BreakForce
        {
            get { return mBreakForce; }
            set { mBreakForce = value; }
        }

        private float mBreakTorque;//断开关节需要的扭矩大小
        [AutoSaveLoad]
        public float BreakTorque
        {
            get { return mBreakTorque; }
            set { mBreakTorque = value; }
        }

        /// <summary>
        /// Defaults to 0.01, while Stiffness and Damping default to 0. All three are handed to the
        /// SetLimit of prismatic, revolute and spherical joints.
        /// </summary>
        private float mContactDistance = 0.01f;
        [AutoSaveLoad]
        public float ContactDistance
        {
            get { return mContactDistance; }
            set { mContactDistance = value; }
        }

        private float mStiffness;
        [AutoSaveLoad]
        public float Stiffness
        {
            get { return mStiffness; }
            set { mStiffness = value; }
        }

        private float mDamping;
        [AutoSaveLoad]
        public float Damping
        {
            get { return mDamping; }
            set { mDamping = value; }
        }

        /// <summary>
        /// Marked DoNotCopy and hidden from the property grid, so CopyFrom and the grid leave it
        /// alone; InitVisualActorByMesh is what sets it.
        /// </summary>
        private Actor mVisualActor;
        [Browsable(false)]
        [DoNotCopy]
        public Actor VisualActor
		{
			get { return mVisualActor; }
			set { mVisualActor = value; }
		}

        /// <summary>
        /// The actor is initialised and given a StandardPlacement first, because the steps below
        /// read mVisualActor.Id and mVisualActor.Placement. The new actor replaces any earlier one
        /// held in mVisualActor.
        /// </summary>
        protected void InitVisualActorByMesh(CCore.Mesh.MeshPart meshPart, Vector3 location, Quaternion quat, Vector3 scale)
        {
            var meshActorInit = new MeshActorInit();
            mVisualActor = new Actor();
            mVisualActor.Initialize(meshActorInit);
            mVisualActor.SetPlacement(new StandardPlacement(mVisualActor));
            //////Set MeshActor////////////////////////////////////////////////////////////////////////////////////////////////////
            var MeshInit = new MeshInit();
            var mesh = new CCore.Mesh.Mesh();
            mesh.Initialize(MeshInit, mVisualActor);

            mesh.MeshParts.Add(meshPart);
            // The hit proxy comes from the actor's Id, which ties picks on the mesh to this actor.
            mesh.SetHitProxyAll(HitProxyMap.Instance.GenHitProxy(mVisualActor.Id));
            MaterialMgr materialMgr = new MaterialMgr();
            var DefaultMaterial = CCore.Engine.Instance.Client.Graphics.MaterialMgr.LoadTechnique(IFileConfig.PhysicsColliderMaterial, false);
            mesh.SetMaterial(0, 0, DefaultMaterial);

            mVisualActor.Visual = mesh;

            //Set Placement to Actor
            mVisualActor.Placement.SetLocation(location);
            mVisualActor.Placement.SetRotation(quat, false);
            mVisualActor.Placement.SetScale(scale);

            mVisualActor.Placement.OnLocationChanged += Placement_OnLocationChanged; 
            mVisualActor.Placement.OnRotationChanged += Placement_OnRotationChanged; ;
            mVisualActor.Placement.OnScaleChanged += Placement_OnScaleChanged; ;
        }

        private void Placement_OnRotationChanged(IPlacement placement, ref Quaternion rot)
        {
            
        }

        private void Placement_OnScaleChanged(IPlacement placement, ref Vector3 scale)
        {
            
        }

        private void Placement_OnLocationChanged(IPlacement placement, ref Vector3 loc)
        {
            
        }

        /// <summary>
        /// Returns null without touching mVisualActor if cooking the cone fails. Otherwise it shows
        /// the cone at body 0's relative location and rotation at unit scale and returns the new
        /// actor.
        /// </summary>
        public unsafe Actor CreateJointActor()
        {
            var mat = SlimDX.Matrix.Identity;

            var jointPart = new CCore.Mesh.MeshPart();
            IntPtr meshPrimitives = CCore.DllImportAPI.pridarelModelCooking_CookCone(CCore.Engine.Instance.Client.Graphics.Device, &mat, 0.05f, 0.02f, 16, 0,1);
            if (meshPrimitives == IntPtr.Zero)
            {
                return null;
            }
            jointPart.CreateMeshAndLoadMaterialInstance(new CCore.Mesh.MeshInitPart(), meshPrimitives);

            InitVisualActorByMesh(jointPart, Actor0RelativeLocation,Actor0RelativeQRotate,new Vector3(1,1,1));
            return mVisualActor;
        }

        private void Cleanup()
        {

        }

        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            // Copies the saved fields one by one; the as-cast yields an object only when the
            // source is a PhysicsJointData or a subclass of it.
            PhysicsJointData data = srcData as PhysicsJointData;
            this.JointName = data.JointName;
            this.ID = data.ID;
            this.JointType = data.JointType;
            this.Actor0ID = data.Actor0ID;
            this.Actor0RelativeLocation = data.Actor0RelativeLocation;
            this.Actor0RelativeQRotate = data.Actor0RelativeQRotate;
            this.Actor1ID = data.Actor1ID;
            this.Actor1RelativeLocation = data.Actor1RelativeLocation;
            this.Actor1RelativeQRotate = data.Actor1RelativeQRotate;
            this.BreakForce = data.BreakForce;
            this.BreakTorque = data.BreakTorque;
            this.ContactDistance = data.ContactDistance;
            this.Stiffness = data.Stiffness;
            this.Damping = data.Damping;
            return true;
        }
    }
}
