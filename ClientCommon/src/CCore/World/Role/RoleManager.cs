/*
 * The roles in play by their server id (SingleId).
 */
using System;
using System.Collections.Generic;

namespace CCore.World.Role
{
    public class RoleManager
    {
        static RoleManager smInstance = new RoleManager();
        public static RoleManager Instance
        {
            get { return smInstance; }
        }

        Dictionary<uint, RoleActor> mRoles = new Dictionary<uint, RoleActor>();

        /// <summary>
        /// Gives the role its server id and files it under that id (a later role of the same id
        /// takes its place).
        /// </summary>
        public void MapRoleId(RoleActor role, uint singleId)
        {
            lock (mRoles)
            {
                if (role.SingleId != 0)
                {
                    RoleActor old;
                    if (mRoles.TryGetValue(role.SingleId, out old) && old == role)
                        mRoles.Remove(role.SingleId);
                }
                role.SingleId = singleId;
                mRoles[singleId] = role;
            }
        }

        public void UnmapRoleId(RoleActor role)
        {
            lock (mRoles)
            {
                RoleActor old;
                if (mRoles.TryGetValue(role.SingleId, out old) && old == role)
                    mRoles.Remove(role.SingleId);
            }
        }

        public RoleActor FindRoleActor(uint singleId)
        {
            lock (mRoles)
            {
                RoleActor role;
                mRoles.TryGetValue(singleId, out role);
                return role;
            }
        }

        /// <summary>
        /// Readies the action names of the roles' animations (the stand-in engine has none).
        /// </summary>
        public void InitRoleActionNames()
        {
        }
    }
}
