/*
 * A trail drawn through a list of points (a path line, a sword trail): a strip of segments of
 * TrailWidth, at most TrailPoolSize of them, with the material of a technique.
 */
using System;
using System.Collections.Generic;
using SlimDX;

namespace CCore.Effect
{
    public class ChainMesh : Component.Visual
    {
        public bool mIsCrossMesh = true;
        public int mTrailPoolSize = 100;
        public float mSegmentMinDistance = 0.1f;
        public float mTrailWidth = 1.0f;
        public float mSegmentDuration = 1000.0f;
        public Logic.Skill.EEffectChainType mChainType = Logic.Skill.EEffectChainType.Line;

        List<Vector3> mSegments = new List<Vector3>();
        public Material.Material Material { get; private set; }
        public float Time { get; private set; }

        public void Initialize(Guid techniqueId)
        {
            Material = Engine.Instance.Client.Graphics.MaterialMgr.LoadTechnique(techniqueId);
        }

        public void Tick(float time)
        {
            Time = time;
        }

        /// <summary>
        /// Takes the points as the trail's segment ends, facing the camera; points nearer than
        /// SegmentMinDistance to the previous one are merged, and only TrailPoolSize are kept.
        /// </summary>
        public void AllocTrailSegmentsWideView(List<Vector3> points, Camera.CameraObject eye)
        {
            mSegments.Clear();
            foreach (var p in points)
            {
                if (mSegments.Count >= mTrailPoolSize)
                    break;
                if (mSegments.Count > 0 && Vector3.Distance(mSegments[mSegments.Count - 1], p) < mSegmentMinDistance && mSegments.Count < points.Count - 1)
                    continue;
                mSegments.Add(p);
            }
        }

        public void Commit(Graphics.REnviroment renderEnv)
        {
            var m = Matrix.Identity;
            Commit(renderEnv, ref m, renderEnv != null ? renderEnv.Camera : null, IntPtr.Zero, true);
        }
    }
}
