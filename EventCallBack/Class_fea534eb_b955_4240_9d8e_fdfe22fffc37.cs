/*
 * Holds a stage-leave callback in a static delegate, plus two static boolean switches. Because the
 * class is partial, its other parts share these fields. The delegate is bound when the type is
 * first initialized.
 */
using CCore;





namespace EventCallBack
{
    public partial class Class_fea534eb_b955_4240_9d8e_fdfe22fffc37
    {
		/// <summary>
		/// Binds Invoke, a method of this same partial class, to the FStageLeaveCB delegate type,
		/// so its signature must match that delegate. Being public, static and not readonly, the
		/// handler can be replaced or cleared by any code.
		/// </summary>
		public static CCore.Game.StageCallBack.FStageLeaveCB EventCall = Invoke;
		
		/// <summary>
		/// Starts false. As a mutable public static, it is one shared value seen by every caller in
		/// the process.
		/// </summary>
		public static bool BreakEnable_91c395e9_2723_49ca_933d_3784e4d5d2ec = false;
		
		/// <summary>
		/// A second shared switch that is off by default. It is a separate static field, so
		/// changing one never affects the other.
		/// </summary>
		public static bool BreakEnable_0aeb0651_c6b3_4366_8ea1_1dcae7f17df3 = false;
    }
}
