/*
 * Role data for dropped items, adding nothing to RoleDataBase beyond the runtime role type it
 * names.
 */
using System.Net.Sockets;

using CSUtility;
using CSUtility.Data;
using CSUtility.Support;
using Logic.Skill;

namespace CSUtility.Data
{
    public class DropItemDataBase : RoleDataBase
    {
        /// <summary>
        /// Returns a fixed full type name that is the same for every instance.
        /// </summary>
        public override string GetRoleInstanceTypeName()
        {
            return "SCore.Hall.Role.DropItem.DropItemBase";
        }
    }
}
