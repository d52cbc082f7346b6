/*
 * Role data for triggers that adds nothing to RoleDataBase, not even a GetRoleInstanceTypeName
 * override.
 */
using System.Net.Sockets;

using CSUtility;
using CSUtility.RPC;
using CSUtility.Program;
using CSUtility.Data;
using CSUtility.BaseDataStructure;
using CSUtility.Tools.Robot;
using CSUtility.HttpTools;
using CSUtility.Support;
using Logic.Bullet;
using Logic.Skill;

namespace CSUtility.Data
{
    public class TriggerDataBase : RoleDataBase
    {
    }
}
