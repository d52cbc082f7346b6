/*
 * Keeps per-template pools of cloned meshes so callers can borrow and return copies instead of
 * building new ones. MeshPoolManager maps a template id to a MeshPool that it creates on first
 * use, and it does this under a lock. Each pool keeps every clone it made in one list and the idle
 * clones in a linked list. It hands out the head of that list and appends returned copies at the
 * tail. CachedMesh asks the manager during Cleanup so that idle pooled copies keep their
 * resources. Shutdown goes through MeshPoolManager.Cleanup, which empties the idle lists before
 * cleaning each clone.
 */
namespace CCore.Graphics
{
    using System;
    using System.Collections.Generic;
    using CSUtility.Support;
    using CSUtility.Performance;
    using CCore.Mesh;
    using CCore.World;

    public class CachedMeshPart : MeshPart
    {
        public override void Cleanup()
        {
            base.Cleanup();
        }
    }

    /// <summary>
    /// 专门用于Cache的Mesh
    /// </summary>
    public class CachedMesh : Mesh
    {
        public override void Cleanup()
        {
            // With no client there is no pool manager to ask, so cleanup is skipped altogether.
            if (Engine.Instance.Client == null)
                return;
            // Contains scans only the idle lists, so a copy waiting in a pool keeps its resources,
            // while a copy that is currently handed out is cleaned normally.
            if (Engine.Instance.Client.Graphics.MeshPoolMgr.Contains(this))
                return;

            base.Cleanup();
        }

        public override void Cleanup_MeshParts()
        {
            base.Cleanup_MeshParts();
        }

        /// <summary>
        /// Cloning into a CachedMesh fills it with CachedMeshPart parts rather than plain MeshPart.
        /// </summary>
        protected override MeshPart CreateMeshPartForClone()
        {
            return new CachedMeshPart();
        }

        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            var data = srcData as CachedMesh;

            this.MainMeshVisible = data.MainMeshVisible;
            this.SimplifyMeshVisible = data.SimplifyMeshVisible;
            this.PathMeshVisible = data.PathMeshVisible;
            this.HostActor = data.HostActor;
            // Physics and component-host data are copied into objects this mesh already has; when
            // this side has none, the source's data is not taken over.
            this.PhysicsComponent?.CopyFrom(data.PhysicsComponent);
            this.CanHitProxy = data.CanHitProxy;
            this.BlockNavigation = data.BlockNavigation;
            this.NeedCalcFullSkeleton = data.NeedCalcFullSkeleton;
            this.FadePercent = data.FadePercent;
            this.IsStartFadeIn = data.IsStartFadeIn;
            this.IsStartFadeOut = data.IsStartFadeOut;
            this.EdgeDetectColor = data.EdgeDetectColor;
            this.EdgeDetectMode = data.EdgeDetectMode;
            this.EdgeDetectHightlight = data.EdgeDetectHightlight;
            this.SocketComponentInfo = data.SocketComponentInfo;
            this.ComponentHostMesh?.CopyFrom(data.ComponentHostMesh);
            this.ComponentHostWorld = data.ComponentHostWorld;
            this.Visible = data.Visible;
            this.Layer = data.Layer;
            this.CustomTime = data.CustomTime;
            return true;
        }
    }

    /// <summary>
    /// Mesh池管理器，管理不同Mesh池，不同的Mesh池按照模型类型划分
    /// 
    /// 管理Mesh的获取和释放操作
    /// </summary>
    public class MeshPoolManager
    {
        /// <summary>
        /// 每次需要分配新的内存时，会的一次分配指定数量的Mesh个数
        /// </summary>
        public static int MeshGrowNumber = 2;

        /// <summary>
        /// These totals span every manager: clones created, copies currently out (raised on alloc,
        /// lowered on free), and allocations ever made.
        /// </summary>
        public static int AllPoolMeshNumber = 0;
        public static int TotalAliveNumber = 0;
        public static int TotalAllocNumber = 0;

        /// <summary>
        /// Keyed by mesh template id; a pool is added on the first request for that template.
        /// </summary>
        private Dictionary<Guid, MeshPool> Pools = new Dictionary<Guid, MeshPool>();

        public void Cleanup()
        {
            foreach (var pair in Pools)
            {
                pair.Value.Cleanup();
            }
            Pools.Clear();
        }

        public int GetPoolNumber()
        {
            return Pools.Count;
        }

        // 获取一个Mesh之后需要释放
        public Mesh AllocMesh(Guid meshTemplateId, MeshInit meshInit, Actor host)
        {
            lock(this)
            {
                MeshPool pool;
                if (Pools.TryGetValue(meshTemplateId, out pool) == false)
                {
                    var tpl = MeshTemplateMgr.Instance.FindMeshTemplate(meshTemplateId);
                    if (tpl == null)
                    {
                        // An unknown template yields null and creates no pool, so a later request
                        // repeats the lookup.
                        return null;
                    }
                    pool = new MeshPool(tpl);
                    Pools[meshTemplateId] = pool;
                }
                return pool.AllocMesh(meshTemplateId, meshInit, host);
            }

        }

        // 释放一个Mesh，
        public void FreeMesh(Mesh mesh)
        {
            lock(this)
            {
                MeshPool pool;
                // The lookup uses the template id stamped on the mesh at allocation; a mesh whose
                // id has no pool is ignored.
                if (Pools.TryGetValue(mesh.MeshTemplateID, out pool) == false)
                {
                    return;
                }
                pool.FreeMesh(mesh);
            }
        }

        public bool Contains(Mesh mesh)
        {
            lock (this)
            {
                // Cost grows with the number of idle meshes across all pools, and
                // CachedMesh.Cleanup calls this on every cleanup.
                foreach (var pair in Pools)
                {
                    if (pair.Value.Contains(mesh))
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// MeshPool可以理解为在Mesh内存池前封装一个繁忙状态和空闲状态
        /// 
        /// 当需要的时候加入到繁忙状态，不用的时候加入到空闲状态
        /// </summary>
        private class MeshPool
        {
            private static PerfCounter mAllocTimer = PerfCounter.GetPerfCounter("MeshPoolManager.AllocMesh", true);
            private static PerfCounter mInitTimer = PerfCounter.GetPerfCounter("MeshPoolManager.Init", true);
            private MeshTemplate MeshTemplate;
            public int AllocedNumber;
            /// <summary>
            /// Holds the idle copies ready to hand out; a copy is here only while it is not in use.
            /// </summary>
            private LinkedList<Mesh> Meshes = new LinkedList<Mesh>();
            /// <summary>
            /// Holds every clone this pool created, idle or handed out, so shutdown can reach them
            /// all.
            /// </summary>
            private List<Mesh> Holder = new List<Mesh>();

            public MeshPool(MeshTemplate tpl)
            {
                MeshTemplate = tpl;
            }

            public void Cleanup()
            {
                // Clearing the idle list first makes Contains false for these meshes, which lets
                // CachedMesh.Cleanup run its base cleanup instead of returning early.
                Meshes.Clear();
                foreach(var i in Holder)
                {
                    i.Cleanup();
                }
                Holder.Clear();
            }

            public Mesh AllocMesh(Guid meshTemplateId, MeshInit meshInit, Actor host)
            {
                mAllocTimer.Begin();

                if (Meshes.Count == 0)
                {
                    int growNum = MeshGrowNumber;
                    // A fresh pool starts with 5 clones, and later refills add MeshGrowNumber.
                    // With the default 2, the first request creates 5, and a sixth request with
                    // none returned creates 2 more, making AllocedNumber 7.
                    if(AllocedNumber == 0)
                    {
                        growNum = 5;
                    }
                    for (int i = 0; i < growNum; i++)
                    {
                        Mesh mesh = MeshTemplate.TemplateMesh.CloneMesh(new CachedMesh());
                        Holder.Add(mesh);
                        Meshes.AddLast(mesh);
                    }
                    AllocedNumber += growNum;
                    AllPoolMeshNumber += growNum;
                }
                ++MeshPoolManager.TotalAllocNumber;
                ++MeshPoolManager.TotalAliveNumber;

                var ret = Meshes.First.Value;
                // FreeMesh takes back only flagged meshes and clears the flag, so a second free of
                // the same mesh does nothing.
                ret.IsPoolAlloc = true;
                if (meshInit != null)
                {
                    mInitTimer.Begin();
                    // Without meshInit, the copy is handed out with whatever state it kept from
                    // cloning or earlier use, apart from the sockets reset on free.
                    ret.InitializeByClone(meshInit, host);
                    mInitTimer.End();
                }
                // Stamping the template id is what lets MeshPoolManager.FreeMesh find this pool
                // again.
                ret._SetMeshTemplateID(meshTemplateId);
                Meshes.RemoveFirst();

                mAllocTimer.End();
                return ret;
            }

            public void FreeMesh(Mesh mesh)
            {
                if (mesh.IsPoolAlloc == false)
                {
                    return;
                }
                mesh.IsPoolAlloc = false;
                mesh.ResetSocketComponets();
                // Returned copies go to the tail while allocation takes the head, so idle copies
                // are reused in the order they came back.
                Meshes.AddLast(mesh);
                --MeshPoolManager.TotalAliveNumber;
            }

            public bool Contains(Mesh mesh)
            {
                foreach (var i in Meshes)
                {
                    if (i == mesh)
                        return true;
                }
                return false;
            }


        }
    }
}
