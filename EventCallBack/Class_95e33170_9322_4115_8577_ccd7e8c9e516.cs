/*
 * Drives a light's brightness from the game clock on each tick by reading the logic timer, passing
 * it through a static Bezier curve and writing the curve's output to the light's intensity. When
 * fiber debugging is on and the context can break, each stage also reports its value to the runner
 * manager. Two static flags can pause the method before the clock read and before the assignment,
 * and after the second pause the value to be assigned is read back from the runner manager, so an
 * edited value reaches the light.
 */
using System;
using System.Collections.Generic;
using CCore.Game;
using CCore;
using CSUtility;
using CSUtility.Data;
using CSUtility.Helper;
using CSUtility.Component;
using CSUtility.Support;
using SlimDX;

namespace EventCallBack
{
	public class Class_95e33170_9322_4115_8577_ccd7e8c9e516
	{
		/// <summary>
		/// Delegate of type FOnTick bound to Invoke, so the engine can call the method as a light's
		/// tick handler without creating an instance.
		/// </summary>
		public static CCore.Light.Light.FOnTick EventCall = Invoke;
		/// <summary>
		/// Shared, static curve that is never modified here. Every point holds two vectors with the
		/// same y whose x values differ by 15. Interior positions appear twice in a row, and only
		/// the first and last positions (x 0 and x 300) appear once.
		/// </summary>
		private static List<BezierPointBase> mBezierPoints_f9425f98_2f2a_41aa_b176_7dacd8725509 = new List<BezierPointBase> { new BezierPointBase(new SlimDX.Vector2(0.00000000f, 78.60114000f), new SlimDX.Vector2(15.00000000f, 78.60114000f)), new BezierPointBase(new SlimDX.Vector2(26.44055000f, 196.47040000f), new SlimDX.Vector2(11.44055000f, 196.47040000f)), new BezierPointBase(new SlimDX.Vector2(26.44055000f, 196.47040000f), new SlimDX.Vector2(41.44055000f, 196.47040000f)), new BezierPointBase(new SlimDX.Vector2(66.02844000f, 12.44022000f), new SlimDX.Vector2(51.02844000f, 12.44022000f)), new BezierPointBase(new SlimDX.Vector2(66.02844000f, 12.44022000f), new SlimDX.Vector2(81.02844000f, 12.44022000f)), new BezierPointBase(new SlimDX.Vector2(92.94109000f, 166.51200000f), new SlimDX.Vector2(77.94109000f, 166.51200000f)), new BezierPointBase(new SlimDX.Vector2(92.94109000f, 166.51200000f), new SlimDX.Vector2(107.94110000f, 166.51200000f)), new BezierPointBase(new SlimDX.Vector2(141.08850000f, 41.32868000f), new SlimDX.Vector2(126.08850000f, 41.32868000f)), new BezierPointBase(new SlimDX.Vector2(141.08850000f, 41.32868000f), new SlimDX.Vector2(156.08850000f, 41.32868000f)), new BezierPointBase(new SlimDX.Vector2(167.83710000f, 180.42130000f), new SlimDX.Vector2(152.83710000f, 180.42130000f)), new BezierPointBase(new SlimDX.Vector2(167.83710000f, 180.42130000f), new SlimDX.Vector2(182.83710000f, 180.42130000f)), new BezierPointBase(new SlimDX.Vector2(197.79550000f, 14.58010000f), new SlimDX.Vector2(182.79550000f, 14.58010000f)), new BezierPointBase(new SlimDX.Vector2(197.79550000f, 14.58010000f), new SlimDX.Vector2(212.79550000f, 14.58010000f)), new BezierPointBase(new SlimDX.Vector2(227.75390000f, 163.30220000f), new SlimDX.Vector2(212.75390000f, 163.30220000f)), new BezierPointBase(new SlimDX.Vector2(227.75390000f, 163.30220000f), new SlimDX.Vector2(242.75390000f, 163.30220000f)), new BezierPointBase(new SlimDX.Vector2(255.57240000f, 42.39862000f), new SlimDX.Vector2(240.57240000f, 42.39862000f)), new BezierPointBase(new SlimDX.Vector2(255.57240000f, 42.39862000f), new SlimDX.Vector2(270.57240000f, 42.39862000f)), new BezierPointBase(new SlimDX.Vector2(300.00000000f, 100.00000000f), new SlimDX.Vector2(285.00000000f, 100.00000000f)) };

		/// <summary>
		/// Pause flag checked on every call before the clock is read. Because it defaults to false,
		/// execution never stops here until the debugger sets it.
		/// </summary>
		public static bool BreakEnable_8a06e821_30f2_44d6_a941_9c87379de453 = false;

		public static bool BreakEnable_7483e86f_1cee_4978_9906_86372574f1dc = false;

		/// <summary>
		/// Intensity is assigned only after every earlier step succeeds. An exception from any call
		/// is caught and logged, so the light keeps its previous intensity for that tick.
		/// </summary>
		public static void Invoke(CCore.Light.Light light, CSUtility.Support.Fiber.EventContext context)
		{
			double resultValue;
			double logicTickCount;
			long tickCount;
			try
			{
				// The short-circuit order tests context for null before reading CanBreak. The same
				// three-part test guards every debug step below.
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					if (BreakEnable_8a06e821_30f2_44d6_a941_9c87379de453)
					{
						CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("95e33170-9322-4115-8577-ccd7e8c9e516"), CSUtility.Support.IHelper.GuidTryParse("8a06e821-30f2-44d6-a941-9c87379de453"));
					}
				}
				// The raw tick count goes to the curve as its input with no offset or scaling.
				tickCount = CSUtility.Support.Time.GetTickCount();
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("8a06e821-30f2-44d6-a941-9c87379de453"), "返回值", tickCount, typeof(System.Int64), false);
				}
				// The curve output becomes the brightness unchanged unless the second breakpoint
				// replaces it.
				logicTickCount = CSUtility.Support.BezierCalculate.ValueOnBezier(mBezierPoints_f9425f98_2f2a_41aa_b176_7dacd8725509, tickCount, 0.000000, 4.000000, 3.500000, 5.000000, 0.000000, 300.000000, 0.000000, 200.000000, true);
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					// The clock value is reported again under the curve's node, paired with its
					// output, so both sides of the mapping show up together.
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("f9425f98-2f2a-41aa-b176-7dacd8725509"), "X输入", tickCount, typeof(System.Int64), false);
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("f9425f98-2f2a-41aa-b176-7dacd8725509"), "Y输出", logicTickCount, typeof(System.Double), false);
				}
				resultValue = logicTickCount;
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					// This is the only report that passes true, and it uses the same node and key
					// that GetDataValue reads back below.
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7483e86f-1cee-4978-9906-86372574f1dc"), "输入", resultValue, typeof(System.Double), true);
					if (BreakEnable_7483e86f_1cee_4978_9906_86372574f1dc)
					{
						// Break returns once execution resumes. The read-back that follows then
						// replaces the curve value with whatever value is stored under that key.
						CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("95e33170-9322-4115-8577-ccd7e8c9e516"), CSUtility.Support.IHelper.GuidTryParse("7483e86f-1cee-4978-9906-86372574f1dc"));
						resultValue = (double)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("7483e86f-1cee-4978-9906-86372574f1dc"), "输入");
					}
				}
				light.Intensity = resultValue;
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					// Reports the intensity as read back from the light after the assignment.
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7483e86f-1cee-4978-9906-86372574f1dc"), "输出", light.Intensity, typeof(System.Double), false);
				}
			}
			catch (System.Exception ex)
			{
				CCore.Log.FileLog.WriteLine("Class_95e33170_9322_4115_8577_ccd7e8c9e516.Invoke调用出错! " + ex.ToString(), true);
			}
		}
	}
}
