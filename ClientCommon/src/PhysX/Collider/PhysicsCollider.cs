/*
 * The base of the colliders a rigid body holds: the collider data's placement and naming plus
 * the native shape, its material and the data record the collider was built from. Each shape
 * kind builds its own native shape and debug actor; this base has no geometry of its own.
 */
using System;
using System.ComponentModel;
using SlimDX;
using CSUtility.Support;

namespace PhysX.Collider
{
    public class PhysicsCollider : PhysicsColliderData
    {
        protected IntPtr mInnerShape = IntPtr.Zero;
        [Browsable(false)]
        public IntPtr InnerShape
        {
            get { return mInnerShape; }
            set { mInnerShape = value; }
        }

        [Browsable(false)]
        public PhysicsColliderMaterial ColliderMaterial { get; set; }

        /// <summary>
        /// The data record this collider was built from, or null.
        /// </summary>
        [Browsable(false)]
        public PhysicsColliderData ColliderData { get; set; }

        /// <summary>
        /// Builds the native shape into mInnerShape; false when the shape kind has none to build.
        /// </summary>
        public virtual bool CreateInnerShape()
        {
            return false;
        }

        public virtual CCore.World.Actor CreateColliderActor(Matrix transform, CCore.Mesh.Mesh mesh = null)
        {
            return null;
        }

        /// <summary>
        /// Refreshes the debug actor after a size change; nothing to refresh here.
        /// </summary>
        protected virtual void GeometryData_MatrixChanged()
        {
        }

        /// <summary>
        /// Releases the native shape and lets go of the debug actor.
        /// </summary>
        public override void Cleanup()
        {
            if (mInnerShape != IntPtr.Zero)
            {
                CSUtility.DllImportAPI.VIUnknown_Release(mInnerShape);
                mInnerShape = IntPtr.Zero;
            }
            mVisualActor = null;
        }
    }
}
