/*
 * Keeps a copy of a walking path, each point lifted by one unit on Y, together with its total
 * length, and draws it as a line chain mesh. UpdatePath replaces the stored points and length.
 * Commit creates and configures the chain mesh on first use, then feeds it the stored points each
 * time it is called.
 */
using System;
using System.Collections.Generic;
using SlimDX;
using CCore.Camera;
using CCore.Effect;
using CCore.Graphics;

namespace CSUtility.NavigationMesh
{
    public class RecastPathLineVisual
    {
        private List<Vector3> m_pathNodes = new List<Vector3>();
        public double length;

        public ChainMesh mQuickMoveChainMesh;
        public RecastPathLineVisual()
        {

        }

        ~RecastPathLineVisual()
        {

        }

                
        /// <summary>
        /// Each stored point is lifted by one unit on Y, but length sums straight-line distances
        /// between the unlifted input points. For example, (0,0,0), (3,4,0), (3,4,12) gives 5 + 12
        /// = 17. Empty or single-point input leaves length at 0. The ref list is only read.
        /// </summary>
        public void UpdatePath(ref List<Vector3> pathNodes)
        {
            m_pathNodes.Clear();
            length = 0;
            for (int i = 0; i < pathNodes.Count; i++)
            {
                Vector3 vec1 = pathNodes[i];
                vec1.Y++;
                m_pathNodes.Add(vec1);
                if (i < pathNodes.Count - 1)
                {
                    length += Math.Sqrt((pathNodes[i + 1].X - pathNodes[i].X) * (pathNodes[i + 1].X - pathNodes[i].X) + (pathNodes[i + 1].Y - pathNodes[i].Y) * (pathNodes[i + 1].Y - pathNodes[i].Y) + (pathNodes[i + 1].Z - pathNodes[i].Z) * (pathNodes[i + 1].Z - pathNodes[i].Z));
                }
            }
        }

        public void Commit(REnviroment renderEnv, ref Matrix matrix, CameraObject eye, IntPtr predicate, bool bCommitDrawingGroup = true)
        {
            // Created lazily on the first Commit, so the mesh exists even when no path has been
            // stored yet.
            if (mQuickMoveChainMesh == null)
            {
                mQuickMoveChainMesh = new ChainMesh();
                mQuickMoveChainMesh.mIsCrossMesh = false;
                mQuickMoveChainMesh.mTrailPoolSize = 200;
                mQuickMoveChainMesh.mSegmentMinDistance = 20f;
                mQuickMoveChainMesh.mTrailWidth = 1f;
                mQuickMoveChainMesh.mSegmentDuration = 10000f;
                mQuickMoveChainMesh.mChainType = Logic.Skill.EEffectChainType.Line;
                mQuickMoveChainMesh.Initialize(CSUtility.Support.IFileConfig.DefaultNavMeshPathLineTechniqueId);
            }

            // Nothing is drawn until UpdatePath has stored at least one point.
            if (m_pathNodes.Count == 0)
                return;

            
            mQuickMoveChainMesh.Tick((float)length);
            
            mQuickMoveChainMesh.AllocTrailSegmentsWideView(m_pathNodes, renderEnv.Camera);

            mQuickMoveChainMesh.Commit(renderEnv);
            
        }
    }
}
