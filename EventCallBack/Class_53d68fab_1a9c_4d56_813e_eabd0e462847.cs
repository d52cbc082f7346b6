/*
 * Toggles two controls found by name in the sender's parent form: first the control named MiniMap,
 * then the one named ZoomAssist. Each one flips between Visibility values 0 and 2. Invoke holds
 * all of the logic, EventCall exposes it as a toggle-button click delegate, and the static
 * BreakEnable flags let a visual-script debugger pause at single nodes. Every node runs in the
 * same order: set its input, report it through RunnerManager when fiber debugging is on for this
 * context, optionally break and reread the input, then act. A control that cannot be found ends
 * the handler early, so every later step is skipped.
 */
namespace EventCallBack
{
    using System;
    using EventCallBack;
    using CSUtility.Support;
    using CSUtility;
    using CSUtility.Support.Runner;
    using CCore.World;
    
    /// <summary>
    /// Holds only static members, so every click shares the same breakpoint flags and the same
    /// delegate, and no instance is ever needed.
    /// </summary>
    public class Class_53d68fab_1a9c_4d56_813e_eabd0e462847
    {
        /// <summary>
        /// One breakpoint flag per script node, named by that node's id. All start false and are
        /// read only inside the fiber-debug guard, so setting one has no effect unless debugging is
        /// active for the context. The b519303a and 8ec5205b flags each guard three places: the
        /// first lookup and both branch lookups of their control.
        /// </summary>
        public static bool BreakEnable_b519303a_9da7_4ed7_8c41_e8a99e4c89d6 = false;
        public static bool BreakEnable_32901a27_6b93_456f_be77_ed6e6ce8cb9c = false;
        public static bool BreakEnable_579314ba_e73f_4b22_a914_958e10c8dfd1 = false;
        public static bool BreakEnable_325a930f_d10e_4e00_9089_a41588f15707 = false;
        public static bool BreakEnable_8ec5205b_1452_478c_9134_b2d5cbe893fd = false;
        public static bool BreakEnable_97534154_b12c_4a15_8c8d_36045a57108e = false;
        public static bool BreakEnable_96756c69_4d11_42f0_b8e4_903b98b108c1 = false;
        public static bool BreakEnable_cb3c4491_4cf8_4b55_bc6b_c0ca2f8d4e64 = false;
        
        /// <summary>
        /// Static delegate bound to Invoke with the toggle-button click signature, created once
        /// when the class is initialised. Code that registers the handler can take this field
        /// instead of building its own delegate.
        /// </summary>
        public static UISystem.ToggleButton.FWinToggleButtonClick EventCall = Invoke;
        
        /// <summary>
        /// Runs the whole toggle synchronously and returns nothing. A null context only turns off
        /// debugger reporting and breaking, but sender and sender.Parent are dereferenced on every
        /// path that reaches a lookup.
        /// </summary>
        public static void Invoke(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter behavior, CSUtility.Support.Fiber.EventContext context)
        {
            // Every node value is declared up front and starts at Visibility value 0, so each
            // branch assigns only the ones it uses, and the compiler sees every local as
            // definitely assigned.
            UISystem.Visibility _325a930f_d10e_4e00_9089_a41588f15707___输入 = ((UISystem.Visibility)(0));
            UISystem.Visibility _96756c69_4d11_42f0_b8e4_903b98b108c1___输入 = ((UISystem.Visibility)(0));
            string _8ec5205b_1452_478c_9134_b2d5cbe893fd___controlName = "";
            UISystem.WinBase GetWinByName_8ec5205b_1452_478c_9134_b2d5cbe893fd;
            UISystem.Visibility _579314ba_e73f_4b22_a914_958e10c8dfd1___输入 = ((UISystem.Visibility)(0));
            UISystem.Visibility _cb3c4491_4cf8_4b55_bc6b_c0ca2f8d4e64___输入 = ((UISystem.Visibility)(0));
            string _b519303a_9da7_4ed7_8c41_e8a99e4c89d6___controlName = "";
            UISystem.WinBase GetWinByName_b519303a_9da7_4ed7_8c41_e8a99e4c89d6;
            try
            {
                // The lookup name is written before the debug block, so the debugger can show it
                // and, after a break, replace it. The lookup on the following step uses whatever
                // value the local holds by then.
                _b519303a_9da7_4ed7_8c41_e8a99e4c89d6___controlName = "MiniMap";
                // This three-part guard appears before every report. Fiber debugging must be
                // enabled globally, a context must exist, and the context must allow breaking. The
                // null test comes before CanBreak, so a null context short-circuits instead of
                // being dereferenced.
                if (((CSUtility.Program.EnableFiberDebug
                            && (context != null))
                            && context.CanBreak))
                {
                    // Reports the node input under its node id and slot name before anything uses
                    // it, so a watcher sees the value that is about to be acted on.
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("b519303a-9da7-4ed7-8c41-e8a99e4c89d6"), "controlName", _b519303a_9da7_4ed7_8c41_e8a99e4c89d6___controlName, typeof(string), true);
                    if (BreakEnable_b519303a_9da7_4ed7_8c41_e8a99e4c89d6)
                    {
                        // Break receives the handler's own id and the node id. After it returns,
                        // the local is overwritten with RunnerManager's stored value for that node
                        // and slot, so a name changed while paused is the one actually looked up.
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("53d68fab-1a9c-4d56-813e-eabd0e462847"), IHelper.GuidTryParse("b519303a-9da7-4ed7-8c41-e8a99e4c89d6"));
                        _b519303a_9da7_4ed7_8c41_e8a99e4c89d6___controlName = ((string)(RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("b519303a-9da7-4ed7-8c41-e8a99e4c89d6"), "controlName")));
                    }
                }
                // Searches from the sender's parent through FindControlInParentForm. The as cast
                // turns a result that is not a WinBase into null, and the next check treats that
                // the same as a missing control.
                GetWinByName_b519303a_9da7_4ed7_8c41_e8a99e4c89d6 = ((sender.Parent.FindControlInParentForm(_b519303a_9da7_4ed7_8c41_e8a99e4c89d6___controlName) as UISystem.WinBase));
                // Without the MiniMap control the handler stops here, so ZoomAssist is left
                // unchanged as well.
                if ((GetWinByName_b519303a_9da7_4ed7_8c41_e8a99e4c89d6 == null))
                {
                    return;
                }
                if (((CSUtility.Program.EnableFiberDebug
                            && (context != null))
                            && context.CanBreak))
                {
                    // The found control is reported only after the null check, so a failed lookup
                    // never reaches the debugger.
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("b519303a-9da7-4ed7-8c41-e8a99e4c89d6"), "返回值", GetWinByName_b519303a_9da7_4ed7_8c41_e8a99e4c89d6, typeof(UISystem.WinBase), false);
                }
                // The condition is true only when the MiniMap's current Visibility is exactly 0.
                // Any other value, such as 2 or 1, takes the else branch.
                bool _32901a27_6b93_456f_be77_ed6e6ce8cb9c___Condition_0 = GetWinByName_b519303a_9da7_4ed7_8c41_e8a99e4c89d6.Visibility == ((UISystem.Visibility)(0));
                if (((CSUtility.Program.EnableFiberDebug
                            && (context != null))
                            && context.CanBreak))
                {
                    // Comparison node f3f9462a reports its left operand, right operand and result.
                    // It has no BreakEnable flag and no Break call, so the debugger can watch it
                    // but cannot stop on it.
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("f3f9462a-d6f0-45ac-8c3c-8877c386ceef"), "左参", ((UISystem.WinBase)(GetWinByName_b519303a_9da7_4ed7_8c41_e8a99e4c89d6)).Visibility, typeof(UISystem.Visibility), false);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("f3f9462a-d6f0-45ac-8c3c-8877c386ceef"), "右参", ((UISystem.Visibility)(0)), typeof(UISystem.Visibility), false);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("f3f9462a-d6f0-45ac-8c3c-8877c386ceef"), "输出", _32901a27_6b93_456f_be77_ed6e6ce8cb9c___Condition_0, typeof(bool), false);
                }
                if (((CSUtility.Program.EnableFiberDebug
                            && (context != null))
                            && context.CanBreak))
                {
                    // The condition node can break. The bool reread afterwards decides the branch,
                    // so forcing it while paused picks the other branch without changing the
                    // control's real Visibility.
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("32901a27-6b93-456f-be77-ed6e6ce8cb9c"), "Condition_0", _32901a27_6b93_456f_be77_ed6e6ce8cb9c___Condition_0, typeof(bool), true);
                    if (BreakEnable_32901a27_6b93_456f_be77_ed6e6ce8cb9c)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("53d68fab-1a9c-4d56-813e-eabd0e462847"), IHelper.GuidTryParse("32901a27-6b93-456f-be77-ed6e6ce8cb9c"));
                        _32901a27_6b93_456f_be77_ed6e6ce8cb9c___Condition_0 = ((bool)(RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("32901a27-6b93-456f-be77-ed6e6ce8cb9c"), "Condition_0")));
                    }
                }
                // Worked case: Visibility 0 makes the condition true and sets MiniMap to 2.
                // Visibility 2 makes it false and sets it to 0. Two clicks in a row therefore
                // return it to where it began, but a starting value of 1 ends at 0, then 2.
                if (_32901a27_6b93_456f_be77_ed6e6ce8cb9c___Condition_0)
                {
                    // The new value is prepared before the control is fetched again, so it can be
                    // inspected or replaced at its own breakpoint before it is applied.
                    _579314ba_e73f_4b22_a914_958e10c8dfd1___输入 = ((UISystem.Visibility)(2));
                    if (((CSUtility.Program.EnableFiberDebug
                                && (context != null))
                                && context.CanBreak))
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("579314ba-e73f-4b22-a914-958e10c8dfd1"), "输入", _579314ba_e73f_4b22_a914_958e10c8dfd1___输入, typeof(UISystem.Visibility), true);
                        if (BreakEnable_579314ba_e73f_4b22_a914_958e10c8dfd1)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("53d68fab-1a9c-4d56-813e-eabd0e462847"), IHelper.GuidTryParse("579314ba-e73f-4b22-a914-958e10c8dfd1"));
                            _579314ba_e73f_4b22_a914_958e10c8dfd1___输入 = ((UISystem.Visibility)(RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("579314ba-e73f-4b22-a914-958e10c8dfd1"), "输入")));
                        }
                    }
                    // The name is reset to the literal instead of reusing the earlier string. A
                    // name edited at the first breakpoint therefore does not carry into this
                    // lookup unless it is edited again here.
                    _b519303a_9da7_4ed7_8c41_e8a99e4c89d6___controlName = "MiniMap";
                    if (((CSUtility.Program.EnableFiberDebug
                                && (context != null))
                                && context.CanBreak))
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("b519303a-9da7-4ed7-8c41-e8a99e4c89d6"), "controlName", _b519303a_9da7_4ed7_8c41_e8a99e4c89d6___controlName, typeof(string), true);
                        if (BreakEnable_b519303a_9da7_4ed7_8c41_e8a99e4c89d6)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("53d68fab-1a9c-4d56-813e-eabd0e462847"), IHelper.GuidTryParse("b519303a-9da7-4ed7-8c41-e8a99e4c89d6"));
                            _b519303a_9da7_4ed7_8c41_e8a99e4c89d6___controlName = ((string)(RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("b519303a-9da7-4ed7-8c41-e8a99e4c89d6"), "controlName")));
                        }
                    }
                    // The control is looked up a second time instead of reusing the first result.
                    // If it is no longer found, the handler returns before touching ZoomAssist.
                    GetWinByName_b519303a_9da7_4ed7_8c41_e8a99e4c89d6 = ((sender.Parent.FindControlInParentForm(_b519303a_9da7_4ed7_8c41_e8a99e4c89d6___controlName) as UISystem.WinBase));
                    if ((GetWinByName_b519303a_9da7_4ed7_8c41_e8a99e4c89d6 == null))
                    {
                        return;
                    }
                    if (((CSUtility.Program.EnableFiberDebug
                                && (context != null))
                                && context.CanBreak))
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("b519303a-9da7-4ed7-8c41-e8a99e4c89d6"), "返回值", GetWinByName_b519303a_9da7_4ed7_8c41_e8a99e4c89d6, typeof(UISystem.WinBase), false);
                    }
                    // Assigns the value that may have been edited in the debugger, then reads
                    // Visibility back for the report. The debugger sees what the control holds
                    // after the setter runs, not only the value that was requested.
                    GetWinByName_b519303a_9da7_4ed7_8c41_e8a99e4c89d6.Visibility = _579314ba_e73f_4b22_a914_958e10c8dfd1___输入;
                    if (((CSUtility.Program.EnableFiberDebug
                                && (context != null))
                                && context.CanBreak))
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("579314ba-e73f-4b22-a914-958e10c8dfd1"), "输出", GetWinByName_b519303a_9da7_4ed7_8c41_e8a99e4c89d6.Visibility, typeof(UISystem.Visibility), false);
                    }
                }
                else
                {
                    // Mirrors the branch above with node 325a930f and target value 0, and runs for
                    // every MiniMap Visibility other than 0.
                    _325a930f_d10e_4e00_9089_a41588f15707___输入 = ((UISystem.Visibility)(0));
                    if (((CSUtility.Program.EnableFiberDebug
                                && (context != null))
                                && context.CanBreak))
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("325a930f-d10e-4e00-9089-a41588f15707"), "输入", _325a930f_d10e_4e00_9089_a41588f15707___输入, typeof(UISystem.Visibility), true);
                        if (BreakEnable_325a930f_d10e_4e00_9089_a41588f15707)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("53d68fab-1a9c-4d56-813e-eabd0e462847"), IHelper.GuidTryParse("325a930f-d10e-4e00-9089-a41588f15707"));
                            _325a930f_d10e_4e00_9089_a41588f15707___输入 = ((UISystem.Visibility)(RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("325a930f-d10e-4e00-9089-a41588f15707"), "输入")));
                        }
                    }
                    // Same reset-and-lookup sequence as the other branch, and it shares the
                    // b519303a flag, so enabling that breakpoint stops at whichever lookup the
                    // click reaches.
                    _b519303a_9da7_4ed7_8c41_e8a99e4c89d6___controlName = "MiniMap";
                    if (((CSUtility.Program.EnableFiberDebug
                                && (context != null))
                                && context.CanBreak))
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("b519303a-9da7-4ed7-8c41-e8a99e4c89d6"), "controlName", _b519303a_9da7_4ed7_8c41_e8a99e4c89d6___controlName, typeof(string), true);
                        if (BreakEnable_b519303a_9da7_4ed7_8c41_e8a99e4c89d6)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("53d68fab-1a9c-4d56-813e-eabd0e462847"), IHelper.GuidTryParse("b519303a-9da7-4ed7-8c41-e8a99e4c89d6"));
                            _b519303a_9da7_4ed7_8c41_e8a99e4c89d6___controlName = ((string)(RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("b519303a-9da7-4ed7-8c41-e8a99e4c89d6"), "controlName")));
                        }
                    }
                    GetWinByName_b519303a_9da7_4ed7_8c41_e8a99e4c89d6 = ((sender.Parent.FindControlInParentForm(_b519303a_9da7_4ed7_8c41_e8a99e4c89d6___controlName) as UISystem.WinBase));
                    // A null result here also skips the whole ZoomAssist step.
                    if ((GetWinByName_b519303a_9da7_4ed7_8c41_e8a99e4c89d6 == null))
                    {
                        return;
                    }
                    if (((CSUtility.Program.EnableFiberDebug
                                && (context != null))
                                && context.CanBreak))
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("b519303a-9da7-4ed7-8c41-e8a99e4c89d6"), "返回值", GetWinByName_b519303a_9da7_4ed7_8c41_e8a99e4c89d6, typeof(UISystem.WinBase), false);
                    }
                    // This assignment ends the MiniMap step. Both branches fall through to the
                    // ZoomAssist step, whichever one ran.
                    GetWinByName_b519303a_9da7_4ed7_8c41_e8a99e4c89d6.Visibility = _325a930f_d10e_4e00_9089_a41588f15707___输入;
                    if (((CSUtility.Program.EnableFiberDebug
                                && (context != null))
                                && context.CanBreak))
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("325a930f-d10e-4e00-9089-a41588f15707"), "输出", GetWinByName_b519303a_9da7_4ed7_8c41_e8a99e4c89d6.Visibility, typeof(UISystem.Visibility), false);
                    }
                }
                // ZoomAssist is handled only after MiniMap succeeded, and its decision uses its
                // own current Visibility, not the MiniMap's. For example, MiniMap at 0 and
                // ZoomAssist at 2 become 2 and 0, so two controls that were out of step stay out
                // of step.
                _8ec5205b_1452_478c_9134_b2d5cbe893fd___controlName = "ZoomAssist";
                if (((CSUtility.Program.EnableFiberDebug
                            && (context != null))
                            && context.CanBreak))
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("8ec5205b-1452-478c-9134-b2d5cbe893fd"), "controlName", _8ec5205b_1452_478c_9134_b2d5cbe893fd___controlName, typeof(string), true);
                    if (BreakEnable_8ec5205b_1452_478c_9134_b2d5cbe893fd)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("53d68fab-1a9c-4d56-813e-eabd0e462847"), IHelper.GuidTryParse("8ec5205b-1452-478c-9134-b2d5cbe893fd"));
                        _8ec5205b_1452_478c_9134_b2d5cbe893fd___controlName = ((string)(RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("8ec5205b-1452-478c-9134-b2d5cbe893fd"), "controlName")));
                    }
                }
                GetWinByName_8ec5205b_1452_478c_9134_b2d5cbe893fd = ((sender.Parent.FindControlInParentForm(_8ec5205b_1452_478c_9134_b2d5cbe893fd___controlName) as UISystem.WinBase));
                // A missing ZoomAssist ends the handler after the MiniMap has already been
                // changed, so only one of the two controls moves on that click.
                if ((GetWinByName_8ec5205b_1452_478c_9134_b2d5cbe893fd == null))
                {
                    return;
                }
                if (((CSUtility.Program.EnableFiberDebug
                            && (context != null))
                            && context.CanBreak))
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("8ec5205b-1452-478c-9134-b2d5cbe893fd"), "返回值", GetWinByName_8ec5205b_1452_478c_9134_b2d5cbe893fd, typeof(UISystem.WinBase), false);
                }
                // The operands are reversed compared with the MiniMap test, constant first. The
                // left and right slots reported next therefore hold the constant and the
                // Visibility in that order, and the result is the same equality.
                bool _97534154_b12c_4a15_8c8d_36045a57108e___Condition_0 = ((UISystem.Visibility)(0)) == GetWinByName_8ec5205b_1452_478c_9134_b2d5cbe893fd.Visibility;
                if (((CSUtility.Program.EnableFiberDebug
                            && (context != null))
                            && context.CanBreak))
                {
                    // Node 51c7fa1b, like the first comparison, is reported without any breakpoint
                    // of its own.
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("51c7fa1b-5cf7-4ce3-bcba-9502d7834597"), "左参", ((UISystem.Visibility)(0)), typeof(UISystem.Visibility), false);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("51c7fa1b-5cf7-4ce3-bcba-9502d7834597"), "右参", ((UISystem.WinBase)(GetWinByName_8ec5205b_1452_478c_9134_b2d5cbe893fd)).Visibility, typeof(UISystem.Visibility), false);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("51c7fa1b-5cf7-4ce3-bcba-9502d7834597"), "输出", _97534154_b12c_4a15_8c8d_36045a57108e___Condition_0, typeof(bool), false);
                }
                if (((CSUtility.Program.EnableFiberDebug
                            && (context != null))
                            && context.CanBreak))
                {
                    // Forcing this bool while paused chooses the ZoomAssist branch regardless of
                    // what happened to the MiniMap.
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("97534154-b12c-4a15-8c8d-36045a57108e"), "Condition_0", _97534154_b12c_4a15_8c8d_36045a57108e___Condition_0, typeof(bool), true);
                    if (BreakEnable_97534154_b12c_4a15_8c8d_36045a57108e)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("53d68fab-1a9c-4d56-813e-eabd0e462847"), IHelper.GuidTryParse("97534154-b12c-4a15-8c8d-36045a57108e"));
                        _97534154_b12c_4a15_8c8d_36045a57108e___Condition_0 = ((bool)(RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("97534154-b12c-4a15-8c8d-36045a57108e"), "Condition_0")));
                    }
                }
                if (_97534154_b12c_4a15_8c8d_36045a57108e___Condition_0)
                {
                    // A ZoomAssist Visibility of 0 becomes 2 here, through node 96756c69 and its
                    // own flag.
                    _96756c69_4d11_42f0_b8e4_903b98b108c1___输入 = ((UISystem.Visibility)(2));
                    if (((CSUtility.Program.EnableFiberDebug
                                && (context != null))
                                && context.CanBreak))
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("96756c69-4d11-42f0-b8e4-903b98b108c1"), "输入", _96756c69_4d11_42f0_b8e4_903b98b108c1___输入, typeof(UISystem.Visibility), true);
                        if (BreakEnable_96756c69_4d11_42f0_b8e4_903b98b108c1)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("53d68fab-1a9c-4d56-813e-eabd0e462847"), IHelper.GuidTryParse("96756c69-4d11-42f0-b8e4-903b98b108c1"));
                            _96756c69_4d11_42f0_b8e4_903b98b108c1___输入 = ((UISystem.Visibility)(RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("96756c69-4d11-42f0-b8e4-903b98b108c1"), "输入")));
                        }
                    }
                    // Resets the name for the repeat lookup. This lookup shares the 8ec5205b flag
                    // with the first ZoomAssist lookup and with the else branch.
                    _8ec5205b_1452_478c_9134_b2d5cbe893fd___controlName = "ZoomAssist";
                    if (((CSUtility.Program.EnableFiberDebug
                                && (context != null))
                                && context.CanBreak))
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("8ec5205b-1452-478c-9134-b2d5cbe893fd"), "controlName", _8ec5205b_1452_478c_9134_b2d5cbe893fd___controlName, typeof(string), true);
                        if (BreakEnable_8ec5205b_1452_478c_9134_b2d5cbe893fd)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("53d68fab-1a9c-4d56-813e-eabd0e462847"), IHelper.GuidTryParse("8ec5205b-1452-478c-9134-b2d5cbe893fd"));
                            _8ec5205b_1452_478c_9134_b2d5cbe893fd___controlName = ((string)(RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("8ec5205b-1452-478c-9134-b2d5cbe893fd"), "controlName")));
                        }
                    }
                    GetWinByName_8ec5205b_1452_478c_9134_b2d5cbe893fd = ((sender.Parent.FindControlInParentForm(_8ec5205b_1452_478c_9134_b2d5cbe893fd___controlName) as UISystem.WinBase));
                    // Returning here leaves the MiniMap change already applied.
                    if ((GetWinByName_8ec5205b_1452_478c_9134_b2d5cbe893fd == null))
                    {
                        return;
                    }
                    if (((CSUtility.Program.EnableFiberDebug
                                && (context != null))
                                && context.CanBreak))
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("8ec5205b-1452-478c-9134-b2d5cbe893fd"), "返回值", GetWinByName_8ec5205b_1452_478c_9134_b2d5cbe893fd, typeof(UISystem.WinBase), false);
                    }
                    // Applies the value, then reports what the control gives back, the same as in
                    // the MiniMap branches.
                    GetWinByName_8ec5205b_1452_478c_9134_b2d5cbe893fd.Visibility = _96756c69_4d11_42f0_b8e4_903b98b108c1___输入;
                    if (((CSUtility.Program.EnableFiberDebug
                                && (context != null))
                                && context.CanBreak))
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("96756c69-4d11-42f0-b8e4-903b98b108c1"), "输出", GetWinByName_8ec5205b_1452_478c_9134_b2d5cbe893fd.Visibility, typeof(UISystem.Visibility), false);
                    }
                }
                else
                {
                    // Any ZoomAssist Visibility other than 0 lands here and is set to 0 through
                    // node cb3c4491.
                    _cb3c4491_4cf8_4b55_bc6b_c0ca2f8d4e64___输入 = ((UISystem.Visibility)(0));
                    if (((CSUtility.Program.EnableFiberDebug
                                && (context != null))
                                && context.CanBreak))
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("cb3c4491-4cf8-4b55-bc6b-c0ca2f8d4e64"), "输入", _cb3c4491_4cf8_4b55_bc6b_c0ca2f8d4e64___输入, typeof(UISystem.Visibility), true);
                        if (BreakEnable_cb3c4491_4cf8_4b55_bc6b_c0ca2f8d4e64)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("53d68fab-1a9c-4d56-813e-eabd0e462847"), IHelper.GuidTryParse("cb3c4491-4cf8-4b55-bc6b-c0ca2f8d4e64"));
                            _cb3c4491_4cf8_4b55_bc6b_c0ca2f8d4e64___输入 = ((UISystem.Visibility)(RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("cb3c4491-4cf8-4b55-bc6b-c0ca2f8d4e64"), "输入")));
                        }
                    }
                    _8ec5205b_1452_478c_9134_b2d5cbe893fd___controlName = "ZoomAssist";
                    if (((CSUtility.Program.EnableFiberDebug
                                && (context != null))
                                && context.CanBreak))
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("8ec5205b-1452-478c-9134-b2d5cbe893fd"), "controlName", _8ec5205b_1452_478c_9134_b2d5cbe893fd___controlName, typeof(string), true);
                        if (BreakEnable_8ec5205b_1452_478c_9134_b2d5cbe893fd)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("53d68fab-1a9c-4d56-813e-eabd0e462847"), IHelper.GuidTryParse("8ec5205b-1452-478c-9134-b2d5cbe893fd"));
                            _8ec5205b_1452_478c_9134_b2d5cbe893fd___controlName = ((string)(RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("8ec5205b-1452-478c-9134-b2d5cbe893fd"), "controlName")));
                        }
                    }
                    GetWinByName_8ec5205b_1452_478c_9134_b2d5cbe893fd = ((sender.Parent.FindControlInParentForm(_8ec5205b_1452_478c_9134_b2d5cbe893fd___controlName) as UISystem.WinBase));
                    // Returning here also leaves the MiniMap change in place.
                    if ((GetWinByName_8ec5205b_1452_478c_9134_b2d5cbe893fd == null))
                    {
                        return;
                    }
                    if (((CSUtility.Program.EnableFiberDebug
                                && (context != null))
                                && context.CanBreak))
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("8ec5205b-1452-478c-9134-b2d5cbe893fd"), "返回值", GetWinByName_8ec5205b_1452_478c_9134_b2d5cbe893fd, typeof(UISystem.WinBase), false);
                    }
                    GetWinByName_8ec5205b_1452_478c_9134_b2d5cbe893fd.Visibility = _cb3c4491_4cf8_4b55_bc6b_c0ca2f8d4e64___输入;
                    if (((CSUtility.Program.EnableFiberDebug
                                && (context != null))
                                && context.CanBreak))
                    {
                        // This report is the handler's last step. Nothing follows it except
                        // leaving the try block.
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("cb3c4491-4cf8-4b55-bc6b-c0ca2f8d4e64"), "输出", GetWinByName_8ec5205b_1452_478c_9134_b2d5cbe893fd.Visibility, typeof(UISystem.Visibility), false);
                    }
                }
            }
            catch (System.Exception ___except)
            {
                CCore.Log.FileLog.WriteLine("Class_53d68fab_1a9c_4d56_813e_eabd0e462847.Invoke调用出错! " + ___except.ToString(), true);
            }
        }
    }
}
