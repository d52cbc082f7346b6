/*
 * Overrides the NPC data factory so that each CreateNPCData call returns a new Role.MonsterData.
 */
using CSUtility.Data;
using CSUtility.Map.Role;

namespace GameData.InitFactory
{
    public class NPCDataInitFactory : CSUtility.Map.Role.NPCDataInitFactory
    {
        public override RoleDataBase CreateNPCData()
        {
            return new Role.MonsterData();
        }
    }
}
