/*
 * The buffs a role carries on the client, by instance id. The server adds, removes and refreshes
 * them; Tick counts their live time down and drops the ones whose time is up.
 */
using System;
using System.Collections.Generic;

namespace Logic.Skill.SkillClient
{
    public class BuffBag
    {
        Dictionary<Guid, BuffData> mBuffs = new Dictionary<Guid, BuffData>();

        public CCore.World.Role.RoleActor Host { get; private set; }

        public BuffBag(CCore.World.Role.RoleActor host)
        {
            Host = host;
        }

        public int Count
        {
            get { return mBuffs.Count; }
        }

        public BuffData FindBuff(Guid id)
        {
            BuffData data;
            mBuffs.TryGetValue(id, out data);
            return data;
        }

        /// <summary>
        /// Adds the buff, replacing one with the same id.
        /// </summary>
        public void CreateAddBuff(BuffData data)
        {
            if (data != null)
                mBuffs[data.BuffId] = data;
        }

        public bool RemoveBuff(Guid id)
        {
            return mBuffs.Remove(id);
        }

        public void FreshBuffLiveTime(Guid id, long time)
        {
            var data = FindBuff(id);
            if (data != null)
                data.LiveTime = time;
        }

        public void Tick(long elapsedMillisecond)
        {
            List<Guid> expired = null;
            foreach (var buff in mBuffs.Values)
            {
                if (buff.LiveTime < 0)
                    continue;
                buff.LiveTime -= elapsedMillisecond;
                if (buff.LiveTime <= 0)
                    (expired ?? (expired = new List<Guid>())).Add(buff.BuffId);
            }
            if (expired != null)
                foreach (var id in expired)
                    mBuffs.Remove(id);
        }
    }
}
