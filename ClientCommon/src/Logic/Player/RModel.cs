/*
 * Modes numbered 0 to 5, with PeaceModel first and PlaneModel last.
 */
namespace Logic.Player
{
	public enum RModel
	{
		PeaceModel,
		GuildModel,
		AllModel,
		TeamModel,
		GoodEvilModel,
		PlaneModel
	}
}
