/*
 * Caches native collider materials so that each distinct combination of static friction, dynamic
 * friction and restitution is created once and then shared. LoadMaterial looks up the triple and
 * creates and stores a material only on a miss. Cleanup releases every cached material and empties
 * the cache.
 */
using System;
using System.Collections.Generic;

namespace PhysX
{
    public class PhysicsMaterialManager
    {
        private Dictionary<MtlParameter, PhysicsColliderMaterial> mMaterials = new Dictionary<MtlParameter, PhysicsColliderMaterial>();
        private static PhysicsMaterialManager smInstance = new PhysicsMaterialManager();

        public static PhysicsMaterialManager Instance
        {
            get
            {
                return smInstance;
            }
        }

        /// <summary>
        /// Dictionary key for the cache; equality compares the three floats exactly, so 0.1f and a
        /// value one bit away are separate entries.
        /// </summary>
        private class MtlParameter : IEquatable<MtlParameter>, IComparable<MtlParameter>
        {
            public float staticFriction;
            public float dynamicFriction;
            public float restitution;

            #region IEquatable<MtlParameter> Members

            public bool Equals(MtlParameter other)
            {
                return (staticFriction == other.staticFriction)
                    && (dynamicFriction == other.dynamicFriction)
                    && (restitution == other.restitution);
            }

            public override bool Equals(object obj)
            {
                var other = obj as MtlParameter;
                return other != null && Equals(other);
            }

            public override int GetHashCode()
            {
                // XOR of the three hashes, so equal fields cancel: (0.1, 0.1, 0.1) hashes the same
                // as 0.1 alone, which affects only how keys spread over buckets, not lookups.
                return staticFriction.GetHashCode() ^ dynamicFriction.GetHashCode() ^ restitution.GetHashCode();
            }
            #endregion

            #region IComparable<MtlParameter> Members

            /// <summary>
            /// Orders by static friction, then dynamic friction, then restitution: (0.2, 0.1, 0.5)
            /// sorts before (0.2, 0.3, 0.0) because the second field decides.
            /// </summary>
            public int CompareTo(MtlParameter other)
            {
                if (staticFriction < other.staticFriction)
                    return -1;
                else if (staticFriction > other.staticFriction)
                    return 1;
                else if (dynamicFriction < other.dynamicFriction)
                    return -1;
                else if (dynamicFriction > other.dynamicFriction)
                    return 1;
                else if (restitution < other.restitution)
                    return -1;
                else if (restitution > other.restitution)
                    return 1;
                return 0;
            }
            #endregion
        }

        public void Cleanup()
        {
            foreach (var mat in mMaterials)
            {
                mat.Value.Cleanup();
            }
            mMaterials.Clear();
        }

        public PhysicsColliderMaterial LoadMaterial(float staticFriction, float dynamicFriction, float restitution)
        {
            MtlParameter mtl = new MtlParameter();
            mtl.staticFriction = staticFriction;
            mtl.dynamicFriction = dynamicFriction;
            mtl.restitution = restitution;
            PhysicsColliderMaterial material;
            if (mMaterials.TryGetValue(mtl, out material))
            {
                return material;
            }

            // A failed creation returns null and is not cached, so the same triple is tried again
            // on the next call.
            material = PhysicsColliderMaterial.CreatePhysicsColliderMaterial(staticFriction, dynamicFriction, restitution);
            if (material != null)
                mMaterials.Add(mtl, material);

            return material;
        }
           
    }
}
