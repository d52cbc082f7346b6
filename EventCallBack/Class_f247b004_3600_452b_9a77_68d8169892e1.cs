/*
 * Runs six actions in a fixed order every time it is invoked. The first three write 0 to the float
 * parameters hundreds, decade and unit on one actor. The next two write 1 to time1 and time2 on a
 * second actor. The last stores 0 under the integer key score. Both actors are looked up again by
 * a fixed GUID for each call. When fiber debugging applies, each action first publishes its inputs
 * under its own GUID and can pause on its BreakEnable flag, then reads those inputs back, so the
 * values in use when the call runs are the ones applied.
 */
using CCore;
using CSUtility;
using CSUtility.Helper;
using CSUtility.Support;
using CSUtility.Support.Fiber;
using CSUtility.Map;
using CSUtility.Map.Trigger;
using CSUtility.Data;
using CSUtility.Component;
using CCore.Graphics;
using CCore.World;
using EventCallBack;
namespace EventCallBack
{
    /// <summary>
    /// Has only static members, so every caller of this script shares one EventCall delegate and
    /// one set of break flags.
    /// </summary>
    public class Class_f247b004_3600_452b_9a77_68d8169892e1
    {
        /// <summary>
        /// Exposes Invoke as an FOnEnter delegate, so whatever reads this field runs Invoke. The
        /// field is public, static and writable, so assigning another handler changes what every
        /// reader runs.
        /// </summary>
        public static FOnEnter EventCall = Invoke;
        /// <summary>
        /// processData and trigger are never read. context is used only on the debug path, and a
        /// null context turns that path off without affecting the actions.
        /// </summary>
        public static void Invoke(TriggerProcessData processData, TriggerData trigger, EventContext context)
        {
            // All six actions share this one try. An exception in any step skips every later step
            // and is logged by the catch, so the caller always sees a normal return.
            try
	        {
	            // Each material action uses its own four locals: part index, material index,
	            // parameter name and value. Their numbers run downward through the file. The score
	            // action uses 101 as its key and 100 as its value, and every local is reassigned
	            // before it is read.
	            int VarLocal_100 = 0;
	            string VarLocal_101 = "";
	            float VarLocal_102 = 0f;
	            string VarLocal_103 = "";
	            int VarLocal_104 = 0;
	            int VarLocal_105 = 0;
	            float VarLocal_106 = 0f;
	            string VarLocal_107 = "";
	            int VarLocal_108 = 0;
	            int VarLocal_109 = 0;
	            float VarLocal_110 = 0f;
	            string VarLocal_111 = "";
	            int VarLocal_112 = 0;
	            int VarLocal_113 = 0;
	            float VarLocal_114 = 0f;
	            string VarLocal_115 = "";
	            int VarLocal_116 = 0;
	            int VarLocal_117 = 0;
	            float VarLocal_118 = 0f;
	            string VarLocal_119 = "";
	            int VarLocal_120 = 0;
	            int VarLocal_121 = 0;
	// EventAction MaterialSetFloat event
	VarLocal_120 = 0;
	// Part index 0 and material index 0 are the pair used by all five material actions, so every
	// write goes to the same part and material slot of its actor.
	VarLocal_121 = 0;
	VarLocal_119 = "hundreds";
	// The call after this block casts FindActor's result to MeshActor. A null result throws
	// NullReferenceException and any other actor type throws InvalidCastException, and either one
	// skips all remaining actions, including the score reset.
	VarLocal_118 = 0f;    
    
    	    // context is dereferenced for CanBreak, so the null test must stay before it, where
    	    // the && operator short-circuits.
    	    if (Program.EnableFiberDebug && context != null && context.CanBreak) // Only can debug in fiber thread.
            {
	            // Values are published under the action's GUID with the names meshPartIndex,
	            // materialIndex, valueName and value. Those same names are used to read them back
	            // below, so each pair must match exactly.
	            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("2880d94d-f8eb-4423-b5a4-801c058ee595"), "meshPartIndex", VarLocal_120, typeof(int), true);
	            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("2880d94d-f8eb-4423-b5a4-801c058ee595"), "materialIndex", VarLocal_121, typeof(int), true);
	            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("2880d94d-f8eb-4423-b5a4-801c058ee595"), "valueName", VarLocal_119, typeof(string), true);
	            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("2880d94d-f8eb-4423-b5a4-801c058ee595"), "value", VarLocal_118, typeof(float), true);
	            // Execution pauses only when this action's flag is set. With the flag false, the
	            // values are only recorded and the literals above are used unchanged.
	            if (BreakEnable_2880d94d_f8eb_4423_b5a4_801c058ee595)
	            {
	                // Break receives the script GUID and the same action GUID the values were
	                // gathered under, which ties the pause to this one action.
	                CSUtility.Support.Runner.RunnerManager.Instance.Break(context, IHelper.GuidTryParse("f247b004-3600-452b-9a77-68d8169892e1"), IHelper.GuidTryParse("2880d94d-f8eb-4423-b5a4-801c058ee595"));
	                // The four values are read back after the pause so that edits made while
	                // paused take effect. Each unboxing cast needs the stored value to still have
	                // its gathered type; otherwise InvalidCastException is logged and ends the
	                // sequence through the catch.
	                VarLocal_120 = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("2880d94d-f8eb-4423-b5a4-801c058ee595"), "meshPartIndex");
	                VarLocal_121 = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("2880d94d-f8eb-4423-b5a4-801c058ee595"), "materialIndex");
	                VarLocal_119 = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("2880d94d-f8eb-4423-b5a4-801c058ee595"), "valueName");
	                VarLocal_118 = (float)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("2880d94d-f8eb-4423-b5a4-801c058ee595"), "value");
	            }
	        }
	
	   ((CCore.World.MeshActor)(CCore.Engine.Instance.Client.MainWorld.FindActor(IHelper.GuidTryParse("e230ee38-5a50-46c3-976f-106767dc2eeb")))).SetMaterialFloatValue(VarLocal_120, VarLocal_121, VarLocal_119, VarLocal_118);

	// EventAction MaterialSetFloat event
	VarLocal_117 = 0;
	// Here the part index goes to 117 and the material index to 116, the reverse of the order in
	// which they were declared. The pairing with the gather and read-back names below keeps them
	// straight.
	VarLocal_116 = 0;
	VarLocal_115 = "decade";
	VarLocal_114 = 0f;    
    
    	    if (Program.EnableFiberDebug && context != null && context.CanBreak) // Only can debug in fiber thread.
            {
	            // Same gather pattern as the hundreds action, but keyed by this action's own GUID,
	            // so its values and its break flag stay separate from the others.
	            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("347003f1-263c-443e-b2b8-a7c9b45071e9"), "meshPartIndex", VarLocal_117, typeof(int), true);
	            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("347003f1-263c-443e-b2b8-a7c9b45071e9"), "materialIndex", VarLocal_116, typeof(int), true);
	            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("347003f1-263c-443e-b2b8-a7c9b45071e9"), "valueName", VarLocal_115, typeof(string), true);
	            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("347003f1-263c-443e-b2b8-a7c9b45071e9"), "value", VarLocal_114, typeof(float), true);
	            if (BreakEnable_347003f1_263c_443e_b2b8_a7c9b45071e9)
	            {
	                CSUtility.Support.Runner.RunnerManager.Instance.Break(context, IHelper.GuidTryParse("f247b004-3600-452b-9a77-68d8169892e1"), IHelper.GuidTryParse("347003f1-263c-443e-b2b8-a7c9b45071e9"));
	                VarLocal_117 = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("347003f1-263c-443e-b2b8-a7c9b45071e9"), "meshPartIndex");
	                VarLocal_116 = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("347003f1-263c-443e-b2b8-a7c9b45071e9"), "materialIndex");
	                VarLocal_115 = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("347003f1-263c-443e-b2b8-a7c9b45071e9"), "valueName");
	                VarLocal_114 = (float)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("347003f1-263c-443e-b2b8-a7c9b45071e9"), "value");
	            }
	        }
	
	   ((CCore.World.MeshActor)(CCore.Engine.Instance.Client.MainWorld.FindActor(IHelper.GuidTryParse("e230ee38-5a50-46c3-976f-106767dc2eeb")))).SetMaterialFloatValue(VarLocal_117, VarLocal_116, VarLocal_115, VarLocal_114);

	// EventAction MaterialSetFloat event
	VarLocal_113 = 0;
	VarLocal_112 = 0;
	// unit is the last of three writes to the first actor, and all three use the same actor GUID.
	// The lookup is repeated for each call rather than cached.
	VarLocal_111 = "unit";
	VarLocal_110 = 0f;    
    
    	    if (Program.EnableFiberDebug && context != null && context.CanBreak) // Only can debug in fiber thread.
            {
	            // Gathers the unit action's inputs under its own GUID, using the same four names
	            // as the earlier actions.
	            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("7f56996f-de47-4553-9732-6f67179f3c66"), "meshPartIndex", VarLocal_113, typeof(int), true);
	            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("7f56996f-de47-4553-9732-6f67179f3c66"), "materialIndex", VarLocal_112, typeof(int), true);
	            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("7f56996f-de47-4553-9732-6f67179f3c66"), "valueName", VarLocal_111, typeof(string), true);
	            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("7f56996f-de47-4553-9732-6f67179f3c66"), "value", VarLocal_110, typeof(float), true);
	            if (BreakEnable_7f56996f_de47_4553_9732_6f67179f3c66)
	            {
	                // The pause is tied to the unit action's GUID, so only its flag can stop
	                // execution at this point.
	                CSUtility.Support.Runner.RunnerManager.Instance.Break(context, IHelper.GuidTryParse("f247b004-3600-452b-9a77-68d8169892e1"), IHelper.GuidTryParse("7f56996f-de47-4553-9732-6f67179f3c66"));
	                VarLocal_113 = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("7f56996f-de47-4553-9732-6f67179f3c66"), "meshPartIndex");
	                VarLocal_112 = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("7f56996f-de47-4553-9732-6f67179f3c66"), "materialIndex");
	                VarLocal_111 = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("7f56996f-de47-4553-9732-6f67179f3c66"), "valueName");
	                VarLocal_110 = (float)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("7f56996f-de47-4553-9732-6f67179f3c66"), "value");
	            }
	        }
	
	   ((CCore.World.MeshActor)(CCore.Engine.Instance.Client.MainWorld.FindActor(IHelper.GuidTryParse("e230ee38-5a50-46c3-976f-106767dc2eeb")))).SetMaterialFloatValue(VarLocal_113, VarLocal_112, VarLocal_111, VarLocal_110);

	// EventAction MaterialSetFloat event
	VarLocal_109 = 0;
	VarLocal_108 = 0;
	VarLocal_107 = "time1";
	// time1 and time2 receive 1 rather than 0, and their calls go to a second actor looked up by a
	// different GUID.
	VarLocal_106 = 1f;    
    
    	    if (Program.EnableFiberDebug && context != null && context.CanBreak) // Only can debug in fiber thread.
            {
	            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("f6231669-2b22-42a9-b351-f8d0c8272074"), "meshPartIndex", VarLocal_109, typeof(int), true);
	            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("f6231669-2b22-42a9-b351-f8d0c8272074"), "materialIndex", VarLocal_108, typeof(int), true);
	            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("f6231669-2b22-42a9-b351-f8d0c8272074"), "valueName", VarLocal_107, typeof(string), true);
	            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("f6231669-2b22-42a9-b351-f8d0c8272074"), "value", VarLocal_106, typeof(float), true);
	            if (BreakEnable_f6231669_2b22_42a9_b351_f8d0c8272074)
	            {
	                // Pauses only the time1 action. The read-back that follows can replace the 1
	                // set above before the call runs.
	                CSUtility.Support.Runner.RunnerManager.Instance.Break(context, IHelper.GuidTryParse("f247b004-3600-452b-9a77-68d8169892e1"), IHelper.GuidTryParse("f6231669-2b22-42a9-b351-f8d0c8272074"));
	                VarLocal_109 = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("f6231669-2b22-42a9-b351-f8d0c8272074"), "meshPartIndex");
	                VarLocal_108 = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("f6231669-2b22-42a9-b351-f8d0c8272074"), "materialIndex");
	                VarLocal_107 = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("f6231669-2b22-42a9-b351-f8d0c8272074"), "valueName");
	                VarLocal_106 = (float)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("f6231669-2b22-42a9-b351-f8d0c8272074"), "value");
	            }
	        }
	
	   ((CCore.World.MeshActor)(CCore.Engine.Instance.Client.MainWorld.FindActor(IHelper.GuidTryParse("c2d17c8f-5d5d-4030-942c-4c1985ab8e10")))).SetMaterialFloatValue(VarLocal_109, VarLocal_108, VarLocal_107, VarLocal_106);

	// EventAction MaterialSetFloat event
	VarLocal_105 = 0;
	VarLocal_104 = 0;
	VarLocal_103 = "time2";
	// time2 repeats the time1 step on the same actor and slot, with only the parameter name
	// changed.
	VarLocal_102 = 1f;    
    
    	    if (Program.EnableFiberDebug && context != null && context.CanBreak) // Only can debug in fiber thread.
            {
	            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("3c70c158-fab3-46b2-ba9c-ea0ca0746047"), "meshPartIndex", VarLocal_105, typeof(int), true);
	            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("3c70c158-fab3-46b2-ba9c-ea0ca0746047"), "materialIndex", VarLocal_104, typeof(int), true);
	            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("3c70c158-fab3-46b2-ba9c-ea0ca0746047"), "valueName", VarLocal_103, typeof(string), true);
	            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("3c70c158-fab3-46b2-ba9c-ea0ca0746047"), "value", VarLocal_102, typeof(float), true);
	            if (BreakEnable_3c70c158_fab3_46b2_ba9c_ea0ca0746047)
	            {
	                // The read-back after this pause is the last point where time2's inputs can
	                // change before they are applied.
	                CSUtility.Support.Runner.RunnerManager.Instance.Break(context, IHelper.GuidTryParse("f247b004-3600-452b-9a77-68d8169892e1"), IHelper.GuidTryParse("3c70c158-fab3-46b2-ba9c-ea0ca0746047"));
	                VarLocal_105 = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("3c70c158-fab3-46b2-ba9c-ea0ca0746047"), "meshPartIndex");
	                VarLocal_104 = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("3c70c158-fab3-46b2-ba9c-ea0ca0746047"), "materialIndex");
	                VarLocal_103 = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("3c70c158-fab3-46b2-ba9c-ea0ca0746047"), "valueName");
	                VarLocal_102 = (float)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("3c70c158-fab3-46b2-ba9c-ea0ca0746047"), "value");
	            }
	        }
	
	   ((CCore.World.MeshActor)(CCore.Engine.Instance.Client.MainWorld.FindActor(IHelper.GuidTryParse("c2d17c8f-5d5d-4030-942c-4c1985ab8e10")))).SetMaterialFloatValue(VarLocal_105, VarLocal_104, VarLocal_103, VarLocal_102);

	// @EventAction set_integer_param event
	VarLocal_101 = "score";
	// The score step has only a key and a value, so only two values are gathered and read back for
	// it.
	VarLocal_100 = 0;    
    
    	    if (Program.EnableFiberDebug && context != null && context.CanBreak) // Only can debug in fiber thread.
            {
	            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("787cac73-eadc-41a2-a14c-33bc32470a3c"), "key", VarLocal_101, typeof(string), true);
	            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("787cac73-eadc-41a2-a14c-33bc32470a3c"), "value", VarLocal_100, typeof(int), true);
	            // Gated by the last flag. A pause here comes after all five material writes have
	            // been applied.
	            if (BreakEnable_787cac73_eadc_41a2_a14c_33bc32470a3c)
	            {
	                CSUtility.Support.Runner.RunnerManager.Instance.Break(context, IHelper.GuidTryParse("f247b004-3600-452b-9a77-68d8169892e1"), IHelper.GuidTryParse("787cac73-eadc-41a2-a14c-33bc32470a3c"));
	                VarLocal_101 = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("787cac73-eadc-41a2-a14c-33bc32470a3c"), "key");
	                VarLocal_100 = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("787cac73-eadc-41a2-a14c-33bc32470a3c"), "value");
	            }
	        }
	// Stores the integer under the key score. This runs last, and only if all five material writes
	// completed without throwing.
	ParamManager.SetParam_Int32(VarLocal_101, VarLocal_100);
	}
catch (System.Exception ex){
    CCore.Log.FileLog.WriteLine("Class_f247b004_3600_452b_9a77_68d8169892e1.Invoke调用出错! " + ex.ToString(), true);
}finally{}
		}
        /// <summary>
        /// There is one flag per action, named by that action's GUID. All start false, so nothing
        /// pauses until one is set. A flag has effect only while Program.EnableFiberDebug is true,
        /// context is non-null and context.CanBreak holds.
        /// </summary>
        public static bool BreakEnable_2880d94d_f8eb_4423_b5a4_801c058ee595 = false;
public static bool BreakEnable_347003f1_263c_443e_b2b8_a7c9b45071e9 = false;
public static bool BreakEnable_7f56996f_de47_4553_9732_6f67179f3c66 = false;
public static bool BreakEnable_f6231669_2b22_42a9_b351_f8d0c8272074 = false;
public static bool BreakEnable_3c70c158_fab3_46b2_ba9c_ea0ca0746047 = false;
public static bool BreakEnable_787cac73_eadc_41a2_a14c_33bc32470a3c = false;
    }
}
