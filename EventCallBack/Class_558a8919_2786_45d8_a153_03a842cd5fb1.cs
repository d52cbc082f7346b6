/*
 * Keeps, as static state of a partial class, a toggle-button click delegate bound to Invoke and
 * seven breakpoint switches. Since every member is static, all callers share one delegate and one
 * set of flags.
 */
using CSUtility.Component;
using CSUtility.Support;
using CSUtility.Helper;
using CSUtility;
using CSUtility.Animation;
using CSUtility.Editor;
using System.Xml.Serialization;
using CSUtility.Support.Fiber;
using CCore.MsgProc;

using Client.UI;
using VMessageBox;
using UISystem;
using CCore;

namespace EventCallBack
{
    public partial class Class_558a8919_2786_45d8_a153_03a842cd5fb1
    {
        /// <summary>
        /// Set from the method group Invoke when the type is initialized. The field is public and
        /// writable, so reassigning it changes the handler for every reader of EventCall.
        /// </summary>
        public static UISystem.ToggleButton.FWinToggleButtonClick EventCall = Invoke;

        //断点激活变量至少声明为Instance级别
        public static bool BreakEnable_f13481b9_05c4_4cf8_b18c_24467f966653 = false;
        /// <summary>
        /// Each switch starts false, so no breakpoint fires until code sets it. The switches are
        /// independent, and each GUID suffix names its own.
        /// </summary>
        public static bool BreakEnable_84461b22_efa2_42fb_8ee3_3ab32426cea1 = false;
        public static bool BreakEnable_577920d4_0870_42cf_a366_f0eb0e9c3b15 = false;
        public static bool BreakEnable_22fae224_5b9f_4765_9bc2_18c1a4dd3bfe = false;
        public static bool BreakEnable_b3c83219_9825_414a_aa41_831b06cf7cce = false;
        public static bool BreakEnable_ed2746fd_3e9f_4d12_8243_8c6ed948d39a = false;
        public static bool BreakEnable_acf6d498_337e_46ea_a2d5_e4df36c7a993 = false;
    }
}
