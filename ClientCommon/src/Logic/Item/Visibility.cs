/*
 * Three visibility states: Visible 0, Hidden 1 and Collapsed 2.
 */
namespace Logic.Item
{
	public enum Visibility
	{
		Visible,
		Hidden,
		Collapsed
	}
}
