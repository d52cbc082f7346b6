/*
 * Builds simulated rigid bodies from each mesh part's physics data and, when a part has several
 * bodies, joins them into a ragdoll. Build and BuildByMesh both fill the shared RigidBodyList.
 * That list is then used to move all bodies together, to remove them from a scene, or to clean
 * them up. The ragdoll reference exists only when Build or BuildByMesh has created one.
 */
using System.Collections.Generic;
using SlimDX;
using CCore.World;
using CCore.Mesh;
using PhysX.Rigid;
using PhysX.Ragdoll;

namespace PhysX
{
    public class PhysicsBuilder
    {
        ~PhysicsBuilder()
        {

        }

        /// <summary>
        /// Drops the ragdoll reference, then lets each body release itself before the list is
        /// emptied, so calling this twice does no harm.
        /// </summary>
        public void Cleanup()
        {
            if (ragdoll!=null)
            {
                ragdoll = null;
            }
            foreach (var rigidBody in RigidBodyList)
            {
                rigidBody.Cleanup();
            }
            RigidBodyList.Clear();
        }

        public void Build(Actor actor, PhysicsScene scene)
        {
            if (scene==null)
            {
                return;
            }
            bool singleBody = false;
            // The cast yields null when the visual is not a mesh.
            var mesh = actor.Visual as CCore.Mesh.Mesh;
            if (mesh == null)
            {
                return;
            }
            foreach (var meshPart in mesh.MeshParts)
            {
                var data = meshPart.PhysicsObjectData;
                singleBody = false;
                var partBodies = new List<PhysicsRigidBody>();
                // A missing or empty body list skips this part, and the loop moves on to the next
                // part.
                if (data == null || data.BodyDataList.Count==0)
                {
                    continue;
                }
                foreach (var bodyData in data.BodyDataList)
                {
                    var rigidBody = PhysicsRigidBody.CreateRigidBodyWithData(scene,bodyData);
                    if (rigidBody!=null)
                    {
                        // The body's own offset is shifted by the actor's location but not rotated
                        // by it; for example, a body at (1,0,0) on an actor at (10,0,5) lands at
                        // (11,0,5).
                        var pos = rigidBody.Location;
                        var rot = rigidBody.RotateQuaternion;
                        if (actor.Placement!=null)
                        {
                            pos += actor.Placement.GetLocation();
                            rot *= actor.Placement.GetRotation();
                        }
                        rigidBody.SetTransform(pos, rot);
                        rigidBody.BoneOwner = actor;
                        RigidBodyList.Add(rigidBody);
                        partBodies.Add(rigidBody);
                        
                        // A one-body part becomes the mesh's physics component instead of a
                        // ragdoll.
                        if (data.BodyDataList.Count==1)
                        {
                            singleBody = true;
                            mesh.PhysicsComponent = rigidBody;
                            break;
                        }
                    }
                }
                // singleBody is reset for each part, and the ragdoll receives only this part's
                // bodies.
                if (!singleBody)
                {
                    ragdoll = PhysicsRagdoll.CreateRagdoll(partBodies,data.JointDataList,mesh);
                }
            }
        }


        public void BuildByMesh(PhysicsScene scene, CCore.Mesh.Mesh mesh)
        {
            if (scene == null || mesh == null)
            {
                return;
            }
            bool singleBody = false;
            Actor actor = mesh.HostActor;
            if (actor == null)
            {
                return;
            }
            MeshTemplate meshTemplate = MeshTemplateMgr.Instance.FindMeshTemplate(mesh.MeshTemplateID);
            foreach (var meshPart in mesh.MeshParts)
            {
                if (meshPart.PhysicsObjectData != null)
                {
                    var data = meshPart.PhysicsObjectData;
                    singleBody = false;
                    var partBodies = new List<PhysicsRigidBody>();
                    // As in Build, an empty part is skipped here and the loop moves on to the
                    // next part.
                    if (data.BodyDataList.Count==0)
                    {
                        continue;
                    }
                    foreach (var bodyData in data.BodyDataList)
                    {
                        // The template's material table is keyed by body ID, and its entry
                        // replaces the body data's material before the body is created.
                        if (meshTemplate!=null && meshTemplate.PhyMaterialDic.Count>0 && meshTemplate.PhyMaterialDic.ContainsKey(bodyData.ID))
                        {
                            bodyData.PhysicsMaterialID = meshTemplate.PhyMaterialDic[bodyData.ID];
                        }
                        var rigidBody = PhysicsRigidBody.CreateRigidBodyWithData(scene, bodyData);
                        if (rigidBody != null)
                        {
                            var pos = rigidBody.Location;
                            var rot = rigidBody.RotateQuaternion;
                            if (actor.Placement != null)
                            {
                                pos += actor.Placement.GetLocation();
                                rot *= actor.Placement.GetRotation();
                            }
                            rigidBody.SetTransform(pos, rot);
                            rigidBody.BoneOwner = actor;
                            RigidBodyList.Add(rigidBody);
                            partBodies.Add(rigidBody);
                            if (data.BodyDataList.Count == 1)
                            {
                                singleBody = true;
                                mesh.PhysicsComponent = rigidBody;
                                break;
                            }
                        }
                    }
                    if (!singleBody)
                    {
                        // Each multi-body part overwrites this field, so only the last ragdoll
                        // stays referenced for RemoveFromScene.
                        ragdoll = PhysicsRagdoll.CreateRagdoll(partBodies, data.JointDataList, mesh);
                    }
                }
            }
        }

        /// <summary>
        /// Every body gets the same absolute location and rotation, so any offsets between bodies
        /// are lost.
        /// </summary>
        public void SetPhysicsActorsTransform(Vector3 location, Quaternion rotation)
        {
            foreach (var rigidBody in RigidBodyList)
            {
                rigidBody.SetTransform(location, rotation);
            }
        }

        public void RemoveFromScene(PhysicsScene scene)
        {
            foreach (var rigidBody in RigidBodyList)
            {
                scene.Remove(rigidBody);
            }
            // Clearing the list means later transform or Cleanup calls no longer reach these
            // bodies; scene.Remove has already cleaned each one up.
            RigidBodyList.Clear();
            // The ragdoll reference is kept after removal, so Cleanup can still release it.
            if (ragdoll!=null)
            {
                scene.Remove(ragdoll);
            }
        }

        public List<PhysicsRigidBody> RigidBodyList {get;set;} = new List<PhysicsRigidBody>();
        private PhysicsRagdoll ragdoll;
    }
}
