/*
 * Recycles copies of effect templates, with one pool for each template Id, behind a manager that
 * locks on itself for Alloc, Free and TrimExcess. Alloc finds or creates the pool for the source's
 * Id and hands out the first free copy, refreshing it from the source when the versions differ.
 * Free puts a copy back only if it came from a pool. Static counters record how many copies were
 * created, how many allocations were made and how many copies are still out, and Cleanup empties
 * every pool and zeroes all three.
 */
using System;
using System.Collections.Generic;

using CSUtility;

namespace CCore.Effect
{
    internal class EffectTemplatePool
    {
        /// <summary>
        /// Keeps every copy ever created, free or handed out, so Cleanup can reach copies that are
        /// still in use.
        /// </summary>
        List<EffectTemplate> mHolder = new List<EffectTemplate>();
        LinkedList<EffectTemplate> mPool = new LinkedList<EffectTemplate>();
        public static int GrowStep = 3;
        public EffectTemplate Alloc(EffectTemplate tpl)
        {
            EffectTemplate retValue;
            // An empty pool grows by GrowStep copies (3 by default), or by 5 when no pool has
            // created a copy since the last Cleanup, so the very first allocation of any effect
            // creates 5.
            if (mPool.Count == 0)
            {
                var count = GrowStep;
                if (EffectTemplatePoolManager.AllPoolNumber == 0)
                    count = 5;
                for (var i = 0; i < count; i++)
                {
                    EffectTemplate newTpl = new EffectTemplate();
                    newTpl.CopyFrom(tpl);
                    newTpl.Id = tpl.Id;
                    newTpl.ParentEffect = tpl;
                    newTpl.Ver = tpl.Ver;
                    newTpl.Reset();
                    mPool.AddLast(newTpl);
                    mHolder.Add(newTpl);
                }

                EffectTemplatePoolManager.AllPoolNumber += count;
            }
            retValue = mPool.First.Value;
            // A copy made from an older version of the source is refreshed before it is reused, so
            // edits to the template reach recycled copies.
            if (retValue.Ver != tpl.Ver)
            {
                retValue.CopyFrom(tpl);
                retValue.Id = tpl.Id;
                retValue.ParentEffect = tpl;
                retValue.Ver = tpl.Ver;
            }
            retValue.Reset();
            mPool.RemoveFirst();
            retValue.IsPoolAlloc = true;

            EffectTemplatePoolManager.TotalAllocNumber++;
            EffectTemplatePoolManager.TotalAliveNumber++;
            return retValue;
        }
        public void Free(EffectTemplate eft)
        {
            // Only copies handed out by Alloc count here, and clearing the flag makes a second
            // Free of the same copy do nothing, so it is never pooled twice.
            if (eft.IsPoolAlloc == false)
                return;

            eft.IsPoolAlloc = false;
            EffectTemplatePoolManager.TotalAliveNumber--;
            // A copy without a ParentEffect is not put back in the pool, although it has already
            // been counted as no longer alive.
            if (eft.ParentEffect == null)
                return;
            mPool.AddLast(eft);
        }

        public void TrimExcess()
        {
        }

        public void Cleanup()
        {
            foreach (var i in mHolder)
            {
                i.Cleanup();
            }
            mHolder.Clear();
            mPool.Clear();
        }
    }

    public class EffectTemplatePoolManager
    {
        public static int AllPoolNumber;
        public static int TotalAliveNumber;
        public static int TotalAllocNumber;
        Dictionary<Guid, EffectTemplatePool> mPools = new Dictionary<Guid, EffectTemplatePool>();
        public EffectTemplate Alloc(EffectTemplate tpl)
        {
            lock (this)
            {
                EffectTemplatePool pool;
                if (mPools.TryGetValue(tpl.Id, out pool) == false)
                {
                    pool = new EffectTemplatePool();
                    mPools[tpl.Id] = pool;
                }
                return pool.Alloc(tpl);
            }
        }
        public void Free(EffectTemplate eft)
        {
            lock (this)
            {
                EffectTemplatePool pool;
                // A copy whose Id has no pool is ignored and leaves the counters unchanged.
                if (mPools.TryGetValue(eft.Id, out pool) == false)
                    return;
                pool.Free(eft);
            }
        }

        public void TrimExcess()
        {
            lock (this)
            {
                foreach (var i in mPools)
                {
                    i.Value.TrimExcess();
                }
            }
        }

        public void Cleanup()
        {
            foreach (var i in mPools)
            {
                i.Value.Cleanup();
            }
            mPools.Clear();

            AllPoolNumber = 0;
            TotalAliveNumber = 0;
            TotalAllocNumber = 0;
        }

        ~EffectTemplatePoolManager()
        {
            Cleanup();
        }

        public void Tick()
        {
            // Trims only when the reported size exceeds 32 * 1024 * 1024 = 33,554,432.
            if (DllImportAPI.PRIDARELParticleModifier_GetMemorySize() > 32 * 1024 * 1024)
                TrimExcess();
        }
    }
}
