/*
 * A trigger volume: the actors inside it, each with its process data, and the enter and leave
 * callbacks its TriggerData names, run as actors come in and go out (and OnCreate once, when the
 * trigger is initialized). A role that enters is told which trigger it is in.
 */
using System;
using CSUtility.Map.Trigger;
using CSUtility.Support;

namespace CCore.World
{
    public class TriggerActor : Actor
    {
        AsyncObjManager<Guid, TriggerProcessData> mProcessDatas = new AsyncObjManager<Guid, TriggerProcessData>();
        /// <summary>
        /// The process data of each actor inside, by actor id.
        /// </summary>
        public AsyncObjManager<Guid, TriggerProcessData> ProcessDatas
        {
            get { return mProcessDatas; }
        }

        public TriggerData TriggerData
        {
            get
            {
                var init = mActorInit as TriggerActorInit;
                return init != null ? init.TriggerData : null;
            }
        }

        public CSUtility.Helper.EventCallBack OnEnterCB { get; set; }
        public CSUtility.Helper.EventCallBack OnLeaveCB { get; set; }

        /// <summary>
        /// Half the size of the trigger's box, around its location.
        /// </summary>
        public SlimDX.Vector3 HalfSize { get; set; } = new SlimDX.Vector3(0.5f, 0.5f, 0.5f);

        public override bool Initialize(CSUtility.Component.ActorInitBase init)
        {
            base.Initialize(init);
            var trigger = TriggerData;
            if (trigger == null)
                return true;
            var manager = CSUtility.Helper.EventCallBackManager.Instance;
            OnEnterCB = manager.GetCallee(typeof(FOnEnter), trigger.OnEnter);
            OnLeaveCB = manager.GetCallee(typeof(FOnLeave), trigger.OnLeave);
            var data = NewProcessData(this);
            manager.GetCallee(typeof(FOnCreate), trigger.OnCreate)?.TryInvokeDelegate((cal, context) => (cal as FOnCreate)?.Invoke(data, trigger, context), true, false);
            return true;
        }

        static TriggerProcessData NewProcessData(Actor actor)
        {
            var data = TriggerProcessDataFactory.Instance != null ? TriggerProcessDataFactory.Instance.CreateTriggerProcessData((byte)TriggerProcessDataFactory.enTriggerProcessType.Common) : new TriggerProcessData_Common();
            data.Actor = actor;
            return data;
        }

        public bool Contains(ref SlimDX.Vector3 pos)
        {
            if (mPlacement == null)
                return false;
            var loc = mPlacement.GetLocation();
            var scale = mPlacement.GetScale();
            return System.Math.Abs(pos.X - loc.X) <= HalfSize.X * scale.X && System.Math.Abs(pos.Y - loc.Y) <= HalfSize.Y * scale.Y && System.Math.Abs(pos.Z - loc.Z) <= HalfSize.Z * scale.Z;
        }

        /// <summary>
        /// Brings the actor in or out as pos lies inside or outside the trigger.
        /// </summary>
        public void ProcessActor(Actor actor, ref SlimDX.Vector3 pos)
        {
            bool inside = Contains(ref pos);
            var data = mProcessDatas.FindObj(actor.Id);
            if (inside && data == null)
                Enter(actor);
            else if (!inside && data != null)
                Leave(actor);
        }

        public void Enter(Actor actor)
        {
            var data = NewProcessData(actor);
            mProcessDatas.Add(actor.Id, data);
            var role = actor as Role.RoleActor;
            if (role != null)
            {
                role.TriggerActor = this;
                role.OnRoleEnterTrigger(this);
            }
            OnEnterCB?.TryInvokeDelegate((cal, context) => (cal as FOnEnter)?.Invoke(data, TriggerData, context), true, false);
        }

        public void Leave(Actor actor)
        {
            var data = mProcessDatas.FindObj(actor.Id);
            if (data == null)
                return;
            mProcessDatas.Remove(actor.Id);
            var role = actor as Role.RoleActor;
            if (role != null)
            {
                if (role.TriggerActor == this)
                    role.TriggerActor = null;
                role.OnRoleLeaveTrigger(this);
            }
            OnLeaveCB?.TryInvokeDelegate((cal, context) => (cal as FOnLeave)?.Invoke(data, TriggerData, context), true, false);
        }
    }
}
