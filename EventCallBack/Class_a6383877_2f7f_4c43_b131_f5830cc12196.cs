/*
 * Toggles the visibility of a control on the character attribute form each time the toggle button
 * is clicked. Invoke looks up the form by form name and instance name, finds the control, and
 * compares its Visibility with Visible. If it is Visible, one branch sets it to Collapsed.
 * Otherwise the other branch sets it to Visible. Each branch repeats the form and control lookup
 * before it assigns. The static BreakEnable flags and the shared RunnerManager instance let a
 * debugging session pause at each step and replace the values before they are used.
 */
using System;
using CCore.MsgProc;
using CCore.Support;
using CCore.World;
using CSUtility;
using CSUtility.Support;
using CSUtility.Support.Fiber;
using CSUtility.Support.Runner;
using SlimDX;
using UISystem;
namespace EventCallBack
{
	/// <summary>
	/// Holds the handler together with the per-step breakpoint switches that a debugger sets from
	/// outside. All members are static, so every click shares the same flags.
	/// </summary>
	public class Class_a6383877_2f7f_4c43_b131_f5830cc12196 
	{
		/// <summary>
		/// Each flag matches one step id used in Invoke; when true and debugging is active, that
		/// step pauses. The comparison step 0b6fc4af only records values and has no flag of its
		/// own.
		/// </summary>
		public static bool BreakEnable_5d71e4f7_1296_4146_b443_bf011ee58d30 = false;
		public static bool BreakEnable_25328107_18e0_4ebd_a766_e9911a801ca5 = false;
		public static bool BreakEnable_1a7ba75b_0d34_4fbe_ad1b_cc2bee664c80 = false;
		public static bool BreakEnable_22db30c2_5373_444f_a73c_4bc1383d4c10 = false;
		public static bool BreakEnable_c596768b_e1fb_4999_8c48_16041f97124a = false;
		/// <summary>
		/// The delegate is created once when the class is initialised and points at Invoke, so the
		/// UI can subscribe it to a toggle button click without creating an instance.
		/// </summary>
		public static UISystem.ToggleButton.FWinToggleButtonClick EventCall = new UISystem.ToggleButton.FWinToggleButtonClick(Invoke);
		/// <summary>
		/// The sender and behavior parameters are not read. Only context matters, because it
		/// decides whether values are recorded and whether breakpoints may pause.
		/// </summary>
		public static void Invoke(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter behavior, CSUtility.Support.Fiber.EventContext context)
		{
			try 
			{
				// There are two sets of form and instance name locals. The first set feeds the
				// lookup used for the visibility test. The second set is filled again inside
				// whichever branch runs.
				String tmp_61418590_50a1_4f04_aface814d5dc3adf = "";
				// These starting values are always overwritten in their branch before they are
				// assigned to the control, so the default of Visible never reaches the control
				// directly.
				UISystem.Visibility tmp_c596768b_e1fb_4999_8c48_16041f97124a = UISystem.Visibility.Visible;
				String tmp_f4638428_af81_469b_855c_fc98762c7fbc = "";
				UISystem.Visibility tmp_22db30c2_5373_444f_a73c_4bc1383d4c10 = UISystem.Visibility.Visible;
				String tmp_8d15d518_df4e_44a1_a430_30f78dae491c = "";
				UISystem.WinBase obj_public_ab2e050f_0e8b_4fe4_a72c_bb74a4a3eaaa = null;
				String tmp_167e10a4_d34e_4dea_b31f_c095427d0d9d = "";
				String tmp_f3ed660d_4baf_475a_9c64_ec8a4e7b0b22 = "";
				UISystem.UIInterface obj_public_8484c76a_2fec_4e53_a6ad_12ef71ccfcf9 = null;
				// These two names form the key for GetUIForm below. Both are needed because the
				// lookup takes a form name and an instance name.
				tmp_f3ed660d_4baf_475a_9c64_ec8a4e7b0b22 = "ChrAttribute";
				tmp_167e10a4_d34e_4dea_b31f_c095427d0d9d = "角色属性界面";
				// All three conditions must hold before anything is recorded: the global debug
				// switch, a non-null context, and a context that allows breaking. The values
				// gathered with true are the ones read back after a break. Results are gathered
				// with false and never read back.
				if(Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("5d71e4f7-1296-4146-b443-bf011ee58d30"), "formName", tmp_f3ed660d_4baf_475a_9c64_ec8a4e7b0b22, typeof(String), true);
					RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("5d71e4f7-1296-4146-b443-bf011ee58d30"), "instanceName", tmp_167e10a4_d34e_4dea_b31f_c095427d0d9d, typeof(String), true);
					// After Break returns, both names are read back from RunnerManager. Any edit
					// made while paused therefore changes which form the next line looks up.
					if(BreakEnable_5d71e4f7_1296_4146_b443_bf011ee58d30)
					{
						CSUtility.Support.Runner.RunnerManager.Instance.Break(context, IHelper.GuidTryParse("a6383877-2f7f-4c43-b131-f5830cc12196"), IHelper.GuidTryParse("5d71e4f7-1296-4146-b443-bf011ee58d30"));
						tmp_f3ed660d_4baf_475a_9c64_ec8a4e7b0b22 = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("5d71e4f7-1296-4146-b443-bf011ee58d30"), "formName");
						tmp_167e10a4_d34e_4dea_b31f_c095427d0d9d = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("5d71e4f7-1296-4146-b443-bf011ee58d30"), "instanceName");
					}
				}
				// The result is typed as UIInterface. It is later cast to WinBase, so the lookup
				// must return an object of that type.
				obj_public_8484c76a_2fec_4e53_a6ad_12ef71ccfcf9 = CCore.Support.ReflectionManager.Instance.GetUIForm(tmp_f3ed660d_4baf_475a_9c64_ec8a4e7b0b22, tmp_167e10a4_d34e_4dea_b31f_c095427d0d9d);
				if(Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("5d71e4f7-1296-4146-b443-bf011ee58d30"), "返回值", obj_public_8484c76a_2fec_4e53_a6ad_12ef71ccfcf9, typeof(UISystem.UIInterface), false);
				}
				// The control name starts empty. Only a debugger edit at the next breakpoint can
				// give it a different value before the search.
				tmp_8d15d518_df4e_44a1_a430_30f78dae491c = "";
				if(Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("25328107-18e0-4ebd-a766-e9911a801ca5"), "controlName", tmp_8d15d518_df4e_44a1_a430_30f78dae491c, typeof(String), true);
					if(BreakEnable_25328107_18e0_4ebd_a766_e9911a801ca5)
					{
						CSUtility.Support.Runner.RunnerManager.Instance.Break(context, IHelper.GuidTryParse("a6383877-2f7f-4c43-b131-f5830cc12196"), IHelper.GuidTryParse("25328107-18e0-4ebd-a766-e9911a801ca5"));
						tmp_8d15d518_df4e_44a1_a430_30f78dae491c = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("25328107-18e0-4ebd-a766-e9911a801ca5"), "controlName");
					}
				}
				// If no control is found, the handler returns at once and leaves every visibility
				// unchanged.
				obj_public_ab2e050f_0e8b_4fe4_a72c_bb74a4a3eaaa = ((UISystem.WinBase)(obj_public_8484c76a_2fec_4e53_a6ad_12ef71ccfcf9)).FindControlInParentForm(tmp_8d15d518_df4e_44a1_a430_30f78dae491c);
				if(obj_public_ab2e050f_0e8b_4fe4_a72c_bb74a4a3eaaa == null)
				{
					return;
				}
				if(Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("25328107-18e0-4ebd-a766-e9911a801ca5"), "返回值", obj_public_ab2e050f_0e8b_4fe4_a72c_bb74a4a3eaaa, typeof(UISystem.WinBase), false);
				}
				// Only the exact value Visible counts as shown. Any other value sends the handler
				// to the else branch, which makes the control Visible. For example, Collapsed
				// gives false, so the else branch runs and sets Visible.
				bool isVisible = ((UISystem.WinBase)(obj_public_ab2e050f_0e8b_4fe4_a72c_bb74a4a3eaaa)).Visibility == UISystem.Visibility.Visible;
				if(Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					// These entries record the two sides of the comparison and its result under
					// the comparison step id.
					RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("0b6fc4af-e178-4d28-bbba-9eb394e92cbd"), "左参", ((UISystem.WinBase)(obj_public_ab2e050f_0e8b_4fe4_a72c_bb74a4a3eaaa)).Visibility, typeof(UISystem.Visibility), false);
					RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("0b6fc4af-e178-4d28-bbba-9eb394e92cbd"), "右参", UISystem.Visibility.Visible, typeof(UISystem.Visibility), false);
					RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("0b6fc4af-e178-4d28-bbba-9eb394e92cbd"), "输出", isVisible, typeof(bool), false);
				}
				// The result is copied into its own variable so that a paused debugger can
				// overwrite it and force either branch, whatever the control's real state is.
				bool condition_6ab0bac6_256f_41b6_b538_bb53d2bcfda2 = isVisible;
				if(Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1a7ba75b-0d34-4fbe-ad1b-cc2bee664c80"), "Condition_0", condition_6ab0bac6_256f_41b6_b538_bb53d2bcfda2, typeof(bool), true);
					if(BreakEnable_1a7ba75b_0d34_4fbe_ad1b_cc2bee664c80)
					{
						CSUtility.Support.Runner.RunnerManager.Instance.Break(context, IHelper.GuidTryParse("a6383877-2f7f-4c43-b131-f5830cc12196"), IHelper.GuidTryParse("1a7ba75b-0d34-4fbe-ad1b-cc2bee664c80"));
						condition_6ab0bac6_256f_41b6_b538_bb53d2bcfda2 = (bool)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1a7ba75b-0d34-4fbe-ad1b-cc2bee664c80"), "Condition_0");
					}
				}
				// This is the true path: the control was Visible, so it is collapsed.
				if(condition_6ab0bac6_256f_41b6_b538_bb53d2bcfda2)
				{
					// The target value is kept in a local rather than assigned straight away, so
					// that a breakpoint on this step can swap it before the assignment further
					// down.
					tmp_c596768b_e1fb_4999_8c48_16041f97124a = UISystem.Visibility.Collapsed;
					if(Program.EnableFiberDebug && context != null && context.CanBreak)
					{
						RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("22db30c2-5373-444f-a73c-4bc1383d4c10"), "输入", tmp_c596768b_e1fb_4999_8c48_16041f97124a, typeof(UISystem.Visibility), true);
						if(BreakEnable_22db30c2_5373_444f_a73c_4bc1383d4c10)
						{
							CSUtility.Support.Runner.RunnerManager.Instance.Break(context, IHelper.GuidTryParse("a6383877-2f7f-4c43-b131-f5830cc12196"), IHelper.GuidTryParse("22db30c2-5373-444f-a73c-4bc1383d4c10"));
							tmp_c596768b_e1fb_4999_8c48_16041f97124a = (UISystem.Visibility)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("22db30c2-5373-444f-a73c-4bc1383d4c10"), "输入");
						}
					}
					// This branch does not reuse the form and control found above. It looks them
					// up again with the second name locals, so a breakpoint edit here could aim
					// the assignment at a different form.
					tmp_61418590_50a1_4f04_aface814d5dc3adf = "ChrAttribute";
					tmp_f4638428_af81_469b_855c_fc98762c7fbc = "角色属性界面";
					if(Program.EnableFiberDebug && context != null && context.CanBreak)
					{
						RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("5d71e4f7-1296-4146-b443-bf011ee58d30"), "formName", tmp_61418590_50a1_4f04_aface814d5dc3adf, typeof(String), true);
						RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("5d71e4f7-1296-4146-b443-bf011ee58d30"), "instanceName", tmp_f4638428_af81_469b_855c_fc98762c7fbc, typeof(String), true);
						if(BreakEnable_5d71e4f7_1296_4146_b443_bf011ee58d30)
						{
							CSUtility.Support.Runner.RunnerManager.Instance.Break(context, IHelper.GuidTryParse("a6383877-2f7f-4c43-b131-f5830cc12196"), IHelper.GuidTryParse("5d71e4f7-1296-4146-b443-bf011ee58d30"));
							tmp_61418590_50a1_4f04_aface814d5dc3adf = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("5d71e4f7-1296-4146-b443-bf011ee58d30"), "formName");
							tmp_f4638428_af81_469b_855c_fc98762c7fbc = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("5d71e4f7-1296-4146-b443-bf011ee58d30"), "instanceName");
						}
					}
					// The form from this second lookup replaces the one found earlier, and the
					// control search below runs on it.
					obj_public_8484c76a_2fec_4e53_a6ad_12ef71ccfcf9 = CCore.Support.ReflectionManager.Instance.GetUIForm(tmp_61418590_50a1_4f04_aface814d5dc3adf, tmp_f4638428_af81_469b_855c_fc98762c7fbc);
					if(Program.EnableFiberDebug && context != null && context.CanBreak)
					{
						RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("5d71e4f7-1296-4146-b443-bf011ee58d30"), "返回值", obj_public_8484c76a_2fec_4e53_a6ad_12ef71ccfcf9, typeof(UISystem.UIInterface), false);
					}
					tmp_8d15d518_df4e_44a1_a430_30f78dae491c = "";
					if(Program.EnableFiberDebug && context != null && context.CanBreak)
					{
						RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("25328107-18e0-4ebd-a766-e9911a801ca5"), "controlName", tmp_8d15d518_df4e_44a1_a430_30f78dae491c, typeof(String), true);
						if(BreakEnable_25328107_18e0_4ebd_a766_e9911a801ca5)
						{
							CSUtility.Support.Runner.RunnerManager.Instance.Break(context, IHelper.GuidTryParse("a6383877-2f7f-4c43-b131-f5830cc12196"), IHelper.GuidTryParse("25328107-18e0-4ebd-a766-e9911a801ca5"));
							tmp_8d15d518_df4e_44a1_a430_30f78dae491c = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("25328107-18e0-4ebd-a766-e9911a801ca5"), "controlName");
						}
					}
					// As in the first lookup, a missing control ends the handler. The Collapsed
					// value already chosen is then never applied.
					obj_public_ab2e050f_0e8b_4fe4_a72c_bb74a4a3eaaa = ((UISystem.WinBase)(obj_public_8484c76a_2fec_4e53_a6ad_12ef71ccfcf9)).FindControlInParentForm(tmp_8d15d518_df4e_44a1_a430_30f78dae491c);
					if(obj_public_ab2e050f_0e8b_4fe4_a72c_bb74a4a3eaaa == null)
					{
						return;
					}
					if(Program.EnableFiberDebug && context != null && context.CanBreak)
					{
						RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("25328107-18e0-4ebd-a766-e9911a801ca5"), "返回值", obj_public_ab2e050f_0e8b_4fe4_a72c_bb74a4a3eaaa, typeof(UISystem.WinBase), false);
					}
					((UISystem.WinBase)(obj_public_ab2e050f_0e8b_4fe4_a72c_bb74a4a3eaaa)).Visibility = tmp_c596768b_e1fb_4999_8c48_16041f97124a;
					// The visibility is read back from the control after the assignment, so the
					// recorded output shows what the control actually holds.
					if(Program.EnableFiberDebug && context != null && context.CanBreak)
					{
						RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("22db30c2-5373-444f-a73c-4bc1383d4c10"), "输出", ((UISystem.WinBase)(obj_public_ab2e050f_0e8b_4fe4_a72c_bb74a4a3eaaa)).Visibility, typeof(UISystem.Visibility), false);
					}
				}
				else
				{
					// This is the else path: the control was not Visible, so it is shown. This
					// branch records under step c596768b and pauses on that step's flag, while the
					// true branch uses step 22db30c2.
					tmp_22db30c2_5373_444f_a73c_4bc1383d4c10 = UISystem.Visibility.Visible;
					if(Program.EnableFiberDebug && context != null && context.CanBreak)
					{
						RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("c596768b-e1fb-4999-8c48-16041f97124a"), "输入", tmp_22db30c2_5373_444f_a73c_4bc1383d4c10, typeof(UISystem.Visibility), true);
						if(BreakEnable_c596768b_e1fb_4999_8c48_16041f97124a)
						{
							CSUtility.Support.Runner.RunnerManager.Instance.Break(context, IHelper.GuidTryParse("a6383877-2f7f-4c43-b131-f5830cc12196"), IHelper.GuidTryParse("c596768b-e1fb-4999-8c48-16041f97124a"));
							tmp_22db30c2_5373_444f_a73c_4bc1383d4c10 = (UISystem.Visibility)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("c596768b-e1fb-4999-8c48-16041f97124a"), "输入");
						}
					}
					// The else branch repeats the same form lookup, again with its own name
					// locals, so a breakpoint can redirect it independently of the first lookup.
					tmp_61418590_50a1_4f04_aface814d5dc3adf = "ChrAttribute";
					tmp_f4638428_af81_469b_855c_fc98762c7fbc = "角色属性界面";
					if(Program.EnableFiberDebug && context != null && context.CanBreak)
					{
						RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("5d71e4f7-1296-4146-b443-bf011ee58d30"), "formName", tmp_61418590_50a1_4f04_aface814d5dc3adf, typeof(String), true);
						RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("5d71e4f7-1296-4146-b443-bf011ee58d30"), "instanceName", tmp_f4638428_af81_469b_855c_fc98762c7fbc, typeof(String), true);
						if(BreakEnable_5d71e4f7_1296_4146_b443_bf011ee58d30)
						{
							CSUtility.Support.Runner.RunnerManager.Instance.Break(context, IHelper.GuidTryParse("a6383877-2f7f-4c43-b131-f5830cc12196"), IHelper.GuidTryParse("5d71e4f7-1296-4146-b443-bf011ee58d30"));
							tmp_61418590_50a1_4f04_aface814d5dc3adf = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("5d71e4f7-1296-4146-b443-bf011ee58d30"), "formName");
							tmp_f4638428_af81_469b_855c_fc98762c7fbc = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("5d71e4f7-1296-4146-b443-bf011ee58d30"), "instanceName");
						}
					}
					obj_public_8484c76a_2fec_4e53_a6ad_12ef71ccfcf9 = CCore.Support.ReflectionManager.Instance.GetUIForm(tmp_61418590_50a1_4f04_aface814d5dc3adf, tmp_f4638428_af81_469b_855c_fc98762c7fbc);
					if(Program.EnableFiberDebug && context != null && context.CanBreak)
					{
						RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("5d71e4f7-1296-4146-b443-bf011ee58d30"), "返回值", obj_public_8484c76a_2fec_4e53_a6ad_12ef71ccfcf9, typeof(UISystem.UIInterface), false);
					}
					// The control name is reset to empty here as well. Only a debugger edit at
					// this step's breakpoint can change which control is searched for.
					tmp_8d15d518_df4e_44a1_a430_30f78dae491c = "";
					if(Program.EnableFiberDebug && context != null && context.CanBreak)
					{
						RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("25328107-18e0-4ebd-a766-e9911a801ca5"), "controlName", tmp_8d15d518_df4e_44a1_a430_30f78dae491c, typeof(String), true);
						if(BreakEnable_25328107_18e0_4ebd_a766_e9911a801ca5)
						{
							CSUtility.Support.Runner.RunnerManager.Instance.Break(context, IHelper.GuidTryParse("a6383877-2f7f-4c43-b131-f5830cc12196"), IHelper.GuidTryParse("25328107-18e0-4ebd-a766-e9911a801ca5"));
							tmp_8d15d518_df4e_44a1_a430_30f78dae491c = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("25328107-18e0-4ebd-a766-e9911a801ca5"), "controlName");
						}
					}
					obj_public_ab2e050f_0e8b_4fe4_a72c_bb74a4a3eaaa = ((UISystem.WinBase)(obj_public_8484c76a_2fec_4e53_a6ad_12ef71ccfcf9)).FindControlInParentForm(tmp_8d15d518_df4e_44a1_a430_30f78dae491c);
					// If the control is missing on this path, the handler returns without showing
					// anything.
					if(obj_public_ab2e050f_0e8b_4fe4_a72c_bb74a4a3eaaa == null)
					{
						return;
					}
					if(Program.EnableFiberDebug && context != null && context.CanBreak)
					{
						RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("25328107-18e0-4ebd-a766-e9911a801ca5"), "返回值", obj_public_ab2e050f_0e8b_4fe4_a72c_bb74a4a3eaaa, typeof(UISystem.WinBase), false);
					}
					((UISystem.WinBase)(obj_public_ab2e050f_0e8b_4fe4_a72c_bb74a4a3eaaa)).Visibility = tmp_22db30c2_5373_444f_a73c_4bc1383d4c10;
					// The value recorded here is read from the control after the assignment, so it
					// reflects what the control holds, which could differ from the chosen value if
					// the control changes it.
					if(Program.EnableFiberDebug && context != null && context.CanBreak)
					{
						RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("c596768b-e1fb-4999-8c48-16041f97124a"), "输出", ((UISystem.WinBase)(obj_public_ab2e050f_0e8b_4fe4_a72c_bb74a4a3eaaa)).Visibility, typeof(UISystem.Visibility), false);
					}
				}
			}
			catch(System.Exception e) 
			{
				CCore.Log.FileLog.WriteLine("Class_a6383877_2f7f_4c43_b131_f5830cc12196.Invoke调用出错! " + e.ToString(), true);
			}
		}
	}
}
