/*
 * Runs on a map trigger's creation event: reads the level list from level configuration entry 0,
 * may pause in the fiber debugger, then walks the list; any exception is logged and ends the
 * handler.
 */
namespace EventCallBack
{
	public class Class_2df7ea1c_b797_4598_8a8a_98cdd3e7de5e
	{
		public static CSUtility.Map.Trigger.FOnCreate EventCall = Invoke;

		/// <summary>
		/// Starts false, so no break happens until this is set true.
		/// </summary>
		public static bool BreakEnable_30817fcd_20c3_4274_bc57_35e9d4a55d99 = false;
		public static void Invoke(CSUtility.Map.Trigger.TriggerProcessData processData, CSUtility.Map.Trigger.TriggerData trigger, CSUtility.Support.Fiber.EventContext context)
		{
			try
			{
				// The lookup runs before the break check, so a lookup failure skips the
				// breakpoint.
				var LevelList= CSUtility.Data.DataTemplateManager<ushort, GameData.Data.LevelConfig>.Instance.GetDataTemplate((ushort)0, false).LevelList;
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak && BreakEnable_30817fcd_20c3_4274_bc57_35e9d4a55d99)
				{
					// The two GUIDs repeat this class's and the flag's name suffixes.
					CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("2df7ea1c-b797-4598-8a8a-98cdd3e7de5e"), CSUtility.Support.IHelper.GuidTryParse("30817fcd-20c3-4274-bc57-35e9d4a55d99"));
				}
				foreach (var sLevelInfo in LevelList)
				{
				}
			}
			catch (System.Exception ex)
			{
				CCore.Log.FileLog.WriteLine("Class_2df7ea1c_b797_4598_8a8a_98cdd3e7de5e.Invoke调用出错! " + ex.ToString(), true);
			}
		}
	}
}
