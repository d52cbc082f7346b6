/*
 * Provides an editor volume that, when built, samples which static actors are visible from within
 * its box and stores them in a native quadtree keyed by the volume's own Id. The editor fetches a
 * settings object through GetPropertyShowObject, which keeps a template actor. Planting and
 * previewing duplicate that template, so edited settings carry over, and give the new actor a hit
 * proxy for picking. Build reads the volume's box, runs the visibility pass through the shared
 * PreCheckVisibilityAssist, then creates the tree, adds each resolved actor and finally generates
 * it, in that order.
 */
using System;
using CSUtility.Support;
using CSUtility.Component;
using CCore.EditorAssist;
using CCore.World;
using CCore.Component;
using CCore.Graphics;
using CSUtility;
namespace CCore.Scene
{
    [PlantAble("场景.场景可见对象裁剪预处理体(QT)", "", "用于预处理场景可见对象，处理后内部对象管理使用四叉树")]
    public class PreCheckVisibilityVolumeActor_QTree : CCore.World.Actor, IPlantAbleObject
    {
        /// <summary>
        /// Template actor set by GetPropertyShowObject. While it is null, a freshly initialised
        /// actor with default settings is used instead.
        /// </summary>
        PreCheckVisibilityVolumeActor_QTree mPropertyObject;
        public CCore.World.Actor GetPlantActor(CCore.World.World world)
        {
            PreCheckVisibilityVolumeActor_QTree actor = new PreCheckVisibilityVolumeActor_QTree();
            var init = new PreCheckVisibilityVolumeActorInit_QTree();
            actor.Initialize(init);
            if(mPropertyObject != null)
            {
                actor = mPropertyObject.Duplicate() as PreCheckVisibilityVolumeActor_QTree;
            }
            actor.Visual.SetHitProxyAll(HitProxyMap.Instance.GenHitProxy(actor.Id));
            // Only planted actors get an indexed display name; preview actors do not.
            actor.ActorName = Program.GetActorIndexName("预处理可见裁剪(QT)");
            return actor;
        }
        public CCore.World.Actor GetPreviewActor(CCore.World.World world)
        {
            // Makes sure this volume type is shown in the world before a preview is returned.
            if (!Program.IsActorTypeShow(world, PreCheckVisibilityVolumeAssistTypeName))
            {
                Program.SetActorTypeShow(world, PreCheckVisibilityVolumeAssistTypeName, true);
            }

            PreCheckVisibilityVolumeActor_QTree actor = new PreCheckVisibilityVolumeActor_QTree();
            var init = new PreCheckVisibilityVolumeActorInit_QTree();
            actor.Initialize(init);
            if (mPropertyObject != null)
            {
                actor = mPropertyObject.Duplicate() as PreCheckVisibilityVolumeActor_QTree;
            }
            actor.Visual.SetHitProxyAll(HitProxyMap.Instance.GenHitProxy(actor.Id));
            return actor;
        }
        public object GetPropertyShowObject()
        {
            PreCheckVisibilityVolumeActor_QTree actor = new PreCheckVisibilityVolumeActor_QTree();
            var init = new PreCheckVisibilityVolumeActorInit_QTree();
            actor.Initialize(init);
            actor.Visual.SetHitProxyAll(HitProxyMap.Instance.GenHitProxy(actor.Id));
            // Stored so that later planted and preview actors copy the settings edited through the
            // returned object.
            mPropertyObject = actor;
            return actor.mPrecheckInit;
        }
        PreCheckVisibilityVolumeActorInit_QTree mPrecheckInit;

        static public string PreCheckVisibilityVolumeAssistTypeName { get { return ("可见对象预处理辅助"); } }

        CCore.Scene.QTreeScene.QTreeScene mInsideScene;
        public CCore.Scene.QTreeScene.QTreeScene InsideScene
        {
            get { return mInsideScene; }
        }
        public PreCheckVisibilityVolumeActor_QTree()
        {
            // Rotation is locked, and the volume starts at a scale of 10 on each axis.
            mPlacement = new CSUtility.Component.StandardPlacement(this);
            mPlacement.LockRotation = true;
            mPlacement.SetScale(new SlimDX.Vector3(10));
        }
        public override bool Initialize(CSUtility.Component.ActorInitBase init)
        {
            if (!base.Initialize(init))
                return false;

            // This is null when init is of another type. Build and GetShowPropertyObj use it as
            // the QTree settings.
            mPrecheckInit = init as PreCheckVisibilityVolumeActorInit_QTree;
            Visual = new VolumeVisual();

            return true;
        }

        public override bool SaveSceneData(CSUtility.Support.XndAttrib attribute)
        {
            // Adds nothing beyond the base actor data.
            if(!base.SaveSceneData(attribute))
                return false;

            return true;
        }

        public override bool LoadSceneData(CSUtility.Support.XndAttrib attribute)
        {
            if (!base.LoadSceneData(attribute))
                return false;

            return true;
        }

        public override object GetShowPropertyObj()
        {
            return mPrecheckInit;
        }

        public void Build()
        {
            SlimDX.Vector3 vMin = SlimDX.Vector3.Zero;
            SlimDX.Vector3 vMax = SlimDX.Vector3.Zero;
            // The volume's box becomes the region the visibility pass samples.
            GetAABB(ref vMin,ref vMax);

            var ids = PreCheckVisibilityAssist.Instance.GeneratePreVisibilityData(
                Engine.Instance.Client.Graphics.ImmDeviceContext, World.SceneGraph, ref vMin, ref vMax,
                mPrecheckInit.Interval);

            unsafe
            {
                // The volume's Id is pinned and used as the key of its tree, so each volume
                // addresses its own tree in the scene graph.
                fixed (Guid* perVisGuid = &mId)
                {
                    DllImportAPI.vQTreeScene_CreatePreVisVolumeQTree(World.SceneGraph.ScenePtr,
                        perVisGuid,
                        mPrecheckInit.MaxTreeDepth,
                        mPrecheckInit.MaxItemsCount);
                    foreach (var id in ids)
                    {
                        // Empty ids, actors that are not in the world and actors without a native
                        // object are skipped rather than added.
                        if (id == Guid.Empty)
                            continue;
                        var actor = World.FindActor(id);
                        if (actor == null || actor.ActorPtr == IntPtr.Zero)
                            continue;

                        DllImportAPI.vQTreeScene_AddItemToPreVisVolumeQTree(World.SceneGraph.ScenePtr, perVisGuid, actor.ActorPtr);
                    }
                    // Runs once, after all items have been added.
                    DllImportAPI.vQTreeScene_GeneratePreVisVolumeQTree(World.SceneGraph.ScenePtr, perVisGuid);
                }
            }
        }
    }
}
