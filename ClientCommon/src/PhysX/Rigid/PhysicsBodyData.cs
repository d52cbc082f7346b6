/*
 * Holds the saved description of one physics body: its name, identity, bone binding, pose, scale,
 * body type, movement and rotation limits, collider records and physics material ID. Properties
 * marked AutoSaveLoad are persisted through the XndSaveLoadProxy base. Setting Location or Rotate
 * raises a change event so listeners can follow the pose. CopyFrom clones every setting and builds
 * new collider records of the same runtime types, hosting each one on this body through
 * AddColliderData.
 */
using System;
using System.Collections.Generic;
using SlimDX;
using System.ComponentModel;
using CSUtility.Component;
using CSUtility.Editor;
using CSUtility.Support;
using PhysX.Collider;
using PhysX.Rigid;
using System.Xml.Serialization;

namespace PhysX.Rigid
{
    public class PhysicsBodyData : XndSaveLoadProxy
    {
        private string mName = "PhysicsBody";
        [AutoSaveLoad]
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        private Guid mID = Guid.NewGuid();
        [AutoSaveLoad]
        public Guid ID
        {
            get { return mID; }
            set { mID = value; }
        }

        /// <summary>
        /// Stored as text with comma-separated parts, and BindBoneID reads the second part as an
        /// integer index.
        /// </summary>
        private string mBindBone = "bone,0";
        [DisplayName("骨骼绑定")]
        [AutoSaveLoad]
        [Editor_PropertyGridDataTemplate("PhySet", null)]
        public string BindBone
        {
            get { return mBindBone; }
            set{mBindBone = value;}
        }
        /// <summary>
        /// Splits on commas and parses the second part, so "bone,3" becomes ["bone","3"] and gives
        /// 3. Text without a comma gives -1, parts after the second are ignored, and a non-numeric
        /// second part makes int.Parse throw FormatException.
        /// </summary>
        [DoNotCopy]
        public int BindBoneID
        {
            get { string[] boneSplit = mBindBone.Split(new char[] { ','});
            return (boneSplit.Length > 1) ? int.Parse(boneSplit[1]) : -1;  }
        }

        public delegate void LocationChangeEventHandler(object sender, LocationEventArgs e);
        public event LocationChangeEventHandler OnLocationChange;
        private Vector3 mLocation = Vector3.Zero;
        [AutoSaveLoad]
        [DisplayName("位置")]
        public Vector3 Location
        {
            get { return mLocation; }
            // The event is raised on every assignment, even one that repeats the current value,
            // but only when a handler is attached.
            set { mLocation = value; LocationEventArgs e = new LocationEventArgs(mLocation); if (OnLocationChange != null) OnLocationChange(this, e); }
        }

        public delegate void RotationChangeEventHandler(object sender, RotationEventArgs e);
        public event RotationChangeEventHandler OnRotationChange;
        private Quaternion mRotate = Quaternion.Identity;
        [AutoSaveLoad]
        [Browsable(false)]
        public Quaternion Rotate
        {
            get { return mRotate; }
            // An invalid quaternion is replaced by Identity before the event is raised, so neither
            // listeners nor later reads ever see the invalid value.
            set { mRotate = value; if (!mRotate.IsValid) mRotate = Quaternion.Identity;
            RotationEventArgs e = new RotationEventArgs(mRotate); if (OnRotationChange != null) OnRotationChange(this, e); }
        }

        private Vector3 mScale = Vector3.UnitXYZ;
        [AutoSaveLoad]
        public Vector3 Scale
        {
            get { return mScale; }
            set { mScale = value; }
        }

        private PhysicBodyType mPhysicsBodyType;
        [AutoSaveLoad]
        public PhysicBodyType PhysicsBodyType
        {
            get { return mPhysicsBodyType; }
            set { mPhysicsBodyType = value; }
        }

        private Vector3 mLimitMove = Vector3.UnitXYZ;
        [AutoSaveLoad]
        public Vector3 LimitMove
        {
            get { return mLimitMove; }
            set { mLimitMove = value; }
        }

        private Vector3 mLimitRotate = Vector3.UnitXYZ;
        [AutoSaveLoad]
        public Vector3 LimitRotate
        {
            get { return mLimitRotate; }
            set { mLimitRotate = value; }
        }

        private List<PhysicsColliderData> mPhysicsColliderDataList = new List<PhysicsColliderData>();

        [AutoSaveLoad]
        public List<PhysicsColliderData> PhysicsColliderList
        {
            get { return mPhysicsColliderDataList; }
            set { mPhysicsColliderDataList = value; }
        }

        private Guid mPhysicsMaterialID = IFileConfig.DefaultPhysicsMaterialID;
         [AutoSaveLoad]
        public Guid PhysicsMaterialID
        {
            get { return mPhysicsMaterialID; }
            // Guid.Empty is ignored and the previous ID is kept, so this setter can never clear
            // the material.
            set { if (value != Guid.Empty)
                mPhysicsMaterialID = value; }
        }

        /// <summary>
        /// Appends the record and points its HostBodyData back at this body, so each collider knows
        /// its owner; a duplicate record is not checked for.
        /// </summary>
        public void AddColliderData(PhysicsColliderData colliderData)
        {
            mPhysicsColliderDataList.Add(colliderData);
            colliderData.HostBodyData = this;
        }

        /// <summary>
        /// Looks the ID up in the manager's body material table and returns an empty string, not
        /// null, when no material matches.
        /// </summary>
        public string GetPhyMaterialName()
        {
            PhysicsBodyMaterial bodyMat = PhysicsManager.Instance.PhysicsBodyMaterialMgr.GetBodyMaterial(PhysicsMaterialID);
            if (bodyMat != null)
            {
                return bodyMat.Name;
            }
            return string.Empty;
        }
        private void Cleanup()
        {

        }

        ~PhysicsBodyData()
        {
            Cleanup();
        }
        /// <summary>
        /// Copies through the public setters, so the copy raises both change events, validates the
        /// rotation again and skips an empty material ID. The ID is copied too, so both objects
        /// share one identity.
        /// </summary>
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            PhysicsBodyData srcPhysicsBodyData = srcData as PhysicsBodyData;
            this.Name =srcPhysicsBodyData.Name;
            this.ID =srcPhysicsBodyData.ID;
            this.BindBone =srcPhysicsBodyData.BindBone;
            this.Location =srcPhysicsBodyData.Location;
            this.Rotate =srcPhysicsBodyData.Rotate;
            this.Scale =srcPhysicsBodyData.Scale;
            this.PhysicsBodyType =srcPhysicsBodyData.PhysicsBodyType;
            this.LimitMove =srcPhysicsBodyData.LimitMove;
            this.LimitRotate =srcPhysicsBodyData.LimitRotate;
            // A null source list stays null. Otherwise a fresh list is built, so the two bodies
            // never share collider records.
            if (srcPhysicsBodyData.PhysicsColliderList == null)
                this.PhysicsColliderList = null;
            else
            {
                this.PhysicsColliderList = new List<PhysicsColliderData>();
                // Each collider is copied into a new record of its own type, hosted by this body.
                foreach (var srcColliderData in srcPhysicsBodyData.PhysicsColliderList)
                {
                    // Activator needs a public parameterless constructor on each collider type,
                    // and creating by runtime type keeps the derived record data.
                    var colliderData = (PhysicsColliderData)Activator.CreateInstance(srcColliderData.GetType());
                    colliderData.CopyFrom(srcColliderData);
                    AddColliderData(colliderData);
                }
            }
            this.PhysicsMaterialID = srcPhysicsBodyData.PhysicsMaterialID;
            return true;
        }
    }
}
