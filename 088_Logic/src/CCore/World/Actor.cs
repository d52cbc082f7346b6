/*
 * An object in the world: its id and name, its placement (CSUtility.Component.StandardPlacement),
 * its visual, the init it was built from, and the effects attached to it. Subclasses override
 * Initialize, Tick and Cleanup.
 */
using System;
using System.Collections.Generic;
using CSUtility.Component;

namespace CCore.World
{
    public delegate void FOnInitialize(Actor host, CSUtility.Support.Fiber.EventContext context);
    public delegate void FOnSpecialAction(Actor host, CSUtility.Support.Fiber.EventContext context);
    public delegate void FOnContact(Actor host, Actor target, CSUtility.Support.Fiber.EventContext context);

    public class Actor : ActorBase
    {
        public enum EActorIOState
        {
            Begin,
            Loading,
            Loaded,
            Add2SceneGraph,
        }

        protected Guid mId;
        public Guid Id
        {
            get { return mId; }
        }
        public void _SetId(Guid id)
        {
            mId = id;
        }
        protected static Guid GenId()
        {
            return Guid.NewGuid();
        }

        public string ActorName { get; set; } = "";
        public EActorIOState IOState { get; set; } = EActorIOState.Begin;
        public World World { get; set; }
        public IntPtr ActorPtr { get; protected set; }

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

        protected ActorInitBase mActorInit;
        public ActorInitBase ActorInit
        {
            get { return mActorInit; }
        }

        public Actor()
        {
            mId = GenId();
        }

        public virtual bool Initialize(ActorInitBase init)
        {
            mActorInit = init;
            var ai = init as ActorInit;
            if (ai != null)
            {
                ActorName = ai.ActorName;
                FireInitialize(ai.OnInitialize);
            }
            return true;
        }

        void FireInitialize(Guid id)
        {
            if (id == Guid.Empty)
                return;
            var cb = CSUtility.Helper.EventCallBackManager.Instance.GetCallee(typeof(FOnInitialize), id);
            if (cb != null)
                cb.TryInvokeDelegate((cal, context) => (cal as FOnInitialize)?.Invoke(this, context), true, false);
        }

        /// <summary>
        /// Runs the actor's special action callback (its init's OnSpecialAction).
        /// </summary>
        public void DoSpecialAction()
        {
            var ai = mActorInit as ActorInit;
            if (ai == null || ai.OnSpecialAction == Guid.Empty)
                return;
            var cb = CSUtility.Helper.EventCallBackManager.Instance.GetCallee(typeof(FOnSpecialAction), ai.OnSpecialAction);
            if (cb != null)
                cb.TryInvokeDelegate((cal, context) => (cal as FOnSpecialAction)?.Invoke(this, context), true, false);
        }

        /// <summary>
        /// Runs the actor's contact callback (its init's OnContact) with the actor it touched.
        /// </summary>
        public void DoContact(Actor target)
        {
            var ai = mActorInit as ActorInit;
            if (ai == null || ai.OnContact == Guid.Empty)
                return;
            var cb = CSUtility.Helper.EventCallBackManager.Instance.GetCallee(typeof(FOnContact), ai.OnContact);
            if (cb != null)
                cb.TryInvokeDelegate((cal, context) => (cal as FOnContact)?.Invoke(this, target, context), true, false);
        }

        public virtual void Tick(long elapsedMillisecond)
        {
            for (int i = mEffects.Count - 1; i >= 0; i--)
            {
                var e = mEffects[i];
                e.LeftTime -= elapsedMillisecond;
                if (e.LifeTime > 0 && e.LeftTime <= 0)
                    mEffects.RemoveAt(i);
            }
        }

        public virtual void Cleanup()
        {
            mEffects.Clear();
            Visual?.Cleanup();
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

        public virtual Actor Duplicate()
        {
            var actor = (Actor)Activator.CreateInstance(GetType());
            actor.Initialize(mActorInit);
            return actor;
        }

        public virtual void GetAABB(ref SlimDX.Vector3 vMin, ref SlimDX.Vector3 vMax)
        {
            if (Visual != null)
            {
                Visual.GetAABB(ref vMin, ref vMax);
                return;
            }
            vMin = vMax = mPlacement != null ? mPlacement.GetLocation() : SlimDX.Vector3.Zero;
        }

        #region Effects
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
            if (!addSame)
            {
                var old = mEffects.Find(e => e.TemplateId == id);
                if (old != null)
                    return old;
            }
            var effect = new ActorEffect() { TemplateId = id, NotifyName = notifyName };
            mEffects.Add(effect);
            return effect;
        }

        public int RemoveEffectsByTempId(ushort id)
        {
            return mEffects.RemoveAll(e => e.TemplateId == id);
        }
        #endregion
    }
}
