namespace PhysX.Ragdoll
{
    // The shape given to each bone's body when a ragdoll is computed from a skeleton.
    public enum RagdollColliderType
    {
        RCT_BOX,
        RCT_CAPSULE,
    }
}
