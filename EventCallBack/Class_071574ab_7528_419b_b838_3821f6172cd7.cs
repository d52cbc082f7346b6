/*
 * On stage entry, the handler looks up the form named "selectmode" with an empty instance name,
 * reads the game's root UI node and makes that node the form's parent. Both steps share one
 * optional debug block: it runs only when fiber debugging is on and the context can break. The
 * block records the step's inputs, and if that step's break flag is set, it pauses and then
 * reloads the inputs from the runner. The two static break flags are the only shared state.
 */
using System;

using CSUtility;
using CSUtility.Support;

using CCore;
using CCore.Game;
using UISystem;

namespace EventCallBack
{
    /// <summary>
    /// Holds only static members, so one delegate and one pair of break flags serve every stage
    /// entry.
    /// </summary>
    public class Class_071574ab_7528_419b_b838_3821f6172cd7
    {
        /// <summary>
        /// Set to Invoke when the type initialises; code that registers the stage-enter callback
        /// uses this delegate.
        /// </summary>
        public static CCore.Game.StageCallBack.FStageEnterCB EventCall = Invoke;
        
        /// <summary>
        /// When true during an active debug session, the run pauses before the form lookup. It
        /// defaults to false, so ordinary runs never pause here.
        /// </summary>
        public static bool BreakEnable_eedfd539_8316_460b_8412_83d2f99e4494 = false;
        /// <summary>
        /// Same switch for the step that sets the form's parent.
        /// </summary>
        public static bool BreakEnable_563082b8_230a_4178_b47f_6465b9879aea = false;
        
        public static void Invoke(
            CCore.Game.Game game,
            CCore.Game.IStage stage,
            CSUtility.Support.Fiber.EventContext context)
        {
            UISystem.UIInterface mnode_048f9bf4_1c13_4ab4_a6c9_b71b553f23d4 = null;
            string mnode_eedfd539_8316_460b_8412_83d2f99e4494 = "";
            string mnode_9b4bcb9b_4823_4a74_85d3_d5976954b0da = "";
            UISystem.UIInterface mnode_563082b8_230a_4178_b47f_6465b9879aea = null;
            try {
            // Both names are assigned inside the try, so a later debug overwrite replaces these
            // defaults and not the empty initial values.
            mnode_9b4bcb9b_4823_4a74_85d3_d5976954b0da = "selectmode";
            mnode_eedfd539_8316_460b_8412_83d2f99e4494 = "";
            // A null context skips recording and breaking entirely, even with debugging enabled.
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("eedfd539-8316-460b-8412-83d2f99e4494"), "formName", mnode_9b4bcb9b_4823_4a74_85d3_d5976954b0da, typeof(string), true);
            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("eedfd539-8316-460b-8412-83d2f99e4494"), "instanceName", mnode_eedfd539_8316_460b_8412_83d2f99e4494, typeof(string), true);
            if(BreakEnable_eedfd539_8316_460b_8412_83d2f99e4494)
            {
            // After the pause, both locals are read back from the runner under the same keys, so a
            // name edited while paused is what GetUIForm receives.
            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("071574ab-7528-419b-b838-3821f6172cd7"), CSUtility.Support.IHelper.GuidTryParse("eedfd539-8316-460b-8412-83d2f99e4494"));
            {
            mnode_9b4bcb9b_4823_4a74_85d3_d5976954b0da = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("eedfd539-8316-460b-8412-83d2f99e4494"), "formName");
            mnode_eedfd539_8316_460b_8412_83d2f99e4494 = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("eedfd539-8316-460b-8412-83d2f99e4494"), "instanceName");
            }
            }
            }
            // A null result makes the SetParent call throw, and a result that is not a WinBase
            // makes the cast throw. Either way control leaves through the catch with no parent
            // set.
            mnode_563082b8_230a_4178_b47f_6465b9879aea = CCore.Support.ReflectionManager.Instance.GetUIForm(mnode_9b4bcb9b_4823_4a74_85d3_d5976954b0da, mnode_eedfd539_8316_460b_8412_83d2f99e4494);
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
            // Recorded without a break or a reload, so the found form cannot be replaced at this
            // point.
            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("eedfd539-8316-460b-8412-83d2f99e4494"), "返回值", mnode_563082b8_230a_4178_b47f_6465b9879aea, typeof(UISystem.UIInterface), false);
            }
            // A null game throws here and ends the call before the form gets a parent.
            mnode_048f9bf4_1c13_4ab4_a6c9_b71b553f23d4 = game.RootUIMsg.Root;
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("563082b8-230a-4178-b47f-6465b9879aea"), "parent", mnode_048f9bf4_1c13_4ab4_a6c9_b71b553f23d4, typeof(UISystem.UIInterface), true);
            if(BreakEnable_563082b8_230a_4178_b47f_6465b9879aea)
            {
            // Same pause-and-reload pattern, so the parent handed to SetParent may be a node
            // supplied while paused instead of the root.
            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("071574ab-7528-419b-b838-3821f6172cd7"), CSUtility.Support.IHelper.GuidTryParse("563082b8-230a-4178-b47f-6465b9879aea"));
            {
            mnode_048f9bf4_1c13_4ab4_a6c9_b71b553f23d4 = (UISystem.UIInterface)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("563082b8-230a-4178-b47f-6465b9879aea"), "parent");
            }
            }
            }
            ((UISystem.WinBase)mnode_563082b8_230a_4178_b47f_6465b9879aea).SetParent(mnode_048f9bf4_1c13_4ab4_a6c9_b71b553f23d4);
            }
            catch (Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_071574ab_7528_419b_b838_3821f6172cd7.Invoke调用出错! " + ex.ToString(), true);
            }
            // Returns normally whether or not the form was attached.
            return ;
        }
    }
}
