/*
 * Guide states numbered from 0; FirstDrop is 7 and ItemBagExpand jumps to 9, so 8 is unused, and
 * FirstOpenItemBag ends the run at 23.
 */
namespace Logic.Player
{
	public enum ERoleGuideStateType
	{
		Common,
		RoleCreate,
		RoleInitEnterMap,
		FirstBattleEnter,
		CameraAdjust,
		AddFight,
		AddFight2,
		FirstDrop,
		ItemBagExpand = 9,
		FirstHaveEquip,
		FirstHaveGem,
		FirstAddSkill,
		StudyLifeSkill = 13,
		AddEuipe,
		AddSkill,
		AddItem,
		AddTask,
		AddStrenth,
		AddFrends,
		TaskBuyItems,
		TaskUseItem,
		TaskFindWay,
		FirstOpenItemBag,
		/// <summary>
		/// GuideCount is fixed at 63 rather than one past the last member, 23.
		/// </summary>
		GuideCount = 63
	}
}
