/*
 * Runs when an actor enters a trigger: Invoke may pause for fiber debugging, then casts the actor
 * to RoleActor and has it find stealthed roles in the trigger; EventCall wraps Invoke as an
 * FOnEnter delegate.
 */
using System; 
using CSUtility; 
using CSUtility.Support; 
using CSUtility.Map.Trigger; 
using Client;  
namespace EventCallBack 
{ 
    public class Class_4cd9e072_7790_4563_833a_2cf911a76c3c
    { 
        public static void Invoke(TriggerProcessData processData, TriggerData trigger, CSUtility.Support.Fiber.EventContext context)
        {
            try{
                /**
                 * 如果需要断点调试，设置BreakEnable为true即可
                 * */
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak && BreakEnable_5d43b7a9_f78a_4c8c_ae96_3e62bb07ecdd)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.Break(context,IHelper.GuidTryParse("4cd9e072-7790-4563-833a-2cf911a76c3c"),IHelper.GuidTryParse("5d43b7a9-f78a-4c8c-ae96-3e62bb07ecdd"));
                }
                // A direct cast: a non-RoleActor throws, and the catch logs that like
                // any other failure.
                var ___p0 = ((Client.Role.RoleActor)processData.Actor);
                ___p0.FindStealthRoleInTrigger();
            }
            catch(System.Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_4cd9e072_7790_4563_833a_2cf911a76c3c.Invoke调用出错! " + ex.ToString(), true);
            }
        }
        public static FOnEnter EventCall = new FOnEnter(Invoke);
        /// <summary>
        /// Shared by all calls; the break also needs EnableFiberDebug and a breakable context.
        /// </summary>
        public static bool BreakEnable_5d43b7a9_f78a_4c8c_ae96_3e62bb07ecdd = false;    } 
}
