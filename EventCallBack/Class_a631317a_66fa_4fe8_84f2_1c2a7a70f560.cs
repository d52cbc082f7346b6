/*
 * Adds one fixed effect to the acting character, then starts the chant display for that character
 * and skill, both from the static Invoke that EventCall wraps. Each of the two steps has its own
 * debug block: when fiber debugging is on and the context can break, the step's values are
 * reported. If that step's static BreakEnable flag is set, the run pauses and reads the possibly
 * edited values back before using them. Any exception is caught, and Invoke returns 0 regardless.
 */
using System;

namespace EventCallBack {
    public class Class_a631317a_66fa_4fe8_84f2_1c2a7a70f560 {
        /// <summary>
        /// role must be a RoleActor at runtime. Otherwise the first cast throws, the catch takes
        /// it, and neither the effect nor the chant display is applied.
        /// </summary>
        public static int Invoke (CSUtility.AISystem.IStateHost role, Logic.Skill.SkillData skilldata, CSUtility.Support.Fiber.EventContext context)
        {
            // These locals carry role and skilldata into the second step, so a pause can replace
            // them before PlayChantUI sees them.
            Logic.Skill.SkillData __vars_Logic_Skill_SkillData_d07b243b_b1bd_4f01_8f7b_da4062086c32 = null;
            CCore.World.Role.RoleActor __vars_RoleActor_d07b243b_b1bd_4f01_8f7b_da4062086c32 = null;
            bool __id_186bb233_15fb_4c45_88f6_62c83db4eead_addSame = false;
            string __id_186bb233_15fb_4c45_88f6_62c83db4eead_notifyName = "";
            ushort __id_186bb233_15fb_4c45_88f6_62c83db4eead_id = 0;
            try {
                // The effect arguments are fixed here: id 999, an empty notifyName and addSame
                // false. Only an edit made during a pause changes them.
                __id_186bb233_15fb_4c45_88f6_62c83db4eead_id = 999;
                __id_186bb233_15fb_4c45_88f6_62c83db4eead_notifyName = "";
                __id_186bb233_15fb_4c45_88f6_62c83db4eead_addSame = false;
                // The null test on context comes before CanBreak, so a call without a context
                // skips debugging instead of failing.
                if (CSUtility.Program.EnableFiberDebug)
                {
                    if ((object)context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue (context, CSUtility.Support.IHelper.GuidTryParse("186bb233-15fb-4c45-88f6-62c83db4eead"), "id", __id_186bb233_15fb_4c45_88f6_62c83db4eead_id, typeof(ushort), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue (context, CSUtility.Support.IHelper.GuidTryParse("186bb233-15fb-4c45-88f6-62c83db4eead"), "notifyName", __id_186bb233_15fb_4c45_88f6_62c83db4eead_notifyName, typeof(string), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue (context, CSUtility.Support.IHelper.GuidTryParse("186bb233-15fb-4c45-88f6-62c83db4eead"), "addSame", __id_186bb233_15fb_4c45_88f6_62c83db4eead_addSame, typeof(bool), true);
                        // Values are gathered even when this flag is false. Only the pause and the
                        // read-back depend on it.
                        if (BreakEnable_186bb233_15fb_4c45_88f6_62c83db4eead)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break (context, CSUtility.Support.IHelper.GuidTryParse("a631317a-66fa-4fe8-84f2-1c2a7a70f560"), CSUtility.Support.IHelper.GuidTryParse("186bb233-15fb-4c45-88f6-62c83db4eead"));
                            // The read-back follows Break, so edits made while paused replace the
                            // defaults. Each cast must match the type gathered above, or it throws
                            // into the catch.
                            __id_186bb233_15fb_4c45_88f6_62c83db4eead_id = (ushort)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue (CSUtility.Support.IHelper.GuidTryParse("186bb233-15fb-4c45-88f6-62c83db4eead"), "id");
                            __id_186bb233_15fb_4c45_88f6_62c83db4eead_notifyName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue (CSUtility.Support.IHelper.GuidTryParse("186bb233-15fb-4c45-88f6-62c83db4eead"), "notifyName");
                            __id_186bb233_15fb_4c45_88f6_62c83db4eead_addSame = (bool)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue (CSUtility.Support.IHelper.GuidTryParse("186bb233-15fb-4c45-88f6-62c83db4eead"), "addSame");
                        }
                    }
                }
                ((CCore.World.Actor)(CCore.World.Role.RoleActor)role).AddEffectById(__id_186bb233_15fb_4c45_88f6_62c83db4eead_id, __id_186bb233_15fb_4c45_88f6_62c83db4eead_notifyName, __id_186bb233_15fb_4c45_88f6_62c83db4eead_addSame);
                // The second step starts only after the effect call returns, so a failure there
                // leaves the chant display unshown.
                __vars_RoleActor_d07b243b_b1bd_4f01_8f7b_da4062086c32 = (CCore.World.Role.RoleActor)role;
                __vars_Logic_Skill_SkillData_d07b243b_b1bd_4f01_8f7b_da4062086c32 = skilldata;
                if (CSUtility.Program.EnableFiberDebug)
                {
                    if ((object)context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue (context, CSUtility.Support.IHelper.GuidTryParse("d07b243b-b1bd-4f01-8f7b-da4062086c32"), "role", __vars_RoleActor_d07b243b_b1bd_4f01_8f7b_da4062086c32, typeof(CCore.World.Role.RoleActor), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue (context, CSUtility.Support.IHelper.GuidTryParse("d07b243b-b1bd-4f01-8f7b-da4062086c32"), "skilldata", __vars_Logic_Skill_SkillData_d07b243b_b1bd_4f01_8f7b_da4062086c32, typeof(Logic.Skill.SkillData), true);
                        if (BreakEnable_d07b243b_b1bd_4f01_8f7b_da4062086c32)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break (context, CSUtility.Support.IHelper.GuidTryParse("a631317a-66fa-4fe8-84f2-1c2a7a70f560"), CSUtility.Support.IHelper.GuidTryParse("d07b243b-b1bd-4f01-8f7b-da4062086c32"));
                            __vars_RoleActor_d07b243b_b1bd_4f01_8f7b_da4062086c32 = (CCore.World.Role.RoleActor)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue (CSUtility.Support.IHelper.GuidTryParse("d07b243b-b1bd-4f01-8f7b-da4062086c32"), "role");
                            __vars_Logic_Skill_SkillData_d07b243b_b1bd_4f01_8f7b_da4062086c32 = (Logic.Skill.SkillData)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue (CSUtility.Support.IHelper.GuidTryParse("d07b243b-b1bd-4f01-8f7b-da4062086c32"), "skilldata");
                        }
                    }
                }
                // This uses the locals, not the parameters, so a role or skilldata edited during
                // the second pause is what the chant display receives.
                Client.UI.MainUIManager.Instance.PlayChantUI(__vars_RoleActor_d07b243b_b1bd_4f01_8f7b_da4062086c32, __vars_Logic_Skill_SkillData_d07b243b_b1bd_4f01_8f7b_da4062086c32);
            } catch ( Exception __exp)  {
                CCore.Log.FileLog.WriteLine("Class_a631317a_66fa_4fe8_84f2_1c2a7a70f560.Invoke调用出错! " + __exp.ToString(), true);
            }
            // Reached both on success and after a caught exception, so callers always get 0.
            return 0;
        }
        public Class_a631317a_66fa_4fe8_84f2_1c2a7a70f560 ()
        {
        }
        /// <summary>
        /// A static delegate that exposes Invoke as a FEnterStayAttack handler.
        /// </summary>
        public static Logic.Skill.FEnterStayAttack EventCall = new Logic.Skill.FEnterStayAttack (Invoke);
		/// <summary>
		/// Both flags start false, so by default debugging only reports values and never pauses.
		/// Because they are static, setting one affects every later call.
		/// </summary>
		public static bool BreakEnable_186bb233_15fb_4c45_88f6_62c83db4eead = false;
		public static bool BreakEnable_d07b243b_b1bd_4f01_8f7b_da4062086c32 = false;
    }
}
