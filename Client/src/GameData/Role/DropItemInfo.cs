/*
 * One drop table entry: the id of the role that drops, how many drop, and its weight from the
 * config table.
 */
using CSUtility.Support;

namespace GameData.Role
{
    public class DropItemInfo
    {
        //配置表中的权重
        [DataValue("DropWeight", true)]
        public int DropWeight { get; set; }
        //掉落的角色ID
        [DataValue("DropRoleId", true)]
        public ushort DropRoleId { get; set; }
        [DataValue("DropNum", true)]
        public int DropNum { get; set; }
    }
}
