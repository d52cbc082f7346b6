/*
 * Wraps a native collider material created from static friction, dynamic friction and restitution,
 * and releases it when cleaned up or finalized.
 */
using System;

namespace PhysX
{
    public class PhysicsColliderMaterial
    {
        private IntPtr mMaterialPtr = IntPtr.Zero;
        public IntPtr MaterialPtr
        {
            get
            {
                return mMaterialPtr;
            }
        }

        /// <summary>
        /// Returns null when the native call yields no material, so MaterialPtr is nonzero on every
        /// object this returns.
        /// </summary>
        public static PhysicsColliderMaterial CreatePhysicsColliderMaterial(float staticFriction, float dynamicFriction, float restitution)
        {
            PhysicsColliderMaterial mtl = new PhysicsColliderMaterial();
            mtl.mMaterialPtr = DllImportAPI.vPhysXMaterial_New(PhysicsManager.Instance.PhysicsDevice, staticFriction, dynamicFriction, restitution);
            if (mtl.mMaterialPtr == IntPtr.Zero)
                return null;

            return mtl;
        }

        /// <summary>
        /// Initializing this static goes through PhysicsMaterialManager, which shares one material
        /// per friction and restitution triple and reads PhysicsManager.Instance, creating the
        /// physics device if needed.
        /// </summary>
        static public PhysicsColliderMaterial mDefault = PhysicsMaterialManager.Instance.LoadMaterial(0.1f, 0.1f, 0.1f);
        public static PhysicsColliderMaterial Default
        {
            get
            {
                return mDefault;
            }
        }

        ~PhysicsColliderMaterial()
        {
            Cleanup();
        }

        public void Cleanup()
        {
            // Zeroing the pointer after release makes repeated calls do nothing.
            if (mMaterialPtr != IntPtr.Zero)
            {
                CSUtility.DllImportAPI.VIUnknown_Release(mMaterialPtr);
                mMaterialPtr = IntPtr.Zero;
            }
        }
    }
}
