/*
 * A trail drawn through a list of points (a path line, a sword trail): a strip of segments of
 * TrailWidth, at most TrailPoolSize of them, with the material of a technique. The stand-in
 * engine draws nothing: Initialize, Tick and AllocTrailSegmentsWideView keep nothing.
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

        public void Initialize(Guid techniqueId)
        {
        }

        public void Tick(float time)
        {
        }

        public void AllocTrailSegmentsWideView(List<Vector3> points, Camera.CameraObject eye)
        {
        }

        public void Commit(Graphics.REnviroment renderEnv)
        {
            var m = Matrix.Identity;
            Commit(renderEnv, ref m, renderEnv != null ? renderEnv.Camera : null, IntPtr.Zero, true);
        }
    }
}
