/*
 * Exposes a few world operations to event scripts and AI scripts, using AllowMember attributes
 * that give each one a display path and description. Every helper reads
 * Engine.Instance.Client.MainWorld at call time, so it acts on whatever world is current. The two
 * factory helpers build an initialized actor, place it, clear its SaveWithClient flag, add it to
 * that world and return it.
 */
using System;
using CSUtility.Support;
using CSUtility.Event;
using CSUtility.AISystem;
using CSUtility.Data;
using CCore.Graphics;
using System.Runtime.InteropServices;
using CCore.Component;
using CCore.Mesh;
using SlimDX;
using CSUtility.Map;
using CSUtility.Component;
using CCore.World.Trigger;
using CSUtility;

namespace CCore.World
{
    public static class World_EventContext
    {
        [CSUtility.Event.Attribute.AllowMember("世界.地图", CSUtility.Helper.enCSType.Client, "世界对象，整个场景的所有东西被此对象管理", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("世界.地图", CSUtility.Helper.enCSType.Client, "世界对象，整个场景的所有东西被此对象管理", 0)]
        public static World World
        {
            get
            {
                return Engine.Instance.Client.MainWorld;
            }
        }

        [CSUtility.Event.Attribute.AllowMember("世界.添加对象", CSUtility.Helper.enCSType.Client, "向世界添加一个对象", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("世界.添加对象", CSUtility.Helper.enCSType.Client, "向世界添加一个对象", 0)]
        public static bool AddActor(Actor actor)
        {
            return Engine.Instance.Client.MainWorld.AddActor(actor);
        }

        [CSUtility.AISystem.Attribute.AllowMember("世界.删除对象", CSUtility.Helper.enCSType.Client, "从世界删除一个对象", 0)]
        [CSUtility.Event.Attribute.AllowMember("世界.删除对象", CSUtility.Helper.enCSType.Client, "从世界删除一个对象", 0)]
        public static bool RemoveActor(Actor actor)
        {
            return Engine.Instance.Client.MainWorld.RemoveActor(actor, false);
        }

        [CSUtility.Event.Attribute.AllowMember("世界.播放特效", CSUtility.Helper.enCSType.Client, "在指定位置播放一个特效，不是循环播放的特效在播放完毕后会自动从场景删除", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("世界.播放特效", CSUtility.Helper.enCSType.Client, "在指定位置播放一个特效，不是循环播放的特效在播放完毕后会自动从场景删除", 0)]
        public static EffectActor PlayEffect(Guid effectId, Vector3 position)
        {
            // The effect visual is built from the template id with no owner, then attached to the
            // actor as its visual.
            var visInit = new CCore.Component.EffectVisualInit();
            visInit.EffectTemplateID = effectId;
            var vis = new CCore.Component.EffectVisual();
            vis.Initialize(visInit, null);
            var actor = new EffectActor();
            actor.ParticipationLineCheck = false;
            var init = new EffectActorInit();
            actor.Initialize(init);
            actor.ActorName = Program.GetActorIndexName("播放特效");
            actor.Visual = vis;
            actor.SetPlacement(new CSUtility.Component.StandardPlacement(actor));
            // SetPlacement must come first, because the new Placement object is what receives the
            // position.
            actor.Placement.SetLocation(ref position);

            // Clearing SaveWithClient keeps this generated actor out of the set flagged for client
            // saving before it joins the world.
            actor.RemoveFlag(ActorInitBase.EActorFlag.SaveWithClient);
            Engine.Instance.Client.MainWorld.AddActor(actor);
            return actor;
        }

        [CSUtility.Event.Attribute.AllowMember("世界.创建模型对象", CSUtility.Helper.enCSType.Client, "创建模型对象", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("世界.创建模型对象", CSUtility.Helper.enCSType.Client, "创建模型对象", 0)]
        public static MeshActor CreateMeshActor(Guid meshTemplateId, Vector3 pos, Vector3 scale)
        {
            Mesh.Mesh vis = new Mesh.Mesh();
            MeshInit visInit = new MeshInit();
            visInit.MeshTemplateID = meshTemplateId;

            MeshActor actor = new MeshActor();
            actor.ParticipationLineCheck = false;
            MeshActorInit init = new MeshActorInit();
            actor.Initialize(init);
            // Shadows and trigger processing are turned off for this actor before it is added.
            actor.AcceptShadow = false;
            actor.ProcessTriggerEnable = false;
            actor.SetPlacement(new CSUtility.Component.StandardPlacement(actor));
            actor.Placement.SetLocation(pos);
            actor.Placement.SetScale(scale);
            actor.RemoveFlag(ActorInitBase.EActorFlag.SaveWithClient);
            // The mesh is initialized with the actor as its owner only after placement and scale
            // are set, and only then assigned as the visual.
            vis.Initialize(visInit, actor);
            actor.Visual = vis;

            Engine.Instance.Client.MainWorld.AddActor(actor);
            return actor;
        }

        [CSUtility.AISystem.Attribute.AllowMember("世界.ToString(不再使用)", CSUtility.Helper.enCSType.Client, "ToString", 0)]
        [CSUtility.Event.Attribute.AllowMember("世界.ToString(不再使用)", CSUtility.Helper.enCSType.Client, "ToString", 0)]
        public static string ToString(object ob)
        {
            // A null input returns an empty string instead of throwing.
            if (ob == null)
                return "";

            return ob.ToString();
        }
    }
}
