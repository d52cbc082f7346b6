/*
 * Drives a light from a per-tick callback. Each call reads the logic timer's tick count and
 * evaluates a fixed Bezier curve at that count. The result becomes the light's Intensity, and a
 * constant colour becomes its Ambient. The static constructor builds the shared curve and the
 * delegate before Invoke can run. When fiber debugging is on and the context can break, each step
 * records its values through RunnerManager. The steps whose BreakEnable flag is set can also pause
 * and take back an edited value before it is applied.
 */
using System;
namespace EventCallBack
{
	/// <summary>
	/// Holds only static state, so every light that uses EventCall shares the same curve list and
	/// break flags.
	/// </summary>
	public class Class_a1e534c7_6a89_4e6b_9e23_570f2e3511b6
	{
		/// <summary>
		/// The runtime runs this once, before the first access to EventCall or Invoke, so the curve
		/// list is always filled before any tick evaluates it.
		/// </summary>
		static Class_a1e534c7_6a89_4e6b_9e23_570f2e3511b6()
		{
			
			// Wraps Invoke in the light's FOnTick delegate type, so callers can attach this
			// behaviour without naming the class.
			EventCall = new CCore.Light.Light.FOnTick(Invoke);
			// Each entry pairs a position with one control handle 15 units away in x at the same
			// y, so every handle is horizontal. Interior positions appear twice, once with the
			// handle at x-15 and once at x+15. For example (10.64667, 196.7066) has handles at
			// -4.353333 and 25.64667. The positions run from x 0 to 300 and swing between y near 0
			// and peaks up to about 197, which gives the flicker shape.
			CSUtility.Support.BezierPointBase[] allPoints = new CSUtility.Support.BezierPointBase[]
			{
				 new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(0f , 0f) ,new SlimDX.Vector2(15f , 0f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(10.64667f , 196.7066f) ,new SlimDX.Vector2(-4.353333f , 196.7066f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(10.64667f , 196.7066f) ,new SlimDX.Vector2(25.64667f , 196.7066f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(14.64667f , 0.7066345f) ,new SlimDX.Vector2(-0.3533325f , 0.7066345f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(14.64667f , 0.7066345f) ,new SlimDX.Vector2(29.64667f , 0.7066345f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(37.64667f , 0.7066345f) ,new SlimDX.Vector2(22.64667f , 0.7066345f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(37.64667f , 0.7066345f) ,new SlimDX.Vector2(52.64667f , 0.7066345f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(47.64667f , 167.7066f) ,new SlimDX.Vector2(32.64667f , 167.7066f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(47.64667f , 167.7066f) ,new SlimDX.Vector2(62.64667f , 167.7066f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(58.64667f , 24.70663f) ,new SlimDX.Vector2(43.64667f , 24.70663f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(58.64667f , 24.70663f) ,new SlimDX.Vector2(73.64667f , 24.70663f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(69.64667f , 110.7066f) ,new SlimDX.Vector2(54.64667f , 110.7066f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(69.64667f , 110.7066f) ,new SlimDX.Vector2(84.64667f , 110.7066f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(77.64667f , 43.70663f) ,new SlimDX.Vector2(62.64667f , 43.70663f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(77.64667f , 43.70663f) ,new SlimDX.Vector2(92.64667f , 43.70663f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(103.6467f , 192.7066f) ,new SlimDX.Vector2(88.64667f , 192.7066f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(103.6467f , 192.7066f) ,new SlimDX.Vector2(118.6467f , 192.7066f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(121.6467f , 98.70663f) ,new SlimDX.Vector2(106.6467f , 98.70663f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(121.6467f , 98.70663f) ,new SlimDX.Vector2(136.6467f , 98.70663f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(138.6467f , 131.7066f) ,new SlimDX.Vector2(123.6467f , 131.7066f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(138.6467f , 131.7066f) ,new SlimDX.Vector2(153.6467f , 131.7066f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(145.8819f , 12.78885f) ,new SlimDX.Vector2(130.8819f , 12.78885f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(145.8819f , 12.78885f) ,new SlimDX.Vector2(160.8819f , 12.78885f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(219.6467f , 1.706635f) ,new SlimDX.Vector2(204.6467f , 1.706635f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(219.6467f , 1.706635f) ,new SlimDX.Vector2(234.6467f , 1.706635f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(232.6467f , 182.7066f) ,new SlimDX.Vector2(217.6467f , 182.7066f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(232.6467f , 182.7066f) ,new SlimDX.Vector2(247.6467f , 182.7066f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(244.6467f , 65.70663f) ,new SlimDX.Vector2(229.6467f , 65.70663f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(244.6467f , 65.70663f) ,new SlimDX.Vector2(259.6467f , 65.70663f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(256.6467f , 155.7066f) ,new SlimDX.Vector2(241.6467f , 155.7066f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(256.6467f , 155.7066f) ,new SlimDX.Vector2(271.6467f , 155.7066f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(269.6467f , 0.7066345f) ,new SlimDX.Vector2(254.6467f , 0.7066345f) ),
new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(269.6467f , 0.7066345f) ,new SlimDX.Vector2(284.6467f , 0.7066345f) ),
		new CSUtility.Support.BezierPointBase(new SlimDX.Vector2(300f , 0f) ,new SlimDX.Vector2(285f , 0f) ),
	 		};


			// Copies the array into the list that Invoke passes to ValueOnBezier on every tick.
			mBezierPoints_17886977_a5f9_4bb0_b5b7_a0405bfa13f3 = new System.Collections.Generic.List<CSUtility.Support.BezierPointBase>(allPoints);
		}

		/// <summary>
		/// Public so it can be attached as a tick handler; it is set only in the static
		/// constructor.
		/// </summary>
		public static CCore.Light.Light.FOnTick EventCall;
		static System.Collections.Generic.List<CSUtility.Support.BezierPointBase> 
			 mBezierPoints_17886977_a5f9_4bb0_b5b7_a0405bfa13f3;
		/// <summary>
		/// This flag, false by default, pauses before the tick count is read, when debugging is on
		/// and the context allows breaking.
		/// </summary>
		public static bool BreakEnable_ee4867af_27bb_41a5_8eb8_68c013d9d62a = false;
		/// <summary>
		/// When set, this flag pauses before Intensity is assigned, so the value to be applied can
		/// be inspected or replaced.
		/// </summary>
		public static bool BreakEnable_5c72d7f5_43b8_4d3b_bb8c_edb001c9a028 = false;
		/// <summary>
		/// When set, this flag pauses before Ambient is assigned, in the same way as the intensity
		/// flag.
		/// </summary>
		public static bool BreakEnable_3ae965ba_6548_431c_b649_a5648c3c7d09 = false;
		/// <summary>
		/// The steps run in a fixed order: read time, evaluate the curve, set Intensity, then set
		/// Ambient. Every debug block first checks EnableFiberDebug, a non-null context and
		/// CanBreak, so with debugging off only the plain assignments run.
		/// </summary>
		public static void Invoke(CCore.Light.Light light, CSUtility.Support.Fiber.EventContext context)
		{ 
			// This placeholder is always overwritten with the constant colour before Ambient is
			// set.
			CSUtility.Support.Color _local_3ae965ba_6548_431c_b649_a5648c3c7d093s = CSUtility.Support.Color.FromArgb(0,0,0,0);
			// This is the constant colour applied as Ambient on every tick; the debug block below
			// reports its four byte channels.
			CSUtility.Support.Color _local_c29dfeaf_02ce_4e7c_bdae_c17c91b2896e2dkqanhsogiiigd7stvk = CSUtility.Support.Color.FromArgb(255,242,100,53);
			double _local_5c72d7f5_43b8_4d3b_bb8c_edb001c9a0281spc65rlvlc8nwddcaa = 0.0f;
			double _local_17886977_a5f9_4bb0_b5b7_a0405bfa13f36u4vamk9kjhp0kottufy = 0.0f;
			long _local_ee4867af_27bb_41a5_8eb8_68c013d9d62abgkixup6yscurkndyg70 = 0;
			// Any exception from a step is logged and ends the call. The steps after it are skipped
			// for that tick, so for example Ambient keeps its previous value.
			try
			{ 

if (CSUtility.Program.EnableFiberDebug && context!=null && context.CanBreak && BreakEnable_ee4867af_27bb_41a5_8eb8_68c013d9d62a)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("a1e534c7-6a89-4e6b-9e23-570f2e3511b6"), CSUtility.Support.IHelper.GuidTryParse("ee4867af-27bb-41a5-8eb8-68c013d9d62a"));
            }
// The current tick count is the only time input, so the curve position depends on the logic timer
// and not on when the light was created.
_local_ee4867af_27bb_41a5_8eb8_68c013d9d62abgkixup6yscurkndyg70 = CSUtility.Support.Time.GetTickCount();

if (CSUtility.Program.EnableFiberDebug && context!=null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("ee4867af-27bb-41a5-8eb8-68c013d9d62a"), "返回值", _local_ee4867af_27bb_41a5_8eb8_68c013d9d62abgkixup6yscurkndyg70, typeof(long), false);
            }
// Evaluates the shared curve at the tick count, passing the fixed numeric arguments shown. The
// curve's own points span x 0 to 300 and y 0 to about 197.
_local_17886977_a5f9_4bb0_b5b7_a0405bfa13f36u4vamk9kjhp0kottufy = CSUtility.Support.BezierCalculate.ValueOnBezier(mBezierPoints_17886977_a5f9_4bb0_b5b7_a0405bfa13f3,
(long)_local_ee4867af_27bb_41a5_8eb8_68c013d9d62abgkixup6yscurkndyg70,0,10000,1,
1.6,0,300,0,200, true);

if (CSUtility.Program.EnableFiberDebug && context!=null && context.CanBreak)
            {
                // Records the tick count and the curve result together under the curve step's id.
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("17886977-a5f9-4bb0-b5b7-a0405bfa13f3"), "X输入", _local_ee4867af_27bb_41a5_8eb8_68c013d9d62abgkixup6yscurkndyg70, typeof(long), false);
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("17886977-a5f9-4bb0-b5b7-a0405bfa13f3"), "Y输出", _local_17886977_a5f9_4bb0_b5b7_a0405bfa13f36u4vamk9kjhp0kottufy, typeof(double), false);
            }
// Copies the curve result into the intensity step's own local, so a debugger edit below changes
// only what is applied, not the recorded curve output.
_local_5c72d7f5_43b8_4d3b_bb8c_edb001c9a0281spc65rlvlc8nwddcaa = (_local_17886977_a5f9_4bb0_b5b7_a0405bfa13f36u4vamk9kjhp0kottufy);

if (CSUtility.Program.EnableFiberDebug && context!=null && context.CanBreak)
            {
                // Records the value about to be applied, before any pause can replace it.
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("5c72d7f5-43b8-4d3b-bb8c-edb001c9a028"), "输入", _local_5c72d7f5_43b8_4d3b_bb8c_edb001c9a0281spc65rlvlc8nwddcaa, typeof(double), true);
                if (BreakEnable_5c72d7f5_43b8_4d3b_bb8c_edb001c9a028)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("a1e534c7-6a89-4e6b-9e23-570f2e3511b6"), CSUtility.Support.IHelper.GuidTryParse("5c72d7f5-43b8-4d3b-bb8c-edb001c9a028") );
                    // After the pause, reads the possibly edited value back and unboxes it as
                    // double. If the stored object is not a boxed double, the cast throws, and the
                    // catch skips the assignment for this tick.
                    _local_5c72d7f5_43b8_4d3b_bb8c_edb001c9a0281spc65rlvlc8nwddcaa = (double)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("5c72d7f5-43b8-4d3b-bb8c-edb001c9a028") , "输入" );
                }
            }
light.Intensity = _local_5c72d7f5_43b8_4d3b_bb8c_edb001c9a0281spc65rlvlc8nwddcaa;

if (CSUtility.Program.EnableFiberDebug && context!=null && context.CanBreak)
            {
                // Reads Intensity back from the light after assignment, so the recorded value is
                // whatever the property holds.
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("5c72d7f5-43b8-4d3b-bb8c-edb001c9a028"), "输出", light.Intensity, typeof(double), false);
            }

if (CSUtility.Program.EnableFiberDebug && context!=null && context.CanBreak)
            {
                // Records the whole colour and then each byte channel separately under the colour
                // step's id.
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("c29dfeaf-02ce-4e7c-bdae-c17c91b2896e"), "RGBA", _local_c29dfeaf_02ce_4e7c_bdae_c17c91b2896e2dkqanhsogiiigd7stvk, typeof(CSUtility.Support.Color), false);
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("c29dfeaf-02ce-4e7c-bdae-c17c91b2896e"), "R", _local_c29dfeaf_02ce_4e7c_bdae_c17c91b2896e2dkqanhsogiiigd7stvk.R, typeof(byte), false);
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("c29dfeaf-02ce-4e7c-bdae-c17c91b2896e"), "G", _local_c29dfeaf_02ce_4e7c_bdae_c17c91b2896e2dkqanhsogiiigd7stvk.G, typeof(byte), false);
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("c29dfeaf-02ce-4e7c-bdae-c17c91b2896e"), "B", _local_c29dfeaf_02ce_4e7c_bdae_c17c91b2896e2dkqanhsogiiigd7stvk.B, typeof(byte), false);
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("c29dfeaf-02ce-4e7c-bdae-c17c91b2896e"), "A", _local_c29dfeaf_02ce_4e7c_bdae_c17c91b2896e2dkqanhsogiiigd7stvk.A, typeof(byte), false);
            }
// Copies the constant into the ambient step's local; this is the value a debugger may replace
// below.
_local_3ae965ba_6548_431c_b649_a5648c3c7d093s = (_local_c29dfeaf_02ce_4e7c_bdae_c17c91b2896e2dkqanhsogiiigd7stvk);

if (CSUtility.Program.EnableFiberDebug && context!=null && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("3ae965ba-6548-431c-b649-a5648c3c7d09"), "输入", _local_3ae965ba_6548_431c_b649_a5648c3c7d093s, typeof(CSUtility.Support.Color), true);
                if (BreakEnable_3ae965ba_6548_431c_b649_a5648c3c7d09)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("a1e534c7-6a89-4e6b-9e23-570f2e3511b6"), CSUtility.Support.IHelper.GuidTryParse("3ae965ba-6548-431c-b649-a5648c3c7d09") );
                    // Unboxes the edited value as CSUtility.Support.Color. A value of another type
                    // throws here, and Ambient is left unchanged for this tick.
                    _local_3ae965ba_6548_431c_b649_a5648c3c7d093s = (CSUtility.Support.Color)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("3ae965ba-6548-431c-b649-a5648c3c7d09") , "输入" );
                }
            }
// Applied after Intensity, so an exception in the intensity steps also prevents this assignment.
light.Ambient = _local_3ae965ba_6548_431c_b649_a5648c3c7d093s;

if (CSUtility.Program.EnableFiberDebug && context!=null && context.CanBreak)
            {
                // Reads Ambient back from the light after assignment and records it as the step's
                // output.
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("3ae965ba-6548-431c-b649-a5648c3c7d09"), "输出", light.Ambient, typeof(CSUtility.Support.Color), false);
            }
			}
			catch(System.Exception ex)
			{
				CCore.Log.FileLog.WriteLine("Class_a1e534c7_6a89_4e6b_9e23_570f2e3511b6.Invoke调用出错! " + ex.ToString(), true);
			}
		}
	}
}
