/*
 * Invoke reads the character's RoleData from the host, optionally passes it through the debug
 * runner, then calls GameOver on the host with that value. EventCall wraps Invoke in an
 * FOnRoleDeath delegate so the event can call it. The debug path needs three things: fiber
 * debugging on, a non-null context, and a context that allows breaking. Only then is the value
 * registered, and it is replaced only when the static break flag is also set.
 */
using System;
using CSUtility;
using CSUtility.AISystem;
using CSUtility.Data;
using CSUtility.Support;
using CSUtility.Support.Fiber;
using CSUtility.Support.Runner;
using CSUtility.Support;
using CCore.World;
using CCore.World.Role;
using CSUtility.Data;

namespace EventCallBack
{
    public class Class_6cc0ffd9_0837_491e_b013_d9065442db5c
    {
        /// <summary>
        /// Built once when the type initializes, so every subscriber shares this one delegate
        /// instance.
        /// </summary>
        public static FOnRoleDeath EventCall = new FOnRoleDeath(Invoke);

        public static void Invoke(IStateHost host, EventContext context)
        {
           RoleData role = null;
try
            {
  // If host is null or is not a CCore RoleActor, this line throws, the catch logs the error
  // and GameOver is never called.
  role = ((CCore.World.Role.RoleActor)host).RoleData;
if (Program.EnableFiberDebug)
{
   if (context != null)
   {
     if (context.CanBreak)
	    {
	       RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("9ce57cea-1966-488b-9829-8d5b242bc831"), "role", role, typeof(CCore.World.Role.RoleData), true);
		   if (BreakEnable_9ce57cea_1966_488b_9829_8d5b242bc831)
		   { 
		      RunnerManager.Instance.Break(context, IHelper.GuidTryParse("6cc0ffd9-0837-491e-b013-d9065442db5c"), IHelper.GuidTryParse("9ce57cea-1966-488b-9829-8d5b242bc831"));
		      // After the pause, role takes whatever value the runner now holds under that id.
		      role = (CCore.World.Role.RoleData)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("9ce57cea-1966-488b-9829-8d5b242bc831"), "role");
           }
        }
    }
}
((Client.Role.RoleActor)host).GameOver(role);

            }
            catch (Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_6cc0ffd9_0837_491e_b013_d9065442db5c.Invoke调用出错! " + ex.ToString(), true);
            }
        }

        /// <summary>
        /// False unless something sets it, so by default the code gathers the value but never
        /// pauses.
        /// </summary>
        public static bool BreakEnable_9ce57cea_1966_488b_9829_8d5b242bc831 = false;
    }
}
