/*
 * Hit proxies: the numbers that picking reads back from the screen, one per actor id.
 */
using System;
using System.Collections.Generic;

namespace CCore.Graphics
{
    public class HitProxyMap
    {
        static HitProxyMap smInstance = new HitProxyMap();
        public static HitProxyMap Instance
        {
            get { return smInstance; }
        }

        Dictionary<Guid, uint> mProxies = new Dictionary<Guid, uint>();
        Dictionary<uint, Guid> mActors = new Dictionary<uint, Guid>();
        uint mNext = 1;

        /// <summary>
        /// The actor's hit proxy; the same actor id always gets the same non-zero number.
        /// </summary>
        public uint GenHitProxy(Guid actorId)
        {
            lock (this)
            {
                uint proxy;
                if (mProxies.TryGetValue(actorId, out proxy))
                    return proxy;
                proxy = mNext++;
                mProxies[actorId] = proxy;
                mActors[proxy] = actorId;
                return proxy;
            }
        }

        /// <summary>
        /// The id of the actor a hit proxy belongs to; Guid.Empty for an unknown proxy.
        /// </summary>
        public Guid GetActorId(uint proxy)
        {
            lock (this)
            {
                Guid id;
                mActors.TryGetValue(proxy, out id);
                return id;
            }
        }
    }
}
