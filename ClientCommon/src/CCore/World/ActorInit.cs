/*
 * Extends ActorInitBase with shadow flags, a render layer, two visibility-check flags, an in-game
 * hit-proxy flag and three Guid ids for handlers. Each setting is a property marked AutoSaveLoad,
 * and most are backed by a field whose initializer sets the default. The constructor sets GameType
 * and SceneFlag, and CopyFrom overwrites every setting, including the inherited ones.
 */
using System;
using CSUtility.Support;
using CSUtility.Component;

namespace CCore.World
{
    public class ActorInit : ActorInitBase
    {
        #region Render - Shadow
        /// <summary>
        /// Both shadow flags start on, so a new setup casts and receives shadows until set
        /// otherwise.
        /// </summary>
        protected bool mCastShadow = true;
        [AutoSaveLoad]
        public bool CastShadow
        {
            get{ return mCastShadow;}
            set { mCastShadow = value;}
        }
        protected bool mAcceptShadow = true;
        [AutoSaveLoad]
        public bool AcceptShadow
        {
            get{ return mAcceptShadow;}
            set { mAcceptShadow = value;}
        }
        #endregion

        #region Layer
        /// <summary>
        /// RL_None is the starting layer until one is assigned.
        /// </summary>
        protected RLayer mLayer = RLayer.RL_None;
        [AutoSaveLoad]
        public RLayer Layer
        {
            get{ return mLayer;}
            set { mLayer = value;}
        }
        #endregion

        private bool mVisibleCheck = true;
        [AutoSaveLoad]
        public bool VisibleCheck
        {
            get{ return mVisibleCheck;}
            set { mVisibleCheck = value;}
        }

        // 角色生成的时候执行这个函数
        [AutoSaveLoad]
        public Guid OnInitialize { get; set; }

        [AutoSaveLoad]
        public Guid OnSpecialAction { get; set; }

        [AutoSaveLoad]
        public Guid OnContact { get; set; }

        /// <summary>
        /// The OBB visibility check starts off, unlike VisibleCheck, which starts on.
        /// </summary>
        private bool mVisibleCheckOBB = false;
        [AutoSaveLoad]
        public bool VisibleCheckOBB
        {
            get { return mVisibleCheckOBB; }
            set { mVisibleCheckOBB = value; }
        }

        /// <summary>
        /// The in-game hit proxy starts off.
        /// </summary>
        private bool mEnableHitProxyInGame = false;
        [AutoSaveLoad]
        public bool EnableHitProxyInGame
        {
            get { return mEnableHitProxyInGame; }
            set { mEnableHitProxyInGame = value; }
        }


        public ActorInit()
        {
            // These overwrite whatever the base constructor set for these two fields.
            GameType = 1;
            SceneFlag = enActorSceneFlag.Static;
        }

        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            // srcData must be an ActorInit: the as cast yields null otherwise, and the next line
            // throws.
            var src = srcData as ActorInit;
            CastShadow = src.CastShadow;
            AcceptShadow = src.AcceptShadow;
            Layer = src.Layer;
            VisibleCheck = src.VisibleCheck;
            VisibleCheckOBB = src.VisibleCheckOBB;
            EnableHitProxyInGame = src.EnableHitProxyInGame;
            OnInitialize = src.OnInitialize;
            OnSpecialAction = src.OnSpecialAction;
            OnContact = src.OnContact;

            // The inherited fields are copied too, so both setups match in full, and the method
            // returns true whenever it gets this far.
            ActorFlag = src.ActorFlag;
            GameType = src.GameType;
            SceneFlag = src.SceneFlag;
            ActorName = src.ActorName;
            ProcessTriggerEnable = src.ProcessTriggerEnable;
            return true;
        }
    }
}
