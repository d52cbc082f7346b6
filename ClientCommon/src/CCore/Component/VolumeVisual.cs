/*
 * Shows a trigger volume as a helper box by building a native mesh proxy from a cooked box with
 * the trigger technique as its material. The proxy is created in the constructor and handed to the
 * render environment in Commit each frame. Cleanup releases it, whether called directly or from
 * the finalizer.
 */
using System;
using CSUtility;

namespace CCore.Component
{
    /// <summary>
    /// Trigger用于显示Actor包围盒的Visual
    /// </summary>
    public class VolumeVisual : Visual
    {
        /// <summary>
        /// Native staged-object handle. It is non-zero only between a successful construction and
        /// Cleanup, and every method checks it before use.
        /// </summary>
        private IntPtr mMeshProxy = IntPtr.Zero;
        public unsafe VolumeVisual()
        {
            mLayer = RLayer.RL_SystemHelper;

            var material = Engine.Instance.Client.Graphics.MaterialMgr.LoadTechnique(CSUtility.Support.IFileConfig.DefaultTriggerTechniqueId, false);
            mMeshProxy = DllImportAPI.pridarelStagedObject_New();

            SlimDX.Matrix matLocal = SlimDX.Matrix.Identity;
            // Cooks a box with identity local transform and unit extents to serve as the helper
            // shape.
            var hBoxModel = DllImportAPI.pridarelModelCooking_CookBox(Engine.Instance.Client.Graphics.Device, &matLocal, 1, 1, 1, 0, 1);
            // The material goes on slot 0 only when model creation reports non-zero. On a zero
            // result the proxy stays without a material.
            if (DllImportAPI.pridarelStagedObject_CreateModel(mMeshProxy, Engine.Instance.Client.Graphics.Device, hBoxModel) != 0)
            {
                DllImportAPI.pridarelStagedObject_SetMaterial(mMeshProxy, 0, material.MaterialPtr, IntPtr.Zero);
            }
            // The cooked box handle is needed only to create the model, so it is released here on
            // both branches.
            CSUtility.DllImportAPI.VIUnknown_Release(hBoxModel);
        }
        ~VolumeVisual()
        {
            Cleanup();
        }
        public override void Cleanup()
        {
            base.Cleanup();

            if (mMeshProxy != IntPtr.Zero)
            {
                CSUtility.DllImportAPI.VIUnknown_Release(mMeshProxy);
                // Zeroing the handle after release makes a later Cleanup call, such as from the
                // finalizer, skip the release.
                mMeshProxy = IntPtr.Zero;
            }
        }
        public override unsafe void Commit(CCore.Graphics.REnviroment renderEnv, 
                                           ref SlimDX.Matrix matrix,
                                           CCore.Camera.CameraObject eye,
                                           IntPtr predicate,
                                           bool bCommitDrawingGroup = true)
        {
            if (Visible == false)
                return;

            // The box is also hidden when the host world's display filter turns off the
            // visibility-volume assist actor type.
            if (Program.IsActorTypeShow(HostActor.World, CCore.Scene.PreCheckVisibilityVolumeActor_QTree.PreCheckVisibilityVolumeAssistTypeName) == false)
                return;

            if (mMeshProxy != IntPtr.Zero)
            {
                fixed (SlimDX.Matrix* mat = &matrix)
                {
                    // The same mesh and pinned matrix are submitted twice, once as a visible
                    // helper mesh and once as a hit proxy for picking.
                    DllImportAPI.vDSRenderEnv_CommitHelperMesh(renderEnv.DSRenderEnv, (int)mGroup, mMeshProxy, mat, predicate, bCommitDrawingGroup);
                    DllImportAPI.vDSRenderEnv_CommitHitProxy(renderEnv.DSRenderEnv, (int)mGroup, mMeshProxy, mat, predicate, bCommitDrawingGroup);
                }
            }
        }
        public override void SetHitProxyAll(uint hitProxy)
        {
            if (mMeshProxy != IntPtr.Zero)
            {
                DllImportAPI.pridarelStagedObject_SetHitProxy(mMeshProxy, 0, hitProxy);
            }
        }
        public override void GetAABB(ref SlimDX.Vector3 vMin, ref SlimDX.Vector3 vMax)
        {
            // Always reports a unit cube from -0.5 to 0.5 on every axis, whatever the host's
            // scale.
            vMin = -SlimDX.Vector3.UnitXYZ * 0.5f;
            vMax = SlimDX.Vector3.UnitXYZ * 0.5f;
        }

        [CSUtility.Support.AutoCode_CopyFrom]
        public override bool CopyFrom(CSUtility.Support.ICopyable srcData)
        {
            // Only these four properties are copied. The mesh proxy is not shared, because each
            // instance builds its own in the constructor.
            var src = srcData as VolumeVisual;
            this.Visible = src.Visible;
            this.Layer = src.Layer;
            this.HostActor = src.HostActor;
            this.CustomTime = src.CustomTime;

            return true;
        }
    }
}
