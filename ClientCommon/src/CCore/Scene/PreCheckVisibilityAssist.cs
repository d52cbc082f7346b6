/*
 * Runs a native visibility pass over a box region and returns the ids of the actors seen from
 * inside it. One shared instance owns the native render environment, which is created against the
 * client graphics device with a fixed render-texture size. GeneratePreVisibilityData hands the
 * native pass a static callback and a handle to an argument struct. For each visited scene object,
 * the callback finds the managed actor; if the actor is static and has a mesh visual, it submits
 * every mesh part through CommitMesh with the actor's absolute matrix. The native side then
 * reports render ids, which are mapped back to actor Guids.
 */
using System;
using System.Runtime.InteropServices;
using SlimDX;
using CSUtility.Support;
using CSUtility.Component;
using CCore;
using CCore.Graphics;
using CCore.World;

namespace CCore.Scene
{
    public class PreCheckVisibilityAssist
    {
        /// <summary>
        /// Native render environment. Zero means none is held, so Cleanup releases each created
        /// environment at most once.
        /// </summary>
        IntPtr mPreCheckVisibilityEnv;
        static PreCheckVisibilityAssist smInstance = new PreCheckVisibilityAssist();
        public static PreCheckVisibilityAssist Instance
        {
            get
            {
                return smInstance;
            }
        }

        /// <summary>
        /// These are handed to the native environment only inside Initialize. Changing them later
        /// has no effect until Initialize runs again.
        /// </summary>
        uint mTextureWidth = 128;
        uint mTextureHeight = 128;

        PreCheckVisibilityAssist()
        {
            Initialize();
        }

        ~PreCheckVisibilityAssist()
        {
            Cleanup();
        }

        public void Cleanup()
        {
            if(mPreCheckVisibilityEnv != IntPtr.Zero)
            {
                CSUtility.DllImportAPI.VIUnknown_Release(mPreCheckVisibilityEnv);
                mPreCheckVisibilityEnv = IntPtr.Zero;
            }
        }
        public void Initialize()
        {
            // Any existing environment is released first, so calling Initialize again replaces the
            // old one instead of leaving it held.
            Cleanup();

            mPreCheckVisibilityEnv = DllImportAPI.vPreComputeVisibilityRenderEnv_New(Engine.Instance.Client.Graphics.Device);
            DllImportAPI.vPreComputeVisibilityRenderEnv_SetTextureSize(
                mPreCheckVisibilityEnv,
                mTextureWidth,
                mTextureHeight);
        }

        public unsafe void CommitMesh(CCore.Mesh.Mesh mesh, ref SlimDX.Matrix matrix)
        {
            // Copied to a local so its address can be passed to native code as a pointer.
            SlimDX.Matrix tmpMatrix = matrix;
            for (int i = 0; i < mesh.MeshParts.Count; i++)
            {
                // Parts without a native mesh are skipped.
                if (mesh.MeshParts[i].Mesh != IntPtr.Zero)
                {
                    DllImportAPI.vPreComputeVisibilityRenderEnv_CommitMesh(
                        mPreCheckVisibilityEnv,
                        Engine.Instance.GetFrameMillisecond(),
                        mesh.MeshParts[i].Mesh,
                        &tmpMatrix);
                }
            }
        }

        struct PreCheckVisibilityArg
        {
            public PreCheckVisibilityAssist Assist;
            public IntPtr Predicate;
        }
        /// <summary>
        /// Kept in a static field so the marshalled delegate stays reachable for as long as native
        /// code may call it.
        /// </summary>
        static SceneGraph.Delegate_SceneVisibleVisitor_Visit scenePreCheckVisibility_VisitEvent = new SceneGraph.Delegate_SceneVisibleVisitor_Visit(_ScenePreCheckVisibility_Visit);
        static void _ScenePreCheckVisibility_Visit(IntPtr sceneObj, CONTAIN_TYPE type, IntPtr predicate, IntPtr arg)
        {
            GCHandle arghandle = (GCHandle)arg;
            PreCheckVisibilityArg realArg = (PreCheckVisibilityArg)arghandle.Target;
            realArg.Predicate = predicate;

            IntPtr csActor = DllImportAPI.vSceneObjectBase_GetCSActor(sceneObj);
            if (csActor == IntPtr.Zero)
                return;

            var csObj = ((GCHandle)csActor).Target as CCore.World.Actor;
            if (csObj == null)
                return;

            SlimDX.Matrix absMat = SlimDX.Matrix.Identity;
            if (!csObj.Placement.GetAbsMatrix(out absMat))
                return;
            // Only actors flagged Static with a mesh visual are submitted. Any other actor adds
            // nothing to the pass.
            if (csObj.Visual != null && csObj.SceneFlag == CSUtility.Component.enActorSceneFlag.Static)
            {
                var mesh = csObj.Visual as CCore.Mesh.Mesh;
                if (mesh == null)
                    return;
                realArg.Assist.CommitMesh(mesh, ref absMat);
            }
        }

        public Guid[] GeneratePreVisibilityData(DeviceContext context, SceneGraph scene, ref SlimDX.Vector3 vMin, ref SlimDX.Vector3 vMax, float interval)
        {
            PreCheckVisibilityArg arg = new PreCheckVisibilityArg();
            arg.Assist = this;
            // The handle is passed as the callback argument and stays allocated until the native
            // calls below have returned.
            GCHandle handle = GCHandle.Alloc(arg);
            int idSize = 0;
            unsafe
            {
                uint[] renderIDs;
                fixed (SlimDX.Vector3* pMin = &vMin)
                {
                    fixed (SlimDX.Vector3* pMax = &vMax)
                    {
                        // The results come back in two steps. This call runs the pass and writes
                        // the result count to idSize, and the next call copies that many ids into
                        // the pinned array. When the count is 0 the copy is skipped and an empty
                        // array is returned.
                        DllImportAPI.vPreComputeVisibilityRenderEnv_GenerateData(
                            mPreCheckVisibilityEnv,
                            context.Context,
                            scene.ScenePtr,
                            scenePreCheckVisibility_VisitEvent,(IntPtr)handle,
                            pMin, pMax, interval, &idSize);
                        renderIDs = new uint[idSize];
                        if (idSize > 0)
                        {
                            fixed (uint* resultIDs = &renderIDs[0])
                            {
                                DllImportAPI.vPreComputeVisibilityRenderEnv_GetPreVisibilityData(
                                    mPreCheckVisibilityEnv, (IntPtr)resultIDs);
                            }
                        }
                    }
                }

                handle.Target = null;
                handle.Free();

                Guid[] results = new Guid[idSize];
                // The output keeps the native order, with one Guid for each render id.
                for (int i = 0; i < idSize; i++)
                    results[i] = HitProxyMap.Instance.GetActorId(renderIDs[i]);
                return results;
            }
        }
    }
}
