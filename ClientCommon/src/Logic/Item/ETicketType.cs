/*
 * Ticket kinds: TransparentCloak is 0 and DemonSquare is 1.
 */
namespace Logic.Item
{
	public enum ETicketType
	{
		TransparentCloak,
		DemonSquare
	}
}
