/*
 * What an actor shows: the base of meshes, effects, lights and helper volumes. It keeps its
 * setup, its host actor, the render layer and group it commits into and whether it is shown.
 * The stand-in engine draws nothing, so Commit only hands the visual to the render environment.
 */
using System;

namespace CCore.Component
{
    public class VisualInit : CSUtility.Support.Copyable
    {
        bool mCastShadow = false;
        [CSUtility.Support.AutoSaveLoad]
        public bool CastShadow
        {
            get { return mCastShadow; }
            set { mCastShadow = value; }
        }

        public override bool CopyFrom(CSUtility.Support.ICopyable srcData)
        {
            var src = srcData as VisualInit;
            if (src == null)
                return false;
            CastShadow = src.CastShadow;
            return true;
        }
    }

    public class Visual : CSUtility.Support.Copyable
    {
        protected VisualInit mVisualInit;
        public VisualInit VisualInit
        {
            get { return mVisualInit; }
        }

        protected RLayer mLayer = RLayer.RL_DSBase;
        public RLayer Layer
        {
            get { return mLayer; }
            set { mLayer = value; }
        }

        protected RGroup mGroup = RGroup.RL_Normal;
        public RGroup Group
        {
            get { return mGroup; }
            set { mGroup = value; }
        }

        bool mVisible = true;
        public virtual bool Visible
        {
            get { return mVisible; }
            set { mVisible = value; }
        }

        public World.Actor HostActor { get; set; }

        /// <summary>
        /// Time the visual's animations and materials run at, when set (0: the engine's time).
        /// </summary>
        public long CustomTime { get; set; }

        public virtual bool Initialize(VisualInit init, World.Actor host)
        {
            mVisualInit = init;
            HostActor = host;
            return true;
        }

        public virtual void Cleanup()
        {
        }

        public virtual void Tick(World.Actor host, long elapsedMillisecond)
        {
        }

        public virtual void Commit(Graphics.REnviroment renderEnv, ref SlimDX.Matrix matrix, Camera.CameraObject eye, IntPtr predicate, bool bCommitDrawingGroup = true)
        {
            if (Visible && renderEnv != null)
                renderEnv.CommitVisual(this);
        }

        public void Commit(Graphics.REnviroment renderEnv, ref SlimDX.Matrix matrix, Camera.CameraObject eye)
        {
            Commit(renderEnv, ref matrix, eye, IntPtr.Zero, true);
        }

        public virtual void SetHitProxyAll(uint hitProxy)
        {
        }

        public virtual void GetAABB(ref SlimDX.Vector3 vMin, ref SlimDX.Vector3 vMax)
        {
            vMin = -SlimDX.Vector3.UnitXYZ * 0.5f;
            vMax = SlimDX.Vector3.UnitXYZ * 0.5f;
        }
    }
}
