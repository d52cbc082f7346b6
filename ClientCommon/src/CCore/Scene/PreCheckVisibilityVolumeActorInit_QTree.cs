/*
 * Holds the editable settings of the visibility pre-check volume: the quadtree depth limit, the
 * maximum number of items per leaf and the sampling interval, each marked for automatic save and
 * load. The constructor fixes the actor's game type, marks it as a pre-check visibility scene
 * object and flags it to be saved with the client. CopyFrom takes these settings and the inherited
 * actor settings from another instance of this type.
 */
#region
using CSUtility.Support;
#endregion
namespace CCore.Scene
{
    public class PreCheckVisibilityVolumeActorInit_QTree : CCore.World.ActorInit
    {
        /// <summary>
        /// Passed to the native quadtree as its depth limit when the volume builds its tree.
        /// </summary>
        private byte mMaxTreeDepth = 7;
        [AutoSaveLoad]
        [global::System.ComponentModel.DisplayName("树最大深度")]
        public byte MaxTreeDepth
        {
            get { return mMaxTreeDepth; }
            set
            {
                mMaxTreeDepth = value;
            }
        }
        /// <summary>
        /// Passed to the native quadtree as its item limit per leaf.
        /// </summary>
        private uint mMaxItemsCount = 5;
        [AutoSaveLoad]
        [global::System.ComponentModel.DisplayName("叶子包含最大对象数量")]
        public uint MaxItemsCount
        {
            get { return mMaxItemsCount; }
            set
            {
                mMaxItemsCount = value;
            }
        }
        [AutoSaveLoad]
        [global::System.ComponentModel.DisplayName("采样间隔")]
        [global::System.ComponentModel.Description("采样间隔，数值越小结果越精确，但生成速度越慢")]
        public float Interval
        {
            get { return mInterval; }
            set
            {
                mInterval = value;
                // Negative values are replaced by 0.1. Zero and positive values are kept as given,
                // so -3 becomes 0.1 while 0 stays 0.
                if (mInterval < 0)
                    mInterval = 0.1f;
            }
        }
        /// <summary>
        /// Passed as the sampling step of the native visibility pass.
        /// </summary>
        float mInterval = 5.0f;

        public PreCheckVisibilityVolumeActorInit_QTree()
        {
            this.GameType = 19;
            this.SceneFlag = CSUtility.Component.enActorSceneFlag.PreCheckVisibility;
            this.ActorFlag = CSUtility.Component.ActorInitBase.EActorFlag.SaveWithClient;
        }
        #region Auto CopyFrom
            [AutoCode_CopyFrom]
        public override bool CopyFrom(CSUtility.Support.ICopyable srcData)
        {
            var init = srcData as CCore.Scene.PreCheckVisibilityVolumeActorInit_QTree;
            // Values are assigned through the properties, so the Interval clamp also applies to
            // copied values.
            this.MaxTreeDepth = init.MaxTreeDepth;
            this.MaxItemsCount = init.MaxItemsCount;
            this.Interval = init.Interval;
            this.CastShadow = init.CastShadow;
            this.AcceptShadow = init.AcceptShadow;
            this.Layer = init.Layer;
            this.VisibleCheck = init.VisibleCheck;
            this.VisibleCheckOBB = init.VisibleCheckOBB;
            this.EnableHitProxyInGame = init.EnableHitProxyInGame;
            this.OnInitialize = init.OnInitialize;
            this.OnSpecialAction = init.OnSpecialAction;
            this.OnContact = init.OnContact;
            this.ActorFlag = init.ActorFlag;
            this.GameType = init.GameType;
            this.SceneFlag = init.SceneFlag;
            this.ActorName = init.ActorName;
            this.ProcessTriggerEnable = init.ProcessTriggerEnable;
            return true;
        }
        #endregion
    }
}
