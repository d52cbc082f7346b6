/*
 * Drop item record that returns a fixed role instance type name string and exposes Template as a
 * RoleTemplate, or null if it is not one.
 */
using CSUtility;
using CSUtility.Support;
using CSUtility.Data;

namespace GameData.Role
{
    public class DropItemData : DropItemDataBase
    {
        public override string GetRoleInstanceTypeName()
        {
            return "Server.Hall.Role.Item.DropItemInstance";
        }
        public RoleTemplate RoleTemplate
        {
            get
            {
                return Template as RoleTemplate;
            }
        }
    }
}
