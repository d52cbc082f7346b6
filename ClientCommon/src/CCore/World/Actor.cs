/*
 * An object in the world: its placement (CSUtility.Component.StandardPlacement), its visual, the
 * init it was built from (game type, scene flag, actor flags), its native scene object and the
 * effects attached to it. Its id and name come from CSUtility.Component.ActorBase. Subclasses
 * override Initialize, Tick and Cleanup.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CSUtility.Component;

namespace CCore.World
{
    /// <summary>
    /// The delegate type that FireInitialize looks up the callee of an init's OnInitialize GUID
    /// under; it is handed the actor and the event context.
    /// </summary>
    public delegate void FOnInitialize(Actor host, CSUtility.Support.Fiber.EventContext context);
    public delegate void FOnSpecialAction(Actor host, CSUtility.Support.Fiber.EventContext context);
    /// <summary>
    /// The delegate type ContactWith looks up for the init's OnContact GUID; host is this actor and
    /// target is the actor it touched.
    /// </summary>
    public delegate void FOnContact(Actor host, Actor target, CSUtility.Support.Fiber.EventContext context);

    public class Actor : ActorBase
    {
        /// <summary>
        /// ActorIOState starts at Loaded, and nothing in this class moves it to another stage.
        /// </summary>
        public enum EActorIOState
        {
            Begin,
            Loading,
            Loaded,
            Add2SceneGraph,
        }

        /// <summary>
        /// Overwrites the id that the constructor gave, whether GenId made it or it was passed in.
        /// </summary>
        public void _SetId(Guid id)
        {
            mId = id;
        }

        public EActorIOState ActorIOState { get; set; } = EActorIOState.Loaded;
        public World World { get; protected set; }
        public void SetWorld(World world)
        {
            World = world;
        }

        public long LastRenderFrame { get; set; }
        /// <summary>
        /// Whether the actor is out of the picture (nothing of it is shown).
        /// </summary>
        public bool VisibleCulled
        {
            // This is the exact negation of Visible: no visual, or a hidden one, counts as culled.
            get { return Visual == null || !Visual.Visible; }
        }
        public long LastRenderShadowFrame { get; set; }
        public bool ParticipationLineCheck { get; set; } = true;

        /// <summary>
        /// Tick skips the trigger pass while this is null, and GetAABB then uses the origin as the
        /// location.
        /// </summary>
        public StandardPlacement mPlacement;
        public IPlacement Placement
        {
            get { return mPlacement; }
        }
        public void SetPlacement(StandardPlacement placement)
        {
            mPlacement = placement;
        }

        public Component.Visual Visual { get; set; }
        public bool Visible
        {
            get { return Visual != null && Visual.Visible; }
            set
            {
                // Without a visual the value is dropped, so Visible still reads false afterwards.
                if (Visual != null)
                    Visual.Visible = value;
            }
        }

        protected ActorInitBase mActorInit;
        public ActorInitBase ActorInit
        {
            get { return mActorInit; }
        }

        /// <summary>
        /// Without an init these read as defaults: game type 0, a Static scene flag, and triggers
        /// off, so ProcessEnterTrigger does nothing.
        /// </summary>
        public UInt16 GameType
        {
            get { return mActorInit != null ? mActorInit.GameType : (UInt16)0; }
        }
        public enActorSceneFlag SceneFlag
        {
            get { return mActorInit != null ? mActorInit.SceneFlag : enActorSceneFlag.Static; }
        }
        public bool ProcessTriggerEnable
        {
            get { return mActorInit != null && mActorInit.ProcessTriggerEnable; }
            set
            {
                if (mActorInit != null)
                    mActorInit.ProcessTriggerEnable = value;
            }
        }

        /// <summary>
        /// True if any bit of flag is set on the init; for a combined flag one matching bit is
        /// enough.
        /// </summary>
        public bool HasFlag(ActorInitBase.EActorFlag flag)
        {
            return mActorInit != null && ((UInt64)mActorInit.ActorFlag & (UInt64)flag) != 0;
        }
        public void AddFlag(ActorInitBase.EActorFlag flag)
        {
            // Flags live on the init object, not on the actor, so every actor built from the same
            // init (as Duplicate makes) sees the change; without an init it does nothing.
            if (mActorInit != null)
                mActorInit.ActorFlag = (ActorInitBase.EActorFlag)((UInt64)mActorInit.ActorFlag | (UInt64)flag);
        }
        public void RemoveFlag(ActorInitBase.EActorFlag flag)
        {
            if (mActorInit != null)
                mActorInit.ActorFlag = (ActorInitBase.EActorFlag)((UInt64)mActorInit.ActorFlag & ~(UInt64)flag);
        }

        protected static Guid GenId()
        {
            return Guid.NewGuid();
        }

        public Actor()
        {
            mId = GenId();
        }

        public Actor(Guid id)
        {
            mId = id;
        }

        /// <summary>
        /// Keeps init even when it is null, takes its name only when it is non-empty, and fires
        /// OnInitialize only for an ActorInit; the subclasses shown call this first.
        /// </summary>
        public virtual bool Initialize(ActorInitBase init)
        {
            mActorInit = init;
            if (init != null && !string.IsNullOrEmpty(init.ActorName))
                ActorName = init.ActorName;
            var ai = init as ActorInit;
            if (ai != null)
                FireInitialize(ai.OnInitialize);
            return true;
        }

        #region Native scene object
        public IntPtr ActorPtr { get; protected set; }
        GCHandle mSelfHandle;

        /// <summary>
        /// Makes the actor's native scene object for a scene graph of that type; the native
        /// object hands the actor back through vSceneObjectBase_GetCSActor.
        /// </summary>
        public void InitializeActorPtr(byte sceneGraphType)
        {
            // Any earlier native object is released first, so calling this again gives a fresh
            // one.
            ReleaseActorPtr();
            // The weak handle is made once and reused on later calls, and it does not keep the
            // actor alive; only Cleanup frees it.
            if (!mSelfHandle.IsAllocated)
                mSelfHandle = GCHandle.Alloc(this, GCHandleType.Weak);
            ActorPtr = DllImportAPI.vSceneObjectBase_New(sceneGraphType, GCHandle.ToIntPtr(mSelfHandle));
        }

        void ReleaseActorPtr()
        {
            if (ActorPtr != IntPtr.Zero)
            {
                CSUtility.DllImportAPI.VIUnknown_Release(ActorPtr);
                ActorPtr = IntPtr.Zero;
            }
        }

        public virtual void OnEnterScene(World world)
        {
        }

        public virtual void OnRemoveFromScene(World world)
        {
        }

        public virtual void OnCommitVisual(Graphics.REnviroment env, ref SlimDX.Matrix matrix, Camera.CameraObject eye)
        {
        }
        #endregion

        /// <summary>
        /// An empty GUID means the init names no callback; otherwise the callee is found by
        /// delegate type and GUID and is invoked with this actor.
        /// </summary>
        void FireInitialize(Guid id)
        {
            if (id == Guid.Empty)
                return;
            var cb = CSUtility.Helper.EventCallBackManager.Instance.GetCallee(typeof(FOnInitialize), id);
            if (cb != null)
                cb.TryInvokeDelegate((cal, context) => (cal as FOnInitialize)?.Invoke(this, context), true, false);
        }

        /// <summary>
        /// Runs the actor's contact callback (its init's OnContact) with the actor it touched.
        /// </summary>
        public void ContactWith(Actor target)
        {
            // Only an ActorInit carries OnContact, so an actor with any other init, or none, runs
            // nothing.
            var ai = mActorInit as ActorInit;
            if (ai == null || ai.OnContact == Guid.Empty)
                return;
            var cb = CSUtility.Helper.EventCallBackManager.Instance.GetCallee(typeof(FOnContact), ai.OnContact);
            if (cb != null)
                cb.TryInvokeDelegate((cal, context) => (cal as FOnContact)?.Invoke(this, target, context), true, false);
        }

        /// <summary>
        /// Checks the line start..end against its world's scene; false when it hits nothing.
        /// </summary>
        public bool WorldLineCheck(ref SlimDX.Vector3 start, ref SlimDX.Vector3 end, ref CSUtility.Support.stHitResult result)
        {
            // With no world or no scene graph the line counts as hitting nothing, and result is
            // left as it was passed in.
            var scene = World != null ? World.SceneGraph : null;
            return scene != null && scene.LineCheck(ref start, ref end, ref result);
        }

        /// <summary>
        /// Brings the actor into the triggers of its world that hold pos, and out of those it
        /// left.
        /// </summary>
        public void ProcessEnterTrigger(ref SlimDX.Vector3 pos)
        {
            // Every actor of the world is scanned on each call, so the cost grows with the world's
            // actor count; the actor is never tested against itself as a trigger.
            if (World == null || !ProcessTriggerEnable)
                return;
            foreach (var actor in World.GetActors())
            {
                var trigger = actor as TriggerActor;
                if (trigger != null && trigger != this)
                    trigger.ProcessActor(this, ref pos);
            }
        }

        public virtual void Tick(long elapsedMillisecond)
        {
            // Each tick runs in this order: the visual ticks first, then the trigger pass at the
            // current location, then the effect timers.
            Visual?.Tick(this, elapsedMillisecond);
            if (ProcessTriggerEnable && mPlacement != null)
            {
                var loc = mPlacement.GetLocation();
                ProcessEnterTrigger(ref loc);
            }
            // The loop walks backwards so that RemoveAt does not skip the entry that slides into
            // the freed slot. An effect with LifeTime 0, which AddEffectById leaves as it is,
            // never expires. For example, LifeTime 1000 and LeftTime 1000 with ticks of 600 and
            // 400 ms leave LeftTime at 0, and the effect is removed on the second tick.
            for (int i = mEffects.Count - 1; i >= 0; i--)
            {
                var e = mEffects[i];
                e.LeftTime -= elapsedMillisecond;
                if (e.LifeTime > 0 && e.LeftTime <= 0)
                    mEffects.RemoveAt(i);
            }
        }

        /// <summary>
        /// The native object is released before the handle it was handed is freed.
        /// </summary>
        public virtual void Cleanup()
        {
            mEffects.Clear();
            Visual?.Cleanup();
            ReleaseActorPtr();
            if (mSelfHandle.IsAllocated)
                mSelfHandle.Free();
        }

        public virtual string GetLayerName()
        {
            return "";
        }

        public virtual object GetShowPropertyObj()
        {
            return mActorInit;
        }

        public virtual bool LoadSceneData(CSUtility.Support.XndAttrib attribute)
        {
            return true;
        }

        public virtual bool SaveSceneData(CSUtility.Support.XndAttrib attribute)
        {
            return true;
        }

        public virtual void OnNavMeshRemoved()
        {
        }

        /// <summary>
        /// A new actor of the same type built from the same init.
        /// </summary>
        public virtual Actor Duplicate()
        {
            // The subclass needs a public parameterless constructor. The copy gets a new id and
            // shares the same init object, but not the placement or the visual, which this method
            // does not copy.
            var actor = (Actor)Activator.CreateInstance(GetType());
            actor.Initialize(mActorInit);
            return actor;
        }

        public virtual void GetAABB(ref SlimDX.Vector3 vMin, ref SlimDX.Vector3 vMax)
        {
            // The visual's box is shifted by the location: a box (-1,0,-1)..(1,2,1) at (10,0,5)
            // gives (9,0,4)..(11,2,6). Without a visual both corners are the location.
            var loc = mPlacement != null ? mPlacement.GetLocation() : SlimDX.Vector3.Zero;
            if (Visual != null)
            {
                Visual.GetAABB(ref vMin, ref vMax);
                vMin += loc;
                vMax += loc;
                return;
            }
            vMin = vMax = loc;
        }

        #region Effects
        /// <summary>
        /// LifeTime and LeftTime are in milliseconds; Tick lowers LeftTime and removes the effect
        /// once it reaches 0, but only when LifeTime is above 0.
        /// </summary>
        public class ActorEffect
        {
            public ushort TemplateId;
            public string NotifyName;
            public long LifeTime;
            public long LeftTime;
        }
        List<ActorEffect> mEffects = new List<ActorEffect>();
        public List<ActorEffect> Effects
        {
            get { return mEffects; }
        }

        /// <summary>
        /// Attaches effect template id; a second copy of an attached effect only with addSame.
        /// </summary>
        public ActorEffect AddEffectById(ushort id, string notifyName, bool addSame)
        {
            // A copy is matched on both the template id and the notify name, so the same id under
            // another name is still added. The existing entry is returned instead of a new one.
            if (!addSame)
            {
                var old = mEffects.Find(e => e.TemplateId == id && e.NotifyName == notifyName);
                if (old != null)
                    return old;
            }
            var effect = new ActorEffect() { TemplateId = id, NotifyName = notifyName };
            mEffects.Add(effect);
            return effect;
        }

        /// <summary>
        /// Attaches each effect of the list: template ids or skill notify effects.
        /// </summary>
        public void AddEffect(System.Collections.IEnumerable effects, string notifyName, bool addSame)
        {
            if (effects == null)
                return;
            foreach (var e in effects)
            {
                // Elements of any other type are skipped. For a NotifyEffect a non-null notifyName
                // replaces the effect's own name.
                if (e is ushort)
                    AddEffectById((ushort)e, notifyName, addSame);
                else if (e is Logic.Skill.NotifyEffect)
                    AddEffectById(((Logic.Skill.NotifyEffect)e).Id, notifyName ?? ((Logic.Skill.NotifyEffect)e).NotifyName, addSame);
            }
        }

        /// <summary>
        /// Returns how many effects were removed, 0 when none carried that id.
        /// </summary>
        public int RemoveEffectsByTempId(ushort id)
        {
            return mEffects.RemoveAll(e => e.TemplateId == id);
        }

        public int RemoveEffectsByTempId(ushort id, string notifyName)
        {
            // A null notifyName matches any name, which makes this the same as the overload above.
            return mEffects.RemoveAll(e => e.TemplateId == id && (notifyName == null || e.NotifyName == notifyName));
        }
        #endregion
    }
}
