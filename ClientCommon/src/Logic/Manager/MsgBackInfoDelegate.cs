/*
 * Declares a callback that takes a message string and returns nothing.
 */
namespace Logic.Manager
{
	public delegate void MsgBackInfo(string msg);
}
