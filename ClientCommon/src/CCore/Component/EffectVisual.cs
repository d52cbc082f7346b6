/*
 * The visual of an effect: the template it plays (a pooled copy of the effect template its init
 * names) and how long one play lasts.
 */
using System;

namespace CCore.Component
{
    public class EffectVisualInit : VisualInit
    {
        public Guid EffectTemplateID { get; set; }
        public bool CanHitProxy { get; set; } = true;
    }

    public class EffectVisual : Visual
    {
        public Effect.EffectTemplate Template { get; private set; }

        /// <summary>
        /// Milliseconds one play of the effect lasts.
        /// </summary>
        public long LifeTime
        {
            get { return Template != null ? Template.LifeTime : 0; }
        }

        public override bool Initialize(VisualInit init, World.Actor host)
        {
            base.Initialize(init, host);
            var ei = init as EffectVisualInit;
            if (ei == null)
                return false;
            var tpl = Effect.EffectTemplateManager.Instance.FindEffectTemplate(ei.EffectTemplateID);
            if (tpl != null)
                Template = Effect.EffectTemplateManager.Instance.Pools.Alloc(tpl);
            return true;
        }

        public override void Cleanup()
        {
            if (Template != null)
            {
                Effect.EffectTemplateManager.Instance.Pools.Free(Template);
                Template = null;
            }
            base.Cleanup();
        }
    }
}
