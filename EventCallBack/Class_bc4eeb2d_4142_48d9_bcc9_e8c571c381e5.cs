/*
 * Holds shared static state for one AI event step: an FOnAction delegate bound to Invoke, and two
 * break flags that start off.
 */
namespace EventCallBack
{
    using CSUtility.AISystem;

    public partial class Class_bc4eeb2d_4142_48d9_bcc9_e8c571c381e5
    {
        /// <summary>
        /// Created once during static initialization, so every reader gets the same delegate
        /// instance.
        /// </summary>
        public static FOnAction EventCall = new FOnAction(Invoke);
        public static bool BreakEnable_453cd54b_b83b_4499_9187_ab336a51befc = false;
        public static bool BreakEnable_89dd081b_4530_4089_910b_62492103c0e1 = false;
    }
}
