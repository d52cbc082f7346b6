/*
 * Attack element kinds numbered 0 to 8, with Attrack first and Holy last.
 */
namespace Logic.Item
{
	public enum ItemActType
	{
		Attrack,
		Cabala,
		Fire,
		Ice,
		Poison,
		Lightning,
		Nature,
		Shadow,
		Holy
	}
}
