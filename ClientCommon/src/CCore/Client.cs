/*
 * The engine's client object: the world in play, the graphics device, the gate server connection,
 * the input message receivers and the player's own role.
 */
using System;

namespace CCore
{
    public class ClientInit
    {
    }

    public class Client
    {
        World.World mMainWorld = new World.World();
        public World.World MainWorld
        {
            get { return mMainWorld; }
            set { mMainWorld = value ?? new World.World(); }
        }
        public static World.World MainWorldInstance
        {
            get { return Engine.Instance.Client.MainWorld; }
        }

        public Graphics.Graphics Graphics { get; set; } = new Graphics.Graphics();
        public CSUtility.Net.NetConnection GateSvrConnect { get; set; }
        public MsgProc.MsgRecieverMgr MsgRecieverMgr { get; } = new MsgProc.MsgRecieverMgr();

        World.Role.RoleActor mChiefRole;
        public World.Role.RoleActor ChiefRole
        {
            get { return mChiefRole; }
        }
        public static World.Role.RoleActor ChiefRoleInstance
        {
            get { return Engine.Instance.Client.ChiefRole; }
        }
        public void SetChiefRole(World.Role.RoleActor role)
        {
            mChiefRole = role;
        }
    }
}
