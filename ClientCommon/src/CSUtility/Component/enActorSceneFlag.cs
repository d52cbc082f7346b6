/*
 * Byte-sized scene classification for actors, from Unknow = 0 through Dynamic = 7.
 */
using CSUtility.Animation;
using SlimDX;

namespace CSUtility.Component
{
    public enum enActorSceneFlag : byte
    {
        Unknow,
        Static,
        Trigger,
        Dynamic_Loc,
        Dynamic_BoundBox,
        Dynamic_Origion,
        PreCheckVisibility,
        Dynamic,
    }
}
