/*
 * Role data for triggers that adds nothing to RoleDataBase, not even a GetRoleInstanceTypeName
 * override.
 */
using System.Net.Sockets;

using CSUtility;
using CSUtility.Data;
using CSUtility.Support;
using Logic.Skill;

namespace CSUtility.Data
{
    public class TriggerDataBase : RoleDataBase
    {
    }
}
