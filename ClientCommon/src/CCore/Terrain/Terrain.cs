/*
 * The world's terrain: its grid settings (TerrainInfo), the native height field and the altitude
 * at a point (0 where no terrain is loaded). TerrainInfoOperator is the editable form of the
 * settings a WorldInit keeps, reporting map size changes.
 */
using System;

namespace CCore.Terrain
{
    public class Terrain
    {
        TerrainInfo mInfo;
        public TerrainInfo Info
        {
            get { return mInfo; }
        }

        public IntPtr Inner { get; private set; }

        public Terrain()
        {
            mInfo.ResetDefault();
        }

        /// <summary>
        /// Makes the native height field for these settings.
        /// </summary>
        public void Initialize(TerrainInfo info)
        {
            mInfo = info;
            Cleanup();
            Inner = DllImportAPI.vTerrain_New();
        }

        public void Cleanup()
        {
            if (Inner != IntPtr.Zero)
            {
                CSUtility.DllImportAPI.VIUnknown_Release(Inner);
                Inner = IntPtr.Zero;
            }
        }

        public SlimDX.Vector3 GetStart()
        {
            return mInfo.Start;
        }

        public void GetStartLocation(ref SlimDX.Vector3 start)
        {
            start = mInfo.Start;
        }

        /// <summary>
        /// Loads the terrain level around (x, z) into the native height field.
        /// </summary>
        public bool TravelTo(float x, float z)
        {
            if (Inner == IntPtr.Zero)
                return false;
            DllImportAPI.vTerrain_TravelTo(Inner, x, z);
            return true;
        }

        public float GetXLengthPerLevel()
        {
            return mInfo.GetMeterPerLevelX();
        }

        public float GetZLengthPerLevel()
        {
            return mInfo.GetMeterPerLevelZ();
        }

        public uint GetLevelXCount()
        {
            return mInfo.LevelX;
        }

        public uint GetLevelZCount()
        {
            return mInfo.LevelZ;
        }

        /// <summary>
        /// The terrain's height at (x, z); 0 without a loaded terrain.
        /// </summary>
        public float GetAltitude(float x, float z)
        {
            if (Inner == IntPtr.Zero)
                return 0;
            return DllImportAPI.vTerrain_GetAltitude(Inner, x, z);
        }
    }

    public class TerrainInfoOperator
    {
        TerrainInfo mInfo;
        public TerrainInfo Info
        {
            get { return mInfo; }
        }

        public Action<float> OnUpdateMapSizeX;
        public Action<float> OnUpdateMapSizeZ;

        public TerrainInfoOperator()
        {
            mInfo.ResetDefault();
        }

        public float MapSizeMeterX
        {
            get { return mInfo.GetMeterPerLevelX() * mInfo.LevelX; }
        }

        public float MapSizeMeterZ
        {
            get { return mInfo.GetMeterPerLevelZ() * mInfo.LevelZ; }
        }

        public uint LevelX
        {
            get { return mInfo.LevelX; }
            set
            {
                mInfo.SetParameter(value, mInfo.LevelZ, mInfo.PatchDepthPerLevel, mInfo.MaxPatchTessellationLevel);
                OnUpdateMapSizeX?.Invoke(MapSizeMeterX);
            }
        }

        public uint LevelZ
        {
            get { return mInfo.LevelZ; }
            set
            {
                mInfo.SetParameter(mInfo.LevelX, value, mInfo.PatchDepthPerLevel, mInfo.MaxPatchTessellationLevel);
                OnUpdateMapSizeZ?.Invoke(MapSizeMeterZ);
            }
        }
    }
}
