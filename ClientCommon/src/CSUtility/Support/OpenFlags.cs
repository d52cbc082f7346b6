/*
 * Open-mode, share-mode and type options whose values sit in separate bit ranges, so one of each
 * can be combined by OR.
 */
namespace CSUtility.Support
{
	internal enum OpenFlags
	{
		modeRead,
		modeWrite,
		modeReadWrite = 2,
		/// <summary>
		/// shareCompat is 0, the same value as modeRead, so OR-ing it in adds no bits.
		/// </summary>
		shareCompat = 0,
		shareExclusive = 16,
		shareDenyWrite = 32,
		shareDenyRead = 48,
		shareDenyNone = 64,
		modeNoInherit = 128,
		modeCreate = 4096,
		modeNoTruncate = 8192,
		typeText = 16384,
		typeBinary = 32768
	}
}
