/*
 * Reacts to a click on the Register form's button. It looks up that form, reads the text of its
 * UserName and Password boxes, passes them to Client.GameRPC.RegAccount with an empty verification
 * code, phone number and e-mail, and then closes the form. The static Invoke method does all of
 * this in one pass, and EventCall hands it to the UI as the click handler. When fiber debugging is
 * on, each step is wrapped by a debugger hook that publishes the step's inputs and can pause
 * there. After a pause the values are read back, so edits made while paused are used. Any lookup
 * that yields null ends the handler before the request is sent.
 */
namespace EventCallBack {
/// <summary>
/// Holds only static members, so the BreakEnable flags are shared by every click on every instance
/// of the form.
/// </summary>
public class Class_56d395f5_f594_44ee_b1a7_a2fbd49e2c17 {
/// <summary>
/// EventCall exposes Invoke as a FWinButtonClick delegate. Each BreakEnable flag belongs to the
/// step whose GUID it carries and starts false. Values are gathered whenever the context can break,
/// but a step pauses only when its flag is set.
/// </summary>
public static UISystem.Button.FWinButtonClick EventCall = Invoke;public static bool BreakEnable_fe3a747e_5749_48d0_a47d_3b9a74df1207 = false;public static bool BreakEnable_ca394548_a3ac_4052_aa2d_1a79d1c2ce6b = false;public static bool BreakEnable_63dcddad_19f9_402e_83a9_9b232f4600e4 = false;public static bool BreakEnable_d32dce4a_5d91_4e2c_b406_4deba66660f7 = false;public static bool BreakEnable_77627a50_7fd3_408d_b728_1db2274158f3 = false;
/// <summary>
/// The sender and behavior parameters are not read. When context is null, every debugger block is
/// skipped and the steps run straight through.
/// </summary>
public static void Invoke(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context) {
		int index = 0;
		string email = "";
		string phonenum = "";
		string verificationcode = "";
		string pwd = "";
		string username = "";
		UISystem.WinBase tPwdCtrl = null;
		string tPwdName = "";
		string tUserName = "";
		UISystem.WinBase tUserCtrl = null;
		string tUserCtrlName = "";
		string tParentFormName = "";
		UISystem.UIInterface parentFormName = null;
		// The catch logs every exception, so a failed cast, lookup or RPC ends the click
		// and leaves the form open.
		try {
			// The form is found by the name Register with an empty instance name, and both strings
			// can be replaced at the first breakpoint before GetUIForm uses them.
			tParentFormName="Register";
			tUserCtrlName="";
			if(CSUtility.Program.EnableFiberDebug && context != null)
			{
				if(context.CanBreak)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("fe3a747e-5749-48d0-a47d-3b9a74df1207"), "formName", tParentFormName, typeof(string), true);
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("fe3a747e-5749-48d0-a47d-3b9a74df1207"), "instanceName", tUserCtrlName, typeof(string), true);
					if(BreakEnable_fe3a747e_5749_48d0_a47d_3b9a74df1207)
					{
						// Break pauses under this handler's GUID and the step's GUID. GetDataValue
						// then reads both names back, so values edited while paused replace the
						// originals.
						CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("56d395f5-f594-44ee-b1a7-a2fbd49e2c17"), CSUtility.Support.IHelper.GuidTryParse("fe3a747e-5749-48d0-a47d-3b9a74df1207"));
						tParentFormName =  (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("fe3a747e-5749-48d0-a47d-3b9a74df1207"), "formName");
						tUserCtrlName =  (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("fe3a747e-5749-48d0-a47d-3b9a74df1207"), "instanceName");
					}
				}
			}
			parentFormName = CCore.Support.ReflectionManager.Instance.GetUIForm(tParentFormName,tUserCtrlName);
			if(CSUtility.Program.EnableFiberDebug && context != null)
			{
				if(context.CanBreak)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("fe3a747e-5749-48d0-a47d-3b9a74df1207"), "返回值", parentFormName, typeof(UISystem.UIInterface), false);
				}
			}
			// The explicit cast to WinForm throws for a form of another type, which lands in the
			// catch. A null form returns here, before any control is read or any request is sent.
			if((UISystem.WinForm)parentFormName==null){
				return;
			}
			// The control name is assigned before the hook, so a different control name can be
			// entered while paused.
			tUserName="UserName";
			if(CSUtility.Program.EnableFiberDebug && context != null)
			{
				if(context.CanBreak)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("ca394548-a3ac-4052-aa2d-1a79d1c2ce6b"), "controlName", tUserName, typeof(string), true);
					if(BreakEnable_ca394548_a3ac_4052_aa2d_1a79d1c2ce6b)
					{
						CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("56d395f5-f594-44ee-b1a7-a2fbd49e2c17"), CSUtility.Support.IHelper.GuidTryParse("ca394548-a3ac-4052-aa2d-1a79d1c2ce6b"));
						tUserName =  (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("ca394548-a3ac-4052-aa2d-1a79d1c2ce6b"), "controlName");
					}
				}
			}
			if((UISystem.WinForm)parentFormName==null){
				return;
			}
			// FindControlInParentForm looks the control up by name, and a missing control ends the
			// handler with nothing sent.
			tUserCtrl = ((UISystem.WinForm)parentFormName).FindControlInParentForm(tUserName);
			if(tUserCtrl==null){
				return;
			}
			if(CSUtility.Program.EnableFiberDebug && context != null)
			{
				if(context.CanBreak)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("ca394548-a3ac-4052-aa2d-1a79d1c2ce6b"), "返回值", tUserCtrl, typeof(UISystem.WinBase), false);
				}
			}
			// The control must be a RichTextBox, otherwise the cast throws. Its Text is taken as
			// typed, with no trimming or emptiness check, so an empty box sends an empty user
			// name.
			if((UISystem.RichTextBox)tUserCtrl==null){
				return;
			}
			username = ((UISystem.RichTextBox)tUserCtrl).Text;
			if((UISystem.WinForm)parentFormName==null){
				return;
			}
			// The password step follows the same pattern as the user name step, under its own GUID
			// and flag.
			tPwdName="Password";
			if(CSUtility.Program.EnableFiberDebug && context != null)
			{
				if(context.CanBreak)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("63dcddad-19f9-402e-83a9-9b232f4600e4"), "controlName", tPwdName, typeof(string), true);
					if(BreakEnable_63dcddad_19f9_402e_83a9_9b232f4600e4)
					{
						CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("56d395f5-f594-44ee-b1a7-a2fbd49e2c17"), CSUtility.Support.IHelper.GuidTryParse("63dcddad-19f9-402e-83a9-9b232f4600e4"));
						tPwdName =  (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("63dcddad-19f9-402e-83a9-9b232f4600e4"), "controlName");
					}
				}
			}
			if((UISystem.WinForm)parentFormName==null){
				return;
			}
			tPwdCtrl = ((UISystem.WinForm)parentFormName).FindControlInParentForm(tPwdName);
			if(tPwdCtrl==null){
				return;
			}
			if(CSUtility.Program.EnableFiberDebug && context != null)
			{
				if(context.CanBreak)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("63dcddad-19f9-402e-83a9-9b232f4600e4"), "返回值", tPwdCtrl, typeof(UISystem.WinBase), false);
				}
			}
			if((UISystem.RichTextBox)tPwdCtrl==null){
				return;
			}
			// The password is read as plain Text from the box and is not checked before sending.
			pwd = ((UISystem.RichTextBox)tPwdCtrl).Text;
			// These three request fields are always empty strings unless changed at the breakpoint
			// below, which exposes all five request values.
			verificationcode = "";
			phonenum = "";
			email = "";
			if(CSUtility.Program.EnableFiberDebug && context != null)
			{
				if(context.CanBreak)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("d32dce4a-5d91-4e2c-b406-4deba66660f7"), "username", username, typeof(string), true);
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("d32dce4a-5d91-4e2c-b406-4deba66660f7"), "pwd", pwd, typeof(string), true);
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("d32dce4a-5d91-4e2c-b406-4deba66660f7"), "verificationcode", verificationcode, typeof(string), true);
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("d32dce4a-5d91-4e2c-b406-4deba66660f7"), "phonenum", phonenum, typeof(string), true);
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("d32dce4a-5d91-4e2c-b406-4deba66660f7"), "email", email, typeof(string), true);
					if(BreakEnable_d32dce4a_5d91_4e2c_b406_4deba66660f7)
					{
						CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("56d395f5-f594-44ee-b1a7-a2fbd49e2c17"), CSUtility.Support.IHelper.GuidTryParse("d32dce4a-5d91-4e2c-b406-4deba66660f7"));
						// The five values are read back in the same order they were gathered, each
						// cast to string.
						username =  (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("d32dce4a-5d91-4e2c-b406-4deba66660f7"), "username");
						pwd =  (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("d32dce4a-5d91-4e2c-b406-4deba66660f7"), "pwd");
						verificationcode =  (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("d32dce4a-5d91-4e2c-b406-4deba66660f7"), "verificationcode");
						phonenum =  (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("d32dce4a-5d91-4e2c-b406-4deba66660f7"), "phonenum");
						email =  (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("d32dce4a-5d91-4e2c-b406-4deba66660f7"), "email");
					}
				}
			}
			// Nothing returned by the call is read. Unless the call throws, the steps below close
			// the form whatever the registration outcome.
			Client.GameRPC.Instance.RegAccount(username,pwd,verificationcode,phonenum,email);
			if((UISystem.WinForm)parentFormName==null){
				return;
			}
			// index is the only argument passed to Close, and it stays 0 unless changed at the
			// breakpoint.
			index = 0;
			if(CSUtility.Program.EnableFiberDebug && context != null)
			{
				if(context.CanBreak)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("77627a50-7fd3-408d-b728-1db2274158f3"), "index", index, typeof(int), true);
					if(BreakEnable_77627a50_7fd3_408d_b728_1db2274158f3)
					{
						CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("56d395f5-f594-44ee-b1a7-a2fbd49e2c17"), CSUtility.Support.IHelper.GuidTryParse("77627a50-7fd3-408d-b728-1db2274158f3"));
						index =  (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("77627a50-7fd3-408d-b728-1db2274158f3"), "index");
					}
				}
			}
			// This is the last null check, so Close runs only with a resolved form, once per
			// click.
			if((UISystem.WinForm)parentFormName==null){
				return;
			}
			((UISystem.WinForm)parentFormName).Close(index);
 		} catch (System.Exception ex) {
 		    CCore.Log.FileLog.WriteLine("Class_56d395f5_f594_44ee_b1a7_a2fbd49e2c17.Invoke调用出错! " + ex.ToString(), true);
 		}
	}

}
}
