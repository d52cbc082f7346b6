/*
 * Places a cylinder in the scene that cuts a dynamic obstacle into the Recast navigation mesh and
 * keeps its saved transform in step with its placement. Planting creates the actor with a fresh
 * Guid and adds it to the static planted list. Initialize hooks the placement's location, rotation
 * and scale events, and the first location change of a planted actor then adds the obstacle.
 * Editor edits rebuild the obstacle through the End-then-Begin flag pair, and Tick drops both the
 * obstacle and the list entry while the block type is hidden.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using CSUtility;
using CCore;
using CSUtility.Component;
using CSUtility.Support;
using CSUtility.NavigationMesh;
using CCore.EditorAssist;
using Map = CSUtility.Map;

namespace CCore.World
{
    [PlantAble("对象.导航网格动态碰撞体","","")]     
    public class NavMeshDynamicBlockActor : Actor, IPlantAbleObject
    {
        /// <summary>
        /// Cleared after the first location change of a planted actor, so the automatic obstacle
        /// creation happens once; later rebuilds go through the edit flag.
        /// </summary>
        public bool newAdd = true;
        /// <summary>
        /// Holds actors created by GetPlantActor; only members of this list get their obstacle
        /// added on their first move, and Tick removes an actor from it while its type is hidden.
        /// </summary>
        public static List<NavMeshDynamicBlockActor> plantedActors = new List<NavMeshDynamicBlockActor>();
        /// <summary>
        /// Optional static hook, run at the end of LoadSceneData only when the actor carries block
        /// data.
        /// </summary>
        public static Action<NavMeshDynamicBlockActor> LoadSceneDataRPCAction = null;

        /// <summary>
        /// recast动态障碍碰撞体的索引
        /// </summary>
        public UInt32 RecastDynamicObstacleIndex;
        /// <summary>
        /// 在场景编辑器中已经编辑的动态碰撞体
        /// </summary>
        public bool IsEditObstacle;

        #region IPlantActor
        public Actor GetPlantActor(World world)
        {
            Map.DynamicBlock.NavMeshDynamicBlockActorInit init = new Map.DynamicBlock.NavMeshDynamicBlockActorInit();
            // Each planted block gets its own new Guid, which also becomes the actor id and so the
            // source of its hit proxy.
            init.NavMeshDynamicBlockData.Id = Guid.NewGuid();

            NavMeshDynamicBlockActor actor = new NavMeshDynamicBlockActor(init.NavMeshDynamicBlockData.Id);
            actor.Initialize(init);
            actor.ActorName = Program.GetActorIndexName("导航网格动态碰撞体");
            plantedActors.Add(actor);

            return actor;
        }

        public Actor GetPreviewActor(World world)
        {
            // Turns the block type's visibility on first, because Tick hides the visual and
            // removes the obstacle of any block whose type is not shown.
            if (Program.IsActorTypeShow(world, Program.NavMeshDynamicBlockTypeName) == false)
                Program.SetActorTypeShow(world, Program.NavMeshDynamicBlockTypeName, true);

            Map.DynamicBlock.NavMeshDynamicBlockActorInit init = new Map.DynamicBlock.NavMeshDynamicBlockActorInit();
            init.NavMeshDynamicBlockData.Id = Guid.NewGuid();

            // Unlike GetPlantActor, the preview actor is not added to plantedActors, so moving it
            // never adds an obstacle.
            NavMeshDynamicBlockActor actor = new NavMeshDynamicBlockActor(init.NavMeshDynamicBlockData.Id);
            actor.Initialize(init);
            return actor;
        }

        public object GetPropertyShowObject()
        {
            return null;
        }
        #endregion

        #region NavMeshDynamicBlock Attribute
        public bool IsBlock
        {
            get
            {
                // Reads fall back to true when the actor has no block init data, and writes are
                // then dropped.
                var init = mActorInit as Map.DynamicBlock.NavMeshDynamicBlockActorInit;
                if (init == null || init.NavMeshDynamicBlockData == null)
                    return true;
                return init.NavMeshDynamicBlockData.IsBlock;
            }
            set
            {
                var init = mActorInit as Map.DynamicBlock.NavMeshDynamicBlockActorInit;
                if (init == null || init.NavMeshDynamicBlockData == null)
                    return;
                init.NavMeshDynamicBlockData.IsBlock = value;
            }
        }
        #endregion

        /// <summary>
        /// 使用默认参数构造一个Actor
        /// </summary>
        public NavMeshDynamicBlockActor()
            : base()
        {
            mId = GenId();
        }

        /// <summary>
        /// Called when the navigation mesh is removed; drops this block's obstacle by its stored
        /// index.
        /// </summary>
        public override void OnNavMeshRemoved()
        {
            RecastObject.Instance.RemoveDynamicObstacle(RecastDynamicObstacleIndex);
        }

        /// <summary>
        /// 用id构造一个运行期物件
        /// </summary>
        public NavMeshDynamicBlockActor(System.Guid id)
        {
            mId = id;
        }

        /// <summary>
        /// 清除数据
        /// </summary>
        public override void Cleanup()
        {
            // Unsubscribes the three placement handlers set in Initialize before the placement
            // itself is cleaned up.
            base.Cleanup();
            if (this.Placement != null)
            {
                Placement.OnLocationChanged -= OnLocationChanged;
                Placement.OnRotationChanged -= OnRotationChanged;
                Placement.OnScaleChanged -= OnScaleChanged;

                Placement.Cleanup();
            }
        }

        ~NavMeshDynamicBlockActor()
        {
            Cleanup();
        }

        public void OnDynamicObstacleUpdateEnd()
        {
            // Marks an editor change as pending; OnDynamicObstacleUpdateBegin consumes the mark.
            IsEditObstacle = true;
        }

        public void DynamicObstacleUpdate()
        {
            RecastObject.Instance.RemoveDynamicObstacle(RecastDynamicObstacleIndex);
            // Replaces the obstacle by removing the old index first, then adding a new one at the
            // placement location with radius half the larger of Scale.X and Scale.Z and height
            // Scale.Y; scale (4, 2, 6) gives radius 3 and height 2.
            RecastDynamicObstacleIndex = RecastObject.Instance.AddDynamicObstacle(mPlacement.Location.X, mPlacement.Location.Y,
    mPlacement.Location.Z, mPlacement.Scale.X > mPlacement.Scale.Z ? mPlacement.Scale.X / 2.0f : mPlacement.Scale.Z / 2.0f, mPlacement.Scale.Y);
        }
        
        public void OnDynamicObstacleUpdateBegin()
        {
            //操作场景编辑界面使得动态碰撞体改变
            if (IsEditObstacle)
            {
                // Rebuilds once per End call and then clears the flag, so a Begin without a
                // preceding End does nothing.
                DynamicObstacleUpdate();
                IsEditObstacle = false;
            }
        }

        private void OnLocationChanged(IPlacement placement, ref SlimDX.Vector3 loc)
        {
            // A planted actor gets its obstacle at its first move, once it has a location; preview
            // actors and later moves skip this step.
            if (plantedActors.Contains(this) && newAdd)
            {
                DynamicObstacleUpdate();
                newAdd = false;
            }
            var init = mActorInit as Map.DynamicBlock.NavMeshDynamicBlockActorInit;
            if (init == null || init.NavMeshDynamicBlockData == null)
                return;
            // Copies the whole placement matrix into the block data so the saved transform matches
            // location, rotation and scale; the rotation and scale handlers do the same, and none
            // of them rebuild the obstacle.
            init.NavMeshDynamicBlockData.TransMatrix = this.mPlacement.mMatrix;
        }

        private void OnRotationChanged(IPlacement placement, ref SlimDX.Quaternion rot)
        {
            var init = mActorInit as Map.DynamicBlock.NavMeshDynamicBlockActorInit;
            if (init == null || init.NavMeshDynamicBlockData == null)
                return;
            init.NavMeshDynamicBlockData.TransMatrix = this.mPlacement.mMatrix;
        }

        private void OnScaleChanged(IPlacement placement, ref SlimDX.Vector3 scale)
        {
            var init = mActorInit as Map.DynamicBlock.NavMeshDynamicBlockActorInit;
            if (init == null || init.NavMeshDynamicBlockData == null)
                return;
            init.NavMeshDynamicBlockData.TransMatrix = this.mPlacement.mMatrix;
        }

        /// <summary>
        /// Actor的初始化函数
        /// </summary>
        /// <param name="_init">运行物件的初始化数据</param>
        public override bool Initialize(ActorInitBase _init)
        {
            // Unhooks the handlers of any earlier placement first, so initializing again does not
            // subscribe the events twice.
            Cleanup();

            if (base.Initialize(_init) == false)
                return false;

            //初始化位置,旋转,缩放的数据
            SetPlacement(new StandardPlacement(this));

            Placement.OnLocationChanged += OnLocationChanged;
            Placement.OnRotationChanged += OnRotationChanged;
            Placement.OnScaleChanged += OnScaleChanged;

            //显示模型
            CCore.Mesh.Mesh mesh = new CCore.Mesh.Mesh();
            CCore.Mesh.MeshInit meshinit = new CCore.Mesh.MeshInit();
            {
                CCore.Mesh.MeshInitPart part = new CCore.Mesh.MeshInitPart();
                part.MeshName = IFileConfig.CylinderMesh;
                part.Techs.Add(IFileConfig.DefaultSkeletonMaterialTechniqueId);
                meshinit.MeshInitParts.Add(part);
            }
            // Makes the cylinder pickable; its hit proxy comes from the actor Id, so an editor
            // pick resolves to this actor.
            meshinit.CanHitProxy = true;
            mesh.Initialize(meshinit, this);
            mesh.SetHitProxyAll(Graphics.HitProxyMap.Instance.GenHitProxy(Id));
            Visual = mesh;            
            return true;
        }

        public override string GetLayerName()
        {
            return "NavMeshDynamicBlock";
        }

        public override void Tick(long elapsedMillisecond)
        {
            base.Tick(elapsedMillisecond);

            if (Visual != null)
            {
                // While the block type is hidden, every tick removes the obstacle and unregisters
                // the actor, so a hidden block stops affecting pathfinding.
                if (Program.IsActorTypeShow(this.World, Program.NavMeshDynamicBlockTypeName))
                {
                    this.Visual.Visible = true;
                }
                else
                {
                    RecastObject.Instance.RemoveDynamicObstacle(RecastDynamicObstacleIndex);
                    plantedActors.Remove(this);
                    this.Visual.Visible = false;
                }
            }
        }

        public override object GetShowPropertyObj()
        {
            // The property grid is given the block data itself, or nothing when the init is of
            // another type.
            Map.DynamicBlock.NavMeshDynamicBlockActorInit init = mActorInit as Map.DynamicBlock.NavMeshDynamicBlockActorInit;
            if (init != null)
                return init.NavMeshDynamicBlockData;
            return null;
        }

        public override bool LoadSceneData(CSUtility.Support.XndAttrib attribute)
        {
            if (base.LoadSceneData(attribute) == false)
                return false;

            //加载导航网格动态碰撞体数据
            Map.DynamicBlock.NavMeshDynamicBlockActorInit init = mActorInit as Map.DynamicBlock.NavMeshDynamicBlockActorInit;
            // Missing block data does not fail the load; it only skips the hook.
            if (init == null || init.NavMeshDynamicBlockData == null)
                return true;
            LoadSceneDataRPCAction?.Invoke(this);
            return true;
        }
    }
}
