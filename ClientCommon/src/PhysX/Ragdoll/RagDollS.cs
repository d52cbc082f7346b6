/*
 * Builds and runs a ragdoll from a skinned mesh. PhyRagdollData walks the first mesh part's
 * skeleton from each root bone and asks native code for a collider per bone. Bones whose collider
 * is large enough become bodies with a box or capsule collider, and each body is joined to its
 * nearest descendants that also got bodies; GetRagdollData returns these lists in a
 * PhysicsObjectData. PhysicsRagdoll creates the native ragdoll and hooks an action node into the
 * mesh's animation tree. CreateRagdoll binds per-bone animation handles to the bodies named by
 * joints, then creates the joints. PhysicsAnim caches one bone's transform and pushes each change
 * to its native handle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CSUtility;
using CSUtility.Component;
using CSUtility.Support;
using CCore;
using CCore.Mesh;

using SlimDX;

namespace PhysX.Ragdoll
{
    public class PhysicsAnim
    {
        IntPtr mPhysicsBoneAnim = IntPtr.Zero;
        public IntPtr PhysicsBoneAnim
        {
            get { return mPhysicsBoneAnim; }
            // Each assignment also sets the native rigid-body flag on the new handle, and the call
            // is made even when the value is IntPtr.Zero.
            set
            {
                mPhysicsBoneAnim = value;
                DllImportAPI.vPhysXRagdoll_SetHaveRigidBodyFlag(mPhysicsBoneAnim,true);
            }
        }

        int mBoneID = -1;
        public int BoneID
        {
            get { return mBoneID; }
            set { mBoneID = value; }
        }

        Vector3 mPos = Vector3.Zero;
        public unsafe Vector3 Pos
        {
            get { return mPos; }
            // Unlike SetTransform, these setters call native code without checking that
            // PhysicsBoneAnim is set.
            set
            {
                mPos = value;
                DllImportAPI.vPhysXRagdoll_SetPhyscisBoneAnimPos(PhysicsBoneAnim, &value);
            }
        }

        Vector3 mScale = Vector3.UnitXYZ;
        public unsafe Vector3 Scale
        {
            get { return mScale; }
            set
            {
                mScale = value;
                DllImportAPI.vPhysXRagdoll_SetPhyscisBoneAnimScale(PhysicsBoneAnim, &value);
            }
        }

        Quaternion mQuat = Quaternion.Identity;
        public unsafe Quaternion Quat
        {
            get { return mQuat; }
            set
            {
                mQuat = value;
                DllImportAPI.vPhysXRagdoll_SetPhyscisBoneAnimQuat(PhysicsBoneAnim, &value);
            }
        }

        /// <summary>
        /// Forwards to native code only after a zero-handle check. mPos, mQuat and mScale are not
        /// updated, so the getters keep returning the values last set through the properties.
        /// </summary>
        public unsafe void SetTransform(Vector3 pos, Quaternion quat, Vector3 scale)
        {
            if (PhysicsBoneAnim != IntPtr.Zero)
            {
                DllImportAPI.vPhysXRagdoll_SetPhyscisBoneAnimTransform(PhysicsBoneAnim, &pos, &quat, &scale);
            }
        }
    }

    public class PhyRagdollData
    {
        Mesh mMesh;
        Skeleton mSkeleton;

        PhysicsObjectData mObjectData = new PhysicsObjectData();
        List<PhysX.Rigid.PhysicsBodyData> mBodyDataList = new List<PhysX.Rigid.PhysicsBodyData>();
        List<PhysX.Joint.PhysicsJointData> mJointDataList = new List<PhysX.Joint.PhysicsJointData>();
        /// <summary>
        /// Only the first mesh part is used, here and in CreateRagdollRecursion. GetSkeleton
        /// returns null when that part has no skin modifier or sub-skeleton, and ComputeRagdoll
        /// then throws on the null skeleton.
        /// </summary>
        public PhyRagdollData(Mesh mesh)
        {
            mMesh = mesh;
            mSkeleton = PhysicsRagdoll.GetSkeleton(mesh.MeshParts[0]);
        }

        /// <summary>
        /// The body and joint lists are fields that are never cleared, so a second call appends
        /// another full set and reverses the joint list again. A bone's joints are added after its
        /// child subtrees are processed, so deeper joints come first before the reversal. After it,
        /// a joint from a body to its descendants comes before any joint made inside those
        /// descendants' subtrees.
        /// </summary>
        public PhysicsObjectData GetRagdollData(float threshold, float boneLenght, float scale, RagdollColliderType colliderType, Joint.JointType jointType)
        {
            ComputeRagdoll(threshold, boneLenght, scale, colliderType, jointType);
            mObjectData.BodyDataList = mBodyDataList;
            mJointDataList.Reverse();
            mObjectData.JointDataList = mJointDataList;

            return mObjectData;
        }

        private void ComputeRagdoll(float threshold, float boneLenght, float scale, RagdollColliderType colliderType, Joint.JointType jointType)
        {
            // The lists returned for each root are dropped, so bodies under different roots are
            // never joined to each other.
            foreach (var root in mSkeleton.GetRootBones())
            {
                CreateRagdollRecursion(root, threshold, boneLenght, scale, colliderType, jointType);
            }
        }

        /// <summary>
        /// Returns the bodies a parent should attach to. That is a one-element list with this
        /// bone's body when it gets one, otherwise every body returned by its children. For bones A
        /// → B → (C, D) where only B lacks a body, B returns [C, D] and A gets joints to both C and
        /// D.
        /// </summary>
        private List<Rigid.PhysicsBodyData> CreateRagdollRecursion(Bone bone, float threshold, float boneLenght, float scale, RagdollColliderType colliderType, Joint.JointType jointType)
        {
            List<Rigid.PhysicsBodyData> resultBodyList = new List<Rigid.PhysicsBodyData>();
            List<Rigid.PhysicsBodyData> childBodyList = new List<Rigid.PhysicsBodyData>();

            Vector3 colliderSize = Vector3.Zero;
            Vector3 colliderAnchor = Vector3.Zero;
            Quaternion rotate = Quaternion.Identity;

            // The native call reports size, anchor and rotation for this bone's collider; the bone
            // index is looked up by name each time.
            GetRagdollColliderInfo(mMesh.MeshParts[0], mSkeleton.GetBoneIndex(bone.Name), threshold, boneLenght, scale,
               out colliderSize, out colliderAnchor, out rotate);

            Vector3 location = Vector3.Zero;
            Vector3 scale2 = Vector3.Zero;
            Quaternion rotate2 = Quaternion.Identity;
            // The bone's initial matrix gives the body location; only its translation part is
            // used.
            bone.InitMatrix.Decompose(out scale2, out rotate2, out location);

            Rigid.PhysicsBodyData bodyData = new Rigid.PhysicsBodyData();
            bodyData.Location = location;
            // Makes the anchor relative to the body: an anchor of (0, 1.5, 0) with location (0, 1,
            // 0) becomes (0, 0.5, 0).
            colliderAnchor -= location;
            bodyData.BindBone = bone.Name + "," + mSkeleton.GetBoneIndex(bone.Name).ToString();
            bodyData.Name = bone.Name + "Body";

            // A bone gets a body when any collider extent reaches boneLenght. Otherwise bodyData
            // is nulled, so no joint starts from this bone and its children's bodies pass upward.
            // With boneLenght at or below zero, even a zero size passes, and the body is then
            // added without a collider.
            if ((colliderSize.X >= boneLenght) || (colliderSize.Y >= boneLenght) || (colliderSize.Z >= boneLenght))
            {
                switch (colliderType)
                {
                    case RagdollColliderType.RCT_BOX:
                        if (colliderSize != Vector3.Zero)
                        {
                            Collider.PhysicsBoxColliderData boxColliderData = new Collider.PhysicsBoxColliderData(colliderSize, colliderAnchor, rotate);
                            bodyData.AddColliderData(boxColliderData);
                        }
                        break;
                    case RagdollColliderType.RCT_CAPSULE:
                        if (colliderSize != Vector3.Zero)
                        {
                            List<float> radiusList = new List<float>();
                            radiusList.Add(colliderSize.X);
                            radiusList.Add(colliderSize.Y);
                            radiusList.Add(colliderSize.Z);
                            // After an ascending sort, the largest extent sets the capsule axis
                            // and half the middle extent is the radius. The height is half the
                            // excess of the largest over the middle. For a size of (0.2, 1.0, 0.3)
                            // this gives sorted 0.2, 0.3, 1.0, radius 0.15, height 0.35 and axis
                            // Y.
                            radiusList.Sort();

                            float height = 0;
                            height = (radiusList[2] - radiusList[1]) / 2.0f;
                            float radius = (radiusList[1]) / 2.0f;                            

                            CapsuleAxis capsuleAxis = CapsuleAxis.X;
                            // On ties the later test wins, so Z is preferred over Y and Y over X.
                            if (radiusList[2] == colliderSize.Y)
                                capsuleAxis = CapsuleAxis.Y;
                            if (radiusList[2] == colliderSize.Z)
                                capsuleAxis = CapsuleAxis.Z;

                            Collider.PhysicsCapsuleColliderData capsuleColliderData = new Collider.PhysicsCapsuleColliderData(radius, capsuleAxis, height, colliderAnchor, rotate);
                            bodyData.AddColliderData(capsuleColliderData);
                        }
                        break;
                }
                mBodyDataList.Add(bodyData);
                resultBodyList.Add(bodyData);
            }
            else
            {
                bodyData = null;
            }

            if (bone.Children != null)
            {
                foreach (var childBone in bone.Children)
                {
                    List<Rigid.PhysicsBodyData> list = CreateRagdollRecursion(childBone, threshold, boneLenght, scale, colliderType, jointType);
                    if (list.Count != 0)
                    {
                        // Child bodies are collected whether or not this bone has a body, so they
                        // reach the nearest ancestor that does.
                        foreach (var childBodyData in list)
                        {
                            childBodyList.Add(childBodyData);
                        }

                        foreach (var childBodyData in list)
                        {
                            if (bodyData != null)
                            {
                                Joint.PhysicsJointData jointData = null;
                                // A joint type not listed leaves jointData null, and the first
                                // assignment after the switch throws. FixedJoint uses the base
                                // data class.
                                switch (jointType)
                                {
                                    case Joint.JointType.DistanceJoint:
                                        jointData = new Joint.PhysicsDistanceJointData();
                                        break;
                                    case Joint.JointType.FixedJoint:
                                        jointData = new Joint.PhysicsJointData();
                                        break;
                                    case Joint.JointType.RevoluteJoint:
                                        jointData = new Joint.PhysicsRevoluteJointData();
                                        break;
                                    case Joint.JointType.SphericalJoint:
                                        jointData = new Joint.PhysicsSphericalJointData();
                                        break;
                                    case Joint.JointType.PrismaticJoint:
                                        jointData = new Joint.PhysicsPrismaticJointData();
                                        break;
                                    default:
                                        break;
                                }
                                jointData.Actor0ID = bodyData.ID;
                                // Only actor 0's relative location is set, as the child's offset
                                // from this body; actor 1's relative pose is not assigned here.
                                jointData.Actor0RelativeLocation = childBodyData.Location - bodyData.Location;
                                jointData.Actor1ID = childBodyData.ID;

                                jointData.JointType = jointType;
                                jointData.JointName = bodyData.Name + "+" + childBodyData.Name + " Joint";

                                mJointDataList.Add(jointData);
                            }
                        }
                    }
                }
            }
            if (resultBodyList.Count == 0)
            {
                return childBodyList;
            }
            else
            {
                return resultBodyList;
            }
        }

        private unsafe void GetRagdollColliderInfo(MeshPart meshPart, int boneIndex, float threshold, float boneLenght, float scale,
            out Vector3 colliderSize, out Vector3 colliderAnchor, out Quaternion rotate)
        {
            Vector3 size = Vector3.Zero;
            Vector3 anchor = Vector3.Zero;
            Quaternion q = Quaternion.Identity;

            // Locals receive the results because taking the address of an out parameter would need
            // a fixed statement; they are copied out afterwards.
            DllImportAPI.vPhysXRagdoll_ComputeRagDoll(meshPart.Mesh, boneIndex, threshold, boneLenght, scale, &size, &anchor, &q);

            colliderSize = size;
            colliderAnchor = anchor;
            rotate = q;
        }
    }

    public class PhysicsRagdoll
    {
        IntPtr mInner = IntPtr.Zero;
        public IntPtr Inner
        {
            get { return mInner; }
            set { mInner = value; }
        }
        CCore.AnimTree.AnimTreeNode_Action mTreeNodeAction = new CCore.AnimTree.AnimTreeNode_Action();
        public CCore.AnimTree.AnimTreeNode_Action TreeNodeAction
        {
            get { return mTreeNodeAction; }
            set { mTreeNodeAction = value; }
        }
        List<PhysX.Rigid.PhysicsRigidBody> mRigidBodyList = new List<Rigid.PhysicsRigidBody>();
        public List<Rigid.PhysicsRigidBody> RigidBodyList
        {
            get { return mRigidBodyList; }
            set { mRigidBodyList = value; }
        }
        List<Joint.PhysicsJoint> mJointList = new List<Joint.PhysicsJoint>();

        public List<Joint.PhysicsJoint> JointList
        {
            get { return mJointList; }
            set { mJointList = value; }
        }

        public PhysicsRagdoll(Mesh mesh)
        {
            mInner = DllImportAPI.vPhysXRagdoll_New();
            InitActionNode(mesh);
        }

        void InitActionNode(Mesh mesh)
        {
            // The action node is reset and unlinked, then installed as the mesh's animation tree
            // only when the mesh has none. The native physics anim node is attached to it either
            // way, and the skeleton position is initialised.
            TreeNodeAction.Initialize();
            TreeNodeAction.ClearLink();
            if (mesh.GetAnimTree() == null)
                mesh.SetAnimTree(TreeNodeAction, true);

            DllImportAPI.vPhysXRagdoll_CreatePhysicsAnimTreeNode(mInner, TreeNodeAction.Inner);
            DllImportAPI.vPhysXRagdoll_InitSkeletonPosition(mInner, TreeNodeAction.Inner);
        }

        public static Skeleton GetSkeleton(MeshPart meshPart)
        {
            // Returns null when the mesh part has no skin modifier or the modifier has no
            // sub-skeleton; otherwise wraps the native sub-skeleton handle.
            IntPtr modPtr = CCore.DllImportAPI.pridarelStagedObject_QueryModifier(meshPart.Mesh, vIIDDefine.vIID_pridarelSkinModifier);
            if (modPtr != IntPtr.Zero)
            {
                IntPtr pInner = CCore.DllImportAPI.pridarelSkinModifier_GetSubSkeleton(modPtr);
                if (pInner != IntPtr.Zero)
                {
                    Skeleton ps = new Skeleton() { Inner = pInner };
                    return ps;
                }
                return null;
            }
            return null;
        }

        internal static PhysicsRagdoll CreateRagdoll(List<Rigid.PhysicsRigidBody> bodyList, List<Joint.PhysicsJointData> JointDataList, Mesh mesh)
        {
            PhysicsRagdoll ragdoll = new PhysicsRagdoll(mesh);
            ragdoll.RigidBodyList = bodyList;
            foreach (var jointData in JointDataList)
            {
                // Bodies are matched by ID with a linear search, and the first match wins.
                Rigid.PhysicsRigidBody body0 = bodyList.Find((body) => { return body.ID == jointData.Actor0ID; });

                // A body's bone-anim handle is fetched once, by its BoneID, the first time a joint
                // names it; bodies named by no joint never get one.
                if(body0 != null && body0.PhyAnim.PhysicsBoneAnim == IntPtr.Zero)
                    body0.PhyAnim.PhysicsBoneAnim = DllImportAPI.vPhysXRagdoll_GetPhyBoneAnimByBoneIndex(ragdoll.Inner, body0.BoneID);

                Rigid.PhysicsRigidBody body1 = bodyList.Find((body) => { return body.ID == jointData.Actor1ID; });

                if(body1 != null && body1.PhyAnim.PhysicsBoneAnim == IntPtr.Zero)
                    body1.PhyAnim.PhysicsBoneAnim = DllImportAPI.vPhysXRagdoll_GetPhyBoneAnimByBoneIndex(ragdoll.Inner, body1.BoneID);

                // A joint is created when at least one of its bodies was found, so the other may
                // be passed as null.
                if (body0 != null || body1 != null)
                {
                    Joint.PhysicsJoint joint = Joint.PhysicsJoint.CreatePhysicsJointWithData(jointData, body0, body1);
                    ragdoll.JointList.Add(joint);
                }
            }
            return ragdoll;
        }
    }
}
