/*
 * Sets up a server-side NPC actor. A factory assigned by the host supplies the role data object.
 * The constructor marks the actor as a monster that is saved with the server and placed as
 * dynamic. CopyFrom copies role data and actor settings from another instance.
 */
using System.ComponentModel;
using CSUtility.Data;
using CSUtility.Support;
using CSUtility.Component;

namespace CSUtility.Map.Role
{
    /// <summary>
    /// 指定Npc数据对象工厂
    /// </summary>
    public abstract class NPCDataInitFactory
    {
        /// <summary>
        /// 工厂实例
        /// </summary>
        public static NPCDataInitFactory Instance;
        /// <summary>
        /// 创建NPC数据对象
        /// </summary>
        /// <returns>子类</returns>
        public abstract RoleDataBase CreateNPCData();
    }
    /// <summary>
    /// 服务器NPC规则配置
    /// </summary>
    public class NPCInitializerActorInit : ActorInitBase
    {
        private RoleDataBase mNPCData;
        /// <summary>
        /// 角色数据
        /// </summary>
        [AutoSaveLoad]
        [Browsable(false)]
        public RoleDataBase NPCData
        {
            get { return mNPCData; }
            set { mNPCData = value; }
        }
        public NPCInitializerActorInit() :base()
        {
            // If no factory Instance is set, NPCData stays null, and CopyFrom then skips the role
            // data because of its null-conditional call.
            mNPCData = NPCDataInitFactory.Instance?.CreateNPCData();
            GameType = (byte)CSUtility.enWorldObjectType.Monster;
            ActorFlag = EActorFlag.SaveWithServer;
            SceneFlag = enActorSceneFlag.Dynamic_Origion;
        }
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            // Callers must pass an NPCInitializerActorInit or a subclass, because the as cast
            // gives null for any other type and the reads below use src directly.
            var src = srcData as NPCInitializerActorInit;
            // Role data is copied into the existing object rather than replaced, so this instance
            // keeps its own NPCData reference.
            NPCData?.CopyFrom(src.NPCData);
            ActorFlag = src.ActorFlag;
            GameType = src.GameType;
            SceneFlag = src.SceneFlag;
            ActorName = src.ActorName;
            ProcessTriggerEnable = src.ProcessTriggerEnable;
            return true;
        }
    }

}
