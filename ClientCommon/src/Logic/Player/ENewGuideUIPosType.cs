/*
 * UI position kinds for guide steps, numbered 0 to 18 in declaration order, with Common at 0.
 */
namespace Logic.Player
{
	public enum ENewGuideUIPosType
	{
		Common,
		MainUI,
		ButtonArrow,
		TaskInfo,
		ItemBag,
		EquipBag,
		SkillBag,
		ShopBuyItem,
		ItemIconPos,
		SkillIconPos,
		LifeSkillIconPos,
		ButtonEffect,
		WarmingMsg,
		NewFuctionMsg,
		NewMessage,
		NewMessageRem,
		StudyFireSkill,
		NewSkillAdd,
		NewRuneAdd
	}
}
