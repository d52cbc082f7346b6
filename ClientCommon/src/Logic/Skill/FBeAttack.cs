/*
 * Declares an int callback tagged "Effect" that receives an actor, a socket effect and an event
 * context.
 */
namespace Logic.Skill
{
	using CSUtility.Component;
	using CSUtility.Editor;
	using CSUtility.Support.Fiber;

	[DelegateMethodEditor_AllowedDelegate("Effect")]
	public delegate int FBeAttack(ActorBase Acotr, SocketEffect socketEffect, EventContext context);
}
