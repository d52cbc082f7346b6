/*
 * Removes effects matching a temp id and notify name from the attacking role, then hides the chant
 * UI for that role and skill. When fiber debugging is enabled and the context can break, each of
 * the two steps first reports its inputs to the runner manager. If that step's break flag is set,
 * it then pauses and reloads those inputs from the runner, so values changed during the pause are
 * what the step uses. EventCall exposes Invoke as an FLeaveStayAttack delegate.
 */
namespace EventCallBack
{

    public class Class_4bbb9087_9618_47c7_bbf0_fac6e9fd9398
    {
        /// <summary>
        /// Handler for a skill's leave-stay-attack event; always returns 0, even when a step
        /// throws, because the catch below only logs the exception.
        /// </summary>
        static public int Invoke( CSUtility.AISystem.IStateHost attacker, Logic.Skill.SkillData skilldata, CSUtility.Support.Fiber.EventContext context )
        {

            // These locals are declared outside the try block so each debug block can overwrite
            // them before they are used.
            Logic.Skill.SkillData skilldata2 = null;
           	CCore.World.Role.RoleActor attacker2 = null;
           	string notifyname = "";
           	ushort tempid = 0;
           	try{
				// This fixed id and the empty name select which effects are removed, unless they
				// are replaced at the first break.
				tempid = 999;
				notifyname = "";
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("b14d214c-eec0-4cea-b1f7-15d0ead813da"),"id",tempid,typeof(ushort),true);
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("b14d214c-eec0-4cea-b1f7-15d0ead813da"),"notifyname",notifyname,typeof(string),true);
                if(BreakEnable_b14d214c_eec0_4cea_b1f7_15d0ead813da){
                    CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("4bbb9087-9618-47c7-bbf0-fac6e9fd9398"),CSUtility.Support.IHelper.GuidTryParse("b14d214c-eec0-4cea-b1f7-15d0ead813da"));
                    // The unboxing cast throws if the runner returns anything but a ushort, and
                    // the catch only logs that.
                    tempid = (ushort)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("b14d214c-eec0-4cea-b1f7-15d0ead813da"),"id");
                    notifyname = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("b14d214c-eec0-4cea-b1f7-15d0ead813da"),"notifyname");
                }
            }

				((CCore.World.Actor)attacker as CCore.World.Role.RoleActor).RemoveEffectsByTempId(tempid, notifyname);
				// This cast already ran in the call above, so a non-role attacker has thrown
				// before reaching this line.
				attacker2 = (CCore.World.Actor)attacker as CCore.World.Role.RoleActor;
				skilldata2 = skilldata;
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("b45e745a-7047-4ce2-8bcb-a542fea784ef"),"role",attacker2,typeof(CCore.World.Role.RoleActor),true);
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("b45e745a-7047-4ce2-8bcb-a542fea784ef"),"skilldata",skilldata2,typeof(Logic.Skill.SkillData),true);
                if(BreakEnable_b45e745a_7047_4ce2_8bcb_a542fea784ef){
                    CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("4bbb9087-9618-47c7-bbf0-fac6e9fd9398"),CSUtility.Support.IHelper.GuidTryParse("b45e745a-7047-4ce2-8bcb-a542fea784ef"));
                    attacker2 = (CCore.World.Role.RoleActor)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("b45e745a-7047-4ce2-8bcb-a542fea784ef"),"role");
                    skilldata2 = (Logic.Skill.SkillData)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("b45e745a-7047-4ce2-8bcb-a542fea784ef"),"skilldata");
                }
            }
				// This call receives the role and skill data as they stand after the second break,
				// not necessarily the original arguments.
				Client.UI.MainUIManager.Instance.HideChantUI(attacker2, skilldata2);

		   } catch (System.Exception ex){
		   	CCore.Log.FileLog.WriteLine("Class_4bbb9087_9618_47c7_bbf0_fac6e9fd9398.Invoke调用出错! " + ex.ToString(), true);
		   }
			return 0;
        }

		/// <summary>
		/// Binding Invoke to this static delegate field lets callers raise the event through
		/// EventCall.
		/// </summary>
		static public Logic.Skill.FLeaveStayAttack EventCall = Invoke;
        /// <summary>
        /// Each flag starts false, so no break happens until it is set to true, and then only while
        /// fiber debugging is enabled.
        /// </summary>
        static public bool BreakEnable_b14d214c_eec0_4cea_b1f7_15d0ead813da = false;
		static public bool BreakEnable_b45e745a_7047_4ce2_8bcb_a542fea784ef = false;
    }
}
