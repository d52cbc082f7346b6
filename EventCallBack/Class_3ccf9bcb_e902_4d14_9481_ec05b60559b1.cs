/*
 * Handles a contact event: when the touched actor is named "basketball", it shakes the VR
 * controller for the held mesh actor, plays an effect where the touched actor stands and then
 * removes the touched actor from the world. When fiber debugging is on and the context allows
 * breaking, each step reports its values to RunnerManager. If that step's static BreakEnable flag
 * is also set, the step breaks and then reads its values back, so edits made during the break
 * carry into the rest of the call. Any exception is caught and written to the file log, so Invoke
 * never throws to its caller.
 */
namespace EventCallBack
{
using System;
using System.Runtime.InteropServices;
using CSUtility;
using CSUtility.Support;
using CSUtility.Support.Fiber;
using CSUtility.Support.Runner;
using CCore.World;

    public class Class_3ccf9bcb_e902_4d14_9481_ec05b60559b1
    {
        /// <summary>
        /// Holds Invoke as a FOnContact delegate, created once when the class is initialised; code
        /// that reads this field later gets whatever delegate it holds at that time.
        /// </summary>
        public static FOnContact EventCall = Invoke;
        /// <summary>
        /// Host is the held object and target the touched actor. A null target throws on the name
        /// check, which the catch then logs.
        /// </summary>
        public static void Invoke(CCore.World.Actor host, CCore.World.Actor target, CSUtility.Support.Fiber.EventContext context)
        {
            // Every step value is declared before the try with a default, so each debug block can
            // report it and, after a break, overwrite it before the next step reads it.
            CCore.World.Actor actor = null;
            Boolean removed = false;
            SlimDX.Vector3 position;
            position = new SlimDX.Vector3();
            System.Guid effectId;
            effectId = new System.Guid();
            CCore.World.EffectActor effect = null;
            Int32 shakeDuration = 0;
            Int32 shakeTime = 0;
            CCore.World.MeshActor lightsaberActor = null;
            try
            {
                // String == is an exact, case-sensitive comparison, so a name such as "Basketball"
                // fails the test; a null ActorName gives false rather than throwing.
                Boolean isBasketball = target.ActorName == "basketball";
                // This block only reports the comparison's inputs and result; it has no break,
                // unlike the later steps.
                if(CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("7933aba2-b07a-4388-9868-3256e9ad35d6"),
                        "左参", target.ActorName, typeof(System.String), false);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("7933aba2-b07a-4388-9868-3256e9ad35d6"),
                        "右参", "basketball", typeof(System.String), false);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("7933aba2-b07a-4388-9868-3256e9ad35d6"),
                        "输出", isBasketball, typeof(System.Boolean), false);
                }

                // The condition is copied into its own variable so that a break can replace it; a
                // value read back that is not a Boolean makes the cast throw, and the catch logs
                // it.
                Boolean i = isBasketball;
                if(CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("8ffe4796-9ca5-499b-b4ba-b2a5f9fa2e95"),
                        "Condition_0", i, typeof(System.Boolean), true);
                    if(BreakEnable_8ffe4796_9ca5_499b_b4ba_b2a5f9fa2e95)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("3ccf9bcb-e902-4d14-9481-ec05b60559b1"), IHelper.GuidTryParse("8ffe4796-9ca5-499b-b4ba-b2a5f9fa2e95"));
                        i = (Boolean)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("8ffe4796-9ca5-499b-b4ba-b2a5f9fa2e95"),
                        "Condition_0");
                    }
                }

                // When the condition is false nothing else runs: no shake, no effect and no
                // removal.
                if (i)
                {
                    // The cast assumes the host is a MeshActor; any other host throws here, the
                    // catch logs it, and nothing is shaken, played or removed.
                    lightsaberActor = (CCore.World.MeshActor)host;
                    // Both numbers go unchanged to ShakeVrController unless a break at this step
                    // edits them; no units are set here.
                    shakeTime = 600;
                    shakeDuration = 300;
                    if(CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("fd21247b-32b3-4ad2-ab21-1e6e8226296d"),
                            "lightsaberActor", lightsaberActor, typeof(CCore.World.MeshActor), true);
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("fd21247b-32b3-4ad2-ab21-1e6e8226296d"),
                            "shakeTime", shakeTime, typeof(System.Int32), true);
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("fd21247b-32b3-4ad2-ab21-1e6e8226296d"),
                            "shakeDuration", shakeDuration, typeof(System.Int32), true);
                        if(BreakEnable_fd21247b_32b3_4ad2_ab21_1e6e8226296d)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("3ccf9bcb-e902-4d14-9481-ec05b60559b1"), IHelper.GuidTryParse("fd21247b-32b3-4ad2-ab21-1e6e8226296d"));
                            lightsaberActor = (CCore.World.MeshActor)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("fd21247b-32b3-4ad2-ab21-1e6e8226296d"),
                            "lightsaberActor");
                            shakeTime = (System.Int32)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("fd21247b-32b3-4ad2-ab21-1e6e8226296d"),
                            "shakeTime");
                            shakeDuration = (System.Int32)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("fd21247b-32b3-4ad2-ab21-1e6e8226296d"),
                            "shakeDuration");
                        }
                    }

                    // The shake happens before the effect is attempted, so it still takes place if
                    // the effect later fails and the method returns early.
                    Client.Stage.MainStage.Instance.ShakeVrController(lightsaberActor, shakeTime, shakeDuration);

                    effectId = IHelper.GuidTryParse("53f34965-308c-4c17-adf0-6368603793c7");
                    // The location is read now, while the target is still in the world;
                    // RemoveActor runs only afterwards, so this order must be kept.
                    position = target.Placement.GetLocation();
                    if(CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("52057b73-0791-460a-9fa6-b83b01124e5c"),
                            "effectId", effectId, typeof(System.Guid), true);
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("52057b73-0791-460a-9fa6-b83b01124e5c"),
                            "position", position, typeof(SlimDX.Vector3), true);
                        if(BreakEnable_52057b73_0791_460a_9fa6_b83b01124e5c)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("3ccf9bcb-e902-4d14-9481-ec05b60559b1"), IHelper.GuidTryParse("52057b73-0791-460a-9fa6-b83b01124e5c"));
                            effectId = (System.Guid)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("52057b73-0791-460a-9fa6-b83b01124e5c"),
                            "effectId");
                            position = (SlimDX.Vector3)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("52057b73-0791-460a-9fa6-b83b01124e5c"),
                            "position");
                        }
                    }

                    // The effect id and position may have been replaced at the preceding break, so
                    // the effect plays at whatever values were read back.
                    effect = World_EventContext.PlayEffect(effectId, position);
                    // A null effect ends the call here, so the target is not removed, although the
                    // controller has already been shaken.
                    if(effect == null)
                    {
                        return;
                    }
                    if(CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("52057b73-0791-460a-9fa6-b83b01124e5c"),
                            "返回值", effect, typeof(CCore.World.EffectActor), false);
                    }

                    // The actor to remove is held in its own variable so that a break can point
                    // the removal at another actor.
                    actor = target;
                    if(CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("93f96200-214c-4b89-804f-a2b1dd6f0c2b"),
                            "actor", actor, typeof(CCore.World.Actor), true);
                        if(BreakEnable_93f96200_214c_4b89_804f_a2b1dd6f0c2b)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("3ccf9bcb-e902-4d14-9481-ec05b60559b1"), IHelper.GuidTryParse("93f96200-214c-4b89-804f-a2b1dd6f0c2b"));
                            actor = (CCore.World.Actor)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("93f96200-214c-4b89-804f-a2b1dd6f0c2b"),
                            "actor");
                        }
                    }

                    // The result is only reported to the debug data; a false return does not
                    // change what happens next.
                    removed = World_EventContext.RemoveActor(actor);
                    if(CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("93f96200-214c-4b89-804f-a2b1dd6f0c2b"),
                            "返回值", removed, typeof(System.Boolean), false);
                    }
                }
            }
            catch(System.Exception ex)
            {
                // The full exception text, stack trace included, goes to the file log, and the
                // event ends quietly with whatever steps had already completed.
                CCore.Log.FileLog.WriteLine("Class_3ccf9bcb_e902_4d14_9481_ec05b60559b1.Invoke调用出错! " + ex.ToString(), true);
            }
        }
        /// <summary>
        /// Each flag is static and starts false, so it is shared by every call; setting one makes
        /// its step break on each contact while fiber debugging is on and the context can break.
        /// </summary>
        public static Boolean BreakEnable_8ffe4796_9ca5_499b_b4ba_b2a5f9fa2e95 = false;
        public static Boolean BreakEnable_fd21247b_32b3_4ad2_ab21_1e6e8226296d = false;
        public static Boolean BreakEnable_52057b73_0791_460a_9fa6_b83b01124e5c = false;
        public static Boolean BreakEnable_93f96200_214c_4b89_804f_a2b1dd6f0c2b = false;
    }
}
