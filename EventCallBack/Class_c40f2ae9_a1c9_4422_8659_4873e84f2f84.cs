/*
 * Registers enter and leave handler ids with four game stages, then makes the first of them
 * current. For each stage it looks the stage up by class name through
 * CCore.Game.Game.GetStageWithClassName, casts the result to its concrete type, and passes one
 * Guid to CallBack.SetEnterCB and another to CallBack.SetLeaveCB. Each literal is first offered to
 * RunnerManager when fiber debugging is on and the context can break. If the matching BreakEnable
 * flag is set, the value is read back after Break, so the value used may differ from the literal.
 * SetCurrentStage runs last, after all eight ids are set.
 */
using System;
namespace EventCallBack
{
   /// <summary>
   /// Holds the Invoke entry point and one static break flag per debuggable value; it has no
   /// instance state.
   /// </summary>
   public class Class_c40f2ae9_a1c9_4422_8659_4873e84f2f84
   {
       /// <summary>
       /// Invoke is bound here by method group conversion when the type initialises, so FGameStart
       /// must take an EventContext and return void for this to compile.
       /// </summary>
       public static CCore.Game.Game.FGameStart EventCall = Invoke;


       /// <summary>
       /// Thirteen flags, each named after the Guid under which one value is gathered: four class
       /// names, eight handler ids, and the stage and force pair. All start false, so Invoke never
       /// calls Break until one is set. Being public static, any code may flip them, and each
       /// Invoke reads them afresh.
       /// </summary>
       public static bool BreakEnable_f3f850b1_9063_4f13_b00d_8cecc247e421 = false;
       public static bool BreakEnable_5294dbe9_403f_4354_a466_7918ba91f869 = false;
       public static bool BreakEnable_85f52871_d723_489b_b3b3_2bfd897b63d7 = false;
       public static bool BreakEnable_e40c17c3_02a0_4b60_9a71_91e2bbe98a0b = false;
       public static bool BreakEnable_c58f5fd0_be2c_412d_b24b_393b9e99963e = false;
       public static bool BreakEnable_b70a1892_4017_4355_a000_9e59ddc7cc74 = false;
       public static bool BreakEnable_bb1a1ee3_6113_499e_a971_a24837df2d8b = false;
       public static bool BreakEnable_de7f4c56_591d_4f76_80b6_b2619e0c6840 = false;
       public static bool BreakEnable_83155096_ec8e_4de6_988b_a0253930a304 = false;
       public static bool BreakEnable_b316bdde_f0f3_478a_bbf6_ae08dcf9ce43 = false;
       public static bool BreakEnable_911467d3_0aa2_4d66_ab11_7fe883cee7c9 = false;
       public static bool BreakEnable_70270138_28c2_4ab3_8ba0_df0e0ef80ab5 = false;
       public static bool BreakEnable_d52f564d_a898_42c8_9e87_d92cc8c5ac1a = false;
       /// <summary>
       /// Runs every step in order on the calling thread. context may be null; every debug branch
       /// is then skipped and only the literals are used.
       /// </summary>
       public static void Invoke(CSUtility.Support.Fiber.EventContext context)
      {
         // One try covers all steps. An exception anywhere ends Invoke, and no later stage is
         // wired and SetCurrentStage is not called. It can come from a null stage reaching
         // .CallBack, a failed cast, or a read-back value of the wrong type being unboxed. Stages
         // wired before the failure keep their ids.
         try
         {
            // This name is the lookup key for GetStageWithClassName; the cast below requires the
            // stage found for it to be a Client.Stage.LoginStage.
            var className = "Client.Stage.LoginStage";
            // Kept as text and parsed with GuidTryParse at each use. The same id keys both this
            // class name and the stage looked up for it, and it matches the first break flag.
            string dataId_className = "f3f850b1-9063-4f13-b00d-8cecc247e421";
            // Every debug block uses this three-part gate: the global EnableFiberDebug switch, a
            // non-null context, and context.CanBreak. Short-circuit evaluation means CanBreak is
            // never read on a null context.
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
               // Records the current value under its id and name. Every input value is gathered
               // with true, while looked-up stages are gathered with false.
               CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse(dataId_className), "className", className, typeof(string), true);
               if (BreakEnable_f3f850b1_9063_4f13_b00d_8cecc247e421)
               {
                  // The first Guid is the same in every Break call in Invoke and equals the suffix
                  // of this class's name; the second names the value being stopped on.
                  CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c40f2ae9-a1c9-4422-8659-4873e84f2f84"), CSUtility.Support.IHelper.GuidTryParse(dataId_className));
                  // Read back by the same id and name it was gathered under, so whatever
                  // RunnerManager holds after Break replaces the literal; a value that is not a
                  // string throws and ends Invoke.
                  className = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse(dataId_className), "className");
               }
            }
            // With debugging off this is always the literal name, so the lookup is the same on
            // every run.
            var staget = CCore.Game.Game.GetStageWithClassName(className);
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
               // Only shows the found stage; nothing is read back, so the stage can be changed
               // only through the class name before the lookup.
               CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse(dataId_className), "返回值", staget, typeof(CCore.Game.IStage), false);
            }
            // The handler id starts as a parsed literal, but it is gathered under a separate id,
            // the one its break flag is named after, not under its own value.
            var dataId_id = CSUtility.Support.IHelper.GuidTryParse("608d445d-be09-45fa-920d-a5cf56c4238c");
            // Copied so the debugger may replace defaulvalueid while dataId_id keeps the literal;
            // only the copy reaches SetEnterCB.
            var defaulvalueid = dataId_id;
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
               CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("5294dbe9-403f-4354-a466-7918ba91f869"), "id", defaulvalueid, typeof(System.Guid), true);
               if (BreakEnable_5294dbe9_403f_4354_a466_7918ba91f869)
               {
                  CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c40f2ae9-a1c9-4422-8659-4873e84f2f84"), CSUtility.Support.IHelper.GuidTryParse("5294dbe9-403f-4354-a466-7918ba91f869"));
                  // Unboxed to Guid, so a read-back value that is null or not a Guid throws, and
                  // the enter handler is never set.
                  defaulvalueid = (System.Guid)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("5294dbe9-403f-4354-a466-7918ba91f869"), "id");
               }
            }
            ((Client.Stage.LoginStage)staget).CallBack.SetEnterCB(defaulvalueid);
            // Same pattern for the login stage's leave handler: a literal id, an optional debug
            // override, then SetLeaveCB on the same cast stage. Each stage receives its enter id
            // before its leave id.
            var dataId_id2 = CSUtility.Support.IHelper.GuidTryParse("0d0fd2d0-cb35-445c-ac28-6ce34bd48b23");
            var defaulvalueid2 = dataId_id2;
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
               CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("85f52871-d723-489b-b3b3-2bfd897b63d7"), "id", defaulvalueid2, typeof(System.Guid), true);
               if (BreakEnable_85f52871_d723_489b_b3b3_2bfd897b63d7)
               {
                  CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c40f2ae9-a1c9-4422-8659-4873e84f2f84"), CSUtility.Support.IHelper.GuidTryParse("85f52871-d723-489b-b3b3-2bfd897b63d7"));
                  defaulvalueid2 = (System.Guid)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("85f52871-d723-489b-b3b3-2bfd897b63d7"), "id");
               }
            }
            ((Client.Stage.LoginStage)staget).CallBack.SetLeaveCB(defaulvalueid2);
            // Second stage, cast below to CCore.Game.GameUpdateStage. Its class name has its own
            // id and flag, so it can be changed without touching the first lookup.
            var className2 = "CCore.Game.GameUpdateStage";
            string dataId_className2 = "e40c17c3-02a0-4b60-9a71-91e2bbe98a0b";
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
               CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse(dataId_className2), "className", className2, typeof(string), true);
               if (BreakEnable_e40c17c3_02a0_4b60_9a71_91e2bbe98a0b)
               {
                  CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c40f2ae9-a1c9-4422-8659-4873e84f2f84"), CSUtility.Support.IHelper.GuidTryParse(dataId_className2));
                  className2 = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse(dataId_className2), "className");
               }
            }
            // Looked up only after the login stage holds both ids. staget stays in scope because
            // it is the stage made current at the end.
            var staget2 = CCore.Game.Game.GetStageWithClassName(className2);
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
               CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse(dataId_className2), "返回值", staget2, typeof(CCore.Game.IStage), false);
            }
            // Enter id for the update stage, gathered under the c58f5fd0 id and overridable
            // through its flag.
            var dataId_id3 = CSUtility.Support.IHelper.GuidTryParse("2ea0d594-bfc0-4738-8c25-a5febe19a84f");
            var defaulvalueid3 = dataId_id3;
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
               CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("c58f5fd0-be2c-412d-b24b-393b9e99963e"), "id", defaulvalueid3, typeof(System.Guid), true);
               if (BreakEnable_c58f5fd0_be2c_412d_b24b_393b9e99963e)
               {
                  CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c40f2ae9-a1c9-4422-8659-4873e84f2f84"), CSUtility.Support.IHelper.GuidTryParse("c58f5fd0-be2c-412d-b24b-393b9e99963e"));
                  defaulvalueid3 = (System.Guid)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("c58f5fd0-be2c-412d-b24b-393b9e99963e"), "id");
               }
            }
            ((CCore.Game.GameUpdateStage)staget2).CallBack.SetEnterCB(defaulvalueid3);
            // Leave id for the update stage. After this call the second stage holds both ids.
            var dataId_id4 = CSUtility.Support.IHelper.GuidTryParse("988465de-7a04-494c-8024-57ab5ec8e1b2");
            var defaulvalueid4 = dataId_id4;
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
               CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("b70a1892-4017-4355-a000-9e59ddc7cc74"), "id", defaulvalueid4, typeof(System.Guid), true);
               if (BreakEnable_b70a1892_4017_4355_a000_9e59ddc7cc74)
               {
                  CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c40f2ae9-a1c9-4422-8659-4873e84f2f84"), CSUtility.Support.IHelper.GuidTryParse("b70a1892-4017-4355-a000-9e59ddc7cc74"));
                  defaulvalueid4 = (System.Guid)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("b70a1892-4017-4355-a000-9e59ddc7cc74"), "id");
               }
            }
            ((CCore.Game.GameUpdateStage)staget2).CallBack.SetLeaveCB(defaulvalueid4);
            // Third stage, cast below to Client.Stage.RoleSelect and wired exactly as the two
            // before.
            var className3 = "Client.Stage.RoleSelect";
            string dataId_className3 = "bb1a1ee3-6113-499e-a971-a24837df2d8b";
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
               CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse(dataId_className3), "className", className3, typeof(string), true);
               if (BreakEnable_bb1a1ee3_6113_499e_a971_a24837df2d8b)
               {
                  CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c40f2ae9-a1c9-4422-8659-4873e84f2f84"), CSUtility.Support.IHelper.GuidTryParse(dataId_className3));
                  className3 = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse(dataId_className3), "className");
               }
            }
            // A name that maps to nothing, or to another type, fails at the cast or the .CallBack
            // access below and skips the rest.
            var staget3 = CCore.Game.Game.GetStageWithClassName(className3);
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
               CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse(dataId_className3), "返回值", staget3, typeof(CCore.Game.IStage), false);
            }
            // Enter id for the third stage.
            var dataId_id5 = CSUtility.Support.IHelper.GuidTryParse("f4954a91-2338-4584-a894-214030c5ea51");
            var defaulvalueid5 = dataId_id5;
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
               CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("de7f4c56-591d-4f76-80b6-b2619e0c6840"), "id", defaulvalueid5, typeof(System.Guid), true);
               if (BreakEnable_de7f4c56_591d_4f76_80b6_b2619e0c6840)
               {
                  CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c40f2ae9-a1c9-4422-8659-4873e84f2f84"), CSUtility.Support.IHelper.GuidTryParse("de7f4c56-591d-4f76-80b6-b2619e0c6840"));
                  defaulvalueid5 = (System.Guid)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("de7f4c56-591d-4f76-80b6-b2619e0c6840"), "id");
               }
            }
            ((Client.Stage.RoleSelect)staget3).CallBack.SetEnterCB(defaulvalueid5);
            // Leave id for the third stage.
            var dataId_id6 = CSUtility.Support.IHelper.GuidTryParse("fea534eb-b955-4240-9d8e-fdfe22fffc37");
            var defaulvalueid6 = dataId_id6;
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
               CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("83155096-ec8e-4de6-988b-a0253930a304"), "id", defaulvalueid6, typeof(System.Guid), true);
               if (BreakEnable_83155096_ec8e_4de6_988b_a0253930a304)
               {
                  CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c40f2ae9-a1c9-4422-8659-4873e84f2f84"), CSUtility.Support.IHelper.GuidTryParse("83155096-ec8e-4de6-988b-a0253930a304"));
                  defaulvalueid6 = (System.Guid)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("83155096-ec8e-4de6-988b-a0253930a304"), "id");
               }
            }
            ((Client.Stage.RoleSelect)staget3).CallBack.SetLeaveCB(defaulvalueid6);
            // Fourth stage, cast below to Client.Stage.MainStage; it is only found and wired,
            // never made current here.
            var className4 = "Client.Stage.MainStage";
            string dataId_className4 = "b316bdde-f0f3-478a-bbf6-ae08dcf9ce43";
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
               CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse(dataId_className4), "className", className4, typeof(string), true);
               if (BreakEnable_b316bdde_f0f3_478a_bbf6_ae08dcf9ce43)
               {
                  CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c40f2ae9-a1c9-4422-8659-4873e84f2f84"), CSUtility.Support.IHelper.GuidTryParse(dataId_className4));
                  className4 = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse(dataId_className4), "className");
               }
            }
            // Lookup result for the fourth stage, shown to the debugger but never read back.
            var staget4 = CCore.Game.Game.GetStageWithClassName(className4);
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
               CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse(dataId_className4), "返回值", staget4, typeof(CCore.Game.IStage), false);
            }
            // Enter id for the fourth stage.
            var dataId_id7 = CSUtility.Support.IHelper.GuidTryParse("e226bd9f-ed1f-447d-9528-7c82bead0bc0");
            var defaulvalueid7 = dataId_id7;
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
               CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("911467d3-0aa2-4d66-ab11-7fe883cee7c9"), "id", defaulvalueid7, typeof(System.Guid), true);
               if (BreakEnable_911467d3_0aa2_4d66_ab11_7fe883cee7c9)
               {
                  CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c40f2ae9-a1c9-4422-8659-4873e84f2f84"), CSUtility.Support.IHelper.GuidTryParse("911467d3-0aa2-4d66-ab11-7fe883cee7c9"));
                  defaulvalueid7 = (System.Guid)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("911467d3-0aa2-4d66-ab11-7fe883cee7c9"), "id");
               }
            }
            ((Client.Stage.MainStage)staget4).CallBack.SetEnterCB(defaulvalueid7);
            // Last handler id. Once SetLeaveCB runs, all four stages hold both of their ids.
            var dataId_id8 = CSUtility.Support.IHelper.GuidTryParse("82e33d28-50bf-42c4-8f0c-0cb82ff48eb3");
            var defaulvalueid8 = dataId_id8;
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
               CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("70270138-28c2-4ab3-8ba0-df0e0ef80ab5"), "id", defaulvalueid8, typeof(System.Guid), true);
               if (BreakEnable_70270138_28c2_4ab3_8ba0_df0e0ef80ab5)
               {
                  CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c40f2ae9-a1c9-4422-8659-4873e84f2f84"), CSUtility.Support.IHelper.GuidTryParse("70270138-28c2-4ab3-8ba0-df0e0ef80ab5"));
                  defaulvalueid8 = (System.Guid)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("70270138-28c2-4ab3-8ba0-df0e0ef80ab5"), "id");
               }
            }
            ((Client.Stage.MainStage)staget4).CallBack.SetLeaveCB(defaulvalueid8);
            // The stage made current is the one already found for className; it is not looked up
            // again. Changing className in the debugger therefore also changes which stage becomes
            // current, unless stage itself is overridden below.
            var stage = staget;
            // force starts false, and only a debugger override can make it true before
            // SetCurrentStage.
            var force = false;
            // One id carries both stage and force, so a single break flag pauses on the pair.
            var dataId_stage = CSUtility.Support.IHelper.GuidTryParse("d52f564d-a898-42c8-9e87-d92cc8c5ac1a");
            if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
            {
               // Unlike the lookup results, stage is gathered with true and can be replaced on
               // read-back.
               CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, dataId_stage, "stage", stage, typeof(CCore.Game.IStage), true);
               // force is gathered under the same id as stage but under its own name, so the two
               // are read back separately.
               CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, dataId_stage, "force", force, typeof(bool), true);
               if (BreakEnable_d52f564d_a898_42c8_9e87_d92cc8c5ac1a)
               {
                  CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c40f2ae9-a1c9-4422-8659-4873e84f2f84"), dataId_stage);
                  // The cast to IStage lets the debugger substitute any IStage, including one not
                  // wired above; a null also passes this cast.
                  stage = (CCore.Game.IStage)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(dataId_stage, "stage");
                  // Unboxing to bool throws on null or a non-bool, which skips SetCurrentStage.
                  // The call that follows casts Client.Game.Instance to CCore.Game.Game, so that
                  // instance must be of that type for the stage to be set.
                  force = (bool)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(dataId_stage, "force");
               }
            }
            ((CCore.Game.Game)Client.Game.Instance).SetCurrentStage(stage, force);
         }
         catch(Exception ex)
         {
             CCore.Log.FileLog.WriteLine("Class_c40f2ae9_a1c9_4422_8659_4873e84f2f84.Invoke调用出错! " + ex.ToString(), true);
         }
      }
   }
}
