/*
 * Client-side AI states that subclass the CSUtility state classes, most of them adding nothing.
 * BeAttack records its attack type and entry time on entry, and calls ExitBeAttack on a tick once
 * its duration has passed or a fly-back hit has finished. Walk lets callers queue one-shot
 * callbacks that replace the default arrival handling.
 */
using CSUtility;
using CSUtility.AISystem;
using CSUtility.Map.Role;
using CSUtility.Support;
using System.Collections.Generic;

namespace GameData.AI.States
{
    public class BeAttack : CSUtility.AISystem.States.BeAttack
    {
        /// <summary>
        /// Copied from BeAttackParameter on entry and read each tick to choose the fly-back exit
        /// path.
        /// </summary>
        private CSUtility.AISystem.States.EBeAttackType mBeAttackType;

        public CSUtility.AISystem.States.EBeAttackType BeAttackType
        {
            get { return mBeAttackType; }
            set
            {
                mBeAttackType = value;
            }
        }

        protected override void OnTick_Default(long elapsedMillisecond, CSUtility.Support.Fiber.EventContext context)
        {
            base.OnTick_Default(elapsedMillisecond, context);

            // Duration is multiplied by 1000 before it is compared with the tick difference, so a
            // Duration of 2 allows 2000 ticks after EnterTime.
            if (CSUtility.Support.Time.HighPrecision_GetTickCount() - this.EnterTime > BeAttackParameter.Duration * 1000)
            {
                ExitBeAttack();
            }

            // The default BeHitBack returns true, so a FlyHitToBack attack exits on its first tick
            // unless a subclass overrides BeHitBack.
            if (BeAttackType == CSUtility.AISystem.States.EBeAttackType.FlyHitToBack)
            {
                if (BeHitBack())
                {
                    ExitBeAttack();
                }
            }
        }

        public long EnterTime
        {
            get;
            set;
        }


        protected override void OnPreEnterState_Default(CSUtility.Support.Fiber.EventContext context)
        {
            base.OnPreEnterState_Default(context);
            BeAttackType = (CSUtility.AISystem.States.EBeAttackType)BeAttackParameter.BeAttackType;//被攻击逻辑状态类型
            // Marks the start of the window that OnTick_Default measures against Duration.
            EnterTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
        }

        /// <summary>
        /// 被击飞回退结束
        /// </summary>
        public virtual bool BeHitBack()
        {
            return true;
        }
    }

    /// <summary>
    /// This subclass and the other empty ones below add no members, so the base class behaviour
    /// applies unchanged.
    /// </summary>
    public class Death : CSUtility.AISystem.States.Death
    {
    }

    public class Idle : CSUtility.AISystem.States.Idle
    {
       
    }

    public class LostControl : CSUtility.AISystem.States.LostControl
    {
        
    }

    public class MoveAttack : CSUtility.AISystem.States.MoveAttack
    {
       
    }
    public class SpecialAction : CSUtility.AISystem.States.SpecialAction
    {
       

    }

    public class StayAttack : CSUtility.AISystem.States.StayAttack
    {
       
    }

    public class StayChannel : CSUtility.AISystem.States.StayChannel
    {
    }

    public class Walk : CSUtility.AISystem.States.Walk
    {
        /// <summary>
        /// Each arrival takes at most one callback from this queue, oldest first.
        /// </summary>
        public System.Collections.Generic.Queue<CSUtility.Helper.EventCallBack> OnTargetPosArrivedQueue = new System.Collections.Generic.Queue<CSUtility.Helper.EventCallBack>();
        protected override void OnArrived_Default(CSUtility.Support.Fiber.EventContext context)
        {
            if (OnTargetPosArrivedQueue.Count > 0)
            {
                var v = OnTargetPosArrivedQueue.Dequeue();
                // A null entry is still removed from the queue, but control then falls through to
                // the default arrival handling.
                if (v != null)
                {
                    v.TryInvokeDelegate((call, _context) =>
                    {
                        FOnStateExit func;
                        func = call as FOnStateExit;
                        // Only delegates of type FOnStateExit are called, with this state and the
                        // host's current state; the lambda ignores any other type.
                        if (func != null)
                            func(this, Host.CurrentState, _context);
                    }, true, false);

                    // Returning here skips base.OnArrived_Default for this arrival.
                    return;
                }
            }

            base.OnArrived_Default(context);
        }
    }
}
