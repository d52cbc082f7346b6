/*
 * Holds the init data for a client-only post-processing trigger actor, and copies that data from
 * another instance of the same type.
 */
using System;
using CSUtility.Component;
using CSUtility.Map;
using CSUtility;
using CSUtility.Support;
using CSUtility.Data;
using CCore.Component;

namespace CCore.World.Trigger
{
    // 触发器数据, TriggerData属性拷贝数据.
    // 数据都是从Editor里拷贝过来的, 如果加一个派生类, 就要加一个TriggerData变量, 来接收Editor的数据.
    public class PostProcessTriggerDataInit : CSUtility.Map.Trigger.TriggerActorInit
    {
        /// <summary>
        /// Every new instance is client-only, typed as a Trigger and flagged SaveWithServer. Each
        /// gets its own PostprocessTriggerData with a fresh Guid, so two new inits never share an
        /// Id.
        /// </summary>
        public PostProcessTriggerDataInit()
        {
            ForServer = false;
            GameType = (byte)EActorGameType.Trigger;
            ActorFlag = EActorFlag.SaveWithServer;

            TriggerData = new PostprocessTriggerData();
            TriggerData.Id = Guid.NewGuid();
        }

        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            var src = srcData as PostProcessTriggerDataInit;

            // Copies the trigger data into the existing object rather than sharing the source's
            // object, and copies nothing if this instance has none. The remaining fields are
            // copied one by one, and the result is always true.
            TriggerData?.CopyFrom(src.TriggerData);
            this.ForClient = src.ForClient;
            this.ForServer = src.ForServer;
            this.ActorFlag = src.ActorFlag;
            this.GameType = src.GameType;
            this.SceneFlag = src.SceneFlag;
            this.ActorName = src.ActorName;
            this.ProcessTriggerEnable = src.ProcessTriggerEnable;
            return true;
        }
    }
}
