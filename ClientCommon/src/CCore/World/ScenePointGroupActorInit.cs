/*
 * Holds setup data for a scene point group, which uses the same game type as a scene point and
 * also stays out of the scene manager, but the constructor leaves the base scene flag unchanged.
 * CopyFrom copies the same base settings from another group init, scene flag included, and always
 * returns true.
 */
namespace CCore.World
{
    using CSUtility.Component;
    using CSUtility.Support;

    public class ScenePointGroupActorInit : ActorInit
    {
        public ScenePointGroupActorInit()
        {
            base.GameType = 14;
            base.ActorFlag = ActorInitBase.EActorFlag.WithOutSceneManager;
        }

        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            ScenePointGroupActorInit init = srcData as ScenePointGroupActorInit;
            base.CastShadow = init.CastShadow;
            base.AcceptShadow = init.AcceptShadow;
            base.Layer = init.Layer;
            base.VisibleCheck = init.VisibleCheck;
            base.VisibleCheckOBB = init.VisibleCheckOBB;
            base.EnableHitProxyInGame = init.EnableHitProxyInGame;
            base.OnInitialize = init.OnInitialize;
            base.OnSpecialAction = init.OnSpecialAction;
            base.OnContact = init.OnContact;
            base.ActorFlag = init.ActorFlag;
            base.GameType = init.GameType;
            base.SceneFlag = init.SceneFlag;
            base.ActorName = init.ActorName;
            base.ProcessTriggerEnable = init.ProcessTriggerEnable;
            return true;
        }
    }
}
