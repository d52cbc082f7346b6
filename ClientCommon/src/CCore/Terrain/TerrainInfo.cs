using System;

namespace CCore.Terrain
{
    /// <summary>
    /// struct containing high level info
    /// </summary>
    public struct TerrainInfo
    {
        /// <summary>
        /// step size between heightmap points
        /// </summary>
        public SlimDX.Vector3 GridStep;
        /// <summary>
        /// startpoint of the mesh
        /// </summary>
        public SlimDX.Vector3 Start;
        /// <summary>
        /// # of levels in the mesh
        /// </summary>
        public uint LevelX;
        /// <summary>
        /// # of levels in the mesh
        /// </summary>
        public uint LevelZ;
        /// <summary>
        /// # of 2^depth
        /// </summary>
        public uint PatchDepthPerLevel;
        /// <summary>
        /// # of patches per level of the mesh = 2^PatchDepthPerLevel
        /// </summary>
        public uint PatchPerLevelX;
        /// <summary>
        ///  # of patches per level of the mesh = 2^PatchDepthPerLevel
        /// </summary>
        public uint PatchPerLevelZ;
        /// <summary>
        /// # of tessleation level per patch. This is what determines the density of the mesh = 2^TessellationLevel
        /// </summary>
        public uint MaxPatchTessellationLevel;
        public uint GridPerPatchX;
        public uint GridPerPatchZ;
        public void ResetDefault()
        {
            LevelX = LevelZ = 4;
            PatchDepthPerLevel = 2;
            PatchPerLevelX = PatchPerLevelZ = (uint)Math.Pow(2, PatchDepthPerLevel);
            MaxPatchTessellationLevel = 3;
            GridPerPatchX = GridPerPatchZ = (uint)Math.Pow(2, MaxPatchTessellationLevel);
            GridStep.X = GridStep.Z = 1.0f;
            GridStep.Y = 0.1f;
            Start.X = Start.Y = Start.Z = 0.0f;
        }
        public void SetParameter(uint x,uint z,uint PatchLevel,uint Tesselation)
        {
            LevelX = x;
            LevelZ = z;
            PatchDepthPerLevel = PatchLevel;
            MaxPatchTessellationLevel = Tesselation;
            PatchPerLevelX = PatchPerLevelZ = (uint)Math.Pow(2, PatchDepthPerLevel);
            GridPerPatchX = GridPerPatchZ = (uint)Math.Pow(2, MaxPatchTessellationLevel);
            GridStep.X = GridStep.Z = 1.0f;
            GridStep.Y = 0.1f;
            Start.X = Start.Y = Start.Z = 0.0f;
        }
        
        public float GetMeterPerPatchX()
        {
            return GridStep.X * GridPerPatchX;
        }
        public float GetMeterPerPatchZ()
        {
            return GridStep.Z * GridPerPatchZ;
        }
        public float GetMeterPerLevelX()
        {
            return GridStep.X * GridPerPatchX * PatchPerLevelX;
        }
        public float GetMeterPerLevelZ()
        {
            return GridStep.Z * GridPerPatchZ * PatchPerLevelZ;
        }
    }
}
