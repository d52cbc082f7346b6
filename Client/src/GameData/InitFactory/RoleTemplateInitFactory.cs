/*
 * Overrides the role template factory so that each CreateRoleTemplate call returns a new
 * Role.RoleTemplate.
 */
using CSUtility.Data;

namespace GameData.InitFactory
{
    public class RoleTemplateInitFactory : CSUtility.Data.RoleTemplateInitFactory
    {
        public override RoleTemplateBase CreateRoleTemplate()
        {
            return new Role.RoleTemplate();
        }
    }
}
