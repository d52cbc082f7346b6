namespace PhysX.Rigid
{
    public enum RigidBodyType
    {
        INVALID,
        eStatic,
        eDynamic,
    }

    // Native actor flags (values as the native engine's).
    public enum SimulateEnum
    {
        eDISABLE_GRAVITY = 2,
    }

    // Native rigid body flags (values as the native engine's).
    public enum RigidBodyEnum
    {
        eKINEMATIC = 1,
        eENABLE_CCD = 4,
    }

    public enum ForceMode
    {
        eFORCE,
        eIMPULSE,
        eVELOCITY_CHANGE,
        eACCELERATION,
    }
}
