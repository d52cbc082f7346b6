/*
 * Ground markers: a decal drawn with a technique, and a region marker whose radius and material
 * are set by its owner. Both are shown or hidden through Visible.
 */
using System;

namespace CCore.World
{
    public class DecalActorInit : ActorInit
    {
        public DecalActorInit()
        {
            GameType = (byte)CSUtility.Component.EActorGameType.Decal;
            SceneFlag = CSUtility.Component.enActorSceneFlag.Dynamic;
            CastShadow = false;
        }
    }

    public class DecalActor : Actor
    {
        Material.Material mMaterial;
        Guid mTechId;
        /// <summary>
        /// The technique the decal is drawn with.
        /// </summary>
        public Guid TechId
        {
            get { return mTechId; }
            set
            {
                mTechId = value;
                mMaterial = Engine.Instance.Client.Graphics.MaterialMgr.LoadTechnique(value);
            }
        }
        public Material.Material Material
        {
            get { return mMaterial; }
        }

        public override bool Initialize(CSUtility.Component.ActorInitBase init)
        {
            base.Initialize(init);
            if (Visual == null)
            {
                Visual = new Component.Visual();
                Visual.Initialize(new Component.VisualInit(), this);
            }
            return true;
        }
    }

    public class IRegionActor : Actor
    {
        public bool RegionActivity { get; set; }
        public float Radius { get; private set; }

        public override bool Initialize(CSUtility.Component.ActorInitBase init)
        {
            base.Initialize(init);
            if (Visual == null)
            {
                Visual = new Component.Visual();
                Visual.Initialize(new Component.VisualInit(), this);
            }
            if (mPlacement == null)
                SetPlacement(new CSUtility.Component.StandardPlacement(this));
            return true;
        }

        /// <summary>
        /// Takes the technique the region is drawn with (the stand-in engine draws nothing).
        /// </summary>
        public void SetRegionMaterial(Guid techId)
        {
        }

        public void SetRadius(float radius)
        {
            Radius = radius;
            mPlacement?.SetScale(new SlimDX.Vector3(radius, radius, radius));
        }
    }
}

namespace CCore.Component
{
    public class RegionInit : World.ActorInit
    {
        public RegionInit()
        {
            GameType = (byte)CSUtility.Component.EActorGameType.Decal;
            SceneFlag = CSUtility.Component.enActorSceneFlag.Dynamic;
        }
    }
}
