/*
 * Handles a toggle-button click by finding the control named MiniMap on the form minimap2. It
 * plays UIAnimtion1 when that control's width is zero or less, and UIAnimtion0 otherwise. Every
 * step follows the same order: assign a value, then, when Program.EnableFiberDebug is on and the
 * context allows breaking, report it to RunnerManager. If that step's BreakEnable flag is also
 * set, the handler pauses and re-reads the value, so it can be changed before use. The flags are
 * static, so every call shares them.
 */
namespace EventCallBack {
	using System;
	using CSUtility;
	using CSUtility.Support;
	using CSUtility.Support.Runner;
	using CSUtility.Support.Fiber;

	public class Class_578d702b_f89d_46ca_8725_a18a1f4d3f22 {
		/// <summary>
		/// Locals start empty or null so the single try block can assign them step by step; the
		/// sender and behavior arguments are never read.
		/// </summary>
		public static void Invoke(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter behavior, EventContext context) {
			string animationName_8c41b5ed_5d66_4761_b894_f3f1daf6dd3e = "";
			string animationName_024b803b_9304_45e0_8462_7cd930133f6c = "";
			string controlName_f536c18b_611e_4571_9e99_267e863ec1f3 = "";
			UISystem.WinBase controlInstance_f536c18b_611e_4571_9e99_267e863ec1f3 = null;
			string instanceName_64a1c01d_a60b_4e8a_9890_19e824e80f50 = "";
			string formName_64a1c01d_a60b_4e8a_9890_19e824e80f50 = "";
			UISystem.UIInterface formInstance_64a1c01d_a60b_4e8a_9890_19e824e80f50 = null;
			// The catch below logs any exception, so a missing form, a failed cast or an
			// animation error ends the click with nothing played.
			try {
				formName_64a1c01d_a60b_4e8a_9890_19e824e80f50 = "minimap2";
				instanceName_64a1c01d_a60b_4e8a_9890_19e824e80f50 = "";
				// This three-part guard comes before every debug call, so with debugging off no
				// RunnerManager call runs and each value is used exactly as assigned.
				if (Program.EnableFiberDebug && context != null && context.CanBreak) {
					RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("64a1c01d-a60b-4e8a-9890-19e824e80f50"), "formName", formName_64a1c01d_a60b_4e8a_9890_19e824e80f50, typeof(System.String), true);
					RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("64a1c01d-a60b-4e8a-9890-19e824e80f50"), "instanceName", instanceName_64a1c01d_a60b_4e8a_9890_19e824e80f50, typeof(System.String), true);
					if (BreakEnable_64a1c01d_a60b_4e8a_9890_19e824e80f50) {
						// Break comes before GetDataValue because the gathered values can be
						// edited while paused; the read-back replaces the local, so the lookup can
						// be pointed at a different form or instance.
						RunnerManager.Instance.Break(context, IHelper.GuidTryParse("578d702b-f89d-46ca-8725-a18a1f4d3f22"), IHelper.GuidTryParse("64a1c01d-a60b-4e8a-9890-19e824e80f50"));
						formName_64a1c01d_a60b_4e8a_9890_19e824e80f50 = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("64a1c01d-a60b-4e8a-9890-19e824e80f50"), "formName");
						instanceName_64a1c01d_a60b_4e8a_9890_19e824e80f50 = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("64a1c01d-a60b-4e8a-9890-19e824e80f50"), "instanceName");
					}
				}
				// The instance name is passed as an empty string; what GetUIForm returns for it is
				// decided inside ReflectionManager.
				formInstance_64a1c01d_a60b_4e8a_9890_19e824e80f50 = CCore.Support.ReflectionManager.Instance.GetUIForm(formName_64a1c01d_a60b_4e8a_9890_19e824e80f50, instanceName_64a1c01d_a60b_4e8a_9890_19e824e80f50);
				if (Program.EnableFiberDebug && context != null && context.CanBreak) {
					// Results are gathered with false and never read back, unlike the inputs
					// gathered with true.
					RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("64a1c01d-a60b-4e8a-9890-19e824e80f50"), "返回值", formInstance_64a1c01d_a60b_4e8a_9890_19e824e80f50, typeof(UISystem.UIInterface), false);
				}
				controlName_f536c18b_611e_4571_9e99_267e863ec1f3 = "MiniMap";
				if (Program.EnableFiberDebug && context != null && context.CanBreak) {
					RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("f536c18b-611e-4571-9e99-267e863ec1f3"), "controlName", controlName_f536c18b_611e_4571_9e99_267e863ec1f3, typeof(System.String), true);
					if (BreakEnable_f536c18b_611e_4571_9e99_267e863ec1f3) {
						RunnerManager.Instance.Break(context, IHelper.GuidTryParse("578d702b-f89d-46ca-8725-a18a1f4d3f22"), IHelper.GuidTryParse("f536c18b-611e-4571-9e99-267e863ec1f3"));
						controlName_f536c18b_611e_4571_9e99_267e863ec1f3 = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("f536c18b-611e-4571-9e99-267e863ec1f3"), "controlName");
					}
				}
				// The form is cast to WinBase to search by name; a null form or a failed cast
				// throws and ends up in the catch.
				controlInstance_f536c18b_611e_4571_9e99_267e863ec1f3 = ((UISystem.WinBase)formInstance_64a1c01d_a60b_4e8a_9890_19e824e80f50).FindControlInParentForm(controlName_f536c18b_611e_4571_9e99_267e863ec1f3);
				if (controlInstance_f536c18b_611e_4571_9e99_267e863ec1f3 == null) {
					// Without the control nothing plays, and no debug data is gathered for the
					// result.
					return;
				}
				if (Program.EnableFiberDebug && context != null && context.CanBreak) {
					RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("f536c18b-611e-4571-9e99-267e863ec1f3"), "返回值", controlInstance_f536c18b_611e_4571_9e99_267e863ec1f3, typeof(UISystem.WinBase), false);
				}
				// Width zero or less counts as collapsed: width 0 gives true, width 180 gives
				// false, and a negative width also gives true.
				System.Boolean Conditions1 = controlInstance_f536c18b_611e_4571_9e99_267e863ec1f3.Width <= 0;
				if (Program.EnableFiberDebug && context != null && context.CanBreak) {
					RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("329528a3-056d-4a6e-b6e9-a08d0d17a417"), "左参", controlInstance_f536c18b_611e_4571_9e99_267e863ec1f3.Width, typeof(int), false);
					// The zero is reported as a short only for display; the comparison above uses
					// an int literal.
					RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("329528a3-056d-4a6e-b6e9-a08d0d17a417"), "右参", (short)0, typeof(short), false);
					RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("329528a3-056d-4a6e-b6e9-a08d0d17a417"), "输出", Conditions1, typeof(System.Boolean), false);
				}
				// Copying into Conditions0 gives the break point a separate value to overwrite, so
				// either branch can be forced without touching the control.
				System.Boolean Conditions0 = Conditions1;
				if (Program.EnableFiberDebug && context != null && context.CanBreak) {
					RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("6ba0864e-b961-4125-895a-55f3fca64649"), "Condition_0", Conditions0, typeof(System.Boolean), true);
					if (BreakEnable_6ba0864e_b961_4125_895a_55f3fca64649) {
						RunnerManager.Instance.Break(context, IHelper.GuidTryParse("578d702b-f89d-46ca-8725-a18a1f4d3f22"), IHelper.GuidTryParse("6ba0864e-b961-4125-895a-55f3fca64649"));
						Conditions0 = (System.Boolean)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("6ba0864e-b961-4125-895a-55f3fca64649"), "Condition_0");
					}
				}
				// True plays UIAnimtion1 and false plays UIAnimtion0, so exactly one animation
				// plays per click that gets this far.
				if (Conditions0) {
					animationName_024b803b_9304_45e0_8462_7cd930133f6c = "UIAnimtion1";
					if (Program.EnableFiberDebug && context != null && context.CanBreak) {
						RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("024b803b-9304-45e0-8462-7cd930133f6c"), "animationName", animationName_024b803b_9304_45e0_8462_7cd930133f6c, typeof(System.String), true);
						if (BreakEnable_024b803b_9304_45e0_8462_7cd930133f6c) {
							RunnerManager.Instance.Break(context, IHelper.GuidTryParse("578d702b-f89d-46ca-8725-a18a1f4d3f22"), IHelper.GuidTryParse("024b803b-9304-45e0-8462-7cd930133f6c"));
							animationName_024b803b_9304_45e0_8462_7cd930133f6c = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("024b803b-9304-45e0-8462-7cd930133f6c"), "animationName");
						}
					}
					// The name is only passed on; how UIAnimationManager resolves it is decided
					// there.
					UISystem.UIAnimation.UIAnimationManager.Instance.PlayAnimation(animationName_024b803b_9304_45e0_8462_7cd930133f6c);
				} else {
					animationName_8c41b5ed_5d66_4761_b894_f3f1daf6dd3e = "UIAnimtion0";
					if (Program.EnableFiberDebug && context != null && context.CanBreak) {
						RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("8c41b5ed-5d66-4761-b894-f3f1daf6dd3e"), "animationName", animationName_8c41b5ed_5d66_4761_b894_f3f1daf6dd3e, typeof(System.String), true);
						if (BreakEnable_8c41b5ed_5d66_4761_b894_f3f1daf6dd3e) {
							RunnerManager.Instance.Break(context, IHelper.GuidTryParse("578d702b-f89d-46ca-8725-a18a1f4d3f22"), IHelper.GuidTryParse("8c41b5ed-5d66-4761-b894-f3f1daf6dd3e"));
							animationName_8c41b5ed_5d66_4761_b894_f3f1daf6dd3e = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("8c41b5ed-5d66-4761-b894-f3f1daf6dd3e"), "animationName");
						}
					}
					UISystem.UIAnimation.UIAnimationManager.Instance.PlayAnimation(animationName_8c41b5ed_5d66_4761_b894_f3f1daf6dd3e);
				}
			}
			 catch (Exception ex) {
			 	CCore.Log.FileLog.WriteLine("Class_578d702b_f89d_46ca_8725_a18a1f4d3f22.Invoke调用出错! " + ex.ToString(), true);
			 }
		}
		/// <summary>
		/// Created when the class is initialized, this FWinToggleButtonClick delegate wraps Invoke
		/// and gives callers a ready instance of the handler.
		/// </summary>
		public static UISystem.ToggleButton.FWinToggleButtonClick EventCall = new UISystem.ToggleButton.FWinToggleButtonClick(Invoke);
		/// <summary>
		/// Each flag enables a pause at the one step whose GUID its name carries. All flags start
		/// false, so even with debugging on nothing pauses until one is set.
		/// </summary>
		public static bool BreakEnable_64a1c01d_a60b_4e8a_9890_19e824e80f50 = false;
		public static bool BreakEnable_f536c18b_611e_4571_9e99_267e863ec1f3 = false;
		public static bool BreakEnable_6ba0864e_b961_4125_895a_55f3fca64649 = false;
		public static bool BreakEnable_024b803b_9304_45e0_8462_7cd930133f6c = false;
		public static bool BreakEnable_8c41b5ed_5d66_4761_b894_f3f1daf6dd3e = false;
	}
}
