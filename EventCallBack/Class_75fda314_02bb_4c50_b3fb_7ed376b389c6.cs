/*
 * Toggles the "Communication" form when a button is clicked. If the form is visible, its parent is
 * cleared and it is closed with index 0. Otherwise the "battle" form is looked up, made the parent
 * of "Communication", and the form is shown. When Program.EnableFiberDebug is on and the context
 * can break, each step reports its values to RunnerManager; if that step's BreakEnable flag is
 * set, the step pauses and then reads its inputs back, so values edited during the pause take
 * effect. Any exception ends the click and is written to the log.
 */
using System;
using CCore.MsgProc;
using CCore.Support;
using CSUtility;
using CSUtility.Data;
using CSUtility.Support;
using CSUtility.Support.Fiber;
using CSUtility.Support.Runner;
using UISystem;

/*-------------------------------
    类型分类：事件响应方法
    在工具中编写添加的ET事件回调方法
    File Name: Class_75fda314_02bb_4c50_b3fb_7ed376b389c6.cs
**-------------------------------*/
namespace EventCallBack
{
    /// <summary>
    /// Holds a single click handler with no instance state; everything is static, so every button
    /// bound to EventCall shares the same break flags.
    /// </summary>
    public class Class_75fda314_02bb_4c50_b3fb_7ed376b389c6 
    {
        /// <summary>
        /// Delegate the UI binds to the button's click event. It points at Invoke, so assigning a
        /// different method here changes what the click does.
        /// </summary>
        public static Button.FWinButtonClick EventCall = Invoke;

        /// <summary>
        /// Each flag enables a pause at the step whose GUID it carries. All start false, so no step
        /// pauses unless something sets a flag at run time. This one covers the "Communication"
        /// form lookup, which runs up to three times per click.
        /// </summary>
        public static bool BreakEnable_817e52c3_8520_4892_a21a_6280ca4a4507 = false;
        /// <summary>
        /// Pause flag for the visibility condition, where the debugger may overwrite the branch
        /// choice.
        /// </summary>
        public static bool BreakEnable_ba7f5d7f_040c_4589_916f_478bfb0f1169 = false;
        /// <summary>
        /// Pause flag for the null parent value used to detach the form before closing.
        /// </summary>
        public static bool BreakEnable_299467e0_8661_403d_83f9_f494e51a279a = false;
        /// <summary>
        /// Pause flag for the index passed to Close.
        /// </summary>
        public static bool BreakEnable_011f2dea_687b_447c_9e49_2d7e279a5065 = false;
        /// <summary>
        /// Pause flag for the "battle" form lookup names.
        /// </summary>
        public static bool BreakEnable_079e703c_09cb_44c1_b9f1_b93f72ad4340 = false;
        /// <summary>
        /// Pause flag for the parent assigned before showing.
        /// </summary>
        public static bool BreakEnable_16e15746_9bf2_4f25_ad2c_590b958a8636 = false;
        /// <summary>
        /// Pause flag for a bare stop just before Show; no values are gathered or read back at this
        /// point.
        /// </summary>
        public static bool BreakEnable_2b790f1c_6252_4a95_bc05_ba99d6476938 = false;

        /// <summary>
        /// 单击
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="beh">行为参数</param>
        /// <param name="context">事件上下文</param>
        public static void Invoke(WinBase sender, BehaviorParameter beh, EventContext context)
        {
            // Receives the battle form and becomes the Communication form's parent in the show
            // branch.
            UIInterface parentForm = null;
            string battleInstanceName = "";
            string battleFormName = "";
            UIInterface battleForm = null;
            // Argument to Close; it stays 0 unless edited during a pause.
            Int32 closeIndex = 0;
            // Starts and normally stays null. The cast to UIInterface at the assignment means an
            // edited value of another type throws and is swallowed.
            object nullParent = null;
            string instanceName = "";
            string formName = "";
            UIInterface communicationForm = null;
            // Every failure path, including a failed cast from UIInterface to WinForm, lands in
            // the catch, which writes it to the log and ends the click.
            try
            {
                // The form names are set fresh before each lookup so the debugger can see and edit
                // them for that particular step.
                formName = ( "Communication" );
                instanceName = ( "" );
                // This guard repeats before every step. Without the debug switch, or without a
                // context that can break, no data is gathered and no pause is possible.
                if (Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // The last argument is true for values the step consumes and false for values
                    // it produces, in the pattern used throughout this method.
                    RunnerManager.Instance.GatherDataValue(context,IHelper.GuidTryParse("817e52c3-8520-4892-a21a-6280ca4a4507"),"formName", formName, typeof(string), true);
                    RunnerManager.Instance.GatherDataValue(context,IHelper.GuidTryParse("817e52c3-8520-4892-a21a-6280ca4a4507"),"instanceName", instanceName, typeof(string), true);
                    if (BreakEnable_817e52c3_8520_4892_a21a_6280ca4a4507)
                    {
                        // Break blocks until the debugger resumes. The reads that follow replace
                        // the local names with whatever is stored under the same step GUID and
                        // key.
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("75fda314-02bb-4c50-b3fb-7ed376b389c6"), IHelper.GuidTryParse("817e52c3-8520-4892-a21a-6280ca4a4507"));
                        formName = ((string)  RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("817e52c3-8520-4892-a21a-6280ca4a4507"),"formName"));
                        instanceName = ((string)  RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("817e52c3-8520-4892-a21a-6280ca4a4507"),"instanceName"));
                    }
                }
                // Looks up the form by name and instance name. The result is only reported here;
                // it is checked before use.
                communicationForm = ( ReflectionManager.Instance.GetUIForm( formName, instanceName ) );
                if (Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context,IHelper.GuidTryParse("817e52c3-8520-4892-a21a-6280ca4a4507"),"返回值", communicationForm, typeof(UIInterface), false);
                }
                // A null result ends the handler, so an unknown form name makes the click a no-op.
                // A non-null object that is not a WinForm makes the cast throw instead.
                if (( (WinForm)communicationForm ) == null)
                {
                    return;
                }
                // Any Visibility value other than Visible counts as hidden and leads to the show
                // branch.
                Boolean isVisible = (Visibility.Visible == ( (WinForm)communicationForm ).Visibility);
                if (Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // The comparison is reported under its own step GUID for inspection only. It
                    // has no break flag, so it can never pause.
                    RunnerManager.Instance.GatherDataValue(context,IHelper.GuidTryParse("5deabbea-484b-4d05-a224-04a107112102"),"左参", Visibility.Visible, typeof(Visibility), false);
                    RunnerManager.Instance.GatherDataValue(context,IHelper.GuidTryParse("5deabbea-484b-4d05-a224-04a107112102"),"右参", ( (WinForm)communicationForm ).Visibility, typeof(Visibility), false);
                    RunnerManager.Instance.GatherDataValue(context,IHelper.GuidTryParse("5deabbea-484b-4d05-a224-04a107112102"),"输出", isVisible, typeof(bool), false);
                }
                // The result is copied into a separate variable so a pause at the condition step
                // can override it. For example, if the form is visible but Condition_0 is edited
                // to false, the form is re-parented and shown instead of closed.
                Boolean __条件判断 = isVisible;
                if (Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context,IHelper.GuidTryParse("ba7f5d7f-040c-4589-916f-478bfb0f1169"),"Condition_0", __条件判断, typeof(bool), true);
                    if (BreakEnable_ba7f5d7f_040c_4589_916f_478bfb0f1169)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("75fda314-02bb-4c50-b3fb-7ed376b389c6"), IHelper.GuidTryParse("ba7f5d7f-040c-4589-916f-478bfb0f1169"));
                        __条件判断 = ((bool)  RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("ba7f5d7f-040c-4589-916f-478bfb0f1169"),"Condition_0"));
                    }
                }
                if (__条件判断)
                {
                    // The parent value used to detach the form before it closes.
                    nullParent = ( null );
                    if (Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context,IHelper.GuidTryParse("299467e0-8661-403d-83f9-f494e51a279a"),"输入", nullParent, typeof(object), true);
                        if (BreakEnable_299467e0_8661_403d_83f9_f494e51a279a)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("75fda314-02bb-4c50-b3fb-7ed376b389c6"), IHelper.GuidTryParse("299467e0-8661-403d-83f9-f494e51a279a"));
                            nullParent = (object)  RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("299467e0-8661-403d-83f9-f494e51a279a"),"输入");
                        }
                    }
                    // The form is looked up again instead of reusing the earlier reference. If the
                    // names were edited at a pause on this step, a different form may be closed
                    // than the one whose visibility was tested.
                    formName = ( "Communication" );
                    instanceName = ( "" );
                    if (Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context,IHelper.GuidTryParse("817e52c3-8520-4892-a21a-6280ca4a4507"),"formName", formName, typeof(string), true);
                        RunnerManager.Instance.GatherDataValue(context,IHelper.GuidTryParse("817e52c3-8520-4892-a21a-6280ca4a4507"),"instanceName", instanceName, typeof(string), true);
                        if (BreakEnable_817e52c3_8520_4892_a21a_6280ca4a4507)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("75fda314-02bb-4c50-b3fb-7ed376b389c6"), IHelper.GuidTryParse("817e52c3-8520-4892-a21a-6280ca4a4507"));
                            formName = ((string)  RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("817e52c3-8520-4892-a21a-6280ca4a4507"),"formName"));
                            instanceName = ((string)  RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("817e52c3-8520-4892-a21a-6280ca4a4507"),"instanceName"));
                        }
                    }
                    // Second lookup. It is again guarded against null before any member access.
                    communicationForm = ( ReflectionManager.Instance.GetUIForm( formName, instanceName ) );
                    if (Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context,IHelper.GuidTryParse("817e52c3-8520-4892-a21a-6280ca4a4507"),"返回值", communicationForm, typeof(UIInterface), false);
                    }
                    if (( (WinForm)communicationForm ) == null)
                    {
                        return;
                    }
                    ( (WinForm)communicationForm ).Parent = ( (UIInterface)nullParent );
                    if (Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        // Reads Parent back after the assignment, so the debugger sees the value
                        // the form actually holds.
                        RunnerManager.Instance.GatherDataValue(context,IHelper.GuidTryParse("299467e0-8661-403d-83f9-f494e51a279a"),"输出", ( (WinForm)communicationForm ).Parent, typeof(UIInterface), false);
                    }
                    if (( (WinForm)communicationForm ) == null)
                    {
                        return;
                    }
                    // The index given to Close. Its meaning is defined by WinForm.Close, which is
                    // outside this handler.
                    closeIndex = ( 0 );
                    if (Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context,IHelper.GuidTryParse("011f2dea-687b-447c-9e49-2d7e279a5065"),"index", closeIndex, typeof(Int32), true);
                        if (BreakEnable_011f2dea_687b_447c_9e49_2d7e279a5065)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("75fda314-02bb-4c50-b3fb-7ed376b389c6"), IHelper.GuidTryParse("011f2dea-687b-447c-9e49-2d7e279a5065"));
                            closeIndex = ((Int32)  RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("011f2dea-687b-447c-9e49-2d7e279a5065"),"index"));
                        }
                    }
                    if (( (WinForm)communicationForm ) == null)
                    {
                        return;
                    }
                    ( (WinForm)communicationForm ).Close( closeIndex );
                }
                else
                {
                    // The show path runs when the condition is false. Its first job is to find the
                    // form that will own Communication.
                    battleFormName = ( "battle" );
                    battleInstanceName = ( "" );
                    if (Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context,IHelper.GuidTryParse("079e703c-09cb-44c1-b9f1-b93f72ad4340"),"formName", battleFormName, typeof(string), true);
                        RunnerManager.Instance.GatherDataValue(context,IHelper.GuidTryParse("079e703c-09cb-44c1-b9f1-b93f72ad4340"),"instanceName", battleInstanceName, typeof(string), true);
                        if (BreakEnable_079e703c_09cb_44c1_b9f1_b93f72ad4340)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("75fda314-02bb-4c50-b3fb-7ed376b389c6"), IHelper.GuidTryParse("079e703c-09cb-44c1-b9f1-b93f72ad4340"));
                            battleFormName = ((string)  RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("079e703c-09cb-44c1-b9f1-b93f72ad4340"),"formName"));
                            battleInstanceName = ((string)  RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("079e703c-09cb-44c1-b9f1-b93f72ad4340"),"instanceName"));
                        }
                    }
                    // The battle form is used as the parent directly, without the null check
                    // applied to the Communication form.
                    battleForm = ( ReflectionManager.Instance.GetUIForm( battleFormName, battleInstanceName ) );
                    if (Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context,IHelper.GuidTryParse("079e703c-09cb-44c1-b9f1-b93f72ad4340"),"返回值", battleForm, typeof(UIInterface), false);
                    }
                    // Copied into parentForm so a pause on the parent step can substitute another
                    // UIInterface before it is assigned.
                    parentForm = ( battleForm );
                    if (Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context,IHelper.GuidTryParse("16e15746-9bf2-4f25-ad2c-590b958a8636"),"输入", parentForm, typeof(UIInterface), true);
                        if (BreakEnable_16e15746_9bf2_4f25_ad2c_590b958a8636)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("75fda314-02bb-4c50-b3fb-7ed376b389c6"), IHelper.GuidTryParse("16e15746-9bf2-4f25-ad2c-590b958a8636"));
                            parentForm = ((UIInterface)  RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("16e15746-9bf2-4f25-ad2c-590b958a8636"),"输入"));
                        }
                    }
                    // Third lookup of the Communication form, made independently of the ones in
                    // the other branch.
                    formName = ( "Communication" );
                    instanceName = ( "" );
                    if (Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context,IHelper.GuidTryParse("817e52c3-8520-4892-a21a-6280ca4a4507"),"formName", formName, typeof(string), true);
                        RunnerManager.Instance.GatherDataValue(context,IHelper.GuidTryParse("817e52c3-8520-4892-a21a-6280ca4a4507"),"instanceName", instanceName, typeof(string), true);
                        if (BreakEnable_817e52c3_8520_4892_a21a_6280ca4a4507)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("75fda314-02bb-4c50-b3fb-7ed376b389c6"), IHelper.GuidTryParse("817e52c3-8520-4892-a21a-6280ca4a4507"));
                            formName = ((string)  RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("817e52c3-8520-4892-a21a-6280ca4a4507"),"formName"));
                            instanceName = ((string)  RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("817e52c3-8520-4892-a21a-6280ca4a4507"),"instanceName"));
                        }
                    }
                    // The lookup result is reported first and then null-checked before the parent
                    // is set.
                    communicationForm = ( ReflectionManager.Instance.GetUIForm( formName, instanceName ) );
                    if (Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context,IHelper.GuidTryParse("817e52c3-8520-4892-a21a-6280ca4a4507"),"返回值", communicationForm, typeof(UIInterface), false);
                    }
                    if (( (WinForm)communicationForm ) == null)
                    {
                        return;
                    }
                    ( (WinForm)communicationForm ).Parent = parentForm;
                    if (Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        // Reports the Parent actually stored on the form after the assignment.
                        RunnerManager.Instance.GatherDataValue(context,IHelper.GuidTryParse("16e15746-9bf2-4f25-ad2c-590b958a8636"),"输出", ( (WinForm)communicationForm ).Parent, typeof(UIInterface), false);
                    }
                    if (( (WinForm)communicationForm ) == null)
                    {
                        return;
                    }
                    // A pause with nothing to inspect or edit. It is checked only after attaching,
                    // so the form is already re-parented while execution waits.
                    if (Program.EnableFiberDebug && context != null && context.CanBreak && BreakEnable_2b790f1c_6252_4a95_bc05_ba99d6476938)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("75fda314-02bb-4c50-b3fb-7ed376b389c6"), IHelper.GuidTryParse("2b790f1c-6252-4a95-bc05-ba99d6476938"));
                    }
                    if (( (WinForm)communicationForm ) == null)
                    {
                        return;
                    }
                    ( (WinForm)communicationForm ).Show();
                }
            }
            catch (Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_75fda314_02bb_4c50_b3fb_7ed376b389c6.Invoke调用出错! " + ex.ToString(), true);
            }
        }

    }
}
