/*
 * Rebuilds the entries in a friend panel when a button is clicked. Invoke finds the StackPanel
 * named "FriendPanel" in the "Friend" form and clears it. It then compares the count of the
 * "FriendSystemsList" parameter array, which holds the entry forms, with the count of the
 * "SystemMsgData" array, which holds the records; when there are fewer forms, it loops
 * Method_invoke5d62ff49 to fetch more "SystemInfo" forms and append them. It then loops
 * Method_invoke5d9d7839 over the record count, which pairs the form and the record at each index,
 * tags the form with the record, parents the form under the panel and writes the record's Name
 * into the form. Optional fiber-debug hooks keyed by GUID shadow every step, and each method logs
 * and swallows its own exceptions.
 */
using System;
using CCore;
using UISystem;
using CCore.Support;
using CSUtility.Support;
using CSUtility.Event;
using CSUtility.Data;

namespace EventCallBack
{
	/// <summary>
	/// Holds only static members, so every click shares the same BreakEnable flags and the same
	/// EventCall delegate.
	/// </summary>
	public class Class_932658cf_a562_4c82_aa13_eba43a2f35ab
	{
        /// <summary>
        /// Delegate through which Invoke is exposed as a button-click handler. Invoke's parameter
        /// list must keep matching UISystem.Button.FWinButtonClick, or this initializer stops
        /// compiling.
        /// </summary>
        public static UISystem.Button.FWinButtonClick EventCall = Invoke;
        /// <summary>
        /// One pause flag per debug node, named after the node GUID that the method bodies pass to
        /// GuidTryParse. A flag matters only when CSUtility.Program.EnableFiberDebug is on and the
        /// context is non-null and can break. In that case Break pauses at that node, and the
        /// node's inputs are read back from RunnerManager, so values edited during the pause
        /// replace the locals. With the flag off, values are still gathered but there is no pause.
        /// </summary>
        public static bool BreakEnable_516fc972_4223_4a71_83c0_823e3d4a4afc = false;
        /// <summary>
        /// Node c430eb0e, the "FriendPanel" lookup, appears in both Invoke and the binding method,
        /// so setting this flag pauses in both places. The same holds for 516fc972 above, the
        /// "Friend" form lookup.
        /// </summary>
        public static bool BreakEnable_c430eb0e_1c1c_4bc1_bfa2_9d34ba70644e = false;
        /// <summary>
        /// Node 829d52af is break-only: Invoke pauses on it without publishing or reading back any
        /// value.
        /// </summary>
        public static bool BreakEnable_829d52af_b9e2_471b_b9b0_72d078c4a6e8 = false;
        public static bool BreakEnable_3dbb7f33_c869_440c_b150_7a59cac62e76 = false;
        /// <summary>
        /// Nodes 3dbb7f33 and a414e2c5 read the counts of the two parameter arrays. Invoke
        /// evaluates each of them more than once, so one set flag can pause several times during a
        /// single click.
        /// </summary>
        public static bool BreakEnable_a414e2c5_5c1a_4991_a5ad_9e2d91ae891c = false;
        /// <summary>
        /// Node 9f6601af is the branch that decides whether forms are added; its Condition_0 value
        /// can be overridden while paused.
        /// </summary>
        public static bool BreakEnable_9f6601af_9271_419e_839a_72a2991f5bf6 = false;
        public static bool BreakEnable_e6ead020_6155_4bbd_acb1_b8c7c47d8cf7 = false;
        public static bool BreakEnable_2c77d967_d62d_43bf_a472_71cff46ad090 = false;
        public static bool BreakEnable_9fd1b79f_6fa0_4508_8313_04fb4bf8702a = false;
        /// <summary>
        /// Node 13740ae2 starts the loop that adds forms, and node 34b44712 below starts the loop
        /// that binds records.
        /// </summary>
        public static bool BreakEnable_13740ae2_ebfa_4f17_9a9e_eb73a63bb1df = false;
        public static bool BreakEnable_fb3a6cdf_c0f4_41cb_be0e_45ad338b0ec9 = false;
        public static bool BreakEnable_349d05a3_018a_4a9e_8a6c_571e77c7902e = false;
        public static bool BreakEnable_ad95f551_faab_4fad_a455_caf1b07385b5 = false;
        public static bool BreakEnable_f05a5fb1_4fc2_4c5f_9299_d2401cd6d202 = false;
        public static bool BreakEnable_31220ca0_8eb2_4f94_ba69_433a50b29df7 = false;
        public static bool BreakEnable_861434b3_3471_415f_9330_9c5112e4b5dd = false;
        public static bool BreakEnable_b5e30867_2192_4613_9950_6517e33713db = false;
        public static bool BreakEnable_adbadad8_3585_4a34_8964_536bd08fc636 = false;
        public static bool BreakEnable_34b44712_e27c_48bc_87a2_eca95460cd34 = false;

        //调用的方法
		private static void Method_invoke5d62ff49_3c70_42ba_96f0_339672e170ed(System.UInt64 idx, UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
		{
            // Called by the first ForLoopMethod in Invoke, once for each index it is given. Builds
            // the instance name "SystemInfo_" + idx, gets the "SystemInfo" form of that name
            // through ReflectionManager.GetUIForm, and stores it under the "FriendSystemsList"
            // key. sender and beh are not read here. context is the click's own context and only
            // drives the debug hooks.
            Object Result = null;
            string Result_String = "";
            string _string1 = "";
            UISystem.UIInterface Result_UIInterface = null;
            string _string2 = "";
            System.UInt64 _ulong1 = 0;
            string _string01 = "";
            string _string02 = "";
            try 
			{
                _string01 = "SystemInfo_";
                _ulong1 = idx;
            // Hook pattern used throughout: publish the node's inputs under their labels (here 左参
            // and 右参, the left and right operands), and if the node's flag is set, pause and read
            // those inputs back.
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("e6ead020-6155-4bbd-acb1-b8c7c47d8cf7"), "左参", _string01, typeof(System.String), true);
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("e6ead020-6155-4bbd-acb1-b8c7c47d8cf7"), "右参", _ulong1, typeof(System.UInt64), true);
                if (BreakEnable_e6ead020_6155_4bbd_acb1_b8c7c47d8cf7)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("932658cf-a562-4c82-aa13-eba43a2f35ab"), CSUtility.Support.IHelper.GuidTryParse("e6ead020-6155-4bbd-acb1-b8c7c47d8cf7"));
                    // Unboxing casts. If a value edited during a pause has a different type, the
                    // cast throws and the catch at the end logs it.
                    _string01 = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("e6ead020-6155-4bbd-acb1-b8c7c47d8cf7"), "左参");
                    _ulong1 = (System.UInt64)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("e6ead020-6155-4bbd-acb1-b8c7c47d8cf7"), "右参");
                }
            }
                // ulong.ToString gives plain decimal digits, so idx 12 produces "SystemInfo_12".
                _string02 = _string01 + _ulong1.ToString();
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("e6ead020-6155-4bbd-acb1-b8c7c47d8cf7"), "输出", _string02, typeof(System.String), false);
            }
            // Key of the array that collects the entry forms. Invoke and the binding method use
            // the same literal, so all three must agree.
            _string2 = "FriendSystemsList";
                // Form type name for GetUIForm. The instance name built from idx is what tells the
                // copies apart, so each index asks for its own form.
                _string1 = "SystemInfo";
                _string01 = "SystemInfo_";
                _ulong1 = idx;
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("e6ead020-6155-4bbd-acb1-b8c7c47d8cf7"), "左参", _string01, typeof(System.String), true);
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("e6ead020-6155-4bbd-acb1-b8c7c47d8cf7"), "右参", _ulong1, typeof(System.UInt64), true);
                if (BreakEnable_e6ead020_6155_4bbd_acb1_b8c7c47d8cf7)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("932658cf-a562-4c82-aa13-eba43a2f35ab"), CSUtility.Support.IHelper.GuidTryParse("e6ead020-6155-4bbd-acb1-b8c7c47d8cf7"));
                    _string01 = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("e6ead020-6155-4bbd-acb1-b8c7c47d8cf7"), "左参");
                    _ulong1 = (System.UInt64)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("e6ead020-6155-4bbd-acb1-b8c7c47d8cf7"), "右参");
                }
            }
                // The concatenation is evaluated again from freshly set operands; this result,
                // published as 结果 (result), is the one that becomes the instance name.
                _string02 = _string01 + _ulong1.ToString();
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("e6ead020-6155-4bbd-acb1-b8c7c47d8cf7"), "结果", _string02, typeof(System.String), false);
            }
            Result_String = _string02;
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("2c77d967-d62d-43bf-a472-71cff46ad090"), "formName", _string1, typeof(System.String), true);
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("2c77d967-d62d-43bf-a472-71cff46ad090"), "instanceName", Result_String, typeof(System.String), true);
                if (BreakEnable_2c77d967_d62d_43bf_a472_71cff46ad090)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("932658cf-a562-4c82-aa13-eba43a2f35ab"), CSUtility.Support.IHelper.GuidTryParse("2c77d967-d62d-43bf-a472-71cff46ad090"));
                    _string1 = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("2c77d967-d62d-43bf-a472-71cff46ad090"), "formName");
                    Result_String = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("2c77d967-d62d-43bf-a472-71cff46ad090"), "instanceName");
                }
            }
            // No null check here: whatever GetUIForm returns is passed on to AddParam_Array.
            Result_UIInterface = CCore.Support.ReflectionManager.Instance.GetUIForm(_string1, Result_String);
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("2c77d967-d62d-43bf-a472-71cff46ad090"), "返回值", Result_UIInterface, typeof(UISystem.UIInterface), false);
            }
            // Widened to Object because the parameter array stores values untyped; the binding
            // method converts it back with CCore.CustomConvert.ToWinForm.
            Result = Result_UIInterface;
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("9fd1b79f-6fa0-4508-8313-04fb4bf8702a"), "key", _string2, typeof(System.String), true);
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("9fd1b79f-6fa0-4508-8313-04fb4bf8702a"), "value", Result, typeof(Object), true);
                if (BreakEnable_9fd1b79f_6fa0_4508_8313_04fb4bf8702a)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("932658cf-a562-4c82-aa13-eba43a2f35ab"), CSUtility.Support.IHelper.GuidTryParse("9fd1b79f-6fa0-4508-8313-04fb4bf8702a"));
                    _string2 = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("9fd1b79f-6fa0-4508-8313-04fb4bf8702a"), "key");
                    Result = (Object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("9fd1b79f-6fa0-4508-8313-04fb4bf8702a"), "value");
                }
            }
            // The binding method later reads this array by index and reads the record array at the
            // same index, so a form's position here decides which record it shows.
            CSUtility.ParamManager.AddParam_Array(_string2, Result);
            }
            catch (System.Exception exc)
			{
				// Logs the full exception text and swallows the exception, so a failure for one
				// index does not propagate out of the delegate into ForLoopMethod.
				CCore.Log.FileLog.WriteLine("Class_932658cf_a562_4c82_aa13_eba43a2f35ab.Method_invoke5d62ff49_3c70_42ba_96f0_339672e170ed调用出错! " + exc.ToString(), true);
			}
		}

        //调用的方法
		private static void Method_invoke5d9d7839_6eaf_4a1c_be45_404de29eaf4d(System.UInt64 idx, UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
		{
            // Called by the second ForLoopMethod in Invoke, once for each index it is given. It
            // reads slot idx of "FriendSystemsList" as a WinForm and slot idx of "SystemMsgData"
            // as a RoleCom. It stores the record in the form's Tag, reparents the form under the
            // "FriendPanel" StackPanel of the "Friend" form, and sets the form's "Name" TextBlock
            // to the record's Name. A null lookup or a wrong control type ends the call silently.
            // Steps already done are not undone, so a form can be left tagged but not parented, or
            // parented with no name set.
            string _string1 = "";
            UISystem.WinBase Result_WinBase = null;
            string _string2 = "";
            UISystem.StackPanel _StackPanel1 = null;
            string _string3 = "";
            UISystem.WinBase Result_WinBase_01 = null;
            string _string01 = "";
            string _string02 = "";
            UISystem.UIInterface Result_UIInterface = null;
            CSUtility.Data.RoleCom _RoleCom1 = null;
            Object Result = null;
            int _int1 = 0;
            string _string03 = "";
            Object Result_02 = null;
            CSUtility.Data.RoleCom Result_RoleCom = null;
            Object Result_03 = null;
            int _int01 = 0;
            string _string04 = "";
            Object _object1 = null;
            UISystem.WinForm Result_WinForm = null;
            try 
			{
                _string04 = "FriendSystemsList";
                // GetParam_ArrayIndex takes an Int32, so the UInt64 loop index is narrowed here;
                // the same is done for the record array below.
                _int01 = (System.Int32)idx;
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("fb3a6cdf-c0f4-41cb-be0e-45ad338b0ec9"), "key", _string04, typeof(System.String), true);
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("fb3a6cdf-c0f4-41cb-be0e-45ad338b0ec9"), "index", _int01, typeof(System.Int32), true);
                if (BreakEnable_fb3a6cdf_c0f4_41cb_be0e_45ad338b0ec9)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("932658cf-a562-4c82-aa13-eba43a2f35ab"), CSUtility.Support.IHelper.GuidTryParse("fb3a6cdf-c0f4-41cb-be0e-45ad338b0ec9"));
                    _string04 = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("fb3a6cdf-c0f4-41cb-be0e-45ad338b0ec9"), "key");
                    _int01 = (System.Int32)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("fb3a6cdf-c0f4-41cb-be0e-45ad338b0ec9"), "index");
                }
            }
            // A null form slot ends the call before anything is changed.
            _object1 = CSUtility.ParamManager.GetParam_ArrayIndex(_string04, _int01);
            if (_object1 == null)
            {
            	return ;
            }
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("fb3a6cdf-c0f4-41cb-be0e-45ad338b0ec9"), "返回值", _object1, typeof(Object), false);
            }
            Result_03 = _object1;
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("349d05a3-018a-4a9e-8a6c-571e77c7902e"), "ob", Result_03, typeof(Object), true);
                if (BreakEnable_349d05a3_018a_4a9e_8a6c_571e77c7902e)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("932658cf-a562-4c82-aa13-eba43a2f35ab"), CSUtility.Support.IHelper.GuidTryParse("349d05a3-018a-4a9e-8a6c-571e77c7902e"));
                    Result_03 = CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("349d05a3-018a-4a9e-8a6c-571e77c7902e"), "ob");
                }
            }
            // If the conversion gives null, the call ends before the record array is read.
            Result_WinForm = CCore.CustomConvert.ToWinForm(Result_03);
            if (Result_WinForm == null)
            {
            	return ;
            }
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("349d05a3-018a-4a9e-8a6c-571e77c7902e"), "返回值", Result_WinForm, typeof(UISystem.WinForm), false);
            }
            // Same index into the record array, so form i is always paired with record i.
            _string02 = "SystemMsgData";
                _int1 = (System.Int32)idx;
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("ad95f551-faab-4fad-a455-caf1b07385b5"), "key", _string02, typeof(System.String), true);
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("ad95f551-faab-4fad-a455-caf1b07385b5"), "index", _int1, typeof(System.Int32), true);
                if (BreakEnable_ad95f551_faab_4fad_a455_caf1b07385b5)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("932658cf-a562-4c82-aa13-eba43a2f35ab"), CSUtility.Support.IHelper.GuidTryParse("ad95f551-faab-4fad-a455-caf1b07385b5"));
                    _string02 = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("ad95f551-faab-4fad-a455-caf1b07385b5"), "key");
                    _int1 = (System.Int32)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("ad95f551-faab-4fad-a455-caf1b07385b5"), "index");
                }
            }
            // A null record slot ends the call after the form is fetched but before anything is
            // written to it.
            Result_02 = CSUtility.ParamManager.GetParam_ArrayIndex(_string02, _int1);
            if (Result_02 == null)
            {
            	return ;
            }
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("ad95f551-faab-4fad-a455-caf1b07385b5"), "返回值", Result_02, typeof(Object), false);
            }
            Result = Result_02;
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("f05a5fb1-4fc2-4c5f-9299-d2401cd6d202"), "ob", Result, typeof(Object), true);
                if (BreakEnable_f05a5fb1_4fc2_4c5f_9299_d2401cd6d202)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("932658cf-a562-4c82-aa13-eba43a2f35ab"), CSUtility.Support.IHelper.GuidTryParse("f05a5fb1-4fc2-4c5f-9299-d2401cd6d202"));
                    Result = CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("f05a5fb1-4fc2-4c5f-9299-d2401cd6d202"), "ob");
                }
            }
            // If the conversion gives null, the call ends before the form is modified.
            Result_RoleCom = CSUtility.CustomConvert.ToRoleCom(Result);
            if (Result_RoleCom == null)
            {
            	return ;
            }
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("f05a5fb1-4fc2-4c5f-9299-d2401cd6d202"), "返回值", Result_RoleCom, typeof(CSUtility.Data.RoleCom), false);
            }
            // From here on _RoleCom1, which a pause at node 31220ca0 may replace, is what goes
            // into Tag.
            _RoleCom1 = Result_RoleCom;
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("31220ca0-8eb2-4f94-ba69-433a50b29df7"), "输入", _RoleCom1, typeof(CSUtility.Data.RoleCom), true);
                if (BreakEnable_31220ca0_8eb2_4f94_ba69_433a50b29df7)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("932658cf-a562-4c82-aa13-eba43a2f35ab"), CSUtility.Support.IHelper.GuidTryParse("31220ca0-8eb2-4f94-ba69-433a50b29df7"));
                    _RoleCom1 = (CSUtility.Data.RoleCom)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("31220ca0-8eb2-4f94-ba69-433a50b29df7"), "输入");
                }
            }
            // Tag is written before any UI lookup, so it stays set even if a later lookup returns
            // early.
            Result_WinForm.Tag = _RoleCom1;
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("31220ca0-8eb2-4f94-ba69-433a50b29df7"), "输出", Result_WinForm.Tag, typeof(Object), false);
            }
            // Same arguments Invoke passes to GetUIForm: form name "Friend" and an empty instance
            // name.
            _string2 = "Friend";
                _string1 = "";
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("516fc972-4223-4a71-83c0-823e3d4a4afc"), "formName", _string2, typeof(System.String), true);
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("516fc972-4223-4a71-83c0-823e3d4a4afc"), "instanceName", _string1, typeof(System.String), true);
                if (BreakEnable_516fc972_4223_4a71_83c0_823e3d4a4afc)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("932658cf-a562-4c82-aa13-eba43a2f35ab"), CSUtility.Support.IHelper.GuidTryParse("516fc972-4223-4a71-83c0-823e3d4a4afc"));
                    _string2 = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("516fc972-4223-4a71-83c0-823e3d4a4afc"), "formName");
                    _string1 = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("516fc972-4223-4a71-83c0-823e3d4a4afc"), "instanceName");
                }
            }
            Result_UIInterface = CCore.Support.ReflectionManager.Instance.GetUIForm(_string2, _string1);
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("516fc972-4223-4a71-83c0-823e3d4a4afc"), "返回值", Result_UIInterface, typeof(UISystem.UIInterface), false);
            }
            _string3 = "FriendPanel";
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("c430eb0e-1c1c-4bc1-bfa2-9d34ba70644e"), "controlName", _string3, typeof(System.String), true);
                if (BreakEnable_c430eb0e_1c1c_4bc1_bfa2_9d34ba70644e)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("932658cf-a562-4c82-aa13-eba43a2f35ab"), CSUtility.Support.IHelper.GuidTryParse("c430eb0e-1c1c-4bc1-bfa2-9d34ba70644e"));
                    _string3 = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("c430eb0e-1c1c-4bc1-bfa2-9d34ba70644e"), "controlName");
                }
            }
            // Unlike the checks before it, a bad result from GetUIForm does not end the call
            // quietly: the cast or the member call on it throws, and the catch below logs the
            // exception.
            Result_WinBase_01 = ((UISystem.WinBase)Result_UIInterface).FindControlInParentForm(_string3);
            if (Result_WinBase_01 == null)
            {
            	return ;
            }
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("c430eb0e-1c1c-4bc1-bfa2-9d34ba70644e"), "返回值", Result_WinBase_01, typeof(UISystem.WinBase), false);
            }
            // The panel must be a StackPanel. Any other control type ends the call with the form
            // tagged but not attached.
            if ((Result_WinBase_01 as UISystem.StackPanel) == null)
            {
            	return ;
            }
            _StackPanel1 = Result_WinBase_01 as UISystem.StackPanel;
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("861434b3-3471-415f-9330-9c5112e4b5dd"), "输入", _StackPanel1, typeof(UISystem.StackPanel), true);
                if (BreakEnable_861434b3_3471_415f_9330_9c5112e4b5dd)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("932658cf-a562-4c82-aa13-eba43a2f35ab"), CSUtility.Support.IHelper.GuidTryParse("861434b3-3471-415f-9330-9c5112e4b5dd"));
                    _StackPanel1 = (UISystem.StackPanel)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("861434b3-3471-415f-9330-9c5112e4b5dd"), "输入");
                }
            }
            // Setting Parent is what attaches the entry form to the panel that Invoke cleared, so
            // the panel ends up with one attached form per bound record.
            Result_WinForm.Parent = _StackPanel1;
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("861434b3-3471-415f-9330-9c5112e4b5dd"), "输出", Result_WinForm.Parent, typeof(UISystem.UIInterface), false);
            }
            // The text comes from Result_RoleCom, the converted record, not from _RoleCom1, so
            // replacing the record during a pause at 31220ca0 changes Tag but not the displayed
            // name.
            _string01 = Result_RoleCom.Name;
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("b5e30867-2192-4613-9950-6517e33713db"), "输入", _string01, typeof(System.String), true);
                if (BreakEnable_b5e30867_2192_4613_9950_6517e33713db)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("932658cf-a562-4c82-aa13-eba43a2f35ab"), CSUtility.Support.IHelper.GuidTryParse("b5e30867-2192-4613-9950-6517e33713db"));
                    _string01 = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("b5e30867-2192-4613-9950-6517e33713db"), "输入");
                }
            }
            // Name of the text control inside each entry form.
            _string02 = "Name";
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("adbadad8-3585-4a34-8964-536bd08fc636"), "controlName", _string02, typeof(System.String), true);
                if (BreakEnable_adbadad8_3585_4a34_8964_536bd08fc636)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("932658cf-a562-4c82-aa13-eba43a2f35ab"), CSUtility.Support.IHelper.GuidTryParse("adbadad8-3585-4a34-8964-536bd08fc636"));
                    _string02 = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("adbadad8-3585-4a34-8964-536bd08fc636"), "controlName");
                }
            }
            // Looked up through the entry form after it has been parented. A missing control, or
            // one that is not a TextBlock, ends the call with the form already tagged and
            // attached.
            Result_WinBase = Result_WinForm.FindControlInParentForm(_string02);
            if (Result_WinBase == null)
            {
            	return ;
            }
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("adbadad8-3585-4a34-8964-536bd08fc636"), "返回值", Result_WinBase, typeof(UISystem.WinBase), false);
            }
            if ((Result_WinBase as UISystem.TextBlock) == null)
            {
            	return ;
            }
            (Result_WinBase as UISystem.TextBlock).Text = _string01;
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                // The published output is read back from the control, so it shows the text
                // actually stored.
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("b5e30867-2192-4613-9950-6517e33713db"), "输出", (Result_WinBase as UISystem.TextBlock).Text, typeof(System.String), false);
            }
            }
            catch (System.Exception exc)
			{
				// Logs and swallows the exception in the same way as the first method, so one
				// failing index does not propagate to the loop.
				CCore.Log.FileLog.WriteLine("Class_932658cf_a562_4c82_aa13_eba43a2f35ab.Method_invoke5d9d7839_6eaf_4a1c_be45_404de29eaf4d调用出错! " + exc.ToString(), true);
			}
		}

        //调用的方法
        public static void Invoke(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
		{
            // Handles the click in three steps. It clears the friend panel, tops up the form array
            // until it has at least as many entries as the record array, and then binds records to
            // forms. If the panel lookup fails or gives a non-StackPanel, the method returns
            // before either array is read or changed.
            CSUtility.Support.Fiber.EventContext _context01 = null;
            System.UInt64 _ulong01 = 0;
            CSUtility.Support.Fiber.EventContext _context02 = null;
            System.UInt64 _ulong02 = 0;
            System.UInt64 _uint640 = 0;
            System.String _string0 = "";
            System.Int32 _int0 = 0;
            System.String _string01 = "";
            System.Int32 _int01 = 0;
            System.String _string02 = "";
            UISystem.WinBase _WinBase0 = null;
            System.String _string03 = "";
            System.String _string04 = "";
            UISystem.UIInterface _UIInterface0 = null;
            System.Boolean _bool0 = false;
            System.Boolean _bool01 = false;
            CSUtility.Support.Fiber.EventContext _context03 = null;
            CSUtility.Support.Fiber.EventContext _context04 = null;
            CSUtility.Support.Logic.Delegate_ForLoopInvoke _delegate = null;
            CSUtility.Support.Logic.Delegate_ForLoopInvoke _delegate01 = null;
            try
            {
                // "Friend" with an empty instance name is the host form; the binding method
                // repeats this call for every index to find the panel again.
                _string04 = "Friend";
                _string03 = "";
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("516fc972-4223-4a71-83c0-823e3d4a4afc"), "formName", _string04, typeof(System.String), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("516fc972-4223-4a71-83c0-823e3d4a4afc"), "instanceName", _string03, typeof(System.String), true);
                    if (BreakEnable_516fc972_4223_4a71_83c0_823e3d4a4afc)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("932658cf-a562-4c82-aa13-eba43a2f35ab"), CSUtility.Support.IHelper.GuidTryParse("516fc972-4223-4a71-83c0-823e3d4a4afc"));
                        _string04 = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("516fc972-4223-4a71-83c0-823e3d4a4afc"), "formName");
                        _string03 = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("516fc972-4223-4a71-83c0-823e3d4a4afc"), "instanceName");
                    }
                }
                _UIInterface0 = CCore.Support.ReflectionManager.Instance.GetUIForm(_string04, _string03);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("516fc972-4223-4a71-83c0-823e3d4a4afc"), "返回值", _UIInterface0, typeof(UISystem.UIInterface), false);
                }
                _string02 = "FriendPanel";
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("c430eb0e-1c1c-4bc1-bfa2-9d34ba70644e"), "controlName", _string02, typeof(System.String), true);
                    if (BreakEnable_c430eb0e_1c1c_4bc1_bfa2_9d34ba70644e)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("932658cf-a562-4c82-aa13-eba43a2f35ab"), CSUtility.Support.IHelper.GuidTryParse("c430eb0e-1c1c-4bc1-bfa2-9d34ba70644e"));
                        _string02 = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("c430eb0e-1c1c-4bc1-bfa2-9d34ba70644e"), "controlName");
                    }
                }
                // A raw cast, as in the binding method. A null or non-WinBase result throws and
                // falls into the catch at the end, which logs it.
                _WinBase0 = ((UISystem.WinBase)_UIInterface0).FindControlInParentForm(_string02);
                if (_WinBase0 == null)
                {
                	return ;
                }
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("c430eb0e-1c1c-4bc1-bfa2-9d34ba70644e"), "返回值", _WinBase0, typeof(UISystem.WinBase), false);
                }
                // Checked before and again after the break-only node 829d52af. That node publishes
                // and reads back nothing, so _WinBase0 cannot change between the two checks.
                if ((_WinBase0 as UISystem.StackPanel) == null)
                {
                	return ;
                }
                // Pauses on its flag alone: there are no inputs to publish or read back.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak && BreakEnable_829d52af_b9e2_471b_b9b0_72d078c4a6e8)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("932658cf-a562-4c82-aa13-eba43a2f35ab"), CSUtility.Support.IHelper.GuidTryParse("829d52af-b9e2-471b-b9b0-72d078c4a6e8"));
                }
                // The panel is cleared before any entry is bound; the binding loop then reattaches
                // each form by setting its Parent.
                if ((_WinBase0 as UISystem.StackPanel) == null)
                {
                	return ;
                }
                (_WinBase0 as UISystem.StackPanel).ClearChildWindows();
                _string0 = "FriendSystemsList";
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("3dbb7f33-c869-440c-b150-7a59cac62e76"), "key", _string0, typeof(System.String), true);
                    if (BreakEnable_3dbb7f33_c869_440c_b150_7a59cac62e76)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("932658cf-a562-4c82-aa13-eba43a2f35ab"), CSUtility.Support.IHelper.GuidTryParse("3dbb7f33-c869-440c-b150-7a59cac62e76"));
                        _string0 = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("3dbb7f33-c869-440c-b150-7a59cac62e76"), "key");
                    }
                }
                // Number of entry forms already stored, converted to Int32.
                _int0 = (System.Int32)CSUtility.ParamManager.GetParam_ArrayCount(_string0);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("3dbb7f33-c869-440c-b150-7a59cac62e76"), "返回值", _int0, typeof(System.Int32), false);
                }
                _string01 = "SystemMsgData";
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a414e2c5-5c1a-4991-a5ad-9e2d91ae891c"), "key", _string01, typeof(System.String), true);
                    if (BreakEnable_a414e2c5_5c1a_4991_a5ad_9e2d91ae891c)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("932658cf-a562-4c82-aa13-eba43a2f35ab"), CSUtility.Support.IHelper.GuidTryParse("a414e2c5-5c1a-4991-a5ad-9e2d91ae891c"));
                        _string01 = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("a414e2c5-5c1a-4991-a5ad-9e2d91ae891c"), "key");
                    }
                }
                // Number of records, converted to Int32.
                _int01 = (System.Int32)CSUtility.ParamManager.GetParam_ArrayCount(_string01);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a414e2c5-5c1a-4991-a5ad-9e2d91ae891c"), "返回值", _int01, typeof(System.Int32), false);
                }
                // Forms are added only when there are fewer forms than records. Example: 2 forms
                // and 5 records give true; 5 forms and 3 records give false, and no forms are
                // added. With 0 records the condition is false for any non-negative form count.
                _bool0 = _int0 < _int01;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // Node 10e8b36e only publishes its operands and result; it has no BreakEnable
                    // flag, so it never pauses.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("10e8b36e-8260-4dec-8d8e-2af8a1bcb731"), "左参", _int0, typeof(System.Int32), false);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("10e8b36e-8260-4dec-8d8e-2af8a1bcb731"), "右参", _int01, typeof(System.Int32), false);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("10e8b36e-8260-4dec-8d8e-2af8a1bcb731"), "输出", _bool0, typeof(System.Boolean), false);
                }
                _bool01 = _bool0;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("9f6601af-9271-419e-839a-72a2991f5bf6"), "Condition_0", _bool01, typeof(System.Boolean), true);
                    if (BreakEnable_9f6601af_9271_419e_839a_72a2991f5bf6)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("932658cf-a562-4c82-aa13-eba43a2f35ab"), CSUtility.Support.IHelper.GuidTryParse("9f6601af-9271-419e-839a-72a2991f5bf6"));
                        _bool01 = (System.Boolean)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("9f6601af-9271-419e-839a-72a2991f5bf6"), "Condition_0");
                    }
                }
                if (_bool01)
                {
                    // Both counts are read again inside the branch as the loop node's own inputs
                    // instead of reusing the values that were compared, so a debugger edit to the
                    // comparison does not carry over.
                    _string0 = "FriendSystemsList";
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("3dbb7f33-c869-440c-b150-7a59cac62e76"), "key", _string0, typeof(System.String), true);
                        if (BreakEnable_3dbb7f33_c869_440c_b150_7a59cac62e76)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("932658cf-a562-4c82-aa13-eba43a2f35ab"), CSUtility.Support.IHelper.GuidTryParse("3dbb7f33-c869-440c-b150-7a59cac62e76"));
                            _string0 = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("3dbb7f33-c869-440c-b150-7a59cac62e76"), "key");
                        }
                    }
                    _int0 = (System.Int32)CSUtility.ParamManager.GetParam_ArrayCount(_string0);
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("3dbb7f33-c869-440c-b150-7a59cac62e76"), "返回值", _int0, typeof(System.Int32), false);
                    }
                    // Start index is the current form count and count is the record count: with 2
                    // forms and 5 records, ForLoopMethod receives index 2 and count 5.
                    _uint640 = (System.UInt64)_int0;
                    _string01 = "SystemMsgData";
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a414e2c5-5c1a-4991-a5ad-9e2d91ae891c"), "key", _string01, typeof(System.String), true);
                        if (BreakEnable_a414e2c5_5c1a_4991_a5ad_9e2d91ae891c)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("932658cf-a562-4c82-aa13-eba43a2f35ab"), CSUtility.Support.IHelper.GuidTryParse("a414e2c5-5c1a-4991-a5ad-9e2d91ae891c"));
                            _string01 = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("a414e2c5-5c1a-4991-a5ad-9e2d91ae891c"), "key");
                        }
                    }
                    _int01 = (System.Int32)CSUtility.ParamManager.GetParam_ArrayCount(_string01);
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a414e2c5-5c1a-4991-a5ad-9e2d91ae891c"), "返回值", _int01, typeof(System.Int32), false);
                    }
                    _ulong02 = (System.UInt64)_int01;
                    // A fresh EventContext is given to ForLoopMethod, while the delegate body
                    // passes Invoke's own context to the worker, so the worker's debug hooks
                    // report against the click's context.
                    _context03 = new CSUtility.Support.Fiber.EventContext();
                    _context02 = _context03;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("13740ae2-ebfa-4f17-9a9e-eb73a63bb1df"), "index", _uint640, typeof(System.UInt64), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("13740ae2-ebfa-4f17-9a9e-eb73a63bb1df"), "count", _ulong02, typeof(System.UInt64), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("13740ae2-ebfa-4f17-9a9e-eb73a63bb1df"), "context", _context02, typeof(CSUtility.Support.Fiber.EventContext), true);
                        if (BreakEnable_13740ae2_ebfa_4f17_9a9e_eb73a63bb1df)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("932658cf-a562-4c82-aa13-eba43a2f35ab"), CSUtility.Support.IHelper.GuidTryParse("13740ae2-ebfa-4f17-9a9e-eb73a63bb1df"));
                            _uint640 = (System.UInt64)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("13740ae2-ebfa-4f17-9a9e-eb73a63bb1df"), "index");
                            _ulong02 = (System.UInt64)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("13740ae2-ebfa-4f17-9a9e-eb73a63bb1df"), "count");
                            _context02 = (CSUtility.Support.Fiber.EventContext)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("13740ae2-ebfa-4f17-9a9e-eb73a63bb1df"), "context");
                        }
                    }
                    // These copies hold the values as they stand after any edit made during a
                    // pause at node 13740ae2.
                    System.UInt64 _delegate_param0 = _uint640;
                    System.UInt64 _delegate_param1 = _ulong02;
                    // _delegate is set to null at the top of Invoke, so this branch runs on every
                    // click and builds a new closure over sender, beh and context.
                    if (_delegate == null)
                    {
                        _delegate = delegate (System.UInt64 __idx)
                        {
                            Method_invoke5d62ff49_3c70_42ba_96f0_339672e170ed(__idx, sender, beh, context);
                            return;
                        };
                    }
                    // Started before the binding loop below, which reads the forms this loop
                    // stores.
                    CSUtility.Support.Logic.ForLoopMethod(_delegate_param0, _delegate_param1, _delegate, _context02);
                }
                // The record count is read again after the top-up; this count, not the form count,
                // sets how many indices are bound.
                _string01 = "SystemMsgData";
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a414e2c5-5c1a-4991-a5ad-9e2d91ae891c"), "key", _string01, typeof(System.String), true);
                    if (BreakEnable_a414e2c5_5c1a_4991_a5ad_9e2d91ae891c)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("932658cf-a562-4c82-aa13-eba43a2f35ab"), CSUtility.Support.IHelper.GuidTryParse("a414e2c5-5c1a-4991-a5ad-9e2d91ae891c"));
                        _string01 = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("a414e2c5-5c1a-4991-a5ad-9e2d91ae891c"), "key");
                    }
                }
                _int0 = (System.Int32)CSUtility.ParamManager.GetParam_ArrayCount(_string01);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a414e2c5-5c1a-4991-a5ad-9e2d91ae891c"), "返回值", _int0, typeof(System.Int32), false);
                }
                // With 5 records the binding loop gets count 5. Any index whose form slot or
                // record slot is null makes the worker return early for that index only.
                _ulong01 = (System.UInt64)_int0;
                _context04 = new CSUtility.Support.Fiber.EventContext();
                _context01 = _context04;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("34b44712-e27c-48bc-87a2-eca95460cd34"), "count", _ulong01, typeof(System.UInt64), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("34b44712-e27c-48bc-87a2-eca95460cd34"), "context", _context01, typeof(CSUtility.Support.Fiber.EventContext), true);
                    if (BreakEnable_34b44712_e27c_48bc_87a2_eca95460cd34)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("932658cf-a562-4c82-aa13-eba43a2f35ab"), CSUtility.Support.IHelper.GuidTryParse("34b44712-e27c-48bc-87a2-eca95460cd34"));
                        _ulong01 = (System.UInt64)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("34b44712-e27c-48bc-87a2-eca95460cd34"), "count");
                        _context01 = (CSUtility.Support.Fiber.EventContext)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("34b44712-e27c-48bc-87a2-eca95460cd34"), "context");
                    }
                }
                // Holds the count as it stands after any edit made during a pause at node
                // 34b44712.
                System.UInt64 _delegate_param0_1 = _ulong01;
                if (_delegate01 == null)
                {
                    // Like the first delegate, this one is rebuilt on each click and passes
                    // Invoke's context, not _context01, to the worker.
                    _delegate01 = delegate (System.UInt64 __idx)
                    {
                        Method_invoke5d9d7839_6eaf_4a1c_be45_404de29eaf4d(__idx, sender, beh, context);
                        return;
                    };
                }
                // This overload takes only a count and a context, with no start index, unlike the
                // call that adds forms.
                CSUtility.Support.Logic.ForLoopMethod(_delegate_param0_1, _delegate01, _context01);
            }
            catch (System.Exception exc)
			{
				// Logs and swallows the exception, so a click that fails never propagates an
				// exception to the caller of EventCall.
				CCore.Log.FileLog.WriteLine("Class_932658cf_a562_4c82_aa13_eba43a2f35ab.Invoke调用出错! " + exc.ToString(), true);
			}
		}
	}
}
