/*
 * Publishes a static delegate bound to Invoke and a static flag, both shared by every instance.
 */
namespace EventCallBack
{
    public partial class Class_11f2ce37_f47f_4287_bbbe_dc3c7572c867
    {
        public Class_11f2ce37_f47f_4287_bbbe_dc3c7572c867()
        {
        }

        /// <summary>
        /// Static, so it is bound once when the type initialises.
        /// </summary>
        public static CSUtility.Animation.FOnNotifyPoint EventCall = Invoke;
        public static bool BreakEnable_ff1c8cbf_a495_4cb9_a0c6_df066481ab5a = false;
    }
}
