/*
 * What the client knows of a role: the data it was made from (player, monster, summon or drop
 * data), its template, its kind, side, AI and live values.
 */
using System;
using CSUtility.Data;

namespace CCore.World.Role
{
    public enum EClientRoleType
    {
        Unknown,
        ChiefPlayer,
        Player,
        MySelfRole,
        RemoteRole,
        Monster,
        MonsterActor,
        SummonActor,
        Npc,
        DropItem,
    }

    public class RoleData
    {
        public RoleDataBase Data { get; private set; }
        public RoleTemplateBase RoleTemplate { get; private set; }
        public EClientRoleType RoleType { get; set; }

        public PlayerDataBase PlayerData
        {
            get { return Data as PlayerDataBase; }
        }
        public MonsterDataBase MonsterData
        {
            get { return Data as MonsterDataBase; }
        }
        public SummonDataBase SummonData
        {
            get { return Data as SummonDataBase; }
        }
        public DropItemDataBase DropItemData
        {
            get { return Data as DropItemDataBase; }
        }

        public Guid RoleId { get; set; }
        public int FactionId { get; set; }
        public Guid AIGuid { get; set; }
        public bool GalcuGravity { get; set; } = true;
        /// <summary>
        /// Seconds the role has left to live (summons); float.MaxValue for ever.
        /// </summary>
        public float LiveTime { get; set; } = float.MaxValue;
        public long BornTime { get; set; }
        public int RoleHP { get; set; }
        public int RoleMaxHP { get; set; }
        public int RoleMP { get; set; }
        public int RoleMaxMP { get; set; }
        public int RoleLevel { get; set; } = 1;
        public float RoleMoveSpeed { get; set; }

        /// <summary>
        /// Takes the data's template and starts the live values from it; the kind follows the
        /// data (a player's own or a remote one, a monster, a summon, a drop).
        /// </summary>
        public void Initialize(RoleDataBase data, bool remote)
        {
            Data = data;
            RoleTemplate = data != null ? data.Template : null;
            if (data is PlayerDataBase)
                RoleType = remote ? EClientRoleType.RemoteRole : EClientRoleType.MySelfRole;
            else if (data is SummonDataBase)
                RoleType = EClientRoleType.SummonActor;
            else if (data is MonsterDataBase)
                RoleType = EClientRoleType.MonsterActor;
            else if (data is DropItemDataBase)
                RoleType = EClientRoleType.DropItem;
            else
                RoleType = EClientRoleType.Npc;
            if (RoleTemplate != null)
            {
                FactionId = RoleTemplate.FactionId;
                AIGuid = RoleTemplate.AIGuid;
                RoleHP = RoleMaxHP = RoleTemplate.OiHp;
                RoleMP = RoleMaxMP = RoleTemplate.OiMp;
                RoleMoveSpeed = RoleTemplate.MoveSpeed;
                GalcuGravity = RoleTemplate.CalculateGravity;
            }
        }
    }
}
