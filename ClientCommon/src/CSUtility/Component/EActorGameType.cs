namespace CSUtility.Component
{
    /// <summary>
    /// The kind of a world object, stored in ActorInitBase.GameType; Player and Npc share the
    /// numbers of the roles' enWorldObjectType.
    /// </summary>
    public enum EActorGameType : ushort
    {
        Common = 0,
        Player = 2,
        Npc = 3,
        EffectNpc,
        Effect,
        Light,
        Decal,
        Trigger,
        NpcInitializer,
        PreCheckVisibilityVolume,
    }
}
