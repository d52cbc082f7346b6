/*
 * Map instancing kinds, valued 0 to 2: TheOne, MultiInst, SingleInstance.
 */
namespace CSUtility.Map
{
    public enum EMapType
    {
        TheOne,
        MultiInst,
        SingleInstance,
    }
}
