/*
 * Forwards a left mouse press on a window to the main interface manager's screen-button handler
 * through a static delegate that wraps Invoke. When fiber debugging is on and the context can
 * break, Invoke first records sender, event args and context under one node id. If the static
 * break flag is also set, it pauses there and reloads all three values before forwarding them.
 */
using System;
using CSUtility;
using CSUtility.Support;
using CSUtility.Support.Fiber;
using CSUtility.Support.Runner;

using Client.UI;
using UISystem.Message;

namespace EventCallBack
{
    public class Class_f5be59a8_12b5_4bf2_831d_296b8359f725
    {
        /// <summary>
        /// EventCall is a static delegate built once from Invoke when the class initializes.
        /// </summary>
        public static  UISystem.WinBase.FWinMouseButtonDown  EventCall = new UISystem.WinBase.FWinMouseButtonDown(Invoke);       public static void Invoke (UISystem.WinBase sender, UISystem.Message.MouseEventArgs e, CSUtility.Support.Fiber.EventContext context)
         { 
            CSUtility.Support.Fiber.EventContext 	tempcontext = null;
            
            UISystem.Message.MouseEventArgs 	tempe = null;
            
            UISystem.WinBase 	tempsender = null;
            try
            {
            	 // The locals start as copies of the parameters, so without debugging the
            	 // forwarded values are exactly the ones received.
            	 tempsender = sender;
            	 tempe = e;
            	 tempcontext = context;
                // A null context skips the debug block entirely, so no values are gathered and no
                // break occurs.
                if (CSUtility.Program.EnableFiberDebug && context != null)
                {
                    if (context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("70f72fdc-5752-4e69-b4e4-266bbc0eeaa1"), "sender", tempsender, typeof(UISystem.WinBase), true);
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("70f72fdc-5752-4e69-b4e4-266bbc0eeaa1"), "e", tempe, typeof(UISystem.Message.MouseEventArgs), true);
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("70f72fdc-5752-4e69-b4e4-266bbc0eeaa1"), "context", tempcontext, typeof(CSUtility.Support.Fiber.EventContext), true);
                        if (BreakEnable_70f72fdc_5752_4e69_b4e4_266bbc0eeaa1)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("f5be59a8-12b5-4bf2-831d-296b8359f725"), IHelper.GuidTryParse("70f72fdc-5752-4e69-b4e4-266bbc0eeaa1"));

                            // Reading the values back after Break lets the debugger's edits
                            // replace the originals, and each cast throws if a stored value has
                            // another type.
                            tempsender=(UISystem.WinBase)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("70f72fdc-5752-4e69-b4e4-266bbc0eeaa1"), "sender");
                            tempe=(UISystem.Message.MouseEventArgs)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("70f72fdc-5752-4e69-b4e4-266bbc0eeaa1"), "e");
                            tempcontext=(CSUtility.Support.Fiber.EventContext)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("70f72fdc-5752-4e69-b4e4-266bbc0eeaa1"), "context");
                        }
                    }
                }
                
                MainUIManager.Instance.LeftScreenButtonDown(tempsender, tempe, tempcontext);
                
            }
            catch (Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_f5be59a8_12b5_4bf2_831d_296b8359f725.Invoke调用出错! " + ex.ToString(), true);
            } 
        }

		
        /// <summary>
        /// While this is false, values are still gathered but Invoke never pauses.
        /// </summary>
        public static bool BreakEnable_70f72fdc_5752_4e69_b4e4_266bbc0eeaa1 = false;
    }
}
