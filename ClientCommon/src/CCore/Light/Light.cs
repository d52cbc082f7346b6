/*
 * A light: its intensity, ambient colour and shadow settings, the actors whose shadows it has
 * taken this frame, and a per-tick callback (FOnTick, named by OnTickId) that scripts use to
 * animate it.
 */
using System;
using System.Collections.Generic;

namespace CCore.Light
{
    public enum ELightShadowType
    {
        None,
        Hard,
        Soft,
    }

    public class LightInit : Component.VisualInit
    {
        public double Intensity { get; set; } = 1;
        public CSUtility.Support.Color Ambient { get; set; } = CSUtility.Support.Color.White;
        public ELightShadowType ShadowType { get; set; } = ELightShadowType.None;
        public Guid OnTickId { get; set; }
    }

    public class Light : Component.Visual
    {
        public delegate void FOnTick(Light light, CSUtility.Support.Fiber.EventContext context);

        public IntPtr Inner { get; private set; }
        public double Intensity { get; set; } = 1;
        public CSUtility.Support.Color Ambient { get; set; } = CSUtility.Support.Color.White;
        public ELightShadowType ShadowType { get; set; } = ELightShadowType.None;
        public float EditorShadowCoverSize { get; set; } = 100;
        public float GameShadowCoverSize { get; set; } = 50;
        public Guid OnTickId { get; set; }

        HashSet<World.Actor> mShadowActors = new HashSet<World.Actor>();
        List<Component.Visual> mShadowVisuals = new List<Component.Visual>();

        public override bool Initialize(Component.VisualInit init, World.Actor host)
        {
            base.Initialize(init, host);
            var li = init as LightInit;
            if (li != null)
            {
                Intensity = li.Intensity;
                Ambient = li.Ambient;
                ShadowType = li.ShadowType;
                OnTickId = li.OnTickId;
            }
            if (Inner == IntPtr.Zero)
                Inner = DllImportAPI.vLight_New();
            return true;
        }

        public override void Cleanup()
        {
            if (Inner != IntPtr.Zero)
            {
                CSUtility.DllImportAPI.VIUnknown_Release(Inner);
                Inner = IntPtr.Zero;
            }
            base.Cleanup();
        }

        /// <summary>
        /// Runs the light's tick callback, which may change its intensity and ambient colour.
        /// </summary>
        public override void Tick(World.Actor host, long elapsedMillisecond)
        {
            if (OnTickId == Guid.Empty)
                return;
            var cb = CSUtility.Helper.EventCallBackManager.Instance.GetCallee(typeof(FOnTick), OnTickId);
            if (cb != null)
                cb.TryInvokeDelegate((cal, context) => (cal as FOnTick)?.Invoke(this, context), true, false);
        }

        public void ResetShadowActors()
        {
            mShadowActors.Clear();
            mShadowVisuals.Clear();
        }

        /// <summary>
        /// Whether the actor's shadow was already taken by this light this frame; marks it taken.
        /// </summary>
        public bool IsCastedShadow(World.Actor actor)
        {
            return !mShadowActors.Add(actor);
        }

        public void AddVisual(RLayer layer, Component.Visual visual, ref SlimDX.Matrix matrix, bool castShadow)
        {
            if (castShadow && visual != null)
                mShadowVisuals.Add(visual);
        }
    }
}
