/*
 * Runs a timed ball-shooting sequence for a trigger: Invoke starts it when the shared parameter
 * "start" reads 0, and two logic timers then call the two private methods until each timer is
 * removed. The 33-interval timer adds 33 to the "startshotballtime1" counter on each tick and
 * writes counter/1000 and counter/2000 into the "time1" and "time2" float values of one mesh
 * actor's material. The 3000-interval timer spawns a ball mesh at a cannon socket, records it in
 * the "ballarray" parameter, sets its velocity to a normalized direction times 13, and counts
 * shots in "times". Once "times" exceeds 10, it destroys the recorded balls, zeroes both material
 * values and resets "start" so a later Invoke can begin again. The three methods share state only
 * through ParamManager keys and LogicTimerManager timer names, and every step also reports to
 * RunnerManager and can pause there when fiber debugging is on.
 */
using System;
using CSUtility;
using CSUtility.Support;
using CSUtility.Helper;
using CSUtility.Component;
using CSUtility.Event;
using CSUtility.Map.Trigger;
using CSUtility.Support.Runner;
using CSUtility.Support.Fiber;
using SlimDX;
using CCore.Support;
using CCore.World;

namespace EventCallBack
{
	/// <summary>
	/// Holds only static members: the entry delegate, two timer callbacks, small debug helpers and
	/// one break switch per node. The instance constructor adds nothing, so callers work through
	/// EventCall or Invoke.
	/// </summary>
	public class Class_bfcdd4c9_56b4_4259_9945_b378dc4e2edb
	{
		/// <summary>
		/// Identifies this trigger to RunnerManager.Break. It is parsed with IHelper.GuidTryParse
		/// on every BreakAt call instead of being stored as a Guid.
		/// </summary>
		private const string TriggerId = "bfcdd4c9-56b4-4259-9945-b378dc4e2edb";

		/// <summary>
		/// Guards every debug block: true only when the global fiber-debug flag is set and the
		/// context is non-null and allows breaking. It is re-evaluated before each step, so a null
		/// context skips all reporting and pausing, while the game logic between the blocks runs
		/// the same either way.
		/// </summary>
		private static bool DebugActive(EventContext context)
		{
			return CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak;
		}

		private static void GatherValue(EventContext context, string nodeId, string key, object value, Type type, bool editable)
		{
			// Publishes one named value of a node to the runner for display. The editable flag is
			// passed true for a node's inputs and false for its results and comparison outputs,
			// matching which values the callers later read back with ReadValue.
			RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse(nodeId), key, value, type, editable);
		}

		private static void BreakAt(EventContext context, string nodeId)
		{
			// Hands the runner both the trigger id and the node id. Callers read their inputs back
			// with ReadValue right after this returns, so whatever the runner holds for those keys
			// at that point replaces the locals.
			RunnerManager.Instance.Break(context, IHelper.GuidTryParse(TriggerId), IHelper.GuidTryParse(nodeId));
		}

		private static T ReadValue<T>(string nodeId, string key)
		{
			// Fetches the value the runner currently stores for this node and key.
			object value = RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse(nodeId), key);
			// A plain cast, which unboxes for value types: a null or a boxed value of another type
			// throws. That exception lands in the calling method's catch, which logs it and
			// abandons the rest of that run.
			return (T)value;
		}

		/// <summary>
		/// Callback of the "startshotball" timer that Invoke registers with interval 33. Each tick
		/// adds 33 to the shared counter "startshotballtime1", then derives two ramps from it:
		/// counter/1000 drives "time1" while it is at most 1, and counter/2000 drives "time2" until
		/// it passes 1, when the timer removes itself. Only context is read among the parameters.
		/// From 0, time1 is last written at tick 30 (990 gives 0.99), time2 at tick 60 (1980 gives
		/// 0.99), and tick 61 (2013) removes the timer.
		/// </summary>
		private static Boolean Method_cb582eb4bb_e65b_402b_a6a5_186beecf0b30(String name, TriggerProcessData processData, TriggerData trigger, EventContext context)
		{
			// Locals are declared up front, one slot per node port, so each step can hand its
			// values to the debugger and take edited ones back. The branches below reuse slots 8
			// to 12 and 19 to 23 by repeating the same read-and-divide steps.
			string local_1 = "";
			long local_2 = 0;
			string local_3 = "";
			int local_4 = 0;
			int local_5 = 0;
			long local_6 = 0;
			int local_7 = 0;
			string local_8 = "";
			int local_9 = 0;
			float local_10 = 0;
			float local_11 = 0;
			float local_12 = 0;
			bool local_13 = false;
			bool local_14 = false;
			int local_15 = 0;
			int local_16 = 0;
			string local_17 = "";
			float local_18 = 0;
			string local_19 = "";
			int local_20 = 0;
			float local_21 = 0;
			float local_22 = 0;
			float local_23 = 0;
			bool local_24 = false;
			bool local_25 = false;
			string local_26 = "";
			int local_27 = 0;
			int local_28 = 0;
			string local_29 = "";
			float local_30 = 0;
			try
			{
				// local_1 is the key written back and local_3 the key read. They start equal but
				// can be edited separately while paused, and local_2 holds the 33 step added to
				// the value read.
				local_1 = "startshotballtime1";
				local_2 = 33;
				local_3 = "startshotballtime1";

				// 获取值
				if (DebugActive(context))
				{
					// First instance of the pattern every step follows: report the inputs as
					// editable, pause if this node's switch is set, then read the inputs back
					// before the real call uses them.
					GatherValue(context, "7c667e06-8345-43e1-a02a-b31cb7acdabc", "key", local_3, typeof(string), true);
					if (BreakEnable_7c667e06_8345_43e1_a02a_b31cb7acdabc)
					{
						BreakAt(context, "7c667e06-8345-43e1-a02a-b31cb7acdabc");
						local_3 = ReadValue<string>("7c667e06-8345-43e1-a02a-b31cb7acdabc", "key");
					}
				}
				// Reads the counter before incrementing it. Invoke sets this key to 0 before
				// adding the timer, so the first tick sees 0.
				local_4 = ParamManager.GetParam_Int32(local_3);
				if (DebugActive(context))
				{
					// Results are reported after the call as read-only. They are never read back,
					// so editing them in the debugger changes nothing.
					GatherValue(context, "7c667e06-8345-43e1-a02a-b31cb7acdabc", "返回值", local_4, typeof(int), false);
				}
				local_5 = local_4;

				// 左参 + 右参
				if (DebugActive(context))
				{
					GatherValue(context, "76813983-ae9a-4f6a-8233-aad898870abe", "左参", local_2, typeof(long), true);
					GatherValue(context, "76813983-ae9a-4f6a-8233-aad898870abe", "右参", local_5, typeof(int), true);
					if (BreakEnable_76813983_ae9a_4f6a_8233_aad898870abe)
					{
						BreakAt(context, "76813983-ae9a-4f6a-8233-aad898870abe");
						local_2 = ReadValue<long>("76813983-ae9a-4f6a-8233-aad898870abe", "左参");
						local_5 = ReadValue<int>("76813983-ae9a-4f6a-8233-aad898870abe", "右参");
					}
				}
				// The sum is a long because the step is a long; with the counter at 990, this
				// gives 1023.
				local_6 = local_2 + local_5;
				if (DebugActive(context))
				{
					GatherValue(context, "76813983-ae9a-4f6a-8233-aad898870abe", "结果", local_6, typeof(long), false);
				}
				// Narrowed back to int for SetParam_Int32. In an unchecked context, a sum above
				// int.MaxValue would wrap to a negative number.
				local_7 = (int)local_6;

				// 设置值
				if (DebugActive(context))
				{
					GatherValue(context, "dc5ec87d-c1be-42ff-816c-663d0a00eab3", "key", local_1, typeof(string), true);
					GatherValue(context, "dc5ec87d-c1be-42ff-816c-663d0a00eab3", "value", local_7, typeof(int), true);
					if (BreakEnable_dc5ec87d_c1be_42ff_816c_663d0a00eab3)
					{
						BreakAt(context, "dc5ec87d-c1be-42ff-816c-663d0a00eab3");
						local_1 = ReadValue<string>("dc5ec87d-c1be-42ff-816c-663d0a00eab3", "key");
						local_7 = ReadValue<int>("dc5ec87d-c1be-42ff-816c-663d0a00eab3", "value");
					}
				}
				// The write happens before the ramp reads below, so each of them sees this tick's
				// incremented value.
				ParamManager.SetParam_Int32(local_1, local_7);

				// 获取值
				local_8 = "startshotballtime1";
				if (DebugActive(context))
				{
					GatherValue(context, "efb838ae-35e1-4cf2-aef8-c78470d794c8", "key", local_8, typeof(string), true);
					if (BreakEnable_efb838ae_35e1_4cf2_aef8_c78470d794c8)
					{
						BreakAt(context, "efb838ae-35e1-4cf2-aef8-c78470d794c8");
						local_8 = ReadValue<string>("efb838ae-35e1-4cf2-aef8-c78470d794c8", "key");
					}
				}
				// Reads the stored counter again instead of reusing local_7, so the ramp follows
				// whatever is stored under this key after the write.
				local_9 = ParamManager.GetParam_Int32(local_8);
				if (DebugActive(context))
				{
					GatherValue(context, "efb838ae-35e1-4cf2-aef8-c78470d794c8", "返回值", local_9, typeof(int), false);
				}
				// The int counter is converted to float so the division below is a float division:
				// 500 / 1000f gives 0.5, where integer division would give 0.
				local_10 = local_9;
				local_11 = 1000f;

				// 左参 / 右参
				if (DebugActive(context))
				{
					GatherValue(context, "09d1d59d-d743-479f-b0df-397fc9679c5b", "左参", local_10, typeof(float), true);
					GatherValue(context, "09d1d59d-d743-479f-b0df-397fc9679c5b", "右参", local_11, typeof(float), true);
					if (BreakEnable_09d1d59d_d743_479f_b0df_397fc9679c5b)
					{
						BreakAt(context, "09d1d59d-d743-479f-b0df-397fc9679c5b");
						local_10 = ReadValue<float>("09d1d59d-d743-479f-b0df-397fc9679c5b", "左参");
						local_11 = ReadValue<float>("09d1d59d-d743-479f-b0df-397fc9679c5b", "右参");
					}
				}
				local_12 = local_10 / local_11;
				if (DebugActive(context))
				{
					GatherValue(context, "09d1d59d-d743-479f-b0df-397fc9679c5b", "结果", local_12, typeof(float), false);
				}

				// 判断 >
				local_13 = local_12 > 1f;
				if (DebugActive(context))
				{
					// Comparison nodes report all three values as read-only and have no break of
					// their own. The place to override the outcome is the branch node that
					// follows.
					GatherValue(context, "ef71c077-fd60-4beb-a4c4-4be354406dd8", "左参", local_12, typeof(float), false);
					GatherValue(context, "ef71c077-fd60-4beb-a4c4-4be354406dd8", "右参", 1f, typeof(float), false);
					GatherValue(context, "ef71c077-fd60-4beb-a4c4-4be354406dd8", "输出", local_13, typeof(bool), false);
				}
				// The comparison result is copied into the branch slot, so a value edited at the
				// branch break is what the if below tests.
				local_14 = local_13;
				if (DebugActive(context))
				{
					GatherValue(context, "f5b3640b-928b-4aab-93ce-29f891fde3cd", "Condition_0", local_14, typeof(bool), true);
					if (BreakEnable_f5b3640b_928b_4aab_93ce_29f891fde3cd)
					{
						BreakAt(context, "f5b3640b-928b-4aab-93ce-29f891fde3cd");
						local_14 = ReadValue<bool>("f5b3640b-928b-4aab-93ce-29f891fde3cd", "Condition_0");
					}
				}

				// Taken while the ramp is not above 1, that is while the counter is at most 1000.
				// From 1023 on, time1 keeps its last value, 0.99 with a step of 33. Inside, the
				// counter is read and divided again, giving the same ratio unless a value is
				// changed at a break point.
				if ( !local_14 )
				{
					local_15 = 0;
					local_16 = 0;
					// Mesh part 0, material 0 and the float parameter "time1" of a fixed actor
					// receive the ratio.
					local_17 = "time1";

					// 获取值
					local_8 = "startshotballtime1";
					if (DebugActive(context))
					{
						GatherValue(context, "efb838ae-35e1-4cf2-aef8-c78470d794c8", "key", local_8, typeof(string), true);
						if (BreakEnable_efb838ae_35e1_4cf2_aef8_c78470d794c8)
						{
							BreakAt(context, "efb838ae-35e1-4cf2-aef8-c78470d794c8");
							local_8 = ReadValue<string>("efb838ae-35e1-4cf2-aef8-c78470d794c8", "key");
						}
					}
					local_9 = ParamManager.GetParam_Int32(local_8);
					if (DebugActive(context))
					{
						GatherValue(context, "efb838ae-35e1-4cf2-aef8-c78470d794c8", "返回值", local_9, typeof(int), false);
					}
					local_10 = local_9;
					local_11 = 1000f;

					// 左参 / 右参
					if (DebugActive(context))
					{
						GatherValue(context, "09d1d59d-d743-479f-b0df-397fc9679c5b", "左参", local_10, typeof(float), true);
						GatherValue(context, "09d1d59d-d743-479f-b0df-397fc9679c5b", "右参", local_11, typeof(float), true);
						if (BreakEnable_09d1d59d_d743_479f_b0df_397fc9679c5b)
						{
							BreakAt(context, "09d1d59d-d743-479f-b0df-397fc9679c5b");
							local_10 = ReadValue<float>("09d1d59d-d743-479f-b0df-397fc9679c5b", "左参");
							local_11 = ReadValue<float>("09d1d59d-d743-479f-b0df-397fc9679c5b", "右参");
						}
					}
					local_12 = local_10 / local_11;
					if (DebugActive(context))
					{
						GatherValue(context, "09d1d59d-d743-479f-b0df-397fc9679c5b", "结果", local_12, typeof(float), false);
					}
					// The ratio becomes the material value. The direct cast of the FindActor
					// result to MeshActor throws if the fixed id does not resolve to a MeshActor,
					// which the catch turns into a logged failure and a false return.
					local_18 = local_12;

					// 修改材质参数
					if (DebugActive(context))
					{
						GatherValue(context, "57d8ed5a-20eb-478b-9a96-e2d37d15f39f", "meshPartIndex", local_15, typeof(int), true);
						GatherValue(context, "57d8ed5a-20eb-478b-9a96-e2d37d15f39f", "materialIndex", local_16, typeof(int), true);
						GatherValue(context, "57d8ed5a-20eb-478b-9a96-e2d37d15f39f", "valueName", local_17, typeof(string), true);
						GatherValue(context, "57d8ed5a-20eb-478b-9a96-e2d37d15f39f", "value", local_18, typeof(float), true);
						if (BreakEnable_57d8ed5a_20eb_478b_9a96_e2d37d15f39f)
						{
							BreakAt(context, "57d8ed5a-20eb-478b-9a96-e2d37d15f39f");
							local_15 = ReadValue<int>("57d8ed5a-20eb-478b-9a96-e2d37d15f39f", "meshPartIndex");
							local_16 = ReadValue<int>("57d8ed5a-20eb-478b-9a96-e2d37d15f39f", "materialIndex");
							local_17 = ReadValue<string>("57d8ed5a-20eb-478b-9a96-e2d37d15f39f", "valueName");
							local_18 = ReadValue<float>("57d8ed5a-20eb-478b-9a96-e2d37d15f39f", "value");
						}
					}
					((MeshActor)CCore.Engine.Instance.Client.MainWorld.FindActor(IHelper.GuidTryParse("77678f66-8b7b-43d7-8968-a85e9f3ad51a"))).SetMaterialFloatValue(local_15, local_16, local_17, local_18);
				}

				// 获取值
				local_19 = "startshotballtime1";
				if (DebugActive(context))
				{
					GatherValue(context, "922e451f-a2e7-499b-a5a2-766eb0d380b7", "key", local_19, typeof(string), true);
					if (BreakEnable_922e451f_a2e7_499b_a5a2_766eb0d380b7)
					{
						BreakAt(context, "922e451f-a2e7-499b-a5a2-766eb0d380b7");
						local_19 = ReadValue<string>("922e451f-a2e7-499b-a5a2-766eb0d380b7", "key");
					}
				}
				// Third read of the same counter, this time for the slower ramp: counter/2000
				// rises from 0 to above 1 over 61 ticks of 33.
				local_20 = ParamManager.GetParam_Int32(local_19);
				if (DebugActive(context))
				{
					GatherValue(context, "922e451f-a2e7-499b-a5a2-766eb0d380b7", "返回值", local_20, typeof(int), false);
				}
				// Converted to float before dividing, as in the first ramp; 1023 / 2000f gives
				// 0.5115.
				local_21 = local_20;
				local_22 = 2000f;

				// 左参 / 右参
				if (DebugActive(context))
				{
					GatherValue(context, "3a7468e3-db5d-4a13-80af-4977eaf9003a", "左参", local_21, typeof(float), true);
					GatherValue(context, "3a7468e3-db5d-4a13-80af-4977eaf9003a", "右参", local_22, typeof(float), true);
					if (BreakEnable_3a7468e3_db5d_4a13_80af_4977eaf9003a)
					{
						BreakAt(context, "3a7468e3-db5d-4a13-80af-4977eaf9003a");
						local_21 = ReadValue<float>("3a7468e3-db5d-4a13-80af-4977eaf9003a", "左参");
						local_22 = ReadValue<float>("3a7468e3-db5d-4a13-80af-4977eaf9003a", "右参");
					}
				}
				local_23 = local_21 / local_22;
				if (DebugActive(context))
				{
					GatherValue(context, "3a7468e3-db5d-4a13-80af-4977eaf9003a", "结果", local_23, typeof(float), false);
				}

				// 判断 >
				local_24 = local_23 > 1f;
				if (DebugActive(context))
				{
					GatherValue(context, "08b07d2a-2da6-427c-b727-4e1843c4f6e5", "左参", local_23, typeof(float), false);
					GatherValue(context, "08b07d2a-2da6-427c-b727-4e1843c4f6e5", "右参", 1f, typeof(float), false);
					GatherValue(context, "08b07d2a-2da6-427c-b727-4e1843c4f6e5", "输出", local_24, typeof(bool), false);
				}
				// Copied into the branch slot so the condition can be overridden while paused.
				local_25 = local_24;
				if (DebugActive(context))
				{
					GatherValue(context, "fa6b19a7-56a3-4942-a6fc-ce2c0478fbfb", "Condition_0", local_25, typeof(bool), true);
					if (BreakEnable_fa6b19a7_56a3_4942_a6fc_ce2c0478fbfb)
					{
						BreakAt(context, "fa6b19a7-56a3-4942-a6fc-ce2c0478fbfb");
						local_25 = ReadValue<bool>("fa6b19a7-56a3-4942-a6fc-ce2c0478fbfb", "Condition_0");
					}
				}

				// Once the ratio passes 1 (a counter of 2013 with the 33 step), the timer stops
				// itself by name; otherwise "time2" is updated. The two outcomes exclude each
				// other, so the tick that removes the timer does not write time2, leaving it at
				// 0.99.
				if ( local_25 )
				{
					// 移除逻辑计时器
					local_26 = "startshotball";
					if (DebugActive(context))
					{
						GatherValue(context, "f33119f6-090f-4939-9320-e0e126f65ebd", "name", local_26, typeof(string), true);
						if (BreakEnable_f33119f6_090f_4939_9320_e0e126f65ebd)
						{
							BreakAt(context, "f33119f6-090f-4939-9320-e0e126f65ebd");
							local_26 = ReadValue<string>("f33119f6-090f-4939-9320-e0e126f65ebd", "name");
						}
					}
					// Removes the timer whose callback is running now, using the same name Invoke
					// registered it under.
					LogicTimerManager.Instance.RemoveLogicTimer(local_26);
				}
				else
				{
					// Same fixed actor, mesh part and material as the time1 write, but the
					// parameter "time2".
					local_27 = 0;
					local_28 = 0;
					local_29 = "time2";

					// 获取值
					local_19 = "startshotballtime1";
					if (DebugActive(context))
					{
						GatherValue(context, "922e451f-a2e7-499b-a5a2-766eb0d380b7", "key", local_19, typeof(string), true);
						if (BreakEnable_922e451f_a2e7_499b_a5a2_766eb0d380b7)
						{
							BreakAt(context, "922e451f-a2e7-499b-a5a2-766eb0d380b7");
							local_19 = ReadValue<string>("922e451f-a2e7-499b-a5a2-766eb0d380b7", "key");
						}
					}
					local_20 = ParamManager.GetParam_Int32(local_19);
					if (DebugActive(context))
					{
						GatherValue(context, "922e451f-a2e7-499b-a5a2-766eb0d380b7", "返回值", local_20, typeof(int), false);
					}
					local_21 = local_20;
					local_22 = 2000f;

					// 左参 / 右参
					if (DebugActive(context))
					{
						GatherValue(context, "3a7468e3-db5d-4a13-80af-4977eaf9003a", "左参", local_21, typeof(float), true);
						GatherValue(context, "3a7468e3-db5d-4a13-80af-4977eaf9003a", "右参", local_22, typeof(float), true);
						if (BreakEnable_3a7468e3_db5d_4a13_80af_4977eaf9003a)
						{
							BreakAt(context, "3a7468e3-db5d-4a13-80af-4977eaf9003a");
							local_21 = ReadValue<float>("3a7468e3-db5d-4a13-80af-4977eaf9003a", "左参");
							local_22 = ReadValue<float>("3a7468e3-db5d-4a13-80af-4977eaf9003a", "右参");
						}
					}
					local_23 = local_21 / local_22;
					if (DebugActive(context))
					{
						GatherValue(context, "3a7468e3-db5d-4a13-80af-4977eaf9003a", "结果", local_23, typeof(float), false);
					}
					// counter/2000 becomes the material value, and the same MeshActor cast rule
					// applies.
					local_30 = local_23;

					// 修改材质参数
					if (DebugActive(context))
					{
						GatherValue(context, "ed4a1662-d67c-46de-a59c-73fa76e879be", "meshPartIndex", local_27, typeof(int), true);
						GatherValue(context, "ed4a1662-d67c-46de-a59c-73fa76e879be", "materialIndex", local_28, typeof(int), true);
						GatherValue(context, "ed4a1662-d67c-46de-a59c-73fa76e879be", "valueName", local_29, typeof(string), true);
						GatherValue(context, "ed4a1662-d67c-46de-a59c-73fa76e879be", "value", local_30, typeof(float), true);
						if (BreakEnable_ed4a1662_d67c_46de_a59c_73fa76e879be)
						{
							BreakAt(context, "ed4a1662-d67c-46de-a59c-73fa76e879be");
							local_27 = ReadValue<int>("ed4a1662-d67c-46de-a59c-73fa76e879be", "meshPartIndex");
							local_28 = ReadValue<int>("ed4a1662-d67c-46de-a59c-73fa76e879be", "materialIndex");
							local_29 = ReadValue<string>("ed4a1662-d67c-46de-a59c-73fa76e879be", "valueName");
							local_30 = ReadValue<float>("ed4a1662-d67c-46de-a59c-73fa76e879be", "value");
						}
					}
					((MeshActor)CCore.Engine.Instance.Client.MainWorld.FindActor(IHelper.GuidTryParse("77678f66-8b7b-43d7-8968-a85e9f3ad51a"))).SetMaterialFloatValue(local_27, local_28, local_29, local_30);
				}

				// Reached on every path that did not throw, whichever branches ran.
				return true;
			}
			catch (Exception exp)
			{
				// Any exception, including a failed ReadValue or MeshActor cast, is logged with
				// the method name, and the method falls through to return false. Steps already
				// done, such as the counter write, are not undone.
				CCore.Log.FileLog.WriteLine("Class_bfcdd4c9_56b4_4259_9945_b378dc4e2edb.Method_cb582eb4bb_e65b_402b_a6a5_186beecf0b30调用出错! " + exp.ToString(), true);
			}
			return false;
		}

		/// <summary>
		/// Callback of the "shotball" timer that Invoke registers with interval 3000. It reads the
		/// shot count "times": above 10 it ends the round, otherwise it fires one ball and
		/// increments the count. Starting from 0, shots happen while the count is 0 through 10,
		/// which makes eleven balls, and the next tick, seeing 11, ends the round. It returns false
		/// early when the ball array is null or when the effect or mesh cannot be created.
		/// </summary>
		private static Boolean Method_cbd7e21511_1a6a_4140_abcb_95be2d74e9e8(String name, TriggerProcessData processData, TriggerData trigger, EventContext context)
		{
			// One slot per node port: vectors start as zero vectors and actors as null until
			// assigned.
			string local_1 = "";
			int local_2 = 0;
			bool local_3 = false;
			bool local_4 = false;
			string local_5 = "";
			int local_6 = 0;
			string local_7 = "";
			int local_8 = 0;
			string local_9 = "";
			string local_10 = "";
			object[] local_11 = null;
			CCore.World.Actor local_12 = null;
			bool local_13 = false;
			string local_14 = "";
			int local_15 = 0;
			int local_16 = 0;
			string local_17 = "";
			float local_18 = 0;
			int local_19 = 0;
			int local_20 = 0;
			string local_21 = "";
			float local_22 = 0;
			Guid local_23 = Guid.Empty;
			string local_24 = "";
			SlimDX.Vector3 local_25 = new SlimDX.Vector3();
			SlimDX.Vector3 local_26 = new SlimDX.Vector3();
			CCore.World.EffectActor local_27 = null;
			string local_28 = "";
			Guid local_29 = Guid.Empty;
			SlimDX.Vector3 local_30 = new SlimDX.Vector3();
			SlimDX.Vector3 local_31 = new SlimDX.Vector3();
			MeshActor local_32 = null;
			object local_33 = null;
			string local_34 = "";
			SlimDX.Vector3 local_35 = new SlimDX.Vector3();
			float local_36 = 0;
			float local_37 = 0;
			float local_38 = 0;
			float local_39 = 0;
			float local_40 = 0;
			float local_41 = 0;
			SlimDX.Vector3 local_42 = new SlimDX.Vector3();
			SlimDX.Vector3 local_43 = new SlimDX.Vector3();
			SlimDX.Vector3 local_44 = new SlimDX.Vector3();
			SlimDX.Vector3 local_45 = new SlimDX.Vector3();
			string local_46 = "";
			SlimDX.Vector3 local_47 = new SlimDX.Vector3();
			SlimDX.Vector3 local_48 = new SlimDX.Vector3();
			SlimDX.Vector3 local_49 = new SlimDX.Vector3();
			SlimDX.Vector3 local_50 = new SlimDX.Vector3();
			SlimDX.Vector3 local_51 = new SlimDX.Vector3();
			SlimDX.Vector3 local_52 = new SlimDX.Vector3();
			float local_53 = 0;
			SlimDX.Vector3 local_54 = new SlimDX.Vector3();
			SlimDX.Vector3 local_55 = new SlimDX.Vector3();
			string local_56 = "";
			string local_57 = "";
			int local_58 = 0;
			int local_59 = 0;
			int local_60 = 0;
			int local_61 = 0;
			int local_62 = 0;
			try
			{
				// 获取参数
				local_1 = "times";
				if (DebugActive(context))
				{
					GatherValue(context, "5788e590-334d-41d1-b669-06b28a479829", "key", local_1, typeof(string), true);
					if (BreakEnable_5788e590_334d_41d1_b669_06b28a479829)
					{
						BreakAt(context, "5788e590-334d-41d1-b669-06b28a479829");
						local_1 = ReadValue<string>("5788e590-334d-41d1-b669-06b28a479829", "key");
					}
				}
				// Reads the shot count before anything else. In this file, only this method writes
				// it: it increments the count and resets it to 0.
				local_2 = ParamManager.GetParam_Int32(local_1);
				if (DebugActive(context))
				{
					GatherValue(context, "5788e590-334d-41d1-b669-06b28a479829", "返回值", local_2, typeof(int), false);
				}

				// 判断 >
				local_3 = local_2 > 10;
				if (DebugActive(context))
				{
					GatherValue(context, "79affe36-2a94-4563-b942-bdce50f54eb3", "左参", local_2, typeof(int), false);
					GatherValue(context, "79affe36-2a94-4563-b942-bdce50f54eb3", "右参", 10, typeof(int), false);
					GatherValue(context, "79affe36-2a94-4563-b942-bdce50f54eb3", "输出", local_3, typeof(bool), false);
				}
				// Copied into the branch slot so the debugger can override the outcome before the
				// test.
				local_4 = local_3;
				if (DebugActive(context))
				{
					GatherValue(context, "f0679596-9251-4d43-8d82-83019ad2873d", "Condition_0", local_4, typeof(bool), true);
					if (BreakEnable_f0679596_9251_4d43_8d82_83019ad2873d)
					{
						BreakAt(context, "f0679596-9251-4d43-8d82-83019ad2873d");
						local_4 = ReadValue<bool>("f0679596-9251-4d43-8d82-83019ad2873d", "Condition_0");
					}
				}

				// End of round: the count and the "start" flag are reset to 0, the shotball timer
				// is removed, every actor recorded in "ballarray" is removed from the world, the
				// array is cleared and both material ramps are zeroed. Resetting "start" lets a
				// later Invoke begin a new round.
				if ( local_4 )
				{
					// 设置参数
					local_5 = "times";
					local_6 = 0;
					if (DebugActive(context))
					{
						GatherValue(context, "f2035ffc-90ad-44e1-a383-7deb20b69df6", "key", local_5, typeof(string), true);
						GatherValue(context, "f2035ffc-90ad-44e1-a383-7deb20b69df6", "value", local_6, typeof(int), true);
						if (BreakEnable_f2035ffc_90ad_44e1_a383_7deb20b69df6)
						{
							BreakAt(context, "f2035ffc-90ad-44e1-a383-7deb20b69df6");
							local_5 = ReadValue<string>("f2035ffc-90ad-44e1-a383-7deb20b69df6", "key");
							local_6 = ReadValue<int>("f2035ffc-90ad-44e1-a383-7deb20b69df6", "value");
						}
					}
					// Reset first, so the next round's shots count from 0 again.
					ParamManager.SetParam_Int32(local_5, local_6);

					// 设置参数
					local_7 = "start";
					local_8 = 0;
					if (DebugActive(context))
					{
						GatherValue(context, "05ecd5e7-33a2-467f-b4ec-e788f4ca9e9b", "key", local_7, typeof(string), true);
						GatherValue(context, "05ecd5e7-33a2-467f-b4ec-e788f4ca9e9b", "value", local_8, typeof(int), true);
						if (BreakEnable_05ecd5e7_33a2_467f_b4ec_e788f4ca9e9b)
						{
							BreakAt(context, "05ecd5e7-33a2-467f-b4ec-e788f4ca9e9b");
							local_7 = ReadValue<string>("05ecd5e7-33a2-467f-b4ec-e788f4ca9e9b", "key");
							local_8 = ReadValue<int>("05ecd5e7-33a2-467f-b4ec-e788f4ca9e9b", "value");
						}
					}
					// Clears the flag that Invoke checks. Invoke sets it to 1 when it starts, so
					// it can register the timers again only after this reset.
					ParamManager.SetParam_Int32(local_7, local_8);

					// 移除逻辑计时器
					local_9 = "shotball";
					if (DebugActive(context))
					{
						GatherValue(context, "2d54e937-6832-473a-87b0-9a65e474ced7", "name", local_9, typeof(string), true);
						if (BreakEnable_2d54e937_6832_473a_87b0_9a65e474ced7)
						{
							BreakAt(context, "2d54e937-6832-473a-87b0-9a65e474ced7");
							local_9 = ReadValue<string>("2d54e937-6832-473a-87b0-9a65e474ced7", "name");
						}
					}
					// Removes the timer whose callback is running now. The "startshotball" timer
					// is not touched here; the other callback removes it once its counter passes
					// 2000.
					LogicTimerManager.Instance.RemoveLogicTimer(local_9);

					// 获取参数
					local_10 = "ballarray";
					if (DebugActive(context))
					{
						GatherValue(context, "1b4d282a-15d0-43b6-ad82-527f97be42f2", "key", local_10, typeof(string), true);
						if (BreakEnable_1b4d282a_15d0_43b6_ad82_527f97be42f2)
						{
							BreakAt(context, "1b4d282a-15d0-43b6-ad82-527f97be42f2");
							local_10 = ReadValue<string>("1b4d282a-15d0-43b6-ad82-527f97be42f2", "key");
						}
					}
					// The array holds the mesh actors added by the earlier shots of this round.
					local_11 = ParamManager.GetParam_Array(local_10);
					// On a null array, the method stops here with false. The count, the flag and
					// the timer have already been reset, but the balls and the material values are
					// left as they are.
					if (local_11 == null) return false;
					if (DebugActive(context))
					{
						GatherValue(context, "1b4d282a-15d0-43b6-ad82-527f97be42f2", "返回值", local_11, typeof(object[]), false);
					}

					// 销毁
					if (DebugActive(context) && BreakEnable_3dc97b9d_0c35_480e_a652_f9befd8c4015)
					{
						// The destroy node only pauses and publishes no values. The per-actor
						// values are reported under a separate node id inside the loop.
						BreakAt(context, "3dc97b9d-0c35-480e-a652-f9befd8c4015");
					}
					// Each element is cast to Actor. An element of another type throws, and
					// through the catch this skips the clear and the material resets below.
					foreach (object __obj in local_11)
					{
						local_12 = (CCore.World.Actor)__obj;
						if (DebugActive(context))
						{
							GatherValue(context, "98338b0f-c267-4203-bf8d-6ccf82098757", "actor", local_12, typeof(CCore.World.Actor), true);
							if (BreakEnable_98338b0f_c267_4203_bf8d_6ccf82098757)
							{
								BreakAt(context, "98338b0f-c267-4203-bf8d-6ccf82098757");
								local_12 = ReadValue<CCore.World.Actor>("98338b0f-c267-4203-bf8d-6ccf82098757", "actor");
							}
						}
						// The removal result is only shown to the debugger. A false result does
						// not stop the loop or keep the actor in the array.
						local_13 = World_EventContext.RemoveActor(local_12);
						if (DebugActive(context))
						{
							GatherValue(context, "98338b0f-c267-4203-bf8d-6ccf82098757", "返回值", local_13, typeof(bool), false);
						}
					}

					// 清空数组
					local_14 = "ballarray";
					if (DebugActive(context))
					{
						GatherValue(context, "76545770-40c6-4c60-a1b7-e9957e8242ff", "key", local_14, typeof(string), true);
						if (BreakEnable_76545770_40c6_4c60_a1b7_e9957e8242ff)
						{
							BreakAt(context, "76545770-40c6-4c60-a1b7-e9957e8242ff");
							local_14 = ReadValue<string>("76545770-40c6-4c60-a1b7-e9957e8242ff", "key");
						}
					}
					// Emptied after the loop, so the array no longer references the removed
					// actors.
					ParamManager.ClearParam_Array(local_14);

					// 修改材质参数
					local_15 = 0;
					// Both ramps are set back to 0 on mesh part 0, material 0 of the same fixed
					// actor that the startshotball callback writes to.
					local_16 = 0;
					local_17 = "time1";
					local_18 = 0f;
					if (DebugActive(context))
					{
						GatherValue(context, "1ecaeb39-a323-497e-afda-44dfbb4f4a38", "meshPartIndex", local_15, typeof(int), true);
						GatherValue(context, "1ecaeb39-a323-497e-afda-44dfbb4f4a38", "materialIndex", local_16, typeof(int), true);
						GatherValue(context, "1ecaeb39-a323-497e-afda-44dfbb4f4a38", "valueName", local_17, typeof(string), true);
						GatherValue(context, "1ecaeb39-a323-497e-afda-44dfbb4f4a38", "value", local_18, typeof(float), true);
						if (BreakEnable_1ecaeb39_a323_497e_afda_44dfbb4f4a38)
						{
							BreakAt(context, "1ecaeb39-a323-497e-afda-44dfbb4f4a38");
							local_15 = ReadValue<int>("1ecaeb39-a323-497e-afda-44dfbb4f4a38", "meshPartIndex");
							local_16 = ReadValue<int>("1ecaeb39-a323-497e-afda-44dfbb4f4a38", "materialIndex");
							local_17 = ReadValue<string>("1ecaeb39-a323-497e-afda-44dfbb4f4a38", "valueName");
							local_18 = ReadValue<float>("1ecaeb39-a323-497e-afda-44dfbb4f4a38", "value");
						}
					}
					((MeshActor)CCore.Engine.Instance.Client.MainWorld.FindActor(IHelper.GuidTryParse("77678f66-8b7b-43d7-8968-a85e9f3ad51a"))).SetMaterialFloatValue(local_15, local_16, local_17, local_18);

					// 修改材质参数
					local_19 = 0;
					local_20 = 0;
					local_21 = "time2";
					local_22 = 0f;
					if (DebugActive(context))
					{
						GatherValue(context, "4b10e7dc-a610-47a2-8e87-13cb7e89f4b5", "meshPartIndex", local_19, typeof(int), true);
						GatherValue(context, "4b10e7dc-a610-47a2-8e87-13cb7e89f4b5", "materialIndex", local_20, typeof(int), true);
						GatherValue(context, "4b10e7dc-a610-47a2-8e87-13cb7e89f4b5", "valueName", local_21, typeof(string), true);
						GatherValue(context, "4b10e7dc-a610-47a2-8e87-13cb7e89f4b5", "value", local_22, typeof(float), true);
						if (BreakEnable_4b10e7dc_a610_47a2_8e87_13cb7e89f4b5)
						{
							BreakAt(context, "4b10e7dc-a610-47a2-8e87-13cb7e89f4b5");
							local_19 = ReadValue<int>("4b10e7dc-a610-47a2-8e87-13cb7e89f4b5", "meshPartIndex");
							local_20 = ReadValue<int>("4b10e7dc-a610-47a2-8e87-13cb7e89f4b5", "materialIndex");
							local_21 = ReadValue<string>("4b10e7dc-a610-47a2-8e87-13cb7e89f4b5", "valueName");
							local_22 = ReadValue<float>("4b10e7dc-a610-47a2-8e87-13cb7e89f4b5", "value");
						}
					}
					((MeshActor)CCore.Engine.Instance.Client.MainWorld.FindActor(IHelper.GuidTryParse("77678f66-8b7b-43d7-8968-a85e9f3ad51a"))).SetMaterialFloatValue(local_19, local_20, local_21, local_22);

					// Returns without firing a ball or incrementing the count on the end-of-round
					// tick.
					return true;
				}

				// 获取 骨骼位置
				local_23 = IHelper.GuidTryParse("326a6320-7c3a-439a-a2fe-f658db32cb3d");
				// The effect is placed at the hp_cannon socket of a second fixed actor. The socket
				// position read here is also the ball's spawn point and the base of its launch
				// direction.
				local_24 = "hp_cannon";
				if (DebugActive(context))
				{
					GatherValue(context, "9ad5ba6d-8d59-4b5f-9260-45b8a2d036e1", "name", local_24, typeof(string), true);
					if (BreakEnable_9ad5ba6d_8d59_4b5f_9260_45b8a2d036e1)
					{
						BreakAt(context, "9ad5ba6d-8d59-4b5f-9260-45b8a2d036e1");
						local_24 = ReadValue<string>("9ad5ba6d-8d59-4b5f-9260-45b8a2d036e1", "name");
					}
				}
				// Cast directly to MeshActor; a lookup that does not yield a MeshActor throws into
				// the catch.
				local_25 = ((MeshActor)CCore.Engine.Instance.Client.MainWorld.FindActor(IHelper.GuidTryParse("f9f8de6b-6f06-436e-9dce-7e2a724133ed"))).GetSocketPosInWorld(local_24);
				if (DebugActive(context))
				{
					GatherValue(context, "9ad5ba6d-8d59-4b5f-9260-45b8a2d036e1", "返回值", local_25, typeof(SlimDX.Vector3), false);
				}
				local_26 = local_25;

				// 播放特效
				if (DebugActive(context))
				{
					GatherValue(context, "906e904a-f4d3-40cb-b072-44c35d8584f2", "effectId", local_23, typeof(Guid), true);
					GatherValue(context, "906e904a-f4d3-40cb-b072-44c35d8584f2", "position", local_26, typeof(SlimDX.Vector3), true);
					if (BreakEnable_906e904a_f4d3_40cb_b072_44c35d8584f2)
					{
						BreakAt(context, "906e904a-f4d3-40cb-b072-44c35d8584f2");
						local_23 = ReadValue<Guid>("906e904a-f4d3-40cb-b072-44c35d8584f2", "effectId");
						local_26 = ReadValue<SlimDX.Vector3>("906e904a-f4d3-40cb-b072-44c35d8584f2", "position");
					}
				}
				local_27 = World_EventContext.PlayEffect(local_23, local_26);
				// If the effect cannot be created, the tick ends with false before the ball is
				// made and before the count rises. The count therefore does not advance for this
				// tick.
				if (local_27 == null) return false;
				if (DebugActive(context))
				{
					GatherValue(context, "906e904a-f4d3-40cb-b072-44c35d8584f2", "返回值", local_27, typeof(CCore.World.EffectActor), false);
				}

				// 创建 篮球
				local_28 = "ballarray";
				// Mesh template for the ball. The ball spawns exactly at the socket position, with
				// scale 0.2 on each axis.
				local_29 = IHelper.GuidTryParse("ef6000a0-21b1-492a-ae38-44905e540637");
				local_30 = local_25;
				local_31 = new SlimDX.Vector3(0.2f, 0.2f, 0.2f);
				if (DebugActive(context))
				{
					GatherValue(context, "10e9c6cb-7c34-420e-a8b9-6e1c2965cefe", "meshTemplateId", local_29, typeof(Guid), true);
					GatherValue(context, "10e9c6cb-7c34-420e-a8b9-6e1c2965cefe", "pos", local_30, typeof(SlimDX.Vector3), true);
					GatherValue(context, "10e9c6cb-7c34-420e-a8b9-6e1c2965cefe", "scale", local_31, typeof(SlimDX.Vector3), true);
					if (BreakEnable_10e9c6cb_7c34_420e_a8b9_6e1c2965cefe)
					{
						BreakAt(context, "10e9c6cb-7c34-420e-a8b9-6e1c2965cefe");
						local_29 = ReadValue<Guid>("10e9c6cb-7c34-420e-a8b9-6e1c2965cefe", "meshTemplateId");
						local_30 = ReadValue<SlimDX.Vector3>("10e9c6cb-7c34-420e-a8b9-6e1c2965cefe", "pos");
						local_31 = ReadValue<SlimDX.Vector3>("10e9c6cb-7c34-420e-a8b9-6e1c2965cefe", "scale");
					}
				}
				local_32 = World_EventContext.CreateMeshActor(local_29, local_30, local_31);
				// A failed creation ends the tick with false. The effect already played stays, and
				// the count is not incremented.
				if (local_32 == null) return false;
				if (DebugActive(context))
				{
					GatherValue(context, "10e9c6cb-7c34-420e-a8b9-6e1c2965cefe", "返回值", local_32, typeof(MeshActor), false);
				}
				// Stored as object because the array parameter takes untyped values; the cleanup
				// later casts them back to Actor.
				local_33 = local_32;

				// 设置参数
				if (DebugActive(context))
				{
					GatherValue(context, "fec181f4-0fd2-43c4-aabe-540702fdbcef", "key", local_28, typeof(string), true);
					GatherValue(context, "fec181f4-0fd2-43c4-aabe-540702fdbcef", "value", local_33, typeof(object), true);
					if (BreakEnable_fec181f4_0fd2_43c4_aabe_540702fdbcef)
					{
						BreakAt(context, "fec181f4-0fd2-43c4-aabe-540702fdbcef");
						local_28 = ReadValue<string>("fec181f4-0fd2-43c4-aabe-540702fdbcef", "key");
						local_33 = ReadValue<object>("fec181f4-0fd2-43c4-aabe-540702fdbcef", "value");
					}
				}
				// Records the ball under "ballarray" so the end-of-round cleanup can find and
				// remove it. In this code, the array is the only record of the balls.
				ParamManager.AddParam_Array(local_28, local_33);

				// 设置演员名
				local_34 = "basketball";
				// The new ball is renamed "basketball" through its ActorBase name, and the name
				// read back is reported as the output.
				if (DebugActive(context))
				{
					GatherValue(context, "22e216cf-6064-4bad-8bab-b5fa22cc8bc8", "输入", local_34, typeof(string), true);
					if (BreakEnable_22e216cf_6064_4bad_8bab_b5fa22cc8bc8)
					{
						BreakAt(context, "22e216cf-6064-4bad-8bab-b5fa22cc8bc8");
						local_34 = ReadValue<string>("22e216cf-6064-4bad-8bab-b5fa22cc8bc8", "输入");
					}
				}
				((ActorBase)local_32).ActorName = local_34;
				if (DebugActive(context))
				{
					GatherValue(context, "22e216cf-6064-4bad-8bab-b5fa22cc8bc8", "输出", ((ActorBase)local_32).ActorName, typeof(string), false);
				}

				// 随机范围
				local_35 = local_25;
				// Jitter box of ±0.15 on X and Z and ±0.2 on Y. It is added to the socket position
				// only to aim the shot; the ball itself was already placed at the socket without
				// jitter.
				local_36 = -0.15f;
				local_37 = 0.15f;
				local_38 = -0.2f;
				local_39 = 0.2f;
				local_40 = -0.15f;
				local_41 = 0.15f;
				if (DebugActive(context))
				{
					GatherValue(context, "f1a75b72-5b86-46c9-9a2f-bfcd258f84fd", "minX", local_36, typeof(float), true);
					GatherValue(context, "f1a75b72-5b86-46c9-9a2f-bfcd258f84fd", "maxX", local_37, typeof(float), true);
					GatherValue(context, "f1a75b72-5b86-46c9-9a2f-bfcd258f84fd", "minY", local_38, typeof(float), true);
					GatherValue(context, "f1a75b72-5b86-46c9-9a2f-bfcd258f84fd", "maxY", local_39, typeof(float), true);
					GatherValue(context, "f1a75b72-5b86-46c9-9a2f-bfcd258f84fd", "minZ", local_40, typeof(float), true);
					GatherValue(context, "f1a75b72-5b86-46c9-9a2f-bfcd258f84fd", "maxZ", local_41, typeof(float), true);
					if (BreakEnable_f1a75b72_5b86_46c9_9a2f_bfcd258f84fd)
					{
						BreakAt(context, "f1a75b72-5b86-46c9-9a2f-bfcd258f84fd");
						local_36 = ReadValue<float>("f1a75b72-5b86-46c9-9a2f-bfcd258f84fd", "minX");
						local_37 = ReadValue<float>("f1a75b72-5b86-46c9-9a2f-bfcd258f84fd", "maxX");
						local_38 = ReadValue<float>("f1a75b72-5b86-46c9-9a2f-bfcd258f84fd", "minY");
						local_39 = ReadValue<float>("f1a75b72-5b86-46c9-9a2f-bfcd258f84fd", "maxY");
						local_40 = ReadValue<float>("f1a75b72-5b86-46c9-9a2f-bfcd258f84fd", "minZ");
						local_41 = ReadValue<float>("f1a75b72-5b86-46c9-9a2f-bfcd258f84fd", "maxZ");
					}
				}
				// Returns a vector with each component drawn from its min/max pair.
				local_42 = CSUtility.Support.Math.Random(local_36, local_37, local_38, local_39, local_40, local_41);
				if (DebugActive(context))
				{
					GatherValue(context, "f1a75b72-5b86-46c9-9a2f-bfcd258f84fd", "返回值", local_42, typeof(SlimDX.Vector3), false);
				}
				local_43 = local_42;

				// 左参 + 右参
				if (DebugActive(context))
				{
					GatherValue(context, "5c4845d0-eff7-4707-8922-e198e5893596", "左参", local_35, typeof(SlimDX.Vector3), true);
					GatherValue(context, "5c4845d0-eff7-4707-8922-e198e5893596", "右参", local_43, typeof(SlimDX.Vector3), true);
					if (BreakEnable_5c4845d0_eff7_4707_8922_e198e5893596)
					{
						BreakAt(context, "5c4845d0-eff7-4707-8922-e198e5893596");
						local_35 = ReadValue<SlimDX.Vector3>("5c4845d0-eff7-4707-8922-e198e5893596", "左参");
						local_43 = ReadValue<SlimDX.Vector3>("5c4845d0-eff7-4707-8922-e198e5893596", "右参");
					}
				}
				// The aim point is the cannon socket plus the jitter.
				local_44 = local_35 + local_43;
				if (DebugActive(context))
				{
					GatherValue(context, "5c4845d0-eff7-4707-8922-e198e5893596", "结果", local_44, typeof(SlimDX.Vector3), false);
				}
				local_45 = local_44;

				// 获取 骨骼位置
				local_46 = "hp_cannon002";
				if (DebugActive(context))
				{
					GatherValue(context, "c0f0c8ed-19e2-4a7d-befc-78d166a95e6d", "name", local_46, typeof(string), true);
					if (BreakEnable_c0f0c8ed_19e2_4a7d_befc_78d166a95e6d)
					{
						BreakAt(context, "c0f0c8ed-19e2-4a7d-befc-78d166a95e6d");
						local_46 = ReadValue<string>("c0f0c8ed-19e2-4a7d-befc-78d166a95e6d", "name");
					}
				}
				// Second socket on the same fixed actor. The direction runs from hp_cannon002
				// toward the jittered hp_cannon point.
				local_47 = ((MeshActor)CCore.Engine.Instance.Client.MainWorld.FindActor(IHelper.GuidTryParse("f9f8de6b-6f06-436e-9dce-7e2a724133ed"))).GetSocketPosInWorld(local_46);
				if (DebugActive(context))
				{
					GatherValue(context, "c0f0c8ed-19e2-4a7d-befc-78d166a95e6d", "返回值", local_47, typeof(SlimDX.Vector3), false);
				}
				local_48 = local_47;

				// 左参 - 右参
				if (DebugActive(context))
				{
					GatherValue(context, "df3e0281-0eae-47b2-a6e9-e4717a4294eb", "左参", local_45, typeof(SlimDX.Vector3), true);
					GatherValue(context, "df3e0281-0eae-47b2-a6e9-e4717a4294eb", "右参", local_48, typeof(SlimDX.Vector3), true);
					if (BreakEnable_df3e0281_0eae_47b2_a6e9_e4717a4294eb)
					{
						BreakAt(context, "df3e0281-0eae-47b2-a6e9-e4717a4294eb");
						local_45 = ReadValue<SlimDX.Vector3>("df3e0281-0eae-47b2-a6e9-e4717a4294eb", "左参");
						local_48 = ReadValue<SlimDX.Vector3>("df3e0281-0eae-47b2-a6e9-e4717a4294eb", "右参");
					}
				}
				// Direction before normalization: with hp_cannon at (0,1,0), hp_cannon002 at
				// (0,0,0) and zero jitter, this is (0,1,0).
				local_49 = local_45 - local_48;
				if (DebugActive(context))
				{
					GatherValue(context, "df3e0281-0eae-47b2-a6e9-e4717a4294eb", "结果", local_49, typeof(SlimDX.Vector3), false);
				}
				local_50 = local_49;

				// 归一化
				if (DebugActive(context))
				{
					GatherValue(context, "4416fada-e1fe-4a0a-b1bb-0fde58e10347", "value", local_50, typeof(SlimDX.Vector3), true);
					if (BreakEnable_4416fada_e1fe_4a0a_b1bb_0fde58e10347)
					{
						BreakAt(context, "4416fada-e1fe-4a0a-b1bb-0fde58e10347");
						local_50 = ReadValue<SlimDX.Vector3>("4416fada-e1fe-4a0a-b1bb-0fde58e10347", "value");
					}
				}
				// After normalization, the velocity set below does not depend on the distance
				// between the two sockets or on the size of the jitter.
				local_51 = CSUtility.Support.Math.Normalize(local_50);
				if (DebugActive(context))
				{
					GatherValue(context, "4416fada-e1fe-4a0a-b1bb-0fde58e10347", "返回值", local_51, typeof(SlimDX.Vector3), false);
				}
				local_52 = local_51;
				// Speed factor that the unit direction is multiplied by.
				local_53 = 13f;

				// 左参 * 右参
				if (DebugActive(context))
				{
					GatherValue(context, "9374e993-008f-4663-9fbf-9a52890bbf2e", "左参", local_52, typeof(SlimDX.Vector3), true);
					GatherValue(context, "9374e993-008f-4663-9fbf-9a52890bbf2e", "右参", local_53, typeof(float), true);
					if (BreakEnable_9374e993_008f_4663_9fbf_9a52890bbf2e)
					{
						BreakAt(context, "9374e993-008f-4663-9fbf-9a52890bbf2e");
						local_52 = ReadValue<SlimDX.Vector3>("9374e993-008f-4663-9fbf-9a52890bbf2e", "左参");
						local_53 = ReadValue<float>("9374e993-008f-4663-9fbf-9a52890bbf2e", "右参");
					}
				}
				// Scales each component: the (0,1,0) example becomes (0,13,0).
				local_54 = local_52 * local_53;
				if (DebugActive(context))
				{
					GatherValue(context, "9374e993-008f-4663-9fbf-9a52890bbf2e", "结果", local_54, typeof(SlimDX.Vector3), false);
				}
				local_55 = local_54;

				// 设置线速度
				if (DebugActive(context))
				{
					GatherValue(context, "7c64aec4-bc71-43a1-a6ab-d497457e3954", "linVel", local_55, typeof(SlimDX.Vector3), true);
					if (BreakEnable_7c64aec4_bc71_43a1_a6ab_d497457e3954)
					{
						BreakAt(context, "7c64aec4-bc71-43a1-a6ab-d497457e3954");
						local_55 = ReadValue<SlimDX.Vector3>("7c64aec4-bc71-43a1-a6ab-d497457e3954", "linVel");
					}
				}
				// Applied to the ball created above, still held in local_32 even if the array
				// value was edited while paused.
				local_32.SetLinearVelocity(local_55);

				// 获取参数
				local_56 = "times";
				// local_56 is the key written and local_57 the key read. Both are "times" but can
				// be edited separately at their break points.
				local_57 = "times";
				if (DebugActive(context))
				{
					GatherValue(context, "9907b567-4cd3-49b7-ab86-c94bcef70190", "key", local_57, typeof(string), true);
					if (BreakEnable_9907b567_4cd3_49b7_ab86_c94bcef70190)
					{
						BreakAt(context, "9907b567-4cd3-49b7-ab86-c94bcef70190");
						local_57 = ReadValue<string>("9907b567-4cd3-49b7-ab86-c94bcef70190", "key");
					}
				}
				local_58 = ParamManager.GetParam_Int32(local_57);
				if (DebugActive(context))
				{
					GatherValue(context, "9907b567-4cd3-49b7-ab86-c94bcef70190", "返回值", local_58, typeof(int), false);
				}
				local_59 = local_58;
				local_60 = 1;

				// 左参 + 右参
				if (DebugActive(context))
				{
					GatherValue(context, "fc1f34b7-2b61-4256-a1ae-9638dde6eb59", "左参", local_59, typeof(int), true);
					GatherValue(context, "fc1f34b7-2b61-4256-a1ae-9638dde6eb59", "右参", local_60, typeof(int), true);
					if (BreakEnable_fc1f34b7_2b61_4256_a1ae_9638dde6eb59)
					{
						BreakAt(context, "fc1f34b7-2b61-4256-a1ae-9638dde6eb59");
						local_59 = ReadValue<int>("fc1f34b7-2b61-4256-a1ae-9638dde6eb59", "左参");
						local_60 = ReadValue<int>("fc1f34b7-2b61-4256-a1ae-9638dde6eb59", "右参");
					}
				}
				// Increment by one: a count of 4 becomes 5. After the tick that writes 11, the
				// next tick takes the end-of-round branch.
				local_61 = local_59 + local_60;
				if (DebugActive(context))
				{
					GatherValue(context, "fc1f34b7-2b61-4256-a1ae-9638dde6eb59", "结果", local_61, typeof(int), false);
				}
				local_62 = local_61;

				// 设置参数
				if (DebugActive(context))
				{
					GatherValue(context, "7c677c07-bfa4-46d7-86fb-3bf4fe78ed12", "key", local_56, typeof(string), true);
					GatherValue(context, "7c677c07-bfa4-46d7-86fb-3bf4fe78ed12", "value", local_62, typeof(int), true);
					if (BreakEnable_7c677c07_bfa4_46d7_86fb_3bf4fe78ed12)
					{
						BreakAt(context, "7c677c07-bfa4-46d7-86fb-3bf4fe78ed12");
						local_56 = ReadValue<string>("7c677c07-bfa4-46d7-86fb-3bf4fe78ed12", "key");
						local_62 = ReadValue<int>("7c677c07-bfa4-46d7-86fb-3bf4fe78ed12", "value");
					}
				}
				// Written last, so an early return or exception earlier in the tick leaves the
				// count unchanged.
				ParamManager.SetParam_Int32(local_56, local_62);

				// Reached only after a ball was spawned, recorded, launched and counted.
				return true;
			}
			catch (Exception exp)
			{
				// Exceptions are logged with the method name, and the method returns false. A ball
				// already created in this tick stays in the world, and in the array if it was
				// added.
				CCore.Log.FileLog.WriteLine("Class_bfcdd4c9_56b4_4259_9945_b378dc4e2edb.Method_cbd7e21511_1a6a_4140_abcb_95be2d74e9e8调用出错! " + exp.ToString(), true);
			}
			return false;
		}

		/// <summary>
		/// Exposes Invoke as an FOnEnter delegate; Invoke's parameter list is the one this
		/// assignment requires.
		/// </summary>
		public static FOnEnter EventCall = Invoke;
		/// <summary>
		/// Entry point that runs the start sequence only when "start" reads 0. It sets "start" to 1
		/// so later calls fall through until the shotball callback resets it, then zeroes the fast
		/// timer's counter, registers both timers and plays a start effect at a fixed world
		/// position. Exceptions are logged, not rethrown.
		/// </summary>
		public static void Invoke(TriggerProcessData processData, TriggerData trigger, EventContext context)
		{
			// 是否游戏开始
			string local_1 = "";
			int local_2 = 0;
			bool local_3 = false;
			bool local_4 = false;
			string local_5 = "";
			int local_6 = 0;
			string local_7 = "";
			int local_8 = 0;
			string local_9 = "";
			long local_10 = 0;
			string local_11 = "";
			long local_12 = 0;
			Guid local_13 = Guid.Empty;
			SlimDX.Vector3 local_14 = new SlimDX.Vector3();
			CCore.World.EffectActor local_15 = null;

			try
			{
				// 获取值
				local_1 = "start";
				if (DebugActive(context))
				{
					GatherValue(context, "5f1ef224-2929-4a18-9b27-dbe16c40574d", "key", local_1, typeof(string), true);
					if (BreakEnable_5f1ef224_2929_4a18_9b27_dbe16c40574d)
					{
						BreakAt(context, "5f1ef224-2929-4a18-9b27-dbe16c40574d");
						local_1 = ReadValue<string>("5f1ef224-2929-4a18-9b27-dbe16c40574d", "key");
					}
				}
				// Reads the flag that gates the whole sequence.
				local_2 = ParamManager.GetParam_Int32(local_1);
				if (DebugActive(context))
				{
					GatherValue(context, "5f1ef224-2929-4a18-9b27-dbe16c40574d", "返回值", local_2, typeof(int), false);
				}

				// 左参 == 右参
				local_3 = local_2 == 0;
				if (DebugActive(context))
				{
					GatherValue(context, "7da3e4ed-6b7d-43ab-a141-5f86cd5e6f37", "左参", local_2, typeof(int), false);
					GatherValue(context, "7da3e4ed-6b7d-43ab-a141-5f86cd5e6f37", "右参", 0, typeof(int), false);
					GatherValue(context, "7da3e4ed-6b7d-43ab-a141-5f86cd5e6f37", "输出", local_3, typeof(bool), false);
				}
				// Copied into the branch slot for a debugger override.
				local_4 = local_3;
				if (DebugActive(context))
				{
					GatherValue(context, "0ad42920-3a76-4672-9d71-b17e212b99e2", "Condition_0", local_4, typeof(bool), true);
					if (BreakEnable_0ad42920_3a76_4672_9d71_b17e212b99e2)
					{
						BreakAt(context, "0ad42920-3a76-4672-9d71-b17e212b99e2");
						local_4 = ReadValue<bool>("0ad42920-3a76-4672-9d71-b17e212b99e2", "Condition_0");
					}
				}

				// Any non-zero "start" skips everything, so repeated calls while a round runs do
				// not reach AddLogicTimer again.
				if ( local_4 )
				{
					// 设置参数
					local_5 = "start";
					// Marks the round as running.
					local_6 = 1;
					if (DebugActive(context))
					{
						GatherValue(context, "81461b79-5bd4-4e83-9019-7fdd6435cec9", "key", local_5, typeof(string), true);
						GatherValue(context, "81461b79-5bd4-4e83-9019-7fdd6435cec9", "value", local_6, typeof(int), true);
						if (BreakEnable_81461b79_5bd4_4e83_9019_7fdd6435cec9)
						{
							BreakAt(context, "81461b79-5bd4-4e83-9019-7fdd6435cec9");
							local_5 = ReadValue<string>("81461b79-5bd4-4e83-9019-7fdd6435cec9", "key");
							local_6 = ReadValue<int>("81461b79-5bd4-4e83-9019-7fdd6435cec9", "value");
						}
					}
					// Set before the timers are added, so a call arriving during this round reads
					// 1 and does nothing.
					ParamManager.SetParam_Int32(local_5, local_6);

					// 设置参数
					local_7 = "startshotballtime1";
					local_8 = 0;
					if (DebugActive(context))
					{
						GatherValue(context, "a71f68b3-0ebe-436b-8ca6-86d63244a36b", "key", local_7, typeof(string), true);
						GatherValue(context, "a71f68b3-0ebe-436b-8ca6-86d63244a36b", "value", local_8, typeof(int), true);
						if (BreakEnable_a71f68b3_0ebe_436b_8ca6_86d63244a36b)
						{
							BreakAt(context, "a71f68b3-0ebe-436b-8ca6-86d63244a36b");
							local_7 = ReadValue<string>("a71f68b3-0ebe-436b-8ca6-86d63244a36b", "key");
							local_8 = ReadValue<int>("a71f68b3-0ebe-436b-8ca6-86d63244a36b", "value");
						}
					}
					// Resets the fast timer's counter so both ramps start from 0. The end-of-round
					// cleanup does not reset this key; in this file it is reset only here.
					ParamManager.SetParam_Int32(local_7, local_8);

					// 添加逻辑计时器
					local_9 = "startshotball";
					// Interval 33, the same step the callback adds to the counter, so the counter
					// equals 33 times the number of ticks.
					local_10 = 33;
					if (DebugActive(context))
					{
						GatherValue(context, "7b93a1ca-56d4-4d22-a59a-69a7453adc8a", "name", local_9, typeof(string), true);
						GatherValue(context, "7b93a1ca-56d4-4d22-a59a-69a7453adc8a", "interval", local_10, typeof(long), true);
						if (BreakEnable_7b93a1ca_56d4_4d22_a59a_69a7453adc8a)
						{
							BreakAt(context, "7b93a1ca-56d4-4d22-a59a-69a7453adc8a");
							local_9 = ReadValue<string>("7b93a1ca-56d4-4d22-a59a-69a7453adc8a", "name");
							local_10 = ReadValue<long>("7b93a1ca-56d4-4d22-a59a-69a7453adc8a", "interval");
						}
					}
					// The lambda captures this call's processData, trigger and context and ignores
					// the timer's own context argument. The timer name is passed on as name, and
					// the callback's bool result is returned to the timer manager.
					LogicTimerManager.Instance.AddLogicTimer(local_9, local_10, (__name, __context) => {
						return Method_cb582eb4bb_e65b_402b_a6a5_186beecf0b30(__name, processData, trigger, context);
					});

					// 添加逻辑计时器
					local_11 = "shotball";
					// Interval between shots.
					local_12 = 3000;
					if (DebugActive(context))
					{
						GatherValue(context, "42de7738-3cb2-4ee2-820d-8be80e0e7c73", "name", local_11, typeof(string), true);
						GatherValue(context, "42de7738-3cb2-4ee2-820d-8be80e0e7c73", "interval", local_12, typeof(long), true);
						if (BreakEnable_42de7738_3cb2_4ee2_820d_8be80e0e7c73)
						{
							BreakAt(context, "42de7738-3cb2-4ee2-820d-8be80e0e7c73");
							local_11 = ReadValue<string>("42de7738-3cb2-4ee2-820d-8be80e0e7c73", "name");
							local_12 = ReadValue<long>("42de7738-3cb2-4ee2-820d-8be80e0e7c73", "interval");
						}
					}
					// Same capture as above. The shotball callback removes this timer by name at
					// the end of the round.
					LogicTimerManager.Instance.AddLogicTimer(local_11, local_12, (__name, __context) => {
						return Method_cbd7e21511_1a6a_4140_abcb_95be2d74e9e8(__name, processData, trigger, context);
					});

					// 播放特效
					local_13 = IHelper.GuidTryParse("7ae1bab7-dd70-484c-9c61-8164c1c32e95");
					// Fixed world position for the start effect.
					local_14 = new SlimDX.Vector3(78.23186f, 0.67953f, 74.11767f);
					if (DebugActive(context))
					{
						GatherValue(context, "7dc4bee8-d1e9-468d-850f-3dd6f87ffe3f", "effectId", local_13, typeof(Guid), true);
						GatherValue(context, "7dc4bee8-d1e9-468d-850f-3dd6f87ffe3f", "position", local_14, typeof(SlimDX.Vector3), true);
						if (BreakEnable_7dc4bee8_d1e9_468d_850f_3dd6f87ffe3f)
						{
							BreakAt(context, "7dc4bee8-d1e9-468d-850f-3dd6f87ffe3f");
							local_13 = ReadValue<Guid>("7dc4bee8-d1e9-468d-850f-3dd6f87ffe3f", "effectId");
							local_14 = ReadValue<SlimDX.Vector3>("7dc4bee8-d1e9-468d-850f-3dd6f87ffe3f", "position");
						}
					}
					// A null effect returns early, which here only skips the debug report, since
					// this is the last step.
					local_15 = World_EventContext.PlayEffect(local_13, local_14); if(local_15 == null) return;
					if (DebugActive(context))
					{
						GatherValue(context, "7dc4bee8-d1e9-468d-850f-3dd6f87ffe3f", "返回值", local_15, typeof(CCore.World.EffectActor), false);
					}
				}

			}
			catch(Exception ex)
			{
				// Failures in any step are logged with the class name. Steps already done, such as
				// a "start" of 1 or timers already registered, stay in effect.
				CCore.Log.FileLog.WriteLine("Class_bfcdd4c9_56b4_4259_9945_b378dc4e2edb.Invoke调用出错! " + ex.ToString(), true);
			}
		}

/// <summary>
/// All state is static; an instance carries nothing.
/// </summary>
public Class_bfcdd4c9_56b4_4259_9945_b378dc4e2edb()
		{
		}

		/// <summary>
		/// One public static switch per node, all false at start. A node pauses at BreakAt only
		/// when debugging is active and its switch is true. Some node ids are used at more than one
		/// place, such as the get-value and divide nodes repeated inside the branches, so one
		/// switch covers all of those places.
		/// </summary>
		public static bool BreakEnable_5f1ef224_2929_4a18_9b27_dbe16c40574d = false;
		public static bool BreakEnable_0ad42920_3a76_4672_9d71_b17e212b99e2 = false;
		public static bool BreakEnable_81461b79_5bd4_4e83_9019_7fdd6435cec9 = false;
		public static bool BreakEnable_a71f68b3_0ebe_436b_8ca6_86d63244a36b = false;
		public static bool BreakEnable_7c667e06_8345_43e1_a02a_b31cb7acdabc = false;
		public static bool BreakEnable_76813983_ae9a_4f6a_8233_aad898870abe = false;
		public static bool BreakEnable_dc5ec87d_c1be_42ff_816c_663d0a00eab3 = false;
		public static bool BreakEnable_efb838ae_35e1_4cf2_aef8_c78470d794c8 = false;
		public static bool BreakEnable_09d1d59d_d743_479f_b0df_397fc9679c5b = false;
		public static bool BreakEnable_f5b3640b_928b_4aab_93ce_29f891fde3cd = false;
		public static bool BreakEnable_57d8ed5a_20eb_478b_9a96_e2d37d15f39f = false;
		public static bool BreakEnable_922e451f_a2e7_499b_a5a2_766eb0d380b7 = false;
		public static bool BreakEnable_3a7468e3_db5d_4a13_80af_4977eaf9003a = false;
		public static bool BreakEnable_fa6b19a7_56a3_4942_a6fc_ce2c0478fbfb = false;
		public static bool BreakEnable_f33119f6_090f_4939_9320_e0e126f65ebd = false;
		public static bool BreakEnable_ed4a1662_d67c_46de_a59c_73fa76e879be = false;
		public static bool BreakEnable_7b93a1ca_56d4_4d22_a59a_69a7453adc8a = false;
		public static bool BreakEnable_5788e590_334d_41d1_b669_06b28a479829 = false;
		public static bool BreakEnable_f0679596_9251_4d43_8d82_83019ad2873d = false;
		public static bool BreakEnable_f2035ffc_90ad_44e1_a383_7deb20b69df6 = false;
		public static bool BreakEnable_05ecd5e7_33a2_467f_b4ec_e788f4ca9e9b = false;
		public static bool BreakEnable_2d54e937_6832_473a_87b0_9a65e474ced7 = false;
		public static bool BreakEnable_1b4d282a_15d0_43b6_ad82_527f97be42f2 = false;
		public static bool BreakEnable_3dc97b9d_0c35_480e_a652_f9befd8c4015 = false;
		public static bool BreakEnable_98338b0f_c267_4203_bf8d_6ccf82098757 = false;
		public static bool BreakEnable_76545770_40c6_4c60_a1b7_e9957e8242ff = false;
		public static bool BreakEnable_1ecaeb39_a323_497e_afda_44dfbb4f4a38 = false;
		public static bool BreakEnable_4b10e7dc_a610_47a2_8e87_13cb7e89f4b5 = false;
		public static bool BreakEnable_9ad5ba6d_8d59_4b5f_9260_45b8a2d036e1 = false;
		public static bool BreakEnable_906e904a_f4d3_40cb_b072_44c35d8584f2 = false;
		public static bool BreakEnable_10e9c6cb_7c34_420e_a8b9_6e1c2965cefe = false;
		public static bool BreakEnable_fec181f4_0fd2_43c4_aabe_540702fdbcef = false;
		public static bool BreakEnable_22e216cf_6064_4bad_8bab_b5fa22cc8bc8 = false;
		public static bool BreakEnable_f1a75b72_5b86_46c9_9a2f_bfcd258f84fd = false;
		public static bool BreakEnable_5c4845d0_eff7_4707_8922_e198e5893596 = false;
		public static bool BreakEnable_c0f0c8ed_19e2_4a7d_befc_78d166a95e6d = false;
		public static bool BreakEnable_df3e0281_0eae_47b2_a6e9_e4717a4294eb = false;
		public static bool BreakEnable_4416fada_e1fe_4a0a_b1bb_0fde58e10347 = false;
		public static bool BreakEnable_9374e993_008f_4663_9fbf_9a52890bbf2e = false;
		public static bool BreakEnable_7c64aec4_bc71_43a1_a6ab_d497457e3954 = false;
		public static bool BreakEnable_9907b567_4cd3_49b7_ab86_c94bcef70190 = false;
		public static bool BreakEnable_fc1f34b7_2b61_4256_a1ae_9638dde6eb59 = false;
		public static bool BreakEnable_7c677c07_bfa4_46d7_86fb_3bf4fe78ed12 = false;
		public static bool BreakEnable_42de7738_3cb2_4ee2_820d_8be80e0e7c73 = false;
		/// <summary>
		/// Break switch for the start-effect node in Invoke.
		/// </summary>
		public static bool BreakEnable_7dc4bee8_d1e9_468d_850f_3dd6f87ffe3f = false;
	}
}
