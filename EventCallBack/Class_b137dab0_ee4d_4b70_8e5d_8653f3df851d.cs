/*
 * Makes an actor's role stealthy when it leaves a map trigger zone, optionally pausing first at a
 * debugging breakpoint. The static delegate exposes Invoke as the leave handler.
 */
namespace EventCallBack
{
    public class Class_b137dab0_ee4d_4b70_8e5d_8653f3df851d
    {
        public static CSUtility.Map.Trigger.FOnLeave EventCall = Invoke;
        
            /// <summary>
            /// Off by default; a break also needs fiber debugging on and a non-null, breakable
            /// context.
            /// </summary>
            public static bool BreakEnable_7190855f_6b93_45bb_a470_2f30a00fe632 = false;

        public static void Invoke(CSUtility.Map.Trigger.TriggerProcessData processData, CSUtility.Map.Trigger.TriggerData trigger, CSUtility.Support.Fiber.EventContext context)
        {
            // Any exception, including a failed cast of the actor to RoleActor, is logged here and
            // ends the handler.
            try
            {
                if(CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak && 
                    BreakEnable_7190855f_6b93_45bb_a470_2f30a00fe632) 
                    CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("b137dab0-ee4d-4b70-8e5d-8653f3df851d"), 
                        CSUtility.Support.IHelper.GuidTryParse("7190855f-6b93-45bb-a470-2f30a00fe632"));

                ((Client.Role.RoleActor)(object)processData.Actor).StealthRoleInTrigger();
            }
            catch(System.Exception e)
            {
                CCore.Log.FileLog.WriteLine("Class_b137dab0_ee4d_4b70_8e5d_8653f3df851d.Invoke调用出错! " + e.ToString(), true);
            }
        }
    }
}
