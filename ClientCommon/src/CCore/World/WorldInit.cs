/*
 * Holds the settings a world is made from, shown in a property grid: background music, weather
 * system id, scene graph parameters, whether there is terrain and the terrain parameters. Each
 * setter stores the value and raises OnPropertyChanged with the property's name. The scene graph
 * setter also updates the base's SceneGraphType. The terrain setter, like the constructor, copies
 * the terrain's map size in metres into MapSizeX and MapSizeZ and hooks its size handlers.
 * World.Initialize(absFolder, name) reads SceneGraphInfo to decide which scene graph to make.
 */
using System;
using CSUtility.Support;
using CSUtility.Editor;
using System.ComponentModel;
using CSUtility;
using CCore.Terrain;

namespace CCore.World
{
    public class WorldInit : CSUtility.Map.WorldInit
    {
        protected string mBackgroundMusic = "";
        [DataValue("BackgroundMusic", true), Editor_PropertyGridDataTemplate("SoundSet", null)]
        [Category("基础属性"), DisplayName("背景音乐")]
        public string BackgroundMusic 
        {
            get { return mBackgroundMusic; }
            set 
            {
                mBackgroundMusic = value;
                IsDirty = true;
                OnPropertyChanged("BackgroundMusic");
            }
        }

        private Guid mWeatherSystemId = Guid.Empty;
        [Category("基础属性"), DisplayName("天气系统")]
        [Browsable(false)]
        [DataValue("WeatherSystemId", true)]
        public Guid WeatherSystemId
        {
            get { return mWeatherSystemId; }
            set
            {
                mWeatherSystemId = value;
                // Unlike the other setters, this one leaves IsDirty unchanged.
                OnPropertyChanged("WeatherSystemId");
            }
        }

        private CCore.Scene.SceneGraphInfo mSceneGraphInfo = new CCore.Scene.SingleSceneGraphInfo();
        [DataValue("SceneGraphInfo", true)]
        [Category("场景"), DisplayName("场景参数")]
        public CCore.Scene.SceneGraphInfo SceneGraphInfo 
        {
            get { return mSceneGraphInfo; }
            set 
            {
                mSceneGraphInfo = value;
                // The base's SceneGraphType is kept in step with the new info.
                SceneGraphType = mSceneGraphInfo.SceneGraphType;
                IsDirty = true;
                OnPropertyChanged("SceneGraphInfo");
            }
        }

        private bool mContainsTerrain;
        [DataValue("ContainsTerrain", true)]
        [DisplayName("是否包含地形"), Category("地形")]
        public bool ContainsTerrain
        {
            get { return mContainsTerrain; }
            set 
            {
                mContainsTerrain = value;
                IsDirty = true;
                OnPropertyChanged("ContainsTerrain");
            }
        }

        private TerrainInfoOperator mTerrainInfo = new TerrainInfoOperator();
        [DataValue("TerrainInfo", true)]
        [Category("地形"), DisplayName("地形参数")]
        public TerrainInfoOperator TerrainInfo 
        {
            get{ return mTerrainInfo; }
            set 
            {
                mTerrainInfo = value;
                // A null value is stored as is, and MapSizeX and MapSizeZ keep their previous
                // values.
                if (mTerrainInfo != null)
                {
                    MapSizeX = mTerrainInfo.MapSizeMeterX;
                    MapSizeZ = mTerrainInfo.MapSizeMeterZ;
                    // These handlers copy any size the terrain info reports through them into
                    // MapSizeX and MapSizeZ.
                    mTerrainInfo.OnUpdateMapSizeX = delegate(float size)
                    {
                        MapSizeX = size;
                    };
                    mTerrainInfo.OnUpdateMapSizeZ = delegate(float size)
                    {
                        MapSizeZ = size;
                    };
                }
                IsDirty = true;
                OnPropertyChanged("TerrainInfo");
            }
        }

        public WorldInit()
        {
            // Only the default info is reset here; a value later set through SceneGraphInfo is
            // stored without a reset.
            mSceneGraphInfo.ResetDefault();
            // The map size starts from the default terrain info, and the same size handlers as in
            // the TerrainInfo setter are hooked.
            MapSizeX = mTerrainInfo.MapSizeMeterX;
            MapSizeZ = mTerrainInfo.MapSizeMeterZ;
            mTerrainInfo.OnUpdateMapSizeX = delegate(float size)
            {
                MapSizeX = size;
            };
            mTerrainInfo.OnUpdateMapSizeZ = delegate(float size)
            {
                MapSizeZ = size;
            };
        }
    }
}
