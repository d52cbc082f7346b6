/*
 * Sends a button click on to MainUIManager.Instance.ExitRoleSelect through a static delegate, with
 * an optional debug step before it. When fiber debugging is on and the context allows breaking,
 * the three arguments are stored in RunnerManager under one node GUID. If the static break flag is
 * also set, the call pauses there and then reloads the arguments from the same keys, so
 * ExitRoleSelect gets whatever RunnerManager holds after the break.
 */
using System;
using CSUtility;
using CSUtility.Support;
using CSUtility.Event;
using CSUtility.Component;
using CSUtility.Performance;
using CSUtility.Support;
using CSUtility.AISystem;
using CSUtility.Event;
using CSUtility.Support;
using CSUtility.Support.Fiber;
using CSUtility.Support.Runner;
using CSUtility.Support;
using CCore.MsgProc;
using UISystem;
using Client.UI;
using CCore.MsgProc;

namespace EventCallBack
{
    public class Class_8cb6526c_be8e_45f5_82ad_34c0fa701e2d
    {
        public static void Invoke(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
        {
            CSUtility.Support.Fiber.EventContext mytempcontext = null;
            UISystem.WinBase mytempsender = null;
            CCore.MsgProc.BehaviorParameter mytempbeh = null;

            try
            {
                // The arguments are copied into locals so the break step can replace them, while
                // the original context still decides whether to debug and is what Break receives.
                mytempsender = sender;
            mytempbeh = beh;
            mytempcontext = context;
            
                // The null check runs before CanBreak, so a null context skips debugging;
                // ExitRoleSelect is still called, with a null context.
                if (CSUtility.Program.EnableFiberDebug && (context != null) && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("8ed26868-0720-4cfd-a7fb-382b798cdfc1"), "sender", mytempsender, typeof(UISystem.WinBase), true);
                    // The behavior parameter is stored under the key "init", and the read-back
                    // below uses that same key, so both must change together.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("8ed26868-0720-4cfd-a7fb-382b798cdfc1"), "init", mytempbeh, typeof(CCore.MsgProc.BehaviorParameter), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("8ed26868-0720-4cfd-a7fb-382b798cdfc1"), "context", mytempcontext, typeof(CSUtility.Support.Fiber.EventContext), true);
                    
                    if (BreakEnable_8ed26868_0720_4cfd_a7fb_382b798cdfc1)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, IHelper.GuidTryParse("8cb6526c-be8e-45f5-82ad-34c0fa701e2d"), IHelper.GuidTryParse("8ed26868-0720-4cfd-a7fb-382b798cdfc1"));
                        
                        // If a stored value has another type, the cast throws, the catch below
                        // logs it, and ExitRoleSelect is not called.
                        mytempsender = (UISystem.WinBase)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("8ed26868-0720-4cfd-a7fb-382b798cdfc1"), "sender");
                        mytempbeh = (CCore.MsgProc.BehaviorParameter)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("8ed26868-0720-4cfd-a7fb-382b798cdfc1"), "init");
                        mytempcontext = (CSUtility.Support.Fiber.EventContext)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("8ed26868-0720-4cfd-a7fb-382b798cdfc1"), "context");
                    }
                }
                Client.UI.MainUIManager.Instance.ExitRoleSelect( mytempsender,  mytempbeh,  mytempcontext);
                


            }
            catch (System.Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_8cb6526c_be8e_45f5_82ad_34c0fa701e2d.Invoke调用出错! " + ex.ToString(), true);
            }
            
        }

        /// <summary>
        /// Wraps Invoke as a button-click delegate so it can be attached to a button as its
        /// handler.
        /// </summary>
        public static UISystem.Button.FWinButtonClick EventCall = new UISystem.Button.FWinButtonClick(Invoke);
        /// <summary>
        /// This one public static flag covers every call and starts false, so the break step is
        /// skipped until something sets it.
        /// </summary>
        public static bool BreakEnable_8ed26868_0720_4cfd_a7fb_382b798cdfc1 = false;
    }
}
