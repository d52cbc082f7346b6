/*
 * Client-side AI states for roles, each extending a shared GameData state and overriding its
 * default hooks. Idle exposes a click delegate run through TryInvokeDelegate, sets the chief
 * player ready to fire skills on entry, and runs a one-second countdown for NPC hosts. StayChannel
 * turns the chief player toward its channel target. Death processes the role's death, leaves the
 * map outside PVE and refreshes position and state every three seconds. LostControl adds a looping
 * swim action, and the two tick methods time base work and extra work with separate counters.
 */
using System;
using CSUtility.AISystem.Attribute;
using CSUtility.Support;
using SlimDX;
using CSUtility.Helper;
using GameData.AI;
using Client.Role;
using CSUtility.Performance;
using CSUtility.Component;
using CSUtility.Support.Fiber;
using CSUtility.AISystem;



namespace Client.GameState
{
    #region 玩家AI状态
    [StatementClass("待机状态", enCSType.All)]
    public class Idle : GameData.AI.States.Idle
    {
        /// <summary>
        /// Static, so every Idle instance adds to the same counters; the total counter brackets
        /// both the base and the extra part.
        /// </summary>
        static PerfCounter mStateIdleTimer = PerfCounter.GetPerfCounter("RoleActor.State.Idle.Tick");
        static PerfCounter mStateIdleBaseTimer = PerfCounter.GetPerfCounter("RoleActor.State.IdleBase.Tick");
        static PerfCounter mStateIdleOtherTimer = PerfCounter.GetPerfCounter("RoleActor.State.IdleOther.Tick");
        //角色点击的时候
        public delegate void Delegate_OnLBDown(RoleActor role, Vector2 pos, EventContext context);
        [ToolTip("当角色被点击")]
        [OverrideInterface(enCSType.All, "6F7853BC-1F5A-498D-B58C-6365EB260492")]
        public Delegate_OnLBDown _OnLBDown;
        /// <summary>
        /// Must stay equal to the GUID string in the OverrideInterface attribute on _OnLBDown,
        /// since TryInvokeDelegate is keyed by this value.
        /// </summary>
        protected Guid _OnLBDownGUID = IHelper.GuidTryParse("6F7853BC-1F5A-498D-B58C-6365EB260492");
        protected virtual void OnRoleLButDown_Default(RoleActor role, Vector2 pos, EventContext context)
        {

        }
        public void OnRoleLButDown(RoleActor role, Vector2 pos)
        {
            // The lambda checks for null, so a click with no handler assigned does nothing.
            TryInvokeDelegate(_OnLBDownGUID, (theContext) =>
            {
                if (_OnLBDown != null) _OnLBDown(role, pos, theContext);
            });
        }
        protected override void OnPreEnterState_Default(EventContext context)
        {
            base.OnPreEnterState_Default(context);
        }

        public override void SetStateAction()
        {
            // Same argument pattern as the Swim action that LostControl adds on entry.
            this.AddAction("Idle", 1f, 100, long.MaxValue);
        }
        protected override void OnEnterState_Default(EventContext context)
        {
            base.OnEnterState_Default(context);
            var role = Host as RoleActor;
            // The as-cast yields null for hosts that are not RoleActor, and only the chief
            // player's controller gets FireSkillReady set.
            if (role != null && role.IsChielfPlayer())
            {
                ClientChiefRoleActorController.Instance.FireSkillReady = true;
            }
        }
        /// <summary>
        /// Per-instance countdown in milliseconds, refilled to 1000 whenever it reaches zero or
        /// below.
        /// </summary>
        private long mUpdateNpcPosTime = 1000;
        protected override void OnTick_Default(long elapsedMillisecond, EventContext context)
        {
            mStateIdleTimer.Begin();
            mStateIdleBaseTimer.Begin();
            base.OnTick_Default(elapsedMillisecond, context);
            mStateIdleBaseTimer.End();

            mStateIdleOtherTimer.Begin();
            var role = Host as RoleActor;
            if(role.RoleData.RoleType == CCore.World.Role.EClientRoleType.Npc )
            {
                // With 400 ms ticks the value goes 1000, 600, 200, -200 and is refilled on the
                // third tick; the overshoot is dropped, not carried over.
                mUpdateNpcPosTime -= elapsedMillisecond;
                if(mUpdateNpcPosTime <=0)
                {
                    mUpdateNpcPosTime = 1000;
                }
            }
            mStateIdleOtherTimer.End();

            mStateIdleTimer.End();
        }
        protected override bool CanConvertState_Default(IStateHost host, State fromState, State toState, StateParameter param, EventContext context)
        {
            var role = host as RoleActor;
            // Any transition is refused for a host that is not a RoleActor, before the base rules
            // are checked.
            if (role == null)
                return false;
            return base.CanConvertState_Default(host, fromState, toState, param, context);
        }
    }

    [StatementClass("特殊状态", enCSType.All)]
    public class SpecialAction : GameData.AI.States.SpecialAction
    {
        protected override bool OnActionFinished_Default(bool finished, EventContext context)
        {
            // The base result is passed through, so false from the base still ends here as false.
            if (!base.OnActionFinished_Default(finished, context))
                return false;
            return true;
        }

        //采集进度时间
        public long mCollectTotalTime = 0;
        public void UpdateCollectProgress(long elapsedMillisecond)
        {
        }
    }

    [StatementClass("吟唱状态", enCSType.All)]
    public class StayChannel : GameData.AI.States.StayChannel
    {
        protected override void OnEnterState_Default(EventContext context)
        {
            base.OnEnterState_Default(context);
            RoleActor Role = this.Host as RoleActor;

            if (Role != null && Role.IsChielfPlayer())
            {
                // Direction from the role's current location to the channel target, scaled to unit
                // length before it sets the yaw.
                Vector3 dir = StayChannelParameter.tarPos - Role.Placement.GetLocation();
                dir.Normalize();
                // Z and X of the direction are passed as the yaw components, corrected by the
                // template's mesh fix angle.
                Role.Placement.SetRotationY(dir.Z, dir.X, Role.RoleTemplate.MeshFixAngle);
                float rad = Role.Placement.GetRotationY();
            }
        }
    }

    [StatementClass("死亡状态", enCSType.All)]
    public class Death : GameData.AI.States.Death
    {
        static PerfCounter mStateDeathTimer = PerfCounter.GetPerfCounter("RoleActor.State.Death.Tick");
        static PerfCounter mStateDeathBaseTimer = PerfCounter.GetPerfCounter("RoleActor.State.DeathBase.Tick");
        static PerfCounter mStateDeathOtherTimer = PerfCounter.GetPerfCounter("RoleActor.State.DeathOther.Tick");

        protected override void OnEnterState_Default(EventContext context)
        {
            base.OnEnterState_Default(context);
        }
        public override void ProcDeath()
        {
            RoleActor Role = this.Host as RoleActor;
            // A host that is not a RoleActor gets no death processing at all.
            if (Role == null)
                return;
            Role.ProcDeath();
            // In PVE the dead role stays on the map; in every other game type it leaves with false
            // passed to DoLeaveMap.
            if (Role.GameType != GamePara.enGameType.PVE)
            {
                Role.DoLeaveMap(false);
            }
        }
        /// <summary>
        /// Countdown in milliseconds between position and state refreshes while dead.
        /// </summary>
        long Calltime = 3000;
        protected override void OnTick_Default(long elapsedMillisecond, EventContext context)
        {
            mStateDeathTimer.Begin();
            mStateDeathBaseTimer.Begin();
            base.OnTick_Default(elapsedMillisecond, context);
            mStateDeathBaseTimer.End();

            mStateDeathOtherTimer.Begin();
            RoleActor actor = Host as RoleActor;
            
            if (actor == null)
                return;
            // With 1000 ms ticks the value goes 3000, 2000, 1000, 0, so the refresh runs on the
            // third tick and the countdown is refilled.
            Calltime -= elapsedMillisecond;
            if (Calltime <= 0)
            {
                Calltime = 3000;
                actor.UpdateClientPosAndState();
            }
            mStateDeathOtherTimer.End();

            mStateDeathTimer.End();
        }
    }
    #endregion

    [StatementClass("移动攻击状态", enCSType.All)]
    public class MoveAttack : GameData.AI.States.MoveAttack
    {
        public MoveAttack()
        {
            
        }
    }
    [StatementClass("失控状态", enCSType.All)]
    public class LostControl : GameData.AI.States.LostControl
    {
        protected override void OnEnterState_Default(EventContext context)
        {
            base.OnEnterState_Default(context);

            // Added after the base entry logic has run, with the same arguments as the Idle
            // action.
            AddAction("Swim", 1f, 100, long.MaxValue);
        }
    }
}
