/*
 * Holds setup data for a scene point actor: the constructor fixes its game type, marks it as a
 * dynamic scene object and keeps it out of the scene manager. CopyFrom takes another
 * ScenePointActorInit, copies the base shadow, layer, visibility, hit proxy, callback, flag, type,
 * name and trigger settings one field at a time, and always reports success.
 */
namespace CCore.World
{
    using CSUtility.Component;
    using CSUtility.Support;
    using SlimDX;

    public class ScenePointActorInit : ActorInit
    {
        public ScenePointActorInit()
        {
            base.GameType = 14;
            base.SceneFlag = enActorSceneFlag.Dynamic_Origion;
            base.ActorFlag = ActorInitBase.EActorFlag.WithOutSceneManager;
        }
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            // Every field below is read from this cast result, so the source has to be a
            // ScenePointActorInit.
            ScenePointActorInit init = srcData as ScenePointActorInit;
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
