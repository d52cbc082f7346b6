/*
 * Effect templates: an effect's id, version and how long one play lasts. Pooled
 * copies point back at their source (ParentEffect). EffectTemplateManager keeps templates by id
 * and the pools the copies come from.
 */
using System;
using System.Collections.Generic;

namespace CCore.Effect
{
    public class EffectTemplate : CSUtility.Support.Copyable
    {
        public Guid Id { get; set; }
        public int Ver { get; set; }
        public EffectTemplate ParentEffect { get; set; }
        public bool IsPoolAlloc { get; set; }
        public long LifeTime { get; set; } = 1000;

        public override bool CopyFrom(CSUtility.Support.ICopyable srcData)
        {
            var src = srcData as EffectTemplate;
            if (src == null)
                return false;
            LifeTime = src.LifeTime;
            return true;
        }

        /// <summary>
        /// Starts the effect from its beginning (the stand-in engine draws nothing).
        /// </summary>
        public void Reset()
        {
        }

        /// <summary>
        /// Lets go of the template this copy came from.
        /// </summary>
        public void Cleanup()
        {
            ParentEffect = null;
        }
    }

    public class EffectTemplateManager
    {
        static EffectTemplateManager smInstance = new EffectTemplateManager();
        public static EffectTemplateManager Instance
        {
            get { return smInstance; }
        }

        public EffectTemplatePoolManager Pools { get; } = new EffectTemplatePoolManager();
        Dictionary<Guid, EffectTemplate> mTemplates = new Dictionary<Guid, EffectTemplate>();

        /// <summary>
        /// The template of that id; an unknown id gets a new template of the default length, so
        /// an effect always plays (the stand-in engine has no effect files).
        /// </summary>
        public EffectTemplate FindEffectTemplate(Guid id)
        {
            if (id == Guid.Empty)
                return null;
            lock (mTemplates)
            {
                EffectTemplate template;
                if (!mTemplates.TryGetValue(id, out template))
                {
                    template = new EffectTemplate() { Id = id };
                    mTemplates[id] = template;
                }
                return template;
            }
        }
    }
}
