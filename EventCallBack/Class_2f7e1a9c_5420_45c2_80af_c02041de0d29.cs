/*
 * Handles a mouse leaving a UI image by setting that image's state from a local value. When fiber
 * debugging allows it, the value is reported before use, can be replaced at a breakpoint, and the
 * resulting state is reported afterwards.
 */
using System;
using CSUtility.Animation;
using CSUtility.Component;
using CSUtility.Helper;
using CSUtility.Support;
using CSUtility.Support.Fiber;
using UISystem;

namespace EventCallBack
{
    public class Class_2f7e1a9c_5420_45c2_80af_c02041de0d29
    {
        /// <summary>
        /// Exposes Invoke as a mouse-leave delegate, so the UI can attach the handler.
        /// </summary>
        public static UISystem.WinBase.FWinMouseLeave EventCall = Invoke;
    
        /// <summary>
        /// Static, so one breakpoint switch is shared by every call; it is only read when fiber
        /// debugging is active.
        /// </summary>
        public static bool BreakEnable_bc2f0c40_5af0_48f7_9ffd_3fe574645881 = false;
        public static void Invoke(ref CSUtility.Support.Point pt,UISystem.Message.RoutedEventArgs e , CSUtility.Support.Fiber.EventContext context)
        {
            object var_bc2f0c40_5af0_48f7_9ffd_3fe574645881 = null;
        
            try
            {
                 var_bc2f0c40_5af0_48f7_9ffd_3fe574645881 = null;
                // A null context or one that cannot break skips all debug reporting.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("bc2f0c40-5af0-48f7-9ffd-3fe574645881"), "输入", var_bc2f0c40_5af0_48f7_9ffd_3fe574645881, typeof(System.Object), true);
                    if (BreakEnable_bc2f0c40_5af0_48f7_9ffd_3fe574645881)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("2f7e1a9c-5420-45c2-80af-c02041de0d29"), CSUtility.Support.IHelper.GuidTryParse("bc2f0c40-5af0-48f7-9ffd-3fe574645881"));
                        // Re-reads the value after the break so that any value stored under the
                        // same node id and label is the one applied.
                        var_bc2f0c40_5af0_48f7_9ffd_3fe574645881 = (System.Object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("bc2f0c40-5af0-48f7-9ffd-3fe574645881"), "输入");
                    }
                }
                // A Source that is not an Image makes this cast throw, which the catch
                // logs, so nothing changes.
                if((UISystem.Image)e.Source == null )
                    return;
                    
                ((UISystem.Image)e.Source).State = (UISystem.WinState)var_bc2f0c40_5af0_48f7_9ffd_3fe574645881;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // Reads State back from the image, so the reported output is what the image
                    // actually holds.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("bc2f0c40-5af0-48f7-9ffd-3fe574645881"), "输出", ((UISystem.Image)e.Source).State, typeof(UISystem.WinState ), false);
                }
               }
            catch(System.Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_2f7e1a9c_5420_45c2_80af_c02041de0d29.Invoke调用出错! " + ex.ToString(), true);
            }
        }
    }
}
