/*
 * Registers the default character animation names with the shared RoleTemplateManager, appending
 * them to its ActionNameList each time InitializeData runs.
 */
using System.Collections.Generic;
using CSUtility.Data;

namespace GameData.Role
{
    public class Initialize
    {
        public static void InitializeData()
        {
            // 游戏默认的角色动作
            RoleTemplateManager.Instance.ActionNameList.AddRange(new string[]
            {
                "Idle",
                "FightIdle",
                "Walk",
                "Run",
                "Death",
                "StayAttack",
                "BeAttack"
            });
        }
    }
}
