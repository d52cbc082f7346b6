/*
 * Toggles the quest_information form when a button is clicked. The form is looked up by name
 * through ReflectionManager, and the handler stops if no form comes back. A form with no parent is
 * first attached to the battle form and closed with index 0. The form is then looked up again and
 * closed if its Visibility is Visible, and shown otherwise. Each step uses the same fiber-debug
 * pattern: when debugging is on, values go to RunnerManager, and when that step's BreakEnable flag
 * is set, execution pauses and the inputs are read back, so a paused session can replace them.
 */
using System;
using UISystem;
using CCore;
using CCore.Support;
using CSUtility;
using CSUtility.Support;
using CSUtility.Support.Runner;
using CCore.MsgProc;
namespace EventCallBack
{
    /// <summary>
    /// Holds one static click handler and one static break flag per debuggable step; no instance
    /// state is kept.
    /// </summary>
    public class Class_5d0ebe07_6ff8_4d69_9224_f352152a3294
    {
        /// <summary>
        /// A Button.FWinButtonClick wrapping Invoke, created once when the class is initialised and
        /// shared by every reader of this field.
        /// </summary>
        public static Button.FWinButtonClick EventCall = new Button.FWinButtonClick(Invoke);
        /// <summary>
        /// sender and beh are never read. context only gates and feeds the debug hooks, so a null
        /// context runs the same UI steps without recording or pausing.
        /// </summary>
        public static void Invoke(WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
		{
			// index carries the argument passed to Close. It is copied from __EnumTemp, which is
			// set to 0 before each close.
			int __EnumTemp = 0;
			int index = 0;
			// Holds the battle form, which becomes the new parent of an unattached quest form.
			UIInterface q_l1_uif_Battle = null;
			string assetsName = "";
			string formName = "";
			string instanceName = "";
			string formName_0 = "";
			// Overwritten by every quest lookup below, so each later step works on the most recent
			// lookup result.
			UIInterface q_l0_uif = null;
			// Any exception thrown in the body, such as from a cast to WinBase or WinForm, is
			// caught below and logged, so the click ends without an error reaching the caller.
			try
			{
				
#region Load form
{
	// The names are assigned again before every lookup, because a paused session may have
	// overwritten them during an earlier step.
	formName_0 = "quest_information";
	instanceName = "";
	// Debug hooks run only when fiber debugging is on globally, a context was passed and that
	// context allows breaking. All three conditions are checked again at every step.
	if(Program.EnableFiberDebug && context != null && context.CanBreak)
	{
		// Records the lookup inputs under this step's Guid. Entries passed with true are the ones
		// read back after a break.
		RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"), "formName", (object)formName_0, typeof(string), true);
		RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"), "instanceName", (object)instanceName, typeof(string), true);
		if (BreakEnable_3193022b_c029_4fb0_94f0_5c65d0a650b5)
		{
			// Pauses the fiber at this step. The first Guid matches the class name's suffix, and
			// the second matches the BreakEnable field tested just above.
			RunnerManager.Instance.Break(context, IHelper.GuidTryParse("5d0ebe07-6ff8-4d69-9224-f352152a3294"), IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"));
			// After the pause ends, the inputs are read again, so values edited while paused
			// replace the fixed names for this lookup.
			formName_0 = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"), "formName");
			instanceName = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"), "instanceName");
		}
	}
	q_l0_uif = ReflectionManager.Instance.GetUIForm(formName_0, instanceName);
	if(Program.EnableFiberDebug && context != null && context.CanBreak)
	{
		// The result is only recorded and not read back, so it cannot be replaced during a pause.
		RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"), "返回值", (object)q_l0_uif, typeof(UIInterface), false);
	}
	// With no quest form there is nothing to toggle, so the handler ends before any parent or
	// visibility check.
	if(q_l0_uif == null)
	{
		return;
	}
}
#endregion // Load form

				// True when the form has no parent yet; this selects the first-time setup path.
				bool __expTemp_0 = ((WinBase)q_l0_uif).Parent == null;
				// Records both sides of the comparison and its result, for display only.
				if(Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("be70aef9-9a07-441a-a826-a06c99db9e51"), "左参", (object)((WinBase)q_l0_uif).Parent, typeof(UIInterface), false);
					RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("be70aef9-9a07-441a-a826-a06c99db9e51"), "右参", (object)null, typeof(object), false);
					RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("be70aef9-9a07-441a-a826-a06c99db9e51"), "输出", (object)__expTemp_0, typeof(bool), false);
				}
				// A separate copy lets a paused session override the branch decision. For example,
				// forcing false skips the attach-and-close setup even for an unparented form.
				bool __expTemp_1 = __expTemp_0;
				if(Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("40464d9e-6f45-44ea-9343-a6c6b52fa635"), "Condition_0", (object)__expTemp_1, typeof(bool), true);
					if (BreakEnable_40464d9e_6f45_44ea_9343_a6c6b52fa635)
					{
						RunnerManager.Instance.Break(context, IHelper.GuidTryParse("5d0ebe07-6ff8-4d69-9224-f352152a3294"), IHelper.GuidTryParse("40464d9e-6f45-44ea-9343-a6c6b52fa635"));
						__expTemp_1 = (bool)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("40464d9e-6f45-44ea-9343-a6c6b52fa635"), "Condition_0");
					}
				}
				// Setup for an unattached form: look up the quest form again, look up the battle
				// form, attach the quest form to it, then close it.
				if(__expTemp_1)
				{
					
#region Load form
{
	// The form is looked up again rather than reusing q_l0_uif. This lookup goes through the same
	// debug hooks and the same early return on null.
	formName_0 = "quest_information";
	instanceName = "";
	if(Program.EnableFiberDebug && context != null && context.CanBreak)
	{
		RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"), "formName", (object)formName_0, typeof(string), true);
		RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"), "instanceName", (object)instanceName, typeof(string), true);
		if (BreakEnable_3193022b_c029_4fb0_94f0_5c65d0a650b5)
		{
			RunnerManager.Instance.Break(context, IHelper.GuidTryParse("5d0ebe07-6ff8-4d69-9224-f352152a3294"), IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"));
			formName_0 = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"), "formName");
			instanceName = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"), "instanceName");
		}
	}
	q_l0_uif = ReflectionManager.Instance.GetUIForm(formName_0, instanceName);
	if(Program.EnableFiberDebug && context != null && context.CanBreak)
	{
		RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"), "返回值", (object)q_l0_uif, typeof(UIInterface), false);
	}
	if(q_l0_uif == null)
	{
		return;
	}
}
#endregion // Load form

					
#region Load form
{
	// The battle lookup uses its own name variables, so edits made to the quest lookup while
	// paused do not carry over into this one.
	formName = "battle";
	assetsName = "";
	if(Program.EnableFiberDebug && context != null && context.CanBreak)
	{
		RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("a35660fb-ce7c-4040-a816-9fc9f90d2554"), "formName", (object)formName, typeof(string), true);
		// assetsName is recorded and read back under the instanceName label, matching its position
		// as the second argument to GetUIForm.
		RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("a35660fb-ce7c-4040-a816-9fc9f90d2554"), "instanceName", (object)assetsName, typeof(string), true);
		if (BreakEnable_a35660fb_ce7c_4040_a816_9fc9f90d2554)
		{
			RunnerManager.Instance.Break(context, IHelper.GuidTryParse("5d0ebe07-6ff8-4d69-9224-f352152a3294"), IHelper.GuidTryParse("a35660fb-ce7c-4040-a816-9fc9f90d2554"));
			formName = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("a35660fb-ce7c-4040-a816-9fc9f90d2554"), "formName");
			assetsName = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("a35660fb-ce7c-4040-a816-9fc9f90d2554"), "instanceName");
		}
	}
	// Unlike the quest lookups, a null result here does not return; the value passes on to
	// SetParent as it is.
	q_l1_uif_Battle = ReflectionManager.Instance.GetUIForm(formName, assetsName);
	if(Program.EnableFiberDebug && context != null && context.CanBreak)
	{
		RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("a35660fb-ce7c-4040-a816-9fc9f90d2554"), "返回值", (object)q_l1_uif_Battle, typeof(UIInterface), false);
	}
}
#endregion // Load form

					// A separate copy lets a pause at the parent step swap in a different parent
					// without changing q_l1_uif_Battle.
					UIInterface q_l1_uif_4 = q_l1_uif_Battle;
					if(Program.EnableFiberDebug && context != null && context.CanBreak)
					{
						RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("f8757c85-38e7-476f-b9e1-0d786dc7a36f"), "parent", (object)q_l1_uif_4, typeof(UIInterface), true);
						if (BreakEnable_f8757c85_38e7_476f_b9e1_0d786dc7a36f)
						{
							RunnerManager.Instance.Break(context, IHelper.GuidTryParse("5d0ebe07-6ff8-4d69-9224-f352152a3294"), IHelper.GuidTryParse("f8757c85-38e7-476f-b9e1-0d786dc7a36f"));
							q_l1_uif_4 = (UIInterface)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("f8757c85-38e7-476f-b9e1-0d786dc7a36f"), "parent");
						}
					}
					// Guards the WinForm cast below; the same null guard comes before each call on
					// the form.
					if(q_l0_uif == null)
					{
						return;
					}
					((WinForm)q_l0_uif).SetParent(q_l1_uif_4);
					// SetParent runs before Close, so the later visibility check works on the form
					// after it has been attached.
					if(q_l0_uif == null)
					{
						return;
					}
					
#region CLOSE 关闭窗体
{
	// Close receives 0 unless a paused session edits index at this step.
	__EnumTemp = 0;
	index = __EnumTemp;
	if(Program.EnableFiberDebug && context != null && context.CanBreak)
	{
		RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("2d600ae9-c5bb-4c0f-90d3-1fab5cbdcbbd"), "index", (object)index, typeof(int), true);
		if (BreakEnable_2d600ae9_c5bb_4c0f_90d3_1fab5cbdcbbd)
		{
			RunnerManager.Instance.Break(context, IHelper.GuidTryParse("5d0ebe07-6ff8-4d69-9224-f352152a3294"), IHelper.GuidTryParse("2d600ae9-c5bb-4c0f-90d3-1fab5cbdcbbd"));
			index = (int)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("2d600ae9-c5bb-4c0f-90d3-1fab5cbdcbbd"), "index");
		}
	}
	if(q_l0_uif == null)
	{
		return;
	}
	((WinForm)q_l0_uif).Close((int)index);
}
#endregion // Close form

				}
				
#region Load form
{
	// The toggle always runs, whether or not setup ran, and it starts from a fresh lookup of the
	// quest form.
	formName_0 = "quest_information";
	instanceName = "";
	if(Program.EnableFiberDebug && context != null && context.CanBreak)
	{
		RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"), "formName", (object)formName_0, typeof(string), true);
		RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"), "instanceName", (object)instanceName, typeof(string), true);
		if (BreakEnable_3193022b_c029_4fb0_94f0_5c65d0a650b5)
		{
			RunnerManager.Instance.Break(context, IHelper.GuidTryParse("5d0ebe07-6ff8-4d69-9224-f352152a3294"), IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"));
			formName_0 = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"), "formName");
			instanceName = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"), "instanceName");
		}
	}
	q_l0_uif = ReflectionManager.Instance.GetUIForm(formName_0, instanceName);
	if(Program.EnableFiberDebug && context != null && context.CanBreak)
	{
		RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"), "返回值", (object)q_l0_uif, typeof(UIInterface), false);
	}
	if(q_l0_uif == null)
	{
		return;
	}
}
#endregion // Load form

				// Only Visibility.Visible counts as open; any other value sends control to the
				// Show branch.
				bool __expTemp_2 = ((WinBase)q_l0_uif).Visibility == Visibility.Visible;
				if(Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("9beb5153-6a0a-4c14-a64b-d0689df886d3"), "左参", (object)((WinBase)q_l0_uif).Visibility, typeof(Visibility), false);
					RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("9beb5153-6a0a-4c14-a64b-d0689df886d3"), "右参", (object)Visibility.Visible, typeof(Visibility), false);
					RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("9beb5153-6a0a-4c14-a64b-d0689df886d3"), "输出", (object)__expTemp_2, typeof(bool), false);
				}
				// An overridable copy of the visibility test, handled the same way as the parent
				// test above.
				bool __expTemp_3 = __expTemp_2;
				if(Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("edddd664-b959-43da-892f-1ade7378aac2"), "Condition_0", (object)__expTemp_3, typeof(bool), true);
					if (BreakEnable_edddd664_b959_43da_892f_1ade7378aac2)
					{
						RunnerManager.Instance.Break(context, IHelper.GuidTryParse("5d0ebe07-6ff8-4d69-9224-f352152a3294"), IHelper.GuidTryParse("edddd664-b959-43da-892f-1ade7378aac2"));
						__expTemp_3 = (bool)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("edddd664-b959-43da-892f-1ade7378aac2"), "Condition_0");
					}
				}
				// If the form is visible it is closed with index 0; otherwise it is shown.
				if(__expTemp_3)
				{
					
#region Load form
{
	// Another fresh lookup before the close, with the same early return on null.
	formName_0 = "quest_information";
	instanceName = "";
	if(Program.EnableFiberDebug && context != null && context.CanBreak)
	{
		RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"), "formName", (object)formName_0, typeof(string), true);
		RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"), "instanceName", (object)instanceName, typeof(string), true);
		if (BreakEnable_3193022b_c029_4fb0_94f0_5c65d0a650b5)
		{
			RunnerManager.Instance.Break(context, IHelper.GuidTryParse("5d0ebe07-6ff8-4d69-9224-f352152a3294"), IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"));
			formName_0 = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"), "formName");
			instanceName = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"), "instanceName");
		}
	}
	q_l0_uif = ReflectionManager.Instance.GetUIForm(formName_0, instanceName);
	if(Program.EnableFiberDebug && context != null && context.CanBreak)
	{
		RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"), "返回值", (object)q_l0_uif, typeof(UIInterface), false);
	}
	if(q_l0_uif == null)
	{
		return;
	}
}
#endregion // Load form

					
#region CLOSE 关闭窗体
{
	// The same close step as in setup, but with its own Guid and break flag, so each close can be
	// paused separately.
	__EnumTemp = 0;
	index = __EnumTemp;
	if(Program.EnableFiberDebug && context != null && context.CanBreak)
	{
		RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("eb16c1aa-9ded-4a3b-a1ea-c86ddea7694e"), "index", (object)index, typeof(int), true);
		if (BreakEnable_eb16c1aa_9ded_4a3b_a1ea_c86ddea7694e)
		{
			RunnerManager.Instance.Break(context, IHelper.GuidTryParse("5d0ebe07-6ff8-4d69-9224-f352152a3294"), IHelper.GuidTryParse("eb16c1aa-9ded-4a3b-a1ea-c86ddea7694e"));
			index = (int)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("eb16c1aa-9ded-4a3b-a1ea-c86ddea7694e"), "index");
		}
	}
	if(q_l0_uif == null)
	{
		return;
	}
	((WinForm)q_l0_uif).Close((int)index);
}
#endregion // Close form

				}
				else
				{
					
#region Load form
{
	// The show branch looks up the form the same way before calling Show.
	formName_0 = "quest_information";
	instanceName = "";
	if(Program.EnableFiberDebug && context != null && context.CanBreak)
	{
		RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"), "formName", (object)formName_0, typeof(string), true);
		RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"), "instanceName", (object)instanceName, typeof(string), true);
		if (BreakEnable_3193022b_c029_4fb0_94f0_5c65d0a650b5)
		{
			RunnerManager.Instance.Break(context, IHelper.GuidTryParse("5d0ebe07-6ff8-4d69-9224-f352152a3294"), IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"));
			formName_0 = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"), "formName");
			instanceName = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"), "instanceName");
		}
	}
	q_l0_uif = ReflectionManager.Instance.GetUIForm(formName_0, instanceName);
	if(Program.EnableFiberDebug && context != null && context.CanBreak)
	{
		RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("3193022b-c029-4fb0-94f0-5c65d0a650b5"), "返回值", (object)q_l0_uif, typeof(UIInterface), false);
	}
	if(q_l0_uif == null)
	{
		return;
	}
}
#endregion // Load form

					// This step records no values. With its flag set it only pauses before Show,
					// so there is nothing to read back.
					if(Program.EnableFiberDebug && context != null && context.CanBreak)
					{
						if (BreakEnable_69ae09ec_98b5_44a5_8514_60e3cf4a3c50)
						{
							RunnerManager.Instance.Break(context, IHelper.GuidTryParse("5d0ebe07-6ff8-4d69-9224-f352152a3294"), IHelper.GuidTryParse("69ae09ec-98b5-44a5-8514-60e3cf4a3c50"));
						}
					}
					if(q_l0_uif == null)
					{
						return;
					}
					((WinForm)q_l0_uif).Show();
				}
			}
			catch(Exception ex__)
			{
				CCore.Log.FileLog.WriteLine("Class_5d0ebe07_6ff8_4d69_9224_f352152a3294.Invoke调用出错! " + ex__.ToString(), true);
			}
		}
		#region SubSheet
		/// <summary>
		/// One flag per debuggable step, named after that step's Guid. All start false, so no pause
		/// happens until one is set. Because the flags are static, setting one affects every later
		/// click. This flag is shared by all five quest lookups, which use the same Guid.
		/// </summary>
		public static bool BreakEnable_3193022b_c029_4fb0_94f0_5c65d0a650b5 = false;
		public static bool BreakEnable_40464d9e_6f45_44ea_9343_a6c6b52fa635 = false;
		public static bool BreakEnable_a35660fb_ce7c_4040_a816_9fc9f90d2554 = false;
		public static bool BreakEnable_f8757c85_38e7_476f_b9e1_0d786dc7a36f = false;
		public static bool BreakEnable_2d600ae9_c5bb_4c0f_90d3_1fab5cbdcbbd = false;
		public static bool BreakEnable_edddd664_b959_43da_892f_1ade7378aac2 = false;
		public static bool BreakEnable_eb16c1aa_9ded_4a3b_a1ea_c86ddea7694e = false;
		public static bool BreakEnable_69ae09ec_98b5_44a5_8514_60e3cf4a3c50 = false;
		#endregion
    }
}
