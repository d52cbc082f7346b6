/*
 * Stores the tunable navigation mesh build settings with their default values, and compares two
 * setting sets field by field. RecastObject.Info holds one instance, and RecastObject.Build reads
 * its fifteen fields as arguments to the native parameter constructor. The constructor runs
 * ResetDefault, so a new object never starts with zeroed values. The two instance Equals
 * overloads, the static ref Equals and operator == all compare the same fifteen fields with exact
 * float equality. GetHashCode returns a constant, so it stays consistent with that equality.
 */
using System;
using System.Runtime.InteropServices;

namespace CSUtility.NavigationMesh
{
    /// <summary>
    /// Sequential layout with 4-byte packing places the fields in declaration order when marshaled.
    /// Reordering, adding or retyping fields changes the memory layout and the serialized shape.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public class NavigationMeshInfo : IEquatable<NavigationMeshInfo>
    {
        #region invisible atrribute
        public float mRasterizationCellSize;
        public float mRasterizationCellHeight;
        public float mAgentHeight;
        public float mAgentRadius;
        public float mAgentMaxClimb;
        public float mAgentMaxSlope;
        public float mMinRegionSize;
        public float mMergedRegionSize;
        /// <summary>
        /// An unsigned partition selector, not a float like its neighbours. ResetDefault sets it to
        /// 0.
        /// </summary>
        public uint mPartitioningAlgorithm;
        public float mMaxEdgeLength;
        public float mMaxEdgeError;
        /// <summary>
        /// A vertex count stored as a float. Build passes it unchanged to the native side.
        /// </summary>
        public float mVertsPerPoly;
        public float mSampleDistance;
        public float mMaxSampleError;
        public float mTileSize;

        #endregion
        /// <summary>
        /// Delegating to ResetDefault ensures every new instance holds the defaults rather than
        /// zeros.
        /// </summary>
        public NavigationMeshInfo()
        {
            ResetDefault();
        }
        /// <summary>
        /// Overwrites all fifteen fields, so it also discards any earlier edits. The literal on
        /// each line is what the instance then holds, for example mTileSize 48, mVertsPerPoly 6 and
        /// mAgentHeight 2.
        /// </summary>
        public void ResetDefault()
        {
            mRasterizationCellSize = 0.3f;      // cellSize    默认0.3 
            mRasterizationCellHeight = 0.2f;    // cellHeight  默认0.2 
            mAgentHeight = 2.0f;                // walkableHeight 默认1.5
            mAgentRadius = 0.6f;                // walkableRadius 默认0.6
            mAgentMaxClimb = 0.9f;
            mAgentMaxSlope = 45.0f;             // walkableSlopeAngle 默认45.0
            mMinRegionSize = 8.0f;              // minRegionSize 默认8
            mMergedRegionSize = 20.0f;          // mergeRegionSize 默认20
            mPartitioningAlgorithm = 0;         // partitionType 默认0
            mMaxEdgeLength = 12.0f;             // maxEdgeLen   默认12
            mMaxEdgeError = 1.3f;               // maxSimplificationError 默认1.3f
            mVertsPerPoly = 6.0f;               // nvp 默认3.0f
            mSampleDistance = 6.0f;             // detailSampleDist 默认6.0f
            mMaxSampleError = 1.0f;             // detailSampleMaxError 默认1f
            mTileSize = 48.0f;                  // tileSize 默认16
        }
        /// <summary>
        /// The as cast yields null for a null argument or for any object that is not a
        /// NavigationMeshInfo, and the method then returns false. Otherwise it uses exact float ==,
        /// so a NaN field makes an instance unequal to itself, while 0.0 and -0.0 count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var otherInfo = obj as NavigationMeshInfo;
            if (ReferenceEquals(otherInfo, null))
                return false;

            if (mRasterizationCellSize == otherInfo.mRasterizationCellSize
                && mRasterizationCellHeight == otherInfo.mRasterizationCellHeight
                && mAgentHeight == otherInfo.mAgentHeight
                && mAgentRadius == otherInfo.mAgentRadius
                && mAgentMaxClimb == otherInfo.mAgentMaxClimb
                && mAgentMaxSlope == otherInfo.mAgentMaxSlope
                && mMinRegionSize == otherInfo.mMinRegionSize
                && mMergedRegionSize == otherInfo.mMergedRegionSize
                && mPartitioningAlgorithm == otherInfo.mPartitioningAlgorithm
                && mMaxEdgeLength == otherInfo.mMaxEdgeLength
                && mMaxEdgeError == otherInfo.mMaxEdgeError
                && mVertsPerPoly == otherInfo.mVertsPerPoly
                && mSampleDistance == otherInfo.mSampleDistance
                && mMaxSampleError == otherInfo.mMaxSampleError
                && mTileSize == otherInfo.mTileSize 
                )
                return true;
            else
                return false;
        }

        /// <summary>
        /// Uses the same fifteen-field exact comparison as the object overload. A null argument
        /// returns false. This overload is the one operator == calls.
        /// </summary>
        public bool Equals(NavigationMeshInfo navInfo)
        {
            if (ReferenceEquals(navInfo, null))
                return false;
            return mRasterizationCellSize == navInfo.mRasterizationCellSize
                && mRasterizationCellHeight == navInfo.mRasterizationCellHeight
                && mAgentHeight == navInfo.mAgentHeight
                && mAgentRadius == navInfo.mAgentRadius
                && mAgentMaxClimb == navInfo.mAgentMaxClimb
                && mAgentMaxSlope == navInfo.mAgentMaxSlope
                && mMinRegionSize == navInfo.mMinRegionSize
                && mMergedRegionSize == navInfo.mMergedRegionSize
                && mPartitioningAlgorithm == navInfo.mPartitioningAlgorithm
                && mMaxEdgeLength == navInfo.mMaxEdgeLength
                && mMaxEdgeError == navInfo.mMaxEdgeError
                && mVertsPerPoly == navInfo.mVertsPerPoly
                && mSampleDistance == navInfo.mSampleDistance
                && mMaxSampleError == navInfo.mMaxSampleError
                && mTileSize == navInfo.mTileSize;
        }

        /// <summary>
        /// Does no null check, so both references must be non-null or a NullReferenceException is
        /// thrown. The ref modifiers only pass the references; neither one is reassigned.
        /// </summary>
        public static bool Equals(ref NavigationMeshInfo value1, ref NavigationMeshInfo value2)
        {
            return value1.mRasterizationCellSize == value2.mRasterizationCellSize
                && value1.mRasterizationCellHeight == value2.mRasterizationCellHeight
                && value1.mAgentHeight == value2.mAgentHeight
                && value1.mAgentRadius == value2.mAgentRadius
                && value1.mAgentMaxClimb == value2.mAgentMaxClimb
                && value1.mAgentMaxSlope == value2.mAgentMaxSlope
                && value1.mMinRegionSize == value2.mMinRegionSize
                && value1.mMergedRegionSize == value2.mMergedRegionSize
                && value1.mPartitioningAlgorithm == value2.mPartitioningAlgorithm
                && value1.mMaxEdgeLength == value2.mMaxEdgeLength
                && value1.mMaxEdgeError == value2.mMaxEdgeError
                && value1.mVertsPerPoly == value2.mVertsPerPoly
                && value1.mSampleDistance == value2.mSampleDistance
                && value1.mMaxSampleError == value2.mMaxSampleError
                && value1.mTileSize == value2.mTileSize
                ;
        }
        
        /// <summary>
        /// ReferenceEquals first handles both-null and same-instance as true. If exactly one side
        /// is null, the result is false. Otherwise the typed Equals compares the fields.
        /// </summary>
        public static bool operator ==(NavigationMeshInfo value1, NavigationMeshInfo value2)
        {
            return ReferenceEquals(value1, value2) || (!ReferenceEquals(value1, null) && !ReferenceEquals(value2, null) && value1.Equals(value2));
        }
        public static bool operator !=(NavigationMeshInfo value1, NavigationMeshInfo value2)
        {
            return !(value1 == value2);
        }
        /// <summary>
        /// A constant hash is consistent with Equals and stays valid even when the mutable fields
        /// change after an object is put into a set. The cost is that every instance lands in one
        /// bucket, so hash lookups compare entries one by one through Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
    }
}
