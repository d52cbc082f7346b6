/*
 * Wraps one NavigationMeshInfo, created and reset to defaults in the constructor, and exposes its
 * fields as properties for a property-grid editor. Each getter and setter reads or writes the
 * matching info field directly. The info object itself is hidden from the grid but returned by
 * OpInfo, so code that later builds the mesh reads exactly the values edited here. The attributes
 * carry display names and either a value range or a named value set for the editor.
 */
using System.ComponentModel;

namespace CSUtility.NavigationMesh
{
    public class NavigationMeshInfoOperator : INotifyPropertyChanged
    {
        NavigationMeshInfo mOpInfo;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name; when no handler is attached, nothing
        /// happens.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Returns the same instance that every property below edits, so a caller holding it sees
        /// grid edits at once.
        /// </summary>
        [Browsable(false)]
        public NavigationMeshInfo OpInfo
        {
            get { return mOpInfo; }
        }

        /// <summary>
        /// ResetDefault runs before any property can be read, so the grid opens on the values that
        /// ResetDefault sets.
        /// </summary>
        public NavigationMeshInfoOperator()
        {
            mOpInfo = new NavigationMeshInfo();
            mOpInfo.ResetDefault(); 
        }

        /// <summary>
        /// The range attribute gives the editor bounds, here 0.1 to 1, but the setter itself stores
        /// any float unchanged, including values outside that range.
        /// </summary>
        [DisplayName("栅格大小")]
        [Editor.Editor_ValueWithRange(0.1d, 1d)]
        public float RasterizationCellSize
        {
            get { return mOpInfo.mRasterizationCellSize; }
            set { mOpInfo.mRasterizationCellSize = value; }
        }
        [DisplayName("栅格高度")]
        [Editor.Editor_ValueWithRange(0.1d, 1d)]
        public float RasterizationCellHeight
        {
            get { return mOpInfo.mRasterizationCellHeight; }
            set { mOpInfo.mRasterizationCellHeight = value; }
        }
        [DisplayName("代理高度")]
        [Editor.Editor_ValueWithRange(0.1d, 5d)]
        public float AgentHeight
        {
            get { return mOpInfo.mAgentHeight; }
            set { mOpInfo.mAgentHeight = value; }
        }
        /// <summary>
        /// Unlike agent height, the radius range starts at 0, so a zero radius is allowed in the
        /// editor.
        /// </summary>
        [DisplayName("代理半径")]
        [Editor.Editor_ValueWithRange(0d, 5d)]
        public float AgentRadius
        {
            get { return mOpInfo.mAgentRadius; }
            set { mOpInfo.mAgentRadius = value; }
        }
        [DisplayName("可爬行高度")]
        [Editor.Editor_ValueWithRange(0.1d, 5d)]
        public float AgentMaxClimb
        {
            get { return mOpInfo.mAgentMaxClimb; }
            set { mOpInfo.mAgentMaxClimb = value; }
        }
        /// <summary>
        /// Range 0 to 90, the widest of the float settings apart from the region sizes.
        /// </summary>
        [DisplayName("可爬行角度")]
        [Editor.Editor_ValueWithRange(0d, 90d)]
        public float AgentMaxSlope
        {
            get { return mOpInfo.mAgentMaxSlope; }
            set { mOpInfo.mAgentMaxSlope = value; }
        }
        [DisplayName("最小区域大小")]
        [Editor.Editor_ValueWithRange(0d, 150d)]
        public float MinRegionSize
        {
            get { return mOpInfo.mMinRegionSize; }
            set { mOpInfo.mMinRegionSize = value; }
        }
        [DisplayName("合并区域大小")]
        [Editor.Editor_ValueWithRange(0d, 150d)]
        public float MergedRegionSize
        {
            get { return mOpInfo.mMergedRegionSize; }
            set { mOpInfo.mMergedRegionSize = value; }
        }
        /// <summary>
        /// Stored as a uint and tied to a named value set through DataValue rather than a numeric
        /// range, unlike the float settings.
        /// </summary>
        [DisplayName("三角形分割算法类型")]
        [Support.DataValue("PartitioningAlgorithmType", true)]
        public uint PartitioningAlgorithmType
        {
            get { return mOpInfo.mPartitioningAlgorithm; }
            set { mOpInfo.mPartitioningAlgorithm = value; }
        }
        [DisplayName("多边形最大边缘长度")]
        [Editor.Editor_ValueWithRange(0d, 50d)]
        public float MaxEdgeLength
        {
            get { return mOpInfo.mMaxEdgeLength; }
            set { mOpInfo.mMaxEdgeLength = value; }
        }
        [DisplayName("多边形最大边缘误差")]
        [Editor.Editor_ValueWithRange(0.1d, 3d)]
        public float MaxEdgeError
        {
            get { return mOpInfo.mMaxEdgeError; }
            set { mOpInfo.mMaxEdgeError = value; }
        }
        /// <summary>
        /// Declared as float here and passed straight to mVertsPerPoly, also tied to a named value
        /// set rather than a range.
        /// </summary>
        [DisplayName("多边形顶点个数")]
        [Support.DataValue("VertsPerPoly", true)]
        public float VertsPerPoly
        {
            get { return mOpInfo.mVertsPerPoly; }
            set { mOpInfo.mVertsPerPoly = value; }
        }
        [DisplayName("采样距离")]
        [Editor.Editor_ValueWithRange(0d, 16d)]
        public float SampleDistance
        {
            get { return mOpInfo.mSampleDistance; }
            set { mOpInfo.mSampleDistance = value; }
        }
        [DisplayName("最大采样误差")]
        [Editor.Editor_ValueWithRange(0d, 16d)]
        public float MaxSampleError
        {
            get { return mOpInfo.mMaxSampleError; }
            set { mOpInfo.mMaxSampleError = value; }
        }
        /// <summary>
        /// Range 16 to 128, the only setting whose lower bound is above 1.
        /// </summary>
        [DisplayName("分块网格大小")]
        [Editor.Editor_ValueWithRange(16d, 128d)]
        public float TileSize
        {
            get { return mOpInfo.mTileSize; }
            set { mOpInfo.mTileSize = value; }
        }
    }
}
