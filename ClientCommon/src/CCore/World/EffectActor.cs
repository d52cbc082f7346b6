/*
 * An actor that plays an effect. A one-shot effect (LoopPlay false) removes itself from its world
 * once its visual has played for the effect's life time.
 */
using System;

namespace CCore.World
{
    public class EffectActorInit : ActorInit
    {
        public EffectActorInit()
        {
            GameType = (byte)CSUtility.Component.EActorGameType.Effect;
            SceneFlag = CSUtility.Component.enActorSceneFlag.Dynamic;
            CastShadow = false;
        }
    }

    public class EffectActor : Actor
    {
        public bool LoopPlay { get; set; } = true;
        public long PlayedTime { get; private set; }

        public override void Tick(long elapsedMillisecond)
        {
            base.Tick(elapsedMillisecond);
            PlayedTime += elapsedMillisecond;
            var visual = Visual as Component.EffectVisual;
            if (!LoopPlay && visual != null && PlayedTime >= visual.LifeTime)
                World?.RemoveActor(this, true);
        }
    }
}
