/*
 * Sets the triggering actor's client state to the fixed string "Death", and is exposed through the
 * static EventCall delegate. When debugging is enabled and the context allows breaking, the value
 * is first reported to RunnerManager under a fixed id. If the break flag is also set, the run
 * stops and then rereads that value. Any exception is logged and ends the handler, including a
 * failed cast of the actor to RoleActor.
 */
using System;
using CSUtility;
using CSUtility.Support;
using CSUtility.Support.Runner;
using CSUtility.Component;
using Client.Role;
using Client.Skill;
using CSUtility.Map.Trigger;
using CSUtility.Support.Fiber;
namespace EventCallBack
{
    public class Class_2d619e92_c1c0_439d_8f6e_4b19a706146a
    {
        public static void Invoke(TriggerProcessData processData,TriggerData trigger,EventContext context)
        {
            string name = "";
            try
            {
                name = "Death";
		if (Program.EnableFiberDebug && context != null && context.CanBreak)
		{
                   RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("ff17c35b-602c-4cd5-a607-a46fc0daec2a"), "name", name, typeof(string), true);
		   if (BreakEnable_ff17c35b_602c_4cd5_a607_a46fc0daec2a)
		   {
			RunnerManager.Instance.Break(context, IHelper.GuidTryParse("2d619e92-c1c0-439d-8f6e-4b19a706146a"), IHelper.GuidTryParse("ff17c35b-602c-4cd5-a607-a46fc0daec2a"));
			// The read-back happens after Break returns, so a value edited at the stop replaces
			// "Death" in the state change below.
			name = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("ff17c35b-602c-4cd5-a607-a46fc0daec2a"),"name");
		   }
		}
			((RoleActor)processData.Actor).ChangeClientState(name);
                
            }
            catch (System.Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_2d619e92_c1c0_439d_8f6e_4b19a706146a.Invoke调用出错! " + ex.ToString(), true);
            }
        }
        public static FOnEnter EventCall = Invoke;
        /// <summary>
        /// Defaults to false, so the value is gathered without stopping until this is set true.
        /// </summary>
        public static bool BreakEnable_ff17c35b_602c_4cd5_a607_a46fc0daec2a = false;
    }
}
