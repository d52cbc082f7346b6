/*
 * Sets the material float values named time1 and time2 to zero on one actor in the client's main
 * world when a trigger reports that something has left it. The static EventCall field exposes
 * Invoke as the leave handler. Invoke runs two matching steps: each sets a mesh part, a material,
 * a value name and a value, then writes them with SetMaterialFloatValue. When fiber debugging is
 * on and the context can break, each step first reports its values to RunnerManager under its own
 * step id. If that step's BreakEnable flag is set, it pauses and reads the values back before the
 * write.
 */
namespace EventCallBack
{
    public class Class_9c2b2c60_a469_4cfd_861b_ab2684c87e15
    {
        /// <summary>
        /// processData and trigger are never read, and context is used only on the debugging path.
        /// </summary>
        public static void Invoke(CSUtility.Map.Trigger.TriggerProcessData processData, CSUtility.Map.Trigger.TriggerData trigger, CSUtility.Support.Fiber.EventContext context)
        {
            // Each step assigns its own four locals just before use, so these initial values are
            // never the ones written.
            float time2 = 0.000000f;
            string valueName2 = "";
            int materialIndex2 = 0;
            int meshPartIndex2 = 0;
            float value = 0.000000f;
            string valueName = "";
            int materialIndex = 0;
            int meshPartIndex = 0;
            // An exception in either step ends Invoke without being rethrown, so a failure in the
            // first write means the second write never runs.
            try
            {
                meshPartIndex = 0;
                materialIndex = 0;
                valueName = "time1";
                value = 0.000000f;
                // The checks short-circuit, so context is not dereferenced when debugging is off
                // or context is null.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // Each value is published under the first step's id with its name and type, so
                    // the debugger can show what is about to be written.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context,CSUtility.Support.IHelper.GuidTryParse("44e7294c-5561-49a2-a7b1-a50e25d70f46"),"meshPartIndex",meshPartIndex, typeof(int), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context,CSUtility.Support.IHelper.GuidTryParse("44e7294c-5561-49a2-a7b1-a50e25d70f46"),"materialIndex",materialIndex, typeof(int), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context,CSUtility.Support.IHelper.GuidTryParse("44e7294c-5561-49a2-a7b1-a50e25d70f46"),"valueName",valueName, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context,CSUtility.Support.IHelper.GuidTryParse("44e7294c-5561-49a2-a7b1-a50e25d70f46"),"value",value, typeof(float), true);
                    if (BreakEnable_44e7294c_5561_49a2_a7b1_a50e25d70f46)
                    {
                        // Break receives this handler's id and the step id. After it returns, the
                        // four values are read back by the same names used above, so edits made
                        // while paused replace the locals. Each cast requires the stored value to
                        // keep its type, and a mismatch throws into the catch.
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context,CSUtility.Support.IHelper.GuidTryParse("9c2b2c60-a469-4cfd-861b-ab2684c87e15"),CSUtility.Support.IHelper.GuidTryParse("44e7294c-5561-49a2-a7b1-a50e25d70f46"));
                        meshPartIndex = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("44e7294c-5561-49a2-a7b1-a50e25d70f46"),"meshPartIndex");
                        materialIndex = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("44e7294c-5561-49a2-a7b1-a50e25d70f46"),"materialIndex");
                        valueName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("44e7294c-5561-49a2-a7b1-a50e25d70f46"),"valueName");
                        value = (float)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("44e7294c-5561-49a2-a7b1-a50e25d70f46"),"value");
                    }
                }
                ((CCore.World.MeshActor)CCore.Engine.Instance.Client.MainWorld.FindActor(CSUtility.Support.IHelper.GuidTryParse("c2d17c8f-5d5d-4030-942c-4c1985ab8e10"))).SetMaterialFloatValue((int)meshPartIndex, (int)materialIndex, (string)valueName, (float)value);
                // This step mirrors the first, with valueName set to time2 on the same actor, mesh
                // part and material.
                meshPartIndex2 = 0;
                materialIndex2 = 0;
                valueName2 = "time2";
                time2 = 0.000000f;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context,CSUtility.Support.IHelper.GuidTryParse("4de90cba-7d2a-4699-b281-bf5df98e7e16"),"meshPartIndex",meshPartIndex2, typeof(int), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context,CSUtility.Support.IHelper.GuidTryParse("4de90cba-7d2a-4699-b281-bf5df98e7e16"),"materialIndex",materialIndex2, typeof(int), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context,CSUtility.Support.IHelper.GuidTryParse("4de90cba-7d2a-4699-b281-bf5df98e7e16"),"valueName",valueName2, typeof(string), true);
                    // time2 is published under the name "value", and the read-back below uses that
                    // same name.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context,CSUtility.Support.IHelper.GuidTryParse("4de90cba-7d2a-4699-b281-bf5df98e7e16"),"value",time2, typeof(float), true);
                    // Each step has its own flag, so one write can pause without stopping the
                    // other.
                    if (BreakEnable_4de90cba_7d2a_4699_b281_bf5df98e7e16)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context,CSUtility.Support.IHelper.GuidTryParse("9c2b2c60-a469-4cfd-861b-ab2684c87e15"),CSUtility.Support.IHelper.GuidTryParse("4de90cba-7d2a-4699-b281-bf5df98e7e16"));
                        meshPartIndex2 = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("4de90cba-7d2a-4699-b281-bf5df98e7e16"),"meshPartIndex");
                        materialIndex2 = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("4de90cba-7d2a-4699-b281-bf5df98e7e16"),"materialIndex");
                        valueName2 = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("4de90cba-7d2a-4699-b281-bf5df98e7e16"),"valueName");
                        time2 = (float)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("4de90cba-7d2a-4699-b281-bf5df98e7e16"),"value");
                    }
                }
                ((CCore.World.MeshActor)CCore.Engine.Instance.Client.MainWorld.FindActor(CSUtility.Support.IHelper.GuidTryParse("c2d17c8f-5d5d-4030-942c-4c1985ab8e10"))).SetMaterialFloatValue((int)meshPartIndex2, (int)materialIndex2, (string)valueName2, (float)time2);
            }
            catch (System.Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_9c2b2c60_a469_4cfd_861b_ab2684c87e15.Invoke调用出错! " + ex.ToString(), true);
            }
        }
        /// <summary>
        /// Invoke is exposed as an FOnLeave delegate through a static field, so no instance is
        /// needed.
        /// </summary>
        public static CSUtility.Map.Trigger.FOnLeave EventCall = Invoke;
        /// <summary>
        /// Both flags start false, and they are read on every call, so setting one takes effect on
        /// the next run.
        /// </summary>
        public static bool BreakEnable_44e7294c_5561_49a2_a7b1_a50e25d70f46 = false;
        public static bool BreakEnable_4de90cba_7d2a_4699_b281_bf5df98e7e16 = false;
    }
}
