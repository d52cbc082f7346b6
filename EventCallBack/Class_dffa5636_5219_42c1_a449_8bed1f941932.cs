/*
 * Plays the striking skill effect's sound on the main stage for the struck actor. Invoke copies
 * both arguments into locals. When fiber debugging is on and the context can break, it reports
 * them to RunnerManager and may pause there and reload them before the sound plays. Any exception
 * is logged and ends the handler.
 */
using System;
using CSUtility;
using CSUtility.Support;
using CSUtility.Support.Runner;
using Client;
using Logic;
using Logic.Skill;
using CSUtility.Component;
using EventCallBack;

namespace EventCallBack
{
    public class Class_dffa5636_5219_42c1_a449_8bed1f941932
    {
        /// <summary>
        /// Wraps Invoke as an FBeAttack delegate so it can be attached as the handler.
        /// </summary>
        public static FBeAttack EventCall = new FBeAttack(Invoke);
        /// <summary>
        /// When set true while debugging, Invoke pauses at its breakpoint.
        /// </summary>
        public static Boolean BreakEnable_ac457a9f_b0f2_40ba_a7d3_14c6ca6fe175= false;
        public static int Invoke(CSUtility.Component.ActorBase Acotr ,Logic.Skill.SocketEffect socketEffect ,CSUtility.Support.Fiber.EventContext context)
        {
            Logic.Skill.SocketEffect socketEffect_p = null;
            CSUtility.Component.ActorBase actor_p = null;
            try
            {
                actor_p = Acotr;
                socketEffect_p = socketEffect;
                // The null check runs before CanBreak, so a null context skips debugging instead
                // of throwing.
                if (CSUtility.Program.EnableFiberDebug  && context != null && context.CanBreak )
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("ac457a9f-b0f2-40ba-a7d3-14c6ca6fe175"), "actor",  actor_p, typeof (CSUtility.Component.ActorBase), true);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("ac457a9f-b0f2-40ba-a7d3-14c6ca6fe175"), "socketEffect",  socketEffect_p, typeof (Logic.Skill.SocketEffect), true);
                    if (BreakEnable_ac457a9f_b0f2_40ba_a7d3_14c6ca6fe175)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("dffa5636-5219-42c1-a449-8bed1f941932"), IHelper.GuidTryParse("ac457a9f-b0f2-40ba-a7d3-14c6ca6fe175"));
                        // Reloaded values replace the originals; a value of another type fails the
                        // cast, and the catch then skips the sound.
                        actor_p = (CSUtility.Component.ActorBase)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("ac457a9f-b0f2-40ba-a7d3-14c6ca6fe175"), "actor");
                        socketEffect_p = (Logic.Skill.SocketEffect)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("ac457a9f-b0f2-40ba-a7d3-14c6ca6fe175"), "socketEffect");
                    }
                }

                Client.Stage.MainStage.SoundPlay(actor_p ,socketEffect_p );
                
            }
            catch (System.Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_dffa5636_5219_42c1_a449_8bed1f941932.Invoke调用出错! " + ex.ToString(), true);
            }
            // Returns 0 on success and failure alike.
            return 0;
        }
    }
}
